/*
 * Gives typed access to one fixed-layout binary record. The static table _DB4Rec_Flds lists each
 * field's offset, size, initializer and constant. The properties use those offsets to read and
 * write the record bytes through the DB4 helpers, using the stream, reader and writer over the
 * current byte array. A record gets its bytes from SetByteArray or SetByteArrayNxt, or new ones
 * from SetEmpty, Initialize or InitKey. Getters of stored fields throw until one of these has run,
 * while setters create an empty record themselves. Fields with a constant value are never read
 * from the bytes.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
    /// <summary>
    /// Pen feeding tolerance item (record type 36, EZfeedRecType.PenFdngTolItem): a pen tolerance
    /// item (sPenTolItem) kept per feeding, keyed by penID, fdngID, subFdngID, tolID and the
    /// negated dateTime. Fixed layout of 61 bytes, the first 44 the key.
    /// </summary>
    [DB4Record(Legacy = true)]
    public class sPenFdngTolItem : IDB4Record, ICloneable
    {
        /// <summary>
        /// The first eleven table entries, recType among them, fill offsets 0 to 43, which matches
        /// the 44-byte key and the 11 key fields.
        /// </summary>
        [DB4RecFld((DB4RecFldType)9, ConstValue = 0, KeyFieldNumber = (short)1)]
        private DB4RF _locID;
        [DB4RecFld((DB4RecFldType)5, ConstValue = 0, KeyFieldNumber = (short)2)]
        private DB4RF _extraID1;
        private DB4RF _recType;
        [DB4RecFld((DB4RecFldType)9, KeyFieldNumber = (short)4)]
        private DB4RF _penID;
        [DB4RecFld((DB4RecFldType)9, KeyFieldNumber = (short)5)]
        private DB4RF _fdngID;
        [DB4RecFld((DB4RecFldType)9, KeyFieldNumber = (short)6)]
        private DB4RF _subFdngID;
        [DB4RecFld((DB4RecFldType)9, KeyFieldNumber = (short)7)]
        private DB4RF _tolID;
        [DB4RecFld((DB4RecFldType)13, KeyFieldNumber = (short)8)]
        private DB4RF _dateTime;
        [DB4RecFld((DB4RecFldType)9, ConstValue = 0, KeyFieldNumber = (short)9)]
        private DB4RF _extraID2;
        [DB4RecFld((DB4RecFldType)9, ConstValue = 0, KeyFieldNumber = (short)10)]
        private DB4RF _extraID3;
        [DB4RecFld((DB4RecFldType)9, ConstValue = 0, KeyFieldNumber = (short)11)]
        private DB4RF _extraID4;
        [DB4RecFld((DB4RecFldType)8)]
        private DB4RF _userID;
        [DB4RecFld((DB4RecFldType)18)]
        private DB4RF _dataValue;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _version;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _devicID;
        [DB4RecFld((DB4RecFldType)3)]
        private DB4RF _deletedFlag;
        /// <summary>
        /// Passed as the current version to SetByteArray and GetByteArray, and returned by
        /// RecDefVer.
        /// </summary>
        private const short _DB4Rec_nCurrVer = 1;
        private const short _DB4Rec_nKeyLth = 44;
        private const short _DB4Rec_nKeyFlds = 11;
        /// <summary>
        /// These counts match the table: 16 entries, of which the first 11 form the key and none is
        /// a bit field.
        /// </summary>
        private const short _DB4Rec_nFlds = 16;
        private const short _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// Added to the table's record length when WorkBuffer is allocated.
        /// </summary>
        private const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// Matches the table: the last entry starts at 60 and is 1 byte long, so 60 + 1 = 61.
        /// </summary>
        private const short _DB4Rec_nDefRecLth = 61;
        private const string _DB4Rec_strRecType = "sPenFdngTolItem";
        private const bool _DB4Rec_bLegacy = true;
        /// <summary>
        /// Each entry starts with the field's byte offset and size. The offsets run 0, 4, 6, 8, 12
        /// and so on, each being the previous offset plus its size. Entries with a constant
        /// initializer carry their constant: 0 for the location and extra IDs, and 36 for recType.
        /// The other entries carry null and are set through their properties.
        /// </summary>
        private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[] {
            new DB4Fld((short)0, (short)4, (short)0, new Init(DB4.InitConstInt32BE), 0, "locID", "locID", System.Type.GetType("System.Int32"), (short)0, (short)1, (short)4),
            new DB4Fld((short)4, (short)2, (short)0, new Init(DB4.InitConstInt16BE), (short)0, "extraID1", "extraID1", System.Type.GetType("System.Int16"), (short)0, (short)1, (short)2),
            new DB4Fld((short)6, (short)2, (short)0, new Init(DB4.InitConstInt16BE), (short)36, "recType", "recType", System.Type.GetType("System.Int16"), (short)0, (short)1, (short)2),
            new DB4Fld((short)8, (short)4, (short)0, new Init(DB4.InitZero), null, "penID", "penID", System.Type.GetType("System.Int32"), (short)0, (short)1, (short)4),
            new DB4Fld((short)12, (short)4, (short)0, new Init(DB4.InitZero), null, "fdngID", "fdngID", System.Type.GetType("System.Int32"), (short)0, (short)1, (short)4),
            new DB4Fld((short)16, (short)4, (short)0, new Init(DB4.InitZero), null, "subFdngID", "subFdngID", System.Type.GetType("System.Int32"), (short)0, (short)1, (short)4),
            new DB4Fld((short)20, (short)4, (short)0, new Init(DB4.InitZero), null, "tolID", "tolID", System.Type.GetType("System.Int32"), (short)0, (short)1, (short)4),
            new DB4Fld((short)24, (short)8, (short)0, new Init(DB4.InitZero), null, "dateTime", "dateTime", System.Type.GetType("System.Int64"), (short)0, (short)1, (short)8),
            new DB4Fld((short)32, (short)4, (short)0, new Init(DB4.InitConstInt32BE), 0, "extraID2", "extraID2", System.Type.GetType("System.Int32"), (short)0, (short)1, (short)4),
            new DB4Fld((short)36, (short)4, (short)0, new Init(DB4.InitConstInt32BE), 0, "extraID3", "extraID3", System.Type.GetType("System.Int32"), (short)0, (short)1, (short)4),
            new DB4Fld((short)40, (short)4, (short)0, new Init(DB4.InitConstInt32BE), 0, "extraID4", "extraID4", System.Type.GetType("System.Int32"), (short)0, (short)1, (short)4),
            new DB4Fld((short)44, (short)4, (short)0, new Init(DB4.InitZero), null, "userID", "userID", System.Type.GetType("System.Int32"), (short)0, (short)1, (short)4),
            new DB4Fld((short)48, (short)8, (short)0, new Init(DB4.InitDouble), null, "dataValue", "dataValue", System.Type.GetType("System.Double"), (short)0, (short)1, (short)8),
            new DB4Fld((short)56, (short)2, (short)0, new Init(DB4.InitZero), null, "version", "version", System.Type.GetType("System.Int16"), (short)0, (short)1, (short)2),
            new DB4Fld((short)58, (short)2, (short)0, new Init(DB4.InitZero), null, "devicID", "devicID", System.Type.GetType("System.Int16"), (short)0, (short)1, (short)2),
            new DB4Fld((short)60, (short)1, (short)0, new Init(DB4.InitZero), null, "deletedFlag", "deletedFlag", System.Type.GetType("System.Byte"), (short)0, (short)1, (short)1) };

        /// <summary>
        /// The stream, reader and writer over _DB4Rec_baDataRecord. The DB4 calls that load or
        /// create a record replace all three by ref, and a null stream means there is no record
        /// yet.
        /// </summary>
        private MemoryStream _DB4Rec_ms;
        private BinaryReader _DB4Rec_br;
        private BinaryWriter _DB4Rec_bw;
        private short _DB4Rec_nVerN;
        private byte[] _DB4Rec_baDataRecord;
        /// <summary>
        /// Holds the length given to SetByteArray, which the DB4 call takes by ref; GetByteArray
        /// reports it back.
        /// </summary>
        private short _DB4Rec_nRecLth;
        /// <summary>
        /// A separate buffer with its own stream, reader and writer, made once by WorkBuffer and
        /// handed to SetByteArrayNxt. The three prealloc fields stay null until WorkBuffer is first
        /// read.
        /// </summary>
        private byte[] _DB4Rec_baWorkBuffer;
        private MemoryStream _DB4Rec_ms_prealloc;
        private BinaryReader _DB4Rec_br_prealloc;
        private BinaryWriter _DB4Rec_bw_prealloc;
        /// <summary>
        /// Positions in _DB4Rec_Flds and in the ItemArray array; they must follow the table's
        /// order.
        /// </summary>
        private const short _DB4Rec_locID_Index = (short)0;
        private const short _DB4Rec_extraID1_Index = (short)1;
        private const short _DB4Rec_recType_Index = (short)2;
        private const short _DB4Rec_penID_Index = (short)3;
        private const short _DB4Rec_fdngID_Index = (short)4;
        private const short _DB4Rec_subFdngID_Index = (short)5;
        private const short _DB4Rec_tolID_Index = (short)6;
        private const short _DB4Rec_dateTime_Index = (short)7;
        private const short _DB4Rec_extraID2_Index = (short)8;
        private const short _DB4Rec_extraID3_Index = (short)9;
        private const short _DB4Rec_extraID4_Index = (short)10;
        private const short _DB4Rec_userID_Index = (short)11;
        private const short _DB4Rec_dataValue_Index = (short)12;
        private const short _DB4Rec_version_Index = (short)13;
        private const short _DB4Rec_devicID_Index = (short)14;
        private const short _DB4Rec_deletedFlag_Index = (short)15;

        /// <summary>
        /// Only byte 7 is tested: the second byte of the two-byte recType field at offset 6, which
        /// holds 36. aRec needs at least 8 bytes, or the indexing throws.
        /// </summary>
        public bool IsCorrectType(byte[] aRec)
        {
            if (aRec[7] == 36)
                return true;
            else
                return false;
        }

        /// <summary>
        /// There is nothing to do after a read for this record.
        /// </summary>
        public void PostRead()
        { }

        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Int32 locID
        {
            // Constant fields return the value from the table entry, so they work before any bytes
            // are loaded and ignore what the bytes hold.
            get { return (Int32)(_DB4Rec_Flds[_DB4Rec_locID_Index].oConstData); }
        }

        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Int16 extraID1
        {
            // extraID1 is the only two-byte constant ID. Its table constant is a short 0, which
            // matches the Int16 cast.
            get { return (Int16)(_DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData); }
        }

        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Int16 recType
        {
            // Returns 36 from the table; IsCorrectType checks the same value in the bytes.
            get { return (Int16)(_DB4Rec_Flds[_DB4Rec_recType_Index].oConstData); }
        }

        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Int32 penID
        {
            get
            {
                // Throws a DB4Exception if no record bytes exist yet.
                _DB4Rec_ChkNullGets();
                // Reads at the field's table offset, 8, with the BE helper that every stored key
                // field uses.
                return (Int32)(DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_penID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_penID_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_penID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, (Int32)(value));
            }
        }

        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Int32 fdngID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (Int32)(DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_fdngID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_fdngID_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_fdngID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, (Int32)(value));
            }
        }

        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Int32 subFdngID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (Int32)(DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_subFdngID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_subFdngID_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_subFdngID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, (Int32)(value));
            }
        }

        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Int32 tolID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (Int32)(DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_tolID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_tolID_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_tolID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, (Int32)(value));
            }
        }

        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Int64 dateTime
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // The only 8-byte key field, at offsets 24 to 31, read with GetLongBE.
                return (Int64)(DB4.GetLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nDeletedVerN);
                DB4.PutLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, (Int64)(value));
            }
        }

        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Int32 extraID2
        {
            get { return (Int32)(_DB4Rec_Flds[_DB4Rec_extraID2_Index].oConstData); }
        }

        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Int32 extraID3
        {
            get { return (Int32)(_DB4Rec_Flds[_DB4Rec_extraID3_Index].oConstData); }
        }

        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Int32 extraID4
        {
            get { return (Int32)(_DB4Rec_Flds[_DB4Rec_extraID4_Index].oConstData); }
        }

        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Int32 userID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Fields after the key, from userID onward, use GetInt, GetDouble, GetShort and
                // GetByte instead of the BE helpers used for key fields.
                return (Int32)(DB4.GetInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_userID_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, (Int32)(value));
            }
        }

        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Double dataValue
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // The 8-byte double occupies offsets 48 to 55, directly after userID at 44 to 47.
                return (Double)(DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_dataValue_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dataValue_Index].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_dataValue_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, (Double)(value));
            }
        }

        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Int16 version
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (Int16)(DB4.GetShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_version_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, (Int16)(value));
            }
        }

        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Int16 devicID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (Int16)(DB4.GetShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_devicID_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, (Int16)(value));
            }
        }

        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Byte deletedFlag
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // The last byte of the record, at offset 60.
                return (Byte)(DB4.GetByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, (Byte)(value));
            }
        }

        [DB4RecordToolGend]
        public void SetByteArray(byte[] aRec, short nRecLth)
        {
            // The given length is stored first because DB4.SetByteArray takes it by ref, together
            // with the stream fields, the version and the byte array it fills.
            _DB4Rec_nRecLth = nRecLth;
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
        }

        [DB4RecordToolGend]
        public void SetByteArrayNxt(byte[] aRec, short nRecLth)
        {
            _DB4Rec_nRecLth = nRecLth;
            // Works like SetByteArray but also passes the preallocated stream, reader and writer.
            // These are null unless WorkBuffer has been read.
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
        }

        /// <summary>
        /// The version of the loaded record, whereas RecDefVer is always 1.
        /// </summary>
        [DB4RecordToolGend]
        public short RecVer { get { return _DB4Rec_nVerN; } }

        [DB4RecordToolGend]
        public short RecDefVer { get { return _DB4Rec_nCurrVer; } }

        [DB4RecordToolGend]
        public short KeyLth { get { return _DB4Rec_nKeyLth; } }

        [DB4RecordToolGend]
        public bool Legacy { get { return _DB4Rec_bLegacy; } }

        [DB4RecordToolGend]
        public byte[] WorkBuffer
        {
            get
            {
                if (_DB4Rec_baWorkBuffer == null)
                {
                    // Allocated once, on first read: the table's record length plus the 50 extra
                    // bytes. If that length is the 61-byte layout, the buffer is 111 bytes.
                    _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
                    _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
                    _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
                    _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
                }
                return _DB4Rec_baWorkBuffer;
            }
        }

        [DB4RecordToolGend]
        public byte[] GetByteArray(out short nRecLth)
        {
            // The out length is the stored one. The bytes come from DB4.GetByteArray with version
            // 1 and the 44-byte key length.
            nRecLth = _DB4Rec_nRecLth;
            return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
        }

        [DB4RecordToolGend]
        public void InitConstants()
        {
            DB4.InitConstants(this);
        }

        [DB4RecordToolGend]
        public byte[] RetrieveKey()
        {
            // Key bytes are taken from the current record using the 44-byte key length.
            return (DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this));
        }

        [DB4RecordToolGend]
        public void SetEmpty()
        {
            // SetEmpty and Initialize both build a new byte array from the table and replace the
            // stream, reader, writer and length by ref. Initialize also receives this record.
            _DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
        }

        [DB4RecordToolGend]
        public void Initialize()
        {
            _DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
        }

        /// <summary>
        /// The bit-field methods do nothing because this record has no bit fields.
        /// </summary>
        [DB4RecordToolGend]
        public void InitBitFldState(short nIndex)
        { }

        [DB4RecordToolGend]
        public void ResetBitFldState(short nIndex)
        { }

        [DB4RecordToolGend]
        public void InitKey()
        {
            // An empty record is created first, so DB4.InitKey has a stream to write the 11 key
            // fields into.
            if (_DB4Rec_ms == null)
                SetEmpty();
            DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
        }

        [DB4RecordToolGend]
        public void InitUnusedBitFlds()
        { }

        [DB4RecordToolGend]
        public DB4Fld[] RecordFieldArray
        {
            get { return _DB4Rec_Flds; }
        }

        [DB4RecordToolGend]
        public short ExtraBytes
        {
            get { return _DB4Rec_nExtraBytes; }
        }

        [DB4RecordToolGend]
        public short RecordLth
        {
            // The fixed 61 from the constant, not the length of the loaded bytes, which is kept in
            // _DB4Rec_nRecLth.
            get { return _DB4Rec_nDefRecLth; }
        }

        [DB4RecordToolGend]
        public string RecordType
        {
            get { return _DB4Rec_strRecType; }
        }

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
            // The current record bytes, null until a record is loaded or created.
            get { return _DB4Rec_baDataRecord; }
        }

        [DB4RecordToolGend]
        public short CountKeyFields
        {
            get { return _DB4Rec_nKeyFlds; }
        }

        [DB4RecordToolGend]
        public object[] ItemArray
        {
            get
            {
                // Sixteen slots, one per table entry, filled by reading every property. The getter
                // therefore throws when no record is loaded.
                object[] oReturn = new object[16];
                oReturn[_DB4Rec_locID_Index] = locID;
                oReturn[_DB4Rec_extraID1_Index] = extraID1;
                oReturn[_DB4Rec_recType_Index] = recType;
                oReturn[_DB4Rec_penID_Index] = penID;
                oReturn[_DB4Rec_fdngID_Index] = fdngID;
                oReturn[_DB4Rec_subFdngID_Index] = subFdngID;
                oReturn[_DB4Rec_tolID_Index] = tolID;
                oReturn[_DB4Rec_dateTime_Index] = dateTime;
                oReturn[_DB4Rec_extraID2_Index] = extraID2;
                oReturn[_DB4Rec_extraID3_Index] = extraID3;
                oReturn[_DB4Rec_extraID4_Index] = extraID4;
                oReturn[_DB4Rec_userID_Index] = userID;
                oReturn[_DB4Rec_dataValue_Index] = dataValue;
                oReturn[_DB4Rec_version_Index] = version;
                oReturn[_DB4Rec_devicID_Index] = devicID;
                oReturn[_DB4Rec_deletedFlag_Index] = deletedFlag;
                return oReturn;
            }
            set
            {
                // Only stored fields are written, and the constant slots are ignored. Each value
                // must be boxed as exactly the listed type, such as an Int32 for penID, or the
                // unboxing cast throws InvalidCastException.
                penID = (System.Int32)value[_DB4Rec_penID_Index];
                fdngID = (System.Int32)value[_DB4Rec_fdngID_Index];
                subFdngID = (System.Int32)value[_DB4Rec_subFdngID_Index];
                tolID = (System.Int32)value[_DB4Rec_tolID_Index];
                dateTime = (System.Int64)value[_DB4Rec_dateTime_Index];
                userID = (System.Int32)value[_DB4Rec_userID_Index];
                dataValue = (System.Double)value[_DB4Rec_dataValue_Index];
                version = (System.Int16)value[_DB4Rec_version_Index];
                devicID = (System.Int16)value[_DB4Rec_devicID_Index];
                deletedFlag = (System.Byte)value[_DB4Rec_deletedFlag_Index];
            }
        }

        [DB4RecordToolGendAttribute]
        public object Clone()
        {
            // The copy gets the version and length plus its own copy of the bytes, with a fresh
            // stream, reader and writer. The work buffer is not copied and is made again when the
            // copy's WorkBuffer is read. A record with no bytes yields a copy with none.
            sPenFdngTolItem newObject = new sPenFdngTolItem();
            newObject._DB4Rec_nVerN = _DB4Rec_nVerN;
            newObject._DB4Rec_nRecLth = _DB4Rec_nRecLth;
            if (this._DB4Rec_baDataRecord != null)
            {
                newObject._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
                newObject._DB4Rec_ms = new MemoryStream(newObject._DB4Rec_baDataRecord);
                newObject._DB4Rec_br = new BinaryReader(newObject._DB4Rec_ms);
                newObject._DB4Rec_bw = new BinaryWriter(newObject._DB4Rec_ms);
            }
            return newObject;
        }

        internal void _DB4Rec_ChkNullGets()
        {
            // Getters call this first; with no stream there is no record to read.
            if (_DB4Rec_ms == null)
            {
                throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
            };
        }

        internal void _DB4Rec_ChkEmpty(Int16 nDeleted)
        {
            // Throws a DB4Exception when the field's nDeletedVerN from the table is nonzero. Each
            // setter passes the value from its own entry.
            if (nDeleted != 0)
            {
                throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
            };
            // Setting a field on an object with no bytes builds an empty record first, so a new
            // object can be filled field by field.
            if (_DB4Rec_ms == null)
            {
                SetEmpty();
            };
        }
    }
}
