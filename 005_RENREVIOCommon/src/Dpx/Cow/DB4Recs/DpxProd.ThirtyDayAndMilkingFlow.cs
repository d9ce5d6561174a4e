/*
 * Exposes a run of fixed-width fields of a DpxProd record as typed properties, each reading or
 * writing its bytes through the static DB4 helpers at an offset taken from the shared _DB4Rec_Flds
 * table. Each Int16 property except Me305Snf is preceded by five constant metadata properties
 * giving its byte length, repeat count, offset within the record, constancy flag and CLR type, and
 * the block ends with metadata for the one-byte Duration field. Getters and setters take their
 * position from _DB4Rec_Flds[n].nOffset, not from the matching __RecordOffset constant. Every
 * accessor runs a check call before it touches _DB4Rec_ms.
 */
using System;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpx.Cow.DB4Recs {
  public partial class DpxProd: IDB4Record, ICloneable
  {
    /// <summary>
    /// Uses slot 101 of _DB4Rec_Flds; the accessors that follow use slots 102 to 120 in declaration
    /// order, one slot per property, so the slot number is the only link between a property and its
    /// entry in that table.
    /// </summary>
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int16         Me305Snf
    {
      get
      {
        // Runs before the read so that whatever _DB4Rec_ChkNullGets enforces takes effect before
        // any bytes are fetched; the getter has no other guard.
        _DB4Rec_ChkNullGets();
        // The offset comes from the field table at run time, so editing the __RecordOffset
        // constants alone does not change where the getter reads.
        return DB4.GetShort(_DB4Rec_Flds[101].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        // The field's nDeletedVerN is passed along so _DB4Rec_ChkEmpty receives a per-field value;
        // it runs before PutShort, so the write happens only if this call returns normally.
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[101].nDeletedVerN);
        // The value is already an Int16, so callers holding an int must cast it, and anything
        // outside -32768..32767 is handled by that cast, not here.
        DB4.PutShort(_DB4Rec_Flds[101].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    /// <summary>
    /// Length 2 matches the two bytes of an Int16; Length, Reps, RecordOffset, IsConstant and Type
    /// repeat in this same order for each field below.
    /// </summary>
    [DB4RecordToolGendProp]
    public  int         ME305Csn__Length { get { return 2; } }
    [DB4RecordToolGendProp]
    public  int         ME305Csn__Reps { get { return 1; } }
    /// <summary>
    /// Offset 239 starts the contiguous run in this block; each later Int16 field sits 2 bytes past
    /// the one before it, so RecordOffset plus Length equals the next field's RecordOffset.
    /// </summary>
    [DB4RecordToolGendProp]
    public  int         ME305Csn__RecordOffset { get { return 239; } }
    /// <summary>
    /// False for every field here; no property in this block returns true.
    /// </summary>
    [DB4RecordToolGendProp]
    public  bool        ME305Csn__IsConstant { get { return false; } }
    /// <summary>
    /// Type.GetType resolves the name on each call; for a core type such as System.Int16 it returns
    /// the same Type object as typeof(short).
    /// </summary>
    [DB4RecordToolGendProp]
    public  Type        ME305Csn__Type { get { return Type.GetType("System.Int16"); } }
    /// <summary>
    /// Slot 102 is paired with offset 239; the constants and the table entry are read separately,
    /// so they must be kept in step by hand.
    /// </summary>
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int16         ME305Csn
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetShort(_DB4Rec_Flds[102].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[102].nDeletedVerN);
        DB4.PutShort(_DB4Rec_Flds[102].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    /// <summary>
    /// Second field of the run: 239 + 2 = 241.
    /// </summary>
    [DB4RecordToolGendProp]
    public  int         ME305Cheese__Length { get { return 2; } }
    [DB4RecordToolGendProp]
    public  int         ME305Cheese__Reps { get { return 1; } }
    [DB4RecordToolGendProp]
    public  int         ME305Cheese__RecordOffset { get { return 241; } }
    [DB4RecordToolGendProp]
    public  bool        ME305Cheese__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public  Type        ME305Cheese__Type { get { return Type.GetType("System.Int16"); } }
    /// <summary>
    /// The two attributes appear in either order across this block; C# attribute order does not
    /// affect which attributes a member carries.
    /// </summary>
    [DB4RecordToolGendProp]
    [DB4RecordField]
    public Int16         ME305Cheese
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetShort(_DB4Rec_Flds[103].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[103].nDeletedVerN);
        DB4.PutShort(_DB4Rec_Flds[103].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    /// <summary>
    /// 241 + 2 = 243.
    /// </summary>
    [DB4RecordToolGendProp]
    public  int         ME305Lactose__Length { get { return 2; } }
    [DB4RecordToolGendProp]
    public  int         ME305Lactose__Reps { get { return 1; } }
    [DB4RecordToolGendProp]
    public  int         ME305Lactose__RecordOffset { get { return 243; } }
    [DB4RecordToolGendProp]
    public  bool        ME305Lactose__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public  Type        ME305Lactose__Type { get { return Type.GetType("System.Int16"); } }
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int16         ME305Lactose
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetShort(_DB4Rec_Flds[104].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[104].nDeletedVerN);
        DB4.PutShort(_DB4Rec_Flds[104].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    /// <summary>
    /// Worked check of the pattern: slot 105 minus 102 is 3, times 2 bytes is 6, and 239 + 6 = 245,
    /// the RecordOffset below.
    /// </summary>
    [DB4RecordToolGendProp]
    public  int         Milk30d__Length { get { return 2; } }
    [DB4RecordToolGendProp]
    public  int         Milk30d__Reps { get { return 1; } }
    [DB4RecordToolGendProp]
    public  int         Milk30d__RecordOffset { get { return 245; } }
    [DB4RecordToolGendProp]
    public  bool        Milk30d__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public  Type        Milk30d__Type { get { return Type.GetType("System.Int16"); } }
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int16         Milk30d
    {
      get
      {
        _DB4Rec_ChkNullGets();
        // Slot 105, the fourth slot after the run's first field at 102, following the same
        // numbering as the metadata offsets.
        return DB4.GetShort(_DB4Rec_Flds[105].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[105].nDeletedVerN);
        DB4.PutShort(_DB4Rec_Flds[105].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    /// <summary>
    /// 245 + 2 = 247.
    /// </summary>
    [DB4RecordToolGendProp]
    public  int         Fat30d__Length { get { return 2; } }
    [DB4RecordToolGendProp]
    public  int         Fat30d__Reps { get { return 1; } }
    [DB4RecordToolGendProp]
    public  int         Fat30d__RecordOffset { get { return 247; } }
    [DB4RecordToolGendProp]
    public  bool        Fat30d__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public  Type        Fat30d__Type { get { return Type.GetType("System.Int16"); } }
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int16         Fat30d
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetShort(_DB4Rec_Flds[106].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[106].nDeletedVerN);
        DB4.PutShort(_DB4Rec_Flds[106].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    /// <summary>
    /// 247 + 2 = 249.
    /// </summary>
    [DB4RecordToolGendProp]
    public  int         Pro30d__Length { get { return 2; } }
    [DB4RecordToolGendProp]
    public  int         Pro30d__Reps { get { return 1; } }
    [DB4RecordToolGendProp]
    public  int         Pro30d__RecordOffset { get { return 249; } }
    [DB4RecordToolGendProp]
    public  bool        Pro30d__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public  Type        Pro30d__Type { get { return Type.GetType("System.Int16"); } }
    /// <summary>
    /// Attribute order is reversed here, with no effect on behaviour.
    /// </summary>
    [DB4RecordToolGendProp]
    [DB4RecordField]
    public Int16         Pro30d
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetShort(_DB4Rec_Flds[107].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[107].nDeletedVerN);
        DB4.PutShort(_DB4Rec_Flds[107].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    /// <summary>
    /// 249 + 2 = 251.
    /// </summary>
    [DB4RecordToolGendProp]
    public  int         Snf30d__Length { get { return 2; } }
    [DB4RecordToolGendProp]
    public  int         Snf30d__Reps { get { return 1; } }
    [DB4RecordToolGendProp]
    public  int         Snf30d__RecordOffset { get { return 251; } }
    [DB4RecordToolGendProp]
    public  bool        Snf30d__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public  Type        Snf30d__Type { get { return Type.GetType("System.Int16"); } }
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int16         Snf30d
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetShort(_DB4Rec_Flds[108].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[108].nDeletedVerN);
        DB4.PutShort(_DB4Rec_Flds[108].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    /// <summary>
    /// 251 + 2 = 253.
    /// </summary>
    [DB4RecordToolGendProp]
    public  int         Csn30d__Length { get { return 2; } }
    [DB4RecordToolGendProp]
    public  int         Csn30d__Reps { get { return 1; } }
    [DB4RecordToolGendProp]
    public  int         Csn30d__RecordOffset { get { return 253; } }
    [DB4RecordToolGendProp]
    public  bool        Csn30d__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public  Type        Csn30d__Type { get { return Type.GetType("System.Int16"); } }
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int16         Csn30d
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetShort(_DB4Rec_Flds[109].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[109].nDeletedVerN);
        DB4.PutShort(_DB4Rec_Flds[109].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    /// <summary>
    /// 253 + 2 = 255.
    /// </summary>
    [DB4RecordToolGendProp]
    public  int         Chs30d__Length { get { return 2; } }
    [DB4RecordToolGendProp]
    public  int         Chs30d__Reps { get { return 1; } }
    [DB4RecordToolGendProp]
    public  int         Chs30d__RecordOffset { get { return 255; } }
    [DB4RecordToolGendProp]
    public  bool        Chs30d__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public  Type        Chs30d__Type { get { return Type.GetType("System.Int16"); } }
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int16         Chs30d
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetShort(_DB4Rec_Flds[110].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[110].nDeletedVerN);
        DB4.PutShort(_DB4Rec_Flds[110].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    /// <summary>
    /// 255 + 2 = 257.
    /// </summary>
    [DB4RecordToolGendProp]
    public  int         Lcts30d__Length { get { return 2; } }
    [DB4RecordToolGendProp]
    public  int         Lcts30d__Reps { get { return 1; } }
    [DB4RecordToolGendProp]
    public  int         Lcts30d__RecordOffset { get { return 257; } }
    [DB4RecordToolGendProp]
    public  bool        Lcts30d__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public  Type        Lcts30d__Type { get { return Type.GetType("System.Int16"); } }
    [DB4RecordToolGendProp]
    [DB4RecordField]
    public Int16         Lcts30d
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetShort(_DB4Rec_Flds[111].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[111].nDeletedVerN);
        DB4.PutShort(_DB4Rec_Flds[111].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    /// <summary>
    /// 257 + 2 = 259; the names change after this point, but the field width and the 2-byte spacing
    /// do not.
    /// </summary>
    [DB4RecordToolGendProp]
    public  int         MilkingTime__Length { get { return 2; } }
    [DB4RecordToolGendProp]
    public  int         MilkingTime__Reps { get { return 1; } }
    [DB4RecordToolGendProp]
    public  int         MilkingTime__RecordOffset { get { return 259; } }
    [DB4RecordToolGendProp]
    public  bool        MilkingTime__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public  Type        MilkingTime__Type { get { return Type.GetType("System.Int16"); } }
    /// <summary>
    /// Reads and writes through slot 112 exactly as the fields before it; no scaling or unit
    /// conversion is applied, so callers get the raw stored short.
    /// </summary>
    [DB4RecordToolGendProp]
    [DB4RecordField]
    public Int16         MilkingTime
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetShort(_DB4Rec_Flds[112].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[112].nDeletedVerN);
        DB4.PutShort(_DB4Rec_Flds[112].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    /// <summary>
    /// 259 + 2 = 261.
    /// </summary>
    [DB4RecordToolGendProp]
    public  int         AvgMilk__Length { get { return 2; } }
    [DB4RecordToolGendProp]
    public  int         AvgMilk__Reps { get { return 1; } }
    [DB4RecordToolGendProp]
    public  int         AvgMilk__RecordOffset { get { return 261; } }
    [DB4RecordToolGendProp]
    public  bool        AvgMilk__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public  Type        AvgMilk__Type { get { return Type.GetType("System.Int16"); } }
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int16         AvgMilk
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetShort(_DB4Rec_Flds[113].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[113].nDeletedVerN);
        DB4.PutShort(_DB4Rec_Flds[113].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    /// <summary>
    /// 261 + 2 = 263.
    /// </summary>
    [DB4RecordToolGendProp]
    public  int         TimeId__Length { get { return 2; } }
    [DB4RecordToolGendProp]
    public  int         TimeId__Reps { get { return 1; } }
    [DB4RecordToolGendProp]
    public  int         TimeId__RecordOffset { get { return 263; } }
    [DB4RecordToolGendProp]
    public  bool        TimeId__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public  Type        TimeId__Type { get { return Type.GetType("System.Int16"); } }
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int16         TimeId
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetShort(_DB4Rec_Flds[114].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[114].nDeletedVerN);
        DB4.PutShort(_DB4Rec_Flds[114].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    /// <summary>
    /// 263 + 2 = 265.
    /// </summary>
    [DB4RecordToolGendProp]
    public  int         TimeAttach__Length { get { return 2; } }
    [DB4RecordToolGendProp]
    public  int         TimeAttach__Reps { get { return 1; } }
    [DB4RecordToolGendProp]
    public  int         TimeAttach__RecordOffset { get { return 265; } }
    [DB4RecordToolGendProp]
    public  bool        TimeAttach__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public  Type        TimeAttach__Type { get { return Type.GetType("System.Int16"); } }
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int16         TimeAttach
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetShort(_DB4Rec_Flds[115].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[115].nDeletedVerN);
        DB4.PutShort(_DB4Rec_Flds[115].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    /// <summary>
    /// 265 + 2 = 267.
    /// </summary>
    [DB4RecordToolGendProp]
    public  int         Conductivity__Length { get { return 2; } }
    [DB4RecordToolGendProp]
    public  int         Conductivity__Reps { get { return 1; } }
    [DB4RecordToolGendProp]
    public  int         Conductivity__RecordOffset { get { return 267; } }
    [DB4RecordToolGendProp]
    public  bool        Conductivity__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public  Type        Conductivity__Type { get { return Type.GetType("System.Int16"); } }
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int16         Conductivity
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetShort(_DB4Rec_Flds[116].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[116].nDeletedVerN);
        DB4.PutShort(_DB4Rec_Flds[116].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    /// <summary>
    /// 267 + 2 = 269.
    /// </summary>
    [DB4RecordToolGendProp]
    public  int         Activity__Length { get { return 2; } }
    [DB4RecordToolGendProp]
    public  int         Activity__Reps { get { return 1; } }
    [DB4RecordToolGendProp]
    public  int         Activity__RecordOffset { get { return 269; } }
    [DB4RecordToolGendProp]
    public  bool        Activity__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public  Type        Activity__Type { get { return Type.GetType("System.Int16"); } }
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int16         Activity
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetShort(_DB4Rec_Flds[117].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[117].nDeletedVerN);
        DB4.PutShort(_DB4Rec_Flds[117].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    /// <summary>
    /// 269 + 2 = 271.
    /// </summary>
    [DB4RecordToolGendProp]
    public  int         FlowRate__Length { get { return 2; } }
    [DB4RecordToolGendProp]
    public  int         FlowRate__Reps { get { return 1; } }
    [DB4RecordToolGendProp]
    public  int         FlowRate__RecordOffset { get { return 271; } }
    [DB4RecordToolGendProp]
    public  bool        FlowRate__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public  Type        FlowRate__Type { get { return Type.GetType("System.Int16"); } }
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int16         FlowRate
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetShort(_DB4Rec_Flds[118].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[118].nDeletedVerN);
        DB4.PutShort(_DB4Rec_Flds[118].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    /// <summary>
    /// 271 + 2 = 273.
    /// </summary>
    [DB4RecordToolGendProp]
    public  int         TimeAtPeakFlow__Length { get { return 2; } }
    [DB4RecordToolGendProp]
    public  int         TimeAtPeakFlow__Reps { get { return 1; } }
    [DB4RecordToolGendProp]
    public  int         TimeAtPeakFlow__RecordOffset { get { return 273; } }
    [DB4RecordToolGendProp]
    public  bool        TimeAtPeakFlow__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public  Type        TimeAtPeakFlow__Type { get { return Type.GetType("System.Int16"); } }
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int16         TimeAtPeakFlow
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetShort(_DB4Rec_Flds[119].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[119].nDeletedVerN);
        DB4.PutShort(_DB4Rec_Flds[119].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    /// <summary>
    /// Last Int16 field of the run: slot 120 minus 102 is 18, times 2 is 36, and 239 + 36 = 275,
    /// which occupies bytes 275 and 276.
    /// </summary>
    [DB4RecordToolGendProp]
    public  int         PeakFlowRate__Length { get { return 2; } }
    [DB4RecordToolGendProp]
    public  int         PeakFlowRate__Reps { get { return 1; } }
    [DB4RecordToolGendProp]
    public  int         PeakFlowRate__RecordOffset { get { return 275; } }
    [DB4RecordToolGendProp]
    public  bool        PeakFlowRate__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public  Type        PeakFlowRate__Type { get { return Type.GetType("System.Int16"); } }
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int16         PeakFlowRate
    {
      get
      {
        _DB4Rec_ChkNullGets();
        // Slot 120 is the highest field-table index used by the accessors in this block.
        return DB4.GetShort(_DB4Rec_Flds[120].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[120].nDeletedVerN);
        DB4.PutShort(_DB4Rec_Flds[120].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    /// <summary>
    /// Length 1 breaks the 2-byte pattern; the field fits in a single byte, so the next offset
    /// after it would be 278, not 279.
    /// </summary>
    [DB4RecordToolGendProp]
    public  int         Duration__Length { get { return 1; } }
    [DB4RecordToolGendProp]
    public  int         Duration__Reps { get { return 1; } }
    /// <summary>
    /// 275 + 2 = 277, directly after PeakFlowRate's two bytes with no gap.
    /// </summary>
    [DB4RecordToolGendProp]
    public  int         Duration__RecordOffset { get { return 277; } }
    [DB4RecordToolGendProp]
    public  bool        Duration__IsConstant { get { return false; } }
    /// <summary>
    /// System.Byte matches the 1-byte Length above, unlike the System.Int16 used by every other
    /// field in this block.
    /// </summary>
    [DB4RecordToolGendProp]
    public  Type        Duration__Type { get { return Type.GetType("System.Byte"); } }
  }
}
