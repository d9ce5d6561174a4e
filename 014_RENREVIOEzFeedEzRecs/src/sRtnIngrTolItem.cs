/*
 * Maps one fixed-layout 61-byte binary record, tagged with type code 35, onto typed properties,
 * and implements IDB4Record so the DB4 library can load, key, build and copy it. The static
 * _DB4Rec_Flds table gives each field's offset, length, initialiser and any constant value. Every
 * non-constant property reads or writes at its offset through a MemoryStream and reader/writer
 * pair over _DB4Rec_baDataRecord. That stream trio exists only after SetByteArray, SetEmpty,
 * Initialize or a first property set. Reading a stored field before that throws, and constant
 * fields come from the table, not the buffer.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
    /// <summary>
    /// Legacy = true here matches _DB4Rec_bLegacy, the Legacy property and the last argument of
    /// DB4RecordPersistRecInfoAttribute, so all four must change together.
    /// </summary>
    [DB4RecordAttribute(Legacy = true)]
    public class sRtnIngrTolItem : IDB4Record, ICloneable
    {

        /// <summary>
        /// Key fields are numbered 1 to 11 in record order, and their offsets run from 0 to 44,
        /// which is the key length held in _DB4Rec_nKeyLth. Fields with ConstValue have no setter,
        /// and their getters return the table's constant.
        /// </summary>
        [DB4RecFldAttribute (DB4RecFldType.Int32BE , KeyFieldNumber=1, ConstValue=0)] 
        private  DB4RF _locID;

        [DB4RecFldAttribute(DB4RecFldType.Int16BE , KeyFieldNumber=2, ConstValue=0)] 
        private  DB4RF _extraID1;

        /// <summary>
        /// This marker field carries no attribute. The type code 35 it stands for lives in entry 2
        /// of _DB4Rec_Flds and is checked by IsCorrectType.
        /// </summary>
        private  DB4RF _recType;

        [DB4RecFld (DB4RecFldType.Int32BE, KeyFieldNumber = 4)]
        private DB4RF _rtnID;

        [DB4RecFld (DB4RecFldType.Int32BE, KeyFieldNumber = 5)]
        private DB4RF _ingrID;

        [DB4RecFld (DB4RecFldType.Int32BE, KeyFieldNumber = 6)]
        private DB4RF _subRtnIngrID;


        [DB4RecFld (DB4RecFldType.Int32BE, KeyFieldNumber = 7)]
        private DB4RF _tolID;



        [DB4RecFldAttribute (DB4RecFldType.DateTime, KeyFieldNumber=8)] 
        private  DB4RF _dateTime;

        [DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber = 9, ConstValue = 0)]
        private DB4RF _extraID2;

        [DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber = 10, ConstValue = 0)]
        private DB4RF _extraID3;

        [DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber = 11, ConstValue = 0)]
        private DB4RF _extraID4;


        /// <summary>
        /// From here on the fields are stored with the non-BE types (Int32, Double, Int16, Byte)
        /// and sit after the 44-byte key, so they are payload rather than key.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Int32)]
        private DB4RF _userID;

        [DB4RecFldAttribute (DB4RecFldType.Double )] 
        private  DB4RF _dataValue;

        [DB4RecFldAttribute(DB4RecFldType.Int16 )]
        private DB4RF _version;

        [DB4RecFld (DB4RecFldType.Int16 )]
        private DB4RF _devicID;

        [DB4RecFldAttribute(DB4RecFldType.Byte)]
        private  DB4RF _deletedFlag;
 


        /// <summary>
        /// Passed to DB4.SetByteArray and DB4.GetByteArray as the current layout version. RecDefVer
        /// repeats the same value as a literal.
        /// </summary>
        const short _DB4Rec_nCurrVer = 1;

        /// <summary>
        /// Key length 44 is where extraID4 ends (offset 40 plus 4 bytes). It covers the eleven key
        /// fields, table entries 0 to 10.
        /// </summary>
        const short _DB4Rec_nKeyLth = 44;
        const short _DB4Rec_nKeyFlds = 11;
        const short _DB4Rec_nFlds = 16;
        const short _DB4Rec_nBitFlds = 0;
        const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// Record length 61 is where deletedFlag ends (offset 60 plus 1 byte). The RecordLth
        /// property returns the same number as a literal.
        /// </summary>
        const short _DB4Rec_nDefRecLth = 61;
        const string _DB4Rec_strRecType = "sRtnIngrTolItem";
        const bool _DB4Rec_bLegacy = true;

        /// <summary>
        /// The buffer, stream, reader and writer that hold the loaded record. The DB4 helpers
        /// replace them through ref parameters. The getters test _DB4Rec_ms for null to tell
        /// whether a record is present.
        /// </summary>
        MemoryStream _DB4Rec_ms;
        BinaryReader _DB4Rec_br;
        BinaryWriter _DB4Rec_bw;
        short _DB4Rec_nVerN;
        byte[] _DB4Rec_baDataRecord;
        short _DB4Rec_nRecLth;
        byte[] _DB4Rec_baWorkBuffer;
        /// <summary>
        /// A second stream trio over _DB4Rec_baWorkBuffer. Only the WorkBuffer getter creates it,
        /// so until that getter runs, SetByteArrayNxt passes nulls here.
        /// </summary>
        MemoryStream _DB4Rec_ms_prealloc;
        BinaryReader _DB4Rec_br_prealloc;
        BinaryWriter _DB4Rec_bw_prealloc;

        /// <summary>
        /// Each field's position in _DB4Rec_Flds and in the ItemArray object array. The property
        /// accessors index the table with the same numbers written as literals.
        /// </summary>
        const short _DB4Rec_locID_Index = 0;
        const short _DB4Rec_extraID1_Index = 1;
        const short _DB4Rec_recType_Index = 2;
        const short _DB4Rec_rtnID_Index = 3;
        const short _DB4Rec_ingrID_Index = 4;
        const short _DB4Rec_subRtnIngrID_Index = 5;
        const short _DB4Rec_tolID_Index = 6;
        const short _DB4Rec_dateTime_Index = 7;
        const short _DB4Rec_extraID2_Index = 8;
        const short _DB4Rec_extraID3_Index = 9;
        const short _DB4Rec_extraID4_Index = 10;
        const short _DB4Rec_userID_Index = 11;
        const short _DB4Rec_dataValue_Index = 12;
        const short _DB4Rec_version_Index = 13;
        const short _DB4Rec_devicID_Index = 14;
        const short _DB4Rec_deletedFlag_Index = 15;


        /// <summary>
        /// These attributes repeat entries of _DB4Rec_Flds: offset, length, initialiser name, field
        /// type, names, CLR type, key field number and table index. The closing record attribute
        /// repeats key length 44, version 1, 11 key fields, 50 extra bytes, the type name, 16
        /// fields and the legacy flag.
        /// </summary>
        [DB4RecordPersistFldInfoAttribute(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "locID", "locID", "System.Int32", "locID", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(4, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.Int16BE, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(12, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32BE, typeof(DB4RecordNullPlaceHolder), "ingrID", "ingrID", "System.Int32", "ingrID", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(24, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DateTime, typeof(DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, 8, false, false, 7, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(32, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, 9, false, false, 8, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(36, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, 10, false, false, 9, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(40, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID4", "extraID4", "System.Int32", "extraID4", false, 11, false, false, 10, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(44, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(48, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.Double, typeof(DB4RecordNullPlaceHolder), "dataValue", "dataValue", "System.Double", "dataValue", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(56, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(58, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(60, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
        [DB4RecordPersistRecInfoAttribute(44, 1, 11, 50, "sRtnIngrTolItem", 16, true)]
        private static DB4Fld[] _DB4Rec_Flds = {
		   new DB4Fld(0, 4, 0, new Init(DB4.InitConstInt32BE), 0, "locID", "locID", System.Type.GetType("System.Int32"), (short)0, 1, 4),
		   new DB4Fld(4, 2, 0, new Init(DB4.InitConstInt16BE), (Int16)0, "extraID1", "extraID1", System.Type.GetType("System.Int16"), (short)0, 1, 2),
		   new DB4Fld(6, 2, 0, new Init(DB4.InitConstInt16BE), (Int16)35, "recType", "recType", System.Type.GetType("System.Int16"), (short)0, 1, 2),
		   new DB4Fld(8, 4, 0, new Init(DB4.InitZero), null, "rtnID", "rtnID", System.Type.GetType("System.Int32"), (short)0, 1, 4),
           new DB4Fld(12, 4, 0, new Init(DB4.InitZero), null, "ingrID", "ingrID", System.Type.GetType("System.Int32"), (short)0, 1, 4),
           new DB4Fld(16, 4, 0, new Init(DB4.InitZero), null, "subRtnIngrID", "subRtnIngrID", System.Type.GetType("System.Int32"), (short)0, 1, 4),
		   new DB4Fld(20, 4, 0, new Init(DB4.InitZero), null, "tolID", "tolID", System.Type.GetType("System.Int32"), (short)0, 1, 4),
		   new DB4Fld(24, 8, 0, new Init(DB4.InitZero), null, "dateTime", "dateTime", System.Type.GetType("System.Int64"), (short)0, 1, 8),
           new DB4Fld(32, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID2", "extraID2", System.Type.GetType("System.Int32"), (short)0, 1, 4),
		   new DB4Fld(36, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID3", "extraID3", System.Type.GetType("System.Int32"), (short)0, 1, 4),
		   new DB4Fld(40, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID4", "extraID4", System.Type.GetType("System.Int32"), (short)0, 1, 4),
           new DB4Fld(44, 4, 0, new Init(DB4.InitZero), null, "userID", "userID", System.Type.GetType("System.Int32"), (short)0, 1, 4),
		   new DB4Fld(48, 8, 0, new Init(DB4.InitDouble), null, "dataValue", "dataValue", System.Type.GetType("System.Double"), (short)0, 1, 8),
           new DB4Fld(56, 2, 0, new Init(DB4.InitZero), null, "version", "version", System.Type.GetType("System.Int16"), (short)0, 1, 2),
           new DB4Fld(58, 2, 0, new Init(DB4.InitZero), null, "devicID", "devicID", System.Type.GetType("System.Int16"), (short)0, 1, 2),
		   new DB4Fld(60, 1, 0, new Init(DB4.InitZero), null, "deletedFlag", "deletedFlag", System.Type.GetType("System.Byte"), (short)0, 1, 1) };

        /// <summary>
        /// Tells whether a raw record belongs to this type by inspecting its type tag. aRec must
        /// hold at least 8 bytes, or the index throws.
        /// </summary>
        public bool IsCorrectType(byte[] aRec)
        {
            // recType is a big-endian Int16 at offsets 6 and 7, so its low-order byte sits at
            // index 7. For the constant 35 that byte is 35. Only that byte is compared, not offset
            // 6.
            if ((aRec[7] == 35)) { return true; } else { return false; }
        }

        public void PostRead()
        {
        }

        /// <summary>
        /// Each field has five metadata properties: length, repetitions, offset, constant flag and
        /// CLR type. They are literal copies of the matching _DB4Rec_Flds entry. For example,
        /// locID's 4, 1 and 0 match entry 0, so moving a field means editing both places.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int locID__Length
        {
            get { return 4; }
        }

        [DB4RecordToolGendProp()]
        public int locID__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp()]
        public int locID__RecordOffset
        {
            get { return 0; }
        }

        [DB4RecordToolGendProp()]
        public bool locID__IsConstant
        {
            get { return true; }
        }

        [DB4RecordToolGendProp()]
        public Type locID__Type
        {
            get { return System.Type.GetType("System.Int32"); }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public int locID
        {
            // Constant key field: the value is unboxed from the static table, so it never touches
            // the buffer and works even when no record is loaded. The cast requires that the
            // stored object be a boxed int.
            get { return (int)_DB4Rec_Flds[0].oConstData; }

        }

        [DB4RecordToolGendProp()]
        public int extraID1__Length
        {
            get { return 2; }
        }

        [DB4RecordToolGendProp()]
        public int extraID1__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp()]
        public int extraID1__RecordOffset
        {
            get { return 4; }
        }

        [DB4RecordToolGendProp()]
        public bool extraID1__IsConstant
        {
            get { return true; }
        }

        [DB4RecordToolGendProp()]
        public Type extraID1__Type
        {
            get { return System.Type.GetType("System.Int16"); }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public Int16 extraID1
        {
            get { return (Int16)_DB4Rec_Flds[1].oConstData; }

        }

        [DB4RecordToolGendProp()]
        public int recType__Length
        {
            get { return 2; }
        }

        [DB4RecordToolGendProp()]
        public int recType__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp()]
        public int recType__RecordOffset
        {
            get { return 6; }
        }

        [DB4RecordToolGendProp()]
        public bool recType__IsConstant
        {
            get { return true; }
        }

        [DB4RecordToolGendProp()]
        public Type recType__Type
        {
            get { return System.Type.GetType("System.Int16"); }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public Int16 recType
        {
            // Returns the (Int16)35 stored in table entry 2, which is the same tag IsCorrectType
            // looks for at byte 7.
            get { return (Int16)_DB4Rec_Flds[2].oConstData; }

        }

        [DB4RecordToolGendProp()]
        public int rtnID__Length
        {
            get { return 4; }
        }

        [DB4RecordToolGendProp()]
        public int rtnID__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp()]
        public int rtnID__RecordOffset
        {
            get { return 8; }
        }

        [DB4RecordToolGendProp()]
        public bool rtnID__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendProp()]
        public Type rtnID__Type
        {
            get { return System.Type.GetType("System.Int32"); }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public int rtnID
        {
            // The getter throws DB4Exception when no stream exists. Otherwise it reads the
            // big-endian Int32 at table offset 8 through the shared stream and reader.
            get { _DB4Rec_ChkNullGets(); return DB4.GetIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            // The setter first lets _DB4Rec_ChkEmpty reject a field whose nDeletedVerN is nonzero
            // and create an empty record if none is loaded. Only then does it write big-endian at
            // offset 8. Because of that order, setting a field on a fresh object works, while
            // reading one throws.
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN); DB4.PutIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        [DB4RecordToolGendProp()]
        public int ingrID__Length
        {
            get { return 4; }
        }

        [DB4RecordToolGendProp()]
        public int ingrID__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp()]
        public int ingrID__RecordOffset
        {
            get { return 12; }
        }

        [DB4RecordToolGendProp()]
        public bool ingrID__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendProp()]
        public Type ingrID__Type
        {
            get { return System.Type.GetType("System.Int32"); }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public int ingrID
        {
            // Same read and write pattern as rtnID, using entry 4 at offset 12.
            get { _DB4Rec_ChkNullGets(); return DB4.GetIntBE(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN); DB4.PutIntBE(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }


        [DB4RecordToolGendProp()]
        public int subRtnIngrID__Length
        {
            get { return 4; }
        }

        [DB4RecordToolGendProp()]
        public int subRtnIngrID__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp()]
        public int subRtnIngrID__RecordOffset
        {
            get { return 16; }
        }

        [DB4RecordToolGendProp()]
        public bool subRtnIngrID__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendProp()]
        public Type subRtnIngrID__Type
        {
            get { return System.Type.GetType("System.Int32"); }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public int subRtnIngrID
        {
            // Entry 5 at offset 16. It is key field 6, so changing it changes the record's key.
            get { _DB4Rec_ChkNullGets(); return DB4.GetIntBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN); DB4.PutIntBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        
       [DB4RecordToolGendProp()]
        public int tolID__Length
        {
            get { return 4; }
        }

        [DB4RecordToolGendProp()]
        public int tolID__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp()]
        public int tolID__RecordOffset
        {
            get { return 20; }
        }

        [DB4RecordToolGendProp()]
        public bool tolID__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendProp()]
        public Type tolID__Type
        {
            get { return System.Type.GetType("System.Int32"); }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public int tolID
        {
            // Entry 6 at offset 20, the last 32-bit ID before the 8-byte dateTime slot.
            get { _DB4Rec_ChkNullGets(); return DB4.GetIntBE(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN); DB4.PutIntBE(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }



        [DB4RecordToolGendProp()]
        public int dateTime__Length
        {
            get { return 8; }
        }

        [DB4RecordToolGendProp()]
        public int dateTime__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp()]
        public int dateTime__RecordOffset
        {
            get { return 24; }
        }

        [DB4RecordToolGendProp()]
        public bool dateTime__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendProp()]
        public Type dateTime__Type
        {
            get { return System.Type.GetType("System.Int64"); }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public Int64 dateTime
        {
            // The field type is DateTime, but the property exposes the raw 8 bytes at offset 24 as
            // a big-endian Int64. Its CLR type is therefore System.Int64, and ItemArray carries a
            // long.
            get { _DB4Rec_ChkNullGets(); return DB4.GetLongBE(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN); DB4.PutLongBE(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        [DB4RecordToolGendProp()]
        public int extraID2__Length
        {
            get { return 4; }
        }

        [DB4RecordToolGendProp()]
        public int extraID2__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp()]
        public int extraID2__RecordOffset
        {
            get { return 32; }
        }

        [DB4RecordToolGendProp()]
        public bool extraID2__IsConstant
        {
            get { return true; }
        }

        [DB4RecordToolGendProp()]
        public Type extraID2__Type
        {
            get { return System.Type.GetType("System.Int32"); }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public int extraID2
        {
            // read extraID2  (ConstBufferE)
            get { return (int)_DB4Rec_Flds[8].oConstData; }

        }

        [DB4RecordToolGendProp()]
        public int extraID3__Length
        {
            get { return 4; }
        }

        [DB4RecordToolGendProp()]
        public int extraID3__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp()]
        public int extraID3__RecordOffset
        {
            get { return 36; }
        }

        [DB4RecordToolGendProp()]
        public bool extraID3__IsConstant
        {
            get { return true; }
        }

        [DB4RecordToolGendProp()]
        public Type extraID3__Type
        {
            get { return System.Type.GetType("System.Int32"); }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public int extraID3
        {
            // read extraID3  (ConstBufferE)
            get { return (int)_DB4Rec_Flds[9].oConstData; }

        }

        [DB4RecordToolGendProp()]
        public int extraID4__Length
        {
            get { return 4; }
        }

        [DB4RecordToolGendProp()]
        public int extraID4__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp()]
        public int extraID4__RecordOffset
        {
            get { return 40; }
        }

        [DB4RecordToolGendProp()]
        public bool extraID4__IsConstant
        {
            get { return true; }
        }

        [DB4RecordToolGendProp()]
        public Type extraID4__Type
        {
            get { return System.Type.GetType("System.Int32"); }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public int extraID4
        {
            // read extraID4  (ConstBufferE)
            get { return (int)_DB4Rec_Flds[10].oConstData; }

        }

        [DB4RecordToolGendProp()]
        public int userID__Length
        {
            get { return 4; }
        }

        [DB4RecordToolGendProp()]
        public int userID__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp()]
        public int userID__RecordOffset
        {
            get { return 44; }
        }

        [DB4RecordToolGendProp()]
        public bool userID__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendProp()]
        public Type userID__Type
        {
            get { return System.Type.GetType("System.Int32"); }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public int userID
        {
            // First non-key field, at offset 44. It uses DB4.GetInt and DB4.PutInt rather than the
            // BE variants used by the key fields.
            get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        [DB4RecordToolGendProp()]
        public int dataValue__Length
        {
            get { return 8; }
        }

        [DB4RecordToolGendProp()]
        public int dataValue__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp()]
        public int dataValue__RecordOffset
        {
            get { return 48; }
        }

        [DB4RecordToolGendProp()]
        public bool dataValue__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendProp()]
        public Type dataValue__Type
        {
            get { return System.Type.GetType("System.Double"); }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public double dataValue
        {
            // read dataValue  (Value)
            get { _DB4Rec_ChkNullGets(); return DB4.GetDouble(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            // An 8-byte double at offset 48. The table initialises it with DB4.InitDouble rather
            // than InitZero.
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN); DB4.PutDouble(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        [DB4RecordToolGendProp()]
        public int version__Length
        {
            get { return 2; }
        }

        [DB4RecordToolGendProp()]
        public int version__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp()]
        public int version__RecordOffset
        {
            get { return 56; }
        }

        [DB4RecordToolGendProp()]
        public bool version__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendProp()]
        public Type version__Type
        {
            get { return System.Type.GetType("System.Int16"); }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public Int16 version
        {
            // read version  (Value)
            get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            // A 2-byte Int16 at offset 56, accessed with GetShort and PutShort.
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        [DB4RecordToolGendProp()]
        public int devicID__Length
        {
            get { return 2; }
        }

        [DB4RecordToolGendProp()]
        public int devicID__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp()]
        public int devicID__RecordOffset
        {
            get { return 58; }
        }

        [DB4RecordToolGendProp()]
        public bool devicID__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendProp()]
        public Type devicID__Type
        {
            get { return System.Type.GetType("System.Int16"); }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public Int16 devicID
        {
            // Entry 14 at offset 58, with the same null and deleted checks as the other stored
            // fields.
            get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        [DB4RecordToolGendProp()]
        public int deletedFlag__Length
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp()]
        public int deletedFlag__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp()]
        public int deletedFlag__RecordOffset
        {
            get { return 60; }
        }

        [DB4RecordToolGendProp()]
        public bool deletedFlag__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendProp()]
        public Type deletedFlag__Type
        {
            get { return System.Type.GetType("System.Byte"); }
        }

        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public byte deletedFlag
        {
            // The last byte of the record, at offset 60. It is an ordinary data byte. It is not
            // the nDeletedVerN value that _DB4Rec_ChkEmpty tests.
            get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        private void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
            _locID.dummy = 0;
            _extraID1.dummy = 0;
            _recType.dummy = 0;
            _rtnID.dummy = 0;
            _ingrID.dummy = 0;
            _subRtnIngrID.dummy = 0;
            _tolID.dummy = 0;
            _dateTime.dummy = 0;
            _extraID2.dummy = 0;
            _extraID3.dummy = 0;
            _extraID4.dummy = 0;
            _userID.dummy = 0;
            _dataValue.dummy = 0;
            _version.dummy = 0;
            _devicID.dummy = 0;
            _deletedFlag.dummy = 0;
        }

        [DB4RecordToolGend()]
        public void SetByteArray(byte[] aRec, short nRecLth)
        {
            // The caller's length is stored first because DB4.SetByteArray takes it by ref and may
            // change it. The helper then sets the buffer, the stream trio and the version that
            // RecVer reports.
            _DB4Rec_nRecLth = nRecLth;
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth,
                             ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw,
                             ref _DB4Rec_nVerN, _DB4Rec_nCurrVer,
                             ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
        }

        [DB4RecordToolGend()]
        public void SetByteArrayNxt(byte[] aRec, short nRecLth)
        {
            // Same as SetByteArray, but it also hands over the preallocated work-buffer streams.
            // Those are non-null only after WorkBuffer has been read at least once.
            _DB4Rec_nRecLth = nRecLth;
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth,
                             ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw,
                             ref _DB4Rec_nVerN, _DB4Rec_nCurrVer,
                             ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds,
                             _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc,
                             _DB4Rec_bw_prealloc);
        }

        [DB4RecordToolGend()]
        public short RecVer
        {
            get { return _DB4Rec_nVerN; }
        }

        [DB4RecordToolGend()]
        public short RecDefVer
        {
            get { return 1; }
        }

        [DB4RecordToolGend()]
        public short KeyLth
        {
            get { return 44; }
        }

        [DB4RecordToolGend()]
        public bool Legacy
        {
            get { return true; }
        }

        [DB4RecordToolGend()]
        public byte[] WorkBuffer
        {
            get
            {
                // Created lazily on first access and then reused. Its size is the table's record
                // length plus 50 extra bytes, which is 111 if DB4.RecordLth reports the 61 bytes
                // the table spans. The preallocated stream, reader and writer are built over this
                // same array.
                if (_DB4Rec_baWorkBuffer == null)
                {
                    _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) +
                                               _DB4Rec_nExtraBytes];
                    _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
                    _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
                    _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
                }
                return _DB4Rec_baWorkBuffer;
            }
        }

        [DB4RecordToolGend()]
        public byte[] GetByteArray(out short nRecLth)
        {
            // Reports the length last stored by SetByteArray, SetEmpty or Initialize. The bytes
            // themselves come from DB4.GetByteArray using version 1 and key length 44.
            nRecLth = _DB4Rec_nRecLth;
            return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
        }

        [DB4RecordToolGend()]
        public void InitConstants()
        {
            DB4.InitConstants(this);
        }

        [DB4RecordToolGend()]
        public byte[] RetrieveKey()
        {
            return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
        }

        [DB4RecordToolGend()]
        public void SetEmpty()
        {
            // Replaces the data buffer and the stream trio through ref. _DB4Rec_ChkEmpty and
            // InitKey also call this to make sure a buffer exists before writing.
            _DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms,
                                                ref _DB4Rec_br, ref _DB4Rec_bw,
                                                ref _DB4Rec_nRecLth);
        }

        [DB4RecordToolGend()]
        public void Initialize()
        {
            _DB4Rec_baDataRecord =
                DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms,
                               ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
        }

        /// <summary>
        /// _DB4Rec_nBitFlds is 0, so there is no bit-field state to set or reset, and these
        /// interface methods have empty bodies.
        /// </summary>
        [DB4RecordToolGend()]
        public void InitBitFldState(short nIndex)
        {
        }

        [DB4RecordToolGend()]
        public void ResetBitFldState(short nIndex)
        {
        }

        [DB4RecordToolGend()]
        public void InitKey()
        {
            // Creates an empty record first when nothing is loaded, because DB4.InitKey writes
            // through the stream, reader and writer passed to it. It then works on the first 11
            // fields.
            if (_DB4Rec_ms == null)
            {
                SetEmpty();
            }
            DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms,
                        _DB4Rec_br, _DB4Rec_bw, this);
        }

        [DB4RecordToolGend()]
        public void InitUnusedBitFlds()
        {
        }

        [DB4RecordToolGend()]
        public DB4Fld[] RecordFieldArray
        {
            // Returns the static table shared by every instance, so any change to its entries
            // affects all sRtnIngrTolItem records.
            get { return _DB4Rec_Flds; }
        }

        [DB4RecordToolGend()]
        public short ExtraBytes
        {
            get { return _DB4Rec_nExtraBytes; }
        }

        [DB4RecordToolGend()]
        public short RecordLth
        {
            get { return 61; }
        }

        [DB4RecordToolGend()]
        public string RecordType
        {
            get { return _DB4Rec_strRecType; }
        }

        /// <summary>
        /// These return the live stream, reader, writer and buffer, not copies. A caller writing
        /// through them changes this record directly, and all of them are null until a record is
        /// loaded or created.
        /// </summary>
        [DB4RecordToolGend()]
        public MemoryStream MemStream
        {
            get { return _DB4Rec_ms; }
        }

        [DB4RecordToolGend()]
        public BinaryReader BReader
        {
            get { return _DB4Rec_br; }
        }

        [DB4RecordToolGend()]
        public BinaryWriter BWriter
        {
            get { return _DB4Rec_bw; }
        }

        [DB4RecordToolGend()]
        public byte[] ByteArray
        {
            get { return _DB4Rec_baDataRecord; }
        }

        [DB4RecordToolGend()]
        public short CountKeyFields
        {
            get { return 11; }
        }

        [DB4RecordToolGend()]
        public object[] ItemArray
        {
            get
            {
                // Order follows the index constants 0 to 15. Every stored field goes through its
                // getter, so this throws DB4Exception when no record is loaded, and dateTime is
                // boxed as a long.
                return new object[] {
                    this.locID, this.extraID1, this.recType, this.rtnID, this.ingrID, this.subRtnIngrID, this.tolID,
                    this.dateTime, this.extraID2, this.extraID3, this.extraID4, this.userID, this.dataValue, this.version,
                    this.devicID, this.deletedFlag
                };
            }
            set
            {
                // Only indexes 3 to 7 and 11 to 15 are written, because the constant fields have
                // no setters. The array needs at least 16 elements, each boxed as the exact type
                // cast here. A boxed long at index 3, for example, throws InvalidCastException.
                // The first assignment creates an empty record if none exists.
                this.rtnID = (int)value[3];
                this.ingrID = (int)value[4];
                this.subRtnIngrID = (int)value[5];
                this.tolID = (int)value[6];

                this.dateTime = (long)value[7];

                this.userID = (int)value[11];
                this.dataValue = (double)value[12];

                this.version = (Int16)value[13];
                this.devicID = (Int16)value[14];

                this.deletedFlag = (byte)value[15];
            }
        }

        [DB4RecordToolGend()]
        public object Clone()
        {
            // The copy gets its own version, length and byte array. Writing to the clone therefore
            // leaves the original's bytes unchanged.
            sRtnIngrTolItem aNewRec = new sRtnIngrTolItem();
            aNewRec._DB4Rec_nVerN = _DB4Rec_nVerN;
            aNewRec._DB4Rec_nRecLth = _DB4Rec_nRecLth;
            // A source with no loaded record yields a clone with null streams, whose getters throw
            // until it is loaded. The work buffer and its preallocated streams are not copied, so
            // the clone builds its own on demand.
            if (_DB4Rec_baDataRecord != null)
            {
                aNewRec._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
                aNewRec._DB4Rec_ms = new MemoryStream(aNewRec._DB4Rec_baDataRecord);
                aNewRec._DB4Rec_br = new BinaryReader(aNewRec._DB4Rec_ms);
                aNewRec._DB4Rec_bw = new BinaryWriter(aNewRec._DB4Rec_ms);
            }
            return aNewRec;
        }

        internal void _DB4Rec_ChkNullGets()
        {
            // A null stream means nothing was loaded or created, and reading would otherwise fail
            // inside the stream helpers.
            if (_DB4Rec_ms == null)
            {
                throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
            }
        }

        internal void _DB4Rec_ChkEmpty(short nDeleted)
        {
            // Callers pass their field's nDeletedVerN from the table. A nonzero value rejects the
            // write before any buffer is created.
            if (nDeleted != 0)
            {
                throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
            }
            // Lazily creating an empty record lets a property set on a new instance succeed
            // without an explicit SetEmpty or Initialize call.
            if (_DB4Rec_ms == null)
            {
                SetEmpty();
            }
        }
    }
}
