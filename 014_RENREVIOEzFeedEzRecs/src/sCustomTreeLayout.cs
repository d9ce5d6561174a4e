/*
 * Maps one fixed-layout 8020-byte record to typed properties: a 20-byte key made of seven constant
 * numeric fields, followed by an 8000-byte text field named treeLayout. The static field table
 * built in the static constructor drives everything. It gives each field's offset, length,
 * initializer and constant value, and the DB4 helper methods use it to create, load, key and
 * serialise the record. An instance starts with no data buffer or streams. SetEmpty, Initialize,
 * SetByteArray or a treeLayout write must create them before treeLayout can be read. Every key
 * property returns a constant from the table rather than bytes from the buffer, so only treeLayout
 * carries per-record data.
 */
namespace RENREVIO.EzFeed.EzRecs
{
    using System.IO;
    using System;
    using LANNOLOR.DB4CLR;

    [DB4Record(Legacy=true)]
    public class sCustomTreeLayout : IDB4Record, ICloneable
    {
        // Fields
        [DB4RecFld(DB4RecFldType.LONGquickSortKey, ConstValue=0, KeyFieldNumber=1)]
        private DB4RF _locID;
        [DB4RecFld(DB4RecFldType.SHORTquickSortKey, ConstValue=0, KeyFieldNumber=2)]
        private DB4RF _extraID1;
        /// <summary>
        /// Has no DB4RecFld attribute, yet the static constructor defines it as key field index 2,
        /// at offset 6, with constant 12.
        /// </summary>
        private DB4RF _recType;
        [DB4RecFld(DB4RecFldType.LONGquickSortKey, ConstValue=0, KeyFieldNumber=4)]
        private DB4RF _extraID2;
        [DB4RecFld(DB4RecFldType.LONGquickSortKey, ConstValue=0, KeyFieldNumber=5)]
        private DB4RF _extraID3;
        [DB4RecFld(DB4RecFldType.SHORTquickSortKey, ConstValue=0, KeyFieldNumber=6)]
        private DB4RF _extraID4;
        /// <summary>
        /// Has no DB4RecFld attribute, yet it is key field index 6, at offset 18, the last two
        /// bytes of the 20-byte key.
        /// </summary>
        private DB4RF _extraID5;

        /// <summary>
        /// The only field that is not part of the key and not constant; it holds the 8000-byte
        /// layout text.
        /// </summary>
        private DB4RF _treeLayout;
        private const short _DB4Rec_nCurrVer = 1;
        /// <summary>
        /// Key length 20 is the sum of the seven key field lengths: 4+2+2+4+4+2+2.
        /// </summary>
        private const short _DB4Rec_nKeyLth = 20;
        private const short _DB4Rec_nKeyFlds = 7;
        private const short _DB4Rec_nFlds = 8;
        private const short _DB4Rec_nBitFlds = 0;
        private const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// Default record length 8020 is the 20 key bytes plus the 8000 treeLayout bytes.
        /// </summary>
        private const short _DB4Rec_nDefRecLth = 8020;
        /// <summary>
        /// The numbers 20, 1, 7, 50, 8 and true repeat the key length, version, key count, extra
        /// bytes, field count and legacy flag constants, so change them together.
        /// </summary>
        [DB4RecordPersistRecInfo(20, 1, 7, 50, "sCustomTreeLayout", 8, true)]
        [DB4RecordPersistFldInfo(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.LONGquickSortKey, 0, "locID", "locID", "System.Int32", "locID", false, (short) 1, false, false, (short) 0, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfo(4, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.SHORTquickSortKey, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, (short) 2, false, false, (short) 1, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfo(8, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.LONGquickSortKey, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, (short) 4, false, false, (short) 3, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfo(12, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.LONGquickSortKey, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, (short) 5, false, false, (short) 4, "", "", "", "", "", "", (short) 1)]
        private static DB4Fld[] _DB4Rec_Flds;
        private const string _DB4Rec_strRecType = "sCustomTreeLayout";
        private const bool _DB4Rec_bLegacy = true;
        /// <summary>
        /// The main reader and writer share this stream over the current data buffer; all three
        /// stay null until a record is created, loaded or cloned.
        /// </summary>
        private System.IO.MemoryStream _DB4Rec_ms;
        private System.IO.BinaryReader _DB4Rec_br;
        private System.IO.BinaryWriter _DB4Rec_bw;
        private short _DB4Rec_nVerN;
        /// <summary>
        /// The record bytes that MemStream, ByteArray and RetrieveKey expose; SetEmpty and
        /// Initialize replace this array.
        /// </summary>
        private byte[] _DB4Rec_baDataRecord;
        /// <summary>
        /// Holds the length passed to SetByteArray; it is passed by ref, so DB4.SetByteArray can
        /// adjust it, and GetByteArray reports it back.
        /// </summary>
        private short _DB4Rec_nRecLth;
        /// <summary>
        /// Allocated lazily by the WorkBuffer getter, together with the three preallocated stream
        /// objects below.
        /// </summary>
        private byte[] _DB4Rec_baWorkBuffer;
        private System.IO.MemoryStream _DB4Rec_ms_prealloc;
        private System.IO.BinaryReader _DB4Rec_br_prealloc;
        private System.IO.BinaryWriter _DB4Rec_bw_prealloc;
        /// <summary>
        /// These indexes must match the slot order in the static constructor, which the property
        /// getters also use directly as _DB4Rec_Flds[0] through [7].
        /// </summary>
        private const short _DB4Rec_locID_Index = 0;
        private const short _DB4Rec_extraID1_Index = 1;
        private const short _DB4Rec_recType_Index = 2;
        private const short _DB4Rec_extraID2_Index = 3;
        private const short _DB4Rec_extraID3_Index = 4;
        private const short _DB4Rec_extraID4_Index = 5;
        private const short _DB4Rec_extraID5_Index = 6;
        private const short _DB4Rec_treeLayout_Index = 7;

        // Methods
        public bool IsCorrectType(byte[] aRec)
        {
            // Byte 7 is the second byte of the two-byte recType slot at offset 6; the record
            // matches when it equals 12, the constant assigned to recType.
            return (aRec[7] == 12);
        }

        /// <summary>
        /// Nothing needs recomputing after a read here, because every derived value is taken
        /// straight from the buffer or the field table.
        /// </summary>
        public void PostRead()
        {
        }

        /// <summary>
        /// These __Length, __Reps, __RecordOffset, __IsConstant and __Type properties repeat values
        /// from the static field table as literals, so keep both in step whenever a field moves or
        /// changes size.
        /// </summary>
        [DB4RecordToolGendProp]
        public int locID__Length
        {
            get
            {
                return 4;
            }
        }

        [DB4RecordToolGendProp]
        public int locID__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int locID__RecordOffset
        {
            get
            {
                return 0;
            }
        }

        [DB4RecordToolGendProp]
        public bool locID__IsConstant
        {
            get
            {
                return true;
            }
        }

        [DB4RecordToolGendProp]
        public System.Type locID__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }

        [DB4RecordField, DB4RecordToolGendProp]
        public int locID
        {
            get
            {
                // Unboxing needs the boxed type to match exactly; the table stores an int 0 here,
                // so a constant stored as another numeric type would throw InvalidCastException.
                return (int) _DB4Rec_Flds[0].oConstData;
            }
        }

        [DB4RecordToolGendProp]
        public int extraID1__Length
        {
            get
            {
                return 2;
            }
        }

        [DB4RecordToolGendProp]
        public int extraID1__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int extraID1__RecordOffset
        {
            get
            {
                return 4;
            }
        }

        [DB4RecordToolGendProp]
        public bool extraID1__IsConstant
        {
            get
            {
                return true;
            }
        }

        [DB4RecordToolGendProp]
        public System.Type extraID1__Type
        {
            get
            {
                return Type.GetType("System.Int16");
            }
        }

        [DB4RecordField, DB4RecordToolGendProp]
        public short extraID1
        {
            get
            {
                // The static constructor stores (short) 0 so that this unboxing to short succeeds.
                return (short) _DB4Rec_Flds[1].oConstData;
            }
        }

        [DB4RecordToolGendProp]
        public int recType__Length
        {
            get
            {
                return 2;
            }
        }

        [DB4RecordToolGendProp]
        public int recType__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int recType__RecordOffset
        {
            get
            {
                return 6;
            }
        }

        [DB4RecordToolGendProp]
        public bool recType__IsConstant
        {
            get
            {
                return true;
            }
        }

        [DB4RecordToolGendProp]
        public System.Type recType__Type
        {
            get
            {
                return Type.GetType("System.Int16");
            }
        }

        [DB4RecordField, DB4RecordToolGendProp]
        public short recType
        {
            get
            {
                // Returns 12, the constant stored for this slot in the static constructor, the
                // same value IsCorrectType tests.
                return (short) _DB4Rec_Flds[2].oConstData;
            }
        }

        [DB4RecordToolGendProp]
        public int extraID2__Length
        {
            get
            {
                return 4;
            }
        }

        [DB4RecordToolGendProp]
        public int extraID2__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int extraID2__RecordOffset
        {
            get
            {
                return 8;
            }
        }

        [DB4RecordToolGendProp]
        public bool extraID2__IsConstant
        {
            get
            {
                return true;
            }
        }

        [DB4RecordToolGendProp]
        public System.Type extraID2__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }

        [DB4RecordField, DB4RecordToolGendProp]
        public int extraID2
        {
            get
            {
                return (int) _DB4Rec_Flds[3].oConstData;
            }
        }

        [DB4RecordToolGendProp]
        public int extraID3__Length
        {
            get
            {
                return 4;
            }
        }

        [DB4RecordToolGendProp]
        public int extraID3__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int extraID3__RecordOffset
        {
            get
            {
                return 12;
            }
        }

        [DB4RecordToolGendProp]
        public bool extraID3__IsConstant
        {
            get
            {
                return true;
            }
        }

        [DB4RecordToolGendProp]
        public System.Type extraID3__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }

        [DB4RecordField, DB4RecordToolGendProp]
        public int extraID3
        {
            get
            {
                return (int) _DB4Rec_Flds[4].oConstData;
            }
        }

        [DB4RecordToolGendProp]
        public int extraID4__Length
        {
            get
            {
                return 2;
            }
        }

        [DB4RecordToolGendProp]
        public int extraID4__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int extraID4__RecordOffset
        {
            get
            {
                return 0x10;
            }
        }

        [DB4RecordToolGendProp]
        public bool extraID4__IsConstant
        {
            get
            {
                return true;
            }
        }

        [DB4RecordToolGendProp]
        public System.Type extraID4__Type
        {
            get
            {
                return Type.GetType("System.Int16");
            }
        }

        [DB4RecordField, DB4RecordToolGendProp]
        public short extraID4
        {
            get
            {
                return (short) _DB4Rec_Flds[5].oConstData;
            }
        }

        [DB4RecordToolGendProp]
        public int extraID5__Length
        {
            get
            {
                return 2;
            }
        }

        [DB4RecordToolGendProp]
        public int extraID5__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int extraID5__RecordOffset
        {
            get
            {
                return 0x12;
            }
        }

        [DB4RecordToolGendProp]
        public bool extraID5__IsConstant
        {
            get
            {
                return true;
            }
        }

        [DB4RecordToolGendProp]
        public System.Type extraID5__Type
        {
            get
            {
                return Type.GetType("System.Int16");
            }
        }

        [DB4RecordField, DB4RecordToolGendProp]
        public short extraID5
        {
            get
            {
                return (short) _DB4Rec_Flds[6].oConstData;
            }
        }

        [DB4RecordToolGendProp]
        public int treeLayout__Length
        {
            get
            {
                // 0x1f40 is 8000 bytes, which fills the record from offset 20 up to 8020.
                return 0x1f40;
            }
        }

        [DB4RecordToolGendProp]
        public int treeLayout__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int treeLayout__RecordOffset
        {
            get
            {
                return 20;
            }
        }

        [DB4RecordToolGendProp]
        public bool treeLayout__IsConstant
        {
            get
            {
                // False because treeLayout has no constant value in the table; the key fields are
                // all constants.
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public System.Type treeLayout__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }

        [DB4RecordField, DB4RecordToolGendProp]
        public string treeLayout
        {
            get
            {
                // Reading before any record exists throws DB4Exception with the "GetNullRec"
                // message, unlike the setter, which creates an empty record.
                this._DB4Rec_ChkNullGets();
                // Reads the text as a zero-terminated ASCII string from the field's offset (20),
                // limited to its 8000-byte slot.
                return DB4.GetASCIIZString(_DB4Rec_Flds[7].nOffset, _DB4Rec_Flds[7].nLth, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set
            {
                // Throws DB4Exception ("SetDelFld") when the field's nDeletedVerN is non-zero;
                // otherwise it calls SetEmpty first when no stream exists, so a fresh instance can
                // be written.
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
                // Writes through the main writer into the current data buffer at offset 20, within
                // the 8000-byte limit.
                DB4.PutASCIIZString(_DB4Rec_Flds[7].nOffset, _DB4Rec_Flds[7].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }

        private void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
            this._locID.dummy = 0;
            this._extraID1.dummy = 0;
            this._recType.dummy = 0;
            this._extraID2.dummy = 0;
            this._extraID3.dummy = 0;
            this._extraID4.dummy = 0;
            this._extraID5.dummy = 0;
            this._treeLayout.dummy = 0;
        }

        [DB4RecordToolGend]
        public void SetByteArray(byte[] aRec, short nRecLth)
        {
            // The length is stored first because DB4.SetByteArray receives it by ref together with
            // the stream fields, which it may replace, and the version out-value.
            this._DB4Rec_nRecLth = nRecLth;
            DB4.SetByteArray(aRec, ref this._DB4Rec_nRecLth, ref this._DB4Rec_ms, ref this._DB4Rec_br, ref this._DB4Rec_bw, ref this._DB4Rec_nVerN, 1, ref this._DB4Rec_baDataRecord, this, _DB4Rec_Flds);
        }

        [DB4RecordToolGend]
        public void SetByteArrayNxt(byte[] aRec, short nRecLth)
        {
            this._DB4Rec_nRecLth = nRecLth;
            // Passes the preallocated stream objects; they are null until WorkBuffer has been read
            // once.
            DB4.SetByteArray(aRec, ref this._DB4Rec_nRecLth, ref this._DB4Rec_ms, ref this._DB4Rec_br, ref this._DB4Rec_bw, ref this._DB4Rec_nVerN, 1, ref this._DB4Rec_baDataRecord, this, _DB4Rec_Flds, this._DB4Rec_ms_prealloc, this._DB4Rec_br_prealloc, this._DB4Rec_bw_prealloc);
        }

        [DB4RecordToolGend]
        public short RecVer
        {
            get
            {
                // The version value that SetByteArray last obtained; zero on a new instance.
                return this._DB4Rec_nVerN;
            }
        }

        [DB4RecordToolGend]
        public short RecDefVer
        {
            get
            {
                // Definition version 1, the same value passed as the version argument to
                // SetByteArray and GetByteArray.
                return 1;
            }
        }

        [DB4RecordToolGend]
        public short KeyLth
        {
            get
            {
                return 20;
            }
        }

        [DB4RecordToolGend]
        public bool Legacy
        {
            get
            {
                return true;
            }
        }

        [DB4RecordToolGend]
        public byte[] WorkBuffer
        {
            get
            {
                // Allocates the buffer and its MemoryStream, BinaryReader and BinaryWriter only
                // once, on first access, and reuses them afterwards.
                if (this._DB4Rec_baWorkBuffer == null)
                {
                    // Sized from the field table plus the 50 bytes that ExtraBytes also reports.
                    this._DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + 50];
                    this._DB4Rec_ms_prealloc = new System.IO.MemoryStream(this._DB4Rec_baWorkBuffer);
                    this._DB4Rec_br_prealloc = new System.IO.BinaryReader(this._DB4Rec_ms_prealloc);
                    this._DB4Rec_bw_prealloc = new System.IO.BinaryWriter(this._DB4Rec_ms_prealloc);
                }
                return this._DB4Rec_baWorkBuffer;
            }
        }

        [DB4RecordToolGend]
        public byte[] GetByteArray(out short nRecLth)
        {
            // Reports the stored length, then lets DB4 build the bytes using version 1 and key
            // length 20.
            nRecLth = this._DB4Rec_nRecLth;
            return DB4.GetByteArray(this, 1, 20);
        }

        [DB4RecordToolGend]
        public void InitConstants()
        {
            // DB4 writes the constant key values using the initializers in the field table.
            DB4.InitConstants(this);
        }

        [DB4RecordToolGend]
        public byte[] RetrieveKey()
        {
            // Extracts the first 20 bytes (KeyLth) of the current data buffer as the key.
            return DB4.RetrieveKey(this._DB4Rec_baDataRecord, 20, this);
        }

        [DB4RecordToolGend]
        public void SetEmpty()
        {
            // Replaces the data buffer and rebinds all three main stream fields through ref, and
            // also resets the stored record length.
            this._DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref this._DB4Rec_ms, ref this._DB4Rec_br, ref this._DB4Rec_bw, ref this._DB4Rec_nRecLth);
        }

        [DB4RecordToolGend]
        public void Initialize()
        {
            // Like SetEmpty, but this instance is also passed in, so DB4 can use the record's own
            // members while building the buffer.
            this._DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref this._DB4Rec_ms, ref this._DB4Rec_br, ref this._DB4Rec_bw, this, ref this._DB4Rec_nRecLth);
        }

        [DB4RecordToolGend]
        public void InitBitFldState(short nIndex)
        {
        }

        /// <summary>
        /// This record has no bit fields, so this and the other bit-field methods do nothing.
        /// </summary>
        [DB4RecordToolGend]
        public void ResetBitFldState(short nIndex)
        {
        }

        [DB4RecordToolGend]
        public void InitKey()
        {
            // Creates an empty record first, because DB4.InitKey writes through the main streams
            // and would otherwise get null ones.
            if (this._DB4Rec_ms == null)
            {
                this.SetEmpty();
            }
            // 7 is the key field count; only table slots 0 to 6 are key fields, and slot 7
            // (treeLayout) is left out.
            DB4.InitKey(_DB4Rec_Flds, 7, this._DB4Rec_ms, this._DB4Rec_br, this._DB4Rec_bw, this);
        }

        [DB4RecordToolGend]
        public void InitUnusedBitFlds()
        {
        }

        [DB4RecordToolGend]
        public DB4Fld[] RecordFieldArray
        {
            get
            {
                // Returns the shared static table itself, so every instance sees any change made
                // through this array.
                return _DB4Rec_Flds;
            }
        }

        [DB4RecordToolGend]
        public short ExtraBytes
        {
            get
            {
                // These 50 bytes are added to the table's record length when WorkBuffer is sized.
                return 50;
            }
        }

        [DB4RecordToolGend]
        public short RecordLth
        {
            get
            {
                return 8020;
            }
        }

        [DB4RecordToolGend]
        public string RecordType
        {
            get
            {
                return _DB4Rec_strRecType;
            }
        }

        [DB4RecordToolGend]
        public System.IO.MemoryStream MemStream
        {
            get
            {
                // Null until a record is created, loaded or cloned.
                return this._DB4Rec_ms;
            }
        }

        [DB4RecordToolGend]
        public System.IO.BinaryReader BReader
        {
            get
            {
                return this._DB4Rec_br;
            }
        }

        [DB4RecordToolGend]
        public System.IO.BinaryWriter BWriter
        {
            get
            {
                return this._DB4Rec_bw;
            }
        }

        [DB4RecordToolGend]
        public byte[] ByteArray
        {
            get
            {
                // Null on a new instance, so callers must create or load a record before using it.
                return this._DB4Rec_baDataRecord;
            }
        }

        [DB4RecordToolGend]
        public short CountKeyFields
        {
            get
            {
                return 7;
            }
        }

        [DB4RecordToolGend]
        public object[] ItemArray
        {
            get
            {
                // Order follows the field indexes 0 to 7; reading it on an empty instance throws,
                // because the treeLayout getter does.
                return new object[] { this.locID, this.extraID1, this.recType, this.extraID2, this.extraID3, this.extraID4, this.extraID5, this.treeLayout };
            }
            set
            {
                // Only index 7 is applied, since the key fields are read-only constants; the value
                // must be a string or null, or the cast throws.
                this.treeLayout = (string) value[7];
            }
        }

        [DB4RecordToolGend]
        public object Clone()
        {
            // The copy gets its own clone of the data buffer and new streams over it, so writes to
            // either object do not reach the other.
            sCustomTreeLayout copy = new sCustomTreeLayout();
            copy._DB4Rec_nVerN = this._DB4Rec_nVerN;
            copy._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
            if (this._DB4Rec_baDataRecord != null)
            {
                copy._DB4Rec_baDataRecord = (byte[]) this._DB4Rec_baDataRecord.Clone();
                // The work buffer and preallocated streams are not copied; the copy allocates its
                // own the first time WorkBuffer is read.
                copy._DB4Rec_ms = new System.IO.MemoryStream(copy._DB4Rec_baDataRecord);
                copy._DB4Rec_br = new System.IO.BinaryReader(copy._DB4Rec_ms);
                copy._DB4Rec_bw = new System.IO.BinaryWriter(copy._DB4Rec_ms);
            }
            // When the source had no data, the copy also has none, and reading its treeLayout
            // throws.
            return copy;
        }

        internal void _DB4Rec_ChkNullGets()
        {
            // The main stream is the marker for "a record exists"; it is set only with a data
            // buffer.
            if (this._DB4Rec_ms == null)
            {
                throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
            }
        }

        internal void _DB4Rec_ChkEmpty(short nDeleted)
        {
            // A non-zero deleted-version number means the field is marked as deleted, so writing
            // to it is refused.
            if (nDeleted != 0)
            {
                throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
            }
            if (this._DB4Rec_ms == null)
            {
                this.SetEmpty();
            }
        }

        public sCustomTreeLayout()
        {
        }

        static sCustomTreeLayout()
        {
            // Slots must follow the index constants, and offsets run back to back: 0, 4, 6, 8, 12,
            // 16, 18, then 20 for treeLayout, giving 8020 bytes.
            DB4Fld[] fldArray1 = new DB4Fld[8];
            DB4Fld fld1 = new DB4Fld(0, 4, 0, new Init(DB4.InitConstInt32BE), 0, "locID", "locID", Type.GetType("System.Int32"), 0, 1, 4);
            fldArray1[0] = fld1;
            DB4Fld fld2 = new DB4Fld(4, 2, 0, new Init(DB4.InitConstInt16BE), (short) 0, "extraID1", "extraID1", Type.GetType("System.Int16"), 0, 1, 2);
            fldArray1[1] = fld2;
            // The only non-zero constant; 12 is the value IsCorrectType checks and recType
            // returns.
            DB4Fld fld3 = new DB4Fld(6, 2, 0, new Init(DB4.InitConstInt16BE), (short) 12, "recType", "recType", Type.GetType("System.Int16"), 0, 1, 2);
            fldArray1[2] = fld3;
            DB4Fld fld4 = new DB4Fld(8, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID2", "extraID2", Type.GetType("System.Int32"), 0, 1, 4);
            fldArray1[3] = fld4;
            DB4Fld fld5 = new DB4Fld(12, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID3", "extraID3", Type.GetType("System.Int32"), 0, 1, 4);
            fldArray1[4] = fld5;
            DB4Fld fld6 = new DB4Fld(16, 2, 0, new Init(DB4.InitConstInt16BE), (short) 0, "extraID4", "extraID4", Type.GetType("System.Int16"), 0, 1, 2);
            fldArray1[5] = fld6;
            DB4Fld fld7 = new DB4Fld(0x12, 2, 0, new Init(DB4.InitConstInt16BE), (short) 0, "extraID5", "extraID5", Type.GetType("System.Int16"), 0, 1, 2);
            fldArray1[6] = fld7;
            // Uses InitZero and a null constant, so a new record's layout text starts zeroed
            // instead of taking a fixed value.
            DB4Fld fld8 = new DB4Fld(20, 0x1f40, 0, new Init(DB4.InitZero), null, "treeLayout", "treeLayout", Type.GetType("System.String"), 0, 1, 0x1f40);
            fldArray1[7] = fld8;
            _DB4Rec_Flds = fldArray1;
        }
    }
}
