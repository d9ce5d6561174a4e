/*
 * Maps a fixed-layout binary record of 20 fields onto typed C# properties. Each data property
 * reads or writes its bytes in a MemoryStream through a DB4 helper, at the offset and length held
 * in the static table _DB4Rec_Flds under the matching _Index constant. The first 46 bytes, the
 * nine fields from bRecno through bSeq, form the key. Getters throw until a stream exists. Setters
 * first reject a field whose deleted-version marker is nonzero, then call SetEmpty if no stream
 * exists yet. Companion __Length, __Reps, __RecordOffset, __IsConstant and __Type properties give
 * the same layout as literals, and ItemArray, Clone and the key methods work on the whole record.
 */
using LANNOLOR.DB4CLR;
using System;
using System.IO;

namespace RENREVIO.Common.Dpw.DrugTrack
{
    [DB4Record(Legacy = true)]
    public partial class TransRec : IDB4Record, ICloneable
    {
        /// <summary>
        /// Layout version reported by RecDefVer. The per-instance version _DB4Rec_nVerN starts at 0
        /// and is reported separately by RecVer, so the two can differ.
        /// </summary>
        const Int16   _DB4Rec_nCurrVer   = 1;
        /// <summary>
        /// Key byte count, worked from the nine key fields: bRecno 1 + lHerd 4 + bGroup 1 +
        /// bRecType 1 + cName 32 + bTank 1 + bCanister 1 + lTransDate 4 + bSeq 1 = 46. bVer starts
        /// at offset 46, right after them. GetByteArray and RetrieveKey pass the literal 46, so a
        /// key change must update those calls along with this constant.
        /// </summary>
        const Int16   _DB4Rec_nKeyLth    = 46;
        /// <summary>
        /// The key fields are table entries 0 through 8. InitKey passes the literal 9 rather than
        /// this constant, so the two must be kept equal.
        /// </summary>
        const Int16   _DB4Rec_nKeyFlds   = 9;
        /// <summary>
        /// Must match the 20 entries of _DB4Rec_Flds, the 20 slots built by ItemArray and the 20
        /// DB4RF marker fields.
        /// </summary>
        const Int16   _DB4Rec_nFlds      = 20;
        /// <summary>
        /// No bit fields, matching the empty bodies of InitBitFldState, ResetBitFldState and
        /// InitUnusedBitFlds.
        /// </summary>
        const Int16   _DB4Rec_nBitFlds   = 0;
        /// <summary>
        /// Bytes added after the field lengths when WorkBuffer is sized. ExtraBytes returns the
        /// same 50 as a literal, so the two must change together.
        /// </summary>
        const Int16   _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// Default record length: the last field, LotNum, starts at offset 103 and spans 15 bytes,
        /// so 103 + 15 = 118. RecordLth reports this value.
        /// </summary>
        const Int16   _DB4Rec_nDefRecLth = 118;     
        const String  _DB4Rec_strRecType = "TransRec";
        const Boolean _DB4Rec_bLegacy    = true;
        /// <summary>
        /// Returns true for any array, including an empty one, so no byte pattern makes a record
        /// fail this type test.
        /// </summary>
        public Boolean IsCorrectType(Byte[] aRec)
        {
            return true;
        }
        /// <summary>
        /// Nothing is adjusted after a read; field values are taken straight from the stream bytes
        /// on each get.
        /// </summary>
        public void PostRead() { }
        /// <summary>
        /// Each _Index constant is the field's position in _DB4Rec_Flds. Every accessor reads its
        /// offset and length from that table slot, so reordering the table means renumbering these
        /// constants to match.
        /// </summary>
        const Int16 _DB4Rec_bRecno_Index = 0;
        /// <summary>
        /// The only field marked constant. Its table entry carries (Byte)1 as constant data and
        /// DB4.InitConstByte as its initialiser, and it is key field 1 at offset 0.
        /// </summary>
        [DB4RecFld(DB4RecFldType.cByte, ConstValue = (Byte) 1, KeyFieldNumber = 1)]
        DB4RF _bRecno;
        [DB4RecordToolGendProp]
        public Int32 bRecno__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public Int32 bRecno__Reps
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// bRecno starts the record and the key, so its offset is 0.
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 bRecno__RecordOffset
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// True only for bRecno; every other __IsConstant property returns false.
        /// </summary>
        [DB4RecordToolGendProp]
        public Boolean bRecno__IsConstant
        {
            get
            {
                return true;
            }
        }
        [DB4RecordToolGendProp]
        public Type bRecno__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }
        /// <summary>
        /// Reads the constant from the table entry rather than the stream, so it skips
        /// _DB4Rec_ChkNullGets and works before any data is attached. It has no setter, which is
        /// why the ItemArray setter leaves slot 0 alone.
        /// </summary>
        [DB4RecordField][DB4RecordToolGendProp]
        public Byte bRecno
        {
            get
            {
                return (Byte)_DB4Rec_Flds[_DB4Rec_bRecno_Index].oConstData;
            }
        }
        /// <summary>
        /// Key field 2, four bytes at offset 1, directly after the one-byte bRecno.
        /// </summary>
        const Int16 _DB4Rec_lHerd_Index = 1;
        /// <summary>
        /// Declared as cIntBE and accessed with GetIntBE/PutIntBE, while the other Int32 fields use
        /// cInt with GetInt/PutInt. Reads and writes must use the same pair for the value to
        /// round-trip.
        /// </summary>
        [DB4RecFld(DB4RecFldType.cIntBE, KeyFieldNumber = 2)]
        DB4RF _lHerd;
        [DB4RecordToolGendProp]
        public Int32 lHerd__Length
        {
            get
            {
                return 4;
            }
        }
        [DB4RecordToolGendProp]
        public Int32 lHerd__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public Int32 lHerd__RecordOffset
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public Boolean lHerd__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public Type lHerd__Type
        {
            get
            {
                return System.Type.GetType("System.Int32");
            }
        }
        [DB4RecordField][DB4RecordToolGendProp]
        public Int32 lHerd
        {
            get
            {
                // Throws a DB4Exception if no stream has been attached, instead of failing on a
                // null stream inside DB4.
                _DB4Rec_ChkNullGets();
                // Reads bytes 1 through 4 of the record through the shared reader _DB4Rec_br.
                return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Throws if this field's deleted-version marker is nonzero. Otherwise it calls
                // SetEmpty when no stream exists, so the write below has a stream to use.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nDeletedVerN);
                // Writes through the shared writer _DB4Rec_bw into the same MemoryStream the
                // getter reads.
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Key field 3, one byte at offset 5, that is 1 + 4 after bRecno and lHerd.
        /// </summary>
        const Int16 _DB4Rec_bGroup_Index = 2;
        [DB4RecFld(DB4RecFldType.cByte, KeyFieldNumber = 3)]
        DB4RF _bGroup;
        [DB4RecordToolGendProp]
        public Int32 bGroup__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public Int32 bGroup__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public Int32 bGroup__RecordOffset
        {
            get
            {
                // Offset 5 = bRecno (1 byte) + lHerd (4 bytes).
                return 5;
            }
        }
        [DB4RecordToolGendProp]
        public Boolean bGroup__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public Type bGroup__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }
        [DB4RecordField][DB4RecordToolGendProp]
        public Byte bGroup
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bGroup_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bGroup_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bGroup_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// One byte at offset 6, inside the key. It carries no DB4RecFld attribute, but its layout
        /// still comes from table entry 3.
        /// </summary>
        const Int16 _DB4Rec_bRecType_Index = 3;
        DB4RF _bRecType;
        [DB4RecordToolGendProp]
        public Int32 bRecType__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public Int32 bRecType__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public Int32 bRecType__RecordOffset
        {
            get
            {
                return 6;
            }
        }
        [DB4RecordToolGendProp]
        public Boolean bRecType__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public Type bRecType__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }
        [DB4RecordField][DB4RecordToolGendProp]
        public Byte bRecType
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bRecType_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bRecType_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bRecType_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Key field of 32 chars at offset 7. The next field, bTank, starts at 7 + 32 = 39.
        /// </summary>
        const Int16 _DB4Rec_cName_Index = 4;
        DB4RF _cName;
        [DB4RecordToolGendProp]
        public Int32 cName__Length
        {
            get
            {
                return 32;
            }
        }
        [DB4RecordToolGendProp]
        public Int32 cName__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public Int32 cName__RecordOffset
        {
            get
            {
                return 7;
            }
        }
        [DB4RecordToolGendProp]
        public Boolean cName__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public Type cName__Type
        {
            get
            {
                // Reports System.Array, as the table entry does, not char[]. A comparison against
                // typeof(char[]) will therefore not match.
                return System.Type.GetType("System.Array");
            }
        }
        [DB4RecordField][DB4RecordToolGendProp]
        public char[] cName
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // The length comes from the table entry's nLth (32 here), so the array size
                // follows the table rather than cName__Length.
                return DB4.GetCharArray(_DB4Rec_Flds[_DB4Rec_cName_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cName_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_cName_Index].nDeletedVerN);
                // Uses the same table offset and length as the getter, so a value written here is
                // read back from the same 32-byte span.
                DB4.PutCharArray(_DB4Rec_Flds[_DB4Rec_cName_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cName_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// One byte at offset 39, directly after the 32-byte cName.
        /// </summary>
        const Int16 _DB4Rec_bTank_Index = 5;
        DB4RF _bTank;
        [DB4RecordToolGendProp]
        public Int32 bTank__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public Int32 bTank__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public Int32 bTank__RecordOffset
        {
            get
            {
                return 39;
            }
        }
        [DB4RecordToolGendProp]
        public Boolean bTank__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public Type bTank__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }
        [DB4RecordField][DB4RecordToolGendProp]
        public Byte bTank
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bTank_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bTank_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bTank_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Its KeyFieldNumber 7 equals table index 6 + 1, the same pattern as lHerd (index 1, key
        /// 2) and bGroup (index 2, key 3).
        /// </summary>
        const Int16 _DB4Rec_bCanister_Index = 6;
        [DB4RecFld(DB4RecFldType.cByte, KeyFieldNumber = 7)]
        DB4RF _bCanister;
        [DB4RecordToolGendProp]
        public Int32 bCanister__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public Int32 bCanister__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public Int32 bCanister__RecordOffset
        {
            get
            {
                // Offset 40 = bTank's offset 39 + 1.
                return 40;
            }
        }
        [DB4RecordToolGendProp]
        public Boolean bCanister__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public Type bCanister__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }
        [DB4RecordField][DB4RecordToolGendProp]
        public Byte bCanister
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bCanister_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bCanister_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bCanister_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Four bytes at offset 41, inside the key. It is accessed with GetInt/PutInt, not the
        /// IntBE pair used for lHerd.
        /// </summary>
        const Int16 _DB4Rec_lTransDate_Index = 7;
        DB4RF _lTransDate;
        [DB4RecordToolGendProp]
        public Int32 lTransDate__Length
        {
            get
            {
                return 4;
            }
        }
        [DB4RecordToolGendProp]
        public Int32 lTransDate__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public Int32 lTransDate__RecordOffset
        {
            get
            {
                return 41;
            }
        }
        [DB4RecordToolGendProp]
        public Boolean lTransDate__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public Type lTransDate__Type
        {
            get
            {
                return System.Type.GetType("System.Int32");
            }
        }
        [DB4RecordField][DB4RecordToolGendProp]
        public Int32 lTransDate
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Same null-stream check as every other getter, then a 4-byte read at 41 through
                // 44.
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_lTransDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lTransDate_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_lTransDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// The last key field: one byte at offset 45, ending at 46, which equals _DB4Rec_nKeyLth.
        /// </summary>
        const Int16 _DB4Rec_bSeq_Index = 8;
        DB4RF _bSeq;
        [DB4RecordToolGendProp]
        public Int32 bSeq__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public Int32 bSeq__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public Int32 bSeq__RecordOffset
        {
            get
            {
                return 45;
            }
        }
        [DB4RecordToolGendProp]
        public Boolean bSeq__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public Type bSeq__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }
        [DB4RecordField][DB4RecordToolGendProp]
        public Byte bSeq
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bSeq_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bSeq_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bSeq_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// The first non-key field. Its offset 46 equals the key length, so key bytes and data
        /// bytes do not overlap.
        /// </summary>
        const Int16 _DB4Rec_bVer_Index = 9;
        [DB4RecFld(DB4RecFldType.cByte)]
        DB4RF _bVer;
        [DB4RecordToolGendProp]
        public Int32 bVer__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public Int32 bVer__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public Int32 bVer__RecordOffset
        {
            get
            {
                return 46;
            }
        }
        [DB4RecordToolGendProp]
        public Boolean bVer__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public Type bVer__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }
        [DB4RecordField][DB4RecordToolGendProp]
        public Byte bVer
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bVer_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bVer_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bVer_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// 32 chars at offset 47, ending at 79 where bTransType begins. Like cName, it is read with
        /// the table length.
        /// </summary>
        const Int16 _DB4Rec_cEACode_Index = 10;
        DB4RF _cEACode;
        [DB4RecordToolGendProp]
        public Int32 cEACode__Length
        {
            get
            {
                return 32;
            }
        }
        [DB4RecordToolGendProp]
        public Int32 cEACode__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public Int32 cEACode__RecordOffset
        {
            get
            {
                return 47;
            }
        }
        [DB4RecordToolGendProp]
        public Boolean cEACode__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public Type cEACode__Type
        {
            get
            {
                return System.Type.GetType("System.Array");
            }
        }
        [DB4RecordField][DB4RecordToolGendProp]
        public char[] cEACode
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetCharArray(_DB4Rec_Flds[_DB4Rec_cEACode_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cEACode_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_cEACode_Index].nDeletedVerN);
                DB4.PutCharArray(_DB4Rec_Flds[_DB4Rec_cEACode_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cEACode_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// One byte at offset 79, right after the 32-byte cEACode.
        /// </summary>
        const Int16 _DB4Rec_bTransType_Index = 11;
        [DB4RecFld(DB4RecFldType.cByte)]
        DB4RF _bTransType;
        [DB4RecordToolGendProp]
        public Int32 bTransType__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public Int32 bTransType__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public Int32 bTransType__RecordOffset
        {
            get
            {
                return 79;
            }
        }
        [DB4RecordToolGendProp]
        public Boolean bTransType__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public Type bTransType__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }
        [DB4RecordField][DB4RecordToolGendProp]
        public Byte bTransType
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bTransType_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bTransType_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bTransType_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// One byte at offset 80.
        /// </summary>
        const Int16 _DB4Rec_bErrorCode_Index = 12;
        [DB4RecFld(DB4RecFldType.cByte)]
        DB4RF _bErrorCode;
        [DB4RecordToolGendProp]
        public Int32 bErrorCode__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public Int32 bErrorCode__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public Int32 bErrorCode__RecordOffset
        {
            get
            {
                return 80;
            }
        }
        [DB4RecordToolGendProp]
        public Boolean bErrorCode__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public Type bErrorCode__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }
        [DB4RecordField][DB4RecordToolGendProp]
        public Byte bErrorCode
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bErrorCode_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bErrorCode_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bErrorCode_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Four bytes at offset 81, occupying 81 through 84, so iSubSource starts at 85.
        /// </summary>
        const Int16 _DB4Rec_lSource_Index = 13;
        [DB4RecFld(DB4RecFldType.cInt)]
        DB4RF _lSource;
        [DB4RecordToolGendProp]
        public Int32 lSource__Length
        {
            get
            {
                return 4;
            }
        }
        [DB4RecordToolGendProp]
        public Int32 lSource__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public Int32 lSource__RecordOffset
        {
            get
            {
                return 81;
            }
        }
        [DB4RecordToolGendProp]
        public Boolean lSource__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public Type lSource__Type
        {
            get
            {
                return System.Type.GetType("System.Int32");
            }
        }
        [DB4RecordField][DB4RecordToolGendProp]
        public Int32 lSource
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_lSource_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lSource_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_lSource_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// The only two-byte field. It is read with GetShort/PutShort at offset 85 and ends at 87.
        /// </summary>
        const Int16 _DB4Rec_iSubSource_Index = 14;
        [DB4RecFld(DB4RecFldType.cShort)]
        DB4RF _iSubSource;
        [DB4RecordToolGendProp]
        public Int32 iSubSource__Length
        {
            get
            {
                return 2;
            }
        }
        [DB4RecordToolGendProp]
        public Int32 iSubSource__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public Int32 iSubSource__RecordOffset
        {
            get
            {
                return 85;
            }
        }
        [DB4RecordToolGendProp]
        public Boolean iSubSource__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public Type iSubSource__Type
        {
            get
            {
                return System.Type.GetType("System.Int16");
            }
        }
        [DB4RecordField][DB4RecordToolGendProp]
        public Int16 iSubSource
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_iSubSource_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_iSubSource_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[_DB4Rec_iSubSource_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Stored as a 4-byte Int32 at offset 87 with GetInt/PutInt, unlike the 2-byte iSubSource
        /// before it.
        /// </summary>
        const Int16 _DB4Rec_iUnits_Index = 15;
        [DB4RecFld(DB4RecFldType.cInt)]
        DB4RF _iUnits;
        [DB4RecordToolGendProp]
        public Int32 iUnits__Length
        {
            get
            {
                return 4;
            }
        }
        [DB4RecordToolGendProp]
        public Int32 iUnits__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public Int32 iUnits__RecordOffset
        {
            get
            {
                return 87;
            }
        }
        [DB4RecordToolGendProp]
        public Boolean iUnits__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public Type iUnits__Type
        {
            get
            {
                return System.Type.GetType("System.Int32");
            }
        }
        [DB4RecordField][DB4RecordToolGendProp]
        public Int32 iUnits
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_iUnits_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_iUnits_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_iUnits_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Four bytes at offset 91 = iUnits' 87 + 4.
        /// </summary>
        const Int16 _DB4Rec_lUnitCost_Index = 16;
        [DB4RecFld(DB4RecFldType.cInt)]
        DB4RF _lUnitCost;
        [DB4RecordToolGendProp]
        public Int32 lUnitCost__Length
        {
            get
            {
                return 4;
            }
        }
        [DB4RecordToolGendProp]
        public Int32 lUnitCost__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public Int32 lUnitCost__RecordOffset
        {
            get
            {
                return 91;
            }
        }
        [DB4RecordToolGendProp]
        public Boolean lUnitCost__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public Type lUnitCost__Type
        {
            get
            {
                return System.Type.GetType("System.Int32");
            }
        }
        [DB4RecordField][DB4RecordToolGendProp]
        public Int32 lUnitCost
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_lUnitCost_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lUnitCost_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_lUnitCost_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Four bytes at offset 95.
        /// </summary>
        const Int16 _DB4Rec_lNewValue_Index = 17;
        [DB4RecFld(DB4RecFldType.cInt)]
        DB4RF _lNewValue;
        [DB4RecordToolGendProp]
        public Int32 lNewValue__Length
        {
            get
            {
                return 4;
            }
        }
        [DB4RecordToolGendProp]
        public Int32 lNewValue__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public Int32 lNewValue__RecordOffset
        {
            get
            {
                return 95;
            }
        }
        [DB4RecordToolGendProp]
        public Boolean lNewValue__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public Type lNewValue__Type
        {
            get
            {
                return System.Type.GetType("System.Int32");
            }
        }
        [DB4RecordField][DB4RecordToolGendProp]
        public Int32 lNewValue
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_lNewValue_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lNewValue_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_lNewValue_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Four bytes at offset 99, ending at 103 where LotNum begins.
        /// </summary>
        const Int16 _DB4Rec_lPurchDate_Index = 18;
        [DB4RecFld(DB4RecFldType.cInt)]
        DB4RF _lPurchDate;
        [DB4RecordToolGendProp]
        public Int32 lPurchDate__Length
        {
            get
            {
                return 4;
            }
        }
        [DB4RecordToolGendProp]
        public Int32 lPurchDate__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public Int32 lPurchDate__RecordOffset
        {
            get
            {
                return 99;
            }
        }
        [DB4RecordToolGendProp]
        public Boolean lPurchDate__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public Type lPurchDate__Type
        {
            get
            {
                return System.Type.GetType("System.Int32");
            }
        }
        [DB4RecordField][DB4RecordToolGendProp]
        public Int32 lPurchDate
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_lPurchDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lPurchDate_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[_DB4Rec_lPurchDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// The last field: 15 bytes at offset 103, ending at 118, the default record length. Its
        /// table entry uses DB4.InitBlankASCIIString as its initialiser.
        /// </summary>
        const Int16 _DB4Rec_LotNum_Index = 19;
        [DB4RecFld(DB4RecFldType.cBlankASCII, Length = 15)]
        DB4RF _LotNum;
        [DB4RecordToolGendProp]
        public Int32 LotNum__Length
        {
            get
            {
                return 15;
            }
        }
        [DB4RecordToolGendProp]
        public Int32 LotNum__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public Int32 LotNum__RecordOffset
        {
            get
            {
                return 103;
            }
        }
        [DB4RecordToolGendProp]
        public Boolean LotNum__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public Type LotNum__Type
        {
            get
            {
                return System.Type.GetType("System.String");
            }
        }
        [DB4RecordField][DB4RecordToolGendProp]
        public String LotNum
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Converts the 15-byte span to a String using the table length. Any trimming of
                // the blank fill is done inside DB4.
                return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_LotNum_Index].nOffset, _DB4Rec_Flds[_DB4Rec_LotNum_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_LotNum_Index].nDeletedVerN);
                // Writes the string into the same 15-byte span. How a longer or shorter string is
                // fitted is decided by DB4.PutASCIIString.
                DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_LotNum_Index].nOffset, _DB4Rec_Flds[_DB4Rec_LotNum_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Assigns to the dummy member of each of the 20 DB4RF fields so that each one is
        /// referenced. The fields otherwise exist only to carry their DB4RecFld attributes.
        /// </summary>
        private void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
            _bRecno.dummy = 0;
            _lHerd.dummy = 0;
            _bGroup.dummy = 0;
            _bRecType.dummy = 0;
            _cName.dummy = 0;
            _bTank.dummy = 0;
            _bCanister.dummy = 0;
            _lTransDate.dummy = 0;
            _bSeq.dummy = 0;
            _bVer.dummy = 0;
            _cEACode.dummy = 0;
            _bTransType.dummy = 0;
            _bErrorCode.dummy = 0;
            _lSource.dummy = 0;
            _iSubSource.dummy = 0;
            _iUnits.dummy = 0;
            _lUnitCost.dummy = 0;
            _lNewValue.dummy = 0;
            _lPurchDate.dummy = 0;
            _LotNum.dummy = 0;
        }
        /// <summary>
        /// Stream over the record's bytes; null until data is attached. Getters throw while it is
        /// null, and setters call SetEmpty to fill it.
        /// </summary>
        MemoryStream _DB4Rec_ms;
        /// <summary>
        /// Reader and writer over _DB4Rec_ms. Every property accessor passes them to DB4 together
        /// with the stream, so all three must point at the same buffer.
        /// </summary>
        BinaryReader _DB4Rec_br;
        BinaryWriter _DB4Rec_bw;
        /// <summary>
        /// Backing bytes for the record. RetrieveKey reads the key from here, ByteArray exposes
        /// this array directly, and Clone duplicates it.
        /// </summary>
        Byte[] _DB4Rec_baDataRecord;
        /// <summary>
        /// Stored record length reported by GetByteArray. It is separate from the 118-byte default
        /// in RecordLth and stays 0 on a new instance until assigned.
        /// </summary>
        Int16 _DB4Rec_nRecLth;
        /// <summary>
        /// This stream, reader and writer wrap only WorkBuffer. They are created together the first
        /// time WorkBuffer is read and are never exposed by the MemStream/BReader/BWriter
        /// properties.
        /// </summary>
        MemoryStream _DB4Rec_ms_prealloc;
        BinaryReader _DB4Rec_br_prealloc;
        BinaryWriter _DB4Rec_bw_prealloc;
        /// <summary>
        /// Version of the loaded record. It is 0 on a new instance and copied by Clone.
        /// </summary>
        Int16 _DB4Rec_nVerN  = 0;
        /// <summary>
        /// Field table shared by every instance, since it is static. Each entry gives offset, size,
        /// initialiser, optional constant data, names, type, state, count and length. The offsets
        /// run contiguously: each entry's offset plus its size gives the next entry's offset, from
        /// 0 up to 103 + 15 = 118. The attribute records the key length, version, key-field count,
        /// extra bytes, type name, field count and legacy flag for the persistence layer.
        /// </summary>
        [DB4RecordPersistRecInfo(_DB4Rec_nKeyLth, _DB4Rec_nCurrVer, _DB4Rec_nKeyFlds, _DB4Rec_nExtraBytes, _DB4Rec_strRecType, _DB4Rec_nFlds, _DB4Rec_bLegacy)]
        private static DB4Fld[]   _DB4Rec_Flds = {
		    new DB4Fld (/* Offset */ 0, 1, 0, new Init(DB4.InitConstByte), /* Init Constant Data */ (Byte) 1, /* Fld Name */ "bRecno",/* Code Name */ "bRecno", /* Type */ System.Type.GetType("System.Byte"), /* state */ (Int16)0, /* count */ (Int16)1, /* length */ 1),
		    new DB4Fld (/* Offset */ 1, 4, 0, new Init(DB4.InitZero), /* Init Constant Data */ null, /* Fld Name */ "lHerd",/* Code Name */ "lHerd", /* Type */ System.Type.GetType("System.Int32"), /* state */ (Int16)0, /* count */ (Int16)1, /* length */ 4),
		    new DB4Fld (/* Offset */ 5, 1, 0, new Init(DB4.InitZero), /* Init Constant Data */ null, /* Fld Name */ "bGroup",/* Code Name */ "bGroup", /* Type */ System.Type.GetType("System.Byte"), /* state */ (Int16)0, /* count */ (Int16)1, /* length */ 1),
		    new DB4Fld (/* Offset */ 6, 1, 0, new Init(DB4.InitZero), /* Init Constant Data */ null, /* Fld Name */ "bRecType",/* Code Name */ "bRecType", /* Type */ System.Type.GetType("System.Byte"), /* state */ (Int16)0, /* count */ (Int16)1, /* length */ 1),
		    new DB4Fld (/* Offset */ 7, 32, 0, new Init(DB4.InitCharArray), /* Init Constant Data */ null, /* Fld Name */ "cName",/* Code Name */ "cName", /* Type */ System.Type.GetType("System.Array"), /* state */ (Int16)0, /* count */ (Int16)1, /* length */ 32),
		    new DB4Fld (/* Offset */ 39, 1, 0, new Init(DB4.InitZero), /* Init Constant Data */ null, /* Fld Name */ "bTank",/* Code Name */ "bTank", /* Type */ System.Type.GetType("System.Byte"), /* state */ (Int16)0, /* count */ (Int16)1, /* length */ 1),
		    new DB4Fld (/* Offset */ 40, 1, 0, new Init(DB4.InitZero), /* Init Constant Data */ null, /* Fld Name */ "bCanister",/* Code Name */ "bCanister", /* Type */ System.Type.GetType("System.Byte"), /* state */ (Int16)0, /* count */ (Int16)1, /* length */ 1),
		    new DB4Fld (/* Offset */ 41, 4, 0, new Init(DB4.InitZero), /* Init Constant Data */ null, /* Fld Name */ "lTransDate",/* Code Name */ "lTransDate", /* Type */ System.Type.GetType("System.Int32"), /* state */ (Int16)0, /* count */ (Int16)1, /* length */ 4),
		    new DB4Fld (/* Offset */ 45, 1, 0, new Init(DB4.InitZero), /* Init Constant Data */ null, /* Fld Name */ "bSeq",/* Code Name */ "bSeq", /* Type */ System.Type.GetType("System.Byte"), /* state */ (Int16)0, /* count */ (Int16)1, /* length */ 1),
		    new DB4Fld (/* Offset */ 46, 1, 0, new Init(DB4.InitZero), /* Init Constant Data */ null, /* Fld Name */ "bVer",/* Code Name */ "bVer", /* Type */ System.Type.GetType("System.Byte"), /* state */ (Int16)0, /* count */ (Int16)1, /* length */ 1),
		    new DB4Fld (/* Offset */ 47, 32, 0, new Init(DB4.InitCharArray), /* Init Constant Data */ null, /* Fld Name */ "cEACode",/* Code Name */ "cEACode", /* Type */ System.Type.GetType("System.Array"), /* state */ (Int16)0, /* count */ (Int16)1, /* length */ 32),
		    new DB4Fld (/* Offset */ 79, 1, 0, new Init(DB4.InitZero), /* Init Constant Data */ null, /* Fld Name */ "bTransType",/* Code Name */ "bTransType", /* Type */ System.Type.GetType("System.Byte"), /* state */ (Int16)0, /* count */ (Int16)1, /* length */ 1),
		    new DB4Fld (/* Offset */ 80, 1, 0, new Init(DB4.InitZero), /* Init Constant Data */ null, /* Fld Name */ "bErrorCode",/* Code Name */ "bErrorCode", /* Type */ System.Type.GetType("System.Byte"), /* state */ (Int16)0, /* count */ (Int16)1, /* length */ 1),
		    new DB4Fld (/* Offset */ 81, 4, 0, new Init(DB4.InitZero), /* Init Constant Data */ null, /* Fld Name */ "lSource",/* Code Name */ "lSource", /* Type */ System.Type.GetType("System.Int32"), /* state */ (Int16)0, /* count */ (Int16)1, /* length */ 4),
		    new DB4Fld (/* Offset */ 85, 2, 0, new Init(DB4.InitZero), /* Init Constant Data */ null, /* Fld Name */ "iSubSource",/* Code Name */ "iSubSource", /* Type */ System.Type.GetType("System.Int16"), /* state */ (Int16)0, /* count */ (Int16)1, /* length */ 2),
		    new DB4Fld (/* Offset */ 87, 4, 0, new Init(DB4.InitZero), /* Init Constant Data */ null, /* Fld Name */ "iUnits",/* Code Name */ "iUnits", /* Type */ System.Type.GetType("System.Int32"), /* state */ (Int16)0, /* count */ (Int16)1, /* length */ 4),
		    new DB4Fld (/* Offset */ 91, 4, 0, new Init(DB4.InitZero), /* Init Constant Data */ null, /* Fld Name */ "lUnitCost",/* Code Name */ "lUnitCost", /* Type */ System.Type.GetType("System.Int32"), /* state */ (Int16)0, /* count */ (Int16)1, /* length */ 4),
		    new DB4Fld (/* Offset */ 95, 4, 0, new Init(DB4.InitZero), /* Init Constant Data */ null, /* Fld Name */ "lNewValue",/* Code Name */ "lNewValue", /* Type */ System.Type.GetType("System.Int32"), /* state */ (Int16)0, /* count */ (Int16)1, /* length */ 4),
		    new DB4Fld (/* Offset */ 99, 4, 0, new Init(DB4.InitZero), /* Init Constant Data */ null, /* Fld Name */ "lPurchDate",/* Code Name */ "lPurchDate", /* Type */ System.Type.GetType("System.Int32"), /* state */ (Int16)0, /* count */ (Int16)1, /* length */ 4),
		    new DB4Fld (/* Offset */ 103, 15, 0, new Init(DB4.InitBlankASCIIString), /* Init Constant Data */ null, /* Fld Name */ "LotNum",/* Code Name */ "LotNum", /* Type */ System.Type.GetType("System.String"), /* state */ (Int16)0, /* count */ (Int16)1, /* length */ 15)}
		;
		/// <summary>
		/// Per-instance version, 0 until set.
		/// </summary>
		[DB4RecordToolGendAttribute]
        public Int16 RecVer
        {
            get
            {
                return _DB4Rec_nVerN;
            }
        }
		/// <summary>
		/// Constant layout version 1, the same for every instance.
		/// </summary>
		[DB4RecordToolGendAttribute]
        public Int16 RecDefVer
        {
            get
            {
                return _DB4Rec_nCurrVer;
            }
        }
		[DB4RecordToolGendAttribute]
        public Int16 KeyLth
        {
            get
            {
                return _DB4Rec_nKeyLth;
            }
        }
		[DB4RecordToolGendAttribute]
        public Boolean Legacy
        {
            get
            {
                return _DB4Rec_bLegacy;
            }
        }
        /// <summary>
        /// Null until WorkBuffer is first read, then allocated once and reused for the life of the
        /// instance.
        /// </summary>
        Byte[] _DB4Rec_baWorkBuffer = null;
		[DB4RecordToolGendAttribute]
        public Byte[] WorkBuffer
        {
            get
            {
                // Lazy allocation: the buffer and its stream, reader and writer are built only on
                // the first read. Later reads return the same array.
                if (_DB4Rec_baWorkBuffer == null)
                {
                    // Sized as the table's total record length plus the 50 extra bytes.
                    _DB4Rec_baWorkBuffer = new Byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
                    // The prealloc stream wraps the work buffer array itself, so writes through
                    // _DB4Rec_bw_prealloc land in the array this property returns.
                    _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
                    _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
                    _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
                }
                return _DB4Rec_baWorkBuffer;
            }
        }
		[DB4RecordToolGendAttribute]
        public Byte[] GetByteArray(out Int16 nRecLth)
        {
            // Reports the stored instance length, not the 118-byte default.
            nRecLth = _DB4Rec_nRecLth;
            // Passes the record and the literal 46, which equals the key length, to
            // DB4.GetByteArray.
            return DB4.GetByteArray(this, 1, 46);
        }
		[DB4RecordToolGendAttribute]
        public void InitConstants()
        {
            // Delegates to DB4 with the whole record, which can use the table's initialisers such
            // as DB4.InitConstByte for bRecno.
            DB4.InitConstants(this);
        }
		[DB4RecordToolGendAttribute]
        public Byte[] RetrieveKey()
        {
            // Works from _DB4Rec_baDataRecord, using the key length 46.
            return DB4.RetrieveKey(_DB4Rec_baDataRecord, 46, this);
        }
		[DB4RecordToolGendAttribute]
        public void InitBitFldState(Int16 nIndex) { }
		[DB4RecordToolGendAttribute]
        public void ResetBitFldState(Int16 nIndex) { }
		[DB4RecordToolGendAttribute]
        public void InitKey()
        {
            // Makes sure a stream exists before the key is set up, so DB4.InitKey always receives
            // non-null stream, reader and writer.
            if (_DB4Rec_ms == null)
                SetEmpty();
            // 9 is the key-field count, so table entries 0 through 8 are the ones initialised.
            DB4.InitKey(_DB4Rec_Flds, 9, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
        }
        [DB4RecordToolGendAttribute]
        public void InitUnusedBitFlds() { }
		[DB4RecordToolGendAttribute]
        public DB4Fld[] RecordFieldArray
        {
            get
            {
                // Returns the shared static table itself. Changing an entry through it affects
                // every TransRec instance.
                return _DB4Rec_Flds;
            }
        }
		[DB4RecordToolGendAttribute]
        public Int16 ExtraBytes
        {
            get
            {
                // Literal copy of _DB4Rec_nExtraBytes; keep the two equal.
                return 50;
            }
        }
		[DB4RecordToolGendAttribute]
        public Int16 RecordLth
        {
            get
            {
                // The layout default of 118, unlike GetByteArray, which reports the instance's
                // stored length.
                return _DB4Rec_nDefRecLth;
            }
        }
		[DB4RecordToolGendAttribute]
        public String RecordType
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
                // Null until a record is attached or SetEmpty has run.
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
        public Byte[] ByteArray
        {
            get
            {
                // Returns the backing array itself, not a copy, so writes into it change the field
                // values the getters return.
                return _DB4Rec_baDataRecord;
            }
        }
		[DB4RecordToolGendAttribute]
        public Int16 CountKeyFields
        {
            get
            {
                return _DB4Rec_nKeyFlds;
            }
        }
		[DB4RecordToolGendAttribute]
        public Object[] ItemArray
        {
            get
            {
                // Slots follow the table order 0 to 19. Every getter except bRecno calls
                // _DB4Rec_ChkNullGets, so this throws on a record with no stream.
                Object[] oarrVals = new Object[20];
                oarrVals[0] = bRecno;
                oarrVals[1] = lHerd;
                oarrVals[2] = bGroup;
                oarrVals[3] = bRecType;
                oarrVals[4] = cName;
                oarrVals[5] = bTank;
                oarrVals[6] = bCanister;
                oarrVals[7] = lTransDate;
                oarrVals[8] = bSeq;
                oarrVals[9] = bVer;
                oarrVals[10] = cEACode;
                oarrVals[11] = bTransType;
                oarrVals[12] = bErrorCode;
                oarrVals[13] = lSource;
                oarrVals[14] = iSubSource;
                oarrVals[15] = iUnits;
                oarrVals[16] = lUnitCost;
                oarrVals[17] = lNewValue;
                oarrVals[18] = lPurchDate;
                oarrVals[19] = LotNum;
                return oarrVals;
            }
            set
            {
                // Slot 0 is skipped because bRecno is constant and has no setter. Each cast
                // unboxes, so a slot must hold exactly the field's type: for example, an Int32
                // placed in slot 2 throws InvalidCastException because bGroup needs a Byte. The
                // first setter creates storage through SetEmpty if the record has none.
                lHerd = (Int32)value[1];
                bGroup = (Byte)value[2];
                bRecType = (Byte)value[3];
                cName = (Char[])value[4];
                bTank = (Byte)value[5];
                bCanister = (Byte)value[6];
                lTransDate = (Int32)value[7];
                bSeq = (Byte)value[8];
                bVer = (Byte)value[9];
                cEACode = (Char[])value[10];
                bTransType = (Byte)value[11];
                bErrorCode = (Byte)value[12];
                lSource = (Int32)value[13];
                iSubSource = (Int16)value[14];
                iUnits = (Int32)value[15];
                lUnitCost = (Int32)value[16];
                lNewValue = (Int32)value[17];
                lPurchDate = (Int32)value[18];
                LotNum = (String)value[19];
            }
        }
		[DB4RecordToolGendAttribute]
        public Object Clone()
        {
            // Builds a separate record: the version and length are copied, and the data bytes are
            // duplicated below. The work buffer is not carried over; the clone allocates its own
            // on first access.
            TransRec rec = new TransRec();
            rec._DB4Rec_nVerN = _DB4Rec_nVerN;
            rec._DB4Rec_nRecLth = _DB4Rec_nRecLth;
            // A source with no data record yields a clone with no stream, whose getters throw just
            // as the source's do.
            if (_DB4Rec_baDataRecord != null) {
                // Array.Clone on a byte array copies every byte value, so writes to the clone
                // never reach the original's bytes.
                rec._DB4Rec_baDataRecord = (Byte[])_DB4Rec_baDataRecord.Clone();
                // The new stream, reader and writer wrap the clone's own array, not the
                // original's.
                rec._DB4Rec_ms = new MemoryStream(rec._DB4Rec_baDataRecord);
                rec._DB4Rec_br = new BinaryReader(rec._DB4Rec_ms);
                rec._DB4Rec_bw = new BinaryWriter(rec._DB4Rec_ms);
            }
            return rec;
        }
        /// <summary>ThrowDB4ExceptionIfNullMemoryStream</summary>
        internal void _DB4Rec_ChkNullGets() {
            // A null stream means no data is attached. Every getter except bRecno passes through
            // here first.
            if (_DB4Rec_ms == null) { // No data in Record from disk
                    throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
            }
        }
        /// <summary>ThrowDB4ExceptionIfDeletedField</summary>
        internal void _DB4Rec_ChkEmpty(Int16 nDeleted)
        {
            // A nonzero deleted-version marker blocks the write before any storage is touched.
            if (nDeleted != 0)
                throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
            // Unlike the getters, a setter on a record with no stream calls SetEmpty instead of
            // throwing.
            if (_DB4Rec_ms == null)
                SetEmpty();
        }
   }
}
