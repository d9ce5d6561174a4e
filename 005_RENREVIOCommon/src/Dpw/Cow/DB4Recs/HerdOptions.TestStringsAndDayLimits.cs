/*
 * Exposes a run of fields of the HerdOptions record, each kept at a fixed byte position in a
 * stream shared by the whole record, _DB4Rec_ms, which is read through _DB4Rec_br and written
 * through _DB4Rec_bw. Fields are described by five read-only layout properties: byte length,
 * repeat count, offset in the record, whether the field is constant, and CLR type. Each field also
 * has a DB4RecordFieldAttribute property that moves the value through a DB4 Get/Put helper.
 * Accessors find their bytes through _DB4Rec_Flds[n], with n rising from 7 in field order, so at
 * run time that table decides the position, not the constant offsets. Every getter first calls
 * _DB4Rec_ChkNullGets, and every setter first passes the field's nDeletedVerN to _DB4Rec_ChkEmpty.
 */
using System;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.Cow.DB4Recs
{
	public partial class HerdOptions: IDB4Record, ICloneable
	{
		/// <summary>
		/// Int field held at the offset stored in entry 7 of _DB4Rec_Flds, read through DB4.GetInt
		/// and written through DB4.PutInt.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int ptstdt
		{
			get
			{
				// Runs before the read, so whatever _DB4Rec_ChkNullGets checks is settled before
				// the buffer is touched; the same call opens every getter in this block.
				_DB4Rec_ChkNullGets();
				// The offset comes from the field table at run time, not from a constant, and the
				// stream and reader are passed in together so the helper works on this record's
				// shared buffer.
				return DB4.GetInt(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				// The field's nDeletedVerN reaches _DB4Rec_ChkEmpty before the write, so the check
				// runs while the stored bytes are still unchanged; moving it after PutInt would
				// let the write happen first.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
				// The writer works on the same _DB4Rec_ms the getter reads, which is how a later
				// get of ptstdt sees this write.
				DB4.PutInt(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Layout constants for lastdt: 4 bytes, one repetition, starting at byte 20, so it covers
		/// bytes 20 to 23 and lasttm starts at 20 + 4 = 24. These values are fixed and do not
		/// consult _DB4Rec_Flds, so changing either one alone can make them disagree.
		/// </summary>
		[DB4RecordToolGendProp] public int lastdt__Length { get { return 4; } }
		[DB4RecordToolGendProp] public int lastdt__Reps { get { return 1; } }
		[DB4RecordToolGendProp] public int lastdt__RecordOffset { get { return 20; } }
		/// <summary>
		/// False for every field described in this block, and each of them has a setter that writes
		/// to the buffer.
		/// </summary>
		[DB4RecordToolGendProp] public bool lastdt__IsConstant { get { return false; } }
		/// <summary>
		/// Type.GetType resolves the type by name on each call and gives the same type object as
		/// typeof(int), matching the int property below.
		/// </summary>
		[DB4RecordToolGendProp] public System.Type lastdt__Type { get { return Type.GetType("System.Int32"); } }

		/// <summary>
		/// Int field at table entry 8, one past ptstdt's 7; accessor indexes go up by one for each
		/// field, in the same order as the record offsets.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int lastdt
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// lasttm takes the 4 bytes after lastdt, 24 to 27, so byte 28 is the first of the one-byte
		/// slots.
		/// </summary>
		[DB4RecordToolGendProp] public int lasttm__Length { get { return 4; } }
		[DB4RecordToolGendProp] public int lasttm__Reps { get { return 1; } }
		[DB4RecordToolGendProp] public int lasttm__RecordOffset { get { return 24; } }
		[DB4RecordToolGendProp] public bool lasttm__IsConstant { get { return false; } }
		[DB4RecordToolGendProp] public System.Type lasttm__Type { get { return Type.GetType("System.Int32"); } }

		/// <summary>
		/// Same read and write path as lastdt, changed only to table entry 9.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int lasttm
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[9].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[9].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// pstrg is declared as a string but its slot is a single byte at offset 28. Length 1
		/// describes that slot, while the accessor takes its byte count from _DB4Rec_Flds[10].nLth.
		/// </summary>
		[DB4RecordToolGendProp] public int pstrg__Length { get { return 1; } }
		[DB4RecordToolGendProp] public int pstrg__Reps { get { return 1; } }
		[DB4RecordToolGendProp] public int pstrg__RecordOffset { get { return 28; } }
		[DB4RecordToolGendProp] public bool pstrg__IsConstant { get { return false; } }
		[DB4RecordToolGendProp] public System.Type pstrg__Type { get { return Type.GetType("System.String"); } }

		/// <summary>
		/// String field at table entry 10, read and written as a zero-terminated ASCII string
		/// within its slot.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public string pstrg
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Both offset and nLth come from the table, so the read is bounded by entry 10's
				// length and not by pstrg__Length.
				return DB4.GetASCIIZString(_DB4Rec_Flds[10].nOffset, _DB4Rec_Flds[10].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN);
				// The write gets the same offset and nLth as the read, so the bytes a set may fill
				// are the ones a get covers. Values longer than nLth and null values are handled
				// inside the DB4 helper.
				DB4.PutASCIIZString(_DB4Rec_Flds[10].nOffset, _DB4Rec_Flds[10].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Four one-byte string slots sit back to back: pstrg at 28, tstrg at 29, pstrg_h at 30 and
		/// tstrg_h at 31. The byte-typed fields then begin at 32.
		/// </summary>
		[DB4RecordToolGendProp] public int tstrg__Length { get { return 1; } }
		[DB4RecordToolGendProp] public int tstrg__Reps { get { return 1; } }
		[DB4RecordToolGendProp] public int tstrg__RecordOffset { get { return 29; } }
		[DB4RecordToolGendProp] public bool tstrg__IsConstant { get { return false; } }
		[DB4RecordToolGendProp] public System.Type tstrg__Type { get { return Type.GetType("System.String"); } }

		/// <summary>
		/// String field at table entry 11, the slot right after pstrg.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public string tstrg
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString(_DB4Rec_Flds[11].nOffset, _DB4Rec_Flds[11].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
				DB4.PutASCIIZString(_DB4Rec_Flds[11].nOffset, _DB4Rec_Flds[11].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// pstrg_h and tstrg_h repeat the pstrg and tstrg layout two bytes further on, using table
		/// entries 12 and 13.
		/// </summary>
		[DB4RecordToolGendProp] public int pstrg_h__Length { get { return 1; } }
		[DB4RecordToolGendProp] public int pstrg_h__Reps { get { return 1; } }
		[DB4RecordToolGendProp] public int pstrg_h__RecordOffset { get { return 30; } }
		[DB4RecordToolGendProp] public bool pstrg_h__IsConstant { get { return false; } }
		[DB4RecordToolGendProp] public System.Type pstrg_h__Type { get { return Type.GetType("System.String"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public string pstrg_h
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString(_DB4Rec_Flds[12].nOffset, _DB4Rec_Flds[12].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
				DB4.PutASCIIZString(_DB4Rec_Flds[12].nOffset, _DB4Rec_Flds[12].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp] public int tstrg_h__Length { get { return 1; } }
		[DB4RecordToolGendProp] public int tstrg_h__Reps { get { return 1; } }
		[DB4RecordToolGendProp] public int tstrg_h__RecordOffset { get { return 31; } }
		[DB4RecordToolGendProp] public bool tstrg_h__IsConstant { get { return false; } }
		[DB4RecordToolGendProp] public System.Type tstrg_h__Type { get { return Type.GetType("System.String"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public string tstrg_h
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString(_DB4Rec_Flds[13].nOffset, _DB4Rec_Flds[13].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
				DB4.PutASCIIZString(_DB4Rec_Flds[13].nOffset, _DB4Rec_Flds[13].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// First byte-typed field: one byte at offset 32, typed System.Byte, so it holds 0 to 255.
		/// A caller with a wider value needs an explicit cast to set it.
		/// </summary>
		[DB4RecordToolGendProp] public int drystr__Length { get { return 1; } }
		[DB4RecordToolGendProp] public int drystr__Reps { get { return 1; } }
		[DB4RecordToolGendProp] public int drystr__RecordOffset { get { return 32; } }
		[DB4RecordToolGendProp] public bool drystr__IsConstant { get { return false; } }
		[DB4RecordToolGendProp] public System.Type drystr__Type { get { return Type.GetType("System.Byte"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte drystr
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// GetByte takes no length argument, so the width comes from the helper itself,
				// matching drystr__Length of 1.
				return DB4.GetByte(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// fshstr at 33 and fshstr_h at 34 follow drystr, at table entries 15 and 16.
		/// </summary>
		[DB4RecordToolGendProp] public int fshstr__Length { get { return 1; } }
		[DB4RecordToolGendProp] public int fshstr__Reps { get { return 1; } }
		[DB4RecordToolGendProp] public int fshstr__RecordOffset { get { return 33; } }
		[DB4RecordToolGendProp] public bool fshstr__IsConstant { get { return false; } }
		[DB4RecordToolGendProp] public System.Type fshstr__Type { get { return Type.GetType("System.Byte"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte fshstr
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp] public int fshstr_h__Length { get { return 1; } }
		[DB4RecordToolGendProp] public int fshstr_h__Reps { get { return 1; } }
		[DB4RecordToolGendProp] public int fshstr_h__RecordOffset { get { return 34; } }
		[DB4RecordToolGendProp] public bool fshstr_h__IsConstant { get { return false; } }
		[DB4RecordToolGendProp] public System.Type fshstr_h__Type { get { return Type.GetType("System.Byte"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte fshstr_h
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// tstday is the only two-byte string slot in this block, bytes 35 and 36. That is why
		/// relval starts at 35 + 2 = 37 rather than 36.
		/// </summary>
		[DB4RecordToolGendProp] public int tstday__Length { get { return 2; } }
		[DB4RecordToolGendProp] public int tstday__Reps { get { return 1; } }
		[DB4RecordToolGendProp] public int tstday__RecordOffset { get { return 35; } }
		[DB4RecordToolGendProp] public bool tstday__IsConstant { get { return false; } }
		[DB4RecordToolGendProp] public System.Type tstday__Type { get { return Type.GetType("System.String"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public string tstday
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Entry 17's nLth bounds this read, as it does for the other string fields.
				return DB4.GetASCIIZString(_DB4Rec_Flds[17].nOffset, _DB4Rec_Flds[17].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);
				DB4.PutASCIIZString(_DB4Rec_Flds[17].nOffset, _DB4Rec_Flds[17].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp] public int relval__Length { get { return 1; } }
		[DB4RecordToolGendProp] public int relval__Reps { get { return 1; } }
		/// <summary>
		/// Offset 37 depends on tstday's two-byte width. Changing that width would mean moving this
		/// offset and every later one.
		/// </summary>
		[DB4RecordToolGendProp] public int relval__RecordOffset { get { return 37; } }
		[DB4RecordToolGendProp] public bool relval__IsConstant { get { return false; } }
		[DB4RecordToolGendProp] public System.Type relval__Type { get { return Type.GetType("System.String"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public string relval
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString(_DB4Rec_Flds[18].nOffset, _DB4Rec_Flds[18].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN);
				DB4.PutASCIIZString(_DB4Rec_Flds[18].nOffset, _DB4Rec_Flds[18].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// From dysopn on, the fields are single bytes at consecutive offsets 38 to 46, and their
		/// table entries rise from 19 in step with the offsets.
		/// </summary>
		[DB4RecordToolGendProp] public int dysopn__Length { get { return 1; } }
		[DB4RecordToolGendProp] public int dysopn__Reps { get { return 1; } }
		[DB4RecordToolGendProp] public int dysopn__RecordOffset { get { return 38; } }
		[DB4RecordToolGendProp] public bool dysopn__IsConstant { get { return false; } }
		[DB4RecordToolGendProp] public System.Type dysopn__Type { get { return Type.GetType("System.Byte"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte dysopn
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[19].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// dysdry at offset 39, table entry 20.
		/// </summary>
		[DB4RecordToolGendProp] public int dysdry__Length { get { return 1; } }
		[DB4RecordToolGendProp] public int dysdry__Reps { get { return 1; } }
		[DB4RecordToolGendProp] public int dysdry__RecordOffset { get { return 39; } }
		[DB4RecordToolGendProp] public bool dysdry__IsConstant { get { return false; } }
		[DB4RecordToolGendProp] public System.Type dysdry__Type { get { return Type.GetType("System.Byte"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte dysdry
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[20].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// dyspck at 40 (entry 21) and dyspck_h at 45 (entry 26) are separate slots, each with its
		/// own offset and table entry.
		/// </summary>
		[DB4RecordToolGendProp] public int dyspck__Length { get { return 1; } }
		[DB4RecordToolGendProp] public int dyspck__Reps { get { return 1; } }
		[DB4RecordToolGendProp] public int dyspck__RecordOffset { get { return 40; } }
		[DB4RecordToolGendProp] public bool dyspck__IsConstant { get { return false; } }
		[DB4RecordToolGendProp] public System.Type dyspck__Type { get { return Type.GetType("System.Byte"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte dyspck
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[21].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[21].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[21].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// dim1st at offset 41, table entry 22.
		/// </summary>
		[DB4RecordToolGendProp] public int dim1st__Length { get { return 1; } }
		[DB4RecordToolGendProp] public int dim1st__Reps { get { return 1; } }
		[DB4RecordToolGendProp] public int dim1st__RecordOffset { get { return 41; } }
		[DB4RecordToolGendProp] public bool dim1st__IsConstant { get { return false; } }
		[DB4RecordToolGendProp] public System.Type dim1st__Type { get { return Type.GetType("System.Byte"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte dim1st
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[22].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[22].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[22].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// dyslfd at offset 42, table entry 23.
		/// </summary>
		[DB4RecordToolGendProp] public int dyslfd__Length { get { return 1; } }
		[DB4RecordToolGendProp] public int dyslfd__Reps { get { return 1; } }
		[DB4RecordToolGendProp] public int dyslfd__RecordOffset { get { return 42; } }
		[DB4RecordToolGendProp] public bool dyslfd__IsConstant { get { return false; } }
		[DB4RecordToolGendProp] public System.Type dyslfd__Type { get { return Type.GetType("System.Byte"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte dyslfd
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[23].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[23].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[23].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// dysgst at offset 43, table entry 24.
		/// </summary>
		[DB4RecordToolGendProp] public int dysgst__Length { get { return 1; } }
		[DB4RecordToolGendProp] public int dysgst__Reps { get { return 1; } }
		[DB4RecordToolGendProp] public int dysgst__RecordOffset { get { return 43; } }
		[DB4RecordToolGendProp] public bool dysgst__IsConstant { get { return false; } }
		[DB4RecordToolGendProp] public System.Type dysgst__Type { get { return Type.GetType("System.Byte"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte dysgst
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[24].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[24].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[24].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// age1st at offset 44, table entry 25, still within the byte range 0 to 255.
		/// </summary>
		[DB4RecordToolGendProp] public int age1st__Length { get { return 1; } }
		[DB4RecordToolGendProp] public int age1st__Reps { get { return 1; } }
		[DB4RecordToolGendProp] public int age1st__RecordOffset { get { return 44; } }
		[DB4RecordToolGendProp] public bool age1st__IsConstant { get { return false; } }
		[DB4RecordToolGendProp] public System.Type age1st__Type { get { return Type.GetType("System.Byte"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte age1st
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[25].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[25].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[25].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// dyspck_h at offset 45, read and written like dyspck through table entry 26.
		/// </summary>
		[DB4RecordToolGendProp] public int dyspck_h__Length { get { return 1; } }
		[DB4RecordToolGendProp] public int dyspck_h__Reps { get { return 1; } }
		[DB4RecordToolGendProp] public int dyspck_h__RecordOffset { get { return 45; } }
		[DB4RecordToolGendProp] public bool dyspck_h__IsConstant { get { return false; } }
		[DB4RecordToolGendProp] public System.Type dyspck_h__Type { get { return Type.GetType("System.Byte"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte dyspck_h
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[26].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[26].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[26].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Layout constants for dyslfd_h, one byte at offset 46. It is the last slot described
		/// here, so the block ends at byte 47.
		/// </summary>
		[DB4RecordToolGendProp] public int dyslfd_h__Length { get { return 1; } }
		[DB4RecordToolGendProp] public int dyslfd_h__Reps { get { return 1; } }
		[DB4RecordToolGendProp] public int dyslfd_h__RecordOffset { get { return 46; } }
		[DB4RecordToolGendProp] public bool dyslfd_h__IsConstant { get { return false; } }
		[DB4RecordToolGendProp] public System.Type dyslfd_h__Type { get { return Type.GetType("System.Byte"); } }

	}
}
