/*
 * Maps one fixed-layout binary record, 274 bytes by default, onto typed properties by reading and
 * writing each value at a fixed byte offset through a MemoryStream with a BinaryReader and
 * BinaryWriter, using the static DB4 helpers. The static _DB4Rec_Flds table and its matching
 * attribute metadata give each of the 19 fields its offset, length and init routine, and every
 * accessor picks its table entry by a literal index. The first ten fields form a 44-byte key in
 * big-endian form; six of them are constants served from the table instead of from the buffer. A
 * buffer comes from SetByteArray, SetEmpty or Initialize, or is created on the first property set
 * or InitKey call; reading a non-constant field before any of these throws a DB4Exception.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
	/// <summary>
	/// The attribute's Legacy flag and _DB4Rec_bLegacy both hold true; the Legacy property returns
	/// the constant, not this attribute.
	/// </summary>
	[DB4RecordAttribute(Legacy=true)]
	public class sOldPenMilk : IDB4Record, ICloneable
	{
		/// <summary>
		/// These DB4RF fields only carry attributes giving type, constant value and key position;
		/// no accessor reads them, and field values live in the byte array at the offsets from
		/// _DB4Rec_Flds. KeyFieldNumber 1 to 10 runs in the same order as offsets 0 to 40.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.INT32BE,ConstValue=0,KeyFieldNumber=1)] private DB4RF _locID;
		[DB4RecFldAttribute(DB4RecFldType.INT16BE,ConstValue=0,KeyFieldNumber=2)] private DB4RF _extraID1;
		/// <summary>
		/// The constant 73 is stored big-endian in bytes 6 and 7, so IsCorrectType finds it in byte
		/// 7.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.INT16BE,ConstValue=73,KeyFieldNumber=3)] private DB4RF _recType;
		/// <summary>
		/// Unlike the ConstValue key fields, date has no fixed value and is settable; it fills
		/// bytes 8 to 15.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.INT64BE,KeyFieldNumber=4)] private DB4RF _date;
		[DB4RecFldAttribute(DB4RecFldType.INT32BE,KeyFieldNumber=5)] private DB4RF _penID;
		[DB4RecFldAttribute(DB4RecFldType.INT32BE,KeyFieldNumber=6)] private DB4RF _subID;
		[DB4RecFldAttribute(DB4RecFldType.INT64BE,KeyFieldNumber=7)] private DB4RF _editDateTime;
		[DB4RecFldAttribute(DB4RecFldType.INT32BE,ConstValue=0,KeyFieldNumber=8)] private DB4RF _extraID2;
		[DB4RecFldAttribute(DB4RecFldType.INT32BE,ConstValue=0,KeyFieldNumber=9)] private DB4RF _extraID3;
		[DB4RecFldAttribute(DB4RecFldType.INT32BE,ConstValue=0,KeyFieldNumber=10)] private DB4RF _extraID4;
		/// <summary>
		/// Non-key fields use native-order types such as INT32 instead of INT32BE, so their
		/// accessors call GetInt and PutInt instead of the BE variants; userID starts at offset 44,
		/// right after the key.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.INT32)] private DB4RF _userID;
		[DB4RecFldAttribute(DB4RecFldType.DOUBLE)] private DB4RF _milkWeight;
		[DB4RecFldAttribute(DB4RecFldType.INT64)] private DB4RF _dateTime;
		[DB4RecFldAttribute(DB4RecFldType.INT32)] private DB4RF _dispOrder;
		[DB4RecFldAttribute(DB4RecFldType.INT16)] private DB4RF _version;
		[DB4RecFldAttribute(DB4RecFldType.INT16)] private DB4RF _devicID;
		[DB4RecFldAttribute(DB4RecFldType.BYTE)] private DB4RF _perHdFlag;
		/// <summary>
		/// The comment occupies the 200 bytes at offsets 73 to 272, which leaves deletedFlag as the
		/// single last byte at 273.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.ZASCII,Length=200)] private DB4RF _comment;
		[DB4RecFldAttribute(DB4RecFldType.BYTE)] private DB4RF _deletedFlag;

		private const short _DB4Rec_nCurrVer=1;
		/// <summary>
		/// Key length 44 is the sum of the ten key field widths: 4+2+2+8+4+4+8+4+4+4.
		/// </summary>
		private const short _DB4Rec_nKeyLth=44;
		private const short _DB4Rec_nKeyFlds=10;
		/// <summary>
		/// Nineteen fields match the nineteen entries of _DB4Rec_Flds; with zero bit fields, the
		/// bit-field methods below have empty bodies.
		/// </summary>
		private const short _DB4Rec_nFlds=19;
		private const short _DB4Rec_nBitFlds=0;
		/// <summary>
		/// WorkBuffer adds these 50 spare bytes on top of the length DB4.RecordLth computes from
		/// the field table.
		/// </summary>
		private const short _DB4Rec_nExtraBytes=50;
		/// <summary>
		/// Default length 274 is the offset of the last field, 273, plus its single byte.
		/// </summary>
		private const short _DB4Rec_nDefRecLth=274;
		private const string _DB4Rec_strRecType="sOldPenMilk";
		private const bool _DB4Rec_bLegacy=true;
		/// <summary>
		/// A null _DB4Rec_ms means no record buffer exists yet; _DB4Rec_ChkNullGets and
		/// _DB4Rec_ChkEmpty both test exactly this. Clone builds these streams over
		/// _DB4Rec_baDataRecord, and the DB4 calls receive them by ref.
		/// </summary>
		private System.IO.MemoryStream _DB4Rec_ms;
		private System.IO.BinaryReader _DB4Rec_br;
		private System.IO.BinaryWriter _DB4Rec_bw;
		/// <summary>
		/// Set only through the ref argument of DB4.SetByteArray and copied by Clone; RecVer
		/// returns it, while RecDefVer returns the fixed current version 1.
		/// </summary>
		private short _DB4Rec_nVerN;
		private byte[] _DB4Rec_baDataRecord;
		/// <summary>
		/// Taken from the caller in SetByteArray, then passed by ref to DB4, so the stored value
		/// may differ from what was given; GetByteArray hands it back.
		/// </summary>
		private short _DB4Rec_nRecLth;
		/// <summary>
		/// The work buffer and the three preallocated stream objects are created together in the
		/// WorkBuffer getter and stay null until that getter first runs.
		/// </summary>
		private byte[] _DB4Rec_baWorkBuffer;
		private MemoryStream _DB4Rec_ms_prealloc;
		private BinaryReader _DB4Rec_br_prealloc;
		private BinaryWriter _DB4Rec_bw_prealloc;

		// constants ids
		private const short _DB4Rec_locID_Index=0;
		/// <summary>
		/// Each index constant gives a field's position in _DB4Rec_Flds, from locID at 0 to
		/// deletedFlag at 18. The accessors use the same numbers as literals, so reordering the
		/// table means updating both.
		/// </summary>
		private const short _DB4Rec_extraID1_Index=1;
		private const short _DB4Rec_recType_Index=2;
		private const short _DB4Rec_date_Index=3;
		private const short _DB4Rec_penID_Index=4;
		private const short _DB4Rec_subID_Index=5;
		private const short _DB4Rec_editDateTime_Index=6;
		private const short _DB4Rec_extraID2_Index=7;
		private const short _DB4Rec_extraID3_Index=8;
		private const short _DB4Rec_extraID4_Index=9;
		private const short _DB4Rec_userID_Index=10;
		private const short _DB4Rec_milkWeight_Index=11;
		private const short _DB4Rec_dateTime_Index=12;
		private const short _DB4Rec_dispOrder_Index=13;
		private const short _DB4Rec_version_Index=14;
		private const short _DB4Rec_devicID_Index=15;
		private const short _DB4Rec_perHdFlag_Index=16;
		private const short _DB4Rec_comment_Index=17;
		private const short _DB4Rec_deletedFlag_Index=18;


		/// <summary>
		/// recType is a two-byte big-endian value at offsets 6 and 7, so 73 is stored as 0 then 73
		/// and only byte 7 is compared; byte 6 is not checked. An array shorter than 8 bytes makes
		/// the index throw IndexOutOfRangeException.
		/// </summary>
		public bool IsCorrectType(byte[] aRec)
		{
			if(aRec[7]!=73)
				return(false);
			return(true);
		}
		public void PostRead()
		{
		}

		/// <summary>
		/// Each field has five generated metadata properties for length, repetitions, byte offset,
		/// constancy and CLR type; they repeat the table entry as literals, so a layout change must
		/// touch them, the persisted attribute and _DB4Rec_Flds together.
		/// </summary>
		[DB4RecordToolGendProp]
		public int locID__Length { get { return(4); }}
		[DB4RecordToolGendProp]
		public int locID__Reps { get { return(1); }}
		[DB4RecordToolGendProp]
		public int locID__RecordOffset { get { return(0); }}
		[DB4RecordToolGendProp]
		public bool locID__IsConstant { get { return(true); }}
		[DB4RecordToolGendProp]
		public Type locID__Type { get { return(Type.GetType("System.Int32")); }}

		/// <summary>
		/// Read-only: the value comes from the boxed constant in the table entry, not from the
		/// buffer, so it works even before any buffer exists. Unboxing to int succeeds because the
		/// table boxes a plain int 0.
		/// </summary>
		[DB4RecordField][DB4RecordToolGendProp]
		public int locID {
			get{ return( (int)_DB4Rec_Flds[0].oConstData);}
		}

	
		[DB4RecordToolGendProp]
		public int extraID1__Length { get { return(2); }}
		[DB4RecordToolGendProp]
		public int extraID1__Reps { get { return(1); }}
		[DB4RecordToolGendProp]
		public int extraID1__RecordOffset { get { return(4); }}
		[DB4RecordToolGendProp]
		public bool extraID1__IsConstant { get { return(true); }}
		[DB4RecordToolGendProp]
		public Type extraID1__Type { get { return(Type.GetType("System.Int16")); }}

		/// <summary>
		/// The table boxes this constant as (Int16) 0; a plain 0 would box an Int32, and the
		/// (short) unbox here would then throw InvalidCastException.
		/// </summary>
		[DB4RecordField][DB4RecordToolGendProp]
		public short extraID1 {
			get{ return( (short)_DB4Rec_Flds[1].oConstData);}
		}

	
		[DB4RecordToolGendProp]
		public int recType__Length { get { return(2); }}
		[DB4RecordToolGendProp]
		public int recType__Reps { get { return(1); }}
		[DB4RecordToolGendProp]
		public int recType__RecordOffset { get { return(6); }}
		[DB4RecordToolGendProp]
		public bool recType__IsConstant { get { return(true); }}
		[DB4RecordToolGendProp]
		public Type recType__Type { get { return(Type.GetType("System.Int16")); }}

		/// <summary>
		/// Returns the table's boxed 73 without looking at the buffer, so it reports 73 even if a
		/// loaded buffer holds another value at bytes 6 and 7.
		/// </summary>
		[DB4RecordField][DB4RecordToolGendProp]
		public short recType {
			get{ return( (short)_DB4Rec_Flds[2].oConstData);}
		}

	
		[DB4RecordToolGendProp]
		public int date__Length { get { return(8); }}
		[DB4RecordToolGendProp]
		public int date__Reps { get { return(1); }}
		[DB4RecordToolGendProp]
		public int date__RecordOffset { get { return(8); }}
		[DB4RecordToolGendProp]
		public bool date__IsConstant { get { return(false); }}
		[DB4RecordToolGendProp]
		public Type date__Type { get { return(Type.GetType("System.Int64")); }}

		/// <summary>
		/// The getter throws a DB4Exception when no buffer exists. The setter first rejects a field
		/// whose nDeletedVerN is nonzero, creates an empty record if none exists, and then writes
		/// the 8 bytes at offset 8 through PutLongBE.
		/// </summary>
		[DB4RecordField][DB4RecordToolGendProp]
		public long date {
			get{ _DB4Rec_ChkNullGets();
				return(DB4.GetLongBE(_DB4Rec_Flds[3].nOffset,_DB4Rec_ms,_DB4Rec_br));}
			set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
				DB4.PutLongBE(_DB4Rec_Flds[3].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);}
		}

	
		[DB4RecordToolGendProp]
		public int penID__Length { get { return(4); }}
		[DB4RecordToolGendProp]
		public int penID__Reps { get { return(1); }}
		[DB4RecordToolGendProp]
		public int penID__RecordOffset { get { return(16); }}
		[DB4RecordToolGendProp]
		public bool penID__IsConstant { get { return(false); }}
		[DB4RecordToolGendProp]
		public Type penID__Type { get { return(Type.GetType("System.Int32")); }}

		/// <summary>
		/// Same read and write guards as date, on the 4-byte big-endian key part at offset 16.
		/// </summary>
		[DB4RecordField][DB4RecordToolGendProp]
		public int penID {
			get{ _DB4Rec_ChkNullGets();
				return(DB4.GetIntBE(_DB4Rec_Flds[4].nOffset,_DB4Rec_ms,_DB4Rec_br));}
			set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[4].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);}
		}

	
		[DB4RecordToolGendProp]
		public int subID__Length { get { return(4); }}
		[DB4RecordToolGendProp]
		public int subID__Reps { get { return(1); }}
		[DB4RecordToolGendProp]
		public int subID__RecordOffset { get { return(20); }}
		[DB4RecordToolGendProp]
		public bool subID__IsConstant { get { return(false); }}
		[DB4RecordToolGendProp]
		public Type subID__Type { get { return(Type.GetType("System.Int32")); }}

		/// <summary>
		/// Same guards as date, on the 4-byte big-endian key part at offset 20.
		/// </summary>
		[DB4RecordField][DB4RecordToolGendProp]
		public int subID {
			get{ _DB4Rec_ChkNullGets();
				return(DB4.GetIntBE(_DB4Rec_Flds[5].nOffset,_DB4Rec_ms,_DB4Rec_br));}
			set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[5].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);}
		}

	
		[DB4RecordToolGendProp]
		public int editDateTime__Length { get { return(8); }}
		[DB4RecordToolGendProp]
		public int editDateTime__Reps { get { return(1); }}
		[DB4RecordToolGendProp]
		public int editDateTime__RecordOffset { get { return(24); }}
		[DB4RecordToolGendProp]
		public bool editDateTime__IsConstant { get { return(false); }}
		[DB4RecordToolGendProp]
		public Type editDateTime__Type { get { return(Type.GetType("System.Int64")); }}

		/// <summary>
		/// Second 8-byte big-endian key part, at offset 24, ending the settable part of the key at
		/// byte 31.
		/// </summary>
		[DB4RecordField][DB4RecordToolGendProp]
		public long editDateTime {
			get{ _DB4Rec_ChkNullGets();
				return(DB4.GetLongBE(_DB4Rec_Flds[6].nOffset,_DB4Rec_ms,_DB4Rec_br));}
			set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
				DB4.PutLongBE(_DB4Rec_Flds[6].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);}
		}

	
		[DB4RecordToolGendProp]
		public int extraID2__Length { get { return(4); }}
		[DB4RecordToolGendProp]
		public int extraID2__Reps { get { return(1); }}
		[DB4RecordToolGendProp]
		public int extraID2__RecordOffset { get { return(32); }}
		[DB4RecordToolGendProp]
		public bool extraID2__IsConstant { get { return(true); }}
		[DB4RecordToolGendProp]
		public Type extraID2__Type { get { return(Type.GetType("System.Int32")); }}

		/// <summary>
		/// Constant key part at offset 32, read from the table's boxed int 0 with no buffer access
		/// and no setter.
		/// </summary>
		[DB4RecordField][DB4RecordToolGendProp]
		public int extraID2 {
			get{ return( (int)_DB4Rec_Flds[7].oConstData);}
		}

	
		[DB4RecordToolGendProp]
		public int extraID3__Length { get { return(4); }}
		[DB4RecordToolGendProp]
		public int extraID3__Reps { get { return(1); }}
		[DB4RecordToolGendProp]
		public int extraID3__RecordOffset { get { return(36); }}
		[DB4RecordToolGendProp]
		public bool extraID3__IsConstant { get { return(true); }}
		[DB4RecordToolGendProp]
		public Type extraID3__Type { get { return(Type.GetType("System.Int32")); }}

		/// <summary>
		/// Constant key part at offset 36, served from the table like extraID2.
		/// </summary>
		[DB4RecordField][DB4RecordToolGendProp]
		public int extraID3 {
			get{ return( (int)_DB4Rec_Flds[8].oConstData);}
		}

	
		[DB4RecordToolGendProp]
		public int extraID4__Length { get { return(4); }}
		[DB4RecordToolGendProp]
		public int extraID4__Reps { get { return(1); }}
		[DB4RecordToolGendProp]
		public int extraID4__RecordOffset { get { return(40); }}
		[DB4RecordToolGendProp]
		public bool extraID4__IsConstant { get { return(true); }}
		[DB4RecordToolGendProp]
		public Type extraID4__Type { get { return(Type.GetType("System.Int32")); }}

		/// <summary>
		/// Last key part, at offset 40; its 4 bytes end the 44-byte key.
		/// </summary>
		[DB4RecordField][DB4RecordToolGendProp]
		public int extraID4 {
			get{ return( (int)_DB4Rec_Flds[9].oConstData);}
		}

	
		[DB4RecordToolGendProp]
		public int userID__Length { get { return(4); }}
		[DB4RecordToolGendProp]
		public int userID__Reps { get { return(1); }}
		[DB4RecordToolGendProp]
		public int userID__RecordOffset { get { return(44); }}
		[DB4RecordToolGendProp]
		public bool userID__IsConstant { get { return(false); }}
		[DB4RecordToolGendProp]
		public Type userID__Type { get { return(Type.GetType("System.Int32")); }}

		/// <summary>
		/// First non-key field; it uses native byte order through GetInt and PutInt, unlike the
		/// big-endian key fields.
		/// </summary>
		[DB4RecordField][DB4RecordToolGendProp]
		public int userID {
			get{ _DB4Rec_ChkNullGets();
				return(DB4.GetInt(_DB4Rec_Flds[10].nOffset,_DB4Rec_ms,_DB4Rec_br));}
			set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[10].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);}
		}

	
		[DB4RecordToolGendProp]
		public int milkWeight__Length { get { return(8); }}
		[DB4RecordToolGendProp]
		public int milkWeight__Reps { get { return(1); }}
		[DB4RecordToolGendProp]
		public int milkWeight__RecordOffset { get { return(48); }}
		[DB4RecordToolGendProp]
		public bool milkWeight__IsConstant { get { return(false); }}
		[DB4RecordToolGendProp]
		public Type milkWeight__Type { get { return(Type.GetType("System.Double")); }}

		/// <summary>
		/// The only floating-point field; its table entry uses the DB4.InitDouble init routine, not
		/// InitZero like the other data fields.
		/// </summary>
		[DB4RecordField][DB4RecordToolGendProp]
		public double milkWeight {
			get{ _DB4Rec_ChkNullGets();
				return(DB4.GetDouble(_DB4Rec_Flds[11].nOffset,_DB4Rec_ms,_DB4Rec_br));}
			set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[11].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);}
		}

	
		[DB4RecordToolGendProp]
		public int dateTime__Length { get { return(8); }}
		[DB4RecordToolGendProp]
		public int dateTime__Reps { get { return(1); }}
		[DB4RecordToolGendProp]
		public int dateTime__RecordOffset { get { return(56); }}
		[DB4RecordToolGendProp]
		public bool dateTime__IsConstant { get { return(false); }}
		[DB4RecordToolGendProp]
		public Type dateTime__Type { get { return(Type.GetType("System.Int64")); }}

		/// <summary>
		/// A non-key long at offset 56, separate from the key field date and stored in native order
		/// through GetLong.
		/// </summary>
		[DB4RecordField][DB4RecordToolGendProp]
		public long dateTime {
			get{ _DB4Rec_ChkNullGets();
				return(DB4.GetLong(_DB4Rec_Flds[12].nOffset,_DB4Rec_ms,_DB4Rec_br));}
			set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
				DB4.PutLong(_DB4Rec_Flds[12].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);}
		}

	
		[DB4RecordToolGendProp]
		public int dispOrder__Length { get { return(4); }}
		[DB4RecordToolGendProp]
		public int dispOrder__Reps { get { return(1); }}
		[DB4RecordToolGendProp]
		public int dispOrder__RecordOffset { get { return(64); }}
		[DB4RecordToolGendProp]
		public bool dispOrder__IsConstant { get { return(false); }}
		[DB4RecordToolGendProp]
		public Type dispOrder__Type { get { return(Type.GetType("System.Int32")); }}

		/// <summary>
		/// Native-order 4-byte integer at offset 64.
		/// </summary>
		[DB4RecordField][DB4RecordToolGendProp]
		public int dispOrder {
			get{ _DB4Rec_ChkNullGets();
				return(DB4.GetInt(_DB4Rec_Flds[13].nOffset,_DB4Rec_ms,_DB4Rec_br));}
			set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[13].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);}
		}

	
		[DB4RecordToolGendProp]
		public int version__Length { get { return(2); }}
		[DB4RecordToolGendProp]
		public int version__Reps { get { return(1); }}
		[DB4RecordToolGendProp]
		public int version__RecordOffset { get { return(68); }}
		[DB4RecordToolGendProp]
		public bool version__IsConstant { get { return(false); }}
		[DB4RecordToolGendProp]
		public Type version__Type { get { return(Type.GetType("System.Int16")); }}

		/// <summary>
		/// A data field at offset 68, distinct from the record layout version that RecVer and
		/// RecDefVer report.
		/// </summary>
		[DB4RecordField][DB4RecordToolGendProp]
		public short version {
			get{ _DB4Rec_ChkNullGets();
				return(DB4.GetShort(_DB4Rec_Flds[14].nOffset,_DB4Rec_ms,_DB4Rec_br));}
			set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[14].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);}
		}

	
		[DB4RecordToolGendProp]
		public int devicID__Length { get { return(2); }}
		[DB4RecordToolGendProp]
		public int devicID__Reps { get { return(1); }}
		[DB4RecordToolGendProp]
		public int devicID__RecordOffset { get { return(70); }}
		[DB4RecordToolGendProp]
		public bool devicID__IsConstant { get { return(false); }}
		[DB4RecordToolGendProp]
		public Type devicID__Type { get { return(Type.GetType("System.Int16")); }}

		/// <summary>
		/// Two-byte native-order field at offset 70.
		/// </summary>
		[DB4RecordField][DB4RecordToolGendProp]
		public short devicID {
			get{ _DB4Rec_ChkNullGets();
				return(DB4.GetShort(_DB4Rec_Flds[15].nOffset,_DB4Rec_ms,_DB4Rec_br));}
			set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[15].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);}
		}

	
		[DB4RecordToolGendProp]
		public int perHdFlag__Length { get { return(1); }}
		[DB4RecordToolGendProp]
		public int perHdFlag__Reps { get { return(1); }}
		[DB4RecordToolGendProp]
		public int perHdFlag__RecordOffset { get { return(72); }}
		[DB4RecordToolGendProp]
		public bool perHdFlag__IsConstant { get { return(false); }}
		[DB4RecordToolGendProp]
		public Type perHdFlag__Type { get { return(Type.GetType("System.Byte")); }}

		/// <summary>
		/// Single byte at offset 72, directly before the comment block.
		/// </summary>
		[DB4RecordField][DB4RecordToolGendProp]
		public byte perHdFlag {
			get{ _DB4Rec_ChkNullGets();
				return(DB4.GetByte(_DB4Rec_Flds[16].nOffset,_DB4Rec_ms,_DB4Rec_br));}
			set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[16].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);}
		}

	
		[DB4RecordToolGendProp]
		public int comment__Length { get { return(200); }}
		[DB4RecordToolGendProp]
		public int comment__Reps { get { return(1); }}
		[DB4RecordToolGendProp]
		public int comment__RecordOffset { get { return(73); }}
		[DB4RecordToolGendProp]
		public bool comment__IsConstant { get { return(false); }}
		[DB4RecordToolGendProp]
		public Type comment__Type { get { return(Type.GetType("System.String")); }}

		/// <summary>
		/// Passes the table length nLth (200) along with the offset, so the helpers work within the
		/// 200-byte block starting at 73.
		/// </summary>
		[DB4RecordField][DB4RecordToolGendProp]
		public string comment {
			get{ _DB4Rec_ChkNullGets();
				return(DB4.GetASCIIZString(_DB4Rec_Flds[17].nOffset,_DB4Rec_Flds[17].nLth,_DB4Rec_ms,_DB4Rec_br));}
			set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);
				DB4.PutASCIIZString(_DB4Rec_Flds[17].nOffset,_DB4Rec_Flds[17].nLth,_DB4Rec_ms,_DB4Rec_bw,value);}
		}

	
		[DB4RecordToolGendProp]
		public int deletedFlag__Length { get { return(1); }}
		[DB4RecordToolGendProp]
		public int deletedFlag__Reps { get { return(1); }}
		[DB4RecordToolGendProp]
		public int deletedFlag__RecordOffset { get { return(273); }}
		[DB4RecordToolGendProp]
		public bool deletedFlag__IsConstant { get { return(false); }}
		[DB4RecordToolGendProp]
		public Type deletedFlag__Type { get { return(Type.GetType("System.Byte")); }}

		/// <summary>
		/// The last byte of the record. Writing it goes through the same nDeletedVerN check as
		/// every setter, a check that depends on the field's table entry, not on this byte's value.
		/// </summary>
		[DB4RecordField][DB4RecordToolGendProp]
		public byte deletedFlag {
			get{ _DB4Rec_ChkNullGets();
				return(DB4.GetByte(_DB4Rec_Flds[18].nOffset,_DB4Rec_ms,_DB4Rec_br));}
			set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[18].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);}
		}

	

		/// <summary>
		/// Assigns the dummy member of each of the 19 attributed DB4RF fields once.
		/// </summary>
		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			_locID.dummy=0;
			_extraID1.dummy=0;
			_recType.dummy=0;
			_date.dummy=0;
			_penID.dummy=0;
			_subID.dummy=0;
			_editDateTime.dummy=0;
			_extraID2.dummy=0;
			_extraID3.dummy=0;
			_extraID4.dummy=0;
			_userID.dummy=0;
			_milkWeight.dummy=0;
			_dateTime.dummy=0;
			_dispOrder.dummy=0;
			_version.dummy=0;
			_devicID.dummy=0;
			_perHdFlag.dummy=0;
			_comment.dummy=0;
			_deletedFlag.dummy=0;
		}


		/// <summary>
		/// The caller's length is stored first because DB4.SetByteArray takes it by ref together
		/// with the streams, version number and data record, any of which it may replace.
		/// </summary>
		[DB4RecordToolGend]
		public void SetByteArray(byte[] aRec,short nRecLth)
		{
			_DB4Rec_nRecLth=nRecLth;
			DB4.SetByteArray(aRec,ref _DB4Rec_nRecLth,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,ref _DB4Rec_nVerN,_DB4Rec_nCurrVer,ref _DB4Rec_baDataRecord,this,_DB4Rec_Flds);
		}

		/// <summary>
		/// Same as SetByteArray but also passes the preallocated stream objects; these are non-null
		/// only after the WorkBuffer getter has run once.
		/// </summary>
		[DB4RecordToolGend]
		public void SetByteArrayNxt(byte[] aRec,short nRecLth)
		{
			_DB4Rec_nRecLth=nRecLth;
			DB4.SetByteArray(aRec,ref _DB4Rec_nRecLth,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,ref _DB4Rec_nVerN,_DB4Rec_nCurrVer,ref _DB4Rec_baDataRecord,this,_DB4Rec_Flds,_DB4Rec_ms_prealloc,_DB4Rec_br_prealloc,_DB4Rec_bw_prealloc);
		}

		[DB4RecordToolGend]
		public short RecVer
		{ get{return( _DB4Rec_nVerN);}}

		[DB4RecordToolGend]
		public short RecDefVer
		{ get{return( _DB4Rec_nCurrVer);}}

		[DB4RecordToolGend]
		public short KeyLth 
		{ get{return( _DB4Rec_nKeyLth);}}

		[DB4RecordToolGend]
		public bool Legacy
		{ get { return( _DB4Rec_bLegacy);}}

		/// <summary>
		/// Created lazily: the first read allocates the table length plus 50 spare bytes and wraps
		/// it in one MemoryStream shared by the preallocated reader and writer. Later reads return
		/// the same array.
		/// </summary>
		[DB4RecordToolGend]
		public byte[] WorkBuffer 
		{
			get { 
				    if(_DB4Rec_baWorkBuffer==null)
					{
						_DB4Rec_baWorkBuffer=new byte[DB4.RecordLth(_DB4Rec_Flds)+_DB4Rec_nExtraBytes];
						_DB4Rec_ms_prealloc=new MemoryStream(_DB4Rec_baWorkBuffer);
						_DB4Rec_br_prealloc=new BinaryReader(_DB4Rec_ms_prealloc);
						_DB4Rec_bw_prealloc=new BinaryWriter(_DB4Rec_ms_prealloc);
					}
					return(_DB4Rec_baWorkBuffer);
				}
		}

		/// <summary>
		/// The out length is the stored _DB4Rec_nRecLth, not a value computed from the returned
		/// array.
		/// </summary>
		[DB4RecordToolGend]
		public byte[] GetByteArray(out short nRecLth)
		{
			nRecLth=_DB4Rec_nRecLth;
			return( DB4.GetByteArray(this,_DB4Rec_nCurrVer,_DB4Rec_nKeyLth));
		}

		[DB4RecordToolGend]
		public void InitConstants()
		{
			DB4.InitConstants(this);
		}

		/// <summary>
		/// Hands DB4 the current data record and the 44-byte key length.
		/// </summary>
		[DB4RecordToolGend]
		public byte[] RetrieveKey()
		{
			return(DB4.RetrieveKey(_DB4Rec_baDataRecord,_DB4Rec_nKeyLth,this));
		}

		/// <summary>
		/// Replaces _DB4Rec_baDataRecord and lets DB4 reset the streams and record length by ref.
		/// </summary>
		[DB4RecordToolGend]
		public void SetEmpty()
		{
			_DB4Rec_baDataRecord=DB4.SetEmpty(_DB4Rec_Flds,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,ref _DB4Rec_nRecLth);
		}

		/// <summary>
		/// Like SetEmpty, but also passes this record to DB4.Initialize.
		/// </summary>
		[DB4RecordToolGend]
		public void Initialize()
		{
			_DB4Rec_baDataRecord=DB4.Initialize(_DB4Rec_Flds,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,this,ref _DB4Rec_nRecLth);
		}

		/// <summary>
		/// No bit fields exist in this layout, so this method and ResetBitFldState do nothing.
		/// </summary>
		[DB4RecordToolGend]
		public void InitBitFldState(short nIndex)
		{
		}


		[DB4RecordToolGend]
		public void ResetBitFldState(short nIndex)
		{
		}


		/// <summary>
		/// Creates an empty record first when no buffer exists, so DB4.InitKey always gets non-null
		/// streams; it passes the key field count of 10.
		/// </summary>
		[DB4RecordToolGend]
		public void InitKey()
		{
			if(_DB4Rec_ms==null)
			{
				SetEmpty();
			}
			DB4.InitKey(_DB4Rec_Flds,_DB4Rec_nKeyFlds,_DB4Rec_ms,_DB4Rec_br,_DB4Rec_bw,this);
		}

		[DB4RecordToolGend]
		public void InitUnusedBitFlds()
		{
		}


		[DB4RecordToolGend]
		public DB4Fld[] RecordFieldArray 
		{
			get { return(_DB4Rec_Flds);}
		}

		[DB4RecordToolGend]
		public short ExtraBytes 
		{
			get { return(_DB4Rec_nExtraBytes);}
		}

		[DB4RecordToolGend]
		public short RecordLth 
		{
			get { return(_DB4Rec_nDefRecLth);}
		}

		[DB4RecordToolGend]
		public string RecordType 
		{
			get { return(_DB4Rec_strRecType);}
		}

		[DB4RecordToolGend]
		public MemoryStream MemStream 
		{
			get { return(_DB4Rec_ms);}
		}

		[DB4RecordToolGend]
		public BinaryReader BReader 
		{
			get { return(_DB4Rec_br);}
		}

		[DB4RecordToolGend]
		public BinaryWriter BWriter 
		{
			get { return(_DB4Rec_bw);}
		}

		[DB4RecordToolGend]
		public byte[] ByteArray 
		{
			get { return(_DB4Rec_baDataRecord);}
		}

		[DB4RecordToolGend]
		public short CountKeyFields 
		{
			get { return(_DB4Rec_nKeyFlds);}
		}


		/// <summary>
		/// The getter lists all 19 values in table order and reads the buffer-backed fields, so it
		/// throws when no buffer exists. The setter skips indices 0, 1, 2, 7, 8 and 9, the
		/// constants with no setter, and needs at least 19 elements of exactly matching boxed
		/// types: a boxed long at value[4] makes the (int) unbox throw InvalidCastException.
		/// </summary>
		[DB4RecordToolGend]
		public object[] ItemArray 
		{
			get { return(new object[]{locID,extraID1,recType,date,penID,subID,editDateTime,extraID2,extraID3,extraID4,userID,milkWeight,dateTime,dispOrder,version,devicID,perHdFlag,comment,deletedFlag});}
			set { date=(long) value[3];penID=(int) value[4];subID=(int) value[5];editDateTime=(long) value[6];userID=(int) value[10];milkWeight=(double) value[11];dateTime=(long) value[12];dispOrder=(int) value[13];version=(short) value[14];devicID=(short) value[15];perHdFlag=(byte) value[16];comment=(string) value[17];deletedFlag=(byte) value[18];}
		}


		/// <summary>
		/// Copies the version and length and clones the data bytes into new streams, so edits to
		/// the copy do not reach the original. The work buffer and preallocated streams are not
		/// copied, and a source with no data record yields a copy whose getters throw.
		/// </summary>
		[DB4RecordToolGend]
		public object Clone()
		{
			sOldPenMilk obj=new sOldPenMilk();

			obj._DB4Rec_nVerN=_DB4Rec_nVerN;
			obj._DB4Rec_nRecLth=_DB4Rec_nRecLth;
			if(_DB4Rec_baDataRecord!=null)
			{
				obj._DB4Rec_baDataRecord=(byte[]) _DB4Rec_baDataRecord.Clone();
				obj._DB4Rec_ms=new MemoryStream(obj._DB4Rec_baDataRecord);
				obj._DB4Rec_br=new BinaryReader(obj._DB4Rec_ms);
				obj._DB4Rec_bw=new BinaryWriter(obj._DB4Rec_ms);
			}
			return(obj);
		}

		/// <summary>
		/// Gate for every non-constant getter: a record with no stream has nothing to read, so it
		/// throws with the message looked up under GetNullRec.
		/// </summary>
		internal void _DB4Rec_ChkNullGets()
		{
			if(_DB4Rec_ms==null)
			{
				throw(new DB4Exception(DB4.LookUpExpString("GetNullRec")));
			}
		}

		/// <summary>
		/// The deleted-field check runs before any allocation, so a rejected set leaves a record
		/// with no buffer unchanged; only a permitted set creates the empty record.
		/// </summary>
		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			if(nDeleted!=0)
			{
				throw(new DB4Exception(DB4.LookUpExpString("SetDelFld")));
			}
			if(_DB4Rec_ms==null)
			{
				SetEmpty();
			}
		}
		/// <summary>
		/// The persisted attribute and the runtime table describe the same 19 fields with
		/// contiguous offsets, from 0 to 273. Constant fields carry their boxed value and a
		/// constant init routine, while others carry null and InitZero or InitDouble.
		/// </summary>
		[DB4RecordPersistRecInfo(_DB4Rec_nKeyLth,_DB4Rec_nCurrVer,_DB4Rec_nKeyFlds,_DB4Rec_nExtraBytes,_DB4Rec_strRecType,_DB4Rec_nFlds,true),
		 DB4RecordPersistFldInfo(0,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.INT32BE,0,"locID","locID","System.Int32","locID",false,1,false,false,0,"","","","","","",1),
		 DB4RecordPersistFldInfo(4,2,0,"LANNOLOR.DB4CLR.DB4.InitConstInt16BE",DB4RecFldType.INT16BE,0,"extraID1","extraID1","System.Int16","extraID1",false,2,false,false,1,"","","","","","",1),
		 DB4RecordPersistFldInfo(6,2,0,"LANNOLOR.DB4CLR.DB4.InitConstInt16BE",DB4RecFldType.INT16BE,73,"recType","recType","System.Int16","recType",false,3,false,false,2,"","","","","","",1),
		 DB4RecordPersistFldInfo(8,8,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT64BE,typeof(DB4RecordNullPlaceHolder),"date","date","System.Int64","date",false,4,false,false,3,"","","","","","",1),
		 DB4RecordPersistFldInfo(16,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT32BE,typeof(DB4RecordNullPlaceHolder),"penID","penID","System.Int32","penID",false,5,false,false,4,"","","","","","",1),
		 DB4RecordPersistFldInfo(20,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT32BE,typeof(DB4RecordNullPlaceHolder),"subID","subID","System.Int32","subID",false,6,false,false,5,"","","","","","",1),
		 DB4RecordPersistFldInfo(24,8,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT64BE,typeof(DB4RecordNullPlaceHolder),"editDateTime","editDateTime","System.Int64","editDateTime",false,7,false,false,6,"","","","","","",1),
		 DB4RecordPersistFldInfo(32,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.INT32BE,0,"extraID2","extraID2","System.Int32","extraID2",false,8,false,false,7,"","","","","","",1),
		 DB4RecordPersistFldInfo(36,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.INT32BE,0,"extraID3","extraID3","System.Int32","extraID3",false,9,false,false,8,"","","","","","",1),
		 DB4RecordPersistFldInfo(40,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.INT32BE,0,"extraID4","extraID4","System.Int32","extraID4",false,10,false,false,9,"","","","","","",1),
		 DB4RecordPersistFldInfo(44,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT32,typeof(DB4RecordNullPlaceHolder),"userID","userID","System.Int32","userID",false,0,false,false,10,"","","","","","",1),
		 DB4RecordPersistFldInfo(48,8,0,"LANNOLOR.DB4CLR.DB4.InitDouble",DB4RecFldType.DOUBLE,typeof(DB4RecordNullPlaceHolder),"milkWeight","milkWeight","System.Double","milkWeight",false,0,false,false,11,"","","","","","",1),
		 DB4RecordPersistFldInfo(56,8,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT64,typeof(DB4RecordNullPlaceHolder),"dateTime","dateTime","System.Int64","dateTime",false,0,false,false,12,"","","","","","",1),
		 DB4RecordPersistFldInfo(64,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT32,typeof(DB4RecordNullPlaceHolder),"dispOrder","dispOrder","System.Int32","dispOrder",false,0,false,false,13,"","","","","","",1),
		 DB4RecordPersistFldInfo(68,2,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT16,typeof(DB4RecordNullPlaceHolder),"version","version","System.Int16","version",false,0,false,false,14,"","","","","","",1),
		 DB4RecordPersistFldInfo(70,2,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT16,typeof(DB4RecordNullPlaceHolder),"devicID","devicID","System.Int16","devicID",false,0,false,false,15,"","","","","","",1),
		 DB4RecordPersistFldInfo(72,1,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.BYTE,typeof(DB4RecordNullPlaceHolder),"perHdFlag","perHdFlag","System.Byte","perHdFlag",false,0,false,false,16,"","","","","","",1),
		 DB4RecordPersistFldInfo(73,200,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.ZASCII,typeof(DB4RecordNullPlaceHolder),"comment","comment","System.String","comment",false,0,false,false,17,"","","","","","",1),
		 DB4RecordPersistFldInfo(273,1,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.BYTE,typeof(DB4RecordNullPlaceHolder),"deletedFlag","deletedFlag","System.Byte","deletedFlag",false,0,false,false,18,"","","","","","",1)]
		private static DB4Fld[] _DB4Rec_Flds={
		new DB4Fld(0,4,0,new Init(DB4.InitConstInt32BE),0,"locID","locID",Type.GetType("System.Int32"),0,1,4),
		new DB4Fld(4,2,0,new Init(DB4.InitConstInt16BE),(Int16) 0,"extraID1","extraID1",Type.GetType("System.Int16"),0,1,2),
		new DB4Fld(6,2,0,new Init(DB4.InitConstInt16BE),(Int16) 73,"recType","recType",Type.GetType("System.Int16"),0,1,2),
		new DB4Fld(8,8,0,new Init(DB4.InitZero),null,"date","date",Type.GetType("System.Int64"),0,1,8),
		new DB4Fld(16,4,0,new Init(DB4.InitZero),null,"penID","penID",Type.GetType("System.Int32"),0,1,4),
		new DB4Fld(20,4,0,new Init(DB4.InitZero),null,"subID","subID",Type.GetType("System.Int32"),0,1,4),
		new DB4Fld(24,8,0,new Init(DB4.InitZero),null,"editDateTime","editDateTime",Type.GetType("System.Int64"),0,1,8),
		new DB4Fld(32,4,0,new Init(DB4.InitConstInt32BE),0,"extraID2","extraID2",Type.GetType("System.Int32"),0,1,4),
		new DB4Fld(36,4,0,new Init(DB4.InitConstInt32BE),0,"extraID3","extraID3",Type.GetType("System.Int32"),0,1,4),
		new DB4Fld(40,4,0,new Init(DB4.InitConstInt32BE),0,"extraID4","extraID4",Type.GetType("System.Int32"),0,1,4),
		new DB4Fld(44,4,0,new Init(DB4.InitZero),null,"userID","userID",Type.GetType("System.Int32"),0,1,4),
		new DB4Fld(48,8,0,new Init(DB4.InitDouble),null,"milkWeight","milkWeight",Type.GetType("System.Double"),0,1,8),
		new DB4Fld(56,8,0,new Init(DB4.InitZero),null,"dateTime","dateTime",Type.GetType("System.Int64"),0,1,8),
		new DB4Fld(64,4,0,new Init(DB4.InitZero),null,"dispOrder","dispOrder",Type.GetType("System.Int32"),0,1,4),
		new DB4Fld(68,2,0,new Init(DB4.InitZero),null,"version","version",Type.GetType("System.Int16"),0,1,2),
		new DB4Fld(70,2,0,new Init(DB4.InitZero),null,"devicID","devicID",Type.GetType("System.Int16"),0,1,2),
		new DB4Fld(72,1,0,new Init(DB4.InitZero),null,"perHdFlag","perHdFlag",Type.GetType("System.Byte"),0,1,1),
		new DB4Fld(73,200,0,new Init(DB4.InitZero),null,"comment","comment",Type.GetType("System.String"),0,1,200),
		new DB4Fld(273,1,0,new Init(DB4.InitZero),null,"deletedFlag","deletedFlag",Type.GetType("System.Byte"),0,1,1),
		};
	}
}
