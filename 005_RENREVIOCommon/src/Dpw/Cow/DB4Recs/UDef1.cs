/*
 * Maps a fixed-layout legacy record of type UDef1 onto typed properties. Byte 0 is the constant
 * 12, then herd, hfr, ctl, date, type and seq form a 17-byte key, followed by vers and Data. Each
 * field after recno is read from or written to a MemoryStream over the record bytes, at the offset
 * held in the static _DB4Rec_Flds table, through the DB4 helpers. Getters throw when no stream is
 * attached, while setters and InitKey call SetEmpty first. IsCorrectType recognises raw bytes of
 * this layout, Clone deep-copies the buffer, and the remaining members hand the layout constants
 * and buffers to the DB4 library.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.Cow.DB4Recs
{
	[DB4Record(Legacy = true)]
	public partial class UDef1 : IDB4Record, ICloneable
	{
		/// <summary>
		/// Accepts a raw record when byte 0 is the recno constant 12, byte 14 is 0 and byte 15 is
		/// at most 10. Bytes 14 and 15 are the two bytes of the type field, so bytes 00 07 pass and
		/// 01 00 fail. The array must hold at least 16 bytes, or the indexing throws
		/// IndexOutOfRangeException.
		/// </summary>
		public bool IsCorrectType(byte[] aRec)
		{
			if(aRec[0] == 12 && aRec[14] == 0 && aRec[15] <= 10)
				return true;
			else
				return false;
		}
		public void PostRead()
		{
		}

		/// <summary>
		/// Each field has five metadata properties: length, repetitions, offset, constant flag and
		/// CLR type. The length, offset and type repeat the first two arguments and the type of the
		/// matching _DB4Rec_Flds entry, so a layout change must be made in both places.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int recno__Length { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public int recno__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public int recno__RecordOffset { get { return 0; } }
		[DB4RecordToolGendPropAttribute]
		public bool recno__IsConstant { get { return true; } }
		[DB4RecordToolGendPropAttribute]
		public Type recno__Type { get { return Type.GetType("System.Byte"); } }
		/// <summary>
		/// recno has no setter and no stream check. It returns the boxed (byte)12 stored as
		/// constant data in entry 0, so it reads 12 even before any buffer exists.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte recno { get { return (byte)_DB4Rec_Flds[0].oConstData; }}

		[DB4RecordToolGendPropAttribute]
		public int herd__Length { get { return 4; } }
		[DB4RecordToolGendPropAttribute]
		public int herd__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public int herd__RecordOffset { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public bool herd__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute]
		public Type herd__Type { get { return Type.GetType("System.Int32"); } }
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public int herd {	get {
			// A record with no stream attached makes this throw a DB4Exception rather than return
			// zero.
			_DB4Rec_ChkNullGets();
			// Entry 1 gives offset 1, so herd occupies bytes 1 to 4 and is read with the
			// big-endian helper named by its IntBE field type.
			return DB4.GetIntBE(_DB4Rec_Flds[1].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br); 
		}
		set {
			// Refuses a field whose nDeletedVerN is nonzero, then calls SetEmpty if no stream
			// exists, so setters, unlike getters, work on a fresh instance.
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);
			DB4.PutIntBE(_DB4Rec_Flds[1].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value); 
		}}

		[DB4RecordToolGendPropAttribute]
		public int hfr__Length { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public int hfr__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public int hfr__RecordOffset { get { return 5; } }
		[DB4RecordToolGendPropAttribute]
		public bool hfr__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute]
		public Type hfr__Type { get { return Type.GetType("System.Byte"); } }
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public byte hfr {	get {
			_DB4Rec_ChkNullGets();
			// hfr is the single byte at offset 5, between herd and ctl.
			return DB4.GetByte(_DB4Rec_Flds[2].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br); 
		}
		set {
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN);
			DB4.PutByte(_DB4Rec_Flds[2].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value); 
		}}

		[DB4RecordToolGendPropAttribute]
		public int ctl__Length { get { return 4; } }
		[DB4RecordToolGendPropAttribute]
		public int ctl__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public int ctl__RecordOffset { get { return 6; } }
		[DB4RecordToolGendPropAttribute]
		public bool ctl__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute]
		public Type ctl__Type { get { return Type.GetType("System.Int32"); } }
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public int ctl {	get {
			_DB4Rec_ChkNullGets();
			// ctl occupies bytes 6 to 9 via entry 3.
			return DB4.GetIntBE(_DB4Rec_Flds[3].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br); 
		}
		set {
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
			DB4.PutIntBE(_DB4Rec_Flds[3].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value); 
		}}

		[DB4RecordToolGendPropAttribute]
		public int date__Length { get { return 4; } }
		[DB4RecordToolGendPropAttribute]
		public int date__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public int date__RecordOffset { get { return 10; } }
		[DB4RecordToolGendPropAttribute]
		public bool date__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute]
		public Type date__Type { get { return Type.GetType("System.Int32"); } }
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int date {	get {
			_DB4Rec_ChkNullGets();
			// date occupies bytes 10 to 13 via entry 4.
			return DB4.GetIntBE(_DB4Rec_Flds[4].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br); 
		}
		set {
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
			DB4.PutIntBE(_DB4Rec_Flds[4].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value); 
		}}

		[DB4RecordToolGendPropAttribute]
		public int type__Length { get { return 2; } }
		[DB4RecordToolGendPropAttribute]
		public int type__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public int type__RecordOffset { get { return 14; } }
		[DB4RecordToolGendPropAttribute]
		public bool type__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute]
		public Type type__Type { get { return Type.GetType("System.Int16"); } }
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public short type {	get {
			_DB4Rec_ChkNullGets();
			// type occupies bytes 14 and 15, the same two bytes IsCorrectType inspects.
			return DB4.GetShortBE(_DB4Rec_Flds[5].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br); 
		}
		set {
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
			DB4.PutShortBE(_DB4Rec_Flds[5].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value); 
		}}

		[DB4RecordToolGendPropAttribute]
		public int seq__Length { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public int seq__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public int seq__RecordOffset { get { return 16; } }
		[DB4RecordToolGendPropAttribute]
		public bool seq__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute]
		public Type seq__Type { get { return Type.GetType("System.Byte"); } }
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public byte seq {	get {
			_DB4Rec_ChkNullGets();
			// seq at offset 16 is the last byte of the 17-byte key.
			return DB4.GetByte(_DB4Rec_Flds[6].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br); 
		}
		set {
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
			DB4.PutByte(_DB4Rec_Flds[6].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value); 
		}}

		[DB4RecordToolGendPropAttribute]
		public int vers__Length { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public int vers__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public int vers__RecordOffset { get { return 17; } }
		[DB4RecordToolGendPropAttribute]
		public bool vers__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute]
		public Type vers__Type { get { return Type.GetType("System.Byte"); } }
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte vers {	get {
			_DB4Rec_ChkNullGets();
			// vers at offset 17 is the first byte outside the key.
			return DB4.GetByte(_DB4Rec_Flds[7].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br); 
		}
		set {
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
			DB4.PutByte(_DB4Rec_Flds[7].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value); 
		}}

		[DB4RecordToolGendPropAttribute]
		public int Data__Length { get { return 4; } }
		[DB4RecordToolGendPropAttribute]
		public int Data__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public int Data__RecordOffset { get { return 18; } }
		[DB4RecordToolGendPropAttribute]
		public bool Data__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute]
		public Type Data__Type { get { return Type.GetType("System.Int32"); } }
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int Data {	get {
			_DB4Rec_ChkNullGets();
			// Data uses GetInt and PutInt, not the BE variants, matching the Int type on _Data. It
			// occupies bytes 18 to 21, the last four bytes of the 22-byte default record.
			return DB4.GetInt(_DB4Rec_Flds[8].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br); 
		}
		set {
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN);
			DB4.PutInt(_DB4Rec_Flds[8].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value); 
		}}

		/// <summary>
		/// _recno carries no DB4RecFld attribute. _herd through _seq carry KeyFieldNumber 2 to 7,
		/// which together with recno gives the seven key fields in _DB4Rec_nKeyFlds.
		/// </summary>
		DB4RF _recno;
		[DB4RecFld(DB4RecFldType.IntBE, KeyFieldNumber = 2)]
		DB4RF _herd;
		[DB4RecFld(DB4RecFldType.Byte, KeyFieldNumber = 3)]
		DB4RF _hfr;
		[DB4RecFld(DB4RecFldType.IntBE, KeyFieldNumber = 4)]
		DB4RF _ctl;
		[DB4RecFld(DB4RecFldType.IntBE, KeyFieldNumber = 5)]
		DB4RF _date;
		[DB4RecFld(DB4RecFldType.ShortBE, KeyFieldNumber = 6)]
		DB4RF _type;
		[DB4RecFld(DB4RecFldType.Byte, KeyFieldNumber = 7)]
		DB4RF _seq;
		[DB4RecFld(DB4RecFldType.Byte)]
		DB4RF _vers;
		[DB4RecFld(DB4RecFldType.Int)]
		DB4RF _Data;

		private void _DB4Rec_DummyToPreventUnreferencedSymbols() 
		{ _recno.dummy = 0; _herd.dummy = 0; _hfr.dummy = 0; _ctl.dummy = 0; _date.dummy = 0; _type.dummy = 0; _seq.dummy = 0; _vers.dummy = 0; _Data.dummy = 0;}
		/// <summary>
		/// The values 17, 1, 7, 50, "UDef1", 9 and true equal the key length, current version, key
		/// field count, extra bytes, type name, field count and legacy constants below, so keep
		/// them in step. The static _DB4Rec_Flds table that follows is shared by all instances,
		/// lists fields in offset order, and its positions are the _Index constants.
		/// </summary>
		[DB4RecordPersistRecInfo(17,1,7,50,"UDef1",9,true)]
		[DB4RecordPersistFldInfo(1,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.IntBE,typeof(DB4RecordNullPlaceHolder),"herd","herd","System.Int32","herd",false,2,false,false,1,"","","","","","",1)]
		[DB4RecordPersistFldInfo(5,1,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Byte,typeof(DB4RecordNullPlaceHolder),"hfr","hfr","System.Byte","hfr",false,3,false,false,2,"","","","","","",1)]
		[DB4RecordPersistFldInfo(6,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.IntBE,typeof(DB4RecordNullPlaceHolder),"ctl","ctl","System.Int32","ctl",false,4,false,false,3,"","","","","","",1)]
		[DB4RecordPersistFldInfo(10,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.IntBE,typeof(DB4RecordNullPlaceHolder),"date","date","System.Int32","date",false,5,false,false,4,"","","","","","",1)]
		static DB4Fld[] _DB4Rec_Flds = new DB4Fld[]{ new DB4Fld(0,1,0,new Init(DB4.InitConstByte),(object)(byte)12,"recno","recno",Type.GetType("System.Byte"),0,1, 1), new DB4Fld(1,4,0,new Init(DB4.InitZero),null,"herd","herd",Type.GetType("System.Int32"),0,1, 4), new DB4Fld(5,1,0,new Init(DB4.InitZero),null,"hfr","hfr",Type.GetType("System.Byte"),0,1, 1), new DB4Fld(6,4,0,new Init(DB4.InitZero),null,"ctl","ctl",Type.GetType("System.Int32"),0,1, 4), new DB4Fld(10,4,0,new Init(DB4.InitZero),null,"date","date",Type.GetType("System.Int32"),0,1, 4), new DB4Fld(14,2,0,new Init(DB4.InitZero),null,"type","type",Type.GetType("System.Int16"),0,1, 2), new DB4Fld(16,1,0,new Init(DB4.InitZero),null,"seq","seq",Type.GetType("System.Byte"),0,1, 1), new DB4Fld(17,1,0,new Init(DB4.InitZero),null,"vers","vers",Type.GetType("System.Byte"),0,1, 1), new DB4Fld(18,4,0,new Init(DB4.InitZero),null,"Data","Data",Type.GetType("System.Int32"),0,1, 4)};
		/// <summary>
		/// Per-instance version number, 0 on construction. RecVer exposes it and Clone copies it.
		/// </summary>
		short _DB4Rec_nVerN = 0;
		const short _DB4Rec_nCurrVer = 1;
		/// <summary>
		/// 17 = recno 1 + herd 4 + hfr 1 + ctl 4 + date 4 + type 2 + seq 1, so the key covers bytes
		/// 0 to 16.
		/// </summary>
		const short _DB4Rec_nKeyLth = 17;
		const short _DB4Rec_nKeyFlds = 7;
		const short _DB4Rec_nFlds = 9;
		const short _DB4Rec_nBitFlds = 0;
		/// <summary>
		/// Added to the computed record length when WorkBuffer is first allocated.
		/// </summary>
		const short _DB4Rec_nExtraBytes = 50;
		/// <summary>
		/// 22 = Data's offset 18 plus its 4 bytes.
		/// </summary>
		const short _DB4Rec_nDefRecLth = 22;
		const string _DB4Rec_strRecType = "UDef1";
		const bool _DB4Rec_bLegacy = true;
		/// <summary>
		/// Clone builds these three over _DB4Rec_baDataRecord. A null _DB4Rec_ms is what
		/// _DB4Rec_ChkNullGets treats as no record.
		/// </summary>
		MemoryStream _DB4Rec_ms;
		BinaryReader _DB4Rec_br;
		BinaryWriter _DB4Rec_bw;
		byte[] _DB4Rec_baDataRecord;
		short _DB4Rec_nRecLth;
		byte[] _DB4Rec_baWorkBuffer = null;
		MemoryStream _DB4Rec_ms_prealloc;
		BinaryReader _DB4Rec_br_prealloc;
		BinaryWriter _DB4Rec_bw_prealloc;
		/// <summary>
		/// These equal the entries' positions in _DB4Rec_Flds and in ItemArray, so reordering the
		/// table means renumbering them.
		/// </summary>
		const short _DB4Rec_recno_Index = 0;
		const short _DB4Rec_herd_Index = 1;
		const short _DB4Rec_hfr_Index = 2;
		const short _DB4Rec_ctl_Index = 3;
		const short _DB4Rec_date_Index = 4;
		const short _DB4Rec_type_Index = 5;
		const short _DB4Rec_seq_Index = 6;
		const short _DB4Rec_vers_Index = 7;
		const short _DB4Rec_Data_Index = 8;

		[DB4RecordToolGendAttribute]
		public short RecVer { get { return _DB4Rec_nVerN; }}
		[DB4RecordToolGendAttribute]
		public short RecDefVer { get { return _DB4Rec_nCurrVer; }}
		[DB4RecordToolGendAttribute]
		public short KeyLth { get { return _DB4Rec_nKeyLth; }}
		[DB4RecordToolGendAttribute]
		public bool Legacy { get { return _DB4Rec_bLegacy; }}
		[DB4RecordToolGendAttribute]
		public byte[] WorkBuffer
		{ get{
			// Allocated once on first access, sized DB4.RecordLth(_DB4Rec_Flds) plus 50 extra
			// bytes, with its own stream, reader and writer. Clone does not copy it, so a clone
			// allocates its own on first use.
			if (_DB4Rec_baWorkBuffer == null) 
			{
				_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
				_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
				_DB4Rec_br_prealloc = new BinaryReader((Stream)_DB4Rec_ms_prealloc);
				_DB4Rec_bw_prealloc = new BinaryWriter((Stream)_DB4Rec_ms_prealloc);
			}
			return _DB4Rec_baWorkBuffer;
		}}
		[DB4RecordToolGendAttribute]
		public byte[] GetByteArray(out short nRecLth) 
		{ 
			// Reports the stored _DB4Rec_nRecLth rather than measuring the buffer.
			// DB4.GetByteArray receives the current version 1 and key length 17.
			nRecLth = _DB4Rec_nRecLth; 
			return DB4.GetByteArray(this,_DB4Rec_nCurrVer,_DB4Rec_nKeyLth); 
		}
		[DB4RecordToolGendAttribute]
		public void InitConstants() 
		{ 
			DB4.InitConstants(this); 
		}
		[DB4RecordToolGendAttribute]
		public byte[] RetrieveKey() 
		{ 
			// Extracts the key from the current data record using the 17-byte key length.
			return DB4.RetrieveKey(_DB4Rec_baDataRecord,_DB4Rec_nKeyLth,this); 
		}
		/// <summary>
		/// _DB4Rec_nBitFlds is 0, so the bit-field hooks in this class have no body.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitBitFldState(short nIndex) 
		{
		}
		[DB4RecordToolGendAttribute]
		public void ResetBitFldState(short nIndex) 
		{
		}
		[DB4RecordToolGendAttribute]
		public void InitKey() 
		{ 
			// Like the setters, ensures a stream exists via SetEmpty before DB4.InitKey receives
			// the field table, the key field count 7 and the streams.
			if(_DB4Rec_ms == null) SetEmpty();
			DB4.InitKey(_DB4Rec_Flds,_DB4Rec_nKeyFlds,_DB4Rec_ms,_DB4Rec_br,_DB4Rec_bw,this); 
		}
		[DB4RecordToolGendAttribute]
		public void InitUnusedBitFlds() 
		{ 
		}
		[DB4RecordToolGendAttribute]
		public DB4Fld[] RecordFieldArray { get { return _DB4Rec_Flds; }}
		[DB4RecordToolGendAttribute]
		public short ExtraBytes { get { return _DB4Rec_nExtraBytes; }}
		[DB4RecordToolGendAttribute]
		public short RecordLth { get { return _DB4Rec_nDefRecLth; }}
		[DB4RecordToolGendAttribute]
		public string RecordType { get { return _DB4Rec_strRecType; }}
		/// <summary>
		/// These expose the record's own stream, reader and writer, not the preallocated ones
		/// behind WorkBuffer.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public MemoryStream MemStream { get { return _DB4Rec_ms; }}
		[DB4RecordToolGendAttribute]
		public BinaryReader BReader { get { return _DB4Rec_br; }}
		[DB4RecordToolGendAttribute]
		public BinaryWriter BWriter { get { return _DB4Rec_bw; }}
		[DB4RecordToolGendAttribute]
		public byte[] ByteArray { get { return _DB4Rec_baDataRecord; }}
		[DB4RecordToolGendAttribute]
		public short CountKeyFields { get { return _DB4Rec_nKeyFlds; }}
		[DB4RecordToolGendAttribute]
		public object[] ItemArray 
		{ 
			get { 
				// Order follows the _Index constants. Every getter after recno runs, so this
				// throws when no stream is attached.
				return new object[] { recno,herd,hfr,ctl,date,type,seq,vers,Data }; 
			}
			set {
				// value[0] is ignored because recno is constant. Each cast is an unboxing, so an
				// element must be boxed as exactly that type; a boxed long for herd throws
				// InvalidCastException. Fields are assigned in order, so a failure part-way leaves
				// earlier ones already written. The array needs at least nine elements.
				herd = (int)value[1];
				hfr = (byte)value[2];
				ctl = (int)value[3];
				date = (int)value[4];
				type = (short)value[5];
				seq = (byte)value[6];
				vers = (byte)value[7];
				Data = (int)value[8];
			}
		}
		[DB4RecordToolGendAttribute]
		public object Clone()
		{
			// Copies the version and record length but not the work buffer or its streams.
			UDef1 rec = new UDef1();
			rec._DB4Rec_nVerN = _DB4Rec_nVerN;
			rec._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			// With no source record, the clone has no stream either: its getters throw and its
			// setters call SetEmpty.
			if(_DB4Rec_baDataRecord != null)
			{
				// A byte-array copy with new streams over it, so writes to the clone never reach
				// the original's bytes.
				rec._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
				rec._DB4Rec_ms = new System.IO.MemoryStream(rec._DB4Rec_baDataRecord); 
				rec._DB4Rec_br = new BinaryReader((System.IO.Stream)rec._DB4Rec_ms); 
				rec._DB4Rec_bw = new BinaryWriter((System.IO.Stream)rec._DB4Rec_ms); 
			}
			return rec;
		}
		
		internal void _DB4Rec_ChkNullGets()
		{ 
			// Shared guard for every field getter except recno.
			if(_DB4Rec_ms == null) throw new DB4Exception(DB4.LookUpExpString("GetNullRec")); 
		}
		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{ 
			// nDeleted comes from the field's nDeletedVerN; any nonzero value rejects the write
			// before a stream is created.
			if(nDeleted != 0) throw new DB4Exception(DB4.LookUpExpString("SetDelFld")); 
			if(_DB4Rec_ms == null) SetEmpty(); 
		}
	}
}
