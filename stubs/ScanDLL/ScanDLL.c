/* Stands in for ScanDLL.dll, the native barcode-scanner driver library that
   RENREVIO.Common's ScanBarcodeControlLib wraps (the SCAN_* functions it imports). This machine
   has no scanner: a handle can be opened and closed and every setting call succeeds with the
   caller's values left as they are, but no label is ever read (READTIMEOUT, or NODATA for the
   message and event forms). Result codes follow ScanBarcode.E_SCN_CODE. */
#include <stdint.h>
#include <stdlib.h>

#define SUCCESS       0x00000000u
#define INVALIDHANDLE 0xA000000Fu
#define READTIMEOUT   0xA0000014u
#define NODATA        0xA000001Eu

static int scanner;                       /* the one scanner this stand-in hands out */

#define H_OK(h) ((h) == &scanner ? SUCCESS : INVALIDHANDLE)

uint32_t SCAN_Open(void **h) { *h = &scanner; return SUCCESS; }
uint32_t SCAN_Close(void *h) { return H_OK(h); }
uint32_t SCAN_GetVersionInfo(void *h, void *info) { return H_OK(h); }
uint32_t SCAN_UseControlPanelConfiguration(void *h, int32_t b) { return H_OK(h); }
uint32_t SCAN_EnableScanning(void *h, int32_t b) { return H_OK(h); }
uint32_t SCAN_EnableSoftTrigger(void *h, int32_t b) { return H_OK(h); }
void *SCAN_AllocateBuffer(uint32_t size) { return calloc(1, size ? size : 1); }
void SCAN_DeallocateBuffer(void *p) { free(p); }
uint32_t SCAN_ReadLabelWait(void *h, void *buf, uint32_t type) { return h == &scanner ? READTIMEOUT : INVALIDHANDLE; }
uint32_t SCAN_ReadLabelMsg(void *h, void *buf, uint32_t wnd, uint32_t msg, uint32_t type) { return h == &scanner ? NODATA : INVALIDHANDLE; }
uint32_t SCAN_ReadLabelEvent(void *h, void *buf, uint32_t ev, uint32_t type) { return h == &scanner ? NODATA : INVALIDHANDLE; }
uint32_t SCAN_CancelRead(void *h) { return H_OK(h); }
uint32_t SCAN_GetSupportedDecoders(void *h, void *d) { return H_OK(h); }
uint32_t SCAN_GetEnabledDecoders(void *h, void *d) { return H_OK(h); }
uint32_t SCAN_SetEnabledDecoders(void *h, void *d) { return H_OK(h); }
uint32_t SCAN_GetDecoderParams(void *h, uint32_t dec, void *p) { return H_OK(h); }
uint32_t SCAN_SetDecoderParams(void *h, uint32_t dec, void *p) { return H_OK(h); }
uint32_t SCAN_GetUPCEANParams(void *h, void *p) { return H_OK(h); }
uint32_t SCAN_SetUPCEANParams(void *h, void *p) { return H_OK(h); }
uint32_t SCAN_ResetCodesToFactoryDefaults(void *h, uint32_t r) { return H_OK(h); }
uint32_t SCAN_GetScanParams(void *h, void *p) { return H_OK(h); }
uint32_t SCAN_SetScanParams(void *h, void *p) { return H_OK(h); }
uint32_t SCAN_GetPrefixSuffix(void *h, void *p) { return H_OK(h); }
uint32_t SCAN_SetPrefixSuffix(void *h, void *p) { return H_OK(h); }
uint32_t SCAN_GetSerialNumber(void *h, void *p) { return H_OK(h); }
uint32_t SCAN_GetReaderParams(void *h, void *p) { return H_OK(h); }
uint32_t SCAN_SetReaderParams(void *h, void *p) { return H_OK(h); }
uint32_t SCAN_GetSettings(void *h, uint32_t g, uint32_t p, void *s, uint32_t *cb) { return H_OK(h); }
uint32_t SCAN_SetSettings(void *h, void *s, uint32_t cb) { return H_OK(h); }
uint32_t SCAN_SetCPLSettingsToMySettings(void *h) { return H_OK(h); }
uint32_t SCAN_GetScannerID(void *h) { return 0; /* SCANNER_IDENTIFIER.UNKNOWN */ }
