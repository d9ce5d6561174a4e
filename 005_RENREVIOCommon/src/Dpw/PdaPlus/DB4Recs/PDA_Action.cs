/*
 * Maps a fixed-layout binary record onto typed properties: a constant type byte 21, a 40-byte
 * ASCII name, a device-type byte, three Int32 values and a 32000-byte ASCII data block. The first
 * six fields, 54 bytes in all, form the key. The static _DB4Rec_Flds table gives each field's
 * offset and length. Every field property except bType finds its table entry by index and reads or
 * writes through the MemoryStream, BinaryReader and BinaryWriter held in _DB4Rec_ms, _DB4Rec_br
 * and _DB4Rec_bw, using DB4 helpers. Getters throw until that stream exists, while setters and
 * InitKey create it by calling SetEmpty. The IDB4Record members pass the table, sizes and buffers
 * to DB4 for key building, serialisation and constant setup.
 */
namespace RENREVIO.Common.Dpw.PdaPlus.DB4Recs
{
    using Type = System.Type; // the enum RENREVIO.Common.Dpw.PdaPlus.Type would hide it here
    using System;
    using System.IO;
    using LANNOLOR.DB4CLR;

    [DB4Record(Legacy = true)]
    public partial class PDA_Action : IDB4Record, ICloneable
    {
        /// <summary>
        /// Version number of the loaded record, reported by RecVer; it starts at 0 and Clone copies
        /// it, whereas _DB4Rec_nCurrVer is the layout version passed to DB4.GetByteArray.
        /// </summary>
        private short _DB4Rec_nVerN = 0;
        private const short _DB4Rec_nCurrVer = 1;
        /// <summary>
        /// Equals the summed widths of the six key fields: 1 + 40 + 1 + 4 + 4 + 4 = 54, which is
        /// also the offset where szData begins.
        /// </summary>
        private const short _DB4Rec_nKeyLth = 54;
        private const short _DB4Rec_nKeyFlds = 6;
        private const short _DB4Rec_nFlds = 7;
        private const short _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// Added to DB4.RecordLth(_DB4Rec_Flds) when WorkBuffer is sized, so the work buffer is 50
        /// bytes longer than what that call returns.
        /// </summary>
        private const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// Key length plus the szData width, 54 + 32000 = 32054, and also the sum of all seven
        /// field lengths in _DB4Rec_Flds.
        /// </summary>
        private const short _DB4Rec_nDefRecLth = 32054;
        private const string _DB4Rec_strRecType = "PDA_Action";
        private const bool _DB4Rec_bLegacy = true;
        /// <summary>
        /// Allocated lazily by the WorkBuffer getter and kept apart from _DB4Rec_baDataRecord, so
        /// work done in it does not change the record bytes.
        /// </summary>
        private byte[] _DB4Rec_baWorkBuffer = null;
        /// <summary>
        /// These indexes are the positions of the fields in _DB4Rec_Flds and in the ItemArray
        /// object array; both must stay in the same order or the properties will read the wrong
        /// offsets.
        /// </summary>
        private const short _DB4Rec_bType_Index = 0;
        private const short _DB4Rec_szName_Index = 1;
        private const short _DB4Rec_bDeviceType_Index = 2;
        private const short _DB4Rec_lHerd_Index = 3;
        private const short _DB4Rec_iRpt_Index = 4;
        private const short _DB4Rec_iSeq_Index = 5;
        private const short _DB4Rec_szData_Index = 6;
        /// <summary>
        /// The record attribute repeats the constants above: key length 54, version 1, six key
        /// fields, 50 extra bytes, the type name, seven fields and the legacy flag. The field table
        /// gives each field's offset, width, initialiser and .NET type, and only bType carries a
        /// constant value (21).
        /// </summary>
        [DB4RecordPersistRecInfo(54, 1, 6, 50, "PDA_Action", 7, true)]
        [DB4RecordPersistFldInfo(0, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.Byte, 21, "bType", "bType", "System.Byte", "bType", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(1, 40, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.ASCII, typeof(DB4RecordNullPlaceHolder), "szName", "szName", "System.String", "szName", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(41, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "bDeviceType", "bDeviceType", "System.Byte", "bDeviceType", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(42, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "lHerd", "lHerd", "System.Int32", "lHerd", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(46, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "iRpt", "iRpt", "System.Int32", "iRpt", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(50, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "iSeq", "iSeq", "System.Int32", "iSeq", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(54, 32000, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.ASCII, typeof(DB4RecordNullPlaceHolder), "szData", "szData", "System.String", "szData", false, 0, false, false, 6, "", "", "", "", "", "", 1)]
        private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[] {
            new DB4Fld(0,1,0,new Init(DB4.InitConstByte),(Object)(byte)21,"bType","bType",Type.GetType("System.Byte"),0,1,1),
            new DB4Fld(1,40,0,new Init(DB4.InitBlankASCIIString),(Object)null,"szName","szName",Type.GetType("System.String"),0,1,40),
            new DB4Fld(41,1,0,new Init(DB4.InitZero),(Object)null,"bDeviceType","bDeviceType",Type.GetType("System.Byte"),0,1,1),
            new DB4Fld(42,4,0,new Init(DB4.InitZero),(Object)null,"lHerd","lHerd",Type.GetType("System.Int32"),0,1,4),
            new DB4Fld(46,4,0,new Init(DB4.InitZero),(Object)null,"iRpt","iRpt",Type.GetType("System.Int32"),0,1,4),
            new DB4Fld(50,4,0,new Init(DB4.InitZero),(Object)null,"iSeq","iSeq",Type.GetType("System.Int32"),0,1,4),
            new DB4Fld(54,32000,0,new Init(DB4.InitBlankASCIIString),(Object)null,"szData","szData",Type.GetType("System.String"),0,1,32000)
            };
        /// <summary>
        /// These attribute-only members describe each field's DB4 type, length, constant and key
        /// position (1 to 6); szData has no key number, so it stays outside the key.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Byte, ConstValue=21, KeyFieldNumber=1)]
        private DB4RF _bType;
        [DB4RecFldAttribute(DB4RecFldType.ASCII, Length=40, KeyFieldNumber=2)]
        private DB4RF _szName;
        [DB4RecFldAttribute(DB4RecFldType.Byte, KeyFieldNumber=3)]
        private DB4RF _bDeviceType;
        [DB4RecFldAttribute(DB4RecFldType.Int, KeyFieldNumber=4)]
        private DB4RF _lHerd;
        [DB4RecFldAttribute(DB4RecFldType.Int, KeyFieldNumber=5)]
        private DB4RF _iRpt;
        [DB4RecFldAttribute(DB4RecFldType.Int, KeyFieldNumber=6)]
        private DB4RF _iSeq;
        [DB4RecFldAttribute(DB4RecFldType.ASCII, Length=32000)]
        private DB4RF _szData;
        /// <summary>
        /// The stream, reader and writer all wrap _DB4Rec_baDataRecord when they are set up, as
        /// Clone does. A null _DB4Rec_ms is the "no record yet" state that _DB4Rec_ChkNullGets and
        /// _DB4Rec_ChkEmpty test.
        /// </summary>
        private MemoryStream _DB4Rec_ms;
        private BinaryReader _DB4Rec_br;
        private BinaryWriter _DB4Rec_bw;
        private byte[] _DB4Rec_baDataRecord;
        private short _DB4Rec_nRecLth;
        /// <summary>
        /// These stream objects wrap WorkBuffer's array and are created together with it on the
        /// first WorkBuffer access.
        /// </summary>
        private MemoryStream _DB4Rec_ms_prealloc;
        private BinaryReader _DB4Rec_br_prealloc;
        private BinaryWriter _DB4Rec_bw_prealloc;

        /// <summary>
        /// Leaves every buffer null, so reading a field right after construction throws until a
        /// setter, InitKey or SetEmpty creates the record.
        /// </summary>
        public PDA_Action()
        {
        }

        //
        // calls methods through IDB4Record interface to determine whether
        // a record is the correct type for this target record
        //
        public bool IsCorrectType(byte[] aRec)
        {
            // Accepts a raw record only when its first byte equals 21, the constant stored in
            // bType; a null array throws NullReferenceException and an empty one throws
            // IndexOutOfRangeException.
            if(aRec[0] == 21)
                return true;
            else
                return false;
        }

        /// <summary>
        /// No work is done after a read, so the buffer is used exactly as loaded.
        /// </summary>
        public void PostRead()
        {
        }

        /// <summary>
        /// Each __Length, __Reps, __RecordOffset, __IsConstant and __Type property repeats a value
        /// from the matching _DB4Rec_Flds entry, so a layout change must update both.
        /// </summary>
        [DB4RecordToolGendProp]
        public int bType__Length { get { return 1; } }

        [DB4RecordToolGendProp]
        public int bType__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int bType__RecordOffset { get { return 0; } }

        [DB4RecordToolGendProp]
        public bool bType__IsConstant { get { return true; } }
        [DB4RecordToolGendProp]
        public Type bType__Type { get { return Type.GetType("System.Byte"); } }
        [DB4RecordToolGendProp]
        [DB4RecordField()]
        public byte bType
        {
            get
            {
                // The value comes from the static field table and not from the record bytes, so
                // bType returns 21 even when no record is loaded; it has no setter, and
                // ItemArray's setter skips it.
                return (byte)_DB4Rec_Flds[_DB4Rec_bType_Index].oConstData;
            }
        }

        [DB4RecordToolGendProp]
        public int szName__Length { get { return 40; } }

        [DB4RecordToolGendProp]
        public int szName__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int szName__RecordOffset { get { return 1; } }

        [DB4RecordToolGendProp]
        public bool szName__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type szName__Type { get { return Type.GetType("System.String"); } }
        [DB4RecordToolGendProp]
        [DB4RecordField()]
        public string szName
        {
            get
            {
                // Throws DB4Exception when no record stream exists, before DB4.GetASCIIString
                // reads 40 bytes at offset 1.
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_szName_Index].nOffset,
                                          _DB4Rec_Flds[_DB4Rec_szName_Index].nLth,
                                          (MemoryStream)_DB4Rec_ms,
                                          (BinaryReader)_DB4Rec_br);
            }
            set
            {
                // Refuses to write a field whose table entry has a nonzero nDeletedVerN, then
                // creates the record through SetEmpty when none exists yet; it must run before
                // PutASCIIString, which needs the stream.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_szName_Index].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_szName_Index].nOffset,
                                   _DB4Rec_Flds[_DB4Rec_szName_Index].nLth,
                                   (MemoryStream)_DB4Rec_ms,
                                   (BinaryWriter)_DB4Rec_bw,
                                   value);
            }
        }

        [DB4RecordToolGendProp]
        public int bDeviceType__Length { get { return 1; } }

        [DB4RecordToolGendProp]
        public int bDeviceType__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int bDeviceType__RecordOffset { get { return 41; } }

        [DB4RecordToolGendProp]
        public bool bDeviceType__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type bDeviceType__Type { get { return Type.GetType("System.Byte"); } }
        [DB4RecordField()]
        [DB4RecordToolGendProp]
        public byte bDeviceType
        {
            get
            {
                // Same null-record guard as szName; the single byte at offset 41 is then read.
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bDeviceType_Index].nOffset,
                                   (MemoryStream)_DB4Rec_ms,
                                   (BinaryReader)_DB4Rec_br);
            }
            set
            {
                // Assigning on a new object works because this check creates the empty record
                // first.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bDeviceType_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bDeviceType_Index].nOffset,
                            (MemoryStream)_DB4Rec_ms,
                            (BinaryWriter)_DB4Rec_bw,
                            value);
            }
        }

        [DB4RecordToolGendProp]
        public int lHerd__Length { get { return 4; } }

        [DB4RecordToolGendProp]
        public int lHerd__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int lHerd__RecordOffset { get { return 42; } }

        [DB4RecordToolGendProp]
        public bool lHerd__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type lHerd__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField()]
        [DB4RecordToolGendProp]
        public int lHerd
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Reads the 4-byte integer at offset 42 through DB4.GetIntBE; iRpt and iSeq use
                // the same helper at offsets 46 and 50.
                return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nOffset,
                                    (MemoryStream)_DB4Rec_ms,
                                    (BinaryReader)_DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nOffset,
                             (MemoryStream)_DB4Rec_ms,
                             (BinaryWriter)_DB4Rec_bw,
                             value);
            }
        }

        [DB4RecordToolGendProp]
        public int iRpt__Length { get { return 4; } }

        [DB4RecordToolGendProp]
        public int iRpt__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int iRpt__RecordOffset { get { return 46; } }

        [DB4RecordToolGendProp]
        public bool iRpt__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type iRpt__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField()]
        [DB4RecordToolGendProp]
        public int iRpt
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_iRpt_Index].nOffset,
                                    (MemoryStream)_DB4Rec_ms,
                                    (BinaryReader)_DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_iRpt_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_iRpt_Index].nOffset,
                             (MemoryStream)_DB4Rec_ms,
                             (BinaryWriter)_DB4Rec_bw,
                             value);
            }
        }

        [DB4RecordToolGendProp]
        public int iSeq__Length { get { return 4; } }

        [DB4RecordToolGendProp]
        public int iSeq__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int iSeq__RecordOffset { get { return 50; } }

        [DB4RecordToolGendProp]
        public bool iSeq__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type iSeq__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField()]
        [DB4RecordToolGendProp]
        public int iSeq
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_iSeq_Index].nOffset,
                                    (MemoryStream)_DB4Rec_ms,
                                    (BinaryReader)_DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_iSeq_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_iSeq_Index].nOffset,
                             (MemoryStream)_DB4Rec_ms,
                             (BinaryWriter)_DB4Rec_bw,
                             value);
            }
        }

        [DB4RecordToolGendProp]
        public int szData__Length { get { return 32000; } }

        [DB4RecordToolGendProp]
        public int szData__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int szData__RecordOffset { get { return 54; } }

        [DB4RecordToolGendProp]
        public bool szData__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type szData__Type { get { return Type.GetType("System.String"); } }
        [DB4RecordToolGendProp]
        [DB4RecordField()]
        public string szData
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_szData_Index].nOffset,
                                          _DB4Rec_Flds[_DB4Rec_szData_Index].nLth,
                                          (MemoryStream)_DB4Rec_ms,
                                          (BinaryReader)_DB4Rec_br);
            }
            set
            {
                // szData takes the 32000 bytes that follow the key, from offset 54 to 32053, and
                // is written with the same width-bounded PutASCIIString call as szName.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_szData_Index].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_szData_Index].nOffset,
                                   _DB4Rec_Flds[_DB4Rec_szData_Index].nLth,
                                   (MemoryStream)_DB4Rec_ms,
                                   (BinaryWriter)_DB4Rec_bw,
                                   value);
            }
        }

        private void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
            _bType.dummy = 0;
            _szName.dummy = 0;
            _bDeviceType.dummy = 0;
            _lHerd.dummy = 0;
            _iRpt.dummy = 0;
            _iSeq.dummy = 0;
            _szData.dummy = 0;
        }
        
        /// <summary>
        /// Reports the stored version field and not the layout version; it reads 0 until something
        /// assigns _DB4Rec_nVerN.
        /// </summary>
        [DB4RecordToolGend()]
        public short RecVer { get { return _DB4Rec_nVerN; }}

        /// <summary>
        /// Matches _DB4Rec_nCurrVer, the version passed to DB4.GetByteArray.
        /// </summary>
        [DB4RecordToolGend()]
        public short RecDefVer { get { return 1; } }

        [DB4RecordToolGend()]
        public short KeyLth { get { return 54; } }

        [DB4RecordToolGend()]
        public bool Legacy { get { return true; } }

        [DB4RecordToolGend()]
        public byte[] WorkBuffer
        {
            get
            {
                // The array and its prealloc stream, reader and writer are created only once, on
                // the first access; later calls return the same array.
                if (_DB4Rec_baWorkBuffer == null)
                {
                    // The size is the DB4-computed record length plus the 50 extra bytes from
                    // _DB4Rec_nExtraBytes.
                    _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
                    _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
                    _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
                    _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
                }
                return (_DB4Rec_baWorkBuffer);
            }
        }

        [DB4RecordToolGend()]
        public byte[] GetByteArray(out short nRecLth)
        {
            // Reports the stored length field, which Clone copies; the bytes themselves come from
            // DB4.GetByteArray.
            nRecLth = (short)_DB4Rec_nRecLth;
            // DB4 builds the bytes from this record through the interface, using current version 1
            // and key length 54.
            return (DB4.GetByteArray((IDB4Record)this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth));
        }

        [DB4RecordToolGend()]
        public void InitConstants()
        {
            DB4.InitConstants((IDB4Record)this);
        }

        [DB4RecordToolGend()]
        public byte[] RetrieveKey()
        {
            // The key is taken from _DB4Rec_baDataRecord and limited to 54 bytes, the span of
            // bType through iSeq.
            return (DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, (IDB4Record)this));
        }

        /// <summary>
        /// The layout declares zero bit fields, so this method and ResetBitFldState and
        /// InitUnusedBitFlds are empty.
        /// </summary>
        [DB4RecordToolGend()]
        public void InitBitFldState(short nIndex)
        {
        }

        [DB4RecordToolGend()]
        public void ResetBitFldState(short nIndex)
        {
        }

        [DB4RecordToolGend()]
        public void InitKey()
        {
            // Creates the record first, because DB4.InitKey writes through the stream and would
            // otherwise get nulls.
            if (_DB4Rec_ms == null)
                SetEmpty();
            // Only the first six table entries, the key fields, are initialised, each by its own
            // Init delegate (for example InitConstByte for bType).
            DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br, (BinaryWriter)_DB4Rec_bw, (IDB4Record)this);
        }

        [DB4RecordToolGend()]
        public void InitUnusedBitFlds()
        {
        }

        [DB4RecordToolGend()]
        public DB4Fld[] RecordFieldArray
        {
            get
            {
                // Returns the shared static array itself, so callers that change its entries
                // change the layout for every PDA_Action instance.
                return (_DB4Rec_Flds);
            }
        }

        [DB4RecordToolGend()]
        public short ExtraBytes
        {
            get
            {
                return (_DB4Rec_nExtraBytes);
            }
        }

        /// <summary>
        /// Returns the fixed 32054-byte definition length, not the stored _DB4Rec_nRecLth.
        /// </summary>
        [DB4RecordToolGend()]
        public short RecordLth { get { return (_DB4Rec_nDefRecLth); } }

        [DB4RecordToolGend()]
        public string RecordType { get { return (_DB4Rec_strRecType); } }

        [DB4RecordToolGend()]
        public MemoryStream MemStream { get { return (_DB4Rec_ms); } }

        [DB4RecordToolGend()]
        public BinaryReader BReader { get { return (_DB4Rec_br); } }

        [DB4RecordToolGend()]
        public BinaryWriter BWriter { get { return (_DB4Rec_bw); } }

        [DB4RecordToolGend()]
        public byte[] ByteArray { get { return (_DB4Rec_baDataRecord); } }

        [DB4RecordToolGend()]
        public short CountKeyFields
        {
            get { return _DB4Rec_nKeyFlds; }
        }

        [DB4RecordToolGend()]
        public object[] ItemArray
        {
            get
            {
                // Each read goes through a property getter, so with no record loaded the szName
                // read throws even though bType succeeds.
                Object[] objs = new Object[_DB4Rec_nFlds];

                objs[_DB4Rec_bType_Index] = bType;
                objs[_DB4Rec_szName_Index] = szName;
                objs[_DB4Rec_bDeviceType_Index] = bDeviceType;
                objs[_DB4Rec_lHerd_Index] = lHerd;
                objs[_DB4Rec_iRpt_Index] = iRpt;
                objs[_DB4Rec_iSeq_Index] = iSeq;
                objs[_DB4Rec_szData_Index] = szData;
                return objs;
            }
            set
            {
                // bType is skipped because it is constant. Each cast needs the exact boxed type,
                // so a boxed long for lHerd throws InvalidCastException. The first assignment,
                // szName, creates the record if needed.
                szName = ((string)value[_DB4Rec_szName_Index]);
                bDeviceType = ((byte)value[_DB4Rec_bDeviceType_Index]);
                lHerd = ((int)value[_DB4Rec_lHerd_Index]);
                iRpt = ((int)value[_DB4Rec_iRpt_Index]);
                iSeq = ((int)value[_DB4Rec_iSeq_Index]);
                szData = ((string)value[_DB4Rec_szData_Index]);
            }
        }

        [DB4RecordToolGend()]
        public object Clone()
        {
            // The clone starts with no work buffer and builds its own when WorkBuffer is next
            // accessed.
            PDA_Action r = new PDA_Action();
            r._DB4Rec_nVerN = _DB4Rec_nVerN;
            r._DB4Rec_nRecLth = _DB4Rec_nRecLth;
            // When the source has no record, the clone also has none, and its field getters throw.
            if (_DB4Rec_baDataRecord != null)
            {
                // The byte array is copied and new streams are built over the copy, so writes to
                // the clone never reach the original's bytes.
                r._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
                r._DB4Rec_ms = new MemoryStream(r._DB4Rec_baDataRecord);
                r._DB4Rec_br = new BinaryReader(r._DB4Rec_ms);
                r._DB4Rec_bw = new BinaryWriter(r._DB4Rec_ms);
            }
            return (r);
        }

        internal void _DB4Rec_ChkNullGets()
        {
            // Any read before a record exists stops here with the message looked up under
            // "GetNullRec".
            if (_DB4Rec_ms == null)
                throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
        }

        internal void _DB4Rec_ChkEmpty(short nDeleted)
        {
            // A nonzero nDeletedVerN blocks the write with the "SetDelFld" message; every entry in
            // this table passes 0 in that position, so the check passes for all current fields.
            if (nDeleted != 0)
                throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
            // Creates the record on demand, which is why a setter can be the first call on a new
            // instance.
            if (_DB4Rec_ms == null)
                SetEmpty();
        }
    }
}
