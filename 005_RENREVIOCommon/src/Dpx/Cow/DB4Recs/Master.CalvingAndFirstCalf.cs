/*
 * Maps a run of fields in a fixed-layout binary record onto typed properties of the partial Master
 * class, with declared offsets from 491 to 581. Each field has a group of constant metadata
 * properties (length, repetitions, declared offset, constant flag and CLR type) followed by a
 * value property. The value property reads and writes through the static DB4 helpers, using the
 * shared _DB4Rec_ms stream, _DB4Rec_br reader and _DB4Rec_bw writer. The value accessors never
 * read the metadata constants; they take offset and length from the _DB4Rec_Flds table at a fixed
 * index, 77 for lfthsts rising by one per field to 95 for CalfBdyWt1. Each getter calls
 * _DB4Rec_ChkNullGets, and each setter calls _DB4Rec_ChkEmpty with that field's nDeletedVerN,
 * before any DB4 call runs.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Text;

using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpx.Cow.DB4Recs{
	public partial class Master : IDB4Record,ICloneable
	{

		/// <summary>
		/// Returns false, like every __IsConstant in this file, which agrees with each value
		/// property here having a setter as well as a getter.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public bool lfthsts__IsConstant { get { return false; } }
		/// <summary>
		/// Type.GetType with the full name "System.String" resolves to typeof(string), the same
		/// type the lfthsts property returns; if the property type changes, this string must change
		/// with it.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public System.Type lfthsts__Type { get{return System.Type.GetType("System.String");}}


		/// <summary>
		/// The lfthsts value uses slot 77 of _DB4Rec_Flds: the getter passes nOffset and nLth to
		/// DB4.GetString, and the setter passes the same pair to DB4.PutString, so reads and writes
		/// cover the same span. Only the value properties carry DB4RecordFieldAttribute, while the
		/// metadata properties carry only the tool attribute, so the two kinds can be told apart by
		/// attribute.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public string lfthsts
		{	get { _DB4Rec_ChkNullGets(); return(string)LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[77].nOffset,_DB4Rec_Flds[77].nLth,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}	set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[77].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[77].nOffset,_DB4Rec_Flds[77].nLth,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,(string)value); }}



		/// <summary>
		/// Declared length of a one-position text field. Across this file, the next field after a
		/// text field starts at Length + 2 from it: 491 + 1 + 2 = 494 for lacttrm.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int lfthrsn__Length { get { return 1;}}
		/// <summary>
		/// A count of 1, as for every field here, so the value property reads or writes one value
		/// and takes no index.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int lfthrsn__Reps { get { return 1;}}
		/// <summary>
		/// This is metadata only. The lfthrsn accessor reads _DB4Rec_Flds[78].nOffset instead of
		/// this constant, so the table entry and this number must be kept equal by hand.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int lfthrsn__RecordOffset { get { return 491;}}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public bool lfthrsn__IsConstant { get { return false; } }
		/// <summary>
		/// The string type matches the lfthrsn property, whose getter calls GetString with nLth so
		/// the read is bounded by the field's length.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public System.Type lfthrsn__Type { get{return System.Type.GetType("System.String");}}

		/// <summary>
		/// <para>
		/// Offset: 491; length: 1; reps: 1<br/>
		/// </para>
		/// </summary>


		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public string lfthrsn
		{	get { _DB4Rec_ChkNullGets(); return(string)LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[78].nOffset,_DB4Rec_Flds[78].nLth,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}	set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[78].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[78].nOffset,_DB4Rec_Flds[78].nLth,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,(string)value); }}



		/// <summary>
		/// Four positions for an Int32. Numeric fields are packed with no gap after them, so
		/// calvdte starts at 494 + 4 = 498.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int lacttrm__Length { get { return 4;}}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int lacttrm__Reps { get { return 1;}}
		/// <summary>
		/// Matches the offset that _DB4Rec_Flds[79] must hold for the lacttrm accessor, which uses
		/// GetInt and PutInt with the offset alone and no length argument.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int lacttrm__RecordOffset { get { return 494;}}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public bool lacttrm__IsConstant { get { return false; } }
		/// <summary>
		/// Int32 matches the int property and the GetInt/PutInt pair, which, unlike the string
		/// helpers, take no nLth.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public System.Type lacttrm__Type { get{return System.Type.GetType("System.Int32");}}

		/// <summary>
		/// <para>
		/// Offset: 494; length: 4; reps: 1<br/>
		/// </para>
		/// </summary>


		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int lacttrm
		{	get { _DB4Rec_ChkNullGets(); return(int)LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[79].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}	set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[79].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[79].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,(int)value); }}



		/// <summary>
		/// Same four-position integer layout as lacttrm; 498 + 4 = 502 is where prevdry begins,
		/// again with no gap.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int calvdte__Length { get { return 4;}}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int calvdte__Reps { get { return 1;}}
		/// <summary>
		/// Offset of the calvdte value, which is read through slot 80 of _DB4Rec_Flds.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int calvdte__RecordOffset { get { return 498;}}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public bool calvdte__IsConstant { get { return false; } }
		/// <summary>
		/// Int32 here agrees with the cast to int in both calvdte accessors.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public System.Type calvdte__Type { get{return System.Type.GetType("System.Int32");}}

		/// <summary>
		/// <para>
		/// Offset: 498; length: 4; reps: 1<br/>
		/// </para>
		/// </summary>


		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int calvdte
		{	get { _DB4Rec_ChkNullGets(); return(int)LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[80].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}	set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[80].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[80].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,(int)value); }}



		/// <summary>
		/// Two positions for an Int16. The next field, sex, starts at 502 + 2 = 504, the same
		/// no-gap step as the other numeric fields.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int prevdry__Length { get { return 2;}}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int prevdry__Reps { get { return 1;}}
		/// <summary>
		/// Offset of prevdry; its accessor uses slot 81 of _DB4Rec_Flds with GetShort and PutShort.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int prevdry__RecordOffset { get { return 502;}}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public bool prevdry__IsConstant { get { return false; } }
		/// <summary>
		/// System.Int16 is the CLR name for short, which matches the property type and the short
		/// casts in its accessors.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public System.Type prevdry__Type { get{return System.Type.GetType("System.Int16");}}

		/// <summary>
		/// <para>
		/// Offset: 502; length: 2; reps: 1<br/>
		/// </para>
		/// </summary>


		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public short prevdry
		{	get { _DB4Rec_ChkNullGets(); return(short)LANNOLOR.DB4CLR.DB4.GetShort(_DB4Rec_Flds[81].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}	set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[81].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutShort(_DB4Rec_Flds[81].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,(short)value); }}



		/// <summary>
		/// One-position text field. damctl starts at 504 + 1 + 2 = 507, the same two-position step
		/// after a text field as after lfthrsn.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int sex__Length { get { return 1;}}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int sex__Reps { get { return 1;}}
		/// <summary>
		/// Offset of sex, which is read and written through slot 82 of _DB4Rec_Flds with its nLth.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int sex__RecordOffset { get { return 504;}}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public bool sex__IsConstant { get { return false; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public System.Type sex__Type { get{return System.Type.GetType("System.String");}}

		/// <summary>
		/// <para>
		/// Offset: 504; length: 1; reps: 1<br/>
		/// </para>
		/// </summary>


		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public string sex
		{	get { _DB4Rec_ChkNullGets(); return(string)LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[82].nOffset,_DB4Rec_Flds[82].nLth,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}	set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[82].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[82].nOffset,_DB4Rec_Flds[82].nLth,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,(string)value); }}



		/// <summary>
		/// Four-position integer; MultiB begins right after it at 507 + 4 = 511.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int damctl__Length { get { return 4;}}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int damctl__Reps { get { return 1;}}
		/// <summary>
		/// Offset of damctl, which uses slot 83 of _DB4Rec_Flds and the GetInt/PutInt pair.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int damctl__RecordOffset { get { return 507;}}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public bool damctl__IsConstant { get { return false; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public System.Type damctl__Type { get{return System.Type.GetType("System.Int32");}}

		/// <summary>
		/// <para>
		/// Offset: 507; length: 4; reps: 1<br/>
		/// </para>
		/// </summary>


		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int damctl
		{	get { _DB4Rec_ChkNullGets(); return(int)LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[83].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}	set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[83].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[83].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,(int)value); }}



		/// <summary>
		/// One-position text field; 511 + 1 + 2 = 514 gives IdCode's offset.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int MultiB__Length { get { return 1;}}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int MultiB__Reps { get { return 1;}}
		/// <summary>
		/// Offset of MultiB, which uses slot 84 of _DB4Rec_Flds.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int MultiB__RecordOffset { get { return 511;}}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public bool MultiB__IsConstant { get { return false; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public System.Type MultiB__Type { get{return System.Type.GetType("System.String");}}

		/// <summary>
		/// <para>
		/// Offset: 511; length: 1; reps: 1<br/>
		/// </para>
		/// </summary>


		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public string MultiB
		{	get { _DB4Rec_ChkNullGets(); return(string)LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[84].nOffset,_DB4Rec_Flds[84].nLth,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}	set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[84].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[84].nOffset,_DB4Rec_Flds[84].nLth,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,(string)value); }}



		/// <summary>
		/// One-position text field; 514 + 1 + 2 = 517 gives ConcDte's offset.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int IdCode__Length { get { return 1;}}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int IdCode__Reps { get { return 1;}}
		/// <summary>
		/// Offset of IdCode, which uses slot 85 of _DB4Rec_Flds.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int IdCode__RecordOffset { get { return 514;}}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public bool IdCode__IsConstant { get { return false; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public System.Type IdCode__Type { get{return System.Type.GetType("System.String");}}

		/// <summary>
		/// <para>
		/// Offset: 514; length: 1; reps: 1<br/>
		/// </para>
		/// </summary>


		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public string IdCode
		{	get { _DB4Rec_ChkNullGets(); return(string)LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[85].nOffset,_DB4Rec_Flds[85].nLth,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}	set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[85].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[85].nOffset,_DB4Rec_Flds[85].nLth,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,(string)value); }}



		/// <summary>
		/// Four-position integer with no trailing gap, so CalfBrd1 starts at 517 + 4 = 521.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int ConcDte__Length { get { return 4;}}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int ConcDte__Reps { get { return 1;}}
		/// <summary>
		/// Offset of ConcDte, which uses slot 86 of _DB4Rec_Flds.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int ConcDte__RecordOffset { get { return 517;}}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public bool ConcDte__IsConstant { get { return false; } }
		/// <summary>
		/// Int32 matches the int property and the GetInt/PutInt calls on ConcDte.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public System.Type ConcDte__Type { get{return System.Type.GetType("System.Int32");}}

		/// <summary>
		/// <para>
		/// Offset: 517; length: 4; reps: 1<br/>
		/// </para>
		/// </summary>


		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int ConcDte
		{	get { _DB4Rec_ChkNullGets(); return(int)LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[86].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}	set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[86].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[86].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,(int)value); }}



		/// <summary>
		/// Two-position text field. Although it has the same length as prevdry, it is followed by
		/// the text-field gap: 521 + 2 + 2 = 525 for CalfCntry1.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int CalfBrd1__Length { get { return 2;}}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int CalfBrd1__Reps { get { return 1;}}
		/// <summary>
		/// Offset of CalfBrd1, which uses slot 87 of _DB4Rec_Flds.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int CalfBrd1__RecordOffset { get { return 521;}}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public bool CalfBrd1__IsConstant { get { return false; } }
		/// <summary>
		/// Because this field is a string, its two positions are read with GetString and nLth, not
		/// with GetShort as prevdry's are.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public System.Type CalfBrd1__Type { get{return System.Type.GetType("System.String");}}

		/// <summary>
		/// <para>
		/// Offset: 521; length: 2; reps: 1<br/>
		/// </para>
		/// </summary>


		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public string CalfBrd1
		{	get { _DB4Rec_ChkNullGets(); return(string)LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[87].nOffset,_DB4Rec_Flds[87].nLth,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}	set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[87].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[87].nOffset,_DB4Rec_Flds[87].nLth,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,(string)value); }}



		/// <summary>
		/// Three-position text field; 525 + 3 + 2 = 530 gives CalfId1's offset.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int CalfCntry1__Length { get { return 3;}}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int CalfCntry1__Reps { get { return 1;}}
		/// <summary>
		/// Offset of CalfCntry1, which uses slot 88 of _DB4Rec_Flds.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int CalfCntry1__RecordOffset { get { return 525;}}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public bool CalfCntry1__IsConstant { get { return false; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public System.Type CalfCntry1__Type { get{return System.Type.GetType("System.String");}}

		/// <summary>
		/// <para>
		/// Offset: 525; length: 3; reps: 1<br/>
		/// </para>
		/// </summary>


		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public string CalfCntry1
		{	get { _DB4Rec_ChkNullGets(); return(string)LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[88].nOffset,_DB4Rec_Flds[88].nLth,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}	set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[88].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[88].nOffset,_DB4Rec_Flds[88].nLth,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,(string)value); }}



		/// <summary>
		/// At twelve positions, the longest field in this file; 530 + 12 + 2 = 544 gives
		/// CalfRegSts1's offset.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int CalfId1__Length { get { return 12;}}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int CalfId1__Reps { get { return 1;}}
		/// <summary>
		/// Offset of CalfId1, which uses slot 89 of _DB4Rec_Flds.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int CalfId1__RecordOffset { get { return 530;}}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public bool CalfId1__IsConstant { get { return false; } }
		/// <summary>
		/// A string field, so the twelve-position span is passed to GetString and PutString as nLth
		/// from slot 89.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public System.Type CalfId1__Type { get{return System.Type.GetType("System.String");}}

		/// <summary>
		/// <para>
		/// Offset: 530; length: 12; reps: 1<br/>
		/// </para>
		/// </summary>


		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public string CalfId1
		{	get { _DB4Rec_ChkNullGets(); return(string)LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[89].nOffset,_DB4Rec_Flds[89].nLth,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}	set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[89].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[89].nOffset,_DB4Rec_Flds[89].nLth,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,(string)value); }}



		/// <summary>
		/// Two-position text field; 544 + 2 + 2 = 548 gives CalfBn1's offset.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int CalfRegSts1__Length { get { return 2;}}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int CalfRegSts1__Reps { get { return 1;}}
		/// <summary>
		/// Offset of CalfRegSts1, which uses slot 90 of _DB4Rec_Flds.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int CalfRegSts1__RecordOffset { get { return 544;}}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public bool CalfRegSts1__IsConstant { get { return false; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public System.Type CalfRegSts1__Type { get{return System.Type.GetType("System.String");}}

		/// <summary>
		/// <para>
		/// Offset: 544; length: 2; reps: 1<br/>
		/// </para>
		/// </summary>


		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public string CalfRegSts1
		{	get { _DB4Rec_ChkNullGets(); return(string)LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[90].nOffset,_DB4Rec_Flds[90].nLth,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}	set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[90].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[90].nOffset,_DB4Rec_Flds[90].nLth,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,(string)value); }}



		/// <summary>
		/// Ten-position text field; 548 + 10 + 2 = 560 gives CalfSex1's offset.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int CalfBn1__Length { get { return 10;}}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int CalfBn1__Reps { get { return 1;}}
		/// <summary>
		/// Offset of CalfBn1, which uses slot 91 of _DB4Rec_Flds.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int CalfBn1__RecordOffset { get { return 548;}}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public bool CalfBn1__IsConstant { get { return false; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public System.Type CalfBn1__Type { get{return System.Type.GetType("System.String");}}

		/// <summary>
		/// <para>
		/// Offset: 548; length: 10; reps: 1<br/>
		/// </para>
		/// </summary>


		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public string CalfBn1
		{	get { _DB4Rec_ChkNullGets(); return(string)LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[91].nOffset,_DB4Rec_Flds[91].nLth,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}	set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[91].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[91].nOffset,_DB4Rec_Flds[91].nLth,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,(string)value); }}



		/// <summary>
		/// One-position text field; 560 + 1 + 2 = 563 gives CalfCntlNo1's offset.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int CalfSex1__Length { get { return 1;}}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int CalfSex1__Reps { get { return 1;}}
		/// <summary>
		/// Offset of CalfSex1, which uses slot 92 of _DB4Rec_Flds.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int CalfSex1__RecordOffset { get { return 560;}}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public bool CalfSex1__IsConstant { get { return false; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public System.Type CalfSex1__Type { get{return System.Type.GetType("System.String");}}

		/// <summary>
		/// <para>
		/// Offset: 560; length: 1; reps: 1<br/>
		/// </para>
		/// </summary>


		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public string CalfSex1
		{	get { _DB4Rec_ChkNullGets(); return(string)LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[92].nOffset,_DB4Rec_Flds[92].nLth,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}	set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[92].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[92].nOffset,_DB4Rec_Flds[92].nLth,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,(string)value); }}



		/// <summary>
		/// Four-position integer. CalvEase1 starts directly after it at 563 + 4 = 567, which is the
		/// last no-gap step in this file.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int CalfCntlNo1__Length { get { return 4;}}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int CalfCntlNo1__Reps { get { return 1;}}
		/// <summary>
		/// Offset of CalfCntlNo1, which uses slot 93 of _DB4Rec_Flds with GetInt and PutInt.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int CalfCntlNo1__RecordOffset { get { return 563;}}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public bool CalfCntlNo1__IsConstant { get { return false; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public System.Type CalfCntlNo1__Type { get{return System.Type.GetType("System.Int32");}}

		/// <summary>
		/// <para>
		/// Offset: 563; length: 4; reps: 1<br/>
		/// </para>
		/// </summary>


		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int CalfCntlNo1
		{	get { _DB4Rec_ChkNullGets(); return(int)LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[93].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}	set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[93].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[93].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,(int)value); }}



		/// <summary>
		/// Five-position text field; 567 + 5 + 2 = 574 gives CalfBdyWt1's offset.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int CalvEase1__Length { get { return 5;}}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int CalvEase1__Reps { get { return 1;}}
		/// <summary>
		/// Offset of CalvEase1, which uses slot 94 of _DB4Rec_Flds.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int CalvEase1__RecordOffset { get { return 567;}}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public bool CalvEase1__IsConstant { get { return false; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public System.Type CalvEase1__Type { get{return System.Type.GetType("System.String");}}

		/// <summary>
		/// <para>
		/// Offset: 567; length: 5; reps: 1<br/>
		/// </para>
		/// </summary>


		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public string CalvEase1
		{	get { _DB4Rec_ChkNullGets(); return(string)LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[94].nOffset,_DB4Rec_Flds[94].nLth,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}	set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[94].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[94].nOffset,_DB4Rec_Flds[94].nLth,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,(string)value); }}



		/// <summary>
		/// Five-position field held as text, not as a number, so its getter returns a string
		/// through GetString and its setter takes a string. The next offset is 574 + 5 + 2 = 581.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int CalfBdyWt1__Length { get { return 5;}}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int CalfBdyWt1__Reps { get { return 1;}}
		/// <summary>
		/// Offset of CalfBdyWt1, which uses slot 95 of _DB4Rec_Flds, the highest slot any accessor
		/// in this file reads.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int CalfBdyWt1__RecordOffset { get { return 574;}}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public bool CalfBdyWt1__IsConstant { get { return false; } }
		/// <summary>
		/// String is the declared type, so callers that need a numeric value must convert the text
		/// themselves.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public System.Type CalfBdyWt1__Type { get{return System.Type.GetType("System.String");}}

		/// <summary>
		/// <para>
		/// Offset: 574; length: 5; reps: 1<br/>
		/// </para>
		/// </summary>


		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public string CalfBdyWt1
		{	get { _DB4Rec_ChkNullGets(); return(string)LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[95].nOffset,_DB4Rec_Flds[95].nLth,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}	set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[95].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[95].nOffset,_DB4Rec_Flds[95].nLth,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,(string)value); }}



		/// <summary>
		/// Metadata for a two-position text field at 581, which is reached from CalfBdyWt1 by the
		/// same Length + 2 step as the other text fields.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int CalfSbr1__Length { get { return 2;}}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int CalfSbr1__Reps { get { return 1;}}
		/// <summary>
		/// Offset 581 is the highest declared offset in this file.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int CalfSbr1__RecordOffset { get { return 581;}}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public bool CalfSbr1__IsConstant { get { return false; } }
		/// <summary>
		/// As with every other text field, the type is given by full name and resolves to
		/// typeof(string).
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public System.Type CalfSbr1__Type { get{return System.Type.GetType("System.String");}}
	}
}
