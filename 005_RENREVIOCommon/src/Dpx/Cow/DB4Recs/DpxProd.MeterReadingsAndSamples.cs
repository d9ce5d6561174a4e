/*
 * Exposes a run of fixed-position fields of a DB4 record as typed properties, each reading or
 * writing bytes in the record's stream through the DB4 helper. Each field comes as a set of
 * constant metadata properties, giving its length, repeat count, byte offset, whether it is
 * constant and its CLR type, plus a value property for every field except fat, which gets metadata
 * only. Value properties find their slot in the _DB4Rec_Flds table by a hard-coded index, 20
 * through 39 in declaration order. They pass that entry's nOffset (and nLth for strings) along
 * with the shared stream _DB4Rec_ms and its reader or writer. Every read first runs
 * _DB4Rec_ChkNullGets and every write first runs _DB4Rec_ChkEmpty with the entry's nDeletedVerN,
 * so those checks come before any stream access.
 */
using System;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpx.Cow.DB4Recs
{
    public partial class DpxProd : LANNOLOR.DB4CLR.IDB4Record , System.ICloneable 
{

/// <summary>
/// Single-byte field at table slot 20. Each value property below has this same shape: a getter and
/// a setter that differ only in the DB4 call and in the check run before it, each with its own slot
/// index.
/// </summary>
[DB4RecordToolGendPropAttribute()]
[DB4RecordFieldAttribute()]		
public byte metr3
	{
		get
		{
			// Runs before the stream is touched, so whatever this check enforces applies ahead of
			// every read; GetByte then reads one byte at the entry's nOffset through _DB4Rec_br.
			_DB4Rec_ChkNullGets();
				return DB4.GetByte(
					_DB4Rec_Flds[20/* metr3 */].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
			// The setter passes the entry's own nDeletedVerN to the check rather than a fixed
			// value, so the check can differ per field; PutByte then writes through _DB4Rec_bw
			// into the same stream _DB4Rec_ms that the getter reads from.
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[20/* metr3 */].nDeletedVerN);
				DB4.PutByte(
							_DB4Rec_Flds[20/* metr3 */].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			
		}

	}
	/// <summary>
	/// Metadata properties return constants and never touch the record stream or run the null or
	/// empty checks, so they can be read whatever state the value accessors guard against. Length
	/// is in bytes: 1 for byte fields, 2 for Int16 fields.
	/// </summary>
	[DB4RecordToolGendPropAttribute()]
	public int supcd3__Length
	{
		get
		{
			return 1;
		}
	}
	/// <summary>
	/// Repeat count is 1 for every field in this file, so each value property maps to one slot and
	/// none of them is an array.
	/// </summary>
	[DB4RecordToolGendPropAttribute()]
	public int supcd3__Reps
	{
		get
		{
			return 1;
		}
	}
	/// <summary>
	/// The value accessor does not use this constant; it takes its offset from
	/// _DB4Rec_Flds[21].nOffset. Changing this number alone therefore does not move where supcd3 is
	/// read or written, and the two only stay in step if edited together.
	/// </summary>
	[DB4RecordToolGendPropAttribute()]
	public int supcd3__RecordOffset
	{
		get
		{
			return 51;
		}
	}
	/// <summary>
	/// False for every field here, which agrees with each value property in this file having a
	/// setter.
	/// </summary>
	[DB4RecordToolGendPropAttribute()]
	public bool supcd3__IsConstant
	{
		get
		{
			return false;
		}
	}
	/// <summary>
	/// Resolved by name through Type.GetType on each call; the name matches the C# type of the
	/// value property (System.Byte for byte), and a mistyped name would give null at run time
	/// rather than a compile error.
	/// </summary>
	[DB4RecordToolGendPropAttribute()]
	public Type supcd3__Type
	{
		get
		{
			return System.Type.GetType("System.Byte");
		}
	}
	/// <summary>
	/// Slot 21 in _DB4Rec_Flds. The bracketed literal, not the field name in the inline comment,
	/// decides which table entry is used, so renumbering the table means updating these literals
	/// too.
	/// </summary>
	[DB4RecordToolGendPropAttribute()]
	[DB4RecordFieldAttribute()]		
	public byte supcd3
	{
		get
		{
			_DB4Rec_ChkNullGets();
				return DB4.GetByte(
					_DB4Rec_Flds[21/* supcd3 */].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[21/* supcd3 */].nDeletedVerN);
				DB4.PutByte(
							_DB4Rec_Flds[21/* supcd3 */].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			
		}

	}
	[DB4RecordToolGendPropAttribute()]
	public int estcd3__Length
	{
		get
		{
			return 1;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public int estcd3__Reps
	{
		get
		{
			return 1;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public int estcd3__RecordOffset
	{
		get
		{
			return 52;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public bool estcd3__IsConstant
	{
		get
		{
			return false;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public Type estcd3__Type
	{
		get
		{
			return System.Type.GetType("System.Byte");
		}
	}
	[DB4RecordToolGendPropAttribute()]
	[DB4RecordFieldAttribute()]		
	public byte estcd3
	{
		get
		{
			_DB4Rec_ChkNullGets();
				return DB4.GetByte(
					_DB4Rec_Flds[22/* estcd3 */].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[22/* estcd3 */].nDeletedVerN);
				DB4.PutByte(
							_DB4Rec_Flds[22/* estcd3 */].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			
		}

	}
	/// <summary>
	/// First two-byte field: mlk4 starts at 53 and spans bytes 53 and 54, which is why metr4 begins
	/// at 55 (53 + 2); numeric fields here are packed back to back.
	/// </summary>
	[DB4RecordToolGendPropAttribute()]
	public int mlk4__Length
	{
		get
		{
			return 2;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public int mlk4__Reps
	{
		get
		{
			return 1;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public int mlk4__RecordOffset
	{
		get
		{
			return 53;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public bool mlk4__IsConstant
	{
		get
		{
			return false;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public Type mlk4__Type
	{
		get
		{
			return System.Type.GetType("System.Int16");
		}
	}
	/// <summary>
	/// Slot 23, read and written with GetShort and PutShort to match the Int16 type and 2-byte
	/// length declared above.
	/// </summary>
	[DB4RecordToolGendPropAttribute()]
	[DB4RecordFieldAttribute()]		
	public short mlk4
	{
		get
		{
			_DB4Rec_ChkNullGets();
				return DB4.GetShort(
					_DB4Rec_Flds[23/* mlk4 */].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[23/* mlk4 */].nDeletedVerN);
				DB4.PutShort(
							_DB4Rec_Flds[23/* mlk4 */].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			
		}

	}
	/// <summary>
	/// Back to one-byte fields after mlk4: metr4 at 55, supcd4 at 56 and estcd4 at 57 use slots 24
	/// to 26, the same pattern as metr3, supcd3 and estcd3 at slots 20 to 22.
	/// </summary>
	[DB4RecordToolGendPropAttribute()]
	public int metr4__Length
	{
		get
		{
			return 1;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public int metr4__Reps
	{
		get
		{
			return 1;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public int metr4__RecordOffset
	{
		get
		{
			return 55;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public bool metr4__IsConstant
	{
		get
		{
			return false;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public Type metr4__Type
	{
		get
		{
			return System.Type.GetType("System.Byte");
		}
	}
	[DB4RecordToolGendPropAttribute()]
	[DB4RecordFieldAttribute()]		
	public byte metr4
	{
		get
		{
			_DB4Rec_ChkNullGets();
				return DB4.GetByte(
					_DB4Rec_Flds[24/* metr4 */].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[24/* metr4 */].nDeletedVerN);
				DB4.PutByte(
							_DB4Rec_Flds[24/* metr4 */].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			
		}

	}
	[DB4RecordToolGendPropAttribute()]
	public int supcd4__Length
	{
		get
		{
			return 1;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public int supcd4__Reps
	{
		get
		{
			return 1;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public int supcd4__RecordOffset
	{
		get
		{
			return 56;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public bool supcd4__IsConstant
	{
		get
		{
			return false;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public Type supcd4__Type
	{
		get
		{
			return System.Type.GetType("System.Byte");
		}
	}
	[DB4RecordFieldAttribute()]		
	[DB4RecordToolGendPropAttribute()]
	public byte supcd4
	{
		get
		{
			_DB4Rec_ChkNullGets();
				return DB4.GetByte(
					_DB4Rec_Flds[25/* supcd4 */].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[25/* supcd4 */].nDeletedVerN);
				DB4.PutByte(
							_DB4Rec_Flds[25/* supcd4 */].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			
		}

	}
	[DB4RecordToolGendPropAttribute()]
	public int estcd4__Length
	{
		get
		{
			return 1;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public int estcd4__Reps
	{
		get
		{
			return 1;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public int estcd4__RecordOffset
	{
		get
		{
			return 57;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public bool estcd4__IsConstant
	{
		get
		{
			return false;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public Type estcd4__Type
	{
		get
		{
			return System.Type.GetType("System.Byte");
		}
	}
	[DB4RecordToolGendPropAttribute()]
	[DB4RecordFieldAttribute()]		
	public byte estcd4
	{
		get
		{
			_DB4Rec_ChkNullGets();
				return DB4.GetByte(
					_DB4Rec_Flds[26/* estcd4 */].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[26/* estcd4 */].nDeletedVerN);
				DB4.PutByte(
							_DB4Rec_Flds[26/* estcd4 */].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			
		}

	}
	/// <summary>
	/// Four short fields, smpl to smpl4, follow at slots 27 to 30, with offsets stepping by their
	/// 2-byte length: 58, 60, 62, 64. So smpl4 ends at byte 65 and tcar starts at 66.
	/// </summary>
	[DB4RecordToolGendPropAttribute()]
	public int smpl__Length
	{
		get
		{
			return 2;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public int smpl__Reps
	{
		get
		{
			return 1;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public int smpl__RecordOffset
	{
		get
		{
			return 58;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public bool smpl__IsConstant
	{
		get
		{
			return false;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public Type smpl__Type
	{
		get
		{
			return System.Type.GetType("System.Int16");
		}
	}
	[DB4RecordToolGendPropAttribute()]
	[DB4RecordFieldAttribute()]		
	public short smpl
	{
		get
		{
			_DB4Rec_ChkNullGets();
				return DB4.GetShort(
					_DB4Rec_Flds[27/* smpl */].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[27/* smpl */].nDeletedVerN);
				DB4.PutShort(
							_DB4Rec_Flds[27/* smpl */].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			
		}

	}
	[DB4RecordToolGendPropAttribute()]
	public int smpl2__Length
	{
		get
		{
			return 2;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public int smpl2__Reps
	{
		get
		{
			return 1;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public int smpl2__RecordOffset
	{
		get
		{
			return 60;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public bool smpl2__IsConstant
	{
		get
		{
			return false;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public Type smpl2__Type
	{
		get
		{
			return System.Type.GetType("System.Int16");
		}
	}
	[DB4RecordToolGendPropAttribute()]
	[DB4RecordFieldAttribute()]		
	public short smpl2
	{
		get
		{
			_DB4Rec_ChkNullGets();
				return DB4.GetShort(
					_DB4Rec_Flds[28/* smpl2 */].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[28/* smpl2 */].nDeletedVerN);
				DB4.PutShort(
							_DB4Rec_Flds[28/* smpl2 */].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			
		}

	}
	[DB4RecordToolGendPropAttribute()]
	public int smpl3__Length
	{
		get
		{
			return 2;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public int smpl3__Reps
	{
		get
		{
			return 1;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public int smpl3__RecordOffset
	{
		get
		{
			return 62;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public bool smpl3__IsConstant
	{
		get
		{
			return false;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public Type smpl3__Type
	{
		get
		{
			return System.Type.GetType("System.Int16");
		}
	}
	[DB4RecordToolGendPropAttribute()]
	[DB4RecordFieldAttribute()]		
	public short smpl3
	{
		get
		{
			_DB4Rec_ChkNullGets();
				return DB4.GetShort(
					_DB4Rec_Flds[29/* smpl3 */].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[29/* smpl3 */].nDeletedVerN);
				DB4.PutShort(
							_DB4Rec_Flds[29/* smpl3 */].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			
		}

	}
	[DB4RecordToolGendPropAttribute()]
	public int smpl4__Length
	{
		get
		{
			return 2;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public int smpl4__Reps
	{
		get
		{
			return 1;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public int smpl4__RecordOffset
	{
		get
		{
			return 64;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public bool smpl4__IsConstant
	{
		get
		{
			return false;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public Type smpl4__Type
	{
		get
		{
			return System.Type.GetType("System.Int16");
		}
	}
	[DB4RecordFieldAttribute()]		
	[DB4RecordToolGendPropAttribute()]
	public short smpl4
	{
		get
		{
			_DB4Rec_ChkNullGets();
				return DB4.GetShort(
					_DB4Rec_Flds[30/* smpl4 */].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[30/* smpl4 */].nDeletedVerN);
				DB4.PutShort(
							_DB4Rec_Flds[30/* smpl4 */].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			
		}

	}
	/// <summary>
	/// First string field. Its declared Length is 2, yet time1 starts at 70, four bytes after 66.
	/// The data fields show the same Length + 2 step (8 bytes long, 10 apart), so a string field's
	/// end cannot be found by adding Length alone.
	/// </summary>
	[DB4RecordToolGendPropAttribute()]
	public int tcar__Length
	{
		get
		{
			return 2;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public int tcar__Reps
	{
		get
		{
			return 1;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public int tcar__RecordOffset
	{
		get
		{
			return 66;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public bool tcar__IsConstant
	{
		get
		{
			return false;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public Type tcar__Type
	{
		get
		{
			return System.Type.GetType("System.String");
		}
	}
	[DB4RecordToolGendPropAttribute()]
	[DB4RecordFieldAttribute()]		
	public string tcar
	{
		get
		{
			_DB4Rec_ChkNullGets();
				// String getters pass the entry's nLth as well as nOffset, so the byte count read
				// comes from the table entry, not from the tcar__Length constant.
				return DB4.GetString(
					_DB4Rec_Flds[31/* tcar */].nOffset, _DB4Rec_Flds[31/* tcar */].nLth, _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[31/* tcar */].nDeletedVerN);
				// The setter passes the same nLth to PutString, so the width used for the write
				// also comes from the table entry and not from the value's own length.
				DB4.PutString(
							_DB4Rec_Flds[31/* tcar */].nOffset, _DB4Rec_Flds[31/* tcar */].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			
		}

	}
	/// <summary>
	/// Four Int16 fields, time1 to time4, take slots 32 to 35 at offsets 70, 72, 74 and 76, each 2
	/// bytes long, ending at byte 77 just before data1 at 78.
	/// </summary>
	[DB4RecordToolGendPropAttribute()]
	public int time1__Length
	{
		get
		{
			return 2;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public int time1__Reps
	{
		get
		{
			return 1;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public int time1__RecordOffset
	{
		get
		{
			return 70;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public bool time1__IsConstant
	{
		get
		{
			return false;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public Type time1__Type
	{
		get
		{
			return System.Type.GetType("System.Int16");
		}
	}
	[DB4RecordFieldAttribute()]		
	[DB4RecordToolGendPropAttribute()]
	public short time1
	{
		get
		{
			_DB4Rec_ChkNullGets();
				return DB4.GetShort(
					_DB4Rec_Flds[32/* time1 */].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[32/* time1 */].nDeletedVerN);
				DB4.PutShort(
							_DB4Rec_Flds[32/* time1 */].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			
		}

	}
	[DB4RecordToolGendPropAttribute()]
	public int time2__Length
	{
		get
		{
			return 2;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public int time2__Reps
	{
		get
		{
			return 1;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public int time2__RecordOffset
	{
		get
		{
			return 72;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public bool time2__IsConstant
	{
		get
		{
			return false;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public Type time2__Type
	{
		get
		{
			return System.Type.GetType("System.Int16");
		}
	}
	[DB4RecordToolGendPropAttribute()]
	[DB4RecordFieldAttribute()]		
	public short time2
	{
		get
		{
			_DB4Rec_ChkNullGets();
				return DB4.GetShort(
					_DB4Rec_Flds[33/* time2 */].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[33/* time2 */].nDeletedVerN);
				DB4.PutShort(
							_DB4Rec_Flds[33/* time2 */].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			
		}

	}
	[DB4RecordToolGendPropAttribute()]
	public int time3__Length
	{
		get
		{
			return 2;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public int time3__Reps
	{
		get
		{
			return 1;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public int time3__RecordOffset
	{
		get
		{
			return 74;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public bool time3__IsConstant
	{
		get
		{
			return false;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public Type time3__Type
	{
		get
		{
			return System.Type.GetType("System.Int16");
		}
	}
	[DB4RecordToolGendPropAttribute()]
	[DB4RecordFieldAttribute()]		
	public short time3
	{
		get
		{
			_DB4Rec_ChkNullGets();
				return DB4.GetShort(
					_DB4Rec_Flds[34/* time3 */].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[34/* time3 */].nDeletedVerN);
				DB4.PutShort(
							_DB4Rec_Flds[34/* time3 */].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			
		}

	}
	[DB4RecordToolGendPropAttribute()]
	public int time4__Length
	{
		get
		{
			return 2;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public int time4__Reps
	{
		get
		{
			return 1;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public int time4__RecordOffset
	{
		get
		{
			return 76;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public bool time4__IsConstant
	{
		get
		{
			return false;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public Type time4__Type
	{
		get
		{
			return System.Type.GetType("System.Int16");
		}
	}
	[DB4RecordFieldAttribute()]		
	[DB4RecordToolGendPropAttribute()]
	public short time4
	{
		get
		{
			_DB4Rec_ChkNullGets();
				return DB4.GetShort(
					_DB4Rec_Flds[35/* time4 */].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[35/* time4 */].nDeletedVerN);
				DB4.PutShort(
							_DB4Rec_Flds[35/* time4 */].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			
		}

	}
	/// <summary>
	/// Four 8-byte string fields, data1 to data4, sit at slots 36 to 39 with offsets 78, 88, 98 and
	/// 108. They are ten bytes apart, the same Length + 2 spacing seen for tcar.
	/// </summary>
	[DB4RecordToolGendPropAttribute()]
	public int data1__Length
	{
		get
		{
			return 8;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public int data1__Reps
	{
		get
		{
			return 1;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public int data1__RecordOffset
	{
		get
		{
			return 78;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public bool data1__IsConstant
	{
		get
		{
			return false;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public Type data1__Type
	{
		get
		{
			return System.Type.GetType("System.String");
		}
	}
	[DB4RecordToolGendPropAttribute()]
	[DB4RecordFieldAttribute()]		
	public string data1
	{
		get
		{
			_DB4Rec_ChkNullGets();
				return DB4.GetString(
					_DB4Rec_Flds[36/* data1 */].nOffset, _DB4Rec_Flds[36/* data1 */].nLth, _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[36/* data1 */].nDeletedVerN);
				DB4.PutString(
							_DB4Rec_Flds[36/* data1 */].nOffset, _DB4Rec_Flds[36/* data1 */].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			
		}

	}
	[DB4RecordToolGendPropAttribute()]
	public int data2__Length
	{
		get
		{
			return 8;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public int data2__Reps
	{
		get
		{
			return 1;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public int data2__RecordOffset
	{
		get
		{
			return 88;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public bool data2__IsConstant
	{
		get
		{
			return false;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public Type data2__Type
	{
		get
		{
			return System.Type.GetType("System.String");
		}
	}
	/// <summary>
	/// The field attribute comes first here while other properties list it second; C# attaches
	/// attributes regardless of order, so this has no effect.
	/// </summary>
	[DB4RecordFieldAttribute()]		
	[DB4RecordToolGendPropAttribute()]
	public string data2
	{
		get
		{
			_DB4Rec_ChkNullGets();
				return DB4.GetString(
					_DB4Rec_Flds[37/* data2 */].nOffset, _DB4Rec_Flds[37/* data2 */].nLth, _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[37/* data2 */].nDeletedVerN);
				DB4.PutString(
							_DB4Rec_Flds[37/* data2 */].nOffset, _DB4Rec_Flds[37/* data2 */].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			
		}

	}
	[DB4RecordToolGendPropAttribute()]
	public int data3__Length
	{
		get
		{
			return 8;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public int data3__Reps
	{
		get
		{
			return 1;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public int data3__RecordOffset
	{
		get
		{
			return 98;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public bool data3__IsConstant
	{
		get
		{
			return false;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public Type data3__Type
	{
		get
		{
			return System.Type.GetType("System.String");
		}
	}
	[DB4RecordFieldAttribute()]		
	[DB4RecordToolGendPropAttribute()]
	public string data3
	{
		get
		{
			_DB4Rec_ChkNullGets();
				return DB4.GetString(
					_DB4Rec_Flds[38/* data3 */].nOffset, _DB4Rec_Flds[38/* data3 */].nLth, _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[38/* data3 */].nDeletedVerN);
				DB4.PutString(
							_DB4Rec_Flds[38/* data3 */].nOffset, _DB4Rec_Flds[38/* data3 */].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			
		}

	}
	[DB4RecordToolGendPropAttribute()]
	public int data4__Length
	{
		get
		{
			return 8;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public int data4__Reps
	{
		get
		{
			return 1;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public int data4__RecordOffset
	{
		get
		{
			return 108;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public bool data4__IsConstant
	{
		get
		{
			return false;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public Type data4__Type
	{
		get
		{
			return System.Type.GetType("System.String");
		}
	}
	/// <summary>
	/// Last value property here, slot 39 at offset 108; with the ten-byte step it ends before 118,
	/// the offset given for fat.
	/// </summary>
	[DB4RecordToolGendPropAttribute()]
	[DB4RecordFieldAttribute()]		
	public string data4
	{
		get
		{
			_DB4Rec_ChkNullGets();
				return DB4.GetString(
					_DB4Rec_Flds[39/* data4 */].nOffset, _DB4Rec_Flds[39/* data4 */].nLth, _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[39/* data4 */].nDeletedVerN);
				DB4.PutString(
							_DB4Rec_Flds[39/* data4 */].nOffset, _DB4Rec_Flds[39/* data4 */].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			
		}

	}
	/// <summary>
	/// Metadata for fat: a 2-byte Int16 at offset 118, one ten-byte step after data4 at 108,
	/// declared in the same shape as the other short fields.
	/// </summary>
	[DB4RecordToolGendPropAttribute()]
	public int fat__Length
	{
		get
		{
			return 2;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public int fat__Reps
	{
		get
		{
			return 1;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public int fat__RecordOffset
	{
		get
		{
			return 118;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public bool fat__IsConstant
	{
		get
		{
			return false;
		}
	}
	[DB4RecordToolGendPropAttribute()]
	public Type fat__Type
	{
		get
		{
			return System.Type.GetType("System.Int16");
		}
	}

}//class DpxProd

}// namespace RENREVIO.Common.Dpx.Cow.DB4Recs
