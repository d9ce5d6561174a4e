/*
 * Gives typed access to one binary record of 80 bytes by default, whose first 44 bytes form an
 * 11-field key, by reading and writing values at fixed offsets in a byte buffer. The static
 * descriptor array _DB4Rec_Flds is the layout that every accessor indexes into, and the DB4 helper
 * class is handed that array and `this` to create, load, key and serialize the buffer. Constant
 * key fields are answered from the descriptors alone. The other fields go through a shared
 * MemoryStream reader and writer, which exist only after SetByteArray, SetEmpty or Initialize
 * runs, or after a first setter call creates a record. Clone copies the whole record by value, and
 * ItemArray moves it field by field.
 */
using System;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
    /// <summary>
    /// Each instance holds at most one current record buffer plus an optional work buffer.
    /// IDB4Record lets the DB4 routines be passed `this` to drive it, and ICloneable is met by the
    /// deep-copying Clone near the end.
    /// </summary>
    [DB4RecordAttribute(Legacy = true)]
    public class sDeviceSync : IDB4Record, ICloneable
    {

        #region Constants
		/// <summary>
		/// The record attribute restates the member constants below: key length 44, version 1, 11
		/// key fields, 50 extra bytes, the type name, 22 fields and legacy. The field attributes
		/// restate each entry of _DB4Rec_Flds. These copies, the per-field properties, the index
		/// constants and ItemArray must be kept in step by hand, because no code here compares
		/// them. Each offset is the previous offset plus its length: dateTime at 16 follows
		/// extraID2 at 12 plus 4, and the last field ends at 72 + 8 = 80.
		/// </summary>
		[DB4RecordPersistRecInfoAttribute(44, 1, 11, 50, "sDeviceSync", 22, true)]
		[DB4RecordPersistFldInfoAttribute(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.fInt32BE, 0, "locID", "locID", "System.Int32", "locID", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(4, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.fInt16BE, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(6, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.fInt16BE, 68, "recType", "recType", "System.Int16", "recType", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(8, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.fInt32BE, typeof(DB4RecordNullPlaceHolder), "deviceID", "deviceID", "System.Int32", "deviceID", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(12, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.fInt32BE, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(16, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.fInt64BE, typeof(DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(24, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.fInt32BE, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, 7, false, false, 6, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(28, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.fInt32BE, 0, "extraID4", "extraID4", "System.Int32", "extraID4", false, 8, false, false, 7, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(32, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.fInt32BE, 0, "extraID5", "extraID5", "System.Int32", "extraID5", false, 9, false, false, 8, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(36, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.fInt32BE, 0, "extraID6", "extraID6", "System.Int32", "extraID6", false, 10, false, false, 9, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(40, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.fInt32BE, 0, "extraID7", "extraID7", "System.Int32", "extraID7", false, 11, false, false, 10, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(44, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.fInt32, typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(48, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.fInt32, typeof(DB4RecordNullPlaceHolder), "dispOrder", "dispOrder", "System.Int32", "dispOrder", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(52, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.fInt16, typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(54, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.fInt16, typeof(DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(56, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.fInt64, typeof(DB4RecordNullPlaceHolder), "lastSyncDateTime", "lastSyncDateTime", "System.Int64", "lastSyncDateTime", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(64, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.fInt32, typeof(DB4RecordNullPlaceHolder), "mixerID", "mixerID", "System.Int32", "mixerID", false, 0, false, false, 16, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(68, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.fByte, typeof(DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, 0, false, false, 17, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(69, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.fByte, typeof(DB4RecordNullPlaceHolder), "spare01", "spare01", "System.Byte", "spare01", false, 0, false, false, 18, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(70, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.fByte, typeof(DB4RecordNullPlaceHolder), "spare02", "spare02", "System.Byte", "spare02", false, 0, false, false, 19, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(71, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.fByte, typeof(DB4RecordNullPlaceHolder), "spare03", "spare03", "System.Byte", "spare03", false, 0, false, false, 20, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(72, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.fInt64, typeof(DB4RecordNullPlaceHolder), "lastAttemptedSyncDateTime", "lastAttemptedSyncDateTime", "System.Int64", "lastAttemptedSyncDateTime", false, 0, false, false, 21, "", "", "", "", "", "", 1)]
        private static DB4Fld[] _DB4Rec_Flds =
        {
			new DB4Fld(		0,     4,      0,	new Init(DB4.InitConstInt32BE),	0,	"locID","locID",	Type.GetType("System.Int32"),		0, 1, 4 ),
			new DB4Fld(		4,     2,      0,	new Init(DB4.InitConstInt16BE),	(short) 0,	"extraID1","extraID1",	Type.GetType("System.Int16"),		0, 1, 2 ),
			new DB4Fld(		6,     2,      0,	new Init(DB4.InitConstInt16BE),	(short) 68,	"recType","recType",	Type.GetType("System.Int16"),		0, 1, 2 ),
			new DB4Fld(		8,     4,      0,	new Init(DB4.InitZero),	null, "deviceID","deviceID",	Type.GetType("System.Int32"),		0, 1, 4 ),
			new DB4Fld(		12,     4,      0,		new Init(DB4.InitConstInt32BE),	0, "extraID2","extraID2",	Type.GetType("System.Int32"),		0, 1, 4 ),
			new DB4Fld(		16,     8,      0,	new Init(DB4.InitZero),	null, "dateTime","dateTime",	Type.GetType("System.Int64"),		0, 1, 8 ),
			new DB4Fld(		24,     4,      0,		new Init(DB4.InitConstInt32BE),	0, "extraID3","extraID3",	Type.GetType("System.Int32"),		0, 1, 4 ),
			new DB4Fld(		28,     4,      0,		new Init(DB4.InitConstInt32BE),	0, "extraID4","extraID4",	Type.GetType("System.Int32"),		0, 1, 4 ),
			new DB4Fld(		32,     4,      0,		new Init(DB4.InitConstInt32BE),	0, "extraID5","extraID5",	Type.GetType("System.Int32"),		0, 1, 4 ),
			new DB4Fld(		36,     4,      0,		new Init(DB4.InitConstInt32BE),	0, "extraID6","extraID6",	Type.GetType("System.Int32"),		0, 1, 4 ),
			new DB4Fld(		40,     4,      0,		new Init(DB4.InitConstInt32BE),	0, "extraID7","extraID7",	Type.GetType("System.Int32"),		0, 1, 4 ),
			new DB4Fld(		44,     4,      0,	new Init(DB4.InitZero),	null, "userID","userID",	Type.GetType("System.Int32"),		0, 1, 4 ),
			new DB4Fld(		48,     4,      0,	new Init(DB4.InitZero),	null, "dispOrder","dispOrder",	Type.GetType("System.Int32"),		0, 1, 4 ),
			new DB4Fld(		52,     2,      0,	new Init(DB4.InitZero),	null, "version","version",	Type.GetType("System.Int16"),		0, 1, 2 ),
			new DB4Fld(		54,     2,      0,	new Init(DB4.InitZero),	null, "devicID","devicID",	Type.GetType("System.Int16"),		0, 1, 2 ),
			new DB4Fld(		56,     8,      0,	new Init(DB4.InitZero),	null, "lastSyncDateTime","lastSyncDateTime",	Type.GetType("System.Int64"),		0, 1, 8 ),
			new DB4Fld(		64,     4,      0,	new Init(DB4.InitZero),	null, "mixerID","mixerID",	Type.GetType("System.Int32"),		0, 1, 4 ),
			new DB4Fld(		68,     1,      0,	new Init(DB4.InitZero),	null, "deletedFlag","deletedFlag",	Type.GetType("System.Byte"),		0, 1, 1 ),
			new DB4Fld(		69,     1,      0,	new Init(DB4.InitZero),	null, "spare01","spare01",	Type.GetType("System.Byte"),		0, 1, 1 ),
			new DB4Fld(		70,     1,      0,	new Init(DB4.InitZero),	null, "spare02","spare02",	Type.GetType("System.Byte"),		0, 1, 1 ),
			new DB4Fld(		71,     1,      0,	new Init(DB4.InitZero),	null, "spare03","spare03",	Type.GetType("System.Byte"),		0, 1, 1 ),
			new DB4Fld(		72,     8,      0,	new Init(DB4.InitZero),	null, "lastAttemptedSyncDateTime","lastAttemptedSyncDateTime",	Type.GetType("System.Int64"),		0, 1, 8 ),};
        #endregion

        #region Fields
        /// <summary>
        /// KeyFieldNumber 1 through 11 follows offset order, so the key is the byte run 0..43.
        /// ConstValue marks the nine key fields whose value is fixed (recType at 68, the others at
        /// 0), which leaves deviceID and dateTime as the only key fields a caller assigns.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.fInt32BE, ConstValue = 0, KeyFieldNumber = 1)]
		private DB4RF	_locID;
        [DB4RecFldAttribute(DB4RecFldType.fInt16BE, ConstValue = 0, KeyFieldNumber = 2)]
		private DB4RF	_extraID1;
        [DB4RecFldAttribute(DB4RecFldType.fInt16BE, ConstValue = 68, KeyFieldNumber = 3)]
		private DB4RF	_recType;
        [DB4RecFldAttribute(DB4RecFldType.fInt32BE, KeyFieldNumber = 4)]
		private DB4RF	_deviceID;
        [DB4RecFldAttribute(DB4RecFldType.fInt32BE, ConstValue = 0, KeyFieldNumber = 5)]
		private DB4RF	_extraID2;
        [DB4RecFldAttribute(DB4RecFldType.fInt64BE, KeyFieldNumber = 6)]
		private DB4RF	_dateTime;
        [DB4RecFldAttribute(DB4RecFldType.fInt32BE, ConstValue = 0, KeyFieldNumber = 7)]
		private DB4RF	_extraID3;
        [DB4RecFldAttribute(DB4RecFldType.fInt32BE, ConstValue = 0, KeyFieldNumber = 8)]
		private DB4RF	_extraID4;
        [DB4RecFldAttribute(DB4RecFldType.fInt32BE, ConstValue = 0, KeyFieldNumber = 9)]
		private DB4RF	_extraID5;
        [DB4RecFldAttribute(DB4RecFldType.fInt32BE, ConstValue = 0, KeyFieldNumber = 10)]
		private DB4RF	_extraID6;
        [DB4RecFldAttribute(DB4RecFldType.fInt32BE, ConstValue = 0, KeyFieldNumber = 11)]
		private DB4RF	_extraID7;
        /// <summary>
        /// From userID on, fields carry no KeyFieldNumber and use the type codes without the BE
        /// suffix, so they lie in the data part after the 44-byte key.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.fInt32)]
		private DB4RF	_userID;
        [DB4RecFldAttribute(DB4RecFldType.fInt32)]
		private DB4RF	_dispOrder;
        [DB4RecFldAttribute(DB4RecFldType.fInt16)]
		private DB4RF	_version;
        [DB4RecFldAttribute(DB4RecFldType.fInt16)]
		private DB4RF	_devicID;
        [DB4RecFldAttribute(DB4RecFldType.fInt64)]
		private DB4RF	_lastSyncDateTime;
        [DB4RecFldAttribute(DB4RecFldType.fInt32)]
		private DB4RF	_mixerID;
        [DB4RecFldAttribute(DB4RecFldType.fByte)]
		private DB4RF	_deletedFlag;
        [DB4RecFldAttribute(DB4RecFldType.fByte)]
		private DB4RF	_spare01;
        [DB4RecFldAttribute(DB4RecFldType.fByte)]
		private DB4RF	_spare02;
        [DB4RecFldAttribute(DB4RecFldType.fByte)]
		private DB4RF	_spare03;
        [DB4RecFldAttribute(DB4RecFldType.fInt64)]
		private DB4RF	_lastAttemptedSyncDateTime;



        #endregion
		
		#region MemberVariables
		/// <summary>
		/// The layout version this class defines, returned by RecDefVer and passed to
		/// DB4.SetByteArray and DB4.GetByteArray. _DB4Rec_nVerN holds the version of whatever
		/// record is loaded.
		/// </summary>
		private const short _DB4Rec_nCurrVer				= (short)1;
		/// <summary>
		/// Must equal the summed key-field lengths: 4 + 2 + 2 + 4 + 4 + 8 = 24 for the first six,
		/// plus 5 × 4 = 20 for extraID3..7, giving 44. That is also where extraID7 (offset 40,
		/// length 4) ends.
		/// </summary>
		private const short _DB4Rec_nKeyLth					= (short)44;
		private const short _DB4Rec_nKeyFlds				= (short)11;
		/// <summary>
		/// Also hard-coded as the size of the array ItemArray builds.
		/// </summary>
		private const short _DB4Rec_nFlds					= (short)22;
		private const short _DB4Rec_nBitFlds				= (short)0;
		/// <summary>
		/// Added to DB4.RecordLth of the descriptors when WorkBuffer sizes its array.
		/// </summary>
		private const short _DB4Rec_nExtraBytes				= (short)50;
		/// <summary>
		/// The end of lastAttemptedSyncDateTime (72 + 8). RecordLth returns this fixed default, not
		/// the length of the record now loaded, which lives in _DB4Rec_nRecLth.
		/// </summary>
		private const short _DB4Rec_nDefRecLth				= (short)80;
		private const string _DB4Rec_strRecType				= "sDeviceSync"; 
		private const bool	_DB4Rec_bLegacy					= true;
		/// <summary>
		/// The stream, reader and writer wrap the current record. They stay null until a record is
		/// created or loaded, and the null test on _DB4Rec_ms is how the check methods tell whether
		/// a record exists.
		/// </summary>
		private System.IO.MemoryStream _DB4Rec_ms 			= null;
		private System.IO.BinaryReader _DB4Rec_br 			= null;
		private System.IO.BinaryWriter _DB4Rec_bw 			= null;
		/// <summary>
		/// Passed by ref to DB4.SetByteArray, so that call can set it; it is exposed as RecVer and
		/// copied by Clone.
		/// </summary>
		private short		_DB4Rec_nVerN					= (short)0;
		/// <summary>
		/// Replaced wholesale by the return values of DB4.SetEmpty and DB4.Initialize. ByteArray,
		/// RetrieveKey and Clone read it directly, and it may be null before any record exists.
		/// </summary>
		private byte[]		_DB4Rec_baDataRecord			= null;
		/// <summary>
		/// Set from the caller in both SetByteArray methods before DB4 receives it by ref, and by
		/// ref again in SetEmpty and Initialize. GetByteArray reports it unchanged.
		/// </summary>
		private short		_DB4Rec_nRecLth					= (short)0;
		/// <summary>
		/// The work buffer and the three _prealloc objects are created together on the first
		/// WorkBuffer read. Until then SetByteArrayNxt passes null for the _prealloc stream, reader
		/// and writer.
		/// </summary>
		private byte[]		_DB4Rec_baWorkBuffer			= null;
		private System.IO.MemoryStream _DB4Rec_ms_prealloc	= null;
		private System.IO.BinaryReader _DB4Rec_br_prealloc	= null;
		private System.IO.BinaryWriter _DB4Rec_bw_prealloc	= null;
		#endregion
		
		#region DB4RecFldIndexes
		/// <summary>
		/// Each constant equals the field's position in _DB4Rec_Flds and in ItemArray. The
		/// accessors index the array with literals of the same values, so reordering fields means
		/// editing both.
		/// </summary>
		private const short _DB4Rec_locID_Index = (short)0;
		private const short _DB4Rec_extraID1_Index = (short)1;
		private const short _DB4Rec_recType_Index = (short)2;
		private const short _DB4Rec_deviceID_Index = (short)3;
		private const short _DB4Rec_extraID2_Index = (short)4;
		private const short _DB4Rec_dateTime_Index = (short)5;
		private const short _DB4Rec_extraID3_Index = (short)6;
		private const short _DB4Rec_extraID4_Index = (short)7;
		private const short _DB4Rec_extraID5_Index = (short)8;
		private const short _DB4Rec_extraID6_Index = (short)9;
		private const short _DB4Rec_extraID7_Index = (short)10;
		private const short _DB4Rec_userID_Index = (short)11;
		private const short _DB4Rec_dispOrder_Index = (short)12;
		private const short _DB4Rec_version_Index = (short)13;
		private const short _DB4Rec_devicID_Index = (short)14;
		private const short _DB4Rec_lastSyncDateTime_Index = (short)15;
		private const short _DB4Rec_mixerID_Index = (short)16;
		private const short _DB4Rec_deletedFlag_Index = (short)17;
		private const short _DB4Rec_spare01_Index = (short)18;
		private const short _DB4Rec_spare02_Index = (short)19;
		private const short _DB4Rec_spare03_Index = (short)20;
		private const short _DB4Rec_lastAttemptedSyncDateTime_Index = (short)21;
		#endregion

		#region Version
		/// <summary>
		/// recType is stored big-endian at offsets 6–7, so the constant 68 is written as bytes 0x00
		/// 0x44 and its low byte lands at index 7. Only that byte is tested, so byte 6 plays no
		/// part. An array shorter than 8 bytes throws IndexOutOfRangeException, and a null array
		/// throws NullReferenceException.
		/// </summary>
		public bool IsCorrectType(byte[] aRec)
		{
			if(aRec[7] == 68)
				return true;
			return false;
		}
		#endregion

        #region Additional Functions

		public void PostRead()
		{}
		
        #endregion

		#region locID
		/// <summary>
		/// The __Length, __Reps, __RecordOffset, __IsConstant and __Type properties of each field
		/// return literals that duplicate that field's descriptor. They are not computed from
		/// _DB4Rec_Flds, so a layout change has to be copied into them by hand.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int locID__Length {get {return 4;}}
		[DB4RecordToolGendPropAttribute]
		public int locID__Reps {get {return 1;}}
		[DB4RecordToolGendPropAttribute]
		public int locID__RecordOffset {get {return 0;}}
		[DB4RecordToolGendPropAttribute]
		public bool locID__IsConstant {get {return true;}}
		[DB4RecordToolGendPropAttribute]
		public Type locID__Type {get {return Type.GetType("System.Int32");}}

		/// <summary>
		/// A constant field answers from the static descriptor's oConstData, not from the buffer.
		/// It therefore works before any record exists, never throws the null-record exception, and
		/// ignores whatever bytes a loaded record holds at offset 0.
		/// </summary>
		[DB4RecordFieldAttribute] 
		[DB4RecordToolGendPropAttribute]
		public int locID
		{  
			get
			{  
				return (int)_DB4Rec_Flds[0].oConstData;
			}
		}
		#endregion
		
		#region extraID1
		[DB4RecordToolGendPropAttribute]
		public int extraID1__Length {get {return 2;}}
		[DB4RecordToolGendPropAttribute]
		public int extraID1__Reps {get {return 1;}}
		[DB4RecordToolGendPropAttribute]
		public int extraID1__RecordOffset {get {return 4;}}
		[DB4RecordToolGendPropAttribute]
		public bool extraID1__IsConstant {get {return true;}}
		[DB4RecordToolGendPropAttribute]
		public Type extraID1__Type {get {return Type.GetType("System.Int16");}}

		/// <summary>
		/// The descriptor boxes this constant as (short)0. Unboxing with (short) requires exactly
		/// that boxed type, so an int literal in the descriptor would make this getter throw
		/// InvalidCastException.
		/// </summary>
		[DB4RecordFieldAttribute] 
		[DB4RecordToolGendPropAttribute]
		public short extraID1
		{  
			get
			{  
				return (short)_DB4Rec_Flds[1].oConstData;
			}
		}
		#endregion
		
		#region recType
		[DB4RecordToolGendPropAttribute]
		public int recType__Length {get {return 2;}}
		[DB4RecordToolGendPropAttribute]
		public int recType__Reps {get {return 1;}}
		[DB4RecordToolGendPropAttribute]
		public int recType__RecordOffset {get {return 6;}}
		[DB4RecordToolGendPropAttribute]
		public bool recType__IsConstant {get {return true;}}
		[DB4RecordToolGendPropAttribute]
		public Type recType__Type {get {return Type.GetType("System.Int16");}}

		/// <summary>
		/// Returns the boxed short 68 from the descriptor, the same value IsCorrectType looks for
		/// at byte 7.
		/// </summary>
		[DB4RecordFieldAttribute] 
		[DB4RecordToolGendPropAttribute]
		public short recType
		{  
			get
			{  
				return (short)_DB4Rec_Flds[2].oConstData;
			}
		}
		#endregion
		
		#region deviceID
		[DB4RecordToolGendPropAttribute]
		public int deviceID__Length {get {return 4;}}
		[DB4RecordToolGendPropAttribute]
		public int deviceID__Reps {get {return 1;}}
		[DB4RecordToolGendPropAttribute]
		public int deviceID__RecordOffset {get {return 8;}}
		[DB4RecordToolGendPropAttribute]
		public bool deviceID__IsConstant {get {return false;}}
		[DB4RecordToolGendPropAttribute]
		public Type deviceID__Type {get {return Type.GetType("System.Int32");}}

		[DB4RecordFieldAttribute] 
		[DB4RecordToolGendPropAttribute]
		public int deviceID
		{  
			get
			{  
				// Throws DB4Exception when no record buffer exists yet. Unlike the setter, the
				// getter never creates one.
				_DB4Rec_ChkNullGets();
				// deviceID is a key field and uses the BE helper pair, matching its fInt32BE
				// descriptor type.
				return DB4.GetIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
		
			set
			{ 
				// The field's descriptor nDeletedVerN must be zero or the write is refused. If no
				// record exists, one is created empty first, so the first assignment on a new
				// object allocates the buffer.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion
		
		#region extraID2
		[DB4RecordToolGendPropAttribute]
		public int extraID2__Length {get {return 4;}}
		[DB4RecordToolGendPropAttribute]
		public int extraID2__Reps {get {return 1;}}
		[DB4RecordToolGendPropAttribute]
		public int extraID2__RecordOffset {get {return 12;}}
		[DB4RecordToolGendPropAttribute]
		public bool extraID2__IsConstant {get {return true;}}
		[DB4RecordToolGendPropAttribute]
		public Type extraID2__Type {get {return Type.GetType("System.Int32");}}

		/// <summary>
		/// Same pattern as locID: the boxed int 0 from descriptor 4, with no buffer access.
		/// </summary>
		[DB4RecordFieldAttribute] 
		[DB4RecordToolGendPropAttribute]
		public int extraID2
		{  
			get
			{  
				return (int)_DB4Rec_Flds[4].oConstData;
			}
		}
		#endregion
		
		#region dateTime
		[DB4RecordToolGendPropAttribute]
		public int dateTime__Length {get {return 8;}}
		[DB4RecordToolGendPropAttribute]
		public int dateTime__Reps {get {return 1;}}
		[DB4RecordToolGendPropAttribute]
		public int dateTime__RecordOffset {get {return 16;}}
		[DB4RecordToolGendPropAttribute]
		public bool dateTime__IsConstant {get {return false;}}
		[DB4RecordToolGendPropAttribute]
		public Type dateTime__Type {get {return Type.GetType("System.Int64");}}

		[DB4RecordFieldAttribute] 
		[DB4RecordToolGendPropAttribute]
		public long dateTime
		{  
			get
			{  
				_DB4Rec_ChkNullGets();
				// Reads the 8-byte key field at offset 16 with the BE helper, paired with
				// PutLongBE in the setter. No conversion to a date is made here.
				return DB4.GetLongBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
		
			set
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
				DB4.PutLongBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion
		
		#region extraID3
		[DB4RecordToolGendPropAttribute]
		public int extraID3__Length {get {return 4;}}
		[DB4RecordToolGendPropAttribute]
		public int extraID3__Reps {get {return 1;}}
		[DB4RecordToolGendPropAttribute]
		public int extraID3__RecordOffset {get {return 24;}}
		[DB4RecordToolGendPropAttribute]
		public bool extraID3__IsConstant {get {return true;}}
		[DB4RecordToolGendPropAttribute]
		public Type extraID3__Type {get {return Type.GetType("System.Int32");}}

		/// <summary>
		/// extraID3 through extraID7 follow the constant-key pattern at offsets 24, 28, 32, 36 and
		/// 40, each a boxed int 0.
		/// </summary>
		[DB4RecordFieldAttribute] 
		[DB4RecordToolGendPropAttribute]
		public int extraID3
		{  
			get
			{  
				return (int)_DB4Rec_Flds[6].oConstData;
			}
		}
		#endregion
		
		#region extraID4
		[DB4RecordToolGendPropAttribute]
		public int extraID4__Length {get {return 4;}}
		[DB4RecordToolGendPropAttribute]
		public int extraID4__Reps {get {return 1;}}
		[DB4RecordToolGendPropAttribute]
		public int extraID4__RecordOffset {get {return 28;}}
		[DB4RecordToolGendPropAttribute]
		public bool extraID4__IsConstant {get {return true;}}
		[DB4RecordToolGendPropAttribute]
		public Type extraID4__Type {get {return Type.GetType("System.Int32");}}

		[DB4RecordFieldAttribute] 
		[DB4RecordToolGendPropAttribute]
		public int extraID4
		{  
			get
			{  
				return (int)_DB4Rec_Flds[7].oConstData;
			}
		}
		#endregion
		
		#region extraID5
		[DB4RecordToolGendPropAttribute]
		public int extraID5__Length {get {return 4;}}
		[DB4RecordToolGendPropAttribute]
		public int extraID5__Reps {get {return 1;}}
		[DB4RecordToolGendPropAttribute]
		public int extraID5__RecordOffset {get {return 32;}}
		[DB4RecordToolGendPropAttribute]
		public bool extraID5__IsConstant {get {return true;}}
		[DB4RecordToolGendPropAttribute]
		public Type extraID5__Type {get {return Type.GetType("System.Int32");}}

		[DB4RecordFieldAttribute] 
		[DB4RecordToolGendPropAttribute]
		public int extraID5
		{  
			get
			{  
				return (int)_DB4Rec_Flds[8].oConstData;
			}
		}
		#endregion
		
		#region extraID6
		[DB4RecordToolGendPropAttribute]
		public int extraID6__Length {get {return 4;}}
		[DB4RecordToolGendPropAttribute]
		public int extraID6__Reps {get {return 1;}}
		[DB4RecordToolGendPropAttribute]
		public int extraID6__RecordOffset {get {return 36;}}
		[DB4RecordToolGendPropAttribute]
		public bool extraID6__IsConstant {get {return true;}}
		[DB4RecordToolGendPropAttribute]
		public Type extraID6__Type {get {return Type.GetType("System.Int32");}}

		[DB4RecordFieldAttribute] 
		[DB4RecordToolGendPropAttribute]
		public int extraID6
		{  
			get
			{  
				return (int)_DB4Rec_Flds[9].oConstData;
			}
		}
		#endregion
		
		#region extraID7
		[DB4RecordToolGendPropAttribute]
		public int extraID7__Length {get {return 4;}}
		[DB4RecordToolGendPropAttribute]
		public int extraID7__Reps {get {return 1;}}
		[DB4RecordToolGendPropAttribute]
		public int extraID7__RecordOffset {get {return 40;}}
		[DB4RecordToolGendPropAttribute]
		public bool extraID7__IsConstant {get {return true;}}
		[DB4RecordToolGendPropAttribute]
		public Type extraID7__Type {get {return Type.GetType("System.Int32");}}

		[DB4RecordFieldAttribute] 
		[DB4RecordToolGendPropAttribute]
		public int extraID7
		{  
			get
			{  
				return (int)_DB4Rec_Flds[10].oConstData;
			}
		}
		#endregion
		
		#region userID
		[DB4RecordToolGendPropAttribute]
		public int userID__Length {get {return 4;}}
		[DB4RecordToolGendPropAttribute]
		public int userID__Reps {get {return 1;}}
		[DB4RecordToolGendPropAttribute]
		public int userID__RecordOffset {get {return 44;}}
		[DB4RecordToolGendPropAttribute]
		public bool userID__IsConstant {get {return false;}}
		[DB4RecordToolGendPropAttribute]
		public Type userID__Type {get {return Type.GetType("System.Int32");}}

		[DB4RecordFieldAttribute] 
		[DB4RecordToolGendPropAttribute]
		public int userID
		{  
			get
			{  
				_DB4Rec_ChkNullGets();
				// Non-key fields use GetInt/PutInt rather than the BE helpers, matching their
				// fInt32 type code. The getter and setter must use the same family, or a value
				// would be read back with a different byte layout than it was written.
				return DB4.GetInt(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
		
			set
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion
		
		#region dispOrder
		[DB4RecordToolGendPropAttribute]
		public int dispOrder__Length {get {return 4;}}
		[DB4RecordToolGendPropAttribute]
		public int dispOrder__Reps {get {return 1;}}
		[DB4RecordToolGendPropAttribute]
		public int dispOrder__RecordOffset {get {return 48;}}
		[DB4RecordToolGendPropAttribute]
		public bool dispOrder__IsConstant {get {return false;}}
		[DB4RecordToolGendPropAttribute]
		public Type dispOrder__Type {get {return Type.GetType("System.Int32");}}

		[DB4RecordFieldAttribute] 
		[DB4RecordToolGendPropAttribute]
		public int dispOrder
		{  
			get
			{  
				_DB4Rec_ChkNullGets();
				// Same pattern as userID at offset 48. No ordering rule is applied to the value
				// here.
				return DB4.GetInt(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
		
			set
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion
		
		#region version
		[DB4RecordToolGendPropAttribute]
		public int version__Length {get {return 2;}}
		[DB4RecordToolGendPropAttribute]
		public int version__Reps {get {return 1;}}
		[DB4RecordToolGendPropAttribute]
		public int version__RecordOffset {get {return 52;}}
		[DB4RecordToolGendPropAttribute]
		public bool version__IsConstant {get {return false;}}
		[DB4RecordToolGendPropAttribute]
		public Type version__Type {get {return Type.GetType("System.Int16");}}

		[DB4RecordFieldAttribute] 
		[DB4RecordToolGendPropAttribute]
		public short version
		{  
			get
			{  
				_DB4Rec_ChkNullGets();
				// A 2-byte field stored at offset 52, separate from RecVer, which reports
				// _DB4Rec_nVerN from the loaded record.
				return DB4.GetShort(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
		
			set
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion
		
		#region devicID
		[DB4RecordToolGendPropAttribute]
		public int devicID__Length {get {return 2;}}
		[DB4RecordToolGendPropAttribute]
		public int devicID__Reps {get {return 1;}}
		[DB4RecordToolGendPropAttribute]
		public int devicID__RecordOffset {get {return 54;}}
		[DB4RecordToolGendPropAttribute]
		public bool devicID__IsConstant {get {return false;}}
		[DB4RecordToolGendPropAttribute]
		public Type devicID__Type {get {return Type.GetType("System.Int16");}}

		[DB4RecordFieldAttribute] 
		[DB4RecordToolGendPropAttribute]
		public short devicID
		{  
			get
			{  
				_DB4Rec_ChkNullGets();
				// A 2-byte field at offset 54, distinct from the 4-byte key field deviceID at
				// offset 8.
				return DB4.GetShort(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
		
			set
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion
		
		#region lastSyncDateTime
		[DB4RecordToolGendPropAttribute]
		public int lastSyncDateTime__Length {get {return 8;}}
		[DB4RecordToolGendPropAttribute]
		public int lastSyncDateTime__Reps {get {return 1;}}
		[DB4RecordToolGendPropAttribute]
		public int lastSyncDateTime__RecordOffset {get {return 56;}}
		[DB4RecordToolGendPropAttribute]
		public bool lastSyncDateTime__IsConstant {get {return false;}}
		[DB4RecordToolGendPropAttribute]
		public Type lastSyncDateTime__Type {get {return Type.GetType("System.Int64");}}

		[DB4RecordFieldAttribute] 
		[DB4RecordToolGendPropAttribute]
		public long lastSyncDateTime
		{  
			get
			{  
				_DB4Rec_ChkNullGets();
				// An 8-byte non-key field at offset 56, read with GetLong rather than the BE
				// variant used for the key field dateTime.
				return DB4.GetLong(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
		
			set
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
				DB4.PutLong(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion
		
		#region mixerID
		[DB4RecordToolGendPropAttribute]
		public int mixerID__Length {get {return 4;}}
		[DB4RecordToolGendPropAttribute]
		public int mixerID__Reps {get {return 1;}}
		[DB4RecordToolGendPropAttribute]
		public int mixerID__RecordOffset {get {return 64;}}
		[DB4RecordToolGendPropAttribute]
		public bool mixerID__IsConstant {get {return false;}}
		[DB4RecordToolGendPropAttribute]
		public Type mixerID__Type {get {return Type.GetType("System.Int32");}}

		[DB4RecordFieldAttribute] 
		[DB4RecordToolGendPropAttribute]
		public int mixerID
		{  
			get
			{  
				_DB4Rec_ChkNullGets();
				// A 4-byte non-key field at offset 64, written through PutInt in the setter.
				return DB4.GetInt(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
		
			set
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion
		
		#region deletedFlag
		[DB4RecordToolGendPropAttribute]
		public int deletedFlag__Length {get {return 1;}}
		[DB4RecordToolGendPropAttribute]
		public int deletedFlag__Reps {get {return 1;}}
		[DB4RecordToolGendPropAttribute]
		public int deletedFlag__RecordOffset {get {return 68;}}
		[DB4RecordToolGendPropAttribute]
		public bool deletedFlag__IsConstant {get {return false;}}
		[DB4RecordToolGendPropAttribute]
		public Type deletedFlag__Type {get {return Type.GetType("System.Byte");}}

		[DB4RecordFieldAttribute] 
		[DB4RecordToolGendPropAttribute]
		public byte deletedFlag
		{  
			get
			{  
				_DB4Rec_ChkNullGets();
				// An ordinary byte at offset 68 with no effect on the nDeletedVerN test that every
				// setter makes.
				return DB4.GetByte(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
		
			set
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion
		
		#region spare01
		[DB4RecordToolGendPropAttribute]
		public int spare01__Length {get {return 1;}}
		[DB4RecordToolGendPropAttribute]
		public int spare01__Reps {get {return 1;}}
		[DB4RecordToolGendPropAttribute]
		public int spare01__RecordOffset {get {return 69;}}
		[DB4RecordToolGendPropAttribute]
		public bool spare01__IsConstant {get {return false;}}
		[DB4RecordToolGendPropAttribute]
		public Type spare01__Type {get {return Type.GetType("System.Byte");}}

		[DB4RecordFieldAttribute] 
		[DB4RecordToolGendPropAttribute]
		public byte spare01
		{  
			get
			{  
				_DB4Rec_ChkNullGets();
				// The bytes at 69, 70 and 71 are readable and writable like any other byte field
				// and carry their own descriptors.
				return DB4.GetByte(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
		
			set
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion
		
		#region spare02
		[DB4RecordToolGendPropAttribute]
		public int spare02__Length {get {return 1;}}
		[DB4RecordToolGendPropAttribute]
		public int spare02__Reps {get {return 1;}}
		[DB4RecordToolGendPropAttribute]
		public int spare02__RecordOffset {get {return 70;}}
		[DB4RecordToolGendPropAttribute]
		public bool spare02__IsConstant {get {return false;}}
		[DB4RecordToolGendPropAttribute]
		public Type spare02__Type {get {return Type.GetType("System.Byte");}}

		[DB4RecordFieldAttribute] 
		[DB4RecordToolGendPropAttribute]
		public byte spare02
		{  
			get
			{  
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
		
			set
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[19].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion
		
		#region spare03
		[DB4RecordToolGendPropAttribute]
		public int spare03__Length {get {return 1;}}
		[DB4RecordToolGendPropAttribute]
		public int spare03__Reps {get {return 1;}}
		[DB4RecordToolGendPropAttribute]
		public int spare03__RecordOffset {get {return 71;}}
		[DB4RecordToolGendPropAttribute]
		public bool spare03__IsConstant {get {return false;}}
		[DB4RecordToolGendPropAttribute]
		public Type spare03__Type {get {return Type.GetType("System.Byte");}}

		[DB4RecordFieldAttribute] 
		[DB4RecordToolGendPropAttribute]
		public byte spare03
		{  
			get
			{  
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
		
			set
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[20].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion
		
		#region lastAttemptedSyncDateTime
		[DB4RecordToolGendPropAttribute]
		public int lastAttemptedSyncDateTime__Length {get {return 8;}}
		[DB4RecordToolGendPropAttribute]
		public int lastAttemptedSyncDateTime__Reps {get {return 1;}}
		[DB4RecordToolGendPropAttribute]
		public int lastAttemptedSyncDateTime__RecordOffset {get {return 72;}}
		[DB4RecordToolGendPropAttribute]
		public bool lastAttemptedSyncDateTime__IsConstant {get {return false;}}
		[DB4RecordToolGendPropAttribute]
		public Type lastAttemptedSyncDateTime__Type {get {return Type.GetType("System.Int64");}}

		[DB4RecordFieldAttribute] 
		[DB4RecordToolGendPropAttribute]
		public long lastAttemptedSyncDateTime
		{  
			get
			{  
				_DB4Rec_ChkNullGets();
				// The last field, ending at byte 80, the default record length.
				return DB4.GetLong(_DB4Rec_Flds[21].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
		
			set
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[21].nDeletedVerN);
				DB4.PutLong(_DB4Rec_Flds[21].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion
		
		// Dummy method insures that Rider fields are used
		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			_locID.dummy = 0;
			_extraID1.dummy = 0;
			_recType.dummy = 0;
			_deviceID.dummy = 0;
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
			_lastSyncDateTime.dummy = 0;
			_mixerID.dummy = 0;
			_deletedFlag.dummy = 0;
			_spare01.dummy = 0;
			_spare02.dummy = 0;
			_spare03.dummy = 0;
			_lastAttemptedSyncDateTime.dummy = 0;
		}
		
		#region RecordImplementationStuff

		[DB4RecordToolGendAttribute]
		public void SetByteArray(byte[] aRec, short nRecLth)
		{
			// The length is stored first because DB4.SetByteArray receives it by ref and may
			// replace it. The same call also receives the stream, reader, writer, version and
			// data-array slots by ref, along with `this` and the static descriptors.
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, 
											  ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
		}
		
		[DB4RecordToolGendAttribute]
		public void SetByteArrayNxt(byte[] aRec, short nRecLth)
		{
			// Differs from SetByteArray only in also passing the _prealloc stream, reader and
			// writer, which are non-null only once WorkBuffer has been read on this instance.
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, 
				ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
		}
		
		/// <summary>
		/// The version of the loaded record. It stays 0 until DB4.SetByteArray sets it.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short RecVer	
		{
			get
			{
				return _DB4Rec_nVerN;
			}
		}

		/// <summary>
		/// The constant version 1, whatever record is loaded.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short RecDefVer
		{
			get
			{
				return _DB4Rec_nCurrVer;
			}
		}
	
		[DB4RecordToolGendAttribute]
		public short KeyLth
		{
			get
			{
				return _DB4Rec_nKeyLth;
			}
		}

		[DB4RecordToolGendAttribute]
		public bool Legacy
		{
			get
			{
				return _DB4Rec_bLegacy;
			}
		}

		[DB4RecordToolGendAttribute]
		public byte[] WorkBuffer
		{
			get
			{
				// Built once, sized as DB4.RecordLth of the descriptors plus the 50 extra bytes;
				// later reads return the same array. MemoryStream(byte[]) wraps it at a fixed
				// size, so writes past its end throw instead of growing it.
				if(_DB4Rec_baWorkBuffer == null)
				{
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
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
			// Reports the length held on this object, taken before DB4.GetByteArray runs, not the
			// length of the returned array.
			nRecLth = _DB4Rec_nRecLth;
			// Passes the class version and the 44-byte key length along with `this`, so DB4 reads
			// the record through this object.
			return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
		}

		[DB4RecordToolGendAttribute]
		public void InitConstants()
		{
			// Delegates entirely to DB4 with `this`. The fixed values it can draw on are the
			// oConstData entries of the descriptors.
			DB4.InitConstants(this);
		}

		[DB4RecordToolGendAttribute]
		public byte[] RetrieveKey()
		{
			// Hands over the current data array, which is null when no record has been created or
			// loaded, together with the 44-byte key length.
			return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
		}
 
		[DB4RecordToolGendAttribute]
		public void SetEmpty()
		{
			// Replaces the data array with DB4's result and lets DB4 set the stream trio and the
			// length by ref. _DB4Rec_ChkEmpty and InitKey call it lazily when _DB4Rec_ms is null.
			_DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
		}
		
		[DB4RecordToolGendAttribute]
		public void Initialize()
		{
			// Like SetEmpty, but also passes `this`, so DB4 can consult the record object while
			// building the new array.
			_DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
		}

		/// <summary>
		/// _DB4Rec_nBitFlds is 0, so this and the other bit-field hooks have nothing to act on and
		/// keep empty bodies.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitBitFldState(short nIndex)
		{}
	
		[DB4RecordToolGendAttribute]
		public void ResetBitFldState(short nIndex)
		{ ; }

		[DB4RecordToolGendAttribute]
		public void InitKey()
		{
			// The streams go to DB4.InitKey by value, so that call cannot create them. SetEmpty
			// therefore runs first whenever _DB4Rec_ms is null, and the 11 key-field count limits
			// which descriptors are applied.
			if(_DB4Rec_ms == null)
				SetEmpty();
			DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}

 		[DB4RecordToolGendAttribute]
		public void InitUnusedBitFlds()
		{ ; }
	

 
		[DB4RecordToolGendAttribute]
		public DB4Fld[] RecordFieldArray
		{
			get
			{
				// Returns the static array itself, not a copy, so changing an element affects
				// every sDeviceSync instance and every accessor.
				return _DB4Rec_Flds;
			}
		}

		[DB4RecordToolGendAttribute]
		public short ExtraBytes
		{
			get
			{
				return _DB4Rec_nExtraBytes;
			}
		}

		[DB4RecordToolGendAttribute]
		public short RecordLth
		{
			get
			{
				// Always 80, the declared default, even when the loaded record's length in
				// _DB4Rec_nRecLth differs.
				return _DB4Rec_nDefRecLth;
			}
		}

		[DB4RecordToolGendAttribute]
		public string RecordType
		{
			get
			{
				return _DB4Rec_strRecType;
			}
		}

		[DB4RecordToolGendAttribute]
		public System.IO.MemoryStream MemStream
		{
			get
			{
				// MemStream, BReader and BWriter expose the live objects over the current record.
				// They are null before a record exists, and a replacement by SetEmpty or
				// SetByteArray makes earlier references stale.
				return _DB4Rec_ms;
			}
		}

		[DB4RecordToolGendAttribute]
		public System.IO.BinaryReader BReader
		{
			get
			{
				return _DB4Rec_br;
			}
		}

		[DB4RecordToolGendAttribute]
		public System.IO.BinaryWriter BWriter
		{
			get
			{
				return _DB4Rec_bw;
			}
		}

		[DB4RecordToolGendAttribute]
		public byte[] ByteArray
		{
			get
			{
				// Returns the field itself, not a copy, and null before any record exists.
				return _DB4Rec_baDataRecord;
			}
		}


		[DB4RecordToolGendAttribute]
		public short CountKeyFields
		{
			get
			{
				return _DB4Rec_nKeyFlds;
			}
		}


		[DB4RecordToolGendAttribute]
		public object[] ItemArray
		{
			get
			{
				// Builds 22 entries in descriptor order. Slots 0–2 are read from the constants
				// first, so on an object with no record the call throws at slot 3, when deviceID
				// checks for a buffer.
				object[] oaItemArray = new object[22];
				oaItemArray[0] = locID;
				oaItemArray[1] = extraID1;
				oaItemArray[2] = recType;
				oaItemArray[3] = deviceID;
				oaItemArray[4] = extraID2;
				oaItemArray[5] = dateTime;
				oaItemArray[6] = extraID3;
				oaItemArray[7] = extraID4;
				oaItemArray[8] = extraID5;
				oaItemArray[9] = extraID6;
				oaItemArray[10] = extraID7;
				oaItemArray[11] = userID;
				oaItemArray[12] = dispOrder;
				oaItemArray[13] = version;
				oaItemArray[14] = devicID;
				oaItemArray[15] = lastSyncDateTime;
				oaItemArray[16] = mixerID;
				oaItemArray[17] = deletedFlag;
				oaItemArray[18] = spare01;
				oaItemArray[19] = spare02;
				oaItemArray[20] = spare03;
				oaItemArray[21] = lastAttemptedSyncDateTime;
				return oaItemArray;
			}
			
			set
			{
				// Writes only the 13 non-constant fields and ignores slots 0–2, 4 and 6–10. Each
				// cast unboxes, so a slot must hold exactly the boxed type (value[13] a short, not
				// an int), or InvalidCastException is thrown. Writes run in order, so fields
				// before a failing slot are already changed. The array needs at least 22 elements,
				// and the first write creates a record if none exists.
				deviceID = (int) value[3];
				dateTime = (long) value[5];
				userID = (int) value[11];
				dispOrder = (int) value[12];
				version = (short) value[13];
				devicID = (short) value[14];
				lastSyncDateTime = (long) value[15];
				mixerID = (int) value[16];
				deletedFlag = (byte) value[17];
				spare01 = (byte) value[18];
				spare02 = (byte) value[19];
				spare03 = (byte) value[20];
				lastAttemptedSyncDateTime = (long) value[21];
			}
		}

		[DB4RecordToolGendAttribute]
		public object Clone()
		{
			// Copies the version and length, deep-copies the data array, and builds a fresh
			// stream, reader and writer over the copy, so writes through the clone leave the
			// source bytes alone. The work buffer and its _prealloc objects are not copied; the
			// clone builds its own on its first WorkBuffer read. A source with no data array
			// yields a clone whose streams are still null.
			sDeviceSync rec = new sDeviceSync();
			rec._DB4Rec_nVerN = this._DB4Rec_nVerN;
			rec._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
			if(this._DB4Rec_baDataRecord != null)
			{
				rec._DB4Rec_baDataRecord = (byte[])this._DB4Rec_baDataRecord.Clone();
				rec._DB4Rec_ms = new System.IO.MemoryStream(rec._DB4Rec_baDataRecord);
				rec._DB4Rec_br = new System.IO.BinaryReader(rec._DB4Rec_ms);
				rec._DB4Rec_bw = new System.IO.BinaryWriter(rec._DB4Rec_ms);
			}	
			return rec;
		}
		#endregion

		#region CheckMethods
		internal void _DB4Rec_ChkNullGets()
		{
			// Only _DB4Rec_ms is tested. The message text comes from DB4.LookUpExpString with the
			// key "GetNullRec".
			if(_DB4Rec_ms == null)
				throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
		}
	
		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			// The deleted test runs before any allocation, so a refused write leaves an object
			// that had no buffer still without one. nDeleted is the target field's descriptor
			// nDeletedVerN.
			if(nDeleted != 0)
				throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			if(_DB4Rec_ms == null)
				SetEmpty();
		}
		#endregion

	}
}
