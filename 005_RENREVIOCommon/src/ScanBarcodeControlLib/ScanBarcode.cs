/*
 * Wraps the native scanner library ScanDLL.dll for managed callers: the P/Invoke declarations, the
 * constants, enums and structs that mirror its data layouts, and public static wrappers. Each
 * wrapper makes one native call and returns its E_SCN_CODE. Any managed exception during the call
 * is turned into NOTSUPPORTED, and out parameters get default values in that case. A session
 * starts with SCAN_Open, which yields the handle every other wrapper takes, and ends with
 * SCAN_Close. Reads fill a SCAN_BUFFER, whose unmanaged block holds a header followed by label
 * data. Decoder and reader parameters, and the variable-length settings blob, are packed and
 * unpacked by hand at fixed byte offsets.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Text;

namespace ScanBarcodeControlLib
{
    /// <summary>
    /// Stateless static facade: it holds no handle or buffer itself, so callers keep the handle
    /// from SCAN_Open and pass it to every later call.
    /// </summary>
    public static class ScanBarcode
    {
        #region DLL import

        /// <summary>
        /// Every import below reports failures through an E_SCN_CODE return value rather than by
        /// throwing; the public wrappers further down are the intended entry points.
        /// </summary>
        [DllImport("ScanDLL.dll", EntryPoint = "SCAN_Open", SetLastError = true)]
        private static extern E_SCN_CODE _SCAN_Open(ref IntPtr hScanner);

        [DllImport("ScanDLL.dll", EntryPoint = "SCAN_Close", SetLastError = true)]
        private static extern E_SCN_CODE _SCAN_Close(IntPtr hScanner);

        [DllImport("ScanDLL.dll", EntryPoint = "SCAN_GetVersionInfo", SetLastError = true)]
        private static extern E_SCN_CODE _SCAN_GetVersionInfo(IntPtr hScanner,out SCAN_VERSION_INFO pScanVersionInfo);

        /// <summary>
        /// A C# bool parameter is marshaled by default as a 4-byte Win32 BOOL, which is the form
        /// these enable/disable entry points receive.
        /// </summary>
        [DllImport("ScanDLL.dll", EntryPoint = "SCAN_UseControlPanelConfiguration", SetLastError = true)]
        private static extern E_SCN_CODE _SCAN_UseControlPanelConfiguration(IntPtr hScanner,bool bEnable);

        [DllImport("ScanDLL.dll", EntryPoint = "SCAN_EnableScanning", SetLastError = true)]
        private static extern E_SCN_CODE _SCAN_EnableScanning(IntPtr hScanner,bool bEnable);

        [DllImport("ScanDLL.dll", EntryPoint = "SCAN_EnableSoftTrigger", SetLastError = true)]
        private static extern E_SCN_CODE _SCAN_EnableSoftTrigger(IntPtr hScanner,bool bEnable);

        /// <summary>
        /// Returns a raw unmanaged pointer instead of a status code; IntPtr.Zero from the wrapper
        /// means no block was obtained. Blocks from here are released with SCAN_DeallocateBuffer.
        /// </summary>
        [DllImport("ScanDLL.dll", EntryPoint = "SCAN_AllocateBuffer", SetLastError = true)]
        private static extern IntPtr _SCAN_AllocateBuffer(uint dwSize);

        [DllImport("ScanDLL.dll", EntryPoint = "SCAN_DeallocateBuffer", SetLastError = true)]
        private static extern void _SCAN_DeallocateBuffer(IntPtr pScanBuffer);
 
        /// <summary>
        /// The three ReadLabel variants share one buffer argument: the Buffer pointer of a
        /// SCAN_BUFFER, which starts with a SCAN_HEADER followed by room for the label data.
        /// </summary>
        [DllImport("ScanDLL.dll", EntryPoint = "SCAN_ReadLabelWait", SetLastError = true)]
        private static extern E_SCN_CODE _SCAN_ReadLabelWait(IntPtr hScanner, IntPtr pScanBuffer, SCAN_TYPE dwScanType);

        [DllImport("ScanDLL.dll", EntryPoint = "SCAN_ReadLabelMsg", SetLastError = true)]
        private static extern E_SCN_CODE _SCAN_ReadLabelMsg(IntPtr hScanner, IntPtr pScanBuffer, uint hWnd, uint uiMsgNo, SCAN_TYPE dwScanType);

        [DllImport("ScanDLL.dll", EntryPoint = "SCAN_ReadLabelEvent", SetLastError = true)]
        private static extern E_SCN_CODE _SCAN_ReadLabelEvent(IntPtr hScanner, IntPtr pScanBuffer, uint hEvent, SCAN_TYPE dwScanType);

        [DllImport("ScanDLL.dll", EntryPoint = "SCAN_CancelRead", SetLastError = true)]
        private static extern E_SCN_CODE _SCAN_CancelRead(IntPtr hScanner);
 
        [DllImport("ScanDLL.dll", EntryPoint = "SCAN_GetSupportedDecoders", SetLastError = true)]
        private static extern E_SCN_CODE _SCAN_GetSupportedDecoders(IntPtr hScanner,out DECODERARRAY pDecoders);

        [DllImport("ScanDLL.dll", EntryPoint = "SCAN_GetEnabledDecoders", SetLastError = true)]
        private static extern E_SCN_CODE _SCAN_GetEnabledDecoders(IntPtr hScanner,out DECODERARRAY pDecoders);

        [DllImport("ScanDLL.dll", EntryPoint = "SCAN_SetEnabledDecoders", SetLastError = true)]
        private static extern E_SCN_CODE _SCAN_SetEnabledDecoders(IntPtr hScanner,ref DECODERARRAY pDecoders);

        /// <summary>
        /// Decoder and reader parameters travel as raw pointers because DECODER_PARAMS and
        /// READER_PARAMS carry an object field that cannot be marshaled directly; the wrappers lay
        /// out the bytes themselves.
        /// </summary>
        [DllImport("ScanDLL.dll", EntryPoint = "SCAN_GetDecoderParams", SetLastError = true)]
        private static extern E_SCN_CODE _SCAN_GetDecoderParams(IntPtr hScanner, GROUP_IDENTIFIER decoder, IntPtr pParams);

        [DllImport("ScanDLL.dll", EntryPoint = "SCAN_SetDecoderParams", SetLastError = true)]
        private static extern E_SCN_CODE _SCAN_SetDecoderParams(IntPtr hScanner,uint decoder, IntPtr Params);

        [DllImport("ScanDLL.dll", EntryPoint = "SCAN_GetUPCEANParams", SetLastError = true)]
        private static extern E_SCN_CODE _SCAN_GetUPCEANParams(IntPtr hScanner, out UPC_EAN_PARAMS pParams);

        [DllImport("ScanDLL.dll", EntryPoint = "SCAN_SetUPCEANParams", SetLastError = true)]
        private static extern E_SCN_CODE _SCAN_SetUPCEANParams(IntPtr hScanner, ref UPC_EAN_PARAMS pParams);

        [DllImport("ScanDLL.dll", EntryPoint = "SCAN_ResetCodesToFactoryDefaults", SetLastError = true)]
        private static extern E_SCN_CODE _SCAN_ResetCodesToFactoryDefaults(IntPtr hScanner, uint dwReserved);

        [DllImport("ScanDLL.dll", EntryPoint = "SCAN_GetScanParams", SetLastError = true)]
        private static extern E_SCN_CODE _SCAN_GetScanParams(IntPtr hScanner, out SCAN_PARAMS pParams);

        [DllImport("ScanDLL.dll", EntryPoint = "SCAN_SetScanParams")]
        private static extern E_SCN_CODE _SCAN_SetScanParams(IntPtr hScanner,ref SCAN_PARAMS pParams);

        [DllImport("ScanDLL.dll", EntryPoint = "SCAN_GetPrefixSuffix", SetLastError = true)]
        private static extern E_SCN_CODE _SCAN_GetPrefixSuffix(IntPtr hScanner, out SCAN_PREFIX_SUFFIX pParams);

        [DllImport("ScanDLL.dll", EntryPoint = "SCAN_SetPrefixSuffix", SetLastError = true)]
        private static extern E_SCN_CODE _SCAN_SetPrefixSuffix(IntPtr hScanner,ref SCAN_PREFIX_SUFFIX pParams);
 
        [DllImport("ScanDLL.dll", EntryPoint = "SCAN_GetSerialNumber", SetLastError = true)]
        private static extern E_SCN_CODE _SCAN_GetSerialNumber(IntPtr hScanner, out SCAN_SERIAL_NUMBER pSerial);

        [DllImport("ScanDLL.dll", EntryPoint = "SCAN_GetReaderParams", SetLastError = true)]
        private static extern E_SCN_CODE _SCAN_GetReaderParams(IntPtr hScanner, IntPtr pParams);

        [DllImport("ScanDLL.dll", EntryPoint = "SCAN_SetReaderParams", SetLastError = true)]
        private static extern E_SCN_CODE _SCAN_SetReaderParams(IntPtr hScanner, IntPtr pParams);
 
        /// <summary>
        /// Two-phase call: with a zero buffer pointer it reports the byte count needed through
        /// pcbSettings, which SCAN_GetSettings uses to size the real buffer.
        /// </summary>
        [DllImport("ScanDll.dll", EntryPoint = "SCAN_GetSettings")]
        private static extern E_SCN_CODE _SCAN_GetSettings(IntPtr hScanner, GROUP_IDENTIFIER groupId, PARAMETER_IDENTIFIER paramId, IntPtr pSettings, ref uint pcbSettings);

        [DllImport("ScanDll.dll", EntryPoint = "SCAN_SetSettings")]
        private static extern E_SCN_CODE _SCAN_SetSettings(IntPtr hScanner, IntPtr pSettings, uint cbSettings);

        [DllImport("ScanDll.dll", EntryPoint = "SCAN_SetCPLSettingsToMySettings")]
        private static extern E_SCN_CODE _SCAN_SetCPLSettingsToMySettings(IntPtr hScanner);

        /// <summary>
        /// Returns the identifier directly, not a status code. If this export cannot be called,
        /// SCAN_GetScannerID falls back to version info.
        /// </summary>
        [DllImport("ScanDll.dll", EntryPoint = "SCAN_GetScannerID")]
        private static extern SCANNER_IDENTIFIER _SCAN_GetScannerID(IntPtr hScanner);

        #endregion

        #region Constants

        /// <summary>
        /// Default data capacity for a SCAN_BUFFER. The header size is added on top, so the default
        /// block is 8320 + 36 = 8356 bytes.
        /// </summary>
        public const int Max_DATA = 8320;
        public const int MAX_SERIAL_NUMBER = 256;
        public const int MAX_REVISION = 32;
        public const int MAX_PATH = 260;
        public const int MAX_PREFIX_SUFFIX = 64;
        public const int NUM_DECODER_SPECIFIC_BYTES = 20;
        /// <summary>
        /// Element count of DECODERARRAY.arDecoders. A managed array marshaled into a ByValArray
        /// field must have exactly this many elements.
        /// </summary>
        public const int MAX_DECODERS = 256;

        #endregion 

        #region Enums
        #region E_SCN_CODE
        /// <summary>
        /// Native status codes: zero is SUCCESS and every error sits in the 0xA0000001 to
        /// 0xA0000042 range. Callers compare against SUCCESS rather than checking for nonzero bits.
        /// </summary>
        public enum E_SCN_CODE : uint
        {
            SUCCESS				        = 0x00000000,
            NOTENOUGHMEMORY             = 0xA0000001,
            INVALIDDVCCONTEXT           = 0xA0000002,
            INVALIDOPENCONTEXT          = 0xA0000003,
            NOTINITIALIZED              = 0xA0000004,
            CANTSTARTDEVICE             = 0xA0000005,
            NOTSTARTED                  = 0xA0000006,
            ALREADYSTARTED              = 0xA0000007,
            NOTENABLED                  = 0xA0000008,
            ALREADYENABLED              = 0xA0000009,
            INVALIDIOCTRL               = 0xA000000A,
            NULLPTR                     = 0xA000000B,
            INVALIDARG                  = 0xA000000C,
            BUFFERSIZEIN                = 0xA000000D,
            BUFFERSIZEOUT               = 0xA000000E,
            INVALIDHANDLE               = 0xA000000F,
            INVALIDPARAM                = 0xA0000010,
            CREATEEVENT                 = 0xA0000011,
            CREATETHREAD                = 0xA0000012,
            READCANCELLED               = 0xA0000013,
            READTIMEOUT                 = 0xA0000014,
            READNOTPENDING              = 0xA0000015,
            READPENDING                 = 0xA0000016,
            BUFFERTOOSMALL				= 0xA0000017,
            NOTSUPPORTED                = 0xA0000018,
            EXCEPTION		            = 0xA0000019,
            WIN32ERROR                  = 0xA000001A,
            ALREADYINUSE                = 0xA000001B,
            NOTINUSE                    = 0xA000001C,
            INVALIDSCANDLL              = 0xA000001D,
            NODATA                      = 0xA000001E,
            WAITTIMEOUT                 = 0xA000001F,
            SWTRIGGER_DISABLED          = 0xA0000020,
            WRITE_ERROR                 = 0xA0000021,
            CANTSHUTDOWNDEVICE          = 0xA0000022,
            DEVICEBUSY                  = 0xA0000023,

            ERRORUNKNOWN				= 0xA0000042
        }
        #endregion

        #region PARAMETER_IDENTIFIER
        /// <summary>
        /// Values after Enable are assigned implicitly in declaration order, so CodeMark is 2,
        /// ReportCheckDigit 8 and StartStopTran 9. Inserting or reordering a member shifts every
        /// later value sent to SCAN_GetSettings and SCAN_SetSettings.
        /// </summary>
        public enum PARAMETER_IDENTIFIER : ushort
        {
            All = 0x00,

            // DECODER_PARAMS
            Enable = 0x01,
            CodeMark,
            VerifyCheckDigit,
            L1,
            L2,
            L3,
            LengthMode,
            ReportCheckDigit,

            // DECODER_UPC_PARAMS
            StartStopTran,
            ClsiEditing,

            // DECODER_CODE128_PARAMS
            Concatenation,

            // DECODER_CONCAT_PARAMS
            ConcatenationMode,

            // DECODER_MSI_PARAMS
            UDSI,

            // DECODER_UPCA_PARAMS
            ConvertToUPCA,

            // UPC_EAN_BOOKLAND_PARAMS
            Preamble,

            // DECODER_CODABAR_PARAMS
            NotisEditing,

            // DECODER_CODE39_PARAMS
            Code32Prefix,
            ConvertToCode32,

            // DECODER_D2OF5_PARAMS
            CheckDigits,

            // DECODER_EAN8_PARAMS
            ConvertToEAN13,

            // DECODER_CODE93_PARAMS
            FullAscii,

            // DECODER_I2OF5_PARAMS
            CheckDigitVerification,

            // DECODER_AZTEC
            AztecEAN128Emulation,
            AztecRunes,

            // DECODER_PDF417_PARAMS
            StructuredAppend,
            StructAppendHeaderTrans,

            // DECODER_QR_PARAMS
            AcceptedStartChar,

            // DECODER_RSS_PARAMS
            ReadingRange,
            ReadingTolerance,

            // DECODER_VARIOUS_PARAMS
            Unconventional,

            // DECODER_DATAMATRIX_PARAMS
            OutputMode,

            // Decoder parameters
            GS1_128_Identifier,
            GTINProcessing,
            FNC1SepChar,
            MirroredLabels,
            NumberSystem,

            // UPC/EAN parameters
            ISBNConvertion,
            ISMNConvertion,
            ISSNConvertion,
            UPC_EAN_Bookland,
            UPC_EAN_Coupon,
            UPC_EAN_RetryCount,
            UPC_EAN_SecurityLevel,
            UPC_EAN_SupplementalMode,
            UPC_EAN_RequireAddOnDigits,
            UPC_EAN_EnableAddOnDigits2,
            UPC_EAN_EnableAddOnDigits5,
            UPC_EAN_AddOnDigitsSecurity,

            // GS1 parameters
            Composite_UCC_128_Emulation,
            Composite_LinearOnly,

            // Code parameters
            CompositeMessageDecoding,
            IrregularPDF,
            Code128Emulation,
            Format,

            // Decoder parameters BEHAV_BIT_MASK
            LinearOnly,
            ECISecurity,
            Redundancy,
            EnableEAN128,
            EnableISBT128,

            // Process ID type values
            CodeIdType,

            // Laser settings
            LinearSecurityLevel,

            ScanDuration,
            AimerFlashing,
            IlluminationLevel,

            // Beep settings
            DecodeWaveFile,
            EndWaveFile,
            StartWaveFile,

            // SCAN_PREFIX_SUFFIX
            Prefix,
            Suffix,
            
            // Beeper
            PlaySounds,

            UPCAPreambleFix,

            // For laser
            BidirRedundancy,

            // Narrow beam
            NarrowBeam,

            // Aim duration
            AimDuration,

            MinLength,
            MaxLength,

            // Imager parameters
            CenterDecoding,
            CenterDecodingTolerance,
            SameTimeout,
            DifferentTimeout,
            ImageDecodeMode,
            LightingGoal,
            Initial1DSearchArea,
            AECArea,
            CenterPosition,

            // Symbol only
            Damaged1DCodes,
            ExtensiveSearch,
            MaxLightingAndExposure,
            ShutterSpeedFixed,
            ShutterSpeedMin,
            ShutterSpeedMax,

            MaxicodeMode0,
            PIC_MaxicodeMode0Header,
            Model1Control,

            // Symbol only
            InverseVideo,
            MicroQREnable
        }
        #endregion

        #region GROUP_IDENTIFIER
        /// <summary>
        /// Decoder group values from 0x30 up to DECODER_CODE128 are implicit in order, ending at
        /// 0x3C, and match the LABELTYPE_IDENTIFIER values. From DECODER_PDF417 onward each value
        /// is explicit. The 16-bit size matches the group field of a settings record.
        /// </summary>
        public enum GROUP_IDENTIFIER : ushort
        {
            GID_All = 0,

            DECODER_UPCE0 = 0x30,
            DECODER_UPCE1,
            DECODER_UPCA,
            DECODER_MSI,
            DECODER_EAN8,
            DECODER_EAN13,
            DECODER_CODABAR,
            DECODER_CODE39,
            DECODER_D2OF5,
            DECODER_I2OF5,
            DECODER_CODE11,
            DECODER_CODE93,
            DECODER_CODE128,
            DECODER_PDF417 = 0x40,
            DECODER_TRIOPTIC39 = 0x42,
            DECODER_MICROPDF = 0x45,
            DECODER_MACROPDF = 0x47,
            DECODER_MAXICODE = 0x48,
            DECODER_DATAMATRIX = 0x49,
            DECODER_QRCODE = 0x4A,
            DECODER_MACROMICROPDF = 0x4B,
            DECODER_RSS14 = 0x4C,
            DECODER_RSSLIM = 0x4D,
            DECODER_RSSEXP = 0x4E,
            DECODER_POINTER = 0x50,
            DECODER_IMAGE = 0x51,
            DECODER_SIGNATURE = 0x52,
            DECODER_WEBCODE = 0x54,
            DECODER_CUECODE = 0x55,
            DECODER_COMPOSITE_AB = 0x56,
            DECODER_COMPOSITE_C = 0x57,
            DECODER_TLC39 = 0x58,

            DECODER_USPOSTNET = 0x61,
            DECODER_USPLANET = 0x62,
            DECODER_UKPOSTAL = 0x63,
            DECODER_JAPPOSTAL = 0x64,
            DECODER_AUSPOSTAL = 0x65,
            DECODER_DUTCHPOSTAL = 0x66,
            DECODER_CANPOSTAL = 0x67,

            DECODER_CHINESE_2OF5 = 0x70,
            DECODER_AZTEC = 0x71,
            DECODER_CODABLOCKA = 0x72,
            DECODER_GS1_128 = 0x73,
            DECODER_ISBT128 = 0x74,
            DECODER_KORPOST = 0x75,
            DECODER_M2OF5 = 0x76,
            DECODER_MULTICODE = 0x77,
            DECODER_PLESSEY = 0x78,
            DECODER_S2OF5 = 0x79,
            DECODER_TELEPEN = 0x7A,
            DECODER_CODABLOCKF = 0x7B,
            DECODER_CODE16K = 0x7C,
            DECODER_SWEDENPOST = 0x7D,
            DECODER_CODE49 = 0x7E,
            DECODER_INFOMAIL = 0x7F,
            DECODER_INTELMAIL = 0x80,

            DECODER_UNKNOWN = 0xFF,

            // Common settings
            COMMON_UPC_EAN = 0x132,
            COMMON_CODE128_GS1_ISBT = 0x13C,
            COMMON_COMPOSITE_ABC = 0x156,

            // Reader settings
            DEVICE_PARAMETERS = 0x200
        }
        #endregion

        #region LABTTYPR_IDENTIFIER
        /// <summary>
        /// Label type read from offset 16 of a scan header. Several values are shared by two names,
        /// so converting such a value to text may produce either name.
        /// </summary>
        public enum LABELTYPE_IDENTIFIER : uint
        {
	        UPCE0				= 0x30,
	        UPCE1				= 0x31,
	        UPCA				= 0x32,
	        MSI					= 0x33,
	        EAN8				= 0x34,
	        EAN13				= 0x35,
	        CODABAR				= 0x36,
	        CODE39				= 0x37,
	        D2OF5				= 0x38,
	        I2OF5				= 0x39,
	        CODE11				= 0x3A,
	        CODE93				= 0x3B,
	        CODE128				= 0x3C,
	        IATA2OF5		    = 0x3e,
	        EAN128              = 0x3f,
	        PDF417				= 0x40,
            ISBT128				= 0x41,
	        TRIOPTIC39			= 0x42,
	        COUPON              = 0x43,
	        BOOKLAND            = 0x44,
	        MICROPDF			= 0x45,
	        CODE32              = 0x46,
            MACROPDF            = 0x47,
            MAXICODE            = 0x48,
            DATAMATRIX          = 0x49,
            QRCODE              = 0x4A,
            MACROMICROPDF       = 0x4B,
            RSS14               = 0x4C,
            RSSLIM              = 0x4D,
            RSSEXP              = 0x4E,
            IMAGE		        = 0x51,
	        SIGNATURE			= 0x52,
	        WEBCODE	            = 0x54,
	        CUECODE 		    = 0x55,
	        COMPOSITE_AB 		= 0x56,
	        COMPOSITE_C 		= 0x57,
            TLC39               = 0x58,
	        USPOSTNET			= 0x61,
	        USPLANET			= 0x62,
	        UKPOSTAL			= 0x63,
	        JAPPOSTAL			= 0x64,
	        AUSPOSTAL			= 0x65,
	        DUTCHPOSTAL 		= 0x66,
	        CANPOSTAL 			= 0x67,
	        /// <summary>
	        /// DUTCHPOST and CANPOST share their values with DUTCHPOSTAL and CANPOSTAL, so
	        /// comparisons treat each pair as the same label type.
	        /// </summary>
	        DUTCHPOST 			= 0x66,
	        CANPOST 			= 0x67,
	        CHINESE_2OF5		= 0x70,
	        AZTEC						= 0x71,
	        CODABLOCKA					= 0x72,
	        GS1_128 	        = 0x73,
	        KORPOST						= 0x75,
	        M2OF5						= 0x76,
	        MULTICODE				    = 0x77,
	        PLESSEY						= 0x78,
	        S2OF5 						= 0x79,
	        TELEPEN 					= 0x7A,
	        CODABLOCKF					= 0x7B,
	        CODE16K 					= 0x7C,
	        SWEDENPOST					= 0x7D,
	        CODE49 						= 0x7E,
	        INFOMAIL					= 0x7F,
	        INTELMAIL					= 0x80,
        	
	        UNKNOWN				        = 0xFF,
        }
        #endregion

        #region READER_TYPE
        public enum READER_TYPE : uint
        {
	        LASER						= 0x00000000,
	        IMAGER						= 0x00000001
        }
        #endregion

        #region SCAN_TYPE
        public enum SCAN_TYPE : uint
        {
	        TRIGGER						= 0x00000000,
	        MONITOR						= 0x00000001
        }
        #endregion

        #region SETTING_TYPE
        /// <summary>
        /// Type code stored in byte 6 of each settings record. It decides where the value sits and
        /// how large the record is; ST_UNKNOWN has no value and a computed size of 0.
        /// </summary>
        public enum SETTING_TYPE : byte
        {
	        ST_UNKNOWN					= 0x00,
	        ST_BYTE						= 0x01,
	        ST_WORD						= 0x02,
	        ST_DWORD					= 0x03,
	        ST_STRING					= 0x04,
	        ST_WSTRING					= 0x05
        }
        #endregion

        #region SCANNER_IDENTIFIER
        public enum SCANNER_IDENTIFIER : uint
        {
            UNKNOWN = 0,
            IntermecEA31,
            SymbolSE955
        }
        #endregion

        #endregion

        #region Structs
        #region SCAN_VERSION_INFO
        /// <summary>
        /// Default sequential layout is used for the native version record. szDecoderRev must hold
        /// exactly MAX_REVISION bytes. In a default-constructed instance, such as the one returned
        /// after a failed call, the array is null.
        /// </summary>
        public struct SCAN_VERSION_INFO
        {
            public UInt32 dwReserved;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=MAX_REVISION)]
            public byte[] szDecoderRev;
            public byte   cBoardType;
            public byte   EngineCode;
            public UInt32 dwDriverMajor;
            public UInt32 dwDriverMinor;
            public UInt32 dwDriverBuild;
            public UInt32 dwScanDllMajor;
            public UInt32 dwScanDllMinor;
            public UInt32 dwScanDllBuild;

            /// <summary>
            /// Decodes szDecoderRev up to its first zero byte, or all 32 bytes if none is zero. For
            /// example, bytes '1','.','2',0,… yield "1.2". It throws if szDecoderRev is null.
            /// </summary>
            public string DecoderRev
            {
                get
                {
                    int i;
                    for (i = 0; i < MAX_REVISION; i++)
                    {
                        if (szDecoderRev[i] == 0) break;
                    }
                    return System.Text.Encoding.ASCII.GetString(szDecoderRev,0,i);
                }
            }
        }
        #endregion

        #region SCAN_SERIAL_NUMBER
        /// <summary>
        /// Fixed-size serial number record whose byte array holds MAX_SERIAL_NUMBER (256) bytes.
        /// </summary>
        public struct SCAN_SERIAL_NUMBER
        {
            public UInt32 dwReserved;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=MAX_SERIAL_NUMBER)]
            public byte[] szSerialNumber;
            public string SerialNumber
            {
                get
                {
                    // Decodes all 256 bytes without looking for a terminator. Zero padding bytes
                    // therefore appear as '\0' characters at the end of the returned string.
                    return System.Text.Encoding.ASCII.GetString(szSerialNumber,0,MAX_SERIAL_NUMBER);
                }
            }
        }
        #endregion

        #region SCAN_PREFIX_SUFFIX
        /// <summary>
        /// Prefix and suffix are stored as fixed 64-byte arrays plus explicit byte counts. The
        /// getters decode only the first dwPrefixBytes or dwSuffixBytes bytes, so the arrays need
        /// no terminator.
        /// </summary>
        public struct SCAN_PREFIX_SUFFIX
        {
            public UInt32 dwReserved;
            [MarshalAs (UnmanagedType.ByValArray, SizeConst=MAX_PREFIX_SUFFIX)]
            byte[] _prefix;
            UInt32 dwPrefixBytes;
            [MarshalAs (UnmanagedType.ByValArray, SizeConst=MAX_PREFIX_SUFFIX)]
            byte[] _suffix;
            UInt32 dwSuffixBytes;

            public String prefix
            {
                get
                {
                    return System.Text.Encoding.ASCII.GetString(_prefix,0,(int)dwPrefixBytes);
                }
                set
                {
                    // The count is taken from the ASCII byte count of the new value. For example,
                    // "AB" sets dwPrefixBytes to 2.
                    dwPrefixBytes = (UInt32)System.Text.Encoding.ASCII.GetByteCount(value);
                    // A fresh full-length array is allocated because the marshaler needs exactly
                    // MAX_PREFIX_SUFFIX elements. A value longer than 64 bytes makes CopyTo throw.
                    _prefix = new byte[MAX_PREFIX_SUFFIX];
                    System.Text.Encoding.ASCII.GetBytes(value).CopyTo(_prefix,0);
                }
            }
            public String suffix
            {
                get
                {
                    return System.Text.Encoding.ASCII.GetString(_suffix,0,(int)dwSuffixBytes);
                }
                set
                {
                    // Same scheme as prefix: the count is set first, then a fresh 64-byte array
                    // receives the bytes. A value over 64 bytes throws in CopyTo.
                    dwSuffixBytes = (UInt32)System.Text.Encoding.ASCII.GetByteCount(value);
                    _suffix = new byte[MAX_PREFIX_SUFFIX];
                    System.Text.Encoding.ASCII.GetBytes(value).CopyTo(_suffix,0);
                }
            }
        }
        #endregion

        #region STRUCTURED_SETTING
        /// <summary>
        /// One settings entry identified by the group and parameter pair. value holds a boxed byte
        /// for ST_BYTE, UInt16 for ST_WORD, UInt32 for ST_DWORD, or a string. ExtractSetting
        /// produces exactly these types, and MarshalAllSettings unboxes them by exact type.
        /// </summary>
        public class STRUCTURED_SETTING
        {
            public GROUP_IDENTIFIER groupId;
            public PARAMETER_IDENTIFIER paramId;
            public SETTING_TYPE paramType;
            public object value;
            public STRUCTURED_SETTING Clone()
            {
                STRUCTURED_SETTING newSetting = new STRUCTURED_SETTING();
                newSetting.groupId = groupId;
                newSetting.paramId = paramId;
                newSetting.paramType = paramType;
                // The numeric types are boxed value types, so assigning copies them. For
                // ST_UNKNOWN or any other type, value is left null in the copy.
                switch (paramType)
                {
                    case SETTING_TYPE.ST_WORD :
                    case SETTING_TYPE.ST_DWORD :
                    case SETTING_TYPE.ST_BYTE     : newSetting.value=value;break;
                    case SETTING_TYPE.ST_STRING   :
                    // String.Clone returns the same instance. Both objects then refer to one
                    // immutable string.
                    case SETTING_TYPE.ST_WSTRING  : newSetting.value=((String)value).Clone();break;
                }
                return newSetting;
            }
        }
        #endregion

        #region CODABAR_PARAMS
        public struct CODABAR_PARAMS
        {
            public UInt32 bClsiEditing;
            public UInt32 bNotisEditing;
        }
        #endregion

        #region CODE11_PARAMS
        enum CODE11_CHECKDIGIT_COUNT
        {
            NO_CHECK_DIGIT = 0,
            ONE_CHECK_DIGIT = 1,
            TWO_CHECK_DIGIT = 2
        }

        public struct CODE11_PARAMS
        {
            public UInt32 dwCheckDigitCount;
            public UInt32 bReportCheckDigit;
        }


        #endregion

        #region CODE128_PARAMS
        public struct CODE128_PARAMS
        {
            public UInt32 bEAN128;
            public UInt32 bISBT128;
        }
        #endregion

        #region CODE39_PARAMS
        public struct CODE39_PARAMS
        {
            public UInt32 bVerifyCheckDigit;
            public UInt32 bReportCheckDigit;
            public UInt32 bFullAscii;
            public UInt32 bConvertToCode32;
            public UInt32 bCode32Prefix;
        }
        #endregion

        #region CODE93_PARAMS
        public struct CODE93_PARAMS
        {
            public UInt32 bRedundancy;
        }
        #endregion

        #region CODE_ID_TYPE
        enum CODE_ID_TYPE
        {
            NONE = 0x00,
            AIM = 0x01,
            SYMBOL = 0x02,
            /// <summary>
            /// SYMBOL and CODEMARK share the value 0x02, so they are interchangeable names.
            /// </summary>
            CODEMARK = 0x02,
            USDI = 0x03
        }
        #endregion

        #region D2OF5_PARAMS
        public struct D2OF5_PARAMS
        {
            public UInt32 bRedundancy;
        }
        #endregion

        #region DECODERARRAY
        /// <summary>
        /// Fixed-size decoder list exchanged with the enabled/supported decoder calls. arDecoders
        /// must contain exactly MAX_DECODERS bytes when passed to SCAN_SetEnabledDecoders.
        /// </summary>
        public struct DECODERARRAY
        {
            public uint dwReserved;
            public uint dwCount;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=MAX_DECODERS)]
            public byte[] arDecoders;
        }
        #endregion

        #region DECODER_PARAMS
        /// <summary>
        /// Managed view of the decoder parameter block; it is never marshaled as a whole.
        /// SCAN_GetDecoderParams and SCAN_SetDecoderParams read and write its fields at 4-byte
        /// slots 0 to 3, with dec_specific being one of the decoder structs stored from byte 16.
        /// </summary>
        public struct DECODER_PARAMS
        {
            public UInt32 dwReserved;
            public byte cDecoder;
            public UInt32 dwMinLength;
            public UInt32 dwMaxLength;
            public Object dec_specific;
        }
        #endregion

        #region EAN8_PARAMS
        public struct EAN8_PARAMS
        {
            public UInt32 bConvertToEAN13;
        }
        #endregion

        #region I2OF5
        enum I2OF5_VERIFYCHECKDIGIT_TYPE
        {
            NO_CHECK_DIGIT = 0,
            USS_CHECK_DIGIT = 1,
            OPCC_CHECK_DIGIT = 2
        }

        public struct I2OF5_PARAMS
        {
            public UInt32 dwVerifyCheckDigit;
            public UInt32 bReportCheckDigit;
            public UInt32 bConvertToEAN13;
        }
        #endregion

        #region LASER_SPECIFIC
        public struct LASER_SPECIFIC
        {
            public uint dwReserved;
	        public uint dwAimDuration;
	        public uint bNarrowBeam;
	        public uint bBidirRedundancy;
	        public uint dwLinearSecurityLevel;
        }
        #endregion

        #region LINEAR_SECURITY_LEVEL
        public enum LINEAR_SECURITY_LEVEL
        {
            SHORT_OR_CODABAR = 1,
            ALL_TWICE = 2,
            LONG_AND_SHORT = 3,
            ALL_THRICE = 4
        }
        #endregion

        #region IMAGER_SPEFIC
        public struct IMAGER_SPECIFIC
        {
            public UInt32 dwReserved;
        }
        #endregion

        #region MSI
        enum MSI_CHECKDIGITS
        {
            ONE_CHECK_DIGIT = 0,
            TWO_CHECK_DIGIT = 1
        }

        enum MSI_CHECKDIGIT_MODE
        {
            CHKDGT_MOD_11_10 = 0,
            CHKDGT_MOD_10_10
        }

        public struct MSI_PARAMS
        {
            public UInt32 dwCheckDigits;
            public UInt32 dwCheckDigitScheme;
            public UInt32 bReportCheckDigit;
        }
        #endregion

        #region READER_PARAMS
        /// <summary>
        /// Managed view of the reader parameter block. dwReserved and dwReaderType occupy bytes 0
        /// and 4. ReaderSpecific holds a LASER_SPECIFIC or IMAGER_SPECIFIC copied from byte 8
        /// onward, chosen by dwReaderType.
        /// </summary>
        public struct READER_PARAMS
        {
            public UInt32 dwReserved;
            public READER_TYPE dwReaderType;
            public Object ReaderSpecific;
        }
        #endregion
        #region SCAN_PARAMS
        /// <summary>
        /// The Unicode CharSet makes each ByValTStr field an inline block of MAX_PATH UTF-16
        /// characters, 520 bytes each. With the four 4-byte fields the struct is 16 + 3 × 520 =
        /// 1576 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        public struct SCAN_PARAMS
        {
            public UInt32 dwReserved;
            public UInt32 dwScanDuration;
            public UInt32 dwCodeIdType;
            public UInt32 bPlaySounds;
            /// <summary>
            /// ByValTStr stores the string inline. A longer string is cut to fit the 260-character
            /// field including its terminator.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MAX_PATH)]
            public String szStartWaveFile;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MAX_PATH)]
            public String szDecodeWaveFile;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MAX_PATH)]
            public String szEndWaveFile;
        }
        #endregion

        #region SUPPLEMENTALS_MODE
        enum SUPPLEMENTALS_MODE
        {
            NONE = 0,
            ALWAYS = 1,
            AUTO = 2
        }
        #endregion

        #region SYSTEMTIME
        /// <summary>
        /// Mirrors the Win32 SYSTEMTIME layout: eight 16-bit fields, 16 bytes. It sits at byte 20
        /// of a scan header.
        /// </summary>
        public struct SYSTEMTIME
        {
            public UInt16 wYear;
            public UInt16 wMonth;
            public UInt16 wDayOfWeek;
            public UInt16 wDay;
            public UInt16 wHour;
            public UInt16 wMinute;
            public UInt16 wSecond;
            public UInt16 wMilliseconds;
        }
	#endregion

        #region UPCA_PARAMS
        public struct UPCA_PARAMS
        {
            public UInt32 bReportCheckDigit;
            public UInt32 dwPreamble;
        }
        #endregion

        #region UPCE0_PARAMS
        public struct UPCE0_PARAMS
        {
            public UInt32 bReportCheckDigit;
            public UInt32 dwPreamble;
            public UInt32 bConvertToUPCA;
        }
        #endregion

        #region UPCE1_PARAMS
        public struct UPCE1_PARAMS
        {
            public UInt32 bReportCheckDigit;
            public UInt32 dwPreamble;
            public UInt32 bConvertToUPCA;
        }
        #endregion

        #region UPCEAN_PREAMBLE
        enum UPCEAN_PREAMBLE
        {
	        NONE					= 0x00,
	        SYSTEM_CHAR				= 0x01,
	        COUNTRY_AND_SYSTEM_CHARS= 0x02
        }
        #endregion

        #region UPCEAN_SECURITY
        enum UPCEAN_SECURITY
        {
	        NONE					= 0,
	        AMBIGUOUS				= 1,
	        ALL						= 2
        }
        #endregion

        #region UPC_EAN_PARAMS
        public struct UPC_EAN_PARAMS
        {
	        public UInt32 dwReserved;
	        public UInt32 dwSecurityLevel;
	        public UInt32 dwSupplementalMode;
	        public UInt32 dwRetryCount;
	        public UInt32 bBookland;
	        public UInt32 bCoupon;
        }
        #endregion

        #endregion

        #region Wrapper

        #region SCAN_Open
        /// <summary>
        /// Returns the new handle through the out parameter. This handle must be passed to all
        /// other calls and finally to SCAN_Close.
        /// </summary>
        public static E_SCN_CODE SCAN_Open(out IntPtr hScanner)
        {
            E_SCN_CODE retval = E_SCN_CODE.SUCCESS;
            IntPtr handle = IntPtr.Zero;
            try
            {
                retval = _SCAN_Open(ref handle);
            }
            catch
            {
                retval = E_SCN_CODE.NOTSUPPORTED;
            }
            finally
            {
                // Assigned in finally so the out parameter is set on every path. If the native
                // call threw before writing it, the caller receives IntPtr.Zero.
                hScanner = handle;
            }
            return retval;
        }
        #endregion

        #region SCAN_Close
        public static E_SCN_CODE SCAN_Close(IntPtr hScanner)
        {
            E_SCN_CODE retval = E_SCN_CODE.SUCCESS;
            try
            {
                // Any managed exception during the native call, such as DllNotFoundException or
                // EntryPointNotFoundException, is reported as NOTSUPPORTED. The same pattern is
                // repeated by every wrapper below.
                retval = _SCAN_Close(hScanner);
            }
            catch
            {
                retval = E_SCN_CODE.NOTSUPPORTED;
            }
            return retval;
        }
        #endregion

        #region SCAN_GetVersionInfo
        /// <summary>
        /// Copies the native version record into pScanVersionInfo. SCAN_GetScannerID also relies on
        /// this wrapper as its fallback.
        /// </summary>
        public static E_SCN_CODE SCAN_GetVersionInfo(IntPtr hScanner, out SCAN_VERSION_INFO pScanVersionInfo)
        {
            E_SCN_CODE retval = E_SCN_CODE.SUCCESS;
            try
            {
                retval = _SCAN_GetVersionInfo(hScanner, out pScanVersionInfo);
            }
            catch
            {
                retval = E_SCN_CODE.NOTSUPPORTED;
                // The out parameter must be assigned on the exception path too. The default struct
                // has null arrays, so DecoderRev cannot be read from it.
                pScanVersionInfo = new SCAN_VERSION_INFO();
            }
            return retval;
        }
        #endregion

        #region SCAN_UseControlPanelConfiguration
        public static E_SCN_CODE SCAN_UseControlPanelConfiguration(IntPtr hScanner,bool bEnable)
        {
            E_SCN_CODE retval = E_SCN_CODE.SUCCESS;
            try
            {
                retval = _SCAN_UseControlPanelConfiguration(hScanner,bEnable);
            }
            catch
            {
                retval = E_SCN_CODE.NOTSUPPORTED;
            }
            return retval;
        }
        #endregion

        #region SCAN_EnableScanning
        public static E_SCN_CODE SCAN_EnableScanning(IntPtr hScanner,bool bEnable)
        {
            E_SCN_CODE retval = E_SCN_CODE.SUCCESS;
            try
            {
                retval = _SCAN_EnableScanning(hScanner,bEnable);
            }
            catch
            {
                retval = E_SCN_CODE.NOTSUPPORTED;
            }
            return retval;
        }
        #endregion

        #region SCAN_EnableSoftTrigger
        public static E_SCN_CODE SCAN_EnableSoftTrigger(IntPtr hScanner,bool bEnable)
        {
            E_SCN_CODE retval = E_SCN_CODE.SUCCESS;
            try
            {
                retval = _SCAN_EnableSoftTrigger(hScanner,bEnable);
            }
            catch
            {
                retval = E_SCN_CODE.NOTSUPPORTED;
            }
            return retval;
        }
        #endregion

        #region SCAN_AllocateBuffer
        /// <summary>
        /// Returns IntPtr.Zero when the native call throws, and the exception is discarded.
        /// SCAN_BUFFER treats a zero result as an allocation failure.
        /// </summary>
        public static IntPtr SCAN_AllocateBuffer(uint dwSize)
        {
            IntPtr retval = IntPtr.Zero;
            try
            {
                retval = _SCAN_AllocateBuffer(dwSize);
            }
            catch
            {
            }
            return retval;
        }
        #endregion

        #region SCAN_DeallocateBuffer
        /// <summary>
        /// Exceptions are swallowed here because this is also called from the SCAN_BUFFER
        /// finalizer, where an escaping exception would end the process.
        /// </summary>
        public static void SCAN_DeallocateBuffer(IntPtr pScanBuffer)
        {
            try
            {
                _SCAN_DeallocateBuffer(pScanBuffer);
            }
            catch
            {
            }
        }
        #endregion

        #region SCAN_BUFFER
        /// <summary>
        /// Owns one unmanaged block laid out as a 36-byte SCAN_HEADER followed by the label data.
        /// The read wrappers hand its pointer to the native side, and the properties decode the
        /// header afterwards. The block is released only by the finalizer.
        /// </summary>
        public class SCAN_BUFFER
        {
            IntPtr buffer;

            private void AllocateOurBuffer(UInt32 MaxData)
            {
                // Size is the requested data capacity plus Marshal.SizeOf(SCAN_HEADER). Five
                // 4-byte fields and a 16-byte SYSTEMTIME give 36 bytes, so a request of 100
                // allocates 136.
                buffer = SCAN_AllocateBuffer(MaxData + (UInt32)Marshal.SizeOf(typeof(SCAN_HEADER)));
                if (buffer == IntPtr.Zero)
                {
                    throw (new Exception("Out of memory."));
                }
            }

            /// <summary>
            /// Field order fixes the byte offsets the properties use: dwStatus at 0, dwDataBuffSize
            /// 4, dwOffsetDataBuff 8, dwDataLength 12, dwLabelType 16, TimeStamp 20.
            /// </summary>
            private struct SCAN_HEADER
            {
                public UInt32 dwStatus;
                public UInt32 dwDataBuffSize;
                public UInt32 dwOffsetDataBuff;
                public UInt32 dwDataLength;
                public UInt32 dwLabelType;
                public SYSTEMTIME TimeStamp;
            }

            public SCAN_BUFFER()
            {
                AllocateOurBuffer(Max_DATA);
            }

            public SCAN_BUFFER(UInt32 MaxData)
            {
                AllocateOurBuffer(MaxData);
            }

            /// <summary>
            /// Runs only when the garbage collector finalizes the object. If the native side fills
            /// the block after a read call returns, the SCAN_BUFFER must stay referenced until
            /// then.
            /// </summary>
            ~SCAN_BUFFER()
            {
                if (buffer != IntPtr.Zero) ScanBarcode.SCAN_DeallocateBuffer(buffer);
            }

            public IntPtr Buffer
            {
                get
                {
                    return buffer;
                }
            }
            public E_SCN_CODE Status
            {
                get
                {
                    // Status of the last read stored in the header's first field. ByteData and
                    // Data return null unless it is SUCCESS.
                    return (E_SCN_CODE)Marshal.ReadInt32(buffer, 0);
                }
            }
            public UInt32 dwDataLength
            {
                get
                {
                    return (UInt32)Marshal.ReadInt32(buffer, 12);
                }
            }
            public LABELTYPE_IDENTIFIER LabelType
            {
                get
                {
                    return (LABELTYPE_IDENTIFIER)Marshal.ReadInt32(buffer, 16);
                }
            }
            public DateTime TimeStamp
            {
                get
                {
                    // Copies the whole header to reach the SYSTEMTIME at byte 20. The DateTime
                    // constructor throws if the stored fields are out of range, for example a
                    // month or day of zero.
                    SCAN_HEADER ScanHeader = (SCAN_HEADER)Marshal.PtrToStructure(buffer,
                       typeof(SCAN_HEADER));
                    return new System.DateTime(ScanHeader.TimeStamp.wYear,
                       ScanHeader.TimeStamp.wMonth, ScanHeader.TimeStamp.wDay,
                       ScanHeader.TimeStamp.wHour, ScanHeader.TimeStamp.wMinute,
                       ScanHeader.TimeStamp.wSecond, ScanHeader.TimeStamp.wMilliseconds);
                }
            }
            public Byte[] ByteData
            {
                get
                {
                    if (Status != E_SCN_CODE.SUCCESS) return null;
                    // The data start is the block address plus the offset stored at byte 8. With
                    // an offset of 36 and a length of 13, for example, the 13 bytes starting 36
                    // bytes into the block are copied out.
                    IntPtr pBufferData = new IntPtr(((IntPtr)buffer).ToInt32() + Marshal.ReadInt32(buffer, 8));
                    Byte[] byteArray = new Byte[dwDataLength];
                    Marshal.Copy(pBufferData, byteArray, 0, (int)dwDataLength);
                    return byteArray;
                }
            }
            public String Data
            {
                get
                {
                    if (Status != E_SCN_CODE.SUCCESS) return null;
                    Byte[] byteArray = ByteData;
                    // ASCII decoding turns every byte above 0x7F into '?'. Use ByteData when the
                    // raw bytes matter.
                    return System.Text.Encoding.ASCII.GetString(byteArray, 0, byteArray.GetLength(0));
                }
            }
        }
        #endregion

        #region SCAN_ReadLabelWait
        /// <summary>
        /// Passes the pointer of the caller's SCAN_BUFFER; the ref parameter is never reassigned. A
        /// null ScanBuffer throws inside the try and comes back as NOTSUPPORTED.
        /// </summary>
        public static E_SCN_CODE SCAN_ReadLabelWait(IntPtr hScanner, ref SCAN_BUFFER ScanBuffer, SCAN_TYPE dwScanType)
        {
            E_SCN_CODE retval = E_SCN_CODE.SUCCESS;
            try
            {
                retval = _SCAN_ReadLabelWait(hScanner, ScanBuffer.Buffer, dwScanType);
            }
            catch
            {
                retval = E_SCN_CODE.NOTSUPPORTED;
            }
            return retval;
        }
        #endregion

        #region SCAN_ReadLabelMsg
        /// <summary>
        /// Same buffer contract as SCAN_ReadLabelWait, with a window handle and message number
        /// passed through unchanged as 32-bit values.
        /// </summary>
        public static E_SCN_CODE SCAN_ReadLabelMsg(IntPtr hScanner, ref SCAN_BUFFER ScanBuffer, uint hWnd, uint uiMsgNo, SCAN_TYPE dwScanType)
        {
            E_SCN_CODE retval = E_SCN_CODE.SUCCESS;
            try
            {
                retval = _SCAN_ReadLabelMsg(hScanner, ScanBuffer.Buffer, hWnd, uiMsgNo, dwScanType);
            }
            catch
            {
                retval = E_SCN_CODE.NOTSUPPORTED;
            }
            return retval;
        }
        #endregion

        #region SCAN_ReadLabelEvent
        /// <summary>
        /// Same buffer contract as SCAN_ReadLabelWait, with an event handle passed through as a
        /// 32-bit value.
        /// </summary>
        public static E_SCN_CODE SCAN_ReadLabelEvent(IntPtr hScanner, ref SCAN_BUFFER ScanBuffer, uint hEvent, SCAN_TYPE dwScanType)
        {
            E_SCN_CODE retval = E_SCN_CODE.SUCCESS;
            try
            {
                retval = _SCAN_ReadLabelEvent(hScanner, ScanBuffer.Buffer, hEvent, dwScanType);
            }
            catch
            {
                retval = E_SCN_CODE.NOTSUPPORTED;
            }
            return retval;
        }
        #endregion

        #region SCAN_CancelRead
        public static E_SCN_CODE SCAN_CancelRead(IntPtr hScanner)
        {
            E_SCN_CODE retval = E_SCN_CODE.SUCCESS;
            try
            {
                retval = _SCAN_CancelRead(hScanner);
            }
            catch
            {
                retval = E_SCN_CODE.NOTSUPPORTED;
            }
            return retval;
        }
        #endregion

        #region SCAN_GetSupportedDecoders
        /// <summary>
        /// On a thrown exception the out struct is a default DECODERARRAY with a null arDecoders,
        /// so check the return code before reading it.
        /// </summary>
        public static E_SCN_CODE SCAN_GetSupportedDecoders(IntPtr hScanner, out DECODERARRAY pDecoders)
        {
            E_SCN_CODE retval = E_SCN_CODE.SUCCESS;
            try
            {
                retval = _SCAN_GetSupportedDecoders(hScanner, out pDecoders);
            }
            catch
            {
                retval = E_SCN_CODE.NOTSUPPORTED;
                pDecoders = new DECODERARRAY();
            }
            return retval;
        }
        #endregion

        #region SCAN_GetEnabledDecoders
        public static E_SCN_CODE SCAN_GetEnabledDecoders(IntPtr hScanner, out DECODERARRAY pDecoders)
        {
            E_SCN_CODE retval = E_SCN_CODE.SUCCESS;
            try
            {
                retval = _SCAN_GetEnabledDecoders(hScanner, out pDecoders);
            }
            catch
            {
                retval = E_SCN_CODE.NOTSUPPORTED;
                pDecoders = new DECODERARRAY();
            }
            return retval;
        }
        #endregion

        #region SCAN_SetEnabledDecoders
        /// <summary>
        /// pDecoders is taken by value and then passed by ref to the native call, so native changes
        /// never reach the caller. arDecoders must have exactly MAX_DECODERS elements.
        /// </summary>
        public static E_SCN_CODE SCAN_SetEnabledDecoders(IntPtr hScanner, DECODERARRAY pDecoders)
        {
            E_SCN_CODE retval = E_SCN_CODE.SUCCESS;
            try
            {
                retval = _SCAN_SetEnabledDecoders(hScanner, ref pDecoders);
            }
            catch
            {
                retval = E_SCN_CODE.NOTSUPPORTED;
            }
            return retval;
        }
        #endregion

        #region SCAN_GetDecoderParams
        /// <summary>
        /// Fills a 96-byte scratch block and then decodes it: four 4-byte header slots, followed by
        /// a decoder-specific struct chosen by the decoder byte reported in the block. Params keeps
        /// its default values unless the native call succeeds.
        /// </summary>
        public static E_SCN_CODE SCAN_GetDecoderParams(IntPtr hScanner, GROUP_IDENTIFIER decoder, out DECODER_PARAMS Params)
        {
            E_SCN_CODE retval = E_SCN_CODE.SUCCESS;
            IntPtr pBufferParams = IntPtr.Zero;
            Params = new DECODER_PARAMS();
            try
            {
                // (4 + 20) × 4 = 96 bytes: 16 bytes of header slots and 80 bytes for the
                // decoder-specific part. Every decoder struct below fits in those 80 bytes, the
                // largest being CODE39_PARAMS at 20.
                pBufferParams = Marshal.AllocHGlobal((4 + ScanBarcode.NUM_DECODER_SPECIFIC_BYTES) * 4);
                retval = _SCAN_GetDecoderParams(hScanner, decoder, pBufferParams);
                if (retval == E_SCN_CODE.SUCCESS)
                {
                    Params.dwReserved = (UInt32)Marshal.ReadInt32(pBufferParams, 0 * 4);
                    // The decoder id is read as a single byte from the second 4-byte slot, which
                    // is the low byte of that slot.
                    Params.cDecoder = Marshal.ReadByte(pBufferParams, 1 * 4);
                    Params.dwMinLength = (UInt32)Marshal.ReadInt32(pBufferParams, 2 * 4);
                    Params.dwMaxLength = (UInt32)Marshal.ReadInt32(pBufferParams, 3 * 4);

                    // The decoder-specific struct starts right after the four header slots, at
                    // byte 16.
                    IntPtr pDecoder = new IntPtr(pBufferParams.ToInt32() + 4 * 4);
                    // The switch uses the id from the returned block, not the decoder argument.
                    // The twelve listed ids decode to their structs; every other id, EAN13 and
                    // PDF417 among them, leaves dec_specific null.
                    switch ((GROUP_IDENTIFIER)Params.cDecoder)
                    {
                        case GROUP_IDENTIFIER.DECODER_UPCE0 : Params.dec_specific = Marshal.PtrToStructure(pDecoder, typeof(UPCE0_PARAMS)); break;
                        case GROUP_IDENTIFIER.DECODER_UPCE1 : Params.dec_specific = Marshal.PtrToStructure(pDecoder, typeof(UPCE1_PARAMS)); break;
                        case GROUP_IDENTIFIER.DECODER_UPCA  : Params.dec_specific = Marshal.PtrToStructure(pDecoder, typeof(UPCA_PARAMS)); break;
                        case GROUP_IDENTIFIER.DECODER_MSI   : Params.dec_specific = Marshal.PtrToStructure(pDecoder, typeof(MSI_PARAMS)); break;
                        case GROUP_IDENTIFIER.DECODER_EAN8  : Params.dec_specific = Marshal.PtrToStructure(pDecoder, typeof(EAN8_PARAMS)); break;
                        case GROUP_IDENTIFIER.DECODER_CODABAR : Params.dec_specific = Marshal.PtrToStructure(pDecoder, typeof(CODABAR_PARAMS)); break;
                        case GROUP_IDENTIFIER.DECODER_CODE39  : Params.dec_specific = Marshal.PtrToStructure(pDecoder, typeof(CODE39_PARAMS)); break;
                        case GROUP_IDENTIFIER.DECODER_D2OF5   : Params.dec_specific = Marshal.PtrToStructure(pDecoder, typeof(D2OF5_PARAMS)); break;
                        case GROUP_IDENTIFIER.DECODER_I2OF5   : Params.dec_specific = Marshal.PtrToStructure(pDecoder, typeof(I2OF5_PARAMS)); break;
                        case GROUP_IDENTIFIER.DECODER_CODE11  : Params.dec_specific = Marshal.PtrToStructure(pDecoder, typeof(CODE11_PARAMS)); break;
                        case GROUP_IDENTIFIER.DECODER_CODE93  : Params.dec_specific = Marshal.PtrToStructure(pDecoder, typeof(CODE93_PARAMS)); break;
                        case GROUP_IDENTIFIER.DECODER_CODE128 : Params.dec_specific = Marshal.PtrToStructure(pDecoder, typeof(CODE128_PARAMS)); break;
                        default: Params.dec_specific = null; break;
                    }
                }
            }
            catch
            {
                retval = E_SCN_CODE.NOTSUPPORTED;
            }
            finally
            {
                // The scratch block is freed in finally, so it is released whether the call
                // succeeded, failed or threw.
                if (pBufferParams != IntPtr.Zero) Marshal.FreeHGlobal(pBufferParams);
            }
            return retval;
        }
        #endregion

        #region SCAN_SetDecoderParams
        /// <summary>
        /// Builds the same 96-byte layout SCAN_GetDecoderParams reads, then passes it with the
        /// decoder id as a plain 32-bit value. A Params obtained from SCAN_GetDecoderParams can be
        /// edited and written back.
        /// </summary>
        public static E_SCN_CODE SCAN_SetDecoderParams(IntPtr hScanner, UInt32 decoder, DECODER_PARAMS Params)
        {
            E_SCN_CODE retval = E_SCN_CODE.SUCCESS;
            IntPtr pBufferParams = IntPtr.Zero;
            try
            {
                pBufferParams = Marshal.AllocHGlobal((4 + ScanBarcode.NUM_DECODER_SPECIFIC_BYTES) * 4);
                Marshal.WriteInt32(pBufferParams, 0 * 4, (Int32)Params.dwReserved);
                // cDecoder is widened to a full 4-byte slot, so the three upper bytes of the slot
                // are written as zero.
                Marshal.WriteInt32(pBufferParams, 1 * 4, Params.cDecoder);
                Marshal.WriteInt32(pBufferParams, 2 * 4, (Int32)Params.dwMinLength);
                Marshal.WriteInt32(pBufferParams, 3 * 4, (Int32)Params.dwMaxLength);

                IntPtr pDecoder = new IntPtr(pBufferParams.ToInt32() + 4 * 4);
                // dec_specific must be a boxed struct. If it is null, StructureToPtr throws and
                // the wrapper returns NOTSUPPORTED without calling the native function.
                Marshal.StructureToPtr(Params.dec_specific, pDecoder, false);
                retval = _SCAN_SetDecoderParams(hScanner, decoder, pBufferParams);
            }
            catch
            {
                retval = E_SCN_CODE.NOTSUPPORTED;
            }
            finally
            {
                if (pBufferParams != IntPtr.Zero) Marshal.FreeHGlobal(pBufferParams);
            }
            return retval;
        }
        #endregion

        #region SCAN_GetUPCEANParams
        public static E_SCN_CODE SCAN_GetUPCEANParams(IntPtr hScanner, out UPC_EAN_PARAMS pParams)
        {
            E_SCN_CODE retval = E_SCN_CODE.SUCCESS;
            try
            {
                retval = _SCAN_GetUPCEANParams(hScanner, out pParams);
            }
            catch
            {
                retval = E_SCN_CODE.NOTSUPPORTED;
                pParams = new UPC_EAN_PARAMS();
            }
            return retval;
        }
        #endregion

        #region SCAN_SetUPCEANParams
        /// <summary>
        /// The struct is a by-value copy passed by ref to the native call; native changes do not
        /// come back to the caller.
        /// </summary>
        public static E_SCN_CODE SCAN_SetUPCEANParams(IntPtr hScanner, UPC_EAN_PARAMS pParams)
        {
            E_SCN_CODE retval = E_SCN_CODE.SUCCESS;
            try
            {
                retval = _SCAN_SetUPCEANParams(hScanner, ref pParams);
            }
            catch
            {
                retval = E_SCN_CODE.NOTSUPPORTED;
            }
            return retval;
        }
        #endregion

        #region SCAN_ResetCodesToFactoryDefaults
        public static E_SCN_CODE SCAN_ResetCodesToFactoryDefaults(IntPtr hScanner, uint dwReserved)
        {
            E_SCN_CODE retval = E_SCN_CODE.SUCCESS;
            try
            {
                retval = _SCAN_ResetCodesToFactoryDefaults(hScanner, dwReserved);
            }
            catch
            {
                retval = E_SCN_CODE.NOTSUPPORTED;
            }
            return retval;
        }
        #endregion

        #region SCAN_GetScanParams
        public static E_SCN_CODE SCAN_GetScanParams(IntPtr hScanner, out SCAN_PARAMS pParams)
        {
            E_SCN_CODE retval = E_SCN_CODE.SUCCESS;
            try
            {
                retval = _SCAN_GetScanParams(hScanner, out pParams);
            }
            catch
            {
                retval = E_SCN_CODE.NOTSUPPORTED;
                pParams = new SCAN_PARAMS();
            }
            return retval;
        }
        #endregion

        #region SCAN_SetScanParams
        /// <summary>
        /// Sends a copy of pParams by ref. Wave-file paths longer than the 260-character field are
        /// truncated during marshaling.
        /// </summary>
        public static E_SCN_CODE SCAN_SetScanParams(IntPtr hScanner, SCAN_PARAMS pParams)
        {
            E_SCN_CODE retval = E_SCN_CODE.SUCCESS;
            try
            {
                retval = _SCAN_SetScanParams(hScanner, ref pParams);
            }
            catch
            {
                retval = E_SCN_CODE.NOTSUPPORTED;
            }
            return retval;
        }
        #endregion

        #region SCAN_GetPrefixSuffix
        /// <summary>
        /// On a thrown exception the default struct has null arrays and zero counts; reading prefix
        /// or suffix from it then depends on GetString's handling of a null array.
        /// </summary>
        public static E_SCN_CODE SCAN_GetPrefixSuffix(IntPtr hScanner, out SCAN_PREFIX_SUFFIX pParams)
        {
            E_SCN_CODE retval = E_SCN_CODE.SUCCESS;
            try
            {
                retval = _SCAN_GetPrefixSuffix(hScanner, out pParams);
            }
            catch
            {
                retval = E_SCN_CODE.NOTSUPPORTED;
                pParams = new SCAN_PREFIX_SUFFIX();
            }
            return retval;
        }
        #endregion

        #region SCAN_SetPrefixSuffix
        /// <summary>
        /// Before calling this, set prefix and suffix through their properties so that the arrays
        /// have the 64 bytes the marshaler needs.
        /// </summary>
        public static E_SCN_CODE SCAN_SetPrefixSuffix(IntPtr hScanner, SCAN_PREFIX_SUFFIX pParams)
        {
            E_SCN_CODE retval = E_SCN_CODE.SUCCESS;
            try
            {
                retval = _SCAN_SetPrefixSuffix(hScanner, ref pParams);
            }
            catch (Exception e)
            {
                // Debug.WriteLine is compiled only into builds that define DEBUG. Release builds
                // just return NOTSUPPORTED.
                System.Diagnostics.Debug.WriteLine(e.Message);
                retval = E_SCN_CODE.NOTSUPPORTED;
            }
            return retval;
        }
        #endregion

        #region SCAN_GetSerialNumber
        /// <summary>
        /// Uses a local copy assigned in finally so the out parameter is set on every path. After
        /// an exception it is a default struct whose byte array is null.
        /// </summary>
        public static E_SCN_CODE SCAN_GetSerialNumber(IntPtr hScanner, out SCAN_SERIAL_NUMBER pSerial)
        {
            E_SCN_CODE retval = E_SCN_CODE.SUCCESS;
            SCAN_SERIAL_NUMBER Serial = new SCAN_SERIAL_NUMBER();
            try
            {
                retval = _SCAN_GetSerialNumber(hScanner, out Serial);
            }
            catch
            {
                retval = E_SCN_CODE.NOTSUPPORTED;
            }
            finally
            {
                pSerial = Serial;
            }
            return retval;
        }
        #endregion

        #region SCAN_GetReaderParams
        /// <summary>
        /// Reads into an 88-byte scratch block: reserved and reader-type slots at bytes 0 and 4,
        /// then the reader-specific struct at byte 8. Only the LASER and IMAGER types are decoded;
        /// any other type leaves ReaderSpecific null.
        /// </summary>
        public static E_SCN_CODE SCAN_GetReaderParams(IntPtr hScanner, out READER_PARAMS Params)
        {
            E_SCN_CODE retval = E_SCN_CODE.SUCCESS;
            IntPtr pBufferParams = IntPtr.Zero;
            Params = new READER_PARAMS();
            try
            {
                // 22 × 4 = 88 bytes leaves 80 bytes after the two header slots. LASER_SPECIFIC
                // needs 20 and IMAGER_SPECIFIC 4.
                pBufferParams = Marshal.AllocHGlobal(22 * 4);
                retval = _SCAN_GetReaderParams(hScanner, pBufferParams);
                if (retval == E_SCN_CODE.SUCCESS)
                {
                    Params.dwReserved = (UInt32)Marshal.ReadInt32(pBufferParams, 0 * 4);
                    Params.dwReaderType = (READER_TYPE)Marshal.ReadInt32(pBufferParams, 1 * 4);

                    IntPtr pReaderSpecific = new IntPtr(pBufferParams.ToInt32() + 2 * 4);
                    switch (Params.dwReaderType)
                    {
                        case READER_TYPE.LASER: Params.ReaderSpecific = Marshal.PtrToStructure(pReaderSpecific, typeof(LASER_SPECIFIC)); break;
                        case READER_TYPE.IMAGER: Params.ReaderSpecific = Marshal.PtrToStructure(pReaderSpecific, typeof(IMAGER_SPECIFIC)); break;
                    }
                }
            }
            catch
            {
                retval = E_SCN_CODE.NOTSUPPORTED;
            }
            finally
            {
                if (pBufferParams != IntPtr.Zero) Marshal.FreeHGlobal(pBufferParams);
            }
            return retval;
        }
        #endregion

        #region SCAN_SetReaderParams
        /// <summary>
        /// Writes the same 88-byte layout that SCAN_GetReaderParams reads. ReaderSpecific should
        /// match dwReaderType, since the native side receives no other type information.
        /// </summary>
        public static E_SCN_CODE SCAN_SetReaderParams(IntPtr hScanner, READER_PARAMS Params)
        {
            E_SCN_CODE retval = E_SCN_CODE.SUCCESS;
            IntPtr pBufferParams = IntPtr.Zero;
            try
            {
                pBufferParams = Marshal.AllocHGlobal(22 * 4);
                Marshal.WriteInt32(pBufferParams, 0 * 4, (Int32)Params.dwReserved);
                Marshal.WriteInt32(pBufferParams, 1 * 4, (Int32)Params.dwReaderType);

                IntPtr pReaderSpecific = new IntPtr(pBufferParams.ToInt32() + 2 * 4);
                // A null ReaderSpecific makes StructureToPtr throw, which the wrapper reports as
                // NOTSUPPORTED.
                Marshal.StructureToPtr(Params.ReaderSpecific, pReaderSpecific, false);
                retval = _SCAN_SetReaderParams(hScanner, pBufferParams);
            }
            catch
            {
                retval = E_SCN_CODE.NOTSUPPORTED;
            }
            finally
            {
                if (pBufferParams != IntPtr.Zero) Marshal.FreeHGlobal(pBufferParams);
            }
            return retval;
        }
        #endregion

        #region SCAN_GetSettings
        /// <summary>
        /// Decodes one settings record starting at offset. The layout is a UInt16 total length at
        /// 0, group at 2, parameter at 4, type byte at 6, a byte value at 7, and wider values or
        /// string data from 8. A length of zero marks the end and returns null.
        /// </summary>
        private static STRUCTURED_SETTING ExtractSetting(IntPtr buffer, Int32 offset)
        {
            STRUCTURED_SETTING stSetting = null;
            UInt16 Length;

            // The total record length, header included, is also what SCAN_GetSettings adds to step
            // to the next record.
            Length = (UInt16)Marshal.ReadInt16(buffer, offset);

            if (Length > 0)
            {
                stSetting = new STRUCTURED_SETTING();
                stSetting.groupId = (GROUP_IDENTIFIER)Marshal.ReadInt16(buffer, offset + 2);
                stSetting.paramId = (PARAMETER_IDENTIFIER)Marshal.ReadInt16(buffer, offset + 4);
                stSetting.paramType = (SETTING_TYPE)Marshal.ReadByte(buffer, offset + 6);
                switch (stSetting.paramType)
                {
                    // A byte value sits in the header's own pad byte at offset 7, so ST_BYTE
                    // records need only 8 bytes.
                    case SETTING_TYPE.ST_BYTE: stSetting.value = Marshal.ReadByte(buffer, offset + 7); break;
                    case SETTING_TYPE.ST_WORD:
                        // Boxed as UInt16 and UInt32 so MarshalAllSettings can unbox them by exact
                        // type when the list is written back.
                        stSetting.value = (UInt16)Marshal.ReadInt16(buffer, offset + 8);
                        break;
                    case SETTING_TYPE.ST_DWORD:
                        stSetting.value = (UInt32)Marshal.ReadInt32(buffer, offset + 8);
                        break;
                    case SETTING_TYPE.ST_STRING:
                        // String data is Length − 8 bytes after the header, for example 8 bytes
                        // for a 16-byte record. The terminator and alignment padding are zeros
                        // that TrimEnd strips.
                        Byte[] byteArray = new Byte[Length];
                        IntPtr pBufferData = new IntPtr(buffer.ToInt32() + offset + 8);
                        Marshal.Copy(pBufferData, byteArray, 0, Length - 8);
                        stSetting.value = System.Text.Encoding.ASCII.GetString(byteArray, 0, byteArray.GetLength(0)).TrimEnd(new char[] { (char)0 });
                        break;
                    case SETTING_TYPE.ST_WSTRING:
                        // Wide strings copy (Length − 8) / 2 UTF-16 characters; a 16-byte record
                        // gives 4. Trailing zero characters are trimmed in the same way.
                        Char[] charArray = new Char[Length / 2];
                        pBufferData = new IntPtr(buffer.ToInt32() + offset + 8);
                        Marshal.Copy(pBufferData, charArray, 0, (Length - 8) / 2);
                        stSetting.value = new String(charArray).TrimEnd(new char[] { (char)0 });
                        break;
                }
            }
            return stSetting;
        }


        /// <summary>
        /// Merges the scanner's settings for a group and parameter into the caller's list rather
        /// than replacing it. An entry with the same group and parameter is overwritten; new ones
        /// are appended. The list must not be null, or the call returns NOTSUPPORTED.
        /// </summary>
        public static E_SCN_CODE SCAN_GetSettings(IntPtr hScanner, GROUP_IDENTIFIER groupId, PARAMETER_IDENTIFIER paramId, ref  ArrayList settings)
        {
            E_SCN_CODE retval;
            try
            {
                uint NumBytesNeeded = 0;
                // The first call passes no buffer and only learns the required size. Any result
                // other than BUFFERTOOSMALL, SUCCESS included, is returned unchanged with the list
                // untouched.
                retval = _SCAN_GetSettings(hScanner, groupId, paramId, IntPtr.Zero, ref NumBytesNeeded);
                if (retval == E_SCN_CODE.BUFFERTOOSMALL)
                {
                    int i;
                    IntPtr pSettings = Marshal.AllocHGlobal((int)NumBytesNeeded);
                    if (pSettings == IntPtr.Zero) retval = E_SCN_CODE.NOTENOUGHMEMORY;
                    else
                    {
                        retval = _SCAN_GetSettings(hScanner, groupId, paramId, pSettings, ref NumBytesNeeded);
                        if (E_SCN_CODE.SUCCESS == retval)
                        {
                            // Walks the records by their own length fields until the reported byte
                            // count is used up or a zero-length record ends the data.
                            for (i = 0; i < NumBytesNeeded; )
                            {
                                STRUCTURED_SETTING setting = ExtractSetting(pSettings, i);
                                if (setting == null)
                                {
                                    break;
                                }
                                else
                                {
                                    int j;
                                    // Linear search by group and parameter, so a merge costs time
                                    // proportional to the list size for each record.
                                    for (j = 0; j < settings.Count; j++)
                                    {
                                        STRUCTURED_SETTING tmp = (STRUCTURED_SETTING)settings[j];
                                        if ((tmp.groupId == setting.groupId) && (tmp.paramId == setting.paramId))
                                        {
                                            break;
                                        }
                                    }
                                    if (j < settings.Count) settings[j] = setting;
                                    else settings.Add(setting);
                                }
                                // Advances by the length just decoded. With records of 8 and 12
                                // bytes, i goes 0, 8, 20.
                                i += (UInt16)Marshal.ReadInt16(pSettings, i);
                            }
                        }
                        Marshal.FreeHGlobal(pSettings);
                    }
                }
            }
            catch 
            {
                retval = E_SCN_CODE.NOTSUPPORTED;
            }
            return retval;
        }
        #endregion

        #region SCAN_SetSettings
        /// <summary>
        /// Computes the byte size of one record in the layout ExtractSetting reads. String sizes
        /// include a terminator and are rounded up to a multiple of 4. For example, "ABC" gives (8
        /// + 3 + 1 + 3) &amp; ~3 = 12, and "ABCD" gives 16.
        /// </summary>
        private static int MarshalSizeOf(STRUCTURED_SETTING ss)
        {
            int Length=0;
            switch (ss.paramType)
            {
                case SETTING_TYPE.ST_BYTE   : Length = 8; break;
                case SETTING_TYPE.ST_WORD   : 
                case SETTING_TYPE.ST_DWORD  : Length = 12; break;
                case SETTING_TYPE.ST_STRING : Length = (8+System.Text.Encoding.ASCII.GetByteCount((String)ss.value)+1+3)&~3;break;
                // Wide strings count 2 bytes per character plus a 2-byte terminator. For example,
                // "AB" gives (8 + 6 + 3) & ~3 = 16.
                case SETTING_TYPE.ST_WSTRING: Length = (8 + (((String)ss.value).Length + 1) * 2 + 3) & ~3; break;
                default: break;
            }
            return Length;
        }

        /// <summary>
        /// Sum of the record sizes, which is the exact buffer size SCAN_SetSettings allocates and
        /// sends. An empty list gives 0.
        /// </summary>
        private static int MarshalSizeOfAllSettings(ArrayList SettingsList)
        {
            int NumBytes = 0;
            foreach (STRUCTURED_SETTING ss in SettingsList)
            {
                NumBytes += MarshalSizeOf(ss);
            }
            return NumBytes;
        }

        /// <summary>
        /// Writes each record back to back in list order and returns false as soon as the next
        /// record would overrun bufferSize. Records already written stay in the buffer.
        /// </summary>
        private static bool MarshalAllSettings(ArrayList SettingsList, IntPtr buffer, int bufferSize)
        {
            bool Success = true;
            int length = 0;
            foreach (STRUCTURED_SETTING ss in SettingsList)
            {
                int Length = MarshalSizeOf(ss);
                if ((length + Length) <= bufferSize)
                {
                    Marshal.WriteInt16(buffer, length, (Int16)Length);
                    Marshal.WriteInt16(buffer, length + 2, (Int16)ss.groupId);
                    Marshal.WriteInt16(buffer, length + 4, (Int16)ss.paramId);
                    Marshal.WriteByte(buffer, length + 6, (Byte)ss.paramType);
                    // The pad byte is cleared first. ST_BYTE then overwrites it with its value;
                    // the other types leave it zero.
                    Marshal.WriteByte(buffer, length + 7, 0);
                    switch (ss.paramType)
                    {
                        // The exact-type unboxing casts throw InvalidCastException if value holds
                        // another numeric type, for example an int for ST_BYTE.
                        case SETTING_TYPE.ST_BYTE: Marshal.WriteByte(buffer, length + 7, (Byte)ss.value); break;
                        case SETTING_TYPE.ST_WORD: 
                            Marshal.WriteInt16(buffer, length + 8, (Int16)(UInt16)ss.value);
                            Marshal.WriteInt16(buffer, length + 10, 0);
                            break;
                        case SETTING_TYPE.ST_DWORD: Marshal.WriteInt32(buffer, length + 8, (Int32)(UInt32)ss.value); break;
                        case SETTING_TYPE.ST_STRING:
                            {
                                Byte[] byteArray = System.Text.Encoding.ASCII.GetBytes((String)ss.value);
                                IntPtr pBufferData = new IntPtr(buffer.ToInt32() + length + 8);
                                Marshal.Copy(byteArray, 0, pBufferData, byteArray.GetLength(0));
                                // Zero-fills from the end of the string data to the record end,
                                // which writes both the terminator and the alignment padding.
                                for (int i = 8 + byteArray.GetLength(0); i < Length; i++) Marshal.WriteByte(buffer, length + i, 0);
                                break;
                            }
                        case SETTING_TYPE.ST_WSTRING:
                            {
                                Char[] charArray = ((String)ss.value).ToCharArray();
                                IntPtr pBufferData = new IntPtr(buffer.ToInt32() + length + 8);
                                Marshal.Copy(charArray, 0, pBufferData, charArray.GetLength(0));
                                for (int i = 8 + charArray.GetLength(0) * 2; i < Length; i++) Marshal.WriteByte(buffer, length + i, 0);
                                break;
                            }
                        default: break;
                    }
                    length += Length;
                }
                else
                {
                    Success = false;
                    break;
                }
            }
            return Success;
        }

        /// <summary>
        /// Serializes the whole list into one unmanaged block sized by MarshalSizeOfAllSettings and
        /// sends it in a single native call. Any cast or marshaling exception is reported as
        /// NOTSUPPORTED.
        /// </summary>
        public static E_SCN_CODE SCAN_SetSettings(IntPtr hScanner, ArrayList settings)
        {
            E_SCN_CODE retval;

            try
            {
                int cbSettings = MarshalSizeOfAllSettings(settings);
                IntPtr pBufferIn = Marshal.AllocHGlobal(cbSettings);
                // The buffer was sized from the same records, so every record fits and the return
                // value is not examined.
                MarshalAllSettings(settings, pBufferIn, cbSettings);
                retval = _SCAN_SetSettings(hScanner, pBufferIn, (uint)cbSettings);
                Marshal.FreeHGlobal(pBufferIn);
            }
            catch
            {
                retval = E_SCN_CODE.NOTSUPPORTED;
            }
            return retval;
        }
        #endregion

        #region SCAN_SetCPLSettingsToMySettings
        public static E_SCN_CODE SCAN_SetCPLSettingsToMySettings(IntPtr hScanner)
        {
            E_SCN_CODE retval;
            try
            {
                retval = _SCAN_SetCPLSettingsToMySettings(hScanner);
            }
            catch
            {
                retval = E_SCN_CODE.NOTSUPPORTED;
            }
            return retval;
        }
        #endregion

        #region SCAN_GetScannerID
        /// <summary>
        /// Asks the native library for the scanner identity. If that call throws, the engine code
        /// from SCAN_GetVersionInfo is used instead, and UNKNOWN is returned when that also fails.
        /// </summary>
        public static SCANNER_IDENTIFIER SCAN_GetScannerID(IntPtr hScanner)
        {
            SCANNER_IDENTIFIER retval;
            try
            {
                retval = _SCAN_GetScannerID(hScanner);
            }
            catch
            {
                SCAN_VERSION_INFO VersionInfo;
                // The literal 0 converts implicitly to E_SCN_CODE, so this checks for SUCCESS.
                if (SCAN_GetVersionInfo(hScanner, out VersionInfo) == 0)
                {
                    switch (VersionInfo.EngineCode)
                    {
                        // In this fallback only engine code 0x99 maps to a named scanner; every
                        // other code yields UNKNOWN.
                        case 0x99: retval = SCANNER_IDENTIFIER.SymbolSE955; break;
                        default: retval = SCANNER_IDENTIFIER.UNKNOWN; break;
                    }
                }
                else retval = SCANNER_IDENTIFIER.UNKNOWN;
            }
            return retval;
        }

        #endregion
        #endregion
    }
}
