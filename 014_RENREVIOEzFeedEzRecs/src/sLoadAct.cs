using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
	///<summary>
	///Record Type:sLoadAct
	///</summary>
	[DB4Record(Legacy=true)]
	public class sLoadAct : IDB4Record,ICloneable
	{
		#region Field_Level_Private_Member_Variable_Definitions

		/// <summary>
		/// Five things share one numbering, 0 to 45: the field declaration order, the _Index
		/// constants, the indexes in the property bodies, the ItemArray slots, and the entries of
		/// _DB4Rec_Flds. The property bodies use numeric literals such as _DB4Rec_Flds[3] rather
		/// than the _Index constants. Inserting or reordering a field therefore means updating
		/// every one of those literals by hand, along with both attribute lists. locID itself is
		/// key field 1: four bytes at offset 0, held at the constant 0.
		/// </summary>
		[DB4RecFld(DB4RecFldType.dbDB4_I4BE,KeyFieldNumber=1,ConstValue=0)]private DB4RF
									_locID;
		/// <summary>
		/// This is key field 2: two bytes at offset 4, big-endian, constant 0.
		/// </summary>
		[DB4RecFld(DB4RecFldType.dbDB4_I2BE,KeyFieldNumber=2,ConstValue=0)]private DB4RF
									_extraID1;
		/// <summary>
		/// This is key field 3 at offset 6: two bytes, big-endian, constant 58. Big-endian puts the
		/// low byte second, so 58 is stored as 0 at offset 6 and 58 at offset 7. Offset 7 is the
		/// single byte IsCorrectType compares with 58; offset 6 is not checked. Changing this
		/// constant means changing that test and the 58 in both DB4RecordPersistFldInfo and
		/// _DB4Rec_Flds as well.
		/// </summary>
		[DB4RecFld(DB4RecFldType.dbDB4_I2BE,KeyFieldNumber=3,ConstValue=58)]private DB4RF
									_recType;
		/// <summary>
		/// This is key field 4: eight bytes at offset 8. The key fields use big-endian types (I4BE,
		/// I2BE, LPC) and are read with GetIntBE or GetLongBE. The non-key types (I4, LPS) use
		/// GetInt and GetLong instead. Moving a field into or out of the key therefore changes its
		/// byte order in the stored record, not just its key status.
		/// </summary>
		[DB4RecFld(DB4RecFldType.dbDB4_LPC,KeyFieldNumber=4)]private DB4RF
									_date;
		/// <summary>
		/// This is key field 5: four bytes at offset 16, big-endian. Together with date and
		/// dateTime, it is one of only three key fields that vary; the other seven are constants.
		/// </summary>
		[DB4RecFld(DB4RecFldType.dbDB4_I4BE,KeyFieldNumber=5)]private DB4RF
									_loadID;
		/// <summary>
		/// This is key field 6: four bytes at offset 20, constant 0.
		/// </summary>
		[DB4RecFld(DB4RecFldType.dbDB4_I4BE,KeyFieldNumber=6,ConstValue=0)]private DB4RF
									_extraID2;
		/// <summary>
		/// This is key field 7: eight bytes at offset 24, read with GetLongBE like date.
		/// </summary>
		[DB4RecFld(DB4RecFldType.dbDB4_LPC,KeyFieldNumber=7)]private DB4RF
									_dateTime;
		/// <summary>
		/// This field and the next two are key fields 8 to 10, at offsets 32, 36 and 40. Each is
		/// four bytes with constant 0, and the last ends at 44, the key length.
		/// </summary>
		[DB4RecFld(DB4RecFldType.dbDB4_I4BE,KeyFieldNumber=8,ConstValue=0)]private DB4RF
									_extraID3;
		[DB4RecFld(DB4RecFldType.dbDB4_I4BE,KeyFieldNumber=9,ConstValue=0)]private DB4RF
									_extraID4;
		[DB4RecFld(DB4RecFldType.dbDB4_I4BE,KeyFieldNumber=10,ConstValue=0)]private DB4RF
									_extraID5;
		/// <summary>
		/// This is the first non-key field, at offset 44 immediately after the key. It uses the
		/// plain I4 type and GetInt/PutInt, not the big-endian helpers.
		/// </summary>
		[DB4RecFld(DB4RecFldType.dbDB4_I4)]private DB4RF
									_userID;
		/// <summary>
		/// This is an eight-byte double at offset 48. Its descriptor uses InitDouble, the only
		/// field here initialised with neither InitZero nor a constant initialiser.
		/// </summary>
		[DB4RecFld(DB4RecFldType.dbDB4_R8)]private DB4RF
									_baseRtnDmFed;
		/// <summary>
		/// startTime, ldingEndTime and endTime are eight-byte LPS values at offsets 56, 64 and 72,
		/// read with GetLong. Unlike date and dateTime, they are not key fields and are not
		/// big-endian.
		/// </summary>
		[DB4RecFld(DB4RecFldType.dbDB4_LPS)]private DB4RF
									_startTime;
		[DB4RecFld(DB4RecFldType.dbDB4_LPS)]private DB4RF
									_ldingEndTime;
		[DB4RecFld(DB4RecFldType.dbDB4_LPS)]private DB4RF
									_endTime;
		/// <summary>
		/// Three four-byte revolution counters sit at offsets 80, 84 and 88. The three gross values
		/// follow at 92, 96 and 100, all plain I4.
		/// </summary>
		[DB4RecFld(DB4RecFldType.dbDB4_I4)]private DB4RF
									_startRevs;
		[DB4RecFld(DB4RecFldType.dbDB4_I4)]private DB4RF
									_ldingEndRevs;
		[DB4RecFld(DB4RecFldType.dbDB4_I4)]private DB4RF
									_endRevs;
		[DB4RecFld(DB4RecFldType.dbDB4_I4)]private DB4RF
									_startGross;
		[DB4RecFld(DB4RecFldType.dbDB4_I4)]private DB4RF
									_ldingEndGross;
		[DB4RecFld(DB4RecFldType.dbDB4_I4)]private DB4RF
									_endGross;
		/// <summary>
		/// tgtRtnID and mixerID are four-byte ints at offsets 104 and 108.
		/// </summary>
		[DB4RecFld(DB4RecFldType.dbDB4_I4)]private DB4RF
									_tgtRtnID;
		[DB4RecFld(DB4RecFldType.dbDB4_I4)]private DB4RF
									_mixerID;
		/// <summary>
		/// These are two-byte fields at offsets 112 and 114. ItemArray's setter needs boxed Int16
		/// values for both.
		/// </summary>
		[DB4RecFld(DB4RecFldType.dbDB4_I2)]private DB4RF
									_numLdingActsForTransfer;
		[DB4RecFld(DB4RecFldType.dbDB4_I2)]private DB4RF
									_numUnldingActsForTransfer;
		/// <summary>
		/// This is a four-byte int at offset 116.
		/// </summary>
		[DB4RecFld(DB4RecFldType.dbDB4_I4)]private DB4RF
									_feederID;
		/// <summary>
		/// This is a four-byte int at offset 120, not a single byte like the flags further down.
		/// </summary>
		[DB4RecFld(DB4RecFldType.dbDB4_I4)]private DB4RF
									_editedFlag;
		/// <summary>
		/// This is a stored two-byte field at offset 124. It is not the layout version reported by
		/// RecVer or RecDefVer.
		/// </summary>
		[DB4RecFld(DB4RecFldType.dbDB4_I2)]private DB4RF
									_version;
		/// <summary>
		/// This is two bytes at offset 126, ending at 127, directly before name.
		/// </summary>
		[DB4RecFld(DB4RecFldType.dbDB4_I2)]private DB4RF
									_devicID;
		/// <summary>
		/// These are fixed 25-byte slots: name at offsets 128 to 152, name2 at 153 to 177. The
		/// setters pass the descriptor length nLth to PutASCIIZString, so the slot size used at run
		/// time comes from _DB4Rec_Flds.
		/// </summary>
		[DB4RecFld(DB4RecFldType.dbDB4_ASCIIZ,Length=25)]private DB4RF
									_name;
		[DB4RecFld(DB4RecFldType.dbDB4_ASCIIZ,Length=25)]private DB4RF
									_name2;
		/// <summary>
		/// Eight single-byte fields follow at offsets 178 to 185, from type through
		/// flexLdSplitOption.
		/// </summary>
		[DB4RecFld(DB4RecFldType.dbDB4_UI1)]private DB4RF
									_type;
		[DB4RecFld(DB4RecFldType.dbDB4_UI1)]private DB4RF
									_expected;
		[DB4RecFld(DB4RecFldType.dbDB4_UI1)]private DB4RF
									_status;
		[DB4RecFld(DB4RecFldType.dbDB4_UI1)]private DB4RF
									_skipped;
		[DB4RecFld(DB4RecFldType.dbDB4_UI1)]private DB4RF
									_devExempt;
		[DB4RecFld(DB4RecFldType.dbDB4_UI1)]private DB4RF
									_autoLdWait;
		/// <summary>
		/// This is the byte at offset 184. _DB4Rec_ChkEmpty tests the descriptor's nDeletedVerN,
		/// not this byte.
		/// </summary>
		[DB4RecFld(DB4RecFldType.dbDB4_UI1)]private DB4RF
									_deletedFlag;
		[DB4RecFld(DB4RecFldType.dbDB4_UI1)]private DB4RF
									_flexLdSplitOption;
		/// <summary>
		/// This field is four bytes at offset 186. Fields are packed with no padding, so this int
		/// does not start on a four-byte boundary. The layout is byte-exact and must not be
		/// realigned.
		/// </summary>
		[DB4RecFld(DB4RecFldType.dbDB4_I4)]private DB4RF
									_feedingIdSql;
		/// <summary>
		/// spareByte6 and spareByte7 sit at offsets 190 and 191, and spareByte12 and spareByte13 at
		/// 196 and 197. They hold places in the layout: removing any of them would move flexFdngID
		/// and comment to new offsets.
		/// </summary>
		[DB4RecFld(DB4RecFldType.dbDB4_UI1)]private DB4RF
									_spareByte6;
		[DB4RecFld(DB4RecFldType.dbDB4_UI1)]private DB4RF
									_spareByte7;
		/// <summary>
		/// This is four bytes at offset 192, between the two pairs of spare bytes.
		/// </summary>
		[DB4RecFld(DB4RecFldType.dbDB4_I4)]private DB4RF
									_flexFdngID;
		[DB4RecFld(DB4RecFldType.dbDB4_UI1)]private DB4RF
									_spareByte12;
		[DB4RecFld(DB4RecFldType.dbDB4_UI1)]private DB4RF
									_spareByte13;
		/// <summary>
		/// This is the last field: 38 bytes at offset 198, ending at 236, which is
		/// _DB4Rec_nDefRecLth.
		/// </summary>
		[DB4RecFld(DB4RecFldType.dbDB4_ASCIIZ,Length=38)]private DB4RF
									_comment;
		
		#endregion //Field_Level_Private_Member_Variable_Definitions
		
		#region DB4Rec_Extra_Internal_Constants
		/// <summary>
		/// This is layout version 1. SetByteArray and SetByteArrayNxt pass it as the version this
		/// class expects, GetByteArray packs with it, and RecDefVer returns it. RecVer instead
		/// reports _DB4Rec_nVerN. The constants in this region repeat the values in
		/// DB4RecordPersistRecInfo above _DB4Rec_Flds (44, 1, 10, 50, "sLoadAct", 46, true), so the
		/// two must always be changed together.
		/// </summary>
		private const short _DB4Rec_nCurrVer = 1;
		/// <summary>
		/// The key length is 44 = 4 (locID) + 2 (extraID1) + 2 (recType) + 8 (date) + 4 (loadID) +
		/// 4 (extraID2) + 8 (dateTime) + 4 + 4 + 4 (extraID3 to extraID5). It must equal userID's
		/// offset, 44, so the key ends exactly on the boundary between the last key field and the
		/// first non-key field. RetrieveKey, GetByteArray and KeyLth all use this value.
		/// </summary>
		private const short _DB4Rec_nKeyLth = 44;
		/// <summary>
		/// There are ten key fields: KeyFieldNumber 1 to 10, which are also field indexes 0 to 9.
		/// InitKey uses this count, and CountKeyFields returns it.
		/// </summary>
		private const short _DB4Rec_nKeyFlds = 10;
		/// <summary>
		/// There are 46 fields, indexes 0 to 45. This must match the length of _DB4Rec_Flds, the
		/// count of _Index constants, and the 46 elements built by the ItemArray getter.
		/// </summary>
		private const short _DB4Rec_nFlds = 46;
		/// <summary>
		/// The record has no bit fields. That is why InitBitFldState, ResetBitFldState and
		/// InitUnusedBitFlds have empty bodies.
		/// </summary>
		private const short _DB4Rec_nBitFlds = 0;
		/// <summary>
		/// These bytes are added to the field-table length when WorkBuffer is first allocated, and
		/// ExtraBytes exposes the value.
		/// </summary>
		private const short _DB4Rec_nExtraBytes = 50;
		/// <summary>
		/// 236 is where the last field ends: comment starts at 198 and is 38 bytes long. RecordLth
		/// returns this constant, but WorkBuffer sizes itself from the field table instead.
		/// </summary>
		private const short _DB4Rec_nDefRecLth = 236;
		/// <summary>
		/// RecordType returns this name, and the same text appears in DB4RecordPersistRecInfo.
		/// </summary>
		private const string _DB4Rec_strRecType = "sLoadAct";
		/// <summary>
		/// This matches Legacy=true on the class attribute and the last DB4RecordPersistRecInfo
		/// argument.
		/// </summary>
		private const bool _DB4Rec_bLegacy = true;
		#endregion //DB4Rec_Extra_Internal_Constants

		#region DB4Rec_Extra_Internal_Variables
		/// <summary>
		/// The stream stays null until one of the calls that take it by ref has run: SetByteArray,
		/// SetByteArrayNxt, SetEmpty or Initialize. A setter can also trigger it through
		/// _DB4Rec_ChkEmpty. While it is null, the non-constant getters throw. The same null test
		/// decides when InitKey and the setters create an empty record.
		/// </summary>
		private MemoryStream _DB4Rec_ms;
		/// <summary>
		/// The reader and writer are replaced together with the stream by the same ref calls. They
		/// are exposed as BReader and BWriter and passed to every Get and Put helper in the
		/// properties.
		/// </summary>
		private BinaryReader _DB4Rec_br;
		private BinaryWriter _DB4Rec_bw;
		/// <summary>
		/// This is the record version as loaded, and RecVer returns it. It is separate from the
		/// version field stored at offset 124 and from the class's own _DB4Rec_nCurrVer.
		/// </summary>
		private short _DB4Rec_nVerN;
		/// <summary>
		/// ByteArray exposes this array, and Clone copies it byte for byte. SetEmpty and Initialize
		/// replace it wholesale.
		/// </summary>
		private Byte[] _DB4Rec_baDataRecord;
		/// <summary>
		/// This is stored from the caller's length in SetByteArray and SetByteArrayNxt, and it may
		/// be changed by the library through ref. GetByteArray hands it back through its out
		/// parameter.
		/// </summary>
		private short _DB4Rec_nRecLth;
		#endregion //DB4Rec_Extra_Internal_Variables
		
		#region Field_Level_Internal_Index_Constants

		/// <summary>
		/// Each index must equal the field's position in _DB4Rec_Flds and its slot in the ItemArray
		/// arrays. The property bodies use literal numbers rather than these names.
		/// </summary>
		private const short _DB4Rec_locID_Index = 0;
		private const short _DB4Rec_extraID1_Index = 1;
		private const short _DB4Rec_recType_Index = 2;
		private const short _DB4Rec_date_Index = 3;
		private const short _DB4Rec_loadID_Index = 4;
		private const short _DB4Rec_extraID2_Index = 5;
		private const short _DB4Rec_dateTime_Index = 6;
		private const short _DB4Rec_extraID3_Index = 7;
		private const short _DB4Rec_extraID4_Index = 8;
		/// <summary>
		/// Indexes 0 to 9 are the key fields, matching _DB4Rec_nKeyFlds = 10.
		/// </summary>
		private const short _DB4Rec_extraID5_Index = 9;
		/// <summary>
		/// userID at index 10 is the first field the ItemArray setter assigns after dateTime at
		/// index 6.
		/// </summary>
		private const short _DB4Rec_userID_Index = 10;
		private const short _DB4Rec_baseRtnDmFed_Index = 11;
		private const short _DB4Rec_startTime_Index = 12;
		private const short _DB4Rec_ldingEndTime_Index = 13;
		private const short _DB4Rec_endTime_Index = 14;
		private const short _DB4Rec_startRevs_Index = 15;
		private const short _DB4Rec_ldingEndRevs_Index = 16;
		private const short _DB4Rec_endRevs_Index = 17;
		private const short _DB4Rec_startGross_Index = 18;
		private const short _DB4Rec_ldingEndGross_Index = 19;
		private const short _DB4Rec_endGross_Index = 20;
		private const short _DB4Rec_tgtRtnID_Index = 21;
		private const short _DB4Rec_mixerID_Index = 22;
		private const short _DB4Rec_numLdingActsForTransfer_Index = 23;
		private const short _DB4Rec_numUnldingActsForTransfer_Index = 24;
		private const short _DB4Rec_feederID_Index = 25;
		private const short _DB4Rec_editedFlag_Index = 26;
		private const short _DB4Rec_version_Index = 27;
		private const short _DB4Rec_devicID_Index = 28;
		private const short _DB4Rec_name_Index = 29;
		private const short _DB4Rec_name2_Index = 30;
		private const short _DB4Rec_type_Index = 31;
		private const short _DB4Rec_expected_Index = 32;
		private const short _DB4Rec_status_Index = 33;
		private const short _DB4Rec_skipped_Index = 34;
		private const short _DB4Rec_devExempt_Index = 35;
		private const short _DB4Rec_autoLdWait_Index = 36;
		private const short _DB4Rec_deletedFlag_Index = 37;
		private const short _DB4Rec_flexLdSplitOption_Index = 38;
		private const short _DB4Rec_feedingIdSql_Index = 39;
		private const short _DB4Rec_spareByte6_Index = 40;
		private const short _DB4Rec_spareByte7_Index = 41;
		private const short _DB4Rec_flexFdngID_Index = 42;
		private const short _DB4Rec_spareByte12_Index = 43;
		private const short _DB4Rec_spareByte13_Index = 44;
		/// <summary>
		/// The highest index is 45, one less than _DB4Rec_nFlds.
		/// </summary>
		private const short _DB4Rec_comment_Index = 45;

		#endregion //Field_Level_Internal_Index_Constants

		/// <summary>
		/// Checks the byte array to see if it contains a sLoadAct record type
		/// </summary>
		/// <param name="aRec">A byte array containg a record</param>
		/// <returns>true if record type is in byte array else false</returns>
		public bool IsCorrectType(Byte[] aRec)
		{ if (aRec[7] == 58) { return true; }; return false; }

		/// <summary>
		/// Post load processing for sLoadAct,do any setup that needs to happen after this object is loaded
		/// </summary>
		public void PostRead()
		{

		}
		
		#region RecordProperties
		
		/// <summary>
		/// Represents information about the locID field
		/// </summary>
		[DB4RecordToolGendProp]
		public int locID__Length
		{ get{ return 4; } }

		/// <summary>
		/// Represents information about the locID field
		/// </summary>
		[DB4RecordToolGendProp]
		public int locID__Reps
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the locID field
		/// </summary>
		[DB4RecordToolGendProp]
		public int locID__RecordOffset
		{ get{ return 0; } }

		/// <summary>
		/// Represents information about the locID field
		/// </summary>
		[DB4RecordToolGendProp]
		public bool locID__IsConstant
		{ get{ return true; } }

		/// <summary>
		/// Represents information about the locID field
		/// </summary>
		[DB4RecordToolGendProp]
		public Type locID__Type
		{ get{ return System.Type.GetType("System.Int32"); } }
		#endregion //RecordProperties

		#region FieldLevelProperties
		/// <summary>
		/// Field DB4 type:dbDB4_I4BE
		/// Field Allows URL values:
		/// 
		/// Field is used for an update using:nothing
		/// 
		/// Field is a unique key:true
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Int32 locID{ get{return (System.Int32)_DB4Rec_Flds[0].oConstData;} }


		/// <summary>
		/// Represents information about the extraID1 field
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID1__Length
		{ get{ return 2; } }

		/// <summary>
		/// Represents information about the extraID1 field
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID1__Reps
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the extraID1 field
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID1__RecordOffset
		{ get{ return 4; } }

		/// <summary>
		/// Represents information about the extraID1 field
		/// </summary>
		[DB4RecordToolGendProp]
		public bool extraID1__IsConstant
		{ get{ return true; } }

		/// <summary>
		/// Represents information about the extraID1 field
		/// </summary>
		[DB4RecordToolGendProp]
		public Type extraID1__Type
		{ get{ return System.Type.GetType("System.Int16"); } }
		#endregion //RecordProperties

		#region FieldLevelProperties
		/// <summary>
		/// Field DB4 type:dbDB4_I2BE
		/// Field Allows URL values:
		/// 
		/// Field is used for an update using:nothing
		/// 
		/// Field is a unique key:true
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Int16 extraID1{ get{return (System.Int16)_DB4Rec_Flds[1].oConstData;} }


		/// <summary>
		/// Represents information about the recType field
		/// </summary>
		[DB4RecordToolGendProp]
		public int recType__Length
		{ get{ return 2; } }

		/// <summary>
		/// Represents information about the recType field
		/// </summary>
		[DB4RecordToolGendProp]
		public int recType__Reps
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the recType field
		/// </summary>
		[DB4RecordToolGendProp]
		public int recType__RecordOffset
		{ get{ return 6; } }

		/// <summary>
		/// Represents information about the recType field
		/// </summary>
		[DB4RecordToolGendProp]
		public bool recType__IsConstant
		{ get{ return true; } }

		/// <summary>
		/// Represents information about the recType field
		/// </summary>
		[DB4RecordToolGendProp]
		public Type recType__Type
		{ get{ return System.Type.GetType("System.Int16"); } }
		#endregion //RecordProperties

		#region FieldLevelProperties
		/// <summary>
		/// Field DB4 type:dbDB4_I2BE
		/// Field Allows URL values:
		/// 
		/// Field is used for an update using:nothing
		/// 
		/// Field is a unique key:true
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Int16 recType{ get{return (System.Int16)_DB4Rec_Flds[2].oConstData;} }


		/// <summary>
		/// Represents information about the date field
		/// </summary>
		[DB4RecordToolGendProp]
		public int date__Length
		{ get{ return 8; } }

		/// <summary>
		/// Represents information about the date field
		/// </summary>
		[DB4RecordToolGendProp]
		public int date__Reps
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the date field
		/// </summary>
		[DB4RecordToolGendProp]
		public int date__RecordOffset
		{ get{ return 8; } }

		/// <summary>
		/// Represents information about the date field
		/// </summary>
		[DB4RecordToolGendProp]
		public bool date__IsConstant
		{ get{ return false; } }

		/// <summary>
		/// Represents information about the date field
		/// </summary>
		[DB4RecordToolGendProp]
		public Type date__Type
		{ get{ return System.Type.GetType("System.Int64"); } }
		#endregion //RecordProperties

		#region FieldLevelProperties
		/// <summary>
		/// Field DB4 type:dbDB4_LPC
		/// Field Allows URL values:
		/// 
		/// Field is used for an update using:nothing
		/// 
		/// Field is a unique key:true
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Int64 date{ get{ _DB4Rec_ChkNullGets();return DB4.GetLongBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br );} set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);DB4.PutLongBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );} }


		/// <summary>
		/// Represents information about the loadID field
		/// </summary>
		[DB4RecordToolGendProp]
		public int loadID__Length
		{ get{ return 4; } }

		/// <summary>
		/// Represents information about the loadID field
		/// </summary>
		[DB4RecordToolGendProp]
		public int loadID__Reps
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the loadID field
		/// </summary>
		[DB4RecordToolGendProp]
		public int loadID__RecordOffset
		{ get{ return 16; } }

		/// <summary>
		/// Represents information about the loadID field
		/// </summary>
		[DB4RecordToolGendProp]
		public bool loadID__IsConstant
		{ get{ return false; } }

		/// <summary>
		/// Represents information about the loadID field
		/// </summary>
		[DB4RecordToolGendProp]
		public Type loadID__Type
		{ get{ return System.Type.GetType("System.Int32"); } }
		#endregion //RecordProperties

		#region FieldLevelProperties
		/// <summary>
		/// Field DB4 type:dbDB4_I4BE
		/// Field Allows URL values:
		/// 
		/// Field is used for an update using:nothing
		/// 
		/// Field is a unique key:true
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Int32 loadID{ get{ _DB4Rec_ChkNullGets();return DB4.GetIntBE(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_br );} set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);DB4.PutIntBE(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );} }


		/// <summary>
		/// Represents information about the extraID2 field
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID2__Length
		{ get{ return 4; } }

		/// <summary>
		/// Represents information about the extraID2 field
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID2__Reps
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the extraID2 field
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID2__RecordOffset
		{ get{ return 20; } }

		/// <summary>
		/// Represents information about the extraID2 field
		/// </summary>
		[DB4RecordToolGendProp]
		public bool extraID2__IsConstant
		{ get{ return true; } }

		/// <summary>
		/// Represents information about the extraID2 field
		/// </summary>
		[DB4RecordToolGendProp]
		public Type extraID2__Type
		{ get{ return System.Type.GetType("System.Int32"); } }
		#endregion //RecordProperties

		#region FieldLevelProperties
		/// <summary>
		/// Field DB4 type:dbDB4_I4BE
		/// Field Allows URL values:
		/// 
		/// Field is used for an update using:nothing
		/// 
		/// Field is a unique key:true
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Int32 extraID2{ get{return (System.Int32)_DB4Rec_Flds[5].oConstData;} }


		/// <summary>
		/// Represents information about the dateTime field
		/// </summary>
		[DB4RecordToolGendProp]
		public int dateTime__Length
		{ get{ return 8; } }

		/// <summary>
		/// Represents information about the dateTime field
		/// </summary>
		[DB4RecordToolGendProp]
		public int dateTime__Reps
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the dateTime field
		/// </summary>
		[DB4RecordToolGendProp]
		public int dateTime__RecordOffset
		{ get{ return 24; } }

		/// <summary>
		/// Represents information about the dateTime field
		/// </summary>
		[DB4RecordToolGendProp]
		public bool dateTime__IsConstant
		{ get{ return false; } }

		/// <summary>
		/// Represents information about the dateTime field
		/// </summary>
		[DB4RecordToolGendProp]
		public Type dateTime__Type
		{ get{ return System.Type.GetType("System.Int64"); } }
		#endregion //RecordProperties

		#region FieldLevelProperties
		/// <summary>
		/// Field DB4 type:dbDB4_LPC
		/// Field Allows URL values:
		/// 
		/// Field is used for an update using:nothing
		/// 
		/// Field is a unique key:true
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Int64 dateTime{ get{ _DB4Rec_ChkNullGets();return DB4.GetLongBE(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_br );} set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);DB4.PutLongBE(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );} }


		/// <summary>
		/// Represents information about the extraID3 field
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID3__Length
		{ get{ return 4; } }

		/// <summary>
		/// Represents information about the extraID3 field
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID3__Reps
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the extraID3 field
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID3__RecordOffset
		{ get{ return 32; } }

		/// <summary>
		/// Represents information about the extraID3 field
		/// </summary>
		[DB4RecordToolGendProp]
		public bool extraID3__IsConstant
		{ get{ return true; } }

		/// <summary>
		/// Represents information about the extraID3 field
		/// </summary>
		[DB4RecordToolGendProp]
		public Type extraID3__Type
		{ get{ return System.Type.GetType("System.Int32"); } }
		#endregion //RecordProperties

		#region FieldLevelProperties
		/// <summary>
		/// Field DB4 type:dbDB4_I4BE
		/// Field Allows URL values:
		/// 
		/// Field is used for an update using:nothing
		/// 
		/// Field is a unique key:true
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Int32 extraID3{ get{return (System.Int32)_DB4Rec_Flds[7].oConstData;} }


		/// <summary>
		/// Represents information about the extraID4 field
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID4__Length
		{ get{ return 4; } }

		/// <summary>
		/// Represents information about the extraID4 field
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID4__Reps
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the extraID4 field
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID4__RecordOffset
		{ get{ return 36; } }

		/// <summary>
		/// Represents information about the extraID4 field
		/// </summary>
		[DB4RecordToolGendProp]
		public bool extraID4__IsConstant
		{ get{ return true; } }

		/// <summary>
		/// Represents information about the extraID4 field
		/// </summary>
		[DB4RecordToolGendProp]
		public Type extraID4__Type
		{ get{ return System.Type.GetType("System.Int32"); } }
		#endregion //RecordProperties

		#region FieldLevelProperties
		/// <summary>
		/// Field DB4 type:dbDB4_I4BE
		/// Field Allows URL values:
		/// 
		/// Field is used for an update using:nothing
		/// 
		/// Field is a unique key:true
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Int32 extraID4{ get{return (System.Int32)_DB4Rec_Flds[8].oConstData;} }


		/// <summary>
		/// Represents information about the extraID5 field
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID5__Length
		{ get{ return 4; } }

		/// <summary>
		/// Represents information about the extraID5 field
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID5__Reps
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the extraID5 field
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID5__RecordOffset
		{ get{ return 40; } }

		/// <summary>
		/// Represents information about the extraID5 field
		/// </summary>
		[DB4RecordToolGendProp]
		public bool extraID5__IsConstant
		{ get{ return true; } }

		/// <summary>
		/// Represents information about the extraID5 field
		/// </summary>
		[DB4RecordToolGendProp]
		public Type extraID5__Type
		{ get{ return System.Type.GetType("System.Int32"); } }
		#endregion //RecordProperties

		#region FieldLevelProperties
		/// <summary>
		/// Field DB4 type:dbDB4_I4BE
		/// Field Allows URL values:
		/// 
		/// Field is used for an update using:nothing
		/// 
		/// Field is a unique key:true
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Int32 extraID5{ get{return (System.Int32)_DB4Rec_Flds[9].oConstData;} }


		/// <summary>
		/// Represents information about the userID field
		/// </summary>
		[DB4RecordToolGendProp]
		public int userID__Length
		{ get{ return 4; } }

		/// <summary>
		/// Represents information about the userID field
		/// </summary>
		[DB4RecordToolGendProp]
		public int userID__Reps
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the userID field
		/// </summary>
		[DB4RecordToolGendProp]
		public int userID__RecordOffset
		{ get{ return 44; } }

		/// <summary>
		/// Represents information about the userID field
		/// </summary>
		[DB4RecordToolGendProp]
		public bool userID__IsConstant
		{ get{ return false; } }

		/// <summary>
		/// Represents information about the userID field
		/// </summary>
		[DB4RecordToolGendProp]
		public Type userID__Type
		{ get{ return System.Type.GetType("System.Int32"); } }
		#endregion //RecordProperties

		#region FieldLevelProperties
		/// <summary>
		/// Field DB4 type:dbDB4_I4
		/// Field Allows URL values:
		/// 
		/// Field is used for an update using:nothing
		/// 
		/// Field is a unique key:false
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Int32 userID{ get{ _DB4Rec_ChkNullGets();return DB4.GetInt(_DB4Rec_Flds[10].nOffset, _DB4Rec_ms, _DB4Rec_br );} set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN);DB4.PutInt(_DB4Rec_Flds[10].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );} }


		/// <summary>
		/// Represents information about the baseRtnDmFed field
		/// </summary>
		[DB4RecordToolGendProp]
		public int baseRtnDmFed__Length
		{ get{ return 8; } }

		/// <summary>
		/// Represents information about the baseRtnDmFed field
		/// </summary>
		[DB4RecordToolGendProp]
		public int baseRtnDmFed__Reps
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the baseRtnDmFed field
		/// </summary>
		[DB4RecordToolGendProp]
		public int baseRtnDmFed__RecordOffset
		{ get{ return 48; } }

		/// <summary>
		/// Represents information about the baseRtnDmFed field
		/// </summary>
		[DB4RecordToolGendProp]
		public bool baseRtnDmFed__IsConstant
		{ get{ return false; } }

		/// <summary>
		/// Represents information about the baseRtnDmFed field
		/// </summary>
		[DB4RecordToolGendProp]
		public Type baseRtnDmFed__Type
		{ get{ return System.Type.GetType("System.Double"); } }
		#endregion //RecordProperties

		#region FieldLevelProperties
		/// <summary>
		/// Field DB4 type:dbDB4_R8
		/// Field Allows URL values:
		/// 
		/// Field is used for an update using:nothing
		/// 
		/// Field is a unique key:false
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Double baseRtnDmFed{ get{ _DB4Rec_ChkNullGets();return DB4.GetDouble(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_br );} set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);DB4.PutDouble(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );} }


		/// <summary>
		/// Represents information about the startTime field
		/// </summary>
		[DB4RecordToolGendProp]
		public int startTime__Length
		{ get{ return 8; } }

		/// <summary>
		/// Represents information about the startTime field
		/// </summary>
		[DB4RecordToolGendProp]
		public int startTime__Reps
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the startTime field
		/// </summary>
		[DB4RecordToolGendProp]
		public int startTime__RecordOffset
		{ get{ return 56; } }

		/// <summary>
		/// Represents information about the startTime field
		/// </summary>
		[DB4RecordToolGendProp]
		public bool startTime__IsConstant
		{ get{ return false; } }

		/// <summary>
		/// Represents information about the startTime field
		/// </summary>
		[DB4RecordToolGendProp]
		public Type startTime__Type
		{ get{ return System.Type.GetType("System.Int64"); } }
		#endregion //RecordProperties

		#region FieldLevelProperties
		/// <summary>
		/// Field DB4 type:dbDB4_LPS
		/// Field Allows URL values:
		/// 
		/// Field is used for an update using:nothing
		/// 
		/// Field is a unique key:false
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Int64 startTime{ get{ _DB4Rec_ChkNullGets();return DB4.GetLong(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_br );} set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);DB4.PutLong(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );} }


		/// <summary>
		/// Represents information about the ldingEndTime field
		/// </summary>
		[DB4RecordToolGendProp]
		public int ldingEndTime__Length
		{ get{ return 8; } }

		/// <summary>
		/// Represents information about the ldingEndTime field
		/// </summary>
		[DB4RecordToolGendProp]
		public int ldingEndTime__Reps
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the ldingEndTime field
		/// </summary>
		[DB4RecordToolGendProp]
		public int ldingEndTime__RecordOffset
		{ get{ return 64; } }

		/// <summary>
		/// Represents information about the ldingEndTime field
		/// </summary>
		[DB4RecordToolGendProp]
		public bool ldingEndTime__IsConstant
		{ get{ return false; } }

		/// <summary>
		/// Represents information about the ldingEndTime field
		/// </summary>
		[DB4RecordToolGendProp]
		public Type ldingEndTime__Type
		{ get{ return System.Type.GetType("System.Int64"); } }
		#endregion //RecordProperties

		#region FieldLevelProperties
		/// <summary>
		/// Field DB4 type:dbDB4_LPS
		/// Field Allows URL values:
		/// 
		/// Field is used for an update using:nothing
		/// 
		/// Field is a unique key:false
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Int64 ldingEndTime{ get{ _DB4Rec_ChkNullGets();return DB4.GetLong(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_br );} set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);DB4.PutLong(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );} }


		/// <summary>
		/// Represents information about the endTime field
		/// </summary>
		[DB4RecordToolGendProp]
		public int endTime__Length
		{ get{ return 8; } }

		/// <summary>
		/// Represents information about the endTime field
		/// </summary>
		[DB4RecordToolGendProp]
		public int endTime__Reps
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the endTime field
		/// </summary>
		[DB4RecordToolGendProp]
		public int endTime__RecordOffset
		{ get{ return 72; } }

		/// <summary>
		/// Represents information about the endTime field
		/// </summary>
		[DB4RecordToolGendProp]
		public bool endTime__IsConstant
		{ get{ return false; } }

		/// <summary>
		/// Represents information about the endTime field
		/// </summary>
		[DB4RecordToolGendProp]
		public Type endTime__Type
		{ get{ return System.Type.GetType("System.Int64"); } }
		#endregion //RecordProperties

		#region FieldLevelProperties
		/// <summary>
		/// Field DB4 type:dbDB4_LPS
		/// Field Allows URL values:
		/// 
		/// Field is used for an update using:nothing
		/// 
		/// Field is a unique key:false
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Int64 endTime{ get{ _DB4Rec_ChkNullGets();return DB4.GetLong(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_br );} set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);DB4.PutLong(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );} }


		/// <summary>
		/// Represents information about the startRevs field
		/// </summary>
		[DB4RecordToolGendProp]
		public int startRevs__Length
		{ get{ return 4; } }

		/// <summary>
		/// Represents information about the startRevs field
		/// </summary>
		[DB4RecordToolGendProp]
		public int startRevs__Reps
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the startRevs field
		/// </summary>
		[DB4RecordToolGendProp]
		public int startRevs__RecordOffset
		{ get{ return 80; } }

		/// <summary>
		/// Represents information about the startRevs field
		/// </summary>
		[DB4RecordToolGendProp]
		public bool startRevs__IsConstant
		{ get{ return false; } }

		/// <summary>
		/// Represents information about the startRevs field
		/// </summary>
		[DB4RecordToolGendProp]
		public Type startRevs__Type
		{ get{ return System.Type.GetType("System.Int32"); } }
		#endregion //RecordProperties

		#region FieldLevelProperties
		/// <summary>
		/// Field DB4 type:dbDB4_I4
		/// Field Allows URL values:
		/// 
		/// Field is used for an update using:nothing
		/// 
		/// Field is a unique key:false
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Int32 startRevs{ get{ _DB4Rec_ChkNullGets();return DB4.GetInt(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_br );} set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);DB4.PutInt(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );} }


		/// <summary>
		/// Represents information about the ldingEndRevs field
		/// </summary>
		[DB4RecordToolGendProp]
		public int ldingEndRevs__Length
		{ get{ return 4; } }

		/// <summary>
		/// Represents information about the ldingEndRevs field
		/// </summary>
		[DB4RecordToolGendProp]
		public int ldingEndRevs__Reps
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the ldingEndRevs field
		/// </summary>
		[DB4RecordToolGendProp]
		public int ldingEndRevs__RecordOffset
		{ get{ return 84; } }

		/// <summary>
		/// Represents information about the ldingEndRevs field
		/// </summary>
		[DB4RecordToolGendProp]
		public bool ldingEndRevs__IsConstant
		{ get{ return false; } }

		/// <summary>
		/// Represents information about the ldingEndRevs field
		/// </summary>
		[DB4RecordToolGendProp]
		public Type ldingEndRevs__Type
		{ get{ return System.Type.GetType("System.Int32"); } }
		#endregion //RecordProperties

		#region FieldLevelProperties
		/// <summary>
		/// Field DB4 type:dbDB4_I4
		/// Field Allows URL values:
		/// 
		/// Field is used for an update using:nothing
		/// 
		/// Field is a unique key:false
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Int32 ldingEndRevs{ get{ _DB4Rec_ChkNullGets();return DB4.GetInt(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_br );} set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);DB4.PutInt(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );} }


		/// <summary>
		/// Represents information about the endRevs field
		/// </summary>
		[DB4RecordToolGendProp]
		public int endRevs__Length
		{ get{ return 4; } }

		/// <summary>
		/// Represents information about the endRevs field
		/// </summary>
		[DB4RecordToolGendProp]
		public int endRevs__Reps
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the endRevs field
		/// </summary>
		[DB4RecordToolGendProp]
		public int endRevs__RecordOffset
		{ get{ return 88; } }

		/// <summary>
		/// Represents information about the endRevs field
		/// </summary>
		[DB4RecordToolGendProp]
		public bool endRevs__IsConstant
		{ get{ return false; } }

		/// <summary>
		/// Represents information about the endRevs field
		/// </summary>
		[DB4RecordToolGendProp]
		public Type endRevs__Type
		{ get{ return System.Type.GetType("System.Int32"); } }
		#endregion //RecordProperties

		#region FieldLevelProperties
		/// <summary>
		/// Field DB4 type:dbDB4_I4
		/// Field Allows URL values:
		/// 
		/// Field is used for an update using:nothing
		/// 
		/// Field is a unique key:false
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Int32 endRevs{ get{ _DB4Rec_ChkNullGets();return DB4.GetInt(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_br );} set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);DB4.PutInt(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );} }


		/// <summary>
		/// Represents information about the startGross field
		/// </summary>
		[DB4RecordToolGendProp]
		public int startGross__Length
		{ get{ return 4; } }

		/// <summary>
		/// Represents information about the startGross field
		/// </summary>
		[DB4RecordToolGendProp]
		public int startGross__Reps
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the startGross field
		/// </summary>
		[DB4RecordToolGendProp]
		public int startGross__RecordOffset
		{ get{ return 92; } }

		/// <summary>
		/// Represents information about the startGross field
		/// </summary>
		[DB4RecordToolGendProp]
		public bool startGross__IsConstant
		{ get{ return false; } }

		/// <summary>
		/// Represents information about the startGross field
		/// </summary>
		[DB4RecordToolGendProp]
		public Type startGross__Type
		{ get{ return System.Type.GetType("System.Int32"); } }
		#endregion //RecordProperties

		#region FieldLevelProperties
		/// <summary>
		/// Field DB4 type:dbDB4_I4
		/// Field Allows URL values:
		/// 
		/// Field is used for an update using:nothing
		/// 
		/// Field is a unique key:false
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Int32 startGross{ get{ _DB4Rec_ChkNullGets();return DB4.GetInt(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_br );} set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN);DB4.PutInt(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );} }


		/// <summary>
		/// Represents information about the ldingEndGross field
		/// </summary>
		[DB4RecordToolGendProp]
		public int ldingEndGross__Length
		{ get{ return 4; } }

		/// <summary>
		/// Represents information about the ldingEndGross field
		/// </summary>
		[DB4RecordToolGendProp]
		public int ldingEndGross__Reps
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the ldingEndGross field
		/// </summary>
		[DB4RecordToolGendProp]
		public int ldingEndGross__RecordOffset
		{ get{ return 96; } }

		/// <summary>
		/// Represents information about the ldingEndGross field
		/// </summary>
		[DB4RecordToolGendProp]
		public bool ldingEndGross__IsConstant
		{ get{ return false; } }

		/// <summary>
		/// Represents information about the ldingEndGross field
		/// </summary>
		[DB4RecordToolGendProp]
		public Type ldingEndGross__Type
		{ get{ return System.Type.GetType("System.Int32"); } }
		#endregion //RecordProperties

		#region FieldLevelProperties
		/// <summary>
		/// Field DB4 type:dbDB4_I4
		/// Field Allows URL values:
		/// 
		/// Field is used for an update using:nothing
		/// 
		/// Field is a unique key:false
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Int32 ldingEndGross{ get{ _DB4Rec_ChkNullGets();return DB4.GetInt(_DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_br );} set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[19].nDeletedVerN);DB4.PutInt(_DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );} }


		/// <summary>
		/// Represents information about the endGross field
		/// </summary>
		[DB4RecordToolGendProp]
		public int endGross__Length
		{ get{ return 4; } }

		/// <summary>
		/// Represents information about the endGross field
		/// </summary>
		[DB4RecordToolGendProp]
		public int endGross__Reps
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the endGross field
		/// </summary>
		[DB4RecordToolGendProp]
		public int endGross__RecordOffset
		{ get{ return 100; } }

		/// <summary>
		/// Represents information about the endGross field
		/// </summary>
		[DB4RecordToolGendProp]
		public bool endGross__IsConstant
		{ get{ return false; } }

		/// <summary>
		/// Represents information about the endGross field
		/// </summary>
		[DB4RecordToolGendProp]
		public Type endGross__Type
		{ get{ return System.Type.GetType("System.Int32"); } }
		#endregion //RecordProperties

		#region FieldLevelProperties
		/// <summary>
		/// Field DB4 type:dbDB4_I4
		/// Field Allows URL values:
		/// 
		/// Field is used for an update using:nothing
		/// 
		/// Field is a unique key:false
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Int32 endGross{ get{ _DB4Rec_ChkNullGets();return DB4.GetInt(_DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_br );} set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[20].nDeletedVerN);DB4.PutInt(_DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );} }


		/// <summary>
		/// Represents information about the tgtRtnID field
		/// </summary>
		[DB4RecordToolGendProp]
		public int tgtRtnID__Length
		{ get{ return 4; } }

		/// <summary>
		/// Represents information about the tgtRtnID field
		/// </summary>
		[DB4RecordToolGendProp]
		public int tgtRtnID__Reps
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the tgtRtnID field
		/// </summary>
		[DB4RecordToolGendProp]
		public int tgtRtnID__RecordOffset
		{ get{ return 104; } }

		/// <summary>
		/// Represents information about the tgtRtnID field
		/// </summary>
		[DB4RecordToolGendProp]
		public bool tgtRtnID__IsConstant
		{ get{ return false; } }

		/// <summary>
		/// Represents information about the tgtRtnID field
		/// </summary>
		[DB4RecordToolGendProp]
		public Type tgtRtnID__Type
		{ get{ return System.Type.GetType("System.Int32"); } }
		#endregion //RecordProperties

		#region FieldLevelProperties
		/// <summary>
		/// Field DB4 type:dbDB4_I4
		/// Field Allows URL values:
		/// 
		/// Field is used for an update using:nothing
		/// 
		/// Field is a unique key:false
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Int32 tgtRtnID{ get{ _DB4Rec_ChkNullGets();return DB4.GetInt(_DB4Rec_Flds[21].nOffset, _DB4Rec_ms, _DB4Rec_br );} set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[21].nDeletedVerN);DB4.PutInt(_DB4Rec_Flds[21].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );} }


		/// <summary>
		/// Represents information about the mixerID field
		/// </summary>
		[DB4RecordToolGendProp]
		public int mixerID__Length
		{ get{ return 4; } }

		/// <summary>
		/// Represents information about the mixerID field
		/// </summary>
		[DB4RecordToolGendProp]
		public int mixerID__Reps
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the mixerID field
		/// </summary>
		[DB4RecordToolGendProp]
		public int mixerID__RecordOffset
		{ get{ return 108; } }

		/// <summary>
		/// Represents information about the mixerID field
		/// </summary>
		[DB4RecordToolGendProp]
		public bool mixerID__IsConstant
		{ get{ return false; } }

		/// <summary>
		/// Represents information about the mixerID field
		/// </summary>
		[DB4RecordToolGendProp]
		public Type mixerID__Type
		{ get{ return System.Type.GetType("System.Int32"); } }
		#endregion //RecordProperties

		#region FieldLevelProperties
		/// <summary>
		/// Field DB4 type:dbDB4_I4
		/// Field Allows URL values:
		/// 
		/// Field is used for an update using:nothing
		/// 
		/// Field is a unique key:false
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Int32 mixerID{ get{ _DB4Rec_ChkNullGets();return DB4.GetInt(_DB4Rec_Flds[22].nOffset, _DB4Rec_ms, _DB4Rec_br );} set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[22].nDeletedVerN);DB4.PutInt(_DB4Rec_Flds[22].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );} }

		/// <summary>
		/// Represents information about the numLdingActsForTransfer field
		/// </summary>
		[DB4RecordToolGendProp]
		public int numLdingActsForTransfer__Length
		{ get{ return 2; } }

		/// <summary>
		/// Represents information about the numLdingActsForTransfer field
		/// </summary>
		[DB4RecordToolGendProp]
		public int numLdingActsForTransfer__Reps
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the numLdingActsForTransfer field
		/// </summary>
		[DB4RecordToolGendProp]
		public int numLdingActsForTransfer__RecordOffset
		{ get{ return 112; } }

		/// <summary>
		/// Represents information about the numLdingActsForTransfer field
		/// </summary>
		[DB4RecordToolGendProp]
		public bool numLdingActsForTransfer__IsConstant
		{ get{ return false; } }

		/// <summary>
		/// Represents information about the numLdingActsForTransfer field
		/// </summary>
		[DB4RecordToolGendProp]
		public Type numLdingActsForTransfer__Type
		{ get{ return System.Type.GetType("System.Int16"); } }
		#endregion //RecordProperties

		#region FieldLevelProperties
		/// <summary>
		/// Field DB4 type:dbDB4_I2
		/// Field Allows URL values:
		/// This field does not allow URL transport, use dbDB4_I4 to allow urls
		/// 
		/// Field is used for an update using:nothing
		/// 
		/// Field is a unique key:false
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Int16 numLdingActsForTransfer{ get{ _DB4Rec_ChkNullGets();return DB4.GetShort(_DB4Rec_Flds[23].nOffset, _DB4Rec_ms, _DB4Rec_br );} set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[23].nDeletedVerN);DB4.PutShort(_DB4Rec_Flds[23].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );} }


		/// <summary>
		/// Represents information about the numUnldingActsForTransfer field
		/// </summary>
		[DB4RecordToolGendProp]
		public int numUnldingActsForTransfer__Length
		{ get{ return 2; } }

		/// <summary>
		/// Represents information about the numUnldingActsForTransfer field
		/// </summary>
		[DB4RecordToolGendProp]
		public int numUnldingActsForTransfer__Reps
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the numUnldingActsForTransfer field
		/// </summary>
		[DB4RecordToolGendProp]
		public int numUnldingActsForTransfer__RecordOffset
		{ get{ return 114; } }

		/// <summary>
		/// Represents information about the numUnldingActsForTransfer field
		/// </summary>
		[DB4RecordToolGendProp]
		public bool numUnldingActsForTransfer__IsConstant
		{ get{ return false; } }

		/// <summary>
		/// Represents information about the numUnldingActsForTransfer field
		/// </summary>
		[DB4RecordToolGendProp]
		public Type numUnldingActsForTransfer__Type
		{ get{ return System.Type.GetType("System.Int16"); } }
		#endregion //RecordProperties

		#region FieldLevelProperties
		/// <summary>
		/// Field DB4 type:dbDB4_I2
		/// Field Allows URL values:
		/// This field does not allow URL transport, use dbDB4_I4 to allow urls
		/// 
		/// Field is used for an update using:nothing
		/// 
		/// Field is a unique key:false
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Int16 numUnldingActsForTransfer{ get{ _DB4Rec_ChkNullGets();return DB4.GetShort(_DB4Rec_Flds[24].nOffset, _DB4Rec_ms, _DB4Rec_br );} set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[24].nDeletedVerN);DB4.PutShort(_DB4Rec_Flds[24].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );} }


		/// <summary>
		/// Represents information about the feederID field
		/// </summary>
		[DB4RecordToolGendProp]
		public int feederID__Length
		{ get{ return 4; } }

		/// <summary>
		/// Represents information about the feederID field
		/// </summary>
		[DB4RecordToolGendProp]
		public int feederID__Reps
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the feederID field
		/// </summary>
		[DB4RecordToolGendProp]
		public int feederID__RecordOffset
		{ get{ return 116; } }

		/// <summary>
		/// Represents information about the feederID field
		/// </summary>
		[DB4RecordToolGendProp]
		public bool feederID__IsConstant
		{ get{ return false; } }

		/// <summary>
		/// Represents information about the feederID field
		/// </summary>
		[DB4RecordToolGendProp]
		public Type feederID__Type
		{ get{ return System.Type.GetType("System.Int32"); } }
		#endregion //RecordProperties

		#region FieldLevelProperties
		/// <summary>
		/// Field DB4 type:dbDB4_I4
		/// Field Allows URL values:
		/// 
		/// Field is used for an update using:nothing
		/// 
		/// Field is a unique key:false
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Int32 feederID{ get{ _DB4Rec_ChkNullGets();return DB4.GetInt(_DB4Rec_Flds[25].nOffset, _DB4Rec_ms, _DB4Rec_br );} set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[25].nDeletedVerN);DB4.PutInt(_DB4Rec_Flds[25].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );} }


		/// <summary>
		/// Represents information about the editedFlag field
		/// </summary>
		[DB4RecordToolGendProp]
		public int editedFlag__Length
		{ get{ return 4; } }

		/// <summary>
		/// Represents information about the editedFlag field
		/// </summary>
		[DB4RecordToolGendProp]
		public int editedFlag__Reps
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the editedFlag field
		/// </summary>
		[DB4RecordToolGendProp]
		public int editedFlag__RecordOffset
		{ get{ return 120; } }

		/// <summary>
		/// Represents information about the editedFlag field
		/// </summary>
		[DB4RecordToolGendProp]
		public bool editedFlag__IsConstant
		{ get{ return false; } }

		/// <summary>
		/// Represents information about the editedFlag field
		/// </summary>
		[DB4RecordToolGendProp]
		public Type editedFlag__Type
		{ get{ return System.Type.GetType("System.Int32"); } }
		#endregion //RecordProperties

		#region FieldLevelProperties
		/// <summary>
		/// Field DB4 type:dbDB4_I4
		/// Field Allows URL values:
		/// 
		/// Field is used for an update using:nothing
		/// 
		/// Field is a unique key:false
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Int32 editedFlag{ get{ _DB4Rec_ChkNullGets();return DB4.GetInt(_DB4Rec_Flds[26].nOffset, _DB4Rec_ms, _DB4Rec_br );} set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[26].nDeletedVerN);DB4.PutInt(_DB4Rec_Flds[26].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );} }


		/// <summary>
		/// Represents information about the version field
		/// </summary>
		[DB4RecordToolGendProp]
		public int version__Length
		{ get{ return 2; } }

		/// <summary>
		/// Represents information about the version field
		/// </summary>
		[DB4RecordToolGendProp]
		public int version__Reps
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the version field
		/// </summary>
		[DB4RecordToolGendProp]
		public int version__RecordOffset
		{ get{ return 124; } }

		/// <summary>
		/// Represents information about the version field
		/// </summary>
		[DB4RecordToolGendProp]
		public bool version__IsConstant
		{ get{ return false; } }

		/// <summary>
		/// Represents information about the version field
		/// </summary>
		[DB4RecordToolGendProp]
		public Type version__Type
		{ get{ return System.Type.GetType("System.Int16"); } }
		#endregion //RecordProperties

		#region FieldLevelProperties
		/// <summary>
		/// Field DB4 type:dbDB4_I2
		/// Field Allows URL values:
		/// This field does not allow URL transport, use dbDB4_I4 to allow urls
		/// 
		/// Field is used for an update using:nothing
		/// 
		/// Field is a unique key:false
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Int16 version{ get{ _DB4Rec_ChkNullGets();return DB4.GetShort(_DB4Rec_Flds[27].nOffset, _DB4Rec_ms, _DB4Rec_br );} set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[27].nDeletedVerN);DB4.PutShort(_DB4Rec_Flds[27].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );} }


		/// <summary>
		/// Represents information about the devicID field
		/// </summary>
		[DB4RecordToolGendProp]
		public int devicID__Length
		{ get{ return 2; } }

		/// <summary>
		/// Represents information about the devicID field
		/// </summary>
		[DB4RecordToolGendProp]
		public int devicID__Reps
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the devicID field
		/// </summary>
		[DB4RecordToolGendProp]
		public int devicID__RecordOffset
		{ get{ return 126; } }

		/// <summary>
		/// Represents information about the devicID field
		/// </summary>
		[DB4RecordToolGendProp]
		public bool devicID__IsConstant
		{ get{ return false; } }

		/// <summary>
		/// Represents information about the devicID field
		/// </summary>
		[DB4RecordToolGendProp]
		public Type devicID__Type
		{ get{ return System.Type.GetType("System.Int16"); } }
		#endregion //RecordProperties

		#region FieldLevelProperties
		/// <summary>
		/// Field DB4 type:dbDB4_I2
		/// Field Allows URL values:
		/// This field does not allow URL transport, use dbDB4_I4 to allow urls
		/// 
		/// Field is used for an update using:nothing
		/// 
		/// Field is a unique key:false
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Int16 devicID{ get{ _DB4Rec_ChkNullGets();return DB4.GetShort(_DB4Rec_Flds[28].nOffset, _DB4Rec_ms, _DB4Rec_br );} set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[28].nDeletedVerN);DB4.PutShort(_DB4Rec_Flds[28].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );} }


		/// <summary>
		/// Represents information about the name field
		/// </summary>
		[DB4RecordToolGendProp]
		public int name__Length
		{ get{ return 25; } }

		/// <summary>
		/// Represents information about the name field
		/// </summary>
		[DB4RecordToolGendProp]
		public int name__Reps
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the name field
		/// </summary>
		[DB4RecordToolGendProp]
		public int name__RecordOffset
		{ get{ return 128; } }

		/// <summary>
		/// Represents information about the name field
		/// </summary>
		[DB4RecordToolGendProp]
		public bool name__IsConstant
		{ get{ return false; } }

		/// <summary>
		/// Represents information about the name field
		/// </summary>
		[DB4RecordToolGendProp]
		public Type name__Type
		{ get{ return System.Type.GetType("System.String"); } }
		#endregion //RecordProperties

		#region FieldLevelProperties
		/// <summary>
		/// Field DB4 type:dbDB4_ASCIIZ
		/// Field Allows URL values:
		/// 
		/// Field is used for an update using:nothing
		/// 
		/// Field is a unique key:false
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.String name{ get{ _DB4Rec_ChkNullGets();return DB4.GetASCIIZString(_DB4Rec_Flds[29].nOffset, _DB4Rec_Flds[29].nLth, _DB4Rec_ms, _DB4Rec_br );} set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[29].nDeletedVerN);DB4.PutASCIIZString(_DB4Rec_Flds[29].nOffset, _DB4Rec_Flds[29].nLth, _DB4Rec_ms, _DB4Rec_bw, value );} }


		/// <summary>
		/// Represents information about the name2 field
		/// </summary>
		[DB4RecordToolGendProp]
		public int name2__Length
		{ get{ return 25; } }

		/// <summary>
		/// Represents information about the name2 field
		/// </summary>
		[DB4RecordToolGendProp]
		public int name2__Reps
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the name2 field
		/// </summary>
		[DB4RecordToolGendProp]
		public int name2__RecordOffset
		{ get{ return 153; } }

		/// <summary>
		/// Represents information about the name2 field
		/// </summary>
		[DB4RecordToolGendProp]
		public bool name2__IsConstant
		{ get{ return false; } }

		/// <summary>
		/// Represents information about the name2 field
		/// </summary>
		[DB4RecordToolGendProp]
		public Type name2__Type
		{ get{ return System.Type.GetType("System.String"); } }
		#endregion //RecordProperties

		#region FieldLevelProperties
		/// <summary>
		/// Field DB4 type:dbDB4_ASCIIZ
		/// Field Allows URL values:
		/// 
		/// Field is used for an update using:nothing
		/// 
		/// Field is a unique key:false
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.String name2{ get{ _DB4Rec_ChkNullGets();return DB4.GetASCIIZString(_DB4Rec_Flds[30].nOffset, _DB4Rec_Flds[30].nLth, _DB4Rec_ms, _DB4Rec_br );} set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[30].nDeletedVerN);DB4.PutASCIIZString(_DB4Rec_Flds[30].nOffset, _DB4Rec_Flds[30].nLth, _DB4Rec_ms, _DB4Rec_bw, value );} }


		/// <summary>
		/// Represents information about the type field
		/// </summary>
		[DB4RecordToolGendProp]
		public int type__Length
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the type field
		/// </summary>
		[DB4RecordToolGendProp]
		public int type__Reps
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the type field
		/// </summary>
		[DB4RecordToolGendProp]
		public int type__RecordOffset
		{ get{ return 178; } }

		/// <summary>
		/// Represents information about the type field
		/// </summary>
		[DB4RecordToolGendProp]
		public bool type__IsConstant
		{ get{ return false; } }

		/// <summary>
		/// Represents information about the type field
		/// </summary>
		[DB4RecordToolGendProp]
		public Type type__Type
		{ get{ return System.Type.GetType("System.Byte"); } }
		#endregion //RecordProperties

		#region FieldLevelProperties
		/// <summary>
		/// Field DB4 type:dbDB4_UI1
		/// Field Allows URL values:
		/// 
		/// Field is used for an update using:nothing
		/// 
		/// Field is a unique key:false
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Byte type{ get{ _DB4Rec_ChkNullGets();return DB4.GetByte(_DB4Rec_Flds[31].nOffset, _DB4Rec_ms, _DB4Rec_br );} set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[31].nDeletedVerN);DB4.PutByte(_DB4Rec_Flds[31].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );} }


		/// <summary>
		/// Represents information about the expected field
		/// </summary>
		[DB4RecordToolGendProp]
		public int expected__Length
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the expected field
		/// </summary>
		[DB4RecordToolGendProp]
		public int expected__Reps
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the expected field
		/// </summary>
		[DB4RecordToolGendProp]
		public int expected__RecordOffset
		{ get{ return 179; } }

		/// <summary>
		/// Represents information about the expected field
		/// </summary>
		[DB4RecordToolGendProp]
		public bool expected__IsConstant
		{ get{ return false; } }

		/// <summary>
		/// Represents information about the expected field
		/// </summary>
		[DB4RecordToolGendProp]
		public Type expected__Type
		{ get{ return System.Type.GetType("System.Byte"); } }
		#endregion //RecordProperties

		#region FieldLevelProperties
		/// <summary>
		/// Field DB4 type:dbDB4_UI1
		/// Field Allows URL values:
		/// 
		/// Field is used for an update using:nothing
		/// 
		/// Field is a unique key:false
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Byte expected{ get{ _DB4Rec_ChkNullGets();return DB4.GetByte(_DB4Rec_Flds[32].nOffset, _DB4Rec_ms, _DB4Rec_br );} set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[32].nDeletedVerN);DB4.PutByte(_DB4Rec_Flds[32].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );} }


		/// <summary>
		/// Represents information about the status field
		/// </summary>
		[DB4RecordToolGendProp]
		public int status__Length
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the status field
		/// </summary>
		[DB4RecordToolGendProp]
		public int status__Reps
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the status field
		/// </summary>
		[DB4RecordToolGendProp]
		public int status__RecordOffset
		{ get{ return 180; } }

		/// <summary>
		/// Represents information about the status field
		/// </summary>
		[DB4RecordToolGendProp]
		public bool status__IsConstant
		{ get{ return false; } }

		/// <summary>
		/// Represents information about the status field
		/// </summary>
		[DB4RecordToolGendProp]
		public Type status__Type
		{ get{ return System.Type.GetType("System.Byte"); } }
		#endregion //RecordProperties

		#region FieldLevelProperties
		/// <summary>
		/// Field DB4 type:dbDB4_UI1
		/// Field Allows URL values:
		/// 
		/// Field is used for an update using:nothing
		/// 
		/// Field is a unique key:false
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Byte status{ get{ _DB4Rec_ChkNullGets();return DB4.GetByte(_DB4Rec_Flds[33].nOffset, _DB4Rec_ms, _DB4Rec_br );} set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[33].nDeletedVerN);DB4.PutByte(_DB4Rec_Flds[33].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );} }


		/// <summary>
		/// Represents information about the skipped field
		/// </summary>
		[DB4RecordToolGendProp]
		public int skipped__Length
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the skipped field
		/// </summary>
		[DB4RecordToolGendProp]
		public int skipped__Reps
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the skipped field
		/// </summary>
		[DB4RecordToolGendProp]
		public int skipped__RecordOffset
		{ get{ return 181; } }

		/// <summary>
		/// Represents information about the skipped field
		/// </summary>
		[DB4RecordToolGendProp]
		public bool skipped__IsConstant
		{ get{ return false; } }

		/// <summary>
		/// Represents information about the skipped field
		/// </summary>
		[DB4RecordToolGendProp]
		public Type skipped__Type
		{ get{ return System.Type.GetType("System.Byte"); } }
		#endregion //RecordProperties

		#region FieldLevelProperties
		/// <summary>
		/// Field DB4 type:dbDB4_UI1
		/// Field Allows URL values:
		/// 
		/// Field is used for an update using:nothing
		/// 
		/// Field is a unique key:false
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Byte skipped{ get{ _DB4Rec_ChkNullGets();return DB4.GetByte(_DB4Rec_Flds[34].nOffset, _DB4Rec_ms, _DB4Rec_br );} set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[34].nDeletedVerN);DB4.PutByte(_DB4Rec_Flds[34].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );} }


		/// <summary>
		/// Represents information about the devExempt field
		/// </summary>
		[DB4RecordToolGendProp]
		public int devExempt__Length
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the devExempt field
		/// </summary>
		[DB4RecordToolGendProp]
		public int devExempt__Reps
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the devExempt field
		/// </summary>
		[DB4RecordToolGendProp]
		public int devExempt__RecordOffset
		{ get{ return 182; } }

		/// <summary>
		/// Represents information about the devExempt field
		/// </summary>
		[DB4RecordToolGendProp]
		public bool devExempt__IsConstant
		{ get{ return false; } }

		/// <summary>
		/// Represents information about the devExempt field
		/// </summary>
		[DB4RecordToolGendProp]
		public Type devExempt__Type
		{ get{ return System.Type.GetType("System.Byte"); } }
		#endregion //RecordProperties

		#region FieldLevelProperties
		/// <summary>
		/// Field DB4 type:dbDB4_UI1
		/// Field Allows URL values:
		/// 
		/// Field is used for an update using:nothing
		/// 
		/// Field is a unique key:false
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Byte devExempt{ get{ _DB4Rec_ChkNullGets();return DB4.GetByte(_DB4Rec_Flds[35].nOffset, _DB4Rec_ms, _DB4Rec_br );} set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[35].nDeletedVerN);DB4.PutByte(_DB4Rec_Flds[35].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );} }


		/// <summary>
		/// Represents information about the autoLdWait field
		/// </summary>
		[DB4RecordToolGendProp]
		public int autoLdWait__Length
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the autoLdWait field
		/// </summary>
		[DB4RecordToolGendProp]
		public int autoLdWait__Reps
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the autoLdWait field
		/// </summary>
		[DB4RecordToolGendProp]
		public int autoLdWait__RecordOffset
		{ get{ return 183; } }

		/// <summary>
		/// Represents information about the autoLdWait field
		/// </summary>
		[DB4RecordToolGendProp]
		public bool autoLdWait__IsConstant
		{ get{ return false; } }

		/// <summary>
		/// Represents information about the autoLdWait field
		/// </summary>
		[DB4RecordToolGendProp]
		public Type autoLdWait__Type
		{ get{ return System.Type.GetType("System.Byte"); } }
		#endregion //RecordProperties

		#region FieldLevelProperties
		/// <summary>
		/// Field DB4 type:dbDB4_UI1
		/// Field Allows URL values:
		/// 
		/// Field is used for an update using:nothing
		/// 
		/// Field is a unique key:false
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Byte autoLdWait{ get{ _DB4Rec_ChkNullGets();return DB4.GetByte(_DB4Rec_Flds[36].nOffset, _DB4Rec_ms, _DB4Rec_br );} set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[36].nDeletedVerN);DB4.PutByte(_DB4Rec_Flds[36].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );} }


		/// <summary>
		/// Represents information about the deletedFlag field
		/// </summary>
		[DB4RecordToolGendProp]
		public int deletedFlag__Length
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the deletedFlag field
		/// </summary>
		[DB4RecordToolGendProp]
		public int deletedFlag__Reps
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the deletedFlag field
		/// </summary>
		[DB4RecordToolGendProp]
		public int deletedFlag__RecordOffset
		{ get{ return 184; } }

		/// <summary>
		/// Represents information about the deletedFlag field
		/// </summary>
		[DB4RecordToolGendProp]
		public bool deletedFlag__IsConstant
		{ get{ return false; } }

		/// <summary>
		/// Represents information about the deletedFlag field
		/// </summary>
		[DB4RecordToolGendProp]
		public Type deletedFlag__Type
		{ get{ return System.Type.GetType("System.Byte"); } }
		#endregion //RecordProperties

		#region FieldLevelProperties
		/// <summary>
		/// Field DB4 type:dbDB4_UI1
		/// Field Allows URL values:
		/// 
		/// Field is used for an update using:nothing
		/// 
		/// Field is a unique key:false
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Byte deletedFlag{ get{ _DB4Rec_ChkNullGets();return DB4.GetByte(_DB4Rec_Flds[37].nOffset, _DB4Rec_ms, _DB4Rec_br );} set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[37].nDeletedVerN);DB4.PutByte(_DB4Rec_Flds[37].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );} }


		/// <summary>
		/// Represents information about the flexLdSplitOption field
		/// </summary>
		[DB4RecordToolGendProp]
		public int flexLdSplitOption__Length
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the flexLdSplitOption field
		/// </summary>
		[DB4RecordToolGendProp]
		public int flexLdSplitOption__Reps
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the flexLdSplitOption field
		/// </summary>
		[DB4RecordToolGendProp]
		public int flexLdSplitOption__RecordOffset
		{ get{ return 185; } }

		/// <summary>
		/// Represents information about the flexLdSplitOption field
		/// </summary>
		[DB4RecordToolGendProp]
		public bool flexLdSplitOption__IsConstant
		{ get{ return false; } }

		/// <summary>
		/// Represents information about the flexLdSplitOption field
		/// </summary>
		[DB4RecordToolGendProp]
		public Type flexLdSplitOption__Type
		{ get{ return System.Type.GetType("System.Byte"); } }
		#endregion //RecordProperties

		#region FieldLevelProperties
		/// <summary>
		/// Field DB4 type:dbDB4_UI1
		/// Field Allows URL values:
		/// 
		/// Field is used for an update using:nothing
		/// 
		/// Field is a unique key:false
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Byte flexLdSplitOption{ get{ _DB4Rec_ChkNullGets();return DB4.GetByte(_DB4Rec_Flds[38].nOffset, _DB4Rec_ms, _DB4Rec_br );} set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[38].nDeletedVerN);DB4.PutByte(_DB4Rec_Flds[38].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );} }


		/// <summary>
		/// Represents information about the feedingIdSql field
		/// </summary>
		[DB4RecordToolGendProp]
		public int feedingIdSql__Length
		{ get{ return 4; } }

		/// <summary>
		/// Represents information about the feedingIdSql field
		/// </summary>
		[DB4RecordToolGendProp]
		public int feedingIdSql__Reps
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the feedingIdSql field
		/// </summary>
		[DB4RecordToolGendProp]
		public int feedingIdSql__RecordOffset
		{ get{ return 186; } }

		/// <summary>
		/// Represents information about the feedingIdSql field
		/// </summary>
		[DB4RecordToolGendProp]
		public bool feedingIdSql__IsConstant
		{ get{ return false; } }

		/// <summary>
		/// Represents information about the feedingIdSql field
		/// </summary>
		[DB4RecordToolGendProp]
		public Type feedingIdSql__Type
		{ get{ return System.Type.GetType("System.Int32"); } }
		#endregion //RecordProperties

		#region FieldLevelProperties
		/// <summary>
		/// Field DB4 type:dbDB4_I4
		/// Field Allows URL values:
		/// 
		/// Field is used for an update using:nothing
		/// 
		/// Field is a unique key:false
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Int32 feedingIdSql{ get{ _DB4Rec_ChkNullGets();return DB4.GetInt(_DB4Rec_Flds[39].nOffset, _DB4Rec_ms, _DB4Rec_br );} set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[39].nDeletedVerN);DB4.PutInt(_DB4Rec_Flds[39].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );} }


		/// <summary>
		/// Represents information about the spareByte6 field
		/// </summary>
		[DB4RecordToolGendProp]
		public int spareByte6__Length
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the spareByte6 field
		/// </summary>
		[DB4RecordToolGendProp]
		public int spareByte6__Reps
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the spareByte6 field
		/// </summary>
		[DB4RecordToolGendProp]
		public int spareByte6__RecordOffset
		{ get{ return 190; } }

		/// <summary>
		/// Represents information about the spareByte6 field
		/// </summary>
		[DB4RecordToolGendProp]
		public bool spareByte6__IsConstant
		{ get{ return false; } }

		/// <summary>
		/// Represents information about the spareByte6 field
		/// </summary>
		[DB4RecordToolGendProp]
		public Type spareByte6__Type
		{ get{ return System.Type.GetType("System.Byte"); } }
		#endregion //RecordProperties

		#region FieldLevelProperties
		/// <summary>
		/// Field DB4 type:dbDB4_UI1
		/// Field Allows URL values:
		/// 
		/// Field is used for an update using:nothing
		/// 
		/// Field is a unique key:false
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Byte spareByte6{ get{ _DB4Rec_ChkNullGets();return DB4.GetByte(_DB4Rec_Flds[40].nOffset, _DB4Rec_ms, _DB4Rec_br );} set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[40].nDeletedVerN);DB4.PutByte(_DB4Rec_Flds[40].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );} }


		/// <summary>
		/// Represents information about the spareByte7 field
		/// </summary>
		[DB4RecordToolGendProp]
		public int spareByte7__Length
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the spareByte7 field
		/// </summary>
		[DB4RecordToolGendProp]
		public int spareByte7__Reps
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the spareByte7 field
		/// </summary>
		[DB4RecordToolGendProp]
		public int spareByte7__RecordOffset
		{ get{ return 191; } }

		/// <summary>
		/// Represents information about the spareByte7 field
		/// </summary>
		[DB4RecordToolGendProp]
		public bool spareByte7__IsConstant
		{ get{ return false; } }

		/// <summary>
		/// Represents information about the spareByte7 field
		/// </summary>
		[DB4RecordToolGendProp]
		public Type spareByte7__Type
		{ get{ return System.Type.GetType("System.Byte"); } }
		#endregion //RecordProperties

		#region FieldLevelProperties
		/// <summary>
		/// Field DB4 type:dbDB4_UI1
		/// Field Allows URL values:
		/// 
		/// Field is used for an update using:nothing
		/// 
		/// Field is a unique key:false
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Byte spareByte7{ get{ _DB4Rec_ChkNullGets();return DB4.GetByte(_DB4Rec_Flds[41].nOffset, _DB4Rec_ms, _DB4Rec_br );} set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[41].nDeletedVerN);DB4.PutByte(_DB4Rec_Flds[41].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );} }


		/// <summary>
		/// Represents information about the flexFdngID field
		/// </summary>
		[DB4RecordToolGendProp]
		public int flexFdngID__Length
		{ get{ return 4; } }

		/// <summary>
		/// Represents information about the flexFdngID field
		/// </summary>
		[DB4RecordToolGendProp]
		public int flexFdngID__Reps
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the flexFdngID field
		/// </summary>
		[DB4RecordToolGendProp]
		public int flexFdngID__RecordOffset
		{ get{ return 192; } }

		/// <summary>
		/// Represents information about the flexFdngID field
		/// </summary>
		[DB4RecordToolGendProp]
		public bool flexFdngID__IsConstant
		{ get{ return false; } }

		/// <summary>
		/// Represents information about the flexFdngID field
		/// </summary>
		[DB4RecordToolGendProp]
		public Type flexFdngID__Type
		{ get{ return System.Type.GetType("System.Int32"); } }
		#endregion //RecordProperties

		#region FieldLevelProperties
		/// <summary>
		/// Field DB4 type:dbDB4_I4
		/// Field Allows URL values:
		/// 
		/// Field is used for an update using:nothing
		/// 
		/// Field is a unique key:false
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Int32 flexFdngID{ get{ _DB4Rec_ChkNullGets();return DB4.GetInt(_DB4Rec_Flds[42].nOffset, _DB4Rec_ms, _DB4Rec_br );} set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[42].nDeletedVerN);DB4.PutInt(_DB4Rec_Flds[42].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );} }


		/// <summary>
		/// Represents information about the spareByte12 field
		/// </summary>
		[DB4RecordToolGendProp]
		public int spareByte12__Length
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the spareByte12 field
		/// </summary>
		[DB4RecordToolGendProp]
		public int spareByte12__Reps
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the spareByte12 field
		/// </summary>
		[DB4RecordToolGendProp]
		public int spareByte12__RecordOffset
		{ get{ return 196; } }

		/// <summary>
		/// Represents information about the spareByte12 field
		/// </summary>
		[DB4RecordToolGendProp]
		public bool spareByte12__IsConstant
		{ get{ return false; } }

		/// <summary>
		/// Represents information about the spareByte12 field
		/// </summary>
		[DB4RecordToolGendProp]
		public Type spareByte12__Type
		{ get{ return System.Type.GetType("System.Byte"); } }
		#endregion //RecordProperties

		#region FieldLevelProperties
		/// <summary>
		/// Field DB4 type:dbDB4_UI1
		/// Field Allows URL values:
		/// 
		/// Field is used for an update using:nothing
		/// 
		/// Field is a unique key:false
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Byte spareByte12{ get{ _DB4Rec_ChkNullGets();return DB4.GetByte(_DB4Rec_Flds[43].nOffset, _DB4Rec_ms, _DB4Rec_br );} set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[43].nDeletedVerN);DB4.PutByte(_DB4Rec_Flds[43].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );} }


		/// <summary>
		/// Represents information about the spareByte13 field
		/// </summary>
		[DB4RecordToolGendProp]
		public int spareByte13__Length
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the spareByte13 field
		/// </summary>
		[DB4RecordToolGendProp]
		public int spareByte13__Reps
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the spareByte13 field
		/// </summary>
		[DB4RecordToolGendProp]
		public int spareByte13__RecordOffset
		{ get{ return 197; } }

		/// <summary>
		/// Represents information about the spareByte13 field
		/// </summary>
		[DB4RecordToolGendProp]
		public bool spareByte13__IsConstant
		{ get{ return false; } }

		/// <summary>
		/// Represents information about the spareByte13 field
		/// </summary>
		[DB4RecordToolGendProp]
		public Type spareByte13__Type
		{ get{ return System.Type.GetType("System.Byte"); } }
		#endregion //RecordProperties

		#region FieldLevelProperties
		/// <summary>
		/// Field DB4 type:dbDB4_UI1
		/// Field Allows URL values:
		/// 
		/// Field is used for an update using:nothing
		/// 
		/// Field is a unique key:false
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.Byte spareByte13{ get{ _DB4Rec_ChkNullGets();return DB4.GetByte(_DB4Rec_Flds[44].nOffset, _DB4Rec_ms, _DB4Rec_br );} set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[44].nDeletedVerN);DB4.PutByte(_DB4Rec_Flds[44].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );} }


		/// <summary>
		/// Represents information about the comment field
		/// </summary>
		[DB4RecordToolGendProp]
		public int comment__Length
		{ get{ return 38; } }

		/// <summary>
		/// Represents information about the comment field
		/// </summary>
		[DB4RecordToolGendProp]
		public int comment__Reps
		{ get{ return 1; } }

		/// <summary>
		/// Represents information about the comment field
		/// </summary>
		[DB4RecordToolGendProp]
		public int comment__RecordOffset
		{ get{ return 198; } }

		/// <summary>
		/// Represents information about the comment field
		/// </summary>
		[DB4RecordToolGendProp]
		public bool comment__IsConstant
		{ get{ return false; } }

		/// <summary>
		/// Represents information about the comment field
		/// </summary>
		[DB4RecordToolGendProp]
		public Type comment__Type
		{ get{ return System.Type.GetType("System.String"); } }
		#endregion //RecordProperties

		#region FieldLevelProperties
		/// <summary>
		/// Field DB4 type:dbDB4_ASCIIZ
		/// Field Allows URL values:
		/// 
		/// Field is used for an update using:nothing
		/// 
		/// Field is a unique key:false
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public System.String comment{ get{ _DB4Rec_ChkNullGets();return DB4.GetASCIIZString(_DB4Rec_Flds[45].nOffset, _DB4Rec_Flds[45].nLth, _DB4Rec_ms, _DB4Rec_br );} set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[45].nDeletedVerN);DB4.PutASCIIZString(_DB4Rec_Flds[45].nOffset, _DB4Rec_Flds[45].nLth, _DB4Rec_ms, _DB4Rec_bw, value );} }

		#endregion //RecordProperties

/// <summary>
/// This fills all the member variables to force a compile.These variables are
/// not used or needed anywhere except referenced by the variable fields.
/// </summary>
private void	_DB4Rec_DummyToPreventUnreferencedSymbols()
{
	// Field locID var
	this._locID.dummy = 0;
	// Field extraID1 var
	this._extraID1.dummy = 0;
	// Field recType var
	this._recType.dummy = 0;
	// Field date var
	this._date.dummy = 0;
	// Field loadID var
	this._loadID.dummy = 0;
	// Field extraID2 var
	this._extraID2.dummy = 0;
	// Field dateTime var
	this._dateTime.dummy = 0;
	// Field extraID3 var
	this._extraID3.dummy = 0;
	// Field extraID4 var
	this._extraID4.dummy = 0;
	// Field extraID5 var
	this._extraID5.dummy = 0;
	// Field userID var
	this._userID.dummy = 0;
	// Field baseRtnDmFed var
	this._baseRtnDmFed.dummy = 0;
	// Field startTime var
	this._startTime.dummy = 0;
	// Field ldingEndTime var
	this._ldingEndTime.dummy = 0;
	// Field endTime var
	this._endTime.dummy = 0;
	// Field startRevs var
	this._startRevs.dummy = 0;
	// Field ldingEndRevs var
	this._ldingEndRevs.dummy = 0;
	// Field endRevs var
	this._endRevs.dummy = 0;
	// Field startGross var
	this._startGross.dummy = 0;
	// Field ldingEndGross var
	this._ldingEndGross.dummy = 0;
	// Field endGross var
	this._endGross.dummy = 0;
	// Field tgtRtnID var
	this._tgtRtnID.dummy = 0;
	// Field mixerID var
	this._mixerID.dummy = 0;
	// Field numLdingActsForTransfer var
	this._numLdingActsForTransfer.dummy = 0;
	// Field numUnldingActsForTransfer var
	this._numUnldingActsForTransfer.dummy = 0;
	// Field feederID var
	this._feederID.dummy = 0;
	// Field editedFlag var
	this._editedFlag.dummy = 0;
	// Field version var
	this._version.dummy = 0;
	// Field devicID var
	this._devicID.dummy = 0;
	// Field name var
	this._name.dummy = 0;
	// Field name2 var
	this._name2.dummy = 0;
	// Field type var
	this._type.dummy = 0;
	// Field expected var
	this._expected.dummy = 0;
	// Field status var
	this._status.dummy = 0;
	// Field skipped var
	this._skipped.dummy = 0;
	// Field devExempt var
	this._devExempt.dummy = 0;
	// Field autoLdWait var
	this._autoLdWait.dummy = 0;
	// Field deletedFlag var
	this._deletedFlag.dummy = 0;
	// Field flexLdSplitOption var
	this._flexLdSplitOption.dummy = 0;
	// Field feedingIdSql var
	this._feedingIdSql.dummy = 0;
	// Field spareByte6 var
	this._spareByte6.dummy = 0;
	// Field spareByte7 var
	this._spareByte7.dummy = 0;
	// Field flexFdngID var
	this._flexFdngID.dummy = 0;
	// Field spareByte12 var
	this._spareByte12.dummy = 0;
	// Field spareByte13 var
	this._spareByte13.dummy = 0;
	// Field comment var
	this._comment.dummy = 0;
}
		/// <summary>
		/// Gets the byte array for the Unpacked form of this record from a byte array of a packed form
		/// </summary>
		/// <param name="aRec">Packed Record Form</param>
		/// <param name="nRecLth">Packed Record Length</param>
		[DB4RecordToolGendAttribute]
		public void SetByteArray(byte[] aRec, short nRecLth)
		{
			// The length is stored before the call because the library takes it by ref and may
			// replace it. Whatever value it leaves here is what GetByteArray later reports through
			// its out parameter.
			_DB4Rec_nRecLth = nRecLth;
			// The stream, reader, writer, version and data record are all passed by ref. After
			// this call they describe the newly supplied record, and the previous stream objects
			// are no longer held by this object. _DB4Rec_nCurrVer (1) is passed as the layout
			// version this class was built for.
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN,
				_DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
		}

		/// <summary>
		/// Gets the byte array for the Unpacked form of this record from a byte array of a packed form,the internal
		///  preallocated array is used to hold the unpacked form.
		/// </summary>
		/// <param name="aRec">Packed Record Form</param>
		/// <param name="nRecLth">Packed Record Length</param>
		[DB4RecordToolGendAttribute]
		public void SetByteArrayNxt(byte[] aRec, short nRecLth)
		{
			// This is the same as SetByteArray, except that it also passes the preallocated
			// stream, reader and writer over WorkBuffer's array. Those three are built only inside
			// the WorkBuffer getter and are null until that getter has run once on this object.
			// Read WorkBuffer before the first call here, or the library receives null for all
			// three.
			_DB4Rec_nRecLth = nRecLth;
			// The last three arguments are the preallocated objects, in the order stream, reader,
			// writer.
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN,
				_DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds,
				_DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
		}

		#region DB4Rec_Info_Properties

		/// <summary>
		/// Gets the version of the record
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short RecVer
		{get{return _DB4Rec_nVerN;} }

		/// <summary>
		/// Gets the current version of the record
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short RecDefVer
		{get{return _DB4Rec_nCurrVer;} }

		/// <summary>
		/// Gets the Key Length
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short KeyLth
		{get{return _DB4Rec_nKeyLth;} }

		/// <summary>
		/// Gets whether the record is legacy or not
		/// </summary>
		[DB4RecordToolGendAttribute]
		public bool Legacy
		{ get{return _DB4Rec_bLegacy;} }
		#endregion //DB4Rec_Info_Properties
		
		/// <summary>
		/// Holds preallocated temporary memory for calls to get and set the unpacked view of this record
		/// </summary>		
		private Byte[] _DB4Rec_baWorkBuffer = null;
		/// <summary>
		/// These three are assigned only inside the WorkBuffer getter, all at the same moment as
		/// the buffer. SetByteArrayNxt passes them on as they are, null or not.
		/// </summary>
		private MemoryStream _DB4Rec_ms_prealloc;
		private BinaryReader _DB4Rec_br_prealloc;
		private BinaryWriter _DB4Rec_bw_prealloc;

		/// <summary>
		/// Retrieves memory into which to put the unpacked view of this record
		/// </summary>
		[DB4RecordToolGendAttribute]
		public Byte[] WorkBuffer
		{
			get
			{
				// The buffer is allocated lazily on first read. Until then the three _prealloc
				// members also stay null, which matters to SetByteArrayNxt.
				if(_DB4Rec_baWorkBuffer == null)
				{
					// The buffer is sized once, from the field table plus the 50 bytes in
					// _DB4Rec_nExtraBytes. The field lengths here add up to 236: comment starts at
					// 198 and is 38 long, and the fields are packed end to end from offset 0. If
					// RecordLth reports that sum, the buffer holds 286 bytes. Because of the null
					// test above, this allocation happens at most once per object, and the size is
					// never recomputed.
					_DB4Rec_baWorkBuffer = new Byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
					// A MemoryStream built over an existing array cannot grow, and its writes land
					// directly in that array. The reader and writer below therefore see the same
					// bytes WorkBuffer returns. A write past the end throws NotSupportedException
					// instead of enlarging the buffer.
					_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}

		/// <summary>
		/// Gets the byte array and the length of bytes used in the returned array
		/// 
		/// This does not return the unpacked form,instead it returns the packed record ready to go directly to the marshaling API for the
		/// packed form the byte array returned is a new empty array with just enough space to hold the Packed copy
		/// </summary>
		[DB4RecordToolGendAttribute]
		public Byte[] GetByteArray(out short nRecLth)
		{
			// The out length is whatever _DB4Rec_nRecLth last held: set by SetByteArray,
			// SetByteArrayNxt, SetEmpty or Initialize, or copied by Clone. It is not measured from
			// the array returned below. On an object none of those has touched, it is 0.
			nRecLth = _DB4Rec_nRecLth;
			// The current layout version (1) and key length (44) are passed here. They are the
			// same values repeated in DB4RecordPersistRecInfo.
			return DB4.GetByteArray(this, _DB4Rec_nCurrVer,_DB4Rec_nKeyLth);
		}

		/// <summary>
		/// Take the data in the record once unpacked and set any fields that have a
		/// constant value to that value,constant values override the values placed in the
		/// data by user code.This allows for a small set of fields in the record to
		/// vary and thereby reducing the size of a record on the wire saving bandwidth
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitConstants()
		{
			// The constant fields have no property setters: locID, extraID1, recType, extraID2,
			// extraID3, extraID4 and extraID5. Their getters return the descriptor's oConstData
			// instead of reading the record bytes. Reading recType always yields the declared 58,
			// even when the stored bytes at offsets 6 and 7 were never written. Code that needs
			// those bytes present in the buffer has to go through a library call such as this one,
			// not through the properties.
			DB4.InitConstants(this);
		}

		/// <summary>
		/// Retrieves a copy of the keyfield data using the setting of _DB4Rec_nKeyLth as
		/// the length of the returned key
		/// </summary>
		/// <returns>A copy of the first _DB4Rec_nKeyLth bytes of this record</returns>
		[DB4RecordToolGendAttribute]
		public Byte[] RetrieveKey()
		{
			// The key is the first 44 bytes, ending just before userID at offset 44: ten fields
			// from locID at 0 through extraID5 at 40. The data record is passed as it stands. On
			// an object not yet loaded, emptied or initialized it is null.
			return (DB4.RetrieveKey(this._DB4Rec_baDataRecord,_DB4Rec_nKeyLth,this));
		}

		/// <summary>
		/// Sets the state of this class record to that of an empty record
		/// 
		/// ie Deleted flag set
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void SetEmpty()
		{
			// SetEmpty replaces the data record and rebuilds the stream, reader, writer and length
			// through the ref arguments. Any array obtained earlier from ByteArray is no longer
			// the buffer this object works on.
			_DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,
				ref _DB4Rec_nRecLth);
		}
		/// <summary>
		/// Initializes this class object record values
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void Initialize()
		{
		    // Unlike SetEmpty, this call also receives this object. The returned array replaces
		    // the data record, and the streams and length are rebuilt through the ref arguments.
		    _DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,
				this,ref _DB4Rec_nRecLth);			
		}

		/// <summary>
		/// Initializes the bit field state of a field
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitBitFldState(short nIndex)
		{
		}

		/// <summary>
		/// Resets the bit field state of a field
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void ResetBitFldState(short nIndex)
		{
		}

		/// <summary>
		/// Initializes the key part of the Record Class with the setting of _DB4Rec_nKeyFlds
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitKey()
		{
			// InitKey below receives the stream, reader and writer by value, so they must exist
			// before the call. An object that has never been loaded gets an empty record first.
			if(_DB4Rec_ms == null) {SetEmpty();}
			// Only the first 10 fields are the key: indexes 0 to 9, covering offsets 0 to 43. The
			// count comes from _DB4Rec_nKeyFlds.
			DB4.InitKey(_DB4Rec_Flds,_DB4Rec_nKeyFlds,_DB4Rec_ms,_DB4Rec_br,_DB4Rec_bw,this);			
		}

		/// <summary>
		/// Initializes all the unused bit fields in this class object
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitUnusedBitFlds()
		{
		}

		#region DB4Rec_Interface_Implementation_Properties

		/// <summary>
		/// Gets the record field array for this record
		/// </summary>
		[DB4RecordToolGendAttribute]
		public DB4Fld[] RecordFieldArray
		{ get { return _DB4Rec_Flds; } }

		/// <summary>
		/// Gets the extra bytes for extra parms,to be used in WorkBuffer
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short ExtraBytes
		{ get { return _DB4Rec_nExtraBytes; } }

		/// <summary>
		/// Gets the default record length 
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short RecordLth
		{ get { return _DB4Rec_nDefRecLth; } }

		/// <summary>
		/// Gets the record type
		/// </summary>
		[DB4RecordToolGendAttribute]
		public string RecordType
		{ get { return _DB4Rec_strRecType; } }

		/// <summary>
		/// Gets the memory stream holding the unpacked form of this object
		/// </summary>
		[DB4RecordToolGendAttribute]
		public MemoryStream MemStream
		{ get { return _DB4Rec_ms; } }

		/// <summary>
		/// Gets the BinaryReader holding the unpacked form of this object
		/// </summary>
		[DB4RecordToolGendAttribute]
		public BinaryReader BReader
		{ get { return _DB4Rec_br; } }

		/// <summary>
		/// Gets the  BinaryWriter holding the unpacked form of this object
		/// </summary>
		[DB4RecordToolGendAttribute]
		public BinaryWriter BWriter
		{ get { return _DB4Rec_bw; } }

		/// <summary>
		/// Gets the packed form of this object
		/// </summary>
		[DB4RecordToolGendAttribute]
		public Byte[] ByteArray
		{ get { return _DB4Rec_baDataRecord; } }

		/// <summary>
		/// Gets the number of key fields of this record
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short CountKeyFields
		{ get { return _DB4Rec_nKeyFlds; } }
		#endregion //DB4Rec_Interface_Implementation_Properties

		#region DB4Rec_Interface_Implementation

		///<summary>
		///</summary>
		[DB4RecordToolGendAttribute]
		public object[] ItemArray
		{
			get
			{
				// The getter boxes all 46 fields in index order 0 to 45, matching the _Index
				// constants. The seven constant fields come from descriptor data and never throw.
				// From date at index 3 onward, each read goes through _DB4Rec_ChkNullGets, so an
				// object with no stream throws while building the array. Each element is boxed as
				// its property's own type, so an array taken from this getter can be passed back
				// to the setter without a cast failing. That type is Int16 for extraID1, recType,
				// numLdingActsForTransfer, numUnldingActsForTransfer, version and devicID, and
				// Byte for the single-byte flags.
				return new object[] {
				this.locID,
				this.extraID1,
				this.recType,
				this.date,
				this.loadID,
				this.extraID2,
				this.dateTime,
				this.extraID3,
				this.extraID4,
				this.extraID5,
				this.userID,
				this.baseRtnDmFed,
				this.startTime,
				this.ldingEndTime,
				this.endTime,
				this.startRevs,
				this.ldingEndRevs,
				this.endRevs,
				this.startGross,
				this.ldingEndGross,
				this.endGross,
				this.tgtRtnID,
				this.mixerID,
				this.numLdingActsForTransfer,
				this.numUnldingActsForTransfer,
				this.feederID,
				this.editedFlag,
				this.version,
				this.devicID,
				this.name,
				this.name2,
				this.type,
				this.expected,
				this.status,
				this.skipped,
				this.devExempt,
				this.autoLdWait,
				this.deletedFlag,
				this.flexLdSplitOption,
				this.feedingIdSql,
				this.spareByte6,
				this.spareByte7,
				this.flexFdngID,
				this.spareByte12,
				this.spareByte13,
				this.comment,
				};
			}
			// The setter writes only the 39 non-constant fields. Elements 0, 1, 2, 5, 7, 8 and 9
			// are read by nothing, because those properties have no setters. The array must still
			// hold at least 46 elements, since index 45 is read last. A 40-element array, for
			// instance, writes indexes 3 to 39 and then throws IndexOutOfRangeException at
			// value[40].
			set
			{
				// Each cast in this setter is an unboxing conversion, so the element must be boxed
				// as exactly the target type. For example, a boxed int 5 in slot 3 throws
				// InvalidCastException because date needs a boxed long, and a null element in a
				// numeric slot throws NullReferenceException. The assignments run top to bottom
				// with no rollback, so a failure partway leaves every earlier field already
				// changed. A null array fails on this first line, before anything is written.
				this.date = (System.Int64)value[3];
				this.loadID = (System.Int32)value[4];
				this.dateTime = (System.Int64)value[6];
				this.userID = (System.Int32)value[10];
				// This slot needs a boxed double; a boxed float or decimal does not unbox to
				// Double.
				this.baseRtnDmFed = (System.Double)value[11];
				this.startTime = (System.Int64)value[12];
				this.ldingEndTime = (System.Int64)value[13];
				this.endTime = (System.Int64)value[14];
				this.startRevs = (System.Int32)value[15];
				this.ldingEndRevs = (System.Int32)value[16];
				this.endRevs = (System.Int32)value[17];
				this.startGross = (System.Int32)value[18];
				this.ldingEndGross = (System.Int32)value[19];
				this.endGross = (System.Int32)value[20];
				this.tgtRtnID = (System.Int32)value[21];
				this.mixerID = (System.Int32)value[22];
				// Slots 23 and 24 need boxed Int16 values. A plain integer literal boxes as Int32
				// and fails this cast, so a caller must store (short)2, not 2.
				this.numLdingActsForTransfer = (System.Int16)value[23];
				this.numUnldingActsForTransfer = (System.Int16)value[24];
				this.feederID = (System.Int32)value[25];
				this.editedFlag = (System.Int32)value[26];
				// version and devicID are Int16 as well, with the same rule as slots 23 and 24.
				this.version = (System.Int16)value[27];
				this.devicID = (System.Int16)value[28];
				// A null element passes a cast to String unchanged and is handed on to the name
				// setter.
				this.name = (System.String)value[29];
				this.name2 = (System.String)value[30];
				// Slots 31 to 38, 40, 41, 43 and 44 need boxed Byte values. A boxed int 1 throws
				// here even though its value fits in a byte.
				this.type = (System.Byte)value[31];
				this.expected = (System.Byte)value[32];
				this.status = (System.Byte)value[33];
				this.skipped = (System.Byte)value[34];
				this.devExempt = (System.Byte)value[35];
				this.autoLdWait = (System.Byte)value[36];
				this.deletedFlag = (System.Byte)value[37];
				this.flexLdSplitOption = (System.Byte)value[38];
				// Slots 39 and 42 need boxed Int32 values.
				this.feedingIdSql = (System.Int32)value[39];
				this.spareByte6 = (System.Byte)value[40];
				this.spareByte7 = (System.Byte)value[41];
				this.flexFdngID = (System.Int32)value[42];
				this.spareByte12 = (System.Byte)value[43];
				this.spareByte13 = (System.Byte)value[44];
				// This is the last element read, so the array's length must be at least 46.
				this.comment = (System.String)value[45];
			}
		}
		
		///<summary>
		///</summary>
		[DB4RecordToolGendAttribute]
		public object Clone()
		{
			// The clone starts as a bare object. The work buffer and the three _prealloc members
			// are not copied, so the clone allocates its own on its first WorkBuffer read.
			// _DB4Rec_Flds is static and therefore shared between the two objects.
			sLoadAct DB4Rec_Clone = new sLoadAct();
			// Version and length are copied even when there is no data record. A clone of an
			// unloaded object therefore reports the same RecVer and the same GetByteArray length
			// as its source.
			DB4Rec_Clone._DB4Rec_nVerN = _DB4Rec_nVerN;
			DB4Rec_Clone._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			// With no data record, the clone's stream, reader and writer stay null. Its getters
			// for non-constant fields throw, and its first setter builds an empty record through
			// _DB4Rec_ChkEmpty.
			if (_DB4Rec_baDataRecord != null)
			{
				// Array.Clone on a byte array gives an independent copy of every byte. Writes made
				// through the clone's properties never reach the source record, and writes to the
				// source never reach the clone.
				DB4Rec_Clone._DB4Rec_baDataRecord = (Byte[])_DB4Rec_baDataRecord.Clone();
				// A new stream over the copied array starts at position 0 and cannot grow. Its
				// writes go straight into the clone's _DB4Rec_baDataRecord, so for the clone,
				// ByteArray and the properties always show the same bytes.
				DB4Rec_Clone._DB4Rec_ms = new MemoryStream(DB4Rec_Clone._DB4Rec_baDataRecord);
				// The reader and writer wrap the one stream just created, so both see the same
				// bytes and the same position.
				DB4Rec_Clone._DB4Rec_br = new BinaryReader(DB4Rec_Clone._DB4Rec_ms);
				DB4Rec_Clone._DB4Rec_bw = new BinaryWriter(DB4Rec_Clone._DB4Rec_ms);
			}
			return DB4Rec_Clone;
		}
		#endregion //DB4Rec_Interface_Implementation
		
		/// <summary>
		/// Throws an exception if the record is null
		/// </summary>
		internal void _DB4Rec_ChkNullGets()
		{ if(_DB4Rec_ms == null) {throw new DB4Exception(DB4.LookUpExpString("GetNullRec")); }}

		/// <summary>
		/// Checks the state of the deletion flag and makes sure the record has been initialized.
		/// </summary>
		/// <param name="nDeleted">Flag to check for set state</param>
		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			// The deletion test runs before the stream test, so a rejected write throws a
			// DB4Exception without first creating an empty record. The value tested is the
			// descriptor's nDeletedVerN for that field. It is not the deletedFlag byte at offset
			// 184, so the stored deletedFlag value plays no part in whether a property can be
			// written.
			if(nDeleted != 0) {throw new DB4Exception(DB4.LookUpExpString("SetDelFld")); }
			// Any setter called on an object that was never loaded, emptied or initialized starts
			// from an empty record here. The first assignment therefore also creates the buffer
			// that every later assignment writes into. Nothing signals that this happened, so a
			// caller cannot tell a fresh empty record from a loaded one by the setters alone.
			if(_DB4Rec_ms == null) {SetEmpty();}
		}

		/// <summary>
		/// Field layout of this record
		/// </summary>
		[DB4RecordPersistRecInfo(44, 1, 10, 50, "sLoadAct", 46, true)]
		[DB4RecordPersistFldInfo(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.dbDB4_I4BE, 0, "locID", "locID", "System.Int32", "locID", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(4, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.dbDB4_I2BE, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(6, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.dbDB4_I2BE, 58, "recType", "recType", "System.Int16", "recType", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(8, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbDB4_LPC, typeof(DB4RecordNullPlaceHolder), "date", "date", "System.Int64", "date", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(16, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbDB4_I4BE, typeof(DB4RecordNullPlaceHolder), "loadID", "loadID", "System.Int32", "loadID", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(20, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.dbDB4_I4BE, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(24, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbDB4_LPC, typeof(DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, 7, false, false, 6, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(32, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.dbDB4_I4BE, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, 8, false, false, 7, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(36, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.dbDB4_I4BE, 0, "extraID4", "extraID4", "System.Int32", "extraID4", false, 9, false, false, 8, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(40, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.dbDB4_I4BE, 0, "extraID5", "extraID5", "System.Int32", "extraID5", false, 10, false, false, 9, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(44, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbDB4_I4, typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, 0, false, false, 10, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(48, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.dbDB4_R8, typeof(DB4RecordNullPlaceHolder), "baseRtnDmFed", "baseRtnDmFed", "System.Double", "baseRtnDmFed", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(56, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbDB4_LPS, typeof(DB4RecordNullPlaceHolder), "startTime", "startTime", "System.Int64", "startTime", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(64, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbDB4_LPS, typeof(DB4RecordNullPlaceHolder), "ldingEndTime", "ldingEndTime", "System.Int64", "ldingEndTime", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(72, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbDB4_LPS, typeof(DB4RecordNullPlaceHolder), "endTime", "endTime", "System.Int64", "endTime", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(80, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbDB4_I4, typeof(DB4RecordNullPlaceHolder), "startRevs", "startRevs", "System.Int32", "startRevs", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(84, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbDB4_I4, typeof(DB4RecordNullPlaceHolder), "ldingEndRevs", "ldingEndRevs", "System.Int32", "ldingEndRevs", false, 0, false, false, 16, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(88, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbDB4_I4, typeof(DB4RecordNullPlaceHolder), "endRevs", "endRevs", "System.Int32", "endRevs", false, 0, false, false, 17, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(92, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbDB4_I4, typeof(DB4RecordNullPlaceHolder), "startGross", "startGross", "System.Int32", "startGross", false, 0, false, false, 18, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(96, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbDB4_I4, typeof(DB4RecordNullPlaceHolder), "ldingEndGross", "ldingEndGross", "System.Int32", "ldingEndGross", false, 0, false, false, 19, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(100, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbDB4_I4, typeof(DB4RecordNullPlaceHolder), "endGross", "endGross", "System.Int32", "endGross", false, 0, false, false, 20, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(104, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbDB4_I4, typeof(DB4RecordNullPlaceHolder), "tgtRtnID", "tgtRtnID", "System.Int32", "tgtRtnID", false, 0, false, false, 21, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(108, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbDB4_I4, typeof(DB4RecordNullPlaceHolder), "mixerID", "mixerID", "System.Int32", "mixerID", false, 0, false, false, 22, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(112, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbDB4_I2, typeof(DB4RecordNullPlaceHolder), "numLdingActsForTransfer", "numLdingActsForTransfer", "System.Int16", "numLdingActsForTransfer", false, 0, false, false, 23, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(114, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbDB4_I2, typeof(DB4RecordNullPlaceHolder), "numUnldingActsForTransfer", "numUnldingActsForTransfer", "System.Int16", "numUnldingActsForTransfer", false, 0, false, false, 24, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(116, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbDB4_I4, typeof(DB4RecordNullPlaceHolder), "feederID", "feederID", "System.Int32", "feederID", false, 0, false, false, 25, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(120, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbDB4_I4, typeof(DB4RecordNullPlaceHolder), "editedFlag", "editedFlag", "System.Int32", "editedFlag", false, 0, false, false, 26, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(124, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbDB4_I2, typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, 0, false, false, 27, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(126, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbDB4_I2, typeof(DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, 0, false, false, 28, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(128, 25, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbDB4_ASCIIZ, typeof(DB4RecordNullPlaceHolder), "name", "name", "System.String", "name", false, 0, false, false, 29, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(153, 25, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbDB4_ASCIIZ, typeof(DB4RecordNullPlaceHolder), "name2", "name2", "System.String", "name2", false, 0, false, false, 30, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(178, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbDB4_UI1, typeof(DB4RecordNullPlaceHolder), "type", "type", "System.Byte", "type", false, 0, false, false, 31, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(179, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbDB4_UI1, typeof(DB4RecordNullPlaceHolder), "expected", "expected", "System.Byte", "expected", false, 0, false, false, 32, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(180, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbDB4_UI1, typeof(DB4RecordNullPlaceHolder), "status", "status", "System.Byte", "status", false, 0, false, false, 33, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(181, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbDB4_UI1, typeof(DB4RecordNullPlaceHolder), "skipped", "skipped", "System.Byte", "skipped", false, 0, false, false, 34, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(182, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbDB4_UI1, typeof(DB4RecordNullPlaceHolder), "devExempt", "devExempt", "System.Byte", "devExempt", false, 0, false, false, 35, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(183, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbDB4_UI1, typeof(DB4RecordNullPlaceHolder), "autoLdWait", "autoLdWait", "System.Byte", "autoLdWait", false, 0, false, false, 36, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(184, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbDB4_UI1, typeof(DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, 0, false, false, 37, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(185, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbDB4_UI1, typeof(DB4RecordNullPlaceHolder), "flexLdSplitOption", "flexLdSplitOption", "System.Byte", "flexLdSplitOption", false, 0, false, false, 38, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(186, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbDB4_I4, typeof(DB4RecordNullPlaceHolder), "feedingIdSql", "feedingIdSql", "System.Int32", "feedingIdSql", false, 0, false, false, 39, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(190, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbDB4_UI1, typeof(DB4RecordNullPlaceHolder), "spareByte6", "spareByte6", "System.Byte", "spareByte6", false, 0, false, false, 40, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(191, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbDB4_UI1, typeof(DB4RecordNullPlaceHolder), "spareByte7", "spareByte7", "System.Byte", "spareByte7", false, 0, false, false, 41, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(192, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbDB4_I4, typeof(DB4RecordNullPlaceHolder), "flexFdngID", "flexFdngID", "System.Int32", "flexFdngID", false, 0, false, false, 42, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(196, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbDB4_UI1, typeof(DB4RecordNullPlaceHolder), "spareByte12", "spareByte12", "System.Byte", "spareByte12", false, 0, false, false, 43, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(197, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbDB4_UI1, typeof(DB4RecordNullPlaceHolder), "spareByte13", "spareByte13", "System.Byte", "spareByte13", false, 0, false, false, 44, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(198, 38, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbDB4_ASCIIZ, typeof(DB4RecordNullPlaceHolder), "comment", "comment", "System.String", "comment", false, 0, false, false, 45, "", "", "", "", "", "", 1)]
		private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[] {
			new DB4Fld(0, 4, 0, new Init(DB4.InitConstInt32BE), 0, "locID", "locID", System.Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(4, 2, 0, new Init(DB4.InitConstInt16BE), (short)0, "extraID1", "extraID1", System.Type.GetType("System.Int16"), 0, 1, 2),
			new DB4Fld(6, 2, 0, new Init(DB4.InitConstInt16BE), (short)58, "recType", "recType", System.Type.GetType("System.Int16"), 0, 1, 2),
			new DB4Fld(8, 8, 0, new Init(DB4.InitZero), null, "date", "date", System.Type.GetType("System.Int64"), 0, 1, 8),
			new DB4Fld(16, 4, 0, new Init(DB4.InitZero), null, "loadID", "loadID", System.Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(20, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID2", "extraID2", System.Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(24, 8, 0, new Init(DB4.InitZero), null, "dateTime", "dateTime", System.Type.GetType("System.Int64"), 0, 1, 8),
			new DB4Fld(32, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID3", "extraID3", System.Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(36, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID4", "extraID4", System.Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(40, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID5", "extraID5", System.Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(44, 4, 0, new Init(DB4.InitZero), null, "userID", "userID", System.Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(48, 8, 0, new Init(DB4.InitDouble), null, "baseRtnDmFed", "baseRtnDmFed", System.Type.GetType("System.Double"), 0, 1, 8),
			new DB4Fld(56, 8, 0, new Init(DB4.InitZero), null, "startTime", "startTime", System.Type.GetType("System.Int64"), 0, 1, 8),
			new DB4Fld(64, 8, 0, new Init(DB4.InitZero), null, "ldingEndTime", "ldingEndTime", System.Type.GetType("System.Int64"), 0, 1, 8),
			new DB4Fld(72, 8, 0, new Init(DB4.InitZero), null, "endTime", "endTime", System.Type.GetType("System.Int64"), 0, 1, 8),
			new DB4Fld(80, 4, 0, new Init(DB4.InitZero), null, "startRevs", "startRevs", System.Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(84, 4, 0, new Init(DB4.InitZero), null, "ldingEndRevs", "ldingEndRevs", System.Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(88, 4, 0, new Init(DB4.InitZero), null, "endRevs", "endRevs", System.Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(92, 4, 0, new Init(DB4.InitZero), null, "startGross", "startGross", System.Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(96, 4, 0, new Init(DB4.InitZero), null, "ldingEndGross", "ldingEndGross", System.Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(100, 4, 0, new Init(DB4.InitZero), null, "endGross", "endGross", System.Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(104, 4, 0, new Init(DB4.InitZero), null, "tgtRtnID", "tgtRtnID", System.Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(108, 4, 0, new Init(DB4.InitZero), null, "mixerID", "mixerID", System.Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(112, 2, 0, new Init(DB4.InitZero), null, "numLdingActsForTransfer", "numLdingActsForTransfer", System.Type.GetType("System.Int16"), 0, 1, 2),
			new DB4Fld(114, 2, 0, new Init(DB4.InitZero), null, "numUnldingActsForTransfer", "numUnldingActsForTransfer", System.Type.GetType("System.Int16"), 0, 1, 2),
			new DB4Fld(116, 4, 0, new Init(DB4.InitZero), null, "feederID", "feederID", System.Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(120, 4, 0, new Init(DB4.InitZero), null, "editedFlag", "editedFlag", System.Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(124, 2, 0, new Init(DB4.InitZero), null, "version", "version", System.Type.GetType("System.Int16"), 0, 1, 2),
			new DB4Fld(126, 2, 0, new Init(DB4.InitZero), null, "devicID", "devicID", System.Type.GetType("System.Int16"), 0, 1, 2),
			new DB4Fld(128, 25, 0, new Init(DB4.InitZero), null, "name", "name", System.Type.GetType("System.String"), 0, 1, 25),
			new DB4Fld(153, 25, 0, new Init(DB4.InitZero), null, "name2", "name2", System.Type.GetType("System.String"), 0, 1, 25),
			new DB4Fld(178, 1, 0, new Init(DB4.InitZero), null, "type", "type", System.Type.GetType("System.Byte"), 0, 1, 1),
			new DB4Fld(179, 1, 0, new Init(DB4.InitZero), null, "expected", "expected", System.Type.GetType("System.Byte"), 0, 1, 1),
			new DB4Fld(180, 1, 0, new Init(DB4.InitZero), null, "status", "status", System.Type.GetType("System.Byte"), 0, 1, 1),
			new DB4Fld(181, 1, 0, new Init(DB4.InitZero), null, "skipped", "skipped", System.Type.GetType("System.Byte"), 0, 1, 1),
			new DB4Fld(182, 1, 0, new Init(DB4.InitZero), null, "devExempt", "devExempt", System.Type.GetType("System.Byte"), 0, 1, 1),
			new DB4Fld(183, 1, 0, new Init(DB4.InitZero), null, "autoLdWait", "autoLdWait", System.Type.GetType("System.Byte"), 0, 1, 1),
			new DB4Fld(184, 1, 0, new Init(DB4.InitZero), null, "deletedFlag", "deletedFlag", System.Type.GetType("System.Byte"), 0, 1, 1),
			new DB4Fld(185, 1, 0, new Init(DB4.InitZero), null, "flexLdSplitOption", "flexLdSplitOption", System.Type.GetType("System.Byte"), 0, 1, 1),
			new DB4Fld(186, 4, 0, new Init(DB4.InitZero), null, "feedingIdSql", "feedingIdSql", System.Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(190, 1, 0, new Init(DB4.InitZero), null, "spareByte6", "spareByte6", System.Type.GetType("System.Byte"), 0, 1, 1),
			new DB4Fld(191, 1, 0, new Init(DB4.InitZero), null, "spareByte7", "spareByte7", System.Type.GetType("System.Byte"), 0, 1, 1),
			new DB4Fld(192, 4, 0, new Init(DB4.InitZero), null, "flexFdngID", "flexFdngID", System.Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(196, 1, 0, new Init(DB4.InitZero), null, "spareByte12", "spareByte12", System.Type.GetType("System.Byte"), 0, 1, 1),
			new DB4Fld(197, 1, 0, new Init(DB4.InitZero), null, "spareByte13", "spareByte13", System.Type.GetType("System.Byte"), 0, 1, 1),
			new DB4Fld(198, 38, 0, new Init(DB4.InitZero), null, "comment", "comment", System.Type.GetType("System.String"), 0, 1, 38)
		};

	}

}
