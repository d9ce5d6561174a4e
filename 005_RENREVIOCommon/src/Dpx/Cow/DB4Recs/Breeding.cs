/*
 * Maps a 93-byte record buffer onto typed properties. Each data property reads or writes its bytes
 * at the offset and length held in the static _DB4Rec_Flds table, using the DB4 helpers and the
 * memory stream, reader and writer that wrap _DB4Rec_baDataRecord. Recno and type are constants
 * served from that table, not from the buffer. The first eight fields, 26 bytes, form the key used
 * by InitKey, RetrieveKey and GetByteArray. Non-constant getters throw until a buffer exists,
 * while setters create one through SetEmpty on first write, and ItemArray and Clone copy a whole
 * record by values or by bytes.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpx.Cow.DB4Recs {
	//Class Name: Breeding
	[DB4Record()]
	public partial class Breeding : IDB4Record, ICloneable {

		//Record Declaration Constants
		const Int16 _DB4Rec_nCurrVer = 1;
		/// <summary>
		/// Key length in bytes: Recno 4 + Herd 4 + Hfr 4 + Ctl 4 + Ctl_Instance 4 + date 4 + type 1
		/// + seq 1 = 26, which covers buffer offsets 0 through 25.
		/// </summary>
		const Int16 _DB4Rec_nKeyLth = 26;
		/// <summary>
		/// The key is the first eight entries of _DB4Rec_Flds (indexes 0 to 7), matching
		/// KeyFieldNumber 1 to 8 on the field declarations; vers at index 8 is the first field
		/// outside the key.
		/// </summary>
		const Int16 _DB4Rec_nKeyFlds = 8;
		/// <summary>
		/// Matches the 20 entries of _DB4Rec_Flds, the 20 DB4RF declarations and the 20 slots of
		/// ItemArray, so adding or removing a field means changing all of them together.
		/// </summary>
		const Int16 _DB4Rec_nFlds = 20;
		/// <summary>
		/// With no bit fields, InitBitFldState, ResetBitFldState and InitUnusedBitFlds have nothing
		/// to do and their bodies are empty.
		/// </summary>
		const Int16 _DB4Rec_nBitFlds = 0;
		/// <summary>
		/// Added to the field-table length when WorkBuffer sizes its array; also reported through
		/// ExtraBytes.
		/// </summary>
		const Int16 _DB4Rec_nExtraBytes = 50;
		/// <summary>
		/// Verconc, the last field, sits at offset 92 with length 1, so the laid-out fields end at
		/// byte 93; RecordLth returns this value.
		/// </summary>
		const Int16 _DB4Rec_nDefRecLth = 93;
		/// <summary>
		/// Returned by RecordType and passed to the DB4RecordPersistRecInfo attribute on the field
		/// table.
		/// </summary>
		const String _DB4Rec_strRecType = "Breeding";
		const Boolean _DB4Rec_bLegacy = false;
		/// <summary>
		/// Each index constant is the position of its field in _DB4Rec_Flds and in ItemArray; every
		/// accessor looks up its offset, length and deleted-version through it, so the three orders
		/// must stay aligned.
		/// </summary>
		const Int16 _DB4Rec_Recno_Index = 0;
		const Int16 _DB4Rec_Herd_Index = 1;
		const Int16 _DB4Rec_Hfr_Index = 2;
		const Int16 _DB4Rec_Ctl_Index = 3;
		const Int16 _DB4Rec_Ctl_Instance_Index = 4;
		const Int16 _DB4Rec_date_Index = 5;
		const Int16 _DB4Rec_type_Index = 6;
		const Int16 _DB4Rec_seq_Index = 7;
		const Int16 _DB4Rec_vers_Index = 8;
		const Int16 _DB4Rec_Brd_Index = 9;
		const Int16 _DB4Rec_Cntry_Index = 10;
		const Int16 _DB4Rec_Sire_Index = 11;
		const Int16 _DB4Rec_RegSts_Index = 12;
		const Int16 _DB4Rec_Naab_Index = 13;
		const Int16 _DB4Rec_BarnNm_Index = 14;
		const Int16 _DB4Rec_Tec_Index = 15;
		const Int16 _DB4Rec_MiscCd_Index = 16;
		const Int16 _DB4Rec_Brdno_Index = 17;
		const Int16 _DB4Rec_DaysSncLBrd_Index = 18;
		const Int16 _DB4Rec_Verconc_Index = 19;

		//Record data streams
		private MemoryStream _DB4Rec_ms;
		/// <summary>
		/// Reader and writer share _DB4Rec_ms and are created together with it by SetEmpty or
		/// Clone; the getters check only _DB4Rec_ms for null, so the three must never be set apart.
		/// </summary>
		private BinaryReader _DB4Rec_br;
		private BinaryWriter _DB4Rec_bw;
		/// <summary>
		/// Backing bytes for the record; RetrieveKey reads from it directly and Clone copies it
		/// byte for byte.
		/// </summary>
		private Byte [] _DB4Rec_baDataRecord;
		/// <summary>
		/// Copied by Clone and handed back through the out parameter of GetByteArray.
		/// </summary>
		private Int16 _DB4Rec_nRecLth;
		/// <summary>
		/// Set up only by WorkBuffer, over the work-buffer array rather than _DB4Rec_baDataRecord,
		/// so writes through these never touch the record data.
		/// </summary>
		private MemoryStream _DB4Rec_ms_prealloc;
		private BinaryReader _DB4Rec_br_prealloc;
		private BinaryWriter _DB4Rec_bw_prealloc;

		//Record Version Number
		private Int16 _DB4Rec_nVerN = 0;  
		/// <summary>
		/// Accepts every buffer: the argument is never inspected, so any array, even null, returns
		/// true.
		/// </summary>
		public Boolean IsCorrectType(byte[] aRec) { 
			return true; 
		} //IsCorrectType

		/// <summary>
		/// No post-read processing is done for this record type.
		/// </summary>
		public void PostRead() {  } //PostRead

		/// <summary>
		/// Metadata for Recno: 4 bytes at offset 0, one repetition, constant; these are separate
		/// literals that mirror the first _DB4Rec_Flds entry.
		/// </summary>
		[DB4RecordToolGendProp()] 
		public Int32 Recno__Length { get { return 4; } }
		[DB4RecordToolGendProp()] 
		public Int32 Recno__Reps { get { return 1; } }
		[DB4RecordToolGendProp()] 
		public Int32 Recno__RecordOffset { get { return 0; } }
		[DB4RecordToolGendProp()] 
		public Boolean Recno__IsConstant { get { return true; } }
		[DB4RecordToolGendProp()] 
		public Type Recno__Type { get { return Type.GetType("System.Int32"); } }
		[DB4RecordField(), 
		DB4RecordToolGendProp()] 
		public Int32 Recno { 
			// Constant field: the value is the table entry's oConstData, (Int32)2, not buffer
			// bytes, so it works before any buffer exists; the unboxing cast needs the stored
			// object to be exactly an Int32 or it throws InvalidCastException.
			get{
				return (Int32) _DB4Rec_Flds[_DB4Rec_Recno_Index].oConstData; 
			} 
		} //Recno
		[DB4RecordToolGendProp()] 
		public Int32 Herd__Length { get { return 4; } }
		[DB4RecordToolGendProp()] 
		public Int32 Herd__Reps { get { return 1; } }
		[DB4RecordToolGendProp()] 
		public Int32 Herd__RecordOffset { get { return 4; } }
		[DB4RecordToolGendProp()] 
		public Boolean Herd__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()] 
		public Type Herd__Type { get { return Type.GetType("System.Int32"); } }
		[DB4RecordField(), 
		DB4RecordToolGendProp()] 
		public Int32 Herd { 
			// Throws DB4Exception when no buffer stream exists yet, so a fresh record must be
			// written or given a buffer before it can be read.
			get{
				_DB4Rec_ChkNullGets();
				// Reads the four bytes at the table entry's offset (4) through the shared stream
				// and reader, which the helper repositions from the offset argument.
				return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_Herd_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			} 
			set{
				// Rejects the write when the entry's nDeletedVerN is non-zero, then creates the
				// buffer through SetEmpty if needed, so a first set on a new record succeeds where
				// a first get would throw.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Herd_Index].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_Herd_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			} 
		} //Herd
		[DB4RecordToolGendProp()] 
		public Int32 Hfr__Length { get { return 4; } }
		[DB4RecordToolGendProp()] 
		public Int32 Hfr__Reps { get { return 1; } }
		[DB4RecordToolGendProp()] 
		public Int32 Hfr__RecordOffset { get { return 8; } }
		[DB4RecordToolGendProp()] 
		public Boolean Hfr__IsConstant { get { return false; } }
		/// <summary>
		/// Reported as System.Array because the value is a Char[] rather than a String like the
		/// text fields further down.
		/// </summary>
		[DB4RecordToolGendProp()] 
		public Type Hfr__Type { get { return Type.GetType("System.Array"); } }
		[DB4RecordField(), 
		DB4RecordToolGendProp()] 
		public Char[] Hfr { 
			// Same null-buffer check as every other non-constant getter.
			get{
				_DB4Rec_ChkNullGets();
				// Returns the slot at offset 8 as a Char[], passing the table entry's nLth so the
				// helper knows the slot size.
				return DB4.GetCharArray(_DB4Rec_Flds[_DB4Rec_Hfr_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Hfr_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			} 
			set{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Hfr_Index].nDeletedVerN);
				// Writes the array into the same slot; offset and length both come from the table
				// entry, not from the Hfr__ metadata properties.
				DB4.PutCharArray(_DB4Rec_Flds[_DB4Rec_Hfr_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Hfr_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			} 
		} //Hfr
		[DB4RecordToolGendProp()] 
		public Int32 Ctl__Length { get { return 4; } }
		[DB4RecordToolGendProp()] 
		public Int32 Ctl__Reps { get { return 1; } }
		[DB4RecordToolGendProp()] 
		public Int32 Ctl__RecordOffset { get { return 12; } }
		[DB4RecordToolGendProp()] 
		public Boolean Ctl__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()] 
		public Type Ctl__Type { get { return Type.GetType("System.Int32"); } }
		[DB4RecordField(), 
		DB4RecordToolGendProp()] 
		public Int32 Ctl { 
			// Same read path as Herd, at offset 12.
			get{
				_DB4Rec_ChkNullGets();
				return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_Ctl_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			} 
			set{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Ctl_Index].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_Ctl_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			} 
		} //Ctl
		[DB4RecordToolGendProp()] 
		public Int32 Ctl_Instance__Length { get { return 4; } }
		[DB4RecordToolGendProp()] 
		public Int32 Ctl_Instance__Reps { get { return 1; } }
		[DB4RecordToolGendProp()] 
		public Int32 Ctl_Instance__RecordOffset { get { return 16; } }
		[DB4RecordToolGendProp()] 
		public Boolean Ctl_Instance__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()] 
		public Type Ctl_Instance__Type { get { return Type.GetType("System.Int32"); } }
		[DB4RecordField(), 
		DB4RecordToolGendProp()] 
		public Int32 Ctl_Instance { 
			get{
				_DB4Rec_ChkNullGets();
				return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_Ctl_Instance_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			} 
			set{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Ctl_Instance_Index].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_Ctl_Instance_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			} 
		} //Ctl_Instance
		/// <summary>
		/// The last of the Int32 key fields, 4 bytes at offset 20.
		/// </summary>
		[DB4RecordToolGendProp()] 
		public Int32 date__Length { get { return 4; } }
		[DB4RecordToolGendProp()] 
		public Int32 date__Reps { get { return 1; } }
		[DB4RecordToolGendProp()] 
		public Int32 date__RecordOffset { get { return 20; } }
		[DB4RecordToolGendProp()] 
		public Boolean date__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()] 
		public Type date__Type { get { return Type.GetType("System.Int32"); } }
		[DB4RecordField(), 
		DB4RecordToolGendProp()] 
		public Int32 date { 
			get{
				_DB4Rec_ChkNullGets();
				return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_date_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			} 
			set{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_date_Index].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_date_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			} 
		} //date
		/// <summary>
		/// type occupies 1 byte at offset 24 as key field 7 and is constant, so it has a getter
		/// only.
		/// </summary>
		[DB4RecordToolGendProp()] 
		public Int32 type__Length { get { return 1; } }
		[DB4RecordToolGendProp()] 
		public Int32 type__Reps { get { return 1; } }
		[DB4RecordToolGendProp()] 
		public Int32 type__RecordOffset { get { return 24; } }
		[DB4RecordToolGendProp()] 
		public Boolean type__IsConstant { get { return true; } }
		[DB4RecordToolGendProp()] 
		public Type type__Type { get { return Type.GetType("System.Byte"); } }
		[DB4RecordField(), 
		DB4RecordToolGendProp()] 
		public Byte type { 
			// Returns the table's (Byte)1; the cast needs a boxed Byte, so storing an Int32 in
			// that table entry would make this throw InvalidCastException.
			get{
				return (Byte) _DB4Rec_Flds[_DB4Rec_type_Index].oConstData; 
			} 
		} //type
		[DB4RecordToolGendProp()] 
		public Int32 seq__Length { get { return 1; } }
		[DB4RecordToolGendProp()] 
		public Int32 seq__Reps { get { return 1; } }
		/// <summary>
		/// seq is the last key byte: offset 25 + length 1 = 26, equal to _DB4Rec_nKeyLth.
		/// </summary>
		[DB4RecordToolGendProp()] 
		public Int32 seq__RecordOffset { get { return 25; } }
		[DB4RecordToolGendProp()] 
		public Boolean seq__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()] 
		public Type seq__Type { get { return Type.GetType("System.Byte"); } }
		[DB4RecordField(), 
		DB4RecordToolGendProp()] 
		public Byte seq { 
			get{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_seq_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			} 
			set{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_seq_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_seq_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			} 
		} //seq
		[DB4RecordToolGendProp()] 
		public Int32 vers__Length { get { return 1; } }
		[DB4RecordToolGendProp()] 
		public Int32 vers__Reps { get { return 1; } }
		/// <summary>
		/// vers starts at 28, so bytes 26 and 27 belong to no field in the table and no accessor
		/// reads or writes them.
		/// </summary>
		[DB4RecordToolGendProp()] 
		public Int32 vers__RecordOffset { get { return 28; } }
		[DB4RecordToolGendProp()] 
		public Boolean vers__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()] 
		public Type vers__Type { get { return Type.GetType("System.Byte"); } }
		[DB4RecordField(), 
		DB4RecordToolGendProp()] 
		public Byte vers { 
			get{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_vers_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			} 
			set{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_vers_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_vers_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			} 
		} //vers
		/// <summary>
		/// Text fields pass both offset and the table entry's nLth to GetString and PutString; the
		/// accessors use only the table, not these __Length literals.
		/// </summary>
		[DB4RecordToolGendProp()] 
		public Int32 Brd__Length { get { return 2; } }
		[DB4RecordToolGendProp()] 
		public Int32 Brd__Reps { get { return 1; } }
		[DB4RecordToolGendProp()] 
		public Int32 Brd__RecordOffset { get { return 29; } }
		[DB4RecordToolGendProp()] 
		public Boolean Brd__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()] 
		public Type Brd__Type { get { return Type.GetType("System.String"); } }
		[DB4RecordField(), 
		DB4RecordToolGendProp()] 
		public String Brd { 
			get{
				_DB4Rec_ChkNullGets();
				// Reads the string from the slot at offset 29 with the length held in its table
				// entry.
				return DB4.GetString(_DB4Rec_Flds[_DB4Rec_Brd_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Brd_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			} 
			set{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Brd_Index].nDeletedVerN);
				DB4.PutString(_DB4Rec_Flds[_DB4Rec_Brd_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Brd_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			} 
		} //Brd
		[DB4RecordToolGendProp()] 
		public Int32 Cntry__Length { get { return 3; } }
		[DB4RecordToolGendProp()] 
		public Int32 Cntry__Reps { get { return 1; } }
		[DB4RecordToolGendProp()] 
		public Int32 Cntry__RecordOffset { get { return 33; } }
		[DB4RecordToolGendProp()] 
		public Boolean Cntry__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()] 
		public Type Cntry__Type { get { return Type.GetType("System.String"); } }
		[DB4RecordField(), 
		DB4RecordToolGendProp()] 
		public String Cntry { 
			get{
				_DB4Rec_ChkNullGets();
				return DB4.GetString(_DB4Rec_Flds[_DB4Rec_Cntry_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Cntry_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			} 
			set{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Cntry_Index].nDeletedVerN);
				DB4.PutString(_DB4Rec_Flds[_DB4Rec_Cntry_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Cntry_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			} 
		} //Cntry
		/// <summary>
		/// Sire takes the widest slot, starting at offset 38 and running up to 52, where RegSts
		/// begins.
		/// </summary>
		[DB4RecordToolGendProp()] 
		public Int32 Sire__Length { get { return 12; } }
		[DB4RecordToolGendProp()] 
		public Int32 Sire__Reps { get { return 1; } }
		[DB4RecordToolGendProp()] 
		public Int32 Sire__RecordOffset { get { return 38; } }
		[DB4RecordToolGendProp()] 
		public Boolean Sire__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()] 
		public Type Sire__Type { get { return Type.GetType("System.String"); } }
		[DB4RecordField(), 
		DB4RecordToolGendProp()] 
		public String Sire { 
			get{
				_DB4Rec_ChkNullGets();
				return DB4.GetString(_DB4Rec_Flds[_DB4Rec_Sire_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Sire_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			} 
			set{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Sire_Index].nDeletedVerN);
				DB4.PutString(_DB4Rec_Flds[_DB4Rec_Sire_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Sire_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			} 
		} //Sire
		[DB4RecordToolGendProp()] 
		public Int32 RegSts__Length { get { return 2; } }
		[DB4RecordToolGendProp()] 
		public Int32 RegSts__Reps { get { return 1; } }
		[DB4RecordToolGendProp()] 
		public Int32 RegSts__RecordOffset { get { return 52; } }
		[DB4RecordToolGendProp()] 
		public Boolean RegSts__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()] 
		public Type RegSts__Type { get { return Type.GetType("System.String"); } }
		[DB4RecordField(), 
		DB4RecordToolGendProp()] 
		public String RegSts { 
			get{
				_DB4Rec_ChkNullGets();
				return DB4.GetString(_DB4Rec_Flds[_DB4Rec_RegSts_Index].nOffset, _DB4Rec_Flds[_DB4Rec_RegSts_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			} 
			set{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_RegSts_Index].nDeletedVerN);
				DB4.PutString(_DB4Rec_Flds[_DB4Rec_RegSts_Index].nOffset, _DB4Rec_Flds[_DB4Rec_RegSts_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			} 
		} //RegSts
		/// <summary>
		/// Starts at 56, right after RegSts's table slot of 4 bytes at offset 52.
		/// </summary>
		[DB4RecordToolGendProp()] 
		public Int32 Naab__Length { get { return 10; } }
		[DB4RecordToolGendProp()] 
		public Int32 Naab__Reps { get { return 1; } }
		[DB4RecordToolGendProp()] 
		public Int32 Naab__RecordOffset { get { return 56; } }
		[DB4RecordToolGendProp()] 
		public Boolean Naab__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()] 
		public Type Naab__Type { get { return Type.GetType("System.String"); } }
		[DB4RecordField(), 
		DB4RecordToolGendProp()] 
		public String Naab { 
			get{
				_DB4Rec_ChkNullGets();
				return DB4.GetString(_DB4Rec_Flds[_DB4Rec_Naab_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Naab_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			} 
			set{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Naab_Index].nDeletedVerN);
				DB4.PutString(_DB4Rec_Flds[_DB4Rec_Naab_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Naab_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			} 
		} //Naab
		/// <summary>
		/// 56 + 12 = 68: BarnNm follows Naab's 12-byte table slot.
		/// </summary>
		[DB4RecordToolGendProp()] 
		public Int32 BarnNm__Length { get { return 10; } }
		[DB4RecordToolGendProp()] 
		public Int32 BarnNm__Reps { get { return 1; } }
		[DB4RecordToolGendProp()] 
		public Int32 BarnNm__RecordOffset { get { return 68; } }
		[DB4RecordToolGendProp()] 
		public Boolean BarnNm__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()] 
		public Type BarnNm__Type { get { return Type.GetType("System.String"); } }
		[DB4RecordField(), 
		DB4RecordToolGendProp()] 
		public String BarnNm { 
			get{
				_DB4Rec_ChkNullGets();
				return DB4.GetString(_DB4Rec_Flds[_DB4Rec_BarnNm_Index].nOffset, _DB4Rec_Flds[_DB4Rec_BarnNm_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			} 
			set{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_BarnNm_Index].nDeletedVerN);
				DB4.PutString(_DB4Rec_Flds[_DB4Rec_BarnNm_Index].nOffset, _DB4Rec_Flds[_DB4Rec_BarnNm_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			} 
		} //BarnNm
		/// <summary>
		/// 68 + 12 = 80: Tec follows BarnNm's 12-byte table slot.
		/// </summary>
		[DB4RecordToolGendProp()] 
		public Int32 Tec__Length { get { return 3; } }
		[DB4RecordToolGendProp()] 
		public Int32 Tec__Reps { get { return 1; } }
		[DB4RecordToolGendProp()] 
		public Int32 Tec__RecordOffset { get { return 80; } }
		[DB4RecordToolGendProp()] 
		public Boolean Tec__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()] 
		public Type Tec__Type { get { return Type.GetType("System.String"); } }
		[DB4RecordField(), 
		DB4RecordToolGendProp()] 
		public String Tec { 
			get{
				_DB4Rec_ChkNullGets();
				return DB4.GetString(_DB4Rec_Flds[_DB4Rec_Tec_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Tec_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			} 
			set{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Tec_Index].nDeletedVerN);
				DB4.PutString(_DB4Rec_Flds[_DB4Rec_Tec_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Tec_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			} 
		} //Tec
		/// <summary>
		/// 80 + 5 = 85: MiscCd follows Tec's 5-byte table slot.
		/// </summary>
		[DB4RecordToolGendProp()] 
		public Int32 MiscCd__Length { get { return 3; } }
		[DB4RecordToolGendProp()] 
		public Int32 MiscCd__Reps { get { return 1; } }
		[DB4RecordToolGendProp()] 
		public Int32 MiscCd__RecordOffset { get { return 85; } }
		[DB4RecordToolGendProp()] 
		public Boolean MiscCd__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()] 
		public Type MiscCd__Type { get { return Type.GetType("System.String"); } }
		[DB4RecordField(), 
		DB4RecordToolGendProp()] 
		public String MiscCd { 
			get{
				_DB4Rec_ChkNullGets();
				return DB4.GetString(_DB4Rec_Flds[_DB4Rec_MiscCd_Index].nOffset, _DB4Rec_Flds[_DB4Rec_MiscCd_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			} 
			set{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_MiscCd_Index].nDeletedVerN);
				DB4.PutString(_DB4Rec_Flds[_DB4Rec_MiscCd_Index].nOffset, _DB4Rec_Flds[_DB4Rec_MiscCd_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			} 
		} //MiscCd
		/// <summary>
		/// 85 + 5 = 90: the three single-byte fields Brdno, DaysSncLBrd and Verconc follow at 90,
		/// 91 and 92.
		/// </summary>
		[DB4RecordToolGendProp()] 
		public Int32 Brdno__Length { get { return 1; } }
		[DB4RecordToolGendProp()] 
		public Int32 Brdno__Reps { get { return 1; } }
		[DB4RecordToolGendProp()] 
		public Int32 Brdno__RecordOffset { get { return 90; } }
		[DB4RecordToolGendProp()] 
		public Boolean Brdno__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()] 
		public Type Brdno__Type { get { return Type.GetType("System.Byte"); } }
		[DB4RecordField(), 
		DB4RecordToolGendProp()] 
		public Byte Brdno { 
			// One byte read through GetByte, so the value ranges 0 to 255 with no sign.
			get{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_Brdno_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			} 
			set{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Brdno_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_Brdno_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			} 
		} //Brdno
		[DB4RecordToolGendProp()] 
		public Int32 DaysSncLBrd__Length { get { return 1; } }
		[DB4RecordToolGendProp()] 
		public Int32 DaysSncLBrd__Reps { get { return 1; } }
		[DB4RecordToolGendProp()] 
		public Int32 DaysSncLBrd__RecordOffset { get { return 91; } }
		[DB4RecordToolGendProp()] 
		public Boolean DaysSncLBrd__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()] 
		public Type DaysSncLBrd__Type { get { return Type.GetType("System.Byte"); } }
		[DB4RecordField(), 
		DB4RecordToolGendProp()] 
		public Byte DaysSncLBrd { 
			get{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_DaysSncLBrd_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			} 
			set{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_DaysSncLBrd_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_DaysSncLBrd_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			} 
		} //DaysSncLBrd
		/// <summary>
		/// Verconc is the last field; its end at 92 + 1 = 93 is _DB4Rec_nDefRecLth.
		/// </summary>
		[DB4RecordToolGendProp()] 
		public Int32 Verconc__Length { get { return 1; } }
		[DB4RecordToolGendProp()] 
		public Int32 Verconc__Reps { get { return 1; } }
		[DB4RecordToolGendProp()] 
		public Int32 Verconc__RecordOffset { get { return 92; } }
		[DB4RecordToolGendProp()] 
		public Boolean Verconc__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()] 
		public Type Verconc__Type { get { return Type.GetType("System.Byte"); } }
		[DB4RecordField(), 
		DB4RecordToolGendProp()] 
		public Byte Verconc { 
			get{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_Verconc_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			} 
			set{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Verconc_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_Verconc_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			} 
		} //Verconc
		/// <summary>
		/// Null until WorkBuffer is first read; after that it and the three prealloc stream fields
		/// are set.
		/// </summary>
		private byte[] _DB4Rec_baWorkBuffer = null;


		//*******************
		//Field Declarations
		//*******************

		[DB4RecFld(DB4RecFldType.Int32, ConstValue = (int) 2, KeyFieldNumber = 1)]
		DB4RF _Recno;

		/// <summary>
		/// Key fields carry KeyFieldNumber 1 to 8 in layout order; Herd is key 2, after Recno,
		/// which also carries ConstValue 2 like its constant accessor.
		/// </summary>
		[DB4RecFld(DB4RecFldType.Int32, KeyFieldNumber = 2)]
		DB4RF _Herd;

		/// <summary>
		/// CharArray with Length 4 sets Hfr apart from the Char-typed fields, which are exposed as
		/// strings.
		/// </summary>
		[DB4RecFld(DB4RecFldType.CharArray, Length = 4, KeyFieldNumber = 3)]
		DB4RF _Hfr;

		[DB4RecFld(DB4RecFldType.Int32, KeyFieldNumber = 4)]
		DB4RF _Ctl;

		[DB4RecFld(DB4RecFldType.Int32, KeyFieldNumber = 5)]
		DB4RF _Ctl_Instance;

		[DB4RecFld(DB4RecFldType.Int32, KeyFieldNumber = 6)]
		DB4RF _date;

		/// <summary>
		/// type's ConstValue 1 matches the (Byte)1 in its table entry and the value its getter
		/// returns.
		/// </summary>
		[DB4RecFld(DB4RecFldType.Byte, ConstValue = (int) 1, KeyFieldNumber = 7)]
		DB4RF _type;

		[DB4RecFld(DB4RecFldType.Byte, KeyFieldNumber = 8)]
		DB4RF _seq;

		/// <summary>
		/// From vers on, no declaration has a KeyFieldNumber, so these fields are data only and are
		/// not involved in InitKey.
		/// </summary>
		[DB4RecFld(DB4RecFldType.Byte)]
		DB4RF _vers;

		/// <summary>
		/// Char fields with a Length are exposed as String properties through GetString and
		/// PutString.
		/// </summary>
		[DB4RecFld(DB4RecFldType.Char, Length = 2)]
		DB4RF _Brd;

		[DB4RecFld(DB4RecFldType.Char, Length = 3)]
		DB4RF _Cntry;

		[DB4RecFld(DB4RecFldType.Char, Length = 12)]
		DB4RF _Sire;

		[DB4RecFld(DB4RecFldType.Char, Length = 2)]
		DB4RF _RegSts;

		[DB4RecFld(DB4RecFldType.Char, Length = 10)]
		DB4RF _Naab;

		[DB4RecFld(DB4RecFldType.Char, Length = 10)]
		DB4RF _BarnNm;

		[DB4RecFld(DB4RecFldType.Char, Length = 3)]
		DB4RF _Tec;

		[DB4RecFld(DB4RecFldType.Char, Length = 3)]
		DB4RF _MiscCd;

		/// <summary>
		/// Single bytes, read and written with GetByte and PutByte.
		/// </summary>
		[DB4RecFld(DB4RecFldType.Byte)]
		DB4RF _Brdno;

		[DB4RecFld(DB4RecFldType.Byte)]
		DB4RF _DaysSncLBrd;

		[DB4RecFld(DB4RecFldType.Byte)]
		DB4RF _Verconc;

		/// <summary>
		/// Assigns 0 to the dummy member of each of the 20 DB4RF fields, so every attributed field
		/// declaration is referenced from code.
		/// </summary>
		void _DB4Rec_DummyToPreventUnreferencedSymbols(){
			_Recno.dummy = (int)0;
			_Herd.dummy = (int)0;
			_Hfr.dummy = (int)0;
			_Ctl.dummy = (int)0;
			_Ctl_Instance.dummy = (int)0;
			_date.dummy = (int)0;
			_type.dummy = (int)0;
			_seq.dummy = (int)0;
			_vers.dummy = (int)0;
			_Brd.dummy = (int)0;
			_Cntry.dummy = (int)0;
			_Sire.dummy = (int)0;
			_RegSts.dummy = (int)0;
			_Naab.dummy = (int)0;
			_BarnNm.dummy = (int)0;
			_Tec.dummy = (int)0;
			_MiscCd.dummy = (int)0;
			_Brdno.dummy = (int)0;
			_DaysSncLBrd.dummy = (int)0;
			_Verconc.dummy = (int)0;
		} // _DB4Rec_DummyToPreventUnreferencedSymbols

		//*******************
		//Fld Class Definitions
		//*******************

		[DB4RecordPersistRecInfo(_DB4Rec_nKeyLth, _DB4Rec_nCurrVer, _DB4Rec_nKeyFlds, _DB4Rec_nExtraBytes, _DB4Rec_strRecType, _DB4Rec_nFlds, _DB4Rec_bLegacy)]
		[DB4RecordPersistFldInfo((Int16)0, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32, (Int32)2, "Recno", "Recno", "System.Int32", "Recno", false, (Int16) 1, false, false, (Int16) _DB4Rec_Recno_Index, "", "", "", "", "", "", (Int16) 1)]
		[DB4RecordPersistFldInfo((Int16)4, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "Herd", "Herd", "System.Int32", "Herd", false, (Int16) 2, false, false, (Int16) _DB4Rec_Herd_Index, "", "", "", "", "", "", (Int16) 1)]
		[DB4RecordPersistFldInfo((Int16)8, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitCharArray", DB4RecFldType.CharArray, typeof(DB4RecordNullPlaceHolder), "Hfr", "Hfr", "char []", "Hfr", false, (Int16) 3, false, false, (Int16) _DB4Rec_Hfr_Index, "", "", "", "", "", "", (Int16) 1)]
		[DB4RecordPersistFldInfo((Int16)12, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "Ctl", "Ctl", "System.Int32", "Ctl", false, (Int16) 4, false, false, (Int16) _DB4Rec_Ctl_Index, "", "", "", "", "", "", (Int16) 1)]
		[DB4RecordPersistFldInfo((Int16)16, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "Ctl_Instance", "Ctl_Instance", "System.Int32", "Ctl_Instance", false, (Int16) 5, false, false, (Int16) _DB4Rec_Ctl_Instance_Index, "", "", "", "", "", "", (Int16) 1)]
		[DB4RecordPersistFldInfo((Int16)20, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "date", "date", "System.Int32", "date", false, (Int16) 6, false, false, (Int16) _DB4Rec_date_Index, "", "", "", "", "", "", (Int16) 1)]
		[DB4RecordPersistFldInfo((Int16)24, (Int16)1, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.Byte, (Int32)1, "type", "type", "System.Byte", "type", false, (Int16) 7, false, false, (Int16) _DB4Rec_type_Index, "", "", "", "", "", "", (Int16) 1)]
		[DB4RecordPersistFldInfo((Int16)25, (Int16)1, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "seq", "seq", "System.Byte", "seq", false, (Int16) 8, false, false, (Int16) _DB4Rec_seq_Index, "", "", "", "", "", "", (Int16) 1)]
		[DB4RecordPersistFldInfo((Int16)28, (Int16)1, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "vers", "vers", "System.Byte", "vers", false, (Int16) 0, false, false, (Int16) _DB4Rec_vers_Index, "", "", "", "", "", "", (Int16) 1)]
		[DB4RecordPersistFldInfo((Int16)29, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.Char, typeof(DB4RecordNullPlaceHolder), "Brd", "Brd", "System.String", "Brd", false, (Int16) 0, false, false, (Int16) _DB4Rec_Brd_Index, "", "", "", "", "", "", (Int16) 1)]
		[DB4RecordPersistFldInfo((Int16)33, (Int16)5, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.Char, typeof(DB4RecordNullPlaceHolder), "Cntry", "Cntry", "System.String", "Cntry", false, (Int16) 0, false, false, (Int16) _DB4Rec_Cntry_Index, "", "", "", "", "", "", (Int16) 1)]
		[DB4RecordPersistFldInfo((Int16)38, (Int16)14, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.Char, typeof(DB4RecordNullPlaceHolder), "Sire", "Sire", "System.String", "Sire", false, (Int16) 0, false, false, (Int16) _DB4Rec_Sire_Index, "", "", "", "", "", "", (Int16) 1)]
		[DB4RecordPersistFldInfo((Int16)52, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.Char, typeof(DB4RecordNullPlaceHolder), "RegSts", "RegSts", "System.String", "RegSts", false, (Int16) 0, false, false, (Int16) _DB4Rec_RegSts_Index, "", "", "", "", "", "", (Int16) 1)]
		[DB4RecordPersistFldInfo((Int16)56, (Int16)12, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.Char, typeof(DB4RecordNullPlaceHolder), "Naab", "Naab", "System.String", "Naab", false, (Int16) 0, false, false, (Int16) _DB4Rec_Naab_Index, "", "", "", "", "", "", (Int16) 1)]
		[DB4RecordPersistFldInfo((Int16)68, (Int16)12, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.Char, typeof(DB4RecordNullPlaceHolder), "BarnNm", "BarnNm", "System.String", "BarnNm", false, (Int16) 0, false, false, (Int16) _DB4Rec_BarnNm_Index, "", "", "", "", "", "", (Int16) 1)]
		[DB4RecordPersistFldInfo((Int16)80, (Int16)5, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.Char, typeof(DB4RecordNullPlaceHolder), "Tec", "Tec", "System.String", "Tec", false, (Int16) 0, false, false, (Int16) _DB4Rec_Tec_Index, "", "", "", "", "", "", (Int16) 1)]
		[DB4RecordPersistFldInfo((Int16)85, (Int16)5, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.Char, typeof(DB4RecordNullPlaceHolder), "MiscCd", "MiscCd", "System.String", "MiscCd", false, (Int16) 0, false, false, (Int16) _DB4Rec_MiscCd_Index, "", "", "", "", "", "", (Int16) 1)]
		[DB4RecordPersistFldInfo((Int16)90, (Int16)1, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "Brdno", "Brdno", "System.Byte", "Brdno", false, (Int16) 0, false, false, (Int16) _DB4Rec_Brdno_Index, "", "", "", "", "", "", (Int16) 1)]
		[DB4RecordPersistFldInfo((Int16)91, (Int16)1, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "DaysSncLBrd", "DaysSncLBrd", "System.Byte", "DaysSncLBrd", false, (Int16) 0, false, false, (Int16) _DB4Rec_DaysSncLBrd_Index, "", "", "", "", "", "", (Int16) 1)]
		[DB4RecordPersistFldInfo((Int16)92, (Int16)1, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "Verconc", "Verconc", "System.Byte", "Verconc", false, (Int16) 0, false, false, (Int16) _DB4Rec_Verconc_Index, "", "", "", "", "", "", (Int16) 1)]
		private static DB4Fld [] _DB4Rec_Flds = new DB4Fld [] {
			new DB4Fld((Int16)0, (Int16)4, (Int16)0, new Init(DB4.InitConstInt32BE), (Int32)2, "Recno", "Recno", Type.GetType("System.Int32"), (Int16)0, (Int16)1, 4),
			new DB4Fld((Int16)4, (Int16)4, (Int16)0, new Init(DB4.InitZero), null, "Herd", "Herd", Type.GetType("System.Int32"), (Int16)0, (Int16)1, 4),
			new DB4Fld((Int16)8, (Int16)4, (Int16)0, new Init(DB4.InitCharArray), null, "Hfr", "Hfr", Type.GetType("System.Array"), (Int16)0, (Int16)1, 4),
			new DB4Fld((Int16)12, (Int16)4, (Int16)0, new Init(DB4.InitZero), null, "Ctl", "Ctl", Type.GetType("System.Int32"), (Int16)0, (Int16)1, 4),
			new DB4Fld((Int16)16, (Int16)4, (Int16)0, new Init(DB4.InitZero), null, "Ctl_Instance", "Ctl_Instance", Type.GetType("System.Int32"), (Int16)0, (Int16)1, 4),
			new DB4Fld((Int16)20, (Int16)4, (Int16)0, new Init(DB4.InitZero), null, "date", "date", Type.GetType("System.Int32"), (Int16)0, (Int16)1, 4),
			new DB4Fld((Int16)24, (Int16)1, (Int16)0, new Init(DB4.InitConstByte), (Byte)1, "type", "type", Type.GetType("System.Byte"), (Int16)0, (Int16)1, 1),
			new DB4Fld((Int16)25, (Int16)1, (Int16)0, new Init(DB4.InitZero), null, "seq", "seq", Type.GetType("System.Byte"), (Int16)0, (Int16)1, 1),
			new DB4Fld((Int16)28, (Int16)1, (Int16)0, new Init(DB4.InitZero), null, "vers", "vers", Type.GetType("System.Byte"), (Int16)0, (Int16)1, 1),
			new DB4Fld((Int16)29, (Int16)4, (Int16)0, new Init(DB4.InitString), null, "Brd", "Brd", Type.GetType("System.String"), (Int16)0, (Int16)1, 4),
			new DB4Fld((Int16)33, (Int16)5, (Int16)0, new Init(DB4.InitString), null, "Cntry", "Cntry", Type.GetType("System.String"), (Int16)0, (Int16)1, 5),
			new DB4Fld((Int16)38, (Int16)14, (Int16)0, new Init(DB4.InitString), null, "Sire", "Sire", Type.GetType("System.String"), (Int16)0, (Int16)1, 14),
			new DB4Fld((Int16)52, (Int16)4, (Int16)0, new Init(DB4.InitString), null, "RegSts", "RegSts", Type.GetType("System.String"), (Int16)0, (Int16)1, 4),
			new DB4Fld((Int16)56, (Int16)12, (Int16)0, new Init(DB4.InitString), null, "Naab", "Naab", Type.GetType("System.String"), (Int16)0, (Int16)1, 12),
			new DB4Fld((Int16)68, (Int16)12, (Int16)0, new Init(DB4.InitString), null, "BarnNm", "BarnNm", Type.GetType("System.String"), (Int16)0, (Int16)1, 12),
			new DB4Fld((Int16)80, (Int16)5, (Int16)0, new Init(DB4.InitString), null, "Tec", "Tec", Type.GetType("System.String"), (Int16)0, (Int16)1, 5),
			new DB4Fld((Int16)85, (Int16)5, (Int16)0, new Init(DB4.InitString), null, "MiscCd", "MiscCd", Type.GetType("System.String"), (Int16)0, (Int16)1, 5),
			new DB4Fld((Int16)90, (Int16)1, (Int16)0, new Init(DB4.InitZero), null, "Brdno", "Brdno", Type.GetType("System.Byte"), (Int16)0, (Int16)1, 1),
			new DB4Fld((Int16)91, (Int16)1, (Int16)0, new Init(DB4.InitZero), null, "DaysSncLBrd", "DaysSncLBrd", Type.GetType("System.Byte"), (Int16)0, (Int16)1, 1),
			new DB4Fld((Int16)92, (Int16)1, (Int16)0, new Init(DB4.InitZero), null, "Verconc", "Verconc", Type.GetType("System.Byte"), (Int16)0, (Int16)1, 1)
			};
		/// <summary>Record Version Number </summary>
		[DB4RecordToolGendAttribute()]
		public Int16 RecVer { 
			// Starts at 0, and Clone carries it over to a copy; RecDefVer instead always reports
			// _DB4Rec_nCurrVer, which is 1.
			get { return _DB4Rec_nVerN;} 
			} // RecVer

		/// <summary>Record Version Default Number </summary>
		[DB4RecordToolGendAttribute()]
		public Int16 RecDefVer { 
			get { return (Int16)_DB4Rec_nCurrVer;} 
			} // RecDefVer

		/// <summary>Key Field Length </summary>
		[DB4RecordToolGendAttribute()]
		public Int16 KeyLth { 
			// A literal copy of _DB4Rec_nKeyLth (26); a change to the key layout needs both
			// updated.
			get { return (Int16)26;} 
			} // KeyLth

		/// <summary>Legacy </summary>
		[DB4RecordToolGendAttribute()]
		public Boolean Legacy { 
			// A literal copy of _DB4Rec_bLegacy, kept separately.
			get { return false;} 
			} // Legacy

		/// <summary>A work buffer used for copying and such.</summary>
		[DB4RecordToolGendAttribute()] 
		public Byte [] WorkBuffer {
			get {
				// Allocated once, on first access; later calls return the same array, so every
				// caller shares its contents.
				if (_DB4Rec_baWorkBuffer == null) {
					// Sized as DB4.RecordLth over the field table plus ExtraBytes (50).
					_DB4Rec_baWorkBuffer = new Byte [DB4.RecordLth(_DB4Rec_Flds) + this.ExtraBytes];
					// The prealloc stream, reader and writer are created together over this work
					// array, so they always point at the same bytes, and never at the record
					// buffer.
					_DB4Rec_ms_prealloc = new MemoryStream (_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new BinaryReader (_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new BinaryWriter (_DB4Rec_ms_prealloc);
				} // if workbuffer
				return _DB4Rec_baWorkBuffer;
			}
		} // WorkBuffer
 
		/// <summary>Gets the byte [] stream that represents this record. </summary>
		[DB4RecordToolGendAttribute()] 
		public Byte [] GetByteArray (out Int16 nRecLth){
			// The out value is the stored record length, taken before the call, not a length
			// measured from the array that DB4.GetByteArray returns.
			nRecLth = _DB4Rec_nRecLth;
			// Passes this record with the current version (1) and key length (26).
			return DB4.GetByteArray(this, (Int16)_DB4Rec_nCurrVer, (Int16)_DB4Rec_nKeyLth);
		} // GetByteArray

		/// <summary>Sets all fields that are constant to their constant values.</summary>
		[DB4RecordToolGendAttribute()] 
		public void InitConstants (){
			// Delegates to DB4 with this record; in the field table the constant fields are Recno
			// (2) and type (1).
			DB4.InitConstants(this); 
		} //InitConstants

		/// <summary>Retrieve the key from the _DB4Rec_baDataRecord array. </summary>
		[DB4RecordToolGendAttribute()] 
		public Byte [] RetrieveKey (){
			// Works on the raw backing array rather than the stream, passing key length 26, which
			// covers offsets 0 to 25 where the eight key fields sit.
			return DB4.RetrieveKey (_DB4Rec_baDataRecord, (Int16)_DB4Rec_nKeyLth, this); 
		}//RetrieveKey


		/// <summary>Initializes the state for a bit field. </summary>
		[DB4RecordToolGendAttribute()] 
		public void InitBitFldState(Int16 nIndex){
			// none here....
		} // InitBitFldState


		/// <summary>Resets the state for a bit field. </summary>
		[DB4RecordToolGendAttribute()] 
		public void ResetBitFldState(Int16 nIndex){
			// none here....
		} // ResetBitFldState

		/// <summary>Initializes only those fields involved in the key of this record type. This 	method is generally called after AddNew by data access methods that are about 	to search for this record. Exception can be made for ROT Index primary maintenance records which are encoded for incremented 	Recno after read or view so that successive new records will be created and written.			See also ClearPartialKey, ClearFullKey and InitBitFldState </summary>
		[DB4RecordToolGendAttribute()] 
		public void InitKey (){
			// Makes sure a buffer exists before DB4.InitKey is handed the stream, reader and
			// writer, which are null on a fresh record.
			if (_DB4Rec_ms==null) SetEmpty();
			// Passes the key-field count 8, so only the first eight table entries are involved.
			DB4.InitKey (_DB4Rec_Flds, (Int16)_DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}//InitKey


		/// <summary>Initializes unused bitfields (if any) to false.</summary>
		[DB4RecordToolGendAttribute()] 
		public void InitUnusedBitFlds()		{
			// none here....
		} // InitUnusedBitFlds

		/// <summary>Array of Fields. Needed by DB4 methods.</summary>
        [DB4RecordToolGendAttribute()] 
		public DB4Fld [] RecordFieldArray { 
			// The same static array is shared by every instance, so a change to an entry affects
			// all Breeding records.
			get { return _DB4Rec_Flds;} 
			} // DB4Fields

		/// <summary>Extra byres in the buffer, beyong the actual record length.</summary>
        [DB4RecordToolGendAttribute()] 
		public Int16 ExtraBytes { 
			get { return (Int16) _DB4Rec_nExtraBytes;} 
			} // ExtraBytes


		/// <summary>Permitted size of a record. Typically a little larger than min needed for performance and to permit byte-for-byte record copy.</summary>
        [DB4RecordToolGendAttribute()] 
		public Int16 RecordLth { 
			get { return (Int16) _DB4Rec_nDefRecLth;} 
			} // RecordLth

		/// <summary>Record type as string.</summary>
        [DB4RecordToolGendAttribute()] 
		public String RecordType { 
			get { return _DB4Rec_strRecType;} 
			} // RecordType

		/// <summary>Memory stream the points to _DB4Rec_baDataRecord.</summary>
        [DB4RecordToolGendAttribute()] 
		public MemoryStream MemStream { 
			// Null until a buffer is created, so callers must check before using it.
			get { return _DB4Rec_ms;} 
			} // MemStream

		/// <summary>Binary reader that points to _DB4Rec_baDataRecord.</summary>
        [DB4RecordToolGendAttribute()] 
		public BinaryReader BReader { 
			get { return _DB4Rec_br;} 
			} // BReader

		/// <summary>Binary writer that points to _DB4Rec_baDataRecord.</summary>
        [DB4RecordToolGendAttribute()] 
		public BinaryWriter BWriter { 
			get { return _DB4Rec_bw;} 
			} // BWriter

		/// <summary>Byte [] that holds record data. Is connected to _DB4Rec_ms, _DB4Rec_br and _DB4Rec_bw.</summary>
        [DB4RecordToolGendAttribute()] 
		public Byte [] ByteArray { 
			// The live buffer, not a copy: writes through it change what the properties return.
			get { return _DB4Rec_baDataRecord;} 
			} // ByteArray

		/// <summary>Number of fields that participates in the key of this record.</summary>
        [DB4RecordToolGendAttribute()] 
		public Int16 CountKeyFields { 
			get { return (Int16) _DB4Rec_nKeyFlds;} 
			} // CountKeyFields

		/// <summary>Get all fields as an array of objects. Used as source for Assign.<br />
		/// Sample usage: myNewRecord.ItemArray = myOldRecord.ItemArray.<br />
		/// Array setter is safe for newer/older versions of objects.<br />
		/// </summary>
        [DB4RecordToolGendAttribute()] 
		public Object [] ItemArray { 
			get {
				// Reads every field through its getter, so it throws DB4Exception on a record with
				// no buffer, even though Recno and type alone would not.
				Object [] obj = new Object [20];

				// Slots 0 and 6 hold the constants Recno and type, so each slot number equals the
				// field's index constant.
				obj[0] = this.Recno;

				obj[1] = this.Herd;

				obj[2] = this.Hfr;

				obj[3] = this.Ctl;

				obj[4] = this.Ctl_Instance;

				obj[5] = this.date;

				// type reads from the table, not from the buffer.
				obj[6] = this.type;

				obj[7] = this.seq;

				obj[8] = this.vers;

				obj[9] = this.Brd;

				obj[10] = this.Cntry;

				obj[11] = this.Sire;

				obj[12] = this.RegSts;

				obj[13] = this.Naab;

				obj[14] = this.BarnNm;

				obj[15] = this.Tec;

				obj[16] = this.MiscCd;

				obj[17] = this.Brdno;

				obj[18] = this.DaysSncLBrd;

				obj[19] = this.Verconc;

				return obj;
			} // get
			// Slots 0 (Recno) and 6 (type) are skipped because those properties have no setter,
			// but the array must still hold at least 20 elements, since slots up to 19 are read;
			// the first assignment, Herd, creates the buffer through _DB4Rec_ChkEmpty if the
			// record had none.
			set {
// Recno					//Cannot set value for automatically generated field

				this.Herd = (Int32) value[1];

				// Each element is unboxed with an exact-type cast, so a boxed Int32 in a Byte
				// slot, or a String in slot 2, throws InvalidCastException; a null in slot 2
				// passes the cast.
				this.Hfr = (Char []) value[2];

				this.Ctl = (Int32) value[3];

				this.Ctl_Instance = (Int32) value[4];

				this.date = (Int32) value[5];

// type					//Cannot set value for automatically generated field

				this.seq = (Byte) value[7];

				this.vers = (Byte) value[8];

				// Assignments run in order, so a failure at one slot leaves the earlier fields
				// already written into the buffer.
				this.Brd = (String) value[9];

				this.Cntry = (String) value[10];

				this.Sire = (String) value[11];

				this.RegSts = (String) value[12];

				this.Naab = (String) value[13];

				this.BarnNm = (String) value[14];

				this.Tec = (String) value[15];

				this.MiscCd = (String) value[16];

				this.Brdno = (Byte) value[17];

				this.DaysSncLBrd = (Byte) value[18];

				this.Verconc = (Byte) value[19];
			} // set
		} // ItemArray
		/// <summary>Creates a copy (clone) of this record.<br />
		/// MemoryStream, BinaryReader, BinaryWriter stay null when the record holds no data.
		/// </summary>
        [DB4RecordToolGendAttribute()] 
		public Object Clone (){
			// Built with the parameterless constructor; only the version, the length and the
			// record bytes are carried over, not the work buffer, which the copy allocates on its
			// own first use.
			Breeding copy = new Breeding ();

			copy._DB4Rec_nVerN = this._DB4Rec_nVerN;
			copy._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
			// When the source has no data, the copy keeps null streams too, so its getters throw
			// just as the source's do.
			if (this._DB4Rec_baDataRecord != null) {
				// Array.Clone on a byte array gives an independent copy, so writes to the clone
				// never reach the original's bytes.
				copy._DB4Rec_baDataRecord = (byte[])this._DB4Rec_baDataRecord.Clone();
				// New stream, reader and writer over the copied array; sharing the source's would
				// send the copy's writes into the source buffer.
				copy._DB4Rec_ms = new MemoryStream(copy._DB4Rec_baDataRecord);
				copy._DB4Rec_br = new BinaryReader(copy._DB4Rec_ms);
				copy._DB4Rec_bw = new BinaryWriter(copy._DB4Rec_ms);
			}
			return copy;
		} // Clone

		internal void _DB4Rec_ChkNullGets() { 
			// Runs before every non-constant read; the exception text is looked up under
			// "GetNullRec".
			if (_DB4Rec_ms == null) throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
		} // _DB4Rec_ChkNullGets
		internal void _DB4Rec_ChkEmpty(short nDeleted){ 
			// Checked first, so a write to a field with a non-zero deleted version throws before
			// any buffer is created.
			if (nDeleted != 0) throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			// Creates the buffer on demand, which is what lets the first setter on a new record
			// succeed.
			if (_DB4Rec_ms == null) SetEmpty ();
		} // _DB4Rec_ChkEmpty
	} // Breeding
}
