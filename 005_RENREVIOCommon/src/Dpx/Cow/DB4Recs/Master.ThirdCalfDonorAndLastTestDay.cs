/*
 * Exposes twenty consecutive slots of a fixed-layout binary record, slots 152 through 171 of
 * `_DB4Rec_Flds`, as typed properties on the partial `Master` class. Each getter calls
 * `_DB4Rec_ChkNullGets` and then a `DB4` Get helper, passing the slot's offset (and its length,
 * for strings) over `_DB4Rec_ms` through `_DB4Rec_br`. Each setter calls `_DB4Rec_ChkEmpty` with
 * the slot's `nDeletedVerN` and then the matching Put helper through `_DB4Rec_bw`. Most value
 * properties have companion constant properties (`__Length`, `__Reps`, `__RecordOffset`,
 * `__IsConstant`, `__Type`) that describe the same field. All properties act on the same shared
 * instance state, so they read and write whatever record image the instance currently holds.
 */
namespace RENREVIO.Common.Dpx.Cow.DB4Recs
{
	using System;
	using System.Text;
	
	public partial class Master : System.ICloneable, LANNOLOR.DB4CLR.IDB4Record
	{
		
		/// <summary>
		/// Slot 152, a string whose width and position come only from `_DB4Rec_Flds[152]` at run
		/// time. Like every value property here, it carries `DB4RecordField` in addition to
		/// `DB4RecordToolGendProp`, which sets it apart from the metadata properties that carry
		/// only the latter.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordField()]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public string ClfDnrDmBr3
		{
			get
			{
				// The check always runs before the read. The getter does no trimming or conversion
				// of its own and returns exactly what `GetString` yields for `nLth` bytes at
				// `nOffset`.
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[152].nOffset, _DB4Rec_Flds[152].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				// `ChkEmpty` receives this slot's `nDeletedVerN` and runs before `PutString`, so
				// if it throws, no byte of the record has been written yet.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[152].nDeletedVerN);
				// The width passed is `nLth`, not the length of `value`. Any cutting or padding of
				// a value longer or shorter than the slot is handled inside `PutString`.
				LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[152].nOffset, _DB4Rec_Flds[152].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		/// <summary>
		/// Slot 153. Its getter and setter follow the same check-then-access order as slot 152,
		/// using the entries at index 153.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordField()]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public string ClfDnrDmCtry3
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[153].nOffset, _DB4Rec_Flds[153].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[153].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[153].nOffset, _DB4Rec_Flds[153].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		/// <summary>
		/// Width 3 at offset 980 covers bytes 980 to 982. The next field starts at 985, so two
		/// bytes sit between them. Do not assume that offset plus length gives the next offset for
		/// string fields.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int ClfDnrDmCtry3__Length
		{
			get
			{
				return 3;
			}
		}
		
		/// <summary>
		/// A single occurrence. Every `__Reps` in this file returns 1, so none of these fields is
		/// repeated.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int ClfDnrDmCtry3__Reps
		{
			get
			{
				return 1;
			}
		}
		
		/// <summary>
		/// This constant is separate from `_DB4Rec_Flds[153].nOffset`, which the accessors read
		/// from. Moving a field means keeping both values in step by hand.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int ClfDnrDmCtry3__RecordOffset
		{
			get
			{
				return 980;
			}
		}
		
		/// <summary>
		/// Every `__IsConstant` here returns false, which agrees with every value property in this
		/// file having a setter.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public bool ClfDnrDmCtry3__IsConstant
		{
			get
			{
				return false;
			}
		}
		
		/// <summary>
		/// `Type.GetType` resolves the full name from the core library, giving `typeof(string)`.
		/// The name must stay fully qualified for the lookup to succeed.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public System.Type ClfDnrDmCtry3__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}
		
		/// <summary>
		/// Slot 154, a string accessed through `GetString`/`PutString` with the slot's `nLth`.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordField()]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public string ClfDnrDmId3
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[154].nOffset, _DB4Rec_Flds[154].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[154].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[154].nOffset, _DB4Rec_Flds[154].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		/// <summary>
		/// Offset 985 plus 12 gives 997, and the next field starts at 999. That is the same
		/// two-byte spacing after a string seen at slot 153.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int ClfDnrDmId3__Length
		{
			get
			{
				return 12;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int ClfDnrDmId3__Reps
		{
			get
			{
				return 1;
			}
		}
		
		/// <summary>
		/// Like the other offsets, this has to match the slot table entry at index 154 for the
		/// metadata to describe what the accessors actually touch.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int ClfDnrDmId3__RecordOffset
		{
			get
			{
				return 985;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public bool ClfDnrDmId3__IsConstant
		{
			get
			{
				return false;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public System.Type ClfDnrDmId3__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}
		
		/// <summary>
		/// Slot 155, a string field handled the same way as the other string slots.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordField()]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public string ClfDnrDmRgSts3
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[155].nOffset, _DB4Rec_Flds[155].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[155].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[155].nOffset, _DB4Rec_Flds[155].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		/// <summary>
		/// Width 2 at offset 999 ends at 1000. `ClfDnrDmBn3` begins at 1003, again two bytes after
		/// the string's end.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int ClfDnrDmRgSts3__Length
		{
			get
			{
				return 2;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int ClfDnrDmRgSts3__Reps
		{
			get
			{
				return 1;
			}
		}
		
		/// <summary>
		/// Offset 999 lies between 985 plus 12 and 1003, keeping the ascending order of the slots
		/// here.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int ClfDnrDmRgSts3__RecordOffset
		{
			get
			{
				return 999;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public bool ClfDnrDmRgSts3__IsConstant
		{
			get
			{
				return false;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public System.Type ClfDnrDmRgSts3__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}
		
		/// <summary>
		/// Slot 156, a string field.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordField()]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public string ClfDnrDmBn3
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[156].nOffset, _DB4Rec_Flds[156].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[156].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[156].nOffset, _DB4Rec_Flds[156].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		/// <summary>
		/// Offset 1003 plus 9 gives 1012. The integer field `ClfDnrDmCtl3` starts at 1014, so this
		/// string is also followed by two bytes.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int ClfDnrDmBn3__Length
		{
			get
			{
				return 9;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int ClfDnrDmBn3__Reps
		{
			get
			{
				return 1;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int ClfDnrDmBn3__RecordOffset
		{
			get
			{
				return 1003;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public bool ClfDnrDmBn3__IsConstant
		{
			get
			{
				return false;
			}
		}
		
		/// <summary>
		/// Every string-typed field in this file reports `System.String` here, and its accessors
		/// pass an explicit length.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public System.Type ClfDnrDmBn3__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}
		
		/// <summary>
		/// The metadata for this field comes before its value property. Width 4 equals the size of
		/// a C# `int`, matching the Int32 type below.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int ClfDnrDmCtl3__Length
		{
			get
			{
				return 4;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int ClfDnrDmCtl3__Reps
		{
			get
			{
				return 1;
			}
		}
		
		/// <summary>
		/// Offset 1014 plus 4 gives 1018, exactly where `TransPlntDate3` begins. Unlike the string
		/// fields, the numeric fields in this file are packed with no gap.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int ClfDnrDmCtl3__RecordOffset
		{
			get
			{
				return 1014;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public bool ClfDnrDmCtl3__IsConstant
		{
			get
			{
				return false;
			}
		}
		
		/// <summary>
		/// An Int32 field, read through `GetInt` rather than `GetString`. Code that dispatches on
		/// `__Type` has to pick the integer path for it.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public System.Type ClfDnrDmCtl3__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		
		/// <summary>
		/// Slot 157, an int. `GetInt` and `PutInt` take only the offset, because the width is fixed
		/// by the type rather than by `nLth`.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordField()]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int ClfDnrDmCtl3
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// The 4-byte width is implied by `GetInt`, so `_DB4Rec_Flds[157].nLth` is not
				// consulted here.
				return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[157].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[157].nDeletedVerN);
				// Any `int` value fits the 4-byte slot, so unlike the string setters, no length
				// argument is needed.
				LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[157].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		/// <summary>
		/// Another 4-byte Int32. It shares the integer access path with slot 157.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int TransPlntDate3__Length
		{
			get
			{
				return 4;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int TransPlntDate3__Reps
		{
			get
			{
				return 1;
			}
		}
		
		/// <summary>
		/// Offset 1018 plus 4 gives 1022, the start of `pcar`. The two integer fields together fill
		/// bytes 1014 to 1021 with no spacing.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int TransPlntDate3__RecordOffset
		{
			get
			{
				return 1018;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public bool TransPlntDate3__IsConstant
		{
			get
			{
				return false;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public System.Type TransPlntDate3__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		
		/// <summary>
		/// Slot 158. The value is stored and returned as a plain int, and no conversion to another
		/// type happens in these accessors.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordField()]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int TransPlntDate3
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[158].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[158].nDeletedVerN);
				// `PutInt` writes at the slot's offset through `_DB4Rec_bw`, after the same
				// `ChkEmpty` gate the other setters use.
				LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[158].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		/// <summary>
		/// A 2-character string field. Offset 1022 plus 2 gives 1024, and `tcar` starts at 1026,
		/// restoring the two-byte spacing after strings.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int pcar__Length
		{
			get
			{
				return 2;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int pcar__Reps
		{
			get
			{
				return 1;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int pcar__RecordOffset
		{
			get
			{
				return 1022;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public bool pcar__IsConstant
		{
			get
			{
				return false;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public System.Type pcar__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}
		
		/// <summary>
		/// Slot 159, a string passed through with the slot's `nLth`.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordField()]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public string pcar
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[159].nOffset, _DB4Rec_Flds[159].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[159].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[159].nOffset, _DB4Rec_Flds[159].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		/// <summary>
		/// Offset 1026 plus 2 gives 1028, and the next field begins at 1030. This string is
		/// likewise followed by two bytes.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int tcar__Length
		{
			get
			{
				return 2;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int tcar__Reps
		{
			get
			{
				return 1;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int tcar__RecordOffset
		{
			get
			{
				return 1026;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public bool tcar__IsConstant
		{
			get
			{
				return false;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public System.Type tcar__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}
		
		/// <summary>
		/// Slot 160, the last string field in this run. Everything after it is an Int16.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordField()]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public string tcar
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[160].nOffset, _DB4Rec_Flds[160].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[160].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[160].nOffset, _DB4Rec_Flds[160].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		/// <summary>
		/// Width 2 equals the size of a C# `short`. From here on, each field is a 2-byte Int16
		/// packed directly after the previous one.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int ldotmlk__Length
		{
			get
			{
				return 2;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int ldotmlk__Reps
		{
			get
			{
				return 1;
			}
		}
		
		/// <summary>
		/// The Int16 run follows the rule offset = 1030 + 2 × (slot − 161). For example, slot 166
		/// gives 1030 + 10 = 1040, which matches `lDotPSnf__RecordOffset`.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int ldotmlk__RecordOffset
		{
			get
			{
				return 1030;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public bool ldotmlk__IsConstant
		{
			get
			{
				return false;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public System.Type ldotmlk__Type
		{
			get
			{
				return System.Type.GetType("System.Int16");
			}
		}
		
		/// <summary>
		/// Slot 161, a short read with `GetShort` from the slot's offset.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordField()]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public short ldotmlk
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetShort(_DB4Rec_Flds[161].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[161].nDeletedVerN);
				// Callers holding an `int` must cast. An unchecked cast wraps, so 40000 becomes
				// −25536 before `PutShort` ever sees it.
				LANNOLOR.DB4CLR.DB4.PutShort(_DB4Rec_Flds[161].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int iLDotpf__Length
		{
			get
			{
				return 2;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int iLDotpf__Reps
		{
			get
			{
				return 1;
			}
		}
		
		/// <summary>
		/// Slot 162 by the rule above: 1030 + 2 × 1 = 1032.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int iLDotpf__RecordOffset
		{
			get
			{
				return 1032;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public bool iLDotpf__IsConstant
		{
			get
			{
				return false;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public System.Type iLDotpf__Type
		{
			get
			{
				return System.Type.GetType("System.Int16");
			}
		}
		
		/// <summary>
		/// Slot 162, a short read and written with the same check order as the other slots.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordField()]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public short iLDotpf
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetShort(_DB4Rec_Flds[162].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[162].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutShort(_DB4Rec_Flds[162].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int ldotfat__Length
		{
			get
			{
				return 2;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int ldotfat__Reps
		{
			get
			{
				return 1;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int ldotfat__RecordOffset
		{
			get
			{
				// Slot 163: 1030 + 2 × 2 = 1034.
				return 1034;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public bool ldotfat__IsConstant
		{
			get
			{
				return false;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public System.Type ldotfat__Type
		{
			get
			{
				return System.Type.GetType("System.Int16");
			}
		}
		
		/// <summary>
		/// Slot 163, a short.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordField()]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public short ldotfat
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetShort(_DB4Rec_Flds[163].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[163].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutShort(_DB4Rec_Flds[163].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int iLDotpp__Length
		{
			get
			{
				return 2;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int iLDotpp__Reps
		{
			get
			{
				return 1;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int iLDotpp__RecordOffset
		{
			get
			{
				// Slot 164: 1030 + 2 × 3 = 1036.
				return 1036;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public bool iLDotpp__IsConstant
		{
			get
			{
				return false;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public System.Type iLDotpp__Type
		{
			get
			{
				return System.Type.GetType("System.Int16");
			}
		}
		
		/// <summary>
		/// Slot 164, a short.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordField()]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public short iLDotpp
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetShort(_DB4Rec_Flds[164].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[164].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutShort(_DB4Rec_Flds[164].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int ldotpro__Length
		{
			get
			{
				return 2;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int ldotpro__Reps
		{
			get
			{
				return 1;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int ldotpro__RecordOffset
		{
			get
			{
				// Slot 165: 1030 + 2 × 4 = 1038.
				return 1038;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public bool ldotpro__IsConstant
		{
			get
			{
				return false;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public System.Type ldotpro__Type
		{
			get
			{
				return System.Type.GetType("System.Int16");
			}
		}
		
		/// <summary>
		/// Slot 165, a short.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordField()]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public short ldotpro
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetShort(_DB4Rec_Flds[165].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[165].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutShort(_DB4Rec_Flds[165].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int lDotPSnf__Length
		{
			get
			{
				return 2;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int lDotPSnf__Reps
		{
			get
			{
				return 1;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int lDotPSnf__RecordOffset
		{
			get
			{
				return 1040;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public bool lDotPSnf__IsConstant
		{
			get
			{
				return false;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public System.Type lDotPSnf__Type
		{
			get
			{
				return System.Type.GetType("System.Int16");
			}
		}
		
		/// <summary>
		/// Slot 166, a short at offset 1040.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordField()]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public short lDotPSnf
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetShort(_DB4Rec_Flds[166].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[166].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutShort(_DB4Rec_Flds[166].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int LDotSnf__Length
		{
			get
			{
				return 2;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int LDotSnf__Reps
		{
			get
			{
				return 1;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int LDotSnf__RecordOffset
		{
			get
			{
				// Slot 167: 1030 + 2 × 6 = 1042.
				return 1042;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public bool LDotSnf__IsConstant
		{
			get
			{
				return false;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public System.Type LDotSnf__Type
		{
			get
			{
				return System.Type.GetType("System.Int16");
			}
		}
		
		/// <summary>
		/// Slot 167, a short.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordField()]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public short LDotSnf
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetShort(_DB4Rec_Flds[167].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[167].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutShort(_DB4Rec_Flds[167].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int LDotPCsn__Length
		{
			get
			{
				return 2;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int LDotPCsn__Reps
		{
			get
			{
				return 1;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int LDotPCsn__RecordOffset
		{
			get
			{
				// Slot 168: 1030 + 2 × 7 = 1044.
				return 1044;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public bool LDotPCsn__IsConstant
		{
			get
			{
				return false;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public System.Type LDotPCsn__Type
		{
			get
			{
				return System.Type.GetType("System.Int16");
			}
		}
		
		/// <summary>
		/// Slot 168, a short.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordField()]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public short LDotPCsn
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetShort(_DB4Rec_Flds[168].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[168].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutShort(_DB4Rec_Flds[168].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int LDotCsn__Length
		{
			get
			{
				return 2;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int LDotCsn__Reps
		{
			get
			{
				return 1;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int LDotCsn__RecordOffset
		{
			get
			{
				// Slot 169: 1030 + 2 × 8 = 1046.
				return 1046;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public bool LDotCsn__IsConstant
		{
			get
			{
				return false;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public System.Type LDotCsn__Type
		{
			get
			{
				return System.Type.GetType("System.Int16");
			}
		}
		
		/// <summary>
		/// Slot 169, a short.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordField()]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public short LDotCsn
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetShort(_DB4Rec_Flds[169].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[169].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutShort(_DB4Rec_Flds[169].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int LDotPLcts__Length
		{
			get
			{
				return 2;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int LDotPLcts__Reps
		{
			get
			{
				return 1;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int LDotPLcts__RecordOffset
		{
			get
			{
				// Slot 170: 1030 + 2 × 9 = 1048.
				return 1048;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public bool LDotPLcts__IsConstant
		{
			get
			{
				return false;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public System.Type LDotPLcts__Type
		{
			get
			{
				return System.Type.GetType("System.Int16");
			}
		}
		
		/// <summary>
		/// Slot 170, a short.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordField()]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public short LDotPLcts
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetShort(_DB4Rec_Flds[170].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[170].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutShort(_DB4Rec_Flds[170].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int iLDotLactose__Length
		{
			get
			{
				return 2;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int iLDotLactose__Reps
		{
			get
			{
				return 1;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int iLDotLactose__RecordOffset
		{
			get
			{
				// Slot 171: 1030 + 2 × 10 = 1050. The field ends at byte 1051, the highest byte
				// any property in this file covers.
				return 1050;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public bool iLDotLactose__IsConstant
		{
			get
			{
				return false;
			}
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public System.Type iLDotLactose__Type
		{
			get
			{
				return System.Type.GetType("System.Int16");
			}
		}
		
		/// <summary>
		/// Slot 171, the highest table index used here, read and written as a short.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordField()]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public short iLDotLactose
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetShort(_DB4Rec_Flds[171].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				// As with every setter here, the deleted-version check for this slot runs first,
				// and `PutShort` writes only if it returns.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[171].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutShort(_DB4Rec_Flds[171].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
	}
}
