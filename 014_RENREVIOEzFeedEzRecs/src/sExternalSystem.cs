/*
 * Maps one fixed-layout binary record of type "sExternalSystem" onto typed properties, and leaves
 * the byte handling to the static DB4 helper class. The record holds a 44-byte key of eleven
 * fields followed by seven data fields, 304 bytes in all. Ten key fields are constants read from
 * the static _DB4Rec_Flds table; systemID and the data fields are read and written at fixed
 * offsets through a MemoryStream over the record bytes. A getter needs a record buffer, which
 * comes from SetByteArray, SetEmpty, Initialize, InitKey or a first setter call. The _DB4Rec_Flds
 * table drives the getters, the setters and every DB4 call, and the attributes and "__" properties
 * repeat its numbers.
 */
namespace RENREVIO.EzFeed.EzRecs
{
    using System;
    using LANNOLOR.DB4CLR;
    using System.IO;

    /// <summary>
    /// Record type with eleven key fields, ten of them fixed, so records of this type differ in
    /// their key only by systemID. Implements IDB4Record for the DB4 layer and ICloneable through a
    /// deep copy of the record bytes.
    /// </summary>
    [DB4Record(Legacy=true)]

    public class sExternalSystem : IDB4Record, ICloneable
    {

        // DataRecord and keyfield specifications:
        [DB4RecFld(DB4RecFldType._int32BE, ConstValue = 0, KeyFieldNumber = 1)]
        private DB4RF _locID;
        /// <summary>
        /// Key fields carry a KeyFieldNumber from 1 to 11 in layout order. The number-to-offset
        /// mapping appears again in the persist attributes at the end of the class.
        /// </summary>
        [DB4RecFld(DB4RecFldType._int16BE, ConstValue = 0, KeyFieldNumber = 2)]
        private DB4RF _extraID1;
        /// <summary>
        /// The only key constant that is not zero. IsCorrectType recognises raw records of this
        /// type by looking at its second byte.
        /// </summary>
        [DB4RecFld(DB4RecFldType._int16BE, ConstValue = 100, KeyFieldNumber = 3)]
        private DB4RF _recType;
        [DB4RecFld(DB4RecFldType._int32BE, ConstValue = 0, KeyFieldNumber = 4)]
        private DB4RF _extraID2;
        /// <summary>
        /// The only key field without a ConstValue, so it is the one key part a caller writes. Its
        /// slot is at offsets 12 to 15.
        /// </summary>
        [DB4RecFld(DB4RecFldType._int32BE, KeyFieldNumber = 5)]
        private DB4RF _systemID;
        [DB4RecFld(DB4RecFldType._int32BE, ConstValue = 0, KeyFieldNumber = 6)]
        private DB4RF _extraID3;
        [DB4RecFld(DB4RecFldType._int64BE, ConstValue = 0, KeyFieldNumber = 7)]
        private DB4RF _extraID4;
        [DB4RecFld(DB4RecFldType._int32BE, ConstValue = 0, KeyFieldNumber = 8)]
        private DB4RF _extraID5;
        [DB4RecFld(DB4RecFldType._int32BE, ConstValue = 0, KeyFieldNumber = 9)]
        private DB4RF _extraID6;
        [DB4RecFld(DB4RecFldType._int32BE, ConstValue = 0, KeyFieldNumber = 10)]
        private DB4RF _extraID7;
        [DB4RecFld(DB4RecFldType._int32BE, ConstValue = 0, KeyFieldNumber = 11)]
        private DB4RF _extraID8;
        /// <summary>
        /// From here on the fields have no KeyFieldNumber and lie after the 44-byte key, starting
        /// at offset 44.
        /// </summary>
        [DB4RecFld(DB4RecFldType._int32)]
        private DB4RF _dispOrder;
        [DB4RecFld(DB4RecFldType._int16)]
        private DB4RF _version;
        [DB4RecFld(DB4RecFldType._int16)]
        private DB4RF _typeID;
        /// <summary>
        /// The Length values fix the string slots at 50 bytes (offsets 52 to 101) and 200 bytes
        /// (offsets 102 to 301).
        /// </summary>
        [DB4RecFld(DB4RecFldType._asciiz, Length = 50)]
        private DB4RF _name;
        [DB4RecFld(DB4RecFldType._asciiz, Length = 200)]
        private DB4RF _description;
        /// <summary>
        /// Two one-byte fields at offsets 302 and 303 end the layout. 303 + 1 gives the 304 of
        /// _DB4Rec_nDefRecLth.
        /// </summary>
        [DB4RecFld(DB4RecFldType._logical1)]
        private DB4RF _batchInParallel;
        [DB4RecFld(DB4RecFldType._logical1)]
        private DB4RF _deletedFlag;

        /// <summary>
        /// Record definition version 1. It is exposed as RecDefVer and passed to DB4.SetByteArray
        /// and DB4.GetByteArray.
        /// </summary>
        private const short _DB4Rec_nCurrVer = 1;
        /// <summary>
        /// Sum of the key field lengths: 4+2+2+4+4+4+8+4+4+4+4 = 44, matching the last key field
        /// ending at offset 40 + 4.
        /// </summary>
        private const short _DB4Rec_nKeyLth = 44;
        /// <summary>
        /// 11 key fields out of 18 in total. Both counts equal the key and full entry counts of
        /// _DB4Rec_Flds.
        /// </summary>
        private const short _DB4Rec_nKeyFlds = 11;
        private const short _DB4Rec_nFlds = 18;
        /// <summary>
        /// No bit fields, which is why InitBitFldState, ResetBitFldState and InitUnusedBitFlds do
        /// nothing.
        /// </summary>
        private const short _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// 50 extra bytes. WorkBuffer adds the same 50 as a literal to the computed record length.
        /// </summary>
        private const short _DB4Rec_nExtraBytes = 50;
        private const short _DB4Rec_nDefRecLth = 304;
        private const string _DB4Rec_strRecType = "sExternalSystem";
        private const bool _DB4Rec_bLegacy = true;
        /// <summary>
        /// The stream, reader and writer over the current record bytes, set through ref parameters
        /// by the DB4 calls or built directly in Clone. A null _DB4Rec_ms means no record is
        /// loaded: getters then throw, and setters create an empty record first.
        /// </summary>
        private MemoryStream _DB4Rec_ms;
        private BinaryReader _DB4Rec_br;
        private BinaryWriter _DB4Rec_bw;
        /// <summary>
        /// Version found in the loaded record, filled in by DB4.SetByteArray through its ref
        /// parameter and exposed as RecVer.
        /// </summary>
        private Int16 _DB4Rec_nVerN;
        private byte[ ] _DB4Rec_baDataRecord;
        /// <summary>
        /// Stored record length. It is set from the caller in SetByteArray, updated by the DB4
        /// calls that take it by ref, and returned by GetByteArray.
        /// </summary>
        private Int16 _DB4Rec_nRecLth;
        /// <summary>
        /// Reusable buffer with its own stream, reader and writer. All four stay null until
        /// WorkBuffer is first read, and SetByteArrayNxt passes the three stream objects on as they
        /// are.
        /// </summary>
        private byte[ ] _DB4Rec_baWorkBuffer;
        private MemoryStream _DB4Rec_ms_prealloc;
        private BinaryReader _DB4Rec_br_prealloc;
        private BinaryWriter _DB4Rec_bw_prealloc;
        /// <summary>
        /// Each index constant equals the position of its field in _DB4Rec_Flds. The properties
        /// below use the same positions as literals.
        /// </summary>
        private const short _DB4Rec_locID_Index = 0;
        private const short _DB4Rec_extraID1_Index = 1;
        private const short _DB4Rec_recType_Index = 2;
        private const short _DB4Rec_extraID2_Index = 3;
        private const short _DB4Rec_systemID_Index = 4;
        private const short _DB4Rec_extraID3_Index = 5;
        private const short _DB4Rec_extraID4_Index = 6;
        private const short _DB4Rec_extraID5_Index = 7;
        private const short _DB4Rec_extraID6_Index = 8;
        private const short _DB4Rec_extraID7_Index = 9;
        private const short _DB4Rec_extraID8_Index = 10;
        private const short _DB4Rec_dispOrder_Index = 11;
        private const short _DB4Rec_version_Index = 12;
        private const short _DB4Rec_typeID_Index = 13;
        private const short _DB4Rec_name_Index = 14;
        private const short _DB4Rec_description_Index = 15;
        private const short _DB4Rec_batchInParallel_Index = 16;
        private const short _DB4Rec_deletedFlag_Index = 17;

        /// <summary>
        /// Checks only byte 7, the second byte of the two-byte recType slot at offset 6, against
        /// 100. The other key bytes are not examined. An array shorter than 8 bytes throws
        /// IndexOutOfRangeException.
        /// </summary>
        public bool IsCorrectType(byte[ ] aRec)
        {
            if (aRec[7] == 100)
                return true;
            return false;
        }
        /// <summary>
        /// Hook called by the DB4 layer after a read. It does nothing for this record type.
        /// </summary>
        public void PostRead() {}
        /// <summary>
        /// Constant key getters return the boxed oConstData of their table entry and never touch
        /// the record bytes, so they work even when no record is loaded. They have no setter.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public int locID{ get { return (int) _DB4Rec_Flds[0].oConstData; } }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public short extraID1{ get { return (short) _DB4Rec_Flds[1].oConstData; } }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public short recType{ get { return (short) _DB4Rec_Flds[2].oConstData; } }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public int extraID2{ get { return (int) _DB4Rec_Flds[3].oConstData; } }
        /// <summary>
        /// systemID is the only key property backed by the record bytes. It is read and written
        /// with the BE accessors at the offset stored in entry 4.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public int systemID { get {
            // Throws DB4Exception when no stream exists, for example on a new instance before any
            // load or set.
            _DB4Rec_ChkNullGets();
            return DB4.GetIntBE(_DB4Rec_Flds[4].nOffset,
                _DB4Rec_ms, _DB4Rec_br); }
            // Setter guard: it throws if the field's nDeletedVerN is nonzero, and otherwise
            // creates an empty record when none exists, so setting works on a new instance where
            // getting would fail.
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[4].nOffset,
                    _DB4Rec_ms, _DB4Rec_bw, value); } }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public int extraID3{ get { return (int) _DB4Rec_Flds[5].oConstData; } }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public long extraID4{ get { return (long) _DB4Rec_Flds[6].oConstData; } }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public int extraID5{ get { return (int) _DB4Rec_Flds[7].oConstData; } }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public int extraID6{ get { return (int) _DB4Rec_Flds[8].oConstData; } }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public int extraID7{ get { return (int) _DB4Rec_Flds[9].oConstData; } }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public int extraID8{ get { return (int) _DB4Rec_Flds[10].oConstData; } }
        /// <summary>
        /// Data integers use GetInt/PutInt and GetShort/PutShort instead of the BE accessors used
        /// by the key field systemID.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public int dispOrder { get {
            _DB4Rec_ChkNullGets();
            return DB4.GetInt(_DB4Rec_Flds[11].nOffset,
                _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[11].nOffset,
                    _DB4Rec_ms, _DB4Rec_bw, value); } }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public short version { get {
            _DB4Rec_ChkNullGets();
            return DB4.GetShort(_DB4Rec_Flds[12].nOffset,
                _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[12].nOffset,
                    _DB4Rec_ms, _DB4Rec_bw, value); } }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public short typeID { get {
            _DB4Rec_ChkNullGets();
            return DB4.GetShort(_DB4Rec_Flds[13].nOffset,
                _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[13].nOffset,
                    _DB4Rec_ms, _DB4Rec_bw, value); } }
        /// <summary>
        /// The string accessors receive the slot length nLth (50 here, 200 for description), so
        /// reads and writes are confined to the fixed slot.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public string name { get {
            _DB4Rec_ChkNullGets();
            return DB4.GetASCIIZString(_DB4Rec_Flds[14].nOffset, _DB4Rec_Flds[14].nLth,
                _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
                DB4.PutASCIIZString(_DB4Rec_Flds[14].nOffset, _DB4Rec_Flds[14].nLth,
                    _DB4Rec_ms, _DB4Rec_bw, value); } }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public string description { get {
            _DB4Rec_ChkNullGets();
            return DB4.GetASCIIZString(_DB4Rec_Flds[15].nOffset, _DB4Rec_Flds[15].nLth,
                _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
                DB4.PutASCIIZString(_DB4Rec_Flds[15].nOffset, _DB4Rec_Flds[15].nLth,
                    _DB4Rec_ms, _DB4Rec_bw, value); } }
        /// <summary>
        /// The one-byte fields are exposed as raw bytes, with no conversion to bool.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public byte batchInParallel { get {
            _DB4Rec_ChkNullGets();
            return DB4.GetByte(_DB4Rec_Flds[16].nOffset,
                _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[16].nOffset,
                    _DB4Rec_ms, _DB4Rec_bw, value); } }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public byte deletedFlag { get {
            _DB4Rec_ChkNullGets();
            return DB4.GetByte(_DB4Rec_Flds[17].nOffset,
                _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[17].nOffset,
                    _DB4Rec_ms, _DB4Rec_bw, value); } }

        /* TOOL-generated DB4Record part follows */
        /* *************************************************************** */

        [DB4RecordToolGendProp]
        public int locID__Length { get {return 4;}}
        [DB4RecordToolGendProp]
        public int locID__Reps { get {return 1;}}
        /// <summary>
        /// Offsets follow field order, each being the previous offset plus the previous length. For
        /// example, locID at 0 plus 4 puts extraID1 at 4, and 4 plus 2 puts recType at 6.
        /// </summary>
        [DB4RecordToolGendProp]
        public int locID__RecordOffset { get {return 0;}}
        [DB4RecordToolGendProp]
        public bool locID__IsConstant { get {return true;}}
        /// <summary>
        /// Type.GetType with a full system type name returns that runtime type, here the Int32 that
        /// matches the table entry.
        /// </summary>
        [DB4RecordToolGendProp]
        public Type locID__Type { get {return Type.GetType("System.Int32");}}
        [DB4RecordToolGendProp]
        public int extraID1__Length { get {return 2;}}
        [DB4RecordToolGendProp]
        public int extraID1__Reps { get {return 1;}}
        [DB4RecordToolGendProp]
        public int extraID1__RecordOffset { get {return 4;}}
        [DB4RecordToolGendProp]
        public bool extraID1__IsConstant { get {return true;}}
        [DB4RecordToolGendProp]
        public Type extraID1__Type { get {return Type.GetType("System.Int16");}}
        [DB4RecordToolGendProp]
        public int recType__Length { get {return 2;}}
        [DB4RecordToolGendProp]
        public int recType__Reps { get {return 1;}}
        [DB4RecordToolGendProp]
        public int recType__RecordOffset { get {return 6;}}
        [DB4RecordToolGendProp]
        public bool recType__IsConstant { get {return true;}}
        [DB4RecordToolGendProp]
        public Type recType__Type { get {return Type.GetType("System.Int16");}}
        [DB4RecordToolGendProp]
        public int extraID2__Length { get {return 4;}}
        [DB4RecordToolGendProp]
        public int extraID2__Reps { get {return 1;}}
        [DB4RecordToolGendProp]
        public int extraID2__RecordOffset { get {return 8;}}
        [DB4RecordToolGendProp]
        public bool extraID2__IsConstant { get {return true;}}
        [DB4RecordToolGendProp]
        public Type extraID2__Type { get {return Type.GetType("System.Int32");}}
        [DB4RecordToolGendProp]
        public int systemID__Length { get {return 4;}}
        [DB4RecordToolGendProp]
        public int systemID__Reps { get {return 1;}}
        /// <summary>
        /// 8 + 4 from extraID2 gives 12, the offset that the systemID accessors read through entry
        /// 4.
        /// </summary>
        [DB4RecordToolGendProp]
        public int systemID__RecordOffset { get {return 12;}}
        [DB4RecordToolGendProp]
        public bool systemID__IsConstant { get {return false;}}
        [DB4RecordToolGendProp]
        public Type systemID__Type { get {return Type.GetType("System.Int32");}}
        [DB4RecordToolGendProp]
        public int extraID3__Length { get {return 4;}}
        [DB4RecordToolGendProp]
        public int extraID3__Reps { get {return 1;}}
        [DB4RecordToolGendProp]
        public int extraID3__RecordOffset { get {return 16;}}
        [DB4RecordToolGendProp]
        public bool extraID3__IsConstant { get {return true;}}
        [DB4RecordToolGendProp]
        public Type extraID3__Type { get {return Type.GetType("System.Int32");}}
        [DB4RecordToolGendProp]
        public int extraID4__Length { get {return 8;}}
        [DB4RecordToolGendProp]
        public int extraID4__Reps { get {return 1;}}
        /// <summary>
        /// extraID4 is the only eight-byte key field, so the next offset jumps from 20 to 28.
        /// </summary>
        [DB4RecordToolGendProp]
        public int extraID4__RecordOffset { get {return 20;}}
        [DB4RecordToolGendProp]
        public bool extraID4__IsConstant { get {return true;}}
        [DB4RecordToolGendProp]
        public Type extraID4__Type { get {return Type.GetType("System.Int64");}}
        [DB4RecordToolGendProp]
        public int extraID5__Length { get {return 4;}}
        [DB4RecordToolGendProp]
        public int extraID5__Reps { get {return 1;}}
        [DB4RecordToolGendProp]
        public int extraID5__RecordOffset { get {return 28;}}
        [DB4RecordToolGendProp]
        public bool extraID5__IsConstant { get {return true;}}
        [DB4RecordToolGendProp]
        public Type extraID5__Type { get {return Type.GetType("System.Int32");}}
        [DB4RecordToolGendProp]
        public int extraID6__Length { get {return 4;}}
        [DB4RecordToolGendProp]
        public int extraID6__Reps { get {return 1;}}
        [DB4RecordToolGendProp]
        public int extraID6__RecordOffset { get {return 32;}}
        [DB4RecordToolGendProp]
        public bool extraID6__IsConstant { get {return true;}}
        [DB4RecordToolGendProp]
        public Type extraID6__Type { get {return Type.GetType("System.Int32");}}
        [DB4RecordToolGendProp]
        public int extraID7__Length { get {return 4;}}
        [DB4RecordToolGendProp]
        public int extraID7__Reps { get {return 1;}}
        [DB4RecordToolGendProp]
        public int extraID7__RecordOffset { get {return 36;}}
        [DB4RecordToolGendProp]
        public bool extraID7__IsConstant { get {return true;}}
        [DB4RecordToolGendProp]
        public Type extraID7__Type { get {return Type.GetType("System.Int32");}}
        [DB4RecordToolGendProp]
        public int extraID8__Length { get {return 4;}}
        [DB4RecordToolGendProp]
        public int extraID8__Reps { get {return 1;}}
        [DB4RecordToolGendProp]
        public int extraID8__RecordOffset { get {return 40;}}
        [DB4RecordToolGendProp]
        public bool extraID8__IsConstant { get {return true;}}
        [DB4RecordToolGendProp]
        public Type extraID8__Type { get {return Type.GetType("System.Int32");}}
        [DB4RecordToolGendProp]
        public int dispOrder__Length { get {return 4;}}
        [DB4RecordToolGendProp]
        public int dispOrder__Reps { get {return 1;}}
        [DB4RecordToolGendProp]
        public int dispOrder__RecordOffset { get {return 44;}}
        [DB4RecordToolGendProp]
        public bool dispOrder__IsConstant { get {return false;}}
        [DB4RecordToolGendProp]
        public Type dispOrder__Type { get {return Type.GetType("System.Int32");}}
        [DB4RecordToolGendProp]
        public int version__Length { get {return 2;}}
        [DB4RecordToolGendProp]
        public int version__Reps { get {return 1;}}
        [DB4RecordToolGendProp]
        public int version__RecordOffset { get {return 48;}}
        [DB4RecordToolGendProp]
        public bool version__IsConstant { get {return false;}}
        [DB4RecordToolGendProp]
        public Type version__Type { get {return Type.GetType("System.Int16");}}
        [DB4RecordToolGendProp]
        public int typeID__Length { get {return 2;}}
        [DB4RecordToolGendProp]
        public int typeID__Reps { get {return 1;}}
        [DB4RecordToolGendProp]
        public int typeID__RecordOffset { get {return 50;}}
        [DB4RecordToolGendProp]
        public bool typeID__IsConstant { get {return false;}}
        [DB4RecordToolGendProp]
        public Type typeID__Type { get {return Type.GetType("System.Int16");}}
        [DB4RecordToolGendProp]
        public int name__Length { get {return 50;}}
        [DB4RecordToolGendProp]
        public int name__Reps { get {return 1;}}
        [DB4RecordToolGendProp]
        public int name__RecordOffset { get {return 52;}}
        [DB4RecordToolGendProp]
        public bool name__IsConstant { get {return false;}}
        [DB4RecordToolGendProp]
        public Type name__Type { get {return Type.GetType("System.String");}}
        [DB4RecordToolGendProp]
        public int description__Length { get {return 200;}}
        [DB4RecordToolGendProp]
        public int description__Reps { get {return 1;}}
        /// <summary>
        /// name at 52 plus its 50-byte length puts description at 102, and 102 + 200 puts
        /// batchInParallel at 302.
        /// </summary>
        [DB4RecordToolGendProp]
        public int description__RecordOffset { get {return 102;}}
        [DB4RecordToolGendProp]
        public bool description__IsConstant { get {return false;}}
        [DB4RecordToolGendProp]
        public Type description__Type { get {return Type.GetType("System.String");}}
        [DB4RecordToolGendProp]
        public int batchInParallel__Length { get {return 1;}}
        [DB4RecordToolGendProp]
        public int batchInParallel__Reps { get {return 1;}}
        [DB4RecordToolGendProp]
        public int batchInParallel__RecordOffset { get {return 302;}}
        [DB4RecordToolGendProp]
        public bool batchInParallel__IsConstant { get {return false;}}
        [DB4RecordToolGendProp]
        public Type batchInParallel__Type { get {return Type.GetType("System.Byte");}}
        [DB4RecordToolGendProp]
        public int deletedFlag__Length { get {return 1;}}
        [DB4RecordToolGendProp]
        public int deletedFlag__Reps { get {return 1;}}
        [DB4RecordToolGendProp]
        public int deletedFlag__RecordOffset { get {return 303;}}
        [DB4RecordToolGendProp]
        public bool deletedFlag__IsConstant { get {return false;}}
        [DB4RecordToolGendProp]
        public Type deletedFlag__Type { get {return Type.GetType("System.Byte");}}
        /// <summary>
        /// The only code here that touches the attribute-carrying DB4RF fields. It assigns zero to
        /// the dummy member of each of the 18 fields.
        /// </summary>
        private void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
            _locID.dummy=(short)0;
            _extraID1.dummy=(short)0;
            _recType.dummy=(short)0;
            _extraID2.dummy=(short)0;
            _systemID.dummy=(short)0;
            _extraID3.dummy=(short)0;
            _extraID4.dummy=(short)0;
            _extraID5.dummy=(short)0;
            _extraID6.dummy=(short)0;
            _extraID7.dummy=(short)0;
            _extraID8.dummy=(short)0;
            _dispOrder.dummy=(short)0;
            _version.dummy=(short)0;
            _typeID.dummy=(short)0;
            _name.dummy=(short)0;
            _description.dummy=(short)0;
            _batchInParallel.dummy=(short)0;
            _deletedFlag.dummy=(short)0;
        }
        /// <summary>
        /// Loads a caller-supplied record. The given length is stored first because
        /// DB4.SetByteArray takes it by ref and can change it, and the call replaces the stream
        /// objects, the read version and the record array through its other ref parameters.
        /// </summary>
        [DB4RecordToolGend]
        public void SetByteArray(byte[ ] aRec, Int16 nRecLth )
        {
            _DB4Rec_nRecLth = nRecLth;
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth,
                ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw,
                ref _DB4Rec_nVerN,_DB4Rec_nCurrVer,
                ref _DB4Rec_baDataRecord,
                this, _DB4Rec_Flds);
        }
        /// <summary>
        /// Same as SetByteArray, but it also hands over the work buffer's stream, reader and
        /// writer. These are null unless WorkBuffer has been read on this instance.
        /// </summary>
        [DB4RecordToolGend]
        public void SetByteArrayNxt(byte[ ] aRec, Int16 nRecLth )
        {
            _DB4Rec_nRecLth = nRecLth;
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth,
                ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw,
                ref _DB4Rec_nVerN,_DB4Rec_nCurrVer,
                ref _DB4Rec_baDataRecord,
                this, _DB4Rec_Flds,
                _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
        }
        /// <summary>
        /// Version of the loaded record, which can differ from RecDefVer (the definition version
        /// 1).
        /// </summary>
        [DB4RecordToolGend]
        public Int16 RecVer {get {return _DB4Rec_nVerN;}}
        [DB4RecordToolGend]
        public Int16 RecDefVer {get {return _DB4Rec_nCurrVer;}}
        /// <summary>
        /// Literal 44, equal to _DB4Rec_nKeyLth. GetByteArray and RetrieveKey also pass 44
        /// directly.
        /// </summary>
        [DB4RecordToolGend]
        public Int16 KeyLth {get {return 44;}}
        [DB4RecordToolGend]
        public bool Legacy {get {return _DB4Rec_bLegacy;}}
        /// <summary>
        /// Creates the work buffer and its stream objects once, on first access, and returns the
        /// same array afterwards.
        /// </summary>
        [DB4RecordToolGend]
        public byte[ ] WorkBuffer {get {
            if (_DB4Rec_baWorkBuffer== null)
            {
                // Record length from the field table plus 50 extra bytes. If DB4.RecordLth returns
                // the 304 of the layout, the buffer is 354 bytes.
                _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + 50];
                _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
                _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
                _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
            }
            return _DB4Rec_baWorkBuffer;
            } }
        /// <summary>
        /// Returns the stored length through nRecLth and builds the bytes from this instance with
        /// definition version 1 and key length 44.
        /// </summary>
        [DB4RecordToolGend]
        public byte[ ] GetByteArray(out Int16 nRecLth)
        {
            nRecLth = _DB4Rec_nRecLth;
            return DB4.GetByteArray(this, _DB4Rec_nCurrVer, 44);
           }
        /// <summary>
        /// Lets DB4 write the constant key values into this record using the table's InitConst
        /// entries.
        /// </summary>
        [DB4RecordToolGend]
        public void InitConstants()
        {
            DB4.InitConstants(this);
        }
        /// <summary>
        /// Passes the current record bytes and the 44-byte key length to DB4. Its result for a
        /// record that was never loaded depends on DB4.
        /// </summary>
        [DB4RecordToolGend]
        public byte[ ] RetrieveKey()
        {
           return DB4.RetrieveKey(_DB4Rec_baDataRecord, 44, this);
        }
        /// <summary>
        /// Replaces the record bytes and stream objects with a fresh empty record through the ref
        /// parameters, and updates the stored length.
        /// </summary>
        [DB4RecordToolGend]
        public void SetEmpty()
        {
            _DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br,
                ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
        }
        /// <summary>
        /// Like SetEmpty, but it also passes this instance to DB4.Initialize, and the new array it
        /// returns replaces the current record.
        /// </summary>
        [DB4RecordToolGend]
        public void Initialize()
        {
            _DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw,
                this, ref _DB4Rec_nRecLth);
        }
        /// <summary>
        /// With no bit fields defined, every index reaches the empty default case, so this method
        /// and ResetBitFldState have no effect.
        /// </summary>
        [DB4RecordToolGend]
        public void InitBitFldState(Int16 nIndex)
        {
            switch(nIndex)
            {
                    default:
                    break;
            }
        }
        [DB4RecordToolGend]
        public void ResetBitFldState(Int16 nIndex)
        {
            switch(nIndex)
            {
                    default:
                    break;
            }
        }
        /// <summary>
        /// Makes sure a record exists, then lets DB4 initialise the first 11 table entries, the key
        /// fields, on it.
        /// </summary>
        [DB4RecordToolGend]
        public void InitKey()
        {
            if (_DB4Rec_ms == null)
                SetEmpty();
            DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
        }
        /// <summary>
        /// Empty because the record has no bit fields.
        /// </summary>
        [DB4RecordToolGend]
        public void InitUnusedBitFlds()
        {
        }
        /// <summary>
        /// Exposes the shared static table. Changes made through it affect every instance.
        /// </summary>
        [DB4RecordToolGend]
        public DB4Fld[] RecordFieldArray { get { return _DB4Rec_Flds; } }
        [DB4RecordToolGend]
        public Int16 ExtraBytes { get {return _DB4Rec_nExtraBytes;} }
        [DB4RecordToolGend]
        public Int16 RecordLth { get {return _DB4Rec_nDefRecLth;} }
        [DB4RecordToolGend]
        public string RecordType { get {return _DB4Rec_strRecType;} }
        /// <summary>
        /// Raw stream objects and record bytes for the DB4 layer. They are null until a record
        /// exists.
        /// </summary>
        [DB4RecordToolGend]
        public MemoryStream MemStream { get { return _DB4Rec_ms; } }
        [DB4RecordToolGend]
        public BinaryReader BReader { get { return _DB4Rec_br; } }
        [DB4RecordToolGend]
        public BinaryWriter BWriter { get { return _DB4Rec_bw; } }
        [DB4RecordToolGend]
        public byte[ ] ByteArray { get { return _DB4Rec_baDataRecord; } }
        [DB4RecordToolGend]
        public Int16 CountKeyFields { get { return _DB4Rec_nKeyFlds; } }
        /// <summary>
        /// The getter returns all 18 values in table order. It reads every data property, so it
        /// throws DB4Exception when no record is loaded.
        /// </summary>
        [DB4RecordToolGend]
        public object[ ] ItemArray {
            get { return new object[] { locID, extraID1, recType, extraID2, systemID, extraID3, extraID4, extraID5, extraID6, 
                extraID7, extraID8, dispOrder, version, typeID, name, description, batchInParallel, deletedFlag }; }
            // Writes only positions 4 and 11 to 17, and ignores the constant key positions. Each
            // value is unboxed by exact type, so a boxed long at position 4 throws
            // InvalidCastException, and an array shorter than 18 throws. Assignments made before a
            // failing cast stay in place.
            set {
                systemID = (int)value[ 4 ];
                dispOrder = (int)value[ 11 ];
                version = (Int16)value[ 12 ];
                typeID = (Int16)value[ 13 ];
                name = (string)value[ 14 ];
                description = (string)value[ 15 ];
                batchInParallel = (byte)value[ 16 ];
                deletedFlag = (byte)value[ 17 ]; } }
        /// <summary>
        /// Copies the version and length and duplicates the record bytes, so edits to the clone do
        /// not change the source. The work buffer is not copied; the clone creates its own when
        /// WorkBuffer is read.
        /// </summary>
        [DB4RecordToolGend]
        public object Clone()
        {
            sExternalSystem newRec = new sExternalSystem();
            newRec._DB4Rec_nVerN=_DB4Rec_nVerN;
            newRec._DB4Rec_nRecLth=_DB4Rec_nRecLth;
            if (_DB4Rec_baDataRecord!=null)
            {
                // New stream objects are wrapped around the copied array so that the clone's
                // accessors read and write its own bytes.
                newRec._DB4Rec_baDataRecord = (byte[ ])_DB4Rec_baDataRecord.Clone();
                newRec._DB4Rec_ms = new MemoryStream(newRec._DB4Rec_baDataRecord);
                newRec._DB4Rec_br = new BinaryReader(newRec._DB4Rec_ms);
                newRec._DB4Rec_bw = new BinaryWriter(newRec._DB4Rec_ms);
            }
            return newRec;
        }
        /// <summary>
        /// Guard used by every non-constant getter. Unlike _DB4Rec_ChkEmpty, it never creates a
        /// record.
        /// </summary>
        internal void _DB4Rec_ChkNullGets()
        {
            if (_DB4Rec_ms == null)
                throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
        }
        internal void _DB4Rec_ChkEmpty(short nDeleted)
        {
            // A nonzero nDeletedVerN on the field blocks the write with a DB4Exception, before any
            // record is created.
            if (nDeleted != 0)
                throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
            // Creates an empty record when none exists, so the following Put call has a stream to
            // write into.
            if (_DB4Rec_ms == null)
                SetEmpty();
        }

        /// <summary>
        /// The persist attributes repeat the class constants and, for each field, its offset,
        /// length, init method, constant, key number (0 for data fields) and index. The static
        /// table below is what the code uses at run time: constant key entries use an InitConst
        /// delegate with a typed constant value, and all other entries use InitZero with null
        /// constant data.
        /// </summary>
        [DB4RecordPersistRecInfo(_DB4Rec_nKeyLth, _DB4Rec_nCurrVer, _DB4Rec_nKeyFlds, _DB4Rec_nExtraBytes, _DB4Rec_strRecType, _DB4Rec_nFlds, _DB4Rec_bLegacy)]
        [DB4RecordPersistFldInfo(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType._int32BE, 0, "locID", "locID", "System.Int32", "locID", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(4, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType._int16BE, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(6, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType._int16BE, 100, "recType", "recType", "System.Int16", "recType", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(8, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType._int32BE, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(12, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType._int32BE, typeof(DB4RecordNullPlaceHolder), "systemID", "systemID", "System.Int32", "systemID", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(16, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType._int32BE, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(20, 8, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt64BE", DB4RecFldType._int64BE, 0, "extraID4", "extraID4", "System.Int64", "extraID4", false, 7, false, false, 6, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(28, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType._int32BE, 0, "extraID5", "extraID5", "System.Int32", "extraID5", false, 8, false, false, 7, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(32, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType._int32BE, 0, "extraID6", "extraID6", "System.Int32", "extraID6", false, 9, false, false, 8, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(36, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType._int32BE, 0, "extraID7", "extraID7", "System.Int32", "extraID7", false, 10, false, false, 9, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(40, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType._int32BE, 0, "extraID8", "extraID8", "System.Int32", "extraID8", false, 11, false, false, 10, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(44, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType._int32, typeof(DB4RecordNullPlaceHolder), "dispOrder", "dispOrder", "System.Int32", "dispOrder", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(48, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType._int16, typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(50, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType._int16, typeof(DB4RecordNullPlaceHolder), "typeID", "typeID", "System.Int16", "typeID", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(52, 50, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType._asciiz, typeof(DB4RecordNullPlaceHolder), "name", "name", "System.String", "name", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(102, 200, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType._asciiz, typeof(DB4RecordNullPlaceHolder), "description", "description", "System.String", "description", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(302, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType._logical1, typeof(DB4RecordNullPlaceHolder), "batchInParallel", "batchInParallel", "System.Byte", "batchInParallel", false, 0, false, false, 16, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(303, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType._logical1, typeof(DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, 0, false, false, 17, "", "", "", "", "", "", 1)]
        private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[]
        {
            new DB4Fld(0, 4, 0, new Init(DB4.InitConstInt32BE), 0, "locID", "locID", Type.GetType("System.Int32"), 0, 1, 4),
            new DB4Fld(4, 2, 0, new Init(DB4.InitConstInt16BE), (short)0, "extraID1", "extraID1", Type.GetType("System.Int16"), 0, 1, 2),
            new DB4Fld(6, 2, 0, new Init(DB4.InitConstInt16BE), (short)100, "recType", "recType", Type.GetType("System.Int16"), 0, 1, 2),
            new DB4Fld(8, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID2", "extraID2", Type.GetType("System.Int32"), 0, 1, 4),
            new DB4Fld(12, 4, 0, new Init(DB4.InitZero), null, "systemID", "systemID", Type.GetType("System.Int32"), 0, 1, 4),
            new DB4Fld(16, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID3", "extraID3", Type.GetType("System.Int32"), 0, 1, 4),
            new DB4Fld(20, 8, 0, new Init(DB4.InitConstInt64BE), 0L, "extraID4", "extraID4", Type.GetType("System.Int64"), 0, 1, 8),
            new DB4Fld(28, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID5", "extraID5", Type.GetType("System.Int32"), 0, 1, 4),
            new DB4Fld(32, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID6", "extraID6", Type.GetType("System.Int32"), 0, 1, 4),
            new DB4Fld(36, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID7", "extraID7", Type.GetType("System.Int32"), 0, 1, 4),
            new DB4Fld(40, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID8", "extraID8", Type.GetType("System.Int32"), 0, 1, 4),
            new DB4Fld(44, 4, 0, new Init(DB4.InitZero), null, "dispOrder", "dispOrder", Type.GetType("System.Int32"), 0, 1, 4),
            new DB4Fld(48, 2, 0, new Init(DB4.InitZero), null, "version", "version", Type.GetType("System.Int16"), 0, 1, 2),
            new DB4Fld(50, 2, 0, new Init(DB4.InitZero), null, "typeID", "typeID", Type.GetType("System.Int16"), 0, 1, 2),
            new DB4Fld(52, 50, 0, new Init(DB4.InitZero), null, "name", "name", Type.GetType("System.String"), 0, 1, 50),
            new DB4Fld(102, 200, 0, new Init(DB4.InitZero), null, "description", "description", Type.GetType("System.String"), 0, 1, 200),
            new DB4Fld(302, 1, 0, new Init(DB4.InitZero), null, "batchInParallel", "batchInParallel", Type.GetType("System.Byte"), 0, 1, 1),
            new DB4Fld(303, 1, 0, new Init(DB4.InitZero), null, "deletedFlag", "deletedFlag", Type.GetType("System.Byte"), 0, 1, 1)
        };
    }

}
