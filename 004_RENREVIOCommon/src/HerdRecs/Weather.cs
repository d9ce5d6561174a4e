using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.HerdRecs
{
	//The attributes tells the object DB engine that this is a database record.
	//The other attribute properties are optional.
	[DB4Record( Legacy = true)]
	public partial class Weather : IDB4Record,ICloneable
	{
		private const short		_DB4Rec_nCurrVer	= 1;
		/// <summary>
		/// The key is the first 17 bytes of the record: RECNO (1) + lHerd (4) + dDate (8) + shFldNo
		/// (2) + bFldCode (1) + bSeq (1) = 17. The key fields must therefore stay contiguous at the
		/// front of the layout, and this value, KeyLth and CountKeyFields must change together with
		/// them.
		/// </summary>
		private const short		_DB4Rec_nKeyLth		= 17;
		private const short		_DB4Rec_nKeyFlds	= 6;
		private const short		_DB4Rec_nFlds		= 19;
		private const short		_DB4Rec_nBitFlds	= 0;
		private const short		_DB4Rec_nExtraBytes	= 50;
		/// <summary>
		/// This equals the offset plus the length of the last field (59 + 1000). It must match
		/// RecordLth, the RecordPersistRecInfo attribute and the field table, or reads and writes
		/// will land at the wrong place.
		/// </summary>
		private const short		_DB4Rec_nDefRecLth	= 1059;
		private const string	_DB4Rec_strRecType	= "Weather";
		private const bool		_DB4Rec_bLegacy		= true;

		/// <summary>
		/// This value starts at 0 and is copied by Clone. RecVer reports it, while RecDefVer is
		/// fixed at 1, matching _DB4Rec_nCurrVer.
		/// </summary>
		private short	_DB4Rec_nVerN		= 0;

		private byte[]	_DB4Rec_baWorkBuffer= null;

		private MemoryStream	_DB4Rec_ms;
		private BinaryReader	_DB4Rec_br;
		private BinaryWriter	_DB4Rec_bw;
		private byte[]			_DB4Rec_baDataRecord;
		private short			_DB4Rec_nRecLth;
		private MemoryStream	_DB4Rec_ms_prealloc;
		private BinaryReader	_DB4Rec_br_prealloc;
		private BinaryWriter	_DB4Rec_bw_prealloc;

		// Element number Key Fld # Fld Name
		// 0               0           RECNO
		// 1               1           lHerd
		// 2               2           dDate
		// 3               3           shFldNo
		// 4               4           bFldCode
		// 5               5           bSeq
		// 6               0           lWdate
		// 7               0           lWtime
		// 8               0           lWtemp
		// 9               0           cCorf
		// 10              0           lHumidity
		// 11              0           lWindSpeed
		// 12              0           cWindDir
		// 13              0           lPrecip
		// 14              0           cRors
		// 15              0           lThihigh
		// 16              0           lThilow
		// 17              0           lThiavg
		// 18              0           cWmisc
		//
		// Constants for indexed Fields.
		private const short _DB4Rec_RECNO_Index = 0;
		private const short _DB4Rec_lHerd_Index = 1;
		private const short _DB4Rec_dDate_Index = 2;
		private const short _DB4Rec_shFldNo_Index = 3;
		private const short _DB4Rec_bFldCode_Index = 4;
		private const short _DB4Rec_bSeq_Index = 5;
		private const short _DB4Rec_lWdate_Index = 6;
		private const short _DB4Rec_lWtime_Index = 7;
		private const short _DB4Rec_lWtemp_Index = 8;
		private const short _DB4Rec_cCorf_Index = 9;
		private const short _DB4Rec_lHumidity_Index = 10;
		private const short _DB4Rec_lWindSpeed_Index = 11;
		private const short _DB4Rec_cWindDir_Index = 12;
		private const short _DB4Rec_lPrecip_Index = 13;
		private const short _DB4Rec_cRors_Index = 14;
		private const short _DB4Rec_lThihigh_Index = 15;
		private const short _DB4Rec_lThilow_Index = 16;
		private const short _DB4Rec_lThiavg_Index = 17;
		private const short _DB4Rec_cWmisc_Index = 18;

		//DB4RecFld attribute Informs the object BD engine that this is a field in the database.
		[DB4RecFld(DB4RecFldType.Byte, ConstValue = 1, KeyFieldNumber = 1)]
		private DB4RF		_RECNO; // DB4RF because we need to separate the intrinsic type int from the value.

		[DB4RecFld(DB4RecFldType.LongBE, KeyFieldNumber = 2)]
		private DB4RF		_lHerd; // DB4RF because we need to separate the intrinsic type int from the value.

		[DB4RecFld(DB4RecFldType.Date, KeyFieldNumber = 3)]
		private DB4RF		_dDate; // DB4RF because we need to separate the intrinsic type int from the value.

		[DB4RecFld(DB4RecFldType.Short, KeyFieldNumber = 4)]
		private DB4RF		_shFldNo; // DB4RF because we need to separate the intrinsic type int from the value.

		[DB4RecFld(DB4RecFldType.Byte, KeyFieldNumber = 5)]
		private DB4RF		_bFldCode; // DB4RF because we need to separate the intrinsic type int from the value.

		[DB4RecFld( DB4RecFldType.Byte, KeyFieldNumber = 6)]
		private DB4RF _bSeq; // DB4RF because we need to separate the intrinsic type int from the value.

		[DB4RecFld(DB4RecFldType.Long)]
		private DB4RF		_lWdate; // DB4RF because we need to separate the intrinsic type int from the value.

		[DB4RecFld(DB4RecFldType.Long)]
		private DB4RF		_lWtime; // DB4RF because we need to separate the intrinsic type int from the value.

		[DB4RecFld(DB4RecFldType.Long)]
		private DB4RF		_lWtemp; // DB4RF because we need to separate the intrinsic type int from the value.

		[DB4RecFld(DB4RecFldType.Chr, Length = 1)]
		private DB4RF		_cCorf; // DB4RF because we need to separate the intrinsic type int from the value.

		[DB4RecFld(DB4RecFldType.Long)]
		private DB4RF		_lHumidity; // DB4RF because we need to separate the intrinsic type int from the value.

		[DB4RecFld(DB4RecFldType.Long)]
		private DB4RF		_lWindSpeed; // DB4RF because we need to separate the intrinsic type int from the value.

		[DB4RecFld(DB4RecFldType.Chr, Length = 4)]
		private DB4RF		_cWindDir; // DB4RF because we need to separate the intrinsic type int from the value.

		[DB4RecFld(DB4RecFldType.Long)]
		private DB4RF		_lPrecip; // DB4RF because we need to separate the intrinsic type int from the value.

		[DB4RecFld(DB4RecFldType.Chr, Length = 1)]
		private DB4RF		_cRors; // DB4RF because we need to separate the intrinsic type int from the value.

		[DB4RecFld(DB4RecFldType.Long)]
		private DB4RF _lThihigh; // DB4RF because we need to separate the intrinsic type int from the value.

		[DB4RecFld(DB4RecFldType.Long)]
		private DB4RF _lThilow; // DB4RF because we need to separate the intrinsic type int from the value.

		[DB4RecFld(DB4RecFldType.Long)]
		private DB4RF _lThiavg; // DB4RF because we need to separate the intrinsic type int from the value.

		[DB4RecFld(DB4RecFldType.Chr, Length = 1000)]
		private DB4RF _cWmisc; // DB4RF because we need to separate the intrinsic type int from the value.

		/// <summary>
		/// Each attribute repeats the offset, length and type of the matching entry in
		/// _DB4Rec_Flds. The two descriptions must stay identical field by field, because the
		/// offsets chain with no gaps: each field starts where the previous one ends, for example
		/// lWdate at 17 = 16 + 1.
		/// </summary>
		[DB4RecordPersistFldInfo(0, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.Byte, 1, "RECNO", "RECNO", "System.Byte", "RECNO", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.LongBE, typeof(DB4RecordNullPlaceHolder), "lHerd", "lHerd", "System.Int32", "lHerd", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(5, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Date, typeof(DB4RecordNullPlaceHolder), "dDate", "dDate", "System.Int64", "dDate", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(13, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Short, typeof(DB4RecordNullPlaceHolder), "shFldNo", "shFldNo", "System.Int16", "shFldNo", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(15, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "bFldCode", "bFldCode", "System.Byte", "bFldCode", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(16, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "bSeq", "bSeq", "System.Byte", "bSeq", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(17, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Long, typeof(DB4RecordNullPlaceHolder), "lWdate", "lWdate", "System.Int32", "lWdate", false, 0, false, false, 6, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(21, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Long, typeof(DB4RecordNullPlaceHolder), "lWtime", "lWtime", "System.Int32", "lWtime", false, 0, false, false, 7, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(25, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Long, typeof(DB4RecordNullPlaceHolder), "lWtemp", "lWtemp", "System.Int32", "lWtemp", false, 0, false, false, 8, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(29, 1, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.Chr, typeof(DB4RecordNullPlaceHolder), "cCorf", "cCorf", "System.String", "cCorf", false, 0, false, false, 9, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(30, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Long, typeof(DB4RecordNullPlaceHolder), "lHumidity", "lHumidity", "System.Int32", "lHumidity", false, 0, false, false, 10, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(34, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Long, typeof(DB4RecordNullPlaceHolder), "lWindSpeed", "lWindSpeed", "System.Int32", "lWindSpeed", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(38, 4, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.Chr, typeof(DB4RecordNullPlaceHolder), "cWindDir", "cWindDir", "System.String", "cWindDir", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(42, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Long, typeof(DB4RecordNullPlaceHolder), "lPrecip", "lPrecip", "System.Int32", "lPrecip", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(46, 1, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.Chr, typeof(DB4RecordNullPlaceHolder), "cRors", "cRors", "System.String", "cRors", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(47, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Long, typeof(DB4RecordNullPlaceHolder), "lThihigh", "lThihigh", "System.Int32", "lThihigh", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(51, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Long, typeof(DB4RecordNullPlaceHolder), "lThilow", "lThilow", "System.Int32", "lThilow", false, 0, false, false, 16, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(55, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Long, typeof(DB4RecordNullPlaceHolder), "lThiavg", "lThiavg", "System.Int32", "lThiavg", false, 0, false, false, 17, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(59, 1000, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.Chr, typeof(DB4RecordNullPlaceHolder), "cWmisc", "cWmisc", "System.String", "cWmisc", false, 0, false, false, 18, "", "", "", "", "", "", 1)]
		[DB4RecordPersistRecInfo(17, 1, 6, 50, "Weather", 19, true)]
		private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[]
		{
			new DB4Fld(0, 1, 0, new Init(DB4.InitConstByte), (byte)1, "RECNO", "RECNO", Type.GetType("System.Byte"), 0, 1, 1),
			new DB4Fld(1, 4, 0, new Init(DB4.InitZero), null, "lHerd", "lHerd", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(5, 8, 0, new Init(DB4.InitZero), null, "dDate", "dDate", Type.GetType("System.Int64"), 0, 1, 8),
			new DB4Fld(13, 2, 0, new Init(DB4.InitZero), null, "shFldNo", "shFldNo", Type.GetType("System.Int16"), 0, 1, 2),
			new DB4Fld(15, 1, 0, new Init(DB4.InitZero), null, "bFldCode", "bFldCode", Type.GetType("System.Byte"), 0, 1, 1),
			new DB4Fld(16, 1, 0, new Init(DB4.InitZero), null, "bSeq", "bSeq", Type.GetType("System.Byte"), 0, 1, 1),
			new DB4Fld(17, 4, 0, new Init(DB4.InitZero), null, "lWdate", "lWdate", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(21, 4, 0, new Init(DB4.InitZero), null, "lWtime", "lWtime", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(25, 4, 0, new Init(DB4.InitZero), null, "lWtemp", "lWtemp", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(29, 1, 0, new Init(DB4.InitBlankASCIIString), null, "cCorf", "cCorf", Type.GetType("System.String"), 0, 1, 1),
			new DB4Fld(30, 4, 0, new Init(DB4.InitZero), null, "lHumidity", "lHumidity", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(34, 4, 0, new Init(DB4.InitZero), null, "lWindSpeed", "lWindSpeed", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(38, 4, 0, new Init(DB4.InitBlankASCIIString), null, "cWindDir", "cWindDir", Type.GetType("System.String"), 0, 1, 4),
			new DB4Fld(42, 4, 0, new Init(DB4.InitZero), null, "lPrecip", "lPrecip", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(46, 1, 0, new Init(DB4.InitBlankASCIIString), null, "cRors", "cRors", Type.GetType("System.String"), 0, 1, 1),
			new DB4Fld(47, 4, 0, new Init(DB4.InitZero), null, "lThihigh", "lThihigh", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(51, 4, 0, new Init(DB4.InitZero), null, "lThilow", "lThilow", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(55, 4, 0, new Init(DB4.InitZero), null, "lThiavg", "lThiavg", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(59, 1000, 0, new Init(DB4.InitBlankASCIIString), null, "cWmisc", "cWmisc", Type.GetType("System.String"), 0, 1, 1000)
		};

		public bool IsCorrectType(byte[] aRec)
		{
			// This check accepts any byte array, including an empty one, so it never filters out a
			// record.
			return true;
		}

		public void PostRead()
		{
		}
		/////////////////////////////////////////////////////
		// record interface contract

		internal void _DB4Rec_ChkNullGets()
		{
			// Called when getting a record value on a NULL (unintialised) record object.
			if( _DB4Rec_ms == null) throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
		}
		internal void _DB4Rec_ChkEmpty( short nDeleted)
		{
			// Called when setting a record value on a NULL (unintialised) record object,
			// checks for being set to a deleted field, and initializes the record.
			if( nDeleted != 0) throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			// The first write to a record that has no stream yet creates an empty record through
			// SetEmpty, so setting a single field on a new object is enough to materialise the
			// whole record. Reads, by contrast, throw before this point is ever reached.
			if( _DB4Rec_ms == null) SetEmpty();
		}

		/// <summary>
		/// Retrieves the length of the field in bytes.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int RECNO__Length
		{
			get { return 1; }
		}

		/// <summary>
		/// Retrieves the number of appearances of this field in this record.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int RECNO__Reps
		{
			get { return 1; }
		}

		/// <summary>
		/// Retrieves the byte offset where the first appearance of this field 
		/// begins in the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int RECNO__RecordOffset
		{
			get { return _DB4Rec_Flds[_DB4Rec_RECNO_Index].nOffset; }
		}

		/// <summary>
		/// Returns true if this is a constant field.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public bool RECNO__IsConstant
		{
			get { return true; }
		}

		/// <summary>
		/// Returns the type of the field
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public Type RECNO__Type
		{
			get { return Type.GetType( "System.Byte"); }
		}

		/// <summary>
		/// Retrieves the value of the field RECNO.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte					RECNO
		{
			get { return (byte)_DB4Rec_Flds[_DB4Rec_RECNO_Index].oConstData; }
		}

		/// <summary>
		/// Retrieves the length of the field in bytes.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int lHerd__Length
		{
			get { return 4; }
		}

		/// <summary>
		/// Retrieves the number of appearances of this field in this record.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int lHerd__Reps
		{
			get { return 1; }
		}

		/// <summary>
		/// Retrieves the byte offset where the first appearance of this field 
		/// begins in the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int lHerd__RecordOffset
		{
			get { return _DB4Rec_Flds[_DB4Rec_lHerd_Index].nOffset; }
		}

		/// <summary>
		/// Returns true if this is a constant field.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public bool lHerd__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the type of the field
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public Type lHerd__Type
		{
			get { return Type.GetType( "System.Int32"); }
		}

		/// <summary>
		/// Retrieves the value of the field lHerd.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int					lHerd
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// This reads 4 bytes at offset 1 from the record stream. Setting the value goes
				// through _DB4Rec_ChkEmpty first, so a missing record is created before the write.
				return DB4.GetIntBE( _DB4Rec_Flds[_DB4Rec_lHerd_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_lHerd_Index].nDeletedVerN);
				DB4.PutIntBE( _DB4Rec_Flds[_DB4Rec_lHerd_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		/// <summary>
		/// Retrieves the length of the field in bytes.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int dDate__Length
		{
			get { return 8; }
		}

		/// <summary>
		/// Retrieves the number of appearances of this field in this record.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int dDate__Reps
		{
			get { return 1; }
		}

		/// <summary>
		/// Retrieves the byte offset where the first appearance of this field 
		/// begins in the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int dDate__RecordOffset
		{
			get { return _DB4Rec_Flds[_DB4Rec_dDate_Index].nOffset; }
		}

		/// <summary>
		/// Returns true if this is a constant field.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public bool dDate__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the type of the field
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public Type dDate__Type
		{
			get { return Type.GetType( "System.Int64"); }
		}

		/// <summary>
		/// Retrieves the value of the field dDate.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public long					dDate
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// This reads 8 bytes at offset 5, which ends at 13, where shFldNo begins.
				return DB4.GetLongBE( _DB4Rec_Flds[_DB4Rec_dDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_dDate_Index].nDeletedVerN);
				DB4.PutLongBE( _DB4Rec_Flds[_DB4Rec_dDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		/// <summary>
		/// Retrieves the length of the field in bytes.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int shFldNo__Length
		{
			get { return 2; }
		}

		/// <summary>
		/// Retrieves the number of appearances of this field in this record.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int shFldNo__Reps
		{
			get { return 1; }
		}

		/// <summary>
		/// Retrieves the byte offset where the first appearance of this field 
		/// begins in the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int shFldNo__RecordOffset
		{
			get { return _DB4Rec_Flds[_DB4Rec_shFldNo_Index].nOffset; }
		}

		/// <summary>
		/// Returns true if this is a constant field.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public bool shFldNo__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the type of the field
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public Type shFldNo__Type
		{
			get { return Type.GetType( "System.Int16"); }
		}

		/// <summary>
		/// Retrieves the value of the field shFldNo.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public short				shFldNo
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// This reads 2 bytes big-endian at offset 13, inside the key.
				return DB4.GetShortBE( _DB4Rec_Flds[_DB4Rec_shFldNo_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_shFldNo_Index].nDeletedVerN);
				DB4.PutShortBE( _DB4Rec_Flds[_DB4Rec_shFldNo_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		/// <summary>
		/// Retrieves the length of the field in bytes.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int bFldCode__Length
		{
			get { return 1; }
		}

		/// <summary>
		/// Retrieves the number of appearances of this field in this record.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int bFldCode__Reps
		{
			get { return 1; }
		}

		/// <summary>
		/// Retrieves the byte offset where the first appearance of this field 
		/// begins in the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int bFldCode__RecordOffset
		{
			get { return _DB4Rec_Flds[_DB4Rec_bFldCode_Index].nOffset; }
		}

		/// <summary>
		/// Returns true if this is a constant field.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public bool bFldCode__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the type of the field
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public Type bFldCode__Type
		{
			get { return Type.GetType( "System.Byte"); }
		}

		/// <summary>
		/// Retrieves the value of the field bFldCode.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte					bFldCode
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// This reads 1 byte at offset 15, inside the key.
				return DB4.GetByte( _DB4Rec_Flds[_DB4Rec_bFldCode_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_bFldCode_Index].nDeletedVerN);
				DB4.PutByte( _DB4Rec_Flds[_DB4Rec_bFldCode_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		/// <summary>
		/// Retrieves the length of the field in bytes.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int bSeq__Length
		{
			get { return 1; }
		}

		/// <summary>
		/// Retrieves the number of appearances of this field in this record.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int bSeq__Reps
		{
			get { return 1; }
		}

		/// <summary>
		/// Retrieves the byte offset where the first appearance of this field 
		/// begins in the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int bSeq__RecordOffset
		{
			get { return _DB4Rec_Flds[_DB4Rec_bSeq_Index].nOffset; }
		}

		/// <summary>
		/// Returns true if this is a constant field.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public bool bSeq__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the type of the field
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public Type bSeq__Type
		{
			get { return Type.GetType( "System.Byte"); }
		}

		/// <summary>
		/// Retrieves the value of the field bSeq.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte					bSeq
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// bSeq is the last key field, at offset 16. Together with the fields before it, it
				// ends the 17-byte key.
				return DB4.GetByte( _DB4Rec_Flds[_DB4Rec_bSeq_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_bSeq_Index].nDeletedVerN);
				DB4.PutByte( _DB4Rec_Flds[_DB4Rec_bSeq_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		/// <summary>
		/// Retrieves the length of the field in bytes.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int lWdate__Length
		{
			get { return 4; }
		}

		/// <summary>
		/// Retrieves the number of appearances of this field in this record.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int lWdate__Reps
		{
			get { return 1; }
		}

		/// <summary>
		/// Retrieves the byte offset where the first appearance of this field 
		/// begins in the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int lWdate__RecordOffset
		{
			get { return _DB4Rec_Flds[_DB4Rec_lWdate_Index].nOffset; }
		}

		/// <summary>
		/// Returns true if this is a constant field.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public bool lWdate__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the type of the field
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public Type lWdate__Type
		{
			get { return Type.GetType( "System.Int32"); }
		}

		/// <summary>
		/// Retrieves the value of the field lWdate.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int					lWdate
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// From lWdate onward the fields are not part of the key and use the plain Int
				// accessors, not the big-endian ones used by the key fields.
				return DB4.GetInt( _DB4Rec_Flds[_DB4Rec_lWdate_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_lWdate_Index].nDeletedVerN);
				DB4.PutInt( _DB4Rec_Flds[_DB4Rec_lWdate_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		/// <summary>
		/// Retrieves the length of the field in bytes.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int lWtime__Length
		{
			get { return 4; }
		}

		/// <summary>
		/// Retrieves the number of appearances of this field in this record.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int lWtime__Reps
		{
			get { return 1; }
		}

		/// <summary>
		/// Retrieves the byte offset where the first appearance of this field 
		/// begins in the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int lWtime__RecordOffset
		{
			get { return _DB4Rec_Flds[_DB4Rec_lWtime_Index].nOffset; }
		}

		/// <summary>
		/// Returns true if this is a constant field.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public bool lWtime__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the type of the field
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public Type lWtime__Type
		{
			get { return Type.GetType( "System.Int32"); }
		}

		/// <summary>
		/// Retrieves the value of the field lWtime.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int					lWtime
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt( _DB4Rec_Flds[_DB4Rec_lWtime_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_lWtime_Index].nDeletedVerN);
				DB4.PutInt( _DB4Rec_Flds[_DB4Rec_lWtime_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		/// <summary>
		/// Retrieves the length of the field in bytes.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int lWtemp__Length
		{
			get { return 4; }
		}

		/// <summary>
		/// Retrieves the number of appearances of this field in this record.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int lWtemp__Reps
		{
			get { return 1; }
		}

		/// <summary>
		/// Retrieves the byte offset where the first appearance of this field 
		/// begins in the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int lWtemp__RecordOffset
		{
			get { return _DB4Rec_Flds[_DB4Rec_lWtemp_Index].nOffset; }
		}

		/// <summary>
		/// Returns true if this is a constant field.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public bool lWtemp__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the type of the field
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public Type lWtemp__Type
		{
			get { return Type.GetType( "System.Int32"); }
		}

		/// <summary>
		/// Retrieves the value of the field lWtemp.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int					lWtemp
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt( _DB4Rec_Flds[_DB4Rec_lWtemp_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_lWtemp_Index].nDeletedVerN);
				DB4.PutInt( _DB4Rec_Flds[_DB4Rec_lWtemp_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		/// <summary>
		/// Retrieves the length of the field in bytes.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int cCorf__Length
		{
			get { return 1; }
		}

		/// <summary>
		/// Retrieves the number of appearances of this field in this record.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int cCorf__Reps
		{
			get { return 1; }
		}

		/// <summary>
		/// Retrieves the byte offset where the first appearance of this field 
		/// begins in the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int cCorf__RecordOffset
		{
			get { return _DB4Rec_Flds[_DB4Rec_cCorf_Index].nOffset; }
		}

		/// <summary>
		/// Returns true if this is a constant field.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public bool cCorf__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the type of the field
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public Type cCorf__Type
		{
			get { return Type.GetType( "System.String"); }
		}

		/// <summary>
		/// Retrieves the value of the field cCorf.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string				cCorf
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// The string fields are read with their fixed length from the field table (1 byte
				// for this field), not up to a terminator.
				return DB4.GetASCIIString( _DB4Rec_Flds[_DB4Rec_cCorf_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cCorf_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_cCorf_Index].nDeletedVerN);
				DB4.PutASCIIString( _DB4Rec_Flds[_DB4Rec_cCorf_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cCorf_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		/// <summary>
		/// Retrieves the length of the field in bytes.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int lHumidity__Length
		{
			get { return 4; }
		}

		/// <summary>
		/// Retrieves the number of appearances of this field in this record.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int lHumidity__Reps
		{
			get { return 1; }
		}

		/// <summary>
		/// Retrieves the byte offset where the first appearance of this field 
		/// begins in the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int lHumidity__RecordOffset
		{
			get { return _DB4Rec_Flds[_DB4Rec_lHumidity_Index].nOffset; }
		}

		/// <summary>
		/// Returns true if this is a constant field.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public bool lHumidity__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the type of the field
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public Type lHumidity__Type
		{
			get { return Type.GetType( "System.Int32"); }
		}

		/// <summary>
		/// Retrieves the value of the field lHumidity.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int					lHumidity
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt( _DB4Rec_Flds[_DB4Rec_lHumidity_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_lHumidity_Index].nDeletedVerN);
				DB4.PutInt( _DB4Rec_Flds[_DB4Rec_lHumidity_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		/// <summary>
		/// Retrieves the length of the field in bytes.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int lWindSpeed__Length
		{
			get { return 4; }
		}

		/// <summary>
		/// Retrieves the number of appearances of this field in this record.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int lWindSpeed__Reps
		{
			get { return 1; }
		}

		/// <summary>
		/// Retrieves the byte offset where the first appearance of this field 
		/// begins in the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int lWindSpeed__RecordOffset
		{
			get { return _DB4Rec_Flds[_DB4Rec_lWindSpeed_Index].nOffset; }
		}

		/// <summary>
		/// Returns true if this is a constant field.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public bool lWindSpeed__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the type of the field
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public Type lWindSpeed__Type
		{
			get { return Type.GetType( "System.Int32"); }
		}

		/// <summary>
		/// Retrieves the value of the field lWindSpeed.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int					lWindSpeed
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt( _DB4Rec_Flds[_DB4Rec_lWindSpeed_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_lWindSpeed_Index].nDeletedVerN);
				DB4.PutInt( _DB4Rec_Flds[_DB4Rec_lWindSpeed_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		/// <summary>
		/// Retrieves the length of the field in bytes.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int cWindDir__Length
		{
			get { return 4; }
		}

		/// <summary>
		/// Retrieves the number of appearances of this field in this record.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int cWindDir__Reps
		{
			get { return 1; }
		}

		/// <summary>
		/// Retrieves the byte offset where the first appearance of this field 
		/// begins in the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int cWindDir__RecordOffset
		{
			get { return _DB4Rec_Flds[_DB4Rec_cWindDir_Index].nOffset; }
		}

		/// <summary>
		/// Returns true if this is a constant field.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public bool cWindDir__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the type of the field
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public Type cWindDir__Type
		{
			get { return Type.GetType( "System.String"); }
		}

		/// <summary>
		/// Retrieves the value of the field cWindDir.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string				cWindDir
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// This reads exactly the 4 bytes at offset 38.
				return DB4.GetASCIIString( _DB4Rec_Flds[_DB4Rec_cWindDir_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cWindDir_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_cWindDir_Index].nDeletedVerN);
				DB4.PutASCIIString( _DB4Rec_Flds[_DB4Rec_cWindDir_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cWindDir_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		/// <summary>
		/// Retrieves the length of the field in bytes.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int lPrecip__Length
		{
			get { return 4; }
		}

		/// <summary>
		/// Retrieves the number of appearances of this field in this record.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int lPrecip__Reps
		{
			get { return 1; }
		}

		/// <summary>
		/// Retrieves the byte offset where the first appearance of this field 
		/// begins in the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int lPrecip__RecordOffset
		{
			get { return _DB4Rec_Flds[_DB4Rec_lPrecip_Index].nOffset; }
		}

		/// <summary>
		/// Returns true if this is a constant field.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public bool lPrecip__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the type of the field
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public Type lPrecip__Type
		{
			get { return Type.GetType( "System.Int32"); }
		}

		/// <summary>
		/// Retrieves the value of the field lPrecip.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int					lPrecip
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt( _DB4Rec_Flds[_DB4Rec_lPrecip_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_lPrecip_Index].nDeletedVerN);
				DB4.PutInt( _DB4Rec_Flds[_DB4Rec_lPrecip_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		/// <summary>
		/// Retrieves the length of the field in bytes.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int cRors__Length
		{
			get { return 1; }
		}

		/// <summary>
		/// Retrieves the number of appearances of this field in this record.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int cRors__Reps
		{
			get { return 1; }
		}

		/// <summary>
		/// Retrieves the byte offset where the first appearance of this field 
		/// begins in the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int cRors__RecordOffset
		{
			get { return _DB4Rec_Flds[_DB4Rec_cRors_Index].nOffset; }
		}

		/// <summary>
		/// Returns true if this is a constant field.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public bool cRors__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the type of the field
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public Type cRors__Type
		{
			get { return Type.GetType( "System.String"); }
		}

		/// <summary>
		/// Retrieves the value of the field cRors.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string				cRors
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// This reads 1 byte at offset 46.
				return DB4.GetASCIIString( _DB4Rec_Flds[_DB4Rec_cRors_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cRors_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_cRors_Index].nDeletedVerN);
				DB4.PutASCIIString( _DB4Rec_Flds[_DB4Rec_cRors_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cRors_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		/// <summary>
		/// Retrieves the length of the field in bytes.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int lThihigh__Length
		{
			get { return 4; }
		}

		/// <summary>
		/// Retrieves the number of appearances of this field in this record.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int lThihigh__Reps
		{
			get { return 1; }
		}

		/// <summary>
		/// Retrieves the byte offset where the first appearance of this field 
		/// begins in the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int lThihigh__RecordOffset
		{
			get { return _DB4Rec_Flds[_DB4Rec_lThihigh_Index].nOffset; }
		}

		/// <summary>
		/// Returns true if this is a constant field.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public bool lThihigh__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the type of the field
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public Type lThihigh__Type
		{
			get { return Type.GetType( "System.Int32"); }
		}

		/// <summary>
		/// Retrieves the value of the field lThihigh.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int					lThihigh
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt( _DB4Rec_Flds[_DB4Rec_lThihigh_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_lThihigh_Index].nDeletedVerN);
				DB4.PutInt( _DB4Rec_Flds[_DB4Rec_lThihigh_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		/// <summary>
		/// Retrieves the length of the field in bytes.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int lThilow__Length
		{
			get { return 4; }
		}

		/// <summary>
		/// Retrieves the number of appearances of this field in this record.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int lThilow__Reps
		{
			get { return 1; }
		}

		/// <summary>
		/// Retrieves the byte offset where the first appearance of this field 
		/// begins in the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int lThilow__RecordOffset
		{
			get { return _DB4Rec_Flds[_DB4Rec_lThilow_Index].nOffset; }
		}

		/// <summary>
		/// Returns true if this is a constant field.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public bool lThilow__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the type of the field
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public Type lThilow__Type
		{
			get { return Type.GetType( "System.Int32"); }
		}

		/// <summary>
		/// Retrieves the value of the field lThilow.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int					lThilow
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt( _DB4Rec_Flds[_DB4Rec_lThilow_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_lThilow_Index].nDeletedVerN);
				DB4.PutInt( _DB4Rec_Flds[_DB4Rec_lThilow_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		/// <summary>
		/// Retrieves the length of the field in bytes.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int lThiavg__Length
		{
			get { return 4; }
		}

		/// <summary>
		/// Retrieves the number of appearances of this field in this record.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int lThiavg__Reps
		{
			get { return 1; }
		}

		/// <summary>
		/// Retrieves the byte offset where the first appearance of this field 
		/// begins in the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int lThiavg__RecordOffset
		{
			get { return _DB4Rec_Flds[_DB4Rec_lThiavg_Index].nOffset; }
		}

		/// <summary>
		/// Returns true if this is a constant field.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public bool lThiavg__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the type of the field
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public Type lThiavg__Type
		{
			get { return Type.GetType( "System.Int32"); }
		}

		/// <summary>
		/// Retrieves the value of the field lThiavg.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int lThiavg
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt( _DB4Rec_Flds[_DB4Rec_lThiavg_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_lThiavg_Index].nDeletedVerN);
				DB4.PutInt( _DB4Rec_Flds[_DB4Rec_lThiavg_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		/// <summary>
		/// Retrieves the length of the field in bytes.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int cWmisc__Length
		{
			get { return 1000; }
		}

		/// <summary>
		/// Retrieves the number of appearances of this field in this record.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int cWmisc__Reps
		{
			get { return 1; }
		}

		/// <summary>
		/// Retrieves the byte offset where the first appearance of this field 
		/// begins in the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int cWmisc__RecordOffset
		{
			get { return _DB4Rec_Flds[_DB4Rec_cWmisc_Index].nOffset; }
		}

		/// <summary>
		/// Returns true if this is a constant field.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public bool cWmisc__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the type of the field
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public Type cWmisc__Type
		{
			get { return Type.GetType( "System.String"); }
		}

		/// <summary>
		/// Retrieves the value of the field cWmisc.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string				cWmisc
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// This reads the full 1000 bytes starting at offset 59.
				return DB4.GetASCIIString( _DB4Rec_Flds[_DB4Rec_cWmisc_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cWmisc_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_cWmisc_Index].nDeletedVerN);
				DB4.PutASCIIString( _DB4Rec_Flds[_DB4Rec_cWmisc_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cWmisc_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		// Store warnings, Otherwise the compiler complains about the unused variables.
		// The variables is filled in with DB4.Init* through the Flds array.
		private void	_DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			// These fields are never read. The assignments exist only so that the compiler sees
			// the DB4RF members used, since their values come through the field table.
			_RECNO.dummy = 0;
			_lHerd.dummy = 0;
			_dDate.dummy = 0;
			_shFldNo.dummy = 0;
			_bFldCode.dummy = 0;
			_bSeq.dummy = 0;
			_lWdate.dummy = 0;
			_lWtime.dummy = 0;
			_lWtemp.dummy = 0;
			_cCorf.dummy = 0;
			_lHumidity.dummy = 0;
			_lWindSpeed.dummy = 0;
			_cWindDir.dummy = 0;
			_lPrecip.dummy = 0;
			_cRors.dummy = 0;
			_lThihigh.dummy = 0;
			_lThilow.dummy = 0;
			_lThiavg.dummy = 0;
			_cWmisc.dummy = 0;
		}
		/// <summary>
		/// Retrieves the version number of this individual record object.
		/// <seealso cref="RecDefVer"/>
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short RecVer
		{
			get { return _DB4Rec_nVerN; }
		}

		/// <summary>
		/// Retrieves the current default version number of this record.
		/// <seealso cref="RecVer"/>
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short RecDefVer
		{
			get { return 1; }
		}

		/// <summary>
		/// Retrieves the record KeyLth attribute.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short KeyLth
		{
			// This must match _DB4Rec_nKeyLth and the 17 bytes that the key fields span.
			get { return 17; }
		}

		/// <summary>
		/// Retrieves the record Legacy attribute.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public bool Legacy
		{
			get { return true; }
		}

		/// <summary>
		/// Retrieves the internal work buffer. The buffer is constructed on the first call of
		/// the <see cref="WorkBuffer"/> 'getter'.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public byte[] WorkBuffer
		{
			get
			{
				// The buffer is created lazily, so the prealloc stream, reader and writer are null
				// until the first time WorkBuffer is read.
				if( _DB4Rec_baWorkBuffer == null) // Uninitialized
				{
					// The work buffer holds one full record plus the trailing ExtraBytes. With
					// this field table the last field, cWmisc, starts at offset 59 and is 1000
					// bytes long, so the record is 1059 bytes and the buffer is 1059 + 50 = 1109
					// bytes. It is built once and then reused, so adding or resizing a field
					// changes its size only for objects created after the change.
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds)+ExtraBytes];
					// The prealloc stream, reader and writer wrap the work buffer itself rather
					// than a copy, so anything written through them lands directly in the array
					// that WorkBuffer returns.
					_DB4Rec_ms_prealloc	= new MemoryStream(	_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc	= new BinaryReader(	_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc	= new BinaryWriter(	_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}

		/// <summary>
		/// Retrieves the record content as a byte array.
		/// </summary>
		/// <param name="nRecLth">Output argument, returns the record length.</param>
		/// <returns>The record content as a byte array.</returns>
		[DB4RecordToolGendAttribute]
		public byte[] GetByteArray(out short nRecLth)
		{
			nRecLth = _DB4Rec_nRecLth;
			// The length is taken from _DB4Rec_nRecLth as it stands, while the bytes are built by
			// DB4.GetByteArray from the current version and KeyLth. The out value reflects
			// whatever length the object last held.
			return DB4.GetByteArray( this, _DB4Rec_nCurrVer, KeyLth);
		}

		/// <summary>
		/// Initializes the constant fields in this record.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitConstants()
		{
			DB4.InitConstants( this);
		}

		/// <summary>
		/// Returns a byte array with key information from this record type.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public byte[] RetrieveKey()
		{
			// The key is built from the loaded byte array, _DB4Rec_baDataRecord, and not from the
			// work buffer. It reflects the record as loaded or set, limited to KeyLth, which is 17
			// bytes.
			return DB4.RetrieveKey( _DB4Rec_baDataRecord, KeyLth, this);
		}

		/// <summary>
		/// Initialize bit field state.
		/// </summary>
		/// <param name="nIndex">Consecutive number of bitfield.</param>
		[DB4RecordToolGendAttribute]
		public void InitBitFldState( short nIndex)
		{
			// Intentionally empty. We do not have bit fields.
		}

		/// <summary>
		/// Resets bit field state.
		/// </summary>
		/// <param name="nIndex">Consecutive number of bitfield.</param>
		[DB4RecordToolGendAttribute]
		public void ResetBitFldState( short nIndex)
		{
			// There are no bit fields (_DB4Rec_nBitFlds is 0), so every index falls through to the
			// default case and nothing changes.
			switch( nIndex)
			{
				default: break;
			}
		}

		/// <summary>
		/// Initializes the key fields of the record, creating an empty record first if needed.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitKey()
		{
			// InitKey may run on a fresh object. An empty record is created first so that
			// DB4.InitKey has a stream to write the six key fields into.
			if( _DB4Rec_ms == null)
				SetEmpty();
			// CountKeyFields (6) limits the initialisation to entries 0 through 5 of the field
			// table, which are exactly the key fields.
			DB4.InitKey( _DB4Rec_Flds, CountKeyFields, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}

		/// <summary>
		/// Initializes unused bit fields in this record. This record has no bit fields.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitUnusedBitFlds()
		{
		}

		/// <summary>
		/// Returns the fields in the class as an array on DB4Fld elements.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public DB4Fld[] RecordFieldArray
		{ 
			// This returns the shared static array itself, so a change made through it affects
			// every Weather instance.
			get { return _DB4Rec_Flds; } 
		}

		/// <summary>
		/// Retrieves the number of extra bytes allocated after the record.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short ExtraBytes
		{
			// These 50 bytes are added only to the work buffer; RecordLth (1059) does not include
			// them.
			get { return 50; }
		}

		/// <summary>
		/// Retrieves the record length.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short RecordLth
		{
			// This must equal the last field's offset plus its length: 59 + 1000 = 1059.
			get { return 1059; }
		}

		/// <summary>
		/// Retrieves the record type name.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public string RecordType
		{
			get { return _DB4Rec_strRecType; }
		}

		/// <summary>
		/// Retrieves a reference to the internally managed memory stream. the memory stream is constructed
		/// from the internal byte array, and used to read/write from/to the currently loaded record.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public System.IO.MemoryStream MemStream
		{
			get { return _DB4Rec_ms; }
		}

		/// <summary>
		/// Retrieves a reference to the internally managed binary reader. the binary reader is constructed
		/// from the internal memory stream, and used to read from the currently loaded byte array.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public System.IO.BinaryReader BReader
		{
			get { return _DB4Rec_br; }
		}

		/// <summary>
		/// Retrieves a reference to the internally managed binary writer. the binary writer is constructed
		/// from the internal memory stream, and used to write to the currently loaded record.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public System.IO.BinaryWriter BWriter
		{
			get { return _DB4Rec_bw; }
		}

		/// <summary>
		/// Retrieves a reference to the internally managed byte array.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public byte[] ByteArray
		{
			// This is the live record array. Writes made through the stream show up here, and
			// Clone copies this array rather than sharing it.
			get { return _DB4Rec_baDataRecord; }
		}

		/// <summary>
		/// Retrieves the count of key fields in the record.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short CountKeyFields
		{
			// This must match _DB4Rec_nKeyFlds and the key fields numbered 1 to 6 in the
			// attributes.
			get { return 6; }
		}

		/// <summary>
		/// Property accessor to the item array.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public object[] ItemArray
		{
			get
			{
				// The array is sized by the field count, 19, and filled by field index. Reading it
				// on an unloaded record throws at the first non-constant field, lHerd.
				object[] aFlds = new object[19];
				// RECNO comes from the constant in the field table, so this line does not need a
				// loaded stream.
				aFlds[_DB4Rec_RECNO_Index]		= RECNO;
				aFlds[_DB4Rec_lHerd_Index]		= this.lHerd;
				aFlds[_DB4Rec_dDate_Index]		= this.dDate;
				aFlds[_DB4Rec_shFldNo_Index]	= this.shFldNo;
				aFlds[_DB4Rec_bFldCode_Index]	= this.bFldCode;
				aFlds[_DB4Rec_bSeq_Index]		= this.bSeq;
				aFlds[_DB4Rec_lWdate_Index]		= this.lWdate;
				aFlds[_DB4Rec_lWtime_Index]		= this.lWtime;
				aFlds[_DB4Rec_lWtemp_Index]		= this.lWtemp;
				aFlds[_DB4Rec_cCorf_Index]		= this.cCorf;
				aFlds[_DB4Rec_lHumidity_Index]	= this.lHumidity;
				aFlds[_DB4Rec_lWindSpeed_Index]	= this.lWindSpeed;
				aFlds[_DB4Rec_cWindDir_Index]	= this.cWindDir;
				aFlds[_DB4Rec_lPrecip_Index]	= this.lPrecip;
				aFlds[_DB4Rec_cRors_Index]		= this.cRors;
				aFlds[_DB4Rec_lThihigh_Index]	= this.lThihigh;
				aFlds[_DB4Rec_lThilow_Index]	= this.lThilow;
				aFlds[_DB4Rec_lThiavg_Index]	= this.lThiavg;
				aFlds[_DB4Rec_cWmisc_Index]		= this.cWmisc;
				return aFlds;
			}
			set
			{
				// RECNO, index 0, is skipped because it is constant and has no setter. Every other
				// element must be boxed as the exact type cast here (int, long, short, byte or
				// string); a value boxed as another numeric type throws InvalidCastException.
				this.lHerd		= (int)value[_DB4Rec_lHerd_Index];
				this.dDate		= (long)value[_DB4Rec_dDate_Index];
				this.shFldNo	= (short)value[_DB4Rec_shFldNo_Index];
				this.bFldCode	= (byte)value[_DB4Rec_bFldCode_Index];
				this.bSeq		= (byte)value[_DB4Rec_bSeq_Index];
				this.lWdate		= (int)value[_DB4Rec_lWdate_Index];
				this.lWtime		= (int)value[_DB4Rec_lWtime_Index];
				this.lWtemp		= (int)value[_DB4Rec_lWtemp_Index];
				this.cCorf		= (string)value[_DB4Rec_cCorf_Index];
				this.lHumidity	= (int)value[_DB4Rec_lHumidity_Index];
				this.lWindSpeed	= (int)value[_DB4Rec_lWindSpeed_Index];
				this.cWindDir	= (string)value[_DB4Rec_cWindDir_Index];
				this.lPrecip	= (int)value[_DB4Rec_lPrecip_Index];
				this.cRors		= (string)value[_DB4Rec_cRors_Index];
				this.lThihigh	= (int)value[_DB4Rec_lThihigh_Index];
				this.lThilow	= (int)value[_DB4Rec_lThilow_Index];
				this.lThiavg	= (int)value[_DB4Rec_lThiavg_Index];
				this.cWmisc		= (string)value[_DB4Rec_cWmisc_Index];
			}
		}

		/// <summary>
		/// Create a copy of the database record.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public object Clone()
		{
			// The work buffer and its prealloc stream are not carried over. A clone builds its own
			// work buffer the first time WorkBuffer is read.
			Weather cln = new Weather();
			cln._DB4Rec_nVerN = _DB4Rec_nVerN;
			cln._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			// Only the record bytes are copied, into a new array. The clone then gets its own
			// stream, reader and writer over that copy, so writes to the clone never reach the
			// source.
			if( _DB4Rec_baDataRecord != null)
			{
				// When the source has no record loaded, the clone also has none, and reading its
				// fields throws just as it would on the source.
				cln._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
				cln._DB4Rec_ms = new MemoryStream(cln._DB4Rec_baDataRecord);
				cln._DB4Rec_br = new BinaryReader( cln._DB4Rec_ms);
				cln._DB4Rec_bw = new BinaryWriter( cln._DB4Rec_ms);
			}
			return cln;
		}
	} // End class
} // End namespace
