/*
 * Maps one fixed 286-byte binary record onto typed properties, each reading or writing its bytes
 * at a set offset through a stream, reader and writer over the byte array the instance holds. The
 * first 44 bytes are an 11-field key in which only ingrID and dateTime vary; the other key fields
 * report constants from the shared _DB4Rec_Flds table. A record enters through SetByteArray,
 * SetByteArrayNxt, Initialize or SetEmpty and leaves through GetByteArray, RetrieveKey or
 * ByteArray, all via the DB4 helpers. Getters throw until a record exists, while the first setter
 * call on a bare instance creates one through SetEmpty.
 */
using System;
using System.IO;
using System.Data;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
/// <summary>
/// Marks the record as legacy, which agrees with the Legacy property, the _DB4Rec_bLegacy constant
/// and the last DB4RecordPersistRecInfo argument, all true. IDB4Record is the contract the DB4
/// helpers drive through the members below, and ICloneable is met by Clone.
/// </summary>
[DB4Record(Legacy=true)]
public class sIngr : IDB4Record, ICloneable
{
    /// <summary>
    /// Key field 1 takes four bytes at offset 0 and is fixed at 0. Like every DB4RF member here, it
    /// carries only the layout attribute and holds no value the properties read: each property goes
    /// to the record bytes or to the field table.
    /// </summary>
    [DB4RecFld(DB4RecFldType.INT32BE, ConstValue=0, KeyFieldNumber=(short)1)]
    private DB4RF _locID;

    /// <summary>
    /// Key field 2 is two bytes at offsets 4..5 and is fixed at 0, so the key's first eight bytes
    /// are all constant.
    /// </summary>
    [DB4RecFld(DB4RecFldType.INT16BE, ConstValue=0, KeyFieldNumber=(short)2)]
    private DB4RF _extraID1;

    /// <summary>
    /// Key field 3 is fixed at 3 and spans bytes 6..7. IsCorrectType looks for this constant in
    /// byte 7 of a raw record to tell an sIngr record from other record types.
    /// </summary>
    [DB4RecFld(DB4RecFldType.INT16BE, ConstValue=3, KeyFieldNumber=(short)3)]
    private DB4RF _recType;

    /// <summary>
    /// Key field 4 has no ConstValue, so it is one of the two key parts a caller can set. It takes
    /// four bytes at offsets 8..11.
    /// </summary>
    [DB4RecFld(DB4RecFldType.INT32BE, KeyFieldNumber=(short)4)]
    private DB4RF _ingrID;

    /// <summary>
    /// Key field 5, fixed at 0, fills bytes 12..15 between the two variable key parts.
    /// </summary>
    [DB4RecFld(DB4RecFldType.INT32BE, ConstValue=0, KeyFieldNumber=(short)5)]
    private DB4RF _extraID2;

    /// <summary>
    /// Key field 6 is the second variable key part: eight bytes at offsets 16..23, read and written
    /// as a long.
    /// </summary>
    [DB4RecFld(DB4RecFldType.INT64BE, KeyFieldNumber=(short)6)]
    private DB4RF _dateTime;

    /// <summary>
    /// Key fields 7 through 11, from here on, are five four-byte constants of 0 at offsets 24, 28,
    /// 32, 36 and 40.
    /// </summary>
    [DB4RecFld(DB4RecFldType.INT32BE, ConstValue=0, KeyFieldNumber=(short)7)]
    private DB4RF _extraID3;

    [DB4RecFld(DB4RecFldType.INT32BE, ConstValue=0, KeyFieldNumber=(short)8)]
    private DB4RF _extraID4;

    [DB4RecFld(DB4RecFldType.INT32BE, ConstValue=0, KeyFieldNumber=(short)9)]
    private DB4RF _extraID5;

    [DB4RecFld(DB4RecFldType.INT32BE, ConstValue=0, KeyFieldNumber=(short)10)]
    private DB4RF _extraID6;

    /// <summary>
    /// The last key field, bytes 40..43. Its end at 44 is the key length that RetrieveKey and
    /// GetByteArray pass to DB4.
    /// </summary>
    [DB4RecFld(DB4RecFldType.INT32BE, ConstValue=0, KeyFieldNumber=(short)11)]
    private DB4RF _extraID7;

    /// <summary>
    /// This is the first data field after the key. Data fields use the plain INT32, INT64, INT16,
    /// DOUBLE, CHAR and BYTE types with the GetInt and PutInt family, not the BE variants the key
    /// uses, and they carry no KeyFieldNumber or ConstValue.
    /// </summary>
    [DB4RecFld(DB4RecFldType.INT32)]
    private DB4RF _userID;

    /// <summary>
    /// The only field whose table entry uses DB4.InitDouble instead of DB4.InitZero as its
    /// initialiser. It is eight bytes at offsets 48..55.
    /// </summary>
    [DB4RecFld(DB4RecFldType.DOUBLE)]
    private DB4RF _baleWeight;

    /// <summary>
    /// An eight-byte long at offsets 56..63, read with GetLong instead of the GetLongBE used for
    /// the key's dateTime.
    /// </summary>
    [DB4RecFld(DB4RecFldType.INT64)]
    private DB4RF _depleteDate;

    [DB4RecFld(DB4RecFldType.INT32)]
    private DB4RF _locationID;

    [DB4RecFld(DB4RecFldType.INT32)]
    private DB4RF _preID;

    [DB4RecFld(DB4RecFldType.INT32)]
    private DB4RF _opLocaleID;

    [DB4RecFld(DB4RecFldType.INT32)]
    private DB4RF _deplLinkIngrID;

    /// <summary>
    /// This is the last of the five four-byte integers that fill bytes 64..83 after depleteDate.
    /// </summary>
    [DB4RecFld(DB4RecFldType.INT32)]
    private DB4RF _dispOrder;

    /// <summary>
    /// A two-byte data field stored in the record at offset 84. It is separate from RecVer, which
    /// reports _DB4Rec_nVerN.
    /// </summary>
    [DB4RecFld(DB4RecFldType.INT16)]
    private DB4RF _version;

    [DB4RecFld(DB4RecFldType.INT16)]
    private DB4RF _devicID;

    [DB4RecFld(DB4RecFldType.INT16)]
    private DB4RF _recipeNum;

    [DB4RecFld(DB4RecFldType.INT16)]
    private DB4RF _outWarning;

    /// <summary>
    /// The first of five fixed-width character fields. Widths 25, 25, 75, 10 and 10 occupy offsets
    /// 92 to 236 back to back.
    /// </summary>
    [DB4RecFld(DB4RecFldType.CHAR, Length=(short)25)]
    private DB4RF _name;

    [DB4RecFld(DB4RecFldType.CHAR, Length=(short)25)]
    private DB4RF _name2;

    /// <summary>
    /// The widest field in the record, 75 bytes from offset 142 through 216.
    /// </summary>
    [DB4RecFld(DB4RecFldType.CHAR, Length=(short)75)]
    private DB4RF _description;

    [DB4RecFld(DB4RecFldType.CHAR, Length=(short)10)]
    private DB4RF _shortName;

    [DB4RecFld(DB4RecFldType.CHAR, Length=(short)10)]
    private DB4RF _shortName2;

    /// <summary>
    /// Starts six one-byte fields at offsets 237..242. They leave the following integers at odd
    /// offsets, because the layout is packed with no padding.
    /// </summary>
    [DB4RecFld(DB4RecFldType.BYTE)]
    private DB4RF _category;

    [DB4RecFld(DB4RecFldType.BYTE)]
    private DB4RF _deplLinkType;

    [DB4RecFld(DB4RecFldType.BYTE)]
    private DB4RF _DMLockedFlag;

    [DB4RecFld(DB4RecFldType.BYTE)]
    private DB4RF _deliveryBasisFlag;

    /// <summary>
    /// A byte stored in the record data. It has no link to the nDeletedVerN check that each setter
    /// makes through _DB4Rec_ChkEmpty.
    /// </summary>
    [DB4RecFld(DB4RecFldType.BYTE)]
    private DB4RF _deletedFlag;

    [DB4RecFld(DB4RecFldType.BYTE)]
    private DB4RF _inactiveFlag;

    /// <summary>
    /// The first of five four-byte integers at 243, 247, 251, 255 and 259. Each offset is the
    /// previous one plus 4, starting right after the byte at 242.
    /// </summary>
    [DB4RecFld(DB4RecFldType.INT32)]
    private DB4RF _transferIngrID1;

    [DB4RecFld(DB4RecFldType.INT32)]
    private DB4RF _transferIngrID2;

    [DB4RecFld(DB4RecFldType.INT32)]
    private DB4RF _transferIngrID3;

    [DB4RecFld(DB4RecFldType.INT32)]
    private DB4RF _transferIngrID4;

    [DB4RecFld(DB4RecFldType.INT32)]
    private DB4RF _transferIngrID5;

    [DB4RecFld(DB4RecFldType.BYTE)]
    private DB4RF _disallowDelivery;

    [DB4RecFld(DB4RecFldType.BYTE)]
    private DB4RF _disallowSold;

    [DB4RecFld(DB4RecFldType.BYTE)]
    private DB4RF _disallowTransfer;

    [DB4RecFld(DB4RecFldType.BYTE)]
    private DB4RF _deliverySurchargeFlag;

    [DB4RecFld(DB4RecFldType.BYTE)]
    private DB4RF _allowPpcInvChangesFlag;

    /// <summary>
    /// Reserved bytes still get full properties, getters and setters, and ItemArray slots, so they
    /// round-trip like any other field.
    /// </summary>
    [DB4RecFld(DB4RecFldType.BYTE)]
    private DB4RF _spareByte01;

    [DB4RecFld(DB4RecFldType.BYTE)]
    private DB4RF _spareByte02;

    /// <summary>
    /// Two four-byte integers at 270 and 274, placed between spare bytes.
    /// </summary>
    [DB4RecFld(DB4RecFldType.INT32)]
    private DB4RF _ldingAlertMaxLoadingRateAllowed;

    [DB4RecFld(DB4RecFldType.INT32)]
    private DB4RF _ldingAlertMinTransitionTime;

    [DB4RecFld(DB4RecFldType.BYTE)]
    private DB4RF _spareByte03;

    [DB4RecFld(DB4RecFldType.BYTE)]
    private DB4RF _spareByte04;

    [DB4RecFld(DB4RecFldType.BYTE)]
    private DB4RF _spareByte05;

    /// <summary>
    /// This starts the last five single-byte fields at 281..285. Offset 285 plus its one byte gives
    /// the record length of 286.
    /// </summary>
    [DB4RecFld(DB4RecFldType.BYTE)]
    private DB4RF _exportNameToEZweights;

    [DB4RecFld(DB4RecFldType.BYTE)]
    private DB4RF _exportDmPercToEZweights;

    [DB4RecFld(DB4RecFldType.BYTE)]
    private DB4RF _exportCostToEZweights;

    [DB4RecFld(DB4RecFldType.BYTE)]
    private DB4RF _exportTransferIngrsToEZweights;

    [DB4RecFld(DB4RecFldType.BYTE)]
    private DB4RF _exportAllowSettingToEZweights;

    /// <summary>
    /// These record-level constants match the literals returned by RecDefVer (1), KeyLth (44),
    /// CountKeyFields (11), ExtraBytes (50) and RecordLth (286), and the DB4RecordPersistRecInfo
    /// arguments. The properties return their own literals instead of these constants, so a layout
    /// change has to update both places.
    /// </summary>
    const short _DB4Rec_nCurrVer = (short)1;
    const short _DB4Rec_nKeyLth = (short)44;
    const short _DB4Rec_nKeyFlds = (short)11;
    /// <summary>
    /// 56 is the number of entries in _DB4Rec_Flds and the length of the array ItemArray builds.
    /// </summary>
    const short _DB4Rec_nFlds = (short)56;
    /// <summary>
    /// With no bit fields, InitBitFldState, ResetBitFldState and InitUnusedBitFlds have empty
    /// bodies.
    /// </summary>
    const short _DB4Rec_nBitFlds = (short)0;
    /// <summary>
    /// The WorkBuffer getter adds this to the record length when it sizes the work buffer.
    /// </summary>
    const short _DB4Rec_nExtraBytes = (short)50;
    /// <summary>
    /// Derived from the last field: offset 285 plus length 1 gives 286.
    /// </summary>
    const short _DB4Rec_nDefRecLth = (short)286;
    /// <summary>
    /// The type name RecordType returns and the name passed in DB4RecordPersistRecInfo.
    /// </summary>
    const string _DB4Rec_strRecType = "sIngr";
    const bool _DB4Rec_bLegacy = true;
    /// <summary>
    /// The stream over the record bytes. A null stream is the state that getters reject with a
    /// DB4Exception, and that setters and InitKey answer by calling SetEmpty.
    /// </summary>
    MemoryStream _DB4Rec_ms;
    /// <summary>
    /// Reader and writer share _DB4Rec_ms. Each accessor hands all three, with a field offset, to a
    /// DB4 helper.
    /// </summary>
    BinaryReader _DB4Rec_br;
    BinaryWriter _DB4Rec_bw;
    /// <summary>
    /// The version of the loaded record. DB4.SetByteArray writes it through a ref parameter and
    /// Clone copies it. It is 0 on a fresh instance until one of those runs.
    /// </summary>
    short _DB4Rec_nVerN;
    /// <summary>
    /// The record bytes. ByteArray returns this array itself, and Clone copies it.
    /// </summary>
    byte[] _DB4Rec_baDataRecord;
    /// <summary>
    /// The per-instance record length. It comes from the caller in SetByteArray or SetByteArrayNxt,
    /// or from DB4 through the ref arguments, and GetByteArray reports it instead of the fixed 286.
    /// </summary>
    short _DB4Rec_nRecLth;

    /// <summary>
    /// This static field table is shared by every instance. Each DB4Fld gives offset, length, an
    /// initialiser delegate and, for constant key fields, the boxed constant that the constant
    /// getters cast back. Properties index it with literals 0..55 in layout order, and the
    /// attributes repeat the same offsets, lengths and names. A field change must update the table,
    /// the attributes, the _Index constants, the properties and ItemArray together.
    /// </summary>
    [DB4RecordPersistRecInfo((short)44, (short)1, (short)11, (short)50, "sIngr", (short)56, true)]
    [DB4RecordPersistFldInfo((short)0, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INT32BE, 0, "locID", "locID", "System.Int32", "locID", false, (short)1, false, false, (short)0, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)4, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.INT16BE, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, (short)2, false, false, (short)1, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)6, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.INT16BE, 3, "recType", "recType", "System.Int16", "recType", false, (short)3, false, false, (short)2, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)8, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT32BE, typeof(DB4RecordNullPlaceHolder), "ingrID", "ingrID", "System.Int32", "ingrID", false, (short)4, false, false, (short)3, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)12, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INT32BE, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, (short)5, false, false, (short)4, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)16, (short)8, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT64BE, typeof(DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, (short)6, false, false, (short)5, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)24, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INT32BE, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, (short)7, false, false, (short)6, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)28, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INT32BE, 0, "extraID4", "extraID4", "System.Int32", "extraID4", false, (short)8, false, false, (short)7, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)32, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INT32BE, 0, "extraID5", "extraID5", "System.Int32", "extraID5", false, (short)9, false, false, (short)8, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)36, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INT32BE, 0, "extraID6", "extraID6", "System.Int32", "extraID6", false, (short)10, false, false, (short)9, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)40, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INT32BE, 0, "extraID7", "extraID7", "System.Int32", "extraID7", false, (short)11, false, false, (short)10, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)44, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT32, typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, (short)0, false, false, (short)11, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)48, (short)8, (short)0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.DOUBLE, typeof(DB4RecordNullPlaceHolder), "baleWeight", "baleWeight", "System.Double", "baleWeight", false, (short)0, false, false, (short)12, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)56, (short)8, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT64, typeof(DB4RecordNullPlaceHolder), "depleteDate", "depleteDate", "System.Int64", "depleteDate", false, (short)0, false, false, (short)13, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)64, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT32, typeof(DB4RecordNullPlaceHolder), "locationID", "locationID", "System.Int32", "locationID", false, (short)0, false, false, (short)14, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)68, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT32, typeof(DB4RecordNullPlaceHolder), "preID", "preID", "System.Int32", "preID", false, (short)0, false, false, (short)15, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)72, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT32, typeof(DB4RecordNullPlaceHolder), "opLocaleID", "opLocaleID", "System.Int32", "opLocaleID", false, (short)0, false, false, (short)16, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)76, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT32, typeof(DB4RecordNullPlaceHolder), "deplLinkIngrID", "deplLinkIngrID", "System.Int32", "deplLinkIngrID", false, (short)0, false, false, (short)17, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)80, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT32, typeof(DB4RecordNullPlaceHolder), "dispOrder", "dispOrder", "System.Int32", "dispOrder", false, (short)0, false, false, (short)18, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)84, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT16, typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, (short)0, false, false, (short)19, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)86, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT16, typeof(DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, (short)0, false, false, (short)20, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)88, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT16, typeof(DB4RecordNullPlaceHolder), "recipeNum", "recipeNum", "System.Int16", "recipeNum", false, (short)0, false, false, (short)21, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)90, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT16, typeof(DB4RecordNullPlaceHolder), "outWarning", "outWarning", "System.Int16", "outWarning", false, (short)0, false, false, (short)22, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)92, (short)25, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.CHAR, typeof(DB4RecordNullPlaceHolder), "name", "name", "System.String", "name", false, (short)0, false, false, (short)23, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)117, (short)25, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.CHAR, typeof(DB4RecordNullPlaceHolder), "name2", "name2", "System.String", "name2", false, (short)0, false, false, (short)24, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)142, (short)75, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.CHAR, typeof(DB4RecordNullPlaceHolder), "description", "description", "System.String", "description", false, (short)0, false, false, (short)25, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)217, (short)10, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.CHAR, typeof(DB4RecordNullPlaceHolder), "shortName", "shortName", "System.String", "shortName", false, (short)0, false, false, (short)26, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)227, (short)10, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.CHAR, typeof(DB4RecordNullPlaceHolder), "shortName2", "shortName2", "System.String", "shortName2", false, (short)0, false, false, (short)27, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)237, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.BYTE, typeof(DB4RecordNullPlaceHolder), "category", "category", "System.Byte", "category", false, (short)0, false, false, (short)28, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)238, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.BYTE, typeof(DB4RecordNullPlaceHolder), "deplLinkType", "deplLinkType", "System.Byte", "deplLinkType", false, (short)0, false, false, (short)29, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)239, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.BYTE, typeof(DB4RecordNullPlaceHolder), "DMLockedFlag", "DMLockedFlag", "System.Byte", "DMLockedFlag", false, (short)0, false, false, (short)30, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)240, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.BYTE, typeof(DB4RecordNullPlaceHolder), "deliveryBasisFlag", "deliveryBasisFlag", "System.Byte", "deliveryBasisFlag", false, (short)0, false, false, (short)31, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)241, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.BYTE, typeof(DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, (short)0, false, false, (short)32, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)242, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.BYTE, typeof(DB4RecordNullPlaceHolder), "inactiveFlag", "inactiveFlag", "System.Byte", "inactiveFlag", false, (short)0, false, false, (short)33, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)243, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT32, typeof(DB4RecordNullPlaceHolder), "transferIngrID1", "transferIngrID1", "System.Int32", "transferIngrID1", false, (short)0, false, false, (short)34, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)247, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT32, typeof(DB4RecordNullPlaceHolder), "transferIngrID2", "transferIngrID2", "System.Int32", "transferIngrID2", false, (short)0, false, false, (short)35, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)251, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT32, typeof(DB4RecordNullPlaceHolder), "transferIngrID3", "transferIngrID3", "System.Int32", "transferIngrID3", false, (short)0, false, false, (short)36, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)255, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT32, typeof(DB4RecordNullPlaceHolder), "transferIngrID4", "transferIngrID4", "System.Int32", "transferIngrID4", false, (short)0, false, false, (short)37, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)259, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT32, typeof(DB4RecordNullPlaceHolder), "transferIngrID5", "transferIngrID5", "System.Int32", "transferIngrID5", false, (short)0, false, false, (short)38, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)263, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.BYTE, typeof(DB4RecordNullPlaceHolder), "disallowDelivery", "disallowDelivery", "System.Byte", "disallowDelivery", false, (short)0, false, false, (short)39, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)264, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.BYTE, typeof(DB4RecordNullPlaceHolder), "disallowSold", "disallowSold", "System.Byte", "disallowSold", false, (short)0, false, false, (short)40, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)265, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.BYTE, typeof(DB4RecordNullPlaceHolder), "disallowTransfer", "disallowTransfer", "System.Byte", "disallowTransfer", false, (short)0, false, false, (short)41, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)266, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.BYTE, typeof(DB4RecordNullPlaceHolder), "deliverySurchargeFlag", "deliverySurchargeFlag", "System.Byte", "deliverySurchargeFlag", false, (short)0, false, false, (short)42, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)267, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.BYTE, typeof(DB4RecordNullPlaceHolder), "allowPpcInvChangesFlag", "allowPpcInvChangesFlag", "System.Byte", "allowPpcInvChangesFlag", false, (short)0, false, false, (short)43, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)268, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.BYTE, typeof(DB4RecordNullPlaceHolder), "spareByte01", "spareByte01", "System.Byte", "spareByte01", false, (short)0, false, false, (short)44, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)269, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.BYTE, typeof(DB4RecordNullPlaceHolder), "spareByte02", "spareByte02", "System.Byte", "spareByte02", false, (short)0, false, false, (short)45, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)270, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT32, typeof(DB4RecordNullPlaceHolder), "ldingAlertMaxLoadingRateAllowed", "ldingAlertMaxLoadingRateAllowed", "System.Int32", "ldingAlertMaxLoadingRateAllowed", false, (short)0, false, false, (short)46, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)274, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT32, typeof(DB4RecordNullPlaceHolder), "ldingAlertMinTransitionTime", "ldingAlertMinTransitionTime", "System.Int32", "ldingAlertMinTransitionTime", false, (short)0, false, false, (short)47, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)278, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.BYTE, typeof(DB4RecordNullPlaceHolder), "spareByte03", "spareByte03", "System.Byte", "spareByte03", false, (short)0, false, false, (short)48, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)279, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.BYTE, typeof(DB4RecordNullPlaceHolder), "spareByte04", "spareByte04", "System.Byte", "spareByte04", false, (short)0, false, false, (short)49, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)280, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.BYTE, typeof(DB4RecordNullPlaceHolder), "spareByte05", "spareByte05", "System.Byte", "spareByte05", false, (short)0, false, false, (short)50, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)281, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.BYTE, typeof(DB4RecordNullPlaceHolder), "exportNameToEZweights", "exportNameToEZweights", "System.Byte", "exportNameToEZweights", false, (short)0, false, false, (short)51, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)282, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.BYTE, typeof(DB4RecordNullPlaceHolder), "exportDmPercToEZweights", "exportDmPercToEZweights", "System.Byte", "exportDmPercToEZweights", false, (short)0, false, false, (short)52, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)283, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.BYTE, typeof(DB4RecordNullPlaceHolder), "exportCostToEZweights", "exportCostToEZweights", "System.Byte", "exportCostToEZweights", false, (short)0, false, false, (short)53, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)284, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.BYTE, typeof(DB4RecordNullPlaceHolder), "exportTransferIngrsToEZweights", "exportTransferIngrsToEZweights", "System.Byte", "exportTransferIngrsToEZweights", false, (short)0, false, false, (short)54, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfo((short)285, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.BYTE, typeof(DB4RecordNullPlaceHolder), "exportAllowSettingToEZweights", "exportAllowSettingToEZweights", "System.Byte", "exportAllowSettingToEZweights", false, (short)0, false, false, (short)55, "", "", "", "", "", "", (short)1)]
    private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[]{
        new DB4Fld((short)0, (short)4, (short)0, new Init(DB4.InitConstInt32BE), 0, "locID", "locID", typeof(int), 0, (short)1, (short)4), 
        new DB4Fld((short)4, (short)2, (short)0, new Init(DB4.InitConstInt16BE), (short)0, "extraID1", "extraID1", typeof(short), 0, (short)1, (short)2), 
        new DB4Fld((short)6, (short)2, (short)0, new Init(DB4.InitConstInt16BE), (short)3, "recType", "recType", typeof(short), 0, (short)1, (short)2), 
        new DB4Fld((short)8, (short)4, (short)0, new Init(DB4.InitZero), null, "ingrID", "ingrID", typeof(int), 0, (short)1, (short)4), 
        new DB4Fld((short)12, (short)4, (short)0, new Init(DB4.InitConstInt32BE), 0, "extraID2", "extraID2", typeof(int), 0, (short)1, (short)4), 
        new DB4Fld((short)16, (short)8, (short)0, new Init(DB4.InitZero), null, "dateTime", "dateTime", typeof(long), 0, (short)1, (short)8), 
        new DB4Fld((short)24, (short)4, (short)0, new Init(DB4.InitConstInt32BE), 0, "extraID3", "extraID3", typeof(int), 0, (short)1, (short)4), 
        new DB4Fld((short)28, (short)4, (short)0, new Init(DB4.InitConstInt32BE), 0, "extraID4", "extraID4", typeof(int), 0, (short)1, (short)4), 
        new DB4Fld((short)32, (short)4, (short)0, new Init(DB4.InitConstInt32BE), 0, "extraID5", "extraID5", typeof(int), 0, (short)1, (short)4), 
        new DB4Fld((short)36, (short)4, (short)0, new Init(DB4.InitConstInt32BE), 0, "extraID6", "extraID6", typeof(int), 0, (short)1, (short)4), 
        new DB4Fld((short)40, (short)4, (short)0, new Init(DB4.InitConstInt32BE), 0, "extraID7", "extraID7", typeof(int), 0, (short)1, (short)4), 
        new DB4Fld((short)44, (short)4, (short)0, new Init(DB4.InitZero), null, "userID", "userID", typeof(int), 0, (short)1, (short)4), 
        new DB4Fld((short)48, (short)8, (short)0, new Init(DB4.InitDouble), null, "baleWeight", "baleWeight", typeof(double), 0, (short)1, (short)8), 
        new DB4Fld((short)56, (short)8, (short)0, new Init(DB4.InitZero), null, "depleteDate", "depleteDate", typeof(long), 0, (short)1, (short)8), 
        new DB4Fld((short)64, (short)4, (short)0, new Init(DB4.InitZero), null, "locationID", "locationID", typeof(int), 0, (short)1, (short)4), 
        new DB4Fld((short)68, (short)4, (short)0, new Init(DB4.InitZero), null, "preID", "preID", typeof(int), 0, (short)1, (short)4), 
        new DB4Fld((short)72, (short)4, (short)0, new Init(DB4.InitZero), null, "opLocaleID", "opLocaleID", typeof(int), 0, (short)1, (short)4), 
        new DB4Fld((short)76, (short)4, (short)0, new Init(DB4.InitZero), null, "deplLinkIngrID", "deplLinkIngrID", typeof(int), 0, (short)1, (short)4), 
        new DB4Fld((short)80, (short)4, (short)0, new Init(DB4.InitZero), null, "dispOrder", "dispOrder", typeof(int), 0, (short)1, (short)4), 
        new DB4Fld((short)84, (short)2, (short)0, new Init(DB4.InitZero), null, "version", "version", typeof(short), 0, (short)1, (short)2), 
        new DB4Fld((short)86, (short)2, (short)0, new Init(DB4.InitZero), null, "devicID", "devicID", typeof(short), 0, (short)1, (short)2), 
        new DB4Fld((short)88, (short)2, (short)0, new Init(DB4.InitZero), null, "recipeNum", "recipeNum", typeof(short), 0, (short)1, (short)2), 
        new DB4Fld((short)90, (short)2, (short)0, new Init(DB4.InitZero), null, "outWarning", "outWarning", typeof(short), 0, (short)1, (short)2), 
        new DB4Fld((short)92, (short)25, (short)0, new Init(DB4.InitZero), null, "name", "name", typeof(string), 0, (short)1, (short)25), 
        new DB4Fld((short)117, (short)25, (short)0, new Init(DB4.InitZero), null, "name2", "name2", typeof(string), 0, (short)1, (short)25), 
        new DB4Fld((short)142, (short)75, (short)0, new Init(DB4.InitZero), null, "description", "description", typeof(string), 0, (short)1, (short)75), 
        new DB4Fld((short)217, (short)10, (short)0, new Init(DB4.InitZero), null, "shortName", "shortName", typeof(string), 0, (short)1, (short)10), 
        new DB4Fld((short)227, (short)10, (short)0, new Init(DB4.InitZero), null, "shortName2", "shortName2", typeof(string), 0, (short)1, (short)10), 
        new DB4Fld((short)237, (short)1, (short)0, new Init(DB4.InitZero), null, "category", "category", typeof(byte), 0, (short)1, (short)1), 
        new DB4Fld((short)238, (short)1, (short)0, new Init(DB4.InitZero), null, "deplLinkType", "deplLinkType", typeof(byte), 0, (short)1, (short)1), 
        new DB4Fld((short)239, (short)1, (short)0, new Init(DB4.InitZero), null, "DMLockedFlag", "DMLockedFlag", typeof(byte), 0, (short)1, (short)1), 
        new DB4Fld((short)240, (short)1, (short)0, new Init(DB4.InitZero), null, "deliveryBasisFlag", "deliveryBasisFlag", typeof(byte), 0, (short)1, (short)1), 
        new DB4Fld((short)241, (short)1, (short)0, new Init(DB4.InitZero), null, "deletedFlag", "deletedFlag", typeof(byte), 0, (short)1, (short)1), 
        new DB4Fld((short)242, (short)1, (short)0, new Init(DB4.InitZero), null, "inactiveFlag", "inactiveFlag", typeof(byte), 0, (short)1, (short)1), 
        new DB4Fld((short)243, (short)4, (short)0, new Init(DB4.InitZero), null, "transferIngrID1", "transferIngrID1", typeof(int), 0, (short)1, (short)4), 
        new DB4Fld((short)247, (short)4, (short)0, new Init(DB4.InitZero), null, "transferIngrID2", "transferIngrID2", typeof(int), 0, (short)1, (short)4), 
        new DB4Fld((short)251, (short)4, (short)0, new Init(DB4.InitZero), null, "transferIngrID3", "transferIngrID3", typeof(int), 0, (short)1, (short)4), 
        new DB4Fld((short)255, (short)4, (short)0, new Init(DB4.InitZero), null, "transferIngrID4", "transferIngrID4", typeof(int), 0, (short)1, (short)4), 
        new DB4Fld((short)259, (short)4, (short)0, new Init(DB4.InitZero), null, "transferIngrID5", "transferIngrID5", typeof(int), 0, (short)1, (short)4), 
        new DB4Fld((short)263, (short)1, (short)0, new Init(DB4.InitZero), null, "disallowDelivery", "disallowDelivery", typeof(byte), 0, (short)1, (short)1), 
        new DB4Fld((short)264, (short)1, (short)0, new Init(DB4.InitZero), null, "disallowSold", "disallowSold", typeof(byte), 0, (short)1, (short)1), 
        new DB4Fld((short)265, (short)1, (short)0, new Init(DB4.InitZero), null, "disallowTransfer", "disallowTransfer", typeof(byte), 0, (short)1, (short)1), 
        new DB4Fld((short)266, (short)1, (short)0, new Init(DB4.InitZero), null, "deliverySurchargeFlag", "deliverySurchargeFlag", typeof(byte), 0, (short)1, (short)1), 
        new DB4Fld((short)267, (short)1, (short)0, new Init(DB4.InitZero), null, "allowPpcInvChangesFlag", "allowPpcInvChangesFlag", typeof(byte), 0, (short)1, (short)1), 
        new DB4Fld((short)268, (short)1, (short)0, new Init(DB4.InitZero), null, "spareByte01", "spareByte01", typeof(byte), 0, (short)1, (short)1), 
        new DB4Fld((short)269, (short)1, (short)0, new Init(DB4.InitZero), null, "spareByte02", "spareByte02", typeof(byte), 0, (short)1, (short)1), 
        new DB4Fld((short)270, (short)4, (short)0, new Init(DB4.InitZero), null, "ldingAlertMaxLoadingRateAllowed", "ldingAlertMaxLoadingRateAllowed", typeof(int), 0, (short)1, (short)4), 
        new DB4Fld((short)274, (short)4, (short)0, new Init(DB4.InitZero), null, "ldingAlertMinTransitionTime", "ldingAlertMinTransitionTime", typeof(int), 0, (short)1, (short)4), 
        new DB4Fld((short)278, (short)1, (short)0, new Init(DB4.InitZero), null, "spareByte03", "spareByte03", typeof(byte), 0, (short)1, (short)1), 
        new DB4Fld((short)279, (short)1, (short)0, new Init(DB4.InitZero), null, "spareByte04", "spareByte04", typeof(byte), 0, (short)1, (short)1), 
        new DB4Fld((short)280, (short)1, (short)0, new Init(DB4.InitZero), null, "spareByte05", "spareByte05", typeof(byte), 0, (short)1, (short)1), 
        new DB4Fld((short)281, (short)1, (short)0, new Init(DB4.InitZero), null, "exportNameToEZweights", "exportNameToEZweights", typeof(byte), 0, (short)1, (short)1), 
        new DB4Fld((short)282, (short)1, (short)0, new Init(DB4.InitZero), null, "exportDmPercToEZweights", "exportDmPercToEZweights", typeof(byte), 0, (short)1, (short)1), 
        new DB4Fld((short)283, (short)1, (short)0, new Init(DB4.InitZero), null, "exportCostToEZweights", "exportCostToEZweights", typeof(byte), 0, (short)1, (short)1), 
        new DB4Fld((short)284, (short)1, (short)0, new Init(DB4.InitZero), null, "exportTransferIngrsToEZweights", "exportTransferIngrsToEZweights", typeof(byte), 0, (short)1, (short)1), 
        new DB4Fld((short)285, (short)1, (short)0, new Init(DB4.InitZero), null, "exportAllowSettingToEZweights", "exportAllowSettingToEZweights", typeof(byte), 0, (short)1, (short)1)};
    /// <summary>
    /// A second buffer, the record length plus 50 extra bytes. It stays null until the WorkBuffer
    /// getter first runs.
    /// </summary>
    byte[] _DB4Rec_baWorkBuffer;
    /// <summary>
    /// The only place these three are assigned is the WorkBuffer getter. They are null until then,
    /// and SetByteArrayNxt passes them to DB4 by value, so DB4 cannot replace them.
    /// </summary>
    MemoryStream _DB4Rec_ms_prealloc;
    BinaryReader _DB4Rec_br_prealloc;
    BinaryWriter _DB4Rec_bw_prealloc;

    /// <summary>
    /// Positions of each field in _DB4Rec_Flds and in ItemArray. They run 0..55 in layout order,
    /// and 0..10 are the 11 key fields.
    /// </summary>
    const short _DB4Rec_locID_Index = (short)0;
    const short _DB4Rec_extraID1_Index = (short)1;
    const short _DB4Rec_recType_Index = (short)2;
    /// <summary>
    /// Index 3 is both the table entry the ingrID accessors use and the ItemArray slot the setter
    /// reads for ingrID.
    /// </summary>
    const short _DB4Rec_ingrID_Index = (short)3;
    const short _DB4Rec_extraID2_Index = (short)4;
    /// <summary>
    /// Index 5 is the other variable key field. Its neighbours 4 and 6..10 are constants that
    /// ItemArray can report but never set.
    /// </summary>
    const short _DB4Rec_dateTime_Index = (short)5;
    const short _DB4Rec_extraID3_Index = (short)6;
    const short _DB4Rec_extraID4_Index = (short)7;
    const short _DB4Rec_extraID5_Index = (short)8;
    const short _DB4Rec_extraID6_Index = (short)9;
    const short _DB4Rec_extraID7_Index = (short)10;
    /// <summary>
    /// Index 11 is the first field outside the key. Every index from here to 55 has a setter.
    /// </summary>
    const short _DB4Rec_userID_Index = (short)11;
    const short _DB4Rec_baleWeight_Index = (short)12;
    const short _DB4Rec_depleteDate_Index = (short)13;
    const short _DB4Rec_locationID_Index = (short)14;
    const short _DB4Rec_preID_Index = (short)15;
    const short _DB4Rec_opLocaleID_Index = (short)16;
    const short _DB4Rec_deplLinkIngrID_Index = (short)17;
    const short _DB4Rec_dispOrder_Index = (short)18;
    const short _DB4Rec_version_Index = (short)19;
    const short _DB4Rec_devicID_Index = (short)20;
    const short _DB4Rec_recipeNum_Index = (short)21;
    const short _DB4Rec_outWarning_Index = (short)22;
    /// <summary>
    /// Indexes 23 to 27 are the five character fields. Their ItemArray slots hold strings.
    /// </summary>
    const short _DB4Rec_name_Index = (short)23;
    const short _DB4Rec_name2_Index = (short)24;
    const short _DB4Rec_description_Index = (short)25;
    const short _DB4Rec_shortName_Index = (short)26;
    const short _DB4Rec_shortName2_Index = (short)27;
    const short _DB4Rec_category_Index = (short)28;
    const short _DB4Rec_deplLinkType_Index = (short)29;
    const short _DB4Rec_DMLockedFlag_Index = (short)30;
    const short _DB4Rec_deliveryBasisFlag_Index = (short)31;
    const short _DB4Rec_deletedFlag_Index = (short)32;
    const short _DB4Rec_inactiveFlag_Index = (short)33;
    const short _DB4Rec_transferIngrID1_Index = (short)34;
    const short _DB4Rec_transferIngrID2_Index = (short)35;
    const short _DB4Rec_transferIngrID3_Index = (short)36;
    const short _DB4Rec_transferIngrID4_Index = (short)37;
    const short _DB4Rec_transferIngrID5_Index = (short)38;
    const short _DB4Rec_disallowDelivery_Index = (short)39;
    const short _DB4Rec_disallowSold_Index = (short)40;
    const short _DB4Rec_disallowTransfer_Index = (short)41;
    const short _DB4Rec_deliverySurchargeFlag_Index = (short)42;
    const short _DB4Rec_allowPpcInvChangesFlag_Index = (short)43;
    const short _DB4Rec_spareByte01_Index = (short)44;
    const short _DB4Rec_spareByte02_Index = (short)45;
    const short _DB4Rec_ldingAlertMaxLoadingRateAllowed_Index = (short)46;
    const short _DB4Rec_ldingAlertMinTransitionTime_Index = (short)47;
    const short _DB4Rec_spareByte03_Index = (short)48;
    const short _DB4Rec_spareByte04_Index = (short)49;
    const short _DB4Rec_spareByte05_Index = (short)50;
    const short _DB4Rec_exportNameToEZweights_Index = (short)51;
    const short _DB4Rec_exportDmPercToEZweights_Index = (short)52;
    const short _DB4Rec_exportCostToEZweights_Index = (short)53;
    const short _DB4Rec_exportTransferIngrsToEZweights_Index = (short)54;
    /// <summary>
    /// The last index is 55, which is why the table and ItemArray both hold 56 entries.
    /// </summary>
    const short _DB4Rec_exportAllowSettingToEZweights_Index = (short)55;

    [DB4RecordToolGend()]
    public byte[] ByteArray
    {
        get
        {
            // Returns the field without copying, so callers hold the same array the instance
            // keeps. It is null before any record is loaded or initialised.
            return _DB4Rec_baDataRecord;
        }
    }

    [DB4RecordToolGend()]
    public short CountKeyFields
    {
        get
        {
            // Same value as _DB4Rec_nKeyFlds, and as the count InitKey passes to DB4.InitKey.
            return (short)11;
        }
    }

    [DB4RecordToolGend()]
    public short ExtraBytes
    {
        get
        {
            // Same 50 extra bytes that the WorkBuffer getter adds to the record length.
            return (short)50;
        }
    }

    [DB4RecordToolGend()]
    public short KeyLth
    {
        get
        {
            // The sum of the key field widths: 4 + 2 + 2 + 4 + 4 + 8 + 5 × 4 = 44.
            return (short)44;
        }
    }

    [DB4RecordToolGend()]
    public DB4Fld[] RecordFieldArray
    {
        get
        {
            // Returns the static table itself, so any change a caller makes to an entry is seen by
            // every sIngr instance.
            return _DB4Rec_Flds;
        }
    }

    [DB4RecordToolGend()]
    public short RecordLth
    {
        get
        {
            // The fixed layout length. GetByteArray instead reports the per-instance
            // _DB4Rec_nRecLth through its out parameter.
            return (short)286;
        }
    }

    [DB4RecordToolGend()]
    public string RecordType
    {
        get
        {
            return _DB4Rec_strRecType;
        }
    }

    [DB4RecordToolGend()]
    public short RecVer
    {
        get
        {
            // Reports the version held in _DB4Rec_nVerN, which may differ from the fixed 1
            // returned by RecDefVer.
            return _DB4Rec_nVerN;
        }
    }

    [DB4RecordToolGend()]
    public short RecDefVer
    {
        get
        {
            // The same 1 passed as the current version to DB4.SetByteArray and DB4.GetByteArray.
            return (short)1;
        }
    }

    [DB4RecordToolGend()]
    public bool Legacy
    {
        get
        {
            return true;
        }
    }

    /// <summary>
    /// Tests whether a raw record is of this type by its recType key field, stored at bytes 6..7.
    /// Only byte 7 is compared with 3, and byte 6 is not read. A null array throws
    /// NullReferenceException, and an array shorter than 8 bytes throws IndexOutOfRangeException.
    /// </summary>
    public bool IsCorrectType(byte[] aRec)
    {
        // For example, bytes 6 and 7 holding 0x00 and 0x03 give true, while 0x00 and 0x05 fall
        // through and give false.
        if ((short)aRec[7] == 3) return true;
        return false;
    }

    /// <summary>
    /// With an empty body, nothing runs for this record type when the hook is invoked.
    /// </summary>
    public void PostRead()
    {
    }

    [DB4RecordToolGend()]
    public object[] ItemArray
    {
        // Builds a fresh 56-entry array on each read, boxing each value in table order. The
        // constant key fields come from the table, and every other entry passes through its
        // getter's null check. On an instance with no record, the read throws a DB4Exception at
        // slot 3, ingrID.
        get
        {
            // returns an array of all the properties
            object[] items = new Object[56]
            {
                    locID,
                    extraID1,
                    recType,
                    ingrID,
                    extraID2,
                    dateTime,
                    extraID3,
                    extraID4,
                    extraID5,
                    extraID6,
                    extraID7,
                    userID,
                    baleWeight,
                    depleteDate,
                    locationID,
                    preID,
                    opLocaleID,
                    deplLinkIngrID,
                    dispOrder,
                    version,
                    devicID,
                    recipeNum,
                    outWarning,
                    name,
                    name2,
                    description,
                    shortName,
                    shortName2,
                    category,
                    deplLinkType,
                    DMLockedFlag,
                    deliveryBasisFlag,
                    deletedFlag,
                    inactiveFlag,
                    transferIngrID1,
                    transferIngrID2,
                    transferIngrID3,
                    transferIngrID4,
                    transferIngrID5,
                    disallowDelivery,
                    disallowSold,
                    disallowTransfer,
                    deliverySurchargeFlag,
                    allowPpcInvChangesFlag,
                    spareByte01,
                    spareByte02,
                    ldingAlertMaxLoadingRateAllowed,
                    ldingAlertMinTransitionTime,
                    spareByte03,
                    spareByte04,
                    spareByte05,
                    exportNameToEZweights,
                    exportDmPercToEZweights,
                    exportCostToEZweights,
                    exportTransferIngrsToEZweights,
                    exportAllowSettingToEZweights
            };

            // Callers get a new array each time, so changing its entries does not touch the record
            // until the array is assigned back through the setter.
            return items;
        }

        // Writes only the 47 slots whose properties have setters: 3, 5 and 11 to 55. Slots 0..2, 4
        // and 6..10 are ignored. The array must have at least 56 entries, or
        // IndexOutOfRangeException is thrown.
        set
        {
            // sets the value of all the non-constant properties

            ingrID = (int)value[3];
            // Each cast unboxes, so a slot must hold exactly the property's type: a boxed int in
            // slot 5 throws InvalidCastException. Assignments run in order, so a failing cast
            // leaves the earlier fields already written.
            dateTime = (long)value[5];
            userID = (int)value[11];
            baleWeight = (double)value[12];
            depleteDate = (long)value[13];
            locationID = (int)value[14];
            preID = (int)value[15];
            opLocaleID = (int)value[16];
            deplLinkIngrID = (int)value[17];
            dispOrder = (int)value[18];
            // Slots 19 to 22 need boxed shorts. An int literal such as 5 boxed straight into the
            // array fails this cast.
            version = (short)value[19];
            devicID = (short)value[20];
            recipeNum = (short)value[21];
            outWarning = (short)value[22];
            // Slots 23 to 27 need strings. The casts accept null references, and each value then
            // goes to the matching PutASCIIZString call.
            name = (string)value[23];
            name2 = (string)value[24];
            description = (string)value[25];
            shortName = (string)value[26];
            shortName2 = (string)value[27];
            // Slots 28 to 33 and the other byte fields need boxed bytes, not ints.
            category = (byte)value[28];
            deplLinkType = (byte)value[29];
            DMLockedFlag = (byte)value[30];
            deliveryBasisFlag = (byte)value[31];
            deletedFlag = (byte)value[32];
            inactiveFlag = (byte)value[33];
            transferIngrID1 = (int)value[34];
            transferIngrID2 = (int)value[35];
            transferIngrID3 = (int)value[36];
            transferIngrID4 = (int)value[37];
            transferIngrID5 = (int)value[38];
            disallowDelivery = (byte)value[39];
            disallowSold = (byte)value[40];
            disallowTransfer = (byte)value[41];
            deliverySurchargeFlag = (byte)value[42];
            allowPpcInvChangesFlag = (byte)value[43];
            spareByte01 = (byte)value[44];
            spareByte02 = (byte)value[45];
            // Slots 46 and 47 are the only int fields after the transfer IDs. The single-byte
            // spare fields on either side still need boxed bytes.
            ldingAlertMaxLoadingRateAllowed = (int)value[46];
            ldingAlertMinTransitionTime = (int)value[47];
            spareByte03 = (byte)value[48];
            spareByte04 = (byte)value[49];
            spareByte05 = (byte)value[50];
            exportNameToEZweights = (byte)value[51];
            exportDmPercToEZweights = (byte)value[52];
            exportCostToEZweights = (byte)value[53];
            exportTransferIngrsToEZweights = (byte)value[54];
            // The first setter call in this sequence goes through _DB4Rec_ChkEmpty. On a bare
            // instance it creates the empty record that all later writes in the list go into.
            exportAllowSettingToEZweights = (byte)value[55];

        }
    }

[DB4RecordToolGend()]
public MemoryStream MemStream
{
    get
    {
        // Exposes the same stream the properties read and write. It is null before SetEmpty,
        // Initialize or SetByteArray runs, and in a clone of an instance that had no data.
        return _DB4Rec_ms;
    }
}

[DB4RecordToolGend()]
public BinaryReader BReader
{
    get
    {
        // The reader over _DB4Rec_ms, shared with every getter. It is null whenever the stream is
        // null.
        return _DB4Rec_br;
    }
}

[DB4RecordToolGend()]
public BinaryWriter BWriter
{
    get
    {
        // The writer over _DB4Rec_ms, shared with every setter. It is null whenever the stream is
        // null.
        return _DB4Rec_bw;
    }
}

// generated property ****************************
[DB4RecordField(), DB4RecordToolGendProp()]
public int locID
{
    // Reads the constant from table entry 0, not from the record bytes. It needs no loaded record,
    // skips the null check, and reports 0 whatever bytes 0..3 of a loaded record hold.
    get { return (int)(_DB4Rec_Flds[(int)0].oConstData); }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int locID__Length
{
    // This property and the __Reps, __RecordOffset, __IsConstant and __Type properties that follow
    // return literals copied from table entry 0: 4 bytes, one repetition, offset 0, constant,
    // Int32.
    get { return 4; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int locID__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int locID__RecordOffset
{
    get { return 0; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool locID__IsConstant
{
    get { return true; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type locID__Type
{
    // Type.GetType with a core type name returns the same Type object as typeof(int).
    get { return Type.GetType("System.Int32"); }
}


// generated property ****************************
[DB4RecordField(), DB4RecordToolGendProp()]
public short extraID1
{
    // Table entry 1 stores its constant as a boxed short 0, which matches this unboxing cast. A
    // boxed int in that entry would make the getter throw InvalidCastException.
    get { return (short)(_DB4Rec_Flds[(int)1].oConstData); }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int extraID1__Length
{
    get { return 2; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int extraID1__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int extraID1__RecordOffset
{
    // Offset 4 is where the four-byte locID ends.
    get { return 4; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool extraID1__IsConstant
{
    get { return true; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type extraID1__Type
{
    get { return Type.GetType("System.Int16"); }
}


// generated property ****************************
[DB4RecordField(), DB4RecordToolGendProp()]
public short recType
{
    // Returns 3 from the table, the same constant IsCorrectType looks for in byte 7 of a raw
    // record.
    get { return (short)(_DB4Rec_Flds[(int)2].oConstData); }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int recType__Length
{
    get { return 2; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int recType__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int recType__RecordOffset
{
    // Offset 6 follows locID (4 bytes) and extraID1 (2 bytes).
    get { return 6; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool recType__IsConstant
{
    get { return true; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type recType__Type
{
    get { return Type.GetType("System.Int16"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public int ingrID
{
    // First confirms a record stream exists, then reads four bytes at the table offset 8 with
    // GetIntBE, the key variant used for INT32BE fields.
    get
    {
        _DB4Rec_ChkNullGets();
         return DB4.GetIntBE(_DB4Rec_Flds[(int)3].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }

    // Checks the field's nDeletedVerN and creates an empty record if none exists, then writes at
    // offset 8. Because ingrID lies inside the 44-byte key, the new value changes what RetrieveKey
    // returns.
    set
    {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)3].nDeletedVerN);
         DB4.PutIntBE(_DB4Rec_Flds[(int)3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int ingrID__Length
{
    get { return 4; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int ingrID__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int ingrID__RecordOffset
{
    // Offset 8 is 4 + 2 + 2, after locID, extraID1 and recType.
    get { return 8; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool ingrID__IsConstant
{
    // False marks ingrID as one of the two key fields with a setter.
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type ingrID__Type
{
    get { return Type.GetType("System.Int32"); }
}


// generated property ****************************
[DB4RecordField(), DB4RecordToolGendProp()]
public int extraID2
{
    // Returns the boxed int 0 from table entry 4 without touching the record.
    get { return (int)(_DB4Rec_Flds[(int)4].oConstData); }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int extraID2__Length
{
    get { return 4; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int extraID2__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int extraID2__RecordOffset
{
    get { return 12; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool extraID2__IsConstant
{
    get { return true; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type extraID2__Type
{
    get { return Type.GetType("System.Int32"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public long dateTime
{
    // Reads the eight key bytes at offset 16 with GetLongBE, after the same null check as the
    // other variable fields.
    get
    {
        _DB4Rec_ChkNullGets();
         return DB4.GetLongBE(_DB4Rec_Flds[(int)5].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }

    // A second write into the key: bytes 16..23 change, and so does the key returned by
    // RetrieveKey.
    set
    {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)5].nDeletedVerN);
         DB4.PutLongBE(_DB4Rec_Flds[(int)5].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int dateTime__Length
{
    get { return 8; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int dateTime__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int dateTime__RecordOffset
{
    // Offset 16 is extraID2's offset of 12 plus its four bytes.
    get { return 16; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool dateTime__IsConstant
{
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type dateTime__Type
{
    get { return Type.GetType("System.Int64"); }
}


// generated property ****************************
[DB4RecordField(), DB4RecordToolGendProp()]
public int extraID3
{
    // Like the other constant key fields, this returns table entry 6 even when no record is
    // loaded.
    get { return (int)(_DB4Rec_Flds[(int)6].oConstData); }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int extraID3__Length
{
    get { return 4; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int extraID3__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int extraID3__RecordOffset
{
    get { return 24; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool extraID3__IsConstant
{
    get { return true; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type extraID3__Type
{
    get { return Type.GetType("System.Int32"); }
}


// generated property ****************************
[DB4RecordField(), DB4RecordToolGendProp()]
public int extraID4
{
    get { return (int)(_DB4Rec_Flds[(int)7].oConstData); }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int extraID4__Length
{
    get { return 4; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int extraID4__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int extraID4__RecordOffset
{
    // Each of extraID3 to extraID7 sits four bytes past the last: 24, 28, 32, 36, 40.
    get { return 28; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool extraID4__IsConstant
{
    get { return true; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type extraID4__Type
{
    get { return Type.GetType("System.Int32"); }
}


// generated property ****************************
[DB4RecordField(), DB4RecordToolGendProp()]
public int extraID5
{
    get { return (int)(_DB4Rec_Flds[(int)8].oConstData); }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int extraID5__Length
{
    get { return 4; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int extraID5__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int extraID5__RecordOffset
{
    get { return 32; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool extraID5__IsConstant
{
    get { return true; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type extraID5__Type
{
    get { return Type.GetType("System.Int32"); }
}


// generated property ****************************
[DB4RecordField(), DB4RecordToolGendProp()]
public int extraID6
{
    get { return (int)(_DB4Rec_Flds[(int)9].oConstData); }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int extraID6__Length
{
    get { return 4; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int extraID6__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int extraID6__RecordOffset
{
    get { return 36; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool extraID6__IsConstant
{
    get { return true; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type extraID6__Type
{
    get { return Type.GetType("System.Int32"); }
}


// generated property ****************************
[DB4RecordField(), DB4RecordToolGendProp()]
public int extraID7
{
    // Table entry 10 is the last constant key field.
    get { return (int)(_DB4Rec_Flds[(int)10].oConstData); }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int extraID7__Length
{
    get { return 4; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int extraID7__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int extraID7__RecordOffset
{
    // Offset 40 plus four bytes ends the key at 44.
    get { return 40; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool extraID7__IsConstant
{
    get { return true; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type extraID7__Type
{
    get { return Type.GetType("System.Int32"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public int userID
{
    // The first non-key getter. It uses GetInt rather than GetIntBE, matching the INT32 type, at
    // offset 44.
    get
    {
        _DB4Rec_ChkNullGets();
         return DB4.GetInt(_DB4Rec_Flds[(int)11].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }

    // Writes the four bytes right after the key. A record with no stream gets an empty one from
    // SetEmpty first.
    set
    {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)11].nDeletedVerN);
         DB4.PutInt(_DB4Rec_Flds[(int)11].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int userID__Length
{
    get { return 4; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int userID__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int userID__RecordOffset
{
    // Offset 44 equals KeyLth, so the data part starts immediately after the key.
    get { return 44; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool userID__IsConstant
{
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type userID__Type
{
    get { return Type.GetType("System.Int32"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public double baleWeight
{
    // Reads eight bytes at offset 48 as a double through DB4.GetDouble.
    get
    {
        _DB4Rec_ChkNullGets();
         return DB4.GetDouble(_DB4Rec_Flds[(int)12].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }

    set
    {
        // Only this field's table entry uses InitDouble, so its value on a fresh record can differ
        // from the zero-initialised fields.
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)12].nDeletedVerN);
         DB4.PutDouble(_DB4Rec_Flds[(int)12].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int baleWeight__Length
{
    get { return 8; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int baleWeight__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int baleWeight__RecordOffset
{
    get { return 48; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool baleWeight__IsConstant
{
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type baleWeight__Type
{
    get { return Type.GetType("System.Double"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public long depleteDate
{
    // Reads the eight data bytes at 56 with GetLong, not the GetLongBE used for dateTime.
    get
    {
        _DB4Rec_ChkNullGets();
         return DB4.GetLong(_DB4Rec_Flds[(int)13].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }

    set
    {
        // Writes offsets 56..63 after the usual deleted-field and empty-record checks.
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)13].nDeletedVerN);
         DB4.PutLong(_DB4Rec_Flds[(int)13].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int depleteDate__Length
{
    get { return 8; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int depleteDate__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int depleteDate__RecordOffset
{
    get { return 56; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool depleteDate__IsConstant
{
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type depleteDate__Type
{
    get { return Type.GetType("System.Int64"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public int locationID
{
    get
    {
        _DB4Rec_ChkNullGets();
         // Table entry 14 gives offset 64, the first of five consecutive four-byte integers that
         // end at 83.
         return DB4.GetInt(_DB4Rec_Flds[(int)14].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }

    set
    {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)14].nDeletedVerN);
         DB4.PutInt(_DB4Rec_Flds[(int)14].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int locationID__Length
{
    get { return 4; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int locationID__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int locationID__RecordOffset
{
    get { return 64; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool locationID__IsConstant
{
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type locationID__Type
{
    get { return Type.GetType("System.Int32"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public int preID
{
    get
    {
        _DB4Rec_ChkNullGets();
         return DB4.GetInt(_DB4Rec_Flds[(int)15].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }

    set
    {
        // Writes offset 68. Like every setter, it throws DB4Exception before writing if the
        // field's nDeletedVerN is not zero.
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)15].nDeletedVerN);
         DB4.PutInt(_DB4Rec_Flds[(int)15].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int preID__Length
{
    get { return 4; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int preID__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int preID__RecordOffset
{
    get { return 68; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool preID__IsConstant
{
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type preID__Type
{
    get { return Type.GetType("System.Int32"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public int opLocaleID
{
    get
    {
        _DB4Rec_ChkNullGets();
         // Table entry 16 gives offset 72.
         return DB4.GetInt(_DB4Rec_Flds[(int)16].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }

    set
    {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)16].nDeletedVerN);
         DB4.PutInt(_DB4Rec_Flds[(int)16].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int opLocaleID__Length
{
    get { return 4; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int opLocaleID__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int opLocaleID__RecordOffset
{
    get { return 72; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool opLocaleID__IsConstant
{
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type opLocaleID__Type
{
    get { return Type.GetType("System.Int32"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public int deplLinkIngrID
{
    get
    {
        _DB4Rec_ChkNullGets();
         // Table entry 17 gives offset 76.
         return DB4.GetInt(_DB4Rec_Flds[(int)17].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }

    set
    {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)17].nDeletedVerN);
         DB4.PutInt(_DB4Rec_Flds[(int)17].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int deplLinkIngrID__Length
{
    get { return 4; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int deplLinkIngrID__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int deplLinkIngrID__RecordOffset
{
    get { return 76; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool deplLinkIngrID__IsConstant
{
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type deplLinkIngrID__Type
{
    get { return Type.GetType("System.Int32"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public int dispOrder
{
    get
    {
        _DB4Rec_ChkNullGets();
         // Table entry 18 gives offset 80, the last four-byte integer before the shorts.
         return DB4.GetInt(_DB4Rec_Flds[(int)18].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }

    set
    {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)18].nDeletedVerN);
         DB4.PutInt(_DB4Rec_Flds[(int)18].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int dispOrder__Length
{
    get { return 4; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int dispOrder__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int dispOrder__RecordOffset
{
    get { return 80; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool dispOrder__IsConstant
{
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type dispOrder__Type
{
    get { return Type.GetType("System.Int32"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public short version
{
    get
    {
        _DB4Rec_ChkNullGets();
         // Reads the stored two-byte field at 84 with GetShort. The value is independent of RecVer
         // and RecDefVer.
         return DB4.GetShort(_DB4Rec_Flds[(int)19].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }

    set
    {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)19].nDeletedVerN);
         DB4.PutShort(_DB4Rec_Flds[(int)19].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int version__Length
{
    get { return 2; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int version__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int version__RecordOffset
{
    get { return 84; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool version__IsConstant
{
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type version__Type
{
    get { return Type.GetType("System.Int16"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public short devicID
{
    get
    {
        _DB4Rec_ChkNullGets();
         // Table entry 20 gives offset 86.
         return DB4.GetShort(_DB4Rec_Flds[(int)20].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }

    set
    {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)20].nDeletedVerN);
         DB4.PutShort(_DB4Rec_Flds[(int)20].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int devicID__Length
{
    get { return 2; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int devicID__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int devicID__RecordOffset
{
    get { return 86; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool devicID__IsConstant
{
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type devicID__Type
{
    get { return Type.GetType("System.Int16"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public short recipeNum
{
    get
    {
        _DB4Rec_ChkNullGets();
         // Table entry 21 gives offset 88.
         return DB4.GetShort(_DB4Rec_Flds[(int)21].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }

    set
    {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)21].nDeletedVerN);
         DB4.PutShort(_DB4Rec_Flds[(int)21].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int recipeNum__Length
{
    get { return 2; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int recipeNum__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int recipeNum__RecordOffset
{
    get { return 88; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool recipeNum__IsConstant
{
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type recipeNum__Type
{
    get { return Type.GetType("System.Int16"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public short outWarning
{
    get
    {
        _DB4Rec_ChkNullGets();
         // Table entry 22 gives offset 90, the last short before the character fields begin at 92.
         return DB4.GetShort(_DB4Rec_Flds[(int)22].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }

    set
    {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)22].nDeletedVerN);
         DB4.PutShort(_DB4Rec_Flds[(int)22].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int outWarning__Length
{
    get { return 2; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int outWarning__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int outWarning__RecordOffset
{
    get { return 90; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool outWarning__IsConstant
{
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type outWarning__Type
{
    get { return Type.GetType("System.Int16"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public string name
{
    get
    {
        _DB4Rec_ChkNullGets();
         // Passes both offset 92 and width 25 from table entry 23, so the read is bounded by the
         // field's slot and not by the record length.
         return DB4.GetASCIIZString(_DB4Rec_Flds[(int)23].nOffset, _DB4Rec_Flds[(int)23].nLth, _DB4Rec_ms, _DB4Rec_br);
    }

    set
    {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)23].nDeletedVerN);
         // Passes the same width of 25 as the getter. That is the room left before name2 starts at
         // 117.
         DB4.PutASCIIZString(_DB4Rec_Flds[(int)23].nOffset, _DB4Rec_Flds[(int)23].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int name__Length
{
    get { return 25; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int name__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int name__RecordOffset
{
    get { return 92; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool name__IsConstant
{
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type name__Type
{
    get { return Type.GetType("System.String"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public string name2
{
    get
    {
        _DB4Rec_ChkNullGets();
         // Offset 117 is 92 + 25, directly after name.
         return DB4.GetASCIIZString(_DB4Rec_Flds[(int)24].nOffset, _DB4Rec_Flds[(int)24].nLth, _DB4Rec_ms, _DB4Rec_br);
    }

    set
    {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)24].nDeletedVerN);
         DB4.PutASCIIZString(_DB4Rec_Flds[(int)24].nOffset, _DB4Rec_Flds[(int)24].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int name2__Length
{
    get { return 25; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int name2__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int name2__RecordOffset
{
    get { return 117; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool name2__IsConstant
{
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type name2__Type
{
    get { return Type.GetType("System.String"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public string description
{
    get
    {
        _DB4Rec_ChkNullGets();
         // Reads the 75-byte slot at 142, the widest field, using the table's nLth.
         return DB4.GetASCIIZString(_DB4Rec_Flds[(int)25].nOffset, _DB4Rec_Flds[(int)25].nLth, _DB4Rec_ms, _DB4Rec_br);
    }

    set
    {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)25].nDeletedVerN);
         // Writes within offsets 142..216. shortName begins right after, at 217.
         DB4.PutASCIIZString(_DB4Rec_Flds[(int)25].nOffset, _DB4Rec_Flds[(int)25].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int description__Length
{
    get { return 75; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int description__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int description__RecordOffset
{
    get { return 142; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool description__IsConstant
{
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type description__Type
{
    get { return Type.GetType("System.String"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public string shortName
{
    get
    {
        _DB4Rec_ChkNullGets();
         // Table entry 26 gives offset 217 and width 10.
         return DB4.GetASCIIZString(_DB4Rec_Flds[(int)26].nOffset, _DB4Rec_Flds[(int)26].nLth, _DB4Rec_ms, _DB4Rec_br);
    }

    set
    {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)26].nDeletedVerN);
         DB4.PutASCIIZString(_DB4Rec_Flds[(int)26].nOffset, _DB4Rec_Flds[(int)26].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int shortName__Length
{
    get { return 10; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int shortName__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int shortName__RecordOffset
{
    get { return 217; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool shortName__IsConstant
{
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type shortName__Type
{
    get { return Type.GetType("System.String"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public string shortName2
{
    get
    {
        _DB4Rec_ChkNullGets();
         // Offset 227 and width 10. The slot ends at 236, just before category.
         return DB4.GetASCIIZString(_DB4Rec_Flds[(int)27].nOffset, _DB4Rec_Flds[(int)27].nLth, _DB4Rec_ms, _DB4Rec_br);
    }

    set
    {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)27].nDeletedVerN);
         DB4.PutASCIIZString(_DB4Rec_Flds[(int)27].nOffset, _DB4Rec_Flds[(int)27].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int shortName2__Length
{
    get { return 10; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int shortName2__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int shortName2__RecordOffset
{
    get { return 227; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool shortName2__IsConstant
{
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type shortName2__Type
{
    get { return Type.GetType("System.String"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public byte category
{
    get
    {
        _DB4Rec_ChkNullGets();
         // Reads one byte at 237 with GetByte.
         return DB4.GetByte(_DB4Rec_Flds[(int)28].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }

    set
    {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)28].nDeletedVerN);
         // A single byte carries values 0..255, and the typed property rules out anything wider.
         DB4.PutByte(_DB4Rec_Flds[(int)28].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int category__Length
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int category__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int category__RecordOffset
{
    get { return 237; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool category__IsConstant
{
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type category__Type
{
    get { return Type.GetType("System.Byte"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public byte deplLinkType
{
    get
    {
        _DB4Rec_ChkNullGets();
         // Table entry 29 gives offset 238.
         return DB4.GetByte(_DB4Rec_Flds[(int)29].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }

    set
    {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)29].nDeletedVerN);
         DB4.PutByte(_DB4Rec_Flds[(int)29].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int deplLinkType__Length
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int deplLinkType__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int deplLinkType__RecordOffset
{
    get { return 238; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool deplLinkType__IsConstant
{
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type deplLinkType__Type
{
    get { return Type.GetType("System.Byte"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public byte DMLockedFlag
{
    get
    {
        _DB4Rec_ChkNullGets();
         // Table entry 30 gives offset 239.
         return DB4.GetByte(_DB4Rec_Flds[(int)30].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }

    set
    {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)30].nDeletedVerN);
         DB4.PutByte(_DB4Rec_Flds[(int)30].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int DMLockedFlag__Length
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int DMLockedFlag__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int DMLockedFlag__RecordOffset
{
    get { return 239; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool DMLockedFlag__IsConstant
{
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type DMLockedFlag__Type
{
    get { return Type.GetType("System.Byte"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public byte deliveryBasisFlag
{
    get
    {
        _DB4Rec_ChkNullGets();
         // Table entry 31 gives offset 240.
         return DB4.GetByte(_DB4Rec_Flds[(int)31].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }

    set
    {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)31].nDeletedVerN);
         DB4.PutByte(_DB4Rec_Flds[(int)31].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int deliveryBasisFlag__Length
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int deliveryBasisFlag__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int deliveryBasisFlag__RecordOffset
{
    get { return 240; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool deliveryBasisFlag__IsConstant
{
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type deliveryBasisFlag__Type
{
    get { return Type.GetType("System.Byte"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public byte deletedFlag
{
    get
    {
        _DB4Rec_ChkNullGets();
         // Reads the byte at 241 from the record data. It is not consulted by _DB4Rec_ChkEmpty,
         // which uses the table's nDeletedVerN instead.
         return DB4.GetByte(_DB4Rec_Flds[(int)32].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }

    set
    {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)32].nDeletedVerN);
         DB4.PutByte(_DB4Rec_Flds[(int)32].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int deletedFlag__Length
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int deletedFlag__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int deletedFlag__RecordOffset
{
    get { return 241; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool deletedFlag__IsConstant
{
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type deletedFlag__Type
{
    get { return Type.GetType("System.Byte"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public byte inactiveFlag
{
    get
    {
        _DB4Rec_ChkNullGets();
         // Table entry 33 gives offset 242, the last of the six single bytes.
         return DB4.GetByte(_DB4Rec_Flds[(int)33].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }

    set
    {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)33].nDeletedVerN);
         DB4.PutByte(_DB4Rec_Flds[(int)33].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int inactiveFlag__Length
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int inactiveFlag__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int inactiveFlag__RecordOffset
{
    get { return 242; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool inactiveFlag__IsConstant
{
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type inactiveFlag__Type
{
    get { return Type.GetType("System.Byte"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public int transferIngrID1
{
    get
    {
        _DB4Rec_ChkNullGets();
         // Reads four bytes at 243, an odd offset that results from the packed byte fields before
         // it.
         return DB4.GetInt(_DB4Rec_Flds[(int)34].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }

    set
    {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)34].nDeletedVerN);
         DB4.PutInt(_DB4Rec_Flds[(int)34].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int transferIngrID1__Length
{
    get { return 4; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int transferIngrID1__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int transferIngrID1__RecordOffset
{
    get { return 243; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool transferIngrID1__IsConstant
{
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type transferIngrID1__Type
{
    get { return Type.GetType("System.Int32"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public int transferIngrID2
{
    get
    {
        _DB4Rec_ChkNullGets();
         // Offset 247 is 243 + 4.
         return DB4.GetInt(_DB4Rec_Flds[(int)35].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }

    set
    {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)35].nDeletedVerN);
         DB4.PutInt(_DB4Rec_Flds[(int)35].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int transferIngrID2__Length
{
    get { return 4; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int transferIngrID2__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int transferIngrID2__RecordOffset
{
    get { return 247; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool transferIngrID2__IsConstant
{
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type transferIngrID2__Type
{
    get { return Type.GetType("System.Int32"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public int transferIngrID3
{
    get
    {
        _DB4Rec_ChkNullGets();
         // Offset 251 is 247 + 4.
         return DB4.GetInt(_DB4Rec_Flds[(int)36].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }

    set
    {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)36].nDeletedVerN);
         DB4.PutInt(_DB4Rec_Flds[(int)36].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int transferIngrID3__Length
{
    get { return 4; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int transferIngrID3__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int transferIngrID3__RecordOffset
{
    get { return 251; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool transferIngrID3__IsConstant
{
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type transferIngrID3__Type
{
    get { return Type.GetType("System.Int32"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public int transferIngrID4
{
    get
    {
        _DB4Rec_ChkNullGets();
         // Offset 255 is 251 + 4.
         return DB4.GetInt(_DB4Rec_Flds[(int)37].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }

    set
    {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)37].nDeletedVerN);
         DB4.PutInt(_DB4Rec_Flds[(int)37].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int transferIngrID4__Length
{
    get { return 4; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int transferIngrID4__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int transferIngrID4__RecordOffset
{
    get { return 255; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool transferIngrID4__IsConstant
{
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type transferIngrID4__Type
{
    get { return Type.GetType("System.Int32"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public int transferIngrID5
{
    get
    {
        _DB4Rec_ChkNullGets();
         // Offset 259 is 255 + 4. This field ends at 262.
         return DB4.GetInt(_DB4Rec_Flds[(int)38].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }

    set
    {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)38].nDeletedVerN);
         DB4.PutInt(_DB4Rec_Flds[(int)38].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int transferIngrID5__Length
{
    get { return 4; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int transferIngrID5__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int transferIngrID5__RecordOffset
{
    get { return 259; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool transferIngrID5__IsConstant
{
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type transferIngrID5__Type
{
    get { return Type.GetType("System.Int32"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public byte disallowDelivery
{
    get
    {
        _DB4Rec_ChkNullGets();
         // Table entry 39 gives offset 263, the first of five flag bytes through 267.
         return DB4.GetByte(_DB4Rec_Flds[(int)39].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }

    set
    {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)39].nDeletedVerN);
         DB4.PutByte(_DB4Rec_Flds[(int)39].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int disallowDelivery__Length
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int disallowDelivery__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int disallowDelivery__RecordOffset
{
    get { return 263; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool disallowDelivery__IsConstant
{
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type disallowDelivery__Type
{
    get { return Type.GetType("System.Byte"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public byte disallowSold
{
    get
    {
        _DB4Rec_ChkNullGets();
         // Table entry 40 gives offset 264.
         return DB4.GetByte(_DB4Rec_Flds[(int)40].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }

    set
    {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)40].nDeletedVerN);
         DB4.PutByte(_DB4Rec_Flds[(int)40].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int disallowSold__Length
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int disallowSold__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int disallowSold__RecordOffset
{
    get { return 264; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool disallowSold__IsConstant
{
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type disallowSold__Type
{
    get { return Type.GetType("System.Byte"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public byte disallowTransfer
{
    get
    {
        _DB4Rec_ChkNullGets();
         // Table entry 41 gives offset 265.
         return DB4.GetByte(_DB4Rec_Flds[(int)41].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }

    set
    {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)41].nDeletedVerN);
         DB4.PutByte(_DB4Rec_Flds[(int)41].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int disallowTransfer__Length
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int disallowTransfer__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int disallowTransfer__RecordOffset
{
    get { return 265; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool disallowTransfer__IsConstant
{
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type disallowTransfer__Type
{
    get { return Type.GetType("System.Byte"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public byte deliverySurchargeFlag
{
    get
    {
        _DB4Rec_ChkNullGets();
         // Table entry 42 gives offset 266.
         return DB4.GetByte(_DB4Rec_Flds[(int)42].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }

    set
    {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)42].nDeletedVerN);
         DB4.PutByte(_DB4Rec_Flds[(int)42].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int deliverySurchargeFlag__Length
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int deliverySurchargeFlag__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int deliverySurchargeFlag__RecordOffset
{
    get { return 266; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool deliverySurchargeFlag__IsConstant
{
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type deliverySurchargeFlag__Type
{
    get { return Type.GetType("System.Byte"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public byte allowPpcInvChangesFlag
{
    get
    {
        _DB4Rec_ChkNullGets();
         // Table entry 43 gives offset 267.
         return DB4.GetByte(_DB4Rec_Flds[(int)43].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }

    set
    {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)43].nDeletedVerN);
         DB4.PutByte(_DB4Rec_Flds[(int)43].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int allowPpcInvChangesFlag__Length
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int allowPpcInvChangesFlag__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int allowPpcInvChangesFlag__RecordOffset
{
    get { return 267; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool allowPpcInvChangesFlag__IsConstant
{
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type allowPpcInvChangesFlag__Type
{
    get { return Type.GetType("System.Byte"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public byte spareByte01
{
    get
    {
        _DB4Rec_ChkNullGets();
         // Table entry 44 gives offset 268. Spare bytes are read and written like any other byte
         // field.
         return DB4.GetByte(_DB4Rec_Flds[(int)44].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }

    set
    {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)44].nDeletedVerN);
         DB4.PutByte(_DB4Rec_Flds[(int)44].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int spareByte01__Length
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int spareByte01__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int spareByte01__RecordOffset
{
    get { return 268; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool spareByte01__IsConstant
{
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type spareByte01__Type
{
    get { return Type.GetType("System.Byte"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public byte spareByte02
{
    get
    {
        _DB4Rec_ChkNullGets();
         // Table entry 45 gives offset 269.
         return DB4.GetByte(_DB4Rec_Flds[(int)45].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }

    set
    {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)45].nDeletedVerN);
         DB4.PutByte(_DB4Rec_Flds[(int)45].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int spareByte02__Length
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int spareByte02__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int spareByte02__RecordOffset
{
    get { return 269; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool spareByte02__IsConstant
{
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type spareByte02__Type
{
    get { return Type.GetType("System.Byte"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public int ldingAlertMaxLoadingRateAllowed
{
    get
    {
        _DB4Rec_ChkNullGets();
         // Reads four bytes at 270, right after the two spare bytes.
         return DB4.GetInt(_DB4Rec_Flds[(int)46].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }

    set
    {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)46].nDeletedVerN);
         DB4.PutInt(_DB4Rec_Flds[(int)46].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int ldingAlertMaxLoadingRateAllowed__Length
{
    get { return 4; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int ldingAlertMaxLoadingRateAllowed__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int ldingAlertMaxLoadingRateAllowed__RecordOffset
{
    get { return 270; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool ldingAlertMaxLoadingRateAllowed__IsConstant
{
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type ldingAlertMaxLoadingRateAllowed__Type
{
    get { return Type.GetType("System.Int32"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public int ldingAlertMinTransitionTime
{
    get
    {
        _DB4Rec_ChkNullGets();
         // Reads four bytes at 274. The field ends at 277.
         return DB4.GetInt(_DB4Rec_Flds[(int)47].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }

    set
    {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)47].nDeletedVerN);
         DB4.PutInt(_DB4Rec_Flds[(int)47].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int ldingAlertMinTransitionTime__Length
{
    get { return 4; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int ldingAlertMinTransitionTime__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int ldingAlertMinTransitionTime__RecordOffset
{
    get { return 274; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool ldingAlertMinTransitionTime__IsConstant
{
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type ldingAlertMinTransitionTime__Type
{
    get { return Type.GetType("System.Int32"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public byte spareByte03
{
    get
    {
        _DB4Rec_ChkNullGets();
         // Table entry 48 gives offset 278.
         return DB4.GetByte(_DB4Rec_Flds[(int)48].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }

    set
    {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)48].nDeletedVerN);
         DB4.PutByte(_DB4Rec_Flds[(int)48].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int spareByte03__Length
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int spareByte03__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int spareByte03__RecordOffset
{
    get { return 278; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool spareByte03__IsConstant
{
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type spareByte03__Type
{
    get { return Type.GetType("System.Byte"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public byte spareByte04
{
    get
    {
        _DB4Rec_ChkNullGets();
         // Table entry 49 gives offset 279.
         return DB4.GetByte(_DB4Rec_Flds[(int)49].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }

    set
    {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)49].nDeletedVerN);
         DB4.PutByte(_DB4Rec_Flds[(int)49].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int spareByte04__Length
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int spareByte04__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int spareByte04__RecordOffset
{
    get { return 279; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool spareByte04__IsConstant
{
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type spareByte04__Type
{
    get { return Type.GetType("System.Byte"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public byte spareByte05
{
    get
    {
        _DB4Rec_ChkNullGets();
         // Table entry 50 gives offset 280.
         return DB4.GetByte(_DB4Rec_Flds[(int)50].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }

    set
    {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)50].nDeletedVerN);
         DB4.PutByte(_DB4Rec_Flds[(int)50].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int spareByte05__Length
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int spareByte05__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int spareByte05__RecordOffset
{
    get { return 280; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool spareByte05__IsConstant
{
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type spareByte05__Type
{
    get { return Type.GetType("System.Byte"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public byte exportNameToEZweights
{
    get
    {
        _DB4Rec_ChkNullGets();
         // Table entry 51 gives offset 281, the first of the last five bytes.
         return DB4.GetByte(_DB4Rec_Flds[(int)51].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }

    set
    {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)51].nDeletedVerN);
         DB4.PutByte(_DB4Rec_Flds[(int)51].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int exportNameToEZweights__Length
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int exportNameToEZweights__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int exportNameToEZweights__RecordOffset
{
    get { return 281; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool exportNameToEZweights__IsConstant
{
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type exportNameToEZweights__Type
{
    get { return Type.GetType("System.Byte"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public byte exportDmPercToEZweights
{
    get
    {
        _DB4Rec_ChkNullGets();
         // Table entry 52 gives offset 282.
         return DB4.GetByte(_DB4Rec_Flds[(int)52].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }

    set
    {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)52].nDeletedVerN);
         DB4.PutByte(_DB4Rec_Flds[(int)52].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int exportDmPercToEZweights__Length
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int exportDmPercToEZweights__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int exportDmPercToEZweights__RecordOffset
{
    get { return 282; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool exportDmPercToEZweights__IsConstant
{
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type exportDmPercToEZweights__Type
{
    get { return Type.GetType("System.Byte"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public byte exportCostToEZweights
{
    get
    {
        _DB4Rec_ChkNullGets();
         // Table entry 53 gives offset 283.
         return DB4.GetByte(_DB4Rec_Flds[(int)53].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }

    set
    {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)53].nDeletedVerN);
         DB4.PutByte(_DB4Rec_Flds[(int)53].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int exportCostToEZweights__Length
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int exportCostToEZweights__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int exportCostToEZweights__RecordOffset
{
    get { return 283; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool exportCostToEZweights__IsConstant
{
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type exportCostToEZweights__Type
{
    get { return Type.GetType("System.Byte"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public byte exportTransferIngrsToEZweights
{
    get
    {
        _DB4Rec_ChkNullGets();
         // Table entry 54 gives offset 284.
         return DB4.GetByte(_DB4Rec_Flds[(int)54].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }

    set
    {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)54].nDeletedVerN);
         DB4.PutByte(_DB4Rec_Flds[(int)54].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int exportTransferIngrsToEZweights__Length
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int exportTransferIngrsToEZweights__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int exportTransferIngrsToEZweights__RecordOffset
{
    get { return 284; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool exportTransferIngrsToEZweights__IsConstant
{
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type exportTransferIngrsToEZweights__Type
{
    get { return Type.GetType("System.Byte"); }
}


// generated property ************************
[DB4RecordField(), DB4RecordToolGendProp()]
public byte exportAllowSettingToEZweights
{
    get
    {
        _DB4Rec_ChkNullGets();
         // Table entry 55 gives offset 285, the last byte of the 286-byte layout.
         return DB4.GetByte(_DB4Rec_Flds[(int)55].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }

    set
    {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)55].nDeletedVerN);
         DB4.PutByte(_DB4Rec_Flds[(int)55].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int exportAllowSettingToEZweights__Length
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int exportAllowSettingToEZweights__Reps
{
    get { return 1; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public int exportAllowSettingToEZweights__RecordOffset
{
    // 285 + 1 = 286, which is the value RecordLth returns.
    get { return 285; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public bool exportAllowSettingToEZweights__IsConstant
{
    get { return false; }
}

// generated property ************************
[DB4RecordToolGendProp()]
public Type exportAllowSettingToEZweights__Type
{
    get { return Type.GetType("System.Byte"); }
}



    /// <summary>
    /// Covers the same 56 members, in the same order, as the field table. A field added to the
    /// layout needs its line here as well.
    /// </summary>
    void _DB4Rec_DummyToPreventUnreferencedSymbols()
    {
        // this dummy method uses all the generated
        // symbols so that the compiler
        // doesn't complain that they haven't been used at all.
        // they are all accessed so method thinks they have been referenced

        _locID.dummy = 0;
        _extraID1.dummy = 0;
        _recType.dummy = 0;
        _ingrID.dummy = 0;
        _extraID2.dummy = 0;
        _dateTime.dummy = 0;
        _extraID3.dummy = 0;
        _extraID4.dummy = 0;
        _extraID5.dummy = 0;
        _extraID6.dummy = 0;
        _extraID7.dummy = 0;
        _userID.dummy = 0;
        _baleWeight.dummy = 0;
        _depleteDate.dummy = 0;
        _locationID.dummy = 0;
        _preID.dummy = 0;
        _opLocaleID.dummy = 0;
        _deplLinkIngrID.dummy = 0;
        _dispOrder.dummy = 0;
        _version.dummy = 0;
        _devicID.dummy = 0;
        _recipeNum.dummy = 0;
        _outWarning.dummy = 0;
        _name.dummy = 0;
        _name2.dummy = 0;
        _description.dummy = 0;
        _shortName.dummy = 0;
        _shortName2.dummy = 0;
        _category.dummy = 0;
        _deplLinkType.dummy = 0;
        _DMLockedFlag.dummy = 0;
        _deliveryBasisFlag.dummy = 0;
        _deletedFlag.dummy = 0;
        _inactiveFlag.dummy = 0;
        _transferIngrID1.dummy = 0;
        _transferIngrID2.dummy = 0;
        _transferIngrID3.dummy = 0;
        _transferIngrID4.dummy = 0;
        _transferIngrID5.dummy = 0;
        _disallowDelivery.dummy = 0;
        _disallowSold.dummy = 0;
        _disallowTransfer.dummy = 0;
        _deliverySurchargeFlag.dummy = 0;
        _allowPpcInvChangesFlag.dummy = 0;
        _spareByte01.dummy = 0;
        _spareByte02.dummy = 0;
        _ldingAlertMaxLoadingRateAllowed.dummy = 0;
        _ldingAlertMinTransitionTime.dummy = 0;
        _spareByte03.dummy = 0;
        _spareByte04.dummy = 0;
        _spareByte05.dummy = 0;
        _exportNameToEZweights.dummy = 0;
        _exportDmPercToEZweights.dummy = 0;
        _exportCostToEZweights.dummy = 0;
        _exportTransferIngrsToEZweights.dummy = 0;
        _exportAllowSettingToEZweights.dummy = 0;
    }

    /// <summary>
    /// Loads a raw record. The array, length, stream, reader, writer, version and data-array slots
    /// go to DB4.SetByteArray by reference, along with the current version 1, this instance and the
    /// field table. After the call, those members hold whatever DB4 placed there, and getters work
    /// once _DB4Rec_ms is non-null.
    /// </summary>
    [DB4RecordToolGend()]
    public void SetByteArray(byte[] aRec, short nRecLth)
    {
        // Stored first because the field itself is passed by ref, so DB4 sees the caller's length
        // and may write back a different one.
        _DB4Rec_nRecLth = nRecLth;

        DB4.SetByteArray(aRec, ref this._DB4Rec_nRecLth, ref this._DB4Rec_ms, ref this._DB4Rec_br, ref this._DB4Rec_bw, ref 
            this._DB4Rec_nVerN, (short)1, ref this._DB4Rec_baDataRecord, this, _DB4Rec_Flds);
    }

    /// <summary>
    /// Does the same as SetByteArray but also passes the work-buffer stream, reader and writer.
    /// Those are null unless WorkBuffer has been read on this instance, and because they are passed
    /// by value, DB4 cannot swap them.
    /// </summary>
    [DB4RecordToolGend()]
    public void SetByteArrayNxt(byte[] aRec, short nRecLth)
    {
        _DB4Rec_nRecLth = nRecLth;

        DB4.SetByteArray(aRec, ref this._DB4Rec_nRecLth, ref this._DB4Rec_ms, ref this._DB4Rec_br, ref this._DB4Rec_bw, ref 
            this._DB4Rec_nVerN, (short)1, ref this._DB4Rec_baDataRecord, this, _DB4Rec_Flds, 
            this._DB4Rec_ms_prealloc, this._DB4Rec_br_prealloc, this._DB4Rec_bw_prealloc);
    }

    [DB4RecordToolGend()]
    public void InitConstants()
    {
        // Hands this instance to DB4.InitConstants. The constant values it can use live in the
        // shared table entries 0..2 and 4, 6..10.
        DB4.InitConstants(this);
    }

    [DB4RecordToolGend()]
    public byte[] RetrieveKey()
    {
        // Passes the data array and key length 44. On an instance with nothing loaded, the array
        // passed is null.
        return DB4.RetrieveKey(_DB4Rec_baDataRecord, (short)44, this);
    }

    [DB4RecordToolGend()]
    public void SetEmpty()
    {
        // DB4 returns the new data array, and through the ref arguments it can also replace the
        // stream, reader, writer and length. Setters and InitKey call this automatically when the
        // stream is null.
        _DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
    }

    [DB4RecordToolGend()]
    public void Initialize()
    {
        // Differs from SetEmpty only in also passing this instance to DB4. The returned array
        // likewise replaces _DB4Rec_baDataRecord.
        _DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
    }

    /// <summary>
    /// With zero bit fields declared, there is no per-field bit state to set up for any index.
    /// </summary>
    [DB4RecordToolGend()]
    public void InitBitFldState(short nIndex) // 0-based field #
    {
    }

    /// <summary>
    /// Empty for the same reason as InitBitFldState: the layout has no bit fields.
    /// </summary>
    [DB4RecordToolGend()]
    public void ResetBitFldState(short nIndex) // 0-based field #
    {
    }

    [DB4RecordToolGend()]
    public byte[] WorkBuffer
    {
        // The buffer is allocated once. Later reads return the same array and leave the
        // preallocated stream objects as they are.
        get
        {
            // preallocate a work buffer of the record lth plus the extra bytes
            // together with its reader and writer

            if (_DB4Rec_baWorkBuffer == null)
            {
                // Sized from the table plus 50 extra bytes. With the 286 that RecordLth reports,
                // the buffer comes to 336 bytes.
                _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
                // The stream, reader and writer built here are the only source of the objects
                // SetByteArrayNxt passes to DB4.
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
        // Reports the stored per-instance length, not the fixed 286, and assigns it before DB4
        // builds the bytes.
        nRecLth = _DB4Rec_nRecLth;
        // DB4 works from this instance with current version 1 and key length 44.
        return DB4.GetByteArray(this, (short)1, (short)44);
    }

    [DB4RecordToolGend()]
    public void InitKey()
    {
        // The key needs a record to write into, so a bare instance gets an empty one first.
        // DB4.InitKey then works over the 11 key fields.
        if (_DB4Rec_ms == null) SetEmpty();
        DB4.InitKey(_DB4Rec_Flds, (short)11, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
    }

    [DB4RecordToolGend()]
    public void InitUnusedBitFlds()
    {
    }

    // returns a clone of the record
    [DB4RecordToolGend()]
    public object Clone()
    {
        // The new instance starts with every member unset. Only the version, the length and the
        // data below are copied, so the work buffer and its stream objects stay null in the clone.
        sIngr rec = new sIngr();

        // Copied first so the clone reports the same RecVer and the same length from GetByteArray.
        rec._DB4Rec_nVerN = _DB4Rec_nVerN;
        rec._DB4Rec_nRecLth = _DB4Rec_nRecLth;
        // If the source has no data, the clone has no stream either, and its getters throw just as
        // the source's would.
        if (_DB4Rec_baDataRecord != null)
        {
            // Array.Clone on a byte array copies every byte, so writes to the clone leave the
            // original record untouched.
            rec._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
            // The clone gets its own stream, reader and writer over its own copy, not the source's
            // objects.
            rec._DB4Rec_ms = new MemoryStream(rec._DB4Rec_baDataRecord);
            rec._DB4Rec_br = new BinaryReader(rec._DB4Rec_ms);
            rec._DB4Rec_bw = new BinaryWriter(rec._DB4Rec_ms);
        }

        return rec;
    }

    // the null and deleted record exceptions check
    internal void _DB4Rec_ChkNullGets()
    {
        // A null stream means no record has been loaded or initialised. Every variable-field
        // getter throws here before reading.
        if (_DB4Rec_ms == null)
        {
            // The message text is looked up by the key GetNullRec through DB4.LookUpExpString.
            throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
        }
    }

    internal void _DB4Rec_ChkEmpty(short nDeleted)
    {
        // The deleted check runs first, so a field with a non-zero nDeletedVerN throws even on a
        // bare instance, before any empty record is created.
        if (nDeleted != 0)
        {
            // The message is looked up by the key SetDelFld. Nothing is written when this throws.
            throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
        }
        if (_DB4Rec_ms == null)
        {
            // Creates the record lazily on the first write, which is why setters never fail on a
            // fresh instance the way getters do.
            SetEmpty();
        }
    }
}
}
