/*
 * Database availability states. Unknown is -1, so zero maps to Online.
 */
namespace EZfeed.Common.Enums
{
    public enum SqlDatabaseState
    {
        Unknown = -1,
        Online = 0,
        Restoring = 1,
        Recovering = 2,
        Recovery_Pending = 3,
        Suspect = 4,
        Emergency = 5,
        Offline = 6,
        Copying = 7,
        Offline_Secondary = 10
    }
}
