using System;

namespace EZfeed.Common.Enums
{
    /// <summary>
    /// The status of the verify method
    /// </summary>
    [Flags]
    public enum VerifyIndicatorReturnCodes : byte
    {
        /// <summary>
        /// Flags combine, e.g. CablingOrPowerProblem | SerialPortNotOpen = 0x11. NoErrors is zero,
        /// so check for it by equality.
        /// </summary>
        NoErrors = 0,
        CablingOrPowerProblem = 0x01,
        InvalidComSettings = 0x02,
        UnexpectedIndicator = 0x04,
        UndeterminedError = 0x08,
        SerialPortNotOpen = 0x10,
        UnableToVerify = 0x20
    }
}
