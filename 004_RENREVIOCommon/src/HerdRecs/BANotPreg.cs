#pragma warning disable 0114

using System;
using System.Data;
using System.IO;
using LANNOLOR;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.HerdRecs
{
    [DB4Record(Legacy = true)]
    public partial class BANotPreg : IDB4Record, ICloneable
    {
        #region Private

        /// <summary>
        /// Version of the record held, returned by RecVer; it starts at 0 and Clone copies it
        /// across.
        /// </summary>
        private short _DB4Rec_nVerN = 0;
        /// <summary>
        /// Layout version this class defines, passed to DB4.GetByteArray and returned by RecDefVer;
        /// matches the second argument of the record-info attribute.
        /// </summary>
        private const short _DB4Rec_nCurrVer = 1;
        /// <summary>
        /// Key bytes: RECNO 1 + lHerd 4 + dDate 8 + shFldNo 2 + bFldCode 1 + bSeq 1 = 17, covering
        /// offsets 0 through 16.
        /// </summary>
        private const short _DB4Rec_nKeyLth = 17;
        /// <summary>
        /// The six key fields RECNO through bSeq; InitKey passes this count to DB4.InitKey and
        /// CountKeyFields exposes it.
        /// </summary>
        private const short _DB4Rec_nKeyFlds = 6;
        /// <summary>
        /// Number of rows in _DB4Rec_Flds and of slots in ItemArray.
        /// </summary>
        private const short _DB4Rec_nFlds = 16;
        /// <summary>
        /// There are no bit fields, which is why the bit-field methods further down have empty
        /// bodies.
        /// </summary>
        private const short _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// Added to the computed record length when WorkBuffer allocates its buffer; also exposed
        /// by ExtraBytes.
        /// </summary>
        private const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// Equals the end of the last field: Elements starts at 56 and is 30000 bytes long, so 56 +
        /// 30000 = 30056. RecordLth returns this constant rather than recomputing it, so it has to
        /// be updated by hand if the layout changes.
        /// </summary>
        private const short _DB4Rec_nDefRecLth = 30056;
        private const string _DB4Rec_strRecType = "BANotPreg";
        /// <summary>
        /// Reported by Legacy and matches Legacy = true on the class attribute.
        /// </summary>
        private const bool _DB4Rec_bLegacy = true;
        /// <summary>
        /// Allocated on the first access to WorkBuffer and kept for the life of the object.
        /// </summary>
        private byte[] _DB4Rec_baWorkBuffer = null;

        /// <summary>
        /// Row positions in _DB4Rec_Flds, in table order. Each property looks up its offset, length
        /// and deleted-version through its index, so inserting a table row shifts every later
        /// index.
        /// </summary>
        private const short _DB4Rec_RECNO_Index = 0;
        private const short _DB4Rec_lHerd_Index = 1;
        private const short _DB4Rec_dDate_Index = 2;
        private const short _DB4Rec_shFldNo_Index = 3;
        private const short _DB4Rec_bFldCode_Index = 4;
        private const short _DB4Rec_bSeq_Index = 5;
        /// <summary>
        /// vers is the first non-key field, at offset 17, directly after the 17-byte key.
        /// </summary>
        private const short _DB4Rec_vers_Index = 6;
        private const short _DB4Rec_BegDim_Index = 7;
        private const short _DB4Rec_EndDim_Index = 8;
        private const short _DB4Rec_HeatInterval_Index = 9;
        private const short _DB4Rec_NumNotPreg_Index = 10;
        private const short _DB4Rec_PctNotPreg_Index = 11;
        private const short _DB4Rec_PctBred_Index = 12;
        private const short _DB4Rec_PctBredLast60Days_Index = 13;
        private const short _DB4Rec_NumElements_Index = 14;
        /// <summary>
        /// Index 15 is the last table row, one below the field count of 16.
        /// </summary>
        private const short _DB4Rec_Elements_Index = 15;

        /// <summary>
        /// The record attribute repeats the constants above: key length 17, version 1, 6 key
        /// fields, 50 extra bytes, type name, 16 fields, legacy. Each field attribute below starts
        /// with the field's offset and length, matching the DB4Fld row of the same name. For
        /// example, lHerd sits at offset 1 for 4 bytes, so dDate begins at 1 + 4 = 5.
        /// </summary>
        [DB4RecordPersistRecInfo(17, 1, 6, 50, "BANotPreg", 16, true)]
        [DB4RecordPersistFldInfo(0, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Byte, typeof(DB4RecordNullPlaceHolder), "RECNO", "RECNO", "System.Byte", "RECNO", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4IntBE, typeof(DB4RecordNullPlaceHolder), "lHerd", "lHerd", "System.Int32", "lHerd", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(5, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4LongBE, typeof(DB4RecordNullPlaceHolder), "dDate", "dDate", "System.Int64", "dDate", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(13, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4ShortBE, typeof(DB4RecordNullPlaceHolder), "shFldNo", "shFldNo", "System.Int16", "shFldNo", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(15, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Byte, typeof(DB4RecordNullPlaceHolder), "bFldCode", "bFldCode", "System.Byte", "bFldCode", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(16, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Byte, typeof(DB4RecordNullPlaceHolder), "bSeq", "bSeq", "System.Byte", "bSeq", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(17, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Byte, typeof(DB4RecordNullPlaceHolder), "vers", "vers", "System.Byte", "vers", false, 0, false, false, 6, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(18, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Short, typeof(DB4RecordNullPlaceHolder), "BegDim", "BegDim", "System.Int16", "BegDim", false, 0, false, false, 7, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(20, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Short, typeof(DB4RecordNullPlaceHolder), "EndDim", "EndDim", "System.Int16", "EndDim", false, 0, false, false, 8, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(22, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Short, typeof(DB4RecordNullPlaceHolder), "HeatInterval", "HeatInterval", "System.Int16", "HeatInterval", false, 0, false, false, 9, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(24, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Int, typeof(DB4RecordNullPlaceHolder), "NumNotPreg", "NumNotPreg", "System.Int32", "NumNotPreg", false, 0, false, false, 10, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(28, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.DB4Double, typeof(DB4RecordNullPlaceHolder), "PctNotPreg", "PctNotPreg", "System.Double", "PctNotPreg", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(36, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.DB4Double, typeof(DB4RecordNullPlaceHolder), "PctBred", "PctBred", "System.Double", "PctBred", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(44, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.DB4Double, typeof(DB4RecordNullPlaceHolder), "PctBredLast60Days", "PctBredLast60Days", "System.Double", "PctBredLast60Days", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(52, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Int, typeof(DB4RecordNullPlaceHolder), "NumElements", "NumElements", "System.Int32", "NumElements", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(56, 30000, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Array, typeof(DB4RecordNullPlaceHolder), "Elements", "Elements", "byte []", "Elements", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
        private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[]
        {
            new DB4Fld(0, 1, 0, new Init(DB4.InitZero), null, "RECNO", "RECNO", System.Type.GetType("System.Byte"), 0, 1, 1),
            new DB4Fld(1, 4, 0, new Init(DB4.InitZero), null, "lHerd", "lHerd", System.Type.GetType("System.Int32"), 0, 1, 4),
            new DB4Fld(5, 8, 0, new Init(DB4.InitZero), null, "dDate", "dDate", System.Type.GetType("System.Int64"), 0, 1, 8),
            new DB4Fld(13, 2, 0, new Init(DB4.InitZero), null, "shFldNo", "shFldNo", System.Type.GetType("System.Int16"), 0, 1, 2),
            new DB4Fld(15, 1, 0, new Init(DB4.InitZero), null, "bFldCode", "bFldCode", System.Type.GetType("System.Byte"), 0, 1, 1),
            new DB4Fld(16, 1, 0, new Init(DB4.InitZero), null, "bSeq", "bSeq", System.Type.GetType("System.Byte"), 0, 1, 1),
            new DB4Fld(17, 1, 0, new Init(DB4.InitZero), null, "vers", "vers", System.Type.GetType("System.Byte"), 0, 1, 1),
            new DB4Fld(18, 2, 0, new Init(DB4.InitZero), null, "BegDim", "BegDim", System.Type.GetType("System.Int16"), 0, 1, 2),
            new DB4Fld(20, 2, 0, new Init(DB4.InitZero), null, "EndDim", "EndDim", System.Type.GetType("System.Int16"), 0, 1, 2),
            new DB4Fld(22, 2, 0, new Init(DB4.InitZero), null, "HeatInterval", "HeatInterval", System.Type.GetType("System.Int16"), 0, 1, 2),
            new DB4Fld(24, 4, 0, new Init(DB4.InitZero), null, "NumNotPreg", "NumNotPreg", System.Type.GetType("System.Int32"), 0, 1, 4),
            new DB4Fld(28, 8, 0, new Init(DB4.InitDouble), null, "PctNotPreg", "PctNotPreg", System.Type.GetType("System.Double"), 0, 1, 8),
            new DB4Fld(36, 8, 0, new Init(DB4.InitDouble), null, "PctBred", "PctBred", System.Type.GetType("System.Double"), 0, 1, 8),
            new DB4Fld(44, 8, 0, new Init(DB4.InitDouble), null, "PctBredLast60Days", "PctBredLast60Days", System.Type.GetType("System.Double"), 0, 1, 8),
            new DB4Fld(52, 4, 0, new Init(DB4.InitZero), null, "NumElements", "NumElements", System.Type.GetType("System.Int32"), 0, 1, 4),
            new DB4Fld(56, 30000, 0, new Init(DB4.InitZero), null, "Elements", "Elements", System.Type.GetType("System.Array"), 0, 1, 30000)
        };

        #endregion Private

        #region Fields

        /// <summary>
        /// These marker fields carry only their attribute. KeyFieldNumber 1 to 6 gives the key
        /// order, and each DB4RecFldType must agree with the type in the matching table row.
        /// </summary>
        [DB4RecFld(DB4RecFldType.DB4Byte, KeyFieldNumber = 1)]
        private DB4RF _RECNO;

        [DB4RecFld(DB4RecFldType.DB4IntBE, KeyFieldNumber = 2)]
        private DB4RF _lHerd;

        [DB4RecFld(DB4RecFldType.DB4LongBE, KeyFieldNumber = 3)]
        private DB4RF _dDate;

        [DB4RecFld(DB4RecFldType.DB4ShortBE, KeyFieldNumber = 4)]
        private DB4RF _shFldNo;

        [DB4RecFld(DB4RecFldType.DB4Byte, KeyFieldNumber = 5)]
        private DB4RF _bFldCode;

        [DB4RecFld(DB4RecFldType.DB4Byte, KeyFieldNumber = 6)]
        private DB4RF _bSeq;

        /// <summary>
        /// From here on there is no KeyFieldNumber, so these fields lie outside the 17-byte key.
        /// </summary>
        [DB4RecFld(DB4RecFldType.DB4Byte)]
        private DB4RF _vers;

        [DB4RecFld(DB4RecFldType.DB4Short)]
        private DB4RF _BegDim;

        [DB4RecFld(DB4RecFldType.DB4Short)]
        private DB4RF _EndDim;

        [DB4RecFld(DB4RecFldType.DB4Short)]
        private DB4RF _HeatInterval;

        [DB4RecFld(DB4RecFldType.DB4Int)]
        private DB4RF _NumNotPreg;

        [DB4RecFld(DB4RecFldType.DB4Double)]
        private DB4RF _PctNotPreg;

        [DB4RecFld(DB4RecFldType.DB4Double)]
        private DB4RF _PctBred;

        [DB4RecFld(DB4RecFldType.DB4Double)]
        private DB4RF _PctBredLast60Days;

        [DB4RecFld(DB4RecFldType.DB4Int)]
        private DB4RF _NumElements;

        /// <summary>
        /// Length 30000 matches the Elements table row and Elements__Length.
        /// </summary>
        [DB4RecFld(DB4RecFldType.DB4Array, Length = 30000)]
        private DB4RF _Elements;

        #endregion Fields

        #region Computed Properties

        /// <summary>
        /// Tells whether a raw record belongs to this type: the two bytes combined into one number
        /// must equal 30090. The array must hold at least 15 bytes, or indexing throws
        /// IndexOutOfRangeException.
        /// </summary>
        public bool IsCorrectType(byte[] aRec)
        {
            // Bytes 13 and 14 are the offsets where shFldNo sits in the layout above, big-endian.
            int nType = System.Convert.ToInt32(aRec[13]) * 256 + System.Convert.ToInt32(aRec[14]);

            // Worked example: aRec[13] = 1 and aRec[14] = 2 give 1 * 256 + 2 = 258. That is not
            // 30090, so the result is false; only that exact value returns true.
            if (nType == 30090) return true; else return false;
        }

        /// <summary>
        /// Hook that runs after a record is read; for this type it does nothing.
        /// </summary>
        public void PostRead()
        {
        }

        #endregion Computed Properties

        #region Internal

        /// <summary>
        /// Stream over _DB4Rec_baDataRecord, shared with the reader and writer below. Every
        /// property getter and setter hands this trio to the DB4 helpers, and a null stream makes
        /// every getter throw.
        /// </summary>
        private System.IO.MemoryStream _DB4Rec_ms;
        private System.IO.BinaryReader _DB4Rec_br;
        private System.IO.BinaryWriter _DB4Rec_bw;

        /// <summary>
        /// Backing bytes of the current record. RetrieveKey and ByteArray hand out this array
        /// itself, and Clone duplicates it.
        /// </summary>
        private byte[] _DB4Rec_baDataRecord;

        /// <summary>
        /// Record length handed out by GetByteArray through its out parameter; Clone copies it from
        /// the source.
        /// </summary>
        private short _DB4Rec_nRecLth;

        /// <summary>
        /// Guard used by every getter: reading before a stream exists throws a DB4Exception with
        /// the looked-up "GetNullRec" message.
        /// </summary>
        internal void _DB4Rec_ChkNullGets()
        {
            if (_DB4Rec_ms == null) throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
        }

        /// <summary>
        /// Guard used by every setter, called with the nDeletedVerN from the field's table row.
        /// </summary>
        internal void _DB4Rec_ChkEmpty(short nDeleted)
        {
            // A nonzero value rejects the write with a DB4Exception before anything is changed.
            if (nDeleted != 0) throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
            // Unlike the getters, a setter on an object with no stream does not throw. It calls
            // SetEmpty first, ahead of the Put call that follows.
            if (_DB4Rec_ms == null) SetEmpty();
        }

        /// <summary>
        /// A second trio over the work buffer rather than the data record. WorkBuffer creates all
        /// three together, and the field accessors in this class do not use them.
        /// </summary>
        private System.IO.MemoryStream _DB4Rec_ms_prealloc;
        private System.IO.BinaryReader _DB4Rec_br_prealloc;
        private System.IO.BinaryWriter _DB4Rec_bw_prealloc;

        #endregion Internal

        #region RECNO

        /// <summary>
        /// Each field region opens with metadata properties that repeat the field's length,
        /// repetition count, offset and type as constants. They are not read from _DB4Rec_Flds, so
        /// a layout change has to be made here as well.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int RECNO__Length { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int RECNO__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int RECNO__RecordOffset { get { return 0; } }
        [DB4RecordToolGendPropAttribute]
        public bool RECNO__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute]
        public System.Type RECNO__Type { get { return System.Type.GetType("System.Byte"); } }
 
        /// <summary>
        /// One byte at offset 0, the first key byte.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public System.Byte RECNO
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_RECNO_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }

            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_RECNO_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_RECNO_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }
        #endregion RECNO
        #region lHerd

        [DB4RecordToolGendPropAttribute]
        public int lHerd__Length { get { return 4; } }
        [DB4RecordToolGendPropAttribute]
        public int lHerd__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int lHerd__RecordOffset { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public bool lHerd__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute]
        public System.Type lHerd__Type { get { return System.Type.GetType("System.Int32"); } }
 
        /// <summary>
        /// Four-byte key field at offsets 1–4, read and written with the BE int pair, matching its
        /// DB4IntBE field type.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public System.Int32 lHerd
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }

            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }
        #endregion lHerd
        #region dDate

        [DB4RecordToolGendPropAttribute]
        public int dDate__Length { get { return 8; } }
        [DB4RecordToolGendPropAttribute]
        public int dDate__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int dDate__RecordOffset { get { return 5; } }
        [DB4RecordToolGendPropAttribute]
        public bool dDate__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute]
        public System.Type dDate__Type { get { return System.Type.GetType("System.Int64"); } }
 
        /// <summary>
        /// Eight-byte key field at offsets 5–12, using the BE long pair. The two attributes are
        /// listed in the other order here, which has no effect.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        [DB4RecordFieldAttribute]
        public System.Int64 dDate
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetLongBE(_DB4Rec_Flds[_DB4Rec_dDate_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }

            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dDate_Index].nDeletedVerN);
                DB4.PutLongBE(_DB4Rec_Flds[_DB4Rec_dDate_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }
        #endregion dDate
        #region shFldNo

        [DB4RecordToolGendPropAttribute]
        public int shFldNo__Length { get { return 2; } }
        [DB4RecordToolGendPropAttribute]
        public int shFldNo__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int shFldNo__RecordOffset { get { return 13; } }
        [DB4RecordToolGendPropAttribute]
        public bool shFldNo__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute]
        public System.Type shFldNo__Type { get { return System.Type.GetType("System.Int16"); } }
 
        /// <summary>
        /// Two-byte key field at offsets 13–14. These are the bytes IsCorrectType combines high
        /// byte first, so the value stored here decides whether the raw record passes that check.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public System.Int16 shFldNo
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetShortBE(_DB4Rec_Flds[_DB4Rec_shFldNo_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }

            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_shFldNo_Index].nDeletedVerN);
                DB4.PutShortBE(_DB4Rec_Flds[_DB4Rec_shFldNo_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }
        #endregion shFldNo
        #region bFldCode

        [DB4RecordToolGendPropAttribute]
        public int bFldCode__Length { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int bFldCode__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int bFldCode__RecordOffset { get { return 15; } }
        [DB4RecordToolGendPropAttribute]
        public bool bFldCode__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute]
        public System.Type bFldCode__Type { get { return System.Type.GetType("System.Byte"); } }
 
        /// <summary>
        /// One-byte key field at offset 15.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        [DB4RecordFieldAttribute]
        public System.Byte bFldCode
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bFldCode_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }

            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bFldCode_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bFldCode_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }
        #endregion bFldCode
        #region bSeq

        [DB4RecordToolGendPropAttribute]
        public int bSeq__Length { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int bSeq__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int bSeq__RecordOffset { get { return 16; } }
        [DB4RecordToolGendPropAttribute]
        public bool bSeq__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute]
        public System.Type bSeq__Type { get { return System.Type.GetType("System.Byte"); } }
 
        /// <summary>
        /// Last key field, at offset 16; its byte closes the 17-byte key.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public System.Byte bSeq
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bSeq_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }

            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bSeq_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bSeq_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }
        #endregion bSeq
        #region vers

        [DB4RecordToolGendPropAttribute]
        public int vers__Length { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int vers__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int vers__RecordOffset { get { return 17; } }
        [DB4RecordToolGendPropAttribute]
        public bool vers__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute]
        public System.Type vers__Type { get { return System.Type.GetType("System.Byte"); } }
 
        /// <summary>
        /// First non-key field, at offset 17.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        [DB4RecordFieldAttribute]
        public System.Byte vers
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_vers_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }

            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_vers_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_vers_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }
        #endregion vers
        #region BegDim

        [DB4RecordToolGendPropAttribute]
        public int BegDim__Length { get { return 2; } }
        [DB4RecordToolGendPropAttribute]
        public int BegDim__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int BegDim__RecordOffset { get { return 18; } }
        [DB4RecordToolGendPropAttribute]
        public bool BegDim__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute]
        public System.Type BegDim__Type { get { return System.Type.GetType("System.Int16"); } }
 
        /// <summary>
        /// Two-byte field at offsets 18–19 using the plain GetShort/PutShort pair, not the BE pair
        /// of the key fields. If either changes, keep the accessor pair and the DB4Short type in
        /// step.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public System.Int16 BegDim
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_BegDim_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }

            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_BegDim_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[_DB4Rec_BegDim_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }
        #endregion BegDim
        #region EndDim

        [DB4RecordToolGendPropAttribute]
        public int EndDim__Length { get { return 2; } }
        [DB4RecordToolGendPropAttribute]
        public int EndDim__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int EndDim__RecordOffset { get { return 20; } }
        [DB4RecordToolGendPropAttribute]
        public bool EndDim__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute]
        public System.Type EndDim__Type { get { return System.Type.GetType("System.Int16"); } }
 
        /// <summary>
        /// Offsets 20–21, with the same accessor pair as BegDim.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public System.Int16 EndDim
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_EndDim_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }

            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_EndDim_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[_DB4Rec_EndDim_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }
        #endregion EndDim
        #region HeatInterval

        [DB4RecordToolGendPropAttribute]
        public int HeatInterval__Length { get { return 2; } }
        [DB4RecordToolGendPropAttribute]
        public int HeatInterval__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int HeatInterval__RecordOffset { get { return 22; } }
        [DB4RecordToolGendPropAttribute]
        public bool HeatInterval__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute]
        public System.Type HeatInterval__Type { get { return System.Type.GetType("System.Int16"); } }
 
        /// <summary>
        /// Offsets 22–23; it ends just before the four-byte NumNotPreg at 24.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public System.Int16 HeatInterval
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_HeatInterval_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }

            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_HeatInterval_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[_DB4Rec_HeatInterval_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }
        #endregion HeatInterval
        #region NumNotPreg

        [DB4RecordToolGendPropAttribute]
        public int NumNotPreg__Length { get { return 4; } }
        [DB4RecordToolGendPropAttribute]
        public int NumNotPreg__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int NumNotPreg__RecordOffset { get { return 24; } }
        [DB4RecordToolGendPropAttribute]
        public bool NumNotPreg__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute]
        public System.Type NumNotPreg__Type { get { return System.Type.GetType("System.Int32"); } }
 
        /// <summary>
        /// Four-byte integer at offsets 24–27, using the plain int pair.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public System.Int32 NumNotPreg
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_NumNotPreg_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }

            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_NumNotPreg_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_NumNotPreg_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }
        #endregion NumNotPreg
        #region PctNotPreg

        [DB4RecordToolGendPropAttribute]
        public int PctNotPreg__Length { get { return 8; } }
        [DB4RecordToolGendPropAttribute]
        public int PctNotPreg__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int PctNotPreg__RecordOffset { get { return 28; } }
        [DB4RecordToolGendPropAttribute]
        public bool PctNotPreg__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute]
        public System.Type PctNotPreg__Type { get { return System.Type.GetType("System.Double"); } }
 
        /// <summary>
        /// Eight-byte double at offsets 28–35. Unlike the integer fields, its table row uses
        /// DB4.InitDouble as its initializer.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public System.Double PctNotPreg
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_PctNotPreg_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }

            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_PctNotPreg_Index].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_PctNotPreg_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }
        #endregion PctNotPreg
        #region PctBred

        [DB4RecordToolGendPropAttribute]
        public int PctBred__Length { get { return 8; } }
        [DB4RecordToolGendPropAttribute]
        public int PctBred__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int PctBred__RecordOffset { get { return 36; } }
        [DB4RecordToolGendPropAttribute]
        public bool PctBred__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute]
        public System.Type PctBred__Type { get { return System.Type.GetType("System.Double"); } }
 
        /// <summary>
        /// Double at offsets 36–43.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public System.Double PctBred
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_PctBred_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }

            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_PctBred_Index].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_PctBred_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }
        #endregion PctBred
        #region PctBredLast60Days

        [DB4RecordToolGendPropAttribute]
        public int PctBredLast60Days__Length { get { return 8; } }
        [DB4RecordToolGendPropAttribute]
        public int PctBredLast60Days__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int PctBredLast60Days__RecordOffset { get { return 44; } }
        [DB4RecordToolGendPropAttribute]
        public bool PctBredLast60Days__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute]
        public System.Type PctBredLast60Days__Type { get { return System.Type.GetType("System.Double"); } }
 
        /// <summary>
        /// Double at offsets 44–51, the last of the three doubles.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public System.Double PctBredLast60Days
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_PctBredLast60Days_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }

            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_PctBredLast60Days_Index].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_PctBredLast60Days_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }
        #endregion PctBredLast60Days
        #region NumElements

        [DB4RecordToolGendPropAttribute]
        public int NumElements__Length { get { return 4; } }
        [DB4RecordToolGendPropAttribute]
        public int NumElements__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int NumElements__RecordOffset { get { return 52; } }
        [DB4RecordToolGendPropAttribute]
        public bool NumElements__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute]
        public System.Type NumElements__Type { get { return System.Type.GetType("System.Int32"); } }
 
        /// <summary>
        /// Integer at offsets 52–55, directly before Elements. Its setter writes only this integer
        /// and leaves the array bytes alone.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public System.Int32 NumElements
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_NumElements_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }

            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_NumElements_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_NumElements_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }
        #endregion NumElements
        #region Elements

        [DB4RecordToolGendPropAttribute]
        public int Elements__Length { get { return 30000; } }
        [DB4RecordToolGendPropAttribute]
        public int Elements__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute]
        public int Elements__RecordOffset { get { return 56; } }
        [DB4RecordToolGendPropAttribute]
        public bool Elements__IsConstant { get { return false; } }
        /// <summary>
        /// Reports System.Array, as the table row does, while the property itself is typed byte[].
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public System.Type Elements__Type { get { return System.Type.GetType("System.Array"); } }
 
        /// <summary>
        /// The 30000-byte block at offsets 56–30055. Both accessors pass the table length nLth, so
        /// the whole block is read or written as one unit.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public byte[] Elements
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetByteArray(_DB4Rec_Flds[_DB4Rec_Elements_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Elements_Index].nLth, this._DB4Rec_ms, this._DB4Rec_br);
            }

            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Elements_Index].nDeletedVerN);
                DB4.PutByteArray(_DB4Rec_Flds[_DB4Rec_Elements_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Elements_Index].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }
        #endregion Elements

        /// <summary>
        /// Assigns dummy on each of the sixteen DB4RF marker fields so that each one is referenced.
        /// The fields otherwise exist only to carry their DB4RecFld attributes.
        /// </summary>
        private void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
            this._RECNO.dummy = 0;
            this._lHerd.dummy = 0;
            this._dDate.dummy = 0;
            this._shFldNo.dummy = 0;
            this._bFldCode.dummy = 0;
            this._bSeq.dummy = 0;
            this._vers.dummy = 0;
            this._BegDim.dummy = 0;
            this._EndDim.dummy = 0;
            this._HeatInterval.dummy = 0;
            this._NumNotPreg.dummy = 0;
            this._PctNotPreg.dummy = 0;
            this._PctBred.dummy = 0;
            this._PctBredLast60Days.dummy = 0;
            this._NumElements.dummy = 0;
            this._Elements.dummy = 0;
        }

        /// <summary>
        /// Version of the record held, taken from _DB4Rec_nVerN; compare with RecDefVer, the
        /// version this class defines.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short RecVer
        {
            get { return _DB4Rec_nVerN; }
        }

        [DB4RecordToolGendAttribute]
        public short RecDefVer
        {
            get { return _DB4Rec_nCurrVer; }
        }

        [DB4RecordToolGendAttribute]
        public short KeyLth
        {
            get { return _DB4Rec_nKeyLth; }
        }

        [DB4RecordToolGendAttribute]
        public bool Legacy
        {
            get { return _DB4Rec_bLegacy; }
        }

        /// <summary>
        /// Builds the buffer on first access, sized as DB4.RecordLth over the field table plus the
        /// 50 extra bytes, and wraps it in the prealloc trio. Later calls return the same array. It
        /// is separate from _DB4Rec_baDataRecord, so filling it does not change what the properties
        /// read.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] WorkBuffer
        {
            get
            {
                if (_DB4Rec_baWorkBuffer == null)
                {
                    _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
                    _DB4Rec_ms_prealloc = new System.IO.MemoryStream(_DB4Rec_baWorkBuffer);
                    _DB4Rec_br_prealloc = new System.IO.BinaryReader(_DB4Rec_ms_prealloc);
                    _DB4Rec_bw_prealloc = new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);
                }

                return _DB4Rec_baWorkBuffer;
            }
        }

        /// <summary>
        /// Copies the stored _DB4Rec_nRecLth into the out parameter, then asks DB4.GetByteArray for
        /// the bytes, passing layout version 1 and key length 17.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] GetByteArray(out short nRecLth)
        {
            nRecLth = _DB4Rec_nRecLth;
            return DB4.GetByteArray(((IDB4Record)(this)), _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
        }

        /// <summary>
        /// Delegates to DB4.InitConstants with this record as its interface.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitConstants()
        {
            DB4.InitConstants(((IDB4Record)(this)));
        }

        /// <summary>
        /// Hands the raw data array, key length 17 and this object to DB4.RetrieveKey.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] RetrieveKey()
        {
            return DB4.RetrieveKey(this._DB4Rec_baDataRecord, _DB4Rec_nKeyLth, ((IDB4Record)(this)));
        }

        /// <summary>
        /// _DB4Rec_nBitFlds is 0, so this method and ResetBitFldState have nothing to do.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitBitFldState(short nIndex)
        {
        }

        [DB4RecordToolGendAttribute]
        public void ResetBitFldState(short nIndex)
        {
        }

        /// <summary>
        /// Prepares the key on a record under construction. When no stream exists yet, SetEmpty
        /// runs first; DB4.InitKey then gets the table, the key-field count of six and the stream
        /// trio.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitKey()
        {
            if (_DB4Rec_ms == null)      // New record under construction
                SetEmpty();
            DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, this._DB4Rec_ms, this._DB4Rec_br, this._DB4Rec_bw, ((IDB4Record)(this)));
        }

        /// <summary>
        /// Empty for the same reason as the other bit-field methods.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitUnusedBitFlds()
        {
        }

        /// <summary>
        /// Returns the shared static table itself, so a change made through it affects every
        /// instance.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public DB4Fld[] RecordFieldArray
        {
            get { return _DB4Rec_Flds; }
        }

        [DB4RecordToolGendAttribute]
        public short ExtraBytes
        {
            get { return _DB4Rec_nExtraBytes; }
        }

        /// <summary>
        /// Returns the constant 30056, not DB4.RecordLth over the table, which is the value
        /// WorkBuffer uses.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short RecordLth
        {
            get { return _DB4Rec_nDefRecLth; }
        }

        [DB4RecordToolGendAttribute]
        public string RecordType
        {
            get { return _DB4Rec_strRecType; }
        }

        /// <summary>
        /// Exposes the main stream; it is null until a record is present, and in that state the
        /// getters throw.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public System.IO.MemoryStream MemStream
        {
            get { return this._DB4Rec_ms; }
        }

        [DB4RecordToolGendAttribute]
        public System.IO.BinaryReader BReader
        {
            get { return this._DB4Rec_br; }
        }

        [DB4RecordToolGendAttribute]
        public System.IO.BinaryWriter BWriter
        {
            get { return this._DB4Rec_bw; }
        }

        /// <summary>
        /// The live data array, not a copy; writing into it changes what the properties read.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] ByteArray
        {
            get { return this._DB4Rec_baDataRecord; }
        }

        [DB4RecordToolGendAttribute]
        public short CountKeyFields
        {
            get { return _DB4Rec_nKeyFlds; }
        }

        /// <summary>
        /// Sixteen values in table order, so slot i matches the _Index constant of the same field.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public object[] ItemArray
        {
            get
            {
                // Each value is read through its property, so on an object with no stream the
                // first read, RECNO, throws.
                object[] a = new object[16];
                a[0] = this.RECNO;
                a[1] = this.lHerd;
                a[2] = this.dDate;
                a[3] = this.shFldNo;
                a[4] = this.bFldCode;
                a[5] = this.bSeq;
                a[6] = this.vers;
                a[7] = this.BegDim;
                a[8] = this.EndDim;
                a[9] = this.HeatInterval;
                a[10] = this.NumNotPreg;
                a[11] = this.PctNotPreg;
                a[12] = this.PctBred;
                a[13] = this.PctBredLast60Days;
                a[14] = this.NumElements;
                a[15] = this.Elements;
                return a;
            }

            // Writes field by field through the property setters, so the first assignment creates
            // an empty record if none exists. Each slot is unboxed to the exact field type: a
            // boxed int in slot 3, for example, throws InvalidCastException because shFldNo needs
            // a boxed short. A throw partway through leaves the earlier fields already written.
            set
            {
                this.RECNO = (System.Byte)value[0];
                this.lHerd = (System.Int32)value[1];
                this.dDate = (System.Int64)value[2];
                this.shFldNo = (System.Int16)value[3];
                this.bFldCode = (System.Byte)value[4];
                this.bSeq = (System.Byte)value[5];
                this.vers = (System.Byte)value[6];
                this.BegDim = (System.Int16)value[7];
                this.EndDim = (System.Int16)value[8];
                this.HeatInterval = (System.Int16)value[9];
                this.NumNotPreg = (System.Int32)value[10];
                this.PctNotPreg = (System.Double)value[11];
                this.PctBred = (System.Double)value[12];
                this.PctBredLast60Days = (System.Double)value[13];
                this.NumElements = (System.Int32)value[14];
                // The array goes on to PutByteArray with the fixed 30000-byte length from the
                // table.
                this.Elements = (System.Byte[])value[15];
            }
        }

        /// <summary>
        /// Builds an independent copy. Version and record length are copied, and the data bytes go
        /// into a new array with its own stream, reader and writer, so writes to the copy leave the
        /// original unchanged.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public Object Clone()
        {
            BANotPreg newObj = new BANotPreg();
            newObj._DB4Rec_nVerN = this._DB4Rec_nVerN;
            newObj._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
            // When the source has no data record, the copy keeps null streams, and its getters
            // throw until it is written to.
            if (this._DB4Rec_baDataRecord != null)
            {
                // Array.Clone on a byte[] makes a new array holding the same bytes.
                newObj._DB4Rec_baDataRecord = (byte[])this._DB4Rec_baDataRecord.Clone();
                newObj._DB4Rec_ms = new System.IO.MemoryStream(newObj._DB4Rec_baDataRecord);
                newObj._DB4Rec_br = new System.IO.BinaryReader(newObj._DB4Rec_ms);
                newObj._DB4Rec_bw = new System.IO.BinaryWriter(newObj._DB4Rec_ms);
            }

            // The work buffer is not copied; the copy builds its own on its first use of
            // WorkBuffer.
            return newObj;
        }
    }
}
