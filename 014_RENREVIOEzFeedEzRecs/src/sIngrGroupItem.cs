/*
 * Maps one fixed-layout 57-byte binary record onto typed properties: a 44-byte key of eleven
 * big-endian fields at offsets 0 to 43, then five data fields at offsets 44 to 56. The record
 * bytes live in a byte array wrapped by a MemoryStream with a BinaryReader and BinaryWriter. Each
 * variable property reads or writes at its field's offset through DB4 helper calls, while the
 * eight constant fields are answered from the static field table instead of the buffer. Data
 * arrives through SetByteArray or SetByteArrayNxt, or a blank buffer is made by SetEmpty,
 * Initialize or the first property set, and it leaves through GetByteArray, RetrieveKey or
 * ItemArray. Getters throw until a buffer exists, and setters create one on demand.
 */
using System;
using System.IO;

using LANNOLOR.DB4CLR;


namespace RENREVIO.EzFeed.EzRecs {
	/// <summary>
	/// Marks the class as a legacy-format record; _DB4Rec_bLegacy and the Legacy property both
	/// report true as well.
	/// </summary>
	[DB4RecordAttribute(Legacy=true)]
	public class sIngrGroupItem : IDB4Record, ICloneable {

		/// <summary>
		/// Key fields in key order. Those with ConstValue are fixed (locID 0, extraID1 0, recType
		/// 28, extraID2 to extraID6 0) and have only getters, so only ingrGroupID, ingrID and
		/// dateTime vary within the key. The DB4RF fields carry the layout attributes, while the
		/// record values themselves are held in the byte buffer.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.b4BE, ConstValue = 0, KeyFieldNumber = 1)] 		private DB4RF _locID;
		[DB4RecFldAttribute(DB4RecFldType.b2BE, ConstValue = 0, KeyFieldNumber = 2)] 		private DB4RF _extraID1;
		[DB4RecFldAttribute(DB4RecFldType.b2BE, ConstValue = 28, KeyFieldNumber = 3)] 		private DB4RF _recType;
		[DB4RecFldAttribute(DB4RecFldType.b4BE, KeyFieldNumber = 4)]						private DB4RF _ingrGroupID;
		[DB4RecFldAttribute(DB4RecFldType.b4BE, KeyFieldNumber = 5)]						private DB4RF _ingrID;
		/// <summary>
		/// Eight-byte key field at offset 16, read and written as a big-endian long.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.b8BE, KeyFieldNumber = 6)] 						private DB4RF _dateTime;
		[DB4RecFldAttribute(DB4RecFldType.b4BE, ConstValue = 0, KeyFieldNumber = 7)] 		private DB4RF _extraID2;
		[DB4RecFldAttribute(DB4RecFldType.b4BE, ConstValue = 0, KeyFieldNumber = 8)] 		private DB4RF _extraID3;
		[DB4RecFldAttribute(DB4RecFldType.b4BE, ConstValue = 0, KeyFieldNumber = 9)] 		private DB4RF _extraID4;
		[DB4RecFldAttribute(DB4RecFldType.b4BE, ConstValue = 0, KeyFieldNumber = 10)] 		private DB4RF _extraID5;
		[DB4RecFldAttribute(DB4RecFldType.b4BE, ConstValue = 0, KeyFieldNumber = 11)] 		private DB4RF _extraID6;
		/// <summary>
		/// Non-key fields from offset 44 onward use plain b4, b2 and b1 types, so their accessors
		/// call PutInt, PutShort and PutByte rather than the BE variants used for key fields.
		/// Changing a type here means changing the matching accessor pair too.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.b4)] 												private DB4RF _userID;
		[DB4RecFldAttribute(DB4RecFldType.b4)] 												private DB4RF _dispOrder;
		[DB4RecFldAttribute(DB4RecFldType.b2)] 												private DB4RF _version;
		[DB4RecFldAttribute(DB4RecFldType.b2)] 												private DB4RF _devicID;
		[DB4RecFldAttribute(DB4RecFldType.b1)] 												private DB4RF _deletedFlag;

		/// <summary>
		/// Current layout version, passed to SetByteArray and GetByteArray as the version this
		/// class writes; the version found in loaded data is kept separately in _DB4Rec_nVerN.
		/// </summary>
		const short _DB4Rec_nCurrVer = 1;
		/// <summary>
		/// Sum of the eleven key field sizes, 4+2+2+4+4+8+4+4+4+4+4 = 44, which is also the offset
		/// where userID begins.
		/// </summary>
		const short _DB4Rec_nKeyLth = 44;
		const short _DB4Rec_nKeyFlds = 11;
		/// <summary>
		/// Must equal the length of _DB4Rec_Flds and of the array built by ItemArray; the field
		/// index constants run from 0 to 15.
		/// </summary>
		const short _DB4Rec_nFlds = 16;
		const short _DB4Rec_nBitFlds = 0;
		/// <summary>
		/// Slack added past the record length when WorkBuffer allocates its reusable buffer.
		/// </summary>
		const short _DB4Rec_nExtraBytes = 50;
		/// <summary>
		/// The 44 key bytes plus userID 4, dispOrder 4, version 2, devicID 2 and deletedFlag 1 give
		/// 57, the end of the last field at offset 56.
		/// </summary>
		const short _DB4Rec_nDefRecLth = 57;
		const string _DB4Rec_strRecType = "sIngrGroupItem";
		const bool _DB4Rec_bLegacy = true;

		/// <summary>
		/// Stream over the current record bytes. It stays null until a record is loaded or created,
		/// and getters and setters test it for null to detect that no record exists yet.
		/// </summary>
		MemoryStream _DB4Rec_ms;
		BinaryReader _DB4Rec_br;
		BinaryWriter _DB4Rec_bw;
		/// <summary>
		/// Version number set by DB4.SetByteArray for the loaded data; RecVer reports it and Clone
		/// carries it over.
		/// </summary>
		short _DB4Rec_nVerN;
		byte[] _DB4Rec_baDataRecord;
		/// <summary>
		/// Record length as given by the caller or updated by the DB4 calls that take it by ref;
		/// GetByteArray hands it back unchanged.
		/// </summary>
		short _DB4Rec_nRecLth;
		/// <summary>
		/// Reusable buffer and its stream trio, built lazily by the WorkBuffer getter and passed to
		/// DB4.SetByteArray only by SetByteArrayNxt. All four stay null until WorkBuffer is read,
		/// and Clone does not copy them.
		/// </summary>
		byte[] _DB4Rec_baWorkBuffer;
		MemoryStream _DB4Rec_ms_prealloc;
		BinaryReader _DB4Rec_br_prealloc;
		BinaryWriter _DB4Rec_bw_prealloc;

		// now the static intermediate info member variables

		[DB4RecordPersistRecInfo(44, 1, 11, 50, "sIngrGroupItem", 16, true)]
		[DB4RecordPersistFldInfo(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.b4BE, 0, "locID", "locID", "System.Int32", "locID", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(4, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.b2BE, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(6, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.b2BE, 28, "recType", "recType", "System.Int16", "recType", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(8, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.b4BE, typeof(DB4RecordNullPlaceHolder), "ingrGroupID", "ingrGroupID", "System.Int32", "ingrGroupID", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(12, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.b4BE, typeof(DB4RecordNullPlaceHolder), "ingrID", "ingrID", "System.Int32", "ingrID", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(16, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.b8BE, typeof(DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(24, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.b4BE, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, 7, false, false, 6, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(28, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.b4BE, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, 8, false, false, 7, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(32, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.b4BE, 0, "extraID4", "extraID4", "System.Int32", "extraID4", false, 9, false, false, 8, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(36, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.b4BE, 0, "extraID5", "extraID5", "System.Int32", "extraID5", false, 10, false, false, 9, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(40, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.b4BE, 0, "extraID6", "extraID6", "System.Int32", "extraID6", false, 11, false, false, 10, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(44, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.b4, typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(48, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.b4, typeof(DB4RecordNullPlaceHolder), "dispOrder", "dispOrder", "System.Int32", "dispOrder", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(52, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.b2, typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(54, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.b2, typeof(DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(56, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.b1, typeof(DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
		static DB4Fld[] _DB4Rec_Flds = new DB4Fld[] {
				new DB4Fld(0, 4, 0, new Init(DB4.InitConstInt32BE), (int) 0, "locID", "locID", System.Type.GetType("System.Int32"), 0, 1, 4),
				new DB4Fld(4, 2, 0, new Init(DB4.InitConstInt16BE), (short) 0, "extraID1", "extraID1", System.Type.GetType("System.Int16"), 0, 1, 2),
				new DB4Fld(6, 2, 0, new Init(DB4.InitConstInt16BE), (short) 28, "recType", "recType", System.Type.GetType("System.Int16"), 0, 1, 2),
				new DB4Fld(8, 4, 0, new Init(DB4.InitZero), null, "ingrGroupID", "ingrGroupID", System.Type.GetType("System.Int32"), 0, 1, 4),
				new DB4Fld(12, 4, 0, new Init(DB4.InitZero), null, "ingrID", "ingrID", System.Type.GetType("System.Int32"), 0, 1, 4),
				new DB4Fld(16, 8, 0, new Init(DB4.InitZero), null, "dateTime", "dateTime", System.Type.GetType("System.Int64"), 0, 1, 8),
				new DB4Fld(24, 4, 0, new Init(DB4.InitConstInt32BE), (int) 0, "extraID2", "extraID2", System.Type.GetType("System.Int32"), 0, 1, 4),
				new DB4Fld(28, 4, 0, new Init(DB4.InitConstInt32BE), (int) 0, "extraID3", "extraID3", System.Type.GetType("System.Int32"), 0, 1, 4),
				new DB4Fld(32, 4, 0, new Init(DB4.InitConstInt32BE), (int) 0, "extraID4", "extraID4", System.Type.GetType("System.Int32"), 0, 1, 4),
				new DB4Fld(36, 4, 0, new Init(DB4.InitConstInt32BE), (int) 0, "extraID5", "extraID5", System.Type.GetType("System.Int32"), 0, 1, 4),
				new DB4Fld(40, 4, 0, new Init(DB4.InitConstInt32BE), (int) 0, "extraID6", "extraID6", System.Type.GetType("System.Int32"), 0, 1, 4),
				new DB4Fld(44, 4, 0, new Init(DB4.InitZero), null, "userID", "userID", System.Type.GetType("System.Int32"), 0, 1, 4),
				new DB4Fld(48, 4, 0, new Init(DB4.InitZero), null, "dispOrder", "dispOrder", System.Type.GetType("System.Int32"), 0, 1, 4),
				new DB4Fld(52, 2, 0, new Init(DB4.InitZero), null, "version", "version", System.Type.GetType("System.Int16"), 0, 1, 2),
				new DB4Fld(54, 2, 0, new Init(DB4.InitZero), null, "devicID", "devicID", System.Type.GetType("System.Int16"), 0, 1, 2),
				new DB4Fld(56, 1, 0, new Init(DB4.InitZero), null, "deletedFlag", "deletedFlag", System.Type.GetType("System.Byte"), 0, 1, 1)
			};

		// constants for fast index based access -- faster than by name

		const short _DB4Rec_locID_Index = 0;
		/// <summary>
		/// Each index constant is the position of its field in _DB4Rec_Flds and must stay in step
		/// with that array's order. Accessors use it to fetch the field's offset, constant value
		/// and deleted-version number.
		/// </summary>
		const short _DB4Rec_extraID1_Index = 1;
		const short _DB4Rec_recType_Index = 2;
		const short _DB4Rec_ingrGroupID_Index = 3;
		const short _DB4Rec_ingrID_Index = 4;
		const short _DB4Rec_dateTime_Index = 5;
		const short _DB4Rec_extraID2_Index = 6;
		const short _DB4Rec_extraID3_Index = 7;
		const short _DB4Rec_extraID4_Index = 8;
		const short _DB4Rec_extraID5_Index = 9;
		const short _DB4Rec_extraID6_Index = 10;
		const short _DB4Rec_userID_Index = 11;
		const short _DB4Rec_dispOrder_Index = 12;
		const short _DB4Rec_version_Index = 13;
		const short _DB4Rec_devicID_Index = 14;
		const short _DB4Rec_deletedFlag_Index = 15;

		// Abstract Funcs ----------------------------------------------------------

		public bool IsCorrectType(byte[] aRec) {
			// recType is a two-byte big-endian field at offset 6, so its low-order byte sits at
			// offset 7, and the constant 28 fits in that one byte. Byte 6 is not examined, and an
			// array shorter than 8 bytes throws IndexOutOfRangeException.
			if (aRec[7] == 28) {
				return true;
			} else {
				return false;
			}
		}

		/// <summary>
		/// IDB4Record hook that runs after a read; this record type does no extra work there.
		/// </summary>
		public void PostRead() {
		}

		// members to allow pumping data around

		// ---------------- begin gend methods for locID fld

		[DB4RecordToolGendProp]
		public int locID__Length { get { return 4; } }
		[DB4RecordToolGendProp]
		public int locID__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int locID__RecordOffset { get { return 0; } }
		[DB4RecordToolGendProp]
		public bool locID__IsConstant { get { return true; } }
		[DB4RecordToolGendProp]
		public System.Type locID__Type { get { return System.Type.GetType("System.Int32"); } }

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int locID {
			// Constant fields never touch the buffer: the value comes from oConstData in the
			// static table, so this getter works even when no record is loaded and returns 0 here.
			get { return (int) _DB4Rec_Flds[_DB4Rec_locID_Index].oConstData;
			}
		}

		/// <summary>
		/// Guard for every variable-field getter. Reading before any buffer exists throws
		/// DB4Exception with the message looked up under GetNullRec.
		/// </summary>
		internal void _DB4Rec_ChkNullGets() {
			if (_DB4Rec_ms == null) { throw new DB4Exception(DB4.LookUpExpString("GetNullRec")); }
		}
		/// <summary>
		/// Guard for every setter. A nonzero nDeletedVerN on the field makes the write throw with
		/// the SetDelFld message. Otherwise a missing buffer is created blank through SetEmpty, so
		/// the first set on a new object allocates the record and later sets write into it.
		/// </summary>
		internal void _DB4Rec_ChkEmpty(short nDeleted) {
			if (nDeleted != 0) { throw new DB4Exception(DB4.LookUpExpString("SetDelFld")); }
			if (_DB4Rec_ms == null) { SetEmpty(); }
		}

		// ---------------- begin gend methods for extraID1 fld

		[DB4RecordToolGendProp]
		public int extraID1__Length { get { return 2; } }
		[DB4RecordToolGendProp]
		public int extraID1__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int extraID1__RecordOffset { get { return 4; } }
		[DB4RecordToolGendProp]
		public bool extraID1__IsConstant { get { return true; } }
		[DB4RecordToolGendProp]
		public System.Type extraID1__Type { get { return System.Type.GetType("System.Int16"); } }

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short extraID1 {
			// Like locID, this value comes from the static table; the bytes at offset 4 in the
			// buffer are not consulted.
			get { return (short) _DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData;
			}
		}

		// ---------------- begin gend methods for recType fld

		[DB4RecordToolGendProp]
		public int recType__Length { get { return 2; } }
		[DB4RecordToolGendProp]
		public int recType__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int recType__RecordOffset { get { return 6; } }
		[DB4RecordToolGendProp]
		public bool recType__IsConstant { get { return true; } }
		[DB4RecordToolGendProp]
		public System.Type recType__Type { get { return System.Type.GetType("System.Int16"); } }

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short recType {
			// Returns the table constant 28, the same value IsCorrectType expects at byte 7 of
			// incoming data.
			get { return (short) _DB4Rec_Flds[_DB4Rec_recType_Index].oConstData;
			}
		}

		// ---------------- begin gend methods for ingrGroupID fld

		[DB4RecordToolGendProp]
		public int ingrGroupID__Length { get { return 4; } }
		[DB4RecordToolGendProp]
		public int ingrGroupID__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int ingrGroupID__RecordOffset { get { return 8; } }
		[DB4RecordToolGendProp]
		public bool ingrGroupID__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public System.Type ingrGroupID__Type { get { return System.Type.GetType("System.Int32"); } }

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int ingrGroupID {
			// Writes straight into the record buffer at the table offset (8), big-endian as a key
			// field. The guard runs first, so a record with no buffer gets an empty one before the
			// write.
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_ingrGroupID_Index].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_ingrGroupID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
			get {
				_DB4Rec_ChkNullGets();
				// Reads the four big-endian bytes at offset 8 from the current buffer; throws if
				// no record has been loaded or created.
				return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_ingrGroupID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
		}

		// ---------------- begin gend methods for ingrID fld

		[DB4RecordToolGendProp]
		public int ingrID__Length { get { return 4; } }
		[DB4RecordToolGendProp]
		public int ingrID__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int ingrID__RecordOffset { get { return 12; } }
		[DB4RecordToolGendProp]
		public bool ingrID__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public System.Type ingrID__Type { get { return System.Type.GetType("System.Int32"); } }

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int ingrID {
			// Same pattern as ingrGroupID, at offset 12: create the buffer if absent, then write
			// the key bytes big-endian.
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_ingrID_Index].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_ingrID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_ingrID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
		}

		// ---------------- begin gend methods for dateTime fld

		[DB4RecordToolGendProp]
		public int dateTime__Length { get { return 8; } }
		[DB4RecordToolGendProp]
		public int dateTime__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int dateTime__RecordOffset { get { return 16; } }
		[DB4RecordToolGendProp]
		public bool dateTime__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public System.Type dateTime__Type { get { return System.Type.GetType("System.Int64"); } }

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public long dateTime {
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nDeletedVerN);
				// Eight-byte write at offset 16. The value is stored as given, with no conversion
				// between DateTime and long in this class.
				DB4.PutLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
		}

		// ---------------- begin gend methods for extraID2 fld

		[DB4RecordToolGendProp]
		public int extraID2__Length { get { return 4; } }
		[DB4RecordToolGendProp]
		public int extraID2__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int extraID2__RecordOffset { get { return 24; } }
		[DB4RecordToolGendProp]
		public bool extraID2__IsConstant { get { return true; } }
		[DB4RecordToolGendProp]
		public System.Type extraID2__Type { get { return System.Type.GetType("System.Int32"); } }

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int extraID2 {
			// extraID2 through extraID6 are all constant key parts that read 0 from the table and
			// have no setter, so they cannot be changed through this class.
			get { return (int) _DB4Rec_Flds[_DB4Rec_extraID2_Index].oConstData;
			}
		}

		// ---------------- begin gend methods for extraID3 fld

		[DB4RecordToolGendProp]
		public int extraID3__Length { get { return 4; } }
		[DB4RecordToolGendProp]
		public int extraID3__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int extraID3__RecordOffset { get { return 28; } }
		[DB4RecordToolGendProp]
		public bool extraID3__IsConstant { get { return true; } }
		[DB4RecordToolGendProp]
		public System.Type extraID3__Type { get { return System.Type.GetType("System.Int32"); } }

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int extraID3 {
			get { return (int) _DB4Rec_Flds[_DB4Rec_extraID3_Index].oConstData;
			}
		}

		// ---------------- begin gend methods for extraID4 fld

		[DB4RecordToolGendProp]
		public int extraID4__Length { get { return 4; } }
		[DB4RecordToolGendProp]
		public int extraID4__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int extraID4__RecordOffset { get { return 32; } }
		[DB4RecordToolGendProp]
		public bool extraID4__IsConstant { get { return true; } }
		[DB4RecordToolGendProp]
		public System.Type extraID4__Type { get { return System.Type.GetType("System.Int32"); } }

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int extraID4 {
			get { return (int) _DB4Rec_Flds[_DB4Rec_extraID4_Index].oConstData;
			}
		}

		// ---------------- begin gend methods for extraID5 fld

		[DB4RecordToolGendProp]
		public int extraID5__Length { get { return 4; } }
		[DB4RecordToolGendProp]
		public int extraID5__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int extraID5__RecordOffset { get { return 36; } }
		[DB4RecordToolGendProp]
		public bool extraID5__IsConstant { get { return true; } }
		[DB4RecordToolGendProp]
		public System.Type extraID5__Type { get { return System.Type.GetType("System.Int32"); } }

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int extraID5 {
			get { return (int) _DB4Rec_Flds[_DB4Rec_extraID5_Index].oConstData;
			}
		}

		// ---------------- begin gend methods for extraID6 fld

		[DB4RecordToolGendProp]
		public int extraID6__Length { get { return 4; } }
		[DB4RecordToolGendProp]
		public int extraID6__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int extraID6__RecordOffset { get { return 40; } }
		[DB4RecordToolGendProp]
		public bool extraID6__IsConstant { get { return true; } }
		[DB4RecordToolGendProp]
		public System.Type extraID6__Type { get { return System.Type.GetType("System.Int32"); } }

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int extraID6 {
			get { return (int) _DB4Rec_Flds[_DB4Rec_extraID6_Index].oConstData;
			}
		}

		// ---------------- begin gend methods for userID fld

		[DB4RecordToolGendProp]
		public int userID__Length { get { return 4; } }
		[DB4RecordToolGendProp]
		public int userID__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int userID__RecordOffset { get { return 44; } }
		[DB4RecordToolGendProp]
		public bool userID__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public System.Type userID__Type { get { return System.Type.GetType("System.Int32"); } }

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int userID {
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_userID_Index].nDeletedVerN);
				// First non-key field, at offset 44. It is written with PutInt rather than
				// PutIntBE to match its b4 type, and the getter uses GetInt, so the pair must
				// change together.
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
		}

		// ---------------- begin gend methods for dispOrder fld

		[DB4RecordToolGendProp]
		public int dispOrder__Length { get { return 4; } }
		[DB4RecordToolGendProp]
		public int dispOrder__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int dispOrder__RecordOffset { get { return 48; } }
		[DB4RecordToolGendProp]
		public bool dispOrder__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public System.Type dispOrder__Type { get { return System.Type.GetType("System.Int32"); } }

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int dispOrder {
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nDeletedVerN);
				// Offset 48; uses the same non-key, non-BE write path as userID.
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
		}

		// ---------------- begin gend methods for version fld

		[DB4RecordToolGendProp]
		public int version__Length { get { return 2; } }
		[DB4RecordToolGendProp]
		public int version__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int version__RecordOffset { get { return 52; } }
		[DB4RecordToolGendProp]
		public bool version__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public System.Type version__Type { get { return System.Type.GetType("System.Int16"); } }

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short version {
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_version_Index].nDeletedVerN);
				// Two-byte write at offset 52 with PutShort. This stored field is separate from
				// RecVer, which reports the layout version of the loaded data.
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
		}

		// ---------------- begin gend methods for devicID fld

		[DB4RecordToolGendProp]
		public int devicID__Length { get { return 2; } }
		[DB4RecordToolGendProp]
		public int devicID__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int devicID__RecordOffset { get { return 54; } }
		[DB4RecordToolGendProp]
		public bool devicID__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public System.Type devicID__Type { get { return System.Type.GetType("System.Int16"); } }

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short devicID {
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_devicID_Index].nDeletedVerN);
				// Two-byte non-key write at offset 54.
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
		}

		// ---------------- begin gend methods for deletedFlag fld

		[DB4RecordToolGendProp]
		public int deletedFlag__Length { get { return 1; } }
		[DB4RecordToolGendProp]
		public int deletedFlag__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int deletedFlag__RecordOffset { get { return 56; } }
		[DB4RecordToolGendProp]
		public bool deletedFlag__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public System.Type deletedFlag__Type { get { return System.Type.GetType("System.Byte"); } }

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte deletedFlag {
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nDeletedVerN);
				// Last field, a single byte at offset 56 that ends the 57-byte record. Writes go
				// through the same deleted-version and empty-buffer guard as the other setters.
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
		}

		// ---------------- begin gend methods for common record funcs

		void _DB4Rec_DummyToPreventUnreferencedSymbols() {
			// Assigns each attributed DB4RF field once so the compiler sees every one of them
			// referenced. The record data itself is never stored in these fields.
			_locID.dummy = 0;
			_extraID1.dummy = 0;
			_recType.dummy = 0;
			_ingrGroupID.dummy = 0;
			_ingrID.dummy = 0;
			_dateTime.dummy = 0;
			_extraID2.dummy = 0;
			_extraID3.dummy = 0;
			_extraID4.dummy = 0;
			_extraID5.dummy = 0;
			_extraID6.dummy = 0;
			_userID.dummy = 0;
			_dispOrder.dummy = 0;
			_version.dummy = 0;
			_devicID.dummy = 0;
			_deletedFlag.dummy = 0;
		}

		[DB4RecordToolGend]
		public void SetByteArray(byte[] aRec, short nRecLth) {
			// The length is stored first because DB4.SetByteArray takes it by ref, along with the
			// stream trio, version and data array. It may replace any of these while attaching
			// aRec to this record.
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer,
				ref _DB4Rec_baDataRecord, (IDB4Record) this, _DB4Rec_Flds);
		}

		[DB4RecordToolGend]
		public void SetByteArrayNxt(byte[] aRec, short nRecLth) {
			_DB4Rec_nRecLth = nRecLth;
			// Same as SetByteArray but also hands over the preallocated stream trio. Those are
			// null unless WorkBuffer has been read beforehand.
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer,
				ref _DB4Rec_baDataRecord, (IDB4Record) this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
		}

		[DB4RecordToolGend]
		public short RecVer { get { return _DB4Rec_nVerN; } }
		[DB4RecordToolGend]
		public short RecDefVer { get { return _DB4Rec_nCurrVer; } }
		[DB4RecordToolGend]
		public short KeyLth { get { return _DB4Rec_nKeyLth; } }
		[DB4RecordToolGend]
		public bool Legacy { get { return _DB4Rec_bLegacy; } }

		[DB4RecordToolGend]
		public byte[] WorkBuffer {
			get {
				if (_DB4Rec_baWorkBuffer == null) {
					// Allocated once on first read, sized as the length DB4.RecordLth computes
					// from the field table plus 50, which matches _DB4Rec_nExtraBytes. The reader
					// and writer share one MemoryStream over this array, and later reads return
					// the same array.
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + 50];
					_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}

		[DB4RecordToolGend]
		public byte[] GetByteArray(out short nRecLth) {
			// Returns the stored length, not the length of the returned array. DB4.GetByteArray
			// builds the bytes from this record, the current layout version and the 44-byte key
			// length.
			nRecLth = _DB4Rec_nRecLth;
			return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
		}

		[DB4RecordToolGend]
		public void InitConstants() {
			DB4.InitConstants(this);
		}

		[DB4RecordToolGend]
		public byte[] RetrieveKey() {
			// Key bytes come from the current data record using the 44-byte key length; the key
			// fields occupy offsets 0 to 43.
			return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
		}

		[DB4RecordToolGend]
		public void SetEmpty() {
			// Replaces the data array and stream trio with a blank record and updates the length,
			// so any previously loaded record is dropped from this object.
			_DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
		}

		[DB4RecordToolGend]
		public void Initialize() {
			// Like SetEmpty, but it also passes this record to DB4.Initialize, which returns the
			// new data array and sets the streams and length.
			_DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
		}

		/// <summary>
		/// No bit fields exist here (_DB4Rec_nBitFlds is 0), so this and the other bit-field
		/// members have nothing to do.
		/// </summary>
		[DB4RecordToolGend]
		public void InitBitFldState(short nIndex) {
		}

		[DB4RecordToolGend]
		public void ResetBitFldState(short nIndex) {
		}

		[DB4RecordToolGend]
		public void InitKey() {
			// Makes sure a buffer exists before DB4.InitKey writes the eleven key fields, since
			// InitKey receives the streams directly.
			if (_DB4Rec_ms == null) { SetEmpty(); }
			DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}

		[DB4RecordToolGend]
		public void InitUnusedBitFlds() {
		}

		[DB4RecordToolGend]
		public DB4Fld[] RecordFieldArray { get { return _DB4Rec_Flds; } }
		[DB4RecordToolGend]
		public short ExtraBytes { get { return _DB4Rec_nExtraBytes; } }
		[DB4RecordToolGend]
		public short RecordLth { get { return _DB4Rec_nDefRecLth; } }
		[DB4RecordToolGend]
		public string RecordType { get { return _DB4Rec_strRecType; } }
		[DB4RecordToolGend]
		public MemoryStream MemStream { get { return _DB4Rec_ms; } }
		[DB4RecordToolGend]
		public BinaryReader BReader { get { return _DB4Rec_br; } }
		[DB4RecordToolGend]
		public BinaryWriter BWriter { get { return _DB4Rec_bw; } }
		[DB4RecordToolGend]
		public byte[] ByteArray { get { return _DB4Rec_baDataRecord; } }
		[DB4RecordToolGend]
		public short CountKeyFields { get { return _DB4Rec_nKeyFlds; } }
		[DB4RecordToolGend]
		public object[] ItemArray {
			get {
				// Builds a fresh 16-element array in table order on each call. The eight
				// non-constant reads throw DB4Exception if no record is loaded, while the constant
				// ones come from the table.
				object[] objs = new object[16];
				objs[0] = locID;
				objs[1] = extraID1;
				objs[2] = recType;
				objs[3] = ingrGroupID;
				objs[4] = ingrID;
				objs[5] = dateTime;
				objs[6] = extraID2;
				objs[7] = extraID3;
				objs[8] = extraID4;
				objs[9] = extraID5;
				objs[10] = extraID6;
				objs[11] = userID;
				objs[12] = dispOrder;
				objs[13] = version;
				objs[14] = devicID;
				objs[15] = deletedFlag;
				return objs;
			}
			set {
				// Only the eight variable fields are written, and indices 0, 1, 2 and 6 to 10 are
				// ignored. Each element is unboxed, so it must hold exactly the matching type: an
				// int at 3, a long at 5, a short at 13, a byte at 15. A boxed int at index 5
				// throws InvalidCastException. An array shorter than 16 throws
				// IndexOutOfRangeException, possibly after earlier fields were already written.
				ingrGroupID = (int) value[3];
				ingrID = (int) value[4];
				dateTime = (long) value[5];
				userID = (int) value[11];
				dispOrder = (int) value[12];
				version = (short) value[13];
				devicID = (short) value[14];
				deletedFlag = (byte) value[15];
			}
		}

		[DB4RecordToolGend]
		public object Clone() {
			// Deep-copies the data bytes and wraps the copy in new streams, so writes to the clone
			// do not touch the original. Version and length are copied, but the work buffer and
			// its streams are not. With no data array, the clone's streams stay null.
			sIngrGroupItem rec = new sIngrGroupItem();
			rec._DB4Rec_nVerN = _DB4Rec_nVerN;
			rec._DB4Rec_nRecLth = _DB4Rec_nRecLth;

			if (_DB4Rec_baDataRecord != null) {
				rec._DB4Rec_baDataRecord = (byte[]) _DB4Rec_baDataRecord.Clone();
				rec._DB4Rec_ms = new MemoryStream(rec._DB4Rec_baDataRecord);
				rec._DB4Rec_br = new BinaryReader(rec._DB4Rec_ms);
				rec._DB4Rec_bw = new BinaryWriter(rec._DB4Rec_ms);
			}
			return rec;
		}

		// End of Abstract Funcs ---------------------------------------------------

	} // public class sIngrGroupItem
	
} // end of namespace RENREVIO.EzFeed.EzRecs
