/*
 * This builds a HAL I/O control code for function 15 and passes it to KernelIoControl with no
 * buffers, returning the call's result.
 */
using System;
using System.Runtime.InteropServices;

namespace DisposeRalvaToCE
{
    public class ResetDevice
    {
        public const uint FILE_DEVICE_HAL = 0x00000101; //(defined at see ntddk.h in WCEx86NTddk.5 SDK)
        public const uint METHOD_BUFFERED = 0;
        public const uint FILE_ANY_ACCESS = 0;

        [DllImport("Coredll.dll")]
        public static extern uint KernelIoControl(uint dwIoControlCode, IntPtr lpInBuf, uint nInBufSize, IntPtr lpOutBuf, uint nOutBufSize, ref uint lpBytesReturned);

        public uint CTL_CODE(uint DeviceType, uint Function, uint Method, uint Access)
        {
            // The fields are packed as device type from bit 16, access at bits 14–15, function at
            // bits 2–13 and method at bits 0–1. For example, 0x101, 15, 0, 0 gives 0x01010000 |
            // 0x3C = 0x0101003C.
            return ((DeviceType << 16) | (Access << 14) | (Function << 2) | Method);
        }

        public uint ResetPocketPC()
        {
            uint BytesReturned = 0;
            uint dwIoControlCode = CTL_CODE(FILE_DEVICE_HAL, 15, METHOD_BUFFERED, FILE_ANY_ACCESS);
            // Main discards this return value.
            uint ret = KernelIoControl(dwIoControlCode, IntPtr.Zero, 0, IntPtr.Zero, 0, ref BytesReturned);
            return ret;
        }

    }//public class ResetDevice
}
