/*
 * Maps one fixed binary record of 59 bytes onto typed properties, using the offsets in the static
 * _DB4Rec_Flds table. The first 13 bytes form the key: a constant byte 11 followed by three 4-byte
 * integers. The bytes live in _DB4Rec_baDataRecord and are reached through the _DB4Rec_ms stream
 * and its reader and writer. Each getter first demands that this stream exist, then reads its
 * field at the table offset through a DB4 helper; each setter refuses a deleted field, calls
 * SetEmpty when no stream exists yet, and writes in place. IsCorrectType recognises this record in
 * raw data by the value 3 at byte 24, the bType field, and Clone gives a copy with its own byte
 * array and streams.
 */
using System;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.Upd {
[DB4Record(Legacy=true)]
public partial class UVet : IDB4Record, ICloneable
{
  // ************************************************************
  // WARNING!!! Do not reformat the record declaration statements below because they are
  //            parsed by the following logic to automatically generate in a separately compiled
  //            file a skeleton application suitable for compiling the DB4CLR class library:
	  
	  
	  
    private const short _DB4Rec_nCurrVer=1; private const short _DB4Rec_nKeyLth=13; private const short _DB4Rec_nKeyFlds=4; private const short _DB4Rec_nFlds=24; private const short _DB4Rec_nBitFlds=0; private const short _DB4Rec_nExtraBytes=50; private const short _DB4Rec_nDefRecLth=59; private const String _DB4Rec_strRecType="UVet"; private const bool _DB4Rec_bLegacy=true;
    /// <summary>
    /// Each _Index constant is that field's position both in _DB4Rec_Flds and in ItemArray. For
    /// example, _DB4Rec_bType_Index is 11, and row 11 of the table sits at offset 24. The accessors
    /// below use literal indices with the same values, so adding or reordering a field means
    /// changing the constants, the table rows and the accessor indices together.
    /// </summary>
    private const short _DB4Rec_RecId_Index=0; private const short _DB4Rec_lHerd_Index=1; private const short _DB4Rec_lDate_Index=2; private const short _DB4Rec_lTime_Index=3; private const short _DB4Rec_bVers_Index=4; private const short _DB4Rec_cHfr_Index=5; private const short _DB4Rec_lCtl_Index=6; private const short _DB4Rec_bSeq_Index=7; private const short _DB4Rec_bTlr_Index=8; private const short _DB4Rec_Emp_Index=9; private const short _DB4Rec_bExt_Index=10; private const short _DB4Rec_bType_Index=11; private const short _DB4Rec_cOldOkToBrd_Index=12; private const short _DB4Rec_lOldPregDate_Index=13; private const short _DB4Rec_cOldPregCode_Index=14; private const short _DB4Rec_cNewOkToBrd_Index=15; private const short _DB4Rec_lNewPregDate_Index=16; private const short _DB4Rec_cNewPregCode_Index=17; private const short _DB4Rec_iOldDayscc_Index=18; private const short _DB4Rec_cOldBodywtMisc_Index=19; private const short _DB4Rec_iNewDayscc_Index=20; private const short _DB4Rec_cNewBodywtMisc_Index=21; private const short _DB4Rec_lOldOkToBrdDate_Index=22; private const short _DB4Rec_lNewOkToBrdDate_Index=23;
    /// <summary>
    /// RecId is key field 1 and holds the constant 11. The key therefore spans RecId, lHerd, lDate
    /// and lTime: 1+4+4+4 gives the 13 of _DB4Rec_nKeyLth. The last field starts at 55 and is 4
    /// bytes long, which gives the 59 of _DB4Rec_nDefRecLth. The properties read and write the byte
    /// buffer, not these DB4RF fields; the fields carry layout attributes and are otherwise touched
    /// only by the dummy method below.
    /// </summary>
    [DB4RecFld(DB4RecFldType.NonNullNonConstByte,ConstValue=11,KeyFieldNumber=1)]  private  DB4RF _RecId;
    /// <summary>
    /// The three remaining key fields are declared BigEndInt32, and their properties use
    /// GetIntBE/PutIntBE. The non-key Int32 fields further down use GetInt/PutInt instead. Moving a
    /// field into or out of the key therefore means changing both its declared type and its
    /// accessor pair.
    /// </summary>
    [DB4RecFld(DB4RecFldType.NonNullNonConstBigEndInt32,KeyFieldNumber=2)]  private  DB4RF _lHerd;
    [DB4RecFld(DB4RecFldType.NonNullNonConstBigEndInt32,KeyFieldNumber=3)]  private  DB4RF _lDate;
    [DB4RecFld(DB4RecFldType.NonNullNonConstBigEndInt32,KeyFieldNumber=4)]  private  DB4RF _lTime;
    /// <summary>
    /// Fields from bVers onward set no KeyFieldNumber, so none of them takes part in the 13-byte
    /// key.
    /// </summary>
    [DB4RecFld(DB4RecFldType.NonNullNonConstByte)]  private  DB4RF _bVers;
    /// <summary>
    /// Length=1 sets how many bytes the string accessor for cHfr reads and writes at offset 14.
    /// </summary>
    [DB4RecFld(DB4RecFldType.NonNullASCIICharArray,Length=1)]  private  DB4RF _cHfr;
    [DB4RecFld(DB4RecFldType.NonNullNonConstInt32)]  private  DB4RF _lCtl;
    [DB4RecFld(DB4RecFldType.NonNullNonConstByte)]  private  DB4RF _bSeq;
    [DB4RecFld(DB4RecFldType.NonNullNonConstByte)]  private  DB4RF _bTlr;
    [DB4RecFld(DB4RecFldType.NonNullNonConstInt16)]  private  DB4RF _Emp;
    [DB4RecFld(DB4RecFldType.NonNullNonConstByte)]  private  DB4RF _bExt;
    [DB4RecFld(DB4RecFldType.NonNullNonConstByte)]  private  DB4RF _bType;
    [DB4RecFld(DB4RecFldType.NonNullASCIICharArray,Length=1)]  private  DB4RF _cOldOkToBrd;
    [DB4RecFld(DB4RecFldType.NonNullNonConstInt32)]  private  DB4RF _lOldPregDate;
    [DB4RecFld(DB4RecFldType.NonNullASCIICharArray,Length=1)]  private  DB4RF _cOldPregCode;
    [DB4RecFld(DB4RecFldType.NonNullASCIICharArray,Length=1)]  private  DB4RF _cNewOkToBrd;
    [DB4RecFld(DB4RecFldType.NonNullNonConstInt32)]  private  DB4RF _lNewPregDate;
    [DB4RecFld(DB4RecFldType.NonNullASCIICharArray,Length=1)]  private  DB4RF _cNewPregCode;
    [DB4RecFld(DB4RecFldType.NonNullNonConstInt16)]  private  DB4RF _iOldDayscc;
    /// <summary>
    /// cOldBodywtMisc and cNewBodywtMisc are the only 5-byte fields, at offsets 39 and 46. Their
    /// accessors pass nLth from the table, so the byte width comes from there and not from the
    /// length of the string given to the setter.
    /// </summary>
    [DB4RecFld(DB4RecFldType.NonNullASCIICharArray,Length=5)]  private  DB4RF _cOldBodywtMisc;
    [DB4RecFld(DB4RecFldType.NonNullNonConstInt16)]  private  DB4RF _iNewDayscc;
    [DB4RecFld(DB4RecFldType.NonNullASCIICharArray,Length=5)]  private  DB4RF _cNewBodywtMisc;
    [DB4RecFld(DB4RecFldType.NonNullNonConstInt32)]  private  DB4RF _lOldOkToBrdDate;
    [DB4RecFld(DB4RecFldType.NonNullNonConstInt32)]  private  DB4RF _lNewOkToBrdDate;
      /* WARNING! PLEASE DO NOT CODE PAST THIS POINT BECAUSE CODE PAST THIS POINT IS GENERATED*/
    // Indicate whether the data record is of this record type by returning true or false
    public bool IsCorrectType(byte[] aRec) {
      // Byte 24 is the offset of bType (table row 11), so a record belongs to this class exactly
      // when its bType byte is 3. No other byte is checked, including the constant RecId at offset
      // 0. An array shorter than 25 bytes throws IndexOutOfRangeException, and a null array throws
      // NullReferenceException, rather than returning false.
      if(aRec[24]==3) return true;
	  else return false;
	}
	
    // Do whatever (if any) post-read processing is needed by example for character to category code mapping
    public void PostRead() {
	}
  // The automatically generated code follows...
  [DB4RecordToolGendProp] public int RecId__Length{get{return 1;}}
  /// <summary>
  /// Reps is 1 for every field in this record, so each field is a single value and never a repeated
  /// group.
  /// </summary>
  [DB4RecordToolGendProp] public int RecId__Reps{get{return 1;}}
  [DB4RecordToolGendProp] public int RecId__RecordOffset{get{return 0;}}
  /// <summary>
  /// IsConstant is true only for RecId; every other field reports false and has a setter.
  /// </summary>
  [DB4RecordToolGendProp] public bool RecId__IsConstant{get{return true;}}
  /// <summary>
  /// Type.GetType with a System type name returns that runtime type, so each __Type property names
  /// the .NET type its value property returns; the ASCII character fields report String.
  /// </summary>
  [DB4RecordToolGendProp] public Type RecId__Type{get{return Type.GetType("System.Byte");}}
  /// <summary>
  /// RecId reads the constant stored in its table entry (oConstData), not the record bytes, and
  /// skips _DB4Rec_ChkNullGets, so it works even before any record exists. It has no setter, which
  /// is why the ItemArray setter skips index 0.
  /// </summary>
  [DB4RecordField][DB4RecordToolGendProp] public byte RecId{get{return (byte)(_DB4Rec_Flds[0].oConstData);}}
  /// <summary>
  /// Every field has the same five metadata properties. Each offset equals the previous offset plus
  /// the previous length: lHerd starts at 1 after RecId's single byte, then 1+4 gives lDate at 5,
  /// and 5+4 gives lTime at 9.
  /// </summary>
  [DB4RecordToolGendProp] public int lHerd__Length{get{return 4;}}
  [DB4RecordToolGendProp] public int lHerd__Reps{get{return 1;}}
  [DB4RecordToolGendProp] public int lHerd__RecordOffset{get{return 1;}}
  [DB4RecordToolGendProp] public bool lHerd__IsConstant{get{return false;}}
  [DB4RecordToolGendProp] public Type lHerd__Type{get{return Type.GetType("System.Int32");}}
  /// <summary>
  /// The getter throws DB4Exception with the "GetNullRec" text when no record stream exists. The
  /// setter throws with "SetDelFld" if this field's nDeletedVerN is nonzero; otherwise it creates
  /// an empty record if needed and writes the value at offset 1. Every settable property below
  /// follows the same pattern and differs only in table index and helper.
  /// </summary>
  [DB4RecordField][DB4RecordToolGendProp] public int lHerd{ get { _DB4Rec_ChkNullGets(); return DB4.GetIntBE(_DB4Rec_Flds[1].nOffset,_DB4Rec_ms,_DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN); DB4.PutIntBE(_DB4Rec_Flds[1].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); } }
  [DB4RecordToolGendProp] public int lDate__Length{get{return 4;}}
  [DB4RecordToolGendProp] public int lDate__Reps{get{return 1;}}
  [DB4RecordToolGendProp] public int lDate__RecordOffset{get{return 5;}}
  [DB4RecordToolGendProp] public bool lDate__IsConstant{get{return false;}}
  [DB4RecordToolGendProp] public Type lDate__Type{get{return Type.GetType("System.Int32");}}
  /// <summary>
  /// lDate is key field 3, occupying offsets 5 to 8, and goes through the same GetIntBE/PutIntBE
  /// pair as lHerd.
  /// </summary>
  [DB4RecordField][DB4RecordToolGendProp] public int lDate{ get { _DB4Rec_ChkNullGets(); return DB4.GetIntBE(_DB4Rec_Flds[2].nOffset,_DB4Rec_ms,_DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN); DB4.PutIntBE(_DB4Rec_Flds[2].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); } }
  [DB4RecordToolGendProp] public int lTime__Length{get{return 4;}}
  [DB4RecordToolGendProp] public int lTime__Reps{get{return 1;}}
  [DB4RecordToolGendProp] public int lTime__RecordOffset{get{return 9;}}
  [DB4RecordToolGendProp] public bool lTime__IsConstant{get{return false;}}
  [DB4RecordToolGendProp] public Type lTime__Type{get{return Type.GetType("System.Int32");}}
  /// <summary>
  /// lTime closes the key at offsets 9 to 12; the next byte, offset 13, is bVers, the first field
  /// outside the key.
  /// </summary>
  [DB4RecordField][DB4RecordToolGendProp] public int lTime{ get { _DB4Rec_ChkNullGets(); return DB4.GetIntBE(_DB4Rec_Flds[3].nOffset,_DB4Rec_ms,_DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN); DB4.PutIntBE(_DB4Rec_Flds[3].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); } }
  [DB4RecordToolGendProp] public int bVers__Length{get{return 1;}}
  [DB4RecordToolGendProp] public int bVers__Reps{get{return 1;}}
  [DB4RecordToolGendProp] public int bVers__RecordOffset{get{return 13;}}
  [DB4RecordToolGendProp] public bool bVers__IsConstant{get{return false;}}
  [DB4RecordToolGendProp] public Type bVers__Type{get{return Type.GetType("System.Byte");}}
  /// <summary>
  /// Byte fields go through GetByte/PutByte; the setter takes a byte, so any value from 0 to 255 is
  /// accepted without further checks here.
  /// </summary>
  [DB4RecordField][DB4RecordToolGendProp] public byte bVers{ get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[4].nOffset,_DB4Rec_ms,_DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[4].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); } }
  [DB4RecordToolGendProp] public int cHfr__Length{get{return 1;}}
  [DB4RecordToolGendProp] public int cHfr__Reps{get{return 1;}}
  [DB4RecordToolGendProp] public int cHfr__RecordOffset{get{return 14;}}
  [DB4RecordToolGendProp] public bool cHfr__IsConstant{get{return false;}}
  [DB4RecordToolGendProp] public Type cHfr__Type{get{return Type.GetType("System.String");}}
  /// <summary>
  /// String accessors pass the table length nLth (1 here) along with the offset. The setter hands
  /// the whole String to DB4.PutASCIIString, which decides how it fits that width.
  /// </summary>
  [DB4RecordField][DB4RecordToolGendProp] public String cHfr{ get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[5].nOffset,_DB4Rec_Flds[5].nLth,_DB4Rec_ms,_DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[5].nOffset,_DB4Rec_Flds[5].nLth,_DB4Rec_ms,_DB4Rec_bw,value); } }
  [DB4RecordToolGendProp] public int lCtl__Length{get{return 4;}}
  [DB4RecordToolGendProp] public int lCtl__Reps{get{return 1;}}
  [DB4RecordToolGendProp] public int lCtl__RecordOffset{get{return 15;}}
  [DB4RecordToolGendProp] public bool lCtl__IsConstant{get{return false;}}
  [DB4RecordToolGendProp] public Type lCtl__Type{get{return Type.GetType("System.Int32");}}
  /// <summary>
  /// lCtl at offset 15 (14 for cHfr plus its 1 byte) is the first Int32 outside the key, and it
  /// uses GetInt/PutInt rather than the BE pair.
  /// </summary>
  [DB4RecordField][DB4RecordToolGendProp] public int lCtl{ get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[6].nOffset,_DB4Rec_ms,_DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[6].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); } }
  [DB4RecordToolGendProp] public int bSeq__Length{get{return 1;}}
  [DB4RecordToolGendProp] public int bSeq__Reps{get{return 1;}}
  [DB4RecordToolGendProp] public int bSeq__RecordOffset{get{return 19;}}
  [DB4RecordToolGendProp] public bool bSeq__IsConstant{get{return false;}}
  [DB4RecordToolGendProp] public Type bSeq__Type{get{return Type.GetType("System.Byte");}}
  /// <summary>
  /// bSeq sits at 19, which is lCtl's offset 15 plus its 4 bytes.
  /// </summary>
  [DB4RecordField][DB4RecordToolGendProp] public byte bSeq{ get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[7].nOffset,_DB4Rec_ms,_DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[7].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); } }
  [DB4RecordToolGendProp] public int bTlr__Length{get{return 1;}}
  [DB4RecordToolGendProp] public int bTlr__Reps{get{return 1;}}
  [DB4RecordToolGendProp] public int bTlr__RecordOffset{get{return 20;}}
  [DB4RecordToolGendProp] public bool bTlr__IsConstant{get{return false;}}
  [DB4RecordToolGendProp] public Type bTlr__Type{get{return Type.GetType("System.Byte");}}
  /// <summary>
  /// bTlr is the single byte at offset 20, directly after bSeq.
  /// </summary>
  [DB4RecordField][DB4RecordToolGendProp] public byte bTlr{ get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[8].nOffset,_DB4Rec_ms,_DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[8].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); } }
  [DB4RecordToolGendProp] public int Emp__Length{get{return 2;}}
  [DB4RecordToolGendProp] public int Emp__Reps{get{return 1;}}
  [DB4RecordToolGendProp] public int Emp__RecordOffset{get{return 21;}}
  [DB4RecordToolGendProp] public bool Emp__IsConstant{get{return false;}}
  [DB4RecordToolGendProp] public Type Emp__Type{get{return Type.GetType("System.Int16");}}
  /// <summary>
  /// Emp is a 2-byte Int16 at offsets 21 and 22, read and written through GetShort/PutShort, so
  /// bExt starts at 23.
  /// </summary>
  [DB4RecordField][DB4RecordToolGendProp] public short Emp{ get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[9].nOffset,_DB4Rec_ms,_DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[9].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); } }
  [DB4RecordToolGendProp] public int bExt__Length{get{return 1;}}
  [DB4RecordToolGendProp] public int bExt__Reps{get{return 1;}}
  [DB4RecordToolGendProp] public int bExt__RecordOffset{get{return 23;}}
  [DB4RecordToolGendProp] public bool bExt__IsConstant{get{return false;}}
  [DB4RecordToolGendProp] public Type bExt__Type{get{return Type.GetType("System.Byte");}}
  /// <summary>
  /// bExt is the single byte at offset 23, just before the bType byte that IsCorrectType tests.
  /// </summary>
  [DB4RecordField][DB4RecordToolGendProp] public byte bExt{ get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[10].nOffset,_DB4Rec_ms,_DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[10].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); } }
  [DB4RecordToolGendProp] public int bType__Length{get{return 1;}}
  [DB4RecordToolGendProp] public int bType__Reps{get{return 1;}}
  [DB4RecordToolGendProp] public int bType__RecordOffset{get{return 24;}}
  [DB4RecordToolGendProp] public bool bType__IsConstant{get{return false;}}
  [DB4RecordToolGendProp] public Type bType__Type{get{return Type.GetType("System.Byte");}}
  /// <summary>
  /// bType at offset 24 is the byte IsCorrectType tests. Setting it to anything other than 3
  /// produces bytes that IsCorrectType would no longer accept as this record type.
  /// </summary>
  [DB4RecordField][DB4RecordToolGendProp] public byte bType{ get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[11].nOffset,_DB4Rec_ms,_DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[11].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); } }
  [DB4RecordToolGendProp] public int cOldOkToBrd__Length{get{return 1;}}
  [DB4RecordToolGendProp] public int cOldOkToBrd__Reps{get{return 1;}}
  [DB4RecordToolGendProp] public int cOldOkToBrd__RecordOffset{get{return 25;}}
  [DB4RecordToolGendProp] public bool cOldOkToBrd__IsConstant{get{return false;}}
  [DB4RecordToolGendProp] public Type cOldOkToBrd__Type{get{return Type.GetType("System.String");}}
  /// <summary>
  /// From offset 25 to 58 the fields come in Old/New pairs with matching types and lengths; for
  /// example, lOldPregDate (4 bytes at 26) pairs with lNewPregDate (4 bytes at 32).
  /// </summary>
  [DB4RecordField][DB4RecordToolGendProp] public String cOldOkToBrd{ get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[12].nOffset,_DB4Rec_Flds[12].nLth,_DB4Rec_ms,_DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[12].nOffset,_DB4Rec_Flds[12].nLth,_DB4Rec_ms,_DB4Rec_bw,value); } }
  [DB4RecordToolGendProp] public int lOldPregDate__Length{get{return 4;}}
  [DB4RecordToolGendProp] public int lOldPregDate__Reps{get{return 1;}}
  [DB4RecordToolGendProp] public int lOldPregDate__RecordOffset{get{return 26;}}
  [DB4RecordToolGendProp] public bool lOldPregDate__IsConstant{get{return false;}}
  [DB4RecordToolGendProp] public Type lOldPregDate__Type{get{return Type.GetType("System.Int32");}}
  /// <summary>
  /// lOldPregDate covers offsets 26 to 29, so cOldPregCode lands at 30.
  /// </summary>
  [DB4RecordField][DB4RecordToolGendProp] public int lOldPregDate{ get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[13].nOffset,_DB4Rec_ms,_DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[13].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); } }
  [DB4RecordToolGendProp] public int cOldPregCode__Length{get{return 1;}}
  [DB4RecordToolGendProp] public int cOldPregCode__Reps{get{return 1;}}
  [DB4RecordToolGendProp] public int cOldPregCode__RecordOffset{get{return 30;}}
  [DB4RecordToolGendProp] public bool cOldPregCode__IsConstant{get{return false;}}
  [DB4RecordToolGendProp] public Type cOldPregCode__Type{get{return Type.GetType("System.String");}}
  /// <summary>
  /// cOldPregCode is one ASCII byte at offset 30 and is followed directly by cNewOkToBrd at 31.
  /// </summary>
  [DB4RecordField][DB4RecordToolGendProp] public String cOldPregCode{ get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[14].nOffset,_DB4Rec_Flds[14].nLth,_DB4Rec_ms,_DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[14].nOffset,_DB4Rec_Flds[14].nLth,_DB4Rec_ms,_DB4Rec_bw,value); } }
  [DB4RecordToolGendProp] public int cNewOkToBrd__Length{get{return 1;}}
  [DB4RecordToolGendProp] public int cNewOkToBrd__Reps{get{return 1;}}
  [DB4RecordToolGendProp] public int cNewOkToBrd__RecordOffset{get{return 31;}}
  [DB4RecordToolGendProp] public bool cNewOkToBrd__IsConstant{get{return false;}}
  [DB4RecordToolGendProp] public Type cNewOkToBrd__Type{get{return Type.GetType("System.String");}}
  /// <summary>
  /// cNewOkToBrd at offset 31 starts the New half of the first pair group, mirroring cOldOkToBrd at
  /// 25.
  /// </summary>
  [DB4RecordField][DB4RecordToolGendProp] public String cNewOkToBrd{ get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[15].nOffset,_DB4Rec_Flds[15].nLth,_DB4Rec_ms,_DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[15].nOffset,_DB4Rec_Flds[15].nLth,_DB4Rec_ms,_DB4Rec_bw,value); } }
  [DB4RecordToolGendProp] public int lNewPregDate__Length{get{return 4;}}
  [DB4RecordToolGendProp] public int lNewPregDate__Reps{get{return 1;}}
  [DB4RecordToolGendProp] public int lNewPregDate__RecordOffset{get{return 32;}}
  [DB4RecordToolGendProp] public bool lNewPregDate__IsConstant{get{return false;}}
  [DB4RecordToolGendProp] public Type lNewPregDate__Type{get{return Type.GetType("System.Int32");}}
  /// <summary>
  /// lNewPregDate covers offsets 32 to 35 and, like its Old partner, uses GetInt/PutInt.
  /// </summary>
  [DB4RecordField][DB4RecordToolGendProp] public int lNewPregDate{ get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[16].nOffset,_DB4Rec_ms,_DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[16].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); } }
  [DB4RecordToolGendProp] public int cNewPregCode__Length{get{return 1;}}
  [DB4RecordToolGendProp] public int cNewPregCode__Reps{get{return 1;}}
  [DB4RecordToolGendProp] public int cNewPregCode__RecordOffset{get{return 36;}}
  [DB4RecordToolGendProp] public bool cNewPregCode__IsConstant{get{return false;}}
  [DB4RecordToolGendProp] public Type cNewPregCode__Type{get{return Type.GetType("System.String");}}
  /// <summary>
  /// cNewPregCode is the single byte at 36; the two-byte iOldDayscc follows at 37.
  /// </summary>
  [DB4RecordField][DB4RecordToolGendProp] public String cNewPregCode{ get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[17].nOffset,_DB4Rec_Flds[17].nLth,_DB4Rec_ms,_DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[17].nOffset,_DB4Rec_Flds[17].nLth,_DB4Rec_ms,_DB4Rec_bw,value); } }
  [DB4RecordToolGendProp] public int iOldDayscc__Length{get{return 2;}}
  [DB4RecordToolGendProp] public int iOldDayscc__Reps{get{return 1;}}
  [DB4RecordToolGendProp] public int iOldDayscc__RecordOffset{get{return 37;}}
  [DB4RecordToolGendProp] public bool iOldDayscc__IsConstant{get{return false;}}
  [DB4RecordToolGendProp] public Type iOldDayscc__Type{get{return Type.GetType("System.Int16");}}
  /// <summary>
  /// iOldDayscc is an Int16 at offsets 37 and 38, so values range from -32768 to 32767; the 5-byte
  /// string after it starts at 39.
  /// </summary>
  [DB4RecordField][DB4RecordToolGendProp] public short iOldDayscc{ get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[18].nOffset,_DB4Rec_ms,_DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[18].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); } }
  [DB4RecordToolGendProp] public int cOldBodywtMisc__Length{get{return 5;}}
  [DB4RecordToolGendProp] public int cOldBodywtMisc__Reps{get{return 1;}}
  [DB4RecordToolGendProp] public int cOldBodywtMisc__RecordOffset{get{return 39;}}
  [DB4RecordToolGendProp] public bool cOldBodywtMisc__IsConstant{get{return false;}}
  [DB4RecordToolGendProp] public Type cOldBodywtMisc__Type{get{return Type.GetType("System.String");}}
  /// <summary>
  /// cOldBodywtMisc spans offsets 39 to 43; its 5-byte width comes from nLth in table row 19.
  /// </summary>
  [DB4RecordField][DB4RecordToolGendProp] public String cOldBodywtMisc{ get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[19].nOffset,_DB4Rec_Flds[19].nLth,_DB4Rec_ms,_DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[19].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[19].nOffset,_DB4Rec_Flds[19].nLth,_DB4Rec_ms,_DB4Rec_bw,value); } }
  [DB4RecordToolGendProp] public int iNewDayscc__Length{get{return 2;}}
  [DB4RecordToolGendProp] public int iNewDayscc__Reps{get{return 1;}}
  [DB4RecordToolGendProp] public int iNewDayscc__RecordOffset{get{return 44;}}
  [DB4RecordToolGendProp] public bool iNewDayscc__IsConstant{get{return false;}}
  [DB4RecordToolGendProp] public Type iNewDayscc__Type{get{return Type.GetType("System.Int16");}}
  /// <summary>
  /// iNewDayscc occupies offsets 44 and 45, mirroring iOldDayscc.
  /// </summary>
  [DB4RecordField][DB4RecordToolGendProp] public short iNewDayscc{ get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[20].nOffset,_DB4Rec_ms,_DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[20].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[20].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); } }
  [DB4RecordToolGendProp] public int cNewBodywtMisc__Length{get{return 5;}}
  [DB4RecordToolGendProp] public int cNewBodywtMisc__Reps{get{return 1;}}
  [DB4RecordToolGendProp] public int cNewBodywtMisc__RecordOffset{get{return 46;}}
  [DB4RecordToolGendProp] public bool cNewBodywtMisc__IsConstant{get{return false;}}
  [DB4RecordToolGendProp] public Type cNewBodywtMisc__Type{get{return Type.GetType("System.String");}}
  /// <summary>
  /// cNewBodywtMisc spans offsets 46 to 50, the same 5-byte width as its Old partner.
  /// </summary>
  [DB4RecordField][DB4RecordToolGendProp] public String cNewBodywtMisc{ get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[21].nOffset,_DB4Rec_Flds[21].nLth,_DB4Rec_ms,_DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[21].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[21].nOffset,_DB4Rec_Flds[21].nLth,_DB4Rec_ms,_DB4Rec_bw,value); } }
  [DB4RecordToolGendProp] public int lOldOkToBrdDate__Length{get{return 4;}}
  [DB4RecordToolGendProp] public int lOldOkToBrdDate__Reps{get{return 1;}}
  [DB4RecordToolGendProp] public int lOldOkToBrdDate__RecordOffset{get{return 51;}}
  [DB4RecordToolGendProp] public bool lOldOkToBrdDate__IsConstant{get{return false;}}
  [DB4RecordToolGendProp] public Type lOldOkToBrdDate__Type{get{return Type.GetType("System.Int32");}}
  /// <summary>
  /// lOldOkToBrdDate covers offsets 51 to 54 and goes through GetInt/PutInt.
  /// </summary>
  [DB4RecordField][DB4RecordToolGendProp] public int lOldOkToBrdDate{ get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[22].nOffset,_DB4Rec_ms,_DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[22].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[22].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); } }
  [DB4RecordToolGendProp] public int lNewOkToBrdDate__Length{get{return 4;}}
  [DB4RecordToolGendProp] public int lNewOkToBrdDate__Reps{get{return 1;}}
  [DB4RecordToolGendProp] public int lNewOkToBrdDate__RecordOffset{get{return 55;}}
  [DB4RecordToolGendProp] public bool lNewOkToBrdDate__IsConstant{get{return false;}}
  [DB4RecordToolGendProp] public Type lNewOkToBrdDate__Type{get{return Type.GetType("System.Int32");}}
  /// <summary>
  /// This last field covers offsets 55 to 58 and ends at byte 59, the value of _DB4Rec_nDefRecLth;
  /// bytes beyond that in any buffer are outside the described layout.
  /// </summary>
  [DB4RecordField][DB4RecordToolGendProp] public int lNewOkToBrdDate{ get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[23].nOffset,_DB4Rec_ms,_DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[23].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[23].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); } }
  // Prevent any possible 'symbol is declared but never used' compiler warnings if
  // not all defined/compiled-in fields are actually used in the class.
  private void _DB4Rec_DummyToPreventUnreferencedSymbols(){_RecId.dummy=0; _lHerd.dummy=0; _lDate.dummy=0; _lTime.dummy=0; _bVers.dummy=0; _cHfr.dummy=0; _lCtl.dummy=0; _bSeq.dummy=0; _bTlr.dummy=0; _Emp.dummy=0; _bExt.dummy=0; _bType.dummy=0; _cOldOkToBrd.dummy=0; _lOldPregDate.dummy=0; _cOldPregCode.dummy=0; _cNewOkToBrd.dummy=0; _lNewPregDate.dummy=0; _cNewPregCode.dummy=0; _iOldDayscc.dummy=0; _cOldBodywtMisc.dummy=0; _iNewDayscc.dummy=0; _cNewBodywtMisc.dummy=0; _lOldOkToBrdDate.dummy=0; _lNewOkToBrdDate.dummy=0; }
  /// <summary>
  /// A null _DB4Rec_ms is the "no record" state: getters throw on it, while setters and InitKey
  /// call SetEmpty to leave it. The reader and writer share this one stream, so both see the same
  /// bytes of _DB4Rec_baDataRecord.
  /// </summary>
  private System.IO.MemoryStream _DB4Rec_ms; private System.IO.BinaryReader _DB4Rec_br; private System.IO.BinaryWriter _DB4Rec_bw; private byte[] _DB4Rec_baDataRecord; private short _DB4Rec_nRecLth;
  /// <summary>
  /// These are set only by WorkBuffer, over the work buffer, and are separate from the record
  /// stream, reader and writer above.
  /// </summary>
  private System.IO.MemoryStream _DB4Rec_ms_prealloc; private System.IO.BinaryReader _DB4Rec_br_prealloc; private System.IO.BinaryWriter _DB4Rec_bw_prealloc;
  /// <summary>
  /// Starts at 0; RecVer exposes it and Clone copies it, while RecDefVer reports the layout's
  /// version constant of 1.
  /// </summary>
  private short _DB4Rec_nVerN=0;
  [DB4RecordToolGend] public short RecVer{get{return _DB4Rec_nVerN;}}
  [DB4RecordToolGend] public short RecDefVer{get{return _DB4Rec_nCurrVer;}}
  /// <summary>
  /// KeyLth reports the constant 13, the byte span of RecId, lHerd, lDate and lTime.
  /// </summary>
  [DB4RecordToolGend] public short KeyLth{get{return _DB4Rec_nKeyLth;}}
  [DB4RecordToolGend] public bool Legacy{get{return _DB4Rec_bLegacy;}}
  private byte[] _DB4Rec_baWorkBuffer=null;
  /// <summary>
  /// Allocated once, on the first read, with a size of DB4.RecordLth over the field table plus the
  /// 50 extra bytes; a stream, reader and writer are created over it at the same time. Later reads
  /// return the same array. If RecordLth yields the 59-byte layout, the buffer is 109 bytes. Clone
  /// does not copy it, so a clone allocates its own on first use.
  /// </summary>
  [DB4RecordToolGend] public byte[] WorkBuffer{get{ if(_DB4Rec_baWorkBuffer==null) { _DB4Rec_baWorkBuffer=new byte[DB4.RecordLth(_DB4Rec_Flds)+_DB4Rec_nExtraBytes];_DB4Rec_ms_prealloc=new System.IO.MemoryStream(_DB4Rec_baWorkBuffer);_DB4Rec_br_prealloc=new System.IO.BinaryReader(_DB4Rec_ms_prealloc);_DB4Rec_bw_prealloc=new System.IO.BinaryWriter(_DB4Rec_ms_prealloc); } return _DB4Rec_baWorkBuffer;}}
  /// <summary>
  /// The out parameter is the stored _DB4Rec_nRecLth, not a length computed from the bytes. The
  /// literals 1 and 13 passed on have the same values as _DB4Rec_nCurrVer and _DB4Rec_nKeyLth.
  /// </summary>
  [DB4RecordToolGend] public byte[] GetByteArray(out short nRecLth)  {nRecLth=_DB4Rec_nRecLth; return DB4.GetByteArray(this,(short)1,(short)13); }
  /// <summary>
  /// Delegates to DB4.InitConstants with this instance; RecId's value comes from its table entry
  /// either way.
  /// </summary>
  [DB4RecordToolGend] public void InitConstants()  {DB4.InitConstants(this); }
  /// <summary>
  /// Hands DB4.RetrieveKey the raw record array, the key length 13 and this instance; the array is
  /// null until a record has been loaded or created.
  /// </summary>
  [DB4RecordToolGend] public byte[] RetrieveKey() {return DB4.RetrieveKey(_DB4Rec_baDataRecord,_DB4Rec_nKeyLth,this); }


  /// <summary>
  /// The layout has no bit fields (_DB4Rec_nBitFlds is 0), so this and the other bit-field methods
  /// have empty bodies.
  /// </summary>
  [DB4RecordToolGend] public void InitBitFldState(short nIndex) {}


  [DB4RecordToolGend] public void ResetBitFldState(short nIndex) {}


  /// <summary>
  /// Ensures a record stream exists before calling DB4.InitKey with the field table, the key-field
  /// count of 4, and the shared stream, reader and writer.
  /// </summary>
  [DB4RecordToolGend] public void InitKey() {if(_DB4Rec_ms==null) SetEmpty();DB4.InitKey(_DB4Rec_Flds,_DB4Rec_nKeyFlds,_DB4Rec_ms,_DB4Rec_br,_DB4Rec_bw,this); }


  [DB4RecordToolGend] public void InitUnusedBitFlds() {}



  /// <summary>
  /// Returns the static table itself, which every UVet instance shares, so any change made to its
  /// entries is seen by all instances.
  /// </summary>
  [DB4RecordToolGend] public DB4Fld[] RecordFieldArray{get{return _DB4Rec_Flds;}}
  [DB4RecordToolGend] public short ExtraBytes{get{ return _DB4Rec_nExtraBytes;}}
  /// <summary>
  /// Returns the declared 59, not the length of whatever bytes are currently loaded.
  /// </summary>
  [DB4RecordToolGend] public short RecordLth{get{ return _DB4Rec_nDefRecLth;}}
  /// <summary>
  /// Returns "UVet", the same text used as the record type name in the persisted attributes below.
  /// </summary>
  [DB4RecordToolGend] public String RecordType{get{ return _DB4Rec_strRecType;}}
  /// <summary>
  /// This and the next two properties hand out the live stream, reader and writer; writing through
  /// them changes the bytes the properties read. All three are null until a record exists.
  /// </summary>
  [DB4RecordToolGend] public System.IO.MemoryStream MemStream{get{return _DB4Rec_ms;}}
  [DB4RecordToolGend] public System.IO.BinaryReader BReader{get{return _DB4Rec_br;}}
  [DB4RecordToolGend] public System.IO.BinaryWriter BWriter{get{return _DB4Rec_bw;}}
  /// <summary>
  /// Returns the live record array, not a copy, so changes to it show up in the properties.
  /// </summary>
  [DB4RecordToolGend] public byte[] ByteArray{get{return _DB4Rec_baDataRecord;}}
  /// <summary>
  /// Returns 4, the number of fields that make up the key.
  /// </summary>
  [DB4RecordToolGend] public short CountKeyFields{get{return _DB4Rec_nKeyFlds;}}
  [DB4RecordToolGend] public object[] ItemArray{
    // Builds a fresh 24-element array on every call by reading every property, so it throws
    // DB4Exception when no record exists. Index i matches the _Index constants; for example,
    // aItems[11] is bType.
    get{ object[] aItems=new object[24]; aItems[0]=RecId; aItems[1]=lHerd; aItems[2]=lDate; aItems[3]=lTime; aItems[4]=bVers; aItems[5]=cHfr; aItems[6]=lCtl; aItems[7]=bSeq; aItems[8]=bTlr; aItems[9]=Emp; aItems[10]=bExt; aItems[11]=bType; aItems[12]=cOldOkToBrd; aItems[13]=lOldPregDate; aItems[14]=cOldPregCode; aItems[15]=cNewOkToBrd; aItems[16]=lNewPregDate; aItems[17]=cNewPregCode; aItems[18]=iOldDayscc; aItems[19]=cOldBodywtMisc; aItems[20]=iNewDayscc; aItems[21]=cNewBodywtMisc; aItems[22]=lOldOkToBrdDate; aItems[23]=lNewOkToBrdDate; return aItems; }
    // Skips index 0 because RecId is read-only. Each element is unboxed with an exact cast, so a
    // boxed short in an int slot throws InvalidCastException and a null in a numeric slot throws
    // NullReferenceException. Fields are written one by one in index order, so a failure partway
    // leaves the earlier ones already changed. The array needs at least 24 elements.
    set{ lHerd=(int)value[1]; lDate=(int)value[2]; lTime=(int)value[3]; bVers=(byte)value[4]; cHfr=(String)value[5]; lCtl=(int)value[6]; bSeq=(byte)value[7]; bTlr=(byte)value[8]; Emp=(short)value[9]; bExt=(byte)value[10]; bType=(byte)value[11]; cOldOkToBrd=(String)value[12]; lOldPregDate=(int)value[13]; cOldPregCode=(String)value[14]; cNewOkToBrd=(String)value[15]; lNewPregDate=(int)value[16]; cNewPregCode=(String)value[17]; iOldDayscc=(short)value[18]; cOldBodywtMisc=(String)value[19]; iNewDayscc=(short)value[20]; cNewBodywtMisc=(String)value[21]; lOldOkToBrdDate=(int)value[22]; lNewOkToBrdDate=(int)value[23]; }
  }
  /// <summary>
  /// Returns a new UVet rather than sharing this instance's bytes; callers cast the object result
  /// back to UVet.
  /// </summary>
  [DB4RecordToolGend] public object Clone() {
    // Copies the record version and stored length, but not the work buffer or its streams.
    UVet oCopy=new UVet(); oCopy._DB4Rec_nVerN=_DB4Rec_nVerN; oCopy._DB4Rec_nRecLth=_DB4Rec_nRecLth;
    // Clones the byte array and builds a new stream, reader and writer over the copy, so writes
    // through either object stay in its own bytes. When the source has no byte array, the copy
    // keeps null streams, and its getters throw until SetEmpty runs.
    if(_DB4Rec_baDataRecord!=null) { oCopy._DB4Rec_baDataRecord=(byte[])_DB4Rec_baDataRecord.Clone(); oCopy._DB4Rec_ms=new System.IO.MemoryStream(oCopy._DB4Rec_baDataRecord); oCopy._DB4Rec_br=new System.IO.BinaryReader(oCopy._DB4Rec_ms); oCopy._DB4Rec_bw=new System.IO.BinaryWriter(oCopy._DB4Rec_ms); }
    return oCopy;
  }
  /// <summary>
  /// Called by every getter except RecId's; the exception text comes from DB4.LookUpExpString with
  /// the "GetNullRec" key.
  /// </summary>
  internal void _DB4Rec_ChkNullGets() {if(_DB4Rec_ms==null) throw new DB4Exception(DB4.LookUpExpString("GetNullRec")); }
  /// <summary>
  /// Checks deletion first, so a deleted field throws even when no record has been created;
  /// otherwise SetEmpty runs only on the first write to an instance with no stream.
  /// </summary>
  internal void _DB4Rec_ChkEmpty(short nDeleted) {if(nDeleted!=0) throw new DB4Exception(DB4.LookUpExpString("SetDelFld")); if(_DB4Rec_ms==null) SetEmpty(); }
  /// <summary>
  /// Leaves every stream and array null; getters throw until a record is loaded or a setter or
  /// InitKey creates one through SetEmpty.
  /// </summary>
  public UVet() {}

  /// <summary>
  /// These attributes restate the record constants: key length 13, version 1, 4 key fields, 50
  /// extra bytes, the "UVet" type, 24 fields and legacy. They also restate each field's offset,
  /// length, type and initialiser. _DB4Rec_Flds below repeats the same offsets and lengths, using
  /// InitConstByte with 11 for RecId, InitBlankASCIIString for the character fields and InitZero
  /// for the numbers. The offsets here, in the table and in the __RecordOffset properties all have
  /// to agree.
  /// </summary>
  [DB4RecordPersistRecInfo(13,1,4,50,"UVet",24,true)]
  [DB4RecordPersistFldInfo(0,1,0,"LANNOLOR.DB4CLR.DB4.InitConstByte",DB4RecFldType.NonNullNonConstByte,11,"RecId","RecId","System.Byte","RecId",false,1,false,false,0,"","","","","","",1)]
  [DB4RecordPersistFldInfo(1,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.NonNullNonConstBigEndInt32,typeof(DB4RecordNullPlaceHolder),"lHerd","lHerd","System.Int32","lHerd",false,2,false,false,1,"","","","","","",1)]
  [DB4RecordPersistFldInfo(5,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.NonNullNonConstBigEndInt32,typeof(DB4RecordNullPlaceHolder),"lDate","lDate","System.Int32","lDate",false,3,false,false,2,"","","","","","",1)]
  [DB4RecordPersistFldInfo(9,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.NonNullNonConstBigEndInt32,typeof(DB4RecordNullPlaceHolder),"lTime","lTime","System.Int32","lTime",false,4,false,false,3,"","","","","","",1)]
  [DB4RecordPersistFldInfo(13,1,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.NonNullNonConstByte,typeof(DB4RecordNullPlaceHolder),"bVers","bVers","System.Byte","bVers",false,0,false,false,4,"","","","","","",1)]
  [DB4RecordPersistFldInfo(14,1,0,"LANNOLOR.DB4CLR.DB4.InitBlankASCIIString",DB4RecFldType.NonNullASCIICharArray,typeof(DB4RecordNullPlaceHolder),"cHfr","cHfr","System.String","cHfr",false,0,false,false,5,"","","","","","",1)]
  [DB4RecordPersistFldInfo(15,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.NonNullNonConstInt32,typeof(DB4RecordNullPlaceHolder),"lCtl","lCtl","System.Int32","lCtl",false,0,false,false,6,"","","","","","",1)]
  [DB4RecordPersistFldInfo(19,1,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.NonNullNonConstByte,typeof(DB4RecordNullPlaceHolder),"bSeq","bSeq","System.Byte","bSeq",false,0,false,false,7,"","","","","","",1)]
  [DB4RecordPersistFldInfo(20,1,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.NonNullNonConstByte,typeof(DB4RecordNullPlaceHolder),"bTlr","bTlr","System.Byte","bTlr",false,0,false,false,8,"","","","","","",1)]
  [DB4RecordPersistFldInfo(21,2,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.NonNullNonConstInt16,typeof(DB4RecordNullPlaceHolder),"Emp","Emp","System.Int16","Emp",false,0,false,false,9,"","","","","","",1)]
  [DB4RecordPersistFldInfo(23,1,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.NonNullNonConstByte,typeof(DB4RecordNullPlaceHolder),"bExt","bExt","System.Byte","bExt",false,0,false,false,10,"","","","","","",1)]
  [DB4RecordPersistFldInfo(24,1,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.NonNullNonConstByte,typeof(DB4RecordNullPlaceHolder),"bType","bType","System.Byte","bType",false,0,false,false,11,"","","","","","",1)]
  [DB4RecordPersistFldInfo(25,1,0,"LANNOLOR.DB4CLR.DB4.InitBlankASCIIString",DB4RecFldType.NonNullASCIICharArray,typeof(DB4RecordNullPlaceHolder),"cOldOkToBrd","cOldOkToBrd","System.String","cOldOkToBrd",false,0,false,false,12,"","","","","","",1)]
  [DB4RecordPersistFldInfo(26,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.NonNullNonConstInt32,typeof(DB4RecordNullPlaceHolder),"lOldPregDate","lOldPregDate","System.Int32","lOldPregDate",false,0,false,false,13,"","","","","","",1)]
  [DB4RecordPersistFldInfo(30,1,0,"LANNOLOR.DB4CLR.DB4.InitBlankASCIIString",DB4RecFldType.NonNullASCIICharArray,typeof(DB4RecordNullPlaceHolder),"cOldPregCode","cOldPregCode","System.String","cOldPregCode",false,0,false,false,14,"","","","","","",1)]
  [DB4RecordPersistFldInfo(31,1,0,"LANNOLOR.DB4CLR.DB4.InitBlankASCIIString",DB4RecFldType.NonNullASCIICharArray,typeof(DB4RecordNullPlaceHolder),"cNewOkToBrd","cNewOkToBrd","System.String","cNewOkToBrd",false,0,false,false,15,"","","","","","",1)]
  [DB4RecordPersistFldInfo(32,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.NonNullNonConstInt32,typeof(DB4RecordNullPlaceHolder),"lNewPregDate","lNewPregDate","System.Int32","lNewPregDate",false,0,false,false,16,"","","","","","",1)]
  [DB4RecordPersistFldInfo(36,1,0,"LANNOLOR.DB4CLR.DB4.InitBlankASCIIString",DB4RecFldType.NonNullASCIICharArray,typeof(DB4RecordNullPlaceHolder),"cNewPregCode","cNewPregCode","System.String","cNewPregCode",false,0,false,false,17,"","","","","","",1)]
  [DB4RecordPersistFldInfo(37,2,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.NonNullNonConstInt16,typeof(DB4RecordNullPlaceHolder),"iOldDayscc","iOldDayscc","System.Int16","iOldDayscc",false,0,false,false,18,"","","","","","",1)]
  [DB4RecordPersistFldInfo(39,5,0,"LANNOLOR.DB4CLR.DB4.InitBlankASCIIString",DB4RecFldType.NonNullASCIICharArray,typeof(DB4RecordNullPlaceHolder),"cOldBodywtMisc","cOldBodywtMisc","System.String","cOldBodywtMisc",false,0,false,false,19,"","","","","","",1)]
  [DB4RecordPersistFldInfo(44,2,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.NonNullNonConstInt16,typeof(DB4RecordNullPlaceHolder),"iNewDayscc","iNewDayscc","System.Int16","iNewDayscc",false,0,false,false,20,"","","","","","",1)]
  [DB4RecordPersistFldInfo(46,5,0,"LANNOLOR.DB4CLR.DB4.InitBlankASCIIString",DB4RecFldType.NonNullASCIICharArray,typeof(DB4RecordNullPlaceHolder),"cNewBodywtMisc","cNewBodywtMisc","System.String","cNewBodywtMisc",false,0,false,false,21,"","","","","","",1)]
  [DB4RecordPersistFldInfo(51,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.NonNullNonConstInt32,typeof(DB4RecordNullPlaceHolder),"lOldOkToBrdDate","lOldOkToBrdDate","System.Int32","lOldOkToBrdDate",false,0,false,false,22,"","","","","","",1)]
  [DB4RecordPersistFldInfo(55,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.NonNullNonConstInt32,typeof(DB4RecordNullPlaceHolder),"lNewOkToBrdDate","lNewOkToBrdDate","System.Int32","lNewOkToBrdDate",false,0,false,false,23,"","","","","","",1)]
  private static DB4Fld[] _DB4Rec_Flds=new DB4Fld[] {new DB4Fld((short)0,(short)1,(short)0,new Init(DB4.InitConstByte),(byte)(byte)11,"RecId","RecId",System.Type.GetType("System.Byte"),(short)0,(short)1,1),
    new DB4Fld((short)1,(short)4,(short)0,new Init(DB4.InitZero),null,"lHerd","lHerd",System.Type.GetType("System.Int32"),(short)0,(short)1,4),
    new DB4Fld((short)5,(short)4,(short)0,new Init(DB4.InitZero),null,"lDate","lDate",System.Type.GetType("System.Int32"),(short)0,(short)1,4),
    new DB4Fld((short)9,(short)4,(short)0,new Init(DB4.InitZero),null,"lTime","lTime",System.Type.GetType("System.Int32"),(short)0,(short)1,4),
    new DB4Fld((short)13,(short)1,(short)0,new Init(DB4.InitZero),null,"bVers","bVers",System.Type.GetType("System.Byte"),(short)0,(short)1,1),
    new DB4Fld((short)14,(short)1,(short)0,new Init(DB4.InitBlankASCIIString),null,"cHfr","cHfr",System.Type.GetType("System.String"),(short)0,(short)1,1),
    new DB4Fld((short)15,(short)4,(short)0,new Init(DB4.InitZero),null,"lCtl","lCtl",System.Type.GetType("System.Int32"),(short)0,(short)1,4),
    new DB4Fld((short)19,(short)1,(short)0,new Init(DB4.InitZero),null,"bSeq","bSeq",System.Type.GetType("System.Byte"),(short)0,(short)1,1),
    new DB4Fld((short)20,(short)1,(short)0,new Init(DB4.InitZero),null,"bTlr","bTlr",System.Type.GetType("System.Byte"),(short)0,(short)1,1),
    new DB4Fld((short)21,(short)2,(short)0,new Init(DB4.InitZero),null,"Emp","Emp",System.Type.GetType("System.Int16"),(short)0,(short)1,2),
    new DB4Fld((short)23,(short)1,(short)0,new Init(DB4.InitZero),null,"bExt","bExt",System.Type.GetType("System.Byte"),(short)0,(short)1,1),
    new DB4Fld((short)24,(short)1,(short)0,new Init(DB4.InitZero),null,"bType","bType",System.Type.GetType("System.Byte"),(short)0,(short)1,1),
    new DB4Fld((short)25,(short)1,(short)0,new Init(DB4.InitBlankASCIIString),null,"cOldOkToBrd","cOldOkToBrd",System.Type.GetType("System.String"),(short)0,(short)1,1),
    new DB4Fld((short)26,(short)4,(short)0,new Init(DB4.InitZero),null,"lOldPregDate","lOldPregDate",System.Type.GetType("System.Int32"),(short)0,(short)1,4),
    new DB4Fld((short)30,(short)1,(short)0,new Init(DB4.InitBlankASCIIString),null,"cOldPregCode","cOldPregCode",System.Type.GetType("System.String"),(short)0,(short)1,1),
    new DB4Fld((short)31,(short)1,(short)0,new Init(DB4.InitBlankASCIIString),null,"cNewOkToBrd","cNewOkToBrd",System.Type.GetType("System.String"),(short)0,(short)1,1),
    new DB4Fld((short)32,(short)4,(short)0,new Init(DB4.InitZero),null,"lNewPregDate","lNewPregDate",System.Type.GetType("System.Int32"),(short)0,(short)1,4),
    new DB4Fld((short)36,(short)1,(short)0,new Init(DB4.InitBlankASCIIString),null,"cNewPregCode","cNewPregCode",System.Type.GetType("System.String"),(short)0,(short)1,1),
    new DB4Fld((short)37,(short)2,(short)0,new Init(DB4.InitZero),null,"iOldDayscc","iOldDayscc",System.Type.GetType("System.Int16"),(short)0,(short)1,2),
    new DB4Fld((short)39,(short)5,(short)0,new Init(DB4.InitBlankASCIIString),null,"cOldBodywtMisc","cOldBodywtMisc",System.Type.GetType("System.String"),(short)0,(short)1,5),
    new DB4Fld((short)44,(short)2,(short)0,new Init(DB4.InitZero),null,"iNewDayscc","iNewDayscc",System.Type.GetType("System.Int16"),(short)0,(short)1,2),
    new DB4Fld((short)46,(short)5,(short)0,new Init(DB4.InitBlankASCIIString),null,"cNewBodywtMisc","cNewBodywtMisc",System.Type.GetType("System.String"),(short)0,(short)1,5),
    new DB4Fld((short)51,(short)4,(short)0,new Init(DB4.InitZero),null,"lOldOkToBrdDate","lOldOkToBrdDate",System.Type.GetType("System.Int32"),(short)0,(short)1,4),
    new DB4Fld((short)55,(short)4,(short)0,new Init(DB4.InitZero),null,"lNewOkToBrdDate","lNewOkToBrdDate",System.Type.GetType("System.Int32"),(short)0,(short)1,4)};
}
}
