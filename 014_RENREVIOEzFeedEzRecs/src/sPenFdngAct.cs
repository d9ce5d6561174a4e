/*
 * Maps one fixed-layout binary record of 89 bytes onto typed properties, reading and writing each
 * value directly in a byte buffer through a MemoryStream with a BinaryReader and BinaryWriter
 * instead of keeping copies in fields. The static _DB4Rec_Flds table holds each field's offset,
 * width, initializer and constant. The properties index into that table and pass the offset to DB4
 * helpers, while the DB4RF markers and their attributes only describe the layout. A buffer is
 * supplied by SetByteArray or SetByteArrayNxt, or created by SetEmpty, Initialize or the first
 * setter called, and getters of variable fields throw until one of these has run. The first 44
 * bytes, ten big-endian fields, form the key, and the constant fields locID, extraID1, recType,
 * extraID2 and extraID3 are read-only and served from the table.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs {
	/// <summary>
	/// The Legacy flag set here is repeated by _DB4Rec_bLegacy, the Legacy property and the last
	/// argument of DB4RecordPersistRecInfo, so all of them must be changed together.
	/// </summary>
	[DB4RecordAttribute(
		Legacy=true
	)]
	public class sPenFdngAct: IDB4Record, System.ICloneable {
		/// <summary>
		/// Key field 1 occupies bytes 0–3 as a big-endian Int32 fixed at 0. Because it is constant
		/// it has no setter, and its getter returns the table's boxed value instead of reading the
		/// buffer.
		/// </summary>
		[DB4RecFldAttribute(
			DB4RecFldType.Int32BE,
			ConstValue       = 0,
			KeyFieldNumber   = 1
		)]
		private DB4RF _locID;
		
		/// <summary>
		/// Key field 2 occupies bytes 4–5 as a big-endian Int16 fixed at 0.
		/// </summary>
		[DB4RecFldAttribute(
			DB4RecFldType.Int16BE,
			ConstValue       = 0,
			KeyFieldNumber   = 2
		)]
		private DB4RF _extraID1;
		
		/// <summary>
		/// This marker has no attribute. The layout of recType comes only from entry 2 of
		/// _DB4Rec_Flds, at bytes 6–7 with the constant 14 that IsCorrectType tests, and the key
		/// numbers in the attributes skip from 2 to 4 around it.
		/// </summary>
		private DB4RF _recType;
		
		/// <summary>
		/// Key field 4 occupies bytes 8–15, an 8-byte big-endian value that the date property
		/// exposes as a long.
		/// </summary>
		[DB4RecFldAttribute(
			DB4RecFldType.Date,
			KeyFieldNumber   = 4
		)]
		private DB4RF _date;
		
		/// <summary>
		/// Key field 5 occupies bytes 16–19 as a big-endian Int32. Big-endian storage means
		/// comparing key bytes left to right orders non-negative values numerically.
		/// </summary>
		[DB4RecFldAttribute(
			DB4RecFldType.Int32BE,
			KeyFieldNumber   = 5
		)]
		private DB4RF _penID;
		
		/// <summary>
		/// Key field 6 occupies bytes 20–23.
		/// </summary>
		[DB4RecFldAttribute(
			DB4RecFldType.Int32BE,
			KeyFieldNumber   = 6
		)]
		private DB4RF _fdngID;
		
		/// <summary>
		/// Key field 7 occupies bytes 24–27.
		/// </summary>
		[DB4RecFldAttribute(
			DB4RecFldType.Int32BE,
			KeyFieldNumber   = 7
		)]
		private DB4RF _subFdngID;
		
		/// <summary>
		/// Key field 8 occupies bytes 28–31 as a big-endian Int32 fixed at 0. It is read-only like
		/// locID.
		/// </summary>
		[DB4RecFldAttribute(
			DB4RecFldType.Int32BE,
			ConstValue       = 0,
			KeyFieldNumber   = 8
		)]
		private DB4RF _extraID2;
		
		/// <summary>
		/// Key field 9 occupies bytes 32–39, a second 8-byte big-endian value exposed as a long.
		/// </summary>
		[DB4RecFldAttribute(
			DB4RecFldType.Date,
			KeyFieldNumber   = 9
		)]
		private DB4RF _dateTime;
		
		/// <summary>
		/// Key field 10 occupies bytes 40–43 and is fixed at 0. It is the last key field, and it
		/// ends at byte 44, which is _DB4Rec_nKeyLth.
		/// </summary>
		[DB4RecFldAttribute(
			DB4RecFldType.Int32BE,
			ConstValue       = 0,
			KeyFieldNumber   = 10
		)]
		private DB4RF _extraID3;
		
		/// <summary>
		/// This is the first non-key field, at bytes 44–47. Its property uses GetInt/PutInt rather
		/// than the BE variants that the key fields use.
		/// </summary>
		[DB4RecFldAttribute(
			DB4RecFldType.Int32
		)]
		private DB4RF _userID;
		
		/// <summary>
		/// Table entry 11 places this field at bytes 48–55 as an 8-byte value with InitDouble, and
		/// the property reads it as a double.
		/// </summary>
		[DB4RecFldAttribute(
			DB4RecFldType.Float
		)]
		private DB4RF _dmPerHdTgt;
		
		/// <summary>
		/// This field occupies bytes 56–63 and is read as a double in the same way as dmPerHdTgt.
		/// </summary>
		[DB4RecFldAttribute(
			DB4RecFldType.Float
		)]
		private DB4RF _dmPerHdAct;
		
		/// <summary>
		/// This field occupies bytes 64–67 and is read through GetInt.
		/// </summary>
		[DB4RecFldAttribute(
			DB4RecFldType.Int32
		)]
		private DB4RF _count;
		
		/// <summary>
		/// This field occupies bytes 68–71.
		/// </summary>
		[DB4RecFldAttribute(
			DB4RecFldType.Int32
		)]
		private DB4RF _loadID;
		
		/// <summary>
		/// This field occupies bytes 72–75.
		/// </summary>
		[DB4RecFldAttribute(
			DB4RecFldType.Int32
		)]
		private DB4RF _tgtRtnID;
		
		/// <summary>
		/// This field occupies bytes 76–79.
		/// </summary>
		[DB4RecFldAttribute(
			DB4RecFldType.Int32
		)]
		private DB4RF _mixerID;
		
		/// <summary>
		/// This field occupies bytes 80–83. It is read, written and copied by the ItemArray setter
		/// like every other variable field.
		/// </summary>
		[DB4RecFldAttribute(
			DB4RecFldType.Int32
		)]
		private DB4RF _notUsedID;
		
		/// <summary>
		/// This is a 2-byte field at bytes 84–85 stored inside the record. It is separate from the
		/// record-format version that RecVer reports.
		/// </summary>
		[DB4RecFldAttribute(
			DB4RecFldType.Int16
		)]
		private DB4RF _version;
		
		/// <summary>
		/// This is a 2-byte field at bytes 86–87.
		/// </summary>
		[DB4RecFldAttribute(
			DB4RecFldType.Int16
		)]
		private DB4RF _devicID;
		
		/// <summary>
		/// This single byte at offset 88 is the last byte of the record. This class treats it as an
		/// ordinary value.
		/// </summary>
		[DB4RecFldAttribute(
			DB4RecFldType.Byte
		)]
		private DB4RF _deletedFlag;
		
		/// <summary>
		/// This is the current record-format version, passed to DB4.SetByteArray and
		/// DB4.GetByteArray and exposed by RecDefVer.
		/// </summary>
		private const short _DB4Rec_nCurrVer    = 1;
		/// <summary>
		/// The key widths add up to this value: 4+2+2+8+4+4+4+4+8+4 = 44, which covers table
		/// entries 0 to 9.
		/// </summary>
		private const short _DB4Rec_nKeyLth     = 44;
		/// <summary>
		/// This is the number of leading table entries that form the key. It is used by InitKey and
		/// reported by CountKeyFields.
		/// </summary>
		private const short _DB4Rec_nKeyFlds    = 10;
		/// <summary>
		/// This count equals the number of entries in _DB4Rec_Flds and the length of the array that
		/// ItemArray returns.
		/// </summary>
		private const short _DB4Rec_nFlds       = 21;
		/// <summary>
		/// With no bit fields, the bit-field hooks further down have nothing to do and are empty.
		/// </summary>
		private const short _DB4Rec_nBitFlds    = 0;
		/// <summary>
		/// These extra bytes are added after the field table's length when WorkBuffer allocates its
		/// array.
		/// </summary>
		private const short _DB4Rec_nExtraBytes = 50;
		/// <summary>
		/// The last field starts at offset 88 and is 1 byte wide, so 88 + 1 = 89.
		/// </summary>
		private const short _DB4Rec_nDefRecLth  = 89;
		private const string _DB4Rec_strRecType  = "sPenFdngAct";
		private const bool _DB4Rec_bLegacy      = true;
		/// <summary>
		/// This is the stream over the current record. Null means no record is loaded yet: getters
		/// of variable fields then throw, while setters first create an empty record through
		/// SetEmpty.
		/// </summary>
		private MemoryStream _DB4Rec_ms              = null;
		private BinaryReader _DB4Rec_br              = null;
		private BinaryWriter _DB4Rec_bw              = null;
		/// <summary>
		/// DB4.SetByteArray fills this through its ref parameter. RecVer returns it and Clone
		/// copies it.
		/// </summary>
		private short _DB4Rec_nVerN             = 0;
		/// <summary>
		/// This is the live record bytes behind _DB4Rec_ms. RetrieveKey reads the key from it, and
		/// Clone copies it element by element.
		/// </summary>
		private byte[] _DB4Rec_baDataRecord     = null;
		/// <summary>
		/// This is the record length last given to SetByteArray, or set by SetEmpty or Initialize.
		/// GetByteArray reports it without recalculating it.
		/// </summary>
		private short _DB4Rec_nRecLth           = 0;
		private byte[] _DB4Rec_baWorkBuffer     = null;
		/// <summary>
		/// These streams, and the array behind them, are created only when WorkBuffer is first
		/// read. SetByteArrayNxt passes them on, and until that first read all three are null.
		/// </summary>
		private MemoryStream _DB4Rec_ms_prealloc     = null;
		private BinaryReader _DB4Rec_br_prealloc     = null;
		private BinaryWriter _DB4Rec_bw_prealloc     = null;
		/// <summary>
		/// These indices mirror the entry positions in _DB4Rec_Flds. The properties use literal
		/// indices, so reordering the table means changing both those indices and these constants.
		/// </summary>
		private const short _DB4Rec_locID_Index       = 0;
		private const short _DB4Rec_extraID1_Index    = 1;
		private const short _DB4Rec_recType_Index     = 2;
		private const short _DB4Rec_date_Index        = 3;
		private const short _DB4Rec_penID_Index       = 4;
		private const short _DB4Rec_fdngID_Index      = 5;
		private const short _DB4Rec_subFdngID_Index   = 6;
		private const short _DB4Rec_extraID2_Index    = 7;
		private const short _DB4Rec_dateTime_Index    = 8;
		private const short _DB4Rec_extraID3_Index    = 9;
		private const short _DB4Rec_userID_Index      = 10;
		private const short _DB4Rec_dmPerHdTgt_Index  = 11;
		private const short _DB4Rec_dmPerHdAct_Index  = 12;
		private const short _DB4Rec_count_Index       = 13;
		private const short _DB4Rec_loadID_Index      = 14;
		private const short _DB4Rec_tgtRtnID_Index    = 15;
		private const short _DB4Rec_mixerID_Index     = 16;
		private const short _DB4Rec_notUsedID_Index   = 17;
		private const short _DB4Rec_version_Index     = 18;
		private const short _DB4Rec_devicID_Index     = 19;
		private const short _DB4Rec_deletedFlag_Index = 20;
		/// <summary>
		/// The record info restates key length 44, version 1, 10 key fields, 50 extra bytes, the
		/// type name, 21 fields and the legacy flag. Each field entry gives offset, width,
		/// initializer, type, name, key number and table index, for example key 1 and index 0 for
		/// locID. The static table below is shared by all instances. Each entry holds offset,
		/// width, initializer, boxed constant or null, names and CLR type. Constant entries must
		/// box exactly the type their property unboxes to: 0 for int fields and (short)0 or
		/// (short)14 for short fields.
		/// </summary>
		[DB4RecordPersistRecInfo(44, 1, 10, 50, "sPenFdngAct", 21, true)]
		[DB4RecordPersistFldInfo(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0,
			"locID", "locID", "System.Int32", "locID", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(4, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.Int16BE, 0,
			"extraID1", "extraID1", "System.Int16", "extraID1", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(8, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Date, typeof(DB4RecordNullPlaceHolder),
			"date", "date", "System.Int64", "date", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(16, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32BE, typeof(DB4RecordNullPlaceHolder),
			"penID", "penID", "System.Int32", "penID", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(28, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0,
			"extraID2", "extraID2", "System.Int32", "extraID2", false, 8, false, false, 7, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(32, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Date, typeof(DB4RecordNullPlaceHolder),
			"dateTime", "dateTime", "System.Int64", "dateTime", false, 9, false, false, 8, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(40, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0,
			"extraID3", "extraID3", "System.Int32", "extraID3", false, 10, false, false, 9, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(44, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder),
			"userID", "userID", "System.Int32", "userID", false, 0, false, false, 10, "", "", "", "", "", "", 1)]
		private static DB4Fld[] _DB4Rec_Flds    =
		{
			new DB4Fld(0,4,0,new Init(DB4.InitConstInt32BE), 0,
				"locID",
				"locID",
				System.Type.GetType("System.Int32"),
				0,1,4
			),
		
			new DB4Fld(4,2,0,new Init(DB4.InitConstInt16BE), (short)0,
				"extraID1",
				"extraID1",
				System.Type.GetType("System.Int16"),
				0,1,2
			),
		
			new DB4Fld(6,2,0,new Init(DB4.InitConstInt16BE), (short)14,
				"recType",
				"recType",
				System.Type.GetType("System.Int16"),
				0,1,2
			),
		
			new DB4Fld(8,8,0,new Init(DB4.InitZero), null,
				"date",
				"date",
				System.Type.GetType("System.Int64"),
				0,1,8
			),
		
			new DB4Fld(16,4,0,new Init(DB4.InitZero), null,
				"penID",
				"penID",
				System.Type.GetType("System.Int32"),
				0,1,4
			),
		
			new DB4Fld(20,4,0,new Init(DB4.InitZero), null,
				"fdngID",
				"fdngID",
				System.Type.GetType("System.Int32"),
				0,1,4
			),
		
			new DB4Fld(24,4,0,new Init(DB4.InitZero), null,
				"subFdngID",
				"subFdngID",
				System.Type.GetType("System.Int32"),
				0,1,4
			),
		
			new DB4Fld(28,4,0,new Init(DB4.InitConstInt32BE), 0,
				"extraID2",
				"extraID2",
				System.Type.GetType("System.Int32"),
				0,1,4
			),
		
			new DB4Fld(32,8,0,new Init(DB4.InitZero), null,
				"dateTime",
				"dateTime",
				System.Type.GetType("System.Int64"),
				0,1,8
			),
		
			new DB4Fld(40,4,0,new Init(DB4.InitConstInt32BE), 0,
				"extraID3",
				"extraID3",
				System.Type.GetType("System.Int32"),
				0,1,4
			),
		
			new DB4Fld(44,4,0,new Init(DB4.InitZero), null,
				"userID",
				"userID",
				System.Type.GetType("System.Int32"),
				0,1,4
			),
		
			new DB4Fld(48,8,0,new Init(DB4.InitDouble), null,
				"dmPerHdTgt",
				"dmPerHdTgt",
				System.Type.GetType("System.Double"),
				0,1,8
			),
		
			new DB4Fld(56,8,0,new Init(DB4.InitDouble), null,
				"dmPerHdAct",
				"dmPerHdAct",
				System.Type.GetType("System.Double"),
				0,1,8
			),
		
			new DB4Fld(64,4,0,new Init(DB4.InitZero), null,
				"count",
				"count",
				System.Type.GetType("System.Int32"),
				0,1,4
			),
		
			new DB4Fld(68,4,0,new Init(DB4.InitZero), null,
				"loadID",
				"loadID",
				System.Type.GetType("System.Int32"),
				0,1,4
			),
		
			new DB4Fld(72,4,0,new Init(DB4.InitZero), null,
				"tgtRtnID",
				"tgtRtnID",
				System.Type.GetType("System.Int32"),
				0,1,4
			),
		
			new DB4Fld(76,4,0,new Init(DB4.InitZero), null,
				"mixerID",
				"mixerID",
				System.Type.GetType("System.Int32"),
				0,1,4
			),
		
			new DB4Fld(80,4,0,new Init(DB4.InitZero), null,
				"notUsedID",
				"notUsedID",
				System.Type.GetType("System.Int32"),
				0,1,4
			),
		
			new DB4Fld(84,2,0,new Init(DB4.InitZero), null,
				"version",
				"version",
				System.Type.GetType("System.Int16"),
				0,1,2
			),
		
			new DB4Fld(86,2,0,new Init(DB4.InitZero), null,
				"devicID",
				"devicID",
				System.Type.GetType("System.Int16"),
				0,1,2
			),
		
			new DB4Fld(88,1,0,new Init(DB4.InitZero), null,
				"deletedFlag",
				"deletedFlag",
				System.Type.GetType("System.Byte"),
				0,1,1
			),
		};


		#region DB4Record(tm) automatically maintained hook's. Please do not delete!

		/// <summary>
		/// recType is stored as a big-endian Int16 at bytes 6–7, so the value 14 is written 0x00
		/// 0x0E and byte 7 holds 14. Only that byte is tested. A null array throws
		/// NullReferenceException, and one shorter than 8 bytes throws IndexOutOfRangeException.
		/// </summary>
		public bool IsCorrectType(byte[] aRec) {
			if(aRec[7]==14) 
				return true;
			else
				return false;
		}

		/// <summary>
		/// This hook is called after a read and has no work for this record type.
		/// </summary>
		public void PostRead() {
		}

	
		/// <summary>
		/// Each field has five generated metadata properties: width, repetitions, offset, constancy
		/// and CLR type. They return literal copies of the matching table entry and must be kept in
		/// step with it by hand.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int locID__Length {
			get { return 4; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public int locID__Reps {
			get { return 1; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public int locID__RecordOffset {
			get { return 0; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public bool locID__IsConstant {
			get { return true; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public System.Type locID__Type {
			get { return System.Type.GetType("System.Int32"); }
		}
	
		/// <summary>
		/// The getter unboxes the table's constant, so it works on a fresh instance with no buffer.
		/// Unboxing to int needs a boxed int, and a boxed short in the table would throw
		/// InvalidCastException.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int locID { get{
				return (int)(_DB4Rec_Flds[0].oConstData);
		}}
	
		[DB4RecordToolGendPropAttribute]
		public int extraID1__Length {
			get { return 2; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public int extraID1__Reps {
			get { return 1; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public int extraID1__RecordOffset {
			get { return 4; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public bool extraID1__IsConstant {
			get { return true; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public System.Type extraID1__Type {
			get { return System.Type.GetType("System.Int16"); }
		}
	
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public short extraID1 { get{
				// This unbox succeeds only because entry 1 stores (short)0. A plain 0 would box an
				// int and fail here.
				return (short)(_DB4Rec_Flds[1].oConstData);
		}}
	
		[DB4RecordToolGendPropAttribute]
		public int recType__Length {
			get { return 2; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public int recType__Reps {
			get { return 1; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public int recType__RecordOffset {
			get { return 6; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public bool recType__IsConstant {
			get { return true; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public System.Type recType__Type {
			get { return System.Type.GetType("System.Int16"); }
		}
	
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public short recType { get{
				return (short)(_DB4Rec_Flds[2].oConstData);
		}}
	
		[DB4RecordToolGendPropAttribute]
		public int date__Length {
			get { return 8; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public int date__Reps {
			get { return 1; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public int date__RecordOffset {
			get { return 8; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public bool date__IsConstant {
			get { return false; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public System.Type date__Type {
			get { return System.Type.GetType("System.Int64"); }
		}
	
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public long date { get{
				// The check comes first, so reading a variable field before any buffer exists
				// raises DB4Exception instead of failing on a null stream.
				_DB4Rec_ChkNullGets();
				// The getter reads 8 bytes big-endian at offset 8, taken from the table entry's
				// nOffset rather than from date__RecordOffset.
				return DB4.GetLongBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set {
				// This check uses the entry's nDeletedVerN: a non-zero value rejects the write,
				// and a missing buffer is first created blank.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
				// The new value is written straight into the record bytes at offset 8. Nothing
				// else is cached, so the change is visible at once through ByteArray.
				DB4.PutLongBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}}
	
		[DB4RecordToolGendPropAttribute]
		public int penID__Length {
			get { return 4; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public int penID__Reps {
			get { return 1; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public int penID__RecordOffset {
			get { return 16; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public bool penID__IsConstant {
			get { return false; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public System.Type penID__Type {
			get { return System.Type.GetType("System.Int32"); }
		}
	
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int penID { get{
				_DB4Rec_ChkNullGets();
				// The getter reads a big-endian Int32 at offset 16.
				return DB4.GetIntBE(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}}
	
		[DB4RecordToolGendPropAttribute]
		public int fdngID__Length {
			get { return 4; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public int fdngID__Reps {
			get { return 1; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public int fdngID__RecordOffset {
			get { return 20; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public bool fdngID__IsConstant {
			get { return false; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public System.Type fdngID__Type {
			get { return System.Type.GetType("System.Int32"); }
		}
	
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int fdngID { get{
				_DB4Rec_ChkNullGets();
				// The getter reads a big-endian Int32 at offset 20, following the same
				// check-then-read pattern as penID.
				return DB4.GetIntBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}}
	
		[DB4RecordToolGendPropAttribute]
		public int subFdngID__Length {
			get { return 4; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public int subFdngID__Reps {
			get { return 1; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public int subFdngID__RecordOffset {
			get { return 24; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public bool subFdngID__IsConstant {
			get { return false; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public System.Type subFdngID__Type {
			get { return System.Type.GetType("System.Int32"); }
		}
	
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int subFdngID { get{
				_DB4Rec_ChkNullGets();
				// The getter reads a big-endian Int32 at offset 24.
				return DB4.GetIntBE(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}}
	
		[DB4RecordToolGendPropAttribute]
		public int extraID2__Length {
			get { return 4; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public int extraID2__Reps {
			get { return 1; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public int extraID2__RecordOffset {
			get { return 28; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public bool extraID2__IsConstant {
			get { return true; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public System.Type extraID2__Type {
			get { return System.Type.GetType("System.Int32"); }
		}
	
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int extraID2 { get{
				// The constant comes from the table, so this field has no setter and the ItemArray
				// setter skips index 7.
				return (int)(_DB4Rec_Flds[7].oConstData);
		}}
	
		[DB4RecordToolGendPropAttribute]
		public int dateTime__Length {
			get { return 8; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public int dateTime__Reps {
			get { return 1; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public int dateTime__RecordOffset {
			get { return 32; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public bool dateTime__IsConstant {
			get { return false; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public System.Type dateTime__Type {
			get { return System.Type.GetType("System.Int64"); }
		}
	
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public long dateTime { get{
				_DB4Rec_ChkNullGets();
				// The getter reads 8 bytes big-endian at offset 32.
				return DB4.GetLongBE(_DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN);
				DB4.PutLongBE(_DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}}
	
		[DB4RecordToolGendPropAttribute]
		public int extraID3__Length {
			get { return 4; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public int extraID3__Reps {
			get { return 1; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public int extraID3__RecordOffset {
			get { return 40; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public bool extraID3__IsConstant {
			get { return true; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public System.Type extraID3__Type {
			get { return System.Type.GetType("System.Int32"); }
		}
	
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int extraID3 { get{
				// The constant comes from the table. The ItemArray setter skips index 9.
				return (int)(_DB4Rec_Flds[9].oConstData);
		}}
	
		[DB4RecordToolGendPropAttribute]
		public int userID__Length {
			get { return 4; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public int userID__Reps {
			get { return 1; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public int userID__RecordOffset {
			get { return 44; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public bool userID__IsConstant {
			get { return false; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public System.Type userID__Type {
			get { return System.Type.GetType("System.Int32"); }
		}
	
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int userID { get{
				_DB4Rec_ChkNullGets();
				// This is the first field read with GetInt instead of GetIntBE, because it lies
				// outside the key.
				return DB4.GetInt(_DB4Rec_Flds[10].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[10].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}}
	
		[DB4RecordToolGendPropAttribute]
		public int dmPerHdTgt__Length {
			get { return 8; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public int dmPerHdTgt__Reps {
			get { return 1; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public int dmPerHdTgt__RecordOffset {
			get { return 48; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public bool dmPerHdTgt__IsConstant {
			get { return false; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public System.Type dmPerHdTgt__Type {
			get { return System.Type.GetType("System.Double"); }
		}
	
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public double dmPerHdTgt { get{
				_DB4Rec_ChkNullGets();
				// The getter reads the 8 bytes at offset 48 as a double.
				return DB4.GetDouble(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}}
	
		[DB4RecordToolGendPropAttribute]
		public int dmPerHdAct__Length {
			get { return 8; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public int dmPerHdAct__Reps {
			get { return 1; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public int dmPerHdAct__RecordOffset {
			get { return 56; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public bool dmPerHdAct__IsConstant {
			get { return false; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public System.Type dmPerHdAct__Type {
			get { return System.Type.GetType("System.Double"); }
		}
	
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public double dmPerHdAct { get{
				_DB4Rec_ChkNullGets();
				// The getter reads the 8 bytes at offset 56 as a double.
				return DB4.GetDouble(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}}
	
		[DB4RecordToolGendPropAttribute]
		public int count__Length {
			get { return 4; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public int count__Reps {
			get { return 1; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public int count__RecordOffset {
			get { return 64; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public bool count__IsConstant {
			get { return false; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public System.Type count__Type {
			get { return System.Type.GetType("System.Int32"); }
		}
	
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int count { get{
				_DB4Rec_ChkNullGets();
				// The getter reads 4 bytes at offset 64 through GetInt.
				return DB4.GetInt(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}}
	
		[DB4RecordToolGendPropAttribute]
		public int loadID__Length {
			get { return 4; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public int loadID__Reps {
			get { return 1; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public int loadID__RecordOffset {
			get { return 68; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public bool loadID__IsConstant {
			get { return false; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public System.Type loadID__Type {
			get { return System.Type.GetType("System.Int32"); }
		}
	
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int loadID { get{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}}
	
		[DB4RecordToolGendPropAttribute]
		public int tgtRtnID__Length {
			get { return 4; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public int tgtRtnID__Reps {
			get { return 1; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public int tgtRtnID__RecordOffset {
			get { return 72; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public bool tgtRtnID__IsConstant {
			get { return false; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public System.Type tgtRtnID__Type {
			get { return System.Type.GetType("System.Int32"); }
		}
	
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int tgtRtnID { get{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}}
	
		[DB4RecordToolGendPropAttribute]
		public int mixerID__Length {
			get { return 4; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public int mixerID__Reps {
			get { return 1; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public int mixerID__RecordOffset {
			get { return 76; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public bool mixerID__IsConstant {
			get { return false; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public System.Type mixerID__Type {
			get { return System.Type.GetType("System.Int32"); }
		}
	
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int mixerID { get{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}}
	
		[DB4RecordToolGendPropAttribute]
		public int notUsedID__Length {
			get { return 4; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public int notUsedID__Reps {
			get { return 1; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public int notUsedID__RecordOffset {
			get { return 80; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public bool notUsedID__IsConstant {
			get { return false; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public System.Type notUsedID__Type {
			get { return System.Type.GetType("System.Int32"); }
		}
	
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int notUsedID { get{
				_DB4Rec_ChkNullGets();
				// This field is read like any other, and a record without a buffer throws here
				// too.
				return DB4.GetInt(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}}
	
		[DB4RecordToolGendPropAttribute]
		public int version__Length {
			get { return 2; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public int version__Reps {
			get { return 1; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public int version__RecordOffset {
			get { return 84; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public bool version__IsConstant {
			get { return false; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public System.Type version__Type {
			get { return System.Type.GetType("System.Int16"); }
		}
	
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public short version { get{
				_DB4Rec_ChkNullGets();
				// This reads the record's own 2-byte field at offset 84, not the format version
				// held in _DB4Rec_nVerN.
				return DB4.GetShort(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}}
	
		[DB4RecordToolGendPropAttribute]
		public int devicID__Length {
			get { return 2; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public int devicID__Reps {
			get { return 1; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public int devicID__RecordOffset {
			get { return 86; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public bool devicID__IsConstant {
			get { return false; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public System.Type devicID__Type {
			get { return System.Type.GetType("System.Int16"); }
		}
	
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public short devicID { get{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[19].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}}
	
		[DB4RecordToolGendPropAttribute]
		public int deletedFlag__Length {
			get { return 1; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public int deletedFlag__Reps {
			get { return 1; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public int deletedFlag__RecordOffset {
			get { return 88; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public bool deletedFlag__IsConstant {
			get { return false; }
		}
	
		[DB4RecordToolGendPropAttribute]
		public System.Type deletedFlag__Type {
			get { return System.Type.GetType("System.Byte"); }
		}
	
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte deletedFlag { get{
				_DB4Rec_ChkNullGets();
				// The getter reads the single byte at offset 88. Setting it only changes that
				// byte, and nothing in this class acts on its value.
				return DB4.GetByte(_DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[20].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}}

	#endregion

		#region DB4Record(tm) automatically maintained code snippet. Please do not delete!
		/// <summary>
		/// This writes the dummy member of each of the 21 DB4RF markers. The properties never read
		/// these markers: record values live only in the buffer.
		/// </summary>
		private void _DB4Rec_DummyToPreventUnreferencedSymbols() {
			_locID.dummy=0;
			_extraID1.dummy=0;
			_recType.dummy=0;
			_date.dummy=0;
			_penID.dummy=0;
			_fdngID.dummy=0;
			_subFdngID.dummy=0;
			_extraID2.dummy=0;
			_dateTime.dummy=0;
			_extraID3.dummy=0;
			_userID.dummy=0;
			_dmPerHdTgt.dummy=0;
			_dmPerHdAct.dummy=0;
			_count.dummy=0;
			_loadID.dummy=0;
			_tgtRtnID.dummy=0;
			_mixerID.dummy=0;
			_notUsedID.dummy=0;
			_version.dummy=0;
			_devicID.dummy=0;
			_deletedFlag.dummy=0;
		}
		[DB4RecordToolGendAttribute]
		public void SetByteArray(byte[] aRec, short nRecLth) {
			// The length is stored before the call because DB4.SetByteArray takes it by ref and
			// may update it, along with the streams, version and data array.
			_DB4Rec_nRecLth = nRecLth; 
			DB4.SetByteArray(	aRec, 
							ref _DB4Rec_nRecLth, 
							ref _DB4Rec_ms, ref _DB4Rec_br, 
							ref _DB4Rec_bw,
							ref _DB4Rec_nVerN, 
							_DB4Rec_nCurrVer, 
							ref _DB4Rec_baDataRecord,
							this,
							_DB4Rec_Flds);
		}
		[DB4RecordToolGendAttribute]
		public void SetByteArrayNxt(byte[] aRec, short nRecLth) {
			// This method works like SetByteArray but also passes the preallocated streams, which
			// stay null until WorkBuffer has been read at least once.
			_DB4Rec_nRecLth = nRecLth; 
			DB4.SetByteArray(aRec,
							ref _DB4Rec_nRecLth, 
							ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw,
							ref _DB4Rec_nVerN, 
							_DB4Rec_nCurrVer, 
							ref _DB4Rec_baDataRecord,
							this,
							 _DB4Rec_Flds, 
							_DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc
				);
		}
		/// <summary>
		/// RecVer is the version found in the loaded record, while RecDefVer is the version this
		/// class writes (1).
		/// </summary>
		[DB4RecordToolGendAttribute] public short RecVer { get{ return _DB4Rec_nVerN; } } 
		[DB4RecordToolGendAttribute] public short RecDefVer { get{ return _DB4Rec_nCurrVer; } } 
		[DB4RecordToolGendAttribute] public short KeyLth { get{ return _DB4Rec_nKeyLth;} }
		[DB4RecordToolGendAttribute] public bool Legacy { get{ return _DB4Rec_bLegacy; } }
		/// <summary>
		/// The getter allocates once and then always returns the same array. Every caller therefore
		/// shares one buffer per instance.
		/// </summary>
		[DB4RecordToolGendAttribute] public byte[] WorkBuffer { get {
			if(_DB4Rec_baWorkBuffer == null) {
				// Performance tricks: allocate all frequently used presistent objects once and use them afterwards:
				_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
				_DB4Rec_ms_prealloc  = new MemoryStream(_DB4Rec_baWorkBuffer);
				_DB4Rec_br_prealloc  = new BinaryReader(_DB4Rec_ms_prealloc);
				_DB4Rec_bw_prealloc  = new BinaryWriter(_DB4Rec_ms_prealloc);
			}
			return _DB4Rec_baWorkBuffer;
		} }
		[DB4RecordToolGendAttribute]
		public byte[] GetByteArray(out short nRecLth) {	
			// The length returned is the stored one from the last load or initialization, not a
			// recalculated one.
			nRecLth = _DB4Rec_nRecLth;
			return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
		}
		[DB4RecordToolGendAttribute]
		public void InitConstants() {
			DB4.InitConstants(this);
		}
		[DB4RecordToolGendAttribute]
		public byte[] RetrieveKey() {
			// The key is taken from the current data array using key length 44. Before any record
			// is set or created, that array is null.
			return DB4.RetrieveKey(_DB4Rec_baDataRecord,_DB4Rec_nKeyLth,this);
		}
		[DB4RecordToolGendAttribute]
		public void SetEmpty() {
			// This replaces the data array, streams and length with a blank record. Arrays
			// obtained earlier from ByteArray keep pointing at the old bytes.
			_DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
		}
		[DB4RecordToolGendAttribute]
		public void Initialize() {
			// This has the same effect as SetEmpty, but also passes this instance to
			// DB4.Initialize, which receives the record object along with the table.
			_DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw,this,ref _DB4Rec_nRecLth);
		}
		[DB4RecordToolGendAttribute]
		public void InitBitFldState(short nIndex) {
		}
		[DB4RecordToolGendAttribute]
		public void ResetBitFldState(short nIndex) {
		}
		[DB4RecordToolGendAttribute]
		public void InitKey() {
			// A blank record is created first so that DB4.InitKey always gets non-null streams.
			if(_DB4Rec_ms == null) {
				SetEmpty();
			}
			// This initializes only the first 10 table entries, which span bytes 0–43.
			DB4.InitKey(_DB4Rec_Flds,_DB4Rec_nKeyFlds,_DB4Rec_ms,_DB4Rec_br,_DB4Rec_bw,this);
		}
		[DB4RecordToolGendAttribute]
		public void InitUnusedBitFlds() {
		}
		[DB4RecordToolGendAttribute] public DB4Fld[] RecordFieldArray { get { return _DB4Rec_Flds; } }
		/// <summary>
		/// This returns the literal 50 instead of _DB4Rec_nExtraBytes, so both must be changed
		/// together.
		/// </summary>
		[DB4RecordToolGendAttribute] public short ExtraBytes { get { return 50; } }
		/// <summary>
		/// This returns the literal 89 instead of _DB4Rec_nDefRecLth, which must stay equal to it.
		/// </summary>
		[DB4RecordToolGendAttribute] public short RecordLth { get { return 89; } }
		[DB4RecordToolGendAttribute] public string RecordType { get { return _DB4Rec_strRecType; } }
		/// <summary>
		/// These expose the live streams over the record, so writing through BWriter changes the
		/// record directly.
		/// </summary>
		[DB4RecordToolGendAttribute] public MemoryStream MemStream { get { return _DB4Rec_ms; } }
		[DB4RecordToolGendAttribute] public BinaryReader  BReader { get { return _DB4Rec_br; } }
		[DB4RecordToolGendAttribute] public BinaryWriter  BWriter { get { return _DB4Rec_bw; } }
		/// <summary>
		/// This returns the live data array, not a copy.
		/// </summary>
		[DB4RecordToolGendAttribute] public byte[]  ByteArray { get { return _DB4Rec_baDataRecord; } }
		[DB4RecordToolGendAttribute] public short CountKeyFields { get { return _DB4Rec_nKeyFlds; } }
		[DB4RecordToolGendAttribute]
		public object[] ItemArray {
			// Values appear in table order. The constants at indices 0, 1 and 2 need no buffer,
			// but reading date at index 3 throws DB4Exception if no record is loaded.
			get { return new object[]{
				locID,
				extraID1,
				recType,
				date,
				penID,
				fdngID,
				subFdngID,
				extraID2,
				dateTime,
				extraID3,
				userID,
				dmPerHdTgt,
				dmPerHdAct,
				count,
				loadID,
				tgtRtnID,
				mixerID,
				notUsedID,
				version,
				devicID,
				deletedFlag
			}; }
			// The setter skips the constants at indices 0, 1, 2, 7 and 9 and needs at least 21
			// entries. Each cast is an unbox, so value[3] must be a boxed long; a boxed int 5
			// throws InvalidCastException. Writes go one by one through the setters, so if
			// value[5] has the wrong type, date and penID have already been written.
			set { 
				date = (long)value[3];
				penID = (int)value[4];
				fdngID = (int)value[5];
				subFdngID = (int)value[6];
				dateTime = (long)value[8];
				userID = (int)value[10];
				dmPerHdTgt = (double)value[11];
				dmPerHdAct = (double)value[12];
				count = (int)value[13];
				loadID = (int)value[14];
				tgtRtnID = (int)value[15];
				mixerID = (int)value[16];
				notUsedID = (int)value[17];
				version = (short)value[18];
				devicID = (short)value[19];
				deletedFlag = (byte)value[20];
			}
		}
		[DB4RecordToolGendAttribute]
		public object Clone() {
			// The copy is deep: the clone gets its own array and streams, so writes to one
			// instance never reach the other. The preallocated work buffer is not copied; the
			// clone builds its own when its WorkBuffer is read.
			sPenFdngAct R = new sPenFdngAct();
			R._DB4Rec_nVerN = this._DB4Rec_nVerN;
			R._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
			// If no record is loaded, the clone also has no streams, and its getters of variable
			// fields throw.
			if(_DB4Rec_baDataRecord != null) {
				R._DB4Rec_baDataRecord = (byte[])this._DB4Rec_baDataRecord.Clone();
				R._DB4Rec_ms = new MemoryStream(R._DB4Rec_baDataRecord);
				R._DB4Rec_br = new BinaryReader(R._DB4Rec_ms);
				R._DB4Rec_bw = new BinaryWriter(R._DB4Rec_ms);
			}
			return R;
		}
		internal void _DB4Rec_ChkNullGets() {
			// The exception message is looked up by the key "GetNullRec".
			if(_DB4Rec_ms == null)
				throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
		}
		/// <summary>
		/// nDeleted is the table entry's nDeletedVerN. The check runs before the buffer is created,
		/// so a rejected write leaves the instance unchanged.
		/// </summary>
		internal void _DB4Rec_ChkEmpty(short nDeleted) {
			if(nDeleted != 0)
				throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			// A write on a fresh instance lands in a blank record created here. That is why
			// setters work without an explicit Initialize.
			if(_DB4Rec_ms == null)
				SetEmpty();
		}
		#endregion

	}
}
