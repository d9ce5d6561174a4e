/*
 * Maps the TaskExam record, 55 bytes long by default, onto typed properties: a constant type byte
 * 30 at offset 0, a 40-character ASCII TaskName, an Int32 Herd, an Int16 ExamInfoID, 7 Spare bytes
 * and a trailing Empty byte. The first 54 of those bytes form the key. The static _DB4Rec_Flds
 * table holds each field's offset and length, and each property finds its entry through its _Index
 * constant before calling a DB4 helper on the record stream. Getters throw DB4Exception until a
 * stream exists, while setters reject deleted fields and call SetEmpty when no stream exists yet.
 * Clone copies the data buffer and gives the copy its own stream objects.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;				// For helper classes.

namespace RENREVIO.Common.Dpw.PdaPlus.DB4Recs
{
    using Type = System.Type; // the enum RENREVIO.Common.Dpw.PdaPlus.Type would hide it here
    // DB4REC attr:  Type=TaskExam    Ver#=1
    [DB4RecordAttribute(Legacy = true)]
    public partial class TaskExam : IDB4Record, System.ICloneable
    {
        /// <summary>
        /// Read back through RecVer; besides its zero start, only Clone assigns it, copying it from
        /// the source record.
        /// </summary>
        private short _DB4Rec_nVerN = 0;							// User version#
        private byte[] _DB4Rec_baWorkBuffer = null;	// Only if needed by GetByteArray(out nRecLth)

        /// <summary>
        /// Stream, reader and writer over the current record buffer. Field getters and setters all
        /// pass these to the DB4 helpers, so a null stream means no record has been loaded or
        /// created yet.
        /// </summary>
        private MemoryStream _DB4Rec_ms;
        private BinaryReader _DB4Rec_br;
        private BinaryWriter _DB4Rec_bw;
        /// <summary>
        /// Current record bytes. ByteArray exposes them, RetrieveKey reads the key from them, and
        /// Clone copies them.
        /// </summary>
        private byte[] _DB4Rec_baDataRecord;
        private Int16 _DB4Rec_nRecLth;
        /// <summary>
        /// A second stream set over the lazily built work buffer, kept apart from the record stream
        /// above so the two buffers never share a position.
        /// </summary>
        private MemoryStream _DB4Rec_ms_prealloc;
        private BinaryReader _DB4Rec_br_prealloc;
        private BinaryWriter _DB4Rec_bw_prealloc;

        const Int16 _DB4Rec_nCurrVer = 1;	// **** REC VER ****
        /// <summary>
        /// Key length 54 is the sum of the five key fields: Type 1 + TaskName 40 + Herd 4 +
        /// ExamInfoID 2 + Spare 7.
        /// </summary>
        const Int16 _DB4Rec_nKeyLth = 54;
        const Int16 _DB4Rec_nKeyFlds = 5;	// NB: Did not say "KEY". 
        const Int16 _DB4Rec_nFlds = 6;
        const Int16 _DB4Rec_nBitFlds = 0;
        const Int16 _DB4Rec_nExtraBytes = 50;	// Identical to header-info spec in DB4Tool.
        /// <summary>
        /// 54 key bytes plus the single non-key Empty byte gives 55, which is the Empty field's
        /// offset 54 plus its length 1.
        /// </summary>
        const Int16 _DB4Rec_nDefRecLth = _DB4Rec_nKeyLth + 1;	// Record as such (=header+key).
        const string _DB4Rec_strRecType = "TaskExam";
        const bool _DB4Rec_bLegacy = true;

        private const Int16 _DB4Rec_Type_Index = 0;
        [DB4RecFldAttribute(DB4RecFldType.Char, ConstValue = 30, KeyFieldNumber = 1)]
        private DB4RF _Type;
        /// <summary>
        /// Checks only the first byte against the constant type code 30. An empty array makes the
        /// index throw, and a null array throws before the comparison.
        /// </summary>
        public bool IsCorrectType(byte[] aRec)
        { if (aRec[_DB4Rec_Type_Index] != (byte)30) return false; else return true; }

        public void PostRead() { }

        [DB4RecordToolGendProp]
        public int Type__Length { get { return 1; } }	// [Field]
        [DB4RecordToolGendProp]
        public int Type__Reps { get { return 1; } }	// [Array]
        [DB4RecordToolGendProp]
        public int Type__RecordOffset { get { return 0; } }	// [Offset]
        [DB4RecordToolGendProp]
        public bool Type__IsConstant { get { return true; } }
        [DB4RecordToolGendProp]
        public Type Type__Type { get { return System.Type.GetType("System.Byte"); } }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public byte Type
        {
            // Reads the constant stored in the field table rather than the buffer, so it returns
            // 30 even before any record exists and needs no stream check. That is also why
            // ItemArray's setter skips index 0.
            get { return (byte)_DB4Rec_Flds[_DB4Rec_Type_Index].oConstData; }
            // No SET method. 
        }
        private const Int16 _DB4Rec_TaskName_Index = 1;
        [DB4RecFldAttribute(DB4RecFldType.FixedChar, Length = 40, KeyFieldNumber = 2)]
        private DB4RF _TaskName;

        [DB4RecordToolGendProp]
        public int TaskName__Length { get { return 40; } }	// [Field]
        [DB4RecordToolGendProp]
        public int TaskName__Reps { get { return 1; } }	// [Array]
        [DB4RecordToolGendProp]
        public int TaskName__RecordOffset { get { return 1; } }	// [Offset]
        [DB4RecordToolGendProp]
        public bool TaskName__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type TaskName__Type { get { return System.Type.GetType("System.String"); } }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public string TaskName
        {
            // Reads the 40 bytes at offset 1 as an ASCII string; the helper receives the offset
            // and length from the table entry, not from TaskName__RecordOffset or
            // TaskName__Length.
            get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_TaskName_Index].nOffset, _DB4Rec_Flds[_DB4Rec_TaskName_Index].nLth, _DB4Rec_ms, _DB4Rec_br); }
            // Writes at most the field's 40 bytes starting at offset 1, through the record writer.
            // A nonzero deleted version on this field throws before anything is written.
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_TaskName_Index].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_TaskName_Index].nOffset, _DB4Rec_Flds[_DB4Rec_TaskName_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        private const Int16 _DB4Rec_Herd_Index = 2;
        [DB4RecFldAttribute(DB4RecFldType.Int32, KeyFieldNumber = 3)]
        private DB4RF _Herd;

        [DB4RecordToolGendProp]
        public int Herd__Length { get { return 4; } }	// [Field]
        [DB4RecordToolGendProp]
        public int Herd__Reps { get { return 1; } }	// [Array]
        [DB4RecordToolGendProp]
        public int Herd__RecordOffset { get { return 41; } }	// [Offset]
        [DB4RecordToolGendProp]
        public bool Herd__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type Herd__Type { get { return System.Type.GetType("System.Int32"); } }
        [DB4RecordToolGendProp]
        [DB4RecordFieldAttribute]
        public int Herd
        {
            // Reads four bytes at offset 41 through GetIntBE, so the value spans offsets 41 to 44,
            // just ahead of ExamInfoID at 45.
            get { _DB4Rec_ChkNullGets(); return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_Herd_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Herd_Index].nDeletedVerN); DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_Herd_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        private const Int16 _DB4Rec_ExamInfoID_Index = 3;
        [DB4RecFldAttribute(DB4RecFldType.Int16, KeyFieldNumber = 4)]
        private DB4RF _ExamInfoID;

        [DB4RecordToolGendProp]
        public int ExamInfoID__Length { get { return 2; } }	// [Field]
        [DB4RecordToolGendProp]
        public int ExamInfoID__Reps { get { return 1; } }	// [Array]
        [DB4RecordToolGendProp]
        public int ExamInfoID__RecordOffset { get { return 45; } }	// [Offset]
        [DB4RecordToolGendProp]
        public bool ExamInfoID__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type ExamInfoID__Type { get { return System.Type.GetType("System.Int16"); } }
        [DB4RecordToolGendProp]
        [DB4RecordFieldAttribute]
        public Int16 ExamInfoID
        {
            // Reads two bytes at offset 45 through GetShortBE and casts the result to Int16, so
            // the value spans offsets 45 and 46.
            get { _DB4Rec_ChkNullGets(); return (Int16)DB4.GetShortBE(_DB4Rec_Flds[_DB4Rec_ExamInfoID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_ExamInfoID_Index].nDeletedVerN); DB4.PutShortBE(_DB4Rec_Flds[_DB4Rec_ExamInfoID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        private const Int16 _DB4Rec_Spare_Index = 4;
        [DB4RecFldAttribute(DB4RecFldType.Byte, Length = 7, KeyFieldNumber = 5)]
        private DB4RF _Spare;

        [DB4RecordToolGendProp]
        public int Spare__Length { get { return 7; } }	// [Field]
        [DB4RecordToolGendProp]
        public int Spare__Reps { get { return 1; } }	// [Array]
        [DB4RecordToolGendProp]
        public int Spare__RecordOffset { get { return 47; } }	// [Offset]
        [DB4RecordToolGendProp]
        public bool Spare__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type Spare__Type { get { return System.Type.GetType("System.Array"); } }
        [DB4RecordToolGendProp]
        [DB4RecordFieldAttribute]
        public byte[] Spare
        {
            // Returns the 7 bytes at offsets 47 to 53, the last part of the 54-byte key.
            get { _DB4Rec_ChkNullGets(); return DB4.GetByteArray(_DB4Rec_Flds[_DB4Rec_Spare_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Spare_Index].nLth, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Spare_Index].nDeletedVerN); DB4.PutByteArray(_DB4Rec_Flds[_DB4Rec_Spare_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Spare_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        private const Int16 _DB4Rec_Empty_Index = 5;
        /// <summary>
        /// No KeyFieldNumber here, so Empty at offset 54 lies outside the key and is the one byte
        /// that separates RecordLth 55 from KeyLth 54.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Char)]
        private DB4RF _Empty;

        [DB4RecordToolGendProp]
        public int Empty__Length { get { return 1; } }	// [Field]
        [DB4RecordToolGendProp]
        public int Empty__Reps { get { return 1; } }	// [Array]
        [DB4RecordToolGendProp]
        public int Empty__RecordOffset { get { return 54; } }	// [Offset]
        [DB4RecordToolGendProp]
        public bool Empty__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type Empty__Type { get { return System.Type.GetType("System.Byte"); } }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public byte Empty
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_Empty_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Empty_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[_DB4Rec_Empty_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        // NB: This function is bogus. An empty function to avoid warnings about
        //  unassigned members and unused variables in the generated code. 
        private void _DB4Rec_DummyToPreventUnreferencedSymbols()
        { _Type.dummy = 0; _TaskName.dummy = 0; _Herd.dummy = 0; _ExamInfoID.dummy = 0; _Spare.dummy = 0; _Empty.dummy = 0; }

        /// <summary>
        /// The offsets, lengths, initializers and key numbers in these attributes repeat the
        /// literals in the field table below and in the per-field properties. Each copy is a
        /// separate literal, so a layout change must be made in all of them.
        /// </summary>
        [DB4RecordPersistFldInfo(47, (Int16)7, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "Spare", "Spare", "byte []", "Spare", false, (Int16)5, false, false, 4, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfo(1, (Int16)40, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.FixedChar, typeof(DB4RecordNullPlaceHolder), "TaskName", "TaskName", "System.String", "TaskName", false, (Int16)2, false, false, 1, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfo(41, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "Herd", "Herd", "System.Int32", "Herd", false, (Int16)3, false, false, 2, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfo(45, (Int16)2, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "ExamInfoID", "ExamInfoID", "System.Int16", "ExamInfoID", false, (Int16)4, false, false, 3, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfo(54, (Int16)1, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Char, typeof(DB4RecordNullPlaceHolder), "Empty", "Empty", "System.Byte", "Empty", false, (Int16)0, false, false, 5, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfo(0, (Int16)1, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.Char, 30, "Type", "Type", "System.Byte", "Type", false, (Int16)1, false, false, 0, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistRecInfo(54, (Int16)1, (Int16)5, (Int16)50, "TaskExam", (Int16)6, true)]
        private static DB4Fld[] _DB4Rec_Flds = {
	new DB4Fld(0, 1, 0, DB4.InitConstByte, (byte)30, "Type", "Type", System.Type.GetType("System.Byte"), 0, 1, 1), 
	new DB4Fld(1, 40, 0, DB4.InitBlankASCIIString, null, "TaskName", "TaskName", System.Type.GetType("System.String"), 0, 1, 40), 
	new DB4Fld(41, 4, 0, DB4.InitZero, null, "Herd", "Herd", System.Type.GetType("System.Int32"), 0, 1, 4), 
	new DB4Fld(45, 2, 0, DB4.InitZero, null, "ExamInfoID", "ExamInfoID", System.Type.GetType("System.Int16"), 0, 1, 2), 
	new DB4Fld(47, 7, 0, DB4.InitZero, null, "Spare", "Spare", System.Type.GetType("System.Array"), 0, 1, 7), 
	new DB4Fld(54, 1, 0, DB4.InitZero, null, "Empty", "Empty", System.Type.GetType("System.Byte"), 0, 1, 1),};

        #region "DB4Rec API"

        /// <summary>
        /// Version of this instance, which Clone copies. RecDefVer below is the fixed layout
        /// version 1.
        /// </summary>
        [DB4RecordToolGend()]
        public Int16 RecVer { get { return _DB4Rec_nVerN; } }
        [DB4RecordToolGend()]
        public Int16 RecDefVer { get { return _DB4Rec_nCurrVer; } }
        [DB4RecordToolGend()]
        public Int16 KeyLth { get { return _DB4Rec_nKeyLth; } }
        [DB4RecordToolGend()]
        public bool Legacy { get { return _DB4Rec_bLegacy; } }

        [DB4RecordToolGend()]
        public byte[] WorkBuffer {
            get
            {
                // Allocates only on first access, so every later call returns the same array and
                // the same stream, reader and writer.
                if (_DB4Rec_baWorkBuffer == null)
	        {
                    // Sized as the field table's record length plus the 50 extra bytes, leaving
                    // room beyond the 55-byte record layout.
                    _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
                    // Stuff these away too, since they are reused in GetByteArray(out rawrecord). 
                    _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
                    _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
                    _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
	        }
    	        return _DB4Rec_baWorkBuffer;
            }
        }
        /// <summary>
        /// The out length comes from the stored _DB4Rec_nRecLth, while the returned bytes come from
        /// the DB4 helper, which is given this instance, layout version 1 and key length 54.
        /// </summary>
        [DB4RecordToolGend()]
        public byte[] GetByteArray(out Int16 nRecLth) { nRecLth = _DB4Rec_nRecLth; return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth); }
        [DB4RecordToolGend()]
        public void InitConstants() { DB4.InitConstants(this); }
        /// <summary>
        /// Reads the key from the current data buffer and returns it, passing key length 54.
        /// </summary>
        [DB4RecordToolGend()]
        public byte[] RetrieveKey() { return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this); }
        [DB4RecordToolGend()]
        public void InitBitFldState(Int16 nIndex) { }
        [DB4RecordToolGend()]
        public void ResetBitFldState(Int16 nIndex) { }

        /// <summary>
        /// Calls SetEmpty first when no stream exists, so the DB4 helper always gets a stream,
        /// reader and writer. It then passes the first five table entries, the key fields, to
        /// DB4.InitKey.
        /// </summary>
        [DB4RecordToolGend()]
        public void InitKey() { if (_DB4Rec_ms == null) SetEmpty(); DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this); }
        [DB4RecordToolGend()]
        public void InitUnusedBitFlds() { }

        [DB4RecordToolGend()]
        public DB4Fld[] RecordFieldArray { get { return _DB4Rec_Flds; } }

        [DB4RecordToolGend()]
        public Int16 ExtraBytes { get { return _DB4Rec_nExtraBytes; } }
        [DB4RecordToolGend()]
        public Int16 RecordLth { get { return _DB4Rec_nDefRecLth; } }
        [DB4RecordToolGend()]
        public String RecordType { get { return _DB4Rec_strRecType; } }
        [DB4RecordToolGend()]
        public MemoryStream MemStream { get { return _DB4Rec_ms; } }
        [DB4RecordToolGend()]
        public BinaryReader BReader { get { return _DB4Rec_br; } }
        [DB4RecordToolGend()]
        public BinaryWriter BWriter { get { return _DB4Rec_bw; } }
        [DB4RecordToolGend()]
        public Byte[] ByteArray { get { return _DB4Rec_baDataRecord; } }
        [DB4RecordToolGend()]
        public Int16 CountKeyFields { get { return _DB4Rec_nKeyFlds; } }

        [DB4RecordToolGend()]
        public object[] ItemArray {
            // Builds a six-slot array in field-index order, so each slot reads its field through
            // the getter. With no record stream, the TaskName read throws DB4Exception after Type
            // has been filled.
            get { object[] _az = new object[_DB4Rec_nFlds]; _az[_DB4Rec_Type_Index] = Type; _az[_DB4Rec_TaskName_Index] = TaskName; _az[_DB4Rec_Herd_Index] = Herd; _az[_DB4Rec_ExamInfoID_Index] = ExamInfoID; _az[_DB4Rec_Spare_Index] = Spare; _az[_DB4Rec_Empty_Index] = Empty; return _az; }
            // Skips slot 0 because Type has no setter. Each cast unboxes, so slot 3 must hold a
            // boxed Int16 and slot 5 a boxed byte; a boxed int there throws InvalidCastException.
            // Fields are set in order, so a throw part-way leaves the earlier fields already
            // written.
            set { TaskName=(string)value[_DB4Rec_TaskName_Index]; Herd=(int)value[_DB4Rec_Herd_Index]; ExamInfoID=(Int16)value[_DB4Rec_ExamInfoID_Index]; Spare=(byte[])value[_DB4Rec_Spare_Index]; Empty=(byte)value[_DB4Rec_Empty_Index]; }
        }

        [DB4RecordToolGend()]
        public Object Clone() {  
            // Some stuff is ignored, since it is passed in arguments (Decimals, StringLength) or couldn't
            //  matter less for a *fresh* clone.
            TaskExam _recLocal = new TaskExam();
            // Copies the version and stored record length. The work buffer and its prealloc
            // streams are not copied, so the clone builds its own on first WorkBuffer access.
            _recLocal._DB4Rec_nVerN = _DB4Rec_nVerN;
            _recLocal._DB4Rec_nRecLth = _DB4Rec_nRecLth;
            // Data buffer (if any):
            if (_DB4Rec_baDataRecord != null)
            {
                // Array Clone copies the bytes, so later writes through either record do not reach
                // the other.
                _recLocal._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
                // Fresh stream objects over the copied array keep the clone's reads and writes on
                // its own buffer. Without a source buffer these stay null, and the clone's getters
                // throw.
                _recLocal._DB4Rec_ms = new MemoryStream(_recLocal._DB4Rec_baDataRecord);
                _recLocal._DB4Rec_br = new BinaryReader(_recLocal._DB4Rec_ms);
                _recLocal._DB4Rec_bw = new BinaryWriter(_recLocal._DB4Rec_ms);
            }
            return _recLocal; 
        }

        /// <summary>
        /// Guards every field getter except Type: with no record stream it throws DB4Exception
        /// using the "GetNullRec" message.
        /// </summary>
        internal void _DB4Rec_ChkNullGets() { if (_DB4Rec_ms == null) throw new DB4Exception(DB4.LookUpExpString("GetNullRec")); }
        /// <summary>
        /// Checks the deleted-version test before the stream test, so writing to a deleted field
        /// throws even on an empty record. Otherwise SetEmpty runs when no stream exists, so the
        /// first setter call on a fresh instance creates one.
        /// </summary>
        internal void _DB4Rec_ChkEmpty(Int16 nDeleted) { if (nDeleted != 0) throw new DB4Exception(DB4.LookUpExpString("SetDelFld")); if (_DB4Rec_ms == null) SetEmpty(); }
        #endregion

    }	// Class 

}	// Namespace
