/* Stands in for coredll.dll's KernelIoControl (Windows CE kernel) as DisposeRalvaToCE calls it.
   This machine is no handheld: a soft reset request (IOCTL_HAL_REBOOT, 0x0101003C) is recorded on
   standard error and the machine is not reset. Other control codes are recorded and refused. */
#include <stdint.h>
#include <stdio.h>

#define IOCTL_HAL_REBOOT 0x0101003Cu

uint32_t KernelIoControl(uint32_t dwIoControlCode, void *lpInBuf, uint32_t nInBufSize,
                         void *lpOutBuf, uint32_t nOutBufSize, uint32_t *lpBytesReturned)
{
    if (lpBytesReturned)
        *lpBytesReturned = 0;
    if (dwIoControlCode == IOCTL_HAL_REBOOT)
    {
        fprintf(stderr, "KernelIoControl(0x%08X): soft reset requested (recorded, not performed)\n", dwIoControlCode);
        fflush(stderr);
        return 1;
    }
    fprintf(stderr, "KernelIoControl(0x%08X): not supported\n", dwIoControlCode);
    fflush(stderr);
    return 0;
}
