/*
 * Exposes a contiguous block of fixed-position fields from one record buffer as typed properties
 * on the partial Master class. Each accessor looks up its field in _DB4Rec_Flds (indices 43
 * through 62 here) and passes the stored offset, plus the length for strings, to a DB4 helper.
 * That helper works on the shared stream _DB4Rec_ms through the reader _DB4Rec_br or the writer
 * _DB4Rec_bw. Getters first call _DB4Rec_ChkNullGets, and setters first call _DB4Rec_ChkEmpty with
 * the field's nDeletedVerN. Constant metadata properties beside each field report its byte length,
 * repetition count, record offset, constancy flag and CLR type, and the offsets chain end to end
 * from 163 to 194.
 */
using System;
using System.Data;
using LANNOLOR.DB4CLR;
                        
namespace RENREVIO.Common.Dpw.Cow.DB4Recs {
	public partial class Master: IDB4Record, ICloneable {

		/// <summary>
		/// Type.GetType resolves the name string on every call, so this returns the same Type
		/// object as typeof(string) without caching it.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type calfsbr__Type{get{ return System.Type.GetType("System.String");}}

		/// <summary>
		/// The DB4RecordField attribute marks this as a record-backed value. This one reads and
		/// writes a null-terminated ASCII string in the slot described by _DB4Rec_Flds[43].
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp]
		public string calfsbr{
			// The check runs before the stream is read, so a failing check stops the read before
			// it happens.
			get { _DB4Rec_ChkNullGets();
				// Offset and length both come from the field table at run time rather than from
				// constants in this file. The table entry therefore decides where the bytes are,
				// and its offset and length must match the metadata properties.
				return DB4.GetASCIIZString(_DB4Rec_Flds[43].nOffset, _DB4Rec_Flds[43].nLth, _DB4Rec_ms, _DB4Rec_br);
				}
			// The field's nDeletedVerN goes to the check before anything is written, so the check
			// can act on that value before the buffer changes.
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[43].nDeletedVerN);
				// The table's nLth is the byte budget given to PutASCIIZString. How a longer value
				// is cut or padded is decided inside DB4, not here.
				DB4.PutASCIIZString(_DB4Rec_Flds[43].nOffset, _DB4Rec_Flds[43].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
				}

		}

		/// <summary>
		/// Only one byte is reserved, so this string slot can hold at most a single byte of text.
		/// </summary>
		[DB4RecordToolGendProp]
		public int pcar__Length{get{ return 1;}}

		[DB4RecordToolGendProp]
		public int pcar__Reps{get{ return 1;}}

		/// <summary>
		/// The offset of 163 with a length of 1 ends at 164, which is exactly where tcar begins.
		/// Each following field starts at the previous offset plus its length.
		/// </summary>
		[DB4RecordToolGendProp]
		public int pcar__RecordOffset{get{ return 163;}}

		[DB4RecordToolGendProp]
		public bool pcar__IsConstant{get{ return false;}}

		[DB4RecordToolGendProp]
		public Type pcar__Type{get{ return System.Type.GetType("System.String");}}

		/// <summary>
		/// Same pattern as calfsbr, but it uses table entry 44. The index must stay in step with
		/// the field's position in _DB4Rec_Flds, or this property would read another field's bytes.
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp]
		public string pcar{
			get { _DB4Rec_ChkNullGets();
				// Reads the single-byte ASCIIZ slot through the shared reader. The stream position
				// is set from nOffset, so earlier reads do not affect this one.
				return DB4.GetASCIIZString(_DB4Rec_Flds[44].nOffset, _DB4Rec_Flds[44].nLth, _DB4Rec_ms, _DB4Rec_br);
				}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[44].nDeletedVerN);
				// Writes through _DB4Rec_bw into the same stream _DB4Rec_ms that the getters read,
				// so a later get returns what was just put.
				DB4.PutASCIIZString(_DB4Rec_Flds[44].nOffset, _DB4Rec_Flds[44].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
				}

		}

		/// <summary>
		/// One-byte string slot at offset 164, mirroring pcar. The two sit side by side, and the
		/// next field starts at 165.
		/// </summary>
		[DB4RecordToolGendProp]
		public int tcar__Length{get{ return 1;}}

		[DB4RecordToolGendProp]
		public int tcar__Reps{get{ return 1;}}

		[DB4RecordToolGendProp]
		public int tcar__RecordOffset{get{ return 164;}}

		[DB4RecordToolGendProp]
		public bool tcar__IsConstant{get{ return false;}}

		[DB4RecordToolGendProp]
		public Type tcar__Type{get{ return System.Type.GetType("System.String");}}

		[DB4RecordField()]
		[DB4RecordToolGendProp]
		public string tcar{
			get { _DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString(_DB4Rec_Flds[45].nOffset, _DB4Rec_Flds[45].nLth, _DB4Rec_ms, _DB4Rec_br);
				}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[45].nDeletedVerN);
				DB4.PutASCIIZString(_DB4Rec_Flds[45].nOffset, _DB4Rec_Flds[45].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
				}

		}

		/// <summary>
		/// The two-byte length matches the Int16 type reported below. A reader that moves by these
		/// lengths goes from 165 to 167 for the next field.
		/// </summary>
		[DB4RecordToolGendProp]
		public int ldotmlk__Length{get{ return 2;}}

		[DB4RecordToolGendProp]
		public int ldotmlk__Reps{get{ return 1;}}

		[DB4RecordToolGendProp]
		public int ldotmlk__RecordOffset{get{ return 165;}}

		[DB4RecordToolGendProp]
		public bool ldotmlk__IsConstant{get{ return false;}}

		/// <summary>
		/// This type name is how callers learn to treat the value as a short. It must agree with
		/// the GetShort and PutShort calls in the property.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type ldotmlk__Type{get{ return System.Type.GetType("System.Int16");}}

		/// <summary>
		/// Numeric fields skip the length argument because GetShort and PutShort take only the
		/// offset. The width is fixed by the helper, not read from nLth.
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp]
		public short ldotmlk{
			get { _DB4Rec_ChkNullGets();
				// Entry 46 holds the offset for this short, expected to be 165 to match
				// ldotmlk__RecordOffset.
				return DB4.GetShort(_DB4Rec_Flds[46].nOffset, _DB4Rec_ms, _DB4Rec_br);
				}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[46].nDeletedVerN);
				// The value is written as a 16-bit short, so anything outside -32768 to 32767
				// cannot reach this setter without an explicit cast at the call site.
				DB4.PutShort(_DB4Rec_Flds[46].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
				}

		}

		[DB4RecordToolGendProp]
		public int ldotfat__Length{get{ return 2;}}

		[DB4RecordToolGendProp]
		public int ldotfat__Reps{get{ return 1;}}

		/// <summary>
		/// 165 plus the two bytes of ldotmlk gives 167. This field then covers bytes 167 and 168.
		/// </summary>
		[DB4RecordToolGendProp]
		public int ldotfat__RecordOffset{get{ return 167;}}

		[DB4RecordToolGendProp]
		public bool ldotfat__IsConstant{get{ return false;}}

		[DB4RecordToolGendProp]
		public Type ldotfat__Type{get{ return System.Type.GetType("System.Int16");}}

		[DB4RecordField()]
		[DB4RecordToolGendProp]
		public short ldotfat{
			get { _DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[47].nOffset, _DB4Rec_ms, _DB4Rec_br);
				}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[47].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[47].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
				}

		}

		[DB4RecordToolGendProp]
		public int ldotpro__Length{get{ return 2;}}

		[DB4RecordToolGendProp]
		public int ldotpro__Reps{get{ return 1;}}

		/// <summary>
		/// 167 plus 2 gives 169, so ldotpro covers bytes 169 and 170 and the next field starts at
		/// 171.
		/// </summary>
		[DB4RecordToolGendProp]
		public int ldotpro__RecordOffset{get{ return 169;}}

		[DB4RecordToolGendProp]
		public bool ldotpro__IsConstant{get{ return false;}}

		[DB4RecordToolGendProp]
		public Type ldotpro__Type{get{ return System.Type.GetType("System.Int16");}}

		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public short ldotpro{
			get { _DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[48].nOffset, _DB4Rec_ms, _DB4Rec_br);
				}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[48].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[48].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
				}

		}

		/// <summary>
		/// A one-byte numeric slot, handled as a Byte, so its stored range is 0 to 255.
		/// </summary>
		[DB4RecordToolGendProp]
		public int ldotpf__Length{get{ return 1;}}

		[DB4RecordToolGendProp]
		public int ldotpf__Reps{get{ return 1;}}

		/// <summary>
		/// Starts at 171, right after the two bytes of ldotpro at 169. ldotpp then follows at 172.
		/// </summary>
		[DB4RecordToolGendProp]
		public int ldotpf__RecordOffset{get{ return 171;}}

		[DB4RecordToolGendProp]
		public bool ldotpf__IsConstant{get{ return false;}}

		[DB4RecordToolGendProp]
		public Type ldotpf__Type{get{ return System.Type.GetType("System.Byte");}}

		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public byte ldotpf{
			get { _DB4Rec_ChkNullGets();
				// GetByte takes only the offset, so nLth in entry 49 is not used on this path.
				return DB4.GetByte(_DB4Rec_Flds[49].nOffset, _DB4Rec_ms, _DB4Rec_br);
				}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[49].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[49].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
				}

		}

		[DB4RecordToolGendProp]
		public int ldotpp__Length{get{ return 1;}}

		[DB4RecordToolGendProp]
		public int ldotpp__Reps{get{ return 1;}}

		/// <summary>
		/// 171 plus 1 gives 172. The one-byte fields ldotpf and ldotpp sit back to back before the
		/// two-byte ldotfcm at 173.
		/// </summary>
		[DB4RecordToolGendProp]
		public int ldotpp__RecordOffset{get{ return 172;}}

		[DB4RecordToolGendProp]
		public bool ldotpp__IsConstant{get{ return false;}}

		[DB4RecordToolGendProp]
		public Type ldotpp__Type{get{ return System.Type.GetType("System.Byte");}}

		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public byte ldotpp{
			get { _DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[50].nOffset, _DB4Rec_ms, _DB4Rec_br);
				}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[50].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[50].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
				}

		}

		[DB4RecordToolGendProp]
		public int ldotfcm__Length{get{ return 2;}}

		[DB4RecordToolGendProp]
		public int ldotfcm__Reps{get{ return 1;}}

		/// <summary>
		/// Starts at an odd offset, 173, because the two single bytes before it shift the layout by
		/// one. The offsets are packed with no gaps for alignment.
		/// </summary>
		[DB4RecordToolGendProp]
		public int ldotfcm__RecordOffset{get{ return 173;}}

		[DB4RecordToolGendProp]
		public bool ldotfcm__IsConstant{get{ return false;}}

		[DB4RecordToolGendProp]
		public Type ldotfcm__Type{get{ return System.Type.GetType("System.Int16");}}

		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public short ldotfcm{
			get { _DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[51].nOffset, _DB4Rec_ms, _DB4Rec_br);
				}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[51].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[51].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
				}

		}

		[DB4RecordToolGendProp]
		public int ldotecm__Length{get{ return 2;}}

		[DB4RecordToolGendProp]
		public int ldotecm__Reps{get{ return 1;}}

		[DB4RecordToolGendProp]
		public int ldotecm__RecordOffset{get{ return 175;}}

		[DB4RecordToolGendProp]
		public bool ldotecm__IsConstant{get{ return false;}}

		[DB4RecordToolGendProp]
		public Type ldotecm__Type{get{ return System.Type.GetType("System.Int16");}}

		[DB4RecordField()]
		[DB4RecordToolGendProp]
		public short ldotecm{
			get { _DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[52].nOffset, _DB4Rec_ms, _DB4Rec_br);
				}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[52].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[52].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
				}

		}

		[DB4RecordToolGendProp]
		public int ldotscc__Length{get{ return 2;}}

		[DB4RecordToolGendProp]
		public int ldotscc__Reps{get{ return 1;}}

		/// <summary>
		/// ldotecm ends at 175 plus 2, so ldotscc begins at 177 and ends at 178.
		/// </summary>
		[DB4RecordToolGendProp]
		public int ldotscc__RecordOffset{get{ return 177;}}

		[DB4RecordToolGendProp]
		public bool ldotscc__IsConstant{get{ return false;}}

		[DB4RecordToolGendProp]
		public Type ldotscc__Type{get{ return System.Type.GetType("System.Int16");}}

		[DB4RecordField()]
		[DB4RecordToolGendProp]
		public short ldotscc{
			get { _DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[53].nOffset, _DB4Rec_ms, _DB4Rec_br);
				}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[53].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[53].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
				}

		}

		/// <summary>
		/// A one-byte ASCIIZ slot at 179, handled as a string even though it is only one byte wide.
		/// </summary>
		[DB4RecordToolGendProp]
		public int ldotscs__Length{get{ return 1;}}

		[DB4RecordToolGendProp]
		public int ldotscs__Reps{get{ return 1;}}

		[DB4RecordToolGendProp]
		public int ldotscs__RecordOffset{get{ return 179;}}

		[DB4RecordToolGendProp]
		public bool ldotscs__IsConstant{get{ return false;}}

		[DB4RecordToolGendProp]
		public Type ldotscs__Type{get{ return System.Type.GetType("System.String");}}

		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public string ldotscs{
			get { _DB4Rec_ChkNullGets();
				// Uses the length from entry 54, which should be 1 to match ldotscs__Length, so
				// the read stays within byte 179.
				return DB4.GetASCIIZString(_DB4Rec_Flds[54].nOffset, _DB4Rec_Flds[54].nLth, _DB4Rec_ms, _DB4Rec_br);
				}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[54].nDeletedVerN);
				DB4.PutASCIIZString(_DB4Rec_Flds[54].nOffset, _DB4Rec_Flds[54].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
				}

		}

		[DB4RecordToolGendProp]
		public int ldotval__Length{get{ return 2;}}

		[DB4RecordToolGendProp]
		public int ldotval__Reps{get{ return 1;}}

		/// <summary>
		/// 179 plus 1 gives 180. ldotval covers bytes 180 and 181, which ends the ldot group of
		/// fields.
		/// </summary>
		[DB4RecordToolGendProp]
		public int ldotval__RecordOffset{get{ return 180;}}

		[DB4RecordToolGendProp]
		public bool ldotval__IsConstant{get{ return false;}}

		[DB4RecordToolGendProp]
		public Type ldotval__Type{get{ return System.Type.GetType("System.Int16");}}

		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public short ldotval{
			get { _DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[55].nOffset, _DB4Rec_ms, _DB4Rec_br);
				}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[55].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[55].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
				}

		}

		/// <summary>
		/// The pdot group starts at 182 and mirrors the ldot group's widths in the same order:
		/// milk, fat and protein take two bytes each, the two byte fields take one each, and the
		/// fcm field takes two.
		/// </summary>
		[DB4RecordToolGendProp]
		public int pdotmlk__Length{get{ return 2;}}

		[DB4RecordToolGendProp]
		public int pdotmlk__Reps{get{ return 1;}}

		/// <summary>
		/// Begins at 182, directly after ldotval's last byte at 181.
		/// </summary>
		[DB4RecordToolGendProp]
		public int pdotmlk__RecordOffset{get{ return 182;}}

		[DB4RecordToolGendProp]
		public bool pdotmlk__IsConstant{get{ return false;}}

		[DB4RecordToolGendProp]
		public Type pdotmlk__Type{get{ return System.Type.GetType("System.Int16");}}

		[DB4RecordField()]
		[DB4RecordToolGendProp]
		public short pdotmlk{
			get { _DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[56].nOffset, _DB4Rec_ms, _DB4Rec_br);
				}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[56].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[56].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
				}

		}

		[DB4RecordToolGendProp]
		public int pdotfat__Length{get{ return 2;}}

		[DB4RecordToolGendProp]
		public int pdotfat__Reps{get{ return 1;}}

		/// <summary>
		/// 182 plus 2 gives 184. pdotfat fills 184 and 185.
		/// </summary>
		[DB4RecordToolGendProp]
		public int pdotfat__RecordOffset{get{ return 184;}}

		[DB4RecordToolGendProp]
		public bool pdotfat__IsConstant{get{ return false;}}

		[DB4RecordToolGendProp]
		public Type pdotfat__Type{get{ return System.Type.GetType("System.Int16");}}

		[DB4RecordField()]
		[DB4RecordToolGendProp]
		public short pdotfat{
			get { _DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[57].nOffset, _DB4Rec_ms, _DB4Rec_br);
				}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[57].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[57].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
				}

		}

		[DB4RecordToolGendProp]
		public int pdotpro__Length{get{ return 2;}}

		[DB4RecordToolGendProp]
		public int pdotpro__Reps{get{ return 1;}}

		/// <summary>
		/// 184 plus 2 gives 186. pdotpro fills 186 and 187.
		/// </summary>
		[DB4RecordToolGendProp]
		public int pdotpro__RecordOffset{get{ return 186;}}

		[DB4RecordToolGendProp]
		public bool pdotpro__IsConstant{get{ return false;}}

		[DB4RecordToolGendProp]
		public Type pdotpro__Type{get{ return System.Type.GetType("System.Int16");}}

		[DB4RecordField()]
		[DB4RecordToolGendProp]
		public short pdotpro{
			get { _DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[58].nOffset, _DB4Rec_ms, _DB4Rec_br);
				}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[58].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[58].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
				}

		}

		[DB4RecordToolGendProp]
		public int pdotpf__Length{get{ return 1;}}

		[DB4RecordToolGendProp]
		public int pdotpf__Reps{get{ return 1;}}

		/// <summary>
		/// 186 plus 2 gives 188, a single byte.
		/// </summary>
		[DB4RecordToolGendProp]
		public int pdotpf__RecordOffset{get{ return 188;}}

		[DB4RecordToolGendProp]
		public bool pdotpf__IsConstant{get{ return false;}}

		[DB4RecordToolGendProp]
		public Type pdotpf__Type{get{ return System.Type.GetType("System.Byte");}}

		[DB4RecordField()]
		[DB4RecordToolGendProp]
		public byte pdotpf{
			get { _DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[59].nOffset, _DB4Rec_ms, _DB4Rec_br);
				}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[59].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[59].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
				}

		}

		[DB4RecordToolGendProp]
		public int pdotpp__Length{get{ return 1;}}

		[DB4RecordToolGendProp]
		public int pdotpp__Reps{get{ return 1;}}

		/// <summary>
		/// 188 plus 1 gives 189, the second single-byte field in a row.
		/// </summary>
		[DB4RecordToolGendProp]
		public int pdotpp__RecordOffset{get{ return 189;}}

		[DB4RecordToolGendProp]
		public bool pdotpp__IsConstant{get{ return false;}}

		[DB4RecordToolGendProp]
		public Type pdotpp__Type{get{ return System.Type.GetType("System.Byte");}}

		[DB4RecordField()]
		[DB4RecordToolGendProp]
		public byte pdotpp{
			get { _DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[60].nOffset, _DB4Rec_ms, _DB4Rec_br);
				}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[60].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[60].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
				}

		}

		[DB4RecordToolGendProp]
		public int pdotfcm__Length{get{ return 2;}}

		[DB4RecordToolGendProp]
		public int pdotfcm__Reps{get{ return 1;}}

		/// <summary>
		/// 189 plus 1 gives 190. The two-byte pdotfcm fills 190 and 191.
		/// </summary>
		[DB4RecordToolGendProp]
		public int pdotfcm__RecordOffset{get{ return 190;}}

		[DB4RecordToolGendProp]
		public bool pdotfcm__IsConstant{get{ return false;}}

		[DB4RecordToolGendProp]
		public Type pdotfcm__Type{get{ return System.Type.GetType("System.Int16");}}

		[DB4RecordField()]
		[DB4RecordToolGendProp]
		public short pdotfcm{
			get { _DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[61].nOffset, _DB4Rec_ms, _DB4Rec_br);
				}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[61].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[61].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
				}

		}

		/// <summary>
		/// Where the ldot group puts ldotecm, this group puts pdotscm. It is a two-byte Int16 at
		/// table entry 62.
		/// </summary>
		[DB4RecordToolGendProp]
		public int pdotscm__Length{get{ return 2;}}

		[DB4RecordToolGendProp]
		public int pdotscm__Reps{get{ return 1;}}

		/// <summary>
		/// 190 plus 2 gives 192. pdotscm fills 192 and 193.
		/// </summary>
		[DB4RecordToolGendProp]
		public int pdotscm__RecordOffset{get{ return 192;}}

		[DB4RecordToolGendProp]
		public bool pdotscm__IsConstant{get{ return false;}}

		[DB4RecordToolGendProp]
		public Type pdotscm__Type{get{ return System.Type.GetType("System.Int16");}}

		[DB4RecordField()]
		[DB4RecordToolGendProp]
		public short pdotscm{
			get { _DB4Rec_ChkNullGets();
				// Entry 62 is the last table index used by this file's accessors. The table must
				// hold at least 63 entries, or this lookup throws IndexOutOfRangeException.
				return DB4.GetShort(_DB4Rec_Flds[62].nOffset, _DB4Rec_ms, _DB4Rec_br);
				}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[62].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[62].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
				}

		}

		/// <summary>
		/// Metadata for a further two-byte field in the same chain. It starts where pdotscm ends.
		/// </summary>
		[DB4RecordToolGendProp]
		public int pdotscc__Length{get{ return 2;}}

		[DB4RecordToolGendProp]
		public int pdotscc__Reps{get{ return 1;}}

		/// <summary>
		/// 192 plus 2 gives 194, continuing the gap-free layout beyond this block.
		/// </summary>
		[DB4RecordToolGendProp]
		public int pdotscc__RecordOffset{get{ return 194;}}

		/// <summary>
		/// Reports false like every other field here, meaning the value is treated as writable
		/// through its setter rather than fixed.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool pdotscc__IsConstant{get{ return false;}}



	} // Master
} // RENREVIO.Common.Dpw.Cow.DB4Recs
