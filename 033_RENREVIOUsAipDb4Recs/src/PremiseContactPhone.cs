/*
 * Maps a fixed binary record of 61 default bytes to typed properties. A static field table gives
 * each field's offset, length, initializer and constant. The getters and setters read or write
 * those bytes through a MemoryStream with a BinaryReader and BinaryWriter laid over the current
 * record array. A record is attached by SetByteArray or SetByteArrayNxt, or created by SetEmpty or
 * Initialize; reading a field before that throws, while the first write creates an empty record.
 * The first 27 bytes, the seven fields Recno through Seq2, form the key, and Recno, F1, Seq and
 * Seq2 are returned from the field table rather than from the record bytes.
 */
namespace RENREVIO.UsAip.Db4Recs {
  using System;
  using System.IO;
  using LANNOLOR.DB4CLR;

  [DB4RecordAttribute]
  public partial class PremiseContactPhone : IDB4Record, System.ICloneable {
    private const short _DB4Rec_nCurrVer = 1;
    /// <summary>
    /// Key length 27 ends at the last byte of Seq2 (offset 23 + 4). The default record length 61
    /// ends at the last byte of NameOfEntity (offset 29 + 32), so bytes 27 and 28 belong to no
    /// field in the table.
    /// </summary>
    private const short _DB4Rec_nKeyLth =  27;
    private const short _DB4Rec_nKeyFlds =  7;
    private const short _DB4Rec_nFlds =  8;
    private const short _DB4Rec_nBitFlds =  0;
    /// <summary>
    /// Added to the table's record length when WorkBuffer sizes its array.
    /// </summary>
    private const short _DB4Rec_nExtraBytes =  50;
    private const short _DB4Rec_nDefRecLth =  61;
    private const string _DB4Rec_strRecType = "PremiseContactPhone";
    private const bool   _DB4Rec_bLegacy    = false;


    /// <summary>
    /// Positions of each field in _DB4Rec_Flds and in the ItemArray result; they must stay in the
    /// same order as the table entries.
    /// </summary>
    private const short _DB4Rec_Recno_Index = 0;
    private const short _DB4Rec_F1_Index = 1;
    private const short _DB4Rec_PremiseID_Index = 2;
    private const short _DB4Rec_ContactRef_Index = 3;
    private const short _DB4Rec_PhoneRef_Index = 4;
    private const short _DB4Rec_Seq_Index = 5;
    private const short _DB4Rec_Seq2_Index = 6;
    private const short _DB4Rec_NameOfEntity_Index = 7;

    /// <summary>
    /// Byte 1 is the second byte of the two-byte Recno field at offset 0, whose constant is 4, so
    /// this test tells this record type apart by that byte alone. A null or one-byte array throws
    /// instead of returning false.
    /// </summary>
    public bool IsCorrectType(byte[] aRec)	{
      if (aRec[1] == 4) {
        return true;
      }
      return false;
    }

    /// <summary>
    /// Shared by every instance. Each entry gives offset, byte length, initializer delegate and,
    /// for constant fields, the constant. Offsets run 0, 2, 3, 11, 15, 19, 23 and 29, each one the
    /// previous offset plus the previous length except the step from 23 to 29.
    /// </summary>
    [DB4RecordPersistRecInfo(_DB4Rec_nKeyLth, _DB4Rec_nCurrVer, _DB4Rec_nKeyFlds, _DB4Rec_nExtraBytes, _DB4Rec_strRecType, _DB4Rec_nFlds, _DB4Rec_bLegacy)]
    [DB4RecordPersistFldInfo(0, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.ConstInt16, 4, "Recno", "Recno", "System.Int16", "Recno", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(2, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.Const, 0, "F1", "F1", "System.Byte", "F1", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(3, 8, 0, "LANNOLOR.DB4CLR.DB4.InitCharArray", DB4RecFldType.Char, typeof(DB4RecordNullPlaceHolder), "PremiseID", "PremiseID", "char []", "PremiseID", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(11, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ReadWriteInt, typeof(DB4RecordNullPlaceHolder), "ContactRef", "ContactRef", "System.Int32", "ContactRef", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(15, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ReadWriteInt, typeof(DB4RecordNullPlaceHolder), "PhoneRef", "PhoneRef", "System.Int32", "PhoneRef", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(19, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.ReadWriteInt, 0, "Seq", "Seq", "System.Int32", "Seq", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(23, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.ReadWriteInt, 0, "Seq2", "Seq2", "System.Int32", "Seq2", false, 7, false, false, 6, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(29, 32, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder), "NameOfEntity", "NameOfEntity", "System.String", "NameOfEntity", false, 0, false, false, 7, "", "", "", "", "", "", 1)]
    private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[] {
      new DB4Fld(// Recno
                  0, // RecordOffset
                  2, // nLth
                  0, // nType
                  new Init(LANNOLOR.DB4CLR.DB4.InitConstInt16BE), // InitFuncPtr
                   (System.Int16)4, // ConstValue
                  "Recno", // sFldName
                  "Recno", // _sFldName
                   Type.GetType("System.Int16"), // objFldType
                  0, // Reps
                  (short)1, // nKeyFldNumber
                  (short)2),  // Length

      new DB4Fld(// F1
                  2, // RecordOffset
                  1, // nLth
                  (short)0, // nType
                  new Init(LANNOLOR.DB4CLR.DB4.InitConstByte), // InitFuncPtr
                   (System.Byte)0, // ConstValue
                  "F1", // sFldName
                  "F1", // _sFldName
                   Type.GetType("System.Byte"), // objFldType
                  0, // Reps
                  (short)1, // nKeyFldNumber
                  (short)1),  // Length

      new DB4Fld(// PremiseID
                  3, // RecordOffset
                  8, // nLth
                  0, // nType
                  new Init(LANNOLOR.DB4CLR.DB4.InitCharArray), // InitFuncPtr
                  null, // ConstValue
                  "PremiseID", // sFldName
                  "PremiseID", // _sFldName
                   Type.GetType("System.Array"), // objFldType
                  0, // Reps
                  (short)1, // nKeyFldNumber
                  (short)8),  // Length

      new DB4Fld(// ContactRef
                  11, // RecordOffset
                  4, // nLth
                  0, // nType
                  new Init(LANNOLOR.DB4CLR.DB4.InitZero), // InitFuncPtr
                  null, // ConstValue
                  "ContactRef", // sFldName
                  "ContactRef", // _sFldName
                   Type.GetType("System.Int32"), // objFldType
                  0, // Reps
                  (short)1, // nKeyFldNumber
                  (short)4),  // Length

      new DB4Fld(// PhoneRef
                  15, // RecordOffset
                  4, // nLth
                  0, // nType
                  new Init(LANNOLOR.DB4CLR.DB4.InitZero), // InitFuncPtr
                  null, // ConstValue
                  "PhoneRef", // sFldName
                  "PhoneRef", // _sFldName
                   Type.GetType("System.Int32"), // objFldType
                  0, // Reps
                  (short)1, // nKeyFldNumber
                  (short)4),  // Length

      new DB4Fld(// Seq
                  19, // RecordOffset
                  4, // nLth
                  0, // nType
                  new Init(LANNOLOR.DB4CLR.DB4.InitConstInt32BE), // InitFuncPtr
                   (System.Int32)0, // ConstValue
                  "Seq", // sFldName
                  "Seq", // _sFldName
                   Type.GetType("System.Int32"), // objFldType
                  0, // Reps
                  (short)1, // nKeyFldNumber
                  (short)4),  // Length

      new DB4Fld(// Seq2
                  23, // RecordOffset
                  4, // nLth
                  0, // nType
                  new Init(LANNOLOR.DB4CLR.DB4.InitConstInt32BE), // InitFuncPtr
                   (System.Int32)0, // ConstValue
                  "Seq2", // sFldName
                  "Seq2", // _sFldName
                   Type.GetType("System.Int32"), // objFldType
                  0, // Reps
                  (short)1, // nKeyFldNumber
                  (short)4),  // Length

      new DB4Fld(// NameOfEntity
                  29, // RecordOffset
                  32, // nLth
                  0, // nType
                  new Init(LANNOLOR.DB4CLR.DB4.InitString), // InitFuncPtr
                  null, // ConstValue
                  "NameOfEntity", // sFldName
                  "NameOfEntity", // _sFldName
                   Type.GetType("System.String"), // objFldType
                  0, // Reps
                  (short)1, // nKeyFldNumber
                  (short)32)  // Length
    };

    /// <summary>
    /// Empty body: nothing is adjusted after a record is read for this type.
    /// </summary>
    public void PostRead() {
    }

    /// <summary>
    /// The Recno__ properties restate the Recno table entry as fixed values: 2 bytes at offset 0,
    /// one repetition, constant, Int16. Each field below has the same group of five properties.
    /// </summary>
    [DB4RecordToolGendProp]
    public int Recno__Length {
      get{
        return 2;
      }
    }

    [DB4RecordToolGendProp]
    public int Recno__Reps {
      get{
        return 1;
      }
    }

    [DB4RecordToolGendProp]
    public int Recno__RecordOffset {
      get{
        return 0;
      }
    }

    [DB4RecordToolGendProp]
    public bool Recno__IsConstant {
      get{
        return true;
      }
    }

    [DB4RecordToolGendProp]
    public Type Recno__Type {
      get{
        return System.Type.GetType("System.Int16");
      }
    }

    /// <summary>
    /// Returns the constant held in the shared table entry, not the bytes at offset 0, so it works
    /// with no record attached and ignores what a loaded record holds there. There is no setter.
    /// </summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public System.Int16 Recno {
      get{
        return (System.Int16) _DB4Rec_Flds[_DB4Rec_Recno_Index].oConstData;
      }
    }


    [DB4RecordToolGendProp]
    public int F1__Length {
      get{
        return 1;
      }
    }

    [DB4RecordToolGendProp]
    public int F1__Reps {
      get{
        return 1;
      }
    }

    [DB4RecordToolGendProp]
    public int F1__RecordOffset {
      get{
        return 2;
      }
    }

    [DB4RecordToolGendProp]
    public bool F1__IsConstant {
      get{
        return true;
      }
    }

    [DB4RecordToolGendProp]
    public Type F1__Type {
      get{
        return System.Type.GetType("System.Byte");
      }
    }

    /// <summary>
    /// Constant from the table entry, offset 2, one byte; read-only like Recno.
    /// </summary>
    [DB4RecordToolGendProp]
    [DB4RecordFieldAttribute]
    public System.Byte F1 {
      get{
        return (System.Byte) _DB4Rec_Flds[_DB4Rec_F1_Index].oConstData;
      }
    }


    [DB4RecordToolGendProp]
    public int PremiseID__Length {
      get{
        return 8;
      }
    }

    [DB4RecordToolGendProp]
    public int PremiseID__Reps {
      get{
        return 1;
      }
    }

    [DB4RecordToolGendProp]
    public int PremiseID__RecordOffset {
      get{
        return 3;
      }
    }

    [DB4RecordToolGendProp]
    public bool PremiseID__IsConstant {
      get{
        return false;
      }
    }

    [DB4RecordToolGendProp]
    public Type PremiseID__Type {
      get{
        return System.Type.GetType("System.Array");
      }
    }

    /// <summary>
    /// Reads or writes 8 characters at offset 3 of the attached record. Getting with no record
    /// throws through _DB4Rec_ChkNullGets. Setting first refuses a field whose nDeletedVerN is
    /// nonzero, then creates an empty record if none is attached.
    /// </summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public char [] PremiseID {
      get{
        _DB4Rec_ChkNullGets();
        return DB4.GetCharArray(_DB4Rec_Flds[_DB4Rec_PremiseID_Index].nOffset, _DB4Rec_Flds[_DB4Rec_PremiseID_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
      }
      set{
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_PremiseID_Index].nDeletedVerN);
        DB4.PutCharArray(_DB4Rec_Flds[_DB4Rec_PremiseID_Index].nOffset, _DB4Rec_Flds[_DB4Rec_PremiseID_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }


    [DB4RecordToolGendProp]
    public int ContactRef__Length {
      get{
        return 4;
      }
    }

    [DB4RecordToolGendProp]
    public int ContactRef__Reps {
      get{
        return 1;
      }
    }

    [DB4RecordToolGendProp]
    public int ContactRef__RecordOffset {
      get{
        return 11;
      }
    }

    [DB4RecordToolGendProp]
    public bool ContactRef__IsConstant {
      get{
        return false;
      }
    }

    [DB4RecordToolGendProp]
    public Type ContactRef__Type {
      get{
        return System.Type.GetType("System.Int32");
      }
    }

    /// <summary>
    /// Four bytes at offset 11, read and written with DB4.GetIntBE and DB4.PutIntBE, with the same
    /// null and deleted checks as PremiseID.
    /// </summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public System.Int32 ContactRef {
      get{
        _DB4Rec_ChkNullGets();
        return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_ContactRef_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set{
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_ContactRef_Index].nDeletedVerN);
        DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_ContactRef_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }


    [DB4RecordToolGendProp]
    public int PhoneRef__Length {
      get{
        return 4;
      }
    }

    [DB4RecordToolGendProp]
    public int PhoneRef__Reps {
      get{
        return 1;
      }
    }

    [DB4RecordToolGendProp]
    public int PhoneRef__RecordOffset {
      get{
        return 15;
      }
    }

    [DB4RecordToolGendProp]
    public bool PhoneRef__IsConstant {
      get{
        return false;
      }
    }

    [DB4RecordToolGendProp]
    public Type PhoneRef__Type {
      get{
        return System.Type.GetType("System.Int32");
      }
    }

    /// <summary>
    /// Four bytes at offset 15; same access and checks as ContactRef.
    /// </summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public System.Int32 PhoneRef {
      get{
        _DB4Rec_ChkNullGets();
        return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_PhoneRef_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set{
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_PhoneRef_Index].nDeletedVerN);
        DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_PhoneRef_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }


    [DB4RecordToolGendProp]
    public int Seq__Length {
      get{
        return 4;
      }
    }

    [DB4RecordToolGendProp]
    public int Seq__Reps {
      get{
        return 1;
      }
    }

    [DB4RecordToolGendProp]
    public int Seq__RecordOffset {
      get{
        return 19;
      }
    }

    [DB4RecordToolGendProp]
    public bool Seq__IsConstant {
      get{
        return true;
      }
    }

    [DB4RecordToolGendProp]
    public Type Seq__Type {
      get{
        return System.Type.GetType("System.Int32");
      }
    }

    /// <summary>
    /// Returns the table constant 0 and has no setter, so writes through ItemArray never reach it.
    /// </summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public System.Int32 Seq {
      get{
        return (System.Int32) _DB4Rec_Flds[_DB4Rec_Seq_Index].oConstData;
      }
    }


    [DB4RecordToolGendProp]
    public int Seq2__Length {
      get{
        return 4;
      }
    }

    [DB4RecordToolGendProp]
    public int Seq2__Reps {
      get{
        return 1;
      }
    }

    [DB4RecordToolGendProp]
    public int Seq2__RecordOffset {
      get{
        return 23;
      }
    }

    [DB4RecordToolGendProp]
    public bool Seq2__IsConstant {
      get{
        return true;
      }
    }

    [DB4RecordToolGendProp]
    public Type Seq2__Type {
      get{
        return System.Type.GetType("System.Int32");
      }
    }

    /// <summary>
    /// Same as Seq: the table constant 0, read-only.
    /// </summary>
    [DB4RecordToolGendProp]
    [DB4RecordFieldAttribute]
    public System.Int32 Seq2 {
      get{
        return (System.Int32) _DB4Rec_Flds[_DB4Rec_Seq2_Index].oConstData;
      }
    }


    [DB4RecordToolGendProp]
    public int NameOfEntity__Length {
      get{
        return 30;
      }
    }

    [DB4RecordToolGendProp]
    public int NameOfEntity__Reps {
      get{
        return 1;
      }
    }

    [DB4RecordToolGendProp]
    public int NameOfEntity__RecordOffset {
      get{
        return 29;
      }
    }

    [DB4RecordToolGendProp]
    public bool NameOfEntity__IsConstant {
      get{
        return false;
      }
    }

    [DB4RecordToolGendProp]
    public Type NameOfEntity__Type {
      get{
        return System.Type.GetType("System.String");
      }
    }

    /// <summary>
    /// Get and put use the table length 32, so they cover bytes 29 to 60, the end of the 61-byte
    /// default record.
    /// </summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public System.String NameOfEntity {
      get{
        _DB4Rec_ChkNullGets();
        return DB4.GetString(_DB4Rec_Flds[_DB4Rec_NameOfEntity_Index].nOffset, _DB4Rec_Flds[_DB4Rec_NameOfEntity_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
      }
      set{
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_NameOfEntity_Index].nDeletedVerN);
        DB4.PutString(_DB4Rec_Flds[_DB4Rec_NameOfEntity_Index].nOffset, _DB4Rec_Flds[_DB4Rec_NameOfEntity_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }


    /// <summary>
    /// These DB4RF fields carry DB4RecFld attributes describing the same layout. Key field numbers
    /// run 1 to 7 in field order, and NameOfEntity has none, matching the 7 key fields and 27-byte
    /// key.
    /// </summary>
    [DB4RecFld(DB4RecFldType.ConstInt16, ConstValue = 4, KeyFieldNumber = 1)]
    private DB4RF _Recno = new DB4RF();
    [DB4RecFld(DB4RecFldType.Const, ConstValue = 0, KeyFieldNumber = 2)]
    private DB4RF _F1 = new DB4RF();
    [DB4RecFld(DB4RecFldType.Char, Length = 8, KeyFieldNumber = 3)]
    private DB4RF _PremiseID = new DB4RF();
    [DB4RecFld(DB4RecFldType.ReadWriteInt, KeyFieldNumber = 4)]
    private DB4RF _ContactRef = new DB4RF();
    [DB4RecFld(DB4RecFldType.ReadWriteInt, KeyFieldNumber = 5)]
    private DB4RF _PhoneRef = new DB4RF();
    [DB4RecFld(DB4RecFldType.ReadWriteInt, ConstValue = 0, KeyFieldNumber = 6)]
    private DB4RF _Seq = new DB4RF();
    [DB4RecFld(DB4RecFldType.ReadWriteInt, ConstValue = 0, KeyFieldNumber = 7)]
    private DB4RF _Seq2 = new DB4RF();
    [DB4RecFld(DB4RecFldType.String, Length = 30)]
    private DB4RF _NameOfEntity = new DB4RF();

    /// <summary>
    /// Null until a record is attached; every non-constant getter and setter checks it. These three
    /// objects are passed by ref to the DB4 helpers, which assign them.
    /// </summary>
    private MemoryStream _DB4Rec_ms = null;
    private BinaryReader _DB4Rec_br = null;
    private BinaryWriter _DB4Rec_bw = null;


    /// <summary>
    /// Assigns to the dummy member of each attribute-carrying DB4RF field.
    /// </summary>
    private void _DB4Rec_DummyToPreventUnreferencedSymbols() {
      _Recno.dummy = 0;
      _F1.dummy = 0;
      _PremiseID.dummy = 0;
      _ContactRef.dummy = 0;
      _PhoneRef.dummy = 0;
      _Seq.dummy = 0;
      _Seq2.dummy = 0;
      _NameOfEntity.dummy = 0;
    }


    /// <summary>
    /// Version recorded in _DB4Rec_nVerN by DB4.SetByteArray, 0 until a record is loaded; RecDefVer
    /// is the class's own current version 1.
    /// </summary>
    [DB4RecordToolGend]
    public short     RecVer     { get {return _DB4Rec_nVerN;} }
    [DB4RecordToolGend]
    public short     RecDefVer  { get {return _DB4Rec_nCurrVer;} }
    [DB4RecordToolGend]
    public short     KeyLth     { get {return _DB4Rec_nKeyLth;} }
    [DB4RecordToolGend]
    public bool      Legacy     { get {return _DB4Rec_bLegacy;} }

    private short    _DB4Rec_nVerN = 0;
    /// <summary>
    /// The array that _DB4Rec_ms wraps after SetEmpty, Initialize or Clone; ByteArray exposes it
    /// and RetrieveKey reads the key from it.
    /// </summary>
    private byte[]   _DB4Rec_baDataRecord = null;
    private short    _DB4Rec_nRecLth = 0;
    /// <summary>
    /// The work buffer and its three preallocated streams all stay null until the WorkBuffer getter
    /// first runs.
    /// </summary>
    private byte[]   _DB4Rec_baWorkBuffer = null;
    private MemoryStream _DB4Rec_ms_prealloc = null;
    private BinaryReader _DB4Rec_br_prealloc = null;
    private BinaryWriter _DB4Rec_bw_prealloc = null;


    /// <summary>
    /// Allocates on first access: the table's record length plus 50 extra bytes. For example, with
    /// the 61-byte default length that is 111 bytes. It also builds the stream, reader and writer
    /// that SetByteArrayNxt passes on; later calls return the same array.
    /// </summary>
    [DB4RecordToolGend]
    public byte[] WorkBuffer {
      get {
        if (_DB4Rec_baWorkBuffer ==  null) {
          _DB4Rec_baWorkBuffer =
            new byte[LANNOLOR.DB4CLR.DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
          _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
          _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
          _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
        }
        return _DB4Rec_baWorkBuffer;
      }
    }

    /// <summary>
    /// Guards every non-constant getter: reading a field with no record attached raises a
    /// DB4Exception with the GetNullRec message.
    /// </summary>
    internal void _DB4Rec_ChkNullGets() {
      if (_DB4Rec_ms == null)
        throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
    }

    /// <summary>
    /// Guards every setter. A nonzero nDeletedVerN for the field raises a DB4Exception with the
    /// SetDelFld message. Otherwise a missing record is replaced by an empty one, so a fresh object
    /// can be filled by setters alone.
    /// </summary>
    internal void _DB4Rec_ChkEmpty(short nDeleted) {
      if (nDeleted != 0)
        throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
      if (_DB4Rec_ms == null)
        SetEmpty();
    }

    /// <summary>
    /// The out length is the stored _DB4Rec_nRecLth, as last set by SetByteArray, SetByteArrayNxt,
    /// SetEmpty or Initialize. The bytes come from DB4.GetByteArray with current version 1 and key
    /// length 27.
    /// </summary>
    [DB4RecordToolGend]
    public byte [] GetByteArray(out short nRecLth) {
      nRecLth = _DB4Rec_nRecLth;
      return LANNOLOR.DB4CLR.DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
    }

    [DB4RecordToolGend]
    public void InitConstants() {
      DB4.InitConstants(this);
    }

    /// <summary>
    /// Passes the raw record array and the 27-byte key length, so the result depends on whichever
    /// array was last attached.
    /// </summary>
    [DB4RecordToolGend]
    public byte [] RetrieveKey() {
      return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
    }

    /// <summary>
    /// The record declares zero bit fields, and this body and ResetBitFldState do nothing.
    /// </summary>
    [DB4RecordToolGend]
    public void InitBitFldState(short nIndex) {
    }

    [DB4RecordToolGend]
    public void ResetBitFldState(short nIndex) {
    }

    [DB4RecordToolGendAttribute]
    public void SetByteArray(byte[] aRec, short nRecLth)
    {
        // The caller's length is stored first because DB4.SetByteArray takes it by ref along with
        // the streams, version and record array, and may replace any of them.
        _DB4Rec_nRecLth = nRecLth;
        DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br,
            ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer,
            ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
    }

    [DB4RecordToolGendAttribute]
    public void SetByteArrayNxt(byte[] aRec, short nRecLth)
    {
        // Same as SetByteArray, plus the preallocated stream, reader and writer. These are still
        // null unless WorkBuffer has been read on this instance.
        _DB4Rec_nRecLth = nRecLth;
        DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br,
            ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer,
            ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds,
            _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
    }

    [DB4RecordToolGendAttribute]
    public void SetEmpty()
    {
        // Replaces the record array with the one DB4.SetEmpty returns, built from the field table;
        // the streams and length are passed by ref.
        _DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br,
            ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
    }

    [DB4RecordToolGendAttribute]
    public void Initialize()
    {
        // Like SetEmpty, but also passes this record to DB4.Initialize.
        _DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br,
            ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
    }

    [DB4RecordToolGend]
    public void InitKey() {
      // DB4.InitKey gets a non-null stream this way, because an empty record is created first when
      // none is attached.
      if (_DB4Rec_ms == null)
        SetEmpty();
      DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br,
        _DB4Rec_bw, this);
    }


    [DB4RecordToolGend]
    public void InitUnusedBitFlds() {
    }

    /// <summary>
    /// Returns the shared static array itself, so any change made through it affects every
    /// instance.
    /// </summary>
    [DB4RecordToolGend]
    public DB4Fld[] RecordFieldArray {
      get { return _DB4Rec_Flds;}
    }

    [DB4RecordToolGend]
    public short ExtraBytes { get {return _DB4Rec_nExtraBytes;} }

    /// <summary>
    /// Always the constant 61, not the length of the attached record, which is held in
    /// _DB4Rec_nRecLth.
    /// </summary>
    [DB4RecordToolGend]
    public short RecordLth  { get {return _DB4Rec_nDefRecLth;} }

    [DB4RecordToolGend]
    public string RecordType  { get {return _DB4Rec_strRecType;} }

    /// <summary>
    /// The stream and the reader and writer over it are exposed as they are: null before a record
    /// is attached, and replaced whenever one is attached.
    /// </summary>
    [DB4RecordToolGend]
    public MemoryStream MemStream  { get {return _DB4Rec_ms;} }

    [DB4RecordToolGend]
    public BinaryReader BReader  { get {return _DB4Rec_br;} }

    [DB4RecordToolGend]
    public BinaryWriter BWriter  { get {return _DB4Rec_bw;} }

    [DB4RecordToolGend]
    public byte[] ByteArray  { get {return _DB4Rec_baDataRecord;} }

    [DB4RecordToolGend]
    public short CountKeyFields  { get {return _DB4Rec_nKeyFlds;} }

    [DB4RecordToolGend]
    public object[] ItemArray {
      get {
        // Eight entries in index order. Reading PremiseID, ContactRef, PhoneRef or NameOfEntity
        // throws when no record is attached, so the whole getter throws then.
        object[] objRet = new object[_DB4Rec_nFlds];

        objRet[_DB4Rec_Recno_Index] = Recno;
        objRet[_DB4Rec_F1_Index] = F1;
        objRet[_DB4Rec_PremiseID_Index] = PremiseID;
        objRet[_DB4Rec_ContactRef_Index] = ContactRef;
        objRet[_DB4Rec_PhoneRef_Index] = PhoneRef;
        objRet[_DB4Rec_Seq_Index] = Seq;
        objRet[_DB4Rec_Seq2_Index] = Seq2;
        objRet[_DB4Rec_NameOfEntity_Index] = NameOfEntity;

        return objRet;
      }
      set {
        // Only the four writable fields are set, in this order. A cast that fails, or a null
        // unboxed to Int32, throws after the earlier assignments have already been made. The array
        // needs at least 8 entries for index 7.
        PremiseID = (char[]) value[_DB4Rec_PremiseID_Index];
        ContactRef = (Int32) value[_DB4Rec_ContactRef_Index];
        PhoneRef = (Int32) value[_DB4Rec_PhoneRef_Index];
        NameOfEntity = (String) value[_DB4Rec_NameOfEntity_Index];
      }
    }

    [DB4RecordToolGend]
    public Object Clone() {
      // The new object copies the version and length. The work buffer and its preallocated streams
      // are not carried over.
      PremiseContactPhone objRecNew = new PremiseContactPhone();

      objRecNew._DB4Rec_nVerN = _DB4Rec_nVerN;
      objRecNew._DB4Rec_nRecLth = _DB4Rec_nRecLth;

      if (_DB4Rec_baDataRecord != null){
        // The record bytes are copied into a new array with fresh streams over it, so writes to
        // the clone leave the original unchanged. With no record attached, the clone has none
        // either and its field getters throw.
        objRecNew._DB4Rec_baDataRecord =
          (byte[])(_DB4Rec_baDataRecord.Clone());
        objRecNew._DB4Rec_ms = new MemoryStream(objRecNew._DB4Rec_baDataRecord);
        objRecNew._DB4Rec_br = new BinaryReader(objRecNew._DB4Rec_ms);
        objRecNew._DB4Rec_bw = new BinaryWriter(objRecNew._DB4Rec_ms);
      }

      return objRecNew;
    }
  };
}
