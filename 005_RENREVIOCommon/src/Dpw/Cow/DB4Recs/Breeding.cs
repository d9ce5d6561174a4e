/*
 * Maps a fixed 29-byte binary breeding record onto typed properties, reading and writing each
 * field at a set byte offset in a byte array through a MemoryStream with a BinaryReader and
 * BinaryWriter. The static DB4Fld table and the matching persistence attributes describe the ten
 * fields. The first seven fields, bytes 0 through 15, form the 16-byte key, and recno and type
 * hold the constants 2 and 0 that IsCorrectType checks to recognise this record kind. Getters need
 * a loaded record and throw a DB4Exception without one, while setters create an empty record on
 * demand through SetEmpty. The other members expose the layout, buffers and streams to the DB4
 * helpers, which do the conversion, key handling and serialisation.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.Cow.DB4Recs
{
///<summary>
///Breeding record class
///</summary>
  [DB4RecordAttribute(Legacy=true)]
  public partial class Breeding : IDB4Record, ICloneable
  {
    /// <summary>
    /// Layout version passed to DB4.GetByteArray; the values 16, 1, 7, 50, "Breeding", 10 and true
    /// in the record-level persistence attribute repeat these constants, so they must change
    /// together.
    /// </summary>
    private const short _DB4Rec_nCurrVer = 1;
    /// <summary>
    /// The key covers bytes 0 to 15: recno 1 + herd 4 + hfr 1 + ctl 4 + date 4 + type 1 + seq 1 =
    /// 16 bytes; KeyLth returns the same literal.
    /// </summary>
    private const short _DB4Rec_nKeyLth = 16;
    /// <summary>
    /// Number of leading entries of _DB4Rec_Flds that InitKey hands to DB4.InitKey as key fields;
    /// CountKeyFields returns it.
    /// </summary>
    private const short _DB4Rec_nKeyFlds = 7;
    /// <summary>
    /// Sets the size of the array ItemArray builds and equals the number of entries in
    /// _DB4Rec_Flds.
    /// </summary>
    private const short _DB4Rec_nFlds = 10;
    /// <summary>
    /// There are no bit fields, which is why InitBitFldState, ResetBitFldState and
    /// InitUnusedBitFlds have empty bodies.
    /// </summary>
    private const short _DB4Rec_nBitFlds = 0;
    /// <summary>
    /// Added to the length DB4.RecordLth computes from the field table when WorkBuffer allocates
    /// its array.
    /// </summary>
    private const short _DB4Rec_nExtraBytes = 50;
    /// <summary>
    /// 29 is the offset of sEvent, 18, plus its 11 bytes; RecordLth returns this value.
    /// </summary>
    private const short _DB4Rec_nDefRecLth = 29;
    private const string _DB4Rec_strRecType = "Breeding";
    private const bool _DB4Rec_bLegacy=true;
    /// <summary>
    /// Each index gives a field's position in _DB4Rec_Flds and in ItemArray; the properties use the
    /// same positions as literals, so reordering the table means editing both.
    /// </summary>
    private const short _DB4Rec_recno_Index = 0;
    private const short _DB4Rec_herd_Index = 1;
    private const short _DB4Rec_hfr_Index = 2;
    private const short _DB4Rec_ctl_Index = 3;
    private const short _DB4Rec_date_Index = 4;
    private const short _DB4Rec_type_Index = 5;
    private const short _DB4Rec_seq_Index = 6;
    private const short _DB4Rec_vers_Index = 7;
    private const short _DB4Rec_tcn_Index = 8;
    private const short _DB4Rec_sEvent_Index = 9;
    /// <summary>
    /// Starts at 0; RecVer returns it and Clone copies it.
    /// </summary>
    private short _DB4Rec_nVerN = 0;
    /// <summary>
    /// Created lazily by WorkBuffer and kept apart from the data record and its streams.
    /// </summary>
    private byte[] _DB4Rec_baWorkBuffer=null;
    /// <summary>
    /// Stream over _DB4Rec_baDataRecord; while it is null no record is loaded, which the getters
    /// reject and the setters and InitKey repair by calling SetEmpty.
    /// </summary>
    private MemoryStream _DB4Rec_ms;
    private BinaryReader _DB4Rec_br;
    private BinaryWriter _DB4Rec_bw;
    /// <summary>
    /// Bytes of the loaded record; RetrieveKey copies the key from it and Clone copies it into a
    /// new array.
    /// </summary>
    private byte[] _DB4Rec_baDataRecord;
    /// <summary>
    /// Length handed out by GetByteArray and copied by Clone.
    /// </summary>
    private short _DB4Rec_nRecLth;
    /// <summary>
    /// Streams over the work buffer, created together with it in WorkBuffer; Clone does not carry
    /// them or the buffer over.
    /// </summary>
    private MemoryStream _DB4Rec_ms_prealloc;
    private BinaryReader _DB4Rec_br_prealloc;
    private BinaryWriter _DB4Rec_bw_prealloc;
    /// <summary>
    /// KeyFieldNumber 1 to 7 follows the order of the key bytes; the constant 2 is the byte
    /// IsCorrectType expects at offset 0.
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.Byte,ConstValue=2,KeyFieldNumber=1)]
    private DB4RF _recno;
    [DB4RecFldAttribute(DB4RecFldType.Int,KeyFieldNumber=2)]
    private DB4RF _herd;
    [DB4RecFldAttribute(DB4RecFldType.Byte,KeyFieldNumber=3)]
    private DB4RF _hfr;
    [DB4RecFldAttribute(DB4RecFldType.Int,KeyFieldNumber=4)]
    private DB4RF _ctl;
    [DB4RecFldAttribute(DB4RecFldType.Int,KeyFieldNumber=5)]
    private DB4RF _date;
    /// <summary>
    /// The constant 0 is the byte IsCorrectType expects at offset 14.
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.Byte,ConstValue=0,KeyFieldNumber=6)]
    private DB4RF _type;
    [DB4RecFldAttribute(DB4RecFldType.Byte,KeyFieldNumber=7)]
    private DB4RF _seq;
    /// <summary>
    /// vers, tcn and sEvent carry no KeyFieldNumber and lie after the 16 key bytes.
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.Byte)]
    private DB4RF _vers;
    /// <summary>
    /// Length is the number of bytes reserved in the record: 1 for tcn and 11 for sEvent.
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.ASCIIZString,Length=1)]
    private DB4RF _tcn;
    [DB4RecFldAttribute(DB4RecFldType.ASCIIZString,Length=11)]
    private DB4RF _sEvent;
    /// <summary>
    /// The persistence attributes and the DB4Fld table describe the same layout, offset first and
    /// length second, with the InitConstByte entries carrying their constant. Offsets are
    /// contiguous, each the previous offset plus its length: recno at 0 with length 1 puts herd at
    /// 1, herd's 4 bytes put hfr at 5, and so on to sEvent at 18. Any layout change must be made in
    /// both places.
    /// </summary>
    [DB4RecordPersistFldInfoAttribute((short)0, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.Byte,
      2, "recno", "recno", "System.Byte", "recno", (bool)false, (short)1, (bool)false, (bool)false,
      (short)0, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfoAttribute((short)1, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int,
      typeof(DB4RecordNullPlaceHolder), "herd", "herd", "System.Int32", "herd", (bool)false, (short)2, (bool)false, (bool)false,
      (short)1, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfoAttribute((short)5, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte,
      typeof(DB4RecordNullPlaceHolder), "hfr", "hfr", "System.Byte", "hfr", (bool)false, (short)3, (bool)false, (bool)false,
      (short)2, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfoAttribute((short)6, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int,
      typeof(DB4RecordNullPlaceHolder), "ctl", "ctl", "System.Int32", "ctl", (bool)false, (short)4, (bool)false, (bool)false,
      (short)3, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfoAttribute((short)10, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int,
      typeof(DB4RecordNullPlaceHolder), "date", "date", "System.Int32", "date", (bool)false, (short)5, (bool)false, (bool)false,
      (short)4, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfoAttribute((short)14, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.Byte,
      0, "type", "type", "System.Byte", "type", (bool)false, (short)6, (bool)false, (bool)false,
      (short)5, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfoAttribute((short)15, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte,
      typeof(DB4RecordNullPlaceHolder), "seq", "seq", "System.Byte", "seq", (bool)false, (short)7, (bool)false, (bool)false,
      (short)6, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfoAttribute((short)16, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte,
      typeof(DB4RecordNullPlaceHolder), "vers", "vers", "System.Byte", "vers", (bool)false, (short)0, (bool)false, (bool)false,
      (short)7, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfoAttribute((short)17, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ASCIIZString,
      typeof(DB4RecordNullPlaceHolder), "tcn", "tcn", "System.String", "tcn", (bool)false, (short)0, (bool)false, (bool)false,
      (short)8, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfoAttribute((short)18, (short)11, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ASCIIZString,
      typeof(DB4RecordNullPlaceHolder), "sEvent", "sEvent", "System.String", "sEvent", (bool)false, (short)0, (bool)false, (bool)false,
      (short)9, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistRecInfoAttribute(16,1,7,50,"Breeding",10,true)]
    private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[]{
      new DB4Fld(0,1,0,new Init(DB4.InitConstByte),(byte)2,
        "recno","recno",Type.GetType("System.Byte"),0,1,1),
      new DB4Fld(1,4,0,new Init(DB4.InitZero),null,
        "herd","herd",Type.GetType("System.Int32"),0,1,4),
      new DB4Fld(5,1,0,new Init(DB4.InitZero),null,
        "hfr","hfr",Type.GetType("System.Byte"),0,1,1),
      new DB4Fld(6,4,0,new Init(DB4.InitZero),null,
        "ctl","ctl",Type.GetType("System.Int32"),0,1,4),
      new DB4Fld(10,4,0,new Init(DB4.InitZero),null,
        "date","date",Type.GetType("System.Int32"),0,1,4),
      new DB4Fld(14,1,0,new Init(DB4.InitConstByte),(byte)0,
        "type","type",Type.GetType("System.Byte"),0,1,1),
      new DB4Fld(15,1,0,new Init(DB4.InitZero),null,
        "seq","seq",Type.GetType("System.Byte"),0,1,1),
      new DB4Fld(16,1,0,new Init(DB4.InitZero),null,
        "vers","vers",Type.GetType("System.Byte"),0,1,1),
      new DB4Fld(17,1,0,new Init(DB4.InitZero),null,
        "tcn","tcn",Type.GetType("System.String"),0,1,1),
      new DB4Fld(18,11,0,new Init(DB4.InitZero),null,
        "sEvent","sEvent",Type.GetType("System.String"),0,1,11)
    };
    /// <summary>
    /// Recognises a raw record by its constant bytes: byte 0 must be 2 and byte 14 must be 0. An
    /// array shorter than 15 bytes raises IndexOutOfRangeException and null raises
    /// NullReferenceException.
    /// </summary>
    public bool IsCorrectType( byte[] aRec )
    {
      if( aRec[0] == 2 && aRec[14] == 0 ) return true;
      else return false;
    }
    /// <summary>
    /// Nothing has to be derived after a read for this record.
    /// </summary>
    public void PostRead(){}
    /// <summary>
    /// Each field has generated metadata properties that repeat its length, repetition count,
    /// offset, constancy and type from the field table as literals.
    /// </summary>
    [DB4RecordToolGendPropAttribute]
    public int recno__Length{get{return 1;}}
    [DB4RecordToolGendPropAttribute]
    public int recno__Reps {get{return 1;}}
    [DB4RecordToolGendPropAttribute]
    public int recno__RecordOffset {get{return 0;}}
    [DB4RecordToolGendPropAttribute]
    public bool recno__IsConstant {get{return true;}}
    [DB4RecordToolGendPropAttribute]
    public Type recno__Type { get { return Type.GetType("System.Byte");} }
    /// <summary>
    /// Constant fields return oConstData from the table, not the stored byte, so they work with no
    /// record loaded and never reflect what byte 0 holds.
    /// </summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendPropAttribute]
    public byte recno{get{return (byte)_DB4Rec_Flds[0].oConstData;}}
    [DB4RecordToolGendPropAttribute]
    public int herd__Length{get{return 4;}}
    [DB4RecordToolGendPropAttribute]
    public int herd__Reps {get{return 1;}}
    [DB4RecordToolGendPropAttribute]
    public int herd__RecordOffset {get{return 1;}}
    [DB4RecordToolGendPropAttribute]
    public bool herd__IsConstant {get{return false;}}
    [DB4RecordToolGendPropAttribute]
    public Type herd__Type { get { return Type.GetType("System.Int32");} }
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendPropAttribute]
    public int herd
    {
      // Every variable getter first checks that a record is loaded, then reads at the field's
      // table offset through the shared stream and reader.
      get {
        _DB4Rec_ChkNullGets();
        return DB4.GetIntBE(
          _DB4Rec_Flds[1].nOffset,_DB4Rec_ms,_DB4Rec_br);
      }
      // Every setter rejects a field whose nDeletedVerN is nonzero, creates an empty record if
      // none is loaded, then writes at the field's offset.
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);
        DB4.PutIntBE(_DB4Rec_Flds[1].nOffset,
          _DB4Rec_ms,_DB4Rec_bw,value);
      }
    }
    [DB4RecordToolGendPropAttribute]
    public int hfr__Length{get{return 1;}}
    [DB4RecordToolGendPropAttribute]
    public int hfr__Reps {get{return 1;}}
    [DB4RecordToolGendPropAttribute]
    public int hfr__RecordOffset {get{return 5;}}
    [DB4RecordToolGendPropAttribute]
    public bool hfr__IsConstant {get{return false;}}
    [DB4RecordToolGendPropAttribute]
    public Type hfr__Type { get { return Type.GetType("System.Byte");} }
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendPropAttribute]
    public byte hfr
    {
      get {
        _DB4Rec_ChkNullGets();
        return DB4.GetByte(
          _DB4Rec_Flds[2].nOffset,_DB4Rec_ms,_DB4Rec_br);
      }
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN);
        DB4.PutByte(_DB4Rec_Flds[2].nOffset,
          _DB4Rec_ms,_DB4Rec_bw,value);
      }
    }
    [DB4RecordToolGendPropAttribute]
    public int ctl__Length{get{return 4;}}
    [DB4RecordToolGendPropAttribute]
    public int ctl__Reps {get{return 1;}}
    [DB4RecordToolGendPropAttribute]
    public int ctl__RecordOffset {get{return 6;}}
    [DB4RecordToolGendPropAttribute]
    public bool ctl__IsConstant {get{return false;}}
    [DB4RecordToolGendPropAttribute]
    public Type ctl__Type { get { return Type.GetType("System.Int32");} }
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendPropAttribute]
    public int ctl
    {
      get {
        _DB4Rec_ChkNullGets();
        return DB4.GetIntBE(
          _DB4Rec_Flds[3].nOffset,_DB4Rec_ms,_DB4Rec_br);
      }
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
        DB4.PutIntBE(_DB4Rec_Flds[3].nOffset,
          _DB4Rec_ms,_DB4Rec_bw,value);
      }
    }
    [DB4RecordToolGendPropAttribute]
    public int date__Length{get{return 4;}}
    [DB4RecordToolGendPropAttribute]
    public int date__Reps {get{return 1;}}
    [DB4RecordToolGendPropAttribute]
    public int date__RecordOffset {get{return 10;}}
    [DB4RecordToolGendPropAttribute]
    public bool date__IsConstant {get{return false;}}
    [DB4RecordToolGendPropAttribute]
    public Type date__Type { get { return Type.GetType("System.Int32");} }
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendPropAttribute]
    public int date
    {
      // Stored as a four-byte integer at offset 10, inside the key, so a new value changes the key
      // bytes.
      get {
        _DB4Rec_ChkNullGets();
        return DB4.GetIntBE(
          _DB4Rec_Flds[4].nOffset,_DB4Rec_ms,_DB4Rec_br);
      }
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
        DB4.PutIntBE(_DB4Rec_Flds[4].nOffset,
          _DB4Rec_ms,_DB4Rec_bw,value);
      }
    }
    [DB4RecordToolGendPropAttribute]
    public int type__Length{get{return 1;}}
    [DB4RecordToolGendPropAttribute]
    public int type__Reps {get{return 1;}}
    [DB4RecordToolGendPropAttribute]
    public int type__RecordOffset {get{return 14;}}
    [DB4RecordToolGendPropAttribute]
    public bool type__IsConstant {get{return true;}}
    [DB4RecordToolGendPropAttribute]
    public Type type__Type { get { return Type.GetType("System.Byte");} }
    /// <summary>
    /// Like recno, returns the table constant and has no setter.
    /// </summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendPropAttribute]
    public byte type{get{return (byte)_DB4Rec_Flds[5].oConstData;}}
    [DB4RecordToolGendPropAttribute]
    public int seq__Length{get{return 1;}}
    [DB4RecordToolGendPropAttribute]
    public int seq__Reps {get{return 1;}}
    [DB4RecordToolGendPropAttribute]
    public int seq__RecordOffset {get{return 15;}}
    [DB4RecordToolGendPropAttribute]
    public bool seq__IsConstant {get{return false;}}
    [DB4RecordToolGendPropAttribute]
    public Type seq__Type { get { return Type.GetType("System.Byte");} }
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendPropAttribute]
    public byte seq
    {
      // seq at offset 15 is the last key byte.
      get {
        _DB4Rec_ChkNullGets();
        return DB4.GetByte(
          _DB4Rec_Flds[6].nOffset,_DB4Rec_ms,_DB4Rec_br);
      }
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
        DB4.PutByte(_DB4Rec_Flds[6].nOffset,
          _DB4Rec_ms,_DB4Rec_bw,value);
      }
    }
    [DB4RecordToolGendPropAttribute]
    public int vers__Length{get{return 1;}}
    [DB4RecordToolGendPropAttribute]
    public int vers__Reps {get{return 1;}}
    [DB4RecordToolGendPropAttribute]
    public int vers__RecordOffset {get{return 16;}}
    [DB4RecordToolGendPropAttribute]
    public bool vers__IsConstant {get{return false;}}
    [DB4RecordToolGendPropAttribute]
    public Type vers__Type { get { return Type.GetType("System.Byte");} }
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendPropAttribute]
    public byte vers
    {
      // vers at offset 16 is the first field outside the 16 key bytes.
      get {
        _DB4Rec_ChkNullGets();
        return DB4.GetByte(
          _DB4Rec_Flds[7].nOffset,_DB4Rec_ms,_DB4Rec_br);
      }
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
        DB4.PutByte(_DB4Rec_Flds[7].nOffset,
          _DB4Rec_ms,_DB4Rec_bw,value);
      }
    }
    [DB4RecordToolGendPropAttribute]
    public int tcn__Length{get{return 1;}}
    [DB4RecordToolGendPropAttribute]
    public int tcn__Reps {get{return 1;}}
    [DB4RecordToolGendPropAttribute]
    public int tcn__RecordOffset {get{return 17;}}
    [DB4RecordToolGendPropAttribute]
    public bool tcn__IsConstant {get{return false;}}
    [DB4RecordToolGendPropAttribute]
    public Type tcn__Type { get { return Type.GetType("System.String");} }
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendPropAttribute]
    public string tcn
    {
      // Passes offset 17 and the table length of 1 to the string helper, so the stored text is
      // limited to that one-byte area.
      get {
        _DB4Rec_ChkNullGets();
        return DB4.GetASCIIZString(_DB4Rec_Flds[8].nOffset,
          _DB4Rec_Flds[8].nLth,_DB4Rec_ms,_DB4Rec_br);
      }
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN);
        DB4.PutASCIIZString(_DB4Rec_Flds[8].nOffset, _DB4Rec_Flds[8].nLth,
          _DB4Rec_ms,_DB4Rec_bw,value);
      }
    }
    [DB4RecordToolGendPropAttribute]
    public int sEvent__Length{get{return 11;}}
    [DB4RecordToolGendPropAttribute]
    public int sEvent__Reps {get{return 1;}}
    [DB4RecordToolGendPropAttribute]
    public int sEvent__RecordOffset {get{return 18;}}
    [DB4RecordToolGendPropAttribute]
    public bool sEvent__IsConstant {get{return false;}}
    [DB4RecordToolGendPropAttribute]
    public Type sEvent__Type { get { return Type.GetType("System.String");} }
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendPropAttribute]
    public string sEvent
    {
      // sEvent occupies the last 11 bytes, offsets 18 to 28, of the 29-byte record.
      get {
        _DB4Rec_ChkNullGets();
        return DB4.GetASCIIZString(_DB4Rec_Flds[9].nOffset,
          _DB4Rec_Flds[9].nLth,_DB4Rec_ms,_DB4Rec_br);
      }
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN);
        DB4.PutASCIIZString(_DB4Rec_Flds[9].nOffset, _DB4Rec_Flds[9].nLth,
          _DB4Rec_ms,_DB4Rec_bw,value);
      }
    }
    /// <summary>
    /// Assigns zero to the dummy member of each of the ten attribute-marked DB4RF fields, so every
    /// one of them is referenced in code.
    /// </summary>
    private void _DB4Rec_DummyToPreventUnreferencedSymbols()
    {
      _recno.dummy = 0; _herd.dummy = 0; _hfr.dummy = 0;
      _ctl.dummy = 0; _date.dummy = 0; _type.dummy = 0;
      _seq.dummy = 0; _vers.dummy = 0; _tcn.dummy = 0;
      _sEvent.dummy = 0;

    }

    /// <summary>
    /// RecVer is this instance's version, while RecDefVer is the layout version 1.
    /// </summary>
    [DB4RecordToolGendAttribute]
    public short RecVer { get { return _DB4Rec_nVerN; } }
    [DB4RecordToolGendAttribute]
    public short RecDefVer { get { return 1; } }
    [DB4RecordToolGendAttribute]
    public short KeyLth { get { return 16; } }
    [DB4RecordToolGendAttribute]
    public bool Legacy { get { return true; } }
    [DB4RecordToolGendAttribute]
    public byte[] WorkBuffer
    {
      // The buffer is allocated once, on first access, and the same array is returned afterwards;
      // its reader and writer are made at the same time over it.
      get {
        if( _DB4Rec_baWorkBuffer == null ){
          // Allocate a working buffer
          _DB4Rec_baWorkBuffer = new byte[
            DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
          _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
          _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
          _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
        }
        return _DB4Rec_baWorkBuffer;
      }
    }

    // Gets a byte array.
    [DB4RecordToolGendAttribute]
    public byte[] GetByteArray(out short nRecLth)
     { nRecLth = _DB4Rec_nRecLth;
       // Reports _DB4Rec_nRecLth through the out parameter and lets DB4.GetByteArray build the
       // bytes using the current version 1 and key length 16.
       return DB4.GetByteArray(this,_DB4Rec_nCurrVer, 
         _DB4Rec_nKeyLth);}
    
    
    // Initializes the constant (e.g. 'recid') areas in the record.
    [DB4RecordToolGendAttribute]
    public void InitConstants()
      { DB4.InitConstants(this); }
    
    // Copies the key fields of 'aDataRecord' to a byte array and
    // returns the byte array.
    [DB4RecordToolGendAttribute]
    public byte[] RetrieveKey()
      {return DB4.RetrieveKey(_DB4Rec_baDataRecord,_DB4Rec_nKeyLth,this);}
    
    // Initializes a bit field.
    [DB4RecordToolGendAttribute]
    public void InitBitFldState(short nIndex){}
    
    // Resets a bit field.
    [DB4RecordToolGendAttribute]
    public void ResetBitFldState(short nIndex){}

    // Initializes the key fields of an empty record for a new insert.
    [DB4RecordToolGendAttribute]
    public void InitKey()
    { if( _DB4Rec_ms == null )SetEmpty();
      // Calling SetEmpty first means DB4.InitKey always gets a live stream, reader and writer when
      // it sets up the seven key fields.
      DB4.InitKey(_DB4Rec_Flds,_DB4Rec_nKeyFlds,
      _DB4Rec_ms,_DB4Rec_br,_DB4Rec_bw,this);
    }

    [DB4RecordToolGendAttribute]
    public void InitUnusedBitFlds ()
      {}

    // Gets the Field Array attribute.
    [DB4RecordToolGendAttribute]
    public DB4Fld[] RecordFieldArray
      {get {return _DB4Rec_Flds;}}

    // Gets Extra Bytes.
    [DB4RecordToolGendAttribute]
    public short ExtraBytes 
      {get {return _DB4Rec_nExtraBytes;}}

    // Gets the default record length.
    [DB4RecordToolGendAttribute]
    public short RecordLth 
      {get {return _DB4Rec_nDefRecLth;}}

    // Gets the record type.
    [DB4RecordToolGendAttribute]
    public string RecordType 
      {get{return _DB4Rec_strRecType;}}

    // Gets the record's MemoryStream object.
    [DB4RecordToolGendAttribute]
    public MemoryStream MemStream 
      {get {return _DB4Rec_ms;}}

    // Gets the record's BinaryReader object.
    [DB4RecordToolGendAttribute]
    public BinaryReader BReader 
      {get {return _DB4Rec_br;}}

    // Gets the record's BinaryWriter object.
    [DB4RecordToolGendAttribute]
    public BinaryWriter BWriter
      {get {return _DB4Rec_bw;}}

    // Gets the record's data record.
    [DB4RecordToolGendAttribute]
    public byte[] ByteArray 
      {get {return _DB4Rec_baDataRecord;}}

    [DB4RecordToolGendAttribute]
    public short CountKeyFields	{ get { return _DB4Rec_nKeyFlds; } }
    [DB4RecordToolGendAttribute]
    public object[] ItemArray
    {
      get
      {
        // Values come in table order; recno and type come from constants, but the herd getter
        // throws if no record is loaded.
        object[] o = new object[_DB4Rec_nFlds];
        o[0]=recno;o[1]=herd;o[2]=hfr;o[3]=ctl;o[4]=date;o[5]=type;
        o[6]=seq;o[7]=vers;o[8]=tcn;o[9]=sEvent;
        return o;
      }
      set
      {
        // Positions 0 and 5 are skipped because the constant fields have no setter. Each cast
        // unboxes, so an element must hold exactly an int, byte or string; value[2] holding a
        // boxed int 3 throws InvalidCastException. The array needs at least ten elements, and the
        // herd assignment creates an empty record if none is loaded.
        herd=(int)value[1]; hfr=(byte)value[2];
        ctl=(int)value[3]; date=(int)value[4];
        seq=(byte)value[6]; vers=(byte)value[7];
        tcn=(string)value[8]; sEvent=(string)value[9];
      }
    }

    [DB4RecordToolGendAttribute]
    public object Clone()
    {
        // The clone gets its own copy of the data bytes and new streams over it, so writes to one
        // record never reach the other; a record with no data gives a clone whose getters throw.
        Breeding rec = new Breeding ();
      rec._DB4Rec_nVerN = _DB4Rec_nVerN;
      rec._DB4Rec_nRecLth = _DB4Rec_nRecLth;
      if( _DB4Rec_baDataRecord != null )
      {
        rec._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
        rec._DB4Rec_ms = new MemoryStream( rec._DB4Rec_baDataRecord );
        rec._DB4Rec_br = new BinaryReader( rec._DB4Rec_ms );
        rec._DB4Rec_bw = new BinaryWriter( rec._DB4Rec_ms );
      }
      return rec;
    }

    /// <summary>
    /// Shared guard of all variable getters; the exception text is looked up under the key
    /// "GetNullRec".
    /// </summary>
    internal void _DB4Rec_ChkNullGets()
      {
      if( _DB4Rec_ms == null )
        throw new DB4Exception(
        DB4.LookUpExpString("GetNullRec"));
      }

    /// <summary>
    /// Shared guard of all setters; the deleted check runs before SetEmpty, so a rejected write
    /// ("SetDelFld") never creates an empty record.
    /// </summary>
    internal void _DB4Rec_ChkEmpty(short nDeleted)
      {
      if( nDeleted != 0 )
        throw new DB4Exception(
        DB4.LookUpExpString("SetDelFld"));
      if( _DB4Rec_ms == null ) SetEmpty();
      }
  }
}
