/*
 * Maps one fixed 69-byte binary record onto typed properties. Each property reads or writes its
 * field in place through a MemoryStream, BinaryReader and BinaryWriter that wrap a single byte
 * array. A static table of field descriptors gives every field's offset, length, initializer and
 * constant value. The first eleven fields form a 44-byte key, and four of those (locID, extraID1,
 * recType, extraID2) are constants served from the table rather than from the bytes. A record gets
 * its bytes from SetByteArray, SetByteArrayNxt, Initialize or SetEmpty, and any field setter calls
 * SetEmpty by itself when no bytes exist, while getters throw until bytes exist. The DB4 helper
 * class does the byte conversion, key extraction and initialization, working from this table and
 * from the instance passed to it.
 */
using System;
using System.Data;
using System.Reflection;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
    /// <summary>
    /// Record definition, Class, for sTolItem DB4 record
    /// </summary>///
    [DB4Record(Legacy = true)]
    public class sTolItem : IDB4Record, ICloneable
    {
        /// <summary>
        /// These attributes and the static _DB4Rec_Flds array below describe the same 17 fields in
        /// the same order: offset, byte length, initializer, default or constant value, name and
        /// CLR type. The array is static, so every instance shares it. The index constants further
        /// down address it by position, so inserting or reordering an entry shifts every field
        /// after it. Offsets run without gaps from 0 to 68, and the key-field numbers 1 to 11 cover
        /// offsets 0 through 43.
        /// </summary>
        [DB4RecordPersistRecInfo(_DB4Rec_nKeyLth, _DB4Rec_nCurrVer, _DB4Rec_nKeyFlds, _DB4Rec_nExtraBytes, _DB4Rec_strRecType, _DB4Rec_nFlds, true)]
        [DB4RecordPersistFldInfo(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.dbLong, 0, "locID", "locID", "System.Int32", "locID", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(4, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.dbUShort, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(6, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.dbUShort, 76, "recType", "recType", "System.Int16", "recType", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(8, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbLong, typeof(DB4RecordNullPlaceHolder), "ezDataValueID", "ezDataValueID", "System.Int32", "ezDataValueID", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(12, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbLong, typeof(DB4RecordNullPlaceHolder), "tolIdentID", "tolIdentID", "System.Int32", "tolIdentID", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(16, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbLong, typeof(DB4RecordNullPlaceHolder), "objType", "objType", "System.Int32", "objType", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(20, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbLong, typeof(DB4RecordNullPlaceHolder), "objID", "objID", "System.Int32", "objID", false, 7, false, false, 6, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(24, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbLong, typeof(DB4RecordNullPlaceHolder), "objSubID1", "objSubID1", "System.Int32", "objSubID1", false, 8, false, false, 7, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(28, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbLong, typeof(DB4RecordNullPlaceHolder), "objSubID2", "objSubID2", "System.Int32", "objSubID2", false, 9, false, false, 8, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(32, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Recdate_type, typeof(DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, 10, false, false, 9, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(40, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.dbLong, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, 11, false, false, 10, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(44, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbUChar, typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(48, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.dbReal, typeof(DB4RecordNullPlaceHolder), "lowValue", "lowValue", "System.Double", "lowValue", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(56, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.dbReal, typeof(DB4RecordNullPlaceHolder), "highValue", "highValue", "System.Double", "highValue", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(64, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbShort, typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(66, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbShort, typeof(DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(68, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbBool, typeof(DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, 0, false, false, 16, "", "", "", "", "", "", 1)]

        static DB4Fld[] _DB4Rec_Flds = 
        {
            new DB4Fld( 0, 4, 0, new Init(LANNOLOR.DB4CLR.DB4.InitConstInt32BE), 0, "locID", "locID", Type.GetType("System.Int32"), 0, 1, 4),
            new DB4Fld( 4, 2, 0, new Init(LANNOLOR.DB4CLR.DB4.InitConstInt16BE), (short)0, "extraID1", "extraID1", Type.GetType("System.Int16"), 0, 1, 2),
            new DB4Fld( 6, 2, 0, new Init(LANNOLOR.DB4CLR.DB4.InitConstInt16BE), (short)76, "recType", "recType", Type.GetType("System.Int16"), 0, 1, 2),
            new DB4Fld( 8, 4, 0, new Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "ezDataValueID", "ezDataValueID", Type.GetType("System.Int32"), 0, 1, 4),
            new DB4Fld(12, 4, 0, new Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "tolIdentID", "tolIdentID", Type.GetType("System.Int32"), 0, 1, 4),
            new DB4Fld(16, 4, 0, new Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "objType", "objType", Type.GetType("System.Int32"), 0, 1, 4),
            new DB4Fld(20, 4, 0, new Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "objID", "objID", Type.GetType("System.Int32"), 0, 1, 4),
            new DB4Fld(24, 4, 0, new Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "objSubID1", "objSubID1", Type.GetType("System.Int32"), 0, 1, 4),
            new DB4Fld(28, 4, 0, new Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "objSubID2", "objSubID2", Type.GetType("System.Int32"), 0, 1, 4),
            new DB4Fld(32, 8, 0, new Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "dateTime", "dateTime", Type.GetType("System.Int64"), 0, 1, 8),
            new DB4Fld(40, 4, 0, new Init(LANNOLOR.DB4CLR.DB4.InitConstInt32BE), 0, "extraID2", "extraID2", Type.GetType("System.Int32"), 0, 1, 4),
            new DB4Fld(44, 4, 0, new Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "userID", "userID", Type.GetType("System.Int32"), 0, 1, 4),
            new DB4Fld(48, 8, 0, new Init(LANNOLOR.DB4CLR.DB4.InitDouble), null, "lowValue", "lowValue", Type.GetType("System.Double"), 0, 1, 8),
            new DB4Fld(56, 8, 0, new Init(LANNOLOR.DB4CLR.DB4.InitDouble), null, "highValue", "highValue", Type.GetType("System.Double"), 0, 1, 8),
            new DB4Fld(64, 2, 0, new Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "version", "version", Type.GetType("System.Int16"), 0, 1, 2),
            new DB4Fld(66, 2, 0, new Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "devicID", "devicID", Type.GetType("System.Int16"), 0, 1, 2),
            new DB4Fld(68, 1, 0, new Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "deletedFlag", "deletedFlag", Type.GetType("System.Byte"), 0, 1, 1)
        };
        #region DB4Rec_Decl
        // @@Legacy file format replication of record definition
        private const short _DB4Rec_nCurrVer = 1;
        /// <summary>
        /// 44 is the sum of the key field lengths: 4 + 2 + 2 + six 4-byte fields (24) + 8 + 4. It
        /// is also the offset of userID, the first non-key field.
        /// </summary>
        private const short _DB4Rec_nKeyLth = 44;
        /// <summary>
        /// The first 11 entries of _DB4Rec_Flds are the key; InitKey passes this count to
        /// DB4.InitKey and CountKeyFields reports it.
        /// </summary>
        private const short _DB4Rec_nKeyFlds = 11;
        /// <summary>
        /// Must equal the number of entries in _DB4Rec_Flds, the number of index constants below
        /// and the length of the ItemArray array.
        /// </summary>
        private const short _DB4Rec_nFlds = 17;
        private const short _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// Added to DB4.RecordLth(_DB4Rec_Flds) when WorkBuffer sizes its buffer, and also passed
        /// in the persist attribute.
        /// </summary>
        private const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// 69 is the last field's offset, 68, plus its length, 1. RecordLth returns this fixed
        /// value, not the length of whatever record is loaded.
        /// </summary>
        private const short _DB4Rec_nDefRecLth = 69;
        private const string _DB4Rec_strRecType = "sTolItem";
        private const bool _DB4Rec_bLegacy = true;
        /// <summary>
        /// All field getters and setters go through this stream and the reader and writer below,
        /// which wrap _DB4Rec_baDataRecord. A null stream is what _DB4Rec_ChkNullGets treats as no
        /// record present.
        /// </summary>
        private MemoryStream _DB4Rec_ms;
        private BinaryReader _DB4Rec_br;
        private BinaryWriter _DB4Rec_bw;
        /// <summary>
        /// Filled through the ref argument of DB4.SetByteArray and copied by Clone; RecVer returns
        /// it, and it is 0 on a new instance.
        /// </summary>
        private short _DB4Rec_nVerN;
        /// <summary>
        /// The record bytes themselves. RetrieveKey reads the key from here, ByteArray exposes it
        /// and Clone copies it.
        /// </summary>
        private byte[] _DB4Rec_baDataRecord;
        /// <summary>
        /// Set from the caller's length before DB4.SetByteArray, which receives it by reference.
        /// GetByteArray reports it.
        /// </summary>
        private short _DB4Rec_nRecLth;
        /// <summary>
        /// Created only on the first WorkBuffer read, together with the three _prealloc objects
        /// below.
        /// </summary>
        private byte[] _DB4Rec_baWorkBuffer;
        /// <summary>
        /// SetByteArrayNxt hands these three to DB4.SetByteArray. They stay null until WorkBuffer
        /// has been read once.
        /// </summary>
        private MemoryStream _DB4Rec_ms_prealloc;
        private BinaryReader _DB4Rec_br_prealloc;
        private BinaryWriter _DB4Rec_bw_prealloc;
        #endregion DB4Rec_Decl
        /// <summary>
        /// Positions into _DB4Rec_Flds. Each property looks up its offset through these, so each
        /// value must match the entry's place in the array; for example, objID is index 6, whose
        /// entry has offset 20.
        /// </summary>
        private const short _DB4Rec_locID_Index = 0;
        private const short _DB4Rec_extraID1_Index = 1;
        private const short _DB4Rec_recType_Index = 2;
        private const short _DB4Rec_ezDataValueID_Index = 3;
        private const short _DB4Rec_tolIdentID_Index = 4;
        private const short _DB4Rec_objType_Index = 5;
        private const short _DB4Rec_objID_Index = 6;
        private const short _DB4Rec_objSubID1_Index = 7;
        private const short _DB4Rec_objSubID2_Index = 8;
        private const short _DB4Rec_dateTime_Index = 9;
        private const short _DB4Rec_extraID2_Index = 10;
        private const short _DB4Rec_userID_Index = 11;
        private const short _DB4Rec_lowValue_Index = 12;
        private const short _DB4Rec_highValue_Index = 13;
        private const short _DB4Rec_version_Index = 14;
        private const short _DB4Rec_devicID_Index = 15;
        private const short _DB4Rec_deletedFlag_Index = 16;
        /// <summary>
        /// No property reads these DB4RF fields. Their attributes restate each field's storage
        /// type, constant value and key position, numbering the key fields 1 to 11 in array order.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.dbLong, ConstValue = 0, KeyFieldNumber = 1)]
        private DB4RF _locID;

        [DB4RecFldAttribute(DB4RecFldType.dbUShort, ConstValue = 0, KeyFieldNumber = 2)]
        private DB4RF _extraID1;

        /// <summary>
        /// ConstValue 76 here matches the table constant for recType and the byte IsCorrectType
        /// tests.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.dbUShort, ConstValue = 76, KeyFieldNumber = 3)]
        private DB4RF _recType;

        [DB4RecFldAttribute(DB4RecFldType.dbLong, KeyFieldNumber = 4)]
        private DB4RF _ezDataValueID;

        [DB4RecFldAttribute(DB4RecFldType.dbLong, KeyFieldNumber = 5)]
        private DB4RF _tolIdentID;

        [DB4RecFldAttribute(DB4RecFldType.dbLong, KeyFieldNumber = 6)]
        private DB4RF _objType;

        [DB4RecFldAttribute(DB4RecFldType.dbLong, KeyFieldNumber = 7)]
        private DB4RF _objID;

        [DB4RecFldAttribute(DB4RecFldType.dbLong, KeyFieldNumber = 8)]
        private DB4RF _objSubID1;

        [DB4RecFldAttribute(DB4RecFldType.dbLong, KeyFieldNumber = 9)]
        private DB4RF _objSubID2;

        /// <summary>
        /// Recdate_type is the declared storage type, while the property below exposes the 8 bytes
        /// as a plain Int64.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Recdate_type, KeyFieldNumber = 10)]
        private DB4RF _dateTime;

        /// <summary>
        /// extraID2 is the last key field, numbered 11, and the last of the four constants.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.dbLong, ConstValue = 0, KeyFieldNumber = 11)]
        private DB4RF _extraID2;

        /// <summary>
        /// userID and the five fields after it have no KeyFieldNumber, so they lie outside the
        /// 44-byte key.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.dbUChar)]
        private DB4RF _userID;

        [DB4RecFldAttribute(DB4RecFldType.dbReal)]
        private DB4RF _lowValue;

        [DB4RecFldAttribute(DB4RecFldType.dbReal)]
        private DB4RF _highValue;

        [DB4RecFldAttribute(DB4RecFldType.dbShort)]
        private DB4RF _version;

        [DB4RecFldAttribute(DB4RecFldType.dbShort)]
        private DB4RF _devicID;

        [DB4RecFldAttribute(DB4RecFldType.dbBool)]
        private DB4RF _deletedFlag;

        /// <summary>
        /// Checks the record type in the provided bytes
        /// </summary>
        /// <param name="aRec"></param>
        /// <returns></returns>
        public bool IsCorrectType(byte[] aRec)
        {
            // recType is the two-byte constant at offsets 6 and 7 with value 76. Only byte 7 is
            // compared, so byte 6 is not examined. An array shorter than 8 bytes throws
            // IndexOutOfRangeException rather than returning false.
            if (aRec[7] == 76)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Called after a record is read
        /// </summary>
        public void PostRead()
        {
        }

        /// <summary>
        /// Each field has a group of descriptor properties (length, repetition count, offset,
        /// constancy and CLR type) that repeat its _DB4Rec_Flds entry as literals. A layout change
        /// therefore has to be made both here and in the table.
        /// </summary>
        [DB4RecordToolGendProp()]
        public Int32 locID__Length { get { return 4; } }
        [DB4RecordToolGendProp()]
        public Int32 locID__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public Int32 locID__RecordOffset { get { return 0; } }
        /// <summary>
        /// true because locID's value comes from the static table, not from the record bytes.
        /// </summary>
        [DB4RecordToolGendProp()]
        public Boolean locID__IsConstant { get { return true; } }
        [DB4RecordToolGendProp()]
        public Type locID__Type { get { return Type.GetType("System.Int32"); } }
        /// <summary>
        /// Unboxes the table entry's constant, an int 0, so the Int32 cast succeeds. No record
        /// bytes are needed, so this works even before anything is loaded.
        /// </summary>
        [DB4RecordField()]
        [DB4RecordToolGendProp()]
        public Int32 locID { get { return (Int32)_DB4Rec_Flds[_DB4Rec_locID_Index].oConstData; } }

        [DB4RecordToolGendProp()]
        public Int32 extraID1__Length { get { return 2; } }
        [DB4RecordToolGendProp()]
        public Int32 extraID1__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public Int32 extraID1__RecordOffset { get { return 4; } }
        [DB4RecordToolGendProp()]
        public Boolean extraID1__IsConstant { get { return true; } }
        [DB4RecordToolGendProp()]
        public Type extraID1__Type { get { return Type.GetType("System.Int16"); } }
        /// <summary>
        /// The cast is to Int16 because this entry was built with (short)0; an unboxing cast throws
        /// InvalidCastException when the boxed type differs.
        /// </summary>
        [DB4RecordField()]
        [DB4RecordToolGendProp()]
        public Int16 extraID1 { get { return (Int16)_DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData; } }

        [DB4RecordToolGendProp()]
        public Int32 recType__Length { get { return 2; } }
        [DB4RecordToolGendProp()]
        public Int32 recType__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public Int32 recType__RecordOffset { get { return 6; } }
        /// <summary>
        /// Constant, like locID and extraID1, so there is no setter below.
        /// </summary>
        [DB4RecordToolGendProp()]
        public Boolean recType__IsConstant { get { return true; } }
        [DB4RecordToolGendProp()]
        public Type recType__Type { get { return Type.GetType("System.Int16"); } }
        /// <summary>
        /// Always returns 76 from the table, whatever bytes 6 and 7 of a loaded record hold.
        /// IsCorrectType is the member that checks the bytes.
        /// </summary>
        [DB4RecordField()]
        [DB4RecordToolGendProp()]
        public Int16 recType { get { return (Int16)_DB4Rec_Flds[_DB4Rec_recType_Index].oConstData; } }

        [DB4RecordToolGendProp()]
        public Int32 ezDataValueID__Length { get { return 4; } }
        [DB4RecordToolGendProp()]
        public Int32 ezDataValueID__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public Int32 ezDataValueID__RecordOffset { get { return 8; } }
        /// <summary>
        /// false: ezDataValueID is the first key field that is stored in and read from the record
        /// bytes.
        /// </summary>
        [DB4RecordToolGendProp()]
        public Boolean ezDataValueID__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public Type ezDataValueID__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField()]
        [DB4RecordToolGendProp()]
        public Int32 ezDataValueID
        {
            get
            {// following needs to be in every Get for key fields
                // _DB4Rec_ChkNullGets throws DB4Exception when no stream exists, so reading a
                // field of a record that was never set or initialized fails instead of returning a
                // default.
                _DB4Rec_ChkNullGets();
                // Key fields use the BE helpers, while userID and the fields after it use GetInt,
                // GetDouble, GetShort and GetByte. Moving a field into or out of the key therefore
                // means changing its helper too.
                return ((Int32)DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_ezDataValueID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                // _DB4Rec_ChkEmpty rejects the write if the field entry's nDeletedVerN is nonzero.
                // Otherwise it calls SetEmpty when no stream exists, so setting a field on a fresh
                // instance works without prior initialization.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_ezDataValueID_Index].nDeletedVerN);
                // Writes in place at offset 8 of the current byte array. Because this lies inside
                // the key, a later RetrieveKey reflects the new value.
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_ezDataValueID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public Int32 tolIdentID__Length { get { return 4; } }
        [DB4RecordToolGendProp()]
        public Int32 tolIdentID__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public Int32 tolIdentID__RecordOffset { get { return 12; } }
        [DB4RecordToolGendProp()]
        public Boolean tolIdentID__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public Type tolIdentID__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField()]
        [DB4RecordToolGendProp()]
        public Int32 tolIdentID
        {
            get
            {// following needs to be in every Get for key fields
                _DB4Rec_ChkNullGets();
                // Reads the four bytes at offset 12, directly after ezDataValueID.
                return ((Int32)DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_tolIdentID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_tolIdentID_Index].nDeletedVerN);
                // Same order as every setter: check first, then write, so a rejected write leaves
                // the bytes unchanged.
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_tolIdentID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public Int32 objType__Length { get { return 4; } }
        [DB4RecordToolGendProp()]
        public Int32 objType__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public Int32 objType__RecordOffset { get { return 16; } }
        [DB4RecordToolGendProp()]
        public Boolean objType__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public Type objType__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField()]
        [DB4RecordToolGendProp()]
        public Int32 objType
        {
            get
            {// following needs to be in every Get for key fields
                _DB4Rec_ChkNullGets();
                // Reads offset 16; like all key getters, this throws before any stream access if
                // no record exists.
                return ((Int32)DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_objType_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_objType_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_objType_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public Int32 objID__Length { get { return 4; } }
        [DB4RecordToolGendProp()]
        public Int32 objID__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public Int32 objID__RecordOffset { get { return 20; } }
        [DB4RecordToolGendProp()]
        public Boolean objID__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public Type objID__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField()]
        [DB4RecordToolGendProp()]
        public Int32 objID
        {
            get
            {// following needs to be in every Get for key fields
                _DB4Rec_ChkNullGets();
                // Reads offset 20, the entry at index 6.
                return ((Int32)DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_objID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_objID_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_objID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public Int32 objSubID1__Length { get { return 4; } }
        [DB4RecordToolGendProp()]
        public Int32 objSubID1__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public Int32 objSubID1__RecordOffset { get { return 24; } }
        [DB4RecordToolGendProp()]
        public Boolean objSubID1__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public Type objSubID1__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField()]
        [DB4RecordToolGendProp()]
        public Int32 objSubID1
        {
            get
            {// following needs to be in every Get for key fields
                _DB4Rec_ChkNullGets();
                // Reads offset 24.
                return ((Int32)DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_objSubID1_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_objSubID1_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_objSubID1_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public Int32 objSubID2__Length { get { return 4; } }
        [DB4RecordToolGendProp()]
        public Int32 objSubID2__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public Int32 objSubID2__RecordOffset { get { return 28; } }
        [DB4RecordToolGendProp()]
        public Boolean objSubID2__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public Type objSubID2__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField()]
        [DB4RecordToolGendProp()]
        public Int32 objSubID2
        {
            get
            {// following needs to be in every Get for key fields
                _DB4Rec_ChkNullGets();
                // Reads offset 28, the last of the six four-byte key IDs before dateTime.
                return ((Int32)DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_objSubID2_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_objSubID2_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_objSubID2_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public Int32 dateTime__Length { get { return 8; } }
        [DB4RecordToolGendProp()]
        public Int32 dateTime__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public Int32 dateTime__RecordOffset { get { return 32; } }
        [DB4RecordToolGendProp()]
        public Boolean dateTime__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public Type dateTime__Type { get { return Type.GetType("System.Int64"); } }
        [DB4RecordField()]
        [DB4RecordToolGendProp()]
        public Int64 dateTime
        {
            get
            {// following needs to be in every Get for key fields
                _DB4Rec_ChkNullGets();
                // Reads eight bytes at offset 32 with GetLongBE. The raw Int64 is returned with no
                // conversion to DateTime.
                return ((Int64)DB4.GetLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nDeletedVerN);
                // Writes eight bytes at offsets 32 to 39, which are inside the key.
                DB4.PutLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public Int32 extraID2__Length { get { return 4; } }
        [DB4RecordToolGendProp()]
        public Int32 extraID2__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public Int32 extraID2__RecordOffset { get { return 40; } }
        /// <summary>
        /// true: extraID2 occupies offsets 40 to 43 and completes the 44-byte key, but its value
        /// comes from the table.
        /// </summary>
        [DB4RecordToolGendProp()]
        public Boolean extraID2__IsConstant { get { return true; } }
        [DB4RecordToolGendProp()]
        public Type extraID2__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField()]
        [DB4RecordToolGendProp()]
        public Int32 extraID2 { get { return (Int32)_DB4Rec_Flds[_DB4Rec_extraID2_Index].oConstData; } }

        [DB4RecordToolGendProp()]
        public Int32 userID__Length { get { return 4; } }
        [DB4RecordToolGendProp()]
        public Int32 userID__Reps { get { return 1; } }
        /// <summary>
        /// 44 equals _DB4Rec_nKeyLth, so userID is the first byte past the key.
        /// </summary>
        [DB4RecordToolGendProp()]
        public Int32 userID__RecordOffset { get { return 44; } }
        [DB4RecordToolGendProp()]
        public Boolean userID__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public Type userID__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField()]
        [DB4RecordToolGendProp()]
        public Int32 userID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Uses GetInt rather than GetIntBE, the non-key helper, at offset 44.
                return ((Int32)DB4.GetInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_userID_Index].nDeletedVerN);
                // Writing here does not change the key returned by RetrieveKey, since offset 44
                // lies past the 44-byte key.
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public Int32 lowValue__Length { get { return 8; } }
        [DB4RecordToolGendProp()]
        public Int32 lowValue__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public Int32 lowValue__RecordOffset { get { return 48; } }
        [DB4RecordToolGendProp()]
        public Boolean lowValue__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public Type lowValue__Type { get { return Type.GetType("System.Double"); } }
        [DB4RecordField()]
        [DB4RecordToolGendProp()]
        public Double lowValue
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // An eight-byte double at offset 48, read with GetDouble.
                return ((Double)DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_lowValue_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lowValue_Index].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_lowValue_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public Int32 highValue__Length { get { return 8; } }
        [DB4RecordToolGendProp()]
        public Int32 highValue__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public Int32 highValue__RecordOffset { get { return 56; } }
        [DB4RecordToolGendProp()]
        public Boolean highValue__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public Type highValue__Type { get { return Type.GetType("System.Double"); } }
        [DB4RecordField()]
        [DB4RecordToolGendProp()]
        public Double highValue
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // An eight-byte double at offset 56. Nothing here requires highValue to be at or
                // above lowValue; the two are stored independently.
                return ((Double)DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_highValue_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_highValue_Index].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_highValue_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public Int32 version__Length { get { return 2; } }
        [DB4RecordToolGendProp()]
        public Int32 version__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public Int32 version__RecordOffset { get { return 64; } }
        [DB4RecordToolGendProp()]
        public Boolean version__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public Type version__Type { get { return Type.GetType("System.Int16"); } }
        [DB4RecordField()]
        [DB4RecordToolGendProp()]
        public Int16 version
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // This stored two-byte field at offset 64 is separate from RecVer, which reports
                // the version DB4.SetByteArray recorded.
                return ((Int16)DB4.GetShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_version_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public Int32 devicID__Length { get { return 2; } }
        [DB4RecordToolGendProp()]
        public Int32 devicID__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public Int32 devicID__RecordOffset { get { return 66; } }
        [DB4RecordToolGendProp()]
        public Boolean devicID__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public Type devicID__Type { get { return Type.GetType("System.Int16"); } }
        [DB4RecordField()]
        [DB4RecordToolGendProp()]
        public Int16 devicID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Two bytes at offset 66, read with GetShort.
                return ((Int16)DB4.GetShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_devicID_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public Int32 deletedFlag__Length { get { return 1; } }
        [DB4RecordToolGendProp()]
        public Int32 deletedFlag__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public Int32 deletedFlag__RecordOffset { get { return 68; } }
        [DB4RecordToolGendProp()]
        public Boolean deletedFlag__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public Type deletedFlag__Type { get { return Type.GetType("System.Byte"); } }
        [DB4RecordField()]
        [DB4RecordToolGendProp()]
        public Byte deletedFlag
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // A single byte at offset 68, the last byte of the 69-byte layout.
                return ((Byte)DB4.GetByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nDeletedVerN);
                // Changes only offset 68; within this class only ItemArray reads the value back.
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Hack to prevent unreferenced private fields (compiler warning)
        /// This function should never execute.
        /// Because fields are in array _DB4Rec_Flds, they are accessed by the
        ///  Table and Record objects by Reflection.
        /// </summary>
        void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
            _locID.dummy = 0;
            _extraID1.dummy = 0;
            _recType.dummy = 0;
            _ezDataValueID.dummy = 0;
            _tolIdentID.dummy = 0;
            _objType.dummy = 0;
            _objID.dummy = 0;
            _objSubID1.dummy = 0;
            _objSubID2.dummy = 0;
            _dateTime.dummy = 0;
            _extraID2.dummy = 0;
            _userID.dummy = 0;
            _lowValue.dummy = 0;
            _highValue.dummy = 0;
            _version.dummy = 0;
            _devicID.dummy = 0;
            _deletedFlag.dummy = 0;
        }
        /// <summary>
        /// Build legacy record from provided bytes
        /// </summary>
        /// <param name="aRec"></param>
        /// <param name="nRecLth"></param>
        [DB4RecordToolGendAttribute()]
        public void SetByteArray(byte[] aRec, Int16 nRecLth)
        {
            // The length is stored first because DB4.SetByteArray takes it by reference. The
            // stream, reader, writer, version and data-record fields are also passed by reference
            // so DB4 can replace them.
            _DB4Rec_nRecLth = nRecLth;
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
        }
        /// <summary>
        /// Build legacy record from provided bytes, more efficient with pre allocated buffers
        /// </summary>
        /// <param name="aRec"></param>
        /// <param name="nRecLth"></param>
        [DB4RecordToolGendAttribute()]
        public void SetByteArrayNxt(byte[] aRec, Int16 nRecLth)
        {
            _DB4Rec_nRecLth = nRecLth;
            // Same as SetByteArray but also passes the preallocated stream, reader and writer;
            // these are null unless WorkBuffer has been read before this call.
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
        }
        /// <summary>
        /// Record version
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public Int16 RecVer
        {
            // 0 on a new instance; set only through DB4.SetByteArray's ref argument or copied by
            // Clone.
            get { return _DB4Rec_nVerN; }
        }
        /// <summary>
        /// Default version number
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public Int16 RecDefVer
        {
            // Always 1, the _DB4Rec_nCurrVer constant, whatever version a loaded record reports
            // through RecVer.
            get { return _DB4Rec_nCurrVer; }
        }
        /// <summary>
        /// Length of key, sum of lengths of all key fields
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public Int16 KeyLth
        {
            // Always 44; RetrieveKey and GetByteArray pass the same constant to DB4.
            get { return _DB4Rec_nKeyLth; }
        }
        /// <summary>
        /// If a legacy record, this property is set to true
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public bool Legacy
        {
            // Always true, matching Legacy = true on the class attribute.
            get { return _DB4Rec_bLegacy; }
        }
        /// <summary>
        /// Pointer for a work buffer of the record
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public byte[] WorkBuffer
        {
            get
            {
                // The buffer and its stream objects are created on the first read; later reads
                // return the same array.
                if(_DB4Rec_baWorkBuffer == null)
                {
                    // Sized as DB4.RecordLth over the field table plus the 50 extra bytes.
                    _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
                    // The reader and writer share one stream over the work buffer, so they also
                    // share its position.
                    _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
                    _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
                    _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
                }
                return _DB4Rec_baWorkBuffer;
            }
        }
        /// <summary>
        /// Return the pointer to the byte array underlying the record
        /// </summary>
        /// <param name="nRecLth">Filled with record length, number of bytes in the record</param>
        /// <returns></returns>
        [DB4RecordToolGendAttribute()]
        public byte[] GetByteArray(out Int16 nRecLth)
        {
            // The reported length comes from the stored field, not from the length of the returned
            // array.
            nRecLth = _DB4Rec_nRecLth;
            // DB4 builds the result from this instance using the current version and the 44-byte
            // key length.
            return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
        }
        /// <summary>
        /// Initialize constant fields
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public void InitConstants()
        {
            // Passes the instance itself, so DB4 works from this record's own state.
            DB4.InitConstants(this);
        }
        /// <summary>
        /// Get copy of key of this record
        /// </summary>
        /// <returns></returns>
        [DB4RecordToolGendAttribute()]
        public byte[] RetrieveKey()
        {
            // Reads from _DB4Rec_baDataRecord using the 44-byte key length. Key setters write into
            // that same array, so the result reflects any values set since loading.
            return (DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this));
        }
        /// <summary>
        /// Set empty
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public void SetEmpty()
        {
            // The returned array becomes the record bytes. The stream, reader, writer and length
            // are passed by reference so DB4 can replace them to match.
            _DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
        }
        /// <summary>
        /// Initialize
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public void Initialize()
        {
            // Like SetEmpty, but it also passes this instance to DB4 along with the field table.
            _DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
        }
        /// <summary>
        /// Initialize bit field state
        /// </summary>
        /// <param name="nIndex"></param>
        [DB4RecordToolGendAttribute()]
        public void InitBitFldState(short nIndex)
        {
        }
        /// <summary>
        /// Reset bit field state, used to get ready for write for example. 
        /// </summary>
        /// <param name="nIndex"></param>
        [DB4RecordToolGendAttribute()]
        public void ResetBitFldState(short nIndex)
        {
        }
        /// <summary>
        /// Initialize current record to all nulls. 
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public void InitKey()
        {
            // DB4.InitKey needs an existing stream to write into, so a record with none is first
            // made empty.
            if (_DB4Rec_ms == null)
            {
                this.SetEmpty();
            }
            // Only the first _DB4Rec_nKeyFlds (11) entries of the table are passed as the key; the
            // six fields from userID on are left as they are.
            DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
            return;
        }
        /// <summary>
        /// For bit fields this method,
        /// Initializes fields that are placed so current value may be rewritten w/o changing the bit field value
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public void InitUnusedBitFlds()
        {
        }

        /// <summary>
        /// Returns reference to array of field structures
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public DB4Fld[] RecordFieldArray { get { return _DB4Rec_Flds; } }
        /// <summary>
        /// ExtraBytes is the length of additional bits and 
        /// bytes to allow for a life time of expansion without change 
        /// in format version.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public short ExtraBytes { get { return _DB4Rec_nExtraBytes; } }
        /// <summary>
        /// Returns the length of the record without newly added extra fields
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public short RecordLth { get { return _DB4Rec_nDefRecLth; } }
        /// <summary>
        /// Returns name of Data Set this record definition applies to
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public string RecordType{ get { return _DB4Rec_strRecType; } }
        /// <summary>
        /// Returns pointer to record memory stream
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public MemoryStream MemStream { get { return _DB4Rec_ms; } }
        /// <summary>
        /// Returns pointer to record binary reader
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public BinaryReader BReader { get { return _DB4Rec_br; } }
        /// <summary>
        /// Returns pointer to record binary writer
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public BinaryWriter BWriter { get { return _DB4Rec_bw; } }
        /// <summary>
        /// Returns pointer to byte array that is the record
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public byte[] ByteArray { get { return _DB4Rec_baDataRecord; } }
        /// <summary>
        /// Number of fields that make up the unique identifier
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public short CountKeyFields { get { return _DB4Rec_nKeyFlds; } }
        /// <summary>
        /// Returns an array of objects having 
        /// the values of the fields of the DataRow.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public object[] ItemArray
        {
            get
            {
                // The order matches the _DB4Rec_Flds indices 0 to 16. Every non-constant getter
                // runs _DB4Rec_ChkNullGets, so building this array throws DB4Exception on a record
                // with no bytes.
                return new object[] {
                    locID,
                    extraID1,
                    recType,
                    ezDataValueID,
                    tolIdentID,
                    objType,
                    objID,
                    objSubID1,
                    objSubID2,
                    dateTime,
                    extraID2,
                    userID,
                    lowValue,
                    highValue,
                    version,
                    devicID,
                    deletedFlag,
               };
            }
            set
            {
                // Positions 0, 1, 2 and 10 are skipped because those constant properties have no
                // setter. The first assignment creates an empty record through _DB4Rec_ChkEmpty if
                // none exists.
                ezDataValueID = (Int32)value[3];
                tolIdentID = (Int32)value[4];
                objType = (Int32)value[5];
                objID = (Int32)value[6];
                objSubID1 = (Int32)value[7];
                objSubID2 = (Int32)value[8];
                // Each cast is an unboxing cast, so the element must be boxed as exactly that
                // type. A boxed Int32 at index 9 throws InvalidCastException, and the assignments
                // before it stay written.
                dateTime = (Int64)value[9];
                userID = (Int32)value[11];
                lowValue = (Double)value[12];
                highValue = (Double)value[13];
                // (short) requires a boxed Int16 at index 14; the same holds for index 15.
                version = (short)value[14];
                devicID = (short)value[15];
                // (Byte) requires a boxed Byte at index 16; a boxed bool or int throws.
                deletedFlag = (Byte)value[16];
            }
        }
        /// <summary>
        /// cloned deep copy of this record
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public object Clone()
        {
            // The new instance shares the static field table. Its work buffer and preallocated
            // stream objects start null, because they are not copied.
            sTolItem cp = new sTolItem();
            // Version and length are copied even when there are no record bytes, so RecVer and
            // GetByteArray's length match the source.
            cp._DB4Rec_nVerN = _DB4Rec_nVerN;
            cp._DB4Rec_nRecLth = _DB4Rec_nRecLth;
            // A source with no record bytes gives a clone whose stream stays null, so its getters
            // throw until it is set or initialized.
            if(_DB4Rec_baDataRecord != null)
            {
                // Array.Clone copies the bytes, and the copy gets its own stream, reader and
                // writer. Writes through either record do not reach the other.
                cp._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
                cp._DB4Rec_ms = new MemoryStream(cp._DB4Rec_baDataRecord);
                cp._DB4Rec_br = new BinaryReader(cp._DB4Rec_ms);
                cp._DB4Rec_bw = new BinaryWriter(cp._DB4Rec_ms);
            }
            return cp;
        }

        /// <summary>
        /// Called first by every getter that reads the record bytes; the constant getters skip it.
        /// </summary>
        internal void _DB4Rec_ChkNullGets()
        {
            if(this._DB4Rec_ms == null)
            {
                // The message text is looked up from DB4 by the key "GetNullRec".
                throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
            }
        }
        internal void _DB4Rec_ChkEmpty(short nDeleted)
        {
            // nDeleted is the field entry's nDeletedVerN. Any nonzero value makes every setter of
            // that field throw DB4Exception before anything is written.
            if (nDeleted != 0)
            {
                throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
            }
            if (_DB4Rec_ms == null)
            {
                // Lazy creation: the setter that follows writes into the empty record this
                // produces.
                SetEmpty();
            }
        }
    }
}
