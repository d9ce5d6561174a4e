/*
 * Stores one fixed-layout binary record in a byte array and exposes each of its 18 fields as a
 * typed property. Each property reads or writes at that field's offset through the DB4 helpers.
 * The accessors find offsets in the static _DB4Rec_Flds table by hard-coded index, so the table
 * order, the _Index constants, the __RecordOffset literals and the persist attributes must all
 * agree. The first six fields, bytes 0 to 16, form the 17-byte key used by InitKey, RetrieveKey
 * and GetByteArray. Getters throw while no record stream exists, and setters call SetEmpty first.
 * Clone copies the buffer so the copy can be edited apart from its source.
 */
using System; using System.IO; using System.Text; using System.Security.Cryptography; using System.Runtime.InteropServices; using LANNOLOR.DB4CLR;
namespace RENREVIO.Common.HerdRecs {
[DB4Record(Legacy=true)]
public partial class BADatePreg : IDB4Record, ICloneable {

  /// <summary>
  /// Current definition version; RecDefVer returns the same value 1 as a literal rather than
  /// reading this constant.
  /// </summary>
  private const short _DB4Rec_nCurrVer = 1;
  /// <summary>
  /// Key length: RECNO(1) + lHerd(4) + dDate(8) + shFldNo(2) + bFldCode(1) + bSeq(1) = 17 bytes,
  /// ending where vers starts at offset 17. KeyLth, RetrieveKey and GetByteArray repeat 17 as a
  /// literal, so a key change must update all of them.
  /// </summary>
  private const short _DB4Rec_nKeyLth = 17;
  /// <summary>
  /// Six key fields, matching KeyFieldNumber 1 to 6 on the first six field attributes and the count
  /// passed to DB4.InitKey.
  /// </summary>
  private const short _DB4Rec_nKeyFlds = 6;
  /// <summary>
  /// Field count; ItemArray allocates exactly this many slots and _DB4Rec_Flds has this many
  /// entries.
  /// </summary>
  private const short _DB4Rec_nFlds = 18;
  /// <summary>
  /// No bit fields, which is why InitBitFldState and ResetBitFldState have switches with no cases.
  /// </summary>
  private const short _DB4Rec_nBitFlds = 0;
  /// <summary>
  /// Extra bytes added when sizing the work buffer; ExtraBytes returns the same 50 as a literal.
  /// </summary>
  private const short _DB4Rec_nExtraBytes = 50;
  /// <summary>
  /// Record length: Elements starts at 82 and spans 30000 bytes, so 82 + 30000 = 30082. RecordLth
  /// repeats this value as a literal.
  /// </summary>
  private const short _DB4Rec_nDefRecLth = 30082;
  private const string _DB4Rec_strRecType = "BADatePreg";
  private const bool _DB4Rec_bLegacy = true;
  /// <summary>
  /// Each _Index constant gives a field's slot in _DB4Rec_Flds and in ItemArray. The accessors use
  /// the same numbers as literals, so changing one here without the matching accessor breaks the
  /// mapping.
  /// </summary>
  private const short _DB4Rec_RECNO_Index = 0;
  private const short _DB4Rec_lHerd_Index = 1;
  private const short _DB4Rec_dDate_Index = 2;
  private const short _DB4Rec_shFldNo_Index = 3;
  private const short _DB4Rec_bFldCode_Index = 4;
  private const short _DB4Rec_bSeq_Index = 5;
  private const short _DB4Rec_vers_Index = 6;
  private const short _DB4Rec_tBegDate_Index = 7;
  private const short _DB4Rec_tEndDate_Index = 8;
  private const short _DB4Rec_NumElig_Index = 9;
  private const short _DB4Rec_NumPreg_Index = 10;
  private const short _DB4Rec_PregRate_Index = 11;
  private const short _DB4Rec_DimConc_Index = 12;
  private const short _DB4Rec_PctAIBred_Index = 13;
  private const short _DB4Rec_PctBullBred_Index = 14;
  private const short _DB4Rec_HeatDetectRate_Index = 15;
  private const short _DB4Rec_NumElements_Index = 16;
  private const short _DB4Rec_Elements_Index = 17;

  /// <summary>
  /// Stream over the current record bytes. It is null until a record exists, and it is the gate
  /// that _DB4Rec_ChkNullGets and _DB4Rec_ChkEmpty test.
  /// </summary>
  private MemoryStream _DB4Rec_ms;
  /// <summary>
  /// The reader and writer both sit on _DB4Rec_ms, so a value written through a setter is seen by
  /// the next getter.
  /// </summary>
  private BinaryReader _DB4Rec_br;
  private BinaryWriter _DB4Rec_bw;
  /// <summary>
  /// Backing bytes of the record; Clone deep-copies this array, and RetrieveKey reads the key from
  /// it.
  /// </summary>
  private byte [] _DB4Rec_baDataRecord;
  /// <summary>
  /// Record length handed out through GetByteArray's out parameter and carried over by Clone.
  /// </summary>
  private short _DB4Rec_nRecLth;
  /// <summary>
  /// A second stream, reader and writer, built only by WorkBuffer over the work buffer and kept
  /// apart from the record stream used by the accessors.
  /// </summary>
  private MemoryStream _DB4Rec_ms_prealloc;
  private BinaryReader _DB4Rec_br_prealloc;
  private BinaryWriter _DB4Rec_bw_prealloc;

  /// <summary>
  /// Each private DB4RF field only carries its DB4RecFld attribute; the public property beside it
  /// does the I/O through _DB4Rec_Flds[0].
  /// </summary>
  [DB4RecFld(DB4RecFldType.Byte, KeyFieldNumber = 1)] private DB4RF _RECNO;
  [DB4RecordFieldAttribute][DB4RecordToolGendPropAttribute]
  public byte RECNO {
    // Throws DB4Exception when no record stream exists, then reads one byte at the table offset,
    // which is 0.
    get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[0].nOffset, (MemoryStream) _DB4Rec_ms, (BinaryReader) _DB4Rec_br); }
    // Rejects a field whose nDeletedVerN is nonzero, calls SetEmpty when the stream is null, then
    // writes at the same offset.
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[0].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[0].nOffset, (MemoryStream) _DB4Rec_ms, (BinaryWriter) _DB4Rec_bw, value); }
  }
  /// <summary>
  /// The __ properties restate length, repetition count, offset and type for tools. They are
  /// literals, so they must be edited together with _DB4Rec_Flds when the layout changes.
  /// </summary>
  [DB4RecordToolGendPropAttribute] public int RECNO__Length       { get { return 1; } }
  [DB4RecordToolGendPropAttribute] public int RECNO__Reps         { get { return 1; } }
  [DB4RecordToolGendPropAttribute] public int RECNO__RecordOffset { get { return 0; } }
  [DB4RecordToolGendPropAttribute] public bool RECNO__IsConstant  { get { return false; } }
  [DB4RecordToolGendPropAttribute] public System.Type RECNO__Type { get { return System.Type.GetType("System.Byte"); } }

  [DB4RecFld(DB4RecFldType.Int32, KeyFieldNumber = 2)] private DB4RF _lHerd;
  [DB4RecordFieldAttribute][DB4RecordToolGendPropAttribute]
  public int lHerd {
    // Key integer fields go through GetIntBE/PutIntBE, while non-key integers such as NumElig use
    // GetInt/PutInt. Keep the helper family that matches the stored field when editing.
    get { _DB4Rec_ChkNullGets(); return DB4.GetIntBE(_DB4Rec_Flds[1].nOffset, (MemoryStream) _DB4Rec_ms, (BinaryReader) _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN); DB4.PutIntBE(_DB4Rec_Flds[1].nOffset, (MemoryStream) _DB4Rec_ms, (BinaryWriter) _DB4Rec_bw, value); }
  }
  [DB4RecordToolGendPropAttribute] public int lHerd__Length       { get { return 4; } }
  [DB4RecordToolGendPropAttribute] public int lHerd__Reps         { get { return 1; } }
  /// <summary>
  /// Offset 1 follows the 1-byte RECNO.
  /// </summary>
  [DB4RecordToolGendPropAttribute] public int lHerd__RecordOffset { get { return 1; } }
  [DB4RecordToolGendPropAttribute] public bool lHerd__IsConstant  { get { return false; } }
  [DB4RecordToolGendPropAttribute] public System.Type lHerd__Type { get { return System.Type.GetType("System.Int32"); } }

  [DB4RecFld(DB4RecFldType.Date, KeyFieldNumber = 3)] private DB4RF _dDate;
  [DB4RecordFieldAttribute][DB4RecordToolGendPropAttribute]
  public long dDate {
    // dDate is typed Date in the table but read as a long through GetLongBE, covering bytes 5 to
    // 12.
    get { _DB4Rec_ChkNullGets(); return DB4.GetLongBE(_DB4Rec_Flds[2].nOffset, (MemoryStream) _DB4Rec_ms, (BinaryReader) _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN); DB4.PutLongBE(_DB4Rec_Flds[2].nOffset, (MemoryStream) _DB4Rec_ms, (BinaryWriter) _DB4Rec_bw, value); }
  }
  [DB4RecordToolGendPropAttribute] public int dDate__Length       { get { return 8; } }
  [DB4RecordToolGendPropAttribute] public int dDate__Reps         { get { return 1; } }
  [DB4RecordToolGendPropAttribute] public int dDate__RecordOffset { get { return 5; } }
  [DB4RecordToolGendPropAttribute] public bool dDate__IsConstant  { get { return false; } }
  [DB4RecordToolGendPropAttribute] public System.Type dDate__Type { get { return System.Type.GetType("System.Int64"); } }

  [DB4RecFld(DB4RecFldType.Short, KeyFieldNumber = 4)] private DB4RF _shFldNo;
  [DB4RecordFieldAttribute][DB4RecordToolGendPropAttribute]
  public short shFldNo {
    // shFldNo occupies bytes 13 and 14, the same two bytes that IsCorrectType tests.
    get { _DB4Rec_ChkNullGets(); return DB4.GetShortBE(_DB4Rec_Flds[3].nOffset, (MemoryStream) _DB4Rec_ms, (BinaryReader) _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN); DB4.PutShortBE(_DB4Rec_Flds[3].nOffset, (MemoryStream) _DB4Rec_ms, (BinaryWriter) _DB4Rec_bw, value); }
  }
  [DB4RecordToolGendPropAttribute] public int shFldNo__Length       { get { return 2; } }
  [DB4RecordToolGendPropAttribute] public int shFldNo__Reps         { get { return 1; } }
  [DB4RecordToolGendPropAttribute] public int shFldNo__RecordOffset { get { return 13; } }
  [DB4RecordToolGendPropAttribute] public bool shFldNo__IsConstant  { get { return false; } }
  [DB4RecordToolGendPropAttribute] public System.Type shFldNo__Type { get { return System.Type.GetType("System.Int16"); } }

  [DB4RecFld(DB4RecFldType.Byte, KeyFieldNumber = 5)] private DB4RF _bFldCode;
  [DB4RecordFieldAttribute][DB4RecordToolGendPropAttribute]
  public byte bFldCode {
    get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[4].nOffset, (MemoryStream) _DB4Rec_ms, (BinaryReader) _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[4].nOffset, (MemoryStream) _DB4Rec_ms, (BinaryWriter) _DB4Rec_bw, value); }
  }
  [DB4RecordToolGendPropAttribute] public int bFldCode__Length       { get { return 1; } }
  [DB4RecordToolGendPropAttribute] public int bFldCode__Reps         { get { return 1; } }
  /// <summary>
  /// bFldCode at 15 and bSeq at 16 close the 17-byte key.
  /// </summary>
  [DB4RecordToolGendPropAttribute] public int bFldCode__RecordOffset { get { return 15; } }
  [DB4RecordToolGendPropAttribute] public bool bFldCode__IsConstant  { get { return false; } }
  [DB4RecordToolGendPropAttribute] public System.Type bFldCode__Type { get { return System.Type.GetType("System.Byte"); } }

  [DB4RecFld(DB4RecFldType.Byte, KeyFieldNumber = 6)] private DB4RF _bSeq;
  [DB4RecordFieldAttribute][DB4RecordToolGendPropAttribute]
  public byte bSeq {
    get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[5].nOffset, (MemoryStream) _DB4Rec_ms, (BinaryReader) _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[5].nOffset, (MemoryStream) _DB4Rec_ms, (BinaryWriter) _DB4Rec_bw, value); }
  }
  [DB4RecordToolGendPropAttribute] public int bSeq__Length       { get { return 1; } }
  [DB4RecordToolGendPropAttribute] public int bSeq__Reps         { get { return 1; } }
  [DB4RecordToolGendPropAttribute] public int bSeq__RecordOffset { get { return 16; } }
  [DB4RecordToolGendPropAttribute] public bool bSeq__IsConstant  { get { return false; } }
  [DB4RecordToolGendPropAttribute] public System.Type bSeq__Type { get { return System.Type.GetType("System.Byte"); } }

  /// <summary>
  /// vers is the first non-key field: this attribute has no KeyFieldNumber, and its persist info
  /// gives 0 in that slot.
  /// </summary>
  [DB4RecFld(DB4RecFldType.Byte)] private DB4RF _vers;
  [DB4RecordFieldAttribute][DB4RecordToolGendPropAttribute]
  public byte vers {
    get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[6].nOffset, (MemoryStream) _DB4Rec_ms, (BinaryReader) _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[6].nOffset, (MemoryStream) _DB4Rec_ms, (BinaryWriter) _DB4Rec_bw, value); }
  }
  [DB4RecordToolGendPropAttribute] public int vers__Length       { get { return 1; } }
  [DB4RecordToolGendPropAttribute] public int vers__Reps         { get { return 1; } }
  [DB4RecordToolGendPropAttribute] public int vers__RecordOffset { get { return 17; } }
  [DB4RecordToolGendPropAttribute] public bool vers__IsConstant  { get { return false; } }
  [DB4RecordToolGendPropAttribute] public System.Type vers__Type { get { return System.Type.GetType("System.Byte"); } }

  /// <summary>
  /// tBegDate and tEndDate are Date2 fields, unlike the key's Date field dDate, and they use plain
  /// GetLong/PutLong rather than the BE helpers.
  /// </summary>
  [DB4RecFld(DB4RecFldType.Date2)] private DB4RF _tBegDate;
  [DB4RecordFieldAttribute][DB4RecordToolGendPropAttribute]
  public long tBegDate {
    get { _DB4Rec_ChkNullGets(); return DB4.GetLong(_DB4Rec_Flds[7].nOffset, (MemoryStream) _DB4Rec_ms, (BinaryReader) _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN); DB4.PutLong(_DB4Rec_Flds[7].nOffset, (MemoryStream) _DB4Rec_ms, (BinaryWriter) _DB4Rec_bw, value); }
  }
  [DB4RecordToolGendPropAttribute] public int tBegDate__Length       { get { return 8; } }
  [DB4RecordToolGendPropAttribute] public int tBegDate__Reps         { get { return 1; } }
  [DB4RecordToolGendPropAttribute] public int tBegDate__RecordOffset { get { return 18; } }
  [DB4RecordToolGendPropAttribute] public bool tBegDate__IsConstant  { get { return false; } }
  [DB4RecordToolGendPropAttribute] public System.Type tBegDate__Type { get { return System.Type.GetType("System.Int64"); } }

  [DB4RecFld(DB4RecFldType.Date2)] private DB4RF _tEndDate;
  [DB4RecordFieldAttribute][DB4RecordToolGendPropAttribute]
  public long tEndDate {
    get { _DB4Rec_ChkNullGets(); return DB4.GetLong(_DB4Rec_Flds[8].nOffset, (MemoryStream) _DB4Rec_ms, (BinaryReader) _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN); DB4.PutLong(_DB4Rec_Flds[8].nOffset, (MemoryStream) _DB4Rec_ms, (BinaryWriter) _DB4Rec_bw, value); }
  }
  [DB4RecordToolGendPropAttribute] public int tEndDate__Length       { get { return 8; } }
  [DB4RecordToolGendPropAttribute] public int tEndDate__Reps         { get { return 1; } }
  [DB4RecordToolGendPropAttribute] public int tEndDate__RecordOffset { get { return 26; } }
  [DB4RecordToolGendPropAttribute] public bool tEndDate__IsConstant  { get { return false; } }
  [DB4RecordToolGendPropAttribute] public System.Type tEndDate__Type { get { return System.Type.GetType("System.Int64"); } }

  /// <summary>
  /// NumElig and NumPreg are 4-byte integers at offsets 34 and 38.
  /// </summary>
  [DB4RecFld(DB4RecFldType.Int)] private DB4RF _NumElig;
  [DB4RecordFieldAttribute][DB4RecordToolGendPropAttribute]
  public int NumElig {
    get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[9].nOffset, (MemoryStream) _DB4Rec_ms, (BinaryReader) _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[9].nOffset, (MemoryStream) _DB4Rec_ms, (BinaryWriter) _DB4Rec_bw, value); }
  }
  [DB4RecordToolGendPropAttribute] public int NumElig__Length       { get { return 4; } }
  [DB4RecordToolGendPropAttribute] public int NumElig__Reps         { get { return 1; } }
  [DB4RecordToolGendPropAttribute] public int NumElig__RecordOffset { get { return 34; } }
  [DB4RecordToolGendPropAttribute] public bool NumElig__IsConstant  { get { return false; } }
  [DB4RecordToolGendPropAttribute] public System.Type NumElig__Type { get { return System.Type.GetType("System.Int32"); } }

  [DB4RecFld(DB4RecFldType.Int)] private DB4RF _NumPreg;
  [DB4RecordFieldAttribute][DB4RecordToolGendPropAttribute]
  public int NumPreg {
    get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[10].nOffset, (MemoryStream) _DB4Rec_ms, (BinaryReader) _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[10].nOffset, (MemoryStream) _DB4Rec_ms, (BinaryWriter) _DB4Rec_bw, value); }
  }
  [DB4RecordToolGendPropAttribute] public int NumPreg__Length       { get { return 4; } }
  [DB4RecordToolGendPropAttribute] public int NumPreg__Reps         { get { return 1; } }
  [DB4RecordToolGendPropAttribute] public int NumPreg__RecordOffset { get { return 38; } }
  [DB4RecordToolGendPropAttribute] public bool NumPreg__IsConstant  { get { return false; } }
  [DB4RecordToolGendPropAttribute] public System.Type NumPreg__Type { get { return System.Type.GetType("System.Int32"); } }

  /// <summary>
  /// Doubles take 8 bytes and are initialised with DB4.InitDouble in the table, while every other
  /// field uses DB4.InitZero.
  /// </summary>
  [DB4RecFld(DB4RecFldType.Double)] private DB4RF _PregRate;
  [DB4RecordFieldAttribute][DB4RecordToolGendPropAttribute]
  public double PregRate {
    get { _DB4Rec_ChkNullGets(); return DB4.GetDouble(_DB4Rec_Flds[11].nOffset, (MemoryStream) _DB4Rec_ms, (BinaryReader) _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN); DB4.PutDouble(_DB4Rec_Flds[11].nOffset, (MemoryStream) _DB4Rec_ms, (BinaryWriter) _DB4Rec_bw, value); }
  }
  [DB4RecordToolGendPropAttribute] public int PregRate__Length       { get { return 8; } }
  [DB4RecordToolGendPropAttribute] public int PregRate__Reps         { get { return 1; } }
  [DB4RecordToolGendPropAttribute] public int PregRate__RecordOffset { get { return 42; } }
  [DB4RecordToolGendPropAttribute] public bool PregRate__IsConstant  { get { return false; } }
  [DB4RecordToolGendPropAttribute] public System.Type PregRate__Type { get { return System.Type.GetType("System.Double"); } }

  /// <summary>
  /// DimConc is a 4-byte Int at offset 50, between PregRate and the three remaining doubles.
  /// </summary>
  [DB4RecFld(DB4RecFldType.Int)] private DB4RF _DimConc;
  [DB4RecordFieldAttribute][DB4RecordToolGendPropAttribute]
  public int DimConc {
    get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[12].nOffset, (MemoryStream) _DB4Rec_ms, (BinaryReader) _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[12].nOffset, (MemoryStream) _DB4Rec_ms, (BinaryWriter) _DB4Rec_bw, value); }
  }
  [DB4RecordToolGendPropAttribute] public int DimConc__Length       { get { return 4; } }
  [DB4RecordToolGendPropAttribute] public int DimConc__Reps         { get { return 1; } }
  [DB4RecordToolGendPropAttribute] public int DimConc__RecordOffset { get { return 50; } }
  [DB4RecordToolGendPropAttribute] public bool DimConc__IsConstant  { get { return false; } }
  [DB4RecordToolGendPropAttribute] public System.Type DimConc__Type { get { return System.Type.GetType("System.Int32"); } }

  [DB4RecFld(DB4RecFldType.Double)] private DB4RF _PctAIBred;
  [DB4RecordFieldAttribute][DB4RecordToolGendPropAttribute]
  public double PctAIBred {
    get { _DB4Rec_ChkNullGets(); return DB4.GetDouble(_DB4Rec_Flds[13].nOffset, (MemoryStream) _DB4Rec_ms, (BinaryReader) _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN); DB4.PutDouble(_DB4Rec_Flds[13].nOffset, (MemoryStream) _DB4Rec_ms, (BinaryWriter) _DB4Rec_bw, value); }
  }
  [DB4RecordToolGendPropAttribute] public int PctAIBred__Length       { get { return 8; } }
  [DB4RecordToolGendPropAttribute] public int PctAIBred__Reps         { get { return 1; } }
  [DB4RecordToolGendPropAttribute] public int PctAIBred__RecordOffset { get { return 54; } }
  [DB4RecordToolGendPropAttribute] public bool PctAIBred__IsConstant  { get { return false; } }
  [DB4RecordToolGendPropAttribute] public System.Type PctAIBred__Type { get { return System.Type.GetType("System.Double"); } }

  [DB4RecFld(DB4RecFldType.Double)] private DB4RF _PctBullBred;
  [DB4RecordFieldAttribute][DB4RecordToolGendPropAttribute]
  public double PctBullBred {
    get { _DB4Rec_ChkNullGets(); return DB4.GetDouble(_DB4Rec_Flds[14].nOffset, (MemoryStream) _DB4Rec_ms, (BinaryReader) _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN); DB4.PutDouble(_DB4Rec_Flds[14].nOffset, (MemoryStream) _DB4Rec_ms, (BinaryWriter) _DB4Rec_bw, value); }
  }
  [DB4RecordToolGendPropAttribute] public int PctBullBred__Length       { get { return 8; } }
  [DB4RecordToolGendPropAttribute] public int PctBullBred__Reps         { get { return 1; } }
  [DB4RecordToolGendPropAttribute] public int PctBullBred__RecordOffset { get { return 62; } }
  [DB4RecordToolGendPropAttribute] public bool PctBullBred__IsConstant  { get { return false; } }
  [DB4RecordToolGendPropAttribute] public System.Type PctBullBred__Type { get { return System.Type.GetType("System.Double"); } }

  [DB4RecFld(DB4RecFldType.Double)] private DB4RF _HeatDetectRate;
  [DB4RecordFieldAttribute][DB4RecordToolGendPropAttribute]
  public double HeatDetectRate {
    get { _DB4Rec_ChkNullGets(); return DB4.GetDouble(_DB4Rec_Flds[15].nOffset, (MemoryStream) _DB4Rec_ms, (BinaryReader) _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN); DB4.PutDouble(_DB4Rec_Flds[15].nOffset, (MemoryStream) _DB4Rec_ms, (BinaryWriter) _DB4Rec_bw, value); }
  }
  [DB4RecordToolGendPropAttribute] public int HeatDetectRate__Length       { get { return 8; } }
  [DB4RecordToolGendPropAttribute] public int HeatDetectRate__Reps         { get { return 1; } }
  [DB4RecordToolGendPropAttribute] public int HeatDetectRate__RecordOffset { get { return 70; } }
  [DB4RecordToolGendPropAttribute] public bool HeatDetectRate__IsConstant  { get { return false; } }
  [DB4RecordToolGendPropAttribute] public System.Type HeatDetectRate__Type { get { return System.Type.GetType("System.Double"); } }

  /// <summary>
  /// NumElements at offset 78 sits just before Elements; nothing in this class ties its value to
  /// the 30000-byte Elements span.
  /// </summary>
  [DB4RecFld(DB4RecFldType.Int)] private DB4RF _NumElements;
  [DB4RecordFieldAttribute][DB4RecordToolGendPropAttribute]
  public int NumElements {
    get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[16].nOffset, (MemoryStream) _DB4Rec_ms, (BinaryReader) _DB4Rec_br); }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[16].nOffset, (MemoryStream) _DB4Rec_ms, (BinaryWriter) _DB4Rec_bw, value); }
  }
  [DB4RecordToolGendPropAttribute] public int NumElements__Length       { get { return 4; } }
  [DB4RecordToolGendPropAttribute] public int NumElements__Reps         { get { return 1; } }
  [DB4RecordToolGendPropAttribute] public int NumElements__RecordOffset { get { return 78; } }
  [DB4RecordToolGendPropAttribute] public bool NumElements__IsConstant  { get { return false; } }
  [DB4RecordToolGendPropAttribute] public System.Type NumElements__Type { get { return System.Type.GetType("System.Int32"); } }

  /// <summary>
  /// Elements is a fixed 30000-byte block typed String in the table but exposed as a byte array. It
  /// is the only accessor that also passes nLth.
  /// </summary>
  [DB4RecFld(DB4RecFldType.String, Length = 30000)] private DB4RF _Elements;
  [DB4RecordFieldAttribute][DB4RecordToolGendPropAttribute]
  public byte [] Elements {
    // Reads nLth bytes, 30000, starting at offset 82.
    get { _DB4Rec_ChkNullGets(); return DB4.GetByteArray(_DB4Rec_Flds[17].nOffset,_DB4Rec_Flds[17].nLth, (MemoryStream) _DB4Rec_ms, (BinaryReader) _DB4Rec_br); }
    // Hands the value and the table length 30000 to PutByteArray, which fits the array into that
    // span.
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN); DB4.PutByteArray(_DB4Rec_Flds[17].nOffset,_DB4Rec_Flds[17].nLth, (MemoryStream) _DB4Rec_ms, (BinaryWriter) _DB4Rec_bw, value); }
  }
  [DB4RecordToolGendPropAttribute] public int Elements__Length       { get { return 30000; } }
  [DB4RecordToolGendPropAttribute] public int Elements__Reps         { get { return 1; } }
  [DB4RecordToolGendPropAttribute] public int Elements__RecordOffset { get { return 82; } }
  [DB4RecordToolGendPropAttribute] public bool Elements__IsConstant  { get { return false; } }
  /// <summary>
  /// Reports System.Array as the type rather than the byte array type.
  /// </summary>
  [DB4RecordToolGendPropAttribute] public System.Type Elements__Type { get { return System.Type.GetType("System.Array"); } }

  /// <summary>
  /// Assigns each DB4RF field's dummy member so every attribute-carrying field is referenced in
  /// code. It changes nothing that the accessors read.
  /// </summary>
  private void _DB4Rec_DummyToPreventUnreferencedSymbols() {
  _RECNO.dummy=0;
  _lHerd.dummy=0;
  _dDate.dummy=0;
  _shFldNo.dummy=0;
  _bFldCode.dummy=0;
  _bSeq.dummy=0;
  _vers.dummy=0;
  _tBegDate.dummy=0;
  _tEndDate.dummy=0;
  _NumElig.dummy=0;
  _NumPreg.dummy=0;
  _PregRate.dummy=0;
  _DimConc.dummy=0;
  _PctAIBred.dummy=0;
  _PctBullBred.dummy=0;
  _HeatDetectRate.dummy=0;
  _NumElements.dummy=0;
  _Elements.dummy=0;
  }
  /// <summary>
  /// Record version of this instance, starting at 0. RecVer returns it, while RecDefVer returns the
  /// definition's 1.
  /// </summary>
  private short   _DB4Rec_nVerN = 0;
  [DB4RecordToolGendAttribute]
  public short RecVer       { get { return _DB4Rec_nVerN; } }
  [DB4RecordToolGendAttribute]
  public short RecDefVer    { get { return 1; } }
  [DB4RecordToolGendAttribute]
  public short KeyLth       { get { return 17; } }
  [DB4RecordToolGendAttribute]
  public bool Legacy        { get { return true; } }

  [DB4RecordToolGendAttribute]
  public byte [] GetByteArray(out short nRecLth) {
    nRecLth = _DB4Rec_nRecLth;
    return DB4.GetByteArray((IDB4Record)this, 1, 17);
  }
  /// <summary>
  /// Delegates to DB4.InitConstants; every __IsConstant on this record returns false.
  /// </summary>
  [DB4RecordToolGendAttribute] public void InitConstants() {
    DB4.InitConstants((IDB4Record)this);
  }

  /// <summary>
  /// Null until WorkBuffer is first read; later reads return the same array.
  /// </summary>
  private byte [] _DB4Rec_baWorkBuffer = null;
  [DB4RecordToolGendAttribute]
  public byte[] WorkBuffer    { get {
       if ( _DB4Rec_baWorkBuffer == null ) {
       // Size is the field-table length plus the 50 extra bytes. With the table shown, the fields
       // end at 30082.
       _DB4Rec_baWorkBuffer = new byte [DB4.RecordLth (_DB4Rec_Flds)+50];
         // The prealloc stream, reader and writer are created once together with the buffer, not
         // on each call.
         _DB4Rec_ms_prealloc = new MemoryStream (_DB4Rec_baWorkBuffer);
         _DB4Rec_br_prealloc = new BinaryReader  ( _DB4Rec_ms_prealloc );
         _DB4Rec_bw_prealloc = new BinaryWriter ( _DB4Rec_ms_prealloc );
       }
       return _DB4Rec_baWorkBuffer; } }

  /// <summary>
  /// Checks a raw record by its bytes at offsets 13 and 14 (the shFldNo slot), combined high byte
  /// first. For bytes 117 and 48, 117*256 + 48 = 30000, so it returns true; any other pair returns
  /// false. A null array or one shorter than 15 bytes throws.
  /// </summary>
  public bool IsCorrectType(byte[] aRec)
  {
    int nRecVers;
    nRecVers = (System.Convert.ToInt32 (aRec[13] * 256) + System.Convert.ToInt32 (aRec[14]));
    if (nRecVers == 30000)
       return true;
    else
       return false;
  }

  [DB4RecordToolGendAttribute] public byte [] RetrieveKey () {
    // Passes the record bytes and the key length 17 to DB4.RetrieveKey.
    return DB4.RetrieveKey(_DB4Rec_baDataRecord, 17, (IDB4Record)this);
  }
  [DB4RecordToolGendAttribute] public void InitBitFldState(short nIndex) {
    // With no bit fields the switch has no cases, so every index is ignored; the same holds for
    // ResetBitFldState and InitUnusedBitFlds.
    switch (nIndex) {
    }
  }
  [DB4RecordToolGendAttribute]
  public void ResetBitFldState(short nIndex) {
    switch (nIndex) {
    }
  }

  [DB4RecordToolGendAttribute]
  public void InitKey() {
    // Calls SetEmpty when _DB4Rec_ms is null, then passes the stream, reader and writer with the
    // key-field count 6 to DB4.InitKey.
    if ( _DB4Rec_ms == null ) SetEmpty();
    DB4.InitKey(_DB4Rec_Flds, 6, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, (IDB4Record)this );
  }
  [DB4RecordToolGendAttribute]
  public void InitUnusedBitFlds() {
  }
  /// <summary>
  /// Returns the shared static field table itself, so a change to its entries affects every
  /// instance.
  /// </summary>
  [DB4RecordToolGendAttribute]
  public DB4Fld [] RecordFieldArray   { get { return _DB4Rec_Flds; } }
  /// <summary>
  /// ExtraBytes and RecordLth repeat the 50 and 30082 constants as literals.
  /// </summary>
  [DB4RecordToolGendAttribute]
  public short ExtraBytes       { get { return 50; } }
  [DB4RecordToolGendAttribute]
  public short RecordLth        { get { return 30082; } }
  [DB4RecordToolGendAttribute] public string RecordType{ get { return _DB4Rec_strRecType;} }
  /// <summary>
  /// MemStream, BReader, BWriter and ByteArray return the live record objects, which are null on a
  /// new instance until a record is created.
  /// </summary>
  [DB4RecordToolGendAttribute]
  public MemoryStream MemStream { get { return _DB4Rec_ms; } }
  [DB4RecordToolGendAttribute]
  public BinaryReader BReader   { get { return _DB4Rec_br; } }
  [DB4RecordToolGendAttribute]
  public BinaryWriter BWriter   { get { return _DB4Rec_bw; } }
  [DB4RecordToolGendAttribute]
  public byte [] ByteArray      { get { return _DB4Rec_baDataRecord; } }
  /// <summary>
  /// Returns the constant 6, the same count InitKey passes.
  /// </summary>
  [DB4RecordToolGendAttribute]
  public short CountKeyFields   { get { return _DB4Rec_nKeyFlds; } }

  [DB4RecordToolGendAttribute]
  public object [] ItemArray {
    // Boxes the 18 fields in _Index order. Each read goes through a getter, so this throws when
    // the record has no stream.
    get {
      object [] oa = new object [18];
      oa[0] =RECNO;
      oa[1] =lHerd;
      oa[2] =dDate;
      oa[3] =shFldNo;
      oa[4] =bFldCode;
      oa[5] =bSeq;
      oa[6] =vers;
      oa[7] =tBegDate;
      oa[8] =tEndDate;
      oa[9] =NumElig;
      oa[10] =NumPreg;
      oa[11] =PregRate;
      oa[12] =DimConc;
      oa[13] =PctAIBred;
      oa[14] =PctBullBred;
      oa[15] =HeatDetectRate;
      oa[16] =NumElements;
      oa[17] =Elements;
      return oa;
    }
    // Unboxes with exact casts, so a boxed int in a byte slot throws InvalidCastException. Fields
    // are written in order, so a bad or missing item after slot 0 leaves the earlier fields
    // already changed.
    set {
      RECNO =(byte) value[0];
      lHerd =(int) value[1];
      dDate =(long) value[2];
      shFldNo =(short) value[3];
      bFldCode =(byte) value[4];
      bSeq =(byte) value[5];
      vers =(byte) value[6];
      tBegDate =(long) value[7];
      tEndDate =(long) value[8];
      NumElig =(int) value[9];
      NumPreg =(int) value[10];
      PregRate =(double) value[11];
      DimConc =(int) value[12];
      PctAIBred =(double) value[13];
      PctBullBred =(double) value[14];
      HeatDetectRate =(double) value[15];
      NumElements =(int) value[16];
      Elements =(byte[]) value[17];
    }
  }

  [DB4RecordToolGendAttribute]
  public object Clone() {
    // Builds a fresh instance and copies the version and record length.
    BADatePreg rec = new BADatePreg();
    rec._DB4Rec_nVerN = _DB4Rec_nVerN;
    rec._DB4Rec_nRecLth = _DB4Rec_nRecLth;
    // Runs only when a record exists: the array is cloned and a new stream, reader and writer wrap
    // the copy, so writes to either record leave the other unchanged. Without a record the clone
    // has no stream either, and its getters throw as the source's would. The work buffer is not
    // copied.
    if (_DB4Rec_baDataRecord != null) {
      rec._DB4Rec_baDataRecord = (byte[]) _DB4Rec_baDataRecord.Clone();
      rec._DB4Rec_ms = new MemoryStream(rec._DB4Rec_baDataRecord);
      rec._DB4Rec_br = new BinaryReader(rec._DB4Rec_ms);
      rec._DB4Rec_bw = new BinaryWriter(rec._DB4Rec_ms);
    }
    return rec;
  }

  /// <summary>
  /// Guard at the start of every getter.
  /// </summary>
  internal void _DB4Rec_ChkNullGets() {
    if (_DB4Rec_ms == null) throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
  }
  /// <summary>
  /// Guard at the start of every setter. The deleted check comes first, so a deleted field throws
  /// even on a record with no stream.
  /// </summary>
  internal void _DB4Rec_ChkEmpty(short nDeleted) {
    if (nDeleted != 0) throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
    if (_DB4Rec_ms == null) SetEmpty();
  }
  /// <summary>
  /// Runs no steps after a read for this record type.
  /// </summary>
  public void PostRead() {

}
  /// <summary>
  /// The persisted metadata restates the layout: the record info values 17, 1, 6, 50, 18 and true
  /// carry the same values as the key-length, version, key-field, extra-byte, field-count and
  /// legacy constants. Each field entry repeats the offset, length, init method, type, key number
  /// and index from _DB4Rec_Flds below, so all three must be changed together.
  /// </summary>
  [DB4RecordPersistRecInfo(17, 1, 6, 50, "BADatePreg", 18, true)]
  [DB4RecordPersistFldInfo(0, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder),
        "RECNO", "RECNO", "System.Byte", "RECNO", false, 1, false, false, 0, "", "", "", "", "", "", 0x1)]
  [DB4RecordPersistFldInfo(1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder),
        "lHerd", "lHerd", "System.Int32", "lHerd", false, 2, false, false, 1, "", "", "", "", "", "", 0x1)]
  [DB4RecordPersistFldInfo(5, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Date, typeof(DB4RecordNullPlaceHolder),
        "dDate", "dDate", "System.Int64", "dDate", false, 3, false, false, 2, "", "", "", "", "", "", 0x1)]
  [DB4RecordPersistFldInfo(13, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Short, typeof(DB4RecordNullPlaceHolder),
        "shFldNo", "shFldNo", "System.Int16", "shFldNo", false, 4, false, false, 3, "", "", "", "", "", "", 0x1)]
  [DB4RecordPersistFldInfo(15, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder),
        "bFldCode", "bFldCode", "System.Byte", "bFldCode", false, 5, false, false, 4, "", "", "", "", "", "", 0x1)]
  [DB4RecordPersistFldInfo(16, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder),
        "bSeq", "bSeq", "System.Byte", "bSeq", false, 6, false, false, 5, "", "", "", "", "", "", 0x1)]
  [DB4RecordPersistFldInfo(17, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder),
        "vers", "vers", "System.Byte", "vers", false, 0, false, false, 6, "", "", "", "", "", "", 0x1)]
  [DB4RecordPersistFldInfo(18, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Date2, typeof(DB4RecordNullPlaceHolder),
        "tBegDate", "tBegDate", "System.Int64", "tBegDate", false, 0, false, false, 7, "", "", "", "", "", "", 0x1)]
  [DB4RecordPersistFldInfo(26, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Date2, typeof(DB4RecordNullPlaceHolder),
        "tEndDate", "tEndDate", "System.Int64", "tEndDate", false, 0, false, false, 8, "", "", "", "", "", "", 0x1)]
  [DB4RecordPersistFldInfo(34, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder),
        "NumElig", "NumElig", "System.Int32", "NumElig", false, 0, false, false, 9, "", "", "", "", "", "", 0x1)]
  [DB4RecordPersistFldInfo(38, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder),
        "NumPreg", "NumPreg", "System.Int32", "NumPreg", false, 0, false, false, 10, "", "", "", "", "", "", 0x1)]
  [DB4RecordPersistFldInfo(42, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.Double, typeof(DB4RecordNullPlaceHolder),
        "PregRate", "PregRate", "System.Double", "PregRate", false, 0, false, false, 11, "", "", "", "", "", "", 0x1)]
  [DB4RecordPersistFldInfo(50, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder),
        "DimConc", "DimConc", "System.Int32", "DimConc", false, 0, false, false, 12, "", "", "", "", "", "", 0x1)]
  [DB4RecordPersistFldInfo(54, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.Double, typeof(DB4RecordNullPlaceHolder),
        "PctAIBred", "PctAIBred", "System.Double", "PctAIBred", false, 0, false, false, 13, "", "", "", "", "", "", 0x1)]
  [DB4RecordPersistFldInfo(62, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.Double, typeof(DB4RecordNullPlaceHolder),
        "PctBullBred", "PctBullBred", "System.Double", "PctBullBred", false, 0, false, false, 14, "", "", "", "", "", "", 0x1)]
  [DB4RecordPersistFldInfo(70, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.Double, typeof(DB4RecordNullPlaceHolder),
        "HeatDetectRate", "HeatDetectRate", "System.Double", "HeatDetectRate", false, 0, false, false, 15, "", "", "", "", "", "", 0x1)]
  [DB4RecordPersistFldInfo(78, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder),
        "NumElements", "NumElements", "System.Int32", "NumElements", false, 0, false, false, 16, "", "", "", "", "", "", 0x1)]
  [DB4RecordPersistFldInfo(82, 30000, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder),
        "Elements", "Elements", "byte []", "Elements", false, 0, false, false, 17, "", "", "", "", "", "", 0x1)]
  private static DB4Fld [] _DB4Rec_Flds = new DB4Fld [] {
   new DB4Fld(0, 1, 0, new Init(DB4.InitZero), null, "RECNO", "RECNO", System.Type.GetType("System.Byte"), 0, 1, 1),
   new DB4Fld(1, 4, 0, new Init(DB4.InitZero), null, "lHerd", "lHerd", System.Type.GetType("System.Int32"), 0, 1, 4),
   new DB4Fld(5, 8, 0, new Init(DB4.InitZero), null, "dDate", "dDate", System.Type.GetType("System.Int64"), 0, 1, 8),
   new DB4Fld(13, 2, 0, new Init(DB4.InitZero), null, "shFldNo", "shFldNo", System.Type.GetType("System.Int16"), 0, 1, 2),
   new DB4Fld(15, 1, 0, new Init(DB4.InitZero), null, "bFldCode", "bFldCode", System.Type.GetType("System.Byte"), 0, 1, 1),
   new DB4Fld(16, 1, 0, new Init(DB4.InitZero), null, "bSeq", "bSeq", System.Type.GetType("System.Byte"), 0, 1, 1),
   new DB4Fld(17, 1, 0, new Init(DB4.InitZero), null, "vers", "vers", System.Type.GetType("System.Byte"), 0, 1, 1),
   new DB4Fld(18, 8, 0, new Init(DB4.InitZero), null, "tBegDate", "tBegDate", System.Type.GetType("System.Int64"), 0, 1, 8),
   new DB4Fld(26, 8, 0, new Init(DB4.InitZero), null, "tEndDate", "tEndDate", System.Type.GetType("System.Int64"), 0, 1, 8),
   new DB4Fld(34, 4, 0, new Init(DB4.InitZero), null, "NumElig", "NumElig", System.Type.GetType("System.Int32"), 0, 1, 4),
   new DB4Fld(38, 4, 0, new Init(DB4.InitZero), null, "NumPreg", "NumPreg", System.Type.GetType("System.Int32"), 0, 1, 4),
   new DB4Fld(42, 8, 0, new Init(DB4.InitDouble), null, "PregRate", "PregRate", System.Type.GetType("System.Double"), 0, 1, 8),
   new DB4Fld(50, 4, 0, new Init(DB4.InitZero), null, "DimConc", "DimConc", System.Type.GetType("System.Int32"), 0, 1, 4),
   new DB4Fld(54, 8, 0, new Init(DB4.InitDouble), null, "PctAIBred", "PctAIBred", System.Type.GetType("System.Double"), 0, 1, 8),
   new DB4Fld(62, 8, 0, new Init(DB4.InitDouble), null, "PctBullBred", "PctBullBred", System.Type.GetType("System.Double"), 0, 1, 8),
   new DB4Fld(70, 8, 0, new Init(DB4.InitDouble), null, "HeatDetectRate", "HeatDetectRate", System.Type.GetType("System.Double"), 0, 1, 8),
   new DB4Fld(78, 4, 0, new Init(DB4.InitZero), null, "NumElements", "NumElements", System.Type.GetType("System.Int32"), 0, 1, 4),
   new DB4Fld(82, 30000, 0, new Init(DB4.InitZero), null, "Elements", "Elements", System.Type.GetType("System.Array"), 0, 1, 30000),
  };

}
}
