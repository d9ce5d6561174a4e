/*
 * Maps one fixed-layout binary summary-descriptor record onto typed properties, with the DB4
 * library holding the bytes in a MemoryStream that has a BinaryReader and BinaryWriter over it. A
 * static field table gives each of the 18 fields an offset and a length, and the persist
 * attributes and per-field metadata properties mirror that table: twelve key fields fill bytes
 * 0–43, four non-key ints fill 44–59, and two strings fill 60–734. Callers load bytes with
 * SetByteArray or SetByteArrayNxt, or create a record with SetEmpty or Initialize, before reading
 * any non-constant property. Setters create an empty record on demand, and constant key fields are
 * answered from the table rather than from the buffer.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs{
  // encaspulates database EZDescriptor.DAT
  [DB4Record(Legacy = true)]
  public class sEzSmryDescriptor : IDB4Record, ICloneable {

    #region "Pass-through Code :: EzDescRecord"
    /// <summary>
    /// Tells whether a raw record belongs to this type by testing only byte 7 against 93, the
    /// constant declared for recType. Byte 7 is the second byte of the two-byte recType field at
    /// offset 6, and byte 6 is not examined. A null array, or one shorter than eight bytes, makes
    /// the indexing throw instead of returning false.
    /// </summary>
    public bool IsCorrectType(byte[] aRec) {
      if (aRec[7]==93) {
        return true;
      }
      return false;
    }
    /// <summary>
    /// No cached state needs rebuilding after a read, because every property reads or writes the
    /// byte buffer at the moment it is used.
    /// </summary>
    public void PostRead() {
    }
    #endregion

    #region Constructors

    #endregion
    #region Field Declarations
    #region Fields of Information Management: Key
    //=EZ_SUMMARY_DESCRIPTOR; system information that IS format dependent
    [DB4RecFld(DB4RecFldType.INT, ConstValue = 0, KeyFieldNumber = 1)]
    private DB4RF _locID;
    //=<station ID>;
    [DB4RecFld(DB4RecFldType.SHORT_INT, ConstValue = 0, KeyFieldNumber = 2)]
    private DB4RF _extraID1;
    //= <extraID1> will always = 0.
    [DB4RecFld(DB4RecFldType.SHORT_INT, ConstValue = 93, KeyFieldNumber = 3)]
    private DB4RF _recType;
    //=EzConstants.DB_RECTYPE_SMRY; record type, this IS also a format dependant.
    [DB4RecFld(DB4RecFldType.INT, KeyFieldNumber = 4)]
    private DB4RF _descriptorType;
    //= 1 or 2; 1 means MIKE11 module name, tells where
    [DB4RecFld(DB4RecFldType.INT, KeyFieldNumber = 5)]
    private DB4RF _descriptorID;
    //= number corresponding to the parameter value in the summary: 
    //= station ID (mod = 1), parameter (mod =2)
    [DB4RecFld(DB4RecFldType.INT, ConstValue = 0, KeyFieldNumber = 6)]
    private DB4RF _extraID2;
    //= <extraID2> is summary record index.
    [DB4RecFld(DB4RecFldType.INT, ConstValue = 0, KeyFieldNumber = 7)]
    private DB4RF _extraID3;
    //= <extraID3> is condensed record index for the condensed database.
    [DB4RecFld(DB4RecFldType.INT, ConstValue = 0, KeyFieldNumber = 8)]
    private DB4RF _extraID4;
    /// <summary>
    /// extraID4 through extraID8 are constant-zero key fields of four bytes each, at offsets 24,
    /// 28, 32, 36 and 40; together with the fields before them they make up the 44-byte key.
    /// </summary>
    [DB4RecFld(DB4RecFldType.INT, ConstValue = 0, KeyFieldNumber = 9)]
    private DB4RF _extraID5;
    /// <summary>
    /// Like the other constant key fields, extraID6 has no setter; its value is only read back from
    /// its declared constant.
    /// </summary>
    [DB4RecFld(DB4RecFldType.INT, ConstValue = 0, KeyFieldNumber = 10)]
    private DB4RF _extraID6;
    [DB4RecFld(DB4RecFldType.INT, ConstValue = 0, KeyFieldNumber = 11)]
    private DB4RF _extraID7;
    [DB4RecFld(DB4RecFldType.INT, ConstValue = 0, KeyFieldNumber = 12)]
    private DB4RF _extraID8;
    #endregion

    #region Fields of Information Management: Other Data
    //=<user ID>;
    [DB4RecFld(DB4RecFldType.NON_KEY_INT)]
    private DB4RF _userID;
    //=<display order>; Used to display your station ID's in correct order in EZScript.
    [DB4RecFld(DB4RecFldType.NON_KEY_INT)]
    private DB4RF _dispOrder;
    /// <summary>
    /// dataValueDecimals sits at offset 52. Like userID and dispOrder, it is read and written
    /// through the plain DB4.GetInt/PutInt calls instead of the BE variants used by the key ints.
    /// </summary>
    [DB4RecFld(DB4RecFldType.NON_KEY_INT)]
    private DB4RF _dataValueDecimals;
    /// <summary>
    /// dataValueType is the last non-key int, in bytes 56 to 59, directly before the name string at
    /// offset 60.
    /// </summary>
    [DB4RecFld(DB4RecFldType.NON_KEY_INT)]
    private DB4RF _dataValueType;
    #endregion

    #region Fields of Strings
    //=<discriptive name>;
    [DB4RecFld(DB4RecFldType.STR, Length = 75)]
    private DB4RF _name;
    /// <summary>
    /// tooltip takes 600 bytes from offset 135 (60 + 75 for name), so it ends at byte 735, the
    /// default record length.
    /// </summary>
    [DB4RecFld(DB4RecFldType.STR, Length = 600)]
    private DB4RF _tooltip;
    #endregion
    #endregion

    #region Db4 Tool generated Code

    #region Db4 Tool generated Constant Declarations
    /// <summary>
    /// Current definition version. It is passed to DB4.SetByteArray and DB4.GetByteArray and
    /// reported by RecDefVer; RecVer instead reports _DB4Rec_nVerN, which DB4.SetByteArray receives
    /// by reference.
    /// </summary>
    private const short _DB4Rec_nCurrVer = 1;
    /// <summary>
    /// Key length 44 is the sum of the twelve key field sizes: 4 (locID) + 2 + 2 (extraID1,
    /// recType) + 4 + 4 (descriptorType, descriptorID) + 7 × 4 (extraID2–extraID8) = 44. This
    /// matches userID's offset of 44.
    /// </summary>
    private const short _DB4Rec_nKeyLth = 44;
    /// <summary>
    /// Twelve key fields, at indices 0 to 11 of _DB4Rec_Flds; this count is passed to DB4.InitKey
    /// along with the field table.
    /// </summary>
    private const short _DB4Rec_nKeyFlds = 12;
    /// <summary>
    /// Total field count. It must equal the length of _DB4Rec_Flds, the number of persist-field
    /// attributes and the length of ItemArray, all 18.
    /// </summary>
    private const short _DB4Rec_nFlds = 18;
    private const short _DB4Rec_nBitFlds = 0;
    /// <summary>
    /// Added to DB4.RecordLth of the field table when WorkBuffer sizes its buffer, and exposed
    /// through ExtraBytes.
    /// </summary>
    private const short _DB4Rec_nExtraBytes = 50;
    /// <summary>
    /// 735 is where the last field ends: tooltip's offset of 135 plus its 600 bytes.
    /// </summary>
    private const short _DB4Rec_nDefRecLth = 735;
    private const string _DB4Rec_strRecType = "sEzSmryDescriptor";
    /// <summary>
    /// The Legacy property returns a literal true rather than this constant, so the two must be
    /// changed together.
    /// </summary>
    private const bool _DB4Rec_bLegacy = true;
    #endregion

    #region Db4 Tool generated Record Field Declarations
    /// <summary>
    /// Stream over the current data record. Null means no record has been loaded or created yet,
    /// which is what _DB4Rec_ChkNullGets, _DB4Rec_ChkEmpty and InitKey test. The stream, reader and
    /// writer are all passed by reference into DB4.SetByteArray, DB4.SetEmpty and DB4.Initialize.
    /// </summary>
    private MemoryStream _DB4Rec_ms;
    private BinaryReader _DB4Rec_br;
    private BinaryWriter _DB4Rec_bw;
    /// <summary>
    /// Version of the loaded record, passed by reference into DB4.SetByteArray and copied by Clone.
    /// </summary>
    private short _DB4Rec_nVerN;
    /// <summary>
    /// Record length supplied by the caller of SetByteArray or SetByteArrayNxt and then passed by
    /// reference to DB4. GetByteArray hands it back through its out parameter.
    /// </summary>
    private short _DB4Rec_nRecLth;

    /// <summary>
    /// Byte array behind the record. RetrieveKey reads the key from it, and Clone deep-copies it.
    /// </summary>
    byte[] _DB4Rec_baDataRecord;
    #endregion

    #region Db4 Tool generated Constructors

    #endregion

    #region Db4 Tool generated Methods
    #endregion

    #region Db4 Tool generated Properties
    #region Db4 helper Properties
    /// <summary>
    /// Constant key fields have no setter and no null check. The getter unboxes oConstData from the
    /// static field table, so it works before any record is loaded and always reports the declared
    /// constant rather than whatever the loaded bytes hold.
    /// </summary>
    [DB4RecordToolGendProp]
    [DB4RecordField]
    public int locID {
      // The cast must match the boxed type in the table entry. locID's entry holds an int 0, so a
      // different cast here would throw InvalidCastException.
      get { return (int)_DB4Rec_Flds[_DB4Rec_locID_Index].oConstData; }
    }
    [DB4RecordToolGendProp]
    public int locID__Length {
      // Metadata properties return literals and do not consult _DB4Rec_Flds. When a field's size
      // or offset changes, these values, the table entry and the persist attribute must all be
      // edited together.
      get { return 4; }
    }
    [DB4RecordToolGendProp]
    public int locID__Reps {
      // Every field in this record reports 1 here.
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int locID__RecordOffset {
      get { return 0; }
    }
    [DB4RecordToolGendProp]
    public bool locID__IsConstant {
      get { return true; }
    }
    [DB4RecordToolGendProp]
    public Type locID__Type{
      // Type.GetType with a full framework type name resolves to typeof(int) here, and to Int16 or
      // String for the other fields.
      get { return Type.GetType("System.Int32"); }
    }
    [DB4RecordToolGendProp]
    [DB4RecordField]
    public short extraID1 {
      // extraID1 is stored as a boxed short ((short)0 in the table), so unboxing it as short
      // matches; unboxing it as int would throw.
      get { return (short)_DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData; }
    }
    [DB4RecordToolGendProp]
    public int extraID1__Length {
      get { return 2; }
    }
    [DB4RecordToolGendProp]
    public int extraID1__Reps {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int extraID1__RecordOffset {
      // Offset 4 follows locID's four bytes.
      get { return 4; }
    }
    [DB4RecordToolGendProp]
    public bool extraID1__IsConstant {
      get { return true; }
    }
    [DB4RecordToolGendProp]
    public Type extraID1__Type{
      get { return Type.GetType("System.Int16"); }
    }
    [DB4RecordToolGendProp]
    [DB4RecordField]
    public short recType {
      // Returns the declared 93 from the table; IsCorrectType is what checks the raw byte in
      // incoming data.
      get { return (short)_DB4Rec_Flds[_DB4Rec_recType_Index].oConstData; }
    }
    [DB4RecordToolGendProp]
    public int recType__Length {
      get { return 2; }
    }
    [DB4RecordToolGendProp]
    public int recType__Reps {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int recType__RecordOffset {
      // recType occupies bytes 6 and 7, which is why IsCorrectType looks at aRec[7].
      get { return 6; }
    }
    [DB4RecordToolGendProp]
    public bool recType__IsConstant {
      get { return true; }
    }
    [DB4RecordToolGendProp]
    public Type recType__Type{
      get { return Type.GetType("System.Int16"); }
    }
    [DB4RecordToolGendProp]
    [DB4RecordField]
    public int descriptorType {
      // Non-constant getters first throw a DB4Exception if no record stream exists. They then read
      // a four-byte int at the offset from the table, using the BE accessor shared by the key
      // ints.
      get { _DB4Rec_ChkNullGets(); return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_descriptorType_Index].nOffset,_DB4Rec_ms,_DB4Rec_br); }
      // Setters go through _DB4Rec_ChkEmpty, which rejects a field with a non-zero deleted-version
      // number and creates an empty record when none exists. As a result, setting a value on a
      // fresh instance works while reading one throws.
      set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_descriptorType_Index].nDeletedVerN); DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_descriptorType_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw, value); }
    }
    [DB4RecordToolGendProp]
    public int descriptorType__Length {
      get { return 4; }
    }
    [DB4RecordToolGendProp]
    public int descriptorType__Reps {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int descriptorType__RecordOffset {
      // Offset 8, right after the two-byte recType at 6.
      get { return 8; }
    }
    [DB4RecordToolGendProp]
    public bool descriptorType__IsConstant {
      get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type descriptorType__Type{
      get { return Type.GetType("System.Int32"); }
    }
    [DB4RecordToolGendProp]
    [DB4RecordField]
    public int descriptorID {
      // descriptorID is the last writable key field and lies within bytes 0–43, the span covered
      // by the key length passed to RetrieveKey.
      get { _DB4Rec_ChkNullGets(); return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_descriptorID_Index].nOffset,_DB4Rec_ms,_DB4Rec_br); }
      set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_descriptorID_Index].nDeletedVerN); DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_descriptorID_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw, value); }
    }
    [DB4RecordToolGendProp]
    public int descriptorID__Length {
      get { return 4; }
    }
    [DB4RecordToolGendProp]
    public int descriptorID__Reps {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int descriptorID__RecordOffset {
      get { return 12; }
    }
    [DB4RecordToolGendProp]
    public bool descriptorID__IsConstant {
      get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type descriptorID__Type{
      get { return Type.GetType("System.Int32"); }
    }
    [DB4RecordToolGendProp]
    [DB4RecordField]
    public int extraID2 {
      // extraID2 through extraID8 all return the int 0 from their table entries, whatever the
      // loaded record contains.
      get { return (int)_DB4Rec_Flds[_DB4Rec_extraID2_Index].oConstData; }
    }
    [DB4RecordToolGendProp]
    public int extraID2__Length {
      get { return 4; }
    }
    [DB4RecordToolGendProp]
    public int extraID2__Reps {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int extraID2__RecordOffset {
      get { return 16; }
    }
    [DB4RecordToolGendProp]
    public bool extraID2__IsConstant {
      get { return true; }
    }
    [DB4RecordToolGendProp]
    public Type extraID2__Type{
      get { return Type.GetType("System.Int32"); }
    }
    [DB4RecordToolGendProp]
    [DB4RecordField]
    public int extraID3 {
      get { return (int)_DB4Rec_Flds[_DB4Rec_extraID3_Index].oConstData; }
    }
    [DB4RecordToolGendProp]
    public int extraID3__Length {
      get { return 4; }
    }
    [DB4RecordToolGendProp]
    public int extraID3__Reps {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int extraID3__RecordOffset {
      get { return 20; }
    }
    [DB4RecordToolGendProp]
    public bool extraID3__IsConstant {
      get { return true; }
    }
    [DB4RecordToolGendProp]
    public Type extraID3__Type{
      get { return Type.GetType("System.Int32"); }
    }
    [DB4RecordToolGendProp]
    [DB4RecordField]
    public int extraID4 {
      get { return (int)_DB4Rec_Flds[_DB4Rec_extraID4_Index].oConstData; }
    }
    [DB4RecordToolGendProp]
    public int extraID4__Length {
      get { return 4; }
    }
    [DB4RecordToolGendProp]
    public int extraID4__Reps {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int extraID4__RecordOffset {
      get { return 24; }
    }
    [DB4RecordToolGendProp]
    public bool extraID4__IsConstant {
      get { return true; }
    }
    [DB4RecordToolGendProp]
    public Type extraID4__Type{
      get { return Type.GetType("System.Int32"); }
    }
    [DB4RecordToolGendProp]
    [DB4RecordField]
    public int extraID5 {
      get { return (int)_DB4Rec_Flds[_DB4Rec_extraID5_Index].oConstData; }
    }
    [DB4RecordToolGendProp]
    public int extraID5__Length {
      get { return 4; }
    }
    [DB4RecordToolGendProp]
    public int extraID5__Reps {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int extraID5__RecordOffset {
      get { return 28; }
    }
    [DB4RecordToolGendProp]
    public bool extraID5__IsConstant {
      get { return true; }
    }
    [DB4RecordToolGendProp]
    public Type extraID5__Type{
      get { return Type.GetType("System.Int32"); }
    }
    [DB4RecordToolGendProp]
    [DB4RecordField]
    public int extraID6 {
      get { return (int)_DB4Rec_Flds[_DB4Rec_extraID6_Index].oConstData; }
    }
    [DB4RecordToolGendProp]
    public int extraID6__Length {
      get { return 4; }
    }
    [DB4RecordToolGendProp]
    public int extraID6__Reps {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int extraID6__RecordOffset {
      get { return 32; }
    }
    [DB4RecordToolGendProp]
    public bool extraID6__IsConstant {
      get { return true; }
    }
    [DB4RecordToolGendProp]
    public Type extraID6__Type{
      get { return Type.GetType("System.Int32"); }
    }
    [DB4RecordToolGendProp]
    [DB4RecordField]
    public int extraID7 {
      get { return (int)_DB4Rec_Flds[_DB4Rec_extraID7_Index].oConstData; }
    }
    [DB4RecordToolGendProp]
    public int extraID7__Length {
      get { return 4; }
    }
    [DB4RecordToolGendProp]
    public int extraID7__Reps {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int extraID7__RecordOffset {
      get { return 36; }
    }
    [DB4RecordToolGendProp]
    public bool extraID7__IsConstant {
      get { return true; }
    }
    [DB4RecordToolGendProp]
    public Type extraID7__Type{
      get { return Type.GetType("System.Int32"); }
    }
    [DB4RecordToolGendProp]
    [DB4RecordField]
    public int extraID8 {
      get { return (int)_DB4Rec_Flds[_DB4Rec_extraID8_Index].oConstData; }
    }
    [DB4RecordToolGendProp]
    public int extraID8__Length {
      get { return 4; }
    }
    [DB4RecordToolGendProp]
    public int extraID8__Reps {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int extraID8__RecordOffset {
      // Offset 40 plus four bytes ends at 44, the key length.
      get { return 40; }
    }
    [DB4RecordToolGendProp]
    public bool extraID8__IsConstant {
      get { return true; }
    }
    [DB4RecordToolGendProp]
    public Type extraID8__Type{
      get { return Type.GetType("System.Int32"); }
    }
    [DB4RecordToolGendProp]
    [DB4RecordField]
    public int userID {
      // Non-key ints use DB4.GetInt and DB4.PutInt rather than the BE variants, so moving a field
      // into or out of the key means switching the accessor as well.
      get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset,_DB4Rec_ms,_DB4Rec_br); }
      set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_userID_Index].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw, value); }
    }
    [DB4RecordToolGendProp]
    public int userID__Length {
      get { return 4; }
    }
    [DB4RecordToolGendProp]
    public int userID__Reps {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int userID__RecordOffset {
      // Offset 44 is the first byte after the key.
      get { return 44; }
    }
    [DB4RecordToolGendProp]
    public bool userID__IsConstant {
      get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type userID__Type{
      get { return Type.GetType("System.Int32"); }
    }
    [DB4RecordToolGendProp]
    [DB4RecordField]
    public int dispOrder {
      // Same pattern as userID, at offset 48; reading throws if no record has been loaded or
      // created.
      get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nOffset,_DB4Rec_ms,_DB4Rec_br); }
      set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw, value); }
    }
    [DB4RecordToolGendProp]
    public int dispOrder__Length {
      get { return 4; }
    }
    [DB4RecordToolGendProp]
    public int dispOrder__Reps {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int dispOrder__RecordOffset {
      get { return 48; }
    }
    [DB4RecordToolGendProp]
    public bool dispOrder__IsConstant {
      get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type dispOrder__Type{
      get { return Type.GetType("System.Int32"); }
    }
    [DB4RecordToolGendProp]
    [DB4RecordField]
    public int dataValueDecimals {
      get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_dataValueDecimals_Index].nOffset,_DB4Rec_ms,_DB4Rec_br); }
      set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dataValueDecimals_Index].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[_DB4Rec_dataValueDecimals_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw, value); }
    }
    [DB4RecordToolGendProp]
    public int dataValueDecimals__Length {
      get { return 4; }
    }
    [DB4RecordToolGendProp]
    public int dataValueDecimals__Reps {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int dataValueDecimals__RecordOffset {
      get { return 52; }
    }
    [DB4RecordToolGendProp]
    public bool dataValueDecimals__IsConstant {
      get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type dataValueDecimals__Type{
      get { return Type.GetType("System.Int32"); }
    }
    [DB4RecordToolGendProp]
    [DB4RecordField]
    public int dataValueType {
      // Last four-byte field; the strings begin right after it at 60.
      get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_dataValueType_Index].nOffset,_DB4Rec_ms,_DB4Rec_br); }
      set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dataValueType_Index].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[_DB4Rec_dataValueType_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw, value); }
    }
    [DB4RecordToolGendProp]
    public int dataValueType__Length {
      get { return 4; }
    }
    [DB4RecordToolGendProp]
    public int dataValueType__Reps {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int dataValueType__RecordOffset {
      get { return 56; }
    }
    [DB4RecordToolGendProp]
    public bool dataValueType__IsConstant {
      get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type dataValueType__Type{
      get { return Type.GetType("System.Int32"); }
    }
    [DB4RecordToolGendProp]
    [DB4RecordField]
    public string name {
      // Strings take both their offset and their length (75) from the field table, not from
      // name__Length, so the table entry governs how many bytes are read or written.
      get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_name_Index].nOffset,_DB4Rec_Flds[_DB4Rec_name_Index].nLth,_DB4Rec_ms,_DB4Rec_br); }
      // Writes through DB4.PutASCIIZString into the 75-byte slot, after the same empty-record and
      // deleted-field checks that the int setters run.
      set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_name_Index].nDeletedVerN); DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_name_Index].nOffset,_DB4Rec_Flds[_DB4Rec_name_Index].nLth,_DB4Rec_ms,_DB4Rec_bw, value); }
    }
    [DB4RecordToolGendProp]
    public int name__Length {
      get { return 75; }
    }
    [DB4RecordToolGendProp]
    public int name__Reps {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int name__RecordOffset {
      // 60 = 56 + 4, the end of dataValueType.
      get { return 60; }
    }
    [DB4RecordToolGendProp]
    public bool name__IsConstant {
      get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type name__Type{
      get { return Type.GetType("System.String"); }
    }
    [DB4RecordToolGendProp]
    [DB4RecordField]
    public string tooltip {
      // Uses the same string accessors as name, with a 600-byte slot taken from table entry 17.
      get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_tooltip_Index].nOffset,_DB4Rec_Flds[_DB4Rec_tooltip_Index].nLth,_DB4Rec_ms,_DB4Rec_br); }
      set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_tooltip_Index].nDeletedVerN); DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_tooltip_Index].nOffset,_DB4Rec_Flds[_DB4Rec_tooltip_Index].nLth,_DB4Rec_ms,_DB4Rec_bw, value); }
    }
    [DB4RecordToolGendProp]
    public int tooltip__Length {
      get { return 600; }
    }
    [DB4RecordToolGendProp]
    public int tooltip__Reps {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int tooltip__RecordOffset {
      // 135 = 60 + 75, the end of name.
      get { return 135; }
    }
    [DB4RecordToolGendProp]
    public bool tooltip__IsConstant {
      get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type tooltip__Type{
      get { return Type.GetType("System.String"); }
    }
    #endregion
    #endregion

    #region Db4 Tool generated Record Fields Array
    /// <summary>
    /// Assigns to each of the 18 DB4RF fields so every attribute-carrying field is referenced from
    /// code. The layout itself comes from _DB4Rec_Flds, not from these fields.
    /// </summary>
    private void _DB4Rec_DummyToPreventUnreferencedSymbols(){
      _locID.dummy = 0;
      _extraID1.dummy = 0;
      _recType.dummy = 0;
      _descriptorType.dummy = 0;
      _descriptorID.dummy = 0;
      _extraID2.dummy = 0;
      _extraID3.dummy = 0;
      _extraID4.dummy = 0;
      _extraID5.dummy = 0;
      _extraID6.dummy = 0;
      _extraID7.dummy = 0;
      _extraID8.dummy = 0;
      _userID.dummy = 0;
      _dispOrder.dummy = 0;
      _dataValueDecimals.dummy = 0;
      _dataValueType.dummy = 0;
      _name.dummy = 0;
      _tooltip.dummy = 0;
    }
    /// <summary>
    /// Each index constant is a position both in _DB4Rec_Flds and in ItemArray. They must stay 0 to
    /// 17, in the same order as the table entries.
    /// </summary>
    private const short _DB4Rec_locID_Index = 0;
    private const short _DB4Rec_extraID1_Index = 1;
    private const short _DB4Rec_recType_Index = 2;
    private const short _DB4Rec_descriptorType_Index = 3;
    private const short _DB4Rec_descriptorID_Index = 4;
    private const short _DB4Rec_extraID2_Index = 5;
    private const short _DB4Rec_extraID3_Index = 6;
    private const short _DB4Rec_extraID4_Index = 7;
    private const short _DB4Rec_extraID5_Index = 8;
    private const short _DB4Rec_extraID6_Index = 9;
    private const short _DB4Rec_extraID7_Index = 10;
    private const short _DB4Rec_extraID8_Index = 11;
    private const short _DB4Rec_userID_Index = 12;
    private const short _DB4Rec_dispOrder_Index = 13;
    private const short _DB4Rec_dataValueDecimals_Index = 14;
    private const short _DB4Rec_dataValueType_Index = 15;
    private const short _DB4Rec_name_Index = 16;
    private const short _DB4Rec_tooltip_Index = 17;

    /// <summary>
    /// The persist attributes repeat the table in attribute form: offset, length, initializer name,
    /// field type, constant or null placeholder, names, and key field number (1–12 for key fields,
    /// 0 for non-key). Their offsets and lengths must agree with the DB4Fld entries below.
    /// </summary>
    [DB4RecordPersistRecInfo(_DB4Rec_nKeyLth, _DB4Rec_nCurrVer, _DB4Rec_nKeyFlds, _DB4Rec_nExtraBytes, _DB4Rec_strRecType, _DB4Rec_nFlds, true)]
    [DB4RecordPersistFldInfo(0, 4, 0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.INT,  0,"locID","locID","System.Int32","locID",false, 1, false, false, 0, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(4, 2, 0,"LANNOLOR.DB4CLR.DB4.InitConstInt16BE",DB4RecFldType.SHORT_INT,  0,"extraID1","extraID1","System.Int16","extraID1",false, 2, false, false, 1, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(6, 2, 0,"LANNOLOR.DB4CLR.DB4.InitConstInt16BE",DB4RecFldType.SHORT_INT, 93,"recType","recType","System.Int16","recType",false, 3, false, false, 2, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(8, 4, 0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT,typeof(DB4RecordNullPlaceHolder),"descriptorType","descriptorType","System.Int32","descriptorType",false, 4, false, false, 3, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(12, 4, 0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT,typeof(DB4RecordNullPlaceHolder),"descriptorID","descriptorID","System.Int32","descriptorID",false, 5, false, false, 4, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(16, 4, 0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.INT,  0,"extraID2","extraID2","System.Int32","extraID2",false, 6, false, false, 5, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(20, 4, 0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.INT,  0,"extraID3","extraID3","System.Int32","extraID3",false, 7, false, false, 6, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(24, 4, 0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.INT,  0,"extraID4","extraID4","System.Int32","extraID4",false, 8, false, false, 7, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(28, 4, 0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.INT,  0,"extraID5","extraID5","System.Int32","extraID5",false, 9, false, false, 8, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(32, 4, 0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.INT,  0,"extraID6","extraID6","System.Int32","extraID6",false, 10, false, false, 9, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(36, 4, 0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.INT,  0,"extraID7","extraID7","System.Int32","extraID7",false, 11, false, false, 10, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(40, 4, 0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.INT,  0,"extraID8","extraID8","System.Int32","extraID8",false, 12, false, false, 11, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(44, 4, 0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.NON_KEY_INT,typeof(DB4RecordNullPlaceHolder),"userID","userID","System.Int32","userID",false, 0, false, false, 12, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(48, 4, 0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.NON_KEY_INT,typeof(DB4RecordNullPlaceHolder),"dispOrder","dispOrder","System.Int32","dispOrder",false, 0, false, false, 13, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(52, 4, 0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.NON_KEY_INT,typeof(DB4RecordNullPlaceHolder),"dataValueDecimals","dataValueDecimals","System.Int32","dataValueDecimals",false, 0, false, false, 14, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(56, 4, 0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.NON_KEY_INT,typeof(DB4RecordNullPlaceHolder),"dataValueType","dataValueType","System.Int32","dataValueType",false, 0, false, false, 15, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(60, 75, 0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.STR,typeof(DB4RecordNullPlaceHolder),"name","name","System.String","name",false, 0, false, false, 16, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(135, 600, 0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.STR,typeof(DB4RecordNullPlaceHolder),"tooltip","tooltip","System.String","tooltip",false, 0, false, false, 17, "", "", "", "", "", "", 1)]
    private static DB4Fld[] _DB4Rec_Flds={ 
    new DB4Fld(0, 4, 0, new Init(DB4.InitConstInt32BE), 0, "locID", "locID", Type.GetType("System.Int32"), 0, 1,4),
  new DB4Fld(4, 2, 0, new Init(DB4.InitConstInt16BE), (short)0, "extraID1", "extraID1", Type.GetType("System.Int16"), 0, 1,2),
  new DB4Fld(6, 2, 0, new Init(DB4.InitConstInt16BE), (short)93, "recType", "recType", Type.GetType("System.Int16"), 0, 1,2),
  new DB4Fld(8, 4, 0, new Init(DB4.InitZero), null, "descriptorType", "descriptorType", Type.GetType("System.Int32"), 0, 1,4),
  new DB4Fld(12, 4, 0, new Init(DB4.InitZero), null, "descriptorID", "descriptorID", Type.GetType("System.Int32"), 0, 1,4),
  new DB4Fld(16, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID2", "extraID2", Type.GetType("System.Int32"), 0, 1,4),
  new DB4Fld(20, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID3", "extraID3", Type.GetType("System.Int32"), 0, 1,4),
  new DB4Fld(24, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID4", "extraID4", Type.GetType("System.Int32"), 0, 1,4),
  new DB4Fld(28, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID5", "extraID5", Type.GetType("System.Int32"), 0, 1,4),
  new DB4Fld(32, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID6", "extraID6", Type.GetType("System.Int32"), 0, 1,4),
  new DB4Fld(36, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID7", "extraID7", Type.GetType("System.Int32"), 0, 1,4),
  new DB4Fld(40, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID8", "extraID8", Type.GetType("System.Int32"), 0, 1,4),
  new DB4Fld(44, 4, 0, new Init(DB4.InitZero), null, "userID", "userID", Type.GetType("System.Int32"), 0, 1,4),
  new DB4Fld(48, 4, 0, new Init(DB4.InitZero), null, "dispOrder", "dispOrder", Type.GetType("System.Int32"), 0, 1,4),
  new DB4Fld(52, 4, 0, new Init(DB4.InitZero), null, "dataValueDecimals", "dataValueDecimals", Type.GetType("System.Int32"), 0, 1,4),
  new DB4Fld(56, 4, 0, new Init(DB4.InitZero), null, "dataValueType", "dataValueType", Type.GetType("System.Int32"), 0, 1,4),
  new DB4Fld(60, 75, 0, new Init(DB4.InitZero), null, "name", "name", Type.GetType("System.String"), 0, 1,75),
  new DB4Fld(135, 600, 0, new Init(DB4.InitZero), null, "tooltip", "tooltip", Type.GetType("System.String"), 0, 1,600)};
    #endregion

    #region Db4 Tool generated Methods, Properties and Constructors
    /// <summary>
    /// Loads an existing record. The caller's length is stored first because DB4.SetByteArray takes
    /// it by reference, along with the stream, reader, writer, version and data-array slots.
    /// </summary>
    [DB4RecordToolGend]
    public void SetByteArray(byte[] aRec, short nRecLth){
      _DB4Rec_nRecLth = nRecLth;
      DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
    }
    /// <summary>
    /// Same as SetByteArray, but also passes the preallocated stream, reader and writer. Those are
    /// null until WorkBuffer's getter has run once, so the preallocated objects only reach DB4
    /// after WorkBuffer has been read.
    /// </summary>
    [DB4RecordToolGend]
    public void SetByteArrayNxt(byte[] aRec, short nRecLth){
      _DB4Rec_nRecLth = nRecLth;
      DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
    }
    private MemoryStream _DB4Rec_ms_prealloc;
    private BinaryReader _DB4Rec_br_prealloc;
    private BinaryWriter _DB4Rec_bw_prealloc;
    [DB4RecordToolGend]
    public short RecVer{ get { return _DB4Rec_nVerN; }}
    [DB4RecordToolGend]
    public short RecDefVer{ get { return _DB4Rec_nCurrVer; }}
    [DB4RecordToolGend]
    public short KeyLth{ get { return _DB4Rec_nKeyLth; }}
    [DB4RecordToolGend]
    public bool Legacy{ get { return true; }}

    private byte[] _DB4Rec_baWorkBuffer;
    [DB4RecordToolGend]
    public byte[] WorkBuffer {
      get {
        // Built lazily on first access: one buffer sized to DB4.RecordLth of the table plus 50
        // extra bytes, with a stream, reader and writer over it kept for SetByteArrayNxt. Later
        // calls return the same array, so every caller shares it.
        if (_DB4Rec_baWorkBuffer == null) {
          _DB4Rec_baWorkBuffer = new byte[ DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
          _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
          _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
          _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
        }
        return _DB4Rec_baWorkBuffer;
      }
    }
    /// <summary>
    /// nRecLth is the length stored by the last SetByteArray or SetByteArrayNxt call, or by
    /// SetEmpty or Initialize, which both take it by reference. The array itself comes from
    /// DB4.GetByteArray.
    /// </summary>
    [DB4RecordToolGend]
    public byte[] GetByteArray(out short nRecLth){
      nRecLth = _DB4Rec_nRecLth;
      return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
    }
    [DB4RecordToolGend]
    public void InitConstants(){
      DB4.InitConstants(this);
    }
    [DB4RecordToolGend]
    public byte[] RetrieveKey(){
      // Passes the raw data array and the 44-byte key length; before any record exists, that array
      // is null.
      return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
    }
    [DB4RecordToolGend]
    public void SetEmpty(){
      // SetEmpty and Initialize both replace the data array and its stream, reader and writer;
      // Initialize also passes this record to DB4.Initialize.
      _DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
    }
    [DB4RecordToolGend]
    public void Initialize(){
      _DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
    }
    /// <summary>
    /// No bit fields exist (_DB4Rec_nBitFlds is 0), so the bit-field hooks have empty bodies.
    /// </summary>
    [DB4RecordToolGend]
    public void InitBitFldState(short nIndex){
    }
    [DB4RecordToolGend]
    public void ResetBitFldState(short nIndex){
    }
    [DB4RecordToolGend]
    public void InitKey(){
      // DB4.InitKey needs a stream to work on, so an empty record is created first when none
      // exists.
      if (_DB4Rec_ms == null)
        SetEmpty();
      DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
    }
    [DB4RecordToolGend]
    public void InitUnusedBitFlds(){
    }
    [DB4RecordToolGend]
    public DB4Fld[] RecordFieldArray{ get { return _DB4Rec_Flds; }}
    [DB4RecordToolGend]
    public short ExtraBytes{ get { return _DB4Rec_nExtraBytes; }}
    [DB4RecordToolGend]
    public short RecordLth{ get { return _DB4Rec_nDefRecLth; }}
    [DB4RecordToolGend]
    public string RecordType{ get { return _DB4Rec_strRecType; }}
    [DB4RecordToolGend]
    public MemoryStream MemStream{ get { return _DB4Rec_ms; }}
    [DB4RecordToolGend]
    public BinaryReader BReader{ get { return _DB4Rec_br; }}
    [DB4RecordToolGend]
    public BinaryWriter BWriter{ get { return _DB4Rec_bw; }}
    [DB4RecordToolGend]
    public byte[] ByteArray{ get { return _DB4Rec_baDataRecord; }}
    [DB4RecordToolGend]
    public short CountKeyFields{ get { return _DB4Rec_nKeyFlds; }}
    /// <summary>
    /// Builds a fresh array of all 18 values in table order on every call. The non-constant getters
    /// throw if no record is loaded.
    /// </summary>
    [DB4RecordToolGend]
    public object[] ItemArray{ get { return new object[] {
            locID,
            extraID1,
            recType,
            descriptorType,
            descriptorID,
            extraID2,
            extraID3,
            extraID4,
            extraID5,
            extraID6,
            extraID7,
            extraID8,
            userID,
            dispOrder,
            dataValueDecimals,
            dataValueType,
            name,
            tooltip}; }
      // The setter writes only the eight non-constant fields, skipping indices 0–2 and 5–11. The
      // array must have at least 18 entries, and each used slot must already hold an int or
      // string, or the index or cast throws. The first assignment creates an empty record when
      // none exists.
      set { this.descriptorType = (int)(value[3]); 
              this.descriptorID = (int)(value[4]); 
              this.userID = (int)(value[12]); 
              this.dispOrder = (int)(value[13]); 
              this.dataValueDecimals = (int)(value[14]); 
              this.dataValueType = (int)(value[15]); 
              this.name = (string)(value[16]); 
              this.tooltip = (string)(value[17]); 
 }}

    [DB4RecordToolGend]
    public object Clone() {
      sEzSmryDescriptor rec = new sEzSmryDescriptor();
      rec._DB4Rec_nVerN = _DB4Rec_nVerN;
      rec._DB4Rec_nRecLth = _DB4Rec_nRecLth;

      // The data array is deep-copied and given its own stream, reader and writer, so edits to the
      // clone do not reach the original. Without a data array, the clone also has no stream and
      // its getters throw. WorkBuffer and the preallocated objects are not copied; they are
      // rebuilt on the clone's first WorkBuffer access.
      if (_DB4Rec_baDataRecord != null) {
        rec._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
        rec._DB4Rec_ms = new System.IO.MemoryStream(rec._DB4Rec_baDataRecord);
        rec._DB4Rec_br = new System.IO.BinaryReader(rec._DB4Rec_ms);
        rec._DB4Rec_bw = new System.IO.BinaryWriter(rec._DB4Rec_ms);
      }
      return rec;
    }

    /// <summary>
    /// Guards every non-constant getter: with no stream there is no record to read, so a
    /// DB4Exception carrying the message looked up under GetNullRec is raised.
    /// </summary>
    internal void _DB4Rec_ChkNullGets() {
      if (_DB4Rec_ms == null)
        throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
    }
    /// <summary>
    /// Guards every setter: a field with a non-zero deleted-version number cannot be written, and
    /// an absent record is replaced by an empty one so the write has a stream to land in.
    /// </summary>
    internal void _DB4Rec_ChkEmpty(short nDeleted) {
      if (nDeleted!=0)
        throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
      if (_DB4Rec_ms == null) SetEmpty();
    }
    #endregion
    #endregion
  }
}
