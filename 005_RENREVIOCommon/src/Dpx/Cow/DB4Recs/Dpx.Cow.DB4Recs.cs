/*
 * Maps part of a fixed-layout record onto properties of the partial class Master. Most fields come
 * as a group: constant metadata properties (length, repetition count, byte offset, constant flag,
 * CLR type) whose getters return the same value their DB4RecordToolGendProp attribute carries,
 * plus a string property that reads and writes the field's bytes. The value accessors find their
 * bytes only through a fixed index into _DB4Rec_Flds, never through the metadata constants. They
 * pass the state _DB4Rec_ms with _DB4Rec_br on reads and _DB4Rec_bw on writes. A get calls
 * _DB4Rec_ChkNullGets, and a set calls _DB4Rec_ChkEmpty, before either touches that state.
 */
namespace RENREVIO.Common.Dpx.Cow.DB4Recs
{
	public partial class Master : System.ICloneable, LANNOLOR.DB4CLR.IDB4Record
	{
		/// <summary>
		/// DamCtl is bound to entry 19 of _DB4Rec_Flds. The value properties after it take
		/// consecutive entries in declaration order, 20 for DnrDamBrd up to 37 for PlnSre1Bn. The
		/// index is the only link between a property and its bytes, so a wrong number reads or
		/// overwrites another field's span without any error from this code.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(true)]
		[LANNOLOR.DB4CLR.DB4RecordField]
		public string DamCtl
		{
			get
			{
				// Runs before GetString, so whatever _DB4Rec_ChkNullGets checks is settled before
				// _DB4Rec_ms is read; if it throws, no bytes are decoded.
				_DB4Rec_ChkNullGets();
				// Reads nLth bytes starting at nOffset through _DB4Rec_br and returns them as a
				// string. Offset and length come from the table entry at run time, not from any
				// __RecordOffset or __Length constant in this class.
				return LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[19].nOffset,_DB4Rec_Flds[19].nLth,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				// Passes this field's own nDeletedVerN, so each setter is checked against its own
				// table entry rather than a record-wide value.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[19].nDeletedVerN);
				// Writes into the same nOffset/nLth span the getter reads, using _DB4Rec_bw over
				// the same _DB4Rec_ms. How a value longer or shorter than nLth is fitted is up to
				// PutString.
				LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[19].nOffset,_DB4Rec_Flds[19].nLth,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		/// <summary>
		/// Returns the same 2 the attribute holds. The DnrDamBrd accessor never reads this
		/// property; it takes its span from _DB4Rec_Flds[20].
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(2,true)]
		public int DnrDamBrd__Length
		{
			get
			{
				return 2;
			}
		}
		/// <summary>
		/// Reps is 1 for every group in this stretch.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(1,true)]
		public int DnrDamBrd__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Offset 122 plus length 2 ends before 124, yet the next field starts at 126. Every field
		/// here begins two bytes after the previous one ends, e.g. DnrDamCntry 126 + 3 = 129, with
		/// DnrDamId at 131.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(122,true)]
		public int DnrDamBrd__RecordOffset
		{
			get
			{
				return 122;
			}
		}
		/// <summary>
		/// IsConstant is false for every group here, consistent with every value property shown
		/// having a setter.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(false,true)]
		public bool DnrDamBrd__IsConstant
		{
			get
			{
				return false;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp("System.String",true)]
		public System.Type DnrDamBrd__Type
		{
			get
			{
				// Resolves the type by name on every call and returns the type of string, matching
				// what DnrDamBrd returns.
				return System.Type.GetType("System.String");
			}
		}

		/// <summary>
		/// Entry 20. The constants above describe 2 bytes at 122, but the accessor itself knows
		/// only the entry index.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(true)]
		[LANNOLOR.DB4CLR.DB4RecordField]
		public string DnrDamBrd
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[20].nOffset,_DB4Rec_Flds[20].nLth,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[20].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[20].nOffset,_DB4Rec_Flds[20].nLth,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(3,true)]
		public int DnrDamCntry__Length
		{
			get
			{
				return 3;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(1,true)]
		public int DnrDamCntry__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// 126 = 122 + 2 + 2: the previous offset, the previous length, then the two-byte step seen
		/// between every pair of fields here.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(126,true)]
		public int DnrDamCntry__RecordOffset
		{
			get
			{
				return 126;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(false,true)]
		public bool DnrDamCntry__IsConstant
		{
			get
			{
				return false;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp("System.String",true)]
		public System.Type DnrDamCntry__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}
		/// <summary>
		/// Entry 21, one past DnrDamBrd, which keeps table indexes in declaration order.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(true)]
		[LANNOLOR.DB4CLR.DB4RecordField]
		public string DnrDamCntry
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[21].nOffset,_DB4Rec_Flds[21].nLth,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[21].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[21].nOffset,_DB4Rec_Flds[21].nLth,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		/// <summary>
		/// Twelve bytes, the widest length in this stretch, shared with sireid and plnsre1.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(12,true)]
		public int DnrDamId__Length
		{
			get
			{
				return 12;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(1,true)]
		public int DnrDamId__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// 131 = 126 + 3 + 2, following DnrDamCntry's three bytes.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(131,true)]
		public int DnrDamId__RecordOffset
		{
			get
			{
				return 131;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(false,true)]
		public bool DnrDamId__IsConstant
		{
			get
			{
				return false;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp("System.String",true)]
		public System.Type DnrDamId__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}
		/// <summary>
		/// Entry 22. Getter and setter use the same entry, so a set writes the span that the next
		/// get reads.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(true)]
		[LANNOLOR.DB4CLR.DB4RecordField]
		public string DnrDamId
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[22].nOffset,_DB4Rec_Flds[22].nLth,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[22].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[22].nOffset,_DB4Rec_Flds[22].nLth,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(2,true)]
		public int DnrDamRgSts__Length
		{
			get
			{
				return 2;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(1,true)]
		public int DnrDamRgSts__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// 145 = 131 + 12 + 2, after DnrDamId's twelve bytes.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(145,true)]
		public int DnrDamRgSts__RecordOffset
		{
			get
			{
				return 145;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(false,true)]
		public bool DnrDamRgSts__IsConstant
		{
			get
			{
				return false;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp("System.String",true)]
		public System.Type DnrDamRgSts__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}
		/// <summary>
		/// Entry 23, and as in every setter here, _DB4Rec_ChkEmpty gets this entry's nDeletedVerN.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(true)]
		[LANNOLOR.DB4CLR.DB4RecordField]
		public string DnrDamRgSts
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[23].nOffset,_DB4Rec_Flds[23].nLth,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[23].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[23].nOffset,_DB4Rec_Flds[23].nLth,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		/// <summary>
		/// Nine bytes, so with the two-byte step the next field starts at 149 + 9 + 2 = 160.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(9,true)]
		public int DnrDamBn__Length
		{
			get
			{
				return 9;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(1,true)]
		public int DnrDamBn__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// 149 = 145 + 2 + 2.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(149,true)]
		public int DnrDamBn__RecordOffset
		{
			get
			{
				return 149;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(false,true)]
		public bool DnrDamBn__IsConstant
		{
			get
			{
				return false;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp("System.String",true)]
		public System.Type DnrDamBn__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}
		/// <summary>
		/// Entry 24. A mismatch between DnrDamBn__Length (9) and the entry's nLth would go
		/// unnoticed, since the accessor reads only nLth.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(true)]
		[LANNOLOR.DB4CLR.DB4RecordField]
		public string DnrDamBn
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[24].nOffset,_DB4Rec_Flds[24].nLth,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[24].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[24].nOffset,_DB4Rec_Flds[24].nLth,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		/// <summary>
		/// Five bytes, the only field of that width in this stretch.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(5,true)]
		public int DnrDamCtl__Length
		{
			get
			{
				return 5;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(1,true)]
		public int DnrDamCtl__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// 160 = 149 + 9 + 2.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(160,true)]
		public int DnrDamCtl__RecordOffset
		{
			get
			{
				return 160;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(false,true)]
		public bool DnrDamCtl__IsConstant
		{
			get
			{
				return false;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp("System.String",true)]
		public System.Type DnrDamCtl__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}
		/// <summary>
		/// Entry 25. The next value property, sirebrd, continues at entry 26.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(true)]
		[LANNOLOR.DB4CLR.DB4RecordField]
		public string DnrDamCtl
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[25].nOffset,_DB4Rec_Flds[25].nLth,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[25].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[25].nOffset,_DB4Rec_Flds[25].nLth,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(2,true)]
		public int sirebrd__Length
		{
			get
			{
				return 2;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(1,true)]
		public int sirebrd__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// 167 = 160 + 5 + 2, after DnrDamCtl's five bytes.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(167,true)]
		public int sirebrd__RecordOffset
		{
			get
			{
				return 167;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(false,true)]
		public bool sirebrd__IsConstant
		{
			get
			{
				return false;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp("System.String",true)]
		public System.Type sirebrd__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}
		/// <summary>
		/// Entry 26. Reads go through _DB4Rec_br and writes through _DB4Rec_bw, both against the
		/// same _DB4Rec_ms.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(true)]
		[LANNOLOR.DB4CLR.DB4RecordField]
		public string sirebrd
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[26].nOffset,_DB4Rec_Flds[26].nLth,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[26].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[26].nOffset,_DB4Rec_Flds[26].nLth,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(3,true)]
		public int SireCntry__Length
		{
			get
			{
				return 3;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(1,true)]
		public int SireCntry__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// 171 = 167 + 2 + 2.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(171,true)]
		public int SireCntry__RecordOffset
		{
			get
			{
				return 171;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(false,true)]
		public bool SireCntry__IsConstant
		{
			get
			{
				return false;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp("System.String",true)]
		public System.Type SireCntry__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}
		/// <summary>
		/// Entry 27. The getter returns whatever GetString decodes from those three bytes; this
		/// class adds no trimming or validation.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(true)]
		[LANNOLOR.DB4CLR.DB4RecordField]
		public string SireCntry
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[27].nOffset,_DB4Rec_Flds[27].nLth,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[27].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[27].nOffset,_DB4Rec_Flds[27].nLth,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(12,true)]
		public int sireid__Length
		{
			get
			{
				return 12;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(1,true)]
		public int sireid__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// 176 = 171 + 3 + 2. With twelve bytes, the field covers 176 through 187.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(176,true)]
		public int sireid__RecordOffset
		{
			get
			{
				return 176;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(false,true)]
		public bool sireid__IsConstant
		{
			get
			{
				return false;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp("System.String",true)]
		public System.Type sireid__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}
		/// <summary>
		/// Entry 28. The setter's emptiness check and the write both use entry 28, never a
		/// neighbouring entry.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(true)]
		[LANNOLOR.DB4CLR.DB4RecordField]
		public string sireid
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[28].nOffset,_DB4Rec_Flds[28].nLth,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[28].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[28].nOffset,_DB4Rec_Flds[28].nLth,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(2,true)]
		public int SireRegSts__Length
		{
			get
			{
				return 2;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(1,true)]
		public int SireRegSts__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// 190 = 176 + 12 + 2.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(190,true)]
		public int SireRegSts__RecordOffset
		{
			get
			{
				return 190;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(false,true)]
		public bool SireRegSts__IsConstant
		{
			get
			{
				return false;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp("System.String",true)]
		public System.Type SireRegSts__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}
		/// <summary>
		/// Entry 29.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(true)]
		[LANNOLOR.DB4CLR.DB4RecordField]
		public string SireRegSts
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[29].nOffset,_DB4Rec_Flds[29].nLth,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[29].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[29].nOffset,_DB4Rec_Flds[29].nLth,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(10,true)]
		public int SireNaab__Length
		{
			get
			{
				return 10;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(1,true)]
		public int SireNaab__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// 194 = 190 + 2 + 2.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(194,true)]
		public int SireNaab__RecordOffset
		{
			get
			{
				return 194;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(false,true)]
		public bool SireNaab__IsConstant
		{
			get
			{
				return false;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp("System.String",true)]
		public System.Type SireNaab__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}
		/// <summary>
		/// Entry 30. Its ten-byte span ends before 204, two bytes short of sire at 206.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(true)]
		[LANNOLOR.DB4CLR.DB4RecordField]
		public string SireNaab
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[30].nOffset,_DB4Rec_Flds[30].nLth,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[30].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[30].nOffset,_DB4Rec_Flds[30].nLth,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(10,true)]
		public int sire__Length
		{
			get
			{
				return 10;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(1,true)]
		public int sire__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// 206 = 194 + 10 + 2. SireNaab and sire are both 10 bytes, so this step and the next are
		/// both 12.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(206,true)]
		public int sire__RecordOffset
		{
			get
			{
				return 206;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(false,true)]
		public bool sire__IsConstant
		{
			get
			{
				return false;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp("System.String",true)]
		public System.Type sire__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}
		/// <summary>
		/// Entry 31.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(true)]
		[LANNOLOR.DB4CLR.DB4RecordField]
		public string sire
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[31].nOffset,_DB4Rec_Flds[31].nLth,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[31].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[31].nOffset,_DB4Rec_Flds[31].nLth,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(2,true)]
		public int PlnSre1Brd__Length
		{
			get
			{
				return 2;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(1,true)]
		public int PlnSre1Brd__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// 218 = 206 + 10 + 2.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(218,true)]
		public int PlnSre1Brd__RecordOffset
		{
			get
			{
				return 218;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(false,true)]
		public bool PlnSre1Brd__IsConstant
		{
			get
			{
				return false;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp("System.String",true)]
		public System.Type PlnSre1Brd__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}
		/// <summary>
		/// Entry 32. The PlnSre1 fields repeat the breed, country, id, status and ten-byte pattern
		/// of the sire fields, with the same lengths in the same order.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(true)]
		[LANNOLOR.DB4CLR.DB4RecordField]
		public string PlnSre1Brd
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[32].nOffset,_DB4Rec_Flds[32].nLth,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[32].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[32].nOffset,_DB4Rec_Flds[32].nLth,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(3,true)]
		public int PlnSre1Cntry__Length
		{
			get
			{
				return 3;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(1,true)]
		public int PlnSre1Cntry__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// 222 = 218 + 2 + 2.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(222,true)]
		public int PlnSre1Cntry__RecordOffset
		{
			get
			{
				return 222;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(false,true)]
		public bool PlnSre1Cntry__IsConstant
		{
			get
			{
				return false;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp("System.String",true)]
		public System.Type PlnSre1Cntry__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}
		/// <summary>
		/// Entry 33.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(true)]
		[LANNOLOR.DB4CLR.DB4RecordField]
		public string PlnSre1Cntry
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[33].nOffset,_DB4Rec_Flds[33].nLth,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[33].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[33].nOffset,_DB4Rec_Flds[33].nLth,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(12,true)]
		public int plnsre1__Length
		{
			get
			{
				return 12;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(1,true)]
		public int plnsre1__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// 227 = 222 + 3 + 2.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(227,true)]
		public int plnsre1__RecordOffset
		{
			get
			{
				return 227;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(false,true)]
		public bool plnsre1__IsConstant
		{
			get
			{
				return false;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp("System.String",true)]
		public System.Type plnsre1__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}
		/// <summary>
		/// Entry 34. Twelve bytes, matching sireid and DnrDamId.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(true)]
		[LANNOLOR.DB4CLR.DB4RecordField]
		public string plnsre1
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[34].nOffset,_DB4Rec_Flds[34].nLth,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[34].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[34].nOffset,_DB4Rec_Flds[34].nLth,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(2,true)]
		public int PlnSre1RegSts__Length
		{
			get
			{
				return 2;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(1,true)]
		public int PlnSre1RegSts__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// 241 = 227 + 12 + 2.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(241,true)]
		public int PlnSre1RegSts__RecordOffset
		{
			get
			{
				return 241;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(false,true)]
		public bool PlnSre1RegSts__IsConstant
		{
			get
			{
				return false;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp("System.String",true)]
		public System.Type PlnSre1RegSts__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}
		/// <summary>
		/// Entry 35.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(true)]
		[LANNOLOR.DB4CLR.DB4RecordField]
		public string PlnSre1RegSts
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[35].nOffset,_DB4Rec_Flds[35].nLth,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[35].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[35].nOffset,_DB4Rec_Flds[35].nLth,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(10,true)]
		public int PlnSre1Naab__Length
		{
			get
			{
				return 10;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(1,true)]
		public int PlnSre1Naab__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// 245 = 241 + 2 + 2.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(245,true)]
		public int PlnSre1Naab__RecordOffset
		{
			get
			{
				return 245;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(false,true)]
		public bool PlnSre1Naab__IsConstant
		{
			get
			{
				return false;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp("System.String",true)]
		public System.Type PlnSre1Naab__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}
		/// <summary>
		/// Entry 36.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(true)]
		[LANNOLOR.DB4CLR.DB4RecordField]
		public string PlnSre1Naab
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[36].nOffset,_DB4Rec_Flds[36].nLth,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[36].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[36].nOffset,_DB4Rec_Flds[36].nLth,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(10,true)]
		public int PlnSre1Bn__Length
		{
			get
			{
				return 10;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(1,true)]
		public int PlnSre1Bn__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// 257 = 245 + 10 + 2.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(257,true)]
		public int PlnSre1Bn__RecordOffset
		{
			get
			{
				return 257;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(false,true)]
		public bool PlnSre1Bn__IsConstant
		{
			get
			{
				return false;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp("System.String",true)]
		public System.Type PlnSre1Bn__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}
		/// <summary>
		/// Entry 37, the highest index used by a value property in this stretch.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(true)]
		[LANNOLOR.DB4CLR.DB4RecordField]
		public string PlnSre1Bn
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[37].nOffset,_DB4Rec_Flds[37].nLth,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[37].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[37].nOffset,_DB4Rec_Flds[37].nLth,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		/// <summary>
		/// Two bytes, the same as the other Brd fields at 122, 167 and 218.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(2,true)]
		public int PlnSre2Brd__Length
		{
			get
			{
				return 2;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(1,true)]
		public int PlnSre2Brd__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// 269 = 257 + 10 + 2, the last offset in this stretch.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(269,true)]
		public int PlnSre2Brd__RecordOffset
		{
			get
			{
				return 269;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp(false,true)]
		public bool PlnSre2Brd__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Like every __Type here, it names System.String, so every field in this stretch is read
		/// and written as text.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp("System.String",true)]
		public System.Type PlnSre2Brd__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}
	}
}
