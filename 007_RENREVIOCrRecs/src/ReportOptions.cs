/*
 * Maps a fixed-layout binary record onto typed properties: seven fields sit at fixed byte offsets,
 * and the first five form a 9-byte key. RptNo and FmtNo are constants. The data lives in a byte
 * array wrapped by a MemoryStream, a BinaryReader and a BinaryWriter, and each writable field
 * property reads or writes its slice through DB4 helpers at the offset given in the static
 * _DB4Rec_Flds table. A record gets its buffer from SetByteArray or SetByteArrayNxt when loaded,
 * or from SetEmpty, Initialize or InitKey when built fresh. Any setter also creates an empty
 * buffer on first use, but the buffer-backed getters throw until a buffer exists. The __Length,
 * __RecordOffset and similar properties repeat the same layout as literals for tooling.
 */
#pragma warning disable
namespace RENREVIO.CrRecs
{
    using System;
    using System.IO;
    using System.Runtime.Remoting;
    using System.Runtime.Remoting.Messaging;
    using LANNOLOR.DB4CLR;
    /// <summary>
    /// Indicates that a class declaration is a DB4 database record.</summary>
    [DB4RecordAttribute(Legacy=true)]
    public partial class ReportOptions: IDB4Record, ICloneable {
        /// <summary>
        /// Record definition version 1. It is passed to DB4.SetByteArray and DB4.GetByteArray, and
        /// RecDefVer returns the same value.
        /// </summary>
        private const short _DB4Rec_nCurrVer = 1;
        /// <summary>
        /// The key spans bytes 0 to 8: RecNo 1 + Herd 4 + RptNo 2 + FmtNo 1 + SeqNo 1 = 9. That is
        /// why the key field count is 5 and why Vers, at offset 9, falls just outside the key.
        /// </summary>
        private const short _DB4Rec_nKeyLth = 9;
        private const short _DB4Rec_nKeyFlds = 5;
        private const short _DB4Rec_nFlds = 7;
        private const short _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// Slack added to the computed record length when WorkBuffer allocates its reusable array.
        /// </summary>
        private const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// Matches the end of the field table: Options starts at offset 10 and runs 3990 bytes, so
        /// 10 + 3990 = 4000.
        /// </summary>
        private const short _DB4Rec_nDefRecLth = 4000;
        private const string _DB4Rec_strRecType = "ReportOptions";
        private const bool _DB4Rec_bLegacy = true;
        /// <summary>
        /// Positions in _DB4Rec_Flds. The accessors below use the same numbers as literal indexes,
        /// so reordering the table would send every property to the wrong field.
        /// </summary>
        private const short _DB4Rec_RecNo_Index = 0;
        private const short _DB4Rec_Herd_Index = 1;
        private const short _DB4Rec_RptNo_Index = 2;
        private const short _DB4Rec_FmtNo_Index = 3;
        private const short _DB4Rec_SeqNo_Index = 4;
        private const short _DB4Rec_Vers_Index = 5;
        private const short _DB4Rec_Options_Index = 6;

        /// <summary>
        /// These DB4RF fields only carry the layout attributes. The accessors read and write the
        /// byte buffer through _DB4Rec_Flds and never store values here.
        /// </summary>
        [DB4RecFld(DB4RecFldType.Byte, KeyFieldNumber=1)]
        private DB4RF _RecNo;
        [DB4RecFld(DB4RecFldType.Int32BE, KeyFieldNumber=2)]
        private DB4RF _Herd;
        /// <summary>
        /// Constant -32760 at bytes 5-6. The RptNo property exposes it read-only.
        /// </summary>
        [DB4RecFld(DB4RecFldType.Int16BE, ConstValue=-32760, KeyFieldNumber=3)]
        private DB4RF _RptNo;
        /// <summary>
        /// Constant 8 at byte 7. IsCorrectType tests exactly this byte to recognise the record
        /// kind.
        /// </summary>
        [DB4RecFld(DB4RecFldType.Byte, ConstValue=8, KeyFieldNumber=4)]
        private DB4RF _FmtNo;
        [DB4RecFld(DB4RecFldType.Byte, KeyFieldNumber=5)]
        private DB4RF _SeqNo;
        [DB4RecFld(DB4RecFldType.Byte)]
        private DB4RF _Vers;
        [DB4RecFld(DB4RecFldType.FixStr, Length=3990)]
        private DB4RF _Options;

        /// <summary>
        /// Stream, reader and writer that the field accessors pass to the DB4 helpers. They are
        /// filled by SetByteArray, SetEmpty, Initialize or Clone and are null before that, which is
        /// what the null checks in the guards test.
        /// </summary>
        private MemoryStream _DB4Rec_ms;
        private BinaryReader _DB4Rec_br;
        private BinaryWriter _DB4Rec_bw;
        /// <summary>
        /// Version of the loaded record as written back by DB4.SetByteArray; RecVer exposes it.
        /// </summary>
        private short _DB4Rec_nVerN;
        private byte[] _DB4Rec_baDataRecord;
        private short _DB4Rec_nRecLth;
        private byte[] _DB4Rec_baWorkBuffer;
        /// <summary>
        /// A second set of stream objects, created together with the WorkBuffer array on its first
        /// access and handed to SetByteArrayNxt.
        /// </summary>
        private MemoryStream _DB4Rec_ms_prealloc;
        private BinaryReader _DB4Rec_br_prealloc;
        private BinaryWriter _DB4Rec_bw_prealloc;

        /// <summary>
        /// Recognises the record by byte 7, the FmtNo slot, holding its constant 8. aRec needs at
        /// least 8 bytes, otherwise indexing throws IndexOutOfRangeException; a null array throws
        /// NullReferenceException.
        /// </summary>
        public bool IsCorrectType(byte[] aRec) {
            if( aRec[7] == 8)
                return (true);
            else
                return (false);
        }

        /// <summary>
        /// Left empty, so calling it has no effect for this record type.
        /// </summary>
        public void PostRead() {
        }
            /// <summary>
            /// The RecNo__Length, __Reps, __RecordOffset, __IsConstant and __Type properties repeat
            /// this field's _DB4Fld entry as literals. The same pattern follows for every field, so
            /// a layout change must update both places.
            /// </summary>
            [DB4RecordToolGendProp]
            public int RecNo__Length {
                get {
                    return (1);
                }
            }

            [DB4RecordToolGendProp]
            public int RecNo__Reps {
                get {
                    return (1);
                }
            }

            [DB4RecordToolGendProp]
            public int RecNo__RecordOffset {
                get {
                    return 0;
                }
            }

            [DB4RecordToolGendProp]
            public bool RecNo__IsConstant {
                get {
                    return false;
                }
            }

            [DB4RecordToolGendProp]
            public Type RecNo__Type {
                get {
                    return(Type.GetType("System.Byte"));
                }
            }

            /// <summary>
            /// Identifies a field (attributes) within a DB4 database record.</summary>
            /// <remarks>
            /// This can be used to read or write a field from a DB4 database record.</remarks>
            [DB4RecordFieldAttribute ]
            [DB4RecordToolGendProp ]
            public byte RecNo {
                // Throws DB4Exception when no buffer exists yet; reading never creates one.
                get {
                    _DB4Rec_ChkNullGets();
                    return(DB4.GetByte(_DB4Rec_Flds[0].nOffset, _DB4Rec_ms, _DB4Rec_br));
                }
                set {
                    // Rejects a field whose deleted version is non-zero. If no buffer exists it
                    // creates an empty one, so the first assignment on a fresh record works.
                    _DB4Rec_ChkEmpty(_DB4Rec_Flds[0].nDeletedVerN);
                    DB4.PutByte(_DB4Rec_Flds[0].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
                }
            }


            [DB4RecordToolGendProp]
            public int Herd__Length {
                get {
                    return (4);
                }
            }

            [DB4RecordToolGendProp]
            public int Herd__Reps {
                get {
                    return (1);
                }
            }

            /// <summary>
            /// Offset 1 because RecNo occupies byte 0.
            /// </summary>
            [DB4RecordToolGendProp]
            public int Herd__RecordOffset {
                get {
                    return 1;
                }
            }

            [DB4RecordToolGendProp]
            public bool Herd__IsConstant {
                get {
                    return false;
                }
            }

            [DB4RecordToolGendProp]
            public Type Herd__Type {
                get {
                    return(Type.GetType("System.Int32"));
                }
            }

            /// <summary>
            /// Identifies a field (attributes) within a DB4 database record.</summary>
            /// <remarks>
            /// This can be used to read or write a field from a DB4 database record.</remarks>
            [DB4RecordToolGendProp ]
            [DB4RecordFieldAttribute ]
            public int Herd {
                get {
                    _DB4Rec_ChkNullGets();
                    // Reads bytes 1-4 through the helper matching the Int32BE field type declared
                    // on _Herd.
                    return(DB4.GetIntBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_br));
                }
                set {
                    _DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);
                    DB4.PutIntBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
                }
            }


            [DB4RecordToolGendProp]
            public int RptNo__Length {
                get {
                    return (2);
                }
            }

            [DB4RecordToolGendProp]
            public int RptNo__Reps {
                get {
                    return (1);
                }
            }

            [DB4RecordToolGendProp]
            public int RptNo__RecordOffset {
                get {
                    return 5;
                }
            }

            /// <summary>
            /// True because the value comes from the constant in the field table, not from the
            /// buffer.
            /// </summary>
            [DB4RecordToolGendProp]
            public bool RptNo__IsConstant {
                get {
                    return true;
                }
            }

            [DB4RecordToolGendProp]
            public Type RptNo__Type {
                get {
                    return(Type.GetType("System.Int16"));
                }
            }

            /// <summary>
            /// Identifies a field (attributes) within a DB4 database record.</summary>
            /// <remarks>
            /// This can be used to read or write a field from a DB4 database record.</remarks>
            [DB4RecordToolGendProp ]
            [DB4RecordFieldAttribute ]
            public short RptNo {
                get {
                    // Unboxes the constant held in the field descriptor rather than reading bytes
                    // 5-6. It therefore works before any buffer exists and does not reflect
                    // whatever a loaded record holds there. The table stores it as (short)-32760,
                    // so the cast matches.
                    return((short)_DB4Rec_Flds[2].oConstData);
                }
            }


            [DB4RecordToolGendProp]
            public int FmtNo__Length {
                get {
                    return (1);
                }
            }

            [DB4RecordToolGendProp]
            public int FmtNo__Reps {
                get {
                    return (1);
                }
            }

            [DB4RecordToolGendProp]
            public int FmtNo__RecordOffset {
                get {
                    return 7;
                }
            }

            [DB4RecordToolGendProp]
            public bool FmtNo__IsConstant {
                get {
                    return true;
                }
            }

            [DB4RecordToolGendProp]
            public Type FmtNo__Type {
                get {
                    return(Type.GetType("System.Byte"));
                }
            }

            /// <summary>
            /// Identifies a field (attributes) within a DB4 database record.</summary>
            /// <remarks>
            /// This can be used to read or write a field from a DB4 database record.</remarks>
            [DB4RecordToolGendProp ]
            [DB4RecordFieldAttribute ]
            public byte FmtNo {
                get {
                    // Same pattern as RptNo. The table stores (byte)8, so the unboxing cast
                    // succeeds; a constant of any other boxed type would throw
                    // InvalidCastException.
                    return((byte)_DB4Rec_Flds[3].oConstData);
                }
            }


            [DB4RecordToolGendProp]
            public int SeqNo__Length {
                get {
                    return (1);
                }
            }

            [DB4RecordToolGendProp]
            public int SeqNo__Reps {
                get {
                    return (1);
                }
            }

            [DB4RecordToolGendProp]
            public int SeqNo__RecordOffset {
                get {
                    // Last key byte: 8 + 1 = 9, the KeyLth.
                    return 8;
                }
            }

            [DB4RecordToolGendProp]
            public bool SeqNo__IsConstant {
                get {
                    return false;
                }
            }

            [DB4RecordToolGendProp]
            public Type SeqNo__Type {
                get {
                    return(Type.GetType("System.Byte"));
                }
            }

            /// <summary>
            /// Identifies a field (attributes) within a DB4 database record.</summary>
            /// <remarks>
            /// This can be used to read or write a field from a DB4 database record.</remarks>
            [DB4RecordFieldAttribute ]
            [DB4RecordToolGendProp ]
            public byte SeqNo {
                get {
                    _DB4Rec_ChkNullGets();
                    return(DB4.GetByte(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_br));
                }
                set {
                    _DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
                    DB4.PutByte(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
                }
            }


            [DB4RecordToolGendProp]
            public int Vers__Length {
                get {
                    return (1);
                }
            }

            [DB4RecordToolGendProp]
            public int Vers__Reps {
                get {
                    return (1);
                }
            }

            [DB4RecordToolGendProp]
            public int Vers__RecordOffset {
                get {
                    // The first byte outside the 9-byte key.
                    return 9;
                }
            }

            [DB4RecordToolGendProp]
            public bool Vers__IsConstant {
                get {
                    return false;
                }
            }

            [DB4RecordToolGendProp]
            public Type Vers__Type {
                get {
                    return(Type.GetType("System.Byte"));
                }
            }

            /// <summary>
            /// Identifies a field (attributes) within a DB4 database record.</summary>
            /// <remarks>
            /// This can be used to read or write a field from a DB4 database record.</remarks>
            [DB4RecordToolGendProp ]
            [DB4RecordFieldAttribute ]
            public byte Vers {
                get {
                    _DB4Rec_ChkNullGets();
                    return(DB4.GetByte(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_br));
                }
                set {
                    _DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
                    DB4.PutByte(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
                }
            }


            [DB4RecordToolGendProp]
            public int Options__Length {
                // 3990 + offset 10 = 4000, the default record length.
                get {
                    return (3990);
                }
            }

            [DB4RecordToolGendProp]
            public int Options__Reps {
                get {
                    return (1);
                }
            }

            [DB4RecordToolGendProp]
            public int Options__RecordOffset {
                get {
                    return 10;
                }
            }

            [DB4RecordToolGendProp]
            public bool Options__IsConstant {
                get {
                    return false;
                }
            }

            [DB4RecordToolGendProp]
            public Type Options__Type {
                get {
                    return(Type.GetType("System.String"));
                }
            }

            /// <summary>
            /// Identifies a field (attributes) within a DB4 database record.</summary>
            /// <remarks>
            /// This can be used to read or write a field from a DB4 database record.</remarks>
            [DB4RecordFieldAttribute ]
            [DB4RecordToolGendProp ]
            public string Options {
                get {
                    _DB4Rec_ChkNullGets();
                    // Reads the fixed 3990-byte ASCII slot at offset 10, using the length from the
                    // field table rather than a literal.
                    return(DB4.GetASCIIString(_DB4Rec_Flds[6].nOffset, _DB4Rec_Flds[6].nLth, _DB4Rec_ms, _DB4Rec_br));
                }
                set {
                    _DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
                    // Writes into the same fixed slot; the helper receives the slot length as well
                    // as the offset.
                    DB4.PutASCIIString(_DB4Rec_Flds[6].nOffset, _DB4Rec_Flds[6].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
                }
            }

        /// <summary>
        /// Touches each attribute-carrying DB4RF field so that it counts as referenced; record data
        /// is not affected.
        /// </summary>
        private void _DB4Rec_DummyToPreventUnreferencedSymbols() {
            _RecNo.dummy = 0;
            _Herd.dummy = 0;
            _RptNo.dummy = 0;
            _FmtNo.dummy = 0;
            _SeqNo.dummy = 0;
            _Vers.dummy = 0;
            _Options.dummy = 0;
        }

        [DB4RecordToolGendAttribute ]
        public short RecVer {
            // The version of the last loaded record, not the definition version; RecDefVer gives
            // the constant 1.
            get { return _DB4Rec_nVerN;}
        }

        [DB4RecordToolGendAttribute ]
        public short RecDefVer {
            get { return 1;}
        }

        [DB4RecordToolGendAttribute ]
        public short KeyLth {
            get { return 9;}
        }

        [DB4RecordToolGendAttribute ]
        public bool Legacy {
            get { return true;}
        }

        [DB4RecordToolGendAttribute ]
        public byte[] WorkBuffer {
            // Sized on first access from the field table plus the 50 extra bytes. The prealloc
            // stream, reader and writer are created once over it and reused on every later access.
            get {
                if (_DB4Rec_baWorkBuffer == null) {
                    _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds)+_DB4Rec_nExtraBytes];
                    _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
                    _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
                    _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
                }
                return _DB4Rec_baWorkBuffer;
            }
        }

        [DB4RecordToolGendAttribute ]
        public byte[] GetByteArray(out short nRecLth) {
            // Reports the record length as last stored by SetByteArray, SetEmpty or Initialize,
            // next to bytes built with version 1 and key length 9.
            nRecLth = _DB4Rec_nRecLth;
            return (DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth));
        }

        [DB4RecordToolGendAttribute ]
        public void InitConstants() {
            DB4.InitConstants(this);
        }

        [DB4RecordToolGendAttribute ]
        public byte[] RetrieveKey() {
            // The key comes from _DB4Rec_baDataRecord with the 9-byte key length, so it reflects
            // the current buffer contents.
            return (DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this));
        }

        /// <summary>
        /// Empty, as are ResetBitFldState and InitUnusedBitFlds, because this record declares no
        /// bit fields (_DB4Rec_nBitFlds is 0).
        /// </summary>
        [DB4RecordToolGendAttribute ]
        public void InitBitFldState(short nIndex) {
        }

        [DB4RecordToolGendAttribute ]
        public void ResetBitFldState(short nIndex) {
        }

        [DB4RecordToolGendAttribute]
        public void SetByteArray(byte[] aRec, short nRecLth)
        {
            // Stored first because DB4.SetByteArray takes it by ref and can update it.
            _DB4Rec_nRecLth = nRecLth;
            // Buffer, stream objects, loaded version and length are all replaced together through
            // ref arguments, so they stay consistent with each other.
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br,
                ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer,
                ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
        }

        [DB4RecordToolGendAttribute]
        public void SetByteArrayNxt(byte[] aRec, short nRecLth)
        {
            // Same as SetByteArray, but it also passes the WorkBuffer stream objects. These stay
            // null unless WorkBuffer has been read at least once on this instance.
            _DB4Rec_nRecLth = nRecLth;
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br,
                ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer,
                ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds,
                _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
        }

        [DB4RecordToolGendAttribute]
        public void SetEmpty()
        {
            // Builds a blank buffer from the field table and resets the stream objects and length
            // through ref parameters.
            _DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br,
                ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
        }

        [DB4RecordToolGendAttribute]
        public void Initialize()
        {
            // Like SetEmpty, but it also passes this record to DB4.Initialize.
            _DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br,
                ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
        }

        [DB4RecordToolGendAttribute ]
        public void InitKey() {
            // Makes sure a buffer exists so DB4.InitKey has streams for writing the five key
            // fields.
            if (_DB4Rec_ms == null) SetEmpty();
            DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
        }

        [DB4RecordToolGendAttribute ]
        public void InitUnusedBitFlds() {
        }

        [DB4RecordToolGendAttribute ]
        public DB4Fld[] RecordFieldArray {
            get { return (_DB4Rec_Flds); }
        }

        [DB4RecordToolGendAttribute ]
        public short ExtraBytes {
            get { return _DB4Rec_nExtraBytes; }
        }

        [DB4RecordToolGendAttribute ]
        public short RecordLth {
            get { return _DB4Rec_nDefRecLth; }
        }

        [DB4RecordToolGendAttribute ]
        public string RecordType {
            get { return _DB4Rec_strRecType; }
        }

        /// <summary>
        /// MemStream, BReader, BWriter and ByteArray return the live objects, not copies, so writes
        /// through them change this record directly.
        /// </summary>
        [DB4RecordToolGendAttribute ]
        public MemoryStream MemStream {
            get { return _DB4Rec_ms; }
        }

        [DB4RecordToolGendAttribute ]
        public BinaryReader BReader {
            get { return _DB4Rec_br; }
        }

        [DB4RecordToolGendAttribute ]
        public BinaryWriter BWriter {
            get { return _DB4Rec_bw; }
        }

        [DB4RecordToolGendAttribute ]
        public byte[] ByteArray {
            get { return _DB4Rec_baDataRecord; }
        }

        [DB4RecordToolGendAttribute ]
        public short CountKeyFields {
            get { return _DB4Rec_nKeyFlds; }
        }

        [DB4RecordToolGendAttribute ]
        public object[] ItemArray {
            get {
                // Seven slots in field-table order. Reading throws DB4Exception when there is no
                // buffer, because RecNo is read first.
                object[] objArray = new object[7];
                objArray[0] = RecNo;
                objArray[1] = Herd;
                objArray[2] = RptNo;
                objArray[3] = FmtNo;
                objArray[4] = SeqNo;
                objArray[5] = Vers;
                objArray[6] = Options;
                return objArray;
            }
            set {
                // Skips indexes 2 and 3 because RptNo and FmtNo have no setters. The casts unbox,
                // so each element must already be the exact boxed type; an int in slot 0 throws
                // InvalidCastException. The array needs at least seven elements.
                RecNo = (byte) value[0];
                Herd = (int) value[1];
                SeqNo = (byte) value[4];
                Vers = (byte) value[5];
                Options = (string) value[6];
            }
        }

        [DB4RecordToolGendAttribute ]
        public object Clone() {
            // Deep copy: the byte array is cloned and fresh streams wrap the copy, so writes to
            // the clone leave the original untouched. The clone gets no WorkBuffer or prealloc
            // streams and allocates its own on first access. A record with no buffer clones to one
            // without a buffer, whose getters throw.
            ReportOptions crRec = new ReportOptions();
            crRec._DB4Rec_nVerN = _DB4Rec_nVerN;
            crRec._DB4Rec_nRecLth = _DB4Rec_nRecLth;
            if (_DB4Rec_baDataRecord != null) {
                crRec._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
                crRec._DB4Rec_ms = new MemoryStream(crRec._DB4Rec_baDataRecord);
                crRec._DB4Rec_br = new BinaryReader(crRec._DB4Rec_ms);
                crRec._DB4Rec_bw = new BinaryWriter(crRec._DB4Rec_ms);
            }
            return crRec;
        }

        internal void _DB4Rec_ChkNullGets() {
            // Guard shared by the buffer-backed getters; its message text comes from
            // DB4.LookUpExpString under the key GetNullRec.
            if (_DB4Rec_ms == null)
                throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
        }

        internal void _DB4Rec_ChkEmpty(short nDeleted) {
            // Every setter passes its field's deleted version here. The deleted check runs before
            // the buffer check, so a deleted field fails even on a record that has no buffer.
            if (nDeleted != 0) // Delete version is non-zero
                throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
            if (_DB4Rec_ms == null)
                SetEmpty();
        }
        /// <summary>
        /// The record attribute restates key length 9, version 1, five key fields, 50 extra bytes,
        /// seven fields and the legacy flag. Each field attribute mirrors its _DB4Rec_Flds entry
        /// below: offset, length, init routine, type, constant and key field number. Vers and
        /// Options carry key number 0, outside the key. Constants use the InitConst routines,
        /// Options uses InitBlankASCIIString and the other fields use InitZero.
        /// </summary>
        [DB4RecordPersistRecInfoAttribute(9, 1, 5, 50, "ReportOptions", 7, true)]
        [DB4RecordPersistFldInfoAttribute(0, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "RecNo", "RecNo", "System.Byte", "RecNo", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32BE, typeof(DB4RecordNullPlaceHolder), "Herd", "Herd", "System.Int32", "Herd", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(5, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.Int16BE, -32760, "RptNo", "RptNo", "System.Int16", "RptNo", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(7, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.Byte, 8, "FmtNo", "FmtNo", "System.Byte", "FmtNo", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(8, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "SeqNo", "SeqNo", "System.Byte", "SeqNo", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(9, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "Vers", "Vers", "System.Byte", "Vers", false, 0, false, false, 5, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(10, 3990, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.FixStr, typeof(DB4RecordNullPlaceHolder), "Options", "Options", "System.String", "Options", false, 0, false, false, 6, "", "", "", "", "", "", 1)]
        private static DB4Fld[] _DB4Rec_Flds = {
new DB4Fld(0, 1, 0, new Init(DB4.InitZero), null, "RecNo", "RecNo", System.Type.GetType("System.Byte"), 0, 1, 1),
new DB4Fld(1, 4, 0, new Init(DB4.InitZero), null, "Herd", "Herd", System.Type.GetType("System.Int32"), 0, 1, 4),
new DB4Fld(5, 2, 0, new Init(DB4.InitConstInt16BE), (short)-32760, "RptNo", "RptNo", System.Type.GetType("System.Int16"), 0, 1, 2),
new DB4Fld(7, 1, 0, new Init(DB4.InitConstByte), (byte)8, "FmtNo", "FmtNo", System.Type.GetType("System.Byte"), 0, 1, 1),
new DB4Fld(8, 1, 0, new Init(DB4.InitZero), null, "SeqNo", "SeqNo", System.Type.GetType("System.Byte"), 0, 1, 1),
new DB4Fld(9, 1, 0, new Init(DB4.InitZero), null, "Vers", "Vers", System.Type.GetType("System.Byte"), 0, 1, 1),
new DB4Fld(10, 3990, 0, new Init(DB4.InitBlankASCIIString), null, "Options", "Options", System.Type.GetType("System.String"), 0, 1, 3990)};

    }
}
