/* Stands in for ScanAPI.dll, the native scanner library of the Windows CE scanner SDK that
   ElriZo.ScanAPI wraps (the functions it calls). This machine has no scanner: the library keeps
   plain in-memory scanners (barcode and RFID) which the caller, acting as the hardware, attaches,
   detaches and feeds through the ScanStandIn* functions at the end of this file. Notifications are
   posted to the window handles registered by ScanInit, ScanRequestDataEvents and ScanEnableCHS:
   a handle from the Microsoft.WindowsCE.Forms stand-in points at that window's post routine.
   Result codes follow ElriZo.ScanAPI.ScanResult; scan data and error texts are UTF-16LE. */
#include <pthread.h>
#include <stdint.h>
#include <string.h>
#include <unistd.h>

enum {
    SR_SUCCESS, SR_INVALID_WMINSERTION, SR_INVALID_WMREMOVAL, SR_PLUG_THREAD_FAILURE,
    SR_DEVICE_THREAD_FAILURE, SR_INVALID_SCANNER_HANDLE, SR_OPEN_FAILURE, SR_INVALID_WMSCANNERDATA,
    SR_NO_DATA, SR_BUFFER_TOO_SMALL, SR_SCANNER_NOT_OPEN, SR_INVALID_SOUND_TYPE, SR_WAVFILE_NOT_FOUND,
    SR_MEMORY_FAILURE, SR_INVALID_ERR, SR_TOO_MANY_USERS, SR_NOT_INITIALIZED, SR_DEVICE_FAILURE,
    SR_INTERNAL_FAILURE, SR_INVALID_STRUCTURE, SR_SCANNER_REMOVED, SR_UNSUPPORTED_FEATURE,
    SR_INVALID_WMCHSSTATUS, SR_NOT_CHS_DEVICE, SR_WAIT_TIMEOUT_ERROR, SR_SYMBOLOGY_NOT_SUPPORTED,
    SR_SCANNER_BUSY, SR_INVALID_WMDIRECTSTATUS, SR_INCOMPATIBLE_VERSION, SR_INVALID_PARAMETERS,
    SR_NO_ACTIVEPAIRING, SR_COUNT
};

static const char *errText[SR_COUNT] = {
    "Function successful",
    "Invalid event handle for the WM_DEVICECHANGE Insertion event.",
    "Invalid event handle for the WM_DEVICECHANGE Removal event.",
    "Thread failure on Plug and play",
    "Thread failure on Device N",
    "Invalid scanner handle",
    "The function could not open a scanner.",
    "The wParam provided by WM_INSERTION or WM_REMOVAL does not describe a valid scanner device",
    "No valid scanner data available.",
    "The buffer provided to a scanner function was too small to accommodate the scan data.",
    "A scanner function was called with an unopen scanner handle.",
    "An invalid sound type was provided.",
    "The WAV file that was specified by name could not be found.",
    "A memory or system resource failure occurred.",
    "Internal error not involving memory or other system resources.",
    "All structures used to track Application Event Handlers are full",
    "Function called without having first called ScanInit",
    "Device failure. Scanner no longer functions herein until power cycled.",
    "Result from a Windows function that does not translate back to a SR constant.",
    "The structure size is too small",
    "The scanner removal event for the scanner which has been called for has been handled.",
    "The CHS (Cradle Host Support) command call is not supported.",
    "The wParam provided by WM_CHS_STATUS does not describe a valid status.",
    "The device which has been scanned will not support the CHS command set.",
    "The scanner did not respond within the timeout parameter passed by the command.",
    "The symbology is not supported by the scanner.",
    "The scanner is busy servicing another request.",
    "The wParam provided by WM_DIRECTIO is not valid",
    "The version is not compatible with the Application version",
    "parameters are not valid",
    "No active pairing is associated to the device",
};

enum { SCANNER_CHS = 5, SCANNER_RFID = 7 };
enum { GRS_NONE, GRS_MESSAGEBEEP, GRS_WAVFILE };
enum { CMDID_READ_RFID_AFI = 1, CMDID_WRITE_RFID_AFI, CMDID_LOCK_RFID_AFI };
enum {
    RESP_SELECT_TAG_PASS = 0x14, RESP_SELECT_TAG_LOOP_ACTIVATE = 0x1C, RESP_SELECT_TAG_FAIL = 0x94,
    RESP_READ_TAG_PASS = 0x24, RESP_READ_TAG_FAIL = 0xA4, RESP_WRITE_TAG_PASS = 0x44,
    RESP_WRITE_TAG_FAIL = 0xC4, RESP_INVALID_STARTING_BLOCK = 0x86,
    RESP_INVALID_NUMBER_OF_BLOCKS = 0x87, RESP_INVALID_MESSAGE_LENGTH = 0x88
};

#define MAX_DEVICES 8
#define MAX_DATA 256
#define TAG_ID_SIZE 10
#define TAG_BLOCKS 64
#define BLOCK_SIZE 4

typedef void (*post_routine)(void *hWnd, int msg, intptr_t wParam, intptr_t lParam);

typedef struct { uint32_t structSize; int32_t scannerType, flags, symbolType; } ScanDevInfo;
typedef struct { uint32_t lastError; uint8_t tagType; uint8_t tagId[TAG_ID_SIZE]; uint32_t dataLength; } RfidResponse;
typedef struct { int32_t structSize, rfidAfi, rfidTagType; uint8_t tagId[16]; int32_t rfidTagIdLength; } CommandFeature;

typedef struct {
    int present, type, idLen, afiLocked, selected;
    uint8_t id[TAG_ID_SIZE], afi, mem[TAG_BLOCKS * BLOCK_SIZE], locked[TAG_BLOCKS];
} Tag;

typedef struct {
    intptr_t handle;                  /* 0: free slot */
    int type, flags, open, sound, lastSym;
    void *dataWnd; uint32_t dataMsg;
    int targetSym, targetLen, dataLen; /* barcode in front of the scanner; decoded data not yet read */
    uint16_t target[MAX_DATA], data[MAX_DATA];
    uint8_t symbologyOff[256], param[65536];
    Tag tag;                           /* RFID tag in the reader's field */
    int haveResponse;
    RfidResponse response;
    uint8_t responseData[TAG_BLOCKS * BLOCK_SIZE];
} Device;

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static Device devices[MAX_DEVICES];
static intptr_t nextHandle = 0x100;
static int initialized;
static void *plugWnd, *chsWnd;
static uint32_t insertionMsg, removalMsg, chsMsg;

static void post(void *hWnd, uint32_t msg, intptr_t wParam, intptr_t lParam)
{
    if (hWnd)
        (*(post_routine *)hWnd)(hWnd, (int)msg, wParam, lParam);
}

static Device *find(intptr_t handle)
{
    for (int i = 0; handle && i < MAX_DEVICES; i++)
        if (devices[i].handle == handle)
            return &devices[i];
    return 0;
}

/* Looks the device up and checks it is open; *rc gets the failure code. */
static Device *opened(intptr_t handle, int *rc)
{
    Device *d = find(handle);
    *rc = !d ? SR_INVALID_SCANNER_HANDLE : !d->open ? SR_SCANNER_NOT_OPEN : SR_SUCCESS;
    return *rc ? 0 : d;
}

#define ENTER(h) int rc; pthread_mutex_lock(&lock); Device *d = opened((intptr_t)(h), &rc); if (!d) goto out
#define LEAVE out: pthread_mutex_unlock(&lock); return rc

int ScanInit(void *hWnd, uint32_t insertion, uint32_t removal)
{
    if (!hWnd)
        return SR_INVALID_WMINSERTION;
    pthread_mutex_lock(&lock);
    initialized = 1;
    plugWnd = hWnd;
    insertionMsg = insertion;
    removalMsg = removal;
    for (int i = 0; i < MAX_DEVICES; i++)
        if (devices[i].handle)
            post(plugWnd, insertionMsg, 0, devices[i].handle);
    pthread_mutex_unlock(&lock);
    return SR_SUCCESS;
}

int ScanDeinit(void)
{
    pthread_mutex_lock(&lock);
    int rc = initialized ? SR_SUCCESS : SR_NOT_INITIALIZED;
    initialized = 0;
    plugWnd = chsWnd = 0;
    for (int i = 0; i < MAX_DEVICES; i++)
    {
        devices[i].open = 0;
        devices[i].dataWnd = 0;
    }
    pthread_mutex_unlock(&lock);
    return rc;
}

/* Every attached scanner is reported here, so multi-scanner mode is always on. */
int ScanEnableMultiScanner(void)
{
    return SR_SUCCESS;
}

int IsScannerConnected(void)
{
    pthread_mutex_lock(&lock);
    int connected = 0;
    for (int i = 0; i < MAX_DEVICES; i++)
        connected |= devices[i].handle != 0;
    pthread_mutex_unlock(&lock);
    return connected;
}

int ScanOpenDevice(intptr_t hScanner)
{
    pthread_mutex_lock(&lock);
    Device *d = find(hScanner);
    int rc = !d ? SR_INVALID_SCANNER_HANDLE : !initialized ? SR_NOT_INITIALIZED : SR_SUCCESS;
    if (!rc)
        d->open = 1;
    pthread_mutex_unlock(&lock);
    return rc;
}

int ScanCloseDevice(intptr_t hScanner)
{
    ENTER(hScanner);
    d->open = 0;
    d->dataWnd = 0;
    LEAVE;
}

int ScanGetStatus(intptr_t hScanner)
{
    ENTER(hScanner);
    LEAVE;
}

int ScanRequestDataEvents(intptr_t hScanner, void *hWnd, uint32_t wmScannerData)
{
    ENTER(hScanner);
    if (!hWnd)
    {
        rc = SR_INVALID_WMSCANNERDATA;
        goto out;
    }
    d->dataWnd = hWnd;
    d->dataMsg = wmScannerData;
    LEAVE;
}

int ScanGetDevInfo(intptr_t hScanner, ScanDevInfo *info)
{
    pthread_mutex_lock(&lock);
    Device *d = find(hScanner);
    int rc = !d ? SR_INVALID_SCANNER_HANDLE : info->structSize < sizeof(ScanDevInfo) ? SR_INVALID_STRUCTURE : SR_SUCCESS;
    if (!rc)
    {
        info->scannerType = d->type;
        info->flags = d->flags;
        info->symbolType = d->lastSym;
    }
    pthread_mutex_unlock(&lock);
    return rc;
}

/* Software trigger: the barcode in front of the scanner is decoded unless its symbology is off. */
int ScanTrigger(intptr_t hScanner)
{
    ENTER(hScanner);
    if (d->targetLen && !d->symbologyOff[d->targetSym])
    {
        memcpy(d->data, d->target, d->targetLen * 2);
        d->dataLen = d->targetLen;
        d->lastSym = d->targetSym;
        post(d->dataWnd, d->dataMsg, 0, d->handle);
    }
    LEAVE;
}

int ScanAbort(intptr_t hScanner)
{
    ENTER(hScanner);
    LEAVE;
}

int ScanGetData(intptr_t hScanner, void *buf, int *size)
{
    ENTER(hScanner);
    int bytes = d->dataLen * 2;
    if (!bytes)
        rc = SR_NO_DATA;
    else if (*size < bytes)
        rc = SR_BUFFER_TOO_SMALL;
    else
    {
        memcpy(buf, d->data, bytes);
        d->dataLen = 0;
    }
    if (bytes)
        *size = bytes;
    LEAVE;
}

int ScanErrToText(int scanResult, void *buf, int *size)
{
    if (scanResult < 0 || scanResult >= SR_COUNT)
        return SR_INVALID_ERR;
    const char *text = errText[scanResult];
    int bytes = (int)strlen(text) * 2;
    if (*size < bytes)
    {
        *size = bytes;
        return SR_BUFFER_TOO_SMALL;
    }
    for (int i = 0; text[i]; i++)
        ((uint16_t *)buf)[i] = (uint8_t)text[i];
    *size = bytes;
    return SR_SUCCESS;
}

int ScanSetGoodReadSound(intptr_t hScanner, int sound, const char *wavFile)
{
    ENTER(hScanner);
    if (sound < GRS_NONE || sound > GRS_WAVFILE)
        rc = SR_INVALID_SOUND_TYPE;
    else if (sound == GRS_WAVFILE && (!wavFile || access(wavFile, R_OK) != 0))
        rc = SR_WAVFILE_NOT_FOUND;
    else
        d->sound = sound;
    LEAVE;
}

/* Parameters: paramIn[i] is a parameter number, paramVal[i] its one-byte value. */
static int paramSend(Device *d, const uint8_t *in8, const uint16_t *in16, uint32_t inLen, const uint8_t *val, uint32_t valLen)
{
    if (!inLen || inLen != valLen)
        return SR_INVALID_PARAMETERS;
    for (uint32_t i = 0; i < inLen; i++)
        d->param[in16 ? in16[i] : in8[i]] = val[i];
    return SR_SUCCESS;
}

static int paramRequest(Device *d, const uint8_t *in8, const uint16_t *in16, uint32_t inLen, uint8_t *out, uint32_t *outLen)
{
    if (!inLen)
        return SR_INVALID_PARAMETERS;
    if (*outLen < inLen)
    {
        *outLen = inLen;
        return SR_BUFFER_TOO_SMALL;
    }
    for (uint32_t i = 0; i < inLen; i++)
        out[i] = d->param[in16 ? in16[i] : in8[i]];
    *outLen = inLen;
    return SR_SUCCESS;
}

int ScanParamSend(intptr_t hScanner, const uint8_t *paramIn, uint32_t inLen, const uint8_t *paramVal, uint32_t valLen)
{
    ENTER(hScanner);
    rc = paramSend(d, paramIn, 0, inLen, paramVal, valLen);
    LEAVE;
}

int ScanParamRequest(intptr_t hScanner, const uint8_t *paramIn, uint32_t inLen, uint8_t *paramOut, uint32_t *outLen)
{
    ENTER(hScanner);
    rc = paramRequest(d, paramIn, 0, inLen, paramOut, outLen);
    LEAVE;
}

int ScanParamSendEx(intptr_t hScanner, const uint16_t *paramIn, uint32_t inLen, const uint8_t *paramVal, uint32_t valLen)
{
    ENTER(hScanner);
    rc = paramSend(d, 0, paramIn, inLen, paramVal, valLen);
    LEAVE;
}

int ScanParamRequestEx(intptr_t hScanner, const uint16_t *paramIn, uint32_t inLen, uint8_t *paramOut, uint32_t *outLen)
{
    ENTER(hScanner);
    rc = paramRequest(d, 0, paramIn, inLen, paramOut, outLen);
    LEAVE;
}

int ScanEnableDisableSymbology(intptr_t hScanner, int symId, int flag)
{
    ENTER(hScanner);
    if (symId < 0 || symId > 255)
        rc = SR_SYMBOLOGY_NOT_SUPPORTED;
    else
        d->symbologyOff[symId] = !flag;
    LEAVE;
}

int ScanEnableCHS(void *hWnd, uint32_t wmCHSStatus)
{
    pthread_mutex_lock(&lock);
    chsWnd = hWnd;
    chsMsg = wmCHSStatus;
    pthread_mutex_unlock(&lock);
    return SR_SUCCESS;
}

int ScanDisableCHS(intptr_t hScanner)
{
    pthread_mutex_lock(&lock);
    Device *d = find(hScanner);
    int rc = !d ? SR_INVALID_SCANNER_HANDLE : d->type != SCANNER_CHS ? SR_NOT_CHS_DEVICE : SR_SUCCESS;
    if (!rc)
        chsWnd = 0;
    pthread_mutex_unlock(&lock);
    return rc;
}

int ScanSendCmdtoCHS(intptr_t hScanner, const uint8_t *paramIn, uint32_t inLen, int timeout)
{
    ENTER(hScanner);
    if (d->type != SCANNER_CHS)
        rc = SR_NOT_CHS_DEVICE;
    else if (!inLen)
        rc = SR_INVALID_PARAMETERS;
    LEAVE;
}

/* RFID: each command leaves a response for ScanRFIDGetData and posts the data message. */
static int tagMatches(Tag *t, int tagType, const uint8_t *tagId)
{
    int anyId = 1;
    for (int i = 0; tagId && i < t->idLen; i++)
        anyId &= tagId[i] == 0;
    return t->present && (tagType == 0 || tagType == t->type) && (anyId || memcmp(tagId, t->id, t->idLen) == 0);
}

static int rfidDevice(Device *d)
{
    return d->type == SCANNER_RFID ? SR_SUCCESS : SR_UNSUPPORTED_FEATURE;
}

static void respond(Device *d, int code, const uint8_t *data, int dataLen)
{
    memset(&d->response, 0, sizeof d->response);
    d->response.lastError = code;
    if (code == RESP_SELECT_TAG_PASS || code == RESP_SELECT_TAG_LOOP_ACTIVATE || code == RESP_READ_TAG_PASS || code == RESP_WRITE_TAG_PASS)
    {
        d->response.tagType = d->tag.type;
        memcpy(d->response.tagId, d->tag.id, d->tag.idLen);
    }
    d->response.dataLength = dataLen;
    if (dataLen)
        memcpy(d->responseData, data, dataLen);
    d->haveResponse = 1;
    post(d->dataWnd, d->dataMsg, 0, d->handle);
}

/* Response code for a read, write or lock of numBlocks blocks from startBlock; 0 when allowed. */
static int blockCheck(Device *d, int tagType, const uint8_t *tagId, int startBlock, int numBlocks, int failCode)
{
    if (!d->tag.selected || !tagMatches(&d->tag, tagType, tagId))
        return failCode;
    if (startBlock < 0 || startBlock >= TAG_BLOCKS)
        return RESP_INVALID_STARTING_BLOCK;
    if (numBlocks < 1 || startBlock + numBlocks > TAG_BLOCKS)
        return RESP_INVALID_NUMBER_OF_BLOCKS;
    return 0;
}

int ScanRFIDSelectTag(intptr_t hScanner, uint8_t tagType, const uint8_t *tagId, int loopMode, int invMode, uint8_t afi)
{
    ENTER(hScanner);
    if ((rc = rfidDevice(d)))
        goto out;
    if (tagMatches(&d->tag, tagType, tagId) && (afi == 0 || afi == d->tag.afi))
    {
        d->tag.selected = !invMode;
        respond(d, loopMode ? RESP_SELECT_TAG_LOOP_ACTIVATE : RESP_SELECT_TAG_PASS, 0, 0);
    }
    else
        respond(d, RESP_SELECT_TAG_FAIL, 0, 0);
    LEAVE;
}

int ScanRFIDReadTag(intptr_t hScanner, uint8_t tagType, const uint8_t *tagId, int startBlock, int numBlocks)
{
    ENTER(hScanner);
    if ((rc = rfidDevice(d)))
        goto out;
    int code = blockCheck(d, tagType, tagId, startBlock, numBlocks, RESP_READ_TAG_FAIL);
    if (code)
        respond(d, code, 0, 0);
    else
        respond(d, RESP_READ_TAG_PASS, d->tag.mem + startBlock * BLOCK_SIZE, numBlocks * BLOCK_SIZE);
    LEAVE;
}

int ScanRFIDWriteTag(intptr_t hScanner, uint8_t tagType, const uint8_t *tagId, int startBlock, int numBlocks, const uint8_t *data, int dataSize)
{
    ENTER(hScanner);
    if ((rc = rfidDevice(d)))
        goto out;
    int code = blockCheck(d, tagType, tagId, startBlock, numBlocks, RESP_WRITE_TAG_FAIL);
    if (!code && dataSize != numBlocks * BLOCK_SIZE)
        code = RESP_INVALID_MESSAGE_LENGTH;
    for (int b = startBlock; !code && b < startBlock + numBlocks; b++)
        if (d->tag.locked[b])
            code = RESP_WRITE_TAG_FAIL;
    if (!code)
        memcpy(d->tag.mem + startBlock * BLOCK_SIZE, data, dataSize);
    respond(d, code ? code : RESP_WRITE_TAG_PASS, 0, 0);
    LEAVE;
}

int ScanRFIDLockTag(intptr_t hScanner, uint8_t tagType, const uint8_t *tagId, int startBlock, int numBlocks)
{
    ENTER(hScanner);
    if ((rc = rfidDevice(d)))
        goto out;
    int code = blockCheck(d, tagType, tagId, startBlock, numBlocks, RESP_WRITE_TAG_FAIL);
    if (!code)
        memset(d->tag.locked + startBlock, 1, numBlocks);
    respond(d, code ? code : RESP_WRITE_TAG_PASS, 0, 0);
    LEAVE;
}

int ScanRFIDGetData(intptr_t hScanner, RfidResponse *response, uint8_t *responseData, uint32_t *responseDataSize)
{
    ENTER(hScanner);
    if (!d->haveResponse)
        rc = SR_NO_DATA;
    else if (*responseDataSize < d->response.dataLength)
    {
        *responseDataSize = d->response.dataLength;
        rc = SR_BUFFER_TOO_SMALL;
    }
    else
    {
        *response = d->response;
        memcpy(responseData, d->responseData, d->response.dataLength);
        *responseDataSize = d->response.dataLength;
        d->haveResponse = 0;
    }
    LEAVE;
}

int ScanCommandFeature(intptr_t hScanner, int commandId, CommandFeature *command)
{
    ENTER(hScanner);
    if ((rc = rfidDevice(d)))
        goto out;
    if (command->structSize < (int)sizeof(CommandFeature))
        rc = SR_INVALID_STRUCTURE;
    else if (!tagMatches(&d->tag, command->rfidTagType, command->tagId))
        rc = SR_NO_DATA;
    else if (commandId == CMDID_READ_RFID_AFI)
    {
        command->rfidAfi = d->tag.afi;
        command->rfidTagType = d->tag.type;
        memset(command->tagId, 0, sizeof command->tagId);
        memcpy(command->tagId, d->tag.id, d->tag.idLen);
        command->rfidTagIdLength = d->tag.idLen;
    }
    else if (commandId == CMDID_WRITE_RFID_AFI && !d->tag.afiLocked)
        d->tag.afi = (uint8_t)command->rfidAfi;
    else if (commandId == CMDID_LOCK_RFID_AFI)
        d->tag.afiLocked = 1;
    else
        rc = commandId == CMDID_WRITE_RFID_AFI ? SR_INVALID_PARAMETERS : SR_UNSUPPORTED_FEATURE;
    LEAVE;
}

/* ---- The hardware side, for the caller standing in for the person at the scanner ---- */

/* A scanner is plugged in; returns its handle (0 when no slot is free). */
intptr_t ScanStandInAttach(int scannerType, int flags)
{
    pthread_mutex_lock(&lock);
    intptr_t handle = 0;
    for (int i = 0; i < MAX_DEVICES && !handle; i++)
        if (!devices[i].handle)
        {
            memset(&devices[i], 0, sizeof devices[i]);
            devices[i].handle = handle = nextHandle++;
            devices[i].type = scannerType;
            devices[i].flags = flags;
            if (initialized)
                post(plugWnd, insertionMsg, 0, handle);
        }
    pthread_mutex_unlock(&lock);
    return handle;
}

/* The scanner is pulled out. */
int ScanStandInDetach(intptr_t hScanner)
{
    pthread_mutex_lock(&lock);
    Device *d = find(hScanner);
    if (d)
    {
        d->handle = 0;
        if (initialized)
            post(plugWnd, removalMsg, 0, hScanner);
    }
    pthread_mutex_unlock(&lock);
    return d ? SR_SUCCESS : SR_INVALID_SCANNER_HANDLE;
}

/* A barcode of the given symbology is held in front of the scanner (NULL or "" takes it away). */
int ScanStandInPresentBarcode(intptr_t hScanner, int symbology, const char *text)
{
    pthread_mutex_lock(&lock);
    Device *d = find(hScanner);
    int rc = !d ? SR_INVALID_SCANNER_HANDLE : (symbology < 0 || symbology > 255) ? SR_SYMBOLOGY_NOT_SUPPORTED : SR_SUCCESS;
    if (!rc)
    {
        d->targetSym = symbology;
        d->targetLen = 0;
        for (; text && text[d->targetLen] && d->targetLen < MAX_DATA; d->targetLen++)
            d->target[d->targetLen] = (uint8_t)text[d->targetLen];
    }
    pthread_mutex_unlock(&lock);
    return rc;
}

/* A blank RFID tag with the given type, id and AFI enters the reader's field (idLen 0 takes it away). */
int ScanStandInPlaceTag(intptr_t hScanner, int tagType, const uint8_t *tagId, int idLen, int afi)
{
    pthread_mutex_lock(&lock);
    Device *d = find(hScanner);
    int rc = !d ? SR_INVALID_SCANNER_HANDLE : (idLen < 0 || idLen > TAG_ID_SIZE) ? SR_INVALID_PARAMETERS : SR_SUCCESS;
    if (!rc)
    {
        memset(&d->tag, 0, sizeof d->tag);
        d->tag.present = idLen > 0;
        d->tag.type = tagType;
        d->tag.idLen = idLen;
        memcpy(d->tag.id, tagId, idLen);
        d->tag.afi = (uint8_t)afi;
    }
    pthread_mutex_unlock(&lock);
    return rc;
}
