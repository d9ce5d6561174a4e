namespace RENREVIO.Common.Dpw.DrugTrack
{
  using System;
  using System.Data.Common;
  using System.Data;
  using System.IO;
  using LANNOLOR.DB4CLR;

  /*<db4recordspecification>
    <recordname>TransRec</recordname>
    <description>Drug transaction history database</description>
    <legacy>true</legacy>
    <countkeyfields>9</countkeyfields>
    <fields>
      <field name="bRecno" type="DB4UByte" constvalue="1" keyfield="1">
        <description>Record number constant = 1</description>
      </field>
      <field name="lHerd" type="DB4SLIntBE" keyfield="2">
        <description>Herd ID number</description>
      </field>
      <field name="bGroup" type="DB4UByte" keyfield="3">
        <description>Standard group number of the drug or narcotic</description>
      </field>
      <field name="bRecType" type="DB4UByte" keyfield="4">
        <description>Record file type</description>
      </field>
      <field name="cName" type="DB4CharStr" length="32" keyfield="5">
        <description>Animal ID</description>
      </field>
      <field name="bTank" type="DB4UByte" keyfield="6">
        <description>Standard drug tank number</description>
      </field>
      <field name="bCanister" type="DB4UByte" keyfield="7">
        <description>Standard drug Canister number</description>
      </field>
      <field name="lTransDate" type="DB4SLInt" keyfield="8">
        <description>Transaction Date (dd-mmm-yyyy)</description>
      </field>
      <field name="bSeq" type="DB4UByte" keyfield="9">
        <description>Sequence Number</description>
      </field>
      <field name="bVer" type="DB4UByte">
        <description>Flag for transaction as Veterinary (imported from Vet)</description>
      </field>
      <field name="cEACode" type="DB4CharStr" length="32">
        <description>EA product code for scanning</description>
      </field>
      <field name="bTransType" type="DB4UByte">
        <description>Transaction type</description>
      </field>
      <field name="bErrorCode" type="DB4UByte">
        <description>Narcotics error code</description>
      </field>
      <field name="lSource" type="DB4SLInt">
        <description>Numeric identifier describing the source of the transaction (e.g. source herd)</description>
      </field>
      <field name="iSubSource" type="DB4SInt">
        <description>Numeric sub identifier describing the source of the transaction or extra field for number calculations</description>
      </field>
      <field name="iUnits" type="DB4SLInt">
        <description>Number of units removed or added</description>
      </field>
      <field name="lUnitCost" type="DB4SLInt">
        <description>Cost per unit</description>
      </field>
      <field name="lNewValue" type="DB4SLInt">
        <description>Formerly was used as the new inventory level. Now it holds the herd inventory country code</description>
      </field>
      <field name="lPurchDate" type="DB4SLInt">
        <description>When the medicine was purchased</description>
      </field>
      <field name="LotNum" type="DB4ASCIIText" length="15">
        <description>Vaccine lot number</description>
      </field>
    </fields>
  </db4recordspecification>*/

  [DB4RecordAttribute(Legacy = true)]
  public partial class TransRec : IDB4Record, ICloneable
  {
    /* Private db4 record constants */
    private const Int16 _DB4Rec_nCurrVer = 1;
    private const Int16 _DB4Rec_nKeyLth = 46;
    private const Int16 _DB4Rec_nKeyFlds = 9;
    private const Int16 _DB4Rec_nFlds = 20;
    private const Int16 _DB4Rec_nBitFlds = 0;
    private const Int16 _DB4Rec_nExtraBytes = 50;
    private const Int16 _DB4Rec_nDefRecLth = 118;
    private const string _DB4Rec_strRecType = "TransRec";
    private const bool _DB4Rec_bLegacy = true;

    /* Database Fields */
    private const Int16 _DB4Rec_bRecno_Index = 0;
    private const Int16 _DB4Rec_lHerd_Index = 1;
    private const Int16 _DB4Rec_bGroup_Index = 2;
    private const Int16 _DB4Rec_bRecType_Index = 3;
    private const Int16 _DB4Rec_cName_Index = 4;
    private const Int16 _DB4Rec_bTank_Index = 5;
    private const Int16 _DB4Rec_bCanister_Index = 6;
    private const Int16 _DB4Rec_lTransDate_Index = 7;
    private const Int16 _DB4Rec_bSeq_Index = 8;
    private const Int16 _DB4Rec_bVer_Index = 9;
    private const Int16 _DB4Rec_cEACode_Index = 10;
    private const Int16 _DB4Rec_bTransType_Index = 11;
    private const Int16 _DB4Rec_bErrorCode_Index = 12;
    private const Int16 _DB4Rec_lSource_Index = 13;
    private const Int16 _DB4Rec_iSubSource_Index = 14;
    private const Int16 _DB4Rec_iUnits_Index = 15;
    private const Int16 _DB4Rec_lUnitCost_Index = 16;
    private const Int16 _DB4Rec_lNewValue_Index = 17;
    private const Int16 _DB4Rec_lPurchDate_Index = 18;
    private const Int16 _DB4Rec_LotNum_Index = 19;

    /* Declaration of private fields */
    [ DB4RecFldAttribute( DB4RecFldType.DB4UByte, ConstValue = 1, KeyFieldNumber = 1 ) ]
    private DB4RF _bRecno;
    [ DB4RecFldAttribute( DB4RecFldType.DB4SLIntBE, KeyFieldNumber = 2 ) ]
    private DB4RF _lHerd;
    [ DB4RecFldAttribute( DB4RecFldType.DB4UByte, KeyFieldNumber = 3 ) ]
    private DB4RF _bGroup;
    [ DB4RecFldAttribute( DB4RecFldType.DB4UByte, KeyFieldNumber = 4 ) ]
    private DB4RF _bRecType;
    [ DB4RecFldAttribute( DB4RecFldType.DB4CharStr, Length = 32, KeyFieldNumber = 5 ) ]
    private DB4RF _cName;
    [ DB4RecFldAttribute( DB4RecFldType.DB4UByte, KeyFieldNumber = 6 ) ]
    private DB4RF _bTank;
    [ DB4RecFldAttribute( DB4RecFldType.DB4UByte, KeyFieldNumber = 7 ) ]
    private DB4RF _bCanister;
    [ DB4RecFldAttribute( DB4RecFldType.DB4SLInt, KeyFieldNumber = 8 ) ]
    private DB4RF _lTransDate;
    [ DB4RecFldAttribute( DB4RecFldType.DB4UByte, KeyFieldNumber = 9 ) ]
    private DB4RF _bSeq;
    [ DB4RecFldAttribute( DB4RecFldType.DB4UByte ) ]
    private DB4RF _bVer;
    [ DB4RecFldAttribute( DB4RecFldType.DB4CharStr, Length = 32 ) ]
    private DB4RF _cEACode;
    [ DB4RecFldAttribute( DB4RecFldType.DB4UByte ) ]
    private DB4RF _bTransType;
    [ DB4RecFldAttribute( DB4RecFldType.DB4UByte ) ]
    private DB4RF _bErrorCode;
    [ DB4RecFldAttribute( DB4RecFldType.DB4SLInt ) ]
    private DB4RF _lSource;
    [ DB4RecFldAttribute( DB4RecFldType.DB4SInt ) ]
    private DB4RF _iSubSource;
    [ DB4RecFldAttribute( DB4RecFldType.DB4SLInt ) ]
    private DB4RF _iUnits;
    [ DB4RecFldAttribute( DB4RecFldType.DB4SLInt ) ]
    private DB4RF _lUnitCost;
    [ DB4RecFldAttribute( DB4RecFldType.DB4SLInt ) ]
    private DB4RF _lNewValue;
    [ DB4RecFldAttribute( DB4RecFldType.DB4SLInt ) ]
    private DB4RF _lPurchDate;
    [ DB4RecFldAttribute( DB4RecFldType.DB4ASCIIText, Length = 15 ) ]
    private DB4RF _LotNum;

    public bool IsCorrectType( byte [] aRec ) 
    {
      return true;
    }

    public void PostRead()
    {
    }

    /* Private db4 record variables */
    private Int16 _DB4Rec_nVerN = 0;
    private byte [] _DB4Rec_baWorkBuffer = null;
    private MemoryStream _DB4Rec_ms = null;
    private BinaryReader _DB4Rec_br = null;
    private BinaryWriter _DB4Rec_bw = null;
    private byte [] _DB4Rec_baDataRecord = null;
    private Int16 _DB4Rec_nRecLth = 0;
    private MemoryStream _DB4Rec_ms_prealloc = null;
    private BinaryReader _DB4Rec_br_prealloc = null;
    private BinaryWriter _DB4Rec_bw_prealloc = null;

    /* Database field attributes (and part of the database generated code */
    /* The generated code is protected by using DB4RecordToolGendProp attribute */

    /* Begin bRecno */
    [ DB4RecordToolGendProp ]
    public Int32 bRecno__Length { get { return 1; } }
    [ DB4RecordToolGendProp ]
    public Int32 bRecno__Reps { get { return 1; } }
    [ DB4RecordToolGendProp ]
    public Int32 bRecno__RecordOffset { get { return 0; } }
    [ DB4RecordToolGendProp ]
    public bool bRecno__IsConstant { get { return true; } }
    [ DB4RecordToolGendProp ]
    public Type bRecno__Type { get { return Type.GetType( "System.Byte" ); } }
    [ DB4RecordToolGendProp ]
    [ DB4RecordField ]
    public byte bRecno
    {
      get
      {
        return (byte)_DB4Rec_Flds[_DB4Rec_bRecno_Index].oConstData;
      }
    }
    /* End bRecno */

    /* Begin lHerd */
    [ DB4RecordToolGendProp ]
    public Int32 lHerd__Length { get { return 4; } }
    [ DB4RecordToolGendProp ]
    public Int32 lHerd__Reps { get { return 1; } }
    [ DB4RecordToolGendProp ]
    public Int32 lHerd__RecordOffset { get { return 1; } }
    [ DB4RecordToolGendProp ]
    public bool lHerd__IsConstant { get { return false; } }
    [ DB4RecordToolGendProp ]
    public Type lHerd__Type { get { return Type.GetType( "System.Int32" ); } }
    [ DB4RecordToolGendProp ]
    [ DB4RecordField ]
    public Int32 lHerd
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetIntBE( _DB4Rec_Flds[_DB4Rec_lHerd_Index].nOffset, _DB4Rec_ms, _DB4Rec_br );
      } 
      set
      {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_lHerd_Index].nDeletedVerN );
        DB4.PutIntBE( _DB4Rec_Flds[_DB4Rec_lHerd_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
      } 
    }
    /* End lHerd */

    /* Begin bGroup */
    [ DB4RecordToolGendProp ]
    public Int32 bGroup__Length { get { return 1; } }
    [ DB4RecordToolGendProp ]
    public Int32 bGroup__Reps { get { return 1; } }
    [ DB4RecordToolGendProp ]
    public Int32 bGroup__RecordOffset { get { return 5; } }
    [ DB4RecordToolGendProp ]
    public bool bGroup__IsConstant { get { return false; } }
    [ DB4RecordToolGendProp ]
    public Type bGroup__Type { get { return Type.GetType( "System.Byte" ); } }
    [ DB4RecordToolGendProp ]
    [ DB4RecordField ]
    public byte bGroup
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetByte( _DB4Rec_Flds[_DB4Rec_bGroup_Index].nOffset, _DB4Rec_ms, _DB4Rec_br );
      } 
      set
      {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_bGroup_Index].nDeletedVerN );
        DB4.PutByte( _DB4Rec_Flds[_DB4Rec_bGroup_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
      } 
    }
    /* End bGroup */

    /* Begin bRecType */
    [ DB4RecordToolGendProp ]
    public Int32 bRecType__Length { get { return 1; } }
    [ DB4RecordToolGendProp ]
    public Int32 bRecType__Reps { get { return 1; } }
    [ DB4RecordToolGendProp ]
    public Int32 bRecType__RecordOffset { get { return 6; } }
    [ DB4RecordToolGendProp ]
    public bool bRecType__IsConstant { get { return false; } }
    [ DB4RecordToolGendProp ]
    public Type bRecType__Type { get { return Type.GetType( "System.Byte" ); } }
    [ DB4RecordToolGendProp ]
    [ DB4RecordField ]
    public byte bRecType
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetByte( _DB4Rec_Flds[_DB4Rec_bRecType_Index].nOffset, _DB4Rec_ms, _DB4Rec_br );
      } 
      set
      {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_bRecType_Index].nDeletedVerN );
        DB4.PutByte( _DB4Rec_Flds[_DB4Rec_bRecType_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
      } 
    }
    /* End bRecType */

    /* Begin cName */
    [ DB4RecordToolGendProp ]
    public Int32 cName__Length { get { return 32; } }
    [ DB4RecordToolGendProp ]
    public Int32 cName__Reps { get { return 1; } }
    [ DB4RecordToolGendProp ]
    public Int32 cName__RecordOffset { get { return 7; } }
    [ DB4RecordToolGendProp ]
    public bool cName__IsConstant { get { return false; } }
    [ DB4RecordToolGendProp ]
    public Type cName__Type { get { return Type.GetType( "System.Array" ); } }
    [ DB4RecordToolGendProp ]
    [ DB4RecordField ]
    public char [] cName
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetCharArray( _DB4Rec_Flds[_DB4Rec_cName_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cName_Index].nLth, _DB4Rec_ms, _DB4Rec_br );
      } 
      set
      {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_cName_Index].nDeletedVerN );
        DB4.PutCharArray( _DB4Rec_Flds[_DB4Rec_cName_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cName_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
      } 
    }
    /* End cName */

    /* Begin bTank */
    [ DB4RecordToolGendProp ]
    public Int32 bTank__Length { get { return 1; } }
    [ DB4RecordToolGendProp ]
    public Int32 bTank__Reps { get { return 1; } }
    [ DB4RecordToolGendProp ]
    public Int32 bTank__RecordOffset { get { return 39; } }
    [ DB4RecordToolGendProp ]
    public bool bTank__IsConstant { get { return false; } }
    [ DB4RecordToolGendProp ]
    public Type bTank__Type { get { return Type.GetType( "System.Byte" ); } }
    [ DB4RecordToolGendProp ]
    [ DB4RecordField ]
    public byte bTank
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetByte( _DB4Rec_Flds[_DB4Rec_bTank_Index].nOffset, _DB4Rec_ms, _DB4Rec_br );
      } 
      set
      {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_bTank_Index].nDeletedVerN );
        DB4.PutByte( _DB4Rec_Flds[_DB4Rec_bTank_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
      } 
    }
    /* End bTank */

    /* Begin bCanister */
    [ DB4RecordToolGendProp ]
    public Int32 bCanister__Length { get { return 1; } }
    [ DB4RecordToolGendProp ]
    public Int32 bCanister__Reps { get { return 1; } }
    [ DB4RecordToolGendProp ]
    public Int32 bCanister__RecordOffset { get { return 40; } }
    [ DB4RecordToolGendProp ]
    public bool bCanister__IsConstant { get { return false; } }
    [ DB4RecordToolGendProp ]
    public Type bCanister__Type { get { return Type.GetType( "System.Byte" ); } }
    [ DB4RecordToolGendProp ]
    [ DB4RecordField ]
    public byte bCanister
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetByte( _DB4Rec_Flds[_DB4Rec_bCanister_Index].nOffset, _DB4Rec_ms, _DB4Rec_br );
      } 
      set
      {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_bCanister_Index].nDeletedVerN );
        DB4.PutByte( _DB4Rec_Flds[_DB4Rec_bCanister_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
      } 
    }
    /* End bCanister */

    /* Begin lTransDate */
    [ DB4RecordToolGendProp ]
    public Int32 lTransDate__Length { get { return 4; } }
    [ DB4RecordToolGendProp ]
    public Int32 lTransDate__Reps { get { return 1; } }
    [ DB4RecordToolGendProp ]
    public Int32 lTransDate__RecordOffset { get { return 41; } }
    [ DB4RecordToolGendProp ]
    public bool lTransDate__IsConstant { get { return false; } }
    [ DB4RecordToolGendProp ]
    public Type lTransDate__Type { get { return Type.GetType( "System.Int32" ); } }
    [ DB4RecordToolGendProp ]
    [ DB4RecordField ]
    public Int32 lTransDate
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetInt( _DB4Rec_Flds[_DB4Rec_lTransDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_br );
      } 
      set
      {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_lTransDate_Index].nDeletedVerN );
        DB4.PutInt( _DB4Rec_Flds[_DB4Rec_lTransDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
      } 
    }
    /* End lTransDate */

    /* Begin bSeq */
    [ DB4RecordToolGendProp ]
    public Int32 bSeq__Length { get { return 1; } }
    [ DB4RecordToolGendProp ]
    public Int32 bSeq__Reps { get { return 1; } }
    [ DB4RecordToolGendProp ]
    public Int32 bSeq__RecordOffset { get { return 45; } }
    [ DB4RecordToolGendProp ]
    public bool bSeq__IsConstant { get { return false; } }
    [ DB4RecordToolGendProp ]
    public Type bSeq__Type { get { return Type.GetType( "System.Byte" ); } }
    [ DB4RecordToolGendProp ]
    [ DB4RecordField ]
    public byte bSeq
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetByte( _DB4Rec_Flds[_DB4Rec_bSeq_Index].nOffset, _DB4Rec_ms, _DB4Rec_br );
      } 
      set
      {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_bSeq_Index].nDeletedVerN );
        DB4.PutByte( _DB4Rec_Flds[_DB4Rec_bSeq_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
      } 
    }
    /* End bSeq */

    /* Begin bVer */
    [ DB4RecordToolGendProp ]
    public Int32 bVer__Length { get { return 1; } }
    [ DB4RecordToolGendProp ]
    public Int32 bVer__Reps { get { return 1; } }
    [ DB4RecordToolGendProp ]
    public Int32 bVer__RecordOffset { get { return 46; } }
    [ DB4RecordToolGendProp ]
    public bool bVer__IsConstant { get { return false; } }
    [ DB4RecordToolGendProp ]
    public Type bVer__Type { get { return Type.GetType( "System.Byte" ); } }
    [ DB4RecordToolGendProp ]
    [ DB4RecordField ]
    public byte bVer
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetByte( _DB4Rec_Flds[_DB4Rec_bVer_Index].nOffset, _DB4Rec_ms, _DB4Rec_br );
      } 
      set
      {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_bVer_Index].nDeletedVerN );
        DB4.PutByte( _DB4Rec_Flds[_DB4Rec_bVer_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
      } 
    }
    /* End bVer */

    /* Begin cEACode */
    [ DB4RecordToolGendProp ]
    public Int32 cEACode__Length { get { return 32; } }
    [ DB4RecordToolGendProp ]
    public Int32 cEACode__Reps { get { return 1; } }
    [ DB4RecordToolGendProp ]
    public Int32 cEACode__RecordOffset { get { return 47; } }
    [ DB4RecordToolGendProp ]
    public bool cEACode__IsConstant { get { return false; } }
    [ DB4RecordToolGendProp ]
    public Type cEACode__Type { get { return Type.GetType( "System.Array" ); } }
    [ DB4RecordToolGendProp ]
    [ DB4RecordField ]
    public char [] cEACode
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetCharArray( _DB4Rec_Flds[_DB4Rec_cEACode_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cEACode_Index].nLth, _DB4Rec_ms, _DB4Rec_br );
      } 
      set
      {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_cEACode_Index].nDeletedVerN );
        DB4.PutCharArray( _DB4Rec_Flds[_DB4Rec_cEACode_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cEACode_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
      } 
    }
    /* End cEACode */

    /* Begin bTransType */
    [ DB4RecordToolGendProp ]
    public Int32 bTransType__Length { get { return 1; } }
    [ DB4RecordToolGendProp ]
    public Int32 bTransType__Reps { get { return 1; } }
    [ DB4RecordToolGendProp ]
    public Int32 bTransType__RecordOffset { get { return 79; } }
    [ DB4RecordToolGendProp ]
    public bool bTransType__IsConstant { get { return false; } }
    [ DB4RecordToolGendProp ]
    public Type bTransType__Type { get { return Type.GetType( "System.Byte" ); } }
    [ DB4RecordToolGendProp ]
    [ DB4RecordField ]
    public byte bTransType
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetByte( _DB4Rec_Flds[_DB4Rec_bTransType_Index].nOffset, _DB4Rec_ms, _DB4Rec_br );
      } 
      set
      {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_bTransType_Index].nDeletedVerN );
        DB4.PutByte( _DB4Rec_Flds[_DB4Rec_bTransType_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
      } 
    }
    /* End bTransType */

    /* Begin bErrorCode */
    [ DB4RecordToolGendProp ]
    public Int32 bErrorCode__Length { get { return 1; } }
    [ DB4RecordToolGendProp ]
    public Int32 bErrorCode__Reps { get { return 1; } }
    [ DB4RecordToolGendProp ]
    public Int32 bErrorCode__RecordOffset { get { return 80; } }
    [ DB4RecordToolGendProp ]
    public bool bErrorCode__IsConstant { get { return false; } }
    [ DB4RecordToolGendProp ]
    public Type bErrorCode__Type { get { return Type.GetType( "System.Byte" ); } }
    [ DB4RecordToolGendProp ]
    [ DB4RecordField ]
    public byte bErrorCode
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetByte( _DB4Rec_Flds[_DB4Rec_bErrorCode_Index].nOffset, _DB4Rec_ms, _DB4Rec_br );
      } 
      set
      {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_bErrorCode_Index].nDeletedVerN );
        DB4.PutByte( _DB4Rec_Flds[_DB4Rec_bErrorCode_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
      } 
    }
    /* End bErrorCode */

    /* Begin lSource */
    [ DB4RecordToolGendProp ]
    public Int32 lSource__Length { get { return 4; } }
    [ DB4RecordToolGendProp ]
    public Int32 lSource__Reps { get { return 1; } }
    [ DB4RecordToolGendProp ]
    public Int32 lSource__RecordOffset { get { return 81; } }
    [ DB4RecordToolGendProp ]
    public bool lSource__IsConstant { get { return false; } }
    [ DB4RecordToolGendProp ]
    public Type lSource__Type { get { return Type.GetType( "System.Int32" ); } }
    [ DB4RecordToolGendProp ]
    [ DB4RecordField ]
    public Int32 lSource
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetInt( _DB4Rec_Flds[_DB4Rec_lSource_Index].nOffset, _DB4Rec_ms, _DB4Rec_br );
      } 
      set
      {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_lSource_Index].nDeletedVerN );
        DB4.PutInt( _DB4Rec_Flds[_DB4Rec_lSource_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
      } 
    }
    /* End lSource */

    /* Begin iSubSource */
    [ DB4RecordToolGendProp ]
    public Int32 iSubSource__Length { get { return 2; } }
    [ DB4RecordToolGendProp ]
    public Int32 iSubSource__Reps { get { return 1; } }
    [ DB4RecordToolGendProp ]
    public Int32 iSubSource__RecordOffset { get { return 85; } }
    [ DB4RecordToolGendProp ]
    public bool iSubSource__IsConstant { get { return false; } }
    [ DB4RecordToolGendProp ]
    public Type iSubSource__Type { get { return Type.GetType( "System.Int16" ); } }
    [ DB4RecordToolGendProp ]
    [ DB4RecordField ]
    public Int16 iSubSource
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetShort( _DB4Rec_Flds[_DB4Rec_iSubSource_Index].nOffset, _DB4Rec_ms, _DB4Rec_br );
      } 
      set
      {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_iSubSource_Index].nDeletedVerN );
        DB4.PutShort( _DB4Rec_Flds[_DB4Rec_iSubSource_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
      } 
    }
    /* End iSubSource */

    /* Begin iUnits */
    [ DB4RecordToolGendProp ]
    public Int32 iUnits__Length { get { return 4; } }
    [ DB4RecordToolGendProp ]
    public Int32 iUnits__Reps { get { return 1; } }
    [ DB4RecordToolGendProp ]
    public Int32 iUnits__RecordOffset { get { return 87; } }
    [ DB4RecordToolGendProp ]
    public bool iUnits__IsConstant { get { return false; } }
    [ DB4RecordToolGendProp ]
    public Type iUnits__Type { get { return Type.GetType( "System.Int32" ); } }
    [ DB4RecordToolGendProp ]
    [ DB4RecordField ]
    public Int32 iUnits
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetInt( _DB4Rec_Flds[_DB4Rec_iUnits_Index].nOffset, _DB4Rec_ms, _DB4Rec_br );
      } 
      set
      {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_iUnits_Index].nDeletedVerN );
        DB4.PutInt( _DB4Rec_Flds[_DB4Rec_iUnits_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
      } 
    }
    /* End iUnits */

    /* Begin lUnitCost */
    [ DB4RecordToolGendProp ]
    public Int32 lUnitCost__Length { get { return 4; } }
    [ DB4RecordToolGendProp ]
    public Int32 lUnitCost__Reps { get { return 1; } }
    [ DB4RecordToolGendProp ]
    public Int32 lUnitCost__RecordOffset { get { return 91; } }
    [ DB4RecordToolGendProp ]
    public bool lUnitCost__IsConstant { get { return false; } }
    [ DB4RecordToolGendProp ]
    public Type lUnitCost__Type { get { return Type.GetType( "System.Int32" ); } }
    [ DB4RecordToolGendProp ]
    [ DB4RecordField ]
    public Int32 lUnitCost
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetInt( _DB4Rec_Flds[_DB4Rec_lUnitCost_Index].nOffset, _DB4Rec_ms, _DB4Rec_br );
      } 
      set
      {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_lUnitCost_Index].nDeletedVerN );
        DB4.PutInt( _DB4Rec_Flds[_DB4Rec_lUnitCost_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
      } 
    }
    /* End lUnitCost */

    /* Begin lNewValue */
    [ DB4RecordToolGendProp ]
    public Int32 lNewValue__Length { get { return 4; } }
    [ DB4RecordToolGendProp ]
    public Int32 lNewValue__Reps { get { return 1; } }
    [ DB4RecordToolGendProp ]
    public Int32 lNewValue__RecordOffset { get { return 95; } }
    [ DB4RecordToolGendProp ]
    public bool lNewValue__IsConstant { get { return false; } }
    [ DB4RecordToolGendProp ]
    public Type lNewValue__Type { get { return Type.GetType( "System.Int32" ); } }
    [ DB4RecordToolGendProp ]
    [ DB4RecordField ]
    public Int32 lNewValue
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetInt( _DB4Rec_Flds[_DB4Rec_lNewValue_Index].nOffset, _DB4Rec_ms, _DB4Rec_br );
      } 
      set
      {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_lNewValue_Index].nDeletedVerN );
        DB4.PutInt( _DB4Rec_Flds[_DB4Rec_lNewValue_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
      } 
    }
    /* End lNewValue */

    /* Begin lPurchDate */
    [ DB4RecordToolGendProp ]
    public Int32 lPurchDate__Length { get { return 4; } }
    [ DB4RecordToolGendProp ]
    public Int32 lPurchDate__Reps { get { return 1; } }
    [ DB4RecordToolGendProp ]
    public Int32 lPurchDate__RecordOffset { get { return 99; } }
    [ DB4RecordToolGendProp ]
    public bool lPurchDate__IsConstant { get { return false; } }
    [ DB4RecordToolGendProp ]
    public Type lPurchDate__Type { get { return Type.GetType( "System.Int32" ); } }
    [ DB4RecordToolGendProp ]
    [ DB4RecordField ]
    public Int32 lPurchDate
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetInt( _DB4Rec_Flds[_DB4Rec_lPurchDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_br );
      } 
      set
      {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_lPurchDate_Index].nDeletedVerN );
        DB4.PutInt( _DB4Rec_Flds[_DB4Rec_lPurchDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
      } 
    }
    /* End lPurchDate */

    /* Begin LotNum */
    [ DB4RecordToolGendProp ]
    public Int32 LotNum__Length { get { return 15; } }
    [ DB4RecordToolGendProp ]
    public Int32 LotNum__Reps { get { return 1; } }
    [ DB4RecordToolGendProp ]
    public Int32 LotNum__RecordOffset { get { return 103; } }
    [ DB4RecordToolGendProp ]
    public bool LotNum__IsConstant { get { return false; } }
    [ DB4RecordToolGendProp ]
    public Type LotNum__Type { get { return Type.GetType( "System.String" ); } }
    [ DB4RecordToolGendProp ]
    [ DB4RecordField ]
    public string LotNum
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetASCIIString( _DB4Rec_Flds[_DB4Rec_LotNum_Index].nOffset, _DB4Rec_Flds[_DB4Rec_LotNum_Index].nLth, _DB4Rec_ms, _DB4Rec_br );
      } 
      set
      {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_LotNum_Index].nDeletedVerN );
        DB4.PutASCIIString( _DB4Rec_Flds[_DB4Rec_LotNum_Index].nOffset, _DB4Rec_Flds[_DB4Rec_LotNum_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
      } 
    }
    /* End LotNum */

    /* These aren't used - kept so we don't get a warning during compilation that we aren't or something like that. */
    private void _DB4Rec_DummyToPreventUnreferencedSymbols()
    {
      _bRecno.dummy = 0;
      _lHerd.dummy = 0;
      _bGroup.dummy = 0;
      _bRecType.dummy = 0;
      _cName.dummy = 0;
      _bTank.dummy = 0;
      _bCanister.dummy = 0;
      _lTransDate.dummy = 0;
      _bSeq.dummy = 0;
      _bVer.dummy = 0;
      _cEACode.dummy = 0;
      _bTransType.dummy = 0;
      _bErrorCode.dummy = 0;
      _lSource.dummy = 0;
      _iSubSource.dummy = 0;
      _iUnits.dummy = 0;
      _lUnitCost.dummy = 0;
      _lNewValue.dummy = 0;
      _lPurchDate.dummy = 0;
      _LotNum.dummy = 0;
    }

    /* Database table attributes (and part of the database generated code */
    /* The generated code is protected by using DB4RecordToolGendProp attribute */

    [ DB4RecordToolGendAttribute ]
    public Int16 RecVer { get { return _DB4Rec_nVerN; } }

    [ DB4RecordToolGendAttribute ]
    public Int16 RecDefVer { get { return _DB4Rec_nCurrVer; } }
    
    [ DB4RecordToolGendAttribute ]
    public Int16 KeyLth { get { return _DB4Rec_nKeyLth; } } 

    [ DB4RecordToolGendAttribute ]
    public bool Legacy { get { return _DB4Rec_bLegacy; } } 

    public TransRec()
    {
    }

    [ DB4RecordToolGendAttribute ]
    public byte [] WorkBuffer
    {
      get 
      {
        if( _DB4Rec_baWorkBuffer == null )
        {
          _DB4Rec_baWorkBuffer = new byte [DB4.RecordLth( _DB4Rec_Flds ) + _DB4Rec_nExtraBytes];
          _DB4Rec_ms_prealloc = new MemoryStream( _DB4Rec_baWorkBuffer );
          _DB4Rec_br_prealloc = new BinaryReader( _DB4Rec_ms_prealloc );
          _DB4Rec_bw_prealloc = new BinaryWriter( _DB4Rec_ms_prealloc );
        }

        return _DB4Rec_baWorkBuffer;
      }
    }

    [ DB4RecordToolGendAttribute ]
    public byte [] GetByteArray( out short nRecLth )
    {
      nRecLth = _DB4Rec_nRecLth;
      return DB4.GetByteArray( (IDB4Record)this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth );
    }

    [ DB4RecordToolGendAttribute ]
    public void InitConstants()
    {
      DB4.InitConstants( (IDB4Record)this );
    }

    [ DB4RecordToolGendAttribute ]
    public byte [] RetrieveKey()
    {
      return DB4.RetrieveKey( _DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this );
    }

    [ DB4RecordToolGendAttribute ]
    public void InitBitFldState( Int16 nIndex )
    {
    }

    [ DB4RecordToolGendAttribute ]
    public void ResetBitFldState( Int16 nIndex )
    {
    }

    [ DB4RecordToolGendAttribute ]
    public void InitKey()
    {
      if( _DB4Rec_ms == null )
        SetEmpty();

      DB4.InitKey( _DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, (IDB4Record)this );
    }

    [ DB4RecordToolGendAttribute ]
    public void InitUnusedBitFlds()
    {
    }

    [ DB4RecordToolGendAttribute ]
    public DB4Fld [] RecordFieldArray
    {
      get
      {
        return _DB4Rec_Flds;
      }
    }

    [ DB4RecordToolGendAttribute ]
    public Int16 ExtraBytes { get { return _DB4Rec_nExtraBytes; } }

    [ DB4RecordToolGendAttribute ]
    public Int16 RecordLth { get { return _DB4Rec_nDefRecLth; } }

    [ DB4RecordToolGendAttribute ]
    public string RecordType { get { return _DB4Rec_strRecType; } }

    [ DB4RecordToolGendAttribute ]
    public MemoryStream MemStream { get { return _DB4Rec_ms; } }

    [ DB4RecordToolGendAttribute ]
    public BinaryReader BReader { get { return _DB4Rec_br; } }

    [ DB4RecordToolGendAttribute ]
    public BinaryWriter BWriter { get { return _DB4Rec_bw; } }

    [ DB4RecordToolGendAttribute ]
    public byte [] ByteArray { get { return _DB4Rec_baDataRecord; } }

    [ DB4RecordToolGendAttribute ]
    public Int16 CountKeyFields { get { return _DB4Rec_nKeyFlds; } }

    [ DB4RecordToolGendAttribute ]
    public object [] ItemArray
    {
       get
       {
        object [] oa = new Object[_DB4Rec_nFlds];
        oa[0] = bRecno;
        oa[1] = lHerd;
        oa[2] = bGroup;
        oa[3] = bRecType;
        oa[4] = cName;
        oa[5] = bTank;
        oa[6] = bCanister;
        oa[7] = lTransDate;
        oa[8] = bSeq;
        oa[9] = bVer;
        oa[10] = cEACode;
        oa[11] = bTransType;
        oa[12] = bErrorCode;
        oa[13] = lSource;
        oa[14] = iSubSource;
        oa[15] = iUnits;
        oa[16] = lUnitCost;
        oa[17] = lNewValue;
        oa[18] = lPurchDate;
        oa[19] = LotNum;
          return oa;
       }
       set
       {
        lHerd = (Int32)value[1];
        bGroup = (byte)value[2];
        bRecType = (byte)value[3];
        cName = (char [])value[4];
        bTank = (byte)value[5];
        bCanister = (byte)value[6];
        lTransDate = (Int32)value[7];
        bSeq = (byte)value[8];
        bVer = (byte)value[9];
        cEACode = (char [])value[10];
        bTransType = (byte)value[11];
        bErrorCode = (byte)value[12];
        lSource = (Int32)value[13];
        iSubSource = (Int16)value[14];
        iUnits = (Int32)value[15];
        lUnitCost = (Int32)value[16];
        lNewValue = (Int32)value[17];
        lPurchDate = (Int32)value[18];
        LotNum = (string)value[19];
       }
    }

    [ DB4RecordToolGendAttribute ]
    public object Clone()
    {
      TransRec ob = new TransRec();

      ob._DB4Rec_nVerN = _DB4Rec_nVerN;
      ob._DB4Rec_nRecLth = _DB4Rec_nRecLth;

      if( _DB4Rec_baDataRecord != null )
      {
        ob._DB4Rec_baDataRecord = (byte [])_DB4Rec_baDataRecord.Clone();
        ob._DB4Rec_ms = new System.IO.MemoryStream( ob._DB4Rec_baDataRecord );
        ob._DB4Rec_br = new System.IO.BinaryReader( ob._DB4Rec_ms );
        ob._DB4Rec_bw = new System.IO.BinaryWriter( ob._DB4Rec_ms );
      }

      return ob;
    }

    internal void _DB4Rec_ChkNullGets()
    {
      if( _DB4Rec_ms == null )
        throw new DB4Exception( DB4.LookUpExpString( "GetNullRec" ) );
    }

    internal void _DB4Rec_ChkEmpty( Int16 nDeleted )
    {
      if( nDeleted != 0 )
        throw new DB4Exception( DB4.LookUpExpString( "SetDelFld" ) );

      if( _DB4Rec_ms == null )
        SetEmpty();
    }

    [DB4RecordPersistFldInfoAttribute(0, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte",
       DB4RecFldType.DB4UByte, 1, "bRecno", "bRecno", "System.Byte", "bRecno",
       false, 1, false, false, 0, "", "", "", "", "", "", 1 )]
    [DB4RecordPersistFldInfoAttribute(1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
       DB4RecFldType.DB4SLIntBE, typeof(DB4RecordNullPlaceHolder), "lHerd", "lHerd", "System.Int32", "lHerd",
       false, 2, false, false, 1, "", "", "", "", "", "", 1 )]
    [DB4RecordPersistFldInfoAttribute(5, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
       DB4RecFldType.DB4UByte, typeof(DB4RecordNullPlaceHolder), "bGroup", "bGroup", "System.Byte", "bGroup",
       false, 3, false, false, 2, "", "", "", "", "", "", 1 )]
    [DB4RecordPersistFldInfoAttribute(6, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
       DB4RecFldType.DB4UByte, typeof(DB4RecordNullPlaceHolder), "bRecType", "bRecType", "System.Byte", "bRecType",
       false, 4, false, false, 3, "", "", "", "", "", "", 1 )]
    [DB4RecordPersistFldInfoAttribute(7, 32, 0, "LANNOLOR.DB4CLR.DB4.InitCharArray",
       DB4RecFldType.DB4CharStr, typeof(DB4RecordNullPlaceHolder), "cName", "cName", "char []", "cName",
       false, 5, false, false, 4, "", "", "", "", "", "", 1 )]
    [DB4RecordPersistFldInfoAttribute(39, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
       DB4RecFldType.DB4UByte, typeof(DB4RecordNullPlaceHolder), "bTank", "bTank", "System.Byte", "bTank",
       false, 6, false, false, 5, "", "", "", "", "", "", 1 )]
    [DB4RecordPersistFldInfoAttribute(40, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
       DB4RecFldType.DB4UByte, typeof(DB4RecordNullPlaceHolder), "bCanister", "bCanister", "System.Byte", "bCanister",
       false, 7, false, false, 6, "", "", "", "", "", "", 1 )]
    [DB4RecordPersistFldInfoAttribute(41, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
       DB4RecFldType.DB4SLInt, typeof(DB4RecordNullPlaceHolder), "lTransDate", "lTransDate", "System.Int32", "lTransDate",
       false, 8, false, false, 7, "", "", "", "", "", "", 1 )]
    [DB4RecordPersistFldInfoAttribute(45, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
       DB4RecFldType.DB4UByte, typeof(DB4RecordNullPlaceHolder), "bSeq", "bSeq", "System.Byte", "bSeq",
       false, 9, false, false, 8, "", "", "", "", "", "", 1 )]
    [DB4RecordPersistFldInfoAttribute(46, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
       DB4RecFldType.DB4UByte, typeof(DB4RecordNullPlaceHolder), "bVer", "bVer", "System.Byte", "bVer",
       false, 0, false, false, 9, "", "", "", "", "", "", 1 )]
    [DB4RecordPersistFldInfoAttribute(47, 32, 0, "LANNOLOR.DB4CLR.DB4.InitCharArray",
       DB4RecFldType.DB4CharStr, typeof(DB4RecordNullPlaceHolder), "cEACode", "cEACode", "char []", "cEACode",
       false, 0, false, false, 10, "", "", "", "", "", "", 1 )]
    [DB4RecordPersistFldInfoAttribute(79, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
       DB4RecFldType.DB4UByte, typeof(DB4RecordNullPlaceHolder), "bTransType", "bTransType", "System.Byte", "bTransType",
       false, 0, false, false, 11, "", "", "", "", "", "", 1 )]
    [DB4RecordPersistFldInfoAttribute(80, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
       DB4RecFldType.DB4UByte, typeof(DB4RecordNullPlaceHolder), "bErrorCode", "bErrorCode", "System.Byte", "bErrorCode",
       false, 0, false, false, 12, "", "", "", "", "", "", 1 )]
    [DB4RecordPersistFldInfoAttribute(81, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
       DB4RecFldType.DB4SLInt, typeof(DB4RecordNullPlaceHolder), "lSource", "lSource", "System.Int32", "lSource",
       false, 0, false, false, 13, "", "", "", "", "", "", 1 )]
    [DB4RecordPersistFldInfoAttribute(85, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
       DB4RecFldType.DB4SInt, typeof(DB4RecordNullPlaceHolder), "iSubSource", "iSubSource", "System.Int16", "iSubSource",
       false, 0, false, false, 14, "", "", "", "", "", "", 1 )]
    [DB4RecordPersistFldInfoAttribute(87, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
       DB4RecFldType.DB4SLInt, typeof(DB4RecordNullPlaceHolder), "iUnits", "iUnits", "System.Int32", "iUnits",
       false, 0, false, false, 15, "", "", "", "", "", "", 1 )]
    [DB4RecordPersistFldInfoAttribute(91, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
       DB4RecFldType.DB4SLInt, typeof(DB4RecordNullPlaceHolder), "lUnitCost", "lUnitCost", "System.Int32", "lUnitCost",
       false, 0, false, false, 16, "", "", "", "", "", "", 1 )]
    [DB4RecordPersistFldInfoAttribute(95, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
       DB4RecFldType.DB4SLInt, typeof(DB4RecordNullPlaceHolder), "lNewValue", "lNewValue", "System.Int32", "lNewValue",
       false, 0, false, false, 17, "", "", "", "", "", "", 1 )]
    [DB4RecordPersistFldInfoAttribute(99, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero",
       DB4RecFldType.DB4SLInt, typeof(DB4RecordNullPlaceHolder), "lPurchDate", "lPurchDate", "System.Int32", "lPurchDate",
       false, 0, false, false, 18, "", "", "", "", "", "", 1 )]
    [DB4RecordPersistFldInfoAttribute(103, 15, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString",
       DB4RecFldType.DB4ASCIIText, typeof(DB4RecordNullPlaceHolder), "LotNum", "LotNum", "System.String", "LotNum",
       false, 0, false, false, 19, "", "", "", "", "", "", 1 )]
    [DB4RecordPersistRecInfoAttribute(46, 1, 9, 50, _DB4Rec_strRecType, 20, true )]
    private static DB4Fld [] _DB4Rec_Flds =
    {
      new DB4Fld( 0, 1, 0, DB4.InitConstByte, (byte)1, "bRecno", "bRecno", Type.GetType( "System.Byte" ), 0, 1, 1 ),
      new DB4Fld( 1, 4, 0, DB4.InitZero, null, "lHerd", "lHerd", Type.GetType( "System.Int32" ), 0, 1, 4 ),
      new DB4Fld( 5, 1, 0, DB4.InitZero, null, "bGroup", "bGroup", Type.GetType( "System.Byte" ), 0, 1, 1 ),
      new DB4Fld( 6, 1, 0, DB4.InitZero, null, "bRecType", "bRecType", Type.GetType( "System.Byte" ), 0, 1, 1 ),
      new DB4Fld( 7, 32, 0, DB4.InitCharArray, null, "cName", "cName", Type.GetType( "System.Array" ), 0, 1, 32 ),
      new DB4Fld( 39, 1, 0, DB4.InitZero, null, "bTank", "bTank", Type.GetType( "System.Byte" ), 0, 1, 1 ),
      new DB4Fld( 40, 1, 0, DB4.InitZero, null, "bCanister", "bCanister", Type.GetType( "System.Byte" ), 0, 1, 1 ),
      new DB4Fld( 41, 4, 0, DB4.InitZero, null, "lTransDate", "lTransDate", Type.GetType( "System.Int32" ), 0, 1, 4 ),
      new DB4Fld( 45, 1, 0, DB4.InitZero, null, "bSeq", "bSeq", Type.GetType( "System.Byte" ), 0, 1, 1 ),
      new DB4Fld( 46, 1, 0, DB4.InitZero, null, "bVer", "bVer", Type.GetType( "System.Byte" ), 0, 1, 1 ),
      new DB4Fld( 47, 32, 0, DB4.InitCharArray, null, "cEACode", "cEACode", Type.GetType( "System.Array" ), 0, 1, 32 ),
      new DB4Fld( 79, 1, 0, DB4.InitZero, null, "bTransType", "bTransType", Type.GetType( "System.Byte" ), 0, 1, 1 ),
      new DB4Fld( 80, 1, 0, DB4.InitZero, null, "bErrorCode", "bErrorCode", Type.GetType( "System.Byte" ), 0, 1, 1 ),
      new DB4Fld( 81, 4, 0, DB4.InitZero, null, "lSource", "lSource", Type.GetType( "System.Int32" ), 0, 1, 4 ),
      new DB4Fld( 85, 2, 0, DB4.InitZero, null, "iSubSource", "iSubSource", Type.GetType( "System.Int16" ), 0, 1, 2 ),
      new DB4Fld( 87, 4, 0, DB4.InitZero, null, "iUnits", "iUnits", Type.GetType( "System.Int32" ), 0, 1, 4 ),
      new DB4Fld( 91, 4, 0, DB4.InitZero, null, "lUnitCost", "lUnitCost", Type.GetType( "System.Int32" ), 0, 1, 4 ),
      new DB4Fld( 95, 4, 0, DB4.InitZero, null, "lNewValue", "lNewValue", Type.GetType( "System.Int32" ), 0, 1, 4 ),
      new DB4Fld( 99, 4, 0, DB4.InitZero, null, "lPurchDate", "lPurchDate", Type.GetType( "System.Int32" ), 0, 1, 4 ),
      new DB4Fld( 103, 15, 0, DB4.InitBlankASCIIString, null, "LotNum", "LotNum", Type.GetType( "System.String" ), 0, 1, 15 ),
    };
  }
}
