/*
 * Maps one fixed-layout 61-byte binary record onto typed properties so callers can read and write
 * its values by name. The static _DB4Rec_Flds table gives each of the 16 fields an offset, length,
 * initializer and, for constant fields, a stored value. The first 44 bytes hold 11 key fields,
 * most of them constants. The buffer, its MemoryStream and the reader and writer are shared state:
 * they are set up by SetByteArray, SetEmpty, Initialize or the first property setter, and every
 * non-constant getter throws until one of those has run. The DB4 helpers do the byte-level
 * reading, writing and key handling, using the tables and constants declared here.
 */
namespace RENREVIO.EzFeed.EzRecs
{
    using System;
    using System.IO;
    using LANNOLOR.DB4CLR;
    /// <summary>
    /// Legacy=true here matches _DB4Rec_bLegacy, the true flag in DB4RecordPersistRecInfo and the
    /// Legacy property; change all of them together.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4Record(Legacy=true)]
    public class sStartOfDay : IDB4Record, ICloneable
    {
        /// <summary>
        /// The DB4RF fields below describe the layout through their attributes and hold no record
        /// data. Fields with a KeyFieldNumber (1 to 11) make up the key, in that order. Those with
        /// ConstValue take their value from _DB4Rec_Flds and not from the record bytes.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 1)]
        DB4RF _locID;
        [LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.Int16BE, ConstValue = 0, KeyFieldNumber = 2)]
        DB4RF _extraID1;
        /// <summary>
        /// ConstValue 80 is the value IsCorrectType looks for in byte 7 of a raw record.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.Int16BE, ConstValue = 80, KeyFieldNumber = 3)]
        DB4RF _recType;
        /// <summary>
        /// dateTime is the only key field without a ConstValue, so it is the only part of the
        /// 44-byte key that can differ between two records of this type.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.Int64BE, KeyFieldNumber = 4)]
        DB4RF _dateTime;
        [LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 5)]
        DB4RF _extraID2;
        [LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 6)]
        DB4RF _extraID3;
        [LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 7)]
        DB4RF _extraID4;
        [LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 8)]
        DB4RF _extraID5;
        [LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 9)]
        DB4RF _extraID6;
        [LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 10)]
        DB4RF _extraID7;
        [LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 11)]
        DB4RF _extraID8;
        /// <summary>
        /// From here on the fields have no KeyFieldNumber and use the plain (non-BE) field types,
        /// so they follow the key and are read with DB4.GetInt, GetLong, GetShort and GetByte
        /// rather than the BE accessors.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.Int32)]
        DB4RF _userID;
        [LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.Int64)]
        DB4RF _startOfDay;
        [LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.Int16)]
        DB4RF _version;
        [LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.Int16)]
        DB4RF _devicID;
        [LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.Byte)]
        DB4RF _deletedFlag;
        /// <summary>
        /// Passed as the literal 1 to DB4.SetByteArray and DB4.GetByteArray, and returned by
        /// RecDefVer.
        /// </summary>
        const short _DB4Rec_nCurrVer = 1;
        /// <summary>
        /// Key length is the sum of the key field sizes: 4 + 2 + 2 + 8 + 7 × 4 = 44, which is also
        /// the offset of userID, the first non-key field.
        /// </summary>
        const short _DB4Rec_nKeyLth = 44;
        /// <summary>
        /// The count of fields with a KeyFieldNumber; InitKey passes the same count, 11, as a
        /// literal.
        /// </summary>
        const short _DB4Rec_nKeyFlds = 11;
        /// <summary>
        /// Equals the length of _DB4Rec_Flds and of the ItemArray getter's result.
        /// </summary>
        const short _DB4Rec_nFlds = 16;
        const short _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// Added to DB4.RecordLth(_DB4Rec_Flds) when the WorkBuffer getter sizes its array, which
        /// leaves spare room past the record's own bytes.
        /// </summary>
        const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// 61 is the key's 44 bytes plus 4 + 8 + 2 + 2 + 1 for userID, startOfDay, version, devicID
        /// and deletedFlag; deletedFlag is the last byte, at offset 60.
        /// </summary>
        const short _DB4Rec_nDefRecLth = 61;
        const string _DB4Rec_strRecType = "sStartOfDay";
        const bool _DB4Rec_bLegacy = true;
        /// <summary>
        /// The record attribute repeats the constants above in this order: key length, version, key
        /// field count, extra bytes, type name, field count and legacy flag. Each
        /// DB4RecordPersistFldInfo repeats one _DB4Rec_Flds entry: its offset, its length, its
        /// initializer name, its constant, its key field number (0 for non-key) and, near the end,
        /// its index. The array, these attributes, the DB4RF attributes and the
        /// __Length/__RecordOffset properties all state the same layout, so a layout change must
        /// touch all of them. The array is static and shared by every instance.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordPersistRecInfo(44, 1, 11, 50, "sStartOfDay", 16, true)]
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfo(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", LANNOLOR.DB4CLR.DB4RecFldType.Int32BE, 0, "locID", "locID", "System.Int32", "locID", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfo(4, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", LANNOLOR.DB4CLR.DB4RecFldType.Int16BE, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfo(6, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", LANNOLOR.DB4CLR.DB4RecFldType.Int16BE, 80, "recType", "recType", "System.Int16", "recType", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfo(8, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", LANNOLOR.DB4CLR.DB4RecFldType.Int64BE, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfo(16, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", LANNOLOR.DB4CLR.DB4RecFldType.Int32BE, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfo(20, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", LANNOLOR.DB4CLR.DB4RecFldType.Int32BE, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfo(24, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", LANNOLOR.DB4CLR.DB4RecFldType.Int32BE, 0, "extraID4", "extraID4", "System.Int32", "extraID4", false, 7, false, false, 6, "", "", "", "", "", "", 1)]
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfo(28, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", LANNOLOR.DB4CLR.DB4RecFldType.Int32BE, 0, "extraID5", "extraID5", "System.Int32", "extraID5", false, 8, false, false, 7, "", "", "", "", "", "", 1)]
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfo(32, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", LANNOLOR.DB4CLR.DB4RecFldType.Int32BE, 0, "extraID6", "extraID6", "System.Int32", "extraID6", false, 9, false, false, 8, "", "", "", "", "", "", 1)]
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfo(36, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", LANNOLOR.DB4CLR.DB4RecFldType.Int32BE, 0, "extraID7", "extraID7", "System.Int32", "extraID7", false, 10, false, false, 9, "", "", "", "", "", "", 1)]
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfo(40, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", LANNOLOR.DB4CLR.DB4RecFldType.Int32BE, 0, "extraID8", "extraID8", "System.Int32", "extraID8", false, 11, false, false, 10, "", "", "", "", "", "", 1)]
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfo(44, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", LANNOLOR.DB4CLR.DB4RecFldType.Int32, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfo(48, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", LANNOLOR.DB4CLR.DB4RecFldType.Int64, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "startOfDay", "startOfDay", "System.Int64", "startOfDay", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfo(56, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", LANNOLOR.DB4CLR.DB4RecFldType.Int16, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfo(58, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", LANNOLOR.DB4CLR.DB4RecFldType.Int16, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfo(60, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", LANNOLOR.DB4CLR.DB4RecFldType.Byte, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
        static DB4Fld[] _DB4Rec_Flds = new DB4Fld[] {
            new DB4Fld(0, 4, 0, new Init(DB4.InitConstInt32BE), 0, "locID", "locID", Type.GetType("System.Int32"), 0, 1, 4),
            new DB4Fld(4, 2, 0, new Init(DB4.InitConstInt16BE), (Int16)0, "extraID1", "extraID1", Type.GetType("System.Int16"), 0, 1, 2),
            new DB4Fld(6, 2, 0, new Init(DB4.InitConstInt16BE), (Int16)80, "recType", "recType", Type.GetType("System.Int16"), 0, 1, 2),
            new DB4Fld(8, 8, 0, new Init(DB4.InitZero), null, "dateTime", "dateTime", Type.GetType("System.Int64"), 0, 1, 8),
            new DB4Fld(16, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID2", "extraID2", Type.GetType("System.Int32"), 0, 1, 4),
            new DB4Fld(20, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID3", "extraID3", Type.GetType("System.Int32"), 0, 1, 4),
            new DB4Fld(24, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID4", "extraID4", Type.GetType("System.Int32"), 0, 1, 4),
            new DB4Fld(28, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID5", "extraID5", Type.GetType("System.Int32"), 0, 1, 4),
            new DB4Fld(32, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID6", "extraID6", Type.GetType("System.Int32"), 0, 1, 4),
            new DB4Fld(36, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID7", "extraID7", Type.GetType("System.Int32"), 0, 1, 4),
            new DB4Fld(40, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID8", "extraID8", Type.GetType("System.Int32"), 0, 1, 4),
            new DB4Fld(44, 4, 0, new Init(DB4.InitZero), null, "userID", "userID", Type.GetType("System.Int32"), 0, 1, 4),
            new DB4Fld(48, 8, 0, new Init(DB4.InitZero), null, "startOfDay", "startOfDay", Type.GetType("System.Int64"), 0, 1, 8),
            new DB4Fld(56, 2, 0, new Init(DB4.InitZero), null, "version", "version", Type.GetType("System.Int16"), 0, 1, 2),
            new DB4Fld(58, 2, 0, new Init(DB4.InitZero), null, "devicID", "devicID", Type.GetType("System.Int16"), 0, 1, 2),
            new DB4Fld(60, 1, 0, new Init(DB4.InitZero), null, "deletedFlag", "deletedFlag", Type.GetType("System.Byte"), 0, 1, 1)
        };
        /// <summary>
        /// Null until a buffer is attached. _DB4Rec_ChkNullGets, _DB4Rec_ChkEmpty and InitKey test
        /// this field to decide whether a record exists.
        /// </summary>
        MemoryStream _DB4Rec_ms;
        BinaryReader _DB4Rec_br;
        BinaryWriter _DB4Rec_bw;
        /// <summary>
        /// Filled by DB4.SetByteArray through a ref argument and returned by RecVer. A fresh or
        /// cloned-from-empty object keeps 0 here.
        /// </summary>
        short _DB4Rec_nVerN;
        /// <summary>
        /// The record bytes. Clone copies this array and builds new streams over the copy.
        /// RetrieveKey reads the key from it, and ByteArray returns it as it is.
        /// </summary>
        byte[] _DB4Rec_baDataRecord;
        /// <summary>
        /// Set from the caller's length just before DB4.SetByteArray, which may update it through
        /// ref. GetByteArray hands it back through its out parameter.
        /// </summary>
        short _DB4Rec_nRecLth;
        //
        // WorkBuffer is a preallocated byte[] for converting to/from object and byte[]:
        //
        byte[] _DB4Rec_baWorkBuffer;
        /// <summary>
        /// These three stay null until the WorkBuffer getter first runs, so SetByteArrayNxt passes
        /// nulls to DB4.SetByteArray if WorkBuffer has never been read.
        /// </summary>
        MemoryStream _DB4Rec_ms_prealloc;
        BinaryReader _DB4Rec_br_prealloc;
        BinaryWriter _DB4Rec_bw_prealloc;
        /// <summary>
        /// Each index equals that field's position in _DB4Rec_Flds. The properties below index the
        /// array with matching literals (for example _DB4Rec_Flds[3] for dateTime), so reordering
        /// the array means updating both.
        /// </summary>
        const short _DB4Rec_locID_Index = 0;
        const short _DB4Rec_extraID1_Index = 1;
        const short _DB4Rec_recType_Index = 2;
        const short _DB4Rec_dateTime_Index = 3;
        const short _DB4Rec_extraID2_Index = 4;
        const short _DB4Rec_extraID3_Index = 5;
        const short _DB4Rec_extraID4_Index = 6;
        const short _DB4Rec_extraID5_Index = 7;
        const short _DB4Rec_extraID6_Index = 8;
        const short _DB4Rec_extraID7_Index = 9;
        const short _DB4Rec_extraID8_Index = 10;
        const short _DB4Rec_userID_Index = 11;
        const short _DB4Rec_startOfDay_Index = 12;
        const short _DB4Rec_version_Index = 13;
        const short _DB4Rec_devicID_Index = 14;
        const short _DB4Rec_deletedFlag_Index = 15;
        /// <summary>
        /// Tests a raw record for this type by its recType byte alone. A null array throws
        /// NullReferenceException, and an array shorter than 8 bytes throws
        /// IndexOutOfRangeException.
        /// </summary>
        public bool IsCorrectType( byte[] aRec )
        {
            // recType occupies offsets 6 and 7. Only byte 7 is compared with 80, so byte 6 has no
            // effect on the result: a record with bytes 6 and 7 of 0 and 80 passes.
            if ((aRec[7]) == 80)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Called as part of IDB4Record; this record type does nothing after a read.
        /// </summary>
        public void PostRead()
        {
        }

        // Exposed Record-fields below.

        // Exposed functions for Record-field: locID:
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int locID__Length
        {
            // The __Length, __Reps, __RecordOffset, __IsConstant and __Type properties return
            // fixed values copied from the locID entry of _DB4Rec_Flds (length 4, 1 repetition,
            // offset 0, constant, Int32). They do not read the table at run time.
            get { return 4; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int locID__Reps
        {
            get { return 1; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int locID__RecordOffset
        {
            get { return 0; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool locID__IsConstant
        {
            get { return true; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type locID__Type
        {
            // Type.GetType with a full System type name returns the same Type as typeof(int), so
            // no assembly lookup beyond the core library is involved.
            get { return System.Type.GetType("System.Int32"); }
        }

        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int locID
        {
            get
            {
                // The value is unboxed from the static table, so it works even before any record
                // bytes are attached. The table stores the boxed int 0 here. Unboxing needs the
                // exact type, so a constant stored as another numeric type would throw
                // InvalidCastException.
                return (Int32)(_DB4Rec_Flds[0].oConstData);
                // Const field values are stored outside of actual record.
            }
        }

        // Exposed functions for Record-field: extraID1:
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID1__Length
        {
            get { return 2; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID1__Reps
        {
            get { return 1; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID1__RecordOffset
        {
            get { return 4; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool extraID1__IsConstant
        {
            get { return true; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type extraID1__Type
        {
            get { return System.Type.GetType("System.Int16"); }
        }

        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public Int16 extraID1
        {
            get
            {
                // The table entry is built as (Int16)0 so that this unboxing cast succeeds. A
                // plain 0 would be a boxed int and throw InvalidCastException.
                return (Int16)(_DB4Rec_Flds[1].oConstData);
                // Const field values are stored outside of actual record.
            }
        }

        // Exposed functions for Record-field: recType:
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int recType__Length
        {
            get { return 2; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int recType__Reps
        {
            get { return 1; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int recType__RecordOffset
        {
            get { return 6; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool recType__IsConstant
        {
            get { return true; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type recType__Type
        {
            get { return System.Type.GetType("System.Int16"); }
        }

        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public Int16 recType
        {
            get
            {
                // Always returns the table's 80, whatever bytes 6 and 7 of the attached record
                // hold. To check the bytes of a raw record, use IsCorrectType.
                return (Int16)(_DB4Rec_Flds[2].oConstData);
                // Const field values are stored outside of actual record.
            }
        }

        // Exposed functions for Record-field: dateTime:
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int dateTime__Length
        {
            get { return 8; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int dateTime__Reps
        {
            get { return 1; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int dateTime__RecordOffset
        {
            get { return 8; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool dateTime__IsConstant
        {
            // dateTime is a key field but not a constant, so unlike the other key properties it
            // reads and writes the record bytes.
            get { return false; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type dateTime__Type
        {
            get { return System.Type.GetType("System.Int64"); }
        }

        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public Int64 dateTime
        {
            get
            {
                // Throws a DB4Exception when no stream is attached. Reading a value from a new
                // object, or from a clone of an empty record, fails here instead of returning 0.
                _DB4Rec_ChkNullGets();
                // Reads 8 bytes at offset 8 with the BE accessor, the same variant that PutLongBE
                // uses in the setter; the other Int64 field, startOfDay, uses GetLong instead.
                return DB4.GetLongBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Throws if the field's nDeletedVerN is non-zero. Otherwise, if no stream is
                // attached yet, it calls SetEmpty first, so a setter works on a fresh object where
                // a getter would throw.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
                // Writes through _DB4Rec_bw at the field's table offset, so the change lands in
                // whatever buffer the current stream wraps.
                DB4.PutLongBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        // Exposed functions for Record-field: extraID2:
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID2__Length
        {
            get { return 4; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID2__Reps
        {
            get { return 1; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID2__RecordOffset
        {
            get { return 16; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool extraID2__IsConstant
        {
            get { return true; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type extraID2__Type
        {
            get { return System.Type.GetType("System.Int32"); }
        }

        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID2
        {
            get
            {
                // Same pattern as locID: a boxed int 0 from the table, never read from the record
                // bytes.
                return (Int32)(_DB4Rec_Flds[4].oConstData);
                // Const field values are stored outside of actual record.
            }
        }

        // Exposed functions for Record-field: extraID3:
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID3__Length
        {
            get { return 4; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID3__Reps
        {
            get { return 1; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID3__RecordOffset
        {
            get { return 20; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool extraID3__IsConstant
        {
            get { return true; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type extraID3__Type
        {
            get { return System.Type.GetType("System.Int32"); }
        }

        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID3
        {
            get
            {
                return (Int32)(_DB4Rec_Flds[5].oConstData);
                // Const field values are stored outside of actual record.
            }
        }

        // Exposed functions for Record-field: extraID4:
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID4__Length
        {
            get { return 4; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID4__Reps
        {
            get { return 1; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID4__RecordOffset
        {
            get { return 24; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool extraID4__IsConstant
        {
            get { return true; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type extraID4__Type
        {
            get { return System.Type.GetType("System.Int32"); }
        }

        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID4
        {
            get
            {
                return (Int32)(_DB4Rec_Flds[6].oConstData);
                // Const field values are stored outside of actual record.
            }
        }

        // Exposed functions for Record-field: extraID5:
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID5__Length
        {
            get { return 4; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID5__Reps
        {
            get { return 1; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID5__RecordOffset
        {
            get { return 28; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool extraID5__IsConstant
        {
            get { return true; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type extraID5__Type
        {
            get { return System.Type.GetType("System.Int32"); }
        }

        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID5
        {
            get
            {
                return (Int32)(_DB4Rec_Flds[7].oConstData);
                // Const field values are stored outside of actual record.
            }
        }

        // Exposed functions for Record-field: extraID6:
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID6__Length
        {
            get { return 4; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID6__Reps
        {
            get { return 1; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID6__RecordOffset
        {
            get { return 32; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool extraID6__IsConstant
        {
            get { return true; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type extraID6__Type
        {
            get { return System.Type.GetType("System.Int32"); }
        }

        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID6
        {
            get
            {
                return (Int32)(_DB4Rec_Flds[8].oConstData);
                // Const field values are stored outside of actual record.
            }
        }

        // Exposed functions for Record-field: extraID7:
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID7__Length
        {
            get { return 4; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID7__Reps
        {
            get { return 1; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID7__RecordOffset
        {
            get { return 36; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool extraID7__IsConstant
        {
            get { return true; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type extraID7__Type
        {
            get { return System.Type.GetType("System.Int32"); }
        }

        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID7
        {
            get
            {
                return (Int32)(_DB4Rec_Flds[9].oConstData);
                // Const field values are stored outside of actual record.
            }
        }

        // Exposed functions for Record-field: extraID8:
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID8__Length
        {
            get { return 4; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID8__Reps
        {
            get { return 1; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID8__RecordOffset
        {
            get { return 40; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool extraID8__IsConstant
        {
            get { return true; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type extraID8__Type
        {
            get { return System.Type.GetType("System.Int32"); }
        }

        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID8
        {
            get
            {
                return (Int32)(_DB4Rec_Flds[10].oConstData);
                // Const field values are stored outside of actual record.
            }
        }

        // Exposed functions for Record-field: userID:
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int userID__Length
        {
            get { return 4; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int userID__Reps
        {
            get { return 1; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int userID__RecordOffset
        {
            get { return 44; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool userID__IsConstant
        {
            // userID is the first non-key field (offset 44 = _DB4Rec_nKeyLth), so it lies outside
            // the bytes that RetrieveKey covers.
            get { return false; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type userID__Type
        {
            get { return System.Type.GetType("System.Int32"); }
        }

        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int userID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Uses the plain GetInt, paired with PutInt below. The key fields use BE accessors
                // instead, so reading a non-key field with a BE accessor would give a different
                // value.
                return DB4.GetInt(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        // Exposed functions for Record-field: startOfDay:
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int startOfDay__Length
        {
            get { return 8; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int startOfDay__Reps
        {
            get { return 1; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int startOfDay__RecordOffset
        {
            get { return 48; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool startOfDay__IsConstant
        {
            get { return false; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type startOfDay__Type
        {
            get { return System.Type.GetType("System.Int64"); }
        }

        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public Int64 startOfDay
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // startOfDay and dateTime are both Int64, but this one is read and written with
                // GetLong/PutLong and dateTime with the BE pair. Keep each getter and setter on
                // the same variant.
                return DB4.GetLong(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
                DB4.PutLong(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        // Exposed functions for Record-field: version:
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int version__Length
        {
            get { return 2; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int version__Reps
        {
            get { return 1; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int version__RecordOffset
        {
            get { return 56; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool version__IsConstant
        {
            get { return false; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type version__Type
        {
            get { return System.Type.GetType("System.Int16"); }
        }

        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public Int16 version
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // version is a field inside the record bytes at offset 56. It is separate from
                // RecVer, which reports _DB4Rec_nVerN.
                return DB4.GetShort(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        // Exposed functions for Record-field: devicID:
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int devicID__Length
        {
            get { return 2; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int devicID__Reps
        {
            get { return 1; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int devicID__RecordOffset
        {
            get { return 58; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool devicID__IsConstant
        {
            get { return false; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type devicID__Type
        {
            get { return System.Type.GetType("System.Int16"); }
        }

        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public Int16 devicID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // devicID at offset 58 takes 2 bytes; it is read and written with GetShort and
                // PutShort like version.
                return DB4.GetShort(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        // Exposed functions for Record-field: deletedFlag:
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int deletedFlag__Length
        {
            get { return 1; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int deletedFlag__Reps
        {
            get { return 1; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int deletedFlag__RecordOffset
        {
            get { return 60; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool deletedFlag__IsConstant
        {
            get { return false; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type deletedFlag__Type
        {
            get { return System.Type.GetType("System.Byte"); }
        }

        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public byte deletedFlag
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // deletedFlag is a single byte at offset 60, the last byte of the 61-byte layout.
                // Its value is read and written here like any other field.
                return DB4.GetByte(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        //
        // Dummy-function to prevent unwanted "dead code elimination":
        void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
            // Each DB4RF field is touched once so that it counts as used. The fields are not
            // otherwise read or written in this class.
            this._locID.dummy = 0;
            this._extraID1.dummy = 0;
            this._recType.dummy = 0;
            this._dateTime.dummy = 0;
            this._extraID2.dummy = 0;
            this._extraID3.dummy = 0;
            this._extraID4.dummy = 0;
            this._extraID5.dummy = 0;
            this._extraID6.dummy = 0;
            this._extraID7.dummy = 0;
            this._extraID8.dummy = 0;
            this._userID.dummy = 0;
            this._startOfDay.dummy = 0;
            this._version.dummy = 0;
            this._devicID.dummy = 0;
            this._deletedFlag.dummy = 0;
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public void SetByteArray(byte[] aRec, short nRecLth)
        {
            // The length is stored before the call because DB4.SetByteArray takes it by ref and
            // works with the stored copy, not with the parameter.
            _DB4Rec_nRecLth = nRecLth;
            // Passes the stream, reader, writer, version and buffer fields by ref so
            // DB4.SetByteArray can replace them with ones for aRec. The literal 1 equals
            // _DB4Rec_nCurrVer.
            DB4.SetByteArray(
                aRec,
                ref _DB4Rec_nRecLth,
                ref _DB4Rec_ms,
                ref _DB4Rec_br,
                ref _DB4Rec_bw,
                ref _DB4Rec_nVerN,
                1,
                ref _DB4Rec_baDataRecord,
                this,
                _DB4Rec_Flds
            );
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public void SetByteArrayNxt(byte[] aRec, short nRecLth)
        {
            _DB4Rec_nRecLth = nRecLth;
            // Same as SetByteArray, but also passes the stream, reader and writer built by the
            // WorkBuffer getter. Read WorkBuffer at least once before the first call, or these
            // three arguments are null.
            DB4.SetByteArray(
                aRec,
                ref _DB4Rec_nRecLth,
                ref _DB4Rec_ms,
                ref _DB4Rec_br,
                ref _DB4Rec_bw,
                ref _DB4Rec_nVerN,
                1,
                ref _DB4Rec_baDataRecord,
                this,
                _DB4Rec_Flds,
                _DB4Rec_ms_prealloc,
                _DB4Rec_br_prealloc,
                _DB4Rec_bw_prealloc
            );
        }


        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public short RecVer
        {
            // RecVer is the version set by the last SetByteArray call. RecDefVer is the fixed
            // _DB4Rec_nCurrVer of 1. Comparing the two shows whether a loaded record uses this
            // layout's version.
            get { return (_DB4Rec_nVerN); }
        }


        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public short RecDefVer
        {
            get { return (_DB4Rec_nCurrVer); }
        }


        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public short KeyLth
        {
            // Always 44 (bytes 0 to 43), the length GetByteArray and RetrieveKey pass to the DB4
            // helpers.
            get { return (_DB4Rec_nKeyLth); }
        }



        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public bool Legacy
        {
            get { return _DB4Rec_bLegacy; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public byte[] WorkBuffer
        {
            get
            {
                // Built on first access and reused afterwards. If DB4.RecordLth reports 61 for
                // this table, the array is 61 + 50 = 111 bytes.
                if (_DB4Rec_baWorkBuffer == null)
                {
                    //
                    // WorkBuffer for preallocated object to byte[] conversion.
                    //
                    // First get length of array:
                    _DB4Rec_baWorkBuffer =
                        new byte[DB4.RecordLth(_DB4Rec_Flds) +
                            _DB4Rec_nExtraBytes];
                    //
                    // and set up MemoryStream preallocated as WorkBuffer:
                    _DB4Rec_ms_prealloc =
                        new MemoryStream(_DB4Rec_baWorkBuffer);
                    //
                    // and set up BinaryReader preallocated as WorkBuffer:
                    _DB4Rec_br_prealloc =
                        new System.IO.BinaryReader(_DB4Rec_ms_prealloc);
                    //
                    // and set up BinaryWriter preallocated as WorkBuffer:
                    _DB4Rec_bw_prealloc =
                        new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);
                }
                return _DB4Rec_baWorkBuffer;
            }
        }


        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public byte[] GetByteArray(out short nRecLth)
        {
            // nRecLth comes from the stored length, not from the returned array. The literals 1
            // and _DB4Rec_nKeyLth (44) give the helper the version and the key size.
            nRecLth = _DB4Rec_nRecLth;
            return DB4.GetByteArray(this, 1, _DB4Rec_nKeyLth);
        }


        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public void InitConstants()
        {
            // Hands this record to the DB4 helper. The constant values themselves live in the
            // static table, and the constant getters always read them from there.
            DB4.InitConstants(this);
        }


        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public byte[] RetrieveKey()
        {
            // Passes the current buffer as it is; if no record has been attached,
            // _DB4Rec_baDataRecord is still null at this point.
            return DB4.RetrieveKey(
                _DB4Rec_baDataRecord,
                _DB4Rec_nKeyLth, this
            );
        }


        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public void SetEmpty()
        {
            // Replaces the buffer with the one DB4.SetEmpty returns and rebuilds the stream,
            // reader, writer and length through ref. After this, the getters no longer throw.
            _DB4Rec_baDataRecord = DB4.SetEmpty(
            _DB4Rec_Flds,
            ref _DB4Rec_ms,
            ref _DB4Rec_br,
            ref _DB4Rec_bw,
            ref _DB4Rec_nRecLth);
        }


        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public void Initialize()
        {
            // Like SetEmpty, it replaces the buffer, streams and length, but it also passes this
            // record to DB4.Initialize.
            _DB4Rec_baDataRecord = DB4.Initialize(
                _DB4Rec_Flds,
                ref _DB4Rec_ms,
                ref _DB4Rec_br,
                ref _DB4Rec_bw,
                this, ref _DB4Rec_nRecLth);
        }

        /// <summary>
        /// Left empty because the record declares no bit fields (_DB4Rec_nBitFlds is 0); the same
        /// holds for ResetBitFldState and InitUnusedBitFlds.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public void InitBitFldState(short nIndex)
        {
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public void ResetBitFldState(short nIndex)
        {
        }


        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public void InitKey()
        {
            // DB4.InitKey needs an attached stream, so an empty buffer is created first when none
            // exists yet.
            if (_DB4Rec_ms == null)
            {
                SetEmpty();
            }
            // The literal 11 is the key field count, the same as _DB4Rec_nKeyFlds.
            DB4.InitKey(_DB4Rec_Flds, 11, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
        }


        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public void InitUnusedBitFlds()
        {
        }


        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public DB4Fld[] RecordFieldArray
        {
            // Returns the shared static array itself. Any change to an element affects every
            // instance, including the constants that the key getters return.
            get { return _DB4Rec_Flds; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public short ExtraBytes
        {
            get { return _DB4Rec_nExtraBytes; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public short RecordLth
        {
            // Returns the layout constant 61, not _DB4Rec_nRecLth. The length of a loaded record
            // is only reported through GetByteArray.
            get { return _DB4Rec_nDefRecLth; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public string RecordType
        {
            get { return _DB4Rec_strRecType; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public MemoryStream MemStream
        {
            // MemStream, BReader and BWriter return the live objects; writing through them changes
            // the same bytes the properties read. They are null until a record is attached.
            get { return _DB4Rec_ms; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public BinaryReader BReader
        {
            get { return _DB4Rec_br; }
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public BinaryWriter BWriter
        {
            get { return _DB4Rec_bw; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public byte[] ByteArray
        {
            // The buffer itself, not a copy, so changes to it are seen by the field getters.
            get { return _DB4Rec_baDataRecord; }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public short CountKeyFields
        {
            get { return _DB4Rec_nKeyFlds; }
        }


        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public object[] ItemArray
        {
            get
            {
                Object[] objs;

                // Builds the 16 values in table order, constants included. On an empty record the
                // dateTime getter throws before the array is finished.
                objs = new object[]
			{			locID,			extraID1,			recType,			dateTime,			extraID2,			extraID3,			extraID4,			extraID5,			extraID6,			extraID7,			extraID8,			userID,			startOfDay,			version,			devicID,			deletedFlag			};
                return objs;
            }
            set
            {
                // Only the six non-constant slots (3 and 11 to 15) are written; values at the
                // constant positions are ignored. The array must have at least 16 entries, and
                // each value must be boxed as its exact type: an int at index 3 throws
                // InvalidCastException because dateTime expects Int64.
                dateTime = (Int64)value[3];
                userID = (Int32)value[11];
                startOfDay = (Int64)value[12];
                version = (Int16)value[13];
                devicID = (Int16)value[14];
                deletedFlag = (Byte)value[15];
            }
        }

        /// <summary>
        /// The copy shares no buffer or stream with the source, so writes to one never show in the
        /// other. The work buffer and its prealloc streams are not copied; the clone builds its own
        /// on its first WorkBuffer access.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public object Clone()
        {
            // Create a new record:
            sStartOfDay obj = new sStartOfDay();
            //
            // Copy ONLY reference fields and Flags and offsets:
            // No use of functions so should be quick.
            //
            obj._DB4Rec_nVerN = _DB4Rec_nVerN;
            // Version and length are copied even when the source has no buffer, so an empty clone
            // can carry a non-zero length.
            obj._DB4Rec_nRecLth = _DB4Rec_nRecLth;
            //
            // Allow clone if the master record is not empty:
            if (_DB4Rec_baDataRecord != null)
            {
                // Array.Clone on a byte[] copies all the byte values into a new array. The new
                // streams wrap that copy, not the source's buffer.
                obj._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
                obj._DB4Rec_ms = new MemoryStream(obj._DB4Rec_baDataRecord);
                obj._DB4Rec_br = new System.IO.BinaryReader(obj._DB4Rec_ms);
                obj._DB4Rec_bw = new System.IO.BinaryWriter(obj._DB4Rec_ms);
            }
            return obj;
        }


        // internal parts of properties:
        internal void _DB4Rec_ChkNullGets()
        {
            // Used by every non-constant getter. The constant getters skip it because their values
            // come from the table.
            if (_DB4Rec_ms == null)
            {
                throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
            }
        }
        internal void _DB4Rec_ChkEmpty(Int16 nDeleted)
        {
            // The field's nDeletedVerN must be 0 for a write to proceed; otherwise a DB4Exception
            // is thrown and nothing is written.
            if (nDeleted != 0)
            {
                throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
            }
            // This lazy SetEmpty is what lets the first setter call on a new object succeed
            // without an explicit SetEmpty or SetByteArray.
            if (_DB4Rec_ms == null)
            {
                this.SetEmpty();
            }
        }

        /// <summary>
        /// Leaves every buffer and stream null. A new object has no record until SetByteArray,
        /// SetEmpty, Initialize, InitKey or a field setter runs.
        /// </summary>
        public sStartOfDay()
            : base()
        {
        }

    }
}
