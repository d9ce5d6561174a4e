/*
 * Presents one fixed-layout binary record as typed C# properties. Each value property reads or
 * writes its bytes directly in the shared stream `_DB4Rec_ms` and keeps no copy of its own. It
 * looks up its entry in the `_DB4Rec_Flds` field table by a fixed index, takes that entry's
 * `nOffset`, and passes it, with the stream and either the reader `_DB4Rec_br` or the writer
 * `_DB4Rec_bw`, to a `DB4` Get or Put helper sized to the property's type. Reads call
 * `_DB4Rec_ChkNullGets` first, and writes call `_DB4Rec_ChkEmpty` with the entry's `nDeletedVerN`
 * first, so those checks run before any byte moves. Most value properties have constant metadata
 * properties next to them giving the field's byte length, repetition count, offset in the record,
 * constant flag and CLR type.
 */
using System;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpx.Cow.DB4Recs
{
	public partial class Prod0 : IDB4Record, ICloneable
	{
		/// <summary>
		/// Field table indices here rise by one per value property in declaration order, from 27
		/// for timesMilked to 46 for RelValCsn. An index pointing at a neighbour's entry would read
		/// and write that neighbour's bytes, so each index has to stay paired with its own
		/// property.
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte timesMilked {
			// The check runs before the read. The byte is taken from the offset stored in table
			// entry 27, not from any of the constant offset properties in this class.
			get { _DB4Rec_ChkNullGets (); return DB4.GetByte (_DB4Rec_Flds [27].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			// Passing entry 27's `nDeletedVerN` lets the check judge this particular field before
			// the byte goes through the writer at the same offset the getter reads.
			set { _DB4Rec_ChkEmpty (_DB4Rec_Flds [27].nDeletedVerN); DB4.PutByte (_DB4Rec_Flds [27].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		[DB4RecordToolGendProp]
		public int supcd__Length {
			// Length is one here, matching the single byte that `GetByte` and `PutByte` move for
			// supcd.
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int supcd__Reps {
			// Every field in this record reports a Reps of 1.
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int supcd__RecordOffset {
			// Fields are packed with no gaps: each offset is the previous offset plus the previous
			// Length. For example, supcd at 72 with Length 1 puts estcd at 73.
			get { return 72; }
		}
		[DB4RecordToolGendProp]
		public bool supcd__IsConstant {
			// IsConstant is false for every field in this record.
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public Type supcd__Type {
			// `Type.GetType` with the full name System.Byte resolves to `typeof(byte)`, matching
			// the property's declared type. A name that failed to resolve would give null instead
			// of a type.
			get { return Type.GetType ("System.Byte"); }
		}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte supcd {
			// The read position comes from `_DB4Rec_Flds[28].nOffset`, so editing
			// supcd__RecordOffset alone does not change where these bytes are read or written.
			get { _DB4Rec_ChkNullGets (); return DB4.GetByte (_DB4Rec_Flds [28].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			// Writes to supcd go through entry 28's `nDeletedVerN` check before `PutByte` stores
			// the value.
			set { _DB4Rec_ChkEmpty (_DB4Rec_Flds [28].nDeletedVerN); DB4.PutByte (_DB4Rec_Flds [28].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		[DB4RecordToolGendProp]
		public int estcd__Length {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int estcd__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int estcd__RecordOffset {
			// estcd at 73 plus Length 1 places mrd at 74.
			get { return 73; }
		}
		[DB4RecordToolGendProp]
		public bool estcd__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public Type estcd__Type {
			get { return Type.GetType ("System.Byte"); }
		}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte estcd {
			// Same read and write pattern as the fields above, on table entry 29.
			get { _DB4Rec_ChkNullGets (); return DB4.GetByte (_DB4Rec_Flds [29].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty (_DB4Rec_Flds [29].nDeletedVerN); DB4.PutByte (_DB4Rec_Flds [29].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		[DB4RecordToolGendProp]
		public int mrd__Length {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int mrd__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int mrd__RecordOffset {
			// mrd at 74 plus Length 1 places mlkwgh at 75.
			get { return 74; }
		}
		[DB4RecordToolGendProp]
		public bool mrd__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public Type mrd__Type {
			get { return Type.GetType ("System.Byte"); }
		}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte mrd {
			// Uses table entry 30 for both the read and the write, so both go to the same offset.
			get { _DB4Rec_ChkNullGets (); return DB4.GetByte (_DB4Rec_Flds [30].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty (_DB4Rec_Flds [30].nDeletedVerN); DB4.PutByte (_DB4Rec_Flds [30].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		[DB4RecordToolGendProp]
		public int mlkwgh__Length {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int mlkwgh__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int mlkwgh__RecordOffset {
			// mlkwgh at 75 plus Length 1 places mlksmp at 76.
			get { return 75; }
		}
		[DB4RecordToolGendProp]
		public bool mlkwgh__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public Type mlkwgh__Type {
			get { return Type.GetType ("System.Byte"); }
		}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte mlkwgh {
			// Table entry 31, again one byte through `GetByte` and `PutByte`.
			get { _DB4Rec_ChkNullGets (); return DB4.GetByte (_DB4Rec_Flds [31].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty (_DB4Rec_Flds [31].nDeletedVerN); DB4.PutByte (_DB4Rec_Flds [31].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		[DB4RecordToolGendProp]
		public int mlksmp__Length {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int mlksmp__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int mlksmp__RecordOffset {
			// mlksmp at 76 is the last one-byte field before the first two-byte field, mlkshp at
			// 77.
			get { return 76; }
		}
		[DB4RecordToolGendProp]
		public bool mlksmp__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public Type mlksmp__Type {
			get { return Type.GetType ("System.Byte"); }
		}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte mlksmp {
			// Table entry 32; like every byte accessor here, the value is 0 to 255 with no sign.
			get { _DB4Rec_ChkNullGets (); return DB4.GetByte (_DB4Rec_Flds [32].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty (_DB4Rec_Flds [32].nDeletedVerN); DB4.PutByte (_DB4Rec_Flds [32].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		[DB4RecordToolGendProp]
		public int mlkshp__Length {
			// mlkshp is the first two-byte field. Length 2 matches its Int16 type and the
			// `GetShort` and `PutShort` pair.
			get { return 2; }
		}
		[DB4RecordToolGendProp]
		public int mlkshp__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int mlkshp__RecordOffset {
			// Offset 77 with Length 2 covers bytes 77 and 78, so PMpTotal starts at 79 rather than
			// 78.
			get { return 77; }
		}
		[DB4RecordToolGendProp]
		public bool mlkshp__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public Type mlkshp__Type {
			get { return Type.GetType ("System.Int16"); }
		}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short mlkshp {
			// Table entry 33 is read and written as a signed short, from -32768 to 32767.
			get { _DB4Rec_ChkNullGets (); return DB4.GetShort (_DB4Rec_Flds [33].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty (_DB4Rec_Flds [33].nDeletedVerN); DB4.PutShort (_DB4Rec_Flds [33].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		[DB4RecordToolGendProp]
		public int PMpTotal__Length {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int PMpTotal__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int PMpTotal__RecordOffset {
			// PMpTotal drops back to one byte at 79, so milk305 starts at 80.
			get { return 79; }
		}
		[DB4RecordToolGendProp]
		public bool PMpTotal__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public Type PMpTotal__Type {
			get { return Type.GetType ("System.Byte"); }
		}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte PMpTotal {
			get { _DB4Rec_ChkNullGets (); return DB4.GetByte (_DB4Rec_Flds [34].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty (_DB4Rec_Flds [34].nDeletedVerN); DB4.PutByte (_DB4Rec_Flds [34].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		[DB4RecordToolGendProp]
		public int milk305__Length {
			// milk305 is the only four-byte field. Length 4 matches its Int32 type and the
			// `GetInt` and `PutInt` pair.
			get { return 4; }
		}
		[DB4RecordToolGendProp]
		public int milk305__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int milk305__RecordOffset {
			// Offset 80 with Length 4 covers bytes 80 to 83, so Fat305 starts at 84.
			get { return 80; }
		}
		[DB4RecordToolGendProp]
		public bool milk305__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public Type milk305__Type {
			get { return Type.GetType ("System.Int32"); }
		}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int milk305 {
			// Table entry 35 moves four bytes, so the offset stored in that entry has to leave
			// room for all four before the next field's bytes.
			get { _DB4Rec_ChkNullGets (); return DB4.GetInt (_DB4Rec_Flds [35].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty (_DB4Rec_Flds [35].nDeletedVerN); DB4.PutInt (_DB4Rec_Flds [35].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		[DB4RecordToolGendProp]
		public int Fat305__Length {
			get { return 2; }
		}
		[DB4RecordToolGendProp]
		public int Fat305__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int Fat305__RecordOffset {
			// From Fat305 onward every field is two bytes, so offsets rise by two: 84, 86, 88 and
			// so on up to 106.
			get { return 84; }
		}
		[DB4RecordToolGendProp]
		public bool Fat305__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public Type Fat305__Type {
			get { return Type.GetType ("System.Int16"); }
		}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short Fat305 {
			// Table entry 36, a short read or written at the entry's offset.
			get { _DB4Rec_ChkNullGets (); return DB4.GetShort (_DB4Rec_Flds [36].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty (_DB4Rec_Flds [36].nDeletedVerN); DB4.PutShort (_DB4Rec_Flds [36].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		[DB4RecordToolGendProp]
		public int Pro305__Length {
			get { return 2; }
		}
		[DB4RecordToolGendProp]
		public int Pro305__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int Pro305__RecordOffset {
			// Pro305 at 86 follows Fat305 at 84 plus Length 2.
			get { return 86; }
		}
		[DB4RecordToolGendProp]
		public bool Pro305__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public Type Pro305__Type {
			get { return Type.GetType ("System.Int16"); }
		}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short Pro305 {
			// Table entry 37, same check-then-access order as every other accessor.
			get { _DB4Rec_ChkNullGets (); return DB4.GetShort (_DB4Rec_Flds [37].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty (_DB4Rec_Flds [37].nDeletedVerN); DB4.PutShort (_DB4Rec_Flds [37].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		[DB4RecordToolGendProp]
		public int Snf305__Length {
			get { return 2; }
		}
		[DB4RecordToolGendProp]
		public int Snf305__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int Snf305__RecordOffset {
			get { return 88; }
		}
		[DB4RecordToolGendProp]
		public bool Snf305__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public Type Snf305__Type {
			get { return Type.GetType ("System.Int16"); }
		}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short Snf305 {
			// Table entry 38; a write leaves the neighbouring fields' bytes untouched because the
			// Put call is given only this entry's offset.
			get { _DB4Rec_ChkNullGets (); return DB4.GetShort (_DB4Rec_Flds [38].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty (_DB4Rec_Flds [38].nDeletedVerN); DB4.PutShort (_DB4Rec_Flds [38].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		[DB4RecordToolGendProp]
		public int Csn305__Length {
			get { return 2; }
		}
		[DB4RecordToolGendProp]
		public int Csn305__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int Csn305__RecordOffset {
			get { return 90; }
		}
		[DB4RecordToolGendProp]
		public bool Csn305__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public Type Csn305__Type {
			get { return Type.GetType ("System.Int16"); }
		}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short Csn305 {
			// Table entry 39.
			get { _DB4Rec_ChkNullGets (); return DB4.GetShort (_DB4Rec_Flds [39].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty (_DB4Rec_Flds [39].nDeletedVerN); DB4.PutShort (_DB4Rec_Flds [39].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		[DB4RecordToolGendProp]
		public int Chs305__Length {
			get { return 2; }
		}
		[DB4RecordToolGendProp]
		public int Chs305__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int Chs305__RecordOffset {
			get { return 92; }
		}
		[DB4RecordToolGendProp]
		public bool Chs305__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public Type Chs305__Type {
			get { return Type.GetType ("System.Int16"); }
		}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short Chs305 {
			// Table entry 40.
			get { _DB4Rec_ChkNullGets (); return DB4.GetShort (_DB4Rec_Flds [40].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty (_DB4Rec_Flds [40].nDeletedVerN); DB4.PutShort (_DB4Rec_Flds [40].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		[DB4RecordToolGendProp]
		public int Lact305__Length {
			get { return 2; }
		}
		[DB4RecordToolGendProp]
		public int Lact305__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int Lact305__RecordOffset {
			// Lact305 at 94 is followed by RelValm at 96 as the next two-byte field.
			get { return 94; }
		}
		[DB4RecordToolGendProp]
		public bool Lact305__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public Type Lact305__Type {
			get { return Type.GetType ("System.Int16"); }
		}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short Lact305 {
			// Table entry 41.
			get { _DB4Rec_ChkNullGets (); return DB4.GetShort (_DB4Rec_Flds [41].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty (_DB4Rec_Flds [41].nDeletedVerN); DB4.PutShort (_DB4Rec_Flds [41].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		[DB4RecordToolGendProp]
		public int RelValm__Length {
			get { return 2; }
		}
		[DB4RecordToolGendProp]
		public int RelValm__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int RelValm__RecordOffset {
			get { return 96; }
		}
		[DB4RecordToolGendProp]
		public bool RelValm__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public Type RelValm__Type {
			get { return Type.GetType ("System.Int16"); }
		}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short RelValm {
			// Table entry 42.
			get { _DB4Rec_ChkNullGets (); return DB4.GetShort (_DB4Rec_Flds [42].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty (_DB4Rec_Flds [42].nDeletedVerN); DB4.PutShort (_DB4Rec_Flds [42].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		[DB4RecordToolGendProp]
		public int RelValf__Length {
			get { return 2; }
		}
		[DB4RecordToolGendProp]
		public int RelValf__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int RelValf__RecordOffset {
			get { return 98; }
		}
		[DB4RecordToolGendProp]
		public bool RelValf__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public Type RelValf__Type {
			get { return Type.GetType ("System.Int16"); }
		}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short RelValf {
			// Table entry 43.
			get { _DB4Rec_ChkNullGets (); return DB4.GetShort (_DB4Rec_Flds [43].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty (_DB4Rec_Flds [43].nDeletedVerN); DB4.PutShort (_DB4Rec_Flds [43].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		[DB4RecordToolGendProp]
		public int RelValPro__Length {
			get { return 2; }
		}
		[DB4RecordToolGendProp]
		public int RelValPro__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int RelValPro__RecordOffset {
			get { return 100; }
		}
		[DB4RecordToolGendProp]
		public bool RelValPro__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public Type RelValPro__Type {
			get { return Type.GetType ("System.Int16"); }
		}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short RelValPro {
			// Table entry 44.
			get { _DB4Rec_ChkNullGets (); return DB4.GetShort (_DB4Rec_Flds [44].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty (_DB4Rec_Flds [44].nDeletedVerN); DB4.PutShort (_DB4Rec_Flds [44].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		[DB4RecordToolGendProp]
		public int RelValSnf__Length {
			get { return 2; }
		}
		[DB4RecordToolGendProp]
		public int RelValSnf__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int RelValSnf__RecordOffset {
			get { return 102; }
		}
		[DB4RecordToolGendProp]
		public bool RelValSnf__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public Type RelValSnf__Type {
			get { return Type.GetType ("System.Int16"); }
		}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short RelValSnf {
			// Table entry 45.
			get { _DB4Rec_ChkNullGets (); return DB4.GetShort (_DB4Rec_Flds [45].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty (_DB4Rec_Flds [45].nDeletedVerN); DB4.PutShort (_DB4Rec_Flds [45].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		[DB4RecordToolGendProp]
		public int RelValCsn__Length {
			get { return 2; }
		}
		[DB4RecordToolGendProp]
		public int RelValCsn__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int RelValCsn__RecordOffset {
			get { return 104; }
		}
		[DB4RecordToolGendProp]
		public bool RelValCsn__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public Type RelValCsn__Type {
			get { return Type.GetType ("System.Int16"); }
		}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short RelValCsn {
			// Table entry 46 is the highest field table index used by the accessors in this class.
			get { _DB4Rec_ChkNullGets (); return DB4.GetShort (_DB4Rec_Flds [46].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty (_DB4Rec_Flds [46].nDeletedVerN); DB4.PutShort (_DB4Rec_Flds [46].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		[DB4RecordToolGendProp]
		public int RelValChs__Length {
			get { return 2; }
		}
		[DB4RecordToolGendProp]
		public int RelValChs__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int RelValChs__RecordOffset {
			// RelValChs at 106 follows RelValCsn at 104 plus Length 2, so its two bytes are 106
			// and 107.
			get { return 106; }
		}
		[DB4RecordToolGendProp]
		public bool RelValChs__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public Type RelValChs__Type {
			// Int16 agrees with RelValChs__Length of 2, as every two-byte field in this record
			// pairs Length 2 with System.Int16.
			get { return Type.GetType ("System.Int16"); }
		}
	}
}
