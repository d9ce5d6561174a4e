namespace RENREVIO.Common.Dpx.Cow.DB4Recs {
	using System;
	using LANNOLOR.DB4CLR;
	
	public partial class Master : IDB4Record, ICloneable {
		
		#region AccessMethods
		
		[DB4RecordToolGendPropAttribute()]
		[DB4RecordFieldAttribute()]
		public string CalfSbr1 {
			get {
		_DB4Rec_ChkNullGets();
// The getter reads through the shared stream and reader, so the offset and length come from field
// table entry 96 and not from constants in this file. The null check runs first, before any byte
// is read.
return DB4.GetString(_DB4Rec_Flds[96].nOffset, _DB4Rec_Flds[96].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[96].nDeletedVerN);
		// The setter checks this field's deleted-version number before writing. The write covers
		// nLth bytes at nOffset of entry 96, so a value is bounded by the table length and not by
		// the caller's string.
		DB4.PutString(_DB4Rec_Flds[96].nOffset, _DB4Rec_Flds[96].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		///<summary>
		///<para>Length of field CalfSreCntry1.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int CalfSreCntry1__Length {
			get {
				// These metadata getters return fixed numbers, while the accessors read
				// _DB4Rec_Flds[97]. If the record layout changes, both must be changed together,
				// or reflection-based callers will see a different layout than the one actually
				// read and written.
				return 3;
			}
		}
		
		///<summary>
		///<para>Repetitions of field CalfSreCntry1.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int CalfSreCntry1__Reps {
			get {
				return 1;
			}
		}
		
		///<summary>
		///<para>Byte offset of CalfSreCntry1 in record.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int CalfSreCntry1__RecordOffset {
			get {
				// CalfSreCntry1 covers 585..587 (585 + 3 = 588), but the next field starts at 590.
				// Two bytes between them belong to no field shown here, so offsets cannot be
				// worked out by adding up lengths.
				return 585;
			}
		}
		
		///<summary>
		///<para>True if CalfSreCntry1 is a constant.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public bool CalfSreCntry1__IsConstant {
			get {
				return false;
			}
		}
		
		///<summary>
		///<para>Type of field CalfSreCntry1.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public Type CalfSreCntry1__Type {
			get {
				// Resolves to the core string type by name, so it gives the same Type as
				// typeof(string).
				return Type.GetType("System.String");
			}
		}
		
		///<summary>
		///<para>1-dim array of 3-char text with 1 reps, offset=585 bytes. </para></summary>
		[DB4RecordToolGendPropAttribute()]
		[DB4RecordFieldAttribute()]
		public string CalfSreCntry1 {
			get {
		_DB4Rec_ChkNullGets();
// The same pattern as CalfSbr1, but using table entry 97. The index rises by one per field in the
// order the fields are declared, from 96 up to 114 in this file.
return DB4.GetString(_DB4Rec_Flds[97].nOffset, _DB4Rec_Flds[97].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[97].nDeletedVerN);
		// The text is written into the 3-byte slot at offset 585 given by entry 97. Any text
		// beyond that length cannot fit the slot.
		DB4.PutString(_DB4Rec_Flds[97].nOffset, _DB4Rec_Flds[97].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		///<summary>
		///<para>Length of field CalfSre1.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int CalfSre1__Length {
			get {
				return 12;
			}
		}
		
		///<summary>
		///<para>Repetitions of field CalfSre1.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int CalfSre1__Reps {
			get {
				return 1;
			}
		}
		
		///<summary>
		///<para>Byte offset of CalfSre1 in record.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int CalfSre1__RecordOffset {
			get {
				// 590 + 12 = 602, and CalfSreRgSts1 starts at 604, which again leaves a 2-byte gap
				// after the field.
				return 590;
			}
		}
		
		///<summary>
		///<para>True if CalfSre1 is a constant.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public bool CalfSre1__IsConstant {
			get {
				return false;
			}
		}
		
		///<summary>
		///<para>Type of field CalfSre1.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public Type CalfSre1__Type {
			get {
				return Type.GetType("System.String");
			}
		}
		
		///<summary>
		///<para>1-dim array of 12-char text with 1 reps, offset=590 bytes. </para></summary>
		[DB4RecordToolGendPropAttribute()]
		[DB4RecordFieldAttribute()]
		public string CalfSre1 {
			get {
		_DB4Rec_ChkNullGets();
return DB4.GetString(_DB4Rec_Flds[98].nOffset, _DB4Rec_Flds[98].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[98].nDeletedVerN);
		DB4.PutString(_DB4Rec_Flds[98].nOffset, _DB4Rec_Flds[98].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		///<summary>
		///<para>Length of field CalfSreRgSts1.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int CalfSreRgSts1__Length {
			get {
				return 2;
			}
		}
		
		///<summary>
		///<para>Repetitions of field CalfSreRgSts1.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int CalfSreRgSts1__Reps {
			get {
				return 1;
			}
		}
		
		///<summary>
		///<para>Byte offset of CalfSreRgSts1 in record.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int CalfSreRgSts1__RecordOffset {
			get {
				// 604 + 2 = 606, and the next field starts at 608, a gap of 2.
				return 604;
			}
		}
		
		///<summary>
		///<para>True if CalfSreRgSts1 is a constant.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public bool CalfSreRgSts1__IsConstant {
			get {
				return false;
			}
		}
		
		///<summary>
		///<para>Type of field CalfSreRgSts1.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public Type CalfSreRgSts1__Type {
			get {
				return Type.GetType("System.String");
			}
		}
		
		///<summary>
		///<para>1-dim array of 2-char text with 1 reps, offset=604 bytes. </para></summary>
		[DB4RecordToolGendPropAttribute()]
		[DB4RecordFieldAttribute()]
		public string CalfSreRgSts1 {
			get {
		_DB4Rec_ChkNullGets();
return DB4.GetString(_DB4Rec_Flds[99].nOffset, _DB4Rec_Flds[99].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[99].nDeletedVerN);
		DB4.PutString(_DB4Rec_Flds[99].nOffset, _DB4Rec_Flds[99].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		///<summary>
		///<para>Length of field CalfSreNaab1.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int CalfSreNaab1__Length {
			get {
				return 10;
			}
		}
		
		///<summary>
		///<para>Repetitions of field CalfSreNaab1.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int CalfSreNaab1__Reps {
			get {
				return 1;
			}
		}
		
		///<summary>
		///<para>Byte offset of CalfSreNaab1 in record.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int CalfSreNaab1__RecordOffset {
			get {
				// 608 + 10 = 618, and CalfSreBn1 starts at 620, a gap of 2.
				return 608;
			}
		}
		
		///<summary>
		///<para>True if CalfSreNaab1 is a constant.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public bool CalfSreNaab1__IsConstant {
			get {
				return false;
			}
		}
		
		///<summary>
		///<para>Type of field CalfSreNaab1.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public Type CalfSreNaab1__Type {
			get {
				return Type.GetType("System.String");
			}
		}
		
		///<summary>
		///<para>1-dim array of 10-char text with 1 reps, offset=608 bytes. </para></summary>
		[DB4RecordToolGendPropAttribute()]
		[DB4RecordFieldAttribute()]
		public string CalfSreNaab1 {
			get {
		_DB4Rec_ChkNullGets();
return DB4.GetString(_DB4Rec_Flds[100].nOffset, _DB4Rec_Flds[100].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[100].nDeletedVerN);
		DB4.PutString(_DB4Rec_Flds[100].nOffset, _DB4Rec_Flds[100].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		///<summary>
		///<para>Length of field CalfSreBn1.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int CalfSreBn1__Length {
			get {
				return 10;
			}
		}
		
		///<summary>
		///<para>Repetitions of field CalfSreBn1.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int CalfSreBn1__Reps {
			get {
				return 1;
			}
		}
		
		///<summary>
		///<para>Byte offset of CalfSreBn1 in record.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int CalfSreBn1__RecordOffset {
			get {
				// 620 + 10 = 630, and CalfSreTchNo1 starts at 632, a gap of 2.
				return 620;
			}
		}
		
		///<summary>
		///<para>True if CalfSreBn1 is a constant.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public bool CalfSreBn1__IsConstant {
			get {
				return false;
			}
		}
		
		///<summary>
		///<para>Type of field CalfSreBn1.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public Type CalfSreBn1__Type {
			get {
				return Type.GetType("System.String");
			}
		}
		
		///<summary>
		///<para>1-dim array of 10-char text with 1 reps, offset=620 bytes. </para></summary>
		[DB4RecordToolGendPropAttribute()]
		[DB4RecordFieldAttribute()]
		public string CalfSreBn1 {
			get {
		_DB4Rec_ChkNullGets();
return DB4.GetString(_DB4Rec_Flds[101].nOffset, _DB4Rec_Flds[101].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[101].nDeletedVerN);
		DB4.PutString(_DB4Rec_Flds[101].nOffset, _DB4Rec_Flds[101].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		///<summary>
		///<para>Length of field CalfSreTchNo1.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int CalfSreTchNo1__Length {
			get {
				return 3;
			}
		}
		
		///<summary>
		///<para>Repetitions of field CalfSreTchNo1.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int CalfSreTchNo1__Reps {
			get {
				return 1;
			}
		}
		
		///<summary>
		///<para>Byte offset of CalfSreTchNo1 in record.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int CalfSreTchNo1__RecordOffset {
			get {
				// 632 + 3 = 635, and the next field starts at 637, a gap of 2.
				return 632;
			}
		}
		
		///<summary>
		///<para>True if CalfSreTchNo1 is a constant.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public bool CalfSreTchNo1__IsConstant {
			get {
				return false;
			}
		}
		
		///<summary>
		///<para>Type of field CalfSreTchNo1.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public Type CalfSreTchNo1__Type {
			get {
				return Type.GetType("System.String");
			}
		}
		
		///<summary>
		///<para>1-dim array of 3-char text with 1 reps, offset=632 bytes. </para></summary>
		[DB4RecordToolGendPropAttribute()]
		[DB4RecordFieldAttribute()]
		public string CalfSreTchNo1 {
			get {
		_DB4Rec_ChkNullGets();
return DB4.GetString(_DB4Rec_Flds[102].nOffset, _DB4Rec_Flds[102].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[102].nDeletedVerN);
		DB4.PutString(_DB4Rec_Flds[102].nOffset, _DB4Rec_Flds[102].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		///<summary>
		///<para>Length of field CalfSreMiscCd1.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int CalfSreMiscCd1__Length {
			get {
				return 3;
			}
		}
		
		///<summary>
		///<para>Repetitions of field CalfSreMiscCd1.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int CalfSreMiscCd1__Reps {
			get {
				return 1;
			}
		}
		
		///<summary>
		///<para>Byte offset of CalfSreMiscCd1 in record.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int CalfSreMiscCd1__RecordOffset {
			get {
				// 637 + 3 = 640, and ClfDnrDmBr1 starts at 642, a gap of 2.
				return 637;
			}
		}
		
		///<summary>
		///<para>True if CalfSreMiscCd1 is a constant.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public bool CalfSreMiscCd1__IsConstant {
			get {
				return false;
			}
		}
		
		///<summary>
		///<para>Type of field CalfSreMiscCd1.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public Type CalfSreMiscCd1__Type {
			get {
				return Type.GetType("System.String");
			}
		}
		
		///<summary>
		///<para>1-dim array of 3-char text with 1 reps, offset=637 bytes. </para></summary>
		[DB4RecordToolGendPropAttribute()]
		[DB4RecordFieldAttribute()]
		public string CalfSreMiscCd1 {
			get {
		_DB4Rec_ChkNullGets();
return DB4.GetString(_DB4Rec_Flds[103].nOffset, _DB4Rec_Flds[103].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[103].nDeletedVerN);
		DB4.PutString(_DB4Rec_Flds[103].nOffset, _DB4Rec_Flds[103].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		///<summary>
		///<para>Length of field ClfDnrDmBr1.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int ClfDnrDmBr1__Length {
			get {
				return 2;
			}
		}
		
		///<summary>
		///<para>Repetitions of field ClfDnrDmBr1.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int ClfDnrDmBr1__Reps {
			get {
				return 1;
			}
		}
		
		///<summary>
		///<para>Byte offset of ClfDnrDmBr1 in record.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int ClfDnrDmBr1__RecordOffset {
			get {
				// 642 + 2 = 644, and ClfDnrDmCtry1 starts at 646, a gap of 2.
				return 642;
			}
		}
		
		///<summary>
		///<para>True if ClfDnrDmBr1 is a constant.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public bool ClfDnrDmBr1__IsConstant {
			get {
				return false;
			}
		}
		
		///<summary>
		///<para>Type of field ClfDnrDmBr1.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public Type ClfDnrDmBr1__Type {
			get {
				return Type.GetType("System.String");
			}
		}
		
		///<summary>
		///<para>1-dim array of 2-char text with 1 reps, offset=642 bytes. </para></summary>
		[DB4RecordToolGendPropAttribute()]
		[DB4RecordFieldAttribute()]
		public string ClfDnrDmBr1 {
			get {
		_DB4Rec_ChkNullGets();
return DB4.GetString(_DB4Rec_Flds[104].nOffset, _DB4Rec_Flds[104].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[104].nDeletedVerN);
		DB4.PutString(_DB4Rec_Flds[104].nOffset, _DB4Rec_Flds[104].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		///<summary>
		///<para>Length of field ClfDnrDmCtry1.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int ClfDnrDmCtry1__Length {
			get {
				return 3;
			}
		}
		
		///<summary>
		///<para>Repetitions of field ClfDnrDmCtry1.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int ClfDnrDmCtry1__Reps {
			get {
				return 1;
			}
		}
		
		///<summary>
		///<para>Byte offset of ClfDnrDmCtry1 in record.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int ClfDnrDmCtry1__RecordOffset {
			get {
				// 646 + 3 = 649, and ClfDnrDmId1 starts at 651, a gap of 2.
				return 646;
			}
		}
		
		///<summary>
		///<para>True if ClfDnrDmCtry1 is a constant.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public bool ClfDnrDmCtry1__IsConstant {
			get {
				return false;
			}
		}
		
		///<summary>
		///<para>Type of field ClfDnrDmCtry1.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public Type ClfDnrDmCtry1__Type {
			get {
				return Type.GetType("System.String");
			}
		}
		
		///<summary>
		///<para>1-dim array of 3-char text with 1 reps, offset=646 bytes. </para></summary>
		[DB4RecordToolGendPropAttribute()]
		[DB4RecordFieldAttribute()]
		public string ClfDnrDmCtry1 {
			get {
		_DB4Rec_ChkNullGets();
return DB4.GetString(_DB4Rec_Flds[105].nOffset, _DB4Rec_Flds[105].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[105].nDeletedVerN);
		DB4.PutString(_DB4Rec_Flds[105].nOffset, _DB4Rec_Flds[105].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		///<summary>
		///<para>Length of field ClfDnrDmId1.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int ClfDnrDmId1__Length {
			get {
				return 12;
			}
		}
		
		///<summary>
		///<para>Repetitions of field ClfDnrDmId1.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int ClfDnrDmId1__Reps {
			get {
				return 1;
			}
		}
		
		///<summary>
		///<para>Byte offset of ClfDnrDmId1 in record.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int ClfDnrDmId1__RecordOffset {
			get {
				// 651 + 12 = 663, and ClfDnrDmRgSts1 starts at 665, a gap of 2.
				return 651;
			}
		}
		
		///<summary>
		///<para>True if ClfDnrDmId1 is a constant.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public bool ClfDnrDmId1__IsConstant {
			get {
				return false;
			}
		}
		
		///<summary>
		///<para>Type of field ClfDnrDmId1.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public Type ClfDnrDmId1__Type {
			get {
				return Type.GetType("System.String");
			}
		}
		
		///<summary>
		///<para>1-dim array of 12-char text with 1 reps, offset=651 bytes. </para></summary>
		[DB4RecordToolGendPropAttribute()]
		[DB4RecordFieldAttribute()]
		public string ClfDnrDmId1 {
			get {
		_DB4Rec_ChkNullGets();
return DB4.GetString(_DB4Rec_Flds[106].nOffset, _DB4Rec_Flds[106].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[106].nDeletedVerN);
		DB4.PutString(_DB4Rec_Flds[106].nOffset, _DB4Rec_Flds[106].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		///<summary>
		///<para>Length of field ClfDnrDmRgSts1.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int ClfDnrDmRgSts1__Length {
			get {
				return 2;
			}
		}
		
		///<summary>
		///<para>Repetitions of field ClfDnrDmRgSts1.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int ClfDnrDmRgSts1__Reps {
			get {
				return 1;
			}
		}
		
		///<summary>
		///<para>Byte offset of ClfDnrDmRgSts1 in record.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int ClfDnrDmRgSts1__RecordOffset {
			get {
				// 665 + 2 = 667, and ClfDnrDmBn1 starts at 669, a gap of 2.
				return 665;
			}
		}
		
		///<summary>
		///<para>True if ClfDnrDmRgSts1 is a constant.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public bool ClfDnrDmRgSts1__IsConstant {
			get {
				return false;
			}
		}
		
		///<summary>
		///<para>Type of field ClfDnrDmRgSts1.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public Type ClfDnrDmRgSts1__Type {
			get {
				return Type.GetType("System.String");
			}
		}
		
		///<summary>
		///<para>1-dim array of 2-char text with 1 reps, offset=665 bytes. </para></summary>
		[DB4RecordToolGendPropAttribute()]
		[DB4RecordFieldAttribute()]
		public string ClfDnrDmRgSts1 {
			get {
		_DB4Rec_ChkNullGets();
return DB4.GetString(_DB4Rec_Flds[107].nOffset, _DB4Rec_Flds[107].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[107].nDeletedVerN);
		DB4.PutString(_DB4Rec_Flds[107].nOffset, _DB4Rec_Flds[107].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		///<summary>
		///<para>Length of field ClfDnrDmBn1.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int ClfDnrDmBn1__Length {
			get {
				return 9;
			}
		}
		
		///<summary>
		///<para>Repetitions of field ClfDnrDmBn1.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int ClfDnrDmBn1__Reps {
			get {
				return 1;
			}
		}
		
		///<summary>
		///<para>Byte offset of ClfDnrDmBn1 in record.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int ClfDnrDmBn1__RecordOffset {
			get {
				// 669 + 9 = 678, and ClfDnrDmCtl1 starts at 680, a gap of 2.
				return 669;
			}
		}
		
		///<summary>
		///<para>True if ClfDnrDmBn1 is a constant.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public bool ClfDnrDmBn1__IsConstant {
			get {
				return false;
			}
		}
		
		///<summary>
		///<para>Type of field ClfDnrDmBn1.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public Type ClfDnrDmBn1__Type {
			get {
				return Type.GetType("System.String");
			}
		}
		
		///<summary>
		///<para>1-dim array of 9-char text with 1 reps, offset=669 bytes. </para></summary>
		[DB4RecordToolGendPropAttribute()]
		[DB4RecordFieldAttribute()]
		public string ClfDnrDmBn1 {
			get {
		_DB4Rec_ChkNullGets();
return DB4.GetString(_DB4Rec_Flds[108].nOffset, _DB4Rec_Flds[108].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[108].nDeletedVerN);
		DB4.PutString(_DB4Rec_Flds[108].nOffset, _DB4Rec_Flds[108].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		///<summary>
		///<para>Length of field ClfDnrDmCtl1.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int ClfDnrDmCtl1__Length {
			get {
				return 4;
			}
		}
		
		///<summary>
		///<para>Repetitions of field ClfDnrDmCtl1.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int ClfDnrDmCtl1__Reps {
			get {
				return 1;
			}
		}
		
		///<summary>
		///<para>Byte offset of ClfDnrDmCtl1 in record.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int ClfDnrDmCtl1__RecordOffset {
			get {
				// The two integer fields sit back to back: 680 + 4 = 684, which is where
				// TransPlntDate1 starts, with no gap. Text fields in this file are always followed
				// by the 2-byte gap.
				return 680;
			}
		}
		
		///<summary>
		///<para>True if ClfDnrDmCtl1 is a constant.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public bool ClfDnrDmCtl1__IsConstant {
			get {
				return false;
			}
		}
		
		///<summary>
		///<para>Type of field ClfDnrDmCtl1.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public Type ClfDnrDmCtl1__Type {
			get {
				// This is an integer field, so the accessor below uses GetInt and PutInt instead
				// of the string calls.
				return Type.GetType("System.Int32");
			}
		}
		
		///<summary>
		///<para>1-dim array of 4-char integer with 1 reps, offset=680 bytes. </para></summary>
		[DB4RecordToolGendPropAttribute()]
		[DB4RecordFieldAttribute()]
		public int ClfDnrDmCtl1 {
			get {
		_DB4Rec_ChkNullGets();
// No length is passed here. The width of the read is set by DB4.GetInt, so entry 109's nLth is not
// consulted for this field.
return DB4.GetInt(_DB4Rec_Flds[109].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[109].nDeletedVerN);
		// Like the getter, the write takes only the offset from entry 109. The value is stored at
		// offset 680.
		DB4.PutInt(_DB4Rec_Flds[109].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		///<summary>
		///<para>Length of field TransPlntDate1.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int TransPlntDate1__Length {
			get {
				return 4;
			}
		}
		
		///<summary>
		///<para>Repetitions of field TransPlntDate1.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int TransPlntDate1__Reps {
			get {
				return 1;
			}
		}
		
		///<summary>
		///<para>Byte offset of TransPlntDate1 in record.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int TransPlntDate1__RecordOffset {
			get {
				// 684 + 4 = 688, which is exactly where CalfBrd2 starts.
				return 684;
			}
		}
		
		///<summary>
		///<para>True if TransPlntDate1 is a constant.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public bool TransPlntDate1__IsConstant {
			get {
				return false;
			}
		}
		
		///<summary>
		///<para>Type of field TransPlntDate1.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public Type TransPlntDate1__Type {
			get {
				return Type.GetType("System.Int32");
			}
		}
		
		///<summary>
		///<para>1-dim array of 4-char integer with 1 reps, offset=684 bytes. </para></summary>
		[DB4RecordToolGendPropAttribute()]
		[DB4RecordFieldAttribute()]
		public int TransPlntDate1 {
			get {
		_DB4Rec_ChkNullGets();
// The date is read as a plain int. No date conversion takes place in this accessor.
return DB4.GetInt(_DB4Rec_Flds[110].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[110].nDeletedVerN);
		DB4.PutInt(_DB4Rec_Flds[110].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		///<summary>
		///<para>Length of field CalfBrd2.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int CalfBrd2__Length {
			get {
				return 2;
			}
		}
		
		///<summary>
		///<para>Repetitions of field CalfBrd2.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int CalfBrd2__Reps {
			get {
				return 1;
			}
		}
		
		///<summary>
		///<para>Byte offset of CalfBrd2 in record.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int CalfBrd2__RecordOffset {
			get {
				// The fields for the second calf begin here, at entry 111. The gap pattern
				// resumes: 688 + 2 = 690, and the next field starts at 692.
				return 688;
			}
		}
		
		///<summary>
		///<para>True if CalfBrd2 is a constant.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public bool CalfBrd2__IsConstant {
			get {
				return false;
			}
		}
		
		///<summary>
		///<para>Type of field CalfBrd2.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public Type CalfBrd2__Type {
			get {
				return Type.GetType("System.String");
			}
		}
		
		///<summary>
		///<para>1-dim array of 2-char text with 1 reps, offset=688 bytes. </para></summary>
		[DB4RecordToolGendPropAttribute()]
		[DB4RecordFieldAttribute()]
		public string CalfBrd2 {
			get {
		_DB4Rec_ChkNullGets();
return DB4.GetString(_DB4Rec_Flds[111].nOffset, _DB4Rec_Flds[111].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[111].nDeletedVerN);
		DB4.PutString(_DB4Rec_Flds[111].nOffset, _DB4Rec_Flds[111].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		///<summary>
		///<para>Length of field CalfCntry2.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int CalfCntry2__Length {
			get {
				return 3;
			}
		}
		
		///<summary>
		///<para>Repetitions of field CalfCntry2.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int CalfCntry2__Reps {
			get {
				return 1;
			}
		}
		
		///<summary>
		///<para>Byte offset of CalfCntry2 in record.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int CalfCntry2__RecordOffset {
			get {
				// 692 + 3 = 695, and CalfId2 starts at 697, a gap of 2.
				return 692;
			}
		}
		
		///<summary>
		///<para>True if CalfCntry2 is a constant.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public bool CalfCntry2__IsConstant {
			get {
				return false;
			}
		}
		
		///<summary>
		///<para>Type of field CalfCntry2.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public Type CalfCntry2__Type {
			get {
				return Type.GetType("System.String");
			}
		}
		
		///<summary>
		///<para>1-dim array of 3-char text with 1 reps, offset=692 bytes. </para></summary>
		[DB4RecordToolGendPropAttribute()]
		[DB4RecordFieldAttribute()]
		public string CalfCntry2 {
			get {
		_DB4Rec_ChkNullGets();
return DB4.GetString(_DB4Rec_Flds[112].nOffset, _DB4Rec_Flds[112].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[112].nDeletedVerN);
		DB4.PutString(_DB4Rec_Flds[112].nOffset, _DB4Rec_Flds[112].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		///<summary>
		///<para>Length of field CalfId2.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int CalfId2__Length {
			get {
				return 12;
			}
		}
		
		///<summary>
		///<para>Repetitions of field CalfId2.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int CalfId2__Reps {
			get {
				return 1;
			}
		}
		
		///<summary>
		///<para>Byte offset of CalfId2 in record.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int CalfId2__RecordOffset {
			get {
				// 697 + 12 = 709, and CalfRegSts2 starts at 711, a gap of 2.
				return 697;
			}
		}
		
		///<summary>
		///<para>True if CalfId2 is a constant.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public bool CalfId2__IsConstant {
			get {
				return false;
			}
		}
		
		///<summary>
		///<para>Type of field CalfId2.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public Type CalfId2__Type {
			get {
				return Type.GetType("System.String");
			}
		}
		
		///<summary>
		///<para>1-dim array of 12-char text with 1 reps, offset=697 bytes. </para></summary>
		[DB4RecordToolGendPropAttribute()]
		[DB4RecordFieldAttribute()]
		public string CalfId2 {
			get {
		_DB4Rec_ChkNullGets();
return DB4.GetString(_DB4Rec_Flds[113].nOffset, _DB4Rec_Flds[113].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[113].nDeletedVerN);
		DB4.PutString(_DB4Rec_Flds[113].nOffset, _DB4Rec_Flds[113].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		///<summary>
		///<para>Length of field CalfRegSts2.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int CalfRegSts2__Length {
			get {
				return 2;
			}
		}
		
		///<summary>
		///<para>Repetitions of field CalfRegSts2.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int CalfRegSts2__Reps {
			get {
				return 1;
			}
		}
		
		///<summary>
		///<para>Byte offset of CalfRegSts2 in record.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int CalfRegSts2__RecordOffset {
			get {
				// 711 + 2 = 713. The next offset is not given in this file.
				return 711;
			}
		}
		
		///<summary>
		///<para>True if CalfRegSts2 is a constant.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public bool CalfRegSts2__IsConstant {
			get {
				return false;
			}
		}
		
		///<summary>
		///<para>Type of field CalfRegSts2.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public Type CalfRegSts2__Type {
			get {
				return Type.GetType("System.String");
			}
		}
		
		///<summary>
		///<para>1-dim array of 2-char text with 1 reps, offset=711 bytes. </para></summary>
		[DB4RecordToolGendPropAttribute()]
		[DB4RecordFieldAttribute()]
		public string CalfRegSts2 {
			get {
		_DB4Rec_ChkNullGets();
return DB4.GetString(_DB4Rec_Flds[114].nOffset, _DB4Rec_Flds[114].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[114].nDeletedVerN);
		DB4.PutString(_DB4Rec_Flds[114].nOffset, _DB4Rec_Flds[114].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		///<summary>
		///<para>Length of field CalfBn2.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int CalfBn2__Length {
			get {
				// This file gives only the length and repetitions for CalfBn2. Its offset and
				// accessor are not defined in this region.
				return 10;
			}
		}
		
		///<summary>
		///<para>Repetitions of field CalfBn2.</para></summary>
		[DB4RecordToolGendPropAttribute()]
		public int CalfBn2__Reps {
			get {
				return 1;
			}
		}
		
		#endregion
	}
}
