/*
 * Gives typed read and write access to one stretch of a fixed-layout record, one field at a time.
 * Each value property looks up its slot in the shared _DB4Rec_Flds table (slots 121 to 140 here,
 * in declaration order) for an offset, and for Repro also a length. It then reads through
 * _DB4Rec_ms and _DB4Rec_br, or writes through _DB4Rec_ms and _DB4Rec_bw, using a matching DB4 Get
 * or Put helper. The __Length, __Reps, __RecordOffset, __IsConstant and __Type properties only
 * return fixed constants that describe each field. The value accessors never read those constants.
 */
using System;
using LANNOLOR.DB4CLR;
namespace RENREVIO.Common.Dpx.Cow.DB4Recs
{	public partial class DpxProd: IDB4Record, ICloneable
{
	/// <summary>
	/// Duration uses table slot 121. Every value property below follows the same two-step pattern
	/// and differs only in its slot number and in which DB4 helper matches the field width.
	/// </summary>
	[DB4RecordToolGendPropAttribute][DB4RecordFieldAttribute]
	public byte Duration{
		// The getter calls _DB4Rec_ChkNullGets first, so whatever it checks is settled before any
		// byte is read from _DB4Rec_ms.
		get{ _DB4Rec_ChkNullGets();
	 	// The offset comes from the runtime field table entry, not from a compiled-in constant. A
	 	// change to nOffset in _DB4Rec_Flds therefore moves the read without touching this class.
	 	return DB4.GetByte(_DB4Rec_Flds[121].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		// The setter passes the slot's nDeletedVerN to _DB4Rec_ChkEmpty before writing. Changing
		// the order of these two calls would let the write run before that check.
		set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[121].nDeletedVerN); 
			// The byte type already limits the value to 0 through 255, so no range handling is
			// needed before PutByte.
			DB4.PutByte(_DB4Rec_Flds[121].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }}
	/// <summary>
	/// The descriptive constants for each field come as a group: width in bytes, repeat count,
	/// offset in the record, constant flag and CLR type. Every field in this file reports Reps 1
	/// and IsConstant false.
	/// </summary>
	[DB4RecordToolGendPropAttribute] public int AvgDuration__Length { get { return 1; }}
	[DB4RecordToolGendPropAttribute] public int AvgDuration__Reps { get { return 1; }}
	/// <summary>
	/// Offsets follow one another with no gaps. The next field's offset is this offset plus this
	/// length, so 278 + 1 gives 279 for Disposition.
	/// </summary>
	[DB4RecordToolGendPropAttribute] public int AvgDuration__RecordOffset { get { return 278; }}
	[DB4RecordToolGendPropAttribute] public bool AvgDuration__IsConstant { get { return false; }}
	/// <summary>
	/// Type.GetType runs again on every read of this property. "System.Byte" resolves from the core
	/// library, so the result is typeof(byte).
	/// </summary>
	[DB4RecordToolGendPropAttribute] public Type AvgDuration__Type { get { return System.Type.GetType("System.Byte"); }}
	/// <summary>
	/// AvgDuration is a single byte in table slot 122.
	/// </summary>
	[DB4RecordToolGendPropAttribute][DB4RecordFieldAttribute]
	public byte AvgDuration{
		get{ _DB4Rec_ChkNullGets();
	 	// This follows the same read path as Duration, only with slot 122.
	 	return DB4.GetByte(_DB4Rec_Flds[122].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[122].nDeletedVerN); 
			DB4.PutByte(_DB4Rec_Flds[122].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }}
	/// <summary>
	/// Disposition occupies the one byte at offset 279.
	/// </summary>
	[DB4RecordToolGendPropAttribute] public int Disposition__Length { get { return 1; }}
	[DB4RecordToolGendPropAttribute] public int Disposition__Reps { get { return 1; }}
	[DB4RecordToolGendPropAttribute] public int Disposition__RecordOffset { get { return 279; }}
	[DB4RecordToolGendPropAttribute] public bool Disposition__IsConstant { get { return false; }}
	[DB4RecordToolGendPropAttribute] public Type Disposition__Type { get { return System.Type.GetType("System.Byte"); }}
	[DB4RecordToolGendPropAttribute][DB4RecordFieldAttribute]
	public byte Disposition{
		get{ _DB4Rec_ChkNullGets();
	 	return DB4.GetByte(_DB4Rec_Flds[123].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[123].nDeletedVerN); 
			DB4.PutByte(_DB4Rec_Flds[123].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }}
	/// <summary>
	/// Conductivity1, Conductivity2 and Conductivity3 are three adjacent one-byte fields at offsets
	/// 280, 281 and 282, in slots 124, 125 and 126.
	/// </summary>
	[DB4RecordToolGendPropAttribute] public int Conductivity1__Length { get { return 1; }}
	[DB4RecordToolGendPropAttribute] public int Conductivity1__Reps { get { return 1; }}
	[DB4RecordToolGendPropAttribute] public int Conductivity1__RecordOffset { get { return 280; }}
	[DB4RecordToolGendPropAttribute] public bool Conductivity1__IsConstant { get { return false; }}
	[DB4RecordToolGendPropAttribute] public Type Conductivity1__Type { get { return System.Type.GetType("System.Byte"); }}
	[DB4RecordToolGendPropAttribute][DB4RecordFieldAttribute]
	public byte Conductivity1{
		get{ _DB4Rec_ChkNullGets();
	 	// This reads slot 124.
	 	return DB4.GetByte(_DB4Rec_Flds[124].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[124].nDeletedVerN); 
			DB4.PutByte(_DB4Rec_Flds[124].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }}
	[DB4RecordToolGendPropAttribute] public int Conductivity2__Length { get { return 1; }}
	[DB4RecordToolGendPropAttribute] public int Conductivity2__Reps { get { return 1; }}
	[DB4RecordToolGendPropAttribute] public int Conductivity2__RecordOffset { get { return 281; }}
	[DB4RecordToolGendPropAttribute] public bool Conductivity2__IsConstant { get { return false; }}
	[DB4RecordToolGendPropAttribute] public Type Conductivity2__Type { get { return System.Type.GetType("System.Byte"); }}
	[DB4RecordToolGendPropAttribute][DB4RecordFieldAttribute]
	public byte Conductivity2{
		get{ _DB4Rec_ChkNullGets();
	 	// This reads slot 125.
	 	return DB4.GetByte(_DB4Rec_Flds[125].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[125].nDeletedVerN); 
			DB4.PutByte(_DB4Rec_Flds[125].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }}
	[DB4RecordToolGendPropAttribute] public int Conductivity3__Length { get { return 1; }}
	[DB4RecordToolGendPropAttribute] public int Conductivity3__Reps { get { return 1; }}
	[DB4RecordToolGendPropAttribute] public int Conductivity3__RecordOffset { get { return 282; }}
	[DB4RecordToolGendPropAttribute] public bool Conductivity3__IsConstant { get { return false; }}
	[DB4RecordToolGendPropAttribute] public Type Conductivity3__Type { get { return System.Type.GetType("System.Byte"); }}
	[DB4RecordToolGendPropAttribute][DB4RecordFieldAttribute]
	public byte Conductivity3{
		get{ _DB4Rec_ChkNullGets();
	 	// This reads slot 126, the last single byte before the four-byte Repro field.
	 	return DB4.GetByte(_DB4Rec_Flds[126].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[126].nDeletedVerN); 
			DB4.PutByte(_DB4Rec_Flds[126].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }}
	/// <summary>
	/// Repro spans 4 bytes starting at 283, so the field after it, MilkingNo, starts at 283 + 4 =
	/// 287.
	/// </summary>
	[DB4RecordToolGendPropAttribute] public int Repro__Length { get { return 4; }}
	[DB4RecordToolGendPropAttribute] public int Repro__Reps { get { return 1; }}
	[DB4RecordToolGendPropAttribute] public int Repro__RecordOffset { get { return 283; }}
	[DB4RecordToolGendPropAttribute] public bool Repro__IsConstant { get { return false; }}
	/// <summary>
	/// This reports System.Array, the base type of char[], and not the exact array type. A
	/// comparison against typeof(char[]) would not match this value.
	/// </summary>
	[DB4RecordToolGendPropAttribute] public Type Repro__Type { get { return System.Type.GetType("System.Array"); }}
	[DB4RecordToolGendPropAttribute][DB4RecordFieldAttribute]
	public char[] Repro{
		get{ _DB4Rec_ChkNullGets();
	 	// GetCharArray receives both nOffset and nLth from slot 127. The number of characters read
	 	// is therefore taken from the table, not from Repro__Length.
	 	return DB4.GetCharArray(_DB4Rec_Flds[127].nOffset, _DB4Rec_Flds[127].nLth, _DB4Rec_ms, _DB4Rec_br); }
		set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[127].nDeletedVerN); 
			// PutCharArray gets the same nLth bound as the read, so a write covers the same span
			// that a later read of Repro returns.
			DB4.PutCharArray(_DB4Rec_Flds[127].nOffset, _DB4Rec_Flds[127].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }}
	/// <summary>
	/// MilkingNo is a two-byte Int16 at 287, which is 283 + 4 after Repro.
	/// </summary>
	[DB4RecordToolGendPropAttribute] public int MilkingNo__Length { get { return 2; }}
	[DB4RecordToolGendPropAttribute] public int MilkingNo__Reps { get { return 1; }}
	[DB4RecordToolGendPropAttribute] public int MilkingNo__RecordOffset { get { return 287; }}
	[DB4RecordToolGendPropAttribute] public bool MilkingNo__IsConstant { get { return false; }}
	[DB4RecordToolGendPropAttribute] public Type MilkingNo__Type { get { return System.Type.GetType("System.Int16"); }}
	[DB4RecordToolGendPropAttribute][DB4RecordFieldAttribute]
	public short MilkingNo{
		get{ _DB4Rec_ChkNullGets();
	 	// GetShort returns a signed 16-bit value, so this field holds -32768 through 32767.
	 	return DB4.GetShort(_DB4Rec_Flds[128].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[128].nDeletedVerN); 
			DB4.PutShort(_DB4Rec_Flds[128].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }}
	/// <summary>
	/// AssocMilkingDate is a four-byte Int32 at 289, which is 287 + 2. The next field therefore
	/// starts at 289 + 4 = 293.
	/// </summary>
	[DB4RecordToolGendPropAttribute] public int AssocMilkingDate__Length { get { return 4; }}
	[DB4RecordToolGendPropAttribute] public int AssocMilkingDate__Reps { get { return 1; }}
	[DB4RecordToolGendPropAttribute] public int AssocMilkingDate__RecordOffset { get { return 289; }}
	[DB4RecordToolGendPropAttribute] public bool AssocMilkingDate__IsConstant { get { return false; }}
	[DB4RecordToolGendPropAttribute] public Type AssocMilkingDate__Type { get { return System.Type.GetType("System.Int32"); }}
	[DB4RecordToolGendPropAttribute][DB4RecordFieldAttribute]
	public int AssocMilkingDate{
		get{ _DB4Rec_ChkNullGets();
	 	// Slot 129 is read with GetInt, the only four-byte numeric helper used in this file.
	 	return DB4.GetInt(_DB4Rec_Flds[129].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[129].nDeletedVerN); 
			// This writes the full four bytes at the slot's offset through _DB4Rec_bw.
			DB4.PutInt(_DB4Rec_Flds[129].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }}
	/// <summary>
	/// Deviation is a signed two-byte field at 293 in slot 130.
	/// </summary>
	[DB4RecordToolGendPropAttribute] public int Deviation__Length { get { return 2; }}
	[DB4RecordToolGendPropAttribute] public int Deviation__Reps { get { return 1; }}
	[DB4RecordToolGendPropAttribute] public int Deviation__RecordOffset { get { return 293; }}
	[DB4RecordToolGendPropAttribute] public bool Deviation__IsConstant { get { return false; }}
	[DB4RecordToolGendPropAttribute] public Type Deviation__Type { get { return System.Type.GetType("System.Int16"); }}
	[DB4RecordToolGendPropAttribute][DB4RecordFieldAttribute]
	public short Deviation{
		get{ _DB4Rec_ChkNullGets();
	 	// This reads slot 130 with the same short helper as MilkingNo.
	 	return DB4.GetShort(_DB4Rec_Flds[130].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[130].nDeletedVerN); 
			DB4.PutShort(_DB4Rec_Flds[130].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }}
	/// <summary>
	/// F015, F030, F060 and F120 are four consecutive Int16 fields at 295, 297, 299 and 301, in
	/// slots 131 through 134, each two bytes past the one before.
	/// </summary>
	[DB4RecordToolGendPropAttribute] public int F015__Length { get { return 2; }}
	[DB4RecordToolGendPropAttribute] public int F015__Reps { get { return 1; }}
	[DB4RecordToolGendPropAttribute] public int F015__RecordOffset { get { return 295; }}
	[DB4RecordToolGendPropAttribute] public bool F015__IsConstant { get { return false; }}
	[DB4RecordToolGendPropAttribute] public Type F015__Type { get { return System.Type.GetType("System.Int16"); }}
	[DB4RecordToolGendPropAttribute][DB4RecordFieldAttribute]
	public short F015{
		get{ _DB4Rec_ChkNullGets();
	 	// This reads slot 131.
	 	return DB4.GetShort(_DB4Rec_Flds[131].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[131].nDeletedVerN); 
			DB4.PutShort(_DB4Rec_Flds[131].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }}
	[DB4RecordToolGendPropAttribute] public int F030__Length { get { return 2; }}
	[DB4RecordToolGendPropAttribute] public int F030__Reps { get { return 1; }}
	[DB4RecordToolGendPropAttribute] public int F030__RecordOffset { get { return 297; }}
	[DB4RecordToolGendPropAttribute] public bool F030__IsConstant { get { return false; }}
	[DB4RecordToolGendPropAttribute] public Type F030__Type { get { return System.Type.GetType("System.Int16"); }}
	[DB4RecordToolGendPropAttribute][DB4RecordFieldAttribute]
	public short F030{
		get{ _DB4Rec_ChkNullGets();
	 	// This reads slot 132.
	 	return DB4.GetShort(_DB4Rec_Flds[132].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[132].nDeletedVerN); 
			DB4.PutShort(_DB4Rec_Flds[132].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }}
	[DB4RecordToolGendPropAttribute] public int F060__Length { get { return 2; }}
	[DB4RecordToolGendPropAttribute] public int F060__Reps { get { return 1; }}
	[DB4RecordToolGendPropAttribute] public int F060__RecordOffset { get { return 299; }}
	[DB4RecordToolGendPropAttribute] public bool F060__IsConstant { get { return false; }}
	[DB4RecordToolGendPropAttribute] public Type F060__Type { get { return System.Type.GetType("System.Int16"); }}
	[DB4RecordToolGendPropAttribute][DB4RecordFieldAttribute]
	public short F060{
		get{ _DB4Rec_ChkNullGets();
	 	// This reads slot 133.
	 	return DB4.GetShort(_DB4Rec_Flds[133].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[133].nDeletedVerN); 
			DB4.PutShort(_DB4Rec_Flds[133].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }}
	[DB4RecordToolGendPropAttribute] public int F120__Length { get { return 2; }}
	[DB4RecordToolGendPropAttribute] public int F120__Reps { get { return 1; }}
	[DB4RecordToolGendPropAttribute] public int F120__RecordOffset { get { return 301; }}
	[DB4RecordToolGendPropAttribute] public bool F120__IsConstant { get { return false; }}
	[DB4RecordToolGendPropAttribute] public Type F120__Type { get { return System.Type.GetType("System.Int16"); }}
	[DB4RecordToolGendPropAttribute][DB4RecordFieldAttribute]
	public short F120{
		get{ _DB4Rec_ChkNullGets();
	 	// This reads slot 134.
	 	return DB4.GetShort(_DB4Rec_Flds[134].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[134].nDeletedVerN); 
			DB4.PutShort(_DB4Rec_Flds[134].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }}
	/// <summary>
	/// LowF follows at 303, which is 301 + 2, and uses slot 135.
	/// </summary>
	[DB4RecordToolGendPropAttribute] public int LowF__Length { get { return 2; }}
	[DB4RecordToolGendPropAttribute] public int LowF__Reps { get { return 1; }}
	[DB4RecordToolGendPropAttribute] public int LowF__RecordOffset { get { return 303; }}
	[DB4RecordToolGendPropAttribute] public bool LowF__IsConstant { get { return false; }}
	[DB4RecordToolGendPropAttribute] public Type LowF__Type { get { return System.Type.GetType("System.Int16"); }}
	[DB4RecordToolGendPropAttribute][DB4RecordFieldAttribute]
	public short LowF{
		get{ _DB4Rec_ChkNullGets();
	 	// This reads slot 135 as a signed short.
	 	return DB4.GetShort(_DB4Rec_Flds[135].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[135].nDeletedVerN); 
			DB4.PutShort(_DB4Rec_Flds[135].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }}
	/// <summary>
	/// Prep is an Int16 at 305 in slot 136.
	/// </summary>
	[DB4RecordToolGendPropAttribute] public int Prep__Length { get { return 2; }}
	[DB4RecordToolGendPropAttribute] public int Prep__Reps { get { return 1; }}
	[DB4RecordToolGendPropAttribute] public int Prep__RecordOffset { get { return 305; }}
	[DB4RecordToolGendPropAttribute] public bool Prep__IsConstant { get { return false; }}
	[DB4RecordToolGendPropAttribute] public Type Prep__Type { get { return System.Type.GetType("System.Int16"); }}
	[DB4RecordToolGendPropAttribute][DB4RecordFieldAttribute]
	public short Prep{
		get{ _DB4Rec_ChkNullGets();
	 	// This reads slot 136.
	 	return DB4.GetShort(_DB4Rec_Flds[136].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[136].nDeletedVerN); 
			DB4.PutShort(_DB4Rec_Flds[136].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }}
	/// <summary>
	/// Dtod is an Int16 at 307 in slot 137. It is the last two-byte field before the width drops
	/// back to one byte.
	/// </summary>
	[DB4RecordToolGendPropAttribute] public int Dtod__Length { get { return 2; }}
	[DB4RecordToolGendPropAttribute] public int Dtod__Reps { get { return 1; }}
	[DB4RecordToolGendPropAttribute] public int Dtod__RecordOffset { get { return 307; }}
	[DB4RecordToolGendPropAttribute] public bool Dtod__IsConstant { get { return false; }}
	[DB4RecordToolGendPropAttribute] public Type Dtod__Type { get { return System.Type.GetType("System.Int16"); }}
	[DB4RecordToolGendPropAttribute][DB4RecordFieldAttribute]
	public short Dtod{
		get{ _DB4Rec_ChkNullGets();
	 	// This reads slot 137.
	 	return DB4.GetShort(_DB4Rec_Flds[137].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[137].nDeletedVerN); 
			DB4.PutShort(_DB4Rec_Flds[137].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }}
	/// <summary>
	/// Rctr is a single byte at 309, which is 307 + 2. Because it is only one byte wide, FFtime
	/// follows immediately at 310.
	/// </summary>
	[DB4RecordToolGendPropAttribute] public int Rctr__Length { get { return 1; }}
	[DB4RecordToolGendPropAttribute] public int Rctr__Reps { get { return 1; }}
	[DB4RecordToolGendPropAttribute] public int Rctr__RecordOffset { get { return 309; }}
	[DB4RecordToolGendPropAttribute] public bool Rctr__IsConstant { get { return false; }}
	[DB4RecordToolGendPropAttribute] public Type Rctr__Type { get { return System.Type.GetType("System.Byte"); }}
	[DB4RecordToolGendPropAttribute][DB4RecordFieldAttribute]
	public byte Rctr{
		get{ _DB4Rec_ChkNullGets();
	 	// Slot 138 is read with GetByte, so the value is unsigned 0 through 255.
	 	return DB4.GetByte(_DB4Rec_Flds[138].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[138].nDeletedVerN); 
			DB4.PutByte(_DB4Rec_Flds[138].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }}
	/// <summary>
	/// FFtime is one byte at 310 in slot 139.
	/// </summary>
	[DB4RecordToolGendPropAttribute] public int FFtime__Length { get { return 1; }}
	[DB4RecordToolGendPropAttribute] public int FFtime__Reps { get { return 1; }}
	[DB4RecordToolGendPropAttribute] public int FFtime__RecordOffset { get { return 310; }}
	[DB4RecordToolGendPropAttribute] public bool FFtime__IsConstant { get { return false; }}
	[DB4RecordToolGendPropAttribute] public Type FFtime__Type { get { return System.Type.GetType("System.Byte"); }}
	[DB4RecordToolGendPropAttribute][DB4RecordFieldAttribute]
	public byte FFtime{
		get{ _DB4Rec_ChkNullGets();
	 	// This reads slot 139.
	 	return DB4.GetByte(_DB4Rec_Flds[139].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[139].nDeletedVerN); 
			DB4.PutByte(_DB4Rec_Flds[139].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }}
	/// <summary>
	/// FFmlk returns to two bytes at 311, which is 310 + 1, and uses slot 140.
	/// </summary>
	[DB4RecordToolGendPropAttribute] public int FFmlk__Length { get { return 2; }}
	[DB4RecordToolGendPropAttribute] public int FFmlk__Reps { get { return 1; }}
	[DB4RecordToolGendPropAttribute] public int FFmlk__RecordOffset { get { return 311; }}
	[DB4RecordToolGendPropAttribute] public bool FFmlk__IsConstant { get { return false; }}
	[DB4RecordToolGendPropAttribute] public Type FFmlk__Type { get { return System.Type.GetType("System.Int16"); }}
	[DB4RecordToolGendPropAttribute][DB4RecordFieldAttribute]
	public short FFmlk{
		get{ _DB4Rec_ChkNullGets();
	 	// Slot 140 is the highest table index any accessor in this class touches.
	 	return DB4.GetShort(_DB4Rec_Flds[140].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[140].nDeletedVerN); 
			// This writes the two bytes of slot 140.
			DB4.PutShort(_DB4Rec_Flds[140].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }}
	/// <summary>
	/// The LRmlk constants place a two-byte Int16 at 313, which is 311 + 2 after FFmlk, and keep
	/// the gap-free layout running.
	/// </summary>
	[DB4RecordToolGendPropAttribute] public int LRmlk__Length { get { return 2; }}
	[DB4RecordToolGendPropAttribute] public int LRmlk__Reps { get { return 1; }}
	/// <summary>
	/// An offset of 313 means LRmlk occupies bytes 313 and 314 of the record.
	/// </summary>
	[DB4RecordToolGendPropAttribute] public int LRmlk__RecordOffset { get { return 313; }}
	[DB4RecordToolGendPropAttribute] public bool LRmlk__IsConstant { get { return false; }}
	/// <summary>
	/// This resolves to typeof(short) each time it is read, the same as for the other Int16 fields.
	/// </summary>
	[DB4RecordToolGendPropAttribute] public Type LRmlk__Type { get { return System.Type.GetType("System.Int16"); }}
}
}
