/*
 * Maps one fixed-layout binary record, whose field table spans 240 bytes, onto typed properties by
 * reading and writing each field at a known offset through a MemoryStream with a BinaryReader and
 * BinaryWriter. The static _DB4Rec_Flds table holds each field's offset and length. Every accessor
 * indexes that table and passes the offset to the DB4 helper for its type. Getters throw when no
 * stream is attached, while setters first call SetEmpty in that case, so a new instance must be
 * written to or given a record before any field is read. The first four table entries, bytes 0 to
 * 12, form the 13-byte key used by InitKey and RetrieveKey, and Clone gives its copy a separate
 * byte array.
 */
namespace RENREVIO.Common.Dpw.Upd {
    using System;
    using LANNOLOR.DB4CLR;


    [DB4Record(Legacy=true)]
    public partial class UDefLC : IDB4Record, ICloneable
    {
        /// <summary>
        /// Guard called by every field getter except RecId. With no stream attached there is no
        /// record to read, so it throws a DB4Exception built from the "GetNullRec" message key
        /// before a null stream can reach the DB4 read helpers.
        /// </summary>
        internal void _DB4Rec_ChkNullGets() {
            if ((this._DB4Rec_ms == null)) {
                throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
            }
        }
        
        /// <summary>
        /// Guard run by every setter before it writes. A nonzero nDeletedVerN on the target field's
        /// table entry throws with the "SetDelFld" key, and this check comes first, so a rejected
        /// write never reaches SetEmpty. If the field is writable but no stream exists yet,
        /// SetEmpty is called before the Put call that follows. This is why a setter works on a new
        /// instance while a getter throws.
        /// </summary>
        internal void _DB4Rec_ChkEmpty(short nDeleted) {
            if ((nDeleted != 0)) {
                throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
            }
            if ((this._DB4Rec_ms == null)) {
                this.SetEmpty();
            }
        }
        
        /// <summary>
        /// Record version exposed by RecVer. It is 0 on a new instance, and Clone copies it to the
        /// copy.
        /// </summary>
        private short _DB4Rec_nVerN = 0;
        
        /// <summary>
        /// Current definition version, passed to DB4.GetByteArray; RecDefVer returns the same
        /// literal 1.
        /// </summary>
        const short _DB4Rec_nCurrVer = 1;
        
        /// <summary>
        /// Key length in bytes: RecId (1) + lHerd (4) + lDate (4) + lTime (4) = 13, covering
        /// offsets 0 through 12. KeyLth returns the same number, and RetrieveKey passes this
        /// constant.
        /// </summary>
        const short _DB4Rec_nKeyLth = 13;
        
        /// <summary>
        /// Count of leading table entries that form the key: RecId, lHerd, lDate and lTime,
        /// matching KeyFieldNumber 1 to 4 on their DB4RF fields. InitKey passes it to DB4.InitKey.
        /// </summary>
        const short _DB4Rec_nKeyFlds = 4;
        
        /// <summary>
        /// Field count, equal to the length of _DB4Rec_Flds and of the ItemArray array.
        /// </summary>
        const short _DB4Rec_nFlds = 19;
        
        /// <summary>
        /// The record declares no bit fields, consistent with the empty bodies of InitBitFldState,
        /// ResetBitFldState and InitUnusedBitFlds.
        /// </summary>
        const short _DB4Rec_nBitFlds = 0;
        
        /// <summary>
        /// Bytes added beyond the record length when WorkBuffer allocates. ExtraBytes returns this
        /// constant, while WorkBuffer itself writes the literal 50.
        /// </summary>
        const short _DB4Rec_nExtraBytes = 50;
        
        /// <summary>
        /// Default record length. The last field, cNewChar, starts at 140 and is 100 bytes long, so
        /// the layout ends at 140 + 100 = 240. RecordLth returns this value.
        /// </summary>
        const short _DB4Rec_nDefRecLth = 240;
        
        /// <summary>
        /// Type name returned by RecordType and repeated in the DB4RecordPersistRecInfo attribute.
        /// </summary>
        const string _DB4Rec_strRecType = "UDefLC";
        
        /// <summary>
        /// Matches the Legacy=true on the class attribute and the literal returned by the Legacy
        /// property.
        /// </summary>
        const bool _DB4Rec_bLegacy = true;
        
        /// <summary>
        /// Position of each field in _DB4Rec_Flds, running 0 to 18 in offset order. The accessors
        /// below index the table with the same numbers written as literals, so reordering the table
        /// means changing both the constants and the accessors.
        /// </summary>
        const short _DB4Rec_RecId_Index = 0;
        
        const short _DB4Rec_lHerd_Index = 1;
        
        const short _DB4Rec_lDate_Index = 2;
        
        const short _DB4Rec_lTime_Index = 3;
        
        const short _DB4Rec_bVers_Index = 4;
        
        const short _DB4Rec_cHfr_Index = 5;
        
        const short _DB4Rec_lCtl_Index = 6;
        
        const short _DB4Rec_bSeq_Index = 7;
        
        const short _DB4Rec_bTlr_Index = 8;
        
        const short _DB4Rec_Emp_Index = 9;
        
        const short _DB4Rec_bExt_Index = 10;
        
        const short _DB4Rec_bType_Index = 11;
        
        const short _DB4Rec_lRecordDate_Index = 12;
        
        const short _DB4Rec_iUserDefFldNumber_Index = 13;
        
        const short _DB4Rec_bSeqNo_Index = 14;
        
        const short _DB4Rec_lOldLong_Index = 15;
        
        const short _DB4Rec_lNewLong_Index = 16;
        
        const short _DB4Rec_cOldChar_Index = 17;
        
        const short _DB4Rec_cNewChar_Index = 18;
        
        /// <summary>
        /// The private DB4RF fields carry per-field attributes: storage type, length for ASCII
        /// fields, key position and, for RecId, a constant value. lDate is key field 3, declared
        /// DB4LongBE, which matches the GetIntBE/PutIntBE calls in its accessors.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.DB4LongBE, KeyFieldNumber=((short)(3)))]
        private DB4RF _lDate;
        
        /// <summary>
        /// Key field 4 and the last key part. It occupies bytes 9 to 12, so the key ends exactly at
        /// its 13th byte.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.DB4LongBE, KeyFieldNumber=((short)(4)))]
        private DB4RF _lTime;
        
        [DB4RecFldAttribute(DB4RecFldType.DB4Byte)]
        private DB4RF _bVers;
        
        /// <summary>
        /// One-character ASCII field. Its accessors pass the table length 1 to the string helpers.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.DB4ASCII, Length=((short)(1)))]
        private DB4RF _cHfr;
        
        /// <summary>
        /// Non-key long declared DB4Long. It is read and written with GetInt/PutInt rather than the
        /// BE helpers used by the three key longs.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.DB4Long)]
        private DB4RF _lCtl;
        
        /// <summary>
        /// Key field 1, a constant byte 11 at offset 0. Its table entry holds 11 as the constant
        /// and uses DB4.InitConstByte as its initialiser, and the RecId property has no setter.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.DB4Byte, ConstValue=((int)(11)), KeyFieldNumber=((short)(1)))]
        private DB4RF _RecId;
        
        /// <summary>
        /// Returns true for any buffer without looking at aRec, including a null one.
        /// </summary>
        public bool IsCorrectType(byte[] aRec) {
            return true;
        }
        
        /// <summary>
        /// Post-read hook; this record type does nothing after a read.
        /// </summary>
        public void PostRead() {
        }
        
        /// <summary>
        /// Each field has generated metadata properties (__Length, __Reps, __RecordOffset,
        /// __IsConstant, __Type) whose literals repeat its _DB4Rec_Flds entry. A layout change must
        /// update both, or they disagree.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int RecId__Length {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int RecId__Reps {
            get {
                return 1;
            }
        }
        
        /// <summary>
        /// RecId is at offset 0 and is one byte long, so the next field, lHerd, starts at 1.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int RecId__RecordOffset {
            get {
                return 0;
            }
        }
        
        [DB4RecordToolGendProp()]
        public bool RecId__IsConstant {
            get {
                return true;
            }
        }
        
        /// <summary>
        /// Type.GetType resolves core type names such as "System.Byte" without an
        /// assembly-qualified name, so these lookups return the runtime type.
        /// </summary>
        [DB4RecordToolGendProp()]
        public Type RecId__Type {
            get {
                return Type.GetType("System.Byte");
            }
        }
        
        /// <summary>
        /// Read-only, and it skips the null-stream check. It returns the table entry's oConstData
        /// cast to byte and never touches the stream, so it can be read before any record is
        /// attached.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public byte RecId {
            get {
                return ((byte)(_DB4Rec_Flds[0].oConstData));
            }
        }
        
        /// <summary>
        /// Key field 2 and the first non-constant field, occupying bytes 1 to 4.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.DB4LongBE, KeyFieldNumber=((short)(2)))]
        private DB4RF _lHerd;
        
        [DB4RecordToolGendProp()]
        public int lHerd__Length {
            get {
                return 4;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int lHerd__Reps {
            get {
                return 1;
            }
        }
        
        /// <summary>
        /// Offset 1 equals RecId's one byte.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int lHerd__RecordOffset {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public bool lHerd__IsConstant {
            get {
                return false;
            }
        }
        
        [DB4RecordToolGendProp()]
        public Type lHerd__Type {
            get {
                return Type.GetType("System.Int32");
            }
        }
        
        /// <summary>
        /// Pattern shared by every writable field. The getter checks that a stream exists, then
        /// reads at the table entry's nOffset. The setter runs the deleted/empty guard, then writes
        /// at that offset. Both use this instance's _DB4Rec_ms together with _DB4Rec_br or
        /// _DB4Rec_bw.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public int lHerd {
            get {
                this._DB4Rec_ChkNullGets();
                return DB4.GetIntBE(_DB4Rec_Flds[1].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[1].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }
        
        [DB4RecordToolGendProp()]
        public int lDate__Length {
            get {
                return 4;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int lDate__Reps {
            get {
                return 1;
            }
        }
        
        /// <summary>
        /// 5 = RecId (1) + lHerd (4).
        /// </summary>
        [DB4RecordToolGendProp()]
        public int lDate__RecordOffset {
            get {
                return 5;
            }
        }
        
        [DB4RecordToolGendProp()]
        public bool lDate__IsConstant {
            get {
                return false;
            }
        }
        
        [DB4RecordToolGendProp()]
        public Type lDate__Type {
            get {
                return Type.GetType("System.Int32");
            }
        }
        
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public int lDate {
            get {
                this._DB4Rec_ChkNullGets();
                return DB4.GetIntBE(_DB4Rec_Flds[2].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[2].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }
        
        [DB4RecordToolGendProp()]
        public int lTime__Length {
            get {
                return 4;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int lTime__Reps {
            get {
                return 1;
            }
        }
        
        /// <summary>
        /// 9 = lDate's 5 + 4; this field ends at byte 12, the last key byte.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int lTime__RecordOffset {
            get {
                return 9;
            }
        }
        
        [DB4RecordToolGendProp()]
        public bool lTime__IsConstant {
            get {
                return false;
            }
        }
        
        [DB4RecordToolGendProp()]
        public Type lTime__Type {
            get {
                return Type.GetType("System.Int32");
            }
        }
        
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public int lTime {
            get {
                this._DB4Rec_ChkNullGets();
                return DB4.GetIntBE(_DB4Rec_Flds[3].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[3].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }
        
        [DB4RecordToolGendProp()]
        public int bVers__Length {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int bVers__Reps {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int bVers__RecordOffset {
            // 13 is the first byte after the 13-byte key.
            get {
                return 13;
            }
        }
        
        [DB4RecordToolGendProp()]
        public bool bVers__IsConstant {
            get {
                return false;
            }
        }
        
        [DB4RecordToolGendProp()]
        public Type bVers__Type {
            get {
                return Type.GetType("System.Byte");
            }
        }
        
        /// <summary>
        /// Single-byte field read and written with GetByte/PutByte over one byte.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public byte bVers {
            get {
                this._DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[4].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[4].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }
        
        [DB4RecordToolGendProp()]
        public int cHfr__Length {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int cHfr__Reps {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int cHfr__RecordOffset {
            get {
                return 14;
            }
        }
        
        [DB4RecordToolGendProp()]
        public bool cHfr__IsConstant {
            get {
                return false;
            }
        }
        
        [DB4RecordToolGendProp()]
        public Type cHfr__Type {
            get {
                return Type.GetType("System.String");
            }
        }
        
        /// <summary>
        /// String accessors also pass the table's nLth, here 1, so the helpers know how many bytes
        /// the field occupies at offset 14.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public string cHfr {
            get {
                this._DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[5].nOffset, _DB4Rec_Flds[5].nLth, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[5].nOffset, _DB4Rec_Flds[5].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }
        
        [DB4RecordToolGendProp()]
        public int lCtl__Length {
            get {
                return 4;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int lCtl__Reps {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int lCtl__RecordOffset {
            get {
                // 15 = cHfr's 14 + 1.
                return 15;
            }
        }
        
        [DB4RecordToolGendProp()]
        public bool lCtl__IsConstant {
            get {
                return false;
            }
        }
        
        [DB4RecordToolGendProp()]
        public Type lCtl__Type {
            get {
                return Type.GetType("System.Int32");
            }
        }
        
        /// <summary>
        /// Unlike lHerd, lDate and lTime, this long goes through GetInt/PutInt, matching its
        /// DB4Long field type rather than DB4LongBE.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public int lCtl {
            get {
                this._DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[6].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[6].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }
        
        [DB4RecFldAttribute(DB4RecFldType.DB4Byte)]
        private DB4RF _bSeq;
        
        [DB4RecordToolGendProp()]
        public int bSeq__Length {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int bSeq__Reps {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int bSeq__RecordOffset {
            get {
                // 19 = lCtl's 15 + 4; bTlr follows at 20.
                return 19;
            }
        }
        
        [DB4RecordToolGendProp()]
        public bool bSeq__IsConstant {
            get {
                return false;
            }
        }
        
        [DB4RecordToolGendProp()]
        public Type bSeq__Type {
            get {
                return Type.GetType("System.Byte");
            }
        }
        
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public byte bSeq {
            get {
                this._DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[7].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[7].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }
        
        [DB4RecFldAttribute(DB4RecFldType.DB4Byte)]
        private DB4RF _bTlr;
        
        [DB4RecordToolGendProp()]
        public int bTlr__Length {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int bTlr__Reps {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int bTlr__RecordOffset {
            get {
                return 20;
            }
        }
        
        [DB4RecordToolGendProp()]
        public bool bTlr__IsConstant {
            get {
                return false;
            }
        }
        
        [DB4RecordToolGendProp()]
        public Type bTlr__Type {
            get {
                return Type.GetType("System.Byte");
            }
        }
        
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public byte bTlr {
            get {
                this._DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[8].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[8].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }
        
        /// <summary>
        /// First two-byte field, declared DB4Int and exposed as short.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.DB4Int)]
        private DB4RF _Emp;
        
        [DB4RecordToolGendProp()]
        public int Emp__Length {
            get {
                return 2;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int Emp__Reps {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int Emp__RecordOffset {
            get {
                // 21 = bTlr's 20 + 1. Emp covers bytes 21 and 22, so bExt follows at 23.
                return 21;
            }
        }
        
        [DB4RecordToolGendProp()]
        public bool Emp__IsConstant {
            get {
                return false;
            }
        }
        
        [DB4RecordToolGendProp()]
        public Type Emp__Type {
            get {
                return Type.GetType("System.Int16");
            }
        }
        
        /// <summary>
        /// Read and written with GetShort/PutShort over the field's two bytes.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public short Emp {
            get {
                this._DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[9].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[9].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }
        
        [DB4RecFldAttribute(DB4RecFldType.DB4Byte)]
        private DB4RF _bExt;
        
        [DB4RecordToolGendProp()]
        public int bExt__Length {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int bExt__Reps {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int bExt__RecordOffset {
            get {
                return 23;
            }
        }
        
        [DB4RecordToolGendProp()]
        public bool bExt__IsConstant {
            get {
                return false;
            }
        }
        
        [DB4RecordToolGendProp()]
        public Type bExt__Type {
            get {
                return Type.GetType("System.Byte");
            }
        }
        
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public byte bExt {
            get {
                this._DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[10].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[10].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }
        
        [DB4RecFldAttribute(DB4RecFldType.DB4Byte)]
        private DB4RF _bType;
        
        [DB4RecordToolGendProp()]
        public int bType__Length {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int bType__Reps {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int bType__RecordOffset {
            get {
                return 24;
            }
        }
        
        [DB4RecordToolGendProp()]
        public bool bType__IsConstant {
            get {
                return false;
            }
        }
        
        [DB4RecordToolGendProp()]
        public Type bType__Type {
            get {
                return Type.GetType("System.Byte");
            }
        }
        
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public byte bType {
            get {
                this._DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[11].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[11].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }
        
        /// <summary>
        /// DB4Long occupying bytes 25 to 28, right after bType at 24.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.DB4Long)]
        private DB4RF _lRecordDate;
        
        [DB4RecordToolGendProp()]
        public int lRecordDate__Length {
            get {
                return 4;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int lRecordDate__Reps {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int lRecordDate__RecordOffset {
            get {
                return 25;
            }
        }
        
        [DB4RecordToolGendProp()]
        public bool lRecordDate__IsConstant {
            get {
                return false;
            }
        }
        
        [DB4RecordToolGendProp()]
        public Type lRecordDate__Type {
            get {
                return Type.GetType("System.Int32");
            }
        }
        
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public int lRecordDate {
            get {
                this._DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[12].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[12].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }
        
        /// <summary>
        /// Second DB4Int field, occupying bytes 29 and 30, exposed as short.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.DB4Int)]
        private DB4RF _iUserDefFldNumber;
        
        [DB4RecordToolGendProp()]
        public int iUserDefFldNumber__Length {
            get {
                return 2;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int iUserDefFldNumber__Reps {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int iUserDefFldNumber__RecordOffset {
            get {
                return 29;
            }
        }
        
        [DB4RecordToolGendProp()]
        public bool iUserDefFldNumber__IsConstant {
            get {
                return false;
            }
        }
        
        [DB4RecordToolGendProp()]
        public Type iUserDefFldNumber__Type {
            get {
                return Type.GetType("System.Int16");
            }
        }
        
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public short iUserDefFldNumber {
            get {
                this._DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[13].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[13].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }
        
        [DB4RecFldAttribute(DB4RecFldType.DB4Byte)]
        private DB4RF _bSeqNo;
        
        [DB4RecordToolGendProp()]
        public int bSeqNo__Length {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int bSeqNo__Reps {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int bSeqNo__RecordOffset {
            get {
                // 31 = iUserDefFldNumber's 29 + 2.
                return 31;
            }
        }
        
        [DB4RecordToolGendProp()]
        public bool bSeqNo__IsConstant {
            get {
                return false;
            }
        }
        
        [DB4RecordToolGendProp()]
        public Type bSeqNo__Type {
            get {
                return Type.GetType("System.Byte");
            }
        }
        
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public byte bSeqNo {
            get {
                this._DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[14].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[14].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }
        
        /// <summary>
        /// lOldLong and lNewLong are adjacent DB4Long fields at 32 and 36, four bytes each.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.DB4Long)]
        private DB4RF _lOldLong;
        
        [DB4RecordToolGendProp()]
        public int lOldLong__Length {
            get {
                return 4;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int lOldLong__Reps {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int lOldLong__RecordOffset {
            get {
                return 32;
            }
        }
        
        [DB4RecordToolGendProp()]
        public bool lOldLong__IsConstant {
            get {
                return false;
            }
        }
        
        [DB4RecordToolGendProp()]
        public Type lOldLong__Type {
            get {
                return Type.GetType("System.Int32");
            }
        }
        
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public int lOldLong {
            get {
                this._DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[15].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[15].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }
        
        [DB4RecFldAttribute(DB4RecFldType.DB4Long)]
        private DB4RF _lNewLong;
        
        [DB4RecordToolGendProp()]
        public int lNewLong__Length {
            get {
                return 4;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int lNewLong__Reps {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int lNewLong__RecordOffset {
            get {
                return 36;
            }
        }
        
        [DB4RecordToolGendProp()]
        public bool lNewLong__IsConstant {
            get {
                return false;
            }
        }
        
        [DB4RecordToolGendProp()]
        public Type lNewLong__Type {
            get {
                return Type.GetType("System.Int32");
            }
        }
        
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public int lNewLong {
            get {
                this._DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[16].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[16].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }
        
        /// <summary>
        /// cOldChar and cNewChar are 100-byte ASCII fields covering bytes 40 to 139 and 140 to 239.
        /// Together they take 200 of the layout's 240 bytes.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.DB4ASCII, Length=((short)(100)))]
        private DB4RF _cOldChar;
        
        [DB4RecordToolGendProp()]
        public int cOldChar__Length {
            get {
                return 100;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int cOldChar__Reps {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int cOldChar__RecordOffset {
            get {
                return 40;
            }
        }
        
        [DB4RecordToolGendProp()]
        public bool cOldChar__IsConstant {
            get {
                return false;
            }
        }
        
        [DB4RecordToolGendProp()]
        public Type cOldChar__Type {
            get {
                return Type.GetType("System.String");
            }
        }
        
        /// <summary>
        /// Passes the table length 100 to GetASCIIString/PutASCIIString.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public string cOldChar {
            get {
                this._DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[17].nOffset, _DB4Rec_Flds[17].nLth, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[17].nOffset, _DB4Rec_Flds[17].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }
        
        [DB4RecFldAttribute(DB4RecFldType.DB4ASCII, Length=((short)(100)))]
        private DB4RF _cNewChar;
        
        [DB4RecordToolGendProp()]
        public int cNewChar__Length {
            get {
                return 100;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int cNewChar__Reps {
            get {
                return 1;
            }
        }
        
        [DB4RecordToolGendProp()]
        public int cNewChar__RecordOffset {
            get {
                // 140 = cOldChar's 40 + 100.
                return 140;
            }
        }
        
        [DB4RecordToolGendProp()]
        public bool cNewChar__IsConstant {
            get {
                return false;
            }
        }
        
        [DB4RecordToolGendProp()]
        public Type cNewChar__Type {
            get {
                return Type.GetType("System.String");
            }
        }
        
        /// <summary>
        /// Last field. Its end at byte 240 is the length that _DB4Rec_nDefRecLth and RecordLth
        /// report.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public string cNewChar {
            get {
                this._DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[18].nOffset, _DB4Rec_Flds[18].nLth, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[18].nOffset, _DB4Rec_Flds[18].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }
        
        /// <summary>
        /// Writes 0 to the dummy member of each of the 19 DB4RF fields, in _DB4Rec_Flds order, so
        /// every attribute-carrying field is referenced in code.
        /// </summary>
        private void _DB4Rec_DummyToPreventUnreferencedSymbols() {
            this._RecId.dummy = 0;
            this._lHerd.dummy = 0;
            this._lDate.dummy = 0;
            this._lTime.dummy = 0;
            this._bVers.dummy = 0;
            this._cHfr.dummy = 0;
            this._lCtl.dummy = 0;
            this._bSeq.dummy = 0;
            this._bTlr.dummy = 0;
            this._Emp.dummy = 0;
            this._bExt.dummy = 0;
            this._bType.dummy = 0;
            this._lRecordDate.dummy = 0;
            this._iUserDefFldNumber.dummy = 0;
            this._bSeqNo.dummy = 0;
            this._lOldLong.dummy = 0;
            this._lNewLong.dummy = 0;
            this._cOldChar.dummy = 0;
            this._cNewChar.dummy = 0;
        }
        
        /// <summary>
        /// Null until WorkBuffer is first read, which allocates it.
        /// </summary>
        byte[] _DB4Rec_baWorkBuffer = null;

        /// <summary>
        /// Stream over the active record bytes that every field accessor reads from and writes to.
        /// While it is null, getters throw and setters call SetEmpty.
        /// </summary>
        System.IO.MemoryStream _DB4Rec_ms;

        /// <summary>
        /// Reader over _DB4Rec_ms used by the getters. Clone builds a new one over its own stream
        /// instead of sharing this one.
        /// </summary>
        System.IO.BinaryReader _DB4Rec_br;

        /// <summary>
        /// Writer over _DB4Rec_ms used by the setters. Clone likewise creates its own.
        /// </summary>
        System.IO.BinaryWriter _DB4Rec_bw;

        /// <summary>
        /// Record bytes. Clone deep-copies this array, while RetrieveKey and ByteArray hand out the
        /// array itself.
        /// </summary>
        byte[] _DB4Rec_baDataRecord;

        /// <summary>
        /// Length reported by GetByteArray through its out parameter; Clone copies it.
        /// </summary>
        short _DB4Rec_nRecLth;

        /// <summary>
        /// Created together with the work buffer and its reader and writer in WorkBuffer. It is
        /// separate from _DB4Rec_ms, which the field accessors use.
        /// </summary>
        System.IO.MemoryStream _DB4Rec_ms_prealloc;

        System.IO.BinaryReader _DB4Rec_br_prealloc;

        System.IO.BinaryWriter _DB4Rec_bw_prealloc;

        /// <summary>
        /// Leaves every stream and buffer null, so reads throw until a record exists and the first
        /// write goes through SetEmpty.
        /// </summary>
        public UDefLC() {
        }

        /// <summary>
        /// Returns this instance's version field, 0 on a new object; RecDefVer gives the
        /// definition's version for comparison.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public short RecVer {
            get {
                return this._DB4Rec_nVerN;
            }
        }

        /// <summary>
        /// Literal 1, the same as _DB4Rec_nCurrVer.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public short RecDefVer {
            get {
                return 1;
            }
        }

        /// <summary>
        /// Literal 13, the same as _DB4Rec_nKeyLth.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public short KeyLth {
            get {
                return 13;
            }
        }

        [DB4RecordToolGendAttribute()]
        public bool Legacy {
            get {
                return true;
            }
        }

        /// <summary>
        /// Allocates on first read and returns the same array afterwards. Its size is DB4.RecordLth
        /// over the field table plus 50; for example, if that yields the 240 bytes the table
        /// covers, the buffer is 290 bytes. The three prealloc objects are created in the same
        /// step, so they exist exactly when the buffer does.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public byte[] WorkBuffer {
            get {
                if ((this._DB4Rec_baWorkBuffer == null)) {
                    this._DB4Rec_baWorkBuffer = new byte[(DB4.RecordLth(_DB4Rec_Flds) + 50)];
                    // A MemoryStream built over an existing array has fixed capacity, so writes
                    // through it land in _DB4Rec_baWorkBuffer itself and cannot grow past its
                    // length.
                    this._DB4Rec_ms_prealloc = new System.IO.MemoryStream(this._DB4Rec_baWorkBuffer);
                    this._DB4Rec_br_prealloc = new System.IO.BinaryReader(this._DB4Rec_ms_prealloc);
                    this._DB4Rec_bw_prealloc = new System.IO.BinaryWriter(this._DB4Rec_ms_prealloc);
                }
                return this._DB4Rec_baWorkBuffer;
            }
        }

        /// <summary>
        /// The out length is taken from _DB4Rec_nRecLth before the DB4 helper builds the array from
        /// this record with version 1 and key length 13. The length and the array come from
        /// separate sources.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public byte[] GetByteArray(out short nRecLth) {
            nRecLth = this._DB4Rec_nRecLth;
            return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
        }

        /// <summary>
        /// Delegates to DB4.InitConstants with this record. Its table marks RecId, value 11, as the
        /// only field with a constant.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public void InitConstants() {
            DB4.InitConstants(this);
        }

        /// <summary>
        /// Passes the raw record array and the 13-byte key length. If no record array has been set,
        /// the array passed is null.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public byte[] RetrieveKey() {
            return DB4.RetrieveKey(this._DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
        }

        /// <summary>
        /// No body, because the record declares no bit fields (_DB4Rec_nBitFlds is 0).
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public void InitBitFldState(short nIndex) {
        }

        [DB4RecordToolGendAttribute()]
        public void ResetBitFldState(short nIndex) {
        }

        /// <summary>
        /// Ensures a stream exists first, as setters do. DB4.InitKey then works on the first four
        /// table entries, the key fields, through the shared stream, reader and writer.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public void InitKey() {
            if ((this._DB4Rec_ms == null)) {
                this.SetEmpty();
            }
            DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, this._DB4Rec_ms, this._DB4Rec_br, this._DB4Rec_bw, this);
        }

        [DB4RecordToolGendAttribute()]
        public void InitUnusedBitFlds() {
        }

        /// <summary>
        /// Layout recorded twice. There is one DB4RecordPersistFldInfo per field, listed out of
        /// order, each starting with offset and length and carrying its table index (18 for
        /// cNewChar). One DB4RecordPersistRecInfo holds key length 13, version 1, four key fields,
        /// 50 extra bytes, the type name, 19 fields and the legacy flag. The _DB4Rec_Flds table
        /// below holds the same offsets and lengths in index order, with constant 11 only for
        /// RecId, so a layout change must be made in both places.
        /// </summary>
        [DB4RecordPersistFldInfo(0, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.DB4Byte, 11, "RecId", 
            "RecId", "System.Byte", "RecId", false, 1, false, false, 0, 
            "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4LongBE, typeof(DB4RecordNullPlaceHolder), "lHerd", 
            "lHerd", "System.Int32", "lHerd", false, 2, false, false, 1, 
            "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(140, 100, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4ASCII, typeof(DB4RecordNullPlaceHolder), "cNewChar", 
            "cNewChar", "System.String", "cNewChar", false, 0, false, false, 18, 
            "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(14, 1, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4ASCII, typeof(DB4RecordNullPlaceHolder), "cHfr", 
            "cHfr", "System.String", "cHfr", false, 0, false, false, 5, 
            "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(15, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Long, typeof(DB4RecordNullPlaceHolder), "lCtl", 
            "lCtl", "System.Int32", "lCtl", false, 0, false, false, 6, 
            "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(5, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4LongBE, typeof(DB4RecordNullPlaceHolder), "lDate", 
            "lDate", "System.Int32", "lDate", false, 3, false, false, 2, 
            "", "", "", "", "", "", 1)]
        [DB4RecordPersistRecInfo(13, 1, 4, 50, "UDefLC", 19, true)]
        [DB4RecordPersistFldInfo(40, 100, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4ASCII, typeof(DB4RecordNullPlaceHolder), "cOldChar", 
            "cOldChar", "System.String", "cOldChar", false, 0, false, false, 17, 
            "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(9, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4LongBE, typeof(DB4RecordNullPlaceHolder), "lTime", 
            "lTime", "System.Int32", "lTime", false, 4, false, false, 3, 
            "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(13, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Byte, typeof(DB4RecordNullPlaceHolder), "bVers", 
            "bVers", "System.Byte", "bVers", false, 0, false, false, 4, 
            "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(19, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Byte, typeof(DB4RecordNullPlaceHolder), "bSeq", 
            "bSeq", "System.Byte", "bSeq", false, 0, false, false, 7, 
            "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(20, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Byte, typeof(DB4RecordNullPlaceHolder), "bTlr", 
            "bTlr", "System.Byte", "bTlr", false, 0, false, false, 8, 
            "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(21, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Int, typeof(DB4RecordNullPlaceHolder), "Emp", 
            "Emp", "System.Int16", "Emp", false, 0, false, false, 9, 
            "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(23, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Byte, typeof(DB4RecordNullPlaceHolder), "bExt", 
            "bExt", "System.Byte", "bExt", false, 0, false, false, 10, 
            "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(24, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Byte, typeof(DB4RecordNullPlaceHolder), "bType", 
            "bType", "System.Byte", "bType", false, 0, false, false, 11, 
            "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(25, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Long, typeof(DB4RecordNullPlaceHolder), "lRecordDate", 
            "lRecordDate", "System.Int32", "lRecordDate", false, 0, false, false, 12, 
            "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(29, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Int, typeof(DB4RecordNullPlaceHolder), "iUserDefFldNumber", 
            "iUserDefFldNumber", "System.Int16", "iUserDefFldNumber", false, 0, false, false, 13, 
            "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(31, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Byte, typeof(DB4RecordNullPlaceHolder), "bSeqNo", 
            "bSeqNo", "System.Byte", "bSeqNo", false, 0, false, false, 14, 
            "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(32, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Long, typeof(DB4RecordNullPlaceHolder), "lOldLong", 
            "lOldLong", "System.Int32", "lOldLong", false, 0, false, false, 15, 
            "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(36, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Long, typeof(DB4RecordNullPlaceHolder), "lNewLong", 
            "lNewLong", "System.Int32", "lNewLong", false, 0, false, false, 16, 
            "", "", "", "", "", "", 1)]
        static DB4Fld[] _DB4Rec_Flds = new DB4Fld[] {
                new DB4Fld(0, 1, 0, new Init(DB4.InitConstByte), ((byte)(11)), "RecId", 
                    "RecId", Type.GetType("System.Byte"), 0, 1, 1),
                new DB4Fld(1, 4, 0, new Init(DB4.InitZero), null, "lHerd", 
                    "lHerd", Type.GetType("System.Int32"), 0, 1, 4),
                new DB4Fld(5, 4, 0, new Init(DB4.InitZero), null, "lDate", 
                    "lDate", Type.GetType("System.Int32"), 0, 1, 4),
                new DB4Fld(9, 4, 0, new Init(DB4.InitZero), null, "lTime", 
                    "lTime", Type.GetType("System.Int32"), 0, 1, 4),
                new DB4Fld(13, 1, 0, new Init(DB4.InitZero), null, "bVers", 
                    "bVers", Type.GetType("System.Byte"), 0, 1, 1),
                new DB4Fld(14, 1, 0, new Init(DB4.InitBlankASCIIString), null, "cHfr", 
                    "cHfr", Type.GetType("System.String"), 0, 1, 1),
                new DB4Fld(15, 4, 0, new Init(DB4.InitZero), null, "lCtl", 
                    "lCtl", Type.GetType("System.Int32"), 0, 1, 4),
                new DB4Fld(19, 1, 0, new Init(DB4.InitZero), null, "bSeq", 
                    "bSeq", Type.GetType("System.Byte"), 0, 1, 1),
                new DB4Fld(20, 1, 0, new Init(DB4.InitZero), null, "bTlr", 
                    "bTlr", Type.GetType("System.Byte"), 0, 1, 1),
                new DB4Fld(21, 2, 0, new Init(DB4.InitZero), null, "Emp", 
                    "Emp", Type.GetType("System.Int16"), 0, 1, 2),
                new DB4Fld(23, 1, 0, new Init(DB4.InitZero), null, "bExt", 
                    "bExt", Type.GetType("System.Byte"), 0, 1, 1),
                new DB4Fld(24, 1, 0, new Init(DB4.InitZero), null, "bType", 
                    "bType", Type.GetType("System.Byte"), 0, 1, 1),
                new DB4Fld(25, 4, 0, new Init(DB4.InitZero), null, "lRecordDate", 
                    "lRecordDate", Type.GetType("System.Int32"), 0, 1, 4),
                new DB4Fld(29, 2, 0, new Init(DB4.InitZero), null, "iUserDefFldNumber", 
                    "iUserDefFldNumber", Type.GetType("System.Int16"), 0, 1, 2),
                new DB4Fld(31, 1, 0, new Init(DB4.InitZero), null, "bSeqNo", 
                    "bSeqNo", Type.GetType("System.Byte"), 0, 1, 1),
                new DB4Fld(32, 4, 0, new Init(DB4.InitZero), null, "lOldLong", 
                    "lOldLong", Type.GetType("System.Int32"), 0, 1, 4),
                new DB4Fld(36, 4, 0, new Init(DB4.InitZero), null, "lNewLong", 
                    "lNewLong", Type.GetType("System.Int32"), 0, 1, 4),
                new DB4Fld(40, 100, 0, new Init(DB4.InitBlankASCIIString), null, "cOldChar", 
                    "cOldChar", Type.GetType("System.String"), 0, 1, 100),
                new DB4Fld(140, 100, 0, new Init(DB4.InitBlankASCIIString), null, "cNewChar", 
                    "cNewChar", Type.GetType("System.String"), 0, 1, 100)};
        
        /// <summary>
        /// Returns the shared static table itself, not a copy, so a change made through it affects
        /// every UDefLC instance.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public DB4Fld[] RecordFieldArray {
            get {
                return _DB4Rec_Flds;
            }
        }

        /// <summary>
        /// The constant 50, also used as the literal in WorkBuffer.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public short ExtraBytes {
            get {
                return _DB4Rec_nExtraBytes;
            }
        }

        /// <summary>
        /// The constant 240 from the layout, not a length measured from the current buffer.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public short RecordLth {
            get {
                return _DB4Rec_nDefRecLth;
            }
        }

        [DB4RecordToolGendAttribute()]
        public string RecordType {
            get {
                return _DB4Rec_strRecType;
            }
        }

        /// <summary>
        /// The active stream, null until a record exists; it is the same object the field accessors
        /// use.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public System.IO.MemoryStream MemStream {
            get {
                return this._DB4Rec_ms;
            }
        }

        [DB4RecordToolGendAttribute()]
        public System.IO.BinaryReader BReader {
            get {
                return this._DB4Rec_br;
            }
        }

        [DB4RecordToolGendAttribute()]
        public System.IO.BinaryWriter BWriter {
            get {
                return this._DB4Rec_bw;
            }
        }

        /// <summary>
        /// Returns the array reference itself, not a copy.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public byte[] ByteArray {
            get {
                return this._DB4Rec_baDataRecord;
            }
        }

        /// <summary>
        /// Four, the number of key fields at the start of the table.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public short CountKeyFields {
            get {
                return _DB4Rec_nKeyFlds;
            }
        }

        /// <summary>
        /// The getter boxes all 19 values in table order, with RecId at index 0. Because it calls
        /// every getter, it throws at lHerd when no stream is attached.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public object[] ItemArray {
            get {
                return new object[] {
                        this.RecId,
                        this.lHerd,
                        this.lDate,
                        this.lTime,
                        this.bVers,
                        this.cHfr,
                        this.lCtl,
                        this.bSeq,
                        this.bTlr,
                        this.Emp,
                        this.bExt,
                        this.bType,
                        this.lRecordDate,
                        this.iUserDefFldNumber,
                        this.bSeqNo,
                        this.lOldLong,
                        this.lNewLong,
                        this.cOldChar,
                        this.cNewChar};
            }
            // Reads value[1] to value[18] and ignores value[0], since RecId has no setter. Each
            // element is unboxed with a cast to the field's exact type, so a boxed int given for a
            // byte or short field throws InvalidCastException, and a null for a numeric field
            // throws too. An array shorter than 19 elements throws at the first missing index
            // after the earlier fields have already been written.
            set {
                this.lHerd = ((int)(value[1]));
                this.lDate = ((int)(value[2]));
                this.lTime = ((int)(value[3]));
                this.bVers = ((byte)(value[4]));
                this.cHfr = ((string)(value[5]));
                this.lCtl = ((int)(value[6]));
                this.bSeq = ((byte)(value[7]));
                this.bTlr = ((byte)(value[8]));
                this.Emp = ((short)(value[9]));
                this.bExt = ((byte)(value[10]));
                this.bType = ((byte)(value[11]));
                this.lRecordDate = ((int)(value[12]));
                this.iUserDefFldNumber = ((short)(value[13]));
                this.bSeqNo = ((byte)(value[14]));
                this.lOldLong = ((int)(value[15]));
                this.lNewLong = ((int)(value[16]));
                this.cOldChar = ((string)(value[17]));
                this.cNewChar = ((string)(value[18]));
            }
        }

        /// <summary>
        /// Copies version and length, and when a record array exists, clones it and builds a new
        /// stream, reader and writer over the copy, so writes through the clone leave the
        /// original's bytes unchanged. Work buffer state is not copied; the clone creates its own
        /// on first WorkBuffer access. If the source's record array is null, the clone gets no
        /// stream, and its getters throw until it is written.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public object Clone() {
            UDefLC myClone = new UDefLC();
            myClone._DB4Rec_nVerN = this._DB4Rec_nVerN;
            myClone._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
            if ((this._DB4Rec_baDataRecord != null)) {
                myClone._DB4Rec_baDataRecord = ((byte[])(this._DB4Rec_baDataRecord.Clone()));
                // Wraps the copied array, not the source's, so the clone reads and writes only its
                // own bytes.
                myClone._DB4Rec_ms = new System.IO.MemoryStream(myClone._DB4Rec_baDataRecord);
                myClone._DB4Rec_br = new System.IO.BinaryReader(myClone._DB4Rec_ms);
                myClone._DB4Rec_bw = new System.IO.BinaryWriter(myClone._DB4Rec_ms);
            }
            return myClone;
        }
    }
}
