///
/// sDevice class - holds record fields in sDevice.
///

using System;
using System.IO;
using System.Data;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
    /// <summary>
    /// Legacy = true here agrees with the Legacy property and the _DB4Rec_bLegacy constant further
    /// down, which both also say true. The record-info attribute on the field table passes true in
    /// its last argument as well, so all four places should be changed together if the flag
    /// changes.
    /// </summary>
    [DB4RecordAttribute(Legacy = true)]
    public class sDevice : IDB4Record, ICloneable
    {
        /// <summary>
        /// The eleven fields carrying a KeyFieldNumber use big-endian types and sit back to back
        /// from offset 0: 4+2+2+4+4+8+4+4+4+4+4 = 44 bytes, which is the value of KeyLth and
        /// _DB4Rec_nKeyLth. These DB4RF fields hold no record data themselves; every value is read
        /// from or written to the byte stream by the properties further down.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = (short)1)]
        private DB4RF _locID;
        /// <summary>
        /// ConstValue 0 makes extraID1 a fixed key part. Its table entry uses InitConstInt16BE with
        /// a boxed short 0, and its property has a getter only, returning that constant.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Int16BE, ConstValue = 0, KeyFieldNumber = (short)2)]
        private DB4RF _extraID1;
        /// <summary>
        /// The constant 62 for recType is the same number IsCorrectType tests. This Int16BE
        /// occupies offsets 6 and 7 with the high byte first, so byte 7 holds its low-order byte.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Int16BE, ConstValue = 62, KeyFieldNumber = (short)3)]
        private DB4RF _recType;
        /// <summary>
        /// deviceID has no ConstValue. It is therefore one of only two key parts a caller can set,
        /// dateTime being the other, and both go through the big-endian get and put helpers.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber = (short)4)]
        private DB4RF _deviceID;
        [DB4RecFldAttribute(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = (short)5)]
        private DB4RF _extraID2;
        /// <summary>
        /// dateTime is the only 8-byte field and spans offsets 16 to 23. Its Int64BE type is why
        /// its property calls GetLongBE and PutLongBE.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Int64BE, KeyFieldNumber = (short)6)]
        private DB4RF _dateTime;
        [DB4RecFldAttribute(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = (short)7)]
        private DB4RF _extraID3;
        [DB4RecFldAttribute(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = (short)8)]
        private DB4RF _extraID4;
        [DB4RecFldAttribute(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = (short)9)]
        private DB4RF _extraID5;
        [DB4RecFldAttribute(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = (short)10)]
        private DB4RF _extraID6;
        [DB4RecFldAttribute(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = (short)11)]
        private DB4RF _extraID7;
        /// <summary>
        /// From userID on, no field has a KeyFieldNumber, and the integer types drop the BE suffix.
        /// These fields lie after the 44-byte key, and their properties call GetInt/PutInt and
        /// GetShort/PutShort rather than the big-endian helpers.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Int32)]
        private DB4RF _userID;
        [DB4RecFldAttribute(DB4RecFldType.Int32)]
        private DB4RF _dispOrder;
        [DB4RecFldAttribute(DB4RecFldType.Int16)]
        private DB4RF _version;
        [DB4RecFldAttribute(DB4RecFldType.Int16)]
        private DB4RF _devicID;
        /// <summary>
        /// name and name2 are 25-byte string slots at offsets 56 and 81, since 56+25=81. They are
        /// read and written with the ASCIIZ helpers, bounded by that 25-byte length from the table.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.String, Length = (short)25)]
        private DB4RF _name;
        [DB4RecFldAttribute(DB4RecFldType.String, Length = (short)25)]
        private DB4RF _name2;
        /// <summary>
        /// The five single-byte fields follow name2 at offsets 106 through 110. The last one ends
        /// at byte 111, which is _DB4Rec_nDefRecLth.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Byte)]
        private DB4RF _autoSync;
        [DB4RecFldAttribute(DB4RecFldType.Byte)]
        private DB4RF _reloadDevice;
        [DB4RecFldAttribute(DB4RecFldType.Byte)]
        private DB4RF _deletedFlag;
        [DB4RecFldAttribute(DB4RecFldType.Byte)]
        private DB4RF _type;
        [DB4RecFldAttribute(DB4RecFldType.Byte)]
        private DB4RF _capStyle;

        /// <summary>
        /// The record-info attribute repeats the class constants: key length 44, version 1, 11 key
        /// fields, 50 extra bytes, the type name, 22 fields and the legacy flag. Each field
        /// attribute gives offset, length, init routine, type, constant, names, key number and an
        /// ordinal 0 to 21 matching the position in _DB4Rec_Flds. At run time the properties and
        /// DB4 helpers read the array, so an offset or length edit must be made alike in the
        /// attribute, the array entry and the __RecordOffset or __Length property.
        /// </summary>
        [DB4RecordPersistRecInfoAttribute(
            (short)44,
            (short)1,
            (short)11,
            (short)50,
            "sDevice",
            (short)22,
            true)]
        [DB4RecordPersistFldInfoAttribute(
            (short)0,
            (short)4,
            (short)0,
            "LANNOLOR.DB4CLR.DB4.InitConstInt32BE",
            DB4RecFldType.Int32BE,
            0,
            "locID",
            "locID",
            "System.Int32",
            "locID",
            false,
            (short)1,
            false,
            false,
            (short)0,
            "",
            "",
            "",
            "",
            "",
            "",
            (short)1)]
        [DB4RecordPersistFldInfoAttribute(
            (short)4,
            (short)2,
            (short)0,
            "LANNOLOR.DB4CLR.DB4.InitConstInt16BE",
            DB4RecFldType.Int16BE,
            0,
            "extraID1",
            "extraID1",
            "System.Int16",
            "extraID1",
            false,
            (short)2,
            false,
            false,
            (short)1,
            "",
            "",
            "",
            "",
            "",
            "",
            (short)1)]
        [DB4RecordPersistFldInfoAttribute(
            (short)6,
            (short)2,
            (short)0,
            "LANNOLOR.DB4CLR.DB4.InitConstInt16BE",
            DB4RecFldType.Int16BE,
            62,
            "recType",
            "recType",
            "System.Int16",
            "recType",
            false,
            (short)3,
            false,
            false,
            (short)2,
            "",
            "",
            "",
            "",
            "",
            "",
            (short)1)]
        [DB4RecordPersistFldInfoAttribute(
            (short)8,
            (short)4,
            (short)0,
            "LANNOLOR.DB4CLR.DB4.InitZero",
            DB4RecFldType.Int32BE,
            typeof(DB4RecordNullPlaceHolder),
            "deviceID",
            "deviceID",
            "System.Int32",
            "deviceID",
            false,
            (short)4,
            false,
            false,
            (short)3,
            "",
            "",
            "",
            "",
            "",
            "",
            (short)1)]
        [DB4RecordPersistFldInfoAttribute(
            (short)12,
            (short)4,
            (short)0,
            "LANNOLOR.DB4CLR.DB4.InitConstInt32BE",
            DB4RecFldType.Int32BE,
            0,
            "extraID2",
            "extraID2",
            "System.Int32",
            "extraID2",
            false,
            (short)5,
            false,
            false,
            (short)4,
            "",
            "",
            "",
            "",
            "",
            "",
            (short)1)]
        [DB4RecordPersistFldInfoAttribute(
            (short)16,
            (short)8,
            (short)0,
            "LANNOLOR.DB4CLR.DB4.InitZero",
            DB4RecFldType.Int64BE,
            typeof(DB4RecordNullPlaceHolder),
            "dateTime",
            "dateTime",
            "System.Int64",
            "dateTime",
            false,
            (short)6,
            false,
            false,
            (short)5,
            "",
            "",
            "",
            "",
            "",
            "",
            (short)1)]
        [DB4RecordPersistFldInfoAttribute(
            (short)24,
            (short)4,
            (short)0,
            "LANNOLOR.DB4CLR.DB4.InitConstInt32BE",
            DB4RecFldType.Int32BE,
            0,
            "extraID3",
            "extraID3",
            "System.Int32",
            "extraID3",
            false,
            (short)7,
            false,
            false,
            (short)6,
            "",
            "",
            "",
            "",
            "",
            "",
            (short)1)]
        [DB4RecordPersistFldInfoAttribute(
            (short)28,
            (short)4,
            (short)0,
            "LANNOLOR.DB4CLR.DB4.InitConstInt32BE",
            DB4RecFldType.Int32BE,
            0,
            "extraID4",
            "extraID4",
            "System.Int32",
            "extraID4",
            false,
            (short)8,
            false,
            false,
            (short)7,
            "",
            "",
            "",
            "",
            "",
            "",
            (short)1)]
        [DB4RecordPersistFldInfoAttribute(
            (short)32,
            (short)4,
            (short)0,
            "LANNOLOR.DB4CLR.DB4.InitConstInt32BE",
            DB4RecFldType.Int32BE,
            0,
            "extraID5",
            "extraID5",
            "System.Int32",
            "extraID5",
            false,
            (short)9,
            false,
            false,
            (short)8,
            "",
            "",
            "",
            "",
            "",
            "",
            (short)1)]
        [DB4RecordPersistFldInfoAttribute(
            (short)36,
            (short)4,
            (short)0,
            "LANNOLOR.DB4CLR.DB4.InitConstInt32BE",
            DB4RecFldType.Int32BE,
            0,
            "extraID6",
            "extraID6",
            "System.Int32",
            "extraID6",
            false,
            (short)10,
            false,
            false,
            (short)9,
            "",
            "",
            "",
            "",
            "",
            "",
            (short)1)]
        [DB4RecordPersistFldInfoAttribute(
            (short)40,
            (short)4,
            (short)0,
            "LANNOLOR.DB4CLR.DB4.InitConstInt32BE",
            DB4RecFldType.Int32BE,
            0,
            "extraID7",
            "extraID7",
            "System.Int32",
            "extraID7",
            false,
            (short)11,
            false,
            false,
            (short)10,
            "",
            "",
            "",
            "",
            "",
            "",
            (short)1)]
        [DB4RecordPersistFldInfoAttribute(
            (short)44,
            (short)4,
            (short)0,
            "LANNOLOR.DB4CLR.DB4.InitZero",
            DB4RecFldType.Int32,
            typeof(DB4RecordNullPlaceHolder),
            "userID",
            "userID",
            "System.Int32",
            "userID",
            false,
            (short)0,
            false,
            false,
            (short)11,
            "",
            "",
            "",
            "",
            "",
            "",
            (short)1)]
        [DB4RecordPersistFldInfoAttribute(
            (short)48,
            (short)4,
            (short)0,
            "LANNOLOR.DB4CLR.DB4.InitZero",
            DB4RecFldType.Int32,
            typeof(DB4RecordNullPlaceHolder),
            "dispOrder",
            "dispOrder",
            "System.Int32",
            "dispOrder",
            false,
            (short)0,
            false,
            false,
            (short)12,
            "",
            "",
            "",
            "",
            "",
            "",
            (short)1)]
        [DB4RecordPersistFldInfoAttribute(
            (short)52,
            (short)2,
            (short)0,
            "LANNOLOR.DB4CLR.DB4.InitZero",
            DB4RecFldType.Int16,
            typeof(DB4RecordNullPlaceHolder),
            "version",
            "version",
            "System.Int16",
            "version",
            false,
            (short)0,
            false,
            false,
            (short)13,
            "",
            "",
            "",
            "",
            "",
            "",
            (short)1)]
        [DB4RecordPersistFldInfoAttribute(
            (short)54,
            (short)2,
            (short)0,
            "LANNOLOR.DB4CLR.DB4.InitZero",
            DB4RecFldType.Int16,
            typeof(DB4RecordNullPlaceHolder),
            "devicID",
            "devicID",
            "System.Int16",
            "devicID",
            false,
            (short)0,
            false,
            false,
            (short)14,
            "",
            "",
            "",
            "",
            "",
            "",
            (short)1)]
        [DB4RecordPersistFldInfoAttribute(
            (short)56,
            (short)25,
            (short)0,
            "LANNOLOR.DB4CLR.DB4.InitZero",
            DB4RecFldType.String,
            typeof(DB4RecordNullPlaceHolder),
            "name",
            "name",
            "System.String",
            "name",
            false,
            (short)0,
            false,
            false,
            (short)15,
            "",
            "",
            "",
            "",
            "",
            "",
            (short)1)]
        [DB4RecordPersistFldInfoAttribute(
            (short)81,
            (short)25,
            (short)0,
            "LANNOLOR.DB4CLR.DB4.InitZero",
            DB4RecFldType.String,
            typeof(DB4RecordNullPlaceHolder),
            "name2",
            "name2",
            "System.String",
            "name2",
            false,
            (short)0,
            false,
            false,
            (short)16,
            "",
            "",
            "",
            "",
            "",
            "",
            (short)1)]
        [DB4RecordPersistFldInfoAttribute(
            (short)106,
            (short)1,
            (short)0,
            "LANNOLOR.DB4CLR.DB4.InitZero",
            DB4RecFldType.Byte,
            typeof(DB4RecordNullPlaceHolder),
            "autoSync",
            "autoSync",
            "System.Byte",
            "autoSync",
            false,
            (short)0,
            false,
            false,
            (short)17,
            "",
            "",
            "",
            "",
            "",
            "",
            (short)1)]
        [DB4RecordPersistFldInfoAttribute(
            (short)107,
            (short)1,
            (short)0,
            "LANNOLOR.DB4CLR.DB4.InitZero",
            DB4RecFldType.Byte,
            typeof(DB4RecordNullPlaceHolder),
            "reloadDevice",
            "reloadDevice",
            "System.Byte",
            "reloadDevice",
            false,
            (short)0,
            false,
            false,
            (short)18,
            "",
            "",
            "",
            "",
            "",
            "",
            (short)1)]
        [DB4RecordPersistFldInfoAttribute(
            (short)108,
            (short)1,
            (short)0,
            "LANNOLOR.DB4CLR.DB4.InitZero",
            DB4RecFldType.Byte,
            typeof(DB4RecordNullPlaceHolder),
            "deletedFlag",
            "deletedFlag",
            "System.Byte",
            "deletedFlag",
            false,
            (short)0,
            false,
            false,
            (short)19,
            "",
            "",
            "",
            "",
            "",
            "",
            (short)1)]
        [DB4RecordPersistFldInfoAttribute(
            (short)109,
            (short)1,
            (short)0,
            "LANNOLOR.DB4CLR.DB4.InitZero",
            DB4RecFldType.Byte,
            typeof(DB4RecordNullPlaceHolder),
            "type",
            "type",
            "System.Byte",
            "type",
            false,
            (short)0,
            false,
            false,
            (short)20,
            "",
            "",
            "",
            "",
            "",
            "",
            (short)1)]
        [DB4RecordPersistFldInfoAttribute(
            (short)110,
            (short)1,
            (short)0,
            "LANNOLOR.DB4CLR.DB4.InitZero",
            DB4RecFldType.Byte,
            typeof(DB4RecordNullPlaceHolder),
            "capStyle",
            "capStyle",
            "System.Byte",
            "capStyle",
            false,
            (short)0,
            false,
            false,
            (short)21,
            "",
            "",
            "",
            "",
            "",
            "",
            (short)1)]
        static private DB4Fld[] _DB4Rec_Flds = new DB4Fld[22] {     new DB4Fld( // locID
                (short)0, // nOffset
                (short)4, // nLth
                (short)0, // nDeletedVerN
                new Init(DB4.InitConstInt32BE), // Init
                (object)0, // oConstData
                "locID", // name
                "locID" , // longName
                System.Type.GetType("System.Int32"), // DBtype
                (short)0, // nKeyFieldNumber
                (short)1, // nReps
                (short)4 ), // nNumber
                                    new DB4Fld( // extraID1
                (short)4, // nOffset
                (short)2, // nLth
                (short)0, // nDeletedVerN
                new Init(DB4.InitConstInt16BE), // Init
                (object)(short)0, // oConstData
                "extraID1", // name
                "extraID1" , // longName
                System.Type.GetType("System.Int16"), // DBtype
                (short)0, // nKeyFieldNumber
                (short)1, // nReps
                (short)2 ), // nNumber
                                    new DB4Fld( // recType
                (short)6, // nOffset
                (short)2, // nLth
                (short)0, // nDeletedVerN
                new Init(DB4.InitConstInt16BE), // Init
                (object)(short)62, // oConstData
                "recType", // name
                "recType" , // longName
                System.Type.GetType("System.Int16"), // DBtype
                (short)0, // nKeyFieldNumber
                (short)1, // nReps
                (short)2 ), // nNumber
                                    new DB4Fld( // deviceID
                (short)8, // nOffset
                (short)4, // nLth
                (short)0, // nDeletedVerN
                new Init(DB4.InitZero), // Init
                (object)null, // oConstData
                "deviceID", // name
                "deviceID" , // longName
                System.Type.GetType("System.Int32"), // DBtype
                (short)0, // nKeyFieldNumber
                (short)1, // nReps
                (short)4 ), // nNumber
                                    new DB4Fld( // extraID2
                (short)12, // nOffset
                (short)4, // nLth
                (short)0, // nDeletedVerN
                new Init(DB4.InitConstInt32BE), // Init
                (object)0, // oConstData
                "extraID2", // name
                "extraID2" , // longName
                System.Type.GetType("System.Int32"), // DBtype
                (short)0, // nKeyFieldNumber
                (short)1, // nReps
                (short)4 ), // nNumber
                                    new DB4Fld( // dateTime
                (short)16, // nOffset
                (short)8, // nLth
                (short)0, // nDeletedVerN
                new Init(DB4.InitZero), // Init
                (object)null, // oConstData
                "dateTime", // name
                "dateTime" , // longName
                System.Type.GetType("System.Int64"), // DBtype
                (short)0, // nKeyFieldNumber
                (short)1, // nReps
                (short)8 ), // nNumber
                                    new DB4Fld( // extraID3
                (short)24, // nOffset
                (short)4, // nLth
                (short)0, // nDeletedVerN
                new Init(DB4.InitConstInt32BE), // Init
                (object)0, // oConstData
                "extraID3", // name
                "extraID3" , // longName
                System.Type.GetType("System.Int32"), // DBtype
                (short)0, // nKeyFieldNumber
                (short)1, // nReps
                (short)4 ), // nNumber
                                    new DB4Fld( // extraID4
                (short)28, // nOffset
                (short)4, // nLth
                (short)0, // nDeletedVerN
                new Init(DB4.InitConstInt32BE), // Init
                (object)0, // oConstData
                "extraID4", // name
                "extraID4" , // longName
                System.Type.GetType("System.Int32"), // DBtype
                (short)0, // nKeyFieldNumber
                (short)1, // nReps
                (short)4 ), // nNumber
                                    new DB4Fld( // extraID5
                (short)32, // nOffset
                (short)4, // nLth
                (short)0, // nDeletedVerN
                new Init(DB4.InitConstInt32BE), // Init
                (object)0, // oConstData
                "extraID5", // name
                "extraID5" , // longName
                System.Type.GetType("System.Int32"), // DBtype
                (short)0, // nKeyFieldNumber
                (short)1, // nReps
                (short)4 ), // nNumber
                                    new DB4Fld( // extraID6
                (short)36, // nOffset
                (short)4, // nLth
                (short)0, // nDeletedVerN
                new Init(DB4.InitConstInt32BE), // Init
                (object)0, // oConstData
                "extraID6", // name
                "extraID6" , // longName
                System.Type.GetType("System.Int32"), // DBtype
                (short)0, // nKeyFieldNumber
                (short)1, // nReps
                (short)4 ), // nNumber
                                    new DB4Fld( // extraID7
                (short)40, // nOffset
                (short)4, // nLth
                (short)0, // nDeletedVerN
                new Init(DB4.InitConstInt32BE), // Init
                (object)0, // oConstData
                "extraID7", // name
                "extraID7" , // longName
                System.Type.GetType("System.Int32"), // DBtype
                (short)0, // nKeyFieldNumber
                (short)1, // nReps
                (short)4 ), // nNumber
                                    new DB4Fld( // userID
                (short)44, // nOffset
                (short)4, // nLth
                (short)0, // nDeletedVerN
                new Init(DB4.InitZero), // Init
                (object)null, // oConstData
                "userID", // name
                "userID" , // longName
                System.Type.GetType("System.Int32"), // DBtype
                (short)0, // nKeyFieldNumber
                (short)1, // nReps
                (short)4 ), // nNumber
                                    new DB4Fld( // dispOrder
                (short)48, // nOffset
                (short)4, // nLth
                (short)0, // nDeletedVerN
                new Init(DB4.InitZero), // Init
                (object)null, // oConstData
                "dispOrder", // name
                "dispOrder" , // longName
                System.Type.GetType("System.Int32"), // DBtype
                (short)0, // nKeyFieldNumber
                (short)1, // nReps
                (short)4 ), // nNumber
                                    new DB4Fld( // version
                (short)52, // nOffset
                (short)2, // nLth
                (short)0, // nDeletedVerN
                new Init(DB4.InitZero), // Init
                (object)null, // oConstData
                "version", // name
                "version" , // longName
                System.Type.GetType("System.Int16"), // DBtype
                (short)0, // nKeyFieldNumber
                (short)1, // nReps
                (short)2 ), // nNumber
                                    new DB4Fld( // devicID
                (short)54, // nOffset
                (short)2, // nLth
                (short)0, // nDeletedVerN
                new Init(DB4.InitZero), // Init
                (object)null, // oConstData
                "devicID", // name
                "devicID" , // longName
                System.Type.GetType("System.Int16"), // DBtype
                (short)0, // nKeyFieldNumber
                (short)1, // nReps
                (short)2 ), // nNumber
                                    new DB4Fld( // name
                (short)56, // nOffset
                (short)25, // nLth
                (short)0, // nDeletedVerN
                new Init(DB4.InitZero), // Init
                (object)null, // oConstData
                "name", // name
                "name" , // longName
                System.Type.GetType("System.String"), // DBtype
                (short)0, // nKeyFieldNumber
                (short)1, // nReps
                (short)25 ), // nNumber
                                    new DB4Fld( // name2
                (short)81, // nOffset
                (short)25, // nLth
                (short)0, // nDeletedVerN
                new Init(DB4.InitZero), // Init
                (object)null, // oConstData
                "name2", // name
                "name2" , // longName
                System.Type.GetType("System.String"), // DBtype
                (short)0, // nKeyFieldNumber
                (short)1, // nReps
                (short)25 ), // nNumber
                                    new DB4Fld( // autoSync
                (short)106, // nOffset
                (short)1, // nLth
                (short)0, // nDeletedVerN
                new Init(DB4.InitZero), // Init
                (object)null, // oConstData
                "autoSync", // name
                "autoSync" , // longName
                System.Type.GetType("System.Byte"), // DBtype
                (short)0, // nKeyFieldNumber
                (short)1, // nReps
                (short)1 ), // nNumber
                                    new DB4Fld( // reloadDevice
                (short)107, // nOffset
                (short)1, // nLth
                (short)0, // nDeletedVerN
                new Init(DB4.InitZero), // Init
                (object)null, // oConstData
                "reloadDevice", // name
                "reloadDevice" , // longName
                System.Type.GetType("System.Byte"), // DBtype
                (short)0, // nKeyFieldNumber
                (short)1, // nReps
                (short)1 ), // nNumber
                                    new DB4Fld( // deletedFlag
                (short)108, // nOffset
                (short)1, // nLth
                (short)0, // nDeletedVerN
                new Init(DB4.InitZero), // Init
                (object)null, // oConstData
                "deletedFlag", // name
                "deletedFlag" , // longName
                System.Type.GetType("System.Byte"), // DBtype
                (short)0, // nKeyFieldNumber
                (short)1, // nReps
                (short)1 ), // nNumber
                                    new DB4Fld( // type
                (short)109, // nOffset
                (short)1, // nLth
                (short)0, // nDeletedVerN
                new Init(DB4.InitZero), // Init
                (object)null, // oConstData
                "type", // name
                "type" , // longName
                System.Type.GetType("System.Byte"), // DBtype
                (short)0, // nKeyFieldNumber
                (short)1, // nReps
                (short)1 ), // nNumber
                                    new DB4Fld( // capStyle
                (short)110, // nOffset
                (short)1, // nLth
                (short)0, // nDeletedVerN
                new Init(DB4.InitZero), // Init
                (object)null, // oConstData
                "capStyle", // name
                "capStyle" , // longName
                System.Type.GetType("System.Byte"), // DBtype
                (short)0, // nKeyFieldNumber
                (short)1, // nReps
                (short)1 )};

        //add another checking function to check if it is the correct type
        //for use with record of multiple types

        public bool IsCorrectType(byte[] aRec)
        {
            // aRec must hold at least 8 bytes, or indexing byte 7 throws IndexOutOfRangeException.
            // For example, a key starting 00 00 00 05, 00 00, 00 3E has 0x3E at byte 7, which is
            // 62, so the method returns true. Only that single byte is compared.
            if (aRec[7] == 62) return true;
            return false;
        }

        /// <summary>
        /// The body is empty, so for this record type nothing further happens after a read.
        /// </summary>
        public void PostRead()
        {
        }

        /// <summary>
        /// The locID__ properties restate the first table entry: 4 bytes, 1 repetition, offset 0,
        /// constant, System.Int32. They return literals rather than reading _DB4Rec_Flds, so they
        /// do not follow a change made to the table.
        /// </summary>
        [DB4RecordToolGendProp]
        public int locID__Length
        {
            get { return 4; }
        }

        [DB4RecordToolGendProp]
        public int locID__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int locID__RecordOffset
        {
            get { return 0; }
        }

        [DB4RecordToolGendProp]
        public bool locID__IsConstant
        {
            // IsConstant is true because the table entry for locID uses InitConstInt32BE with a
            // boxed constant of 0.
            get { return true; }
        }

        [DB4RecordToolGendProp]
        public Type locID__Type
        {
            get { return System.Type.GetType("System.Int32"); }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public int locID
        {
            get
            {
            // locID unboxes the constant stored in the static table and never touches the byte
            // buffer. It therefore works on a brand-new instance before any record is loaded, and
            // it has no setter.
            return (int)_DB4Rec_Flds[0].oConstData;
            }
        }

        [DB4RecordToolGendProp]
        public int extraID1__Length
        {
            get { return 2; }
        }

        [DB4RecordToolGendProp]
        public int extraID1__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int extraID1__RecordOffset
        {
            get { return 4; }
        }

        [DB4RecordToolGendProp]
        public bool extraID1__IsConstant
        {
            get { return true; }
        }

        [DB4RecordToolGendProp]
        public Type extraID1__Type
        {
            get { return System.Type.GetType("System.Int16"); }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public short extraID1
        {
            get
            {
            // The cast to short works only because the table boxes (object)(short)0 for this
            // entry. Unboxing needs the exact type, so a boxed int there would make this getter
            // throw InvalidCastException.
            return (short)_DB4Rec_Flds[1].oConstData;
            }
        }

        [DB4RecordToolGendProp]
        public int recType__Length
        {
            get { return 2; }
        }

        [DB4RecordToolGendProp]
        public int recType__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int recType__RecordOffset
        {
            get { return 6; }
        }

        [DB4RecordToolGendProp]
        public bool recType__IsConstant
        {
            get { return true; }
        }

        [DB4RecordToolGendProp]
        public Type recType__Type
        {
            get { return System.Type.GetType("System.Int16"); }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public short recType
        {
            get
            {
            // recType always reports 62 from the table, whatever bytes a loaded record holds at
            // offsets 6 and 7. IsCorrectType is the member that inspects the raw bytes.
            return (short)_DB4Rec_Flds[2].oConstData;
            }
        }

        [DB4RecordToolGendProp]
        public int deviceID__Length
        {
            get { return 4; }
        }

        [DB4RecordToolGendProp]
        public int deviceID__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int deviceID__RecordOffset
        {
            // Offset 8 is the sum of the three fields before it: locID 4 + extraID1 2 + recType 2.
            get { return 8; }
        }

        [DB4RecordToolGendProp]
        public bool deviceID__IsConstant
        {
            // deviceID is not constant because its table entry uses InitZero with a null constant,
            // rather than one of the InitConst routines.
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public Type deviceID__Type
        {
            get { return System.Type.GetType("System.Int32"); }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public int deviceID
        {
            get
            {
                // The getter calls _DB4Rec_ChkNullGets first, so reading before SetByteArray,
                // SetByteArrayNxt, SetEmpty, Initialize or any setter has created a stream throws
                // DB4Exception.
                _DB4Rec_ChkNullGets();
                return DB4.GetIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // The setter first calls _DB4Rec_ChkEmpty with the field's nDeletedVerN, which is
                // 0 here, so the check passes. That call also creates an empty record when none
                // exists, so the first write on a new instance allocates the buffer.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
                // The value goes to offset 8 through the shared stream and writer, in the
                // big-endian order used by all the key fields.
                DB4.PutIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int extraID2__Length
        {
            get { return 4; }
        }

        [DB4RecordToolGendProp]
        public int extraID2__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int extraID2__RecordOffset
        {
            // extraID2 starts at 12, which is deviceID's offset 8 plus its 4 bytes.
            get { return 12; }
        }

        [DB4RecordToolGendProp]
        public bool extraID2__IsConstant
        {
            get { return true; }
        }

        [DB4RecordToolGendProp]
        public Type extraID2__Type
        {
            get { return System.Type.GetType("System.Int32"); }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public int extraID2
        {
            get
            {
            // Index 4 in the table is extraID2. The properties use literal indexes that must stay
            // in step with the _Index constants and the array order.
            return (int)_DB4Rec_Flds[4].oConstData;
            }
        }

        [DB4RecordToolGendProp]
        public int dateTime__Length
        {
            get { return 8; }
        }

        [DB4RecordToolGendProp]
        public int dateTime__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int dateTime__RecordOffset
        {
            // Offset 16 is 12+4. With its 8-byte length, dateTime ends at 24, which is where
            // extraID3 begins.
            get { return 16; }
        }

        [DB4RecordToolGendProp]
        public bool dateTime__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public Type dateTime__Type
        {
            get { return System.Type.GetType("System.Int64"); }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public long dateTime
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Reading goes through the same null check as deviceID, then GetLongBE at offset
                // 16 reads the 8 bytes as a big-endian long.
                return DB4.GetLongBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
                // The write order is the same as deviceID's: check for a deleted field and lazily
                // create an empty record, then write 8 big-endian bytes at offset 16.
                DB4.PutLongBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int extraID3__Length
        {
            get { return 4; }
        }

        [DB4RecordToolGendProp]
        public int extraID3__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int extraID3__RecordOffset
        {
            // extraID3 starts at 24, right after the 8-byte dateTime that began at 16.
            get { return 24; }
        }

        [DB4RecordToolGendProp]
        public bool extraID3__IsConstant
        {
            get { return true; }
        }

        [DB4RecordToolGendProp]
        public Type extraID3__Type
        {
            get { return System.Type.GetType("System.Int32"); }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public int extraID3
        {
            get
            {
            return (int)_DB4Rec_Flds[6].oConstData;
            }
        }

        [DB4RecordToolGendProp]
        public int extraID4__Length
        {
            get { return 4; }
        }

        [DB4RecordToolGendProp]
        public int extraID4__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int extraID4__RecordOffset
        {
            // Offset 28 is 24+4.
            get { return 28; }
        }

        [DB4RecordToolGendProp]
        public bool extraID4__IsConstant
        {
            get { return true; }
        }

        [DB4RecordToolGendProp]
        public Type extraID4__Type
        {
            get { return System.Type.GetType("System.Int32"); }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public int extraID4
        {
            get
            {
            return (int)_DB4Rec_Flds[7].oConstData;
            }
        }

        [DB4RecordToolGendProp]
        public int extraID5__Length
        {
            get { return 4; }
        }

        [DB4RecordToolGendProp]
        public int extraID5__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int extraID5__RecordOffset
        {
            // Offset 32 is 28+4.
            get { return 32; }
        }

        [DB4RecordToolGendProp]
        public bool extraID5__IsConstant
        {
            get { return true; }
        }

        [DB4RecordToolGendProp]
        public Type extraID5__Type
        {
            get { return System.Type.GetType("System.Int32"); }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public int extraID5
        {
            get
            {
            return (int)_DB4Rec_Flds[8].oConstData;
            }
        }

        [DB4RecordToolGendProp]
        public int extraID6__Length
        {
            get { return 4; }
        }

        [DB4RecordToolGendProp]
        public int extraID6__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int extraID6__RecordOffset
        {
            // Offset 36 is 32+4.
            get { return 36; }
        }

        [DB4RecordToolGendProp]
        public bool extraID6__IsConstant
        {
            get { return true; }
        }

        [DB4RecordToolGendProp]
        public Type extraID6__Type
        {
            get { return System.Type.GetType("System.Int32"); }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public int extraID6
        {
            get
            {
            return (int)_DB4Rec_Flds[9].oConstData;
            }
        }

        [DB4RecordToolGendProp]
        public int extraID7__Length
        {
            get { return 4; }
        }

        [DB4RecordToolGendProp]
        public int extraID7__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int extraID7__RecordOffset
        {
            // Offset 40 is 36+4. extraID7 ends at 44, which is the key length passed to
            // GetByteArray and RetrieveKey.
            get { return 40; }
        }

        [DB4RecordToolGendProp]
        public bool extraID7__IsConstant
        {
            get { return true; }
        }

        [DB4RecordToolGendProp]
        public Type extraID7__Type
        {
            get { return System.Type.GetType("System.Int32"); }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public int extraID7
        {
            get
            {
            return (int)_DB4Rec_Flds[10].oConstData;
            }
        }

        [DB4RecordToolGendProp]
        public int userID__Length
        {
            get { return 4; }
        }

        [DB4RecordToolGendProp]
        public int userID__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int userID__RecordOffset
        {
            // Offset 44 is the first byte after the 44-byte key span, and userID is the first
            // field with no KeyFieldNumber.
            get { return 44; }
        }

        [DB4RecordToolGendProp]
        public bool userID__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public Type userID__Type
        {
            get { return System.Type.GetType("System.Int32"); }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public int userID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // This getter uses GetInt rather than GetIntBE, so userID's byte order is whatever
                // that helper uses, not the big-endian form of the key fields. Any raw edit of
                // these bytes must follow the helper.
                return DB4.GetInt(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
                // PutInt pairs with GetInt above. A value written here reads back the same only
                // through that same pair of helpers.
                DB4.PutInt(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int dispOrder__Length
        {
            get { return 4; }
        }

        [DB4RecordToolGendProp]
        public int dispOrder__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int dispOrder__RecordOffset
        {
            // dispOrder starts at 48, which is 44+4.
            get { return 48; }
        }

        [DB4RecordToolGendProp]
        public bool dispOrder__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public Type dispOrder__Type
        {
            get { return System.Type.GetType("System.Int32"); }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public int dispOrder
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Index 12 is dispOrder. It is read the same way as userID: a null check, then
                // GetInt at offset 48.
                return DB4.GetInt(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int version__Length
        {
            get { return 2; }
        }

        [DB4RecordToolGendProp]
        public int version__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int version__RecordOffset
        {
            // version starts at 52, which is dispOrder's 48 plus 4. It is the first of the two
            // 2-byte fields.
            get { return 52; }
        }

        [DB4RecordToolGendProp]
        public bool version__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public Type version__Type
        {
            get { return System.Type.GetType("System.Int16"); }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public short version
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // GetShort reads 2 bytes at offset 52, with the same non-BE order as the other
                // data fields.
                return DB4.GetShort(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int devicID__Length
        {
            get { return 2; }
        }

        [DB4RecordToolGendProp]
        public int devicID__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int devicID__RecordOffset
        {
            // devicID starts at 54, which is 52+2. It is distinct from the 4-byte big-endian
            // deviceID key at offset 8.
            get { return 54; }
        }

        [DB4RecordToolGendProp]
        public bool devicID__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public Type devicID__Type
        {
            get { return System.Type.GetType("System.Int16"); }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public short devicID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Index 14 is devicID. The getter reads it as a short from offset 54.
                return DB4.GetShort(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int name__Length
        {
            get { return 25; }
        }

        [DB4RecordToolGendProp]
        public int name__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int name__RecordOffset
        {
            // name starts at 56, which is 54+2.
            get { return 56; }
        }

        [DB4RecordToolGendProp]
        public bool name__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public Type name__Type
        {
            get { return System.Type.GetType("System.String"); }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public string name
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Both the offset and the length come from the table entry (56 and 25), so the
                // string read is bounded by 25 bytes.
                return DB4.GetASCIIZString(_DB4Rec_Flds[15].nOffset, _DB4Rec_Flds[15].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
                // PutASCIIZString gets the same 25-byte bound. How it handles a longer value or a
                // null string depends on that helper.
                DB4.PutASCIIZString(_DB4Rec_Flds[15].nOffset, _DB4Rec_Flds[15].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int name2__Length
        {
            get { return 25; }
        }

        [DB4RecordToolGendProp]
        public int name2__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int name2__RecordOffset
        {
            // name2 starts at 81, which is 56+25.
            get { return 81; }
        }

        [DB4RecordToolGendProp]
        public bool name2__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public Type name2__Type
        {
            get { return System.Type.GetType("System.String"); }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public string name2
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Index 16 is name2. It is read like name, but at offset 81.
                return DB4.GetASCIIZString(_DB4Rec_Flds[16].nOffset, _DB4Rec_Flds[16].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
                DB4.PutASCIIZString(_DB4Rec_Flds[16].nOffset, _DB4Rec_Flds[16].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int autoSync__Length
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int autoSync__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int autoSync__RecordOffset
        {
            // autoSync starts at 106, which is 81+25. It is the first of five consecutive single
            // bytes.
            get { return 106; }
        }

        [DB4RecordToolGendProp]
        public bool autoSync__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public Type autoSync__Type
        {
            get { return System.Type.GetType("System.Byte"); }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public byte autoSync
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // GetByte reads a single byte at offset 106.
                return DB4.GetByte(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int reloadDevice__Length
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int reloadDevice__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int reloadDevice__RecordOffset
        {
            // reloadDevice starts at 107, which is 106+1.
            get { return 107; }
        }

        [DB4RecordToolGendProp]
        public bool reloadDevice__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public Type reloadDevice__Type
        {
            get { return System.Type.GetType("System.Byte"); }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public byte reloadDevice
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int deletedFlag__Length
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int deletedFlag__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int deletedFlag__RecordOffset
        {
            // deletedFlag starts at 108, which is 107+1. It is an ordinary data byte, separate
            // from the nDeletedVerN value that _DB4Rec_ChkEmpty checks.
            get { return 108; }
        }

        [DB4RecordToolGendProp]
        public bool deletedFlag__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public Type deletedFlag__Type
        {
            get { return System.Type.GetType("System.Byte"); }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public byte deletedFlag
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Reading it does not skip or reject a record; it only returns the stored byte.
                return DB4.GetByte(_DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[19].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int type__Length
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int type__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int type__RecordOffset
        {
            // type starts at 109, which is 108+1.
            get { return 109; }
        }

        [DB4RecordToolGendProp]
        public bool type__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public Type type__Type
        {
            get { return System.Type.GetType("System.Byte"); }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public byte type
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[20].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int capStyle__Length
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int capStyle__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int capStyle__RecordOffset
        {
            // capStyle starts at 110. Its single byte ends the layout at 111, the default record
            // length.
            get { return 110; }
        }

        [DB4RecordToolGendProp]
        public bool capStyle__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public Type capStyle__Type
        {
            get { return System.Type.GetType("System.Byte"); }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public byte capStyle
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[21].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[21].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[21].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// The method assigns 0 to the dummy member of each of the 22 DB4RF marker fields, in
        /// declaration order. It touches only those marker fields and never the record bytes.
        /// </summary>
        private void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
            _locID.dummy = 0;
            _extraID1.dummy = 0;
            _recType.dummy = 0;
            _deviceID.dummy = 0;
            _extraID2.dummy = 0;
            _dateTime.dummy = 0;
            _extraID3.dummy = 0;
            _extraID4.dummy = 0;
            _extraID5.dummy = 0;
            _extraID6.dummy = 0;
            _extraID7.dummy = 0;
            _userID.dummy = 0;
            _dispOrder.dummy = 0;
            _version.dummy = 0;
            _devicID.dummy = 0;
            _name.dummy = 0;
            _name2.dummy = 0;
            _autoSync.dummy = 0;
            _reloadDevice.dummy = 0;
            _deletedFlag.dummy = 0;
            _type.dummy = 0;
            _capStyle.dummy = 0;
        }

        [DB4RecordToolGendAttribute]
        public void SetByteArray(
            byte[] aRec,
            short nRecLth
            )
        {
        	// The length is stored before the call because the helper takes _DB4Rec_nRecLth by
        	// reference and may adjust it.
        	_DB4Rec_nRecLth = nRecLth;
            // The helper receives the stream, reader, writer, version, data array and length by
            // reference, so it can replace all of them, along with definition version 1 and the
            // field table. The properties work through whatever stream it leaves behind.
            DB4.SetByteArray(
                aRec, 
                ref _DB4Rec_nRecLth,
                ref _DB4Rec_ms,
                ref _DB4Rec_br,
                ref _DB4Rec_bw,
                ref _DB4Rec_nVerN,
                (short)1,
                ref _DB4Rec_baDataRecord,
                (IDB4Record)this,
                _DB4Rec_Flds);
        }

        [DB4RecordToolGendAttribute]
        public void SetByteArrayNxt(
            byte[] aRec,
            short nRecLth
            )
        {
        	// As in SetByteArray, the caller's length is stored first and then handed over by
        	// reference.
        	_DB4Rec_nRecLth = nRecLth;
            // This call also passes the preallocated stream, reader and writer. Those are assigned
            // only by the WorkBuffer getter, so they are passed as null until WorkBuffer has been
            // read once.
            DB4.SetByteArray(                aRec,
                ref _DB4Rec_nRecLth,
                ref _DB4Rec_ms,
                ref _DB4Rec_br,
                ref _DB4Rec_bw,
                ref _DB4Rec_nVerN,
                (short)1,
                ref _DB4Rec_baDataRecord,
                (IDB4Record)this,
                _DB4Rec_Flds,
                _DB4Rec_ms_prealloc,
                _DB4Rec_br_prealloc,
                _DB4Rec_bw_prealloc);
        }

        [DB4RecordToolGendAttribute]
        public short RecVer
        {
            // RecVer is the version the last SetByteArray call left in _DB4Rec_nVerN. It is 0 on a
            // new instance, and Clone copies it.
            get { return _DB4Rec_nVerN; }
        }

        [DB4RecordToolGendAttribute]
        public short RecDefVer
        {
            // RecDefVer is fixed at 1. This matches _DB4Rec_nCurrVer and the (short)1 passed to
            // DB4.SetByteArray.
            get { return ((short)1); }
        }

        [DB4RecordToolGendAttribute]
        public short KeyLth
        {
            // KeyLth is 44, which is where extraID7 at offset 40 plus its 4 bytes ends.
            get { return ((short)44); }
        }

        [DB4RecordToolGendAttribute]
        public bool Legacy
        {
            get { return true; }
        }

        /// <summary>
        /// The current version is passed to DB4.GetByteArray when a record is written out.
        /// </summary>
        const short _DB4Rec_nCurrVer = 1;
        /// <summary>
        /// The key length goes to GetByteArray and RetrieveKey and is returned by KeyLth.
        /// </summary>
        const short _DB4Rec_nKeyLth = 44;
        /// <summary>
        /// The key-field count of 11 goes to DB4.InitKey and is returned by CountKeyFields.
        /// </summary>
        const short _DB4Rec_nKeyFlds = 11;
        const short _DB4Rec_nFlds = 22;
        const short _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// These 50 extra bytes are added to the table-derived length when WorkBuffer allocates,
        /// and they are also reported by ExtraBytes.
        /// </summary>
        const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// The default length of 111 is capStyle's offset 110 plus 1. RecordLth returns this
        /// constant, not the length of the record currently loaded.
        /// </summary>
        const short _DB4Rec_nDefRecLth = 111;
        const string _DB4Rec_strRecType = "sDevice";
        const bool _DB4Rec_bLegacy = true;

        /// <summary>
        /// These index constants mirror positions in _DB4Rec_Flds, but the properties index the
        /// array with literals such as [3]. Both must agree with the array order.
        /// </summary>
        const short _DB4Rec_locID_Index = 0;
        const short _DB4Rec_extraID1_Index = 1;
        const short _DB4Rec_recType_Index = 2;
        const short _DB4Rec_deviceID_Index = 3;
        const short _DB4Rec_extraID2_Index = 4;
        const short _DB4Rec_dateTime_Index = 5;
        const short _DB4Rec_extraID3_Index = 6;
        const short _DB4Rec_extraID4_Index = 7;
        const short _DB4Rec_extraID5_Index = 8;
        const short _DB4Rec_extraID6_Index = 9;
        const short _DB4Rec_extraID7_Index = 10;
        const short _DB4Rec_userID_Index = 11;
        const short _DB4Rec_dispOrder_Index = 12;
        const short _DB4Rec_version_Index = 13;
        const short _DB4Rec_devicID_Index = 14;
        const short _DB4Rec_name_Index = 15;
        const short _DB4Rec_name2_Index = 16;
        const short _DB4Rec_autoSync_Index = 17;
        const short _DB4Rec_reloadDevice_Index = 18;
        const short _DB4Rec_deletedFlag_Index = 19;
        const short _DB4Rec_type_Index = 20;
        const short _DB4Rec_capStyle_Index = 21;

        /// <summary>
        /// The stream, reader and writer are null until a load or SetEmpty assigns them.
        /// _DB4Rec_ChkNullGets, _DB4Rec_ChkEmpty and InitKey all test the stream for null to detect
        /// an unloaded instance.
        /// </summary>
        MemoryStream _DB4Rec_ms;
        BinaryReader _DB4Rec_br;
        BinaryWriter _DB4Rec_bw;

        /// <summary>
        /// The version number is filled only by DB4.SetByteArray through its ref argument.
        /// </summary>
        short _DB4Rec_nVerN;
        /// <summary>
        /// This is the current record bytes. SetEmpty and Initialize replace it with the helper's
        /// return value, and Clone copies it.
        /// </summary>
        byte[] _DB4Rec_baDataRecord;
        /// <summary>
        /// This is the length of the current record. GetByteArray reports it through its out
        /// argument.
        /// </summary>
        short _DB4Rec_nRecLth;

        /// <summary>
        /// The work buffer starts null and is created on the first WorkBuffer access, together with
        /// the preallocated stream objects below.
        /// </summary>
        byte[] _DB4Rec_baWorkBuffer = null;
        MemoryStream _DB4Rec_ms_prealloc;
        BinaryReader _DB4Rec_br_prealloc;
        BinaryWriter _DB4Rec_bw_prealloc;

        [DB4RecordToolGendAttribute]
        public byte[] WorkBuffer
        {
            get
            {
                // The first access allocates DB4.RecordLth of the table plus 50 bytes and wraps
                // the array in its own stream, reader and writer. Later calls return that same
                // array, so one buffer serves each instance.
                if (_DB4Rec_baWorkBuffer == null)
                {
                    _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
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
            // The out length is the stored _DB4Rec_nRecLth, taken before the helper runs.
            nRecLth = _DB4Rec_nRecLth;
            // The helper gets this instance, version 1 and key length 44, and it builds the
            // returned array from them.
            return DB4.GetByteArray(
            	this, 
                _DB4Rec_nCurrVer, 
                _DB4Rec_nKeyLth);
        }

        [DB4RecordToolGendAttribute]
        public void InitConstants()
        {
            // The call is delegated with this instance, so the helper can reach the field table
            // through the record interface.
            DB4.InitConstants(this);
        }

        [DB4RecordToolGendAttribute]
        public byte[] RetrieveKey()
        {
            // The helper gets the raw data array and key length 44. If no record was ever loaded,
            // the array passed is null.
            return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
        }

        [DB4RecordToolGendAttribute]
        public void SetEmpty()
        {
            // SetEmpty replaces the data array with what the helper returns, and it passes the
            // stream, reader, writer and length by reference so they can be rebuilt. Setters, via
            // _DB4Rec_ChkEmpty, and InitKey call it lazily.
            _DB4Rec_baDataRecord = DB4.SetEmpty (
                _DB4Rec_Flds,
                ref _DB4Rec_ms,
                ref _DB4Rec_br,
                ref _DB4Rec_bw,
                ref _DB4Rec_nRecLth);
        }

        [DB4RecordToolGendAttribute]
        public void Initialize()
        {
            // Initialize works like SetEmpty, but it also hands over this instance, which SetEmpty
            // does not.
            _DB4Rec_baDataRecord = DB4.Initialize (
                _DB4Rec_Flds,
                ref _DB4Rec_ms,
                ref _DB4Rec_br,
                ref _DB4Rec_bw,
                this,
                ref _DB4Rec_nRecLth);
        }

        internal void _DB4Rec_ChkNullGets()
        {
            // The only thing checked is whether the stream is null. The message text is looked up
            // by the "GetNullRec" key.
            if (_DB4Rec_ms == null)
            {
                throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
            }
        }

        internal void _DB4Rec_ChkEmpty (short nDeleted)
        {
            // nDeleted comes from a table entry's nDeletedVerN. All 22 entries here hold 0, so
            // this throw does not occur for this class.
            if(nDeleted != 0)
            {
                throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
            }
            // When no record exists yet, one is created by SetEmpty, so a setter on a fresh
            // instance works without an explicit load.
            if (_DB4Rec_ms == null)
            {
                SetEmpty();
            }
        }

        [DB4RecordToolGendAttribute]
        public void InitBitFldState(short nIndex)
        {
            // The switch has no cases because _DB4Rec_nBitFlds is 0. Every index falls to default
            // and nothing happens.
            switch (nIndex)
            {
                default:
                    break;
            }
        }

        [DB4RecordToolGendAttribute]
        public void ResetBitFldState(short nIndex)
        {
            // As with InitBitFldState, there are no bit fields, so every index does nothing.
            switch (nIndex)
            {
                default:
                    break;
            }
        }

        [DB4RecordToolGendAttribute]
        public void InitKey()
        {
            // InitKey makes sure a buffer exists first, so it also works on a new instance.
            if (_DB4Rec_ms == null)
            {
                SetEmpty();
            }
            // The helper gets the count of 11 key fields with the table, stream, reader, writer
            // and this instance.
            DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
        }

        /// <summary>
        /// The body is empty, which matches there being no bit fields in this record.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitUnusedBitFlds()
        {
        }

        [DB4RecordToolGendAttribute]
        public DB4Fld[] RecordFieldArray
        {
            // This returns the shared static array itself, not a copy, so a change made through it
            // affects every sDevice instance.
            get { return _DB4Rec_Flds; }
        }

        [DB4RecordToolGendAttribute]
        public short ExtraBytes
        {
            // The 50 reported here is the same number that sizes WorkBuffer past the table length.
            get { return _DB4Rec_nExtraBytes; }
        }

        [DB4RecordToolGendAttribute]
        public short RecordLth
        {
            // This is the fixed layout length of 111, which can differ from the loaded record's
            // _DB4Rec_nRecLth.
            get { return _DB4Rec_nDefRecLth; }
        }

        [DB4RecordToolGendAttribute]
        public string RecordType
        {
            get { return _DB4Rec_strRecType; }
        }

        [DB4RecordToolGendAttribute]
        public MemoryStream MemStream
        {
            // MemStream, BReader and BWriter hand out the live objects the properties use. They
            // are null before a load.
            get { return _DB4Rec_ms; }
        }

        [DB4RecordToolGendAttribute]
        public BinaryReader BReader
        {
            get { return _DB4Rec_br; }
        }

        [DB4RecordToolGendAttribute]
        public BinaryWriter BWriter
        {
            get { return _DB4Rec_bw; }
        }

        [DB4RecordToolGendAttribute]
        public byte[] ByteArray
        {
            // ByteArray returns the data array itself, not a copy, or null before any record
            // exists.
            get { return _DB4Rec_baDataRecord; }
        }

        [DB4RecordToolGendAttribute]
        public short CountKeyFields
        {
            // CountKeyFields returns 11, one for each field with a KeyFieldNumber from 1 to 11.
            get { return _DB4Rec_nKeyFlds; }
        }

        [DB4RecordToolGendAttribute]
        public object[] ItemArray
        {
            get
            {
                // The getter lists all 22 values in table order. The six constants come from the
                // table, but the other sixteen go through getters, so on an unloaded instance this
                // throws DB4Exception.
                return new object[]
                {
                    locID,
                    extraID1,
                    recType,

                    deviceID,
                    extraID2,
                    dateTime,

                    extraID3,
                    extraID4,
                    extraID5,

                    extraID6,
                    extraID7,
                    userID,

                    dispOrder,
                    version,
                    devicID,

                    name,
                    name2,
                    autoSync,

                    reloadDevice,
                    deletedFlag,
                    type,

                    capStyle
                };
            }
            // The setter writes only the thirteen variable fields, at indexes 3, 5 and 11 to 21.
            // The values at 0 to 2, 4 and 6 to 10 are ignored. The array needs at least 22
            // elements, and every slot must hold exactly the boxed type: a boxed int in slot 13
            // throws InvalidCastException when cast to short.
            set
            {
                // Each assignment goes through the property setter, so the first one creates an
                // empty record on a fresh instance. If a later cast fails, the earlier fields stay
                // written.
                deviceID = (int)value[3];
                dateTime = (long)value[5];
                userID = (int)value[11];
                dispOrder = (int)value[12];
                version = (short)value[13];
                devicID = (short)value[14];
                name = (string)value[15];
                name2 = (string)value[16];
                autoSync = (byte)value[17];
                reloadDevice = (byte)value[18];
                deletedFlag = (byte)value[19];
                type = (byte)value[20];
                capStyle = (byte)value[21];
            }
        }

        [DB4RecordToolGendAttribute]
        public object Clone()
        {
            // The copy starts as a new instance. The work buffer and preallocated stream objects
            // are not copied, so the clone creates its own on first WorkBuffer access.
            sDevice tmpRec = new sDevice();
            tmpRec._DB4Rec_nVerN = this._DB4Rec_nVerN;
            tmpRec._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
            // When the original has no data array, the clone keeps null streams, and its data
            // getters throw until it is loaded.
            if (_DB4Rec_baDataRecord != null)
            {
                // Cloning a byte array copies its bytes, so writes through the clone's properties
                // do not change the original record.
                tmpRec._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
                // A new stream over the copied array gives the clone its own position and its own
                // reader and writer, all tied to its own bytes.
                tmpRec._DB4Rec_ms = new MemoryStream(tmpRec._DB4Rec_baDataRecord);
                tmpRec._DB4Rec_br = new BinaryReader(tmpRec._DB4Rec_ms);
                tmpRec._DB4Rec_bw = new BinaryWriter(tmpRec._DB4Rec_ms);
            }
            // The version and length copied earlier let RecVer and GetByteArray on the clone
            // report the same values as the original.
            return tmpRec;
        }

        //class constructor
        public sDevice()
        {
        }
    }
}
