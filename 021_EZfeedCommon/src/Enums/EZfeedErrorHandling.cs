/*
 * Bit flags for error handling: both set gives 3, none gives 0.
 */
using System;

namespace EZfeed.Common.Enums
{
    [Flags()]
    public enum EZfeedErrorHandling : byte
    {
        None = 0,
        AutomaticExport = 1,
        AutomaticEmail = 2
    }
}
