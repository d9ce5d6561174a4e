using System;
using System.IO.Ports;
using System.Runtime.InteropServices;

namespace RENREVIO.Priretra
{
    /// <summary>
    /// Wraps one serial port to the reader. Received bytes are parsed as STX-framed messages with
    /// DLE escaping and a trailing CRC-8, and each valid frame raises MsgReceived.
    /// </summary>
    public class RFIDReader
    {
        /// <summary>
        /// Event raised when a response is received from the reader
        /// </summary>
        public event MsgReceivedEventHandler MsgReceived;
        /// <summary>
        /// Handlers run on the serial port's receive thread, not the UI thread.
        /// </summary>
        public delegate void MsgReceivedEventHandler(object sender, MsgReceivedEventArgs e);
        /// <summary>
        /// contains information on animal tag number, etc.
        /// </summary>
        public struct TAGINFOPTYPE
        {
            /// <summary>
            /// The animal tag string
            /// </summary>
            public string TagNumberString;
            /// <summary>
            /// The animal tag type number
            /// </summary>
            public byte TagType;
            /// <summary>
            /// The animal flag that identifies whether the animal ear tag has been used or not
            /// </summary>
            public AnimalTag AnimalFlag;
        }

        /// <summary>
        /// The message id from the scanner
        /// </summary>
        public enum MessageId : byte
        {
            ACK = 6,
            NAK = 21,
            SAVE = 42,
            RESET_ALL = 24,
            GET_SNR = 10,
            GET_VERSION = 9,
            GET_CFG = 41,
            SET_CFG = 40,
            ID_OUTPUT = 35
        }

        /// <summary>
        /// Animal tags support multiple tag types
        /// </summary>
        public enum TransponderType : byte
        {
            HDX = 1,
            H4002 = 2,
            FDX_B = 5,
            NOTRANSPONDER = 255,
            UNKNOWN = 127
        }

        /// <summary>
        /// The frame starts with STX and ends with ETX. DLE makes the next byte literal, so STX,
        /// ETX or DLE can appear inside the data.
        /// </summary>
        private const byte WAND_STX = 2;
        private const byte WAND_ETX = 3;
        private const byte WAND_DLE = 16;
        /// <summary>
        /// This is the feedback value XORed in by CalcCRC8 when the low bits differ.
        /// </summary>
        private const byte CRC8Pattern = 112;
        private const int TAGTYPESTRING_ISO15693 = 2;
        private const int TAGTYPESTRING_HEXADECIMAL = 3;
        private const int SND_ASYNC = 0x0001;
        private const int SND_FILENAME = 0x00020000;

        private System.IO.Ports.SerialPort _port = null;

        private bool _bSTXreceived;
        private int _nrxCount;
        private byte _nrxCRC;
        private bool _bDLEreceived;
        private byte[] _rxBuffer;
        private ErrorConstants _ErrorNumber;
        private TAGINFOPTYPE _TagInfo;
        private byte _MsgId;
        private int _Count;
        private bool _bCancel;
        private int _MaxAttempts;

        /// <summary>
        /// The port is assumed to be COM1
        /// </summary>
        public RFIDReader()
        {
            SetupPortInfo(1);
        }

        /// <summary>
        /// default connection is COM1. Specify the Com port number
        /// </summary>
        /// <param name="nPortNumber"></param>
        public RFIDReader(int nPortNumber)
        {
            SetupPortInfo(nPortNumber);
        }

        /// <summary>
        /// Assigns the com port number and event handler for new data
        /// </summary>
        /// <param name="nPortNumber"></param>
        private void SetupPortInfo(int nPortNumber)
        {
            // Windows CE port names carry a trailing colon, so port 1 becomes "COM1:".
            string sPort = "COM" + nPortNumber.ToString() + ":";
            _port = new SerialPort(sPort);
            _port.DataReceived += _port_DataReceived;
            _port.ErrorReceived += _port_ErrorReceived;
            // The line settings are 9600 baud, no parity and 8 data bits; stop bits stay at the
            // SerialPort default.
            _port.BaudRate = 9600;
            _port.Parity = System.IO.Ports.Parity.None;
            _port.DataBits = 8;
            _port.RtsEnable = true;
            _port.DtrEnable = true;
            _MaxAttempts = 3;
            // Resets the parser and tag data so the first frame starts from a known state.
            Clear();
            ClearTagInfo();
        }


        void _port_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
        }

        void _port_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Waiting bytes are read into a separate array and parsed into the receive buffer,
            // which is enlarged when needed so a partial frame carries over between events. The
            // overflow check in rxHandlerB resets the frame once the count reaches its length.
            byte[] data = new byte[_port.BytesToRead];
            if (_rxBuffer == null || _rxBuffer.Length < _nrxCount + data.Length)
            {
                byte[] grown = new byte[_nrxCount + data.Length];
                if (_rxBuffer != null)
                {
                    Array.Copy(_rxBuffer, grown, _nrxCount);
                }
                _rxBuffer = grown;
            }
            _port.Read(data, 0, data.Length);
            rxHandler(data);
        }

        /// <summary>
        /// These codes match the TransponderType values; any other code maps to "UNKNOWN TAG".
        /// </summary>
        private string TagName(byte tagType)
        {
            switch (tagType)
            {
                case 5: return "FDX-B";
                case 1: return "HDX";
                case 2: return "H4002";
                case 255: return "NO TRANSPONDER";
                default: return "UNKNOWN TAG";
            }
        }

        /// <summary>
        /// This is the method that you use to open the port using the newly loaded port information
        /// returns true if the port is open
        /// </summary>
        public bool OpenPort()
        {
            if (_port != null)
            {
                // SerialPort.Open throws if the port is missing or already in use.
                _port.Open();
                return _port.IsOpen;
            }
            return false;
        }

        /// <summary>
        /// The current port configuration gets closed.
        /// Can not reinstate this connection. New port configuration needs to be loaded.
        /// </summary>
        public void ClosePort()
        {
            if (_port != null)
            {
                _port.Close();
            }
        }

        private void rxHandler(byte[] b)
        {
            int i;
            int iMax;
            iMax = b.Length - 1;
            for (i = 0; i <= iMax; i++)
            {
                rxHandlerB(b[i]);
            }
        }

        /// <summary>
        /// clears all receive buffer information
        /// </summary>
        public void Clear()
        {
            _bSTXreceived = false;
            _bDLEreceived = false;
            _nrxCount = 0;
            _nrxCRC = 0;
        }

        /// <summary>
        /// Parses one byte of the frame. The running CRC covers every byte from STX to ETX,
        /// including the DLE prefixes and the CRC byte itself, so a correct frame leaves it at 0.
        /// </summary>
        private void rxHandlerB(byte b)
        {
            // Until an STX arrives, all bytes are discarded.
            switch (_bSTXreceived)
            {
                case false:
                    if (b == WAND_STX)
                    {
                        Clear();
                        _bSTXreceived = true;
                        _rxBuffer[0] = b;
                        _nrxCount = 1;
                        CalcCRC8(ref _nrxCRC, b);
                    }
                    return;
                case true:
                    // This stops a write past the end of the buffer. The partial frame is dropped
                    // and the parser waits for a new STX.
                    if (_nrxCount >= _rxBuffer.Length)
                    {
                        Clear();
                        return;
                    }
                    switch (b)
                    {
                        case WAND_STX:
                            if (_bDLEreceived)
                            {
                                _rxBuffer[_nrxCount] = b;
                                _nrxCount += 1;
                                _bDLEreceived = false;
                            }
                            else
                            {
                                // An unescaped STX in mid-frame abandons the current frame and
                                // starts a new one at index 0.
                                Clear();
                                _bSTXreceived = true;
                                _rxBuffer[0] = b;
                                _nrxCount = 1;
                            }
                            CalcCRC8(ref _nrxCRC, b);
                            break;
                        case WAND_ETX:
                            _rxBuffer[_nrxCount] = b;
                            _nrxCount += 1;
                            // An escaped ETX is stored as data; only an unescaped ETX can end the
                            // frame.
                            if (_bDLEreceived)
                            {
                                _bDLEreceived = false;
                                CalcCRC8(ref _nrxCRC, b);
                            }
                            else
                            {
                                // A frame is accepted only if the CRC checks to 0 and it holds at
                                // least 6 bytes: STX, two header bytes, the id, the CRC and ETX.
                                // Otherwise it is dropped.
                                if (_nrxCRC == 0 & _nrxCount >= 6)
                                {
                                    _ErrorNumber = 0;
                                    // Frame layout: index 3 holds the message id, index 4 holds
                                    // the data length (or, in an ACK, the acknowledged id), and
                                    // the payload starts at index 5.
                                    _MsgId = _rxBuffer[3];
                                    switch (MsgId)
                                    {
                                        case (byte)MessageId.ACK:
                                            // Seven bytes are framing or header, so _Count is the
                                            // payload length. MsgId is then replaced with the id
                                            // being acknowledged.
                                            _Count = _nrxCount - 7;
                                            _MsgId = _rxBuffer[4];
                                            if ((MsgReceived != null))
                                            {
                                                MsgReceived(this, (new MsgReceivedEventArgs(TagName(_TagInfo.TagType), _TagInfo.TagNumberString, _TagInfo.TagType)));
                                                return;
                                            }
                                            break;
                                        case (byte)MessageId.NAK:
                                            _Count = 0;
                                            _ErrorNumber = ErrorConstants.NAK_RECEIVED;
                                            if ((MsgReceived != null))
                                            {
                                                MsgReceived(this, (new MsgReceivedEventArgs(TagName(_TagInfo.TagType), _TagInfo.TagNumberString, _TagInfo.TagType)));
                                                return;
                                            }
                                            break;
                                    }
                                    // In other replies, _Count includes the trailing byte before
                                    // the CRC as well as the payload.
                                    _Count = _nrxCount - 6;
                                    buildTagInfo();
                                    if ((MsgReceived != null))
                                    {
                                        MsgReceived(this, (new MsgReceivedEventArgs(TagName(_TagInfo.TagType), _TagInfo.TagNumberString, _TagInfo.TagType)));
                                    }
                                    else
                                    {
                                        _bDLEreceived = false;
                                        CalcCRC8(ref _nrxCRC, b);
                                    }
                                }
                                else
                                {
                                    Clear();
                                }
                            }
                            break;
                        case WAND_DLE:
                            // The first DLE only arms the escape, and the byte after it is stored
                            // literally. A second DLE stores a literal 16.
                            if (!_bDLEreceived)
                            {
                                _bDLEreceived = true;
                            }
                            else
                            {
                                _rxBuffer[_nrxCount] = b;
                                _nrxCount += 1;
                                _bDLEreceived = false;
                            }
                            CalcCRC8(ref _nrxCRC, b);
                            break;
                        default:
                            _rxBuffer[_nrxCount] = b;
                            _nrxCount += 1;
                            _bDLEreceived = false;
                            CalcCRC8(ref _nrxCRC, b);
                            break;
                    }
                    break;
            }

        }

        /// <summary>
        /// This is a bitwise CRC-8 that works least significant bit first. When the low bits
        /// differ, the CRC is XORed with 112, shifted right and has its top bit set. Otherwise it
        /// is only shifted right. Example: CRC 0 and byte 1 give 0 ^ 112 = 112, then 112 / 2 = 56,
        /// then 56 | 128 = 184 after the first bit.
        /// </summary>
        private void CalcCRC8(ref byte CRC, byte b)
        {
            int bitPos;
            for (bitPos = 0; bitPos <= 7; ++bitPos)
            {
                if (((CRC & 1) ^ (b & 1)) != 0)
                {
                    //" ^ " - xor
                    CRC = (byte)(CRC ^ CRC8Pattern);
                    CRC = (byte)(CRC / 2);
                    CRC = (byte)(CRC | 128);
                }
                else
                {
                    CRC = (byte)(CRC / 2);
                    CRC = (byte)(CRC & 127);
                }
                // Shifts the next bit of the input byte into position 0.
                b = (byte)((b / 2));
            }
        }

        /// <summary>
        /// Fills _TagInfo from the frame. Whenever an index would pass the frame or the buffer, the
        /// tag stays at its cleared values: no transponder, an empty number and an unknown flag.
        /// </summary>
        private void buildTagInfo()
        {
            int dataLength;
            int tagTypeString;
            dataLength = _rxBuffer[4];
            ClearTagInfo();
            if (4 + dataLength >= _nrxCount || 4 + dataLength >= _rxBuffer.Length)
            {
                return;
            }
            // The byte right after the data (index 4 + length) says how the tag number is encoded.
            tagTypeString = _rxBuffer[4 + dataLength];
            switch (tagTypeString)
            {
                case TAGTYPESTRING_ISO15693:
                    if (4 + dataLength + 1 < _nrxCount && 4 + dataLength + 1 < _rxBuffer.Length)
                    {
                        // In this encoding the number is length - 1 raw bytes, shown as hex,
                        // followed by a binary tag type byte.
                        _TagInfo.TagNumberString = GetHex(dataLength - 1);
                        _TagInfo.TagType = _rxBuffer[4 + dataLength + 1];
                    }
                    break;
                case TAGTYPESTRING_HEXADECIMAL:
                    if (dataLength >= 1 && 4 + dataLength + 2 < _nrxCount && 4 + dataLength + 2 < _rxBuffer.Length)
                    {
                        // In this encoding the number is length - 1 ASCII characters starting at
                        // index 5. The tag type follows as two ASCII digits; if those are not
                        // a valid byte value, the tag type is set to unknown.
                        _TagInfo.TagNumberString = GetAscii(dataLength - 1, 5);
                        try
                        {
                            _TagInfo.TagType = Convert.ToByte(GetAscii(2, 4 + dataLength + 1));
                        }
                        catch (FormatException)
                        {
                            _TagInfo.TagType = (byte)(TransponderType.UNKNOWN);
                        }
                        catch (OverflowException)
                        {
                            _TagInfo.TagType = (byte)(TransponderType.UNKNOWN);
                        }
                    }
                    break;
            }

            // Only a data length of 14 carries the usage flag, which is bit 7 of buffer byte 12.
            if (dataLength == 14)//24bit data used
            {
                if ((_rxBuffer[12] & 128) != 0)
                {
                    _TagInfo.AnimalFlag = AnimalTag.FlagSet;
                }
                else
                {
                    _TagInfo.AnimalFlag = AnimalTag.FlagCleared;
                }
            }
            else
            {
                _TagInfo.AnimalFlag = AnimalTag.unknown;
            }
        }

        /// <summary>
        /// Clears Information stored in the data structure
        /// </summary>
        public void ClearTagInfo()
        {
            _TagInfo.TagType = (byte)(TransponderType.NOTRANSPONDER);
            _TagInfo.TagNumberString = "";
            _TagInfo.AnimalFlag = AnimalTag.unknown;
        }


        /// <summary>
        /// Converts iLen bytes starting at index 5 to hex, always two characters per byte. For
        /// example, 10 gives "0A", so 3 bytes give a 6-character string.
        /// </summary>
        private string GetHex(int iLen)
        {
            string str = string.Empty;

            // An iLen of 0 or less returns an empty string.
            for (int i = 1; i <= iLen; i++)
            {
                string s = _rxBuffer[4 + i].ToString("X");
                if (s.Length < 2)
                {
                    s = "0" + s;
                }
                str = str + s;
            }

            return str;
        }

        private string GetAscii(int iLen)
        {
            return GetAscii(iLen, 5);
        }

        private string GetAscii(int iLen, int startIndex)
        {
            // Bytes above 127 decode as '?' in ASCII. The call throws if startIndex + iLen passes
            // the buffer end.
            string ret = System.Text.Encoding.ASCII.GetString(_rxBuffer, startIndex, iLen);
            return ret;
        }

        /// <summary>
        /// Cancel any queued messages
        /// </summary>
        public void Cancel()
        {
            // This is checked at the start of each send attempt in GetMsg; any send already
            // written cannot be recalled.
            _bCancel = true;
        }


        /// <summary>
        /// Sends a request for a configuration register to the reader
        /// </summary>
        /// <param name="regNumber">The register to query</param>
        /// <param name="regValue">this contains the byte that was requested</param>
        /// <returns></returns>
        public bool GetCfg(byte regNumber, ref byte regValue)
        {
            bool ret;
            // 0x29 is 41, the GET_CFG message id, followed by the register number.
            byte[] bArray = new byte[2] { 0x29, regNumber };
            ret = GetMsg(bArray);
            if (ret)
            {
                regValue = MsgBytes()[0];
            }
            return ret;
        }


        private void SendMsg(byte[] Value)
        {
            // The message is silently dropped when the port is closed.
            if (_port != null && _port.IsOpen)
            {
                _port.Write(Value, 0, Value.Length);
            }
        }

        /// <summary>
        /// send a request to the animal tag reader, receiver responds with an ack/nack
        /// </summary>
        public bool GetMsg(params byte[] params1)
        {
            bool ret = false;
            _bCancel = false;
            // Up to _MaxAttempts sends are made; a Cancel call stops the remaining ones.
            for (int i = 1; i <= _MaxAttempts; ++i)
            {
                if (_bCancel)
                {
                    break;
                }


                // Resets the last id before each send so a reply can be told apart from an earlier
                // one.
                _MsgId = 0;
                SendMsg(params1);

            }
            _ErrorNumber = ErrorConstants.TIMEOUT;
            return ret;
        }

        /// <summary>
        /// The serial number received from the reader, not the tagnumber
        /// </summary>
        /// <param name="snrString"></param>
        /// <returns></returns>
        public bool GetSNR(ref string snrString)
        {
            bool ret;
            byte[] bArray = new byte[1] { (byte)MessageId.GET_SNR };
            ret = GetMsg(bArray);
            if (ret)
            {
                snrString = MsgString();
            }
            return ret;
        }


        /// <summary>
        /// Gets the firmware version of the reader
        /// </summary>
        public bool GetVersion(ref string versionString)
        {
            bool ret;
            byte[] bArray = new byte[1] { (byte)MessageId.GET_VERSION };
            ret = GetMsg(bArray);
            if (ret)
            {
                versionString = MsgString();
            }
            return ret;
        }


        /// <summary>
        /// Request for the current error from the receiver
        /// </summary>
        /// <returns></returns>
        public ErrorConstants LastError()
        {
            return _ErrorNumber;
        }

        /// <summary>
        /// external visibility to the animal tag id string
        /// </summary>
        /// <returns></returns>
        public byte[] MsgBytes()
        {
            // The copy starts after the 5-byte header and uses _Count from the last accepted
            // frame.
            byte[] b = new byte[_Count + 1];
            Array.Copy(_rxBuffer, 5, b, 0, _Count);
            return b;
        }

        /// <summary>
        /// external visibility to the animal tagid string
        /// </summary>
        /// <returns></returns>
        public string MsgString()
        {
            return GetAscii(_Count, 5);
        }

        /// <summary>
        /// External visibility to the hex values of the animal tag id string.
        /// </summary>
        /// <returns></returns>
        public string MsgStringHex()
        {
            return GetHex(_Count);
        }

        /// <summary>
        /// For sound alerts
        /// </summary>
        public enum Sound : byte
        {
            SCANGOOD = 1,
            SCANERROR = 2
        }
        public void PlaySound(byte soundNum)
        {
            string filename = string.Empty;
            // Any other number plays nothing.
            switch (soundNum)
            {
                case (byte)(Sound.SCANGOOD):
                    filename = @"BeepScanGood";
                    break;

                case (byte)(Sound.SCANERROR):
                    filename = @"BeepScanError";
                    break;
            }

            if (filename != string.Empty)
                WCE_PlaySound(ref filename, System.IntPtr.Zero, SND_ASYNC | SND_FILENAME);

        }

        [DllImport("CoreDll.dll", EntryPoint = "PlaySound", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern int WCE_PlaySound(
        [MarshalAs(UnmanagedType.VBByRefStr)] ref string szSound,
        System.IntPtr hMod, //windows.h HMODULE == System.IntPtr
        int flags);


        public void PlaySound(string Filename)
        {
            WCE_PlaySound(ref Filename, System.IntPtr.Zero, SND_ASYNC | SND_FILENAME);
        }

        /// <summary>
        /// Determines the power setting of the reader
        /// </summary>
        /// <returns></returns>
        public bool PowerGood()
        {
            // The reader signals its power state on the CTS line; this throws if the port is not
            // open.
            return _port.CtsHolding;
        }

        public bool IsOpen
        {
            get
            {
                if (_port != null && _port.IsOpen)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// The last message id received.
        /// </summary>
        public byte MsgId
        {
            get
            {
                return _MsgId;
            }
        }

        /// <summary>
        /// The various error types raised from the reader
        /// </summary>
        public enum ErrorConstants
        {
            TIMEOUT = 1,
            NAK_RECEIVED = 2
        }

        public enum AnimalTag
        {
            FlagCleared = 0,
            FlagSet = 1,
            unknown = -1
        }
    }
}
