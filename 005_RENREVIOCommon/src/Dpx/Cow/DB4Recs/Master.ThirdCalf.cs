/*
 * Exposes one stretch of a fixed-layout binary record, descriptor entries 133 through 151, as
 * typed properties on the partial Master class. Most fields come as a group of constant metadata
 * properties (byte length, repetition count, byte offset within the record, a constant flag and
 * the CLR type), followed by an accessor that reads or writes the value in the shared record
 * stream. The accessors do not use those constants. They take the offset, and for strings the
 * length, from the _DB4Rec_Flds entry at a fixed index, then hand the shared stream, reader and
 * writer to the DB4 helpers. Every value getter first calls _DB4Rec_ChkNullGets, and every setter
 * first calls _DB4Rec_ChkEmpty with the field's nDeletedVerN, so those calls always run before any
 * byte is read or written.
 */
using System;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpx.Cow.DB4Recs
{
    /// <summary>Specifies a record structure for an embedded DB4 
    /// database.</summary>
	public partial class Master : IDB4Record, System.ICloneable
	{
		/// <summary>
		/// Reads and writes the integer located by descriptor 133. Unlike the string accessors, it
		/// passes no length to DB4.GetInt or DB4.PutInt, only the offset.
		/// </summary>
		[DB4RecordField(), DB4RecordToolGendProp()]
		public int ClfDnrDmCtl2 { get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[133].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[133].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[133].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }
		/// <summary>
		/// The four here matches the Int32 type reported below. With offset 851 the field covers
		/// bytes 851 to 854, and CalfBrd3 begins directly at 855 with no spare bytes between them.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int TransPlntDate2__Length { get { return 4; } }
		[DB4RecordToolGendProp()]
		public int TransPlntDate2__Reps { get { return 1; } }
		/// <summary>
		/// These offset constants are reported metadata only. The accessor locates its bytes
		/// through _DB4Rec_Flds[134].nOffset, so changing 851 here alone changes what callers are
		/// told, not where the value is read or written.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int TransPlntDate2__RecordOffset { get { return 851; } }
		[DB4RecordToolGendProp()]
		public bool TransPlntDate2__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()]
		public System.Type TransPlntDate2__Type { get { return System.Type.GetType("System.Int32"); } }
		/// <summary>
		/// Descriptor index 134 is one past ClfDnrDmCtl2's 133. The indices run 133 to 151 in
		/// declaration order, one per accessor, so each accessor's index must name the descriptor
		/// that matches its own metadata.
		/// </summary>
		[DB4RecordField(), DB4RecordToolGendProp()]
		public int TransPlntDate2 { get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[134].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[134].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[134].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }
		/// <summary>
		/// Two bytes at 855 occupy 855 and 856, yet CalfCntry3 starts at 859. Each string field in
		/// this file is followed by the same two-byte step past its declared length, while the
		/// integer fields TransPlntDate2 and CalfCntlNo3 abut their successors.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int CalfBrd3__Length { get { return 2; } }
		/// <summary>
		/// A repetition count of one means a single value rather than a repeated group. Every field
		/// in this file reports one.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int CalfBrd3__Reps { get { return 1; } }
		[DB4RecordToolGendProp()]
		public int CalfBrd3__RecordOffset { get { return 855; } }
		/// <summary>
		/// Every field in this file reports false here, and each accessor shown has a setter that
		/// writes into the record.
		/// </summary>
		[DB4RecordToolGendProp()]
		public bool CalfBrd3__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()]
		public System.Type CalfBrd3__Type { get { return System.Type.GetType("System.String"); } }
		/// <summary>
		/// String fields pass both the offset and nLth of descriptor 135 to DB4.GetString and
		/// DB4.PutString. The stored width is therefore fixed by the descriptor, not by the length
		/// of the string assigned, and how a shorter or longer value fits is decided inside
		/// PutString.
		/// </summary>
		[DB4RecordField(), DB4RecordToolGendProp()]
		public string CalfBrd3 { get { _DB4Rec_ChkNullGets(); return DB4.GetString(_DB4Rec_Flds[135].nOffset, _DB4Rec_Flds[135].nLth, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[135].nDeletedVerN); DB4.PutString(_DB4Rec_Flds[135].nOffset, _DB4Rec_Flds[135].nLth, _DB4Rec_ms, _DB4Rec_bw, value); } }
		[DB4RecordToolGendProp()]
		public int CalfCntry3__Length { get { return 3; } }
		[DB4RecordToolGendProp()]
		public int CalfCntry3__Reps { get { return 1; } }
		/// <summary>
		/// Worked layout: 859 plus length 3 reaches 862, and CalfId3 starts at 864, two bytes
		/// later.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int CalfCntry3__RecordOffset { get { return 859; } }
		[DB4RecordToolGendProp()]
		public bool CalfCntry3__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()]
		public System.Type CalfCntry3__Type { get { return System.Type.GetType("System.String"); } }
		[DB4RecordField(), DB4RecordToolGendProp()]
		public string CalfCntry3 { get { _DB4Rec_ChkNullGets(); return DB4.GetString(_DB4Rec_Flds[136].nOffset, _DB4Rec_Flds[136].nLth, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[136].nDeletedVerN); DB4.PutString(_DB4Rec_Flds[136].nOffset, _DB4Rec_Flds[136].nLth, _DB4Rec_ms, _DB4Rec_bw, value); } }
		/// <summary>
		/// Twelve bytes starting at 864 end before 876, and CalfRegSts3 starts at 878.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int CalfId3__Length { get { return 12; } }
		[DB4RecordToolGendProp()]
		public int CalfId3__Reps { get { return 1; } }
		[DB4RecordToolGendProp()]
		public int CalfId3__RecordOffset { get { return 864; } }
		[DB4RecordToolGendProp()]
		public bool CalfId3__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()]
		public System.Type CalfId3__Type { get { return System.Type.GetType("System.String"); } }
		/// <summary>
		/// The setter calls _DB4Rec_ChkEmpty with descriptor 137's nDeletedVerN before PutString,
		/// so that check comes first on each write. The getter's _DB4Rec_ChkNullGets likewise comes
		/// before every read.
		/// </summary>
		[DB4RecordField(), DB4RecordToolGendProp()]
		public string CalfId3 { get { _DB4Rec_ChkNullGets(); return DB4.GetString(_DB4Rec_Flds[137].nOffset, _DB4Rec_Flds[137].nLth, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[137].nDeletedVerN); DB4.PutString(_DB4Rec_Flds[137].nOffset, _DB4Rec_Flds[137].nLth, _DB4Rec_ms, _DB4Rec_bw, value); } }
		[DB4RecordToolGendProp()]
		public int CalfRegSts3__Length { get { return 2; } }
		[DB4RecordToolGendProp()]
		public int CalfRegSts3__Reps { get { return 1; } }
		/// <summary>
		/// 878 plus length 2 is 880, and CalfBn3 begins at 882.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int CalfRegSts3__RecordOffset { get { return 878; } }
		[DB4RecordToolGendProp()]
		public bool CalfRegSts3__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()]
		public System.Type CalfRegSts3__Type { get { return System.Type.GetType("System.String"); } }
		[DB4RecordField(), DB4RecordToolGendProp()]
		public string CalfRegSts3 { get { _DB4Rec_ChkNullGets(); return DB4.GetString(_DB4Rec_Flds[138].nOffset, _DB4Rec_Flds[138].nLth, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[138].nDeletedVerN); DB4.PutString(_DB4Rec_Flds[138].nOffset, _DB4Rec_Flds[138].nLth, _DB4Rec_ms, _DB4Rec_bw, value); } }
		/// <summary>
		/// Ten bytes at 882 end before 892, and CalfSex3 begins at 894.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int CalfBn3__Length { get { return 10; } }
		[DB4RecordToolGendProp()]
		public int CalfBn3__Reps { get { return 1; } }
		[DB4RecordToolGendProp()]
		public int CalfBn3__RecordOffset { get { return 882; } }
		[DB4RecordToolGendProp()]
		public bool CalfBn3__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()]
		public System.Type CalfBn3__Type { get { return System.Type.GetType("System.String"); } }
		[DB4RecordField(), DB4RecordToolGendProp()]
		public string CalfBn3 { get { _DB4Rec_ChkNullGets(); return DB4.GetString(_DB4Rec_Flds[139].nOffset, _DB4Rec_Flds[139].nLth, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[139].nDeletedVerN); DB4.PutString(_DB4Rec_Flds[139].nOffset, _DB4Rec_Flds[139].nLth, _DB4Rec_ms, _DB4Rec_bw, value); } }
		/// <summary>
		/// This is a one-character field. Offset 894 plus one is 895, and CalfCntlNo3 begins at
		/// 897.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int CalfSex3__Length { get { return 1; } }
		[DB4RecordToolGendProp()]
		public int CalfSex3__Reps { get { return 1; } }
		[DB4RecordToolGendProp()]
		public int CalfSex3__RecordOffset { get { return 894; } }
		[DB4RecordToolGendProp()]
		public bool CalfSex3__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()]
		public System.Type CalfSex3__Type { get { return System.Type.GetType("System.String"); } }
		[DB4RecordField(), DB4RecordToolGendProp()]
		public string CalfSex3 { get { _DB4Rec_ChkNullGets(); return DB4.GetString(_DB4Rec_Flds[140].nOffset, _DB4Rec_Flds[140].nLth, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[140].nDeletedVerN); DB4.PutString(_DB4Rec_Flds[140].nOffset, _DB4Rec_Flds[140].nLth, _DB4Rec_ms, _DB4Rec_bw, value); } }
		[DB4RecordToolGendProp()]
		public int CalfCntlNo3__Length { get { return 4; } }
		[DB4RecordToolGendProp()]
		public int CalfCntlNo3__Reps { get { return 1; } }
		/// <summary>
		/// 897 plus four is 901, exactly where CalvEase3 begins, so this integer leaves no spare
		/// bytes after it, like TransPlntDate2.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int CalfCntlNo3__RecordOffset { get { return 897; } }
		[DB4RecordToolGendProp()]
		public bool CalfCntlNo3__IsConstant { get { return false; } }
		/// <summary>
		/// This is an Int32 among string neighbours, so its accessor uses DB4.GetInt and DB4.PutInt
		/// and passes no descriptor length.
		/// </summary>
		[DB4RecordToolGendProp()]
		public System.Type CalfCntlNo3__Type { get { return System.Type.GetType("System.Int32"); } }
		/// <summary>
		/// Uses descriptor 141. Its value is read as an int, so assigning a string-like code here
		/// is impossible; the type is fixed by the property signature.
		/// </summary>
		[DB4RecordField(), DB4RecordToolGendProp()]
		public int CalfCntlNo3 { get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[141].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[141].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[141].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }
		/// <summary>
		/// Five bytes at 901 end before 906, and CalfBdyWt3 starts at 908.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int CalvEase3__Length { get { return 5; } }
		[DB4RecordToolGendProp()]
		public int CalvEase3__Reps { get { return 1; } }
		[DB4RecordToolGendProp()]
		public int CalvEase3__RecordOffset { get { return 901; } }
		[DB4RecordToolGendProp()]
		public bool CalvEase3__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()]
		public System.Type CalvEase3__Type { get { return System.Type.GetType("System.String"); } }
		[DB4RecordField(), DB4RecordToolGendProp()]
		public string CalvEase3 { get { _DB4Rec_ChkNullGets(); return DB4.GetString(_DB4Rec_Flds[142].nOffset, _DB4Rec_Flds[142].nLth, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[142].nDeletedVerN); DB4.PutString(_DB4Rec_Flds[142].nOffset, _DB4Rec_Flds[142].nLth, _DB4Rec_ms, _DB4Rec_bw, value); } }
		/// <summary>
		/// This field is stored and returned as a five-character string, not a number. 908 plus
		/// five is 913, with CalfSbr3 at 915.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int CalfBdyWt3__Length { get { return 5; } }
		[DB4RecordToolGendProp()]
		public int CalfBdyWt3__Reps { get { return 1; } }
		[DB4RecordToolGendProp()]
		public int CalfBdyWt3__RecordOffset { get { return 908; } }
		[DB4RecordToolGendProp()]
		public bool CalfBdyWt3__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()]
		public System.Type CalfBdyWt3__Type { get { return System.Type.GetType("System.String"); } }
		/// <summary>
		/// Callers receive whatever text DB4.GetString produces for descriptor 143's five-byte
		/// span. Any numeric use requires parsing by the caller.
		/// </summary>
		[DB4RecordField(), DB4RecordToolGendProp()]
		public string CalfBdyWt3 { get { _DB4Rec_ChkNullGets(); return DB4.GetString(_DB4Rec_Flds[143].nOffset, _DB4Rec_Flds[143].nLth, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[143].nDeletedVerN); DB4.PutString(_DB4Rec_Flds[143].nOffset, _DB4Rec_Flds[143].nLth, _DB4Rec_ms, _DB4Rec_bw, value); } }
		[DB4RecordToolGendProp()]
		public int CalfSbr3__Length { get { return 2; } }
		[DB4RecordToolGendProp()]
		public int CalfSbr3__Reps { get { return 1; } }
		/// <summary>
		/// 915 plus two is 917, and CalfSreCntry3 follows at 919.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int CalfSbr3__RecordOffset { get { return 915; } }
		[DB4RecordToolGendProp()]
		public bool CalfSbr3__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()]
		public System.Type CalfSbr3__Type { get { return System.Type.GetType("System.String"); } }
		[DB4RecordField(), DB4RecordToolGendProp()]
		public string CalfSbr3 { get { _DB4Rec_ChkNullGets(); return DB4.GetString(_DB4Rec_Flds[144].nOffset, _DB4Rec_Flds[144].nLth, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[144].nDeletedVerN); DB4.PutString(_DB4Rec_Flds[144].nOffset, _DB4Rec_Flds[144].nLth, _DB4Rec_ms, _DB4Rec_bw, value); } }
		[DB4RecordToolGendProp()]
		public int CalfSreCntry3__Length { get { return 3; } }
		[DB4RecordToolGendProp()]
		public int CalfSreCntry3__Reps { get { return 1; } }
		/// <summary>
		/// 919 plus three is 922, and CalfSre3 follows at 924.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int CalfSreCntry3__RecordOffset { get { return 919; } }
		[DB4RecordToolGendProp()]
		public bool CalfSreCntry3__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()]
		public System.Type CalfSreCntry3__Type { get { return System.Type.GetType("System.String"); } }
		[DB4RecordField(), DB4RecordToolGendProp()]
		public string CalfSreCntry3 { get { _DB4Rec_ChkNullGets(); return DB4.GetString(_DB4Rec_Flds[145].nOffset, _DB4Rec_Flds[145].nLth, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[145].nDeletedVerN); DB4.PutString(_DB4Rec_Flds[145].nOffset, _DB4Rec_Flds[145].nLth, _DB4Rec_ms, _DB4Rec_bw, value); } }
		/// <summary>
		/// Twelve bytes at 924 end before 936, and CalfSreRgSts3 starts at 938.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int CalfSre3__Length { get { return 12; } }
		[DB4RecordToolGendProp()]
		public int CalfSre3__Reps { get { return 1; } }
		[DB4RecordToolGendProp()]
		public int CalfSre3__RecordOffset { get { return 924; } }
		[DB4RecordToolGendProp()]
		public bool CalfSre3__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()]
		public System.Type CalfSre3__Type { get { return System.Type.GetType("System.String"); } }
		[DB4RecordField(), DB4RecordToolGendProp()]
		public string CalfSre3 { get { _DB4Rec_ChkNullGets(); return DB4.GetString(_DB4Rec_Flds[146].nOffset, _DB4Rec_Flds[146].nLth, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[146].nDeletedVerN); DB4.PutString(_DB4Rec_Flds[146].nOffset, _DB4Rec_Flds[146].nLth, _DB4Rec_ms, _DB4Rec_bw, value); } }
		[DB4RecordToolGendProp()]
		public int CalfSreRgSts3__Length { get { return 2; } }
		[DB4RecordToolGendProp()]
		public int CalfSreRgSts3__Reps { get { return 1; } }
		/// <summary>
		/// 938 plus two is 940, and CalfSreNaab3 starts at 942.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int CalfSreRgSts3__RecordOffset { get { return 938; } }
		[DB4RecordToolGendProp()]
		public bool CalfSreRgSts3__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()]
		public System.Type CalfSreRgSts3__Type { get { return System.Type.GetType("System.String"); } }
		[DB4RecordField(), DB4RecordToolGendProp()]
		public string CalfSreRgSts3 { get { _DB4Rec_ChkNullGets(); return DB4.GetString(_DB4Rec_Flds[147].nOffset, _DB4Rec_Flds[147].nLth, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[147].nDeletedVerN); DB4.PutString(_DB4Rec_Flds[147].nOffset, _DB4Rec_Flds[147].nLth, _DB4Rec_ms, _DB4Rec_bw, value); } }
		/// <summary>
		/// Ten bytes at 942 end before 952, and CalfSreBn3 starts at 954.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int CalfSreNaab3__Length { get { return 10; } }
		[DB4RecordToolGendProp()]
		public int CalfSreNaab3__Reps { get { return 1; } }
		[DB4RecordToolGendProp()]
		public int CalfSreNaab3__RecordOffset { get { return 942; } }
		[DB4RecordToolGendProp()]
		public bool CalfSreNaab3__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()]
		public System.Type CalfSreNaab3__Type { get { return System.Type.GetType("System.String"); } }
		[DB4RecordField(), DB4RecordToolGendProp()]
		public string CalfSreNaab3 { get { _DB4Rec_ChkNullGets(); return DB4.GetString(_DB4Rec_Flds[148].nOffset, _DB4Rec_Flds[148].nLth, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[148].nDeletedVerN); DB4.PutString(_DB4Rec_Flds[148].nOffset, _DB4Rec_Flds[148].nLth, _DB4Rec_ms, _DB4Rec_bw, value); } }
		/// <summary>
		/// Ten bytes at 954 end before 964, and CalfSreTchNo3 starts at 966.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int CalfSreBn3__Length { get { return 10; } }
		[DB4RecordToolGendProp()]
		public int CalfSreBn3__Reps { get { return 1; } }
		[DB4RecordToolGendProp()]
		public int CalfSreBn3__RecordOffset { get { return 954; } }
		[DB4RecordToolGendProp()]
		public bool CalfSreBn3__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()]
		public System.Type CalfSreBn3__Type { get { return System.Type.GetType("System.String"); } }
		[DB4RecordField(), DB4RecordToolGendProp()]
		public string CalfSreBn3 { get { _DB4Rec_ChkNullGets(); return DB4.GetString(_DB4Rec_Flds[149].nOffset, _DB4Rec_Flds[149].nLth, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[149].nDeletedVerN); DB4.PutString(_DB4Rec_Flds[149].nOffset, _DB4Rec_Flds[149].nLth, _DB4Rec_ms, _DB4Rec_bw, value); } }
		/// <summary>
		/// Although reported as a three-byte string, this field is read and written through the
		/// string helpers with descriptor 150's length. 966 plus three is 969, and CalfSreMiscCd3
		/// starts at 971.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int CalfSreTchNo3__Length { get { return 3; } }
		[DB4RecordToolGendProp()]
		public int CalfSreTchNo3__Reps { get { return 1; } }
		[DB4RecordToolGendProp()]
		public int CalfSreTchNo3__RecordOffset { get { return 966; } }
		[DB4RecordToolGendProp()]
		public bool CalfSreTchNo3__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()]
		public System.Type CalfSreTchNo3__Type { get { return System.Type.GetType("System.String"); } }
		[DB4RecordField(), DB4RecordToolGendProp()]
		public string CalfSreTchNo3 { get { _DB4Rec_ChkNullGets(); return DB4.GetString(_DB4Rec_Flds[150].nOffset, _DB4Rec_Flds[150].nLth, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[150].nDeletedVerN); DB4.PutString(_DB4Rec_Flds[150].nOffset, _DB4Rec_Flds[150].nLth, _DB4Rec_ms, _DB4Rec_bw, value); } }
		/// <summary>
		/// 971 plus three is 974, and ClfDnrDmBr3 starts at 976.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int CalfSreMiscCd3__Length { get { return 3; } }
		[DB4RecordToolGendProp()]
		public int CalfSreMiscCd3__Reps { get { return 1; } }
		[DB4RecordToolGendProp()]
		public int CalfSreMiscCd3__RecordOffset { get { return 971; } }
		[DB4RecordToolGendProp()]
		public bool CalfSreMiscCd3__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()]
		public System.Type CalfSreMiscCd3__Type { get { return System.Type.GetType("System.String"); } }
		[DB4RecordField(), DB4RecordToolGendProp()]
		public string CalfSreMiscCd3 { get { _DB4Rec_ChkNullGets(); return DB4.GetString(_DB4Rec_Flds[151].nOffset, _DB4Rec_Flds[151].nLth, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[151].nDeletedVerN); DB4.PutString(_DB4Rec_Flds[151].nOffset, _DB4Rec_Flds[151].nLth, _DB4Rec_ms, _DB4Rec_bw, value); } }
		[DB4RecordToolGendProp()]
		public int ClfDnrDmBr3__Length { get { return 2; } }
		[DB4RecordToolGendProp()]
		public int ClfDnrDmBr3__Reps { get { return 1; } }
		/// <summary>
		/// The last offset in this file. With length 2, this field covers bytes 976 and 977.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int ClfDnrDmBr3__RecordOffset { get { return 976; } }
		[DB4RecordToolGendProp()]
		public bool ClfDnrDmBr3__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()]
		public System.Type ClfDnrDmBr3__Type { get { return System.Type.GetType("System.String"); } }
    }
}
