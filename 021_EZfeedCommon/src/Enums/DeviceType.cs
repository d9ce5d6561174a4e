/*
 * Integer codes for device kinds, running 0 through 4, with Unknown as 0.
 */
using System;

namespace EZfeed.Common.Enums
{
    [Flags()]
    public enum DeviceType : int
    {
        Unknown = 0,
        WindowsDesktop = 1,
        PenTablet = 2,
        PocketPC = 3,
        WindowsTablet = 4
    }
}
