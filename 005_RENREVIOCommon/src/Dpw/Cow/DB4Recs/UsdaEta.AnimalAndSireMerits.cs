/*
 * Maps a run of fixed-width fields in one binary record buffer onto typed properties of UsdaEta.
 * The fields cover animal, sire and dam values starting at byte offset 80. Each field gets five
 * metadata properties (byte width, repeat count, record offset, constant flag and CLR type), and
 * every field except DamInbrdCoeff also gets a value property. Each value getter calls
 * _DB4Rec_ChkNullGets before reading through LANNOLOR.DB4CLR.DB4, and each setter calls
 * _DB4Rec_ChkEmpty with the field's nDeletedVerN before writing. Every accessor indexes the shared
 * _DB4Rec_Flds table and uses the shared stream, reader and writer, so all of these must exist
 * before any value property is touched.
 */
using System;
using System.IO;

namespace RENREVIO.Common.Dpw.Cow.DB4Recs {
	public partial class UsdaEta : LANNOLOR.DB4CLR.IDB4Record, ICloneable {

		/// <summary>
		/// Properties that carry only DB4RecordToolGendPropAttribute describe a field's layout. The
		/// property that also carries DB4RecordFieldAttribute holds the field's value.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int AnmlFluidMeritDol__Length {
			// Two bytes is the width of Int16, the type this field reads and writes.
			get { return 2;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int AnmlFluidMeritDol__Reps {
			// A Reps of 1 means one occurrence at this offset. No field here repeats.
			get { return 1;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int AnmlFluidMeritDol__RecordOffset {
			// 80 is the lowest offset in this group, and the next field starts at 80+2=82.
			get { return 80;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Boolean AnmlFluidMeritDol__IsConstant {
			// Every field here returns false, and every value property here has both a getter and
			// a setter.
			get { return false;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Type AnmlFluidMeritDol__Type {
			// Looking the type up by full name yields the same Type as typeof(short). The lookup
			// runs again on each call.
			get { return System.Type.GetType("System.Int16");}
		}
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Int16 AnmlFluidMeritDol {
			get {
				// The check runs before the read, so a failing check stops the getter before any
				// stream access.
				_DB4Rec_ChkNullGets();
				// The offset comes from entry 44 of _DB4Rec_Flds, not from
				// AnmlFluidMeritDol__RecordOffset. Changing the constant alone does not move where
				// the bytes are read. The cast throws InvalidCastException if _DB4Rec_ms is not a
				// MemoryStream.
				return LANNOLOR.DB4CLR.DB4.GetShort(_DB4Rec_Flds[44].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br);
			}
			set {
				// The entry's nDeletedVerN is checked before the write, so a failing check leaves
				// the buffer unchanged.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[44].nDeletedVerN);
				// Any Int16 from -32768 to 32767 is accepted, and no range is enforced here.
				LANNOLOR.DB4CLR.DB4.PutShort(_DB4Rec_Flds[44].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int AnmlCheeseMeritDol__Length {
			get { return 2;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int AnmlCheeseMeritDol__Reps {
			get { return 1;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int AnmlCheeseMeritDol__RecordOffset {
			// 82 = 80 + 2, directly after AnmlFluidMeritDol.
			get { return 82;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Boolean AnmlCheeseMeritDol__IsConstant {
			get { return false;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Type AnmlCheeseMeritDol__Type {
			get { return System.Type.GetType("System.Int16");}
		}
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Int16 AnmlCheeseMeritDol {
			get {
				_DB4Rec_ChkNullGets();
				// Table indices rise by one per field in declaration order. Index 44 sits at
				// offset 80, 45 at 82, 46 at 84, and so on.
				return LANNOLOR.DB4CLR.DB4.GetShort(_DB4Rec_Flds[45].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[45].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutShort(_DB4Rec_Flds[45].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int AnmlPedCompletePct__Length {
			// One byte holds a Byte, so values run from 0 to 255.
			get { return 1;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int AnmlPedCompletePct__Reps {
			get { return 1;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int AnmlPedCompletePct__RecordOffset {
			// 84 = 82 + 2, following the two-byte AnmlCheeseMeritDol.
			get { return 84;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Boolean AnmlPedCompletePct__IsConstant {
			get { return false;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Type AnmlPedCompletePct__Type {
			get { return System.Type.GetType("System.Byte");}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		public Byte AnmlPedCompletePct {
			get {
				_DB4Rec_ChkNullGets();
				// GetByte is the unsigned one-byte read, so the result is never negative.
				return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[46].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[46].nDeletedVerN);
				// Values up to 255 are accepted, and no narrower range such as a percentage limit
				// is checked here.
				LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[46].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int AnmlNMReliablility__Length {
			get { return 1;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int AnmlNMReliablility__Reps {
			get { return 1;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int AnmlNMReliablility__RecordOffset {
			// 85 = 84 + 1, following the one-byte AnmlPedCompletePct.
			get { return 85;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Boolean AnmlNMReliablility__IsConstant {
			get { return false;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Type AnmlNMReliablility__Type {
			get { return System.Type.GetType("System.Byte");}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		public Byte AnmlNMReliablility {
			get {
				_DB4Rec_ChkNullGets();
				// This uses entry 47 of the field table, one past AnmlPedCompletePct's 46.
				return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[47].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[47].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[47].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int AnmlDghtrPregRate__Length {
			get { return 1;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int AnmlDghtrPregRate__Reps {
			get { return 1;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int AnmlDghtrPregRate__RecordOffset {
			// 86 = 85 + 1.
			get { return 86;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Boolean AnmlDghtrPregRate__IsConstant {
			get { return false;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Type AnmlDghtrPregRate__Type {
			// This is signed, unlike the neighbouring Byte fields, so the same one byte can hold
			// values from -128 to 127.
			get { return System.Type.GetType("System.SByte");}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		public SByte AnmlDghtrPregRate {
			get {
				_DB4Rec_ChkNullGets();
				// The signed read makes byte 0xFF come back as -1 rather than 255.
				return LANNOLOR.DB4CLR.DB4.GetSByte(_DB4Rec_Flds[48].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[48].nDeletedVerN);
				// PutSByte pairs with GetSByte, so a value round-trips with its sign.
				LANNOLOR.DB4CLR.DB4.PutSByte(_DB4Rec_Flds[48].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int AnmlDPRReliability__Length {
			get { return 1;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int AnmlDPRReliability__Reps {
			get { return 1;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int AnmlDPRReliability__RecordOffset {
			// 87 = 86 + 1, following the one-byte AnmlDghtrPregRate.
			get { return 87;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Boolean AnmlDPRReliability__IsConstant {
			get { return false;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Type AnmlDPRReliability__Type {
			get { return System.Type.GetType("System.Byte");}
		}
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Byte AnmlDPRReliability {
			get {
				_DB4Rec_ChkNullGets();
				// This uses entry 49 of the field table, at offset 87.
				return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[49].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[49].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[49].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int AnmlSCS__Length {
			// Two bytes for an Int16, covering offsets 88 and 89.
			get { return 2;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int AnmlSCS__Reps {
			get { return 1;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int AnmlSCS__RecordOffset {
			// 88 = 87 + 1.
			get { return 88;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Boolean AnmlSCS__IsConstant {
			get { return false;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Type AnmlSCS__Type {
			get { return System.Type.GetType("System.Int16");}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		public Int16 AnmlSCS {
			get {
				_DB4Rec_ChkNullGets();
				// This uses entry 50 of the field table. The value is signed, so it can be
				// negative.
				return LANNOLOR.DB4CLR.DB4.GetShort(_DB4Rec_Flds[50].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[50].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutShort(_DB4Rec_Flds[50].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int SireRegStat__Length {
			// The string field occupies a fixed two bytes however long the assigned value is.
			get { return 2;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int SireRegStat__Reps {
			get { return 1;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int SireRegStat__RecordOffset {
			// 90 = 88 + 2, following the two-byte AnmlSCS.
			get { return 90;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Boolean SireRegStat__IsConstant {
			get { return false;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Type SireRegStat__Type {
			// This is the first String field in this group. Its width comes from the table's nLth
			// rather than from the type.
			get { return System.Type.GetType("System.String");}
		}
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public String SireRegStat {
			get {
				_DB4Rec_ChkNullGets();
				// Unlike the numeric reads, the string read passes nLth from entry 51, because the
				// width of a string cannot be inferred from its type.
				return LANNOLOR.DB4CLR.DB4.GetASCIIZString(_DB4Rec_Flds[51].nOffset, _DB4Rec_Flds[51].nLth, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[51].nDeletedVerN);
				// The write gets the same nLth bound as the read. How a longer or null value is
				// fitted into two bytes is decided inside PutASCIIZString.
				LANNOLOR.DB4CLR.DB4.PutASCIIZString(_DB4Rec_Flds[51].nOffset, _DB4Rec_Flds[51].nLth, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int SireNetMeritPctile__Length {
			get { return 1;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int SireNetMeritPctile__Reps {
			get { return 1;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int SireNetMeritPctile__RecordOffset {
			// 92 = 90 + 2, following the two-byte SireRegStat.
			get { return 92;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Boolean SireNetMeritPctile__IsConstant {
			get { return false;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Type SireNetMeritPctile__Type {
			get { return System.Type.GetType("System.Byte");}
		}
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Byte SireNetMeritPctile {
			get {
				_DB4Rec_ChkNullGets();
				// This uses entry 52 of the field table, and the read is unsigned (0 to 255).
				return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[52].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[52].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[52].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int SireInbrdCoeff__Length {
			// Two bytes for an Int16, covering offsets 93 and 94.
			get { return 2;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int SireInbrdCoeff__Reps {
			get { return 1;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int SireInbrdCoeff__RecordOffset {
			// 93 = 92 + 1. The Int16 starts at an odd offset because the layout is packed without
			// alignment padding.
			get { return 93;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Boolean SireInbrdCoeff__IsConstant {
			get { return false;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Type SireInbrdCoeff__Type {
			get { return System.Type.GetType("System.Int16");}
		}
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Int16 SireInbrdCoeff {
			get {
				_DB4Rec_ChkNullGets();
				// This uses entry 53 of the field table, at offset 93.
				return LANNOLOR.DB4CLR.DB4.GetShort(_DB4Rec_Flds[53].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[53].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutShort(_DB4Rec_Flds[53].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int SireFluidMeritDol__Length {
			get { return 2;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int SireFluidMeritDol__Reps {
			get { return 1;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int SireFluidMeritDol__RecordOffset {
			// 95 = 93 + 2.
			get { return 95;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Boolean SireFluidMeritDol__IsConstant {
			get { return false;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Type SireFluidMeritDol__Type {
			get { return System.Type.GetType("System.Int16");}
		}
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Int16 SireFluidMeritDol {
			get {
				_DB4Rec_ChkNullGets();
				// This uses entry 54 of the field table. It mirrors AnmlFluidMeritDol but sits 15
				// bytes later.
				return LANNOLOR.DB4CLR.DB4.GetShort(_DB4Rec_Flds[54].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[54].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutShort(_DB4Rec_Flds[54].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int SireCheeseMeritDol__Length {
			get { return 2;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int SireCheeseMeritDol__Reps {
			get { return 1;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int SireCheeseMeritDol__RecordOffset {
			// 97 = 95 + 2.
			get { return 97;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Boolean SireCheeseMeritDol__IsConstant {
			get { return false;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Type SireCheeseMeritDol__Type {
			get { return System.Type.GetType("System.Int16");}
		}
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Int16 SireCheeseMeritDol {
			get {
				_DB4Rec_ChkNullGets();
				// This uses entry 55 of the field table, at offset 97.
				return LANNOLOR.DB4CLR.DB4.GetShort(_DB4Rec_Flds[55].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[55].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutShort(_DB4Rec_Flds[55].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int SirePedCompletePct__Length {
			// One byte, so values 0 to 255.
			get { return 1;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int SirePedCompletePct__Reps {
			get { return 1;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int SirePedCompletePct__RecordOffset {
			// 99 = 97 + 2, following the two-byte SireCheeseMeritDol.
			get { return 99;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Boolean SirePedCompletePct__IsConstant {
			get { return false;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Type SirePedCompletePct__Type {
			get { return System.Type.GetType("System.Byte");}
		}
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Byte SirePedCompletePct {
			get {
				_DB4Rec_ChkNullGets();
				// This uses entry 56 of the field table.
				return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[56].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[56].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[56].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int SireNMReliability__Length {
			get { return 1;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int SireNMReliability__Reps {
			get { return 1;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int SireNMReliability__RecordOffset {
			// 100 = 99 + 1.
			get { return 100;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Boolean SireNMReliability__IsConstant {
			get { return false;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Type SireNMReliability__Type {
			get { return System.Type.GetType("System.Byte");}
		}
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Byte SireNMReliability {
			get {
				_DB4Rec_ChkNullGets();
				// This uses entry 57 of the field table, at offset 100.
				return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[57].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[57].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[57].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int SireDghtrPregRate__Length {
			get { return 1;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int SireDghtrPregRate__Reps {
			get { return 1;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int SireDghtrPregRate__RecordOffset {
			// 101 = 100 + 1.
			get { return 101;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Boolean SireDghtrPregRate__IsConstant {
			get { return false;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Type SireDghtrPregRate__Type {
			// This is signed like AnmlDghtrPregRate, so the range is -128 to 127.
			get { return System.Type.GetType("System.SByte");}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		public SByte SireDghtrPregRate {
			get {
				_DB4Rec_ChkNullGets();
				// This uses entry 58 of the field table. A stored 0x80 reads as -128.
				return LANNOLOR.DB4CLR.DB4.GetSByte(_DB4Rec_Flds[58].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[58].nDeletedVerN);
				// The setter writes one signed byte at entry 58's offset.
				LANNOLOR.DB4CLR.DB4.PutSByte(_DB4Rec_Flds[58].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int SireDPRReliability__Length {
			get { return 1;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int SireDPRReliability__Reps {
			get { return 1;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int SireDPRReliability__RecordOffset {
			// 102 = 101 + 1.
			get { return 102;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Boolean SireDPRReliability__IsConstant {
			get { return false;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Type SireDPRReliability__Type {
			get { return System.Type.GetType("System.Byte");}
		}
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Byte SireDPRReliability {
			get {
				_DB4Rec_ChkNullGets();
				// This uses entry 59 of the field table, at offset 102.
				return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[59].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[59].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[59].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int SireSCS__Length {
			get { return 2;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int SireSCS__Reps {
			get { return 1;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int SireSCS__RecordOffset {
			// 103 = 102 + 1. This is another two-byte value at an odd offset.
			get { return 103;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Boolean SireSCS__IsConstant {
			get { return false;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Type SireSCS__Type {
			get { return System.Type.GetType("System.Int16");}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		public Int16 SireSCS {
			get {
				_DB4Rec_ChkNullGets();
				// This uses entry 60 of the field table, covering bytes 103 and 104.
				return LANNOLOR.DB4CLR.DB4.GetShort(_DB4Rec_Flds[60].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[60].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutShort(_DB4Rec_Flds[60].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int DamRegStat__Length {
			// The string field has a fixed width of two bytes, like SireRegStat.
			get { return 2;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int DamRegStat__Reps {
			get { return 1;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int DamRegStat__RecordOffset {
			// 105 = 103 + 2, following the two-byte SireSCS.
			get { return 105;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Boolean DamRegStat__IsConstant {
			get { return false;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Type DamRegStat__Type {
			get { return System.Type.GetType("System.String");}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		public String DamRegStat {
			get {
				_DB4Rec_ChkNullGets();
				// This uses entry 61 of the field table and passes its nLth, as SireRegStat does
				// with entry 51.
				return LANNOLOR.DB4CLR.DB4.GetASCIIZString(_DB4Rec_Flds[61].nOffset, _DB4Rec_Flds[61].nLth, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[61].nDeletedVerN);
				// The write is bounded by the same nLth as the read.
				LANNOLOR.DB4CLR.DB4.PutASCIIZString(_DB4Rec_Flds[61].nOffset, _DB4Rec_Flds[61].nLth, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int DamNetMeritPctile__Length {
			get { return 1;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int DamNetMeritPctile__Reps {
			get { return 1;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int DamNetMeritPctile__RecordOffset {
			// 107 = 105 + 2, following the two-byte DamRegStat.
			get { return 107;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Boolean DamNetMeritPctile__IsConstant {
			get { return false;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Type DamNetMeritPctile__Type {
			get { return System.Type.GetType("System.Byte");}
		}
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Byte DamNetMeritPctile {
			get {
				_DB4Rec_ChkNullGets();
				// This uses entry 62 of the field table, and the read is unsigned.
				return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[62].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[62].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[62].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int DamInbrdCoeff__Length {
			// Two bytes, so this field covers offsets 108 and 109.
			get { return 2;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int DamInbrdCoeff__Reps {
			get { return 1;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int DamInbrdCoeff__RecordOffset {
			// 108 = 107 + 1, following the one-byte DamNetMeritPctile.
			get { return 108;}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Boolean DamInbrdCoeff__IsConstant {
			// This returns false like every other field in this group.
			get { return false;}
		}
	}
}
