/*
 * Two kinds of load list item, sLoadTgt (0) and sRtn (1).
 */
namespace RENREVIO.EzFeed.EzUtility {
    public enum LoadListItemType {
        sLoadTgt,
        sRtn
    }
}
