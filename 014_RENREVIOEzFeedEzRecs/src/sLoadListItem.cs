/*
 * Defines a fixed-layout binary record whose 17 fields are read and written in place in a byte
 * buffer. Access goes through a MemoryStream with a BinaryReader and BinaryWriter, using helpers
 * on DB4. The first 44 bytes hold 12 key fields. Seven of those are constants served from the
 * static field table rather than the buffer, including the record-type tag 43 that IsCorrectType
 * tests. The last 13 bytes hold five data fields. A record buffer must exist before any
 * non-constant getter runs, while any setter creates an empty one on demand through
 * _DB4Rec_ChkEmpty. The layout is stated several times (field attributes, persist-info attributes,
 * the _DB4Rec_Flds table, the constants and the literal metadata properties), so a change to one
 * has to be carried to all.
 */
#pragma warning disable 1591, 1573, 0429, 0219

namespace RENREVIO.EzFeed.EzRecs {
    using System;
    using System.Runtime;
    using LANNOLOR.DB4CLR;

    /// <summary>
    /// Marks the class as a legacy-format record; the Legacy property and _DB4Rec_bLegacy also
    /// report true and keep the same value.
    /// </summary>
    [DB4Record(Legacy = true)]
    public class sLoadListItem : IDB4Record, System.ICloneable {
        /// <summary>
        /// Each DB4RF field only carries a layout attribute; the values themselves live in the byte
        /// buffer. KeyFieldNumber 1 to 12 marks the key fields, whose widths sum to 44 bytes
        /// (4+2+2+4+2+2+4+4+8+4+4+4). The key fields use big-endian types, while the five trailing
        /// data fields do not. ConstValue fixes locID, extraID1, extra2 and extraID3 to extraID5 at
        /// 0 and recType at 43, and those properties have no setter.
        /// </summary>
        [DB4RecFld(DB4RecFldType.Int32BE, KeyFieldNumber = 1, ConstValue = 0)]private DB4RF _locID; [DB4RecFld(DB4RecFldType.Int16BE, KeyFieldNumber = 2, ConstValue = 0)]private DB4RF _extraID1; [DB4RecFld(DB4RecFldType.Int16BE, KeyFieldNumber = 3, ConstValue = 43)]private DB4RF _recType; [DB4RecFld(DB4RecFldType.Int32BE, KeyFieldNumber = 4)]private DB4RF _loadListID; [DB4RecFld(DB4RecFldType.Int16BE, KeyFieldNumber = 5)]private DB4RF _defType; [DB4RecFld(DB4RecFldType.Int16BE, KeyFieldNumber = 6, ConstValue = 0)]private DB4RF _extra2; [DB4RecFld(DB4RecFldType.Int32BE, KeyFieldNumber = 7)]private DB4RF _itemID; [DB4RecFld(DB4RecFldType.Int32BE, KeyFieldNumber = 8)]private DB4RF _subItemID; [DB4RecFld(DB4RecFldType.Int64BE, KeyFieldNumber = 9)]private DB4RF _dateTime; [DB4RecFld(DB4RecFldType.Int32BE, KeyFieldNumber = 10, ConstValue = 0)]private DB4RF _extraID3; [DB4RecFld(DB4RecFldType.Int32BE, KeyFieldNumber = 11, ConstValue = 0)]private DB4RF _extraID4; [DB4RecFld(DB4RecFldType.Int32BE, KeyFieldNumber = 12, ConstValue = 0)]private DB4RF _extraID5; [DB4RecFld(DB4RecFldType.Int32)]private DB4RF _userID; [DB4RecFld(DB4RecFldType.Int32)]private DB4RF _dispOrder; [DB4RecFld(DB4RecFldType.Int16)]private DB4RF _version; [DB4RecFld(DB4RecFldType.Int16)]private DB4RF _devicID; [DB4RecFld(DB4RecFldType.Byte)]private DB4RF _deletedFlag;
        /// <summary>
        /// These counts mirror the layout: version 1, 44 key bytes, 12 key fields, 17 fields, no
        /// bit fields, 50 spare bytes, and a 57-byte default record (44 key bytes plus 4+4+2+2+1
        /// data bytes). Properties such as KeyLth, RecordLth and ExtraBytes repeat the same numbers
        /// as literals instead of reading these constants, so both must be edited together.
        /// </summary>
        const short _DB4Rec_nCurrVer = 1;
        const short _DB4Rec_nKeyLth = 44;
        const short _DB4Rec_nKeyFlds = 12;
        const short _DB4Rec_nFlds = 17;
        const short _DB4Rec_nBitFlds = 0;
        const short _DB4Rec_nExtraBytes = 50;
        const short _DB4Rec_nDefRecLth = 57;
        const string _DB4Rec_strRecType = "sLoadListItem";
        const bool _DB4Rec_bLegacy = true;

        /// <summary>
        /// Stream, reader and writer over the current record buffer, used by every non-constant
        /// getter and setter. They stay null until one of the DB4 calls that take them by ref fills
        /// them in.
        /// </summary>
        System.IO.MemoryStream _DB4Rec_ms;
        System.IO.BinaryReader _DB4Rec_br;
        System.IO.BinaryWriter _DB4Rec_bw;
        /// <summary>
        /// Record version number, filled in through the ref argument of SetByteArray and
        /// SetByteArrayNxt, reported by RecVer and copied by Clone.
        /// </summary>
        short _DB4Rec_nVerN;
        /// <summary>
        /// Current record bytes, exposed by ByteArray and passed to RetrieveKey; SetEmpty and
        /// Initialize replace it with the array DB4 returns, and Clone deep-copies it.
        /// </summary>
        byte[] _DB4Rec_baDataRecord;
        /// <summary>
        /// Record length handed back by GetByteArray; SetByteArray stores the caller's length here
        /// and then passes it by ref, so DB4 may change it.
        /// </summary>
        short _DB4Rec_nRecLth;
        /// <summary>
        /// Built lazily by WorkBuffer together with the three _prealloc objects below, which wrap
        /// it and are handed only to SetByteArrayNxt.
        /// </summary>
        byte[] _DB4Rec_baWorkBuffer;
        System.IO.MemoryStream _DB4Rec_ms_prealloc;
        System.IO.BinaryReader _DB4Rec_br_prealloc;
        System.IO.BinaryWriter _DB4Rec_bw_prealloc;

        /// <summary>
        /// Tests only byte 7 against 43. Byte 7 is the low-order byte of the big-endian recType
        /// field at offsets 6–7, and byte 6 is not examined. An array shorter than 8 bytes raises
        /// IndexOutOfRangeException.
        /// </summary>
        public bool IsCorrectType(byte[] aRec) { if (aRec[7] == 43) return true; else return false; }
        /// <summary>
        /// Does nothing for this record type.
        /// </summary>
        public void PostRead() { }



        //############ Begin Tool generated code
        const short _DB4Rec_locID_Index = 0;
        /// <summary>
        /// Positions of the fields in _DB4Rec_Flds in layout order. The properties below index the
        /// table with literals such as _DB4Rec_Flds[3] rather than these names, so reordering the
        /// table means updating both.
        /// </summary>
        const short _DB4Rec_extraID1_Index = 1;
        const short _DB4Rec_recType_Index = 2;
        const short _DB4Rec_loadListID_Index = 3;
        const short _DB4Rec_defType_Index = 4;
        const short _DB4Rec_extra2_Index = 5;
        const short _DB4Rec_itemID_Index = 6;
        const short _DB4Rec_subItemID_Index = 7;
        const short _DB4Rec_dateTime_Index = 8;
        const short _DB4Rec_extraID3_Index = 9;
        const short _DB4Rec_extraID4_Index = 10;
        const short _DB4Rec_extraID5_Index = 11;
        const short _DB4Rec_userID_Index = 12;
        const short _DB4Rec_dispOrder_Index = 13;
        const short _DB4Rec_version_Index = 14;
        const short _DB4Rec_devicID_Index = 15;
        const short _DB4Rec_deletedFlag_Index = 16;

        /// <summary>
        /// Each persist-info attribute restates one table entry: offset, length, initializer name,
        /// type, constant or null placeholder, names, and key field number (0 for the non-key
        /// fields). Offsets run contiguously from 0 to 56, so deletedFlag ends the record at byte
        /// 57. The record-level attribute repeats 44, 1, 12, 50, the type name, 17 and true from
        /// the constants. The static _DB4Rec_Flds table is shared by every instance: constant
        /// entries use an InitConst initializer with their fixed value, variable ones InitZero with
        /// null.
        /// </summary>
        [DB4RecordPersistFldInfo(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "locID", "locID", "System.Int32", "locID", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(4, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.Int16BE, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(6, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.Int16BE, 43, "recType", "recType", "System.Int16", "recType", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(8, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32BE, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "loadListID", "loadListID", "System.Int32", "loadListID", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(12, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16BE, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "defType", "defType", "System.Int16", "defType", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(14, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.Int16BE, 0, "extra2", "extra2", "System.Int16", "extra2", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(16, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32BE, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "itemID", "itemID", "System.Int32", "itemID", false, 7, false, false, 6, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(20, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32BE, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "subItemID", "subItemID", "System.Int32", "subItemID", false, 8, false, false, 7, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(24, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int64BE, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, 9, false, false, 8, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(32, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, (int)0, "extraID3", "extraID3", "System.Int32", "extraID3", false, 10, false, false, 9, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(36, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, (int)0, "extraID4", "extraID4", "System.Int32", "extraID4", false, 11, false, false, 10, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(40, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, (int)0, "extraID5", "extraID5", "System.Int32", "extraID5", false, 12, false, false, 11, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(44, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(48, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "dispOrder", "dispOrder", "System.Int32", "dispOrder", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(52, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(54, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(56, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, 0, false, false, 16, "", "", "", "", "", "", 1)]
        [DB4RecordPersistRecInfo(44, 1, 12, 50, "sLoadListItem", 17, true)]
        static DB4Fld[] _DB4Rec_Flds = {
                                        new DB4Fld(   0,   4,   0, new Init(DB4.InitConstInt32BE),   0, "locID", "locID", Type.GetType("System.Int32"),    0,    1,    4)
                                        ,new DB4Fld(   4,   2,   0, new Init(DB4.InitConstInt16BE),   (short)0, "extraID1", "extraID1", Type.GetType("System.Int16"),    0,    1,    2)
                                        ,new DB4Fld(   6,   2,   0, new Init(DB4.InitConstInt16BE),   (short)43, "recType", "recType", Type.GetType("System.Int16"),    0,    1,    2)
                                        ,new DB4Fld(   8,   4,   0, new Init(DB4.InitZero),   null, "loadListID", "loadListID", Type.GetType("System.Int32"),    0,    1,    4)
                                        ,new DB4Fld(  12,   2,   0, new Init(DB4.InitZero),   null, "defType", "defType", Type.GetType("System.Int16"),    0,    1,    2)
                                        ,new DB4Fld(  14,   2,   0, new Init(DB4.InitConstInt16BE),   (short)0, "extra2", "extra2", Type.GetType("System.Int16"),    0,    1,    2)
                                        ,new DB4Fld(  16,   4,   0, new Init(DB4.InitZero),   null, "itemID", "itemID", Type.GetType("System.Int32"),    0,    1,    4)
                                        ,new DB4Fld(  20,   4,   0, new Init(DB4.InitZero),   null, "subItemID", "subItemID", Type.GetType("System.Int32"),    0,    1,    4)
                                        ,new DB4Fld(  24,   8,   0, new Init(DB4.InitZero),   null, "dateTime", "dateTime", Type.GetType("System.Int64"),    0,    1,    8)
                                        ,new DB4Fld(  32,   4,   0, new Init(DB4.InitConstInt32BE),   (int)0, "extraID3", "extraID3", Type.GetType("System.Int32"),    0,    1,    4)
                                        ,new DB4Fld(  36,   4,   0, new Init(DB4.InitConstInt32BE),   (int)0, "extraID4", "extraID4", Type.GetType("System.Int32"),    0,    1,    4)
                                        ,new DB4Fld(  40,   4,   0, new Init(DB4.InitConstInt32BE),   (int)0, "extraID5", "extraID5", Type.GetType("System.Int32"),    0,    1,    4)
                                        ,new DB4Fld(  44,   4,   0, new Init(DB4.InitZero),   null, "userID", "userID", Type.GetType("System.Int32"),    0,    1,    4)
                                        ,new DB4Fld(  48,   4,   0, new Init(DB4.InitZero),   null, "dispOrder", "dispOrder", Type.GetType("System.Int32"),    0,    1,    4)
                                        ,new DB4Fld(  52,   2,   0, new Init(DB4.InitZero),   null, "version", "version", Type.GetType("System.Int16"),    0,    1,    2)
                                        ,new DB4Fld(  54,   2,   0, new Init(DB4.InitZero),   null, "devicID", "devicID", Type.GetType("System.Int16"),    0,    1,    2)
                                        ,new DB4Fld(  56,   1,   0, new Init(DB4.InitZero),   null, "deletedFlag", "deletedFlag", Type.GetType("System.Byte"),    0,    1,    1)
                                    };
        /// <summary>
        /// Assigns zero to the dummy member of each of the 17 DB4RF fields; record values are not
        /// held in these fields, so no record data is touched.
        /// </summary>
        void _DB4Rec_DummyToPreventUnreferencedSymbols() {
                                        _locID.dummy=0;_extraID1.dummy=0;_recType.dummy=0;_loadListID.dummy=0;_defType.dummy=0;_extra2.dummy=0;_itemID.dummy=0;_subItemID.dummy=0;_dateTime.dummy=0;_extraID3.dummy=0;_extraID4.dummy=0;_extraID5.dummy=0;_userID.dummy=0;_dispOrder.dummy=0;_version.dummy=0;_devicID.dummy=0;_deletedFlag.dummy=0;
        }

        /// <summary>
        /// Each field has five metadata properties returning literals that repeat its table entry:
        /// byte length, repetition count, offset in the record, whether the value is constant, and
        /// the CLR type looked up by name.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int locID__Length { get { return 4; } }
        [DB4RecordToolGendProp()]
        public int locID__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int locID__RecordOffset { get { return 0; } }
        [DB4RecordToolGendProp()]
        public bool locID__IsConstant { get { return true; } }
        [DB4RecordToolGendProp()]
        public Type locID__Type { get { return Type.GetType("System.Int32"); } }
        /// <summary>
        /// Constant key field: returns the boxed value held by entry 0 of the static table without
        /// touching the buffer, so it works before any record exists. The (int) unbox needs a boxed
        /// int, and the table's literal 0 is one.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp()]
        public int locID { get { return (int)_DB4Rec_Flds[0].oConstData; } }

        /// <summary>
        /// Offset 4 follows locID's four bytes; the 2-byte length matches the Int16BE type.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int extraID1__Length { get { return 2; } }
        [DB4RecordToolGendProp()]
        public int extraID1__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int extraID1__RecordOffset { get { return 4; } }
        [DB4RecordToolGendProp()]
        public bool extraID1__IsConstant { get { return true; } }
        [DB4RecordToolGendProp()]
        public Type extraID1__Type { get { return Type.GetType("System.Int16"); } }
        /// <summary>
        /// Unboxed as short, so the table entry must hold a boxed short; it is written (short)0,
        /// and a plain int 0 there would make this getter throw InvalidCastException.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp()]
        public short extraID1 { get { return (short)_DB4Rec_Flds[1].oConstData; } }

        [DB4RecordToolGendProp()]
        public int recType__Length { get { return 2; } }
        [DB4RecordToolGendProp()]
        public int recType__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int recType__RecordOffset { get { return 6; } }
        [DB4RecordToolGendProp()]
        public bool recType__IsConstant { get { return true; } }
        [DB4RecordToolGendProp()]
        public Type recType__Type { get { return Type.GetType("System.Int16"); } }
        /// <summary>
        /// The constant 43 of entry 2 is the same tag IsCorrectType looks for at byte 7. Changing
        /// one without the other makes IsCorrectType return false for records built with this
        /// layout.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp()]
        public short recType { get { return (short)_DB4Rec_Flds[2].oConstData; } }

        /// <summary>
        /// First variable key field, at offset 8, right after the 8-byte constant prefix formed by
        /// locID, extraID1 and recType.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int loadListID__Length { get { return 4; } }
        [DB4RecordToolGendProp()]
        public int loadListID__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int loadListID__RecordOffset { get { return 8; } }
        [DB4RecordToolGendProp()]
        public bool loadListID__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public Type loadListID__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp()]
        public int loadListID { 
            // Throws DB4Exception with the GetNullRec message when no record stream exists, then
            // reads the Int32BE value at entry 3's offset through the shared reader.
            get { 
                _DB4Rec_ChkNullGets();
                return DB4.GetIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br); 
            }
            // Goes through _DB4Rec_ChkEmpty first, which throws if entry 3 has a non-zero
            // nDeletedVerN and otherwise creates an empty record when none exists. Assigning on a
            // fresh instance therefore works, while reading from one throws.
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); 
            }
        }

        /// <summary>
        /// defType occupies offsets 12–13 and the constant extra2 offsets 14–15, so itemID starts
        /// at 16.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int defType__Length { get { return 2; } }
        [DB4RecordToolGendProp()]
        public int defType__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int defType__RecordOffset { get { return 12; } }
        [DB4RecordToolGendProp()]
        public bool defType__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public Type defType__Type { get { return Type.GetType("System.Int16"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp()]
        public short defType { 
            get { 
                // Same null-record check as the other variable getters, then a 2-byte GetShortBE
                // read at offset 12.
                _DB4Rec_ChkNullGets();
                return DB4.GetShortBE(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_br); 
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
                // Writes two bytes at offset 12 once the deleted-field and empty-record checks
                // have passed.
                DB4.PutShortBE(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); 
            }
        }

        [DB4RecordToolGendProp()]
        public int extra2__Length { get { return 2; } }
        [DB4RecordToolGendProp()]
        public int extra2__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int extra2__RecordOffset { get { return 14; } }
        [DB4RecordToolGendProp()]
        public bool extra2__IsConstant { get { return true; } }
        [DB4RecordToolGendProp()]
        public Type extra2__Type { get { return Type.GetType("System.Int16"); } }
        /// <summary>
        /// No setter, and ItemArray's setter skips index 5 for the same reason.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp()]
        public short extra2 { get { return (short)_DB4Rec_Flds[5].oConstData; } }

        /// <summary>
        /// itemID and subItemID take offsets 16–19 and 20–23 of the key.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int itemID__Length { get { return 4; } }
        [DB4RecordToolGendProp()]
        public int itemID__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int itemID__RecordOffset { get { return 16; } }
        [DB4RecordToolGendProp()]
        public bool itemID__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public Type itemID__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp()]
        public int itemID { 
            get { 
                _DB4Rec_ChkNullGets();
                // Reads the Int32BE at table entry 6's offset; throws first if there is no record.
                return DB4.GetIntBE(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_br); 
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
                // Write path identical to loadListID's but for entry 6; a first write on an empty
                // instance creates the record.
                DB4.PutIntBE(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); 
            }
        }

        [DB4RecordToolGendProp()]
        public int subItemID__Length { get { return 4; } }
        [DB4RecordToolGendProp()]
        public int subItemID__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int subItemID__RecordOffset { get { return 20; } }
        [DB4RecordToolGendProp()]
        public bool subItemID__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public Type subItemID__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp()]
        public int subItemID { 
            get { 
                _DB4Rec_ChkNullGets();
                // Reads entry 7's four bytes at offset 20 after the null-record check.
                return DB4.GetIntBE(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_br); 
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
                // Entry 7's nDeletedVerN is checked before the write, so a field marked deleted
                // throws even when no record exists yet.
                DB4.PutIntBE(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); 
            }
        }

        /// <summary>
        /// The only 8-byte field, at offsets 24–31, and the widest member of the key.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int dateTime__Length { get { return 8; } }
        [DB4RecordToolGendProp()]
        public int dateTime__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int dateTime__RecordOffset { get { return 24; } }
        [DB4RecordToolGendProp()]
        public bool dateTime__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public Type dateTime__Type { get { return Type.GetType("System.Int64"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp()]
        public long dateTime { 
            get { 
                _DB4Rec_ChkNullGets();
                // Read with GetLongBE and returned as the stored long, with no conversion to a
                // DateTime.
                return DB4.GetLongBE(_DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_br); 
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN);
                // Writes all eight bytes at offset 24 after the usual checks.
                DB4.PutLongBE(_DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); 
            }
        }

        /// <summary>
        /// extraID3 to extraID5 fill offsets 32–43 with constants and close the 44-byte key.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int extraID3__Length { get { return 4; } }
        [DB4RecordToolGendProp()]
        public int extraID3__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int extraID3__RecordOffset { get { return 32; } }
        [DB4RecordToolGendProp()]
        public bool extraID3__IsConstant { get { return true; } }
        [DB4RecordToolGendProp()]
        public Type extraID3__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp()]
        public int extraID3 { get { return (int)_DB4Rec_Flds[9].oConstData; } }

        [DB4RecordToolGendProp()]
        public int extraID4__Length { get { return 4; } }
        [DB4RecordToolGendProp()]
        public int extraID4__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int extraID4__RecordOffset { get { return 36; } }
        [DB4RecordToolGendProp()]
        public bool extraID4__IsConstant { get { return true; } }
        [DB4RecordToolGendProp()]
        public Type extraID4__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp()]
        public int extraID4 { get { return (int)_DB4Rec_Flds[10].oConstData; } }

        [DB4RecordToolGendProp()]
        public int extraID5__Length { get { return 4; } }
        [DB4RecordToolGendProp()]
        public int extraID5__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int extraID5__RecordOffset { get { return 40; } }
        [DB4RecordToolGendProp()]
        public bool extraID5__IsConstant { get { return true; } }
        [DB4RecordToolGendProp()]
        public Type extraID5__Type { get { return Type.GetType("System.Int32"); } }
        /// <summary>
        /// Entry 11, the last key field; constant like extraID3 and extraID4.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp()]
        public int extraID5 { get { return (int)_DB4Rec_Flds[11].oConstData; } }

        /// <summary>
        /// userID at offset 44 is the first non-key field. From here the declared types are Int32,
        /// Int16 and Byte without the BE suffix, and the accessors call GetInt/PutInt and the like
        /// rather than the BE variants.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int userID__Length { get { return 4; } }
        [DB4RecordToolGendProp()]
        public int userID__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int userID__RecordOffset { get { return 44; } }
        [DB4RecordToolGendProp()]
        public bool userID__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public Type userID__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp()]
        public int userID { 
            get { 
                _DB4Rec_ChkNullGets();
                // Reads entry 12 with the non-BE GetInt, unlike the key fields.
                return DB4.GetInt(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_br); 
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
                // Writes entry 12 with PutInt after the deleted-field and empty-record checks.
                DB4.PutInt(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); 
            }
        }

        /// <summary>
        /// dispOrder occupies offsets 48–51.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int dispOrder__Length { get { return 4; } }
        [DB4RecordToolGendProp()]
        public int dispOrder__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int dispOrder__RecordOffset { get { return 48; } }
        [DB4RecordToolGendProp()]
        public bool dispOrder__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public Type dispOrder__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp()]
        public int dispOrder { 
            get { 
                _DB4Rec_ChkNullGets();
                // Same getter pattern with entry 13.
                return DB4.GetInt(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_br); 
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); 
            }
        }

        /// <summary>
        /// This stored field at offsets 52–53 is separate from RecVer and _DB4Rec_nVerN, which hold
        /// the record format version.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int version__Length { get { return 2; } }
        [DB4RecordToolGendProp()]
        public int version__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int version__RecordOffset { get { return 52; } }
        [DB4RecordToolGendProp()]
        public bool version__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public Type version__Type { get { return Type.GetType("System.Int16"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp()]
        public short version { 
            get { 
                _DB4Rec_ChkNullGets();
                // Reads two bytes at entry 14's offset via GetShort.
                return DB4.GetShort(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_br); 
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); 
            }
        }

        /// <summary>
        /// devicID occupies offsets 54–55.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int devicID__Length { get { return 2; } }
        [DB4RecordToolGendProp()]
        public int devicID__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int devicID__RecordOffset { get { return 54; } }
        [DB4RecordToolGendProp()]
        public bool devicID__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public Type devicID__Type { get { return Type.GetType("System.Int16"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp()]
        public short devicID { 
            get { 
                _DB4Rec_ChkNullGets();
                // Reads entry 15 after the null-record check.
                return DB4.GetShort(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_br); 
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); 
            }
        }

        /// <summary>
        /// deletedFlag is the single byte at offset 56, the last byte of the 57-byte record.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int deletedFlag__Length { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int deletedFlag__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int deletedFlag__RecordOffset { get { return 56; } }
        [DB4RecordToolGendProp()]
        public bool deletedFlag__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public Type deletedFlag__Type { get { return Type.GetType("System.Byte"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp()]
        public byte deletedFlag { 
            get { 
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_br); 
            }
            // Writing this byte is an ordinary field write; the deleted-field check in
            // _DB4Rec_ChkEmpty reads the table's nDeletedVerN, not this value.
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); 
            }
        }


        /// <summary>
        /// Stores the caller's length first, because DB4.SetByteArray receives it by ref along with
        /// the stream, reader, writer, version and data-record slots, and may replace any of them.
        /// The 1 is the definition version, and the static table describes the layout.
        /// </summary>
        [DB4RecordToolGend()]
        public void SetByteArray(byte[] aRec, short nRecLth) { _DB4Rec_nRecLth = nRecLth; DB4.SetByteArray( aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, 1, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds); }

        /// <summary>
        /// Same as SetByteArray but also passes the preallocated stream, reader and writer. Those
        /// stay null until the WorkBuffer getter has run once.
        /// </summary>
        [DB4RecordToolGend()]
        public void SetByteArrayNxt(byte[] aRec, short nRecLth) { _DB4Rec_nRecLth = nRecLth; DB4.SetByteArray( aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, 1, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc); }

        /// <summary>
        /// Version recorded for the current record, while RecDefVer is the fixed definition version
        /// 1.
        /// </summary>
        [DB4RecordToolGend()]
        public short RecVer { get { return _DB4Rec_nVerN; } }
        [DB4RecordToolGend()]
        public short RecDefVer { get { return 1; } }
        /// <summary>
        /// 44 is the sum of the 12 key field widths and matches _DB4Rec_nKeyLth.
        /// </summary>
        [DB4RecordToolGend()]
        public short KeyLth { get { return 44; } }
        [DB4RecordToolGend()]
        public bool Legacy { get { return true; } }
        /// <summary>
        /// Built on first read as an array sized by DB4.RecordLth over the field table plus the 50
        /// ExtraBytes, with its own stream, reader and writer for SetByteArrayNxt. Later reads
        /// return the same array instance.
        /// </summary>
        [DB4RecordToolGend()]
        public byte[] WorkBuffer { get {
                if (_DB4Rec_baWorkBuffer == null) {
                    _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + ExtraBytes];
                    _DB4Rec_ms_prealloc = new System.IO.MemoryStream(_DB4Rec_baWorkBuffer);
                    _DB4Rec_br_prealloc = new System.IO.BinaryReader(_DB4Rec_ms_prealloc);
                    _DB4Rec_bw_prealloc = new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);
                }
            return _DB4Rec_baWorkBuffer; } }

        /// <summary>
        /// Returns the length last left in _DB4Rec_nRecLth by SetByteArray, SetEmpty or Initialize,
        /// and asks DB4 for the bytes with version 1 and key length 44.
        /// </summary>
        [DB4RecordToolGend()]
        public byte[] GetByteArray(out short nRecLth) { nRecLth = _DB4Rec_nRecLth; return DB4.GetByteArray(this, 1, 44); }

        /// <summary>
        /// Delegates to DB4 with this instance; the fixed values available are the ones held by the
        /// table entries with InitConst initializers.
        /// </summary>
        [DB4RecordToolGend()]
        public void InitConstants() { DB4.InitConstants(this); }

        /// <summary>
        /// Passes the current record bytes and key length 44; the key fields occupy offsets 0–43 of
        /// the layout.
        /// </summary>
        [DB4RecordToolGend()]
        public byte[] RetrieveKey() { return DB4.RetrieveKey(_DB4Rec_baDataRecord, 44, this); }

        /// <summary>
        /// Takes the array DB4 returns as the new record and lets DB4 reset the stream, reader,
        /// writer and length through their ref slots. _DB4Rec_ChkEmpty and InitKey call this when
        /// no stream exists.
        /// </summary>
        [DB4RecordToolGend()]
        public void SetEmpty() { _DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth); }

        /// <summary>
        /// Unlike SetEmpty, it also passes this instance to DB4 along with the ref slots.
        /// </summary>
        [DB4RecordToolGend()]
        public void Initialize() { _DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth); }

        /// <summary>
        /// Empty because the record has no bit fields (_DB4Rec_nBitFlds is 0); ResetBitFldState and
        /// InitUnusedBitFlds are empty for the same reason.
        /// </summary>
        [DB4RecordToolGend()]
        public void InitBitFldState(short nIndex) {  }

        [DB4RecordToolGend()]
        public void ResetBitFldState(short nIndex) {  }

        /// <summary>
        /// Creates an empty record first when no stream exists, since DB4.InitKey is given the
        /// stream, reader and writer directly; 12 is the key field count.
        /// </summary>
        [DB4RecordToolGend()]
        public void InitKey() { if (_DB4Rec_ms == null) SetEmpty(); DB4.InitKey(_DB4Rec_Flds, 12, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);}

        [DB4RecordToolGend()]
        public void InitUnusedBitFlds() {  }

        /// <summary>
        /// Returns the static array itself, so changes to its entries affect every instance.
        /// </summary>
        [DB4RecordToolGend()]
        public DB4Fld[] RecordFieldArray { get { return _DB4Rec_Flds; } }

        [DB4RecordToolGend()]
        public short ExtraBytes { get { return 50; } }

        /// <summary>
        /// 57 is the default record length, 44 key bytes plus 13 data bytes; the 50 ExtraBytes are
        /// added on top only when WorkBuffer is sized.
        /// </summary>
        [DB4RecordToolGend()]
        public short RecordLth { get { return 57; } }

        [DB4RecordToolGend()]
        public string RecordType { get { return _DB4Rec_strRecType; } }

        /// <summary>
        /// These accessors return whatever the ref-passing DB4 calls last stored, and are null
        /// before a record exists.
        /// </summary>
        [DB4RecordToolGend()]
        public System.IO.MemoryStream MemStream { get { return _DB4Rec_ms; } }

        [DB4RecordToolGend()]
        public System.IO.BinaryReader BReader { get { return _DB4Rec_br; } }

        [DB4RecordToolGend()]
        public System.IO.BinaryWriter BWriter { get { return _DB4Rec_bw; } }

        [DB4RecordToolGend()]
        public byte[] ByteArray { get { return _DB4Rec_baDataRecord; } }

        /// <summary>
        /// 12 matches the highest KeyFieldNumber and the count passed to DB4.InitKey.
        /// </summary>
        [DB4RecordToolGend()]
        public short CountKeyFields { get { return 12; } }

        /// <summary>
        /// Values in table order, indexes 0 to 16.
        /// </summary>
        [DB4RecordToolGend()]
        public object[] ItemArray { 
            // Building the array calls every getter, so it throws DB4Exception when no record
            // exists, since the non-constant getters check for one.
            get { return new object[] { locID, extraID1, recType, loadListID, defType, extra2, itemID, subItemID, dateTime, extraID3, extraID4, extraID5, userID, dispOrder, version, devicID, deletedFlag }; }
            // Writes only the ten non-constant fields, at indexes 3, 4, 6, 7, 8 and 12–16, and
            // ignores the constant slots. The array needs at least 17 elements, and each cast
            // unboxes exactly, so a boxed int at index 4 throws InvalidCastException. A failure
            // partway leaves the earlier fields already written.
            set {
                loadListID = (int)value[3];
                defType = (short)value[4];
                itemID = (int)value[6];
                subItemID = (int)value[7];
                dateTime = (long)value[8];
                userID = (int)value[12];
                dispOrder = (int)value[13];
                version = (short)value[14];
                devicID = (short)value[15];
                deletedFlag = (byte)value[16];
            }
        }

        /// <summary>
        /// Copies version and length, deep-copies the record bytes, and builds a new stream, reader
        /// and writer over the copy, so writes to the clone do not reach the original. The work
        /// buffer and preallocated objects are not copied. When there is no record, the clone has
        /// null streams and its getters throw.
        /// </summary>
        [DB4RecordToolGend()]
        public object Clone() { sLoadListItem l = new sLoadListItem(); l._DB4Rec_nVerN = _DB4Rec_nVerN; l._DB4Rec_nRecLth = _DB4Rec_nRecLth; if (_DB4Rec_baDataRecord != null) { l._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone(); l._DB4Rec_ms = new System.IO.MemoryStream(l._DB4Rec_baDataRecord); l._DB4Rec_br = new System.IO.BinaryReader(l._DB4Rec_ms); l._DB4Rec_bw = new System.IO.BinaryWriter(l._DB4Rec_ms); } return l; }

        /// <summary>
        /// Guard used by every non-constant getter: a null stream means no record has been loaded
        /// or created.
        /// </summary>
        internal void _DB4Rec_ChkNullGets() { if (_DB4Rec_ms == null) throw new DB4Exception(DB4.LookUpExpString("GetNullRec")); }

        /// <summary>
        /// Checks nDeletedVerN before anything else, so a field marked deleted throws SetDelFld
        /// even on an empty instance; only then is an empty record made if none exists.
        /// </summary>
        internal void _DB4Rec_ChkEmpty(short nDeleted) { if (nDeleted != 0) throw new DB4Exception(DB4.LookUpExpString("SetDelFld")); if (_DB4Rec_ms == null) SetEmpty(); }

        // default constructor.
        public sLoadListItem() {   }

        //############ End Tool generated code

    }
}

#pragma warning restore 1591, 1573, 0429, 0219
