/*
 * Byte status of an update. IEZfeedSync.SetUpdateStatus moves a transaction's updates to one of
 * these values.
 */
namespace EZfeed.Common.Enums
{
    public enum UpdateStatus : byte
    {
        Held = 0,
        Pending = 1,
        Failed = 2,
        Success = 3,
        Deleted = 4
    }
}
