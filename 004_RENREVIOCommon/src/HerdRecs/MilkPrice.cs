/*
 * Maps one fixed-layout 22-byte record onto typed properties: a constant leading byte, six key
 * fields filling offsets 0 to 16, then a version byte and a price. Each stream-backed property
 * reads or writes its bytes through the DB4 helpers, using the offset from its entry in the static
 * field table and the stream over the record array. Getters throw a DB4Exception when no stream is
 * attached. Setters and InitKey call SetEmpty first in that case, so they can be the first call on
 * a new instance. The generated length, offset, count and version members describe the same layout
 * to the library routines that build keys and byte arrays.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;


namespace RENREVIO.Common.HerdRecs
{
    [DB4Record (Legacy = true)]
    public partial class MilkPrice : IDB4Record, System.ICloneable
    {
        /// <summary>
        /// Accepts any buffer: no byte of aRec is inspected, so every record offered is treated as
        /// a MilkPrice.
        /// </summary>
        public bool IsCorrectType(byte[] aRec)
        {
            return true;
        }


        /// <summary>
        /// No processing is done after a read.
        /// </summary>
        public void PostRead()
        {
        }


        /// <summary>
        /// Each field has five generated properties: its byte length, repetition count, offset in
        /// the record, whether it is constant, and its CLR type. These values mirror the field's
        /// entry in _DB4Rec_Flds and must change together with it.
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 RECNO__Length
        {
            get { return 1; }
        }


        [DB4RecordToolGendProp]
        public Int32 RECNO__Reps
        {
            get { return 1; }
        }


        [DB4RecordToolGendProp]
        public Int32 RECNO__RecordOffset
        {
            get { return 0; }
        }


        [DB4RecordToolGendProp]
        public bool RECNO__IsConstant
        {
            get { return true; }
        }


        [DB4RecordToolGendProp]
        public Type RECNO__Type
        {
            get { return typeof(System.Byte); }
        }


        /// <summary>
        /// RECNO has no setter and never touches the stream. It returns the constant stored in the
        /// field table (byte 1), so it can be read even when no record is attached.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Byte RECNO
        {
            get
            {
                return (Byte)_DB4Rec_Flds[0].oConstData;
            }
        }


        [DB4RecordToolGendProp]
        public Int32 lHerd__Length
        {
            get { return 4; }
        }


        [DB4RecordToolGendProp]
        public Int32 lHerd__Reps
        {
            get { return 1; }
        }


        [DB4RecordToolGendProp]
        public Int32 lHerd__RecordOffset
        {
            get { return 1; }
        }


        [DB4RecordToolGendProp]
        public bool lHerd__IsConstant
        {
            get { return false; }
        }


        [DB4RecordToolGendProp]
        public Type lHerd__Type
        {
            get { return typeof(System.Int32); }
        }


        /// <summary>
        /// lHerd occupies offsets 1 to 4 and is read and written big-endian through the shared
        /// stream; it is the second key field.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Int32 lHerd
        {
            get
            {
                // Fails with the GetNullRec message when no stream exists; every stream-backed
                // getter starts with this check.
                _DB4Rec_ChkNullGets();
                return DB4.GetIntBE(_DB4Rec_Flds[1].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set
            {
                // Rejects the write if the field's deleted-version marker is non-zero, and calls
                // SetEmpty when no stream exists, so a setter may be the first call on a new
                // instance.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[1].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }


        [DB4RecordToolGendProp]
        public Int32 dDate__Length
        {
            get { return 8; }
        }


        [DB4RecordToolGendProp]
        public Int32 dDate__Reps
        {
            get { return 1; }
        }


        [DB4RecordToolGendProp]
        public Int32 dDate__RecordOffset
        {
            get { return 5; }
        }


        [DB4RecordToolGendProp]
        public bool dDate__IsConstant
        {
            get { return false; }
        }


        [DB4RecordToolGendProp]
        public Type dDate__Type
        {
            get { return typeof(System.Int64); }
        }


        /// <summary>
        /// dDate takes eight bytes at offsets 5 to 12, big-endian. The field table marks it as a
        /// timestamp, but the property exposes the raw Int64.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Int64 dDate
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetLongBE(_DB4Rec_Flds[2].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN);
                DB4.PutLongBE(_DB4Rec_Flds[2].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }


        [DB4RecordToolGendProp]
        public Int32 shFldNo__Length
        {
            get { return 2; }
        }


        [DB4RecordToolGendProp]
        public Int32 shFldNo__Reps
        {
            get { return 1; }
        }


        [DB4RecordToolGendProp]
        public Int32 shFldNo__RecordOffset
        {
            get { return 13; }
        }


        [DB4RecordToolGendProp]
        public bool shFldNo__IsConstant
        {
            get { return false; }
        }


        [DB4RecordToolGendProp]
        public Type shFldNo__Type
        {
            get { return typeof(System.Int16); }
        }


        /// <summary>
        /// shFldNo spans offsets 13 to 14, big-endian, and is the fourth key field.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Int16 shFldNo
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShortBE(_DB4Rec_Flds[3].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
                DB4.PutShortBE(_DB4Rec_Flds[3].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }


        [DB4RecordToolGendProp]
        public Int32 bFldCode__Length
        {
            get { return 1; }
        }


        [DB4RecordToolGendProp]
        public Int32 bFldCode__Reps
        {
            get { return 1; }
        }


        [DB4RecordToolGendProp]
        public Int32 bFldCode__RecordOffset
        {
            get { return 15; }
        }


        [DB4RecordToolGendProp]
        public bool bFldCode__IsConstant
        {
            get { return false; }
        }


        [DB4RecordToolGendProp]
        public Type bFldCode__Type
        {
            get { return typeof(System.Byte); }
        }


        /// <summary>
        /// bFldCode (offset 15) and bSeq (offset 16) are single bytes, so byte order does not
        /// apply. bSeq is the last key field, and it ends the key at 17 bytes.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Byte bFldCode
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[4].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[4].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }


        [DB4RecordToolGendProp]
        public Int32 bSeq__Length
        {
            get { return 1; }
        }


        [DB4RecordToolGendProp]
        public Int32 bSeq__Reps
        {
            get { return 1; }
        }


        [DB4RecordToolGendProp]
        public Int32 bSeq__RecordOffset
        {
            get { return 16; }
        }


        [DB4RecordToolGendProp]
        public bool bSeq__IsConstant
        {
            get { return false; }
        }


        [DB4RecordToolGendProp]
        public Type bSeq__Type
        {
            get { return typeof(System.Byte); }
        }


        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Byte bSeq
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[5].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[5].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }


        [DB4RecordToolGendProp]
        public Int32 vers__Length
        {
            get { return 1; }
        }


        [DB4RecordToolGendProp]
        public Int32 vers__Reps
        {
            get { return 1; }
        }


        [DB4RecordToolGendProp]
        public Int32 vers__RecordOffset
        {
            get { return 17; }
        }


        [DB4RecordToolGendProp]
        public bool vers__IsConstant
        {
            get { return false; }
        }


        [DB4RecordToolGendProp]
        public Type vers__Type
        {
            get { return typeof(System.Byte); }
        }


        /// <summary>
        /// vers at offset 17 lies just past the key bytes 0 to 16 and carries no KeyFieldNumber.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Byte vers
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[6].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[6].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }


        [DB4RecordToolGendProp]
        public Int32 Price__Length
        {
            get { return 4; }
        }


        [DB4RecordToolGendProp]
        public Int32 Price__Reps
        {
            get { return 1; }
        }


        [DB4RecordToolGendProp]
        public Int32 Price__RecordOffset
        {
            get { return 18; }
        }


        [DB4RecordToolGendProp]
        public bool Price__IsConstant
        {
            get { return false; }
        }


        [DB4RecordToolGendProp]
        public Type Price__Type
        {
            get { return typeof(System.Int32); }
        }


        /// <summary>
        /// Price fills offsets 18 to 21, the end of the 22-byte record. It is read and written with
        /// GetInt and PutInt rather than the big-endian helpers used for lHerd, dDate and shFldNo.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Int32 Price
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[7].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[7].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }


        /// <summary>
        /// Marker fields record each column's storage type and key position in attributes.
        /// KeyFieldNumber 1 to 6 orders the key as RECNO, lHerd, dDate, shFldNo, bFldCode, bSeq.
        /// ConstValue 1 on RECNO matches the constant in the field table.
        /// </summary>
        [DB4RecFld(DB4RecFldType.UnsignedBasic, ConstValue = 1, KeyFieldNumber = 1)]
        DB4RF _RECNO;
        [DB4RecFld(DB4RecFldType.ReverseSignedBasic, KeyFieldNumber = 2)]
        DB4RF _lHerd;
        [DB4RecFld(DB4RecFldType.TimeStampBasic, KeyFieldNumber = 3)]
        DB4RF _dDate;
        [DB4RecFld(DB4RecFldType.SignedBasic, KeyFieldNumber = 4)]
        DB4RF _shFldNo;
        [DB4RecFld(DB4RecFldType.UnsignedBasic, KeyFieldNumber = 5)]
        DB4RF _bFldCode;
        [DB4RecFld(DB4RecFldType.UnsignedBasic, KeyFieldNumber = 6)]
        DB4RF _bSeq;
        [DB4RecFld(DB4RecFldType.UnsignedBasic)]
        DB4RF _vers;
        [DB4RecFld(DB4RecFldType.FloatBasic)]
        DB4RF _Price;


        /// <summary>
        /// Writes 0 into the dummy member of each of the eight marker fields, so every marker is
        /// referenced in code.
        /// </summary>
        private void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
            _RECNO.dummy = 0;
            _lHerd.dummy = 0;
            _dDate.dummy = 0;
            _shFldNo.dummy = 0;
            _bFldCode.dummy = 0;
            _bSeq.dummy = 0;
            _vers.dummy = 0;
            _Price.dummy = 0;
        }


        #region DB4Elementor generated part

        /// <summary>
        /// Starts at 0 and is carried across by Clone. RecDefVer instead reports the layout version
        /// 1 that GetByteArray passes on.
        /// </summary>
        [DB4RecordToolGend]
        public short RecVer
        {
            get { return _DB4Rec_nVerN; }
        }


        short _DB4Rec_nVerN = 0;
        const short _DB4Rec_nCurrVer = 1;


        [DB4RecordToolGend]
        public short RecDefVer
        {
            get { return _DB4Rec_nCurrVer; }
        }


        /// <summary>
        /// 17 is the span from RECNO at offset 0 to the end of bSeq at offset 16. It must stay in
        /// step with the six key fields if any of them changes size.
        /// </summary>
        const short _DB4Rec_nKeyLth = 17;


        [DB4RecordToolGend]
        public short KeyLth
        {
            get { return _DB4Rec_nKeyLth; }
        }


        [DB4RecordToolGend]
        public bool Legacy
        {
            get { return true; }
        }


        byte[] _DB4Rec_baWorkBuffer = null;


        /// <summary>
        /// On first access, allocates a scratch array sized to the field table's record length plus
        /// the 50 extra bytes, and builds the preallocated stream, reader and writer over it. Later
        /// accesses return the same array. These objects are separate from the stream that the
        /// field properties use.
        /// </summary>
        [DB4RecordToolGend]
        public byte[] WorkBuffer
        {
            get
            {
                if (_DB4Rec_baWorkBuffer == null)
                {
                    _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
                    _DB4Rec_ms_prealloc = new MemoryStream(this._DB4Rec_baWorkBuffer);
                    _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
                    _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
                }
                return _DB4Rec_baWorkBuffer;
            }
        }


        /// <summary>
        /// Outputs the stored record length, which is 0 until something sets it. Serialising is
        /// delegated to DB4.GetByteArray with version 1 and the 17-byte key length.
        /// </summary>
        [DB4RecordToolGend]
        public byte[] GetByteArray(out short nRecLth)
        {
            nRecLth = _DB4Rec_nRecLth;

            return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
        }


        /// <summary>
        /// Delegates to the library with this record. In the field table, RECNO is the only field
        /// given the InitConstByte initialiser and a constant (byte 1); all others use InitZero.
        /// </summary>
        [DB4RecordToolGend]
        public void InitConstants()
        {
            DB4.InitConstants(this);
        }


        /// <summary>
        /// Passes the raw record array, which is null while no record is attached, together with
        /// the 17-byte key length.
        /// </summary>
        [DB4RecordToolGend]
        public byte[] RetrieveKey()
        {
            return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
        }


        /// <summary>
        /// Eight fields, none of them bit fields, so the bit-field methods below have empty bodies.
        /// </summary>
        const short _DB4Rec_nFlds = 8;
        const short _DB4Rec_nBitFlds = 0;


        [DB4RecordToolGend]
        public void InitBitFldState(short nIndex)
        {
        }


        [DB4RecordToolGend]
        public void ResetBitFldState(short nIndex)
        {
        }


        /// <summary>
        /// Six key fields. The index constants match positions in _DB4Rec_Flds, the same positions
        /// the accessors reach through literal indexes 0 to 7.
        /// </summary>
        const short _DB4Rec_nKeyFlds = 6;
        const short _DB4Rec_RECNO_Index = 0;
        const short _DB4Rec_lHerd_Index = 1;
        const short _DB4Rec_dDate_Index = 2;
        const short _DB4Rec_shFldNo_Index = 3;
        const short _DB4Rec_bFldCode_Index = 4;
        const short _DB4Rec_bSeq_Index = 5;
        const short _DB4Rec_vers_Index = 6;
        const short _DB4Rec_Price_Index = 7;


        /// <summary>
        /// Each persisted field entry repeats the offset, length, initialiser, storage type, CLR
        /// type, key number and table index of one field. The record entry's numbers match the key
        /// length 17, version 1, six key fields, 50 extra bytes and eight fields declared as
        /// constants. The static table below is shared by all instances, and its entry order fixes
        /// the indexes used by the accessors and ItemArray.
        /// </summary>
        [DB4RecordPersistFldInfo(18, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.FloatBasic, typeof(DB4RecordNullPlaceHolder), "Price", "Price", "System.Int32", "Price", false, 0, false, false, 7, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ReverseSignedBasic, typeof(DB4RecordNullPlaceHolder), "lHerd", "lHerd", "System.Int32", "lHerd", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(16, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.UnsignedBasic, typeof(DB4RecordNullPlaceHolder), "bSeq", "bSeq", "System.Byte", "bSeq", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
        [DB4RecordPersistRecInfo(17, 1, 6, 50, "MilkPrice", 8, true)]
        [DB4RecordPersistFldInfo(0, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.UnsignedBasic, 1, "RECNO", "RECNO", "System.Byte", "RECNO", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(17, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.UnsignedBasic, typeof(DB4RecordNullPlaceHolder), "vers", "vers", "System.Byte", "vers", false, 0, false, false, 6, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(5, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.TimeStampBasic, typeof(DB4RecordNullPlaceHolder), "dDate", "dDate", "System.Int64", "dDate", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(13, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.SignedBasic, typeof(DB4RecordNullPlaceHolder), "shFldNo", "shFldNo", "System.Int16", "shFldNo", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(15, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.UnsignedBasic, typeof(DB4RecordNullPlaceHolder), "bFldCode", "bFldCode", "System.Byte", "bFldCode", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
        static DB4Fld[] _DB4Rec_Flds = new DB4Fld[] {          
          new DB4Fld( 0, 1, 0, new Init(DB4.InitConstByte), (byte)1, "RECNO", "RECNO", Type.GetType("System.Byte"), 0, 1, 1),
          new DB4Fld( 1, 4, 0, new Init(DB4.InitZero), null, "lHerd", "lHerd", Type.GetType("System.Int32"), 0, 1, 4),
          new DB4Fld( 5, 8, 0, new Init(DB4.InitZero), null, "dDate", "dDate", Type.GetType("System.Int64"), 0, 1, 8),
          new DB4Fld( 13, 2, 0, new Init(DB4.InitZero), null, "shFldNo", "shFldNo", Type.GetType("System.Int16"), 0, 1, 2),
          new DB4Fld( 15, 1, 0, new Init(DB4.InitZero), null, "bFldCode", "bFldCode", Type.GetType("System.Byte"), 0, 1, 1),
          new DB4Fld( 16, 1, 0, new Init(DB4.InitZero), null, "bSeq", "bSeq", Type.GetType("System.Byte"), 0, 1, 1),
          new DB4Fld( 17, 1, 0, new Init(DB4.InitZero), null, "vers", "vers", Type.GetType("System.Byte"), 0, 1, 1),
          new DB4Fld( 18, 4, 0, new Init(DB4.InitZero), null, "Price", "Price", Type.GetType("System.Int32"), 0, 1, 4),
      };


        /// <summary>
        /// Calls SetEmpty when no stream exists, then has the library set up the first six fields
        /// of the table as the key.
        /// </summary>
        [DB4RecordToolGend]
        public void InitKey()
        {
            if (_DB4Rec_ms == null)
                SetEmpty();
            DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, this._DB4Rec_ms, this._DB4Rec_br, this._DB4Rec_bw, this);
        }


        [DB4RecordToolGend]
        public void InitUnusedBitFlds()
        {
        }


        [DB4RecordToolGend]
        public DB4Fld[] RecordFieldArray
        {
            get { return _DB4Rec_Flds; }
        }


        /// <summary>
        /// Added to the field table's record length when sizing the work buffer.
        /// </summary>
        const short _DB4Rec_nExtraBytes = 50;


        [DB4RecordToolGend]
        public short ExtraBytes
        {
            get { return _DB4Rec_nExtraBytes; }
        }


        /// <summary>
        /// 22 is Price's offset 18 plus its 4 bytes, the end of the last field.
        /// </summary>
        const short _DB4Rec_nDefRecLth = 22;


        [DB4RecordToolGend]
        public short RecordLth
        {
            get { return _DB4Rec_nDefRecLth; }
        }


        const string _DB4Rec_strRecType = "MilkPrice";


        [DB4RecordToolGend]
        public string RecordType
        {
            get { return _DB4Rec_strRecType; }
        }


        const bool _DB4Rec_bLegacy = true;


        /// <summary>
        /// These properties expose the live stream, reader, writer and array used by the field
        /// accessors. All are null until a record is attached, and writes through them skip the
        /// deleted-field check that the setters make.
        /// </summary>
        [DB4RecordToolGend]
        public MemoryStream MemStream
        {
            get { return _DB4Rec_ms; }
        }


        [DB4RecordToolGend]
        public BinaryReader BReader
        {
            get { return _DB4Rec_br; }
        }


        [DB4RecordToolGend]
        public BinaryWriter BWriter
        {
            get { return _DB4Rec_bw; }
        }


        [DB4RecordToolGend]
        public byte[] ByteArray
        {
            get { return _DB4Rec_baDataRecord; }
        }


        [DB4RecordToolGend]
        public short CountKeyFields
        {
            get { return _DB4Rec_nKeyFlds; }
        }


        /// <summary>
        /// The getter reads all eight fields in table order, so it throws when no record is
        /// attached. The setter skips index 0 because RECNO is constant, and unboxes each element,
        /// so each must be boxed as exactly the property's type; an int 5 passed for bSeq fails
        /// with InvalidCastException. Fields are written in order, so a failure partway leaves the
        /// earlier ones changed.
        /// </summary>
        [DB4RecordToolGend]
        public object[] ItemArray
        {
            get
            {
                object[] aobj = new object[] { RECNO, lHerd, dDate, shFldNo, bFldCode, bSeq, vers, Price, };
                return aobj;
            }
            set
            {
                lHerd = (Int32)value[1];
                dDate = (Int64)value[2];
                shFldNo = (Int16)value[3];
                bFldCode = (Byte)value[4];
                bSeq = (Byte)value[5];
                vers = (Byte)value[6];
                Price = (Int32)value[7];

            }
        }


        /// <summary>
        /// Copies the version and length and deep-copies the record bytes, giving the clone its own
        /// stream, reader and writer, so writes to one copy leave the other unchanged. A record
        /// with no array yields a clone whose getters throw. The work buffer is not copied and is
        /// built again on first access.
        /// </summary>
        [DB4RecordToolGend]
        public object Clone()
        {
            MilkPrice obj = new MilkPrice();
            obj._DB4Rec_nVerN = this._DB4Rec_nVerN;
            obj._DB4Rec_nRecLth = this._DB4Rec_nRecLth;

            if (this._DB4Rec_baDataRecord != null)
            {
                obj._DB4Rec_baDataRecord = (byte[])this._DB4Rec_baDataRecord.Clone();
                obj._DB4Rec_ms = new MemoryStream(obj._DB4Rec_baDataRecord);
                obj._DB4Rec_br = new BinaryReader(obj._DB4Rec_ms);
                obj._DB4Rec_bw = new BinaryWriter(obj._DB4Rec_ms);
            }
            return obj;
        }


        /// <summary>
        /// Stream, reader and writer over _DB4Rec_baDataRecord, used by every field accessor; Clone
        /// sets all four together.
        /// </summary>
        MemoryStream _DB4Rec_ms;
        BinaryReader _DB4Rec_br;
        BinaryWriter _DB4Rec_bw;
        byte[] _DB4Rec_baDataRecord;
        short _DB4Rec_nRecLth;


        MemoryStream _DB4Rec_ms_prealloc;
        BinaryReader _DB4Rec_br_prealloc;
        BinaryWriter _DB4Rec_bw_prealloc;


        internal void _DB4Rec_ChkNullGets()
        {
            if (_DB4Rec_ms == null)
                throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
        }


        /// <summary>
        /// nDeleted comes from the field's nDeletedVerN. A non-zero value fails with the SetDelFld
        /// message before SetEmpty is ever called.
        /// </summary>
        internal void _DB4Rec_ChkEmpty(short nDeleted)
        {
            if (nDeleted != 0)
                throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
            if (_DB4Rec_ms == null)
                SetEmpty();
        }


        #endregion
    }
}
