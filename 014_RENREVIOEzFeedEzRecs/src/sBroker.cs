/*
 * Maps one fixed-layout 525-byte record onto typed properties. Each of the 40 fields has a fixed
 * byte offset and length in the static _DB4Rec_Flds table. Getters and setters read or write that
 * slice of the byte array held in _DB4Rec_ms, through the paired BinaryReader and BinaryWriter.
 * The first 44 bytes are the key, made of 11 key fields. Nine of them are constants, read from the
 * table rather than from the buffer. A buffer must be attached through SetByteArray,
 * SetByteArrayNxt, SetEmpty or Initialize before any getter of a stored field will work, while a
 * setter creates an empty buffer on demand. Clone gives an independent copy of the bytes, and
 * ItemArray moves all fields in and out in table order.
 */
#pragma warning disable CS0162, CS0219, CS0246, CS0618
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs {
	/// <summary>
	/// Legacy = true here repeats _DB4Rec_bLegacy, which both the persist-info attribute and the
	/// Legacy property use, so the three must be kept in agreement by hand.
	/// </summary>
	[DB4RecordAttribute(Legacy = true)]
	public class sBroker : IDB4Record, ICloneable {
		/// <summary>
		/// The DB4RF fields carry only layout attributes; no property reads them, and the field
		/// values live in the byte buffer. KeyFieldNumber 1 to 11 marks the fields that together
		/// fill the 44-byte key at offsets 0 to 43.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.INTBE, ConstValue = 0, KeyFieldNumber = 1)]
		private DB4RF _locID;
		/// <summary>
		/// Two-byte key field at offset 4 with constant 0, so it has a getter but no setter.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.SHORTBE, ConstValue = 0, KeyFieldNumber = 2)]
		private DB4RF _extraID1;
		/// <summary>
		/// Constant 22 is the value IsCorrectType looks for at byte 7, the second byte of this
		/// two-byte field at offset 6.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.SHORTBE, ConstValue = 22, KeyFieldNumber = 3)]
		private DB4RF _recType;
		/// <summary>
		/// First key field without a ConstValue, so brokerID is one of only two key fields a caller
		/// can set; it sits at offsets 8 to 11.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.INTBE, KeyFieldNumber = 4)]
		private DB4RF _brokerID;
		[DB4RecFldAttribute(DB4RecFldType.INTBE, ConstValue = 0, KeyFieldNumber = 5)]
		private DB4RF _extraID;
		/// <summary>
		/// Eight-byte key field at offset 16 and the other settable key field; as LONGBE it is read
		/// and written with GetLongBE and PutLongBE.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.LONGBE, KeyFieldNumber = 6)]
		private DB4RF _dateTime;
		/// <summary>
		/// extraID2 through extraID6 are all constant 0, four bytes each, filling offsets 24 to 43
		/// and closing the key at byte 44.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.INTBE, ConstValue = 0, KeyFieldNumber = 7)]
		private DB4RF _extraID2;
		[DB4RecFldAttribute(DB4RecFldType.INTBE, ConstValue = 0, KeyFieldNumber = 8)]
		private DB4RF _extraID3;
		[DB4RecFldAttribute(DB4RecFldType.INTBE, ConstValue = 0, KeyFieldNumber = 9)]
		private DB4RF _extraID4;
		[DB4RecFldAttribute(DB4RecFldType.INTBE, ConstValue = 0, KeyFieldNumber = 10)]
		private DB4RF _extraID5;
		[DB4RecFldAttribute(DB4RecFldType.INTBE, ConstValue = 0, KeyFieldNumber = 11)]
		private DB4RF _extraID6;
		/// <summary>
		/// First non-key field; the INT and SHORT types here have no BE suffix, and their
		/// properties use GetInt/PutInt and GetShort/PutShort instead of the BE-named accessors
		/// that the key fields use.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.INT)]
		private DB4RF _userID;
		[DB4RecFldAttribute(DB4RecFldType.INT)]
		private DB4RF _dispOrder;
		[DB4RecFldAttribute(DB4RecFldType.SHORT)]
		private DB4RF _version;
		[DB4RecFldAttribute(DB4RecFldType.SHORT)]
		private DB4RF _devicID;
		/// <summary>
		/// For STRING fields, Length is the byte width of the slot, and the string properties pass
		/// it on as nLth; for example name takes 25 bytes starting at 56.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.STRING, Length = 25)]
		private DB4RF _name;
		[DB4RecFldAttribute(DB4RecFldType.STRING, Length = 25)]
		private DB4RF _name2;
		[DB4RecFldAttribute(DB4RecFldType.STRING, Length = 50)]
		private DB4RF _address;
		[DB4RecFldAttribute(DB4RecFldType.STRING, Length = 25)]
		private DB4RF _city;
		[DB4RecFldAttribute(DB4RecFldType.STRING, Length = 25)]
		private DB4RF _state;
		[DB4RecFldAttribute(DB4RecFldType.STRING, Length = 10)]
		private DB4RF _zip;
		[DB4RecFldAttribute(DB4RecFldType.STRING, Length = 25)]
		private DB4RF _contact1Name;
		[DB4RecFldAttribute(DB4RecFldType.STRING, Length = 25)]
		private DB4RF _contact1Phone1;
		[DB4RecFldAttribute(DB4RecFldType.STRING, Length = 25)]
		private DB4RF _contact1Phone2;
		[DB4RecFldAttribute(DB4RecFldType.STRING, Length = 25)]
		private DB4RF _contact1Fax;
		[DB4RecFldAttribute(DB4RecFldType.STRING, Length = 50)]
		private DB4RF _contact1Email;
		[DB4RecFldAttribute(DB4RecFldType.STRING, Length = 25)]
		private DB4RF _contact2Name;
		[DB4RecFldAttribute(DB4RecFldType.STRING, Length = 25)]
		private DB4RF _contact2Phone1;
		[DB4RecFldAttribute(DB4RecFldType.STRING, Length = 25)]
		private DB4RF _contact2Phone2;
		[DB4RecFldAttribute(DB4RecFldType.STRING, Length = 25)]
		private DB4RF _contact2Fax;
		[DB4RecFldAttribute(DB4RecFldType.STRING, Length = 50)]
		private DB4RF _contact2Email;
		/// <summary>
		/// The nine BYTE fields from deletedFlag to spareByte07 take one byte each at offsets 516
		/// to 524, so the layout ends at 525.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.BYTE)]
		private DB4RF _deletedFlag;
		[DB4RecFldAttribute(DB4RecFldType.BYTE)]
		private DB4RF _exportToEZweights;
		/// <summary>
		/// spareByte01 to spareByte07 are plain read/write bytes; nothing in this class gives their
		/// values any meaning.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.BYTE)]
		private DB4RF _spareByte01;
		[DB4RecFldAttribute(DB4RecFldType.BYTE)]
		private DB4RF _spareByte02;
		[DB4RecFldAttribute(DB4RecFldType.BYTE)]
		private DB4RF _spareByte03;
		[DB4RecFldAttribute(DB4RecFldType.BYTE)]
		private DB4RF _spareByte04;
		[DB4RecFldAttribute(DB4RecFldType.BYTE)]
		private DB4RF _spareByte05;
		[DB4RecFldAttribute(DB4RecFldType.BYTE)]
		private DB4RF _spareByte06;
		[DB4RecFldAttribute(DB4RecFldType.BYTE)]
		private DB4RF _spareByte07;
		/// <summary>
		/// Layout version 1. It is passed as the current version to SetByteArray and GetByteArray
		/// and returned by RecDefVer, while RecVer reports the version that was loaded.
		/// </summary>
		const short _DB4Rec_nCurrVer = 1;
		/// <summary>
		/// Key length 44 is the sum of the key field widths: 4+2+2+4+4+8 = 24 for locID to
		/// dateTime, plus 5×4 = 20 for extraID2 to extraID6.
		/// </summary>
		const short _DB4Rec_nKeyLth = 44;
		/// <summary>
		/// Count of fields carrying KeyFieldNumber 1 to 11, passed to DB4.InitKey so that only
		/// those leading table entries are treated as key.
		/// </summary>
		const short _DB4Rec_nKeyFlds = 11;
		/// <summary>
		/// Number of entries in _DB4Rec_Flds and of index constants 0 to 39; ItemArray also returns
		/// exactly this many values.
		/// </summary>
		const short _DB4Rec_nFlds = 40;
		/// <summary>
		/// Zero bit fields, which matches the empty InitBitFldState, ResetBitFldState and
		/// InitUnusedBitFlds.
		/// </summary>
		const short _DB4Rec_nBitFlds = 0;
		/// <summary>
		/// Fifty bytes of slack added to the computed record length when WorkBuffer allocates its
		/// buffer; ExtraBytes also reports it.
		/// </summary>
		const short _DB4Rec_nExtraBytes = 50;
		/// <summary>
		/// Default record length 525 = offset 524 plus length 1 of spareByte07. RecordLth returns
		/// this value, not the length of the attached record.
		/// </summary>
		const short _DB4Rec_nDefRecLth = 525;
		/// <summary>
		/// Type name reported by RecordType and passed in the persist-info attribute.
		/// </summary>
		const string _DB4Rec_strRecType = "sBroker";
		const bool _DB4Rec_bLegacy = true;
		/// <summary>
		/// Stream over the attached record bytes. Null means no record is attached: getters then
		/// throw through _DB4Rec_ChkNullGets, and setters call SetEmpty first.
		/// </summary>
		private MemoryStream _DB4Rec_ms = null;
		/// <summary>
		/// Reader and writer wrap _DB4Rec_ms and must always be replaced together with it, as
		/// SetByteArray, SetEmpty, Initialize and Clone do.
		/// </summary>
		private BinaryReader _DB4Rec_br = null;
		private BinaryWriter _DB4Rec_bw = null;
		/// <summary>
		/// Version of the attached record, filled by reference in DB4.SetByteArray; it stays 0 on a
		/// fresh instance and is copied by Clone.
		/// </summary>
		private short _DB4Rec_nVerN;
		/// <summary>
		/// Byte array of the attached record; RetrieveKey reads the key from it, ByteArray returns
		/// it, and Clone duplicates it.
		/// </summary>
		private byte[] _DB4Rec_baDataRecord = null;
		/// <summary>
		/// Length of the attached record as last supplied to SetByteArray or set by SetEmpty and
		/// Initialize; GetByteArray reports it back through its out parameter.
		/// </summary>
		private short _DB4Rec_nRecLth;
		/// <summary>
		/// Created lazily by the WorkBuffer getter and kept for the object's lifetime.
		/// </summary>
		private byte[] _DB4Rec_baWorkBuffer = null;
		/// <summary>
		/// These three stay null until WorkBuffer is first read; they then wrap the work buffer and
		/// are handed to DB4.SetByteArray by SetByteArrayNxt.
		/// </summary>
		private MemoryStream _DB4Rec_ms_prealloc = null;
		private BinaryReader _DB4Rec_br_prealloc = null;
		private BinaryWriter _DB4Rec_bw_prealloc = null;
		/// <summary>
		/// Index constants give each field's position in _DB4Rec_Flds. Every property uses them to
		/// look up its offset and length, so they must match the table order exactly, or a property
		/// would read another field's bytes.
		/// </summary>
		const short _DB4Rec_locID_Index = 0;
		const short _DB4Rec_extraID1_Index = 1;
		const short _DB4Rec_recType_Index = 2;
		const short _DB4Rec_brokerID_Index = 3;
		const short _DB4Rec_extraID_Index = 4;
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
		const short _DB4Rec_name_Index = 15;
		const short _DB4Rec_name2_Index = 16;
		const short _DB4Rec_address_Index = 17;
		const short _DB4Rec_city_Index = 18;
		const short _DB4Rec_state_Index = 19;
		const short _DB4Rec_zip_Index = 20;
		const short _DB4Rec_contact1Name_Index = 21;
		const short _DB4Rec_contact1Phone1_Index = 22;
		const short _DB4Rec_contact1Phone2_Index = 23;
		const short _DB4Rec_contact1Fax_Index = 24;
		const short _DB4Rec_contact1Email_Index = 25;
		const short _DB4Rec_contact2Name_Index = 26;
		const short _DB4Rec_contact2Phone1_Index = 27;
		const short _DB4Rec_contact2Phone2_Index = 28;
		const short _DB4Rec_contact2Fax_Index = 29;
		const short _DB4Rec_contact2Email_Index = 30;
		const short _DB4Rec_deletedFlag_Index = 31;
		const short _DB4Rec_exportToEZweights_Index = 32;
		const short _DB4Rec_spareByte01_Index = 33;
		const short _DB4Rec_spareByte02_Index = 34;
		const short _DB4Rec_spareByte03_Index = 35;
		const short _DB4Rec_spareByte04_Index = 36;
		const short _DB4Rec_spareByte05_Index = 37;
		const short _DB4Rec_spareByte06_Index = 38;
		const short _DB4Rec_spareByte07_Index = 39;

		/// <summary>
		/// The persist-info attributes repeat, for each field, the same offset, length and
		/// initializer as the _DB4Rec_Flds table below and the __Length and __RecordOffset
		/// properties. A change to any field's position must be made in all three places.
		/// </summary>
		[DB4RecordPersistRecInfo(_DB4Rec_nKeyLth, _DB4Rec_nCurrVer, _DB4Rec_nKeyFlds, _DB4Rec_nExtraBytes, _DB4Rec_strRecType, _DB4Rec_nFlds, _DB4Rec_bLegacy)]
		[DB4RecordPersistFldInfo(00, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INTBE, 0, "locID", "locID", "System.Int32", "locID", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(04, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.SHORTBE, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(06, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.SHORTBE, 22, "recType", "recType", "System.Int16", "recType", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(08, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INTBE, typeof(DB4RecordNullPlaceHolder), "brokerID", "brokerID", "System.Int32", "brokerID", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(12, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INTBE, 0, "extraID", "extraID", "System.Int32", "extraID", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(16, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.LONGBE, typeof(DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(24, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INTBE, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, 7, false, false, 6, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(28, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INTBE, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, 8, false, false, 7, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(32, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INTBE, 0, "extraID4", "extraID4", "System.Int32", "extraID4", false, 9, false, false, 8, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(36, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INTBE, 0, "extraID5", "extraID5", "System.Int32", "extraID5", false, 10, false, false, 9, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(40, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INTBE, 0, "extraID6", "extraID6", "System.Int32", "extraID6", false, 11, false, false, 10, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(44, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT, typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(48, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INT, typeof(DB4RecordNullPlaceHolder), "dispOrder", "dispOrder", "System.Int32", "dispOrder", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(52, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.SHORT, typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(54, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.SHORT, typeof(DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(56, 25, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.STRING, typeof(DB4RecordNullPlaceHolder), "name", "name", "System.String", "name", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(81, 25, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.STRING, typeof(DB4RecordNullPlaceHolder), "name2", "name2", "System.String", "name2", false, 0, false, false, 16, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(106, 50, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.STRING, typeof(DB4RecordNullPlaceHolder), "address", "address", "System.String", "address", false, 0, false, false, 17, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(156, 25, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.STRING, typeof(DB4RecordNullPlaceHolder), "city", "city", "System.String", "city", false, 0, false, false, 18, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(181, 25, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.STRING, typeof(DB4RecordNullPlaceHolder), "state", "state", "System.String", "state", false, 0, false, false, 19, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(206, 10, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.STRING, typeof(DB4RecordNullPlaceHolder), "zip", "zip", "System.String", "zip", false, 0, false, false, 20, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(216, 25, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.STRING, typeof(DB4RecordNullPlaceHolder), "contact1Name", "contact1Name", "System.String", "contact1Name", false, 0, false, false, 21, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(241, 25, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.STRING, typeof(DB4RecordNullPlaceHolder), "contact1Phone1", "contact1Phone1", "System.String", "contact1Phone1", false, 0, false, false, 22, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(266, 25, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.STRING, typeof(DB4RecordNullPlaceHolder), "contact1Phone2", "contact1Phone2", "System.String", "contact1Phone2", false, 0, false, false, 23, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(291, 25, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.STRING, typeof(DB4RecordNullPlaceHolder), "contact1Fax", "contact1Fax", "System.String", "contact1Fax", false, 0, false, false, 24, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(316, 50, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.STRING, typeof(DB4RecordNullPlaceHolder), "contact1Email", "contact1Email", "System.String", "contact1Email", false, 0, false, false, 25, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(366, 25, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.STRING, typeof(DB4RecordNullPlaceHolder), "contact2Name", "contact2Name", "System.String", "contact2Name", false, 0, false, false, 26, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(391, 25, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.STRING, typeof(DB4RecordNullPlaceHolder), "contact2Phone1", "contact2Phone1", "System.String", "contact2Phone1", false, 0, false, false, 27, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(416, 25, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.STRING, typeof(DB4RecordNullPlaceHolder), "contact2Phone2", "contact2Phone2", "System.String", "contact2Phone2", false, 0, false, false, 28, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(441, 25, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.STRING, typeof(DB4RecordNullPlaceHolder), "contact2Fax", "contact2Fax", "System.String", "contact2Fax", false, 0, false, false, 29, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(466, 50, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.STRING, typeof(DB4RecordNullPlaceHolder), "contact2Email", "contact2Email", "System.String", "contact2Email", false, 0, false, false, 30, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(516, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.BYTE, typeof(DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, 0, false, false, 31, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(517, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.BYTE, typeof(DB4RecordNullPlaceHolder), "exportToEZweights", "exportToEZweights", "System.Byte", "exportToEZweights", false, 0, false, false, 32, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(518, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.BYTE, typeof(DB4RecordNullPlaceHolder), "spareByte01", "spareByte01", "System.Byte", "spareByte01", false, 0, false, false, 33, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(519, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.BYTE, typeof(DB4RecordNullPlaceHolder), "spareByte02", "spareByte02", "System.Byte", "spareByte02", false, 0, false, false, 34, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(520, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.BYTE, typeof(DB4RecordNullPlaceHolder), "spareByte03", "spareByte03", "System.Byte", "spareByte03", false, 0, false, false, 35, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(521, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.BYTE, typeof(DB4RecordNullPlaceHolder), "spareByte04", "spareByte04", "System.Byte", "spareByte04", false, 0, false, false, 36, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(522, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.BYTE, typeof(DB4RecordNullPlaceHolder), "spareByte05", "spareByte05", "System.Byte", "spareByte05", false, 0, false, false, 37, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(523, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.BYTE, typeof(DB4RecordNullPlaceHolder), "spareByte06", "spareByte06", "System.Byte", "spareByte06", false, 0, false, false, 38, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(524, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.BYTE, typeof(DB4RecordNullPlaceHolder), "spareByte07", "spareByte07", "System.Byte", "spareByte07", false, 0, false, false, 39, "", "", "", "", "", "", 1)]

		//---------------------------------------------------------------------------
		private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[]  {
			new DB4Fld( 00, 4, 0, DB4.InitConstInt32BE, (Int32)0, "locID", "locID", Type.GetType( "System.Int32" ), 0, 1, 4 ),
			new DB4Fld( 04, 2, 0, DB4.InitConstInt16BE, (Int16)0, "extraID1", "extraID1", Type.GetType( "System.Int16" ), 0, 1, 2 ),
			new DB4Fld( 06, 2, 0, DB4.InitConstInt16BE, (Int16)22, "recType", "recType", Type.GetType( "System.Int16" ), 0, 1, 2 ),
			new DB4Fld( 08, 4, 0, DB4.InitZero, null, "brokerID", "brokerID", Type.GetType( "System.Int32" ), 0, 1, 4 ),
			new DB4Fld( 12, 4, 0, DB4.InitConstInt32BE, (Int32)0, "extraID", "extraID", Type.GetType( "System.Int32" ), 0, 1, 4 ),
			new DB4Fld( 16, 8, 0, DB4.InitZero, null, "dateTime", "dateTime", Type.GetType( "System.Int64" ), 0, 1, 8 ),
			new DB4Fld( 24, 4, 0, DB4.InitConstInt32BE, (Int32)0, "extraID2", "extraID2", Type.GetType( "System.Int32" ), 0, 1, 4 ),
			new DB4Fld( 28, 4, 0, DB4.InitConstInt32BE, (Int32)0, "extraID3", "extraID3", Type.GetType( "System.Int32" ), 0, 1, 4 ),
			new DB4Fld( 32, 4, 0, DB4.InitConstInt32BE, (Int32)0, "extraID4", "extraID4", Type.GetType( "System.Int32" ), 0, 1, 4 ),
			new DB4Fld( 36, 4, 0, DB4.InitConstInt32BE, (Int32)0, "extraID5", "extraID5", Type.GetType( "System.Int32" ), 0, 1, 4 ),
			new DB4Fld( 40, 4, 0, DB4.InitConstInt32BE, (Int32)0, "extraID6", "extraID6", Type.GetType( "System.Int32" ), 0, 1, 4 ),
			new DB4Fld( 44, 4, 0, DB4.InitZero, null, "userID", "userID", Type.GetType( "System.Int32" ), 0, 1, 4 ),
			new DB4Fld( 48, 4, 0, DB4.InitZero, null, "dispOrder", "dispOrder", Type.GetType( "System.Int32" ), 0, 1, 4 ),
			new DB4Fld( 52, 2, 0, DB4.InitZero, null, "version", "version", Type.GetType( "System.Int16" ), 0, 1, 2 ),
			new DB4Fld( 54, 2, 0, DB4.InitZero, null, "devicID", "devicID", Type.GetType( "System.Int16" ), 0, 1, 2 ),
			new DB4Fld( 56, 25, 0, DB4.InitZero, null, "name", "name", Type.GetType( "System.String" ), 0, 1, 25 ),
			new DB4Fld( 81, 25, 0, DB4.InitZero, null, "name2", "name2", Type.GetType( "System.String" ), 0, 1, 25 ),
			new DB4Fld( 106, 50, 0, DB4.InitZero, null, "address", "address", Type.GetType( "System.String" ), 0, 1, 50 ),
			new DB4Fld( 156, 25, 0, DB4.InitZero, null, "city", "city", Type.GetType( "System.String" ), 0, 1, 25 ),
			new DB4Fld( 181, 25, 0, DB4.InitZero, null, "state", "state", Type.GetType( "System.String" ), 0, 1, 25 ),
			new DB4Fld( 206, 10, 0, DB4.InitZero, null, "zip", "zip", Type.GetType( "System.String" ), 0, 1, 10 ),
			new DB4Fld( 216, 25, 0, DB4.InitZero, null, "contact1Name", "contact1Name", Type.GetType( "System.String" ), 0, 1, 25 ),
			new DB4Fld( 241, 25, 0, DB4.InitZero, null, "contact1Phone1", "contact1Phone1", Type.GetType( "System.String" ), 0, 1, 25 ),
			new DB4Fld( 266, 25, 0, DB4.InitZero, null, "contact1Phone2", "contact1Phone2", Type.GetType( "System.String" ), 0, 1, 25 ),
			new DB4Fld( 291, 25, 0, DB4.InitZero, null, "contact1Fax", "contact1Fax", Type.GetType( "System.String" ), 0, 1, 25 ),
			new DB4Fld( 316, 50, 0, DB4.InitZero, null, "contact1Email", "contact1Email", Type.GetType( "System.String" ), 0, 1, 50 ),
			new DB4Fld( 366, 25, 0, DB4.InitZero, null, "contact2Name", "contact2Name", Type.GetType( "System.String" ), 0, 1, 25 ),
			new DB4Fld( 391, 25, 0, DB4.InitZero, null, "contact2Phone1", "contact2Phone1", Type.GetType( "System.String" ), 0, 1, 25 ),
			new DB4Fld( 416, 25, 0, DB4.InitZero, null, "contact2Phone2", "contact2Phone2", Type.GetType( "System.String" ), 0, 1, 25 ),
			new DB4Fld( 441, 25, 0, DB4.InitZero, null, "contact2Fax", "contact2Fax", Type.GetType( "System.String" ), 0, 1, 25 ),
			new DB4Fld( 466, 50, 0, DB4.InitZero, null, "contact2Email", "contact2Email", Type.GetType( "System.String" ), 0, 1, 50 ),
			new DB4Fld( 516, 1, 0, DB4.InitZero, null, "deletedFlag", "deletedFlag", Type.GetType( "System.Byte" ), 0, 1, 1 ),
			new DB4Fld( 517, 1, 0, DB4.InitZero, null, "exportToEZweights", "exportToEZweights", Type.GetType( "System.Byte" ), 0, 1, 1 ),
			new DB4Fld( 518, 1, 0, DB4.InitZero, null, "spareByte01", "spareByte01", Type.GetType( "System.Byte" ), 0, 1, 1 ),
			new DB4Fld( 519, 1, 0, DB4.InitZero, null, "spareByte02", "spareByte02", Type.GetType( "System.Byte" ), 0, 1, 1 ),
			new DB4Fld( 520, 1, 0, DB4.InitZero, null, "spareByte03", "spareByte03", Type.GetType( "System.Byte" ), 0, 1, 1 ),
			new DB4Fld( 521, 1, 0, DB4.InitZero, null, "spareByte04", "spareByte04", Type.GetType( "System.Byte" ), 0, 1, 1 ),
			new DB4Fld( 522, 1, 0, DB4.InitZero, null, "spareByte05", "spareByte05", Type.GetType( "System.Byte" ), 0, 1, 1 ),
			new DB4Fld( 523, 1, 0, DB4.InitZero, null, "spareByte06", "spareByte06", Type.GetType( "System.Byte" ), 0, 1, 1 ),
			new DB4Fld( 524, 1, 0, DB4.InitZero, null, "spareByte07", "spareByte07", Type.GetType( "System.Byte" ), 0, 1, 1 ) };



		/// <summary>
		/// Only byte 7, the second byte of the two-byte recType at offset 6, is compared with 22;
		/// byte 6 is not examined. A null array throws NullReferenceException, and an array of
		/// fewer than 8 bytes throws IndexOutOfRangeException.
		/// </summary>
		public bool IsCorrectType( byte[] aRec ) {
			if ( aRec[7] != 22 )
				return false;
			return true;
		}


		/// <summary>
		/// Empty body: after a read through the IDB4Record interface, this record type does nothing
		/// extra.
		/// </summary>
		public void PostRead() {
		}


		//#########################################################################
		[DB4RecordToolGendProp]
		public Int32 locID__Length {
			// Width in bytes of locID, the same as the 4 in its table entry.
			get {
				return 4;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 locID__Reps {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 locID__RecordOffset {
			// locID opens the record at offset 0.
			get {
				return 0;
			}
		}


		[DB4RecordToolGendProp]
		public bool locID__IsConstant {
			// True because the table initializes this field with InitConstInt32BE and a fixed
			// value; this matches the absence of a setter.
			get {
				return true;
			}
		}


		[DB4RecordToolGendProp]
		public System.Type locID__Type {
			get {
				// Resolved by name on each call; the result is the runtime type of Int32.
				return Type.GetType( "System.Int32" );
			}
		}


		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public Int32 locID {
			get {
				// Returns the table's constant 0 rather than reading the buffer, so it works with
				// no record attached and ignores whatever bytes are at offsets 0 to 3.
				return (Int32)_DB4Rec_Flds[_DB4Rec_locID_Index].oConstData;
			}
		}



		//#########################################################################
		[DB4RecordToolGendProp]
		public Int32 extraID1__Length {
			get {
				return 2;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 extraID1__Reps {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 extraID1__RecordOffset {
			get {
				// Offset 4 follows locID's 4 bytes at 0.
				return 4;
			}
		}


		[DB4RecordToolGendProp]
		public bool extraID1__IsConstant {
			get {
				return true;
			}
		}


		[DB4RecordToolGendProp]
		public System.Type extraID1__Type {
			get {
				return Type.GetType( "System.Int16" );
			}
		}


		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public Int16 extraID1 {
			get {
				// Constant read from the table like locID; no buffer access happens and no
				// exception is possible here.
				return (Int16)_DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData;
			}
		}



		//#########################################################################
		[DB4RecordToolGendProp]
		public Int32 recType__Length {
			get {
				return 2;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 recType__Reps {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 recType__RecordOffset {
			get {
				// Offset 6 = 4 + 2, right after extraID1.
				return 6;
			}
		}


		[DB4RecordToolGendProp]
		public bool recType__IsConstant {
			get {
				return true;
			}
		}


		[DB4RecordToolGendProp]
		public System.Type recType__Type {
			get {
				return Type.GetType( "System.Int16" );
			}
		}


		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public Int16 recType {
			get {
				// Always 22 from the table, regardless of the stored bytes that IsCorrectType
				// checks.
				return (Int16)_DB4Rec_Flds[_DB4Rec_recType_Index].oConstData;
			}
		}



		//#########################################################################
		[DB4RecordToolGendProp]
		public Int32 brokerID__Length {
			get {
				return 4;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 brokerID__Reps {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 brokerID__RecordOffset {
			get {
				// Offset 8 = 6 + 2, right after recType.
				return 8;
			}
		}


		[DB4RecordToolGendProp]
		public bool brokerID__IsConstant {
			get {
				// False, so brokerID has a setter and its value comes from the buffer.
				return false;
			}
		}


		[DB4RecordToolGendProp]
		public System.Type brokerID__Type {
			get {
				return Type.GetType( "System.Int32" );
			}
		}


		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public Int32 brokerID {
			get {
				// Throws DB4Exception if no record is attached, before the library read is
				// attempted.
				_DB4Rec_ChkNullGets();
				// Offset comes from the table entry, here 8, and GetIntBE reads four bytes there
				// through the shared reader.
				return DB4.GetIntBE( _DB4Rec_Flds[_DB4Rec_brokerID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				// Passes the field's nDeletedVerN. A nonzero value rejects the write, and if no
				// buffer exists yet an empty record is built before the write.
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_brokerID_Index].nDeletedVerN );
				// Writes four bytes at offset 8 with the BE-named writer, matching the INTBE type
				// used for reading.
				DB4.PutIntBE( _DB4Rec_Flds[_DB4Rec_brokerID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}


		//#########################################################################
		[DB4RecordToolGendProp]
		public Int32 extraID__Length {
			get {
				return 4;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 extraID__Reps {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 extraID__RecordOffset {
			get {
				// Offset 12 = 8 + 4, right after brokerID.
				return 12;
			}
		}


		[DB4RecordToolGendProp]
		public bool extraID__IsConstant {
			get {
				return true;
			}
		}


		[DB4RecordToolGendProp]
		public System.Type extraID__Type {
			get {
				return Type.GetType( "System.Int32" );
			}
		}


		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public Int32 extraID {
			get {
				// Constant 0 from the table; like the other constant key fields it has no setter.
				return (Int32)_DB4Rec_Flds[_DB4Rec_extraID_Index].oConstData;
			}
		}



		//#########################################################################
		[DB4RecordToolGendProp]
		public Int32 dateTime__Length {
			get {
				return 8;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 dateTime__Reps {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 dateTime__RecordOffset {
			get {
				// Offset 16 = 12 + 4. At 8 bytes this is the widest key field, spanning 16 to 23.
				return 16;
			}
		}


		[DB4RecordToolGendProp]
		public bool dateTime__IsConstant {
			get {
				return false;
			}
		}


		[DB4RecordToolGendProp]
		public System.Type dateTime__Type {
			get {
				return Type.GetType( "System.Int64" );
			}
		}


		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public Int64 dateTime {
			get {
				_DB4Rec_ChkNullGets();
				// Eight-byte read at offset 16 after the null-buffer check; the value is returned
				// as Int64 with no conversion to a date.
				return DB4.GetLongBE( _DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_dateTime_Index].nDeletedVerN );
				// Same guard as the other setters, then an eight-byte write with PutLongBE.
				DB4.PutLongBE( _DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}


		//#########################################################################
		[DB4RecordToolGendProp]
		public Int32 extraID2__Length {
			get {
				return 4;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 extraID2__Reps {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 extraID2__RecordOffset {
			get {
				// Offset 24 = 16 + 8, right after dateTime.
				return 24;
			}
		}


		[DB4RecordToolGendProp]
		public bool extraID2__IsConstant {
			get {
				return true;
			}
		}


		[DB4RecordToolGendProp]
		public System.Type extraID2__Type {
			get {
				return Type.GetType( "System.Int32" );
			}
		}


		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public Int32 extraID2 {
			get {
				return (Int32)_DB4Rec_Flds[_DB4Rec_extraID2_Index].oConstData;
			}
		}



		//#########################################################################
		[DB4RecordToolGendProp]
		public Int32 extraID3__Length {
			get {
				return 4;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 extraID3__Reps {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 extraID3__RecordOffset {
			get {
				return 28;
			}
		}


		[DB4RecordToolGendProp]
		public bool extraID3__IsConstant {
			get {
				return true;
			}
		}


		[DB4RecordToolGendProp]
		public System.Type extraID3__Type {
			get {
				return Type.GetType( "System.Int32" );
			}
		}


		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public Int32 extraID3 {
			get {
				return (Int32)_DB4Rec_Flds[_DB4Rec_extraID3_Index].oConstData;
			}
		}



		//#########################################################################
		[DB4RecordToolGendProp]
		public Int32 extraID4__Length {
			get {
				return 4;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 extraID4__Reps {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 extraID4__RecordOffset {
			get {
				return 32;
			}
		}


		[DB4RecordToolGendProp]
		public bool extraID4__IsConstant {
			get {
				return true;
			}
		}


		[DB4RecordToolGendProp]
		public System.Type extraID4__Type {
			get {
				return Type.GetType( "System.Int32" );
			}
		}


		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public Int32 extraID4 {
			get {
				return (Int32)_DB4Rec_Flds[_DB4Rec_extraID4_Index].oConstData;
			}
		}



		//#########################################################################
		[DB4RecordToolGendProp]
		public Int32 extraID5__Length {
			get {
				return 4;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 extraID5__Reps {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 extraID5__RecordOffset {
			get {
				return 36;
			}
		}


		[DB4RecordToolGendProp]
		public bool extraID5__IsConstant {
			get {
				return true;
			}
		}


		[DB4RecordToolGendProp]
		public System.Type extraID5__Type {
			get {
				return Type.GetType( "System.Int32" );
			}
		}


		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public Int32 extraID5 {
			get {
				return (Int32)_DB4Rec_Flds[_DB4Rec_extraID5_Index].oConstData;
			}
		}



		//#########################################################################
		[DB4RecordToolGendProp]
		public Int32 extraID6__Length {
			get {
				return 4;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 extraID6__Reps {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 extraID6__RecordOffset {
			get {
				// Offset 40; its four bytes end at 43, the last key byte, which is why the key
				// length is 44.
				return 40;
			}
		}


		[DB4RecordToolGendProp]
		public bool extraID6__IsConstant {
			get {
				return true;
			}
		}


		[DB4RecordToolGendProp]
		public System.Type extraID6__Type {
			get {
				return Type.GetType( "System.Int32" );
			}
		}


		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public Int32 extraID6 {
			get {
				return (Int32)_DB4Rec_Flds[_DB4Rec_extraID6_Index].oConstData;
			}
		}



		//#########################################################################
		[DB4RecordToolGendProp]
		public Int32 userID__Length {
			get {
				return 4;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 userID__Reps {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 userID__RecordOffset {
			get {
				// Offset 44 equals the key length, so userID is the first byte past the key.
				return 44;
			}
		}


		[DB4RecordToolGendProp]
		public bool userID__IsConstant {
			get {
				return false;
			}
		}


		[DB4RecordToolGendProp]
		public System.Type userID__Type {
			get {
				return Type.GetType( "System.Int32" );
			}
		}


		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public Int32 userID {
			get {
				_DB4Rec_ChkNullGets();
				// Uses GetInt, not GetIntBE, because userID is declared INT rather than INTBE.
				return DB4.GetInt( _DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_userID_Index].nDeletedVerN );
				// Plain PutInt matches GetInt above; mixing it with the BE-named accessors would
				// change which bytes go where.
				DB4.PutInt( _DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}


		//#########################################################################
		[DB4RecordToolGendProp]
		public Int32 dispOrder__Length {
			get {
				return 4;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 dispOrder__Reps {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 dispOrder__RecordOffset {
			get {
				// Offset 48 = 44 + 4.
				return 48;
			}
		}


		[DB4RecordToolGendProp]
		public bool dispOrder__IsConstant {
			get {
				return false;
			}
		}


		[DB4RecordToolGendProp]
		public System.Type dispOrder__Type {
			get {
				return Type.GetType( "System.Int32" );
			}
		}


		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public Int32 dispOrder {
			get {
				_DB4Rec_ChkNullGets();
				// Same pattern as userID: null-buffer check, then four bytes at offset 48.
				return DB4.GetInt( _DB4Rec_Flds[_DB4Rec_dispOrder_Index].nOffset, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_dispOrder_Index].nDeletedVerN );
				DB4.PutInt( _DB4Rec_Flds[_DB4Rec_dispOrder_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}


		//#########################################################################
		[DB4RecordToolGendProp]
		public Int32 version__Length {
			get {
				return 2;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 version__Reps {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 version__RecordOffset {
			get {
				// Offset 52 = 48 + 4. This stored version field is separate from RecVer, which
				// reports the layout version of the attached record.
				return 52;
			}
		}


		[DB4RecordToolGendProp]
		public bool version__IsConstant {
			get {
				return false;
			}
		}


		[DB4RecordToolGendProp]
		public System.Type version__Type {
			get {
				return Type.GetType( "System.Int16" );
			}
		}


		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public Int16 version {
			get {
				_DB4Rec_ChkNullGets();
				// Reads two bytes at offset 52 from the record itself; it has no tie to
				// _DB4Rec_nVerN.
				return DB4.GetShort( _DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_version_Index].nDeletedVerN );
				DB4.PutShort( _DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}


		//#########################################################################
		[DB4RecordToolGendProp]
		public Int32 devicID__Length {
			get {
				return 2;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 devicID__Reps {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 devicID__RecordOffset {
			get {
				// Offset 54 = 52 + 2; the two bytes end at 55, just before name.
				return 54;
			}
		}


		[DB4RecordToolGendProp]
		public bool devicID__IsConstant {
			get {
				return false;
			}
		}


		[DB4RecordToolGendProp]
		public System.Type devicID__Type {
			get {
				return Type.GetType( "System.Int16" );
			}
		}


		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public Int16 devicID {
			get {
				_DB4Rec_ChkNullGets();
				// Two-byte read with GetShort, matching the SHORT type.
				return DB4.GetShort( _DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_devicID_Index].nDeletedVerN );
				DB4.PutShort( _DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}


		//#########################################################################
		[DB4RecordToolGendProp]
		public Int32 name__Length {
			get {
				// Slot width of 25 bytes; the same number is in the table entry that the name
				// property passes as nLth.
				return 25;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 name__Reps {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 name__RecordOffset {
			get {
				// Offset 56 = 54 + 2, the first string slot.
				return 56;
			}
		}


		[DB4RecordToolGendProp]
		public bool name__IsConstant {
			get {
				return false;
			}
		}


		[DB4RecordToolGendProp]
		public System.Type name__Type {
			get {
				return Type.GetType( "System.String" );
			}
		}


		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public String name {
			get {
				_DB4Rec_ChkNullGets();
				// Offset 56 and length 25 both come from the table entry, so the read is limited
				// to this slot, and GetASCIIZString turns those bytes into the returned string.
				return DB4.GetASCIIZString( _DB4Rec_Flds[_DB4Rec_name_Index].nOffset, _DB4Rec_Flds[_DB4Rec_name_Index].nLth, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_name_Index].nDeletedVerN );
				// Passes the value with the 25-byte slot length to PutASCIIZString; this class
				// does no length check of its own, so fitting the value into the slot is left to
				// the library.
				DB4.PutASCIIZString( _DB4Rec_Flds[_DB4Rec_name_Index].nOffset, _DB4Rec_Flds[_DB4Rec_name_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}


		//#########################################################################
		[DB4RecordToolGendProp]
		public Int32 name2__Length {
			get {
				return 25;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 name2__Reps {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 name2__RecordOffset {
			get {
				// Offset 81 = 56 + 25.
				return 81;
			}
		}


		[DB4RecordToolGendProp]
		public bool name2__IsConstant {
			get {
				return false;
			}
		}


		[DB4RecordToolGendProp]
		public System.Type name2__Type {
			get {
				return Type.GetType( "System.String" );
			}
		}


		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public String name2 {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString( _DB4Rec_Flds[_DB4Rec_name2_Index].nOffset, _DB4Rec_Flds[_DB4Rec_name2_Index].nLth, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_name2_Index].nDeletedVerN );
				DB4.PutASCIIZString( _DB4Rec_Flds[_DB4Rec_name2_Index].nOffset, _DB4Rec_Flds[_DB4Rec_name2_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}


		//#########################################################################
		[DB4RecordToolGendProp]
		public Int32 address__Length {
			get {
				// Address slots are 50 bytes, twice the width of the name slots.
				return 50;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 address__Reps {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 address__RecordOffset {
			get {
				// Offset 106 = 81 + 25.
				return 106;
			}
		}


		[DB4RecordToolGendProp]
		public bool address__IsConstant {
			get {
				return false;
			}
		}


		[DB4RecordToolGendProp]
		public System.Type address__Type {
			get {
				return Type.GetType( "System.String" );
			}
		}


		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public String address {
			get {
				_DB4Rec_ChkNullGets();
				// Same string read as name, with the address entry giving offset 106 and length
				// 50.
				return DB4.GetASCIIZString( _DB4Rec_Flds[_DB4Rec_address_Index].nOffset, _DB4Rec_Flds[_DB4Rec_address_Index].nLth, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_address_Index].nDeletedVerN );
				DB4.PutASCIIZString( _DB4Rec_Flds[_DB4Rec_address_Index].nOffset, _DB4Rec_Flds[_DB4Rec_address_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}


		//#########################################################################
		[DB4RecordToolGendProp]
		public Int32 city__Length {
			get {
				return 25;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 city__Reps {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 city__RecordOffset {
			get {
				// Offset 156 = 106 + 50.
				return 156;
			}
		}


		[DB4RecordToolGendProp]
		public bool city__IsConstant {
			get {
				return false;
			}
		}


		[DB4RecordToolGendProp]
		public System.Type city__Type {
			get {
				return Type.GetType( "System.String" );
			}
		}


		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public String city {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString( _DB4Rec_Flds[_DB4Rec_city_Index].nOffset, _DB4Rec_Flds[_DB4Rec_city_Index].nLth, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_city_Index].nDeletedVerN );
				DB4.PutASCIIZString( _DB4Rec_Flds[_DB4Rec_city_Index].nOffset, _DB4Rec_Flds[_DB4Rec_city_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}


		//#########################################################################
		[DB4RecordToolGendProp]
		public Int32 state__Length {
			get {
				return 25;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 state__Reps {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 state__RecordOffset {
			get {
				// Offset 181 = 156 + 25.
				return 181;
			}
		}


		[DB4RecordToolGendProp]
		public bool state__IsConstant {
			get {
				return false;
			}
		}


		[DB4RecordToolGendProp]
		public System.Type state__Type {
			get {
				return Type.GetType( "System.String" );
			}
		}


		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public String state {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString( _DB4Rec_Flds[_DB4Rec_state_Index].nOffset, _DB4Rec_Flds[_DB4Rec_state_Index].nLth, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_state_Index].nDeletedVerN );
				DB4.PutASCIIZString( _DB4Rec_Flds[_DB4Rec_state_Index].nOffset, _DB4Rec_Flds[_DB4Rec_state_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}


		//#########################################################################
		[DB4RecordToolGendProp]
		public Int32 zip__Length {
			get {
				// Zip has the narrowest string slot, 10 bytes.
				return 10;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 zip__Reps {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 zip__RecordOffset {
			get {
				// Offset 206 = 181 + 25; its 10 bytes end at 215.
				return 206;
			}
		}


		[DB4RecordToolGendProp]
		public bool zip__IsConstant {
			get {
				return false;
			}
		}


		[DB4RecordToolGendProp]
		public System.Type zip__Type {
			get {
				return Type.GetType( "System.String" );
			}
		}


		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public String zip {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString( _DB4Rec_Flds[_DB4Rec_zip_Index].nOffset, _DB4Rec_Flds[_DB4Rec_zip_Index].nLth, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_zip_Index].nDeletedVerN );
				DB4.PutASCIIZString( _DB4Rec_Flds[_DB4Rec_zip_Index].nOffset, _DB4Rec_Flds[_DB4Rec_zip_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}


		//#########################################################################
		[DB4RecordToolGendProp]
		public Int32 contact1Name__Length {
			get {
				return 25;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 contact1Name__Reps {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 contact1Name__RecordOffset {
			get {
				// Offset 216 = 206 + 10, the first of two blocks of five contact fields.
				return 216;
			}
		}


		[DB4RecordToolGendProp]
		public bool contact1Name__IsConstant {
			get {
				return false;
			}
		}


		[DB4RecordToolGendProp]
		public System.Type contact1Name__Type {
			get {
				return Type.GetType( "System.String" );
			}
		}


		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public String contact1Name {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString( _DB4Rec_Flds[_DB4Rec_contact1Name_Index].nOffset, _DB4Rec_Flds[_DB4Rec_contact1Name_Index].nLth, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_contact1Name_Index].nDeletedVerN );
				DB4.PutASCIIZString( _DB4Rec_Flds[_DB4Rec_contact1Name_Index].nOffset, _DB4Rec_Flds[_DB4Rec_contact1Name_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}


		//#########################################################################
		[DB4RecordToolGendProp]
		public Int32 contact1Phone1__Length {
			get {
				return 25;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 contact1Phone1__Reps {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 contact1Phone1__RecordOffset {
			get {
				// Offset 241 = 216 + 25.
				return 241;
			}
		}


		[DB4RecordToolGendProp]
		public bool contact1Phone1__IsConstant {
			get {
				return false;
			}
		}


		[DB4RecordToolGendProp]
		public System.Type contact1Phone1__Type {
			get {
				return Type.GetType( "System.String" );
			}
		}


		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public String contact1Phone1 {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString( _DB4Rec_Flds[_DB4Rec_contact1Phone1_Index].nOffset, _DB4Rec_Flds[_DB4Rec_contact1Phone1_Index].nLth, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_contact1Phone1_Index].nDeletedVerN );
				DB4.PutASCIIZString( _DB4Rec_Flds[_DB4Rec_contact1Phone1_Index].nOffset, _DB4Rec_Flds[_DB4Rec_contact1Phone1_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}


		//#########################################################################
		[DB4RecordToolGendProp]
		public Int32 contact1Phone2__Length {
			get {
				return 25;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 contact1Phone2__Reps {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 contact1Phone2__RecordOffset {
			get {
				// Offset 266 = 241 + 25.
				return 266;
			}
		}


		[DB4RecordToolGendProp]
		public bool contact1Phone2__IsConstant {
			get {
				return false;
			}
		}


		[DB4RecordToolGendProp]
		public System.Type contact1Phone2__Type {
			get {
				return Type.GetType( "System.String" );
			}
		}


		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public String contact1Phone2 {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString( _DB4Rec_Flds[_DB4Rec_contact1Phone2_Index].nOffset, _DB4Rec_Flds[_DB4Rec_contact1Phone2_Index].nLth, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_contact1Phone2_Index].nDeletedVerN );
				DB4.PutASCIIZString( _DB4Rec_Flds[_DB4Rec_contact1Phone2_Index].nOffset, _DB4Rec_Flds[_DB4Rec_contact1Phone2_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}


		//#########################################################################
		[DB4RecordToolGendProp]
		public Int32 contact1Fax__Length {
			get {
				return 25;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 contact1Fax__Reps {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 contact1Fax__RecordOffset {
			get {
				// Offset 291 = 266 + 25.
				return 291;
			}
		}


		[DB4RecordToolGendProp]
		public bool contact1Fax__IsConstant {
			get {
				return false;
			}
		}


		[DB4RecordToolGendProp]
		public System.Type contact1Fax__Type {
			get {
				return Type.GetType( "System.String" );
			}
		}


		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public String contact1Fax {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString( _DB4Rec_Flds[_DB4Rec_contact1Fax_Index].nOffset, _DB4Rec_Flds[_DB4Rec_contact1Fax_Index].nLth, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_contact1Fax_Index].nDeletedVerN );
				DB4.PutASCIIZString( _DB4Rec_Flds[_DB4Rec_contact1Fax_Index].nOffset, _DB4Rec_Flds[_DB4Rec_contact1Fax_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}


		//#########################################################################
		[DB4RecordToolGendProp]
		public Int32 contact1Email__Length {
			get {
				return 50;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 contact1Email__Reps {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 contact1Email__RecordOffset {
			get {
				// Offset 316 = 291 + 25; the 50-byte email slot closes the first contact block at
				// 365.
				return 316;
			}
		}


		[DB4RecordToolGendProp]
		public bool contact1Email__IsConstant {
			get {
				return false;
			}
		}


		[DB4RecordToolGendProp]
		public System.Type contact1Email__Type {
			get {
				return Type.GetType( "System.String" );
			}
		}


		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public String contact1Email {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString( _DB4Rec_Flds[_DB4Rec_contact1Email_Index].nOffset, _DB4Rec_Flds[_DB4Rec_contact1Email_Index].nLth, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_contact1Email_Index].nDeletedVerN );
				DB4.PutASCIIZString( _DB4Rec_Flds[_DB4Rec_contact1Email_Index].nOffset, _DB4Rec_Flds[_DB4Rec_contact1Email_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}


		//#########################################################################
		[DB4RecordToolGendProp]
		public Int32 contact2Name__Length {
			get {
				return 25;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 contact2Name__Reps {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 contact2Name__RecordOffset {
			get {
				// Offset 366 = 316 + 50, where the second contact block starts; it has the same
				// widths as the first.
				return 366;
			}
		}


		[DB4RecordToolGendProp]
		public bool contact2Name__IsConstant {
			get {
				return false;
			}
		}


		[DB4RecordToolGendProp]
		public System.Type contact2Name__Type {
			get {
				return Type.GetType( "System.String" );
			}
		}


		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public String contact2Name {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString( _DB4Rec_Flds[_DB4Rec_contact2Name_Index].nOffset, _DB4Rec_Flds[_DB4Rec_contact2Name_Index].nLth, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_contact2Name_Index].nDeletedVerN );
				DB4.PutASCIIZString( _DB4Rec_Flds[_DB4Rec_contact2Name_Index].nOffset, _DB4Rec_Flds[_DB4Rec_contact2Name_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}


		//#########################################################################
		[DB4RecordToolGendProp]
		public Int32 contact2Phone1__Length {
			get {
				return 25;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 contact2Phone1__Reps {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 contact2Phone1__RecordOffset {
			get {
				// Offset 391 = 366 + 25.
				return 391;
			}
		}


		[DB4RecordToolGendProp]
		public bool contact2Phone1__IsConstant {
			get {
				return false;
			}
		}


		[DB4RecordToolGendProp]
		public System.Type contact2Phone1__Type {
			get {
				return Type.GetType( "System.String" );
			}
		}


		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public String contact2Phone1 {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString( _DB4Rec_Flds[_DB4Rec_contact2Phone1_Index].nOffset, _DB4Rec_Flds[_DB4Rec_contact2Phone1_Index].nLth, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_contact2Phone1_Index].nDeletedVerN );
				DB4.PutASCIIZString( _DB4Rec_Flds[_DB4Rec_contact2Phone1_Index].nOffset, _DB4Rec_Flds[_DB4Rec_contact2Phone1_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}


		//#########################################################################
		[DB4RecordToolGendProp]
		public Int32 contact2Phone2__Length {
			get {
				return 25;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 contact2Phone2__Reps {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 contact2Phone2__RecordOffset {
			get {
				// Offset 416 = 391 + 25.
				return 416;
			}
		}


		[DB4RecordToolGendProp]
		public bool contact2Phone2__IsConstant {
			get {
				return false;
			}
		}


		[DB4RecordToolGendProp]
		public System.Type contact2Phone2__Type {
			get {
				return Type.GetType( "System.String" );
			}
		}


		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public String contact2Phone2 {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString( _DB4Rec_Flds[_DB4Rec_contact2Phone2_Index].nOffset, _DB4Rec_Flds[_DB4Rec_contact2Phone2_Index].nLth, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_contact2Phone2_Index].nDeletedVerN );
				DB4.PutASCIIZString( _DB4Rec_Flds[_DB4Rec_contact2Phone2_Index].nOffset, _DB4Rec_Flds[_DB4Rec_contact2Phone2_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}


		//#########################################################################
		[DB4RecordToolGendProp]
		public Int32 contact2Fax__Length {
			get {
				return 25;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 contact2Fax__Reps {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 contact2Fax__RecordOffset {
			get {
				// Offset 441 = 416 + 25.
				return 441;
			}
		}


		[DB4RecordToolGendProp]
		public bool contact2Fax__IsConstant {
			get {
				return false;
			}
		}


		[DB4RecordToolGendProp]
		public System.Type contact2Fax__Type {
			get {
				return Type.GetType( "System.String" );
			}
		}


		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public String contact2Fax {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString( _DB4Rec_Flds[_DB4Rec_contact2Fax_Index].nOffset, _DB4Rec_Flds[_DB4Rec_contact2Fax_Index].nLth, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_contact2Fax_Index].nDeletedVerN );
				DB4.PutASCIIZString( _DB4Rec_Flds[_DB4Rec_contact2Fax_Index].nOffset, _DB4Rec_Flds[_DB4Rec_contact2Fax_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}


		//#########################################################################
		[DB4RecordToolGendProp]
		public Int32 contact2Email__Length {
			get {
				return 50;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 contact2Email__Reps {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 contact2Email__RecordOffset {
			get {
				// Offset 466 = 441 + 25; this 50-byte slot ends at 515.
				return 466;
			}
		}


		[DB4RecordToolGendProp]
		public bool contact2Email__IsConstant {
			get {
				return false;
			}
		}


		[DB4RecordToolGendProp]
		public System.Type contact2Email__Type {
			get {
				return Type.GetType( "System.String" );
			}
		}


		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public String contact2Email {
			get {
				_DB4Rec_ChkNullGets();
				// Reads the 50-byte slot at 466, the last string field in the layout.
				return DB4.GetASCIIZString( _DB4Rec_Flds[_DB4Rec_contact2Email_Index].nOffset, _DB4Rec_Flds[_DB4Rec_contact2Email_Index].nLth, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_contact2Email_Index].nDeletedVerN );
				DB4.PutASCIIZString( _DB4Rec_Flds[_DB4Rec_contact2Email_Index].nOffset, _DB4Rec_Flds[_DB4Rec_contact2Email_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}


		//#########################################################################
		[DB4RecordToolGendProp]
		public Int32 deletedFlag__Length {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 deletedFlag__Reps {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 deletedFlag__RecordOffset {
			get {
				// Offset 516 = 466 + 50, the first single-byte field.
				return 516;
			}
		}


		[DB4RecordToolGendProp]
		public bool deletedFlag__IsConstant {
			get {
				return false;
			}
		}


		[DB4RecordToolGendProp]
		public System.Type deletedFlag__Type {
			get {
				return Type.GetType( "System.Byte" );
			}
		}


		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public byte deletedFlag {
			get {
				_DB4Rec_ChkNullGets();
				// Reads the single byte at 516 and returns it unchanged; nothing here turns it
				// into a boolean or skips records because of it.
				return DB4.GetByte( _DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nDeletedVerN );
				// Writing this byte goes through the same nDeletedVerN check as every other
				// setter; that check concerns the field entry, not this byte's value.
				DB4.PutByte( _DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}


		//#########################################################################
		[DB4RecordToolGendProp]
		public Int32 exportToEZweights__Length {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 exportToEZweights__Reps {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 exportToEZweights__RecordOffset {
			get {
				// Offset 517, right after deletedFlag.
				return 517;
			}
		}


		[DB4RecordToolGendProp]
		public bool exportToEZweights__IsConstant {
			get {
				return false;
			}
		}


		[DB4RecordToolGendProp]
		public System.Type exportToEZweights__Type {
			get {
				return Type.GetType( "System.Byte" );
			}
		}


		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public byte exportToEZweights {
			get {
				_DB4Rec_ChkNullGets();
				// One-byte read at 517 after the null-buffer check.
				return DB4.GetByte( _DB4Rec_Flds[_DB4Rec_exportToEZweights_Index].nOffset, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_exportToEZweights_Index].nDeletedVerN );
				DB4.PutByte( _DB4Rec_Flds[_DB4Rec_exportToEZweights_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}


		//#########################################################################
		[DB4RecordToolGendProp]
		public Int32 spareByte01__Length {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 spareByte01__Reps {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 spareByte01__RecordOffset {
			get {
				// Offset 518 starts the seven spare bytes, which run to 524.
				return 518;
			}
		}


		[DB4RecordToolGendProp]
		public bool spareByte01__IsConstant {
			get {
				return false;
			}
		}


		[DB4RecordToolGendProp]
		public System.Type spareByte01__Type {
			get {
				return Type.GetType( "System.Byte" );
			}
		}


		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public byte spareByte01 {
			get {
				_DB4Rec_ChkNullGets();
				// Same single-byte pattern as deletedFlag, at offset 518.
				return DB4.GetByte( _DB4Rec_Flds[_DB4Rec_spareByte01_Index].nOffset, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_spareByte01_Index].nDeletedVerN );
				DB4.PutByte( _DB4Rec_Flds[_DB4Rec_spareByte01_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}


		//#########################################################################
		[DB4RecordToolGendProp]
		public Int32 spareByte02__Length {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 spareByte02__Reps {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 spareByte02__RecordOffset {
			get {
				return 519;
			}
		}


		[DB4RecordToolGendProp]
		public bool spareByte02__IsConstant {
			get {
				return false;
			}
		}


		[DB4RecordToolGendProp]
		public System.Type spareByte02__Type {
			get {
				return Type.GetType( "System.Byte" );
			}
		}


		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public byte spareByte02 {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte( _DB4Rec_Flds[_DB4Rec_spareByte02_Index].nOffset, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_spareByte02_Index].nDeletedVerN );
				DB4.PutByte( _DB4Rec_Flds[_DB4Rec_spareByte02_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}


		//#########################################################################
		[DB4RecordToolGendProp]
		public Int32 spareByte03__Length {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 spareByte03__Reps {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 spareByte03__RecordOffset {
			get {
				return 520;
			}
		}


		[DB4RecordToolGendProp]
		public bool spareByte03__IsConstant {
			get {
				return false;
			}
		}


		[DB4RecordToolGendProp]
		public System.Type spareByte03__Type {
			get {
				return Type.GetType( "System.Byte" );
			}
		}


		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public byte spareByte03 {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte( _DB4Rec_Flds[_DB4Rec_spareByte03_Index].nOffset, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_spareByte03_Index].nDeletedVerN );
				DB4.PutByte( _DB4Rec_Flds[_DB4Rec_spareByte03_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}


		//#########################################################################
		[DB4RecordToolGendProp]
		public Int32 spareByte04__Length {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 spareByte04__Reps {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 spareByte04__RecordOffset {
			get {
				return 521;
			}
		}


		[DB4RecordToolGendProp]
		public bool spareByte04__IsConstant {
			get {
				return false;
			}
		}


		[DB4RecordToolGendProp]
		public System.Type spareByte04__Type {
			get {
				return Type.GetType( "System.Byte" );
			}
		}


		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public byte spareByte04 {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte( _DB4Rec_Flds[_DB4Rec_spareByte04_Index].nOffset, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_spareByte04_Index].nDeletedVerN );
				DB4.PutByte( _DB4Rec_Flds[_DB4Rec_spareByte04_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}


		//#########################################################################
		[DB4RecordToolGendProp]
		public Int32 spareByte05__Length {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 spareByte05__Reps {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 spareByte05__RecordOffset {
			get {
				return 522;
			}
		}


		[DB4RecordToolGendProp]
		public bool spareByte05__IsConstant {
			get {
				return false;
			}
		}


		[DB4RecordToolGendProp]
		public System.Type spareByte05__Type {
			get {
				return Type.GetType( "System.Byte" );
			}
		}


		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public byte spareByte05 {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte( _DB4Rec_Flds[_DB4Rec_spareByte05_Index].nOffset, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_spareByte05_Index].nDeletedVerN );
				DB4.PutByte( _DB4Rec_Flds[_DB4Rec_spareByte05_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}


		//#########################################################################
		[DB4RecordToolGendProp]
		public Int32 spareByte06__Length {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 spareByte06__Reps {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 spareByte06__RecordOffset {
			get {
				return 523;
			}
		}


		[DB4RecordToolGendProp]
		public bool spareByte06__IsConstant {
			get {
				return false;
			}
		}


		[DB4RecordToolGendProp]
		public System.Type spareByte06__Type {
			get {
				return Type.GetType( "System.Byte" );
			}
		}


		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public byte spareByte06 {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte( _DB4Rec_Flds[_DB4Rec_spareByte06_Index].nOffset, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_spareByte06_Index].nDeletedVerN );
				DB4.PutByte( _DB4Rec_Flds[_DB4Rec_spareByte06_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}


		//#########################################################################
		[DB4RecordToolGendProp]
		public Int32 spareByte07__Length {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 spareByte07__Reps {
			get {
				return 1;
			}
		}


		[DB4RecordToolGendProp]
		public Int32 spareByte07__RecordOffset {
			get {
				// Offset 524 is the last byte of the 525-byte layout.
				return 524;
			}
		}


		[DB4RecordToolGendProp]
		public bool spareByte07__IsConstant {
			get {
				return false;
			}
		}


		[DB4RecordToolGendProp]
		public System.Type spareByte07__Type {
			get {
				return Type.GetType( "System.Byte" );
			}
		}


		[DB4RecordToolGendProp]
		[DB4RecordField()]
		public byte spareByte07 {
			get {
				_DB4Rec_ChkNullGets();
				// Reads byte 524, the final position that any property here reaches.
				return DB4.GetByte( _DB4Rec_Flds[_DB4Rec_spareByte07_Index].nOffset, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_spareByte07_Index].nDeletedVerN );
				DB4.PutByte( _DB4Rec_Flds[_DB4Rec_spareByte07_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}


		//#########################################################################
		private void _DB4Rec_DummyToPreventUnreferencedSymbols() {
			// Assigns the dummy member of every DB4RF field once, so each layout-only field has a
			// reference in code; the record values themselves are untouched.
			_locID.dummy = 0;
			_extraID1.dummy = 0;
			_recType.dummy = 0;
			_brokerID.dummy = 0;
			_extraID.dummy = 0;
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
			_name2.dummy = 0;
			_address.dummy = 0;
			_city.dummy = 0;
			_state.dummy = 0;
			_zip.dummy = 0;
			_contact1Name.dummy = 0;
			_contact1Phone1.dummy = 0;
			_contact1Phone2.dummy = 0;
			_contact1Fax.dummy = 0;
			_contact1Email.dummy = 0;
			_contact2Name.dummy = 0;
			_contact2Phone1.dummy = 0;
			_contact2Phone2.dummy = 0;
			_contact2Fax.dummy = 0;
			_contact2Email.dummy = 0;
			_deletedFlag.dummy = 0;
			_exportToEZweights.dummy = 0;
			_spareByte01.dummy = 0;
			_spareByte02.dummy = 0;
			_spareByte03.dummy = 0;
			_spareByte04.dummy = 0;
			_spareByte05.dummy = 0;
			_spareByte06.dummy = 0;
			_spareByte07.dummy = 0;
		}


		[DB4RecordToolGendAttribute()]
		public void SetByteArray( byte[] aRec, short nRecLth ) {
			// The caller's length is stored before the library call because it is passed by
			// reference and DB4.SetByteArray may change it.
			_DB4Rec_nRecLth = nRecLth;
			// Passes the stream, reader, writer, version and data-array fields by reference, so
			// the call can replace all of them together with the field table and this instance.
			DB4.SetByteArray( aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds );
		}


		[DB4RecordToolGendAttribute()]
		public void SetByteArrayNxt( byte[] aRec, short nRecLth ) {
			_DB4Rec_nRecLth = nRecLth;
			// Same as SetByteArray but also passes the preallocated stream, reader and writer.
			// These are still null unless WorkBuffer has been read first, so a caller who wants
			// them used must read WorkBuffer beforehand.
			DB4.SetByteArray( aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc );
		}


		[DB4RecordToolGendAttribute]
		public Int16 RecVer {
			get {
				// Version captured when a record was attached; 0 before any SetByteArray call.
				return _DB4Rec_nVerN;
			}
		}


		[DB4RecordToolGendAttribute]
		public Int16 RecDefVer {
			get {
				// Always the constant 1, the version this class lays out.
				return _DB4Rec_nCurrVer;
			}
		}


		[DB4RecordToolGendAttribute]
		public Int16 KeyLth {
			get {
				// Constant 44, the byte span of the key fields, also passed to RetrieveKey and
				// GetByteArray.
				return _DB4Rec_nKeyLth;
			}
		}


		[DB4RecordToolGendAttribute]
		public bool Legacy {
			get {
				// Returns the same constant that the class attribute and persist-info attribute
				// declare.
				return _DB4Rec_bLegacy;
			}
		}


		[DB4RecordToolGendAttribute]
		public byte[] WorkBuffer {
			get {
				// Lazy creation: the buffer and its three stream wrappers are built on first
				// access only, and later reads return the same array.
				if ( _DB4Rec_baWorkBuffer == null ) {
					// Size is the library's length for the field table plus 50 extra bytes; if
					// that length is the 525-byte layout, the buffer is 575 bytes.
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth( _DB4Rec_Flds ) + _DB4Rec_nExtraBytes];
					// A MemoryStream built over an existing array cannot grow, so writes through
					// these wrappers past the buffer's end throw NotSupportedException.
					_DB4Rec_ms_prealloc = new MemoryStream( _DB4Rec_baWorkBuffer );
					_DB4Rec_br_prealloc = new BinaryReader( _DB4Rec_ms_prealloc );
					_DB4Rec_bw_prealloc = new BinaryWriter( _DB4Rec_ms_prealloc );
				}
				// Returns the internal array itself, so the caller fills the same bytes that the
				// preallocated streams read from.
				return _DB4Rec_baWorkBuffer;
			}
		}


		[DB4RecordToolGendAttribute()]
		public byte[] GetByteArray( out short nRecLth ) {
			// Reports the stored length from the last attach or reset; it is not recalculated from
			// the array the library returns.
			nRecLth = _DB4Rec_nRecLth;
			// The library builds the array from this instance, the current version 1 and the
			// 44-byte key length.
			return DB4.GetByteArray( this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth );
		}


		[DB4RecordToolGendAttribute()]
		public void InitConstants() {
			// Delegates to the library with this instance; the constant key values themselves come
			// from the static table's initializers.
			DB4.InitConstants( this );
		}


		[DB4RecordToolGendAttribute()]
		public byte[] RetrieveKey() {
			// Hands over the attached data array and the 44-byte key length; with no record
			// attached, the array passed is null.
			return DB4.RetrieveKey( _DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this );
		}


		[DB4RecordToolGendAttribute()]
		public void SetEmpty() {
			// The library returns a fresh data array and replaces the stream, reader, writer and
			// length through ref parameters, dropping any previously attached record.
			_DB4Rec_baDataRecord = DB4.SetEmpty( _DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth );
		}


		[DB4RecordToolGendAttribute()]
		public void Initialize() {
			// Like SetEmpty but also receives this instance, and again replaces the data array,
			// streams and length.
			_DB4Rec_baDataRecord = DB4.Initialize( _DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth );
		}


		/// <summary>
		/// No-op because the record has zero bit fields (_DB4Rec_nBitFlds is 0).
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public void InitBitFldState( short nIndex ) {
		}


		/// <summary>
		/// Also a no-op for the same reason: there is no bit-field state to reset.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public void ResetBitFldState( short nIndex ) {
		}


		[DB4RecordToolGendAttribute()]
		public void InitKey() {
			// Makes sure a buffer exists, because DB4.InitKey is given the stream, reader and
			// writer directly and needs something to write the key into.
			if ( _DB4Rec_ms == null )
				SetEmpty();
			// Only the first 11 table entries, the key fields, are passed on as keys.
			DB4.InitKey( _DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this );
		}


		/// <summary>
		/// Empty for the same reason as the other bit-field members: this layout declares none.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public void InitUnusedBitFlds() {
		}


		[DB4RecordToolGendAttribute()]
		public DB4Fld[] RecordFieldArray {
			get {
				// Returns the shared static array itself. Replacing an element changes the layout
				// for every sBroker instance and for every property, because they all index into
				// it.
				return _DB4Rec_Flds;
			}
		}


		[DB4RecordToolGendAttribute()]
		public short ExtraBytes {
			get {
				// Constant 50, the same slack WorkBuffer adds to its size.
				return _DB4Rec_nExtraBytes;
			}
		}


		[DB4RecordToolGendAttribute()]
		public short RecordLth {
			get {
				// The fixed 525-byte layout length, which can differ from _DB4Rec_nRecLth, the
				// length of the record actually attached.
				return _DB4Rec_nDefRecLth;
			}
		}


		[DB4RecordToolGendAttribute()]
		public string RecordType {
			get {
				// Constant type name "sBroker", also the class name.
				return _DB4Rec_strRecType;
			}
		}


		[DB4RecordToolGendAttribute()]
		public MemoryStream MemStream {
			get {
				// Returns the live stream, or null when no record is attached; positioning it
				// moves the same stream that the properties use.
				return _DB4Rec_ms;
			}
		}


		[DB4RecordToolGendAttribute()]
		public BinaryReader BReader {
			get {
				// Shares its stream with BWriter, so reads and writes through either one act on
				// the same record bytes.
				return _DB4Rec_br;
			}
		}


		[DB4RecordToolGendAttribute()]
		public BinaryWriter BWriter {
			get {
				// Null under the same condition as MemStream.
				return _DB4Rec_bw;
			}
		}


		[DB4RecordToolGendAttribute()]
		public byte[] ByteArray {
			get {
				// Returns the internal array, not a copy, so changing it changes the record that
				// the properties read.
				return _DB4Rec_baDataRecord;
			}
		}


		[DB4RecordToolGendAttribute()]
		public short CountKeyFields {
			get {
				// Constant 11, the same count that InitKey passes to DB4.InitKey.
				return _DB4Rec_nKeyFlds;
			}
		}


		[DB4RecordToolGendAttribute()]
		public System.Object[] ItemArray {
			get {
				// Values are listed in index-constant order. Building the array calls every
				// getter, so with no record attached it throws at brokerID, index 3, the first
				// non-constant field.
				return new object[] {
					locID,
					extraID1,
					recType,
					brokerID,
					extraID,
					dateTime,
					extraID2,
					extraID3,
					extraID4,
					extraID5,
					extraID6,
					userID,
					dispOrder,
					version,
					devicID,
					name,
					name2,
					address,
					city,
					state,
					zip,
					contact1Name,
					contact1Phone1,
					contact1Phone2,
					contact1Fax,
					contact1Email,
					contact2Name,
					contact2Phone1,
					contact2Phone2,
					contact2Fax,
					contact2Email,
					deletedFlag,
					exportToEZweights,
					spareByte01,
					spareByte02,
					spareByte03,
					spareByte04,
					spareByte05,
					spareByte06,
					spareByte07
				};
			}
			set {
				// Only settable fields are assigned; indices 0–2, 4 and 6–10 hold constants and
				// are skipped. The array needs at least 40 elements, and each element must be
				// boxed as exactly the property's type, for example an Int64 at index 5 and not an
				// Int32, or the unboxing cast throws InvalidCastException.
				brokerID = (Int32)value[3];
				// If a cast or setter fails partway, the fields already assigned keep their new
				// values, because writes go straight into the buffer in index order.
				dateTime = (Int64)value[5];
				userID = (Int32)value[11];
				dispOrder = (Int32)value[12];
				version = (Int16)value[13];
				devicID = (Int16)value[14];
				name = (String)value[15];
				name2 = (String)value[16];
				address = (String)value[17];
				city = (String)value[18];
				state = (String)value[19];
				zip = (String)value[20];
				contact1Name = (String)value[21];
				contact1Phone1 = (String)value[22];
				contact1Phone2 = (String)value[23];
				contact1Fax = (String)value[24];
				contact1Email = (String)value[25];
				contact2Name = (String)value[26];
				contact2Phone1 = (String)value[27];
				contact2Phone2 = (String)value[28];
				contact2Fax = (String)value[29];
				contact2Email = (String)value[30];
				// Byte fields need boxed System.Byte values; a boxed int at index 31 would fail
				// the cast even if its value is small.
				deletedFlag = (byte)value[31];
				exportToEZweights = (byte)value[32];
				spareByte01 = (byte)value[33];
				spareByte02 = (byte)value[34];
				spareByte03 = (byte)value[35];
				spareByte04 = (byte)value[36];
				spareByte05 = (byte)value[37];
				spareByte06 = (byte)value[38];
				// Last assignment, index 39. The first setter to run also created an empty buffer
				// if none was attached, so the whole record reflects SetEmpty plus these values.
				spareByte07 = (byte)value[39];
			}
		}


		[DB4RecordToolGendAttribute()]
		public object Clone() {
			// The fresh instance starts with no buffer and no work buffer; only the state copied
			// below carries over.
			sBroker db4rClone = new sBroker();
			// Version and length are copied even when no record is attached, in which case the
			// clone also has none.
			db4rClone._DB4Rec_nVerN = _DB4Rec_nVerN;
			db4rClone._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			// With no record attached, the clone's stream stays null, so its getters throw just
			// like the original's.
			if ( _DB4Rec_baDataRecord != null ) {
				// Array.Clone on a byte array copies every byte, so later writes to either object
				// do not affect the other.
				db4rClone._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
				// New stream, reader and writer wrap the copied array, so the clone never shares
				// stream position or contents with the original.
				db4rClone._DB4Rec_ms = new System.IO.MemoryStream( db4rClone._DB4Rec_baDataRecord );
				db4rClone._DB4Rec_br = new System.IO.BinaryReader( db4rClone._DB4Rec_ms );
				db4rClone._DB4Rec_bw = new System.IO.BinaryWriter( db4rClone._DB4Rec_ms );
			}
			// WorkBuffer and the preallocated streams are not copied; the clone creates its own on
			// first access to WorkBuffer.
			return db4rClone;
		}


		//=========================================================================
		// These are helper subroutines.
		//=========================================================================
		internal void _DB4Rec_ChkNullGets() {
			// The exception text comes from the library lookup keyed "GetNullRec"; every
			// stored-field getter calls this before touching the stream.
			if ( _DB4Rec_ms == null )
				throw new DB4Exception( DB4.LookUpExpString( "GetNullRec" ) );
		}


		/// <summary>
		/// nDeleted is the field entry's nDeletedVerN, passed in by each setter.
		/// </summary>
		internal void _DB4Rec_ChkEmpty( short nDeleted ) {
			// Checked first, so a rejected write throws before any empty record is created and
			// leaves the instance unchanged.
			if ( nDeleted != 0 )
				throw new DB4Exception( DB4.LookUpExpString( "SetDelFld" ) );
			// Lazy creation: the first successful setter on an instance with no buffer calls
			// SetEmpty, so the other fields hold whatever SetEmpty puts there, not values from any
			// earlier record.
			if ( _DB4Rec_ms == null )
				SetEmpty();
		}
	}
}
