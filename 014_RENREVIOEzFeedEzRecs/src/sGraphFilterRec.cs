/*
 * Maps one fixed-length 2020-byte binary record onto typed C# properties, using the DB4 helpers to
 * read and write big-endian numbers and a zero-terminated ASCII string at fixed byte offsets. The
 * static field table `_DB4Rec_Flds` holds each field's offset, length, initializer and constant
 * value. Instance properties read through one MemoryStream with its BinaryReader and BinaryWriter
 * wrapped around `_DB4Rec_baDataRecord`. A record gets its bytes from `SetByteArray`, `SetEmpty`
 * or `Initialize`, or lazily from the first field setter. Field getters throw until one of these
 * has run, except the three constant key fields, which come from the table.
 */
namespace RENREVIO.EzFeed.EzRecs
{
    using System;

    using LANNOLOR.DB4CLR;

    /// <summary>
    /// Record layout by byte offset: locID 0–3, ExtraID1 4–5, recType 6–7, GraphID 8–11,
    /// EzFeedRecType 12–13, SeqNum 14–15, ExtraID3 16–19, RecIDs 20–2019; the first seven fields
    /// make up the 20-byte key.
    /// </summary>
    [DB4Record(Legacy = true)]
    public class sGraphFilterRec : IDB4Record, ICloneable
    {
        /// <summary>
        /// locID, ExtraID1 and ExtraID3 carry constant 0 and recType carries constant 4; these
        /// constants are part of the key and are never set through a property.
        /// </summary>
        [DB4RecFld((DB4RecFldType)9, ConstValue=0, KeyFieldNumber=(short)1)]
        private DB4RF _locID;
        [DB4RecFld((DB4RecFldType)5, ConstValue=0, KeyFieldNumber=(short)2)]
        private DB4RF _ExtraID1;
        [DB4RecFld((DB4RecFldType)5, ConstValue=4, KeyFieldNumber=(short)3)]
        private DB4RF _recType;
        [DB4RecFld((DB4RecFldType)9, KeyFieldNumber=(short)4)]
        private DB4RF _GraphID;
        [DB4RecFld((DB4RecFldType)5, KeyFieldNumber=(short)5)]
        private DB4RF _EzFeedRecType;
        /// <summary>
        /// SeqNum occupies key bytes 14–15, inside the 20-byte key span, so changing it changes the
        /// record's key.
        /// </summary>
        private DB4RF _SeqNum;
        [DB4RecFld((DB4RecFldType)9, ConstValue=0, KeyFieldNumber=(short)7)]
        private DB4RF _ExtraID3;
        /// <summary>
        /// Backs the 2000-byte RecIDs text area, the only non-key field.
        /// </summary>
        private DB4RF _RecIDs;
        /// <summary>
        /// These sizes must agree with the field table: 7 key fields totalling 20 bytes, 8 fields
        /// in all, and 20 + 2000 = 2020 bytes of default record length.
        /// </summary>
        private const short _DB4Rec_nCurrVer = (short)1;
        private const short _DB4Rec_nKeyLth = (short)20;
        private const short _DB4Rec_nKeyFlds = (short)7;
        private const short _DB4Rec_nFlds = (short)8;
        private const short _DB4Rec_nBitFlds = (short)0;
        private const short _DB4Rec_nExtraBytes = (short)50;
        private const short _DB4Rec_nDefRecLth = (short)2020;
        private const string _DB4Rec_strRecType = "sGraphFilterRec";
        private const bool _DB4Rec_bLegacy = true;
        /// <summary>
        /// Reader and writer share this one stream over the current record bytes, so a write is
        /// visible to the next read at the same offset.
        /// </summary>
        private System.IO.MemoryStream _DB4Rec_ms;
        private System.IO.BinaryReader _DB4Rec_br;
        private System.IO.BinaryWriter _DB4Rec_bw;
        private short _DB4Rec_nVerN;
        /// <summary>
        /// Current record bytes; `ByteArray`, `RetrieveKey` and `Clone` all work from this array.
        /// </summary>
        private byte[] _DB4Rec_baDataRecord;
        private short _DB4Rec_nRecLth;
        /// <summary>
        /// Scratch buffer and its own stream trio, built on first read of `WorkBuffer` and handed
        /// to `SetByteArrayNxt`.
        /// </summary>
        private byte[] _DB4Rec_baWorkBuffer;
        private System.IO.MemoryStream _DB4Rec_ms_prealloc;
        private System.IO.BinaryReader _DB4Rec_br_prealloc;
        private System.IO.BinaryWriter _DB4Rec_bw_prealloc;
        /// <summary>
        /// Describes the record and its constant fields, locID and recType, as attribute metadata
        /// alongside the runtime table below.
        /// </summary>
        [DB4RecordPersistRecInfo((short)20, (short)1, (short)7, (short)50, "sGraphFilterRec", (short)8, true)]
        [DB4RecordPersistFldInfo((short)0, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", (DB4RecFldType)9, 0, "locID", "locID", "System.Int32", "locID", false, (short)1, false, false, (short)0, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfo((short)6, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", (DB4RecFldType)5, 4, "recType", "recType", "System.Int16", "recType", false, (short)3, false, false, (short)2, "", "", "", "", "", "", (short)1)]
        private static DB4Fld[] _DB4Rec_Flds;
        /// <summary>
        /// Positions in `_DB4Rec_Flds`; the property accessors index the table with the same
        /// literal numbers.
        /// </summary>
        private const short _DB4Rec_locID_Index = (short)0;
        private const short _DB4Rec_ExtraID1_Index = (short)1;
        private const short _DB4Rec_recType_Index = (short)2;
        private const short _DB4Rec_GraphID_Index = (short)3;
        private const short _DB4Rec_EzFeedRecType_Index = (short)4;
        private const short _DB4Rec_SeqNum_Index = (short)5;
        private const short _DB4Rec_ExtraID3_Index = (short)6;
        private const short _DB4Rec_RecIDs_Index = (short)7;

        /// <summary>
        /// Builds the field table once per type, before any instance can read offsets or constants
        /// from it.
        /// </summary>
        static sGraphFilterRec()
        {
            // Each entry gives offset, length, initializer and constant value. The three constant
            // fields use InitConstInt32BE or InitConstInt16BE with their constants, and the rest
            // use InitZero. The offsets run contiguously: each entry starts where the previous one
            // ends, up to RecIDs at 20 with length 2000.
            sGraphFilterRec._DB4Rec_Flds = new DB4Fld[] { new DB4Fld((short)0, (short)4, (short)0, new Init(DB4.InitConstInt32BE), 0, "locID", "locID", Type.GetType("System.Int32"), (short)0, (short)1, 4), new DB4Fld((short)4, (short)2, (short)0, new Init(DB4.InitConstInt16BE), (short)0, "ExtraID1", "ExtraID1", Type.GetType("System.Int16"), (short)0, (short)1, 2), new DB4Fld((short)6, (short)2, (short)0, new Init(DB4.InitConstInt16BE), (short)4, "recType", "recType", Type.GetType("System.Int16"), (short)0, (short)1, 2), new DB4Fld((short)8, (short)4, (short)0, new Init(DB4.InitZero), null, "GraphID", "GraphID", Type.GetType("System.Int32"), (short)0, (short)1, 4), new DB4Fld((short)12, (short)2, (short)0, new Init(DB4.InitZero), null, "EzFeedRecType", "EzFeedRecType", Type.GetType("System.Int16"), (short)0, (short)1, 2), new DB4Fld((short)14, (short)2, (short)0, new Init(DB4.InitZero), null, "SeqNum", "SeqNum", Type.GetType("System.Int16"), (short)0, (short)1, 2), new DB4Fld((short)16, (short)4, (short)0, new Init(DB4.InitConstInt32BE), 0, "ExtraID3", "ExtraID3", Type.GetType("System.Int32"), (short)0, (short)1, 4), new DB4Fld((short)20, (short)2000, (short)0, new Init(DB4.InitZero), null, "RecIDs", "RecIDs", Type.GetType("System.String"), (short)0, (short)1, 2000) };
        }

        /// <summary>
        /// Identifies this record kind from raw bytes. recType is a big-endian Int16 at offset 6,
        /// so its low byte sits at index 7, and a stored value of 4 gives bytes 00 04. The array
        /// must be at least 8 bytes long or indexing throws.
        /// </summary>
        public bool IsCorrectType(byte[] aRec)
        {
            return (aRec[7] == 4);
        }

        /// <summary>
        /// Hook called after a read; this record does nothing here.
        /// </summary>
        public void PostRead()
        {
        }

        /// <summary>
        /// Each field has a set of metadata properties (length, repetitions, byte offset, constant
        /// flag, CLR type) that repeat the values in the field table.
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
        public Type locID__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }

        /// <summary>
        /// Constant fields come from the static table rather than the record bytes, so they work
        /// even when no record is loaded.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public int locID
        {
            get
            {
                return (int)_DB4Rec_Flds[0].oConstData;
            }
        }

        [DB4RecordToolGendProp]
        public int ExtraID1__Length
        {
            get
            {
                return 2;
            }
        }

        [DB4RecordToolGendProp]
        public int ExtraID1__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int ExtraID1__RecordOffset
        {
            get
            {
                return 4;
            }
        }

        [DB4RecordToolGendProp]
        public bool ExtraID1__IsConstant
        {
            get
            {
                return true;
            }
        }

        [DB4RecordToolGendProp]
        public Type ExtraID1__Type
        {
            get
            {
                return Type.GetType("System.Int16");
            }
        }

        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public short ExtraID1
        {
            get
            {
                return (short)_DB4Rec_Flds[1].oConstData;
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
        public Type recType__Type
        {
            get
            {
                return Type.GetType("System.Int16");
            }
        }

        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public short recType
        {
            get
            {
                return (short)_DB4Rec_Flds[2].oConstData;
            }
        }

        [DB4RecordToolGendProp]
        public int GraphID__Length
        {
            get
            {
                return 4;
            }
        }

        [DB4RecordToolGendProp]
        public int GraphID__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int GraphID__RecordOffset
        {
            get
            {
                return 8;
            }
        }

        [DB4RecordToolGendProp]
        public bool GraphID__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type GraphID__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }

        /// <summary>
        /// GraphID is stored big-endian, so 1 is held as bytes 00 00 00 01 at offsets 8–11.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public int GraphID
        {
            get
            {
                // Throws if no record stream exists yet, rather than reading from a null stream.
                this._DB4Rec_ChkNullGets();
                return DB4.GetIntBE(_DB4Rec_Flds[3].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set
            {
                // Throws if the field is marked deleted; otherwise creates an empty record first,
                // so a setter works on a fresh instance.
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[3].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int EzFeedRecType__Length
        {
            get
            {
                return 2;
            }
        }

        [DB4RecordToolGendProp]
        public int EzFeedRecType__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int EzFeedRecType__RecordOffset
        {
            get
            {
                return 12;
            }
        }

        [DB4RecordToolGendProp]
        public bool EzFeedRecType__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type EzFeedRecType__Type
        {
            get
            {
                return Type.GetType("System.Int16");
            }
        }

        /// <summary>
        /// Two-byte big-endian field at offset 12; same null check and lazy-empty rules as GraphID.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public short EzFeedRecType
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetShortBE(_DB4Rec_Flds[4].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
                DB4.PutShortBE(_DB4Rec_Flds[4].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int SeqNum__Length
        {
            get
            {
                return 2;
            }
        }

        [DB4RecordToolGendProp]
        public int SeqNum__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int SeqNum__RecordOffset
        {
            get
            {
                return 14;
            }
        }

        [DB4RecordToolGendProp]
        public bool SeqNum__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type SeqNum__Type
        {
            get
            {
                return Type.GetType("System.Int16");
            }
        }

        /// <summary>
        /// Part of the key at offset 14; setting it follows the same rules as the other writable
        /// fields.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public short SeqNum
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetShortBE(_DB4Rec_Flds[5].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
                DB4.PutShortBE(_DB4Rec_Flds[5].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int ExtraID3__Length
        {
            get
            {
                return 4;
            }
        }

        [DB4RecordToolGendProp]
        public int ExtraID3__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int ExtraID3__RecordOffset
        {
            get
            {
                return 0x10;
            }
        }

        [DB4RecordToolGendProp]
        public bool ExtraID3__IsConstant
        {
            get
            {
                return true;
            }
        }

        [DB4RecordToolGendProp]
        public Type ExtraID3__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }

        /// <summary>
        /// Constant key field at offset 16, read from the table's constant value like locID.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public int ExtraID3
        {
            get
            {
                return (int)_DB4Rec_Flds[6].oConstData;
            }
        }

        /// <summary>
        /// 0x7d0 is 2000 bytes, the fixed space RecIDs takes in the record.
        /// </summary>
        [DB4RecordToolGendProp]
        public int RecIDs__Length
        {
            get
            {
                return 0x7d0;
            }
        }

        [DB4RecordToolGendProp]
        public int RecIDs__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int RecIDs__RecordOffset
        {
            get
            {
                return 20;
            }
        }

        [DB4RecordToolGendProp]
        public bool RecIDs__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type RecIDs__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }

        /// <summary>
        /// Text field read and written as zero-terminated ASCII within its fixed 2000-byte slot at
        /// offset 20.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public string RecIDs
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // Reads from offset 20 with the 2000-byte limit taken from the table, so the read
                // never runs past the record.
                return DB4.GetASCIIZString(_DB4Rec_Flds[7].nOffset, _DB4Rec_Flds[7].nLth, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
                // Writes into the same 2000-byte slot, bounded by the table length.
                DB4.PutASCIIZString(_DB4Rec_Flds[7].nOffset, _DB4Rec_Flds[7].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }

        private void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
            this._locID.dummy = 0;
            this._ExtraID1.dummy = 0;
            this._recType.dummy = 0;
            this._GraphID.dummy = 0;
            this._EzFeedRecType.dummy = 0;
            this._SeqNum.dummy = 0;
            this._ExtraID3.dummy = 0;
            this._RecIDs.dummy = 0;
        }

        /// <summary>
        /// Loads a record from raw bytes. The stored length is set before the DB4 call, which takes
        /// it by reference and can change it. The call passes the current version, 1, and refreshes
        /// the streams, version number and data array.
        /// </summary>
        [DB4RecordToolGend]
        public void SetByteArray(byte[] aRec, short nRecLth)
        {
            this._DB4Rec_nRecLth = nRecLth;
            DB4.SetByteArray(aRec, ref this._DB4Rec_nRecLth, ref this._DB4Rec_ms, ref this._DB4Rec_br, ref this._DB4Rec_bw, ref this._DB4Rec_nVerN, 1, ref this._DB4Rec_baDataRecord, this, _DB4Rec_Flds);
        }

        /// <summary>
        /// Same as `SetByteArray`, but also passes the work-buffer streams; these stay null until
        /// `WorkBuffer` has been read.
        /// </summary>
        [DB4RecordToolGend]
        public void SetByteArrayNxt(byte[] aRec, short nRecLth)
        {
            this._DB4Rec_nRecLth = nRecLth;
            DB4.SetByteArray(aRec, ref this._DB4Rec_nRecLth, ref this._DB4Rec_ms, ref this._DB4Rec_br, ref this._DB4Rec_bw, ref this._DB4Rec_nVerN, 1, ref this._DB4Rec_baDataRecord, this, _DB4Rec_Flds, this._DB4Rec_ms_prealloc, this._DB4Rec_br_prealloc, this._DB4Rec_bw_prealloc);
        }

        /// <summary>
        /// Version found on the loaded record, as set by `SetByteArray`; compare it with
        /// `RecDefVer`, which is always 1.
        /// </summary>
        [DB4RecordToolGend]
        public short RecVer
        {
            get
            {
                return this._DB4Rec_nVerN;
            }
        }

        [DB4RecordToolGend]
        public short RecDefVer
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Key spans bytes 0–19, matching the first seven fields' total length.
        /// </summary>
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

        /// <summary>
        /// Created lazily and then reused, so repeated loads through `SetByteArrayNxt` share one
        /// buffer and one stream trio.
        /// </summary>
        [DB4RecordToolGend]
        public byte[] WorkBuffer
        {
            get
            {
                if (this._DB4Rec_baWorkBuffer == null)
                {
                    // Sized from the field table's record length plus the 50 extra bytes in
                    // `_DB4Rec_nExtraBytes`.
                    this._DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(sGraphFilterRec._DB4Rec_Flds) + 50];
                    this._DB4Rec_ms_prealloc = new System.IO.MemoryStream(this._DB4Rec_baWorkBuffer);
                    this._DB4Rec_br_prealloc = new System.IO.BinaryReader(this._DB4Rec_ms_prealloc);
                    this._DB4Rec_bw_prealloc = new System.IO.BinaryWriter(this._DB4Rec_ms_prealloc);
                }
                return this._DB4Rec_baWorkBuffer;
            }
        }

        /// <summary>
        /// Reports the stored length through the out parameter and builds the bytes with version 1
        /// and key length 20.
        /// </summary>
        [DB4RecordToolGend]
        public byte[] GetByteArray(out short nRecLth)
        {
            nRecLth = this._DB4Rec_nRecLth;
            return DB4.GetByteArray(this, 1, 20);
        }

        /// <summary>
        /// Writes each constant field's value into the record bytes through DB4.
        /// </summary>
        [DB4RecordToolGend]
        public void InitConstants()
        {
            DB4.InitConstants(this);
        }

        /// <summary>
        /// Extracts the first 20 bytes' worth of key from the current data array through DB4.
        /// </summary>
        [DB4RecordToolGend]
        public byte[] RetrieveKey()
        {
            return DB4.RetrieveKey(this._DB4Rec_baDataRecord, 20, this);
        }

        /// <summary>
        /// Replaces the data array and rebuilds all three streams by reference. Any earlier
        /// `MemStream`, `BReader` or `BWriter` obtained by a caller still points at the old array.
        /// </summary>
        [DB4RecordToolGend]
        public void SetEmpty()
        {
            this._DB4Rec_baDataRecord = DB4.SetEmpty(sGraphFilterRec._DB4Rec_Flds, ref this._DB4Rec_ms, ref this._DB4Rec_br, ref this._DB4Rec_bw, ref this._DB4Rec_nRecLth);
        }

        /// <summary>
        /// Like `SetEmpty`, but also passes this record to DB4 so it can apply field initializers;
        /// it rebuilds the streams the same way.
        /// </summary>
        [DB4RecordToolGend]
        public void Initialize()
        {
            this._DB4Rec_baDataRecord = DB4.Initialize(sGraphFilterRec._DB4Rec_Flds, ref this._DB4Rec_ms, ref this._DB4Rec_br, ref this._DB4Rec_bw, this, ref this._DB4Rec_nRecLth);
        }

        /// <summary>
        /// With zero bit fields defined, this and the other bit-field hooks have nothing to act on.
        /// </summary>
        [DB4RecordToolGend]
        public void InitBitFldState(short nIndex)
        {
        }

        [DB4RecordToolGend]
        public void ResetBitFldState(short nIndex)
        {
        }

        /// <summary>
        /// Resets only the key part of the record.
        /// </summary>
        [DB4RecordToolGend]
        public void InitKey()
        {
            // Makes sure a stream exists before DB4 writes the key fields.
            if (this._DB4Rec_ms == null)
            {
                this.SetEmpty();
            }
            // Passes the key field count of 7, so DB4 touches fields 0–6 and leaves RecIDs alone.
            DB4.InitKey(sGraphFilterRec._DB4Rec_Flds, 7, this._DB4Rec_ms, this._DB4Rec_br, this._DB4Rec_bw, this);
        }

        [DB4RecordToolGend]
        public void InitUnusedBitFlds()
        {
        }

        /// <summary>
        /// Returns the shared static table itself, so changing an entry affects every instance.
        /// </summary>
        [DB4RecordToolGend]
        public DB4Fld[] RecordFieldArray
        {
            get
            {
                return sGraphFilterRec._DB4Rec_Flds;
            }
        }

        [DB4RecordToolGend]
        public short ExtraBytes
        {
            get
            {
                return 50;
            }
        }

        /// <summary>
        /// 0x7e4 is 2020: the 20-byte key plus the 2000-byte RecIDs.
        /// </summary>
        [DB4RecordToolGend]
        public short RecordLth
        {
            get
            {
                return 0x7e4;
            }
        }

        [DB4RecordToolGend]
        public string RecordType
        {
            get
            {
                return "sGraphFilterRec";
            }
        }

        /// <summary>
        /// Null until the record is loaded, emptied, initialized or first set.
        /// </summary>
        [DB4RecordToolGend]
        public System.IO.MemoryStream MemStream
        {
            get
            {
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

        /// <summary>
        /// Values in field-table order; reading it calls every getter, so it throws when no record
        /// is loaded.
        /// </summary>
        [DB4RecordToolGend]
        public object[] ItemArray
        {
            get
            {
                // Indices 0–7 line up with the `_DB4Rec_*_Index` constants.
                return new object[] { this.locID, this.ExtraID1, this.recType, this.GraphID, this.EzFeedRecType, this.SeqNum, this.ExtraID3, this.RecIDs };
            }
            set
            {
                // The setter writes only indices 3, 4, 5 and 7 and ignores the constants. Each
                // element must be the exact boxed type: a boxed int at index 4 throws
                // InvalidCastException when unboxed as short.
                this.GraphID = (int)value[3];
                this.EzFeedRecType = (short)value[4];
                this.SeqNum = (short)value[5];
                this.RecIDs = (string)value[7];
            }
        }

        /// <summary>
        /// Copies version, length and record bytes into an independent instance, so edits to the
        /// clone never reach the original.
        /// </summary>
        [DB4RecordToolGend]
        public object Clone()
        {
            sGraphFilterRec rec1 = new sGraphFilterRec
            {
                _DB4Rec_nVerN = this._DB4Rec_nVerN,
                _DB4Rec_nRecLth = this._DB4Rec_nRecLth
            };
            // With no data loaded, the clone also has null streams, and its getters throw just as
            // the original's would.
            if (this._DB4Rec_baDataRecord != null)
            {
                // A fresh byte copy with its own stream trio. The work buffer and its preallocated
                // streams are not copied; the clone builds them on first use.
                rec1._DB4Rec_baDataRecord = (byte[])this._DB4Rec_baDataRecord.Clone();
                rec1._DB4Rec_ms = new System.IO.MemoryStream(rec1._DB4Rec_baDataRecord);
                rec1._DB4Rec_br = new System.IO.BinaryReader(rec1._DB4Rec_ms);
                rec1._DB4Rec_bw = new System.IO.BinaryWriter(rec1._DB4Rec_ms);
            }
            return rec1;
        }

        /// <summary>
        /// Guard used by every non-constant getter.
        /// </summary>
        internal void _DB4Rec_ChkNullGets()
        {
            if (this._DB4Rec_ms == null)
            {
                throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
            }
        }

        /// <summary>
        /// Guard used by every setter. A field with a nonzero deleted version number cannot be
        /// written. A missing stream is not an error: an empty record is created instead.
        /// </summary>
        internal void _DB4Rec_ChkEmpty(short nDeleted)
        {
            // Checked before the lazy `SetEmpty`, so writing a deleted field fails without
            // creating a record.
            if (nDeleted != 0)
            {
                throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
            }
            // After this, the setter writes into a blank record sized from the field table.
            if (this._DB4Rec_ms == null)
            {
                this.SetEmpty();
            }
        }
    }
}
