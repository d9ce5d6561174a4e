using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs {
	/// <summary>Export, Load and Rainfall targets</summary>
	[DB4RecordAttribute(Legacy = true)]
	public class sLoadTgt : IDB4Record, ICloneable {
	/// <summary>
	/// Key field 1, the first 4 bytes of the 44-byte key, with constant 0. The KeyFieldNumber order
	/// must match the offsets in _DB4Rec_Flds.
	/// </summary>
	[DB4RecFldAttribute(DB4RecFldType.INT32_BE, KeyFieldNumber = 1, ConstValue = 0)]
		private DB4RF _locID;
	[DB4RecFldAttribute(DB4RecFldType.INT16_BE, KeyFieldNumber = 2, ConstValue = 0)]
		private DB4RF _extraID1;
	/// <summary>
	/// recType constant 15 is what IsCorrectType tests at byte 7.
	/// </summary>
	[DB4RecFldAttribute(DB4RecFldType.INT16_BE, KeyFieldNumber = 3, ConstValue = 15)]
		private DB4RF _recType;
	[DB4RecFldAttribute(DB4RecFldType.INT32_BE, KeyFieldNumber = 4)]
		private DB4RF _loadID;
	[DB4RecFldAttribute(DB4RecFldType.INT32_BE, KeyFieldNumber = 5, ConstValue = 0)]
		private DB4RF _extraID2;
	[DB4RecFldAttribute(DB4RecFldType.INT64_BE, KeyFieldNumber = 6)]
		private DB4RF _dateTime;
	[DB4RecFldAttribute(DB4RecFldType.INT32_BE, KeyFieldNumber = 7, ConstValue = 0)]
		private DB4RF _extraID3;
	[DB4RecFldAttribute(DB4RecFldType.INT32_BE, KeyFieldNumber = 8, ConstValue = 0)]
		private DB4RF _extraID4;
	[DB4RecFldAttribute(DB4RecFldType.INT32_BE, KeyFieldNumber = 9, ConstValue = 0)]
		private DB4RF _extraID5;
	[DB4RecFldAttribute(DB4RecFldType.INT32_BE, KeyFieldNumber = 10, ConstValue = 0)]
		private DB4RF _extraID6;
	[DB4RecFldAttribute(DB4RecFldType.INT32_BE, KeyFieldNumber = 11, ConstValue = 0)]
		private DB4RF _extraID7;
	[DB4RecFldAttribute(DB4RecFldType.INT32)]
		private DB4RF _userID;
	[DB4RecFldAttribute(DB4RecFldType.INT32)]
		private DB4RF _noLongerUsed;
	[DB4RecFldAttribute(DB4RecFldType.INT32)]
		private DB4RF _dispOrder;
	[DB4RecFldAttribute(DB4RecFldType.INT16)]
		private DB4RF _version;
	[DB4RecFldAttribute(DB4RecFldType.INT16)]
		private DB4RF _devicID;
	[DB4RecFldAttribute(DB4RecFldType.ASCIIZSTRING, Length = 25)]
		private DB4RF _name;
	[DB4RecFldAttribute(DB4RecFldType.ASCIIZSTRING, Length = 25)]
		private DB4RF _name2;
	[DB4RecFldAttribute(DB4RecFldType.UINT8)]
		private DB4RF _type;
	[DB4RecFldAttribute(DB4RecFldType.UINT8)]
		private DB4RF _expected;
	[DB4RecFldAttribute(DB4RecFldType.UINT8)]
		private DB4RF _skipped;
	[DB4RecFldAttribute(DB4RecFldType.UINT8)]
		private DB4RF _devExempt;
	[DB4RecFldAttribute(DB4RecFldType.UINT8)]
		private DB4RF _autoLdWait;
	[DB4RecFldAttribute(DB4RecFldType.UINT8)]
		private DB4RF _deletedFlag;
	[DB4RecFldAttribute(DB4RecFldType.UINT8)]
		private DB4RF _missingLoadBasis;
	[DB4RecFldAttribute(DB4RecFldType.UINT8)]
		private DB4RF _extraByte2;
	[DB4RecFldAttribute(DB4RecFldType.INT16)]
		private DB4RF _extraInt1;
	[DB4RecFldAttribute(DB4RecFldType.FLOAT64)]
		private DB4RF _desiredInventory;
	[DB4RecFldAttribute(DB4RecFldType.INT16)]
		private DB4RF _extraInt2;
		
		#region Private Record-Oriented Data and Variables
		///<summary>
		///Current Record Version Number.
		///</summary>
		private const short _DB4Rec_nCurrVer = 1;

		/// <summary>
		/// Key Length.
		/// </summary>
		private const short _DB4Rec_nKeyLth = 44;

		/// <summary>
		/// Count of Key Fields.
		/// </summary>
		private const short _DB4Rec_nKeyFlds = 11;

		/// <summary>
		/// Count of Fields.
		/// </summary>
		private const short _DB4Rec_nFlds = 29;

		/// <summary>
		/// Count of Bit Fields.
		/// </summary>
		private const short _DB4Rec_nBitFlds = 0;

		/// <summary>
		/// Extra Bytes.
		/// </summary>
		private const short _DB4Rec_nExtraBytes = 50;

		/// <summary>
		/// Default Record Length.
		/// </summary>
		private const short _DB4Rec_nDefRecLth = 130;

		/// <summary>
		/// String Record Type
		/// </summary>
		private const string _DB4Rec_strRecType = "sLoadTgt";

		/// <summary>
		/// Legacy Status
		/// </summary>
		private const bool _DB4Rec_bLegacy = true;

		/// <summary>
		/// MemoryStream.
		/// </summary>
		private MemoryStream _DB4Rec_ms = null;

		/// <summary>
		/// BinaryReader.
		/// </summary>
		private BinaryReader _DB4Rec_br = null;

		/// <summary>
		/// BinaryWriter.
		/// </summary>
		private BinaryWriter _DB4Rec_bw = null;

		/// <summary>
		/// Version Number.
		/// </summary>
		private short _DB4Rec_nVerN = 0;

		/// <summary>
		/// Data Record.
		/// </summary>
		private byte[] _DB4Rec_baDataRecord = null;

		/// <summary>
		/// Record Length.
		/// </summary>
		private short _DB4Rec_nRecLth = 0;

		/// <summary>
		/// Work Buffer.
		/// </summary>
		private byte[] _DB4Rec_baWorkBuffer = null;

		/// <summary>
		/// Preallocated MemoryStream.
		/// </summary>
		private MemoryStream _DB4Rec_ms_prealloc = null;

		/// <summary>
		/// Preallocated BinaryReader.
		/// </summary>
		private BinaryReader _DB4Rec_br_prealloc = null;

		/// <summary>
		/// Preallocated BinaryWriter.
		/// </summary>
		private BinaryWriter _DB4Rec_bw_prealloc = null;

		/// <summary>
		/// Record Field Information.
		/// </summary>
		[DB4RecordPersistRecInfoAttribute(44, 1, 11, 50, "sLoadTgt", 29, true)]
		[DB4RecordPersistFldInfoAttribute(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INT32_BE, 0, "locID", "locID", "System.Int32", "locID", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(4, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.INT16_BE, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(6, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.INT16_BE, 15, "recType", "recType", "System.Int16", "recType", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(8, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT32_BE, typeof(DB4RecordNullPlaceHolder), "loadID", "loadID", "System.Int32", "loadID", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(12, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INT32_BE, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(16, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT64_BE, typeof(DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(24, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INT32_BE, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, 7, false, false, 6, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(28, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INT32_BE, 0, "extraID4", "extraID4", "System.Int32", "extraID4", false, 8, false, false, 7, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(32, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INT32_BE, 0, "extraID5", "extraID5", "System.Int32", "extraID5", false, 9, false, false, 8, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(36, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INT32_BE, 0, "extraID6", "extraID6", "System.Int32", "extraID6", false, 10, false, false, 9, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(40, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INT32_BE, 0, "extraID7", "extraID7", "System.Int32", "extraID7", false, 11, false, false, 10, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(44, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT32, typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(48, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT32, typeof(DB4RecordNullPlaceHolder), "noLongerUsed", "noLongerUsed", "System.Int32", "noLongerUsed", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(52, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT32, typeof(DB4RecordNullPlaceHolder), "dispOrder", "dispOrder", "System.Int32", "dispOrder", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(56, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT16, typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(58, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT16, typeof(DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(60, 25, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ASCIIZSTRING, typeof(DB4RecordNullPlaceHolder), "name", "name", "System.String", "name", false, 0, false, false, 16, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(85, 25, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ASCIIZSTRING, typeof(DB4RecordNullPlaceHolder), "name2", "name2", "System.String", "name2", false, 0, false, false, 17, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(110, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.UINT8, typeof(DB4RecordNullPlaceHolder), "type", "type", "System.Byte", "type", false, 0, false, false, 18, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(111, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.UINT8, typeof(DB4RecordNullPlaceHolder), "expected", "expected", "System.Byte", "expected", false, 0, false, false, 19, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(112, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.UINT8, typeof(DB4RecordNullPlaceHolder), "skipped", "skipped", "System.Byte", "skipped", false, 0, false, false, 20, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(113, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.UINT8, typeof(DB4RecordNullPlaceHolder), "devExempt", "devExempt", "System.Byte", "devExempt", false, 0, false, false, 21, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(114, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.UINT8, typeof(DB4RecordNullPlaceHolder), "autoLdWait", "autoLdWait", "System.Byte", "autoLdWait", false, 0, false, false, 22, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(115, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.UINT8, typeof(DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, 0, false, false, 23, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(116, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.UINT8, typeof(DB4RecordNullPlaceHolder), "missingLoadBasis", "missingLoadBasis", "System.Byte", "missingLoadBasis", false, 0, false, false, 24, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(117, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.UINT8, typeof(DB4RecordNullPlaceHolder), "extraByte2", "extraByte2", "System.Byte", "extraByte2", false, 0, false, false, 25, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(118, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT16, typeof(DB4RecordNullPlaceHolder), "extraInt1", "extraInt1", "System.Int16", "extraInt1", false, 0, false, false, 26, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(120, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.FLOAT64, typeof(DB4RecordNullPlaceHolder), "desiredInventory", "desiredInventory", "System.Double", "desiredInventory", false, 0, false, false, 27, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(128, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT16, typeof(DB4RecordNullPlaceHolder), "extraInt2", "extraInt2", "System.Int16", "extraInt2", false, 0, false, false, 28, "", "", "", "", "", "", 1)]
		private static DB4Fld[] _DB4Rec_Flds = {new DB4Fld(0, 4, 0, new Init(DB4.InitConstInt32BE), 0,  "locID", "locID", System.Type.GetType("System.Int32"),0,1,4), 
		   new DB4Fld(4, 2, 0, new Init(DB4.InitConstInt16BE), (Int16)0,  "extraID1", "extraID1", System.Type.GetType("System.Int16"),0,1,2), 
		   new DB4Fld(6, 2, 0, new Init(DB4.InitConstInt16BE), (Int16)15,  "recType", "recType", System.Type.GetType("System.Int16"),0,1,2), 
		   new DB4Fld(8, 4, 0, new Init(DB4.InitZero), null,  "loadID", "loadID", System.Type.GetType("System.Int32"),0,1,4), 
		   new DB4Fld(12, 4, 0, new Init(DB4.InitConstInt32BE), 0,  "extraID2", "extraID2", System.Type.GetType("System.Int32"),0,1,4), 
		   new DB4Fld(16, 8, 0, new Init(DB4.InitZero), null,  "dateTime", "dateTime", System.Type.GetType("System.Int64"),0,1,8), 
		   new DB4Fld(24, 4, 0, new Init(DB4.InitConstInt32BE), 0,  "extraID3", "extraID3", System.Type.GetType("System.Int32"),0,1,4), 
		   new DB4Fld(28, 4, 0, new Init(DB4.InitConstInt32BE), 0,  "extraID4", "extraID4", System.Type.GetType("System.Int32"),0,1,4), 
		   new DB4Fld(32, 4, 0, new Init(DB4.InitConstInt32BE), 0,  "extraID5", "extraID5", System.Type.GetType("System.Int32"),0,1,4), 
		   new DB4Fld(36, 4, 0, new Init(DB4.InitConstInt32BE), 0,  "extraID6", "extraID6", System.Type.GetType("System.Int32"),0,1,4), 
		   new DB4Fld(40, 4, 0, new Init(DB4.InitConstInt32BE), 0,  "extraID7", "extraID7", System.Type.GetType("System.Int32"),0,1,4), 
		   new DB4Fld(44, 4, 0, new Init(DB4.InitZero), null,  "userID", "userID", System.Type.GetType("System.Int32"),0,1,4), 
		   new DB4Fld(48, 4, 0, new Init(DB4.InitZero), null,  "noLongerUsed", "noLongerUsed", System.Type.GetType("System.Int32"),0,1,4), 
		   new DB4Fld(52, 4, 0, new Init(DB4.InitZero), null,  "dispOrder", "dispOrder", System.Type.GetType("System.Int32"),0,1,4), 
		   new DB4Fld(56, 2, 0, new Init(DB4.InitZero), null,  "version", "version", System.Type.GetType("System.Int16"),0,1,2), 
		   new DB4Fld(58, 2, 0, new Init(DB4.InitZero), null,  "devicID", "devicID", System.Type.GetType("System.Int16"),0,1,2), 
		   new DB4Fld(60, 25, 0, new Init(DB4.InitZero), null,  "name", "name", System.Type.GetType("System.String"),0,1,25), 
		   new DB4Fld(85, 25, 0, new Init(DB4.InitZero), null,  "name2", "name2", System.Type.GetType("System.String"),0,1,25), 
		   new DB4Fld(110, 1, 0, new Init(DB4.InitZero), null,  "type", "type", System.Type.GetType("System.Byte"),0,1,1), 
		   new DB4Fld(111, 1, 0, new Init(DB4.InitZero), null,  "expected", "expected", System.Type.GetType("System.Byte"),0,1,1), 
		   new DB4Fld(112, 1, 0, new Init(DB4.InitZero), null,  "skipped", "skipped", System.Type.GetType("System.Byte"),0,1,1), 
		   new DB4Fld(113, 1, 0, new Init(DB4.InitZero), null,  "devExempt", "devExempt", System.Type.GetType("System.Byte"),0,1,1), 
		   new DB4Fld(114, 1, 0, new Init(DB4.InitZero), null,  "autoLdWait", "autoLdWait", System.Type.GetType("System.Byte"),0,1,1), 
		   new DB4Fld(115, 1, 0, new Init(DB4.InitZero), null,  "deletedFlag", "deletedFlag", System.Type.GetType("System.Byte"),0,1,1), 
		   new DB4Fld(116, 1, 0, new Init(DB4.InitZero), null,  "missingLoadBasis", "missingLoadBasis", System.Type.GetType("System.Byte"),0,1,1), 
		   new DB4Fld(117, 1, 0, new Init(DB4.InitZero), null,  "extraByte2", "extraByte2", System.Type.GetType("System.Byte"),0,1,1), 
		   new DB4Fld(118, 2, 0, new Init(DB4.InitZero), null,  "extraInt1", "extraInt1", System.Type.GetType("System.Int16"),0,1,2), 
		   new DB4Fld(120, 8, 0, new Init(DB4.InitDouble), null,  "desiredInventory", "desiredInventory", System.Type.GetType("System.Double"),0,1,8), 
		   new DB4Fld(128, 2, 0, new Init(DB4.InitZero), null,  "extraInt2", "extraInt2", System.Type.GetType("System.Int16"),0,1,2)};

		#endregion
		
		#region Private Constant-Oriented Data and Variables
		/// <summary>
		/// Offset of locID.
		/// </summary>
		private const short _DB4Rec_locID_Index = 0;

		/// <summary>
		/// Offset of extraID1.
		/// </summary>
		private const short _DB4Rec_extraID1_Index = 1;

		/// <summary>
		/// Offset of recType.
		/// </summary>
		private const short _DB4Rec_recType_Index = 2;

		/// <summary>
		/// Offset of loadID.
		/// </summary>
		private const short _DB4Rec_loadID_Index = 3;

		/// <summary>
		/// Offset of extraID2.
		/// </summary>
		private const short _DB4Rec_extraID2_Index = 4;

		/// <summary>
		/// Offset of dateTime.
		/// </summary>
		private const short _DB4Rec_dateTime_Index = 5;

		/// <summary>
		/// Offset of extraID3.
		/// </summary>
		private const short _DB4Rec_extraID3_Index = 6;

		/// <summary>
		/// Offset of extraID4.
		/// </summary>
		private const short _DB4Rec_extraID4_Index = 7;

		/// <summary>
		/// Offset of extraID5.
		/// </summary>
		private const short _DB4Rec_extraID5_Index = 8;

		/// <summary>
		/// Offset of extraID6.
		/// </summary>
		private const short _DB4Rec_extraID6_Index = 9;

		/// <summary>
		/// Offset of extraID7.
		/// </summary>
		private const short _DB4Rec_extraID7_Index = 10;

		/// <summary>
		/// Offset of userID.
		/// </summary>
		private const short _DB4Rec_userID_Index = 11;

		/// <summary>
		/// Offset of noLongerUsed.
		/// </summary>
		private const short _DB4Rec_noLongerUsed_Index = 12;

		/// <summary>
		/// Offset of dispOrder.
		/// </summary>
		private const short _DB4Rec_dispOrder_Index = 13;

		/// <summary>
		/// Offset of version.
		/// </summary>
		private const short _DB4Rec_version_Index = 14;

		/// <summary>
		/// Offset of devicID.
		/// </summary>
		private const short _DB4Rec_devicID_Index = 15;

		/// <summary>
		/// Offset of name.
		/// </summary>
		private const short _DB4Rec_name_Index = 16;

		/// <summary>
		/// Offset of name2.
		/// </summary>
		private const short _DB4Rec_name2_Index = 17;

		/// <summary>
		/// Offset of type.
		/// </summary>
		private const short _DB4Rec_type_Index = 18;

		/// <summary>
		/// Offset of expected.
		/// </summary>
		private const short _DB4Rec_expected_Index = 19;

		/// <summary>
		/// Offset of skipped.
		/// </summary>
		private const short _DB4Rec_skipped_Index = 20;

		/// <summary>
		/// Offset of devExempt.
		/// </summary>
		private const short _DB4Rec_devExempt_Index = 21;

		/// <summary>
		/// Offset of autoLdWait.
		/// </summary>
		private const short _DB4Rec_autoLdWait_Index = 22;

		/// <summary>
		/// Offset of deletedFlag.
		/// </summary>
		private const short _DB4Rec_deletedFlag_Index = 23;

		/// <summary>
		/// Offset of missingLoadBasis.
		/// </summary>
		private const short _DB4Rec_missingLoadBasis_Index = 24;

		/// <summary>
		/// Offset of extraByte2.
		/// </summary>
		private const short _DB4Rec_extraByte2_Index = 25;

		/// <summary>
		/// Offset of extraInt1.
		/// </summary>
		private const short _DB4Rec_extraInt1_Index = 26;

		/// <summary>
		/// Offset of desiredInventory.
		/// </summary>
		private const short _DB4Rec_desiredInventory_Index = 27;

		/// <summary>
		/// Offset of extraInt2.
		/// </summary>
		private const short _DB4Rec_extraInt2_Index = 28;
		#endregion
		#region Public Methods

		/// <summary>
		/// Must Manually Copy this function to allow the record to be correctly read by Select.All or other function
		/// </summary>
		/// <param name="aRec">The byte array for this record being read</param>
		/// <returns>boolean value of true for callor of method SelectAll to include record.</returns>
		public bool IsCorrectType(byte[] aRec)
		{
		    // recType is stored big-endian at offsets 6 and 7, so its low byte sits at offset 7;
		    // the constant 15 written as INT16_BE becomes the bytes 0x00 0x0F. Only that one byte
		    // is compared. An array shorter than 8 bytes throws IndexOutOfRangeException.
		    if( aRec[7] == (byte)15)
		    { 
		        // Returning true lets a caller such as a select-all scan keep this byte array as
		        // an sLoadTgt.
		        return true;
		    }
			// Any other byte at offset 7 marks a record of a different type that shares the same
			// store.
			return false;
		}
			
		/// <summary>
		/// A method hook for any processing after a read
		/// </summary>
		public void PostRead() 
		{
			
		}
		#endregion
		/// <summary>
		/// Length of Field locID.
		/// </summary>
		[DB4RecordToolGendProp]
		public int locID__Length { get { return 4; } }
		
		/// <summary>
		/// Repetitions of Field locID.
		/// </summary>
		[DB4RecordToolGendProp]
		public int locID__Reps { get { return 1; } }
		
		/// <summary>
		/// RecordOffset of Field locID.
		/// </summary>
		[DB4RecordToolGendProp]
		public int locID__RecordOffset { get { return 0; } }
		
		/// <summary>
		/// IsConstant of Field locID.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool locID__IsConstant { get { return true; } }
	
		/// <summary>
		/// Type of Field locID.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type locID__Type { get { return System.Type.GetType("System.Int32"); } }
		/// <summary>
		/// Const valued Field. Set only of Creation of Record.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int locID { 
            // The value comes from the static field table, not from the record bytes, so it reads
            // the same for every instance and works even before a record is loaded.
            get { return (int)_DB4Rec_Flds[_DB4Rec_locID_Index].oConstData; }
		    }
		
		/// <summary>
		/// Length of Field extraID1.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID1__Length { get { return 2; } }
		
		/// <summary>
		/// Repetitions of Field extraID1.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID1__Reps { get { return 1; } }
		
		/// <summary>
		/// RecordOffset of Field extraID1.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID1__RecordOffset { get { return 4; } }
		
		/// <summary>
		/// IsConstant of Field extraID1.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool extraID1__IsConstant { get { return true; } }
	
		/// <summary>
		/// Type of Field extraID1.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type extraID1__Type { get { return System.Type.GetType("System.Int16"); } }
		/// <summary>
		/// Const valued Field. Set only of Creation of Record.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public short extraID1 { 
            // This is read from the static table's constant, not from the bytes at offset 4.
            get { return (short)_DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData; }
		    }
		
		/// <summary>
		/// Length of Field recType.
		/// </summary>
		[DB4RecordToolGendProp]
		public int recType__Length { get { return 2; } }
		
		/// <summary>
		/// Repetitions of Field recType.
		/// </summary>
		[DB4RecordToolGendProp]
		public int recType__Reps { get { return 1; } }
		
		/// <summary>
		/// RecordOffset of Field recType.
		/// </summary>
		[DB4RecordToolGendProp]
		public int recType__RecordOffset { get { return 6; } }
		
		/// <summary>
		/// IsConstant of Field recType.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool recType__IsConstant { get { return true; } }
	
		/// <summary>
		/// Type of Field recType.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type recType__Type { get { return System.Type.GetType("System.Int16"); } }
		/// <summary>
		/// Const valued Field. Set only of Creation of Record.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public short recType { 
            // This returns the table constant 15, whatever bytes are at offsets 6 and 7 of the
            // loaded record.
            get { return (short)_DB4Rec_Flds[_DB4Rec_recType_Index].oConstData; }
		    }
		
		/// <summary>
		/// Length of Field loadID.
		/// </summary>
		[DB4RecordToolGendProp]
		public int loadID__Length { get { return 4; } }
		
		/// <summary>
		/// Repetitions of Field loadID.
		/// </summary>
		[DB4RecordToolGendProp]
		public int loadID__Reps { get { return 1; } }
		
		/// <summary>
		/// RecordOffset of Field loadID.
		/// </summary>
		[DB4RecordToolGendProp]
		public int loadID__RecordOffset { get { return 8; } }
		
		/// <summary>
		/// IsConstant of Field loadID.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool loadID__IsConstant { get { return false; } }
	
		/// <summary>
		/// Type of Field loadID.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type loadID__Type { get { return System.Type.GetType("System.Int32"); } }
		/// <summary>
		/// Getter(s)/Setter(s) for Field loadID.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int loadID { 
		    get { 
                // Without a loaded or empty record there is no stream to read, so this throws
                // instead of returning a default.
                _DB4Rec_ChkNullGets();
                // Offsets 8 to 11 are part of the 44-byte key. Big-endian storage makes byte-wise
                // order follow numeric order for non-negative values.
                return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_loadID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);}
		    set { 
                // A write creates an empty record when none exists, so a set may come before any
                // load. A field whose nDeletedVerN is non-zero rejects writes.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_loadID_Index].nDeletedVerN); 
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_loadID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
		    }
		
		/// <summary>
		/// Length of Field extraID2.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID2__Length { get { return 4; } }
		
		/// <summary>
		/// Repetitions of Field extraID2.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID2__Reps { get { return 1; } }
		
		/// <summary>
		/// RecordOffset of Field extraID2.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID2__RecordOffset { get { return 12; } }
		
		/// <summary>
		/// IsConstant of Field extraID2.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool extraID2__IsConstant { get { return true; } }
	
		/// <summary>
		/// Type of Field extraID2.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type extraID2__Type { get { return System.Type.GetType("System.Int32"); } }
		/// <summary>
		/// Const valued Field. Set only of Creation of Record.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int extraID2 { 
            get { return (int)_DB4Rec_Flds[_DB4Rec_extraID2_Index].oConstData; }
		    }
		
		/// <summary>
		/// Length of Field dateTime.
		/// </summary>
		[DB4RecordToolGendProp]
		public int dateTime__Length { get { return 8; } }
		
		/// <summary>
		/// Repetitions of Field dateTime.
		/// </summary>
		[DB4RecordToolGendProp]
		public int dateTime__Reps { get { return 1; } }
		
		/// <summary>
		/// RecordOffset of Field dateTime.
		/// </summary>
		[DB4RecordToolGendProp]
		public int dateTime__RecordOffset { get { return 16; } }
		
		/// <summary>
		/// IsConstant of Field dateTime.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool dateTime__IsConstant { get { return false; } }
	
		/// <summary>
		/// Type of Field dateTime.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type dateTime__Type { get { return System.Type.GetType("System.Int64"); } }
		/// <summary>
		/// Getter(s)/Setter(s) for Field dateTime.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public long dateTime { 
		    get { 
                _DB4Rec_ChkNullGets();
                // This is 8 bytes at offsets 16 to 23 and the last variable part of the key; the
                // values above it are all table constants.
                return DB4.GetLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);}
		    set { 
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nDeletedVerN); 
                DB4.PutLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
		    }
		
		/// <summary>
		/// Length of Field extraID3.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID3__Length { get { return 4; } }
		
		/// <summary>
		/// Repetitions of Field extraID3.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID3__Reps { get { return 1; } }
		
		/// <summary>
		/// RecordOffset of Field extraID3.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID3__RecordOffset { get { return 24; } }
		
		/// <summary>
		/// IsConstant of Field extraID3.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool extraID3__IsConstant { get { return true; } }
	
		/// <summary>
		/// Type of Field extraID3.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type extraID3__Type { get { return System.Type.GetType("System.Int32"); } }
		/// <summary>
		/// Const valued Field. Set only of Creation of Record.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int extraID3 { 
            get { return (int)_DB4Rec_Flds[_DB4Rec_extraID3_Index].oConstData; }
		    }
		
		/// <summary>
		/// Length of Field extraID4.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID4__Length { get { return 4; } }
		
		/// <summary>
		/// Repetitions of Field extraID4.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID4__Reps { get { return 1; } }
		
		/// <summary>
		/// RecordOffset of Field extraID4.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID4__RecordOffset { get { return 28; } }
		
		/// <summary>
		/// IsConstant of Field extraID4.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool extraID4__IsConstant { get { return true; } }
	
		/// <summary>
		/// Type of Field extraID4.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type extraID4__Type { get { return System.Type.GetType("System.Int32"); } }
		/// <summary>
		/// Const valued Field. Set only of Creation of Record.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int extraID4 { 
            get { return (int)_DB4Rec_Flds[_DB4Rec_extraID4_Index].oConstData; }
		    }
		
		/// <summary>
		/// Length of Field extraID5.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID5__Length { get { return 4; } }
		
		/// <summary>
		/// Repetitions of Field extraID5.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID5__Reps { get { return 1; } }
		
		/// <summary>
		/// RecordOffset of Field extraID5.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID5__RecordOffset { get { return 32; } }
		
		/// <summary>
		/// IsConstant of Field extraID5.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool extraID5__IsConstant { get { return true; } }
	
		/// <summary>
		/// Type of Field extraID5.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type extraID5__Type { get { return System.Type.GetType("System.Int32"); } }
		/// <summary>
		/// Const valued Field. Set only of Creation of Record.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int extraID5 { 
            get { return (int)_DB4Rec_Flds[_DB4Rec_extraID5_Index].oConstData; }
		    }
		
		/// <summary>
		/// Length of Field extraID6.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID6__Length { get { return 4; } }
		
		/// <summary>
		/// Repetitions of Field extraID6.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID6__Reps { get { return 1; } }
		
		/// <summary>
		/// RecordOffset of Field extraID6.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID6__RecordOffset { get { return 36; } }
		
		/// <summary>
		/// IsConstant of Field extraID6.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool extraID6__IsConstant { get { return true; } }
	
		/// <summary>
		/// Type of Field extraID6.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type extraID6__Type { get { return System.Type.GetType("System.Int32"); } }
		/// <summary>
		/// Const valued Field. Set only of Creation of Record.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int extraID6 { 
            get { return (int)_DB4Rec_Flds[_DB4Rec_extraID6_Index].oConstData; }
		    }
		
		/// <summary>
		/// Length of Field extraID7.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID7__Length { get { return 4; } }
		
		/// <summary>
		/// Repetitions of Field extraID7.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID7__Reps { get { return 1; } }
		
		/// <summary>
		/// RecordOffset of Field extraID7.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID7__RecordOffset { get { return 40; } }
		
		/// <summary>
		/// IsConstant of Field extraID7.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool extraID7__IsConstant { get { return true; } }
	
		/// <summary>
		/// Type of Field extraID7.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type extraID7__Type { get { return System.Type.GetType("System.Int32"); } }
		/// <summary>
		/// Const valued Field. Set only of Creation of Record.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int extraID7 { 
            get { return (int)_DB4Rec_Flds[_DB4Rec_extraID7_Index].oConstData; }
		    }
		
		/// <summary>
		/// Length of Field userID.
		/// </summary>
		[DB4RecordToolGendProp]
		public int userID__Length { get { return 4; } }
		
		/// <summary>
		/// Repetitions of Field userID.
		/// </summary>
		[DB4RecordToolGendProp]
		public int userID__Reps { get { return 1; } }
		
		/// <summary>
		/// RecordOffset of Field userID.
		/// </summary>
		[DB4RecordToolGendProp]
		public int userID__RecordOffset { get { return 44; } }
		
		/// <summary>
		/// IsConstant of Field userID.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool userID__IsConstant { get { return false; } }
	
		/// <summary>
		/// Type of Field userID.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type userID__Type { get { return System.Type.GetType("System.Int32"); } }
		/// <summary>
		/// Getter(s)/Setter(s) for Field userID.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int userID { 
		    get { 
                _DB4Rec_ChkNullGets();
                // Non-key fields use GetInt and PutInt rather than the BE variants, so their byte
                // order differs from the key fields at offsets 0 to 43.
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);}
		    set { 
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_userID_Index].nDeletedVerN); 
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
		    }
		
		/// <summary>
		/// Length of Field noLongerUsed.
		/// </summary>
		[DB4RecordToolGendProp]
		public int noLongerUsed__Length { get { return 4; } }
		
		/// <summary>
		/// Repetitions of Field noLongerUsed.
		/// </summary>
		[DB4RecordToolGendProp]
		public int noLongerUsed__Reps { get { return 1; } }
		
		/// <summary>
		/// RecordOffset of Field noLongerUsed.
		/// </summary>
		[DB4RecordToolGendProp]
		public int noLongerUsed__RecordOffset { get { return 48; } }
		
		/// <summary>
		/// IsConstant of Field noLongerUsed.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool noLongerUsed__IsConstant { get { return false; } }
	
		/// <summary>
		/// Type of Field noLongerUsed.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type noLongerUsed__Type { get { return System.Type.GetType("System.Int32"); } }
		/// <summary>
		/// Getter(s)/Setter(s) for Field noLongerUsed.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int noLongerUsed { 
		    get { 
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_noLongerUsed_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);}
		    set { 
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_noLongerUsed_Index].nDeletedVerN); 
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_noLongerUsed_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
		    }
		
		/// <summary>
		/// Length of Field dispOrder.
		/// </summary>
		[DB4RecordToolGendProp]
		public int dispOrder__Length { get { return 4; } }
		
		/// <summary>
		/// Repetitions of Field dispOrder.
		/// </summary>
		[DB4RecordToolGendProp]
		public int dispOrder__Reps { get { return 1; } }
		
		/// <summary>
		/// RecordOffset of Field dispOrder.
		/// </summary>
		[DB4RecordToolGendProp]
		public int dispOrder__RecordOffset { get { return 52; } }
		
		/// <summary>
		/// IsConstant of Field dispOrder.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool dispOrder__IsConstant { get { return false; } }
	
		/// <summary>
		/// Type of Field dispOrder.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type dispOrder__Type { get { return System.Type.GetType("System.Int32"); } }
		/// <summary>
		/// Getter(s)/Setter(s) for Field dispOrder.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int dispOrder { 
		    get { 
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);}
		    set { 
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nDeletedVerN); 
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
		    }
		
		/// <summary>
		/// Length of Field version.
		/// </summary>
		[DB4RecordToolGendProp]
		public int version__Length { get { return 2; } }
		
		/// <summary>
		/// Repetitions of Field version.
		/// </summary>
		[DB4RecordToolGendProp]
		public int version__Reps { get { return 1; } }
		
		/// <summary>
		/// RecordOffset of Field version.
		/// </summary>
		[DB4RecordToolGendProp]
		public int version__RecordOffset { get { return 56; } }
		
		/// <summary>
		/// IsConstant of Field version.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool version__IsConstant { get { return false; } }
	
		/// <summary>
		/// Type of Field version.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type version__Type { get { return System.Type.GetType("System.Int16"); } }
		/// <summary>
		/// Getter(s)/Setter(s) for Field version.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public short version { 
		    get { 
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);}
		    set { 
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_version_Index].nDeletedVerN); 
                DB4.PutShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
		    }
		
		/// <summary>
		/// Length of Field devicID.
		/// </summary>
		[DB4RecordToolGendProp]
		public int devicID__Length { get { return 2; } }
		
		/// <summary>
		/// Repetitions of Field devicID.
		/// </summary>
		[DB4RecordToolGendProp]
		public int devicID__Reps { get { return 1; } }
		
		/// <summary>
		/// RecordOffset of Field devicID.
		/// </summary>
		[DB4RecordToolGendProp]
		public int devicID__RecordOffset { get { return 58; } }
		
		/// <summary>
		/// IsConstant of Field devicID.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool devicID__IsConstant { get { return false; } }
	
		/// <summary>
		/// Type of Field devicID.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type devicID__Type { get { return System.Type.GetType("System.Int16"); } }
		/// <summary>
		/// Getter(s)/Setter(s) for Field devicID.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public short devicID { 
		    get { 
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);}
		    set { 
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_devicID_Index].nDeletedVerN); 
                DB4.PutShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
		    }
		
		/// <summary>
		/// Length of Field name.
		/// </summary>
		[DB4RecordToolGendProp]
		public int name__Length { get { return 25; } }
		
		/// <summary>
		/// Repetitions of Field name.
		/// </summary>
		[DB4RecordToolGendProp]
		public int name__Reps { get { return 1; } }
		
		/// <summary>
		/// RecordOffset of Field name.
		/// </summary>
		[DB4RecordToolGendProp]
		public int name__RecordOffset { get { return 60; } }
		
		/// <summary>
		/// IsConstant of Field name.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool name__IsConstant { get { return false; } }
	
		/// <summary>
		/// Type of Field name.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type name__Type { get { return System.Type.GetType("System.String"); } }
		/// <summary>
		/// Getter(s)/Setter(s) for Field name.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public string name { 
		    get { 
                _DB4Rec_ChkNullGets();
                // nLth of 25 bounds both reads and writes to offsets 60 to 84, so name2 starts
                // right after it at 85.
                return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_name_Index].nOffset, _DB4Rec_Flds[_DB4Rec_name_Index].nLth, _DB4Rec_ms, _DB4Rec_br);}
		    set { 
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_name_Index].nDeletedVerN); 
                DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_name_Index].nOffset, _DB4Rec_Flds[_DB4Rec_name_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);}
		    }
		
		/// <summary>
		/// Length of Field name2.
		/// </summary>
		[DB4RecordToolGendProp]
		public int name2__Length { get { return 25; } }
		
		/// <summary>
		/// Repetitions of Field name2.
		/// </summary>
		[DB4RecordToolGendProp]
		public int name2__Reps { get { return 1; } }
		
		/// <summary>
		/// RecordOffset of Field name2.
		/// </summary>
		[DB4RecordToolGendProp]
		public int name2__RecordOffset { get { return 85; } }
		
		/// <summary>
		/// IsConstant of Field name2.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool name2__IsConstant { get { return false; } }
	
		/// <summary>
		/// Type of Field name2.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type name2__Type { get { return System.Type.GetType("System.String"); } }
		/// <summary>
		/// Getter(s)/Setter(s) for Field name2.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public string name2 { 
		    get { 
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_name2_Index].nOffset, _DB4Rec_Flds[_DB4Rec_name2_Index].nLth, _DB4Rec_ms, _DB4Rec_br);}
		    set { 
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_name2_Index].nDeletedVerN); 
                DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_name2_Index].nOffset, _DB4Rec_Flds[_DB4Rec_name2_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);}
		    }
		
		/// <summary>
		/// Length of Field type.
		/// </summary>
		[DB4RecordToolGendProp]
		public int type__Length { get { return 1; } }
		
		/// <summary>
		/// Repetitions of Field type.
		/// </summary>
		[DB4RecordToolGendProp]
		public int type__Reps { get { return 1; } }
		
		/// <summary>
		/// RecordOffset of Field type.
		/// </summary>
		[DB4RecordToolGendProp]
		public int type__RecordOffset { get { return 110; } }
		
		/// <summary>
		/// IsConstant of Field type.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool type__IsConstant { get { return false; } }
	
		/// <summary>
		/// Type of Field type.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type type__Type { get { return System.Type.GetType("System.Byte"); } }
		/// <summary>
		/// Getter(s)/Setter(s) for Field type.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte type { 
		    get { 
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_type_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);}
		    set { 
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_type_Index].nDeletedVerN); 
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_type_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
		    }
		
		/// <summary>
		/// Length of Field expected.
		/// </summary>
		[DB4RecordToolGendProp]
		public int expected__Length { get { return 1; } }
		
		/// <summary>
		/// Repetitions of Field expected.
		/// </summary>
		[DB4RecordToolGendProp]
		public int expected__Reps { get { return 1; } }
		
		/// <summary>
		/// RecordOffset of Field expected.
		/// </summary>
		[DB4RecordToolGendProp]
		public int expected__RecordOffset { get { return 111; } }
		
		/// <summary>
		/// IsConstant of Field expected.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool expected__IsConstant { get { return false; } }
	
		/// <summary>
		/// Type of Field expected.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type expected__Type { get { return System.Type.GetType("System.Byte"); } }
		/// <summary>
		/// Getter(s)/Setter(s) for Field expected.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte expected { 
		    get { 
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_expected_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);}
		    set { 
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_expected_Index].nDeletedVerN); 
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_expected_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
		    }
		
		/// <summary>
		/// Length of Field skipped.
		/// </summary>
		[DB4RecordToolGendProp]
		public int skipped__Length { get { return 1; } }
		
		/// <summary>
		/// Repetitions of Field skipped.
		/// </summary>
		[DB4RecordToolGendProp]
		public int skipped__Reps { get { return 1; } }
		
		/// <summary>
		/// RecordOffset of Field skipped.
		/// </summary>
		[DB4RecordToolGendProp]
		public int skipped__RecordOffset { get { return 112; } }
		
		/// <summary>
		/// IsConstant of Field skipped.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool skipped__IsConstant { get { return false; } }
	
		/// <summary>
		/// Type of Field skipped.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type skipped__Type { get { return System.Type.GetType("System.Byte"); } }
		/// <summary>
		/// Getter(s)/Setter(s) for Field skipped.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte skipped { 
		    get { 
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_skipped_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);}
		    set { 
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_skipped_Index].nDeletedVerN); 
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_skipped_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
		    }
		
		/// <summary>
		/// Length of Field devExempt.
		/// </summary>
		[DB4RecordToolGendProp]
		public int devExempt__Length { get { return 1; } }
		
		/// <summary>
		/// Repetitions of Field devExempt.
		/// </summary>
		[DB4RecordToolGendProp]
		public int devExempt__Reps { get { return 1; } }
		
		/// <summary>
		/// RecordOffset of Field devExempt.
		/// </summary>
		[DB4RecordToolGendProp]
		public int devExempt__RecordOffset { get { return 113; } }
		
		/// <summary>
		/// IsConstant of Field devExempt.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool devExempt__IsConstant { get { return false; } }
	
		/// <summary>
		/// Type of Field devExempt.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type devExempt__Type { get { return System.Type.GetType("System.Byte"); } }
		/// <summary>
		/// Getter(s)/Setter(s) for Field devExempt.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte devExempt { 
		    get { 
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_devExempt_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);}
		    set { 
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_devExempt_Index].nDeletedVerN); 
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_devExempt_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
		    }
		
		/// <summary>
		/// Length of Field autoLdWait.
		/// </summary>
		[DB4RecordToolGendProp]
		public int autoLdWait__Length { get { return 1; } }
		
		/// <summary>
		/// Repetitions of Field autoLdWait.
		/// </summary>
		[DB4RecordToolGendProp]
		public int autoLdWait__Reps { get { return 1; } }
		
		/// <summary>
		/// RecordOffset of Field autoLdWait.
		/// </summary>
		[DB4RecordToolGendProp]
		public int autoLdWait__RecordOffset { get { return 114; } }
		
		/// <summary>
		/// IsConstant of Field autoLdWait.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool autoLdWait__IsConstant { get { return false; } }
	
		/// <summary>
		/// Type of Field autoLdWait.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type autoLdWait__Type { get { return System.Type.GetType("System.Byte"); } }
		/// <summary>
		/// Getter(s)/Setter(s) for Field autoLdWait.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte autoLdWait { 
		    get { 
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_autoLdWait_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);}
		    set { 
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_autoLdWait_Index].nDeletedVerN); 
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_autoLdWait_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
		    }
		
		/// <summary>
		/// Length of Field deletedFlag.
		/// </summary>
		[DB4RecordToolGendProp]
		public int deletedFlag__Length { get { return 1; } }
		
		/// <summary>
		/// Repetitions of Field deletedFlag.
		/// </summary>
		[DB4RecordToolGendProp]
		public int deletedFlag__Reps { get { return 1; } }
		
		/// <summary>
		/// RecordOffset of Field deletedFlag.
		/// </summary>
		[DB4RecordToolGendProp]
		public int deletedFlag__RecordOffset { get { return 115; } }
		
		/// <summary>
		/// IsConstant of Field deletedFlag.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool deletedFlag__IsConstant { get { return false; } }
	
		/// <summary>
		/// Type of Field deletedFlag.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type deletedFlag__Type { get { return System.Type.GetType("System.Byte"); } }
		/// <summary>
		/// Getter(s)/Setter(s) for Field deletedFlag.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte deletedFlag { 
		    get { 
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);}
		    set { 
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nDeletedVerN); 
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
		    }
		
		/// <summary>
		/// Length of Field missingLoadBasis.
		/// </summary>
		[DB4RecordToolGendProp]
		public int missingLoadBasis__Length { get { return 1; } }
		
		/// <summary>
		/// Repetitions of Field missingLoadBasis.
		/// </summary>
		[DB4RecordToolGendProp]
		public int missingLoadBasis__Reps { get { return 1; } }
		
		/// <summary>
		/// RecordOffset of Field missingLoadBasis.
		/// </summary>
		[DB4RecordToolGendProp]
		public int missingLoadBasis__RecordOffset { get { return 116; } }
		
		/// <summary>
		/// IsConstant of Field missingLoadBasis.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool missingLoadBasis__IsConstant { get { return false; } }
	
		/// <summary>
		/// Type of Field missingLoadBasis.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type missingLoadBasis__Type { get { return System.Type.GetType("System.Byte"); } }
		/// <summary>
		/// Getter(s)/Setter(s) for Field missingLoadBasis.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte missingLoadBasis { 
		    get { 
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_missingLoadBasis_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);}
		    set { 
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_missingLoadBasis_Index].nDeletedVerN); 
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_missingLoadBasis_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
		    }
		
		/// <summary>
		/// Length of Field extraByte2.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraByte2__Length { get { return 1; } }
		
		/// <summary>
		/// Repetitions of Field extraByte2.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraByte2__Reps { get { return 1; } }
		
		/// <summary>
		/// RecordOffset of Field extraByte2.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraByte2__RecordOffset { get { return 117; } }
		
		/// <summary>
		/// IsConstant of Field extraByte2.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool extraByte2__IsConstant { get { return false; } }
	
		/// <summary>
		/// Type of Field extraByte2.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type extraByte2__Type { get { return System.Type.GetType("System.Byte"); } }
		/// <summary>
		/// Getter(s)/Setter(s) for Field extraByte2.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte extraByte2 { 
		    get { 
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_extraByte2_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);}
		    set { 
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_extraByte2_Index].nDeletedVerN); 
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_extraByte2_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
		    }
		
		/// <summary>
		/// Length of Field extraInt1.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraInt1__Length { get { return 2; } }
		
		/// <summary>
		/// Repetitions of Field extraInt1.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraInt1__Reps { get { return 1; } }
		
		/// <summary>
		/// RecordOffset of Field extraInt1.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraInt1__RecordOffset { get { return 118; } }
		
		/// <summary>
		/// IsConstant of Field extraInt1.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool extraInt1__IsConstant { get { return false; } }
	
		/// <summary>
		/// Type of Field extraInt1.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type extraInt1__Type { get { return System.Type.GetType("System.Int16"); } }
		/// <summary>
		/// Getter(s)/Setter(s) for Field extraInt1.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public short extraInt1 { 
		    get { 
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_extraInt1_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);}
		    set { 
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_extraInt1_Index].nDeletedVerN); 
                DB4.PutShort(_DB4Rec_Flds[_DB4Rec_extraInt1_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
		    }
		
		/// <summary>
		/// Length of Field desiredInventory.
		/// </summary>
		[DB4RecordToolGendProp]
		public int desiredInventory__Length { get { return 8; } }
		
		/// <summary>
		/// Repetitions of Field desiredInventory.
		/// </summary>
		[DB4RecordToolGendProp]
		public int desiredInventory__Reps { get { return 1; } }
		
		/// <summary>
		/// RecordOffset of Field desiredInventory.
		/// </summary>
		[DB4RecordToolGendProp]
		public int desiredInventory__RecordOffset { get { return 120; } }
		
		/// <summary>
		/// IsConstant of Field desiredInventory.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool desiredInventory__IsConstant { get { return false; } }
	
		/// <summary>
		/// Type of Field desiredInventory.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type desiredInventory__Type { get { return System.Type.GetType("System.Double"); } }
		/// <summary>
		/// Getter(s)/Setter(s) for Field desiredInventory.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public double desiredInventory { 
		    get { 
                _DB4Rec_ChkNullGets();
                // desiredInventory is 8 bytes at offsets 120 to 127. extraInt2 follows at 128,
                // which gives the default record length 130 (128 + 2).
                return DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_desiredInventory_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);}
		    set { 
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_desiredInventory_Index].nDeletedVerN); 
                DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_desiredInventory_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
		    }
		
		/// <summary>
		/// Length of Field extraInt2.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraInt2__Length { get { return 2; } }
		
		/// <summary>
		/// Repetitions of Field extraInt2.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraInt2__Reps { get { return 1; } }
		
		/// <summary>
		/// RecordOffset of Field extraInt2.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraInt2__RecordOffset { get { return 128; } }
		
		/// <summary>
		/// IsConstant of Field extraInt2.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool extraInt2__IsConstant { get { return false; } }
	
		/// <summary>
		/// Type of Field extraInt2.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type extraInt2__Type { get { return System.Type.GetType("System.Int16"); } }
		/// <summary>
		/// Getter(s)/Setter(s) for Field extraInt2.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public short extraInt2 { 
		    get { 
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_extraInt2_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);}
		    set { 
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_extraInt2_Index].nDeletedVerN); 
                DB4.PutShort(_DB4Rec_Flds[_DB4Rec_extraInt2_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
		    }
		
		/// <summary>
		/// A dummy method to prevent unreferenced symbols
		/// </summary>
		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			// These assignments only touch the attribute-carrying DB4RF fields. The layout itself
			// lives in their attributes and in _DB4Rec_Flds, not in these fields.
			_locID.dummy = 0;
			_extraID1.dummy = 0;
			_recType.dummy = 0;
			_loadID.dummy = 0;
			_extraID2.dummy = 0;
			_dateTime.dummy = 0;
			_extraID3.dummy = 0;
			_extraID4.dummy = 0;
			_extraID5.dummy = 0;
			_extraID6.dummy = 0;
			_extraID7.dummy = 0;
			_userID.dummy = 0;
			_noLongerUsed.dummy = 0;
			_dispOrder.dummy = 0;
			_version.dummy = 0;
			_devicID.dummy = 0;
			_name.dummy = 0;
			_name2.dummy = 0;
			_type.dummy = 0;
			_expected.dummy = 0;
			_skipped.dummy = 0;
			_devExempt.dummy = 0;
			_autoLdWait.dummy = 0;
			_deletedFlag.dummy = 0;
			_missingLoadBasis.dummy = 0;
			_extraByte2.dummy = 0;
			_extraInt1.dummy = 0;
			_desiredInventory.dummy = 0;
			_extraInt2.dummy = 0;
		}
		
		#region Record-Oriented Properties and Methods
		///<summary>
		///Set the Data Record to the input byte array.
		///Newly-Allocates Memory Streams for Data Record and Work Buffer.
		///</summary>
		///<param ref="aRec">
		///byte array
		///</param>
		///<param ref="nRecLth">
		///Length of the byte array
		///</param>
		[DB4RecordToolGendAttribute]
		public void SetByteArray(byte[] aRec, short nRecLth)
		{
			// Assigned before the call because DB4.SetByteArray takes the length by ref and may
			// replace it.
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, 
				ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, 
				_DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, 
				(IDB4Record) this, _DB4Rec_Flds);
		}
		
		///<summary>
		///Set the Data Record to the input byte array.
		///Uses preallocated Memory Streams for Data Record and Work Buffer.
		///</summary>
		///<param ref="aRec">
		///byte array
		///</param>
		///<param ref="nRecLth">
		///Length of the byte array
		///</param>
		[DB4RecordToolGendAttribute]
		public void SetByteArrayNxt(byte[] aRec, short nRecLth)
		{
			_DB4Rec_nRecLth = nRecLth;
			// The preallocated stream, reader and writer are created only on the first WorkBuffer
			// get. Until then they are null when passed here.
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, 
				ref _DB4Rec_ms, 
				ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, 
				_DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, 
				(IDB4Record) this, _DB4Rec_Flds,
				_DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
		}
		
		/// <summary>
		/// Records Version Number.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short RecVer { get { return _DB4Rec_nVerN; } }
	
		
		/// <summary>
		/// Records Default Version Number.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short RecDefVer { get { return _DB4Rec_nCurrVer; } }
	
		/// <summary>
		/// Records Key Length.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short KeyLth { get { return _DB4Rec_nKeyLth; } }
		
		/// <summary>
		/// Does the Record have Legacy (old-style) fields.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public bool Legacy { get { return _DB4Rec_bLegacy; } }
		
		/// <summary>
		/// Work Buffer.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public byte[] WorkBuffer 
		{ 
			get 
			{ 
				if(_DB4Rec_baWorkBuffer == null) 
				{
					// The buffer holds the field layout length plus the 50 extra bytes. It is
					// built once, and the preallocated stream, reader and writer all wrap this
					// same array.
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds)
				                            	+ _DB4Rec_nExtraBytes];
					_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
				 }
				 
				 // Later gets return the same array, so callers share one buffer per instance.
				 return _DB4Rec_baWorkBuffer; 
			} 
		} 
		
		/// <summary>
		/// Return the Data Record as a byte array.
		/// </summary>
		/// <returns>
		/// Data Record as a byte array.
		/// </returns>
		[DB4RecordToolGendAttribute]
		public byte[] GetByteArray(out short nRecLth)
		{
			// This reports the length last set by SetByteArray, SetEmpty or Initialize, not a
			// length measured from the returned array.
			nRecLth = _DB4Rec_nRecLth;
			return DB4.GetByteArray((IDB4Record) this, 
				_DB4Rec_nCurrVer, 
				_DB4Rec_nKeyLth);
		}
		
		/// <summary>
		/// Initialize User-Initalizable fields that have ConstValues to their ConstValues.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitConstants()
		{
			// This fills the constant-valued fields, such as recType 15, into the current record
			// bytes.
			DB4.InitConstants((IDB4Record) this);
		}
		
		/// <summary>
		/// Retrieve the Key from the  Record.
		/// </summary>
		/// <returns>
		/// Key from the Record; or null (Nothing) if a Error Occured.
		/// </returns>
		[DB4RecordToolGendAttribute]
		public byte[] RetrieveKey()
		{
			// The key is the first 44 bytes, covering the 11 fields at offsets 0 to 43:
			// 4+2+2+4+4+8+4*5 = 44.
			return DB4.RetrieveKey(_DB4Rec_baDataRecord, 
					_DB4Rec_nKeyLth, (IDB4Record) this);
		}
		
		///<summary>
		///Set the Operating Record to Empty.
		///Method will assume responsibility of MemStream, BinaryReader and BinaryWriter.
		///</summary>
		[DB4RecordToolGendAttribute]
		public void SetEmpty()
		{
			// The stream, reader and writer are replaced by ref, so any reference obtained earlier
			// from MemStream, BReader or BWriter no longer reaches the current record.
			_DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, 
				ref _DB4Rec_ms, ref _DB4Rec_br, 
				ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
		}
		
		/// <summary>
		/// Initailize the Operating Record with User and Constant-Oriented Fields.
		/// Method will assume responsibility of MemStream, BinaryReader and BinaryWriter.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void Initialize()
		{
			// This builds a record with constant and user fields set and, like SetEmpty, replaces
			// the stream, reader and writer by ref.
			_DB4Rec_baDataRecord = DB4.Initialize(
				_DB4Rec_Flds, 
				ref _DB4Rec_ms, ref _DB4Rec_br, 
				ref _DB4Rec_bw, 
				(IDB4Record) this, 
				ref _DB4Rec_nRecLth);
		}
		
		///<summary>
		///Initialize the Bit Field State.
		///</summary>
		///<param name="nIndex">
		///Index of the Bit Field to work on.
		///</param>
		[DB4RecordToolGendAttribute]
		public void InitBitFldState(short nIndex)
		{
		}
		
		///<summary>
		///Reset One or More Bit Field States.
		///</summary>
		///<param name="nIndex">
		///Index of the Bit Field to work on.
		///0 = All Fields; 1 = Index of Bit Field.
		///</param>
		[DB4RecordToolGendAttribute]
		public void ResetBitFldState(short nIndex)
		{
		}
		
		/// <summary>
		/// Initialize the Key of the Operating Record.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitKey()
		{
			// DB4.InitKey writes through the stream, so an empty record is created first when none
			// exists.
			if(_DB4Rec_ms == null)
			{
				SetEmpty();
			}
		
			// Only the first _DB4Rec_nKeyFlds (11) entries of _DB4Rec_Flds are key fields, so the
			// key fields must stay at the front of the table.
			DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, 
				_DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, (IDB4Record) this);
		}
		
		/// <summary>
		/// Initialize all Unused Bit Fields.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitUnusedBitFlds()
		{
		}
		
		/// <summary>
		/// Array of DB4Field.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public DB4Fld[] RecordFieldArray 
		{ 
			get 
			{ 
				return _DB4Rec_Flds;
			} 
		}
		
		/// <summary>
		/// Extra Bytes.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short ExtraBytes { get { return _DB4Rec_nExtraBytes; } }
		
		/// <summary>
		/// Record Length.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short RecordLth { get { return _DB4Rec_nDefRecLth; } }
		
		/// <summary>
		/// Record Type.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public string RecordType { get { return _DB4Rec_strRecType; } }
		
		/// <summary>
		/// Data Record Memory Stream.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public MemoryStream MemStream 
		{
			get 
			{ 
				return _DB4Rec_ms; 
			}
		}
		
		/// <summary>
		/// Data Record Binary Reader.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public BinaryReader BReader 
		{
			get 
			{ 
				return _DB4Rec_br; 
			}
		}
		
		/// <summary>
		/// Data Record Binary Writer.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public BinaryWriter BWriter 
		{
			get 
			{ 
				return _DB4Rec_bw; 
			}
		}
		
		/// <summary>
		/// Data Record as a byte array.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public byte[] ByteArray 
		{ 
			get 
			{ 
				return _DB4Rec_baDataRecord; 
			}
		}
		
		/// <summary>
		/// Count of the Key Fields.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short CountKeyFields { get { return _DB4Rec_nKeyFlds; } }
		
		/// <summary>
		/// ITemArray for Object.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public object[] ItemArray
		{
			get
			{
				// Positions follow the _DB4Rec_*_Index constants and _DB4Rec_Flds. The setter
				// reads the same positions, so reordering this list breaks round-tripping. Each
				// non-constant getter throws when no record is loaded.
				return new object[] 
				{
locID, 
extraID1, 
recType, 
loadID, 
extraID2, 
dateTime, 
extraID3, 
extraID4, 
extraID5, 
extraID6, 
extraID7, 
userID, 
noLongerUsed, 
dispOrder, 
version, 
devicID, 
name, 
name2, 
type, 
expected, 
skipped, 
devExempt, 
autoLdWait, 
deletedFlag, 
missingLoadBasis, 
extraByte2, 
extraInt1, 
desiredInventory, 
extraInt2
				};
			}
			set
			{
// Only the writable fields are assigned; indexes 0, 1, 2, 4 and 6 to 10 are the constant key
// fields and are skipped. value must therefore hold at least 29 entries in the same order the
// getter returns them. Each cast is an unboxing cast, so the boxed type must match exactly: a
// boxed int at index 14 throws InvalidCastException rather than narrowing to Int16.
loadID = (Int32) value[3];
// The first assignment above runs _DB4Rec_ChkEmpty. When no stream exists yet, that call builds an
// empty record, so the later setters write into that record.
dateTime = (Int64) value[5];
userID = (Int32) value[11];
noLongerUsed = (Int32) value[12];
dispOrder = (Int32) value[13];
version = (Int16) value[14];
devicID = (Int16) value[15];
name = (String) value[16];
name2 = (String) value[17];
type = (Byte) value[18];
expected = (Byte) value[19];
skipped = (Byte) value[20];
devExempt = (Byte) value[21];
autoLdWait = (Byte) value[22];
deletedFlag = (Byte) value[23];
missingLoadBasis = (Byte) value[24];
extraByte2 = (Byte) value[25];
extraInt1 = (Int16) value[26];
desiredInventory = (Double) value[27];
extraInt2 = (Int16) value[28];
			}
		}
		
		/// <summary>
		/// Clone of Record.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public object Clone()
		{
			sLoadTgt rRec = new sLoadTgt();
			
			// The version and length are copied even when no record is loaded, so the clone
			// reports the same state.
			rRec._DB4Rec_nVerN = _DB4Rec_nVerN;
			rRec._DB4Rec_nRecLth = _DB4Rec_nRecLth;
				
			if(_DB4Rec_baDataRecord != null)
			{
				// The byte array is duplicated and fresh streams are wrapped around the copy, so
				// writes to the clone never reach this instance. The work buffer and preallocated
				// streams are not copied; the clone creates its own on first use.
				rRec._DB4Rec_baDataRecord = (byte[])
				    _DB4Rec_baDataRecord.Clone();
				rRec._DB4Rec_ms = new MemoryStream(
				rRec._DB4Rec_baDataRecord);
				rRec._DB4Rec_br = new BinaryReader(
				    rRec._DB4Rec_ms);
				rRec._DB4Rec_bw = new BinaryWriter(
				    rRec._DB4Rec_ms);
			}
			
			return rRec;
		}
		
		// Trip Exception if Memory Streams are Null
		internal void _DB4Rec_ChkNullGets()
		{
			// Getters call this; a record that was never set, emptied or initialized has no
			// stream.
			if(_DB4Rec_ms == null)
				throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
		}
		
		// Trip Exception if Record is Deleted
		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			// This is checked before the lazy SetEmpty, so a rejected write never creates a
			// record.
			if(nDeleted != 0)
				throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			// A first write on a fresh instance builds an empty record to write into.
			if(_DB4Rec_ms == null)
				SetEmpty();
		}
		#endregion
		#region Constructors
		#endregion
	}
}
