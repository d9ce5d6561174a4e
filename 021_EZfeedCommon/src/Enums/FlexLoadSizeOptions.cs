using System;

namespace EZfeed.Common.Enums
{
    /// <summary>
    /// Specifies the unload load size variation controls
    /// </summary>
    [Flags]
    public enum FlexLoadSizeOptions : byte
    {
        /// <summary>
        /// This is a flags enum, so several size options can be set at once, e.g. MaximumSizedLoads
        /// | EvenSizedLoads = 3.
        /// </summary>
        None = 0,
        MaximumSizedLoads = 1,
        EvenSizedLoads = 2,
        UserDefinedSizedLoads = 4
    }
}
