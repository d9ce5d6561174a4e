/*
 * Maps one fixed-layout binary record, 147 bytes by default, onto typed properties through the
 * LANNOLOR.DB4CLR library. A static table of DB4Fld entries gives each of the 14 fields its offset
 * and length. Every non-constant property reads or writes its bytes in place, through a
 * MemoryStream over the current data array and the BinaryReader and BinaryWriter that share it.
 * The first seven fields form a 27-byte key; five of them are constants whose properties return
 * the table's stored value without touching the buffer. A buffer must exist before any
 * non-constant getter runs: it comes from SetByteArray, SetByteArrayNxt, SetEmpty or Initialize,
 * while a setter on a record with no buffer calls SetEmpty first.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.UsAip.Db4Recs {

    [DB4RecordAttribute()]
    public partial class Premise : IDB4Record, System.ICloneable {
        //
        // Private constants

        private const short _DB4Rec_nCurrVer        = 1; // Current Record Version Number

        /// <summary>
        /// The key covers the first seven fields: Recno 2 + F1 1 + PremiseID 8 + ContactRef 4 +
        /// PhoneRef 4 + Seq 4 + Seq2 4 = 27 bytes, at offsets 0 through 26. RetrieveKey passes this
        /// length to DB4 along with the current data array.
        /// </summary>
        private const short _DB4Rec_nKeyLth         = 27; // Key Length
        /// <summary>
        /// Must equal the number of fields carrying KeyFieldNumber 1 to 7. InitKey hands it to
        /// DB4.InitKey together with the field table.
        /// </summary>
        private const short _DB4Rec_nKeyFlds        = 7;  // Number of Key Fields

        /// <summary>
        /// Matches the number of entries in _DB4Rec_Flds and the size of the array that ItemArray
        /// builds.
        /// </summary>
        private const short _DB4Rec_nFlds           = 14; // Number of Fields

        /// <summary>
        /// With zero bit fields, InitBitFldState, ResetBitFldState and InitUnusedBitFlds have empty
        /// bodies.
        /// </summary>
        private const short _DB4Rec_nBitFlds        = 0;  // Number of Primary BitFields

        /// <summary>
        /// WorkBuffer adds this to the layout length when it allocates its spare buffer.
        /// </summary>
        private const short _DB4Rec_nExtraBytes     = 50; // Extra Bytes for 'Split Records'

        /// <summary>
        /// The last field, ReasonRetired, sits at offset 144 and is 3 bytes long, so 144 + 3 = 147.
        /// RecordLth reports this constant, not the length stored by the last SetByteArray.
        /// </summary>
        private const short _DB4Rec_nDefRecLth      = 147; // Default Record Length

        /// <summary>
        /// Returned by RecordType and repeated in the record-info attribute below.
        /// </summary>
        private const string _DB4Rec_strRecType     = "Premise"; // Record Type
        private const bool _DB4Rec_bLegacy          = false; // legacy record type

        /// <summary>
        /// The attributes repeat the layout as metadata, and the table below drives the accessors.
        /// Each DB4Fld gives an offset, a length, an init delegate, a constant value or null, names
        /// and a CLR type, and the _Index constants pick entries by position. Offsets run back to
        /// back, except that no field covers bytes 27 and 28 between Seq2 and NameOfEntity. Strings
        /// whose attribute Length is 30 get 32-byte slots here, and those of length 1 get 3-byte
        /// slots. Getters and setters use these slot lengths.
        /// </summary>
        [DB4RecordPersistRecInfoAttribute(27, 1, 7, 50, "Premise", 14, false)]
        [DB4RecordPersistFldInfoAttribute(0, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.Ushort, 2, "Recno", "Recno", "System.Int16", "Recno", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(2, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.Ubyte, 0, "F1", "F1", "System.Byte", "F1", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(3, 8, 0, "LANNOLOR.DB4CLR.DB4.InitCharArray", DB4RecFldType.Char, typeof(DB4RecordNullPlaceHolder), "PremiseID", "PremiseID", "char []", "PremiseID", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(11, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.UInt32BE, typeof(DB4RecordNullPlaceHolder), "ContactRef", "ContactRef", "System.Int32", "ContactRef", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(15, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.UInt32BE, 0, "PhoneRef", "PhoneRef", "System.Int32", "PhoneRef", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(19, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.UInt32BE, 0, "Seq", "Seq", "System.Int32", "Seq", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(23, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.UInt32BE, 0, "Seq2", "Seq2", "System.Int32", "Seq2", false, 7, false, false, 6, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(29, 32, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder), "NameOfEntity", "NameOfEntity", "System.String", "NameOfEntity", false, 0, false, false, 7, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(61, 32, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder), "GPSLongitude", "GPSLongitude", "System.String", "GPSLongitude", false, 0, false, false, 8, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(93, 32, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder), "GPSLatitude", "GPSLatitude", "System.String", "GPSLatitude", false, 0, false, false, 9, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(125, 3, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder), "OperationType", "OperationType", "System.String", "OperationType", false, 0, false, false, 10, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(128, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.UDateTime, typeof(DB4RecordNullPlaceHolder), "DateActivated", "DateActivated", "System.DateTime", "DateActivated", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(136, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.UDateTime, typeof(DB4RecordNullPlaceHolder), "DateRetired", "DateRetired", "System.DateTime", "DateRetired", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(144, 3, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder), "ReasonRetired", "ReasonRetired", "System.String", "ReasonRetired", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
        private static DB4Fld[] _DB4Rec_Flds        = new DB4Fld[] { // Field Array
            new DB4Fld(
                0,
                2,
                0,
                new Init(DB4.InitConstInt16BE),
                (Int16)2,
                "Recno",
                "Recno",
                System.Type.GetType("System.Int16"),
                0,
                1,
                2), 
            new DB4Fld(
                2,
                1,
                0,
                new Init(DB4.InitConstByte),
                (byte)0,
                "F1",
                "F1",
                System.Type.GetType("System.Byte"),
                0,
                1,
                1), 
            new DB4Fld(
                3,
                8,
                0,
                new Init(DB4.InitCharArray),
                null,
                "PremiseID",
                "PremiseID",
                System.Type.GetType("System.Array"),
                0,
                1,
                8), 
            new DB4Fld(
                11,
                4,
                0,
                new Init(DB4.InitZero),
                null,
                "ContactRef",
                "ContactRef",
                System.Type.GetType("System.Int32"),
                0,
                1,
                4), 
            new DB4Fld(
                15,
                4,
                0,
                new Init(DB4.InitConstInt32BE),
                (Int32)0,
                "PhoneRef",
                "PhoneRef",
                System.Type.GetType("System.Int32"),
                0,
                1,
                4), 
            new DB4Fld(
                19,
                4,
                0,
                new Init(DB4.InitConstInt32BE),
                (Int32)0,
                "Seq",
                "Seq",
                System.Type.GetType("System.Int32"),
                0,
                1,
                4), 
            new DB4Fld(
                23,
                4,
                0,
                new Init(DB4.InitConstInt32BE),
                (Int32)0,
                "Seq2",
                "Seq2",
                System.Type.GetType("System.Int32"),
                0,
                1,
                4), 
            new DB4Fld(
                29,
                32,
                0,
                new Init(DB4.InitString),
                null,
                "NameOfEntity",
                "NameOfEntity",
                System.Type.GetType("System.String"),
                0,
                1,
                32), 
            new DB4Fld(
                61,
                32,
                0,
                new Init(DB4.InitString),
                null,
                "GPSLongitude",
                "GPSLongitude",
                System.Type.GetType("System.String"),
                0,
                1,
                32), 
            new DB4Fld(
                93,
                32,
                0,
                new Init(DB4.InitString),
                null,
                "GPSLatitude",
                "GPSLatitude",
                System.Type.GetType("System.String"),
                0,
                1,
                32), 
            new DB4Fld(
                125,
                3,
                0,
                new Init(DB4.InitString),
                null,
                "OperationType",
                "OperationType",
                System.Type.GetType("System.String"),
                0,
                1,
                3), 
            new DB4Fld(
                128,
                8,
                0,
                new Init(DB4.InitZero),
                null,
                "DateActivated",
                "DateActivated",
                System.Type.GetType("System.DateTime"),
                0,
                1,
                8), 
            new DB4Fld(
                136,
                8,
                0,
                new Init(DB4.InitZero),
                null,
                "DateRetired",
                "DateRetired",
                System.Type.GetType("System.DateTime"),
                0,
                1,
                8), 
            new DB4Fld(
                144,
                3,
                0,
                new Init(DB4.InitString),
                null,
                "ReasonRetired",
                "ReasonRetired",
                System.Type.GetType("System.String"),
                0,
                1,
                3), };

        /// <summary>
        /// Positions in _DB4Rec_Flds. Each must match its entry's place in the array, because every
        /// accessor looks up its offset and length by these numbers. Reordering the table without
        /// renumbering would make a property read another field's bytes.
        /// </summary>
        private const short _DB4Rec_Recno_Index     = 0;
        private const short _DB4Rec_F1_Index        = 1;
        private const short _DB4Rec_PremiseID_Index = 2;
        private const short _DB4Rec_ContactRef_Index = 3;
        private const short _DB4Rec_PhoneRef_Index  = 4;
        private const short _DB4Rec_Seq_Index       = 5;
        private const short _DB4Rec_Seq2_Index      = 6;
        private const short _DB4Rec_NameOfEntity_Index = 7;
        private const short _DB4Rec_GPSLongitude_Index = 8;
        private const short _DB4Rec_GPSLatitude_Index = 9;
        private const short _DB4Rec_OperationType_Index = 10;
        private const short _DB4Rec_DateActivated_Index = 11;
        private const short _DB4Rec_DateRetired_Index = 12;
        private const short _DB4Rec_ReasonRetired_Index = 13;

        /// <summary>
        /// The DB4RF fields carry only attribute metadata; record values live in the byte buffer.
        /// ConstValue 2 and KeyFieldNumber 1 here agree with Recno's table entry and record-info
        /// attribute.
        /// </summary>
        [DB4RecFldAttribute(
           DB4RecFldType.Ushort, 
           ConstValue = 2, 
           KeyFieldNumber=1)]
        private DB4RF _Recno;

        [DB4RecFldAttribute(
           DB4RecFldType.Ubyte, 
           ConstValue = 0, 
           KeyFieldNumber=2)]
        private DB4RF _F1;

        /// <summary>
        /// Length 8 and key position 3 agree with the PremiseID table entry at offset 3.
        /// </summary>
        [DB4RecFldAttribute(
           DB4RecFldType.Char,  
           Length = (Int16)8, 
           KeyFieldNumber=3)]
        private DB4RF _PremiseID;

        /// <summary>
        /// Of the integer key fields, only ContactRef has no ConstValue, which is why only its
        /// property has a setter.
        /// </summary>
        [DB4RecFldAttribute(
           DB4RecFldType.UInt32BE, 
           KeyFieldNumber=4)]
        private DB4RF _ContactRef;

        [DB4RecFldAttribute(
           DB4RecFldType.UInt32BE, 
           ConstValue = (Int32)0, 
           KeyFieldNumber=5)]
        private DB4RF _PhoneRef;

        [DB4RecFldAttribute(
           DB4RecFldType.UInt32BE, 
           ConstValue = (Int32)0, 
           KeyFieldNumber=6)]
        private DB4RF _Seq;

        [DB4RecFldAttribute(
           DB4RecFldType.UInt32BE, 
           ConstValue = (Int32)0, 
           KeyFieldNumber=7)]
        private DB4RF _Seq2;

        /// <summary>
        /// This Length of 30 is what NameOfEntity__Length reports; the table gives the field a
        /// 32-byte slot.
        /// </summary>
        [DB4RecFldAttribute(
           DB4RecFldType.String,  
           Length = (Int16)30)]
        private DB4RF _NameOfEntity;

        [DB4RecFldAttribute(
           DB4RecFldType.String,  
           Length = (Int16)30)]
        private DB4RF _GPSLongitude;

        [DB4RecFldAttribute(
           DB4RecFldType.String,  
           Length = (Int16)30)]
        private DB4RF _GPSLatitude;

        [DB4RecFldAttribute(
           DB4RecFldType.String,  
           Length = (Int16)1)]
        private DB4RF _OperationType;

        /// <summary>
        /// Date fields have no Length here; the table gives each one 8 bytes.
        /// </summary>
        [DB4RecFldAttribute(
           DB4RecFldType.UDateTime)]
        private DB4RF _DateActivated;

        [DB4RecFldAttribute(
           DB4RecFldType.UDateTime)]
        private DB4RF _DateRetired;

        [DB4RecFldAttribute(
           DB4RecFldType.String,  
           Length = (Int16)1)]
        private DB4RF _ReasonRetired;

        //
        // Internal working variables

        private MemoryStream _DB4Rec_ms;
        /// <summary>
        /// The reader and the writer both wrap _DB4Rec_ms, so they share one stream position. Each
        /// DB4 Get or Put call receives the field offset explicitly, so that shared position does
        /// not decide where a read lands.
        /// </summary>
        private BinaryReader _DB4Rec_br;
        private BinaryWriter _DB4Rec_bw;

        /// <summary>
        /// Assigned by reference inside DB4.SetByteArray and returned by RecVer, while RecDefVer
        /// returns the constant 1. It stays 0 until a load or Clone sets it.
        /// </summary>
        private Int16 _DB4Rec_nVerN;
        /// <summary>
        /// The array under _DB4Rec_ms. It is null until SetByteArray, SetEmpty or Initialize stores
        /// one, and it is what RetrieveKey and ByteArray work with.
        /// </summary>
        private byte[] _DB4Rec_baDataRecord = null;
        /// <summary>
        /// Set from the caller's length on each load, and possibly updated by reference inside DB4.
        /// SetEmpty and Initialize also set it, and GetByteArray reports it.
        /// </summary>
        private Int16 _DB4Rec_nRecLth;
        /// <summary>
        /// Spare buffer created on the first read of WorkBuffer. The three _prealloc members below
        /// wrap it and stay null until then, and SetByteArrayNxt passes them as they are.
        /// </summary>
        private byte[] _DB4Rec_baWorkBuffer = null;
        private MemoryStream _DB4Rec_ms_prealloc;
        private BinaryReader _DB4Rec_br_prealloc;
        private BinaryWriter _DB4Rec_bw_prealloc;

        /// <summary>
        /// 	Checks if this record's type corresponds to the type defined by the record class.
        /// </summary>
        /// <param name="aRec">
        /// 	Array containing a record data.
        /// </param>
        /// <returns>
        ///		The check result.
        /// </returns>
        public bool IsCorrectType(byte[] aRec) {
           // Recno occupies bytes 0 and 1 and holds the constant 2. Only byte 1 is compared with
           // 0x02, so byte 0 plays no part in the check. An array shorter than two bytes throws
           // IndexOutOfRangeException, and a null array throws NullReferenceException.
           if (aRec[1] == 0x02) {
              return true;
           }
           
           return false;
        }

        /// <summary>
        ///		Activates user-defined code, if any, to execute after read operation.
        /// </summary>
        public void PostRead() {
        }

        /// <summary>
        /// Generated descriptors of the Recno field: 2 bytes, one repetition, offset 0, constant,
        /// Int16. They repeat the table entry as literals, so a layout change must update both.
        /// </summary>
        [DB4RecordToolGendProp]
        public int Recno__Length {
           get{ return 2; }
        }
        [DB4RecordToolGendProp]
        public int Recno__Reps {
           get{ return 1; }
        }
        [DB4RecordToolGendProp]
        public int Recno__RecordOffset {
           get{ return 0; }
        }
        [DB4RecordToolGendProp]
        public bool Recno__IsConstant {
           get{ return true; }
        }
        [DB4RecordToolGendProp]
        public System.Type Recno__Type {
           get{ return System.Type.GetType("System.Int16"); }
        }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Int16 Recno {
              // Constant fields have no setter and take their value from the static table. They
              // therefore work before any buffer exists, and they never reflect the bytes actually
              // stored at their offset.
              get { return (Int16)_DB4Rec_Flds[_DB4Rec_Recno_Index].oConstData; }
        }

        [DB4RecordToolGendProp]
        public int F1__Length {
           get{ return 1; }
        }
        [DB4RecordToolGendProp]
        public int F1__Reps {
           get{ return 1; }
        }
        [DB4RecordToolGendProp]
        public int F1__RecordOffset {
           get{ return 2; }
        }
        [DB4RecordToolGendProp]
        public bool F1__IsConstant {
           get{ return true; }
        }
        [DB4RecordToolGendProp]
        public System.Type F1__Type {
           get{ return System.Type.GetType("System.Byte"); }
        }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte F1 {
              // Returns the table's constant byte 0, whatever bytes 2 of the buffer holds.
              get { return (byte)_DB4Rec_Flds[_DB4Rec_F1_Index].oConstData; }
        }

        /// <summary>
        /// PremiseID is 8 bytes at offset 3, the third key field.
        /// </summary>
        [DB4RecordToolGendProp]
        public int PremiseID__Length {
           get{ return 8; }
        }
        [DB4RecordToolGendProp]
        public int PremiseID__Reps {
           get{ return 1; }
        }
        [DB4RecordToolGendProp]
        public int PremiseID__RecordOffset {
           get{ return 3; }
        }
        [DB4RecordToolGendProp]
        public bool PremiseID__IsConstant {
           get{ return false; }
        }
        [DB4RecordToolGendProp]
        public System.Type PremiseID__Type {
           get{ return System.Type.GetType("System.Array"); }
        }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public char[] PremiseID {
              get { 
                 // Throws DB4Exception when no buffer has been set, so the read never reaches a
                 // null stream.
                 _DB4Rec_ChkNullGets(); 
                 // Reads nLth characters starting at nOffset, taken from the table entry: 8 from
                 // offset 3, covering bytes 3 to 10.
                 return DB4.GetCharArray(_DB4Rec_Flds[_DB4Rec_PremiseID_Index].nOffset, _DB4Rec_Flds[_DB4Rec_PremiseID_Index].nLth, _DB4Rec_ms, _DB4Rec_br); 
              }
              set { 
                 // A non-zero nDeletedVerN makes the write throw before anything changes.
                 // Otherwise a record with no buffer first gets an empty one from SetEmpty.
                 _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_PremiseID_Index].nDeletedVerN); 
                 DB4.PutCharArray(_DB4Rec_Flds[_DB4Rec_PremiseID_Index].nOffset, _DB4Rec_Flds[_DB4Rec_PremiseID_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
              }
        }

        [DB4RecordToolGendProp]
        public int ContactRef__Length {
           get{ return 4; }
        }
        [DB4RecordToolGendProp]
        public int ContactRef__Reps {
           get{ return 1; }
        }
        [DB4RecordToolGendProp]
        public int ContactRef__RecordOffset {
           get{ return 11; }
        }
        [DB4RecordToolGendProp]
        public bool ContactRef__IsConstant {
           get{ return false; }
        }
        [DB4RecordToolGendProp]
        public System.Type ContactRef__Type {
           get{ return System.Type.GetType("System.Int32"); }
        }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Int32 ContactRef {
              get { 
                 _DB4Rec_ChkNullGets(); 
                 // Reads the 4 bytes at offset 11, bytes 11 to 14, through DB4.GetIntBE.
                 return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_ContactRef_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); 
              }
              set { 
                 _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_ContactRef_Index].nDeletedVerN); 
                 // Writes in place into the shared data array, at a position inside the key bytes
                 // 0 to 26.
                 DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_ContactRef_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
              }
        }

        [DB4RecordToolGendProp]
        public int PhoneRef__Length {
           get{ return 4; }
        }
        [DB4RecordToolGendProp]
        public int PhoneRef__Reps {
           get{ return 1; }
        }
        [DB4RecordToolGendProp]
        public int PhoneRef__RecordOffset {
           // PhoneRef, Seq and Seq2 sit at offsets 15, 19 and 23 as constant-0 key fields.
           // Together they fill the key up to byte 26.
           get{ return 15; }
        }
        [DB4RecordToolGendProp]
        public bool PhoneRef__IsConstant {
           get{ return true; }
        }
        [DB4RecordToolGendProp]
        public System.Type PhoneRef__Type {
           get{ return System.Type.GetType("System.Int32"); }
        }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Int32 PhoneRef {
              // The value comes from the table, not from bytes 15 to 18 of the buffer.
              get { return (Int32)_DB4Rec_Flds[_DB4Rec_PhoneRef_Index].oConstData; }
        }

        [DB4RecordToolGendProp]
        public int Seq__Length {
           get{ return 4; }
        }
        [DB4RecordToolGendProp]
        public int Seq__Reps {
           get{ return 1; }
        }
        [DB4RecordToolGendProp]
        public int Seq__RecordOffset {
           get{ return 19; }
        }
        [DB4RecordToolGendProp]
        public bool Seq__IsConstant {
           get{ return true; }
        }
        [DB4RecordToolGendProp]
        public System.Type Seq__Type {
           get{ return System.Type.GetType("System.Int32"); }
        }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Int32 Seq {
              get { return (Int32)_DB4Rec_Flds[_DB4Rec_Seq_Index].oConstData; }
        }

        [DB4RecordToolGendProp]
        public int Seq2__Length {
           get{ return 4; }
        }
        [DB4RecordToolGendProp]
        public int Seq2__Reps {
           get{ return 1; }
        }
        [DB4RecordToolGendProp]
        public int Seq2__RecordOffset {
           get{ return 23; }
        }
        [DB4RecordToolGendProp]
        public bool Seq2__IsConstant {
           get{ return true; }
        }
        [DB4RecordToolGendProp]
        public System.Type Seq2__Type {
           get{ return System.Type.GetType("System.Int32"); }
        }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Int32 Seq2 {
              get { return (Int32)_DB4Rec_Flds[_DB4Rec_Seq2_Index].oConstData; }
        }

        /// <summary>
        /// These descriptors report 30, while the accessors below use the table's 32-byte slot.
        /// </summary>
        [DB4RecordToolGendProp]
        public int NameOfEntity__Length {
           get{ return 30; }
        }
        [DB4RecordToolGendProp]
        public int NameOfEntity__Reps {
           get{ return 1; }
        }
        [DB4RecordToolGendProp]
        public int NameOfEntity__RecordOffset {
           get{ return 29; }
        }
        [DB4RecordToolGendProp]
        public bool NameOfEntity__IsConstant {
           get{ return false; }
        }
        [DB4RecordToolGendProp]
        public System.Type NameOfEntity__Type {
           get{ return System.Type.GetType("System.String"); }
        }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public string NameOfEntity {
              get { 
                 _DB4Rec_ChkNullGets(); 
                 // Reads the 32-byte slot at offset 29, bytes 29 to 60.
                 return DB4.GetString(_DB4Rec_Flds[_DB4Rec_NameOfEntity_Index].nOffset, _DB4Rec_Flds[_DB4Rec_NameOfEntity_Index].nLth, _DB4Rec_ms, _DB4Rec_br); 
              }
              set { 
                 _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_NameOfEntity_Index].nDeletedVerN); 
                 // DB4.PutString receives the same 32-byte slot length; how a shorter or longer
                 // value is fitted into it is decided inside DB4.
                 DB4.PutString(_DB4Rec_Flds[_DB4Rec_NameOfEntity_Index].nOffset, _DB4Rec_Flds[_DB4Rec_NameOfEntity_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
              }
        }

        [DB4RecordToolGendProp]
        public int GPSLongitude__Length {
           get{ return 30; }
        }
        [DB4RecordToolGendProp]
        public int GPSLongitude__Reps {
           get{ return 1; }
        }
        /// <summary>
        /// Bytes 61 to 92, held as a string rather than a number.
        /// </summary>
        [DB4RecordToolGendProp]
        public int GPSLongitude__RecordOffset {
           get{ return 61; }
        }
        [DB4RecordToolGendProp]
        public bool GPSLongitude__IsConstant {
           get{ return false; }
        }
        [DB4RecordToolGendProp]
        public System.Type GPSLongitude__Type {
           get{ return System.Type.GetType("System.String"); }
        }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public string GPSLongitude {
              get { 
                 _DB4Rec_ChkNullGets(); 
                 return DB4.GetString(_DB4Rec_Flds[_DB4Rec_GPSLongitude_Index].nOffset, _DB4Rec_Flds[_DB4Rec_GPSLongitude_Index].nLth, _DB4Rec_ms, _DB4Rec_br); 
              }
              set { 
                 _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_GPSLongitude_Index].nDeletedVerN); 
                 DB4.PutString(_DB4Rec_Flds[_DB4Rec_GPSLongitude_Index].nOffset, _DB4Rec_Flds[_DB4Rec_GPSLongitude_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
              }
        }

        [DB4RecordToolGendProp]
        public int GPSLatitude__Length {
           get{ return 30; }
        }
        [DB4RecordToolGendProp]
        public int GPSLatitude__Reps {
           get{ return 1; }
        }
        [DB4RecordToolGendProp]
        public int GPSLatitude__RecordOffset {
           // Bytes 93 to 124, also held as a string.
           get{ return 93; }
        }
        [DB4RecordToolGendProp]
        public bool GPSLatitude__IsConstant {
           get{ return false; }
        }
        [DB4RecordToolGendProp]
        public System.Type GPSLatitude__Type {
           get{ return System.Type.GetType("System.String"); }
        }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public string GPSLatitude {
              get { 
                 _DB4Rec_ChkNullGets(); 
                 return DB4.GetString(_DB4Rec_Flds[_DB4Rec_GPSLatitude_Index].nOffset, _DB4Rec_Flds[_DB4Rec_GPSLatitude_Index].nLth, _DB4Rec_ms, _DB4Rec_br); 
              }
              set { 
                 _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_GPSLatitude_Index].nDeletedVerN); 
                 DB4.PutString(_DB4Rec_Flds[_DB4Rec_GPSLatitude_Index].nOffset, _DB4Rec_Flds[_DB4Rec_GPSLatitude_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
              }
        }

        /// <summary>
        /// Reported length 1, but the table slot is 3 bytes, at offsets 125 to 127.
        /// </summary>
        [DB4RecordToolGendProp]
        public int OperationType__Length {
           get{ return 1; }
        }
        [DB4RecordToolGendProp]
        public int OperationType__Reps {
           get{ return 1; }
        }
        [DB4RecordToolGendProp]
        public int OperationType__RecordOffset {
           get{ return 125; }
        }
        [DB4RecordToolGendProp]
        public bool OperationType__IsConstant {
           get{ return false; }
        }
        [DB4RecordToolGendProp]
        public System.Type OperationType__Type {
           get{ return System.Type.GetType("System.String"); }
        }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public string OperationType {
              get { 
                 _DB4Rec_ChkNullGets(); 
                 return DB4.GetString(_DB4Rec_Flds[_DB4Rec_OperationType_Index].nOffset, _DB4Rec_Flds[_DB4Rec_OperationType_Index].nLth, _DB4Rec_ms, _DB4Rec_br); 
              }
              set { 
                 _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_OperationType_Index].nDeletedVerN); 
                 DB4.PutString(_DB4Rec_Flds[_DB4Rec_OperationType_Index].nOffset, _DB4Rec_Flds[_DB4Rec_OperationType_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
              }
        }

        /// <summary>
        /// Bytes 128 to 135.
        /// </summary>
        [DB4RecordToolGendProp]
        public int DateActivated__Length {
           get{ return 8; }
        }
        [DB4RecordToolGendProp]
        public int DateActivated__Reps {
           get{ return 1; }
        }
        [DB4RecordToolGendProp]
        public int DateActivated__RecordOffset {
           get{ return 128; }
        }
        [DB4RecordToolGendProp]
        public bool DateActivated__IsConstant {
           get{ return false; }
        }
        [DB4RecordToolGendProp]
        public System.Type DateActivated__Type {
           get{ return System.Type.GetType("System.DateTime"); }
        }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public DateTime DateActivated {
              get { 
                 _DB4Rec_ChkNullGets(); 
                 // DB4.GetDateTime converts the 8 bytes at offset 128 into a DateTime.
                 return DB4.GetDateTime(_DB4Rec_Flds[_DB4Rec_DateActivated_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); 
              }
              set { 
                 _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_DateActivated_Index].nDeletedVerN); 
                 DB4.PutDateTime(_DB4Rec_Flds[_DB4Rec_DateActivated_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
              }
        }

        /// <summary>
        /// Bytes 136 to 143, directly after DateActivated.
        /// </summary>
        [DB4RecordToolGendProp]
        public int DateRetired__Length {
           get{ return 8; }
        }
        [DB4RecordToolGendProp]
        public int DateRetired__Reps {
           get{ return 1; }
        }
        [DB4RecordToolGendProp]
        public int DateRetired__RecordOffset {
           get{ return 136; }
        }
        [DB4RecordToolGendProp]
        public bool DateRetired__IsConstant {
           get{ return false; }
        }
        [DB4RecordToolGendProp]
        public System.Type DateRetired__Type {
           get{ return System.Type.GetType("System.DateTime"); }
        }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public DateTime DateRetired {
              get { 
                 _DB4Rec_ChkNullGets(); 
                 return DB4.GetDateTime(_DB4Rec_Flds[_DB4Rec_DateRetired_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); 
              }
              set { 
                 _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_DateRetired_Index].nDeletedVerN); 
                 DB4.PutDateTime(_DB4Rec_Flds[_DB4Rec_DateRetired_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
              }
        }

        /// <summary>
        /// The last field, bytes 144 to 146, which ends the 147-byte default layout.
        /// </summary>
        [DB4RecordToolGendProp]
        public int ReasonRetired__Length {
           get{ return 1; }
        }
        [DB4RecordToolGendProp]
        public int ReasonRetired__Reps {
           get{ return 1; }
        }
        [DB4RecordToolGendProp]
        public int ReasonRetired__RecordOffset {
           get{ return 144; }
        }
        [DB4RecordToolGendProp]
        public bool ReasonRetired__IsConstant {
           get{ return false; }
        }
        [DB4RecordToolGendProp]
        public System.Type ReasonRetired__Type {
           get{ return System.Type.GetType("System.String"); }
        }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public string ReasonRetired {
              get { 
                 _DB4Rec_ChkNullGets(); 
                 return DB4.GetString(_DB4Rec_Flds[_DB4Rec_ReasonRetired_Index].nOffset, _DB4Rec_Flds[_DB4Rec_ReasonRetired_Index].nLth, _DB4Rec_ms, _DB4Rec_br); 
              }
              set { 
                 _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_ReasonRetired_Index].nDeletedVerN); 
                 // Same 3-byte slot rule as OperationType: the table length, not the reported 1,
                 // goes to DB4.PutString.
                 DB4.PutString(_DB4Rec_Flds[_DB4Rec_ReasonRetired_Index].nOffset, _DB4Rec_Flds[_DB4Rec_ReasonRetired_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
              }
        }


        /// <summary>
        /// Assigns dummy on each of the fourteen DB4RF marker fields so that every one is
        /// referenced in code. The values assigned play no part in reading or writing records.
        /// </summary>
        private void _DB4Rec_DummyToPreventUnreferencedSymbols() {
           _Recno.dummy = 0;
           _F1.dummy = 0;
           _PremiseID.dummy = 0;
           _ContactRef.dummy = 0;
           _PhoneRef.dummy = 0;
           _Seq.dummy = 0;
           _Seq2.dummy = 0;
           _NameOfEntity.dummy = 0;
           _GPSLongitude.dummy = 0;
           _GPSLatitude.dummy = 0;
           _OperationType.dummy = 0;
           _DateActivated.dummy = 0;
           _DateRetired.dummy = 0;
           _ReasonRetired.dummy = 0;
        }
        /// <summary>
        /// Version of the loaded data. It stays 0 until SetByteArray, SetByteArrayNxt or Clone
        /// assigns it.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public short RecVer {
           get{ return _DB4Rec_nVerN; }
        } 
        [DB4RecordToolGendAttribute()]
        public short RecDefVer {
           get{ return _DB4Rec_nCurrVer; }
        }
        [DB4RecordToolGendAttribute()]
        public short KeyLth {
           get{ return _DB4Rec_nKeyLth; }
        }
        [DB4RecordToolGendAttribute()]
        public bool Legacy {
           get{ return _DB4Rec_bLegacy; }
        }
        [DB4RecordToolGendAttribute()]
        public byte[] WorkBuffer {
           get {
              if (_DB4Rec_baWorkBuffer == null) {
                 // Allocated once, sized as the layout length from DB4.RecordLth plus the 50 extra
                 // bytes, and later reads return the same array. Its reader and writer wrap this
                 // array, separate from _DB4Rec_ms and the current record.
                 _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes]; 
                 _DB4Rec_ms_prealloc = new System.IO.MemoryStream(_DB4Rec_baWorkBuffer); 
                 _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc); 
                 _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc); 
              } 
              return ( _DB4Rec_baWorkBuffer ); 
           }
        }
        [DB4RecordToolGendAttribute()]
        public byte[] GetByteArray(out short nRecLth) {
           // Reports the length stored at the last load, not the length of the returned array.
           // DB4.GetByteArray builds that array from this record with current version 1 and key
           // length 27.
           nRecLth = _DB4Rec_nRecLth; 
           return( DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth) ); 
        }
        [DB4RecordToolGendAttribute()]
        public void InitConstants() {
           DB4.InitConstants(this); 
        }
        [DB4RecordToolGendAttribute()]
        public byte[] RetrieveKey() { 
           // Works on _DB4Rec_baDataRecord, which is null until a buffer has been set.
           return( DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this) ); 
        }
        [DB4RecordToolGendAttribute()]
        public void InitBitFldState(Int16 nIndex) {
        }
        [DB4RecordToolGendAttribute()]
        public void ResetBitFldState(Int16 nIndex) {
        }
        [DB4RecordToolGendAttribute]
        public void SetByteArray(byte[] aRec, short nRecLth)
        {
            // Stored before the call because DB4.SetByteArray takes it by reference and may update
            // it. The same holds for the stream, reader, writer, version and data array.
            _DB4Rec_nRecLth = nRecLth;
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br,
                ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer,
                ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
        }

        [DB4RecordToolGendAttribute]
        public void SetByteArrayNxt(byte[] aRec, short nRecLth)
        {
            _DB4Rec_nRecLth = nRecLth;
            // Same as SetByteArray, but it also passes the WorkBuffer streams. Read WorkBuffer
            // first, or these three arguments are null.
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br,
                ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer,
                ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds,
                _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
        }

        [DB4RecordToolGendAttribute]
        public void SetEmpty()
        {
            // Replaces the data array with DB4's result and, by reference, the streams and length.
            // Other holders of the previous array keep their reference to it.
            _DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br,
                ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
        }

        [DB4RecordToolGendAttribute]
        public void Initialize()
        {
            // Like SetEmpty, but this record is also passed to DB4.Initialize.
            _DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br,
                ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
        }

        [DB4RecordToolGendAttribute()]
        public void InitKey() {
           // DB4.InitKey is given the stream, so a record with no buffer gets an empty one first.
           if (_DB4Rec_ms == null) { 
              SetEmpty(); 
           }
           DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this); 
        }
        [DB4RecordToolGendAttribute()]
        public void InitUnusedBitFlds() {
        }
        [DB4RecordToolGendAttribute()]
        public DB4Fld[] RecordFieldArray {
           get{ return _DB4Rec_Flds; }
        }
        [DB4RecordToolGendAttribute()]
        public short ExtraBytes {
           get{ return _DB4Rec_nExtraBytes; }
        }
        [DB4RecordToolGendAttribute()]
        public short RecordLth {
           get{ return _DB4Rec_nDefRecLth; }
        }
        [DB4RecordToolGendAttribute()]
        public string RecordType {
           get { return _DB4Rec_strRecType; }
        }
        /// <summary>
        /// These three are null until a buffer exists. A load, SetEmpty or Initialize may replace
        /// them by reference, so a copy taken earlier can point at an old array.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public MemoryStream MemStream {
           get{ return _DB4Rec_ms; }
        }
        [DB4RecordToolGendAttribute()]
        public BinaryReader BReader {
           get{ return _DB4Rec_br; }
        }
        [DB4RecordToolGendAttribute()]
        public BinaryWriter BWriter {
           get{ return _DB4Rec_bw; }
        }
        [DB4RecordToolGendAttribute()]
        public byte[] ByteArray {
           get{ return( _DB4Rec_baDataRecord ); }
        }
        [DB4RecordToolGendAttribute()]
        public Int16 CountKeyFields {
           get{ return( _DB4Rec_nKeyFlds ); }
        }
        [DB4RecordToolGendAttribute()]
        public object[] ItemArray {
           get { 
                object[] oa;
                if (true) {
                   // Fourteen entries in table order, so entry i matches field index i. Reading
                   // PremiseID at entry 2 throws DB4Exception when no buffer exists; the two
                   // constants before it never throw.
                   oa = new object[14]; 
                   oa[0] = this.Recno;
                   oa[1] = this.F1;
                   oa[2] = this.PremiseID;
                   oa[3] = this.ContactRef;
                   oa[4] = this.PhoneRef;
                   oa[5] = this.Seq;
                   oa[6] = this.Seq2;
                   oa[7] = this.NameOfEntity;
                   oa[8] = this.GPSLongitude;
                   oa[9] = this.GPSLatitude;
                   oa[10] = this.OperationType;
                   oa[11] = this.DateActivated;
                   oa[12] = this.DateRetired;
                   oa[13] = this.ReasonRetired;
                }
                return oa; 
           }
           set { 
                // Entries 0, 1 and 4 to 6 are ignored because those fields are constant. value
                // needs at least 14 entries, and each cast throws on a wrong type: a boxed Int64
                // at entry 3 fails the Int32 unbox, and null at entry 11 or 12 fails the DateTime
                // unbox. Writes made before a failing cast stay in the buffer.
                this.PremiseID = (char[])value[2];
                this.ContactRef = (Int32)value[3];
                this.NameOfEntity = (string)value[7];
                this.GPSLongitude = (string)value[8];
                this.GPSLatitude = (string)value[9];
                this.OperationType = (string)value[10];
                this.DateActivated = (DateTime)value[11];
                this.DateRetired = (DateTime)value[12];
                this.ReasonRetired = (string)value[13];
           }
        }
        [DB4RecordToolGendAttribute()]
        public object Clone() {
           // The copy gets this record's version and length. WorkBuffer and its streams are not
           // copied, and the clone builds its own on its first WorkBuffer read.
           Premise rec = new Premise();

           rec._DB4Rec_nVerN = this._DB4Rec_nVerN;
           rec._DB4Rec_nRecLth = this._DB4Rec_nRecLth;

           if (this._DB4Rec_baDataRecord != null) {
              // Array.Clone copies the bytes, and new streams wrap the copy, so writes through the
              // clone leave this record's bytes unchanged. A source with no data array produces a
              // clone whose non-constant getters throw.
              rec._DB4Rec_baDataRecord = (byte[]) this._DB4Rec_baDataRecord.Clone();
              rec._DB4Rec_ms = new MemoryStream(rec._DB4Rec_baDataRecord);
              rec._DB4Rec_br = new BinaryReader(rec._DB4Rec_ms);
              rec._DB4Rec_bw = new BinaryWriter(rec._DB4Rec_ms);
           }
           return(rec);
        }
        internal void _DB4Rec_ChkNullGets() {
           // The guard run by every non-constant getter.
           if (_DB4Rec_ms == null) { 
              throw new DB4Exception(DB4.LookUpExpString("GetNullRec")); 
           } 
        }
        internal void _DB4Rec_ChkEmpty(short nDeleted) {
           // A non-zero value makes the set throw DB4Exception before anything is written.
           if (nDeleted != 0) { 
              throw new DB4Exception(DB4.LookUpExpString("SetDelFld")); 
           }
           // Creates an empty buffer on demand, so a setter on a fresh record succeeds where a
           // getter would throw.
           if (_DB4Rec_ms == null) { 
              SetEmpty(); 
           } 
        }
    }
}
