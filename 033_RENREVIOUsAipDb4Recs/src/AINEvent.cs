#define DB4CLR
using System;
using System.IO;
using LANNOLOR.DB4CLR;
namespace RENREVIO.UsAip.Db4Recs {
  /// <summary>
  ///  Represents an us-aip File record.
  /// </summary>
  /// <remarks>
  /// <para>
  ///       
  /// </para>
  /// <para>
  ///      
  ///      &lt;Record Attributes Section&gt;
  /// </para>
  /// <para>
  ///       ***Keyfields (enough to make record unique)
  /// </para>
  /// <para>
  ///       +Recno+
  /// </para>
  /// <para>
  ///       ***Country
  /// </para>
  /// <para>
  ///       +ID+
  /// </para>
  /// <para>
  ///       ***Date
  /// </para>
  /// <para>
  ///       ***Seq
  /// </para>
  /// <para>
  ///       ***Seq2
  /// </para>
  /// <para>
  ///       ***PremiseID
  /// </para>
  /// <para>
  ///       ***Action
  /// </para>
  /// <para>
  ///       ***Status
  /// </para>
  /// <para>
  ///       ***Misc
  /// </para>
  /// <para>
  ///       **DateRecorded
  /// </para>
  /// <para>
  ///     
  /// </para>
  /// <para>
  ///     
  /// </para>
  /// <para>
  ///      &lt;End Record Attributes Section&gt;
  /// </para>
  ///  <para></para>
  ///  <para></para>
  ///  <para><B><U>Key Fields:</U></B></para>
  ///  <para>Recno</para>
  ///  <para>Country</para>
  ///  <para>ID</para>
  ///  <para>Date</para>
  ///  <para>Seq</para>
  ///  <para>Seq2</para>
  ///  
  ///  <para><B><U>DB4 Fields:</U></B></para>
  ///  <para> Recno*                        :Short            : You must supply a unique value when you call 
  ///                                          DB4.ReplByKey() and DB4.ReplByPos().       </para>
  ///  <para> Country                       :Array  length= 3</para>
  ///  <para> ID                            :Array  length=12</para>
  ///  <para> Date                          :Long </para>
  ///  <para> Seq                           :Byte </para>
  ///  <para> Seq2                          :Byte </para>
  ///  <para> PremiseID                     :Array  length= 8</para>
  ///  <para> Action                        :Array  length=10</para>
  ///  <para> Status                        :Array  length=10</para>
  ///  <para> Misc                          :Array  length=20</para>
  ///  <para> DateRecorded                  :Date </para>
  ///  
  ///  <para>* Legend:</para>
  ///  <para>    If no legend follows there is no user modifiable bound property.</para>
  ///  <para>    You cannot influence the value of a bound property with a legend.</para>
  ///  <para>    You may use the value of a bound property with 'Constant.'</para>
  ///  <para>    You can bind event methods to a bound property with a legend.</para>
  /// </remarks>
 [DB4RecordAttribute()]
public partial class AINEvent : IDB4Record ,System.ICloneable
 {
  private const  short _DB4Rec_nCurrVer    = 1;
  /// <summary>
  /// The key spans offsets 0 to 26: Recno 2 + Country 3 + ID 12 + Date 8 + Seq 1 + Seq2 1 = 27
  /// bytes.
  /// </summary>
  private const  short _DB4Rec_nKeyLth     = 27;
  private const  short _DB4Rec_nKeyFlds    = 6;
  private const  short _DB4Rec_nFlds       = 11;
  private const  short _DB4Rec_nBitFlds    = 0;
  /// <summary>
  /// The work buffer adds these 50 bytes to the field-derived record length.
  /// </summary>
  private const  short _DB4Rec_nExtraBytes = 50;
  /// <summary>
  /// The last field, DateRecorded, starts at 77 and is 8 bytes long, so the default record length
  /// is 77 + 8 = 85.
  /// </summary>
  private const  short _DB4Rec_nDefRecLth  = 85;
  private const  string _DB4Rec_strRecType = "AINEvent";
  private const  bool _DB4Rec_bLegacy     = false;

  /// <summary>
  /// Checks whether a raw record is of this type by looking at the stored Recno constant.
  /// </summary>
  public bool IsCorrectType(byte[] aRec) {
      if (aRec[1]==10)
	    return true;
      return false;
  }
  /// <summary>
  /// The records PostRead method.
  /// </summary>
  /// <remarks> 
  /// <para> </para>
  /// </remarks> 
  public void PostRead() {
  }

  /// <summary>
  /// Length of constant Recno property.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public int  Recno__Length
      { get {return     2;} }
  /// <summary>
  /// Valid index values: 0.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public int  Recno__Reps
      { get {return     1;} }
  /// <summary>
  /// RecordOffset of constant Recno property.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public int  Recno__RecordOffset
      { get {return     0;} }
  /// <summary>
  /// IsConstant of constant Recno property.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public bool  Recno__IsConstant
      { get {return  true;} }
  /// <summary>
  /// Type of constant Recno property.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public System.Type  Recno__Type
      { get {return   System.Type.GetType("System.Int16");} }
    /// <summary>
    /// Constant Recno property.
    /// </summary>
    [DB4RecordFieldAttribute()]
    [DB4RecordToolGendPropAttribute()]
    public short Recno 
      		             { get {return (short)_DB4Rec_Flds[0].oConstData;} }
  /// <summary>
  /// Length of Country property.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public int  Country__Length
      { get {return     3;} }
  /// <summary>
  /// Valid index values: 0.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public int  Country__Reps
      { get {return     1;} }
  /// <summary>
  /// RecordOffset of Country property.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public int  Country__RecordOffset
      { get {return     2;} }
  /// <summary>
  /// IsConstant of Country property.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public bool  Country__IsConstant
      { get {return false;} }
  /// <summary>
  /// Type of Country property.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public System.Type  Country__Type
      { get {return   System.Type.GetType("System.Array");} }
    /// <summary>
		/// The Country property.
		/// </summary>
		/// <remarks> 
		/// </remarks> 
    [DB4RecordFieldAttribute()]
    [DB4RecordToolGendPropAttribute()]
    public char[] Country 
      { get { _DB4Rec_ChkNullGets(); return DB4.GetCharArray((short)(_DB4Rec_Flds[1].nOffset),(short)(_DB4Rec_Flds[1].nLth),(MemoryStream) (_DB4Rec_ms),(BinaryReader)(_DB4Rec_br));}
        // Country is a 3-character fixed-length field at offset 2, with its length taken from the
        // field table.
        set { _DB4Rec_ChkEmpty((short)(_DB4Rec_Flds[1].nDeletedVerN)); DB4.PutCharArray((short)(_DB4Rec_Flds[1].nOffset),(short)(_DB4Rec_Flds[1].nLth),(MemoryStream) (_DB4Rec_ms),(BinaryWriter)(_DB4Rec_bw),value);}
      }
  /// <summary>
  /// Length of ID property.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public int  ID__Length
      { get {return    12;} }
  /// <summary>
  /// Valid index values: 0.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public int  ID__Reps
      { get {return     1;} }
  /// <summary>
  /// RecordOffset of ID property.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public int  ID__RecordOffset
      { get {return     5;} }
  /// <summary>
  /// IsConstant of ID property.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public bool  ID__IsConstant
      { get {return false;} }
  /// <summary>
  /// Type of ID property.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public System.Type  ID__Type
      { get {return   System.Type.GetType("System.Array");} }
    /// <summary>
		/// The ID property.
		/// </summary>
		/// <remarks> 
		/// </remarks> 
    [DB4RecordFieldAttribute()]
    [DB4RecordToolGendPropAttribute()]
    public char[] ID 
      { get { _DB4Rec_ChkNullGets(); return DB4.GetCharArray((short)(_DB4Rec_Flds[2].nOffset),(short)(_DB4Rec_Flds[2].nLth),(MemoryStream) (_DB4Rec_ms),(BinaryReader)(_DB4Rec_br));}
        // ID is a 12-character fixed-length field at offset 5, and it is the third key field.
        set { _DB4Rec_ChkEmpty((short)(_DB4Rec_Flds[2].nDeletedVerN)); DB4.PutCharArray((short)(_DB4Rec_Flds[2].nOffset),(short)(_DB4Rec_Flds[2].nLth),(MemoryStream) (_DB4Rec_ms),(BinaryWriter)(_DB4Rec_bw),value);}
      }
  /// <summary>
  /// Length of Date property.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public int  Date__Length
      { get {return     8;} }
  /// <summary>
  /// Valid index values: 0.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public int  Date__Reps
      { get {return     1;} }
  /// <summary>
  /// RecordOffset of Date property.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public int  Date__RecordOffset
      { get {return    17;} }
  /// <summary>
  /// IsConstant of Date property.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public bool  Date__IsConstant
      { get {return false;} }
  /// <summary>
  /// Type of Date property.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public System.Type  Date__Type
      { get {return   System.Type.GetType("System.Int64");} }
    /// <summary>
		/// The Date property.
		/// </summary>
		/// <remarks> 
		/// </remarks> 
    [DB4RecordFieldAttribute()]
    [DB4RecordToolGendPropAttribute()]
    public long Date {
         // Date is stored as an 8-byte big-endian long at offset 17, not as a DateTime.
         get { _DB4Rec_ChkNullGets(); return DB4.GetLongBE((short)(_DB4Rec_Flds[3].nOffset),(MemoryStream) (_DB4Rec_ms),(BinaryReader)(_DB4Rec_br));}
         set { _DB4Rec_ChkEmpty((short)(_DB4Rec_Flds[3].nDeletedVerN)); DB4.PutLongBE((short)(_DB4Rec_Flds[3].nOffset),(MemoryStream) (_DB4Rec_ms),(BinaryWriter)(_DB4Rec_bw),value);}
      }
  /// <summary>
  /// Length of Seq property.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public int  Seq__Length
      { get {return     1;} }
  /// <summary>
  /// Valid index values: 0.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public int  Seq__Reps
      { get {return     1;} }
  /// <summary>
  /// RecordOffset of Seq property.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public int  Seq__RecordOffset
      { get {return    25;} }
  /// <summary>
  /// IsConstant of Seq property.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public bool  Seq__IsConstant
      { get {return false;} }
  /// <summary>
  /// Type of Seq property.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public System.Type  Seq__Type
      { get {return   System.Type.GetType("System.Byte");} }
    /// <summary>
		/// The Seq property.
		/// </summary>
		/// <remarks> 
		/// </remarks> 
    [DB4RecordFieldAttribute()]
    [DB4RecordToolGendPropAttribute()]
    public byte Seq {
         get { _DB4Rec_ChkNullGets(); return DB4.GetByte((short)(_DB4Rec_Flds[4].nOffset),(MemoryStream) (_DB4Rec_ms),(BinaryReader)(_DB4Rec_br));}
         // Seq is a single byte, so it holds values from 0 to 255.
         set { _DB4Rec_ChkEmpty((short)(_DB4Rec_Flds[4].nDeletedVerN)); DB4.PutByte((short)(_DB4Rec_Flds[4].nOffset),(MemoryStream) (_DB4Rec_ms),(BinaryWriter)(_DB4Rec_bw),value);}
      }
  /// <summary>
  /// Length of Seq2 property.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public int  Seq2__Length
      { get {return     1;} }
  /// <summary>
  /// Valid index values: 0.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public int  Seq2__Reps
      { get {return     1;} }
  /// <summary>
  /// RecordOffset of Seq2 property.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public int  Seq2__RecordOffset
      { get {return    26;} }
  /// <summary>
  /// IsConstant of Seq2 property.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public bool  Seq2__IsConstant
      { get {return false;} }
  /// <summary>
  /// Type of Seq2 property.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public System.Type  Seq2__Type
      { get {return   System.Type.GetType("System.Byte");} }
    /// <summary>
		/// The Seq2 property.
		/// </summary>
		/// <remarks> 
		/// </remarks> 
    [DB4RecordFieldAttribute()]
    [DB4RecordToolGendPropAttribute()]
    public byte Seq2 {
         get { _DB4Rec_ChkNullGets(); return DB4.GetByte((short)(_DB4Rec_Flds[5].nOffset),(MemoryStream) (_DB4Rec_ms),(BinaryReader)(_DB4Rec_br));}
         // Seq2 is the last key field and the final byte of the 27-byte key, at offset 26.
         set { _DB4Rec_ChkEmpty((short)(_DB4Rec_Flds[5].nDeletedVerN)); DB4.PutByte((short)(_DB4Rec_Flds[5].nOffset),(MemoryStream) (_DB4Rec_ms),(BinaryWriter)(_DB4Rec_bw),value);}
      }
  /// <summary>
  /// Length of PremiseID property.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public int  PremiseID__Length
      { get {return     8;} }
  /// <summary>
  /// Valid index values: 0.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public int  PremiseID__Reps
      { get {return     1;} }
  /// <summary>
  /// RecordOffset of PremiseID property.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public int  PremiseID__RecordOffset
      { get {return    29;} }
  /// <summary>
  /// IsConstant of PremiseID property.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public bool  PremiseID__IsConstant
      { get {return false;} }
  /// <summary>
  /// Type of PremiseID property.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public System.Type  PremiseID__Type
      { get {return   System.Type.GetType("System.Array");} }
    /// <summary>
		/// The PremiseID property.
		/// </summary>
		/// <remarks> 
		/// </remarks> 
    [DB4RecordFieldAttribute()]
    [DB4RecordToolGendPropAttribute()]
    public char[] PremiseID 
      { get { _DB4Rec_ChkNullGets(); return DB4.GetCharArray((short)(_DB4Rec_Flds[6].nOffset),(short)(_DB4Rec_Flds[6].nLth),(MemoryStream) (_DB4Rec_ms),(BinaryReader)(_DB4Rec_br));}
        // PremiseID starts at 29, leaving offsets 27 and 28 outside every field, between the key
        // and the first non-key field.
        set { _DB4Rec_ChkEmpty((short)(_DB4Rec_Flds[6].nDeletedVerN)); DB4.PutCharArray((short)(_DB4Rec_Flds[6].nOffset),(short)(_DB4Rec_Flds[6].nLth),(MemoryStream) (_DB4Rec_ms),(BinaryWriter)(_DB4Rec_bw),value);}
      }
  /// <summary>
  /// Length of Action property.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public int  Action__Length
      { get {return    10;} }
  /// <summary>
  /// Valid index values: 0.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public int  Action__Reps
      { get {return     1;} }
  /// <summary>
  /// RecordOffset of Action property.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public int  Action__RecordOffset
      { get {return    37;} }
  /// <summary>
  /// IsConstant of Action property.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public bool  Action__IsConstant
      { get {return false;} }
  /// <summary>
  /// Type of Action property.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public System.Type  Action__Type
      { get {return   System.Type.GetType("System.Array");} }
    /// <summary>
		/// The Action property.
		/// </summary>
		/// <remarks> 
		/// </remarks> 
    [DB4RecordFieldAttribute()]
    [DB4RecordToolGendPropAttribute()]
    public char[] Action 
      { get { _DB4Rec_ChkNullGets(); return DB4.GetCharArray((short)(_DB4Rec_Flds[7].nOffset),(short)(_DB4Rec_Flds[7].nLth),(MemoryStream) (_DB4Rec_ms),(BinaryReader)(_DB4Rec_br));}
        set { _DB4Rec_ChkEmpty((short)(_DB4Rec_Flds[7].nDeletedVerN)); DB4.PutCharArray((short)(_DB4Rec_Flds[7].nOffset),(short)(_DB4Rec_Flds[7].nLth),(MemoryStream) (_DB4Rec_ms),(BinaryWriter)(_DB4Rec_bw),value);}
      }
  /// <summary>
  /// Length of Status property.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public int  Status__Length
      { get {return    10;} }
  /// <summary>
  /// Valid index values: 0.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public int  Status__Reps
      { get {return     1;} }
  /// <summary>
  /// RecordOffset of Status property.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public int  Status__RecordOffset
      { get {return    47;} }
  /// <summary>
  /// IsConstant of Status property.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public bool  Status__IsConstant
      { get {return false;} }
  /// <summary>
  /// Type of Status property.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public System.Type  Status__Type
      { get {return   System.Type.GetType("System.Array");} }
    /// <summary>
		/// The Status property.
		/// </summary>
		/// <remarks> 
		/// </remarks> 
    [DB4RecordFieldAttribute()]
    [DB4RecordToolGendPropAttribute()]
    public char[] Status 
      { get { _DB4Rec_ChkNullGets(); return DB4.GetCharArray((short)(_DB4Rec_Flds[8].nOffset),(short)(_DB4Rec_Flds[8].nLth),(MemoryStream) (_DB4Rec_ms),(BinaryReader)(_DB4Rec_br));}
        set { _DB4Rec_ChkEmpty((short)(_DB4Rec_Flds[8].nDeletedVerN)); DB4.PutCharArray((short)(_DB4Rec_Flds[8].nOffset),(short)(_DB4Rec_Flds[8].nLth),(MemoryStream) (_DB4Rec_ms),(BinaryWriter)(_DB4Rec_bw),value);}
      }
  /// <summary>
  /// Length of Misc property.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public int  Misc__Length
      { get {return    20;} }
  /// <summary>
  /// Valid index values: 0.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public int  Misc__Reps
      { get {return     1;} }
  /// <summary>
  /// RecordOffset of Misc property.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public int  Misc__RecordOffset
      { get {return    57;} }
  /// <summary>
  /// IsConstant of Misc property.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public bool  Misc__IsConstant
      { get {return false;} }
  /// <summary>
  /// Type of Misc property.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public System.Type  Misc__Type
      { get {return   System.Type.GetType("System.Array");} }
    /// <summary>
		/// The Misc property.
		/// </summary>
		/// <remarks> 
		/// </remarks> 
    [DB4RecordFieldAttribute()]
    [DB4RecordToolGendPropAttribute()]
    public char[] Misc 
      { get { _DB4Rec_ChkNullGets(); return DB4.GetCharArray((short)(_DB4Rec_Flds[9].nOffset),(short)(_DB4Rec_Flds[9].nLth),(MemoryStream) (_DB4Rec_ms),(BinaryReader)(_DB4Rec_br));}
        set { _DB4Rec_ChkEmpty((short)(_DB4Rec_Flds[9].nDeletedVerN)); DB4.PutCharArray((short)(_DB4Rec_Flds[9].nOffset),(short)(_DB4Rec_Flds[9].nLth),(MemoryStream) (_DB4Rec_ms),(BinaryWriter)(_DB4Rec_bw),value);}
      }
  /// <summary>
  /// Length of DateRecorded property.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public int  DateRecorded__Length
      { get {return     8;} }
  /// <summary>
  /// Valid index values: 0.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public int  DateRecorded__Reps
      { get {return     1;} }
  /// <summary>
  /// RecordOffset of DateRecorded property.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public int  DateRecorded__RecordOffset
      { get {return    77;} }
  /// <summary>
  /// IsConstant of DateRecorded property.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public bool  DateRecorded__IsConstant
      { get {return false;} }
  /// <summary>
  /// Type of DateRecorded property.
  /// </summary>
  [DB4RecordToolGendPropAttribute()]
    public System.Type  DateRecorded__Type
      { get {return   System.Type.GetType("System.DateTime");} }
    /// <summary>
		/// The DateRecorded property.
		/// </summary>
		/// <remarks> 
		/// </remarks> 
    [DB4RecordFieldAttribute()]
    [DB4RecordToolGendPropAttribute()]
    public System.DateTime DateRecorded {
         // DateRecorded occupies 8 bytes at offset 77, the end of the default 85-byte record.
         get { _DB4Rec_ChkNullGets(); return DB4.GetDateTime((short)(_DB4Rec_Flds[10].nOffset),(MemoryStream) (_DB4Rec_ms),(BinaryReader)(_DB4Rec_br));}
         set { _DB4Rec_ChkEmpty((short)(_DB4Rec_Flds[10].nDeletedVerN)); DB4.PutDateTime((short)(_DB4Rec_Flds[10].nOffset),(MemoryStream) (_DB4Rec_ms),(BinaryWriter)(_DB4Rec_bw),value);}
      }

  /// <summary>
  /// These attributes duplicate the layout in _DB4Rec_Flds by offset, length and field index. Both
  /// must agree whenever a field changes.
  /// </summary>
  [DB4RecordPersistFldInfoAttribute((short)5,(short)12,(short)0,"LANNOLOR.DB4CLR.DB4.InitCharArray",DB4RecFldType.Text,typeof(DB4RecordNullPlaceHolder),"ID","ID","char []","ID",false,(short)3,false,false,(short)2,"","","","","","",(short)1)]
  [DB4RecordPersistFldInfoAttribute((short)47,(short)10,(short)0,"LANNOLOR.DB4CLR.DB4.InitCharArray",DB4RecFldType.Text,typeof(DB4RecordNullPlaceHolder),"Status","Status","char []","Status",false,(short)0,false,false,(short)8,"","","","","","",(short)1)]
  [DB4RecordPersistFldInfoAttribute((short)57,(short)20,(short)0,"LANNOLOR.DB4CLR.DB4.InitCharArray",DB4RecFldType.Text,typeof(DB4RecordNullPlaceHolder),"Misc","Misc","char []","Misc",false,(short)0,false,false,(short)9,"","","","","","",(short)1)]
  [DB4RecordPersistFldInfoAttribute((short)77,(short)8,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Date8,typeof(DB4RecordNullPlaceHolder),"DateRecorded","DateRecorded","System.DateTime","DateRecorded",false,(short)0,false,false,(short)10,"","","","","","",(short)1)]
  [DB4RecordPersistRecInfoAttribute((short)27,(short)1,(short)6,(short)50,"AINEvent",(short)11,false)]
  [DB4RecordPersistFldInfoAttribute((short)0,(short)2,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt16BE",DB4RecFldType.Int16,10,"Recno","Recno","System.Int16","Recno",false,(short)1,false,false,(short)0,"","","","","","",(short)1)]
  [DB4RecordPersistFldInfoAttribute((short)2,(short)3,(short)0,"LANNOLOR.DB4CLR.DB4.InitCharArray",DB4RecFldType.Text,typeof(DB4RecordNullPlaceHolder),"Country","Country","char []","Country",false,(short)2,false,false,(short)1,"","","","","","",(short)1)]
  [DB4RecordPersistFldInfoAttribute((short)26,(short)1,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Byte,typeof(DB4RecordNullPlaceHolder),"Seq2","Seq2","System.Byte","Seq2",false,(short)6,false,false,(short)5,"","","","","","",(short)1)]
  [DB4RecordPersistFldInfoAttribute((short)37,(short)10,(short)0,"LANNOLOR.DB4CLR.DB4.InitCharArray",DB4RecFldType.Text,typeof(DB4RecordNullPlaceHolder),"Action","Action","char []","Action",false,(short)0,false,false,(short)7,"","","","","","",(short)1)]
  [DB4RecordPersistFldInfoAttribute((short)25,(short)1,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Byte,typeof(DB4RecordNullPlaceHolder),"Seq","Seq","System.Byte","Seq",false,(short)5,false,false,(short)4,"","","","","","",(short)1)]
  [DB4RecordPersistFldInfoAttribute((short)17,(short)8,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Date,typeof(DB4RecordNullPlaceHolder),"Date","Date","System.Int64","Date",false,(short)4,false,false,(short)3,"","","","","","",(short)1)]
  [DB4RecordPersistFldInfoAttribute((short)29,(short)8,(short)0,"LANNOLOR.DB4CLR.DB4.InitCharArray",DB4RecFldType.Text,typeof(DB4RecordNullPlaceHolder),"PremiseID","PremiseID","char []","PremiseID",false,(short)0,false,false,(short)6,"","","","","","",(short)1)]
  private static DB4Fld[]  _DB4Rec_Flds = new DB4Fld[11]{
      new DB4Fld((short)   0,(short)   2,(short)0,(Init) DB4.InitConstInt16BE,(short)  10,"Recno","Recno",(System.Type)System.Type.GetType("System.Int16"),(short)   0, (short) 1,(short)2),
      new DB4Fld((short)   2,(short)   3,(short)0,(Init) DB4.InitCharArray,null,"Country","Country",(System.Type)System.Type.GetType("System.Array"),(short)   0, (short) 1,(short)3),
      new DB4Fld((short)   5,(short)  12,(short)0,(Init) DB4.InitCharArray,null,"ID","ID",(System.Type)System.Type.GetType("System.Array"),(short)   0, (short) 1,(short)12),
      new DB4Fld((short)  17,(short)   8,(short)0,(Init) DB4.InitZero,null,"Date","Date",(System.Type)System.Type.GetType("System.Int64"),(short) 0, (short) 1,(short)8),
      new DB4Fld((short)  25,(short)   1,(short)0,(Init) DB4.InitZero,null,"Seq","Seq",(System.Type)System.Type.GetType("System.Byte"),(short)   0, (short) 1,(short)1),
      new DB4Fld((short)  26,(short)   1,(short)0,(Init) DB4.InitZero,null,"Seq2","Seq2",(System.Type)System.Type.GetType("System.Byte"),(short)   0, (short) 1,(short)1),
      new DB4Fld((short)  29,(short)   8,(short)0,(Init) DB4.InitCharArray,null,"PremiseID","PremiseID",(System.Type)System.Type.GetType("System.Array"),(short)   0, (short) 1,(short)8),
      new DB4Fld((short)  37,(short)  10,(short)0,(Init) DB4.InitCharArray,null,"Action","Action",(System.Type)System.Type.GetType("System.Array"),(short)   0, (short) 1,(short)10),
      new DB4Fld((short)  47,(short)  10,(short)0,(Init) DB4.InitCharArray,null,"Status","Status",(System.Type)System.Type.GetType("System.Array"),(short)   0, (short) 1,(short)10),
      new DB4Fld((short)  57,(short)  20,(short)0,(Init) DB4.InitCharArray,null,"Misc","Misc",(System.Type)System.Type.GetType("System.Array"),(short)   0, (short) 1,(short)20),
      new DB4Fld((short)  77,(short)   8,(short)0,(Init) DB4.InitZero,null,"DateRecorded","DateRecorded",(System.Type)System.Type.GetType("System.DateTime"),(short) 0, (short) 1,(short)8)};
      /// <summary>
      /// These indexes must match the entry order in _DB4Rec_Flds. Accessors use the literal
      /// positions, so reordering the table without updating both breaks field access.
      /// </summary>
      private const  short _DB4Rec_Recno_Index    = 0;
      private const  short _DB4Rec_Country_Index  = 1;
      private const  short _DB4Rec_ID_Index       = 2;
      private const  short _DB4Rec_Date_Index     = 3;
      private const  short _DB4Rec_Seq_Index      = 4;
      private const  short _DB4Rec_Seq2_Index     = 5;
      private const  short _DB4Rec_PremiseID_Index= 6;
      private const  short _DB4Rec_Action_Index   = 7;
      private const  short _DB4Rec_Status_Index   = 8;
      private const  short _DB4Rec_Misc_Index     = 9;
      private const  short _DB4Rec_DateRecorded_Index= 10;
  // placeholder fields as  dummy targets for ByRef interpretation
    [DB4RecFldAttribute(DB4RecFldType.Int16,ConstValue=10,KeyFieldNumber=(short)1)]
    private  DB4RF _Recno;
    /// <summary>
    /// KeyFieldNumber gives the order of the field within the key. Recno is 1 and Seq2 is 6.
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.Text,Length=(short)3,KeyFieldNumber=(short)2)]
    private  DB4RF _Country;
    [DB4RecFldAttribute(DB4RecFldType.Text,Length=(short)12,KeyFieldNumber=(short)3)]
    private  DB4RF _ID;
    [DB4RecFldAttribute(DB4RecFldType.Date,KeyFieldNumber=(short)4)]
    private  DB4RF _Date;
    [DB4RecFldAttribute(DB4RecFldType.Byte,KeyFieldNumber=(short)5)]
    private  DB4RF _Seq;
    [DB4RecFldAttribute(DB4RecFldType.Byte,KeyFieldNumber=(short)6)]
    private  DB4RF _Seq2;
    /// <summary>
    /// The fields from PremiseID onward have no KeyFieldNumber, so they are outside the key.
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.Text,Length=(short)8)]
    private  DB4RF _PremiseID;
    [DB4RecFldAttribute(DB4RecFldType.Text,Length=(short)10)]
    private  DB4RF _Action;
    [DB4RecFldAttribute(DB4RecFldType.Text,Length=(short)10)]
    private  DB4RF _Status;
    [DB4RecFldAttribute(DB4RecFldType.Text,Length=(short)20)]
    private  DB4RF _Misc;
    /// <summary>
    /// Date8 is the storage type used for the DateTime field, as opposed to Date, which the long
    /// Date field uses.
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.Date8)]
    private  DB4RF _DateRecorded;
  private  MemoryStream _DB4Rec_ms;
  private  BinaryReader _DB4Rec_br;
  private  BinaryWriter _DB4Rec_bw;
  /// <summary>
  /// This holds the version of the loaded record and is reported by RecVer. It can differ from the
  /// default version of 1.
  /// </summary>
  private  short _DB4Rec_nVerN;
  /// <summary>
  /// The data record backs _DB4Rec_ms, _DB4Rec_br and _DB4Rec_bw, so replacing the array needs new
  /// streams as well.
  /// </summary>
  private  byte[] _DB4Rec_baDataRecord;
  private  short _DB4Rec_nRecLth;
  private  byte[] _DB4Rec_baWorkBuffer;
  private  MemoryStream _DB4Rec_ms_prealloc;
  private  BinaryReader _DB4Rec_br_prealloc;
  private  BinaryWriter _DB4Rec_bw_prealloc;
  
  /// <summary>
  /// Touching each placeholder keeps the ByRef target fields referenced. The values themselves are
  /// never read.
  /// </summary>
  private void _DB4Rec_DummyToPreventUnreferencedSymbols() {
  _Recno.dummy=0;
  _Country.dummy=0;
  _ID.dummy=0;
  _Date.dummy=0;
  _Seq.dummy=0;
  _Seq2.dummy=0;
  _PremiseID.dummy=0;
  _Action.dummy=0;
  _Status.dummy=0;
  _Misc.dummy=0;
  _DateRecorded.dummy=0;
  }
  /// <summary>
  /// The current version of this record type.
  /// </summary>
  /// <remarks> 
  /// <para> </para>
  /// </remarks> 
  [DB4RecordToolGendAttribute()]
    public short  RecVer
      { get {return        _DB4Rec_nVerN;} }
  /// <summary>
  /// The default version of this record type.
  /// </summary>
  /// <remarks> 
  /// <para> </para>
  /// </remarks> 
  [DB4RecordToolGendAttribute()]
    public short  RecDefVer
      { get {return                    1;} }
  /// <summary>
  /// The length of the key.
  /// </summary>
  /// <remarks> 
  /// <para> </para>
  /// </remarks> 
  [DB4RecordToolGendAttribute()]
    public short  KeyLth
      { get {return                   27;} }
  /// <summary>
  /// The legacy flag for this record type.
  /// </summary>
  /// <remarks> 
  /// <para> </para>
  /// </remarks> 
  [DB4RecordToolGendAttribute()]
    public bool  Legacy
      { get {return                false;} }
  /// <summary>
  /// Returns a work buffer.
  /// </summary>
  /// <remarks> 
  /// <para> </para>
  /// </remarks> 
  [DB4RecordToolGendAttribute()]
    public byte[]  WorkBuffer { get {
    // The buffer is created lazily on first access and reused after that. Its streams are separate
    // from the data-record streams used by the field accessors.
    if (_DB4Rec_baWorkBuffer==null) {
	// The buffer is sized from the field table plus the extra bytes, not from RecordLth, and the
	// pre-allocated stream, reader and writer are all bound to this one array.
	_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds)+_DB4Rec_nExtraBytes];
    	_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
    	_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
    	_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
    }
    return _DB4Rec_baWorkBuffer;
  } }
  /// <summary>
  /// Returns a copy of the byte array and a copy of the record length.
  /// </summary>
  /// <remarks> As a by-product, the work buffer is cleared out.
  /// </remarks> 
  /// <param name="nRecLth">Record length.</param> 
  [DB4RecordToolGendAttribute()]
  public byte[]  GetByteArray(out short nRecLth) {
  // The length is captured before the library call, which clears the work buffer as a side effect.
  nRecLth = _DB4Rec_nRecLth;
  // The version and key length passed here are the current-version and 27-byte key constants of
  // this type.
  return DB4.GetByteArray(this,_DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
  }
  /// <summary>
  /// Initializes all constants.
  /// </summary>
  /// <remarks> 
  /// <para> </para>
  /// </remarks> 
  [DB4RecordToolGendAttribute()]
  public void InitConstants() {
    // This writes constant fields such as Recno (value 10) into the record. Recno has no setter,
    // so this is the only way its bytes get filled.
    DB4.InitConstants(this);
  }
  /// <summary>
  /// Retrieves the current key from the data record.
  /// </summary>
  /// <remarks> 
  /// <para> </para>
  /// </remarks> 
  [DB4RecordToolGendAttribute()]
  public byte[] RetrieveKey() {
    // The key is read from the data record itself, so it reflects the key fields as currently
    // written.
    return DB4.RetrieveKey(_DB4Rec_baDataRecord,_DB4Rec_nKeyLth,this);
  }
  /// <summary>
  /// Stub for setting a bit field state - not applicable.
  /// </summary>
  /// <remarks> 
  /// <para> </para>
  /// </remarks> 
  /// <param name="nIndex">Index of bit field.</param> 
  [DB4RecordToolGendAttribute()]
  public void InitBitFldState(short nIndex) {
  }
  /// <summary>
  /// Stub for clearing a bit field state - not applicable.
  /// </summary>
  /// <remarks> 
  /// <para> </para>
  /// </remarks> 
  /// <param name="nIndex">Index of bit field.</param> 
  [DB4RecordToolGendAttribute()]
  public void ResetBitFldState(short nIndex) {
  }
  /// <summary>
  /// Initializes the current key.
  /// </summary>
  /// <remarks> 
  /// <para> </para>
  /// </remarks> 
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

  [DB4RecordToolGendAttribute()]
  public void InitKey() {
      // Key initialisation writes through the stream, so an empty record is created first if none
      // exists yet.
      if (_DB4Rec_ms==null){SetEmpty();}
      // Only the first _DB4Rec_nKeyFlds (6) entries of _DB4Rec_Flds are key fields: Recno through
      // Seq2, covering offsets 0 to 26, which matches the 27-byte key length.
      DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds,_DB4Rec_ms,_DB4Rec_br,_DB4Rec_bw,this);
  }
  /// <summary>
  /// Stub for initializing unused bit fields - not applicable.
  /// </summary>
  /// <remarks> 
  /// <para> </para>
  /// </remarks> 
  [DB4RecordToolGendAttribute()]
  public void InitUnusedBitFlds() {
  }
  /// <summary>
  /// Array of DB4 field objects.  Do not modify.
  /// </summary>
  /// <remarks> 
  /// <para> </para>
  /// </remarks> 
  [DB4RecordToolGendAttribute()]
    public DB4Fld[]  RecordFieldArray
      { get {return                 _DB4Rec_Flds;} }
  /// <summary>
  /// Extra bytes (in the record) that are not part of any field.
  /// </summary>
  /// <remarks> 
  /// <para> </para>
  /// </remarks> 
  [DB4RecordToolGendAttribute()]
    public short  ExtraBytes
      { get {return        _DB4Rec_nExtraBytes;} }
  /// <summary>
  /// Default record length.
  /// </summary>
  /// <remarks> 
  /// <para> </para>
  /// </remarks> 
  [DB4RecordToolGendAttribute()]
    public short  RecordLth
      { get {return           _DB4Rec_nDefRecLth;} }
  /// <summary>
  /// The record type name. Will equal the name of this class.
  /// </summary>
  /// <remarks> 
  /// <para> </para>
  /// </remarks> 
  [DB4RecordToolGendAttribute()]
    public string  RecordType
      { get {return          _DB4Rec_strRecType;} }
  /// <summary>
  /// The MemoryStream object for this instance.
  /// </summary>
  /// <remarks> 
  /// <para> </para>
  /// </remarks> 
  [DB4RecordToolGendAttribute()]
    public MemoryStream  MemStream
      { get {return                  _DB4Rec_ms;} }
  /// <summary>
  /// The BinaryReader object for this instance.
  /// </summary>
  /// <remarks> 
  /// <para> </para>
  /// </remarks> 
  [DB4RecordToolGendAttribute()]
    public BinaryReader  BReader
      { get {return                  _DB4Rec_br;} }
  /// <summary>
  /// The BinaryWriter object for this instance.
  /// </summary>
  /// <remarks> 
  /// <para> </para>
  /// </remarks> 
  [DB4RecordToolGendAttribute()]
    public BinaryWriter  BWriter
      { get {return                  _DB4Rec_bw;} }
  /// <summary>
  /// The data record.
  /// </summary>
  /// <remarks> 
  /// <para> </para>
  /// </remarks> 
  [DB4RecordToolGendAttribute()]
    public byte[]  ByteArray
      { get {return         _DB4Rec_baDataRecord;} }
  /// <summary>
  /// Number of key fields.
  /// </summary>
  /// <remarks> 
  /// <para> </para>
  /// </remarks> 
  [DB4RecordToolGendAttribute()]
    public short  CountKeyFields
      { get {return                  _DB4Rec_nKeyFlds;} }
  /// <summary>
  /// All the fields.
  /// </summary>
  /// <remarks> 
  /// <para> </para>
  /// </remarks> 
  [DB4RecordToolGendAttribute()]
    public object[]  ItemArray {
      // The array order follows the field indexes 0 to 10 used in _DB4Rec_Flds, and the setter
      // reads it back by the same positions.
      get {object[] a = new object[11]; a[0]=Recno;a[1]=Country;a[2]=ID;a[3]=Date;a[4]=Seq;a[5]=Seq2;a[6]=PremiseID;a[7]=Action;a[8]=Status;a[9]=Misc;a[10]=DateRecorded; return a;}
      // Index 0 is skipped because Recno is a constant with no setter. Fields are assigned in
      // array order, so a failed cast partway through leaves the earlier fields already written.
      set {Country=(char[])value[1];ID=(char[])value[2];Date=(long)value[3];Seq=(byte)value[4];Seq2=(byte)value[5];PremiseID=(char[])value[6];Action=(char[])value[7];Status=(char[])value[8];Misc=(char[])value[9];DateRecorded=(DateTime)value[10];}  }
  /// <summary>
  /// Returns a copy of this object.
  /// </summary>
  /// <remarks> 
  /// <para> </para>
  /// </remarks> 
  [DB4RecordToolGendAttribute()]
    public object  Clone() {
    // The clone gets its own copy of the data bytes and its own stream, reader and writer, so
    // writes to one record never show in the other. The work buffer is not copied and is rebuilt
    // lazily on demand.
    AINEvent a=new AINEvent();
    a._DB4Rec_nVerN=_DB4Rec_nVerN;
    a._DB4Rec_nRecLth=_DB4Rec_nRecLth;
    // When there is no data record, the clone also has no stream, so its getters throw just as the
    // source's would.
    if (_DB4Rec_baDataRecord!=null) { 
      a._DB4Rec_baDataRecord=(byte[])_DB4Rec_baDataRecord.Clone ();
      a._DB4Rec_ms=new MemoryStream(a._DB4Rec_baDataRecord);
      a._DB4Rec_br=new BinaryReader(a._DB4Rec_ms);
      a._DB4Rec_bw=new BinaryWriter(a._DB4Rec_ms);
    }
    return a;
  }

  /// <summary>
  /// Every field getter calls this first, so reading before any record has been loaded or created
  /// raises GetNullRec.
  /// </summary>
  internal  void _DB4Rec_ChkNullGets() {
    if (_DB4Rec_ms==null) {throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));}
  }

  /// <summary>
  /// The deleted-version check runs before the lazy SetEmpty, so writing a field marked deleted
  /// throws without creating a buffer.
  /// </summary>
  internal  void _DB4Rec_ChkEmpty(short nDeleted) {
    if (nDeleted!=0) {throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));}
    // Setters create an empty record on first write, while getters throw instead. A new instance
    // can be written to at once but not read.
    if (_DB4Rec_ms==null){SetEmpty();}
  }

  public AINEvent() {
  }
  }
}
