/*
 * Maps one fixed-layout 32-byte binary record onto typed properties, reading and writing each
 * field in place at a fixed byte offset through a MemoryStream, BinaryReader and BinaryWriter over
 * the record's byte array. A static table of DB4Fld entries holds each field's offset, length,
 * initializer and constant value. Every property getter and setter looks up its entry in that
 * table through the _Index constants and then calls a DB4 helper. Getters require a bound stream
 * and throw without one, while setters reject fields whose deleted-version marker is nonzero and
 * call SetEmpty first when no stream exists. The first four fields, 13 bytes in all, form the key,
 * and ItemArray and Clone give bulk and copy access to the same buffer.
 */
using System;
using System.Data;
using LANNOLOR.DB4CLR;
using System.IO;

namespace RENREVIO.Common.Dpw.Upd
{
[DB4RecordAttribute(Legacy=true)]
public partial class UDefClass : IDB4Record, ICloneable
{
#region Generated code
/// <summary>
/// Version this layout defines; RecDefVer returns it, while RecVer returns the per-instance
/// _DB4Rec_nVerN.
/// </summary>
const short _DB4Rec_nCurrVer = 1;
/// <summary>
/// Key length: RecId (1) + lHerd (4) + lDate (4) + lTime (4) = 13, covering offsets 0 through 12;
/// RetrieveKey passes it to DB4.RetrieveKey.
/// </summary>
const short _DB4Rec_nKeyLth = 13;
/// <summary>
/// Count of leading key fields, matching the KeyFieldNumber values 1 to 4 on _RecId through _lTime;
/// InitKey passes it to DB4.InitKey and CountKeyFields returns it.
/// </summary>
const short _DB4Rec_nKeyFlds = 4;
/// <summary>
/// Must equal the 15 entries of _DB4Rec_Flds, the 15 _Index constants and the 15 slots ItemArray
/// builds.
/// </summary>
const short _DB4Rec_nFlds = 15;
const short _DB4Rec_nBitFlds = 0;
/// <summary>
/// Spare bytes added to the computed field length when the work buffer is allocated.
/// </summary>
const short _DB4Rec_nExtraBytes = 50;
/// <summary>
/// Defined record length: the last field, bSeqNo, sits at offset 31 with length 1, so 31 + 1 = 32;
/// RecordLth returns this value.
/// </summary>
const short _DB4Rec_nDefRecLth = 32;
const string _DB4Rec_strRecType = "UDefClass";
const bool _DB4Rec_bLegacy = true;
/// <summary>
/// Each _Index constant is the position of that field's entry in _DB4Rec_Flds, and the accessors
/// use it to find offset, length and deleted-version data, so reordering the table without updating
/// these would make properties read and write the wrong bytes.
/// </summary>
const short _DB4Rec_RecId_Index = 0;
const short _DB4Rec_lHerd_Index = 1;
const short _DB4Rec_lDate_Index = 2;
const short _DB4Rec_lTime_Index = 3;
const short _DB4Rec_bVers_Index = 4;
const short _DB4Rec_cHfr_Index = 5;
const short _DB4Rec_lCtl_Index = 6;
const short _DB4Rec_bSeq_Index = 7;
const short _DB4Rec_bTlr_Index = 8;
const short _DB4Rec_Emp_Index = 9;
const short _DB4Rec_bExt_Index = 10;
const short _DB4Rec_bType_Index = 11;
const short _DB4Rec_lRecordDate_Index = 12;
const short _DB4Rec_iUserDefFldNumber_Index = 13;
const short _DB4Rec_bSeqNo_Index = 14;

/// <summary>
/// Constant first byte with value 11; its property reads the value from the table's constant data
/// rather than from the record, and it has no setter.
/// </summary>
[DB4RecFld(DB4RecFldType.DB4RFT_Byte, ConstValue=11, KeyFieldNumber=1)]
private DB4RF _RecId;

/// <summary>
/// The three key fields after RecId are 32-bit integers read and written with GetIntBE and
/// PutIntBE, unlike the non-key lCtl and lRecordDate, which use GetInt and PutInt.
/// </summary>
[DB4RecFld(DB4RecFldType.DB4RFT_Int32BE, KeyFieldNumber=2)]
private DB4RF _lHerd;

[DB4RecFld(DB4RecFldType.DB4RFT_Int32BE, KeyFieldNumber=3)]
private DB4RF _lDate;

[DB4RecFld(DB4RecFldType.DB4RFT_Int32BE, KeyFieldNumber=4)]
private DB4RF _lTime;

[DB4RecFld(DB4RecFldType.DB4RFT_Byte)]
private DB4RF _bVers;

/// <summary>
/// One ASCII character at offset 14, initialized by InitBlankASCIIString rather than InitZero.
/// </summary>
[DB4RecFld(DB4RecFldType.DB4RFT_ASCII, Length=1)]
private DB4RF _cHfr;

[DB4RecFld(DB4RecFldType.DB4RFT_Int32)]
private DB4RF _lCtl;

[DB4RecFld(DB4RecFldType.DB4RFT_Byte)]
private DB4RF _bSeq;

[DB4RecFld(DB4RecFldType.DB4RFT_Byte)]
private DB4RF _bTlr;

[DB4RecFld(DB4RecFldType.DB4RFT_Int16)]
private DB4RF _Emp;

[DB4RecFld(DB4RecFldType.DB4RFT_Byte)]
private DB4RF _bExt;

[DB4RecFld(DB4RecFldType.DB4RFT_Byte)]
private DB4RF _bType;

[DB4RecFld(DB4RecFldType.DB4RFT_Int32)]
private DB4RF _lRecordDate;

[DB4RecFld(DB4RecFldType.DB4RFT_Int16)]
private DB4RF _iUserDefFldNumber;

[DB4RecFld(DB4RecFldType.DB4RFT_Byte)]
private DB4RF _bSeqNo;

/// <summary>
/// Stream, reader and writer over _DB4Rec_baDataRecord; while _DB4Rec_ms is null,
/// _DB4Rec_ChkNullGets makes getters throw and _DB4Rec_ChkEmpty makes setters call SetEmpty.
/// </summary>
private MemoryStream _DB4Rec_ms;
private BinaryReader _DB4Rec_br;
private BinaryWriter _DB4Rec_bw;
private byte[] _DB4Rec_baDataRecord;
/// <summary>
/// Reported by GetByteArray and copied by Clone; it holds zero on a new instance.
/// </summary>
private short _DB4Rec_nRecLth;
/// <summary>
/// Per-instance version, exposed as RecVer; starts at zero and is copied by Clone.
/// </summary>
private short _DB4Rec_nVerN = 0;
/// <summary>
/// Separate stream trio over the lazily allocated work buffer, created together with it in
/// WorkBuffer and distinct from the record stream above.
/// </summary>
private MemoryStream _DB4Rec_ms_prealloc;
private BinaryReader _DB4Rec_br_prealloc;
private BinaryWriter _DB4Rec_bw_prealloc;
private byte[] _DB4Rec_baWorkBuffer = null;
/// <summary>
/// Offsets and lengths here must agree with the DB4Fld table below and with each __RecordOffset and
/// __Length property: cHfr is offset 14 length 1, lCtl 15 length 4, Emp 21 length 2,
/// iUserDefFldNumber 29 length 2, so the fields tile bytes 0 to 31 with no gaps.
/// </summary>
[DB4RecordPersistRecInfo(_DB4Rec_nKeyLth, _DB4Rec_nCurrVer, _DB4Rec_nKeyFlds, _DB4Rec_nExtraBytes, _DB4Rec_strRecType, _DB4Rec_nFlds, _DB4Rec_bLegacy)]
[DB4RecordPersistFldInfo( 0, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.DB4RFT_Byte, 11, "RecId", "RecId", "System.Byte", "RecId", false, 1, false, false, _DB4Rec_RecId_Index, "", "", "", "", "", "", 1)]
[DB4RecordPersistFldInfo( 1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4RFT_Int32BE, typeof(DB4RecordNullPlaceHolder), "lHerd", "lHerd", "System.Int32", "lHerd", false, 2, false, false, _DB4Rec_lHerd_Index, "", "", "", "", "", "", 1)]
[DB4RecordPersistFldInfo( 5, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4RFT_Int32BE, typeof(DB4RecordNullPlaceHolder), "lDate", "lDate", "System.Int32", "lDate", false, 3, false, false, _DB4Rec_lDate_Index, "", "", "", "", "", "", 1)]
[DB4RecordPersistFldInfo( 9, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4RFT_Int32BE, typeof(DB4RecordNullPlaceHolder), "lTime", "lTime", "System.Int32", "lTime", false, 4, false, false, _DB4Rec_lTime_Index, "", "", "", "", "", "", 1)]
[DB4RecordPersistFldInfo(13, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4RFT_Byte, typeof(DB4RecordNullPlaceHolder), "bVers", "bVers", "System.Byte", "bVers", false, 0, false, false, _DB4Rec_bVers_Index, "", "", "", "", "", "", 1)]
[DB4RecordPersistFldInfo(14, 1, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4RFT_ASCII, typeof(DB4RecordNullPlaceHolder), "cHfr", "cHfr", "System.String", "cHfr", false, 0, false, false, _DB4Rec_cHfr_Index, "", "", "", "", "", "", 1)]
[DB4RecordPersistFldInfo(15, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4RFT_Int32, typeof(DB4RecordNullPlaceHolder), "lCtl", "lCtl", "System.Int32", "lCtl", false, 0, false, false, _DB4Rec_lCtl_Index, "", "", "", "", "", "", 1)]
[DB4RecordPersistFldInfo(19, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4RFT_Byte, typeof(DB4RecordNullPlaceHolder), "bSeq", "bSeq", "System.Byte", "bSeq", false, 0, false, false, _DB4Rec_bSeq_Index, "", "", "", "", "", "", 1)]
[DB4RecordPersistFldInfo(20, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4RFT_Byte, typeof(DB4RecordNullPlaceHolder), "bTlr", "bTlr", "System.Byte", "bTlr", false, 0, false, false, _DB4Rec_bTlr_Index, "", "", "", "", "", "", 1)]
[DB4RecordPersistFldInfo(21, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4RFT_Int16, typeof(DB4RecordNullPlaceHolder), "Emp", "Emp", "System.Int16", "Emp", false, 0, false, false, _DB4Rec_Emp_Index, "", "", "", "", "", "", 1)]
[DB4RecordPersistFldInfo(23, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4RFT_Byte, typeof(DB4RecordNullPlaceHolder), "bExt", "bExt", "System.Byte", "bExt", false, 0, false, false, _DB4Rec_bExt_Index, "", "", "", "", "", "", 1)]
[DB4RecordPersistFldInfo(24, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4RFT_Byte, typeof(DB4RecordNullPlaceHolder), "bType", "bType", "System.Byte", "bType", false, 0, false, false, _DB4Rec_bType_Index, "", "", "", "", "", "", 1)]
[DB4RecordPersistFldInfo(25, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4RFT_Int32, typeof(DB4RecordNullPlaceHolder), "lRecordDate", "lRecordDate", "System.Int32", "lRecordDate", false, 0, false, false, _DB4Rec_lRecordDate_Index, "", "", "", "", "", "", 1)]
[DB4RecordPersistFldInfo(29, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4RFT_Int16, typeof(DB4RecordNullPlaceHolder), "iUserDefFldNumber", "iUserDefFldNumber", "System.Int16", "iUserDefFldNumber", false, 0, false, false, _DB4Rec_iUserDefFldNumber_Index, "", "", "", "", "", "", 1)]
[DB4RecordPersistFldInfo(31, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4RFT_Byte, typeof(DB4RecordNullPlaceHolder), "bSeqNo", "bSeqNo", "System.Byte", "bSeqNo", false, 0, false, false, _DB4Rec_bSeqNo_Index, "", "", "", "", "", "", 1)]
static private DB4Fld[] _DB4Rec_Flds = { 
      new DB4Fld(  0, 1, 0, new Init(DB4.InitConstByte), (byte)11, "RecId", "RecId", Type.GetType("System.Byte"),  0, 1, 1) // 0: RecId
      ,new DB4Fld(  1, 4, 0, new Init(DB4.InitZero), null, "lHerd", "lHerd", Type.GetType("System.Int32"),  0, 1, 4) // 1: lHerd
      ,new DB4Fld(  5, 4, 0, new Init(DB4.InitZero), null, "lDate", "lDate", Type.GetType("System.Int32"),  0, 1, 4) // 2: lDate
      ,new DB4Fld(  9, 4, 0, new Init(DB4.InitZero), null, "lTime", "lTime", Type.GetType("System.Int32"),  0, 1, 4) // 3: lTime
      ,new DB4Fld( 13, 1, 0, new Init(DB4.InitZero), null, "bVers", "bVers", Type.GetType("System.Byte"),  0, 1, 1) // 4: bVers
      ,new DB4Fld( 14, 1, 0, new Init(DB4.InitBlankASCIIString), null, "cHfr", "cHfr", Type.GetType("System.String"),  0, 1, 1) // 5: cHfr
      ,new DB4Fld( 15, 4, 0, new Init(DB4.InitZero), null, "lCtl", "lCtl", Type.GetType("System.Int32"),  0, 1, 4) // 6: lCtl
      ,new DB4Fld( 19, 1, 0, new Init(DB4.InitZero), null, "bSeq", "bSeq", Type.GetType("System.Byte"),  0, 1, 1) // 7: bSeq
      ,new DB4Fld( 20, 1, 0, new Init(DB4.InitZero), null, "bTlr", "bTlr", Type.GetType("System.Byte"),  0, 1, 1) // 8: bTlr
      ,new DB4Fld( 21, 2, 0, new Init(DB4.InitZero), null, "Emp", "Emp", Type.GetType("System.Int16"),  0, 1, 2) // 9: Emp
      ,new DB4Fld( 23, 1, 0, new Init(DB4.InitZero), null, "bExt", "bExt", Type.GetType("System.Byte"),  0, 1, 1) // 10: bExt
      ,new DB4Fld( 24, 1, 0, new Init(DB4.InitZero), null, "bType", "bType", Type.GetType("System.Byte"),  0, 1, 1) // 11: bType
      ,new DB4Fld( 25, 4, 0, new Init(DB4.InitZero), null, "lRecordDate", "lRecordDate", Type.GetType("System.Int32"),  0, 1, 4) // 12: lRecordDate
      ,new DB4Fld( 29, 2, 0, new Init(DB4.InitZero), null, "iUserDefFldNumber", "iUserDefFldNumber", Type.GetType("System.Int16"),  0, 1, 2) // 13: iUserDefFldNumber
      ,new DB4Fld( 31, 1, 0, new Init(DB4.InitZero), null, "bSeqNo", "bSeqNo", Type.GetType("System.Byte"),  0, 1, 1) // 14: bSeqNo
};

/// <summary>
/// Returns true for every array, so no record content is inspected here.
/// </summary>
public bool IsCorrectType(byte[] aRec)
{
  return true;
}

public void PostRead()
{
}

// 0: RecId
[DB4RecordToolGendProp()]
public int RecId__Length
{ get { return 1; } }
[DB4RecordToolGendProp()]
public int RecId__Reps
{ get { return 1; } }
[DB4RecordToolGendProp()]
public int RecId__RecordOffset
{ get { return 0; } }
[DB4RecordToolGendProp()]
public bool RecId__IsConstant
{ get { return true; } }
[DB4RecordToolGendProp()]
public Type RecId__Type
{ get { return Type.GetType("System.Byte"); } }
/// <summary>
/// Unboxes the constant 11 stored in the static field table; no stream is touched, so this works
/// even when no record is bound.
/// </summary>
[DB4RecordToolGendProp(), DB4RecordField()]
public byte RecId
{ get { return (byte)_DB4Rec_Flds[_DB4Rec_RecId_Index].oConstData; } }

// 1: lHerd
[DB4RecordToolGendProp()]
public int lHerd__Length
{ get { return 4; } }
[DB4RecordToolGendProp()]
public int lHerd__Reps
{ get { return 1; } }
[DB4RecordToolGendProp()]
public int lHerd__RecordOffset
{ get { return 1; } }
[DB4RecordToolGendProp()]
public bool lHerd__IsConstant
{ get { return false; } }
[DB4RecordToolGendProp()]
public Type lHerd__Type
{ get { return Type.GetType("System.Int32"); } }
[DB4RecordToolGendProp(), DB4RecordField()]
public int lHerd
{
  // Like every getter but RecId, it first throws DB4Exception when no stream is bound, then reads
  // four bytes at offset 1 through GetIntBE.
  get { _DB4Rec_ChkNullGets(); return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
  // Like every setter, it throws if the table's deleted-version marker for the field is nonzero,
  // calls SetEmpty when no stream exists yet, then writes at the field's offset.
  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nDeletedVerN); DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
}

// 2: lDate
[DB4RecordToolGendProp()]
public int lDate__Length
{ get { return 4; } }
[DB4RecordToolGendProp()]
public int lDate__Reps
{ get { return 1; } }
[DB4RecordToolGendProp()]
public int lDate__RecordOffset
{ get { return 5; } }
[DB4RecordToolGendProp()]
public bool lDate__IsConstant
{ get { return false; } }
[DB4RecordToolGendProp()]
public Type lDate__Type
{ get { return Type.GetType("System.Int32"); } }
[DB4RecordToolGendProp(), DB4RecordField()]
public int lDate
{
  // Second key integer, read with GetIntBE at offset 5.
  get { _DB4Rec_ChkNullGets(); return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_lDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lDate_Index].nDeletedVerN); DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_lDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
}

// 3: lTime
[DB4RecordToolGendProp()]
public int lTime__Length
{ get { return 4; } }
[DB4RecordToolGendProp()]
public int lTime__Reps
{ get { return 1; } }
[DB4RecordToolGendProp()]
public int lTime__RecordOffset
{ get { return 9; } }
[DB4RecordToolGendProp()]
public bool lTime__IsConstant
{ get { return false; } }
[DB4RecordToolGendProp()]
public Type lTime__Type
{ get { return Type.GetType("System.Int32"); } }
[DB4RecordToolGendProp(), DB4RecordField()]
public int lTime
{
  // Last key field, at offset 9, so the key ends at byte 12.
  get { _DB4Rec_ChkNullGets(); return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_lTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lTime_Index].nDeletedVerN); DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_lTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
}

// 4: bVers
[DB4RecordToolGendProp()]
public int bVers__Length
{ get { return 1; } }
[DB4RecordToolGendProp()]
public int bVers__Reps
{ get { return 1; } }
[DB4RecordToolGendProp()]
public int bVers__RecordOffset
{ get { return 13; } }
[DB4RecordToolGendProp()]
public bool bVers__IsConstant
{ get { return false; } }
[DB4RecordToolGendProp()]
public Type bVers__Type
{ get { return Type.GetType("System.Byte"); } }
[DB4RecordToolGendProp(), DB4RecordField()]
public byte bVers
{
  // Single byte at offset 13, the first byte after the key.
  get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bVers_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bVers_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bVers_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
}

// 5: cHfr
[DB4RecordToolGendProp()]
public int cHfr__Length
{ get { return 1; } }
[DB4RecordToolGendProp()]
public int cHfr__Reps
{ get { return 1; } }
[DB4RecordToolGendProp()]
public int cHfr__RecordOffset
{ get { return 14; } }
[DB4RecordToolGendProp()]
public bool cHfr__IsConstant
{ get { return false; } }
[DB4RecordToolGendProp()]
public Type cHfr__Type
{ get { return Type.GetType("System.String"); } }
[DB4RecordToolGendProp(), DB4RecordField()]
public string cHfr
{
  // Passes the table length, 1, so exactly one character is read at offset 14.
  get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_cHfr_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cHfr_Index].nLth, _DB4Rec_ms, _DB4Rec_br); }
  // The table length bounds the write to one byte at offset 14; how a longer or shorter string is
  // fitted into it is decided by DB4.PutASCIIString.
  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_cHfr_Index].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_cHfr_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cHfr_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
}

// 6: lCtl
[DB4RecordToolGendProp()]
public int lCtl__Length
{ get { return 4; } }
[DB4RecordToolGendProp()]
public int lCtl__Reps
{ get { return 1; } }
[DB4RecordToolGendProp()]
public int lCtl__RecordOffset
{ get { return 15; } }
[DB4RecordToolGendProp()]
public bool lCtl__IsConstant
{ get { return false; } }
[DB4RecordToolGendProp()]
public Type lCtl__Type
{ get { return Type.GetType("System.Int32"); } }
[DB4RecordToolGendProp(), DB4RecordField()]
public int lCtl
{
  // Non-key integer at offset 15, read through GetInt rather than GetIntBE.
  get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_lCtl_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lCtl_Index].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[_DB4Rec_lCtl_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
}

// 7: bSeq
[DB4RecordToolGendProp()]
public int bSeq__Length
{ get { return 1; } }
[DB4RecordToolGendProp()]
public int bSeq__Reps
{ get { return 1; } }
[DB4RecordToolGendProp()]
public int bSeq__RecordOffset
{ get { return 19; } }
[DB4RecordToolGendProp()]
public bool bSeq__IsConstant
{ get { return false; } }
[DB4RecordToolGendProp()]
public Type bSeq__Type
{ get { return Type.GetType("System.Byte"); } }
[DB4RecordToolGendProp(), DB4RecordField()]
public byte bSeq
{
  // One byte at offset 19, directly after the four bytes of lCtl.
  get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bSeq_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bSeq_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bSeq_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
}

// 8: bTlr
[DB4RecordToolGendProp()]
public int bTlr__Length
{ get { return 1; } }
[DB4RecordToolGendProp()]
public int bTlr__Reps
{ get { return 1; } }
[DB4RecordToolGendProp()]
public int bTlr__RecordOffset
{ get { return 20; } }
[DB4RecordToolGendProp()]
public bool bTlr__IsConstant
{ get { return false; } }
[DB4RecordToolGendProp()]
public Type bTlr__Type
{ get { return Type.GetType("System.Byte"); } }
[DB4RecordToolGendProp(), DB4RecordField()]
public byte bTlr
{
  get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bTlr_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bTlr_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bTlr_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
}

// 9: Emp
[DB4RecordToolGendProp()]
public int Emp__Length
{ get { return 2; } }
[DB4RecordToolGendProp()]
public int Emp__Reps
{ get { return 1; } }
[DB4RecordToolGendProp()]
public int Emp__RecordOffset
{ get { return 21; } }
[DB4RecordToolGendProp()]
public bool Emp__IsConstant
{ get { return false; } }
[DB4RecordToolGendProp()]
public Type Emp__Type
{ get { return Type.GetType("System.Int16"); } }
[DB4RecordToolGendProp(), DB4RecordField()]
public short Emp
{
  // Two-byte signed field at offset 21, read as a short.
  get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_Emp_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Emp_Index].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[_DB4Rec_Emp_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
}

// 10: bExt
[DB4RecordToolGendProp()]
public int bExt__Length
{ get { return 1; } }
[DB4RecordToolGendProp()]
public int bExt__Reps
{ get { return 1; } }
[DB4RecordToolGendProp()]
public int bExt__RecordOffset
{ get { return 23; } }
[DB4RecordToolGendProp()]
public bool bExt__IsConstant
{ get { return false; } }
[DB4RecordToolGendProp()]
public Type bExt__Type
{ get { return Type.GetType("System.Byte"); } }
[DB4RecordToolGendProp(), DB4RecordField()]
public byte bExt
{
  get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bExt_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bExt_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bExt_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
}

// 11: bType
[DB4RecordToolGendProp()]
public int bType__Length
{ get { return 1; } }
[DB4RecordToolGendProp()]
public int bType__Reps
{ get { return 1; } }
[DB4RecordToolGendProp()]
public int bType__RecordOffset
{ get { return 24; } }
[DB4RecordToolGendProp()]
public bool bType__IsConstant
{ get { return false; } }
[DB4RecordToolGendProp()]
public Type bType__Type
{ get { return Type.GetType("System.Byte"); } }
[DB4RecordToolGendProp(), DB4RecordField()]
public byte bType
{
  get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bType_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bType_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bType_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
}

// 12: lRecordDate
[DB4RecordToolGendProp()]
public int lRecordDate__Length
{ get { return 4; } }
[DB4RecordToolGendProp()]
public int lRecordDate__Reps
{ get { return 1; } }
[DB4RecordToolGendProp()]
public int lRecordDate__RecordOffset
{ get { return 25; } }
[DB4RecordToolGendProp()]
public bool lRecordDate__IsConstant
{ get { return false; } }
[DB4RecordToolGendProp()]
public Type lRecordDate__Type
{ get { return Type.GetType("System.Int32"); } }
[DB4RecordToolGendProp(), DB4RecordField()]
public int lRecordDate
{
  // Non-key integer at offset 25, read through GetInt like lCtl.
  get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_lRecordDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lRecordDate_Index].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[_DB4Rec_lRecordDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
}

// 13: iUserDefFldNumber
[DB4RecordToolGendProp()]
public int iUserDefFldNumber__Length
{ get { return 2; } }
[DB4RecordToolGendProp()]
public int iUserDefFldNumber__Reps
{ get { return 1; } }
[DB4RecordToolGendProp()]
public int iUserDefFldNumber__RecordOffset
{ get { return 29; } }
[DB4RecordToolGendProp()]
public bool iUserDefFldNumber__IsConstant
{ get { return false; } }
[DB4RecordToolGendProp()]
public Type iUserDefFldNumber__Type
{ get { return Type.GetType("System.Int16"); } }
[DB4RecordToolGendProp(), DB4RecordField()]
public short iUserDefFldNumber
{
  // Two-byte field at offset 29, immediately before the final byte bSeqNo.
  get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_iUserDefFldNumber_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_iUserDefFldNumber_Index].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[_DB4Rec_iUserDefFldNumber_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
}

// 14: bSeqNo
[DB4RecordToolGendProp()]
public int bSeqNo__Length
{ get { return 1; } }
[DB4RecordToolGendProp()]
public int bSeqNo__Reps
{ get { return 1; } }
[DB4RecordToolGendProp()]
public int bSeqNo__RecordOffset
{ get { return 31; } }
[DB4RecordToolGendProp()]
public bool bSeqNo__IsConstant
{ get { return false; } }
[DB4RecordToolGendProp()]
public Type bSeqNo__Type
{ get { return Type.GetType("System.Byte"); } }
[DB4RecordToolGendProp(), DB4RecordField()]
public byte bSeqNo
{
  // Last field, at offset 31, ending the 32-byte layout.
  get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bSeqNo_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bSeqNo_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bSeqNo_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
}

private void _DB4Rec_DummyToPreventUnreferencedSymbols()
{
  _RecId.dummy = 0;
  _lHerd.dummy = 0;
  _lDate.dummy = 0;
  _lTime.dummy = 0;
  _bVers.dummy = 0;
  _cHfr.dummy = 0;
  _lCtl.dummy = 0;
  _bSeq.dummy = 0;
  _bTlr.dummy = 0;
  _Emp.dummy = 0;
  _bExt.dummy = 0;
  _bType.dummy = 0;
  _lRecordDate.dummy = 0;
  _iUserDefFldNumber.dummy = 0;
  _bSeqNo.dummy = 0;
}
[DB4RecordToolGend()]
public short RecVer
{
  get { return _DB4Rec_nVerN; }
}
[DB4RecordToolGend()]
public short RecDefVer
{
  get { return _DB4Rec_nCurrVer; }
}

[DB4RecordToolGend()]
public short KeyLth
{ get { return _DB4Rec_nKeyLth; } }

[DB4RecordToolGend()]
public bool Legacy
{ get { return _DB4Rec_bLegacy; } }

[DB4RecordToolGend()]
public byte[] WorkBuffer   // On return the length is the length of the entire work buffer field; in particular it WAS NOT the actual length of data in the buffer.
{
  // Allocated once on first access and reused afterwards along with its own stream trio; Clone
  // leaves the copy's buffer null, so a clone allocates a fresh one here.
  get
  {
    if( _DB4Rec_baWorkBuffer == null )                                                   // Allow overallocation.
    {
      // Size is the field length computed from the table plus the 50 spare bytes.
      _DB4Rec_baWorkBuffer = new byte [DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
      _DB4Rec_ms_prealloc  = new MemoryStream  (_DB4Rec_baWorkBuffer);
      _DB4Rec_br_prealloc  = new BinaryReader  (_DB4Rec_ms_prealloc);
      _DB4Rec_bw_prealloc  = new BinaryWriter  (_DB4Rec_ms_prealloc);
    }
    return _DB4Rec_baWorkBuffer;
  }
}

[DB4RecordToolGend()]
public byte[] GetByteArray(out short nRecLth)
{
  // The out length comes from the stored _DB4Rec_nRecLth, not from the array that DB4.GetByteArray
  // returns.
  nRecLth = _DB4Rec_nRecLth;
  return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
}

[DB4RecordToolGend()]
public void InitConstants()
{
  DB4.InitConstants(this);
}

[DB4RecordToolGend()]
public byte[] RetrieveKey()
{
  // Works on the bound data array, with the key length 13 telling DB4.RetrieveKey how many leading
  // bytes form the key.
  return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
}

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
  // Ensures a stream exists before DB4.InitKey writes through it, so InitKey can be called on a
  // fresh instance.
  if( _DB4Rec_ms == null ) SetEmpty();
  DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
}

[DB4RecordToolGend()]
public void InitUnusedBitFlds()
{
}

/// <summary>
/// Returns the shared static table itself, so any change made through this array affects every
/// instance.
/// </summary>
[DB4RecordToolGend()]
public DB4Fld[] RecordFieldArray
{ get {return _DB4Rec_Flds;} }

[DB4RecordToolGend()]
public short ExtraBytes
{ get {return _DB4Rec_nExtraBytes;} }

/// <summary>
/// Returns the constant 32, not a length measured from the bound buffer.
/// </summary>
[DB4RecordToolGend()]
public short RecordLth
{ get {return _DB4Rec_nDefRecLth;} }

[DB4RecordToolGend()]
public string RecordType
{ get {return _DB4Rec_strRecType;} }
#endregion

[DB4RecordToolGend()]
public MemoryStream MemStream
{ get { return _DB4Rec_ms; } }

[DB4RecordToolGend()]
public BinaryReader BReader
{ get { return _DB4Rec_br; } }

[DB4RecordToolGend()]
public BinaryWriter BWriter
{ get { return _DB4Rec_bw; } }

/// <summary>
/// Returns the bound array itself, not a copy, so writes through it change what the properties
/// read.
/// </summary>
[DB4RecordToolGend()]
public byte[] ByteArray
{ get { return _DB4Rec_baDataRecord; } }

[DB4RecordToolGend()]
public short CountKeyFields
{ get { return _DB4Rec_nKeyFlds; } }

[DB4RecordToolGend()]
public object[] ItemArray
{
  get
  {
    // Builds a new array on each call in table order; every getter here but RecId checks for a
    // bound stream, so reading this with no record throws.
    object[] oa = new object [15];

    oa[0]=RecId;
    oa[1]=lHerd;
    oa[2]=lDate;
    oa[3]=lTime;
    oa[4]=bVers;
    oa[5]=cHfr;
    oa[6]=lCtl;
    oa[7]=bSeq;
    oa[8]=bTlr;
    oa[9]=Emp;
    oa[10]=bExt;
    oa[11]=bType;
    oa[12]=lRecordDate;
    oa[13]=iUserDefFldNumber;
    oa[14]=bSeqNo;
    return oa;
  }
  set
  {
    // Slot 0 is skipped since RecId has no setter. Each cast unboxes, so each slot must hold
    // exactly the field's type: value[9] must be a boxed short, and a boxed int 5 there throws
    // InvalidCastException. The array needs at least 15 entries, and fields are written in order,
    // so a failure part-way leaves the earlier fields already changed.
    lHerd=(int)value[1];
    lDate=(int)value[2];
    lTime=(int)value[3];
    bVers=(byte)value[4];
    cHfr=(string)value[5];
    lCtl=(int)value[6];
    bSeq=(byte)value[7];
    bTlr=(byte)value[8];
    Emp=(short)value[9];
    bExt=(byte)value[10];
    bType=(byte)value[11];
    lRecordDate=(int)value[12];
    iUserDefFldNumber=(short)value[13];
    bSeqNo=(byte)value[14];
  }
}

[DB4RecordToolGend()]
public object Clone()
{
  UDefClass clone = new UDefClass();

  // Copies version and stored length; the work buffer and its streams are not copied.
  clone._DB4Rec_nVerN             = _DB4Rec_nVerN;
  clone._DB4Rec_nRecLth           = _DB4Rec_nRecLth;
  // With no bound record the clone's streams stay null, so its getters throw and its first setter
  // calls SetEmpty.
  if (_DB4Rec_baDataRecord != null)
  {
    // The byte array is duplicated and new streams are built over the duplicate, so writes through
    // the clone never reach the original's bytes.
    clone._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
    clone._DB4Rec_ms            = new MemoryStream(clone._DB4Rec_baDataRecord);
    clone._DB4Rec_br            = new BinaryReader(clone._DB4Rec_ms);
    clone._DB4Rec_bw            = new BinaryWriter(clone._DB4Rec_ms);
  }
  return clone;
}

/// <summary>
/// Guard run by every getter except RecId; the message comes from DB4.LookUpExpString with the key
/// GetNullRec.
/// </summary>
internal void _DB4Rec_ChkNullGets()
{
  if (_DB4Rec_ms == null)
    throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
}

internal void _DB4Rec_ChkEmpty(short nDeleted)
{
  // The deleted check runs before the empty check, so writing a deleted field throws even on an
  // instance with no record, and SetEmpty is not called for it.
  if (nDeleted != (short)0)
    throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
  // Runs only when no stream is bound; the setter's write that follows goes through _DB4Rec_ms and
  // _DB4Rec_bw.
  if (_DB4Rec_ms == null)
    SetEmpty();
}
}
}
