/*
 * Login options as bit flags that combine; for example, StandardSingleLogin | LoginAtLoadSelection
 * gives 5.
 */
using System;

namespace EZfeed.Common.Enums
{
    [Flags()]
    public enum DeviceLoginType : byte
    {
        None = 0,
        StandardSingleLogin = 1,
        SeparateLoadingUnloadingLogin = 2,
        LoginAtLoadSelection = 4,
        LoginBeforeChangesScreen = 8
    }
}
