/*
 * Load conflict states with fixed values, where Not_Available is 0, the enum's default value.
 */
namespace RENREVIO.EzFeed.EzUtility {
    public enum LoadConflictStatus : int {
        Not_Available                   = 0,
        No_Conflict                     = 1,
        Conflict_In_Active_Rtns         = 2,
        Conflict_This_Scenario          = 3
    }
}
