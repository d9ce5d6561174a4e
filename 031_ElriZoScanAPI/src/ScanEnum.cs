using System;

namespace ElriZo.ScanAPI
{
    
    public enum ScanResult
    {
        /// <summary>Function successful</summary>
        SR_SUCCESS = 0,
        /// <summary>Invalid event handle for the WM_DEVICECHANGE Insertion event.</summary>
        SR_INVALID_WMINSERTION,
        /// <summary>Invalid event handle for the WM_DEVICECHANGE Removal event.</summary>
        SR_INVALID_WMREMOVAL,
        /// <summary>Thread failure on Plug and play</summary>
        SR_PLUG_THREAD_FAILURE,
        /// <summary>Thread failure on Device N</summary>
        SR_DEVICE_THREAD_FAILURE,
        /// <summary>Invalid scanner handle</summary>
        SR_INVALID_SCANNER_HANDLE,
        /// <summary>The function could not open a scanner.</summary>
        SR_OPEN_FAILURE,
        /// <summary>The wParam provided by WM_INSERTION or WM_REMOVAL does not describe a valid scanner device</summary>
        SR_INVALID_WMSCANNERDATA,
        /// <summary>No valid scanner data available.</summary>
        SR_NO_DATA,
        /// <summary>The buffer provided to a scanner function was too small to accommodate the scan data.</summary>
        SR_BUFFER_TOO_SMALL,
        /// <summary>A scanner function was called with an unopen scanner handle.</summary>
        SR_SCANNER_NOT_OPEN,
        /// <summary>An invalid sound type was provided.</summary>
        SR_INVALID_SOUND_TYPE,
        /// <summary>The WAV file that was specified by name could not be found.</summary>
        SR_WAVFILE_NOT_FOUND,
        /// <summary>A memory or system resource failure occurred.</summary>
        SR_MEMORY_FAILURE,
        /// <summary>Internal error not involving memory or other system resources.</summary>
        SR_INVALID_ERR,
        /// <summary>All structures used to track Application Event Handlers are full</summary>
        SR_TOO_MANY_USERS,
        /// <summary>Function called without having first called @scanLibInit</summary>
        SR_NOT_INITIALIZED,
        /// <summary>Device failure . Scanner no longer functions herein until power cycled.</summary>
        SR_DEVICE_FAILURE,
        /// <summary>Result from a Windows function that does not translate back to a SR constant.</summary>
        SR_INTERNAL_FAILURE,
        /// <summary>Too small dwStructLen irt the ScanDevInfo or ScanCltInfo structSize needs to be at least the size of the structure</summary>
        SR_INVALID_STRUCTURE,
        /// <summary>
        /// The values from here on are numbered implicitly after SR_INVALID_STRUCTURE, so inserting
        /// or reordering any member shifts every value that follows and breaks the mapping to
        /// native return codes.
        /// </summary>
        SR_SCANNER_REMOVED,                 /**< The scanner removal event for the scanner which has been called for has been handled. */
        SR_UNSUPPORTED_FEATURE,             /**< The CHS (Cradle Host Support) command call is not supported.*/
        SR_INVALID_WMCHSSTATUS,             /**< The wParam provided by WM_CHS_STATUS does not describe a valid status.*/
        SR_NOT_CHS_DEVICE,                  /**< The device which has been scanned will not support teh CHS command set.*/
        SR_WAIT_TIMEOUT_ERROR,              /**< The scanner did not respond within the timeout parameter passed by the command. */
        SR_SYMBOLOGY_NOT_SUPPORTED,         /**< The symbology is not supported by the scanner. */  
        SR_SCANNER_BUSY,                    /**< The scanner is busy servicing another request. */  
        SR_INVALID_WMDIRECTSTATUS,                 /**< The wParam provived by WM_DIRECTIO is not valid */
        SR_INCOMPATIBLE_VERSION,               /**< The version is not compatible with the Application verion */
        SR_INVALID_PARAMETERS,                    /**< parameters are not valid */
        SR_NO_ACTIVEPAIRING,                    /**< No active paring is associated to the device */



    };

    public enum ActivePairingCode
    {
        Failure = 1,
        Success = 2
    }

    public enum CHSEvents
    {
        CHSBTLinkDropped,
        CHSBTLinkReEstablished,
        CHSBTLinkAborted
    }

    /// <summary>
    /// Values are passed to ScanSetGoodReadSound and must match the native sound type numbering.
    /// </summary>
    internal enum GRSTypes
    {
        GRS_NONE = 0,
        GRS_MESSAGEBEEP,
        GRS_WAVFILE
    }


    public enum CommandID
    {
        CMDID_READ_RFID_AFI = 1,
        CMDID_WRITE_RFID_AFI,
        CMDID_LOCK_RFID_AFI,
        CMDID_LAST_CMD
    }

    /// <summary>
    /// The pass and fail codes for one operation differ only by bit 0x80; for example select pass
    /// 0x14 becomes fail 0x94. Values 0x81 through 0x88 are general errors.
    /// </summary>
    public enum RfidResponseCodes
    {
        RESP_SELECT_TAG_PASS = 0x14,
        RESP_SELECT_TAG_LOOP_ACTIVATE = 0x1C,
        RESP_SELECT_TAG_FAIL = 0x94,
        RESP_SELECT_TAG_LOOP_CANCEL = 0x9C,
        RESP_READ_TAG_PASS = 0x24,
        RESP_READ_TAG_FAIL = 0xA4,
        RESP_WRITE_TAG_PASS = 0x44,
        RESP_WRITE_TAG_FAIL = 0xC4,
        RESP_BAD_CRC = 0x81,
        RESP_FLAGS_DONT_MATCH_COMMAND = 0x82,
        RESP_FLAGS_DONT_MATCH_TAG_TYPE = 0x83,
        RESP_UNKNOWN_COMMAND = 0x84,
        RESP_UNKNOWN_TAG_TYPE = 0x85,
        RESP_INVALID_STARTING_BLOCK = 0x86,
        RESP_INVALID_NUMBER_OF_BLOCKS = 0x87,
        RESP_INVALID_MESSAGE_LENGTH = 0x88
    }

    /// <summary>
    /// These are custom message numbers above 10000. WM_SCANNERDATA is registered for every opened
    /// device, so WndProc handlers receive it.
    /// </summary>
    internal enum WMMessages: uint
    {
        /// <summary>
        /// This message is sent by MS Windows to the Scanner Plug and Play thread when a hardware device is inserted into the system. 
        /// </summary>
        WM_INSERTION = 0x2711,  //10001
        /// <summary>
        /// This message is sent by MS Windows to the Scanner Plug and Play thread when a hardware device is removed from the system.
        /// </summary>
        WM_REMOVAL = 0x2712,    //10002
        /// <summary>
        /// This message is sent from the Scanner Device N Thread to the application thread when scan data is available. 
        /// </summary>
        WM_SCANNERDATA = 0x2713, //10003
        /// <summary>
        /// This message is sent from the Scanner Device N Thread to the application thread when the CHS link status changes.
        /// </summary> 
        WM_CHS_STATUS= 0x2714 //10004
    }

    /// <summary>
    /// Cast to byte when passed to the native RFID calls, so the values must fit in one byte and
    /// match native numbering.
    /// </summary>
    public enum TagTypes : byte
    {
        /// <summary>Automatic tag detection</summary>
        TAG_AUTO_DETECT = 0x00,
        /// <summary>ISO 15693</summary>
        TAG_ISO_15693 = 0x01,
        /// <summary>I-CODE1</summary>
        TAG_I_CODE1 = 0x02,
        /// <summary>TAG-IT HF</summary>
        TAG_TAG_IT_HF = 0x03,
        /// <summary>ISO 14443A</summary>
        TAG_ISO14443A = 0x04,   //4
        /// <summary>ISO 14443B</summary>
        TAG_ISO14443B = 0x05,   //5
        /// <summary>PICOTAG</summary>
        TAG_PICOTAG = 0x6,
        /// <summary>
        /// Reserved for future use
        /// </summary>
        TAG_RFU = 0x7,
        /// <summary>GEMWAVE C-210</summary>
        TAG_GEMWAVE_C210 = 0x8
    }


    public enum ScannerTypes
    {
        /// <summary>Scanner type not properly configured</summary>
        SCANNER_NONE = 0,
        /// <summary>CompactFlash scanner</summary>
        SCANNER_CFCARD = 1,
        /// <summary>Scanner wand</summary>
        SCANNER_WAND = 2,
        /// <summary>Scanner gun</summary>
        SCANNER_GUN = 3,
        /// <summary>ISCI</summary>
        SCANNER_ISCI = 4,
        /// <summary>CHS</summary>
        SCANNER_CHS = 5,
        /// <summary>Secure Digital Input/Output</summary>
        SCANNER_SDIO = 6,
        /// <summary>Radio Frequency IDentification</summary>
        SCANNER_RFID = 7,
        /// <summary>Magnetic Stripe Reader</summary>
        SCANNER_MAG_STRIPE = 8,
        /// <summary>Consumer Radio Scanner</summary>
        SCANNER_CRS = 9,
        /// <summary>CompactFlash scanner 5x</summary>
        SCANNER_CF5X = 10,
        ///<summary> The scanner is 9x using the 9x client program with usb communication</summary>
        SCANNER_9X_USB =11,
        ///<summary> The scanner is 9x using the 9x client program with serial communication</summary>
        SCANNER_9X_SERIAL =12
    }

    #region Delegates declarations
        public delegate void ScannerDataEventHandler();
        public delegate void ScannerInsertionEventHandler(ScannerEventArgs args);
        public delegate void ScannerRemovalEventHandler(ScannerEventArgs args);
        public delegate void ScannerTriggerEventHandler();

        public delegate void ScannerActivePairingFailureHandler();

        public delegate void ScannerCHSEventHandler(ScannerCHSEventArgs args);

    #endregion
        internal interface IScanEventSource
        {
            event ScannerInsertionEventHandler ScannerInsertion;
            event ScannerRemovalEventHandler ScannerRemoval;
            event ScannerDataEventHandler ScannerData;
            event ScannerCHSEventHandler ScannerCHSEvent;
        }

        internal delegate void WindowMessageEventHandler(WindowEventArgs args);
        internal interface IScanWindow
        {
            IntPtr Hwnd
            {
                get;
            }
            event WindowMessageEventHandler WindowMessageEvent;
        }

        internal class ScanWindowWrapper: IDisposable
        {
            private ScanWindow innerWindow = null;

            public ScanWindowWrapper()
            {
                innerWindow = new ScanWindow();
            }

            public void Dispose()
            {
                innerWindow.Dispose();
            }

            internal IScanWindow theWindow
            {
                get
                {
                    return innerWindow;
                }
            }
        }
 }
