/*
 * Maps one fixed-layout binary record of the DB4CLR library onto typed properties: a 44-byte key
 * of eleven fields followed by data fields, 65 bytes by default. The static _DB4Rec_Flds table
 * gives each of the 18 fields its offset, length and initializer. It also holds a constant value
 * for every key field except penID and dateTime; recType's constant 13 is the value IsCorrectType
 * tests. A record is bound through SetByteArray, SetByteArrayNxt, SetEmpty or Initialize, which
 * set up a MemoryStream with a BinaryReader and BinaryWriter. Every variable-field getter and
 * setter reads or writes that stream at the field's offset. Getters throw until a record is bound,
 * while setters first create an empty record, so a fresh instance can be filled by assignment and
 * then taken out with GetByteArray.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
	/// <summary>
	/// The Legacy flag given here is repeated by _DB4Rec_bLegacy and by the Legacy property, which
	/// returns a literal true, so all three must change together.
	/// </summary>
	[DB4Record(Legacy = true)]
	public class sPenTgtCount: IDB4Record, ICloneable
	{
		#region Record Fields

		/// <summary>
		/// The DB4RF fields only carry layout attributes; the properties never read them, since
		/// every value lives in the bound byte buffer or, for constants, in _DB4Rec_Flds. locID is
		/// key field 1: a big-endian Int32 at offset 0 that always holds 0.
		/// </summary>
		[DB4RecFld(DB4RecFldType.Int32BE, KeyFieldNumber = 1, ConstValue = 0)]
		private DB4RF _locID;

		[DB4RecFld(DB4RecFldType.Int16BE, KeyFieldNumber = 2, ConstValue = 0)]
		private DB4RF _extraID1;

		/// <summary>
		/// recType carries no attribute; its layout exists only as entry 2 of _DB4Rec_Flds, a
		/// big-endian Int16 at offset 6 with constant 13.
		/// </summary>
		private DB4RF _recType;

		/// <summary>
		/// penID and dateTime are the only key fields without a ConstValue, so they are the part of
		/// the 44-byte key that callers actually set.
		/// </summary>
		[DB4RecFld(DB4RecFldType.Int32BE, KeyFieldNumber = 4)]
		private DB4RF _penID;

		[DB4RecFld(DB4RecFldType.Int32BE, KeyFieldNumber = 5, ConstValue = 0)]
		private DB4RF _extraID2;

		/// <summary>
		/// The 8-byte big-endian key field at offset 16 is read and written with the Long helpers.
		/// </summary>
		[DB4RecFld(DB4RecFldType.Int64BE, KeyFieldNumber = 6)]
		private DB4RF _dateTime;

		[DB4RecFld(DB4RecFldType.Int32BE, KeyFieldNumber = 7, ConstValue = 0)]
		private DB4RF _extraID3;

		[DB4RecFld(DB4RecFldType.Int32BE, KeyFieldNumber = 8, ConstValue = 0)]
		private DB4RF _extraID4;

		[DB4RecFld(DB4RecFldType.Int32BE, KeyFieldNumber = 9, ConstValue = 0)]
		private DB4RF _extraID5;

		[DB4RecFld(DB4RecFldType.Int32BE, KeyFieldNumber = 10, ConstValue = 0)]
		private DB4RF _extraID6;

		[DB4RecFld(DB4RecFldType.Int32BE, KeyFieldNumber = 11, ConstValue = 0)]
		private DB4RF _extraID7;

		/// <summary>
		/// Fields from here on lie outside the key (offset 44 onward). Their accessors use the
		/// non-BE helpers, while key fields use the BE ones.
		/// </summary>
		[DB4RecFld(DB4RecFldType.Int32)]
		private DB4RF _userID;

		[DB4RecFld(DB4RecFldType.Int32)]
		private DB4RF _count;

		[DB4RecFld(DB4RecFldType.Int32)]
		private DB4RF _mixerID;

		[DB4RecFld(DB4RecFldType.Int32)]
		private DB4RF _notUsedID;

		[DB4RecFld(DB4RecFldType.Int16)]
		private DB4RF _version;

		[DB4RecFld(DB4RecFldType.Int16)]
		private DB4RF _devicID;

		/// <summary>
		/// Single byte at offset 64; it is the last byte of the 65-byte default record.
		/// </summary>
		[DB4RecFld(DB4RecFldType.Byte)]
		private DB4RF _deletedFlag;

		#endregion

		#region Internal Constants

		/// <summary>
		/// Passed to DB4.SetByteArray and DB4.GetByteArray as the current version, and returned by
		/// RecDefVer.
		/// </summary>
		const Int16 _DB4Rec_nCurrVer = 1;
		/// <summary>
		/// 44 is where extraID7, the last key field, ends (offset 40 + length 4), so the key covers
		/// offsets 0 to 43 and all 11 key fields.
		/// </summary>
		const Int16 _DB4Rec_nKeyLth = 44;
		const Int16 _DB4Rec_nKeyFlds = 11;
		/// <summary>
		/// 18 matches the entries of _DB4Rec_Flds and the index constants 0 to 17.
		/// </summary>
		const Int16 _DB4Rec_nFlds = 18;
		const Int16 _DB4Rec_nBitFlds = 0;
		/// <summary>
		/// Added on top of DB4.RecordLth(_DB4Rec_Flds) when WorkBuffer allocates its buffer.
		/// </summary>
		const Int16 _DB4Rec_nExtraBytes = 50;
		/// <summary>
		/// 65 is deletedFlag's offset 64 plus its length 1; RecordLth returns this figure, not the
		/// length of a loaded record.
		/// </summary>
		const Int16 _DB4Rec_nDefRecLth = 65;
		const string _DB4Rec_strRecType = "sPenTgtCount";
		const bool _DB4Rec_bLegacy = true;

		#endregion

		#region Storage fields

		/// <summary>
		/// The stream, reader and writer work as one trio over the current record. A null
		/// _DB4Rec_ms means no record is bound, which _DB4Rec_ChkNullGets and _DB4Rec_ChkEmpty both
		/// test.
		/// </summary>
		private MemoryStream _DB4Rec_ms;
		private BinaryReader _DB4Rec_br;
		private BinaryWriter _DB4Rec_bw;
		/// <summary>
		/// Filled through a ref argument by DB4.SetByteArray; it stays 0 on a new instance until
		/// then.
		/// </summary>
		private Int16 _DB4Rec_nVerN;
		/// <summary>
		/// Assigned by SetEmpty and Initialize, and passed by ref to DB4.SetByteArray. RetrieveKey,
		/// ByteArray and Clone read it.
		/// </summary>
		private byte[] _DB4Rec_baDataRecord;
		private Int16 _DB4Rec_nRecLth;
		/// <summary>
		/// Allocated lazily by the WorkBuffer getter. The three prealloc fields below wrap it and
		/// stay null until that getter runs.
		/// </summary>
		private byte[] _DB4Rec_baWorkBuffer;
		private MemoryStream _DB4Rec_ms_prealloc;
		private BinaryReader _DB4Rec_br_prealloc;
		private BinaryWriter _DB4Rec_bw_prealloc;

		#endregion

		#region Field indexes

		/// <summary>
		/// Each index must equal the field's position in _DB4Rec_Flds. The accessors index the
		/// table with literal numbers that equal these constants, so a layout change has to update
		/// both.
		/// </summary>
		const Int16 _DB4Rec_locID_Index = 0;
		const Int16 _DB4Rec_extraID1_Index = 1;
		const Int16 _DB4Rec_recType_Index = 2;
		const Int16 _DB4Rec_penID_Index = 3;
		const Int16 _DB4Rec_extraID2_Index = 4;
		const Int16 _DB4Rec_dateTime_Index = 5;
		const Int16 _DB4Rec_extraID3_Index = 6;
		const Int16 _DB4Rec_extraID4_Index = 7;
		const Int16 _DB4Rec_extraID5_Index = 8;
		const Int16 _DB4Rec_extraID6_Index = 9;
		const Int16 _DB4Rec_extraID7_Index = 10;
		const Int16 _DB4Rec_userID_Index = 11;
		const Int16 _DB4Rec_count_Index = 12;
		const Int16 _DB4Rec_mixerID_Index = 13;
		const Int16 _DB4Rec_notUsedID_Index = 14;
		const Int16 _DB4Rec_version_Index = 15;
		const Int16 _DB4Rec_devicID_Index = 16;
		const Int16 _DB4Rec_deletedFlag_Index = 17;

		#endregion

		#region Class static fields

		// Field definitions
		[DB4RecordPersistRecInfo(44, 1, 11, 50, "sPenTgtCount", 18, true)]
		[DB4RecordPersistFldInfo(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "locID", "locID", "System.Int32", "locID", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(4, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.Int16BE, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(12, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(16, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int64BE, typeof(DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(24, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, 7, false, false, 6, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(28, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID4", "extraID4", "System.Int32", "extraID4", false, 8, false, false, 7, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(32, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID5", "extraID5", "System.Int32", "extraID5", false, 9, false, false, 8, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(36, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID6", "extraID6", "System.Int32", "extraID6", false, 10, false, false, 9, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(40, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID7", "extraID7", "System.Int32", "extraID7", false, 11, false, false, 10, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(44, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(60, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(62, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, 0, false, false, 16, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(64, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, 0, false, false, 17, "", "", "", "", "", "", 1)]
		static DB4Fld[] _DB4Rec_Flds = {
			new DB4Fld(0,  4,  0, new Init(DB4.InitConstInt32BE), 0, 
				"locID", "locID", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(4,  2,  0, new Init(DB4.InitConstInt16BE), (Int16)0,  
				"extraID1", "extraID1", Type.GetType("System.Int16"), 0, 1, 2),
			new DB4Fld(6,  2,  0, new Init(DB4.InitConstInt16BE), (Int16)13,  
				"recType", "recType", Type.GetType("System.Int16"), 0, 1, 2),
			new DB4Fld(8,  4,  0, new Init(DB4.InitZero), null,  
				"penID", "penID", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(12,  4,  0, new Init(DB4.InitConstInt32BE), 0, 
				"extraID2", "extraID2", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(16,  8,  0, new Init(DB4.InitZero), null,  
				"dateTime", "dateTime", Type.GetType("System.Int64"), 0, 1, 8),
			new DB4Fld(24,  4,  0, new Init(DB4.InitConstInt32BE), 0, 
				"extraID3", "extraID3", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(28,  4,  0, new Init(DB4.InitConstInt32BE), 0, 
				"extraID4", "extraID4", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(32,  4,  0, new Init(DB4.InitConstInt32BE), 0, 
				"extraID5", "extraID5", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(36,  4,  0, new Init(DB4.InitConstInt32BE), 0, 
				"extraID6", "extraID6", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(40,  4,  0, new Init(DB4.InitConstInt32BE), 0, 
				"extraID7", "extraID7", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(44,  4,  0, new Init(DB4.InitZero), null,  
				"userID", "userID", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(48,  4,  0, new Init(DB4.InitZero), null,  
				"count", "count", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(52,  4,  0, new Init(DB4.InitZero), null,  
				"mixerID", "mixerID", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(56,  4,  0, new Init(DB4.InitZero), null,  
				"notUsedID", "notUsedID", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(60,  2,  0, new Init(DB4.InitZero), null,  
				"version", "version", Type.GetType("System.Int16"), 0, 1, 2),
			new DB4Fld(62,  2,  0, new Init(DB4.InitZero), null,  
				"devicID", "devicID", Type.GetType("System.Int16"), 0, 1, 2),
			new DB4Fld(64,  1,  0, new Init(DB4.InitZero), null,  
				"deletedFlag", "deletedFlag", Type.GetType("System.Byte"), 0, 1, 1)
		};

		#endregion

		#region Implementation of interface IDB4Record

		/// <summary>
		/// The record type sits big-endian at offsets 6 and 7, so the constant 13 is stored as 0x00
		/// 0x0D and its low byte lands at index 7. Only that byte is compared. An array shorter
		/// than 8 bytes makes the indexer throw IndexOutOfRangeException.
		/// </summary>
		public bool IsCorrectType(byte[] aRec)
		{
			// Example: bytes 6 and 7 = 0x00 0x0D give 13, so the result is true; 0x00 0x0E gives
			// false.
			if (aRec[7] == 13) { return true; }
			
			return false;
		}

		// Cleanup
		public void PostRead()
		{
			// Do nothing
		}

		/// <summary>
		/// Each field has five descriptor properties that repeat its _DB4Rec_Flds entry as
		/// literals: length, repetition count, offset, constant flag and type. Moving or resizing a
		/// field means editing these as well as the table.
		/// </summary>
		[DB4RecordToolGendProp]
		public int locID__Length
		{
			get { return 4; }
		}

		[DB4RecordToolGendProp]
		public int locID__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int locID__RecordOffset
		{
			get { return 0; }
		}

		[DB4RecordToolGendProp]
		public Boolean locID__IsConstant
		{
			get { return true; }
		}

		[DB4RecordToolGendProp]
		public Type locID__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

		/// <summary>
		/// Constant key fields have only a getter and need no bound record, because the value comes
		/// from the static table.
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int32 locID
		{
			get 
			{
				// The unboxing cast needs the boxed object to be exactly Int32; table entry 0
				// stores a plain int 0, which satisfies it.
				return (Int32)_DB4Rec_Flds[0].oConstData;
			}
		}

		[DB4RecordToolGendProp]
		public int extraID1__Length
		{
			get { return 2; }
		}

		[DB4RecordToolGendProp]
		public int extraID1__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int extraID1__RecordOffset
		{
			get { return 4; }
		}

		[DB4RecordToolGendProp]
		public Boolean extraID1__IsConstant
		{
			get { return true; }
		}

		[DB4RecordToolGendProp]
		public Type extraID1__Type
		{
			get { return Type.GetType("System.Int16"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int16 extraID1
		{
			get 
			{
				// Table entry 1 is stored as (Int16)0 for this cast to work; a plain 0 would box
				// an Int32, and unboxing it to Int16 would throw InvalidCastException.
				return (Int16)_DB4Rec_Flds[1].oConstData;
			}
		}

		[DB4RecordToolGendProp]
		public int recType__Length
		{
			get { return 2; }
		}

		[DB4RecordToolGendProp]
		public int recType__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int recType__RecordOffset
		{
			get { return 6; }
		}

		[DB4RecordToolGendProp]
		public Boolean recType__IsConstant
		{
			get { return true; }
		}

		[DB4RecordToolGendProp]
		public Type recType__Type
		{
			get { return Type.GetType("System.Int16"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int16 recType
		{
			get 
			{
				// Returns 13 from the table whatever bytes 6 and 7 of the bound record hold;
				// IsCorrectType is what inspects the buffer.
				return (Int16)_DB4Rec_Flds[2].oConstData;
			}
		}

		[DB4RecordToolGendProp]
		public int penID__Length
		{
			get { return 4; }
		}

		[DB4RecordToolGendProp]
		public int penID__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int penID__RecordOffset
		{
			get { return 8; }
		}

		[DB4RecordToolGendProp]
		public Boolean penID__IsConstant
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public Type penID__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int32 penID
		{
			get 
			{
				// Throws DB4Exception if no record has been bound, instead of reading from a null
				// stream.
				_DB4Rec_ChkNullGets(); 
				// Reads 4 big-endian bytes at table offset 8 from the shared stream.
				return DB4.GetIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				// Throws if the table entry's nDeletedVerN is nonzero; otherwise it binds an empty
				// record when none exists, so the write below always has a stream.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN); 
				DB4.PutIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int extraID2__Length
		{
			get { return 4; }
		}

		[DB4RecordToolGendProp]
		public int extraID2__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int extraID2__RecordOffset
		{
			get { return 12; }
		}

		[DB4RecordToolGendProp]
		public Boolean extraID2__IsConstant
		{
			get { return true; }
		}

		[DB4RecordToolGendProp]
		public Type extraID2__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int32 extraID2
		{
			get 
			{
				return (Int32)_DB4Rec_Flds[4].oConstData;
			}
		}

		[DB4RecordToolGendProp]
		public int dateTime__Length
		{
			get { return 8; }
		}

		[DB4RecordToolGendProp]
		public int dateTime__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int dateTime__RecordOffset
		{
			get { return 16; }
		}

		[DB4RecordToolGendProp]
		public Boolean dateTime__IsConstant
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public Type dateTime__Type
		{
			get { return Type.GetType("System.Int64"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int64 dateTime
		{
			get 
			{
				_DB4Rec_ChkNullGets(); 
				// Reads 8 big-endian bytes at offset 16.
				return DB4.GetLongBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN); 
				// Writes 8 big-endian bytes at offset 16, after the same deleted-field and
				// empty-record check as the other setters.
				DB4.PutLongBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int extraID3__Length
		{
			get { return 4; }
		}

		[DB4RecordToolGendProp]
		public int extraID3__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int extraID3__RecordOffset
		{
			get { return 24; }
		}

		[DB4RecordToolGendProp]
		public Boolean extraID3__IsConstant
		{
			get { return true; }
		}

		[DB4RecordToolGendProp]
		public Type extraID3__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int32 extraID3
		{
			get 
			{
				return (Int32)_DB4Rec_Flds[6].oConstData;
			}
		}

		[DB4RecordToolGendProp]
		public int extraID4__Length
		{
			get { return 4; }
		}

		[DB4RecordToolGendProp]
		public int extraID4__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int extraID4__RecordOffset
		{
			get { return 28; }
		}

		[DB4RecordToolGendProp]
		public Boolean extraID4__IsConstant
		{
			get { return true; }
		}

		[DB4RecordToolGendProp]
		public Type extraID4__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int32 extraID4
		{
			get 
			{
				return (Int32)_DB4Rec_Flds[7].oConstData;
			}
		}

		[DB4RecordToolGendProp]
		public int extraID5__Length
		{
			get { return 4; }
		}

		[DB4RecordToolGendProp]
		public int extraID5__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int extraID5__RecordOffset
		{
			get { return 32; }
		}

		[DB4RecordToolGendProp]
		public Boolean extraID5__IsConstant
		{
			get { return true; }
		}

		[DB4RecordToolGendProp]
		public Type extraID5__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int32 extraID5
		{
			get 
			{
				return (Int32)_DB4Rec_Flds[8].oConstData;
			}
		}

		[DB4RecordToolGendProp]
		public int extraID6__Length
		{
			get { return 4; }
		}

		[DB4RecordToolGendProp]
		public int extraID6__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int extraID6__RecordOffset
		{
			get { return 36; }
		}

		[DB4RecordToolGendProp]
		public Boolean extraID6__IsConstant
		{
			get { return true; }
		}

		[DB4RecordToolGendProp]
		public Type extraID6__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int32 extraID6
		{
			get 
			{
				return (Int32)_DB4Rec_Flds[9].oConstData;
			}
		}

		[DB4RecordToolGendProp]
		public int extraID7__Length
		{
			get { return 4; }
		}

		[DB4RecordToolGendProp]
		public int extraID7__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int extraID7__RecordOffset
		{
			get { return 40; }
		}

		[DB4RecordToolGendProp]
		public Boolean extraID7__IsConstant
		{
			get { return true; }
		}

		[DB4RecordToolGendProp]
		public Type extraID7__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int32 extraID7
		{
			get 
			{
				return (Int32)_DB4Rec_Flds[10].oConstData;
			}
		}

		[DB4RecordToolGendProp]
		public int userID__Length
		{
			get { return 4; }
		}

		[DB4RecordToolGendProp]
		public int userID__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int userID__RecordOffset
		{
			get { return 44; }
		}

		[DB4RecordToolGendProp]
		public Boolean userID__IsConstant
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public Type userID__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int32 userID
		{
			get 
			{
				_DB4Rec_ChkNullGets(); 
				// Data fields use GetInt and PutInt rather than the BE variants used for the key;
				// offset 44 comes from table entry 11.
				return DB4.GetInt(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN); 
				DB4.PutInt(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int count__Length
		{
			get { return 4; }
		}

		[DB4RecordToolGendProp]
		public int count__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int count__RecordOffset
		{
			get { return 48; }
		}

		[DB4RecordToolGendProp]
		public Boolean count__IsConstant
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public Type count__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int32 count
		{
			get 
			{
				_DB4Rec_ChkNullGets(); 
				// Offset 48, table entry 12.
				return DB4.GetInt(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN); 
				DB4.PutInt(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int mixerID__Length
		{
			get { return 4; }
		}

		[DB4RecordToolGendProp]
		public int mixerID__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int mixerID__RecordOffset
		{
			get { return 52; }
		}

		[DB4RecordToolGendProp]
		public Boolean mixerID__IsConstant
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public Type mixerID__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int32 mixerID
		{
			get 
			{
				_DB4Rec_ChkNullGets(); 
				// Offset 52, table entry 13.
				return DB4.GetInt(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN); 
				DB4.PutInt(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int notUsedID__Length
		{
			get { return 4; }
		}

		[DB4RecordToolGendProp]
		public int notUsedID__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int notUsedID__RecordOffset
		{
			get { return 56; }
		}

		[DB4RecordToolGendProp]
		public Boolean notUsedID__IsConstant
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public Type notUsedID__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int32 notUsedID
		{
			get 
			{
				_DB4Rec_ChkNullGets(); 
				// Offset 56, table entry 14.
				return DB4.GetInt(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN); 
				DB4.PutInt(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int version__Length
		{
			get { return 2; }
		}

		[DB4RecordToolGendProp]
		public int version__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int version__RecordOffset
		{
			get { return 60; }
		}

		[DB4RecordToolGendProp]
		public Boolean version__IsConstant
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public Type version__Type
		{
			get { return Type.GetType("System.Int16"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int16 version
		{
			get 
			{
				_DB4Rec_ChkNullGets(); 
				// A 2-byte read at offset 60 through GetShort.
				return DB4.GetShort(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN); 
				DB4.PutShort(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int devicID__Length
		{
			get { return 2; }
		}

		[DB4RecordToolGendProp]
		public int devicID__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int devicID__RecordOffset
		{
			get { return 62; }
		}

		[DB4RecordToolGendProp]
		public Boolean devicID__IsConstant
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public Type devicID__Type
		{
			get { return Type.GetType("System.Int16"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int16 devicID
		{
			get 
			{
				_DB4Rec_ChkNullGets(); 
				// A 2-byte read at offset 62.
				return DB4.GetShort(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN); 
				DB4.PutShort(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int deletedFlag__Length
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int deletedFlag__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int deletedFlag__RecordOffset
		{
			get { return 64; }
		}

		[DB4RecordToolGendProp]
		public Boolean deletedFlag__IsConstant
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public Type deletedFlag__Type
		{
			get { return Type.GetType("System.Byte"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Byte deletedFlag
		{
			get 
			{
				_DB4Rec_ChkNullGets(); 
				// A single-byte read at offset 64.
				return DB4.GetByte(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN); 
				DB4.PutByte(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		//  dummy method to prevent unreferenced symbols
		private void _DB4Rec_DummyToPreventUnreferencedSymbols() 
		{ 
			// Writes each DB4RF field's dummy member so that every attributed field is referenced
			// in code.
			_locID.dummy = 0; 
			_extraID1.dummy = 0; 
			_recType.dummy = 0; 
			_penID.dummy = 0; 
			_extraID2.dummy = 0; 
			_dateTime.dummy = 0; 
			_extraID3.dummy = 0; 
			_extraID4.dummy = 0; 
			_extraID5.dummy = 0; 
			_extraID6.dummy = 0; 
			_extraID7.dummy = 0; 
			_userID.dummy = 0; 
			_count.dummy = 0; 
			_mixerID.dummy = 0; 
			_notUsedID.dummy = 0; 
			_version.dummy = 0; 
			_devicID.dummy = 0; 
			_deletedFlag.dummy = 0; 
		}

		#endregion

		#region DB4 storage administration

		// Set Data Record
        [DB4RecordToolGendAttribute]
		public void SetByteArray(byte[] aRec, Int16 nRecLth)
		{
			// Stored before the call and also passed by ref, so DB4.SetByteArray can replace it.
			// GetByteArray later reports whatever value remains.
			_DB4Rec_nRecLth = nRecLth;
			// Binds the stream trio, version and data-record array through ref parameters. It
			// passes this instance and the field table so the library can work with the layout.
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms,
				ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, 
				ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
		}

		#region DB4 Legacy storage administration

		// Set Data Record using preallocated memory
        [DB4RecordToolGendAttribute]
        public void SetByteArrayNxt(byte[] aRec, Int16 nRecLth)
        {
            // The prealloc stream, reader and writer passed here are null until WorkBuffer has
            // been read once, so callers of this variant should read WorkBuffer first.
            _DB4Rec_nRecLth = nRecLth;
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN,
                _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds, _DB4Rec_ms_prealloc,
                _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
        }

		// Get Current Version
		[DB4RecordToolGendAttribute]
		public Int16 RecVer
		{
			// Zero until a SetByteArray call assigns it; Clone copies it to the new instance.
			get { return _DB4Rec_nVerN; }
		}

		// Get Default Version
		[DB4RecordToolGendAttribute]
		public Int16 RecDefVer
		{
			get { return _DB4Rec_nCurrVer; }
		}

		// Key length
		[DB4RecordToolGendAttribute]
		public Int16 KeyLth
		{
			get { return _DB4Rec_nKeyLth; }
		}

		// Legacy Storage
		[DB4RecordToolGendAttribute]
		public bool Legacy
		{
			get { return true; }
		}

        // Workbuffer for allocating single record buffer
        [DB4RecordToolGendAttribute]
        public byte[] WorkBuffer
        {
			// The first call allocates DB4.RecordLth(_DB4Rec_Flds) + 50 bytes and wraps them in
			// one stream shared by a prealloc reader and writer. Later calls return that same
			// array.
			get 
			{
				// Initialize if it's the first call    
				if (_DB4Rec_baWorkBuffer == null)
				{
				    // Allocate record buffer
				    _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
				    // A MemoryStream built over an existing array cannot grow, so writes past the
				    // buffer's end throw NotSupportedException.
				    _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
				    _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
				    _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
        }
		#endregion

		// Access to the Current Byte Data Record (using interface)
		[DB4RecordToolGendAttribute]
		public byte[] GetByteArray(out Int16 nRecLth)
		{
			// Reports the stored length from the last bind, which need not equal the returned
			// array's Length.
			nRecLth = _DB4Rec_nRecLth;
			// The library builds the output from this instance using current version 1 and key
			// length 44.
			return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
		}

		// Initialize Constant Fields Only
		[DB4RecordToolGendAttribute]
		public void InitConstants()
		{
			// Delegates to the library with this instance; the constant values come from the
			// static table.
			DB4.InitConstants(this);
		}

		// Retrieve Key From Current Byte Record
		[DB4RecordToolGendAttribute]
		public byte[] RetrieveKey()
		{
			// Passes the bound data-record array and key length 44, which covers offsets 0 to 43.
			return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
		}
				
		// SetEmpty
		[DB4RecordToolGendAttribute]
		public void SetEmpty()
		{
			// Replaces the data-record array and rebinds the stream trio and record length through
			// ref arguments. _DB4Rec_ChkEmpty and InitKey call this when no record is bound.
			_DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, 
				ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
		}

		// Initialize
		[DB4RecordToolGendAttribute]
		public void Initialize()
		{
			// Like SetEmpty, but it also passes this instance to the library and rebinds the same
			// fields.
			_DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, 
				ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
		}

		// Initialize Bit Field State
		[DB4RecordToolGendAttribute]
		public void InitBitFldState(Int16 nIndex)
		{
			// _DB4Rec_nBitFlds is 0, so this bit-field hook and the two below return immediately.
			return;
		}

		// Reset Bit Field State
		[DB4RecordToolGendAttribute]
		public void ResetBitFldState(Int16 nIndex)
		{
			return;
		}

		// Initialize Key
		[DB4RecordToolGendAttribute]
		public void InitKey()
		{
			// Binds an empty record first if none exists, so DB4.InitKey always gets a non-null
			// stream.
			if (_DB4Rec_ms == null) { SetEmpty(); }
		    // Passes the key-field count 11, so the library works on the first eleven table
		    // entries.
		    DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}

		// Initialize Unused Bit Fields
		[DB4RecordToolGendAttribute]
		public void InitUnusedBitFlds()
		{
			return;
		}

		[DB4RecordToolGendAttribute]
		public DB4Fld[] RecordFieldArray
		{
			// Returns the shared static array itself; changing an element changes the layout for
			// every instance.
			get { return _DB4Rec_Flds; }
		}

		[DB4RecordToolGendAttribute]
		public Int16 ExtraBytes
		{
			get { return _DB4Rec_nExtraBytes; }
		}

		[DB4RecordToolGendAttribute]
		public Int16 RecordLth
		{
			get { return _DB4Rec_nDefRecLth; }
		}

		[DB4RecordToolGendAttribute]
		public String RecordType
		{
			get { return _DB4Rec_strRecType; }
		}

		[DB4RecordToolGendAttribute]
		public MemoryStream MemStream
		{
			// Exposes the live stream, reader and writer used by the accessors; all three are null
			// before a record is bound.
			get { return _DB4Rec_ms; }
		}

		[DB4RecordToolGendAttribute]
		public BinaryReader BReader
		{
			get { return _DB4Rec_br; }
		}

		[DB4RecordToolGendAttribute]
		public BinaryWriter BWriter
		{
			get { return _DB4Rec_bw; }
		}

		[DB4RecordToolGendAttribute]
		public byte[] ByteArray
		{
			// The array last assigned by binding, SetEmpty or Initialize; null on a new instance.
			get { return _DB4Rec_baDataRecord; }
		}

		[DB4RecordToolGendAttribute]
		public Int16 CountKeyFields
		{
			get { return _DB4Rec_nKeyFlds; }
		}

		// Set/Get the Data Fields of the record
		[DB4RecordToolGendAttribute]
		public Object [] ItemArray
		{
			// The element order follows the index constants 0 to 17. Constant fields come from the
			// table, but the variable ones throw if no record is bound.
			get { return new Object[] { locID, extraID1, recType, 
				penID, extraID2, dateTime, extraID3, extraID4, extraID5, extraID6, 
				extraID7, userID, count, mixerID, notUsedID, version, devicID, deletedFlag }; }
			set 
			{
				// Only the nine variable indices are written; positions 0 to 2, 4 and 6 to 10 are
				// ignored. Each cast must match the boxed type exactly, and an array shorter than
				// 18 elements throws.
				penID = (Int32)value[3];
				dateTime = (Int64)value[5];
				userID = (Int32)value[11];
				count = (Int32)value[12];
				mixerID = (Int32)value[13];
				notUsedID = (Int32)value[14];
				version = (Int16)value[15];
				devicID = (Int16)value[16];
				deletedFlag = (Byte)value[17];
			}
		}
	
		[DB4RecordToolGendAttribute]
		public Object Clone() 
		{
			// Copies the version and record length, then gives the clone its own copy of the
			// record bytes. The work buffer and prealloc streams are not copied.
			sPenTgtCount dataRec = new sPenTgtCount();
			dataRec._DB4Rec_nVerN = _DB4Rec_nVerN;
			dataRec._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			// When no record is bound, the clone also has no stream, so its variable-field getters
			// throw until a record is bound.
			if (_DB4Rec_baDataRecord != null) 
			{
				// Copying the array is what keeps writes through the clone's new stream trio out
				// of the original's bytes.
				dataRec._DB4Rec_baDataRecord = (byte [])_DB4Rec_baDataRecord.Clone();
				dataRec._DB4Rec_ms = new MemoryStream(dataRec._DB4Rec_baDataRecord);
				dataRec._DB4Rec_br = new BinaryReader(dataRec._DB4Rec_ms);
				dataRec._DB4Rec_bw = new BinaryWriter(dataRec._DB4Rec_ms);
			}
			return dataRec;
		}

		// check if record was read - if not - throw exception
		internal void _DB4Rec_ChkNullGets()
		{
			// A null stream is the only test, so a record bound through any of the set methods
			// passes.
			if (_DB4Rec_ms == null) 
				{ 
				throw new DB4Exception(DB4.LookUpExpString("GetNullRec")); 
				}
		}
		// check that the field is not deleted - create an empty record if none was read
		internal void _DB4Rec_ChkEmpty(Int16 nDeleted)
		{
			// A nonzero deleted marker throws before any record is created. After the check, a
			// missing record is replaced by an empty one so the setter can write.
			if (nDeleted != 0) 
				{ 
				throw new DB4Exception(DB4.LookUpExpString("SetDelFld")); 
				}
			if (_DB4Rec_ms == null) 
				{ 
				SetEmpty(); 
				}
		}
		#endregion
	}
}
