/*
 * Exposes one fixed-length binary record as typed properties that read and write its bytes in
 * place. A static field table, _DB4Rec_Flds, gives each of the 24 fields an offset and length:
 * eleven key fields fill bytes 0–43 and thirteen non-key fields fill bytes 44–70. Variable fields
 * go through a MemoryStream holding the current record with its BinaryReader and BinaryWriter,
 * which the DB4 helper hands back by reference from SetByteArray, SetByteArrayNxt, SetEmpty and
 * Initialize. Seven key fields are constants served from the table rather than the buffer. Reading
 * a variable field needs a record present, while writing one creates an empty record first.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;


namespace RENREVIO.EzFeed.EzRecs
{
    /// <summary>
    /// Legacy = true here states the same flag as _DB4Rec_bLegacy, the Legacy property and the last
    /// argument of the DB4RecordPersistRecInfo attribute; each is written separately, so changing
    /// one without the others leaves the record describing itself inconsistently.
    /// </summary>
    [DB4RecordAttribute(Legacy = true)]
    public class sIngrSeTgt : IDB4Record, ICloneable
    // A record for IngrSeq's SetTarget activity.
    // Note that this record is one of the legacy records that were converted to DB4.NET-based persistance 
    // using the "Binary compatible persistence mode" in the converter. This means that the resulting
    // DB4.Net repository is, byte-by-byte, identical to the old repository and the old records
    // are accessed quite differently than for records where the native persistence mode is used.
    {
        /// <summary>
        /// Key fields carry KeyFieldNumber 1 to 11 in declaration order, and their byte lengths
        /// (4+2+2+4+4+4+4+8+4+4+4) add up to the 44 in _DB4Rec_nKeyLth. Fields with a ConstValue,
        /// like this one with 0, get no setter and return the value held in the static table; the
        /// accessors never read the DB4RF members themselves.
        /// </summary>
        [DB4RecFld(DB4RecFldType.Int32BE, KeyFieldNumber = 1, ConstValue = 0)]               private DB4RF _locID;
        [DB4RecFld(DB4RecFldType.Int16BE, KeyFieldNumber = 2, ConstValue = 0)]               private DB4RF _extraID1;
        /// <summary>
        /// recType is the constant 31 occupying bytes 6 and 7; IsCorrectType recognises a record of
        /// this type by the value 31 in byte 7.
        /// </summary>
        [DB4RecFld(DB4RecFldType.Int16BE, KeyFieldNumber = 3, ConstValue = 31)]              private DB4RF _recType;
        [DB4RecFld(DB4RecFldType.Int32BE, KeyFieldNumber = 4)]                               private DB4RF _ingrID;
        [DB4RecFld(DB4RecFldType.Int32BE, KeyFieldNumber = 5)]                               private DB4RF _mixerID;
        [DB4RecFld(DB4RecFldType.Int32BE, KeyFieldNumber = 6)]                               private DB4RF _scaleEffectID;
        [DB4RecFld(DB4RecFldType.Int32BE, KeyFieldNumber = 7, ConstValue = 0)]               private DB4RF _extraID2;
        /// <summary>
        /// dateTime is the only 8-byte field, spanning bytes 24–31, and it is read and written with
        /// GetLongBE and PutLongBE rather than the int accessors.
        /// </summary>
        [DB4RecFld(DB4RecFldType.Int64BE, KeyFieldNumber = 8)]                               private DB4RF _dateTime;
        [DB4RecFld(DB4RecFldType.Int32BE, KeyFieldNumber = 9, ConstValue = 0)]               private DB4RF _extraID3;
        [DB4RecFld(DB4RecFldType.Int32BE, KeyFieldNumber = 10, ConstValue = 0)]              private DB4RF _extraID4;
        [DB4RecFld(DB4RecFldType.Int32BE, KeyFieldNumber = 11, ConstValue = 0)]              private DB4RF _extraID5;
        /// <summary>
        /// Non-key fields have no KeyFieldNumber and start at offset 44, directly after the key;
        /// they use the plain Int32, Int16 and Byte types, and their accessors call DB4.GetInt,
        /// GetShort and GetByte instead of the BE variants used by the key fields.
        /// </summary>
        [DB4RecFld(DB4RecFldType.Int32)]                                                    private DB4RF _userID;
        [DB4RecFld(DB4RecFldType.Int32)]                                                    private DB4RF _length;
        [DB4RecFld(DB4RecFldType.Int32)]                                                    private DB4RF _externalSystemId;
        [DB4RecFld(DB4RecFldType.Int32)]                                                    private DB4RF _extra5;
        [DB4RecFld(DB4RecFldType.Int16)]                                                    private DB4RF _version;
        [DB4RecFld(DB4RecFldType.Int16)]                                                    private DB4RF _devicID;
        /// <summary>
        /// The seven one-byte fields fill bytes 64–70; byte 70, used by deletedFlag, is the last
        /// byte of the layout, which is why the defined record length is 71.
        /// </summary>
        [DB4RecFld(DB4RecFldType.Byte)]                                                     private DB4RF _onOff;
        [DB4RecFld(DB4RecFldType.Byte)]                                                     private DB4RF _autoAdvance;
        [DB4RecFld(DB4RecFldType.Byte)]                                                     private DB4RF _overridable;
        [DB4RecFld(DB4RecFldType.Byte)]                                                     private DB4RF _LenType;
        [DB4RecFld(DB4RecFldType.Byte)]                                                     private DB4RF _includeWNextIngr;
        [DB4RecFld(DB4RecFldType.Byte)]                                                     private DB4RF _externalSystemStartType;
        [DB4RecFld(DB4RecFldType.Byte)]                                                     private DB4RF _deletedFlag;

        /// <summary>
        /// Shape constants of the record. The offsets in the field table and the literals in
        /// KeyLth, RecordLth, RecDefVer and CountKeyFields repeat these values, so a layout change
        /// has to be made in all of these places together. _DB4Rec_nCurrVer is passed to DB4
        /// whenever a record is loaded or serialized.
        /// </summary>
        private const short _DB4Rec_nCurrVer = 1;
        private const short _DB4Rec_nKeyLth = 44;
        /// <summary>
        /// Eleven key fields, matching the KeyFieldNumber values 1 to 11; InitKey passes this count
        /// to DB4.InitKey.
        /// </summary>
        private const short _DB4Rec_nKeyFlds = 11;
        /// <summary>
        /// 24 fields in total, 11 key plus 13 non-key; this is also the length of _DB4Rec_Flds and
        /// the number of _Index constants, which run 0 to 23.
        /// </summary>
        private const short _DB4Rec_nFlds = 24;
        private const short _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// Fifty spare bytes beyond the field data; WorkBuffer adds them when it allocates, and
        /// ExtraBytes reports them.
        /// </summary>
        private const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// Worked out from the layout: the key takes 44 bytes, four Int32 fields bring it to 60,
        /// two Int16 fields to 64 and seven bytes to 71, which equals deletedFlag's offset 70 plus
        /// its length 1.
        /// </summary>
        private const short _DB4Rec_nDefRecLth = 71;
        private const string _DB4Rec_strRecType = "sIngrSeTgt";
        private const bool _DB4Rec_bLegacy = true;

        /// <summary>
        /// The view of the current record: a stream holding the record bytes with a reader and
        /// writer on it. All three stay null until a record is loaded or created, and
        /// _DB4Rec_ChkNullGets and _DB4Rec_ChkEmpty look only at _DB4Rec_ms to decide whether a
        /// record is present.
        /// </summary>
        private MemoryStream _DB4Rec_ms;
        private BinaryReader _DB4Rec_br;
        private BinaryWriter _DB4Rec_bw;
        /// <summary>
        /// Version reported when bytes are loaded, since DB4.SetByteArray receives it by reference;
        /// RecVer returns it and Clone copies it, and SetEmpty and Initialize leave it unchanged.
        /// </summary>
        private short _DB4Rec_nVerN;
        private byte[] _DB4Rec_baDataRecord;
        /// <summary>
        /// Set from the caller's argument in SetByteArray and SetByteArrayNxt and then passed by
        /// reference so DB4 can replace it; SetEmpty and Initialize also receive it by reference,
        /// and GetByteArray hands it back through its out parameter.
        /// </summary>
        private short _DB4Rec_nRecLth;
        /// <summary>
        /// Scratch buffer plus its own stream, reader and writer, all created together on the first
        /// WorkBuffer read and kept afterwards; SetByteArrayNxt passes the three stream objects to
        /// DB4, so they are null there until WorkBuffer has been read.
        /// </summary>
        private byte[] _DB4Rec_baWorkBuffer;
        private MemoryStream _DB4Rec_ms_prealloc;
        private BinaryReader _DB4Rec_br_prealloc;
        private BinaryWriter _DB4Rec_bw_prealloc;

        /// <summary>
        /// Positions of each field in _DB4Rec_Flds and in the ItemArray object array, numbered 0 to
        /// 23 in declaration order. The accessors and ItemArray both index with them, so reordering
        /// the table without renumbering these makes a property use another field's offset.
        /// </summary>
        private const short _DB4Rec_locID_Index = 0;
        private const short _DB4Rec_extraID1_Index = 1;
        private const short _DB4Rec_recType_Index = 2;
        private const short _DB4Rec_ingrID_Index = 3;
        private const short _DB4Rec_mixerID_Index = 4;
        private const short _DB4Rec_scaleEffectID_Index = 5;
        private const short _DB4Rec_extraID2_Index = 6;
        private const short _DB4Rec_dateTime_Index = 7;
        private const short _DB4Rec_extraID3_Index = 8;
        private const short _DB4Rec_extraID4_Index = 9;
        private const short _DB4Rec_extraID5_Index = 10;
        private const short _DB4Rec_userID_Index = 11;
        private const short _DB4Rec_length_Index = 12;
        private const short _DB4Rec_externalSystemId_Index = 13;
        private const short _DB4Rec_extra5_Index = 14;
        private const short _DB4Rec_version_Index = 15;
        private const short _DB4Rec_devicID_Index = 16;
        private const short _DB4Rec_onOff_Index = 17;
        private const short _DB4Rec_autoAdvance_Index = 18;
        private const short _DB4Rec_overridable_Index = 19;
        private const short _DB4Rec_LenType_Index = 20;
        private const short _DB4Rec_includeWNextIngr_Index = 21;
        private const short _DB4Rec_externalSystemStartType_Index = 22;
        private const short _DB4Rec_deletedFlag_Index = 23;


        /// <summary>
        /// The attributes and the array describe the same 24 fields twice: offset, length,
        /// initializer, constant value, names and CLR type. Offsets are contiguous, each being the
        /// previous offset plus its length, and non-key fields carry key number 0 in the
        /// attributes. The seven constants use InitConstInt32BE or InitConstInt16BE with a value
        /// boxed as the type their getter unboxes, while the rest use InitZero with null. The array
        /// is static, so every instance shares it.
        /// </summary>
        [DB4RecordPersistRecInfo(_DB4Rec_nKeyLth, 1, _DB4Rec_nKeyFlds, _DB4Rec_nExtraBytes, _DB4Rec_strRecType, _DB4Rec_nFlds, _DB4Rec_bLegacy)]
        [DB4RecordPersistFldInfo(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "locID", "locID", "System.Int32", "locID", false, 1, false, false, _DB4Rec_locID_Index, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(4, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.Int16BE, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, 2, false, false, _DB4Rec_extraID1_Index, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(6, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.Int16BE, 31, "recType", "recType", "System.Int16", "recType", false, 3, false, false, _DB4Rec_recType_Index, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(8, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32BE, typeof(DB4RecordNullPlaceHolder), "ingrID", "ingrID", "System.Int32", "ingrID", false, 4, false, false, _DB4Rec_ingrID_Index, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(12, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32BE, typeof(DB4RecordNullPlaceHolder), "mixerID", "mixerID", "System.Int32", "mixerID", false, 5, false, false, _DB4Rec_mixerID_Index, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(16, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32BE, typeof(DB4RecordNullPlaceHolder), "scaleEffectID", "scaleEffectID", "System.Int32", "scaleEffectID", false, 6, false, false, _DB4Rec_scaleEffectID_Index, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(20, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, 7, false, false, _DB4Rec_extraID2_Index, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(24, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int64BE, typeof(DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, 8, false, false, _DB4Rec_dateTime_Index, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(32, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, 9, false, false, _DB4Rec_extraID3_Index, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(36, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID4", "extraID4", "System.Int32", "extraID4", false, 10, false, false, _DB4Rec_extraID4_Index, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(40, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID5", "extraID5", "System.Int32", "extraID5", false, 11, false, false, _DB4Rec_extraID5_Index, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(44, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, 0, false, false, _DB4Rec_userID_Index, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(48, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "length", "length", "System.Int32", "length", false, 0, false, false, _DB4Rec_length_Index, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(52, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "externalSystemId", "externalSystemId", "System.Int32", "externalSystemId", false, 0, false, false, _DB4Rec_externalSystemId_Index, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(56, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "extra5", "extra5", "System.Int32", "extra5", false, 0, false, false, _DB4Rec_extra5_Index, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(60, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, 0, false, false, _DB4Rec_version_Index, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(62, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, 0, false, false, _DB4Rec_devicID_Index, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(64, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "onOff", "onOff", "System.Byte", "onOff", false, 0, false, false, _DB4Rec_onOff_Index, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(65, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "autoAdvance", "autoAdvance", "System.Byte", "autoAdvance", false, 0, false, false, _DB4Rec_autoAdvance_Index, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(66, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "overridable", "overridable", "System.Byte", "overridable", false, 0, false, false, _DB4Rec_overridable_Index, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(67, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "LenType", "LenType", "System.Byte", "LenType", false, 0, false, false, _DB4Rec_LenType_Index, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(68, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "includeWNextIngr", "includeWNextIngr", "System.Byte", "includeWNextIngr", false, 0, false, false, _DB4Rec_includeWNextIngr_Index, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(69, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "externalSystemStartType", "externalSystemStartType", "System.Byte", "externalSystemStartType", false, 0, false, false, _DB4Rec_externalSystemStartType_Index, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(70, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, 0, false, false, _DB4Rec_deletedFlag_Index, "", "", "", "", "", "", 1)]
        private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[] {
            new DB4Fld((short) 0, (short) 4, 0, new Init(DB4.InitConstInt32BE), 0, "locID", "locID", System.Type.GetType("System.Int32"), (short) 0, (short) 1, 4),
            new DB4Fld((short) 4, (short) 2, 0, new Init(DB4.InitConstInt16BE), (short) 0, "extraID1", "extraID1", System.Type.GetType("System.Int16"), (short) 0, (short) 1, 2),
            new DB4Fld((short) 6, (short) 2, 0, new Init(DB4.InitConstInt16BE), (short) 31, "recType", "recType", System.Type.GetType("System.Int16"), (short) 0, (short) 1, 2),
            new DB4Fld((short) 8, (short) 4, 0, new Init(DB4.InitZero), null, "ingrID", "ingrID", System.Type.GetType("System.Int32"), (short) 0, (short) 1, 4),
            new DB4Fld((short) 12, (short) 4, 0, new Init(DB4.InitZero), null, "mixerID", "mixerID", System.Type.GetType("System.Int32"), (short) 0, (short) 1, 4),
            new DB4Fld((short) 16, (short) 4, 0, new Init(DB4.InitZero), null, "scaleEffectID", "scaleEffectID", System.Type.GetType("System.Int32"), (short) 0, (short) 1, 4),
            new DB4Fld((short) 20, (short) 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID2", "extraID2", System.Type.GetType("System.Int32"), (short) 0, (short) 1, 4),
            new DB4Fld((short) 24, (short) 8, 0, new Init(DB4.InitZero), null, "dateTime", "dateTime", System.Type.GetType("System.Int64"), (short) 0, (short) 1, 8),
            new DB4Fld((short) 32, (short) 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID3", "extraID3", System.Type.GetType("System.Int32"), (short) 0, (short) 1, 4),
            new DB4Fld((short) 36, (short) 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID4", "extraID4", System.Type.GetType("System.Int32"), (short) 0, (short) 1, 4),
            new DB4Fld((short) 40, (short) 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID5", "extraID5", System.Type.GetType("System.Int32"), (short) 0, (short) 1, 4),
            new DB4Fld((short) 44, (short) 4, 0, new Init(DB4.InitZero), null, "userID", "userID", System.Type.GetType("System.Int32"), (short) 0, (short) 1, 4),
            new DB4Fld((short) 48, (short) 4, 0, new Init(DB4.InitZero), null, "length", "length", System.Type.GetType("System.Int32"), (short) 0, (short) 1, 4),
            new DB4Fld((short) 52, (short) 4, 0, new Init(DB4.InitZero), null, "externalSystemId", "externalSystemId", System.Type.GetType("System.Int32"), (short) 0, (short) 1, 4),
            new DB4Fld((short) 56, (short) 4, 0, new Init(DB4.InitZero), null, "extra5", "extra5", System.Type.GetType("System.Int32"), (short) 0, (short) 1, 4),
            new DB4Fld((short) 60, (short) 2, 0, new Init(DB4.InitZero), null, "version", "version", System.Type.GetType("System.Int16"), (short) 0, (short) 1, 2),
            new DB4Fld((short) 62, (short) 2, 0, new Init(DB4.InitZero), null, "devicID", "devicID", System.Type.GetType("System.Int16"), (short) 0, (short) 1, 2),
            new DB4Fld((short) 64, (short) 1, 0, new Init(DB4.InitZero), null, "onOff", "onOff", System.Type.GetType("System.Byte"), (short) 0, (short) 1, 1),
            new DB4Fld((short) 65, (short) 1, 0, new Init(DB4.InitZero), null, "autoAdvance", "autoAdvance", System.Type.GetType("System.Byte"), (short) 0, (short) 1, 1),
            new DB4Fld((short) 66, (short) 1, 0, new Init(DB4.InitZero), null, "overridable", "overridable", System.Type.GetType("System.Byte"), (short) 0, (short) 1, 1),
            new DB4Fld((short) 67, (short) 1, 0, new Init(DB4.InitZero), null, "LenType", "LenType", System.Type.GetType("System.Byte"), (short) 0, (short) 1, 1),
            new DB4Fld((short) 68, (short) 1, 0, new Init(DB4.InitZero), null, "includeWNextIngr", "includeWNextIngr", System.Type.GetType("System.Byte"), (short) 0, (short) 1, 1),
            new DB4Fld((short) 69, (short) 1, 0, new Init(DB4.InitZero), null, "externalSystemStartType", "externalSystemStartType", System.Type.GetType("System.Byte"), (short) 0, (short) 1, 1),
            new DB4Fld((short) 70, (short) 1, 0, new Init(DB4.InitZero), null, "deletedFlag", "deletedFlag", System.Type.GetType("System.Byte"), (short) 0, (short) 1, 1)
        };

        
        /// <summary>
        /// Checks byte 7 of a raw record, the second of recType's two bytes at offsets 6–7, against
        /// 31, the constant recType value. For example, a buffer whose byte 7 is 31 returns true
        /// whatever its other bytes hold. A null array throws NullReferenceException, and one
        /// shorter than 8 bytes throws IndexOutOfRangeException.
        /// </summary>
        public bool IsCorrectType(byte[] aRec)
        // Is this the correct type of record?
            {
                if (aRec[7] == 31)
                    {
                        return true;
                    }
                return false;
            }

        /// <summary>
        /// The body is empty, so after bytes are loaded nothing is recomputed or checked here, and
        /// field values are exactly what the buffer holds.
        /// </summary>
        public void PostRead()
        {
        }

        // Physical ByteArray-based properties
        
        [DB4RecordToolGendProp]
        public int locID__Length
        {
            // Each field has five descriptor properties, Length, Reps, RecordOffset, IsConstant
            // and Type, that return fixed values matching the field table: here 4 bytes, one
            // repetition, offset 0, constant, Int32. They do not consult _DB4Rec_Flds, so they
            // must be edited by hand whenever the table changes.
            get
            {
                return 4;
            }
        }
        
        [DB4RecordToolGendProp]
        public int locID__Reps
        {
            // Reps is 1 for every field of this record, matching the repetition count of 1 in each
            // table entry.
            get
            {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp]
        public int locID__RecordOffset
        {
            // This matches the first argument of the table entry; locID starts the record at
            // offset 0.
            get
            {
                return 0;
            }
        }
        
        [DB4RecordToolGendProp]
        public bool locID__IsConstant
        {
            // True for the seven fields with a ConstValue, namely locID, extraID1, recType and
            // extraID2 to extraID5; these are exactly the fields whose value property has no
            // setter.
            get
            {
                return true;
            }
        }
        
        [DB4RecordToolGendProp]
        public System.Type locID__Type
        {
            get
            {
                return System.Type.GetType("System.Int32");
            }
        }
        
        /// <summary>
        /// Constant key field, read-only. The getter takes its value from the static table instead
        /// of the buffer, so it works even when no record is present and returns the same value for
        /// every instance.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int locID
        {
            get
            {
                // The cast unboxes oConstData, which succeeds only if the boxed object is exactly
                // an int; the table builds this entry with the int literal 0, while a boxed short
                // would make this throw InvalidCastException.
                return (int)_DB4Rec_Flds[_DB4Rec_locID_Index].oConstData;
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
                return System.Type.GetType("System.Int16");
            }
        }
        
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public short extraID1
        {
            get
            {
                // The table entry's constant is written as (short) 0, so the boxed object is a
                // short and this unboxing cast succeeds; a plain 0 there would box an int and this
                // getter would throw InvalidCastException.
                return (short)_DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData;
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
                return System.Type.GetType("System.Int16");
            }
        }
        
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public short recType
        {
            get
            {
                // Returns 31 from the table entry built with (short) 31. Like the other constants
                // it does not read bytes 6–7 of the record, so a buffer holding another value
                // there still reports 31 here.
                return (short)_DB4Rec_Flds[_DB4Rec_recType_Index].oConstData;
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
                return 8;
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
                return System.Type.GetType("System.Int32");
            }
        }
        
        /// <summary>
        /// Variable key field at bytes 8–11. The getter checks that a record is present and reads
        /// with DB4.GetIntBE at the table offset; the setter lets _DB4Rec_ChkEmpty reject a deleted
        /// field or create an empty record, then writes with DB4.PutIntBE. Every other variable
        /// property follows this pattern with the reader and writer that match its type.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int ingrID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // The offset comes from _DB4Rec_Flds, 8 here, not from ingrID__RecordOffset, so
                // the table is what actually decides where the bytes are read.
                return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_ingrID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // The table entry's nDeletedVerN is passed in; a nonzero value makes the setter
                // throw before anything is written, and a missing record is replaced by an empty
                // one so the write has a stream to go into.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_ingrID_Index].nDeletedVerN);
                // The value is written through _DB4Rec_bw into the current record; since ingrID
                // lies inside the first 44 bytes, the span RetrieveKey is given as key length,
                // writing it changes the record's key bytes.
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_ingrID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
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
                return 12;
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
                return System.Type.GetType("System.Int32");
            }
        }
        
        /// <summary>
        /// Key field 5 at bytes 12–15, read and written exactly like ingrID with the BE int
        /// accessors.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int mixerID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_mixerID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_mixerID_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_mixerID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        
        [DB4RecordToolGendProp]
        public int scaleEffectID__Length
        {
            get
            {
                return 4;
            }
        }
        
        [DB4RecordToolGendProp]
        public int scaleEffectID__Reps
        {
            get
            {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp]
        public int scaleEffectID__RecordOffset
        {
            get
            {
                return 16;
            }
        }
        
        [DB4RecordToolGendProp]
        public bool scaleEffectID__IsConstant
        {
            get
            {
                return false;
            }
        }
        
        [DB4RecordToolGendProp]
        public System.Type scaleEffectID__Type
        {
            get
            {
                return System.Type.GetType("System.Int32");
            }
        }
        
        /// <summary>
        /// Key field 6 at bytes 16–19, the last variable int of the key before the constant
        /// extraID2.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int scaleEffectID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_scaleEffectID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_scaleEffectID_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_scaleEffectID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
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
                return 20;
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
                return System.Type.GetType("System.Int32");
            }
        }
        
        /// <summary>
        /// Constant key field at bytes 20–23 that returns 0 from the table; because it has no
        /// setter, the ItemArray setter skips index 6.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int extraID2
        {
            get
            {
                return (int)_DB4Rec_Flds[_DB4Rec_extraID2_Index].oConstData;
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
                return 24;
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
                return System.Type.GetType("System.Int64");
            }
        }
        
        /// <summary>
        /// Key field 8 at bytes 24–31, held as a 64-bit number; the code only reads and writes the
        /// long and does no date conversion.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public long dateTime
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // The same deleted check and empty-record creation as the int setters, followed by
                // an 8-byte write at offset 24.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nDeletedVerN);
                DB4.PutLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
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
                return 32;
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
                return System.Type.GetType("System.Int32");
            }
        }
        
        /// <summary>
        /// extraID3, extraID4 and extraID5 are constant zeros at bytes 32–43 that complete the
        /// 44-byte key.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int extraID3
        {
            get
            {
                return (int)_DB4Rec_Flds[_DB4Rec_extraID3_Index].oConstData;
            }
        }
        
        [DB4RecordToolGendProp]
        public int extraID4__Length
        {
            get
            {
                return 4;
            }
        }
        
        [DB4RecordToolGendProp]
        public int extraID4__Reps
        {
            get
            {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp]
        public int extraID4__RecordOffset
        {
            get
            {
                return 36;
            }
        }
        
        [DB4RecordToolGendProp]
        public bool extraID4__IsConstant
        {
            get
            {
                return true;
            }
        }
        
        [DB4RecordToolGendProp]
        public System.Type extraID4__Type
        {
            get
            {
                return System.Type.GetType("System.Int32");
            }
        }
        
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int extraID4
        {
            get
            {
                return (int)_DB4Rec_Flds[_DB4Rec_extraID4_Index].oConstData;
            }
        }
        
        [DB4RecordToolGendProp]
        public int extraID5__Length
        {
            get
            {
                return 4;
            }
        }
        
        [DB4RecordToolGendProp]
        public int extraID5__Reps
        {
            get
            {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp]
        public int extraID5__RecordOffset
        {
            get
            {
                return 40;
            }
        }
        
        [DB4RecordToolGendProp]
        public bool extraID5__IsConstant
        {
            get
            {
                return true;
            }
        }
        
        [DB4RecordToolGendProp]
        public System.Type extraID5__Type
        {
            get
            {
                return System.Type.GetType("System.Int32");
            }
        }
        
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int extraID5
        {
            get
            {
                return (int)_DB4Rec_Flds[_DB4Rec_extraID5_Index].oConstData;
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
                return System.Type.GetType("System.Int32");
            }
        }
        
        /// <summary>
        /// First non-key field, bytes 44–47. It uses DB4.GetInt and PutInt rather than the BE pair,
        /// following its declared Int32 field type; a new field needs the accessor pair that
        /// matches its own DB4RecFldType.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int userID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_userID_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        
        [DB4RecordToolGendProp]
        public int length__Length
        {
            get
            {
                return 4;
            }
        }
        
        [DB4RecordToolGendProp]
        public int length__Reps
        {
            get
            {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp]
        public int length__RecordOffset
        {
            get
            {
                return 48;
            }
        }
        
        [DB4RecordToolGendProp]
        public bool length__IsConstant
        {
            get
            {
                return false;
            }
        }
        
        [DB4RecordToolGendProp]
        public System.Type length__Type
        {
            get
            {
                return System.Type.GetType("System.Int32");
            }
        }
        
        /// <summary>
        /// Plain Int32 at bytes 48–51, handled like userID; LenType at byte 67 is a separate
        /// one-byte field.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int length
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_length_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_length_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_length_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        
        [DB4RecordToolGendProp]
        public int externalSystemId__Length
        {
            get
            {
                return 4;
            }
        }
        
        [DB4RecordToolGendProp]
        public int externalSystemId__Reps
        {
            get
            {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp]
        public int externalSystemId__RecordOffset
        {
            get
            {
                return 52;
            }
        }
        
        [DB4RecordToolGendProp]
        public bool externalSystemId__IsConstant
        {
            get
            {
                return false;
            }
        }
        
        [DB4RecordToolGendProp]
        public System.Type externalSystemId__Type
        {
            get
            {
                return System.Type.GetType("System.Int32");
            }
        }
        
        /// <summary>
        /// Plain Int32 at bytes 52–55; externalSystemStartType at byte 69 is stored separately.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int externalSystemId
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_externalSystemId_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_externalSystemId_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_externalSystemId_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        
        [DB4RecordToolGendProp]
        public int extra5__Length
        {
            get
            {
                return 4;
            }
        }
        
        [DB4RecordToolGendProp]
        public int extra5__Reps
        {
            get
            {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp]
        public int extra5__RecordOffset
        {
            get
            {
                return 56;
            }
        }
        
        [DB4RecordToolGendProp]
        public bool extra5__IsConstant
        {
            get
            {
                return false;
            }
        }
        
        [DB4RecordToolGendProp]
        public System.Type extra5__Type
        {
            get
            {
                return System.Type.GetType("System.Int32");
            }
        }
        
        /// <summary>
        /// Plain Int32 at bytes 56–59, the last four-byte field of the record.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int extra5
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_extra5_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_extra5_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_extra5_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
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
                return 60;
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
                return System.Type.GetType("System.Int16");
            }
        }
        
        /// <summary>
        /// A stored Int16 at bytes 60–61, read with GetShort. It is separate from RecVer, which
        /// reports the version set when the record was loaded, and from RecDefVer, which is the
        /// literal 1.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public short version
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_version_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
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
                return 62;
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
                return System.Type.GetType("System.Int16");
            }
        }
        
        /// <summary>
        /// Int16 at bytes 62–63, completing the first 64 bytes before the seven one-byte fields.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public short devicID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_devicID_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        
        [DB4RecordToolGendProp]
        public int onOff__Length
        {
            get
            {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp]
        public int onOff__Reps
        {
            get
            {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp]
        public int onOff__RecordOffset
        {
            get
            {
                return 64;
            }
        }
        
        [DB4RecordToolGendProp]
        public bool onOff__IsConstant
        {
            get
            {
                return false;
            }
        }
        
        [DB4RecordToolGendProp]
        public System.Type onOff__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }
        
        /// <summary>
        /// First of the seven single-byte fields, at byte 64, read and written with GetByte and
        /// PutByte.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte onOff
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_onOff_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_onOff_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_onOff_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        
        [DB4RecordToolGendProp]
        public int autoAdvance__Length
        {
            get
            {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp]
        public int autoAdvance__Reps
        {
            get
            {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp]
        public int autoAdvance__RecordOffset
        {
            get
            {
                return 65;
            }
        }
        
        [DB4RecordToolGendProp]
        public bool autoAdvance__IsConstant
        {
            get
            {
                return false;
            }
        }
        
        [DB4RecordToolGendProp]
        public System.Type autoAdvance__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }
        
        /// <summary>
        /// One-byte field at offset 65, handled the same way as onOff.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte autoAdvance
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_autoAdvance_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_autoAdvance_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_autoAdvance_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        
        [DB4RecordToolGendProp]
        public int overridable__Length
        {
            get
            {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp]
        public int overridable__Reps
        {
            get
            {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp]
        public int overridable__RecordOffset
        {
            get
            {
                return 66;
            }
        }
        
        [DB4RecordToolGendProp]
        public bool overridable__IsConstant
        {
            get
            {
                return false;
            }
        }
        
        [DB4RecordToolGendProp]
        public System.Type overridable__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }
        
        /// <summary>
        /// One-byte field at offset 66, handled the same way as onOff.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte overridable
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_overridable_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_overridable_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_overridable_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        
        [DB4RecordToolGendProp]
        public int LenType__Length
        {
            get
            {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp]
        public int LenType__Reps
        {
            get
            {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp]
        public int LenType__RecordOffset
        {
            get
            {
                return 67;
            }
        }
        
        [DB4RecordToolGendProp]
        public bool LenType__IsConstant
        {
            get
            {
                return false;
            }
        }
        
        [DB4RecordToolGendProp]
        public System.Type LenType__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }
        
        /// <summary>
        /// One-byte field at offset 67, handled the same way as onOff.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte LenType
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_LenType_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_LenType_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_LenType_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        
        [DB4RecordToolGendProp]
        public int includeWNextIngr__Length
        {
            get
            {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp]
        public int includeWNextIngr__Reps
        {
            get
            {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp]
        public int includeWNextIngr__RecordOffset
        {
            get
            {
                return 68;
            }
        }
        
        [DB4RecordToolGendProp]
        public bool includeWNextIngr__IsConstant
        {
            get
            {
                return false;
            }
        }
        
        [DB4RecordToolGendProp]
        public System.Type includeWNextIngr__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }
        
        /// <summary>
        /// One-byte field at offset 68, handled the same way as onOff.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte includeWNextIngr
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_includeWNextIngr_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_includeWNextIngr_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_includeWNextIngr_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        
        [DB4RecordToolGendProp]
        public int externalSystemStartType__Length
        {
            get
            {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp]
        public int externalSystemStartType__Reps
        {
            get
            {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp]
        public int externalSystemStartType__RecordOffset
        {
            get
            {
                return 69;
            }
        }
        
        [DB4RecordToolGendProp]
        public bool externalSystemStartType__IsConstant
        {
            get
            {
                return false;
            }
        }
        
        [DB4RecordToolGendProp]
        public System.Type externalSystemStartType__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }
        
        /// <summary>
        /// One-byte field at offset 69, handled the same way as onOff.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte externalSystemStartType
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_externalSystemStartType_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_externalSystemStartType_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_externalSystemStartType_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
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
                return 70;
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
                return System.Type.GetType("System.Byte");
            }
        }
        
        /// <summary>
        /// An ordinary stored byte at offset 70, the last of the record. The deleted check in every
        /// setter looks at the table entry's nDeletedVerN, not at this value, so setting
        /// deletedFlag does not by itself make later setters throw.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte deletedFlag
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        // Spurious dummy property reference makes sure that the referenced
        // symbols are not removed by optimizer
        private void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
            _locID.dummy = 0;
            _extraID1.dummy = 0;
            _recType.dummy = 0;
            _ingrID.dummy = 0;
            _mixerID.dummy = 0;
            _scaleEffectID.dummy = 0;
            _extraID2.dummy = 0;
            _dateTime.dummy = 0;
            _extraID3.dummy = 0;
            _extraID4.dummy = 0;
            _extraID5.dummy = 0;
            _userID.dummy = 0;
            _length.dummy = 0;
            _externalSystemId.dummy = 0;
            _extra5.dummy = 0;
            _version.dummy = 0;
            _devicID.dummy = 0;
            _onOff.dummy = 0;
            _autoAdvance.dummy = 0;
            _overridable.dummy = 0;
            _LenType.dummy = 0;
            _includeWNextIngr.dummy = 0;
            _externalSystemStartType.dummy = 0;
            _deletedFlag.dummy = 0;
        }


        // Record management methods

        [DB4RecordToolGendAttribute]
        public void SetByteArray(byte[] aRec, short nRecLth)
        {
            // The caller's length is stored before the call because DB4.SetByteArray receives
            // _DB4Rec_nRecLth by reference and may replace it. The same call hands back the
            // stream, reader, writer, version and data array by reference, replacing whatever
            // record this instance held before.
            _DB4Rec_nRecLth = nRecLth;
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
        }

        [DB4RecordToolGendAttribute]
        public void SetByteArrayNxt(byte[] aRec, short nRecLth)
        {
            // Same as SetByteArray but also passes the preallocated stream, reader and writer made
            // by WorkBuffer; if WorkBuffer has not been read yet, those three arguments are null.
            _DB4Rec_nRecLth = nRecLth;
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
        }

        [DB4RecordToolGendAttribute]
        public short RecVer
        {
            get
            {  
                // The version stored by the last load; it is 0 before any load because the field
                // starts at its default, and Clone copies it.
                return _DB4Rec_nVerN;
            }
        }

        [DB4RecordToolGendAttribute]
        public short RecDefVer
        {
            get
            {  
                // The literal 1, equal to _DB4Rec_nCurrVer; keep the two in step.
                return 1;
            }
        }

        [DB4RecordToolGendAttribute]
        public short KeyLth
        {
            get
            {  
                // The literal 44, equal to _DB4Rec_nKeyLth; keep the two in step.
                return 44;
            }
        }

        [DB4RecordToolGendAttribute]
        public bool Legacy
        {
            get
            {  
                return true;
            }
        }

        [DB4RecordToolGendAttribute]
        public byte[] WorkBuffer
        {
            get
            {  
                // Allocates the buffer together with its stream, reader and writer on first
                // access, then returns the same array on every later call; the reader and writer
                // are built on that one stream, so all three share the buffer.
                if (_DB4Rec_baWorkBuffer == null)
                {
                    // The size is the length DB4.RecordLth computes from the field table plus the
                    // 50 extra bytes; a MemoryStream built over an array cannot grow, so nothing
                    // can be written past that size through these objects.
                    _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
                    _DB4Rec_ms_prealloc = new System.IO.MemoryStream(_DB4Rec_baWorkBuffer);                                                                                    // Preallocate DB4 variables
                    _DB4Rec_br_prealloc = new System.IO.BinaryReader((System.IO.Stream)_DB4Rec_ms_prealloc);                                                            // Preallocate DB4 variables
                    _DB4Rec_bw_prealloc = new System.IO.BinaryWriter((System.IO.Stream)_DB4Rec_ms_prealloc);                                                            // Preallocate DB4 variables
                }
                return _DB4Rec_baWorkBuffer;
            }
        }

        [DB4RecordToolGendAttribute]
        public byte[] GetByteArray(out short nRecLth)
        {
            // The out length is the stored _DB4Rec_nRecLth, taken before the call;
            // DB4.GetByteArray receives the instance, the version constant and the 44-byte key
            // length, but not the length variable.
            nRecLth = _DB4Rec_nRecLth;
            return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
        }

         [DB4RecordToolGendAttribute]
        public void InitConstants()
        {
            // Hands the whole job to DB4.InitConstants with this instance; nothing here touches
            // the streams or the array directly.
            DB4.InitConstants(this);
        }

        [DB4RecordToolGendAttribute]
        public byte[] RetrieveKey()
        {

            // Passes the current data array and the key length 44, so the key covers bytes 0–43,
            // locID through extraID5; when no record is present the array passed is null.
            return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
        }

        [DB4RecordToolGendAttribute]
        public void SetEmpty()
        {
            // Replaces the data array, stream, reader, writer and record length with those
            // DB4.SetEmpty returns. InitKey and the setters' _DB4Rec_ChkEmpty call this when no
            // stream exists yet.
            _DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
        }

        [DB4RecordToolGendAttribute]
        public void Initialize()
        {
            // Like SetEmpty but also passes this instance to DB4.Initialize; it likewise replaces
            // the array, the three stream objects and the record length.
            _DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
        }

         /// <summary>
         /// The record declares no bit fields (_DB4Rec_nBitFlds is 0), and this body, like
         /// ResetBitFldState and InitUnusedBitFlds, does nothing.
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
            // A record is created first if none exists, so DB4.InitKey always receives a stream,
            // reader and writer. With an existing record it works on that record, and it is told
            // to cover the 11 key fields given by _DB4Rec_nKeyFlds.
            if (_DB4Rec_ms == null)
            {
                SetEmpty();
            }
            DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
        }

         [DB4RecordToolGendAttribute]
        public void InitUnusedBitFlds()
        {
        }
             
        [DB4RecordToolGendAttribute]      
        public DB4Fld[] RecordFieldArray
        {
            get
            {
                // Returns the static array itself, not a copy, so changes to its entries affect
                // every instance and every accessor that looks up an offset in it.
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
                // The literal 71, equal to _DB4Rec_nDefRecLth; this is the defined layout size,
                // while the length of a loaded record is kept in _DB4Rec_nRecLth.
                return 71;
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
        public MemoryStream MemStream
        {
            get
            {
                // Exposes the live stream, not a copy. It is null until a record exists, and
                // loading, SetEmpty or Initialize replace it, so a reference kept from earlier can
                // still point at the previous record.
                return _DB4Rec_ms;
            }
        }

        [DB4RecordToolGendAttribute]
        public BinaryReader BReader
        {
            get
            {
                return _DB4Rec_br;
            }
        }

        [DB4RecordToolGendAttribute]
        public BinaryWriter BWriter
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
                // The current record array without copying, or null before any record exists.
                return _DB4Rec_baDataRecord;
            }
        }
        [DB4RecordToolGendAttribute]
        public short CountKeyFields
        {
            get
            {
                // The literal 11, matching _DB4Rec_nKeyFlds.
                return 11;
            }
        }
        [DB4RecordToolGendAttribute]
        public object[] ItemArray
        {
            get
            {
                // Builds the 24 values in _Index order, the seven constants included. Because the
                // variable getters call _DB4Rec_ChkNullGets, reading this with no record present
                // throws DB4Exception when ingrID is reached.
                return new object[]{locID, extraID1, recType, ingrID, mixerID, scaleEffectID, extraID2, dateTime, extraID3, extraID4, extraID5, userID, length, externalSystemId, extra5, version, devicID, onOff, autoAdvance, overridable, LenType, includeWNextIngr, externalSystemStartType, deletedFlag};
            }
            set
            {
                // Assigns only the 17 variable fields and ignores indexes 0, 1, 2, 6, 8, 9 and 10.
                // Each cast unboxes, so an element must be exactly the boxed type: a boxed int 5
                // at index 7 throws InvalidCastException for dateTime after ingrID, mixerID and
                // scaleEffectID are already written. The array needs at least 24 elements, since
                // deletedFlag reads index 23.
                ingrID = (int)value[_DB4Rec_ingrID_Index];
                mixerID = (int)value[_DB4Rec_mixerID_Index];
                scaleEffectID = (int)value[_DB4Rec_scaleEffectID_Index];
                dateTime = (long)value[_DB4Rec_dateTime_Index];
                userID = (int)value[_DB4Rec_userID_Index];
                length = (int)value[_DB4Rec_length_Index];
                externalSystemId = (int)value[_DB4Rec_externalSystemId_Index];
                extra5 = (int)value[_DB4Rec_extra5_Index];
                version = (short)value[_DB4Rec_version_Index];
                devicID = (short)value[_DB4Rec_devicID_Index];
                onOff = (byte)value[_DB4Rec_onOff_Index];
                autoAdvance = (byte)value[_DB4Rec_autoAdvance_Index];
                overridable = (byte)value[_DB4Rec_overridable_Index];
                LenType = (byte)value[_DB4Rec_LenType_Index];
                includeWNextIngr = (byte)value[_DB4Rec_includeWNextIngr_Index];
                externalSystemStartType = (byte)value[_DB4Rec_externalSystemStartType_Index];
                deletedFlag = (byte)value[_DB4Rec_deletedFlag_Index];
            }
        }

        [DB4RecordToolGendAttribute]
       public object Clone()
        {
            // Makes an independent copy: the byte array is cloned and new stream, reader and
            // writer are built over the copy, so setters on the clone never change the original.
            // The work buffer and its preallocated streams are not copied; the clone creates its
            // own on its first WorkBuffer read. Without a data array the clone has no stream, and
            // its variable getters throw.
            sIngrSeTgt rec = new sIngrSeTgt();
            rec._DB4Rec_nVerN = _DB4Rec_nVerN;
            rec._DB4Rec_nRecLth = _DB4Rec_nRecLth;
            if (_DB4Rec_baDataRecord != null)
            {
                rec._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
                rec._DB4Rec_ms = new MemoryStream(rec._DB4Rec_baDataRecord);
                rec._DB4Rec_br = new BinaryReader((Stream)rec._DB4Rec_ms);
                rec._DB4Rec_bw = new BinaryWriter((Stream)rec._DB4Rec_ms);
            }
            return rec;
        }

        internal void _DB4Rec_ChkNullGets()
        {
            // A record counts as present when _DB4Rec_ms is set. Without one, the variable getters
            // fail with a DB4Exception whose message is looked up under the key GetNullRec, before
            // the reader is ever touched.
            if (_DB4Rec_ms == null)
            {
                throw (new DB4Exception(DB4.LookUpExpString("GetNullRec")));
            }
        }

        internal void _DB4Rec_ChkEmpty(short nDeleted)
        {
            // The deleted check comes first, so a deleted field throws even when no record exists,
            // and no empty record is created in that case.
            if (nDeleted != 0)
            {
                throw (new DB4Exception(DB4.LookUpExpString("SetDelFld")));
            }
            if (_DB4Rec_ms == null)
            {
                // Creating the empty record here is what lets a new record be filled entirely
                // through setters, without calling SetEmpty or Initialize first.
                SetEmpty();
            }
        }

    }      
}
