/*
 * Maps a 35-byte fixed-layout record onto six typed properties, reading and writing each value
 * directly in a byte array through a MemoryStream and its BinaryReader and BinaryWriter. A static
 * field table, built once in the static constructor, gives each field's offset and length, and
 * every accessor looks up its position there by index. Getters require the stream to exist and
 * throw otherwise. Setters first refuse a field whose table entry has a nonzero deleted version,
 * then go through SetEmpty when no stream exists yet. The first three fields, 18 bytes in all,
 * form the key used by InitKey and RetrieveKey, and the remaining members report layout facts or
 * pass the record to the DB4 library helpers.
 */
using System;
using System.IO;

namespace RENREVIO.Common.Dictionary1Recs {
    /// <summary>
    /// Record class.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4Record(Legacy=true)]
    public partial class UserDictFldNo1 : LANNOLOR.DB4CLR.IDB4Record, ICloneable {
        /// <summary>
        /// Version of this instance, starting at 0. RecVer reports it and Clone copies it, while
        /// _DB4Rec_nCurrVer is the fixed definition version passed to the library.
        /// </summary>
        internal short _DB4Rec_nVerN=0;
        private const short _DB4Rec_nCurrVer=1;
        /// <summary>
        /// Key length of 18 equals the widths of the three key fields in table order: rid 1 +
        /// sFieldNo 2 + Filler 15, covering offsets 0 through 17.
        /// </summary>
        private const short _DB4Rec_nKeyLth=18;
        /// <summary>
        /// Three key fields, the first three entries of the table, which InitKey passes to the
        /// library by this count.
        /// </summary>
        private const short _DB4Rec_nKeyFlds=3;
        private const short _DB4Rec_nFlds=6;
        private const short _DB4Rec_nBitFlds=0;
        /// <summary>
        /// Extra bytes added to the field-table length when WorkBuffer allocates its buffer.
        /// </summary>
        private const short _DB4Rec_nExtraBytes=50;
        /// <summary>
        /// Default length of 35 is where the last field ends: AliasMne starts at 20 and is 15 bytes
        /// long. RecordLth returns this constant rather than summing the table.
        /// </summary>
        private const short _DB4Rec_nDefRecLth=35;
        private const string _DB4Rec_strRecType="UserDictFldNo1";
        private const bool _DB4Rec_bLegacy=true;
        /// <summary>
        /// Each _Index constant gives its field's position in _DB4Rec_Flds. The accessors index the
        /// table with literal numbers that match these positions, so reordering the table means
        /// updating both.
        /// </summary>
        private const short _DB4Rec_rid_Index=0;
        /// <summary>
        /// The DB4RF fields hold no record data, since values live in the byte array behind
        /// _DB4Rec_ms. They carry layout attributes: rid alone has KeyFieldNumber=1, and sFieldNo
        /// and Filler carry no attribute at all.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.Byte, KeyFieldNumber=1)]
        private LANNOLOR.DB4CLR.DB4RF _rid;
        private const short _DB4Rec_sFieldNo_Index=1;
        private LANNOLOR.DB4CLR.DB4RF _sFieldNo;
        private const short _DB4Rec_Filler_Index=2;
        private LANNOLOR.DB4CLR.DB4RF _Filler;
        private const short _DB4Rec_spare_Index=3;
        [LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.Byte)]
        private LANNOLOR.DB4CLR.DB4RF _spare;
        private const short _DB4Rec_vers_Index=4;
        [LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.Byte)]
        private LANNOLOR.DB4CLR.DB4RF _vers;
        private const short _DB4Rec_AliasMne_Index=5;
        [LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.ASCIIString, Length=15)]
        private LANNOLOR.DB4CLR.DB4RF _AliasMne;

        /// <summary>
        /// The static constructor runs before any member is used, so the table is ready for every
        /// accessor even though it is declared below. Entries are in offset order with no gaps: 0,
        /// 1, 3, 18, 19, 20. Each starts where the previous one ends; for example, Filler at 3 plus
        /// 15 bytes gives spare at 18. Every field except AliasMne is initialized with InitZero,
        /// and AliasMne uses the blank ASCII string initializer.
        /// </summary>
        static UserDictFldNo1() {
            _DB4Rec_Flds=new LANNOLOR.DB4CLR.DB4Fld[] {
                new LANNOLOR.DB4CLR.DB4Fld(0, 1, 0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "rid", "rid", Type.GetType("System.Byte"), 0, 1, 1),
                new LANNOLOR.DB4CLR.DB4Fld(1, 2, 0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "sFieldNo", "sFieldNo", Type.GetType("System.Int16"), 0, 1, 2),
                new LANNOLOR.DB4CLR.DB4Fld(3, 15, 0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "Filler", "Filler", Type.GetType("System.Array"), 0, 1, 15),
                new LANNOLOR.DB4CLR.DB4Fld(18, 1, 0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "spare", "spare", Type.GetType("System.Byte"), 0, 1, 1),
                new LANNOLOR.DB4CLR.DB4Fld(19, 1, 0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "vers", "vers", Type.GetType("System.Byte"), 0, 1, 1),
                new LANNOLOR.DB4CLR.DB4Fld(20, 15, 0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitBlankASCIIString), null, "AliasMne", "AliasMne", Type.GetType("System.String"), 0, 1, 15)
            };
        }
        /// <summary>
        /// The attribute arguments repeat the constants above: key length 18, version 1, three key
        /// fields, 50 extra bytes, the type name, six fields and the legacy flag. Changing a
        /// constant without this attribute leaves the two disagreeing.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordPersistRecInfo(18, 1, 3, 50, "UserDictFldNo1", 6, true)]
        private static LANNOLOR.DB4CLR.DB4Fld[] _DB4Rec_Flds;

        /// <summary>
        /// Accepts any byte array, null included, because it returns true without looking at aRec.
        /// </summary>
        public bool IsCorrectType(byte[] aRec) {
            return true;
        }

        public void PostRead() {
        }
        /// <summary>
        /// Stream, reader and writer that every field accessor uses. They stay null until the
        /// record is populated, and a null stream is what _DB4Rec_ChkNullGets and _DB4Rec_ChkEmpty
        /// test for.
        /// </summary>
        internal MemoryStream _DB4Rec_ms=null;
        internal BinaryReader _DB4Rec_br=null;
        internal BinaryWriter _DB4Rec_bw=null;
        internal byte[] _DB4Rec_baDataRecord=null;
        /// <summary>
        /// Record length handed back through the out parameter of GetByteArray. It starts at 0 and
        /// Clone copies it.
        /// </summary>
        internal short _DB4Rec_nRecLth=0;
        /// <summary>
        /// A second stream, reader and writer, created over the work buffer by WorkBuffer. The
        /// field accessors do not use them and Clone does not copy them, so a clone allocates its
        /// own set on its first WorkBuffer access.
        /// </summary>
        private MemoryStream _DB4Rec_ms_prealloc=null;
        private BinaryReader _DB4Rec_br_prealloc=null;
        private BinaryWriter _DB4Rec_bw_prealloc=null;
        private byte[] _DB4Rec_baWorkBuffer=null;

        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int rid__Length {
            get {
                return 1;
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int rid__Reps {
            get {
                return 1;
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int rid__RecordOffset {
            get {
                return 0;
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool rid__IsConstant {
            get {
                return false;
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public Type rid__Type {
            get {
                return Type.GetType("System.Byte");
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        [LANNOLOR.DB4CLR.DB4RecordField]
        public byte rid {
            get {
                // On a record with no stream, the getter throws a GetNullRec exception instead of
                // returning a default byte.
                _DB4Rec_ChkNullGets();
                // Reads one byte at the table offset for entry 0, which is 0.
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[0].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                // The deleted-version check comes first, so a refused field throws before any byte
                // is written.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[0].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[0].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int sFieldNo__Length {
            get {
                return 2;
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int sFieldNo__Reps {
            get {
                return 1;
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int sFieldNo__RecordOffset {
            get {
                return 1;
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool sFieldNo__IsConstant {
            get {
                return false;
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public Type sFieldNo__Type {
            get {
                return Type.GetType("System.Int16");
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        [LANNOLOR.DB4CLR.DB4RecordField]
        public short sFieldNo {
            get {
                _DB4Rec_ChkNullGets();
                // Reads the two bytes at offsets 1 and 2 with GetShortBE, and the setter writes
                // them with PutShortBE, so reads and writes use the same helper pair.
                return LANNOLOR.DB4CLR.DB4.GetShortBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutShortBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Filler__Length {
            get {
                return 15;
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Filler__Reps {
            get {
                return 1;
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int Filler__RecordOffset {
            get {
                return 3;
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool Filler__IsConstant {
            get {
                return false;
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public Type Filler__Type {
            get {
                return Type.GetType("System.Array");
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        [LANNOLOR.DB4CLR.DB4RecordField]
        public byte[] Filler {
            get {
                _DB4Rec_ChkNullGets();
                // The length comes from the table entry (15), so the result covers bytes 3 through
                // 17, the last part of the 18-byte key.
                return LANNOLOR.DB4CLR.DB4.GetByteArray(_DB4Rec_Flds[2].nOffset, _DB4Rec_Flds[2].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN);
                // PutByteArray gets the same 15-byte length from the table, and what happens to a
                // value of a different length is left to that helper.
                LANNOLOR.DB4CLR.DB4.PutByteArray(_DB4Rec_Flds[2].nOffset, _DB4Rec_Flds[2].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int spare__Length {
            get {
                return 1;
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int spare__Reps {
            get {
                return 1;
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int spare__RecordOffset {
            get {
                return 18;
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool spare__IsConstant {
            get {
                return false;
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public Type spare__Type {
            get {
                return Type.GetType("System.Byte");
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        [LANNOLOR.DB4CLR.DB4RecordField]
        public byte spare {
            // spare at offset 18 lies just past offsets 0 to 17, which the three key fields cover.
            get {
                _DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int vers__Length {
            get {
                return 1;
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int vers__Reps {
            get {
                return 1;
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int vers__RecordOffset {
            get {
                return 19;
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool vers__IsConstant {
            get {
                return false;
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public Type vers__Type {
            get {
                return Type.GetType("System.Byte");
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        [LANNOLOR.DB4CLR.DB4RecordField]
        public byte vers {
            // vers is a stored byte at offset 19, separate from the instance version in
            // _DB4Rec_nVerN that RecVer reports.
            get {
                _DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int AliasMne__Length {
            get {
                return 15;
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int AliasMne__Reps {
            get {
                return 1;
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int AliasMne__RecordOffset {
            get {
                return 20;
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool AliasMne__IsConstant {
            get {
                return false;
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public Type AliasMne__Type {
            get {
                return Type.GetType("System.String");
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        [LANNOLOR.DB4CLR.DB4RecordField]
        public string AliasMne {
            get {
                _DB4Rec_ChkNullGets();
                // Reads 15 ASCII bytes from offset 20. This is the last field, and it ends at byte
                // 35, matching the default record length.
                return LANNOLOR.DB4CLR.DB4.GetASCIIString(_DB4Rec_Flds[5].nOffset, _DB4Rec_Flds[5].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
                // Writes into the fixed 15-byte slot, and how a value of another length fits it is
                // left to PutASCIIString.
                LANNOLOR.DB4CLR.DB4.PutASCIIString(_DB4Rec_Flds[5].nOffset, _DB4Rec_Flds[5].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Assigns dummy on each of the six DB4RF marker fields, so every marker is written
        /// somewhere in the class.
        /// </summary>
        private void _DB4Rec_DummyToPreventUnreferencedSymbols() {
            _rid.dummy=0;
            _sFieldNo.dummy=0;
            _Filler.dummy=0;
            _spare.dummy=0;
            _vers.dummy=0;
            _AliasMne.dummy=0;
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public short RecVer {
            // Reports the instance version, which may differ from RecDefVer's fixed definition
            // version of 1. A new instance reports 0.
            get {
                return _DB4Rec_nVerN;
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public short RecDefVer {
            get {
                return _DB4Rec_nCurrVer;
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public short KeyLth {
            get {
                return _DB4Rec_nKeyLth;
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public bool Legacy {
            get {
                return _DB4Rec_bLegacy;
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public byte[] WorkBuffer {
            // Created lazily: the first access allocates the array together with its own stream,
            // reader and writer, and later accesses return the same array.
            get {
                if (_DB4Rec_baWorkBuffer == null) {
                // The size is the field-table length plus 50 extra bytes; if the table sums to the
                // 35-byte default, that gives 85.
                _DB4Rec_baWorkBuffer=new byte[LANNOLOR.DB4CLR.DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
                _DB4Rec_ms_prealloc=new MemoryStream(_DB4Rec_baWorkBuffer);
                _DB4Rec_br_prealloc=new BinaryReader(_DB4Rec_ms_prealloc);
                _DB4Rec_bw_prealloc=new BinaryWriter(_DB4Rec_ms_prealloc);
                }
                return _DB4Rec_baWorkBuffer;
            }
        }
        /// <summary>
        /// Method tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public byte[] GetByteArray(out short nRecLth) {
            // The length is taken from _DB4Rec_nRecLth, not computed. The bytes come from the
            // library call, given this record, version 1 and key length 18.
            nRecLth=_DB4Rec_nRecLth;
            return LANNOLOR.DB4CLR.DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
        }
        /// <summary>
        /// Method tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public void InitConstants() {
            LANNOLOR.DB4CLR.DB4.InitConstants(this);
        }
        /// <summary>
        /// Method tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public byte[] RetrieveKey() {
            // Passes the raw data array, key length 18 and the record to the library. The array is
            // null on a record that has not been populated.
            return LANNOLOR.DB4CLR.DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
        }
        /// <summary>
        /// Method tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public void InitBitFldState(short nIndex) {
        }
        /// <summary>
        /// Method tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public void ResetBitFldState(short nIndex) {
        }
        /// <summary>
        /// Method tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public void InitKey() {
            // An unpopulated record goes through SetEmpty first, before the library call below
            // receives the stream, reader and writer along with the count of three key fields.
            if (_DB4Rec_ms == null)
                SetEmpty();
            LANNOLOR.DB4CLR.DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
        }
        /// <summary>
        /// Method tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public void InitUnusedBitFlds() {
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public LANNOLOR.DB4CLR.DB4Fld[] RecordFieldArray {
            // Returns the shared static table itself, not a copy, so a change to an element
            // through this array affects every instance.
            get {
                return _DB4Rec_Flds;
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public short ExtraBytes {
            get {
                return _DB4Rec_nExtraBytes;
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public short RecordLth {
            get {
                return _DB4Rec_nDefRecLth;
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public string RecordType {
            get {
                return _DB4Rec_strRecType;
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public MemoryStream MemStream {
            // MemStream, BReader and BWriter expose the accessors' own stream objects, which are
            // null until the record has data.
            get {
                return _DB4Rec_ms;
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public BinaryReader BReader {
            get {
                return _DB4Rec_br;
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public BinaryWriter BWriter {
            get {
                return _DB4Rec_bw;
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public byte[] ByteArray {
            // Returns the data array itself, not a copy.
            get {
                return _DB4Rec_baDataRecord;
            }
        }
        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public short CountKeyFields {
            get {
                return _DB4Rec_nKeyFlds;
            }
        }

        /// <summary>
        /// Property/field tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public object[] ItemArray {
            get {
                // Element order follows table indices 0 to 5. Because it reads every field, this
                // getter throws the GetNullRec exception on an unpopulated record.
                object[] ret=new object[_DB4Rec_nFlds];
                ret[0]=rid;
                ret[1]=sFieldNo;
                ret[2]=Filler;
                ret[3]=spare;
                ret[4]=vers;
                ret[5]=AliasMne;
                return ret;
            }
            set {
                // Values are cast in index order and written one at a time. A wrong type throws
                // InvalidCastException, a null for the byte or short fields throws
                // NullReferenceException, and an array shorter than six throws
                // IndexOutOfRangeException. In each case the earlier fields have already been
                // written.
                rid=(byte)value[0];
                sFieldNo=(short)value[1];
                Filler=(byte[])value[2];
                spare=(byte)value[3];
                vers=(byte)value[4];
                AliasMne=(string)value[5];
            }
        }

        /// <summary>
        /// Method tool gend.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public object Clone() {
            // The copy gets the version and length and its own duplicate of the data array, with a
            // new stream, reader and writer, so its writes do not reach the source. A source with
            // no data array yields a clone whose getters throw until it is populated.
            UserDictFldNo1 ret2=new UserDictFldNo1();
            ret2._DB4Rec_nVerN=_DB4Rec_nVerN;
            ret2._DB4Rec_nRecLth=_DB4Rec_nRecLth;
            if (_DB4Rec_baDataRecord != null) {
                ret2._DB4Rec_baDataRecord=(byte[])_DB4Rec_baDataRecord.Clone();
                // The reader and writer are built over one stream, so they share its bytes and its
                // position.
                ret2._DB4Rec_ms=new MemoryStream(ret2._DB4Rec_baDataRecord);
                ret2._DB4Rec_br=new BinaryReader(ret2._DB4Rec_ms);
                ret2._DB4Rec_bw=new BinaryWriter(ret2._DB4Rec_ms);
            }
            return ret2;
        }
        internal void _DB4Rec_ChkNullGets() {
            // Guards every getter: a record with no stream has nothing to read, so this throws a
            // DB4Exception whose message is looked up under GetNullRec.
            if (_DB4Rec_ms == null)
                throw new LANNOLOR.DB4CLR.DB4Exception(LANNOLOR.DB4CLR.DB4.LookUpExpString("GetNullRec"));
        }
        internal void _DB4Rec_ChkEmpty(short nDeleted) {
            // A nonzero deleted version on the field's table entry refuses the write with the
            // SetDelFld message, before SetEmpty can run.
            if (nDeleted != 0)
                throw new LANNOLOR.DB4CLR.DB4Exception(LANNOLOR.DB4CLR.DB4.LookUpExpString("SetDelFld"));
            // Only after that check does a record with no stream go through SetEmpty, so a setter
            // on a fresh instance proceeds while a getter on the same instance throws.
            if (_DB4Rec_ms == null)
                SetEmpty();
        }
    }
}
