/*
 * Maps one fixed-layout record, whose field lengths sum to 399 bytes, onto typed properties.
 * Recno, Group and RecType are constant bytes (7, 3 and 1); the other nine fields are read and
 * written in place in a byte buffer through a MemoryStream with a BinaryReader and BinaryWriter.
 * Each non-constant getter first checks that a stream exists and throws DB4Exception if not. Each
 * setter rejects a field whose deleted-version marker is set, and calls SetEmpty when no stream
 * exists yet. Offsets and lengths come from the static _DB4Rec_Flds table, indexed by the _Index
 * constants, and bytes 0 to 45 form the 46-byte key that the DB4 helpers build and read.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.DrugTrack
{
  [DB4Record(Legacy=true)]
  public partial class Condition : IDB4Record, ICloneable
  {
    #region Constants.
    /// <summary>
    /// Definition version passed to DB4.GetByteArray and returned by RecDefVer; it is separate from
    /// the per-instance _DB4Rec_nVerN returned by RecVer.
    /// </summary>
    private const short _DB4Rec_nCurrVer     =   1; // Current definition version number.
    /// <summary>
    /// Recognises a raw record of this type by its three constant bytes: offset 5 must be 3
    /// (Group), offset 6 must be 1 (RecType) and offset 0 must be 7 (Recno), matching the
    /// ConstValue attributes below. The Herd bytes 1 to 4 are not examined, so a record starting
    /// 7,x,x,x,x,3,1 passes for any herd. The checks run left to right and stop at the first
    /// mismatch, so aRec needs at least 7 bytes unless byte 5 already differs from 3.
    /// </summary>
    public bool IsCorrectType(byte[] aRec)
      {
        if ((aRec[5 ] != 3  ) || 
            (aRec[6 ] != 1  ) || 
            (aRec[0 ] != 7  ))   return false;   //Recno
        return true;
      }

      /// <summary>
      /// Leaves the record as read; no post-read step is performed for this type.
      /// </summary>
      public void PostRead()
      {
      }
    /// <summary>
    /// The key runs from offset 0 through 45: Recno 1 + Herd 4 + Group 1 + RecType 1 + Name 32 +
    /// Spare1 1 + Spare2 1 + TransDate 4 + bSeq 1 = 46 bytes.
    /// </summary>
    private const short _DB4Rec_nKeyLth      =  46; // Key length of this record.
    /// <summary>
    /// The nine key fields are those with KeyFieldNumber 1 to 9; bVer, EACode and DrugCmp1 lie
    /// outside the key.
    /// </summary>
    private const short _DB4Rec_nKeyFlds     =   9; // The number of fields in this record making up the key.
    private const short _DB4Rec_nFlds        =  12; // The total number of fields in this record.
    /// <summary>
    /// With no bit fields, InitBitFldState, ResetBitFldState and InitUnusedBitFlds have empty
    /// bodies.
    /// </summary>
    private const short _DB4Rec_nBitFlds     =   0; // The number of bit fields in this record.
    /// <summary>
    /// Added to DB4.RecordLth(_DB4Rec_Flds) in WorkBuffer to size the work buffer.
    /// </summary>
    private const short _DB4Rec_nExtraBytes  =  50; // The difference in bytes between the record length and the sum of bytes.
    /// <summary>
    /// 399 is where DrugCmp1 ends (offset 79 + length 320); RecordLth returns this value.
    /// </summary>
    private const short _DB4Rec_nDefRecLth   = 399; // The default record length.
    private const string _DB4Rec_strRecType = "Condition";
    private const bool _DB4Rec_bLegacy = true;
    /// <summary>
    /// Each _Index constant is the position of a field in _DB4Rec_Flds and in ItemArray. The table
    /// entries and the ItemArray order must follow these numbers, because every accessor looks up
    /// its offset and length by them.
    /// </summary>
    private const short _DB4Rec_Recno_Index = 0;
    private const short _DB4Rec_Herd_Index = 1;
    private const short _DB4Rec_Group_Index = 2;
    private const short _DB4Rec_RecType_Index = 3;
    private const short _DB4Rec_Name_Index = 4;
    private const short _DB4Rec_Spare1_Index = 5;
    private const short _DB4Rec_Spare2_Index = 6;
    private const short _DB4Rec_TransDate_Index = 7;
    private const short _DB4Rec_bSeq_Index = 8;
    private const short _DB4Rec_bVer_Index = 9;
    private const short _DB4Rec_EACode_Index = 10;
    private const short _DB4Rec_DrugCmp1_Index = 11;
    /// <summary>
    /// These DB4RF fields carry the layout as attributes only. ConstValue marks the three fixed
    /// bytes, and KeyFieldNumber gives the order of the key fields. The property accessors never
    /// read these fields; the data lives in the byte buffer behind _DB4Rec_ms.
    /// </summary>
    [DB4RecFld(DB4RecFldType.Byte, ConstValue=7, KeyFieldNumber=1)]
    private DB4RF _Recno;
    [DB4RecFld(DB4RecFldType.Int32, KeyFieldNumber=2)]
    private DB4RF _Herd;
    [DB4RecFld(DB4RecFldType.Byte, ConstValue=3, KeyFieldNumber=3)]
    private DB4RF _Group;
    [DB4RecFld(DB4RecFldType.Byte, ConstValue=1, KeyFieldNumber=4)]
    private DB4RF _RecType;
    [DB4RecFld(DB4RecFldType.ASCII, Length=32, KeyFieldNumber=5)]
    private DB4RF _Name;
    [DB4RecFld(DB4RecFldType.Byte, KeyFieldNumber=6)]
    private DB4RF _Spare1;
    [DB4RecFld(DB4RecFldType.Byte, KeyFieldNumber=7)]
    private DB4RF _Spare2;
    [DB4RecFld(DB4RecFldType.DateNumber, KeyFieldNumber=8)]
    private DB4RF _TransDate;
    [DB4RecFld(DB4RecFldType.Byte, KeyFieldNumber=9)]
    private DB4RF _bSeq;
    [DB4RecFld(DB4RecFldType.Byte)]
			private DB4RF _bVer;  // Version number of the record.
    [DB4RecFld(DB4RecFldType.ASCII, Length=32)]
    private DB4RF _EACode;
    [DB4RecFld(DB4RecFldType.ASCII, Length=320)]
    private DB4RF _DrugCmp1;
    #endregion
  
    #region Data members.
    /// <summary>
    /// Null means no record is loaded or created yet. In that state the getters throw, and the
    /// setters and InitKey call SetEmpty first.
    /// </summary>
    private MemoryStream _DB4Rec_ms;                // Non-pre-allocated memory stream for arbritary length datarecords.
    private BinaryReader _DB4Rec_br;                // Non-pre-allocated reader ...
    private BinaryWriter _DB4Rec_bw;                // Non-pre-allocated writer ...
    /// <summary>
    /// The whole record as bytes. Clone deep-copies it, RetrieveKey reads the key from it, and
    /// ByteArray exposes it.
    /// </summary>
    private byte[] _DB4Rec_baDataRecord;
    /// <summary>
    /// Handed out through GetByteArray's out parameter and copied by Clone.
    /// </summary>
    private short _DB4Rec_nRecLth;                  // Record length of this record type.
    /// <summary>
    /// The three pre-allocated objects are built only in WorkBuffer, over the work buffer; none of
    /// the field accessors use them.
    /// </summary>
    private MemoryStream _DB4Rec_ms_prealloc;       // Pre-allocated memory stream.
    private BinaryReader _DB4Rec_br_prealloc;       // Pre-allocated reader ...
    private BinaryWriter _DB4Rec_bw_prealloc;       // Pre-allocated writer ...
    /// <summary>
    /// Starts at 0; RecVer returns it and Clone carries it into the copy.
    /// </summary>
    private short _DB4Rec_nVerN = 0;                // Record version number.
    private byte[] _DB4Rec_baWorkBuffer = null;     // Work-buffer.
    #endregion
  
    #region Constructors.
    /// <summary>
    /// Leaves every stream and buffer null, so field getters throw until a record is set up, for
    /// example by a setter or InitKey calling SetEmpty.
    /// </summary>
    public Condition()   // Constructor 
    {
    }
    #endregion
  
    #region Methods.
    
    
    
    [DB4RecordToolGend]
    public short RecVer                        { get {     return _DB4Rec_nVerN; } }
    [DB4RecordToolGend]
    public short RecDefVer                     { get {     return _DB4Rec_nCurrVer; } }
    [DB4RecordToolGend]
    public short KeyLth                        { get {     return _DB4Rec_nKeyLth; } }
    [DB4RecordToolGend]
    public bool Legacy                         { get {     return _DB4Rec_bLegacy; } }
    /// <summary>
    /// Allocates on first access, sized DB4.RecordLth(_DB4Rec_Flds) plus the 50 extra bytes, and
    /// wraps it in the pre-allocated stream, reader and writer. Later calls return the same array,
    /// so callers share one buffer per instance.
    /// </summary>
    [DB4RecordToolGend]
    public byte[] WorkBuffer                   { get {     if (_DB4Rec_baWorkBuffer == null) { 
                                                                _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes]; 
                                                                _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer); 
																_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc); 
																_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
																}
                                                        return _DB4Rec_baWorkBuffer; } }
    [DB4RecordToolGendProp]
    public int Recno__Length                   { get { return 1; } }
    [DB4RecordToolGendProp]
    public int Recno__Reps                     { get { return 1; } }
    /// <summary>
    /// Each __RecordOffset and __Length value repeats the offset and length given in _DB4Rec_Flds
    /// and in the persist attributes; change all of them together.
    /// </summary>
    [DB4RecordToolGendProp]
    public int Recno__RecordOffset             { get { return 0; } }
    [DB4RecordToolGendProp]
    public bool Recno__IsConstant              { get { return true; } }
    [DB4RecordToolGendProp]
    public Type Recno__Type                    { get { return Type.GetType("System.Byte"); } }
    /// <summary>
    /// The constant fields read oConstData from the shared static table rather than the buffer.
    /// They therefore work with no record loaded, need no null check and have no setter.
    /// </summary>
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public byte Recno                          { get { return (byte)_DB4Rec_Flds[_DB4Rec_Recno_Index].oConstData; } }
    [DB4RecordToolGendProp]
    public int Herd__Length                    { get { return 4; } }
    [DB4RecordToolGendProp]
    public int Herd__Reps                      { get { return 1; } }
    [DB4RecordToolGendProp]
    public int Herd__RecordOffset              { get { return 1; } }
    [DB4RecordToolGendProp]
    public bool Herd__IsConstant               { get { return false; } }
    [DB4RecordToolGendProp]
    public Type Herd__Type                     { get { return Type.GetType("System.Int32"); } }
    /// <summary>
    /// Herd goes through GetIntBE and PutIntBE, while TransDate uses GetInt and PutInt, so these
    /// two 4-byte fields are encoded by different helpers. Keep each getter and setter pair matched
    /// when editing.
    /// </summary>
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public int Herd                            { get { _DB4Rec_ChkNullGets(); return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_Herd_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Herd_Index].nDeletedVerN); DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_Herd_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }
    [DB4RecordToolGendProp]
    public int Group__Length                   { get { return 1; } }
    [DB4RecordToolGendProp]
    public int Group__Reps                     { get { return 1; } }
    [DB4RecordToolGendProp]
    public int Group__RecordOffset             { get { return 5; } }
    [DB4RecordToolGendProp]
    public bool Group__IsConstant              { get { return true; } }
    [DB4RecordToolGendProp]
    public Type Group__Type                    { get { return Type.GetType("System.Byte"); } }
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public byte Group                          { get { return (byte)_DB4Rec_Flds[_DB4Rec_Group_Index].oConstData; } }
    [DB4RecordToolGendProp]
    public int RecType__Length                 { get { return 1; } }
    [DB4RecordToolGendProp]
    public int RecType__Reps                   { get { return 1; } }
    [DB4RecordToolGendProp]
    public int RecType__RecordOffset           { get { return 6; } }
    [DB4RecordToolGendProp]
    public bool RecType__IsConstant            { get { return true; } }
    [DB4RecordToolGendProp]
    public Type RecType__Type                  { get { return Type.GetType("System.Byte"); } }
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public byte RecType                        { get { return (byte)_DB4Rec_Flds[_DB4Rec_RecType_Index].oConstData; } }
    [DB4RecordToolGendProp]
    public int Name__Length                    { get { return 32; } }
    [DB4RecordToolGendProp]
    public int Name__Reps                      { get { return 1; } }
    [DB4RecordToolGendProp]
    public int Name__RecordOffset              { get { return 7; } }
    [DB4RecordToolGendProp]
    public bool Name__IsConstant               { get { return false; } }
    [DB4RecordToolGendProp]
    public Type Name__Type                     { get { return Type.GetType("System.String"); } }
    /// <summary>
    /// A fixed 32-byte slot at offsets 7 to 38. The length passed to the helpers comes from the
    /// table entry's nLth, not from the value being written.
    /// </summary>
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public string Name                         { get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_Name_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Name_Index].nLth, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Name_Index].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_Name_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Name_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value); } }
    [DB4RecordToolGendProp]
    public int Spare1__Length                  { get { return 1; } }
    [DB4RecordToolGendProp]
    public int Spare1__Reps                    { get { return 1; } }
    [DB4RecordToolGendProp]
    public int Spare1__RecordOffset            { get { return 39; } }
    [DB4RecordToolGendProp]
    public bool Spare1__IsConstant             { get { return false; } }
    [DB4RecordToolGendProp]
    public Type Spare1__Type                   { get { return Type.GetType("System.Byte"); } }
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public byte Spare1                         { get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_Spare1_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Spare1_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[_DB4Rec_Spare1_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }
    [DB4RecordToolGendProp]
    public int Spare2__Length                  { get { return 1; } }
    [DB4RecordToolGendProp]
    public int Spare2__Reps                    { get { return 1; } }
    [DB4RecordToolGendProp]
    public int Spare2__RecordOffset            { get { return 40; } }
    [DB4RecordToolGendProp]
    public bool Spare2__IsConstant             { get { return false; } }
    [DB4RecordToolGendProp]
    public Type Spare2__Type                   { get { return Type.GetType("System.Byte"); } }
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public byte Spare2                         { get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_Spare2_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Spare2_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[_DB4Rec_Spare2_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }
    [DB4RecordToolGendProp]
    public int TransDate__Length               { get { return 4; } }
    [DB4RecordToolGendProp]
    public int TransDate__Reps                 { get { return 1; } }
    [DB4RecordToolGendProp]
    public int TransDate__RecordOffset         { get { return 41; } }
    [DB4RecordToolGendProp]
    public bool TransDate__IsConstant          { get { return false; } }
    [DB4RecordToolGendProp]
    public Type TransDate__Type                { get { return Type.GetType("System.Int32"); } }
    /// <summary>
    /// Declared as a DateNumber field but exposed as a plain Int32, read and written at offset 41
    /// with GetInt and PutInt.
    /// </summary>
    [DB4RecordToolGendProp]
    [DB4RecordField]
    public int TransDate                       { get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_TransDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_TransDate_Index].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[_DB4Rec_TransDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }
    [DB4RecordToolGendProp]
    public int bSeq__Length                    { get { return 1; } }
    [DB4RecordToolGendProp]
    public int bSeq__Reps                      { get { return 1; } }
    [DB4RecordToolGendProp]
    public int bSeq__RecordOffset              { get { return 45; } }
    [DB4RecordToolGendProp]
    public bool bSeq__IsConstant               { get { return false; } }
    [DB4RecordToolGendProp]
    public Type bSeq__Type                     { get { return Type.GetType("System.Byte"); } }
    /// <summary>
    /// The last key field, at offset 45, so setting it changes the key returned by RetrieveKey.
    /// </summary>
    [DB4RecordToolGendProp]
    [DB4RecordField]
    public byte bSeq                           { get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bSeq_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bSeq_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bSeq_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }
    [DB4RecordToolGendProp]
    public int bVer__Length                    { get { return 1; } }
    [DB4RecordToolGendProp]
    public int bVer__Reps                      { get { return 1; } }
    [DB4RecordToolGendProp]
    public int bVer__RecordOffset              { get { return 46; } }
    [DB4RecordToolGendProp]
    public bool bVer__IsConstant               { get { return false; } }
    [DB4RecordToolGendProp]
    public Type bVer__Type                     { get { return Type.GetType("System.Byte"); } }
    /// <summary>
    /// The first byte after the key (offset 46); changing it does not alter the key.
    /// </summary>
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public byte bVer                           { get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bVer_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bVer_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bVer_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); } }
    [DB4RecordToolGendProp]
    public int EACode__Length                  { get { return 32; } }
    [DB4RecordToolGendProp]
    public int EACode__Reps                    { get { return 1; } }
    [DB4RecordToolGendProp]
    public int EACode__RecordOffset            { get { return 47; } }
    [DB4RecordToolGendProp]
    public bool EACode__IsConstant             { get { return false; } }
    [DB4RecordToolGendProp]
    public Type EACode__Type                   { get { return Type.GetType("System.String"); } }
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public string EACode                       { get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_EACode_Index].nOffset, _DB4Rec_Flds[_DB4Rec_EACode_Index].nLth, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_EACode_Index].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_EACode_Index].nOffset, _DB4Rec_Flds[_DB4Rec_EACode_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value); } }
    [DB4RecordToolGendProp]
    public int DrugCmp1__Length                { get { return 320; } }
    [DB4RecordToolGendProp]
    public int DrugCmp1__Reps                  { get { return 1; } }
    [DB4RecordToolGendProp]
    public int DrugCmp1__RecordOffset          { get { return 79; } }
    [DB4RecordToolGendProp]
    public bool DrugCmp1__IsConstant           { get { return false; } }
    [DB4RecordToolGendProp]
    public Type DrugCmp1__Type                 { get { return Type.GetType("System.String"); } }
    /// <summary>
    /// The largest field, 320 bytes at offsets 79 to 398, ending the record.
    /// </summary>
    [DB4RecordToolGendProp]
    [DB4RecordField]
    public string DrugCmp1                     { get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_DrugCmp1_Index].nOffset, _DB4Rec_Flds[_DB4Rec_DrugCmp1_Index].nLth, _DB4Rec_ms, _DB4Rec_br); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_DrugCmp1_Index].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_DrugCmp1_Index].nOffset, _DB4Rec_Flds[_DB4Rec_DrugCmp1_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value); } }
    /// <summary>
    /// Touches each of the twelve attribute-carrying DB4RF fields once, so every one is referenced
    /// in code.
    /// </summary>
    private void _DB4Rec_DummyToPreventUnreferencedSymbols()
      {
        _Recno.dummy = 0;
        _Herd.dummy = 0;
        _Group.dummy = 0;
        _RecType.dummy = 0;
        _Name.dummy = 0;
        _Spare1.dummy = 0;
        _Spare2.dummy = 0;
        _TransDate.dummy = 0;
        _bSeq.dummy = 0;
        _bVer.dummy = 0;
        _EACode.dummy = 0;
        _DrugCmp1.dummy = 0;
      }
    /// <summary>
    /// Reports the stored record length through nRecLth and delegates the byte work to
    /// DB4.GetByteArray, passing definition version 1 and key length 46.
    /// </summary>
    [DB4RecordToolGend]
    public byte[] GetByteArray(out short nRecLth)  { nRecLth = _DB4Rec_nRecLth; return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth); }
    [DB4RecordToolGend]
    public void InitConstants()                    { DB4.InitConstants(this); }
    /// <summary>
    /// Reads the key from the current byte array using the 46-byte key length.
    /// </summary>
    [DB4RecordToolGend]
    public byte[] RetrieveKey()                    { return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this); }
    [DB4RecordToolGend]
    public void InitBitFldState(short nIndex)      { }
    [DB4RecordToolGend]
    public void ResetBitFldState(short nIndex)     { }
    /// <summary>
    /// Ensures a stream exists before DB4.InitKey writes the nine key fields through the instance's
    /// stream, reader and writer.
    /// </summary>
    [DB4RecordToolGend]
    public void InitKey()                          { if (_DB4Rec_ms == null) SetEmpty(); DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this); }
    [DB4RecordToolGend]
    public void InitUnusedBitFlds()                { }
    [DB4RecordToolGend]
    public DB4Fld[] RecordFieldArray               { get { return _DB4Rec_Flds; } }
    [DB4RecordToolGend]
    public short ExtraBytes                        { get { return _DB4Rec_nExtraBytes; } }
    [DB4RecordToolGend]
    public short RecordLth                         { get { return _DB4Rec_nDefRecLth; } }
    [DB4RecordToolGend]
    public string RecordType                       { get { return _DB4Rec_strRecType; } }
    [DB4RecordToolGend]
    public MemoryStream MemStream                  { get { return _DB4Rec_ms; } }
    [DB4RecordToolGend]
    public BinaryReader BReader                    { get { return _DB4Rec_br; } }
    [DB4RecordToolGend]
    public BinaryWriter BWriter                    { get { return _DB4Rec_bw; } }
    [DB4RecordToolGend]
    public byte[] ByteArray                        { get { return _DB4Rec_baDataRecord; } }
    [DB4RecordToolGend]
    public short CountKeyFields                    { get { return _DB4Rec_nKeyFlds; } }
    /// <summary>
    /// The getter lists all twelve values in _Index order. The setter writes back only the nine
    /// non-constant fields, because Recno, Group and RecType have no setters.
    /// </summary>
    [DB4RecordToolGend]
    public object[] ItemArray
      {
        get
          {
            return new object[]
                 {
                  Recno,
                  Herd,
                  Group,
                  RecType,
                  Name,
                  Spare1,
                  Spare2,
                  TransDate,
                  bSeq,
                  bVer,
                  EACode,
                  DrugCmp1,
                 };
          }
        // Each element is unboxed to its exact type, so a boxed long where Herd expects an Int32
        // throws InvalidCastException. The assignments go through the property setters in this
        // order. The first one may call SetEmpty, and if a later cast or deleted-field check
        // fails, the fields before it are already written.
        set
          {
            Herd         = (Int32)value[_DB4Rec_Herd_Index];
            Name         = (String)value[_DB4Rec_Name_Index];
            Spare1       = (Byte)value[_DB4Rec_Spare1_Index];
            Spare2       = (Byte)value[_DB4Rec_Spare2_Index];
            TransDate    = (Int32)value[_DB4Rec_TransDate_Index];
            bSeq         = (Byte)value[_DB4Rec_bSeq_Index];
            bVer         = (Byte)value[_DB4Rec_bVer_Index];
            EACode       = (String)value[_DB4Rec_EACode_Index];
            DrugCmp1     = (String)value[_DB4Rec_DrugCmp1_Index];
          }
       }
    /// <summary>
    /// Copies the version and record length, and deep-copies the data bytes. The work buffer is not
    /// copied; the clone allocates its own on first use of WorkBuffer.
    /// </summary>
    [DB4RecordToolGend]
    public object Clone()
      {
	    Condition lVar = new Condition();
		lVar._DB4Rec_nVerN            = _DB4Rec_nVerN;
		lVar._DB4Rec_nRecLth = _DB4Rec_nRecLth;
		// If the source has no data record, the clone keeps a null stream, so its field getters
		// throw just as the source's would.
		if (_DB4Rec_baDataRecord != null)
		  {
	       lVar._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
		   // The new stream, reader and writer wrap the copied array, so writes through the clone
		   // never reach the original's bytes.
		   lVar._DB4Rec_ms            = new MemoryStream(lVar._DB4Rec_baDataRecord);
	       lVar._DB4Rec_br            = new BinaryReader(lVar._DB4Rec_ms);
		   lVar._DB4Rec_bw            = new BinaryWriter(lVar._DB4Rec_ms);
		  }
		return lVar;
      }
    /// <summary>
    /// The persist attributes restate the layout for the DB4 library. DB4RecordPersistRecInfo(46,
    /// 1, 9, 50, "Condition", 12, true) matches key length 46, version 1, 9 key fields, 50 extra
    /// bytes, 12 fields and the legacy flag. Each DB4RecordPersistFldInfo starts with the field's
    /// offset and length. The static _DB4Rec_Flds table below is shared by all instances; its first
    /// two arguments per entry are that offset and length, and its entries must stay in _Index
    /// order.
    /// </summary>
    [DB4RecordPersistFldInfo(79, 320, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.ASCII, typeof(DB4RecordNullPlaceHolder), "DrugCmp1", "DrugCmp1", "System.String", "DrugCmp1", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(46, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "bVer", "bVer", "System.Byte", "bVer", false, 0, false, false,  9, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(47, 32, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.ASCII, typeof(DB4RecordNullPlaceHolder), "EACode", "EACode", "System.String", "EACode", false, 0, false, false, 10, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(45, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "bSeq", "bSeq", "System.Byte", "bSeq", false, 9, false, false,  8, "", "", "", "", "", "", 1)]
    [DB4RecordPersistRecInfo(46, 1, 9, 50, "Condition", 12, true)]
    [DB4RecordPersistFldInfo(0, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.Byte, 7, "Recno", "Recno", "System.Byte", "Recno", false, 1, false, false,  0, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "Herd", "Herd", "System.Int32", "Herd", false, 2, false, false,  1, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(5, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.Byte, 3, "Group", "Group", "System.Byte", "Group", false, 3, false, false,  2, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(6, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.Byte, 1, "RecType", "RecType", "System.Byte", "RecType", false, 4, false, false,  3, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(7, 32, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.ASCII, typeof(DB4RecordNullPlaceHolder), "Name", "Name", "System.String", "Name", false, 5, false, false,  4, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(39, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "Spare1", "Spare1", "System.Byte", "Spare1", false, 6, false, false,  5, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(40, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "Spare2", "Spare2", "System.Byte", "Spare2", false, 7, false, false,  6, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(41, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DateNumber, typeof(DB4RecordNullPlaceHolder), "TransDate", "TransDate", "System.Int32", "TransDate", false, 8, false, false,  7, "", "", "", "", "", "", 1)]
    private static DB4Fld[] _DB4Rec_Flds =
      {
       // Non-bit fields.
		new DB4Fld(_DB4Rec_Recno_Index,1,0,new Init(DB4.InitConstByte),(byte)7,"Recno","Recno",Type.GetType("System.Byte"),0,1, 1),
       new DB4Fld(_DB4Rec_Herd_Index,4,0,new Init(DB4.InitZero),null,"Herd","Herd",Type.GetType("System.Int32"),0,1, 4),
       new DB4Fld(5,1,0,new Init(DB4.InitConstByte),(byte)3,"Group","Group",Type.GetType("System.Byte"),0,1, 1),
       new DB4Fld(6,1,0,new Init(DB4.InitConstByte),(byte)1,"RecType","RecType",Type.GetType("System.Byte"),0,1, 1),
       new DB4Fld(7,32,0,new Init(DB4.InitBlankASCIIString),null,"Name","Name",Type.GetType("System.String"),0,1, 32),
       new DB4Fld(39,1,0,new Init(DB4.InitZero),null,"Spare1","Spare1",Type.GetType("System.Byte"),0,1, 1),
       new DB4Fld(40,1,0,new Init(DB4.InitZero),null,"Spare2","Spare2",Type.GetType("System.Byte"),0,1, 1),
       new DB4Fld(41,4,0,new Init(DB4.InitZero),null,"TransDate","TransDate",Type.GetType("System.Int32"),0,1, 4),
       new DB4Fld(45,1,0,new Init(DB4.InitZero),null,"bSeq","bSeq",Type.GetType("System.Byte"),0,1, 1),
       new DB4Fld(46,1,0,new Init(DB4.InitZero),null,"bVer","bVer",Type.GetType("System.Byte"),0,1, 1),
       new DB4Fld(47,32,0,new Init(DB4.InitBlankASCIIString),null,"EACode","EACode",Type.GetType("System.String"),0,1, 32),
       new DB4Fld(79,320,0,new Init(DB4.InitBlankASCIIString),null,"DrugCmp1","DrugCmp1",Type.GetType("System.String"),0,1, 320),
      };
    #endregion
  
    #region Private application defined methods and properties.
    /// <summary>
    /// Guards every non-constant getter: reading before any record exists raises DB4Exception with
    /// the "GetNullRec" message.
    /// </summary>
    internal void _DB4Rec_ChkNullGets()        
      { 
	    if (_DB4Rec_ms == null) 
		  throw new DB4Exception(DB4.LookUpExpString("GetNullRec")); 
      }
    /// <summary>
    /// The deleted-field check runs before SetEmpty, so a write rejected with "SetDelFld" does not
    /// create an empty record as a side effect. A write that passes on a fresh instance creates the
    /// record first, so the value has a stream to land in.
    /// </summary>
    internal void _DB4Rec_ChkEmpty(short nDeleted) 
      { 
	    if (nDeleted != 0) 
		  throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
        if (_DB4Rec_ms == null) 
		  SetEmpty(); 
      }
    #endregion
  }
}
