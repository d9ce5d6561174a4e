/*
 * Maps one fixed-layout binary record onto typed properties. The record has a constant first byte,
 * then Herd, Date, FldNo, FldCode and Seq, which together fill a 17-byte key, then a one-character
 * vers and a 2000-byte Ctl block. The record lives in a byte array wrapped by a MemoryStream, a
 * BinaryReader and a BinaryWriter. Each typed property reads or writes its slice of that array
 * through DB4 helpers, using the offset and length held in the static _DB4Rec_Flds table. Getters
 * need a record to exist already, while setters create an empty one on first use. The IDB4Record
 * members expose the buffer, the streams, the field table and the layout constants to the DB4
 * library, and Clone copies the record.
 */
using System;

using LANNOLOR.DB4CLR;
using System.IO;
#pragma warning disable 1591

namespace RENREVIO.Common.HerdRecs
{
  [DB4Record(Legacy=true)]
  public partial class HS : IDB4Record, ICloneable
  {
    /// <summary>
    /// Layout constants that the IDB4Record members report. The key length of 17 is the sum of the
    /// six key fields: 1 + 4 + 8 + 2 + 1 + 1. The default record length of 2018 is Ctl's offset of
    /// 18 plus its length of 2000.
    /// </summary>
    private const short _DB4Rec_nCurrVer    = 1;
    private const short _DB4Rec_nKeyLth     = 17;
    private const short _DB4Rec_nKeyFlds    = 6;
    private const short _DB4Rec_nFlds       = 8;
    private const short _DB4Rec_nBitFlds    = 0;
    private const short _DB4Rec_nExtraBytes = 50;
    private const short _DB4Rec_nDefRecLth  = 2018;
    private const string _DB4Rec_strRecType = "HS";
    private const bool _DB4Rec_bLegacy      = true;
    /// <summary>
    /// Each index constant below is the position of that field in _DB4Rec_Flds, and the same number
    /// is used as the literal array index in the property accessors.
    /// </summary>
    private const short _DB4Rec_RecNo_Index = 0;
    private const short _DB4Rec_Herd_Index = 1;
    private const short _DB4Rec_Date_Index = 2;
    private const short _DB4Rec_FldNo_Index = 3;
    private const short _DB4Rec_FldCode_Index = 4;
    private const short _DB4Rec_Seq_Index = 5;
    private const short _DB4Rec_vers_Index = 6;
    private const short _DB4Rec_Ctl_Index = 7;
    /// <summary>
    /// These attributed fields only declare type, key order and length. The data itself is never
    /// stored in them; it lives in the shared record buffer.
    /// </summary>
    [DB4RecFld(DB4RecFldType.eConstByte, KeyFieldNumber=1, ConstValue= 13)]DB4RF _RecNo;
    [DB4RecFld(DB4RecFldType.eInt32, KeyFieldNumber=2)]DB4RF _Herd;
    [DB4RecFld(DB4RecFldType.eInt64, KeyFieldNumber=3)]DB4RF _Date;
    [DB4RecFld(DB4RecFldType.eInt16, KeyFieldNumber=4)]DB4RF _FldNo;
    [DB4RecFld(DB4RecFldType.eConstByte, KeyFieldNumber=5)]DB4RF _FldCode;
    [DB4RecFld(DB4RecFldType.eConstByte, KeyFieldNumber=6)]DB4RF _Seq;
    [DB4RecFld(DB4RecFldType.eChar, Length=1)]DB4RF _vers;
    [DB4RecFld(DB4RecFldType.eByteArray, Length=2000)]DB4RF _Ctl;

    /// <summary>
    /// Accepts any buffer, of any length and content, as an HS record without inspecting it.
    /// </summary>
    public bool IsCorrectType(byte[] aRec)
    {
      return true;
    }





    /// <summary>
    /// Hook that runs after a read; it does nothing for this record type.
    /// </summary>
    public void PostRead()
    {
        
    }


    #region Properties

    #region RecNo:ConstByte(NoDbFld:L=1:O=0)

    [DB4RecordToolGendProp]
    public int RecNo__Length { get { return 1; } }
    [DB4RecordToolGendProp]
    public int RecNo__Reps { get { return 1; } }
    [DB4RecordToolGendProp]
    public int RecNo__RecordOffset { get { return 0; } }
    [DB4RecordToolGendProp]
    public bool RecNo__IsConstant { get { return true; } }
    [DB4RecordToolGendProp]
    public Type RecNo__Type { get { return Type.GetType("System.Byte"); } }
    /// <summary>
    /// Has a getter only. The value is the constant stored in the field table (13), not a byte read
    /// from the buffer, so there is nothing to set.
    /// </summary>
    [DB4RecordToolGendProp]
    [DB4RecordField]  // eConstByte
    public byte RecNo { get { return (byte)_DB4Rec_Flds[0].oConstData; } }
    #endregion RecNo:ConstByte(NoDbFld:L=1:O=0)

    #region Herd:Int32(Dynamic:L=4:O=1)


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
    //eInt32
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public int Herd
    {
      // Throws through _DB4Rec_ChkNullGets when no record has been loaded or created yet, instead
      // of returning a default value.
      get { 
        _DB4Rec_ChkNullGets();
        return DB4.GetIntBE( _DB4Rec_Flds[1].nOffset,_DB4Rec_ms,_DB4Rec_br); 
      }
      // If the field is not marked deleted and no record exists yet, a blank record is created
      // first, and then the four bytes at offset 1 are written.
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN); 
        DB4.PutIntBE(_DB4Rec_Flds[1].nOffset,_DB4Rec_ms,_DB4Rec_bw, value); 
      }
    }
    #endregion Herd:Int32(Dynamic:L=4:O=1)

    #region Date:Int64(Dynamic:L=8:O=5)


    [DB4RecordToolGendProp]
    public int Date__Length { get { return 8; } }
    [DB4RecordToolGendProp]
    public int Date__Reps { get { return 1; } }
    /// <summary>
    /// Offset 5 follows from RecNo (1 byte) plus Herd (4 bytes). The 8-byte Date therefore fills
    /// bytes 5 to 12.
    /// </summary>
    [DB4RecordToolGendProp]
    public int Date__RecordOffset { get { return 5; } }
    [DB4RecordToolGendProp]
    public bool Date__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public Type Date__Type { get { return Type.GetType("System.Int64"); } }
    //eInt64
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public long Date
    {
      get { 
        _DB4Rec_ChkNullGets();
        return DB4.GetLongBE( _DB4Rec_Flds[2].nOffset,_DB4Rec_ms,_DB4Rec_br); 
      }
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN); 
        DB4.PutLongBE(_DB4Rec_Flds[2].nOffset,_DB4Rec_ms,_DB4Rec_bw, value); 
      }
    }
    #endregion Date:Int64(Dynamic:L=8:O=5)

    #region FldNo:Int16(Dynamic:L=2:O=13)


    [DB4RecordToolGendProp]
    public int FldNo__Length { get { return 2; } }
    [DB4RecordToolGendProp]
    public int FldNo__Reps { get { return 1; } }
    /// <summary>
    /// Offset 13 equals Date's offset 5 plus its length 8.
    /// </summary>
    [DB4RecordToolGendProp]
    public int FldNo__RecordOffset { get { return 13; } }
    [DB4RecordToolGendProp]
    public bool FldNo__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public Type FldNo__Type { get { return Type.GetType("System.Int16"); } }
    //eInt16
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public short FldNo
    {
      get { 
        _DB4Rec_ChkNullGets();
        return DB4.GetShortBE( _DB4Rec_Flds[3].nOffset,_DB4Rec_ms,_DB4Rec_br); 
      }
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN); 
        DB4.PutShortBE(_DB4Rec_Flds[3].nOffset,_DB4Rec_ms,_DB4Rec_bw, value); 
      }
    }
    #endregion FldNo:Int16(Dynamic:L=2:O=13)

    #region FldCode:ConstByte(Dynamic:L=1:O=15)


    [DB4RecordToolGendProp]
    public int FldCode__Length { get { return 1; } }
    [DB4RecordToolGendProp]
    public int FldCode__Reps { get { return 1; } }
    [DB4RecordToolGendProp]
    public int FldCode__RecordOffset { get { return 15; } }
    [DB4RecordToolGendProp]
    public bool FldCode__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public Type FldCode__Type { get { return Type.GetType("System.Byte"); } }
    //eConstByte
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public byte FldCode
    {
      // FldCode is declared as eConstByte, but it is read from the buffer like any other field,
      // because its table entry carries no constant value.
      get { 
        _DB4Rec_ChkNullGets();
        return DB4.GetByte( _DB4Rec_Flds[4].nOffset,_DB4Rec_ms,_DB4Rec_br); }
      set { 
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN); 
        DB4.PutByte(_DB4Rec_Flds[4].nOffset,_DB4Rec_ms,_DB4Rec_bw, value); }
    }
    #endregion FldCode:ConstByte(Dynamic:L=1:O=15)

    #region Seq:ConstByte(Dynamic:L=1:O=16)


    [DB4RecordToolGendProp]
    public int Seq__Length { get { return 1; } }
    [DB4RecordToolGendProp]
    public int Seq__Reps { get { return 1; } }
    [DB4RecordToolGendProp]
    public int Seq__RecordOffset { get { return 16; } }
    [DB4RecordToolGendProp]
    public bool Seq__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public Type Seq__Type { get { return Type.GetType("System.Byte"); } }
    //eConstByte
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public byte Seq
    {
      // Seq at offset 16 is the last key byte, so the key occupies bytes 0 to 16, which is the 17
      // bytes of _DB4Rec_nKeyLth.
      get { 
        _DB4Rec_ChkNullGets();
        return DB4.GetByte( _DB4Rec_Flds[5].nOffset,_DB4Rec_ms,_DB4Rec_br); }
      set { 
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN); 
        DB4.PutByte(_DB4Rec_Flds[5].nOffset,_DB4Rec_ms,_DB4Rec_bw, value); }
    }
    #endregion Seq:ConstByte(Dynamic:L=1:O=16)

    #region vers:Char(Dynamic:L=1:O=17)


    [DB4RecordToolGendProp]
    public int vers__Length { get { return 1; } }
    [DB4RecordToolGendProp]
    public int vers__Reps { get { return 1; } }
    [DB4RecordToolGendProp]
    public int vers__RecordOffset { get { return 17; } }
    [DB4RecordToolGendProp]
    public bool vers__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public Type vers__Type { get { return Type.GetType("System.Char"); } }
    //eChar
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public char vers
    {
      // vers sits just past the key, at offset 17, so it is not part of what RetrieveKey returns.
      get { 
        _DB4Rec_ChkNullGets();
        return DB4.GetChar( _DB4Rec_Flds[6].nOffset,_DB4Rec_ms,_DB4Rec_br); }
      set { 
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN); 
        DB4.PutChar(_DB4Rec_Flds[6].nOffset,_DB4Rec_ms,_DB4Rec_bw, value); }
    }
    #endregion vers:Char(Dynamic:L=1:O=17)

    #region Ctl:ByteArray(Dynamic:L=2000:O=18)


    [DB4RecordToolGendProp]
    public int Ctl__Length { get { return 2000; } }
    [DB4RecordToolGendProp]
    public int Ctl__Reps { get { return 1; } }
    [DB4RecordToolGendProp]
    public int Ctl__RecordOffset { get { return 18; } }
    [DB4RecordToolGendProp]
    public bool Ctl__IsConstant { get { return false; } }
    [DB4RecordToolGendProp]
    public Type Ctl__Type { get { return Type.GetType("System.Array"); } }
    //eByteArray
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public byte[] Ctl
    {
      // Reads the field's full table length (2000 bytes) starting at offset 18, so the ByteArray
      // type reported above describes an array rather than a single value.
      get { 
        _DB4Rec_ChkNullGets();
        return DB4.GetByteArray( _DB4Rec_Flds[7].nOffset,_DB4Rec_Flds[7].nLth,_DB4Rec_ms,_DB4Rec_br); }
      set { 
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN); 
        DB4.PutByteArray(_DB4Rec_Flds[7].nOffset,_DB4Rec_Flds[7].nLth,_DB4Rec_ms,_DB4Rec_bw, value); }
    }
    #endregion Ctl:ByteArray(Dynamic:L=2000:O=18)
    #endregion Properties

    private void _DB4Rec_DummyToPreventUnreferencedSymbols()
    {
      _RecNo.dummy = 0;
      _Herd.dummy = 0;
      _Date.dummy = 0;
      _FldNo.dummy = 0;
      _FldCode.dummy = 0;
      _Seq.dummy = 0;
      _vers.dummy = 0;
      _Ctl.dummy = 0;
    }


    #region Special Version handling
    /// <summary>
    /// Version of the loaded record. In the code shown it starts at 0 and is changed only when
    /// Clone copies it to another instance.
    /// </summary>
    short _DB4Rec_nVerN = 0;

    [DB4RecordToolGendAttribute]
    public short RecVer { get { return _DB4Rec_nVerN; } }


    [DB4RecordToolGendAttribute]
    public short RecDefVer { get { return _DB4Rec_nCurrVer; } }

    [DB4RecordToolGendAttribute]
    public short KeyLth { get { return _DB4Rec_nKeyLth; } }

    [DB4RecordToolGendAttribute]
    public bool Legacy { get { return _DB4Rec_bLegacy; } }
    #endregion

    #region IDB4Record
    byte[] _DB4Rec_baWorkBuffer = null;

    [DB4RecordToolGendAttribute]
    public byte[] WorkBuffer 
    {
      // Lazy allocation. The first call sizes the buffer from the field table plus the 50 extra
      // bytes, and later calls return that same array.
      get 
      {
        if (_DB4Rec_baWorkBuffer==null) 
        {
          _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];

          // These streams wrap the work buffer only. They are separate from _DB4Rec_ms and its
          // reader and writer, which the field properties use, so filling the work buffer does not
          // change the current record.
          _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
          _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
          _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
        }

        return _DB4Rec_baWorkBuffer;
      } 
    }

    [DB4RecordToolGendAttribute]
    public byte [] GetByteArray(out short nRecLth)
    {
      // Reports the current record length held by this instance, which is not the constant default
      // length returned by RecordLth.
      nRecLth = _DB4Rec_nRecLth;
      return DB4.GetByteArray(this, 1, _DB4Rec_nKeyLth);
    }

    [DB4RecordToolGendAttribute]
    public void InitConstants()
    {
      DB4.InitConstants(this);
    }

    [DB4RecordToolGendAttribute]
    public byte [] RetrieveKey()
    {
      // Passes the live record array together with the 17-byte key length, so the result depends
      // on the current contents of _DB4Rec_baDataRecord.
      return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
    }

    [DB4RecordToolGendAttribute]
    public void InitBitFldState(short nIndex) { }

    [DB4RecordToolGendAttribute]
    public void ResetBitFldState(short nIndex) { }

    [DB4RecordToolGendAttribute]
    public void InitKey()
    {
      // The key helper needs streams to work on, so an empty record is created first if none
      // exists yet.
      if (_DB4Rec_ms==null) 
        SetEmpty();
      // Only the first six table entries are passed as key fields, RecNo through Seq, which leaves
      // vers and Ctl untouched.
      DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms,_DB4Rec_br,_DB4Rec_bw, this);
    }

    [DB4RecordToolGendAttribute]
    public void InitUnusedBitFlds()
    {
      
    }

    [DB4RecordToolGendAttribute]
    public DB4Fld[] RecordFieldArray
    {
      get { return _DB4Rec_Flds; }
    }

    [DB4RecordToolGendAttribute]
    public short ExtraBytes
    {
      get { return _DB4Rec_nExtraBytes; }
    }
    

    [DB4RecordToolGendAttribute]
    public short RecordLth
    {
      // Always returns the 2018-byte default, whatever length was actually loaded into
      // _DB4Rec_nRecLth.
      get { return _DB4Rec_nDefRecLth; }
    }

    [DB4RecordToolGendAttribute]
    public string RecordType
    {
      get { return _DB4Rec_strRecType; }      
    }
    
    [DB4RecordToolGendAttribute]
    public MemoryStream MemStream
    {
      get { return _DB4Rec_ms; }
    }

    [DB4RecordToolGendAttribute]
    public BinaryReader BReader
    {
      get { return _DB4Rec_br; }
    }

    [DB4RecordToolGendAttribute]
    public BinaryWriter BWriter
    {
      get { return _DB4Rec_bw; }
    }
   
    [DB4RecordToolGendAttribute]
    public byte[] ByteArray
    {
      get { return _DB4Rec_baDataRecord; }
    }
    [DB4RecordToolGendAttribute]
    public short CountKeyFields
    {
      // A literal 6, matching _DB4Rec_nKeyFlds.
      get { return 6; }
    }
    [DB4RecordToolGendAttribute]
    public object[] ItemArray
    {
      get
      {
        // Every getter in this array runs, so reading ItemArray throws when no record exists,
        // through _DB4Rec_ChkNullGets.
        return new object[] 
                    { 
                      RecNo,
                      Herd,
                      Date,
                      FldNo,
                      FldCode,
                      Seq,
                      vers,
                      Ctl
                    };
      }
      set
      {
                      // Index 0 (RecNo) is skipped because it is constant and has no setter. The
                      // array needs at least eight elements, each boxed as exactly the type shown;
                      // for example a boxed int at index 3 fails the (short) unboxing with an
                      // InvalidCastException.
                      Herd= (int)value[ 1];
                      Date= (long)value[ 2];
                      FldNo= (short)value[ 3];
                      FldCode= (byte)value[ 4];
                      Seq= (byte)value[ 5];
                      vers= (char)value[ 6];
                      Ctl= (byte[])value[ 7];
      }
    }

    [DB4RecordToolGendAttribute]
    public object Clone()
    {
      // Only the record state is copied: the version, the length and the data array. The work
      // buffer and its preallocated streams are left to be created lazily on the clone.
      HS rTarget = new HS();
      rTarget._DB4Rec_nVerN = _DB4Rec_nVerN;
      rTarget._DB4Rec_nRecLth = _DB4Rec_nRecLth;
      if (_DB4Rec_baDataRecord!=null)
      {
        // The array is duplicated and fresh streams are built over the copy, so writes to the
        // clone never reach the source record. A source with no record yields a clone that also
        // has none.
        rTarget._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
        rTarget._DB4Rec_ms = new MemoryStream(rTarget._DB4Rec_baDataRecord);
        rTarget._DB4Rec_br = new BinaryReader(rTarget._DB4Rec_ms);
        rTarget._DB4Rec_bw = new BinaryWriter(rTarget._DB4Rec_ms);
      }
      return rTarget;
    }

    #endregion

    #region private members start with _DB4Rec_
    internal void _DB4Rec_ChkNullGets()
    {
      // A null stream means no record has been read or created, so any field read fails with the
      // looked-up "GetNullRec" message.
      if (_DB4Rec_ms==null)
        throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
    }
    internal void _DB4Rec_ChkEmpty(short nDeleted)
    {
      // The deleted check runs before the empty-record creation, so setting a deleted field throws
      // without creating a record as a side effect.
      if (nDeleted!=0) throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
      if (_DB4Rec_ms==null) 
        SetEmpty();
    }

    #region Private non const Members
    /// <summary>
    /// The stream, reader and writer all wrap _DB4Rec_baDataRecord and are created or replaced
    /// together, as Clone shows.
    /// </summary>
    MemoryStream _DB4Rec_ms;
    BinaryReader _DB4Rec_br;
    BinaryWriter _DB4Rec_bw;
    byte[] _DB4Rec_baDataRecord;
    short _DB4Rec_nRecLth;
    MemoryStream _DB4Rec_ms_prealloc;
    BinaryReader _DB4Rec_br_prealloc;
    BinaryWriter _DB4Rec_bw_prealloc;
    #endregion Private non const Members
    #endregion private members

    /// <summary>
    /// Persistence metadata for each field: offset, length, init function, type and original
    /// numbering. The offsets and lengths here agree with the entries in _DB4Rec_Flds below.
    /// </summary>
    [DB4RecordPersistFldInfo(nOffset=1,nLth=4,nExtLth=0,InitFuncN="LANNOLOR.DB4CLR.DB4.InitZero", eFldType=DB4RecFldType.eInt32, oConst=typeof(DB4RecordNullPlaceHolder), strName="Herd", strDesc="Herd", strDataType="System.Int32", strDefName="Herd", bDeleted=false, nOrigSeqN=2, bDisabled=false, bOldFld=false,nOrigFldN=1)]// eInt32
    [DB4RecordPersistFldInfo(nOffset=5,nLth=8,nExtLth=0,InitFuncN="LANNOLOR.DB4CLR.DB4.InitZero", eFldType=DB4RecFldType.eInt64, oConst=typeof(DB4RecordNullPlaceHolder), strName="Date", strDesc="Date", strDataType="System.Int64", strDefName="Date", bDeleted=false, nOrigSeqN=3, bDisabled=false, bOldFld=false,nOrigFldN=2)]// eInt64
    [DB4RecordPersistRecInfo(nRecordLth=17,nBitFloatDay=1,nFlds=6,nExtraBytes=50,strRecType="HS",nCountKeyFields=8,bLegacy=true)]
    [DB4RecordPersistFldInfo(nOffset=0,nLth=1,nExtLth=0,InitFuncN="LANNOLOR.DB4CLR.DB4.InitConstByte", eFldType=DB4RecFldType.eConstByte, oConst=13, strName="RecNo", strDesc="RecNo", strDataType="System.Byte", strDefName="RecNo", bDeleted=false, nOrigSeqN=1, bDisabled=false, bOldFld=false,nOrigFldN=0)]// eConstByte
    [DB4RecordPersistFldInfo(nOffset=13,nLth=2,nExtLth=0,InitFuncN="LANNOLOR.DB4CLR.DB4.InitZero", eFldType=DB4RecFldType.eInt16, oConst=typeof(DB4RecordNullPlaceHolder), strName="FldNo", strDesc="FldNo", strDataType="System.Int16", strDefName="FldNo", bDeleted=false, nOrigSeqN=4, bDisabled=false, bOldFld=false,nOrigFldN=3)]// eInt16
    [DB4RecordPersistFldInfo(nOffset=18,nLth=2000,nExtLth=0,InitFuncN="LANNOLOR.DB4CLR.DB4.InitZero", eFldType=DB4RecFldType.eByteArray, oConst=typeof(DB4RecordNullPlaceHolder), strName="Ctl", strDesc="Ctl", strDataType="byte []", strDefName="Ctl", bDeleted=false, nOrigSeqN=0, bDisabled=false, bOldFld=false,nOrigFldN=7)]// eByteArray
    [DB4RecordPersistFldInfo(nOffset=15,nLth=1,nExtLth=0,InitFuncN="LANNOLOR.DB4CLR.DB4.InitZero", eFldType=DB4RecFldType.eConstByte, oConst=typeof(DB4RecordNullPlaceHolder), strName="FldCode", strDesc="FldCode", strDataType="System.Byte", strDefName="FldCode", bDeleted=false, nOrigSeqN=5, bDisabled=false, bOldFld=false,nOrigFldN=4)]// eConstByte
    [DB4RecordPersistFldInfo(nOffset=16,nLth=1,nExtLth=0,InitFuncN="LANNOLOR.DB4CLR.DB4.InitZero", eFldType=DB4RecFldType.eConstByte, oConst=typeof(DB4RecordNullPlaceHolder), strName="Seq", strDesc="Seq", strDataType="System.Byte", strDefName="Seq", bDeleted=false, nOrigSeqN=6, bDisabled=false, bOldFld=false,nOrigFldN=5)]// eConstByte
    [DB4RecordPersistFldInfo(nOffset=17,nLth=1,nExtLth=0,InitFuncN="LANNOLOR.DB4CLR.DB4.InitChar", eFldType=DB4RecFldType.eChar, oConst=typeof(DB4RecordNullPlaceHolder), strName="vers", strDesc="vers", strDataType="System.Char", strDefName="vers", bDeleted=false, nOrigSeqN=0, bDisabled=false, bOldFld=false,nOrigFldN=6)]// eChar
    static DB4Fld[] _DB4Rec_Flds = new DB4Fld[] 
    {
new DB4Fld(0,   1,   0,new Init(DB4.InitConstByte), (Byte) 13,"RecNo","RecNo",       Type.GetType("System.Byte"),0,1,1),
new DB4Fld(1,   4,   0,new Init(DB4.InitZero), null,"Herd","Herd",       Type.GetType("System.Int32"),0,1,4),
new DB4Fld(5,   8,   0,new Init(DB4.InitZero), null,"Date","Date",       Type.GetType("System.Int64"),0,1,8),
new DB4Fld(13,  2,   0,new Init(DB4.InitZero), null,"FldNo","FldNo",       Type.GetType("System.Int16"),0,1,2),
new DB4Fld(15,  1,   0,new Init(DB4.InitZero), null,"FldCode","FldCode",       Type.GetType("System.Byte"),0,1,1),
new DB4Fld(16,  1,   0,new Init(DB4.InitZero), null,"Seq","Seq",       Type.GetType("System.Byte"),0,1,1),
new DB4Fld(17,  1,   0,new Init(DB4.InitChar), null,"vers","vers",       Type.GetType("System.Char"),0,1,1),
new DB4Fld(18,  2000,0,new Init(DB4.InitZero), null,"Ctl","Ctl",       Type.GetType("System.Array"),0,1,2000),
    };
  }

}

#pragma warning restore 1591
