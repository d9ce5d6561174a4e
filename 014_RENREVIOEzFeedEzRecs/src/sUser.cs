/*
 * Maps one fixed-layout binary record of 326 bytes onto typed C# properties. A static field table
 * gives each field its offset and length, and every getter or setter hands that offset to a DB4
 * helper that reads or writes through a MemoryStream over the record's byte array. The first 44
 * bytes hold eleven key fields, and nine of them are constants served from the table rather than
 * from the buffer. A record is loaded by SetByteArray or SetByteArrayNxt, or a blank one is made
 * by SetEmpty or Initialize; these calls set the stream, reader and writer that all accessors
 * share. Getters throw until one of these calls has run, while setters create an empty record on
 * first use.
 */
using System;
using LANNOLOR.DB4CLR;
namespace RENREVIO.EzFeed.EzRecs {
    /// <summary>
    /// Legacy = true here carries the same flag as the Legacy property, the _DB4Rec_bLegacy
    /// constant and the last argument of the record persist attribute, so a change to one has to be
    /// made in all four places.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecordAttribute(Legacy = true)]
    public class sUser : IDB4Record, System.ICloneable {
        // PROP-START
        #region Generated-DB4-Record-Code

        [DB4RecFldAttribute((DB4RecFldType) 9, ConstValue = 0, KeyFieldNumber = (short) 1)]
        private DB4RF _locID;
        /// <summary>
        /// Each DB4RF field matches one row of _DB4Rec_Flds in the same order. KeyFieldNumber
        /// counts the eleven key fields 1 to 11, and ConstValue is the fixed value that the
        /// matching row stores as its constant data and returns from the property.
        /// </summary>
        [DB4RecFldAttribute((DB4RecFldType) 5, ConstValue = 0, KeyFieldNumber = (short) 2)]
        private DB4RF _extraID1;
        /// <summary>
        /// recType carries the constant 50. The table row, the record persist attribute and
        /// IsCorrectType all use this same 50 to identify records of this type.
        /// </summary>
        [DB4RecFldAttribute((DB4RecFldType) 5, ConstValue = 50, KeyFieldNumber = (short) 3)]
        private DB4RF _recType;
        /// <summary>
        /// userIDKey has a KeyFieldNumber but no ConstValue, so it is one of only two key fields a
        /// caller can set; the other is dateTime. Its table row gives offset 8 and length 4.
        /// </summary>
        [DB4RecFldAttribute((DB4RecFldType) 9, KeyFieldNumber = (short) 4)]
        private DB4RF _userIDKey;
        [DB4RecFldAttribute((DB4RecFldType) 9, ConstValue = 0, KeyFieldNumber = (short) 5)]
        private DB4RF _extraID2;
        /// <summary>
        /// dateTime is the other settable key field. At length 8 from offset 16 it is the widest
        /// key field, spanning bytes 16 to 23.
        /// </summary>
        [DB4RecFldAttribute((DB4RecFldType) 13, KeyFieldNumber = (short) 6)]
        private DB4RF _dateTime;
        /// <summary>
        /// extraID3 through extraID7 are five 4-byte constant key fields packed from offset 24 to
        /// offset 43. That brings the key span to the 44 bytes held in _DB4Rec_nKeyLth.
        /// </summary>
        [DB4RecFldAttribute((DB4RecFldType) 9, ConstValue = 0, KeyFieldNumber = (short) 7)]
        private DB4RF _extraID3;
        [DB4RecFldAttribute((DB4RecFldType) 9, ConstValue = 0, KeyFieldNumber = (short) 8)]
        private DB4RF _extraID4;
        [DB4RecFldAttribute((DB4RecFldType) 9, ConstValue = 0, KeyFieldNumber = (short) 9)]
        private DB4RF _extraID5;
        [DB4RecFldAttribute((DB4RecFldType) 9, ConstValue = 0, KeyFieldNumber = (short) 10)]
        private DB4RF _extraID6;
        [DB4RecFldAttribute((DB4RecFldType) 9, ConstValue = 0, KeyFieldNumber = (short) 11)]
        private DB4RF _extraID7;
        /// <summary>
        /// From here on the fields carry no KeyFieldNumber, so they lie outside the key. userID
        /// starts at offset 44, directly after the last key byte.
        /// </summary>
        [DB4RecFldAttribute((DB4RecFldType) 8)]
        private DB4RF _userID;
        [DB4RecFldAttribute((DB4RecFldType) 8)]
        private DB4RF _dispOrder;
        [DB4RecFldAttribute((DB4RecFldType) 8)]
        private DB4RF _profileID;
        /// <summary>
        /// version and devicID are 2-byte fields at offsets 56 and 58, which is why name starts at
        /// 60 rather than on a 4-byte step.
        /// </summary>
        [DB4RecFldAttribute((DB4RecFldType) 4)]
        private DB4RF _version;
        [DB4RecFldAttribute((DB4RecFldType) 4)]
        private DB4RF _devicID;
        /// <summary>
        /// Text fields are fixed-width slots. The Length here matches the length in the table row
        /// that the string accessors pass to the DB4 helpers; name occupies bytes 60 to 84.
        /// </summary>
        [DB4RecFldAttribute((DB4RecFldType) 26, Length = (short) 25)]
        private DB4RF _name;
        [DB4RecFldAttribute((DB4RecFldType) 26, Length = (short) 25)]
        private DB4RF _address;
        [DB4RecFldAttribute((DB4RecFldType) 26, Length = (short) 25)]
        private DB4RF _city;
        [DB4RecFldAttribute((DB4RecFldType) 26, Length = (short) 25)]
        private DB4RF _state;
        /// <summary>
        /// zip is only 10 bytes wide, so phone1 starts at 160 + 10 = 170 instead of continuing the
        /// 25-byte steps of the fields before it.
        /// </summary>
        [DB4RecFldAttribute((DB4RecFldType) 26, Length = (short) 10)]
        private DB4RF _zip;
        [DB4RecFldAttribute((DB4RecFldType) 26, Length = (short) 25)]
        private DB4RF _phone1;
        [DB4RecFldAttribute((DB4RecFldType) 26, Length = (short) 25)]
        private DB4RF _phone2;
        /// <summary>
        /// fax is 20 bytes wide, from 220 to 239, so entityGlobalId starts at 240.
        /// </summary>
        [DB4RecFldAttribute((DB4RecFldType) 26, Length = (short) 20)]
        private DB4RF _fax;
        [DB4RecFldAttribute((DB4RecFldType) 8)]
        private DB4RF _entityGlobalId;
        /// <summary>
        /// entityGlobalIdConverted and the three flag fields are each a single byte, at offsets
        /// 244, 295, 296 and 325.
        /// </summary>
        [DB4RecFldAttribute((DB4RecFldType) 3)]
        private DB4RF _entityGlobalIdConverted;
        /// <summary>
        /// email is the widest slot at 50 bytes. It spans offsets 245 to 294, which places
        /// feederFlag at 295.
        /// </summary>
        [DB4RecFldAttribute((DB4RecFldType) 26, Length = (short) 50)]
        private DB4RF _email;
        [DB4RecFldAttribute((DB4RecFldType) 3)]
        private DB4RF _feederFlag;
        [DB4RecFldAttribute((DB4RecFldType) 3)]
        private DB4RF _deletedFlag;
        [DB4RecFldAttribute((DB4RecFldType) 26, Length = (short) 12)]
        private DB4RF _shortName;
        /// <summary>
        /// password is held as 16 raw bytes rather than text, so its accessors use the byte-array
        /// helpers and not the string ones.
        /// </summary>
        [DB4RecFldAttribute((DB4RecFldType) 24, Length = (short) 16)]
        private DB4RF _password;
        /// <summary>
        /// securityAdminFlag, at offset 325 with length 1, is the last byte of the record and gives
        /// the total record length of 325 + 1 = 326.
        /// </summary>
        [DB4RecFldAttribute((DB4RecFldType) 3)]
        private DB4RF _securityAdminFlag;

        /// <summary>
        /// Version number of the loaded record, reported by RecVer. Only the two SetByteArray
        /// methods pass it by reference to the DB4 helper, so on a fresh instance it stays at the
        /// default 0 until a record is loaded through one of them.
        /// </summary>
        private short _DB4Rec_nVerN;
        /// <summary>
        /// Length of the current record. Both SetByteArray methods store the caller's length here
        /// before passing it by reference, and SetEmpty and Initialize also pass it by reference,
        /// so GetByteArray reports whatever the last of these calls left here.
        /// </summary>
        private short _DB4Rec_nRecLth;
        /// <summary>
        /// Byte array behind the active stream. SetEmpty and Initialize replace it,
        /// DB4.SetByteArray receives it by reference, and RetrieveKey and ByteArray read it
        /// directly, so it is null on a fresh instance.
        /// </summary>
        private byte[] _DB4Rec_baDataRecord = null;
        /// <summary>
        /// Allocated lazily by the WorkBuffer getter and sized from the field table plus the 50
        /// bytes of _DB4Rec_nExtraBytes.
        /// </summary>
        private byte[] _DB4Rec_baWorkBuffer = null;
        /// <summary>
        /// Stream, reader and writer used by every non-constant accessor. They are null until a
        /// record is loaded or emptied; _DB4Rec_ChkNullGets and _DB4Rec_ChkEmpty test exactly that
        /// condition on _DB4Rec_ms.
        /// </summary>
        private System.IO.MemoryStream   _DB4Rec_ms=null;
        private System.IO.BinaryReader   _DB4Rec_br=null;
        private System.IO.BinaryWriter   _DB4Rec_bw=null;
        /// <summary>
        /// A second stream, reader and writer, wrapped around the work buffer. Only the WorkBuffer
        /// getter creates them and only SetByteArrayNxt passes them on, so before WorkBuffer is
        /// first read that call receives three nulls.
        /// </summary>
        private System.IO.MemoryStream   _DB4Rec_ms_prealloc;
        private System.IO.BinaryReader   _DB4Rec_br_prealloc;
        private System.IO.BinaryWriter   _DB4Rec_bw_prealloc;
        /// <summary>
        /// The values of these record-shape constants agree with the literals returned by
        /// RecDefVer, KeyLth, CountKeyFields, ExtraBytes, RecordLth, RecordType and Legacy, and
        /// with the record persist attribute.
        /// </summary>
        private const short _DB4Rec_nCurrVer = 1;
        /// <summary>
        /// 44 is the byte span of the key fields: extraID7, the last of them, sits at offset 40
        /// with length 4, so 40 + 4 = 44.
        /// </summary>
        private const short _DB4Rec_nKeyLth = 44;
        private const short _DB4Rec_nKeyFlds = 11;
        /// <summary>
        /// 32 is the number of rows in _DB4Rec_Flds, that is 11 key fields followed by 21 data
        /// fields.
        /// </summary>
        private const short _DB4Rec_nFlds = 32;
        private const short _DB4Rec_nBitFlds = 0;
        private const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// 326 is the end of the last field, securityAdminFlag, at offset 325 with length 1.
        /// </summary>
        private const short _DB4Rec_nDefRecLth = 326;
        private const string _DB4Rec_strRecType = "sUser";
        private const bool _DB4Rec_bLegacy = true;

        /// <summary>
        /// Each index equals the field's position in _DB4Rec_Flds. The property accessors below
        /// repeat the same numbers as literals, so reordering the table means updating these
        /// constants, the accessors and the persist attributes together.
        /// </summary>
        private const short _DB4Rec_locID_Index = 0;
        private const short _DB4Rec_extraID1_Index = 1;
        private const short _DB4Rec_recType_Index = 2;
        private const short _DB4Rec_userIDKey_Index = 3;
        private const short _DB4Rec_extraID2_Index = 4;
        private const short _DB4Rec_dateTime_Index = 5;
        private const short _DB4Rec_extraID3_Index = 6;
        private const short _DB4Rec_extraID4_Index = 7;
        private const short _DB4Rec_extraID5_Index = 8;
        private const short _DB4Rec_extraID6_Index = 9;
        private const short _DB4Rec_extraID7_Index = 10;
        /// <summary>
        /// Indices 11 and up are the non-key fields, listed in the same order as their offsets in
        /// the record.
        /// </summary>
        private const short _DB4Rec_userID_Index = 11;
        private const short _DB4Rec_dispOrder_Index = 12;
        private const short _DB4Rec_profileID_Index = 13;
        private const short _DB4Rec_version_Index = 14;
        private const short _DB4Rec_devicID_Index = 15;
        private const short _DB4Rec_name_Index = 16;
        private const short _DB4Rec_address_Index = 17;
        private const short _DB4Rec_city_Index = 18;
        private const short _DB4Rec_state_Index = 19;
        private const short _DB4Rec_zip_Index = 20;
        private const short _DB4Rec_phone1_Index = 21;
        private const short _DB4Rec_phone2_Index = 22;
        private const short _DB4Rec_fax_Index = 23;
        private const short _DB4Rec_entityGlobalId_Index = 24;
        private const short _DB4Rec_entityGlobalIdConverted_Index = 25;
        private const short _DB4Rec_email_Index = 26;
        private const short _DB4Rec_feederFlag_Index = 27;
        private const short _DB4Rec_deletedFlag_Index = 28;
        private const short _DB4Rec_shortName_Index = 29;
        private const short _DB4Rec_password_Index = 30;
        private const short _DB4Rec_securityAdminFlag_Index = 31;

        /// <summary>
        /// Tests only byte 7, the second of the two recType bytes at offset 6, against the type
        /// constant 50. Because 50 fits in one byte, a value written high byte first leaves 0 at
        /// offset 6 and 50 at offset 7. No other byte is checked. A null array throws
        /// NullReferenceException, and an array shorter than 8 bytes throws
        /// IndexOutOfRangeException.
        /// </summary>
        public bool IsCorrectType(byte[] aRec) {
            if (aRec[7] == 50) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Does nothing for this record type; DB4 callers can invoke it after a read without any
        /// effect here.
        /// </summary>
        public void PostRead() {
        }

        /// <summary>
        /// The generated __Length, __Reps, __RecordOffset, __IsConstant and __Type properties
        /// return literals copied from the table row. The accessors do not read them, so an edit to
        /// the table has to be repeated here. locID spans bytes 0 to 3.
        /// </summary>
        [DB4RecordToolGendPropAttribute()] public int locID__Length      {get{return 4;}}
        [DB4RecordToolGendPropAttribute()] public int locID__Reps        {get{return 1;}}
        [DB4RecordToolGendPropAttribute()] public int locID__RecordOffset {get{return 0;}}
        [DB4RecordToolGendPropAttribute()] public bool locID__IsConstant  { get { return true; } }
        [DB4RecordToolGendPropAttribute()] public System.Type locID__Type { get { return System.Type.GetType("System.Int32"); } }
        /// <summary>
        /// Constant key fields are served from the row's oConstData in the static table, not from
        /// the record bytes. They therefore work before any record is loaded and have no setter.
        /// The cast is an unboxing, so it must match the boxed type, here int 0.
        /// </summary>
        [DB4RecordFieldAttribute()] [DB4RecordToolGendPropAttribute()] public int locID {
            get {
                return (int)(_DB4Rec_Flds[0].oConstData);
            }
        }
        /// <summary>
        /// extraID1 is 2 bytes at offset 4, so recType follows at 4 + 2 = 6.
        /// </summary>
        [DB4RecordToolGendPropAttribute()] public int extraID1__Length      {get{return 2;}}
        [DB4RecordToolGendPropAttribute()] public int extraID1__Reps        {get{return 1;}}
        [DB4RecordToolGendPropAttribute()] public int extraID1__RecordOffset {get{return 4;}}
        [DB4RecordToolGendPropAttribute()] public bool extraID1__IsConstant  { get { return true; } }
        [DB4RecordToolGendPropAttribute()] public System.Type extraID1__Type { get { return System.Type.GetType("System.Int16"); } }
        /// <summary>
        /// The table row boxes (short) 0, so this unboxing cast to short succeeds; a row holding a
        /// boxed int would throw InvalidCastException here.
        /// </summary>
        [DB4RecordFieldAttribute()] [DB4RecordToolGendPropAttribute()] public short extraID1 {
            get {
                return (short)(_DB4Rec_Flds[1].oConstData);
            }
        }
        /// <summary>
        /// recType covers bytes 6 and 7, the pair whose second byte IsCorrectType inspects.
        /// </summary>
        [DB4RecordToolGendPropAttribute()] public int recType__Length      {get{return 2;}}
        [DB4RecordToolGendPropAttribute()] public int recType__Reps        {get{return 1;}}
        [DB4RecordToolGendPropAttribute()] public int recType__RecordOffset {get{return 6;}}
        [DB4RecordToolGendPropAttribute()] public bool recType__IsConstant  { get { return true; } }
        [DB4RecordToolGendPropAttribute()] public System.Type recType__Type { get { return System.Type.GetType("System.Int16"); } }
        /// <summary>
        /// Returns 50 from the table whatever the loaded bytes hold, so reading this property does
        /// not check a record's type; IsCorrectType reads the bytes instead.
        /// </summary>
        [DB4RecordFieldAttribute()] [DB4RecordToolGendPropAttribute()] public short recType {
            get {
                return (short)(_DB4Rec_Flds[2].oConstData);
            }
        }
        /// <summary>
        /// userIDKey is a settable key field at bytes 8 to 11, inside the span that RetrieveKey
        /// copies out.
        /// </summary>
        [DB4RecordToolGendPropAttribute()] public int userIDKey__Length      {get{return 4;}}
        [DB4RecordToolGendPropAttribute()] public int userIDKey__Reps        {get{return 1;}}
        [DB4RecordToolGendPropAttribute()] public int userIDKey__RecordOffset {get{return 8;}}
        [DB4RecordToolGendPropAttribute()] public bool userIDKey__IsConstant  { get { return false; } }
        [DB4RecordToolGendPropAttribute()] public System.Type userIDKey__Type { get { return System.Type.GetType("System.Int32"); } }
        /// <summary>
        /// The getter throws DB4Exception through _DB4Rec_ChkNullGets when no record is loaded. The
        /// setter first rejects a field whose row has a nonzero nDeletedVerN, then makes an empty
        /// record if none exists. Key integers use the BE variants of the DB4 helpers, unlike the
        /// data integers below.
        /// </summary>
        [DB4RecordFieldAttribute()] [DB4RecordToolGendPropAttribute()] public int userIDKey {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// extraID2 is 4 bytes at offset 12 and ends at 15, so dateTime starts at 16.
        /// </summary>
        [DB4RecordToolGendPropAttribute()] public int extraID2__Length      {get{return 4;}}
        [DB4RecordToolGendPropAttribute()] public int extraID2__Reps        {get{return 1;}}
        [DB4RecordToolGendPropAttribute()] public int extraID2__RecordOffset {get{return 12;}}
        [DB4RecordToolGendPropAttribute()] public bool extraID2__IsConstant  { get { return true; } }
        [DB4RecordToolGendPropAttribute()] public System.Type extraID2__Type { get { return System.Type.GetType("System.Int32"); } }
        [DB4RecordFieldAttribute()] [DB4RecordToolGendPropAttribute()] public int extraID2 {
            get {
                return (int)(_DB4Rec_Flds[4].oConstData);
            }
        }
        /// <summary>
        /// dateTime spans bytes 16 to 23 and is read and written as a 64-bit long through the BE
        /// long helpers.
        /// </summary>
        [DB4RecordToolGendPropAttribute()] public int dateTime__Length      {get{return 8;}}
        [DB4RecordToolGendPropAttribute()] public int dateTime__Reps        {get{return 1;}}
        [DB4RecordToolGendPropAttribute()] public int dateTime__RecordOffset {get{return 16;}}
        [DB4RecordToolGendPropAttribute()] public bool dateTime__IsConstant  { get { return false; } }
        [DB4RecordToolGendPropAttribute()] public System.Type dateTime__Type { get { return System.Type.GetType("System.Int64"); } }
        /// <summary>
        /// Setting this on a fresh instance works, because _DB4Rec_ChkEmpty creates an empty record
        /// before the write; reading it first throws instead.
        /// </summary>
        [DB4RecordFieldAttribute()] [DB4RecordToolGendPropAttribute()] public long dateTime {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetLongBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
                DB4.PutLongBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// extraID3 to extraID7 advance by 4 each from offset 24: 24, 28, 32, 36 and 40.
        /// </summary>
        [DB4RecordToolGendPropAttribute()] public int extraID3__Length      {get{return 4;}}
        [DB4RecordToolGendPropAttribute()] public int extraID3__Reps        {get{return 1;}}
        [DB4RecordToolGendPropAttribute()] public int extraID3__RecordOffset {get{return 24;}}
        [DB4RecordToolGendPropAttribute()] public bool extraID3__IsConstant  { get { return true; } }
        [DB4RecordToolGendPropAttribute()] public System.Type extraID3__Type { get { return System.Type.GetType("System.Int32"); } }
        /// <summary>
        /// Like the other constant key fields, this returns the boxed 0 from its table row and
        /// never touches the record bytes.
        /// </summary>
        [DB4RecordFieldAttribute()] [DB4RecordToolGendPropAttribute()] public int extraID3 {
            get {
                return (int)(_DB4Rec_Flds[6].oConstData);
            }
        }
        [DB4RecordToolGendPropAttribute()] public int extraID4__Length      {get{return 4;}}
        [DB4RecordToolGendPropAttribute()] public int extraID4__Reps        {get{return 1;}}
        [DB4RecordToolGendPropAttribute()] public int extraID4__RecordOffset {get{return 28;}}
        [DB4RecordToolGendPropAttribute()] public bool extraID4__IsConstant  { get { return true; } }
        [DB4RecordToolGendPropAttribute()] public System.Type extraID4__Type { get { return System.Type.GetType("System.Int32"); } }
        [DB4RecordFieldAttribute()] [DB4RecordToolGendPropAttribute()] public int extraID4 {
            get {
                return (int)(_DB4Rec_Flds[7].oConstData);
            }
        }
        [DB4RecordToolGendPropAttribute()] public int extraID5__Length      {get{return 4;}}
        [DB4RecordToolGendPropAttribute()] public int extraID5__Reps        {get{return 1;}}
        [DB4RecordToolGendPropAttribute()] public int extraID5__RecordOffset {get{return 32;}}
        [DB4RecordToolGendPropAttribute()] public bool extraID5__IsConstant  { get { return true; } }
        [DB4RecordToolGendPropAttribute()] public System.Type extraID5__Type { get { return System.Type.GetType("System.Int32"); } }
        [DB4RecordFieldAttribute()] [DB4RecordToolGendPropAttribute()] public int extraID5 {
            get {
                return (int)(_DB4Rec_Flds[8].oConstData);
            }
        }
        [DB4RecordToolGendPropAttribute()] public int extraID6__Length      {get{return 4;}}
        [DB4RecordToolGendPropAttribute()] public int extraID6__Reps        {get{return 1;}}
        [DB4RecordToolGendPropAttribute()] public int extraID6__RecordOffset {get{return 36;}}
        [DB4RecordToolGendPropAttribute()] public bool extraID6__IsConstant  { get { return true; } }
        [DB4RecordToolGendPropAttribute()] public System.Type extraID6__Type { get { return System.Type.GetType("System.Int32"); } }
        [DB4RecordFieldAttribute()] [DB4RecordToolGendPropAttribute()] public int extraID6 {
            get {
                return (int)(_DB4Rec_Flds[9].oConstData);
            }
        }
        [DB4RecordToolGendPropAttribute()] public int extraID7__Length      {get{return 4;}}
        [DB4RecordToolGendPropAttribute()] public int extraID7__Reps        {get{return 1;}}
        /// <summary>
        /// extraID7 ends at 43, the last byte of the 44-byte key.
        /// </summary>
        [DB4RecordToolGendPropAttribute()] public int extraID7__RecordOffset {get{return 40;}}
        [DB4RecordToolGendPropAttribute()] public bool extraID7__IsConstant  { get { return true; } }
        [DB4RecordToolGendPropAttribute()] public System.Type extraID7__Type { get { return System.Type.GetType("System.Int32"); } }
        [DB4RecordFieldAttribute()] [DB4RecordToolGendPropAttribute()] public int extraID7 {
            get {
                return (int)(_DB4Rec_Flds[10].oConstData);
            }
        }
        /// <summary>
        /// userID at offset 44 is the first data field; its offset equals KeyLth.
        /// </summary>
        [DB4RecordToolGendPropAttribute()] public int userID__Length      {get{return 4;}}
        [DB4RecordToolGendPropAttribute()] public int userID__Reps        {get{return 1;}}
        [DB4RecordToolGendPropAttribute()] public int userID__RecordOffset {get{return 44;}}
        [DB4RecordToolGendPropAttribute()] public bool userID__IsConstant  { get { return false; } }
        [DB4RecordToolGendPropAttribute()] public System.Type userID__Type { get { return System.Type.GetType("System.Int32"); } }
        /// <summary>
        /// Data integers go through GetInt and PutInt rather than the BE helpers used by userIDKey
        /// and dateTime; otherwise the null check and the deleted-field check work the same way.
        /// </summary>
        [DB4RecordFieldAttribute()] [DB4RecordToolGendPropAttribute()] public int userID {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// dispOrder takes bytes 48 to 51.
        /// </summary>
        [DB4RecordToolGendPropAttribute()] public int dispOrder__Length      {get{return 4;}}
        [DB4RecordToolGendPropAttribute()] public int dispOrder__Reps        {get{return 1;}}
        [DB4RecordToolGendPropAttribute()] public int dispOrder__RecordOffset {get{return 48;}}
        [DB4RecordToolGendPropAttribute()] public bool dispOrder__IsConstant  { get { return false; } }
        [DB4RecordToolGendPropAttribute()] public System.Type dispOrder__Type { get { return System.Type.GetType("System.Int32"); } }
        [DB4RecordFieldAttribute()] [DB4RecordToolGendPropAttribute()] public int dispOrder {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// profileID takes bytes 52 to 55, which leaves 56 for version.
        /// </summary>
        [DB4RecordToolGendPropAttribute()] public int profileID__Length      {get{return 4;}}
        [DB4RecordToolGendPropAttribute()] public int profileID__Reps        {get{return 1;}}
        [DB4RecordToolGendPropAttribute()] public int profileID__RecordOffset {get{return 52;}}
        [DB4RecordToolGendPropAttribute()] public bool profileID__IsConstant  { get { return false; } }
        [DB4RecordToolGendPropAttribute()] public System.Type profileID__Type { get { return System.Type.GetType("System.Int32"); } }
        [DB4RecordFieldAttribute()] [DB4RecordToolGendPropAttribute()] public int profileID {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// version is a 2-byte field of the record at offset 56. It is separate from RecVer, which
        /// reports _DB4Rec_nVerN and not these bytes.
        /// </summary>
        [DB4RecordToolGendPropAttribute()] public int version__Length      {get{return 2;}}
        [DB4RecordToolGendPropAttribute()] public int version__Reps        {get{return 1;}}
        [DB4RecordToolGendPropAttribute()] public int version__RecordOffset {get{return 56;}}
        [DB4RecordToolGendPropAttribute()] public bool version__IsConstant  { get { return false; } }
        [DB4RecordToolGendPropAttribute()] public System.Type version__Type { get { return System.Type.GetType("System.Int16"); } }
        [DB4RecordFieldAttribute()] [DB4RecordToolGendPropAttribute()] public short version {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// devicID takes bytes 58 and 59.
        /// </summary>
        [DB4RecordToolGendPropAttribute()] public int devicID__Length      {get{return 2;}}
        [DB4RecordToolGendPropAttribute()] public int devicID__Reps        {get{return 1;}}
        [DB4RecordToolGendPropAttribute()] public int devicID__RecordOffset {get{return 58;}}
        [DB4RecordToolGendPropAttribute()] public bool devicID__IsConstant  { get { return false; } }
        [DB4RecordToolGendPropAttribute()] public System.Type devicID__Type { get { return System.Type.GetType("System.Int16"); } }
        [DB4RecordFieldAttribute()] [DB4RecordToolGendPropAttribute()] public short devicID {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// name is a 25-byte slot at 60. Its accessors pass both the offset and nLth from row 16,
        /// so the helper is told the slot width along with where it starts.
        /// </summary>
        [DB4RecordToolGendPropAttribute()] public int name__Length      {get{return 25;}}
        [DB4RecordToolGendPropAttribute()] public int name__Reps        {get{return 1;}}
        [DB4RecordToolGendPropAttribute()] public int name__RecordOffset {get{return 60;}}
        [DB4RecordToolGendPropAttribute()] public bool name__IsConstant  { get { return false; } }
        [DB4RecordToolGendPropAttribute()] public System.Type name__Type { get { return System.Type.GetType("System.String"); } }
        /// <summary>
        /// The getter reads through GetASCIIZString and the setter writes through PutASCIIZString.
        /// Both are bounded by the row's nLth, here 25, rather than by the length of the string
        /// itself.
        /// </summary>
        [DB4RecordFieldAttribute()] [DB4RecordToolGendPropAttribute()] public string name {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIZString(_DB4Rec_Flds[16].nOffset, _DB4Rec_Flds[16].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
                DB4.PutASCIIZString(_DB4Rec_Flds[16].nOffset, _DB4Rec_Flds[16].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// address starts at 85 = 60 + 25.
        /// </summary>
        [DB4RecordToolGendPropAttribute()] public int address__Length      {get{return 25;}}
        [DB4RecordToolGendPropAttribute()] public int address__Reps        {get{return 1;}}
        [DB4RecordToolGendPropAttribute()] public int address__RecordOffset {get{return 85;}}
        [DB4RecordToolGendPropAttribute()] public bool address__IsConstant  { get { return false; } }
        [DB4RecordToolGendPropAttribute()] public System.Type address__Type { get { return System.Type.GetType("System.String"); } }
        [DB4RecordFieldAttribute()] [DB4RecordToolGendPropAttribute()] public string address {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIZString(_DB4Rec_Flds[17].nOffset, _DB4Rec_Flds[17].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);
                DB4.PutASCIIZString(_DB4Rec_Flds[17].nOffset, _DB4Rec_Flds[17].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// city starts at 110 = 85 + 25.
        /// </summary>
        [DB4RecordToolGendPropAttribute()] public int city__Length      {get{return 25;}}
        [DB4RecordToolGendPropAttribute()] public int city__Reps        {get{return 1;}}
        [DB4RecordToolGendPropAttribute()] public int city__RecordOffset {get{return 110;}}
        [DB4RecordToolGendPropAttribute()] public bool city__IsConstant  { get { return false; } }
        [DB4RecordToolGendPropAttribute()] public System.Type city__Type { get { return System.Type.GetType("System.String"); } }
        [DB4RecordFieldAttribute()] [DB4RecordToolGendPropAttribute()] public string city {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIZString(_DB4Rec_Flds[18].nOffset, _DB4Rec_Flds[18].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN);
                DB4.PutASCIIZString(_DB4Rec_Flds[18].nOffset, _DB4Rec_Flds[18].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// state starts at 135 = 110 + 25.
        /// </summary>
        [DB4RecordToolGendPropAttribute()] public int state__Length      {get{return 25;}}
        [DB4RecordToolGendPropAttribute()] public int state__Reps        {get{return 1;}}
        [DB4RecordToolGendPropAttribute()] public int state__RecordOffset {get{return 135;}}
        [DB4RecordToolGendPropAttribute()] public bool state__IsConstant  { get { return false; } }
        [DB4RecordToolGendPropAttribute()] public System.Type state__Type { get { return System.Type.GetType("System.String"); } }
        [DB4RecordFieldAttribute()] [DB4RecordToolGendPropAttribute()] public string state {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIZString(_DB4Rec_Flds[19].nOffset, _DB4Rec_Flds[19].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[19].nDeletedVerN);
                DB4.PutASCIIZString(_DB4Rec_Flds[19].nOffset, _DB4Rec_Flds[19].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// zip starts at 160 = 135 + 25 and is only 10 bytes wide.
        /// </summary>
        [DB4RecordToolGendPropAttribute()] public int zip__Length      {get{return 10;}}
        [DB4RecordToolGendPropAttribute()] public int zip__Reps        {get{return 1;}}
        [DB4RecordToolGendPropAttribute()] public int zip__RecordOffset {get{return 160;}}
        [DB4RecordToolGendPropAttribute()] public bool zip__IsConstant  { get { return false; } }
        [DB4RecordToolGendPropAttribute()] public System.Type zip__Type { get { return System.Type.GetType("System.String"); } }
        [DB4RecordFieldAttribute()] [DB4RecordToolGendPropAttribute()] public string zip {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIZString(_DB4Rec_Flds[20].nOffset, _DB4Rec_Flds[20].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[20].nDeletedVerN);
                DB4.PutASCIIZString(_DB4Rec_Flds[20].nOffset, _DB4Rec_Flds[20].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// phone1 starts at 170 = 160 + 10.
        /// </summary>
        [DB4RecordToolGendPropAttribute()] public int phone1__Length      {get{return 25;}}
        [DB4RecordToolGendPropAttribute()] public int phone1__Reps        {get{return 1;}}
        [DB4RecordToolGendPropAttribute()] public int phone1__RecordOffset {get{return 170;}}
        [DB4RecordToolGendPropAttribute()] public bool phone1__IsConstant  { get { return false; } }
        [DB4RecordToolGendPropAttribute()] public System.Type phone1__Type { get { return System.Type.GetType("System.String"); } }
        [DB4RecordFieldAttribute()] [DB4RecordToolGendPropAttribute()] public string phone1 {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIZString(_DB4Rec_Flds[21].nOffset, _DB4Rec_Flds[21].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[21].nDeletedVerN);
                DB4.PutASCIIZString(_DB4Rec_Flds[21].nOffset, _DB4Rec_Flds[21].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// phone2 starts at 195 = 170 + 25.
        /// </summary>
        [DB4RecordToolGendPropAttribute()] public int phone2__Length      {get{return 25;}}
        [DB4RecordToolGendPropAttribute()] public int phone2__Reps        {get{return 1;}}
        [DB4RecordToolGendPropAttribute()] public int phone2__RecordOffset {get{return 195;}}
        [DB4RecordToolGendPropAttribute()] public bool phone2__IsConstant  { get { return false; } }
        [DB4RecordToolGendPropAttribute()] public System.Type phone2__Type { get { return System.Type.GetType("System.String"); } }
        [DB4RecordFieldAttribute()] [DB4RecordToolGendPropAttribute()] public string phone2 {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIZString(_DB4Rec_Flds[22].nOffset, _DB4Rec_Flds[22].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[22].nDeletedVerN);
                DB4.PutASCIIZString(_DB4Rec_Flds[22].nOffset, _DB4Rec_Flds[22].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// fax takes bytes 220 to 239, 20 bytes in all.
        /// </summary>
        [DB4RecordToolGendPropAttribute()] public int fax__Length      {get{return 20;}}
        [DB4RecordToolGendPropAttribute()] public int fax__Reps        {get{return 1;}}
        [DB4RecordToolGendPropAttribute()] public int fax__RecordOffset {get{return 220;}}
        [DB4RecordToolGendPropAttribute()] public bool fax__IsConstant  { get { return false; } }
        [DB4RecordToolGendPropAttribute()] public System.Type fax__Type { get { return System.Type.GetType("System.String"); } }
        [DB4RecordFieldAttribute()] [DB4RecordToolGendPropAttribute()] public string fax {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIZString(_DB4Rec_Flds[23].nOffset, _DB4Rec_Flds[23].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[23].nDeletedVerN);
                DB4.PutASCIIZString(_DB4Rec_Flds[23].nOffset, _DB4Rec_Flds[23].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// entityGlobalId takes bytes 240 to 243 and uses the same non-BE integer helpers as
        /// userID.
        /// </summary>
        [DB4RecordToolGendPropAttribute()] public int entityGlobalId__Length      {get{return 4;}}
        [DB4RecordToolGendPropAttribute()] public int entityGlobalId__Reps        {get{return 1;}}
        [DB4RecordToolGendPropAttribute()] public int entityGlobalId__RecordOffset {get{return 240;}}
        [DB4RecordToolGendPropAttribute()] public bool entityGlobalId__IsConstant  { get { return false; } }
        [DB4RecordToolGendPropAttribute()] public System.Type entityGlobalId__Type { get { return System.Type.GetType("System.Int32"); } }
        [DB4RecordFieldAttribute()] [DB4RecordToolGendPropAttribute()] public int entityGlobalId {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[24].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[24].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[24].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// A single byte at 244, handled by GetByte and PutByte.
        /// </summary>
        [DB4RecordToolGendPropAttribute()] public int entityGlobalIdConverted__Length      {get{return 1;}}
        [DB4RecordToolGendPropAttribute()] public int entityGlobalIdConverted__Reps        {get{return 1;}}
        [DB4RecordToolGendPropAttribute()] public int entityGlobalIdConverted__RecordOffset {get{return 244;}}
        [DB4RecordToolGendPropAttribute()] public bool entityGlobalIdConverted__IsConstant  { get { return false; } }
        [DB4RecordToolGendPropAttribute()] public System.Type entityGlobalIdConverted__Type { get { return System.Type.GetType("System.Byte"); } }
        [DB4RecordFieldAttribute()] [DB4RecordToolGendPropAttribute()] public byte entityGlobalIdConverted {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[25].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[25].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[25].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// email starts at 245 = 244 + 1 and is 50 bytes long, ending at 294.
        /// </summary>
        [DB4RecordToolGendPropAttribute()] public int email__Length      {get{return 50;}}
        [DB4RecordToolGendPropAttribute()] public int email__Reps        {get{return 1;}}
        [DB4RecordToolGendPropAttribute()] public int email__RecordOffset {get{return 245;}}
        [DB4RecordToolGendPropAttribute()] public bool email__IsConstant  { get { return false; } }
        [DB4RecordToolGendPropAttribute()] public System.Type email__Type { get { return System.Type.GetType("System.String"); } }
        [DB4RecordFieldAttribute()] [DB4RecordToolGendPropAttribute()] public string email {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIZString(_DB4Rec_Flds[26].nOffset, _DB4Rec_Flds[26].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[26].nDeletedVerN);
                DB4.PutASCIIZString(_DB4Rec_Flds[26].nOffset, _DB4Rec_Flds[26].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// feederFlag is the single byte at 295.
        /// </summary>
        [DB4RecordToolGendPropAttribute()] public int feederFlag__Length      {get{return 1;}}
        [DB4RecordToolGendPropAttribute()] public int feederFlag__Reps        {get{return 1;}}
        [DB4RecordToolGendPropAttribute()] public int feederFlag__RecordOffset {get{return 295;}}
        [DB4RecordToolGendPropAttribute()] public bool feederFlag__IsConstant  { get { return false; } }
        [DB4RecordToolGendPropAttribute()] public System.Type feederFlag__Type { get { return System.Type.GetType("System.Byte"); } }
        [DB4RecordFieldAttribute()] [DB4RecordToolGendPropAttribute()] public byte feederFlag {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[27].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[27].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[27].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// deletedFlag is the byte at 296. It is a value stored in the record and is separate from
        /// the per-field nDeletedVerN that every setter checks.
        /// </summary>
        [DB4RecordToolGendPropAttribute()] public int deletedFlag__Length      {get{return 1;}}
        [DB4RecordToolGendPropAttribute()] public int deletedFlag__Reps        {get{return 1;}}
        [DB4RecordToolGendPropAttribute()] public int deletedFlag__RecordOffset {get{return 296;}}
        [DB4RecordToolGendPropAttribute()] public bool deletedFlag__IsConstant  { get { return false; } }
        [DB4RecordToolGendPropAttribute()] public System.Type deletedFlag__Type { get { return System.Type.GetType("System.Byte"); } }
        [DB4RecordFieldAttribute()] [DB4RecordToolGendPropAttribute()] public byte deletedFlag {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[28].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[28].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[28].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// shortName takes 12 bytes from 297 to 308.
        /// </summary>
        [DB4RecordToolGendPropAttribute()] public int shortName__Length      {get{return 12;}}
        [DB4RecordToolGendPropAttribute()] public int shortName__Reps        {get{return 1;}}
        [DB4RecordToolGendPropAttribute()] public int shortName__RecordOffset {get{return 297;}}
        [DB4RecordToolGendPropAttribute()] public bool shortName__IsConstant  { get { return false; } }
        [DB4RecordToolGendPropAttribute()] public System.Type shortName__Type { get { return System.Type.GetType("System.String"); } }
        [DB4RecordFieldAttribute()] [DB4RecordToolGendPropAttribute()] public string shortName {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIZString(_DB4Rec_Flds[29].nOffset, _DB4Rec_Flds[29].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[29].nDeletedVerN);
                DB4.PutASCIIZString(_DB4Rec_Flds[29].nOffset, _DB4Rec_Flds[29].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// password takes bytes 309 to 324. Its __Type reports System.Array while the property type
        /// is byte[].
        /// </summary>
        [DB4RecordToolGendPropAttribute()] public int password__Length      {get{return 16;}}
        [DB4RecordToolGendPropAttribute()] public int password__Reps        {get{return 1;}}
        [DB4RecordToolGendPropAttribute()] public int password__RecordOffset {get{return 309;}}
        [DB4RecordToolGendPropAttribute()] public bool password__IsConstant  { get { return false; } }
        [DB4RecordToolGendPropAttribute()] public System.Type password__Type { get { return System.Type.GetType("System.Array"); } }
        /// <summary>
        /// Passes the row length 16 to GetByteArray and PutByteArray as the slot width, so both
        /// directions work on the same fixed 16-byte slot at offset 309.
        /// </summary>
        [DB4RecordFieldAttribute()] [DB4RecordToolGendPropAttribute()] public byte[] password {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetByteArray(_DB4Rec_Flds[30].nOffset, _DB4Rec_Flds[30].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[30].nDeletedVerN);
                DB4.PutByteArray(_DB4Rec_Flds[30].nOffset, _DB4Rec_Flds[30].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// securityAdminFlag is the final byte at 325, and 325 + 1 = 326 = RecordLth.
        /// </summary>
        [DB4RecordToolGendPropAttribute()] public int securityAdminFlag__Length      {get{return 1;}}
        [DB4RecordToolGendPropAttribute()] public int securityAdminFlag__Reps        {get{return 1;}}
        [DB4RecordToolGendPropAttribute()] public int securityAdminFlag__RecordOffset {get{return 325;}}
        [DB4RecordToolGendPropAttribute()] public bool securityAdminFlag__IsConstant  { get { return false; } }
        [DB4RecordToolGendPropAttribute()] public System.Type securityAdminFlag__Type { get { return System.Type.GetType("System.Byte"); } }
        [DB4RecordFieldAttribute()] [DB4RecordToolGendPropAttribute()] public byte securityAdminFlag {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[31].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[31].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[31].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// The record attribute holds 44, 1, 11, 50, "sUser", 32 and true, the same values as the
        /// key length, version, key count, extra bytes, type name, field count and legacy
        /// constants. Each field attribute and each _DB4Rec_Flds row starts with offset and length.
        /// Constant rows use an InitConst initializer and keep the constant as oConstData, while
        /// the others use InitZero with null constant data. Array position is the index used by the
        /// accessors.
        /// </summary>
        [DB4RecordPersistRecInfoAttribute((short) 44, (short) 1, (short) 11, (short) 50, "sUser", (short) 32, true)]
        [DB4RecordPersistFldInfoAttribute((short) 0, (short) 4, (short) 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", (DB4RecFldType) 9, (object) 0, "locID", "locID", "System.Int32", "locID", false, (short) 1, false, false, (short) 0, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 4, (short) 2, (short) 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", (DB4RecFldType) 5, (object) 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, (short) 2, false, false, (short) 1, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 6, (short) 2, (short) 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", (DB4RecFldType) 5, (object) 50, "recType", "recType", "System.Int16", "recType", false, (short) 3, false, false, (short) 2, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 8, (short) 4, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType) 9, (object) typeof(DB4RecordNullPlaceHolder), "userIDKey", "userIDKey", "System.Int32", "userIDKey", false, (short) 4, false, false, (short) 3, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 12, (short) 4, (short) 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", (DB4RecFldType) 9, (object) 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, (short) 5, false, false, (short) 4, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 16, (short) 8, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType) 13, (object) typeof(DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, (short) 6, false, false, (short) 5, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 24, (short) 4, (short) 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", (DB4RecFldType) 9, (object) 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, (short) 7, false, false, (short) 6, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 28, (short) 4, (short) 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", (DB4RecFldType) 9, (object) 0, "extraID4", "extraID4", "System.Int32", "extraID4", false, (short) 8, false, false, (short) 7, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 32, (short) 4, (short) 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", (DB4RecFldType) 9, (object) 0, "extraID5", "extraID5", "System.Int32", "extraID5", false, (short) 9, false, false, (short) 8, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 36, (short) 4, (short) 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", (DB4RecFldType) 9, (object) 0, "extraID6", "extraID6", "System.Int32", "extraID6", false, (short) 10, false, false, (short) 9, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 40, (short) 4, (short) 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", (DB4RecFldType) 9, (object) 0, "extraID7", "extraID7", "System.Int32", "extraID7", false, (short) 11, false, false, (short) 10, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 44, (short) 4, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType) 8, (object) typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, (short) 0, false, false, (short) 11, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 48, (short) 4, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType) 8, (object) typeof(DB4RecordNullPlaceHolder), "dispOrder", "dispOrder", "System.Int32", "dispOrder", false, (short) 0, false, false, (short) 12, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 52, (short) 4, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType) 8, (object) typeof(DB4RecordNullPlaceHolder), "profileID", "profileID", "System.Int32", "profileID", false, (short) 0, false, false, (short) 13, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 56, (short) 2, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType) 4, (object) typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, (short) 0, false, false, (short) 14, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 58, (short) 2, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType) 4, (object) typeof(DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, (short) 0, false, false, (short) 15, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 60, (short) 25, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType) 26, (object) typeof(DB4RecordNullPlaceHolder), "name", "name", "System.String", "name", false, (short) 0, false, false, (short) 16, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 85, (short) 25, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType) 26, (object) typeof(DB4RecordNullPlaceHolder), "address", "address", "System.String", "address", false, (short) 0, false, false, (short) 17, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 110, (short) 25, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType) 26, (object) typeof(DB4RecordNullPlaceHolder), "city", "city", "System.String", "city", false, (short) 0, false, false, (short) 18, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 135, (short) 25, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType) 26, (object) typeof(DB4RecordNullPlaceHolder), "state", "state", "System.String", "state", false, (short) 0, false, false, (short) 19, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 160, (short) 10, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType) 26, (object) typeof(DB4RecordNullPlaceHolder), "zip", "zip", "System.String", "zip", false, (short) 0, false, false, (short) 20, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 170, (short) 25, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType) 26, (object) typeof(DB4RecordNullPlaceHolder), "phone1", "phone1", "System.String", "phone1", false, (short) 0, false, false, (short) 21, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 195, (short) 25, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType) 26, (object) typeof(DB4RecordNullPlaceHolder), "phone2", "phone2", "System.String", "phone2", false, (short) 0, false, false, (short) 22, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 220, (short) 20, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType) 26, (object) typeof(DB4RecordNullPlaceHolder), "fax", "fax", "System.String", "fax", false, (short) 0, false, false, (short) 23, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 240, (short) 4, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType) 8, (object) typeof(DB4RecordNullPlaceHolder), "entityGlobalId", "entityGlobalId", "System.Int32", "entityGlobalId", false, (short) 0, false, false, (short) 24, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 244, (short) 1, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType) 3, (object) typeof(DB4RecordNullPlaceHolder), "entityGlobalIdConverted", "entityGlobalIdConverted", "System.Byte", "entityGlobalIdConverted", false, (short) 0, false, false, (short) 25, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 245, (short) 50, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType) 26, (object) typeof(DB4RecordNullPlaceHolder), "email", "email", "System.String", "email", false, (short) 0, false, false, (short) 26, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 295, (short) 1, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType) 3, (object) typeof(DB4RecordNullPlaceHolder), "feederFlag", "feederFlag", "System.Byte", "feederFlag", false, (short) 0, false, false, (short) 27, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 296, (short) 1, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType) 3, (object) typeof(DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, (short) 0, false, false, (short) 28, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 297, (short) 12, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType) 26, (object) typeof(DB4RecordNullPlaceHolder), "shortName", "shortName", "System.String", "shortName", false, (short) 0, false, false, (short) 29, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 309, (short) 16, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType) 24, (object) typeof(DB4RecordNullPlaceHolder), "password", "password", "byte []", "password", false, (short) 0, false, false, (short) 30, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistFldInfoAttribute((short) 325, (short) 1, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType) 3, (object) typeof(DB4RecordNullPlaceHolder), "securityAdminFlag", "securityAdminFlag", "System.Byte", "securityAdminFlag", false, (short) 0, false, false, (short) 31, "", "", "", "", "", "", (short) 1)]
        private static DB4Fld[] _DB4Rec_Flds = {
            new DB4Fld((short) 0, (short) 4, (short) 0, new Init(DB4.InitConstInt32BE), (object) 0, "locID", "locID", System.Type.GetType("System.Int32"), (short) 0, (short) 1, (short) 4),
            new DB4Fld((short) 4, (short) 2, (short) 0, new Init(DB4.InitConstInt16BE), (object) (short) 0, "extraID1", "extraID1", System.Type.GetType("System.Int16"), (short) 0, (short) 1, (short) 2),
            new DB4Fld((short) 6, (short) 2, (short) 0, new Init(DB4.InitConstInt16BE), (object) (short) 50, "recType", "recType", System.Type.GetType("System.Int16"), (short) 0, (short) 1, (short) 2),
            new DB4Fld((short) 8, (short) 4, (short) 0, new Init(DB4.InitZero), (object) null, "userIDKey", "userIDKey", System.Type.GetType("System.Int32"), (short) 0, (short) 1, (short) 4),
            new DB4Fld((short) 12, (short) 4, (short) 0, new Init(DB4.InitConstInt32BE), (object) 0, "extraID2", "extraID2", System.Type.GetType("System.Int32"), (short) 0, (short) 1, (short) 4),
            new DB4Fld((short) 16, (short) 8, (short) 0, new Init(DB4.InitZero), (object) null, "dateTime", "dateTime", System.Type.GetType("System.Int64"), (short) 0, (short) 1, (short) 8),
            new DB4Fld((short) 24, (short) 4, (short) 0, new Init(DB4.InitConstInt32BE), (object) 0, "extraID3", "extraID3", System.Type.GetType("System.Int32"), (short) 0, (short) 1, (short) 4),
            new DB4Fld((short) 28, (short) 4, (short) 0, new Init(DB4.InitConstInt32BE), (object) 0, "extraID4", "extraID4", System.Type.GetType("System.Int32"), (short) 0, (short) 1, (short) 4),
            new DB4Fld((short) 32, (short) 4, (short) 0, new Init(DB4.InitConstInt32BE), (object) 0, "extraID5", "extraID5", System.Type.GetType("System.Int32"), (short) 0, (short) 1, (short) 4),
            new DB4Fld((short) 36, (short) 4, (short) 0, new Init(DB4.InitConstInt32BE), (object) 0, "extraID6", "extraID6", System.Type.GetType("System.Int32"), (short) 0, (short) 1, (short) 4),
            new DB4Fld((short) 40, (short) 4, (short) 0, new Init(DB4.InitConstInt32BE), (object) 0, "extraID7", "extraID7", System.Type.GetType("System.Int32"), (short) 0, (short) 1, (short) 4),
            new DB4Fld((short) 44, (short) 4, (short) 0, new Init(DB4.InitZero), (object) null, "userID", "userID", System.Type.GetType("System.Int32"), (short) 0, (short) 1, (short) 4),
            new DB4Fld((short) 48, (short) 4, (short) 0, new Init(DB4.InitZero), (object) null, "dispOrder", "dispOrder", System.Type.GetType("System.Int32"), (short) 0, (short) 1, (short) 4),
            new DB4Fld((short) 52, (short) 4, (short) 0, new Init(DB4.InitZero), (object) null, "profileID", "profileID", System.Type.GetType("System.Int32"), (short) 0, (short) 1, (short) 4),
            new DB4Fld((short) 56, (short) 2, (short) 0, new Init(DB4.InitZero), (object) null, "version", "version", System.Type.GetType("System.Int16"), (short) 0, (short) 1, (short) 2),
            new DB4Fld((short) 58, (short) 2, (short) 0, new Init(DB4.InitZero), (object) null, "devicID", "devicID", System.Type.GetType("System.Int16"), (short) 0, (short) 1, (short) 2),
            new DB4Fld((short) 60, (short) 25, (short) 0, new Init(DB4.InitZero), (object) null, "name", "name", System.Type.GetType("System.String"), (short) 0, (short) 1, (short) 25),
            new DB4Fld((short) 85, (short) 25, (short) 0, new Init(DB4.InitZero), (object) null, "address", "address", System.Type.GetType("System.String"), (short) 0, (short) 1, (short) 25),
            new DB4Fld((short) 110, (short) 25, (short) 0, new Init(DB4.InitZero), (object) null, "city", "city", System.Type.GetType("System.String"), (short) 0, (short) 1, (short) 25),
            new DB4Fld((short) 135, (short) 25, (short) 0, new Init(DB4.InitZero), (object) null, "state", "state", System.Type.GetType("System.String"), (short) 0, (short) 1, (short) 25),
            new DB4Fld((short) 160, (short) 10, (short) 0, new Init(DB4.InitZero), (object) null, "zip", "zip", System.Type.GetType("System.String"), (short) 0, (short) 1, (short) 10),
            new DB4Fld((short) 170, (short) 25, (short) 0, new Init(DB4.InitZero), (object) null, "phone1", "phone1", System.Type.GetType("System.String"), (short) 0, (short) 1, (short) 25),
            new DB4Fld((short) 195, (short) 25, (short) 0, new Init(DB4.InitZero), (object) null, "phone2", "phone2", System.Type.GetType("System.String"), (short) 0, (short) 1, (short) 25),
            new DB4Fld((short) 220, (short) 20, (short) 0, new Init(DB4.InitZero), (object) null, "fax", "fax", System.Type.GetType("System.String"), (short) 0, (short) 1, (short) 20),
            new DB4Fld((short) 240, (short) 4, (short) 0, new Init(DB4.InitZero), (object) null, "entityGlobalId", "entityGlobalId", System.Type.GetType("System.Int32"), (short) 0, (short) 1, (short) 4),
            new DB4Fld((short) 244, (short) 1, (short) 0, new Init(DB4.InitZero), (object) null, "entityGlobalIdConverted", "entityGlobalIdConverted", System.Type.GetType("System.Byte"), (short) 0, (short) 1, (short) 1),
            new DB4Fld((short) 245, (short) 50, (short) 0, new Init(DB4.InitZero), (object) null, "email", "email", System.Type.GetType("System.String"), (short) 0, (short) 1, (short) 50),
            new DB4Fld((short) 295, (short) 1, (short) 0, new Init(DB4.InitZero), (object) null, "feederFlag", "feederFlag", System.Type.GetType("System.Byte"), (short) 0, (short) 1, (short) 1),
            new DB4Fld((short) 296, (short) 1, (short) 0, new Init(DB4.InitZero), (object) null, "deletedFlag", "deletedFlag", System.Type.GetType("System.Byte"), (short) 0, (short) 1, (short) 1),
            new DB4Fld((short) 297, (short) 12, (short) 0, new Init(DB4.InitZero), (object) null, "shortName", "shortName", System.Type.GetType("System.String"), (short) 0, (short) 1, (short) 12),
            new DB4Fld((short) 309, (short) 16, (short) 0, new Init(DB4.InitZero), (object) null, "password", "password", System.Type.GetType("System.Array"), (short) 0, (short) 1, (short) 16),
            new DB4Fld((short) 325, (short) 1, (short) 0, new Init(DB4.InitZero), (object) null, "securityAdminFlag", "securityAdminFlag", System.Type.GetType("System.Byte"), (short) 0, (short) 1, (short) 1),
        };

        /// <summary>
        /// Assigns dummy on each of the 32 DB4RF fields, in table order.
        /// </summary>
        private void _DB4Rec_DummyToPreventUnreferencedSymbols() {
            _locID.dummy=0;
            _extraID1.dummy=0;
            _recType.dummy=0;
            _userIDKey.dummy=0;
            _extraID2.dummy=0;
            _dateTime.dummy=0;
            _extraID3.dummy=0;
            _extraID4.dummy=0;
            _extraID5.dummy=0;
            _extraID6.dummy=0;
            _extraID7.dummy=0;
            _userID.dummy=0;
            _dispOrder.dummy=0;
            _profileID.dummy=0;
            _version.dummy=0;
            _devicID.dummy=0;
            _name.dummy=0;
            _address.dummy=0;
            _city.dummy=0;
            _state.dummy=0;
            _zip.dummy=0;
            _phone1.dummy=0;
            _phone2.dummy=0;
            _fax.dummy=0;
            _entityGlobalId.dummy=0;
            _entityGlobalIdConverted.dummy=0;
            _email.dummy=0;
            _feederFlag.dummy=0;
            _deletedFlag.dummy=0;
            _shortName.dummy=0;
            _password.dummy=0;
            _securityAdminFlag.dummy=0;
        }

        /// <summary>
        /// Stores nRecLth first and then passes it by reference, so the DB4 helper can adjust the
        /// recorded length. Version 1, the same as RecDefVer, and the field table are passed so the
        /// helper can set up the record array, the stream, the reader and the writer.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public void SetByteArray(byte[] aRec, short nRecLth) {
            _DB4Rec_nRecLth = nRecLth;
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth,
                ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw,
                ref _DB4Rec_nVerN, (short) 1, ref _DB4Rec_baDataRecord,
                this, _DB4Rec_Flds);
        }

        /// <summary>
        /// Same as SetByteArray, but also hands over the work-buffer stream, reader and writer.
        /// These exist only after WorkBuffer has been read, so call WorkBuffer first if the helper
        /// is to receive them.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public void SetByteArrayNxt(byte[] aRec, short nRecLth) {
            _DB4Rec_nRecLth = nRecLth;
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth,
                ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw,
                ref _DB4Rec_nVerN, (short) 1, ref _DB4Rec_baDataRecord,
                this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc,
                _DB4Rec_bw_prealloc);
        }

        /// <summary>
        /// Version of the loaded record as set through SetByteArray or SetByteArrayNxt; 0 until one
        /// of them runs.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public short RecVer {
            get { return _DB4Rec_nVerN; }
        }

        /// <summary>
        /// The literal 1 matches _DB4Rec_nCurrVer and the version that the SetByteArray methods and
        /// GetByteArray pass to the DB4 helpers.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public short RecDefVer {
            get { return (short) 1; }
        }

        /// <summary>
        /// The literal 44 matches the key span and the length that GetByteArray and RetrieveKey
        /// pass.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public short KeyLth {
            get { return (short) 44; }
        }

        [DB4RecordToolGendAttribute()]
        public bool Legacy {
            get { return (bool) true;  }
        }

        /// <summary>
        /// Lazily creates the work buffer together with its own stream, reader and writer on the
        /// first read, and returns the same array on every later read of this instance.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public byte[] WorkBuffer {
            get {
                if (_DB4Rec_baWorkBuffer == null) {
                    // The size is the record length computed from the field table plus 50 extra
                    // bytes of headroom.
                    _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
                    // A MemoryStream built over an existing array cannot grow past that array, so
                    // writes through the prealloc objects stay within the buffer's length.
                    _DB4Rec_ms_prealloc = new System.IO.MemoryStream(_DB4Rec_baWorkBuffer);
                    _DB4Rec_br_prealloc = new System.IO.BinaryReader(_DB4Rec_ms_prealloc);
                    _DB4Rec_bw_prealloc = new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);
                }
                return _DB4Rec_baWorkBuffer;
            }
        }

        /// <summary>
        /// Reports the stored _DB4Rec_nRecLth through the out parameter and lets the DB4 helper
        /// build the returned array from this record, version 1 and key length 44.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public byte[] GetByteArray(out short nRecLth) {
            nRecLth = _DB4Rec_nRecLth;
            return DB4.GetByteArray(this, (short) 1, (short) 44);
        }

        /// <summary>
        /// Delegates to DB4 with this instance; the constant values it needs are in the static
        /// field table.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public void InitConstants() {
            DB4.InitConstants(this);
        }

        /// <summary>
        /// Passes the data record itself, so before any load or SetEmpty the helper receives null.
        /// The 44 limits the key to bytes 0 to 43.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public byte[] RetrieveKey() {
            return DB4.RetrieveKey(_DB4Rec_baDataRecord, 44, this);
        }

        /// <summary>
        /// Replaces the data record and rebuilds the stream, reader and writer through ref
        /// parameters; every setter's first call on a fresh instance ends up here through
        /// _DB4Rec_ChkEmpty.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public void SetEmpty() {
            _DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
        }

        /// <summary>
        /// Like SetEmpty, it replaces the data record and the stream objects, but it also passes
        /// this instance to the DB4 helper.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public void Initialize() {
            _DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
        }

        /// <summary>
        /// The record has no bit fields (_DB4Rec_nBitFlds is 0), so this and the other bit-field
        /// methods do no work.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public void InitBitFldState(short nIndex) {
        }

        [DB4RecordToolGendAttribute()]
        public void ResetBitFldState(short nIndex) {
        }

        /// <summary>
        /// Prepares the 11 key fields through the DB4 helper, which needs the stream objects.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public void InitKey() {
            // Without this the helper would receive null streams on a fresh instance, so an empty
            // record is made first.
            if (_DB4Rec_ms == null)            	SetEmpty();
            DB4.InitKey(_DB4Rec_Flds, 11, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
        }

        [DB4RecordToolGendAttribute()]
        public void InitUnusedBitFlds() {
        }

        /// <summary>
        /// Returns the static array itself and not a copy, so a change to its elements is seen by
        /// every sUser instance and by every accessor.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public DB4Fld[] RecordFieldArray {
            get { return _DB4Rec_Flds; }
        }

        /// <summary>
        /// The literal 50 matches _DB4Rec_nExtraBytes, which the WorkBuffer getter adds to the
        /// buffer size.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public short ExtraBytes {
            get { return (short) 50; }
        }

        /// <summary>
        /// A fixed literal for the defined layout; the length of a loaded record is held separately
        /// in _DB4Rec_nRecLth.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public short RecordLth {
            get { return (short) 326; }
        }

        [DB4RecordToolGendAttribute()]
        public string RecordType {
            get { return (string) "sUser"; }
        }

        /// <summary>
        /// These three getters expose the live stream objects the accessors use, so they are null
        /// before a load and are replaced by each SetEmpty, Initialize or SetByteArray call.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public System.IO.MemoryStream MemStream {
            get { return _DB4Rec_ms; }
        }

        [DB4RecordToolGendAttribute()]
        public System.IO.BinaryReader BReader {
            get { return _DB4Rec_br; }
        }

        [DB4RecordToolGendAttribute()]
        public System.IO.BinaryWriter BWriter {
            get { return _DB4Rec_bw; }
        }

        /// <summary>
        /// Returns the array held in _DB4Rec_baDataRecord, not a copy.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public byte[] ByteArray {
            get { return _DB4Rec_baDataRecord; }
        }

        /// <summary>
        /// The literal 11 matches _DB4Rec_nKeyFlds and the count passed to DB4.InitKey.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public short CountKeyFields {
            get { return (short) 11; }
        }

        /// <summary>
        /// Exposes all 32 field values as boxed objects, indexed the same way as _DB4Rec_Flds.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public object[] ItemArray {
            get {
                // Reads every property in table order. The constant fields never fail here, but
                // userIDKey, at position 3, throws DB4Exception if no record is loaded.
                return (new object[] {locID, extraID1, recType , userIDKey, extraID2 , dateTime, extraID3, extraID4, extraID5, extraID6, extraID7, userID, dispOrder, profileID, version, devicID, name, address, city, state, zip, phone1, phone2, fax, entityGlobalId, entityGlobalIdConverted, email, feederFlag, deletedFlag, shortName, password, securityAdminFlag});
            }
            // Reads value[3] to value[31] and ignores the constant positions 0, 1, 2, 4 and 6 to
            // 10, so the array must have at least 32 elements. Assignments run in order, and the
            // first one creates an empty record if none is loaded.
            set {
                // Each cast is an unboxing and needs the exact boxed type. For example, a boxed
                // long in value[12] throws InvalidCastException, and userIDKey, dateTime and
                // userID keep the values already written before it.
                userIDKey = (int) value[3];
                dateTime = (long) value[5];
                userID = (int) value[11];
                dispOrder = (int) value[12];
                profileID = (int) value[13];
                version = (short) value[14];
                devicID = (short) value[15];
                name = (string) value[16];
                address = (string) value[17];
                city = (string) value[18];
                state = (string) value[19];
                zip = (string) value[20];
                phone1 = (string) value[21];
                phone2 = (string) value[22];
                fax = (string) value[23];
                entityGlobalId = (int) value[24];
                entityGlobalIdConverted = (byte) value[25];
                email = (string) value[26];
                feederFlag = (byte) value[27];
                deletedFlag = (byte) value[28];
                shortName = (string) value[29];
                // A null or a 16-byte array is passed straight to the password setter, which
                // writes it with the row length of 16.
                password = (byte[]) value[30];
                securityAdminFlag = (byte) value[31];
            }
        }

        /// <summary>
        /// Copies the version and length numbers, and copies the record bytes into a new array with
        /// its own stream, reader and writer, so writes to the clone leave this record unchanged.
        /// The work buffer is not copied; the clone builds its own on its first WorkBuffer read.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public object Clone() {
            sUser o = new sUser();
            o._DB4Rec_nVerN = this._DB4Rec_nVerN;
            o._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
            // If no record is loaded, the clone also has null streams: its getters throw, and its
            // setters create an empty record.
            if (this._DB4Rec_baDataRecord != null) {
                o._DB4Rec_baDataRecord = (byte[]) ((byte[]) this._DB4Rec_baDataRecord).Clone();
                o._DB4Rec_ms = new System.IO.MemoryStream(o._DB4Rec_baDataRecord);
                o._DB4Rec_br = new System.IO.BinaryReader(o._DB4Rec_ms);
                o._DB4Rec_bw = new System.IO.BinaryWriter(o._DB4Rec_ms);
            }
            return o;
        }

        /// <summary>
        /// Shared guard for every non-constant getter. It throws DB4Exception, with a message
        /// looked up by key, when no stream exists.
        /// </summary>
        internal void _DB4Rec_ChkNullGets() {
            if (_DB4Rec_ms == null) {
              throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
            }
        }

        /// <summary>
        /// Shared guard for every setter; it takes the field row's nDeletedVerN.
        /// </summary>
        internal void _DB4Rec_ChkEmpty(short nDeleted) {
            // A nonzero value for the field rejects the write with DB4Exception before anything is
            // written to the record.
            if (nDeleted  != (short) 0) {
                throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
            }
            // A setter on a fresh or unloaded instance gets an empty record here, which is why
            // setters, unlike getters, do not throw when no record is loaded.
            if (_DB4Rec_ms == null) {
              SetEmpty();
            }
        }
        #endregion
        // PROP-END
    }
}
