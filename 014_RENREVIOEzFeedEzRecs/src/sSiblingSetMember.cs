/*
 * Maps one fixed 82-byte record onto a byte array and reads and writes its fields at fixed
 * offsets. The first 44 bytes form an 11-field key. The key fields locID, extraID1, recType (47)
 * and extraID2 to extraID6 are constants read from the static field table, not from the buffer.
 * Every other field is read and written through DB4 helpers, using a MemoryStream with a reader
 * and writer over _DB4Rec_baDataRecord. A buffer is attached by SetByteArray, SetByteArrayNxt,
 * Initialize or SetEmpty. Until then getters of buffer-backed fields throw, while setters first
 * create an empty record through _DB4Rec_ChkEmpty.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
	/// <summary>
	/// Legacy = true here agrees with the _DB4Rec_bLegacy constant and the Legacy property below;
	/// change all three together.
	/// </summary>
	[DB4Record(Legacy = true)] 
	public class sSiblingSetMember : IDB4Record, ICloneable
	{
		/// <summary>
		/// The DB4RF fields only carry layout attributes. KeyFieldNumber 1 to 11 gives each field's
		/// order within the 44-byte key, and fields without it lie after the key.
		/// </summary>
		[DB4RecFld(DB4RecFldType.ft_Int32BE, ConstValue = 0, KeyFieldNumber = 1)] 
		private DB4RF _locID;

		[DB4RecFld(DB4RecFldType.ft_Int16BE, ConstValue = 0, KeyFieldNumber = 2)] 
		private DB4RF _extraID1;

		/// <summary>
		/// The constant 47 is stored big-endian as a 2-byte value at offset 6. Its low byte
		/// therefore lands at offset 7, which is the byte IsCorrectType tests.
		/// </summary>
		[DB4RecFld(DB4RecFldType.ft_Int16BE, ConstValue = 47, KeyFieldNumber = 3)] 
		private DB4RF _recType;

		/// <summary>
		/// siblingSetID is the first key field with no ConstValue, so it is the first one callers
		/// can actually set; it occupies offsets 8 to 11.
		/// </summary>
		[DB4RecFld(DB4RecFldType.ft_Int32, KeyFieldNumber = 4)] 
		private DB4RF _siblingSetID;

		[DB4RecFld(DB4RecFldType.ft_Int32, KeyFieldNumber = 5)] 
		private DB4RF _groupID;

		/// <summary>
		/// Eight bytes at offsets 16 to 23; the property below reads and writes them with the DB4
		/// LongBE helpers.
		/// </summary>
		[DB4RecFld(DB4RecFldType.ft_Int64, KeyFieldNumber = 6)] 
		private DB4RF _dateTime;

		[DB4RecFld(DB4RecFldType.ft_Int32BE, ConstValue = 0, KeyFieldNumber = 7)] 
		private DB4RF _extraID2;

		[DB4RecFld(DB4RecFldType.ft_Int32BE, ConstValue = 0, KeyFieldNumber = 8)] 
		private DB4RF _extraID3;

		[DB4RecFld(DB4RecFldType.ft_Int32BE, ConstValue = 0, KeyFieldNumber = 9)] 
		private DB4RF _extraID4;

		[DB4RecFld(DB4RecFldType.ft_Int32BE, ConstValue = 0, KeyFieldNumber = 10)] 
		private DB4RF _extraID5;

		[DB4RecFld(DB4RecFldType.ft_Int32BE, ConstValue = 0, KeyFieldNumber = 11)] 
		private DB4RF _extraID6;

		/// <summary>
		/// userID is the first non-key field and starts at offset 44, right where the 44-byte key
		/// ends.
		/// </summary>
		[DB4RecFld(DB4RecFldType.ft_Int32)] 
		private DB4RF _userID;

		[DB4RecFld(DB4RecFldType.ft_Int32)] 
		private DB4RF _dispOrder;

		[DB4RecFld(DB4RecFldType.ft_Int16)] 
		private DB4RF _version;

		[DB4RecFld(DB4RecFldType.ft_Int16)] 
		private DB4RF _devicID;

		/// <summary>
		/// A fixed 25-byte slot at offsets 56 to 80, read and written as an ASCIIZ string bounded
		/// by that length.
		/// </summary>
		[DB4RecFld(DB4RecFldType.ft_char, Length = 25)] 
		private DB4RF _name;

		/// <summary>
		/// A single byte at offset 81, the last byte of the record; 81 + 1 gives the record length
		/// of 82.
		/// </summary>
		[DB4RecFld(DB4RecFldType.ft_Byte)] 
		private DB4RF _deletedFlag;

		// _DB4Rec_ prefixed stuff is the code generator area

		public bool IsCorrectType(byte[] aRec)
		{
			// Only the low byte of recType is compared. The array must have at least 8 bytes or
			// indexing throws. Byte 6 is not examined, so any record whose byte 7 equals 47
			// passes.
			if (aRec[7] == 47) 
				return true; 
			return false; 
		}

		/// <summary>
		/// Nothing is done after a read for this record type; the method exists to satisfy
		/// IDB4Record.
		/// </summary>
		public void PostRead()
		{
		}

		#region _DB4Rec_

		private const short _DB4Rec_nCurrVer = 1;
		/// <summary>
		/// The key widths add up to 4 + 2 + 2 + 4 + 4 + 8 + 5 × 4 = 44, covering offsets 0 to 43.
		/// </summary>
		private const short _DB4Rec_nKeyLth = 44;
		/// <summary>
		/// Eleven key fields, matching KeyFieldNumber 1 to 11, CountKeyFields and the count passed
		/// to DB4.InitKey.
		/// </summary>
		private const short _DB4Rec_nKeyFlds = 11;
		/// <summary>
		/// Seventeen fields, matching index constants 0 to 16 and the entries of _DB4Rec_Flds.
		/// </summary>
		private const short _DB4Rec_nFlds = 17;
		private const short _DB4Rec_nBitFlds = 0;
		/// <summary>
		/// These 50 bytes are added to the field-table length when the WorkBuffer getter sizes its
		/// preallocated buffer.
		/// </summary>
		private const short _DB4Rec_nExtraBytes = 50;
		private const short _DB4Rec_nDefRecLth = 82; // must at least hold 2-byte record length plus empty byte array for key plus any constant fields;
		private const string _DB4Rec_strRecType = "sSiblingSetMember";
		private const bool _DB4Rec_bLegacy = true;
								
		/// <summary>
		/// While _DB4Rec_ms is null no record is attached. Getters then throw through
		/// _DB4Rec_ChkNullGets, and setters call SetEmpty first.
		/// </summary>
		private MemoryStream _DB4Rec_ms; 
		private BinaryReader _DB4Rec_br; 
		private BinaryWriter _DB4Rec_bw; 
		/// <summary>
		/// Passed by ref to DB4.SetByteArray, so it can be updated there; RecVer returns it.
		/// </summary>
		private short _DB4Rec_nVerN;
		/// <summary>
		/// The backing bytes that _DB4Rec_ms wraps. They are replaced by SetEmpty and Initialize,
		/// copied by Clone and handed to DB4.RetrieveKey.
		/// </summary>
		private byte[] _DB4Rec_baDataRecord;
		/// <summary>
		/// Stored before each DB4.SetByteArray call and passed by ref. GetByteArray reports it back
		/// through its out parameter.
		/// </summary>
		private short _DB4Rec_nRecLth;

		/// <summary>
		/// Null until the WorkBuffer getter first runs. Only then are the three _prealloc streams
		/// below created, so SetByteArrayNxt passes nulls for them before that.
		/// </summary>
		private byte[] _DB4Rec_baWorkBuffer=null;
		private MemoryStream _DB4Rec_ms_prealloc;
		private BinaryReader _DB4Rec_br_prealloc;
		private BinaryWriter _DB4Rec_bw_prealloc;		
		
		/// <summary>
		/// Each index must equal the field's position in _DB4Rec_Flds. Reordering the array without
		/// renumbering makes every accessor read the wrong offset.
		/// </summary>
		private const short _DB4Rec_locID_Index = 0;
		private const short _DB4Rec_extraID1_Index = 1;
		private const short _DB4Rec_recType_Index = 2;
		private const short _DB4Rec_siblingSetID_Index = 3;
		private const short _DB4Rec_groupID_Index = 4;
		private const short _DB4Rec_dateTime_Index = 5;
		private const short _DB4Rec_extraID2_Index = 6;
		private const short _DB4Rec_extraID3_Index = 7;
		private const short _DB4Rec_extraID4_Index = 8;
		private const short _DB4Rec_extraID5_Index = 9;
		private const short _DB4Rec_extraID6_Index = 10;
		private const short _DB4Rec_userID_Index = 11;
		private const short _DB4Rec_dispOrder_Index = 12;
		private const short _DB4Rec_version_Index = 13;
		private const short _DB4Rec_devicID_Index = 14;
		private const short _DB4Rec_name_Index = 15;
		private const short _DB4Rec_deletedFlag_Index = 16;		

		/// <summary>
		/// These attributes repeat the layout of _DB4Rec_Flds and the __RecordOffset/__Length
		/// properties. An offset or length changed in one place must be changed in all of them.
		/// </summary>
		[DB4RecordPersistRecInfo(44, 1, 11, 50, "sSiblingSetMember", 17, true)]
		[DB4RecordPersistFldInfo(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.ft_Int32BE, 0,"locID", "locID", "System.Int32", "locID", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(4, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.ft_Int16BE, 0,"extraID1", "extraID1", "System.Int16", "extraID1", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(6, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.ft_Int16BE, 47,"recType", "recType", "System.Int16", "recType", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(8, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ft_Int32, (object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),"siblingSetID", "siblingSetID", "System.Int32", "siblingSetID", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(12, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ft_Int32, (object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),"groupID", "groupID", "System.Int32", "groupID", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(16, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ft_Int64, (object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),"dateTime", "dateTime", "System.Int64", "dateTime", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(24, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.ft_Int32BE, 0,"extraID2", "extraID2", "System.Int32", "extraID2", false, 7, false, false, 6, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(28, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.ft_Int32BE, 0,"extraID3", "extraID3", "System.Int32", "extraID3", false, 8, false, false, 7, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(32, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.ft_Int32BE, 0,"extraID4", "extraID4", "System.Int32", "extraID4", false, 9, false, false, 8, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(36, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.ft_Int32BE, 0,"extraID5", "extraID5", "System.Int32", "extraID5", false, 10, false, false, 9, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(40, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.ft_Int32BE, 0,"extraID6", "extraID6", "System.Int32", "extraID6", false, 11, false, false, 10, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(44, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ft_Int32, (object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),"userID", "userID", "System.Int32", "userID", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(48, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ft_Int32, (object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),"dispOrder", "dispOrder", "System.Int32", "dispOrder", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(52, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ft_Int16, (object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),"version", "version", "System.Int16", "version", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(54, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ft_Int16, (object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),"devicID", "devicID", "System.Int16", "devicID", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(56, 25, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ft_char, (object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),"name", "name", "System.String", "name", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(81, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ft_Byte, (object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),"deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, 0, false, false, 16, "", "", "", "", "", "", 1)]
								
		private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[] {
			new DB4Fld(0, 4, 0, new Init(DB4.InitConstInt32BE), 0, "locID", "locID", Type.GetType("System.Int32"), 0, 1, 4), // Int32 
			new DB4Fld(4, 2, 0, new Init(DB4.InitConstInt16BE), (short)0, "extraID1", "extraID1", Type.GetType("System.Int16"), 0, 1, 2), // Int16 
			new DB4Fld(6, 2, 0, new Init(DB4.InitConstInt16BE), (short)47, "recType", "recType", Type.GetType("System.Int16"), 0, 1, 2), // Int16 
			new DB4Fld(8, 4, 0, new Init(DB4.InitZero), null, "siblingSetID", "siblingSetID", Type.GetType("System.Int32"), 0, 1, 4), // Int32 
			new DB4Fld(12, 4, 0, new Init(DB4.InitZero), null, "groupID", "groupID", Type.GetType("System.Int32"), 0, 1, 4), // Int32 
			new DB4Fld(16, 8, 0, new Init(DB4.InitZero), null, "dateTime", "dateTime", Type.GetType("System.Int64"), 0, 1, 8), // Int64 
			new DB4Fld(24, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID2", "extraID2", Type.GetType("System.Int32"), 0, 1, 4), // Int32 
			new DB4Fld(28, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID3", "extraID3", Type.GetType("System.Int32"), 0, 1, 4), // Int32 
			new DB4Fld(32, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID4", "extraID4", Type.GetType("System.Int32"), 0, 1, 4), // Int32 
			new DB4Fld(36, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID5", "extraID5", Type.GetType("System.Int32"), 0, 1, 4), // Int32 
			new DB4Fld(40, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID6", "extraID6", Type.GetType("System.Int32"), 0, 1, 4), // Int32 
			new DB4Fld(44, 4, 0, new Init(DB4.InitZero), null, "userID", "userID", Type.GetType("System.Int32"), 0, 1, 4), // Int32 
			new DB4Fld(48, 4, 0, new Init(DB4.InitZero), null, "dispOrder", "dispOrder", Type.GetType("System.Int32"), 0, 1, 4), // Int32 
			new DB4Fld(52, 2, 0, new Init(DB4.InitZero), null, "version", "version", Type.GetType("System.Int16"), 0, 1, 2), // Int16 
			new DB4Fld(54, 2, 0, new Init(DB4.InitZero), null, "devicID", "devicID", Type.GetType("System.Int16"), 0, 1, 2), // Int16 
			new DB4Fld(56, 25, 0, new Init(DB4.InitZero), null, "name", "name", Type.GetType("System.String"), 0, 1, 25), // char 
			new DB4Fld(81, 1, 0, new Init(DB4.InitZero), null, "deletedFlag", "deletedFlag", Type.GetType("System.Byte"), 0, 1, 1) // Byte 
			}; 

		/// <summary>
		/// The per-field metadata properties return literals rather than values from _DB4Rec_Flds,
		/// so they stay correct only while both agree.
		/// </summary>
		[DB4RecordToolGendProp]
		public int locID__Length { get { return 4; } } // Int32 
		[DB4RecordToolGendProp]
		public int locID__Reps { get { return 1; } } 
		[DB4RecordToolGendProp]
		public int locID__RecordOffset { get { return 0; } } 
		[DB4RecordToolGendProp]
		public bool locID__IsConstant { get { return true; } } 
		[DB4RecordToolGendProp]
		public Type locID__Type { get { return Type.GetType("System.Int32"); } } 

		/// <summary>
		/// The value comes from the static field table, so this getter works even when no record is
		/// attached; it does not call _DB4Rec_ChkNullGets.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp]
		public int locID
		{
			get { return (int)_DB4Rec_Flds[_DB4Rec_locID_Index].oConstData ; } // never gets set or got
		}

		[DB4RecordToolGendProp]
		public int extraID1__Length { get { return 2; } } // Int16 
		[DB4RecordToolGendProp]
		public int extraID1__Reps { get { return 1; } } 
		[DB4RecordToolGendProp]
		public int extraID1__RecordOffset { get { return 4; } } 
		[DB4RecordToolGendProp]
		public bool extraID1__IsConstant { get { return true; } } 
		[DB4RecordToolGendProp]
		public Type extraID1__Type { get { return Type.GetType("System.Int16"); } } 

		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp]
		public short extraID1
		{
			// The (short) unbox works only because the table entry is boxed as (short)0; an int
			// there would throw InvalidCastException.
			get { return (short)_DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData ; } // never gets set or got
		}

		[DB4RecordToolGendProp]
		public int recType__Length { get { return 2; } } // Int16 
		[DB4RecordToolGendProp]
		public int recType__Reps { get { return 1; } } 
		[DB4RecordToolGendProp]
		public int recType__RecordOffset { get { return 6; } } 
		[DB4RecordToolGendProp]
		public bool recType__IsConstant { get { return true; } } 
		[DB4RecordToolGendProp]
		public Type recType__Type { get { return Type.GetType("System.Int16"); } } 

		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp]
		public short recType
		{
			// This returns 47 from the field table, not the bytes at offsets 6 and 7 of the
			// attached record.
			get { return (short)_DB4Rec_Flds[_DB4Rec_recType_Index].oConstData ; } // never gets set or got
		}

		[DB4RecordToolGendProp]
		public int siblingSetID__Length { get { return 4; } } // Int32 
		[DB4RecordToolGendProp]
		public int siblingSetID__Reps { get { return 1; } } 
		[DB4RecordToolGendProp]
		public int siblingSetID__RecordOffset { get { return 8; } } 
		[DB4RecordToolGendProp]
		public bool siblingSetID__IsConstant { get { return false; } } 
		[DB4RecordToolGendProp]
		public Type siblingSetID__Type { get { return Type.GetType("System.Int32"); } } 

		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp]
		public int siblingSetID
		{
			get 
			{
				// This throws DB4Exception when no record is attached, before any read at offset 8
				// is attempted.
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_siblingSetID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				// Setting a field marked deleted (nonzero nDeletedVerN) throws. Setting on a fresh
				// object creates an empty record, so the write at offset 8 has a stream to go to.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_siblingSetID_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_siblingSetID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int groupID__Length { get { return 4; } } // Int32 
		[DB4RecordToolGendProp]
		public int groupID__Reps { get { return 1; } } 
		[DB4RecordToolGendProp]
		public int groupID__RecordOffset { get { return 12; } } 
		[DB4RecordToolGendProp]
		public bool groupID__IsConstant { get { return false; } } 
		[DB4RecordToolGendProp]
		public Type groupID__Type { get { return Type.GetType("System.Int32"); } } 

		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp]
		public int groupID
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				// Reads the 4 bytes at offset 12 through the shared reader on the attached buffer.
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_groupID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_groupID_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_groupID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int dateTime__Length { get { return 8; } } // Int64 
		[DB4RecordToolGendProp]
		public int dateTime__Reps { get { return 1; } } 
		[DB4RecordToolGendProp]
		public int dateTime__RecordOffset { get { return 16; } } 
		[DB4RecordToolGendProp]
		public bool dateTime__IsConstant { get { return false; } } 
		[DB4RecordToolGendProp]
		public Type dateTime__Type { get { return Type.GetType("System.Int64"); } } 

		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp]
		public long dateTime
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				// Reads the 8 bytes at offset 16 with the LongBE helper.
				return DB4.GetLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nDeletedVerN);
				// Writes the 8 bytes at offset 16 through the same stream the getter reads from.
				DB4.PutLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int extraID2__Length { get { return 4; } } // Int32 
		[DB4RecordToolGendProp]
		public int extraID2__Reps { get { return 1; } } 
		[DB4RecordToolGendProp]
		public int extraID2__RecordOffset { get { return 24; } } 
		[DB4RecordToolGendProp]
		public bool extraID2__IsConstant { get { return true; } } 
		[DB4RecordToolGendProp]
		public Type extraID2__Type { get { return Type.GetType("System.Int32"); } } 

		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp]
		public int extraID2
		{
			// Like the other constant key fields, this getter unboxes the table's oConstData; the
			// table entry is an int 0, which matches the (int) cast.
			get { return (int)_DB4Rec_Flds[_DB4Rec_extraID2_Index].oConstData ; } // never gets set or got
		}

		[DB4RecordToolGendProp]
		public int extraID3__Length { get { return 4; } } // Int32 
		[DB4RecordToolGendProp]
		public int extraID3__Reps { get { return 1; } } 
		[DB4RecordToolGendProp]
		public int extraID3__RecordOffset { get { return 28; } } 
		[DB4RecordToolGendProp]
		public bool extraID3__IsConstant { get { return true; } } 
		[DB4RecordToolGendProp]
		public Type extraID3__Type { get { return Type.GetType("System.Int32"); } } 

		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp]
		public int extraID3
		{
			get { return (int)_DB4Rec_Flds[_DB4Rec_extraID3_Index].oConstData ; } // never gets set or got
		}

		[DB4RecordToolGendProp]
		public int extraID4__Length { get { return 4; } } // Int32 
		[DB4RecordToolGendProp]
		public int extraID4__Reps { get { return 1; } } 
		[DB4RecordToolGendProp]
		public int extraID4__RecordOffset { get { return 32; } } 
		[DB4RecordToolGendProp]
		public bool extraID4__IsConstant { get { return true; } } 
		[DB4RecordToolGendProp]
		public Type extraID4__Type { get { return Type.GetType("System.Int32"); } } 

		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp]
		public int extraID4
		{
			get { return (int)_DB4Rec_Flds[_DB4Rec_extraID4_Index].oConstData ; } // never gets set or got
		}

		[DB4RecordToolGendProp]
		public int extraID5__Length { get { return 4; } } // Int32 
		[DB4RecordToolGendProp]
		public int extraID5__Reps { get { return 1; } } 
		[DB4RecordToolGendProp]
		public int extraID5__RecordOffset { get { return 36; } } 
		[DB4RecordToolGendProp]
		public bool extraID5__IsConstant { get { return true; } } 
		[DB4RecordToolGendProp]
		public Type extraID5__Type { get { return Type.GetType("System.Int32"); } } 

		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp]
		public int extraID5
		{
			get { return (int)_DB4Rec_Flds[_DB4Rec_extraID5_Index].oConstData ; } // never gets set or got
		}

		[DB4RecordToolGendProp]
		public int extraID6__Length { get { return 4; } } // Int32 
		[DB4RecordToolGendProp]
		public int extraID6__Reps { get { return 1; } } 
		[DB4RecordToolGendProp]
		public int extraID6__RecordOffset { get { return 40; } } 
		[DB4RecordToolGendProp]
		public bool extraID6__IsConstant { get { return true; } } 
		[DB4RecordToolGendProp]
		public Type extraID6__Type { get { return Type.GetType("System.Int32"); } } 

		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp]
		public int extraID6
		{
			get { return (int)_DB4Rec_Flds[_DB4Rec_extraID6_Index].oConstData ; } // never gets set or got
		}

		[DB4RecordToolGendProp]
		public int userID__Length { get { return 4; } } // Int32 
		[DB4RecordToolGendProp]
		public int userID__Reps { get { return 1; } } 
		[DB4RecordToolGendProp]
		public int userID__RecordOffset { get { return 44; } } 
		[DB4RecordToolGendProp]
		public bool userID__IsConstant { get { return false; } } 
		[DB4RecordToolGendProp]
		public Type userID__Type { get { return Type.GetType("System.Int32"); } } 

		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp]
		public int userID
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				// Reads the 4 bytes at offset 44, the first field past the key.
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_userID_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int dispOrder__Length { get { return 4; } } // Int32 
		[DB4RecordToolGendProp]
		public int dispOrder__Reps { get { return 1; } } 
		[DB4RecordToolGendProp]
		public int dispOrder__RecordOffset { get { return 48; } } 
		[DB4RecordToolGendProp]
		public bool dispOrder__IsConstant { get { return false; } } 
		[DB4RecordToolGendProp]
		public Type dispOrder__Type { get { return Type.GetType("System.Int32"); } } 

		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp]
		public int dispOrder
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				// dispOrder occupies offsets 48 to 51.
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int version__Length { get { return 2; } } // Int16 
		[DB4RecordToolGendProp]
		public int version__Reps { get { return 1; } } 
		[DB4RecordToolGendProp]
		public int version__RecordOffset { get { return 52; } } 
		[DB4RecordToolGendProp]
		public bool version__IsConstant { get { return false; } } 
		[DB4RecordToolGendProp]
		public Type version__Type { get { return Type.GetType("System.Int16"); } } 

		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp]
		public short version
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				// Reads a 2-byte value at offset 52.
				return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_version_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int devicID__Length { get { return 2; } } // Int16 
		[DB4RecordToolGendProp]
		public int devicID__Reps { get { return 1; } } 
		[DB4RecordToolGendProp]
		public int devicID__RecordOffset { get { return 54; } } 
		[DB4RecordToolGendProp]
		public bool devicID__IsConstant { get { return false; } } 
		[DB4RecordToolGendProp]
		public Type devicID__Type { get { return Type.GetType("System.Int16"); } } 

		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp]
		public short devicID
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				// Reads a 2-byte value at offset 54.
				return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_devicID_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int name__Length { get { return 25; } } // char 
		[DB4RecordToolGendProp]
		public int name__Reps { get { return 1; } } 
		[DB4RecordToolGendProp]
		public int name__RecordOffset { get { return 56; } } 
		[DB4RecordToolGendProp]
		public bool name__IsConstant { get { return false; } } 
		[DB4RecordToolGendProp]
		public Type name__Type { get { return Type.GetType("System.String"); } } 

		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp]
		public string name
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				// Both the offset (56) and the length bound (25) come from the field table, so the
				// string read stays within the name slot.
				return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_name_Index].nOffset, _DB4Rec_Flds[_DB4Rec_name_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_name_Index].nDeletedVerN);
				// The write is bounded by the same 25-byte length as the read.
				DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_name_Index].nOffset, _DB4Rec_Flds[_DB4Rec_name_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int deletedFlag__Length { get { return 1; } } // Byte 
		[DB4RecordToolGendProp]
		public int deletedFlag__Reps { get { return 1; } } 
		[DB4RecordToolGendProp]
		public int deletedFlag__RecordOffset { get { return 81; } } 
		[DB4RecordToolGendProp]
		public bool deletedFlag__IsConstant { get { return false; } } 
		[DB4RecordToolGendProp]
		public Type deletedFlag__Type { get { return Type.GetType("System.Byte"); } } 

		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp]
		public byte deletedFlag
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				// Reads the single byte at offset 81.
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		private void _DB4Rec_DummyToPreventUnreferencedSymbols()    // make compiler not complain about  unused StructField objects
		{
			_locID.dummy = 0;
			_extraID1.dummy = 0;
			_recType.dummy = 0;
			_siblingSetID.dummy = 0;
			_groupID.dummy = 0;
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
			_name.dummy = 0;
			_deletedFlag.dummy = 0;

		}

		[DB4RecordToolGendAttribute]
		public void SetByteArray(byte[] aRec, short nRecLth)
		{
			// The length is stored first because DB4.SetByteArray takes it by ref. The same call
			// attaches aRec, rebuilds the stream, reader and writer, sets _DB4Rec_nVerN and passes
			// definition version 1 with the field table.
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref  _DB4Rec_ms, ref  _DB4Rec_br, ref  _DB4Rec_bw, ref  _DB4Rec_nVerN, 1, ref  _DB4Rec_baDataRecord, this, _DB4Rec_Flds);        
		}

		[DB4RecordToolGendAttribute]
		public void SetByteArrayNxt(byte[] aRec, short nRecLth)
		{
			_DB4Rec_nRecLth = nRecLth;
			// This differs from SetByteArray only by passing the preallocated streams. Those are
			// null unless WorkBuffer has been read on this instance.
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref  _DB4Rec_ms, ref  _DB4Rec_br, ref  _DB4Rec_bw, ref  _DB4Rec_nVerN, 1, ref  _DB4Rec_baDataRecord, this, _DB4Rec_Flds,_DB4Rec_ms_prealloc,_DB4Rec_br_prealloc,_DB4Rec_bw_prealloc);        
		}

		[DB4RecordToolGendAttribute]
		public short RecVer
		{
			// This is the version recorded when a buffer was attached, whereas RecDefVer always
			// returns the definition version 1.
			get { return _DB4Rec_nVerN; }
		}

		[DB4RecordToolGendAttribute]
		public short RecDefVer
		{
			get { return 1; }
		}

		[DB4RecordToolGendAttribute]
		public short KeyLth
		{
			// Forty-four bytes, the sum of the 11 key field widths.
			get { return 44; }
		}

		[DB4RecordToolGendAttribute]
		public bool Legacy
		{
			get { return true; }
		}

		[DB4RecordToolGendAttribute]
		public byte[] WorkBuffer
		{
			get
			{
				// The buffer and its three streams are built once on first access; later reads
				// return the same array.
				if (_DB4Rec_baWorkBuffer == null)
				{
					// The size is the field-table record length plus the 50 extra bytes from
					// _DB4Rec_nExtraBytes.
					_DB4Rec_baWorkBuffer = new byte[LANNOLOR.DB4CLR.DB4.RecordLth(_DB4Rec_Flds) + 50];
					// The reader and writer share one MemoryStream over this array, so anything
					// written through _DB4Rec_bw_prealloc shows up in the returned buffer.
					_DB4Rec_ms_prealloc = new System.IO.MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new System.IO.BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);		
				}	
				return _DB4Rec_baWorkBuffer;
			}
		}

		[DB4RecordToolGendAttribute]
		public byte[] GetByteArray(out short nRecLth)
		{
			// The reported length is the one stored at the last SetByteArray or SetByteArrayNxt
			// call, or the one set through the ref parameter of SetEmpty or Initialize.
			nRecLth = _DB4Rec_nRecLth;
			// Passes definition version 1 and key length 44 along with this instance.
			return DB4.GetByteArray(this, 1, 44);
		}

		[DB4RecordToolGendAttribute]
		public void InitConstants()
		{
				DB4.InitConstants(this);
		}

		[DB4RecordToolGendAttribute]
		public byte[] RetrieveKey()
		{
			// Returns the key taken from the attached record, using key length 44; it works on
			// _DB4Rec_baDataRecord directly, not through the stream.
			return DB4.RetrieveKey(_DB4Rec_baDataRecord, 44, this);
		}

		[DB4RecordToolGendAttribute]
		public void SetEmpty()
		{
			// Replaces the backing array and, through the ref parameters, the stream, reader,
			// writer and stored length.
			_DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
		}

		[DB4RecordToolGendAttribute]
		public void Initialize()
		{
			// Same replacement as SetEmpty, but this instance is also passed to DB4.Initialize.
			_DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
		}

		/// <summary>
		/// This record has no bit fields (_DB4Rec_nBitFlds is 0), so the bit-field hooks below are
		/// empty.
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
			// An empty record is created first if none is attached, so DB4.InitKey always gets a
			// live stream and writer for the 11 key fields.
			if (_DB4Rec_ms == null) SetEmpty();
			DB4.InitKey(_DB4Rec_Flds, 11, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}

		[DB4RecordToolGendAttribute]
		public void InitUnusedBitFlds()
		{
		}

		[DB4RecordToolGendAttribute]
		public DB4Fld[] RecordFieldArray
		{
			get { return _DB4Rec_Flds; }
		}

		[DB4RecordToolGendAttribute]
		public short ExtraBytes
		{
			get { return 50; }
		}

		[DB4RecordToolGendAttribute]
		public short RecordLth
		{
			// This is the fixed layout length 82, not the length of the currently attached record
			// held in _DB4Rec_nRecLth.
			get { return 82; }
		}

		[DB4RecordToolGendAttribute]
		public string RecordType
		{
			get { return _DB4Rec_strRecType; }
		}

		[DB4RecordToolGendAttribute]
		public System.IO.MemoryStream MemStream
		{
			// Returns null until a record is attached.
			get { return _DB4Rec_ms; }
		}

		[DB4RecordToolGendAttribute]
		public System.IO.BinaryReader BReader
		{
			get { return _DB4Rec_br; }
		}

		[DB4RecordToolGendAttribute]
		public System.IO.BinaryWriter BWriter
		{
			get { return _DB4Rec_bw; }
		}

		[DB4RecordToolGendAttribute]
		public byte[] ByteArray
		{
			get { return _DB4Rec_baDataRecord; }
		}

		[DB4RecordToolGendAttribute]
		public short CountKeyFields
		{
			get { return 11; }
		}

		[DB4RecordToolGendAttribute]
		public object[] ItemArray
		{
			get 
			{
				// The order follows the index constants 0 to 16. On an object with no record, the
				// three leading constants are read and then siblingSetID throws DB4Exception.
				return new object[] {locID, extraID1, recType, siblingSetID, groupID, dateTime, extraID2, extraID3, extraID4, extraID5, extraID6, userID, dispOrder, version, devicID, name, deletedFlag};
			}

			set 
			{
				// Only the non-constant indexes 3, 4, 5 and 11 to 16 are written. Each element
				// must be boxed as the exact type, so a boxed int in slot 13 throws
				// InvalidCastException. Fields assigned before a failing cast keep their new
				// values.
				siblingSetID = (int)value[3];
				groupID = (int)value[4];
				dateTime = (long)value[5];
				userID = (int)value[11];
				dispOrder = (int)value[12];
				version = (short)value[13];
				devicID = (short)value[14];
				name = (string)value[15];
				deletedFlag = (byte)value[16];
			}
		}

		[DB4RecordToolGendAttribute]
		public object Clone()
		{
			// Only the version, length and backing bytes are copied. The work buffer and its
			// streams are not, so the clone builds its own on first WorkBuffer access.
			sSiblingSetMember aClone = new sSiblingSetMember();
			aClone._DB4Rec_nVerN = _DB4Rec_nVerN;
			aClone._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			if (_DB4Rec_baDataRecord != null)
			{
				// The bytes are copied and new streams are built over the copy, so writes to the
				// clone do not change the original. A source with no record yields a clone with
				// none.
				aClone._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
				aClone._DB4Rec_ms = new System.IO.MemoryStream(aClone._DB4Rec_baDataRecord);
				aClone._DB4Rec_br = new System.IO.BinaryReader(aClone._DB4Rec_ms);
				aClone._DB4Rec_bw = new System.IO.BinaryWriter(aClone._DB4Rec_ms);
			}
			return aClone;
		}

		internal	void _DB4Rec_ChkNullGets()
		{
			// The exception text is looked up by the key "GetNullRec".
			if (_DB4Rec_ms == null) throw new DB4Exception(LANNOLOR.DB4CLR.DB4.LookUpExpString("GetNullRec"));
		}

		internal	void _DB4Rec_ChkEmpty(short nDeleted)
		{
			// The deleted check runs before SetEmpty, so a rejected set does not attach an empty
			// record.
			if (nDeleted != 0) throw new DB4Exception(LANNOLOR.DB4CLR.DB4.LookUpExpString("SetDelFld"));
			if (_DB4Rec_ms == null) SetEmpty();
		}
		#endregion _DB4Rec_
	}
}
