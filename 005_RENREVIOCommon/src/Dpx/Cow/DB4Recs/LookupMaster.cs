/*
 * Maps a fixed binary record layout onto typed properties. A static field table gives each field's
 * byte offset, length, type and initialiser, and each property reads or writes at that offset
 * through a MemoryStream, BinaryReader and BinaryWriter over the record's byte array. Recno and
 * the Spare fields are constants served from the table without touching the stream, while Herd,
 * TString, Hfr and Ctl live in the buffer. Non-constant getters throw until a stream exists, and
 * setters and InitKey call SetEmpty first when none does. The first ten table entries, 26 bytes in
 * all, form the key, and Recno's constant 2 is what IsCorrectType checks.
 */
using System.IO;
using LANNOLOR.DB4CLR;
using System.Windows.Forms;

namespace RENREVIO.Common.Dpx.Cow.DB4Recs {

    [DB4RecordAttribute()]
    public partial class LookupMaster : IDB4Record, System.ICloneable {

        #region Record Fields

        /// <summary>
        /// Key field 1, with constant 2 in every record of this type; IsCorrectType depends on this
        /// value sitting at the start of the record.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Int32, KeyFieldNumber=1, ConstValue = 2)]
        private DB4RF _Recno;
        
        /// <summary>
        /// These attribute declarations mirror the entries of _DB4Rec_Flds: KeyFieldNumber 1 to 10
        /// match table indexes 0 to 9. The property accessors read and write the byte stream, not
        /// these DB4RF fields.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Int32, KeyFieldNumber=2)]
        private DB4RF _Herd;
        
        [DB4RecFldAttribute(DB4RecFldType.Int16, KeyFieldNumber=3)]
        private DB4RF _TString;
        
        [DB4RecFldAttribute(DB4RecFldType.Char, KeyFieldNumber=4)]
        private DB4RF _Hfr;
        
        [DB4RecFldAttribute(DB4RecFldType.Int32, KeyFieldNumber=5)]
        private DB4RF _Ctl;
        
        /// <summary>
        /// Spare1 through Spare5 are constant-zero key fields, so they count toward the key bytes
        /// but have no setters.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Int32, KeyFieldNumber=6, ConstValue = 0)]
        private DB4RF _Spare1;
        
        [DB4RecFldAttribute(DB4RecFldType.Int32, KeyFieldNumber=7, ConstValue = 0)]
        private DB4RF _Spare2;
        
        [DB4RecFldAttribute(DB4RecFldType.Byte, KeyFieldNumber=8, ConstValue = 0)]
        private DB4RF _Spare3;
        
        [DB4RecFldAttribute(DB4RecFldType.Byte, KeyFieldNumber=9, ConstValue = 0)]
        private DB4RF _Spare4;
        
        [DB4RecFldAttribute(DB4RecFldType.Byte, KeyFieldNumber=10, ConstValue = 0)]
        private DB4RF _Spare5;
        
        /// <summary>
        /// Spare6 has no KeyFieldNumber, which is why _DB4Rec_nKeyFlds is 10 while _DB4Rec_nFlds is
        /// 11.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Byte, ConstValue = 0)]
        private DB4RF _Spare6;

        #endregion

        #region Record Streams and Byte Arrays
        /// <summary>
        /// Stream, reader and writer over _DB4Rec_baDataRecord. Every non-constant accessor goes
        /// through them, and a null _DB4Rec_ms is the condition that the guards check for.
        /// </summary>
        private MemoryStream _DB4Rec_ms = null;
        private BinaryReader _DB4Rec_br = null;
        private BinaryWriter _DB4Rec_bw = null;
        private byte[] _DB4Rec_baDataRecord = null;
        /// <summary>
        /// Length handed out by GetByteArray; it starts at 0 and is copied by Clone.
        /// </summary>
        private short _DB4Rec_nRecLth = 0;

        /// <summary>
        /// Separate stream set bound to WorkBuffer, created together with that array on its first
        /// access.
        /// </summary>
        private MemoryStream _DB4Rec_ms_prealloc = null;
        private BinaryReader _DB4Rec_br_prealloc = null;
        private BinaryWriter _DB4Rec_bw_prealloc = null;

        #endregion

        #region Constant IDB4Rec properties
        /// <summary>
        /// Checks only byte 3. Recno is a four-byte big-endian Int32 at offset 0 with constant 2,
        /// so its low byte is at index 3; bytes 00 00 00 02 return true. Bytes 0 to 2 are not
        /// examined, and an array shorter than four bytes throws IndexOutOfRangeException.
        /// </summary>
        public bool IsCorrectType(byte[] aRec)
        {
           if (aRec[3] == 2)
               return true;
           else
                return false;
        }
        /// <summary>
        /// Does nothing for this record type.
        /// </summary>
        public void PostRead()
        {

        }
        #endregion

        #region IDB4Rec Property Members

        #region *** FIELD ATTRIBUTES ***
        #region Recno

        /// <summary>
        /// Recno's slot is 4 bytes with one repetition at offset 0, and it is constant. Field slots
        /// must not overlap: Herd, for example, starts at 0 + 4 = 4.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int Recno__Length  { get { return 4; } }
        [DB4RecordToolGendProp()]
        public int Recno__Reps  { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int Recno__RecordOffset  { get { return 0; } }
        [DB4RecordToolGendProp()]
        public bool Recno__IsConstant { get { return true; } }
        [DB4RecordToolGendProp()]
        public System.Type Recno__Type { get { return System.Type.GetType("System.Int32"); } }
        #endregion


        #region Herd

        [DB4RecordToolGendProp()]
        public int Herd__Length  { get { return 4; } }
        [DB4RecordToolGendProp()]
        public int Herd__Reps  { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int Herd__RecordOffset  { get { return 4; } }
        [DB4RecordToolGendProp()]
        public bool Herd__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public System.Type Herd__Type { get { return System.Type.GetType("System.Int32"); } }
        #endregion


        #region TString

        /// <summary>
        /// TString is a two-byte Int16 at offset 8, right after Herd's bytes 4 to 7.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int TString__Length  { get { return 2; } }
        [DB4RecordToolGendProp()]
        public int TString__Reps  { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int TString__RecordOffset  { get { return 8; } }
        [DB4RecordToolGendProp()]
        public bool TString__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public System.Type TString__Type { get { return System.Type.GetType("System.Int16"); } }
        #endregion


        #region Hfr

        /// <summary>
        /// Hfr occupies a single byte at offset 10 even though its type is System.Char.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int Hfr__Length  { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int Hfr__Reps  { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int Hfr__RecordOffset  { get { return 10; } }
        [DB4RecordToolGendProp()]
        public bool Hfr__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public System.Type Hfr__Type { get { return System.Type.GetType("System.Char"); } }
        #endregion


        #region Ctl

        /// <summary>
        /// Ctl starts at offset 11, directly after Hfr's single byte, so it is not four-byte
        /// aligned.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int Ctl__Length  { get { return 4; } }
        [DB4RecordToolGendProp()]
        public int Ctl__Reps  { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int Ctl__RecordOffset  { get { return 11; } }
        [DB4RecordToolGendProp()]
        public bool Ctl__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public System.Type Ctl__Type { get { return System.Type.GetType("System.Int32"); } }
        #endregion


        #region Spare1

        /// <summary>
        /// Spare1 covers bytes 15 to 18 and Spare2 covers 19 to 22. Spare3 to Spare5 then take one
        /// byte each at 23, 24 and 25, so the last key byte is 25, giving the key length of 26.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int Spare1__Length  { get { return 4; } }
        [DB4RecordToolGendProp()]
        public int Spare1__Reps  { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int Spare1__RecordOffset  { get { return 15; } }
        [DB4RecordToolGendProp()]
        public bool Spare1__IsConstant { get { return true; } }
        [DB4RecordToolGendProp()]
        public System.Type Spare1__Type { get { return System.Type.GetType("System.Int32"); } }
        #endregion


        #region Spare2

        [DB4RecordToolGendProp()]
        public int Spare2__Length  { get { return 4; } }
        [DB4RecordToolGendProp()]
        public int Spare2__Reps  { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int Spare2__RecordOffset  { get { return 19; } }
        [DB4RecordToolGendProp()]
        public bool Spare2__IsConstant { get { return true; } }
        [DB4RecordToolGendProp()]
        public System.Type Spare2__Type { get { return System.Type.GetType("System.Int32"); } }
        #endregion


        #region Spare3

        [DB4RecordToolGendProp()]
        public int Spare3__Length  { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int Spare3__Reps  { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int Spare3__RecordOffset  { get { return 23; } }
        [DB4RecordToolGendProp()]
        public bool Spare3__IsConstant { get { return true; } }
        [DB4RecordToolGendProp()]
        public System.Type Spare3__Type { get { return System.Type.GetType("System.Byte"); } }
        #endregion


        #region Spare4

        [DB4RecordToolGendProp()]
        public int Spare4__Length  { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int Spare4__Reps  { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int Spare4__RecordOffset  { get { return 24; } }
        [DB4RecordToolGendProp()]
        public bool Spare4__IsConstant { get { return true; } }
        [DB4RecordToolGendProp()]
        public System.Type Spare4__Type { get { return System.Type.GetType("System.Byte"); } }
        #endregion


        #region Spare5

        [DB4RecordToolGendProp()]
        public int Spare5__Length  { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int Spare5__Reps  { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int Spare5__RecordOffset  { get { return 25; } }
        [DB4RecordToolGendProp()]
        public bool Spare5__IsConstant { get { return true; } }
        [DB4RecordToolGendProp()]
        public System.Type Spare5__Type { get { return System.Type.GetType("System.Byte"); } }
        #endregion


        #region Spare6

        /// <summary>
        /// Spare6 sits at offset 28, so with its one byte the record length is 28 + 1 = 29, the
        /// value of _DB4Rec_nDefRecLth.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int Spare6__Length  { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int Spare6__Reps  { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int Spare6__RecordOffset  { get { return 28; } }
        [DB4RecordToolGendProp()]
        public bool Spare6__IsConstant { get { return true; } }
        [DB4RecordToolGendProp()]
        public System.Type Spare6__Type { get { return System.Type.GetType("System.Byte"); } }
        #endregion

        #endregion

        #region *** FIELDS ***
        #region Recno

        /// <summary>
        /// Constant fields return the boxed value from the static table. The unboxing cast must
        /// match the stored type, and (int) works here because the table holds (object)2 as an
        /// Int32.
        /// </summary>
        [DB4RecordToolGendProp()]
        [DB4RecordFieldAttribute()]
        public int Recno
        {
            get
            {
                return (int)_DB4Rec_Flds[0].oConstData;
            }
        }
        #endregion


        #region Herd

        /// <summary>
        /// The getter throws DB4Exception when no stream exists. The setter first rejects a field
        /// whose deleted-version number is non-zero, calls SetEmpty if there is no stream, then
        /// writes big-endian at the offset held in table entry 1.
        /// </summary>
        [DB4RecordToolGendProp()]
        [DB4RecordFieldAttribute()]
        public int Herd
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetIntBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion


        #region TString

        /// <summary>
        /// Follows the same pattern as Herd, but uses the short helpers for two bytes. Table index
        /// 2 and the offset it holds must agree with TString__RecordOffset.
        /// </summary>
        [DB4RecordToolGendProp()]
        [DB4RecordFieldAttribute()]
        public short TString
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetShortBE(_DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN);
                DB4.PutShortBE(_DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion


        #region Hfr

        /// <summary>
        /// Reads and writes the one-byte slot at offset 10 through GetChar and PutChar.
        /// </summary>
        [DB4RecordToolGendProp()]
        [DB4RecordFieldAttribute()]
        public char Hfr
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetChar(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
                DB4.PutChar(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion


        #region Ctl

        /// <summary>
        /// Uses table index 4. Reordering _DB4Rec_Flds would point this accessor at another field,
        /// so the literal indexes here and the _Index constants must change together.
        /// </summary>
        [DB4RecordToolGendProp()]
        [DB4RecordFieldAttribute()]
        public int Ctl
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetIntBE(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        #endregion


        #region Spare1

        /// <summary>
        /// There is no setter: the value always comes from the table constant 0, whatever the
        /// buffer holds at offset 15.
        /// </summary>
        [DB4RecordToolGendProp()]
        [DB4RecordFieldAttribute()]
        public int Spare1
        {
            get
            {
                return (int)_DB4Rec_Flds[5].oConstData;
            }
        }
        #endregion


        #region Spare2

        [DB4RecordToolGendProp()]
        [DB4RecordFieldAttribute()]
        public int Spare2
        {
            get
            {
                return (int)_DB4Rec_Flds[6].oConstData;
            }
        }
        #endregion


        #region Spare3

        /// <summary>
        /// The table stores (object)(byte)0, so the (byte) unboxing succeeds. A plain boxed int 0
        /// there would make this getter throw InvalidCastException.
        /// </summary>
        [DB4RecordToolGendProp()]
        [DB4RecordFieldAttribute()]
        public byte Spare3
        {
            get
            {
                return (byte)_DB4Rec_Flds[7].oConstData;
            }
        }
        #endregion


        #region Spare4

        [DB4RecordToolGendProp()]
        [DB4RecordFieldAttribute()]
        public byte Spare4
        {
            get
            {
                return (byte)_DB4Rec_Flds[8].oConstData;
            }
        }
        #endregion


        #region Spare5

        [DB4RecordToolGendProp()]
        [DB4RecordFieldAttribute()]
        public byte Spare5
        {
            get
            {
                return (byte)_DB4Rec_Flds[9].oConstData;
            }
        }
        #endregion


        #region Spare6

        [DB4RecordToolGendProp()]
        [DB4RecordFieldAttribute()]
        public byte Spare6
        {
            get
            {
                return (byte)_DB4Rec_Flds[10].oConstData;
            }
        }
        #endregion
        #endregion

        #endregion

        #region Internal
        /// <summary>
        /// Touches only the dummy member of each DB4RF field; no stream or byte array is involved.
        /// </summary>
        void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
            _Recno.dummy = (byte)0;
            _Herd.dummy = (byte)0;
            _TString.dummy = (byte)0;
            _Hfr.dummy = (byte)0;
            _Ctl.dummy = (byte)0;
            _Spare1.dummy = (byte)0;
            _Spare2.dummy = (byte)0;
            _Spare3.dummy = (byte)0;
            _Spare4.dummy = (byte)0;
            _Spare5.dummy = (byte)0;
            _Spare6.dummy = (byte)0;
        }
        #endregion

        #region Internal Record Constants
        /// <summary>
        /// Key length 26 is the sum of the ten key field lengths (4+4+2+1+4+4+4+1+1+1). The
        /// DB4RecordPersistRecInfoAttribute on _DB4Rec_Flds repeats 26, version 1, 10 key fields,
        /// 50 extra bytes, the type name and 11 fields, so both places must be edited together.
        /// </summary>
        private const short _DB4Rec_nCurrVer = 1;
        private const short _DB4Rec_nKeyLth = 26;
        private const short _DB4Rec_nKeyFlds = 10;
        private const short _DB4Rec_nFlds = 11;
        private const short _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// Added to the computed record length when WorkBuffer allocates its array.
        /// </summary>
        private const short _DB4Rec_nExtraBytes = 50;
        private const short _DB4Rec_nDefRecLth = 29;
        private const string _DB4Rec_strRecType = "LookupMaster";
        private const bool _DB4Rec_bLegacy = false;
        /// <summary>
        /// Position of each field in _DB4Rec_Flds. The accessors use literal indexes that must
        /// equal these values.
        /// </summary>
        private const short _DB4Rec_Recno_Index = 0;
        private const short _DB4Rec_Herd_Index = 1;
        private const short _DB4Rec_TString_Index = 2;
        private const short _DB4Rec_Hfr_Index = 3;
        private const short _DB4Rec_Ctl_Index = 4;
        private const short _DB4Rec_Spare1_Index = 5;
        private const short _DB4Rec_Spare2_Index = 6;
        private const short _DB4Rec_Spare3_Index = 7;
        private const short _DB4Rec_Spare4_Index = 8;
        private const short _DB4Rec_Spare5_Index = 9;
        private const short _DB4Rec_Spare6_Index = 10;
        #endregion

        #region IDB4Rec
        /// <summary>
        /// Version of the record currently held. It starts at 0 and Clone copies it, while
        /// RecDefVer always reports the definition version 1.
        /// </summary>
        private short _DB4Rec_nVerN = 0;

        [DB4RecordToolGendAttribute()]
        public short RecVer { get { return _DB4Rec_nVerN; } }

        [DB4RecordToolGendAttribute()]
        public short RecDefVer { get { return _DB4Rec_nCurrVer; } }
        
        [DB4RecordToolGendAttribute()]
        public short KeyLth { get { return _DB4Rec_nKeyLth; } }

        [DB4RecordToolGendAttribute()]
        public bool Legacy { get { return _DB4Rec_bLegacy; } }

        private byte[] _DB4Rec_baWorkBuffer = null;

        /// <summary>
        /// Built on the first get: the array is DB4.RecordLth over the field table plus 50 extra
        /// bytes, and the preallocated stream, reader and writer are built over that same array.
        /// Later gets return the same array, so every caller shares it.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public byte[] WorkBuffer
        {
            get
            {
                if (_DB4Rec_baWorkBuffer == null)
                {
                    _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
                    _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
                    _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
                    _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
                }
                return _DB4Rec_baWorkBuffer;
            }
        }
        /// <summary>
        /// Returns what DB4.GetByteArray builds from this record, the definition version and the
        /// 26-byte key length. nRecLth comes from _DB4Rec_nRecLth, not from the length of the
        /// returned array.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public byte[] GetByteArray(out short nRecLth)
        {
            nRecLth = _DB4Rec_nRecLth;
            return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
        }
        [DB4RecordToolGendAttribute()]
        public void InitConstants()
        {
            DB4.InitConstants(this);
        }
        /// <summary>
        /// Passes the data record and key length 26 to DB4.RetrieveKey; before any data array is
        /// set, the record passed is null.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public byte[] RetrieveKey()
        {
            return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
        }
        /// <summary>
        /// Empty, like the other bit-field methods here, because _DB4Rec_nBitFlds is 0.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public void InitBitFldState(short nIndex)
        {
        }
        [DB4RecordToolGendAttribute()]
        public void ResetBitFldState(short nIndex)
        {
        }
        /// <summary>
        /// Makes sure a stream exists, calling SetEmpty if not, before DB4.InitKey initialises the
        /// first 10 table entries, which are the key fields Recno through Spare5.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public void InitKey()
        {
            if (_DB4Rec_ms == null)
                SetEmpty();

            DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
        }

        [DB4RecordToolGendAttribute()]
        public void InitUnusedBitFlds()
        {
        }

        [DB4RecordToolGendAttribute()]
        public DB4Fld[] RecordFieldArray { get { return _DB4Rec_Flds; } }
        [DB4RecordToolGendAttribute()]
        public short ExtraBytes { get { return _DB4Rec_nExtraBytes; } }
        /// <summary>
        /// Returns the fixed layout length 29, not the length of whatever byte array is loaded.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public short RecordLth { get { return _DB4Rec_nDefRecLth; } }  
        [DB4RecordToolGendAttribute()]
        public string RecordType { get { return _DB4Rec_strRecType; } }
        /// <summary>
        /// These expose the live stream objects, so writes made through them change this record's
        /// data directly.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public MemoryStream MemStream { get { return _DB4Rec_ms; } }
        [DB4RecordToolGendAttribute()]
        public BinaryReader BReader { get { return _DB4Rec_br; } }
        [DB4RecordToolGendAttribute()]
        public BinaryWriter BWriter { get { return _DB4Rec_bw; } }
        [DB4RecordToolGendAttribute()]
        public byte[] ByteArray { get { return _DB4Rec_baDataRecord; } }
        [DB4RecordToolGendAttribute()]
        public short CountKeyFields { get { return _DB4Rec_nKeyFlds; } }

        /// <summary>
        /// The getter reads all 11 fields in table order. Recno succeeds, but Herd then throws
        /// DB4Exception when no stream is attached.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public object[] ItemArray
        {
            get
            {
                object[] myArray = new object[11];
				myArray[0] = this.Recno;
				myArray[1] = this.Herd;
				myArray[2] = this.TString;
				myArray[3] = this.Hfr;
				myArray[4] = this.Ctl;
				myArray[5] = this.Spare1;
				myArray[6] = this.Spare2;
				myArray[7] = this.Spare3;
				myArray[8] = this.Spare4;
				myArray[9] = this.Spare5;
				myArray[10] = this.Spare6;

                return myArray;
            }
            // Writes only slots 1 to 4 and ignores the constant slots. value needs at least five
            // elements, each boxed as the exact type; a boxed int in slot 2 fails the (short)
            // unboxing with InvalidCastException.
            set 
            {
				this.Herd = (int)value[1];
				this.TString = (short)value[2];
				this.Hfr = (char)value[3];
				this.Ctl = (int)value[4];
            }
        }

        /// <summary>
        /// Copies version and length, then deep-copies the data array and builds a new stream,
        /// reader and writer over the copy, so edits to the clone leave the source alone. The work
        /// buffer is not copied. If the source has no data array, the clone has no stream and its
        /// non-constant getters throw.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public object Clone()
        {
            LookupMaster dest = new LookupMaster();

            dest._DB4Rec_nVerN      = _DB4Rec_nVerN;
            dest._DB4Rec_nRecLth    = _DB4Rec_nRecLth;

            if(_DB4Rec_baDataRecord != null)
            {
                dest._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
                dest._DB4Rec_ms           = new MemoryStream(dest._DB4Rec_baDataRecord);
                dest._DB4Rec_br           = new BinaryReader(dest._DB4Rec_ms);
                dest._DB4Rec_bw           = new BinaryWriter(dest._DB4Rec_ms);
            }

            return dest;
        }

        #endregion

        #region Internal
        /// <summary>
        /// Guard used by the non-constant getters: throws DB4Exception with the message looked up
        /// under "GetNullRec" when no stream is attached.
        /// </summary>
        internal void _DB4Rec_ChkNullGets()
        {
            if (_DB4Rec_ms == null)
                throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
        }
        /// <summary>
        /// Guard used by the setters: a non-zero deleted-version number throws with the "SetDelFld"
        /// message before anything is written. Otherwise SetEmpty is called when no stream exists,
        /// ahead of the write.
        /// </summary>
        internal void _DB4Rec_ChkEmpty(short nDeleted)
        {
            if (nDeleted != 0)
                throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));

            if (_DB4Rec_ms == null)
                SetEmpty();
        }
        #endregion

        #region Internal Record Constructor

        /// <summary>
        /// Streams stay null after construction, so the non-constant getters throw until data is
        /// attached. The field table is static and shared by every instance.
        /// </summary>
        public LookupMaster()
        {

        }
        /***********************************************************/
        /* Field Definitions                                       */
        /***********************************************************/


        [DB4RecordPersistRecInfoAttribute(26, 1, 10, 50, "LookupMaster", 11, false)]
        [DB4RecordPersistFldInfoAttribute(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32, 2, "Recno", "Recno", "System.Int32", "Recno", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(4, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "Herd", "Herd", "System.Int32", "Herd", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(8, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "TString", "TString", "System.Int16", "TString", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(10, 1, 0, "LANNOLOR.DB4CLR.DB4.InitChar", DB4RecFldType.Char, typeof(DB4RecordNullPlaceHolder), "Hfr", "Hfr", "System.Char", "Hfr", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(11, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "Ctl", "Ctl", "System.Int32", "Ctl", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(15, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32, 0, "Spare1", "Spare1", "System.Int32", "Spare1", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(19, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32, 0, "Spare2", "Spare2", "System.Int32", "Spare2", false, 7, false, false, 6, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(23, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.Byte, 0, "Spare3", "Spare3", "System.Byte", "Spare3", false, 8, false, false, 7, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(24, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.Byte, 0, "Spare4", "Spare4", "System.Byte", "Spare4", false, 9, false, false, 8, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(25, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.Byte, 0, "Spare5", "Spare5", "System.Byte", "Spare5", false, 10, false, false, 9, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(28, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.Byte, 0, "Spare6", "Spare6", "System.Byte", "Spare6", false, 0, false, false, 10, "", "", "", "", "", "", 1)]
        private static DB4Fld[] _DB4Rec_Flds =
				{
				new DB4Fld((short)0, (short)4, (short)0, new Init(DB4.InitConstInt32BE), (object)2, "Recno", "Recno", System.Type.GetType("System.Int32"), 0, 1, 4),

				new DB4Fld((short)4, (short)4, (short)0, new Init(DB4.InitZero), (object)null, "Herd", "Herd", System.Type.GetType("System.Int32"), 0, 1, 4),

				new DB4Fld((short)8, (short)2, (short)0, new Init(DB4.InitZero), (object)null, "TString", "TString", System.Type.GetType("System.Int16"), 0, 1, 2),

				new DB4Fld((short)10, (short)1, (short)0, new Init(DB4.InitChar), (object)null, "Hfr", "Hfr", System.Type.GetType("System.Char"), 0, 1, 1),

				new DB4Fld((short)11, (short)4, (short)0, new Init(DB4.InitZero), (object)null, "Ctl", "Ctl", System.Type.GetType("System.Int32"), 0, 1, 4),

				new DB4Fld((short)15, (short)4, (short)0, new Init(DB4.InitConstInt32BE), (object)0, "Spare1", "Spare1", System.Type.GetType("System.Int32"), 0, 1, 4),

				new DB4Fld((short)19, (short)4, (short)0, new Init(DB4.InitConstInt32BE), (object)0, "Spare2", "Spare2", System.Type.GetType("System.Int32"), 0, 1, 4),

				new DB4Fld((short)23, (short)1, (short)0, new Init(DB4.InitConstByte), (object)(byte)0, "Spare3", "Spare3", System.Type.GetType("System.Byte"), 0, 1, 1),

				new DB4Fld((short)24, (short)1, (short)0, new Init(DB4.InitConstByte), (object)(byte)0, "Spare4", "Spare4", System.Type.GetType("System.Byte"), 0, 1, 1),

				new DB4Fld((short)25, (short)1, (short)0, new Init(DB4.InitConstByte), (object)(byte)0, "Spare5", "Spare5", System.Type.GetType("System.Byte"), 0, 1, 1),

				new DB4Fld((short)28, (short)1, (short)0, new Init(DB4.InitConstByte), (object)(byte)0, "Spare6", "Spare6", System.Type.GetType("System.Byte"), 0, 1, 1),

				};
        #endregion
    }
}
