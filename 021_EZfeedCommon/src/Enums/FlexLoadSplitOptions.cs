using System;

namespace EZfeed.Common.Enums
{
    /// <summary>
    /// Specifies how to split an unload amount among loads
    /// </summary>
    [Flags]
    public enum FlexLoadSplitOptions : byte
    {
        /// <summary>
        /// All is 255, which sets every bit. A value of All therefore passes HasFlag for every
        /// member listed here.
        /// </summary>
        None = 0,
        All = 255,
        EvenSplitUnloadAmounts = 1,
        Complete1stTargetAmounts = 2,
        AchieveEvenPercentFed = 4,
        UnloadUnspecifiedAmount = 8
    }
}
