/*
 * Maps one fixed-size record of 399 bytes onto typed properties, each stored at a fixed byte
 * offset in a byte buffer. The static table _DB4Rec_Flds gives each field's offset, length and
 * initial value. Each non-constant getter checks that a stream exists, then reads through
 * _DB4Rec_ms and _DB4Rec_br at the table offset. Each setter checks the field's deleted-version
 * number, calls SetEmpty if no stream exists, and writes through _DB4Rec_bw. Three fields are
 * constants held in the table, not in the buffer. The first 46 bytes, spanning nine fields, form
 * the key used by RetrieveKey, InitKey and GetByteArray.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;
namespace RENREVIO.Common.Dpw.DrugTrack
{
    [DB4Record(Legacy = true)]
    public partial class Protocol : IDB4Record, System.ICloneable
    {
        /// <summary>
        /// These record-level numbers reappear as bare literals in the attribute on _DB4Rec_Flds,
        /// in KeyLth, ExtraBytes, RecordLth and CountKeyFields, and in the calls to the DB4
        /// helpers. Changing one here alone leaves the others out of step.
        /// </summary>
        private const short _DB4Rec_nCurrVer = 1;
        /// <summary>
        /// The 46 key bytes are offsets 0 through 45: Recno(1) + Herd(4) + Group(1) + RecType(1) +
        /// Name(32) + Spare1(1) + Spare2(1) + TransDate(4) + bSeq(1) = 46, which is why
        /// _DB4Rec_nKeyFlds is 9.
        /// </summary>
        private const short _DB4Rec_nKeyLth = 46;
        private const short _DB4Rec_nKeyFlds = 9;
        private const short _DB4Rec_nFlds = 12;
        private const short _DB4Rec_nBitFlds = 0;
        private const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// 399 is where the last field ends: DrugCmp starts at offset 79 and is 320 bytes long, and
        /// 79 + 320 = 399.
        /// </summary>
        private const short _DB4Rec_nDefRecLth = 399;
        private const String _DB4Rec_strRecType = "Protocol";
        private const bool _DB4Rec_bLegacy = true;
        /// <summary>
        /// These give each field's position in _DB4Rec_Flds, but the properties below index the
        /// table with bare literals 0 to 11 that mean the same thing; for example, Name reads
        /// _DB4Rec_Flds[4].
        /// </summary>
        private const short _DB4Rec_Recno_Index = 0;
        private const short _DB4Rec_Herd_Index = 1;
        private const short _DB4Rec_Group_Index = 2;
        private const short _DB4Rec_RecType_Index = 3;
        private const short _DB4Rec_Name_Index = 4;
        private const short _DB4Rec_Spare1_Index = 5;
        private const short _DB4Rec_Spare2_Index = 6;
        private const short _DB4Rec_TransDate_Index = 7;
        private const short _DB4Rec_bSeq_Index = 8;
        private const short _DB4Rec_bVer_Index = 9;
        private const short _DB4Rec_EACode_Index = 10;
        private const short _DB4Rec_DrugCmp_Index = 11;
        /// <summary>
        /// Field values are kept in the byte buffer reached through _DB4Rec_ms, not in these DB4RF
        /// members, which follow table order.
        /// </summary>
        private DB4RF _Recno;
        /// <summary>
        /// KeyFieldNumber 2 on Herd, which sits at table index 1, and 7 on Spare2, at index 6,
        /// number these key fields one above their table index.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.@int, KeyFieldNumber = 2)]
        private DB4RF _Herd;
        private DB4RF _Group;
        private DB4RF _RecType;
        private DB4RF _Name;
        private DB4RF _Spare1;
        [DB4RecFldAttribute(DB4RecFldType.@byte, KeyFieldNumber = 7)]
        private DB4RF _Spare2;
        private DB4RF _TransDate;
        private DB4RF _bSeq;
        [DB4RecFldAttribute(DB4RecFldType.@byte)]
        private DB4RF _bVer;
        private DB4RF _EACode;
        private DB4RF _DrugCmp;
        /// <summary>
        /// Reported by RecVer; it starts at 0, and Clone copies it into the new instance, while
        /// RecDefVer reports 1.
        /// </summary>
        private short _DB4Rec_nVerN = 0;
        /// <summary>
        /// The record attribute repeats the constants above: key length 46, version 1, 9 key
        /// fields, 50 extra bytes, the type name, 12 fields and the legacy flag. In each DB4Fld
        /// entry the first two numbers are the offset and length the accessors use; for example,
        /// Name starts at 7 and runs 32 bytes to 39, where Spare1 begins. Recno, Group and RecType
        /// use InitConstByte with 7, 4 and 1, which their getters return.
        /// </summary>
        [DB4RecordPersistRecInfo(46, 1, 9, 50, "Protocol", 12, true)]
        [DB4RecordPersistFldInfo(1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.@int, typeof(DB4RecordNullPlaceHolder), "Herd", "Herd", "System.Int32", "Herd", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
        private static DB4Fld[] _DB4Rec_Flds =  {
            new DB4Fld((short)0, 1, 0, new Init(DB4.InitConstByte), (byte)7, "Recno", "Recno", System.Type.GetType("System.Byte"), 0, 1, 1),
            new DB4Fld((short)1, 4, 0, new Init(DB4.InitZero), null, "Herd", "Herd", System.Type.GetType("System.Int32"), 0, 1, 4),
            new DB4Fld((short)5, 1, 0, new Init(DB4.InitConstByte), (byte)4, "Group", "Group", System.Type.GetType("System.Byte"), 0, 1, 1),
            new DB4Fld((short)6, 1, 0, new Init(DB4.InitConstByte), (byte)1, "RecType", "RecType", System.Type.GetType("System.Byte"), 0, 1, 1),
            new DB4Fld((short)7, 32, 0, new Init(DB4.InitBlankASCIIString), null, "Name", "Name", System.Type.GetType("System.String"), 0, 1, 32),
            new DB4Fld((short)39, 1, 0, new Init(DB4.InitZero), null, "Spare1", "Spare1", System.Type.GetType("System.Byte"), 0, 1, 1),
            new DB4Fld((short)40, 1, 0, new Init(DB4.InitZero), null, "Spare2", "Spare2", System.Type.GetType("System.Byte"), 0, 1, 1),
            new DB4Fld((short)41, 4, 0, new Init(DB4.InitZero), null, "TransDate", "TransDate", System.Type.GetType("System.Int32"), 0, 1, 4),
            new DB4Fld((short)45, 1, 0, new Init(DB4.InitZero), null, "bSeq", "bSeq", System.Type.GetType("System.Byte"), 0, 1, 1),
            new DB4Fld((short)46, 1, 0, new Init(DB4.InitZero), null, "bVer", "bVer", System.Type.GetType("System.Byte"), 0, 1, 1),
            new DB4Fld((short)47, 32, 0, new Init(DB4.InitBlankASCIIString), null, "EACode", "EACode", System.Type.GetType("System.String"), 0, 1, 32),
            new DB4Fld((short)79, 320, 0, new Init(DB4.InitBlankASCIIString), null, "DrugCmp", "DrugCmp", System.Type.GetType("System.String"), 0, 1, 320)};
        /// <summary>
        /// The stream, reader and writer all work over the current data record and stay null until
        /// a record exists. A null _DB4Rec_ms is exactly what _DB4Rec_ChkNullGets and
        /// _DB4Rec_ChkEmpty test for.
        /// </summary>
        private MemoryStream _DB4Rec_ms = null;
        private BinaryReader _DB4Rec_br = null;
        private BinaryWriter _DB4Rec_bw = null;
        /// <summary>
        /// This is the buffer that RetrieveKey receives and ByteArray returns; Clone copies it byte
        /// for byte.
        /// </summary>
        private byte[] _DB4Rec_baDataRecord = null;
        /// <summary>
        /// WorkBuffer allocates this lazily together with the three _prealloc objects below, which
        /// are separate from the stream the field accessors use.
        /// </summary>
        private byte[] _DB4Rec_baWorkBuffer = null;
        /// <summary>
        /// Handed out through GetByteArray's out parameter; Clone copies it.
        /// </summary>
        private short _DB4Rec_nRecLth = 0;
        private MemoryStream _DB4Rec_ms_prealloc = null;
        private BinaryReader _DB4Rec_br_prealloc = null;
        private BinaryWriter _DB4Rec_bw_prealloc = null;
        /// <summary>
        /// Accepts any array, null included, because aRec is never inspected.
        /// </summary>
        public bool IsCorrectType(byte[] aRec)
        {
            return true;
        }
        /// <summary>
        /// The body is empty, so calling this after a read changes nothing.
        /// </summary>
        public void PostRead()
        {
        }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public System.Byte Recno
        {
            get
            {
                return (System.Byte)_DB4Rec_Flds[0].oConstData;
            }
        }
        /// <summary>
        /// The __Length, __Reps, __RecordOffset, __IsConstant and __Type properties return literals
        /// that restate the table entry. For Recno these are 1 byte, 1 repetition, offset 0,
        /// constant, Byte; a layout change must update them by hand.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public System.Int32 Recno__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Int32 Recno__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Int32 Recno__RecordOffset
        {
            get
            {
                return 0;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Boolean Recno__IsConstant
        {
            get
            {
                return true;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type Recno__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public System.Int32 Herd
        {
            get
            {
                // Throws DB4Exception when no record stream exists yet, so reading a fresh
                // instance fails instead of returning a default value.
                _DB4Rec_ChkNullGets();
                return DB4.GetIntBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // The write is refused if the field's nDeletedVerN is non-zero. If no record
                // exists, one is created, so a setter can be the first call on a fresh instance,
                // where a getter would throw.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Int32 Herd__Length
        {
            get
            {
                return 4;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Int32 Herd__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Int32 Herd__RecordOffset
        {
            // Offset 1 follows the one-byte Recno at 0 and must match _DB4Rec_Flds[1].nOffset,
            // which the accessor actually uses.
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Boolean Herd__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type Herd__Type
        {
            get
            {
                return System.Type.GetType("System.Int32");
            }
        }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public System.Byte Group
        {
            get
            {
                return (System.Byte)_DB4Rec_Flds[2].oConstData;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Int32 Group__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Int32 Group__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Int32 Group__RecordOffset
        {
            get
            {
                return 5;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Boolean Group__IsConstant
        {
            get
            {
                return true;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type Group__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public System.Byte RecType
        {
            get
            {
                return (System.Byte)_DB4Rec_Flds[3].oConstData;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Int32 RecType__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Int32 RecType__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Int32 RecType__RecordOffset
        {
            get
            {
                return 6;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Boolean RecType__IsConstant
        {
            get
            {
                return true;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type RecType__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public System.String Name
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[4].nOffset, _DB4Rec_Flds[4].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[4].nOffset, _DB4Rec_Flds[4].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Int32 Name__Length
        {
            get
            {
                return 32;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Int32 Name__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Int32 Name__RecordOffset
        {
            get
            {
                return 7;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Boolean Name__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type Name__Type
        {
            get
            {
                return System.Type.GetType("System.String");
            }
        }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public System.Byte Spare1
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Int32 Spare1__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Int32 Spare1__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Int32 Spare1__RecordOffset
        {
            get
            {
                return 39;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Boolean Spare1__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type Spare1__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public System.Byte Spare2
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Int32 Spare2__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Int32 Spare2__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Int32 Spare2__RecordOffset
        {
            get
            {
                return 40;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Boolean Spare2__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type Spare2__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public System.Int32 TransDate
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Int32 TransDate__Length
        {
            get
            {
                return 4;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Int32 TransDate__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Int32 TransDate__RecordOffset
        {
            get
            {
                return 41;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Boolean TransDate__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type TransDate__Type
        {
            get
            {
                return System.Type.GetType("System.Int32");
            }
        }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public System.Byte bSeq
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Int32 bSeq__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Int32 bSeq__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Int32 bSeq__RecordOffset
        {
            get
            {
                return 45;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Boolean bSeq__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type bSeq__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public System.Byte bVer
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[9].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[9].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Int32 bVer__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Int32 bVer__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Int32 bVer__RecordOffset
        {
            get
            {
                return 46;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Boolean bVer__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type bVer__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public System.String EACode
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[10].nOffset, _DB4Rec_Flds[10].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[10].nOffset, _DB4Rec_Flds[10].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Int32 EACode__Length
        {
            get
            {
                return 32;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Int32 EACode__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Int32 EACode__RecordOffset
        {
            get
            {
                return 47;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Boolean EACode__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type EACode__Type
        {
            get
            {
                return System.Type.GetType("System.String");
            }
        }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public System.String DrugCmp
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[11].nOffset, _DB4Rec_Flds[11].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[11].nOffset, _DB4Rec_Flds[11].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Int32 DrugCmp__Length
        {
            get
            {
                return 320;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Int32 DrugCmp__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Int32 DrugCmp__RecordOffset
        {
            get
            {
                // 79 is EACode's offset 47 plus its 32 bytes.
                return 79;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Boolean DrugCmp__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type DrugCmp__Type
        {
            get
            {
                return System.Type.GetType("System.String");
            }
        }
        /// <summary>
        /// Assigns 0 to the dummy member of each DB4RF field, one line per field in table order; it
        /// reads and writes no record data.
        /// </summary>
        private void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
            _Recno.dummy = 0;
            _Herd.dummy = 0;
            _Group.dummy = 0;
            _RecType.dummy = 0;
            _Name.dummy = 0;
            _Spare1.dummy = 0;
            _Spare2.dummy = 0;
            _TransDate.dummy = 0;
            _bSeq.dummy = 0;
            _bVer.dummy = 0;
            _EACode.dummy = 0;
            _DrugCmp.dummy = 0;
        }
        [DB4RecordToolGendAttribute]
        public System.Int16 RecVer
        {
            get
            {
                return _DB4Rec_nVerN;
            }
        }
        [DB4RecordToolGendAttribute]
        public System.Int16 RecDefVer
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendAttribute]
        public System.Int16 KeyLth
        {
            get
            {
                return 46;
            }
        }
        [DB4RecordToolGendAttribute]
        public System.Boolean Legacy
        {
            get
            {
                return true;
            }
        }
        [DB4RecordToolGendAttribute]
        public System.Byte[] WorkBuffer
        {
            get
            {
                // The array is allocated only on the first call; later calls return the same
                // array, and the prealloc stream, reader and writer are built over it just once.
                if(_DB4Rec_baWorkBuffer == null)
                {
                    // The size is the length DB4.RecordLth computes from the table, plus the same
                    // 50 extra bytes that ExtraBytes reports.
                    _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + 50];
                    _DB4Rec_ms_prealloc = new System.IO.MemoryStream(_DB4Rec_baWorkBuffer);
                    _DB4Rec_br_prealloc = new System.IO.BinaryReader(_DB4Rec_ms_prealloc);
                    _DB4Rec_bw_prealloc = new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);
                }
                return _DB4Rec_baWorkBuffer;
            }
        }
        [DB4RecordToolGendAttribute]
        public System.Byte[] GetByteArray(out System.Int16 nRecLth)
        {
            // The out length comes from _DB4Rec_nRecLth, which starts at 0 and is set here only by
            // Clone, not from the returned array. The 1 and 46 passed on equal the version and
            // key-length constants.
            nRecLth = _DB4Rec_nRecLth;
            return DB4.GetByteArray(this, 1, 46);
        }
        [DB4RecordToolGendAttribute]
        public void InitConstants()
        {
            DB4.InitConstants(this);
        }
        [DB4RecordToolGendAttribute]
        public System.Byte[] RetrieveKey()
        {
            // Passes the data-record buffer itself with the 46-byte key length; when no record is
            // loaded, that buffer argument is null.
            return DB4.RetrieveKey(_DB4Rec_baDataRecord, 46, this);
        }
        /// <summary>
        /// The record has no bit fields (_DB4Rec_nBitFlds is 0), so this method, ResetBitFldState
        /// and InitUnusedBitFlds all have empty bodies.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitBitFldState(System.Int16 nIndex)
        {
        }
        [DB4RecordToolGendAttribute]
        public void ResetBitFldState(System.Int16 nIndex)
        {
        }
        [DB4RecordToolGendAttribute]
        public void InitKey()
        {
            // SetEmpty runs first so that DB4.InitKey receives a non-null stream, reader and
            // writer; 9 is the key field count.
            if(_DB4Rec_ms == null) SetEmpty();
            DB4.InitKey(_DB4Rec_Flds, 9, this._DB4Rec_ms, this._DB4Rec_br, this._DB4Rec_bw, this);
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
                // Returns the shared static table itself, so any change to its entries is seen by
                // every Protocol instance.
                return _DB4Rec_Flds;
            }
        }
        [DB4RecordToolGendAttribute]
        public System.Int16 ExtraBytes
        {
            get
            {
                return 50;
            }
        }
        [DB4RecordToolGendAttribute]
        public System.Int16 RecordLth
        {
            get
            {
                // Returns the literal 399, whereas WorkBuffer sizes itself from the table through
                // DB4.RecordLth.
                return 399;
            }
        }
        [DB4RecordToolGendAttribute]
        public System.String RecordType
        {
            get
            {
                return _DB4Rec_strRecType;
            }
        }
        [DB4RecordToolGendAttribute]
        public System.IO.MemoryStream MemStream
        {
            get
            {
                // MemStream, BReader and BWriter return the live objects, which are null before a
                // record exists. A caller holding them sees later writes, but Clone gives the copy
                // its own set.
                return _DB4Rec_ms;
            }
        }
        [DB4RecordToolGendAttribute]
        public System.IO.BinaryReader BReader
        {
            get
            {
                return _DB4Rec_br;
            }
        }
        [DB4RecordToolGendAttribute]
        public System.IO.BinaryWriter BWriter
        {
            get
            {
                return _DB4Rec_bw;
            }
        }
        [DB4RecordToolGendAttribute]
        public System.Byte[] ByteArray
        {
            get
            {
                // Returns the record buffer itself, not a copy, so writes through it change this
                // instance.
                return _DB4Rec_baDataRecord;
            }
        }
        [DB4RecordToolGendAttribute]
        public System.Int16 CountKeyFields
        {
            get
            {
                return 9;
            }
        }
        [DB4RecordToolGendAttribute]
        public object[] ItemArray
        {
            set
            {
                // Takes a 12-element array in table order and writes the nine non-constant fields,
                // skipping indices 0, 2 and 3. Each cast unboxes, so an element must be boxed as
                // exactly the property type: value[5] = 3 as a boxed Int32 throws
                // InvalidCastException, where (byte)3 works. Writes happen one at a time, so a
                // failure part way leaves the earlier fields written.
                this.Herd = (System.Int32)value[1];
                this.Name = (System.String)value[4];
                this.Spare1 = (System.Byte)value[5];
                this.Spare2 = (System.Byte)value[6];
                this.TransDate = (System.Int32)value[7];
                this.bSeq = (System.Byte)value[8];
                this.bVer = (System.Byte)value[9];
                this.EACode = (System.String)value[10];
                this.DrugCmp = (System.String)value[11];
            }
            get
            {
                // Builds all twelve values in table order, constants included. The Herd getter at
                // index 1 throws when no record stream exists, so this getter fails on an empty
                // instance.
                object[] objRetVal = new object[12];
                objRetVal[0] = this.Recno;
                objRetVal[1] = this.Herd;
                objRetVal[2] = this.Group;
                objRetVal[3] = this.RecType;
                objRetVal[4] = this.Name;
                objRetVal[5] = this.Spare1;
                objRetVal[6] = this.Spare2;
                objRetVal[7] = this.TransDate;
                objRetVal[8] = this.bSeq;
                objRetVal[9] = this.bVer;
                objRetVal[10] = this.EACode;
                objRetVal[11] = this.DrugCmp;
                return objRetVal;
            }
        }
        [DB4RecordToolGendAttribute]
        public object Clone()
        {
            // Version and record length are copied before the buffer check, so they carry over
            // even when the source has no data record.
            Protocol objRetVal = new Protocol();
            objRetVal._DB4Rec_nVerN = _DB4Rec_nVerN;
            objRetVal._DB4Rec_nRecLth = _DB4Rec_nRecLth;
            // With no data record the copy has none either, and its getters throw just as the
            // source's would.
            if(_DB4Rec_baDataRecord != null)
            {
                // Array Clone copies the bytes into a new array, and a new stream, reader and
                // writer are built over that copy, so writes to the clone never reach the
                // original. The work buffer is not copied; it is allocated again on the clone's
                // first use of WorkBuffer.
                objRetVal._DB4Rec_baDataRecord = (byte[]) _DB4Rec_baDataRecord.Clone();
                objRetVal._DB4Rec_ms = new System.IO.MemoryStream(objRetVal._DB4Rec_baDataRecord);
                objRetVal._DB4Rec_br = new System.IO.BinaryReader(objRetVal._DB4Rec_ms);
                objRetVal._DB4Rec_bw = new System.IO.BinaryWriter(objRetVal._DB4Rec_ms);
            }
            return objRetVal;
        }
        internal void _DB4Rec_ChkNullGets()
        {
            // A null stream means no record has been created or loaded; the message text is looked
            // up under the key GetNullRec.
            if(_DB4Rec_ms == null)
                throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
        }
        internal void _DB4Rec_ChkEmpty(System.Int16 nDeleted)
        {
            // The deleted-version check comes before SetEmpty, so a refused write never creates an
            // empty record as a side effect.
            if(nDeleted != 0)
                throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
            // Creating the record here is what lets a setter be the first call on a fresh
            // instance.
            if(_DB4Rec_ms == null) SetEmpty();
        }
    }
}
