/*
 * Maps an 82-byte fixed-layout binary record of record type 37 onto typed properties. Each field
 * has a fixed offset and length in the static _DB4Rec_Flds table. Non-constant properties read and
 * write those bytes through the DB4 helpers, using a MemoryStream with a BinaryReader and
 * BinaryWriter. The first 44 bytes form an eleven-field key, and nine of those key fields are
 * constants that the getters return from the table rather than from the bytes. A buffer is
 * attached by SetByteArray or SetByteArrayNxt, or created by SetEmpty, Initialize, InitKey or the
 * first setter call, and getters throw until one exists. GetByteArray, RetrieveKey, ItemArray and
 * Clone then take the current values back out, while the DB4 library drives the rest through the
 * generated members and the field attributes.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
	/// <summary>
	/// The Legacy flag here matches _DB4Rec_bLegacy, which the Legacy property and the record-info
	/// attribute also report, so the three should agree.
	/// </summary>
	[DB4Record(Legacy=true)]	
	public class sOpLocale : IDB4Record, System.ICloneable
	{
        /// <summary>
        /// Key fields 1 to 11 fill bytes 0 through 43 in KeyFieldNumber order. Fields with a
        /// ConstValue take that value from the table, and their properties have no setter.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.INTEGERBE, ConstValue=0, KeyFieldNumber=1)]
			DB4RF _locID;
        [DB4RecFldAttribute(DB4RecFldType.SHORTBE, ConstValue=0, KeyFieldNumber=2)]
			DB4RF _extraID1;
        /// <summary>
        /// recType is the constant 37 stored as a big-endian short at offset 6, which is the byte
        /// pair IsCorrectType inspects.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.SHORTBE, ConstValue=37, KeyFieldNumber=3)]
			DB4RF _recType;
        /// <summary>
        /// opLocID and dateTime are the only key fields without a constant, so they are the part of
        /// the key that differs between records of this type.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.INTEGER, KeyFieldNumber=4)]
			DB4RF _opLocID;
        [DB4RecFldAttribute(DB4RecFldType.INTEGERBE, ConstValue=0, KeyFieldNumber=5)]
			DB4RF _extraID2;
        [DB4RecFldAttribute(DB4RecFldType.LONG, KeyFieldNumber=6)]
			DB4RF _dateTime;
        [DB4RecFldAttribute(DB4RecFldType.INTEGERBE, ConstValue=0, KeyFieldNumber=7)]
			DB4RF _extraID3;
        [DB4RecFldAttribute(DB4RecFldType.INTEGERBE, ConstValue=0, KeyFieldNumber=8)]
			DB4RF _extraID4;
        [DB4RecFldAttribute(DB4RecFldType.INTEGERBE, ConstValue=0, KeyFieldNumber=9)]
			DB4RF _extraID5;
        [DB4RecFldAttribute(DB4RecFldType.INTEGERBE, ConstValue=0, KeyFieldNumber=10)]
			DB4RF _extraID6;
        [DB4RecFldAttribute(DB4RecFldType.INTEGERBE, ConstValue=0, KeyFieldNumber=11)]
			DB4RF _extraID7;
        /// <summary>
        /// Fields without a KeyFieldNumber lie after the 44-byte key, from offset 44 up to the end
        /// of the record at byte 82.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.INTEGER)]
			DB4RF _userID;
        [DB4RecFldAttribute(DB4RecFldType.INTEGER)]
			DB4RF _dispOrder;
        [DB4RecFldAttribute(DB4RecFldType.SHORT)]
			DB4RF _version;
        [DB4RecFldAttribute(DB4RecFldType.SHORT)]
			DB4RF _devicID;
        /// <summary>
        /// name occupies 25 bytes at offset 56 and is handled by the ASCIIZ string helpers rather
        /// than the numeric ones.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.NSTRING, Length=25)]
			DB4RF _name;
        [DB4RecFldAttribute(DB4RecFldType.BYTE)]
		    DB4RF _deletedFlag;
		/// <summary>
		/// Worked sizes: the key ends where extraID7 ends (40 + 4 = 44), and the default record
		/// length ends where deletedFlag ends (81 + 1 = 82). _DB4Rec_nFlds counts the 17 DB4RF
		/// fields and _DB4Rec_nKeyFlds the 11 that carry a KeyFieldNumber.
		/// </summary>
		const short _DB4Rec_nCurrVer = 1;
		const short _DB4Rec_nKeyLth = 44;
		const short _DB4Rec_nKeyFlds = 11;
		const short _DB4Rec_nFlds = 17;
		const short _DB4Rec_nBitFlds = 0;
		/// <summary>
		/// These extra bytes are added on top of the field length when WorkBuffer sizes its array.
		/// </summary>
		const short _DB4Rec_nExtraBytes = 50;
		const short _DB4Rec_nDefRecLth = 82;
		/// <summary>
		/// The record type string is what the RecordType property and the record-info attribute
		/// report.
		/// </summary>
		const string _DB4Rec_strRecType = "sOpLocale";
		const bool _DB4Rec_bLegacy = true;

		/// <summary>
		/// A null _DB4Rec_ms is the "no buffer yet" test used by the getters, the setters and
		/// InitKey. In Clone all three objects wrap _DB4Rec_baDataRecord; elsewhere the DB4 calls
		/// set them by ref.
		/// </summary>
		MemoryStream _DB4Rec_ms = null;
		BinaryReader _DB4Rec_br = null;
		BinaryWriter _DB4Rec_bw = null;
		/// <summary>
		/// _DB4Rec_nVerN receives the version written back by DB4.SetByteArray and is reported by
		/// RecVer. _DB4Rec_nRecLth holds the length passed in or set by the DB4 calls, and
		/// GetByteArray hands it back.
		/// </summary>
		short _DB4Rec_nVerN;
		byte[] _DB4Rec_baDataRecord;
		short _DB4Rec_nRecLth;

        /// <summary>
        /// These four stay null until the WorkBuffer getter first runs and creates them together.
        /// SetByteArrayNxt passes the three stream objects in whatever state they are.
        /// </summary>
        byte[] _DB4Rec_baWorkBuffer = null;
        MemoryStream _DB4Rec_ms_prealloc = null;
        BinaryReader _DB4Rec_br_prealloc = null;
        BinaryWriter _DB4Rec_bw_prealloc = null;

		
		/// <summary>
		/// Each index selects an entry of _DB4Rec_Flds by position, so these must follow the table
		/// order, which is also the order of ItemArray.
		/// </summary>
		const short _DB4Rec_locID_Index = 0;
		const short _DB4Rec_extraID1_Index = 1;
		const short _DB4Rec_recType_Index = 2;
		const short _DB4Rec_opLocID_Index = 3;
		const short _DB4Rec_extraID2_Index = 4;
		const short _DB4Rec_dateTime_Index = 5;
		const short _DB4Rec_extraID3_Index = 6;
		const short _DB4Rec_extraID4_Index = 7;
		const short _DB4Rec_extraID5_Index = 8;
		const short _DB4Rec_extraID6_Index = 9;
		const short _DB4Rec_extraID7_Index = 10;
		const short _DB4Rec_userID_Index = 11;
		const short _DB4Rec_dispOrder_Index = 12;
		const short _DB4Rec_version_Index = 13;
		const short _DB4Rec_devicID_Index = 14;
		const short _DB4Rec_name_Index = 15;
		const short _DB4Rec_deletedFlag_Index = 16;

		

		/// <summary>
		/// The persist attributes repeat every entry of _DB4Rec_Flds (offset, length, init routine,
		/// type, constant, key number, index). When a field changes, these attributes, the table,
		/// the index constants and the per-field properties below must all change together.
		/// </summary>
		[DB4RecordPersistFldInfo(	0,	4,	0,	"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",	DB4RecFldType.INTEGERBE,	0,	"locID",	"locID",	"System.Int32",	"locID",	false,	1,	false,	false,	0, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(	4,	2,	0,	"LANNOLOR.DB4CLR.DB4.InitConstInt16BE",	DB4RecFldType.SHORTBE,	0,	"extraID1",	"extraID1",	"System.Int16",	"extraID1",	false,	2,	false,	false,	1, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(	6,	2,	0,	"LANNOLOR.DB4CLR.DB4.InitConstInt16BE",	DB4RecFldType.SHORTBE,	37,	"recType",	"recType",	"System.Int16",	"recType",	false,	3,	false,	false,	2, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(	8,	4,	0,	"LANNOLOR.DB4CLR.DB4.InitZero",	DB4RecFldType.INTEGER,	typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),	"opLocID",	"opLocID",	"System.Int32",	"opLocID",	false,	4,	false,	false,	3, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(	12,	4,	0,	"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",	DB4RecFldType.INTEGERBE,	0,	"extraID2",	"extraID2",	"System.Int32",	"extraID2",	false,	5,	false,	false,	4, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(	16,	8,	0,	"LANNOLOR.DB4CLR.DB4.InitZero",	DB4RecFldType.LONG,	typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),	"dateTime",	"dateTime",	"System.Int64",	"dateTime",	false,	6,	false,	false,	5, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(	24,	4,	0,	"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",	DB4RecFldType.INTEGERBE,	0,	"extraID3",	"extraID3",	"System.Int32",	"extraID3",	false,	7,	false,	false,	6, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(	28,	4,	0,	"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",	DB4RecFldType.INTEGERBE,	0,	"extraID4",	"extraID4",	"System.Int32",	"extraID4",	false,	8,	false,	false,	7, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(	32,	4,	0,	"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",	DB4RecFldType.INTEGERBE,	0,	"extraID5",	"extraID5",	"System.Int32",	"extraID5",	false,	9,	false,	false,	8, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(	36,	4,	0,	"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",	DB4RecFldType.INTEGERBE,	0,	"extraID6",	"extraID6",	"System.Int32",	"extraID6",	false,	10,	false,	false,	9, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(	40,	4,	0,	"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",	DB4RecFldType.INTEGERBE,	0,	"extraID7",	"extraID7",	"System.Int32",	"extraID7",	false,	11,	false,	false,	10, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(	44,	4,	0,	"LANNOLOR.DB4CLR.DB4.InitZero",	DB4RecFldType.INTEGER,	typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),	"userID",	"userID",	"System.Int32",	"userID",	false,	0,	false,	false,	11, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(	48,	4,	0,	"LANNOLOR.DB4CLR.DB4.InitZero",	DB4RecFldType.INTEGER,	typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),	"dispOrder",	"dispOrder",	"System.Int32",	"dispOrder",	false,	0,	false,	false,	12, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(	52,	2,	0,	"LANNOLOR.DB4CLR.DB4.InitZero",	DB4RecFldType.SHORT,	typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),	"version",	"version",	"System.Int16",	"version",	false,	0,	false,	false,	13, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(	54,	2,	0,	"LANNOLOR.DB4CLR.DB4.InitZero",	DB4RecFldType.SHORT,	typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),	"devicID",	"devicID",	"System.Int16",	"devicID",	false,	0,	false,	false,	14, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(	56,	25,	0,	"LANNOLOR.DB4CLR.DB4.InitZero",	DB4RecFldType.NSTRING,	typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),	"name",	"name",	"System.String",	"name",	false,	0,	false,	false,	15, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(	81,	1,	0,	"LANNOLOR.DB4CLR.DB4.InitZero",	DB4RecFldType.BYTE,	typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),	"deletedFlag",	"deletedFlag",	"System.Byte",	"deletedFlag",	false,	0,	false,	false,	16, "", "", "", "", "", "", 1)]
		[DB4RecordPersistRecInfo(_DB4Rec_nKeyLth, _DB4Rec_nCurrVer, _DB4Rec_nKeyFlds, _DB4Rec_nExtraBytes, _DB4Rec_strRecType, _DB4Rec_nFlds, _DB4Rec_bLegacy)]
		static DB4Fld[] _DB4Rec_Flds= {
			new DB4Fld(0,	4,	0,	new Init(LANNOLOR.DB4CLR.DB4.InitConstInt32BE), 		0,	"locID",	"locID",	System.Type.GetType("System.Int32"),	0,	1,	4),
			new DB4Fld(4,	2,	0,	new Init(LANNOLOR.DB4CLR.DB4.InitConstInt16BE), 		(short)0,	"extraID1",	"extraID1",	System.Type.GetType("System.Int16"),	0,	1,	2),
			new DB4Fld(6,	2,	0,	new Init(LANNOLOR.DB4CLR.DB4.InitConstInt16BE), 		(short)37,	"recType",	"recType",	System.Type.GetType("System.Int16"),	0,	1,	2),
			new DB4Fld(8,	4,	0,	new Init(LANNOLOR.DB4CLR.DB4.InitZero), 		null,	"opLocID",	"opLocID",	System.Type.GetType("System.Int32"),	0,	1,	4),
			new DB4Fld(12,	4,	0,	new Init(LANNOLOR.DB4CLR.DB4.InitConstInt32BE), 		0,	"extraID2",	"extraID2",	System.Type.GetType("System.Int32"),	0,	1,	4),
			new DB4Fld(16,	8,	0,	new Init(LANNOLOR.DB4CLR.DB4.InitZero), 		null,	"dateTime",	"dateTime",	System.Type.GetType("System.Int64"),	0,	1,	8),
			new DB4Fld(24,	4,	0,	new Init(LANNOLOR.DB4CLR.DB4.InitConstInt32BE), 		0,	"extraID3",	"extraID3",	System.Type.GetType("System.Int32"),	0,	1,	4),
			new DB4Fld(28,	4,	0,	new Init(LANNOLOR.DB4CLR.DB4.InitConstInt32BE), 		0,	"extraID4",	"extraID4",	System.Type.GetType("System.Int32"),	0,	1,	4),
			new DB4Fld(32,	4,	0,	new Init(LANNOLOR.DB4CLR.DB4.InitConstInt32BE), 		0,	"extraID5",	"extraID5",	System.Type.GetType("System.Int32"),	0,	1,	4),
			new DB4Fld(36,	4,	0,	new Init(LANNOLOR.DB4CLR.DB4.InitConstInt32BE), 		0,	"extraID6",	"extraID6",	System.Type.GetType("System.Int32"),	0,	1,	4),
			new DB4Fld(40,	4,	0,	new Init(LANNOLOR.DB4CLR.DB4.InitConstInt32BE), 		0,	"extraID7",	"extraID7",	System.Type.GetType("System.Int32"),	0,	1,	4),
			new DB4Fld(44,	4,	0,	new Init(LANNOLOR.DB4CLR.DB4.InitZero), 		null,	"userID",	"userID",	System.Type.GetType("System.Int32"),	0,	1,	4),
			new DB4Fld(48,	4,	0,	new Init(LANNOLOR.DB4CLR.DB4.InitZero), 		null,	"dispOrder",	"dispOrder",	System.Type.GetType("System.Int32"),	0,	1,	4),
			new DB4Fld(52,	2,	0,	new Init(LANNOLOR.DB4CLR.DB4.InitZero), 		null,	"version",	"version",	System.Type.GetType("System.Int16"),	0,	1,	2),
			new DB4Fld(54,	2,	0,	new Init(LANNOLOR.DB4CLR.DB4.InitZero), 		null,	"devicID",	"devicID",	System.Type.GetType("System.Int16"),	0,	1,	2),
			new DB4Fld(56,	25,	0,	new Init(LANNOLOR.DB4CLR.DB4.InitZero), 		null,	"name",	"name",	System.Type.GetType("System.String"),	0,	1,	25),
			new DB4Fld(81,	1,	0,	new Init(LANNOLOR.DB4CLR.DB4.InitZero), 		null,	"deletedFlag",	"deletedFlag",	System.Type.GetType("System.Byte"),	0,	1,	1)
        };

		/// <summary>
		/// Returns true when byte 7 of aRec is 37. recType is a big-endian short at offset 6, so
		/// the value 37 is stored as byte 0 at offset 6 and byte 37 at offset 7, and only that
		/// low-order byte is compared. An array shorter than 8 bytes makes the index throw
		/// IndexOutOfRangeException.
		/// </summary>
		public bool IsCorrectType(byte[] aRec)
		{
			if (aRec[7] == 37)
				return true;

			return false;
		}


		/// <summary>
		/// The post-read hook does nothing for this record type.
		/// </summary>
		public void PostRead()
		{			

		}


        /// <summary>
        /// Each field gets generated metadata properties whose values repeat its _DB4Rec_Flds
        /// entry; for locID these are length 4, one repetition, offset 0, and constant.
        /// </summary>
        [DB4RecordToolGendProp] 
		public int locID__Length{get{return 4;}}
        [DB4RecordToolGendProp] 
		public int locID__Reps{get{return 1;}}
        [DB4RecordToolGendProp] 
		public int locID__RecordOffset{get{return 0;}}
        [DB4RecordToolGendProp] 
		public bool locID__IsConstant{get{return true;}}
        [DB4RecordToolGendProp] 
		public Type locID__Type{get{return System.Type.GetType("System.Int32");}}
        /// <summary>
        /// Constant fields unbox oConstData from the shared static table, so they never read the
        /// record bytes and work even before any buffer is attached.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp] 
        public int locID { get { return (int)_DB4Rec_Flds[_DB4Rec_locID_Index].oConstData; } }


        [DB4RecordToolGendProp] 
		public int extraID1__Length{get{return 2;}}
        [DB4RecordToolGendProp] 
		public int extraID1__Reps{get{return 1;}}
        [DB4RecordToolGendProp] 
		public int extraID1__RecordOffset{get{return 4;}}
        [DB4RecordToolGendProp] 
		public bool extraID1__IsConstant{get{return true;}}
        [DB4RecordToolGendProp] 
		public Type extraID1__Type{get{return System.Type.GetType("System.Int16");}}
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp] 
        public short extraID1 { get { return (short)_DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData; } }


        [DB4RecordToolGendProp] 
		public int recType__Length{get{return 2;}}
        [DB4RecordToolGendProp] 
		public int recType__Reps{get{return 1;}}
        [DB4RecordToolGendProp] 
		public int recType__RecordOffset{get{return 6;}}
        [DB4RecordToolGendProp] 
		public bool recType__IsConstant{get{return true;}}
        [DB4RecordToolGendProp] 
		public Type recType__Type{get{return System.Type.GetType("System.Int16");}}
        /// <summary>
        /// recType reports 37 from the table whatever byte 7 of an attached record holds;
        /// IsCorrectType is the check made against actual bytes.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp] 
        public short recType { get { return (short)_DB4Rec_Flds[_DB4Rec_recType_Index].oConstData; } }


        /// <summary>
        /// An IsConstant of false marks the fields whose properties have setters and read from the
        /// buffer rather than from the table.
        /// </summary>
        [DB4RecordToolGendProp] 
		public int opLocID__Length{get{return 4;}}
        [DB4RecordToolGendProp] 
		public int opLocID__Reps{get{return 1;}}
        [DB4RecordToolGendProp] 
		public int opLocID__RecordOffset{get{return 8;}}
        [DB4RecordToolGendProp] 
		public bool opLocID__IsConstant{get{return false;}}
        [DB4RecordToolGendProp] 
		public Type opLocID__Type{get{return System.Type.GetType("System.Int32");}}
        /// <summary>
        /// Non-constant getters throw DB4Exception through _DB4Rec_ChkNullGets while no stream
        /// exists. Setters first pass the field's nDeletedVerN to _DB4Rec_ChkEmpty, which may
        /// create an empty record, and then write at the field's table offset.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp] 
        public  int opLocID
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_opLocID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_opLocID_Index].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[_DB4Rec_opLocID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }


        [DB4RecordToolGendProp] 
		public int extraID2__Length{get{return 4;}}
        [DB4RecordToolGendProp] 
		public int extraID2__Reps{get{return 1;}}
        [DB4RecordToolGendProp] 
		public int extraID2__RecordOffset{get{return 12;}}
        [DB4RecordToolGendProp] 
		public bool extraID2__IsConstant{get{return true;}}
        [DB4RecordToolGendProp] 
		public Type extraID2__Type{get{return System.Type.GetType("System.Int32");}}
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp] 
        public int extraID2 { get { return (int)_DB4Rec_Flds[_DB4Rec_extraID2_Index].oConstData; } }


        [DB4RecordToolGendProp] 
		public int dateTime__Length{get{return 8;}}
        [DB4RecordToolGendProp] 
		public int dateTime__Reps{get{return 1;}}
        [DB4RecordToolGendProp] 
		public int dateTime__RecordOffset{get{return 16;}}
        [DB4RecordToolGendProp] 
		public bool dateTime__IsConstant{get{return false;}}
        [DB4RecordToolGendProp] 
		public Type dateTime__Type{get{return System.Type.GetType("System.Int64");}}
        /// <summary>
        /// dateTime goes through GetLongBE and PutLongBE at offset 16, whereas the int and short
        /// fields use GetInt, GetShort, PutInt and PutShort.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp] 
        public  long dateTime
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);  }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nDeletedVerN); DB4.PutLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }


        [DB4RecordToolGendProp] 
		public int extraID3__Length{get{return 4;}}
        [DB4RecordToolGendProp] 
		public int extraID3__Reps{get{return 1;}}
        [DB4RecordToolGendProp] 
		public int extraID3__RecordOffset{get{return 24;}}
        [DB4RecordToolGendProp] 
		public bool extraID3__IsConstant{get{return true;}}
        [DB4RecordToolGendProp] 
		public Type extraID3__Type{get{return System.Type.GetType("System.Int32");}}
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp] 
        public int extraID3 { get { return (int)_DB4Rec_Flds[_DB4Rec_extraID3_Index].oConstData; } }


        [DB4RecordToolGendProp] 
		public int extraID4__Length{get{return 4;}}
        [DB4RecordToolGendProp] 
		public int extraID4__Reps{get{return 1;}}
        [DB4RecordToolGendProp] 
		public int extraID4__RecordOffset{get{return 28;}}
        [DB4RecordToolGendProp] 
		public bool extraID4__IsConstant{get{return true;}}
        [DB4RecordToolGendProp] 
		public Type extraID4__Type{get{return System.Type.GetType("System.Int32");}}
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp] 
        public int extraID4 { get { return (int)_DB4Rec_Flds[_DB4Rec_extraID4_Index].oConstData; } }


        [DB4RecordToolGendProp] 
		public int extraID5__Length{get{return 4;}}
        [DB4RecordToolGendProp] 
		public int extraID5__Reps{get{return 1;}}
        [DB4RecordToolGendProp] 
		public int extraID5__RecordOffset{get{return 32;}}
        [DB4RecordToolGendProp] 
		public bool extraID5__IsConstant{get{return true;}}
        [DB4RecordToolGendProp] 
		public Type extraID5__Type{get{return System.Type.GetType("System.Int32");}}
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp] 
        public int extraID5 { get { return (int)_DB4Rec_Flds[_DB4Rec_extraID5_Index].oConstData; } }


        [DB4RecordToolGendProp] 
		public int extraID6__Length{get{return 4;}}
        [DB4RecordToolGendProp] 
		public int extraID6__Reps{get{return 1;}}
        [DB4RecordToolGendProp] 
		public int extraID6__RecordOffset{get{return 36;}}
        [DB4RecordToolGendProp] 
		public bool extraID6__IsConstant{get{return true;}}
        [DB4RecordToolGendProp] 
		public Type extraID6__Type{get{return System.Type.GetType("System.Int32");}}
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp] 
        public int extraID6 { get { return (int)_DB4Rec_Flds[_DB4Rec_extraID6_Index].oConstData; } }


        [DB4RecordToolGendProp] 
		public int extraID7__Length{get{return 4;}}
        [DB4RecordToolGendProp] 
		public int extraID7__Reps{get{return 1;}}
        [DB4RecordToolGendProp] 
		public int extraID7__RecordOffset{get{return 40;}}
        [DB4RecordToolGendProp] 
		public bool extraID7__IsConstant{get{return true;}}
        [DB4RecordToolGendProp] 
		public Type extraID7__Type{get{return System.Type.GetType("System.Int32");}}
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp] 
        public int extraID7 { get { return (int)_DB4Rec_Flds[_DB4Rec_extraID7_Index].oConstData; } }


        /// <summary>
        /// userID is the first field after the 44-byte key, so it and the fields after it are not
        /// part of what RetrieveKey extracts.
        /// </summary>
        [DB4RecordToolGendProp] 
		public int userID__Length{get{return 4;}}
        [DB4RecordToolGendProp] 
		public int userID__Reps{get{return 1;}}
        [DB4RecordToolGendProp] 
		public int userID__RecordOffset{get{return 44;}}
        [DB4RecordToolGendProp] 
		public bool userID__IsConstant{get{return false;}}
        [DB4RecordToolGendProp] 
		public Type userID__Type{get{return System.Type.GetType("System.Int32");}}
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp] 
        public  int userID
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_userID_Index].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }


        [DB4RecordToolGendProp] 
		public int dispOrder__Length{get{return 4;}}
        [DB4RecordToolGendProp] 
		public int dispOrder__Reps{get{return 1;}}
        [DB4RecordToolGendProp] 
		public int dispOrder__RecordOffset{get{return 48;}}
        [DB4RecordToolGendProp] 
		public bool dispOrder__IsConstant{get{return false;}}
        [DB4RecordToolGendProp] 
		public Type dispOrder__Type{get{return System.Type.GetType("System.Int32");}}
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp] 
        public  int dispOrder
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }


        [DB4RecordToolGendProp] 
		public int version__Length{get{return 2;}}
        [DB4RecordToolGendProp] 
		public int version__Reps{get{return 1;}}
        [DB4RecordToolGendProp] 
		public int version__RecordOffset{get{return 52;}}
        [DB4RecordToolGendProp] 
		public bool version__IsConstant{get{return false;}}
        [DB4RecordToolGendProp] 
		public Type version__Type{get{return System.Type.GetType("System.Int16");}}
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp] 
        public  short version
        {
            // This version is an ordinary data field at offset 52; it is separate from RecVer and
            // RecDefVer, which describe the record layout version.
            get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_version_Index].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }


        [DB4RecordToolGendProp] 
		public int devicID__Length{get{return 2;}}
        [DB4RecordToolGendProp] 
		public int devicID__Reps{get{return 1;}}
        [DB4RecordToolGendProp] 
		public int devicID__RecordOffset{get{return 54;}}
        [DB4RecordToolGendProp] 
		public bool devicID__IsConstant{get{return false;}}
        [DB4RecordToolGendProp] 
		public Type devicID__Type{get{return System.Type.GetType("System.Int16");}}
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp] 
        public  short devicID
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_devicID_Index].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }


        [DB4RecordToolGendProp] 
		public int name__Length{get{return 25;}}
        [DB4RecordToolGendProp] 
		public int name__Reps{get{return 1;}}
        [DB4RecordToolGendProp] 
		public int name__RecordOffset{get{return 56;}}
        [DB4RecordToolGendProp] 
		public bool name__IsConstant{get{return false;}}
        [DB4RecordToolGendProp] 
		public Type name__Type{get{return System.Type.GetType("System.String");}}
        /// <summary>
        /// Unlike the numeric fields, the string helpers also receive the field length nLth from
        /// the table, 25 here, together with offset 56.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp] 
        public  string name
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_name_Index].nOffset, _DB4Rec_Flds[_DB4Rec_name_Index].nLth, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_name_Index].nDeletedVerN); DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_name_Index].nOffset, _DB4Rec_Flds[_DB4Rec_name_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
        }


        [DB4RecordToolGendProp] 
		public int deletedFlag__Length{get{return 1;}}
        [DB4RecordToolGendProp] 
		public int deletedFlag__Reps{get{return 1;}}
        [DB4RecordToolGendProp] 
		public int deletedFlag__RecordOffset{get{return 81;}}
        [DB4RecordToolGendProp] 
		public bool deletedFlag__IsConstant{get{return false;}}
        [DB4RecordToolGendProp] 
		public Type deletedFlag__Type{get{return System.Type.GetType("System.Byte");}}
        /// <summary>
        /// deletedFlag is an ordinary settable byte at offset 81, the last byte of the 82-byte
        /// default length, and its getter and setter run the same checks as every other field.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp] 
        public  byte deletedFlag
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }


		/// <summary>
		/// Assigns dummy on each of the 17 DB4RF fields, which otherwise carry only attributes and
		/// are not referenced elsewhere in this class.
		/// </summary>
		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			_locID.dummy = 0;
			_extraID1.dummy = 0;
			_recType.dummy = 0;
			_opLocID.dummy = 0;
			_extraID2.dummy = 0;
			_dateTime.dummy = 0;
			_extraID3.dummy = 0;
			_extraID4.dummy = 0;
			_extraID5.dummy = 0;
			_extraID6.dummy = 0;
			_extraID7.dummy = 0;
			_userID.dummy = 0;
			_dispOrder.dummy = 0;
			_version.dummy = 0;
			_devicID.dummy = 0;
			_name.dummy = 0;
			_deletedFlag.dummy = 0;
		}


        /// <summary>
        /// The length is stored first because DB4.SetByteArray receives it by ref, along with the
        /// stream, reader, writer, version and data-array fields, any of which it may replace.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void SetByteArray(byte[] aRec, short nRecLth)
 		{
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
		}


        /// <summary>
        /// Works like SetByteArray but also hands over the preallocated stream, reader and writer.
        /// These are null unless WorkBuffer has been read earlier on this instance, so reading
        /// WorkBuffer first is what gives this overload non-null objects.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void SetByteArrayNxt(byte[] aRec, short nRecLth)
        {
            _DB4Rec_nRecLth = nRecLth;
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds,
                            _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
        }
        
        
        /// <summary>
        /// RecVer is 0, the default for a short, until a SetByteArray call or Clone sets it.
        /// RecDefVer is always the constant current version 1.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short RecVer
        {
        	get{return _DB4Rec_nVerN;}
        }
		
		
		[DB4RecordToolGendAttribute]
        public short RecDefVer
        {
        	get{return _DB4Rec_nCurrVer;}
        }
        

        /// <summary>
        /// KeyLth is the same 44 that RetrieveKey and GetByteArray pass to DB4.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short KeyLth
        {
            get { return _DB4Rec_nKeyLth; }
        }


        [DB4RecordToolGendAttribute]
        public bool Legacy
        {
            get { return _DB4Rec_bLegacy; }
        }

        
        /// <summary>
        /// Created once on the first read, sized as DB4.RecordLth of the field table plus the 50
        /// extra bytes; if RecordLth returns the 82-byte default, the array holds 132 bytes. The
        /// preallocated stream, reader and writer are built over this same array, and later reads
        /// return it unchanged.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] WorkBuffer
        {
        	get 
        	{
                if (_DB4Rec_baWorkBuffer == null)
                {
                    _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
                    _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
                    _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
                    _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
                }
                
                return _DB4Rec_baWorkBuffer;
			}
        }
        
		
		/// <summary>
		/// nRecLth reports the stored length as last set by SetByteArray or by the DB4 calls that
		/// take it by ref. The bytes themselves are produced by DB4.GetByteArray from this record,
		/// with current version 1 and key length 44.
		/// </summary>
		[DB4RecordToolGendAttribute]
        public byte[] GetByteArray(out short nRecLth)
 		{
			nRecLth = _DB4Rec_nRecLth;
			return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
		}


        [DB4RecordToolGendAttribute]
        public void InitConstants()
        {
            DB4.InitConstants(this);
        }


        /// <summary>
        /// The key is taken from _DB4Rec_baDataRecord with the 44-byte key length, and that array
        /// is null until a buffer has been attached or created.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] RetrieveKey()
        {
            return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
        }


        /// <summary>
        /// The data array, stream, reader, writer and length are all replaced, so a byte array
        /// handed in earlier through SetByteArray is no longer the one the properties use.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void SetEmpty()
        {
            _DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
        }


        /// <summary>
        /// Differs from SetEmpty by also passing this record to DB4.Initialize; both keep the
        /// returned array as the new data record.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void Initialize()
        {
            _DB4Rec_baDataRecord = DB4.Initialize(
					_DB4Rec_Flds,
					ref _DB4Rec_ms,
					ref _DB4Rec_br,
					ref _DB4Rec_bw,
					this,
					ref _DB4Rec_nRecLth);
        }


        /// <summary>
        /// _DB4Rec_nBitFlds is 0, so the bit-field hooks here and below have nothing to set or
        /// reset.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitBitFldState(short nIndex)
        {
        }


        [DB4RecordToolGendAttribute]
        public void ResetBitFldState(short nIndex)
        {
        }


        /// <summary>
        /// An empty record is created first when none exists, because DB4.InitKey receives the
        /// stream, reader and writer by value and cannot assign these fields itself.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitKey()
        {
            if (_DB4Rec_ms == null)
                SetEmpty();

			DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
        }


        [DB4RecordToolGendAttribute]
        public void InitUnusedBitFlds()
        {
        }


		/// <summary>
		/// Returns the shared static table itself, so a change made through it affects every
		/// sOpLocale instance.
		/// </summary>
		[DB4RecordToolGendAttribute]
        public DB4Fld[] RecordFieldArray
        {
            get{ return _DB4Rec_Flds; }
        }


		[DB4RecordToolGendAttribute]
        public short ExtraBytes
        {
            get{ return _DB4Rec_nExtraBytes; }
        }


		[DB4RecordToolGendAttribute]
        public short RecordLth
        {
            get{ return _DB4Rec_nDefRecLth; }
        }


		[DB4RecordToolGendAttribute]
        public string RecordType
        {
            get{ return _DB4Rec_strRecType; }
        }


		/// <summary>
		/// MemStream, BReader and BWriter expose the live objects the properties use, and each is
		/// null until a buffer exists.
		/// </summary>
		[DB4RecordToolGendAttribute]
        public MemoryStream MemStream
        {
            get{ return _DB4Rec_ms; }
        }


		[DB4RecordToolGendAttribute]
        public BinaryReader BReader
        {
            get{ return _DB4Rec_br; }
        }


		[DB4RecordToolGendAttribute]
        public BinaryWriter BWriter
        {
            get{ return _DB4Rec_bw; }
        }


		[DB4RecordToolGendAttribute]
        public byte[] ByteArray
        {
            get{ return _DB4Rec_baDataRecord; }
        }


		[DB4RecordToolGendAttribute]
        public short CountKeyFields
        {
            get{ return _DB4Rec_nKeyFlds; }
        }


        /// <summary>
        /// The getter builds all 17 values in table order by calling each property, so with no
        /// buffer it throws DB4Exception at opLocID, the first non-constant entry.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public object[] ItemArray
        {
            get 
			{ 
				object[]	objectArray =	
				{
					locID,
					extraID1,
					recType,
					opLocID,
					extraID2,
					dateTime,
					extraID3,
					extraID4,
					extraID5,
					extraID6,
					extraID7,
					userID,
					dispOrder,
					version,
					devicID,
					name,
					deletedFlag				};

				return objectArray; 
			}
			// Only the eight non-constant positions 3, 5 and 11 through 16 are written, and the
			// constant positions are ignored. The array needs at least 17 entries, and each value
			// must be boxed as the exact type cast here; for example, a boxed int in position 5
			// throws InvalidCastException, because unboxing to long needs a boxed long. A failing
			// cast leaves earlier positions already written, and the first assignment creates an
			// empty record through _DB4Rec_ChkEmpty if none exists.
			set		
			{
				opLocID=		(int)value[3];
				dateTime=		(long)value[5];
				userID=			(int)value[11];
				dispOrder=		(int)value[12];
				version=		(short)value[13];
				devicID=		(short)value[14];
				name=			(string)value[15];
				deletedFlag=	(byte)value[16];
			}
        }


		/// <summary>
		/// The clone gets its own data array with a new stream, reader and writer over it, so later
		/// writes to one record do not show in the other. Version and length are copied as values,
		/// and the work buffer and its streams are not copied. A source without a buffer yields a
		/// clone without one, whose getters throw.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public object Clone()
		{
			sOpLocale	sOpLocale_Clone	= new sOpLocale();
			sOpLocale_Clone._DB4Rec_nVerN = _DB4Rec_nVerN;
			sOpLocale_Clone._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			if (_DB4Rec_baDataRecord != null)
			{
				// Cloning a byte array copies every byte, which is what keeps the two records
				// independent.
				sOpLocale_Clone._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
				sOpLocale_Clone._DB4Rec_ms = new MemoryStream(sOpLocale_Clone._DB4Rec_baDataRecord);
				sOpLocale_Clone._DB4Rec_br = new BinaryReader(sOpLocale_Clone._DB4Rec_ms);
				sOpLocale_Clone._DB4Rec_bw = new BinaryWriter(sOpLocale_Clone._DB4Rec_ms);
			}
		
			return sOpLocale_Clone;
		}

		/// <summary>
		/// This guard runs in every non-constant getter: a missing stream means no record has been
		/// attached or created, so the read is refused with the message looked up under
		/// "GetNullRec".
		/// </summary>
		internal void _DB4Rec_ChkNullGets()
		{
			if (_DB4Rec_ms == null)
				throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
		}


		/// <summary>
		/// The deleted-version test comes first, so a nonzero nDeletedVerN throws under "SetDelFld"
		/// even when a buffer exists, and no empty record is created in that case. Otherwise a
		/// missing stream is replaced by an empty record, so the write has somewhere to go.
		/// </summary>
		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			if (nDeleted != 0)
				throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));

			if (_DB4Rec_ms == null)
				SetEmpty();
		}	// _DB4Rec_ChkEmpty()

	}	// sOpLocale
} // namespace RENREVIO.EzFeed.EzRecs
