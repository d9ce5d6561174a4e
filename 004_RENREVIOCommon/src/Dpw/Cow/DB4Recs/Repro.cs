/*
 * Maps one fixed-layout 29-byte Repro record onto a byte buffer reached through a MemoryStream
 * with a BinaryReader and a BinaryWriter. The static _DB4Rec_Flds table gives each of the 20
 * fields an offset and a length. Every property except recno reads or writes its bytes at that
 * offset through DB4 helpers, and the first 16 bytes, spread over seven fields, form the key.
 * Getters throw when no stream is attached. Setters first refuse a field whose deleted version is
 * nonzero, then call SetEmpty if no stream exists. Event shows the eleven one-character fields E0
 * to E10 as one trimmed string, and ItemArray and Clone copy the whole record's values or bytes.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR; 

namespace RENREVIO.Common.Dpw.Cow.DB4Recs {

  [DB4Record(Legacy = true)]
  public partial class Repro : IDB4Record, ICloneable {

   // DB4RecordToolGend

    private const short _DB4Rec_nCurrVer = 1;
    /// <summary>
    /// Key length in bytes: recno (1) + herd (4) + hfr (1) + ctl (4) + date (4) + type (1) + seq
    /// (1) = 16, which covers offsets 0 through 15 of the record.
    /// </summary>
    private const short _DB4Rec_nKeyLth = 16;
    /// <summary>
    /// The seven key fields are table entries 0 to 6, the ones carrying KeyFieldNumber 1 to 7
    /// below; InitKey and CountKeyFields pass this count on.
    /// </summary>
    private const short _DB4Rec_nKeyFlds = 7;
    /// <summary>
    /// Must equal the length of _DB4Rec_Flds and the size of the array built by ItemArray, which
    /// both hold 20 entries.
    /// </summary>
    private const short _DB4Rec_nFlds = 20;
    /// <summary>
    /// With no bit fields, InitBitFldState, ResetBitFldState and InitUnusedBitFlds have nothing to
    /// do and are left empty.
    /// </summary>
    private const short _DB4Rec_nBitFlds = 0;
    /// <summary>
    /// Added to the computed record length when WorkBuffer allocates its buffer, so that buffer is
    /// larger than the record itself.
    /// </summary>
    private const short _DB4Rec_nExtraBytes = 50;
    /// <summary>
    /// Default record length: the last field, E10, starts at offset 28 and is one byte long, so 28
    /// + 1 = 29. RecordLth returns this constant, not a length measured from live data.
    /// </summary>
    private const short _DB4Rec_nDefRecLth = 29;
    private const string _DB4Rec_strRecType = "Repro";
    /// <summary>
    /// Reported unchanged by the Legacy property and matches Legacy = true on the class attribute.
    /// </summary>
    private const bool _DB4Rec_bLegacy = true;

    /// <summary>
    /// These index constants equal each field's position in _DB4Rec_Flds and in ItemArray. The
    /// property bodies use literal indices instead of these names, so reordering the table means
    /// updating the literals, these constants and ItemArray together.
    /// </summary>
    private const short _DB4Rec_recno_Index = 0;
    private const short _DB4Rec_herd_Index = 1;
    private const short _DB4Rec_hfr_Index = 2;
    private const short _DB4Rec_ctl_Index = 3;
    private const short _DB4Rec_date_Index = 4;
    private const short _DB4Rec_type_Index = 5;
    private const short _DB4Rec_seq_Index = 6;
    private const short _DB4Rec_ver_Index = 7;
    private const short _DB4Rec_tcn_Index = 8;
    private const short _DB4Rec_E0_Index = 9;
    private const short _DB4Rec_E1_Index = 10;
    private const short _DB4Rec_E2_Index = 11;
    private const short _DB4Rec_E3_Index = 12;
    private const short _DB4Rec_E4_Index = 13;
    private const short _DB4Rec_E5_Index = 14;
    private const short _DB4Rec_E6_Index = 15;
    private const short _DB4Rec_E7_Index = 16;
    private const short _DB4Rec_E8_Index = 17;
    private const short _DB4Rec_E9_Index = 18;
    private const short _DB4Rec_E10_Index = 19;

    /// <summary>
    /// Each DB4RF field only carries the attribute giving its storage type and, for key fields, its
    /// key order. Field values are never kept in these members; properties read and write the
    /// stream. The ConstValue of 2 on recno matches the (byte)2 stored for entry 0 of _DB4Rec_Flds.
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.dbbyte, ConstValue = 2, KeyFieldNumber = 1)]
    private DB4RF _recno;
    [DB4RecFldAttribute(DB4RecFldType.dbint, KeyFieldNumber = 2)]
    private DB4RF _herd;
    [DB4RecFldAttribute(DB4RecFldType.dbchar, KeyFieldNumber = 3)]
    private DB4RF _hfr;
    [DB4RecFldAttribute(DB4RecFldType.dbint, KeyFieldNumber = 4)]
    private DB4RF _ctl;
    [DB4RecFldAttribute(DB4RecFldType.dbint, KeyFieldNumber = 5)]
    private DB4RF _date;
    [DB4RecFldAttribute(DB4RecFldType.dbbyte, KeyFieldNumber = 6)]
    private DB4RF _type;
    [DB4RecFldAttribute(DB4RecFldType.dbbyte, KeyFieldNumber = 7)]
    private DB4RF _seq;
    [DB4RecFldAttribute(DB4RecFldType.dbbyte)]
    private DB4RF _ver;
    [DB4RecFldAttribute(DB4RecFldType.dbchar)]
    private DB4RF _tcn;
    [DB4RecFldAttribute(DB4RecFldType.dbchar)]
    private DB4RF _E0;
    [DB4RecFldAttribute(DB4RecFldType.dbchar)]
    private DB4RF _E1;
    [DB4RecFldAttribute(DB4RecFldType.dbchar)]
    private DB4RF _E2;
    [DB4RecFldAttribute(DB4RecFldType.dbchar)]
    private DB4RF _E3;
    [DB4RecFldAttribute(DB4RecFldType.dbchar)]
    private DB4RF _E4;
    [DB4RecFldAttribute(DB4RecFldType.dbchar)]
    private DB4RF _E5;
    [DB4RecFldAttribute(DB4RecFldType.dbchar)]
    private DB4RF _E6;
    [DB4RecFldAttribute(DB4RecFldType.dbchar)]
    private DB4RF _E7;
    [DB4RecFldAttribute(DB4RecFldType.dbchar)]
    private DB4RF _E8;
    [DB4RecFldAttribute(DB4RecFldType.dbchar)]
    private DB4RF _E9;
    [DB4RecFldAttribute(DB4RecFldType.dbchar)]
    private DB4RF _E10;

    /// <summary>
    /// Record version reported by RecVer. It starts at 0 and is copied by Clone; RecDefVer reports
    /// the fixed _DB4Rec_nCurrVer of 1 instead.
    /// </summary>
    private short _DB4Rec_nVerN = 0;
    /// <summary>
    /// Live stream over the record bytes, shared by every field getter and setter. When it is null,
    /// getters throw through _DB4Rec_ChkNullGets and setters call SetEmpty before writing.
    /// </summary>
    private MemoryStream _DB4Rec_ms;
    /// <summary>
    /// Reader and writer are created over _DB4Rec_ms, so reads and writes through either one see
    /// the same bytes.
    /// </summary>
    private BinaryReader _DB4Rec_br;
    private BinaryWriter _DB4Rec_bw;
    /// <summary>
    /// Raw record bytes. Clone copies this array and builds the copy's stream on it; ByteArray
    /// returns it directly and RetrieveKey hands it to DB4.RetrieveKey.
    /// </summary>
    private byte[] _DB4Rec_baDataRecord;
    /// <summary>
    /// Length reported through GetByteArray's out parameter and copied by Clone; none of the field
    /// setters change it.
    /// </summary>
    private short _DB4Rec_nRecLth;
    /// <summary>
    /// Allocated lazily on the first WorkBuffer read and then reused, so repeated reads return the
    /// same array.
    /// </summary>
    private byte[] _DB4Rec_baWorkBuffer = null;
    /// <summary>
    /// These three wrap the work buffer, not the record. Field properties never use them, so
    /// writing a field does not change WorkBuffer.
    /// </summary>
    private MemoryStream _DB4Rec_ms_prealloc;
    private BinaryReader _DB4Rec_br_prealloc;
    private BinaryWriter _DB4Rec_bw_prealloc;

    /// <summary>
    /// Layout table, one DB4Fld per field in record order. The first two arguments are offset and
    /// length and match the __RecordOffset and __Length properties; recno gets InitConstByte with
    /// the value 2, the ints and bytes InitZero, and the chars InitChar. The record attribute
    /// repeats key length 16, version 1, seven key fields, 50 extra bytes, the type name and 20
    /// fields, and must agree with the constants above.
    /// </summary>
    [DB4RecordPersistFldInfo(0, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.dbbyte, 2, "recno", "recno", "System.Byte", "recno", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbint, typeof(DB4RecordNullPlaceHolder), "herd", "herd", "System.Int32", "herd", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(5, 1, 0, "LANNOLOR.DB4CLR.DB4.InitChar", DB4RecFldType.dbchar, typeof(DB4RecordNullPlaceHolder), "hfr", "hfr", "System.Char", "hfr", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(6, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbint, typeof(DB4RecordNullPlaceHolder), "ctl", "ctl", "System.Int32", "ctl", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(10, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbint, typeof(DB4RecordNullPlaceHolder), "date", "date", "System.Int32", "date", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(14, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbbyte, typeof(DB4RecordNullPlaceHolder), "type", "type", "System.Byte", "type", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(15, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbbyte, typeof(DB4RecordNullPlaceHolder), "seq", "seq", "System.Byte", "seq", false, 7, false, false, 6, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(16, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbbyte, typeof(DB4RecordNullPlaceHolder), "ver", "ver", "System.Byte", "ver", false, 0, false, false, 7, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(17, 1, 0, "LANNOLOR.DB4CLR.DB4.InitChar", DB4RecFldType.dbchar, typeof(DB4RecordNullPlaceHolder), "tcn", "tcn", "System.Char", "tcn", false, 0, false, false, 8, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(18, 1, 0, "LANNOLOR.DB4CLR.DB4.InitChar", DB4RecFldType.dbchar, typeof(DB4RecordNullPlaceHolder), "E0", "E0", "System.Char", "E0", false, 0, false, false, 9, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(19, 1, 0, "LANNOLOR.DB4CLR.DB4.InitChar", DB4RecFldType.dbchar, typeof(DB4RecordNullPlaceHolder), "E1", "E1", "System.Char", "E1", false, 0, false, false, 10, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(20, 1, 0, "LANNOLOR.DB4CLR.DB4.InitChar", DB4RecFldType.dbchar, typeof(DB4RecordNullPlaceHolder), "E2", "E2", "System.Char", "E2", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(21, 1, 0, "LANNOLOR.DB4CLR.DB4.InitChar", DB4RecFldType.dbchar, typeof(DB4RecordNullPlaceHolder), "E3", "E3", "System.Char", "E3", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(22, 1, 0, "LANNOLOR.DB4CLR.DB4.InitChar", DB4RecFldType.dbchar, typeof(DB4RecordNullPlaceHolder), "E4", "E4", "System.Char", "E4", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(23, 1, 0, "LANNOLOR.DB4CLR.DB4.InitChar", DB4RecFldType.dbchar, typeof(DB4RecordNullPlaceHolder), "E5", "E5", "System.Char", "E5", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(24, 1, 0, "LANNOLOR.DB4CLR.DB4.InitChar", DB4RecFldType.dbchar, typeof(DB4RecordNullPlaceHolder), "E6", "E6", "System.Char", "E6", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(25, 1, 0, "LANNOLOR.DB4CLR.DB4.InitChar", DB4RecFldType.dbchar, typeof(DB4RecordNullPlaceHolder), "E7", "E7", "System.Char", "E7", false, 0, false, false, 16, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(26, 1, 0, "LANNOLOR.DB4CLR.DB4.InitChar", DB4RecFldType.dbchar, typeof(DB4RecordNullPlaceHolder), "E8", "E8", "System.Char", "E8", false, 0, false, false, 17, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(27, 1, 0, "LANNOLOR.DB4CLR.DB4.InitChar", DB4RecFldType.dbchar, typeof(DB4RecordNullPlaceHolder), "E9", "E9", "System.Char", "E9", false, 0, false, false, 18, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(28, 1, 0, "LANNOLOR.DB4CLR.DB4.InitChar", DB4RecFldType.dbchar, typeof(DB4RecordNullPlaceHolder), "E10", "E10", "System.Char", "E10", false, 0, false, false, 19, "", "", "", "", "", "", 1)]
    [DB4RecordPersistRecInfo(16, 1, 7, 50, "Repro", 20, true)]
    private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[] {new DB4Fld(0, 1, 0, new Init(DB4.InitConstByte), (byte)2, "recno", "recno", System.Type.GetType("System.Byte"), 0, 1, 1),new DB4Fld(1, 4, 0, new Init(DB4.InitZero), null, "herd", "herd", System.Type.GetType("System.Int32"), 0, 1, 4),new DB4Fld(5, 1, 0, new Init(DB4.InitChar), null, "hfr", "hfr", System.Type.GetType("System.Char"), 0, 1, 1),new DB4Fld(6, 4, 0, new Init(DB4.InitZero), null, "ctl", "ctl", System.Type.GetType("System.Int32"), 0, 1, 4),new DB4Fld(10, 4, 0, new Init(DB4.InitZero), null, "date", "date", System.Type.GetType("System.Int32"), 0, 1, 4),new DB4Fld(14, 1, 0, new Init(DB4.InitZero), null, "type", "type", System.Type.GetType("System.Byte"), 0, 1, 1),new DB4Fld(15, 1, 0, new Init(DB4.InitZero), null, "seq", "seq", System.Type.GetType("System.Byte"), 0, 1, 1),new DB4Fld(16, 1, 0, new Init(DB4.InitZero), null, "ver", "ver", System.Type.GetType("System.Byte"), 0, 1, 1),new DB4Fld(17, 1, 0, new Init(DB4.InitChar), null, "tcn", "tcn", System.Type.GetType("System.Char"), 0, 1, 1),new DB4Fld(18, 1, 0, new Init(DB4.InitChar), null, "E0", "E0", System.Type.GetType("System.Char"), 0, 1, 1),new DB4Fld(19, 1, 0, new Init(DB4.InitChar), null, "E1", "E1", System.Type.GetType("System.Char"), 0, 1, 1),new DB4Fld(20, 1, 0, new Init(DB4.InitChar), null, "E2", "E2", System.Type.GetType("System.Char"), 0, 1, 1),new DB4Fld(21, 1, 0, new Init(DB4.InitChar), null, "E3", "E3", System.Type.GetType("System.Char"), 0, 1, 1),new DB4Fld(22, 1, 0, new Init(DB4.InitChar), null, "E4", "E4", System.Type.GetType("System.Char"), 0, 1, 1),new DB4Fld(23, 1, 0, new Init(DB4.InitChar), null, "E5", "E5", System.Type.GetType("System.Char"), 0, 1, 1),new DB4Fld(24, 1, 0, new Init(DB4.InitChar), null, "E6", "E6", System.Type.GetType("System.Char"), 0, 1, 1),new DB4Fld(25, 1, 0, new Init(DB4.InitChar), null, "E7", "E7", System.Type.GetType("System.Char"), 0, 1, 1),new DB4Fld(26, 1, 0, new Init(DB4.InitChar), null, "E8", "E8", System.Type.GetType("System.Char"), 0, 1, 1),new DB4Fld(27, 1, 0, new Init(DB4.InitChar), null, "E9", "E9", System.Type.GetType("System.Char"), 0, 1, 1),new DB4Fld(28, 1, 0, new Init(DB4.InitChar), null, "E10", "E10", System.Type.GetType("System.Char"), 0, 1, 1)};

    /// <summary>
    /// A new Repro has no stream, so every getter except recno throws until a buffer is attached.
    /// Any setter, or InitKey, calls SetEmpty when that is the case.
    /// </summary>
    public Repro() {
    }

   // /DB4RecordToolGend

    public string Event {
      // Joins E0 through E10 in order and trims both ends. For example, with E0 = 'A', E1 = 'B'
      // and the rest spaces the result is "AB", and a leading space in E0 is dropped as well.
      // Because each character goes through its getter, this throws when no stream is attached.
      get {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        sb.Append(this.E0);
        sb.Append(this.E1);
        sb.Append(this.E2);
        sb.Append(this.E3);
        sb.Append(this.E4);
        sb.Append(this.E5);
        sb.Append(this.E6);
        sb.Append(this.E7);
        sb.Append(this.E8);
        sb.Append(this.E9);
        sb.Append(this.E10);
        return sb.ToString().Trim();
      }
      // Spreads the string over the eleven char fields and pads with spaces. Setting "AB" writes
      // 'A' and 'B' into E0 and E1 and spaces into E2 to E10. Characters past the eleventh are
      // dropped, so a 13-character value loses its last two. Each assignment passes through that
      // field's deleted check and SetEmpty.
      set {
        this.E0 = value.Length > 0 ? value[0] : ' ';
        this.E1 = value.Length > 1 ? value[1] : ' ';
        this.E2 = value.Length > 2 ? value[2] : ' ';
        this.E3 = value.Length > 3 ? value[3] : ' ';
        this.E4 = value.Length > 4 ? value[4] : ' ';
        this.E5 = value.Length > 5 ? value[5] : ' ';
        this.E6 = value.Length > 6 ? value[6] : ' ';
        this.E7 = value.Length > 7 ? value[7] : ' ';
        this.E8 = value.Length > 8 ? value[8] : ' ';
        this.E9 = value.Length > 9 ? value[9] : ' ';
        this.E10 = value.Length > 10 ? value[10] : ' ';
      }
    }


    /// <summary>
    /// Returns true for any array, including null, without reading its bytes.
    /// </summary>
    public bool IsCorrectType(byte[] aRec) {
      return true;
    }


    public void PostRead() {
    }


   
    /// <summary>
    /// The __Length, __Reps, __RecordOffset, __IsConstant and __Type properties for each field
    /// return fixed values that repeat the _DB4Rec_Flds entry. A change to the layout must be made
    /// in the table, in the persist attributes and in these properties alike.
    /// </summary>
    [DB4RecordToolGendProp]
    public int recno__Length {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int recno__Reps {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int recno__RecordOffset {
      get { return 0; }
    }
    [DB4RecordToolGendProp]
    public bool recno__IsConstant {
      get { return true; }
    }
    [DB4RecordToolGendProp]
    public Type recno__Type {
      get { return Type.GetType("System.Byte"); }
    }

    /// <summary>
    /// Field #: 1<br>
    /// DB4 Type -> Cons.?.k: dbbyte -> (Byte? & True? & False) [DB4RecordFld(DB4RecFldType.dbbyte, KeyFieldNumber = 1, ConstValue=2)]
    /// </summary>
    [DB4RecordToolGendProp]
    [DB4RecordField]
    public byte recno {
      // recno reads the constant held in table entry 0 rather than the stream, so it works even
      // with no buffer attached. It has no setter, which is why the ItemArray setter skips index
      // 0.
      get {
        return (byte)_DB4Rec_Flds[0].oConstData;
      }
    }

    [DB4RecordToolGendProp]
    public int herd__Length {
      get { return 4; }
    }
    [DB4RecordToolGendProp]
    public int herd__Reps {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int herd__RecordOffset {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public bool herd__IsConstant {
      get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type herd__Type {
      get { return Type.GetType("System.Int32"); }
    }

    /// <summary>
    /// Field #: 2<br>
    /// DB4 Type -> k: dbint -> Int32 [DB4RecordFld(DB4RecFldType.dbint, KeyFieldNumber = 2)]
    /// </summary>
    [DB4RecordToolGendProp]
    [DB4RecordField]
    public int herd {
      // Throws when no stream is attached, otherwise reads the four bytes at offset 1 through
      // DB4.GetIntBE.
      get {
        this._DB4Rec_ChkNullGets();
        return
          DB4.GetIntBE(_DB4Rec_Flds[1].nOffset, this._DB4Rec_ms, this._DB4Rec_br);

      }
      // The deleted-field check runs before SetEmpty, so a write to a deleted field throws without
      // creating a buffer. Only then is the value written at offset 1.
      set {
        this._DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);
        DB4.PutIntBE(_DB4Rec_Flds[1].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
      }
    }

    [DB4RecordToolGendProp]
    public int hfr__Length {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int hfr__Reps {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int hfr__RecordOffset {
      get { return 5; }
    }
    [DB4RecordToolGendProp]
    public bool hfr__IsConstant {
      get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type hfr__Type {
      get { return Type.GetType("System.Char"); }
    }

    /// <summary>
    /// Field #: 3<br>
    /// DB4 Type -> k: dbchar -> Char [DB4RecordFld(DB4RecFldType.dbchar, KeyFieldNumber = 3)]
    /// </summary>
    [DB4RecordToolGendProp]
    [DB4RecordField]
    public char hfr {
      // One byte at offset 5, read as a char through DB4.GetChar.
      get {
        this._DB4Rec_ChkNullGets();
        return
          DB4.GetChar(_DB4Rec_Flds[2].nOffset, this._DB4Rec_ms, this._DB4Rec_br);

      }
      set {
        this._DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN);
        DB4.PutChar(_DB4Rec_Flds[2].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
      }
    }

    [DB4RecordToolGendProp]
    public int ctl__Length {
      get { return 4; }
    }
    [DB4RecordToolGendProp]
    public int ctl__Reps {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int ctl__RecordOffset {
      get { return 6; }
    }
    [DB4RecordToolGendProp]
    public bool ctl__IsConstant {
      get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type ctl__Type {
      get { return Type.GetType("System.Int32"); }
    }

    /// <summary>
    /// Field #: 4<br>
    /// DB4 Type -> k: dbint -> Int32 [DB4RecordFld(DB4RecFldType.dbint, KeyFieldNumber = 4)]
    /// </summary>
    [DB4RecordToolGendProp]
    [DB4RecordField]
    public int ctl {
      // Four bytes at offset 6, between hfr at 5 and date at 10.
      get {
        this._DB4Rec_ChkNullGets();
        return
          DB4.GetIntBE(_DB4Rec_Flds[3].nOffset, this._DB4Rec_ms, this._DB4Rec_br);

      }
      set {
        this._DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
        DB4.PutIntBE(_DB4Rec_Flds[3].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
      }
    }

    [DB4RecordToolGendProp]
    public int date__Length {
      get { return 4; }
    }
    [DB4RecordToolGendProp]
    public int date__Reps {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int date__RecordOffset {
      get { return 10; }
    }
    [DB4RecordToolGendProp]
    public bool date__IsConstant {
      get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type date__Type {
      get { return Type.GetType("System.Int32"); }
    }

    /// <summary>
    /// Field #: 5<br>
    /// DB4 Type -> k: dbint -> Int32 [DB4RecordFld(DB4RecFldType.dbint, KeyFieldNumber = 5)]
    /// </summary>
    [DB4RecordToolGendProp]
    [DB4RecordField]
    public int date {
      // Four bytes at offset 10, the last int in the key, ending at byte 13.
      get {
        this._DB4Rec_ChkNullGets();
        return
          DB4.GetIntBE(_DB4Rec_Flds[4].nOffset, this._DB4Rec_ms, this._DB4Rec_br);

      }
      set {
        this._DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
        DB4.PutIntBE(_DB4Rec_Flds[4].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
      }
    }

    [DB4RecordToolGendProp]
    public int type__Length {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int type__Reps {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int type__RecordOffset {
      get { return 14; }
    }
    [DB4RecordToolGendProp]
    public bool type__IsConstant {
      get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type type__Type {
      get { return Type.GetType("System.Byte"); }
    }

    /// <summary>
    /// Field #: 6<br>
    /// DB4 Type -> k: dbbyte -> Byte [DB4RecordFld(DB4RecFldType.dbbyte, KeyFieldNumber = 6)]
    /// </summary>
    [DB4RecordToolGendProp]
    [DB4RecordField]
    public byte type {
      // One byte at offset 14, the sixth key field.
      get {
        this._DB4Rec_ChkNullGets();
        return
          (DB4.GetByte(_DB4Rec_Flds[5].nOffset, this._DB4Rec_ms, this._DB4Rec_br));

      }
      set {
        this._DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
        DB4.PutByte(_DB4Rec_Flds[5].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
      }
    }

    [DB4RecordToolGendProp]
    public int seq__Length {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int seq__Reps {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int seq__RecordOffset {
      get { return 15; }
    }
    [DB4RecordToolGendProp]
    public bool seq__IsConstant {
      get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type seq__Type {
      get { return Type.GetType("System.Byte"); }
    }

    /// <summary>
    /// Field #: 7<br>
    /// DB4 Type -> k: dbbyte -> Byte [DB4RecordFld(DB4RecFldType.dbbyte, KeyFieldNumber = 7)]
    /// </summary>
    [DB4RecordToolGendProp]
    [DB4RecordField]
    public byte seq {
      // One byte at offset 15, the last byte of the 16-byte key.
      get {
        this._DB4Rec_ChkNullGets();
        return
          (DB4.GetByte(_DB4Rec_Flds[6].nOffset, this._DB4Rec_ms, this._DB4Rec_br));

      }
      set {
        this._DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
        DB4.PutByte(_DB4Rec_Flds[6].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
      }
    }

    [DB4RecordToolGendProp]
    public int ver__Length {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int ver__Reps {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int ver__RecordOffset {
      get { return 16; }
    }
    [DB4RecordToolGendProp]
    public bool ver__IsConstant {
      get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type ver__Type {
      get { return Type.GetType("System.Byte"); }
    }

    /// <summary>
    /// Field #: 8<br>
    /// DB4 Type ->  -> Byte [DB4RecordFld(DB4RecFldType.dbbyte)]
    /// </summary>
    [DB4RecordToolGendProp]
    [DB4RecordField]
    public byte ver {
      // One byte at offset 16, the first field after the key. It has no KeyFieldNumber, so
      // InitKey's seven-field count leaves it out.
      get {
        this._DB4Rec_ChkNullGets();
        return
          (DB4.GetByte(_DB4Rec_Flds[7].nOffset, this._DB4Rec_ms, this._DB4Rec_br));

      }
      set {
        this._DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
        DB4.PutByte(_DB4Rec_Flds[7].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
      }
    }

    [DB4RecordToolGendProp]
    public int tcn__Length {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int tcn__Reps {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int tcn__RecordOffset {
      get { return 17; }
    }
    [DB4RecordToolGendProp]
    public bool tcn__IsConstant {
      get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type tcn__Type {
      get { return Type.GetType("System.Char"); }
    }

    /// <summary>
    /// Field #: 9<br>
    /// DB4 Type ->  -> Char [DB4RecordFld(DB4RecFldType.dbchar)]
    /// </summary>
    [DB4RecordToolGendProp]
    [DB4RecordField]
    public char tcn {
      // One byte at offset 17, read as a char.
      get {
        this._DB4Rec_ChkNullGets();
        return
          DB4.GetChar(_DB4Rec_Flds[8].nOffset, this._DB4Rec_ms, this._DB4Rec_br);

      }
      set {
        this._DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN);
        DB4.PutChar(_DB4Rec_Flds[8].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
      }
    }

    [DB4RecordToolGendProp]
    public int E0__Length {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int E0__Reps {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int E0__RecordOffset {
      get { return 18; }
    }
    [DB4RecordToolGendProp]
    public bool E0__IsConstant {
      get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type E0__Type {
      get { return Type.GetType("System.Char"); }
    }

    /// <summary>
    /// Field #: 10<br>
    /// DB4 Type ->  -> Char [DB4RecordFld(DB4RecFldType.dbchar)]
    /// </summary>
    [DB4RecordToolGendProp]
    [DB4RecordField]
    public char E0 {
      // First of the eleven Event characters, at offset 18; E1 through E10 follow one byte apart
      // up to offset 28.
      get {
        this._DB4Rec_ChkNullGets();
        return
          DB4.GetChar(_DB4Rec_Flds[9].nOffset, this._DB4Rec_ms, this._DB4Rec_br);

      }
      set {
        this._DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN);
        DB4.PutChar(_DB4Rec_Flds[9].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
      }
    }

    [DB4RecordToolGendProp]
    public int E1__Length {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int E1__Reps {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int E1__RecordOffset {
      get { return 19; }
    }
    [DB4RecordToolGendProp]
    public bool E1__IsConstant {
      get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type E1__Type {
      get { return Type.GetType("System.Char"); }
    }

    /// <summary>
    /// Field #: 11<br>
    /// DB4 Type ->  -> Char [DB4RecordFld(DB4RecFldType.dbchar)]
    /// </summary>
    [DB4RecordToolGendProp]
    [DB4RecordField]
    public char E1 {
      get {
        this._DB4Rec_ChkNullGets();
        return
          DB4.GetChar(_DB4Rec_Flds[10].nOffset, this._DB4Rec_ms, this._DB4Rec_br);

      }
      set {
        this._DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN);
        DB4.PutChar(_DB4Rec_Flds[10].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
      }
    }

    [DB4RecordToolGendProp]
    public int E2__Length {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int E2__Reps {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int E2__RecordOffset {
      get { return 20; }
    }
    [DB4RecordToolGendProp]
    public bool E2__IsConstant {
      get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type E2__Type {
      get { return Type.GetType("System.Char"); }
    }

    /// <summary>
    /// Field #: 12<br>
    /// DB4 Type ->  -> Char [DB4RecordFld(DB4RecFldType.dbchar)]
    /// </summary>
    [DB4RecordToolGendProp]
    [DB4RecordField]
    public char E2 {
      get {
        this._DB4Rec_ChkNullGets();
        return
          DB4.GetChar(_DB4Rec_Flds[11].nOffset, this._DB4Rec_ms, this._DB4Rec_br);

      }
      set {
        this._DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
        DB4.PutChar(_DB4Rec_Flds[11].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
      }
    }

    [DB4RecordToolGendProp]
    public int E3__Length {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int E3__Reps {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int E3__RecordOffset {
      get { return 21; }
    }
    [DB4RecordToolGendProp]
    public bool E3__IsConstant {
      get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type E3__Type {
      get { return Type.GetType("System.Char"); }
    }

    /// <summary>
    /// Field #: 13<br>
    /// DB4 Type ->  -> Char [DB4RecordFld(DB4RecFldType.dbchar)]
    /// </summary>
    [DB4RecordToolGendProp]
    [DB4RecordField]
    public char E3 {
      get {
        this._DB4Rec_ChkNullGets();
        return
          DB4.GetChar(_DB4Rec_Flds[12].nOffset, this._DB4Rec_ms, this._DB4Rec_br);

      }
      set {
        this._DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
        DB4.PutChar(_DB4Rec_Flds[12].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
      }
    }

    [DB4RecordToolGendProp]
    public int E4__Length {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int E4__Reps {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int E4__RecordOffset {
      get { return 22; }
    }
    [DB4RecordToolGendProp]
    public bool E4__IsConstant {
      get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type E4__Type {
      get { return Type.GetType("System.Char"); }
    }

    /// <summary>
    /// Field #: 14<br>
    /// DB4 Type ->  -> Char [DB4RecordFld(DB4RecFldType.dbchar)]
    /// </summary>
    [DB4RecordToolGendProp]
    [DB4RecordField]
    public char E4 {
      get {
        this._DB4Rec_ChkNullGets();
        return
          DB4.GetChar(_DB4Rec_Flds[13].nOffset, this._DB4Rec_ms, this._DB4Rec_br);

      }
      set {
        this._DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
        DB4.PutChar(_DB4Rec_Flds[13].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
      }
    }

    [DB4RecordToolGendProp]
    public int E5__Length {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int E5__Reps {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int E5__RecordOffset {
      get { return 23; }
    }
    [DB4RecordToolGendProp]
    public bool E5__IsConstant {
      get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type E5__Type {
      get { return Type.GetType("System.Char"); }
    }

    /// <summary>
    /// Field #: 15<br>
    /// DB4 Type ->  -> Char [DB4RecordFld(DB4RecFldType.dbchar)]
    /// </summary>
    [DB4RecordToolGendProp]
    [DB4RecordField]
    public char E5 {
      get {
        this._DB4Rec_ChkNullGets();
        return
          DB4.GetChar(_DB4Rec_Flds[14].nOffset, this._DB4Rec_ms, this._DB4Rec_br);

      }
      set {
        this._DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
        DB4.PutChar(_DB4Rec_Flds[14].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
      }
    }

    [DB4RecordToolGendProp]
    public int E6__Length {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int E6__Reps {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int E6__RecordOffset {
      get { return 24; }
    }
    [DB4RecordToolGendProp]
    public bool E6__IsConstant {
      get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type E6__Type {
      get { return Type.GetType("System.Char"); }
    }

    /// <summary>
    /// Field #: 16<br>
    /// DB4 Type ->  -> Char [DB4RecordFld(DB4RecFldType.dbchar)]
    /// </summary>
    [DB4RecordToolGendProp]
    [DB4RecordField]
    public char E6 {
      get {
        this._DB4Rec_ChkNullGets();
        return
          DB4.GetChar(_DB4Rec_Flds[15].nOffset, this._DB4Rec_ms, this._DB4Rec_br);

      }
      set {
        this._DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
        DB4.PutChar(_DB4Rec_Flds[15].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
      }
    }

    [DB4RecordToolGendProp]
    public int E7__Length {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int E7__Reps {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int E7__RecordOffset {
      get { return 25; }
    }
    [DB4RecordToolGendProp]
    public bool E7__IsConstant {
      get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type E7__Type {
      get { return Type.GetType("System.Char"); }
    }

    /// <summary>
    /// Field #: 17<br>
    /// DB4 Type ->  -> Char [DB4RecordFld(DB4RecFldType.dbchar)]
    /// </summary>
    [DB4RecordToolGendProp]
    [DB4RecordField]
    public char E7 {
      get {
        this._DB4Rec_ChkNullGets();
        return
          DB4.GetChar(_DB4Rec_Flds[16].nOffset, this._DB4Rec_ms, this._DB4Rec_br);

      }
      set {
        this._DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
        DB4.PutChar(_DB4Rec_Flds[16].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
      }
    }

    [DB4RecordToolGendProp]
    public int E8__Length {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int E8__Reps {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int E8__RecordOffset {
      get { return 26; }
    }
    [DB4RecordToolGendProp]
    public bool E8__IsConstant {
      get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type E8__Type {
      get { return Type.GetType("System.Char"); }
    }

    /// <summary>
    /// Field #: 18<br>
    /// DB4 Type ->  -> Char [DB4RecordFld(DB4RecFldType.dbchar)]
    /// </summary>
    [DB4RecordToolGendProp]
    [DB4RecordField]
    public char E8 {
      get {
        this._DB4Rec_ChkNullGets();
        return
          DB4.GetChar(_DB4Rec_Flds[17].nOffset, this._DB4Rec_ms, this._DB4Rec_br);

      }
      set {
        this._DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);
        DB4.PutChar(_DB4Rec_Flds[17].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
      }
    }

    [DB4RecordToolGendProp]
    public int E9__Length {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int E9__Reps {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int E9__RecordOffset {
      get { return 27; }
    }
    [DB4RecordToolGendProp]
    public bool E9__IsConstant {
      get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type E9__Type {
      get { return Type.GetType("System.Char"); }
    }

    /// <summary>
    /// Field #: 19<br>
    /// DB4 Type ->  -> Char [DB4RecordFld(DB4RecFldType.dbchar)]
    /// </summary>
    [DB4RecordToolGendProp]
    [DB4RecordField]
    public char E9 {
      get {
        this._DB4Rec_ChkNullGets();
        return
          DB4.GetChar(_DB4Rec_Flds[18].nOffset, this._DB4Rec_ms, this._DB4Rec_br);

      }
      set {
        this._DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN);
        DB4.PutChar(_DB4Rec_Flds[18].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
      }
    }

    [DB4RecordToolGendProp]
    public int E10__Length {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int E10__Reps {
      get { return 1; }
    }
    [DB4RecordToolGendProp]
    public int E10__RecordOffset {
      get { return 28; }
    }
    [DB4RecordToolGendProp]
    public bool E10__IsConstant {
      get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type E10__Type {
      get { return Type.GetType("System.Char"); }
    }

    /// <summary>
    /// Field #: 20<br>
    /// DB4 Type ->  -> Char [DB4RecordFld(DB4RecFldType.dbchar)]
    /// </summary>
    [DB4RecordToolGendProp]
    [DB4RecordField]
    public char E10 {
      // Last byte of the record at offset 28, which is why the default record length is 29.
      get {
        this._DB4Rec_ChkNullGets();
        return
          DB4.GetChar(_DB4Rec_Flds[19].nOffset, this._DB4Rec_ms, this._DB4Rec_br);

      }
      set {
        this._DB4Rec_ChkEmpty(_DB4Rec_Flds[19].nDeletedVerN);
        DB4.PutChar(_DB4Rec_Flds[19].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
      }
    }

    private void _DB4Rec_DummyToPreventUnreferencedSymbols() {
      this._recno.dummy = 0;
      this._herd.dummy = 0;
      this._hfr.dummy = 0;
      this._ctl.dummy = 0;
      this._date.dummy = 0;
      this._type.dummy = 0;
      this._seq.dummy = 0;
      this._ver.dummy = 0;
      this._tcn.dummy = 0;
      this._E0.dummy = 0;
      this._E1.dummy = 0;
      this._E2.dummy = 0;
      this._E3.dummy = 0;
      this._E4.dummy = 0;
      this._E5.dummy = 0;
      this._E6.dummy = 0;
      this._E7.dummy = 0;
      this._E8.dummy = 0;
      this._E9.dummy = 0;
      this._E10.dummy = 0;
    }   

    [DB4RecordToolGend]
    public short RecVer {
      get { return _DB4Rec_nVerN; }
    }
    [DB4RecordToolGend]
    public short RecDefVer {
      get { return _DB4Rec_nCurrVer; }
    }
    [DB4RecordToolGend]
    public short KeyLth {
      get { return _DB4Rec_nKeyLth; }
    }
    [DB4RecordToolGend]
    public bool Legacy {
      get { return _DB4Rec_bLegacy; }
    }
    [DB4RecordToolGend]
    public byte[] WorkBuffer {
      // On first use this allocates DB4.RecordLth of the table plus the 50 extra bytes and wraps
      // the array in its own stream, reader and writer; later calls return the same array. If
      // RecordLth sums the table's lengths, 29 + 50 gives 79 bytes.
      get {
        if (_DB4Rec_baWorkBuffer == null) {
          _DB4Rec_baWorkBuffer = new byte[(DB4.RecordLth(_DB4Rec_Flds)) + _DB4Rec_nExtraBytes];
          _DB4Rec_ms_prealloc = new System.IO.MemoryStream(_DB4Rec_baWorkBuffer);
          _DB4Rec_br_prealloc = new System.IO.BinaryReader(_DB4Rec_ms_prealloc);
          _DB4Rec_bw_prealloc = new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);
        }
        return _DB4Rec_baWorkBuffer;
      }
    }

    [DB4RecordToolGend]
    public byte[] GetByteArray(out short nRecLth) {
      // The out length comes from the stored _DB4Rec_nRecLth, not from the array DB4.GetByteArray
      // builds, which is given the current version 1 and the key length 16.
      nRecLth = this._DB4Rec_nRecLth;
      return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
    }

    // Initialize only those fields marked fixed length and constant
    [DB4RecordToolGend]
    public void InitConstants() {
      // In this record recno is the only field whose __IsConstant is true.
      DB4.InitConstants(this);
    }

    [DB4RecordToolGend]
    public byte[] RetrieveKey() {
      // Passes the raw record array, not the stream, together with the 16-byte key length.
      return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
    }

    /// <summary>
    /// No-op, because this record declares zero bit fields.
    /// </summary>
    [DB4RecordToolGend]
    public void InitBitFldState(short nIndex) {
    }

    [DB4RecordToolGend]
    public void ResetBitFldState(short nIndex) {
    }

    [DB4RecordToolGend]
    public void InitKey() {
      // DB4.InitKey works through _DB4Rec_ms, so SetEmpty is called first when no stream exists.
      // It then receives the seven-field key count.
      if (_DB4Rec_ms == null) SetEmpty();
      DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
    }

    [DB4RecordToolGend]
    public void InitUnusedBitFlds() {
    }

    [DB4RecordToolGend]
    public DB4Fld[] RecordFieldArray {
      // Returns the shared static table itself, so any change made through it affects every Repro
      // instance.
      get { return _DB4Rec_Flds; }
    }
    [DB4RecordToolGend]
    public short ExtraBytes {
      get { return _DB4Rec_nExtraBytes; }
    } 
    [DB4RecordToolGend]
    public short RecordLth {
      // Fixed default of 29, independent of _DB4Rec_nRecLth and of the bytes actually loaded.
      get { return _DB4Rec_nDefRecLth; }
    }
    [DB4RecordToolGend]
    public string RecordType {
      get { return _DB4Rec_strRecType;}
    }
    [DB4RecordToolGend]
    public MemoryStream MemStream {
      // MemStream, BReader and BWriter return the live objects. Writing through them changes this
      // record's bytes directly and skips the deleted-field check.
      get { return _DB4Rec_ms; }
    }
    [DB4RecordToolGend]
    public BinaryReader BReader {
      get { return _DB4Rec_br; }
    }
    [DB4RecordToolGend]
    public BinaryWriter BWriter {
      get { return _DB4Rec_bw; }
    }
    [DB4RecordToolGend]
    public byte[] ByteArray {
      // Returns the live array, so callers that change it change this record.
      get {return _DB4Rec_baDataRecord;}
    }
    [DB4RecordToolGend]
    public short CountKeyFields {
      get { return _DB4Rec_nKeyFlds; }
    }

    [DB4RecordToolGend]
    public object[] ItemArray {
      get {
        // Builds the values in table order, index 0 to 19. recno is read first and needs no
        // stream, but the herd getter throws when no stream is attached.
        object[] values = new object[20];
        values[0] = this.recno;
        values[1] = this.herd;
        values[2] = this.hfr;
        values[3] = this.ctl;
        values[4] = this.date;
        values[5] = this.type;
        values[6] = this.seq;
        values[7] = this.ver;
        values[8] = this.tcn;
        values[9] = this.E0;
        values[10] = this.E1;
        values[11] = this.E2;
        values[12] = this.E3;
        values[13] = this.E4;
        values[14] = this.E5;
        values[15] = this.E6;
        values[16] = this.E7;
        values[17] = this.E8;
        values[18] = this.E9;
        values[19] = this.E10;
        return values;
      }
      set {
        // Skips index 0 because recno is read-only, and needs at least 20 elements. Each cast
        // unboxes, so every element must hold exactly the field's type: a boxed long at index 1
        // fails the int cast. Each assignment goes through the field's setter with its deleted
        // check.
        this.herd = (int)value[1];
        this.hfr = (char)value[2];
        this.ctl = (int)value[3];
        this.date = (int)value[4];
        this.type = (byte)value[5];
        this.seq = (byte)value[6];
        this.ver = (byte)value[7];
        this.tcn = (char)value[8];
        this.E0 = (char)value[9];
        this.E1 = (char)value[10];
        this.E2 = (char)value[11];
        this.E3 = (char)value[12];
        this.E4 = (char)value[13];
        this.E5 = (char)value[14];
        this.E6 = (char)value[15];
        this.E7 = (char)value[16];
        this.E8 = (char)value[17];
        this.E9 = (char)value[18];
        this.E10 = (char)value[19];
      }
    }

    [DB4RecordToolGend]
    public object Clone() {
      // Copies the version, the length and a separate copy of the record bytes, then builds a new
      // stream, reader and writer over that copy, so later writes to the clone leave the source
      // unchanged. The work buffer is not copied; the clone allocates its own on first use. With
      // no record array the clone has no stream, and its getters throw until a setter runs.
      Repro aTarget = new Repro();
      aTarget._DB4Rec_nVerN = _DB4Rec_nVerN;
      aTarget._DB4Rec_nRecLth = _DB4Rec_nRecLth;
      if (_DB4Rec_baDataRecord != null) {
        aTarget._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
        aTarget._DB4Rec_ms = new System.IO.MemoryStream(aTarget._DB4Rec_baDataRecord);
        aTarget._DB4Rec_br = new System.IO.BinaryReader(aTarget._DB4Rec_ms);
        aTarget._DB4Rec_bw = new System.IO.BinaryWriter(aTarget._DB4Rec_ms);
      }
      return aTarget;
    }

    internal void _DB4Rec_ChkNullGets() {
      // Guards every field getter except recno; the message text is looked up by the key
      // "GetNullRec".
      if (_DB4Rec_ms == null) throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
    }


    internal void _DB4Rec_ChkEmpty(short nDeleted) {
      // Called by every setter with that field's nDeletedVerN. A nonzero value throws "SetDelFld"
      // before anything is written; otherwise a missing stream is set up through SetEmpty.
      if (nDeleted != 0) throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
      if (_DB4Rec_ms == null) SetEmpty();
    }

  }

}
