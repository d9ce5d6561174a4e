using System;

namespace EZfeed.Common.Enums
{
    /// <summary>
    /// Specifies what EZfeed should do just before the next action is needed
    /// </summary>
    [Flags]
    public enum FlexLoadNextActions : byte
    {
        /// <summary>
        /// None is 1, not 0, so a default (0) value matches no named member.
        /// </summary>
        None = 1,
        BeginLoading = 2,
        PickPensForUnload = 4,
        ViewLoad = 8
    }
}
