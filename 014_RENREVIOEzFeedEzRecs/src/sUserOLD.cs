/*
 * Maps a fixed-layout user record of 326 bytes onto typed properties, with each field read or
 * written at a fixed byte offset. The record opens with a 44-byte key of eleven fields. Nine of
 * those are constants served from the static field table, and only userIDKey and dateTime are
 * stored values. The key is followed by little-endian numbers, fixed-width text slots, a 16-byte
 * array and single-byte flags. Every stored-field accessor works through one shared set of
 * objects: _DB4Rec_baDataRecord and the stream, reader and writer over it. Getters throw until a
 * record exists, which SetByteArray, SetEmpty, Initialize or any setter provides.
 */
using System.IO;
using LANNOLOR.DB4CLR;


namespace RENREVIO.EzFeed.EzRecs
{
    /// <summary>
    /// Legacy = true has to agree with _DB4Rec_bLegacy and with the last argument of the
    /// record-info attribute further down. The Legacy property returns the constant, not this
    /// attribute value.
    /// </summary>
    [DB4RecordAttribute(Legacy = true)]
    public class sUserOLD : IDB4Record, System.ICloneable
    {
        /// <summary>
        /// The fields with KeyFieldNumber 1 to 11 make up the key. Their sizes are
        /// 4+2+2+4+4+8+4+4+4+4+4, which adds to 44. That total is _DB4Rec_nKeyLth, and it is also
        /// the offset where userID, the first non-key field, begins.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.INT32_BE, ConstValue = (int)0, KeyFieldNumber = (short)1)]
        DB4RF _locID;

        [DB4RecFldAttribute(DB4RecFldType.INT16_BE, ConstValue = (short)0, KeyFieldNumber = (short)2)]
        DB4RF _extraID1;

        /// <summary>
        /// recType has ConstValue 50, which is 0x32. It is a two-byte INT16_BE slot at offsets 6
        /// and 7. IsCorrectType compares byte 7, the second byte of this slot, against 0x32.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.INT16_BE, ConstValue = (short)50, KeyFieldNumber = (short)3)]
        DB4RF _recType;

        /// <summary>
        /// userIDKey has no ConstValue, so unlike its key neighbours it has a setter and lives in
        /// the record bytes. Its table entry uses DB4.InitZero instead of a constant initializer.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.INT32_BE, KeyFieldNumber = (short)4)]
        DB4RF _userIDKey;

        [DB4RecFldAttribute(DB4RecFldType.INT32_BE, ConstValue = (int)0, KeyFieldNumber = (short)5)]
        DB4RF _extraID2;

        /// <summary>
        /// dateTime is the second stored key field. It takes eight bytes at offsets 16 to 23 and is
        /// exposed as a long through GetLongBE/PutLongBE, not as a DateTime.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.DATETIME, KeyFieldNumber = (short)6)]
        DB4RF _dateTime;

        [DB4RecFldAttribute(DB4RecFldType.INT32_BE, ConstValue = (int)0, KeyFieldNumber = (short)7)]
        DB4RF _extraID3;

        [DB4RecFldAttribute(DB4RecFldType.INT32_BE, ConstValue = (int)0, KeyFieldNumber = (short)8)]
        DB4RF _extraID4;

        [DB4RecFldAttribute(DB4RecFldType.INT32_BE, ConstValue = (int)0, KeyFieldNumber = (short)9)]
        DB4RF _extraID5;

        [DB4RecFldAttribute(DB4RecFldType.INT32_BE, ConstValue = (int)0, KeyFieldNumber = (short)10)]
        DB4RF _extraID6;

        [DB4RecFldAttribute(DB4RecFldType.INT32_BE, ConstValue = (int)0, KeyFieldNumber = (short)11)]
        DB4RF _extraID7;


        /// <summary>
        /// From here on, fields have no KeyFieldNumber and use _LE types. Their accessors therefore
        /// call GetInt/PutInt and GetShort/PutShort rather than the BE helpers used by the key
        /// fields.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.INT32_LE)]
        DB4RF _userID;

        [DB4RecFldAttribute(DB4RecFldType.INT32_LE)]
        DB4RF _dispOrder;

        [DB4RecFldAttribute(DB4RecFldType.INT32_LE)]
        DB4RF _profileID;

        [DB4RecFldAttribute(DB4RecFldType.INT16_LE)]
        DB4RF _version;

        [DB4RecFldAttribute(DB4RecFldType.INT16_LE)]
        DB4RF _devicID;

        /// <summary>
        /// StChr fields are fixed-width slots placed end to end. name takes bytes 60 to 84, so
        /// address starts at 60 + 25 = 85, and every later offset in the table follows the same
        /// chain.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.StChr, Length = (short)25)]
        DB4RF _name;

        [DB4RecFldAttribute(DB4RecFldType.StChr, Length = (short)25)]
        DB4RF _address;

        [DB4RecFldAttribute(DB4RecFldType.StChr, Length = (short)25)]
        DB4RF _city;

        [DB4RecFldAttribute(DB4RecFldType.StChr, Length = (short)25)]
        DB4RF _state;

        /// <summary>
        /// zip is only 10 bytes wide, covering 160 to 169, so phone1 starts at 170. Widening any
        /// text field shifts every offset after it, in all the places that repeat offsets.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.StChr, Length = (short)10)]
        DB4RF _zip;

        [DB4RecFldAttribute(DB4RecFldType.StChr, Length = (short)25)]
        DB4RF _phone1;

        [DB4RecFldAttribute(DB4RecFldType.StChr, Length = (short)25)]
        DB4RF _phone2;

        [DB4RecFldAttribute(DB4RecFldType.StChr, Length = (short)20)]
        DB4RF _fax;

        [DB4RecFldAttribute(DB4RecFldType.INT16_LE)]
        DB4RF _entityGlobalId;

        [DB4RecFldAttribute(DB4RecFldType.INT16_LE)]
        DB4RF _spare1;

        /// <summary>
        /// INT08 fields take one byte each. spare2 sits at 244, which puts email at 245.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.INT08)]
        DB4RF _spare2;

        [DB4RecFldAttribute(DB4RecFldType.StChr, Length = (short)50)]
        DB4RF _email;

        [DB4RecFldAttribute(DB4RecFldType.INT08)]
        DB4RF _feederFlag;

        [DB4RecFldAttribute(DB4RecFldType.INT08)]
        DB4RF _deletedFlag;

        [DB4RecFldAttribute(DB4RecFldType.StChr, Length = (short)12)]
        DB4RF _shortName;

        /// <summary>
        /// password is a 16-byte ByteAry slot at 309 to 324. It is handled with
        /// GetByteArray/PutByteArray and an explicit length, not as text.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.ByteAry, Length = (short)16)]
        DB4RF _password;

        /// <summary>
        /// securityAdminFlag at offset 325 is the final byte. 325 + 1 = 326, the value of
        /// _DB4Rec_nDefRecLth.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.INT08)]
        DB4RF _securityAdminFlag;

        // DB4RecordPersistFldInfo generated code -->

        const short _DB4Rec_nCurrVer = 1;
        /// <summary>
        /// This is the 44-byte key total computed from the key field sizes. GetByteArray,
        /// RetrieveKey and KeyLth all receive this constant.
        /// </summary>
        const short _DB4Rec_nKeyLth = 44;
        /// <summary>
        /// This counts the fields that carry a KeyFieldNumber. InitKey hands it to DB4.InitKey
        /// together with the full field table, and CountKeyFields reports it.
        /// </summary>
        const short _DB4Rec_nKeyFlds = 11;
        /// <summary>
        /// The value matches the 33 entries of _DB4Rec_Flds and the index constants 0 to 32 below.
        /// Adding or removing a field means changing all three.
        /// </summary>
        const short _DB4Rec_nFlds = 33;
        /// <summary>
        /// No field here is a bit field. That is consistent with the empty bodies of
        /// InitBitFldState, ResetBitFldState and InitUnusedBitFlds.
        /// </summary>
        const short _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// These extra bytes are added to the table-derived length when WorkBuffer sizes its
        /// scratch array.
        /// </summary>
        const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// RecordLth returns this value, which is where securityAdminFlag ends (325 + 1).
        /// WorkBuffer does not use it and asks DB4.RecordLth for the length instead.
        /// </summary>
        const short _DB4Rec_nDefRecLth = 326;
        /// <summary>
        /// RecordType returns this name, and the record-info attribute repeats it.
        /// </summary>
        const string _DB4Rec_strRecType = "sUserOLD";
        const bool _DB4Rec_bLegacy = true;

        /// <summary>
        /// The record stream, together with its reader and writer below, wraps the current record
        /// bytes. Every stored-field getter and setter passes them to a DB4 helper. A null
        /// _DB4Rec_ms is the test both guard methods use for "no record yet".
        /// </summary>
        MemoryStream _DB4Rec_ms;
        BinaryReader _DB4Rec_br;
        BinaryWriter _DB4Rec_bw;
        /// <summary>
        /// DB4.SetByteArray fills this in through a ref argument, and Clone copies it. Nothing else
        /// assigns it, so RecVer reads 0 until a byte array has been set.
        /// </summary>
        short _DB4Rec_nVerN;
        /// <summary>
        /// SetEmpty, Initialize and DB4.SetByteArray (through ref) replace this array. ByteArray
        /// and RetrieveKey read it, and Clone copies it.
        /// </summary>
        byte[] _DB4Rec_baDataRecord;
        /// <summary>
        /// SetByteArray and SetByteArrayNxt take this value from their caller and then pass it by
        /// ref to DB4. GetByteArray hands it back through its out parameter without recomputing it.
        /// </summary>
        short _DB4Rec_nRecLth;
        /// <summary>
        /// The scratch array is created on the first read of WorkBuffer and then kept for the
        /// lifetime of the instance.
        /// </summary>
        byte[] _DB4Rec_baWorkBuffer;
        /// <summary>
        /// This stream and the reader and writer after it are created in the same step as
        /// _DB4Rec_baWorkBuffer. SetByteArrayNxt is their only consumer.
        /// </summary>
        MemoryStream _DB4Rec_ms_prealloc;
        BinaryReader _DB4Rec_br_prealloc;
        BinaryWriter _DB4Rec_bw_prealloc;

        /// <summary>
        /// These constants give each field's position in _DB4Rec_Flds, with key fields first. The
        /// accessors below index the array with literals such as [3] or [16] rather than these
        /// names, so reordering the table means editing both.
        /// </summary>
        const short _DB4Rec_locID_Index = 0;
        const short _DB4Rec_extraID1_Index = 1;
        const short _DB4Rec_recType_Index = 2;
        const short _DB4Rec_userIDKey_Index = 3;
        const short _DB4Rec_extraID2_Index = 4;
        const short _DB4Rec_dateTime_Index = 5;
        const short _DB4Rec_extraID3_Index = 6;
        const short _DB4Rec_extraID4_Index = 7;
        const short _DB4Rec_extraID5_Index = 8;
        const short _DB4Rec_extraID6_Index = 9;
        const short _DB4Rec_extraID7_Index = 10;
        /// <summary>
        /// Index 11 is the first non-key entry, matching _DB4Rec_nKeyFlds = 11.
        /// </summary>
        const short _DB4Rec_userID_Index = 11;
        const short _DB4Rec_dispOrder_Index = 12;
        const short _DB4Rec_profileID_Index = 13;
        const short _DB4Rec_version_Index = 14;
        const short _DB4Rec_devicID_Index = 15;
        const short _DB4Rec_name_Index = 16;
        const short _DB4Rec_address_Index = 17;
        const short _DB4Rec_city_Index = 18;
        const short _DB4Rec_state_Index = 19;
        const short _DB4Rec_zip_Index = 20;
        const short _DB4Rec_phone1_Index = 21;
        const short _DB4Rec_phone2_Index = 22;
        const short _DB4Rec_fax_Index = 23;
        const short _DB4Rec_entityGlobalId_Index = 24;
        const short _DB4Rec_spare1_Index = 25;
        const short _DB4Rec_spare2_Index = 26;
        const short _DB4Rec_email_Index = 27;
        const short _DB4Rec_feederFlag_Index = 28;
        const short _DB4Rec_deletedFlag_Index = 29;
        const short _DB4Rec_shortName_Index = 30;
        const short _DB4Rec_password_Index = 31;
        const short _DB4Rec_securityAdminFlag_Index = 32;

        /// <summary>
        /// The record-info arguments repeat the constants above in this order: key length 44,
        /// version 1, 11 key fields, 50 extra bytes, type name, 33 fields and legacy. The
        /// field-info attributes and the static _DB4Rec_Flds table both list each field's offset,
        /// length, initializer, constant and type. Those two descriptions, the DB4RF attributes and
        /// the __RecordOffset/__Length literals must all agree.
        /// </summary>
        [DB4RecordPersistRecInfoAttribute((short)44, (short)1, (short)11, (short)50, "sUserOLD", (short)33, true)]
        [DB4RecordPersistFldInfoAttribute((short)0, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INT32_BE, 0, "locID", "locID", "System.Int32", "locID", false, (short)1, false, false, (short)0, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)4, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.INT16_BE, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, (short)2, false, false, (short)1, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)6, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.INT16_BE, 50, "recType", "recType", "System.Int16", "recType", false, (short)3, false, false, (short)2, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)8, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT32_BE, typeof(DB4RecordNullPlaceHolder), "userIDKey", "userIDKey", "System.Int32", "userIDKey", false, (short)4, false, false, (short)3, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)12, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INT32_BE, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, (short)5, false, false, (short)4, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)16, (short)8, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DATETIME, typeof(DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, (short)6, false, false, (short)5, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)24, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INT32_BE, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, (short)7, false, false, (short)6, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)28, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INT32_BE, 0, "extraID4", "extraID4", "System.Int32", "extraID4", false, (short)8, false, false, (short)7, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)32, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INT32_BE, 0, "extraID5", "extraID5", "System.Int32", "extraID5", false, (short)9, false, false, (short)8, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)36, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INT32_BE, 0, "extraID6", "extraID6", "System.Int32", "extraID6", false, (short)10, false, false, (short)9, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)40, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INT32_BE, 0, "extraID7", "extraID7", "System.Int32", "extraID7", false, (short)11, false, false, (short)10, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)44, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT32_LE, typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, (short)0, false, false, (short)11, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)48, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT32_LE, typeof(DB4RecordNullPlaceHolder), "dispOrder", "dispOrder", "System.Int32", "dispOrder", false, (short)0, false, false, (short)12, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)52, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT32_LE, typeof(DB4RecordNullPlaceHolder), "profileID", "profileID", "System.Int32", "profileID", false, (short)0, false, false, (short)13, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)56, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT16_LE, typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, (short)0, false, false, (short)14, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)58, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT16_LE, typeof(DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, (short)0, false, false, (short)15, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)60, (short)25, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.StChr, typeof(DB4RecordNullPlaceHolder), "name", "name", "System.String", "name", false, (short)0, false, false, (short)16, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)85, (short)25, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.StChr, typeof(DB4RecordNullPlaceHolder), "address", "address", "System.String", "address", false, (short)0, false, false, (short)17, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)110, (short)25, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.StChr, typeof(DB4RecordNullPlaceHolder), "city", "city", "System.String", "city", false, (short)0, false, false, (short)18, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)135, (short)25, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.StChr, typeof(DB4RecordNullPlaceHolder), "state", "state", "System.String", "state", false, (short)0, false, false, (short)19, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)160, (short)10, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.StChr, typeof(DB4RecordNullPlaceHolder), "zip", "zip", "System.String", "zip", false, (short)0, false, false, (short)20, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)170, (short)25, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.StChr, typeof(DB4RecordNullPlaceHolder), "phone1", "phone1", "System.String", "phone1", false, (short)0, false, false, (short)21, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)195, (short)25, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.StChr, typeof(DB4RecordNullPlaceHolder), "phone2", "phone2", "System.String", "phone2", false, (short)0, false, false, (short)22, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)220, (short)20, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.StChr, typeof(DB4RecordNullPlaceHolder), "fax", "fax", "System.String", "fax", false, (short)0, false, false, (short)23, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)240, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT16_LE, typeof(DB4RecordNullPlaceHolder), "entityGlobalId", "entityGlobalId", "System.Int16", "entityGlobalId", false, (short)0, false, false, (short)24, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)242, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT16_LE, typeof(DB4RecordNullPlaceHolder), "spare1", "spare1", "System.Int16", "spare1", false, (short)0, false, false, (short)25, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)244, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT08, typeof(DB4RecordNullPlaceHolder), "spare2", "spare2", "System.Byte", "spare2", false, (short)0, false, false, (short)26, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)245, (short)50, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.StChr, typeof(DB4RecordNullPlaceHolder), "email", "email", "System.String", "email", false, (short)0, false, false, (short)27, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)295, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT08, typeof(DB4RecordNullPlaceHolder), "feederFlag", "feederFlag", "System.Byte", "feederFlag", false, (short)0, false, false, (short)28, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)296, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT08, typeof(DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, (short)0, false, false, (short)29, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)297, (short)12, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.StChr, typeof(DB4RecordNullPlaceHolder), "shortName", "shortName", "System.String", "shortName", false, (short)0, false, false, (short)30, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)309, (short)16, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ByteAry, typeof(DB4RecordNullPlaceHolder), "password", "password", "byte []", "password", false, (short)0, false, false, (short)31, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)325, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT08, typeof(DB4RecordNullPlaceHolder), "securityAdminFlag", "securityAdminFlag", "System.Byte", "securityAdminFlag", false, (short)0, false, false, (short)32, "", "", "", "", "", "", (short)1)]
        static DB4Fld[] _DB4Rec_Flds = new DB4Fld[] {
            new DB4Fld((short)(  0), (short)(  4), (short)(  0), (Init)DB4.InitConstInt32BE, (object)((int)(  0)), "locID", "locID", System.Type.GetType("System.Int32"), (short)(0), (short)(  1), (short)(  4)), 
            new DB4Fld((short)(  4), (short)(  2), (short)(  0), (Init)DB4.InitConstInt16BE, (object)((short)(  0)), "extraID1", "extraID1", System.Type.GetType("System.Int16"), (short)(0), (short)(  1), (short)(  2)), 
            new DB4Fld((short)(  6), (short)(  2), (short)(  0), (Init)DB4.InitConstInt16BE, (object)((short)( 50)), "recType", "recType", System.Type.GetType("System.Int16"), (short)(0), (short)(  1), (short)(  2)), 
            new DB4Fld((short)(  8), (short)(  4), (short)(  0), (Init)DB4.InitZero, (object)null, "userIDKey", "userIDKey", System.Type.GetType("System.Int32"), (short)(0), (short)(  1), (short)(  4)), 
            new DB4Fld((short)( 12), (short)(  4), (short)(  0), (Init)DB4.InitConstInt32BE, (object)((int)(  0)), "extraID2", "extraID2", System.Type.GetType("System.Int32"), (short)(0), (short)(  1), (short)(  4)), 
            new DB4Fld((short)( 16), (short)(  8), (short)(  0), (Init)DB4.InitZero, (object)null, "dateTime", "dateTime", System.Type.GetType("System.Int64"), (short)(0), (short)(  1), (short)(  8)), 
            new DB4Fld((short)( 24), (short)(  4), (short)(  0), (Init)DB4.InitConstInt32BE, (object)((int)(  0)), "extraID3", "extraID3", System.Type.GetType("System.Int32"), (short)(0), (short)(  1), (short)(  4)), 
            new DB4Fld((short)( 28), (short)(  4), (short)(  0), (Init)DB4.InitConstInt32BE, (object)((int)(  0)), "extraID4", "extraID4", System.Type.GetType("System.Int32"), (short)(0), (short)(  1), (short)(  4)), 
            new DB4Fld((short)( 32), (short)(  4), (short)(  0), (Init)DB4.InitConstInt32BE, (object)((int)(  0)), "extraID5", "extraID5", System.Type.GetType("System.Int32"), (short)(0), (short)(  1), (short)(  4)), 
            new DB4Fld((short)( 36), (short)(  4), (short)(  0), (Init)DB4.InitConstInt32BE, (object)((int)(  0)), "extraID6", "extraID6", System.Type.GetType("System.Int32"), (short)(0), (short)(  1), (short)(  4)), 
            new DB4Fld((short)( 40), (short)(  4), (short)(  0), (Init)DB4.InitConstInt32BE, (object)((int)(  0)), "extraID7", "extraID7", System.Type.GetType("System.Int32"), (short)(0), (short)(  1), (short)(  4)), 
            new DB4Fld((short)( 44), (short)(  4), (short)(  0), (Init)DB4.InitZero, (object)null, "userID", "userID", System.Type.GetType("System.Int32"), (short)(0), (short)(  1), (short)(  4)), 
            new DB4Fld((short)( 48), (short)(  4), (short)(  0), (Init)DB4.InitZero, (object)null, "dispOrder", "dispOrder", System.Type.GetType("System.Int32"), (short)(0), (short)(  1), (short)(  4)), 
            new DB4Fld((short)( 52), (short)(  4), (short)(  0), (Init)DB4.InitZero, (object)null, "profileID", "profileID", System.Type.GetType("System.Int32"), (short)(0), (short)(  1), (short)(  4)), 
            new DB4Fld((short)( 56), (short)(  2), (short)(  0), (Init)DB4.InitZero, (object)null, "version", "version", System.Type.GetType("System.Int16"), (short)(0), (short)(  1), (short)(  2)), 
            new DB4Fld((short)( 58), (short)(  2), (short)(  0), (Init)DB4.InitZero, (object)null, "devicID", "devicID", System.Type.GetType("System.Int16"), (short)(0), (short)(  1), (short)(  2)), 
            new DB4Fld((short)( 60), (short)( 25), (short)(  0), (Init)DB4.InitZero, (object)null, "name", "name", System.Type.GetType("System.String"), (short)(0), (short)(  1), (short)( 25)), 
            new DB4Fld((short)( 85), (short)( 25), (short)(  0), (Init)DB4.InitZero, (object)null, "address", "address", System.Type.GetType("System.String"), (short)(0), (short)(  1), (short)( 25)), 
            new DB4Fld((short)(110), (short)( 25), (short)(  0), (Init)DB4.InitZero, (object)null, "city", "city", System.Type.GetType("System.String"), (short)(0), (short)(  1), (short)( 25)), 
            new DB4Fld((short)(135), (short)( 25), (short)(  0), (Init)DB4.InitZero, (object)null, "state", "state", System.Type.GetType("System.String"), (short)(0), (short)(  1), (short)( 25)), 
            new DB4Fld((short)(160), (short)( 10), (short)(  0), (Init)DB4.InitZero, (object)null, "zip", "zip", System.Type.GetType("System.String"), (short)(0), (short)(  1), (short)( 10)), 
            new DB4Fld((short)(170), (short)( 25), (short)(  0), (Init)DB4.InitZero, (object)null, "phone1", "phone1", System.Type.GetType("System.String"), (short)(0), (short)(  1), (short)( 25)), 
            new DB4Fld((short)(195), (short)( 25), (short)(  0), (Init)DB4.InitZero, (object)null, "phone2", "phone2", System.Type.GetType("System.String"), (short)(0), (short)(  1), (short)( 25)), 
            new DB4Fld((short)(220), (short)( 20), (short)(  0), (Init)DB4.InitZero, (object)null, "fax", "fax", System.Type.GetType("System.String"), (short)(0), (short)(  1), (short)( 20)), 
            new DB4Fld((short)(240), (short)(  2), (short)(  0), (Init)DB4.InitZero, (object)null, "entityGlobalId", "entityGlobalId", System.Type.GetType("System.Int16"), (short)(0), (short)(  1), (short)(  2)), 
            new DB4Fld((short)(242), (short)(  2), (short)(  0), (Init)DB4.InitZero, (object)null, "spare1", "spare1", System.Type.GetType("System.Int16"), (short)(0), (short)(  1), (short)(  2)), 
            new DB4Fld((short)(244), (short)(  1), (short)(  0), (Init)DB4.InitZero, (object)null, "spare2", "spare2", System.Type.GetType("System.Byte"), (short)(0), (short)(  1), (short)(  1)), 
            new DB4Fld((short)(245), (short)( 50), (short)(  0), (Init)DB4.InitZero, (object)null, "email", "email", System.Type.GetType("System.String"), (short)(0), (short)(  1), (short)( 50)), 
            new DB4Fld((short)(295), (short)(  1), (short)(  0), (Init)DB4.InitZero, (object)null, "feederFlag", "feederFlag", System.Type.GetType("System.Byte"), (short)(0), (short)(  1), (short)(  1)), 
            new DB4Fld((short)(296), (short)(  1), (short)(  0), (Init)DB4.InitZero, (object)null, "deletedFlag", "deletedFlag", System.Type.GetType("System.Byte"), (short)(0), (short)(  1), (short)(  1)), 
            new DB4Fld((short)(297), (short)( 12), (short)(  0), (Init)DB4.InitZero, (object)null, "shortName", "shortName", System.Type.GetType("System.String"), (short)(0), (short)(  1), (short)( 12)), 
            new DB4Fld((short)(309), (short)( 16), (short)(  0), (Init)DB4.InitZero, (object)null, "password", "password", System.Type.GetType("System.Array"), (short)(0), (short)(  1), (short)( 16)), 
            new DB4Fld((short)(325), (short)(  1), (short)(  0), (Init)DB4.InitZero, (object)null, "securityAdminFlag", "securityAdminFlag", System.Type.GetType("System.Byte"), (short)(0), (short)(  1), (short)(  1))
        };

        // DB4Record code -->

        public bool IsCorrectType(byte[] aRec)
        {
            // Index 7 is the second byte of the INT16_BE recType slot at offsets 6 to 7, and 0x32
            // is its ConstValue 50. Only this byte is compared; byte 6 is not read. An array
            // shorter than 8 bytes raises IndexOutOfRangeException, and a null one raises
            // NullReferenceException.
            if (aRec[7] == (byte)0x32)
                return true;

            // Any other value at index 7 means the bytes are not treated as this record type.
            return false;
        }

        /// <summary>
        /// The IDB4Record hook is left empty here, so nothing runs after data is set.
        /// </summary>
        public void PostRead()
        {
        }

        // DB4RecordFieldAttribute properties -->

 [DB4RecordToolGendPropAttribute]
 public int locID__Length
 { get { return( 4); } }
 /// <summary>
 /// Every field here has a single repetition, and each __Reps property returns 1.
 /// </summary>
 [DB4RecordToolGendPropAttribute]
 public int locID__Reps
 { get { return( 1); } }
 /// <summary>
 /// The __RecordOffset values are literals, not reads from _DB4Rec_Flds. A layout change must
 /// update them by hand to match the table, for example 0 for locID and 4 for extraID1.
 /// </summary>
 [DB4RecordToolGendPropAttribute]
 public int locID__RecordOffset
 { get { return( 0); } }
 /// <summary>
 /// IsConstant returns true for exactly nine fields: locID, extraID1, recType, extraID2 and
 /// extraID3 through extraID7. Those nine have getters only. The other two key fields, userIDKey
 /// and dateTime, report false.
 /// </summary>
 [DB4RecordToolGendPropAttribute]
 public bool locID__IsConstant
 { get { return true; } }
 /// <summary>
 /// The __Type properties resolve a type name string with System.Type.GetType on every call.
 /// </summary>
 [DB4RecordToolGendPropAttribute]
 public System.Type locID__Type
 { get { return System.Type.GetType( "System.Int32"); } }
[DB4RecordFieldAttribute]
 [DB4RecordToolGendPropAttribute]
 public int locID
 {
  // Constant fields never touch the record bytes. The value is the boxed oConstData of table entry
  // 0, which the table boxes as (int)0, so this works even with no record loaded. The cast has to
  // match the boxed type exactly, or unboxing throws InvalidCastException.
  get { return (int)_DB4Rec_Flds[0].oConstData; }
 }
 [DB4RecordToolGendPropAttribute]
 public int extraID1__Length
 { get { return( 2); } }
 [DB4RecordToolGendPropAttribute]
 public int extraID1__Reps
 { get { return( 1); } }
 [DB4RecordToolGendPropAttribute]
 public int extraID1__RecordOffset
 { get { return( 4); } }
 [DB4RecordToolGendPropAttribute]
 public bool extraID1__IsConstant
 { get { return true; } }
 [DB4RecordToolGendPropAttribute]
 public System.Type extraID1__Type
 { get { return System.Type.GetType( "System.Int16"); } }
[DB4RecordFieldAttribute]
 [DB4RecordToolGendPropAttribute]
 public short extraID1
 {
  // extraID1's constant is boxed as a short in the table, so this getter unboxes with (short), not
  // (int).
  get { return (short)_DB4Rec_Flds[1].oConstData; }
 }
 [DB4RecordToolGendPropAttribute]
 public int recType__Length
 { get { return( 2); } }
 [DB4RecordToolGendPropAttribute]
 public int recType__Reps
 { get { return( 1); } }
 [DB4RecordToolGendPropAttribute]
 public int recType__RecordOffset
 { get { return( 6); } }
 [DB4RecordToolGendPropAttribute]
 public bool recType__IsConstant
 { get { return true; } }
 [DB4RecordToolGendPropAttribute]
 public System.Type recType__Type
 { get { return System.Type.GetType( "System.Int16"); } }
[DB4RecordFieldAttribute]
 [DB4RecordToolGendPropAttribute]
 public short recType
 {
  // This returns 50 from the table whatever the loaded bytes hold at offsets 6 to 7. IsCorrectType
  // is where the actual data is checked.
  get { return (short)_DB4Rec_Flds[2].oConstData; }
 }
 [DB4RecordToolGendPropAttribute]
 public int userIDKey__Length
 { get { return( 4); } }
 [DB4RecordToolGendPropAttribute]
 public int userIDKey__Reps
 { get { return( 1); } }
 [DB4RecordToolGendPropAttribute]
 public int userIDKey__RecordOffset
 { get { return( 8); } }
 [DB4RecordToolGendPropAttribute]
 public bool userIDKey__IsConstant
 { get { return false; } }
 [DB4RecordToolGendPropAttribute]
 public System.Type userIDKey__Type
 { get { return System.Type.GetType( "System.Int32"); } }
[DB4RecordFieldAttribute]
 [DB4RecordToolGendPropAttribute]
 public int userIDKey
 {
  get
  {
   // The guard throws DB4Exception when no stream exists. Reading before SetByteArray, SetEmpty,
   // Initialize or any setter therefore fails instead of returning 0.
   _DB4Rec_ChkNullGets();
   // It reads the four bytes at table entry 3's offset, which is 8, with the BE helper that
   // matches the INT32_BE declaration.
   return( DB4.GetIntBE( _DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br));

  }
  set
  {
   // The setter first rejects fields whose nDeletedVerN is nonzero. It then creates an empty
   // record if there is none, so a single assignment on a new instance still has a buffer to write
   // into.
   _DB4Rec_ChkEmpty( _DB4Rec_Flds[3].nDeletedVerN);
   // Writing goes through the same stream the getter reads, so the value is visible to a later
   // read straight away.
   DB4.PutIntBE( _DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
  }
 }
 [DB4RecordToolGendPropAttribute]
 public int extraID2__Length
 { get { return( 4); } }
 [DB4RecordToolGendPropAttribute]
 public int extraID2__Reps
 { get { return( 1); } }
 [DB4RecordToolGendPropAttribute]
 public int extraID2__RecordOffset
 { get { return( 12); } }
 [DB4RecordToolGendPropAttribute]
 public bool extraID2__IsConstant
 { get { return true; } }
 [DB4RecordToolGendPropAttribute]
 public System.Type extraID2__Type
 { get { return System.Type.GetType( "System.Int32"); } }
[DB4RecordFieldAttribute]
 [DB4RecordToolGendPropAttribute]
 public int extraID2
 {
  // extraID2 sits at 12 to 15 and always reads as the table's boxed (int)0.
  get { return (int)_DB4Rec_Flds[4].oConstData; }
 }
 [DB4RecordToolGendPropAttribute]
 public int dateTime__Length
 { get { return( 8); } }
 [DB4RecordToolGendPropAttribute]
 public int dateTime__Reps
 { get { return( 1); } }
 [DB4RecordToolGendPropAttribute]
 public int dateTime__RecordOffset
 { get { return( 16); } }
 [DB4RecordToolGendPropAttribute]
 public bool dateTime__IsConstant
 { get { return false; } }
 [DB4RecordToolGendPropAttribute]
 public System.Type dateTime__Type
 { get { return System.Type.GetType( "System.Int64"); } }
[DB4RecordFieldAttribute]
 [DB4RecordToolGendPropAttribute]
 public long dateTime
 {
  get
  {
   _DB4Rec_ChkNullGets();
   // This reads eight bytes at offsets 16 to 23 as one long and returns it unchanged, with no
   // conversion to or from DateTime.
   return( DB4.GetLongBE( _DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_br));

  }
  set
  {
   _DB4Rec_ChkEmpty( _DB4Rec_Flds[5].nDeletedVerN);
   // Callers supply the raw long. Whatever encoding the value uses is decided outside this
   // property.
   DB4.PutLongBE( _DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
  }
 }
 [DB4RecordToolGendPropAttribute]
 public int extraID3__Length
 { get { return( 4); } }
 [DB4RecordToolGendPropAttribute]
 public int extraID3__Reps
 { get { return( 1); } }
 [DB4RecordToolGendPropAttribute]
 public int extraID3__RecordOffset
 { get { return( 24); } }
 [DB4RecordToolGendPropAttribute]
 public bool extraID3__IsConstant
 { get { return true; } }
 [DB4RecordToolGendPropAttribute]
 public System.Type extraID3__Type
 { get { return System.Type.GetType( "System.Int32"); } }
[DB4RecordFieldAttribute]
 [DB4RecordToolGendPropAttribute]
 public int extraID3
 {
  // extraID3 to extraID7 fill offsets 24 to 43 in four-byte steps, and each returns its table
  // constant 0.
  get { return (int)_DB4Rec_Flds[6].oConstData; }
 }
 [DB4RecordToolGendPropAttribute]
 public int extraID4__Length
 { get { return( 4); } }
 [DB4RecordToolGendPropAttribute]
 public int extraID4__Reps
 { get { return( 1); } }
 [DB4RecordToolGendPropAttribute]
 public int extraID4__RecordOffset
 { get { return( 28); } }
 [DB4RecordToolGendPropAttribute]
 public bool extraID4__IsConstant
 { get { return true; } }
 [DB4RecordToolGendPropAttribute]
 public System.Type extraID4__Type
 { get { return System.Type.GetType( "System.Int32"); } }
[DB4RecordFieldAttribute]
 [DB4RecordToolGendPropAttribute]
 public int extraID4
 {
  get { return (int)_DB4Rec_Flds[7].oConstData; }
 }
 [DB4RecordToolGendPropAttribute]
 public int extraID5__Length
 { get { return( 4); } }
 [DB4RecordToolGendPropAttribute]
 public int extraID5__Reps
 { get { return( 1); } }
 [DB4RecordToolGendPropAttribute]
 public int extraID5__RecordOffset
 { get { return( 32); } }
 [DB4RecordToolGendPropAttribute]
 public bool extraID5__IsConstant
 { get { return true; } }
 [DB4RecordToolGendPropAttribute]
 public System.Type extraID5__Type
 { get { return System.Type.GetType( "System.Int32"); } }
[DB4RecordFieldAttribute]
 [DB4RecordToolGendPropAttribute]
 public int extraID5
 {
  get { return (int)_DB4Rec_Flds[8].oConstData; }
 }
 [DB4RecordToolGendPropAttribute]
 public int extraID6__Length
 { get { return( 4); } }
 [DB4RecordToolGendPropAttribute]
 public int extraID6__Reps
 { get { return( 1); } }
 [DB4RecordToolGendPropAttribute]
 public int extraID6__RecordOffset
 { get { return( 36); } }
 [DB4RecordToolGendPropAttribute]
 public bool extraID6__IsConstant
 { get { return true; } }
 [DB4RecordToolGendPropAttribute]
 public System.Type extraID6__Type
 { get { return System.Type.GetType( "System.Int32"); } }
[DB4RecordFieldAttribute]
 [DB4RecordToolGendPropAttribute]
 public int extraID6
 {
  get { return (int)_DB4Rec_Flds[9].oConstData; }
 }
 [DB4RecordToolGendPropAttribute]
 public int extraID7__Length
 { get { return( 4); } }
 [DB4RecordToolGendPropAttribute]
 public int extraID7__Reps
 { get { return( 1); } }
 [DB4RecordToolGendPropAttribute]
 public int extraID7__RecordOffset
 { get { return( 40); } }
 [DB4RecordToolGendPropAttribute]
 public bool extraID7__IsConstant
 { get { return true; } }
 [DB4RecordToolGendPropAttribute]
 public System.Type extraID7__Type
 { get { return System.Type.GetType( "System.Int32"); } }
[DB4RecordFieldAttribute]
 [DB4RecordToolGendPropAttribute]
 public int extraID7
 {
  // extraID7 at 40 to 43 is the last key slot, and 40 + 4 = 44 = _DB4Rec_nKeyLth.
  get { return (int)_DB4Rec_Flds[10].oConstData; }
 }
 [DB4RecordToolGendPropAttribute]
 public int userID__Length
 { get { return( 4); } }
 [DB4RecordToolGendPropAttribute]
 public int userID__Reps
 { get { return( 1); } }
 [DB4RecordToolGendPropAttribute]
 public int userID__RecordOffset
 { get { return( 44); } }
 [DB4RecordToolGendPropAttribute]
 public bool userID__IsConstant
 { get { return false; } }
 [DB4RecordToolGendPropAttribute]
 public System.Type userID__Type
 { get { return System.Type.GetType( "System.Int32"); } }
[DB4RecordFieldAttribute]
 [DB4RecordToolGendPropAttribute]
 public int userID
 {
  get
  {
   _DB4Rec_ChkNullGets();
   // Data integers use GetInt/PutInt without the BE suffix, to match their INT32_LE declaration.
   // userID is read at offset 44.
   return( DB4.GetInt( _DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_br));

  }
  set
  {
   _DB4Rec_ChkEmpty( _DB4Rec_Flds[11].nDeletedVerN);
   // The same guard sequence as every setter runs first: a deleted-field check, then a lazy
   // SetEmpty.
   DB4.PutInt( _DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
  }
 }
 [DB4RecordToolGendPropAttribute]
 public int dispOrder__Length
 { get { return( 4); } }
 [DB4RecordToolGendPropAttribute]
 public int dispOrder__Reps
 { get { return( 1); } }
 [DB4RecordToolGendPropAttribute]
 public int dispOrder__RecordOffset
 { get { return( 48); } }
 [DB4RecordToolGendPropAttribute]
 public bool dispOrder__IsConstant
 { get { return false; } }
 [DB4RecordToolGendPropAttribute]
 public System.Type dispOrder__Type
 { get { return System.Type.GetType( "System.Int32"); } }
[DB4RecordFieldAttribute]
 [DB4RecordToolGendPropAttribute]
 public int dispOrder
 {
  get
  {
   _DB4Rec_ChkNullGets();
   // dispOrder occupies 48 to 51 and is read from table entry 12.
   return( DB4.GetInt( _DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_br));

  }
  set
  {
   _DB4Rec_ChkEmpty( _DB4Rec_Flds[12].nDeletedVerN);
   DB4.PutInt( _DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
  }
 }
 [DB4RecordToolGendPropAttribute]
 public int profileID__Length
 { get { return( 4); } }
 [DB4RecordToolGendPropAttribute]
 public int profileID__Reps
 { get { return( 1); } }
 [DB4RecordToolGendPropAttribute]
 public int profileID__RecordOffset
 { get { return( 52); } }
 [DB4RecordToolGendPropAttribute]
 public bool profileID__IsConstant
 { get { return false; } }
 [DB4RecordToolGendPropAttribute]
 public System.Type profileID__Type
 { get { return System.Type.GetType( "System.Int32"); } }
[DB4RecordFieldAttribute]
 [DB4RecordToolGendPropAttribute]
 public int profileID
 {
  get
  {
   _DB4Rec_ChkNullGets();
   // profileID occupies 52 to 55 and is read from table entry 13.
   return( DB4.GetInt( _DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_br));

  }
  set
  {
   _DB4Rec_ChkEmpty( _DB4Rec_Flds[13].nDeletedVerN);
   DB4.PutInt( _DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
  }
 }
 [DB4RecordToolGendPropAttribute]
 public int version__Length
 { get { return( 2); } }
 [DB4RecordToolGendPropAttribute]
 public int version__Reps
 { get { return( 1); } }
 [DB4RecordToolGendPropAttribute]
 public int version__RecordOffset
 { get { return( 56); } }
 [DB4RecordToolGendPropAttribute]
 public bool version__IsConstant
 { get { return false; } }
 [DB4RecordToolGendPropAttribute]
 public System.Type version__Type
 { get { return System.Type.GetType( "System.Int16"); } }
[DB4RecordFieldAttribute]
 [DB4RecordToolGendPropAttribute]
 public short version
 {
  get
  {
   _DB4Rec_ChkNullGets();
   // This version is a stored data field at 56 to 57. It is separate from RecVer, which reports
   // _DB4Rec_nVerN.
   return( DB4.GetShort( _DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_br));

  }
  set
  {
   _DB4Rec_ChkEmpty( _DB4Rec_Flds[14].nDeletedVerN);
   DB4.PutShort( _DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
  }
 }
 [DB4RecordToolGendPropAttribute]
 public int devicID__Length
 { get { return( 2); } }
 [DB4RecordToolGendPropAttribute]
 public int devicID__Reps
 { get { return( 1); } }
 [DB4RecordToolGendPropAttribute]
 public int devicID__RecordOffset
 { get { return( 58); } }
 [DB4RecordToolGendPropAttribute]
 public bool devicID__IsConstant
 { get { return false; } }
 [DB4RecordToolGendPropAttribute]
 public System.Type devicID__Type
 { get { return System.Type.GetType( "System.Int16"); } }
[DB4RecordFieldAttribute]
 [DB4RecordToolGendPropAttribute]
 public short devicID
 {
  get
  {
   _DB4Rec_ChkNullGets();
   // devicID is the last short before the text block, at 58 to 59, so name begins at 60.
   return( DB4.GetShort( _DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_br));

  }
  set
  {
   _DB4Rec_ChkEmpty( _DB4Rec_Flds[15].nDeletedVerN);
   DB4.PutShort( _DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
  }
 }
 [DB4RecordToolGendPropAttribute]
 public int name__Length
 { get { return( 25); } }
 [DB4RecordToolGendPropAttribute]
 public int name__Reps
 { get { return( 1); } }
 [DB4RecordToolGendPropAttribute]
 public int name__RecordOffset
 { get { return( 60); } }
 [DB4RecordToolGendPropAttribute]
 public bool name__IsConstant
 { get { return false; } }
 [DB4RecordToolGendPropAttribute]
 public System.Type name__Type
 { get { return System.Type.GetType( "System.String"); } }
[DB4RecordFieldAttribute]
 [DB4RecordToolGendPropAttribute]
 public string name
 {
  get
  {
   _DB4Rec_ChkNullGets();
   // The slot length nLth (25) goes along with the offset. This property itself neither trims nor
   // checks the length of the result.
   return( DB4.GetASCIIZString( _DB4Rec_Flds[16].nOffset, _DB4Rec_Flds[16].nLth, _DB4Rec_ms, _DB4Rec_br));

  }
  set
  {
   _DB4Rec_ChkEmpty( _DB4Rec_Flds[16].nDeletedVerN);
   // The setter passes the value straight to PutASCIIZString with the 25-byte slot length and does
   // no length or null check of its own.
   DB4.PutASCIIZString( _DB4Rec_Flds[16].nOffset, _DB4Rec_Flds[16].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
  }
 }
 [DB4RecordToolGendPropAttribute]
 public int address__Length
 { get { return( 25); } }
 [DB4RecordToolGendPropAttribute]
 public int address__Reps
 { get { return( 1); } }
 [DB4RecordToolGendPropAttribute]
 public int address__RecordOffset
 { get { return( 85); } }
 [DB4RecordToolGendPropAttribute]
 public bool address__IsConstant
 { get { return false; } }
 [DB4RecordToolGendPropAttribute]
 public System.Type address__Type
 { get { return System.Type.GetType( "System.String"); } }
[DB4RecordFieldAttribute]
 [DB4RecordToolGendPropAttribute]
 public string address
 {
  get
  {
   _DB4Rec_ChkNullGets();
   // address spans 85 to 109, continuing the chain from name.
   return( DB4.GetASCIIZString( _DB4Rec_Flds[17].nOffset, _DB4Rec_Flds[17].nLth, _DB4Rec_ms, _DB4Rec_br));

  }
  set
  {
   _DB4Rec_ChkEmpty( _DB4Rec_Flds[17].nDeletedVerN);
   DB4.PutASCIIZString( _DB4Rec_Flds[17].nOffset, _DB4Rec_Flds[17].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
  }
 }
 [DB4RecordToolGendPropAttribute]
 public int city__Length
 { get { return( 25); } }
 [DB4RecordToolGendPropAttribute]
 public int city__Reps
 { get { return( 1); } }
 [DB4RecordToolGendPropAttribute]
 public int city__RecordOffset
 { get { return( 110); } }
 [DB4RecordToolGendPropAttribute]
 public bool city__IsConstant
 { get { return false; } }
 [DB4RecordToolGendPropAttribute]
 public System.Type city__Type
 { get { return System.Type.GetType( "System.String"); } }
[DB4RecordFieldAttribute]
 [DB4RecordToolGendPropAttribute]
 public string city
 {
  get
  {
   _DB4Rec_ChkNullGets();
   // city spans 110 to 134 and uses table entry 18.
   return( DB4.GetASCIIZString( _DB4Rec_Flds[18].nOffset, _DB4Rec_Flds[18].nLth, _DB4Rec_ms, _DB4Rec_br));

  }
  set
  {
   _DB4Rec_ChkEmpty( _DB4Rec_Flds[18].nDeletedVerN);
   DB4.PutASCIIZString( _DB4Rec_Flds[18].nOffset, _DB4Rec_Flds[18].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
  }
 }
 [DB4RecordToolGendPropAttribute]
 public int state__Length
 { get { return( 25); } }
 [DB4RecordToolGendPropAttribute]
 public int state__Reps
 { get { return( 1); } }
 [DB4RecordToolGendPropAttribute]
 public int state__RecordOffset
 { get { return( 135); } }
 [DB4RecordToolGendPropAttribute]
 public bool state__IsConstant
 { get { return false; } }
 [DB4RecordToolGendPropAttribute]
 public System.Type state__Type
 { get { return System.Type.GetType( "System.String"); } }
[DB4RecordFieldAttribute]
 [DB4RecordToolGendPropAttribute]
 public string state
 {
  get
  {
   _DB4Rec_ChkNullGets();
   // state spans 135 to 159, and the next slot, zip, starts at 160.
   return( DB4.GetASCIIZString( _DB4Rec_Flds[19].nOffset, _DB4Rec_Flds[19].nLth, _DB4Rec_ms, _DB4Rec_br));

  }
  set
  {
   _DB4Rec_ChkEmpty( _DB4Rec_Flds[19].nDeletedVerN);
   DB4.PutASCIIZString( _DB4Rec_Flds[19].nOffset, _DB4Rec_Flds[19].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
  }
 }
 [DB4RecordToolGendPropAttribute]
 public int zip__Length
 { get { return( 10); } }
 [DB4RecordToolGendPropAttribute]
 public int zip__Reps
 { get { return( 1); } }
 [DB4RecordToolGendPropAttribute]
 public int zip__RecordOffset
 { get { return( 160); } }
 [DB4RecordToolGendPropAttribute]
 public bool zip__IsConstant
 { get { return false; } }
 [DB4RecordToolGendPropAttribute]
 public System.Type zip__Type
 { get { return System.Type.GetType( "System.String"); } }
[DB4RecordFieldAttribute]
 [DB4RecordToolGendPropAttribute]
 public string zip
 {
  get
  {
   _DB4Rec_ChkNullGets();
   // zip is the short text slot, 10 bytes from 160 to 169.
   return( DB4.GetASCIIZString( _DB4Rec_Flds[20].nOffset, _DB4Rec_Flds[20].nLth, _DB4Rec_ms, _DB4Rec_br));

  }
  set
  {
   _DB4Rec_ChkEmpty( _DB4Rec_Flds[20].nDeletedVerN);
   DB4.PutASCIIZString( _DB4Rec_Flds[20].nOffset, _DB4Rec_Flds[20].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
  }
 }
 [DB4RecordToolGendPropAttribute]
 public int phone1__Length
 { get { return( 25); } }
 [DB4RecordToolGendPropAttribute]
 public int phone1__Reps
 { get { return( 1); } }
 [DB4RecordToolGendPropAttribute]
 public int phone1__RecordOffset
 { get { return( 170); } }
 [DB4RecordToolGendPropAttribute]
 public bool phone1__IsConstant
 { get { return false; } }
 [DB4RecordToolGendPropAttribute]
 public System.Type phone1__Type
 { get { return System.Type.GetType( "System.String"); } }
[DB4RecordFieldAttribute]
 [DB4RecordToolGendPropAttribute]
 public string phone1
 {
  get
  {
   _DB4Rec_ChkNullGets();
   // phone1 spans 170 to 194.
   return( DB4.GetASCIIZString( _DB4Rec_Flds[21].nOffset, _DB4Rec_Flds[21].nLth, _DB4Rec_ms, _DB4Rec_br));

  }
  set
  {
   _DB4Rec_ChkEmpty( _DB4Rec_Flds[21].nDeletedVerN);
   DB4.PutASCIIZString( _DB4Rec_Flds[21].nOffset, _DB4Rec_Flds[21].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
  }
 }
 [DB4RecordToolGendPropAttribute]
 public int phone2__Length
 { get { return( 25); } }
 [DB4RecordToolGendPropAttribute]
 public int phone2__Reps
 { get { return( 1); } }
 [DB4RecordToolGendPropAttribute]
 public int phone2__RecordOffset
 { get { return( 195); } }
 [DB4RecordToolGendPropAttribute]
 public bool phone2__IsConstant
 { get { return false; } }
 [DB4RecordToolGendPropAttribute]
 public System.Type phone2__Type
 { get { return System.Type.GetType( "System.String"); } }
[DB4RecordFieldAttribute]
 [DB4RecordToolGendPropAttribute]
 public string phone2
 {
  get
  {
   _DB4Rec_ChkNullGets();
   // phone2 spans 195 to 219.
   return( DB4.GetASCIIZString( _DB4Rec_Flds[22].nOffset, _DB4Rec_Flds[22].nLth, _DB4Rec_ms, _DB4Rec_br));

  }
  set
  {
   _DB4Rec_ChkEmpty( _DB4Rec_Flds[22].nDeletedVerN);
   DB4.PutASCIIZString( _DB4Rec_Flds[22].nOffset, _DB4Rec_Flds[22].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
  }
 }
 [DB4RecordToolGendPropAttribute]
 public int fax__Length
 { get { return( 20); } }
 [DB4RecordToolGendPropAttribute]
 public int fax__Reps
 { get { return( 1); } }
 [DB4RecordToolGendPropAttribute]
 public int fax__RecordOffset
 { get { return( 220); } }
 [DB4RecordToolGendPropAttribute]
 public bool fax__IsConstant
 { get { return false; } }
 [DB4RecordToolGendPropAttribute]
 public System.Type fax__Type
 { get { return System.Type.GetType( "System.String"); } }
[DB4RecordFieldAttribute]
 [DB4RecordToolGendPropAttribute]
 public string fax
 {
  get
  {
   _DB4Rec_ChkNullGets();
   // fax is 20 bytes wide, 220 to 239, and ends where the two-byte entityGlobalId starts.
   return( DB4.GetASCIIZString( _DB4Rec_Flds[23].nOffset, _DB4Rec_Flds[23].nLth, _DB4Rec_ms, _DB4Rec_br));

  }
  set
  {
   _DB4Rec_ChkEmpty( _DB4Rec_Flds[23].nDeletedVerN);
   DB4.PutASCIIZString( _DB4Rec_Flds[23].nOffset, _DB4Rec_Flds[23].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
  }
 }
 [DB4RecordToolGendPropAttribute]
 public int entityGlobalId__Length
 { get { return( 2); } }
 [DB4RecordToolGendPropAttribute]
 public int entityGlobalId__Reps
 { get { return( 1); } }
 [DB4RecordToolGendPropAttribute]
 public int entityGlobalId__RecordOffset
 { get { return( 240); } }
 [DB4RecordToolGendPropAttribute]
 public bool entityGlobalId__IsConstant
 { get { return false; } }
 [DB4RecordToolGendPropAttribute]
 public System.Type entityGlobalId__Type
 { get { return System.Type.GetType( "System.Int16"); } }
[DB4RecordFieldAttribute]
 [DB4RecordToolGendPropAttribute]
 public short entityGlobalId
 {
  get
  {
   _DB4Rec_ChkNullGets();
   // entityGlobalId is an INT16_LE short at 240 to 241, read with GetShort.
   return( DB4.GetShort( _DB4Rec_Flds[24].nOffset, _DB4Rec_ms, _DB4Rec_br));

  }
  set
  {
   _DB4Rec_ChkEmpty( _DB4Rec_Flds[24].nDeletedVerN);
   DB4.PutShort( _DB4Rec_Flds[24].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
  }
 }
 [DB4RecordToolGendPropAttribute]
 public int spare1__Length
 { get { return( 2); } }
 [DB4RecordToolGendPropAttribute]
 public int spare1__Reps
 { get { return( 1); } }
 [DB4RecordToolGendPropAttribute]
 public int spare1__RecordOffset
 { get { return( 242); } }
 [DB4RecordToolGendPropAttribute]
 public bool spare1__IsConstant
 { get { return false; } }
 [DB4RecordToolGendPropAttribute]
 public System.Type spare1__Type
 { get { return System.Type.GetType( "System.Int16"); } }
[DB4RecordFieldAttribute]
 [DB4RecordToolGendPropAttribute]
 public short spare1
 {
  get
  {
   _DB4Rec_ChkNullGets();
   // spare1 is a short at 242 to 243. It is read and written like any other stored field.
   return( DB4.GetShort( _DB4Rec_Flds[25].nOffset, _DB4Rec_ms, _DB4Rec_br));

  }
  set
  {
   _DB4Rec_ChkEmpty( _DB4Rec_Flds[25].nDeletedVerN);
   DB4.PutShort( _DB4Rec_Flds[25].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
  }
 }
 [DB4RecordToolGendPropAttribute]
 public int spare2__Length
 { get { return( 1); } }
 [DB4RecordToolGendPropAttribute]
 public int spare2__Reps
 { get { return( 1); } }
 [DB4RecordToolGendPropAttribute]
 public int spare2__RecordOffset
 { get { return( 244); } }
 [DB4RecordToolGendPropAttribute]
 public bool spare2__IsConstant
 { get { return false; } }
 [DB4RecordToolGendPropAttribute]
 public System.Type spare2__Type
 { get { return System.Type.GetType( "System.Byte"); } }
[DB4RecordFieldAttribute]
 [DB4RecordToolGendPropAttribute]
 public byte spare2
 {
  get
  {
   _DB4Rec_ChkNullGets();
   // spare2 is a single byte at 244, using GetByte/PutByte.
   return( DB4.GetByte( _DB4Rec_Flds[26].nOffset, _DB4Rec_ms, _DB4Rec_br));

  }
  set
  {
   _DB4Rec_ChkEmpty( _DB4Rec_Flds[26].nDeletedVerN);
   DB4.PutByte( _DB4Rec_Flds[26].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
  }
 }
 [DB4RecordToolGendPropAttribute]
 public int email__Length
 { get { return( 50); } }
 [DB4RecordToolGendPropAttribute]
 public int email__Reps
 { get { return( 1); } }
 [DB4RecordToolGendPropAttribute]
 public int email__RecordOffset
 { get { return( 245); } }
 [DB4RecordToolGendPropAttribute]
 public bool email__IsConstant
 { get { return false; } }
 [DB4RecordToolGendPropAttribute]
 public System.Type email__Type
 { get { return System.Type.GetType( "System.String"); } }
[DB4RecordFieldAttribute]
 [DB4RecordToolGendPropAttribute]
 public string email
 {
  get
  {
   _DB4Rec_ChkNullGets();
   // email is the widest text slot, 50 bytes from 245 to 294.
   return( DB4.GetASCIIZString( _DB4Rec_Flds[27].nOffset, _DB4Rec_Flds[27].nLth, _DB4Rec_ms, _DB4Rec_br));

  }
  set
  {
   _DB4Rec_ChkEmpty( _DB4Rec_Flds[27].nDeletedVerN);
   DB4.PutASCIIZString( _DB4Rec_Flds[27].nOffset, _DB4Rec_Flds[27].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
  }
 }
 [DB4RecordToolGendPropAttribute]
 public int feederFlag__Length
 { get { return( 1); } }
 [DB4RecordToolGendPropAttribute]
 public int feederFlag__Reps
 { get { return( 1); } }
 [DB4RecordToolGendPropAttribute]
 public int feederFlag__RecordOffset
 { get { return( 295); } }
 [DB4RecordToolGendPropAttribute]
 public bool feederFlag__IsConstant
 { get { return false; } }
 [DB4RecordToolGendPropAttribute]
 public System.Type feederFlag__Type
 { get { return System.Type.GetType( "System.Byte"); } }
[DB4RecordFieldAttribute]
 [DB4RecordToolGendPropAttribute]
 public byte feederFlag
 {
  get
  {
   _DB4Rec_ChkNullGets();
   // feederFlag is one byte at 295.
   return( DB4.GetByte( _DB4Rec_Flds[28].nOffset, _DB4Rec_ms, _DB4Rec_br));

  }
  set
  {
   _DB4Rec_ChkEmpty( _DB4Rec_Flds[28].nDeletedVerN);
   DB4.PutByte( _DB4Rec_Flds[28].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
  }
 }
 [DB4RecordToolGendPropAttribute]
 public int deletedFlag__Length
 { get { return( 1); } }
 [DB4RecordToolGendPropAttribute]
 public int deletedFlag__Reps
 { get { return( 1); } }
 [DB4RecordToolGendPropAttribute]
 public int deletedFlag__RecordOffset
 { get { return( 296); } }
 [DB4RecordToolGendPropAttribute]
 public bool deletedFlag__IsConstant
 { get { return false; } }
 [DB4RecordToolGendPropAttribute]
 public System.Type deletedFlag__Type
 { get { return System.Type.GetType( "System.Byte"); } }
[DB4RecordFieldAttribute]
 [DB4RecordToolGendPropAttribute]
 public byte deletedFlag
 {
  get
  {
   _DB4Rec_ChkNullGets();
   // deletedFlag is one byte at 296. The property only reads and writes the byte, and nothing in
   // this class acts on its value.
   return( DB4.GetByte( _DB4Rec_Flds[29].nOffset, _DB4Rec_ms, _DB4Rec_br));

  }
  set
  {
   _DB4Rec_ChkEmpty( _DB4Rec_Flds[29].nDeletedVerN);
   DB4.PutByte( _DB4Rec_Flds[29].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
  }
 }
 [DB4RecordToolGendPropAttribute]
 public int shortName__Length
 { get { return( 12); } }
 [DB4RecordToolGendPropAttribute]
 public int shortName__Reps
 { get { return( 1); } }
 [DB4RecordToolGendPropAttribute]
 public int shortName__RecordOffset
 { get { return( 297); } }
 [DB4RecordToolGendPropAttribute]
 public bool shortName__IsConstant
 { get { return false; } }
 [DB4RecordToolGendPropAttribute]
 public System.Type shortName__Type
 { get { return System.Type.GetType( "System.String"); } }
[DB4RecordFieldAttribute]
 [DB4RecordToolGendPropAttribute]
 public string shortName
 {
  get
  {
   _DB4Rec_ChkNullGets();
   // shortName takes 12 bytes, 297 to 308, and ends right before password.
   return( DB4.GetASCIIZString( _DB4Rec_Flds[30].nOffset, _DB4Rec_Flds[30].nLth, _DB4Rec_ms, _DB4Rec_br));

  }
  set
  {
   _DB4Rec_ChkEmpty( _DB4Rec_Flds[30].nDeletedVerN);
   DB4.PutASCIIZString( _DB4Rec_Flds[30].nOffset, _DB4Rec_Flds[30].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
  }
 }
 [DB4RecordToolGendPropAttribute]
 public int password__Length
 { get { return( 16); } }
 [DB4RecordToolGendPropAttribute]
 public int password__Reps
 { get { return( 1); } }
 [DB4RecordToolGendPropAttribute]
 public int password__RecordOffset
 { get { return( 309); } }
 [DB4RecordToolGendPropAttribute]
 public bool password__IsConstant
 { get { return false; } }
 /// <summary>
 /// This reports System.Array, the same type name the table entry uses, even though the property
 /// itself is typed byte[].
 /// </summary>
 [DB4RecordToolGendPropAttribute]
 public System.Type password__Type
 { get { return System.Type.GetType( "System.Array"); } }
[DB4RecordFieldAttribute]
 [DB4RecordToolGendPropAttribute]
 public byte[] password
 {
  get
  {
   _DB4Rec_ChkNullGets();
   // It reads nLth = 16 bytes starting at 309. Like the other getters, it throws DB4Exception when
   // no stream exists.
   return( DB4.GetByteArray( _DB4Rec_Flds[31].nOffset, _DB4Rec_Flds[31].nLth, _DB4Rec_ms, _DB4Rec_br));

  }
  set
  {
   _DB4Rec_ChkEmpty( _DB4Rec_Flds[31].nDeletedVerN);
   // The array is passed on with the 16-byte slot length, and this property does not compare
   // value.Length with 16.
   DB4.PutByteArray( _DB4Rec_Flds[31].nOffset, _DB4Rec_Flds[31].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
  }
 }
 [DB4RecordToolGendPropAttribute]
 public int securityAdminFlag__Length
 { get { return( 1); } }
 [DB4RecordToolGendPropAttribute]
 public int securityAdminFlag__Reps
 { get { return( 1); } }
 [DB4RecordToolGendPropAttribute]
 public int securityAdminFlag__RecordOffset
 { get { return( 325); } }
 [DB4RecordToolGendPropAttribute]
 public bool securityAdminFlag__IsConstant
 { get { return false; } }
 [DB4RecordToolGendPropAttribute]
 public System.Type securityAdminFlag__Type
 { get { return System.Type.GetType( "System.Byte"); } }
[DB4RecordFieldAttribute]
 [DB4RecordToolGendPropAttribute]
 public byte securityAdminFlag
 {
  get
  {
   _DB4Rec_ChkNullGets();
   // This reads the final record byte at 325.
   return( DB4.GetByte( _DB4Rec_Flds[32].nOffset, _DB4Rec_ms, _DB4Rec_br));

  }
  set
  {
   _DB4Rec_ChkEmpty( _DB4Rec_Flds[32].nDeletedVerN);
   DB4.PutByte( _DB4Rec_Flds[32].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
  }
 }

 void _DB4Rec_DummyToPreventUnreferencedSymbols()
 {
  _locID.dummy = 0;
  _extraID1.dummy = 0;
  _recType.dummy = 0;
  _userIDKey.dummy = 0;
  _extraID2.dummy = 0;
  _dateTime.dummy = 0;
  _extraID3.dummy = 0;
  _extraID4.dummy = 0;
  _extraID5.dummy = 0;
  _extraID6.dummy = 0;
  _extraID7.dummy = 0;
  _userID.dummy = 0;
  _dispOrder.dummy = 0;
  _profileID.dummy = 0;
  _version.dummy = 0;
  _devicID.dummy = 0;
  _name.dummy = 0;
  _address.dummy = 0;
  _city.dummy = 0;
  _state.dummy = 0;
  _zip.dummy = 0;
  _phone1.dummy = 0;
  _phone2.dummy = 0;
  _fax.dummy = 0;
  _entityGlobalId.dummy = 0;
  _spare1.dummy = 0;
  _spare2.dummy = 0;
  _email.dummy = 0;
  _feederFlag.dummy = 0;
  _deletedFlag.dummy = 0;
  _shortName.dummy = 0;
  _password.dummy = 0;
  _securityAdminFlag.dummy = 0;
 }

 [DB4RecordToolGendAttribute]
 public void SetByteArray(byte[] aRec, short nRecLth)
 {
  // The length is stored before the call because it is passed by ref and the helper may change it.
  _DB4Rec_nRecLth = nRecLth;
  // DB4.SetByteArray gets the caller's bytes, the current definition version 1, this instance and
  // the field table. Stream, reader, writer, version and data array all come back through ref
  // parameters.
  DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth,
                      ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw,
                      ref _DB4Rec_nVerN, (short)_DB4Rec_nCurrVer,
                      ref _DB4Rec_baDataRecord, (IDB4Record)this, _DB4Rec_Flds);
 }

 /// <summary>
 /// This matches SetByteArray except that it also passes the preallocated stream, reader and
 /// writer. Those three are assigned only inside the WorkBuffer getter, so unless WorkBuffer has
 /// been read on this instance they are null when passed.
 /// </summary>
 [DB4RecordToolGendAttribute]
 public void SetByteArrayNxt(byte[] aRec, short nRecLth)
 {
  _DB4Rec_nRecLth = nRecLth;
  DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth,
                      ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw,
                      ref _DB4Rec_nVerN, (short)_DB4Rec_nCurrVer,
                      ref _DB4Rec_baDataRecord, (IDB4Record)this, _DB4Rec_Flds,
                          _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
 }

 /// <summary>
 /// This is the version of the data currently set. It stays 0 until SetByteArray or SetByteArrayNxt
 /// runs, unless it was copied by Clone.
 /// </summary>
 [DB4RecordToolGendAttribute]
 public short RecVer { get { return _DB4Rec_nVerN; } }

 /// <summary>
 /// This always returns 1, the definition version this layout describes, whatever version the
 /// loaded bytes report.
 /// </summary>
 [DB4RecordToolGendAttribute]
 public short RecDefVer { get { return (short)_DB4Rec_nCurrVer; } }

 /// <summary>
 /// This always returns 44, the summed size of the eleven key fields.
 /// </summary>
 [DB4RecordToolGendAttribute]
 public short KeyLth { get { return _DB4Rec_nKeyLth; } }

 [DB4RecordToolGendAttribute]
 public bool Legacy { get { return _DB4Rec_bLegacy; } }

 /// <summary>
 /// The scratch array is created lazily with size DB4.RecordLth(field table) + 50, and a stream,
 /// reader and writer are wrapped around it in the same step. Later reads return the same array. If
 /// RecordLth returns the 326-byte layout end, the buffer is 376 bytes.
 /// </summary>
 [DB4RecordToolGendAttribute]
 public byte[] WorkBuffer
 {
  get
  {
   // Because of the null check, all four objects are built only once per instance. Clone does not
   // copy them, so a clone builds its own on demand.
   if (_DB4Rec_baWorkBuffer == null)
   {
    _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth( _DB4Rec_Flds) + _DB4Rec_nExtraBytes];
    _DB4Rec_ms_prealloc = new MemoryStream( _DB4Rec_baWorkBuffer);
    _DB4Rec_br_prealloc = new BinaryReader( _DB4Rec_ms_prealloc);
    _DB4Rec_bw_prealloc = new BinaryWriter( _DB4Rec_ms_prealloc);
   }

   return _DB4Rec_baWorkBuffer;
  }
 }
 
 [DB4RecordToolGendAttribute]
 public byte[] GetByteArray(out short nRecLth)
 {
  // The out length is the stored _DB4Rec_nRecLth, not a length taken from the returned array.
  nRecLth = _DB4Rec_nRecLth;

  // The returned bytes come from DB4.GetByteArray, which is given this instance, version 1 and the
  // 44-byte key length.
  return DB4.GetByteArray( this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
 }

 [DB4RecordToolGendAttribute]
 public void InitConstants()
 {
  // Filling the constant key values is handed to DB4, which gets this instance.
  DB4.InitConstants(this);
 }

 [DB4RecordToolGendAttribute]
 public byte[] RetrieveKey()
 {
  // This works from _DB4Rec_baDataRecord and the 44-byte key length. It skips _DB4Rec_ChkNullGets,
  // so the no-record case is left to DB4.RetrieveKey.
  return DB4.RetrieveKey( _DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
 }

 [DB4RecordToolGendAttribute]
 public void SetEmpty()
 {
  // Whatever array was loaded before is replaced, and the stream, reader, writer and length are
  // rebound through ref. Setters reach this lazily through _DB4Rec_ChkEmpty, and InitKey calls it
  // when no stream exists.
  _DB4Rec_baDataRecord = DB4.SetEmpty(
                             _DB4Rec_Flds,
                             ref _DB4Rec_ms,
                             ref _DB4Rec_br,
                             ref _DB4Rec_bw,
                             ref _DB4Rec_nRecLth );
 }

 [DB4RecordToolGendAttribute]
 public void Initialize()
 {
  // This follows the same rebinding pattern as SetEmpty, but it also passes this instance, so
  // DB4.Initialize can reach the record through IDB4Record.
  _DB4Rec_baDataRecord = DB4.Initialize(
                             _DB4Rec_Flds,
                             ref _DB4Rec_ms,
                             ref _DB4Rec_br, ref _DB4Rec_bw,
                             this,
                             ref _DB4Rec_nRecLth );
 }

 /// <summary>
 /// With _DB4Rec_nBitFlds = 0 there is no bit-field state to set or reset, so both methods do
 /// nothing.
 /// </summary>
 [DB4RecordToolGendAttribute]
 public void InitBitFldState(short nIndex)
 {
 }
 [DB4RecordToolGendAttribute]
 public void ResetBitFldState(short nIndex)
 {
 }

 [DB4RecordToolGendAttribute]
 public void InitKey()
 {
  // A stream must exist before DB4.InitKey gets it. A record that already has one is not reset by
  // SetEmpty.
  if (_DB4Rec_ms == null)
      SetEmpty();

  // The key field count 11 is passed with the full 33-entry table, along with the current stream,
  // reader and writer.
  DB4.InitKey( _DB4Rec_Flds, _DB4Rec_nKeyFlds,
               _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this );
 }

 /// <summary>
 /// This is also empty because the record declares no bit fields.
 /// </summary>
 [DB4RecordToolGendAttribute]
 public void InitUnusedBitFlds()
 {
 }

 [DB4RecordToolGendAttribute]
 public DB4Fld[] RecordFieldArray
 {
  // This returns the static table itself, not a copy. Any change made through it affects every
  // instance and all the accessors that index it.
  get { return _DB4Rec_Flds; }
 }

 [DB4RecordToolGendAttribute]
 public short ExtraBytes { get { return _DB4Rec_nExtraBytes; } }

 /// <summary>
 /// This is the fixed constant 326, not computed from the table or from the loaded bytes.
 /// </summary>
 [DB4RecordToolGendAttribute]
 public short RecordLth { get { return _DB4Rec_nDefRecLth; } }

 [DB4RecordToolGendAttribute]
 public string RecordType { get { return _DB4Rec_strRecType; } }

 /// <summary>
 /// MemStream, BReader, BWriter and ByteArray hand out the live objects. Callers can use them to
 /// read or write record bytes without going through the setter guards.
 /// </summary>
 [DB4RecordToolGendAttribute]
 public MemoryStream MemStream { get { return _DB4Rec_ms; } }

 [DB4RecordToolGendAttribute]
 public BinaryReader BReader { get { return _DB4Rec_br; } }

 [DB4RecordToolGendAttribute]
 public BinaryWriter BWriter { get { return _DB4Rec_bw; } }

 [DB4RecordToolGendAttribute]
 public byte[] ByteArray { get { return _DB4Rec_baDataRecord; } }

 /// <summary>
 /// This always returns 11, the same count InitKey passes to DB4.
 /// </summary>
 [DB4RecordToolGendAttribute]
 public short CountKeyFields { get { return _DB4Rec_nKeyFlds; } }

 [DB4RecordToolGendAttribute]
 public object[] ItemArray
 {
  // Values appear in table order, 0 to 32, each boxed as its property type. The nine constant
  // getters never throw. The first stored getter, userIDKey, throws DB4Exception if no record
  // exists.
  get { return new object[] { this.locID,
                              this.extraID1,
                              this.recType,
                              this.userIDKey,
                              this.extraID2,
                              this.dateTime,
                              this.extraID3,
                              this.extraID4,
                              this.extraID5,
                              this.extraID6,
                              this.extraID7,
                              this.userID,
                              this.dispOrder,
                              this.profileID,
                              this.version,
                              this.devicID,
                              this.name,
                              this.address,
                              this.city,
                              this.state,
                              this.zip,
                              this.phone1,
                              this.phone2,
                              this.fax, 
                              this.entityGlobalId,
                              this.spare1,
                              this.spare2,
                              this.email,
                              this.feederFlag,
                              this.deletedFlag,
                              this.shortName,
                              this.password,
                              this.securityAdminFlag }; }
  // The setter needs an array of at least 33 elements, and each used slot must box the exact type
  // its property expects. Slots 0, 1, 2, 4 and 6 to 10 hold constants and are ignored. A failing
  // cast partway through leaves the earlier fields already written.
  set 
  {  
                              // If no record exists yet, this first setter call creates one
                              // through _DB4Rec_ChkEmpty, and the remaining writes go into that
                              // buffer.
                              this.userIDKey = (int)value[3];
                              // The slot must hold a boxed long. A boxed int here throws
                              // InvalidCastException, because unboxing does not widen.
                              this.dateTime = (long)value[5];
                              this.userID = (int)value[11];
                              this.dispOrder = (int)value[12];
                              this.profileID = (int)value[13];
                              // version, devicID, entityGlobalId and spare1 need boxed shorts, and
                              // spare2 and the flags need boxed bytes. Passing back an array from
                              // the getter meets this.
                              this.version = (short)value[14];
                              this.devicID = (short)value[15];
                              this.name = (string)value[16];
                              this.address = (string)value[17];
                              this.city = (string)value[18];
                              this.state = (string)value[19];
                              this.zip = (string)value[20];
                              this.phone1 = (string)value[21];
                              this.phone2 = (string)value[22];
                              this.fax = (string)value[23];
                              this.entityGlobalId = (short)value[24];
                              this.spare1 = (short)value[25];
                              this.spare2 = (byte)value[26];
                              this.email = (string)value[27];
                              this.feederFlag = (byte)value[28];
                              this.deletedFlag = (byte)value[29];
                              this.shortName = (string)value[30];
                              // The array is passed to the password setter as it is. Its length
                              // and a null value are not checked here.
                              this.password = (byte[])value[31];
                              this.securityAdminFlag = (byte)value[32]; 
   } 
  } 

 [DB4RecordToolGendAttribute]
 public object Clone()
 {
     // The copy starts as a plain new instance. Only the fields set below are carried over, so its
     // WorkBuffer and preallocated streams are rebuilt only when first used.
     sUserOLD corypt_res = new sUserOLD();

     // The version and length are copied so that RecVer and GetByteArray's out length match the
     // source.
     corypt_res._DB4Rec_nVerN = _DB4Rec_nVerN;
     corypt_res._DB4Rec_nRecLth = _DB4Rec_nRecLth;

     // When the source has no record bytes, the clone keeps null streams, and its stored-field
     // getters throw just as the source's would.
     if (_DB4Rec_baDataRecord != null)
     {
         // byte[].Clone copies every byte, so writes through the clone's stream never reach the
         // source's array.
         corypt_res._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
         // A new stream, reader and writer are wrapped around the copied array. A MemoryStream
         // built over an existing array cannot grow beyond that array's length.
         corypt_res._DB4Rec_ms = new MemoryStream(corypt_res._DB4Rec_baDataRecord);
         corypt_res._DB4Rec_br = new BinaryReader(corypt_res._DB4Rec_ms);
         corypt_res._DB4Rec_bw = new BinaryWriter(corypt_res._DB4Rec_ms);
     }

     return corypt_res;
 }

 /// <summary>
 /// Every stored-field getter calls this guard. The exception message is looked up by the key
 /// "GetNullRec".
 /// </summary>
 internal void _DB4Rec_ChkNullGets()
 {
  // A null stream here means no record has been set or created on this instance.
  if (_DB4Rec_ms == null)
   throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
 }

 /// <summary>
 /// The checks run in a fixed order: the deleted-field test comes before the lazy SetEmpty, so a
 /// rejected assignment does not leave behind a newly created empty record.
 /// </summary>
 internal void _DB4Rec_ChkEmpty(short nDeleted)
 {
  // The argument is the field's nDeletedVerN from the table. Any nonzero value stops the write
  // with the "SetDelFld" message.
  if (nDeleted != 0)
   throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));

  // Creating an empty record here lets any setter run on a new instance. A record that already
  // exists is left as it is.
  if (_DB4Rec_ms == null)
      SetEmpty();
 }
 }
}
