/*
 * Maps a 109-byte layout of 29 fixed-width fields onto typed properties that read and write a byte
 * buffer through a MemoryStream, BinaryReader and BinaryWriter held by the instance. The first ten
 * fields, 44 bytes, form the key. Each accessor finds its field's offset in the static
 * _DB4Rec_Flds table by an _Index constant and hands the stream objects to a DB4 helper. Reads of
 * non-constant fields throw until _DB4Rec_ms is non-null, which depends on the DB4 calls that
 * receive it by ref (SetByteArray, SetByteArrayNxt, SetEmpty, Initialize) or on Clone, while the
 * first write calls SetEmpty itself. The three leading key fields are constants taken from the
 * table rather than from the buffer.
 */
using System;
using LANNOLOR.DB4CLR;
namespace RENREVIO.EzFeed.EzRecs {
    /// <summary>
    /// Legacy = true here agrees with _DB4Rec_bLegacy, which the Legacy property and the persist
    /// attribute report; the two are separate literals, so a change to one is not seen by the
    /// other.
    /// </summary>
    [DB4Record(Legacy = true)]
    public class sUnldingSeAct : IDB4Record, ICloneable {
        /// <summary>
        /// The DB4RF fields carry the layout only through their attributes; no accessor below reads
        /// them, because values live in the byte buffer. KeyFieldNumber 1 to 10 marks the ten key
        /// fields in order, and all of them use big-endian type tags.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.RF_INT32_BE,
               ConstValue=0, KeyFieldNumber=1)]
        DB4RF _locID;
        /// <summary>
        /// extraID1 and locID carry ConstValue=0; with recType these make up the first 8 bytes of
        /// every key, and their properties return the stored constant instead of reading the
        /// buffer.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.RF_INT16_BE,
               ConstValue=0, KeyFieldNumber=2)]
        DB4RF _extraID1;
        /// <summary>
        /// recType is the constant 56 at offsets 6 and 7. Stored big-endian as its tag says, the
        /// high byte at offset 6 is 0 and byte 7 holds 56, which is the byte IsCorrectType tests.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.RF_INT16_BE,
               ConstValue=56, KeyFieldNumber=3)]
        DB4RF _recType;
        /// <summary>
        /// date is an 8-byte big-endian key field at offset 8, so the key runs 4+2+2+8+4+4+4+4+8+4
        /// = 44 bytes, matching _DB4Rec_nKeyLth.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.RF_INT64_BE,
               KeyFieldNumber=4)]
        DB4RF _date;
        [DB4RecFldAttribute(DB4RecFldType.RF_INT32_BE,
               KeyFieldNumber=5)]
        DB4RF _loadID;
        [DB4RecFldAttribute(DB4RecFldType.RF_INT32_BE,
               KeyFieldNumber=6)]
        DB4RF _penID;
        [DB4RecFldAttribute(DB4RecFldType.RF_INT32_BE,
               KeyFieldNumber=7)]
        DB4RF _fdngID;
        [DB4RecFldAttribute(DB4RecFldType.RF_INT32_BE,
               KeyFieldNumber=8)]
        DB4RF _subFdngID;
        [DB4RecFldAttribute(DB4RecFldType.RF_INT64_BE,
               KeyFieldNumber=9)]
        DB4RF _dateTime;
        [DB4RecFldAttribute(DB4RecFldType.RF_INT32_BE,
               KeyFieldNumber=10)]
        DB4RF _scaleEffectID;
        /// <summary>
        /// From userID onward the fields have no KeyFieldNumber and use the plain type tags, so
        /// their accessors call GetInt, GetLong, GetShort and GetByte rather than the BE variants
        /// used by the key fields.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.RF_INT32)]
        DB4RF _userID;
        [DB4RecFldAttribute(DB4RecFldType.RF_INT64)]
        DB4RF _startTime;
        [DB4RecFldAttribute(DB4RecFldType.RF_INT64)]
        DB4RF _endTime;
        [DB4RecFldAttribute(DB4RecFldType.RF_INT32)]
        DB4RF _tgtLength;
        [DB4RecFldAttribute(DB4RecFldType.RF_INT32)]
        DB4RF _startRevs;
        [DB4RecFldAttribute(DB4RecFldType.RF_INT32)]
        DB4RF _endRevs;
        [DB4RecFldAttribute(DB4RecFldType.RF_INT32)]
        DB4RF _startGross;
        [DB4RecFldAttribute(DB4RecFldType.RF_INT32)]
        DB4RF _endGross;
        [DB4RecFldAttribute(DB4RecFldType.RF_INT32)]
        DB4RF _mixerID;
        [DB4RecFldAttribute(DB4RecFldType.RF_INT32)]
        DB4RF _notUsedID;
        [DB4RecFldAttribute(DB4RecFldType.RF_INT32)]
        DB4RF _feederID;
        /// <summary>
        /// editedFlag is a 4-byte Int32 at offset 96, not a single byte like the flags that follow
        /// it.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.RF_INT32)]
        DB4RF _editedFlag;
        [DB4RecFldAttribute(DB4RecFldType.RF_INT16)]
        DB4RF _version;
        [DB4RecFldAttribute(DB4RecFldType.RF_INT16)]
        DB4RF _devicID;
        /// <summary>
        /// Five one-byte fields fill offsets 104 to 108, so the layout ends at 109 bytes, the value
        /// of _DB4Rec_nDefRecLth.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.RF_UINT8)]
        DB4RF _type;
        [DB4RecFldAttribute(DB4RecFldType.RF_UINT8)]
        DB4RF _autoAdvance;
        [DB4RecFldAttribute(DB4RecFldType.RF_UINT8)]
        DB4RF _overridable;
        [DB4RecFldAttribute(DB4RecFldType.RF_UINT8)]
        DB4RF _advancedFlag;
        [DB4RecFldAttribute(DB4RecFldType.RF_UINT8)]
        DB4RF _deletedFlag;
        /// <summary>
        /// Record-definition version, passed to SetByteArray and GetByteArray and returned by
        /// RecDefVer, as distinct from _DB4Rec_nVerN, which is per instance.
        /// </summary>
        const short _DB4Rec_nCurrVer = 1;
        /// <summary>
        /// Key length in bytes: the sum of the ten key field lengths, from offset 0 up to userID at
        /// 44. RetrieveKey and GetByteArray receive it.
        /// </summary>
        const short _DB4Rec_nKeyLth = 44;
        /// <summary>
        /// Count of leading key fields passed to DB4.InitKey. CountKeyFields returns the literal 10
        /// rather than this constant, so both must change together.
        /// </summary>
        const short _DB4Rec_nKeyFlds = 10;
        /// <summary>
        /// Count of entries in _DB4Rec_Flds and of values in ItemArray: 29.
        /// </summary>
        const short _DB4Rec_nFlds = 29;
        /// <summary>
        /// No bit fields, which is why InitBitFldState, ResetBitFldState and InitUnusedBitFlds have
        /// empty bodies.
        /// </summary>
        const short _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// Added to DB4.RecordLth of the field table when WorkBuffer sizes its array, so the work
        /// buffer is that length plus 50 bytes.
        /// </summary>
        const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// Offset 108 plus length 1 of the last field gives 109. RecordLth returns this constant
        /// rather than computing it from the table.
        /// </summary>
        const short _DB4Rec_nDefRecLth = 109;
        const string _DB4Rec_strRecType = "sUnldingSeAct";
        const bool _DB4Rec_bLegacy = true;
        /// <summary>
        /// The live stream, reader and writer over the current record. They are null until a DB4
        /// call that takes them by ref sets them, or until Clone builds them. _DB4Rec_ChkNullGets
        /// and _DB4Rec_ChkEmpty both test _DB4Rec_ms for null.
        /// </summary>
        System.IO.MemoryStream _DB4Rec_ms;
        System.IO.BinaryReader _DB4Rec_br;
        System.IO.BinaryWriter _DB4Rec_bw;
        /// <summary>
        /// Per-instance record version, written only through the ref argument of DB4.SetByteArray
        /// or copied by Clone, and exposed as RecVer.
        /// </summary>
        short _DB4Rec_nVerN;
        /// <summary>
        /// Record bytes, replaced by the return value of SetEmpty and Initialize and passed by ref
        /// to SetByteArray. Clone copies this array, and RetrieveKey reads the key from it.
        /// </summary>
        byte[] _DB4Rec_baDataRecord;
        /// <summary>
        /// Record length. SetByteArray and SetByteArrayNxt store the caller's value here before DB4
        /// may change it through the ref, and GetByteArray reports it through its out parameter.
        /// </summary>
        short _DB4Rec_nRecLth;
        /// <summary>
        /// Allocated on the first read of WorkBuffer and kept after that; null until then.
        /// </summary>
        byte[] _DB4Rec_baWorkBuffer;
        /// <summary>
        /// Stream objects over the work buffer, created together with it in WorkBuffer. They stay
        /// null until WorkBuffer has been read once, and SetByteArrayNxt passes them as they stand.
        /// </summary>
        System.IO.MemoryStream _DB4Rec_ms_prealloc;
        System.IO.BinaryReader _DB4Rec_br_prealloc;
        System.IO.BinaryWriter _DB4Rec_bw_prealloc;
        /// <summary>
        /// Positions of each field in _DB4Rec_Flds and in the ItemArray object array. They follow
        /// the field order 0 to 28, so reordering the table without these would make accessors read
        /// other fields' offsets.
        /// </summary>
        const short _DB4Rec_locID_Index=0;
        const short _DB4Rec_extraID1_Index=1;
        const short _DB4Rec_recType_Index=2;
        const short _DB4Rec_date_Index=3;
        const short _DB4Rec_loadID_Index=4;
        const short _DB4Rec_penID_Index=5;
        const short _DB4Rec_fdngID_Index=6;
        const short _DB4Rec_subFdngID_Index=7;
        const short _DB4Rec_dateTime_Index=8;
        const short _DB4Rec_scaleEffectID_Index=9;
        const short _DB4Rec_userID_Index=10;
        const short _DB4Rec_startTime_Index=11;
        const short _DB4Rec_endTime_Index=12;
        const short _DB4Rec_tgtLength_Index=13;
        const short _DB4Rec_startRevs_Index=14;
        const short _DB4Rec_endRevs_Index=15;
        const short _DB4Rec_startGross_Index=16;
        const short _DB4Rec_endGross_Index=17;
        const short _DB4Rec_mixerID_Index=18;
        const short _DB4Rec_notUsedID_Index=19;
        const short _DB4Rec_feederID_Index=20;
        const short _DB4Rec_editedFlag_Index=21;
        const short _DB4Rec_version_Index=22;
        const short _DB4Rec_devicID_Index=23;
        const short _DB4Rec_type_Index=24;
        const short _DB4Rec_autoAdvance_Index=25;
        const short _DB4Rec_overridable_Index=26;
        const short _DB4Rec_advancedFlag_Index=27;
        const short _DB4Rec_deletedFlag_Index=28;
        /// <summary>
        /// The record-info attribute repeats the key length, version, key count, extra bytes, type
        /// name, field count and legacy flag. Each field-info attribute repeats that field's
        /// offset, length, init routine, type tag, constant and key number. The static _DB4Rec_Flds
        /// table after them holds the same layout as DB4Fld objects; only the first three entries
        /// carry a constant value, and the rest use InitZero with null. The table is static and so
        /// is shared by every instance. These copies, the per-field __ properties and the _Index
        /// constants are independent literals, so a layout change has to be made in each.
        /// </summary>
        [ DB4RecordPersistRecInfoAttribute(_DB4Rec_nKeyLth, _DB4Rec_nCurrVer, _DB4Rec_nKeyFlds,
        _DB4Rec_nExtraBytes, _DB4Rec_strRecType, _DB4Rec_nFlds, _DB4Rec_bLegacy)]
        [ DB4RecordPersistFldInfoAttribute(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE",
        DB4RecFldType.RF_INT32_BE, 0, "locID", "locID", "System.Int32", "locID",
        false, 1, false, false, _DB4Rec_locID_Index, "", "", "", "", "", "", 1)]
        [ DB4RecordPersistFldInfoAttribute(4, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE",
        DB4RecFldType.RF_INT16_BE, 0, "extraID1", "extraID1", "System.Int16", "extraID1",
        false, 2, false, false, _DB4Rec_extraID1_Index, "", "", "", "", "", "", 1)]
        [ DB4RecordPersistFldInfoAttribute(6, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE",
        DB4RecFldType.RF_INT16_BE, 56, "recType", "recType", "System.Int16", "recType",
        false, 3, false, false, _DB4Rec_recType_Index, "", "", "", "", "", "", 1)]
        [ DB4RecordPersistFldInfoAttribute(8, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
        DB4RecFldType.RF_INT64_BE, typeof(DB4RecordNullPlaceHolder), "date", "date", "System.Int64", "date",
        false, 4, false, false, _DB4Rec_date_Index, "", "", "", "", "", "", 1)]
        [ DB4RecordPersistFldInfoAttribute(16, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
        DB4RecFldType.RF_INT32_BE, typeof(DB4RecordNullPlaceHolder), "loadID", "loadID", "System.Int32", "loadID",
        false, 5, false, false, _DB4Rec_loadID_Index, "", "", "", "", "", "", 1)]
        [ DB4RecordPersistFldInfoAttribute(20, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
        DB4RecFldType.RF_INT32_BE, typeof(DB4RecordNullPlaceHolder), "penID", "penID", "System.Int32", "penID",
        false, 6, false, false, _DB4Rec_penID_Index, "", "", "", "", "", "", 1)]
        [ DB4RecordPersistFldInfoAttribute(24, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
        DB4RecFldType.RF_INT32_BE, typeof(DB4RecordNullPlaceHolder), "fdngID", "fdngID", "System.Int32", "fdngID",
        false, 7, false, false, _DB4Rec_fdngID_Index, "", "", "", "", "", "", 1)]
        [ DB4RecordPersistFldInfoAttribute(28, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
        DB4RecFldType.RF_INT32_BE, typeof(DB4RecordNullPlaceHolder), "subFdngID", "subFdngID", "System.Int32", "subFdngID",
        false, 8, false, false, _DB4Rec_subFdngID_Index, "", "", "", "", "", "", 1)]
        [ DB4RecordPersistFldInfoAttribute(32, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
        DB4RecFldType.RF_INT64_BE, typeof(DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime",
        false, 9, false, false, _DB4Rec_dateTime_Index, "", "", "", "", "", "", 1)]
        [ DB4RecordPersistFldInfoAttribute(40, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
        DB4RecFldType.RF_INT32_BE, typeof(DB4RecordNullPlaceHolder), "scaleEffectID", "scaleEffectID", "System.Int32", "scaleEffectID",
        false, 10, false, false, _DB4Rec_scaleEffectID_Index, "", "", "", "", "", "", 1)]
        [ DB4RecordPersistFldInfoAttribute(44, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
        DB4RecFldType.RF_INT32, typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID",
        false, 0, false, false, _DB4Rec_userID_Index, "", "", "", "", "", "", 1)]
        [ DB4RecordPersistFldInfoAttribute(48, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
        DB4RecFldType.RF_INT64, typeof(DB4RecordNullPlaceHolder), "startTime", "startTime", "System.Int64", "startTime",
        false, 0, false, false, _DB4Rec_startTime_Index, "", "", "", "", "", "", 1)]
        [ DB4RecordPersistFldInfoAttribute(56, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
        DB4RecFldType.RF_INT64, typeof(DB4RecordNullPlaceHolder), "endTime", "endTime", "System.Int64", "endTime",
        false, 0, false, false, _DB4Rec_endTime_Index, "", "", "", "", "", "", 1)]
        [ DB4RecordPersistFldInfoAttribute(64, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
        DB4RecFldType.RF_INT32, typeof(DB4RecordNullPlaceHolder), "tgtLength", "tgtLength", "System.Int32", "tgtLength",
        false, 0, false, false, _DB4Rec_tgtLength_Index, "", "", "", "", "", "", 1)]
        [ DB4RecordPersistFldInfoAttribute(68, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
        DB4RecFldType.RF_INT32, typeof(DB4RecordNullPlaceHolder), "startRevs", "startRevs", "System.Int32", "startRevs",
        false, 0, false, false, _DB4Rec_startRevs_Index, "", "", "", "", "", "", 1)]
        [ DB4RecordPersistFldInfoAttribute(72, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
        DB4RecFldType.RF_INT32, typeof(DB4RecordNullPlaceHolder), "endRevs", "endRevs", "System.Int32", "endRevs",
        false, 0, false, false, _DB4Rec_endRevs_Index, "", "", "", "", "", "", 1)]
        [ DB4RecordPersistFldInfoAttribute(76, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
        DB4RecFldType.RF_INT32, typeof(DB4RecordNullPlaceHolder), "startGross", "startGross", "System.Int32", "startGross",
        false, 0, false, false, _DB4Rec_startGross_Index, "", "", "", "", "", "", 1)]
        [ DB4RecordPersistFldInfoAttribute(80, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
        DB4RecFldType.RF_INT32, typeof(DB4RecordNullPlaceHolder), "endGross", "endGross", "System.Int32", "endGross",
        false, 0, false, false, _DB4Rec_endGross_Index, "", "", "", "", "", "", 1)]
        [ DB4RecordPersistFldInfoAttribute(84, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
        DB4RecFldType.RF_INT32, typeof(DB4RecordNullPlaceHolder), "mixerID", "mixerID", "System.Int32", "mixerID",
        false, 0, false, false, _DB4Rec_mixerID_Index, "", "", "", "", "", "", 1)]
        [ DB4RecordPersistFldInfoAttribute(88, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
        DB4RecFldType.RF_INT32, typeof(DB4RecordNullPlaceHolder), "notUsedID", "notUsedID", "System.Int32", "notUsedID",
        false, 0, false, false, _DB4Rec_notUsedID_Index, "", "", "", "", "", "", 1)]
        [ DB4RecordPersistFldInfoAttribute(92, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
        DB4RecFldType.RF_INT32, typeof(DB4RecordNullPlaceHolder), "feederID", "feederID", "System.Int32", "feederID",
        false, 0, false, false, _DB4Rec_feederID_Index, "", "", "", "", "", "", 1)]
        [ DB4RecordPersistFldInfoAttribute(96, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
        DB4RecFldType.RF_INT32, typeof(DB4RecordNullPlaceHolder), "editedFlag", "editedFlag", "System.Int32", "editedFlag",
        false, 0, false, false, _DB4Rec_editedFlag_Index, "", "", "", "", "", "", 1)]
        [ DB4RecordPersistFldInfoAttribute(100, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
        DB4RecFldType.RF_INT16, typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version",
        false, 0, false, false, _DB4Rec_version_Index, "", "", "", "", "", "", 1)]
        [ DB4RecordPersistFldInfoAttribute(102, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
        DB4RecFldType.RF_INT16, typeof(DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID",
        false, 0, false, false, _DB4Rec_devicID_Index, "", "", "", "", "", "", 1)]
        [ DB4RecordPersistFldInfoAttribute(104, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
        DB4RecFldType.RF_UINT8, typeof(DB4RecordNullPlaceHolder), "type", "type", "System.Byte", "type",
        false, 0, false, false, _DB4Rec_type_Index, "", "", "", "", "", "", 1)]
        [ DB4RecordPersistFldInfoAttribute(105, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
        DB4RecFldType.RF_UINT8, typeof(DB4RecordNullPlaceHolder), "autoAdvance", "autoAdvance", "System.Byte", "autoAdvance",
        false, 0, false, false, _DB4Rec_autoAdvance_Index, "", "", "", "", "", "", 1)]
        [ DB4RecordPersistFldInfoAttribute(106, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
        DB4RecFldType.RF_UINT8, typeof(DB4RecordNullPlaceHolder), "overridable", "overridable", "System.Byte", "overridable",
        false, 0, false, false, _DB4Rec_overridable_Index, "", "", "", "", "", "", 1)]
        [ DB4RecordPersistFldInfoAttribute(107, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
        DB4RecFldType.RF_UINT8, typeof(DB4RecordNullPlaceHolder), "advancedFlag", "advancedFlag", "System.Byte", "advancedFlag",
        false, 0, false, false, _DB4Rec_advancedFlag_Index, "", "", "", "", "", "", 1)]
        [ DB4RecordPersistFldInfoAttribute(108, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
        DB4RecFldType.RF_UINT8, typeof(DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag",
        false, 0, false, false, _DB4Rec_deletedFlag_Index, "", "", "", "", "", "", 1)]
        static DB4Fld[] _DB4Rec_Flds =
      {new DB4Fld(0,4,0,new Init(DB4.InitConstInt32BE), 0, "locID", "locID", System.Type.GetType("System.Int32"), 0, 1, 4), /* locID */
        new DB4Fld(4,2,0,new Init(DB4.InitConstInt16BE), (short)0, "extraID1", "extraID1", System.Type.GetType("System.Int16"), 0, 1, 2), /* extraID1 */
        new DB4Fld(6,2,0,new Init(DB4.InitConstInt16BE), (short)56, "recType", "recType", System.Type.GetType("System.Int16"), 0, 1, 2), /* recType */
        new DB4Fld(8,8,0,new Init(DB4.InitZero), null, "date", "date", System.Type.GetType("System.Int64"), 0, 1, 8), /* date */
        new DB4Fld(16,4,0,new Init(DB4.InitZero), null, "loadID", "loadID", System.Type.GetType("System.Int32"), 0, 1, 4), /* loadID */
        new DB4Fld(20,4,0,new Init(DB4.InitZero), null, "penID", "penID", System.Type.GetType("System.Int32"), 0, 1, 4), /* penID */
        new DB4Fld(24,4,0,new Init(DB4.InitZero), null, "fdngID", "fdngID", System.Type.GetType("System.Int32"), 0, 1, 4), /* fdngID */
        new DB4Fld(28,4,0,new Init(DB4.InitZero), null, "subFdngID", "subFdngID", System.Type.GetType("System.Int32"), 0, 1, 4), /* subFdngID */
        new DB4Fld(32,8,0,new Init(DB4.InitZero), null, "dateTime", "dateTime", System.Type.GetType("System.Int64"), 0, 1, 8), /* dateTime */
        new DB4Fld(40,4,0,new Init(DB4.InitZero), null, "scaleEffectID", "scaleEffectID", System.Type.GetType("System.Int32"), 0, 1, 4), /* scaleEffectID */
        new DB4Fld(44,4,0,new Init(DB4.InitZero), null, "userID", "userID", System.Type.GetType("System.Int32"), 0, 1, 4), /* userID */
        new DB4Fld(48,8,0,new Init(DB4.InitZero), null, "startTime", "startTime", System.Type.GetType("System.Int64"), 0, 1, 8), /* startTime */
        new DB4Fld(56,8,0,new Init(DB4.InitZero), null, "endTime", "endTime", System.Type.GetType("System.Int64"), 0, 1, 8), /* endTime */
        new DB4Fld(64,4,0,new Init(DB4.InitZero), null, "tgtLength", "tgtLength", System.Type.GetType("System.Int32"), 0, 1, 4), /* tgtLength */
        new DB4Fld(68,4,0,new Init(DB4.InitZero), null, "startRevs", "startRevs", System.Type.GetType("System.Int32"), 0, 1, 4), /* startRevs */
        new DB4Fld(72,4,0,new Init(DB4.InitZero), null, "endRevs", "endRevs", System.Type.GetType("System.Int32"), 0, 1, 4), /* endRevs */
        new DB4Fld(76,4,0,new Init(DB4.InitZero), null, "startGross", "startGross", System.Type.GetType("System.Int32"), 0, 1, 4), /* startGross */
        new DB4Fld(80,4,0,new Init(DB4.InitZero), null, "endGross", "endGross", System.Type.GetType("System.Int32"), 0, 1, 4), /* endGross */
        new DB4Fld(84,4,0,new Init(DB4.InitZero), null, "mixerID", "mixerID", System.Type.GetType("System.Int32"), 0, 1, 4), /* mixerID */
        new DB4Fld(88,4,0,new Init(DB4.InitZero), null, "notUsedID", "notUsedID", System.Type.GetType("System.Int32"), 0, 1, 4), /* notUsedID */
        new DB4Fld(92,4,0,new Init(DB4.InitZero), null, "feederID", "feederID", System.Type.GetType("System.Int32"), 0, 1, 4), /* feederID */
        new DB4Fld(96,4,0,new Init(DB4.InitZero), null, "editedFlag", "editedFlag", System.Type.GetType("System.Int32"), 0, 1, 4), /* editedFlag */
        new DB4Fld(100,2,0,new Init(DB4.InitZero), null, "version", "version", System.Type.GetType("System.Int16"), 0, 1, 2), /* version */
        new DB4Fld(102,2,0,new Init(DB4.InitZero), null, "devicID", "devicID", System.Type.GetType("System.Int16"), 0, 1, 2), /* devicID */
        new DB4Fld(104,1,0,new Init(DB4.InitZero), null, "type", "type", System.Type.GetType("System.Byte"), 0, 1, 1), /* type */
        new DB4Fld(105,1,0,new Init(DB4.InitZero), null, "autoAdvance", "autoAdvance", System.Type.GetType("System.Byte"), 0, 1, 1), /* autoAdvance */
        new DB4Fld(106,1,0,new Init(DB4.InitZero), null, "overridable", "overridable", System.Type.GetType("System.Byte"), 0, 1, 1), /* overridable */
        new DB4Fld(107,1,0,new Init(DB4.InitZero), null, "advancedFlag", "advancedFlag", System.Type.GetType("System.Byte"), 0, 1, 1), /* advancedFlag */
        new DB4Fld(108,1,0,new Init(DB4.InitZero), null, "deletedFlag", "deletedFlag", System.Type.GetType("System.Byte"), 0, 1, 1)}; /* deletedFlag */
        /// <summary>
        /// Sets the dummy member of each of the 29 DB4RF fields to 0. The accessors never touch
        /// these fields.
        /// </summary>
        void _DB4Rec_DummyToPreventUnreferencedSymbols() {
            _locID.dummy=0;
            _extraID1.dummy=0;
            _recType.dummy=0;
            _date.dummy=0;
            _loadID.dummy=0;
            _penID.dummy=0;
            _fdngID.dummy=0;
            _subFdngID.dummy=0;
            _dateTime.dummy=0;
            _scaleEffectID.dummy=0;
            _userID.dummy=0;
            _startTime.dummy=0;
            _endTime.dummy=0;
            _tgtLength.dummy=0;
            _startRevs.dummy=0;
            _endRevs.dummy=0;
            _startGross.dummy=0;
            _endGross.dummy=0;
            _mixerID.dummy=0;
            _notUsedID.dummy=0;
            _feederID.dummy=0;
            _editedFlag.dummy=0;
            _version.dummy=0;
            _devicID.dummy=0;
            _type.dummy=0;
            _autoAdvance.dummy=0;
            _overridable.dummy=0;
            _advancedFlag.dummy=0;
            _deletedFlag.dummy=0;
        }
        /// <summary>
        /// Each field has five metadata properties returning literals for its length, repetition
        /// count of 1, byte offset, constancy and CLR type. They repeat the table entry rather than
        /// reading it.
        /// </summary>
        [DB4RecordToolGendProp]
        public int  locID__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int  locID__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int  locID__RecordOffset { get { return 0; } }
        /// <summary>
        /// locID, extraID1 and recType are the only fields reporting IsConstant true, and the only
        /// ones with no setter.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool locID__IsConstant { get { return true; } }
        [DB4RecordToolGendProp]
        public Type locID__Type { get { return Type.GetType("System.Int32"); } }
        /// <summary>
        /// Reads the boxed constant from the static table, not the buffer, so it works without any
        /// loaded record and skips _DB4Rec_ChkNullGets.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int locID {
            // The table stores a boxed int 0, so the unboxing cast to int succeeds. Unboxing to
            // any other type would throw InvalidCastException.
            get { return (int)(_DB4Rec_Flds[_DB4Rec_locID_Index].oConstData); }
        }
        [DB4RecordToolGendProp]
        public int  extraID1__Length { get { return 2; } }
        [DB4RecordToolGendProp]
        public int  extraID1__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int  extraID1__RecordOffset { get { return 4; } }
        [DB4RecordToolGendProp]
        public bool extraID1__IsConstant { get { return true; } }
        [DB4RecordToolGendProp]
        public Type extraID1__Type { get { return Type.GetType("System.Int16"); } }
        /// <summary>
        /// The table entry is built with (short)0, which lets this unboxing cast to Int16 succeed.
        /// A boxed int here would throw InvalidCastException.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Int16 extraID1 {
            get { return (Int16)(_DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData); }
        }
        [DB4RecordToolGendProp]
        public int  recType__Length { get { return 2; } }
        [DB4RecordToolGendProp]
        public int  recType__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int  recType__RecordOffset { get { return 6; } }
        [DB4RecordToolGendProp]
        public bool recType__IsConstant { get { return true; } }
        [DB4RecordToolGendProp]
        public Type recType__Type { get { return Type.GetType("System.Int16"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Int16 recType {
            // Returns 56 from the table entry whatever byte 7 of the loaded buffer holds. Compare
            // IsCorrectType, which inspects the buffer.
            get { return (Int16)(_DB4Rec_Flds[_DB4Rec_recType_Index].oConstData); }
        }
        [DB4RecordToolGendProp]
        public int  date__Length { get { return 8; } }
        [DB4RecordToolGendProp]
        public int  date__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int  date__RecordOffset { get { return 8; } }
        [DB4RecordToolGendProp]
        public bool date__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type date__Type { get { return Type.GetType("System.Int64"); } }
        /// <summary>
        /// Pattern shared by every non-constant field. The getter throws DB4Exception when no
        /// stream exists, then calls the DB4 reader with the field's table offset, 8 for date. The
        /// setter first runs _DB4Rec_ChkEmpty with the entry's nDeletedVerN, which may create an
        /// empty record, then calls the matching DB4 writer.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public long date {
            get { _DB4Rec_ChkNullGets();
            return DB4.GetLongBE(_DB4Rec_Flds[_DB4Rec_date_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            // Because _DB4Rec_ChkEmpty calls SetEmpty when _DB4Rec_ms is null, assigning date on a
            // fresh instance gives an empty record with this one value set, and no exception is
            // raised.
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_date_Index].nDeletedVerN);
            DB4.PutLongBE(_DB4Rec_Flds[_DB4Rec_date_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp]
        public int  loadID__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int  loadID__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int  loadID__RecordOffset { get { return 16; } }
        [DB4RecordToolGendProp]
        public bool loadID__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type loadID__Type { get { return Type.GetType("System.Int32"); } }
        /// <summary>
        /// Key field 5, bytes 16 to 19, read and written with the big-endian helpers like every key
        /// field.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int loadID {
            get { _DB4Rec_ChkNullGets();
            return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_loadID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_loadID_Index].nDeletedVerN);
            DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_loadID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp]
        public int  penID__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int  penID__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int  penID__RecordOffset { get { return 20; } }
        [DB4RecordToolGendProp]
        public bool penID__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type penID__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int penID {
            get { _DB4Rec_ChkNullGets();
            return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_penID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_penID_Index].nDeletedVerN);
            DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_penID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp]
        public int  fdngID__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int  fdngID__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int  fdngID__RecordOffset { get { return 24; } }
        [DB4RecordToolGendProp]
        public bool fdngID__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type fdngID__Type { get { return Type.GetType("System.Int32"); } }
        /// <summary>
        /// fdngID and subFdngID occupy offsets 24 and 28, consecutive 4-byte key fields.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int fdngID {
            get { _DB4Rec_ChkNullGets();
            return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_fdngID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_fdngID_Index].nDeletedVerN);
            DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_fdngID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp]
        public int  subFdngID__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int  subFdngID__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int  subFdngID__RecordOffset { get { return 28; } }
        [DB4RecordToolGendProp]
        public bool subFdngID__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type subFdngID__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int subFdngID {
            get { _DB4Rec_ChkNullGets();
            return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_subFdngID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_subFdngID_Index].nDeletedVerN);
            DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_subFdngID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp]
        public int  dateTime__Length { get { return 8; } }
        [DB4RecordToolGendProp]
        public int  dateTime__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int  dateTime__RecordOffset { get { return 32; } }
        [DB4RecordToolGendProp]
        public bool dateTime__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type dateTime__Type { get { return Type.GetType("System.Int64"); } }
        /// <summary>
        /// Second 8-byte key field, bytes 32 to 39, using the same GetLongBE and PutLongBE pair as
        /// date.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public long dateTime {
            get { _DB4Rec_ChkNullGets();
            return DB4.GetLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nDeletedVerN);
            DB4.PutLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp]
        public int  scaleEffectID__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int  scaleEffectID__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int  scaleEffectID__RecordOffset { get { return 40; } }
        [DB4RecordToolGendProp]
        public bool scaleEffectID__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type scaleEffectID__Type { get { return Type.GetType("System.Int32"); } }
        /// <summary>
        /// Last key field, bytes 40 to 43. Its end at 44 is where the key stops and userID begins.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int scaleEffectID {
            get { _DB4Rec_ChkNullGets();
            return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_scaleEffectID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_scaleEffectID_Index].nDeletedVerN);
            DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_scaleEffectID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp]
        public int  userID__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int  userID__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int  userID__RecordOffset { get { return 44; } }
        [DB4RecordToolGendProp]
        public bool userID__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type userID__Type { get { return Type.GetType("System.Int32"); } }
        /// <summary>
        /// First non-key field, at offset 44 right after the key. It uses GetInt and PutInt, so its
        /// byte order differs from the key fields whenever the DB4 helpers differ.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int userID {
            get { _DB4Rec_ChkNullGets();
            return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_userID_Index].nDeletedVerN);
            DB4.PutInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp]
        public int  startTime__Length { get { return 8; } }
        [DB4RecordToolGendProp]
        public int  startTime__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int  startTime__RecordOffset { get { return 48; } }
        [DB4RecordToolGendProp]
        public bool startTime__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type startTime__Type { get { return Type.GetType("System.Int64"); } }
        /// <summary>
        /// startTime and endTime are 8-byte non-key values at 48 and 56, read through GetLong and
        /// written through PutLong.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public long startTime {
            get { _DB4Rec_ChkNullGets();
            return DB4.GetLong(_DB4Rec_Flds[_DB4Rec_startTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_startTime_Index].nDeletedVerN);
            DB4.PutLong(_DB4Rec_Flds[_DB4Rec_startTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp]
        public int  endTime__Length { get { return 8; } }
        [DB4RecordToolGendProp]
        public int  endTime__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int  endTime__RecordOffset { get { return 56; } }
        [DB4RecordToolGendProp]
        public bool endTime__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type endTime__Type { get { return Type.GetType("System.Int64"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public long endTime {
            get { _DB4Rec_ChkNullGets();
            return DB4.GetLong(_DB4Rec_Flds[_DB4Rec_endTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_endTime_Index].nDeletedVerN);
            DB4.PutLong(_DB4Rec_Flds[_DB4Rec_endTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp]
        public int  tgtLength__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int  tgtLength__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int  tgtLength__RecordOffset { get { return 64; } }
        [DB4RecordToolGendProp]
        public bool tgtLength__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type tgtLength__Type { get { return Type.GetType("System.Int32"); } }
        /// <summary>
        /// tgtLength through editedFlag are 4-byte non-key integers at offsets 64 to 96, each read
        /// and written the same way.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int tgtLength {
            get { _DB4Rec_ChkNullGets();
            return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_tgtLength_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_tgtLength_Index].nDeletedVerN);
            DB4.PutInt(_DB4Rec_Flds[_DB4Rec_tgtLength_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp]
        public int  startRevs__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int  startRevs__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int  startRevs__RecordOffset { get { return 68; } }
        [DB4RecordToolGendProp]
        public bool startRevs__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type startRevs__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int startRevs {
            get { _DB4Rec_ChkNullGets();
            return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_startRevs_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_startRevs_Index].nDeletedVerN);
            DB4.PutInt(_DB4Rec_Flds[_DB4Rec_startRevs_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp]
        public int  endRevs__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int  endRevs__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int  endRevs__RecordOffset { get { return 72; } }
        [DB4RecordToolGendProp]
        public bool endRevs__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type endRevs__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int endRevs {
            get { _DB4Rec_ChkNullGets();
            return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_endRevs_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_endRevs_Index].nDeletedVerN);
            DB4.PutInt(_DB4Rec_Flds[_DB4Rec_endRevs_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp]
        public int  startGross__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int  startGross__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int  startGross__RecordOffset { get { return 76; } }
        [DB4RecordToolGendProp]
        public bool startGross__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type startGross__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int startGross {
            get { _DB4Rec_ChkNullGets();
            return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_startGross_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_startGross_Index].nDeletedVerN);
            DB4.PutInt(_DB4Rec_Flds[_DB4Rec_startGross_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp]
        public int  endGross__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int  endGross__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int  endGross__RecordOffset { get { return 80; } }
        [DB4RecordToolGendProp]
        public bool endGross__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type endGross__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int endGross {
            get { _DB4Rec_ChkNullGets();
            return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_endGross_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_endGross_Index].nDeletedVerN);
            DB4.PutInt(_DB4Rec_Flds[_DB4Rec_endGross_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp]
        public int  mixerID__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int  mixerID__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int  mixerID__RecordOffset { get { return 84; } }
        [DB4RecordToolGendProp]
        public bool mixerID__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type mixerID__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int mixerID {
            get { _DB4Rec_ChkNullGets();
            return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_mixerID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_mixerID_Index].nDeletedVerN);
            DB4.PutInt(_DB4Rec_Flds[_DB4Rec_mixerID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp]
        public int  notUsedID__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int  notUsedID__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int  notUsedID__RecordOffset { get { return 88; } }
        [DB4RecordToolGendProp]
        public bool notUsedID__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type notUsedID__Type { get { return Type.GetType("System.Int32"); } }
        /// <summary>
        /// notUsedID is read and written, and included in ItemArray, exactly like its neighbours.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int notUsedID {
            get { _DB4Rec_ChkNullGets();
            return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_notUsedID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_notUsedID_Index].nDeletedVerN);
            DB4.PutInt(_DB4Rec_Flds[_DB4Rec_notUsedID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp]
        public int  feederID__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int  feederID__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int  feederID__RecordOffset { get { return 92; } }
        [DB4RecordToolGendProp]
        public bool feederID__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type feederID__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int feederID {
            get { _DB4Rec_ChkNullGets();
            return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_feederID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_feederID_Index].nDeletedVerN);
            DB4.PutInt(_DB4Rec_Flds[_DB4Rec_feederID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp]
        public int  editedFlag__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int  editedFlag__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int  editedFlag__RecordOffset { get { return 96; } }
        [DB4RecordToolGendProp]
        public bool editedFlag__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type editedFlag__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int editedFlag {
            get { _DB4Rec_ChkNullGets();
            return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_editedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_editedFlag_Index].nDeletedVerN);
            DB4.PutInt(_DB4Rec_Flds[_DB4Rec_editedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp]
        public int  version__Length { get { return 2; } }
        [DB4RecordToolGendProp]
        public int  version__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int  version__RecordOffset { get { return 100; } }
        [DB4RecordToolGendProp]
        public bool version__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type version__Type { get { return Type.GetType("System.Int16"); } }
        /// <summary>
        /// A 2-byte value stored inside the record at offset 100. It is separate from RecVer and
        /// RecDefVer, which come from _DB4Rec_nVerN and _DB4Rec_nCurrVer.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Int16 version {
            get { _DB4Rec_ChkNullGets();
            return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_version_Index].nDeletedVerN);
            DB4.PutShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp]
        public int  devicID__Length { get { return 2; } }
        [DB4RecordToolGendProp]
        public int  devicID__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int  devicID__RecordOffset { get { return 102; } }
        [DB4RecordToolGendProp]
        public bool devicID__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type devicID__Type { get { return Type.GetType("System.Int16"); } }
        /// <summary>
        /// devicID is the second 2-byte field, at offset 102, read and written through GetShort and
        /// PutShort.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Int16 devicID {
            get { _DB4Rec_ChkNullGets();
            return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_devicID_Index].nDeletedVerN);
            DB4.PutShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp]
        public int  type__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int  type__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int  type__RecordOffset { get { return 104; } }
        [DB4RecordToolGendProp]
        public bool type__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type type__Type { get { return Type.GetType("System.Byte"); } }
        /// <summary>
        /// type through deletedFlag are single bytes read and written through GetByte and PutByte
        /// at offsets 104 to 108.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Byte type {
            get { _DB4Rec_ChkNullGets();
            return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_type_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_type_Index].nDeletedVerN);
            DB4.PutByte(_DB4Rec_Flds[_DB4Rec_type_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp]
        public int  autoAdvance__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int  autoAdvance__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int  autoAdvance__RecordOffset { get { return 105; } }
        [DB4RecordToolGendProp]
        public bool autoAdvance__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type autoAdvance__Type { get { return Type.GetType("System.Byte"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Byte autoAdvance {
            get { _DB4Rec_ChkNullGets();
            return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_autoAdvance_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_autoAdvance_Index].nDeletedVerN);
            DB4.PutByte(_DB4Rec_Flds[_DB4Rec_autoAdvance_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp]
        public int  overridable__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int  overridable__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int  overridable__RecordOffset { get { return 106; } }
        [DB4RecordToolGendProp]
        public bool overridable__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type overridable__Type { get { return Type.GetType("System.Byte"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Byte overridable {
            get { _DB4Rec_ChkNullGets();
            return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_overridable_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_overridable_Index].nDeletedVerN);
            DB4.PutByte(_DB4Rec_Flds[_DB4Rec_overridable_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp]
        public int  advancedFlag__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int  advancedFlag__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int  advancedFlag__RecordOffset { get { return 107; } }
        [DB4RecordToolGendProp]
        public bool advancedFlag__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type advancedFlag__Type { get { return Type.GetType("System.Byte"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Byte advancedFlag {
            get { _DB4Rec_ChkNullGets();
            return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_advancedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_advancedFlag_Index].nDeletedVerN);
            DB4.PutByte(_DB4Rec_Flds[_DB4Rec_advancedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp]
        public int  deletedFlag__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int  deletedFlag__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int  deletedFlag__RecordOffset { get { return 108; } }
        [DB4RecordToolGendProp]
        public bool deletedFlag__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type deletedFlag__Type { get { return Type.GetType("System.Byte"); } }
        /// <summary>
        /// A byte stored in the record at offset 108. It is distinct from the nDeletedVerN value
        /// that every setter checks before writing.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Byte deletedFlag {
            get { _DB4Rec_ChkNullGets();
            return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nDeletedVerN);
            DB4.PutByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        /// <summary>
        /// Stores the caller's length first, because DB4.SetByteArray takes it by ref together with
        /// the stream fields, version, data array, this instance and the field table, and may
        /// update any of them.
        /// </summary>
        [DB4RecordToolGend]
        public void SetByteArray(byte[] aRec, short nRecLth) { _DB4Rec_nRecLth=nRecLth;
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,ref _DB4Rec_nVerN,
            _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds); }
        /// <summary>
        /// Same as SetByteArray, but it also passes the stream objects built over WorkBuffer. These
        /// are null unless WorkBuffer has been read on this instance.
        /// </summary>
        [DB4RecordToolGend]
        public void SetByteArrayNxt(byte[] aRec, short nRecLth) { _DB4Rec_nRecLth=nRecLth;
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,ref _DB4Rec_nVerN,
            _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc); }
        /// <summary>
        /// Version of the loaded record, as set through the ref in SetByteArray. It is 0 on a new
        /// instance and copied by Clone.
        /// </summary>
        [DB4RecordToolGend]
        public short RecVer { get { return _DB4Rec_nVerN; } }
        [DB4RecordToolGend]
        public short RecDefVer { get { return _DB4Rec_nCurrVer; } }
        [DB4RecordToolGend]
        public short KeyLth { get { return _DB4Rec_nKeyLth; } }
        [DB4RecordToolGend]
        public bool Legacy { get { return _DB4Rec_bLegacy; } }
        /// <summary>
        /// Lazily allocates DB4.RecordLth(_DB4Rec_Flds) plus 50 bytes, and wraps that array in its
        /// own stream, reader and writer. Later reads return the same array, so callers share it
        /// with SetByteArrayNxt.
        /// </summary>
        [DB4RecordToolGend]
        public byte[] WorkBuffer {
          get {
            // The null test makes allocation happen once per instance. Clone does not copy this
            // buffer, so a clone allocates its own on first use.
            if (_DB4Rec_baWorkBuffer == null) {
              _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds)+_DB4Rec_nExtraBytes];
              _DB4Rec_ms_prealloc = new System.IO.MemoryStream(_DB4Rec_baWorkBuffer);
              _DB4Rec_br_prealloc = new System.IO.BinaryReader(_DB4Rec_ms_prealloc);
              _DB4Rec_bw_prealloc = new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);
            }
            return _DB4Rec_baWorkBuffer;
          }
        } // property WorkBuffer
        /// <summary>
        /// nRecLth reports the stored length before DB4.GetByteArray runs, so any length change
        /// made inside that call is not reflected in it.
        /// </summary>
        [DB4RecordToolGend]
        public byte[] GetByteArray(out short nRecLth) { nRecLth=_DB4Rec_nRecLth; return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth); }
        /// <summary>
        /// Delegates to DB4.InitConstants with this instance. The constant values it can use are
        /// the three table entries for locID, extraID1 and recType.
        /// </summary>
        [DB4RecordToolGend]
        public void InitConstants()     { DB4.InitConstants(this); }
        /// <summary>
        /// Builds the key from _DB4Rec_baDataRecord and the 44-byte key length. The instance is
        /// also passed to DB4.
        /// </summary>
        [DB4RecordToolGend]
        public byte[] RetrieveKey()         { return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this); }
        /// <summary>
        /// Replaces the record array with DB4's result and lets DB4 reset the stream, reader,
        /// writer and length through the refs. _DB4Rec_ChkEmpty and InitKey call this when no
        /// stream exists.
        /// </summary>
        [DB4RecordToolGend]
        public void SetEmpty()       { _DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,ref _DB4Rec_nRecLth); }
        /// <summary>
        /// Like SetEmpty, but it also passes this instance to DB4.Initialize. Both replace
        /// _DB4Rec_baDataRecord with the returned array.
        /// </summary>
        [DB4RecordToolGend]
        public void Initialize()  { _DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,this,ref _DB4Rec_nRecLth); }
        /// <summary>
        /// Empty because the record defines no bit fields, in line with _DB4Rec_nBitFlds being 0.
        /// </summary>
        [DB4RecordToolGend]
        public void InitBitFldState(short nIndex) { }
        [DB4RecordToolGend]
        public void ResetBitFldState(short nIndex) { }
        /// <summary>
        /// Creates an empty record first when there is no stream, so DB4.InitKey always receives a
        /// non-null stream for the ten key fields.
        /// </summary>
        [DB4RecordToolGend]
        public void InitKey()          { if (_DB4Rec_ms==null) { SetEmpty(); }  DB4.InitKey(_DB4Rec_Flds,_DB4Rec_nKeyFlds,_DB4Rec_ms,_DB4Rec_br,_DB4Rec_bw,this); }
        [DB4RecordToolGend]
        public void InitUnusedBitFlds() { }
        /// <summary>
        /// Returns the static table itself, not a copy, so a change to an element is seen by every
        /// instance of this record type.
        /// </summary>
        [DB4RecordToolGend]
        public DB4Fld[] RecordFieldArray { get { return _DB4Rec_Flds; } }
        [DB4RecordToolGend]
        public short ExtraBytes { get { return _DB4Rec_nExtraBytes; } }
        [DB4RecordToolGend]
        public short RecordLth { get { return _DB4Rec_nDefRecLth; } }
        [DB4RecordToolGend]
        public string RecordType { get { return _DB4Rec_strRecType; } }
        /// <summary>
        /// MemStream, BReader, BWriter and ByteArray hand out the live objects, not copies. Writes
        /// through them change this record directly, and all four are null before a record is
        /// loaded or created.
        /// </summary>
        [DB4RecordToolGend]
        public System.IO.MemoryStream MemStream { get { return _DB4Rec_ms; } }
        [DB4RecordToolGend]
        public System.IO.BinaryReader BReader { get { return _DB4Rec_br; } }
        [DB4RecordToolGend]
        public System.IO.BinaryWriter BWriter { get { return _DB4Rec_bw; } }
        [DB4RecordToolGend]
        public byte[] ByteArray { get { return _DB4Rec_baDataRecord; } }
        /// <summary>
        /// Literal 10, equal to _DB4Rec_nKeyFlds but not tied to it.
        /// </summary>
        [DB4RecordToolGend]
        public short CountKeyFields { get { return 10; } }
        /// <summary>
        /// The array order follows the _Index constants, so element i is the field at
        /// _DB4Rec_Flds[i].
        /// </summary>
        [DB4RecordToolGend]
        public object[] ItemArray {
          // Builds a new 29-element array, boxing each value. Because the non-constant getters
          // call _DB4Rec_ChkNullGets, this throws DB4Exception when no record is loaded.
          get { return new object[]{locID,extraID1,recType,date,loadID,penID,fdngID,subFdngID,dateTime,scaleEffectID,userID,
          startTime,endTime,tgtLength,startRevs,endRevs,startGross,endGross,mixerID,notUsedID,
          feederID,editedFlag,version,devicID,type,autoAdvance,overridable,advancedFlag,deletedFlag}; }
          // Assigns the 26 writable fields, indices 3 to 28, and ignores the three constant
          // positions. Each element is unboxed with an exact cast, so a value boxed as another
          // type throws InvalidCastException, and an array shorter than 29 throws
          // IndexOutOfRangeException. Earlier assignments stay in place if a later one fails, and
          // the first one may trigger SetEmpty.
          set { date=(Int64)value[_DB4Rec_date_Index];
        loadID=(Int32)value[_DB4Rec_loadID_Index];
        penID=(Int32)value[_DB4Rec_penID_Index];
        fdngID=(Int32)value[_DB4Rec_fdngID_Index];
        subFdngID=(Int32)value[_DB4Rec_subFdngID_Index];
        dateTime=(Int64)value[_DB4Rec_dateTime_Index];
        scaleEffectID=(Int32)value[_DB4Rec_scaleEffectID_Index];
        userID=(Int32)value[_DB4Rec_userID_Index];
        startTime=(Int64)value[_DB4Rec_startTime_Index];
        endTime=(Int64)value[_DB4Rec_endTime_Index];
        tgtLength=(Int32)value[_DB4Rec_tgtLength_Index];
        startRevs=(Int32)value[_DB4Rec_startRevs_Index];
        endRevs=(Int32)value[_DB4Rec_endRevs_Index];
        startGross=(Int32)value[_DB4Rec_startGross_Index];
        endGross=(Int32)value[_DB4Rec_endGross_Index];
        mixerID=(Int32)value[_DB4Rec_mixerID_Index];
        notUsedID=(Int32)value[_DB4Rec_notUsedID_Index];
        feederID=(Int32)value[_DB4Rec_feederID_Index];
        editedFlag=(Int32)value[_DB4Rec_editedFlag_Index];
        version=(Int16)value[_DB4Rec_version_Index];
        devicID=(Int16)value[_DB4Rec_devicID_Index];
        type=(Byte)value[_DB4Rec_type_Index];
        autoAdvance=(Byte)value[_DB4Rec_autoAdvance_Index];
        overridable=(Byte)value[_DB4Rec_overridable_Index];
        advancedFlag=(Byte)value[_DB4Rec_advancedFlag_Index];
        deletedFlag=(Byte)value[_DB4Rec_deletedFlag_Index];
          }
        }
        /// <summary>
        /// Creates a fresh instance and copies the version and length. The record bytes are copied
        /// only when present.
        /// </summary>
        [DB4RecordToolGend]
        public object Clone() { sUnldingSeAct recordClassObj = new sUnldingSeAct();
          recordClassObj._DB4Rec_nVerN = this._DB4Rec_nVerN; recordClassObj._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
          // The byte array is cloned, and new stream objects are built over the copy, so writes to
          // the clone never reach the original's bytes. When the source has no record, the clone
          // has no stream and its getters throw until one is loaded.
          if (this._DB4Rec_baDataRecord != null) {  recordClassObj._DB4Rec_baDataRecord = (byte[])this._DB4Rec_baDataRecord.Clone();
            recordClassObj._DB4Rec_ms = new System.IO.MemoryStream(recordClassObj._DB4Rec_baDataRecord);
            recordClassObj._DB4Rec_br = new System.IO.BinaryReader(recordClassObj._DB4Rec_ms);
            recordClassObj._DB4Rec_bw = new System.IO.BinaryWriter(recordClassObj._DB4Rec_ms);
          }
          return recordClassObj; }
        /// <summary>
        /// Judges a raw buffer by byte 7 alone. For the constant recType 56 stored big-endian at
        /// offsets 6 and 7, byte 7 is 56. A null array throws NullReferenceException, and one
        /// shorter than 8 bytes throws IndexOutOfRangeException.
        /// </summary>
        public bool IsCorrectType(byte[] aRec) {
        // Only the low byte of recType is compared, so byte 6 is not examined.
        if (aRec[7]==56) {
            return true;
        }
        else {
            return false;
        }
        } // method IsCorrectType
        public void PostRead() {
        }
        /// <summary>
        /// Guard run by every non-constant getter. It throws DB4Exception with the message DB4
        /// looks up under GetNullRec when no stream exists.
        /// </summary>
        internal void _DB4Rec_ChkNullGets() { if (_DB4Rec_ms==null) { throw new DB4Exception(DB4.LookUpExpString("GetNullRec")); } }
        /// <summary>
        /// Guard run by every setter. A non-zero nDeletedVerN throws DB4Exception with the
        /// SetDelFld message before anything is written. Otherwise a missing stream is replaced by
        /// an empty record, so the write that follows has a buffer.
        /// </summary>
        internal void _DB4Rec_ChkEmpty(short nDeleted) { if (nDeleted!=0) { throw new DB4Exception(DB4.LookUpExpString("SetDelFld")); } if (_DB4Rec_ms==null) { SetEmpty(); } }
    }
}
