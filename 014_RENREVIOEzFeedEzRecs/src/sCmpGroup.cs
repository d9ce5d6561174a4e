/*
 * Maps one fixed-layout binary record of 62 bytes onto typed properties, using a static table of
 * eighteen DB4Fld entries that gives each field's offset, length and initializer. The first 44
 * bytes are an eleven-field key. Its nine constant parts are read from that table. cmpGrpID,
 * dateTime and the seven trailing data fields are read and written in place, through a
 * MemoryStream with its BinaryReader and BinaryWriter over the record's byte array. A record must
 * be loaded with SetByteArray, or created with SetEmpty or Initialize, before any non-constant
 * getter is used, while setters create an empty record on first use. The DB4 helpers from
 * LANNOLOR.DB4CLR do the buffer work, and this class holds the state they fill in by reference.
 */
using LANNOLOR.DB4CLR;
using System;
using System.IO;

namespace RENREVIO.EzFeed.EzRecs
{
    /// <summary>
    /// Marks the class as a legacy DB4 record; the Legacy property reports the same true value from
    /// _DB4Rec_bLegacy, so the two should agree.
    /// </summary>
    [DB4RecordAttribute(Legacy = true)]
    public class sCmpGroup : IDB4Record, ICloneable
    {
        /// <summary>
        /// Each DB4RF field only carries its attribute: the field type, a key position from 1 to 11
        /// for key parts, and a ConstValue for parts that never vary. The accessors read values
        /// from the record bytes or from the static table, never from these fields.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.INTBE, KeyFieldNumber = 1, ConstValue = 0)]	private DB4RF _locID;
        [DB4RecFldAttribute(DB4RecFldType.SHORTBE, KeyFieldNumber = 2, ConstValue = 0)]	private DB4RF _extraID1;
        /// <summary>
        /// recType is fixed at 44, and IsCorrectType depends on exactly that value to recognise
        /// this record in a raw buffer.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.SHORTBE, KeyFieldNumber = 3, ConstValue = 44)]	private DB4RF _recType;
        /// <summary>
        /// cmpGrpID has no ConstValue, so together with dateTime it is one of the two key parts
        /// each record supplies itself.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.INTBE, KeyFieldNumber = 4)]	private DB4RF _cmpGrpID;
        [DB4RecFldAttribute(DB4RecFldType.INTBE, KeyFieldNumber = 5, ConstValue = 0)]	private DB4RF _extraID2;
        /// <summary>
        /// dateTime is the only eight-byte field and fills key offsets 16 to 23.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.LONGBE, KeyFieldNumber = 6)]	private DB4RF _dateTime;
        [DB4RecFldAttribute(DB4RecFldType.INTBE, KeyFieldNumber = 7, ConstValue = 0)]	private DB4RF _extraID3;
        [DB4RecFldAttribute(DB4RecFldType.INTBE, KeyFieldNumber = 8, ConstValue = 0)]	private DB4RF _extraID4;
        [DB4RecFldAttribute(DB4RecFldType.INTBE, KeyFieldNumber = 9, ConstValue = 0)]	private DB4RF _extraID5;
        [DB4RecFldAttribute(DB4RecFldType.INTBE, KeyFieldNumber = 10, ConstValue = 0)]	private DB4RF _extraID6;
        [DB4RecFldAttribute(DB4RecFldType.INTBE, KeyFieldNumber = 11, ConstValue = 0)]	private DB4RF _extraID7;
        /// <summary>
        /// From here on the fields have no key number and use types without the BE suffix; these
        /// seven fields make up the 18 bytes after the 44-byte key (4+4+4+2+2+1+1).
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.INT)]	private DB4RF _userID;
        [DB4RecFldAttribute(DB4RecFldType.INT)]	private DB4RF _dispOrder;
        [DB4RecFldAttribute(DB4RecFldType.INT)]	private DB4RF _groupID;
        [DB4RecFldAttribute(DB4RecFldType.SHORT)]	private DB4RF _version;
        [DB4RecFldAttribute(DB4RecFldType.SHORT)]	private DB4RF _devicID;
        [DB4RecFldAttribute(DB4RecFldType.BYTE)]	private DB4RF _type;
        /// <summary>
        /// deletedFlag is read and written like any other data byte; no accessor in this class
        /// consults its value.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.BYTE)]	private DB4RF _deletedFlag;

        // structure constants
        private const short _DB4Rec_nCurrVer = 1;
        /// <summary>
        /// Key length is 4+2+2+4+4+8 plus five 4-byte parts, which is 44: the sum of the eleven key
        /// field lengths, and also the offset where userID begins.
        /// </summary>
        private const short _DB4Rec_nKeyLth = 44;
        private const short _DB4Rec_nKeyFlds = 11;
        /// <summary>
        /// Must equal the number of entries in _DB4Rec_Flds and the number of values ItemArray
        /// returns.
        /// </summary>
        private const short _DB4Rec_nFlds = 18;
        /// <summary>
        /// There are no bit fields, which is why the bit-field methods further down have empty
        /// bodies.
        /// </summary>
        private const short _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// Spare bytes added on top of the table's record length when WorkBuffer allocates its
        /// buffer.
        /// </summary>
        private const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// The default length of 62 is the last field's offset, 61, plus its one byte.
        /// </summary>
        private const short _DB4Rec_nDefRecLth = 62;
        private const string _DB4Rec_strRecType = "sCmpGroup";
        private const bool _DB4Rec_bLegacy = true;

        // global object variables
        private MemoryStream _DB4Rec_ms;
        /// <summary>
        /// The reader and writer both work over _DB4Rec_ms. All three stay null until SetByteArray,
        /// SetEmpty or Initialize assigns them, and every non-constant getter throws while
        /// _DB4Rec_ms is null.
        /// </summary>
        private BinaryReader _DB4Rec_br;
        private BinaryWriter _DB4Rec_bw;
        /// <summary>
        /// Version of the loaded record, set by reference inside DB4.SetByteArray and exposed as
        /// RecVer; compare RecDefVer, the class's constant 1.
        /// </summary>
        private short _DB4Rec_nVerN;
        /// <summary>
        /// The record bytes behind the current stream. Clone copies this array, and ByteArray hands
        /// out the array itself.
        /// </summary>
        private byte[] _DB4Rec_baDataRecord;
        /// <summary>
        /// Stored from the caller before DB4.SetByteArray runs and passed by reference, so DB4 may
        /// change it; SetEmpty and Initialize also set it, and GetByteArray reports it.
        /// </summary>
        private short _DB4Rec_nRecLth;
        /// <summary>
        /// Created lazily by WorkBuffer along with the three prealloc stream objects below, all of
        /// which wrap this one array.
        /// </summary>
        private byte[] _DB4Rec_baWorkBuffer;
        private MemoryStream _DB4Rec_ms_prealloc;
        private BinaryReader _DB4Rec_br_prealloc;
        private BinaryWriter _DB4Rec_bw_prealloc;

        // received record constants
        private const short _DB4Rec_locID_Index = 0;
        /// <summary>
        /// These indexes, from locID at 0 to deletedFlag at 17, give each field's position both in
        /// _DB4Rec_Flds and in the ItemArray values; reordering one of them without the other two
        /// breaks every accessor that uses it.
        /// </summary>
        private const short _DB4Rec_extraID1_Index = 1;
        private const short _DB4Rec_recType_Index = 2;
        private const short _DB4Rec_cmpGrpID_Index = 3;
        private const short _DB4Rec_extraID2_Index = 4;
        private const short _DB4Rec_dateTime_Index = 5;
        private const short _DB4Rec_extraID3_Index = 6;
        private const short _DB4Rec_extraID4_Index = 7;
        private const short _DB4Rec_extraID5_Index = 8;
        private const short _DB4Rec_extraID6_Index = 9;
        private const short _DB4Rec_extraID7_Index = 10;
        /// <summary>
        /// Indexes 11 to 17 are the data fields that follow the key, which is why the first data
        /// index equals the key field count of 11.
        /// </summary>
        private const short _DB4Rec_userID_Index = 11;
        private const short _DB4Rec_dispOrder_Index = 12;
        private const short _DB4Rec_groupID_Index = 13;
        private const short _DB4Rec_version_Index = 14;
        private const short _DB4Rec_devicID_Index = 15;
        private const short _DB4Rec_type_Index = 16;
        private const short _DB4Rec_deletedFlag_Index = 17;


        /// <summary>
        /// The record-level attribute repeats key length 44, version 1, 11 key fields, 50 extra
        /// bytes, the type name, 18 fields and the legacy flag, and each field attribute repeats
        /// one entry of the table below. A layout change must be made in the attributes, the table,
        /// the structure constants and the per-field properties together. Constant key parts use a
        /// constant initializer with a boxed value; cmpGrpID, dateTime and all data fields use
        /// InitZero with null constant data.
        /// </summary>
        [DB4RecordPersistRecInfoAttribute(44, 1, 11, 50, "sCmpGroup", 18, true)]
        [DB4RecordPersistFldInfoAttribute(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INTBE, 0, "locID", "locID", "System.Int32", "locID", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(4, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.SHORTBE, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(6, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.SHORTBE, 44, "recType", "recType", "System.Int16", "recType", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(8, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INTBE, typeof(DB4RecordNullPlaceHolder), "cmpGrpID", "cmpGrpID", "System.Int32", "cmpGrpID", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(12, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INTBE, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(16, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.LONGBE, typeof(DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(24, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INTBE, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, 7, false, false, 6, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(28, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INTBE, 0, "extraID4", "extraID4", "System.Int32", "extraID4", false, 8, false, false, 7, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(32, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INTBE, 0, "extraID5", "extraID5", "System.Int32", "extraID5", false, 9, false, false, 8, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(36, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INTBE, 0, "extraID6", "extraID6", "System.Int32", "extraID6", false, 10, false, false, 9, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(40, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INTBE, 0, "extraID7", "extraID7", "System.Int32", "extraID7", false, 11, false, false, 10, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(44, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT, typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(48, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT, typeof(DB4RecordNullPlaceHolder), "dispOrder", "dispOrder", "System.Int32", "dispOrder", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(52, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT, typeof(DB4RecordNullPlaceHolder), "groupID", "groupID", "System.Int32", "groupID", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(56, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.SHORT, typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(58, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.SHORT, typeof(DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(60, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.BYTE, typeof(DB4RecordNullPlaceHolder), "type", "type", "System.Byte", "type", false, 0, false, false, 16, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(61, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.BYTE, typeof(DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, 0, false, false, 17, "", "", "", "", "", "", 1)]
        private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[]
{
new DB4Fld(0, 4, 0, DB4.InitConstInt32BE, 0, "locID", "locID", System.Type.GetType("System.Int32"), 0, 1, 4),
new DB4Fld(4, 2, 0, DB4.InitConstInt16BE, (short)0, "extraID1", "extraID1", System.Type.GetType("System.Int16"), 0, 1, 2),
new DB4Fld(6, 2, 0, DB4.InitConstInt16BE, (short)44, "recType", "recType", System.Type.GetType("System.Int16"), 0, 1, 2),
new DB4Fld(8, 4, 0, DB4.InitZero, null, "cmpGrpID", "cmpGrpID", System.Type.GetType("System.Int32"), 0, 1, 4),
new DB4Fld(12, 4, 0, DB4.InitConstInt32BE, 0, "extraID2", "extraID2", System.Type.GetType("System.Int32"), 0, 1, 4),
new DB4Fld(16, 8, 0, DB4.InitZero, null, "dateTime", "dateTime", System.Type.GetType("System.Int64"), 0, 1, 8),
new DB4Fld(24, 4, 0, DB4.InitConstInt32BE, 0, "extraID3", "extraID3", System.Type.GetType("System.Int32"), 0, 1, 4),
new DB4Fld(28, 4, 0, DB4.InitConstInt32BE, 0, "extraID4", "extraID4", System.Type.GetType("System.Int32"), 0, 1, 4),
new DB4Fld(32, 4, 0, DB4.InitConstInt32BE, 0, "extraID5", "extraID5", System.Type.GetType("System.Int32"), 0, 1, 4),
new DB4Fld(36, 4, 0, DB4.InitConstInt32BE, 0, "extraID6", "extraID6", System.Type.GetType("System.Int32"), 0, 1, 4),
new DB4Fld(40, 4, 0, DB4.InitConstInt32BE, 0, "extraID7", "extraID7", System.Type.GetType("System.Int32"), 0, 1, 4),
new DB4Fld(44, 4, 0, DB4.InitZero, null, "userID", "userID", System.Type.GetType("System.Int32"), 0, 1, 4),
new DB4Fld(48, 4, 0, DB4.InitZero, null, "dispOrder", "dispOrder", System.Type.GetType("System.Int32"), 0, 1, 4),
new DB4Fld(52, 4, 0, DB4.InitZero, null, "groupID", "groupID", System.Type.GetType("System.Int32"), 0, 1, 4),
new DB4Fld(56, 2, 0, DB4.InitZero, null, "version", "version", System.Type.GetType("System.Int16"), 0, 1, 2),
new DB4Fld(58, 2, 0, DB4.InitZero, null, "devicID", "devicID", System.Type.GetType("System.Int16"), 0, 1, 2),
new DB4Fld(60, 1, 0, DB4.InitZero, null, "type", "type", System.Type.GetType("System.Byte"), 0, 1, 1),
new DB4Fld(61, 1, 0, DB4.InitZero, null, "deletedFlag", "deletedFlag", System.Type.GetType("System.Byte"), 0, 1, 1)

};

        /// <summary>
        /// Recognises a raw buffer as this record type by one byte of recType. recType is a
        /// two-byte big-endian value at offset 6, so its low byte sits at offset 7: for 44 the
        /// bytes are 0 and 44, and only byte 7 is tested. A buffer shorter than eight bytes makes
        /// the index throw IndexOutOfRangeException.
        /// </summary>
        public bool IsCorrectType(byte[] aRec)
        {
            if (aRec[7] == 44)
                return true;
            return false;
        }

        /// <summary>
        /// This record type needs no work after a read, so the body is empty.
        /// </summary>
        public void PostRead()
        {
        }


        /// <summary>
        /// These five locID properties repeat the field's table entry: length 4, one repetition,
        /// offset 0, constant, Int32. They return literals instead of reading the table, so they
        /// must be edited by hand whenever the table changes.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int locID__Length { get { return 4; } }

        [DB4RecordToolGendPropAttribute]
        public int locID__Reps { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int locID__RecordOffset { get { return 0; } }

        [DB4RecordToolGendPropAttribute]
        public bool locID__IsConstant { get { return true; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type locID__Type { get { return System.Type.GetType("System.Int32"); } }

        /// <summary>
        /// Get/Set  legacy field
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int locID
        {
            // Read-only: the value comes from the static table's constant data and not from the
            // record bytes. It works before any record is loaded, and there is no setter.
            get
            {
                // Unboxing with (int) needs the table to hold a boxed Int32, which the literal 0
                // in the locID entry is; any other boxed type would throw InvalidCastException.
                return (int)_DB4Rec_Flds[_DB4Rec_locID_Index].oConstData;
            }
        }


        /// <summary>
        /// extraID1 is two bytes at offset 4, filling the gap between locID (bytes 0 to 3) and
        /// recType (bytes 6 to 7).
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int extraID1__Length { get { return 2; } }

        [DB4RecordToolGendPropAttribute]
        public int extraID1__Reps { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int extraID1__RecordOffset { get { return 4; } }

        [DB4RecordToolGendPropAttribute]
        public bool extraID1__IsConstant { get { return true; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type extraID1__Type { get { return System.Type.GetType("System.Int16"); } }

        /// <summary>
        /// Get/Set  legacy field
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public short extraID1
        {
            get
            {
                // The table stores (short)0 for this entry rather than a plain 0, because unboxing
                // to short only succeeds on a boxed Int16.
                return (short)_DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData;
            }
        }


        /// <summary>
        /// recType sits at offset 6 with length 2, which puts its low byte at offset 7, the byte
        /// IsCorrectType inspects.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int recType__Length { get { return 2; } }

        [DB4RecordToolGendPropAttribute]
        public int recType__Reps { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int recType__RecordOffset { get { return 6; } }

        [DB4RecordToolGendPropAttribute]
        public bool recType__IsConstant { get { return true; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type recType__Type { get { return System.Type.GetType("System.Int16"); } }

        /// <summary>
        /// Get/Set  legacy field
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public short recType
        {
            get
            {
                // Returns the table's constant 44, not whatever a loaded record holds at offsets 6
                // and 7.
                return (short)_DB4Rec_Flds[_DB4Rec_recType_Index].oConstData;
            }
        }


        /// <summary>
        /// cmpGrpID: four bytes at offset 8, not constant, so its accessors go through the record
        /// stream instead of the table.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int cmpGrpID__Length { get { return 4; } }

        [DB4RecordToolGendPropAttribute]
        public int cmpGrpID__Reps { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int cmpGrpID__RecordOffset { get { return 8; } }

        [DB4RecordToolGendPropAttribute]
        public bool cmpGrpID__IsConstant { get { return false; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type cmpGrpID__Type { get { return System.Type.GetType("System.Int32"); } }

        /// <summary>
        /// Get/Set  legacy field
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int cmpGrpID
        {
            get
            {
                // Throws DB4Exception when no record is loaded; unlike the setter, the getter does
                // not create an empty one.
                _DB4Rec_ChkNullGets();
                // Reads the Int32 at table offset 8 with the big-endian helper, matching the INTBE
                // type declared for this key part.
                return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_cmpGrpID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
				// The field's nDeletedVerN is checked first, so a nonzero value throws before any
				// bytes change; after that, if no record is loaded, an empty one is created to
				// write into.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_cmpGrpID_Index].nDeletedVerN);
                // Writes with the big-endian helper at the same table offset the getter reads, so
                // a value set here reads back unchanged.
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_cmpGrpID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }


        /// <summary>
        /// extraID2: four constant bytes at offset 12, between cmpGrpID (8 to 11) and dateTime (16
        /// to 23).
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int extraID2__Length { get { return 4; } }

        [DB4RecordToolGendPropAttribute]
        public int extraID2__Reps { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int extraID2__RecordOffset { get { return 12; } }

        [DB4RecordToolGendPropAttribute]
        public bool extraID2__IsConstant { get { return true; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type extraID2__Type { get { return System.Type.GetType("System.Int32"); } }

        /// <summary>
        /// Get/Set  legacy field
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int extraID2
        {
            get
            {
                // Comes from the table's constant data like locID; the record bytes at offsets 12
                // to 15 are never read here.
                return (int)_DB4Rec_Flds[_DB4Rec_extraID2_Index].oConstData;
            }
        }


        /// <summary>
        /// dateTime: eight bytes at offset 16. Its Int64 type and the LONGBE helpers must stay
        /// paired.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int dateTime__Length { get { return 8; } }

        [DB4RecordToolGendPropAttribute]
        public int dateTime__Reps { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int dateTime__RecordOffset { get { return 16; } }

        [DB4RecordToolGendPropAttribute]
        public bool dateTime__IsConstant { get { return false; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type dateTime__Type { get { return System.Type.GetType("System.Int64"); } }

        /// <summary>
        /// Get/Set  legacy field
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public long dateTime
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Returns the stored big-endian Int64 as a plain long; nothing in this class
                // converts it to a DateTime.
                return DB4.GetLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
				// Same check-then-create order as every setter, followed by an eight-byte
				// big-endian write at offset 16.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nDeletedVerN);
                DB4.PutLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }


        /// <summary>
        /// extraID3 to extraID7 are four constant bytes each, at offsets 24, 28, 32, 36 and 40. The
        /// last ends at byte 43, the final byte of the 44-byte key.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int extraID3__Length { get { return 4; } }

        [DB4RecordToolGendPropAttribute]
        public int extraID3__Reps { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int extraID3__RecordOffset { get { return 24; } }

        [DB4RecordToolGendPropAttribute]
        public bool extraID3__IsConstant { get { return true; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type extraID3__Type { get { return System.Type.GetType("System.Int32"); } }

        /// <summary>
        /// Get/Set  legacy field
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int extraID3
        {
            get
            {
                // Constant part, answered from the table; it reads the same before and after a
                // record is loaded.
                return (int)_DB4Rec_Flds[_DB4Rec_extraID3_Index].oConstData;
            }
        }


        [DB4RecordToolGendPropAttribute]
        public int extraID4__Length { get { return 4; } }

        [DB4RecordToolGendPropAttribute]
        public int extraID4__Reps { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int extraID4__RecordOffset { get { return 28; } }

        [DB4RecordToolGendPropAttribute]
        public bool extraID4__IsConstant { get { return true; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type extraID4__Type { get { return System.Type.GetType("System.Int32"); } }

        /// <summary>
        /// Get/Set  legacy field
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int extraID4
        {
            get
            {
                // Constant part, answered from the table and unaffected by the bytes at offsets 28
                // to 31.
                return (int)_DB4Rec_Flds[_DB4Rec_extraID4_Index].oConstData;
            }
        }


        [DB4RecordToolGendPropAttribute]
        public int extraID5__Length { get { return 4; } }

        [DB4RecordToolGendPropAttribute]
        public int extraID5__Reps { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int extraID5__RecordOffset { get { return 32; } }

        [DB4RecordToolGendPropAttribute]
        public bool extraID5__IsConstant { get { return true; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type extraID5__Type { get { return System.Type.GetType("System.Int32"); } }

        /// <summary>
        /// Get/Set  legacy field
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int extraID5
        {
            get
            {
                // Constant part; unboxes the table's boxed Int32 0.
                return (int)_DB4Rec_Flds[_DB4Rec_extraID5_Index].oConstData;
            }
        }


        [DB4RecordToolGendPropAttribute]
        public int extraID6__Length { get { return 4; } }

        [DB4RecordToolGendPropAttribute]
        public int extraID6__Reps { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int extraID6__RecordOffset { get { return 36; } }

        [DB4RecordToolGendPropAttribute]
        public bool extraID6__IsConstant { get { return true; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type extraID6__Type { get { return System.Type.GetType("System.Int32"); } }

        /// <summary>
        /// Get/Set  legacy field
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int extraID6
        {
            get
            {
                // Constant part; unboxes the table's boxed Int32 0.
                return (int)_DB4Rec_Flds[_DB4Rec_extraID6_Index].oConstData;
            }
        }


        [DB4RecordToolGendPropAttribute]
        public int extraID7__Length { get { return 4; } }

        [DB4RecordToolGendPropAttribute]
        public int extraID7__Reps { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int extraID7__RecordOffset { get { return 40; } }

        [DB4RecordToolGendPropAttribute]
        public bool extraID7__IsConstant { get { return true; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type extraID7__Type { get { return System.Type.GetType("System.Int32"); } }

        /// <summary>
        /// Get/Set  legacy field
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int extraID7
        {
            get
            {
                // Last constant key part, read from the table like the other eight.
                return (int)_DB4Rec_Flds[_DB4Rec_extraID7_Index].oConstData;
            }
        }


        /// <summary>
        /// userID: four bytes at offset 44, the first byte after the key.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int userID__Length { get { return 4; } }

        [DB4RecordToolGendPropAttribute]
        public int userID__Reps { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int userID__RecordOffset { get { return 44; } }

        [DB4RecordToolGendPropAttribute]
        public bool userID__IsConstant { get { return false; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type userID__Type { get { return System.Type.GetType("System.Int32"); } }

        /// <summary>
        /// Get/Set  legacy field
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int userID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Uses GetInt instead of GetIntBE because the data fields after the key are typed
                // INT. The helper and the declared field type have to change together.
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
				// Rejects a nonzero nDeletedVerN, creates an empty record if none is loaded, then
				// writes with PutInt, the counterpart of the GetInt used by the getter.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_userID_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }


        /// <summary>
        /// dispOrder: four bytes at offset 48, directly after userID.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int dispOrder__Length { get { return 4; } }

        [DB4RecordToolGendPropAttribute]
        public int dispOrder__Reps { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int dispOrder__RecordOffset { get { return 48; } }

        [DB4RecordToolGendPropAttribute]
        public bool dispOrder__IsConstant { get { return false; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type dispOrder__Type { get { return System.Type.GetType("System.Int32"); } }

        /// <summary>
        /// Get/Set  legacy field
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int dispOrder
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Reads the Int32 at offset 48 with the same helper as userID.
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }


        /// <summary>
        /// groupID: four bytes at offset 52.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int groupID__Length { get { return 4; } }

        [DB4RecordToolGendPropAttribute]
        public int groupID__Reps { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int groupID__RecordOffset { get { return 52; } }

        [DB4RecordToolGendPropAttribute]
        public bool groupID__IsConstant { get { return false; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type groupID__Type { get { return System.Type.GetType("System.Int32"); } }

        /// <summary>
        /// Get/Set  legacy field
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int groupID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_groupID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_groupID_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_groupID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }


        /// <summary>
        /// version: two bytes at offset 56. It is a data value stored in the record and is not the
        /// same thing as RecVer, the record's format version.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int version__Length { get { return 2; } }

        [DB4RecordToolGendPropAttribute]
        public int version__Reps { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int version__RecordOffset { get { return 56; } }

        [DB4RecordToolGendPropAttribute]
        public bool version__IsConstant { get { return false; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type version__Type { get { return System.Type.GetType("System.Int16"); } }

        /// <summary>
        /// Get/Set  legacy field
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public short version
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Reads two bytes at offset 56 with GetShort.
                return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_version_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }


        /// <summary>
        /// devicID: two bytes at offset 58.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int devicID__Length { get { return 2; } }

        [DB4RecordToolGendPropAttribute]
        public int devicID__Reps { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int devicID__RecordOffset { get { return 58; } }

        [DB4RecordToolGendPropAttribute]
        public bool devicID__IsConstant { get { return false; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type devicID__Type { get { return System.Type.GetType("System.Int16"); } }

        /// <summary>
        /// Get/Set  legacy field
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public short devicID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_devicID_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }


        /// <summary>
        /// type: one byte at offset 60.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int type__Length { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int type__Reps { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int type__RecordOffset { get { return 60; } }

        [DB4RecordToolGendPropAttribute]
        public bool type__IsConstant { get { return false; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type type__Type { get { return System.Type.GetType("System.Byte"); } }

        /// <summary>
        /// Get/Set  legacy field
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public byte type
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Reads the single byte at offset 60.
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_type_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_type_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_type_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }


        /// <summary>
        /// deletedFlag: one byte at offset 61, the last byte of the 62-byte layout.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int deletedFlag__Length { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int deletedFlag__Reps { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int deletedFlag__RecordOffset { get { return 61; } }

        [DB4RecordToolGendPropAttribute]
        public bool deletedFlag__IsConstant { get { return false; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type deletedFlag__Type { get { return System.Type.GetType("System.Byte"); } }

        /// <summary>
        /// Get/Set  legacy field
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public byte deletedFlag
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
				// Writing deletedFlag passes through the same nDeletedVerN check as every other
				// setter.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Assigns the dummy member of each of the eighteen DB4RF fields, so every field declared
        /// at the top is referenced in code; a newly added field belongs in this list as well.
        /// </summary>
        private void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
		_locID.dummy = 0; 
		_extraID1.dummy = 0; 
		_recType.dummy = 0; 
		_cmpGrpID.dummy = 0; 
		_extraID2.dummy = 0; 
		_dateTime.dummy = 0; 
		_extraID3.dummy = 0; 
		_extraID4.dummy = 0; 
		_extraID5.dummy = 0; 
		_extraID6.dummy = 0; 
		_extraID7.dummy = 0; 
		_userID.dummy = 0; 
		_dispOrder.dummy = 0; 
		_groupID.dummy = 0; 
		_version.dummy = 0; 
		_devicID.dummy = 0; 
		_type.dummy = 0; 
		_deletedFlag.dummy = 0; 
	  
	}

        /// <summary>
        /// Loads a caller's buffer as this record. The length is stored first, then
        /// DB4.SetByteArray rebinds the stream, reader, writer, version and data array by
        /// reference, using definition version 1 and the field table.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void SetByteArray(byte[] aRec, short nRecLth)
        {
            _DB4Rec_nRecLth = nRecLth;
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
        }

        /// <summary>
        /// Does the same as SetByteArray but also passes the preallocated stream, reader and
        /// writer; these stay null until the WorkBuffer getter has run once.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void SetByteArrayNxt(byte[] aRec, short nRecLth)
        {
            _DB4Rec_nRecLth = nRecLth;
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
        }

        /// <summary>
        /// Version found in the loaded record, as set by DB4.SetByteArray; zero until a record is
        /// loaded.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short RecVer { get { return _DB4Rec_nVerN; } }

        /// <summary>
        /// The constant version 1 this class defines, passed to DB4 on load and by GetByteArray.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short RecDefVer { get { return _DB4Rec_nCurrVer; } }


        /// <summary>
        /// Returns 44, the byte span of the eleven key fields.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short KeyLth { get { return _DB4Rec_nKeyLth; } }	


        [DB4RecordToolGendAttribute]
        public bool Legacy { get { return _DB4Rec_bLegacy; } }	


        /// <summary>
        /// On first read, allocates a buffer of the table's record length plus 50 extra bytes and
        /// wraps it in its own stream, reader and writer for SetByteArrayNxt. Later reads return
        /// the same array without reallocating.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] WorkBuffer
        {
            get
            {
                if (_DB4Rec_baWorkBuffer == null)
                {
                    // The 50 spare bytes leave room beyond the table's record length in the same
                    // buffer.
                    _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
                    _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
                    _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
                    _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
                }
                return _DB4Rec_baWorkBuffer;
            }
        }

        /// <summary>
        /// The out length is the value stored by the last SetByteArray, SetEmpty or Initialize,
        /// read before DB4.GetByteArray runs; the bytes come from DB4 using version 1 and key
        /// length 44.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] GetByteArray(out short nRecLth)
        {
            nRecLth = _DB4Rec_nRecLth;
            return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
        }

		/// <summary>
		/// Hands the whole record to DB4.InitConstants; the table's constant initializers describe
		/// the nine constant key parts.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitConstants()
		{
			DB4.InitConstants(this);
		}
	


        /// <summary>
        /// Passes the current data array and key length 44, which covers the eleven key fields at
        /// offsets 0 to 43.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] RetrieveKey()
        {
            return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
        }

        /// <summary>
        /// Replaces the data array and rebinds the stream, reader, writer and length by reference
        /// through DB4.SetEmpty. Setters and InitKey call this on demand when no stream exists.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void SetEmpty()
        {
            _DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
        }

        /// <summary>
        /// Like SetEmpty it replaces the data array and stream objects, but it also passes the
        /// record itself to DB4.Initialize.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void Initialize()
        {
            _DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
        }

		/// <summary>
		/// Empty because _DB4Rec_nBitFlds is 0; there is no bit-field state to set.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitBitFldState(short nIndex)
		{
		}

		/// <summary>
		/// Empty for the same reason: this record has no bit fields.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void ResetBitFldState(short nIndex)
		{
		}
		

        /// <summary>
        /// If no stream exists, it calls SetEmpty first so DB4.InitKey always receives a stream. It
        /// then passes the key field count of 11, which covers the first eleven table entries.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitKey()
        {
            if (_DB4Rec_ms == null)
                SetEmpty();
            DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
        }

		/// <summary>
		/// No bit fields exist, so there is nothing to initialise.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitUnusedBitFlds()
		{
		}
		
        /// <summary>
        /// Returns the static table itself, shared by every sCmpGroup instance, so replacing an
        /// entry through it affects all of them.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public DB4Fld[] RecordFieldArray { get { return _DB4Rec_Flds; } }	


        [DB4RecordToolGendAttribute]
        public short ExtraBytes { get { return _DB4Rec_nExtraBytes; } }	


        /// <summary>
        /// The default length 62 from the constants; it is not recomputed from the table.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short RecordLth { get { return _DB4Rec_nDefRecLth; } }	


        [DB4RecordToolGendAttribute]
        public string RecordType { get { return _DB4Rec_strRecType; } }	


        /// <summary>
        /// This and the next two properties expose the live stream objects and return null until a
        /// record is loaded.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public MemoryStream MemStream { get { return _DB4Rec_ms; } }	


        [DB4RecordToolGendAttribute]
        public BinaryReader BReader { get { return _DB4Rec_br; } }	


        [DB4RecordToolGendAttribute]
        public BinaryWriter BWriter { get { return _DB4Rec_bw; } }	


        /// <summary>
        /// Returns the live data array rather than a copy; edits to it change this record.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] ByteArray { get { return _DB4Rec_baDataRecord; } }

        [DB4RecordToolGendAttribute]
        public short CountKeyFields { get { return _DB4Rec_nKeyFlds; } }	
		

        /// <summary>
        /// ItemArray order follows the index constants, so position 3 is cmpGrpID and position 17
        /// is deletedFlag.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public Object[] ItemArray
        {
            get
            {
                // Builds a fresh 18-element array and boxes each value. The constant parts come
                // from the table, but evaluation reaches cmpGrpID fourth, so with no record loaded
                // the getter throws DB4Exception at that point.
                return new Object[] 
				{ 
				locID,
				extraID1,
				recType,
				cmpGrpID,
				extraID2,
				dateTime,
				extraID3,
				extraID4,
				extraID5,
				extraID6,
				extraID7,
				userID,
				dispOrder,
				groupID,
				version,
				devicID,
				type,
				deletedFlag
	  };
            }
            // Writes only the nine non-constant fields and ignores the values at the nine constant
            // positions. The array needs at least 18 entries, and each entry used must be boxed as
            // the exact type; for example index 14 must be a boxed short, because unboxing an int
            // as short throws InvalidCastException.
            set
            {

                // If no record is loaded, this first assignment creates an empty one through
                // _DB4Rec_ChkEmpty. A failure partway down leaves the earlier fields already
                // written.
                cmpGrpID = (int)value[_DB4Rec_cmpGrpID_Index];
                dateTime = (long)value[_DB4Rec_dateTime_Index];
                userID = (int)value[_DB4Rec_userID_Index];
                dispOrder = (int)value[_DB4Rec_dispOrder_Index];
                groupID = (int)value[_DB4Rec_groupID_Index];
                version = (short)value[_DB4Rec_version_Index];
                devicID = (short)value[_DB4Rec_devicID_Index];
                type = (byte)value[_DB4Rec_type_Index];
                deletedFlag = (byte)value[_DB4Rec_deletedFlag_Index];
            }
        }


        /// <summary>
        /// Copies the version and length into a new instance, and copies the bytes when a record
        /// exists. The work buffer and its prealloc streams are not copied and start out null in
        /// the copy.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public object Clone()
        {
            sCmpGroup copy = new sCmpGroup();
            copy._DB4Rec_nVerN = this._DB4Rec_nVerN;
            copy._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
            // A record that was never loaded clones to one with a null stream, so the copy's
            // non-constant getters throw just as the original's do.
            if (_DB4Rec_baDataRecord != null)
            {
                // Copying the byte array lets the clone and the original be edited independently;
                // the copy gets its own stream, reader and writer over the new array.
                copy._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
                copy._DB4Rec_ms = new MemoryStream(copy._DB4Rec_baDataRecord);
                copy._DB4Rec_br = new BinaryReader(copy._DB4Rec_ms);
                copy._DB4Rec_bw = new BinaryWriter(copy._DB4Rec_ms);
            }
            return copy;
        }

        /// <summary>
        /// The guard used by every non-constant getter: it throws DB4Exception with the message
        /// looked up as GetNullRec when no stream exists.
        /// </summary>
        internal void _DB4Rec_ChkNullGets()
        {
            if (_DB4Rec_ms == null)
                throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
        }

        /// <summary>
        /// The guard used by every setter. It receives the field's nDeletedVerN from the table,
        /// rejects any nonzero value, and otherwise makes sure a record exists to write into.
        /// </summary>
        internal void _DB4Rec_ChkEmpty(short nDeleted)
        {
            // The nonzero check runs before SetEmpty, so a rejected write never creates a blank
            // record as a side effect.
            if (nDeleted != 0)
                throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
            if (_DB4Rec_ms == null)
                SetEmpty();
        }

    }
}
