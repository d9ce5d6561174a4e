/*
 * Bit flags for the result of a sync. Each member is a distinct power of two, so several failures
 * can be combined in one status.
 */
using System;

namespace EZfeed.Common.Enums
{
    [Flags]
    public enum EZfeedSyncStatus
    {
        None = 0x00000000,
        Success = 0x00000001,
        InvalidDevice = 0x00000002,
        InvalidDatabase = 0x00000004,
        FailedReceivingUpdates = 0x00000008,
        FailedSendingUpdates = 0x00000010,
        FailedObtainingMutex = 0x00000020
    }
}
