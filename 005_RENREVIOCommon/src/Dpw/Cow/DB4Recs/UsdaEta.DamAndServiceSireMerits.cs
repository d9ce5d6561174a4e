/*
 * Maps a run of fields in a fixed-layout binary UsdaEta record onto typed properties that read and
 * write a shared in-memory buffer. Each field has a group of constant metadata properties (byte
 * width, repeat count, record offset, constant flag and CLR type) followed by a value property.
 * The value property looks up its real byte offset in slots 63 to 81 of _DB4Rec_Flds and passes it
 * to DB4 get/put helpers along with the shared stream, reader and writer. Getters call
 * _DB4Rec_ChkNullGets before reading, and setters call _DB4Rec_ChkEmpty with the field's
 * nDeletedVerN before writing. The fields are packed back to back, from offset 110 up to offset
 * 136.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.Cow.DB4Recs
{
		public partial class UsdaEta : IDB4Record, System.ICloneable
	{
		#region Properties and auxiliary functions

		/// <summary>
		/// Looks up the CLR type by name on each call. The name must stay in step with the Int16
		/// property below and with the GetShort/PutShort calls it uses.
		/// </summary>
		[DB4RecordToolGendProp()]
			public System.Type DamInbrdCoeff__Type 
		{
			get 
			{ 
				return System.Type.GetType("System.Int16"); 
			} 
		} 



		/// <summary>
		/// The byte offset comes from slot 63 of _DB4Rec_Flds at run time, not from a constant in
		/// this file, so the field table decides where the two bytes are read and written.
		/// </summary>
		[DB4RecordField]
			[DB4RecordToolGendProp()]
			public Int16 DamInbrdCoeff 
		{
			get 
			{ 
				// Each getter in this file runs this check first, before the buffer is touched.
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[63].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br); 
			} 
			set 
			{ 
				// The check receives this field's own nDeletedVerN, so whether a write is allowed
				// can depend on a per-field value and not only on record-wide state.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[63].nDeletedVerN);
				// Writes through the shared writer at the same table offset the getter reads from,
				// so a value set here is the value read back.
				DB4.PutShort(_DB4Rec_Flds[63].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value); 
			} 
		} 

		/// <summary>
		/// Width in bytes, which matches a 2-byte Int16. Offset plus width gives the next field's
		/// start: 110 + 2 = 112, the offset of DamCheeseMeritDol.
		/// </summary>
		[DB4RecordToolGendProp()]
			public Int32 DamFluidMeritDol__Length 
		{
			get 
			{ 
				return  2;
			} 
		} 

		/// <summary>
		/// A value of 1 means one value rather than a repeated array. Every field described in this
		/// file reports 1.
		/// </summary>
		[DB4RecordToolGendProp()]
			public Int32 DamFluidMeritDol__Reps 
		{
			get 
			{ 
				return  1;
			} 
		} 

		/// <summary>
		/// This constant is metadata only. The accessor reads its offset from
		/// _DB4Rec_Flds[64].nOffset instead, so both must be changed together when the layout
		/// moves.
		/// </summary>
		[DB4RecordToolGendProp()]
			public Int32 DamFluidMeritDol__RecordOffset 
		{
			get 
			{ 
				return  110;
			} 
		} 

		/// <summary>
		/// Each field described in this file reports false here, and each value property shown has
		/// a setter.
		/// </summary>
		[DB4RecordToolGendProp()]
			public Boolean DamFluidMeritDol__IsConstant 
		{
			get 
			{ 
				return  false;
			} 
		} 

		/// <summary>
		/// Reports Int16, in line with the 2-byte width and the GetShort/PutShort helpers used by
		/// the accessor.
		/// </summary>
		[DB4RecordToolGendProp()]
			public System.Type DamFluidMeritDol__Type 
		{
			get 
			{ 
				return System.Type.GetType("System.Int16"); 
			} 
		} 



		/// <summary>
		/// Backed by slot 64 of the field table, the slot right after DamInbrdCoeff's 63. Slots
		/// follow the declaration order of the fields.
		/// </summary>
		[DB4RecordToolGendProp()]
			[DB4RecordField]
			public Int16 DamFluidMeritDol 
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				// The casts give DB4.GetShort the concrete MemoryStream and BinaryReader types it
				// takes. They throw InvalidCastException if those shared fields ever hold other
				// types.
				return DB4.GetShort(_DB4Rec_Flds[64].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br); 
			} 
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[64].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[64].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value); 
			} 
		} 

		/// <summary>
		/// Two bytes wide, so this field covers offsets 112 and 113, and DamPedCompletePct starts
		/// at 114.
		/// </summary>
		[DB4RecordToolGendProp()]
			public Int32 DamCheeseMeritDol__Length 
		{
			get 
			{ 
				return  2;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Int32 DamCheeseMeritDol__Reps 
		{
			get 
			{ 
				return  1;
			} 
		} 

		/// <summary>
		/// 110 + 2 from DamFluidMeritDol gives this 112. Changing any earlier width shifts this
		/// constant and every one after it.
		/// </summary>
		[DB4RecordToolGendProp()]
			public Int32 DamCheeseMeritDol__RecordOffset 
		{
			get 
			{ 
				return  112;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Boolean DamCheeseMeritDol__IsConstant 
		{
			get 
			{ 
				return  false;
			} 
		} 

		[DB4RecordToolGendProp()]
			public System.Type DamCheeseMeritDol__Type 
		{
			get 
			{ 
				return System.Type.GetType("System.Int16"); 
			} 
		} 



		/// <summary>
		/// Uses slot 65 and the same Int16 helpers as DamFluidMeritDol. Only the table slot
		/// differs.
		/// </summary>
		[DB4RecordField]
			[DB4RecordToolGendProp()]
			public Int16 DamCheeseMeritDol 
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[65].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br); 
			} 
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[65].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[65].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value); 
			} 
		} 

		/// <summary>
		/// A single byte, so the next field, DamNMReliability, starts at 114 + 1 = 115.
		/// </summary>
		[DB4RecordToolGendProp()]
			public Int32 DamPedCompletePct__Length 
		{
			get 
			{ 
				return  1;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Int32 DamPedCompletePct__Reps 
		{
			get 
			{ 
				return  1;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Int32 DamPedCompletePct__RecordOffset 
		{
			get 
			{ 
				return  114;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Boolean DamPedCompletePct__IsConstant 
		{
			get 
			{ 
				return  false;
			} 
		} 

		/// <summary>
		/// Byte is unsigned, so the stored value ranges from 0 to 255.
		/// </summary>
		[DB4RecordToolGendProp()]
			public System.Type DamPedCompletePct__Type 
		{
			get 
			{ 
				return System.Type.GetType("System.Byte"); 
			} 
		} 



		/// <summary>
		/// Slot 66. The Byte helpers read and write exactly the one-byte width declared above.
		/// </summary>
		[DB4RecordToolGendProp()]
			[DB4RecordField]
			public Byte DamPedCompletePct 
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[66].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br); 
			} 
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[66].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[66].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value); 
			} 
		} 

		[DB4RecordToolGendProp()]
			public Int32 DamNMReliability__Length 
		{
			get 
			{ 
				return  1;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Int32 DamNMReliability__Reps 
		{
			get 
			{ 
				return  1;
			} 
		} 

		/// <summary>
		/// Follows the 1-byte DamPedCompletePct at 114.
		/// </summary>
		[DB4RecordToolGendProp()]
			public Int32 DamNMReliability__RecordOffset 
		{
			get 
			{ 
				return  115;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Boolean DamNMReliability__IsConstant 
		{
			get 
			{ 
				return  false;
			} 
		} 

		[DB4RecordToolGendProp()]
			public System.Type DamNMReliability__Type 
		{
			get 
			{ 
				return System.Type.GetType("System.Byte"); 
			} 
		} 



		/// <summary>
		/// Slot 67, an unsigned one-byte field like DamPedCompletePct.
		/// </summary>
		[DB4RecordToolGendProp()]
			[DB4RecordField]
			public Byte DamNMReliability 
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[67].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br); 
			} 
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[67].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[67].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value); 
			} 
		} 

		[DB4RecordToolGendProp()]
			public Int32 DamDghtrPregRate__Length 
		{
			get 
			{ 
				return  1;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Int32 DamDghtrPregRate__Reps 
		{
			get 
			{ 
				return  1;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Int32 DamDghtrPregRate__RecordOffset 
		{
			get 
			{ 
				// 115 + 1 = 116, since the field before is one byte wide.
				return  116;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Boolean DamDghtrPregRate__IsConstant 
		{
			get 
			{ 
				return  false;
			} 
		} 

		/// <summary>
		/// SByte is signed, with a range of -128 to 127. The two DghtrPregRate fields are the only
		/// signed one-byte fields here; the other one-byte fields use Byte.
		/// </summary>
		[DB4RecordToolGendProp()]
			public System.Type DamDghtrPregRate__Type 
		{
			get 
			{ 
				return System.Type.GetType("System.SByte"); 
			} 
		} 



		/// <summary>
		/// Slot 68. GetSByte and PutSByte treat the top bit as a sign, so a stored byte of 0xFF
		/// reads back as -1, not 255. Switching to the Byte helpers would change how negative
		/// values read back.
		/// </summary>
		[DB4RecordToolGendProp()]
			[DB4RecordField]
			public SByte DamDghtrPregRate 
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				return DB4.GetSByte(_DB4Rec_Flds[68].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br); 
			} 
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[68].nDeletedVerN);
				DB4.PutSByte(_DB4Rec_Flds[68].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value); 
			} 
		} 

		[DB4RecordToolGendProp()]
			public Int32 DamDPRReliability__Length 
		{
			get 
			{ 
				return  1;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Int32 DamDPRReliability__Reps 
		{
			get 
			{ 
				return  1;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Int32 DamDPRReliability__RecordOffset 
		{
			get 
			{ 
				// 116 + 1 = 117.
				return  117;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Boolean DamDPRReliability__IsConstant 
		{
			get 
			{ 
				return  false;
			} 
		} 

		[DB4RecordToolGendProp()]
			public System.Type DamDPRReliability__Type 
		{
			get 
			{ 
				return System.Type.GetType("System.Byte"); 
			} 
		} 



		/// <summary>
		/// Slot 69, read and written as an unsigned byte.
		/// </summary>
		[DB4RecordField]
			[DB4RecordToolGendProp()]
			public Byte DamDPRReliability 
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[69].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br); 
			} 
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[69].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[69].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value); 
			} 
		} 

		/// <summary>
		/// Two bytes wide, so DamSCS covers 118 and 119, and SvSireRegStat starts at 120.
		/// </summary>
		[DB4RecordToolGendProp()]
			public Int32 DamSCS__Length 
		{
			get 
			{ 
				return  2;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Int32 DamSCS__Reps 
		{
			get 
			{ 
				return  1;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Int32 DamSCS__RecordOffset 
		{
			get 
			{ 
				return  118;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Boolean DamSCS__IsConstant 
		{
			get 
			{ 
				return  false;
			} 
		} 

		[DB4RecordToolGendProp()]
			public System.Type DamSCS__Type 
		{
			get 
			{ 
				return System.Type.GetType("System.Int16"); 
			} 
		} 



		/// <summary>
		/// Slot 70. This is the last dam field in this run; the SvSire fields follow from slot 71.
		/// </summary>
		[DB4RecordToolGendProp()]
			[DB4RecordField]
			public Int16 DamSCS 
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[70].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br); 
			} 
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[70].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[70].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value); 
			} 
		} 

		/// <summary>
		/// A 2-byte text slot. The accessor takes its width from the field table's nLth, not from
		/// this constant.
		/// </summary>
		[DB4RecordToolGendProp()]
			public Int32 SvSireRegStat__Length 
		{
			get 
			{ 
				return  2;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Int32 SvSireRegStat__Reps 
		{
			get 
			{ 
				return  1;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Int32 SvSireRegStat__RecordOffset 
		{
			get 
			{ 
				return  120;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Boolean SvSireRegStat__IsConstant 
		{
			get 
			{ 
				return  false;
			} 
		} 

		/// <summary>
		/// Reports String, so the accessor uses the ASCIIZ string helpers instead of numeric ones.
		/// </summary>
		[DB4RecordToolGendProp()]
			public System.Type SvSireRegStat__Type 
		{
			get 
			{ 
				return System.Type.GetType("System.String"); 
			} 
		} 



		/// <summary>
		/// Slot 71. Unlike the numeric accessors, the string accessors also pass nLth so the helper
		/// knows the fixed width of the slot inside the record.
		/// </summary>
		[DB4RecordToolGendProp()]
			[DB4RecordField]
			public String SvSireRegStat 
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				// Reads up to nLth bytes starting at the table offset, treated as zero-terminated
				// ASCII text.
				return DB4.GetASCIIZString(_DB4Rec_Flds[71].nOffset, _DB4Rec_Flds[71].nLth, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br); 
			} 
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[71].nDeletedVerN);
				// Writes into the fixed-width slot given by nLth. Fitting longer text and handling
				// the terminator are left to DB4.PutASCIIZString.
				DB4.PutASCIIZString(_DB4Rec_Flds[71].nOffset, _DB4Rec_Flds[71].nLth, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value); 
			} 
		} 

		[DB4RecordToolGendProp()]
			public Int32 SvSireNetMeritPctile__Length 
		{
			get 
			{ 
				return  1;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Int32 SvSireNetMeritPctile__Reps 
		{
			get 
			{ 
				return  1;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Int32 SvSireNetMeritPctile__RecordOffset 
		{
			get 
			{ 
				// 120 + 2 = 122, after the 2-byte string SvSireRegStat.
				return  122;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Boolean SvSireNetMeritPctile__IsConstant 
		{
			get 
			{ 
				return  false;
			} 
		} 

		[DB4RecordToolGendProp()]
			public System.Type SvSireNetMeritPctile__Type 
		{
			get 
			{ 
				return System.Type.GetType("System.Byte"); 
			} 
		} 



		/// <summary>
		/// Slot 72, a single unsigned byte.
		/// </summary>
		[DB4RecordField]
			[DB4RecordToolGendProp()]
			public Byte SvSireNetMeritPctile 
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[72].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br); 
			} 
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[72].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[72].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value); 
			} 
		} 

		/// <summary>
		/// Starts at the odd offset 123, right after the 1-byte percentile. The layout is packed
		/// with no alignment padding, even for 2-byte fields.
		/// </summary>
		[DB4RecordToolGendProp()]
			public Int32 SvSireInbrdCoeff__Length 
		{
			get 
			{ 
				return  2;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Int32 SvSireInbrdCoeff__Reps 
		{
			get 
			{ 
				return  1;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Int32 SvSireInbrdCoeff__RecordOffset 
		{
			get 
			{ 
				// 122 + 1 = 123. Two-byte values here are not kept on even offsets.
				return  123;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Boolean SvSireInbrdCoeff__IsConstant 
		{
			get 
			{ 
				return  false;
			} 
		} 

		[DB4RecordToolGendProp()]
			public System.Type SvSireInbrdCoeff__Type 
		{
			get 
			{ 
				return System.Type.GetType("System.Int16"); 
			} 
		} 



		/// <summary>
		/// Slot 73. Reads the Int16 from the odd table offset, which works because the helper takes
		/// the offset directly.
		/// </summary>
		[DB4RecordField]
			[DB4RecordToolGendProp()]
			public Int16 SvSireInbrdCoeff 
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[73].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br); 
			} 
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[73].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[73].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value); 
			} 
		} 

		[DB4RecordToolGendProp()]
			public Int32 SvSireFluidMeritDol__Length 
		{
			get 
			{ 
				return  2;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Int32 SvSireFluidMeritDol__Reps 
		{
			get 
			{ 
				return  1;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Int32 SvSireFluidMeritDol__RecordOffset 
		{
			get 
			{ 
				// 123 + 2 = 125.
				return  125;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Boolean SvSireFluidMeritDol__IsConstant 
		{
			get 
			{ 
				return  false;
			} 
		} 

		[DB4RecordToolGendProp()]
			public System.Type SvSireFluidMeritDol__Type 
		{
			get 
			{ 
				return System.Type.GetType("System.Int16"); 
			} 
		} 



		/// <summary>
		/// Slot 74, the sire counterpart of DamFluidMeritDol, using the same Int16 helpers.
		/// </summary>
		[DB4RecordField]
			[DB4RecordToolGendProp()]
			public Int16 SvSireFluidMeritDol 
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[74].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br); 
			} 
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[74].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[74].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value); 
			} 
		} 

		[DB4RecordToolGendProp()]
			public Int32 SvSireCheeseMeritDol__Length 
		{
			get 
			{ 
				return  2;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Int32 SvSireCheeseMeritDol__Reps 
		{
			get 
			{ 
				return  1;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Int32 SvSireCheeseMeritDol__RecordOffset 
		{
			get 
			{ 
				// 125 + 2 = 127.
				return  127;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Boolean SvSireCheeseMeritDol__IsConstant 
		{
			get 
			{ 
				return  false;
			} 
		} 

		[DB4RecordToolGendProp()]
			public System.Type SvSireCheeseMeritDol__Type 
		{
			get 
			{ 
				return System.Type.GetType("System.Int16"); 
			} 
		} 



		/// <summary>
		/// Slot 75, using the same 2-byte read and write path as the other Int16 fields.
		/// </summary>
		[DB4RecordField]
			[DB4RecordToolGendProp()]
			public Int16 SvSireCheeseMeritDol 
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[75].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br); 
			} 
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[75].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[75].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value); 
			} 
		} 

		[DB4RecordToolGendProp()]
			public Int32 SvSirePedCompletePct__Length 
		{
			get 
			{ 
				return  1;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Int32 SvSirePedCompletePct__Reps 
		{
			get 
			{ 
				return  1;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Int32 SvSirePedCompletePct__RecordOffset 
		{
			get 
			{ 
				// 127 + 2 = 129.
				return  129;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Boolean SvSirePedCompletePct__IsConstant 
		{
			get 
			{ 
				return  false;
			} 
		} 

		[DB4RecordToolGendProp()]
			public System.Type SvSirePedCompletePct__Type 
		{
			get 
			{ 
				return System.Type.GetType("System.Byte"); 
			} 
		} 



		/// <summary>
		/// Slot 76, a single unsigned byte.
		/// </summary>
		[DB4RecordField]
			[DB4RecordToolGendProp()]
			public Byte SvSirePedCompletePct 
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[76].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br); 
			} 
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[76].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[76].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value); 
			} 
		} 

		[DB4RecordToolGendProp()]
			public Int32 SvSireNMReliability__Length 
		{
			get 
			{ 
				return  1;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Int32 SvSireNMReliability__Reps 
		{
			get 
			{ 
				return  1;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Int32 SvSireNMReliability__RecordOffset 
		{
			get 
			{ 
				// 129 + 1 = 130.
				return  130;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Boolean SvSireNMReliability__IsConstant 
		{
			get 
			{ 
				return  false;
			} 
		} 

		[DB4RecordToolGendProp()]
			public System.Type SvSireNMReliability__Type 
		{
			get 
			{ 
				return System.Type.GetType("System.Byte"); 
			} 
		} 



		/// <summary>
		/// Slot 77.
		/// </summary>
		[DB4RecordField]
			[DB4RecordToolGendProp()]
			public Byte SvSireNMReliability 
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[77].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br); 
			} 
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[77].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[77].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value); 
			} 
		} 

		[DB4RecordToolGendProp()]
			public Int32 SvSireDghtrPregRate__Length 
		{
			get 
			{ 
				return  1;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Int32 SvSireDghtrPregRate__Reps 
		{
			get 
			{ 
				return  1;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Int32 SvSireDghtrPregRate__RecordOffset 
		{
			get 
			{ 
				// 130 + 1 = 131.
				return  131;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Boolean SvSireDghtrPregRate__IsConstant 
		{
			get 
			{ 
				return  false;
			} 
		} 

		[DB4RecordToolGendProp()]
			public System.Type SvSireDghtrPregRate__Type 
		{
			get 
			{ 
				return System.Type.GetType("System.SByte"); 
			} 
		} 



		/// <summary>
		/// Slot 78. This is signed like DamDghtrPregRate, so negative values survive a write and a
		/// read.
		/// </summary>
		[DB4RecordField]
			[DB4RecordToolGendProp()]
			public SByte SvSireDghtrPregRate 
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				return DB4.GetSByte(_DB4Rec_Flds[78].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br); 
			} 
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[78].nDeletedVerN);
				DB4.PutSByte(_DB4Rec_Flds[78].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value); 
			} 
		} 

		[DB4RecordToolGendProp()]
			public Int32 SvSireDPRReliability__Length 
		{
			get 
			{ 
				return  1;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Int32 SvSireDPRReliability__Reps 
		{
			get 
			{ 
				return  1;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Int32 SvSireDPRReliability__RecordOffset 
		{
			get 
			{ 
				// 131 + 1 = 132.
				return  132;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Boolean SvSireDPRReliability__IsConstant 
		{
			get 
			{ 
				return  false;
			} 
		} 

		[DB4RecordToolGendProp()]
			public System.Type SvSireDPRReliability__Type 
		{
			get 
			{ 
				return System.Type.GetType("System.Byte"); 
			} 
		} 



		/// <summary>
		/// Slot 79.
		/// </summary>
		[DB4RecordField]
			[DB4RecordToolGendProp()]
			public Byte SvSireDPRReliability 
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[79].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br); 
			} 
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[79].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[79].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value); 
			} 
		} 

		[DB4RecordToolGendProp()]
			public Int32 SvSireSCS__Length 
		{
			get 
			{ 
				return  2;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Int32 SvSireSCS__Reps 
		{
			get 
			{ 
				return  1;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Int32 SvSireSCS__RecordOffset 
		{
			get 
			{ 
				// 132 + 1 = 133. This 2-byte field then ends at 134.
				return  133;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Boolean SvSireSCS__IsConstant 
		{
			get 
			{ 
				return  false;
			} 
		} 

		[DB4RecordToolGendProp()]
			public System.Type SvSireSCS__Type 
		{
			get 
			{ 
				return System.Type.GetType("System.Int16"); 
			} 
		} 



		/// <summary>
		/// Slot 80. The next field starts at 133 + 2 = 135.
		/// </summary>
		[DB4RecordField]
			[DB4RecordToolGendProp()]
			public Int16 SvSireSCS 
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[80].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br); 
			} 
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[80].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[80].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value); 
			} 
		} 

		/// <summary>
		/// A one-character text slot. Its width for reading and writing still comes from nLth in
		/// the field table.
		/// </summary>
		[DB4RecordToolGendProp()]
			public Int32 AnmlOsCd__Length 
		{
			get 
			{ 
				return  1;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Int32 AnmlOsCd__Reps 
		{
			get 
			{ 
				return  1;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Int32 AnmlOsCd__RecordOffset 
		{
			get 
			{ 
				return  135;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Boolean AnmlOsCd__IsConstant 
		{
			get 
			{ 
				return  false;
			} 
		} 

		[DB4RecordToolGendProp()]
			public System.Type AnmlOsCd__Type 
		{
			get 
			{ 
				return System.Type.GetType("System.String"); 
			} 
		} 



		/// <summary>
		/// Slot 81. This uses the same ASCIIZ helpers as SvSireRegStat, with a one-byte slot.
		/// </summary>
		[DB4RecordToolGendProp()]
			[DB4RecordField]
			public String AnmlOsCd 
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				// The getter reads at most the one byte given by nLth for this slot.
				return DB4.GetASCIIZString(_DB4Rec_Flds[81].nOffset, _DB4Rec_Flds[81].nLth, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br); 
			} 
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[81].nDeletedVerN);
				DB4.PutASCIIZString(_DB4Rec_Flds[81].nOffset, _DB4Rec_Flds[81].nLth, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value); 
			} 
		} 

		/// <summary>
		/// One byte wide at offset 136, directly after AnmlOsCd. It is the highest offset described
		/// in this file.
		/// </summary>
		[DB4RecordToolGendProp()]
			public Int32 DamOsCd__Length 
		{
			get 
			{ 
				return  1;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Int32 DamOsCd__Reps 
		{
			get 
			{ 
				return  1;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Int32 DamOsCd__RecordOffset 
		{
			get 
			{ 
				// 135 + 1 = 136.
				return  136;
			} 
		} 

		[DB4RecordToolGendProp()]
			public Boolean DamOsCd__IsConstant 
		{
			get 
			{ 
				return  false;
			} 
		} 

		/// <summary>
		/// Reports String, like AnmlOsCd, so code that reads this metadata should expect the ASCIIZ
		/// string helpers, not numeric ones.
		/// </summary>
		[DB4RecordToolGendProp()]
			public System.Type DamOsCd__Type 
		{
			get 
			{ 
				return System.Type.GetType("System.String"); 
			} 
		} 

		#endregion

	}
}
