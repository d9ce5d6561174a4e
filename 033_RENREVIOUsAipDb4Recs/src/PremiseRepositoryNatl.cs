using System;
using System.Text;
using LANNOLOR.DB4CLR;

namespace RENREVIO.UsAip.Db4Recs
{
  [DB4Record]
  public partial class PremiseRepositoryNatl : IDB4Record, ICloneable
  {
    #region DB4 Record definition     DO NOT EDIT
    #region DB4 Record constants
    private const short _DB4Rec_nCurrVer = 1;
    private const short _DB4Rec_nKeyLth = 27;
    private const short _DB4Rec_nKeyFlds = 7;
    private const short _DB4Rec_nFlds = 8;
    private const short _DB4Rec_nBitFlds = 0;
    private const short _DB4Rec_nExtraBytes = 50;
    private const short _DB4Rec_nDefRecLth = _DB4Rec_nKeyLth + 34;
    private const string _DB4Rec_strRecType = "PremiseRepositoryNatl";
    private const bool _DB4Rec_bLegacy = false;

    private const Int16 _DB4Rec_Recno_Index = 0;
    private const Int16 _DB4Rec_F1_Index = 1;
    private const Int16 _DB4Rec_PremiseID_Index = 2;
    private const Int16 _DB4Rec_ContactRef_Index = 3;
    private const Int16 _DB4Rec_PhoneRef_Index = 4;
    private const Int16 _DB4Rec_Seq_Index = 5;
    private const Int16 _DB4Rec_Seq2_Index = 6;
    private const Int16 _DB4Rec_NameOfEntity_Index = 7;
    #endregion
    #region DB4 Record instance fields
    private System.IO.MemoryStream _DB4Rec_ms;
    private System.IO.BinaryReader _DB4Rec_br;
    private System.IO.BinaryWriter _DB4Rec_bw;
    private short _DB4Rec_nVerN;
    private byte[] _DB4Rec_baDataRecord;
    private short _DB4Rec_nRecLth;
    private byte[] _DB4Rec_baWorkBuffer;
    private System.IO.MemoryStream _DB4Rec_ms_prealloc;
    private System.IO.BinaryReader _DB4Rec_br_prealloc;
    private System.IO.BinaryWriter _DB4Rec_bw_prealloc;
    #endregion
    #region DB4 Record static constant fields
    [DB4RecordPersistRecInfo(
      _DB4Rec_nKeyLth,
      _DB4Rec_nCurrVer,
      _DB4Rec_nKeyFlds,
      _DB4Rec_nExtraBytes,
      _DB4Rec_strRecType,
      _DB4Rec_nFlds,
      _DB4Rec_bLegacy)]
    #region Field definitions
    [DB4RecordPersistFldInfo(
      2,
      1,
      0,
      "LANNOLOR.DB4CLR.DB4.InitConstByte",
      DB4RecFldType.Bool1_Byte_Int16,
      (byte)0,
      "F1",
      "F1",
      "System.Byte",
      "F1",
      false,
      2,
      false,
      false,
      _DB4Rec_F1_Index,
      "",
      "",
      "",
      "",
      "",
      "",
      (Int16)1)]
    [DB4RecordPersistFldInfo(
      0,
      2,
      0,
      "LANNOLOR.DB4CLR.DB4.InitConstInt16BE",
      DB4RecFldType.KeyFldConst_Int16_Int32BE,
      (short)_DB4Rec_nCurrVer,
      "Recno",
      "Recno",
      "System.Int16",
      "Recno",
      false,
      1,
      false,
      false,
      _DB4Rec_Recno_Index,
      "",
      "",
      "",
      "",
      "",
      "",
      (Int16)1)]
    [DB4RecordPersistFldInfo(
      15,
      4,
      0,
      "LANNOLOR.DB4CLR.DB4.InitConstInt32BE",
      DB4RecFldType.Const_Int32BE_StringsDtAndTm09Lgth4_Real64OLE,
      (Int32)0,
      "PhoneRef",
      "PhoneRef",
      "System.Int32",
      "PhoneRef",
      false,
      5,
      false,
      false,
      _DB4Rec_PhoneRef_Index,
      "",
      "",
      "",
      "",
      "",
      "",
      (Int16)1)]
    [DB4RecordPersistFldInfo(29, 32, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.String_BitsDtAndTmLgth8Floats, typeof(DB4RecordNullPlaceHolder), "NameOfEntity", "NameOfEntity", "System.String", "NameOfEntity", false, 0, false, false, _DB4Rec_NameOfEntity_Index, "", "", "", "", "", "", (Int16)1)]
    [DB4RecordPersistFldInfo(
      11,
      4,
      0,
      "LANNOLOR.DB4CLR.DB4.InitConstInt32BE",
      DB4RecFldType.Const_Int32BE_StringsDtAndTm09Lgth4_Real64OLE,
      (Int32)0,
      "ContactRef",
      "ContactRef",
      "System.Int32",
      "ContactRef",
      false,
      4,
      false,
      false,
      _DB4Rec_ContactRef_Index,
      "",
      "",
      "",
      "",
      "",
      "",
      (Int16)1)]
    [DB4RecordPersistFldInfo(3, 8, 0, "LANNOLOR.DB4CLR.DB4.InitCharArray", DB4RecFldType.Char_Byte_Uint32_Uint36_Int32_Array, typeof(DB4RecordNullPlaceHolder), "PremiseID", "PremiseID", "char []", "PremiseID", false, 3, false, false, _DB4Rec_PremiseID_Index, "", "", "", "", "", "", (Int16)1)]
    [DB4RecordPersistFldInfo(
      19,
      4,
      0,
      "LANNOLOR.DB4CLR.DB4.InitConstInt32BE",
      DB4RecFldType.Const_Int32BE_StringsDtAndTm09Lgth4_Real64OLE,
      (Int32)0,
      "Seq",
      "Seq",
      "System.Int32",
      "Seq",
      false,
      6,
      false,
      false,
      _DB4Rec_Seq_Index,
      "",
      "",
      "",
      "",
      "",
      "",
      (Int16)1)]
    [DB4RecordPersistFldInfo(
      23,
      4,
      0,
      "LANNOLOR.DB4CLR.DB4.InitConstInt32BE",
      DB4RecFldType.Const_Int32BE_StringsDtAndTm09Lgth4_Real64OLE,
      (Int32)0,
      "Seq2",
      "Seq2",
      "System.Int32",
      "Seq2",
      false,
      7,
      false,
      false,
      _DB4Rec_Seq2_Index,
      "",
      "",
      "",
      "",
      "",
      "",
      (Int16)1)]
    #endregion
    private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[_DB4Rec_nFlds]
    {
      new DB4Fld(0, 2, 0, DB4.InitConstInt16BE, _DB4Rec_nCurrVer, "Recno", "Recno", typeof(Int16), 0, 1, 2),
      new DB4Fld(2, 1, 0, DB4.InitConstByte, (byte)0, "F1", "F1", typeof(byte), 0, 1, 1),
      new DB4Fld(3, 8, 0, DB4.InitCharArray, null, "PremiseID", "PremiseID", typeof(Array), 0, 1, 8),
      new DB4Fld(11, 4, 0, DB4.InitConstInt32BE, (Int32)0, "ContactRef", "ContactRef", typeof(Int32), 0, 1, 4),
      new DB4Fld(15, 4, 0, DB4.InitConstInt32BE, (Int32)0, "PhoneRef", "PhoneRef", typeof(Int32), 0, 1, 4),
      new DB4Fld(19, 4, 0, DB4.InitConstInt32BE, (Int32)0, "Seq", "Seq", typeof(Int32), 0, 1, 4),
      new DB4Fld(23, 4, 0, DB4.InitConstInt32BE, (Int32)0, "Seq2", "Seq2", typeof(Int32), 0, 1, 4),
      new DB4Fld(29, 32, 0, DB4.InitString, null, "NameOfEntity", "NameOfEntity", typeof(string), 0, 1, 32),
    };
    public bool IsCorrectType(byte[] aRec)
    {
      if (aRec[1] == (byte)_DB4Rec_nCurrVer)
        return true;

      return false;
    }
    public void PostRead()
    {
      //This is not a legacy record, so no PostRead method is required or called.
    }
    #endregion
    #endregion
    #region DB4Rec_ property/method support functions

    internal void _DB4Rec_ChkNullGets()
    {
      if (_DB4Rec_ms == null)
        throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
    }

    internal void _DB4Rec_ChkEmpty(short nDeleted)
    {
      if (nDeleted != (short)0)
        throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));

      // Do it this way to avoid ChkNullGets conflict ---
      if (_DB4Rec_ms == null)
        SetEmpty();
    }
    #endregion
    #region DB4Rec_ properties (fields)
    #region _DB4Rec_Recno
    [DB4RecFldAttribute(DB4RecFldType.KeyFldConst_Int16_Int32BE, KeyFieldNumber = (Int16)1, ConstValue = (short)_DB4Rec_nCurrVer)]
    private DB4RF _Recno;

    /// <summary>Retrieves the (KeyFldConst_Int16_Int32BE) Recno field.</summary>
    /// <value>The Recno value</value>
    [DB4RecordToolGendPropAttribute]
    public Int32 Recno__Length
    {
      get { return 2; }
    }
    /// <summary>Retrieves the (KeyFldConst_Int16_Int32BE) Recno field.</summary>
    /// <value>The Recno value</value>
    [DB4RecordToolGendPropAttribute]
    public Int32 Recno__Reps
    {
      get { return 1; }
    }
    /// <summary>Retrieves the (KeyFldConst_Int16_Int32BE) Recno field.</summary>
    /// <value>The Recno value</value>
    [DB4RecordToolGendPropAttribute]
    public Int32 Recno__RecordOffset
    {
      get { return 0; }
    }
    /// <summary>Retrieves the (KeyFldConst_Int16_Int32BE) Recno field.</summary>
    /// <value>The Recno value</value>
    [DB4RecordToolGendPropAttribute]
    public bool Recno__IsConstant
    {
      get { return true; }
    }
    /// <summary>Retrieves the (KeyFldConst_Int16_Int32BE) Recno field.</summary>
    /// <value>The Recno value</value>
    [DB4RecordToolGendPropAttribute]
    public Type Recno__Type
    {
      get { return Type.GetType("System.Int16"); }
    }
    /// <summary>Retrieves the (KeyFldConst_Int16_Int32BE) Recno field.</summary>
    /// <value>The Recno value</value>
    [DB4RecordToolGendPropAttribute]
    [DB4RecordField]
    public Int16 Recno
    {
      get { return (Int16)_DB4Rec_Flds[_DB4Rec_Recno_Index].oConstData; }
    }
    #endregion
    #region _DB4Rec_F1
    [DB4RecFldAttribute(DB4RecFldType.Bool1_Byte_Int16, KeyFieldNumber = (Int16)2, ConstValue = (byte)0)]
    private DB4RF _F1;

    /// <summary>Retrieves the (Bool Sz1) F1 field.</summary>
    /// <value>The F1 value</value>
    [DB4RecordToolGendPropAttribute]
    public Int32 F1__Length
    {
      get { return 1; }
    }
    /// <summary>Retrieves the (Bool Sz1) F1 field.</summary>
    /// <value>The F1 value</value>
    [DB4RecordToolGendPropAttribute]
    public Int32 F1__Reps
    {
      get { return 1; }
    }
    /// <summary>Retrieves the (Bool Sz1) F1 field.</summary>
    /// <value>The F1 value</value>
    [DB4RecordToolGendPropAttribute]
    public Int32 F1__RecordOffset
    {
      get { return 2; }
    }
    /// <summary>Retrieves the (Bool Sz1) F1 field.</summary>
    /// <value>The F1 value</value>
    [DB4RecordToolGendPropAttribute]
    public bool F1__IsConstant
    {
      get { return true; }
    }
    /// <summary>Retrieves the (Bool Sz1) F1 field.</summary>
    /// <value>The F1 value</value>
    [DB4RecordToolGendPropAttribute]
    public Type F1__Type
    {
      get { return Type.GetType("System.Byte"); }
    }
    /// <summary>Retrieves the (Bool Sz1) F1 field.</summary>
    /// <value>The F1 value</value>
    [DB4RecordToolGendPropAttribute]
    [DB4RecordField]
    public byte F1
    {
      get { return (byte)_DB4Rec_Flds[_DB4Rec_F1_Index].oConstData; }
    }
    #endregion
    #region _DB4Rec_PremiseID
    [DB4RecFldAttribute(DB4RecFldType.Char_Byte_Uint32_Uint36_Int32_Array, KeyFieldNumber = (Int16)3, Length = 8)]
    private DB4RF _PremiseID;

    /// <summary>Public property PremiseID parameters.</summary>
    /// <value>char[] array value</value>
    [DB4RecordToolGendPropAttribute]
    public Int32 PremiseID__Length
    {
      get { return 8; }
    }
    /// <summary>Public property PremiseID parameters.</summary>
    /// <value>char[] array value</value>
    [DB4RecordToolGendPropAttribute]
    public Int32 PremiseID__Reps
    {
      get { return 1; }
    }
    /// <summary>Public property PremiseID parameters.</summary>
    /// <value>char[] array value</value>
    [DB4RecordToolGendPropAttribute]
    public Int32 PremiseID__RecordOffset
    {
      get { return 3; }
    }
    /// <summary>Public property PremiseID parameters.</summary>
    /// <value>char[] array value</value>
    [DB4RecordToolGendPropAttribute]
    public bool PremiseID__IsConstant
    {
      get { return false; }
    }
    /// <summary>Public property PremiseID parameters.</summary>
    /// <value>char[] array value</value>
    [DB4RecordToolGendPropAttribute]
    public Type PremiseID__Type
    {
      get { return Type.GetType("System.Array"); }
    }
    /// <summary>Gets / sets the the (Char Array Sz8) PremiseID field.</summary>
    /// <value>The char[] value</value>
    /// <exception cref="DB4Exception">If an attempt is made to Set the value of this field and the record has previously been marked as deleted.</exception>
    [DB4RecordToolGendPropAttribute]
    [DB4RecordField]
    public char[] PremiseID
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetCharArray(_DB4Rec_Flds[_DB4Rec_PremiseID_Index].nOffset,
          _DB4Rec_Flds[_DB4Rec_PremiseID_Index].nLth,
          _DB4Rec_ms,
          _DB4Rec_br);
      }

      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_PremiseID_Index].nDeletedVerN);
        DB4.PutCharArray(_DB4Rec_Flds[_DB4Rec_PremiseID_Index].nOffset,
          _DB4Rec_Flds[_DB4Rec_PremiseID_Index].nLth,
          _DB4Rec_ms,
          _DB4Rec_bw,
          value);
      }
    }
    #endregion
    #region _DB4Rec_ContactRef
    [DB4RecFldAttribute(DB4RecFldType.Const_Int32BE_StringsDtAndTm09Lgth4_Real64OLE, KeyFieldNumber = (Int16)4, ConstValue = (Int32)0)]
    private DB4RF _ContactRef;

    /// <summary>Retrieves the (Const_Int32BE_StringsDtAndTm09Lgth4_Real64OLE) ContactRef field.</summary>
    /// <value>The ContactRef value</value>
    [DB4RecordToolGendPropAttribute]
    public Int32 ContactRef__Length
    {
      get { return 4; }
    }
    /// <summary>Retrieves the (Const_Int32BE_StringsDtAndTm09Lgth4_Real64OLE) ContactRef field.</summary>
    /// <value>The ContactRef value</value>
    [DB4RecordToolGendPropAttribute]
    public Int32 ContactRef__Reps
    {
      get { return 1; }
    }
    /// <summary>Retrieves the (Const_Int32BE_StringsDtAndTm09Lgth4_Real64OLE) ContactRef field.</summary>
    /// <value>The ContactRef value</value>
    [DB4RecordToolGendPropAttribute]
    public Int32 ContactRef__RecordOffset
    {
      get { return 11; }
    }
    /// <summary>Retrieves the (Const_Int32BE_StringsDtAndTm09Lgth4_Real64OLE) ContactRef field.</summary>
    /// <value>The ContactRef value</value>
    [DB4RecordToolGendPropAttribute]
    public bool ContactRef__IsConstant
    {
      get { return true; }
    }
    /// <summary>Retrieves the (Const_Int32BE_StringsDtAndTm09Lgth4_Real64OLE) ContactRef field.</summary>
    /// <value>The ContactRef value</value>
    [DB4RecordToolGendPropAttribute]
    public Type ContactRef__Type
    {
      get { return Type.GetType("System.Int32"); }
    }
    /// <summary>Retrieves the (Const_Int32BE_StringsDtAndTm09Lgth4_Real64OLE) ContactRef field.</summary>
    /// <value>The ContactRef value</value>
    [DB4RecordToolGendPropAttribute]
    [DB4RecordField]
    public Int32 ContactRef
    {
      get { return (Int32)_DB4Rec_Flds[_DB4Rec_ContactRef_Index].oConstData; }
    }
    #endregion
    #region _DB4Rec_PhoneRef
    [DB4RecFldAttribute(DB4RecFldType.Const_Int32BE_StringsDtAndTm09Lgth4_Real64OLE, KeyFieldNumber = (Int16)5, ConstValue = (Int32)0)]
    private DB4RF _PhoneRef;

    /// <summary>Retrieves the (Const_Int32BE_StringsDtAndTm09Lgth4_Real64OLE) PhoneRef field.</summary>
    /// <value>The PhoneRef value</value>
    [DB4RecordToolGendPropAttribute]
    public Int32 PhoneRef__Length
    {
      get { return 4; }
    }
    /// <summary>Retrieves the (Const_Int32BE_StringsDtAndTm09Lgth4_Real64OLE) PhoneRef field.</summary>
    /// <value>The PhoneRef value</value>
    [DB4RecordToolGendPropAttribute]
    public Int32 PhoneRef__Reps
    {
      get { return 1; }
    }
    /// <summary>Retrieves the (Const_Int32BE_StringsDtAndTm09Lgth4_Real64OLE) PhoneRef field.</summary>
    /// <value>The PhoneRef value</value>
    [DB4RecordToolGendPropAttribute]
    public Int32 PhoneRef__RecordOffset
    {
      get { return 15; }
    }
    /// <summary>Retrieves the (Const_Int32BE_StringsDtAndTm09Lgth4_Real64OLE) PhoneRef field.</summary>
    /// <value>The PhoneRef value</value>
    [DB4RecordToolGendPropAttribute]
    public bool PhoneRef__IsConstant
    {
      get { return true; }
    }
    /// <summary>Retrieves the (Const_Int32BE_StringsDtAndTm09Lgth4_Real64OLE) PhoneRef field.</summary>
    /// <value>The PhoneRef value</value>
    [DB4RecordToolGendPropAttribute]
    public Type PhoneRef__Type
    {
      get { return Type.GetType("System.Int32"); }
    }
    /// <summary>Retrieves the (Const_Int32BE_StringsDtAndTm09Lgth4_Real64OLE) PhoneRef field.</summary>
    /// <value>The PhoneRef value</value>
    [DB4RecordToolGendPropAttribute]
    [DB4RecordField]
    public Int32 PhoneRef
    {
      get { return (Int32)_DB4Rec_Flds[_DB4Rec_PhoneRef_Index].oConstData; }
    }
    #endregion
    #region _DB4Rec_Seq
    [DB4RecFldAttribute(DB4RecFldType.Const_Int32BE_StringsDtAndTm09Lgth4_Real64OLE, KeyFieldNumber = (Int16)6, ConstValue = (Int32)0)]
    private DB4RF _Seq;

    /// <summary>Retrieves the (Const_Int32BE_StringsDtAndTm09Lgth4_Real64OLE) Seq field.</summary>
    /// <value>The Seq value</value>
    [DB4RecordToolGendPropAttribute]
    public Int32 Seq__Length
    {
      get { return 4; }
    }
    /// <summary>Retrieves the (Const_Int32BE_StringsDtAndTm09Lgth4_Real64OLE) Seq field.</summary>
    /// <value>The Seq value</value>
    [DB4RecordToolGendPropAttribute]
    public Int32 Seq__Reps
    {
      get { return 1; }
    }
    /// <summary>Retrieves the (Const_Int32BE_StringsDtAndTm09Lgth4_Real64OLE) Seq field.</summary>
    /// <value>The Seq value</value>
    [DB4RecordToolGendPropAttribute]
    public Int32 Seq__RecordOffset
    {
      get { return 19; }
    }
    /// <summary>Retrieves the (Const_Int32BE_StringsDtAndTm09Lgth4_Real64OLE) Seq field.</summary>
    /// <value>The Seq value</value>
    [DB4RecordToolGendPropAttribute]
    public bool Seq__IsConstant
    {
      get { return true; }
    }
    /// <summary>Retrieves the (Const_Int32BE_StringsDtAndTm09Lgth4_Real64OLE) Seq field.</summary>
    /// <value>The Seq value</value>
    [DB4RecordToolGendPropAttribute]
    public Type Seq__Type
    {
      get { return Type.GetType("System.Int32"); }
    }
    /// <summary>Retrieves the (Const_Int32BE_StringsDtAndTm09Lgth4_Real64OLE) Seq field.</summary>
    /// <value>The Seq value</value>
    [DB4RecordToolGendPropAttribute]
    [DB4RecordField]
    public Int32 Seq
    {
      get { return (Int32)_DB4Rec_Flds[_DB4Rec_Seq_Index].oConstData; }
    }
    #endregion
    #region _DB4Rec_Seq2
    [DB4RecFldAttribute(DB4RecFldType.Const_Int32BE_StringsDtAndTm09Lgth4_Real64OLE, KeyFieldNumber = (Int16)7, ConstValue = (Int32)0)]
    private DB4RF _Seq2;

    /// <summary>Retrieves the (Const_Int32BE_StringsDtAndTm09Lgth4_Real64OLE) Seq2 field.</summary>
    /// <value>The Seq2 value</value>
    [DB4RecordToolGendPropAttribute]
    public Int32 Seq2__Length
    {
      get { return 4; }
    }
    /// <summary>Retrieves the (Const_Int32BE_StringsDtAndTm09Lgth4_Real64OLE) Seq2 field.</summary>
    /// <value>The Seq2 value</value>
    [DB4RecordToolGendPropAttribute]
    public Int32 Seq2__Reps
    {
      get { return 1; }
    }
    /// <summary>Retrieves the (Const_Int32BE_StringsDtAndTm09Lgth4_Real64OLE) Seq2 field.</summary>
    /// <value>The Seq2 value</value>
    [DB4RecordToolGendPropAttribute]
    public Int32 Seq2__RecordOffset
    {
      get { return 23; }
    }
    /// <summary>Retrieves the (Const_Int32BE_StringsDtAndTm09Lgth4_Real64OLE) Seq2 field.</summary>
    /// <value>The Seq2 value</value>
    [DB4RecordToolGendPropAttribute]
    public bool Seq2__IsConstant
    {
      get { return true; }
    }
    /// <summary>Retrieves the (Const_Int32BE_StringsDtAndTm09Lgth4_Real64OLE) Seq2 field.</summary>
    /// <value>The Seq2 value</value>
    [DB4RecordToolGendPropAttribute]
    public Type Seq2__Type
    {
      get { return Type.GetType("System.Int32"); }
    }
    /// <summary>Retrieves the (Const_Int32BE_StringsDtAndTm09Lgth4_Real64OLE) Seq2 field.</summary>
    /// <value>The Seq2 value</value>
    [DB4RecordToolGendPropAttribute]
    [DB4RecordField]
    public Int32 Seq2
    {
      get { return (Int32)_DB4Rec_Flds[_DB4Rec_Seq2_Index].oConstData; }
    }
    #endregion
    #region _DB4Rec_NameOfEntity
    [DB4RecFldAttribute(DB4RecFldType.String_BitsDtAndTmLgth8Floats, Length = 30)]
    private DB4RF _NameOfEntity;

    /// <summary>Public property NameOfEntity parameters.</summary>
    /// <value>string value</value>
    [DB4RecordToolGendPropAttribute]
    public Int32 NameOfEntity__Length
    {
      get { return 30; }
    }
    /// <summary>Public property NameOfEntity parameters.</summary>
    /// <value>string value</value>
    [DB4RecordToolGendPropAttribute]
    public Int32 NameOfEntity__Reps
    {
      get { return 1; }
    }
    /// <summary>Public property NameOfEntity parameters.</summary>
    /// <value>string value</value>
    [DB4RecordToolGendPropAttribute]
    public Int32 NameOfEntity__RecordOffset
    {
      get { return 29; }
    }
    /// <summary>Public property NameOfEntity parameters.</summary>
    /// <value>string value</value>
    [DB4RecordToolGendPropAttribute]
    public bool NameOfEntity__IsConstant
    {
      get { return false; }
    }
    /// <summary>Public property NameOfEntity parameters.</summary>
    /// <value>string value</value>
    [DB4RecordToolGendPropAttribute]
    public Type NameOfEntity__Type
    {
      get { return Type.GetType("System.String"); }
    }
    /// <summary>Gets / sets the (String_BitsDtAndTmLgth8Floats) NameOfEntity field.</summary>
    /// <value>The string value</value>
    /// <exception cref="DB4Exception">If an attempt is made to Set the value of this field and the record has previously been marked as deleted.</exception>
    [DB4RecordToolGendPropAttribute]
    [DB4RecordField]
    public string NameOfEntity
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetString(_DB4Rec_Flds[_DB4Rec_NameOfEntity_Index].nOffset,
          _DB4Rec_Flds[_DB4Rec_NameOfEntity_Index].nLth,
          _DB4Rec_ms,
          _DB4Rec_br);
      }

      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_NameOfEntity_Index].nDeletedVerN);
        DB4.PutString(_DB4Rec_Flds[_DB4Rec_NameOfEntity_Index].nOffset,
          _DB4Rec_Flds[_DB4Rec_NameOfEntity_Index].nLth,
          _DB4Rec_ms,
          _DB4Rec_bw,
          value);
      }
    }
    #endregion
    private void _DB4Rec_DummyToPreventUnreferencedSymbols()
    {
      _Recno.dummy = 0;
      _F1.dummy = 0;
      _PremiseID.dummy = 0;
      _ContactRef.dummy = 0;
      _PhoneRef.dummy = 0;
      _Seq.dummy = 0;
      _Seq2.dummy = 0;
      _NameOfEntity.dummy = 0;
    }
    #endregion
    #region Methods

    #region IDB4Record Members

    [DB4RecordToolGendAttribute]
    public short RecVer
    {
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
      get
      {
        if (_DB4Rec_baWorkBuffer == null)
        {
          _DB4Rec_baWorkBuffer = new byte[(int)(DB4.RecordLth(_DB4Rec_Flds) + ExtraBytes)];
          _DB4Rec_ms_prealloc = new System.IO.MemoryStream(_DB4Rec_baWorkBuffer);
          _DB4Rec_br_prealloc = new System.IO.BinaryReader(_DB4Rec_ms_prealloc);
          _DB4Rec_bw_prealloc = new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);
        }

        return _DB4Rec_baWorkBuffer;
      }
    }
    [DB4RecordToolGendAttribute]
    public byte[] GetByteArray(out short nRecLth)
    {
      nRecLth = _DB4Rec_nRecLth;
      return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
    }
    [DB4RecordToolGendAttribute]
    public void InitConstants()
    {
      DB4.InitConstants(this);
    }
    [DB4RecordToolGendAttribute]
    public byte[] RetrieveKey()
    {
      return DB4.RetrieveKey(_DB4Rec_baDataRecord,
        _DB4Rec_nKeyLth,
        this);
    }
    [DB4RecordToolGendAttribute]
    public void InitBitFldState(short nIndex)
    {
    }
    [DB4RecordToolGendAttribute]
    public void ResetBitFldState(short nIndex)
    {
    }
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

    [DB4RecordToolGendAttribute]
    public void InitKey()
    {
      if (_DB4Rec_ms == null)
        SetEmpty();	// Avoid ChkNullGets in lower level record processing code (may not want to change field values below)

      DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds,
        _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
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
      get { return _DB4Rec_nDefRecLth; }
    }
    [DB4RecordToolGendAttribute]
    public string RecordType
    {
      get { return _DB4Rec_strRecType; }
    }
    [DB4RecordToolGendAttribute]
    public System.IO.MemoryStream MemStream
    {
      get { return _DB4Rec_ms; }
    }
    [DB4RecordToolGendAttribute]
    public System.IO.BinaryReader BReader
    {
      get { return _DB4Rec_br; }
    }
    [DB4RecordToolGendAttribute]
    public System.IO.BinaryWriter BWriter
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
      get { return _DB4Rec_nKeyFlds; }
    }
    [DB4RecordToolGendAttribute]
    public object[] ItemArray
    {
      get
      {
        object[] aRetArray = new object[_DB4Rec_nFlds];

        aRetArray[_DB4Rec_Recno_Index] = Recno;
        aRetArray[_DB4Rec_F1_Index] = F1;
        aRetArray[_DB4Rec_PremiseID_Index] = PremiseID;
        aRetArray[_DB4Rec_ContactRef_Index] = ContactRef;
        aRetArray[_DB4Rec_PhoneRef_Index] = PhoneRef;
        aRetArray[_DB4Rec_Seq_Index] = Seq;
        aRetArray[_DB4Rec_Seq2_Index] = Seq2;
        aRetArray[_DB4Rec_NameOfEntity_Index] = NameOfEntity;

        return aRetArray;
      }
      set
      {
        PremiseID = (char[])value[_DB4Rec_PremiseID_Index];
        NameOfEntity = (string)value[_DB4Rec_NameOfEntity_Index];
      }
    }

    [DB4RecordToolGendAttribute]
    public object Clone()
    {
      PremiseRepositoryNatl recRetObj = new PremiseRepositoryNatl();

      recRetObj._DB4Rec_nVerN = _DB4Rec_nVerN;
      recRetObj._DB4Rec_nRecLth = _DB4Rec_nRecLth;

      if (_DB4Rec_baDataRecord != null)
      {
        recRetObj._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
        recRetObj._DB4Rec_ms = new System.IO.MemoryStream(recRetObj._DB4Rec_baDataRecord);
        recRetObj._DB4Rec_br = new System.IO.BinaryReader(recRetObj._DB4Rec_ms);
        recRetObj._DB4Rec_bw = new System.IO.BinaryWriter(recRetObj._DB4Rec_ms);
      }
      return recRetObj;
    }
    #endregion

    #endregion
  }
}
