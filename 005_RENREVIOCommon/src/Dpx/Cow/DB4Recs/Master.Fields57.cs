/*
 * Exposes slots 57 to 76 of the Master record as typed properties over one shared buffer. Each
 * getter calls _DB4Rec_ChkNullGets and then reads at _DB4Rec_Flds[slot].nOffset through _DB4Rec_ms
 * and _DB4Rec_br. Each setter calls _DB4Rec_ChkEmpty with that slot's nDeletedVerN and then writes
 * through _DB4Rec_bw. The constant __Length, __Reps, __RecordOffset, __IsConstant and __Type
 * members describe the same layout as plain values. The offsets run back to back, each one equal
 * to the previous offset plus the previous length, from 431 up to the last byte at 487.
 */
using System;
using System.IO;

using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpx.Cow.DB4Recs{
	// The members of fields 57 to 76 of the table in Master.FieldTable.cs that no other piece holds,
	// in the shape of Master.CalvingAndFirstCalf.cs.
	public partial class Master : IDB4Record,ICloneable
	{
		/// <summary>
		/// lbrdtec__Type looks the type up by name with System.Type.GetType each time it is read.
		/// The name given matches the string type of the accessor below.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public bool lbrdtec__IsConstant { get { return false; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public System.Type lbrdtec__Type { get{return System.Type.GetType("System.String");}}
		/// <summary>
		/// Slot 57. The string width is _DB4Rec_Flds[57].nLth at run time, so the table entry, not
		/// any constant here, decides how many bytes GetString and PutString touch.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public string lbrdtec
		{	get { _DB4Rec_ChkNullGets(); return(string)LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[57].nOffset,_DB4Rec_Flds[57].nLth,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}	set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[57].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[57].nOffset,_DB4Rec_Flds[57].nLth,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,(string)value); }}

		/// <summary>
		/// Five bytes starting at 431, so LbrdMiscCd covers 431 to 435 and the next field starts at
		/// 436. Reps is 1, as it is for every field in this file.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int LbrdMiscCd__Length { get { return 5; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int LbrdMiscCd__Reps { get { return 1; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int LbrdMiscCd__RecordOffset { get { return 431; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public bool LbrdMiscCd__IsConstant { get { return false; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public System.Type LbrdMiscCd__Type { get{return System.Type.GetType("System.String");}}
		/// <summary>
		/// Slot 58. The accessor never reads LbrdMiscCd__RecordOffset. If the layout moves, the
		/// table entry and these constants must be changed together or they will disagree.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public string LbrdMiscCd
		{	get { _DB4Rec_ChkNullGets(); return(string)LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[58].nOffset,_DB4Rec_Flds[58].nLth,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}	set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[58].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[58].nOffset,_DB4Rec_Flds[58].nLth,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,(string)value); }}

		/// <summary>
		/// One byte at 436, right after LbrdMiscCd (431 + 5 = 436). A length of 1 matches the
		/// System.Byte type.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int lbrdno__Length { get { return 1; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int lbrdno__Reps { get { return 1; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int lbrdno__RecordOffset { get { return 436; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public bool lbrdno__IsConstant { get { return false; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public System.Type lbrdno__Type { get{return System.Type.GetType("System.Byte");}}
		/// <summary>
		/// GetByte and PutByte take only an offset and no length, so the width comes from the
		/// method rather than from nLth. The (byte) cast on a byte value does not narrow it.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public byte lbrdno
		{	get { _DB4Rec_ChkNullGets(); return(byte)LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[59].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}	set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[59].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[59].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,(byte)value); }}

		/// <summary>
		/// An Int32 needs four bytes, starting at 437 (436 + 1) and ending at 440.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int vckpgdt__Length { get { return 4; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int vckpgdt__Reps { get { return 1; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int vckpgdt__RecordOffset { get { return 437; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public bool vckpgdt__IsConstant { get { return false; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public System.Type vckpgdt__Type { get{return System.Type.GetType("System.Int32");}}
		/// <summary>
		/// Slot 60. The setter calls _DB4Rec_ChkEmpty and PutInt without comparing the old value,
		/// so every assignment writes, even an unchanged value.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int vckpgdt
		{	get { _DB4Rec_ChkNullGets(); return(int)LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[60].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}	set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[60].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[60].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,(int)value); }}

		/// <summary>
		/// A three-byte string at 441 (437 + 4), covering 441 to 443.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int vckcde__Length { get { return 3; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int vckcde__Reps { get { return 1; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int vckcde__RecordOffset { get { return 441; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public bool vckcde__IsConstant { get { return false; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public System.Type vckcde__Type { get{return System.Type.GetType("System.String");}}
		/// <summary>
		/// Slot 61. Both directions use _DB4Rec_Flds[61].nLth as the width, which should stay equal
		/// to vckcde__Length of 3.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public string vckcde
		{	get { _DB4Rec_ChkNullGets(); return(string)LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[61].nOffset,_DB4Rec_Flds[61].nLth,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}	set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[61].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[61].nOffset,_DB4Rec_Flds[61].nLth,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,(string)value); }}

		/// <summary>
		/// Four bytes at 444 (441 + 3), ending at 447.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int vckokdt__Length { get { return 4; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int vckokdt__Reps { get { return 1; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int vckokdt__RecordOffset { get { return 444; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public bool vckokdt__IsConstant { get { return false; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public System.Type vckokdt__Type { get{return System.Type.GetType("System.Int32");}}
		/// <summary>
		/// Slot 62, read and written as a whole Int32 at the table offset.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int vckokdt
		{	get { _DB4Rec_ChkNullGets(); return(int)LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[62].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}	set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[62].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[62].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,(int)value); }}

		/// <summary>
		/// A three-byte string at 448 (444 + 4), covering 448 to 450.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int vckokb__Length { get { return 3; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int vckokb__Reps { get { return 1; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int vckokb__RecordOffset { get { return 448; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public bool vckokb__IsConstant { get { return false; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public System.Type vckokb__Type { get{return System.Type.GetType("System.String");}}
		/// <summary>
		/// Slot 63. The width comes from _DB4Rec_Flds[63].nLth, as for the other string fields.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public string vckokb
		{	get { _DB4Rec_ChkNullGets(); return(string)LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[63].nOffset,_DB4Rec_Flds[63].nLth,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}	set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[63].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[63].nOffset,_DB4Rec_Flds[63].nLth,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,(string)value); }}

		/// <summary>
		/// An Int16 takes two bytes, at 451 (448 + 3) and 452.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int dayscc__Length { get { return 2; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int dayscc__Reps { get { return 1; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int dayscc__RecordOffset { get { return 451; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public bool dayscc__IsConstant { get { return false; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public System.Type dayscc__Type { get{return System.Type.GetType("System.Int16");}}
		/// <summary>
		/// Slot 64. The property type is short, so a caller holding an int must narrow it before
		/// assigning.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public short dayscc
		{	get { _DB4Rec_ChkNullGets(); return(short)LANNOLOR.DB4CLR.DB4.GetShort(_DB4Rec_Flds[64].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}	set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[64].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutShort(_DB4Rec_Flds[64].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,(short)value); }}

		/// <summary>
		/// A single byte at 453 (451 + 2).
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int verconc__Length { get { return 1; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int verconc__Reps { get { return 1; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int verconc__RecordOffset { get { return 453; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public bool verconc__IsConstant { get { return false; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public System.Type verconc__Type { get{return System.Type.GetType("System.Byte");}}
		/// <summary>
		/// Slot 65, handled through GetByte and PutByte with no length argument.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public byte verconc
		{	get { _DB4Rec_ChkNullGets(); return(byte)LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[65].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}	set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[65].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[65].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,(byte)value); }}

		/// <summary>
		/// Four bytes at 454 (453 + 1), ending at 457.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int ltstdte__Length { get { return 4; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int ltstdte__Reps { get { return 1; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int ltstdte__RecordOffset { get { return 454; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public bool ltstdte__IsConstant { get { return false; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public System.Type ltstdte__Type { get{return System.Type.GetType("System.Int32");}}
		/// <summary>
		/// Slot 66, an Int32 read and written whole.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int ltstdte
		{	get { _DB4Rec_ChkNullGets(); return(int)LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[66].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}	set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[66].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[66].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,(int)value); }}

		/// <summary>
		/// A three-byte string at 458 (454 + 4), covering 458 to 460.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int pstrngC__Length { get { return 3; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int pstrngC__Reps { get { return 1; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int pstrngC__RecordOffset { get { return 458; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public bool pstrngC__IsConstant { get { return false; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public System.Type pstrngC__Type { get{return System.Type.GetType("System.String");}}
		/// <summary>
		/// Slot 67. String width is taken from the table entry's nLth.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public string pstrngC
		{	get { _DB4Rec_ChkNullGets(); return(string)LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[67].nOffset,_DB4Rec_Flds[67].nLth,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}	set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[67].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[67].nOffset,_DB4Rec_Flds[67].nLth,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,(string)value); }}

		/// <summary>
		/// A three-byte string at 461 (458 + 3), covering 461 to 463.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int tstrngC__Length { get { return 3; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int tstrngC__Reps { get { return 1; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int tstrngC__RecordOffset { get { return 461; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public bool tstrngC__IsConstant { get { return false; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public System.Type tstrngC__Type { get{return System.Type.GetType("System.String");}}
		/// <summary>
		/// Slot 68. Reads and writes use _DB4Rec_Flds[68].nLth for the width.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public string tstrngC
		{	get { _DB4Rec_ChkNullGets(); return(string)LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[68].nOffset,_DB4Rec_Flds[68].nLth,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}	set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[68].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[68].nOffset,_DB4Rec_Flds[68].nLth,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,(string)value); }}

		/// <summary>
		/// Two bytes for an Int16 at 464 (461 + 3), ending at 465.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int pstrng__Length { get { return 2; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int pstrng__Reps { get { return 1; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int pstrng__RecordOffset { get { return 464; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public bool pstrng__IsConstant { get { return false; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public System.Type pstrng__Type { get{return System.Type.GetType("System.Int16");}}
		/// <summary>
		/// Slot 69, handled through GetShort and PutShort.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public short pstrng
		{	get { _DB4Rec_ChkNullGets(); return(short)LANNOLOR.DB4CLR.DB4.GetShort(_DB4Rec_Flds[69].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}	set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[69].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutShort(_DB4Rec_Flds[69].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,(short)value); }}

		/// <summary>
		/// Two bytes at 466 (464 + 2), ending at 467.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int tstrng__Length { get { return 2; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int tstrng__Reps { get { return 1; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int tstrng__RecordOffset { get { return 466; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public bool tstrng__IsConstant { get { return false; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public System.Type tstrng__Type { get{return System.Type.GetType("System.Int16");}}
		/// <summary>
		/// Slot 70. Each of these accessors indexes its slot by a literal, so inserting a field
		/// would shift every later index by hand.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public short tstrng
		{	get { _DB4Rec_ChkNullGets(); return(short)LANNOLOR.DB4CLR.DB4.GetShort(_DB4Rec_Flds[70].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}	set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[70].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutShort(_DB4Rec_Flds[70].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,(short)value); }}

		/// <summary>
		/// A single byte at 468 (466 + 2).
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int lastupd__Length { get { return 1; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int lastupd__Reps { get { return 1; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int lastupd__RecordOffset { get { return 468; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public bool lastupd__IsConstant { get { return false; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public System.Type lastupd__Type { get{return System.Type.GetType("System.Byte");}}
		/// <summary>
		/// Slot 71, read and written with GetByte and PutByte.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public byte lastupd
		{	get { _DB4Rec_ChkNullGets(); return(byte)LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[71].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}	set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[71].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[71].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,(byte)value); }}

		/// <summary>
		/// Four bytes at 469 (468 + 1), ending at 472.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int birthd__Length { get { return 4; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int birthd__Reps { get { return 1; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int birthd__RecordOffset { get { return 469; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public bool birthd__IsConstant { get { return false; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public System.Type birthd__Type { get{return System.Type.GetType("System.Int32");}}
		/// <summary>
		/// Slot 72, an Int32 read and written whole at the table offset.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int birthd
		{	get { _DB4Rec_ChkNullGets(); return(int)LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[72].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}	set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[72].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[72].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,(int)value); }}

		/// <summary>
		/// One byte at 473 (469 + 4).
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int lactno__Length { get { return 1; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int lactno__Reps { get { return 1; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int lactno__RecordOffset { get { return 473; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public bool lactno__IsConstant { get { return false; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public System.Type lactno__Type { get{return System.Type.GetType("System.Byte");}}
		/// <summary>
		/// Slot 73. A byte property limits callers to values from 0 to 255.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public byte lactno
		{	get { _DB4Rec_ChkNullGets(); return(byte)LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[73].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}	set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[73].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[73].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,(byte)value); }}

		/// <summary>
		/// A three-byte string at 474 (473 + 1), covering 474 to 476.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int status__Length { get { return 3; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int status__Reps { get { return 1; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int status__RecordOffset { get { return 474; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public bool status__IsConstant { get { return false; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public System.Type status__Type { get{return System.Type.GetType("System.String");}}
		/// <summary>
		/// Slot 74. The string width is _DB4Rec_Flds[74].nLth.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public string status
		{	get { _DB4Rec_ChkNullGets(); return(string)LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[74].nOffset,_DB4Rec_Flds[74].nLth,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}	set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[74].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[74].nOffset,_DB4Rec_Flds[74].nLth,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,(string)value); }}

		/// <summary>
		/// At seven bytes this is the widest field here. It starts at 477 (474 + 3) and ends at
		/// 483.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int bdywt__Length { get { return 7; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int bdywt__Reps { get { return 1; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int bdywt__RecordOffset { get { return 477; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public bool bdywt__IsConstant { get { return false; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public System.Type bdywt__Type { get{return System.Type.GetType("System.String");}}
		/// <summary>
		/// Slot 75. GetString and PutString use the table's nLth, which should match bdywt__Length
		/// of 7.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public string bdywt
		{	get { _DB4Rec_ChkNullGets(); return(string)LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[75].nOffset,_DB4Rec_Flds[75].nLth,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}	set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[75].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[75].nOffset,_DB4Rec_Flds[75].nLth,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,(string)value); }}

		/// <summary>
		/// The last field here: four bytes at 484 (477 + 7), ending at 487.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int lfthdte__Length { get { return 4; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int lfthdte__Reps { get { return 1; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public int lfthdte__RecordOffset { get { return 484; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public bool lfthdte__IsConstant { get { return false; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]	public System.Type lfthdte__Type { get{return System.Type.GetType("System.Int32");}}
		/// <summary>
		/// Slot 76 is the highest index these accessors use, so _DB4Rec_Flds needs at least 77
		/// entries for them to work.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int lfthdte
		{	get { _DB4Rec_ChkNullGets(); return(int)LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[76].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}	set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[76].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[76].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,(int)value); }}

	}
}
