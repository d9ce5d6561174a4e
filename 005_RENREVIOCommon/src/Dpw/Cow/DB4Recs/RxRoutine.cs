/*
 * Maps a fixed-layout binary record of 0xef (239) bytes onto typed properties, with one entry in
 * the static _DB4Rec_Flds table per field giving its offset, length and initializer. Every data
 * property reads or writes the shared byte buffer _DB4Rec_baDataRecord through one MemoryStream
 * with its BinaryReader and BinaryWriter, passing its own table entry's offset and length to a DB4
 * helper. Getters throw until a buffer exists, while setters first check the field and then create
 * an empty record through SetEmpty when none exists yet, so the first assignment on a new instance
 * allocates the record. The first 0x2e (46) bytes, spanning the nine fields Recno through Seq,
 * form the key used by RetrieveKey, InitKey and GetByteArray. ItemArray moves all 36 values in and
 * out by table index, and Clone duplicates the buffer so a copy can be edited on its own.
 */
namespace RENREVIO.Common.Dpw.Cow.DB4Recs
{
    using System;
    using System.Runtime.CompilerServices;
    using LANNOLOR.DB4CLR;
    using System.IO;

    [DB4Record(Legacy=true)]
    public partial class RxRoutine : IDB4Record, ICloneable
    {
        /// <summary>
        /// Layout version number; RecDefVer returns the same value 1, and the persist attribute
        /// above the field table repeats it as its second argument.
        /// </summary>
        private const short _DB4Rec_nCurrVer = 1;
        /// <summary>
        /// Key length in bytes: the nine key fields run from Recno at offset 0 to Seq at offset
        /// 0x2d with length 1, so the key ends at 0x2d + 1 = 0x2e (46). The same literal 0x2e
        /// appears in KeyLth, GetByteArray, RetrieveKey and the persist attribute, so all of them
        /// change together.
        /// </summary>
        private const short _DB4Rec_nKeyLth = 0x2e;
        /// <summary>
        /// The nine key fields are table indices 0 through 8 (Recno through Seq); CountKeyFields
        /// returns 9 and InitKey passes 9 to DB4.InitKey.
        /// </summary>
        private const short _DB4Rec_nKeyFlds = 9;
        /// <summary>
        /// 0x24 is 36, the number of entries in _DB4Rec_Flds, of DB4RF members and of slots in
        /// ItemArray.
        /// </summary>
        private const short _DB4Rec_nFlds = 0x24;
        /// <summary>
        /// No bit fields, matching the empty bodies of InitBitFldState, ResetBitFldState and
        /// InitUnusedBitFlds.
        /// </summary>
        private const short _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// Extra bytes beyond the layout; ExtraBytes returns 50, and WorkBuffer adds 0x32 (also 50)
        /// to the layout length when it sizes its buffer.
        /// </summary>
        private const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// Default record length: Ver is the last field, at offset 0xee with length 1, so the
        /// record ends at 0xee + 1 = 0xef (239). RecordLth returns this constant.
        /// </summary>
        private const short _DB4Rec_nDefRecLth = 0xef;
        private const string _DB4Rec_strRecType = "RxRoutine";
        private const bool _DB4Rec_bLegacy = true;
        /// <summary>
        /// These index constants give each field's position in _DB4Rec_Flds, from 0 to 0x23. The
        /// property accessors index the table with literals of the same value rather than with
        /// these names; for example, Rx3Route uses 20 (0x14) and Rx4Start uses 30 (0x1e).
        /// Reordering the table therefore means updating both the constants and the literals.
        /// </summary>
        private const short _DB4Rec_Recno_Index = 0;
        private const short _DB4Rec_Herd_Index = 1;
        private const short _DB4Rec_Group_Index = 2;
        private const short _DB4Rec_RecType_Index = 3;
        private const short _DB4Rec_Name_Index = 4;
        private const short _DB4Rec_Tank_Index = 5;
        private const short _DB4Rec_Canister_Index = 6;
        private const short _DB4Rec_TransDate_Index = 7;
        private const short _DB4Rec_Seq_Index = 8;
        private const short _DB4Rec_EACode_Index = 9;
        private const short _DB4Rec_RxStages_Index = 10;
        private const short _DB4Rec_Rx1InvName_Index = 11;
        private const short _DB4Rec_Rx1Route_Index = 12;
        private const short _DB4Rec_Rx1Freq_Index = 13;
        private const short _DB4Rec_Rx1Start_Index = 14;
        private const short _DB4Rec_Rx1Duration_Index = 15;
        private const short _DB4Rec_Rx1Dose_Index = 0x10;
        private const short _DB4Rec_Rx1Reps_Index = 0x11;
        private const short _DB4Rec_Rx1ForceEx_Index = 0x12;
        private const short _DB4Rec_Rx3InvName_Index = 0x13;
        private const short _DB4Rec_Rx3Route_Index = 0x14;
        private const short _DB4Rec_Rx3Freq_Index = 0x15;
        private const short _DB4Rec_Rx3Start_Index = 0x16;
        private const short _DB4Rec_Rx3Duration_Index = 0x17;
        private const short _DB4Rec_Rx3Dose_Index = 0x18;
        private const short _DB4Rec_Rx3Reps_Index = 0x19;
        private const short _DB4Rec_Rx3ForceEx_Index = 0x1a;
        private const short _DB4Rec_Rx4InvName_Index = 0x1b;
        private const short _DB4Rec_Rx4Route_Index = 0x1c;
        private const short _DB4Rec_Rx4Freq_Index = 0x1d;
        private const short _DB4Rec_Rx4Start_Index = 30;
        private const short _DB4Rec_Rx4Duration_Index = 0x1f;
        private const short _DB4Rec_Rx4Dose_Index = 0x20;
        private const short _DB4Rec_Rx4Reps_Index = 0x21;
        private const short _DB4Rec_Rx4ForceEx_Index = 0x22;
        private const short _DB4Rec_Ver_Index = 0x23;
        /// <summary>
        /// One DB4RF member per field, declared in table order except Ver. No accessor reads or
        /// writes them, because values live in the byte buffer at table offsets. Their attributes
        /// give the field type and, for key fields, the key number.
        /// </summary>
        private DB4RF _Recno;
        /// <summary>
        /// KeyFieldNumber runs one above the table index: Herd is index 1 and key number 2, and in
        /// the same way Group 2→3, Canister 6→7 and TransDate 7→8.
        /// </summary>
        [DB4RecFld(DB4RecFldType.int32, KeyFieldNumber=2)]
        private DB4RF _Herd;
        [DB4RecFld(DB4RecFldType.int8, KeyFieldNumber=3)]
        private DB4RF _Group;
        private DB4RF _RecType;
        private DB4RF _Name;
        private DB4RF _Tank;
        [DB4RecFld(DB4RecFldType.int8, KeyFieldNumber=7)]
        private DB4RF _Canister;
        [DB4RecFld(DB4RecFldType.int32, KeyFieldNumber=8)]
        private DB4RF _TransDate;
        private DB4RF _Seq;
        /// <summary>
        /// Ver carries a type but no key number because it sits at 0xee, outside the 46-byte key.
        /// </summary>
        [DB4RecFld(DB4RecFldType.int8)]
        private DB4RF _Ver;
        private DB4RF _EACode;
        private DB4RF _RxStages;
        private DB4RF _Rx1InvName;
        private DB4RF _Rx1Route;
        private DB4RF _Rx1Freq;
        private DB4RF _Rx1Start;
        private DB4RF _Rx1Duration;
        private DB4RF _Rx1Dose;
        private DB4RF _Rx1Reps;
        private DB4RF _Rx1ForceEx;
        private DB4RF _Rx3InvName;
        private DB4RF _Rx3Route;
        private DB4RF _Rx3Freq;
        private DB4RF _Rx3Start;
        private DB4RF _Rx3Duration;
        private DB4RF _Rx3Dose;
        private DB4RF _Rx3Reps;
        private DB4RF _Rx3ForceEx;
        private DB4RF _Rx4InvName;
        private DB4RF _Rx4Route;
        private DB4RF _Rx4Freq;
        private DB4RF _Rx4Start;
        private DB4RF _Rx4Duration;
        private DB4RF _Rx4Dose;
        private DB4RF _Rx4Reps;
        private DB4RF _Rx4ForceEx;
        /// <summary>
        /// Stream over _DB4Rec_baDataRecord, shared by every property accessor with the reader and
        /// writer below. It stays null until SetEmpty or Clone builds it, and _DB4Rec_ChkNullGets
        /// throws while it is null.
        /// </summary>
        private MemoryStream _DB4Rec_ms;
        private BinaryReader _DB4Rec_br;
        private BinaryWriter _DB4Rec_bw;
        /// <summary>
        /// The record's bytes. Every field offset in _DB4Rec_Flds is a position in this array,
        /// RetrieveKey reads the key from it, and ByteArray returns this same array rather than a
        /// copy.
        /// </summary>
        private byte[] _DB4Rec_baDataRecord;
        /// <summary>
        /// Record version, starting at 0; RecVer returns it and Clone copies it to the new
        /// instance.
        /// </summary>
        private short _DB4Rec_nVerN = 0;
        private short _DB4Rec_nRecLth;
        /// <summary>
        /// This second reader and writer pair is built only by the WorkBuffer getter, over
        /// _DB4Rec_baWorkBuffer, and is separate from the main record stream.
        /// </summary>
        private MemoryStream _DB4Rec_ms_prealloc;
        private BinaryReader _DB4Rec_br_prealloc;
        private BinaryWriter _DB4Rec_bw_prealloc;
        /// <summary>
        /// Allocated on first read of WorkBuffer and kept for the life of the instance; Clone does
        /// not copy it.
        /// </summary>
        private byte[] _DB4Rec_baWorkBuffer = null;

        /// <summary>
        /// Tests the byte at offset 5 (Group's offset in the field table) for 5 and the byte at
        /// offset 6 (RecType's offset) for 1, and both must match. A null argument or an array
        /// shorter than 7 bytes throws, because the bytes are indexed without a length check.
        /// </summary>
        public bool IsCorrectType(byte[] aRec)
        {
            if ((aRec[5] == 5) && (aRec[6] == 1))
                return true;
            return false;
        }

        /// <summary>
        /// Called after a read; this record does no post-read work.
        /// </summary>
        public void PostRead()
        {
        }
        /// <summary>
        /// Each field has five metadata properties (Length, Reps, RecordOffset, IsConstant, Type)
        /// whose values repeat its DB4Fld entry. Recno's entry is offset 0 and length 1, and Recno
        /// is the only field with IsConstant true.
        /// </summary>
        [DB4RecordToolGendProp]
        public int Recno__Length { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Recno__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Recno__RecordOffset { get { return 0; } }

        [DB4RecordToolGendProp]
        public bool Recno__IsConstant { get { return true; } }

        [DB4RecordToolGendProp]
        public System.Type Recno__Type { get { return typeof(byte); } }
        /// <summary>
        /// Reads oConstData from the static table entry rather than from the buffer, so it works
        /// before any record exists and returns the (byte)7 given to that entry. It has no setter,
        /// and the ItemArray setter skips index 0 for that reason.
        /// </summary>
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public byte Recno { get { return (byte)_DB4Rec_Flds[0].oConstData; } }
        /// <summary>
        /// Herd is 4 bytes at offset 1, covering bytes 1 to 4, so Group at offset 5 follows
        /// directly.
        /// </summary>
        [DB4RecordToolGendProp]
        public int Herd__Length { get { return 4; } }

        [DB4RecordToolGendProp]
        public int Herd__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Herd__RecordOffset { get { return 1; } }

        [DB4RecordToolGendProp]
        public bool Herd__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public System.Type Herd__Type { get { return typeof(Int32); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public Int32 Herd {
          // _DB4Rec_ChkNullGets throws a DB4Exception if no buffer exists. Otherwise the 4-byte
          // integer is read at table entry 1's offset (1) through GetIntBE, the same helper
          // TransDate uses.
          get {
            _DB4Rec_ChkNullGets();
            return DB4.GetIntBE(_DB4Rec_Flds[1].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
          }
          // _DB4Rec_ChkEmpty rejects the write if the entry's nDeletedVerN is nonzero, and
          // otherwise ensures a buffer exists before PutIntBE writes at offset 1.
          set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);
            DB4.PutIntBE(_DB4Rec_Flds[1].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
          }
        }
        /// <summary>
        /// Group is one byte at offset 5; IsCorrectType compares this same byte with 5.
        /// </summary>
        [DB4RecordToolGendProp]
        public int Group__Length { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Group__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Group__RecordOffset { get { return 5; } }

        [DB4RecordToolGendProp]
        public bool Group__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public System.Type Group__Type { get { return typeof(byte); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte Group {
          // Returns the raw byte at offset 5 as stored, with no conversion.
          get {
            _DB4Rec_ChkNullGets();
            return DB4.GetByte(_DB4Rec_Flds[2].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
          }
          // The setter checks the field, creates the buffer on first use, and then writes one byte
          // at offset 5.
          set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN);
            DB4.PutByte(_DB4Rec_Flds[2].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
          }
        }
        /// <summary>
        /// RecType is one byte at offset 6; IsCorrectType expects 1 here.
        /// </summary>
        [DB4RecordToolGendProp]
        public int RecType__Length { get { return 1; } }

        [DB4RecordToolGendProp]
        public int RecType__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int RecType__RecordOffset { get { return 6; } }

        [DB4RecordToolGendProp]
        public bool RecType__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public System.Type RecType__Type { get { return typeof(byte); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte RecType {
          // Same byte path as Group, using table entry 3 (offset 6).
          get {
            _DB4Rec_ChkNullGets();
            return DB4.GetByte(_DB4Rec_Flds[3].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
          }
          // Writing a value other than 1 here makes IsCorrectType return false for the resulting
          // bytes.
          set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
            DB4.PutByte(_DB4Rec_Flds[3].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
          }
        }
        /// <summary>
        /// Name spans 0x20 (32) bytes from offset 7 through 38. It is the only field whose Type is
        /// Array, and it maps to byte[] rather than string.
        /// </summary>
        [DB4RecordToolGendProp]
        public int Name__Length { get { return 0x20; } }

        [DB4RecordToolGendProp]
        public int Name__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Name__RecordOffset { get { return 7; } }

        [DB4RecordToolGendProp]
        public bool Name__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public System.Type Name__Type { get { return typeof(Array); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte[] Name {
          // Returns nLth (32) bytes from offset 7 as a byte array, so no ASCII decoding applies to
          // this field.
          get {
            _DB4Rec_ChkNullGets();
            return DB4.GetByteArray(_DB4Rec_Flds[4].nOffset, _DB4Rec_Flds[4].nLth, this._DB4Rec_ms, this._DB4Rec_br);
          }
          // Passes nLth (32) together with the value, so the write is described by the same table
          // entry as the read.
          set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
            DB4.PutByteArray(_DB4Rec_Flds[4].nOffset, _DB4Rec_Flds[4].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
          }
        }
        /// <summary>
        /// Tank sits at 0x27 (39), which is 7 + 32, directly after Name.
        /// </summary>
        [DB4RecordToolGendProp]
        public int Tank__Length { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Tank__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Tank__RecordOffset { get { return 0x27; } }

        [DB4RecordToolGendProp]
        public bool Tank__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public System.Type Tank__Type { get { return typeof(byte); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte Tank {
          // Single-byte read at table entry 5 (offset 39).
          get {
            _DB4Rec_ChkNullGets();
            return DB4.GetByte(_DB4Rec_Flds[5].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
          }
          set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
            DB4.PutByte(_DB4Rec_Flds[5].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
          }
        }
        /// <summary>
        /// Canister is one byte at offset 40 and is key field 7.
        /// </summary>
        [DB4RecordToolGendProp]
        public int Canister__Length { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Canister__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Canister__RecordOffset { get { return 40; } }

        [DB4RecordToolGendProp]
        public bool Canister__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public System.Type Canister__Type { get { return typeof(byte); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte Canister {
          // Single-byte read at table entry 6 (offset 40).
          get {
            _DB4Rec_ChkNullGets();
            return DB4.GetByte(_DB4Rec_Flds[6].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
          }
          set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
            DB4.PutByte(_DB4Rec_Flds[6].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
          }
        }
        /// <summary>
        /// TransDate is 4 bytes at 0x29 (41), covering bytes 41 to 44, and uses the same Int32 type
        /// as Herd.
        /// </summary>
        [DB4RecordToolGendProp]
        public int TransDate__Length { get { return 4; } }

        [DB4RecordToolGendProp]
        public int TransDate__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int TransDate__RecordOffset { get { return 0x29; } }

        [DB4RecordToolGendProp]
        public bool TransDate__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public System.Type TransDate__Type { get { return typeof(Int32); } }
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public Int32 TransDate {
          // Uses the same GetIntBE path as Herd, at table entry 7 (offset 41).
          get {
            _DB4Rec_ChkNullGets();
            return DB4.GetIntBE(_DB4Rec_Flds[7].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
          }
          // Because TransDate lies inside the 46-byte key, changing it changes what RetrieveKey
          // returns for this record.
          set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
            DB4.PutIntBE(_DB4Rec_Flds[7].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
          }
        }
        /// <summary>
        /// Seq is one byte at 0x2d (45), the last key byte: 45 + 1 = 46 = _DB4Rec_nKeyLth.
        /// </summary>
        [DB4RecordToolGendProp]
        public int Seq__Length { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Seq__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Seq__RecordOffset { get { return 0x2d; } }

        [DB4RecordToolGendProp]
        public bool Seq__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public System.Type Seq__Type { get { return typeof(byte); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte Seq {
          // Single-byte read at table entry 8 (offset 45).
          get {
            _DB4Rec_ChkNullGets();
            return DB4.GetByte(_DB4Rec_Flds[8].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
          }
          set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN);
            DB4.PutByte(_DB4Rec_Flds[8].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
          }
        }
        /// <summary>
        /// EACode is the first field after the key, starting at 0x2e (46), and holds 32 ASCII bytes
        /// through offset 77.
        /// </summary>
        [DB4RecordToolGendProp]
        public int EACode__Length { get { return 0x20; } }

        [DB4RecordToolGendProp]
        public int EACode__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int EACode__RecordOffset { get { return 0x2e; } }

        [DB4RecordToolGendProp]
        public bool EACode__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public System.Type EACode__Type { get { return typeof(string); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public string EACode {
          // Fixed-width text: GetASCIIString receives the offset and nLth from table entry 9. The
          // entry's initializer is InitBlankASCIIString rather than InitZero.
          get {
            _DB4Rec_ChkNullGets();
            return DB4.GetASCIIString(_DB4Rec_Flds[9].nOffset, _DB4Rec_Flds[9].nLth, this._DB4Rec_ms, this._DB4Rec_br);
          }
          // The write passes nLth (32), so the stored width stays fixed at 32 bytes whatever the
          // string's length.
          set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN);
            DB4.PutASCIIString(_DB4Rec_Flds[9].nOffset, _DB4Rec_Flds[9].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
          }
        }
        /// <summary>
        /// RxStages is one character at 0x4e (78), which is 46 + 32, after EACode.
        /// </summary>
        [DB4RecordToolGendProp]
        public int RxStages__Length { get { return 1; } }

        [DB4RecordToolGendProp]
        public int RxStages__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int RxStages__RecordOffset { get { return 0x4e; } }

        [DB4RecordToolGendProp]
        public bool RxStages__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public System.Type RxStages__Type { get { return typeof(string); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public string RxStages {
          // Each string field from here to Rx4ForceEx uses the same GetASCIIString/PutASCIIString
          // pair with its own table entry.
          get {
            _DB4Rec_ChkNullGets();
            return DB4.GetASCIIString(_DB4Rec_Flds[10].nOffset, _DB4Rec_Flds[10].nLth, this._DB4Rec_ms, this._DB4Rec_br);
          }
          set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN);
            DB4.PutASCIIString(_DB4Rec_Flds[10].nOffset, _DB4Rec_Flds[10].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
          }
        }
        /// <summary>
        /// The first prescription block starts at 0x4f (79). Its layout is InvName 32, Route 3,
        /// Freq 2, Start 2, Duration 2, Dose 10, Reps 1 and ForceEx 1, for a total of 53 bytes
        /// covering offsets 79 to 131.
        /// </summary>
        [DB4RecordToolGendProp]
        public int Rx1InvName__Length { get { return 0x20; } }

        [DB4RecordToolGendProp]
        public int Rx1InvName__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Rx1InvName__RecordOffset { get { return 0x4f; } }

        [DB4RecordToolGendProp]
        public bool Rx1InvName__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public System.Type Rx1InvName__Type { get { return typeof(string); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public string Rx1InvName {
          // Reads 32 ASCII bytes at table entry 11 (offset 79).
          get {
            _DB4Rec_ChkNullGets();
            return DB4.GetASCIIString(_DB4Rec_Flds[11].nOffset, _DB4Rec_Flds[11].nLth, this._DB4Rec_ms, this._DB4Rec_br);
          }
          set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
            DB4.PutASCIIString(_DB4Rec_Flds[11].nOffset, _DB4Rec_Flds[11].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
          }
        }
        /// <summary>
        /// Rx1Route starts at 0x6f (111), which is 79 + 32.
        /// </summary>
        [DB4RecordToolGendProp]
        public int Rx1Route__Length { get { return 3; } }

        [DB4RecordToolGendProp]
        public int Rx1Route__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Rx1Route__RecordOffset { get { return 0x6f; } }

        [DB4RecordToolGendProp]
        public bool Rx1Route__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public System.Type Rx1Route__Type { get { return typeof(string); } }
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public string Rx1Route {
          get {
            _DB4Rec_ChkNullGets();
            return DB4.GetASCIIString(_DB4Rec_Flds[12].nOffset, _DB4Rec_Flds[12].nLth, this._DB4Rec_ms, this._DB4Rec_br);
          }
          set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
            DB4.PutASCIIString(_DB4Rec_Flds[12].nOffset, _DB4Rec_Flds[12].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
          }
        }
        /// <summary>
        /// Rx1Freq starts at 0x72 (114), which is 111 + 3.
        /// </summary>
        [DB4RecordToolGendProp]
        public int Rx1Freq__Length { get { return 2; } }

        [DB4RecordToolGendProp]
        public int Rx1Freq__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Rx1Freq__RecordOffset { get { return 0x72; } }

        [DB4RecordToolGendProp]
        public bool Rx1Freq__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public System.Type Rx1Freq__Type { get { return typeof(string); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public string Rx1Freq {
          get {
            _DB4Rec_ChkNullGets();
            return DB4.GetASCIIString(_DB4Rec_Flds[13].nOffset, _DB4Rec_Flds[13].nLth, this._DB4Rec_ms, this._DB4Rec_br);
          }
          set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
            DB4.PutASCIIString(_DB4Rec_Flds[13].nOffset, _DB4Rec_Flds[13].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
          }
        }
        /// <summary>
        /// Rx1Start starts at 0x74 (116), which is 114 + 2.
        /// </summary>
        [DB4RecordToolGendProp]
        public int Rx1Start__Length { get { return 2; } }

        [DB4RecordToolGendProp]
        public int Rx1Start__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Rx1Start__RecordOffset { get { return 0x74; } }

        [DB4RecordToolGendProp]
        public bool Rx1Start__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public System.Type Rx1Start__Type { get { return typeof(string); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public string Rx1Start {
          get {
            _DB4Rec_ChkNullGets();
            return DB4.GetASCIIString(_DB4Rec_Flds[14].nOffset, _DB4Rec_Flds[14].nLth, this._DB4Rec_ms, this._DB4Rec_br);
          }
          set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
            DB4.PutASCIIString(_DB4Rec_Flds[14].nOffset, _DB4Rec_Flds[14].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
          }
        }
        /// <summary>
        /// Rx1Duration starts at 0x76 (118), which is 116 + 2.
        /// </summary>
        [DB4RecordToolGendProp]
        public int Rx1Duration__Length { get { return 2; } }

        [DB4RecordToolGendProp]
        public int Rx1Duration__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Rx1Duration__RecordOffset { get { return 0x76; } }

        [DB4RecordToolGendProp]
        public bool Rx1Duration__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public System.Type Rx1Duration__Type { get { return typeof(string); } }
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public string Rx1Duration {
          get {
            _DB4Rec_ChkNullGets();
            return DB4.GetASCIIString(_DB4Rec_Flds[15].nOffset, _DB4Rec_Flds[15].nLth, this._DB4Rec_ms, this._DB4Rec_br);
          }
          set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
            DB4.PutASCIIString(_DB4Rec_Flds[15].nOffset, _DB4Rec_Flds[15].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
          }
        }
        /// <summary>
        /// Rx1Dose is 10 bytes starting at 120, covering offsets 120 to 129.
        /// </summary>
        [DB4RecordToolGendProp]
        public int Rx1Dose__Length { get { return 10; } }

        [DB4RecordToolGendProp]
        public int Rx1Dose__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Rx1Dose__RecordOffset { get { return 120; } }

        [DB4RecordToolGendProp]
        public bool Rx1Dose__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public System.Type Rx1Dose__Type { get { return typeof(string); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public string Rx1Dose {
          get {
            _DB4Rec_ChkNullGets();
            return DB4.GetASCIIString(_DB4Rec_Flds[0x10].nOffset, _DB4Rec_Flds[0x10].nLth, this._DB4Rec_ms, this._DB4Rec_br);
          }
          set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[0x10].nDeletedVerN);
            DB4.PutASCIIString(_DB4Rec_Flds[0x10].nOffset, _DB4Rec_Flds[0x10].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
          }
        }
        /// <summary>
        /// Rx1Reps is a one-character string at 130 rather than a byte, so it is read and written
        /// as ASCII text.
        /// </summary>
        [DB4RecordToolGendProp]
        public int Rx1Reps__Length { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Rx1Reps__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Rx1Reps__RecordOffset { get { return 130; } }

        [DB4RecordToolGendProp]
        public bool Rx1Reps__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public System.Type Rx1Reps__Type { get { return typeof(string); } }
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public string Rx1Reps {
          get {
            _DB4Rec_ChkNullGets();
            return DB4.GetASCIIString(_DB4Rec_Flds[0x11].nOffset, _DB4Rec_Flds[0x11].nLth, this._DB4Rec_ms, this._DB4Rec_br);
          }
          set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[0x11].nDeletedVerN);
            DB4.PutASCIIString(_DB4Rec_Flds[0x11].nOffset, _DB4Rec_Flds[0x11].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
          }
        }
        /// <summary>
        /// Rx1ForceEx at 0x83 (131) is the last byte of the first block.
        /// </summary>
        [DB4RecordToolGendProp]
        public int Rx1ForceEx__Length { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Rx1ForceEx__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Rx1ForceEx__RecordOffset { get { return 0x83; } }

        [DB4RecordToolGendProp]
        public bool Rx1ForceEx__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public System.Type Rx1ForceEx__Type { get { return typeof(string); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public string Rx1ForceEx {
          get {
            _DB4Rec_ChkNullGets();
            return DB4.GetASCIIString(_DB4Rec_Flds[0x12].nOffset, _DB4Rec_Flds[0x12].nLth, this._DB4Rec_ms, this._DB4Rec_br);
          }
          set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[0x12].nDeletedVerN);
            DB4.PutASCIIString(_DB4Rec_Flds[0x12].nOffset, _DB4Rec_Flds[0x12].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
          }
        }
        /// <summary>
        /// The second block starts at 0x84 (132), which is 79 + 53, and repeats the first block's
        /// widths at the same relative positions.
        /// </summary>
        [DB4RecordToolGendProp]
        public int Rx3InvName__Length { get { return 0x20; } }

        [DB4RecordToolGendProp]
        public int Rx3InvName__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Rx3InvName__RecordOffset { get { return 0x84; } }

        [DB4RecordToolGendProp]
        public bool Rx3InvName__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public System.Type Rx3InvName__Type { get { return typeof(string); } }
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public string Rx3InvName {
          get {
            _DB4Rec_ChkNullGets();
            return DB4.GetASCIIString(_DB4Rec_Flds[0x13].nOffset, _DB4Rec_Flds[0x13].nLth, this._DB4Rec_ms, this._DB4Rec_br);
          }
          set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[0x13].nDeletedVerN);
            DB4.PutASCIIString(_DB4Rec_Flds[0x13].nOffset, _DB4Rec_Flds[0x13].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
          }
        }
        /// <summary>
        /// Rx3Route starts at 0xa4 (164), which is 132 + 32.
        /// </summary>
        [DB4RecordToolGendProp]
        public int Rx3Route__Length { get { return 3; } }

        [DB4RecordToolGendProp]
        public int Rx3Route__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Rx3Route__RecordOffset { get { return 0xa4; } }

        [DB4RecordToolGendProp]
        public bool Rx3Route__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public System.Type Rx3Route__Type { get { return typeof(string); } }
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public string Rx3Route {
          // Table index 20 here equals 0x14, _DB4Rec_Rx3Route_Index, written in decimal.
          get {
            _DB4Rec_ChkNullGets();
            return DB4.GetASCIIString(_DB4Rec_Flds[20].nOffset, _DB4Rec_Flds[20].nLth, this._DB4Rec_ms, this._DB4Rec_br);
          }
          set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[20].nDeletedVerN);
            DB4.PutASCIIString(_DB4Rec_Flds[20].nOffset, _DB4Rec_Flds[20].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
          }
        }
        /// <summary>
        /// Rx3Freq starts at 0xa7 (167), which is 164 + 3.
        /// </summary>
        [DB4RecordToolGendProp]
        public int Rx3Freq__Length { get { return 2; } }

        [DB4RecordToolGendProp]
        public int Rx3Freq__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Rx3Freq__RecordOffset { get { return 0xa7; } }

        [DB4RecordToolGendProp]
        public bool Rx3Freq__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public System.Type Rx3Freq__Type { get { return typeof(string); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public string Rx3Freq {
          get {
            _DB4Rec_ChkNullGets();
            return DB4.GetASCIIString(_DB4Rec_Flds[0x15].nOffset, _DB4Rec_Flds[0x15].nLth, this._DB4Rec_ms, this._DB4Rec_br);
          }
          set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[0x15].nDeletedVerN);
            DB4.PutASCIIString(_DB4Rec_Flds[0x15].nOffset, _DB4Rec_Flds[0x15].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
          }
        }
        /// <summary>
        /// Rx3Start starts at 0xa9 (169).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Rx3Start__Length { get { return 2; } }

        [DB4RecordToolGendProp]
        public int Rx3Start__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Rx3Start__RecordOffset { get { return 0xa9; } }

        [DB4RecordToolGendProp]
        public bool Rx3Start__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public System.Type Rx3Start__Type { get { return typeof(string); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public string Rx3Start {
          get {
            _DB4Rec_ChkNullGets();
            return DB4.GetASCIIString(_DB4Rec_Flds[0x16].nOffset, _DB4Rec_Flds[0x16].nLth, this._DB4Rec_ms, this._DB4Rec_br);
          }
          set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[0x16].nDeletedVerN);
            DB4.PutASCIIString(_DB4Rec_Flds[0x16].nOffset, _DB4Rec_Flds[0x16].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
          }
        }
        /// <summary>
        /// Rx3Duration starts at 0xab (171).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Rx3Duration__Length { get { return 2; } }

        [DB4RecordToolGendProp]
        public int Rx3Duration__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Rx3Duration__RecordOffset { get { return 0xab; } }

        [DB4RecordToolGendProp]
        public bool Rx3Duration__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public System.Type Rx3Duration__Type { get { return typeof(string); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public string Rx3Duration {
          get {
            _DB4Rec_ChkNullGets();
            return DB4.GetASCIIString(_DB4Rec_Flds[0x17].nOffset, _DB4Rec_Flds[0x17].nLth, this._DB4Rec_ms, this._DB4Rec_br);
          }
          set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[0x17].nDeletedVerN);
            DB4.PutASCIIString(_DB4Rec_Flds[0x17].nOffset, _DB4Rec_Flds[0x17].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
          }
        }
        /// <summary>
        /// Rx3Dose is 10 bytes starting at 0xad (173), covering offsets 173 to 182.
        /// </summary>
        [DB4RecordToolGendProp]
        public int Rx3Dose__Length { get { return 10; } }

        [DB4RecordToolGendProp]
        public int Rx3Dose__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Rx3Dose__RecordOffset { get { return 0xad; } }

        [DB4RecordToolGendProp]
        public bool Rx3Dose__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public System.Type Rx3Dose__Type { get { return typeof(string); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public string Rx3Dose {
          get {
            _DB4Rec_ChkNullGets();
            return DB4.GetASCIIString(_DB4Rec_Flds[0x18].nOffset, _DB4Rec_Flds[0x18].nLth, this._DB4Rec_ms, this._DB4Rec_br);
          }
          set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[0x18].nDeletedVerN);
            DB4.PutASCIIString(_DB4Rec_Flds[0x18].nOffset, _DB4Rec_Flds[0x18].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
          }
        }
        /// <summary>
        /// Rx3Reps starts at 0xb7 (183).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Rx3Reps__Length { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Rx3Reps__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Rx3Reps__RecordOffset { get { return 0xb7; } }

        [DB4RecordToolGendProp]
        public bool Rx3Reps__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public System.Type Rx3Reps__Type { get { return typeof(string); } }
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public string Rx3Reps {
          get {
            _DB4Rec_ChkNullGets();
            return DB4.GetASCIIString(_DB4Rec_Flds[0x19].nOffset, _DB4Rec_Flds[0x19].nLth, this._DB4Rec_ms, this._DB4Rec_br);
          }
          set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[0x19].nDeletedVerN);
            DB4.PutASCIIString(_DB4Rec_Flds[0x19].nOffset, _DB4Rec_Flds[0x19].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
          }
        }
        /// <summary>
        /// Rx3ForceEx at 0xb8 (184) ends the second block.
        /// </summary>
        [DB4RecordToolGendProp]
        public int Rx3ForceEx__Length { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Rx3ForceEx__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Rx3ForceEx__RecordOffset { get { return 0xb8; } }

        [DB4RecordToolGendProp]
        public bool Rx3ForceEx__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public System.Type Rx3ForceEx__Type { get { return typeof(string); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public string Rx3ForceEx {
          get {
            _DB4Rec_ChkNullGets();
            return DB4.GetASCIIString(_DB4Rec_Flds[0x1a].nOffset, _DB4Rec_Flds[0x1a].nLth, this._DB4Rec_ms, this._DB4Rec_br);
          }
          set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[0x1a].nDeletedVerN);
            DB4.PutASCIIString(_DB4Rec_Flds[0x1a].nOffset, _DB4Rec_Flds[0x1a].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
          }
        }
        /// <summary>
        /// The third block starts at 0xb9 (185), which is 132 + 53, with the same widths again.
        /// </summary>
        [DB4RecordToolGendProp]
        public int Rx4InvName__Length { get { return 0x20; } }

        [DB4RecordToolGendProp]
        public int Rx4InvName__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Rx4InvName__RecordOffset { get { return 0xb9; } }

        [DB4RecordToolGendProp]
        public bool Rx4InvName__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public System.Type Rx4InvName__Type { get { return typeof(string); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public string Rx4InvName {
          get {
            _DB4Rec_ChkNullGets();
            return DB4.GetASCIIString(_DB4Rec_Flds[0x1b].nOffset, _DB4Rec_Flds[0x1b].nLth, this._DB4Rec_ms, this._DB4Rec_br);
          }
          set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[0x1b].nDeletedVerN);
            DB4.PutASCIIString(_DB4Rec_Flds[0x1b].nOffset, _DB4Rec_Flds[0x1b].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
          }
        }
        /// <summary>
        /// Rx4Route starts at 0xd9 (217), which is 185 + 32.
        /// </summary>
        [DB4RecordToolGendProp]
        public int Rx4Route__Length { get { return 3; } }

        [DB4RecordToolGendProp]
        public int Rx4Route__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Rx4Route__RecordOffset { get { return 0xd9; } }

        [DB4RecordToolGendProp]
        public bool Rx4Route__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public System.Type Rx4Route__Type { get { return typeof(string); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public string Rx4Route {
          get {
            _DB4Rec_ChkNullGets();
            return DB4.GetASCIIString(_DB4Rec_Flds[0x1c].nOffset, _DB4Rec_Flds[0x1c].nLth, this._DB4Rec_ms, this._DB4Rec_br);
          }
          set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[0x1c].nDeletedVerN);
            DB4.PutASCIIString(_DB4Rec_Flds[0x1c].nOffset, _DB4Rec_Flds[0x1c].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
          }
        }
        /// <summary>
        /// Rx4Freq starts at 220 (0xdc), which is 217 + 3.
        /// </summary>
        [DB4RecordToolGendProp]
        public int Rx4Freq__Length { get { return 2; } }

        [DB4RecordToolGendProp]
        public int Rx4Freq__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Rx4Freq__RecordOffset { get { return 220; } }

        [DB4RecordToolGendProp]
        public bool Rx4Freq__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public System.Type Rx4Freq__Type { get { return typeof(string); } }
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public string Rx4Freq {
          get {
            _DB4Rec_ChkNullGets();
            return DB4.GetASCIIString(_DB4Rec_Flds[0x1d].nOffset, _DB4Rec_Flds[0x1d].nLth, this._DB4Rec_ms, this._DB4Rec_br);
          }
          set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[0x1d].nDeletedVerN);
            DB4.PutASCIIString(_DB4Rec_Flds[0x1d].nOffset, _DB4Rec_Flds[0x1d].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
          }
        }
        /// <summary>
        /// Rx4Start starts at 0xde (222).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Rx4Start__Length { get { return 2; } }

        [DB4RecordToolGendProp]
        public int Rx4Start__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Rx4Start__RecordOffset { get { return 0xde; } }

        [DB4RecordToolGendProp]
        public bool Rx4Start__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public System.Type Rx4Start__Type { get { return typeof(string); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public string Rx4Start {
          // Table index 30 here equals 0x1e, _DB4Rec_Rx4Start_Index.
          get {
            _DB4Rec_ChkNullGets();
            return DB4.GetASCIIString(_DB4Rec_Flds[30].nOffset, _DB4Rec_Flds[30].nLth, this._DB4Rec_ms, this._DB4Rec_br);
          }
          set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[30].nDeletedVerN);
            DB4.PutASCIIString(_DB4Rec_Flds[30].nOffset, _DB4Rec_Flds[30].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
          }
        }
        /// <summary>
        /// Rx4Duration starts at 0xe0 (224).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Rx4Duration__Length { get { return 2; } }

        [DB4RecordToolGendProp]
        public int Rx4Duration__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Rx4Duration__RecordOffset { get { return 0xe0; } }

        [DB4RecordToolGendProp]
        public bool Rx4Duration__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public System.Type Rx4Duration__Type { get { return typeof(string); } }
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public string Rx4Duration {
          get {
            _DB4Rec_ChkNullGets();
            return DB4.GetASCIIString(_DB4Rec_Flds[0x1f].nOffset, _DB4Rec_Flds[0x1f].nLth, this._DB4Rec_ms, this._DB4Rec_br);
          }
          set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[0x1f].nDeletedVerN);
            DB4.PutASCIIString(_DB4Rec_Flds[0x1f].nOffset, _DB4Rec_Flds[0x1f].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
          }
        }
        /// <summary>
        /// Rx4Dose is 10 bytes starting at 0xe2 (226), covering offsets 226 to 235.
        /// </summary>
        [DB4RecordToolGendProp]
        public int Rx4Dose__Length { get { return 10; } }

        [DB4RecordToolGendProp]
        public int Rx4Dose__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Rx4Dose__RecordOffset { get { return 0xe2; } }

        [DB4RecordToolGendProp]
        public bool Rx4Dose__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public System.Type Rx4Dose__Type { get { return typeof(string); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public string Rx4Dose {
          get {
            _DB4Rec_ChkNullGets();
            return DB4.GetASCIIString(_DB4Rec_Flds[0x20].nOffset, _DB4Rec_Flds[0x20].nLth, this._DB4Rec_ms, this._DB4Rec_br);
          }
          set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[0x20].nDeletedVerN);
            DB4.PutASCIIString(_DB4Rec_Flds[0x20].nOffset, _DB4Rec_Flds[0x20].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
          }
        }
        /// <summary>
        /// Rx4Reps starts at 0xec (236).
        /// </summary>
        [DB4RecordToolGendProp]
        public int Rx4Reps__Length { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Rx4Reps__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Rx4Reps__RecordOffset { get { return 0xec; } }

        [DB4RecordToolGendProp]
        public bool Rx4Reps__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public System.Type Rx4Reps__Type { get { return typeof(string); } }
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public string Rx4Reps {
          get {
            _DB4Rec_ChkNullGets();
            return DB4.GetASCIIString(_DB4Rec_Flds[0x21].nOffset, _DB4Rec_Flds[0x21].nLth, this._DB4Rec_ms, this._DB4Rec_br);
          }
          set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[0x21].nDeletedVerN);
            DB4.PutASCIIString(_DB4Rec_Flds[0x21].nOffset, _DB4Rec_Flds[0x21].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
          }
        }
        /// <summary>
        /// Rx4ForceEx at 0xed (237) is the last byte of the third block; 185 + 53 = 238, which is
        /// where Ver begins.
        /// </summary>
        [DB4RecordToolGendProp]
        public int Rx4ForceEx__Length { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Rx4ForceEx__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Rx4ForceEx__RecordOffset { get { return 0xed; } }

        [DB4RecordToolGendProp]
        public bool Rx4ForceEx__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public System.Type Rx4ForceEx__Type { get { return typeof(string); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public string Rx4ForceEx {
          get {
            _DB4Rec_ChkNullGets();
            return DB4.GetASCIIString(_DB4Rec_Flds[0x22].nOffset, _DB4Rec_Flds[0x22].nLth, this._DB4Rec_ms, this._DB4Rec_br);
          }
          set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[0x22].nDeletedVerN);
            DB4.PutASCIIString(_DB4Rec_Flds[0x22].nOffset, _DB4Rec_Flds[0x22].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
          }
        }
        /// <summary>
        /// Ver is the last byte, at 0xee (238). Because 238 + 1 = 239 = 0xef, this offset fixes
        /// RecordLth.
        /// </summary>
        [DB4RecordToolGendProp]
        public int Ver__Length { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Ver__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Ver__RecordOffset { get { return 0xee; } }

        [DB4RecordToolGendProp]
        public bool Ver__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public System.Type Ver__Type { get { return typeof(byte); } }
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public byte Ver {
          // Reads the stored byte at offset 238, which is separate from RecVer and _DB4Rec_nVerN.
          get {
            _DB4Rec_ChkNullGets();
            return DB4.GetByte(_DB4Rec_Flds[0x23].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
          }
          // Writable like any other field, including through slot 0x23 of the ItemArray setter.
          set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[0x23].nDeletedVerN);
            DB4.PutByte(_DB4Rec_Flds[0x23].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
          }
        }
        /// <summary>
        /// The record attribute repeats the class constants in this order: key length 0x2e, version
        /// 1, key field count 9, extra bytes 50, type name, field count 0x24 and legacy true. Each
        /// DB4Fld entry begins with the field's offset and length, which must equal its
        /// __RecordOffset and __Length properties. Entries must stay in index order because
        /// accessors address them by position. The array is static, so every RxRoutine shares it.
        /// </summary>
        [DB4RecordPersistRecInfo((short)0x2e, (short)1, (short)9, (short)50, "RxRoutine", (short)0x24, true), DB4RecordPersistFldInfo((short)1, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.int32, typeof(DB4RecordNullPlaceHolder), "Herd", "Herd", "System.Int32", "Herd", false, (short)2, false, false, (short)1, "", "", "", "", "", "", (short)1)]
        private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[] { new DB4Fld(0, 1, 0, new Init(DB4.InitConstByte), (byte)7, "Recno", "Recno", System.Type.GetType("System.Byte"), 0, 1, 1), new DB4Fld(1, 4, 0, new Init(DB4.InitZero), null, "Herd", "Herd", System.Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(5, 1, 0, new Init(DB4.InitZero), null, "Group", "Group", System.Type.GetType("System.Byte"), 0, 1, 1), new DB4Fld(6, 1, 0, new Init(DB4.InitZero), null, "RecType", "RecType", System.Type.GetType("System.Byte"), 0, 1, 1), new DB4Fld(7, 0x20, 0, new Init(DB4.InitZero), null, "Name", "Name", System.Type.GetType("System.Array"), 0, 1, 0x20), new DB4Fld(0x27, 1, 0, new Init(DB4.InitZero), null, "Tank", "Tank", System.Type.GetType("System.Byte"), 0, 1, 1), new DB4Fld(40, 1, 0, new Init(DB4.InitZero), null, "Canister", "Canister", System.Type.GetType("System.Byte"), 0, 1, 1), new DB4Fld(0x29, 4, 0, new Init(DB4.InitZero), null, "TransDate", "TransDate", System.Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(0x2d, 1, 0, new Init(DB4.InitZero), null, "Seq", "Seq", System.Type.GetType("System.Byte"), 0, 1, 1), new DB4Fld(0x2e, 0x20, 0, new Init(DB4.InitBlankASCIIString), null, "EACode", "EACode", System.Type.GetType("System.String"), 0, 1, 0x20), new DB4Fld(0x4e, 1, 0, new Init(DB4.InitBlankASCIIString), null, "RxStages", "RxStages", System.Type.GetType("System.String"), 0, 1, 1), new DB4Fld(0x4f, 0x20, 0, new Init(DB4.InitBlankASCIIString), null, "Rx1InvName", "Rx1InvName", System.Type.GetType("System.String"), 0, 1, 0x20), new DB4Fld(0x6f, 3, 0, new Init(DB4.InitBlankASCIIString), null, "Rx1Route", "Rx1Route", System.Type.GetType("System.String"), 0, 1, 3), new DB4Fld(0x72, 2, 0, new Init(DB4.InitBlankASCIIString), null, "Rx1Freq", "Rx1Freq", System.Type.GetType("System.String"), 0, 1, 2), new DB4Fld(0x74, 2, 0, new Init(DB4.InitBlankASCIIString), null, "Rx1Start", "Rx1Start", System.Type.GetType("System.String"), 0, 1, 2), new DB4Fld(0x76, 2, 0, new Init(DB4.InitBlankASCIIString), null, "Rx1Duration", "Rx1Duration", System.Type.GetType("System.String"), 0, 1, 2), new DB4Fld(120, 10, 0, new Init(DB4.InitBlankASCIIString), null, "Rx1Dose", "Rx1Dose", System.Type.GetType("System.String"), 0, 1, 10), new DB4Fld(130, 1, 0, new Init(DB4.InitBlankASCIIString), null, "Rx1Reps", "Rx1Reps", System.Type.GetType("System.String"), 0, 1, 1), new DB4Fld(0x83, 1, 0, new Init(DB4.InitBlankASCIIString), null, "Rx1ForceEx", "Rx1ForceEx", System.Type.GetType("System.String"), 0, 1, 1), new DB4Fld(0x84, 0x20, 0, new Init(DB4.InitBlankASCIIString), null, "Rx3InvName", "Rx3InvName", System.Type.GetType("System.String"), 0, 1, 0x20), new DB4Fld(0xa4, 3, 0, new Init(DB4.InitBlankASCIIString), null, "Rx3Route", "Rx3Route", System.Type.GetType("System.String"), 0, 1, 3), new DB4Fld(0xa7, 2, 0, new Init(DB4.InitBlankASCIIString), null, "Rx3Freq", "Rx3Freq", System.Type.GetType("System.String"), 0, 1, 2), new DB4Fld(0xa9, 2, 0, new Init(DB4.InitBlankASCIIString), null, "Rx3Start", "Rx3Start", System.Type.GetType("System.String"), 0, 1, 2), new DB4Fld(0xab, 2, 0, new Init(DB4.InitBlankASCIIString), null, "Rx3Duration", "Rx3Duration", System.Type.GetType("System.String"), 0, 1, 2), new DB4Fld(0xad, 10, 0, new Init(DB4.InitBlankASCIIString), null, "Rx3Dose", "Rx3Dose", System.Type.GetType("System.String"), 0, 1, 10), new DB4Fld(0xb7, 1, 0, new Init(DB4.InitBlankASCIIString), null, "Rx3Reps", "Rx3Reps", System.Type.GetType("System.String"), 0, 1, 1), new DB4Fld(0xb8, 1, 0, new Init(DB4.InitBlankASCIIString), null, "Rx3ForceEx", "Rx3ForceEx", System.Type.GetType("System.String"), 0, 1, 1), new DB4Fld(0xb9, 0x20, 0, new Init(DB4.InitBlankASCIIString), null, "Rx4InvName", "Rx4InvName", System.Type.GetType("System.String"), 0, 1, 0x20), new DB4Fld(0xd9, 3, 0, new Init(DB4.InitBlankASCIIString), null, "Rx4Route", "Rx4Route", System.Type.GetType("System.String"), 0, 1, 3), new DB4Fld(220, 2, 0, new Init(DB4.InitBlankASCIIString), null, "Rx4Freq", "Rx4Freq", System.Type.GetType("System.String"), 0, 1, 2), new DB4Fld(0xde, 2, 0, new Init(DB4.InitBlankASCIIString), null, "Rx4Start", "Rx4Start", System.Type.GetType("System.String"), 0, 1, 2), new DB4Fld(0xe0, 2, 0, new Init(DB4.InitBlankASCIIString), null, "Rx4Duration", "Rx4Duration", System.Type.GetType("System.String"), 0, 1, 2), new DB4Fld(0xe2, 10, 0, new Init(DB4.InitBlankASCIIString), null, "Rx4Dose", "Rx4Dose", System.Type.GetType("System.String"), 0, 1, 10), new DB4Fld(0xec, 1, 0, new Init(DB4.InitBlankASCIIString), null, "Rx4Reps", "Rx4Reps", System.Type.GetType("System.String"), 0, 1, 1), new DB4Fld(0xed, 1, 0, new Init(DB4.InitBlankASCIIString), null, "Rx4ForceEx", "Rx4ForceEx", System.Type.GetType("System.String"), 0, 1, 1), new DB4Fld(0xee, 1, 0, new Init(DB4.InitZero), null, "Ver", "Ver", System.Type.GetType("System.Byte"), 0, 1, 1) };

        /// <summary>
        /// Leaves every buffer and stream null, so reads throw until a setter, InitKey or another
        /// SetEmpty call creates the record.
        /// </summary>
        public RxRoutine()
        {
        }

        /// <summary>
        /// Assigns the dummy member of each of the 36 DB4RF fields so that every one is referenced;
        /// it touches no record data.
        /// </summary>
        private void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
            this._Recno.dummy = 0;
            this._Herd.dummy = 0;
            this._Group.dummy = 0;
            this._RecType.dummy = 0;
            this._Name.dummy = 0;
            this._Tank.dummy = 0;
            this._Canister.dummy = 0;
            this._TransDate.dummy = 0;
            this._Seq.dummy = 0;
            this._EACode.dummy = 0;
            this._RxStages.dummy = 0;
            this._Rx1InvName.dummy = 0;
            this._Rx1Route.dummy = 0;
            this._Rx1Freq.dummy = 0;
            this._Rx1Start.dummy = 0;
            this._Rx1Duration.dummy = 0;
            this._Rx1Dose.dummy = 0;
            this._Rx1Reps.dummy = 0;
            this._Rx1ForceEx.dummy = 0;
            this._Rx3InvName.dummy = 0;
            this._Rx3Route.dummy = 0;
            this._Rx3Freq.dummy = 0;
            this._Rx3Start.dummy = 0;
            this._Rx3Duration.dummy = 0;
            this._Rx3Dose.dummy = 0;
            this._Rx3Reps.dummy = 0;
            this._Rx3ForceEx.dummy = 0;
            this._Rx4InvName.dummy = 0;
            this._Rx4Route.dummy = 0;
            this._Rx4Freq.dummy = 0;
            this._Rx4Start.dummy = 0;
            this._Rx4Duration.dummy = 0;
            this._Rx4Dose.dummy = 0;
            this._Rx4Reps.dummy = 0;
            this._Rx4ForceEx.dummy = 0;
            this._Ver.dummy = 0;
        }

        [DB4RecordToolGend]
        public short RecVer
        {
            // Returns _DB4Rec_nVerN, which is 0 on a new instance and is copied by Clone.
            get
            {
                return this._DB4Rec_nVerN;
            }
        }

        [DB4RecordToolGend]
        public short RecDefVer
        {
            // Always 1, the same as _DB4Rec_nCurrVer.
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGend]
        public short KeyLth
        {
            // Key length 46 (0x2e), which equals Seq's offset plus its length.
            get
            {
                return 0x2e;
            }
        }

        [DB4RecordToolGend]
        public bool Legacy
        {
            // Always true, matching Legacy=true in the class attribute and the last argument of
            // the persist attribute.
            get
            {
                return true;
            }
        }

        [DB4RecordToolGend]
        public byte[] WorkBuffer
        {
            // Allocated lazily: the first read creates an array of DB4.RecordLth(_DB4Rec_Flds)
            // plus 0x32 (50) bytes and builds the prealloc stream, reader and writer over it.
            // Later reads return the same array, so callers share one buffer per instance.
            get
            {
                if (this._DB4Rec_baWorkBuffer == null)
                {
                    this._DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + 0x32];
                    this._DB4Rec_ms_prealloc = new MemoryStream(this._DB4Rec_baWorkBuffer);
                    this._DB4Rec_br_prealloc = new BinaryReader(this._DB4Rec_ms_prealloc);
                    this._DB4Rec_bw_prealloc = new BinaryWriter(this._DB4Rec_ms_prealloc);
                }
                return this._DB4Rec_baWorkBuffer;
            }
        }

        /// <summary>
        /// Reports _DB4Rec_nRecLth through the out parameter and returns whatever DB4.GetByteArray
        /// builds from this record, given 1 and the key length 0x2e.
        /// </summary>
        [DB4RecordToolGend]
        public byte[] GetByteArray(out short nRecLth)
        {
            nRecLth = this._DB4Rec_nRecLth;
            return DB4.GetByteArray(this, 1, 0x2e);
        }

        /// <summary>
        /// Delegates to DB4.InitConstants; in the table, Recno is the only entry initialized with
        /// InitConstByte.
        /// </summary>
        [DB4RecordToolGend]
        public void InitConstants()
        {
            DB4.InitConstants(this);
        }

        /// <summary>
        /// Passes the live data buffer and the 46-byte key length to DB4.RetrieveKey.
        /// </summary>
        [DB4RecordToolGend]
        public byte[] RetrieveKey()
        {
            return DB4.RetrieveKey(this._DB4Rec_baDataRecord, 0x2e, this);
        }

        /// <summary>
        /// No bit fields exist (_DB4Rec_nBitFlds is 0), so there is no state to initialize.
        /// </summary>
        [DB4RecordToolGend]
        public void InitBitFldState(short nIndex)
        {
        }

        /// <summary>
        /// Likewise, there is nothing to reset when the bit-field count is 0.
        /// </summary>
        [DB4RecordToolGend]
        public void ResetBitFldState(short nIndex)
        {
        }

        /// <summary>
        /// Initializes the nine key fields through DB4.InitKey, which receives this instance's
        /// stream, reader and writer.
        /// </summary>
        [DB4RecordToolGend]
        public void InitKey()
        {
            // SetEmpty runs first so that DB4.InitKey is handed streams instead of nulls on a new
            // instance.
            if (this._DB4Rec_ms == null)
            {
                this.SetEmpty();
            }
            DB4.InitKey(_DB4Rec_Flds, 9, this._DB4Rec_ms, this._DB4Rec_br, this._DB4Rec_bw, this);
        }

        /// <summary>
        /// There are no bit fields, so there are no unused bits to clear.
        /// </summary>
        [DB4RecordToolGend]
        public void InitUnusedBitFlds()
        {
        }

        [DB4RecordToolGend]
        public DB4Fld[] RecordFieldArray
        {
            // Returns the shared static array itself, so changing an entry through it affects
            // every instance.
            get
            {
                return _DB4Rec_Flds;
            }
        }

        [DB4RecordToolGend]
        public short ExtraBytes
        {
            // Same value as _DB4Rec_nExtraBytes and as the 0x32 that WorkBuffer adds.
            get
            {
                return 50;
            }
        }

        [DB4RecordToolGend]
        public short RecordLth
        {
            // Returns the fixed layout length 239, which does not depend on _DB4Rec_nRecLth.
            get
            {
                return 0xef;
            }
        }

        [DB4RecordToolGend]
        public string RecordType
        {
            // The type name also appears in the persist attribute and in _DB4Rec_strRecType.
            get
            {
                return "RxRoutine";
            }
        }

        [DB4RecordToolGend]
        public MemoryStream MemStream
        {
            // The stream behind every field accessor; it is null until the record buffer exists.
            get
            {
                return this._DB4Rec_ms;
            }
        }

        [DB4RecordToolGend]
        public BinaryReader BReader
        {
            // Reader over MemStream, and null at the same times.
            get
            {
                return this._DB4Rec_br;
            }
        }

        [DB4RecordToolGend]
        public BinaryWriter BWriter
        {
            // Writer over MemStream; setters write through it.
            get
            {
                return this._DB4Rec_bw;
            }
        }

        [DB4RecordToolGend]
        public byte[] ByteArray
        {
            // Returns the live buffer, so writing into the returned array changes this record's
            // fields directly.
            get
            {
                return this._DB4Rec_baDataRecord;
            }
        }

        [DB4RecordToolGend]
        public short CountKeyFields
        {
            // Nine key fields, matching _DB4Rec_nKeyFlds.
            get
            {
                return 9;
            }
        }

        [DB4RecordToolGend]
        public object[] ItemArray
        {
            get
            {
                // Builds the values in table order 0 to 35. Recno is read first without a buffer
                // check, so on an instance with no record the call throws at Herd.
                object[] objArray1 = new object[] { this.Recno, this.Herd, this.Group, this.RecType, this.Name, this.Tank, this.Canister, this.TransDate, this.Seq, this.EACode, this.RxStages, this.Rx1InvName, this.Rx1Route, this.Rx1Freq, this.Rx1Start, this.Rx1Duration, this.Rx1Dose, this.Rx1Reps, this.Rx1ForceEx, 
                    this.Rx3InvName, this.Rx3Route, this.Rx3Freq, this.Rx3Start, this.Rx3Duration, this.Rx3Dose, this.Rx3Reps, this.Rx3ForceEx, this.Rx4InvName, this.Rx4Route, this.Rx4Freq, this.Rx4Start, this.Rx4Duration, this.Rx4Dose, this.Rx4Reps, this.Rx4ForceEx, 
                    this.Ver
                 };
                return objArray1;
            }
            // Expects at least 36 elements and ignores slot 0 because Recno is constant. Each cast
            // unboxes to the exact property type, so a boxed int in a byte slot such as Group
            // throws InvalidCastException. Fields are written one at a time, so an exception
            // partway leaves the earlier fields already changed.
            set
            {
                // On an instance with no buffer, this first set creates the record through
                // _DB4Rec_ChkEmpty before writing.
                this.Herd = (int)value[1];
                this.Group = (byte)value[2];
                this.RecType = (byte)value[3];
                // Slot 4 must be a byte[], because Name is the only array-typed field.
                this.Name = (byte[])value[4];
                this.Tank = (byte)value[5];
                this.Canister = (byte)value[6];
                this.TransDate = (int)value[7];
                this.Seq = (byte)value[8];
                // Slots 9 to 0x22 are all strings, each written at its fixed table width.
                this.EACode = (string)value[9];
                this.RxStages = (string)value[10];
                this.Rx1InvName = (string)value[11];
                this.Rx1Route = (string)value[12];
                this.Rx1Freq = (string)value[13];
                this.Rx1Start = (string)value[14];
                this.Rx1Duration = (string)value[15];
                this.Rx1Dose = (string)value[0x10];
                this.Rx1Reps = (string)value[0x11];
                this.Rx1ForceEx = (string)value[0x12];
                this.Rx3InvName = (string)value[0x13];
                this.Rx3Route = (string)value[20];
                this.Rx3Freq = (string)value[0x15];
                this.Rx3Start = (string)value[0x16];
                this.Rx3Duration = (string)value[0x17];
                this.Rx3Dose = (string)value[0x18];
                this.Rx3Reps = (string)value[0x19];
                this.Rx3ForceEx = (string)value[0x1a];
                this.Rx4InvName = (string)value[0x1b];
                this.Rx4Route = (string)value[0x1c];
                this.Rx4Freq = (string)value[0x1d];
                this.Rx4Start = (string)value[30];
                this.Rx4Duration = (string)value[0x1f];
                this.Rx4Dose = (string)value[0x20];
                this.Rx4Reps = (string)value[0x21];
                this.Rx4ForceEx = (string)value[0x22];
                // Slot 0x23 sets the stored Ver byte at offset 238.
                this.Ver = (byte)value[0x23];
            }
        }

        [DB4RecordToolGend]
        public object Clone()
        {
            // The new instance starts with null buffers, just as after the constructor.
            RxRoutine routine1 = new RxRoutine();
            // The version and stored length are copied before the buffer, so they carry over even
            // when the source has no record.
            routine1._DB4Rec_nVerN = this._DB4Rec_nVerN;
            routine1._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
            // When the source has no buffer, the clone also has none, and its first setter creates
            // one through SetEmpty.
            if (this._DB4Rec_baDataRecord != null)
            {
                // Array.Clone gives the copy its own bytes, so later writes to either record do
                // not show in the other. New streams are then built over the copy rather than
                // shared.
                routine1._DB4Rec_baDataRecord = (byte[])this._DB4Rec_baDataRecord.Clone();
                routine1._DB4Rec_ms = new MemoryStream(routine1._DB4Rec_baDataRecord);
                routine1._DB4Rec_br = new BinaryReader(routine1._DB4Rec_ms);
                routine1._DB4Rec_bw = new BinaryWriter(routine1._DB4Rec_ms);
            }
            return routine1;
        }

        /// <summary>
        /// Guard called at the start of every field getter except Recno's, because reading needs an
        /// existing buffer.
        /// </summary>
        internal void _DB4Rec_ChkNullGets()
        {
            if (this._DB4Rec_ms == null)
            {
                // The message text is looked up under the key "GetNullRec".
                throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
            }
        }

        /// <summary>
        /// Guard called at the start of every setter with the field's nDeletedVerN. It checks that
        /// value before allocating, so a rejected write creates no record.
        /// </summary>
        internal void _DB4Rec_ChkEmpty(short nDeleted)
        {
            if (nDeleted != 0)
            {
                // A nonzero nDeletedVerN stops the write with the message looked up under the key
                // "SetDelFld".
                throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
            }
            if (this._DB4Rec_ms == null)
            {
                // Creates the empty record on first write, so setters work on a freshly
                // constructed instance.
                this.SetEmpty();
            }
        }
    }
}
