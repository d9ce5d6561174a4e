using System;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.Cow.DB4Recs {
	/// <summary>Class which implements the UsdaEta DPW record
	/// </summary>
	public partial class UsdaEta:IDB4Record,ICloneable {
		/// <summary>
		/// Every accessor in this file takes its offset from its own entry in _DB4Rec_Flds at run
		/// time, here entry 43. It does not use the matching __RecordOffset constant, and nothing
		/// in this file ties the two together, so a layout change must update the table entry and
		/// the constant alike. Getters always run _DB4Rec_ChkNullGets before reading. Setters
		/// always run _DB4Rec_ChkEmpty with the entry's nDeletedVerN before writing.
		/// </summary>
		[DB4RecordField] [DB4RecordToolGendProp] public short	 AnmlInbrdCoeff {
			get {_DB4Rec_ChkNullGets(); return DB4.GetShort( _DB4Rec_Flds[  43].nOffset , _DB4Rec_ms, _DB4Rec_br);}
			set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[  43].nDeletedVerN); DB4.PutShort( _DB4Rec_Flds[  43].nOffset , _DB4Rec_ms, _DB4Rec_bw, value);}
		}
		/// <summary>Vector length for field AnmlFluidMeritDol</summary>
		[DB4RecordToolGendProp] public Int32 AnmlFluidMeritDol__Length { get { return 2; } }
		/// <summary>Vector repetitions for field AnmlFluidMeritDol</summary>
		[DB4RecordToolGendProp] public Int32 AnmlFluidMeritDol__Reps { get { return 1; } }
		/// <summary>The database offset to the start of the record for field AnmlFluidMeritDol</summary>
		[DB4RecordToolGendProp] public Int32 AnmlFluidMeritDol__RecordOffset { get { return 80; } }
		/// <summary>Database seleted flag for field AnmlFluidMeritDol</summary>
		[DB4RecordToolGendProp] public bool AnmlFluidMeritDol__IsConstant { get { return false; } }
		/// <summary>Database field type for field AnmlFluidMeritDol</summary>
		[DB4RecordToolGendProp] public Type AnmlFluidMeritDol__Type { get { return Type.GetType("System.Int16"); } }
		/// <summary>
		/// This 2-byte short holds -32768 to 32767 and fills bytes 80 and 81, so AnmlCheeseMeritDol
		/// begins at 82. The table indices in this file rise by one per field in offset order, 43
		/// through 61. An accessor edited by hand must keep the index of its own field, or it will
		/// read another field's bytes.
		/// </summary>
		[DB4RecordField] [DB4RecordToolGendProp] public short	 AnmlFluidMeritDol {
			get {_DB4Rec_ChkNullGets(); return DB4.GetShort( _DB4Rec_Flds[  44].nOffset , _DB4Rec_ms, _DB4Rec_br);}
			set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[  44].nDeletedVerN); DB4.PutShort( _DB4Rec_Flds[  44].nOffset , _DB4Rec_ms, _DB4Rec_bw, value);}
		}
		/// <summary>Vector length for field AnmlCheeseMeritDol</summary>
		[DB4RecordToolGendProp] public Int32 AnmlCheeseMeritDol__Length { get { return 2; } }
		/// <summary>Vector repetitions for field AnmlCheeseMeritDol</summary>
		[DB4RecordToolGendProp] public Int32 AnmlCheeseMeritDol__Reps { get { return 1; } }
		/// <summary>The database offset to the start of the record for field AnmlCheeseMeritDol</summary>
		[DB4RecordToolGendProp] public Int32 AnmlCheeseMeritDol__RecordOffset { get { return 82; } }
		/// <summary>Database seleted flag for field AnmlCheeseMeritDol</summary>
		[DB4RecordToolGendProp] public bool AnmlCheeseMeritDol__IsConstant { get { return false; } }
		/// <summary>Database field type for field AnmlCheeseMeritDol</summary>
		[DB4RecordToolGendProp] public Type AnmlCheeseMeritDol__Type { get { return Type.GetType("System.Int16"); } }
		/// <summary>
		/// The attribute order here differs from the neighbouring properties. C# gives the order of
		/// attributes on a member no meaning, so both forms behave alike.
		/// </summary>
		[DB4RecordToolGendProp] [DB4RecordField] public short	 AnmlCheeseMeritDol {
			get {_DB4Rec_ChkNullGets(); return DB4.GetShort( _DB4Rec_Flds[  45].nOffset , _DB4Rec_ms, _DB4Rec_br);}
			set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[  45].nDeletedVerN); DB4.PutShort( _DB4Rec_Flds[  45].nOffset , _DB4Rec_ms, _DB4Rec_bw, value);}
		}
		/// <summary>Vector length for field AnmlPedCompletePct</summary>
		[DB4RecordToolGendProp] public Int32 AnmlPedCompletePct__Length { get { return 1; } }
		/// <summary>Vector repetitions for field AnmlPedCompletePct</summary>
		[DB4RecordToolGendProp] public Int32 AnmlPedCompletePct__Reps { get { return 1; } }
		/// <summary>The database offset to the start of the record for field AnmlPedCompletePct</summary>
		[DB4RecordToolGendProp] public Int32 AnmlPedCompletePct__RecordOffset { get { return 84; } }
		/// <summary>Database seleted flag for field AnmlPedCompletePct</summary>
		[DB4RecordToolGendProp] public bool AnmlPedCompletePct__IsConstant { get { return false; } }
		/// <summary>Database field type for field AnmlPedCompletePct</summary>
		[DB4RecordToolGendProp] public Type AnmlPedCompletePct__Type { get { return Type.GetType("System.Byte"); } }
		/// <summary>
		/// This is an unsigned byte, range 0 to 255. An unchecked cast from int keeps only the low
		/// 8 bits, so (byte)300 stores 44. It takes the single byte at offset 84, right after
		/// AnmlCheeseMeritDol fills 82 and 83.
		/// </summary>
		[DB4RecordField] [DB4RecordToolGendProp] public byte	 AnmlPedCompletePct {
			get {_DB4Rec_ChkNullGets(); return DB4.GetByte( _DB4Rec_Flds[  46].nOffset , _DB4Rec_ms, _DB4Rec_br);}
			set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[  46].nDeletedVerN); DB4.PutByte( _DB4Rec_Flds[  46].nOffset , _DB4Rec_ms, _DB4Rec_bw, value);}
		}
		/// <summary>Vector length for field AnmlNMReliablility</summary>
		[DB4RecordToolGendProp] public Int32 AnmlNMReliablility__Length { get { return 1; } }
		/// <summary>Vector repetitions for field AnmlNMReliablility</summary>
		[DB4RecordToolGendProp] public Int32 AnmlNMReliablility__Reps { get { return 1; } }
		/// <summary>The database offset to the start of the record for field AnmlNMReliablility</summary>
		[DB4RecordToolGendProp] public Int32 AnmlNMReliablility__RecordOffset { get { return 85; } }
		/// <summary>Database seleted flag for field AnmlNMReliablility</summary>
		[DB4RecordToolGendProp] public bool AnmlNMReliablility__IsConstant { get { return false; } }
		/// <summary>Database field type for field AnmlNMReliablility</summary>
		[DB4RecordToolGendProp] public Type AnmlNMReliablility__Type { get { return Type.GetType("System.Byte"); } }
		/// <summary>
		/// This 1-byte unsigned value sits at offset 85, range 0 to 255, through entry 47.
		/// </summary>
		[DB4RecordField] [DB4RecordToolGendProp] public byte	 AnmlNMReliablility {
			get {_DB4Rec_ChkNullGets(); return DB4.GetByte( _DB4Rec_Flds[  47].nOffset , _DB4Rec_ms, _DB4Rec_br);}
			set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[  47].nDeletedVerN); DB4.PutByte( _DB4Rec_Flds[  47].nOffset , _DB4Rec_ms, _DB4Rec_bw, value);}
		}
		/// <summary>Vector length for field AnmlDghtrPregRate</summary>
		[DB4RecordToolGendProp] public Int32 AnmlDghtrPregRate__Length { get { return 1; } }
		/// <summary>Vector repetitions for field AnmlDghtrPregRate</summary>
		[DB4RecordToolGendProp] public Int32 AnmlDghtrPregRate__Reps { get { return 1; } }
		/// <summary>The database offset to the start of the record for field AnmlDghtrPregRate</summary>
		[DB4RecordToolGendProp] public Int32 AnmlDghtrPregRate__RecordOffset { get { return 86; } }
		/// <summary>Database seleted flag for field AnmlDghtrPregRate</summary>
		[DB4RecordToolGendProp] public bool AnmlDghtrPregRate__IsConstant { get { return false; } }
		/// <summary>Database field type for field AnmlDghtrPregRate</summary>
		[DB4RecordToolGendProp] public Type AnmlDghtrPregRate__Type { get { return Type.GetType("System.SByte"); } }
		/// <summary>
		/// This is a signed byte, so the stored value can be negative and lies in -128 to 127.
		/// Assigning a wider int needs a cast, and an unchecked cast wraps: (sbyte)200 gives -56.
		/// </summary>
		[DB4RecordField] [DB4RecordToolGendProp] public sbyte	 AnmlDghtrPregRate {
			get {_DB4Rec_ChkNullGets(); return DB4.GetSByte( _DB4Rec_Flds[  48].nOffset , _DB4Rec_ms, _DB4Rec_br);}
			set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[  48].nDeletedVerN); DB4.PutSByte( _DB4Rec_Flds[  48].nOffset , _DB4Rec_ms, _DB4Rec_bw, value);}
		}
		/// <summary>Vector length for field AnmlDPRReliability</summary>
		[DB4RecordToolGendProp] public Int32 AnmlDPRReliability__Length { get { return 1; } }
		/// <summary>Vector repetitions for field AnmlDPRReliability</summary>
		[DB4RecordToolGendProp] public Int32 AnmlDPRReliability__Reps { get { return 1; } }
		/// <summary>The database offset to the start of the record for field AnmlDPRReliability</summary>
		[DB4RecordToolGendProp] public Int32 AnmlDPRReliability__RecordOffset { get { return 87; } }
		/// <summary>Database seleted flag for field AnmlDPRReliability</summary>
		[DB4RecordToolGendProp] public bool AnmlDPRReliability__IsConstant { get { return false; } }
		/// <summary>Database field type for field AnmlDPRReliability</summary>
		[DB4RecordToolGendProp] public Type AnmlDPRReliability__Type { get { return Type.GetType("System.Byte"); } }
		/// <summary>
		/// This 1-byte unsigned value sits at offset 87, range 0 to 255, through entry 49. AnmlSCS
		/// follows at 88.
		/// </summary>
		[DB4RecordToolGendProp] [DB4RecordField] public byte	 AnmlDPRReliability {
			get {_DB4Rec_ChkNullGets(); return DB4.GetByte( _DB4Rec_Flds[  49].nOffset , _DB4Rec_ms, _DB4Rec_br);}
			set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[  49].nDeletedVerN); DB4.PutByte( _DB4Rec_Flds[  49].nOffset , _DB4Rec_ms, _DB4Rec_bw, value);}
		}
		/// <summary>Vector length for field AnmlSCS</summary>
		[DB4RecordToolGendProp] public Int32 AnmlSCS__Length { get { return 2; } }
		/// <summary>Vector repetitions for field AnmlSCS</summary>
		[DB4RecordToolGendProp] public Int32 AnmlSCS__Reps { get { return 1; } }
		/// <summary>The database offset to the start of the record for field AnmlSCS</summary>
		[DB4RecordToolGendProp] public Int32 AnmlSCS__RecordOffset { get { return 88; } }
		/// <summary>Database seleted flag for field AnmlSCS</summary>
		[DB4RecordToolGendProp] public bool AnmlSCS__IsConstant { get { return false; } }
		/// <summary>Database field type for field AnmlSCS</summary>
		[DB4RecordToolGendProp] public Type AnmlSCS__Type { get { return Type.GetType("System.Int16"); } }
		/// <summary>
		/// This 2-byte short fills bytes 88 and 89, the last of the animal's own fields shown here.
		/// SireRegStat starts at 90.
		/// </summary>
		[DB4RecordField] [DB4RecordToolGendProp] public short	 AnmlSCS {
			get {_DB4Rec_ChkNullGets(); return DB4.GetShort( _DB4Rec_Flds[  50].nOffset , _DB4Rec_ms, _DB4Rec_br);}
			set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[  50].nDeletedVerN); DB4.PutShort( _DB4Rec_Flds[  50].nOffset , _DB4Rec_ms, _DB4Rec_bw, value);}
		}
		/// <summary>Vector length for field SireRegStat</summary>
		[DB4RecordToolGendProp] public Int32 SireRegStat__Length { get { return 2; } }
		/// <summary>Vector repetitions for field SireRegStat</summary>
		[DB4RecordToolGendProp] public Int32 SireRegStat__Reps { get { return 1; } }
		/// <summary>The database offset to the start of the record for field SireRegStat</summary>
		[DB4RecordToolGendProp] public Int32 SireRegStat__RecordOffset { get { return 90; } }
		/// <summary>Database seleted flag for field SireRegStat</summary>
		[DB4RecordToolGendProp] public bool SireRegStat__IsConstant { get { return false; } }
		/// <summary>Database field type for field SireRegStat</summary>
		[DB4RecordToolGendProp] public Type SireRegStat__Type { get { return Type.GetType("System.String"); } }
		/// <summary>
		/// The string goes through the ASCIIZ helpers, using the offset and nLth from entry 51.
		/// __Length gives 2 bytes at offset 90, so the field spans bytes 90 and 91 and
		/// SireNetMeritPctile follows at 92.
		/// </summary>
		[DB4RecordField] [DB4RecordToolGendProp] public string	 SireRegStat {
			get {_DB4Rec_ChkNullGets(); return DB4.GetASCIIZString( _DB4Rec_Flds[  51].nOffset , _DB4Rec_Flds[  51].nLth , _DB4Rec_ms, _DB4Rec_br);}
			set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[  51].nDeletedVerN); DB4.PutASCIIZString( _DB4Rec_Flds[  51].nOffset , _DB4Rec_Flds[  51].nLth , _DB4Rec_ms, _DB4Rec_bw, value);}
		}
		/// <summary>Vector length for field SireNetMeritPctile</summary>
		[DB4RecordToolGendProp] public Int32 SireNetMeritPctile__Length { get { return 1; } }
		/// <summary>Vector repetitions for field SireNetMeritPctile</summary>
		[DB4RecordToolGendProp] public Int32 SireNetMeritPctile__Reps { get { return 1; } }
		/// <summary>The database offset to the start of the record for field SireNetMeritPctile</summary>
		[DB4RecordToolGendProp] public Int32 SireNetMeritPctile__RecordOffset { get { return 92; } }
		/// <summary>Database seleted flag for field SireNetMeritPctile</summary>
		[DB4RecordToolGendProp] public bool SireNetMeritPctile__IsConstant { get { return false; } }
		/// <summary>Database field type for field SireNetMeritPctile</summary>
		[DB4RecordToolGendProp] public Type SireNetMeritPctile__Type { get { return Type.GetType("System.Byte"); } }
		/// <summary>
		/// This 1-byte unsigned value sits at offset 92, range 0 to 255, through entry 52. It sits
		/// between SireRegStat, which ends at 91, and SireInbrdCoeff at 93.
		/// </summary>
		[DB4RecordField] [DB4RecordToolGendProp] public byte	 SireNetMeritPctile {
			get {_DB4Rec_ChkNullGets(); return DB4.GetByte( _DB4Rec_Flds[  52].nOffset , _DB4Rec_ms, _DB4Rec_br);}
			set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[  52].nDeletedVerN); DB4.PutByte( _DB4Rec_Flds[  52].nOffset , _DB4Rec_ms, _DB4Rec_bw, value);}
		}
		/// <summary>Vector length for field SireInbrdCoeff</summary>
		[DB4RecordToolGendProp] public Int32 SireInbrdCoeff__Length { get { return 2; } }
		/// <summary>Vector repetitions for field SireInbrdCoeff</summary>
		[DB4RecordToolGendProp] public Int32 SireInbrdCoeff__Reps { get { return 1; } }
		/// <summary>The database offset to the start of the record for field SireInbrdCoeff</summary>
		[DB4RecordToolGendProp] public Int32 SireInbrdCoeff__RecordOffset { get { return 93; } }
		/// <summary>Database seleted flag for field SireInbrdCoeff</summary>
		[DB4RecordToolGendProp] public bool SireInbrdCoeff__IsConstant { get { return false; } }
		/// <summary>Database field type for field SireInbrdCoeff</summary>
		[DB4RecordToolGendProp] public Type SireInbrdCoeff__Type { get { return Type.GetType("System.Int16"); } }
		/// <summary>
		/// Fields are packed with no alignment padding. This 2-byte value starts at the odd offset
		/// 93, straight after the 1-byte SireNetMeritPctile at 92. It fills bytes 93 and 94, so
		/// SireFluidMeritDol begins at 95. Each offset is the previous offset plus the previous
		/// length.
		/// </summary>
		[DB4RecordField] [DB4RecordToolGendProp] public short	 SireInbrdCoeff {
			get {_DB4Rec_ChkNullGets(); return DB4.GetShort( _DB4Rec_Flds[  53].nOffset , _DB4Rec_ms, _DB4Rec_br);}
			set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[  53].nDeletedVerN); DB4.PutShort( _DB4Rec_Flds[  53].nOffset , _DB4Rec_ms, _DB4Rec_bw, value);}
		}
		/// <summary>Vector length for field SireFluidMeritDol</summary>
		[DB4RecordToolGendProp] public Int32 SireFluidMeritDol__Length { get { return 2; } }
		/// <summary>Vector repetitions for field SireFluidMeritDol</summary>
		[DB4RecordToolGendProp] public Int32 SireFluidMeritDol__Reps { get { return 1; } }
		/// <summary>The database offset to the start of the record for field SireFluidMeritDol</summary>
		[DB4RecordToolGendProp] public Int32 SireFluidMeritDol__RecordOffset { get { return 95; } }
		/// <summary>Database seleted flag for field SireFluidMeritDol</summary>
		[DB4RecordToolGendProp] public bool SireFluidMeritDol__IsConstant { get { return false; } }
		/// <summary>Database field type for field SireFluidMeritDol</summary>
		[DB4RecordToolGendProp] public Type SireFluidMeritDol__Type { get { return Type.GetType("System.Int16"); } }
		/// <summary>
		/// This 2-byte short fills bytes 95 and 96 through entry 54.
		/// </summary>
		[DB4RecordToolGendProp] [DB4RecordField] public short	 SireFluidMeritDol {
			get {_DB4Rec_ChkNullGets(); return DB4.GetShort( _DB4Rec_Flds[  54].nOffset , _DB4Rec_ms, _DB4Rec_br);}
			set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[  54].nDeletedVerN); DB4.PutShort( _DB4Rec_Flds[  54].nOffset , _DB4Rec_ms, _DB4Rec_bw, value);}
		}
		/// <summary>Vector length for field SireCheeseMeritDol</summary>
		[DB4RecordToolGendProp] public Int32 SireCheeseMeritDol__Length { get { return 2; } }
		/// <summary>Vector repetitions for field SireCheeseMeritDol</summary>
		[DB4RecordToolGendProp] public Int32 SireCheeseMeritDol__Reps { get { return 1; } }
		/// <summary>The database offset to the start of the record for field SireCheeseMeritDol</summary>
		[DB4RecordToolGendProp] public Int32 SireCheeseMeritDol__RecordOffset { get { return 97; } }
		/// <summary>Database seleted flag for field SireCheeseMeritDol</summary>
		[DB4RecordToolGendProp] public bool SireCheeseMeritDol__IsConstant { get { return false; } }
		/// <summary>Database field type for field SireCheeseMeritDol</summary>
		[DB4RecordToolGendProp] public Type SireCheeseMeritDol__Type { get { return Type.GetType("System.Int16"); } }
		/// <summary>
		/// This 2-byte short fills bytes 97 and 98 through entry 55, so SirePedCompletePct lands at
		/// 99.
		/// </summary>
		[DB4RecordField] [DB4RecordToolGendProp] public short	 SireCheeseMeritDol {
			get {_DB4Rec_ChkNullGets(); return DB4.GetShort( _DB4Rec_Flds[  55].nOffset , _DB4Rec_ms, _DB4Rec_br);}
			set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[  55].nDeletedVerN); DB4.PutShort( _DB4Rec_Flds[  55].nOffset , _DB4Rec_ms, _DB4Rec_bw, value);}
		}
		/// <summary>Vector length for field SirePedCompletePct</summary>
		[DB4RecordToolGendProp] public Int32 SirePedCompletePct__Length { get { return 1; } }
		/// <summary>Vector repetitions for field SirePedCompletePct</summary>
		[DB4RecordToolGendProp] public Int32 SirePedCompletePct__Reps { get { return 1; } }
		/// <summary>The database offset to the start of the record for field SirePedCompletePct</summary>
		[DB4RecordToolGendProp] public Int32 SirePedCompletePct__RecordOffset { get { return 99; } }
		/// <summary>Database seleted flag for field SirePedCompletePct</summary>
		[DB4RecordToolGendProp] public bool SirePedCompletePct__IsConstant { get { return false; } }
		/// <summary>Database field type for field SirePedCompletePct</summary>
		[DB4RecordToolGendProp] public Type SirePedCompletePct__Type { get { return Type.GetType("System.Byte"); } }
		/// <summary>
		/// This 1-byte unsigned value sits at offset 99, range 0 to 255, through entry 56.
		/// </summary>
		[DB4RecordToolGendProp] [DB4RecordField] public byte	 SirePedCompletePct {
			get {_DB4Rec_ChkNullGets(); return DB4.GetByte( _DB4Rec_Flds[  56].nOffset , _DB4Rec_ms, _DB4Rec_br);}
			set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[  56].nDeletedVerN); DB4.PutByte( _DB4Rec_Flds[  56].nOffset , _DB4Rec_ms, _DB4Rec_bw, value);}
		}
		/// <summary>Vector length for field SireNMReliability</summary>
		[DB4RecordToolGendProp] public Int32 SireNMReliability__Length { get { return 1; } }
		/// <summary>Vector repetitions for field SireNMReliability</summary>
		[DB4RecordToolGendProp] public Int32 SireNMReliability__Reps { get { return 1; } }
		/// <summary>The database offset to the start of the record for field SireNMReliability</summary>
		[DB4RecordToolGendProp] public Int32 SireNMReliability__RecordOffset { get { return 100; } }
		/// <summary>Database seleted flag for field SireNMReliability</summary>
		[DB4RecordToolGendProp] public bool SireNMReliability__IsConstant { get { return false; } }
		/// <summary>Database field type for field SireNMReliability</summary>
		[DB4RecordToolGendProp] public Type SireNMReliability__Type { get { return Type.GetType("System.Byte"); } }
		/// <summary>
		/// This 1-byte unsigned value sits at offset 100, range 0 to 255, through entry 57.
		/// </summary>
		[DB4RecordField] [DB4RecordToolGendProp] public byte	 SireNMReliability {
			get {_DB4Rec_ChkNullGets(); return DB4.GetByte( _DB4Rec_Flds[  57].nOffset , _DB4Rec_ms, _DB4Rec_br);}
			set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[  57].nDeletedVerN); DB4.PutByte( _DB4Rec_Flds[  57].nOffset , _DB4Rec_ms, _DB4Rec_bw, value);}
		}
		/// <summary>Vector length for field SireDghtrPregRate</summary>
		[DB4RecordToolGendProp] public Int32 SireDghtrPregRate__Length { get { return 1; } }
		/// <summary>Vector repetitions for field SireDghtrPregRate</summary>
		[DB4RecordToolGendProp] public Int32 SireDghtrPregRate__Reps { get { return 1; } }
		/// <summary>The database offset to the start of the record for field SireDghtrPregRate</summary>
		[DB4RecordToolGendProp] public Int32 SireDghtrPregRate__RecordOffset { get { return 101; } }
		/// <summary>Database seleted flag for field SireDghtrPregRate</summary>
		[DB4RecordToolGendProp] public bool SireDghtrPregRate__IsConstant { get { return false; } }
		/// <summary>Database field type for field SireDghtrPregRate</summary>
		[DB4RecordToolGendProp] public Type SireDghtrPregRate__Type { get { return Type.GetType("System.SByte"); } }
		/// <summary>
		/// This is signed like AnmlDghtrPregRate, with range -128 to 127. It sits at offset 101,
		/// between the 1-byte SireNMReliability at 100 and SireDPRReliability at 102.
		/// </summary>
		[DB4RecordField] [DB4RecordToolGendProp] public sbyte	 SireDghtrPregRate {
			get {_DB4Rec_ChkNullGets(); return DB4.GetSByte( _DB4Rec_Flds[  58].nOffset , _DB4Rec_ms, _DB4Rec_br);}
			set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[  58].nDeletedVerN); DB4.PutSByte( _DB4Rec_Flds[  58].nOffset , _DB4Rec_ms, _DB4Rec_bw, value);}
		}
		/// <summary>Vector length for field SireDPRReliability</summary>
		[DB4RecordToolGendProp] public Int32 SireDPRReliability__Length { get { return 1; } }
		/// <summary>Vector repetitions for field SireDPRReliability</summary>
		[DB4RecordToolGendProp] public Int32 SireDPRReliability__Reps { get { return 1; } }
		/// <summary>The database offset to the start of the record for field SireDPRReliability</summary>
		[DB4RecordToolGendProp] public Int32 SireDPRReliability__RecordOffset { get { return 102; } }
		/// <summary>Database seleted flag for field SireDPRReliability</summary>
		[DB4RecordToolGendProp] public bool SireDPRReliability__IsConstant { get { return false; } }
		/// <summary>Database field type for field SireDPRReliability</summary>
		[DB4RecordToolGendProp] public Type SireDPRReliability__Type { get { return Type.GetType("System.Byte"); } }
		/// <summary>
		/// This 1-byte unsigned value sits at offset 102, range 0 to 255, through entry 59. The
		/// 2-byte SireSCS follows at 103.
		/// </summary>
		[DB4RecordToolGendProp] [DB4RecordField] public byte	 SireDPRReliability {
			get {_DB4Rec_ChkNullGets(); return DB4.GetByte( _DB4Rec_Flds[  59].nOffset , _DB4Rec_ms, _DB4Rec_br);}
			set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[  59].nDeletedVerN); DB4.PutByte( _DB4Rec_Flds[  59].nOffset , _DB4Rec_ms, _DB4Rec_bw, value);}
		}
		/// <summary>Vector length for field SireSCS</summary>
		[DB4RecordToolGendProp] public Int32 SireSCS__Length { get { return 2; } }
		/// <summary>Vector repetitions for field SireSCS</summary>
		[DB4RecordToolGendProp] public Int32 SireSCS__Reps { get { return 1; } }
		/// <summary>The database offset to the start of the record for field SireSCS</summary>
		[DB4RecordToolGendProp] public Int32 SireSCS__RecordOffset { get { return 103; } }
		/// <summary>Database seleted flag for field SireSCS</summary>
		[DB4RecordToolGendProp] public bool SireSCS__IsConstant { get { return false; } }
		/// <summary>Database field type for field SireSCS</summary>
		[DB4RecordToolGendProp] public Type SireSCS__Type { get { return Type.GetType("System.Int16"); } }
		/// <summary>
		/// This 2-byte short fills bytes 103 and 104 and is the last sire field. The dam fields
		/// follow from 105.
		/// </summary>
		[DB4RecordToolGendProp] [DB4RecordField] public short	 SireSCS {
			get {_DB4Rec_ChkNullGets(); return DB4.GetShort( _DB4Rec_Flds[  60].nOffset , _DB4Rec_ms, _DB4Rec_br);}
			set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[  60].nDeletedVerN); DB4.PutShort( _DB4Rec_Flds[  60].nOffset , _DB4Rec_ms, _DB4Rec_bw, value);}
		}
		/// <summary>Vector length for field DamRegStat</summary>
		[DB4RecordToolGendProp] public Int32 DamRegStat__Length { get { return 2; } }
		/// <summary>Vector repetitions for field DamRegStat</summary>
		[DB4RecordToolGendProp] public Int32 DamRegStat__Reps { get { return 1; } }
		/// <summary>The database offset to the start of the record for field DamRegStat</summary>
		[DB4RecordToolGendProp] public Int32 DamRegStat__RecordOffset { get { return 105; } }
		/// <summary>Database seleted flag for field DamRegStat</summary>
		[DB4RecordToolGendProp] public bool DamRegStat__IsConstant { get { return false; } }
		/// <summary>Database field type for field DamRegStat</summary>
		[DB4RecordToolGendProp] public Type DamRegStat__Type { get { return Type.GetType("System.String"); } }
		/// <summary>
		/// This has the same 2-byte ASCIIZ layout as SireRegStat, here at bytes 105 and 106 through
		/// entry 61. It opens the dam block, straight after SireSCS ends at 104.
		/// </summary>
		[DB4RecordToolGendProp] [DB4RecordField] public string	 DamRegStat {
			get {_DB4Rec_ChkNullGets(); return DB4.GetASCIIZString( _DB4Rec_Flds[  61].nOffset , _DB4Rec_Flds[  61].nLth , _DB4Rec_ms, _DB4Rec_br);}
			set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[  61].nDeletedVerN); DB4.PutASCIIZString( _DB4Rec_Flds[  61].nOffset , _DB4Rec_Flds[  61].nLth , _DB4Rec_ms, _DB4Rec_bw, value);}
		}
		/// <summary>Vector length for field DamNetMeritPctile</summary>
		[DB4RecordToolGendProp] public Int32 DamNetMeritPctile__Length { get { return 1; } }
		/// <summary>Vector repetitions for field DamNetMeritPctile</summary>
		[DB4RecordToolGendProp] public Int32 DamNetMeritPctile__Reps { get { return 1; } }
		/// <summary>The database offset to the start of the record for field DamNetMeritPctile</summary>
		[DB4RecordToolGendProp] public Int32 DamNetMeritPctile__RecordOffset { get { return 107; } }
		/// <summary>Database seleted flag for field DamNetMeritPctile</summary>
		[DB4RecordToolGendProp] public bool DamNetMeritPctile__IsConstant { get { return false; } }
		/// <summary>Database field type for field DamNetMeritPctile</summary>
		[DB4RecordToolGendProp] public Type DamNetMeritPctile__Type { get { return Type.GetType("System.Byte"); } }
	}
}
