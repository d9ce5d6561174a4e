/*
 * Maps one 129-byte binary database record of type "UDefRFID" onto typed properties, reading and
 * writing each field in place at a fixed offset of a byte buffer through a shared MemoryStream,
 * BinaryReader and BinaryWriter. The static _DB4Rec_Flds array gives each field's offset, length,
 * initializer and constant value, and the property getters and setters index into it and pass the
 * stream objects to DB4 helpers. The first twenty bytes, seven fields from recno to seq, form the
 * record key. GetReadOnlyRec builds a record from raw bytes after checking the file's record type,
 * then checks the version. A first property set on a blank object calls SetEmpty, while reading a
 * non-constant field with no stream attached throws a DB4Exception.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpx.Cow.DB4Recs
{
	/// <summary>
	/// Database Record type "UDefRFID".<br>
	/// 
	/// This Database Record class was generated for Pocket PC by the Record Tool CL<br>
	/// in the LANNOLOR.DB4CLR namespace for the companion Database 4.<br>
	/// 
	/// Fields<br>
	/// 	recno (Int32),<br>
	/// 	herd (Int32),<br>
	/// 	hfr (Byte),<br>
	/// 	ctl (Int32),<br>
	/// 	date (Int32),<br>
	/// 	type (Int16),<br>
	/// 	seq (Byte),<br>
	/// 	vers (Byte),<br>
	/// 	Data (String),<br>
	/// 	Data2 (String),<br>
	/// 	tstrng (Int16)<br>
	/// </summary>
	/// <remarks>For more information, read Database Record Toolset - Compact Framework for Pocket PC</remarks>
	[DB4Record()]
	public partial class UDefRFID : IDB4Record, ICloneable
	{


		/// <summary>
		/// Tests only byte 3. With recno's constant 13 held most significant byte first (00 00 00
		/// 0D), byte 3 is the one that carries it, so a record whose byte 3 is 12 is rejected. A
		/// null array or one shorter than four bytes throws instead of returning false.
		/// </summary>
		public bool IsCorrectType(byte[] aRec)
		{
			if (aRec[3] == (byte)13)
				return true;
			else
				return false;
		}
		/// <summary>
		/// Empty for this layout, so calling it does nothing.
		/// </summary>
		public void PostRead()
		{
			
		}

		// Record fields' properties

		[DB4RecordToolGendProp()]
		public int recno__Length {get {return 4;} }
		/// <summary>
		/// Each field has five descriptor properties: length in bytes, repetitions, byte offset,
		/// whether it is constant, and CLR type. recno is the only field whose IsConstant is true,
		/// and it alone has no setter.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int recno__Reps {get {return 1;} }
		[DB4RecordToolGendProp()]
		public int recno__RecordOffset {get {return 0;} }
		[DB4RecordToolGendProp()]
		public bool recno__IsConstant {get {return true;} }
		[DB4RecordToolGendProp()]
		public Type recno__Type {get {return Type.GetType("System.Int32");} }
		[DB4RecordToolGendProp()][DB4RecordField()]
		public int recno {
			// Needs no stream, because the value comes from oConstData in the field array. No null
			// check runs, so reading recno on a blank record still yields 13.
			get {return (int)_DB4Rec_Flds[0].oConstData;}
			// Nothing special here, constants are read from fields not the record
		}
		[DB4RecordToolGendProp()]
		public int herd__Length {get {return 4;} }
		[DB4RecordToolGendProp()]
		public int herd__Reps {get {return 1;} }
		[DB4RecordToolGendProp()]
		public int herd__RecordOffset {get {return 4;} }
		[DB4RecordToolGendProp()]
		public bool herd__IsConstant {get {return false;} }
		[DB4RecordToolGendProp()]
		public Type herd__Type {get {return Type.GetType("System.Int32");} }
		[DB4RecordToolGendProp()][DB4RecordField()]
		public int herd {
			get {
				// Throws a DB4Exception when no stream is attached. The offset comes from entry 1
				// of _DB4Rec_Flds, which is 4, just after recno.
				_DB4Rec_ChkNullGets();
				return DB4.GetIntBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				// Refuses the write when the field's nDeletedVerN is non-zero. Otherwise it calls
				// SetEmpty if no stream exists yet, so a new object can be written to without
				// loading bytes first.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[1].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, (int)value);
			}
		}
		[DB4RecordToolGendProp()]
		public int hfr__Length {get {return 1;} }
		[DB4RecordToolGendProp()]
		public int hfr__Reps {get {return 1;} }
		[DB4RecordToolGendProp()]
		public int hfr__RecordOffset {get {return 8;} }
		[DB4RecordToolGendProp()]
		public bool hfr__IsConstant {get {return false;} }
		[DB4RecordToolGendProp()]
		public Type hfr__Type {get {return Type.GetType("System.Byte");} }
		[DB4RecordToolGendProp()][DB4RecordField()]
		public byte hfr {
			get {
				_DB4Rec_ChkNullGets();
				// A single byte at offset 8, so ctl after it starts unaligned at 9.
				return DB4.GetByte(_DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[2].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, (byte)value);
			}
		}
		[DB4RecordToolGendProp()]
		public int ctl__Length {get {return 4;} }
		[DB4RecordToolGendProp()]
		public int ctl__Reps {get {return 1;} }
		[DB4RecordToolGendProp()]
		public int ctl__RecordOffset {get {return 9;} }
		[DB4RecordToolGendProp()]
		public bool ctl__IsConstant {get {return false;} }
		[DB4RecordToolGendProp()]
		public Type ctl__Type {get {return Type.GetType("System.Int32");} }
		[DB4RecordToolGendProp()][DB4RecordField()]
		public int ctl {
			get {
				_DB4Rec_ChkNullGets();
				// Bytes 9 to 12.
				return DB4.GetIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[3].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, (int)value);
			}
		}
		[DB4RecordToolGendProp()]
		public int date__Length {get {return 4;} }
		[DB4RecordToolGendProp()]
		public int date__Reps {get {return 1;} }
		[DB4RecordToolGendProp()]
		public int date__RecordOffset {get {return 13;} }
		[DB4RecordToolGendProp()]
		public bool date__IsConstant {get {return false;} }
		[DB4RecordToolGendProp()]
		public Type date__Type {get {return Type.GetType("System.Int32");} }
		[DB4RecordToolGendProp()][DB4RecordField()]
		public int date {
			get {
				_DB4Rec_ChkNullGets();
				// Bytes 13 to 16.
				return DB4.GetIntBE(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[4].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, (int)value);
			}
		}
		[DB4RecordToolGendProp()]
		public int type__Length {get {return 2;} }
		[DB4RecordToolGendProp()]
		public int type__Reps {get {return 1;} }
		[DB4RecordToolGendProp()]
		public int type__RecordOffset {get {return 17;} }
		[DB4RecordToolGendProp()]
		public bool type__IsConstant {get {return false;} }
		[DB4RecordToolGendProp()]
		public Type type__Type {get {return Type.GetType("System.Int16");} }
		[DB4RecordToolGendProp()][DB4RecordField()]
		public Int16 type {
			get {
				_DB4Rec_ChkNullGets();
				// Two bytes at 17 and 18, returned as a signed Int16.
				return DB4.GetShortBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
				DB4.PutShortBE(_DB4Rec_Flds[5].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, (Int16)value);
			}
		}
		[DB4RecordToolGendProp()]
		public int seq__Length {get {return 1;} }
		[DB4RecordToolGendProp()]
		public int seq__Reps {get {return 1;} }
		[DB4RecordToolGendProp()]
		public int seq__RecordOffset {get {return 19;} }
		[DB4RecordToolGendProp()]
		public bool seq__IsConstant {get {return false;} }
		[DB4RecordToolGendProp()]
		public Type seq__Type {get {return Type.GetType("System.Byte");} }
		[DB4RecordToolGendProp()][DB4RecordField()]
		public byte seq {
			get {
				_DB4Rec_ChkNullGets();
				// Byte 19, the last byte of the 20-byte key.
				return DB4.GetByte(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[6].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, (byte)value);
			}
		}
		[DB4RecordToolGendProp()]
		public int vers__Length {get {return 1;} }
		[DB4RecordToolGendProp()]
		public int vers__Reps {get {return 1;} }
		[DB4RecordToolGendProp()]
		public int vers__RecordOffset {get {return 22;} }
		[DB4RecordToolGendProp()]
		public bool vers__IsConstant {get {return false;} }
		[DB4RecordToolGendProp()]
		public Type vers__Type {get {return Type.GetType("System.Byte");} }
		[DB4RecordToolGendProp()][DB4RecordField()]
		public byte vers {
			get {
				_DB4Rec_ChkNullGets();
				// Offset 22. Bytes 20 and 21, between seq and vers, belong to no field.
				return DB4.GetByte(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[7].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, (byte)value);
			}
		}
		[DB4RecordToolGendProp()]
		public int Data__Length {get {return 50;} }
		[DB4RecordToolGendProp()]
		public int Data__Reps {get {return 1;} }
		[DB4RecordToolGendProp()]
		public int Data__RecordOffset {get {return 23;} }
		[DB4RecordToolGendProp()]
		public bool Data__IsConstant {get {return false;} }
		[DB4RecordToolGendProp()]
		public Type Data__Type {get {return Type.GetType("System.String");} }
		[DB4RecordToolGendProp()][DB4RecordField()]
		public string Data {
			get {
				_DB4Rec_ChkNullGets();
				// Unlike the numeric fields, the strings also pass the slot length nLth from the
				// field array, so GetString is told where the slot ends.
				return DB4.GetString(_DB4Rec_Flds[8].nOffset, _DB4Rec_Flds[8].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN);
				DB4.PutString(_DB4Rec_Flds[8].nOffset, _DB4Rec_Flds[8].nLth, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, (String)value);
			}
		}
		[DB4RecordToolGendProp()]
		public int Data2__Length {get {return 50;} }
		[DB4RecordToolGendProp()]
		public int Data2__Reps {get {return 1;} }
		/// <summary>
		/// The field array gives Data a 52-byte slot starting at 23, so Data2 begins at 23 + 52 =
		/// 75.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int Data2__RecordOffset {get {return 75;} }
		[DB4RecordToolGendProp()]
		public bool Data2__IsConstant {get {return false;} }
		[DB4RecordToolGendProp()]
		public Type Data2__Type {get {return Type.GetType("System.String");} }
		[DB4RecordToolGendProp()][DB4RecordField()]
		public string Data2 {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetString(_DB4Rec_Flds[9].nOffset, _DB4Rec_Flds[9].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN);
				DB4.PutString(_DB4Rec_Flds[9].nOffset, _DB4Rec_Flds[9].nLth, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, (String)value);
			}
		}
		[DB4RecordToolGendProp()]
		public int tstrng__Length {get {return 2;} }
		[DB4RecordToolGendProp()]
		public int tstrng__Reps {get {return 1;} }
		/// <summary>
		/// The last field takes bytes 127 and 128, so the record ends at 129, the value that
		/// RecordLth and _DB4Rec_nDefRecLth report.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int tstrng__RecordOffset {get {return 127;} }
		[DB4RecordToolGendProp()]
		public bool tstrng__IsConstant {get {return false;} }
		[DB4RecordToolGendProp()]
		public Type tstrng__Type {get {return Type.GetType("System.Int16");} }
		[DB4RecordToolGendProp()][DB4RecordField()]
		public Int16 tstrng {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetShortBE(_DB4Rec_Flds[10].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN);
				DB4.PutShortBE(_DB4Rec_Flds[10].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, (Int16)value);
			}
		}


		
		// Prevent compiler from issuing not referenced symbol warnings
		void _DB4Rec_DummyToPreventUnreferencedSymbols() { _recno.dummy = 0; _herd.dummy = 0; _hfr.dummy = 0; _ctl.dummy = 0; _date.dummy = 0; _type.dummy = 0; _seq.dummy = 0; _vers.dummy = 0; _Data.dummy = 0; _Data2.dummy = 0; _tstrng.dummy = 0; }
		// Record and Field info
		[DB4RecordToolGendAttribute()]
		public Int16 RecVer	{get{return _DB4Rec_nVerN;} }
		/// <summary>
		/// RecDefVer is the layout version compiled into the class (1). RecVer instead returns
		/// _DB4Rec_nVerN, which is per instance.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public Int16 RecDefVer {get{return _DB4Rec_nCurrVer;} }
		[DB4RecordToolGendAttribute()]
		public Int16 KeyLth	{get{return _DB4Rec_nKeyLth;} }
		[DB4RecordToolGendAttribute()]
		public bool Legacy {get{return _DB4Rec_bLegacy;} }
		/// <summary>
		/// Allocates on first access an array of DB4.RecordLth plus the 50 extra bytes, and wraps
		/// it in its own stream, reader and writer kept in the _prealloc fields rather than in the
		/// stream the field properties use. Later calls return the same array.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public byte[] WorkBuffer {get {if(_DB4Rec_baWorkBuffer == null) {_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes]; _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer); _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc); _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);}return _DB4Rec_baWorkBuffer;}}


		
		// Miscellaneous Record Methods
		[DB4RecordToolGendAttribute()]	
		public Byte[] GetByteArray(out Int16 nRecLth)
			{nRecLth = _DB4Rec_nRecLth; return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);}
		/// <summary>
		/// Hands the whole record to DB4.InitConstants. recno is the only field whose initializer
		/// is InitConstInt32BE with the constant 13; all others use InitZero or InitString.
		/// </summary>
		[DB4RecordToolGendAttribute()]	
		public void InitConstants()
			{DB4.InitConstants(this);}
		/// <summary>
		/// Works on _DB4Rec_baDataRecord with the 20-byte key length, which covers bytes 0 to 19:
		/// recno, herd, hfr, ctl, date, type and seq.
		/// </summary>
		[DB4RecordToolGendAttribute()]	
		public Byte[] RetrieveKey()
			{return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);}
		/// <summary>
		/// A no-op because the layout declares no bit fields (_DB4Rec_nBitFlds is 0).
		/// ResetBitFldState and InitUnusedBitFlds are empty for the same reason.
		/// </summary>
		[DB4RecordToolGendAttribute()]	
		public void InitBitFldState(Int16 nIndex)
			{}
		[DB4RecordToolGendAttribute()]	
		public void ResetBitFldState(Int16 nIndex)
			{}
		/// <summary>
		/// Calls SetEmpty first when no stream exists, then passes DB4.InitKey all eleven field
		/// entries with the key field count of 7.
		/// </summary>
		[DB4RecordToolGendAttribute()]	
		public void InitKey()
			{if(_DB4Rec_ms==null) SetEmpty(); DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);}
		[DB4RecordToolGendAttribute()]	
		public void InitUnusedBitFlds()
			{}

		// Static Methods
		public static UDefRFID GetReadOnlyRec(IDB4File pdb, byte[] rawRec) 
		{
			// Compares the file's record type with "UDefRFID" before touching rawRec, so bytes
			// from a file of another record type are never loaded into this class.
			if(pdb.RecordType!=_DB4Rec_strRecType)
				throw new DB4Exception(DB4.LookUpExpString("RecTypeMismatch"));
			UDefRFID dbRec = new UDefRFID();
			dbRec.SetFromRawRecord(rawRec);
			// The version check runs after the record is loaded and receives the raw bytes, this
			// class's type looked up by full name, and the file. Type.GetType returns null if the
			// namespace or class name no longer matches that string.
			DB4.CheckRecordVersion(rawRec, Type.GetType("RENREVIO.Common.Dpx.Cow.DB4Recs.UDefRFID"),pdb);
			return dbRec;
		}


		// Constructor
		public UDefRFID() : base() 
		{
		}
		[DB4RecordToolGendAttribute()]	
		public DB4Fld[] RecordFieldArray{get{return _DB4Rec_Flds;} }
		[DB4RecordToolGendAttribute()]	
		public Int16 ExtraBytes	{get{return _DB4Rec_nExtraBytes;} }
		/// <summary>
		/// Fixed at 129, the same as _DB4Rec_nDefRecLth, and excluding the 50 extra bytes.
		/// </summary>
		[DB4RecordToolGendAttribute()]	
		public Int16 RecordLth	{get{return 129;} }
		[DB4RecordToolGendAttribute()]	
		public string RecordType{get{return _DB4Rec_strRecType;}}
		[DB4RecordToolGendAttribute()]	
		public MemoryStream MemStream{get{return _DB4Rec_ms;} }
		[DB4RecordToolGendAttribute()]	
		public BinaryReader BReader	{get{return _DB4Rec_br;} }
		[DB4RecordToolGendAttribute()]	
		public BinaryWriter BWriter	{get{return _DB4Rec_bw;} }
		[DB4RecordToolGendAttribute()]	
		public byte[] ByteArray	{get{return _DB4Rec_baDataRecord;} }
		/// <summary>
		/// Matches _DB4Rec_nKeyFlds and the seven field definitions that carry a KeyFieldNumber.
		/// </summary>
		[DB4RecordToolGendAttribute()]	
		public Int16 CountKeyFields	{get{return 7;} }
		/// <summary>
		/// Builds a new array in field-index order 0 to 10 on every read, calling every getter. It
		/// therefore throws when no stream is attached, even though recno alone would not.
		/// </summary>
		[DB4RecordToolGendAttribute()]	
		public Object[] ItemArray	{get{Object[] ItemArray = new Object[11]; ItemArray[0]=recno; ItemArray[1]=herd; ItemArray[2]=hfr; ItemArray[3]=ctl; ItemArray[4]=date; ItemArray[5]=type; ItemArray[6]=seq; ItemArray[7]=vers; ItemArray[8]=Data; ItemArray[9]=Data2; ItemArray[10]=tstrng; return ItemArray;}
			// Skips value[0] because recno has no setter, and needs at least 11 elements. Each
			// element is unboxed to its exact field type, so (object)5 in value[2] throws
			// InvalidCastException when cast to byte. The fields assigned before the failing one
			// stay written.
			set {herd=(int)value[1]; hfr=(byte)value[2]; ctl=(int)value[3]; date=(int)value[4]; type=(Int16)value[5]; seq=(byte)value[6]; vers=(byte)value[7]; Data=(string)value[8]; Data2=(string)value[9]; tstrng=(Int16)value[10];}
		}
		[DB4RecordToolGendAttribute()]	
		public Object Clone()
		{
			// Copies only the record version, length and data bytes. The work buffer and its
			// streams are not carried over, so the clone allocates its own on first WorkBuffer
			// access.
			UDefRFID dbrec = new UDefRFID();
			dbrec._DB4Rec_nVerN			= this._DB4Rec_nVerN;
			dbrec._DB4Rec_nRecLth		= this._DB4Rec_nRecLth;
			// A source without a data array yields a clone with no stream, whose non-constant
			// getters throw until a stream is attached.
			if(this._DB4Rec_baDataRecord != null) 
			{
				// Array Clone gives a separate byte copy, and the new stream, reader and writer
				// wrap that copy, so writes through the clone do not reach the source.
				dbrec._DB4Rec_baDataRecord	= (byte[])this._DB4Rec_baDataRecord.Clone();
				dbrec._DB4Rec_ms			= new MemoryStream(dbrec._DB4Rec_baDataRecord);
				dbrec._DB4Rec_br			= new BinaryReader(dbrec._DB4Rec_ms);
				dbrec._DB4Rec_bw			= new BinaryWriter(dbrec._DB4Rec_ms);
			}
			return dbrec;
		}

		/// <summary>
		/// The version of this instance, read through RecVer. It starts at 0 and Clone copies it to
		/// the new object.
		/// </summary>
		private Int16 _DB4Rec_nVerN		= 0;
		private byte[] _DB4Rec_baWorkBuffer	= null;
		#region "DB4Rec_System_Code Methods"
		/// <summary>
		/// Guard run by each field getter except recno's, which reads no buffer.
		/// </summary>
		internal void _DB4Rec_ChkNullGets() { if(_DB4Rec_ms == null) throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));}
		/// <summary>
		/// Guard run by each setter. The deleted marker is checked first, so writing a deleted
		/// field throws even on a blank record, and SetEmpty is called only when no stream exists.
		/// </summary>
		internal void _DB4Rec_ChkEmpty(Int16 nDeleted ) { if(nDeleted != 0) throw new DB4Exception(DB4.LookUpExpString("SetDelFld")); if(_DB4Rec_ms == null) SetEmpty();}
		#endregion

		#region "CONSTANTS"
		// Constants for this Record layout
		const Int16 _DB4Rec_nCurrVer		= 1;	// The version of this Record Layout.
		/// <summary>
		/// 4+4+1+4+4+2+1 = 20, the byte lengths of the seven key fields recno to seq.
		/// </summary>
		const Int16 _DB4Rec_nKeyLth		= 20;	// The length of the key for this Record.
		const Int16 _DB4Rec_nKeyFlds		= 7;	// The number of tags in the key.
		const Int16 _DB4Rec_nFlds		= 11;	// The number of fields in this Record Layout.
		const Int16 _DB4Rec_nBitFlds		= 0;	// Number of BitFlds in Record.
		/// <summary>
		/// Added to DB4.RecordLth when WorkBuffer sizes its array.
		/// </summary>
		const Int16 _DB4Rec_nExtraBytes		= 50;	// Bytes this Record Layout needs appended to the record handling buffer.
		/// <summary>
		/// tstrng starts at 127 and takes 2 bytes: 127 + 2 = 129.
		/// </summary>
		const Int16 _DB4Rec_nDefRecLth		= 129;	// Total byte length in the record handling buffer (Header and Fields but not extra bytes).
		const string _DB4Rec_strRecType		= "UDefRFID";	// Record Type.
		const bool _DB4Rec_bLegacy		= false;	// Whether this Record was generated from an older VBGeneric Database Toolset command COGenIRec.
		/// <summary>
		/// Positions in _DB4Rec_Flds. The field properties index the array with the same numbers
		/// written as literals, so a reordered array must be matched in both places.
		/// </summary>
		const Int16 _DB4Rec_recno_Index		= 0;
		const Int16 _DB4Rec_herd_Index		= 1;
		const Int16 _DB4Rec_hfr_Index		= 2;
		const Int16 _DB4Rec_ctl_Index		= 3;
		const Int16 _DB4Rec_date_Index		= 4;
		const Int16 _DB4Rec_type_Index		= 5;
		const Int16 _DB4Rec_seq_Index		= 6;
		const Int16 _DB4Rec_vers_Index		= 7;
		const Int16 _DB4Rec_Data_Index		= 8;
		const Int16 _DB4Rec_Data2_Index		= 9;
		const Int16 _DB4Rec_tstrng_Index	= 10;
		#endregion // CONSTANTS
		#region "FIELD DEFINITIONS"
		// Field definitions for this Record struct
		
		
		[DB4RecFld(DB4RecFldType.Computed, ConstValue=13, KeyFieldNumber=1)] 
		private DB4RF _recno;
		
		
		/// <summary>
		/// KeyFieldNumber runs 1 to 7 in offset order from recno to seq. vers and the later fields
		/// have none and lie outside the 20-byte key.
		/// </summary>
		[DB4RecFld(DB4RecFldType.Computed, KeyFieldNumber=2)] 
		private DB4RF _herd;
		
		
		[DB4RecFld(DB4RecFldType.ComputedShort, KeyFieldNumber=3)] 
		private DB4RF _hfr;
		
		
		[DB4RecFld(DB4RecFldType.Computed, KeyFieldNumber=4)] 
		private DB4RF _ctl;
		
		
		[DB4RecFld(DB4RecFldType.Computed, KeyFieldNumber=5)] 
		private DB4RF _date;
		
		
		[DB4RecFld(DB4RecFldType.CString, KeyFieldNumber=6)] 
		private DB4RF _type;
		
		
		[DB4RecFld(DB4RecFldType.ComputedShort, KeyFieldNumber=7)] 
		private DB4RF _seq;
		
		
		[DB4RecFld(DB4RecFldType.ComputedShort)] 
		private DB4RF _vers;
		
		
		[DB4RecFld(DB4RecFldType.ComputedString, Length=50)] 
		private DB4RF _Data;
		
		
		[DB4RecFld(DB4RecFldType.ComputedString, Length=50)] 
		private DB4RF _Data2;
		
		
		[DB4RecFld(DB4RecFldType.CString)] 
		private DB4RF _tstrng;
		#endregion // FIELD DEFINITIONS
		#region "DATABASE FIELD ARRAY"
		// This is the Database Field Array for this Record Struct.
		[DB4RecordPersistFldInfo(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Computed, 13, "recno", "recno", "System.Int32", "recno", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(4, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Computed, typeof(DB4RecordNullPlaceHolder), "herd", "herd", "System.Int32", "herd", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(8, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ComputedShort, typeof(DB4RecordNullPlaceHolder), "hfr", "hfr", "System.Byte", "hfr", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(9, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Computed, typeof(DB4RecordNullPlaceHolder), "ctl", "ctl", "System.Int32", "ctl", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(13, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Computed, typeof(DB4RecordNullPlaceHolder), "date", "date", "System.Int32", "date", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(17, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.CString, typeof(DB4RecordNullPlaceHolder), "type", "type", "System.Int16", "type", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(19, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ComputedShort, typeof(DB4RecordNullPlaceHolder), "seq", "seq", "System.Byte", "seq", false, 7, false, false, 6, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(22, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ComputedShort, typeof(DB4RecordNullPlaceHolder), "vers", "vers", "System.Byte", "vers", false, 0, false, false, 7, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(23, 52, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.ComputedString, typeof(DB4RecordNullPlaceHolder), "Data", "Data", "System.String", "Data", false, 0, false, false, 8, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(75, 52, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.ComputedString, typeof(DB4RecordNullPlaceHolder), "Data2", "Data2", "System.String", "Data2", false, 0, false, false, 9, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(127, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.CString, typeof(DB4RecordNullPlaceHolder), "tstrng", "tstrng", "System.Int16", "tstrng", false, 0, false, false, 10, "", "", "", "", "", "", 1)]
		[DB4RecordPersistRecInfo(20, 1, 7, 50, "UDefRFID", 11, false)]
		private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[]{new DB4Fld(0, 4, 0, new Init(DB4.InitConstInt32BE), (Object)13, "recno", "recno",Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(4, 4, 0, new Init(DB4.InitZero), (Object)null, "herd", "herd",Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(8, 1, 0, new Init(DB4.InitZero), (Object)null, "hfr", "hfr",Type.GetType("System.Byte"), 0, 1, 1), new DB4Fld(9, 4, 0, new Init(DB4.InitZero), (Object)null, "ctl", "ctl",Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(13, 4, 0, new Init(DB4.InitZero), (Object)null, "date", "date",Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(17, 2, 0, new Init(DB4.InitZero), (Object)null, "type", "type",Type.GetType("System.Int16"), 0, 1, 2), new DB4Fld(19, 1, 0, new Init(DB4.InitZero), (Object)null, "seq", "seq",Type.GetType("System.Byte"), 0, 1, 1), new DB4Fld(22, 1, 0, new Init(DB4.InitZero), (Object)null, "vers", "vers",Type.GetType("System.Byte"), 0, 1, 1), new DB4Fld(23, 52, 0, new Init(DB4.InitString), (Object)null, "Data", "Data",Type.GetType("System.String"), 0, 1, 52), new DB4Fld(75, 52, 0, new Init(DB4.InitString), (Object)null, "Data2", "Data2",Type.GetType("System.String"), 0, 1, 52), new DB4Fld(127, 2, 0, new Init(DB4.InitZero), (Object)null, "tstrng", "tstrng",Type.GetType("System.Int16"), 0, 1, 2)};
		#endregion 
		#region "EVENTUALLY PRIVATE MEMBERS"
		/// <summary>
		/// The main stream, reader and writer over the record bytes. All field accessors and the
		/// DB4 helper calls use these, and a null _DB4Rec_ms is what makes the getters throw.
		/// </summary>
		private MemoryStream _DB4Rec_ms;
		private BinaryReader _DB4Rec_br;
		private BinaryWriter _DB4Rec_bw;
		/// <summary>
		/// The byte array behind the record. Clone copies it, and RetrieveKey and ByteArray read it
		/// directly.
		/// </summary>
		private byte[] _DB4Rec_baDataRecord;
		/// <summary>
		/// Handed out through GetByteArray's out parameter and copied by Clone.
		/// </summary>
		private Int16 _DB4Rec_nRecLth;
		/// <summary>
		/// Created together with WorkBuffer's array and wrapping that array, not the record bytes.
		/// </summary>
		private MemoryStream _DB4Rec_ms_prealloc;
		private BinaryReader _DB4Rec_br_prealloc;
		private BinaryWriter _DB4Rec_bw_prealloc;
		#endregion // EVENTUALLY PRIVATE MEMBERS
	} // Record Layout: "UDefRFID"
}
