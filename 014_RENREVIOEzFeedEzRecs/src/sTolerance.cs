/*
 * Maps one fixed-layout binary record, with the type code 75, onto typed properties: 19 fields
 * packed into 74 bytes, whose first 44 bytes (11 fields) form the key. The static _DB4Rec_Flds
 * table holds each field's offset, size, initializer and constant value, and it (or this object)
 * is passed to the DB4 helpers that fill, key and return the byte array kept in
 * _DB4Rec_baDataRecord. _DB4Rec_ms, _DB4Rec_br and _DB4Rec_bw wrap that array, and every mutable
 * property reads or writes through them at its field's offset. Constant key fields are answered
 * from the table instead of the bytes. A record gets bytes from SetByteArray, SetByteArrayNxt,
 * SetEmpty, Initialize, a Clone of a loaded record, or the first property set; a property read
 * before any of these throws DB4Exception.
 */
using System;
using LANNOLOR.DB4CLR;
using System.IO;

namespace RENREVIO.EzFeed.EzRecs {
    /// <summary>
    /// The Legacy flag here must agree with _DB4Rec_bLegacy, which the Legacy property reports, and
    /// with the last argument of the record-info attribute on _DB4Rec_Flds.
    /// </summary>
    [DB4Record(Legacy=true)]
    public class sTolerance : IDB4Record, ICloneable {
        /// <summary>
        /// Layout constants. The default length 74 is the end of the last field (deletedFlag at
        /// offset 73, one byte). The key length 44 is the sum of the 11 key field sizes:
        /// 4+2+2+4+4+8 plus five 4-byte fields, 24+20 = 44, which is also userID's offset. The
        /// version 1 is handed to DB4 on load and on GetByteArray, while RecVer reports the version
        /// DB4 set while loading.
        /// </summary>
        private const short _DB4Rec_nCurrVer = 1;
        private const short _DB4Rec_nKeyLth = 44;
        private const short _DB4Rec_nKeyFlds = 11;
        private const short _DB4Rec_nFlds = 19;
        private const short _DB4Rec_nBitFlds = 0;
        private const short _DB4Rec_nExtraBytes = 50;
        private const short _DB4Rec_nDefRecLth = 74;
        private const string _DB4Rec_strRecType = "sTolerance";
        private const bool _DB4Rec_bLegacy = true;

        /// <summary>
        /// Per-instance state. The first stream, reader and writer wrap _DB4Rec_baDataRecord and
        /// stay null until a record is loaded, emptied or initialized. The _prealloc trio wraps
        /// _DB4Rec_baWorkBuffer instead and exists only after WorkBuffer has been read once.
        /// </summary>
        private MemoryStream _DB4Rec_ms;
        private BinaryReader _DB4Rec_br;
        private BinaryWriter _DB4Rec_bw;
        private short _DB4Rec_nVerN;
        private byte[] _DB4Rec_baDataRecord;
        private short _DB4Rec_nRecLth;
        private byte[] _DB4Rec_baWorkBuffer;
        private MemoryStream _DB4Rec_ms_prealloc;
        private BinaryReader _DB4Rec_br_prealloc;
        private BinaryWriter _DB4Rec_bw_prealloc;

         /// <summary>
         /// Each DB4RF field carries only its layout attribute. KeyFieldNumber 1 to 11 marks the
         /// key fields in key order, and ConstValue marks the fields whose value is fixed for this
         /// record type, such as recType = 75.
         /// </summary>
         [DB4RecFldAttribute(DB4RecFldType.DW, ConstValue = 0, KeyFieldNumber = 1)] private DB4RF _locID;
         [DB4RecFldAttribute(DB4RecFldType.W, ConstValue = 0, KeyFieldNumber = 2)] private DB4RF _extraID1;
         [DB4RecFldAttribute(DB4RecFldType.W, ConstValue = 75, KeyFieldNumber = 3)] private DB4RF _recType;
         [DB4RecFldAttribute(DB4RecFldType.DW, KeyFieldNumber = 4)] private DB4RF _ezDataValueID;
         [DB4RecFldAttribute(DB4RecFldType.DW, KeyFieldNumber = 5)] private DB4RF _tolIdentID;
         [DB4RecFldAttribute(DB4RecFldType.DATETIME, KeyFieldNumber = 6)] private DB4RF _dateTime;
         [DB4RecFldAttribute(DB4RecFldType.DW, ConstValue = 0, KeyFieldNumber = 7)] private DB4RF _extraID2;
         [DB4RecFldAttribute(DB4RecFldType.DW, ConstValue = 0, KeyFieldNumber = 8)] private DB4RF _extraID3;
         [DB4RecFldAttribute(DB4RecFldType.DW, ConstValue = 0, KeyFieldNumber = 9)] private DB4RF _extraID4;
         [DB4RecFldAttribute(DB4RecFldType.DW, ConstValue = 0, KeyFieldNumber = 10)] private DB4RF _extraID5;
         [DB4RecFldAttribute(DB4RecFldType.DW, ConstValue = 0, KeyFieldNumber = 11)] private DB4RF _extraID6;
         [DB4RecFldAttribute(DB4RecFldType.UDW)] private DB4RF _userID;
         [DB4RecFldAttribute(DB4RecFldType.DOUBLE)] private DB4RF _defaultLowValue;
         [DB4RecFldAttribute(DB4RecFldType.DOUBLE)] private DB4RF _defaultHighValue;
         [DB4RecFldAttribute(DB4RecFldType.UDW)] private DB4RF _dispOrder;
         [DB4RecFldAttribute(DB4RecFldType.UW)] private DB4RF _version;
         [DB4RecFldAttribute(DB4RecFldType.UW)] private DB4RF _devicID;
         [DB4RecFldAttribute(DB4RecFldType.B)] private DB4RF _calcType;
         [DB4RecFldAttribute(DB4RecFldType.B)] private DB4RF _deletedFlag;

        /// <summary>
        /// Positions of each field in _DB4Rec_Flds. The same order is used by the ItemArray getter
        /// and by the indexes its setter reads, so inserting a field shifts every later index in
        /// all three places.
        /// </summary>
        private const short _DB4Rec_locID_Index = 0;
        private const short _DB4Rec_extraID1_Index = 1;
        private const short _DB4Rec_recType_Index = 2;
        private const short _DB4Rec_ezDataValueID_Index = 3;
        private const short _DB4Rec_tolIdentID_Index = 4;
        private const short _DB4Rec_dateTime_Index = 5;
        private const short _DB4Rec_extraID2_Index = 6;
        private const short _DB4Rec_extraID3_Index = 7;
        private const short _DB4Rec_extraID4_Index = 8;
        private const short _DB4Rec_extraID5_Index = 9;
        private const short _DB4Rec_extraID6_Index = 10;
        private const short _DB4Rec_userID_Index = 11;
        private const short _DB4Rec_defaultLowValue_Index = 12;
        private const short _DB4Rec_defaultHighValue_Index = 13;
        private const short _DB4Rec_dispOrder_Index = 14;
        private const short _DB4Rec_version_Index = 15;
        private const short _DB4Rec_devicID_Index = 16;
        private const short _DB4Rec_calcType_Index = 17;
        private const short _DB4Rec_deletedFlag_Index = 18;
        /// <summary>
        /// The persist attributes and the DB4Fld entries below describe the same layout as the
        /// constants and the per-field __RecordOffset and __Length properties. Changing a field's
        /// offset, size or constant therefore has to be done in each of these to keep them in
        /// agreement. Each DB4Fld lists offset, size, initializer delegate, constant (null for
        /// mutable fields) and CLR type. The array is static, so all instances share it.
        /// </summary>
        [DB4RecordPersistRecInfoAttribute(44, 1, 11, 50, "sTolerance", 19, true)]
        [DB4RecordPersistFldInfoAttribute(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.DW, 0, "locID", "locID", "System.Int32", "locID", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(4, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.W, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(6, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.W, 75, "recType", "recType", "System.Int16", "recType", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(8, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DW, typeof(DB4RecordNullPlaceHolder), "ezDataValueID", "ezDataValueID", "System.Int32", "ezDataValueID", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(12, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DW, typeof(DB4RecordNullPlaceHolder), "tolIdentID", "tolIdentID", "System.Int32", "tolIdentID", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(16, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DATETIME, typeof(DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(24, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.DW, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, 7, false, false, 6, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(28, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.DW, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, 8, false, false, 7, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(32, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.DW, 0, "extraID4", "extraID4", "System.Int32", "extraID4", false, 9, false, false, 8, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(36, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.DW, 0, "extraID5", "extraID5", "System.Int32", "extraID5", false, 10, false, false, 9, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(40, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.DW, 0, "extraID6", "extraID6", "System.Int32", "extraID6", false, 11, false, false, 10, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(44, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.UDW, typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(48, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.DOUBLE, typeof(DB4RecordNullPlaceHolder), "defaultLowValue", "defaultLowValue", "System.Double", "defaultLowValue", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(56, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.DOUBLE, typeof(DB4RecordNullPlaceHolder), "defaultHighValue", "defaultHighValue", "System.Double", "defaultHighValue", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(64, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.UDW, typeof(DB4RecordNullPlaceHolder), "dispOrder", "dispOrder", "System.Int32", "dispOrder", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(68, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.UW, typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(70, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.UW, typeof(DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, 0, false, false, 16, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(72, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.B, typeof(DB4RecordNullPlaceHolder), "calcType", "calcType", "System.Byte", "calcType", false, 0, false, false, 17, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(73, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.B, typeof(DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, 0, false, false, 18, "", "", "", "", "", "", 1)]
        static private DB4Fld[] _DB4Rec_Flds=new DB4Fld[]{new DB4Fld((Int16)0, (Int16)4, (Int16)0, new Init(DB4.InitConstInt32BE), (object)(0), "locID", "locID", Type.GetType("System.Int32"), (Int16)0, (Int16)1, 4), 
            new DB4Fld((Int16)4, (Int16)2, (Int16)0, new Init(DB4.InitConstInt16BE), (object)((Int16)0), "extraID1", "extraID1", Type.GetType("System.Int16"), (Int16)0, (Int16)1, 2), 
            new DB4Fld((Int16)6, (Int16)2, (Int16)0, new Init(DB4.InitConstInt16BE), (object)((Int16)75), "recType", "recType", Type.GetType("System.Int16"), (Int16)0, (Int16)1, 2), 
            new DB4Fld((Int16)8, (Int16)4, (Int16)0, new Init(DB4.InitZero), (object)(null), "ezDataValueID", "ezDataValueID", Type.GetType("System.Int32"), (Int16)0, (Int16)1, 4), 
            new DB4Fld((Int16)12, (Int16)4, (Int16)0, new Init(DB4.InitZero), (object)(null), "tolIdentID", "tolIdentID", Type.GetType("System.Int32"), (Int16)0, (Int16)1, 4), 
            new DB4Fld((Int16)16, (Int16)8, (Int16)0, new Init(DB4.InitZero), (object)(null), "dateTime", "dateTime", Type.GetType("System.Int64"), (Int16)0, (Int16)1, 8), 
            new DB4Fld((Int16)24, (Int16)4, (Int16)0, new Init(DB4.InitConstInt32BE), (object)(0), "extraID2", "extraID2", Type.GetType("System.Int32"), (Int16)0, (Int16)1, 4), 
            new DB4Fld((Int16)28, (Int16)4, (Int16)0, new Init(DB4.InitConstInt32BE), (object)(0), "extraID3", "extraID3", Type.GetType("System.Int32"), (Int16)0, (Int16)1, 4), 
            new DB4Fld((Int16)32, (Int16)4, (Int16)0, new Init(DB4.InitConstInt32BE), (object)(0), "extraID4", "extraID4", Type.GetType("System.Int32"), (Int16)0, (Int16)1, 4), 
            new DB4Fld((Int16)36, (Int16)4, (Int16)0, new Init(DB4.InitConstInt32BE), (object)(0), "extraID5", "extraID5", Type.GetType("System.Int32"), (Int16)0, (Int16)1, 4), 
            new DB4Fld((Int16)40, (Int16)4, (Int16)0, new Init(DB4.InitConstInt32BE), (object)(0), "extraID6", "extraID6", Type.GetType("System.Int32"), (Int16)0, (Int16)1, 4), 
            new DB4Fld((Int16)44, (Int16)4, (Int16)0, new Init(DB4.InitZero), (object)(null), "userID", "userID", Type.GetType("System.Int32"), (Int16)0, (Int16)1, 4), 
            new DB4Fld((Int16)48, (Int16)8, (Int16)0, new Init(DB4.InitDouble), (object)(null), "defaultLowValue", "defaultLowValue", Type.GetType("System.Double"), (Int16)0, (Int16)1, 8), 
            new DB4Fld((Int16)56, (Int16)8, (Int16)0, new Init(DB4.InitDouble), (object)(null), "defaultHighValue", "defaultHighValue", Type.GetType("System.Double"), (Int16)0, (Int16)1, 8), 
            new DB4Fld((Int16)64, (Int16)4, (Int16)0, new Init(DB4.InitZero), (object)(null), "dispOrder", "dispOrder", Type.GetType("System.Int32"), (Int16)0, (Int16)1, 4), 
            new DB4Fld((Int16)68, (Int16)2, (Int16)0, new Init(DB4.InitZero), (object)(null), "version", "version", Type.GetType("System.Int16"), (Int16)0, (Int16)1, 2), 
            new DB4Fld((Int16)70, (Int16)2, (Int16)0, new Init(DB4.InitZero), (object)(null), "devicID", "devicID", Type.GetType("System.Int16"), (Int16)0, (Int16)1, 2), 
            new DB4Fld((Int16)72, (Int16)1, (Int16)0, new Init(DB4.InitZero), (object)(null), "calcType", "calcType", Type.GetType("System.Byte"), (Int16)0, (Int16)1, 1), 
            new DB4Fld((Int16)73, (Int16)1, (Int16)0, new Init(DB4.InitZero), (object)(null), "deletedFlag", "deletedFlag", Type.GetType("System.Byte"), (Int16)0, (Int16)1, 1)};

        /// <summary>
        /// Looks only at byte 7, the second of recType's two bytes at offsets 6 and 7. A stored
        /// recType of 75 written high byte first puts 0 at offset 6 and 75 at offset 7, so the
        /// record matches. Offset 6 is not compared. An array shorter than 8 bytes throws
        /// IndexOutOfRangeException here instead of returning false.
        /// </summary>
        public bool IsCorrectType(byte[] aRec)
        {
            if (aRec[7] == 75) return true;
            else return false;
        }

        /// <summary>
        /// Does nothing for this record type.
        /// </summary>
        public void PostRead()
        { }

        /// <summary>
        /// Assigns to every attribute-only DB4RF field. This is the one place in the class where
        /// those fields are referenced in code.
        /// </summary>
        private void _DB4Rec_DummyToPreventUnreferencedSymbols()
        { _locID.dummy = 0;
 _extraID1.dummy = 0;
 _recType.dummy = 0;
 _ezDataValueID.dummy = 0;
 _tolIdentID.dummy = 0;
 _dateTime.dummy = 0;
 _extraID2.dummy = 0;
 _extraID3.dummy = 0;
 _extraID4.dummy = 0;
 _extraID5.dummy = 0;
 _extraID6.dummy = 0;
 _userID.dummy = 0;
 _defaultLowValue.dummy = 0;
 _defaultHighValue.dummy = 0;
 _dispOrder.dummy = 0;
 _version.dummy = 0;
 _devicID.dummy = 0;
 _calcType.dummy = 0;
 _deletedFlag.dummy = 0; }

        /// <summary>
        /// Returns the constant stored in the field table (declared as 0), not the four bytes at
        /// offset 0. Reading it therefore needs no loaded record and never throws the null-record
        /// DB4Exception. There is no setter, and the ItemArray setter skips this position.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public Int32 locID { get { return (Int32)(_DB4Rec_Flds[_DB4Rec_locID_Index].oConstData); } }

        /// <summary>
        /// Fixed layout metadata for locID that mirrors its table entry: 4 bytes, one repetition,
        /// offset 0, constant, Int32. The remaining fields have matching groups of such properties.
        /// </summary>
        [DB4RecordToolGendProp]
        public int locID__Length { get { return 4; } }

        [DB4RecordToolGendProp]
        public int locID__Reps { get { return 1;} }

        [DB4RecordToolGendProp]
        public int locID__RecordOffset { get { return 0; } }

        [DB4RecordToolGendProp]
        public bool locID__IsConstant { get { return true; } }

        [DB4RecordToolGendProp]
        public System.Type locID__Type { get { return Type.GetType("System.Int32"); } }

        /// <summary>
        /// Constant 0 from the table, covering the 2 bytes at offset 4.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public Int16 extraID1 { get { return (Int16)(_DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData); } }

        [DB4RecordToolGendProp]
        public int extraID1__Length { get { return 2; } }

        [DB4RecordToolGendProp]
        public int extraID1__Reps { get { return 1;} }

        [DB4RecordToolGendProp]
        public int extraID1__RecordOffset { get { return 4; } }

        [DB4RecordToolGendProp]
        public bool extraID1__IsConstant { get { return true; } }

        [DB4RecordToolGendProp]
        public System.Type extraID1__Type { get { return Type.GetType("System.Int16"); } }

        /// <summary>
        /// Constant 75 from the table. This is the value IsCorrectType recognises through the low
        /// byte at offset 7.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public Int16 recType { get { return (Int16)(_DB4Rec_Flds[_DB4Rec_recType_Index].oConstData); } }

        [DB4RecordToolGendProp]
        public int recType__Length { get { return 2; } }

        [DB4RecordToolGendProp]
        public int recType__Reps { get { return 1;} }

        [DB4RecordToolGendProp]
        public int recType__RecordOffset { get { return 6; } }

        [DB4RecordToolGendProp]
        public bool recType__IsConstant { get { return true; } }

        [DB4RecordToolGendProp]
        public System.Type recType__Type { get { return Type.GetType("System.Int16"); } }

        /// <summary>
        /// Reading calls _DB4Rec_ChkNullGets and then reads a 4-byte integer at the table offset,
        /// 8, through the BE helper. Writing first calls _DB4Rec_ChkEmpty. That throws if the
        /// field's nDeletedVerN is nonzero and otherwise creates an empty record when none exists,
        /// then puts the value at the same offset. Key fields use the BE helpers, and getter and
        /// setter must use the same helper pair so that a write and a later read agree.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public Int32 ezDataValueID {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetIntBE( _DB4Rec_Flds[_DB4Rec_ezDataValueID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_ezDataValueID_Index].nDeletedVerN);
                DB4.PutIntBE( _DB4Rec_Flds[_DB4Rec_ezDataValueID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int ezDataValueID__Length { get { return 4; } }

        [DB4RecordToolGendProp]
        public int ezDataValueID__Reps { get { return 1;} }

        [DB4RecordToolGendProp]
        public int ezDataValueID__RecordOffset { get { return 8; } }

        [DB4RecordToolGendProp]
        public bool ezDataValueID__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public System.Type ezDataValueID__Type { get { return Type.GetType("System.Int32"); } }

        /// <summary>
        /// Same pattern as ezDataValueID, for the 4 bytes at offset 12.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public Int32 tolIdentID {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetIntBE( _DB4Rec_Flds[_DB4Rec_tolIdentID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_tolIdentID_Index].nDeletedVerN);
                DB4.PutIntBE( _DB4Rec_Flds[_DB4Rec_tolIdentID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int tolIdentID__Length { get { return 4; } }

        [DB4RecordToolGendProp]
        public int tolIdentID__Reps { get { return 1;} }

        [DB4RecordToolGendProp]
        public int tolIdentID__RecordOffset { get { return 12; } }

        [DB4RecordToolGendProp]
        public bool tolIdentID__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public System.Type tolIdentID__Type { get { return Type.GetType("System.Int32"); } }

        /// <summary>
        /// Eight bytes at offset 16, read and written as an Int64 through GetLongBE and PutLongBE.
        /// Nothing here converts it to or from DateTime, so callers get and supply the raw 64-bit
        /// number.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public Int64 dateTime {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetLongBE( _DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nDeletedVerN);
                DB4.PutLongBE( _DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int dateTime__Length { get { return 8; } }

        [DB4RecordToolGendProp]
        public int dateTime__Reps { get { return 1;} }

        [DB4RecordToolGendProp]
        public int dateTime__RecordOffset { get { return 16; } }

        [DB4RecordToolGendProp]
        public bool dateTime__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public System.Type dateTime__Type { get { return Type.GetType("System.Int64"); } }

        /// <summary>
        /// The constant fields extraID2 to extraID6 occupy offsets 24, 28, 32, 36 and 40, each 4
        /// bytes with value 0. They bring the key to its 44-byte length. Like locID, they are read
        /// from the table and have no setters.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public Int32 extraID2 { get { return (Int32)(_DB4Rec_Flds[_DB4Rec_extraID2_Index].oConstData); } }

        [DB4RecordToolGendProp]
        public int extraID2__Length { get { return 4; } }

        [DB4RecordToolGendProp]
        public int extraID2__Reps { get { return 1;} }

        [DB4RecordToolGendProp]
        public int extraID2__RecordOffset { get { return 24; } }

        [DB4RecordToolGendProp]
        public bool extraID2__IsConstant { get { return true; } }

        [DB4RecordToolGendProp]
        public System.Type extraID2__Type { get { return Type.GetType("System.Int32"); } }

        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public Int32 extraID3 { get { return (Int32)(_DB4Rec_Flds[_DB4Rec_extraID3_Index].oConstData); } }

        [DB4RecordToolGendProp]
        public int extraID3__Length { get { return 4; } }

        [DB4RecordToolGendProp]
        public int extraID3__Reps { get { return 1;} }

        [DB4RecordToolGendProp]
        public int extraID3__RecordOffset { get { return 28; } }

        [DB4RecordToolGendProp]
        public bool extraID3__IsConstant { get { return true; } }

        [DB4RecordToolGendProp]
        public System.Type extraID3__Type { get { return Type.GetType("System.Int32"); } }

        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public Int32 extraID4 { get { return (Int32)(_DB4Rec_Flds[_DB4Rec_extraID4_Index].oConstData); } }

        [DB4RecordToolGendProp]
        public int extraID4__Length { get { return 4; } }

        [DB4RecordToolGendProp]
        public int extraID4__Reps { get { return 1;} }

        [DB4RecordToolGendProp]
        public int extraID4__RecordOffset { get { return 32; } }

        [DB4RecordToolGendProp]
        public bool extraID4__IsConstant { get { return true; } }

        [DB4RecordToolGendProp]
        public System.Type extraID4__Type { get { return Type.GetType("System.Int32"); } }

        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public Int32 extraID5 { get { return (Int32)(_DB4Rec_Flds[_DB4Rec_extraID5_Index].oConstData); } }

        [DB4RecordToolGendProp]
        public int extraID5__Length { get { return 4; } }

        [DB4RecordToolGendProp]
        public int extraID5__Reps { get { return 1;} }

        [DB4RecordToolGendProp]
        public int extraID5__RecordOffset { get { return 36; } }

        [DB4RecordToolGendProp]
        public bool extraID5__IsConstant { get { return true; } }

        [DB4RecordToolGendProp]
        public System.Type extraID5__Type { get { return Type.GetType("System.Int32"); } }

        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public Int32 extraID6 { get { return (Int32)(_DB4Rec_Flds[_DB4Rec_extraID6_Index].oConstData); } }

        [DB4RecordToolGendProp]
        public int extraID6__Length { get { return 4; } }

        [DB4RecordToolGendProp]
        public int extraID6__Reps { get { return 1;} }

        [DB4RecordToolGendProp]
        public int extraID6__RecordOffset { get { return 40; } }

        [DB4RecordToolGendProp]
        public bool extraID6__IsConstant { get { return true; } }

        [DB4RecordToolGendProp]
        public System.Type extraID6__Type { get { return Type.GetType("System.Int32"); } }

        /// <summary>
        /// The first non-key field, starting right after the 44-byte key. Unlike the key fields it
        /// goes through the plain GetInt and PutInt helpers, not the BE ones. Null and
        /// deleted-field checks are the same as for ezDataValueID.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public Int32 userID {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt( _DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_userID_Index].nDeletedVerN);
                DB4.PutInt( _DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int userID__Length { get { return 4; } }

        [DB4RecordToolGendProp]
        public int userID__Reps { get { return 1;} }

        [DB4RecordToolGendProp]
        public int userID__RecordOffset { get { return 44; } }

        [DB4RecordToolGendProp]
        public bool userID__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public System.Type userID__Type { get { return Type.GetType("System.Int32"); } }

        /// <summary>
        /// An 8-byte double at offset 48. Nothing in this class checks it against defaultHighValue,
        /// so a low value above the high value is stored as given.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public Double defaultLowValue {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetDouble( _DB4Rec_Flds[_DB4Rec_defaultLowValue_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_defaultLowValue_Index].nDeletedVerN);
                DB4.PutDouble( _DB4Rec_Flds[_DB4Rec_defaultLowValue_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int defaultLowValue__Length { get { return 8; } }

        [DB4RecordToolGendProp]
        public int defaultLowValue__Reps { get { return 1;} }

        [DB4RecordToolGendProp]
        public int defaultLowValue__RecordOffset { get { return 48; } }

        [DB4RecordToolGendProp]
        public bool defaultLowValue__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public System.Type defaultLowValue__Type { get { return Type.GetType("System.Double"); } }

        /// <summary>
        /// An 8-byte double at offset 56, directly after defaultLowValue.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public Double defaultHighValue {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetDouble( _DB4Rec_Flds[_DB4Rec_defaultHighValue_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_defaultHighValue_Index].nDeletedVerN);
                DB4.PutDouble( _DB4Rec_Flds[_DB4Rec_defaultHighValue_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int defaultHighValue__Length { get { return 8; } }

        [DB4RecordToolGendProp]
        public int defaultHighValue__Reps { get { return 1;} }

        [DB4RecordToolGendProp]
        public int defaultHighValue__RecordOffset { get { return 56; } }

        [DB4RecordToolGendProp]
        public bool defaultHighValue__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public System.Type defaultHighValue__Type { get { return Type.GetType("System.Double"); } }

        /// <summary>
        /// Four bytes at offset 64 using the plain integer helpers.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public Int32 dispOrder {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt( _DB4Rec_Flds[_DB4Rec_dispOrder_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nDeletedVerN);
                DB4.PutInt( _DB4Rec_Flds[_DB4Rec_dispOrder_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int dispOrder__Length { get { return 4; } }

        [DB4RecordToolGendProp]
        public int dispOrder__Reps { get { return 1;} }

        [DB4RecordToolGendProp]
        public int dispOrder__RecordOffset { get { return 64; } }

        [DB4RecordToolGendProp]
        public bool dispOrder__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public System.Type dispOrder__Type { get { return Type.GetType("System.Int32"); } }

        /// <summary>
        /// A stored 2-byte field at offset 68. It is separate from RecVer, which reports the layout
        /// version set during loading, not this value.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public Int16 version {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort( _DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_version_Index].nDeletedVerN);
                DB4.PutShort( _DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int version__Length { get { return 2; } }

        [DB4RecordToolGendProp]
        public int version__Reps { get { return 1;} }

        [DB4RecordToolGendProp]
        public int version__RecordOffset { get { return 68; } }

        [DB4RecordToolGendProp]
        public bool version__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public System.Type version__Type { get { return Type.GetType("System.Int16"); } }

        /// <summary>
        /// Two bytes at offset 70 using the plain short helpers.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public Int16 devicID {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort( _DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_devicID_Index].nDeletedVerN);
                DB4.PutShort( _DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int devicID__Length { get { return 2; } }

        [DB4RecordToolGendProp]
        public int devicID__Reps { get { return 1;} }

        [DB4RecordToolGendProp]
        public int devicID__RecordOffset { get { return 70; } }

        [DB4RecordToolGendProp]
        public bool devicID__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public System.Type devicID__Type { get { return Type.GetType("System.Int16"); } }

        /// <summary>
        /// A single byte at offset 72. Any byte value is accepted; nothing here restricts it to
        /// particular codes.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public Byte calcType {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte( _DB4Rec_Flds[_DB4Rec_calcType_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_calcType_Index].nDeletedVerN);
                DB4.PutByte( _DB4Rec_Flds[_DB4Rec_calcType_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int calcType__Length { get { return 1; } }

        [DB4RecordToolGendProp]
        public int calcType__Reps { get { return 1;} }

        [DB4RecordToolGendProp]
        public int calcType__RecordOffset { get { return 72; } }

        [DB4RecordToolGendProp]
        public bool calcType__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public System.Type calcType__Type { get { return Type.GetType("System.Byte"); } }

        /// <summary>
        /// The last byte of the 74-byte layout, at offset 73. Setting it is an ordinary byte write,
        /// and nothing in this class skips or filters records by its value.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public Byte deletedFlag {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte( _DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nDeletedVerN);
                DB4.PutByte( _DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int deletedFlag__Length { get { return 1; } }

        [DB4RecordToolGendProp]
        public int deletedFlag__Reps { get { return 1;} }

        [DB4RecordToolGendProp]
        public int deletedFlag__RecordOffset { get { return 73; } }

        [DB4RecordToolGendProp]
        public bool deletedFlag__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public System.Type deletedFlag__Type { get { return Type.GetType("System.Byte"); } }

        /// <summary>
        /// Stores the caller's length first, because DB4.SetByteArray receives _DB4Rec_nRecLth by
        /// reference and may read or change it. The version and data-record fields are also passed
        /// by reference, and the field table is passed too. Afterwards RecVer and ByteArray reflect
        /// what that call set.
        /// </summary>
        [DB4RecordToolGend]
        public void SetByteArray(byte[] aRec, Int16 nRecLth){_DB4Rec_nRecLth = nRecLth; DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, (IDB4Record)this, _DB4Rec_Flds); }

        /// <summary>
        /// Same as SetByteArray, but also passes the preallocated stream, reader and writer. Those
        /// are non-null only after WorkBuffer has been read on this instance. Before that, this
        /// call passes three nulls.
        /// </summary>
        [DB4RecordToolGend]
        public void SetByteArrayNxt(byte[] aRec, Int16 nRecLth){_DB4Rec_nRecLth = nRecLth; DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, (IDB4Record)this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc); }

        /// <summary>
        /// The version DB4 recorded while loading the bytes. It stays 0 on a new or emptied
        /// instance unless a DB4 call sets it.
        /// </summary>
        [DB4RecordToolGend]
        public short RecVer{get { return _DB4Rec_nVerN; }}

        /// <summary>
        /// The current layout version constant, 1, as opposed to the loaded record's RecVer.
        /// </summary>
        [DB4RecordToolGend]
        public short RecDefVer{get { return _DB4Rec_nCurrVer; }}

        [DB4RecordToolGend]
        public short KeyLth{get { return _DB4Rec_nKeyLth; }}

        [DB4RecordToolGend]
        public bool Legacy{get { return _DB4Rec_bLegacy; }}

        /// <summary>
        /// Lazily allocates a buffer of DB4.RecordLth over the field table plus 50 extra bytes. For
        /// example, a 74-byte layout gives 124 bytes. It also creates the _prealloc stream, reader
        /// and writer over that same array. MemoryStream over a byte array writes straight into it
        /// and cannot grow past it, so writes through the _prealloc writer appear in the returned
        /// array. Later reads return the same array without reallocating.
        /// </summary>
        [DB4RecordToolGend]
        public byte[] WorkBuffer{get {
            if (_DB4Rec_baWorkBuffer == null) {
                _DB4Rec_baWorkBuffer = new Byte[DB4.RecordLth(_DB4Rec_Flds)+_DB4Rec_nExtraBytes];
                _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
                _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
                _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
            }
            return _DB4Rec_baWorkBuffer;}}

        /// <summary>
        /// Reports the length last stored by SetByteArray or set through DB4's by-reference calls.
        /// The byte array itself comes from DB4.GetByteArray with the current version 1 and the
        /// literal key length 44, which matches _DB4Rec_nKeyLth.
        /// </summary>
        [DB4RecordToolGend]
        public byte[] GetByteArray(out Int16 nRecLth){nRecLth = _DB4Rec_nRecLth; return DB4.GetByteArray((IDB4Record)this, _DB4Rec_nCurrVer, 44);}

        [DB4RecordToolGend]
        public void InitConstants(){ DB4.InitConstants((IDB4Record)this); }

        /// <summary>
        /// Passes the current data record and the 44-byte key length. The data record is null until
        /// a record is loaded, emptied, initialized or cloned from a loaded one.
        /// </summary>
        [DB4RecordToolGend]
        public byte[] RetrieveKey(){ return DB4.RetrieveKey(_DB4Rec_baDataRecord, 44, (IDB4Record)this); }

        /// <summary>
        /// Replaces the data record with the array DB4.SetEmpty returns and updates the main
        /// stream, reader, writer and length through their references. Any previous bytes are then
        /// no longer held by this instance.
        /// </summary>
        [DB4RecordToolGend]
        public void SetEmpty(){ _DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth); }

        /// <summary>
        /// Like SetEmpty, but also passes this object to DB4.Initialize. The result replaces the
        /// data record and the main stream trio in the same way.
        /// </summary>
        [DB4RecordToolGend]
        public void Initialize(){ _DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, (IDB4Record)this, ref _DB4Rec_nRecLth); }

        /// <summary>
        /// The record has no bit fields (_DB4Rec_nBitFlds is 0), so there is no case to handle.
        /// This method, ResetBitFldState and InitUnusedBitFlds do nothing.
        /// </summary>
        [DB4RecordToolGend]
        public void InitBitFldState(Int16 nIndex){ switch(nIndex) {} }

        [DB4RecordToolGend]
        public void ResetBitFldState(Int16 nIndex){ }

        /// <summary>
        /// Makes sure a data record and streams exist by calling SetEmpty when the main stream is
        /// null. It then asks DB4 to set up the 11 key fields through the main stream, reader and
        /// writer.
        /// </summary>
        [DB4RecordToolGend]
        public void InitKey(){ if (_DB4Rec_ms == null) SetEmpty(); DB4.InitKey(_DB4Rec_Flds, 11, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, (IDB4Record)this); }

        [DB4RecordToolGend]
        public void InitUnusedBitFlds() {}

        /// <summary>
        /// Returns the shared static table itself, not a copy, so a change made through it applies
        /// to every instance.
        /// </summary>
        [DB4RecordToolGend]
        public DB4Fld[] RecordFieldArray { get { return _DB4Rec_Flds; } }

        [DB4RecordToolGend]
        public short ExtraBytes { get { return _DB4Rec_nExtraBytes; } }

        /// <summary>
        /// Returns the fixed default length 74. It does not report the length of the currently
        /// loaded record, which GetByteArray gives.
        /// </summary>
        [DB4RecordToolGend]
        public short RecordLth { get { return _DB4Rec_nDefRecLth; } }

        [DB4RecordToolGend]
        public string RecordType { get { return _DB4Rec_strRecType; } }

        /// <summary>
        /// Raw access to the main stream trio and data record. Each is null until the record has
        /// bytes, and each is replaced whenever SetEmpty, Initialize or a load runs.
        /// </summary>
        [DB4RecordToolGend]
        public MemoryStream MemStream { get { return _DB4Rec_ms; } }

        [DB4RecordToolGend]
        public BinaryReader BReader { get { return _DB4Rec_br; } }

        [DB4RecordToolGend]
        public BinaryWriter BWriter { get { return _DB4Rec_bw; } }

        [DB4RecordToolGend]
        public byte[] ByteArray { get { return _DB4Rec_baDataRecord; } }

        [DB4RecordToolGend]
        public short CountKeyFields { get { return _DB4Rec_nKeyFlds; } }

        /// <summary>
        /// The getter boxes all 19 values in table order, so it throws the null-record DB4Exception
        /// if no record is loaded. The setter writes only the 11 mutable positions: 3, 4, 5 and 11
        /// to 18. Values at 0, 1, 2 and 6 to 10 are ignored. Each element must be boxed as the
        /// exact property type, so a boxed int at index 15 (an Int16 field) throws
        /// InvalidCastException. An array shorter than 19 elements throws IndexOutOfRangeException.
        /// The first assignment creates an empty record if none exists.
        /// </summary>
        [DB4RecordToolGend]
        public Object[] ItemArray{
            get{ return new Object[] { locID, extraID1, recType, ezDataValueID, tolIdentID, dateTime, extraID2, extraID3, extraID4, extraID5, extraID6, userID, defaultLowValue, defaultHighValue, dispOrder, version, devicID, calcType, deletedFlag }; }
            set{ ezDataValueID = (Int32)value[3]; tolIdentID = (Int32)value[4]; dateTime = (Int64)value[5]; userID = (Int32)value[11]; defaultLowValue = (Double)value[12]; defaultHighValue = (Double)value[13]; dispOrder = (Int32)value[14]; version = (Int16)value[15]; devicID = (Int16)value[16]; calcType = (Byte)value[17]; deletedFlag = (Byte)value[18]; }}

        /// <summary>
        /// Copies the version, the length and, when present, the data bytes. It then builds a new
        /// stream, reader and writer over the copy, so writes to the clone do not change the
        /// original. The work buffer and _prealloc objects are not carried over. If the source had
        /// no data record, the clone's main stream is null, so its getters throw until it is loaded
        /// or set.
        /// </summary>
        [DB4RecordToolGend]
        public object Clone()
        { sTolerance other_sTolerance = new sTolerance();
          other_sTolerance._DB4Rec_nVerN = _DB4Rec_nVerN;
          other_sTolerance._DB4Rec_nRecLth = _DB4Rec_nRecLth;
          if (_DB4Rec_baDataRecord != null)
          { other_sTolerance._DB4Rec_baDataRecord = (Byte[])_DB4Rec_baDataRecord.Clone();
            other_sTolerance._DB4Rec_ms = new MemoryStream(other_sTolerance._DB4Rec_baDataRecord);
            other_sTolerance._DB4Rec_br = new BinaryReader(other_sTolerance._DB4Rec_ms);
            other_sTolerance._DB4Rec_bw = new BinaryWriter(other_sTolerance._DB4Rec_ms); }
          return other_sTolerance; }

        /// <summary>
        /// Guard used by every mutable getter. A missing main stream means no record bytes exist
        /// yet, so reading throws DB4Exception with the GetNullRec message instead of returning a
        /// default.
        /// </summary>
        internal void _DB4Rec_ChkNullGets()
        { if (_DB4Rec_ms == null) { throw new DB4Exception(DB4.LookUpExpString("GetNullRec")); } }

        /// <summary>
        /// Guard used by every mutable setter. A field whose nDeletedVerN is nonzero rejects writes
        /// with the SetDelFld message. Otherwise, a missing record is created through SetEmpty, so
        /// setting a property on a new instance works without an explicit load.
        /// </summary>
        internal void _DB4Rec_ChkEmpty(Int16 nDeleted)
        { if (nDeleted != 0) { throw new DB4Exception(DB4.LookUpExpString("SetDelFld")); }
          if (_DB4Rec_ms == null) { SetEmpty(); } }
    }
}
