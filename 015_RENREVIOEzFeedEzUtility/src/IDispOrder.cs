/*
 * Items with a name and with stored and temporary display orders, saved through UpdateDb.
 */
namespace RENREVIO.EzFeed.EzUtility {
    public interface IDispOrder {
        int DispOrder { get; set; }
        int DispOrderTmp { get; set; }
        string Name { get; }

        EZRC UpdateDb(UpdateRec updateRec);
    }
}
