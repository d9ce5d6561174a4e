/*
 * Maps one fixed-layout binary record of eight fields onto typed properties using the LANNOLOR DB4
 * runtime. A static table gives each field its offset, length, init routine and, for Recno, F1 and
 * Seq2, a constant value. The constant getters read that table, while the other accessors read and
 * write through a MemoryStream, BinaryReader and BinaryWriter over the current byte array. A
 * record arrives through SetByteArray or SetByteArrayNxt, or is created by SetEmpty, Initialize or
 * InitKey, or implicitly by the first field setter. The first six fields form a 27-byte key, and
 * Clone returns a copy with its own buffer.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

#region DbRecDef

namespace RENREVIO.UsAip.Db4Recs
{
  #region DbRecDefCode

  [DB4Record]
  public partial class AINPremiseEvent : IDB4Record, ICloneable
  {
    #region GeneratedCode

    /// <summary>
    /// Layout counts: definition version 1, a 27-byte key spread over the first six fields
    /// (2+1+8+8+4+4 = 27), eight fields in all, and 45 bytes from offset 0 to the end of ID (33 +
    /// 12 = 45).
    /// </summary>
    const Int16 _DB4Rec_nCurrVer = 1;
    const Int16 _DB4Rec_nKeyLth = 27;
    const Int16 _DB4Rec_nKeyFlds = 6;
    const Int16 _DB4Rec_nFlds = 8;
    const Int16 _DB4Rec_nBitFlds = 0;
    /// <summary>
    /// Added to the computed record length only when WorkBuffer allocates its reusable buffer;
    /// ExtraBytes also reports it.
    /// </summary>
    const Int16 _DB4Rec_nExtraBytes = 50;
    const Int16 _DB4Rec_nDefRecLth = 45;
    const String _DB4Rec_strRecType = "AINPremiseEvent";

    const bool _DB4Rec_bLegacy = false;

    /// <summary>
    /// Each index is the position of that field's entry in _DB4Rec_Flds, and the property accessors
    /// use the same positions as hard-coded subscripts [0] to [7], so reordering the table means
    /// changing both.
    /// </summary>
    const Int16 _DB4Rec_Recno_Index = 0;
    const Int16 _DB4Rec_F1_Index = 1;
    const Int16 _DB4Rec_PremiseID_Index = 2;
    const Int16 _DB4Rec_Date_Index = 3;
    const Int16 _DB4Rec_Seq_Index = 4;
    const Int16 _DB4Rec_Seq2_Index = 5;
    const Int16 _DB4Rec_Country_Index = 6;
    const Int16 _DB4Rec_ID_Index = 7;

    #region DB4Fld
    /// <summary>
    /// The DB4RF marker fields only carry the attributes that describe each field; the values live
    /// in the byte buffer, not here. KeyFieldNumber 1 to 6 puts the first six fields into the key
    /// in this order.
    /// </summary>
    [DB4RecFld(DB4RecFldType.DB4RE_SHORT, ConstValue = 11, KeyFieldNumber = (short) 1)]
    DB4RF _Recno;
    [DB4RecFld(DB4RecFldType.DB4RE_BYTE, ConstValue = 0, KeyFieldNumber = (short) 2)]
    DB4RF _F1;
    [DB4RecFld(DB4RecFldType.DB4RE_NORMAL, Length = (short) 8, KeyFieldNumber = (short) 3)]
    DB4RF _PremiseID;
    [DB4RecFld(DB4RecFldType.DB4RE_LONG, KeyFieldNumber = (short) 4)]
    DB4RF _Date;
    [DB4RecFld(DB4RecFldType.DB4RE_INT, KeyFieldNumber = (short) 5)]
    DB4RF _Seq;
    [DB4RecFld(DB4RecFldType.DB4RE_INT, ConstValue = 0, KeyFieldNumber = (short) 6)]
    DB4RF _Seq2;
    [DB4RecFld(DB4RecFldType.DB4RE_NORMAL, Length = (short) 4)]
    DB4RF _Country;
    [DB4RecFld(DB4RecFldType.DB4RE_NORMAL, Length = (short) 12)]
    DB4RF _ID;

    /// <summary>
    /// Current record state: the byte array plus a stream, reader and writer over it, which every
    /// non-constant accessor uses. All of them stay null until a record is loaded, emptied or
    /// initialized, and that null stream is what _DB4Rec_ChkNullGets tests.
    /// </summary>
    MemoryStream _DB4Rec_ms;
    BinaryReader _DB4Rec_br;
    BinaryWriter _DB4Rec_bw;
    /// <summary>
    /// Version of a loaded record, handed to DB4.SetByteArray by ref and returned by RecVer; the
    /// definition's own version is _DB4Rec_nCurrVer.
    /// </summary>
    short _DB4Rec_nVerN;
    byte[] _DB4Rec_baDataRecord;
    /// <summary>
    /// Length given with the last SetByteArray call, which the library receives by ref, and handed
    /// back by GetByteArray; it is separate from the fixed 45 that RecordLth returns.
    /// </summary>
    short _DB4Rec_nRecLth;

    /// <summary>
    /// Reusable buffer and its stream, reader and writer, all created together on the first read of
    /// WorkBuffer and passed to the library by SetByteArrayNxt; they stay null until WorkBuffer is
    /// read.
    /// </summary>
    byte[] _DB4Rec_baWorkBuffer;
    MemoryStream _DB4Rec_ms_prealloc;
    BinaryReader _DB4Rec_br_prealloc;
    BinaryWriter _DB4Rec_bw_prealloc;
    #endregion

    #region PostCrtn
    #region MetaDataAttributes
    /// <summary>
    /// These attributes repeat the static table below in named form, and the __RecordOffset and
    /// __Length properties repeat it again. All three give the same offsets, lengths and key
    /// numbers, so changing the layout means changing every copy.
    /// </summary>
    [DB4RecordPersistRecInfo(
      KeyLth             : 27,
      nKeyFlds           : 6,
      nExtraBytes        : 50,
      strRecType         : "AINPremiseEvent",
      nFlds              : 8
      )]

    [DB4RecordPersistFldInfo(
      strFldName         : "Recno",
      strPropName        : "Recno",
      strType            : "System.Int16",
      nLth               : 2,
      ConstValue         : 11,
      Init               : "LANNOLOR.DB4CLR.DB4.InitConstInt16BE",
      nOffset            : 0,
      nKeyFldNo          : 1 )]

    [DB4RecordPersistFldInfo(
      strFldName         : "F1",
      strPropName        : "F1",
      strType            : "System.Byte",
      nLth               : 1,
      ConstValue         : 0,
      Init               : "LANNOLOR.DB4CLR.DB4.InitConstByte",
      nOffset            : 2,
      nKeyFldNo          : 2 )]

    [DB4RecordPersistFldInfo(
      strFldName         : "PremiseID",
      strPropName        : "PremiseID",
      strType            : "char []",
      nLth               : 8,
      Init               : "LANNOLOR.DB4CLR.DB4.InitCharArray",
      nOffset            : 3,
      nKeyFldNo          : 3 )]

    [DB4RecordPersistFldInfo(
      strFldName         : "Date",
      strPropName        : "Date",
      strType            : "System.Int64",
      nLth               : 8,
      Init               : "LANNOLOR.DB4CLR.DB4.InitZero",
      nOffset            : 11,
      nKeyFldNo          : 4 )]

    [DB4RecordPersistFldInfo(
      strFldName         : "Seq",
      strPropName        : "Seq",
      strType            : "System.Int32",
      nLth               : 4,
      Init               : "LANNOLOR.DB4CLR.DB4.InitZero",
      nOffset            : 19,
      nKeyFldNo          : 5 )]

    [DB4RecordPersistFldInfo(
      strFldName         : "Seq2",
      strPropName        : "Seq2",
      strType            : "System.Int32",
      nLth               : 4,
      ConstValue         : 0,
      Init               : "LANNOLOR.DB4CLR.DB4.InitConstInt32BE",
      nOffset            : 23,
      nKeyFldNo          : 6 )]

    [DB4RecordPersistFldInfo(
      strFldName         : "Country",
      strPropName        : "Country",
      strType            : "char []",
      nLth               : 4,
      Init               : "LANNOLOR.DB4CLR.DB4.InitCharArray",
      nOffset            : 29 )]

    [DB4RecordPersistFldInfo(
      strFldName         : "ID",
      strPropName        : "ID",
      strType            : "char []",
      nLth               : 12,
      Init               : "LANNOLOR.DB4CLR.DB4.InitCharArray",
      nOffset            : 33 )]
    #endregion
    static private DB4Fld[] _DB4Rec_Flds = new DB4Fld[] {
      new DB4Fld(                 0, 2, 0, new Init(DB4.InitConstInt16BE),
                            (Int16) 11,
                            "Recno", "Recno",
                            System.Type.GetType("System.Int16"),
                            0, 1, 2),
      new DB4Fld(                 2, 1, 0, new Init(DB4.InitConstByte),
                             (byte) 0,
                            "F1", "F1",
                            System.Type.GetType("System.Byte"),
                            0, 1, 1),
      new DB4Fld(                 3, 8, 0, new Init(DB4.InitCharArray),
                             null,
                            "PremiseID", "PremiseID",
                            System.Type.GetType("System.Array"),
                            0, 1, 8),
      new DB4Fld(                11, 8, 0, new Init(DB4.InitZero),
                             null,
                            "Date", "Date",
                            System.Type.GetType("System.Int64"),
                            0, 1, 8),
      new DB4Fld(                19, 4, 0, new Init(DB4.InitZero),
                             null,
                            "Seq", "Seq",
                            System.Type.GetType("System.Int32"),
                            0, 1, 4),
      new DB4Fld(                23, 4, 0, new Init(DB4.InitConstInt32BE),
                            (int) 0,
                            "Seq2", "Seq2",
                            System.Type.GetType("System.Int32"),
                            0, 1, 4),
      new DB4Fld(                29, 4, 0, new Init(DB4.InitCharArray),
                             null,
                            "Country", "Country",
                            System.Type.GetType("System.Array"),
                            0, 1, 4),
      new DB4Fld(                33, 12, 0, new Init(DB4.InitCharArray),
                             null,
                            "ID", "ID",
                            System.Type.GetType("System.Array"),
                            0, 1, 12),
    };
    #endregion
    #endregion

    #region IDB4Record_methods

    /// <summary>
    /// Identifies the record kind from byte 1 alone. Recno holds the constant 11 in the two-byte
    /// field at offset 0, and big-endian that is 00 0B, so byte 1 is 11. Any array whose second
    /// byte is 11 passes. A null array, or one shorter than two bytes, throws instead of returning
    /// false.
    /// </summary>
    public bool IsCorrectType( byte[] aRec )
    {
      if (aRec[1] == 11)                return true;
      else                              return false;
    }

    /// <summary>
    /// Has no body, so reading this record type needs no follow-up work beyond what
    /// DB4.SetByteArray does.
    /// </summary>
    public void PostRead()
    {
    }
    #endregion

    #region Props
    /// <summary>
    /// The __Length, __Reps, __RecordOffset, __IsConstant and __Type properties return fixed copies
    /// of each field's table values. Reps is 1 for every field here, so each field occurs once.
    /// </summary>
    [DB4RecordToolGendProp]
    public int                           Recno__Length
    {
      get { return  2; }
    }
    [DB4RecordToolGendProp]
    public int                           Recno__Reps
    {
      get { return  1; }
    }
    [DB4RecordToolGendProp]
    public int                           Recno__RecordOffset
    {
      get { return  0; }
    }

    [DB4RecordToolGendProp]
    public bool                          Recno__IsConstant
    {
      get { return true; }
    }
    [DB4RecordToolGendProp]
    public Type                          Recno__Type
    {
      get { return    System.Type.GetType("System.Int16"); }
    }

    /// <summary>
    /// Constant fields return oConstData from the static table instead of reading the buffer. Recno
    /// therefore returns 11 even before any record is loaded, skips _DB4Rec_ChkNullGets, and has no
    /// setter.
    /// </summary>
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public System.Int16                 Recno
    {
      get { return (short)_DB4Rec_Flds[0].oConstData; }
    }

    [DB4RecordToolGendProp]
    public int                           F1__Length
    {
      get { return  1; }
    }
    [DB4RecordToolGendProp]
    public int                           F1__Reps
    {
      get { return  1; }
    }
    [DB4RecordToolGendProp]
    public int                           F1__RecordOffset
    {
      get { return  2; }
    }

    [DB4RecordToolGendProp]
    public bool                          F1__IsConstant
    {
      get { return true; }
    }
    [DB4RecordToolGendProp]
    public Type                          F1__Type
    {
      get { return    System.Type.GetType("System.Byte"); }
    }

    [DB4RecordField]
    [DB4RecordToolGendProp]
    public System.Byte                  F1
    {
      // Same pattern as Recno: F1 returns 0 from the table and never reads byte 2 of the buffer.
      get { return (byte)_DB4Rec_Flds[1].oConstData; }
    }

    [DB4RecordToolGendProp]
    public int                           PremiseID__Length
    {
      get { return  8; }
    }
    [DB4RecordToolGendProp]
    public int                           PremiseID__Reps
    {
      get { return  1; }
    }
    [DB4RecordToolGendProp]
    public int                           PremiseID__RecordOffset
    {
      get { return  3; }
    }

    [DB4RecordToolGendProp]
    public bool                          PremiseID__IsConstant
    {
      get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type                          PremiseID__Type
    {
      get { return    System.Type.GetType("System.Array"); }
    }

    [DB4RecordField]
    [DB4RecordToolGendProp]
    public System.Char[]                PremiseID
    {
      // Reads the 8 characters at offset 3 through the shared stream; _DB4Rec_ChkNullGets first
      // throws DB4Exception if no record is loaded.
      get {  _DB4Rec_ChkNullGets(); return (System.Char[])DB4.GetCharArray(_DB4Rec_Flds[2].nOffset, _DB4Rec_Flds[2].nLth, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); }
      // The setter first refuses, with DB4Exception, a field whose nDeletedVerN is nonzero. It
      // then creates an empty record if none exists, so writing a field on a new object is enough
      // to allocate the record.
      set {  _DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN); DB4.PutCharArray(_DB4Rec_Flds[2].nOffset, _DB4Rec_Flds[2].nLth, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); }
    }

    [DB4RecordToolGendProp]
    public int                           Date__Length
    {
      get { return  8; }
    }
    [DB4RecordToolGendProp]
    public int                           Date__Reps
    {
      get { return  1; }
    }
    [DB4RecordToolGendProp]
    public int                           Date__RecordOffset
    {
      get { return  11; }
    }

    [DB4RecordToolGendProp]
    public bool                          Date__IsConstant
    {
      get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type                          Date__Type
    {
      get { return    System.Type.GetType("System.Int64"); }
    }

    [DB4RecordField]
    [DB4RecordToolGendProp]
    public System.Int64                 Date
    {
      // Eight-byte integer at offset 11, read and written through the library's BE helpers.
      get {  _DB4Rec_ChkNullGets(); return (System.Int64)DB4.GetLongBE(_DB4Rec_Flds[3].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); }
      set {  _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN); DB4.PutLongBE(_DB4Rec_Flds[3].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); }
    }

    [DB4RecordToolGendProp]
    public int                           Seq__Length
    {
      get { return  4; }
    }
    [DB4RecordToolGendProp]
    public int                           Seq__Reps
    {
      get { return  1; }
    }
    [DB4RecordToolGendProp]
    public int                           Seq__RecordOffset
    {
      get { return  19; }
    }

    [DB4RecordToolGendProp]
    public bool                          Seq__IsConstant
    {
      get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type                          Seq__Type
    {
      get { return    System.Type.GetType("System.Int32"); }
    }

    [DB4RecordToolGendProp]
    [DB4RecordField]
    public System.Int32                 Seq
    {
      // Four-byte integer at offset 19, the last variable part of the key before the constant
      // Seq2.
      get {  _DB4Rec_ChkNullGets(); return (System.Int32)DB4.GetIntBE(_DB4Rec_Flds[4].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); }
      set {  _DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN); DB4.PutIntBE(_DB4Rec_Flds[4].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); }
    }

    [DB4RecordToolGendProp]
    public int                           Seq2__Length
    {
      get { return  4; }
    }
    [DB4RecordToolGendProp]
    public int                           Seq2__Reps
    {
      get { return  1; }
    }
    [DB4RecordToolGendProp]
    public int                           Seq2__RecordOffset
    {
      get { return  23; }
    }

    [DB4RecordToolGendProp]
    public bool                          Seq2__IsConstant
    {
      get { return true; }
    }
    [DB4RecordToolGendProp]
    public Type                          Seq2__Type
    {
      get { return    System.Type.GetType("System.Int32"); }
    }

    [DB4RecordToolGendProp]
    [DB4RecordField]
    public System.Int32                 Seq2
    {
      // Seq2 is the sixth key field but holds the constant 0, returned from the table like Recno
      // and F1; the ItemArray setter skips it.
      get { return (int)_DB4Rec_Flds[5].oConstData; }
    }

    [DB4RecordToolGendProp]
    public int                           Country__Length
    {
      get { return  4; }
    }
    [DB4RecordToolGendProp]
    public int                           Country__Reps
    {
      get { return  1; }
    }
    [DB4RecordToolGendProp]
    public int                           Country__RecordOffset
    {
      get { return  29; }
    }

    [DB4RecordToolGendProp]
    public bool                          Country__IsConstant
    {
      get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type                          Country__Type
    {
      get { return    System.Type.GetType("System.Array"); }
    }

    [DB4RecordToolGendProp]
    [DB4RecordField]
    public System.Char[]                Country
    {
      // Country (offset 29, 4 characters) and ID (offset 33, 12 characters) lie beyond the first
      // 27 bytes that are counted as the key.
      get {  _DB4Rec_ChkNullGets(); return (System.Char[])DB4.GetCharArray(_DB4Rec_Flds[6].nOffset, _DB4Rec_Flds[6].nLth, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); }
      set {  _DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN); DB4.PutCharArray(_DB4Rec_Flds[6].nOffset, _DB4Rec_Flds[6].nLth, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); }
    }

    [DB4RecordToolGendProp]
    public int                           ID__Length
    {
      get { return  12; }
    }
    [DB4RecordToolGendProp]
    public int                           ID__Reps
    {
      get { return  1; }
    }
    [DB4RecordToolGendProp]
    public int                           ID__RecordOffset
    {
      get { return  33; }
    }

    [DB4RecordToolGendProp]
    public bool                          ID__IsConstant
    {
      get { return false; }
    }
    [DB4RecordToolGendProp]
    public Type                          ID__Type
    {
      get { return    System.Type.GetType("System.Array"); }
    }

    [DB4RecordField]
    [DB4RecordToolGendProp]
    public System.Char[]                ID
    {
      // ID ends at byte 45, the record length that RecordLth reports.
      get {  _DB4Rec_ChkNullGets(); return (System.Char[])DB4.GetCharArray(_DB4Rec_Flds[7].nOffset, _DB4Rec_Flds[7].nLth, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); }
      set {  _DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN); DB4.PutCharArray(_DB4Rec_Flds[7].nOffset, _DB4Rec_Flds[7].nLth, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); }
    }

    /// <summary>
    /// Assigns dummy on each of the eight DB4RF markers, which are otherwise referenced only
    /// through their attributes.
    /// </summary>
    void _DB4Rec_DummyToPreventUnreferencedSymbols () {
      _Recno.dummy = 0;
      _F1.dummy = 0;
      _PremiseID.dummy = 0;
      _Date.dummy = 0;
      _Seq.dummy = 0;
      _Seq2.dummy = 0;
      _Country.dummy = 0;
      _ID.dummy = 0;
    }
     #endregion

    #region ExtraProps
    [DB4RecordToolGendAttribute]
    public short RecVer
    {
      // Version taken from the loaded record, whereas RecDefVer always returns the definition's
      // version 1.
      get { return _DB4Rec_nVerN; }
    }
    [DB4RecordToolGendAttribute]
    public short RecDefVer
    {
      get { return _DB4Rec_nCurrVer; }
    }
    [DB4RecordToolGendAttribute]
    public short KeyLth
    {
      get { return _DB4Rec_nKeyLth; }
    }
    [DB4RecordToolGendAttribute]
    public bool Legacy
    {
      get { return _DB4Rec_bLegacy; }
    }
    [DB4RecordToolGendAttribute]
    public byte[] WorkBuffer
    {
      // Allocates lazily: the first read sizes the buffer as DB4.RecordLth of the table plus 50
      // extra bytes and binds the prealloc stream, reader and writer to it. Later reads return the
      // same array.
      get
        {
          if (null == _DB4Rec_baWorkBuffer)
            {
              _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
              _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
              _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
              _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
            }
          return _DB4Rec_baWorkBuffer;
        }
    }
    [DB4RecordToolGendAttribute]
    public byte[] GetByteArray(out Int16 nRecLth)
    {
      // Reports the length stored by the last SetByteArray call, while the bytes come from
      // DB4.GetByteArray with version 1 and key length 27.
      nRecLth = _DB4Rec_nRecLth;
      return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
    }
    [DB4RecordToolGendAttribute]
    public void InitConstants()
    {
      // Force all fields with contants to be initalized.
      DB4.InitConstants(this);
    }

    [DB4RecordToolGendAttribute]
    public byte[] RetrieveKey()
    {
      // Passes the current data record and the 27-byte key length; before any record exists, the
      // array argument is null.
      return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
    }

    /// <summary>
    /// No bit fields are declared (_DB4Rec_nBitFlds is 0), so these interface methods have nothing
    /// to do.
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
        // Stores the caller's length first. DB4.SetByteArray then receives it by ref, together
        // with the stream, reader, writer, version and data-record fields, so the library can
        // replace all of them for this object.
        _DB4Rec_nRecLth = nRecLth;
        DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br,
            ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer,
            ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
    }

    [DB4RecordToolGendAttribute]
    public void SetByteArrayNxt(byte[] aRec, short nRecLth)
    {
        // Same as SetByteArray, but also hands over the preallocated work-buffer streams, which
        // are null unless WorkBuffer has been read.
        _DB4Rec_nRecLth = nRecLth;
        DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br,
            ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer,
            ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds,
            _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
    }

    [DB4RecordToolGendAttribute]
    public void SetEmpty()
    {
        // Replaces the data record with an empty one from the library and rebinds the stream,
        // reader, writer and length through ref, discarding any record loaded before.
        _DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br,
            ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
    }

    [DB4RecordToolGendAttribute]
    public void Initialize()
    {
        // Like SetEmpty, but also passes this object to the library.
        _DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br,
            ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
    }

    [DB4RecordToolGendAttribute]
    public void InitKey()
    {
      if (null == _DB4Rec_ms)
        {
          // This is done to prevent aliasing of the streams referenced
          // directly by the _DB4Rec_Flds[x] and the streams referenced by the set_<field>s.
          // That happens when the user
          // explicitly calls the set_<field>s and the record had been empty.
          // This way the field setters should never have to check for the nulliness of the streams.
          SetEmpty();
        }
      // Only the first six fields, the key, are initialized here; Country and ID keep whatever
      // SetEmpty or the loaded record left in them.
      DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
    }

    [DB4RecordToolGendAttribute]
    public void InitUnusedBitFlds()
    {
    }

    [DB4RecordToolGendAttribute]
    public DB4Fld[] RecordFieldArray
    {
      // Returns the shared static table itself, so any change made through it affects every
      // AINPremiseEvent instance.
      get { return _DB4Rec_Flds; }
    }
    [DB4RecordToolGendAttribute]
    public Int16 ExtraBytes
    {
      get { return _DB4Rec_nExtraBytes; }
    }

    [DB4RecordToolGendAttribute]
    public Int16 RecordLth
    {
      // Fixed definition length of 45, independent of the length of the record actually loaded.
      get { return _DB4Rec_nDefRecLth; }
    }
    [DB4RecordToolGendAttribute]
    public String RecordType
    {
      get { return _DB4Rec_strRecType; }
    }
    [DB4RecordToolGendAttribute]
    public MemoryStream MemStream
    {
      // The same stream, reader and writer the field accessors use; each is null until a record is
      // loaded, emptied or initialized.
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
    public Int16 CountKeyFields
    {
      get { return _DB4Rec_nKeyFlds; }
    }
    [DB4RecordToolGendAttribute]
    public object[] ItemArray
    {
      get {
        // Returns the values in table order, with indices 0 to 7 matching the _Index constants.
        // Reading it calls every getter, so it throws DB4Exception when no record is loaded, even
        // though the three constants need none.
        return new object[] {
                   Recno,
                   F1,
                   PremiseID,
                   Date,
                   Seq,
                   Seq2,
                   Country,
                   ID,
                      };
      }
      set {
        // Writes only the five non-constant slots 2, 3, 4, 6 and 7, so the array needs at least
        // eight entries. Each value must be boxed as exactly the property's type; for example, a
        // boxed int in slot 3 throws InvalidCastException when unboxed to long.
        PremiseID = (System.Char[])value[2];
        Date = (System.Int64)value[3];
        Seq = (System.Int32)value[4];
        Country = (System.Char[])value[6];
        ID = (System.Char[])value[7];
      }
    }

    [DB4RecordToolGendAttribute]
    public object Clone()
    {
      // Copies the version and length, then clones the byte array and builds new streams over the
      // copy, so edits to the clone never reach the original's buffer. The work buffer is not
      // carried over, and a source with no record yields a clone with none.
      AINPremiseEvent newobject = new AINPremiseEvent();
      newobject._DB4Rec_nVerN = _DB4Rec_nVerN;
      newobject._DB4Rec_nRecLth = _DB4Rec_nRecLth;
      if (_DB4Rec_baDataRecord != null)
        {
          newobject._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
          newobject._DB4Rec_ms = new MemoryStream( newobject._DB4Rec_baDataRecord );
          newobject._DB4Rec_br = new BinaryReader( newobject._DB4Rec_ms );
          newobject._DB4Rec_bw = new BinaryWriter( newobject._DB4Rec_ms );
        }
      return newobject;
    }

    internal void _DB4Rec_ChkNullGets()
    {
      // Guards every non-constant getter: a null stream means no record is present, reported as a
      // DB4Exception with the library's "GetNullRec" text.
      if (null == _DB4Rec_ms)
        throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
    }

    internal void _DB4Rec_ChkEmpty(short nDeleted)
    {
      // A nonzero nDeletedVerN on the field stops the write before any record is created;
      // otherwise a missing record is replaced by an empty one, so the setter always has a stream
      // to write to.
      if (0 != nDeleted)
        throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
      if (null == _DB4Rec_ms)
        SetEmpty();
    }
    #endregion
  }

  #endregion

}
#endregion
