using System;
using System.IO;
using LANNOLOR.DB4CLR;


// Automatically-generated record class file for EzFeed.
//
// Generator: LANNOLOR.DB4CLR.Tools.RecEdit v15.5.5093.26368


namespace RENREVIO.EzFeed.EzRecs
{
    /// <summary>
    /// Legacy here must match _DB4Rec_bLegacy and the flag in the persisted record info below.
    /// </summary>
    [DB4RecordAttribute(Legacy = true)] // ADD AND CUT AS REQUIRED.

    public class sRtnMaxLdSize : IDB4Record, ICloneable
    {
        // Field Definitions For The Record Tool.

        [DB4RecFldAttribute((DB4RecFldType)9, ConstValue = 0, KeyFieldNumber = 1)]
        private DB4RF _locID;
        [DB4RecFldAttribute((DB4RecFldType)5, ConstValue = 0, KeyFieldNumber = 2)]
        private DB4RF _extraID1;
        private DB4RF _recType;
        [DB4RecFldAttribute((DB4RecFldType)9, KeyFieldNumber = 4)]
        private DB4RF _rtnID;
        [DB4RecFldAttribute((DB4RecFldType)9, KeyFieldNumber = 5)]
        private DB4RF _mixerID;
        [DB4RecFldAttribute((DB4RecFldType)13, KeyFieldNumber = 6)]
        private DB4RF _dateTime;
        [DB4RecFldAttribute((DB4RecFldType)9, ConstValue = 0, KeyFieldNumber = 7)]
        private DB4RF _extraID2;
        [DB4RecFldAttribute((DB4RecFldType)9, ConstValue = 0, KeyFieldNumber = 8)]
        private DB4RF _extraID3;
        [DB4RecFldAttribute((DB4RecFldType)9, ConstValue = 0, KeyFieldNumber = 9)]
        private DB4RF _extraID4;
        [DB4RecFldAttribute((DB4RecFldType)9, ConstValue = 0, KeyFieldNumber = 10)]
        private DB4RF _extraID5;
        [DB4RecFldAttribute((DB4RecFldType)9, ConstValue = 0, KeyFieldNumber = 11)]
        private DB4RF _extraID6;
        [DB4RecFldAttribute((DB4RecFldType)8)]
        private DB4RF _userID;
        [DB4RecFldAttribute((DB4RecFldType)18)]
        private DB4RF _dataValue;
        [DB4RecFldAttribute((DB4RecFldType)4)]
        private DB4RF _version;
        [DB4RecFldAttribute((DB4RecFldType)4)]
        private DB4RF _devicID;
        [DB4RecFldAttribute((DB4RecFldType)3)]
        private DB4RF _deletedFlag;

        // Constants For Expected Database.

        private const short _DB4Rec_nCurrVer = 1;
        /// <summary>
        /// The key covers every field from offset 0 up to offset 43: locID, extraID1, recType,
        /// rtnID, mixerID, dateTime and extraID2 to extraID6. userID begins at 44, right after the
        /// key. Changing a key field's size or order means this value must change with it.
        /// </summary>
        private const short _DB4Rec_nKeyLth = 44;
        /// <summary>
        /// These 11 key fields are the first 11 entries of the field array. InitKey initializes
        /// only those.
        /// </summary>
        private const short _DB4Rec_nKeyFlds = 11;
        /// <summary>
        /// This must equal the length of the field array and of ItemArray, which both hold 16
        /// entries.
        /// </summary>
        private const short _DB4Rec_nFlds = 16;
        private const short _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// These spare bytes are added only to the work buffer, never to the default record length.
        /// </summary>
        private const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// The last field, deletedFlag, sits at offset 60 and is 1 byte long, so the default record
        /// length is 61.
        /// </summary>
        private const short _DB4Rec_nDefRecLth = 61;
        /// <summary>
        /// This must match the type name in the persisted record info attribute.
        /// </summary>
        private const string _DB4Rec_strRecType = "sRtnMaxLdSize";
        private const bool _DB4Rec_bLegacy = true;

        // Memory Area For Record Data Buffer.
        private MemoryStream _DB4Rec_ms;
        private BinaryReader _DB4Rec_br;
        private BinaryWriter _DB4Rec_bw;
        private short _DB4Rec_nVerN;
        /// <summary>
        /// This buffer is the array behind _DB4Rec_ms, _DB4Rec_br and _DB4Rec_bw. Replacing it
        /// means replacing all three, as Clone and SetEmpty do.
        /// </summary>
        private byte[] _DB4Rec_baDataRecord; // DB4 DATA PACKAGE.
        private short _DB4Rec_nRecLth;

        // Memory Area For Work Buffer, Replaces _DB4Rec_baDataRecord When Required.

        private byte[] _DB4Rec_baWorkBuffer;
        /// <summary>
        /// These stay null until WorkBuffer is first read.
        /// </summary>
        private MemoryStream _DB4Rec_ms_prealloc;
        private BinaryReader _DB4Rec_br_prealloc;
        private BinaryWriter _DB4Rec_bw_prealloc;

        // Array Of Field Definitions.

        [DB4RecordPersistRecInfoAttribute((short)44, (short)1, (short)11, (short)50, "sRtnMaxLdSize", (short)16, true)]
        [DB4RecordPersistFldInfoAttribute((short)0, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", (DB4RecFldType)9, (object)0, "locID", "locID", "System.Int32", "locID", false, (short)1, false, false, (short)0, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)4, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", (DB4RecFldType)5, (object)0, "extraID1", "extraID1", "System.Int16", "extraID1", false, (short)2, false, false, (short)1, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)12, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)9, (object)typeof(DB4RecordNullPlaceHolder), "mixerID", "mixerID", "System.Int32", "mixerID", false, (short)5, false, false, (short)4, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)16, (short)8, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)13, (object)typeof(DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, (short)6, false, false, (short)5, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)24, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", (DB4RecFldType)9, (object)0, "extraID2", "extraID2", "System.Int32", "extraID2", false, (short)7, false, false, (short)6, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)28, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", (DB4RecFldType)9, (object)0, "extraID3", "extraID3", "System.Int32", "extraID3", false, (short)8, false, false, (short)7, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)32, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", (DB4RecFldType)9, (object)0, "extraID4", "extraID4", "System.Int32", "extraID4", false, (short)9, false, false, (short)8, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)36, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", (DB4RecFldType)9, (object)0, "extraID5", "extraID5", "System.Int32", "extraID5", false, (short)10, false, false, (short)9, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)40, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", (DB4RecFldType)9, (object)0, "extraID6", "extraID6", "System.Int32", "extraID6", false, (short)11, false, false, (short)10, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)44, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)8, (object)typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, (short)0, false, false, (short)11, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)48, (short)8, (short)0, "LANNOLOR.DB4CLR.DB4.InitDouble", (DB4RecFldType)18, (object)typeof(DB4RecordNullPlaceHolder), "dataValue", "dataValue", "System.Double", "dataValue", false, (short)0, false, false, (short)12, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)56, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)4, (object)typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, (short)0, false, false, (short)13, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)58, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)4, (object)typeof(DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, (short)0, false, false, (short)14, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)60, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)3, (object)typeof(DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, (short)0, false, false, (short)15, "", "", "", "", "", "", (short)1)]
        private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[]
        {
new DB4Fld(
     (short)0, // Offset of field in record.
     4, // Length of field in bytes.
     (short)0, // Number of bits is field.
     new Init(DB4.InitConstInt32BE),
     (object)0, // Constant definition - SET AS REQUIRED.
     "locID", // Name of field.
     "locID", // Programmer name of field.
     Type.GetType("System.Int32"), // Type of field.
     (short)0, // 0 for a normal field, repetition number for a deleted field.
     (short)1, // Reps array size for this field. >1 if array, 0 for bit field, 1 for a single value field.
     4 // Field size in bytes. POST VERSION ONLY.
     ),
new DB4Fld(
     (short)4, // Offset of field in record.
     2, // Length of field in bytes.
     (short)0, // Number of bits is field.
     new Init(DB4.InitConstInt16BE),
     (short)0, // Constant definition - SET AS REQUIRED.
     "extraID1", // Name of field.
     "extraID1", // Programmer name of field.
     Type.GetType("System.Int16"), // Type of field.
     (short)0, // 0 for a normal field, repetition number for a deleted field.
     (short)1, // Reps array size for this field. >1 if array, 0 for bit field, 1 for a single value field.
     2 // Field size in bytes. POST VERSION ONLY.
     ),
new DB4Fld(
     (short)6, // Offset of field in record.
     2, // Length of field in bytes.
     (short)0, // Number of bits is field.
     new Init(DB4.InitConstInt16BE),
     (short)0x0041, // Constant definition - SET AS REQUIRED.
     "recType", // Name of field.
     "recType", // Programmer name of field.
     Type.GetType("System.Int16"), // Type of field.
     (short)0, // 0 for a normal field, repetition number for a deleted field.
     (short)1, // Reps array size for this field. >1 if array, 0 for bit field, 1 for a single value field.
     2 // Field size in bytes. POST VERSION ONLY.
     ),
new DB4Fld(
     (short)8, // Offset of field in record.
     4, // Length of field in bytes.
     (short)0, // Number of bits is field.
     new Init(DB4.InitZero), // Function to initialize field.
     null,
     "rtnID", // Name of field.
     "rtnID", // Programmer name of field.
     Type.GetType("System.Int32"), // Type of field.
     (short)0, // 0 for a normal field, repetition number for a deleted field.
     (short)1, // Reps array size for this field. >1 if array, 0 for bit field, 1 for a single value field.
     4 // Field size in bytes. POST VERSION ONLY.
     ),
new DB4Fld(
     (short)12, // Offset of field in record.
     4, // Length of field in bytes.
     (short)0, // Number of bits is field.
     new Init(DB4.InitZero), // Function to initialize field.
     null,
     "mixerID", // Name of field.
     "mixerID", // Programmer name of field.
     Type.GetType("System.Int32"), // Type of field.
     (short)0, // 0 for a normal field, repetition number for a deleted field.
     (short)1, // Reps array size for this field. >1 if array, 0 for bit field, 1 for a single value field.
     4 // Field size in bytes. POST VERSION ONLY.
     ),
new DB4Fld(
     (short)16, // Offset of field in record.
     8, // Length of field in bytes.
     (short)0, // Number of bits is field.
     new Init(DB4.InitZero), // Function to initialize field.
     null,
     "dateTime", // Name of field.
     "dateTime", // Programmer name of field.
     Type.GetType("System.Int64"), // Type of field.
     (short)0, // 0 for a normal field, repetition number for a deleted field.
     (short)1, // Reps array size for this field. >1 if array, 0 for bit field, 1 for a single value field.
     8 // Field size in bytes. POST VERSION ONLY.
     ),
new DB4Fld(
     (short)24, // Offset of field in record.
     4, // Length of field in bytes.
     (short)0, // Number of bits is field.
     new Init(DB4.InitConstInt32BE),
     (object)0, // Constant definition - SET AS REQUIRED.
     "extraID2", // Name of field.
     "extraID2", // Programmer name of field.
     Type.GetType("System.Int32"), // Type of field.
     (short)0, // 0 for a normal field, repetition number for a deleted field.
     (short)1, // Reps array size for this field. >1 if array, 0 for bit field, 1 for a single value field.
     4 // Field size in bytes. POST VERSION ONLY.
     ),
new DB4Fld(
     (short)28, // Offset of field in record.
     4, // Length of field in bytes.
     (short)0, // Number of bits is field.
     new Init(DB4.InitConstInt32BE),
     (object)0, // Constant definition - SET AS REQUIRED.
     "extraID3", // Name of field.
     "extraID3", // Programmer name of field.
     Type.GetType("System.Int32"), // Type of field.
     (short)0, // 0 for a normal field, repetition number for a deleted field.
     (short)1, // Reps array size for this field. >1 if array, 0 for bit field, 1 for a single value field.
     4 // Field size in bytes. POST VERSION ONLY.
     ),
new DB4Fld(
     (short)32, // Offset of field in record.
     4, // Length of field in bytes.
     (short)0, // Number of bits is field.
     new Init(DB4.InitConstInt32BE),
     (object)0, // Constant definition - SET AS REQUIRED.
     "extraID4", // Name of field.
     "extraID4", // Programmer name of field.
     Type.GetType("System.Int32"), // Type of field.
     (short)0, // 0 for a normal field, repetition number for a deleted field.
     (short)1, // Reps array size for this field. >1 if array, 0 for bit field, 1 for a single value field.
     4 // Field size in bytes. POST VERSION ONLY.
     ),
new DB4Fld(
     (short)36, // Offset of field in record.
     4, // Length of field in bytes.
     (short)0, // Number of bits is field.
     new Init(DB4.InitConstInt32BE),
     (object)0, // Constant definition - SET AS REQUIRED.
     "extraID5", // Name of field.
     "extraID5", // Programmer name of field.
     Type.GetType("System.Int32"), // Type of field.
     (short)0, // 0 for a normal field, repetition number for a deleted field.
     (short)1, // Reps array size for this field. >1 if array, 0 for bit field, 1 for a single value field.
     4 // Field size in bytes. POST VERSION ONLY.
     ),
new DB4Fld(
     (short)40, // Offset of field in record.
     4, // Length of field in bytes.
     (short)0, // Number of bits is field.
     new Init(DB4.InitConstInt32BE),
     (object)0, // Constant definition - SET AS REQUIRED.
     "extraID6", // Name of field.
     "extraID6", // Programmer name of field.
     Type.GetType("System.Int32"), // Type of field.
     (short)0, // 0 for a normal field, repetition number for a deleted field.
     (short)1, // Reps array size for this field. >1 if array, 0 for bit field, 1 for a single value field.
     4 // Field size in bytes. POST VERSION ONLY.
     ),
new DB4Fld(
     (short)44, // Offset of field in record.
     4, // Length of field in bytes.
     (short)0, // Number of bits is field.
     new Init(DB4.InitZero), // Function to initialize field.
     null,
     "userID", // Name of field.
     "userID", // Programmer name of field.
     Type.GetType("System.Int32"), // Type of field.
     (short)0, // 0 for a normal field, repetition number for a deleted field.
     (short)1, // Reps array size for this field. >1 if array, 0 for bit field, 1 for a single value field.
     4 // Field size in bytes. POST VERSION ONLY.
     ),
new DB4Fld(
     (short)48, // Offset of field in record.
     8, // Length of field in bytes.
     (short)0, // Number of bits is field.
     new Init(DB4.InitDouble), // Function to initialize field.
     null,
     "dataValue", // Name of field.
     "dataValue", // Programmer name of field.
     Type.GetType("System.Double"), // Type of field.
     (short)0, // 0 for a normal field, repetition number for a deleted field.
     (short)1, // Reps array size for this field. >1 if array, 0 for bit field, 1 for a single value field.
     8 // Field size in bytes. POST VERSION ONLY.
     ),
new DB4Fld(
     (short)56, // Offset of field in record.
     2, // Length of field in bytes.
     (short)0, // Number of bits is field.
     new Init(DB4.InitZero), // Function to initialize field.
     null,
     "version", // Name of field.
     "version", // Programmer name of field.
     Type.GetType("System.Int16"), // Type of field.
     (short)0, // 0 for a normal field, repetition number for a deleted field.
     (short)1, // Reps array size for this field. >1 if array, 0 for bit field, 1 for a single value field.
     2 // Field size in bytes. POST VERSION ONLY.
     ),
new DB4Fld(
     (short)58, // Offset of field in record.
     2, // Length of field in bytes.
     (short)0, // Number of bits is field.
     new Init(DB4.InitZero), // Function to initialize field.
     null,
     "devicID", // Name of field.
     "devicID", // Programmer name of field.
     Type.GetType("System.Int16"), // Type of field.
     (short)0, // 0 for a normal field, repetition number for a deleted field.
     (short)1, // Reps array size for this field. >1 if array, 0 for bit field, 1 for a single value field.
     2 // Field size in bytes. POST VERSION ONLY.
     ),
new DB4Fld(
     (short)60, // Offset of field in record.
     1, // Length of field in bytes.
     (short)0, // Number of bits is field.
     new Init(DB4.InitZero), // Function to initialize field.
     null,
     "deletedFlag", // Name of field.
     "deletedFlag", // Programmer name of field.
     Type.GetType("System.Byte"), // Type of field.
     (short)0, // 0 for a normal field, repetition number for a deleted field.
     (short)1, // Reps array size for this field. >1 if array, 0 for bit field, 1 for a single value field.
     1 // Field size in bytes. POST VERSION ONLY.
     )
        };

        // Constants For New Versions.


        private const short _DB4Rec_locID_Index = 0;
        /// <summary>
        /// These indexes must follow the order of the field array. The properties and the ItemArray
        /// setter read offsets and constants through them.
        /// </summary>
        private const short _DB4Rec_extraID1_Index = 1;
        private const short _DB4Rec_recType_Index = 2;
        private const short _DB4Rec_rtnID_Index = 3;
        private const short _DB4Rec_mixerID_Index = 4;
        private const short _DB4Rec_dateTime_Index = 5;
        private const short _DB4Rec_extraID2_Index = 6;
        private const short _DB4Rec_extraID3_Index = 7;
        private const short _DB4Rec_extraID4_Index = 8;
        private const short _DB4Rec_extraID5_Index = 9;
        private const short _DB4Rec_extraID6_Index = 10;
        private const short _DB4Rec_userID_Index = 11;
        private const short _DB4Rec_dataValue_Index = 12;
        private const short _DB4Rec_version_Index = 13;
        private const short _DB4Rec_devicID_Index = 14;
        private const short _DB4Rec_deletedFlag_Index = 15;
        #region Custom Code

        public Boolean IsCorrectType(byte[] aRec)
        {
            // Byte 7 is the low byte of recType, a two-byte big-endian field at offset 6 whose
            // constant is 0x0041 (65), so this test matches the constant recType. A null aRec
            // throws, and so does an array shorter than 8 bytes.
            if (aRec[7] == 65) { return true; }

            return false;
        }
        #endregion

        #region IDB4Record Members

        /// <summary>
        /// Nothing needs to be rebuilt after a read, because every field is read from the buffer
        /// when accessed.
        /// </summary>
        public void PostRead()
        {
        }

        #endregion

        // Field Properties For Expected Database.

        [DB4RecordToolGendProp]
        public Int32 locID__Length { get { return 4; } }

        [DB4RecordToolGendProp]
        public Int32 locID__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public Int32 locID__RecordOffset { get { return 0; } }

        [DB4RecordToolGendProp]
        public bool locID__IsConstant { get { return true; } }

        [DB4RecordToolGendProp]
        public Type locID__Type { get { return System.Type.GetType("System.Int32"); } }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public Int32 locID { get { return (Int32)_DB4Rec_Flds[_DB4Rec_locID_Index].oConstData; } }

        [DB4RecordToolGendProp]
        public Int32 extraID1__Length { get { return 2; } }

        [DB4RecordToolGendProp]
        public Int32 extraID1__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public Int32 extraID1__RecordOffset { get { return 4; } }

        [DB4RecordToolGendProp]
        public bool extraID1__IsConstant { get { return true; } }

        [DB4RecordToolGendProp]
        public Type extraID1__Type { get { return System.Type.GetType("System.Int16"); } }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public Int16 extraID1 { get { return (Int16)_DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData; } }

        [DB4RecordToolGendProp]
        public Int32 recType__Length { get { return 2; } }

        [DB4RecordToolGendProp]
        public Int32 recType__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public Int32 recType__RecordOffset { get { return 6; } }

        [DB4RecordToolGendProp]
        public bool recType__IsConstant { get { return true; } }

        [DB4RecordToolGendProp]
        public Type recType__Type { get { return System.Type.GetType("System.Int16"); } }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public Int16 recType { get { return (Int16)_DB4Rec_Flds[_DB4Rec_recType_Index].oConstData; } }

        [DB4RecordToolGendProp]
        public Int32 rtnID__Length { get { return 4; } }

        [DB4RecordToolGendProp]
        public Int32 rtnID__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public Int32 rtnID__RecordOffset { get { return 8; } }

        [DB4RecordToolGendProp]
        public bool rtnID__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type rtnID__Type { get { return System.Type.GetType("System.Int32"); } }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public Int32 rtnID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // The key fields are stored big-endian, which keeps the byte order of the key
                // consistent with the numeric order of the value.
                return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_rtnID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // A set on a record with no buffer allocates an empty one first, so a set can come
                // before any read.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_rtnID_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_rtnID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public Int32 mixerID__Length { get { return 4; } }

        [DB4RecordToolGendProp]
        public Int32 mixerID__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public Int32 mixerID__RecordOffset { get { return 12; } }

        [DB4RecordToolGendProp]
        public bool mixerID__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type mixerID__Type { get { return System.Type.GetType("System.Int32"); } }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public Int32 mixerID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_mixerID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_mixerID_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_mixerID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public Int32 dateTime__Length { get { return 8; } }

        [DB4RecordToolGendProp]
        public Int32 dateTime__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public Int32 dateTime__RecordOffset { get { return 16; } }

        [DB4RecordToolGendProp]
        public bool dateTime__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type dateTime__Type { get { return System.Type.GetType("System.Int64"); } }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public Int64 dateTime
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // dateTime is an 8-byte big-endian value at offset 16, inside the key.
                return DB4.GetLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nDeletedVerN);
                DB4.PutLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public Int32 extraID2__Length { get { return 4; } }

        [DB4RecordToolGendProp]
        public Int32 extraID2__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public Int32 extraID2__RecordOffset { get { return 24; } }

        [DB4RecordToolGendProp]
        public bool extraID2__IsConstant { get { return true; } }

        [DB4RecordToolGendProp]
        public Type extraID2__Type { get { return System.Type.GetType("System.Int32"); } }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public Int32 extraID2 { get { return (Int32)_DB4Rec_Flds[_DB4Rec_extraID2_Index].oConstData; } }

        [DB4RecordToolGendProp]
        public Int32 extraID3__Length { get { return 4; } }

        [DB4RecordToolGendProp]
        public Int32 extraID3__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public Int32 extraID3__RecordOffset { get { return 28; } }

        [DB4RecordToolGendProp]
        public bool extraID3__IsConstant { get { return true; } }

        [DB4RecordToolGendProp]
        public Type extraID3__Type { get { return System.Type.GetType("System.Int32"); } }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public Int32 extraID3 { get { return (Int32)_DB4Rec_Flds[_DB4Rec_extraID3_Index].oConstData; } }

        [DB4RecordToolGendProp]
        public Int32 extraID4__Length { get { return 4; } }

        [DB4RecordToolGendProp]
        public Int32 extraID4__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public Int32 extraID4__RecordOffset { get { return 32; } }

        [DB4RecordToolGendProp]
        public bool extraID4__IsConstant { get { return true; } }

        [DB4RecordToolGendProp]
        public Type extraID4__Type { get { return System.Type.GetType("System.Int32"); } }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public Int32 extraID4 { get { return (Int32)_DB4Rec_Flds[_DB4Rec_extraID4_Index].oConstData; } }

        [DB4RecordToolGendProp]
        public Int32 extraID5__Length { get { return 4; } }

        [DB4RecordToolGendProp]
        public Int32 extraID5__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public Int32 extraID5__RecordOffset { get { return 36; } }

        [DB4RecordToolGendProp]
        public bool extraID5__IsConstant { get { return true; } }

        [DB4RecordToolGendProp]
        public Type extraID5__Type { get { return System.Type.GetType("System.Int32"); } }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public Int32 extraID5 { get { return (Int32)_DB4Rec_Flds[_DB4Rec_extraID5_Index].oConstData; } }

        [DB4RecordToolGendProp]
        public Int32 extraID6__Length { get { return 4; } }

        [DB4RecordToolGendProp]
        public Int32 extraID6__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public Int32 extraID6__RecordOffset { get { return 40; } }

        [DB4RecordToolGendProp]
        public bool extraID6__IsConstant { get { return true; } }

        [DB4RecordToolGendProp]
        public Type extraID6__Type { get { return System.Type.GetType("System.Int32"); } }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public Int32 extraID6 { get { return (Int32)_DB4Rec_Flds[_DB4Rec_extraID6_Index].oConstData; } }

        [DB4RecordToolGendProp]
        public Int32 userID__Length { get { return 4; } }

        [DB4RecordToolGendProp]
        public Int32 userID__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public Int32 userID__RecordOffset { get { return 44; } }

        [DB4RecordToolGendProp]
        public bool userID__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type userID__Type { get { return System.Type.GetType("System.Int32"); } }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public Int32 userID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // userID is read with GetInt, while the key fields use the big-endian accessors.
                // The byte order in this field therefore follows the accessor, not the key fields.
                // Keep the getter and the setter on the same pair.
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_userID_Index].nDeletedVerN);
                // This must stay paired with the GetInt used by the getter, or a value will not
                // read back the same as it was written.
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public Int32 dataValue__Length { get { return 8; } }

        [DB4RecordToolGendProp]
        public Int32 dataValue__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public Int32 dataValue__RecordOffset { get { return 48; } }

        [DB4RecordToolGendProp]
        public bool dataValue__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type dataValue__Type { get { return System.Type.GetType("System.Double"); } }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public double dataValue
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // dataValue is 8 bytes at offset 48 and sits outside the key.
                return DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_dataValue_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dataValue_Index].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_dataValue_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public Int32 version__Length { get { return 2; } }

        [DB4RecordToolGendProp]
        public Int32 version__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public Int32 version__RecordOffset { get { return 56; } }

        [DB4RecordToolGendProp]
        public bool version__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type version__Type { get { return System.Type.GetType("System.Int16"); } }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public Int16 version
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_version_Index].nDeletedVerN);
                // This writes the record's own version field, not the layout version returned by
                // RecVer.
                DB4.PutShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public Int32 devicID__Length { get { return 2; } }

        [DB4RecordToolGendProp]
        public Int32 devicID__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public Int32 devicID__RecordOffset { get { return 58; } }

        [DB4RecordToolGendProp]
        public bool devicID__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type devicID__Type { get { return System.Type.GetType("System.Int16"); } }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public Int16 devicID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_devicID_Index].nDeletedVerN);
                // Fields outside the key are stored with the same short accessor as version.
                DB4.PutShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public Int32 deletedFlag__Length { get { return 1; } }

        [DB4RecordToolGendProp]
        public Int32 deletedFlag__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public Int32 deletedFlag__RecordOffset { get { return 60; } }

        [DB4RecordToolGendProp]
        public bool deletedFlag__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type deletedFlag__Type { get { return System.Type.GetType("System.Byte"); } }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public Byte deletedFlag
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nDeletedVerN);
                // A nonzero value marks the record as deleted by flag. This is separate from the
                // deleted-field version checked on set.
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }



        // EXPECTED DATABASE TEMPLATE METHODS and PROPERTIES



        private void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
            // These writes exist only to reference each field marker. This method is never called.
            _locID.dummy = 0;
            _extraID1.dummy = 0;
            _recType.dummy = 0;
            _rtnID.dummy = 0;
            _mixerID.dummy = 0;
            _dateTime.dummy = 0;
            _extraID2.dummy = 0;
            _extraID3.dummy = 0;
            _extraID4.dummy = 0;
            _extraID5.dummy = 0;
            _extraID6.dummy = 0;
            _userID.dummy = 0;
            _dataValue.dummy = 0;
            _version.dummy = 0;
            _devicID.dummy = 0;
            _deletedFlag.dummy = 0;
        }

        // Template IDB4Record members to be generated.

        [DB4RecordToolGendAttribute]
        public void SetByteArray(byte[] aRec, short nRecLth)
        {
            // The length is stored before the call because it is passed by ref, and
            // DB4.SetByteArray may change it.
            _DB4Rec_nRecLth = nRecLth;
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth,
             ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN,
             _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
        }

        [DB4RecordToolGendAttribute]
        public void SetByteArrayNxt(byte[] aRec, short nRecLth)
        {
            // The length is stored first for the same reason as in SetByteArray: it is passed by
            // ref and may be changed.
            _DB4Rec_nRecLth = nRecLth;
            // This overload passes the preallocated work-buffer streams, which stay null until
            // WorkBuffer has been read at least once. Read WorkBuffer before calling this to get
            // the preallocated path.
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth,
             ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN,
             _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds,
             _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
        }

        [DB4RecordToolGendAttribute]
        public short RecVer
        {
            // This is the version read from the last record buffer set. It is zero until a buffer
            // has been set.
            get { return _DB4Rec_nVerN; }
        }

        [DB4RecordToolGendAttribute]
        public short RecDefVer
        {
            // This is the layout version this class was built for, which is always 1.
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

        [DB4RecordToolGendAttribute]
        public byte[] WorkBuffer
        {
            get
            {
                if (_DB4Rec_baWorkBuffer == null)
                {
                    // The work buffer is the field layout length plus 50 spare bytes. If the
                    // layout sums to the 61 bytes declared below, that is 111 bytes. It is built
                    // only on first use, and its streams are created with it.
                    _DB4Rec_baWorkBuffer = new byte[(int)DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
                    _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
                    _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
                    _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
                }
                return _DB4Rec_baWorkBuffer;
            }
        }

        [DB4RecordToolGendAttribute]
        public byte[] GetByteArray(out short nRecLth)
        {
            nRecLth = _DB4Rec_nRecLth;
            // The bytes are built by DB4.GetByteArray and not returned straight from the internal
            // buffer. nRecLth is the length stored by the last set, SetEmpty or Initialize.
            return (DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth));
        }

        [DB4RecordToolGendAttribute]
        public void InitConstants()
        {
            // Excludes deleted fields.

            DB4.InitConstants(this);
        }

        [DB4RecordToolGendAttribute]
        public byte[] RetrieveKey()
        { return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this); }

        [DB4RecordToolGendAttribute]
        public void SetEmpty()
        { _DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth); }

        [DB4RecordToolGendAttribute]
        public void Initialize()
        {
            // Initialize runs each field's init function, which writes the constant key fields and
            // zeroes or sets the others.
            _DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth); // Call intialize functions.
        }

        /// <summary>
        /// There are no bit fields (_DB4Rec_nBitFlds is 0), so this has nothing to do.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitBitFldState(short nIndex)
        {
        }

        /// <summary>
        /// There are no bit fields, so this has nothing to do.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void ResetBitFldState(short nIndex)
        {
        }

        [DB4RecordToolGendAttribute]
        public void InitKey()
        {
            // Initialize only key fields. Non-key fields essential to record doNOT require initialization,
            // because they will be initialized later, when the database is extended.

            if (_DB4Rec_ms == null) { SetEmpty(); } // To save memory, allocate space only as necessary.
            // Only the first 11 fields, the key, are written here.
            DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
        }

        /// <summary>
        /// There are no bit fields, so this has nothing to do.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitUnusedBitFlds()
        {
        }

        [DB4RecordToolGendAttribute]
        public DB4Fld[] RecordFieldArray { get { return (_DB4Rec_Flds); } }

        [DB4RecordToolGendAttribute]
        public short ExtraBytes { get { return (_DB4Rec_nExtraBytes); } }

        [DB4RecordToolGendAttribute]
        public short RecordLth { get { return (_DB4Rec_nDefRecLth); } }

        [DB4RecordToolGendAttribute]
        public string RecordType { get { return (_DB4Rec_strRecType); } }

        [DB4RecordToolGendAttribute]
        public MemoryStream MemStream
        {
            // This is null until a buffer is set or allocated.
            get { return (_DB4Rec_ms); }
        }

        [DB4RecordToolGendAttribute]
        public BinaryReader BReader
        {
            get { return (_DB4Rec_br); }
        }

        [DB4RecordToolGendAttribute]
        public BinaryWriter BWriter
        {
            get { return (_DB4Rec_bw); }
        }

        [DB4RecordToolGendAttribute]
        public byte[] ByteArray
        {
            // This is the live buffer, not a copy, so writes through it change the record.
            get { return (_DB4Rec_baDataRecord); }
        }

        // Minor Static Properties.

        [DB4RecordToolGendAttribute]
        public short CountKeyFields
        {
            get { return (_DB4Rec_nKeyFlds); }
        }

        // Field Data Access.

        [DB4RecordToolGendAttribute]
        public object[] ItemArray
        {
            get
            {
                // Entries follow the field array order, so position i matches index constant i.
                // Reading any non-constant field throws if no record buffer has been set.
                return new object[] {
                    locID,
                    extraID1,
                    recType,
                    rtnID,
                    mixerID,
                    dateTime,
                    extraID2,
                    extraID3,
                    extraID4,
                    extraID5,
                    extraID6,
                    userID,
                    dataValue,
                    version,
                    devicID,
                    deletedFlag
                };
            }
            set
            {
                // Only the fields that can be written are assigned here. Constant key fields and
                // any extra entries are ignored. The array needs at least 16 entries, or indexing
                // throws. Each element must be boxed as the exact type it is cast to: an Int32
                // boxed where Int16 is expected throws InvalidCastException.
                rtnID = (Int32)value[_DB4Rec_rtnID_Index];
                mixerID = (Int32)value[_DB4Rec_mixerID_Index];
                dateTime = (Int64)value[_DB4Rec_dateTime_Index];
                userID = (Int32)value[_DB4Rec_userID_Index];
                dataValue = (double)value[_DB4Rec_dataValue_Index];
                version = (Int16)value[_DB4Rec_version_Index];
                devicID = (Int16)value[_DB4Rec_devicID_Index];
                deletedFlag = (Byte)value[_DB4Rec_deletedFlag_Index];
            }
        }

        // Special Methods.

        [DB4RecordToolGendAttribute]
        public Object Clone()
        {
            sRtnMaxLdSize ccc = new sRtnMaxLdSize();
            // The version and length are copied before the buffer so the clone reports the same
            // layout as the source.
            ccc._DB4Rec_nVerN = _DB4Rec_nVerN;
            ccc._DB4Rec_nRecLth = _DB4Rec_nRecLth;
            // When this record has no buffer, the clone also has none. Its getters then throw
            // until a buffer is set or a setter allocates one.
            if (_DB4Rec_baDataRecord != null)
            {
                // The clone gets its own copy of the bytes and its own streams, so writes to the
                // clone never touch this record. The work buffer and its preallocated streams are
                // not copied. The clone builds them again on first use.
                ccc._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
                ccc._DB4Rec_ms = new MemoryStream(ccc._DB4Rec_baDataRecord);
                ccc._DB4Rec_br = new BinaryReader(ccc._DB4Rec_ms);
                ccc._DB4Rec_bw = new BinaryWriter(ccc._DB4Rec_ms);
            }
            return (ccc);
        }

        // Validation Methods.

        internal void _DB4Rec_ChkNullGets()
        {
            // Every non-constant getter goes through this check, so reading before SetByteArray,
            // SetEmpty, Initialize or any setter throws a DB4Exception.
            if (_DB4Rec_ms == null) { throw (new DB4Exception(DB4.LookUpExpString("GetNullRec"))); }
        }

        internal void _DB4Rec_ChkEmpty(short nDeleted)
        {
            // A field that is marked deleted can never be set. This check runs before allocation,
            // so a rejected set leaves an unallocated record unallocated.
            if (nDeleted != 0) { throw (new DB4Exception(DB4.LookUpExpString("SetDelFld"))); }
            // Setters allocate an empty record on demand, but getters do not; _DB4Rec_ChkNullGets
            // throws instead.
            if (_DB4Rec_ms == null) { SetEmpty(); }
        }
    }
}
