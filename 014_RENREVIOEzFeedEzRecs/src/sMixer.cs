/*
 * Maps one fixed-layout 160-byte record, identified by record type 48, onto typed properties that
 * read and write a byte array through a MemoryStream, BinaryReader and BinaryWriter. A static
 * DB4Fld table gives each of the 34 fields its offset, length, initializer and optional constant.
 * The first 11 fields, 44 bytes, form the key; nine of those are constants served straight from
 * the table, and only mixerID and dateTime are stored in the bytes. A caller attaches data with
 * SetByteArray or SetByteArrayNxt, or lets SetEmpty, Initialize or the first property write build
 * a record. It then reads and writes fields and takes the result back with GetByteArray or
 * RetrieveKey. Getters throw while no stream is attached, and setters attach an empty record on
 * demand.
 */
using System;

namespace RENREVIO.EzFeed.EzRecs
{
	/// <summary>
	/// Legacy=true here agrees with the _DB4Rec_bLegacy constant and with the Legacy property,
	/// which returns true unconditionally.
	/// </summary>
	[LANNOLOR.DB4CLR.DB4RecordAttribute(Legacy=true)]
	public class sMixer : LANNOLOR.DB4CLR.IDB4Record, System.ICloneable
	{
		/// <summary>
		/// Each DB4RF marker field carries an attribute with the field's type code, an optional
		/// constant and, for the first 11, a key position from 1 to 11. The property code never
		/// reads these marker fields; it goes through _DB4Rec_Flds. The markers, the persist
		/// attributes and the table therefore describe the same layout three times, and all three
		/// must agree.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)9, ConstValue=(object)((int)0), KeyFieldNumber=(short)1)]
		private LANNOLOR.DB4CLR.DB4RF _locID;

		/// <summary>
		/// extraID1 is the only 2-byte constant besides recType, occupying key bytes 4 and 5.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)5, ConstValue=(object)((int)0), KeyFieldNumber=(short)2)]
		private LANNOLOR.DB4CLR.DB4RF _extraID1;

		/// <summary>
		/// recType is the one key constant that is not zero. It is 48, and IsCorrectType tests for
		/// that value at byte 7 of a raw record.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)5, ConstValue=(object)((int)48), KeyFieldNumber=(short)3)]
		private LANNOLOR.DB4CLR.DB4RF _recType;

		/// <summary>
		/// mixerID has a key position but no ConstValue, so unlike its neighbours it is stored in
		/// the record bytes, at offsets 8 to 11, and has a setter.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)9, KeyFieldNumber=(short)4)]
		private LANNOLOR.DB4CLR.DB4RF _mixerID;

		/// <summary>
		/// extraID2 through extraID7 are all constant zero, filling key bytes 12 to 15 and 24 to 43
		/// around dateTime.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)9, ConstValue=(object)((int)0), KeyFieldNumber=(short)5)]
		private LANNOLOR.DB4CLR.DB4RF _extraID2;

		/// <summary>
		/// dateTime fills key bytes 16 to 23 and is the only 8-byte key field. It is handled as a
		/// long, not a DateTime, so this class applies no time conversion.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)13, KeyFieldNumber=(short)6)]
		private LANNOLOR.DB4CLR.DB4RF _dateTime;

		[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)9, ConstValue=(object)((int)0), KeyFieldNumber=(short)7)]
		private LANNOLOR.DB4CLR.DB4RF _extraID3;

		[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)9, ConstValue=(object)((int)0), KeyFieldNumber=(short)8)]
		private LANNOLOR.DB4CLR.DB4RF _extraID4;

		[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)9, ConstValue=(object)((int)0), KeyFieldNumber=(short)9)]
		private LANNOLOR.DB4CLR.DB4RF _extraID5;

		[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)9, ConstValue=(object)((int)0), KeyFieldNumber=(short)10)]
		private LANNOLOR.DB4CLR.DB4RF _extraID6;

		[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)9, ConstValue=(object)((int)0), KeyFieldNumber=(short)11)]
		private LANNOLOR.DB4CLR.DB4RF _extraID7;

		/// <summary>
		/// From userID on, no field has a KeyFieldNumber, and all of them sit at byte 44 or later,
		/// past the 44-byte key.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)8)]
		private LANNOLOR.DB4CLR.DB4RF _userID;

		[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)8)]
		private LANNOLOR.DB4CLR.DB4RF _dispOrder;

		[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)8)]
		private LANNOLOR.DB4CLR.DB4RF _defaultMotion;

		[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)8)]
		private LANNOLOR.DB4CLR.DB4RF _defaultPreLength;

		[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)8)]
		private LANNOLOR.DB4CLR.DB4RF _defaultPostLength;

		/// <summary>
		/// defaultLoadSize is the only floating-point field, read and written as an 8-byte double
		/// at offset 64.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)18)]
		private LANNOLOR.DB4CLR.DB4RF _defaultLoadSize;

		[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)4)]
		private LANNOLOR.DB4CLR.DB4RF _version;

		[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)4)]
		private LANNOLOR.DB4CLR.DB4RF _devicID;

		/// <summary>
		/// name and name2 are fixed 25-byte text slots at offsets 76 and 101. Length=25 is the
		/// whole slot that the string helpers receive.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)26, Length=(short)25)]
		private LANNOLOR.DB4CLR.DB4RF _name;

		[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)26, Length=(short)25)]
		private LANNOLOR.DB4CLR.DB4RF _name2;

		[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)3)]
		private LANNOLOR.DB4CLR.DB4RF _indicatorModel;

		/// <summary>
		/// deletedFlag is an ordinary stored byte. It is unrelated to the per-field nDeletedVerN
		/// value that _DB4Rec_ChkEmpty tests.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)3)]
		private LANNOLOR.DB4CLR.DB4RF _deletedFlag;

		[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)3)]
		private LANNOLOR.DB4CLR.DB4RF _indicatorUnits;

		[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)3)]
		private LANNOLOR.DB4CLR.DB4RF _contRespOn;

		/// <summary>
		/// contRespStabilitySecs is the one 2-byte field inside the run of contResp settings,
		/// sitting at offset 130 between the single-byte flags and the 4-byte thresholds.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)4)]
		private LANNOLOR.DB4CLR.DB4RF _contRespStabilitySecs;

		[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)8)]
		private LANNOLOR.DB4CLR.DB4RF _contRespRelevantGrossChangeToSave;

		[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)8)]
		private LANNOLOR.DB4CLR.DB4RF _contRespLdingAlertAllowedGrossChange;

		[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)8)]
		private LANNOLOR.DB4CLR.DB4RF _contRespUnldingAlertAllowedGrossChange;

		[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)8)]
		private LANNOLOR.DB4CLR.DB4RF _contRespPrepauseAlertAllowedGrossChange;

		[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)8)]
		private LANNOLOR.DB4CLR.DB4RF _contRespMixingPauseAlertAllowedGrossChange;

		[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)8)]
		private LANNOLOR.DB4CLR.DB4RF _contRespMovementAllowedGrossChange;

		[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)4)]
		private LANNOLOR.DB4CLR.DB4RF _scoreM;

		/// <summary>
		/// spare01 is the last field, at bytes 158 and 159, which is where the 160-byte default
		/// length comes from.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)4)]
		private LANNOLOR.DB4CLR.DB4RF _spare01;


		/// <summary>
		/// _DB4Rec_nCurrVer is the layout version handed to DB4.SetByteArray and DB4.GetByteArray
		/// and returned by RecDefVer. RecVer reports the version found in loaded data instead.
		/// </summary>
		private const short _DB4Rec_nCurrVer = 1;
		/// <summary>
		/// The key length of 44 is the sum of the 11 key slots, 4+2+2+4+4+8+4+4+4+4+4, which
		/// matches offsets 0 through 43 in the table.
		/// </summary>
		private const short _DB4Rec_nKeyLth = 44;
		private const short _DB4Rec_nKeyFlds = 11;
		/// <summary>
		/// There are 34 fields, one per _DB4Rec_Flds entry and per _Index constant. With no bit
		/// fields declared, the bit-field methods further down have empty bodies.
		/// </summary>
		private const short _DB4Rec_nFlds = 34;
		private const short _DB4Rec_nBitFlds = 0;
		/// <summary>
		/// These 50 extra bytes are added to the computed record length only when WorkBuffer sizes
		/// its preallocated array.
		/// </summary>
		private const short _DB4Rec_nExtraBytes = 50;
		/// <summary>
		/// 160 is where the last field ends: spare01 at offset 158 plus its 2 bytes.
		/// </summary>
		private const short _DB4Rec_nDefRecLth = 160;
		/// <summary>
		/// This string is what RecordType returns and what the record-info attribute repeats.
		/// </summary>
		private const string _DB4Rec_strRecType = "sMixer";
		private const bool _DB4Rec_bLegacy = true;

		/// <summary>
		/// _DB4Rec_ms, _br and _bw are passed by ref to the DB4 SetByteArray, SetEmpty and
		/// Initialize helpers, which may replace them, and Clone builds all three over its copied
		/// array. Every stored-field getter treats a null _DB4Rec_ms as "no record attached".
		/// </summary>
		private System.IO.MemoryStream _DB4Rec_ms;
		private System.IO.BinaryReader _DB4Rec_br;
		private System.IO.BinaryWriter _DB4Rec_bw;
		/// <summary>
		/// _DB4Rec_nVerN is filled through the ref argument of DB4.SetByteArray and exposed as
		/// RecVer.
		/// </summary>
		private short _DB4Rec_nVerN;
		private byte[] _DB4Rec_baDataRecord;
		/// <summary>
		/// _DB4Rec_nRecLth is set from the caller's length before loading and passed on by ref, so
		/// the helper may change it. GetByteArray hands back whatever value it holds.
		/// </summary>
		private short _DB4Rec_nRecLth;
		/// <summary>
		/// The work buffer and the three _prealloc objects are created together, lazily, by the
		/// WorkBuffer getter, and only SetByteArrayNxt passes them on. Until WorkBuffer is read,
		/// all four are null.
		/// </summary>
		private byte[] _DB4Rec_baWorkBuffer;
		private System.IO.MemoryStream _DB4Rec_ms_prealloc;
		private System.IO.BinaryReader _DB4Rec_br_prealloc;
		private System.IO.BinaryWriter _DB4Rec_bw_prealloc;


			/// <summary>
			/// Each constant gives a field's position in _DB4Rec_Flds, from 0 to 33 in declaration
			/// order. The properties below use the same numbers as literals, so inserting a field
			/// means renumbering both the constants and every literal after it.
			/// </summary>
			private const short _DB4Rec_locID_Index = 0;
			private const short _DB4Rec_extraID1_Index = 1;
			private const short _DB4Rec_recType_Index = 2;
			private const short _DB4Rec_mixerID_Index = 3;
			private const short _DB4Rec_extraID2_Index = 4;
			private const short _DB4Rec_dateTime_Index = 5;
			private const short _DB4Rec_extraID3_Index = 6;
			private const short _DB4Rec_extraID4_Index = 7;
			private const short _DB4Rec_extraID5_Index = 8;
			private const short _DB4Rec_extraID6_Index = 9;
			private const short _DB4Rec_extraID7_Index = 10;
			private const short _DB4Rec_userID_Index = 11;
			private const short _DB4Rec_dispOrder_Index = 12;
			private const short _DB4Rec_defaultMotion_Index = 13;
			private const short _DB4Rec_defaultPreLength_Index = 14;
			private const short _DB4Rec_defaultPostLength_Index = 15;
			private const short _DB4Rec_defaultLoadSize_Index = 16;
			private const short _DB4Rec_version_Index = 17;
			private const short _DB4Rec_devicID_Index = 18;
			private const short _DB4Rec_name_Index = 19;
			private const short _DB4Rec_name2_Index = 20;
			private const short _DB4Rec_indicatorModel_Index = 21;
			private const short _DB4Rec_deletedFlag_Index = 22;
			private const short _DB4Rec_indicatorUnits_Index = 23;
			private const short _DB4Rec_contRespOn_Index = 24;
			private const short _DB4Rec_contRespStabilitySecs_Index = 25;
			private const short _DB4Rec_contRespRelevantGrossChangeToSave_Index = 26;
			private const short _DB4Rec_contRespLdingAlertAllowedGrossChange_Index = 27;
			private const short _DB4Rec_contRespUnldingAlertAllowedGrossChange_Index = 28;
			private const short _DB4Rec_contRespPrepauseAlertAllowedGrossChange_Index = 29;
			private const short _DB4Rec_contRespMixingPauseAlertAllowedGrossChange_Index = 30;
			private const short _DB4Rec_contRespMovementAllowedGrossChange_Index = 31;
			private const short _DB4Rec_scoreM_Index = 32;
			private const short _DB4Rec_spare01_Index = 33;


		/// <summary>
		/// These attributes restate the layout as metadata. The record info carries key length 44,
		/// version 1, 11 key fields, 50 extra bytes, the type name, 34 fields and the legacy flag.
		/// Each field entry carries offset, length, initializer name, type code, constant, names,
		/// CLR type, key position (0 for non-key) and index. In the DB4Fld table below, constant
		/// key fields box their value, an int for 4-byte slots and a short for 2-byte slots, and
		/// every other field has null. The getters unbox with exact casts, so boxing an int for a
		/// short field would make its getter throw InvalidCastException.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordPersistRecInfoAttribute((short)44, (short)1, (short)11, (short)50,
			"sMixer", (short)34, true)]
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)0, (short)4, (short)0,
			"LANNOLOR.DB4CLR.DB4.InitConstInt32BE", (LANNOLOR.DB4CLR.DB4RecFldType)9, (object)((int)0),
			"locID", "locID", "System.Int32", "locID", false,
			(short)1, false, false, (short)0,
			"", "", "", "", "", "", (short)1)]
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)4, (short)2, (short)0,
			"LANNOLOR.DB4CLR.DB4.InitConstInt16BE", (LANNOLOR.DB4CLR.DB4RecFldType)5, (object)((int)0),
			"extraID1", "extraID1", "System.Int16", "extraID1", false,
			(short)2, false, false, (short)1,
			"", "", "", "", "", "", (short)1)]
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)6, (short)2, (short)0,
			"LANNOLOR.DB4CLR.DB4.InitConstInt16BE", (LANNOLOR.DB4CLR.DB4RecFldType)5, (object)((int)48),
			"recType", "recType", "System.Int16", "recType", false,
			(short)3, false, false, (short)2,
			"", "", "", "", "", "", (short)1)]
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)8, (short)4, (short)0,
			"LANNOLOR.DB4CLR.DB4.InitZero", (LANNOLOR.DB4CLR.DB4RecFldType)9, (object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
			"mixerID", "mixerID", "System.Int32", "mixerID", false,
			(short)4, false, false, (short)3,
			"", "", "", "", "", "", (short)1)]
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)12, (short)4, (short)0,
			"LANNOLOR.DB4CLR.DB4.InitConstInt32BE", (LANNOLOR.DB4CLR.DB4RecFldType)9, (object)((int)0),
			"extraID2", "extraID2", "System.Int32", "extraID2", false,
			(short)5, false, false, (short)4,
			"", "", "", "", "", "", (short)1)]
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)16, (short)8, (short)0,
			"LANNOLOR.DB4CLR.DB4.InitZero", (LANNOLOR.DB4CLR.DB4RecFldType)13, (object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
			"dateTime", "dateTime", "System.Int64", "dateTime", false,
			(short)6, false, false, (short)5,
			"", "", "", "", "", "", (short)1)]
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)24, (short)4, (short)0,
			"LANNOLOR.DB4CLR.DB4.InitConstInt32BE", (LANNOLOR.DB4CLR.DB4RecFldType)9, (object)((int)0),
			"extraID3", "extraID3", "System.Int32", "extraID3", false,
			(short)7, false, false, (short)6,
			"", "", "", "", "", "", (short)1)]
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)28, (short)4, (short)0,
			"LANNOLOR.DB4CLR.DB4.InitConstInt32BE", (LANNOLOR.DB4CLR.DB4RecFldType)9, (object)((int)0),
			"extraID4", "extraID4", "System.Int32", "extraID4", false,
			(short)8, false, false, (short)7,
			"", "", "", "", "", "", (short)1)]
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)32, (short)4, (short)0,
			"LANNOLOR.DB4CLR.DB4.InitConstInt32BE", (LANNOLOR.DB4CLR.DB4RecFldType)9, (object)((int)0),
			"extraID5", "extraID5", "System.Int32", "extraID5", false,
			(short)9, false, false, (short)8,
			"", "", "", "", "", "", (short)1)]
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)36, (short)4, (short)0,
			"LANNOLOR.DB4CLR.DB4.InitConstInt32BE", (LANNOLOR.DB4CLR.DB4RecFldType)9, (object)((int)0),
			"extraID6", "extraID6", "System.Int32", "extraID6", false,
			(short)10, false, false, (short)9,
			"", "", "", "", "", "", (short)1)]
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)40, (short)4, (short)0,
			"LANNOLOR.DB4CLR.DB4.InitConstInt32BE", (LANNOLOR.DB4CLR.DB4RecFldType)9, (object)((int)0),
			"extraID7", "extraID7", "System.Int32", "extraID7", false,
			(short)11, false, false, (short)10,
			"", "", "", "", "", "", (short)1)]
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)44, (short)4, (short)0,
			"LANNOLOR.DB4CLR.DB4.InitZero", (LANNOLOR.DB4CLR.DB4RecFldType)8, (object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
			"userID", "userID", "System.Int32", "userID", false,
			(short)0, false, false, (short)11,
			"", "", "", "", "", "", (short)1)]
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)48, (short)4, (short)0,
			"LANNOLOR.DB4CLR.DB4.InitZero", (LANNOLOR.DB4CLR.DB4RecFldType)8, (object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
			"dispOrder", "dispOrder", "System.Int32", "dispOrder", false,
			(short)0, false, false, (short)12,
			"", "", "", "", "", "", (short)1)]
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)52, (short)4, (short)0,
			"LANNOLOR.DB4CLR.DB4.InitZero", (LANNOLOR.DB4CLR.DB4RecFldType)8, (object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
			"defaultMotion", "defaultMotion", "System.Int32", "defaultMotion", false,
			(short)0, false, false, (short)13,
			"", "", "", "", "", "", (short)1)]
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)56, (short)4, (short)0,
			"LANNOLOR.DB4CLR.DB4.InitZero", (LANNOLOR.DB4CLR.DB4RecFldType)8, (object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
			"defaultPreLength", "defaultPreLength", "System.Int32", "defaultPreLength", false,
			(short)0, false, false, (short)14,
			"", "", "", "", "", "", (short)1)]
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)60, (short)4, (short)0,
			"LANNOLOR.DB4CLR.DB4.InitZero", (LANNOLOR.DB4CLR.DB4RecFldType)8, (object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
			"defaultPostLength", "defaultPostLength", "System.Int32", "defaultPostLength", false,
			(short)0, false, false, (short)15,
			"", "", "", "", "", "", (short)1)]
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)64, (short)8, (short)0,
			"LANNOLOR.DB4CLR.DB4.InitDouble", (LANNOLOR.DB4CLR.DB4RecFldType)18, (object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
			"defaultLoadSize", "defaultLoadSize", "System.Double", "defaultLoadSize", false,
			(short)0, false, false, (short)16,
			"", "", "", "", "", "", (short)1)]
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)72, (short)2, (short)0,
			"LANNOLOR.DB4CLR.DB4.InitZero", (LANNOLOR.DB4CLR.DB4RecFldType)4, (object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
			"version", "version", "System.Int16", "version", false,
			(short)0, false, false, (short)17,
			"", "", "", "", "", "", (short)1)]
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)74, (short)2, (short)0,
			"LANNOLOR.DB4CLR.DB4.InitZero", (LANNOLOR.DB4CLR.DB4RecFldType)4, (object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
			"devicID", "devicID", "System.Int16", "devicID", false,
			(short)0, false, false, (short)18,
			"", "", "", "", "", "", (short)1)]
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)76, (short)25, (short)0,
			"LANNOLOR.DB4CLR.DB4.InitZero", (LANNOLOR.DB4CLR.DB4RecFldType)26, (object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
			"name", "name", "System.String", "name", false,
			(short)0, false, false, (short)19,
			"", "", "", "", "", "", (short)1)]
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)101, (short)25, (short)0,
			"LANNOLOR.DB4CLR.DB4.InitZero", (LANNOLOR.DB4CLR.DB4RecFldType)26, (object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
			"name2", "name2", "System.String", "name2", false,
			(short)0, false, false, (short)20,
			"", "", "", "", "", "", (short)1)]
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)126, (short)1, (short)0,
			"LANNOLOR.DB4CLR.DB4.InitZero", (LANNOLOR.DB4CLR.DB4RecFldType)3, (object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
			"indicatorModel", "indicatorModel", "System.Byte", "indicatorModel", false,
			(short)0, false, false, (short)21,
			"", "", "", "", "", "", (short)1)]
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)127, (short)1, (short)0,
			"LANNOLOR.DB4CLR.DB4.InitZero", (LANNOLOR.DB4CLR.DB4RecFldType)3, (object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
			"deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false,
			(short)0, false, false, (short)22,
			"", "", "", "", "", "", (short)1)]
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)128, (short)1, (short)0,
			"LANNOLOR.DB4CLR.DB4.InitZero", (LANNOLOR.DB4CLR.DB4RecFldType)3, (object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
			"indicatorUnits", "indicatorUnits", "System.Byte", "indicatorUnits", false,
			(short)0, false, false, (short)23,
			"", "", "", "", "", "", (short)1)]
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)129, (short)1, (short)0,
			"LANNOLOR.DB4CLR.DB4.InitZero", (LANNOLOR.DB4CLR.DB4RecFldType)3, (object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
			"contRespOn", "contRespOn", "System.Byte", "contRespOn", false,
			(short)0, false, false, (short)24,
			"", "", "", "", "", "", (short)1)]
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)130, (short)2, (short)0,
			"LANNOLOR.DB4CLR.DB4.InitZero", (LANNOLOR.DB4CLR.DB4RecFldType)4, (object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
			"contRespStabilitySecs", "contRespStabilitySecs", "System.Int16", "contRespStabilitySecs", false,
			(short)0, false, false, (short)25,
			"", "", "", "", "", "", (short)1)]
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)132, (short)4, (short)0,
			"LANNOLOR.DB4CLR.DB4.InitZero", (LANNOLOR.DB4CLR.DB4RecFldType)8, (object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
			"contRespRelevantGrossChangeToSave", "contRespRelevantGrossChangeToSave", "System.Int32", "contRespRelevantGrossChangeToSave", false,
			(short)0, false, false, (short)26,
			"", "", "", "", "", "", (short)1)]
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)136, (short)4, (short)0,
			"LANNOLOR.DB4CLR.DB4.InitZero", (LANNOLOR.DB4CLR.DB4RecFldType)8, (object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
			"contRespLdingAlertAllowedGrossChange", "contRespLdingAlertAllowedGrossChange", "System.Int32", "contRespLdingAlertAllowedGrossChange", false,
			(short)0, false, false, (short)27,
			"", "", "", "", "", "", (short)1)]
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)140, (short)4, (short)0,
			"LANNOLOR.DB4CLR.DB4.InitZero", (LANNOLOR.DB4CLR.DB4RecFldType)8, (object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
			"contRespUnldingAlertAllowedGrossChange", "contRespUnldingAlertAllowedGrossChange", "System.Int32", "contRespUnldingAlertAllowedGrossChange", false,
			(short)0, false, false, (short)28,
			"", "", "", "", "", "", (short)1)]
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)144, (short)4, (short)0,
			"LANNOLOR.DB4CLR.DB4.InitZero", (LANNOLOR.DB4CLR.DB4RecFldType)8, (object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
			"contRespPrepauseAlertAllowedGrossChange", "contRespPrepauseAlertAllowedGrossChange", "System.Int32", "contRespPrepauseAlertAllowedGrossChange", false,
			(short)0, false, false, (short)29,
			"", "", "", "", "", "", (short)1)]
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)148, (short)4, (short)0,
			"LANNOLOR.DB4CLR.DB4.InitZero", (LANNOLOR.DB4CLR.DB4RecFldType)8, (object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
			"contRespMixingPauseAlertAllowedGrossChange", "contRespMixingPauseAlertAllowedGrossChange", "System.Int32", "contRespMixingPauseAlertAllowedGrossChange", false,
			(short)0, false, false, (short)30,
			"", "", "", "", "", "", (short)1)]
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)152, (short)4, (short)0,
			"LANNOLOR.DB4CLR.DB4.InitZero", (LANNOLOR.DB4CLR.DB4RecFldType)8, (object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
			"contRespMovementAllowedGrossChange", "contRespMovementAllowedGrossChange", "System.Int32", "contRespMovementAllowedGrossChange", false,
			(short)0, false, false, (short)31,
			"", "", "", "", "", "", (short)1)]
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)156, (short)2, (short)0,
			"LANNOLOR.DB4CLR.DB4.InitZero", (LANNOLOR.DB4CLR.DB4RecFldType)4, (object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
			"scoreM", "scoreM", "System.Int16", "scoreM", false,
			(short)0, false, false, (short)32,
			"", "", "", "", "", "", (short)1)]
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)158, (short)2, (short)0,
			"LANNOLOR.DB4CLR.DB4.InitZero", (LANNOLOR.DB4CLR.DB4RecFldType)4, (object)typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
			"spare01", "spare01", "System.Int16", "spare01", false,
			(short)0, false, false, (short)33,
			"", "", "", "", "", "", (short)1)]
		private static LANNOLOR.DB4CLR.DB4Fld[] _DB4Rec_Flds = new LANNOLOR.DB4CLR.DB4Fld[]
		{
			 new LANNOLOR.DB4CLR.DB4Fld((short)0, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt32BE), (object)((int)0), "locID", "locID", typeof(System.Int32), (short)0, (short)1, (short)4),
			 new LANNOLOR.DB4CLR.DB4Fld((short)4, (short)2, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt16BE), (object)((short)0), "extraID1", "extraID1", typeof(System.Int16), (short)0, (short)1, (short)2),
			 new LANNOLOR.DB4CLR.DB4Fld((short)6, (short)2, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt16BE), (object)((short)48), "recType", "recType", typeof(System.Int16), (short)0, (short)1, (short)2),
			 new LANNOLOR.DB4CLR.DB4Fld((short)8, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), (object)null, "mixerID", "mixerID", typeof(System.Int32), (short)0, (short)1, (short)4),
			 new LANNOLOR.DB4CLR.DB4Fld((short)12, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt32BE), (object)((int)0), "extraID2", "extraID2", typeof(System.Int32), (short)0, (short)1, (short)4),
			 new LANNOLOR.DB4CLR.DB4Fld((short)16, (short)8, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), (object)null, "dateTime", "dateTime", typeof(System.Int64), (short)0, (short)1, (short)8),
			 new LANNOLOR.DB4CLR.DB4Fld((short)24, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt32BE), (object)((int)0), "extraID3", "extraID3", typeof(System.Int32), (short)0, (short)1, (short)4),
			 new LANNOLOR.DB4CLR.DB4Fld((short)28, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt32BE), (object)((int)0), "extraID4", "extraID4", typeof(System.Int32), (short)0, (short)1, (short)4),
			 new LANNOLOR.DB4CLR.DB4Fld((short)32, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt32BE), (object)((int)0), "extraID5", "extraID5", typeof(System.Int32), (short)0, (short)1, (short)4),
			 new LANNOLOR.DB4CLR.DB4Fld((short)36, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt32BE), (object)((int)0), "extraID6", "extraID6", typeof(System.Int32), (short)0, (short)1, (short)4),
			 new LANNOLOR.DB4CLR.DB4Fld((short)40, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt32BE), (object)((int)0), "extraID7", "extraID7", typeof(System.Int32), (short)0, (short)1, (short)4),
			 new LANNOLOR.DB4CLR.DB4Fld((short)44, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), (object)null, "userID", "userID", typeof(System.Int32), (short)0, (short)1, (short)4),
			 new LANNOLOR.DB4CLR.DB4Fld((short)48, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), (object)null, "dispOrder", "dispOrder", typeof(System.Int32), (short)0, (short)1, (short)4),
			 new LANNOLOR.DB4CLR.DB4Fld((short)52, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), (object)null, "defaultMotion", "defaultMotion", typeof(System.Int32), (short)0, (short)1, (short)4),
			 new LANNOLOR.DB4CLR.DB4Fld((short)56, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), (object)null, "defaultPreLength", "defaultPreLength", typeof(System.Int32), (short)0, (short)1, (short)4),
			 new LANNOLOR.DB4CLR.DB4Fld((short)60, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), (object)null, "defaultPostLength", "defaultPostLength", typeof(System.Int32), (short)0, (short)1, (short)4),
			 new LANNOLOR.DB4CLR.DB4Fld((short)64, (short)8, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitDouble), (object)null, "defaultLoadSize", "defaultLoadSize", typeof(System.Double), (short)0, (short)1, (short)8),
			 new LANNOLOR.DB4CLR.DB4Fld((short)72, (short)2, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), (object)null, "version", "version", typeof(System.Int16), (short)0, (short)1, (short)2),
			 new LANNOLOR.DB4CLR.DB4Fld((short)74, (short)2, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), (object)null, "devicID", "devicID", typeof(System.Int16), (short)0, (short)1, (short)2),
			 new LANNOLOR.DB4CLR.DB4Fld((short)76, (short)25, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), (object)null, "name", "name", typeof(System.String), (short)0, (short)1, (short)25),
			 new LANNOLOR.DB4CLR.DB4Fld((short)101, (short)25, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), (object)null, "name2", "name2", typeof(System.String), (short)0, (short)1, (short)25),
			 new LANNOLOR.DB4CLR.DB4Fld((short)126, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), (object)null, "indicatorModel", "indicatorModel", typeof(System.Byte), (short)0, (short)1, (short)1),
			 new LANNOLOR.DB4CLR.DB4Fld((short)127, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), (object)null, "deletedFlag", "deletedFlag", typeof(System.Byte), (short)0, (short)1, (short)1),
			 new LANNOLOR.DB4CLR.DB4Fld((short)128, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), (object)null, "indicatorUnits", "indicatorUnits", typeof(System.Byte), (short)0, (short)1, (short)1),
			 new LANNOLOR.DB4CLR.DB4Fld((short)129, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), (object)null, "contRespOn", "contRespOn", typeof(System.Byte), (short)0, (short)1, (short)1),
			 new LANNOLOR.DB4CLR.DB4Fld((short)130, (short)2, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), (object)null, "contRespStabilitySecs", "contRespStabilitySecs", typeof(System.Int16), (short)0, (short)1, (short)2),
			 new LANNOLOR.DB4CLR.DB4Fld((short)132, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), (object)null, "contRespRelevantGrossChangeToSave", "contRespRelevantGrossChangeToSave", typeof(System.Int32), (short)0, (short)1, (short)4),
			 new LANNOLOR.DB4CLR.DB4Fld((short)136, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), (object)null, "contRespLdingAlertAllowedGrossChange", "contRespLdingAlertAllowedGrossChange", typeof(System.Int32), (short)0, (short)1, (short)4),
			 new LANNOLOR.DB4CLR.DB4Fld((short)140, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), (object)null, "contRespUnldingAlertAllowedGrossChange", "contRespUnldingAlertAllowedGrossChange", typeof(System.Int32), (short)0, (short)1, (short)4),
			 new LANNOLOR.DB4CLR.DB4Fld((short)144, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), (object)null, "contRespPrepauseAlertAllowedGrossChange", "contRespPrepauseAlertAllowedGrossChange", typeof(System.Int32), (short)0, (short)1, (short)4),
			 new LANNOLOR.DB4CLR.DB4Fld((short)148, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), (object)null, "contRespMixingPauseAlertAllowedGrossChange", "contRespMixingPauseAlertAllowedGrossChange", typeof(System.Int32), (short)0, (short)1, (short)4),
			 new LANNOLOR.DB4CLR.DB4Fld((short)152, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), (object)null, "contRespMovementAllowedGrossChange", "contRespMovementAllowedGrossChange", typeof(System.Int32), (short)0, (short)1, (short)4),
			 new LANNOLOR.DB4CLR.DB4Fld((short)156, (short)2, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), (object)null, "scoreM", "scoreM", typeof(System.Int16), (short)0, (short)1, (short)2),
			 new LANNOLOR.DB4CLR.DB4Fld((short)158, (short)2, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), (object)null, "spare01", "spare01", typeof(System.Int16), (short)0, (short)1, (short)2),
		};


		/// <summary>
		/// Recognizes this record kind by a single byte. recType occupies offsets 6 and 7 and is
		/// initialized by InitConstInt16BE, so the constant 48 leaves 0 in byte 6 and 48 in byte 7.
		/// Only byte 7 is tested, so an array whose byte 7 is 48 passes whatever byte 6 holds. An
		/// array shorter than 8 bytes throws IndexOutOfRangeException, and a null array throws
		/// NullReferenceException.
		/// </summary>
		public bool IsCorrectType(byte[] aRec)
		{
			if (aRec[7] != 48)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Has an empty body, so no extra step happens after a read for this record type.
		/// </summary>
		public void PostRead()
		{
		}

		/// <summary>
		/// Each field has five metadata properties read from its _DB4Rec_Flds entry: Length from
		/// nLth, Reps from nReps, RecordOffset from nOffset, IsConstant from whether oConstData is
		/// set, and Type from a type name. None of them touches the record buffer, so they work
		/// with no record attached.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int locID__Length
		{
			get
			{
				return _DB4Rec_Flds[0].nLth;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int locID__Reps
		{
			get
			{
				return _DB4Rec_Flds[0].nReps;
			}
		}
		/// <summary>
		/// For locID this is 0, the start of both the record and the key.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int locID__RecordOffset
		{
			get
			{
				return _DB4Rec_Flds[0].nOffset;
			}
		}
		/// <summary>
		/// True for locID because its table entry boxes 0. The same test returns false for mixerID,
		/// dateTime and every non-key field, whose entries hold null.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool locID__IsConstant
		{
			get
			{
				return (_DB4Rec_Flds[0].oConstData != null);
			}
		}
		/// <summary>
		/// Type.GetType resolves the type by name on each call rather than using typeof. The name
		/// matches the typeof recorded in the field's table entry.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public System.Type locID__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// Constant key fields are read from the static table, not from the record bytes. This
		/// returns 0 even with no record attached, and even if loaded bytes 0 to 3 hold something
		/// else. There is no setter.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int locID
		{
			get
			{
				return (int)(_DB4Rec_Flds[0].oConstData);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID1__Length
		{
			get
			{
				return _DB4Rec_Flds[1].nLth;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID1__Reps
		{
			get
			{
				return _DB4Rec_Flds[1].nReps;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID1__RecordOffset
		{
			get
			{
				return _DB4Rec_Flds[1].nOffset;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool extraID1__IsConstant
		{
			get
			{
				return (_DB4Rec_Flds[1].oConstData != null);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public System.Type extraID1__Type
		{
			get
			{
				return Type.GetType("System.Int16");
			}
		}
		/// <summary>
		/// The (short) cast unboxes oConstData, which succeeds because the table boxes (short)0 for
		/// this entry. A boxed int there would throw InvalidCastException.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public short extraID1
		{
			get
			{
				return (short)(_DB4Rec_Flds[1].oConstData);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int recType__Length
		{
			get
			{
				return _DB4Rec_Flds[2].nLth;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int recType__Reps
		{
			get
			{
				return _DB4Rec_Flds[2].nReps;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int recType__RecordOffset
		{
			get
			{
				return _DB4Rec_Flds[2].nOffset;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool recType__IsConstant
		{
			get
			{
				return (_DB4Rec_Flds[2].oConstData != null);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public System.Type recType__Type
		{
			get
			{
				return Type.GetType("System.Int16");
			}
		}
		/// <summary>
		/// Returns 48 from the table regardless of what bytes 6 and 7 of an attached record
		/// contain. IsCorrectType is the member that looks at the raw bytes.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public short recType
		{
			get
			{
				return (short)(_DB4Rec_Flds[2].oConstData);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int mixerID__Length
		{
			get
			{
				return _DB4Rec_Flds[3].nLth;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int mixerID__Reps
		{
			get
			{
				return _DB4Rec_Flds[3].nReps;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int mixerID__RecordOffset
		{
			get
			{
				return _DB4Rec_Flds[3].nOffset;
			}
		}
		/// <summary>
		/// False for mixerID, because its table entry has a null constant. This is what separates
		/// it from the nine constant key fields.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool mixerID__IsConstant
		{
			get
			{
				return (_DB4Rec_Flds[3].oConstData != null);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public System.Type mixerID__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// mixerID is stored in the record and uses the BE get and put helpers, as dateTime does.
		/// Non-key int fields use the plain GetInt and PutInt, so keep each getter and setter on
		/// the same helper pair when editing.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int mixerID
		{
			get
			{
				// Reading before SetByteArray, SetEmpty, Initialize or any setter has attached a
				// stream throws a DB4Exception with the "GetNullRec" message.
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				// The setter first refuses a field whose table entry marks it deleted, then
				// attaches an empty record if none exists. A write on a fresh instance therefore
				// succeeds where a read would throw.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
				// Writes the value at offset 8 through the shared stream and writer that all
				// properties use.
				LANNOLOR.DB4CLR.DB4.PutIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID2__Length
		{
			get
			{
				return _DB4Rec_Flds[4].nLth;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID2__Reps
		{
			get
			{
				return _DB4Rec_Flds[4].nReps;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID2__RecordOffset
		{
			get
			{
				return _DB4Rec_Flds[4].nOffset;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool extraID2__IsConstant
		{
			get
			{
				return (_DB4Rec_Flds[4].oConstData != null);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public System.Type extraID2__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// Like locID, this constant zero comes from the table and has no setter. It fills key
		/// bytes 12 to 15.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID2
		{
			get
			{
				return (int)(_DB4Rec_Flds[4].oConstData);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int dateTime__Length
		{
			get
			{
				return _DB4Rec_Flds[5].nLth;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int dateTime__Reps
		{
			get
			{
				return _DB4Rec_Flds[5].nReps;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int dateTime__RecordOffset
		{
			get
			{
				return _DB4Rec_Flds[5].nOffset;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool dateTime__IsConstant
		{
			get
			{
				return (_DB4Rec_Flds[5].oConstData != null);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public System.Type dateTime__Type
		{
			get
			{
				return Type.GetType("System.Int64");
			}
		}
		/// <summary>
		/// dateTime is the second stored key field, 8 bytes at offset 16, read with GetLongBE and
		/// written with PutLongBE.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public long dateTime
		{
			get
			{
				// Same guard as mixerID: with no stream attached, this throws before any read.
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetLongBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				// This setter performs no range check, so any long, negative ones included,
				// reaches PutLongBE.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutLongBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID3__Length
		{
			get
			{
				return _DB4Rec_Flds[6].nLth;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID3__Reps
		{
			get
			{
				return _DB4Rec_Flds[6].nReps;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID3__RecordOffset
		{
			get
			{
				return _DB4Rec_Flds[6].nOffset;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool extraID3__IsConstant
		{
			get
			{
				return (_DB4Rec_Flds[6].oConstData != null);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public System.Type extraID3__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// extraID3 through extraID7 repeat this pattern: constant zero from the table, no setter,
		/// IsConstant true. Together they fill key bytes 24 to 43.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID3
		{
			get
			{
				return (int)(_DB4Rec_Flds[6].oConstData);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID4__Length
		{
			get
			{
				return _DB4Rec_Flds[7].nLth;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID4__Reps
		{
			get
			{
				return _DB4Rec_Flds[7].nReps;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID4__RecordOffset
		{
			get
			{
				return _DB4Rec_Flds[7].nOffset;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool extraID4__IsConstant
		{
			get
			{
				return (_DB4Rec_Flds[7].oConstData != null);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public System.Type extraID4__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID4
		{
			get
			{
				// extraID4 covers key bytes 28 to 31 and, like its neighbours, returns the boxed
				// int from the table.
				return (int)(_DB4Rec_Flds[7].oConstData);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID5__Length
		{
			get
			{
				return _DB4Rec_Flds[8].nLth;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID5__Reps
		{
			get
			{
				return _DB4Rec_Flds[8].nReps;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID5__RecordOffset
		{
			get
			{
				return _DB4Rec_Flds[8].nOffset;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool extraID5__IsConstant
		{
			get
			{
				return (_DB4Rec_Flds[8].oConstData != null);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public System.Type extraID5__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID5
		{
			get
			{
				return (int)(_DB4Rec_Flds[8].oConstData);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID6__Length
		{
			get
			{
				return _DB4Rec_Flds[9].nLth;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID6__Reps
		{
			get
			{
				return _DB4Rec_Flds[9].nReps;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID6__RecordOffset
		{
			get
			{
				return _DB4Rec_Flds[9].nOffset;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool extraID6__IsConstant
		{
			get
			{
				return (_DB4Rec_Flds[9].oConstData != null);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public System.Type extraID6__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID6
		{
			get
			{
				return (int)(_DB4Rec_Flds[9].oConstData);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID7__Length
		{
			get
			{
				return _DB4Rec_Flds[10].nLth;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID7__Reps
		{
			get
			{
				return _DB4Rec_Flds[10].nReps;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID7__RecordOffset
		{
			get
			{
				return _DB4Rec_Flds[10].nOffset;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool extraID7__IsConstant
		{
			get
			{
				return (_DB4Rec_Flds[10].oConstData != null);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public System.Type extraID7__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID7
		{
			get
			{
				// extraID7 is the last key field, bytes 40 to 43. Its end at byte 44 is where the
				// key length comes from.
				return (int)(_DB4Rec_Flds[10].oConstData);
			}
		}

		/// <summary>
		/// Returns 4 for userID, the first non-key field, at offset 44.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int userID__Length
		{
			get
			{
				return _DB4Rec_Flds[11].nLth;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int userID__Reps
		{
			get
			{
				return _DB4Rec_Flds[11].nReps;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int userID__RecordOffset
		{
			get
			{
				return _DB4Rec_Flds[11].nOffset;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool userID__IsConstant
		{
			get
			{
				return (_DB4Rec_Flds[11].oConstData != null);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public System.Type userID__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// userID and the other non-key int fields use GetInt and PutInt rather than the BE forms
		/// used by the stored key fields.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int userID
		{
			get
			{
				// Every stored getter begins with this check, so ItemArray and any caller reading
				// a fresh instance get the same "GetNullRec" exception.
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				// The nDeletedVerN of entry 11 is what gets tested. A non-zero value there blocks
				// the write before any record is created.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int dispOrder__Length
		{
			get
			{
				return _DB4Rec_Flds[12].nLth;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int dispOrder__Reps
		{
			get
			{
				return _DB4Rec_Flds[12].nReps;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int dispOrder__RecordOffset
		{
			get
			{
				return _DB4Rec_Flds[12].nOffset;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool dispOrder__IsConstant
		{
			get
			{
				return (_DB4Rec_Flds[12].oConstData != null);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public System.Type dispOrder__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// dispOrder is 4 bytes at offset 48, written with PutInt.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int dispOrder
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int defaultMotion__Length
		{
			get
			{
				return _DB4Rec_Flds[13].nLth;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int defaultMotion__Reps
		{
			get
			{
				return _DB4Rec_Flds[13].nReps;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int defaultMotion__RecordOffset
		{
			get
			{
				return _DB4Rec_Flds[13].nOffset;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool defaultMotion__IsConstant
		{
			get
			{
				return (_DB4Rec_Flds[13].oConstData != null);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public System.Type defaultMotion__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// defaultMotion, defaultPreLength and defaultPostLength are consecutive 4-byte ints at
		/// offsets 52, 56 and 60.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int defaultMotion
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int defaultPreLength__Length
		{
			get
			{
				return _DB4Rec_Flds[14].nLth;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int defaultPreLength__Reps
		{
			get
			{
				return _DB4Rec_Flds[14].nReps;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int defaultPreLength__RecordOffset
		{
			get
			{
				return _DB4Rec_Flds[14].nOffset;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool defaultPreLength__IsConstant
		{
			get
			{
				return (_DB4Rec_Flds[14].oConstData != null);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public System.Type defaultPreLength__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// defaultPreLength is at offset 56 and follows the same null-check and deleted-check
		/// pattern as the other stored ints.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int defaultPreLength
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int defaultPostLength__Length
		{
			get
			{
				return _DB4Rec_Flds[15].nLth;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int defaultPostLength__Reps
		{
			get
			{
				return _DB4Rec_Flds[15].nReps;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int defaultPostLength__RecordOffset
		{
			get
			{
				return _DB4Rec_Flds[15].nOffset;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool defaultPostLength__IsConstant
		{
			get
			{
				return (_DB4Rec_Flds[15].oConstData != null);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public System.Type defaultPostLength__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// defaultPostLength is at offset 60, the last int before the 8-byte double at 64.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int defaultPostLength
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int defaultLoadSize__Length
		{
			get
			{
				return _DB4Rec_Flds[16].nLth;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int defaultLoadSize__Reps
		{
			get
			{
				return _DB4Rec_Flds[16].nReps;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int defaultLoadSize__RecordOffset
		{
			get
			{
				return _DB4Rec_Flds[16].nOffset;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool defaultLoadSize__IsConstant
		{
			get
			{
				return (_DB4Rec_Flds[16].oConstData != null);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public System.Type defaultLoadSize__Type
		{
			get
			{
				return Type.GetType("System.Double");
			}
		}
		/// <summary>
		/// Read with GetDouble over 8 bytes at offset 64, ending at byte 71 just before version.
		/// NaN and infinity are passed to PutDouble without any check in this class.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public double defaultLoadSize
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetDouble(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutDouble(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int version__Length
		{
			get
			{
				return _DB4Rec_Flds[17].nLth;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int version__Reps
		{
			get
			{
				return _DB4Rec_Flds[17].nReps;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int version__RecordOffset
		{
			get
			{
				return _DB4Rec_Flds[17].nOffset;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool version__IsConstant
		{
			get
			{
				return (_DB4Rec_Flds[17].oConstData != null);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public System.Type version__Type
		{
			get
			{
				return Type.GetType("System.Int16");
			}
		}
		/// <summary>
		/// version is a stored Int16 at offset 72. It is separate from RecVer, which reports the
		/// layout version that DB4.SetByteArray found.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public short version
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetShort(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutShort(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int devicID__Length
		{
			get
			{
				return _DB4Rec_Flds[18].nLth;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int devicID__Reps
		{
			get
			{
				return _DB4Rec_Flds[18].nReps;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int devicID__RecordOffset
		{
			get
			{
				return _DB4Rec_Flds[18].nOffset;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool devicID__IsConstant
		{
			get
			{
				return (_DB4Rec_Flds[18].oConstData != null);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public System.Type devicID__Type
		{
			get
			{
				return Type.GetType("System.Int16");
			}
		}
		/// <summary>
		/// devicID is a stored Int16 at offset 74, ending at byte 75 just before name.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public short devicID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetShort(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutShort(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int name__Length
		{
			get
			{
				return _DB4Rec_Flds[19].nLth;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int name__Reps
		{
			get
			{
				return _DB4Rec_Flds[19].nReps;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int name__RecordOffset
		{
			get
			{
				return _DB4Rec_Flds[19].nOffset;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool name__IsConstant
		{
			get
			{
				return (_DB4Rec_Flds[19].oConstData != null);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public System.Type name__Type
		{
			get
			{
				return Type.GetType("System.String");
			}
		}
		/// <summary>
		/// name is read and written through the ASCIIZ helpers, with the slot length 25 passed
		/// explicitly. The helper, not this property, decides how a longer string or a null value
		/// is handled.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public string name
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetASCIIZString(_DB4Rec_Flds[19].nOffset, _DB4Rec_Flds[19].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[19].nDeletedVerN);
				// Offset 76 and length 25 bound the slot handed to PutASCIIZString. name2 starts
				// right after, at 101.
				LANNOLOR.DB4CLR.DB4.PutASCIIZString(_DB4Rec_Flds[19].nOffset, _DB4Rec_Flds[19].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int name2__Length
		{
			get
			{
				return _DB4Rec_Flds[20].nLth;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int name2__Reps
		{
			get
			{
				return _DB4Rec_Flds[20].nReps;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int name2__RecordOffset
		{
			get
			{
				return _DB4Rec_Flds[20].nOffset;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool name2__IsConstant
		{
			get
			{
				return (_DB4Rec_Flds[20].oConstData != null);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public System.Type name2__Type
		{
			get
			{
				return Type.GetType("System.String");
			}
		}
		/// <summary>
		/// name2 occupies the 25 bytes from offset 101 to 125 and follows the same pattern as name.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public string name2
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetASCIIZString(_DB4Rec_Flds[20].nOffset, _DB4Rec_Flds[20].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[20].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutASCIIZString(_DB4Rec_Flds[20].nOffset, _DB4Rec_Flds[20].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int indicatorModel__Length
		{
			get
			{
				return _DB4Rec_Flds[21].nLth;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int indicatorModel__Reps
		{
			get
			{
				return _DB4Rec_Flds[21].nReps;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int indicatorModel__RecordOffset
		{
			get
			{
				return _DB4Rec_Flds[21].nOffset;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool indicatorModel__IsConstant
		{
			get
			{
				return (_DB4Rec_Flds[21].oConstData != null);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public System.Type indicatorModel__Type
		{
			get
			{
				return Type.GetType("System.Byte");
			}
		}
		/// <summary>
		/// The four single-byte fields at offsets 126 to 129 use GetByte and PutByte. The byte
		/// property type limits values to 0 through 255 before they reach the record.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public byte indicatorModel
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[21].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[21].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[21].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int deletedFlag__Length
		{
			get
			{
				return _DB4Rec_Flds[22].nLth;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int deletedFlag__Reps
		{
			get
			{
				return _DB4Rec_Flds[22].nReps;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int deletedFlag__RecordOffset
		{
			get
			{
				return _DB4Rec_Flds[22].nOffset;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool deletedFlag__IsConstant
		{
			get
			{
				return (_DB4Rec_Flds[22].oConstData != null);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public System.Type deletedFlag__Type
		{
			get
			{
				return Type.GetType("System.Byte");
			}
		}
		/// <summary>
		/// deletedFlag is a plain stored byte at offset 127. Setting it runs no delete logic and
		/// does not affect _DB4Rec_ChkEmpty, which tests the table's nDeletedVerN instead.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public byte deletedFlag
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[22].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[22].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[22].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int indicatorUnits__Length
		{
			get
			{
				return _DB4Rec_Flds[23].nLth;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int indicatorUnits__Reps
		{
			get
			{
				return _DB4Rec_Flds[23].nReps;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int indicatorUnits__RecordOffset
		{
			get
			{
				return _DB4Rec_Flds[23].nOffset;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool indicatorUnits__IsConstant
		{
			get
			{
				return (_DB4Rec_Flds[23].oConstData != null);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public System.Type indicatorUnits__Type
		{
			get
			{
				return Type.GetType("System.Byte");
			}
		}
		/// <summary>
		/// indicatorUnits is the byte at offset 128.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public byte indicatorUnits
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[23].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[23].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[23].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int contRespOn__Length
		{
			get
			{
				return _DB4Rec_Flds[24].nLth;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int contRespOn__Reps
		{
			get
			{
				return _DB4Rec_Flds[24].nReps;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int contRespOn__RecordOffset
		{
			get
			{
				return _DB4Rec_Flds[24].nOffset;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool contRespOn__IsConstant
		{
			get
			{
				return (_DB4Rec_Flds[24].oConstData != null);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public System.Type contRespOn__Type
		{
			get
			{
				return Type.GetType("System.Byte");
			}
		}
		/// <summary>
		/// contRespOn is the byte at offset 129. The contResp fields that follow are separate
		/// stored values, and no code here links them to this byte.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public byte contRespOn
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[24].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[24].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[24].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int contRespStabilitySecs__Length
		{
			get
			{
				return _DB4Rec_Flds[25].nLth;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int contRespStabilitySecs__Reps
		{
			get
			{
				return _DB4Rec_Flds[25].nReps;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int contRespStabilitySecs__RecordOffset
		{
			get
			{
				return _DB4Rec_Flds[25].nOffset;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool contRespStabilitySecs__IsConstant
		{
			get
			{
				return (_DB4Rec_Flds[25].oConstData != null);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public System.Type contRespStabilitySecs__Type
		{
			get
			{
				return Type.GetType("System.Int16");
			}
		}
		/// <summary>
		/// contRespStabilitySecs is a short at offset 130, so it holds -32768 through 32767.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public short contRespStabilitySecs
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetShort(_DB4Rec_Flds[25].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[25].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutShort(_DB4Rec_Flds[25].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int contRespRelevantGrossChangeToSave__Length
		{
			get
			{
				return _DB4Rec_Flds[26].nLth;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int contRespRelevantGrossChangeToSave__Reps
		{
			get
			{
				return _DB4Rec_Flds[26].nReps;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int contRespRelevantGrossChangeToSave__RecordOffset
		{
			get
			{
				return _DB4Rec_Flds[26].nOffset;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool contRespRelevantGrossChangeToSave__IsConstant
		{
			get
			{
				return (_DB4Rec_Flds[26].oConstData != null);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public System.Type contRespRelevantGrossChangeToSave__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// contRespRelevantGrossChangeToSave is the first of six 4-byte ints at offsets 132 through
		/// 152.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int contRespRelevantGrossChangeToSave
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[26].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[26].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[26].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int contRespLdingAlertAllowedGrossChange__Length
		{
			get
			{
				return _DB4Rec_Flds[27].nLth;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int contRespLdingAlertAllowedGrossChange__Reps
		{
			get
			{
				return _DB4Rec_Flds[27].nReps;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int contRespLdingAlertAllowedGrossChange__RecordOffset
		{
			get
			{
				return _DB4Rec_Flds[27].nOffset;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool contRespLdingAlertAllowedGrossChange__IsConstant
		{
			get
			{
				return (_DB4Rec_Flds[27].oConstData != null);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public System.Type contRespLdingAlertAllowedGrossChange__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// Offset 136. This and the next four thresholds are independent ints with no cross-checks
		/// in this class.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int contRespLdingAlertAllowedGrossChange
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[27].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[27].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[27].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int contRespUnldingAlertAllowedGrossChange__Length
		{
			get
			{
				return _DB4Rec_Flds[28].nLth;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int contRespUnldingAlertAllowedGrossChange__Reps
		{
			get
			{
				return _DB4Rec_Flds[28].nReps;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int contRespUnldingAlertAllowedGrossChange__RecordOffset
		{
			get
			{
				return _DB4Rec_Flds[28].nOffset;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool contRespUnldingAlertAllowedGrossChange__IsConstant
		{
			get
			{
				return (_DB4Rec_Flds[28].oConstData != null);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public System.Type contRespUnldingAlertAllowedGrossChange__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// Offset 140, read and written with the plain int helpers.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int contRespUnldingAlertAllowedGrossChange
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[28].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[28].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[28].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int contRespPrepauseAlertAllowedGrossChange__Length
		{
			get
			{
				return _DB4Rec_Flds[29].nLth;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int contRespPrepauseAlertAllowedGrossChange__Reps
		{
			get
			{
				return _DB4Rec_Flds[29].nReps;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int contRespPrepauseAlertAllowedGrossChange__RecordOffset
		{
			get
			{
				return _DB4Rec_Flds[29].nOffset;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool contRespPrepauseAlertAllowedGrossChange__IsConstant
		{
			get
			{
				return (_DB4Rec_Flds[29].oConstData != null);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public System.Type contRespPrepauseAlertAllowedGrossChange__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// Offset 144, same pattern as the other contResp thresholds.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int contRespPrepauseAlertAllowedGrossChange
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[29].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[29].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[29].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int contRespMixingPauseAlertAllowedGrossChange__Length
		{
			get
			{
				return _DB4Rec_Flds[30].nLth;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int contRespMixingPauseAlertAllowedGrossChange__Reps
		{
			get
			{
				return _DB4Rec_Flds[30].nReps;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int contRespMixingPauseAlertAllowedGrossChange__RecordOffset
		{
			get
			{
				return _DB4Rec_Flds[30].nOffset;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool contRespMixingPauseAlertAllowedGrossChange__IsConstant
		{
			get
			{
				return (_DB4Rec_Flds[30].oConstData != null);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public System.Type contRespMixingPauseAlertAllowedGrossChange__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// Offset 148, same pattern as the other contResp thresholds.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int contRespMixingPauseAlertAllowedGrossChange
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[30].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[30].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[30].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int contRespMovementAllowedGrossChange__Length
		{
			get
			{
				return _DB4Rec_Flds[31].nLth;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int contRespMovementAllowedGrossChange__Reps
		{
			get
			{
				return _DB4Rec_Flds[31].nReps;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int contRespMovementAllowedGrossChange__RecordOffset
		{
			get
			{
				return _DB4Rec_Flds[31].nOffset;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool contRespMovementAllowedGrossChange__IsConstant
		{
			get
			{
				return (_DB4Rec_Flds[31].oConstData != null);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public System.Type contRespMovementAllowedGrossChange__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// Offset 152, the last 4-byte field before the two trailing shorts.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int contRespMovementAllowedGrossChange
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[31].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[31].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[31].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int scoreM__Length
		{
			get
			{
				return _DB4Rec_Flds[32].nLth;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int scoreM__Reps
		{
			get
			{
				return _DB4Rec_Flds[32].nReps;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int scoreM__RecordOffset
		{
			get
			{
				return _DB4Rec_Flds[32].nOffset;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool scoreM__IsConstant
		{
			get
			{
				return (_DB4Rec_Flds[32].oConstData != null);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public System.Type scoreM__Type
		{
			get
			{
				return Type.GetType("System.Int16");
			}
		}
		/// <summary>
		/// scoreM is a short at offset 156.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public short scoreM
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetShort(_DB4Rec_Flds[32].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[32].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutShort(_DB4Rec_Flds[32].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int spare01__Length
		{
			get
			{
				return _DB4Rec_Flds[33].nLth;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int spare01__Reps
		{
			get
			{
				return _DB4Rec_Flds[33].nReps;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int spare01__RecordOffset
		{
			get
			{
				return _DB4Rec_Flds[33].nOffset;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool spare01__IsConstant
		{
			get
			{
				return (_DB4Rec_Flds[33].oConstData != null);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public System.Type spare01__Type
		{
			get
			{
				return Type.GetType("System.Int16");
			}
		}
		/// <summary>
		/// spare01 is the final short at offset 158. It is still read and written like any other
		/// field and is included in ItemArray.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public short spare01
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetShort(_DB4Rec_Flds[33].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[33].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutShort(_DB4Rec_Flds[33].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}


		/// <summary>
		/// Assigns to the dummy member of each attributed DB4RF marker field, so every one of them
		/// is referenced in code. The record bytes are not touched.
		/// </summary>
		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			_locID.dummy = 0;
			_extraID1.dummy = 0;
			_recType.dummy = 0;
			_mixerID.dummy = 0;
			_extraID2.dummy = 0;
			_dateTime.dummy = 0;
			_extraID3.dummy = 0;
			_extraID4.dummy = 0;
			_extraID5.dummy = 0;
			_extraID6.dummy = 0;
			_extraID7.dummy = 0;
			_userID.dummy = 0;
			_dispOrder.dummy = 0;
			_defaultMotion.dummy = 0;
			_defaultPreLength.dummy = 0;
			_defaultPostLength.dummy = 0;
			_defaultLoadSize.dummy = 0;
			_version.dummy = 0;
			_devicID.dummy = 0;
			_name.dummy = 0;
			_name2.dummy = 0;
			_indicatorModel.dummy = 0;
			_deletedFlag.dummy = 0;
			_indicatorUnits.dummy = 0;
			_contRespOn.dummy = 0;
			_contRespStabilitySecs.dummy = 0;
			_contRespRelevantGrossChangeToSave.dummy = 0;
			_contRespLdingAlertAllowedGrossChange.dummy = 0;
			_contRespUnldingAlertAllowedGrossChange.dummy = 0;
			_contRespPrepauseAlertAllowedGrossChange.dummy = 0;
			_contRespMixingPauseAlertAllowedGrossChange.dummy = 0;
			_contRespMovementAllowedGrossChange.dummy = 0;
			_scoreM.dummy = 0;
			_spare01.dummy = 0;
		}

		/// <summary>
		/// Attaches caller bytes. The given length is stored first, then DB4.SetByteArray receives
		/// it by ref along with the stream, reader, writer, version and data-array fields, so any
		/// of them may be replaced. The table and this instance are passed so the helper can map
		/// the fields.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public void SetByteArray(byte[] aRec, short nRecLth)
		{
			_DB4Rec_nRecLth = nRecLth;
			LANNOLOR.DB4CLR.DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
		}
		/// <summary>
		/// Same as SetByteArray, but also hands over the preallocated stream, reader and writer.
		/// These exist only after WorkBuffer has been read; before that, null is passed for all
		/// three.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public void SetByteArrayNxt(byte[] aRec, short nRecLth)
		{
			_DB4Rec_nRecLth = nRecLth;
			LANNOLOR.DB4CLR.DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
		}
		/// <summary>
		/// Reports the version that DB4.SetByteArray wrote into _DB4Rec_nVerN. It keeps its
		/// previous value, 0 on a fresh instance, until a load happens.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public short RecVer
		{
			get
			{
				return _DB4Rec_nVerN;
			}
		}
		/// <summary>
		/// Always 1, the layout version of this definition, whatever data is attached.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public short RecDefVer
		{
			get
			{
				return _DB4Rec_nCurrVer;
			}
		}
		/// <summary>
		/// Always 44. RetrieveKey and GetByteArray use this same constant.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public short KeyLth
		{
			get
			{
				return _DB4Rec_nKeyLth;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public bool Legacy
		{
			get
			{
				return true;
			}
		}
		/// <summary>
		/// Allocated once, on first read, with RecordLth(_DB4Rec_Flds) plus 50 bytes; if that
		/// helper returns the 160 bytes the table spans, the array is 210 bytes. The prealloc
		/// stream, reader and writer are built over this same array at the same moment, and later
		/// reads return the same array.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public byte[] WorkBuffer
		{
			get
			{
				if (_DB4Rec_baWorkBuffer == null)
				{
					_DB4Rec_baWorkBuffer = new byte[LANNOLOR.DB4CLR.DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
					_DB4Rec_ms_prealloc = new System.IO.MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new System.IO.BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}
		/// <summary>
		/// nRecLth reports the length stored at the last load, while the returned array comes from
		/// DB4.GetByteArray using version 1 and key length 44. The two values are obtained
		/// separately.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public byte[] GetByteArray(out short nRecLth)
		{
			nRecLth = _DB4Rec_nRecLth;
			return LANNOLOR.DB4CLR.DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
		}
		/// <summary>
		/// Delegates to DB4.InitConstants with this instance, which gives the helper the record and
		/// its field table.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public void InitConstants()
		{
			LANNOLOR.DB4CLR.DB4.InitConstants(this);
		}
		/// <summary>
		/// Passes the attached data array and the key length of 44. If no record was ever attached,
		/// _DB4Rec_baDataRecord is still null when passed.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public byte[] RetrieveKey()
		{
			return LANNOLOR.DB4CLR.DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
		}
		/// <summary>
		/// Replaces the data array with the one DB4.SetEmpty returns, and lets the helper reset the
		/// stream, reader, writer and length through ref. The setters call this lazily when no
		/// stream exists.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public void SetEmpty()
		{
			_DB4Rec_baDataRecord = LANNOLOR.DB4CLR.DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
		}
		/// <summary>
		/// Like SetEmpty, but also passes this instance, so DB4.Initialize receives the record
		/// object along with the table.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public void Initialize()
		{
			_DB4Rec_baDataRecord = LANNOLOR.DB4CLR.DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
		}
		/// <summary>
		/// With _DB4Rec_nBitFlds at 0, this record has no bit fields, so this method and the two
		/// others below have nothing to do.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public void InitBitFldState(short nIndex)
		{
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public void ResetBitFldState(short nIndex)
		{
		}
		/// <summary>
		/// Calls SetEmpty first when _DB4Rec_ms is null, so that DB4.InitKey is not handed a
		/// missing stream. It then passes the 11-key-field count.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public void InitKey()
		{
			if (_DB4Rec_ms == null)
			{
				SetEmpty();
			}
			LANNOLOR.DB4CLR.DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public void InitUnusedBitFlds()
		{
		}
		/// <summary>
		/// Returns the shared static table itself, not a copy, so a change made through it affects
		/// every sMixer instance.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public LANNOLOR.DB4CLR.DB4Fld[] RecordFieldArray
		{
			get
			{
				return _DB4Rec_Flds;
			}
		}
		/// <summary>
		/// Always 50, the same value WorkBuffer adds when sizing its array.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public short ExtraBytes
		{
			get
			{
				return _DB4Rec_nExtraBytes;
			}
		}
		/// <summary>
		/// Returns the fixed 160 from the layout, not the length of the attached data.
		/// GetByteArray's nRecLth reports the latter.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public short RecordLth
		{
			get
			{
				return _DB4Rec_nDefRecLth;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public string RecordType
		{
			get
			{
				return _DB4Rec_strRecType;
			}
		}
		/// <summary>
		/// Exposes the live stream over the attached record. It is null until a record is attached
		/// and may be replaced by SetByteArray, SetEmpty or Initialize, so a held reference can go
		/// stale.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public System.IO.MemoryStream MemStream
		{
			get
			{
				return _DB4Rec_ms;
			}
		}
		/// <summary>
		/// The reader shares the stream returned by MemStream, so its position is shared with every
		/// property getter and setter.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public System.IO.BinaryReader BReader
		{
			get
			{
				return _DB4Rec_br;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public System.IO.BinaryWriter BWriter
		{
			get
			{
				return _DB4Rec_bw;
			}
		}
		/// <summary>
		/// Returns the attached data array directly, so changes made through it show up in later
		/// property reads.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public byte[] ByteArray
		{
			get
			{
				return _DB4Rec_baDataRecord;
			}
		}
		/// <summary>
		/// Always 11, the number of fields with a key position, nine constant and two stored.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public short CountKeyFields
		{
			get
			{
				return _DB4Rec_nKeyFlds;
			}
		}
		/// <summary>
		/// Boxes all 34 values in table order, so position i matches _DB4Rec_Flds[i]. The first
		/// three constants come from the table, but mixerID at index 3 is the first stored field,
		/// and it throws if no record is attached.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public object[] ItemArray
		{
			get
			{
				object[] oRetVals = {
					this.locID,
					this.extraID1,
					this.recType,
					this.mixerID,
					this.extraID2,
					this.dateTime,
					this.extraID3,
					this.extraID4,
					this.extraID5,
					this.extraID6,
					this.extraID7,
					this.userID,
					this.dispOrder,
					this.defaultMotion,
					this.defaultPreLength,
					this.defaultPostLength,
					this.defaultLoadSize,
					this.version,
					this.devicID,
					this.name,
					this.name2,
					this.indicatorModel,
					this.deletedFlag,
					this.indicatorUnits,
					this.contRespOn,
					this.contRespStabilitySecs,
					this.contRespRelevantGrossChangeToSave,
					this.contRespLdingAlertAllowedGrossChange,
					this.contRespUnldingAlertAllowedGrossChange,
					this.contRespPrepauseAlertAllowedGrossChange,
					this.contRespMixingPauseAlertAllowedGrossChange,
					this.contRespMovementAllowedGrossChange,
					this.scoreM,
					this.spare01,
				};
				return oRetVals;
			}
			// Writes only the 25 stored fields, indices 3, 5 and 11 through 33, and ignores the
			// nine constant positions. Each cast unboxes, so value[3] must hold a boxed int; a
			// boxed long or short throws InvalidCastException. An array shorter than 34 entries
			// throws IndexOutOfRangeException partway, after the earlier fields have been written.
			set
			{
				// This first assignment attaches an empty record through _DB4Rec_ChkEmpty if none
				// exists, so the remaining assignments all write into the same array.
				this.mixerID = (int)value[3];
				this.dateTime = (long)value[5];
				this.userID = (int)value[11];
				this.dispOrder = (int)value[12];
				this.defaultMotion = (int)value[13];
				this.defaultPreLength = (int)value[14];
				this.defaultPostLength = (int)value[15];
				this.defaultLoadSize = (double)value[16];
				this.version = (short)value[17];
				this.devicID = (short)value[18];
				this.name = (string)value[19];
				this.name2 = (string)value[20];
				this.indicatorModel = (byte)value[21];
				this.deletedFlag = (byte)value[22];
				this.indicatorUnits = (byte)value[23];
				this.contRespOn = (byte)value[24];
				this.contRespStabilitySecs = (short)value[25];
				this.contRespRelevantGrossChangeToSave = (int)value[26];
				this.contRespLdingAlertAllowedGrossChange = (int)value[27];
				this.contRespUnldingAlertAllowedGrossChange = (int)value[28];
				this.contRespPrepauseAlertAllowedGrossChange = (int)value[29];
				this.contRespMixingPauseAlertAllowedGrossChange = (int)value[30];
				this.contRespMovementAllowedGrossChange = (int)value[31];
				this.scoreM = (short)value[32];
				this.spare01 = (short)value[33];
			}
		}
		/// <summary>
		/// Produces an independent copy: version and length are copied, and the data array is
		/// cloned with a fresh stream, reader and writer over the copy, so writes to one object do
		/// not reach the other. The work buffer and prealloc objects are not copied; the copy
		/// creates its own on its first WorkBuffer read.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public Object Clone()
		{
			sMixer sCopy = new sMixer();
			sCopy._DB4Rec_nVerN = _DB4Rec_nVerN;
			sCopy._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			// Without a data array, the copy is left with no stream, so its stored-field getters
			// throw "GetNullRec" just as the original's would.
			if (_DB4Rec_baDataRecord != null)
			{
				sCopy._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
				sCopy._DB4Rec_ms = new System.IO.MemoryStream(sCopy._DB4Rec_baDataRecord);
				sCopy._DB4Rec_br = new System.IO.BinaryReader(sCopy._DB4Rec_ms);
				sCopy._DB4Rec_bw = new System.IO.BinaryWriter(sCopy._DB4Rec_ms);
			}
			return sCopy;
		}
		/// <summary>
		/// Guards every stored-field read. A null stream means nothing has been attached yet, and
		/// the exception message comes from DB4.LookUpExpString with the key "GetNullRec".
		/// </summary>
		internal void _DB4Rec_ChkNullGets()
		{
			if (_DB4Rec_ms == null)
			{
				throw new LANNOLOR.DB4CLR.DB4Exception(LANNOLOR.DB4CLR.DB4.LookUpExpString("GetNullRec"));
			}
		}
		/// <summary>
		/// Makes two checks in order. A non-zero nDeleted, taken from the field's table entry,
		/// throws "SetDelFld" before any record is created or touched. Otherwise, a missing stream
		/// is replaced by an empty record through SetEmpty, so the caller's Put has somewhere to
		/// write.
		/// </summary>
		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			if (nDeleted != 0)
			{
				throw new LANNOLOR.DB4CLR.DB4Exception(LANNOLOR.DB4CLR.DB4.LookUpExpString("SetDelFld"));
			}
			if (_DB4Rec_ms == null)
			{
				SetEmpty();
			}
		}
	}
}
