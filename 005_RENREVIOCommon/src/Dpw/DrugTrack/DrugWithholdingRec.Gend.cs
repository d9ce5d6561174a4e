/*
 * Maps one fixed-layout 114-byte record onto typed properties. A static field table gives each
 * field's offset, length and initializer, and each property reads or writes its slice of a byte
 * array through a MemoryStream with a BinaryReader and BinaryWriter, handing the encoding to DB4
 * helpers. Three leading bytes are constants held in the table rather than read from the buffer,
 * and IsCorrectType tests those same bytes to recognise a raw record of this kind. The first nine
 * fields, 46 bytes, form the key used by RetrieveKey and InitKey. Getters throw until a buffer
 * exists, while setters and InitKey call SetEmpty first, and Clone copies the bytes so the copy
 * can be edited on its own.
 */
namespace RENREVIO.Common.Dpw.DrugTrack
{
  using System;
  using System.IO;
  using LANNOLOR.DB4CLR;

  [DB4RecordAttribute(Legacy = true)]
  public partial class DrugWithholdingRec : IDB4Record, ICloneable
  {
    /// <summary>
    /// Record-level shape constants; the persist attribute above the field table repeats several of
    /// them, so any change must be made in both places.
    /// </summary>
    const short _DB4Rec_nCurrVer = 1;
    /// <summary>
    /// Key length is the byte size of the first nine fields (Recno 1 + Herd 4 + Group 1 + RecType 1
    /// + Name 32 + Spare1 1 + Spare2 1 + TransDate 4 + Seq 1 = 46), so it must match
    /// _DB4Rec_nKeyFlds and the offsets in the field table.
    /// </summary>
    const short _DB4Rec_nKeyLth = 46;
    const short _DB4Rec_nKeyFlds = 9;
    const short _DB4Rec_nFlds = 15;
    const short _DB4Rec_nBitFlds = 0;
    /// <summary>
    /// Slack added to the work buffer beyond the field layout; WorkBuffer allocates layout length
    /// plus these 50 bytes.
    /// </summary>
    const short _DB4Rec_nExtraBytes = 50;
    /// <summary>
    /// Equals the end of the last field: DrugComb starts at 59 and is 55 long, so 59 + 55 = 114.
    /// </summary>
    const short _DB4Rec_nDefRecLth = 114;
    const string _DB4Rec_strRecType = "DrugWithholdingRec";
    const bool _DB4Rec_bLegacy = true;

    /// <summary>
    /// Positions in _DB4Rec_Flds used by the property accessors; they must follow the order of the
    /// table rows, since each accessor reads nOffset and nLth through them.
    /// </summary>
    const short _DB4Rec_Recno_Index = 0;
    const short _DB4Rec_Herd_Index = 1;
    const short _DB4Rec_Group_Index = 2;
    const short _DB4Rec_RecType_Index = 3;
    const short _DB4Rec_Name_Index = 4;
    const short _DB4Rec_Spare1_Index = 5;
    const short _DB4Rec_Spare2_Index = 6;
    const short _DB4Rec_TransDate_Index = 7;
    const short _DB4Rec_Seq_Index = 8;
    const short _DB4Rec_Ver_Index = 9;
    const short _DB4Rec_DrugWMilk_Index = 10;
    const short _DB4Rec_DrugWMilkExt_Index = 11;
    const short _DB4Rec_DrugWMeat_Index = 12;
    const short _DB4Rec_DrugWMeatExt_Index = 13;
    const short _DB4Rec_DrugComb_Index = 14;

    /// <summary>
    /// Persisted copy of key length, version, key field count, extra bytes, type name, field count
    /// and legacy flag, in step with the constants above.
    /// </summary>
    [DB4RecordPersistRecInfoAttribute((short)46, (short)1, (short)9, (short)50, "DrugWithholdingRec", (short)15, true)]
    [DB4RecordPersistFldInfoAttribute((short)1, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sub, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "Herd", "Herd", "System.Int32", "Herd", false, (short)2, false, false, (short)1, "", "", "", "", "", "", (short)1)]
    static DB4Fld[] _DB4Rec_Flds =  {
        new DB4Fld((short)0, (short)1, (short)0, new Init(DB4.InitConstByte), ((byte)7), "Recno", "Recno", typeof(byte), (short)0, (short)1, 1),
        new DB4Fld((short)1, (short)4, (short)0, new Init(DB4.InitZero), (null), "Herd", "Herd", typeof(int), (short)0, (short)1, 4),
        new DB4Fld((short)5, (short)1, (short)0, new Init(DB4.InitConstByte), ((byte)8), "Group", "Group", typeof(byte), (short)0, (short)1, 1),
        new DB4Fld((short)6, (short)1, (short)0, new Init(DB4.InitConstByte), ((byte)1), "RecType", "RecType", typeof(byte), (short)0, (short)1, 1),
        new DB4Fld((short)7, (short)32, (short)0, new Init(DB4.InitBlankASCIIString), (null), "Name", "Name", typeof(string), (short)0, (short)1, 32),
        new DB4Fld((short)39, (short)1, (short)0, new Init(DB4.InitZero), (null), "Spare1", "Spare1", typeof(byte), (short)0, (short)1, 1),
        new DB4Fld((short)40, (short)1, (short)0, new Init(DB4.InitZero), (null), "Spare2", "Spare2", typeof(byte), (short)0, (short)1, 1),
        new DB4Fld((short)41, (short)4, (short)0, new Init(DB4.InitZero), (null), "TransDate", "TransDate", typeof(int), (short)0, (short)1, 4),
        new DB4Fld((short)45, (short)1, (short)0, new Init(DB4.InitZero), (null), "Seq", "Seq", typeof(byte), (short)0, (short)1, 1),
        new DB4Fld((short)46, (short)1, (short)0, new Init(DB4.InitZero), (null), "Ver", "Ver", typeof(byte), (short)0, (short)1, 1),
        new DB4Fld((short)47, (short)3, (short)0, new Init(DB4.InitBlankASCIIString), (null), "DrugWMilk", "DrugWMilk", typeof(string), (short)0, (short)1, 3),
        new DB4Fld((short)50, (short)3, (short)0, new Init(DB4.InitBlankASCIIString), (null), "DrugWMilkExt", "DrugWMilkExt", typeof(string), (short)0, (short)1, 3),
        new DB4Fld((short)53, (short)3, (short)0, new Init(DB4.InitBlankASCIIString), (null), "DrugWMeat", "DrugWMeat", typeof(string), (short)0, (short)1, 3),
        new DB4Fld((short)56, (short)3, (short)0, new Init(DB4.InitBlankASCIIString), (null), "DrugWMeatExt", "DrugWMeatExt", typeof(string), (short)0, (short)1, 3),
        new DB4Fld((short)59, (short)55, (short)0, new Init(DB4.InitBlankASCIIString), (null), "DrugComb", "DrugComb", typeof(string), (short)0, (short)1, 55) };

    private DB4RF _Recno;
    /// <summary>
    /// KeyFieldNumber 2 matches Herd's 1-based position in the field table.
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.Sub, KeyFieldNumber = 2)]
    private DB4RF _Herd;
    private DB4RF _Group;
    private DB4RF _Name;
    private DB4RF _Spare1;
    /// <summary>
    /// KeyFieldNumber 7 matches Spare2's 1-based position in the field table (index 6).
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.Key, KeyFieldNumber = 7)]
    private DB4RF _Spare2;
    private DB4RF _RecType;
    private DB4RF _TransDate;
    private DB4RF _Seq;
    [DB4RecFldAttribute(DB4RecFldType.Key)]
    private DB4RF _Ver;
    private DB4RF _DrugWMilk;
    private DB4RF _DrugWMilkExt;
    private DB4RF _DrugWMeat;
    private DB4RF _DrugWMeatExt;
    private DB4RF _DrugComb;

    /// <summary>
    /// The record's own buffer: the reader and writer both wrap this single stream over
    /// _DB4Rec_baDataRecord, and every field property goes through them; it stays null until
    /// SetEmpty or a load supplies data.
    /// </summary>
    private MemoryStream _DB4Rec_ms;
    private BinaryReader _DB4Rec_br;
    private BinaryWriter _DB4Rec_bw;
    private byte[] _DB4Rec_baDataRecord;
    private short _DB4Rec_nRecLth;
    /// <summary>
    /// Stream, reader and writer over the work buffer, separate from the record stream; WorkBuffer
    /// creates all three together the first time it is read.
    /// </summary>
    private MemoryStream _DB4Rec_ms_prealloc;
    private BinaryReader _DB4Rec_br_prealloc;
    private BinaryWriter _DB4Rec_bw_prealloc;

    /// <summary>
    /// Identifies a raw byte array as this record type by its three constant bytes; a null array,
    /// or one shorter than 7 bytes, makes the indexing throw instead of returning false.
    /// </summary>
    public bool IsCorrectType (byte[] aRec) {
      // Bytes 5, 6 and 0 are Group, RecType and Recno, compared with the 8, 1 and 7 from the field
      // table.
      if (aRec[5]==8 && aRec[6]==1 && aRec[0]==7
        ) {
        return true;}
      else
        return false;}

    public void PostRead () {
    }

    /// <summary>
    /// These metadata properties repeat the field table's length, offset and type as literals and
    /// must be kept equal to it by hand.
    /// </summary>
    [DB4RecordToolGendProp]
    public int Recno__Length { get { return 1; } }
    [DB4RecordToolGendProp]
    public int Recno__Reps { get { return 1; } }
    [DB4RecordToolGendProp]
    public int Recno__RecordOffset { get { return 0; } }
    [DB4RecordToolGendProp]
    public bool Recno__IsConstant { get { return true; } }
    [DB4RecordToolGendProp]
    public System.Type Recno__Type { get { return System.Type.GetType("System.Byte"); } }

    [DB4RecordFieldAttribute, DB4RecordToolGendProp]
    public byte Recno {
      // Constant fields come from the table's stored value, not the buffer, so this works before
      // any buffer exists and has no setter.
      get {return ((byte)_DB4Rec_Flds[0].oConstData);}
    }

    [DB4RecordToolGendProp]
    public int Herd__Length { get { return 4; } }
    [DB4RecordToolGendProp]
    public int Herd__Reps { get { return 1; } }
    [DB4RecordToolGendProp]
    public int Herd__RecordOffset { get { return 1; } }
    [DB4RecordToolGendProp]
    public bool Herd__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public System.Type Herd__Type { get { return System.Type.GetType("System.Int32"); } }
    
    [DB4RecordFieldAttribute, DB4RecordToolGendProp]
    public int Herd {
      get {
        // Throws a DB4Exception when no buffer is loaded, rather than failing inside the stream
        // call.
        _DB4Rec_ChkNullGets();
        // Herd uses the BE helper pair for both read and write, while TransDate uses the plain
        // GetInt/PutInt pair; keep each property's get and put matched or values will not
        // round-trip.
        return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_Herd_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);}
      set {
        // Refuses the write when the field's nDeletedVerN is non-zero, and creates an empty record
        // first if no buffer exists yet.
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Herd_Index].nDeletedVerN);
        DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_Herd_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
    }

    [DB4RecordToolGendProp]
    public int Group__Length { get { return 1; } }
    [DB4RecordToolGendProp]
    public int Group__Reps { get { return 1; } }
    [DB4RecordToolGendProp]
    public int Group__RecordOffset { get { return 5; } }
    [DB4RecordToolGendProp]
    public bool Group__IsConstant { get { return true; } }
    [DB4RecordToolGendProp]
    public System.Type Group__Type { get { return System.Type.GetType("System.Byte"); } }

    [DB4RecordFieldAttribute, DB4RecordToolGendProp]
    public byte Group {
      // Constant like Recno, read from table row 2.
      get {return ((byte)_DB4Rec_Flds[2].oConstData);}
    }

    [DB4RecordToolGendProp]
    public int RecType__Length { get { return 1; } }
    [DB4RecordToolGendProp]
    public int RecType__Reps { get { return 1; } }
    [DB4RecordToolGendProp]
    public int RecType__RecordOffset { get { return 6; } }
    [DB4RecordToolGendProp]
    public bool RecType__IsConstant { get { return true; } }
    [DB4RecordToolGendProp]
    public System.Type RecType__Type { get { return System.Type.GetType("System.Byte"); } }

    [DB4RecordFieldAttribute, DB4RecordToolGendProp]
    public byte RecType {
      // Constant like Recno, read from table row 3.
      get {return ((byte)_DB4Rec_Flds[3].oConstData);}
    }

    [DB4RecordToolGendProp]
    public int Name__Length { get { return 32; } }
    [DB4RecordToolGendProp]
    public int Name__Reps { get { return 1; } }
    [DB4RecordToolGendProp]
    public int Name__RecordOffset { get { return 7; } }
    [DB4RecordToolGendProp]
    public bool Name__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public System.Type Name__Type { get { return System.Type.GetType("System.String"); } }

    /// <summary>
    /// Fixed 32-byte ASCII slot at offset 7; the table's nLth bounds both read and write.
    /// </summary>
    [DB4RecordFieldAttribute, DB4RecordToolGendProp]
    public string Name {
      get {
        _DB4Rec_ChkNullGets();
        // Length is taken from the table row, so resizing Name only needs the table and
        // Name__Length changed together.
        return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_Name_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Name_Index].nLth, _DB4Rec_ms, _DB4Rec_br);}
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Name_Index].nDeletedVerN);
        DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_Name_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Name_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, (string)value);}
    }

    [DB4RecordToolGendProp]
    public int Spare1__Length { get { return 1; } }
    [DB4RecordToolGendProp]
    public int Spare1__Reps { get { return 1; } }
    [DB4RecordToolGendProp]
    public int Spare1__RecordOffset { get { return 39; } }
    [DB4RecordToolGendProp]
    public bool Spare1__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public System.Type Spare1__Type { get { return System.Type.GetType("System.Byte"); } }

    [DB4RecordFieldAttribute, DB4RecordToolGendProp]
    public byte Spare1 {
      get {
        _DB4Rec_ChkNullGets();
        return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_Spare1_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);}
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Spare1_Index].nDeletedVerN);
        DB4.PutByte(_DB4Rec_Flds[_DB4Rec_Spare1_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
    }

    [DB4RecordToolGendProp]
    public int Spare2__Length { get { return 1; } }
    [DB4RecordToolGendProp]
    public int Spare2__Reps { get { return 1; } }
    [DB4RecordToolGendProp]
    public int Spare2__RecordOffset { get { return 40; } }
    [DB4RecordToolGendProp]
    public bool Spare2__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public System.Type Spare2__Type { get { return System.Type.GetType("System.Byte"); } }

    [DB4RecordFieldAttribute, DB4RecordToolGendProp]
    public byte Spare2 {
      get {
        _DB4Rec_ChkNullGets();
        return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_Spare2_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);}
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Spare2_Index].nDeletedVerN);
        DB4.PutByte(_DB4Rec_Flds[_DB4Rec_Spare2_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
    }

    [DB4RecordToolGendProp]
    public int TransDate__Length { get { return 4; } }
    [DB4RecordToolGendProp]
    public int TransDate__Reps { get { return 1; } }
    [DB4RecordToolGendProp]
    public int TransDate__RecordOffset { get { return 41; } }
    [DB4RecordToolGendProp]
    public bool TransDate__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public System.Type TransDate__Type { get { return System.Type.GetType("System.Int32"); } }

    /// <summary>
    /// Four bytes at offset 41, the last multi-byte key field before Seq at 45.
    /// </summary>
    [DB4RecordFieldAttribute, DB4RecordToolGendProp]
    public int TransDate {
      get {
        _DB4Rec_ChkNullGets();
        // Uses the plain int helpers, unlike Herd's BE ones.
        return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_TransDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);}
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_TransDate_Index].nDeletedVerN);
        DB4.PutInt(_DB4Rec_Flds[_DB4Rec_TransDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
    }

    [DB4RecordToolGendProp]
    public int Seq__Length { get { return 1; } }
    [DB4RecordToolGendProp]
    public int Seq__Reps { get { return 1; } }
    [DB4RecordToolGendProp]
    public int Seq__RecordOffset { get { return 45; } }
    [DB4RecordToolGendProp]
    public bool Seq__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public System.Type Seq__Type { get { return System.Type.GetType("System.Byte"); } }

    /// <summary>
    /// Seq at offset 45 is the final key byte; key length 46 ends right after it.
    /// </summary>
    [DB4RecordFieldAttribute, DB4RecordToolGendProp]
    public byte Seq {
      get {
        _DB4Rec_ChkNullGets();
        return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_Seq_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);}
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Seq_Index].nDeletedVerN);
        DB4.PutByte(_DB4Rec_Flds[_DB4Rec_Seq_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
    }

    [DB4RecordToolGendProp]
    public int Ver__Length { get { return 1; } }
    [DB4RecordToolGendProp]
    public int Ver__Reps { get { return 1; } }
    [DB4RecordToolGendProp]
    public int Ver__RecordOffset { get { return 46; } }
    [DB4RecordToolGendProp]
    public bool Ver__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public System.Type Ver__Type { get { return System.Type.GetType("System.Byte"); } }

    /// <summary>
    /// Ver at offset 46 is the first byte past the key, so changing it does not alter RetrieveKey's
    /// result.
    /// </summary>
    [DB4RecordFieldAttribute, DB4RecordToolGendProp]
    public byte Ver {
      get {
        _DB4Rec_ChkNullGets();
        return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_Ver_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);}
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Ver_Index].nDeletedVerN);
        DB4.PutByte(_DB4Rec_Flds[_DB4Rec_Ver_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
    }

    [DB4RecordToolGendProp]
    public int DrugWMilk__Length { get { return 3; } }
    [DB4RecordToolGendProp]
    public int DrugWMilk__Reps { get { return 1; } }
    [DB4RecordToolGendProp]
    public int DrugWMilk__RecordOffset { get { return 47; } }
    [DB4RecordToolGendProp]
    public bool DrugWMilk__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public System.Type DrugWMilk__Type { get { return System.Type.GetType("System.String"); } }

    /// <summary>
    /// The four 3-byte fields at 47, 50, 53 and 56 share the same ASCII accessors, differing only
    /// in their table index.
    /// </summary>
    [DB4RecordFieldAttribute, DB4RecordToolGendProp]
    public string DrugWMilk {
      get {
        _DB4Rec_ChkNullGets();
        return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_DrugWMilk_Index].nOffset, _DB4Rec_Flds[_DB4Rec_DrugWMilk_Index].nLth, _DB4Rec_ms, _DB4Rec_br);}
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_DrugWMilk_Index].nDeletedVerN);
        DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_DrugWMilk_Index].nOffset, _DB4Rec_Flds[_DB4Rec_DrugWMilk_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, (string)value);}
    }

    [DB4RecordToolGendProp]
    public int DrugWMilkExt__Length { get { return 3; } }
    [DB4RecordToolGendProp]
    public int DrugWMilkExt__Reps { get { return 1; } }
    [DB4RecordToolGendProp]
    public int DrugWMilkExt__RecordOffset { get { return 50; } }
    [DB4RecordToolGendProp]
    public bool DrugWMilkExt__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public System.Type DrugWMilkExt__Type { get { return System.Type.GetType("System.String"); } }

    [DB4RecordFieldAttribute, DB4RecordToolGendProp]
    public string DrugWMilkExt {
      get {
        _DB4Rec_ChkNullGets();
        return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_DrugWMilkExt_Index].nOffset, _DB4Rec_Flds[_DB4Rec_DrugWMilkExt_Index].nLth, _DB4Rec_ms, _DB4Rec_br);}
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_DrugWMilkExt_Index].nDeletedVerN);
        DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_DrugWMilkExt_Index].nOffset, _DB4Rec_Flds[_DB4Rec_DrugWMilkExt_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, (string)value);}
    }

    [DB4RecordToolGendProp]
    public int DrugWMeat__Length { get { return 3; } }
    [DB4RecordToolGendProp]
    public int DrugWMeat__Reps { get { return 1; } }
    [DB4RecordToolGendProp]
    public int DrugWMeat__RecordOffset { get { return 53; } }
    [DB4RecordToolGendProp]
    public bool DrugWMeat__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public System.Type DrugWMeat__Type { get { return System.Type.GetType("System.String"); } }

    [DB4RecordFieldAttribute, DB4RecordToolGendProp]
    public string DrugWMeat {
      get {
        _DB4Rec_ChkNullGets();
        return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_DrugWMeat_Index].nOffset, _DB4Rec_Flds[_DB4Rec_DrugWMeat_Index].nLth, _DB4Rec_ms, _DB4Rec_br);}
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_DrugWMeat_Index].nDeletedVerN);
        DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_DrugWMeat_Index].nOffset, _DB4Rec_Flds[_DB4Rec_DrugWMeat_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, (string)value);}
    }

    [DB4RecordToolGendProp]
    public int DrugWMeatExt__Length { get { return 3; } }
    [DB4RecordToolGendProp]
    public int DrugWMeatExt__Reps { get { return 1; } }
    [DB4RecordToolGendProp]
    public int DrugWMeatExt__RecordOffset { get { return 56; } }
    [DB4RecordToolGendProp]
    public bool DrugWMeatExt__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public System.Type DrugWMeatExt__Type { get { return System.Type.GetType("System.String"); } }

    [DB4RecordFieldAttribute, DB4RecordToolGendProp]
    public string DrugWMeatExt {
      get {
        _DB4Rec_ChkNullGets();
        return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_DrugWMeatExt_Index].nOffset, _DB4Rec_Flds[_DB4Rec_DrugWMeatExt_Index].nLth, _DB4Rec_ms, _DB4Rec_br);}
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_DrugWMeatExt_Index].nDeletedVerN);
        DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_DrugWMeatExt_Index].nOffset, _DB4Rec_Flds[_DB4Rec_DrugWMeatExt_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, (string)value);}
    }

    [DB4RecordToolGendProp]
    public int DrugComb__Length { get { return 55; } }
    [DB4RecordToolGendProp]
    public int DrugComb__Reps { get { return 1; } }
    [DB4RecordToolGendProp]
    public int DrugComb__RecordOffset { get { return 59; } }
    [DB4RecordToolGendProp]
    public bool DrugComb__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public System.Type DrugComb__Type { get { return System.Type.GetType("System.String"); } }

    /// <summary>
    /// 55-byte ASCII field closing the record at offset 59.
    /// </summary>
    [DB4RecordFieldAttribute, DB4RecordToolGendProp]
    public string DrugComb {
      get {
        _DB4Rec_ChkNullGets();
        return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_DrugComb_Index].nOffset, _DB4Rec_Flds[_DB4Rec_DrugComb_Index].nLth, _DB4Rec_ms, _DB4Rec_br);}
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_DrugComb_Index].nDeletedVerN);
        DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_DrugComb_Index].nOffset, _DB4Rec_Flds[_DB4Rec_DrugComb_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, (string)value);}
    }

    private void _DB4Rec_DummyToPreventUnreferencedSymbols () {
      _Recno.dummy=0;_Herd.dummy=0;_Group.dummy=0;_RecType.dummy=0;_Name.dummy=0;_Spare1.dummy=0;_Spare2.dummy=0;_TransDate.dummy=0;_Seq.dummy=0;_Ver.dummy=0;
      _DrugWMilk.dummy=0;_DrugWMilkExt.dummy=0;_DrugWMeat.dummy=0;_DrugWMeatExt.dummy=0;_DrugComb.dummy=0;
    }

    // Gend properties and methods

    short _DB4Rec_nVerN = 0;            // Current version of this record

    /// <summary>
    /// Stays 0 unless set elsewhere; Clone copies it, and RecDefVer reports the layout version
    /// constant instead.
    /// </summary>
    [DB4RecordToolGend]
    public short RecVer { get { return _DB4Rec_nVerN; } }
    [DB4RecordToolGend]
    public short RecDefVer { get { return _DB4Rec_nCurrVer; } }
    [DB4RecordToolGend]
    public short KeyLth { get { return _DB4Rec_nKeyLth; } }
    [DB4RecordToolGend]
    public bool Legacy { get { return _DB4Rec_bLegacy; } }

    /// <summary>
    /// Allocated lazily by WorkBuffer and not copied by Clone; a clone builds its own on first use.
    /// </summary>
    byte[] _DB4Rec_baWorkBuffer = null;

    [DB4RecordToolGend]
    public byte[] WorkBuffer {
      get {
        if (_DB4Rec_baWorkBuffer == null) {
          // Size is the table's record length plus 50 extra bytes, so if RecordLth returns 114 the
          // buffer holds 164.
          _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
          // A MemoryStream built over an existing array cannot grow, so writes past the buffer's
          // end throw rather than extend it.
          _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
          _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
          _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);}
        return _DB4Rec_baWorkBuffer;}
    }

    [DB4RecordToolGend]
    public byte[] GetByteArray (out short nRecLth) {
      // Reports the stored record length, which Clone copies.
      nRecLth = _DB4Rec_nRecLth;
      // The byte image itself is built by DB4 from this record, the layout version and the 46-byte
      // key length.
      return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);}

    [DB4RecordToolGend]
    public void InitConstants () {
      DB4.InitConstants(this);}

    [DB4RecordToolGend]
    public byte[] RetrieveKey () {
      // Extracts the key from the current data array using the 46-byte key length.
      return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);}
    
    /// <summary>
    /// No bit fields exist here (_DB4Rec_nBitFlds is 0), so the bit-field hooks do nothing.
    /// </summary>
    [DB4RecordToolGend]
    public void InitBitFldState (short nIndex) {}
    [DB4RecordToolGend]
    public void ResetBitFldState (short nIndex) {}

    [DB4RecordToolGend]
    public void InitKey () {
      // A fresh record has no stream; SetEmpty creates one so InitKey has somewhere to write.
      if (_DB4Rec_ms == null) SetEmpty();
      // Only the first nine table rows are key fields, so only those are initialised.
      DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);}

    [DB4RecordToolGend]
    public void InitUnusedBitFlds () {}

    [DB4RecordToolGend]
    public DB4Fld[] RecordFieldArray { get { return _DB4Rec_Flds; } }
    [DB4RecordToolGend]
    public short ExtraBytes { get { return _DB4Rec_nExtraBytes; } }
    [DB4RecordToolGend]
    public short RecordLth { get { return _DB4Rec_nDefRecLth; } }
    [DB4RecordToolGend]
    public string RecordType { get { return _DB4Rec_strRecType; } }
    [DB4RecordToolGend]
    public MemoryStream MemStream { get { return _DB4Rec_ms; } }
    [DB4RecordToolGend]
    public BinaryReader BReader { get { return _DB4Rec_br; } }
    [DB4RecordToolGend]
    public BinaryWriter BWriter { get { return _DB4Rec_bw; } }
    /// <summary>
    /// The raw data array; null until a buffer exists, which RetrieveKey also depends on.
    /// </summary>
    [DB4RecordToolGend]
    public byte[] ByteArray { get { return _DB4Rec_baDataRecord; } }
    [DB4RecordToolGend]
    public short CountKeyFields { get { return _DB4Rec_nKeyFlds; } }

    /// <summary>
    /// Exposes all 15 fields as objects in field-table order, so index N matches table row N.
    /// </summary>
    [DB4RecordToolGend]
    public object[] ItemArray {
      get {
        // Reading needs a loaded buffer: every non-constant getter here throws when the stream is
        // null.
        return new object[] {
          Recno, 
          Herd, 
          Group, 
          RecType, 
          Name, 
          Spare1, 
          Spare2, 
          TransDate, 
          Seq, 
          Ver, 
          DrugWMilk, 
          DrugWMilkExt, 
          DrugWMeat, 
          DrugWMeatExt, 
          DrugComb, 
        };}
      // Writes indices 1 and 4 to 14 and skips 0, 2 and 3, the constant fields with no setters;
      // the array must have at least 15 entries.
      set {
        // Each cast is an unboxing, so the element must hold exactly the target type: a boxed
        // short at index 1 throws InvalidCastException rather than converting to int.
        Herd = (System.Int32)value[1];
        Name = (System.String)value[4];
        Spare1 = (System.Byte)value[5];
        Spare2 = (System.Byte)value[6];
        TransDate = (System.Int32)value[7];
        Seq = (System.Byte)value[8];
        Ver = (System.Byte)value[9];
        DrugWMilk = (System.String)value[10];
        DrugWMilkExt = (System.String)value[11];
        DrugWMeat = (System.String)value[12];
        DrugWMeatExt = (System.String)value[13];
        DrugComb = (System.String)value[14];
      }
    }

    [DB4RecordToolGend]
    public object Clone () {
      DrugWithholdingRec rec = new DrugWithholdingRec();
      rec._DB4Rec_nVerN = this._DB4Rec_nVerN;
      rec._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
      // With no data array the clone also has no stream, so its getters throw and its first setter
      // calls SetEmpty.
      if (this._DB4Rec_baDataRecord != null) {
        // Copying the byte array gives the clone its own bytes, so setters on either record leave
        // the other unchanged.
        rec._DB4Rec_baDataRecord = (byte[])this._DB4Rec_baDataRecord.Clone();
        // New stream, reader and writer wrap the copied array, not the original's.
        rec._DB4Rec_ms = new MemoryStream(rec._DB4Rec_baDataRecord);
        rec._DB4Rec_br = new BinaryReader(rec._DB4Rec_ms);
        rec._DB4Rec_bw = new BinaryWriter(rec._DB4Rec_ms);}
      return rec;
    }

    // ------------------------------- Record level helper methods -------------------------------------------------------

    internal void _DB4Rec_ChkNullGets () {
    // Guard used by every non-constant getter; the message text is looked up by the key
    // GetNullRec.
    if (_DB4Rec_ms == null) throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));}

    /// <summary>
    /// Guard used by every setter, in order: first reject a write to a field whose deleted version
    /// is non-zero, then make sure a buffer exists.
    /// </summary>
    internal void _DB4Rec_ChkEmpty (short nDeleted) {
      if (nDeleted != 0) throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
      // The buffer is created only when missing, so an existing record's bytes are kept and the
      // setter overwrites just its own slice.
      if (_DB4Rec_ms == null) SetEmpty();}
  }
}
