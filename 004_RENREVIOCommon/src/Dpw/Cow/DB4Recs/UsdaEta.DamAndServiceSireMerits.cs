/*
 * Exposes a run of fixed-offset fields of a DB4 record as typed properties: each value property
 * reads or writes its bytes through shared stream state, and a group of constant properties
 * describes the field's length, repetition count, byte offset, constancy and CLR type. Value
 * accessors find their field through entries 62 to 80 of _DB4Rec_Flds, not through the constant
 * offsets, and read with _DB4Rec_ms and _DB4Rec_br or write with _DB4Rec_bw. Every getter shown
 * calls _DB4Rec_ChkNullGets first and every setter calls _DB4Rec_ChkEmpty with the field's
 * nDeletedVerN before touching the stream. The described fields are packed back to back from
 * offset 108 up to 135.
 */
namespace RENREVIO.Common.Dpw.Cow.DB4Recs {
    using System;
    using System.Data;
    using System.Windows.Forms;

    using LANNOLOR.Common; using LANNOLOR.DB4CLR;

    using RENREVIO.Common.Dpw.Cow;    
    using System.Diagnostics.CodeAnalysis;

    public partial class UsdaEta : IDB4Record, ICloneable {

        /// <summary>
        /// Value property for field table entry 62; it follows the same read and write pattern as
        /// every value property below, differing only in the table index and the byte width of the
        /// DB4 call.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public byte DamNetMeritPctile {
            // The check runs before the read, so if _DB4Rec_ChkNullGets throws, the stream
            // position and reader are never used for this access.
            get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[62].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            // _DB4Rec_ChkEmpty receives this entry's nDeletedVerN before the write, so the version
            // check precedes any byte change; if it throws, the record bytes stay untouched.
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[62].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[62].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        /// <summary>
        /// Byte width of DamInbrdCoeff in the record; 2 matches the Int16 type reported below and
        /// the GetShort/PutShort calls in the value property.
        /// </summary>
        [DB4RecordToolGendProp]
        public int DamInbrdCoeff__Length {
            get { return 2; }
        }

        /// <summary>
        /// One occurrence of the field; a value of 1 means the property holds a single value rather
        /// than an array of repeats.
        /// </summary>
        [DB4RecordToolGendProp]
        public int DamInbrdCoeff__Reps {
            get { return 1; }
        }

        /// <summary>
        /// Constant byte position of DamInbrdCoeff; the next field starts at 108 + 2 = 110, which
        /// is where DamFluidMeritDol__RecordOffset points.
        /// </summary>
        [DB4RecordToolGendProp]
        public int DamInbrdCoeff__RecordOffset {
            get { return 108; }
        }

        /// <summary>
        /// false marks the field as writable data, so the value property below has a working
        /// setter.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool DamInbrdCoeff__IsConstant {
            get { return false; }
        }

        /// <summary>
        /// Type.GetType with the full name System.Int16 yields the same Type as typeof(short), so
        /// callers can compare it with the value property's declared type; the lookup by string
        /// happens on every get.
        /// </summary>
        [DB4RecordToolGendProp]
        public Type DamInbrdCoeff__Type {
            get { return Type.GetType("System.Int16"); }
        }

        /// <summary>
        /// Reads and writes two bytes at _DB4Rec_Flds[63].nOffset; the accessor never consults
        /// DamInbrdCoeff__RecordOffset, so changing only that constant would not move where the
        /// value is stored.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public System.Int16 DamInbrdCoeff {
            // GetShort matches the 2-byte length; using GetByte here would read only half of the
            // stored value.
            get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[63].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            // The setter takes a typed Int16, so any value from -32768 to 32767 can be written and
            // wider values cannot reach the record without an explicit cast by the caller.
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[63].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[63].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        [DB4RecordToolGendProp]
        public int DamFluidMeritDol__Length {
            get { return 2; }
        }

        [DB4RecordToolGendProp]
        public int DamFluidMeritDol__Reps {
            get { return 1; }
        }

        /// <summary>
        /// Starts at 110, directly after the 2-byte DamInbrdCoeff at 108, leaving no gap between
        /// the two fields.
        /// </summary>
        [DB4RecordToolGendProp]
        public int DamFluidMeritDol__RecordOffset {
            get { return 110; }
        }

        [DB4RecordToolGendProp]
        public bool DamFluidMeritDol__IsConstant {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public Type DamFluidMeritDol__Type {
            get { return Type.GetType("System.Int16"); }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public System.Int16 DamFluidMeritDol {
            // Uses table entry 64, one past DamInbrdCoeff; the indices rise by one for each value
            // property in the same order as the offsets.
            get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[64].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[64].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[64].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        [DB4RecordToolGendProp]
        public int DamCheeseMeritDol__Length {
            get { return 2; }
        }

        [DB4RecordToolGendProp]
        public int DamCheeseMeritDol__Reps {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int DamCheeseMeritDol__RecordOffset {
            // 112 = 110 + 2, the end of DamFluidMeritDol.
            get { return 112; }
        }

        [DB4RecordToolGendProp]
        public bool DamCheeseMeritDol__IsConstant {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public Type DamCheeseMeritDol__Type {
            get { return Type.GetType("System.Int16"); }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public System.Int16 DamCheeseMeritDol {
            get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[65].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[65].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[65].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        /// <summary>
        /// One byte wide, unlike the three 2-byte fields before it, so the offsets after this point
        /// advance by one.
        /// </summary>
        [DB4RecordToolGendProp]
        public int DamPedCompletePct__Length {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int DamPedCompletePct__Reps {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int DamPedCompletePct__RecordOffset {
            // 114 = 112 + 2, the end of DamCheeseMeritDol.
            get { return 114; }
        }

        [DB4RecordToolGendProp]
        public bool DamPedCompletePct__IsConstant {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public Type DamPedCompletePct__Type {
            get { return Type.GetType("System.Byte"); }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public byte DamPedCompletePct {
            // A byte holds 0 to 255; the setter cannot store anything outside that range because
            // the property type is byte.
            get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[66].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[66].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[66].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        [DB4RecordToolGendProp]
        public int DamNMReliability__Length {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int DamNMReliability__Reps {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int DamNMReliability__RecordOffset {
            // 115 = 114 + 1, directly after the 1-byte DamPedCompletePct.
            get { return 115; }
        }

        [DB4RecordToolGendProp]
        public bool DamNMReliability__IsConstant {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public Type DamNMReliability__Type {
            get { return Type.GetType("System.Byte"); }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public byte DamNMReliability {
            get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[67].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[67].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[67].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        /// <summary>
        /// One byte, like the neighbouring reliability fields, but stored as a signed value.
        /// </summary>
        [DB4RecordToolGendProp]
        public int DamDghtrPregRate__Length {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int DamDghtrPregRate__Reps {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int DamDghtrPregRate__RecordOffset {
            get { return 116; }
        }

        [DB4RecordToolGendProp]
        public bool DamDghtrPregRate__IsConstant {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public Type DamDghtrPregRate__Type {
            // SByte rather than Byte, so the stored byte is read as -128 to 127; the byte 0xFF
            // comes back as -1, not 255.
            get { return Type.GetType("System.SByte"); }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public SByte DamDghtrPregRate {
            // GetSByte and PutSByte keep the sign, matching the SByte type reported by
            // DamDghtrPregRate__Type.
            get { _DB4Rec_ChkNullGets(); return DB4.GetSByte(_DB4Rec_Flds[68].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[68].nDeletedVerN); DB4.PutSByte(_DB4Rec_Flds[68].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        [DB4RecordToolGendProp]
        public int DamDPRReliability__Length {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int DamDPRReliability__Reps {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int DamDPRReliability__RecordOffset {
            get { return 117; }
        }

        [DB4RecordToolGendProp]
        public bool DamDPRReliability__IsConstant {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public Type DamDPRReliability__Type {
            get { return Type.GetType("System.Byte"); }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public byte DamDPRReliability {
            get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[69].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[69].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[69].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        /// <summary>
        /// Two bytes wide, so the next field begins at 118 + 2 = 120.
        /// </summary>
        [DB4RecordToolGendProp]
        public int DamSCS__Length {
            get { return 2; }
        }

        [DB4RecordToolGendProp]
        public int DamSCS__Reps {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int DamSCS__RecordOffset {
            get { return 118; }
        }

        [DB4RecordToolGendProp]
        public bool DamSCS__IsConstant {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public Type DamSCS__Type {
            get { return Type.GetType("System.Int16"); }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public System.Int16 DamSCS {
            get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[70].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[70].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[70].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        /// <summary>
        /// Two bytes reserved in the record for a string field; this constant and the nLth used by
        /// the accessor are separate values.
        /// </summary>
        [DB4RecordToolGendProp]
        public int SvSireRegStat__Length {
            get { return 2; }
        }

        [DB4RecordToolGendProp]
        public int SvSireRegStat__Reps {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int SvSireRegStat__RecordOffset {
            // 120 = 118 + 2, directly after the 2-byte DamSCS.
            get { return 120; }
        }

        [DB4RecordToolGendProp]
        public bool SvSireRegStat__IsConstant {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public Type SvSireRegStat__Type {
            // Reports String even though the stored form is a fixed run of bytes; the conversion
            // happens inside GetASCIIZString and PutASCIIZString.
            get { return Type.GetType("System.String"); }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public string SvSireRegStat {
            // Passes both the offset and _DB4Rec_Flds[71].nLth, so the read is bounded by the
            // table's length for this field rather than by SvSireRegStat__Length.
            get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIZString(_DB4Rec_Flds[71].nOffset, _DB4Rec_Flds[71].nLth, _DB4Rec_ms, _DB4Rec_br); }
            // The write is also bounded by nLth, so a value that does not fit the stored width
            // must be handled by PutASCIIZString; the setter itself does not check the string's
            // length.
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[71].nDeletedVerN); DB4.PutASCIIZString(_DB4Rec_Flds[71].nOffset, _DB4Rec_Flds[71].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        /// <summary>
        /// The SvSire fields repeat the Dam field sequence from percentile through SCS with the
        /// same widths and types, using table entries 72 to 80.
        /// </summary>
        [DB4RecordToolGendProp]
        public int SvSireNetMeritPctile__Length {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int SvSireNetMeritPctile__Reps {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int SvSireNetMeritPctile__RecordOffset {
            // 122 = 120 + 2, the end of SvSireRegStat.
            get { return 122; }
        }

        [DB4RecordToolGendProp]
        public bool SvSireNetMeritPctile__IsConstant {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public Type SvSireNetMeritPctile__Type {
            get { return Type.GetType("System.Byte"); }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public byte SvSireNetMeritPctile {
            get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[72].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[72].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[72].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        /// <summary>
        /// Two bytes like DamInbrdCoeff; because it starts at 123, it is the first 2-byte field
        /// here to begin at an odd offset.
        /// </summary>
        [DB4RecordToolGendProp]
        public int SvSireInbrdCoeff__Length {
            get { return 2; }
        }

        [DB4RecordToolGendProp]
        public int SvSireInbrdCoeff__Reps {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int SvSireInbrdCoeff__RecordOffset {
            // 123 = 122 + 1, directly after the 1-byte SvSireNetMeritPctile.
            get { return 123; }
        }

        [DB4RecordToolGendProp]
        public bool SvSireInbrdCoeff__IsConstant {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public Type SvSireInbrdCoeff__Type {
            get { return Type.GetType("System.Int16"); }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public System.Int16 SvSireInbrdCoeff {
            get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[73].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[73].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[73].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        [DB4RecordToolGendProp]
        public int SvSireFluidMeritDol__Length {
            get { return 2; }
        }

        [DB4RecordToolGendProp]
        public int SvSireFluidMeritDol__Reps {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int SvSireFluidMeritDol__RecordOffset {
            // 125 = 123 + 2.
            get { return 125; }
        }

        [DB4RecordToolGendProp]
        public bool SvSireFluidMeritDol__IsConstant {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public Type SvSireFluidMeritDol__Type {
            get { return Type.GetType("System.Int16"); }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public System.Int16 SvSireFluidMeritDol {
            get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[74].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[74].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[74].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        [DB4RecordToolGendProp]
        public int SvSireCheeseMeritDol__Length {
            get { return 2; }
        }

        [DB4RecordToolGendProp]
        public int SvSireCheeseMeritDol__Reps {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int SvSireCheeseMeritDol__RecordOffset {
            // 127 = 125 + 2.
            get { return 127; }
        }

        [DB4RecordToolGendProp]
        public bool SvSireCheeseMeritDol__IsConstant {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public Type SvSireCheeseMeritDol__Type {
            get { return Type.GetType("System.Int16"); }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public System.Int16 SvSireCheeseMeritDol {
            get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[75].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[75].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[75].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        [DB4RecordToolGendProp]
        public int SvSirePedCompletePct__Length {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int SvSirePedCompletePct__Reps {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int SvSirePedCompletePct__RecordOffset {
            // 129 = 127 + 2, the end of SvSireCheeseMeritDol.
            get { return 129; }
        }

        [DB4RecordToolGendProp]
        public bool SvSirePedCompletePct__IsConstant {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public Type SvSirePedCompletePct__Type {
            get { return Type.GetType("System.Byte"); }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public byte SvSirePedCompletePct {
            // Table entry 76; it mirrors DamPedCompletePct at entry 66, ten entries earlier.
            get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[76].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[76].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[76].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        [DB4RecordToolGendProp]
        public int SvSireNMReliability__Length {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int SvSireNMReliability__Reps {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int SvSireNMReliability__RecordOffset {
            get { return 130; }
        }

        [DB4RecordToolGendProp]
        public bool SvSireNMReliability__IsConstant {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public Type SvSireNMReliability__Type {
            get { return Type.GetType("System.Byte"); }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public byte SvSireNMReliability {
            get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[77].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[77].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[77].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        [DB4RecordToolGendProp]
        public int SvSireDghtrPregRate__Length {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int SvSireDghtrPregRate__Reps {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int SvSireDghtrPregRate__RecordOffset {
            // 131 = 130 + 1; the four 1-byte fields from 129 to 132 sit back to back.
            get { return 131; }
        }

        [DB4RecordToolGendProp]
        public bool SvSireDghtrPregRate__IsConstant {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public Type SvSireDghtrPregRate__Type {
            // Signed like DamDghtrPregRate, so negative values round-trip through PutSByte and
            // GetSByte.
            get { return Type.GetType("System.SByte"); }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public SByte SvSireDghtrPregRate {
            // Table entry 78 pairs with SvSireDghtrPregRate__RecordOffset 131 only if the table's
            // nOffset agrees; the accessor trusts the table.
            get { _DB4Rec_ChkNullGets(); return DB4.GetSByte(_DB4Rec_Flds[78].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[78].nDeletedVerN); DB4.PutSByte(_DB4Rec_Flds[78].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        [DB4RecordToolGendProp]
        public int SvSireDPRReliability__Length {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int SvSireDPRReliability__Reps {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int SvSireDPRReliability__RecordOffset {
            get { return 132; }
        }

        [DB4RecordToolGendProp]
        public bool SvSireDPRReliability__IsConstant {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public Type SvSireDPRReliability__Type {
            get { return Type.GetType("System.Byte"); }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public byte SvSireDPRReliability {
            get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[79].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[79].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[79].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        [DB4RecordToolGendProp]
        public int SvSireSCS__Length {
            get { return 2; }
        }

        [DB4RecordToolGendProp]
        public int SvSireSCS__Reps {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int SvSireSCS__RecordOffset {
            // 133 = 132 + 1, and its 2 bytes end at 135; from 108 to 135 the record holds 27 bytes
            // for the 18 fields with table entries 63 to 80.
            get { return 133; }
        }

        [DB4RecordToolGendProp]
        public bool SvSireSCS__IsConstant {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public Type SvSireSCS__Type {
            get { return Type.GetType("System.Int16"); }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public System.Int16 SvSireSCS {
            // Last value property here, at table entry 80; GetShort reads the 2 bytes at 133 and
            // 134 if the table entry matches the constant offset.
            get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[80].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[80].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[80].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        /// <summary>
        /// One byte wide and typed as String, unlike SvSireRegStat, which is 2 bytes wide.
        /// </summary>
        [DB4RecordToolGendProp]
        public int AnmlOsCd__Length {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int AnmlOsCd__Reps {
            get { return 1; }
        }

        [DB4RecordToolGendProp]
        public int AnmlOsCd__RecordOffset {
            // 135 = 133 + 2, immediately after SvSireSCS, keeping the record contiguous.
            get { return 135; }
        }

        [DB4RecordToolGendProp]
        public bool AnmlOsCd__IsConstant {
            get { return false; }
        }

        [DB4RecordToolGendProp]
        public Type AnmlOsCd__Type {
            // Reports String, so a consumer using these descriptors treats this 1-byte slot as
            // text rather than as a numeric code.
            get { return Type.GetType("System.String"); }
        }
    }
}
