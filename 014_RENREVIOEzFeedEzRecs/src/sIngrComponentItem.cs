/*
 * Maps one fixed-layout 65-byte binary record onto typed properties: eleven key fields fill bytes
 * 0–43 and six data fields fill bytes 44–64. The record bytes sit in one byte array, wrapped by a
 * MemoryStream with a BinaryReader and BinaryWriter. Each settable property reads or writes at the
 * offset held in its row of the static _DB4Rec_Flds table, through DB4 helper methods. The
 * constant key fields return values stored in that table instead. Reading a variable field while
 * _DB4Rec_ms is still null throws a DB4Exception, and the first property set calls SetEmpty.
 * Offsets and lengths are stated three times, in the field attributes, the descriptor properties
 * and the table, and must agree.
 */
using LANNOLOR.DB4CLR;
using System;
using System.IO;

namespace RENREVIO.EzFeed.EzRecs
{
    /// <summary>
    /// Legacy=true here matches _DB4Rec_bLegacy, which the Legacy property returns and the record
    /// info attribute passes on.
    /// </summary>
    [DB4RecordAttribute(Legacy=true)]
    public class sIngrComponentItem:IDB4Record,ICloneable
    {
        //locID[4]:Constant=0
        [DB4RecFldAttribute(DB4RecFldType.FldInt32BE,ConstValue=0,KeyFieldNumber=1)]
        private DB4RF _locID;
        //extraID1[2]:Constant=0
        [DB4RecFldAttribute(DB4RecFldType.FldInt16BE,ConstValue=0,KeyFieldNumber=2)]
        private DB4RF _extraID1;
        //recType[2]:Constant=26
        [DB4RecFldAttribute(DB4RecFldType.FldInt16BE,ConstValue=26,KeyFieldNumber=3)]
        private DB4RF _recType;
        //ingrID[4]
        [DB4RecFldAttribute(DB4RecFldType.FldInt32BE,KeyFieldNumber=4)]
        private DB4RF _ingrID;
        //compID[4]
        [DB4RecFldAttribute(DB4RecFldType.FldInt32BE,KeyFieldNumber=5)]
        private DB4RF _compID;
        //dateTime[8] : Date and Time
        [DB4RecFldAttribute(DB4RecFldType.FldDateTimeAsInt64,KeyFieldNumber=6)]
        private DB4RF _dateTime;
        //extraID2[4]:Constant=0
        [DB4RecFldAttribute(DB4RecFldType.FldInt32BE,ConstValue=0,KeyFieldNumber=7)]
        private DB4RF _extraID2;
        //extraID3[4]:Constant=0
        [DB4RecFldAttribute(DB4RecFldType.FldInt32BE,ConstValue=0,KeyFieldNumber=8)]
        private DB4RF _extraID3;
        //extraID4[4]:Constant=0
        [DB4RecFldAttribute(DB4RecFldType.FldInt32BE,ConstValue=0,KeyFieldNumber=9)]
        private DB4RF _extraID4;
        //extraID5[4]:Constant=0
        [DB4RecFldAttribute(DB4RecFldType.FldInt32BE,ConstValue=0,KeyFieldNumber=10)]
        private DB4RF _extraID5;
        //extraID6[4]:Constant=0
        [DB4RecFldAttribute(DB4RecFldType.FldInt32BE,ConstValue=0,KeyFieldNumber=11)]
        private DB4RF _extraID6;
        //userID[4]
        [DB4RecFldAttribute(DB4RecFldType.FldInt32,KeyFieldNumber=0)]
        private DB4RF _userID;
        //dataValue[8] : Num. of Parts
        [DB4RecFldAttribute(DB4RecFldType.FldDouble,KeyFieldNumber=0)]
        private DB4RF _dataValue;
        //dispOrder[4]
        [DB4RecFldAttribute(DB4RecFldType.FldInt32,KeyFieldNumber=0)]
        private DB4RF _dispOrder;
        //version[2]
        [DB4RecFldAttribute(DB4RecFldType.FldInt16,KeyFieldNumber=0)]
        private DB4RF _version;
        //devicID[2]
        [DB4RecFldAttribute(DB4RecFldType.FldInt16,KeyFieldNumber=0)]
        private DB4RF _devicID;
        //deletedFlag[1]
        [DB4RecFldAttribute(DB4RecFldType.FldByte,KeyFieldNumber=0)]
        private DB4RF _deletedFlag;
        
        
        /// <summary>
        /// Layout version passed to DB4.SetByteArray and DB4.GetByteArray and exposed as RecDefVer.
        /// RecVer instead reports the per-record value held in _DB4Rec_nVerN.
        /// </summary>
        const Int16    _DB4Rec_nCurrVer     = 1;
        /// <summary>
        /// 44 is the byte sum of the eleven key fields: 4+2+2+4+4+8+4+4+4+4+4. The key therefore
        /// covers offsets 0–43, which is why userID starts at 44.
        /// </summary>
        const short     _DB4Rec_nKeyLth      = 44;
        /// <summary>
        /// Matches the literal 11 passed to DB4.InitKey. Change both together if key fields are
        /// added or removed.
        /// </summary>
        const short     _DB4Rec_nKeyFlds     = 11;
        /// <summary>
        /// 17 equals the rows of _DB4Rec_Flds, the index constants 0–16 and the entries returned by
        /// ItemArray.
        /// </summary>
        const short     _DB4Rec_nFlds        = 17;
        /// <summary>
        /// With no bit fields, InitBitFldState, ResetBitFldState and InitUnusedBitFlds have empty
        /// bodies.
        /// </summary>
        const short     _DB4Rec_nBitFlds     = 0;
        /// <summary>
        /// Added to the table-derived record length when WorkBuffer sizes its array.
        /// </summary>
        const short     _DB4Rec_nExtraBytes  = 50;
        /// <summary>
        /// 65 is 44 key bytes plus the data fields 4+8+4+2+2+1 = 21. Equivalently, deletedFlag
        /// starts at offset 64 with length 1 and so ends at 65. RecordLth returns this constant as
        /// it stands and does not recompute it.
        /// </summary>
        const short     _DB4Rec_nDefRecLth   = 65;
        /// <summary>
        /// Returned by RecordType and passed to the record info attribute.
        /// </summary>
        const string    _DB4Rec_strRecType   = "sIngrComponentItem";
        const bool      _DB4Rec_bLegacy      = true;
        
        /// <summary>
        /// A null here is the only "no record loaded" signal tested by _DB4Rec_ChkNullGets,
        /// _DB4Rec_ChkEmpty and InitKey.
        /// </summary>
        MemoryStream   _DB4Rec_ms;
        BinaryReader   _DB4Rec_br;
        BinaryWriter   _DB4Rec_bw; 
        /// <summary>
        /// Filled by reference in SetByteArray and SetByteArrayNxt. It stays at the Int16 default 0
        /// until one of them runs, and Clone copies it.
        /// </summary>
        Int16           _DB4Rec_nVerN;
        /// <summary>
        /// The record bytes. Clone duplicates this array, RetrieveKey reads the key from it, and
        /// SetEmpty and Initialize replace it.
        /// </summary>
        byte[]          _DB4Rec_baDataRecord;
        /// <summary>
        /// Set by the caller's argument in SetByteArray and then passed by reference to DB4, so the
        /// value left afterwards is what GetByteArray reports.
        /// </summary>
        Int16           _DB4Rec_nRecLth;
        /// <summary>
        /// Allocated lazily by the WorkBuffer getter and kept for the object's lifetime. Clone does
        /// not copy it.
        /// </summary>
        byte[]          _DB4Rec_baWorkBuffer;
        /// <summary>
        /// The three prealloc objects wrap WorkBuffer and are handed only to SetByteArrayNxt. They
        /// remain null until WorkBuffer has been read once.
        /// </summary>
        MemoryStream   _DB4Rec_ms_prealloc;
        BinaryReader   _DB4Rec_br_prealloc;
        BinaryWriter   _DB4Rec_bw_prealloc;
        
        /// <summary>
        /// Each constant equals the position of its field's row in _DB4Rec_Flds and the literal
        /// index its property uses. Reordering the table means updating these, the property indices
        /// and the ItemArray positions together.
        /// </summary>
        const short     _DB4Rec_locID_Index       = 0;
        const short     _DB4Rec_extraID1_Index    = 1;
        const short     _DB4Rec_recType_Index     = 2;
        const short     _DB4Rec_ingrID_Index      = 3;
        const short     _DB4Rec_compID_Index      = 4;
        const short     _DB4Rec_dateTime_Index    = 5;
        const short     _DB4Rec_extraID2_Index    = 6;
        const short     _DB4Rec_extraID3_Index    = 7;
        const short     _DB4Rec_extraID4_Index    = 8;
        const short     _DB4Rec_extraID5_Index    = 9;
        const short     _DB4Rec_extraID6_Index    = 10;
        const short     _DB4Rec_userID_Index      = 11;
        const short     _DB4Rec_dataValue_Index   = 12;
        const short     _DB4Rec_dispOrder_Index   = 13;
        const short     _DB4Rec_version_Index     = 14;
        const short     _DB4Rec_devicID_Index     = 15;
        const short     _DB4Rec_deletedFlag_Index = 16;
        
        /// <summary>
        /// Tests a raw record for this record type before it is loaded.
        /// </summary>
        public Boolean IsCorrectType(byte[] aRec)
        {
            // recType occupies bytes 6–7. Stored big-endian as its FldInt16BE declaration states,
            // 26 becomes 0x00 0x1A, so byte 7 holds 26. Only byte 7 is compared. A null array
            // throws NullReferenceException, and one shorter than 8 bytes throws
            // IndexOutOfRangeException.
            if ((aRec[7] == 26)) return true;   //recType
            return false;
        }
        /// <summary>
        /// No post-load work is done for this record type.
        /// </summary>
        public void PostRead()
        {
        }
        
        /// <summary>
        /// The five descriptor properties per field return literals that restate the table row:
        /// locID is 4 bytes, 1 repetition, offset 0, constant, Int32. They do not read
        /// _DB4Rec_Flds, so a layout change must be repeated here by hand.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public Int32 locID__Length{get{return 4;}}
        [DB4RecordToolGendPropAttribute]
        public Int32 locID__Reps{get{return 1;}}
        [DB4RecordToolGendPropAttribute]
        public Int32 locID__RecordOffset{get{return 0;}}
        [DB4RecordToolGendPropAttribute]
        public Boolean locID__IsConstant{get{return true;}}
        /// <summary>
        /// Resolves the type from its full name string, giving typeof(int).
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public Type locID__Type{get{return System.Type.GetType("System.Int32");}}
        /// <summary>
        /// Constant key fields read oConstData from the static row and never touch the stream. They
        /// work with no record loaded and have no setter. The unbox cast must match the boxed type
        /// exactly: row 0 holds a boxed int 0, so (int) succeeds.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int locID{get{return (int) _DB4Rec_Flds[0].oConstData;}}

        [DB4RecordToolGendPropAttribute]
        public Int32 extraID1__Length{get{return 2;}}
        [DB4RecordToolGendPropAttribute]
        public Int32 extraID1__Reps{get{return 1;}}
        [DB4RecordToolGendPropAttribute]
        public Int32 extraID1__RecordOffset{get{return 4;}}
        [DB4RecordToolGendPropAttribute]
        public Boolean extraID1__IsConstant{get{return true;}}
        [DB4RecordToolGendPropAttribute]
        public Type extraID1__Type{get{return System.Type.GetType("System.Int16");}}
        /// <summary>
        /// Row 1 stores (Int16)0, so this (Int16) unbox succeeds. A plain 0 in that row would box
        /// an int and throw InvalidCastException here.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public Int16 extraID1{get{return (Int16) _DB4Rec_Flds[1].oConstData;}}

        [DB4RecordToolGendPropAttribute]
        public Int32 recType__Length{get{return 2;}}
        [DB4RecordToolGendPropAttribute]
        public Int32 recType__Reps{get{return 1;}}
        [DB4RecordToolGendPropAttribute]
        public Int32 recType__RecordOffset{get{return 6;}}
        [DB4RecordToolGendPropAttribute]
        public Boolean recType__IsConstant{get{return true;}}
        [DB4RecordToolGendPropAttribute]
        public Type recType__Type{get{return System.Type.GetType("System.Int16");}}
        /// <summary>
        /// Returns 26 from row 2, the same value IsCorrectType looks for in byte 7.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public Int16 recType{get{return (Int16) _DB4Rec_Flds[2].oConstData;}}

        [DB4RecordToolGendPropAttribute]
        public Int32 ingrID__Length{get{return 4;}}
        [DB4RecordToolGendPropAttribute]
        public Int32 ingrID__Reps{get{return 1;}}
        /// <summary>
        /// Offset 8 follows recType's 6 + 2. Each offset in the record is the previous offset plus
        /// the previous length.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public Int32 ingrID__RecordOffset{get{return 8;}}
        [DB4RecordToolGendPropAttribute]
        public Boolean ingrID__IsConstant{get{return false;}}
        [DB4RecordToolGendPropAttribute]
        public Type ingrID__Type{get{return System.Type.GetType("System.Int32");}}
        /// <summary>
        /// Pattern shared by all nine settable fields. The getter rejects a null stream and then
        /// reads at row 3's offset. The setter rejects a row with nonzero nDeletedVerN, creates an
        /// empty record if none exists, then writes. A fresh object can be written without loading
        /// but cannot be read first.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int ingrID
        {
            get
            {
                // Throws before the read, so a getter never reaches DB4.GetIntBE with null stream
                // arguments.
                _DB4Rec_ChkNullGets();
                return DB4.GetIntBE(_DB4Rec_Flds[3].nOffset,_DB4Rec_ms,_DB4Rec_br);
            }
            set
            {
                // Must precede the put: _DB4Rec_ChkEmpty may call SetEmpty to create _DB4Rec_ms,
                // and the put's arguments are read from the fields only after that call returns.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[3].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public Int32 compID__Length{get{return 4;}}
        [DB4RecordToolGendPropAttribute]
        public Int32 compID__Reps{get{return 1;}}
        /// <summary>
        /// compID ends at 16, where dateTime begins.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public Int32 compID__RecordOffset{get{return 12;}}
        [DB4RecordToolGendPropAttribute]
        public Boolean compID__IsConstant{get{return false;}}
        [DB4RecordToolGendPropAttribute]
        public Type compID__Type{get{return System.Type.GetType("System.Int32");}}
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int compID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetIntBE(_DB4Rec_Flds[4].nOffset,_DB4Rec_ms,_DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[4].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public Int32 dateTime__Length{get{return 8;}}
        [DB4RecordToolGendPropAttribute]
        public Int32 dateTime__Reps{get{return 1;}}
        /// <summary>
        /// dateTime spans bytes 16–23. It is declared FldDateTimeAsInt64 but exposed as a raw long
        /// through GetLongBE/PutLongBE; no DateTime conversion happens in this class.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public Int32 dateTime__RecordOffset{get{return 16;}}
        [DB4RecordToolGendPropAttribute]
        public Boolean dateTime__IsConstant{get{return false;}}
        [DB4RecordToolGendPropAttribute]
        public Type dateTime__Type{get{return System.Type.GetType("System.Int64");}}
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public long dateTime
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetLongBE(_DB4Rec_Flds[5].nOffset,_DB4Rec_ms,_DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
                DB4.PutLongBE(_DB4Rec_Flds[5].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public Int32 extraID2__Length{get{return 4;}}
        [DB4RecordToolGendPropAttribute]
        public Int32 extraID2__Reps{get{return 1;}}
        /// <summary>
        /// 24 = 16 + 8, the first byte after dateTime.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public Int32 extraID2__RecordOffset{get{return 24;}}
        [DB4RecordToolGendPropAttribute]
        public Boolean extraID2__IsConstant{get{return true;}}
        [DB4RecordToolGendPropAttribute]
        public Type extraID2__Type{get{return System.Type.GetType("System.Int32");}}
        /// <summary>
        /// Rows 6–10 hold a plain 0 boxed as int, so the (int) unbox in this and the next four
        /// constant properties succeeds.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int extraID2{get{return (int) _DB4Rec_Flds[6].oConstData;}}

        [DB4RecordToolGendPropAttribute]
        public Int32 extraID3__Length{get{return 4;}}
        [DB4RecordToolGendPropAttribute]
        public Int32 extraID3__Reps{get{return 1;}}
        [DB4RecordToolGendPropAttribute]
        public Int32 extraID3__RecordOffset{get{return 28;}}
        [DB4RecordToolGendPropAttribute]
        public Boolean extraID3__IsConstant{get{return true;}}
        [DB4RecordToolGendPropAttribute]
        public Type extraID3__Type{get{return System.Type.GetType("System.Int32");}}
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int extraID3{get{return (int) _DB4Rec_Flds[7].oConstData;}}

        [DB4RecordToolGendPropAttribute]
        public Int32 extraID4__Length{get{return 4;}}
        [DB4RecordToolGendPropAttribute]
        public Int32 extraID4__Reps{get{return 1;}}
        [DB4RecordToolGendPropAttribute]
        public Int32 extraID4__RecordOffset{get{return 32;}}
        [DB4RecordToolGendPropAttribute]
        public Boolean extraID4__IsConstant{get{return true;}}
        [DB4RecordToolGendPropAttribute]
        public Type extraID4__Type{get{return System.Type.GetType("System.Int32");}}
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int extraID4{get{return (int) _DB4Rec_Flds[8].oConstData;}}

        [DB4RecordToolGendPropAttribute]
        public Int32 extraID5__Length{get{return 4;}}
        [DB4RecordToolGendPropAttribute]
        public Int32 extraID5__Reps{get{return 1;}}
        [DB4RecordToolGendPropAttribute]
        public Int32 extraID5__RecordOffset{get{return 36;}}
        [DB4RecordToolGendPropAttribute]
        public Boolean extraID5__IsConstant{get{return true;}}
        [DB4RecordToolGendPropAttribute]
        public Type extraID5__Type{get{return System.Type.GetType("System.Int32");}}
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int extraID5{get{return (int) _DB4Rec_Flds[9].oConstData;}}

        [DB4RecordToolGendPropAttribute]
        public Int32 extraID6__Length{get{return 4;}}
        [DB4RecordToolGendPropAttribute]
        public Int32 extraID6__Reps{get{return 1;}}
        /// <summary>
        /// extraID6 covers bytes 40–43, so the key ends at 44 = _DB4Rec_nKeyLth.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public Int32 extraID6__RecordOffset{get{return 40;}}
        [DB4RecordToolGendPropAttribute]
        public Boolean extraID6__IsConstant{get{return true;}}
        [DB4RecordToolGendPropAttribute]
        public Type extraID6__Type{get{return System.Type.GetType("System.Int32");}}
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int extraID6{get{return (int) _DB4Rec_Flds[10].oConstData;}}

        [DB4RecordToolGendPropAttribute]
        public Int32 userID__Length{get{return 4;}}
        [DB4RecordToolGendPropAttribute]
        public Int32 userID__Reps{get{return 1;}}
        /// <summary>
        /// The first non-key field. userID is declared FldInt32 rather than FldInt32BE and uses
        /// GetInt/PutInt, whereas the key fields use the BE helpers.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public Int32 userID__RecordOffset{get{return 44;}}
        [DB4RecordToolGendPropAttribute]
        public Boolean userID__IsConstant{get{return false;}}
        [DB4RecordToolGendPropAttribute]
        public Type userID__Type{get{return System.Type.GetType("System.Int32");}}
        /// <summary>
        /// KeyFieldNumber 0 in its field attribute marks userID and the five fields after it as
        /// outside the key.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int userID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[11].nOffset,_DB4Rec_ms,_DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[11].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public Int32 dataValue__Length{get{return 8;}}
        [DB4RecordToolGendPropAttribute]
        public Int32 dataValue__Reps{get{return 1;}}
        /// <summary>
        /// dataValue occupies bytes 48–55. Its table row uses the DB4.InitDouble initializer, while
        /// the other variable fields use DB4.InitZero.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public Int32 dataValue__RecordOffset{get{return 48;}}
        [DB4RecordToolGendPropAttribute]
        public Boolean dataValue__IsConstant{get{return false;}}
        [DB4RecordToolGendPropAttribute]
        public Type dataValue__Type{get{return System.Type.GetType("System.Double");}}
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public double dataValue
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetDouble(_DB4Rec_Flds[12].nOffset,_DB4Rec_ms,_DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[12].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public Int32 dispOrder__Length{get{return 4;}}
        [DB4RecordToolGendPropAttribute]
        public Int32 dispOrder__Reps{get{return 1;}}
        /// <summary>
        /// 56 = 48 + 8.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public Int32 dispOrder__RecordOffset{get{return 56;}}
        [DB4RecordToolGendPropAttribute]
        public Boolean dispOrder__IsConstant{get{return false;}}
        [DB4RecordToolGendPropAttribute]
        public Type dispOrder__Type{get{return System.Type.GetType("System.Int32");}}
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int dispOrder
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[13].nOffset,_DB4Rec_ms,_DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[13].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public Int32 version__Length{get{return 2;}}
        [DB4RecordToolGendPropAttribute]
        public Int32 version__Reps{get{return 1;}}
        /// <summary>
        /// This version is a 2-byte data field at offset 60 inside the record. It is distinct from
        /// RecVer and RecDefVer, which come from _DB4Rec_nVerN and _DB4Rec_nCurrVer.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public Int32 version__RecordOffset{get{return 60;}}
        [DB4RecordToolGendPropAttribute]
        public Boolean version__IsConstant{get{return false;}}
        [DB4RecordToolGendPropAttribute]
        public Type version__Type{get{return System.Type.GetType("System.Int16");}}
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public Int16 version
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[14].nOffset,_DB4Rec_ms,_DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[14].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public Int32 devicID__Length{get{return 2;}}
        [DB4RecordToolGendPropAttribute]
        public Int32 devicID__Reps{get{return 1;}}
        /// <summary>
        /// devicID covers bytes 62–63.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public Int32 devicID__RecordOffset{get{return 62;}}
        [DB4RecordToolGendPropAttribute]
        public Boolean devicID__IsConstant{get{return false;}}
        [DB4RecordToolGendPropAttribute]
        public Type devicID__Type{get{return System.Type.GetType("System.Int16");}}
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public Int16 devicID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[15].nOffset,_DB4Rec_ms,_DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[15].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public Int32 deletedFlag__Length{get{return 1;}}
        [DB4RecordToolGendPropAttribute]
        public Int32 deletedFlag__Reps{get{return 1;}}
        /// <summary>
        /// deletedFlag is the single byte at 64, the last byte of the 65-byte layout.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public Int32 deletedFlag__RecordOffset{get{return 64;}}
        [DB4RecordToolGendPropAttribute]
        public Boolean deletedFlag__IsConstant{get{return false;}}
        [DB4RecordToolGendPropAttribute]
        public Type deletedFlag__Type{get{return System.Type.GetType("System.Byte");}}
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public Byte deletedFlag
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[16].nOffset,_DB4Rec_ms,_DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[16].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
        }
        void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
                                                                           _locID.dummy =
                                                                           _extraID1.dummy =
                                                                           _recType.dummy =
                                                                           _ingrID.dummy =
                                                                           _compID.dummy =
                                                                           _dateTime.dummy =
                                                                           _extraID2.dummy =
                                                                           _extraID3.dummy =
                                                                           _extraID4.dummy =
                                                                           _extraID5.dummy =
                                                                           _extraID6.dummy =
                                                                           _userID.dummy =
                                                                           _dataValue.dummy =
                                                                           _dispOrder.dummy =
                                                                           _version.dummy =
                                                                           _devicID.dummy =
                                                                           _deletedFlag.dummy = 0;
        }
        // Persistence
        [DB4RecordToolGendAttribute]
        public void SetByteArray(byte[] aRec,Int16 nRecLth)
        {
            // Stored first because DB4.SetByteArray receives this field by reference and may
            // replace it.
            _DB4Rec_nRecLth = nRecLth;
            // The streams, version and record array are passed by reference so DB4 can install new
            // ones. The field table and this are passed so DB4 can apply the layout to this
            // object.
            DB4.SetByteArray(aRec,ref _DB4Rec_nRecLth,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,ref _DB4Rec_nVerN,_DB4Rec_nCurrVer,
                                 ref _DB4Rec_baDataRecord,this,_DB4Rec_Flds);
        }
        [DB4RecordToolGendAttribute]
        public void SetByteArrayNxt(byte[] aRec,Int16 nRecLth)
        {
            // Same as SetByteArray, plus the prealloc stream trio over WorkBuffer. Read WorkBuffer
            // before calling this; otherwise the three arguments are null.
            _DB4Rec_nRecLth = nRecLth;
            DB4.SetByteArray(aRec,ref _DB4Rec_nRecLth,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,ref _DB4Rec_nVerN,_DB4Rec_nCurrVer,
                                 ref _DB4Rec_baDataRecord,this,_DB4Rec_Flds,
                                 _DB4Rec_ms_prealloc,_DB4Rec_br_prealloc,_DB4Rec_bw_prealloc);
        }
        /// <summary>
        /// The version recorded by the last SetByteArray or SetByteArrayNxt call. It reads 0 before
        /// any load.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public Int16 RecVer {get{return _DB4Rec_nVerN;}}
        [DB4RecordToolGendAttribute]
        public Int16 RecDefVer {get{return _DB4Rec_nCurrVer;}}
        /// <summary>
        /// Always 44, the byte length of the key prefix.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public Int16 KeyLth {get{return _DB4Rec_nKeyLth;}}
        [DB4RecordToolGendAttribute]
        public bool Legacy {get{return _DB4Rec_bLegacy;}}
        
        /// <summary>
        /// The record info attribute repeats the counts above. Each field info attribute repeats
        /// one table row: offset, length, initializer name, field type, constant data, names, key
        /// number (1–11 for key fields, 0 for data fields) and index. Where the table has null, the
        /// constant data column carries typeof(DB4RecordNullPlaceHolder). The static table that
        /// follows is shared by every instance.
        /// </summary>
        [DB4RecordPersistRecInfoAttribute(_DB4Rec_nKeyLth,_DB4Rec_nCurrVer,_DB4Rec_nKeyFlds,_DB4Rec_nExtraBytes,_DB4Rec_strRecType,_DB4Rec_nFlds,_DB4Rec_bLegacy)]
        // Offset,Lth,Reps,Initor,Type,ConstData,Name,VarName,BindType,Name,?,KeyNr,?,?,Index,Literals...,RepLght
        [DB4RecordPersistFldInfoAttribute( 0,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.FldInt32BE,         0,"locID",      "locID",      "System.Int32", "locID",      false, 1,false,false, 0,"","","","","","",1)]
        [DB4RecordPersistFldInfoAttribute( 4,2,0,"LANNOLOR.DB4CLR.DB4.InitConstInt16BE",DB4RecFldType.FldInt16BE,         0,"extraID1",   "extraID1",   "System.Int16", "extraID1",   false, 2,false,false, 1,"","","","","","",1)]
        [DB4RecordPersistFldInfoAttribute( 6,2,0,"LANNOLOR.DB4CLR.DB4.InitConstInt16BE",DB4RecFldType.FldInt16BE,        26,"recType",    "recType",    "System.Int16", "recType",    false, 3,false,false, 2,"","","","","","",1)]
        [DB4RecordPersistFldInfoAttribute( 8,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",        DB4RecFldType.FldInt32BE,        typeof(DB4RecordNullPlaceHolder),"ingrID",     "ingrID",     "System.Int32", "ingrID",     false, 4,false,false, 3,"","","","","","",1)]
        [DB4RecordPersistFldInfoAttribute(12,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",        DB4RecFldType.FldInt32BE,        typeof(DB4RecordNullPlaceHolder),"compID",     "compID",     "System.Int32", "compID",     false, 5,false,false, 4,"","","","","","",1)]
        [DB4RecordPersistFldInfoAttribute(16,8,0,"LANNOLOR.DB4CLR.DB4.InitZero",        DB4RecFldType.FldDateTimeAsInt64,typeof(DB4RecordNullPlaceHolder),"dateTime",   "dateTime",   "System.Int64", "dateTime",   false, 6,false,false, 5,"","","","","","",1)]
        [DB4RecordPersistFldInfoAttribute(24,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.FldInt32BE,         0,"extraID2",   "extraID2",   "System.Int32", "extraID2",   false, 7,false,false, 6,"","","","","","",1)]
        [DB4RecordPersistFldInfoAttribute(28,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.FldInt32BE,         0,"extraID3",   "extraID3",   "System.Int32", "extraID3",   false, 8,false,false, 7,"","","","","","",1)]
        [DB4RecordPersistFldInfoAttribute(32,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.FldInt32BE,         0,"extraID4",   "extraID4",   "System.Int32", "extraID4",   false, 9,false,false, 8,"","","","","","",1)]
        [DB4RecordPersistFldInfoAttribute(36,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.FldInt32BE,         0,"extraID5",   "extraID5",   "System.Int32", "extraID5",   false,10,false,false, 9,"","","","","","",1)]
        [DB4RecordPersistFldInfoAttribute(40,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.FldInt32BE,         0,"extraID6",   "extraID6",   "System.Int32", "extraID6",   false,11,false,false,10,"","","","","","",1)]
        [DB4RecordPersistFldInfoAttribute(44,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",        DB4RecFldType.FldInt32,          typeof(DB4RecordNullPlaceHolder),"userID",     "userID",     "System.Int32", "userID",     false, 0,false,false,11,"","","","","","",1)]
        [DB4RecordPersistFldInfoAttribute(48,8,0,"LANNOLOR.DB4CLR.DB4.InitDouble",      DB4RecFldType.FldDouble,         typeof(DB4RecordNullPlaceHolder),"dataValue",  "dataValue",  "System.Double","dataValue",  false, 0,false,false,12,"","","","","","",1)]
        [DB4RecordPersistFldInfoAttribute(56,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",        DB4RecFldType.FldInt32,          typeof(DB4RecordNullPlaceHolder),"dispOrder",  "dispOrder",  "System.Int32", "dispOrder",  false, 0,false,false,13,"","","","","","",1)]
        [DB4RecordPersistFldInfoAttribute(60,2,0,"LANNOLOR.DB4CLR.DB4.InitZero",        DB4RecFldType.FldInt16,          typeof(DB4RecordNullPlaceHolder),"version",    "version",    "System.Int16", "version",    false, 0,false,false,14,"","","","","","",1)]
        [DB4RecordPersistFldInfoAttribute(62,2,0,"LANNOLOR.DB4CLR.DB4.InitZero",        DB4RecFldType.FldInt16,          typeof(DB4RecordNullPlaceHolder),"devicID",    "devicID",    "System.Int16", "devicID",    false, 0,false,false,15,"","","","","","",1)]
        [DB4RecordPersistFldInfoAttribute(64,1,0,"LANNOLOR.DB4CLR.DB4.InitZero",        DB4RecFldType.FldByte,           typeof(DB4RecordNullPlaceHolder),"deletedFlag","deletedFlag","System.Byte",  "deletedFlag",false, 0,false,false,16,"","","","","","",1)]
        static DB4Fld[] _DB4Rec_Flds = {
            // Offset,Lth,Reps,Initor,Type,            ConstData,Name,              VarName,   BindType,            ?,?,Length
            new DB4Fld( 0, 4,0,new Init(DB4.InitConstInt32BE), 0,                  "locID",        "locID",typeof(Int32),  0, 1, 4),
            new DB4Fld( 4, 2,0,new Init(DB4.InitConstInt16BE), (Int16) 0,          "extraID1",  "extraID1",typeof(Int16),  0, 1, 2),
            new DB4Fld( 6, 2,0,new Init(DB4.InitConstInt16BE), (Int16)26,          "recType",    "recType",typeof(Int16),  0, 1, 2),
            new DB4Fld( 8, 4,0,new Init(DB4.InitZero),        null,                "ingrID",      "ingrID",typeof(Int32),  0, 1, 4),
            new DB4Fld(12, 4,0,new Init(DB4.InitZero),        null,                "compID",      "compID",typeof(Int32),  0, 1, 4),
            new DB4Fld(16, 8,0,new Init(DB4.InitZero),        null,                "dateTime",    "dateTime",typeof(Int64),  0, 1, 8),
            new DB4Fld(24, 4,0,new Init(DB4.InitConstInt32BE), 0,                  "extraID2",  "extraID2",typeof(Int32),  0, 1, 4),
            new DB4Fld(28, 4,0,new Init(DB4.InitConstInt32BE), 0,                  "extraID3",  "extraID3",typeof(Int32),  0, 1, 4),
            new DB4Fld(32, 4,0,new Init(DB4.InitConstInt32BE), 0,                  "extraID4",  "extraID4",typeof(Int32),  0, 1, 4),
            new DB4Fld(36, 4,0,new Init(DB4.InitConstInt32BE), 0,                  "extraID5",  "extraID5",typeof(Int32),  0, 1, 4),
            new DB4Fld(40, 4,0,new Init(DB4.InitConstInt32BE), 0,                  "extraID6",  "extraID6",typeof(Int32),  0, 1, 4),
            new DB4Fld(44, 4,0,new Init(DB4.InitZero),        null,                "userID",      "userID",typeof(Int32),  0, 1, 4),
            new DB4Fld(48, 8,0,new Init(DB4.InitDouble),      null,                "dataValue",   "dataValue",typeof(Double), 0, 1, 8),
            new DB4Fld(56, 4,0,new Init(DB4.InitZero),        null,                "dispOrder",  "dispOrder",typeof(Int32),  0, 1, 4),
            new DB4Fld(60, 2,0,new Init(DB4.InitZero),        null,                "version",     "version",typeof(Int16),  0, 1, 2),
            new DB4Fld(62, 2,0,new Init(DB4.InitZero),        null,                "devicID",    "devicID",typeof(Int16),  0, 1, 2),
            new DB4Fld(64, 1,0,new Init(DB4.InitZero),        null,                "deletedFlag","deletedFlag",typeof(Byte),   0, 1, 1),
        };
        /// <summary>
        /// Lazily created scratch buffer, kept for reuse.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public  byte[] WorkBuffer
        {
            get
            {
                if (_DB4Rec_baWorkBuffer == null)
                {
                    // Sized as the table-derived length plus ExtraBytes. If DB4.RecordLth returns
                    // 65, as the table rows add up to, the buffer is 65 + 50 = 115 bytes.
                    _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds)+ExtraBytes];
                    // MemoryStream over an existing array writes into that array and cannot grow
                    // beyond it.
                    _DB4Rec_ms_prealloc  = new MemoryStream(_DB4Rec_baWorkBuffer);
                    _DB4Rec_br_prealloc  = new   BinaryReader(_DB4Rec_ms_prealloc);
                    _DB4Rec_bw_prealloc  = new   BinaryWriter(_DB4Rec_ms_prealloc);
                }

                // Later reads return the same array and leave the prealloc streams unchanged.
                return _DB4Rec_baWorkBuffer;
                
            }
        }
        [DB4RecordToolGendAttribute]
        public byte[] GetByteArray(out Int16 nRecLth)
        {
            // Reports the stored length, not the returned array's length. It is 0 if no load,
            // SetEmpty or Initialize has set it.
            nRecLth = _DB4Rec_nRecLth;
            // Passes the layout version 1 and key length 44.
            return DB4.GetByteArray(this,_DB4Rec_nCurrVer,_DB4Rec_nKeyLth);
        }
        [DB4RecordToolGendAttribute]
        public void InitConstants()
        {
            // Passes this so DB4 can reach the constant rows through RecordFieldArray or the
            // attributes.
            DB4.InitConstants(this);
        }
        [DB4RecordToolGendAttribute]
        public byte [] RetrieveKey()
        {
            // Reads from _DB4Rec_baDataRecord, which is null until a load, SetEmpty or Initialize
            // has assigned it.
            return DB4.RetrieveKey(_DB4Rec_baDataRecord,_DB4Rec_nKeyLth,this);
        }
        [DB4RecordToolGendAttribute]
        public void SetEmpty()
        {
            // Replaces the record array, all three streams and the length in one call. Any earlier
            // stream objects handed out through MemStream, BReader or BWriter no longer refer to
            // this record.
            _DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,ref _DB4Rec_nRecLth);
        }
        [DB4RecordToolGendAttribute]
        public void Initialize()
        {
            // Like SetEmpty, but also passes this, and uses the table's initializer delegates
            // through DB4.Initialize.
            _DB4Rec_baDataRecord= DB4.Initialize(_DB4Rec_Flds,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,this,ref _DB4Rec_nRecLth);
        }
        /// <summary>
        /// Empty because _DB4Rec_nBitFlds is 0.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitBitFldState(Int16 nIndex)
        {
        }
        [DB4RecordToolGendAttribute]
        public void ResetBitFldState(Int16 nIndex)
        {
        }
        [DB4RecordToolGendAttribute]
        public void InitKey()
        {
            // Ensures a stream exists before the key is written, so InitKey works on a fresh
            // object.
            if (_DB4Rec_ms == null) SetEmpty();
            // 11 is the key field count, so only rows 0–10, bytes 0–43, are passed as key fields.
            DB4.InitKey(_DB4Rec_Flds,11,_DB4Rec_ms,_DB4Rec_br,_DB4Rec_bw,this);
        }
        [DB4RecordToolGendAttribute]
        public void InitUnusedBitFlds()
        {
        }
        /// <summary>
        /// 50, also used in WorkBuffer's size.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short ExtraBytes {get{return _DB4Rec_nExtraBytes;}}
        
        /// <summary>
        /// Returns the constant 65 rather than summing the table, unlike the WorkBuffer size
        /// calculation.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short RecordLth {get{return _DB4Rec_nDefRecLth;}}
        [DB4RecordToolGendAttribute]
        public string RecordType {get{return _DB4Rec_strRecType;}}
        
        /// <summary>
        /// These three return the live objects. Writes through BWriter change the same bytes the
        /// properties read.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public MemoryStream MemStream {get {return _DB4Rec_ms;}}
        
        [DB4RecordToolGendAttribute]
        public BinaryReader BReader {get {return _DB4Rec_br;}}
        
        [DB4RecordToolGendAttribute]
        public  BinaryWriter BWriter {get {return _DB4Rec_bw;}}
        
        /// <summary>
        /// Returns the record array itself, so changes a caller makes are seen by this object.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public  byte[] ByteArray {get {return _DB4Rec_baDataRecord;}}
        
        [DB4RecordToolGendAttribute]
        public short CountKeyFields {get{return _DB4Rec_nKeyFlds;}}
        
        /// <summary>
        /// Returns the static table shared by all instances; changing a row affects every record of
        /// this type.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public DB4Fld[] RecordFieldArray {get{return _DB4Rec_Flds;}}
        
        [DB4RecordToolGendAttribute]
        public  object[] ItemArray 
        {
            get
            {
                // Boxes all 17 values in table order. A nonconstant getter throws DB4Exception
                // when no record is loaded, so reading ItemArray then throws.
                return new object[]{
                 locID,
 extraID1,
 recType,
 ingrID,
 compID,
 dateTime,
 extraID2,
 extraID3,
 extraID4,
 extraID5,
 extraID6,
 userID,
 dataValue,
 dispOrder,
 version,
 devicID,
 deletedFlag,
                };
            }
            set
            {
                 // Only the nine variable indices 3–5 and 11–16 are used; entries 0–2 and 6–10 are
                 // ignored. Each cast is an unbox and needs the exact boxed type: a boxed int in
                 // value[14] throws InvalidCastException. Assignments run in order, so a failure
                 // at value[12] leaves ingrID through userID already written. Fewer than 17
                 // entries throws IndexOutOfRangeException.
                 ingrID = (int)      value[ 3];
                 compID = (int)      value[ 4];
                 dateTime = (long)   value[ 5];
                 userID = (int)      value[11];
                 dataValue = (double)value[12];
                 dispOrder = (int)   value[13];
                 version = (short)   value[14];
                 devicID = (short)   value[15];
                 deletedFlag = (Byte)   value[16];
            }
        }
        
        [DB4RecordToolGendAttribute]
        public Object Clone()
        {
            // The copy gets its own record bytes and streams, so writes to it never reach the
            // original. The work buffer and prealloc streams are not copied; the copy builds its
            // own on first WorkBuffer read.
            sIngrComponentItem copy     = new sIngrComponentItem();
            copy._DB4Rec_nVerN          = _DB4Rec_nVerN;
            copy._DB4Rec_nRecLth        = _DB4Rec_nRecLth;
            // With no record loaded, the copy keeps null streams and behaves like a fresh object:
            // reads throw and the first set calls SetEmpty.
            if (_DB4Rec_baDataRecord != null)
            {
                copy._DB4Rec_baDataRecord   = (byte[]) _DB4Rec_baDataRecord.Clone();
                copy._DB4Rec_ms             = new MemoryStream(copy._DB4Rec_baDataRecord);
                copy._DB4Rec_br             = new BinaryReader(copy._DB4Rec_ms);
                copy._DB4Rec_bw             = new BinaryWriter(copy._DB4Rec_ms);
            }
            return copy;
        }       
        internal void _DB4Rec_ChkNullGets()
        {
            // The exception text is looked up by the key "GetNullRec".
            if (_DB4Rec_ms == null) {throw (new DB4Exception(DB4.LookUpExpString("GetNullRec")));}
        }
        internal void _DB4Rec_ChkEmpty(Int16 nDeleted)
        {
            // The deleted check runs before any buffer is created, so a rejected set leaves an
            // unloaded object unchanged.
            if (nDeleted != 0)      {throw (new DB4Exception(DB4.LookUpExpString("SetDelFld")));}
            // Creates an empty record on the first set, letting the setter's put call run against
            // a real stream.
            if (_DB4Rec_ms == null) {SetEmpty();}
        }
    }   
}
