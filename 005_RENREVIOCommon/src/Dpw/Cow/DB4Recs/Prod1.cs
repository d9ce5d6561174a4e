/*
 * Maps one fixed-layout 96-byte binary record onto typed properties. Each of its 31 fields has a
 * fixed offset and length, stated three times: in the static _DB4Rec_Flds table, in the per-field
 * __Length/__RecordOffset/__Type properties, and in the DB4RecordPersistFldInfo attributes, and
 * all three must agree. Every non-constant getter and setter reads or writes the instance's
 * _DB4Rec_ms stream through the static DB4 helpers at the table entry's offset, so values pass
 * from bytes through the stream into typed values and back. Getters need a record buffer to exist
 * already, while setters create one through SetEmpty on first use. The first 15 bytes, recno
 * through mno, form the key; recno and mno are constants, and IsCorrectType recognises a raw
 * record by their bytes.
 */
#pragma warning disable 1591
using System;
using System.IO;
using LANNOLOR.DB4CLR;
using RENREVIO.Common.Dpw.Cow.DB4Recs;

namespace RENREVIO.Common.Dpw.Cow.DB4Recs
{
    [DB4Record(Legacy = true)]
    public partial class Prod1 : IDB4Record, System.ICloneable
    {
        /// <summary>
        /// Version number held by this instance. It starts at 0, is returned by RecVer and is
        /// copied by Clone into the new record.
        /// </summary>
        short _DB4Rec_nVerN = 0;
        /// <summary>
        /// Definition version 1, returned by RecDefVer and passed to DB4.GetByteArray when the
        /// record is turned into bytes.
        /// </summary>
        const short _DB4Rec_nCurrVer = 1;
        /// <summary>
        /// Key length is the sum of the five key fields' widths: recno 1 + herd 4 + ctl 4 + date 4
        /// + mno 2 = 15, covering offsets 0 through 14.
        /// </summary>
        const short _DB4Rec_nKeyLth = 15;
        /// <summary>
        /// Count of leading key fields (recno, herd, ctl, date, mno, carrying KeyFieldNumber 1 to
        /// 5). InitKey passes it to DB4.InitKey and CountKeyFields returns it.
        /// </summary>
        const short _DB4Rec_nKeyFlds = 5;
        /// <summary>
        /// Field count; it sizes both the _DB4Rec_Flds table and the array ItemArray builds. Adding
        /// a field means raising this value and adding a matching _Index constant, table entry,
        /// attribute and property.
        /// </summary>
        const short _DB4Rec_nFlds = 31;
        /// <summary>
        /// No bit fields are declared, which is why InitBitFldState, ResetBitFldState and
        /// InitUnusedBitFlds have empty bodies.
        /// </summary>
        const short _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// Slack added to the computed record length when WorkBuffer allocates. If DB4.RecordLth
        /// yields the 96-byte layout, the work array is 96 + 50 = 146 bytes.
        /// </summary>
        const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// Default record length, equal to the end of the last field: data4 at offset 88 plus 8
        /// bytes gives 96.
        /// </summary>
        const short _DB4Rec_nDefRecLth = 96;
        /// <summary>
        /// Record type name, returned by RecordType and also given to the DB4RecordPersistRecInfo
        /// attribute on the field table.
        /// </summary>
        const string _DB4Rec_strRecType = "Prod1";
        /// <summary>
        /// Returned by the Legacy property; matches Legacy = true on the class attribute.
        /// </summary>
        const bool _DB4Rec_bLegacy = true;

        // Field Name information constants
        const short _DB4Rec_recno_Index = 0;
        /// <summary>
        /// Each _Index constant is the field's slot in _DB4Rec_Flds and in the ItemArray array.
        /// Accessors use it to fetch offset and length, so the numbering must follow the table's
        /// order exactly.
        /// </summary>
        const short _DB4Rec_herd_Index = 1;
        const short _DB4Rec_ctl_Index = 2;
        const short _DB4Rec_date_Index = 3;
        const short _DB4Rec_mno_Index = 4;
        const short _DB4Rec_tstr_Index = 5;
        const short _DB4Rec_mlk1_Index = 6;
        const short _DB4Rec_mlk2_Index = 7;
        const short _DB4Rec_mlk3_Index = 8;
        const short _DB4Rec_smpl_Index = 9;
        const short _DB4Rec_tcar_Index = 10;
        const short _DB4Rec_time1_Index = 11;
        const short _DB4Rec_time2_Index = 12;
        const short _DB4Rec_time3_Index = 13;
        const short _DB4Rec_data1_Index = 14;
        const short _DB4Rec_data2_Index = 15;
        const short _DB4Rec_data3_Index = 16;
        const short _DB4Rec_fat_Index = 17;
        const short _DB4Rec_pro_Index = 18;
        const short _DB4Rec_scc_Index = 19;
        const short _DB4Rec_snf_Index = 20;
        const short _DB4Rec_lactose_Index = 21;
        const short _DB4Rec_urea_Index = 22;
        const short _DB4Rec_milk305_Index = 23;
        const short _DB4Rec_pcar_Index = 24;
		/// <summary>
		/// Indexes run from 0 to 30 without gaps. The table entry at each index must describe the
		/// same field; for example, index 25 is the entry at offset 72 that starttime reads.
		/// </summary>
		const short _DB4Rec_starttime_Index = 25;
		const short _DB4Rec_endtime_Index = 26;
		const short _DB4Rec_pastd_Index = 27;
        /// <summary>
        /// mlk4, time4 and data4 take indexes 28 to 30 and sit at the end of the record (offsets
        /// 84, 86, 88), apart from mlk1 to mlk3, time1 to time3 and data1 to data3 near the start.
        /// </summary>
        const short _DB4Rec_mlk4_Index = 28;
        const short _DB4Rec_time4_Index = 29;
        const short _DB4Rec_data4_Index = 30;

		/// <summary>
		/// recno is a one-byte constant 3 and key field 1. The table holds the same value as
		/// (byte)3, and IsCorrectType checks for it at byte 0.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.Byte, ConstValue = 3, KeyFieldNumber=1)]
		private DB4RF _recno;

		/// <summary>
		/// herd, ctl and date are Int32BE key fields 2 to 4 at offsets 1, 5 and 9. Their accessors
		/// use GetIntBE/PutIntBE, unlike the non-key Int32 fields.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber=2)]
		private DB4RF _herd;

		[DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber=3)]
		private DB4RF _ctl;

		[DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber=4)]
		private DB4RF _date;

		/// <summary>
		/// mno is a ShortBE constant 1 and the last key field, occupying bytes 13 and 14. Stored
		/// big-endian, 1 becomes byte 13 = 0 and byte 14 = 1, the pair IsCorrectType tests.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.ShortBE, ConstValue = 1, KeyFieldNumber=5)]
		private DB4RF _mno;

		/// <summary>
		/// tstr is the first non-key field: a single byte at offset 15, directly after the 15-byte
		/// key.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.Byte)]
		private DB4RF _tstr;

		[DB4RecFldAttribute(DB4RecFldType.Short)]
		private DB4RF _mlk1;

		[DB4RecFldAttribute(DB4RecFldType.Short)]
		private DB4RF _mlk2;

		[DB4RecFldAttribute(DB4RecFldType.Short)]
		private DB4RF _mlk3;

		[DB4RecFldAttribute(DB4RecFldType.Short)]
		private DB4RF _smpl;

		/// <summary>
		/// tcar is a one-byte ASCIIZ string at offset 24. Its length of 1 reaches the accessors
		/// through nLth in the table entry.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.StringASCIIZ, Length = 1)]
		private DB4RF _tcar;

		[DB4RecFldAttribute(DB4RecFldType.Short)]
		private DB4RF _time1;

		[DB4RecFldAttribute(DB4RecFldType.Short)]
		private DB4RF _time2;

		[DB4RecFldAttribute(DB4RecFldType.Short)]
		private DB4RF _time3;

		/// <summary>
		/// data1 to data3 are 8-byte ASCIIZ strings laid back to back at offsets 31, 39 and 47.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.StringASCIIZ, Length = 8)]
		private DB4RF _data1;

		[DB4RecFldAttribute(DB4RecFldType.StringASCIIZ, Length = 8)]
		private DB4RF _data2;

		[DB4RecFldAttribute(DB4RecFldType.StringASCIIZ, Length = 8)]
		private DB4RF _data3;

		[DB4RecFldAttribute(DB4RecFldType.Short)]
		private DB4RF _fat;

		[DB4RecFldAttribute(DB4RecFldType.Short)]
		private DB4RF _pro;

		[DB4RecFldAttribute(DB4RecFldType.Short)]
		private DB4RF _scc;

		[DB4RecFldAttribute(DB4RecFldType.Short)]
		private DB4RF _snf;

		[DB4RecFldAttribute(DB4RecFldType.Short)]
		private DB4RF _lactose;

		[DB4RecFldAttribute(DB4RecFldType.Short)]
		private DB4RF _urea;

		/// <summary>
		/// milk305 is declared Int32, not Int32BE, so its accessors use DB4.GetInt and DB4.PutInt.
		/// starttime, endtime and pastd below follow the same pattern.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.Int32)]
		private DB4RF _milk305;

		/// <summary>
		/// pcar mirrors tcar: a one-byte ASCIIZ string, here at offset 71 between milk305 and
		/// starttime.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.StringASCIIZ, Length = 1)]
		private DB4RF _pcar;

		[DB4RecFldAttribute(DB4RecFldType.Int32)]
		private DB4RF _starttime;

		[DB4RecFldAttribute(DB4RecFldType.Int32)]
		private DB4RF _endtime;

		[DB4RecFldAttribute(DB4RecFldType.Int32)]
		private DB4RF _pastd;

		[DB4RecFldAttribute(DB4RecFldType.Short)]
		private DB4RF _mlk4;

		[DB4RecFldAttribute(DB4RecFldType.Short)]
		private DB4RF _time4;

		/// <summary>
		/// data4 is the last field. Its 8 bytes at offset 88 end exactly at the 96-byte default
		/// record length.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.StringASCIIZ, Length = 8)]
		private DB4RF _data4;

		/// <summary>
		/// Record stream with its reader and writer; every field accessor goes through these three.
		/// A null _DB4Rec_ms is the sign that no record is set up: getters throw on it and setters
		/// call SetEmpty.
		/// </summary>
		private MemoryStream _DB4Rec_ms = null;
		private BinaryReader _DB4Rec_br = null;
		private BinaryWriter _DB4Rec_bw = null;
		/// <summary>
		/// Raw record bytes. RetrieveKey reads the key from this array, ByteArray exposes it, and
		/// Clone deep-copies it and builds the clone's stream over the copy.
		/// </summary>
		private byte[] _DB4Rec_baDataRecord = null;
		/// <summary>
		/// Record length handed out through GetByteArray's out argument and copied by Clone.
		/// </summary>
		private short _DB4Rec_nRecLth;
		
		/// <summary>
		/// Second stream, reader and writer, created by WorkBuffer over _DB4Rec_baWorkBuffer and
		/// kept apart from the record stream. Clone does not copy them, so a clone builds its own
		/// on first use.
		/// </summary>
		private MemoryStream _DB4Rec_ms_prealloc = null;
		private BinaryReader _DB4Rec_br_prealloc = null;
		private BinaryWriter _DB4Rec_bw_prealloc = null;
		/// <summary>
		/// Scratch array that stays null until WorkBuffer is first read.
		/// </summary>
		private byte[] _DB4Rec_baWorkBuffer = null;

		/// <summary>
		/// Recognises a raw record of this type by its constant key bytes: byte 0 must be 3
		/// (recno), and bytes 13 and 14 must be 0 and 1, the big-endian form of mno = 1. The herd,
		/// ctl and date bytes 1 to 12 are not examined. aRec must hold at least 15 bytes, or
		/// reading index 14 throws IndexOutOfRangeException.
		/// </summary>
		public bool IsCorrectType(byte[] aRec)
		{
			// Example: a record beginning 03, then any 12 bytes, then 00 01 passes. One with 01 00
			// at bytes 13 and 14, mno stored low byte first, fails. The (short) cast on byte 14
			// only widens it, so this is still a single-byte test.
			if (
						((byte)aRec[0] == 3)
					&&	((byte)aRec[13] == 0)
					&&	((short)aRec[14] == 1)
				)
			return true; else return false;
		}

		/// <summary>
		/// Empty body; this record type does no extra work here.
		/// </summary>
		public void PostRead() {}
		
		/// <summary>
		/// Each field has five generated descriptor properties (__Length, __Reps, __RecordOffset,
		/// __IsConstant, __Type) that return literals. They repeat the field table's values and
		/// must be changed together with it.
		/// </summary>
		[DB4RecordToolGendProp]
		public int recno__Length {get {return 1;}}
		[DB4RecordToolGendProp]
		public int recno__Reps {get {return 1;}}
		[DB4RecordToolGendProp]
		public int recno__RecordOffset {get {return 0;}}
		[DB4RecordToolGendProp]
		public bool recno__IsConstant {get {return true;}}
		/// <summary>
		/// Type.GetType resolves the system type name on each call; recno reports System.Byte to
		/// match its one-byte constant.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type recno__Type {get {return Type.GetType("System.Byte");}}

		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public byte recno 
		{
			// There is no setter: the value is unboxed from oConstData in the table rather than
			// read from the buffer, so it works before any record is loaded. The (byte) unbox
			// needs a boxed byte there, which the (byte)3 entry supplies; any other boxed type
			// would throw InvalidCastException.
			get {return (byte) _DB4Rec_Flds[_DB4Rec_recno_Index].oConstData;}
		}

		[DB4RecordToolGendProp]
		public int herd__Length {get {return 4;}}
		[DB4RecordToolGendProp]
		public int herd__Reps {get {return 1;}}
		/// <summary>
		/// herd starts at 1, directly after the one-byte recno.
		/// </summary>
		[DB4RecordToolGendProp]
		public int herd__RecordOffset {get {return 1;}}
		[DB4RecordToolGendProp]
		public bool herd__IsConstant {get {return false;}}
		[DB4RecordToolGendProp]
		public Type herd__Type {get {return Type.GetType("System.Int32");}}
		
		/// <summary>
		/// The getter throws DB4Exception when no record stream exists. The setter rejects a field
		/// whose nDeletedVerN is non-zero, then creates the buffer if needed, so assigning herd on
		/// a fresh record allocates it.
		/// </summary>
		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public int herd
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				// Reads 4 bytes at table offset 1 from the shared stream through the BE helper;
				// the offset comes from the table, not from herd__RecordOffset.
				return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_herd_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
                // The check runs before the write. A deleted field throws before any byte changes,
                // and a missing buffer is created so PutIntBE has a stream to write into.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_herd_Index].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_herd_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int ctl__Length {get {return 4;}}
		[DB4RecordToolGendProp]
		public int ctl__Reps {get {return 1;}}
		/// <summary>
		/// ctl starts at 1 + 4 = 5.
		/// </summary>
		[DB4RecordToolGendProp]
		public int ctl__RecordOffset {get {return 5;}}
		[DB4RecordToolGendProp]
		public bool ctl__IsConstant {get {return false;}}
		[DB4RecordToolGendProp]
		public Type ctl__Type {get {return Type.GetType("System.Int32");}}
		
		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public int ctl
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_ctl_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_ctl_Index].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_ctl_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int date__Length {get {return 4;}}
		[DB4RecordToolGendProp]
		public int date__Reps {get {return 1;}}
		/// <summary>
		/// date starts at 5 + 4 = 9 and ends at byte 12, leaving bytes 13 and 14 for mno.
		/// </summary>
		[DB4RecordToolGendProp]
		public int date__RecordOffset {get {return 9;}}
		[DB4RecordToolGendProp]
		public bool date__IsConstant {get {return false;}}
		[DB4RecordToolGendProp]
		public Type date__Type {get {return Type.GetType("System.Int32");}}
		
		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public int date
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_date_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_date_Index].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_date_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int mno__Length {get {return 2;}}
		[DB4RecordToolGendProp]
		public int mno__Reps {get {return 1;}}
		[DB4RecordToolGendProp]
		public int mno__RecordOffset {get {return 13;}}
		[DB4RecordToolGendProp]
		public bool mno__IsConstant {get {return true;}}
		[DB4RecordToolGendProp]
		public Type mno__Type {get {return Type.GetType("System.Int16");}}

		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public short mno 
		{
			// Like recno, mno has no setter. The (short) unbox matches the (short)1 table entry; a
			// value boxed as int there would throw InvalidCastException.
			get {return (short) _DB4Rec_Flds[_DB4Rec_mno_Index].oConstData;}
		}

		[DB4RecordToolGendProp]
		public int tstr__Length {get {return 1;}}
		[DB4RecordToolGendProp]
		public int tstr__Reps {get {return 1;}}
		/// <summary>
		/// tstr at 15 is the first byte past the 15-byte key.
		/// </summary>
		[DB4RecordToolGendProp]
		public int tstr__RecordOffset {get {return 15;}}
		[DB4RecordToolGendProp]
		public bool tstr__IsConstant {get {return false;}}
		[DB4RecordToolGendProp]
		public Type tstr__Type {get {return Type.GetType("System.Byte");}}
		
		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public byte tstr
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				// A single byte has no byte order, so GetByte and PutByte take only the offset.
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_tstr_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_tstr_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_tstr_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int mlk1__Length {get {return 2;}}
		[DB4RecordToolGendProp]
		public int mlk1__Reps {get {return 1;}}
		/// <summary>
		/// mlk1, mlk2, mlk3 and smpl are consecutive 2-byte shorts at 16, 18, 20 and 22.
		/// </summary>
		[DB4RecordToolGendProp]
		public int mlk1__RecordOffset {get {return 16;}}
		[DB4RecordToolGendProp]
		public bool mlk1__IsConstant {get {return false;}}
		[DB4RecordToolGendProp]
		public Type mlk1__Type {get {return Type.GetType("System.Int16");}}
		
		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public short mlk1
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				// Non-key shorts use GetShort and PutShort rather than a BE variant, matching
				// their Short declaration; changing the helper would change how stored bytes are
				// interpreted.
				return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_mlk1_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_mlk1_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_mlk1_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int mlk2__Length {get {return 2;}}
		[DB4RecordToolGendProp]
		public int mlk2__Reps {get {return 1;}}
		[DB4RecordToolGendProp]
		public int mlk2__RecordOffset {get {return 18;}}
		[DB4RecordToolGendProp]
		public bool mlk2__IsConstant {get {return false;}}
		[DB4RecordToolGendProp]
		public Type mlk2__Type {get {return Type.GetType("System.Int16");}}
		
		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public short mlk2
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_mlk2_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_mlk2_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_mlk2_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int mlk3__Length {get {return 2;}}
		[DB4RecordToolGendProp]
		public int mlk3__Reps {get {return 1;}}
		[DB4RecordToolGendProp]
		public int mlk3__RecordOffset {get {return 20;}}
		[DB4RecordToolGendProp]
		public bool mlk3__IsConstant {get {return false;}}
		[DB4RecordToolGendProp]
		public Type mlk3__Type {get {return Type.GetType("System.Int16");}}
		
		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public short mlk3
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_mlk3_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_mlk3_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_mlk3_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int smpl__Length {get {return 2;}}
		[DB4RecordToolGendProp]
		public int smpl__Reps {get {return 1;}}
		[DB4RecordToolGendProp]
		public int smpl__RecordOffset {get {return 22;}}
		[DB4RecordToolGendProp]
		public bool smpl__IsConstant {get {return false;}}
		[DB4RecordToolGendProp]
		public Type smpl__Type {get {return Type.GetType("System.Int16");}}
		
		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public short smpl
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_smpl_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_smpl_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_smpl_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int tcar__Length {get {return 1;}}
		[DB4RecordToolGendProp]
		public int tcar__Reps {get {return 1;}}
		/// <summary>
		/// tcar at 24 follows smpl, which occupies 22 and 23.
		/// </summary>
		[DB4RecordToolGendProp]
		public int tcar__RecordOffset {get {return 24;}}
		[DB4RecordToolGendProp]
		public bool tcar__IsConstant {get {return false;}}
		[DB4RecordToolGendProp]
		public Type tcar__Type {get {return Type.GetType("System.String");}}
		
		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public string tcar
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				// String fields pass both the offset and nLth, so the helper knows how many bytes
				// belong to the field; for tcar that is 1.
				return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_tcar_Index].nOffset, _DB4Rec_Flds[_DB4Rec_tcar_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_tcar_Index].nDeletedVerN);
				// The value goes to DB4.PutASCIIZString unchanged, together with the field length
				// 1; whatever is done with longer strings happens there.
				DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_tcar_Index].nOffset, _DB4Rec_Flds[_DB4Rec_tcar_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int time1__Length {get {return 2;}}
		[DB4RecordToolGendProp]
		public int time1__Reps {get {return 1;}}
		/// <summary>
		/// time1 to time3 sit at 25, 27 and 29, right after the one-byte tcar, so these shorts
		/// start on odd offsets.
		/// </summary>
		[DB4RecordToolGendProp]
		public int time1__RecordOffset {get {return 25;}}
		[DB4RecordToolGendProp]
		public bool time1__IsConstant {get {return false;}}
		[DB4RecordToolGendProp]
		public Type time1__Type {get {return Type.GetType("System.Int16");}}
		
		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public short time1
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_time1_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_time1_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_time1_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int time2__Length {get {return 2;}}
		[DB4RecordToolGendProp]
		public int time2__Reps {get {return 1;}}
		[DB4RecordToolGendProp]
		public int time2__RecordOffset {get {return 27;}}
		[DB4RecordToolGendProp]
		public bool time2__IsConstant {get {return false;}}
		[DB4RecordToolGendProp]
		public Type time2__Type {get {return Type.GetType("System.Int16");}}
		
		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public short time2
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_time2_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_time2_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_time2_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int time3__Length {get {return 2;}}
		[DB4RecordToolGendProp]
		public int time3__Reps {get {return 1;}}
		[DB4RecordToolGendProp]
		public int time3__RecordOffset {get {return 29;}}
		[DB4RecordToolGendProp]
		public bool time3__IsConstant {get {return false;}}
		[DB4RecordToolGendProp]
		public Type time3__Type {get {return Type.GetType("System.Int16");}}
		
		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public short time3
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_time3_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_time3_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_time3_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int data1__Length {get {return 8;}}
		[DB4RecordToolGendProp]
		public int data1__Reps {get {return 1;}}
		/// <summary>
		/// data1 starts at 29 + 2 = 31, after time3.
		/// </summary>
		[DB4RecordToolGendProp]
		public int data1__RecordOffset {get {return 31;}}
		[DB4RecordToolGendProp]
		public bool data1__IsConstant {get {return false;}}
		[DB4RecordToolGendProp]
		public Type data1__Type {get {return Type.GetType("System.String");}}
		
		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public string data1
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				// Reads the 8-byte field at offset 31 as an ASCIIZ string, using nLth 8 from the
				// table.
				return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_data1_Index].nOffset, _DB4Rec_Flds[_DB4Rec_data1_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_data1_Index].nDeletedVerN);
				DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_data1_Index].nOffset, _DB4Rec_Flds[_DB4Rec_data1_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int data2__Length {get {return 8;}}
		[DB4RecordToolGendProp]
		public int data2__Reps {get {return 1;}}
		/// <summary>
		/// data2 starts at 31 + 8 = 39.
		/// </summary>
		[DB4RecordToolGendProp]
		public int data2__RecordOffset {get {return 39;}}
		[DB4RecordToolGendProp]
		public bool data2__IsConstant {get {return false;}}
		[DB4RecordToolGendProp]
		public Type data2__Type {get {return Type.GetType("System.String");}}
		
		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public string data2
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_data2_Index].nOffset, _DB4Rec_Flds[_DB4Rec_data2_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_data2_Index].nDeletedVerN);
				DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_data2_Index].nOffset, _DB4Rec_Flds[_DB4Rec_data2_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int data3__Length {get {return 8;}}
		[DB4RecordToolGendProp]
		public int data3__Reps {get {return 1;}}
		/// <summary>
		/// data3 starts at 39 + 8 = 47 and ends at byte 54.
		/// </summary>
		[DB4RecordToolGendProp]
		public int data3__RecordOffset {get {return 47;}}
		[DB4RecordToolGendProp]
		public bool data3__IsConstant {get {return false;}}
		[DB4RecordToolGendProp]
		public Type data3__Type {get {return Type.GetType("System.String");}}
		
		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public string data3
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_data3_Index].nOffset, _DB4Rec_Flds[_DB4Rec_data3_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_data3_Index].nDeletedVerN);
				DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_data3_Index].nOffset, _DB4Rec_Flds[_DB4Rec_data3_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int fat__Length {get {return 2;}}
		[DB4RecordToolGendProp]
		public int fat__Reps {get {return 1;}}
		/// <summary>
		/// fat at 55 begins a run of 2-byte shorts (fat, pro, scc, snf, lactose, urea) at offsets
		/// 55 to 65.
		/// </summary>
		[DB4RecordToolGendProp]
		public int fat__RecordOffset {get {return 55;}}
		[DB4RecordToolGendProp]
		public bool fat__IsConstant {get {return false;}}
		[DB4RecordToolGendProp]
		public Type fat__Type {get {return Type.GetType("System.Int16");}}
		
		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public short fat
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_fat_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_fat_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_fat_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int pro__Length {get {return 2;}}
		[DB4RecordToolGendProp]
		public int pro__Reps {get {return 1;}}
		[DB4RecordToolGendProp]
		public int pro__RecordOffset {get {return 57;}}
		[DB4RecordToolGendProp]
		public bool pro__IsConstant {get {return false;}}
		[DB4RecordToolGendProp]
		public Type pro__Type {get {return Type.GetType("System.Int16");}}
		
		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public short pro
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_pro_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_pro_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_pro_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int scc__Length {get {return 2;}}
		[DB4RecordToolGendProp]
		public int scc__Reps {get {return 1;}}
		[DB4RecordToolGendProp]
		public int scc__RecordOffset {get {return 59;}}
		[DB4RecordToolGendProp]
		public bool scc__IsConstant {get {return false;}}
		[DB4RecordToolGendProp]
		public Type scc__Type {get {return Type.GetType("System.Int16");}}
		
		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public short scc
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_scc_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_scc_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_scc_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int snf__Length {get {return 2;}}
		[DB4RecordToolGendProp]
		public int snf__Reps {get {return 1;}}
		[DB4RecordToolGendProp]
		public int snf__RecordOffset {get {return 61;}}
		[DB4RecordToolGendProp]
		public bool snf__IsConstant {get {return false;}}
		[DB4RecordToolGendProp]
		public Type snf__Type {get {return Type.GetType("System.Int16");}}
		
		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public short snf
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_snf_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_snf_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_snf_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int lactose__Length {get {return 2;}}
		[DB4RecordToolGendProp]
		public int lactose__Reps {get {return 1;}}
		[DB4RecordToolGendProp]
		public int lactose__RecordOffset {get {return 63;}}
		[DB4RecordToolGendProp]
		public bool lactose__IsConstant {get {return false;}}
		[DB4RecordToolGendProp]
		public Type lactose__Type {get {return Type.GetType("System.Int16");}}
		
		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public short lactose
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_lactose_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lactose_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_lactose_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int urea__Length {get {return 2;}}
		[DB4RecordToolGendProp]
		public int urea__Reps {get {return 1;}}
		/// <summary>
		/// urea occupies 65 and 66, so milk305 starts at 67.
		/// </summary>
		[DB4RecordToolGendProp]
		public int urea__RecordOffset {get {return 65;}}
		[DB4RecordToolGendProp]
		public bool urea__IsConstant {get {return false;}}
		[DB4RecordToolGendProp]
		public Type urea__Type {get {return Type.GetType("System.Int16");}}
		
		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public short urea
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_urea_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_urea_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_urea_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int milk305__Length {get {return 4;}}
		[DB4RecordToolGendProp]
		public int milk305__Reps {get {return 1;}}
		/// <summary>
		/// milk305 occupies bytes 67 to 70.
		/// </summary>
		[DB4RecordToolGendProp]
		public int milk305__RecordOffset {get {return 67;}}
		[DB4RecordToolGendProp]
		public bool milk305__IsConstant {get {return false;}}
		[DB4RecordToolGendProp]
		public Type milk305__Type {get {return Type.GetType("System.Int32");}}
		
		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public int milk305
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				// GetInt rather than GetIntBE: milk305 is stored in the plain Int32 form, unlike
				// the key fields herd, ctl and date.
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_milk305_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_milk305_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_milk305_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int pcar__Length {get {return 1;}}
		[DB4RecordToolGendProp]
		public int pcar__Reps {get {return 1;}}
		/// <summary>
		/// pcar at 71 is the single byte between milk305 and starttime.
		/// </summary>
		[DB4RecordToolGendProp]
		public int pcar__RecordOffset {get {return 71;}}
		[DB4RecordToolGendProp]
		public bool pcar__IsConstant {get {return false;}}
		[DB4RecordToolGendProp]
		public Type pcar__Type {get {return Type.GetType("System.String");}}
		
		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public string pcar
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_pcar_Index].nOffset, _DB4Rec_Flds[_DB4Rec_pcar_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_pcar_Index].nDeletedVerN);
				DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_pcar_Index].nOffset, _DB4Rec_Flds[_DB4Rec_pcar_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int starttime__Length {get {return 4;}}
		[DB4RecordToolGendProp]
		public int starttime__Reps {get {return 1;}}
		/// <summary>
		/// starttime, endtime and pastd are Int32 fields at 72, 76 and 80, each four bytes.
		/// </summary>
		[DB4RecordToolGendProp]
		public int starttime__RecordOffset {get {return 72;}}
		[DB4RecordToolGendProp]
		public bool starttime__IsConstant {get {return false;}}
		[DB4RecordToolGendProp]
		public Type starttime__Type {get {return Type.GetType("System.Int32");}}
		
		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public int starttime
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_starttime_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_starttime_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_starttime_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int endtime__Length {get {return 4;}}
		[DB4RecordToolGendProp]
		public int endtime__Reps {get {return 1;}}
		[DB4RecordToolGendProp]
		public int endtime__RecordOffset {get {return 76;}}
		[DB4RecordToolGendProp]
		public bool endtime__IsConstant {get {return false;}}
		[DB4RecordToolGendProp]
		public Type endtime__Type {get {return Type.GetType("System.Int32");}}
		
		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public int endtime
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_endtime_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_endtime_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_endtime_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int pastd__Length {get {return 4;}}
		[DB4RecordToolGendProp]
		public int pastd__Reps {get {return 1;}}
		/// <summary>
		/// pastd occupies 80 to 83; mlk4 follows at 84.
		/// </summary>
		[DB4RecordToolGendProp]
		public int pastd__RecordOffset {get {return 80;}}
		[DB4RecordToolGendProp]
		public bool pastd__IsConstant {get {return false;}}
		[DB4RecordToolGendProp]
		public Type pastd__Type {get {return Type.GetType("System.Int32");}}
		
		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public int pastd
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_pastd_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_pastd_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_pastd_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int mlk4__Length {get {return 2;}}
		[DB4RecordToolGendProp]
		public int mlk4__Reps {get {return 1;}}
		/// <summary>
		/// mlk4 and time4, at 84 and 86, continue the mlk and time series after pastd.
		/// </summary>
		[DB4RecordToolGendProp]
		public int mlk4__RecordOffset {get {return 84;}}
		[DB4RecordToolGendProp]
		public bool mlk4__IsConstant {get {return false;}}
		[DB4RecordToolGendProp]
		public Type mlk4__Type {get {return Type.GetType("System.Int16");}}
		
		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public short mlk4
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_mlk4_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_mlk4_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_mlk4_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int time4__Length {get {return 2;}}
		[DB4RecordToolGendProp]
		public int time4__Reps {get {return 1;}}
		[DB4RecordToolGendProp]
		public int time4__RecordOffset {get {return 86;}}
		[DB4RecordToolGendProp]
		public bool time4__IsConstant {get {return false;}}
		[DB4RecordToolGendProp]
		public Type time4__Type {get {return Type.GetType("System.Int16");}}
		
		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public short time4
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_time4_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_time4_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_time4_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int data4__Length {get {return 8;}}
		[DB4RecordToolGendProp]
		public int data4__Reps {get {return 1;}}
		/// <summary>
		/// 88 + 8 = 96, the default record length in _DB4Rec_nDefRecLth.
		/// </summary>
		[DB4RecordToolGendProp]
		public int data4__RecordOffset {get {return 88;}}
		[DB4RecordToolGendProp]
		public bool data4__IsConstant {get {return false;}}
		[DB4RecordToolGendProp]
		public Type data4__Type {get {return Type.GetType("System.String");}}
		
		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public string data4
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				// Last field read: data4 covers bytes 88 to 95.
				return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_data4_Index].nOffset, _DB4Rec_Flds[_DB4Rec_data4_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_data4_Index].nDeletedVerN);
				DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_data4_Index].nOffset, _DB4Rec_Flds[_DB4Rec_data4_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		// utility methods
		void _DB4Rec_DummyToPreventUnreferencedSymbols() 
		{
			// needless but prevents compiler warning
			_recno.dummy = 0;
			// Every DB4RF field gets one assignment in this list, so a newly added field belongs
			// here too.
			_herd.dummy = 0;
			_ctl.dummy = 0;
			_date.dummy = 0;
			_mno.dummy = 0;
			_tstr.dummy = 0;
			_mlk1.dummy = 0;
			_mlk2.dummy = 0;
			_mlk3.dummy = 0;
			_smpl.dummy = 0;
			_tcar.dummy = 0;
			_time1.dummy = 0;
			_time2.dummy = 0;
			_time3.dummy = 0;
			_data1.dummy = 0;
			_data2.dummy = 0;
			_data3.dummy = 0;
			_fat.dummy = 0;
			_pro.dummy = 0;
			_scc.dummy = 0;
			_snf.dummy = 0;
			_lactose.dummy = 0;
			_urea.dummy = 0;
			_milk305.dummy = 0;
			_pcar.dummy = 0;
			_starttime.dummy = 0;
			_endtime.dummy = 0;
			_pastd.dummy = 0;
			_mlk4.dummy = 0;
			_time4.dummy = 0;
			_data4.dummy = 0;
		}

		// methods
		[DB4RecordToolGend]
		public short RecVer {get {return _DB4Rec_nVerN;}}
		/// <summary>
		/// RecVer is the version held by this instance, while RecDefVer is the definition version
		/// 1; the two can differ, since _DB4Rec_nVerN starts at 0.
		/// </summary>
		[DB4RecordToolGend]
		public short RecDefVer {get {return _DB4Rec_nCurrVer;}}
		/// <summary>
		/// Always 15, the byte length of recno through mno.
		/// </summary>
		[DB4RecordToolGend]
		public short KeyLth {get {return _DB4Rec_nKeyLth;}}
		[DB4RecordToolGend]
		public bool Legacy {get {return _DB4Rec_bLegacy;}}
		[DB4RecordToolGend]
		public byte[] WorkBuffer 
		{
			// The array is allocated once and the prealloc stream, reader and writer are bound to
			// that same array. Later reads return the same reference, so every caller shares one
			// buffer.
			get 
			{
				if (_DB4Rec_baWorkBuffer == null)
				{
					// The length comes from DB4.RecordLth over the field table plus the 50 extra
					// bytes, not from _DB4Rec_nDefRecLth.
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
					_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}

		/// <summary>
		/// Reports _DB4Rec_nRecLth through the out argument. Building the bytes is left to
		/// DB4.GetByteArray, given this record, definition version 1 and key length 15.
		/// </summary>
		[DB4RecordToolGend]
		public byte[] GetByteArray(out short nRecLth)
		{
			nRecLth = _DB4Rec_nRecLth;			// out arg
			return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
		}

		/// <summary>
		/// Delegates to DB4.InitConstants with this record. The table's constant entries are recno
		/// and mno, with InitConstByte and InitConstInt16BE initialisers and values 3 and 1.
		/// </summary>
		[DB4RecordToolGend]
		public void InitConstants() {DB4.InitConstants(this);}
		
		[DB4RecordToolGend]
		public byte[] RetrieveKey()
		{
			// Passes the raw record array, not the stream, with key length 15; when no array
			// exists, null is passed on as is.
			return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
		}

		/// <summary>
		/// With _DB4Rec_nBitFlds at 0, this and ResetBitFldState do nothing.
		/// </summary>
		[DB4RecordToolGend]
		public void InitBitFldState(short nIndex) {}

		[DB4RecordToolGend]
		public void ResetBitFldState(short nIndex) {}

		/// <summary>
		/// Needs a record buffer: after the null check, DB4.InitKey gets the field table, the
		/// key-field count 5, and the stream, reader and writer.
		/// </summary>
		[DB4RecordToolGend]
		public void InitKey()
		{
			// be sure a record buffer is allocated
			if (_DB4Rec_ms == null)
				SetEmpty();
			DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}

		[DB4RecordToolGend]
		public void InitUnusedBitFlds() {}

		/// <summary>
		/// Returns the static table itself, not a copy; a change made through it affects every
		/// Prod1 instance.
		/// </summary>
		[DB4RecordToolGend]
		public DB4Fld[] RecordFieldArray {get {return _DB4Rec_Flds;}}
		[DB4RecordToolGend]
		public short ExtraBytes {get {return _DB4Rec_nExtraBytes;}}
		/// <summary>
		/// Returns the fixed 96, while WorkBuffer sizes itself from the table; the two agree only
		/// while the table ends at byte 96.
		/// </summary>
		[DB4RecordToolGend]
		public short RecordLth {get {return _DB4Rec_nDefRecLth;}}
		[DB4RecordToolGend]
		public string RecordType {get {return _DB4Rec_strRecType;}}
		/// <summary>
		/// MemStream, BReader, BWriter and ByteArray hand out the live objects, or null when none
		/// exist. Callers share them with the accessors rather than getting copies.
		/// </summary>
		[DB4RecordToolGend]
		public MemoryStream MemStream {get {return _DB4Rec_ms;}}
		[DB4RecordToolGend]
		public BinaryReader BReader {get {return _DB4Rec_br;}}
		[DB4RecordToolGend]
		public BinaryWriter BWriter {get {return _DB4Rec_bw;}}
		[DB4RecordToolGend]
		public byte[] ByteArray {get {return _DB4Rec_baDataRecord;}}
		/// <summary>
		/// Returns 5, the number of key fields.
		/// </summary>
		[DB4RecordToolGend]
		public short CountKeyFields {get {return _DB4Rec_nKeyFlds;}}
		// indirection support
		[DB4RecordToolGend]
		public object[] ItemArray
		{
			// Builds a fresh array on every call, filling each slot at its _Index constant with
			// the boxed property value. recno and mno come from constants, but the other reads
			// call _DB4Rec_ChkNullGets, so with no record loaded the getter throws at herd.
			get 
			{
				// Sized by _DB4Rec_nFlds, so slots 0 to 30 are all filled; a missing assignment
				// would leave null in its slot.
				object [] baItems = new object[_DB4Rec_nFlds];
				baItems[_DB4Rec_recno_Index] = recno;
				baItems[_DB4Rec_herd_Index] = herd;
				baItems[_DB4Rec_ctl_Index] = ctl;
				baItems[_DB4Rec_date_Index] = date;
				baItems[_DB4Rec_mno_Index] = mno;
				baItems[_DB4Rec_tstr_Index] = tstr;
				baItems[_DB4Rec_mlk1_Index] = mlk1;
				baItems[_DB4Rec_mlk2_Index] = mlk2;
				baItems[_DB4Rec_mlk3_Index] = mlk3;
				baItems[_DB4Rec_smpl_Index] = smpl;
				baItems[_DB4Rec_tcar_Index] = tcar;
				baItems[_DB4Rec_time1_Index] = time1;
				baItems[_DB4Rec_time2_Index] = time2;
				baItems[_DB4Rec_time3_Index] = time3;
				baItems[_DB4Rec_data1_Index] = data1;
				baItems[_DB4Rec_data2_Index] = data2;
				baItems[_DB4Rec_data3_Index] = data3;
				baItems[_DB4Rec_fat_Index] = fat;
				baItems[_DB4Rec_pro_Index] = pro;
				baItems[_DB4Rec_scc_Index] = scc;
				baItems[_DB4Rec_snf_Index] = snf;
				baItems[_DB4Rec_lactose_Index] = lactose;
				baItems[_DB4Rec_urea_Index] = urea;
				baItems[_DB4Rec_milk305_Index] = milk305;
				baItems[_DB4Rec_pcar_Index] = pcar;
				baItems[_DB4Rec_starttime_Index] = starttime;
				baItems[_DB4Rec_endtime_Index] = endtime;
				baItems[_DB4Rec_pastd_Index] = pastd;
				baItems[_DB4Rec_mlk4_Index] = mlk4;
				baItems[_DB4Rec_time4_Index] = time4;
				baItems[_DB4Rec_data4_Index] = data4;
				return baItems;
			}
			set 
			{
				// recno and mno are skipped because they have no setters. Each element is unboxed
				// with an exact cast, so an int in a short slot throws InvalidCastException, and
				// earlier fields stay written because assignment runs in order. The first
				// assignment allocates the buffer through SetEmpty if none exists.
				herd = (int)value[_DB4Rec_herd_Index];
				ctl = (int)value[_DB4Rec_ctl_Index];
				date = (int)value[_DB4Rec_date_Index];
				tstr = (byte)value[_DB4Rec_tstr_Index];
				mlk1 = (short)value[_DB4Rec_mlk1_Index];
				mlk2 = (short)value[_DB4Rec_mlk2_Index];
				mlk3 = (short)value[_DB4Rec_mlk3_Index];
				smpl = (short)value[_DB4Rec_smpl_Index];
				// The string casts accept null elements, and the value passes to PutASCIIZString
				// as is; a null in a numeric slot throws NullReferenceException on unboxing.
				tcar = (string)value[_DB4Rec_tcar_Index];
				time1 = (short)value[_DB4Rec_time1_Index];
				time2 = (short)value[_DB4Rec_time2_Index];
				time3 = (short)value[_DB4Rec_time3_Index];
				data1 = (string)value[_DB4Rec_data1_Index];
				data2 = (string)value[_DB4Rec_data2_Index];
				data3 = (string)value[_DB4Rec_data3_Index];
				fat = (short)value[_DB4Rec_fat_Index];
				pro = (short)value[_DB4Rec_pro_Index];
				scc = (short)value[_DB4Rec_scc_Index];
				snf = (short)value[_DB4Rec_snf_Index];
				lactose = (short)value[_DB4Rec_lactose_Index];
				urea = (short)value[_DB4Rec_urea_Index];
				milk305 = (int)value[_DB4Rec_milk305_Index];
				pcar = (string)value[_DB4Rec_pcar_Index];
				starttime = (int)value[_DB4Rec_starttime_Index];
				endtime = (int)value[_DB4Rec_endtime_Index];
				pastd = (int)value[_DB4Rec_pastd_Index];
				mlk4 = (short)value[_DB4Rec_mlk4_Index];
				time4 = (short)value[_DB4Rec_time4_Index];
				data4 = (string)value[_DB4Rec_data4_Index];
			}
		}

		/// <summary>
		/// Produces an independent copy: the version and record length are copied and the record
		/// array cloned, so a write to either record does not reach the other. The work buffer is
		/// not carried over. If this record has no data array, the clone gets no stream, and its
		/// getters throw until a setter allocates one.
		/// </summary>
		[DB4RecordToolGend]
		public object Clone()
		{
			// Create a new blank record
			Prod1 RecClone = new Prod1();
			// get scalar data
			RecClone._DB4Rec_nVerN = this._DB4Rec_nVerN;
			// Both are shorts copied by value, so later changes stay separate.
			RecClone._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
			// Create data buffer containing a copy of the data record so we don't get a reference
			if (this._DB4Rec_baDataRecord != null)
			{
				RecClone._DB4Rec_baDataRecord = (byte[]) this._DB4Rec_baDataRecord.Clone();
				// A MemoryStream over an existing array has that array's fixed length and cannot
				// grow, so the clone's record keeps the source's size.
				RecClone._DB4Rec_ms = new MemoryStream(RecClone._DB4Rec_baDataRecord);
				RecClone._DB4Rec_br = new BinaryReader(RecClone._DB4Rec_ms);
				RecClone._DB4Rec_bw = new BinaryWriter(RecClone._DB4Rec_ms);
			}
			return RecClone;
		}

		// helper methods
		internal void _DB4Rec_ChkNullGets()
		{
			// Guards every non-constant getter. The exception message is looked up through
			// DB4.LookUpExpString with the key GetNullRec.
			if (_DB4Rec_ms == null)
				throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
		}

		/// <summary>
		/// Every setter passes its table entry's nDeletedVerN. A non-zero value throws DB4Exception
		/// with the SetDelFld message before any write; otherwise a missing stream triggers
		/// SetEmpty. Setters therefore create the record on demand, while getters refuse.
		/// </summary>
		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			if (nDeleted != 0) 
				throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			// Only the stream is tested. The reader and writer are used as if they exist whenever
			// it does, as in Clone, which sets all three together.
			if (_DB4Rec_ms == null)
				SetEmpty();
		}

		// field descriptors data
		[
			DB4RecordPersistRecInfo(_DB4Rec_nKeyLth, _DB4Rec_nCurrVer, _DB4Rec_nKeyFlds, _DB4Rec_nExtraBytes, _DB4Rec_strRecType, _DB4Rec_nFlds, _DB4Rec_bLegacy),
			DB4RecordPersistFldInfo(/* field 0 */ 0, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.Byte, 3, "recno", "recno",
				"System.Byte", "recno", false, 1, false, false, 0, "", "", "", "", "", "", 1),
			DB4RecordPersistFldInfo(/* field 1 */ 1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32BE, typeof(DB4RecordNullPlaceHolder), "herd", "herd",
				"System.Int32", "herd", false, 2, false, false, 1, "", "", "", "", "", "", 1),
			DB4RecordPersistFldInfo(/* field 2 */ 5, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32BE, typeof(DB4RecordNullPlaceHolder), "ctl", "ctl",
				"System.Int32", "ctl", false, 3, false, false, 2, "", "", "", "", "", "", 1),
			DB4RecordPersistFldInfo(/* field 3 */ 9, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32BE, typeof(DB4RecordNullPlaceHolder), "date", "date",
				"System.Int32", "date", false, 4, false, false, 3, "", "", "", "", "", "", 1),
			DB4RecordPersistFldInfo(/* field 4 */ 13, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.ShortBE, 1, "mno", "mno",
				"System.Int16", "mno", false, 5, false, false, 4, "", "", "", "", "", "", 1),
			DB4RecordPersistFldInfo(/* field 5 */ 15, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "tstr", "tstr",
				"System.Byte", "tstr", false, 0, false, false, 5, "", "", "", "", "", "", 1),
			DB4RecordPersistFldInfo(/* field 6 */ 16, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Short, typeof(DB4RecordNullPlaceHolder), "mlk1", "mlk1",
				"System.Int16", "mlk1", false, 0, false, false, 6, "", "", "", "", "", "", 1),
			DB4RecordPersistFldInfo(/* field 7 */ 18, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Short, typeof(DB4RecordNullPlaceHolder), "mlk2", "mlk2",
				"System.Int16", "mlk2", false, 0, false, false, 7, "", "", "", "", "", "", 1),
			DB4RecordPersistFldInfo(/* field 8 */ 20, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Short, typeof(DB4RecordNullPlaceHolder), "mlk3", "mlk3",
				"System.Int16", "mlk3", false, 0, false, false, 8, "", "", "", "", "", "", 1),
			DB4RecordPersistFldInfo(/* field 9 */ 22, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Short, typeof(DB4RecordNullPlaceHolder), "smpl", "smpl",
				"System.Int16", "smpl", false, 0, false, false, 9, "", "", "", "", "", "", 1),
			DB4RecordPersistFldInfo(/* field 10 */ 24, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.StringASCIIZ, typeof(DB4RecordNullPlaceHolder), "tcar", "tcar",
				"System.String", "tcar", false, 0, false, false, 10, "", "", "", "", "", "", 1),
			DB4RecordPersistFldInfo(/* field 11 */ 25, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Short, typeof(DB4RecordNullPlaceHolder), "time1", "time1",
				"System.Int16", "time1", false, 0, false, false, 11, "", "", "", "", "", "", 1),
			DB4RecordPersistFldInfo(/* field 12 */ 27, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Short, typeof(DB4RecordNullPlaceHolder), "time2", "time2",
				"System.Int16", "time2", false, 0, false, false, 12, "", "", "", "", "", "", 1),
			DB4RecordPersistFldInfo(/* field 13 */ 29, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Short, typeof(DB4RecordNullPlaceHolder), "time3", "time3",
				"System.Int16", "time3", false, 0, false, false, 13, "", "", "", "", "", "", 1),
			DB4RecordPersistFldInfo(/* field 14 */ 31, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.StringASCIIZ, typeof(DB4RecordNullPlaceHolder), "data1", "data1",
				"System.String", "data1", false, 0, false, false, 14, "", "", "", "", "", "", 1),
			DB4RecordPersistFldInfo(/* field 15 */ 39, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.StringASCIIZ, typeof(DB4RecordNullPlaceHolder), "data2", "data2",
				"System.String", "data2", false, 0, false, false, 15, "", "", "", "", "", "", 1),
			DB4RecordPersistFldInfo(/* field 16 */ 47, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.StringASCIIZ, typeof(DB4RecordNullPlaceHolder), "data3", "data3",
				"System.String", "data3", false, 0, false, false, 16, "", "", "", "", "", "", 1),
			DB4RecordPersistFldInfo(/* field 17 */ 55, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Short, typeof(DB4RecordNullPlaceHolder), "fat", "fat",
				"System.Int16", "fat", false, 0, false, false, 17, "", "", "", "", "", "", 1),
			DB4RecordPersistFldInfo(/* field 18 */ 57, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Short, typeof(DB4RecordNullPlaceHolder), "pro", "pro",
				"System.Int16", "pro", false, 0, false, false, 18, "", "", "", "", "", "", 1),
			DB4RecordPersistFldInfo(/* field 19 */ 59, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Short, typeof(DB4RecordNullPlaceHolder), "scc", "scc",
				"System.Int16", "scc", false, 0, false, false, 19, "", "", "", "", "", "", 1),
			DB4RecordPersistFldInfo(/* field 20 */ 61, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Short, typeof(DB4RecordNullPlaceHolder), "snf", "snf",
				"System.Int16", "snf", false, 0, false, false, 20, "", "", "", "", "", "", 1),
			DB4RecordPersistFldInfo(/* field 21 */ 63, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Short, typeof(DB4RecordNullPlaceHolder), "lactose", "lactose",
				"System.Int16", "lactose", false, 0, false, false, 21, "", "", "", "", "", "", 1),
			DB4RecordPersistFldInfo(/* field 22 */ 65, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Short, typeof(DB4RecordNullPlaceHolder), "urea", "urea",
				"System.Int16", "urea", false, 0, false, false, 22, "", "", "", "", "", "", 1),
			DB4RecordPersistFldInfo(/* field 23 */ 67, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "milk305", "milk305",
				"System.Int32", "milk305", false, 0, false, false, 23, "", "", "", "", "", "", 1),
			DB4RecordPersistFldInfo(/* field 24 */ 71, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.StringASCIIZ, typeof(DB4RecordNullPlaceHolder), "pcar", "pcar",
				"System.String", "pcar", false, 0, false, false, 24, "", "", "", "", "", "", 1),
			DB4RecordPersistFldInfo(/* field 25 */ 72, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "starttime", "starttime",
				"System.Int32", "starttime", false, 0, false, false, 25, "", "", "", "", "", "", 1),
			DB4RecordPersistFldInfo(/* field 26 */ 76, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "endtime", "endtime",
				"System.Int32", "endtime", false, 0, false, false, 26, "", "", "", "", "", "", 1),
			DB4RecordPersistFldInfo(/* field 27 */ 80, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "pastd", "pastd",
				"System.Int32", "pastd", false, 0, false, false, 27, "", "", "", "", "", "", 1),
			DB4RecordPersistFldInfo(/* field 28 */ 84, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Short, typeof(DB4RecordNullPlaceHolder), "mlk4", "mlk4",
				"System.Int16", "mlk4", false, 0, false, false, 28, "", "", "", "", "", "", 1),
			DB4RecordPersistFldInfo(/* field 29 */ 86, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Short, typeof(DB4RecordNullPlaceHolder), "time4", "time4",
				"System.Int16", "time4", false, 0, false, false, 29, "", "", "", "", "", "", 1),
			DB4RecordPersistFldInfo(/* field 30 */ 88, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.StringASCIIZ, typeof(DB4RecordNullPlaceHolder), "data4", "data4",
				"System.String", "data4", false, 0, false, false, 30, "", "", "", "", "", "", 1),
		]

		// field info array
		static DB4Fld[] _DB4Rec_Flds = new DB4Fld[_DB4Rec_nFlds]
		{
			// constructor injects field name and type info
			new DB4Fld(0, 1, 0, new Init(DB4.InitConstByte)									/* field 0 */		,(byte)3				,"recno"	,"recno"				,Type.GetType("System.Byte")			,0, 1, 1),
			new DB4Fld(1, 4, 0, new Init(DB4.InitZero)										/* field 1 */		,null					,"herd"		,"herd"					,Type.GetType("System.Int32")			,0, 1, 4),
			new DB4Fld(5, 4, 0, new Init(DB4.InitZero)										/* field 2 */		,null					,"ctl"		,"ctl"					,Type.GetType("System.Int32")			,0, 1, 4),
			new DB4Fld(9, 4, 0, new Init(DB4.InitZero)										/* field 3 */		,null					,"date"		,"date"					,Type.GetType("System.Int32")			,0, 1, 4),
			new DB4Fld(13, 2, 0, new Init(DB4.InitConstInt16BE)								/* field 4 */		,(short)1				,"mno"		,"mno"					,Type.GetType("System.Int16")			,0, 1, 2),
			new DB4Fld(15, 1, 0, new Init(DB4.InitZero)										/* field 5 */		,null					,"tstr"		,"tstr"					,Type.GetType("System.Byte")			,0, 1, 1),
			new DB4Fld(16, 2, 0, new Init(DB4.InitZero)										/* field 6 */		,null					,"mlk1"		,"mlk1"					,Type.GetType("System.Int16")			,0, 1, 2),
			new DB4Fld(18, 2, 0, new Init(DB4.InitZero)										/* field 7 */		,null					,"mlk2"		,"mlk2"					,Type.GetType("System.Int16")			,0, 1, 2),
			new DB4Fld(20, 2, 0, new Init(DB4.InitZero)										/* field 8 */		,null					,"mlk3"		,"mlk3"					,Type.GetType("System.Int16")			,0, 1, 2),
			new DB4Fld(22, 2, 0, new Init(DB4.InitZero)										/* field 9 */		,null					,"smpl"		,"smpl"					,Type.GetType("System.Int16")			,0, 1, 2),
			new DB4Fld(24, 1, 0, new Init(DB4.InitZero)										/* field 10 */		,null					,"tcar"		,"tcar"					,Type.GetType("System.String")			,0, 1, 1),
			new DB4Fld(25, 2, 0, new Init(DB4.InitZero)										/* field 11 */		,null					,"time1"	,"time1"				,Type.GetType("System.Int16")			,0, 1, 2),
			new DB4Fld(27, 2, 0, new Init(DB4.InitZero)										/* field 12 */		,null					,"time2"	,"time2"				,Type.GetType("System.Int16")			,0, 1, 2),
			new DB4Fld(29, 2, 0, new Init(DB4.InitZero)										/* field 13 */		,null					,"time3"	,"time3"				,Type.GetType("System.Int16")			,0, 1, 2),
			new DB4Fld(31, 8, 0, new Init(DB4.InitZero)										/* field 14 */		,null					,"data1"	,"data1"				,Type.GetType("System.String")			,0, 1, 8),
			new DB4Fld(39, 8, 0, new Init(DB4.InitZero)										/* field 15 */		,null					,"data2"	,"data2"				,Type.GetType("System.String")			,0, 1, 8),
			new DB4Fld(47, 8, 0, new Init(DB4.InitZero)										/* field 16 */		,null					,"data3"	,"data3"				,Type.GetType("System.String")			,0, 1, 8),
			new DB4Fld(55, 2, 0, new Init(DB4.InitZero)										/* field 17 */		,null					,"fat"		,"fat"					,Type.GetType("System.Int16")			,0, 1, 2),
			new DB4Fld(57, 2, 0, new Init(DB4.InitZero)										/* field 18 */		,null					,"pro"		,"pro"					,Type.GetType("System.Int16")			,0, 1, 2),
			new DB4Fld(59, 2, 0, new Init(DB4.InitZero)										/* field 19 */		,null					,"scc"		,"scc"					,Type.GetType("System.Int16")			,0, 1, 2),
			new DB4Fld(61, 2, 0, new Init(DB4.InitZero)										/* field 20 */		,null					,"snf"		,"snf"					,Type.GetType("System.Int16")			,0, 1, 2),
			new DB4Fld(63, 2, 0, new Init(DB4.InitZero)										/* field 21 */		,null					,"lactose"	,"lactose"				,Type.GetType("System.Int16")			,0, 1, 2),
			new DB4Fld(65, 2, 0, new Init(DB4.InitZero)										/* field 22 */		,null					,"urea"		,"urea"					,Type.GetType("System.Int16")			,0, 1, 2),
			new DB4Fld(67, 4, 0, new Init(DB4.InitZero)										/* field 23 */		,null					,"milk305"	,"milk305"				,Type.GetType("System.Int32")			,0, 1, 4),
			new DB4Fld(71, 1, 0, new Init(DB4.InitZero)										/* field 24 */		,null					,"pcar"		,"pcar"					,Type.GetType("System.String")			,0, 1, 1),
			new DB4Fld(72, 4, 0, new Init(DB4.InitZero)										/* field 25 */		,null					,"starttime","starttime"			,Type.GetType("System.Int32")			,0, 1, 4),
			new DB4Fld(76, 4, 0, new Init(DB4.InitZero)										/* field 26 */		,null					,"endtime"	,"endtime"				,Type.GetType("System.Int32")			,0, 1, 4),
			new DB4Fld(80, 4, 0, new Init(DB4.InitZero)										/* field 27 */		,null					,"pastd"	,"pastd"				,Type.GetType("System.Int32")			,0, 1, 4),
			new DB4Fld(84, 2, 0, new Init(DB4.InitZero)										/* field 28 */		,null					,"mlk4"		,"mlk4"					,Type.GetType("System.Int16")			,0, 1, 2),
			new DB4Fld(86, 2, 0, new Init(DB4.InitZero)										/* field 29 */		,null					,"time4"	,"time4"				,Type.GetType("System.Int16")			,0, 1, 2),
			new DB4Fld(88, 8, 0, new Init(DB4.InitZero)										/* field 30 */		,null					,"data4"	,"data4"				,Type.GetType("System.String")			,0, 1, 8),
		};
	}
}
#pragma warning restore 1591
