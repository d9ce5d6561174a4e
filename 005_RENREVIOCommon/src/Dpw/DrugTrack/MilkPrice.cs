/*
 * Maps one 55-byte MilkPrice record onto typed properties. Each field property reads or writes its
 * slice of _DB4Rec_baDataRecord through a DB4 helper call, using the offset held in the static
 * _DB4Rec_Flds table. The byte array, a MemoryStream over it, and a reader and writer on that
 * stream are the shared state that every getter and setter uses. Until that state exists, getters
 * throw, while setters and InitKey first call SetEmpty. The same layout is repeated as constants
 * in the per-field __Length/__RecordOffset properties and in KeyLth and RecordLth, so any layout
 * change must update all of them together.
 */
namespace RENREVIO.Common.Dpw.DrugTrack
{
    using LANNOLOR.DB4CLR;
    using System;
    using System.IO;

    [DB4RecordAttribute(Legacy=true)]
    public partial class MilkPrice : IDB4Record, ICloneable
    {
        /// <summary>
        /// Record definition version, returned by RecDefVer. RecVer instead reports _DB4Rec_nVerN,
        /// which starts at 0.
        /// </summary>
        private const short _DB4Rec_nCurrVer = 1;
        /// <summary>
        /// Key length of 46 bytes: Recno(1) + Herd(4) + Group(1) + Spare1(4) + TransDate(4) +
        /// Spare2(31) + bSeq(1) = 46, so the key runs from offset 0 through bSeq at offset 45.
        /// </summary>
        private const short _DB4Rec_nKeyLth = 0x2e;
        private const short _DB4Rec_nKeyFlds = 7;
        private const short _DB4Rec_nFlds = 9;
        private const short _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// Fifty extra bytes that WorkBuffer adds to the field-table length when it sizes the
        /// scratch buffer.
        /// </summary>
        private const short _DB4Rec_nExtraBytes = 0x32;
        /// <summary>
        /// Full record length of 55 bytes: Price starts at offset 47 and is 8 bytes long, and 47 +
        /// 8 = 55.
        /// </summary>
        private const short _DB4Rec_nDefRecLth = 0x37;
        private const string _DB4Rec_strRecType = "MilkPrice";
        private const bool _DB4Rec_bLegacy = true;
        /// <summary>
        /// Positions of each field in _DB4Rec_Flds. The property accessors index the table with the
        /// same literal numbers, so reordering the table means updating those indices too.
        /// </summary>
        private const short _DB4Rec_Recno_Index = 0;
        private const short _DB4Rec_Herd_Index = 1;
        private const short _DB4Rec_Group_Index = 2;
        private const short _DB4Rec_Spare1_Index = 3;
        private const short _DB4Rec_TransDate_Index = 4;
        private const short _DB4Rec_Spare2_Index = 5;
        private const short _DB4Rec_bSeq_Index = 6;
        private const short _DB4Rec_bVer_Index = 7;
        private const short _DB4Rec_Price_Index = 8;
        /// <summary>
        /// The DB4RF fields carry the field attributes only; the values themselves live in
        /// _DB4Rec_baDataRecord at the offsets given in _DB4Rec_Flds.
        /// </summary>
        [DB4RecFld(DB4RecFldType.FIXEDHEXCHARS, ConstValue=2, KeyFieldNumber=1)]
        private DB4RF _Recno;
        [DB4RecFld(DB4RecFldType.LONGINTFIELD, KeyFieldNumber=2)]
        private DB4RF _Herd;
        [DB4RecFld(DB4RecFldType.FIXEDHEXCHARS, KeyFieldNumber=3)]
        private DB4RF _Group;
        [DB4RecFld(DB4RecFldType.DATECYYMMDD, KeyFieldNumber=4)]
        private DB4RF _Spare1;
        private DB4RF _TransDate;
        private DB4RF _Spare2;
        [DB4RecFld(DB4RecFldType.FIXEDHEXCHARS, KeyFieldNumber=7)]
        private DB4RF _bSeq;
        [DB4RecFld(DB4RecFldType.FIXEDHEXCHARS)]
        private DB4RF _bVer;
        [DB4RecFld(DB4RecFldType.DB4OLEDATE)]
        private DB4RF _Price;
        /// <summary>
        /// The record buffer and the stream, reader and writer over it. Every field accessor goes
        /// through these, and Clone rebuilds all four together so they always point at the same
        /// array.
        /// </summary>
        private MemoryStream _DB4Rec_ms;
        private BinaryReader _DB4Rec_br;
        private BinaryWriter _DB4Rec_bw;
        private byte[] _DB4Rec_baDataRecord;
        private short _DB4Rec_nRecLth;
        /// <summary>
        /// A second set of streams over WorkBuffer, kept apart from the record streams so scratch
        /// use does not move or alter the live record.
        /// </summary>
        private MemoryStream _DB4Rec_ms_prealloc;
        private BinaryReader _DB4Rec_br_prealloc;
        private BinaryWriter _DB4Rec_bw_prealloc;
        /// <summary>
        /// Record version. In this code it is only set by copying it across in Clone.
        /// </summary>
        private short _DB4Rec_nVerN = 0;
        private byte[] _DB4Rec_baWorkBuffer = null;
        /// <summary>
        /// Persisted layout metadata: the key length of 46, version 1, seven key fields, 50 extra
        /// bytes and nine fields, matching the constants above.
        /// </summary>
        [DB4RecordPersistFldInfo((short) 1, (short) 4, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.LONGINTFIELD, typeof(DB4RecordNullPlaceHolder), "Herd", "Herd", "System.Int32", "Herd", false, (short) 2, false, false, (short) 1, "", "", "", "", "", "", (short) 1)]
        [DB4RecordPersistRecInfo((short) 0x2e, (short) 1, (short) 7, (short) 50, "MilkPrice", (short) 9, true)]
        private static DB4Fld[] _DB4Rec_Flds;

        /// <summary>
        /// Builds the field table once per type. Each entry gives offset, length, initializer,
        /// constant value, names, CLR type and size. Offsets run contiguously: 0, 1, 5, 6, 10, 14,
        /// 45, 46, 47.
        /// </summary>
        static MilkPrice()
        {
            // Recno's entry is the only one with a constant (byte 2), which it gets through
            // InitConstByte. Spare2 is the only string field: 31 bytes starting at offset 14,
            // initialized as a blank ASCII string.
            _DB4Rec_Flds = new DB4Fld[] { new DB4Fld(0, 1, 0, new LANNOLOR.DB4CLR.Init(DB4.InitConstByte), (byte) 2, "Recno", "Recno", Type.GetType("System.Byte"), 0, 1, 1), new DB4Fld(1, 4, 0, new LANNOLOR.DB4CLR.Init(DB4.InitZero), null, "Herd", "Herd", Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(5, 1, 0, new LANNOLOR.DB4CLR.Init(DB4.InitZero), null, "Group", "Group", Type.GetType("System.Byte"), 0, 1, 1), new DB4Fld(6, 4, 0, new LANNOLOR.DB4CLR.Init(DB4.InitZero), null, "Spare1", "Spare1", Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(10, 4, 0, new LANNOLOR.DB4CLR.Init(DB4.InitZero), null, "TransDate", "TransDate", Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(14, 0x1f, 0, new LANNOLOR.DB4CLR.Init(DB4.InitBlankASCIIString), null, "Spare2", "Spare2", Type.GetType("System.String"), 0, 1, 0x1f), new DB4Fld(0x2d, 1, 0, new LANNOLOR.DB4CLR.Init(DB4.InitZero), null, "bSeq", "bSeq", Type.GetType("System.Byte"), 0, 1, 1), new DB4Fld(0x2e, 1, 0, new LANNOLOR.DB4CLR.Init(DB4.InitZero), null, "bVer", "bVer", Type.GetType("System.Byte"), 0, 1, 1), new DB4Fld(0x2f, 8, 0, new LANNOLOR.DB4CLR.Init(DB4.InitDouble), null, "Price", "Price", Type.GetType("System.Double"), 0, 1, 8) };
        }

        /// <summary>
        /// Touches every DB4RF placeholder so each one is referenced in code. It writes only their
        /// dummy member and never the record bytes.
        /// </summary>
        private void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
            this._Recno.dummy = 0;
            this._Herd.dummy = 0;
            this._Group.dummy = 0;
            this._Spare1.dummy = 0;
            this._TransDate.dummy = 0;
            this._Spare2.dummy = 0;
            this._bSeq.dummy = 0;
            this._bVer.dummy = 0;
            this._Price.dummy = 0;
        }

        /// <summary>
        /// Produces an independent copy: the version, the length, and a cloned byte array with
        /// fresh streams over it, so writes to the clone leave the original unchanged.
        /// </summary>
        [DB4RecordToolGend]
        public object Clone()
        {
            MilkPrice price = new MilkPrice();
            price._DB4Rec_nVerN = this._DB4Rec_nVerN;
            price._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
            // When the source has no data array, the clone keeps null streams, so its getters
            // throw GetNullRec exactly as the source's would. The work buffer is not copied; the
            // clone allocates its own the first time WorkBuffer is read.
            if (this._DB4Rec_baDataRecord != null)
            {
                price._DB4Rec_baDataRecord = (byte[]) this._DB4Rec_baDataRecord.Clone();
                // The streams must wrap the clone's own array and not the source's, or the two
                // records would share storage.
                price._DB4Rec_ms = new MemoryStream(price._DB4Rec_baDataRecord);
                price._DB4Rec_br = new BinaryReader(price._DB4Rec_ms);
                price._DB4Rec_bw = new BinaryWriter(price._DB4Rec_ms);
            }
            return price;
        }

        /// <summary>
        /// Guard run by every setter before a write, using the field's nDeletedVerN from the field
        /// table.
        /// </summary>
        internal void _DB4Rec_ChkEmpty(short nDeleted)
        {
            // A nonzero deleted-version marks the field as not writable, so the write is refused
            // with the SetDelFld message.
            if (nDeleted != 0)
            {
                throw new DB4Exception(LANNOLOR.DB4CLR.DB4.LookUpExpString("SetDelFld"));
            }
            // With no stream yet, SetEmpty is called before the write, which is the same step
            // InitKey takes before it passes _DB4Rec_ms on. This lets a new record be filled
            // purely through setters.
            if (this._DB4Rec_ms == null)
            {
                this.SetEmpty();
            }
        }

        /// <summary>
        /// Guard for getters. Unlike setters, getters never create a record, so reading a field
        /// before any data exists throws GetNullRec.
        /// </summary>
        internal void _DB4Rec_ChkNullGets()
        {
            if (this._DB4Rec_ms == null)
            {
                throw new DB4Exception(LANNOLOR.DB4CLR.DB4.LookUpExpString("GetNullRec"));
            }
        }

        /// <summary>
        /// Recognizes a MilkPrice record by its first byte alone: a buffer starting with 2, which
        /// is Recno's constant, returns true. The array must have at least one element, or indexing
        /// throws.
        /// </summary>
        public bool IsCorrectType(byte[] aRec)
        {
            return aRec[0] == 2;
        }

        public void PostRead()
        {
        }

        /// <summary>
        /// Returns the record bytes from the DB4 helper and reports _DB4Rec_nRecLth through the out
        /// parameter. The call passes 1 and 46, which equal the current version and the key length.
        /// </summary>
        [DB4RecordToolGend]
        public byte[] GetByteArray(out short nRecLth)
        {
            nRecLth = this._DB4Rec_nRecLth;
            return LANNOLOR.DB4CLR.DB4.GetByteArray(this, (short) 1, (short) 0x2e);
        }

        [DB4RecordToolGend]
        public void InitConstants()
        {
            LANNOLOR.DB4CLR.DB4.InitConstants(this);
        }

        /// <summary>
        /// Pulls the key from the live buffer using the 46-byte key length.
        /// </summary>
        [DB4RecordToolGend]
        public byte[] RetrieveKey()
        {
            return LANNOLOR.DB4CLR.DB4.RetrieveKey(this._DB4Rec_baDataRecord, (short) 0x2e, this);
        }

        [DB4RecordToolGend]
        public void InitBitFldState(short nIndex)
        {
        }

        [DB4RecordToolGend]
        public void ResetBitFldState(short nIndex)
        {
        }

        /// <summary>
        /// Resets the seven key fields through the field table. A record with no buffer gets one
        /// first, because the helper needs the stream, reader and writer.
        /// </summary>
        [DB4RecordToolGend]
        public void InitKey()
        {
            if (this._DB4Rec_ms == null)
            {
                this.SetEmpty();
            }
            LANNOLOR.DB4CLR.DB4.InitKey(_DB4Rec_Flds, (short) 7, this._DB4Rec_ms, this._DB4Rec_br, this._DB4Rec_bw, this);
        }

        [DB4RecordToolGend]
        public void InitUnusedBitFlds()
        {
        }

        /// <summary>
        /// Layout metadata for bSeq: one byte at offset 45, the last byte of the key. These values
        /// must agree with the bSeq entry in _DB4Rec_Flds.
        /// </summary>
        [DB4RecordToolGendProp]
        public int bSeq__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int bSeq__RecordOffset
        {
            get
            {
                return 0x2d;
            }
        }

        [DB4RecordToolGendProp]
        public bool bSeq__IsConstant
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
                return Type.GetType("System.Byte");
            }
        }

        [DB4RecordToolGendProp]
        public int bSeq__Reps
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// bVer sits at offset 46, the first byte after the key, so it is not part of the key.
        /// </summary>
        [DB4RecordToolGendProp]
        public int bVer__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int bVer__RecordOffset
        {
            get
            {
                return 0x2e;
            }
        }

        [DB4RecordToolGendProp]
        public bool bVer__IsConstant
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
                return Type.GetType("System.Byte");
            }
        }

        [DB4RecordToolGendProp]
        public int bVer__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int Group__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int Group__RecordOffset
        {
            get
            {
                return 5;
            }
        }

        [DB4RecordToolGendProp]
        public bool Group__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type Group__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }

        [DB4RecordToolGendProp]
        public int Group__Reps
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Herd spans offsets 1 through 4, directly after Recno.
        /// </summary>
        [DB4RecordToolGendProp]
        public int Herd__Length
        {
            get
            {
                return 4;
            }
        }

        [DB4RecordToolGendProp]
        public int Herd__RecordOffset
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public bool Herd__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type Herd__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }

        [DB4RecordToolGendProp]
        public int Herd__Reps
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Price occupies the last 8 bytes, offsets 47 through 54.
        /// </summary>
        [DB4RecordToolGendProp]
        public int Price__Length
        {
            get
            {
                return 8;
            }
        }

        [DB4RecordToolGendProp]
        public int Price__RecordOffset
        {
            get
            {
                return 0x2f;
            }
        }

        [DB4RecordToolGendProp]
        public bool Price__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type Price__Type
        {
            get
            {
                return Type.GetType("System.Double");
            }
        }

        [DB4RecordToolGendProp]
        public int Price__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int Recno__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int Recno__RecordOffset
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Recno is the only field reported as constant. It is also the only field with no setter.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool Recno__IsConstant
        {
            get
            {
                return true;
            }
        }

        [DB4RecordToolGendProp]
        public Type Recno__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }

        [DB4RecordToolGendProp]
        public int Recno__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int Spare1__Length
        {
            get
            {
                return 4;
            }
        }

        [DB4RecordToolGendProp]
        public int Spare1__RecordOffset
        {
            get
            {
                return 6;
            }
        }

        [DB4RecordToolGendProp]
        public bool Spare1__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type Spare1__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }

        [DB4RecordToolGendProp]
        public int Spare1__Reps
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Spare2 is 31 bytes long: 14 + 31 = 45, which is where bSeq begins.
        /// </summary>
        [DB4RecordToolGendProp]
        public int Spare2__Length
        {
            get
            {
                return 0x1f;
            }
        }

        [DB4RecordToolGendProp]
        public int Spare2__RecordOffset
        {
            get
            {
                return 14;
            }
        }

        [DB4RecordToolGendProp]
        public bool Spare2__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type Spare2__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }

        [DB4RecordToolGendProp]
        public int Spare2__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int TransDate__Length
        {
            get
            {
                return 4;
            }
        }

        [DB4RecordToolGendProp]
        public int TransDate__RecordOffset
        {
            get
            {
                return 10;
            }
        }

        [DB4RecordToolGendProp]
        public bool TransDate__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type TransDate__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }

        [DB4RecordToolGendProp]
        public int TransDate__Reps
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Returns the live array rather than a copy, so changes made through it alter this record
        /// directly. It is null until a record exists.
        /// </summary>
        [DB4RecordToolGend]
        public byte[] ByteArray
        {
            get
            {
                return this._DB4Rec_baDataRecord;
            }
        }

        /// <summary>
        /// These fixed values repeat the record constants declared at the top and must change
        /// together with them.
        /// </summary>
        [DB4RecordToolGend]
        public short CountKeyFields
        {
            get
            {
                return 7;
            }
        }

        [DB4RecordToolGend]
        public short ExtraBytes
        {
            get
            {
                return 0x32;
            }
        }

        /// <summary>
        /// Exposes all nine field values in field-table order, so ItemArray[i] matches
        /// _DB4Rec_Flds[i].
        /// </summary>
        [DB4RecordToolGend]
        public object[] ItemArray
        {
            get
            {
                // Reading any field except Recno throws GetNullRec when no record exists yet.
                object[] objArray1 = new object[] { this.Recno, this.Herd, this.Group, this.Spare1, this.TransDate, this.Spare2, this.bSeq, this.bVer, this.Price };
                return objArray1;
            }
            // Index 0 is skipped because Recno is constant and has no setter. The array must have
            // at least nine entries, and each entry must be boxed as exactly the target type; a
            // boxed long for Herd, for example, fails the int unbox.
            set
            {
                // Each assignment goes through its property setter, so the first one creates the
                // record if none exists yet.
                this.Herd = (int) value[1];
                this.Group = (byte) value[2];
                this.Spare1 = (int) value[3];
                this.TransDate = (int) value[4];
                this.Spare2 = (string) value[5];
                this.bSeq = (byte) value[6];
                this.bVer = (byte) value[7];
                this.Price = (double) value[8];
            }
        }

        [DB4RecordToolGend]
        public bool Legacy
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Returns 46 bytes, matching the key length passed to RetrieveKey and GetByteArray.
        /// </summary>
        [DB4RecordToolGend]
        public short KeyLth
        {
            get
            {
                return 0x2e;
            }
        }

        /// <summary>
        /// The stream, reader and writer share one MemoryStream, and therefore one position.
        /// </summary>
        [DB4RecordToolGend]
        public MemoryStream MemStream
        {
            get
            {
                return this._DB4Rec_ms;
            }
        }

        [DB4RecordToolGend]
        public BinaryReader BReader
        {
            get
            {
                return this._DB4Rec_br;
            }
        }

        [DB4RecordToolGend]
        public BinaryWriter BWriter
        {
            get
            {
                return this._DB4Rec_bw;
            }
        }

        [DB4RecordToolGend]
        public DB4Fld[] RecordFieldArray
        {
            get
            {
                return _DB4Rec_Flds;
            }
        }

        /// <summary>
        /// Returns the constant 55 bytes. This is not _DB4Rec_nRecLth, which is what GetByteArray
        /// reports.
        /// </summary>
        [DB4RecordToolGend]
        public short RecordLth
        {
            get
            {
                return 0x37;
            }
        }

        /// <summary>
        /// Returns the instance's version, which starts at 0 and differs from the constant
        /// RecDefVer of 1 unless it is set elsewhere.
        /// </summary>
        [DB4RecordToolGend]
        public short RecVer
        {
            get
            {
                return this._DB4Rec_nVerN;
            }
        }

        [DB4RecordToolGend]
        public short RecDefVer
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGend]
        public string RecordType
        {
            get
            {
                return "MilkPrice";
            }
        }

        /// <summary>
        /// Allocates the scratch buffer and its own stream, reader and writer on first access, then
        /// returns that same array on every later call. The buffer's size is the field-table record
        /// length plus the 50 extra bytes.
        /// </summary>
        [DB4RecordToolGend]
        public byte[] WorkBuffer
        {
            get
            {
                if (this._DB4Rec_baWorkBuffer == null)
                {
                    this._DB4Rec_baWorkBuffer = new byte[LANNOLOR.DB4CLR.DB4.RecordLth(_DB4Rec_Flds) + this.ExtraBytes];
                    this._DB4Rec_ms_prealloc = new MemoryStream(this._DB4Rec_baWorkBuffer);
                    this._DB4Rec_br_prealloc = new BinaryReader(this._DB4Rec_ms_prealloc);
                    this._DB4Rec_bw_prealloc = new BinaryWriter(this._DB4Rec_ms_prealloc);
                }
                return this._DB4Rec_baWorkBuffer;
            }
        }

        /// <summary>
        /// Herd is read and written with the BE helper pair, whereas Spare1 and TransDate use the
        /// plain GetInt/PutInt pair. Switching Herd to the other pair would change how its 4 bytes
        /// are interpreted.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int Herd
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetIntBE(_DB4Rec_Flds[1].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutIntBE(_DB4Rec_Flds[1].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Price reads and writes an 8-byte double at table entry 8.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public double Price
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetDouble(_DB4Rec_Flds[8].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutDouble(_DB4Rec_Flds[8].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Group is a single byte at offset 5, and it is a key field.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte Group
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[2].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[2].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// The value is read from the field table's constant data rather than the buffer, so this
        /// getter skips the null check and works before any record exists.
        /// </summary>
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public byte Recno
        {
            get
            {
                return (byte) _DB4Rec_Flds[0].oConstData;
            }
        }

        /// <summary>
        /// A 4-byte int at offset 6, accessed through table entry 3.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int Spare1
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[3].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[3].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// An ASCII string limited to the field's 31-byte length. Both the offset and the length
        /// come from table entry 5.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public string Spare2
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetASCIIString(_DB4Rec_Flds[5].nOffset, _DB4Rec_Flds[5].nLth, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutASCIIString(_DB4Rec_Flds[5].nOffset, _DB4Rec_Flds[5].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// bSeq is the last key byte, at offset 45. Changing it changes the value that RetrieveKey
        /// returns.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte bSeq
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[6].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[6].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// bVer is a single byte just past the key, at table entry 7.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte bVer
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[7].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[7].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// A 4-byte int at offset 10, read with the same plain int helpers that Spare1 uses.
        /// </summary>
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public int TransDate
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[4].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[4].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }
    }
}
