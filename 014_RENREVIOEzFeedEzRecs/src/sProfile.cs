/*
 * Maps one fixed-layout 107-byte record onto typed properties. Its first eleven fields form a
 * 44-byte key, and the record type is the constant 51. The static table _DB4Rec_Flds and the
 * attributes hold each field's offset, length and constant. Each property either returns a
 * constant from that table or reads and writes the record bytes at the field's offset, through a
 * MemoryStream, BinaryReader and BinaryWriter stored on the instance. SetByteArray,
 * SetByteArrayNxt, SetEmpty, Initialize or the first setter call must create that buffer before
 * any non-constant getter runs; until then those getters throw DB4Exception. Buffer creation, key
 * extraction and serialisation are done by the static DB4 helper, which receives this instance and
 * the field table.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;
namespace RENREVIO.EzFeed.EzRecs
{
/// <summary>
/// Marked Legacy=true, which agrees with _DB4Rec_bLegacy and the Legacy property further down.
/// Implements IDB4Record so DB4 can drive it, and ICloneable through Clone, which copies the record
/// buffer.
/// </summary>
[LANNOLOR.DB4CLR.DB4RecordAttribute(Legacy=true)]
public class sProfile : LANNOLOR.DB4CLR.IDB4Record, System.ICloneable
{
/// <summary>
/// Key field 1, with a constant value of 0. None of the DB4RF fields below is read by the
/// properties. Every value lives either in the record byte buffer or in the static _DB4Rec_Flds
/// table, and these fields only carry the per-field attributes.
/// </summary>
[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)9, ConstValue = 0, KeyFieldNumber = (short)1)]
private LANNOLOR.DB4CLR.DB4RF _locID;
/// <summary>
/// Key field 2, a constant 0 held in two bytes at offset 4.
/// </summary>
[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)5, ConstValue = 0, KeyFieldNumber = (short)2)]
private LANNOLOR.DB4CLR.DB4RF _extraID1;
/// <summary>
/// Key field 3, with the constant 51. This is the value IsCorrectType tests for when it decides
/// whether a raw buffer holds this kind of record.
/// </summary>
[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)5, ConstValue = 51, KeyFieldNumber = (short)3)]
private LANNOLOR.DB4CLR.DB4RF _recType;
/// <summary>
/// Key field 4 has no ConstValue. Together with dateTime (key field 6), it is one of only two key
/// fields a caller can set; every other key field is fixed.
/// </summary>
[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)9, KeyFieldNumber = (short)4)]
private LANNOLOR.DB4CLR.DB4RF _profileID;
[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)9, ConstValue = 0, KeyFieldNumber = (short)5)]
private LANNOLOR.DB4CLR.DB4RF _extraID2;
/// <summary>
/// Key field 6 has an 8-byte slot at offset 16. It is the widest key field, so the later key fields
/// start at offset 24.
/// </summary>
[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)13, KeyFieldNumber = (short)6)]
private LANNOLOR.DB4CLR.DB4RF _dateTime;
/// <summary>
/// Key fields 5 and 7 to 11 are all constant zeros. They pad the key out to its full 44 bytes:
/// 4+2+2+4+4+8 for fields 1 to 6, plus 5×4 for fields 7 to 11.
/// </summary>
[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)9, ConstValue = 0, KeyFieldNumber = (short)7)]
private LANNOLOR.DB4CLR.DB4RF _extraID3;
[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)9, ConstValue = 0, KeyFieldNumber = (short)8)]
private LANNOLOR.DB4CLR.DB4RF _extraID4;
[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)9, ConstValue = 0, KeyFieldNumber = (short)9)]
private LANNOLOR.DB4CLR.DB4RF _extraID5;
[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)9, ConstValue = 0, KeyFieldNumber = (short)10)]
private LANNOLOR.DB4CLR.DB4RF _extraID6;
[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)9, ConstValue = 0, KeyFieldNumber = (short)11)]
private LANNOLOR.DB4CLR.DB4RF _extraID7;
/// <summary>
/// First field without a KeyFieldNumber. From here on the fields lie past byte 44, so RetrieveKey
/// never includes them.
/// </summary>
[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)8)]
private LANNOLOR.DB4CLR.DB4RF _userID;
[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)8)]
private LANNOLOR.DB4CLR.DB4RF _dispOrder;
[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)4)]
private LANNOLOR.DB4CLR.DB4RF _version;
[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)4)]
private LANNOLOR.DB4CLR.DB4RF _devicID;
/// <summary>
/// A fixed 25-byte string slot at offset 56. A longer value cannot fit this slot, and name2 starts
/// right after it at 81.
/// </summary>
[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)26, Length = (short)25)]
private LANNOLOR.DB4CLR.DB4RF _name;
[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)26, Length = (short)25)]
private LANNOLOR.DB4CLR.DB4RF _name2;
/// <summary>
/// One byte at offset 106, the last byte of the 107-byte record.
/// </summary>
[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)3)]
private LANNOLOR.DB4CLR.DB4RF _deletedFlag;
/// <summary>
/// The record-info numbers repeat the constants below: key length 44, version 1, 11 key fields, 50
/// extra bytes, 18 fields and the legacy flag. Each field-info line repeats the offset, length,
/// initialiser and order given in _DB4Rec_Flds, so a layout change has to be made in the
/// attributes, the table, the constants and the literal properties together. The table entries pass
/// 0 as an int for Int32 fields and (Int16) values for Int16 fields. Unboxing in the constant
/// getters requires that exact boxed type.
/// </summary>
[LANNOLOR.DB4CLR.DB4RecordPersistRecInfoAttribute((short)44, (short)1, (short)11, (short)50, "sProfile", (short)18, true)]
[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)0, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", (LANNOLOR.DB4CLR.DB4RecFldType)9, (object)0, "locID", "locID", "System.Int32", "locID", false, (short)1, false, false, (short)0, "", "", "", "", "", "", (short)1)]
[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)4, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", (LANNOLOR.DB4CLR.DB4RecFldType)5, (object)0, "extraID1", "extraID1", "System.Int16", "extraID1", false, (short)2, false, false, (short)1, "", "", "", "", "", "", (short)1)]
[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)6, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", (LANNOLOR.DB4CLR.DB4RecFldType)5, (object)51, "recType", "recType", "System.Int16", "recType", false, (short)3, false, false, (short)2, "", "", "", "", "", "", (short)1)]
[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)8, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (LANNOLOR.DB4CLR.DB4RecFldType)9, (object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "profileID", "profileID", "System.Int32", "profileID", false, (short)4, false, false, (short)3, "", "", "", "", "", "", (short)1)]
[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)12, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", (LANNOLOR.DB4CLR.DB4RecFldType)9, (object)0, "extraID2", "extraID2", "System.Int32", "extraID2", false, (short)5, false, false, (short)4, "", "", "", "", "", "", (short)1)]
[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)16, (short)8, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (LANNOLOR.DB4CLR.DB4RecFldType)13, (object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, (short)6, false, false, (short)5, "", "", "", "", "", "", (short)1)]
[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)24, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", (LANNOLOR.DB4CLR.DB4RecFldType)9, (object)0, "extraID3", "extraID3", "System.Int32", "extraID3", false, (short)7, false, false, (short)6, "", "", "", "", "", "", (short)1)]
[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)28, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", (LANNOLOR.DB4CLR.DB4RecFldType)9, (object)0, "extraID4", "extraID4", "System.Int32", "extraID4", false, (short)8, false, false, (short)7, "", "", "", "", "", "", (short)1)]
[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)32, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", (LANNOLOR.DB4CLR.DB4RecFldType)9, (object)0, "extraID5", "extraID5", "System.Int32", "extraID5", false, (short)9, false, false, (short)8, "", "", "", "", "", "", (short)1)]
[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)36, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", (LANNOLOR.DB4CLR.DB4RecFldType)9, (object)0, "extraID6", "extraID6", "System.Int32", "extraID6", false, (short)10, false, false, (short)9, "", "", "", "", "", "", (short)1)]
[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)40, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", (LANNOLOR.DB4CLR.DB4RecFldType)9, (object)0, "extraID7", "extraID7", "System.Int32", "extraID7", false, (short)11, false, false, (short)10, "", "", "", "", "", "", (short)1)]
[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)44, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (LANNOLOR.DB4CLR.DB4RecFldType)8, (object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, (short)0, false, false, (short)11, "", "", "", "", "", "", (short)1)]
[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)48, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (LANNOLOR.DB4CLR.DB4RecFldType)8, (object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "dispOrder", "dispOrder", "System.Int32", "dispOrder", false, (short)0, false, false, (short)12, "", "", "", "", "", "", (short)1)]
[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)52, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (LANNOLOR.DB4CLR.DB4RecFldType)4, (object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, (short)0, false, false, (short)13, "", "", "", "", "", "", (short)1)]
[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)54, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (LANNOLOR.DB4CLR.DB4RecFldType)4, (object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, (short)0, false, false, (short)14, "", "", "", "", "", "", (short)1)]
[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)56, (short)25, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (LANNOLOR.DB4CLR.DB4RecFldType)26, (object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "name", "name", "System.String", "name", false, (short)0, false, false, (short)15, "", "", "", "", "", "", (short)1)]
[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)81, (short)25, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (LANNOLOR.DB4CLR.DB4RecFldType)26, (object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "name2", "name2", "System.String", "name2", false, (short)0, false, false, (short)16, "", "", "", "", "", "", (short)1)]
[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)106, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (LANNOLOR.DB4CLR.DB4RecFldType)3, (object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, (short)0, false, false, (short)17, "", "", "", "", "", "", (short)1)]
private static LANNOLOR.DB4CLR.DB4Fld[] _DB4Rec_Flds = {new LANNOLOR.DB4CLR.DB4Fld((short)0, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt32BE), 0, "locID", "locID", System.Type.GetType("System.Int32"), (short)0, 1, 4), new LANNOLOR.DB4CLR.DB4Fld((short)4, (short)2, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt16BE), (Int16)0, "extraID1", "extraID1", System.Type.GetType("System.Int16"), (short)0, 1, 2), new LANNOLOR.DB4CLR.DB4Fld((short)6, (short)2, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt16BE), (Int16)51, "recType", "recType", System.Type.GetType("System.Int16"), (short)0, 1, 2), new LANNOLOR.DB4CLR.DB4Fld((short)8, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "profileID", "profileID", System.Type.GetType("System.Int32"), (short)0, 1, 4), new LANNOLOR.DB4CLR.DB4Fld((short)12, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt32BE), 0, "extraID2", "extraID2", System.Type.GetType("System.Int32"), (short)0, 1, 4), new LANNOLOR.DB4CLR.DB4Fld((short)16, (short)8, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "dateTime", "dateTime", System.Type.GetType("System.Int64"), (short)0, 1, 8), new LANNOLOR.DB4CLR.DB4Fld((short)24, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt32BE), 0, "extraID3", "extraID3", System.Type.GetType("System.Int32"), (short)0, 1, 4), new LANNOLOR.DB4CLR.DB4Fld((short)28, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt32BE), 0, "extraID4", "extraID4", System.Type.GetType("System.Int32"), (short)0, 1, 4), new LANNOLOR.DB4CLR.DB4Fld((short)32, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt32BE), 0, "extraID5", "extraID5", System.Type.GetType("System.Int32"), (short)0, 1, 4), new LANNOLOR.DB4CLR.DB4Fld((short)36, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt32BE), 0, "extraID6", "extraID6", System.Type.GetType("System.Int32"), (short)0, 1, 4), new LANNOLOR.DB4CLR.DB4Fld((short)40, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt32BE), 0, "extraID7", "extraID7", System.Type.GetType("System.Int32"), (short)0, 1, 4), new LANNOLOR.DB4CLR.DB4Fld((short)44, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "userID", "userID", System.Type.GetType("System.Int32"), (short)0, 1, 4), new LANNOLOR.DB4CLR.DB4Fld((short)48, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "dispOrder", "dispOrder", System.Type.GetType("System.Int32"), (short)0, 1, 4), new LANNOLOR.DB4CLR.DB4Fld((short)52, (short)2, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "version", "version", System.Type.GetType("System.Int16"), (short)0, 1, 2), new LANNOLOR.DB4CLR.DB4Fld((short)54, (short)2, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "devicID", "devicID", System.Type.GetType("System.Int16"), (short)0, 1, 2), new LANNOLOR.DB4CLR.DB4Fld((short)56, (short)25, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "name", "name", System.Type.GetType("System.String"), (short)0, 1, 25), new LANNOLOR.DB4CLR.DB4Fld((short)81, (short)25, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "name2", "name2", System.Type.GetType("System.String"), (short)0, 1, 25), new LANNOLOR.DB4CLR.DB4Fld((short)106, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "deletedFlag", "deletedFlag", System.Type.GetType("System.Byte"), (short)0, 1, 1)};
/// <summary>
/// Current record version. It is passed to DB4.SetByteArray and DB4.GetByteArray, and RecDefVer
/// returns the same 1.
/// </summary>
private const Int16 _DB4Rec_nCurrVer = (Int16)1;
/// <summary>
/// Worked from the table: locID 4 + extraID1 2 + recType 2 + profileID 4 + extraID2 4 + dateTime 8
/// + five 4-byte extra fields 20 = 44. This equals userID's offset, where the key ends.
/// </summary>
private const Int16 _DB4Rec_nKeyLth = (Int16)44;
/// <summary>
/// Counts the fields carrying KeyFieldNumber 1 to 11. InitKey passes this count to DB4.InitKey.
/// </summary>
private const Int16 _DB4Rec_nKeyFlds = (Int16)11;
/// <summary>
/// Number of entries in _DB4Rec_Flds and of elements in ItemArray.
/// </summary>
private const Int16 _DB4Rec_nFlds = (Int16)18;
/// <summary>
/// This record has no bit fields, which is why the bit-field methods below have empty bodies.
/// </summary>
private const Int16 _DB4Rec_nBitFlds = (Int16)0;
private const Int16 _DB4Rec_nExtraBytes = (Int16)50;
/// <summary>
/// Last field offset 106 plus its length 1 gives 107, the value RecordLth reports.
/// </summary>
private const Int16 _DB4Rec_nDefRecLth = (Int16)107;
private const string _DB4Rec_strRecType = "sProfile";
private const bool _DB4Rec_bLegacy = true;
/// <summary>
/// The stream, reader and writer are created together over one record buffer. Every getter and
/// setter goes through them with an explicit offset, so the stream position left by one access does
/// not matter to the next.
/// </summary>
private MemoryStream _DB4Rec_ms;
private BinaryReader _DB4Rec_br;
private BinaryWriter _DB4Rec_bw;
/// <summary>
/// Version of the currently loaded record. DB4.SetByteArray sets it through a ref argument, and it
/// stays 0 until then.
/// </summary>
private Int16 _DB4Rec_nVerN;
/// <summary>
/// The record bytes themselves, replaced by SetEmpty, Initialize and SetByteArray, and deep-copied
/// by Clone.
/// </summary>
private byte[] _DB4Rec_baDataRecord;
private Int16 _DB4Rec_nRecLth;
/// <summary>
/// Lazily allocated by the WorkBuffer getter. The three _prealloc objects below wrap it and stay
/// null until that getter has run once.
/// </summary>
private byte[] _DB4Rec_baWorkBuffer;
private MemoryStream _DB4Rec_ms_prealloc;
private BinaryReader _DB4Rec_br_prealloc;
private BinaryWriter _DB4Rec_bw_prealloc;
/// <summary>
/// The index constants match the positions in _DB4Rec_Flds and in ItemArray. The properties index
/// the table with the same numbers written as literals, so reordering the table means changing
/// both.
/// </summary>
private const Int16 _DB4Rec_locID_Index = 0;
private const Int16 _DB4Rec_extraID1_Index = 1;
private const Int16 _DB4Rec_recType_Index = 2;
private const Int16 _DB4Rec_profileID_Index = 3;
private const Int16 _DB4Rec_extraID2_Index = 4;
private const Int16 _DB4Rec_dateTime_Index = 5;
private const Int16 _DB4Rec_extraID3_Index = 6;
private const Int16 _DB4Rec_extraID4_Index = 7;
private const Int16 _DB4Rec_extraID5_Index = 8;
private const Int16 _DB4Rec_extraID6_Index = 9;
private const Int16 _DB4Rec_extraID7_Index = 10;
private const Int16 _DB4Rec_userID_Index = 11;
private const Int16 _DB4Rec_dispOrder_Index = 12;
private const Int16 _DB4Rec_version_Index = 13;
private const Int16 _DB4Rec_devicID_Index = 14;
private const Int16 _DB4Rec_name_Index = 15;
private const Int16 _DB4Rec_name2_Index = 16;
private const Int16 _DB4Rec_deletedFlag_Index = 17;
/// <summary>
/// Checks one byte only: byte 7, the second byte of the two-byte recType field at offset 6, against
/// 51. Byte 6 is not examined. A null array throws NullReferenceException, and one shorter than 8
/// bytes throws IndexOutOfRangeException.
/// </summary>
public bool IsCorrectType(byte[] aRec) {
if (aRec[7]==51)
	return true;
return false;
}
public void PostRead()
{
}

   /// <summary>
   /// The locID__ metadata properties return fixed literals that repeat table entry 0: 4 bytes, one
   /// repetition, offset 0, constant, Int32. None of them reads the table, so they must be edited
   /// by hand if the layout changes.
   /// </summary>
   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int locID__Length
   {
      get
      {
         return 4;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int locID__Reps
   {
      get
      {
         return 1;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int locID__RecordOffset
   {
      get
      {
         return 0;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public bool locID__IsConstant
   {
      get
      {
         return true;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public Type locID__Type
   {
      get
      {
         return Type.GetType("System.Int32");
      }
   }

   /// <summary>
   /// Reads the constant from the static field table rather than from the record bytes. It works
   /// before any buffer exists and never reflects what a loaded buffer holds at offset 0. There is
   /// no setter, so ItemArray's setter skips index 0.
   /// </summary>
   [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public Int32 locID
   {
      get
      {
         return (Int32)_DB4Rec_Flds[0].oConstData;
      }
   }

   /// <summary>
   /// extraID1 metadata: 2 bytes at offset 4, constant, Int16, matching table entry 1.
   /// </summary>
   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int extraID1__Length
   {
      get
      {
         return 2;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int extraID1__Reps
   {
      get
      {
         return 1;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int extraID1__RecordOffset
   {
      get
      {
         return 4;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public bool extraID1__IsConstant
   {
      get
      {
         return true;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public Type extraID1__Type
   {
      get
      {
         return Type.GetType("System.Int16");
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public Int16 extraID1
   {
      get
      {
         // Unboxes as Int16 because entry 1 was built with (Int16)0. An Int32 cast here would
         // throw InvalidCastException.
         return (Int16)_DB4Rec_Flds[1].oConstData;
      }
   }

   /// <summary>
   /// recType metadata: 2 bytes at offset 6, constant, Int16. Offset 6 plus one byte is the byte 7
   /// that IsCorrectType inspects.
   /// </summary>
   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int recType__Length
   {
      get
      {
         return 2;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int recType__Reps
   {
      get
      {
         return 1;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int recType__RecordOffset
   {
      get
      {
         return 6;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public bool recType__IsConstant
   {
      get
      {
         return true;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public Type recType__Type
   {
      get
      {
         return Type.GetType("System.Int16");
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public Int16 recType
   {
      get
      {
         // Always 51 from the table, whatever the loaded buffer contains. It cannot be used to
         // tell whether a buffer is the right type; IsCorrectType does that from the raw bytes.
         return (Int16)_DB4Rec_Flds[2].oConstData;
      }
   }

   /// <summary>
   /// profileID metadata: 4 bytes at offset 8, not constant.
   /// </summary>
   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int profileID__Length
   {
      get
      {
         return 4;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int profileID__Reps
   {
      get
      {
         return 1;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int profileID__RecordOffset
   {
      get
      {
         return 8;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public bool profileID__IsConstant
   {
      get
      {
         return false;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public Type profileID__Type
   {
      get
      {
         return Type.GetType("System.Int32");
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public Int32 profileID
   {
      get
      {
         // The getter fails with DB4Exception when no buffer exists, while the setter below
         // creates an empty record first. Setting before reading therefore works on a fresh
         // instance; reading first does not.
         _DB4Rec_ChkNullGets();
         // The key fields use the ...BE accessors, whereas the non-key integers further down use
         // GetInt and PutInt. The two groups are not interchangeable when a field is added or
         // moved into or out of the key.
         return DB4.GetIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
         // The check runs before the write. A field whose nDeletedVerN is non-zero is refused with
         // DB4Exception before any bytes change and before an empty record is created.
         _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
         DB4.PutIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
   }

   /// <summary>
   /// extraID2 metadata: 4 bytes at offset 12, constant, Int32, matching table entry 4.
   /// </summary>
   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int extraID2__Length
   {
      get
      {
         return 4;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int extraID2__Reps
   {
      get
      {
         return 1;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int extraID2__RecordOffset
   {
      get
      {
         return 12;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public bool extraID2__IsConstant
   {
      get
      {
         return true;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public Type extraID2__Type
   {
      get
      {
         return Type.GetType("System.Int32");
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public Int32 extraID2
   {
      get
      {
         return (Int32)_DB4Rec_Flds[4].oConstData;
      }
   }

   /// <summary>
   /// dateTime metadata: 8 bytes at offset 16, not constant, Int64, so it spans bytes 16 to 23 of
   /// the key.
   /// </summary>
   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int dateTime__Length
   {
      get
      {
         return 8;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int dateTime__Reps
   {
      get
      {
         return 1;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int dateTime__RecordOffset
   {
      get
      {
         return 16;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public bool dateTime__IsConstant
   {
      get
      {
         return false;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public Type dateTime__Type
   {
      get
      {
         return Type.GetType("System.Int64");
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public Int64 dateTime
   {
      get
      {
         // Same guard as profileID. The 8-byte read uses GetLongBE at table entry 5's offset.
         _DB4Rec_ChkNullGets();
         return DB4.GetLongBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
         // Writes the whole 8-byte slot through PutLongBE. The value is taken as a raw Int64, and
         // no conversion from a date type happens here.
         _DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
         DB4.PutLongBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
   }

   /// <summary>
   /// extraID3 metadata: offset 24, 4 bytes, constant 0. It is the first of five identical zero key
   /// fields at offsets 24, 28, 32, 36 and 40.
   /// </summary>
   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int extraID3__Length
   {
      get
      {
         return 4;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int extraID3__Reps
   {
      get
      {
         return 1;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int extraID3__RecordOffset
   {
      get
      {
         return 24;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public bool extraID3__IsConstant
   {
      get
      {
         return true;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public Type extraID3__Type
   {
      get
      {
         return Type.GetType("System.Int32");
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public Int32 extraID3
   {
      get
      {
         return (Int32)_DB4Rec_Flds[6].oConstData;
      }
   }

   /// <summary>
   /// extraID4 metadata: offset 28, 4 bytes, constant Int32, table entry 7.
   /// </summary>
   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int extraID4__Length
   {
      get
      {
         return 4;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int extraID4__Reps
   {
      get
      {
         return 1;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int extraID4__RecordOffset
   {
      get
      {
         return 28;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public bool extraID4__IsConstant
   {
      get
      {
         return true;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public Type extraID4__Type
   {
      get
      {
         return Type.GetType("System.Int32");
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public Int32 extraID4
   {
      get
      {
         return (Int32)_DB4Rec_Flds[7].oConstData;
      }
   }

   /// <summary>
   /// extraID5 metadata: offset 32, 4 bytes, constant Int32, table entry 8.
   /// </summary>
   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int extraID5__Length
   {
      get
      {
         return 4;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int extraID5__Reps
   {
      get
      {
         return 1;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int extraID5__RecordOffset
   {
      get
      {
         return 32;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public bool extraID5__IsConstant
   {
      get
      {
         return true;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public Type extraID5__Type
   {
      get
      {
         return Type.GetType("System.Int32");
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public Int32 extraID5
   {
      get
      {
         return (Int32)_DB4Rec_Flds[8].oConstData;
      }
   }

   /// <summary>
   /// extraID6 metadata: offset 36, 4 bytes, constant Int32, table entry 9.
   /// </summary>
   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int extraID6__Length
   {
      get
      {
         return 4;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int extraID6__Reps
   {
      get
      {
         return 1;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int extraID6__RecordOffset
   {
      get
      {
         return 36;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public bool extraID6__IsConstant
   {
      get
      {
         return true;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public Type extraID6__Type
   {
      get
      {
         return Type.GetType("System.Int32");
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public Int32 extraID6
   {
      get
      {
         return (Int32)_DB4Rec_Flds[9].oConstData;
      }
   }

   /// <summary>
   /// extraID7 metadata: offset 40, 4 bytes, constant Int32. It is the last key field, ending at
   /// byte 44 = KeyLth.
   /// </summary>
   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int extraID7__Length
   {
      get
      {
         return 4;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int extraID7__Reps
   {
      get
      {
         return 1;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int extraID7__RecordOffset
   {
      get
      {
         return 40;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public bool extraID7__IsConstant
   {
      get
      {
         return true;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public Type extraID7__Type
   {
      get
      {
         return Type.GetType("System.Int32");
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public Int32 extraID7
   {
      get
      {
         return (Int32)_DB4Rec_Flds[10].oConstData;
      }
   }

   /// <summary>
   /// userID metadata: offset 44, 4 bytes, not constant. It is the first field outside the key.
   /// </summary>
   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int userID__Length
   {
      get
      {
         return 4;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int userID__Reps
   {
      get
      {
         return 1;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int userID__RecordOffset
   {
      get
      {
         return 44;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public bool userID__IsConstant
   {
      get
      {
         return false;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public Type userID__Type
   {
      get
      {
         return Type.GetType("System.Int32");
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public Int32 userID
   {
      get
      {
         _DB4Rec_ChkNullGets();
         // Non-key integer read through GetInt at table entry 11's offset. The ChkNullGets guard
         // applies as for the key fields.
         return DB4.GetInt(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
         _DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
         DB4.PutInt(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
   }

   /// <summary>
   /// dispOrder metadata: offset 48, 4 bytes, not constant, Int32.
   /// </summary>
   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int dispOrder__Length
   {
      get
      {
         return 4;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int dispOrder__Reps
   {
      get
      {
         return 1;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int dispOrder__RecordOffset
   {
      get
      {
         return 48;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public bool dispOrder__IsConstant
   {
      get
      {
         return false;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public Type dispOrder__Type
   {
      get
      {
         return Type.GetType("System.Int32");
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public Int32 dispOrder
   {
      get
      {
         _DB4Rec_ChkNullGets();
         // Read through GetInt at entry 12's offset, ordered the same way as userID.
         return DB4.GetInt(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
         _DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
         DB4.PutInt(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
   }

   /// <summary>
   /// version metadata: 2 bytes at offset 52, Int16. This is a stored record field, separate from
   /// RecVer, which reports the loaded record's format version.
   /// </summary>
   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int version__Length
   {
      get
      {
         return 2;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int version__Reps
   {
      get
      {
         return 1;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int version__RecordOffset
   {
      get
      {
         return 52;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public bool version__IsConstant
   {
      get
      {
         return false;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public Type version__Type
   {
      get
      {
         return Type.GetType("System.Int16");
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public Int16 version
   {
      get
      {
         _DB4Rec_ChkNullGets();
         // Two-byte read through GetShort at entry 13's offset.
         return DB4.GetShort(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
         _DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
         DB4.PutShort(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
   }

   /// <summary>
   /// devicID metadata: 2 bytes at offset 54, Int16, ending at 56 where name begins.
   /// </summary>
   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int devicID__Length
   {
      get
      {
         return 2;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int devicID__Reps
   {
      get
      {
         return 1;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int devicID__RecordOffset
   {
      get
      {
         return 54;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public bool devicID__IsConstant
   {
      get
      {
         return false;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public Type devicID__Type
   {
      get
      {
         return Type.GetType("System.Int16");
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public Int16 devicID
   {
      get
      {
         _DB4Rec_ChkNullGets();
         // Two-byte read through GetShort at entry 14's offset.
         return DB4.GetShort(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
         _DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
         DB4.PutShort(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
   }

   /// <summary>
   /// name metadata: 25 bytes at offset 56, String.
   /// </summary>
   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int name__Length
   {
      get
      {
         return 25;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int name__Reps
   {
      get
      {
         return 1;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int name__RecordOffset
   {
      get
      {
         return 56;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public bool name__IsConstant
   {
      get
      {
         return false;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public Type name__Type
   {
      get
      {
         return Type.GetType("System.String");
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public String name
   {
      get
      {
         _DB4Rec_ChkNullGets();
         // Reads at most the 25-byte slot given by entry 15's nLth. The string ends at a zero byte
         // or the end of the slot, as GetASCIIZString's arguments allow.
         return DB4.GetASCIIZString(_DB4Rec_Flds[15].nOffset, _DB4Rec_Flds[15].nLth, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
         _DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
         // Writes into the same 25-byte slot. The slot length comes from the table entry, not from
         // the value, so the value's own length does not move the following field.
         DB4.PutASCIIZString(_DB4Rec_Flds[15].nOffset, _DB4Rec_Flds[15].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
      }
   }

   /// <summary>
   /// name2 metadata: 25 bytes at offset 81, directly after name (56 + 25).
   /// </summary>
   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int name2__Length
   {
      get
      {
         return 25;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int name2__Reps
   {
      get
      {
         return 1;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int name2__RecordOffset
   {
      get
      {
         return 81;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public bool name2__IsConstant
   {
      get
      {
         return false;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public Type name2__Type
   {
      get
      {
         return Type.GetType("System.String");
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public String name2
   {
      get
      {
         _DB4Rec_ChkNullGets();
         // Same ASCIIZ read as name, but at entry 16's offset 81 and length 25.
         return DB4.GetASCIIZString(_DB4Rec_Flds[16].nOffset, _DB4Rec_Flds[16].nLth, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
         _DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
         DB4.PutASCIIZString(_DB4Rec_Flds[16].nOffset, _DB4Rec_Flds[16].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
      }
   }

   /// <summary>
   /// deletedFlag metadata: 1 byte at offset 106, Byte.
   /// </summary>
   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int deletedFlag__Length
   {
      get
      {
         return 1;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int deletedFlag__Reps
   {
      get
      {
         return 1;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public int deletedFlag__RecordOffset
   {
      get
      {
         return 106;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public bool deletedFlag__IsConstant
   {
      get
      {
         return false;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public Type deletedFlag__Type
   {
      get
      {
         return Type.GetType("System.Byte");
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
   [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
   public Byte deletedFlag
   {
      get
      {
         _DB4Rec_ChkNullGets();
         // Single-byte read at offset 106. The value is returned as stored, with no mapping to
         // bool.
         return DB4.GetByte(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
         _DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);
         DB4.PutByte(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
   }

/// <summary>
/// Assigns zero to the dummy member of each of the 18 DB4RF fields. No record bytes or table
/// entries are touched.
/// </summary>
private void _DB4Rec_DummyToPreventUnreferencedSymbols()
{
   _locID.dummy = 0;
   _extraID1.dummy = 0;
   _recType.dummy = 0;
   _profileID.dummy = 0;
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
   _deletedFlag.dummy = 0;
}

   [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
   public void SetByteArray(byte[] aRec, Int16 nRecLth)
   {
      // Stores the caller's length before DB4.SetByteArray runs, because the helper takes it by
      // ref and the stored value is what it sees and may change.
      _DB4Rec_nRecLth = nRecLth;
      DB4.SetByteArray(aRec,ref _DB4Rec_nRecLth,ref _DB4Rec_ms,
      ref _DB4Rec_br,ref _DB4Rec_bw,ref _DB4Rec_nVerN,_DB4Rec_nCurrVer,
      ref _DB4Rec_baDataRecord,this,_DB4Rec_Flds);
   }

    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public void SetByteArrayNxt(byte[] aRec, Int16 nRecLth)
    {
      _DB4Rec_nRecLth = nRecLth;
      // Same as SetByteArray but also passes the _prealloc stream, reader and writer. These are
      // null until the WorkBuffer getter has been read once.
      DB4.SetByteArray(aRec,ref _DB4Rec_nRecLth,ref _DB4Rec_ms,
      ref _DB4Rec_br,ref _DB4Rec_bw,ref _DB4Rec_nVerN,_DB4Rec_nCurrVer,
      ref _DB4Rec_baDataRecord,this,_DB4Rec_Flds,_DB4Rec_ms_prealloc,_DB4Rec_br_prealloc,_DB4Rec_bw_prealloc);
   }

    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public Int16 RecVer
    {
      get
      {
      // 0 on a new instance, set by SetByteArray through a ref argument, and copied by Clone.
      return _DB4Rec_nVerN;
      }
   }

    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public Int16 RecDefVer
    {
      get
      {
      return 1;
      }
    }

    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public Int16 KeyLth
    {
      get
      {
      // Key length: the sum worked out at _DB4Rec_nKeyLth, ending where userID starts at offset
      // 44.
      return 44;
      }
    }

    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public bool Legacy
    {
      get
      {
      return true;
      }
    }

    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public byte[] WorkBuffer
    {
      get
      {
          if (_DB4Rec_baWorkBuffer == null)
          {
              // Allocated once. Its size is DB4.RecordLth of the field table plus the 50
              // ExtraBytes; later reads return the same array and the same wrapping stream, reader
              // and writer.
              _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds)+ExtraBytes];
              _DB4Rec_ms_prealloc = new System.IO.MemoryStream(_DB4Rec_baWorkBuffer);
              _DB4Rec_br_prealloc = new System.IO.BinaryReader(_DB4Rec_ms_prealloc);
              _DB4Rec_bw_prealloc = new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);
          }
          return _DB4Rec_baWorkBuffer;
      }
   }

    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public byte[] GetByteArray(out Int16 nRecLth)
    {
      // nRecLth is the stored length from the last load or SetEmpty, not the length of the
      // returned array.
      nRecLth = _DB4Rec_nRecLth;
      return DB4.GetByteArray(this,_DB4Rec_nCurrVer,_DB4Rec_nKeyLth);
   }

    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public void InitConstants()
    {
      DB4.InitConstants(this);
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public byte[] RetrieveKey()
    {
      // Extracts the key from the current record buffer using the 44-byte key length. Fields past
      // offset 44 cannot affect the result.
      return DB4.RetrieveKey(_DB4Rec_baDataRecord,_DB4Rec_nKeyLth,this);
    }

    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public void SetEmpty()
    {
      // Replaces the buffer and stream objects with fresh ones from DB4.SetEmpty and updates the
      // stored length by ref. Any previously loaded or set values are discarded.
      _DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds,ref _DB4Rec_ms,
      ref _DB4Rec_br,ref _DB4Rec_bw,ref _DB4Rec_nRecLth);
    }

    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public void Initialize()
    {
      // Like SetEmpty, but also passes this instance so DB4.Initialize has the record object as
      // well as the field table.
      _DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds,
      ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,
      this,ref _DB4Rec_nRecLth);
    }

    /// <summary>
    /// No bit fields exist (_DB4Rec_nBitFlds is 0), so there is no bit-field state to set or reset
    /// for any index.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public void InitBitFldState(Int16 nIndex)
    {
    }

   [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public void ResetBitFldState(Int16 nIndex)
    {
   }

    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
   public void InitKey()
    {
      // DB4.InitKey is handed _DB4Rec_ms directly, so an empty record is created first whenever
      // none exists yet.
      if (_DB4Rec_ms == null)
      {
         SetEmpty();
      }
      // Initialises the first 11 table entries, the key fields, in the existing buffer. The
      // non-key fields are left as they are.
      DB4.InitKey(_DB4Rec_Flds,_DB4Rec_nKeyFlds,_DB4Rec_ms,_DB4Rec_br,_DB4Rec_bw,this);
    }

    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public void InitUnusedBitFlds()
    {
    }

   [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public LANNOLOR.DB4CLR.DB4Fld[] RecordFieldArray
    {
      get
      {
      // Returns the static array itself. It is shared by every sProfile, so changing an entry
      // changes the layout for all instances.
      return _DB4Rec_Flds;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public Int16 ExtraBytes
    {
      get
      {
      // Added to the record length when the WorkBuffer is sized.
      return 50;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public Int16 RecordLth
    {
      get
      {
      // Returned as a literal, equal to _DB4Rec_nDefRecLth. It is independent of the stored length
      // held in _DB4Rec_nRecLth.
      return 107;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public string RecordType
    {
      get
      {
      return _DB4Rec_strRecType;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
   public MemoryStream MemStream
   {
      get
      {
      // MemStream, BReader and BWriter are null until a buffer is set, loaded or created by a
      // setter.
      return _DB4Rec_ms;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
   public BinaryReader BReader
   {
      get
      {
      return _DB4Rec_br;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
   public BinaryWriter BWriter
   {
      get
      {
      return _DB4Rec_bw;
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public byte[] ByteArray
    {
      get
      {
      // Returns the internal buffer itself, not a copy, so a caller holding it sees later changes
      // made through the setters.
      return _DB4Rec_baDataRecord;
      }
    }

    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public Int16 CountKeyFields
    {
        get
        {
            // Same 11 as _DB4Rec_nKeyFlds, returned as a literal.
            return 11;
        }
    }

   [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public object[] ItemArray
    {
      get
      {
      // Builds the array by calling every getter, in the order of the _Index constants. It
      // therefore throws DB4Exception when no buffer exists, even though the five constant entries
      // would succeed.
      return new object[]{
         locID,
         extraID1,
         recType,
         profileID,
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
         deletedFlag};
      }
      set
      {
         // Only the nine non-constant indexes are written; indexes 0, 1, 2, 4 and 6 to 10 are
         // ignored. The array needs at least 18 elements, and each element must already have its
         // exact boxed type, for example Int16 at 13 and 14, or the cast throws. A failure
         // part-way leaves the earlier fields written. The first setter to run creates an empty
         // record if none exists.
         profileID = (Int32)value[3];
         dateTime = (Int64)value[5];
         userID = (Int32)value[11];
         dispOrder = (Int32)value[12];
         version = (Int16)value[13];
         devicID = (Int16)value[14];
         name = (String)value[15];
         name2 = (String)value[16];
         deletedFlag = (Byte)value[17];
      }
   }

   [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public object Clone()
    {
      // The clone starts with no buffer and no WorkBuffer. Only the version, length and, when
      // present, a copy of the record bytes are carried over.
      sProfile oClone = new sProfile();
      oClone._DB4Rec_nVerN = _DB4Rec_nVerN;
      oClone._DB4Rec_nRecLth = _DB4Rec_nRecLth;
      if (_DB4Rec_baDataRecord != null)
      {
        // Copies the array so the clone and the original each get their own stream over separate
        // bytes, and writes to one do not show up in the other. If the original has no buffer, the
        // clone's getters throw just as the original's do.
        oClone._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
    oClone._DB4Rec_ms = new MemoryStream(oClone._DB4Rec_baDataRecord);
    oClone._DB4Rec_br = new BinaryReader(oClone._DB4Rec_ms);
    oClone._DB4Rec_bw = new BinaryWriter(oClone._DB4Rec_ms);
      }
      return oClone;
    }

   internal void _DB4Rec_ChkNullGets()
   {
      if (_DB4Rec_ms == null)
      {
       // The message text comes from DB4.LookUpExpString with the key "GetNullRec".
       throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
      }
   }

    internal void _DB4Rec_ChkEmpty(Int16 nDeleted)
    {
      // nDeleted comes from the field table entry's nDeletedVerN. Any non-zero value refuses the
      // write with a message looked up as "SetDelFld".
      if (nDeleted != 0)
      {
       throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
      }
      if (_DB4Rec_ms == null)
      {
       // Runs only after the deleted check has passed, so a refused write never creates an empty
       // record. An accepted first write replaces nothing, because no buffer existed.
       SetEmpty();
      }
   }
}
}
