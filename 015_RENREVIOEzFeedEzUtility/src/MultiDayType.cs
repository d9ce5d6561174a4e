/*
 * Multi-day period kinds numbered from 1, so the default value 0 names none of them.
 */
namespace RENREVIO.EzFeed.EzUtility {
    public enum MultiDayType {
        UserDef = 1,
        Weekly = 2,
        Monthly = 3,
    }
}
