using LANNOLOR.DB4CLR;
using System;
using System.IO;

namespace RENREVIO.Common.Dpw.PdaPlus.DB4Recs
{
    using Type = System.Type; // the enum RENREVIO.Common.Dpw.PdaPlus.Type would hide it here
    /// Version    : 1
    /// Persistent : Since version 1
    /// <summary>
    /// Legacy DB4-Record class representing SpecialIdentifer
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecordAttribute(Legacy=true)]    
    public partial class SpecialIdentifer: LANNOLOR.DB4CLR.IDB4Record, System.ICloneable
    {
        #region Record attributes
        /// <summary>
        /// Layout version 1; RecDefVer returns it and GetByteArray passes it to DB4. Changing any
        /// offset, length or key flag below means raising it.
        /// </summary>
        private const short _DB4Rec_nCurrVer = 1;
        /// <summary>
        /// The key is the first 54 bytes: bType 1 + szRFID 15 + bDeviceType 1 + lHerd 4 + iRpt 4 +
        /// iSeq 4 + Extra 25 = 54. This sum must equal InputType's offset, since key fields come
        /// first and run without gaps.
        /// </summary>
        private const short _DB4Rec_nKeyLth = 54; // Total key field lengths
        /// <summary>
        /// Key fields take indexes 0 to 6, in KeyFieldNumber order 1 to 7. DB4.InitKey walks this
        /// many entries from the start of _DB4Rec_Flds, so the key fields must stay first in that
        /// array.
        /// </summary>
        private const short _DB4Rec_nKeyFlds = 7; // Key field counter
        /// <summary>
        /// Must match the length of _DB4Rec_Flds and the size of the ItemArray object array.
        /// </summary>
        private const short _DB4Rec_nFlds = 12; // Field counter
        private const short _DB4Rec_nBitFlds = 0; // Bit field counter
        /// <summary>
        /// Added to the field lengths when WorkBuffer is sized. With the fields ending at 70 + 50 =
        /// 120, the buffer is 170 bytes.
        /// </summary>
        private const short _DB4Rec_nExtraBytes = 50; // Extra array bytes
        /// <summary>
        /// Equals the end of the last field, DataValue at offset 70 with length 50. Update it if a
        /// field is added or resized.
        /// </summary>
        private const short _DB4Rec_nDefRecLth = 120; // Default record lth
        private const string _DB4Rec_strRecType = "SpecialIdentifer";
        private const Boolean _DB4Rec_bLegacy = true;
        /// <summary>
        /// The *_Index constants are positions in _DB4Rec_Flds and in ItemArray. The three orders
        /// must stay identical.
        /// </summary>
        private const short _DB4Rec_bType_Index = (short)0;
        private const short _DB4Rec_szRFID_Index = (short)1;
        private const short _DB4Rec_bDeviceType_Index = (short)2;
        private const short _DB4Rec_lHerd_Index = (short)3;
        private const short _DB4Rec_iRpt_Index = (short)4;
        private const short _DB4Rec_iSeq_Index = (short)5;
        private const short _DB4Rec_Extra_Index = (short)6;
        private const short _DB4Rec_InputType_Index = (short)7;
        private const short _DB4Rec_InputSubType_Index = (short)8;
        private const short _DB4Rec_EntryFct_Index = (short)9;
        private const short _DB4Rec_FldNo_Index = (short)10;
        private const short _DB4Rec_DataValue_Index = (short)11;
        /// <summary>
        /// Not persisted and never assigned in this class except by Clone, so RecVer stays 0 unless
        /// other code sets it.
        /// </summary>
        private short _DB4Rec_nVerN = 0; // Version nonpersistent
        #endregion

        #region Record fields
        /// <summary>
        /// The constant 24 lives in oConstData and InitConstByte, not in a stored value the
        /// property reads back. The bType property therefore has no setter, and ItemArray's setter
        /// skips index 0.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(DB4RecFldType.Byte, ConstValue = 24, KeyFieldNumber = (short)1)]
        private LANNOLOR.DB4CLR.DB4RF _bType;
        /// <summary>
        /// Fixed width of 15 bytes at offset 1, read and written as ASCII. The key length depends
        /// on this width.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(DB4RecFldType.Char, Length = (short)15, KeyFieldNumber = (short)2)]
        private LANNOLOR.DB4CLR.DB4RF _szRFID;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(DB4RecFldType.Byte, KeyFieldNumber = (short)3)]
        private LANNOLOR.DB4CLR.DB4RF _bDeviceType;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(DB4RecFldType.Int, KeyFieldNumber = (short)4)]
        private LANNOLOR.DB4CLR.DB4RF _lHerd;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(DB4RecFldType.Int, KeyFieldNumber = (short)5)]
        private LANNOLOR.DB4CLR.DB4RF _iRpt;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(DB4RecFldType.Int, KeyFieldNumber = (short)6)]
        private LANNOLOR.DB4CLR.DB4RF _iSeq;
        /// <summary>
        /// Declared Text but exposed as a 25-byte byte[]. It is the last key field, at offsets 29
        /// to 53.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(DB4RecFldType.Text, Length = (short)25, KeyFieldNumber = (short)7)]
        private LANNOLOR.DB4CLR.DB4RF _Extra;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(DB4RecFldType.Int)]
        private LANNOLOR.DB4CLR.DB4RF _InputType;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(DB4RecFldType.Int)]
        private LANNOLOR.DB4CLR.DB4RF _InputSubType;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(DB4RecFldType.Int)]
        private LANNOLOR.DB4CLR.DB4RF _EntryFct;
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(DB4RecFldType.Int)]
        private LANNOLOR.DB4CLR.DB4RF _FldNo;
        /// <summary>
        /// Not part of the key. It holds 50 ASCII bytes at offset 70 and ends the record at 120.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecFldAttribute(DB4RecFldType.Char, Length = (short)50)]
        private LANNOLOR.DB4CLR.DB4RF _DataValue;
        #endregion

        #region Record methods
        /// <summary>
        /// Accepts every buffer. No check of bType against 24 is made here, so callers cannot rely
        /// on this to reject other record types.
        /// </summary>
        public Boolean IsCorrectType(byte[] aRec)
        {
            return true;
        }

        /// <summary>
        /// No work runs after a read. Nothing here is derived from the raw bytes.
        /// </summary>
        public void PostRead()
        {
        }
        #endregion

        #region Instance Property Methods


        /// <summary>
        /// Length of data field bType of type bType
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int bType__Length
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Reps of data field bType of type bType
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int bType__Reps
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Offset in record of field bType of type bType
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int bType__RecordOffset
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Is the data field bType of type bType a constant
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public Boolean bType__IsConstant
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// The CLR type of the data field bType of type bType
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public System.Type bType__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }
        /// <summary>
        /// The data field bType of type bType mapped to type System.Byte
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public System.Byte bType
        {
            get
            {
                // Returns the constant from the field table rather than reading the stream. It
                // works even before any record bytes exist, and it does not call
                // _DB4Rec_ChkNullGets.
                return (System.Byte)_DB4Rec_Flds[_DB4Rec_bType_Index].oConstData;
            }
        }

        /// <summary>
        /// Length of data field szRFID of type szRFID
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int szRFID__Length
        {
            get
            {
                return 15;
            }
        }
        /// <summary>
        /// Reps of data field szRFID of type szRFID
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int szRFID__Reps
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Offset in record of field szRFID of type szRFID
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int szRFID__RecordOffset
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Is the data field szRFID of type szRFID a constant
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public Boolean szRFID__IsConstant
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// The CLR type of the data field szRFID of type szRFID
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public System.Type szRFID__Type
        {
            get
            {
                return System.Type.GetType("System.String");
            }
        }
        /// <summary>
        /// The data field szRFID of type szRFID mapped to type System.String
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public System.String szRFID
        {
            get
            {
                // Throws if there is no stream yet. Reading a record that was never loaded or
                // emptied is an error rather than a default value.
                this._DB4Rec_ChkNullGets();
                // Reads the full 15 bytes at offset 1. Padding handling is left to
                // DB4.GetASCIIString.
                return (System.String)(DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_szRFID_Index].nOffset, _DB4Rec_Flds[_DB4Rec_szRFID_Index].nLth, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br));
            }
            set
            {
                // Runs first. It rejects writes to a field flagged deleted, then creates an empty
                // record if none exists, so the write below always has a stream.
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_szRFID_Index].nDeletedVerN);
                // The string is written into exactly 15 bytes. How DB4.PutASCIIString handles
                // longer or null values is its concern.
                DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_szRFID_Index].nOffset, _DB4Rec_Flds[_DB4Rec_szRFID_Index].nLth, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Length of data field bDeviceType of type bDeviceType
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int bDeviceType__Length
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Reps of data field bDeviceType of type bDeviceType
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int bDeviceType__Reps
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Offset in record of field bDeviceType of type bDeviceType
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int bDeviceType__RecordOffset
        {
            get
            {
                return 16;
            }
        }
        /// <summary>
        /// Is the data field bDeviceType of type bDeviceType a constant
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public Boolean bDeviceType__IsConstant
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// The CLR type of the data field bDeviceType of type bDeviceType
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public System.Type bDeviceType__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }
        /// <summary>
        /// The data field bDeviceType of type bDeviceType mapped to type System.Byte
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public System.Byte bDeviceType
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // Reads the single byte at offset 16.
                return (System.Byte)(DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bDeviceType_Index].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br));
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bDeviceType_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bDeviceType_Index].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Length of data field lHerd of type lHerd
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int lHerd__Length
        {
            get
            {
                return 4;
            }
        }
        /// <summary>
        /// Reps of data field lHerd of type lHerd
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int lHerd__Reps
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Offset in record of field lHerd of type lHerd
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int lHerd__RecordOffset
        {
            get
            {
                return 17;
            }
        }
        /// <summary>
        /// Is the data field lHerd of type lHerd a constant
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public Boolean lHerd__IsConstant
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// The CLR type of the data field lHerd of type lHerd
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public System.Type lHerd__Type
        {
            get
            {
                return System.Type.GetType("System.Int32");
            }
        }
        /// <summary>
        /// The data field lHerd of type lHerd mapped to type System.Int32
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public System.Int32 lHerd
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // The BE accessors fix the byte order in the record. A 4-byte value at offset 17
                // ends at 20, and iRpt starts at 21.
                return (System.Int32)(DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br));
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nDeletedVerN);
                // The same BE order as the getter. Mixing in BinaryWriter.Write directly would
                // store a different byte order.
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, (Int32)value);
            }
        }

        /// <summary>
        /// Length of data field iRpt of type iRpt
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int iRpt__Length
        {
            get
            {
                return 4;
            }
        }
        /// <summary>
        /// Reps of data field iRpt of type iRpt
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int iRpt__Reps
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Offset in record of field iRpt of type iRpt
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int iRpt__RecordOffset
        {
            get
            {
                return 21;
            }
        }
        /// <summary>
        /// Is the data field iRpt of type iRpt a constant
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public Boolean iRpt__IsConstant
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// The CLR type of the data field iRpt of type iRpt
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public System.Type iRpt__Type
        {
            get
            {
                return System.Type.GetType("System.Int32");
            }
        }
        /// <summary>
        /// The data field iRpt of type iRpt mapped to type System.Int32
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
        public System.Int32 iRpt
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // Offset 21, 4 bytes, big-endian by way of DB4.GetIntBE.
                return (System.Int32)(DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_iRpt_Index].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br));
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_iRpt_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_iRpt_Index].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, (Int32)value);
            }
        }

        /// <summary>
        /// Length of data field iSeq of type iSeq
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int iSeq__Length
        {
            get
            {
                return 4;
            }
        }
        /// <summary>
        /// Reps of data field iSeq of type iSeq
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int iSeq__Reps
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Offset in record of field iSeq of type iSeq
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int iSeq__RecordOffset
        {
            get
            {
                return 25;
            }
        }
        /// <summary>
        /// Is the data field iSeq of type iSeq a constant
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public Boolean iSeq__IsConstant
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// The CLR type of the data field iSeq of type iSeq
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public System.Type iSeq__Type
        {
            get
            {
                return System.Type.GetType("System.Int32");
            }
        }
        /// <summary>
        /// The data field iSeq of type iSeq mapped to type System.Int32
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public System.Int32 iSeq
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // Offset 25, 4 bytes. Together with lHerd and iRpt it forms the integer part of
                // the key.
                return (System.Int32)(DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_iSeq_Index].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br));
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_iSeq_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_iSeq_Index].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, (Int32)value);
            }
        }

        /// <summary>
        /// Length of data field Extra of type Extra
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int Extra__Length
        {
            get
            {
                return 25;
            }
        }
        /// <summary>
        /// Reps of data field Extra of type Extra
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int Extra__Reps
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Offset in record of field Extra of type Extra
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int Extra__RecordOffset
        {
            get
            {
                return 29;
            }
        }
        /// <summary>
        /// Is the data field Extra of type Extra a constant
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public Boolean Extra__IsConstant
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// The CLR type of the data field Extra of type Extra
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public System.Type Extra__Type
        {
            get
            {
                return System.Type.GetType("System.Array");
            }
        }
        /// <summary>
        /// The data field Extra of type Extra mapped to type System.Array
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public System.Byte[] Extra
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // Returns 25 bytes from offset 29. The length is cast to short because the DB4
                // byte-array calls take a short.
                return (System.Byte[])(DB4.GetByteArray(_DB4Rec_Flds[_DB4Rec_Extra_Index].nOffset, (short)_DB4Rec_Flds[_DB4Rec_Extra_Index].nLth, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br));
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Extra_Index].nDeletedVerN);
                // Exactly 25 bytes are written. Sizing of the value passed in is handled by
                // DB4.PutByteArray.
                DB4.PutByteArray(_DB4Rec_Flds[_DB4Rec_Extra_Index].nOffset, (short)_DB4Rec_Flds[_DB4Rec_Extra_Index].nLth, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, (Byte[])value);
            }
        }

        /// <summary>
        /// Length of data field InputType of type InputType
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int InputType__Length
        {
            get
            {
                return 4;
            }
        }
        /// <summary>
        /// Reps of data field InputType of type InputType
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int InputType__Reps
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Offset in record of field InputType of type InputType
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int InputType__RecordOffset
        {
            get
            {
                return 54;
            }
        }
        /// <summary>
        /// Is the data field InputType of type InputType a constant
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public Boolean InputType__IsConstant
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// The CLR type of the data field InputType of type InputType
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public System.Type InputType__Type
        {
            get
            {
                return System.Type.GetType("System.Int32");
            }
        }
        /// <summary>
        /// The data field InputType of type InputType mapped to type System.Int32
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public System.Int32 InputType
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // This is the first non-key field at offset 54, right after the 54-byte key.
                return (System.Int32)(DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_InputType_Index].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br));
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_InputType_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_InputType_Index].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, (Int32)value);
            }
        }

        /// <summary>
        /// Length of data field InputSubType of type InputSubType
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int InputSubType__Length
        {
            get
            {
                return 4;
            }
        }
        /// <summary>
        /// Reps of data field InputSubType of type InputSubType
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int InputSubType__Reps
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Offset in record of field InputSubType of type InputSubType
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int InputSubType__RecordOffset
        {
            get
            {
                return 58;
            }
        }
        /// <summary>
        /// Is the data field InputSubType of type InputSubType a constant
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public Boolean InputSubType__IsConstant
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// The CLR type of the data field InputSubType of type InputSubType
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public System.Type InputSubType__Type
        {
            get
            {
                return System.Type.GetType("System.Int32");
            }
        }
        /// <summary>
        /// The data field InputSubType of type InputSubType mapped to type System.Int32
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public System.Int32 InputSubType
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // Offset 58, 4 bytes, big-endian.
                return (System.Int32)(DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_InputSubType_Index].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br));
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_InputSubType_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_InputSubType_Index].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, (Int32)value);
            }
        }

        /// <summary>
        /// Length of data field EntryFct of type EntryFct
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int EntryFct__Length
        {
            get
            {
                return 4;
            }
        }
        /// <summary>
        /// Reps of data field EntryFct of type EntryFct
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int EntryFct__Reps
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Offset in record of field EntryFct of type EntryFct
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int EntryFct__RecordOffset
        {
            get
            {
                return 62;
            }
        }
        /// <summary>
        /// Is the data field EntryFct of type EntryFct a constant
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public Boolean EntryFct__IsConstant
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// The CLR type of the data field EntryFct of type EntryFct
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public System.Type EntryFct__Type
        {
            get
            {
                return System.Type.GetType("System.Int32");
            }
        }
        /// <summary>
        /// The data field EntryFct of type EntryFct mapped to type System.Int32
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public System.Int32 EntryFct
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // Offset 62, 4 bytes, big-endian.
                return (System.Int32)(DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_EntryFct_Index].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br));
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_EntryFct_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_EntryFct_Index].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, (Int32)value);
            }
        }

        /// <summary>
        /// Length of data field FldNo of type FldNo
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int FldNo__Length
        {
            get
            {
                return 4;
            }
        }
        /// <summary>
        /// Reps of data field FldNo of type FldNo
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int FldNo__Reps
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Offset in record of field FldNo of type FldNo
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int FldNo__RecordOffset
        {
            get
            {
                return 66;
            }
        }
        /// <summary>
        /// Is the data field FldNo of type FldNo a constant
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public Boolean FldNo__IsConstant
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// The CLR type of the data field FldNo of type FldNo
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public System.Type FldNo__Type
        {
            get
            {
                return System.Type.GetType("System.Int32");
            }
        }
        /// <summary>
        /// The data field FldNo of type FldNo mapped to type System.Int32
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public System.Int32 FldNo
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // Offset 66, 4 bytes, big-endian. It ends at 70, where DataValue begins.
                return (System.Int32)(DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_FldNo_Index].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br));
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_FldNo_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_FldNo_Index].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, (Int32)value);
            }
        }

        /// <summary>
        /// Length of data field DataValue of type DataValue
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int DataValue__Length
        {
            get
            {
                return 50;
            }
        }
        /// <summary>
        /// Reps of data field DataValue of type DataValue
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int DataValue__Reps
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Offset in record of field DataValue of type DataValue
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int DataValue__RecordOffset
        {
            get
            {
                return 70;
            }
        }
        /// <summary>
        /// Is the data field DataValue of type DataValue a constant
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public Boolean DataValue__IsConstant
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// The CLR type of the data field DataValue of type DataValue
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public System.Type DataValue__Type
        {
            get
            {
                return System.Type.GetType("System.String");
            }
        }
        /// <summary>
        /// The data field DataValue of type DataValue mapped to type System.String
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public System.String DataValue
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // Reads 50 ASCII bytes at offset 70, up to the end of the 120-byte layout.
                return (System.String)(DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_DataValue_Index].nOffset, _DB4Rec_Flds[_DB4Rec_DataValue_Index].nLth, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br));
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_DataValue_Index].nDeletedVerN);
                // Subject to the same deleted-field check and lazy SetEmpty as every other setter.
                DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_DataValue_Index].nOffset, _DB4Rec_Flds[_DB4Rec_DataValue_Index].nLth, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value);
            }
        }

        #endregion

        /// <summary>
        /// Touches every backing DB4RF field. Those fields are otherwise only carriers for their
        /// attributes and are never read.
        /// </summary>
        void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
            _bType.dummy = 0;
            _szRFID.dummy = 0;
            _bDeviceType.dummy = 0;
            _lHerd.dummy = 0;
            _iRpt.dummy = 0;
            _iSeq.dummy = 0;
            _Extra.dummy = 0;
            _InputType.dummy = 0;
            _InputSubType.dummy = 0;
            _EntryFct.dummy = 0;
            _FldNo.dummy = 0;
            _DataValue.dummy = 0;
        }

        #region Fields
        /// <summary>
        /// The record-info values repeat the constants above: key length 54, version 1, 7 key
        /// fields, 50 extra bytes, 12 fields, legacy. The field-info entries repeat each field's
        /// offset, length, init routine and index. All three descriptions must be edited together.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordPersistRecInfoAttribute((short)54, (short)1, (short)7, (short)50, "SpecialIdentifer", (short)12, true)]
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)70, (short)50, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", LANNOLOR.DB4CLR.DB4RecFldType.Char, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "DataValue", "DataValue", "System.String", "DataValue", false, (short)0, false, false, (short)11, "", "", "", "", "", "", (short)1)]
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)66, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", LANNOLOR.DB4CLR.DB4RecFldType.Int, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "FldNo", "FldNo", "System.Int32", "FldNo", false, (short)0, false, false, (short)10, "", "", "", "", "", "", (short)1)]
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)62, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", LANNOLOR.DB4CLR.DB4RecFldType.Int, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "EntryFct", "EntryFct", "System.Int32", "EntryFct", false, (short)0, false, false, (short)9, "", "", "", "", "", "", (short)1)]
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)58, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", LANNOLOR.DB4CLR.DB4RecFldType.Int, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "InputSubType", "InputSubType", "System.Int32", "InputSubType", false, (short)0, false, false, (short)8, "", "", "", "", "", "", (short)1)]
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)54, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", LANNOLOR.DB4CLR.DB4RecFldType.Int, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "InputType", "InputType", "System.Int32", "InputType", false, (short)0, false, false, (short)7, "", "", "", "", "", "", (short)1)]
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)29, (short)25, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", LANNOLOR.DB4CLR.DB4RecFldType.Text, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "Extra", "Extra", "byte []", "Extra", false, (short)7, false, false, (short)6, "", "", "", "", "", "", (short)1)]
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)25, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", LANNOLOR.DB4CLR.DB4RecFldType.Int, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "iSeq", "iSeq", "System.Int32", "iSeq", false, (short)6, false, false, (short)5, "", "", "", "", "", "", (short)1)]
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)21, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", LANNOLOR.DB4CLR.DB4RecFldType.Int, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "iRpt", "iRpt", "System.Int32", "iRpt", false, (short)5, false, false, (short)4, "", "", "", "", "", "", (short)1)]
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)17, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", LANNOLOR.DB4CLR.DB4RecFldType.Int, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "lHerd", "lHerd", "System.Int32", "lHerd", false, (short)4, false, false, (short)3, "", "", "", "", "", "", (short)1)]
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)16, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", LANNOLOR.DB4CLR.DB4RecFldType.Byte, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "bDeviceType", "bDeviceType", "System.Byte", "bDeviceType", false, (short)3, false, false, (short)2, "", "", "", "", "", "", (short)1)]
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)1, (short)15, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", LANNOLOR.DB4CLR.DB4RecFldType.Char, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "szRFID", "szRFID", "System.String", "szRFID", false, (short)2, false, false, (short)1, "", "", "", "", "", "", (short)1)]
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)0, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstByte", LANNOLOR.DB4CLR.DB4RecFldType.Byte, 24, "bType", "bType", "System.Byte", "bType", false, (short)1, false, false, (short)0, "", "", "", "", "", "", (short)1)]
        private static LANNOLOR.DB4CLR.DB4Fld[] _DB4Rec_Flds = {
                              new LANNOLOR.DB4CLR.DB4Fld((short)0, (short)1,(short)0
                                                             ,new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstByte)
                                                             ,                    ((byte)24)
                                                             ,"bType", "bType"
                                                             ,System.Type.GetType("System.Byte")
                                                             ,(short)0,(short)1, (short)1)
                              , new LANNOLOR.DB4CLR.DB4Fld((short)1, (short)15,(short)0
                                                             ,new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitBlankASCIIString)
                                                             ,                    null
                                                             ,"szRFID", "szRFID"
                                                             ,System.Type.GetType("System.String")
                                                             ,(short)0,(short)1, (short)15)
                              , new LANNOLOR.DB4CLR.DB4Fld((short)16, (short)1,(short)0
                                                             ,new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero)
                                                             ,                    null
                                                             ,"bDeviceType", "bDeviceType"
                                                             ,System.Type.GetType("System.Byte")
                                                             ,(short)0,(short)1, (short)1)
                              , new LANNOLOR.DB4CLR.DB4Fld((short)17, (short)4,(short)0
                                                             ,new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero)
                                                             ,                    null
                                                             ,"lHerd", "lHerd"
                                                             ,System.Type.GetType("System.Int32")
                                                             ,(short)0,(short)1, (short)4)
                              , new LANNOLOR.DB4CLR.DB4Fld((short)21, (short)4,(short)0
                                                             ,new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero)
                                                             ,                    null
                                                             ,"iRpt", "iRpt"
                                                             ,System.Type.GetType("System.Int32")
                                                             ,(short)0,(short)1, (short)4)
                              , new LANNOLOR.DB4CLR.DB4Fld((short)25, (short)4,(short)0
                                                             ,new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero)
                                                             ,                    null
                                                             ,"iSeq", "iSeq"
                                                             ,System.Type.GetType("System.Int32")
                                                             ,(short)0,(short)1, (short)4)
                              , new LANNOLOR.DB4CLR.DB4Fld((short)29, (short)25,(short)0
                                                             ,new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero)
                                                             ,                    null
                                                             ,"Extra", "Extra"
                                                             ,System.Type.GetType("System.Array")
                                                             ,(short)0,(short)1, (short)25)
                              , new LANNOLOR.DB4CLR.DB4Fld((short)54, (short)4,(short)0
                                                             ,new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero)
                                                             ,                    null
                                                             ,"InputType", "InputType"
                                                             ,System.Type.GetType("System.Int32")
                                                             ,(short)0,(short)1, (short)4)
                              , new LANNOLOR.DB4CLR.DB4Fld((short)58, (short)4,(short)0
                                                             ,new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero)
                                                             ,                    null
                                                             ,"InputSubType", "InputSubType"
                                                             ,System.Type.GetType("System.Int32")
                                                             ,(short)0,(short)1, (short)4)
                              , new LANNOLOR.DB4CLR.DB4Fld((short)62, (short)4,(short)0
                                                             ,new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero)
                                                             ,                    null
                                                             ,"EntryFct", "EntryFct"
                                                             ,System.Type.GetType("System.Int32")
                                                             ,(short)0,(short)1, (short)4)
                              , new LANNOLOR.DB4CLR.DB4Fld((short)66, (short)4,(short)0
                                                             ,new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero)
                                                             ,                    null
                                                             ,"FldNo", "FldNo"
                                                             ,System.Type.GetType("System.Int32")
                                                             ,(short)0,(short)1, (short)4)
                              , new LANNOLOR.DB4CLR.DB4Fld((short)70, (short)50,(short)0
                                                             ,new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitBlankASCIIString)
                                                             ,                    null
                                                             ,"DataValue", "DataValue"
                                                             ,System.Type.GetType("System.String")
                                                             ,(short)0,(short)1, (short)50)
                      };
        #endregion

        /// <summary>
        /// This buffer is created lazily by WorkBuffer and is separate from _DB4Rec_baDataRecord.
        /// Clone does not copy it.
        /// </summary>
        private byte[] _DB4Rec_baWorkBuffer = null;
        #region Persistent record data
        /// <summary>
        /// The stream, reader, writer and byte array describe one record image. They are null until
        /// SetEmpty or a load fills them, and every getter checks the stream for null.
        /// </summary>
        private System.IO.MemoryStream _DB4Rec_ms		    = null;
        private System.IO.BinaryReader _DB4Rec_br		    = null;
        private System.IO.BinaryWriter _DB4Rec_bw		    = null;
        private Byte[]                 _DB4Rec_baDataRecord = null;
        /// <summary>
        /// This value is handed out by GetByteArray and copied by Clone. Nothing in this class sets
        /// it.
        /// </summary>
        private short                  _DB4Rec_nRecLth      = 0;
        #endregion

        #region Persistent pre allocation
        /// <summary>
        /// These wrap WorkBuffer and are created with it. They are never used as the record's own
        /// stream.
        /// </summary>
        private System.IO.MemoryStream _DB4Rec_ms_prealloc		    = null;
        private System.IO.BinaryReader _DB4Rec_br_prealloc		    = null;
        private System.IO.BinaryWriter _DB4Rec_bw_prealloc		    = null;
        #endregion

        #region Public properties
        /// <summary>
        /// Version number encoded in the compiled module
        /// </summary> 
        [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public short RecVer
        {
            // Reports the nonpersistent version field, not the layout version in RecDefVer.
            get { return _DB4Rec_nVerN; }
        }

        /// <summary>
        /// Current version number used by the DB4.NET Workbench DBRecEditor
        /// since the record definition is editied in the DB4.NET Workbench 
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public short RecDefVer
        {
            get { return _DB4Rec_nCurrVer; }
        }

        /// <summary>
        /// Total length of all key fields (Persistent)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public short KeyLth
        {
            get { return _DB4Rec_nKeyLth; }
        }

        /// <summary>
        /// Indicates if this is a legacy data record
        /// </summary>
         [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public Boolean Legacy
        {
            get { return _DB4Rec_bLegacy; }
        }

 
        /// <summary>
        /// A shared byte array buffer used to hold record images when using ByteArray to
        /// move data to/from MemoryStreams
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public byte[] WorkBuffer
        {
            get
            {
                // The buffer and its three wrappers are made once, on first access. Later calls
                // return the same array, so callers share it.
                if (_DB4Rec_baWorkBuffer == null)
                {
                    // The size is the field lengths plus _DB4Rec_nExtraBytes; for this layout that
                    // is 120 + 50 = 170.
                    _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + (int)_DB4Rec_nExtraBytes];
                    _DB4Rec_ms_prealloc = new System.IO.MemoryStream(_DB4Rec_baWorkBuffer);
                    _DB4Rec_br_prealloc = new System.IO.BinaryReader(_DB4Rec_ms_prealloc);
                    _DB4Rec_bw_prealloc = new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);
                }

                return _DB4Rec_baWorkBuffer;

            }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Get's the record contents as a byte[]
        /// </summary>
        /// <param name="nRecLth"> Use to determine the record Lth - returned through a reference to a local</param> 
        /// <returns>A byte array containing the record contents</returns>
        [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public Byte[] GetByteArray(out short nRecLth)
        {
            // The length is the stored field value, not the length of the returned array. It stays
            // 0 unless other code has set it.
            nRecLth = _DB4Rec_nRecLth;
            // DB4 builds the array from this record using layout version 1 and the 54-byte key
            // length.
            return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);

        }

        /// <summary>
        /// Execute the type specific initializer
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public void InitConstants()
        {
            // Execute type specific initializer

            DB4.InitConstants(this);

        }



        /// <summary>
        /// Retrieves a byte array with the key inside
        /// </summary>
        /// <returns>A byte array with the key inside</returns>
         [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public Byte[] RetrieveKey()
        {
            // Uses the current record bytes. With no record loaded, the array passed is null, and
            // how that is handled is up to DB4.RetrieveKey.
            return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);

        }

        /// <summary>
        /// Initializes all bitfield fields in the specified group/set
        /// </summary>
        /// <param name="nIndex">The index of the 1. bitfield in the group/set</param> 
         [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public void InitBitFldState(short nIndex)
        {
        }

        /// <summary>
        /// Resets all bitfield fields in the specified group/set
        /// </summary>
        /// <param name="nIndex">The index of the 1. bitfield in the group/set</param> 
         [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public void ResetBitFldState(short nIndex)
        {
        }

        /// <summary>
        /// Initialize record
        /// </summary>
         [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public void InitKey()
        {
            // DB4.InitKey needs a live stream, reader and writer. An empty record is created first
            // so a fresh instance can be keyed.
            if (_DB4Rec_ms == null)
                SetEmpty();
            // Only the first 7 fields, the key, are initialised. Fields from offset 54 on keep
            // whatever the record already holds.
            DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
        }

        /// <summary>
        /// Initialize all unused record bit fields
        /// </summary>
         [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public void InitUnusedBitFlds()
        {
            // Nothing to init
        }
        #endregion

        #region Properties
        /// <summary>
        /// An array of DB4Fld objects defining all fields in the record layout for
        /// SpecialIdentifer.
        /// <see cref="LANNOLOR.DB4CLR.DB4Fld"/> for further information about the record layout.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public DB4Fld[] RecordFieldArray
        {
            // This is the shared static table, not a copy. Changes made through it affect every
            // SpecialIdentifer instance.
            get { return _DB4Rec_Flds; }
        }

        /// <summary>
        /// Bytes of Extra space in the beginning of the record ( Persistent)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public short ExtraBytes
        {
            // This is the padding added to WorkBuffer's size, not bytes in front of the field
            // offsets, which start at 0.
            get { return _DB4Rec_nExtraBytes; }
        }


        /// <summary>
        /// Default record length
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public short RecordLth
        {
            // This is the constant 120, independent of _DB4Rec_nRecLth.
            get { return _DB4Rec_nDefRecLth; }
        }

        /// <summary>
        /// Get record type name for this record
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public string RecordType
        {
            get { return _DB4Rec_strRecType; }
        }



        /// <summary>
        /// Memory stream containing data record
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public System.IO.MemoryStream MemStream
        {
            // Null until the record is emptied, loaded or cloned from a loaded record.
            get { return _DB4Rec_ms; }
        }

        /// <summary>
        /// Binary reader used for data record
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public System.IO.BinaryReader BReader
        {
            get { return _DB4Rec_br; }
        }

        /// <summary>
        /// Binary writer used for data record
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public System.IO.BinaryWriter BWriter
        {
            get { return _DB4Rec_bw; }
        }

        /// <summary>
        /// Byte array that contains the data use internally in class
        /// </summary>
         [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public Byte[] ByteArray
        {
            // Exposes the live array, not a copy. Writes into it change the record directly.
            get { return _DB4Rec_baDataRecord; }
        }

        /// <summary>
        /// Number of keyfields
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public short CountKeyFields
        {
            get { return _DB4Rec_nKeyFlds; }
        }


        /// <summary>
        /// Object array containing the data for the SpecialIdentifer
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public object[] ItemArray
        {
            get
            {
                // One slot per field, in index order. Extra appears as a byte[] and bType as its
                // constant.
                object[] ob = new object[(int)_DB4Rec_nFlds];
                // Each getter runs _DB4Rec_ChkNullGets except bType, so reading ItemArray on an
                // unloaded record throws at index 1.
                ob[(int)0] = this.bType;
                ob[(int)1] = this.szRFID;
                ob[(int)2] = this.bDeviceType;
                ob[(int)3] = this.lHerd;
                ob[(int)4] = this.iRpt;
                ob[(int)5] = this.iSeq;
                ob[(int)6] = this.Extra;
                ob[(int)7] = this.InputType;
                ob[(int)8] = this.InputSubType;
                ob[(int)9] = this.EntryFct;
                ob[(int)10] = this.FldNo;
                ob[(int)11] = this.DataValue;
                return ob;
            }
            set
            {
                // Index 0 is skipped because bType is constant and has no setter. The array must
                // still hold 12 entries in index order, and each cast fails on a value of the
                // wrong type.
                this.szRFID = (System.String)value[1];
                // An unboxing cast, so this element must be a boxed byte, not an int holding a
                // small number.
                this.bDeviceType = (System.Byte)value[2];
                this.lHerd = (System.Int32)value[3];
                this.iRpt = (System.Int32)value[4];
                this.iSeq = (System.Int32)value[5];
                // The first setter call creates an empty record if needed. Later ones write into
                // it in field order.
                this.Extra = (System.Byte[])value[6];
                this.InputType = (System.Int32)value[7];
                this.InputSubType = (System.Int32)value[8];
                this.EntryFct = (System.Int32)value[9];
                this.FldNo = (System.Int32)value[10];
                this.DataValue = (System.String)value[11];
            }
        }
        #endregion

        #region Clone
        /// <summary>
        /// Clone this record
        /// </summary>
        /// <returns>Clonened object</returns>
        [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
        public object Clone()
        {
            // This is a new instance, with no work buffer or pre-allocated streams; WorkBuffer
            // rebuilds them when first used.
            SpecialIdentifer recClone = new SpecialIdentifer();
            recClone._DB4Rec_nVerN = _DB4Rec_nVerN;
            recClone._DB4Rec_nRecLth = _DB4Rec_nRecLth;

            // A source with no record data yields a clone with null streams, whose getters throw
            // until a setter or InitKey creates a record.
            if (_DB4Rec_baDataRecord != null)
            {
                // The byte array is copied, so writes to the clone do not reach the original.
                recClone._DB4Rec_baDataRecord = (System.Byte[])_DB4Rec_baDataRecord.Clone();
                // A fresh stream, reader and writer are built over the copied array. Sharing the
                // original's stream would make both records write to one buffer.
                recClone._DB4Rec_ms = new System.IO.MemoryStream(recClone._DB4Rec_baDataRecord);
                recClone._DB4Rec_br = new System.IO.BinaryReader(recClone._DB4Rec_ms);
                recClone._DB4Rec_bw = new System.IO.BinaryWriter(recClone._DB4Rec_ms);
            }
            return recClone;
       }
        #endregion


        #region Internal properties
        // Internal property get check
        internal void _DB4Rec_ChkNullGets()
        {
            // A null stream means no record image exists, so the get is refused with a
            // DB4Exception.
            if (_DB4Rec_ms == null)
                throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
        }
        #endregion

        #region Internal property set check
        // Internal property set check
        internal void _DB4Rec_ChkEmpty(short nDeleted)
        {
            // A non-zero deletion version marks the field as deleted in this layout, and setting
            // it is refused. This is checked before any empty record is created.
            if (nDeleted != 0)
                throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
            // Setters create the record on demand, unlike getters, which throw.
            if (_DB4Rec_ms == null)
                SetEmpty();
        }
        #endregion
    }
}
