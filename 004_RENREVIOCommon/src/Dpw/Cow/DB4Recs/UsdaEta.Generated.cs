/*
 * Maps a fixed-layout binary record onto typed properties: each data accessor reads or writes a
 * byte or a 16-bit value. It uses an offset from the shared _DB4Rec_Flds table, through the shared
 * stream _DB4Rec_ms with its reader _DB4Rec_br or writer _DB4Rec_bw. Next to each accessor sit
 * constant metadata properties (length, repetition count, record offset, constancy flag and CLR
 * type) that describe the same field without touching the stream. Every getter calls
 * _DB4Rec_ChkNullGets before reading, and every setter passes that field's own nDeletedVerN to
 * _DB4Rec_ChkEmpty before writing. The accessors use table slots 4 through 23 in declaration
 * order, and the metadata offsets run contiguously from 11, each field starting where the previous
 * one ends.
 */
using System;
using LANNOLOR.DB4CLR;
namespace RENREVIO.Common.Dpw.Cow.DB4Recs
{
  public partial class UsdaEta : IDB4Record, ICloneable
  {
    /// <summary>
    /// Only the data accessors carry DB4RecordFieldAttribute; the metadata properties carry
    /// DB4RecordToolGendPropAttribute alone, so an attribute-based lookup can tell the two kinds
    /// apart. vers reads and writes a single byte through slot 4, one slot before AnmlEtaFlag.
    /// </summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendPropAttribute]
    public byte vers
    {
      get
      {
        // Runs before the stream is read, so whatever this helper enforces applies to every get
        // before DB4.GetByte is reached.
        _DB4Rec_ChkNullGets();
        // The byte position comes from the runtime table entry, not from a constant, so the read
        // follows whatever layout _DB4Rec_Flds was built with.
        return DB4.GetByte(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        // Each field hands this check its own nDeletedVerN, so the condition can differ per field;
        // the write below is reached only once this call returns normally.
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
        // Reader and writer share _DB4Rec_ms and the same slot offset, so this setter and the
        // getter above address the same position.
        DB4.PutByte(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    /// <summary>
    /// Length 1 matches the single byte that the AnmlEtaFlag accessor below reads and writes.
    /// </summary>
    [DB4RecordToolGendPropAttribute]
    public int AnmlEtaFlag__Length
    {
      get { return 1; }
    }
    [DB4RecordToolGendPropAttribute]
    public int AnmlEtaFlag__Reps
    {
      // Reps is 1 for every field described in this class.
      get { return 1; }
    }
    [DB4RecordToolGendPropAttribute]
    public int AnmlEtaFlag__RecordOffset
    {
      // Starting offset of the laid-out fields; each later offset is the previous offset plus the
      // previous length, e.g. 11 + 1 gives SireEtaFlag at 12.
      get { return 11; }
    }
    [DB4RecordToolGendPropAttribute]
    public bool AnmlEtaFlag__IsConstant
    {
      // IsConstant is false for every field here, and each of those fields has a setter.
      get { return false; }
    }
    [DB4RecordToolGendPropAttribute]
    public Type AnmlEtaFlag__Type
    {
      // Resolved from its name on each access; the result is the same Type as typeof(byte),
      // matching the property's declared type.
      get { return Type.GetType("System.Byte"); }
    }
    /// <summary>
    /// This accessor lists its attributes in the other order; in C# attribute order does not change
    /// which attributes are applied.
    /// </summary>
    [DB4RecordToolGendPropAttribute]
    [DB4RecordFieldAttribute]
    public byte AnmlEtaFlag
    {
      get
      {
        _DB4Rec_ChkNullGets();
        // Slot 5 of the table; slot numbers rise by one per accessor in declaration order, from 4
        // for vers to 23 for SireEtaRpt.
        return DB4.GetByte(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        // Same check-then-write order as every setter in the class, here with slot 5's
        // nDeletedVerN.
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
        DB4.PutByte(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    [DB4RecordToolGendPropAttribute]
    public int SireEtaFlag__Length
    {
      get { return 1; }
    }
    [DB4RecordToolGendPropAttribute]
    public int SireEtaFlag__Reps
    {
      get { return 1; }
    }
    [DB4RecordToolGendPropAttribute]
    public int SireEtaFlag__RecordOffset
    {
      // 12 = 11 + 1, the end of AnmlEtaFlag.
      get { return 12; }
    }
    [DB4RecordToolGendPropAttribute]
    public bool SireEtaFlag__IsConstant
    {
      get { return false; }
    }
    [DB4RecordToolGendPropAttribute]
    public Type SireEtaFlag__Type
    {
      get { return Type.GetType("System.Byte"); }
    }
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendPropAttribute]
    public byte SireEtaFlag
    {
      get
      {
        _DB4Rec_ChkNullGets();
        // Slot 6, one past AnmlEtaFlag's slot.
        return DB4.GetByte(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
        DB4.PutByte(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    [DB4RecordToolGendPropAttribute]
    public int DamEtaFlag__Length
    {
      get { return 1; }
    }
    [DB4RecordToolGendPropAttribute]
    public int DamEtaFlag__Reps
    {
      get { return 1; }
    }
    [DB4RecordToolGendPropAttribute]
    public int DamEtaFlag__RecordOffset
    {
      // 13 = 12 + 1, the end of SireEtaFlag.
      get { return 13; }
    }
    [DB4RecordToolGendPropAttribute]
    public bool DamEtaFlag__IsConstant
    {
      get { return false; }
    }
    [DB4RecordToolGendPropAttribute]
    public Type DamEtaFlag__Type
    {
      get { return Type.GetType("System.Byte"); }
    }
    [DB4RecordToolGendPropAttribute]
    [DB4RecordFieldAttribute]
    public byte DamEtaFlag
    {
      get
      {
        _DB4Rec_ChkNullGets();
        // Slot 7 for the third one-byte flag.
        return DB4.GetByte(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
        DB4.PutByte(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    [DB4RecordToolGendPropAttribute]
    public int SvSireFlag__Length
    {
      get { return 1; }
    }
    [DB4RecordToolGendPropAttribute]
    public int SvSireFlag__Reps
    {
      get { return 1; }
    }
    [DB4RecordToolGendPropAttribute]
    public int SvSireFlag__RecordOffset
    {
      // 14 = 13 + 1; the four one-byte flags occupy offsets 11 through 14 back to back.
      get { return 14; }
    }
    [DB4RecordToolGendPropAttribute]
    public bool SvSireFlag__IsConstant
    {
      get { return false; }
    }
    [DB4RecordToolGendPropAttribute]
    public Type SvSireFlag__Type
    {
      get { return Type.GetType("System.Byte"); }
    }
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendPropAttribute]
    public byte SvSireFlag
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetByte(_DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN);
        DB4.PutByte(_DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    [DB4RecordToolGendPropAttribute]
    public int AnmlEtaMlk__Length
    {
      // First two-byte field: Length 2 is the width of an Int16, so the next field starts at 15 +
      // 2 = 17.
      get { return 2; }
    }
    [DB4RecordToolGendPropAttribute]
    public int AnmlEtaMlk__Reps
    {
      get { return 1; }
    }
    [DB4RecordToolGendPropAttribute]
    public int AnmlEtaMlk__RecordOffset
    {
      get { return 15; }
    }
    [DB4RecordToolGendPropAttribute]
    public bool AnmlEtaMlk__IsConstant
    {
      get { return false; }
    }
    [DB4RecordToolGendPropAttribute]
    public Type AnmlEtaMlk__Type
    {
      // System.Int16 is the CLR name for short, the type this field's accessor returns.
      get { return Type.GetType("System.Int16"); }
    }
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendPropAttribute]
    public short AnmlEtaMlk
    {
      get
      {
        _DB4Rec_ChkNullGets();
        // Returns a 16-bit value from slot 9's offset; Length 2 above gives its width in the
        // layout.
        return DB4.GetShort(_DB4Rec_Flds[9].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN);
        // The property accepts the whole short range, -32768 to 32767, and this setter adds no
        // narrower limit before writing.
        DB4.PutShort(_DB4Rec_Flds[9].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    [DB4RecordToolGendPropAttribute]
    public int AnmlEtaFat__Length
    {
      get { return 2; }
    }
    [DB4RecordToolGendPropAttribute]
    public int AnmlEtaFat__Reps
    {
      get { return 1; }
    }
    [DB4RecordToolGendPropAttribute]
    public int AnmlEtaFat__RecordOffset
    {
      // 17 = 15 + 2, the end of AnmlEtaMlk.
      get { return 17; }
    }
    [DB4RecordToolGendPropAttribute]
    public bool AnmlEtaFat__IsConstant
    {
      get { return false; }
    }
    [DB4RecordToolGendPropAttribute]
    public Type AnmlEtaFat__Type
    {
      get { return Type.GetType("System.Int16"); }
    }
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendPropAttribute]
    public short AnmlEtaFat
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetShort(_DB4Rec_Flds[10].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN);
        DB4.PutShort(_DB4Rec_Flds[10].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    [DB4RecordToolGendPropAttribute]
    public int AnmlEtaFatPct__Length
    {
      get { return 2; }
    }
    [DB4RecordToolGendPropAttribute]
    public int AnmlEtaFatPct__Reps
    {
      get { return 1; }
    }
    [DB4RecordToolGendPropAttribute]
    public int AnmlEtaFatPct__RecordOffset
    {
      // 19 = 17 + 2.
      get { return 19; }
    }
    [DB4RecordToolGendPropAttribute]
    public bool AnmlEtaFatPct__IsConstant
    {
      get { return false; }
    }
    [DB4RecordToolGendPropAttribute]
    public Type AnmlEtaFatPct__Type
    {
      get { return Type.GetType("System.Int16"); }
    }
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendPropAttribute]
    public short AnmlEtaFatPct
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetShort(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
        DB4.PutShort(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    [DB4RecordToolGendPropAttribute]
    public int AnmlEtaPro__Length
    {
      get { return 2; }
    }
    [DB4RecordToolGendPropAttribute]
    public int AnmlEtaPro__Reps
    {
      get { return 1; }
    }
    [DB4RecordToolGendPropAttribute]
    public int AnmlEtaPro__RecordOffset
    {
      // 21 = 19 + 2.
      get { return 21; }
    }
    [DB4RecordToolGendPropAttribute]
    public bool AnmlEtaPro__IsConstant
    {
      get { return false; }
    }
    [DB4RecordToolGendPropAttribute]
    public Type AnmlEtaPro__Type
    {
      get { return Type.GetType("System.Int16"); }
    }
    [DB4RecordToolGendPropAttribute]
    [DB4RecordFieldAttribute]
    public short AnmlEtaPro
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetShort(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
        DB4.PutShort(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    [DB4RecordToolGendPropAttribute]
    public int AnmlEtaProPct__Length
    {
      get { return 2; }
    }
    [DB4RecordToolGendPropAttribute]
    public int AnmlEtaProPct__Reps
    {
      get { return 1; }
    }
    [DB4RecordToolGendPropAttribute]
    public int AnmlEtaProPct__RecordOffset
    {
      // 23 = 21 + 2.
      get { return 23; }
    }
    [DB4RecordToolGendPropAttribute]
    public bool AnmlEtaProPct__IsConstant
    {
      get { return false; }
    }
    [DB4RecordToolGendPropAttribute]
    public Type AnmlEtaProPct__Type
    {
      get { return Type.GetType("System.Int16"); }
    }
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendPropAttribute]
    public short AnmlEtaProPct
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetShort(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
        DB4.PutShort(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    [DB4RecordToolGendPropAttribute]
    public int AnmlEtaDol__Length
    {
      get { return 2; }
    }
    [DB4RecordToolGendPropAttribute]
    public int AnmlEtaDol__Reps
    {
      get { return 1; }
    }
    [DB4RecordToolGendPropAttribute]
    public int AnmlEtaDol__RecordOffset
    {
      // 25 = 23 + 2; the six animal 16-bit fields fill offsets 15 through 26.
      get { return 25; }
    }
    [DB4RecordToolGendPropAttribute]
    public bool AnmlEtaDol__IsConstant
    {
      get { return false; }
    }
    [DB4RecordToolGendPropAttribute]
    public Type AnmlEtaDol__Type
    {
      get { return Type.GetType("System.Int16"); }
    }
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendPropAttribute]
    public short AnmlEtaDol
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetShort(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
        DB4.PutShort(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    [DB4RecordToolGendPropAttribute]
    public int AnmlEtaRpt__Length
    {
      // A one-byte field again, typed System.Byte below, so it takes a single offset.
      get { return 1; }
    }
    [DB4RecordToolGendPropAttribute]
    public int AnmlEtaRpt__Reps
    {
      get { return 1; }
    }
    [DB4RecordToolGendPropAttribute]
    public int AnmlEtaRpt__RecordOffset
    {
      // 27 = 25 + 2; this byte ends at 28, where AnmlEvlDate begins.
      get { return 27; }
    }
    [DB4RecordToolGendPropAttribute]
    public bool AnmlEtaRpt__IsConstant
    {
      get { return false; }
    }
    [DB4RecordToolGendPropAttribute]
    public Type AnmlEtaRpt__Type
    {
      get { return Type.GetType("System.Byte"); }
    }
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendPropAttribute]
    public byte AnmlEtaRpt
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetByte(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
        DB4.PutByte(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    [DB4RecordToolGendPropAttribute]
    public int AnmlEvlDate__Length
    {
      get { return 2; }
    }
    [DB4RecordToolGendPropAttribute]
    public int AnmlEvlDate__Reps
    {
      get { return 1; }
    }
    [DB4RecordToolGendPropAttribute]
    public int AnmlEvlDate__RecordOffset
    {
      // 28 = 27 + 1, directly after the one-byte AnmlEtaRpt.
      get { return 28; }
    }
    [DB4RecordToolGendPropAttribute]
    public bool AnmlEvlDate__IsConstant
    {
      get { return false; }
    }
    [DB4RecordToolGendPropAttribute]
    public Type AnmlEvlDate__Type
    {
      get { return Type.GetType("System.Int16"); }
    }
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendPropAttribute]
    public short AnmlEvlDate
    {
      get
      {
        _DB4Rec_ChkNullGets();
        // Slot 16, read as a 16-bit value like the other two-byte fields.
        return DB4.GetShort(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
        DB4.PutShort(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    [DB4RecordToolGendPropAttribute]
    public int SireEtaMlk__Length
    {
      get { return 2; }
    }
    [DB4RecordToolGendPropAttribute]
    public int SireEtaMlk__Reps
    {
      get { return 1; }
    }
    [DB4RecordToolGendPropAttribute]
    public int SireEtaMlk__RecordOffset
    {
      // 30 = 28 + 2. From here the sire fields repeat the animal fields' widths in the same order,
      // each 15 bytes further on: 15 to 30, 17 to 32, and so on up to 27 to 42.
      get { return 30; }
    }
    [DB4RecordToolGendPropAttribute]
    public bool SireEtaMlk__IsConstant
    {
      get { return false; }
    }
    [DB4RecordToolGendPropAttribute]
    public Type SireEtaMlk__Type
    {
      get { return Type.GetType("System.Int16"); }
    }
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendPropAttribute]
    public short SireEtaMlk
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetShort(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);
        DB4.PutShort(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    [DB4RecordToolGendPropAttribute]
    public int SireEtaFat__Length
    {
      get { return 2; }
    }
    [DB4RecordToolGendPropAttribute]
    public int SireEtaFat__Reps
    {
      get { return 1; }
    }
    [DB4RecordToolGendPropAttribute]
    public int SireEtaFat__RecordOffset
    {
      // 32 = 30 + 2, matching AnmlEtaFat at 17 plus 15.
      get { return 32; }
    }
    [DB4RecordToolGendPropAttribute]
    public bool SireEtaFat__IsConstant
    {
      get { return false; }
    }
    [DB4RecordToolGendPropAttribute]
    public Type SireEtaFat__Type
    {
      get { return Type.GetType("System.Int16"); }
    }
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendPropAttribute]
    public short SireEtaFat
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetShort(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN);
        DB4.PutShort(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    [DB4RecordToolGendPropAttribute]
    public int SireEtaFatPct__Length
    {
      get { return 2; }
    }
    [DB4RecordToolGendPropAttribute]
    public int SireEtaFatPct__Reps
    {
      get { return 1; }
    }
    [DB4RecordToolGendPropAttribute]
    public int SireEtaFatPct__RecordOffset
    {
      // 34 = 32 + 2, matching AnmlEtaFatPct at 19 plus 15.
      get { return 34; }
    }
    [DB4RecordToolGendPropAttribute]
    public bool SireEtaFatPct__IsConstant
    {
      get { return false; }
    }
    [DB4RecordToolGendPropAttribute]
    public Type SireEtaFatPct__Type
    {
      get { return Type.GetType("System.Int16"); }
    }
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendPropAttribute]
    public short SireEtaFatPct
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetShort(_DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[19].nDeletedVerN);
        DB4.PutShort(_DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    [DB4RecordToolGendPropAttribute]
    public int SireEtaPro__Length
    {
      get { return 2; }
    }
    [DB4RecordToolGendPropAttribute]
    public int SireEtaPro__Reps
    {
      get { return 1; }
    }
    [DB4RecordToolGendPropAttribute]
    public int SireEtaPro__RecordOffset
    {
      // 36 = 34 + 2, matching AnmlEtaPro at 21 plus 15.
      get { return 36; }
    }
    [DB4RecordToolGendPropAttribute]
    public bool SireEtaPro__IsConstant
    {
      get { return false; }
    }
    [DB4RecordToolGendPropAttribute]
    public Type SireEtaPro__Type
    {
      get { return Type.GetType("System.Int16"); }
    }
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendPropAttribute]
    public short SireEtaPro
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetShort(_DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[20].nDeletedVerN);
        DB4.PutShort(_DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    [DB4RecordToolGendPropAttribute]
    public int SireEtaProPct__Length
    {
      get { return 2; }
    }
    [DB4RecordToolGendPropAttribute]
    public int SireEtaProPct__Reps
    {
      get { return 1; }
    }
    [DB4RecordToolGendPropAttribute]
    public int SireEtaProPct__RecordOffset
    {
      // 38 = 36 + 2, matching AnmlEtaProPct at 23 plus 15.
      get { return 38; }
    }
    [DB4RecordToolGendPropAttribute]
    public bool SireEtaProPct__IsConstant
    {
      get { return false; }
    }
    [DB4RecordToolGendPropAttribute]
    public Type SireEtaProPct__Type
    {
      get { return Type.GetType("System.Int16"); }
    }
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendPropAttribute]
    public short SireEtaProPct
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetShort(_DB4Rec_Flds[21].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[21].nDeletedVerN);
        DB4.PutShort(_DB4Rec_Flds[21].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    [DB4RecordToolGendPropAttribute]
    public int SireEtaDol__Length
    {
      get { return 2; }
    }
    [DB4RecordToolGendPropAttribute]
    public int SireEtaDol__Reps
    {
      get { return 1; }
    }
    [DB4RecordToolGendPropAttribute]
    public int SireEtaDol__RecordOffset
    {
      // 40 = 38 + 2, matching AnmlEtaDol at 25 plus 15.
      get { return 40; }
    }
    [DB4RecordToolGendPropAttribute]
    public bool SireEtaDol__IsConstant
    {
      get { return false; }
    }
    [DB4RecordToolGendPropAttribute]
    public Type SireEtaDol__Type
    {
      get { return Type.GetType("System.Int16"); }
    }
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendPropAttribute]
    public short SireEtaDol
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetShort(_DB4Rec_Flds[22].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[22].nDeletedVerN);
        DB4.PutShort(_DB4Rec_Flds[22].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    [DB4RecordToolGendPropAttribute]
    public int SireEtaRpt__Length
    {
      get { return 1; }
    }
    [DB4RecordToolGendPropAttribute]
    public int SireEtaRpt__Reps
    {
      get { return 1; }
    }
    [DB4RecordToolGendPropAttribute]
    public int SireEtaRpt__RecordOffset
    {
      // 42 = 40 + 2; like AnmlEtaRpt it is one byte, so it ends at 43.
      get { return 42; }
    }
    [DB4RecordToolGendPropAttribute]
    public bool SireEtaRpt__IsConstant
    {
      get { return false; }
    }
    [DB4RecordToolGendPropAttribute]
    public Type SireEtaRpt__Type
    {
      get { return Type.GetType("System.Byte"); }
    }
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendPropAttribute]
    public byte SireEtaRpt
    {
      get
      {
        _DB4Rec_ChkNullGets();
        // Slot 23, the highest slot any accessor in this class uses.
        return DB4.GetByte(_DB4Rec_Flds[23].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        // Like every setter here, the per-field check runs before PutByte touches the stream.
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[23].nDeletedVerN);
        DB4.PutByte(_DB4Rec_Flds[23].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    /// <summary>
    /// SireEvlDate has the same two-byte width as AnmlEvlDate and follows SireEtaRpt, which ends at
    /// 43.
    /// </summary>
    [DB4RecordToolGendPropAttribute]
    public int SireEvlDate__Length
    {
      get { return 2; }
    }
  }
}
