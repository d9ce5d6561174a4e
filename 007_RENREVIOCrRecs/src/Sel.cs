using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.CrRecs
{
     [DB4RecordAttribute(Legacy=true)]
     public partial class Sel : IDB4Record,ICloneable
     {
// CONSTANTS 
// _DB4Rec_nCurrVer = 1 is the defined record version number

        private const short _DB4Rec_nCurrVer = 1;
        /// <summary>
        /// The key is RecNo(1) + Herd(4) + RptNo(2) + FmtNo(1) + SeqNo(1) = 9 bytes, covering
        /// offsets 0 through 8, so it must change whenever a key field's size or position changes.
        /// </summary>
        private const short _DB4Rec_nKeyLth = 9;
        /// <summary>
        /// Five key fields, numbered 1 to 5 by KeyFieldNumber; InitKey resets only these and leaves
        /// the rest of the record as it is.
        /// </summary>
        private const short _DB4Rec_nKeyFlds = 5;
        /// <summary>
        /// Must equal the length of _DB4Rec_Flds and the size of the ItemArray array, which is
        /// indexed by the _Index constants below.
        /// </summary>
        private const short _DB4Rec_nFlds = 9;
        private const short _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// Extra space added to the work buffer beyond the record length, so the buffer is 34 + 50
        /// = 84 bytes.
        /// </summary>
        private const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// The last field, Opnd, starts at offset 20 and is 14 bytes long, so the record ends at 20
        /// + 14 = 34 with no gaps between fields.
        /// </summary>
        private const short _DB4Rec_nDefRecLth = 34;
        private const string _DB4Rec_strRecType = "Sel";
        private const bool _DB4Rec_bLegacy = true;

// Some defines to help code managability, NOTE -- If switch numbers for _DB4Rec_*Indx below do not
// agree with _Rec_Flds switch numbers below, Error and unknown problems will ensue.
        private const short _DB4Rec_RecNo_Index = 0;
        /// <summary>
        /// Each _Index value is a position in _DB4Rec_Flds and in ItemArray, so the order here has
        /// to follow the order of that array.
        /// </summary>
        private const short _DB4Rec_Herd_Index = 1;
        private const short _DB4Rec_RptNo_Index = 2;
        private const short _DB4Rec_FmtNo_Index = 3;
        private const short _DB4Rec_SeqNo_Index = 4;
        private const short _DB4Rec_Vers_Index = 5;
        private const short _DB4Rec_Mne_Index = 6;
        private const short _DB4Rec_Oper_Index = 7;
        private const short _DB4Rec_Opnd_Index = 8;

// END OF CONSTANTS    

// START OF FIELD DEFS

        [DB4RecFldAttribute(DB4RecFldType.IS_byte,KeyFieldNumber=1)]
        private DB4RF _RecNo;

        /// <summary>
        /// Stored big-endian (GetIntBE/PutIntBE) at offsets 1 to 4, so the key bytes compare and
        /// sort in numeric order for non-negative herd numbers.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.IS_int,KeyFieldNumber=2)]
        private DB4RF _Herd;

        /// <summary>
        /// Big-endian short at offsets 5 and 6.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.IS_short,KeyFieldNumber=3)]
        private DB4RF _RptNo;

        /// <summary>
        /// Constant key field: it has no setter, and its value 5 is written by InitConstByte, which
        /// is also the value IsCorrectType checks for.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.IS_byte,KeyFieldNumber=4,ConstValue=5)]
        private DB4RF _FmtNo;

        [DB4RecFldAttribute(DB4RecFldType.IS_byte,KeyFieldNumber=5)]
        private DB4RF _SeqNo;

        /// <summary>
        /// Vers is not a key field and starts at offset 9, right after the 9 key bytes.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.IS_byte)]
        private DB4RF _Vers;

        /// <summary>
        /// ASCII fields have a fixed width and are initialised to blanks by InitBlankASCIIString
        /// rather than to zeros.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.IS_ASCII,Length=8)]
        private DB4RF _Mne;

        [DB4RecFldAttribute(DB4RecFldType.IS_ASCII,Length=2)]
        private DB4RF _Oper;

        [DB4RecFldAttribute(DB4RecFldType.IS_ASCII,Length=14)]
        private DB4RF _Opnd;

      
//  INTERNAL STORE OF RECORD.

        private MemoryStream _DB4Rec_ms;
        private BinaryReader _DB4Rec_br;
        private BinaryWriter _DB4Rec_bw;
        private short _DB4Rec_nVerN;
        private byte[] _DB4Rec_baDataRecord;
        private short _DB4Rec_nRecLth;
        private byte[] _DB4Rec_baWorkBuffer = null;
        private MemoryStream _DB4Rec_ms_prealloc;
        private BinaryReader _DB4Rec_br_prealloc;
        private BinaryWriter _DB4Rec_bw_prealloc;
 
/// <summary>
/// Test if a byte array matches this record type.
/// Records that can be identified as this record type exactly
/// should be.  Records that superficially resemble it closely should
/// not, but if this can't be determined, their should be a reasonable
/// number of false "yes" returns.
/// </summary>
/// <param name="aRec">byte array</param>
/// <returns></returns>
        public bool IsCorrectType(byte[] aRec)
        {
            // Byte 7 is the FmtNo field, a key field fixed at 5 by its ConstValue and
            // InitConstByte, so it is the one byte that marks a record as this type. A record of
            // another type whose byte 7 also happens to hold 5 is still accepted, and a buffer
            // shorter than 8 bytes throws IndexOutOfRangeException rather than returning false.
            if (aRec[7] == 5)
                return true;
            return false;
        }

        /// <summary>
        /// Do any housekeeping needed after reading.
        /// </summary>
        public void PostRead()
        {
            return;
        }

#region Field accessor properties

    //  OPEN PROPERTY DEFINITION FOR FIELD "RecNo", RecNo(Ones resolution), Type is IS_byte, 8 bits to a unit

    [DB4RecordToolGendProp]
    public int RecNo__Length { get { return 1; } }

    [DB4RecordToolGendProp]
    public int RecNo__Reps { get { return 1; } }

    [DB4RecordToolGendProp]
    public int RecNo__RecordOffset { get { return 0; } }

    [DB4RecordToolGendProp]
    public bool RecNo__IsConstant { get { return false; } }

    [DB4RecordToolGendProp]
    public Type RecNo__Type { get { return Type.GetType("System.Byte"); } }
        
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public byte RecNo
        {
            get
            {
                // A read on a record that holds no buffer throws rather than returning a default
                // value.
                this._DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_RecNo_Index].nOffset,
                                    this._DB4Rec_ms, this._DB4Rec_br);
            }
            set
            {
                // The setter refuses a field marked deleted (nDeletedVerN not 0). On a record with
                // no buffer it first creates an empty one, so the first set allocates the record.
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_RecNo_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_RecNo_Index].nOffset,
                            this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }

        //  OPEN PROPERTY DEFINITION FOR FIELD "Herd", 7-Digit Herd Number, Type is IS_int, 8 bits to a unit

        [DB4RecordToolGendProp]
        public int Herd__Length { get { return 4; } }

        [DB4RecordToolGendProp]
        public int Herd__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Herd__RecordOffset { get { return 1; } }

        [DB4RecordToolGendProp]
        public bool Herd__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type Herd__Type { get { return Type.GetType("System.Int32"); } }
        
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public int Herd
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // Reads the big-endian value written by PutIntBE; mixing in a little-endian read
                // would scramble the key bytes.
                return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_Herd_Index].nOffset,
                                    this._DB4Rec_ms, this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Herd_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_Herd_Index].nOffset,
                            this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }

        //  OPEN PROPERTY DEFINITION FOR FIELD "RptNo", 3-Digit Report Number, Type is IS_short, 8 bits to a unit

        [DB4RecordToolGendProp]
        public int RptNo__Length { get { return 2; } }

        [DB4RecordToolGendProp]
        public int RptNo__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int RptNo__RecordOffset { get { return 5; } }

        [DB4RecordToolGendProp]
        public bool RptNo__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type RptNo__Type { get { return Type.GetType("System.Int16"); } }
        
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public short RptNo
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetShortBE(_DB4Rec_Flds[_DB4Rec_RptNo_Index].nOffset,
                                    this._DB4Rec_ms, this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_RptNo_Index].nDeletedVerN);
                DB4.PutShortBE(_DB4Rec_Flds[_DB4Rec_RptNo_Index].nOffset,
                            this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }

        //  OPEN PROPERTY DEFINITION FOR FIELD "FmtNo", FORMAT NUMBER FOR SELECT RECORD(5), Type is IS_byte, 8 bits to a unit

        [DB4RecordToolGendProp]
        public int FmtNo__Length { get { return 1; } }

        [DB4RecordToolGendProp]
        public int FmtNo__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int FmtNo__RecordOffset { get { return 7; } }

        [DB4RecordToolGendProp]
        public bool FmtNo__IsConstant { get { return true; } }

        [DB4RecordToolGendProp]
        public Type FmtNo__Type { get { return Type.GetType("System.Byte"); } }
        
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public byte FmtNo
        {
            get
            {
                // The value comes from the field definition, not from the record bytes, so it
                // needs no buffer and is returned even on an empty record.
                return (byte)_DB4Rec_Flds[_DB4Rec_FmtNo_Index].oConstData;
            }
        }

        //  OPEN PROPERTY DEFINITION FOR FIELD "SeqNo", 3-DIGIT SEQUENCE NUMBER, Type is IS_byte, 8 bits to a unit

        [DB4RecordToolGendProp]
        public int SeqNo__Length { get { return 1; } }

        [DB4RecordToolGendProp]
        public int SeqNo__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int SeqNo__RecordOffset { get { return 8; } }

        [DB4RecordToolGendProp]
        public bool SeqNo__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type SeqNo__Type { get { return Type.GetType("System.Byte"); } }
        
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte SeqNo
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_SeqNo_Index].nOffset,
                                    this._DB4Rec_ms, this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_SeqNo_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_SeqNo_Index].nOffset,
                            this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }

        //  OPEN PROPERTY DEFINITION FOR FIELD "Vers", RECORD VERSION, Type is IS_byte, 8 bits to a unit

        [DB4RecordToolGendProp]
        public int Vers__Length { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Vers__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Vers__RecordOffset { get { return 9; } }

        [DB4RecordToolGendProp]
        public bool Vers__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type Vers__Type { get { return Type.GetType("System.Byte"); } }
        
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte Vers
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_Vers_Index].nOffset,
                                    this._DB4Rec_ms, this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Vers_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_Vers_Index].nOffset,
                            this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }

        //  OPEN PROPERTY DEFINITION FOR FIELD "Mne", Mnemonic code form used for summary, Type is IS_ASCII, 8 bits to a unit

        [DB4RecordToolGendProp]
        public int Mne__Length { get { return 8; } }

        [DB4RecordToolGendProp]
        public int Mne__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Mne__RecordOffset { get { return 10; } }

        [DB4RecordToolGendProp]
        public bool Mne__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type Mne__Type { get { return Type.GetType("System.String"); } }
        
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public string Mne
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // The length comes from the field definition (nLth = 8), so reads and writes never
                // cross into the next field at offset 18.
                return DB4.GetASCIIString(
                                _DB4Rec_Flds[_DB4Rec_Mne_Index].nOffset,
                                _DB4Rec_Flds[_DB4Rec_Mne_Index].nLth,
                                this._DB4Rec_ms, this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Mne_Index].nDeletedVerN);
                // The value is written into exactly nLth bytes at this field's offset; how shorter
                // or longer strings are padded or cut is decided by DB4.PutASCIIString.
                DB4.PutASCIIString(
                                _DB4Rec_Flds[_DB4Rec_Mne_Index].nOffset,
                                _DB4Rec_Flds[_DB4Rec_Mne_Index].nLth,
                                this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }

        //  OPEN PROPERTY DEFINITION FOR FIELD "Oper", 2-char Operator, Type is IS_ASCII, 8 bits to a unit

        [DB4RecordToolGendProp]
        public int Oper__Length { get { return 2; } }

        [DB4RecordToolGendProp]
        public int Oper__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Oper__RecordOffset { get { return 18; } }

        [DB4RecordToolGendProp]
        public bool Oper__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type Oper__Type { get { return Type.GetType("System.String"); } }
        
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public string Oper
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(
                                _DB4Rec_Flds[_DB4Rec_Oper_Index].nOffset,
                                _DB4Rec_Flds[_DB4Rec_Oper_Index].nLth,
                                this._DB4Rec_ms, this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Oper_Index].nDeletedVerN);
                DB4.PutASCIIString(
                                _DB4Rec_Flds[_DB4Rec_Oper_Index].nOffset,
                                _DB4Rec_Flds[_DB4Rec_Oper_Index].nLth,
                                this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }

        //  OPEN PROPERTY DEFINITION FOR FIELD "Opnd", OPERAND, Type is IS_ASCII, 8 bits to a unit

        [DB4RecordToolGendProp]
        public int Opnd__Length { get { return 14; } }

        [DB4RecordToolGendProp]
        public int Opnd__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int Opnd__RecordOffset { get { return 20; } }

        [DB4RecordToolGendProp]
        public bool Opnd__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type Opnd__Type { get { return Type.GetType("System.String"); } }
        
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public string Opnd
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(
                                _DB4Rec_Flds[_DB4Rec_Opnd_Index].nOffset,
                                _DB4Rec_Flds[_DB4Rec_Opnd_Index].nLth,
                                this._DB4Rec_ms, this._DB4Rec_br);
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Opnd_Index].nDeletedVerN);
                DB4.PutASCIIString(
                                _DB4Rec_Flds[_DB4Rec_Opnd_Index].nOffset,
                                _DB4Rec_Flds[_DB4Rec_Opnd_Index].nLth,
                                this._DB4Rec_ms, this._DB4Rec_bw, value);
            }
        }
#endregion


        /// <summary>
        /// This method is never called; it only makes the attribute-tagged DB4RF fields count as
        /// used.
        /// </summary>
        private void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
          // the purpose of this method is to have any uninitialized fields appear as used, in order to 
          // shut-up the compiler.
          this._RecNo.dummy = 0;
          this._Herd.dummy = 0;
          this._RptNo.dummy = 0;
          this._FmtNo.dummy = 0;
          this._SeqNo.dummy = 0;
          this._Vers.dummy = 0;
          this._Mne.dummy = 0;
          this._Oper.dummy = 0;
          this._Opnd.dummy = 0;      
        }
#region DB4TABLE METHODS AND PROPERTIES

        /// <summary>Current version number of the object (which represents a physical record).
        [DB4RecordToolGend]
        public short RecVer { get { return _DB4Rec_nVerN; } }
        /// <summary> Current default version number of the object (which represents a physical record).
        [DB4RecordToolGend]
        public short RecDefVer { get { return _DB4Rec_nCurrVer; } }
        /// <summary>How many key bytes are there?.
        [DB4RecordToolGend]
        public short KeyLth { get { return _DB4Rec_nKeyLth; } }

        // <summary> True if there are no holes in the field positions
        [DB4RecordToolGend]
        public bool Legacy { get { return _DB4Rec_bLegacy; } }

        // <summary> A preallocated work buffer for record I/O
        [DB4RecordToolGend]
        public byte[] WorkBuffer
        {            
            get 
            {
              // Created lazily on first use and then kept; the same array is returned on every
              // call, so callers share one buffer per instance.
              if (this._DB4Rec_baWorkBuffer == null)
              {
                // Sized as the record length worked out from the field table plus ExtraBytes, for
                // example 34 + 50 = 84 bytes.
                this._DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + ExtraBytes];
                  // These streams wrap the work buffer itself, so they see every write made
                  // through it. They are separate from the record's own stream (_DB4Rec_ms).
                  _DB4Rec_ms_prealloc = 
                    new MemoryStream(this._DB4Rec_baWorkBuffer);
                this._DB4Rec_br_prealloc = 
                  new BinaryReader((Stream)this._DB4Rec_ms_prealloc);
                this._DB4Rec_bw_prealloc = 
                  new BinaryWriter((Stream)this._DB4Rec_ms_prealloc);
              }
              return this._DB4Rec_baWorkBuffer; 
            }            
        }

        /// <summary> Returns byte array representing this record and the record length.
        [DB4RecordToolGend]
        public byte[] GetByteArray(out short nRecLth)
        {
            // Returns the stored length (_DB4Rec_nRecLth), which may differ from the defined
            // length of 34.
            nRecLth = this._DB4Rec_nRecLth;
            return DB4.GetByteArray((IDB4Record)this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
        }

        // <summary>Initializes constant record fields to their default values, in order to meet increasing numbers of
        // interoperable RDBMS field conventions.
        [DB4RecordToolGend]
        public void InitConstants()
        {
            DB4.InitConstants((IDB4Record)this);
        }

        /// <summary> GETS the key byte array from the current record
        [DB4RecordToolGend]
        public byte[] RetrieveKey()
        {
            // Uses the record's byte array directly, so it needs a loaded or initialised record;
            // the key is the first 9 bytes.
            return DB4.RetrieveKey(this._DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this as IDB4Record);
        }

        /// <summary> Turn off Bitfield state flags (BWISet) for every Bit field in the table, fill with 1s.
        [DB4RecordToolGend]
        public void InitBitFldState(short nIndex)
        {
        }

        /// <summary> Turn off Bitfield state flags (BWISet) for every Bit field in the table, fill with 0s.
        [DB4RecordToolGend]
        public void ResetBitFldState(short nIndex)
        {
        }

        /// <summary>Set all key fields to their initial (default) values, if record has not been instantiated
        /// init all fields.  If record is instantiated, just key fields.  NOTE: the table parameter of this
        /// method must be "static", so we just let it, and all type info point to this class.
        [DB4RecordToolGendAttribute]
        public void SetByteArray(byte[] aRec, short nRecLth)
        {
            _DB4Rec_nRecLth = nRecLth;
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br,
                ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer,
                ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
        }

        [DB4RecordToolGendAttribute]
        public void SetByteArrayNxt(byte[] aRec, short nRecLth)
        {
            _DB4Rec_nRecLth = nRecLth;
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br,
                ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer,
                ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds,
                _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
        }

        [DB4RecordToolGendAttribute]
        public void SetEmpty()
        {
            _DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br,
                ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
        }

        [DB4RecordToolGendAttribute]
        public void Initialize()
        {
            _DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br,
                ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
        }

        [DB4RecordToolGend]
        public void InitKey()
        {
            // With no buffer yet, SetEmpty builds one so that InitKey has streams to write to;
            // otherwise only the key fields are reset and the other field values are kept.
            if (_DB4Rec_ms == null)
            {
                this.SetEmpty();
            }
            DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this as IDB4Record);
        }

        ///<summary>Bitfields are stored as byteseven if they are greater or less than 1-byte in length, so some bit fields may be
        /// way too big to be needed.  This method sets the extra bytes to empty of those fields WITHOUT clearing the entire record
        /// like InitKey does.
        [DB4RecordToolGend]
        public void InitUnusedBitFlds()
        {
        }

        //  go get this record's field defs (MetaData)
        [DB4RecordToolGend]
        public DB4Fld[] RecordFieldArray
        {
            get
            {
                return _DB4Rec_Flds;
            }
        }

        // go get the 'extra' buffer size that is allocated with the record.
        [DB4RecordToolGend]
        public short ExtraBytes
        {
            get { return _DB4Rec_nExtraBytes; }
        }

        // allow caller to see this record's defined total length.
        [DB4RecordToolGend]
        public short RecordLth
        {
            get { return _DB4Rec_nDefRecLth; }
        }

        //get this record's left trimmed class name
        [DB4RecordToolGend]
        public string RecordType
        {
            get { return _DB4Rec_strRecType; }
        }

        //return ref to the tables MemoryStream.
        [DB4RecordToolGend]
        public MemoryStream MemStream
        {
            get { return this._DB4Rec_ms; }
        }

        //return ref to the tables Binary reader.
        [DB4RecordToolGend]
        public BinaryReader BReader
        {
            get { return this._DB4Rec_br; }
        }

        //return ref to the tables BinaryWriter.
        [DB4RecordToolGend]
        public BinaryWriter BWriter
        {
            get { return this._DB4Rec_bw; }
        }

        //return ref to the tables byte array.
        [DB4RecordToolGend]
        public byte[] ByteArray
        {
            get { return this._DB4Rec_baDataRecord; }
        }

        //return how many Key Fields thereare in the Record
        [DB4RecordToolGend]
        public short CountKeyFields
        {
            get { return _DB4Rec_nKeyFlds; }
        }

        // get and set the ItemArray per Rec - an array of object data
        [DB4RecordToolGend]
        public object[] ItemArray
        {
            get
            {
                // Filled in the order of the _Index constants; the getter needs a loaded record
                // because every non-constant getter checks for a null stream.
                object[] oa=new object[_DB4Rec_nFlds];
                oa[_DB4Rec_RecNo_Index] = this.RecNo;
                oa[_DB4Rec_Herd_Index] = this.Herd;
                oa[_DB4Rec_RptNo_Index] = this.RptNo;
                // FmtNo is read from its constant definition; it is included here but not written
                // back by the setter.
                oa[_DB4Rec_FmtNo_Index] = this.FmtNo;
                oa[_DB4Rec_SeqNo_Index] = this.SeqNo;
                oa[_DB4Rec_Vers_Index] = this.Vers;
                oa[_DB4Rec_Mne_Index] = this.Mne;
                oa[_DB4Rec_Oper_Index] = this.Oper;
                oa[_DB4Rec_Opnd_Index] = this.Opnd;

                return oa;
            }
            set
            {
                // The casts are direct unboxing, so each element must already be exactly the
                // field's type; for example a boxed int for RecNo throws InvalidCastException.
                this.RecNo = (byte)value[_DB4Rec_RecNo_Index];
                this.Herd = (int)value[_DB4Rec_Herd_Index];
                this.RptNo = (short)value[_DB4Rec_RptNo_Index];
                // FmtNo (index 3) is skipped because it has no setter; the value supplied at that
                // position is ignored.
                this.SeqNo = (byte)value[_DB4Rec_SeqNo_Index];
                this.Vers = (byte)value[_DB4Rec_Vers_Index];
                this.Mne = (string)value[_DB4Rec_Mne_Index];
                this.Oper = (string)value[_DB4Rec_Oper_Index];
                this.Opnd = (string)value[_DB4Rec_Opnd_Index];
            }
        }

 
        // clone this record
        [DB4RecordToolGend]
        public object Clone()
        {
            // Makes a deep copy: the byte array is duplicated and new streams are made over the
            // copy, so changes to the clone never reach the original.
            Sel r = new Sel();

            r._DB4Rec_nVerN = this._DB4Rec_nVerN;
            r._DB4Rec_nRecLth = this._DB4Rec_nRecLth;

            // A source with no data gives a clone with no buffer, which throws on the first read
            // just as the source would.
            if (this._DB4Rec_baDataRecord != null)
            {
                r._DB4Rec_baDataRecord = (byte[])this._DB4Rec_baDataRecord.Clone();
                r._DB4Rec_ms = new MemoryStream(r._DB4Rec_baDataRecord);
                r._DB4Rec_br = new BinaryReader((Stream)r._DB4Rec_ms);
                r._DB4Rec_bw = new BinaryWriter((Stream)r._DB4Rec_ms);
            }
            return r;
        }


        internal void _DB4Rec_ChkNullGets()
        {
            // Reading before any data is loaded or set reports the "GetNullRec" error instead of a
            // NullReferenceException.
            if (this._DB4Rec_ms == null)
                throw (new DB4Exception(DB4.LookUpExpString("GetNullRec")));
        }


        internal void _DB4Rec_ChkEmpty(short nDeleted)
        {
            // The deleted check runs before allocation, so writing a deleted field fails without
            // creating a buffer.
            if (nDeleted != 0)
            {
                throw (new DB4Exception(DB4.LookUpExpString("SetDelFld")));
            }
            if (this._DB4Rec_ms == null)
                this.SetEmpty();
        }
#endregion 

 
 
        // The --- field information - 
        [DB4RecordPersistRecInfo((short)9,(short)1,(short)5,(short)50,"Sel",(short)9,true)]

        [DB4RecordPersistFldInfo((short)0,(short)1,(short)0,
            "LANNOLOR.DB4CLR.DB4.InitZero",
            DB4RecFldType.IS_byte,
            typeof(DB4RecordNullPlaceHolder),
            "RecNo","RecNo","System.Byte","RecNo",
            false,(short)1,false,false,(short)0,
            "","","","","","",(short)1)]

        [DB4RecordPersistFldInfo((short)1,(short)4,(short)0,
            "LANNOLOR.DB4CLR.DB4.InitZero",
            DB4RecFldType.IS_int,
            typeof(DB4RecordNullPlaceHolder),
            "Herd","Herd","System.Int32","Herd",
            false,(short)2,false,false,(short)1,
            "","","","","","",(short)1)]

        [DB4RecordPersistFldInfo((short)5,(short)2,(short)0,
            "LANNOLOR.DB4CLR.DB4.InitZero",
            DB4RecFldType.IS_short,
            typeof(DB4RecordNullPlaceHolder),
            "RptNo","RptNo","System.Int16","RptNo",
            false,(short)3,false,false,(short)2,
            "","","","","","",(short)1)]

        [DB4RecordPersistFldInfo((short)7,(short)1,(short)0,
            "LANNOLOR.DB4CLR.DB4.InitConstByte",
            DB4RecFldType.IS_byte,
            5,
            "FmtNo","FmtNo","System.Byte","FmtNo",
            false,(short)4,false,false,(short)3,
            "","","","","","",(short)1)]

        [DB4RecordPersistFldInfo((short)8,(short)1,(short)0,
            "LANNOLOR.DB4CLR.DB4.InitZero",
            DB4RecFldType.IS_byte,
            typeof(DB4RecordNullPlaceHolder),
            "SeqNo","SeqNo","System.Byte","SeqNo",
            false,(short)5,false,false,(short)4,
            "","","","","","",(short)1)]

        [DB4RecordPersistFldInfo((short)9,(short)1,(short)0,
            "LANNOLOR.DB4CLR.DB4.InitZero",
            DB4RecFldType.IS_byte,
            typeof(DB4RecordNullPlaceHolder),
            "Vers","Vers","System.Byte","Vers",
            false,(short)0,false,false,(short)5,
            "","","","","","",(short)1)]

        [DB4RecordPersistFldInfo((short)10,(short)8,(short)0,
            "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString",
            DB4RecFldType.IS_ASCII,
            typeof(DB4RecordNullPlaceHolder),
            "Mne","Mne","System.String","Mne",
            false,(short)0,false,false,(short)6,
            "","","","","","",(short)1)]

        [DB4RecordPersistFldInfo((short)18,(short)2,(short)0,
            "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString",
            DB4RecFldType.IS_ASCII,
            typeof(DB4RecordNullPlaceHolder),
            "Oper","Oper","System.String","Oper",
            false,(short)0,false,false,(short)7,
            "","","","","","",(short)1)]

        [DB4RecordPersistFldInfo((short)20,(short)14,(short)0,
            "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString",
            DB4RecFldType.IS_ASCII,
            typeof(DB4RecordNullPlaceHolder),
            "Opnd","Opnd","System.String","Opnd",
            false,(short)0,false,false,(short)8,
            "","","","","","",(short)1)]      

        private readonly static DB4Fld[] _DB4Rec_Flds = 
                {
                      new DB4Fld(    (short)0,
                                (short)1,
                                (short)0,
                                DB4.InitZero, 
                                // next line is only for possible constant field -- default value for the field
                                null, 
                                /*Find code in Common Code file*/ "RecNo", 
                                /*Indices file*/ "RecNo", 
                                System.Type.GetType("System.Byte"), //type
                                (short)0,
                                // next number is the min number of elements that are there in the string
                                (short)1,
                                (short)1   // Length in bytes                     
                                ),

                      new DB4Fld(    (short)1,
                                (short)4,
                                (short)0,
                                DB4.InitZero, 
                                // next line is only for possible constant field -- default value for the field
                                null, 
                                /*Find code in Common Code file*/ "Herd", 
                                /*Indices file*/ "Herd", 
                                System.Type.GetType("System.Int32"), //type
                                (short)0,
                                // next number is the min number of elements that are there in the string
                                (short)1,
                                (short)4   // Length in bytes                     
                                ),

                      new DB4Fld(    (short)5,
                                (short)2,
                                (short)0,
                                DB4.InitZero, 
                                // next line is only for possible constant field -- default value for the field
                                null, 
                                /*Find code in Common Code file*/ "RptNo", 
                                /*Indices file*/ "RptNo", 
                                System.Type.GetType("System.Int16"), //type
                                (short)0,
                                // next number is the min number of elements that are there in the string
                                (short)1,
                                (short)2   // Length in bytes                     
                                ),

                      new DB4Fld(    (short)7,
                                (short)1,
                                (short)0,
                                DB4.InitConstByte, 
                                // next line is only for possible constant field -- default value for the field
                                ((byte)5), 
                                /*Find code in Common Code file*/ "FmtNo", 
                                /*Indices file*/ "FmtNo", 
                                System.Type.GetType("System.Byte"), //type
                                (short)0,
                                // next number is the min number of elements that are there in the string
                                (short)1,
                                (short)1   // Length in bytes                     
                                ),

                      new DB4Fld(    (short)8,
                                (short)1,
                                (short)0,
                                DB4.InitZero, 
                                // next line is only for possible constant field -- default value for the field
                                null, 
                                /*Find code in Common Code file*/ "SeqNo", 
                                /*Indices file*/ "SeqNo", 
                                System.Type.GetType("System.Byte"), //type
                                (short)0,
                                // next number is the min number of elements that are there in the string
                                (short)1,
                                (short)1   // Length in bytes                     
                                ),

                      new DB4Fld(    (short)9,
                                (short)1,
                                (short)0,
                                DB4.InitZero, 
                                // next line is only for possible constant field -- default value for the field
                                null, 
                                /*Find code in Common Code file*/ "Vers", 
                                /*Indices file*/ "Vers", 
                                System.Type.GetType("System.Byte"), //type
                                (short)0,
                                // next number is the min number of elements that are there in the string
                                (short)1,
                                (short)1   // Length in bytes                     
                                ),

                      new DB4Fld(    (short)10,
                                (short)8,
                                (short)0,
                                DB4.InitBlankASCIIString, 
                                // next line is only for possible constant field -- default value for the field
                                null, 
                                /*Find code in Common Code file*/ "Mne", 
                                /*Indices file*/ "Mne", 
                                System.Type.GetType("System.String"), //type
                                (short)0,
                                // next number is the min number of elements that are there in the string
                                (short)1,
                                (short)8   // Length in bytes                     
                                ),

                      new DB4Fld(    (short)18,
                                (short)2,
                                (short)0,
                                DB4.InitBlankASCIIString, 
                                // next line is only for possible constant field -- default value for the field
                                null, 
                                /*Find code in Common Code file*/ "Oper", 
                                /*Indices file*/ "Oper", 
                                System.Type.GetType("System.String"), //type
                                (short)0,
                                // next number is the min number of elements that are there in the string
                                (short)1,
                                (short)2   // Length in bytes                     
                                ),

                      new DB4Fld(    (short)20,
                                (short)14,
                                (short)0,
                                DB4.InitBlankASCIIString, 
                                // next line is only for possible constant field -- default value for the field
                                null, 
                                /*Find code in Common Code file*/ "Opnd", 
                                /*Indices file*/ "Opnd", 
                                System.Type.GetType("System.String"), //type
                                (short)0,
                                // next number is the min number of elements that are there in the string
                                (short)1,
                                (short)14   // Length in bytes                     
                                )

                }; // end of field def array 
    }
}
