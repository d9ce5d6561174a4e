/*
 * Maps a packed run of fixed-width fields inside a PDAData record's byte image, at offsets 292
 * through 322, onto typed byte and int properties. Each field has a group of constant metadata
 * getters (width, repeat count, offset, constant flag and CLR type), and most also have a
 * read/write property. The read/write properties find their field through the _DB4Rec_Flds table,
 * indexed by the Field enum, rather than through the literal offsets. They then read through
 * _DB4Rec_br or write through _DB4Rec_bw on the record's shared stream _DB4Rec_ms. Each getter
 * calls _DB4Rec_ChkNullGets first, and each setter calls _DB4Rec_ChkEmpty with the field's
 * nDeletedVerN first, so the check always comes before the stream is touched.
 */
using System;
using System.Windows.Forms;

namespace RENREVIO.Common.Dpw.PdaPlus.DB4Recs
{
	using Type = System.Type; // the enum RENREVIO.Common.Dpw.PdaPlus.Type would hide it here
	public partial class PDAData : LANNOLOR.DB4CLR.IDB4Record, System.ICloneable
	{
		/// <summary>
		/// A one-byte field. This property carries DB4RecordField as well as DB4RecordToolGendProp,
		/// while the metadata getters carry only DB4RecordToolGendProp, so the two kinds of member
		/// can be told apart by attribute.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordField, LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public byte Spg_bTempCAR
		{
			// The position is looked up at run time by casting Field.Spg_bTempCAR to int and
			// indexing _DB4Rec_Flds, so the order of the Field enum must match the order of
			// entries in that table.
			get{_DB4Rec_ChkNullGets();return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[(int)Field.Spg_bTempCAR].nOffset,_DB4Rec_ms, _DB4Rec_br);}
			// The setter passes the entry's nDeletedVerN, not its offset, to _DB4Rec_ChkEmpty.
			// PutByte then writes exactly one byte at nOffset through _DB4Rec_bw, on the same
			// stream that the getter reads.
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)Field.Spg_bTempCAR].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[(int)Field.Spg_bTempCAR].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
		}
		
		
		/// <summary>
		/// Length is the field's width in bytes: 1 for every byte field here and 4 for every Int32
		/// field.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_bLastTestMilk__Length{ get {return 1;}}	   
		/// <summary>
		/// A Reps value of 1 marks a scalar field rather than a repeated one, so the field occupies
		/// Length × Reps = 1 × 1 = 1 byte.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_bLastTestMilk__Reps{ get {return 1;}}	   
		/// <summary>
		/// This offset is a literal copy. The accessor below reads _DB4Rec_Flds[...].nOffset
		/// instead, so editing this number alone does not move where the data is read or written.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_bLastTestMilk__RecordOffset{ get {return 292;}}	   
		/// <summary>
		/// Every field in this run reports IsConstant as false, so each one has a setter as well as
		/// a getter.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  bool Spg_bLastTestMilk__IsConstant{ get {return false;}}	   
		/// <summary>
		/// Type.GetType resolves the name string at run time. "System.Byte" is a core library type,
		/// so it resolves to typeof(byte) without an assembly-qualified name. The full System.Type
		/// spelling sidesteps the enum named Type.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  System.Type Spg_bLastTestMilk__Type{ get {return System.Type.GetType("System.Byte");}}
		[LANNOLOR.DB4CLR.DB4RecordField, LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public byte Spg_bLastTestMilk
		{
			// Reads one byte at the table offset, which should be 292 to agree with
			// Spg_bLastTestMilk__RecordOffset above.
			get{_DB4Rec_ChkNullGets();return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[(int)Field.Spg_bLastTestMilk].nOffset,_DB4Rec_ms, _DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)Field.Spg_bLastTestMilk].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[(int)Field.Spg_bLastTestMilk].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
		}
		
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_bDamBarnName__Length{ get {return 1;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_bDamBarnName__Reps{ get {return 1;}}	   
		/// <summary>
		/// This offset is one past the previous one-byte field: 292 + 1 = 293.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_bDamBarnName__RecordOffset{ get {return 293;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  bool Spg_bDamBarnName__IsConstant{ get {return false;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  System.Type Spg_bDamBarnName__Type{ get {return System.Type.GetType("System.Byte");}}
		/// <summary>
		/// The attributes are listed in the opposite order here. Attribute order has no effect on
		/// how they are found by reflection.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp, LANNOLOR.DB4CLR.DB4RecordField]
		public byte Spg_bDamBarnName
		{
			// Same pattern: the null-gets check runs first, then a one-byte read through
			// _DB4Rec_br at the field's table offset.
			get{_DB4Rec_ChkNullGets();return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[(int)Field.Spg_bDamBarnName].nOffset,_DB4Rec_ms, _DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)Field.Spg_bDamBarnName].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[(int)Field.Spg_bDamBarnName].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
		}
		
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_bDamRegData__Length{ get {return 1;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_bDamRegData__Reps{ get {return 1;}}	   
		/// <summary>
		/// 293 + 1 = 294, which continues the packed run with no gaps.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_bDamRegData__RecordOffset{ get {return 294;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  bool Spg_bDamRegData__IsConstant{ get {return false;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  System.Type Spg_bDamRegData__Type{ get {return System.Type.GetType("System.Byte");}}
		[LANNOLOR.DB4CLR.DB4RecordField, LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public byte Spg_bDamRegData
		{
			get{_DB4Rec_ChkNullGets();return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[(int)Field.Spg_bDamRegData].nOffset,_DB4Rec_ms, _DB4Rec_br);}
			// Writing a byte here leaves the neighbouring fields at 293 and 295 untouched, because
			// PutByte covers only this one position.
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)Field.Spg_bDamRegData].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[(int)Field.Spg_bDamRegData].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
		}
		
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_bSireName__Length{ get {return 1;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_bSireName__Reps{ get {return 1;}}	   
		/// <summary>
		/// 294 + 1 = 295.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_bSireName__RecordOffset{ get {return 295;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  bool Spg_bSireName__IsConstant{ get {return false;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  System.Type Spg_bSireName__Type{ get {return System.Type.GetType("System.Byte");}}
		[LANNOLOR.DB4CLR.DB4RecordField, LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public byte Spg_bSireName
		{
			// The getter returns the raw stored byte, with no translation between the stored value
			// and the property value.
			get{_DB4Rec_ChkNullGets();return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[(int)Field.Spg_bSireName].nOffset,_DB4Rec_ms, _DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)Field.Spg_bSireName].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[(int)Field.Spg_bSireName].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
		}
		
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_bSireRegData__Length{ get {return 1;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_bSireRegData__Reps{ get {return 1;}}	   
		/// <summary>
		/// 295 + 1 = 296.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_bSireRegData__RecordOffset{ get {return 296;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  bool Spg_bSireRegData__IsConstant{ get {return false;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  System.Type Spg_bSireRegData__Type{ get {return System.Type.GetType("System.Byte");}}
		[LANNOLOR.DB4CLR.DB4RecordField, LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public byte Spg_bSireRegData
		{
			get{_DB4Rec_ChkNullGets();return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[(int)Field.Spg_bSireRegData].nOffset,_DB4Rec_ms, _DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)Field.Spg_bSireRegData].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[(int)Field.Spg_bSireRegData].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
		}
		
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_bSexDamCtl__Length{ get {return 1;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_bSexDamCtl__Reps{ get {return 1;}}	   
		/// <summary>
		/// 296 + 1 = 297.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_bSexDamCtl__RecordOffset{ get {return 297;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  bool Spg_bSexDamCtl__IsConstant{ get {return false;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  System.Type Spg_bSexDamCtl__Type{ get {return System.Type.GetType("System.Byte");}}
		[LANNOLOR.DB4CLR.DB4RecordField, LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public byte Spg_bSexDamCtl
		{
			// Like the other getters, this one checks and then reads. It holds no cached copy, so
			// each access goes back to the stream.
			get{_DB4Rec_ChkNullGets();return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[(int)Field.Spg_bSexDamCtl].nOffset,_DB4Rec_ms, _DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)Field.Spg_bSexDamCtl].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[(int)Field.Spg_bSexDamCtl].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
		}
		
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_bAllBreedings__Length{ get {return 1;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_bAllBreedings__Reps{ get {return 1;}}	   
		/// <summary>
		/// 297 + 1 = 298.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_bAllBreedings__RecordOffset{ get {return 298;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  bool Spg_bAllBreedings__IsConstant{ get {return false;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  System.Type Spg_bAllBreedings__Type{ get {return System.Type.GetType("System.Byte");}}
		[LANNOLOR.DB4CLR.DB4RecordField, LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public byte Spg_bAllBreedings
		{
			get{_DB4Rec_ChkNullGets();return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[(int)Field.Spg_bAllBreedings].nOffset,_DB4Rec_ms, _DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)Field.Spg_bAllBreedings].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[(int)Field.Spg_bAllBreedings].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
		}
		
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_bBreedingAmount__Length{ get {return 1;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_bBreedingAmount__Reps{ get {return 1;}}	   
		/// <summary>
		/// 298 + 1 = 299. This is the last single byte before the first four-byte field.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_bBreedingAmount__RecordOffset{ get {return 299;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  bool Spg_bBreedingAmount__IsConstant{ get {return false;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  System.Type Spg_bBreedingAmount__Type{ get {return System.Type.GetType("System.Byte");}}
		[LANNOLOR.DB4CLR.DB4RecordField, LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public byte Spg_bBreedingAmount
		{
			get{_DB4Rec_ChkNullGets();return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[(int)Field.Spg_bBreedingAmount].nOffset,_DB4Rec_ms, _DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)Field.Spg_bBreedingAmount].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[(int)Field.Spg_bBreedingAmount].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
		}
		
		
		/// <summary>
		/// An Int32 field, so Length is 4 rather than 1, and the next field starts four offsets
		/// later.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_iBreedingNumDays__Length{ get {return 4;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_iBreedingNumDays__Reps{ get {return 1;}}	   
		/// <summary>
		/// Follows the byte at 299: 299 + 1 = 300. The field spans offsets 300 to 303, and
		/// Spg_bHealth begins at 300 + 4 = 304.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_iBreedingNumDays__RecordOffset{ get {return 300;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  bool Spg_iBreedingNumDays__IsConstant{ get {return false;}}	   
		/// <summary>
		/// The type name is "System.Int32", matching the int property and the GetInt/PutInt calls
		/// rather than GetByte/PutByte.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  System.Type Spg_iBreedingNumDays__Type{ get {return System.Type.GetType("System.Int32");}}
		[LANNOLOR.DB4CLR.DB4RecordField, LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int Spg_iBreedingNumDays
		{
			// Uses DB4.GetInt instead of GetByte, with the same check-then-read order and the same
			// shared reader.
			get{_DB4Rec_ChkNullGets();return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[(int)Field.Spg_iBreedingNumDays].nOffset,_DB4Rec_ms, _DB4Rec_br);}
			// PutInt writes the whole int at nOffset, so it covers the positions up to the next
			// field at 304 in this layout.
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)Field.Spg_iBreedingNumDays].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[(int)Field.Spg_iBreedingNumDays].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
		}
		
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_bHealth__Length{ get {return 1;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_bHealth__Reps{ get {return 1;}}	   
		/// <summary>
		/// 300 + 4 = 304, immediately after the Int32 field.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_bHealth__RecordOffset{ get {return 304;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  bool Spg_bHealth__IsConstant{ get {return false;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  System.Type Spg_bHealth__Type{ get {return System.Type.GetType("System.Byte");}}
		[LANNOLOR.DB4CLR.DB4RecordField, LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public byte Spg_bHealth
		{
			get{_DB4Rec_ChkNullGets();return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[(int)Field.Spg_bHealth].nOffset,_DB4Rec_ms, _DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)Field.Spg_bHealth].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[(int)Field.Spg_bHealth].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
		}
		
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_bHealthAmount__Length{ get {return 1;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_bHealthAmount__Reps{ get {return 1;}}	   
		/// <summary>
		/// 304 + 1 = 305.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_bHealthAmount__RecordOffset{ get {return 305;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  bool Spg_bHealthAmount__IsConstant{ get {return false;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  System.Type Spg_bHealthAmount__Type{ get {return System.Type.GetType("System.Byte");}}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp, LANNOLOR.DB4CLR.DB4RecordField]
		public byte Spg_bHealthAmount
		{
			get{_DB4Rec_ChkNullGets();return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[(int)Field.Spg_bHealthAmount].nOffset,_DB4Rec_ms, _DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)Field.Spg_bHealthAmount].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[(int)Field.Spg_bHealthAmount].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
		}
		
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_iHealthNumDays__Length{ get {return 4;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_iHealthNumDays__Reps{ get {return 1;}}	   
		/// <summary>
		/// 305 + 1 = 306. The layout is packed, so this Int32 starts at an offset that is not a
		/// multiple of 4, with no alignment padding inserted.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_iHealthNumDays__RecordOffset{ get {return 306;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  bool Spg_iHealthNumDays__IsConstant{ get {return false;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  System.Type Spg_iHealthNumDays__Type{ get {return System.Type.GetType("System.Int32");}}
		[LANNOLOR.DB4CLR.DB4RecordField, LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int Spg_iHealthNumDays
		{
			// Reads four bytes starting at 306, spanning 306 to 309.
			get{_DB4Rec_ChkNullGets();return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[(int)Field.Spg_iHealthNumDays].nOffset,_DB4Rec_ms, _DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)Field.Spg_iHealthNumDays].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[(int)Field.Spg_iHealthNumDays].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
		}
		
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_bMonthlyProd__Length{ get {return 1;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_bMonthlyProd__Reps{ get {return 1;}}	   
		/// <summary>
		/// 306 + 4 = 310, the first byte after the Int32 above.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_bMonthlyProd__RecordOffset{ get {return 310;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  bool Spg_bMonthlyProd__IsConstant{ get {return false;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  System.Type Spg_bMonthlyProd__Type{ get {return System.Type.GetType("System.Byte");}}
		[LANNOLOR.DB4CLR.DB4RecordField, LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public byte Spg_bMonthlyProd
		{
			// Single-byte read at the table offset for Spg_bMonthlyProd.
			get{_DB4Rec_ChkNullGets();return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[(int)Field.Spg_bMonthlyProd].nOffset,_DB4Rec_ms, _DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)Field.Spg_bMonthlyProd].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[(int)Field.Spg_bMonthlyProd].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
		}
		
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_bProdAmount__Length{ get {return 1;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_bProdAmount__Reps{ get {return 1;}}	   
		/// <summary>
		/// 310 + 1 = 311.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_bProdAmount__RecordOffset{ get {return 311;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  bool Spg_bProdAmount__IsConstant{ get {return false;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  System.Type Spg_bProdAmount__Type{ get {return System.Type.GetType("System.Byte");}}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp, LANNOLOR.DB4CLR.DB4RecordField]
		public byte Spg_bProdAmount
		{
			get{_DB4Rec_ChkNullGets();return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[(int)Field.Spg_bProdAmount].nOffset,_DB4Rec_ms, _DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)Field.Spg_bProdAmount].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[(int)Field.Spg_bProdAmount].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
		}
		
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_iProdNumDays__Length{ get {return 4;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_iProdNumDays__Reps{ get {return 1;}}	   
		/// <summary>
		/// 311 + 1 = 312. This Int32 spans 312 to 315, so the next field starts at 316.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_iProdNumDays__RecordOffset{ get {return 312;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  bool Spg_iProdNumDays__IsConstant{ get {return false;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  System.Type Spg_iProdNumDays__Type{ get {return System.Type.GetType("System.Int32");}}
		[LANNOLOR.DB4CLR.DB4RecordField, LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int Spg_iProdNumDays
		{
			// Same GetInt path as the other four-byte fields, resolved through the
			// Field.Spg_iProdNumDays entry.
			get{_DB4Rec_ChkNullGets();return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[(int)Field.Spg_iProdNumDays].nOffset,_DB4Rec_ms, _DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)Field.Spg_iProdNumDays].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[(int)Field.Spg_iProdNumDays].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
		}
		
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_bDailyProd__Length{ get {return 1;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_bDailyProd__Reps{ get {return 1;}}	   
		/// <summary>
		/// 312 + 4 = 316.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_bDailyProd__RecordOffset{ get {return 316;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  bool Spg_bDailyProd__IsConstant{ get {return false;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  System.Type Spg_bDailyProd__Type{ get {return System.Type.GetType("System.Byte");}}
		[LANNOLOR.DB4CLR.DB4RecordField, LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public byte Spg_bDailyProd
		{
			get{_DB4Rec_ChkNullGets();return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[(int)Field.Spg_bDailyProd].nOffset,_DB4Rec_ms, _DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)Field.Spg_bDailyProd].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[(int)Field.Spg_bDailyProd].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
		}
		
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_bDProdAmount__Length{ get {return 1;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_bDProdAmount__Reps{ get {return 1;}}	   
		/// <summary>
		/// 316 + 1 = 317.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_bDProdAmount__RecordOffset{ get {return 317;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  bool Spg_bDProdAmount__IsConstant{ get {return false;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  System.Type Spg_bDProdAmount__Type{ get {return System.Type.GetType("System.Byte");}}
		[LANNOLOR.DB4CLR.DB4RecordField, LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public byte Spg_bDProdAmount
		{
			// One byte at the table offset, read after the same null-gets check.
			get{_DB4Rec_ChkNullGets();return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[(int)Field.Spg_bDProdAmount].nOffset,_DB4Rec_ms, _DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)Field.Spg_bDProdAmount].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[(int)Field.Spg_bDProdAmount].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
		}
		
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_iDProdNumDays__Length{ get {return 4;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_iDProdNumDays__Reps{ get {return 1;}}	   
		/// <summary>
		/// 317 + 1 = 318. This Int32 spans 318 to 321.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_iDProdNumDays__RecordOffset{ get {return 318;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  bool Spg_iDProdNumDays__IsConstant{ get {return false;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  System.Type Spg_iDProdNumDays__Type{ get {return System.Type.GetType("System.Int32");}}
		[LANNOLOR.DB4CLR.DB4RecordField, LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int Spg_iDProdNumDays
		{
			// Reads the four-byte value at 318 through the shared reader.
			get{_DB4Rec_ChkNullGets();return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[(int)Field.Spg_iDProdNumDays].nOffset,_DB4Rec_ms, _DB4Rec_br);}
			// The write stays within 318 to 321, so Spg_bPrevLact at 322 is not affected.
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)Field.Spg_iDProdNumDays].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[(int)Field.Spg_iDProdNumDays].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
		}
		
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_bPrevLact__Length{ get {return 1;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_bPrevLact__Reps{ get {return 1;}}	   
		/// <summary>
		/// 318 + 4 = 322. This is the highest offset in this run, and the one-byte field ends at
		/// 323.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  int Spg_bPrevLact__RecordOffset{ get {return 322;}}	   
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  bool Spg_bPrevLact__IsConstant{ get {return false;}}	   
		/// <summary>
		/// Resolves to typeof(byte), consistent with the Length of 1 declared above.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public  System.Type Spg_bPrevLact__Type{ get {return System.Type.GetType("System.Byte");}}
	}
}
