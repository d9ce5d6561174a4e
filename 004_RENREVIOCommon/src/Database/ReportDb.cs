/*
 * Maps a fixed 653-byte record onto five typed properties, each read or written at a fixed offset
 * in a MemoryStream through DB4 helpers, and provides the IDB4Record members a DB4 database uses
 * to read, key and write it. RecNo, sObjRef and Seq fill the first 52 bytes, matching the key
 * length, and Ver and the 600-byte sMemberList follow. Property getters need an existing stream
 * and throw without one. Setters call SetEmpty on first use, so a new instance must be written to
 * before it is read. The static field table is shared by every instance and supplies the offsets,
 * lengths and key fields that the accessors, InitKey and WorkBuffer use.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;


namespace RENREVIO.Common.Database
{
    [DB4Record(Legacy = true)]
    public partial class ReportDb : IDB4Record, ICloneable
#pragma warning disable
    {
        /// <summary>
        /// Record version of this instance; RecVer reports it and Clone copies it, and nothing here
        /// changes it from 0.
        /// </summary>
        short _DB4Rec_nVerN = 0;
        /// <summary>
        /// Current layout version; RecDefVer reports it and GetByteArray passes it to
        /// DB4.GetByteArray.
        /// </summary>
        const short _DB4Rec_nCurrVer = 1;
        /// <summary>
        /// Equals the sum of the first three field lengths, RecNo (1) + sObjRef (50) + Seq (1) =
        /// 52, covering offsets 0 to 51, so Ver at offset 52 falls just after it.
        /// </summary>
        const short _DB4Rec_nKeyLth = 52;
        /// <summary>
        /// Number of leading key fields passed with the field table to DB4.InitKey.
        /// </summary>
        const short _DB4Rec_nKeyFlds = 3;
        /// <summary>
        /// Sizes the array that the ItemArray getter builds.
        /// </summary>
        const short _DB4Rec_nFlds = 5;
        /// <summary>
        /// Zero bit fields; the bit-field methods below have empty bodies to match.
        /// </summary>
        const short _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// Spare bytes added to the computed record length when WorkBuffer allocates, also reported
        /// by ExtraBytes.
        /// </summary>
        const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// Last offset plus last length, 53 + 600 = 653; ReportDbFile passes this to DB4 as the
        /// maximum record length when it creates the file.
        /// </summary>
        const short _DB4Rec_nDefRecLth = 653;
        const string _DB4Rec_strRecType = "ReportDb";
        const bool _DB4Rec_bLegacy = true;
        /// <summary>
        /// Positions in _DB4Rec_Flds; the property accessors index the table with the same literal
        /// numbers 0 to 4.
        /// </summary>
        const short _DB4Rec_RecNo_Index = 0;
        const short _DB4Rec_sObjRef_Index = 1;
        const short _DB4Rec_Seq_Index = 2;
        const short _DB4Rec_Ver_Index = 3;
        const short _DB4Rec_sMemberList_Index = 4;
        [DB4RecFld(DB4RecFldType.Byte, KeyFieldNumber = 1)]
        DB4RF _RecNo;
        DB4RF _sObjRef;
        [DB4RecFld(DB4RecFldType.Byte, KeyFieldNumber = 3)]
        DB4RF _Seq;
        [DB4RecFld(DB4RecFldType.Byte)]
        DB4RF _Ver;
        DB4RF _sMemberList;
        /// <summary>
        /// Stream the property accessors go through; while it is null, getters throw and setters
        /// call SetEmpty first.
        /// </summary>
        MemoryStream _DB4Rec_ms;
        BinaryReader _DB4Rec_br;
        BinaryWriter _DB4Rec_bw;
        /// <summary>
        /// Raw record bytes; RetrieveKey reads the key from this array and Clone deep-copies it.
        /// </summary>
        byte[] _DB4Rec_baDataRecord;
        short _DB4Rec_nRecLth;
#pragma warning restore // end of DB4 public read only prop.
#pragma warning disable // DB4 auto-gen public methods
        /// <summary>
        /// Accepts any byte array, so no record type check takes place.
        /// </summary>
        public bool IsCorrectType(byte[] aRec)
        {
            return true;
        }
#pragma warning restore
        public void PostRead() { }
#pragma warning disable // DB4 auto-gen RecNo prop
        [DB4RecordToolGendProp]
        public int RecNo__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int RecNo__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int RecNo__RecordOffset { get { return 0; } }
        [DB4RecordToolGendProp]
        public bool RecNo__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type RecNo__Type { get { return System.Type.GetType("System.Byte"); } }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp]
        public byte RecNo
        {
            // Throws a DB4Exception when no stream exists yet, so read a record or set a field
            // before reading any property.
            get
            { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[0].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            // Refuses a field marked deleted, calls SetEmpty if there is no stream yet, then
            // writes the single byte at offset 0.
            set
            { _DB4Rec_ChkEmpty(_DB4Rec_Flds[0].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[0].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp]
        public int sObjRef__Length { get { return 50; } }
        [DB4RecordToolGendProp]
        public int sObjRef__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int sObjRef__RecordOffset { get { return 1; } }
        [DB4RecordToolGendProp]
        public bool sObjRef__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type sObjRef__Type { get { return System.Type.GetType("System.String"); } }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp]
        public string sObjRef
        {
            // Reads a zero-terminated ASCII string from the 50-byte slot at offset 1, using the
            // table's nLth as the slot size.
            get
            { _DB4Rec_ChkNullGets(); return DB4.GetASCIIZString(_DB4Rec_Flds[1].nOffset, _DB4Rec_Flds[1].nLth, _DB4Rec_ms, _DB4Rec_br); }
            set
            { _DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN); DB4.PutASCIIZString(_DB4Rec_Flds[1].nOffset, _DB4Rec_Flds[1].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp]
        public int Seq__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int Seq__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int Seq__RecordOffset { get { return 51; } }
        [DB4RecordToolGendProp]
        public bool Seq__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type Seq__Type { get { return System.Type.GetType("System.Byte"); } }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp]
        public byte Seq
        {
            // Seq is the last key byte, at offset 51 = 1 + 50.
            get
            { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set
            { _DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp]
        public int Ver__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int Ver__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int Ver__RecordOffset { get { return 52; } }
        [DB4RecordToolGendProp]
        public bool Ver__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type Ver__Type { get { return System.Type.GetType("System.Byte"); } }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp]
        public byte Ver
        {
            // Ver sits at offset 52, the first byte after the 52-byte key.
            get
            { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set
            { _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp]
        public int sMemberList__Length { get { return 600; } }
        [DB4RecordToolGendProp]
        public int sMemberList__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int sMemberList__RecordOffset { get { return 53; } }
        [DB4RecordToolGendProp]
        public bool sMemberList__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type sMemberList__Type { get { return System.Type.GetType("System.String"); } }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp]
        public string sMemberList
        {
            get
            { _DB4Rec_ChkNullGets(); return DB4.GetASCIIZString(_DB4Rec_Flds[4].nOffset, _DB4Rec_Flds[4].nLth, _DB4Rec_ms, _DB4Rec_br); }
            set
            { _DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN); DB4.PutASCIIZString(_DB4Rec_Flds[4].nOffset, _DB4Rec_Flds[4].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
            // Writes the dummy member of each DB4RF field so all five fields are referenced.
            _RecNo.dummy = 0;
            _sObjRef.dummy = 0;
            _Seq.dummy = 0;
            _Ver.dummy = 0;
            _sMemberList.dummy = 0;
        }
#pragma warning restore
#pragma warning disable //////////////////// DB4 auto-gen IDB4Record Members ////////////////////
        [DB4RecordToolGend]
        public short RecVer {
            get { return _DB4Rec_nVerN; } }
        [DB4RecordToolGend]
        public short RecDefVer { get { return _DB4Rec_nCurrVer; } }
        [DB4RecordToolGend]
        public short KeyLth { get { return _DB4Rec_nKeyLth; } }
        [DB4RecordToolGend]
        public bool Legacy { get { return _DB4Rec_bLegacy; } }
        /// <summary>
        /// Allocates on the first get and returns the same array afterwards; the prealloc stream,
        /// reader and writer wrap this array, not the record stream the properties use.
        /// </summary>
        [DB4RecordToolGend]
        public byte[] WorkBuffer
        {
            get
            {
                if (_DB4Rec_baWorkBuffer == null)
                {
                    // Size is DB4.RecordLth over the field table plus the 50 extra bytes.
                    _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
                    _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
                    _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
                    _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
                }
                return _DB4Rec_baWorkBuffer;
            }
        }
        [DB4RecordToolGend]
        public byte[] GetByteArray(out short nRecLth)
        {
            // The out length is the stored _DB4Rec_nRecLth; the bytes come from DB4 using version
            // 1 and key length 52.
            nRecLth = _DB4Rec_nRecLth;
            return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
        }
        [DB4RecordToolGend]
        public void InitConstants()
        {
            // Hands this record to DB4.InitConstants; every field here reports IsConstant as
            // false.
            DB4.InitConstants(this);
        }
        [DB4RecordToolGend]
        public byte[] RetrieveKey()
        {
            // The key is cut from the raw record array using the 52-byte key length, so that array
            // must already be filled.
            return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
        }
        [DB4RecordToolGend]
        public void InitBitFldState(short nIndex)
        {
        }
        [DB4RecordToolGend]
        public void ResetBitFldState(short nIndex)
        {
        }
        [DB4RecordToolGend]
        public void InitKey()
        {
            // Ensures a stream exists so DB4.InitKey can write the three key fields.
            if (_DB4Rec_ms == null)
                SetEmpty();
            DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
        }
        [DB4RecordToolGend]
        public void InitUnusedBitFlds()
        {
        }
        [DB4RecordToolGend]
        public DB4Fld[] RecordFieldArray { get { return _DB4Rec_Flds; } }
        [DB4RecordToolGend]
        public short ExtraBytes { get { return _DB4Rec_nExtraBytes; } }
        [DB4RecordToolGend]
        public short RecordLth { get { return _DB4Rec_nDefRecLth; } }
        [DB4RecordToolGend]
        public string RecordType { get { return _DB4Rec_strRecType; } }
        [DB4RecordToolGend]
        public MemoryStream MemStream { get { return _DB4Rec_ms; } }
        [DB4RecordToolGend]
        public BinaryReader BReader { get { return _DB4Rec_br; } }
        [DB4RecordToolGend]
        public BinaryWriter BWriter { get { return _DB4Rec_bw; } }
        [DB4RecordToolGend]
        public byte[] ByteArray { get { return _DB4Rec_baDataRecord; } }
        [DB4RecordToolGend]
        public short CountKeyFields { get { return _DB4Rec_nKeyFlds; } }
        [DB4RecordToolGend]
        public object[] ItemArray
        {
            get
            {
                // use public properties to access field values as Objects
                object[] myObjArray = new object[_DB4Rec_nFlds];
                // Boxes the five fields in table order 0 to 4 through the property getters, so
                // this throws when the record has no stream.
                myObjArray[0] = this.RecNo;
                myObjArray[1] = this.sObjRef;
                myObjArray[2] = this.Seq;
                myObjArray[3] = this.Ver;
                myObjArray[4] = this.sMemberList;
                return myObjArray;
            }
            set
            {
                // for each field, use public properties to set the filed value from an Object
                this.RecNo = (byte)value[0];
                this.sObjRef = (string)value[1];
                this.Seq = (byte)value[2];
                this.Ver = (byte)value[3];
                this.sMemberList = (string)value[4];
            }
        }
        [DB4RecordToolGend]
        public object Clone()
        {
            // The clone gets its own copy of the array with fresh streams, so writes to one record
            // do not reach the other. Without a data record the clone has no stream and its
            // getters throw. The work buffer is not copied and is rebuilt on demand.
            ReportDb myClone = new ReportDb();
            myClone._DB4Rec_nVerN = this._DB4Rec_nVerN;
            myClone._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
            if (_DB4Rec_baDataRecord != null)
            {
                myClone._DB4Rec_baDataRecord = (byte[])this._DB4Rec_baDataRecord.Clone();
                myClone._DB4Rec_ms = new MemoryStream(myClone._DB4Rec_baDataRecord);
                myClone._DB4Rec_br = new BinaryReader(myClone._DB4Rec_ms);
                myClone._DB4Rec_bw = new BinaryWriter(myClone._DB4Rec_ms);
            }
            return myClone;
        }
        internal void _DB4Rec_ChkNullGets()
        {
            if (_DB4Rec_ms == null)
                throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
        }
        internal void _DB4Rec_ChkEmpty(short nDeleted)
        {
            // A nonzero nDeletedVerN blocks writes to that field, and this is checked before any
            // empty record is created.
            if (nDeleted != 0)
                throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
            if (_DB4Rec_ms == null)
                SetEmpty();
        }
#pragma warning restore /////////////// end of DB4 auto-gen IDB4Record Members  ///////////////
        /// <summary>
        /// Filled on first access by WorkBuffer, together with the three prealloc fields below.
        /// </summary>
        byte[] _DB4Rec_baWorkBuffer = null;
        MemoryStream _DB4Rec_ms_prealloc;
        BinaryReader _DB4Rec_br_prealloc;
        BinaryWriter _DB4Rec_bw_prealloc;
        // 1. Array of records field descriptors:

#pragma warning disable
        [DB4RecordPersistRecInfo(52, 1, 3, 50, "ReportDb", 5, true)]
        static DB4Fld[] _DB4Rec_Flds = new DB4Fld[] {
        new DB4Fld(0, 1, 0, new Init(DB4.InitZero), null,
           "RecNo","RecNo", System.Type.GetType("System.Byte"),0, 1, 1),
        new DB4Fld(1, 50, 0, new Init(DB4.InitZero), null,
           "sObjRef","sObjRef", System.Type.GetType("System.String"),0, 1, 50),
        new DB4Fld(51, 1, 0, new Init(DB4.InitZero), null,
           "Seq","Seq", System.Type.GetType("System.Byte"),0, 1, 1),
        new DB4Fld(52, 1, 0, new Init(DB4.InitZero), null,
           "Ver","Ver", System.Type.GetType("System.Byte"),0, 1, 1),
        new DB4Fld(53, 600, 0, new Init(DB4.InitZero), null,
           "sMemberList","sMemberList", System.Type.GetType("System.String"),0, 1, 600) };
#pragma warning restore
    } //end ReportDb class def
}
