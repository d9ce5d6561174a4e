/*
 * Maps one fixed-layout binary record, sLdingAct, onto typed properties and leaves all byte-level
 * work to the DB4 helpers in LANNOLOR.DB4CLR. The layout is stated in several places that must
 * agree: the DB4RF field attributes, the persist attributes, the _DB4Rec_Flds table, the index
 * constants and the per-field offset properties. Callers load bytes with SetByteArray,
 * SetByteArrayNxt, SetEmpty or Initialize, which give the DB4 helpers this record's stream, reader
 * and writer fields by reference. Each non-constant property then reads or writes at its table
 * offset through those shared streams. GetByteArray and RetrieveKey return the bytes, and five key
 * fields are constants read from the table, not from the bytes.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;

using LANNOLOR.DB4CLR;
namespace RENREVIO.EzFeed.EzRecs
{
	/// <summary>
    /// Summary description for sLdingAct.
	/// </summary>
    [DB4RecordAttribute(Legacy=true)]
    public class sLdingAct : IDB4Record, ICloneable
    {
        /// <summary>
        /// The DB4RF fields hold no data that this class reads; their attributes describe the
        /// layout in field order. KeyFieldNumber 1 to 10 marks the ten key fields in key order, and
        /// ConstValue marks a key part that always carries a fixed value. locID is a big-endian
        /// 32-bit constant 0 at offset 0.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.RTint32BE, ConstValue = 0, KeyFieldNumber = 1)]
        private DB4RF _locID;
        [DB4RecFldAttribute(DB4RecFldType.RTint16BE, ConstValue = 0, KeyFieldNumber = 2)]
        private DB4RF _extraID1;
        /// <summary>
        /// recType is the constant 16, stored big-endian in two bytes at offset 6. IsCorrectType
        /// depends on this value and offset, so changing either here also means changing that check
        /// and the matching DB4Fld entry.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.RTint16BE, ConstValue = 16, KeyFieldNumber = 3)]
        private DB4RF _recType;
        /// <summary>
        /// date is the first key field that is not a constant. It is an 8-byte big-endian value at
        /// offset 8, so its value is read from the record bytes.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.RTint64BE, KeyFieldNumber = 4)]
        private DB4RF _date;
        [DB4RecFldAttribute(DB4RecFldType.RTint32BE, KeyFieldNumber = 5)]
        private DB4RF _loadID;
        [DB4RecFldAttribute(DB4RecFldType.RTint32BE, KeyFieldNumber = 6)]
        private DB4RF _ingrID;
        [DB4RecFldAttribute(DB4RecFldType.RTint32BE, KeyFieldNumber = 7)]
        private DB4RF _subRtnIngrID;
        /// <summary>
        /// extraID2 is the fourth constant key part, a big-endian 32-bit zero at offset 28. It sits
        /// between subRtnIngrID and dateTime in the key order.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.RTint32BE, ConstValue = 0, KeyFieldNumber = 8)]
        private DB4RF _extraID2;
        [DB4RecFldAttribute(DB4RecFldType.RTint64BE, KeyFieldNumber = 9)]
        private DB4RF _dateTime;
        /// <summary>
        /// extraID3 is key field 10 and the last part of the key. It occupies offsets 40 to 43, so
        /// the key ends at byte 44, which matches _DB4Rec_nKeyLth.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.RTint32BE, ConstValue = 0, KeyFieldNumber = 10)]
        private DB4RF _extraID3;
        /// <summary>
        /// userID is the first field with no KeyFieldNumber, and its type is RTint32, not
        /// RTint32BE. From this field on, the properties use the non-BE accessors DB4.GetInt and
        /// PutInt and their siblings instead of the BE variants that the key fields use.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.RTint32)]
        private DB4RF _userID;
        /// <summary>
        /// The three double fields use RTdouble, and their table entries initialise through
        /// DB4.InitDouble instead of InitZero. They are read and written with GetDouble and
        /// PutDouble at offsets 48, 56 and 64.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.RTdouble)]
        private DB4RF _actLoadedTgt;
        [DB4RecFldAttribute(DB4RecFldType.RTdouble)]
        private DB4RF _actLoadedAdj;
        [DB4RecFldAttribute(DB4RecFldType.RTdouble)]
        private DB4RF _actLoadedAct;
        [DB4RecFldAttribute(DB4RecFldType.RTint64)]
        private DB4RF _startTime;
        [DB4RecFldAttribute(DB4RecFldType.RTint64)]
        private DB4RF _endTime;
        [DB4RecFldAttribute(DB4RecFldType.RTint32)]
        private DB4RF _startGross;
        [DB4RecFldAttribute(DB4RecFldType.RTint32)]
        private DB4RF _endGross;
        [DB4RecFldAttribute(DB4RecFldType.RTint32)]
        private DB4RF _startRevs;
        [DB4RecFldAttribute(DB4RecFldType.RTint32)]
        private DB4RF _endRevs;
        [DB4RecFldAttribute(DB4RecFldType.RTint32)]
        private DB4RF _tgtSmHandLength;
        [DB4RecFldAttribute(DB4RecFldType.RTint32)]
        private DB4RF _mixerID;
        [DB4RecFldAttribute(DB4RecFldType.RTint32)]
        private DB4RF _notUsedID;
        [DB4RecFldAttribute(DB4RecFldType.RTint32)]
        private DB4RF _feederID;
        [DB4RecFldAttribute(DB4RecFldType.RTint32)]
        private DB4RF _editedFlag;
        /// <summary>
        /// The 16-bit non-key fields (version, devicID, underWeigh, overWeigh) each take 2 bytes
        /// from offset 124 to 131. This version field is ordinary record data and is separate from
        /// the record-format version held in _DB4Rec_nVerN.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.RTint16)]
        private DB4RF _version;
        [DB4RecFldAttribute(DB4RecFldType.RTint16)]
        private DB4RF _devicID;
        [DB4RecFldAttribute(DB4RecFldType.RTint16)]
        private DB4RF _underWeigh;
        [DB4RecFldAttribute(DB4RecFldType.RTint16)]
        private DB4RF _overWeigh;
        /// <summary>
        /// The eleven RTint8 fields are single bytes at offsets 132 to 143. Each is exposed as
        /// System.Byte and accessed with GetByte and PutByte.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.RTint8)]
        private DB4RF _skipped;
        [DB4RecFldAttribute(DB4RecFldType.RTint8)]
        private DB4RF _devExempt;
        [DB4RecFldAttribute(DB4RecFldType.RTint8)]
        private DB4RF _smIngrHandFlag;
        [DB4RecFldAttribute(DB4RecFldType.RTint8)]
        private DB4RF _deletedFlag;
        [DB4RecFldAttribute(DB4RecFldType.RTint8)]
        private DB4RF _status;
        [DB4RecFldAttribute(DB4RecFldType.RTint8)]
        private DB4RF _advancedFlag;
        [DB4RecFldAttribute(DB4RecFldType.RTint8)]
        private DB4RF _cheat1Exempt;
        [DB4RecFldAttribute(DB4RecFldType.RTint8)]
        private DB4RF _sqlMixOrder;
        [DB4RecFldAttribute(DB4RecFldType.RTint8)]
        private DB4RF _spareByte3;
        [DB4RecFldAttribute(DB4RecFldType.RTint8)]
        private DB4RF _spareByte4;
        [DB4RecFldAttribute(DB4RecFldType.RTint8)]
        private DB4RF _spareByte5;
        [DB4RecFldAttribute(DB4RecFldType.RTint8)]
        private DB4RF _spareByte6;
        /// <summary>
        /// comment is the only string field, a 44-byte ASCIIZ area at offset 144. Its length of 44
        /// appears here, in the persist attribute, in the DB4Fld entry and in comment__Length.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.RTasciiz, Length = 44)]
        private DB4RF _comment;
        #region Private Constants and Variables
        /// <summary>
        /// Current record-format version. RecDefVer returns it and GetByteArray passes it on, and
        /// SetByteArray and SetByteArrayNxt pass the same value as the literal 1. Keep those
        /// literals equal to this constant if it changes.
        /// </summary>
        private const short _DB4Rec_nCurrVer = 1;
        /// <summary>
        /// Key length in bytes, derived from the ten key fields: 4 (locID) + 2 + 2 + 8 + 4 + 4 + 4
        /// + 4 + 8 + 4 (extraID3) = 44. That is the offset where userID, the first non-key field,
        /// begins.
        /// </summary>
        private const short _DB4Rec_nKeyLth = 44;
        /// <summary>
        /// Number of leading key fields (locID through extraID3). InitKey and CountKeyFields use
        /// it, and it must equal the highest KeyFieldNumber in the attributes above.
        /// </summary>
        private const short _DB4Rec_nKeyFlds = 10;
        /// <summary>
        /// Total field count. It equals the number of DB4Fld entries, the size of the array
        /// ItemArray builds, and the last index constant (41) plus one.
        /// </summary>
        private const short _DB4Rec_nFlds = 42;
        /// <summary>
        /// No bit fields are declared, which is why InitBitFldState, ResetBitFldState and
        /// InitUnusedBitFlds have empty bodies.
        /// </summary>
        private const short _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// Extra bytes added on top of the field layout when WorkBuffer allocates its buffer.
        /// </summary>
        private const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// Default record length. The comment field at offset 144 with length 44 ends at 144 + 44 =
        /// 188. RecordLth returns this constant, which can differ from the length stored in
        /// _DB4Rec_nRecLth.
        /// </summary>
        private const short _DB4Rec_nDefRecLth = 188;
        private const string _DB4Rec_strRecType = "sLdingAct";
        /// <summary>
        /// Marks the record as legacy. The same value appears in the DB4RecordAttribute on the
        /// class and in the persist attribute, and the Legacy property returns it.
        /// </summary>
        private const bool _DB4Rec_bLegacy = true;
        /// <summary>
        /// Stream over the current record bytes, with the reader and writer below sharing it. It
        /// stays null until SetByteArray, SetEmpty, Initialize or a data-bearing Clone sets it.
        /// Every non-constant getter throws while it is null, and every setter creates an empty
        /// record first.
        /// </summary>
        private MemoryStream _DB4Rec_ms;
        private BinaryReader _DB4Rec_br;
        private BinaryWriter _DB4Rec_bw;
        /// <summary>
        /// Record-format version of the loaded data. The DB4 load helpers set it by reference,
        /// RecVer returns it, and Clone copies it.
        /// </summary>
        private short _DB4Rec_nVerN;
        /// <summary>
        /// Current record bytes. SetEmpty and Initialize assign it from their DB4 helpers' return
        /// value, and the SetByteArray paths pass it by reference. ByteArray and RetrieveKey use it
        /// directly.
        /// </summary>
        private byte[] _DB4Rec_baDataRecord;
        /// <summary>
        /// Record length passed along with the bytes. SetByteArray stores the caller's value here
        /// before the helper call, and GetByteArray reports it back through its out parameter.
        /// </summary>
        private short _DB4Rec_nRecLth;
        /// <summary>
        /// Lazily allocated scratch buffer. It is created on first access to WorkBuffer, together
        /// with the three _prealloc stream objects that wrap it.
        /// </summary>
        private byte[] _DB4Rec_baWorkBuffer;
        /// <summary>
        /// Stream, reader and writer over _DB4Rec_baWorkBuffer. SetByteArrayNxt passes them to
        /// DB4.SetByteArray. They stay null until WorkBuffer has been read once.
        /// </summary>
        private MemoryStream _DB4Rec_ms_prealloc;
        private BinaryReader _DB4Rec_br_prealloc;
        private BinaryWriter _DB4Rec_bw_prealloc;
        /// <summary>
        /// Field-index constants, one per DB4Fld entry and in the same order, 0 through 41. The
        /// property accessors below index _DB4Rec_Flds with literal numbers instead, so reordering
        /// the table also means updating those literals.
        /// </summary>
        private const short _DB4Rec_locID_Index = 0;
        private const short _DB4Rec_extraID1_Index = 1;
        private const short _DB4Rec_recType_Index = 2;
        private const short _DB4Rec_date_Index = 3;
        private const short _DB4Rec_loadID_Index = 4;
        private const short _DB4Rec_ingrID_Index = 5;
        private const short _DB4Rec_subRtnIngrID_Index = 6;
        private const short _DB4Rec_extraID2_Index = 7;
        private const short _DB4Rec_dateTime_Index = 8;
        private const short _DB4Rec_extraID3_Index = 9;
        private const short _DB4Rec_userID_Index = 10;
        private const short _DB4Rec_actLoadedTgt_Index = 11;
        private const short _DB4Rec_actLoadedAdj_Index = 12;
        private const short _DB4Rec_actLoadedAct_Index = 13;
        private const short _DB4Rec_startTime_Index = 14;
        private const short _DB4Rec_endTime_Index = 15;
        private const short _DB4Rec_startGross_Index = 16;
        private const short _DB4Rec_endGross_Index = 17;
        private const short _DB4Rec_startRevs_Index = 18;
        private const short _DB4Rec_endRevs_Index = 19;
        private const short _DB4Rec_tgtSmHandLength_Index = 20;
        private const short _DB4Rec_mixerID_Index = 21;
        private const short _DB4Rec_notUsedID_Index = 22;
        private const short _DB4Rec_feederID_Index = 23;
        private const short _DB4Rec_editedFlag_Index = 24;
        private const short _DB4Rec_version_Index = 25;
        private const short _DB4Rec_devicID_Index = 26;
        private const short _DB4Rec_underWeigh_Index = 27;
        private const short _DB4Rec_overWeigh_Index = 28;
        private const short _DB4Rec_skipped_Index = 29;
        private const short _DB4Rec_devExempt_Index = 30;
        private const short _DB4Rec_smIngrHandFlag_Index = 31;
        private const short _DB4Rec_deletedFlag_Index = 32;
        private const short _DB4Rec_status_Index = 33;
        private const short _DB4Rec_advancedFlag_Index = 34;
        private const short _DB4Rec_cheat1Exempt_Index = 35;
        private const short _DB4Rec_sqlMixOrder_Index = 36;
        private const short _DB4Rec_spareByte3_Index = 37;
        private const short _DB4Rec_spareByte4_Index = 38;
        private const short _DB4Rec_spareByte5_Index = 39;
        private const short _DB4Rec_spareByte6_Index = 40;
        private const short _DB4Rec_comment_Index = 41;
        #endregion
        #region Private Persist Info Fields and Methods
        /// <summary>
        /// The record attribute's values equal the constants above: key length 44, version 1, key
        /// field count, 50 extra bytes, type name, 42 fields and legacy true. In each field
        /// attribute and in each DB4Fld entry, the first two numbers are offset and length. Offsets
        /// run contiguously from 0, each equal to the previous offset plus its length. For example,
        /// loadID at 16 plus 4 gives ingrID at 20. Constant fields carry their fixed value boxed
        /// with the exact type that their properties unbox: int 0 for locID, (Int16)0 and (Int16)16
        /// for extraID1 and recType.
        /// </summary>
        [DB4RecordPersistRecInfoAttribute(44, 1, _DB4Rec_nKeyFlds, 50, "sLdingAct", 42, true)]
        [DB4RecordPersistFldInfoAttribute(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.RTint32BE, 0, "locID", "locID", "System.Int32", "locID", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(4, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.RTint16BE, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(6, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.RTint16BE, 16, "recType", "recType", "System.Int16", "recType", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(8, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.RTint64BE, typeof(DB4RecordNullPlaceHolder), "date", "date", "System.Int64", "date", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(16, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.RTint32BE, typeof(DB4RecordNullPlaceHolder), "loadID", "loadID", "System.Int32", "loadID", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(20, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.RTint32BE, typeof(DB4RecordNullPlaceHolder), "ingrID", "ingrID", "System.Int32", "ingrID", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(24, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.RTint32BE, typeof(DB4RecordNullPlaceHolder), "subRtnIngrID", "subRtnIngrID", "System.Int32", "subRtnIngrID", false, 7, false, false, 6, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(28, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.RTint32BE, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, 8, false, false, 7, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(32, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.RTint64BE, typeof(DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, 9, false, false, 8, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(40, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.RTint32BE, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, 10, false, false, 9, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(44, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.RTint32, typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, 0, false, false, 10, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(48, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.RTdouble, typeof(DB4RecordNullPlaceHolder), "actLoadedTgt", "actLoadedTgt", "System.Double", "actLoadedTgt", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(56, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.RTdouble, typeof(DB4RecordNullPlaceHolder), "actLoadedAdj", "actLoadedAdj", "System.Double", "actLoadedAdj", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(64, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.RTdouble, typeof(DB4RecordNullPlaceHolder), "actLoadedAct", "actLoadedAct", "System.Double", "actLoadedAct", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(72, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.RTint64, typeof(DB4RecordNullPlaceHolder), "startTime", "startTime", "System.Int64", "startTime", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(80, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.RTint64, typeof(DB4RecordNullPlaceHolder), "endTime", "endTime", "System.Int64", "endTime", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(88, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.RTint32, typeof(DB4RecordNullPlaceHolder), "startGross", "startGross", "System.Int32", "startGross", false, 0, false, false, 16, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(92, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.RTint32, typeof(DB4RecordNullPlaceHolder), "endGross", "endGross", "System.Int32", "endGross", false, 0, false, false, 17, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(96, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.RTint32, typeof(DB4RecordNullPlaceHolder), "startRevs", "startRevs", "System.Int32", "startRevs", false, 0, false, false, 18, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(100, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.RTint32, typeof(DB4RecordNullPlaceHolder), "endRevs", "endRevs", "System.Int32", "endRevs", false, 0, false, false, 19, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(104, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.RTint32, typeof(DB4RecordNullPlaceHolder), "tgtSmHandLength", "tgtSmHandLength", "System.Int32", "tgtSmHandLength", false, 0, false, false, 20, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(108, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.RTint32, typeof(DB4RecordNullPlaceHolder), "mixerID", "mixerID", "System.Int32", "mixerID", false, 0, false, false, 21, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(112, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.RTint32, typeof(DB4RecordNullPlaceHolder), "notUsedID", "notUsedID", "System.Int32", "notUsedID", false, 0, false, false, 22, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(116, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.RTint32, typeof(DB4RecordNullPlaceHolder), "feederID", "feederID", "System.Int32", "feederID", false, 0, false, false, 23, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(120, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.RTint32, typeof(DB4RecordNullPlaceHolder), "editedFlag", "editedFlag", "System.Int32", "editedFlag", false, 0, false, false, 24, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(124, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.RTint16, typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, 0, false, false, 25, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(126, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.RTint16, typeof(DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, 0, false, false, 26, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(128, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.RTint16, typeof(DB4RecordNullPlaceHolder), "underWeigh", "underWeigh", "System.Int16", "underWeigh", false, 0, false, false, 27, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(130, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.RTint16, typeof(DB4RecordNullPlaceHolder), "overWeigh", "overWeigh", "System.Int16", "overWeigh", false, 0, false, false, 28, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(132, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.RTint8, typeof(DB4RecordNullPlaceHolder), "skipped", "skipped", "System.Byte", "skipped", false, 0, false, false, 29, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(133, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.RTint8, typeof(DB4RecordNullPlaceHolder), "devExempt", "devExempt", "System.Byte", "devExempt", false, 0, false, false, 30, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(134, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.RTint8, typeof(DB4RecordNullPlaceHolder), "smIngrHandFlag", "smIngrHandFlag", "System.Byte", "smIngrHandFlag", false, 0, false, false, 31, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(135, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.RTint8, typeof(DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, 0, false, false, 32, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(136, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.RTint8, typeof(DB4RecordNullPlaceHolder), "status", "status", "System.Byte", "status", false, 0, false, false, 33, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(137, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.RTint8, typeof(DB4RecordNullPlaceHolder), "advancedFlag", "advancedFlag", "System.Byte", "advancedFlag", false, 0, false, false, 34, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(138, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.RTint8, typeof(DB4RecordNullPlaceHolder), "cheat1Exempt", "cheat1Exempt", "System.Byte", "cheat1Exempt", false, 0, false, false, 35, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(139, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.RTint8, typeof(DB4RecordNullPlaceHolder), "sqlMixOrder", "sqlMixOrder", "System.Byte", "sqlMixOrder", false, 0, false, false, 36, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(140, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.RTint8, typeof(DB4RecordNullPlaceHolder), "spareByte3", "spareByte3", "System.Byte", "spareByte3", false, 0, false, false, 37, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(141, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.RTint8, typeof(DB4RecordNullPlaceHolder), "spareByte4", "spareByte4", "System.Byte", "spareByte4", false, 0, false, false, 38, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(142, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.RTint8, typeof(DB4RecordNullPlaceHolder), "spareByte5", "spareByte5", "System.Byte", "spareByte5", false, 0, false, false, 39, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(143, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.RTint8, typeof(DB4RecordNullPlaceHolder), "spareByte6", "spareByte6", "System.Byte", "spareByte6", false, 0, false, false, 40, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(144, 44, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.RTasciiz, typeof(DB4RecordNullPlaceHolder), "comment", "comment", "System.String", "comment", false, 0, false, false, 41, "", "", "", "", "", "", 1)]
        private DB4Fld[] _DB4Rec_Flds =  {
  new DB4Fld(0, 4, 0, new Init(DB4.InitConstInt32BE), 0, "locID", "locID", Type.GetType( "System.Int32" ), 0, 1, 4), 
  new DB4Fld(4, 2, 0, new Init(DB4.InitConstInt16BE), (Int16)0, "extraID1", "extraID1", Type.GetType( "System.Int16" ), 0, 1, 2), 
  new DB4Fld(6, 2, 0, new Init(DB4.InitConstInt16BE), (Int16)16, "recType", "recType", Type.GetType( "System.Int16" ), 0, 1, 2), 
  new DB4Fld(8, 8, 0, new Init(DB4.InitZero), null, "date", "date", Type.GetType( "System.Int64" ), 0, 1, 8), 
  new DB4Fld(16, 4, 0, new Init(DB4.InitZero), null, "loadID", "loadID", Type.GetType( "System.Int32" ), 0, 1, 4), 
  new DB4Fld(20, 4, 0, new Init(DB4.InitZero), null, "ingrID", "ingrID", Type.GetType( "System.Int32" ), 0, 1, 4), 
  new DB4Fld(24, 4, 0, new Init(DB4.InitZero), null, "subRtnIngrID", "subRtnIngrID", Type.GetType( "System.Int32" ), 0, 1, 4), 
  new DB4Fld(28, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID2", "extraID2", Type.GetType( "System.Int32" ), 0, 1, 4), 
  new DB4Fld(32, 8, 0, new Init(DB4.InitZero), null, "dateTime", "dateTime", Type.GetType( "System.Int64" ), 0, 1, 8), 
  new DB4Fld(40, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID3", "extraID3", Type.GetType( "System.Int32" ), 0, 1, 4), 
  new DB4Fld(44, 4, 0, new Init(DB4.InitZero), null, "userID", "userID", Type.GetType( "System.Int32" ), 0, 1, 4), 
  new DB4Fld(48, 8, 0, new Init(DB4.InitDouble), null, "actLoadedTgt", "actLoadedTgt", Type.GetType( "System.Double" ), 0, 1, 8), 
  new DB4Fld(56, 8, 0, new Init(DB4.InitDouble), null, "actLoadedAdj", "actLoadedAdj", Type.GetType( "System.Double" ), 0, 1, 8), 
  new DB4Fld(64, 8, 0, new Init(DB4.InitDouble), null, "actLoadedAct", "actLoadedAct", Type.GetType( "System.Double" ), 0, 1, 8), 
  new DB4Fld(72, 8, 0, new Init(DB4.InitZero), null, "startTime", "startTime", Type.GetType( "System.Int64" ), 0, 1, 8), 
  new DB4Fld(80, 8, 0, new Init(DB4.InitZero), null, "endTime", "endTime", Type.GetType( "System.Int64" ), 0, 1, 8), 
  new DB4Fld(88, 4, 0, new Init(DB4.InitZero), null, "startGross", "startGross", Type.GetType( "System.Int32" ), 0, 1, 4), 
  new DB4Fld(92, 4, 0, new Init(DB4.InitZero), null, "endGross", "endGross", Type.GetType( "System.Int32" ), 0, 1, 4), 
  new DB4Fld(96, 4, 0, new Init(DB4.InitZero), null, "startRevs", "startRevs", Type.GetType( "System.Int32" ), 0, 1, 4), 
  new DB4Fld(100, 4, 0, new Init(DB4.InitZero), null, "endRevs", "endRevs", Type.GetType( "System.Int32" ), 0, 1, 4), 
  new DB4Fld(104, 4, 0, new Init(DB4.InitZero), null, "tgtSmHandLength", "tgtSmHandLength", Type.GetType( "System.Int32" ), 0, 1, 4), 
  new DB4Fld(108, 4, 0, new Init(DB4.InitZero), null, "mixerID", "mixerID", Type.GetType( "System.Int32" ), 0, 1, 4), 
  new DB4Fld(112, 4, 0, new Init(DB4.InitZero), null, "notUsedID", "notUsedID", Type.GetType( "System.Int32" ), 0, 1, 4), 
  new DB4Fld(116, 4, 0, new Init(DB4.InitZero), null, "feederID", "feederID", Type.GetType( "System.Int32" ), 0, 1, 4), 
  new DB4Fld(120, 4, 0, new Init(DB4.InitZero), null, "editedFlag", "editedFlag", Type.GetType( "System.Int32" ), 0, 1, 4), 
  new DB4Fld(124, 2, 0, new Init(DB4.InitZero), null, "version", "version", Type.GetType( "System.Int16" ), 0, 1, 2), 
  new DB4Fld(126, 2, 0, new Init(DB4.InitZero), null, "devicID", "devicID", Type.GetType( "System.Int16" ), 0, 1, 2), 
  new DB4Fld(128, 2, 0, new Init(DB4.InitZero), null, "underWeigh", "underWeigh", Type.GetType( "System.Int16" ), 0, 1, 2), 
  new DB4Fld(130, 2, 0, new Init(DB4.InitZero), null, "overWeigh", "overWeigh", Type.GetType( "System.Int16" ), 0, 1, 2), 
  new DB4Fld(132, 1, 0, new Init(DB4.InitZero), null, "skipped", "skipped", Type.GetType( "System.Byte" ), 0, 1, 1), 
  new DB4Fld(133, 1, 0, new Init(DB4.InitZero), null, "devExempt", "devExempt", Type.GetType( "System.Byte" ), 0, 1, 1), 
  new DB4Fld(134, 1, 0, new Init(DB4.InitZero), null, "smIngrHandFlag", "smIngrHandFlag", Type.GetType( "System.Byte" ), 0, 1, 1), 
  new DB4Fld(135, 1, 0, new Init(DB4.InitZero), null, "deletedFlag", "deletedFlag", Type.GetType( "System.Byte" ), 0, 1, 1), 
  new DB4Fld(136, 1, 0, new Init(DB4.InitZero), null, "status", "status", Type.GetType( "System.Byte" ), 0, 1, 1), 
  new DB4Fld(137, 1, 0, new Init(DB4.InitZero), null, "advancedFlag", "advancedFlag", Type.GetType( "System.Byte" ), 0, 1, 1), 
  new DB4Fld(138, 1, 0, new Init(DB4.InitZero), null, "cheat1Exempt", "cheat1Exempt", Type.GetType( "System.Byte" ), 0, 1, 1), 
  new DB4Fld(139, 1, 0, new Init(DB4.InitZero), null, "sqlMixOrder", "sqlMixOrder", Type.GetType( "System.Byte" ), 0, 1, 1), 
  new DB4Fld(140, 1, 0, new Init(DB4.InitZero), null, "spareByte3", "spareByte3", Type.GetType( "System.Byte" ), 0, 1, 1), 
  new DB4Fld(141, 1, 0, new Init(DB4.InitZero), null, "spareByte4", "spareByte4", Type.GetType( "System.Byte" ), 0, 1, 1), 
  new DB4Fld(142, 1, 0, new Init(DB4.InitZero), null, "spareByte5", "spareByte5", Type.GetType( "System.Byte" ), 0, 1, 1), 
  new DB4Fld(143, 1, 0, new Init(DB4.InitZero), null, "spareByte6", "spareByte6", Type.GetType( "System.Byte" ), 0, 1, 1), 
  new DB4Fld(144, 44, 0, new Init(DB4.InitZero), null, "comment", "comment", Type.GetType( "System.String" ), 0, 1, 44)};

        #endregion

        /// <summary>
        /// Assigns the dummy member of every attribute-bearing DB4RF field, one line per field in
        /// declaration order. A field added to the layout gets a matching line here.
        /// </summary>
        private void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
            _locID.dummy = 0;
            _extraID1.dummy = 0;
            _recType.dummy = 0;
            _date.dummy = 0;
            _loadID.dummy = 0;
            _ingrID.dummy = 0;
            _subRtnIngrID.dummy = 0;
            _extraID2.dummy = 0;
            _dateTime.dummy = 0;
            _extraID3.dummy = 0;
            _userID.dummy = 0;
            _actLoadedTgt.dummy = 0;
            _actLoadedAdj.dummy = 0;
            _actLoadedAct.dummy = 0;
            _startTime.dummy = 0;
            _endTime.dummy = 0;
            _startGross.dummy = 0;
            _endGross.dummy = 0;
            _startRevs.dummy = 0;
            _endRevs.dummy = 0;
            _tgtSmHandLength.dummy = 0;
            _mixerID.dummy = 0;
            _notUsedID.dummy = 0;
            _feederID.dummy = 0;
            _editedFlag.dummy = 0;
            _version.dummy = 0;
            _devicID.dummy = 0;
            _underWeigh.dummy = 0;
            _overWeigh.dummy = 0;
            _skipped.dummy = 0;
            _devExempt.dummy = 0;
            _smIngrHandFlag.dummy = 0;
            _deletedFlag.dummy = 0;
            _status.dummy = 0;
            _advancedFlag.dummy = 0;
            _cheat1Exempt.dummy = 0;
            _sqlMixOrder.dummy = 0;
            _spareByte3.dummy = 0;
            _spareByte4.dummy = 0;
            _spareByte5.dummy = 0;
            _spareByte6.dummy = 0;
            _comment.dummy = 0;
        }
        /// <summary>
        /// Loads an existing record from a caller-supplied byte array. The record length is stored
        /// first and then passed by reference, so DB4.SetByteArray can read it and update it. The
        /// stream, reader, writer, version and data array are also passed by reference, so after
        /// the call the properties read whatever buffer the helper left in those fields.
        /// </summary>
        [DB4RecordToolGend]
        public void SetByteArray(byte[] aRec, short nRecLth)
        {
            // Set before the helper call because the helper receives this field by reference. It
            // therefore starts from the caller's length, not from whatever an earlier load left
            // here.
            this._DB4Rec_nRecLth = nRecLth;
            // The literal 1 is the current format version, the same as _DB4Rec_nCurrVer. The
            // record itself and the field table are passed so the helper can work against this
            // record's layout.
            DB4.SetByteArray(aRec, ref this._DB4Rec_nRecLth, ref this._DB4Rec_ms, ref this._DB4Rec_br, ref this._DB4Rec_bw, ref this._DB4Rec_nVerN, 1, ref this._DB4Rec_baDataRecord, this, _DB4Rec_Flds);
        }
        /// <summary>
        /// Same load as SetByteArray, but it also gives DB4.SetByteArray the preallocated stream,
        /// reader and writer over the work buffer. Those are still null if WorkBuffer has never
        /// been read, so any reuse of that buffer depends on touching WorkBuffer first.
        /// </summary>
        [DB4RecordToolGend]
        public void SetByteArrayNxt(byte[] aRec, short nRecLth)
        {
            this._DB4Rec_nRecLth = nRecLth;
            DB4.SetByteArray(aRec, ref this._DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, 1, ref this._DB4Rec_baDataRecord, this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
        }
        /// <summary>
        /// Tests whether a raw byte array holds this record type by looking at a single byte. It
        /// needs at least 8 bytes. A shorter array makes the indexer throw
        /// IndexOutOfRangeException, and a null array throws NullReferenceException.
        /// </summary>
        public bool IsCorrectType( byte[] aRec )
        {
		
            // recType is a big-endian 16-bit value at offsets 6 and 7, so its low byte sits at
            // index 7. For the constant 16 the bytes are 0x00 at 6 and 0x10 at 7. Only index 7 is
            // compared; byte 6 is not read.
            if( aRec[7] == 16 )
                return true;
            else
                return false;
            
		}
        /// <summary>
        /// Empty hook that is part of IDB4Record. This record type does nothing after a read.
        /// </summary>
        public void PostRead()
        {
        }
        
        /// <summary>
        /// Format version of the loaded bytes as left in _DB4Rec_nVerN by the load helpers. It is 0
        /// on a fresh instance that has never loaded data. Compare with RecDefVer, which is the
        /// version this class defines.
        /// </summary>
        [DB4RecordToolGend]
        public short RecVer
        {
            get { return _DB4Rec_nVerN; }
        }
        /// <summary>
        /// Always 1, the format version this class describes. GetByteArray passes it when
        /// serialising.
        /// </summary>
        [DB4RecordToolGend]
        public short RecDefVer
        {
            get { return _DB4Rec_nCurrVer; }
        }
        /// <summary>
        /// Always 44, the byte length of the key prefix. RetrieveKey and GetByteArray are both
        /// given this value.
        /// </summary>
        [DB4RecordToolGend]
        public short KeyLth
        {
            get { return _DB4Rec_nKeyLth; }
        }
        [DB4RecordToolGend]
        public bool Legacy
        {
            get { return _DB4Rec_bLegacy; }
        }

        /// <summary>
        /// Returns the scratch buffer and creates it on first use. Creation also builds the
        /// _prealloc stream, reader and writer over the same array, which SetByteArrayNxt later
        /// passes on.
        /// </summary>
        [DB4RecordToolGend]
        public byte[] WorkBuffer
        {
            get
            {
                // The buffer and its three wrappers are created together and only once per
                // instance. Later reads return the same array.
                if (_DB4Rec_baWorkBuffer == null)
                {
                    // Sized from DB4.RecordLth over the field table plus the 50 extra bytes from
                    // _DB4Rec_nExtraBytes.
                    _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
                    // A MemoryStream built over an existing array cannot grow. Writes through
                    // these wrappers must stay within the buffer's length.
                    _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
                    _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
                    _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
                }
                return _DB4Rec_baWorkBuffer;
            }
        }

        /// <summary>
        /// Serialises the record through DB4.GetByteArray, passing the format version 1 and key
        /// length 44. The out parameter is the length last stored in _DB4Rec_nRecLth, not the
        /// length of the returned array.
        /// </summary>
        [DB4RecordToolGend]
        public byte[] GetByteArray(out short nRecLth)
        {
            nRecLth = _DB4Rec_nRecLth;
            return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
        }
        /// <summary>
        /// Delegates to DB4.InitConstants with this record. The five constant key fields (locID,
        /// extraID1, recType, extraID2, extraID3) carry fixed values in the field table.
        /// </summary>
        [DB4RecordToolGend]
        public void InitConstants()
        {
            DB4.InitConstants(this);
        }
        /// <summary>
        /// Extracts the key from the current data array using the 44-byte key length. Before any
        /// load, SetEmpty or Initialize, _DB4Rec_baDataRecord is still null when it is passed.
        /// </summary>
        [DB4RecordToolGend]
        public byte[] RetrieveKey()
        {
            return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
        }
        /// <summary>
        /// Replaces the data array with the one DB4.SetEmpty returns and lets it reset the stream,
        /// reader, writer and record length by reference. Property setters call this automatically
        /// when no stream exists yet.
        /// </summary>
        [DB4RecordToolGend]
        public void SetEmpty()
        {
            _DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
        }
        /// <summary>
        /// Like SetEmpty, it rebuilds the data array and the stream fields, but it also passes the
        /// record itself to DB4.Initialize. The returned array becomes the record's data.
        /// </summary>
        [DB4RecordToolGend]
        public void Initialize()
        {
            _DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
        }
        /// <summary>
        /// Empty because this record declares no bit fields (_DB4Rec_nBitFlds is 0). It exists to
        /// satisfy IDB4Record.
        /// </summary>
        [DB4RecordToolGend]
        public void InitBitFldState(short nIndex)
        {
        }
        /// <summary>
        /// Empty for the same reason as InitBitFldState: there are no bit fields to reset.
        /// </summary>
        [DB4RecordToolGend]
        public void ResetBitFldState(short nIndex)
        {
        }
        /// <summary>
        /// Prepares the key portion of the record through DB4.InitKey, covering the first ten
        /// fields in the table.
        /// </summary>
        [DB4RecordToolGend]
        public void InitKey()
        {
            // DB4.InitKey receives the stream, reader and writer by value, so they must already
            // exist. An empty record is created first when none has been set up.
            if (_DB4Rec_ms == null) 
                this.SetEmpty();
            DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
        }
        /// <summary>
        /// Empty because there are no bit fields, so none can be unused.
        /// </summary>
        [DB4RecordToolGend]
        public void InitUnusedBitFlds()
        {
        }
        /// <summary>
        /// Returns the record's own field table without copying it, so changes a caller makes to
        /// its entries change this record's offsets, lengths and constants.
        /// </summary>
        [DB4RecordToolGend]
        public DB4Fld[] RecordFieldArray
        {
            get { return _DB4Rec_Flds; }
        }
        /// <summary>
        /// Always 50, the extra bytes that WorkBuffer adds beyond the field layout.
        /// </summary>
        [DB4RecordToolGend]
        public short ExtraBytes
        {
            get { return _DB4Rec_nExtraBytes; }
        }
        /// <summary>
        /// Always 188, the default layout length. It does not reflect the length of loaded data,
        /// which GetByteArray reports separately.
        /// </summary>
        [DB4RecordToolGend]
        public short RecordLth
        {
            get { return _DB4Rec_nDefRecLth; }
        }
        /// <summary>
        /// The type name string sLdingAct, the same value given to the persist attribute.
        /// </summary>
        [DB4RecordToolGend]
        public string RecordType
        {
            get { return _DB4Rec_strRecType; }
        }
        /// <summary>
        /// Exposes the shared stream that every non-constant property reads and writes through. It
        /// is null until data is loaded or an empty record is created.
        /// </summary>
        [DB4RecordToolGend]
        public MemoryStream MemStream
        {
            get { return _DB4Rec_ms; }
        }
        /// <summary>
        /// Reader over the shared stream, replaced on every load or SetEmpty. It is null under the
        /// same conditions as MemStream.
        /// </summary>
        [DB4RecordToolGend]
        public BinaryReader BReader
        {
            get { return _DB4Rec_br; }
        }
        /// <summary>
        /// Writer over the shared stream, used by every property setter. It is null under the same
        /// conditions as MemStream.
        /// </summary>
        [DB4RecordToolGend]
        public BinaryWriter BWriter
        {
            get { return _DB4Rec_bw; }
        }
        /// <summary>
        /// Returns the current data array without copying it, so changes to the returned array can
        /// show up in the record.
        /// </summary>
        [DB4RecordToolGend]
        public byte[] ByteArray
        {
            get { return _DB4Rec_baDataRecord; }
        }
        /// <summary>
        /// Always 10, the number of leading key fields.
        /// </summary>
        [DB4RecordToolGend]
        public short CountKeyFields
        {
            get { return _DB4Rec_nKeyFlds; }
        }

        /// <summary>
        /// Presents the record as a 42-element object array in table order, with values boxed in
        /// each property's own type. The setter writes back only the 37 fields that are not
        /// constants.
        /// </summary>
        [DB4RecordToolGend]
        public object[] ItemArray
        {
            get
            {
                // Built fresh on every read, so changing an element of the returned array does not
                // change the record. Assign the whole array back through the setter instead.
                object[] oaItems = new object[42];
                // Indices 0, 1, 2, 7 and 9 come from the constant properties, which read the field
                // table. They succeed even when no record bytes are loaded.
                oaItems[0] = this.locID;
                oaItems[1] = this.extraID1;
                oaItems[2] = this.recType;
                // First read that touches the record bytes. With no stream loaded,
                // _DB4Rec_ChkNullGets throws a DB4Exception here, after indices 0 to 2 have been
                // filled.
                oaItems[3] = this.date;
                oaItems[4] = this.loadID;
                oaItems[5] = this.ingrID;
                oaItems[6] = this.subRtnIngrID;
                oaItems[7] = this.extraID2;
                oaItems[8] = this.dateTime;
                oaItems[9] = this.extraID3;
                oaItems[10] = this.userID;
                // The three doubles at indices 11 to 13 are boxed as System.Double, and the setter
                // unboxes them with the same type.
                oaItems[11] = this.actLoadedTgt;
                oaItems[12] = this.actLoadedAdj;
                oaItems[13] = this.actLoadedAct;
                oaItems[14] = this.startTime;
                oaItems[15] = this.endTime;
                oaItems[16] = this.startGross;
                oaItems[17] = this.endGross;
                oaItems[18] = this.startRevs;
                oaItems[19] = this.endRevs;
                oaItems[20] = this.tgtSmHandLength;
                oaItems[21] = this.mixerID;
                oaItems[22] = this.notUsedID;
                oaItems[23] = this.feederID;
                oaItems[24] = this.editedFlag;
                oaItems[25] = this.version;
                oaItems[26] = this.devicID;
                oaItems[27] = this.underWeigh;
                oaItems[28] = this.overWeigh;
                oaItems[29] = this.skipped;
                oaItems[30] = this.devExempt;
                oaItems[31] = this.smIngrHandFlag;
                oaItems[32] = this.deletedFlag;
                oaItems[33] = this.status;
                oaItems[34] = this.advancedFlag;
                oaItems[35] = this.cheat1Exempt;
                oaItems[36] = this.sqlMixOrder;
                oaItems[37] = this.spareByte3;
                oaItems[38] = this.spareByte4;
                oaItems[39] = this.spareByte5;
                oaItems[40] = this.spareByte6;
                // Index 41 holds the comment string as decoded by GetASCIIZString from its 44-byte
                // area.
                oaItems[41] = this.comment;
                return oaItems;
            }
            // Writes each non-constant element back through its property setter, in index order.
            // The array must have at least 42 elements. Each element must be boxed with exactly
            // the property's type, because unboxing to a different value type throws
            // InvalidCastException. A failure partway leaves the earlier fields already written.
            set 
            {

                // Indices 0, 1, 2, 7 and 9 are skipped because those properties have no setter.
                // Whatever values the caller put there are ignored. For example, a boxed int in
                // slot 3 fails here, because date needs a boxed long.
                this.date = (System.Int64)value[3];
                this.loadID = (System.Int32)value[4];
                this.ingrID = (System.Int32)value[5];
                this.subRtnIngrID = (System.Int32)value[6];
                this.dateTime = (System.Int64)value[8];
                // Non-key fields start here. Each assignment goes through the property setter, so
                // if no stream exists yet the first of them calls SetEmpty and later writes reuse
                // that buffer.
                this.userID = (System.Int32)value[10];
                this.actLoadedTgt = (System.Double)value[11];
                this.actLoadedAdj = (System.Double)value[12];
                this.actLoadedAct = (System.Double)value[13];
                this.startTime = (System.Int64)value[14];
                this.endTime = (System.Int64)value[15];
                this.startGross = (System.Int32)value[16];
                this.endGross = (System.Int32)value[17];
                this.startRevs = (System.Int32)value[18];
                this.endRevs = (System.Int32)value[19];
                this.tgtSmHandLength = (System.Int32)value[20];
                this.mixerID = (System.Int32)value[21];
                this.notUsedID = (System.Int32)value[22];
                this.feederID = (System.Int32)value[23];
                this.editedFlag = (System.Int32)value[24];
                this.version = (System.Int16)value[25];
                this.devicID = (System.Int16)value[26];
                this.underWeigh = (System.Int16)value[27];
                this.overWeigh = (System.Int16)value[28];
                // Flag bytes must be boxed as System.Byte. A boxed int such as 1 passed here
                // throws InvalidCastException even though its value fits in a byte.
                this.skipped = (System.Byte)value[29];
                this.devExempt = (System.Byte)value[30];
                this.smIngrHandFlag = (System.Byte)value[31];
                this.deletedFlag = (System.Byte)value[32];
                this.status = (System.Byte)value[33];
                this.advancedFlag = (System.Byte)value[34];
                this.cheat1Exempt = (System.Byte)value[35];
                this.sqlMixOrder = (System.Byte)value[36];
                this.spareByte3 = (System.Byte)value[37];
                this.spareByte4 = (System.Byte)value[38];
                this.spareByte5 = (System.Byte)value[39];
                this.spareByte6 = (System.Byte)value[40];
                // The only reference-type element, so a null here is passed on to the comment
                // setter instead of failing at the cast.
                this.comment = (System.String)value[41];
            }
        }
        /// <summary>
        /// Each field has five metadata properties (Length, Reps, RecordOffset, IsConstant, Type)
        /// that return literals. They must match the field's DB4Fld entry. locID takes 4 bytes at
        /// offset 0 and is constant.
        /// </summary>
        [DB4RecordToolGendProp]
        public int locID__Length
        {
            get
            {
                return 4;
            }
        }
        /// <summary>
        /// Reps is 1 for every field in this record, since each field holds a single value.
        /// </summary>
        [DB4RecordToolGendProp]
        public int locID__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int locID__RecordOffset
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// True for the five constant key fields only, which are the ones whose value properties
        /// have no setter.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool locID__IsConstant
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// Resolves the type by name with Type.GetType on every call. The name matches the one in
        /// the field's DB4Fld entry.
        /// </summary>
        [DB4RecordToolGendProp]
        public System.Type locID__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }
		/// <summary>
		/// Constant key field with no setter. The value comes from the table entry's oConstData,
		/// not from the record bytes, so it can be read before any data is loaded.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
        public System.Int32 locID
        {
            get
            {
                // Unboxes the table's constant as Int32. That works because the DB4Fld entry holds
                // a boxed int 0. Storing a value of another boxed type there would make this cast
                // throw.
                return (System.Int32)this._DB4Rec_Flds[0].oConstData;
            }
        }
        [DB4RecordToolGendProp]
        public int extraID1__Length
        {
            get
            {
                return 2;
            }
        }
        [DB4RecordToolGendProp]
        public int extraID1__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int extraID1__RecordOffset
        {
            get
            {
                return 4;
            }
        }
        [DB4RecordToolGendProp]
        public bool extraID1__IsConstant
        {
            get
            {
                return true;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type extraID1__Type
        {
            get
            {
                return Type.GetType("System.Int16");
            }
        }
		/// <summary>
		/// Second constant key field, 2 bytes at offset 4, read from the field table.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
        public System.Int16 extraID1
        {
            get
            {
                // The table entry stores (Int16)0 explicitly, so this unboxing as Int16 succeeds.
                // A plain 0 there would be a boxed int and would throw InvalidCastException.
                return (System.Int16)this._DB4Rec_Flds[1].oConstData;
            }
        }
        [DB4RecordToolGendProp]
        public int recType__Length
        {
            get
            {
                return 2;
            }
        }
        [DB4RecordToolGendProp]
        public int recType__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int recType__RecordOffset
        {
            get
            {
                return 6;
            }
        }
        [DB4RecordToolGendProp]
        public bool recType__IsConstant
        {
            get
            {
                return true;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type recType__Type
        {
            get
            {
                return Type.GetType("System.Int16");
            }
        }
		/// <summary>
		/// Record-type constant, 16, read from the field table like the other constants.
		/// IsCorrectType checks its low byte in raw data.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
        public System.Int16 recType
        {
            get
            {
                // Unboxes (Int16)16 from the table entry, with the same type rule as extraID1.
                return (System.Int16)this._DB4Rec_Flds[2].oConstData;
            }
        }
        [DB4RecordToolGendProp]
        public int date__Length
        {
            get
            {
                return 8;
            }
        }
        [DB4RecordToolGendProp]
        public int date__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int date__RecordOffset
        {
            get
            {
                // Offset 8 follows recType: 6 + 2 = 8. date then takes 8 bytes, so loadID begins
                // at 16.
                return 8;
            }
        }
        [DB4RecordToolGendProp]
        public bool date__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type date__Type
        {
            get
            {
                return Type.GetType("System.Int64");
            }
        }
		/// <summary>
		/// First key field backed by the record bytes. The getter requires loaded data; the setter
		/// creates an empty record if none exists.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
        public System.Int64 date
        {
            get
            {
                // Throws DB4Exception if no stream has been set up, instead of reading from
                // nothing.
                _DB4Rec_ChkNullGets();
                // Key fields are read big-endian, matching their RTint64BE and RTint32BE types.
                // Using the plain GetLong here would read a different value from the same bytes.
                return DB4.GetLongBE( _DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br );
            }
            set
            {
                // Passes the field's nDeletedVerN to the check. A non-zero value makes the setter
                // throw before any byte is written.
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[3].nDeletedVerN );
                // Writes big-endian at the field's table offset through the shared writer, so the
                // change lands in the record's current buffer.
                DB4.PutLongBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int loadID__Length
        {
            get
            {
                return 4;
            }
        }
        [DB4RecordToolGendProp]
        public int loadID__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int loadID__RecordOffset
        {
            get
            {
                // Offset 16 = date's 8 + its length 8. loadID is a big-endian key field of 4
                // bytes.
                return 16;
            }
        }
        [DB4RecordToolGendProp]
        public bool loadID__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type loadID__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }
		/// <summary>
		/// Big-endian key field read from and written to offset 16. The getter and setter follow
		/// the same null and deleted checks as date.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
        public System.Int32 loadID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetIntBE(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_br); 
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[4].nDeletedVerN );
                DB4.PutIntBE(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int ingrID__Length
        {
            get
            {
                return 4;
            }
        }
        [DB4RecordToolGendProp]
        public int ingrID__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int ingrID__RecordOffset
        {
            get
            {
                // Offset 20 = loadID's 16 + 4.
                return 20;
            }
        }
        [DB4RecordToolGendProp]
        public bool ingrID__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type ingrID__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }
		/// <summary>
		/// Big-endian key field at offset 20. Like the other key fields backed by bytes, it uses
		/// GetIntBE and PutIntBE.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
        public System.Int32 ingrID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetIntBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_br); 
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[5].nDeletedVerN );
                DB4.PutIntBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int subRtnIngrID__Length
        {
            get
            {
                return 4;
            }
        }
        [DB4RecordToolGendProp]
        public int subRtnIngrID__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int subRtnIngrID__RecordOffset
        {
            get
            {
                return 24;
            }
        }
        [DB4RecordToolGendProp]
        public bool subRtnIngrID__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type subRtnIngrID__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }
		/// <summary>
		/// Big-endian key field at offset 24 (20 + 4). It is the last variable key part before the
		/// extraID2 constant at 28.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
        public System.Int32 subRtnIngrID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetIntBE(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_br); 
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[6].nDeletedVerN );
                DB4.PutIntBE(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int extraID2__Length
        {
            get
            {
                return 4;
            }
        }
        [DB4RecordToolGendProp]
        public int extraID2__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int extraID2__RecordOffset
        {
            get
            {
                return 28;
            }
        }
        [DB4RecordToolGendProp]
        public bool extraID2__IsConstant
        {
            get
            {
                return true;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type extraID2__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }
		/// <summary>
		/// Constant key field at offset 28, returning the boxed int 0 from the table and never
		/// reading the bytes.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
        public System.Int32 extraID2
        {
            get
            {
                return (System.Int32)this._DB4Rec_Flds[7].oConstData;
            }
        }
        [DB4RecordToolGendProp]
        public int dateTime__Length
        {
            get
            {
                return 8;
            }
        }
        [DB4RecordToolGendProp]
        public int dateTime__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int dateTime__RecordOffset
        {
            get
            {
                // Offset 32 = extraID2's 28 + 4. dateTime is 8 bytes, so extraID3 begins at 40.
                return 32;
            }
        }
        [DB4RecordToolGendProp]
        public bool dateTime__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type dateTime__Type
        {
            get
            {
                return Type.GetType("System.Int64");
            }
        }
		/// <summary>
		/// Second 64-bit key field, stored big-endian like date and accessed the same way.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
        public System.Int64 dateTime
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetLongBE( _DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[8].nDeletedVerN );
                DB4.PutLongBE(_DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int extraID3__Length
        {
            get
            {
                return 4;
            }
        }
        [DB4RecordToolGendProp]
        public int extraID3__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int extraID3__RecordOffset
        {
            get
            {
                return 40;
            }
        }
        [DB4RecordToolGendProp]
        public bool extraID3__IsConstant
        {
            get
            {
                return true;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type extraID3__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }
		/// <summary>
		/// Last constant key field, at offset 40. With its 4 bytes the key prefix ends at 44.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
        public System.Int32 extraID3
        {
            get
            {
                return (System.Int32)this._DB4Rec_Flds[9].oConstData;
            }
        }
        [DB4RecordToolGendProp]
        public int userID__Length
        {
            get
            {
                return 4;
            }
        }
        [DB4RecordToolGendProp]
        public int userID__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int userID__RecordOffset
        {
            get
            {
                // Offset 44 is exactly the key length, so userID is the first byte past the key.
                return 44;
            }
        }
        [DB4RecordToolGendProp]
        public bool userID__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type userID__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }
		/// <summary>
		/// First non-key field. It uses the plain GetInt and PutInt, not the BE variants, matching
		/// its RTint32 type.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
        public System.Int32 userID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt( _DB4Rec_Flds[10].nOffset, _DB4Rec_ms, _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[10].nDeletedVerN );
                DB4.PutInt(_DB4Rec_Flds[10].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int actLoadedTgt__Length
        {
            get
            {
                return 8;
            }
        }
        [DB4RecordToolGendProp]
        public int actLoadedTgt__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int actLoadedTgt__RecordOffset
        {
            get
            {
                return 48;
            }
        }
        [DB4RecordToolGendProp]
        public bool actLoadedTgt__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type actLoadedTgt__Type
        {
            get
            {
                return Type.GetType("System.Double");
            }
        }
		/// <summary>
		/// Stored as an 8-byte double at offset 48, read with GetDouble and written with PutDouble.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
        public System.Double actLoadedTgt
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetDouble( _DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[11].nDeletedVerN );
                DB4.PutDouble(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int actLoadedAdj__Length
        {
            get
            {
                return 8;
            }
        }
        [DB4RecordToolGendProp]
        public int actLoadedAdj__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int actLoadedAdj__RecordOffset
        {
            get
            {
                return 56;
            }
        }
        [DB4RecordToolGendProp]
        public bool actLoadedAdj__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type actLoadedAdj__Type
        {
            get
            {
                return Type.GetType("System.Double");
            }
        }
		/// <summary>
		/// Double at offset 56 (48 + 8), accessed the same way as actLoadedTgt.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
        public System.Double actLoadedAdj
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetDouble( _DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[12].nDeletedVerN );
                DB4.PutDouble(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int actLoadedAct__Length
        {
            get
            {
                return 8;
            }
        }
        [DB4RecordToolGendProp]
        public int actLoadedAct__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int actLoadedAct__RecordOffset
        {
            get
            {
                return 64;
            }
        }
        [DB4RecordToolGendProp]
        public bool actLoadedAct__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type actLoadedAct__Type
        {
            get
            {
                return Type.GetType("System.Double");
            }
        }
		/// <summary>
		/// Double at offset 64 (56 + 8). Together the three doubles occupy bytes 48 to 71.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
        public System.Double actLoadedAct
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetDouble( _DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[13].nDeletedVerN );
                DB4.PutDouble(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int startTime__Length
        {
            get
            {
                return 8;
            }
        }
        [DB4RecordToolGendProp]
        public int startTime__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int startTime__RecordOffset
        {
            get
            {
                // Offset 72 follows the last double: 64 + 8.
                return 72;
            }
        }
        [DB4RecordToolGendProp]
        public bool startTime__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type startTime__Type
        {
            get
            {
                return Type.GetType("System.Int64");
            }
        }
		/// <summary>
		/// Non-key 64-bit value, so it uses GetLong and PutLong rather than the BE accessors that
		/// date and dateTime use.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
        public System.Int64 startTime
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetLong( _DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[14].nDeletedVerN );
                DB4.PutLong(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int endTime__Length
        {
            get
            {
                return 8;
            }
        }
        [DB4RecordToolGendProp]
        public int endTime__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int endTime__RecordOffset
        {
            get
            {
                return 80;
            }
        }
        [DB4RecordToolGendProp]
        public bool endTime__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type endTime__Type
        {
            get
            {
                return Type.GetType("System.Int64");
            }
        }
		/// <summary>
		/// Second non-key 64-bit value at offset 80 (72 + 8), accessed like startTime.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
        public System.Int64 endTime
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetLong( _DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[15].nDeletedVerN );
                DB4.PutLong(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int startGross__Length
        {
            get
            {
                return 4;
            }
        }
        [DB4RecordToolGendProp]
        public int startGross__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int startGross__RecordOffset
        {
            get
            {
                return 88;
            }
        }
        [DB4RecordToolGendProp]
        public bool startGross__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type startGross__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }
		/// <summary>
		/// 32-bit non-key value at offset 88, immediately after endTime's 8 bytes.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
        public System.Int32 startGross
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt( _DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[16].nDeletedVerN );
                DB4.PutInt(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int endGross__Length
        {
            get
            {
                return 4;
            }
        }
        [DB4RecordToolGendProp]
        public int endGross__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int endGross__RecordOffset
        {
            get
            {
                return 92;
            }
        }
        [DB4RecordToolGendProp]
        public bool endGross__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type endGross__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }
		/// <summary>
		/// 32-bit non-key value at offset 92 (88 + 4).
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
        public System.Int32 endGross
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt( _DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[17].nDeletedVerN );
                DB4.PutInt(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int startRevs__Length
        {
            get
            {
                return 4;
            }
        }
        [DB4RecordToolGendProp]
        public int startRevs__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int startRevs__RecordOffset
        {
            get
            {
                return 96;
            }
        }
        [DB4RecordToolGendProp]
        public bool startRevs__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type startRevs__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }
		/// <summary>
		/// 32-bit non-key value at offset 96.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
        public System.Int32 startRevs
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt( _DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[18].nDeletedVerN );
                DB4.PutInt(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int endRevs__Length
        {
            get
            {
                return 4;
            }
        }
        [DB4RecordToolGendProp]
        public int endRevs__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int endRevs__RecordOffset
        {
            get
            {
                return 100;
            }
        }
        [DB4RecordToolGendProp]
        public bool endRevs__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type endRevs__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }
		/// <summary>
		/// 32-bit non-key value at offset 100.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
        public System.Int32 endRevs
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt( _DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[19].nDeletedVerN );
                DB4.PutInt(_DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int tgtSmHandLength__Length
        {
            get
            {
                return 4;
            }
        }
        [DB4RecordToolGendProp]
        public int tgtSmHandLength__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int tgtSmHandLength__RecordOffset
        {
            get
            {
                return 104;
            }
        }
        [DB4RecordToolGendProp]
        public bool tgtSmHandLength__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type tgtSmHandLength__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }
		/// <summary>
		/// 32-bit non-key value at offset 104. Like the other int fields after the key, it is
		/// written with PutInt.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
        public System.Int32 tgtSmHandLength
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt( _DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[20].nDeletedVerN );
                DB4.PutInt(_DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int mixerID__Length
        {
            get
            {
                return 4;
            }
        }
        [DB4RecordToolGendProp]
        public int mixerID__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int mixerID__RecordOffset
        {
            get
            {
                return 108;
            }
        }
        [DB4RecordToolGendProp]
        public bool mixerID__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type mixerID__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }
		/// <summary>
		/// 32-bit non-key value at offset 108.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
        public System.Int32 mixerID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt( _DB4Rec_Flds[21].nOffset, _DB4Rec_ms, _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[21].nDeletedVerN );
                DB4.PutInt(_DB4Rec_Flds[21].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int notUsedID__Length
        {
            get
            {
                return 4;
            }
        }
        [DB4RecordToolGendProp]
        public int notUsedID__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int notUsedID__RecordOffset
        {
            get
            {
                return 112;
            }
        }
        [DB4RecordToolGendProp]
        public bool notUsedID__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type notUsedID__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }
		/// <summary>
		/// 32-bit value at offset 112 that is read and written like every other non-key int.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
        public System.Int32 notUsedID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt( _DB4Rec_Flds[22].nOffset, _DB4Rec_ms, _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[22].nDeletedVerN );
                DB4.PutInt(_DB4Rec_Flds[22].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int feederID__Length
        {
            get
            {
                return 4;
            }
        }
        [DB4RecordToolGendProp]
        public int feederID__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int feederID__RecordOffset
        {
            get
            {
                return 116;
            }
        }
        [DB4RecordToolGendProp]
        public bool feederID__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type feederID__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }
		/// <summary>
		/// 32-bit non-key value at offset 116.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
        public System.Int32 feederID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt( _DB4Rec_Flds[23].nOffset, _DB4Rec_ms, _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[23].nDeletedVerN );
                DB4.PutInt(_DB4Rec_Flds[23].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int editedFlag__Length
        {
            get
            {
                return 4;
            }
        }
        [DB4RecordToolGendProp]
        public int editedFlag__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int editedFlag__RecordOffset
        {
            get
            {
                return 120;
            }
        }
        [DB4RecordToolGendProp]
        public bool editedFlag__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type editedFlag__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }
		/// <summary>
		/// Last 32-bit field, at offset 120. It ends at 124, where the 16-bit fields begin.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
        public System.Int32 editedFlag
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt( _DB4Rec_Flds[24].nOffset, _DB4Rec_ms, _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[24].nDeletedVerN );
                DB4.PutInt(_DB4Rec_Flds[24].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int version__Length
        {
            get
            {
                return 2;
            }
        }
        [DB4RecordToolGendProp]
        public int version__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int version__RecordOffset
        {
            get
            {
                return 124;
            }
        }
        [DB4RecordToolGendProp]
        public bool version__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type version__Type
        {
            get
            {
                return Type.GetType("System.Int16");
            }
        }
		/// <summary>
		/// Record data at offset 124, accessed with GetShort and PutShort. It is unrelated to
		/// RecVer and RecDefVer, which describe the record format.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
        public System.Int16 version
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort( _DB4Rec_Flds[25].nOffset, _DB4Rec_ms, _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[25].nDeletedVerN );
                DB4.PutShort(_DB4Rec_Flds[25].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int devicID__Length
        {
            get
            {
                return 2;
            }
        }
        [DB4RecordToolGendProp]
        public int devicID__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int devicID__RecordOffset
        {
            get
            {
                return 126;
            }
        }
        [DB4RecordToolGendProp]
        public bool devicID__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type devicID__Type
        {
            get
            {
                return Type.GetType("System.Int16");
            }
        }
		/// <summary>
		/// 16-bit non-key value at offset 126 (124 + 2).
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
        public System.Int16 devicID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort( _DB4Rec_Flds[26].nOffset, _DB4Rec_ms, _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[26].nDeletedVerN );
                DB4.PutShort(_DB4Rec_Flds[26].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int underWeigh__Length
        {
            get
            {
                return 2;
            }
        }
        [DB4RecordToolGendProp]
        public int underWeigh__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int underWeigh__RecordOffset
        {
            get
            {
                return 128;
            }
        }
        [DB4RecordToolGendProp]
        public bool underWeigh__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type underWeigh__Type
        {
            get
            {
                return Type.GetType("System.Int16");
            }
        }
		/// <summary>
		/// 16-bit non-key value at offset 128.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
        public System.Int16 underWeigh
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort( _DB4Rec_Flds[27].nOffset, _DB4Rec_ms, _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[27].nDeletedVerN );
                DB4.PutShort(_DB4Rec_Flds[27].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int overWeigh__Length
        {
            get
            {
                return 2;
            }
        }
        [DB4RecordToolGendProp]
        public int overWeigh__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int overWeigh__RecordOffset
        {
            get
            {
                return 130;
            }
        }
        [DB4RecordToolGendProp]
        public bool overWeigh__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type overWeigh__Type
        {
            get
            {
                return Type.GetType("System.Int16");
            }
        }
		/// <summary>
		/// Last 16-bit field, at offset 130. It ends at 132, where the single-byte fields begin.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
        public System.Int16 overWeigh
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort( _DB4Rec_Flds[28].nOffset, _DB4Rec_ms, _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[28].nDeletedVerN );
                DB4.PutShort(_DB4Rec_Flds[28].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int skipped__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int skipped__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int skipped__RecordOffset
        {
            get
            {
                return 132;
            }
        }
        [DB4RecordToolGendProp]
        public bool skipped__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type skipped__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
		/// <summary>
		/// First of eleven single-byte fields, at offset 132, accessed with GetByte and PutByte.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
        public System.Byte skipped
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte( _DB4Rec_Flds[29].nOffset, _DB4Rec_ms, _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[29].nDeletedVerN );
                DB4.PutByte(_DB4Rec_Flds[29].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int devExempt__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int devExempt__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int devExempt__RecordOffset
        {
            get
            {
                return 133;
            }
        }
        [DB4RecordToolGendProp]
        public bool devExempt__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type devExempt__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
		/// <summary>
		/// Byte at offset 133.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
        public System.Byte devExempt
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte( _DB4Rec_Flds[30].nOffset, _DB4Rec_ms, _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[30].nDeletedVerN );
                DB4.PutByte(_DB4Rec_Flds[30].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int smIngrHandFlag__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int smIngrHandFlag__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int smIngrHandFlag__RecordOffset
        {
            get
            {
                return 134;
            }
        }
        [DB4RecordToolGendProp]
        public bool smIngrHandFlag__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type smIngrHandFlag__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
		/// <summary>
		/// Byte at offset 134.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
        public System.Byte smIngrHandFlag
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte( _DB4Rec_Flds[31].nOffset, _DB4Rec_ms, _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[31].nDeletedVerN );
                DB4.PutByte(_DB4Rec_Flds[31].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int deletedFlag__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int deletedFlag__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int deletedFlag__RecordOffset
        {
            get
            {
                return 135;
            }
        }
        [DB4RecordToolGendProp]
        public bool deletedFlag__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type deletedFlag__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
		/// <summary>
		/// Ordinary byte at offset 135, written like the other flags. Its value plays no part in
		/// the nDeletedVerN check that _DB4Rec_ChkEmpty performs.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
        public System.Byte deletedFlag
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte( _DB4Rec_Flds[32].nOffset, _DB4Rec_ms, _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[32].nDeletedVerN );
                DB4.PutByte(_DB4Rec_Flds[32].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int status__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int status__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int status__RecordOffset
        {
            get
            {
                return 136;
            }
        }
        [DB4RecordToolGendProp]
        public bool status__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type status__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
		/// <summary>
		/// Byte at offset 136.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
        public System.Byte status
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte( _DB4Rec_Flds[33].nOffset, _DB4Rec_ms, _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[33].nDeletedVerN );
                DB4.PutByte(_DB4Rec_Flds[33].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int advancedFlag__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int advancedFlag__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int advancedFlag__RecordOffset
        {
            get
            {
                return 137;
            }
        }
        [DB4RecordToolGendProp]
        public bool advancedFlag__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type advancedFlag__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
		/// <summary>
		/// Byte at offset 137.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
        public System.Byte advancedFlag
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte( _DB4Rec_Flds[34].nOffset, _DB4Rec_ms, _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[34].nDeletedVerN );
                DB4.PutByte(_DB4Rec_Flds[34].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int cheat1Exempt__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int cheat1Exempt__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int cheat1Exempt__RecordOffset
        {
            get
            {
                return 138;
            }
        }
        [DB4RecordToolGendProp]
        public bool cheat1Exempt__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type cheat1Exempt__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
		/// <summary>
		/// Byte at offset 138.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
        public System.Byte cheat1Exempt
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte( _DB4Rec_Flds[35].nOffset, _DB4Rec_ms, _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[35].nDeletedVerN );
                DB4.PutByte(_DB4Rec_Flds[35].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int sqlMixOrder__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int sqlMixOrder__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int sqlMixOrder__RecordOffset
        {
            get
            {
                return 139;
            }
        }
        [DB4RecordToolGendProp]
        public bool sqlMixOrder__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type sqlMixOrder__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
		/// <summary>
		/// Byte at offset 139.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
        public System.Byte sqlMixOrder
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte( _DB4Rec_Flds[36].nOffset, _DB4Rec_ms, _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[36].nDeletedVerN );
                DB4.PutByte(_DB4Rec_Flds[36].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int spareByte3__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int spareByte3__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int spareByte3__RecordOffset
        {
            get
            {
                return 140;
            }
        }
        [DB4RecordToolGendProp]
        public bool spareByte3__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type spareByte3__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
		/// <summary>
		/// Byte at offset 140.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
        public System.Byte spareByte3
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte( _DB4Rec_Flds[37].nOffset, _DB4Rec_ms, _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[37].nDeletedVerN );
                DB4.PutByte(_DB4Rec_Flds[37].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int spareByte4__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int spareByte4__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int spareByte4__RecordOffset
        {
            get
            {
                return 141;
            }
        }
        [DB4RecordToolGendProp]
        public bool spareByte4__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type spareByte4__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
		/// <summary>
		/// Byte at offset 141.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
        public System.Byte spareByte4
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte( _DB4Rec_Flds[38].nOffset, _DB4Rec_ms, _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[38].nDeletedVerN );
                DB4.PutByte(_DB4Rec_Flds[38].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int spareByte5__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int spareByte5__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int spareByte5__RecordOffset
        {
            get
            {
                return 142;
            }
        }
        [DB4RecordToolGendProp]
        public bool spareByte5__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type spareByte5__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
		/// <summary>
		/// Byte at offset 142.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
        public System.Byte spareByte5
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte( _DB4Rec_Flds[39].nOffset, _DB4Rec_ms, _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[39].nDeletedVerN );
                DB4.PutByte(_DB4Rec_Flds[39].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int spareByte6__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int spareByte6__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int spareByte6__RecordOffset
        {
            get
            {
                return 143;
            }
        }
        [DB4RecordToolGendProp]
        public bool spareByte6__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type spareByte6__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
		/// <summary>
		/// Last byte field, at offset 143. It ends at 144, where comment begins.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
        public System.Byte spareByte6
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte( _DB4Rec_Flds[40].nOffset, _DB4Rec_ms, _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[40].nDeletedVerN );
                DB4.PutByte(_DB4Rec_Flds[40].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int comment__Length
        {
            get
            {
                return 44;
            }
        }
        [DB4RecordToolGendProp]
        public int comment__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int comment__RecordOffset
        {
            get
            {
                // Offset 144 + length 44 = 188, the end of the record and the value of
                // _DB4Rec_nDefRecLth.
                return 144;
            }
        }
        [DB4RecordToolGendProp]
        public bool comment__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public System.Type comment__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }
		/// <summary>
		/// String field read and written as ASCIIZ within a fixed 44-byte area. Both directions
		/// pass the table's nLth, so the table entry decides the area's size.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
        public System.String comment
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // The length passed is the table's nLth of 44, so decoding never reaches past
                // offset 188.
                return DB4.GetASCIIZString( _DB4Rec_Flds[41].nOffset, _DB4Rec_Flds[41].nLth, _DB4Rec_ms, _DB4Rec_br );
            }
            set
            {
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[41].nDeletedVerN );
                // Writes the string into the same 44-byte area through the shared writer, with the
                // same deleted-field and empty-record checks as the other setters.
                DB4.PutASCIIZString(_DB4Rec_Flds[41].nOffset, _DB4Rec_Flds[41].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
		#region ICloneable Members

		/// <summary>
		/// Makes an independent copy. The version and length are copied, and the data array is
		/// duplicated, so edits to the clone do not reach the original's bytes. The work buffer and
		/// its _prealloc wrappers are not copied; the clone builds its own on first use of
		/// WorkBuffer.
		/// </summary>
		[DB4RecordToolGend]
		public object Clone() 
        {
            sLdingAct rec = new sLdingAct();

            // Copied first, so even a clone of an empty record keeps the same format version and
            // stored length.
            rec._DB4Rec_nVerN = this._DB4Rec_nVerN;
            rec._DB4Rec_nRecLth = this._DB4Rec_nRecLth;

            // A record with no data gives a clone whose stream fields stay null. Its getters throw
            // until data is loaded, and its setters create an empty record.
            if (this._DB4Rec_baDataRecord != null)
            {
                // Array.Clone on a byte array copies every byte, so the two records no longer
                // share storage.
                rec._DB4Rec_baDataRecord = (byte[])this._DB4Rec_baDataRecord.Clone();
                // The new stream wraps the clone's own array, so its property writes land in that
                // array and ByteArray returns it.
                rec._DB4Rec_ms = new MemoryStream(rec._DB4Rec_baDataRecord);
                rec._DB4Rec_br = new BinaryReader(rec._DB4Rec_ms);
                rec._DB4Rec_bw = new BinaryWriter(rec._DB4Rec_ms);
            }

            return rec;
		}

		/// <summary>
		/// Guard called at the start of every non-constant getter. It throws a DB4Exception with
		/// the message DB4.LookUpExpString returns for GetNullRec when no stream exists.
		/// </summary>
		internal void _DB4Rec_ChkNullGets()
		{
			if( _DB4Rec_ms==null )
				throw new DB4Exception( DB4.LookUpExpString( "GetNullRec" ) );
		}

		/// <summary>
		/// Guard called at the start of every setter, with the field's nDeletedVerN. It refuses
		/// writes to a field marked deleted and otherwise makes sure a buffer exists.
		/// </summary>
		internal void _DB4Rec_ChkEmpty( short nDeleted )
		{
			// A non-zero value throws a DB4Exception with the SetDelFld message before anything is
			// written.
			if( nDeleted != 0 )
				throw new DB4Exception( DB4.LookUpExpString( "SetDelFld" ) );
			// Creates the record on first write. Setting any field on a fresh instance first calls
			// SetEmpty, and later writes go into that buffer.
			if( _DB4Rec_ms==null )
                this.SetEmpty();
		}

		#endregion
	}
}
