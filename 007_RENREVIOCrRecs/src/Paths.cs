/*
 * Maps a fixed 111-byte record buffer to typed properties through the DB4 helper library, with
 * eight fields at fixed offsets and the first nine bytes forming the key. Field positions come
 * from the static _DB4Rec_Flds table, and the field index constants select entries in it.
 * SetByteArray, SetEmpty or Initialize attach a byte array wrapped in a MemoryStream with a reader
 * and writer; each getter reads from those streams and each setter writes to them. Reading a field
 * before any buffer is attached throws, while writing one first creates an empty record. FmtNo is
 * fixed at 6 and is never read from the buffer.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.CrRecs
{
  [LANNOLOR.DB4CLR.DB4RecordAttribute(Legacy=true)]
  public partial class Paths : LANNOLOR.DB4CLR.IDB4Record, System.ICloneable
  {
#region Structure Definitions
//----------
// Version-Independent Constants/Variables
//----------
private             const short  _DB4Rec_nCurrVer    = 1;
/// <summary>
/// Key length 9 is the sum of the five key fields' lengths: RecNo 1 + Herd 4 + RptNo 2 + FmtNo 1 +
/// SeqNo 1, covering offsets 0 through 8.
/// </summary>
private             const short  _DB4Rec_nKeyLth     = 9;
private             const short  _DB4Rec_nKeyFlds     = 5;
private             const short  _DB4Rec_nFlds        = 8;
private             const short  _DB4Rec_nBitFlds     = 0;
private             const short  _DB4Rec_nExtraBytes  = 50;
/// <summary>
/// Default length 111 is the last field's offset plus its length: Path starts at 11 and is 100
/// bytes long. The 50 extra bytes are not included here; only the work buffer adds them.
/// </summary>
private             const short  _DB4Rec_nDefRecLth   = 111;
private             const string _DB4Rec_strRecType   = "Paths";
private             const bool   _DB4Rec_bLegacy      = true;

//----------
// Field Numbers
//----------
private             const short  _DB4Rec_RecNo_Index  = 0;
/// <summary>
/// Each index constant is the position of its field in _DB4Rec_Flds and in ItemArray, so the two
/// must keep the same order.
/// </summary>
private             const short  _DB4Rec_Herd_Index  = 1;
private             const short  _DB4Rec_RptNo_Index  = 2;
private             const short  _DB4Rec_FmtNo_Index  = 3;
private             const short  _DB4Rec_SeqNo_Index  = 4;
private             const short  _DB4Rec_Vers_Index  = 5;
private             const short  _DB4Rec_Active_Index  = 6;
private             const short  _DB4Rec_Path_Index  = 7;
#endregion

#region Record Field Definitions
    /// <summary>
    /// KeyFieldNumber gives each key field's place in the key, from 1 to 5, matching the order of
    /// their offsets.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)3, KeyFieldNumber=(short)1)]
    private LANNOLOR.DB4CLR.DB4RF _RecNo;

    [LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)9, KeyFieldNumber=(short)2)]
    private LANNOLOR.DB4CLR.DB4RF _Herd;

    [LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)5, KeyFieldNumber=(short)3)]
    private LANNOLOR.DB4CLR.DB4RF _RptNo;

    /// <summary>
    /// ConstValue 6 is the same value the field table stores for FmtNo, and IsCorrectType checks
    /// for it at offset 7.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)3, ConstValue=6, KeyFieldNumber=(short)4)]
    private LANNOLOR.DB4CLR.DB4RF _FmtNo;

    [LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)3, KeyFieldNumber=(short)5)]
    private LANNOLOR.DB4CLR.DB4RF _SeqNo;

    [LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)3)]
    private LANNOLOR.DB4CLR.DB4RF _Vers;

    /// <summary>
    /// Active and Path use the same field type and differ only in length: 1 byte here and 100 for
    /// Path.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)27, Length=(Int16)1)]
    private LANNOLOR.DB4CLR.DB4RF _Active;

    [LANNOLOR.DB4CLR.DB4RecFldAttribute((LANNOLOR.DB4CLR.DB4RecFldType)27, Length=(Int16)100)]
    private LANNOLOR.DB4CLR.DB4RF _Path;
#endregion

#region Other Private Record Data Members
    /// <summary>
    /// The stream, reader and writer stay null until a buffer is attached. Getters test _DB4Rec_ms
    /// for null to detect a record that has no data yet.
    /// </summary>
    private System.IO.MemoryStream _DB4Rec_ms;
    private System.IO.BinaryReader _DB4Rec_br;
    private System.IO.BinaryWriter _DB4Rec_bw;
    /// <summary>
    /// Version number filled in by DB4.SetByteArray through a ref argument. RecVer returns it,
    /// which can differ from the constant current version of 1.
    /// </summary>
    private  short                 _DB4Rec_nVerN;
    private       byte[]           _DB4Rec_baDataRecord;
    private  short                 _DB4Rec_nRecLth;

    //----------
    // Work Buffer
    //----------
    private      byte[]           _DB4Rec_baWorkBuffer;
    /// <summary>
    /// These wrap _DB4Rec_baWorkBuffer and are assigned only when WorkBuffer is first read.
    /// SetByteArrayNxt passes them along, so their values depend on whether WorkBuffer has been
    /// read.
    /// </summary>
    private      System.IO.MemoryStream _DB4Rec_ms_prealloc;
    private      System.IO.BinaryReader _DB4Rec_br_prealloc;
    private      System.IO.BinaryWriter _DB4Rec_bw_prealloc;
#endregion

#region Record Instance Methods
    /// <summary>
    /// Recognises this record type by the FmtNo byte at offset 7 holding 6. The array must hold at
    /// least 8 bytes or indexing throws.
    /// </summary>
    public bool IsCorrectType(byte[] aRec)
    {
        if(aRec[7] == (byte)6)
        {
            return(true);
        }
        else
        {
            return(false);
        }
    }

    /// <summary>
    /// Hook run after a read; this record type does nothing here.
    /// </summary>
    public void PostRead()
    {
    }
#endregion

#region Record Fields Accessor Methods
    [DB4RecordToolGendProp()]
    public int          RecNo__Length      {get {return (1);}}
    [DB4RecordToolGendProp()]
    public int          RecNo__Reps        {get {return (1);}}
    [DB4RecordToolGendProp()]
    public int          RecNo__RecordOffset {get {return (0);}}
    [DB4RecordToolGendProp()]
    public bool         RecNo__IsConstant  {get {return (false);}}
    [DB4RecordToolGendProp()]
    public System.Type  RecNo__Type        {get {return (System.Type.GetType("System.Byte"));}}
    [DB4RecordToolGendProp()]
    [DB4RecordField()]
    public System.Byte RecNo
    {
        // Reads one byte at the field's offset from the table, which is 0 for RecNo. Throws
        // DB4Exception when no buffer has been attached.
        get    {_DB4Rec_ChkNullGets(); return (DB4.GetByte(_DB4Rec_Flds[_DB4Rec_RecNo_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));}
        // The setter first rejects a field marked deleted, then creates an empty record if none
        // exists. A write on a fresh instance therefore succeeds.
        set    {_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_RecNo_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[_DB4Rec_RecNo_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
    }
     
    [DB4RecordToolGendProp()]
    public int          Herd__Length      {get {return (4);}}
    [DB4RecordToolGendProp()]
    public int          Herd__Reps        {get {return (1);}}
    [DB4RecordToolGendProp()]
    public int          Herd__RecordOffset {get {return (1);}}
    [DB4RecordToolGendProp()]
    public bool         Herd__IsConstant  {get {return (false);}}
    [DB4RecordToolGendProp()]
    public System.Type  Herd__Type        {get {return (System.Type.GetType("System.Int32"));}}
    [DB4RecordToolGendProp()]
    [DB4RecordField()]
    public System.Int32 Herd
    {
        // Herd occupies offsets 1 to 4. It is read and written with the library's GetIntBE and
        // PutIntBE helpers.
        get    {_DB4Rec_ChkNullGets(); return (DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_Herd_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));}
        set    {_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Herd_Index].nDeletedVerN); DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_Herd_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
    }
     
    [DB4RecordToolGendProp()]
    public int          RptNo__Length      {get {return (2);}}
    [DB4RecordToolGendProp()]
    public int          RptNo__Reps        {get {return (1);}}
    [DB4RecordToolGendProp()]
    public int          RptNo__RecordOffset {get {return (5);}}
    [DB4RecordToolGendProp()]
    public bool         RptNo__IsConstant  {get {return (false);}}
    [DB4RecordToolGendProp()]
    public System.Type  RptNo__Type        {get {return (System.Type.GetType("System.Int16"));}}
    [DB4RecordToolGendProp()]
    [DB4RecordField()]
    public System.Int16 RptNo
    {
        // RptNo is two bytes at offsets 5 and 6, just before the constant FmtNo byte.
        get    {_DB4Rec_ChkNullGets(); return (DB4.GetShortBE(_DB4Rec_Flds[_DB4Rec_RptNo_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));}
        set    {_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_RptNo_Index].nDeletedVerN); DB4.PutShortBE(_DB4Rec_Flds[_DB4Rec_RptNo_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
    }
     
    [DB4RecordToolGendProp()]
    public int          FmtNo__Length      {get {return (1);}}
    [DB4RecordToolGendProp()]
    public int          FmtNo__Reps        {get {return (1);}}
    [DB4RecordToolGendProp()]
    public int          FmtNo__RecordOffset {get {return (7);}}
    [DB4RecordToolGendProp()]
    public bool         FmtNo__IsConstant  {get {return (true);}}
    [DB4RecordToolGendProp()]
    public System.Type  FmtNo__Type        {get {return (System.Type.GetType("System.Byte"));}}
    [DB4RecordToolGendProp()]
    [DB4RecordField()]
    public System.Byte FmtNo
    {
        // Returns the constant stored in the static field table, not the buffer byte, so it works
        // even with no record attached. There is no setter.
        get    {return ((System.Byte)_DB4Rec_Flds[_DB4Rec_FmtNo_Index].oConstData);}
    }
     
    [DB4RecordToolGendProp()]
    public int          SeqNo__Length      {get {return (1);}}
    [DB4RecordToolGendProp()]
    public int          SeqNo__Reps        {get {return (1);}}
    [DB4RecordToolGendProp()]
    public int          SeqNo__RecordOffset {get {return (8);}}
    [DB4RecordToolGendProp()]
    public bool         SeqNo__IsConstant  {get {return (false);}}
    [DB4RecordToolGendProp()]
    public System.Type  SeqNo__Type        {get {return (System.Type.GetType("System.Byte"));}}
    [DB4RecordToolGendProp()]
    [DB4RecordField()]
    public System.Byte SeqNo
    {
        get    {_DB4Rec_ChkNullGets(); return (DB4.GetByte(_DB4Rec_Flds[_DB4Rec_SeqNo_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));}
        set    {_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_SeqNo_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[_DB4Rec_SeqNo_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
    }
     
    [DB4RecordToolGendProp()]
    public int          Vers__Length      {get {return (1);}}
    [DB4RecordToolGendProp()]
    public int          Vers__Reps        {get {return (1);}}
    [DB4RecordToolGendProp()]
    public int          Vers__RecordOffset {get {return (9);}}
    [DB4RecordToolGendProp()]
    public bool         Vers__IsConstant  {get {return (false);}}
    [DB4RecordToolGendProp()]
    public System.Type  Vers__Type        {get {return (System.Type.GetType("System.Byte"));}}
    [DB4RecordToolGendProp()]
    [DB4RecordField()]
    public System.Byte Vers
    {
        get    {_DB4Rec_ChkNullGets(); return (DB4.GetByte(_DB4Rec_Flds[_DB4Rec_Vers_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));}
        set    {_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Vers_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[_DB4Rec_Vers_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
    }
     
    [DB4RecordToolGendProp()]
    public int          Active__Length      {get {return (1);}}
    [DB4RecordToolGendProp()]
    public int          Active__Reps        {get {return (1);}}
    [DB4RecordToolGendProp()]
    public int          Active__RecordOffset {get {return (10);}}
    [DB4RecordToolGendProp()]
    public bool         Active__IsConstant  {get {return (false);}}
    [DB4RecordToolGendProp()]
    public System.Type  Active__Type        {get {return (System.Type.GetType("System.String"));}}
    [DB4RecordToolGendProp()]
    [DB4RecordField()]
    public System.String Active
    {
        // The string length comes from the table's nLth, which is 1 here. Active is read as
        // exactly one ASCII character at offset 10.
        get    {_DB4Rec_ChkNullGets(); return (DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_Active_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Active_Index].nLth, _DB4Rec_ms, _DB4Rec_br));}
        set    {_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Active_Index].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_Active_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Active_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);}
    }
     
    [DB4RecordToolGendProp()]
    public int          Path__Length      {get {return (100);}}
    [DB4RecordToolGendProp()]
    public int          Path__Reps        {get {return (1);}}
    [DB4RecordToolGendProp()]
    public int          Path__RecordOffset {get {return (11);}}
    [DB4RecordToolGendProp()]
    public bool         Path__IsConstant  {get {return (false);}}
    [DB4RecordToolGendProp()]
    public System.Type  Path__Type        {get {return (System.Type.GetType("System.String"));}}
    [DB4RecordToolGendProp()]
    [DB4RecordField()]
    public System.String Path
    {
        get    {_DB4Rec_ChkNullGets(); return (DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_Path_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Path_Index].nLth, _DB4Rec_ms, _DB4Rec_br));}
        // Writes at most the table length of 100 bytes starting at offset 11. How shorter or
        // longer strings are fitted to that length is left to PutASCIIString.
        set    {_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Path_Index].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_Path_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Path_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);}
    }
#endregion

#region Code to Prevent Unreferenced Symbol Warnings
    /// <summary>
    /// Assigns each field's dummy member so that every private field declared only for its
    /// attribute is referenced.
    /// </summary>
    private void _DB4Rec_DummyToPreventUnreferencedSymbols()
    {
        this._RecNo.dummy                           = 0;
        this._Herd.dummy                           = 0;
        this._RptNo.dummy                           = 0;
        this._FmtNo.dummy                           = 0;
        this._SeqNo.dummy                           = 0;
        this._Vers.dummy                            = 0;
        this._Active.dummy                          = 0;
        this._Path.dummy                            = 0;
    }
#endregion

#region General Record Accessor Methods
    [DB4RecordToolGendAttribute]
    public Int16 RecVer{
        // Version taken from the last attached buffer. It is 0 on a new instance until
        // SetByteArray sets it.
        get{return(_DB4Rec_nVerN);}
    }

    [DB4RecordToolGendAttribute]
    public Int16 RecDefVer{
        get{return(_DB4Rec_nCurrVer);}
    }

    [DB4RecordToolGendAttribute]
    public Int16 KeyLth{
        get{return(_DB4Rec_nKeyLth);}
    }

    [DB4RecordToolGendAttribute]
    public Boolean Legacy{
        get{return(_DB4Rec_bLegacy);}
    }

    [DB4RecordToolGendAttribute]
    public System.Byte[] WorkBuffer
    {
        get
        {
            if(_DB4Rec_baWorkBuffer == null)
            {
                // Size is the record length computed from the field table plus 50 extra bytes.
                // With the 111-byte layout that would give 161. The buffer is allocated once and
                // then reused.
                _DB4Rec_baWorkBuffer = new Byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
                _DB4Rec_ms_prealloc = new System.IO.MemoryStream(_DB4Rec_baWorkBuffer);
                _DB4Rec_br_prealloc = new System.IO.BinaryReader(_DB4Rec_ms_prealloc);
                _DB4Rec_bw_prealloc = new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);
            }
            return(_DB4Rec_baWorkBuffer);
        }
    }

    [DB4RecordToolGendAttribute]
    public System.Byte[] GetByteArray(out Int16 nRecLth)
    {
        // Reports the length stored by the last SetByteArray, SetEmpty or Initialize call, which
        // may differ from the length of the array returned.
        nRecLth = _DB4Rec_nRecLth;
        return(DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth));
    }

    [DB4RecordToolGendAttribute]
    public void InitConstants()
    {
        DB4.InitConstants(this);
    }

    [DB4RecordToolGendAttribute]
    public System.Byte[] RetrieveKey()
    {
        // Passes the attached record and key length 9 to the library to extract the key bytes.
        return(DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this));
    }

    /// <summary>
    /// With _DB4Rec_nBitFlds equal to 0 this record has no bit fields, so this and the other
    /// bit-field methods are empty.
    /// </summary>
    [DB4RecordToolGendAttribute]
    public void InitBitFldState(Int16 nIndex)
    {
    }

    [DB4RecordToolGendAttribute]
    public void ResetBitFldState(Int16 nIndex)
    {
    }

    [DB4RecordToolGendAttribute]
    public void SetByteArray(byte[] aRec, short nRecLth)
    {
        // The length is stored before the call because DB4.SetByteArray takes it by ref and may
        // change it, along with the streams, the version and the data array.
        _DB4Rec_nRecLth = nRecLth;
        DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br,
            ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer,
            ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
    }

    [DB4RecordToolGendAttribute]
    public void SetByteArrayNxt(byte[] aRec, short nRecLth)
    {
        _DB4Rec_nRecLth = nRecLth;
        // Same as SetByteArray, but it also passes the preallocated work-buffer streams.
        DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br,
            ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer,
            ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds,
            _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
    }

    [DB4RecordToolGendAttribute]
    public void SetEmpty()
    {
        // Replaces the data array and streams with an empty record. Getters can be used afterwards
        // without throwing.
        _DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br,
            ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
    }

    [DB4RecordToolGendAttribute]
    public void Initialize()
    {
        // Unlike SetEmpty, this passes the record itself, so the library can apply each field's
        // Init delegate. For example, FmtNo is set through InitConstByte to 6.
        _DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br,
            ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
    }

    [DB4RecordToolGendAttribute]
    public void InitKey()
    {
        // DB4.InitKey needs the streams, so an empty record is created first when none exists.
        if(_DB4Rec_ms == null)
        {
            SetEmpty();
        }

        DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
    }

    [DB4RecordToolGendAttribute]
    public void InitUnusedBitFlds()
    {
    }

    [DB4RecordToolGendAttribute]
    public LANNOLOR.DB4CLR.DB4Fld[] RecordFieldArray{get{return(_DB4Rec_Flds);}}

    [DB4RecordToolGendAttribute]
    public Int16 ExtraBytes{get{return(_DB4Rec_nExtraBytes);}}

    [DB4RecordToolGendAttribute]
    public Int16 RecordLth{get{return(_DB4Rec_nDefRecLth);}}

    [DB4RecordToolGendAttribute]
    public String RecordType{get{return(_DB4Rec_strRecType);}}

    [DB4RecordToolGendAttribute]
    public System.IO.MemoryStream MemStream{get{return(_DB4Rec_ms);}}

    [DB4RecordToolGendAttribute]
    public System.IO.BinaryReader BReader{get{return(_DB4Rec_br);}}

    [DB4RecordToolGendAttribute]
    public System.IO.BinaryWriter BWriter{get{return(_DB4Rec_bw);}}

    [DB4RecordToolGendAttribute]
    public byte[] ByteArray{get{return(_DB4Rec_baDataRecord);}}

    [DB4RecordToolGendAttribute]
    public Int16 CountKeyFields{get{return(_DB4Rec_nKeyFlds);}}

    [DB4RecordToolGendAttribute]
    public System.Object[] ItemArray
    {
        get
        {
            // Values are boxed in field-index order. Reading this with no buffer attached throws
            // on the first getter.
            System.Object[] oa = new Object[8];

            oa[0] = this.RecNo;
            oa[_DB4Rec_Herd_Index] = this.Herd;
            oa[_DB4Rec_RptNo_Index] = this.RptNo;
            oa[_DB4Rec_FmtNo_Index] = this.FmtNo;
            oa[_DB4Rec_SeqNo_Index] = this.SeqNo;
            oa[_DB4Rec_Vers_Index] = this.Vers;
            oa[_DB4Rec_Active_Index] = this.Active;
            oa[_DB4Rec_Path_Index] = this.Path;

            return(oa);
        }

        set
        {
            // FmtNo is skipped because it is read-only. Each element must unbox to the exact field
            // type: an int where a byte is expected throws InvalidCastException. The array needs
            // at least 8 elements.
            this.RecNo = (System.Byte)value[0];
            this.Herd = (System.Int32)value[_DB4Rec_Herd_Index];
            this.RptNo = (System.Int16)value[_DB4Rec_RptNo_Index];
            this.SeqNo = (System.Byte)value[_DB4Rec_SeqNo_Index];
            this.Vers = (System.Byte)value[_DB4Rec_Vers_Index];
            this.Active = (System.String)value[_DB4Rec_Active_Index];
            this.Path = (System.String)value[_DB4Rec_Path_Index];
        }
    }

    [DB4RecordToolGendAttribute]
    public System.Object Clone()
    {
        RENREVIO.CrRecs.Paths o;
        o = new RENREVIO.CrRecs.Paths();
        // Copies the version and length, then gives the clone its own copy of the bytes and new
        // streams over it, so writes to one object do not change the other. The work buffer is not
        // copied.
        o._DB4Rec_nVerN = this._DB4Rec_nVerN;
        o._DB4Rec_nRecLth = this._DB4Rec_nRecLth;

        if(_DB4Rec_baDataRecord != null)
        {
            o._DB4Rec_baDataRecord = (byte[])(_DB4Rec_baDataRecord.Clone());
            o._DB4Rec_ms = new MemoryStream(o._DB4Rec_baDataRecord);
            o._DB4Rec_br = new BinaryReader(o._DB4Rec_ms);
            o._DB4Rec_bw = new BinaryWriter(o._DB4Rec_ms);
        }
        return(o);
    }

    /// <summary>
    /// Guard used by every getter except FmtNo. It throws the library's "GetNullRec" message when
    /// no stream exists.
    /// </summary>
    internal void _DB4Rec_ChkNullGets()
    {
        if(_DB4Rec_ms == null)
        {
            throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
        }
    }

    internal void _DB4Rec_ChkEmpty(Int16 nDeleted)
    {
        // A nonzero nDeletedVerN from the field table makes the setter throw. Every entry in this
        // table passes 0, so no field here is rejected.
        if(nDeleted != (Int16) 0)
        {
            throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
        }

        if(_DB4Rec_ms == null)
        {
            SetEmpty();
        }
    }
#endregion

#region Record Field Declaration Structure
    /// <summary>
    /// These attributes restate the class constants and the offset and length of each entry in
    /// _DB4Rec_Flds, listed in a different order. Any change to the layout must be made in the
    /// attributes, the array, the constants and the __Length and __RecordOffset properties alike.
    /// The static array is shared by all instances.
    /// </summary>
    [DB4RecordPersistRecInfoAttribute((Int16)(9), (Int16)(1), (Int16)(5), (Int16)(50), "Paths", (Int16)(8), (Boolean)(true))]
    [DB4RecordPersistFldInfoAttribute((Int16)(1), (Int16)(4), (Int16)(0), "LANNOLOR.DB4CLR.DB4.InitZero", (LANNOLOR.DB4CLR.DB4RecFldType)(9), typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "Herd", "Herd", "System.Int32", "Herd", false, (Int16)(2), false, false, (Int16) 1, "", "", "", "", "", "", (Int16)(1))]
    [DB4RecordPersistFldInfoAttribute((Int16)(5), (Int16)(2), (Int16)(0), "LANNOLOR.DB4CLR.DB4.InitZero", (LANNOLOR.DB4CLR.DB4RecFldType)(5), typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "RptNo", "RptNo", "System.Int16", "RptNo", false, (Int16)(3), false, false, (Int16) 2, "", "", "", "", "", "", (Int16)(1))]
    [DB4RecordPersistFldInfoAttribute((Int16)(10), (Int16)(1), (Int16)(0), "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", (LANNOLOR.DB4CLR.DB4RecFldType)(27), typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "Active", "Active", "System.String", "Active", false, (Int16)(0), false, false, (Int16) 6, "", "", "", "", "", "", (Int16)(1))]
    [DB4RecordPersistFldInfoAttribute((Int16)(8), (Int16)(1), (Int16)(0), "LANNOLOR.DB4CLR.DB4.InitZero", (LANNOLOR.DB4CLR.DB4RecFldType)(3), typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "SeqNo", "SeqNo", "System.Byte", "SeqNo", false, (Int16)(5), false, false, (Int16) 4, "", "", "", "", "", "", (Int16)(1))]
    [DB4RecordPersistFldInfoAttribute((Int16)(9), (Int16)(1), (Int16)(0), "LANNOLOR.DB4CLR.DB4.InitZero", (LANNOLOR.DB4CLR.DB4RecFldType)(3), typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "Vers", "Vers", "System.Byte", "Vers", false, (Int16)(0), false, false, (Int16) 5, "", "", "", "", "", "", (Int16)(1))]
    [DB4RecordPersistFldInfoAttribute((Int16)(7), (Int16)(1), (Int16)(0), "LANNOLOR.DB4CLR.DB4.InitConstByte", (LANNOLOR.DB4CLR.DB4RecFldType)(3), 6, "FmtNo", "FmtNo", "System.Byte", "FmtNo", false, (Int16)(4), false, false, (Int16) 3, "", "", "", "", "", "", (Int16)(1))]
    [DB4RecordPersistFldInfoAttribute((Int16)(0), (Int16)(1), (Int16)(0), "LANNOLOR.DB4CLR.DB4.InitZero", (LANNOLOR.DB4CLR.DB4RecFldType)(3), typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "RecNo", "RecNo", "System.Byte", "RecNo", false, (Int16)(1), false, false, (Int16) 0, "", "", "", "", "", "", (Int16)(1))]
    [DB4RecordPersistFldInfoAttribute((Int16)(11), (Int16)(100), (Int16)(0), "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", (LANNOLOR.DB4CLR.DB4RecFldType)(27), typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "Path", "Path", "System.String", "Path", false, (Int16)(0), false, false, (Int16) 7, "", "", "", "", "", "", (Int16)(1))]
    private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[8]{
        new DB4Fld((Int16)(0), (Int16)(1), (Int16)(0), new Init(DB4.InitZero), null, "RecNo", "RecNo", System.Type.GetType("System.Byte"), (Int16)0, (Int16)1, (Int32)(1)),
        new DB4Fld((Int16)(1), (Int16)(4), (Int16)(0), new Init(DB4.InitZero), null, "Herd", "Herd", System.Type.GetType("System.Int32"), (Int16)0, (Int16)1, (Int32)(4)),
        new DB4Fld((Int16)(5), (Int16)(2), (Int16)(0), new Init(DB4.InitZero), null, "RptNo", "RptNo", System.Type.GetType("System.Int16"), (Int16)0, (Int16)1, (Int32)(2)),
        new DB4Fld((Int16)(7), (Int16)(1), (Int16)(0), new Init(DB4.InitConstByte), (System.Byte)6, "FmtNo", "FmtNo", System.Type.GetType("System.Byte"), (Int16)0, (Int16)1, (Int32)(1)),
        new DB4Fld((Int16)(8), (Int16)(1), (Int16)(0), new Init(DB4.InitZero), null, "SeqNo", "SeqNo", System.Type.GetType("System.Byte"), (Int16)0, (Int16)1, (Int32)(1)),
        new DB4Fld((Int16)(9), (Int16)(1), (Int16)(0), new Init(DB4.InitZero), null, "Vers", "Vers", System.Type.GetType("System.Byte"), (Int16)0, (Int16)1, (Int32)(1)),
        new DB4Fld((Int16)(10), (Int16)(1), (Int16)(0), new Init(DB4.InitBlankASCIIString), null, "Active", "Active", System.Type.GetType("System.String"), (Int16)0, (Int16)1, (Int32)(1)),
        new DB4Fld((Int16)(11), (Int16)(100), (Int16)(0), new Init(DB4.InitBlankASCIIString), null, "Path", "Path", System.Type.GetType("System.String"), (Int16)0, (Int16)1, (Int32)(100))};
#endregion
  }
}
