/*
 * Maps a fixed 61-byte binary record onto typed properties: sixteen fields sit at fixed offsets,
 * and the first eleven, 44 bytes, form the key. The static table _DB4Rec_Flds and the index
 * constants drive every accessor. Eight fields are constants read from that table. The other eight
 * are read and written in the record buffer through the stream, reader and writer held in instance
 * fields. SetByteArray, SetByteArrayNxt, SetEmpty, Initialize or the first property setter creates
 * those stream fields; until then, getters of buffer-backed fields throw. ItemArray and Clone move
 * whole records in and out.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
    /// <summary>
    /// Legacy = true here agrees with _DB4Rec_bLegacy, which the Legacy property returns, so keep
    /// the two the same.
    /// </summary>
    [DB4Record(Legacy = true)]
    public class sPenTolItem : IDB4Record, ICloneable
    {
        /// <summary>
        /// Key field 1, a constant: ConstValue 0 agrees with the constant 0 in entry 0 of
        /// _DB4Rec_Flds, which the locID getter actually returns.
        /// </summary>
        [DB4RecFld((DB4RecFldType)9, ConstValue = 0, KeyFieldNumber = (short)1)]
        private DB4RF _locID;

        [DB4RecFld((DB4RecFldType)5, ConstValue = 0, KeyFieldNumber = (short)2)]
        private DB4RF _extraID1;
        /// <summary>
        /// Carries no DB4RecFld attribute; its offset 6, length 2 and constant 20 appear only in
        /// _DB4Rec_Flds at index 2. The key numbers on the neighbouring attributes go from 2 to 4.
        /// </summary>
        private DB4RF _recType;

        /// <summary>
        /// First of three key fields with no ConstValue (penID, tolID, dateTime); these hold
        /// per-record data in the buffer and have setters.
        /// </summary>
        [DB4RecFld((DB4RecFldType)9, KeyFieldNumber = (short)4)]
        private DB4RF _penID;

        [DB4RecFld((DB4RecFldType)9, KeyFieldNumber = (short)5)]
        private DB4RF _tolID;

        [DB4RecFld((DB4RecFldType)13, KeyFieldNumber = (short)6)]
        private DB4RF _dateTime;

        [DB4RecFld((DB4RecFldType)9, ConstValue = 0, KeyFieldNumber = (short)7)]
        private DB4RF _extraID2;

        [DB4RecFld((DB4RecFldType)9, ConstValue = 0, KeyFieldNumber = (short)8)]
        private DB4RF _extraID3;

        [DB4RecFld((DB4RecFldType)9, ConstValue = 0, KeyFieldNumber = (short)9)]
        private DB4RF _extraID4;

        [DB4RecFld((DB4RecFldType)9, ConstValue = 0, KeyFieldNumber = (short)10)]
        private DB4RF _extraID5;

        [DB4RecFld((DB4RecFldType)9, ConstValue = 0, KeyFieldNumber = (short)11)]
        private DB4RF _extraID6;

        /// <summary>
        /// First field after the key; it starts at offset 44, right where the 44-byte key ends.
        /// </summary>
        [DB4RecFld((DB4RecFldType)8)]
        private DB4RF _userID;

        [DB4RecFld((DB4RecFldType)18)]
        private DB4RF _dataValue;

        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _version;

        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _devicID;

        [DB4RecFld((DB4RecFldType)3)]
        private DB4RF _deletedFlag;
        /// <summary>
        /// Layout version of this class; RecDefVer returns it, and it is passed to DB4.SetByteArray
        /// and DB4.GetByteArray.
        /// </summary>
        private const short _DB4Rec_nCurrVer = 1;
        /// <summary>
        /// 44 = extraID6 offset 40 + length 4, so the key spans locID through extraID6.
        /// </summary>
        private const short _DB4Rec_nKeyLth = 44;
        /// <summary>
        /// The eleven key fields are table indexes 0 through 10.
        /// </summary>
        private const short _DB4Rec_nKeyFlds = 11;
        /// <summary>
        /// Sixteen fields: the length of _DB4Rec_Flds and of the array ItemArray builds.
        /// </summary>
        private const short _DB4Rec_nFlds = 16;
        /// <summary>
        /// No bit fields, which is why InitBitFldState, ResetBitFldState and InitUnusedBitFlds have
        /// empty bodies.
        /// </summary>
        private const short _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// Added to the summed field length when WorkBuffer allocates its array.
        /// </summary>
        private const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// 61 = deletedFlag offset 60 + length 1, the end of the last field.
        /// </summary>
        private const short _DB4Rec_nDefRecLth = 61;
        private const string _DB4Rec_strRecType = "sPenTolItem";
        private const bool _DB4Rec_bLegacy = true;
        /// <summary>
        /// The PersistRecInfo arguments repeat the constants above (key length 44, version 1, 11
        /// key fields, 50 extra bytes, type name, 16 fields, legacy true), and each PersistFldInfo
        /// entry repeats the offset and length of its field in _DB4Rec_Flds, so edit them together.
        /// In the table, offsets are contiguous, each being the previous offset plus length:
        /// dateTime at 16 for 8 bytes puts extraID2 at 24. Constant entries carry their value (0,
        /// or 20 for recType) with a const initialiser; buffer fields carry null with InitZero or
        /// InitDouble.
        /// </summary>
        [DB4RecordPersistRecInfo((short)44, (short)1, (short)11, (short)50, "sPenTolItem", (short)16, true)]
        [DB4RecordPersistFldInfo((short)0, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", (DB4RecFldType)9, 0, "locID", "locID", "System.Int32", "locID", false, (short)1, false, false, (short)0, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfo((short)4, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", (DB4RecFldType)5, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, (short)2, false, false, (short)1, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfo((short)12, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)9, typeof(DB4RecordNullPlaceHolder), "tolID", "tolID", "System.Int32", "tolID", false, (short)5, false, false, (short)4, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfo((short)16, (short)8, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)13, typeof(DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, (short)6, false, false, (short)5, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfo((short)24, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", (DB4RecFldType)9, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, (short)7, false, false, (short)6, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfo((short)28, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", (DB4RecFldType)9, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, (short)8, false, false, (short)7, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfo((short)32, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", (DB4RecFldType)9, 0, "extraID4", "extraID4", "System.Int32", "extraID4", false, (short)9, false, false, (short)8, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfo((short)36, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", (DB4RecFldType)9, 0, "extraID5", "extraID5", "System.Int32", "extraID5", false, (short)10, false, false, (short)9, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfo((short)40, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", (DB4RecFldType)9, 0, "extraID6", "extraID6", "System.Int32", "extraID6", false, (short)11, false, false, (short)10, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfo((short)44, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)8, typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, (short)0, false, false, (short)11, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfo((short)48, (short)8, (short)0, "LANNOLOR.DB4CLR.DB4.InitDouble", (DB4RecFldType)18, typeof(DB4RecordNullPlaceHolder), "dataValue", "dataValue", "System.Double", "dataValue", false, (short)0, false, false, (short)12, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfo((short)56, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)4, typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, (short)0, false, false, (short)13, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfo((short)58, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)4, typeof(DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, (short)0, false, false, (short)14, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfo((short)60, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)3, typeof(DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, (short)0, false, false, (short)15, "", "", "", "", "", "", (short)1)]
        private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[] { new DB4Fld((short)0, (short)4, (short)0, new Init(DB4.InitConstInt32BE), 0, "locID", "locID", System.Type.GetType("System.Int32"), (short)0, (short)1, (short)4), new DB4Fld((short)4, (short)2, (short)0, new Init(DB4.InitConstInt16BE), (short)0, "extraID1", "extraID1", System.Type.GetType("System.Int16"), (short)0, (short)1, (short)2), new DB4Fld((short)6, (short)2, (short)0, new Init(DB4.InitConstInt16BE), (short)20, "recType", "recType", System.Type.GetType("System.Int16"), (short)0, (short)1, (short)2), new DB4Fld((short)8, (short)4, (short)0, new Init(DB4.InitZero), null, "penID", "penID", System.Type.GetType("System.Int32"), (short)0, (short)1, (short)4), new DB4Fld((short)12, (short)4, (short)0, new Init(DB4.InitZero), null, "tolID", "tolID", System.Type.GetType("System.Int32"), (short)0, (short)1, (short)4), new DB4Fld((short)16, (short)8, (short)0, new Init(DB4.InitZero), null, "dateTime", "dateTime", System.Type.GetType("System.Int64"), (short)0, (short)1, (short)8), new DB4Fld((short)24, (short)4, (short)0, new Init(DB4.InitConstInt32BE), 0, "extraID2", "extraID2", System.Type.GetType("System.Int32"), (short)0, (short)1, (short)4), new DB4Fld((short)28, (short)4, (short)0, new Init(DB4.InitConstInt32BE), 0, "extraID3", "extraID3", System.Type.GetType("System.Int32"), (short)0, (short)1, (short)4), new DB4Fld((short)32, (short)4, (short)0, new Init(DB4.InitConstInt32BE), 0, "extraID4", "extraID4", System.Type.GetType("System.Int32"), (short)0, (short)1, (short)4), new DB4Fld((short)36, (short)4, (short)0, new Init(DB4.InitConstInt32BE), 0, "extraID5", "extraID5", System.Type.GetType("System.Int32"), (short)0, (short)1, (short)4), new DB4Fld((short)40, (short)4, (short)0, new Init(DB4.InitConstInt32BE), 0, "extraID6", "extraID6", System.Type.GetType("System.Int32"), (short)0, (short)1, (short)4), new DB4Fld((short)44, (short)4, (short)0, new Init(DB4.InitZero), null, "userID", "userID", System.Type.GetType("System.Int32"), (short)0, (short)1, (short)4), new DB4Fld((short)48, (short)8, (short)0, new Init(DB4.InitDouble), null, "dataValue", "dataValue", System.Type.GetType("System.Double"), (short)0, (short)1, (short)8), new DB4Fld((short)56, (short)2, (short)0, new Init(DB4.InitZero), null, "version", "version", System.Type.GetType("System.Int16"), (short)0, (short)1, (short)2), new DB4Fld((short)58, (short)2, (short)0, new Init(DB4.InitZero), null, "devicID", "devicID", System.Type.GetType("System.Int16"), (short)0, (short)1, (short)2), new DB4Fld((short)60, (short)1, (short)0, new Init(DB4.InitZero), null, "deletedFlag", "deletedFlag", System.Type.GetType("System.Byte"), (short)0, (short)1, (short)1) };

        /// <summary>
        /// Stream over the record bytes. It stays null until a record is loaded, emptied or
        /// initialised, and that null is what _DB4Rec_ChkNullGets tests.
        /// </summary>
        private MemoryStream _DB4Rec_ms;
        private BinaryReader _DB4Rec_br;
        private BinaryWriter _DB4Rec_bw;
        /// <summary>
        /// Version number of the loaded record, written back through ref by DB4.SetByteArray and
        /// exposed as RecVer.
        /// </summary>
        private short _DB4Rec_nVerN;
        /// <summary>
        /// The live record bytes: RetrieveKey reads the key from this array and Clone copies it.
        /// </summary>
        private byte[] _DB4Rec_baDataRecord;
        /// <summary>
        /// Length handed back by GetByteArray; SetByteArray stores the caller's value here, and the
        /// library calls may update it through ref.
        /// </summary>
        private short _DB4Rec_nRecLth;
        /// <summary>
        /// Allocated only on the first read of WorkBuffer.
        /// </summary>
        private byte[] _DB4Rec_baWorkBuffer;
        /// <summary>
        /// Built over the work buffer by the WorkBuffer getter and passed on only by
        /// SetByteArrayNxt; null until WorkBuffer has been read.
        /// </summary>
        private MemoryStream _DB4Rec_ms_prealloc;
        private BinaryReader _DB4Rec_br_prealloc;
        private BinaryWriter _DB4Rec_bw_prealloc;
        /// <summary>
        /// Each index constant must equal the position of its field in _DB4Rec_Flds, because
        /// accessors and ItemArray both index by them.
        /// </summary>
        private const short _DB4Rec_locID_Index = (short)0;
        private const short _DB4Rec_extraID1_Index = (short)1;
        private const short _DB4Rec_recType_Index = (short)2;
        private const short _DB4Rec_penID_Index = (short)3;
        private const short _DB4Rec_tolID_Index = (short)4;
        private const short _DB4Rec_dateTime_Index = (short)5;
        private const short _DB4Rec_extraID2_Index = (short)6;
        private const short _DB4Rec_extraID3_Index = (short)7;
        private const short _DB4Rec_extraID4_Index = (short)8;
        private const short _DB4Rec_extraID5_Index = (short)9;
        private const short _DB4Rec_extraID6_Index = (short)10;
        private const short _DB4Rec_userID_Index = (short)11;
        private const short _DB4Rec_dataValue_Index = (short)12;
        private const short _DB4Rec_version_Index = (short)13;
        private const short _DB4Rec_devicID_Index = (short)14;
        private const short _DB4Rec_deletedFlag_Index = (short)15;

        public bool IsCorrectType(byte[] aRec)
        {
            // recType occupies bytes 6 and 7 with constant 20, but only byte 7 is compared; byte 6
            // is not examined, and an array shorter than eight bytes throws
            // IndexOutOfRangeException.
            if (aRec[7] == 20)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Has no body, so calling it after a read changes nothing.
        /// </summary>
        public void PostRead()
        { }

        /// <summary>
        /// These Length, Reps, RecordOffset, IsConstant and Type properties repeat the table entry
        /// as literals, as do those of every field below; a layout change must update both.
        /// </summary>
        [DB4RecordToolGendProp]
        public int locID__Length { get { return 4; } }

        [DB4RecordToolGendProp]
        public int locID__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int locID__RecordOffset { get { return 0; } }

        [DB4RecordToolGendProp]
        public bool locID__IsConstant { get { return true; } }

        [DB4RecordToolGendProp]
        public Type locID__Type { get { return Type.GetType("System.Int32"); } }

        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Int32 locID
        {
            // Reads the constant from the static table, not the buffer, so it works with no record
            // loaded and ignores whatever bytes 0 to 3 hold; there is no setter.
            get { return (Int32)(_DB4Rec_Flds[_DB4Rec_locID_Index].oConstData); }
        }

        [DB4RecordToolGendProp]
        public int extraID1__Length { get { return 2; } }

        [DB4RecordToolGendProp]
        public int extraID1__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int extraID1__RecordOffset { get { return 4; } }

        [DB4RecordToolGendProp]
        public bool extraID1__IsConstant { get { return true; } }

        [DB4RecordToolGendProp]
        public Type extraID1__Type { get { return Type.GetType("System.Int16"); } }

        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Int16 extraID1
        {
            // Unboxes to Int16, which works because the table stores (short)0; a boxed int there
            // would throw InvalidCastException.
            get { return (Int16)(_DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData); }
        }

        [DB4RecordToolGendProp]
        public int recType__Length { get { return 2; } }

        [DB4RecordToolGendProp]
        public int recType__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int recType__RecordOffset { get { return 6; } }

        [DB4RecordToolGendProp]
        public bool recType__IsConstant { get { return true; } }

        [DB4RecordToolGendProp]
        public Type recType__Type { get { return Type.GetType("System.Int16"); } }

        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Int16 recType
        {
            // Returns 20 from the table entry, the same value IsCorrectType looks for at byte 7.
            get { return (Int16)(_DB4Rec_Flds[_DB4Rec_recType_Index].oConstData); }
        }

        [DB4RecordToolGendProp]
        public int penID__Length { get { return 4; } }

        [DB4RecordToolGendProp]
        public int penID__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int penID__RecordOffset { get { return 8; } }

        [DB4RecordToolGendProp]
        public bool penID__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type penID__Type { get { return Type.GetType("System.Int32"); } }

        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Int32 penID
        {
            get
            {
                // Throws DB4Exception before touching the buffer when no record stream exists yet.
                _DB4Rec_ChkNullGets();
                // Reads four bytes at the table's nOffset, 8, through GetIntBE, the helper used
                // for buffer-backed key fields.
                return (Int32)(DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_penID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                // Rejects the write if the field's nDeletedVerN is nonzero; otherwise it creates
                // an empty record when none exists, so the first set on a new object allocates the
                // buffer.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_penID_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_penID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, (Int32)(value));
            }
        }

        [DB4RecordToolGendProp]
        public int tolID__Length { get { return 4; } }

        [DB4RecordToolGendProp]
        public int tolID__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int tolID__RecordOffset { get { return 12; } }

        [DB4RecordToolGendProp]
        public bool tolID__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type tolID__Type { get { return Type.GetType("System.Int32"); } }

        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Int32 tolID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Four bytes at offset 12, read the same way as penID.
                return (Int32)(DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_tolID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_tolID_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_tolID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, (Int32)(value));
            }
        }

        [DB4RecordToolGendProp]
        public int dateTime__Length { get { return 8; } }

        [DB4RecordToolGendProp]
        public int dateTime__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int dateTime__RecordOffset { get { return 16; } }

        [DB4RecordToolGendProp]
        public bool dateTime__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type dateTime__Type { get { return Type.GetType("System.Int64"); } }

        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Int64 dateTime
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Eight bytes at offset 16 through the long helper; the property's Int64 type
                // matches that field length.
                return (Int64)(DB4.GetLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nDeletedVerN);
                DB4.PutLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, (Int64)(value));
            }
        }

        [DB4RecordToolGendProp]
        public int extraID2__Length { get { return 4; } }

        [DB4RecordToolGendProp]
        public int extraID2__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int extraID2__RecordOffset { get { return 24; } }

        [DB4RecordToolGendProp]
        public bool extraID2__IsConstant { get { return true; } }

        [DB4RecordToolGendProp]
        public Type extraID2__Type { get { return Type.GetType("System.Int32"); } }

        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Int32 extraID2
        {
            // Constant 0 from the table; extraID3 through extraID6 below behave the same way.
            get { return (Int32)(_DB4Rec_Flds[_DB4Rec_extraID2_Index].oConstData); }
        }

        [DB4RecordToolGendProp]
        public int extraID3__Length { get { return 4; } }

        [DB4RecordToolGendProp]
        public int extraID3__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int extraID3__RecordOffset { get { return 28; } }

        [DB4RecordToolGendProp]
        public bool extraID3__IsConstant { get { return true; } }

        [DB4RecordToolGendProp]
        public Type extraID3__Type { get { return Type.GetType("System.Int32"); } }

        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Int32 extraID3
        {
            get { return (Int32)(_DB4Rec_Flds[_DB4Rec_extraID3_Index].oConstData); }
        }

        [DB4RecordToolGendProp]
        public int extraID4__Length { get { return 4; } }

        [DB4RecordToolGendProp]
        public int extraID4__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int extraID4__RecordOffset { get { return 32; } }

        [DB4RecordToolGendProp]
        public bool extraID4__IsConstant { get { return true; } }

        [DB4RecordToolGendProp]
        public Type extraID4__Type { get { return Type.GetType("System.Int32"); } }

        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Int32 extraID4
        {
            get { return (Int32)(_DB4Rec_Flds[_DB4Rec_extraID4_Index].oConstData); }
        }

        [DB4RecordToolGendProp]
        public int extraID5__Length { get { return 4; } }

        [DB4RecordToolGendProp]
        public int extraID5__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int extraID5__RecordOffset { get { return 36; } }

        [DB4RecordToolGendProp]
        public bool extraID5__IsConstant { get { return true; } }

        [DB4RecordToolGendProp]
        public Type extraID5__Type { get { return Type.GetType("System.Int32"); } }

        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Int32 extraID5
        {
            get { return (Int32)(_DB4Rec_Flds[_DB4Rec_extraID5_Index].oConstData); }
        }

        [DB4RecordToolGendProp]
        public int extraID6__Length { get { return 4; } }

        [DB4RecordToolGendProp]
        public int extraID6__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int extraID6__RecordOffset { get { return 40; } }

        [DB4RecordToolGendProp]
        public bool extraID6__IsConstant { get { return true; } }

        [DB4RecordToolGendProp]
        public Type extraID6__Type { get { return Type.GetType("System.Int32"); } }

        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Int32 extraID6
        {
            get { return (Int32)(_DB4Rec_Flds[_DB4Rec_extraID6_Index].oConstData); }
        }

        [DB4RecordToolGendProp]
        public int userID__Length { get { return 4; } }

        [DB4RecordToolGendProp]
        public int userID__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int userID__RecordOffset { get { return 44; } }

        [DB4RecordToolGendProp]
        public bool userID__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type userID__Type { get { return Type.GetType("System.Int32"); } }

        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Int32 userID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Uses GetInt and PutInt rather than the BE helpers the key fields use; when
                // changing either side, keep the read and write helpers paired.
                return (Int32)(DB4.GetInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_userID_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, (Int32)(value));
            }
        }

        [DB4RecordToolGendProp]
        public int dataValue__Length { get { return 8; } }

        [DB4RecordToolGendProp]
        public int dataValue__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int dataValue__RecordOffset { get { return 48; } }

        [DB4RecordToolGendProp]
        public bool dataValue__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type dataValue__Type { get { return Type.GetType("System.Double"); } }

        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Double dataValue
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Eight bytes at offset 48; this is the only field whose table entry uses
                // InitDouble.
                return (Double)(DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_dataValue_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dataValue_Index].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_dataValue_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, (Double)(value));
            }
        }

        [DB4RecordToolGendProp]
        public int version__Length { get { return 2; } }

        [DB4RecordToolGendProp]
        public int version__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int version__RecordOffset { get { return 56; } }

        [DB4RecordToolGendProp]
        public bool version__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type version__Type { get { return Type.GetType("System.Int16"); } }

        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Int16 version
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Two bytes at offset 56. This record field is separate from RecVer, which reports
                // the layout version of the loaded record.
                return (Int16)(DB4.GetShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_version_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, (Int16)(value));
            }
        }

        [DB4RecordToolGendProp]
        public int devicID__Length { get { return 2; } }

        [DB4RecordToolGendProp]
        public int devicID__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int devicID__RecordOffset { get { return 58; } }

        [DB4RecordToolGendProp]
        public bool devicID__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type devicID__Type { get { return Type.GetType("System.Int16"); } }

        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Int16 devicID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Two bytes at offset 58.
                return (Int16)(DB4.GetShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_devicID_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, (Int16)(value));
            }
        }

        [DB4RecordToolGendProp]
        public int deletedFlag__Length { get { return 1; } }

        [DB4RecordToolGendProp]
        public int deletedFlag__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int deletedFlag__RecordOffset { get { return 60; } }

        [DB4RecordToolGendProp]
        public bool deletedFlag__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type deletedFlag__Type { get { return Type.GetType("System.Byte"); } }

        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Byte deletedFlag
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // One byte at offset 60, the last byte of the 61-byte layout.
                return (Byte)(DB4.GetByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, (Byte)(value));
            }
        }

        private void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
            _locID.dummy = 0;
            _extraID1.dummy = 0;
            _recType.dummy = 0;
            _penID.dummy = 0;
            _tolID.dummy = 0;
            _dateTime.dummy = 0;
            _extraID2.dummy = 0;
            _extraID3.dummy = 0;
            _extraID4.dummy = 0;
            _extraID5.dummy = 0;
            _extraID6.dummy = 0;
            _userID.dummy = 0;
            _dataValue.dummy = 0;
            _version.dummy = 0;
            _devicID.dummy = 0;
            _deletedFlag.dummy = 0;
        }

        [DB4RecordToolGend]
        public void SetByteArray(byte[] aRec, short nRecLth)
        {
            // Stores the caller's length first, because DB4.SetByteArray receives it by ref
            // together with the stream fields, version and data array, and those all come back
            // from that one call.
            _DB4Rec_nRecLth = nRecLth;
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
        }

        [DB4RecordToolGend]
        public void SetByteArrayNxt(byte[] aRec, short nRecLth)
        {
            _DB4Rec_nRecLth = nRecLth;
            // Same as SetByteArray but also hands over the preallocated stream, reader and writer;
            // those exist only after WorkBuffer has been read, and null is passed before that.
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
        }

        /// <summary>
        /// Version of the record last loaded, as opposed to RecDefVer, which is always the constant
        /// 1.
        /// </summary>
        [DB4RecordToolGend]
        public short RecVer { get { return _DB4Rec_nVerN; } }

        [DB4RecordToolGend]
        public short RecDefVer { get { return _DB4Rec_nCurrVer; } }

        [DB4RecordToolGend]
        public short KeyLth { get { return _DB4Rec_nKeyLth; } }

        [DB4RecordToolGend]
        public bool Legacy { get { return _DB4Rec_bLegacy; } }

        [DB4RecordToolGend]
        public byte[] WorkBuffer
        {
            get
            {
                if (_DB4Rec_baWorkBuffer == null)
                {
                    // Sized as the summed field length plus 50 extra bytes; if the table sums to
                    // 61, as _DB4Rec_nDefRecLth states, the buffer is 111 bytes.
                    _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
                    // The reader and writer share this one stream, so they share its position.
                    _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
                    _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
                    _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
                }
                return _DB4Rec_baWorkBuffer;
            }
        }

        [DB4RecordToolGend]
        public byte[] GetByteArray(out short nRecLth)
        {
            // The length returned is the stored _DB4Rec_nRecLth, not the length of the array
            // DB4.GetByteArray builds, so it reflects the last load, empty or initialise.
            nRecLth = _DB4Rec_nRecLth;
            return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
        }

        [DB4RecordToolGend]
        public void InitConstants()
        {
            DB4.InitConstants(this);
        }

        [DB4RecordToolGend]
        public byte[] RetrieveKey()
        {
            // Passes key length 44, so the key covers bytes 0 to 43; before any load, the array
            // passed is null.
            return (DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this));
        }

        [DB4RecordToolGend]
        public void SetEmpty()
        {
            // Replaces the data array, all three stream objects and the record length, so this
            // object drops the previous record bytes.
            _DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
        }

        [DB4RecordToolGend]
        public void Initialize()
        {
            // Like SetEmpty, but also passes this object to the library call.
            _DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
        }

        [DB4RecordToolGend]
        public void InitBitFldState(short nIndex)
        { }

        [DB4RecordToolGend]
        public void ResetBitFldState(short nIndex)
        { }

        [DB4RecordToolGend]
        public void InitKey()
        {
            // Creates an empty record first so that DB4.InitKey has a stream to write the eleven
            // key fields into.
            if (_DB4Rec_ms == null)
                SetEmpty();
            DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
        }

        [DB4RecordToolGend]
        public void InitUnusedBitFlds()
        { }

        [DB4RecordToolGend]
        public DB4Fld[] RecordFieldArray
        {
            get { return _DB4Rec_Flds; }
        }

        [DB4RecordToolGend]
        public short ExtraBytes
        {
            get { return _DB4Rec_nExtraBytes; }
        }

        [DB4RecordToolGend]
        public short RecordLth
        {
            get { return _DB4Rec_nDefRecLth; }
        }

        [DB4RecordToolGend]
        public string RecordType
        {
            get { return _DB4Rec_strRecType; }
        }

        [DB4RecordToolGend]
        public MemoryStream MemStream
        {
            // Returns the same stream the accessors use, so a caller's writes or repositioning
            // affect later property reads.
            get { return _DB4Rec_ms; }
        }

        [DB4RecordToolGend]
        public BinaryReader BReader
        {
            get { return _DB4Rec_br; }
        }

        [DB4RecordToolGend]
        public BinaryWriter BWriter
        {
            get { return _DB4Rec_bw; }
        }

        [DB4RecordToolGend]
        public byte[] ByteArray
        {
            // Returns the live array held in the field, not a copy.
            get { return _DB4Rec_baDataRecord; }
        }

        [DB4RecordToolGend]
        public short CountKeyFields
        {
            get { return _DB4Rec_nKeyFlds; }
        }

        [DB4RecordToolGend]
        public object[] ItemArray
        {
            get
            {
                // Sixteen entries in index order. Reading penID and the other buffer fields throws
                // DB4Exception when no record is loaded, even though the constant reads would
                // succeed.
                object[] oReturn = new object[16];
                oReturn[_DB4Rec_locID_Index] = locID;
                oReturn[_DB4Rec_extraID1_Index] = extraID1;
                oReturn[_DB4Rec_recType_Index] = recType;
                oReturn[_DB4Rec_penID_Index] = penID;
                oReturn[_DB4Rec_tolID_Index] = tolID;
                oReturn[_DB4Rec_dateTime_Index] = dateTime;
                oReturn[_DB4Rec_extraID2_Index] = extraID2;
                oReturn[_DB4Rec_extraID3_Index] = extraID3;
                oReturn[_DB4Rec_extraID4_Index] = extraID4;
                oReturn[_DB4Rec_extraID5_Index] = extraID5;
                oReturn[_DB4Rec_extraID6_Index] = extraID6;
                oReturn[_DB4Rec_userID_Index] = userID;
                oReturn[_DB4Rec_dataValue_Index] = dataValue;
                oReturn[_DB4Rec_version_Index] = version;
                oReturn[_DB4Rec_devicID_Index] = devicID;
                oReturn[_DB4Rec_deletedFlag_Index] = deletedFlag;
                return oReturn;
            }
            set
            {
                // Writes only the eight buffer-backed fields and ignores the values at constant
                // indexes. Each element must be boxed as the exact type: a boxed int at index 13
                // throws InvalidCastException. A failure leaves earlier fields written; with a
                // 10-element array, penID, tolID and dateTime are set before index 11 throws.
                penID = (System.Int32)value[_DB4Rec_penID_Index];
                tolID = (System.Int32)value[_DB4Rec_tolID_Index];
                dateTime = (System.Int64)value[_DB4Rec_dateTime_Index];
                userID = (System.Int32)value[_DB4Rec_userID_Index];
                dataValue = (System.Double)value[_DB4Rec_dataValue_Index];
                version = (System.Int16)value[_DB4Rec_version_Index];
                devicID = (System.Int16)value[_DB4Rec_devicID_Index];
                deletedFlag = (System.Byte)value[_DB4Rec_deletedFlag_Index];
            }
        }

        [DB4RecordToolGendAttribute]
        public object Clone()
        {
            sPenTolItem newObject = new sPenTolItem();
            // Copies the loaded version and record length even when there is no data to copy.
            newObject._DB4Rec_nVerN = _DB4Rec_nVerN;
            newObject._DB4Rec_nRecLth = _DB4Rec_nRecLth;
            if (this._DB4Rec_baDataRecord != null)
            {
                // Copies the bytes into a new array, so edits through the clone never reach this
                // record.
                newObject._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
                // Builds fresh stream, reader and writer over the copy. The work buffer is not
                // copied; the clone allocates its own on first use of WorkBuffer. Without data,
                // the clone's getters throw until it is loaded or set.
                newObject._DB4Rec_ms = new MemoryStream(newObject._DB4Rec_baDataRecord);
                newObject._DB4Rec_br = new BinaryReader(newObject._DB4Rec_ms);
                newObject._DB4Rec_bw = new BinaryWriter(newObject._DB4Rec_ms);
            }
            return newObject;
        }

        internal void _DB4Rec_ChkNullGets()
        {
            // The buffer-backed getters call this first, so reading before a load fails with a
            // looked-up message rather than a null reference.
            if (_DB4Rec_ms == null)
            {
                throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
            };
        }

        internal void _DB4Rec_ChkEmpty(Int16 nDeleted)
        {
            // The deletion check runs before the lazy SetEmpty, so a rejected write leaves the
            // object unchanged.
            if (nDeleted != 0)
            {
                throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
            };
            if (_DB4Rec_ms == null)
            {
                // A write to a new object gets an empty record to write into, whereas reads in the
                // same state throw.
                SetEmpty();
            };
        }
    }
}
