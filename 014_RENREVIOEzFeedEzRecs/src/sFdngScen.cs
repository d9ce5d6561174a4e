/*
 * Maps one fixed-layout binary record of the DB4 library onto typed C# properties. A static field
 * table gives each of the 19 fields its byte offset, width and initializer. The first 44 bytes,
 * made of eleven fields, form the key, and nine of those key fields are constants taken from the
 * table rather than from the buffer. The record bytes live in a private array wrapped by one
 * MemoryStream with a BinaryReader and a BinaryWriter. SetByteArray, SetEmpty or Initialize must
 * create that state before any non-constant getter runs, while setters create an empty buffer on
 * demand; most IDB4Record members hand this state and the table to static DB4 helpers.
 */
using System;
using System.IO;

using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
    /// <summary>
    /// Legacy record type: because Legacy is true, the field table has exactly _DB4Rec_nFlds
    /// entries with no extra slot. IsCorrectType recognizes rows of this type by the record-type
    /// constant 12, which the table places at offsets 6 to 7.
    /// </summary>
    [DB4RecordAttribute(Legacy = true)]
    public class sFdngScen : IDB4Record, ICloneable
    {

        #region private DB4 fields
        /// <summary>
        /// Each DB4RF field only carries attributes for the library; KeyFieldNumber gives its
        /// position in the key and ConstValue marks a key part fixed at 0. The offsets the
        /// properties use come from _DB4Rec_Flds below, so an attribute change here must be matched
        /// there.
        /// </summary>
        [DB4RecFldAttribute((DB4RecFldType)9, KeyFieldNumber = 1, ConstValue = 0)]
        private DB4RF _locID;

        /// <summary>
        /// extraID1 is a two-byte constant key part; its table entry holds (Int16)0, which matches
        /// the Int16 cast in its property, so unboxing the stored constant succeeds.
        /// </summary>
        [DB4RecFldAttribute((DB4RecFldType)5, KeyFieldNumber = 2, ConstValue = 0)]
        private DB4RF _extraID1;

        /// <summary>
        /// _recType has no attribute, and the KeyFieldNumber sequence jumps from 2 to 4 around it;
        /// its constant 12 is set only in its _DB4Rec_Flds entry at offset 6.
        /// </summary>
        private DB4RF _recType;

        /// <summary>
        /// One of only two key parts that callers can set, the other being _dateTime; every other
        /// key part reads back as a fixed value from the table.
        /// </summary>
        [DB4RecFldAttribute((DB4RecFldType)9, KeyFieldNumber = 4)]
        private DB4RF _fdngScnrID;

        /// <summary>
        /// extraID2 fills offsets 12 to 15 with a fixed 0 between the two settable key parts.
        /// </summary>
        [DB4RecFldAttribute((DB4RecFldType)9, KeyFieldNumber = 5, ConstValue = 0)]
        private DB4RF _extraID2;

        /// <summary>
        /// An 8-byte Int64 key part at offsets 16 to 23; it has no ConstValue, so it is written
        /// through the dateTime setter.
        /// </summary>
        [DB4RecFldAttribute((DB4RecFldType)13, KeyFieldNumber = 6)]
        private DB4RF _dateTime;

        /// <summary>
        /// extraID3 to extraID7 fill key bytes 24 to 43 with five Int32 constants of 0, which
        /// brings the key to its full 44 bytes.
        /// </summary>
        [DB4RecFldAttribute((DB4RecFldType)9, KeyFieldNumber = 7, ConstValue = 0)]
        private DB4RF _extraID3;

        [DB4RecFldAttribute((DB4RecFldType)9, KeyFieldNumber = 8, ConstValue = 0)]
        private DB4RF _extraID4;

        [DB4RecFldAttribute((DB4RecFldType)9, KeyFieldNumber = 9, ConstValue = 0)]
        private DB4RF _extraID5;

        [DB4RecFldAttribute((DB4RecFldType)9, KeyFieldNumber = 10, ConstValue = 0)]
        private DB4RF _extraID6;

        [DB4RecFldAttribute((DB4RecFldType)9, KeyFieldNumber = 11, ConstValue = 0)]
        private DB4RF _extraID7;

        /// <summary>
        /// First field after the 44-byte key; from here on fields have neither KeyFieldNumber nor
        /// ConstValue, so every one of them is settable.
        /// </summary>
        [DB4RecFldAttribute((DB4RecFldType)8)]
        private DB4RF _userID;

        /// <summary>
        /// dispOrder is an Int32 data field at offset 48.
        /// </summary>
        [DB4RecFldAttribute((DB4RecFldType)8)]
        private DB4RF _dispOrder;

        /// <summary>
        /// version and devicID are Int16 data fields at offsets 52 and 54.
        /// </summary>
        [DB4RecFldAttribute((DB4RecFldType)4)]
        private DB4RF _version;

        [DB4RecFldAttribute((DB4RecFldType)4)]
        private DB4RF _devicID;

        /// <summary>
        /// Length 25 matches the width of the name slot, offsets 56 to 80, in the table; the
        /// 100-byte description slot below runs from 106 to 205.
        /// </summary>
        [DB4RecFldAttribute((DB4RecFldType)26, Length = 25)]
        private DB4RF _name;

        [DB4RecFldAttribute((DB4RecFldType)26, Length = 25)]
        private DB4RF _name2;

        [DB4RecFldAttribute((DB4RecFldType)26, Length = 100)]
        private DB4RF _description;

        /// <summary>
        /// One byte at offset 206, the last byte of the 207-byte record.
        /// </summary>
        [DB4RecFldAttribute((DB4RecFldType)3)]
        private DB4RF _deletedFlag;

        #endregion
        /// <summary>
        /// Checks only byte 7, the second byte of the two-byte recType slot at offsets 6 to 7,
        /// which holds the low-order byte when the constant 12 is stored big-endian. Byte 6 is not
        /// examined. aRec must hold at least 8 bytes, or indexing throws.
        /// </summary>
        public bool IsCorrectType(byte[] aRec)
        {
            if (aRec[7] == 12)
                return true;
            else
                return false;
        }//IsCorrectType
        /// <summary>
        /// Required by IDB4Record; it is left empty here.
        /// </summary>
        public void PostRead()
        {
        }//PostRead
        #region Public Properties
        /******************************************
             * locID 
            ********************************************/
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public Int32 locID { get { return (Int32)_DB4Rec_Flds[(short)0].oConstData; } }
        /******************************************
            * extraID1 
            ********************************************/
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public Int16 extraID1 { get { return (Int16)_DB4Rec_Flds[(short)1].oConstData; } }
        /******************************************
            * recType 
            ********************************************/
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public Int16 recType { get { return (Int16)_DB4Rec_Flds[(short)2].oConstData; } }
        /******************************************
            * fdngScnrID 
            ********************************************/
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public Int32 fdngScnrID
        {
            // A non-constant getter first calls _DB4Rec_ChkNullGets, which throws when no buffer
            // exists, and then reads at the table offset for index 3 (offset 8) through the shared
            // stream and reader. The constant properties above skip this check because they return
            // the table's stored constant and never touch the buffer.
            get { _DB4Rec_ChkNullGets(); return DB4.GetIntBE(_DB4Rec_Flds[(short)3].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            // A setter passes the field's nDeletedVerN to _DB4Rec_ChkEmpty, which rejects a
            // non-zero value and calls SetEmpty when no buffer exists. A new instance can
            // therefore be filled by setters before any get. The value is then written at the same
            // offset the getter reads.
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)3].nDeletedVerN); DB4.PutIntBE(_DB4Rec_Flds[(short)3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        /******************************************
            * extraID2 
            ********************************************/
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public Int32 extraID2 { get { return (Int32)_DB4Rec_Flds[(short)4].oConstData; } }
        /******************************************
            * dateTime 
            ********************************************/
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public Int64 dateTime
        {
            // dateTime uses the 64-bit BE pair at offset 16, width 8. Both settable key fields use
            // the BE accessors, while userID, dispOrder, version and devicID use GetInt, PutInt,
            // GetShort and PutShort.
            get { _DB4Rec_ChkNullGets(); return DB4.GetLongBE(_DB4Rec_Flds[(short)5].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)5].nDeletedVerN); DB4.PutLongBE(_DB4Rec_Flds[(short)5].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        /******************************************
            * extraID3 
            ********************************************/
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public Int32 extraID3 { get { return (Int32)_DB4Rec_Flds[(short)6].oConstData; } }
        /******************************************
            * extraID4 
            ********************************************/
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public Int32 extraID4 { get { return (Int32)_DB4Rec_Flds[(short)7].oConstData; } }
        /******************************************
            * extraID5 
            ********************************************/
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public Int32 extraID5 { get { return (Int32)_DB4Rec_Flds[(short)8].oConstData; } }
        /******************************************
            * extraID6 
            ********************************************/
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public Int32 extraID6 { get { return (Int32)_DB4Rec_Flds[(short)9].oConstData; } }
        /******************************************
            * extraID7 
            ********************************************/
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public Int32 extraID7 { get { return (Int32)_DB4Rec_Flds[(short)10].oConstData; } }
        /******************************************
            * userID 
            ********************************************/
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public Int32 userID
        {
            // Changing this pair to other accessors would change how existing bytes at offset 44
            // are read back, so reader and writer must stay matched with whatever stored the data.
            get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[(short)11].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)11].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[(short)11].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        /******************************************
            * dispOrder 
            ********************************************/
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public Int32 dispOrder
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[(short)12].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            // Writes four bytes at offset 48 with PutInt, after the usual _DB4Rec_ChkEmpty check.
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)12].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[(short)12].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        /******************************************
            * version 
            ********************************************/
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public Int16 version
        {
            // This version is the Int16 data field at offset 52; it is separate from RecVer, which
            // reports _DB4Rec_nVerN.
            get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[(short)13].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)13].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[(short)13].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        /******************************************
            * devicID 
            ********************************************/
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public Int16 devicID
        {
            // devicID reads two bytes at offset 54, ending just before name at offset 56.
            get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[(short)14].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)14].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[(short)14].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        /******************************************
            * name 
            ********************************************/
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public String name
        {
            // The string accessors take the slot width nLth, 25 here, along with the offset 56;
            // the next slot, name2, therefore starts at 56 + 25 = 81.
            get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIZString(_DB4Rec_Flds[(short)15].nOffset, _DB4Rec_Flds[(short)15].nLth, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)15].nDeletedVerN); DB4.PutASCIIZString(_DB4Rec_Flds[(short)15].nOffset, _DB4Rec_Flds[(short)15].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        /******************************************
            * name2 
            ********************************************/
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public String name2
        {
            // name2 occupies offsets 81 to 105 with the same 25-byte width as name.
            get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIZString(_DB4Rec_Flds[(short)16].nOffset, _DB4Rec_Flds[(short)16].nLth, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)16].nDeletedVerN); DB4.PutASCIIZString(_DB4Rec_Flds[(short)16].nOffset, _DB4Rec_Flds[(short)16].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        /******************************************
            * description 
            ********************************************/
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public String description
        {
            // description has the widest slot, 100 bytes starting at offset 106.
            get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIZString(_DB4Rec_Flds[(short)17].nOffset, _DB4Rec_Flds[(short)17].nLth, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)17].nDeletedVerN); DB4.PutASCIIZString(_DB4Rec_Flds[(short)17].nOffset, _DB4Rec_Flds[(short)17].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        /******************************************
            * deletedFlag 
            ********************************************/
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public Byte deletedFlag
        {
            // Despite its name, this byte is an ordinary data field, and writing it is unrelated
            // to the nDeletedVerN check that every setter performs.
            get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[(short)18].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)18].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[(short)18].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        #endregion
        /// <summary>
        /// Assigns 0 to the dummy member of each of the 19 attribute-bearing DB4RF fields so that
        /// each one is referenced in code; it reads and writes no record data.
        /// </summary>
        private void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
            _locID.dummy = 0;
            _extraID1.dummy = 0;
            _recType.dummy = 0;
            _fdngScnrID.dummy = 0;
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
            _name.dummy = 0;
            _name2.dummy = 0;
            _description.dummy = 0;
            _deletedFlag.dummy = 0;
        }
        #region Private Attributes

        /// <summary>
        /// Layout version of this definition; RecDefVer returns it, and it is passed to
        /// DB4.SetByteArray and DB4.GetByteArray.
        /// </summary>
        private const short _DB4Rec_nCurrVer = 1;
        /// <summary>
        /// Key length in bytes: the eleven key parts span 4 + 2 + 2 + 4 + 4 + 8 + 5 × 4 = 44,
        /// ending where userID starts at offset 44.
        /// </summary>
        private const short _DB4Rec_nKeyLth = 44;
        /// <summary>
        /// Count of leading key fields, table indices 0 to 10; this count is passed to DB4.InitKey.
        /// </summary>
        private const short _DB4Rec_nKeyFlds = 11;
        /// <summary>
        /// Total field count; it sizes the field table and the ItemArray result, so every index
        /// constant below must be less than 19.
        /// </summary>
        private const short _DB4Rec_nFlds = 19;
        /// <summary>
        /// There are no bit fields, which is why the bit-field methods below are empty.
        /// </summary>
        private const short _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// Spare bytes added to the size of the buffer that WorkBuffer allocates.
        /// </summary>
        private const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// Default record length: description ends at 106 + 100 = 206, and deletedFlag adds one
        /// byte, giving 207. RecordLth returns this value.
        /// </summary>
        private const short _DB4Rec_nDefRecLth = 207;
        private const String _DB4Rec_strRecType = "sFdngScen";	//Always the same as the Class name
        /// <summary>
        /// Because this is true, the field table is sized 19 + 0 rather than 20.
        /// </summary>
        private const Boolean _DB4Rec_bLegacy = true;



        //State set when reading or writing a database record.
        private MemoryStream _DB4Rec_ms;
        /// <summary>
        /// The reader and writer both wrap _DB4Rec_ms, so they share its position. All three stay
        /// null until a DB4 call that takes them by ref assigns them, and the null stream is what
        /// _DB4Rec_ChkNullGets tests.
        /// </summary>
        private BinaryReader _DB4Rec_br;
        private BinaryWriter _DB4Rec_bw;
        /// <summary>
        /// Version of the bytes currently loaded; RecVer returns it and Clone copies it.
        /// </summary>
        private Int16 _DB4Rec_nVerN;

        //Instance data record
        private byte[] _DB4Rec_baDataRecord = null;
        /// <summary>
        /// Length reported by GetByteArray; SetByteArray stores the caller's value here before
        /// handing it to the library by ref.
        /// </summary>
        private Int16 _DB4Rec_nRecLth;

        //Needed by GetByteArray for not allocating memory everytime
        //It is fixed size (or KeyLth)
        byte[] _DB4Rec_baWorkBuffer = null;
        /// <summary>
        /// Created together with _DB4Rec_baWorkBuffer the first time WorkBuffer is read. Until then
        /// all three are null, and SetByteArrayNxt passes them to the library as they are.
        /// </summary>
        MemoryStream _DB4Rec_ms_prealloc = null;
        BinaryReader _DB4Rec_br_prealloc = null;
        BinaryWriter _DB4Rec_bw_prealloc = null;

        /// <summary>
        /// The first attribute repeats the record constants in this order: key length 44, version
        /// 1, key field count 11, extra bytes 50, type name, field count 19 and legacy flag. The
        /// static table below is what every accessor indexes, and all instances share it. Each
        /// entry gives offset, width, initializer, constant, names and type, and the entries are
        /// packed end to end, for example locID at 0 + 4, extraID1 at 4 + 2 and recType at 6 + 2
        /// with constant 12.
        /// </summary>
        [DB4RecordPersistRecInfoAttribute((Int16)44, (Int16)1, (Int16)11, (Int16)50, "sFdngScen", (Int16)19, true)]
        [DB4RecordPersistFldInfoAttribute((Int16)0, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", (DB4RecFldType)9, 0, "locID", "locID", "System.Int32", "locID", false, (Int16)1, false, false, (Int16)0, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfoAttribute((Int16)4, (Int16)2, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", (DB4RecFldType)5, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, (Int16)2, false, false, (Int16)1, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfoAttribute((Int16)8, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)9, typeof(DB4RecordNullPlaceHolder), "fdngScnrID", "fdngScnrID", "System.Int32", "fdngScnrID", false, (Int16)4, false, false, (Int16)3, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfoAttribute((Int16)12, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", (DB4RecFldType)9, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, (Int16)5, false, false, (Int16)4, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfoAttribute((Int16)16, (Int16)8, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)13, typeof(DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, (Int16)6, false, false, (Int16)5, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfoAttribute((Int16)24, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", (DB4RecFldType)9, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, (Int16)7, false, false, (Int16)6, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfoAttribute((Int16)28, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", (DB4RecFldType)9, 0, "extraID4", "extraID4", "System.Int32", "extraID4", false, (Int16)8, false, false, (Int16)7, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfoAttribute((Int16)32, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", (DB4RecFldType)9, 0, "extraID5", "extraID5", "System.Int32", "extraID5", false, (Int16)9, false, false, (Int16)8, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfoAttribute((Int16)36, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", (DB4RecFldType)9, 0, "extraID6", "extraID6", "System.Int32", "extraID6", false, (Int16)10, false, false, (Int16)9, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfoAttribute((Int16)40, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", (DB4RecFldType)9, 0, "extraID7", "extraID7", "System.Int32", "extraID7", false, (Int16)11, false, false, (Int16)10, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfoAttribute((Int16)44, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)8, typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, (Int16)0, false, false, (Int16)11, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfoAttribute((Int16)48, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)8, typeof(DB4RecordNullPlaceHolder), "dispOrder", "dispOrder", "System.Int32", "dispOrder", false, (Int16)0, false, false, (Int16)12, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfoAttribute((Int16)52, (Int16)2, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)4, typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, (Int16)0, false, false, (Int16)13, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfoAttribute((Int16)54, (Int16)2, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)4, typeof(DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, (Int16)0, false, false, (Int16)14, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfoAttribute((Int16)56, (Int16)25, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)26, typeof(DB4RecordNullPlaceHolder), "name", "name", "System.String", "name", false, (Int16)0, false, false, (Int16)15, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfoAttribute((Int16)81, (Int16)25, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)26, typeof(DB4RecordNullPlaceHolder), "name2", "name2", "System.String", "name2", false, (Int16)0, false, false, (Int16)16, "", "", "", "", "", "", (Int16)1)]
        private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[_DB4Rec_nFlds + (_DB4Rec_bLegacy ? 0 : 1)] {
       new DB4Fld((Int16)0,(Int16)4,(Int16)sFdngScen._DB4Rec_nBitFlds,
                new Init(DB4.InitConstInt32BE),
                0,
                 "locID",
                 "locID",
                 System.Type.GetType("System.Int32"),
                 0,
                 1,
                 (Int16)4),
       new DB4Fld((Int16)4,(Int16)2,(Int16)sFdngScen._DB4Rec_nBitFlds,
                new Init(DB4.InitConstInt16BE),
                (Int16)0,
                 "extraID1",
                 "extraID1",
                 System.Type.GetType("System.Int16"),
                 0,
                 1,
                 (Int16)2),
       new DB4Fld((Int16)6,(Int16)2,(Int16)sFdngScen._DB4Rec_nBitFlds,
                new Init(DB4.InitConstInt16BE),
                (Int16)12,
                 "recType",
                 "recType",
                 System.Type.GetType("System.Int16"),
                 0,
                 1,
                 (Int16)2),
       new DB4Fld((Int16)8,(Int16)4,(Int16)sFdngScen._DB4Rec_nBitFlds,
                new Init(DB4.InitZero),
                null,
                 "fdngScnrID",
                 "fdngScnrID",
                 System.Type.GetType("System.Int32"),
                 0,
                 1,
                 (Int16)4),
       new DB4Fld((Int16)12,(Int16)4,(Int16)sFdngScen._DB4Rec_nBitFlds,
                new Init(DB4.InitConstInt32BE),
                0,
                 "extraID2",
                 "extraID2",
                 System.Type.GetType("System.Int32"),
                 0,
                 1,
                 (Int16)4),
       new DB4Fld((Int16)16,(Int16)8,(Int16)sFdngScen._DB4Rec_nBitFlds,
                new Init(DB4.InitZero),
                null,
                 "dateTime",
                 "dateTime",
                 System.Type.GetType("System.Int64"),
                 0,
                 1,
                 (Int16)8),
       new DB4Fld((Int16)24,(Int16)4,(Int16)sFdngScen._DB4Rec_nBitFlds,
                new Init(DB4.InitConstInt32BE),
                0,
                 "extraID3",
                 "extraID3",
                 System.Type.GetType("System.Int32"),
                 0,
                 1,
                 (Int16)4),
       new DB4Fld((Int16)28,(Int16)4,(Int16)sFdngScen._DB4Rec_nBitFlds,
                new Init(DB4.InitConstInt32BE),
                0,
                 "extraID4",
                 "extraID4",
                 System.Type.GetType("System.Int32"),
                 0,
                 1,
                 (Int16)4),
       new DB4Fld((Int16)32,(Int16)4,(Int16)sFdngScen._DB4Rec_nBitFlds,
                new Init(DB4.InitConstInt32BE),
                0,
                 "extraID5",
                 "extraID5",
                 System.Type.GetType("System.Int32"),
                 0,
                 1,
                 (Int16)4),
       new DB4Fld((Int16)36,(Int16)4,(Int16)sFdngScen._DB4Rec_nBitFlds,
                new Init(DB4.InitConstInt32BE),
                0,
                 "extraID6",
                 "extraID6",
                 System.Type.GetType("System.Int32"),
                 0,
                 1,
                 (Int16)4),
       new DB4Fld((Int16)40,(Int16)4,(Int16)sFdngScen._DB4Rec_nBitFlds,
                new Init(DB4.InitConstInt32BE),
                0,
                 "extraID7",
                 "extraID7",
                 System.Type.GetType("System.Int32"),
                 0,
                 1,
                 (Int16)4),
       new DB4Fld((Int16)44,(Int16)4,(Int16)sFdngScen._DB4Rec_nBitFlds,
                new Init(DB4.InitZero),
                null,
                 "userID",
                 "userID",
                 System.Type.GetType("System.Int32"),
                 0,
                 1,
                 (Int16)4),
       new DB4Fld((Int16)48,(Int16)4,(Int16)sFdngScen._DB4Rec_nBitFlds,
                new Init(DB4.InitZero),
                null,
                 "dispOrder",
                 "dispOrder",
                 System.Type.GetType("System.Int32"),
                 0,
                 1,
                 (Int16)4),
       new DB4Fld((Int16)52,(Int16)2,(Int16)sFdngScen._DB4Rec_nBitFlds,
                new Init(DB4.InitZero),
                null,
                 "version",
                 "version",
                 System.Type.GetType("System.Int16"),
                 0,
                 1,
                 (Int16)2),
       new DB4Fld((Int16)54,(Int16)2,(Int16)sFdngScen._DB4Rec_nBitFlds,
                new Init(DB4.InitZero),
                null,
                 "devicID",
                 "devicID",
                 System.Type.GetType("System.Int16"),
                 0,
                 1,
                 (Int16)2),
       new DB4Fld((Int16)56,(Int16)25,(Int16)sFdngScen._DB4Rec_nBitFlds,
                new Init(DB4.InitZero),
                null,
                 "name",
                 "name",
                 System.Type.GetType("System.String"),
                 0,
                 1,
                 (Int16)25),
       new DB4Fld((Int16)81,(Int16)25,(Int16)sFdngScen._DB4Rec_nBitFlds,
                new Init(DB4.InitZero),
                null,
                 "name2",
                 "name2",
                 System.Type.GetType("System.String"),
                 0,
                 1,
                 (Int16)25),
       new DB4Fld((Int16)106,(Int16)100,(Int16)sFdngScen._DB4Rec_nBitFlds,
                new Init(DB4.InitZero),
                null,
                 "description",
                 "description",
                 System.Type.GetType("System.String"),
                 0,
                 1,
                 (Int16)100),
       new DB4Fld((Int16)206,(Int16)1,(Int16)sFdngScen._DB4Rec_nBitFlds,
                new Init(DB4.InitZero),
                null,
                 "deletedFlag",
                 "deletedFlag",
                 System.Type.GetType("System.Byte"),
                 0,
                 1,
                 (Int16)1),
        };
        #endregion

        #region Interface IDB4Record Implementation
        /// <summary>
        /// These are the positions of the fields in _DB4Rec_Flds. They must stay equal to the
        /// (short) literals in the property accessors and to the element order of ItemArray,
        /// because the ItemArray setter picks values by these indices.
        /// </summary>
        private const Int16 _DB4Rec_locID_Index = (Int16)0;
        private const Int16 _DB4Rec_extraID1_Index = (Int16)1;
        private const Int16 _DB4Rec_recType_Index = (Int16)2;
        private const Int16 _DB4Rec_fdngScnrID_Index = (Int16)3;
        private const Int16 _DB4Rec_extraID2_Index = (Int16)4;
        private const Int16 _DB4Rec_dateTime_Index = (Int16)5;
        private const Int16 _DB4Rec_extraID3_Index = (Int16)6;
        private const Int16 _DB4Rec_extraID4_Index = (Int16)7;
        private const Int16 _DB4Rec_extraID5_Index = (Int16)8;
        private const Int16 _DB4Rec_extraID6_Index = (Int16)9;
        private const Int16 _DB4Rec_extraID7_Index = (Int16)10;
        private const Int16 _DB4Rec_userID_Index = (Int16)11;
        private const Int16 _DB4Rec_dispOrder_Index = (Int16)12;
        private const Int16 _DB4Rec_version_Index = (Int16)13;
        private const Int16 _DB4Rec_devicID_Index = (Int16)14;
        private const Int16 _DB4Rec_name_Index = (Int16)15;
        private const Int16 _DB4Rec_name2_Index = (Int16)16;
        private const Int16 _DB4Rec_description_Index = (Int16)17;
        private const Int16 _DB4Rec_deletedFlag_Index = (Int16)18;

        /******************************************
         * __Length, Reps and RecordOffset
        ********************************************/
        [DB4RecordToolGendPropAttribute()]
        public Int32 locID__Length { get { return 4; } }
        /// <summary>
        /// The __Length, __Reps, __RecordOffset, __IsConstant and __Type properties repeat the
        /// table layout as literals. Every field has one repetition, and IsConstant is true for
        /// exactly the nine fixed key parts. They are not computed from _DB4Rec_Flds, so a layout
        /// change must update them by hand.
        /// </summary>
        [DB4RecordToolGendPropAttribute()]
        public Int32 locID__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 locID__RecordOffset { get { return 0; } }
        [DB4RecordToolGendPropAttribute()]
        public Boolean locID__IsConstant { get { return true; } }
        [DB4RecordToolGendPropAttribute()]
        public System.Type locID__Type { get { return System.Type.GetType("System.Int32"); } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 extraID1__Length { get { return 2; } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 extraID1__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 extraID1__RecordOffset { get { return 4; } }
        [DB4RecordToolGendPropAttribute()]
        public Boolean extraID1__IsConstant { get { return true; } }
        [DB4RecordToolGendPropAttribute()]
        public System.Type extraID1__Type { get { return System.Type.GetType("System.Int16"); } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 recType__Length { get { return 2; } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 recType__Reps { get { return 1; } }
        /// <summary>
        /// recType sits at offset 6 with width 2, so the byte 7 that IsCorrectType tests is its
        /// second byte.
        /// </summary>
        [DB4RecordToolGendPropAttribute()]
        public Int32 recType__RecordOffset { get { return 6; } }
        [DB4RecordToolGendPropAttribute()]
        public Boolean recType__IsConstant { get { return true; } }
        [DB4RecordToolGendPropAttribute()]
        public System.Type recType__Type { get { return System.Type.GetType("System.Int16"); } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 fdngScnrID__Length { get { return 4; } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 fdngScnrID__Reps { get { return 1; } }
        /// <summary>
        /// Offset 8 follows locID (4 bytes), extraID1 (2) and recType (2): 4 + 2 + 2 = 8.
        /// </summary>
        [DB4RecordToolGendPropAttribute()]
        public Int32 fdngScnrID__RecordOffset { get { return 8; } }
        [DB4RecordToolGendPropAttribute()]
        public Boolean fdngScnrID__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute()]
        public System.Type fdngScnrID__Type { get { return System.Type.GetType("System.Int32"); } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 extraID2__Length { get { return 4; } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 extraID2__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 extraID2__RecordOffset { get { return 12; } }
        [DB4RecordToolGendPropAttribute()]
        public Boolean extraID2__IsConstant { get { return true; } }
        [DB4RecordToolGendPropAttribute()]
        public System.Type extraID2__Type { get { return System.Type.GetType("System.Int32"); } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 dateTime__Length { get { return 8; } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 dateTime__Reps { get { return 1; } }
        /// <summary>
        /// Offset 16 follows extraID2 at 12 plus its 4 bytes; this is the only 8-byte field, so
        /// extraID3 starts at 24.
        /// </summary>
        [DB4RecordToolGendPropAttribute()]
        public Int32 dateTime__RecordOffset { get { return 16; } }
        [DB4RecordToolGendPropAttribute()]
        public Boolean dateTime__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute()]
        public System.Type dateTime__Type { get { return System.Type.GetType("System.Int64"); } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 extraID3__Length { get { return 4; } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 extraID3__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 extraID3__RecordOffset { get { return 24; } }
        [DB4RecordToolGendPropAttribute()]
        public Boolean extraID3__IsConstant { get { return true; } }
        [DB4RecordToolGendPropAttribute()]
        public System.Type extraID3__Type { get { return System.Type.GetType("System.Int32"); } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 extraID4__Length { get { return 4; } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 extraID4__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 extraID4__RecordOffset { get { return 28; } }
        [DB4RecordToolGendPropAttribute()]
        public Boolean extraID4__IsConstant { get { return true; } }
        [DB4RecordToolGendPropAttribute()]
        public System.Type extraID4__Type { get { return System.Type.GetType("System.Int32"); } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 extraID5__Length { get { return 4; } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 extraID5__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 extraID5__RecordOffset { get { return 32; } }
        [DB4RecordToolGendPropAttribute()]
        public Boolean extraID5__IsConstant { get { return true; } }
        [DB4RecordToolGendPropAttribute()]
        public System.Type extraID5__Type { get { return System.Type.GetType("System.Int32"); } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 extraID6__Length { get { return 4; } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 extraID6__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 extraID6__RecordOffset { get { return 36; } }
        [DB4RecordToolGendPropAttribute()]
        public Boolean extraID6__IsConstant { get { return true; } }
        [DB4RecordToolGendPropAttribute()]
        public System.Type extraID6__Type { get { return System.Type.GetType("System.Int32"); } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 extraID7__Length { get { return 4; } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 extraID7__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 extraID7__RecordOffset { get { return 40; } }
        [DB4RecordToolGendPropAttribute()]
        public Boolean extraID7__IsConstant { get { return true; } }
        [DB4RecordToolGendPropAttribute()]
        public System.Type extraID7__Type { get { return System.Type.GetType("System.Int32"); } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 userID__Length { get { return 4; } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 userID__Reps { get { return 1; } }
        /// <summary>
        /// Offset 44 equals _DB4Rec_nKeyLth, the first byte past the key.
        /// </summary>
        [DB4RecordToolGendPropAttribute()]
        public Int32 userID__RecordOffset { get { return 44; } }
        [DB4RecordToolGendPropAttribute()]
        public Boolean userID__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute()]
        public System.Type userID__Type { get { return System.Type.GetType("System.Int32"); } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 dispOrder__Length { get { return 4; } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 dispOrder__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 dispOrder__RecordOffset { get { return 48; } }
        [DB4RecordToolGendPropAttribute()]
        public Boolean dispOrder__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute()]
        public System.Type dispOrder__Type { get { return System.Type.GetType("System.Int32"); } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 version__Length { get { return 2; } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 version__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 version__RecordOffset { get { return 52; } }
        [DB4RecordToolGendPropAttribute()]
        public Boolean version__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute()]
        public System.Type version__Type { get { return System.Type.GetType("System.Int16"); } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 devicID__Length { get { return 2; } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 devicID__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 devicID__RecordOffset { get { return 54; } }
        [DB4RecordToolGendPropAttribute()]
        public Boolean devicID__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute()]
        public System.Type devicID__Type { get { return System.Type.GetType("System.Int16"); } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 name__Length { get { return 25; } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 name__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 name__RecordOffset { get { return 56; } }
        [DB4RecordToolGendPropAttribute()]
        public Boolean name__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute()]
        public System.Type name__Type { get { return System.Type.GetType("System.String"); } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 name2__Length { get { return 25; } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 name2__Reps { get { return 1; } }
        /// <summary>
        /// name2 starts at 81, which is name's offset 56 plus its width 25; description then starts
        /// at 81 + 25 = 106.
        /// </summary>
        [DB4RecordToolGendPropAttribute()]
        public Int32 name2__RecordOffset { get { return 81; } }
        [DB4RecordToolGendPropAttribute()]
        public Boolean name2__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute()]
        public System.Type name2__Type { get { return System.Type.GetType("System.String"); } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 description__Length { get { return 100; } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 description__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 description__RecordOffset { get { return 106; } }
        [DB4RecordToolGendPropAttribute()]
        public Boolean description__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute()]
        public System.Type description__Type { get { return System.Type.GetType("System.String"); } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 deletedFlag__Length { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public Int32 deletedFlag__Reps { get { return 1; } }
        /// <summary>
        /// Offset 206 is the last byte, and 206 + 1 gives the 207 in _DB4Rec_nDefRecLth.
        /// </summary>
        [DB4RecordToolGendPropAttribute()]
        public Int32 deletedFlag__RecordOffset { get { return 206; } }
        [DB4RecordToolGendPropAttribute()]
        public Boolean deletedFlag__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute()]
        public System.Type deletedFlag__Type { get { return System.Type.GetType("System.Byte"); } }


        /******************************************
         * SetByteArray
        ********************************************/
        [DB4RecordToolGendAttribute()]
        public void SetByteArray(byte[] aRec, Int16 nRecLth)
        { //Set several attributes, so pass then like out params
            // The argument is copied into the field first because DB4.SetByteArray receives it by
            // ref, together with this instance's stream, reader, writer, version and data array.
            _DB4Rec_nRecLth = nRecLth;	//used as a param, not pass to mtd
            // Passes this instance and the field table; this overload omits the three preallocated
            // streams that SetByteArrayNxt adds.
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth,
                        ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw,
                        ref _DB4Rec_nVerN,
                        _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord,
                        this, _DB4Rec_Flds);
        }//SetByteArray


        /******************************************
        * SetByteArrayNxt
       ********************************************/
        [DB4RecordToolGendAttribute()]
        public void SetByteArrayNxt(byte[] aRec, Int16 nRecLth)
        { //Set several attributes, so pass then like out params
            // Works like SetByteArray except for the three trailing arguments.
            _DB4Rec_nRecLth = nRecLth;	//used as a param, not pass to mtd
            // The preallocated stream, reader and writer come from WorkBuffer and are null unless
            // WorkBuffer has been read on this instance; Clone does not copy them.
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth,
                        ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw,
                        ref _DB4Rec_nVerN,
                        _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord,
                        this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
        }//SetByteArrayNxt


        /******************************************
         * RecVer
        ********************************************/
        [DB4RecordToolGendAttribute()]
        public Int16 RecVer { get { return _DB4Rec_nVerN; } }


        /******************************************
         * RecDefVer
        ********************************************/
        [DB4RecordToolGendAttribute()]
        public Int16 RecDefVer { get { return _DB4Rec_nCurrVer; } }

        /******************************************
         * KeyLth
        ********************************************/
        [DB4RecordToolGendAttribute()]
        public Int16 KeyLth { get { return _DB4Rec_nKeyLth; } }

        /******************************************
         * Legacy
        ********************************************/
        [DB4RecordToolGendAttribute()]
        public Boolean Legacy { get { return _DB4Rec_bLegacy; } }




        /******************************************
         * WorkBuffer
        ********************************************/
        [DB4RecordToolGendAttribute()]
        public byte[] WorkBuffer
        {
            get
            {
                // The buffer is allocated once per instance and then reused; the streams built
                // over it at the same time feed SetByteArrayNxt.
                if (_DB4Rec_baWorkBuffer == null)
                { //needed to not do it every time
                    // The size is the table's record length from DB4.RecordLth plus the 50 extra
                    // bytes.
                    _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
                    // The reader and writer share this one MemoryStream over the work buffer, so
                    // they see each other's bytes and position.
                    _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
                    _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
                    _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
                } //alloc work buffer
                return _DB4Rec_baWorkBuffer;
            }
        }//WorkBuffer


        /******************************************
         * GetByteArray
        ********************************************/
        [DB4RecordToolGendAttribute()]
        public byte[] GetByteArray(out Int16 nRecLth)
        {
            // The length comes from the last SetByteArray, SetEmpty or Initialize call and is not
            // recomputed from the data.
            nRecLth = (Int16)_DB4Rec_nRecLth;
            // The key length 44 and layout version 1 go to the library along with this instance,
            // and the library builds the returned bytes.
            return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
        }//GetByteArray


        /******************************************
         * InitConstants
        ********************************************/
        [DB4RecordToolGendAttribute()]
        public void InitConstants()
        {
            // Hands the whole instance to the library. The table pairs each constant key part with
            // an InitConst initializer and each other field with InitZero.
            DB4.InitConstants(this);
        }//InitConstants


        /******************************************
         * RetrieveKey
        ********************************************/
        [DB4RecordToolGendAttribute()]
        public Byte[] RetrieveKey()
        {
            // Works on _DB4Rec_baDataRecord as it stands, using the key length 44; that array is
            // null until a buffer is set.
            return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
        }//RetrieveKey


        /******************************************
         * SetEmpty
        ********************************************/
        [DB4RecordToolGendAttribute()]
        public void SetEmpty()
        { //instantiates the recordrecord, initializing ms!=null, adn baDataRecord!=null
            // The returned array becomes _DB4Rec_baDataRecord, while the stream, reader, writer
            // and length come back by ref. Any earlier buffer of this instance is replaced.
            _DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds,
                            ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, 
                              ref _DB4Rec_nRecLth);
        }//SetEmpty
        //---------------------------------------------------------------------------------------
        /******************************************
         * Initialize
        ********************************************/
        [DB4RecordToolGendAttribute()]
        public void Initialize()
        { //instantiates the recordrecord, initializing ms!=null, adn baDataRecord!=null
            // Differs from SetEmpty in also passing this instance to the library; the results are
            // stored the same way.
            _DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds,
                            ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this,
                              ref _DB4Rec_nRecLth);
        }//Initialize
        //---------------------------------------------------------------------------------------


        /******************************************
         * InitBitFldState
        ********************************************/
        [DB4RecordToolGendAttribute()]
        public void InitBitFldState(Int16 nIndex)
        {
        }//InitBitFldState


        /******************************************
         * ResetBitFldState
        ********************************************/
        [DB4RecordToolGendAttribute()]
        public void ResetBitFldState(Int16 nIndex)
        {
        }//ResetBitFldState


        /******************************************
         * InitKey
        ********************************************/
        [DB4RecordToolGendAttribute()]
        public void InitKey()
        {
            // InitKey needs a buffer, so it creates an empty one first when the stream is null;
            // otherwise the library would receive a null stream, reader and writer.
            if (_DB4Rec_ms == null) SetEmpty();
            // Passes the key field count 11, so the entries at table indices 0 to 10 are the ones
            // concerned.
            DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds,
                      _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw,
                       this);
        }//InitKey


        /******************************************
         * InitUnusedBitFlds
        ********************************************/
        [DB4RecordToolGendAttribute()]
        public void InitUnusedBitFlds()
        {
        }//InitUnusedBitFlds


        /******************************************
         * RecordFieldArray
        ********************************************/
        [DB4RecordToolGendAttribute()]
        public DB4Fld[] RecordFieldArray { get { return _DB4Rec_Flds; } }


        /******************************************
        * ExtraBytes
       ********************************************/
        [DB4RecordToolGendAttribute()]
        public Int16 ExtraBytes { get { return _DB4Rec_nExtraBytes; } }


        /******************************************
         * RecordLth
        ********************************************/
        [DB4RecordToolGendAttribute()]
        public Int16 RecordLth { get { return _DB4Rec_nDefRecLth; } }
        /******************************************
         * RecordType
        ********************************************/
        [DB4RecordToolGendAttribute()]
        public String RecordType { get { return _DB4Rec_strRecType; } }
        /******************************************
         * MemStream
        ********************************************/
        [DB4RecordToolGendAttribute()]
        public MemoryStream MemStream { get { return _DB4Rec_ms; } } //property can return null!


        /******************************************
         * BReader
        ********************************************/
        [DB4RecordToolGendAttribute()]
        public BinaryReader BReader { get { return _DB4Rec_br; } } //property can return null!


        /******************************************
         * BWriter
        ********************************************/
        [DB4RecordToolGendAttribute()]
        public BinaryWriter BWriter { get { return _DB4Rec_bw; } } //property can return null!


        /******************************************
         * ByteArray
        ********************************************/
        [DB4RecordToolGendAttribute()]
        public Byte[] ByteArray { get { return _DB4Rec_baDataRecord; } } //property can return null!


        /******************************************
         * CountKeyFields
        ********************************************/
        [DB4RecordToolGendAttribute()]
        public Int16 CountKeyFields { get { return _DB4Rec_nKeyFlds; } }


        /******************************************
         * ItemArray
        ********************************************/
        [DB4RecordToolGendAttribute()]
        public object[] ItemArray
        {
            get
            {
                // Builds a fresh 19-element array in table order on every read. The non-constant
                // getters inside throw through _DB4Rec_ChkNullGets when no buffer is loaded.
                return new object[_DB4Rec_nFlds] { locID, extraID1, recType, fdngScnrID, extraID2, dateTime, extraID3, extraID4, extraID5, extraID6, extraID7, userID, dispOrder, version, devicID, name, name2, description, deletedFlag };
            }
            // Only the ten settable fields are written, and the nine constant slots are ignored.
            // The first assignment creates an empty buffer through the setter's _DB4Rec_ChkEmpty
            // call if none exists.
            set
            {
                // Each cast unboxes, so an element must hold exactly the listed type; for example,
                // an int in the version slot throws InvalidCastException. The array needs at least
                // 19 elements, and a failing element leaves the fields before it already written.
                fdngScnrID = (Int32)value[_DB4Rec_fdngScnrID_Index];
                dateTime = (Int64)value[_DB4Rec_dateTime_Index];
                userID = (Int32)value[_DB4Rec_userID_Index];
                dispOrder = (Int32)value[_DB4Rec_dispOrder_Index];
                version = (Int16)value[_DB4Rec_version_Index];
                devicID = (Int16)value[_DB4Rec_devicID_Index];
                name = (String)value[_DB4Rec_name_Index];
                name2 = (String)value[_DB4Rec_name2_Index];
                description = (String)value[_DB4Rec_description_Index];
                deletedFlag = (Byte)value[_DB4Rec_deletedFlag_Index];
            }
        }//ItemArray
        /******************************************
         * Clone
        ********************************************/
        [DB4RecordToolGendAttribute()]
        public object Clone()
        {
            // Deep copy: the new instance gets its own copy of the data bytes and its own streams,
            // so writing to the clone leaves the original unchanged.
            sFdngScen retRec = new sFdngScen();

            // Version and length are copied even when no buffer exists, which leaves the clone in
            // the same unloaded state.
            retRec._DB4Rec_nVerN = _DB4Rec_nVerN;
            retRec._DB4Rec_nRecLth = _DB4Rec_nRecLth;
            // Without a data array, the clone keeps null streams, so its getters throw just as the
            // original's would.
            if (_DB4Rec_baDataRecord != null)
            { //copying any of the attributes initializes them, all
                retRec._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
                // The new stream, reader and writer wrap the copied array rather than the
                // original's, so the two instances share neither bytes nor position.
                retRec._DB4Rec_ms = new MemoryStream(retRec._DB4Rec_baDataRecord);
                retRec._DB4Rec_br = new BinaryReader(retRec._DB4Rec_ms);
                retRec._DB4Rec_bw = new BinaryWriter(retRec._DB4Rec_ms);
            } //if need to copy too. baDataRecord sets almost al others
            // The work buffer and its preallocated streams are not copied; the clone allocates its
            // own on its first WorkBuffer access.
            return retRec;
        }//Clone

        #endregion IDB4Record Implementation

        #region Internal Conveniencies
        internal void _DB4Rec_ChkNullGets()
        {
            // A null stream means no buffer was ever set on this instance. The exception text
            // comes from the library's lookup under GetNullRec.
            if (_DB4Rec_ms == null)
                throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
        }//_DB4Rec_ChkNullGets

        internal void _DB4Rec_ChkEmpty(Int16 nDeleted)
        {
            // nDeleted is the field's nDeletedVerN from the table. Any non-zero value makes every
            // write to that field throw, and this check runs before a buffer is created.
            if (nDeleted != 0)
                throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
            // A null stream triggers SetEmpty, so the first set on a fresh instance creates the
            // buffer and later sets write into it.
            if (_DB4Rec_ms == null)
                SetEmpty();
        }//_DB4Rec_ChkEmpty
        #endregion Internal Conveniencies
    }
}
