/*
 * Maps a fixed 107-byte binary record to typed properties. Each stored property reads or writes
 * its bytes at a fixed offset through one MemoryStream, with a BinaryReader and a BinaryWriter,
 * all over a single shared byte array. The static _DB4Rec_Flds table gives each field's offset,
 * length and constant value, and the index constants pick entries from it. A record is loaded with
 * SetByteArray or SetByteArrayNxt, or created by SetEmpty, by Initialize, or by the first setter
 * call when no stream exists yet; until then, getters of stored fields throw. The first eleven
 * fields form a 44-byte key, and nine of them are constants returned from the table rather than
 * read from the buffer.
 */
using System;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
  /// <summary>
  /// Legacy = true here matches _DB4Rec_bLegacy and the Legacy property below. The class implements
  /// ICloneable through Clone, which copies the record bytes into a new instance.
  /// </summary>
  [DB4Record(Legacy = true)]
  public class sLoadList : IDB4Record, ICloneable
  {
    #region Fields
    // Field declares created for each record field.
    [DB4RecFld(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 1)] private DB4RF _locID;
    [DB4RecFld(DB4RecFldType.Int16BE, ConstValue = 0, KeyFieldNumber = 2)] private DB4RF _extraID1;
    /// <summary>
    /// The constant 42 is the value IsCorrectType looks for in raw bytes, and it is also stored as
    /// (Int16)42 in the table entry. Changing the record type means changing all three places
    /// together.
    /// </summary>
    [DB4RecFld(DB4RecFldType.Int16BE, ConstValue = 42, KeyFieldNumber = 3)] private DB4RF _recType;
    /// <summary>
    /// loadListID and dateTime are the only key fields without a ConstValue. They are therefore the
    /// only key parts a caller can set or that come from the loaded bytes.
    /// </summary>
    [DB4RecFld(DB4RecFldType.Int32BE, KeyFieldNumber = 4)] private DB4RF _loadListID;
    [DB4RecFld(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 5)] private DB4RF _extraID2;
    /// <summary>
    /// This is a 64-bit key part at offset 16, taking 8 bytes, so the next key field, extraID3,
    /// starts at 24.
    /// </summary>
    [DB4RecFld(DB4RecFldType.Int64BE, KeyFieldNumber = 6)] private DB4RF _dateTime;
    [DB4RecFld(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 7)] private DB4RF _extraID3;
    [DB4RecFld(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 8)] private DB4RF _extraID4;
    [DB4RecFld(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 9)] private DB4RF _extraID5;
    [DB4RecFld(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 10)] private DB4RF _extraID6;
    [DB4RecFld(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 11)] private DB4RF _extraID7;
    /// <summary>
    /// Fields from here on carry no KeyFieldNumber and use the plain Int32, Int16 and Byte types
    /// instead of the BE types used for the key.
    /// </summary>
    [DB4RecFld(DB4RecFldType.Int32)] private DB4RF _userID;
    [DB4RecFld(DB4RecFldType.Int32)] private DB4RF _dispOrder;
    [DB4RecFld(DB4RecFldType.Int16)] private DB4RF _version;
    [DB4RecFld(DB4RecFldType.Int16)] private DB4RF _devicID;
    /// <summary>
    /// Each string takes a fixed 25 bytes: name covers 56 to 80 and name2 covers 81 to 105. That
    /// places deletedFlag at offset 106.
    /// </summary>
    [DB4RecFld(DB4RecFldType.String, Length = 25)] private DB4RF _name;
    [DB4RecFld(DB4RecFldType.String, Length = 25)] private DB4RF _name2;
    [DB4RecFld(DB4RecFldType.Byte)] private DB4RF _deletedFlag;

    // Record constants.
    private const Int16 _DB4Rec_nCurrVer = 1;
    /// <summary>
    /// 44 is the byte length of the eleven key fields. The first six give 4+2+2+4+4+8 = 24, and
    /// extraID3 to extraID7 add 5 × 4 = 20. The key therefore ends exactly at userID's offset 44.
    /// </summary>
    private const Int16 _DB4Rec_nKeyLth = 44;
    private const Int16 _DB4Rec_nKeyFlds = 11;
    /// <summary>
    /// 18 matches the index constants 0 to 17 and the 18 entries of _DB4Rec_Flds.
    /// </summary>
    private const Int16 _DB4Rec_nFlds = 18;
    private const Int16 _DB4Rec_nBitFlds = 0;
    /// <summary>
    /// These 50 spare bytes are added only when WorkBuffer sizes its preallocated array.
    /// </summary>
    private const Int16 _DB4Rec_nExtraBytes = 50;
    /// <summary>
    /// 107 is the offset of the last field plus its length: deletedFlag sits at 106 and takes 1
    /// byte.
    /// </summary>
    private const Int16 _DB4Rec_nDefRecLth = 107;
    private const String _DB4Rec_strRecType = @"sLoadList";
    private const Boolean _DB4Rec_bLegacy = true;

    // Variables that always remain connected with the data record.
    private System.IO.MemoryStream _DB4Rec_ms;
    /// <summary>
    /// The reader and writer are always replaced together with _DB4Rec_ms: through the ref
    /// arguments in SetByteArray, SetEmpty and Initialize, or directly in Clone. A null _DB4Rec_ms
    /// is the "no record" state that _DB4Rec_ChkNullGets and _DB4Rec_ChkEmpty test for.
    /// </summary>
    private System.IO.BinaryReader _DB4Rec_br;
    private System.IO.BinaryWriter _DB4Rec_bw;
    /// <summary>
    /// This is the version of the loaded record, filled in through the ref argument of
    /// DB4.SetByteArray. RecVer returns it, while RecDefVer always returns the constant 1.
    /// </summary>
    private Int16 _DB4Rec_nVerN;

    // Support for the ByteArray and SetByteArray methods.
    private Byte[] _DB4Rec_baDataRecord;
    /// <summary>
    /// This holds the length passed to SetByteArray or SetByteArrayNxt, or the length set through
    /// ref by SetEmpty and Initialize. GetByteArray hands it back unchanged as its out value.
    /// </summary>
    private Int16 _DB4Rec_nRecLth;

    // Variables used for preallocation for faster performance in processing loops.
    private Byte[] _DB4Rec_baWorkBuffer;
    /// <summary>
    /// These stay null until WorkBuffer is first read. SetByteArrayNxt passes them along as they
    /// are, so before that first read it passes nulls.
    /// </summary>
    private System.IO.MemoryStream _DB4Rec_ms_prealloc;
    private System.IO.BinaryReader _DB4Rec_br_prealloc;
    private System.IO.BinaryWriter _DB4Rec_bw_prealloc;

    // Field index constants.
    private const Int16 _DB4Rec_locID_Index = 0;
    /// <summary>
    /// Each index is the position of a field in _DB4Rec_Flds, so this numbering and the array order
    /// must stay in step. For example, index 3 selects the entry at offset 8, which is loadListID.
    /// </summary>
    private const Int16 _DB4Rec_extraID1_Index = 1;
    private const Int16 _DB4Rec_recType_Index = 2;
    private const Int16 _DB4Rec_loadListID_Index = 3;
    private const Int16 _DB4Rec_extraID2_Index = 4;
    private const Int16 _DB4Rec_dateTime_Index = 5;
    private const Int16 _DB4Rec_extraID3_Index = 6;
    private const Int16 _DB4Rec_extraID4_Index = 7;
    private const Int16 _DB4Rec_extraID5_Index = 8;
    private const Int16 _DB4Rec_extraID6_Index = 9;
    private const Int16 _DB4Rec_extraID7_Index = 10;
    private const Int16 _DB4Rec_userID_Index = 11;
    private const Int16 _DB4Rec_dispOrder_Index = 12;
    private const Int16 _DB4Rec_version_Index = 13;
    private const Int16 _DB4Rec_devicID_Index = 14;
    private const Int16 _DB4Rec_name_Index = 15;
    private const Int16 _DB4Rec_name2_Index = 16;
    private const Int16 _DB4Rec_deletedFlag_Index = 17;
    #endregion Fields

    #region Methods
    /// <summary>
    /// recType is a big-endian Int16 at offsets 6 and 7, so 42 is stored as 0x00 0x2A, and byte 7
    /// holds its low byte. Only that byte is compared; byte 6 is not checked. A null aRec throws
    /// NullReferenceException, and an array shorter than 8 bytes throws IndexOutOfRangeException.
    /// </summary>
    public Boolean IsCorrectType(Byte[] aRec)
    {
      if (aRec[7] == 42)  // If RecTypeD4 = 42.
        return true;
      else
        return false;
    }

    /// <summary>
    /// Nothing is done after a read for this record type.
    /// </summary>
    public void PostRead()
    {
    }
    #endregion Methods

    #region Field descriptor properties
    // Record Field id='locID', nType='Int32', def='0', nKeyPrio='1', 
      [DB4RecordToolGendPropAttribute()] public int locID__Length {get {return 4;}}
      /// <summary>
      /// The __Reps, __RecordOffset, __IsConstant and __Type descriptors return fixed values and
      /// never touch the record. Each __RecordOffset repeats the first argument of the field's
      /// _DB4Rec_Flds entry.
      /// </summary>
      [DB4RecordToolGendPropAttribute()] public int locID__Reps {get {return 1;}}
      [DB4RecordToolGendPropAttribute()] public int locID__RecordOffset {get {return 0;}}
      [DB4RecordToolGendPropAttribute()] public bool locID__IsConstant {get {return true;}}
      [DB4RecordToolGendPropAttribute()] public System.Type locID__Type {get {return Type.GetType("System.Int32");}}
      /// <summary>
      /// This is a constant key field. The getter unboxes oConstData from the static table and
      /// never reads the buffer, so it works before any record is loaded and does not reflect bytes
      /// 0 to 3 of a loaded record. It has no setter.
      /// </summary>
      [DB4RecordFieldAttribute()][DB4RecordToolGendPropAttribute()] public int locID
      {
        get
          {
          return (Int32)_DB4Rec_Flds[_DB4Rec_locID_Index].oConstData;
          }
      }
    // Record Field id='extraID1', nType='Int16', def='0', nKeyPrio='2', 
      [DB4RecordToolGendPropAttribute()] public int extraID1__Length {get {return 2;}}
      [DB4RecordToolGendPropAttribute()] public int extraID1__Reps {get {return 1;}}
      [DB4RecordToolGendPropAttribute()] public int extraID1__RecordOffset {get {return 4;}}
      [DB4RecordToolGendPropAttribute()] public bool extraID1__IsConstant {get {return true;}}
      [DB4RecordToolGendPropAttribute()] public System.Type extraID1__Type {get {return Type.GetType("System.Int16");}}
      /// <summary>
      /// This getter unboxes to Int16, which succeeds only because the table entry stores (Int16)0.
      /// A boxed int in that slot would make this cast throw InvalidCastException.
      /// </summary>
      [DB4RecordFieldAttribute()][DB4RecordToolGendPropAttribute()] public short extraID1
      {
        get
          {
          return (Int16)_DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData;
          }
      }
    // Record Field id='recType', nType='Int16', def='42', nKeyPrio='3', 
      [DB4RecordToolGendPropAttribute()] public int recType__Length {get {return 2;}}
      [DB4RecordToolGendPropAttribute()] public int recType__Reps {get {return 1;}}
      [DB4RecordToolGendPropAttribute()] public int recType__RecordOffset {get {return 6;}}
      [DB4RecordToolGendPropAttribute()] public bool recType__IsConstant {get {return true;}}
      [DB4RecordToolGendPropAttribute()] public System.Type recType__Type {get {return Type.GetType("System.Int16");}}
      /// <summary>
      /// Always returns 42 from the table, whatever bytes 6 and 7 of the loaded record contain.
      /// </summary>
      [DB4RecordFieldAttribute()][DB4RecordToolGendPropAttribute()] public short recType
      {
        get
          {
          return (Int16)_DB4Rec_Flds[_DB4Rec_recType_Index].oConstData;
          }
      }
    // Record Field id='loadListID', nType='Int32', nIniOpt='InitZero', nKeyPrio='4', 
      [DB4RecordToolGendPropAttribute()] public int loadListID__Length {get {return 4;}}
      [DB4RecordToolGendPropAttribute()] public int loadListID__Reps {get {return 1;}}
      [DB4RecordToolGendPropAttribute()] public int loadListID__RecordOffset {get {return 8;}}
      [DB4RecordToolGendPropAttribute()] public bool loadListID__IsConstant {get {return false;}}
      [DB4RecordToolGendPropAttribute()] public System.Type loadListID__Type {get {return Type.GetType("System.Int32");}}
      /// <summary>
      /// Getters and setters handle a missing record differently. The getter throws DB4Exception
      /// through _DB4Rec_ChkNullGets when no stream exists. The setter instead goes through
      /// _DB4Rec_ChkEmpty, which creates an empty record, so the first set on a new object
      /// allocates the buffer.
      /// </summary>
      [DB4RecordFieldAttribute()][DB4RecordToolGendPropAttribute()] public int loadListID
      {
        get
          {
          _DB4Rec_ChkNullGets();
          // Reads a big-endian Int32 at the nOffset of table entry 3, which is offset 8, the same
          // value loadListID__RecordOffset reports.
          return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_loadListID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
          }
        set
          {
          // The deleted check runs before any allocation. If the table marks this field with a
          // non-zero nDeletedVerN, the set throws without creating a record.
          _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_loadListID_Index].nDeletedVerN);
          DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_loadListID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
          }
      }
    // Record Field id='extraID2', nType='Int32', def='0', nKeyPrio='5', 
      [DB4RecordToolGendPropAttribute()] public int extraID2__Length {get {return 4;}}
      [DB4RecordToolGendPropAttribute()] public int extraID2__Reps {get {return 1;}}
      [DB4RecordToolGendPropAttribute()] public int extraID2__RecordOffset {get {return 12;}}
      [DB4RecordToolGendPropAttribute()] public bool extraID2__IsConstant {get {return true;}}
      [DB4RecordToolGendPropAttribute()] public System.Type extraID2__Type {get {return Type.GetType("System.Int32");}}
      [DB4RecordFieldAttribute()][DB4RecordToolGendPropAttribute()] public int extraID2
      {
        get
          {
          return (Int32)_DB4Rec_Flds[_DB4Rec_extraID2_Index].oConstData;
          }
      }
    // Record Field id='dateTime', nType='Int64', nIniOpt='InitZero', nKeyPrio='6', 
      [DB4RecordToolGendPropAttribute()] public int dateTime__Length {get {return 8;}}
      [DB4RecordToolGendPropAttribute()] public int dateTime__Reps {get {return 1;}}
      [DB4RecordToolGendPropAttribute()] public int dateTime__RecordOffset {get {return 16;}}
      [DB4RecordToolGendPropAttribute()] public bool dateTime__IsConstant {get {return false;}}
      [DB4RecordToolGendPropAttribute()] public System.Type dateTime__Type {get {return Type.GetType("System.Int64");}}
      /// <summary>
      /// Same pattern as loadListID, applied to the 8-byte big-endian key part covering bytes 16 to
      /// 23.
      /// </summary>
      [DB4RecordFieldAttribute()][DB4RecordToolGendPropAttribute()] public long dateTime
      {
        get
          {
          _DB4Rec_ChkNullGets();
          return DB4.GetLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
          }
        set
          {
          _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nDeletedVerN);
          DB4.PutLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
          }
      }
    // Record Field id='extraID3', nType='Int32', def='0', nKeyPrio='7', 
      [DB4RecordToolGendPropAttribute()] public int extraID3__Length {get {return 4;}}
      [DB4RecordToolGendPropAttribute()] public int extraID3__Reps {get {return 1;}}
      [DB4RecordToolGendPropAttribute()] public int extraID3__RecordOffset {get {return 24;}}
      [DB4RecordToolGendPropAttribute()] public bool extraID3__IsConstant {get {return true;}}
      [DB4RecordToolGendPropAttribute()] public System.Type extraID3__Type {get {return Type.GetType("System.Int32");}}
      /// <summary>
      /// Like the other constant key fields, extraID3 through extraID7 return 0 from the table. The
      /// bytes at 24 to 43 of a loaded record are not read by these getters.
      /// </summary>
      [DB4RecordFieldAttribute()][DB4RecordToolGendPropAttribute()] public int extraID3
      {
        get
          {
          return (Int32)_DB4Rec_Flds[_DB4Rec_extraID3_Index].oConstData;
          }
      }
    // Record Field id='extraID4', nType='Int32', def='0', nKeyPrio='8', 
      [DB4RecordToolGendPropAttribute()] public int extraID4__Length {get {return 4;}}
      [DB4RecordToolGendPropAttribute()] public int extraID4__Reps {get {return 1;}}
      [DB4RecordToolGendPropAttribute()] public int extraID4__RecordOffset {get {return 28;}}
      [DB4RecordToolGendPropAttribute()] public bool extraID4__IsConstant {get {return true;}}
      [DB4RecordToolGendPropAttribute()] public System.Type extraID4__Type {get {return Type.GetType("System.Int32");}}
      [DB4RecordFieldAttribute()][DB4RecordToolGendPropAttribute()] public int extraID4
      {
        get
          {
          return (Int32)_DB4Rec_Flds[_DB4Rec_extraID4_Index].oConstData;
          }
      }
    // Record Field id='extraID5', nType='Int32', def='0', nKeyPrio='9', 
      [DB4RecordToolGendPropAttribute()] public int extraID5__Length {get {return 4;}}
      [DB4RecordToolGendPropAttribute()] public int extraID5__Reps {get {return 1;}}
      [DB4RecordToolGendPropAttribute()] public int extraID5__RecordOffset {get {return 32;}}
      [DB4RecordToolGendPropAttribute()] public bool extraID5__IsConstant {get {return true;}}
      [DB4RecordToolGendPropAttribute()] public System.Type extraID5__Type {get {return Type.GetType("System.Int32");}}
      [DB4RecordFieldAttribute()][DB4RecordToolGendPropAttribute()] public int extraID5
      {
        get
          {
          return (Int32)_DB4Rec_Flds[_DB4Rec_extraID5_Index].oConstData;
          }
      }
    // Record Field id='extraID6', nType='Int32', def='0', nKeyPrio='10', 
      [DB4RecordToolGendPropAttribute()] public int extraID6__Length {get {return 4;}}
      [DB4RecordToolGendPropAttribute()] public int extraID6__Reps {get {return 1;}}
      [DB4RecordToolGendPropAttribute()] public int extraID6__RecordOffset {get {return 36;}}
      [DB4RecordToolGendPropAttribute()] public bool extraID6__IsConstant {get {return true;}}
      [DB4RecordToolGendPropAttribute()] public System.Type extraID6__Type {get {return Type.GetType("System.Int32");}}
      [DB4RecordFieldAttribute()][DB4RecordToolGendPropAttribute()] public int extraID6
      {
        get
          {
          return (Int32)_DB4Rec_Flds[_DB4Rec_extraID6_Index].oConstData;
          }
      }
    // Record Field id='extraID7', nType='Int32', def='0', nKeyPrio='11', 
      [DB4RecordToolGendPropAttribute()] public int extraID7__Length {get {return 4;}}
      [DB4RecordToolGendPropAttribute()] public int extraID7__Reps {get {return 1;}}
      [DB4RecordToolGendPropAttribute()] public int extraID7__RecordOffset {get {return 40;}}
      [DB4RecordToolGendPropAttribute()] public bool extraID7__IsConstant {get {return true;}}
      [DB4RecordToolGendPropAttribute()] public System.Type extraID7__Type {get {return Type.GetType("System.Int32");}}
      [DB4RecordFieldAttribute()][DB4RecordToolGendPropAttribute()] public int extraID7
      {
        get
          {
          return (Int32)_DB4Rec_Flds[_DB4Rec_extraID7_Index].oConstData;
          }
      }
    // Record Field id='userID', nType='Int32', nIniOpt='InitZero', 
      [DB4RecordToolGendPropAttribute()] public int userID__Length {get {return 4;}}
      [DB4RecordToolGendPropAttribute()] public int userID__Reps {get {return 1;}}
      [DB4RecordToolGendPropAttribute()] public int userID__RecordOffset {get {return 44;}}
      [DB4RecordToolGendPropAttribute()] public bool userID__IsConstant {get {return false;}}
      [DB4RecordToolGendPropAttribute()] public System.Type userID__Type {get {return Type.GetType("System.Int32");}}
      /// <summary>
      /// This is the first non-key field. It goes through GetInt and PutInt instead of the BE
      /// accessors used in the key.
      /// </summary>
      [DB4RecordFieldAttribute()][DB4RecordToolGendPropAttribute()] public int userID
      {
        get
          {
          _DB4Rec_ChkNullGets();
          return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
          }
        set
          {
          _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_userID_Index].nDeletedVerN);
          DB4.PutInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
          }
      }
    // Record Field id='dispOrder', nType='Int32', nIniOpt='InitZero', 
      [DB4RecordToolGendPropAttribute()] public int dispOrder__Length {get {return 4;}}
      [DB4RecordToolGendPropAttribute()] public int dispOrder__Reps {get {return 1;}}
      [DB4RecordToolGendPropAttribute()] public int dispOrder__RecordOffset {get {return 48;}}
      [DB4RecordToolGendPropAttribute()] public bool dispOrder__IsConstant {get {return false;}}
      [DB4RecordToolGendPropAttribute()] public System.Type dispOrder__Type {get {return Type.GetType("System.Int32");}}
      /// <summary>
      /// dispOrder occupies bytes 48 to 51, directly after userID, and follows the same read and
      /// write path.
      /// </summary>
      [DB4RecordFieldAttribute()][DB4RecordToolGendPropAttribute()] public int dispOrder
      {
        get
          {
          _DB4Rec_ChkNullGets();
          return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
          }
        set
          {
          _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nDeletedVerN);
          DB4.PutInt(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
          }
      }
    // Record Field id='version', nType='Int16', nIniOpt='InitZero', 
      [DB4RecordToolGendPropAttribute()] public int version__Length {get {return 2;}}
      [DB4RecordToolGendPropAttribute()] public int version__Reps {get {return 1;}}
      [DB4RecordToolGendPropAttribute()] public int version__RecordOffset {get {return 52;}}
      [DB4RecordToolGendPropAttribute()] public bool version__IsConstant {get {return false;}}
      [DB4RecordToolGendPropAttribute()] public System.Type version__Type {get {return Type.GetType("System.Int16");}}
      /// <summary>
      /// This is a stored field at offset 52. It is separate from RecVer, which reports the version
      /// held in _DB4Rec_nVerN.
      /// </summary>
      [DB4RecordFieldAttribute()][DB4RecordToolGendPropAttribute()] public short version
      {
        get
          {
          _DB4Rec_ChkNullGets();
          return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
          }
        set
          {
          _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_version_Index].nDeletedVerN);
          DB4.PutShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
          }
      }
    // Record Field id='devicID', nType='Int16', nIniOpt='InitZero', 
      [DB4RecordToolGendPropAttribute()] public int devicID__Length {get {return 2;}}
      [DB4RecordToolGendPropAttribute()] public int devicID__Reps {get {return 1;}}
      [DB4RecordToolGendPropAttribute()] public int devicID__RecordOffset {get {return 54;}}
      [DB4RecordToolGendPropAttribute()] public bool devicID__IsConstant {get {return false;}}
      [DB4RecordToolGendPropAttribute()] public System.Type devicID__Type {get {return Type.GetType("System.Int16");}}
      /// <summary>
      /// devicID is the 2-byte field at offset 54 that fills the gap before the strings start at
      /// 56.
      /// </summary>
      [DB4RecordFieldAttribute()][DB4RecordToolGendPropAttribute()] public short devicID
      {
        get
          {
          _DB4Rec_ChkNullGets();
          return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
          }
        set
          {
          _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_devicID_Index].nDeletedVerN);
          DB4.PutShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
          }
      }
    // Record Field id='name', nType='String', nIniOpt='InitZero', 
      [DB4RecordToolGendPropAttribute()] public int name__Length {get {return 25;}}
      [DB4RecordToolGendPropAttribute()] public int name__Reps {get {return 1;}}
      [DB4RecordToolGendPropAttribute()] public int name__RecordOffset {get {return 56;}}
      [DB4RecordToolGendPropAttribute()] public bool name__IsConstant {get {return false;}}
      [DB4RecordToolGendPropAttribute()] public System.Type name__Type {get {return Type.GetType("System.String");}}
      /// <summary>
      /// The table length of 25 is passed in, so reads and writes stay within bytes 56 to 80 and
      /// cannot reach name2 at 81.
      /// </summary>
      [DB4RecordFieldAttribute()][DB4RecordToolGendPropAttribute()] public string name
      {
        get
          {
          _DB4Rec_ChkNullGets();
          return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_name_Index].nOffset, _DB4Rec_Flds[_DB4Rec_name_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
          }
        set
          {
          _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_name_Index].nDeletedVerN);
          DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_name_Index].nOffset, _DB4Rec_Flds[_DB4Rec_name_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
          }
      }
    // Record Field id='name2', nType='String', nIniOpt='InitZero', 
      [DB4RecordToolGendPropAttribute()] public int name2__Length {get {return 25;}}
      [DB4RecordToolGendPropAttribute()] public int name2__Reps {get {return 1;}}
      [DB4RecordToolGendPropAttribute()] public int name2__RecordOffset {get {return 81;}}
      [DB4RecordToolGendPropAttribute()] public bool name2__IsConstant {get {return false;}}
      [DB4RecordToolGendPropAttribute()] public System.Type name2__Type {get {return Type.GetType("System.String");}}
      /// <summary>
      /// Same as name but at offset 81, ending at byte 105 just before deletedFlag.
      /// </summary>
      [DB4RecordFieldAttribute()][DB4RecordToolGendPropAttribute()] public string name2
      {
        get
          {
          _DB4Rec_ChkNullGets();
          return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_name2_Index].nOffset, _DB4Rec_Flds[_DB4Rec_name2_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
          }
        set
          {
          _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_name2_Index].nDeletedVerN);
          DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_name2_Index].nOffset, _DB4Rec_Flds[_DB4Rec_name2_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
          }
      }
    // Record Field id='deletedFlag', nType='Byte', nIniOpt='InitZero', 
      [DB4RecordToolGendPropAttribute()] public int deletedFlag__Length {get {return 1;}}
      [DB4RecordToolGendPropAttribute()] public int deletedFlag__Reps {get {return 1;}}
      [DB4RecordToolGendPropAttribute()] public int deletedFlag__RecordOffset {get {return 106;}}
      [DB4RecordToolGendPropAttribute()] public bool deletedFlag__IsConstant {get {return false;}}
      [DB4RecordToolGendPropAttribute()] public System.Type deletedFlag__Type {get {return Type.GetType("System.Byte");}}
      /// <summary>
      /// This is the last byte of the record, at offset 106, and it is an ordinary writable field.
      /// _DB4Rec_ChkEmpty does not look at this byte; it checks nDeletedVerN from the table.
      /// </summary>
      [DB4RecordFieldAttribute()][DB4RecordToolGendPropAttribute()] public byte deletedFlag
      {
        get
          {
          _DB4Rec_ChkNullGets();
          return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
          }
        set
          {
          _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nDeletedVerN);
          DB4.PutByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
          }
      }
    #endregion Field descriptor properties

    #region Code-Gen Methods
    private void _DB4Rec_DummyToPreventUnreferencedSymbols()
    {
      // This method is needed to prevent the compiler warning: the class contained private fields that are not used.
      _locID.dummy = 0;
      _extraID1.dummy = 0;
      _recType.dummy = 0;
      _loadListID.dummy = 0;
      _extraID2.dummy = 0;
      _dateTime.dummy = 0;
      _extraID3.dummy = 0;
      _extraID4.dummy = 0;
      _extraID5.dummy = 0;
      _extraID6.dummy = 0;
      _extraID7.dummy = 0;
      _userID.dummy = 0;
      _dispOrder.dummy = 0;
      _version.dummy = 0;
      _devicID.dummy = 0;
      _name.dummy = 0;
      _name2.dummy = 0;
      _deletedFlag.dummy = 0;
    }

    /// <summary>
    /// Stores the caller's length first, then hands everything to DB4.SetByteArray by ref. That
    /// call can replace the length, stream, reader, writer, version and buffer from aRec.
    /// </summary>
    [DB4RecordToolGend()] public void SetByteArray(Byte[] aRec, Int16 nRecLth)
    {
      _DB4Rec_nRecLth = nRecLth;
      DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
    }

    /// <summary>
    /// Works like SetByteArray but also passes the preallocated stream, reader and writer that wrap
    /// WorkBuffer. Those exist only after WorkBuffer has been read at least once.
    /// </summary>
    [DB4RecordToolGend()] public void SetByteArrayNxt(Byte[] aRec, Int16 nRecLth)
    {
#region Code
      _DB4Rec_nRecLth = nRecLth;
      DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
#endregion Code
    }

    /// <summary>
    /// RecVer reflects the loaded record and is 0 until a load sets it. RecDefVer, KeyLth and
    /// Legacy return the fixed constants 1, 44 and true.
    /// </summary>
    [DB4RecordToolGend()] public Int16 RecVer {get {return _DB4Rec_nVerN;}}
    [DB4RecordToolGend()] public Int16 RecDefVer {get {return _DB4Rec_nCurrVer;}}
    [DB4RecordToolGend()] public Int16 KeyLth {get {return _DB4Rec_nKeyLth;}}
    [DB4RecordToolGend()] public Boolean Legacy {get {return _DB4Rec_bLegacy;}}

    /// <summary>
    /// The array is allocated on first read and reused afterwards. Its size is the length
    /// DB4.RecordLth reports for the field table plus 50 extra bytes. Its own stream, reader and
    /// writer are created at the same time, and these are the ones SetByteArrayNxt uses.
    /// </summary>
    [DB4RecordToolGend()] public Byte[] WorkBuffer
    {
      get
      {
        if (_DB4Rec_baWorkBuffer == null)
        {
          _DB4Rec_baWorkBuffer = new Byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
          _DB4Rec_ms_prealloc = new System.IO.MemoryStream(_DB4Rec_baWorkBuffer);
          _DB4Rec_br_prealloc = new System.IO.BinaryReader(_DB4Rec_ms_prealloc);
          _DB4Rec_bw_prealloc = new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);
        }
        return _DB4Rec_baWorkBuffer;
      }
    }

    /// <summary>
    /// The out length is the stored _DB4Rec_nRecLth, not a recomputed one. The bytes come from
    /// DB4.GetByteArray, given this record, format version 1 and key length 44.
    /// </summary>
    [DB4RecordToolGend()] public Byte[] GetByteArray(out Int16 nRecLth)
    {
      nRecLth = _DB4Rec_nRecLth;
      return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
    }

    /// <summary>
    /// Delegates to the library with this record. The constant getters above read only the static
    /// table, not the buffer.
    /// </summary>
    [DB4RecordToolGend()] public void InitConstants()
    {
      DB4.InitConstants(this);
    }

    /// <summary>
    /// Passes the current buffer and key length 44, so the key spans bytes 0 to 43. The buffer is
    /// null until a record is loaded, emptied or initialized.
    /// </summary>
    [DB4RecordToolGend()] public Byte[] RetrieveKey()
    {
      return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
    }

    /// <summary>
    /// Replaces the buffer with the array DB4.SetEmpty returns, and rebuilds the stream, reader,
    /// writer and length through ref. Any loaded record is dropped from this object.
    /// </summary>
    [DB4RecordToolGend()] public void SetEmpty()
    {
      _DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
    }

    /// <summary>
    /// Like SetEmpty, replaces the buffer and rebuilds the stream, reader, writer and length
    /// through ref, but also passes this record to DB4.Initialize.
    /// </summary>
    [DB4RecordToolGend()] public void Initialize()
    {
      _DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
    }

    /// <summary>
    /// This record has no bit fields (_DB4Rec_nBitFlds is 0), so this hook and the other bit-field
    /// methods below have empty bodies.
    /// </summary>
    [DB4RecordToolGend()] public void InitBitFldState(Int16 nIndex)
    {
    }

    [DB4RecordToolGend()] public void ResetBitFldState(Int16 nIndex)
    {
    }

    /// <summary>
    /// Creates an empty record first when none exists, so DB4.InitKey is never handed a null
    /// stream. It then works on the 11 key fields.
    /// </summary>
    [DB4RecordToolGend()] public void InitKey()
    {
      if (_DB4Rec_ms == null)
        SetEmpty();
      DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
    }

    [DB4RecordToolGend()] public void InitUnusedBitFlds()
    {
    }

    // Read-only support properties.
    [DB4RecordToolGend()] public DB4Fld[] RecordFieldArray {get {return _DB4Rec_Flds;}}
    [DB4RecordToolGend()] public Int16 ExtraBytes {get {return _DB4Rec_nExtraBytes;}}
    /// <summary>
    /// Returns the constant 107, not the length of the loaded record; that length is what
    /// GetByteArray reports.
    /// </summary>
    [DB4RecordToolGend()] public Int16 RecordLth {get {return _DB4Rec_nDefRecLth;}}
    [DB4RecordToolGend()] public String RecordType {get {return _DB4Rec_strRecType;}}
    /// <summary>
    /// MemStream, BReader, BWriter and ByteArray return the live objects, not copies. Writing
    /// through them changes this record directly, and they are null before a record exists.
    /// </summary>
    [DB4RecordToolGend()] public System.IO.MemoryStream MemStream {get {return _DB4Rec_ms;}}
    [DB4RecordToolGend()] public System.IO.BinaryReader BReader {get {return _DB4Rec_br;}}
    [DB4RecordToolGend()] public System.IO.BinaryWriter BWriter {get {return _DB4Rec_bw;}}
    [DB4RecordToolGend()] public Byte[] ByteArray {get {return _DB4Rec_baDataRecord;}}
    [DB4RecordToolGend()] public Int16 CountKeyFields {get {return _DB4Rec_nKeyFlds;}}

    /// <summary>
    /// The getter lists all 18 values in field index order. Reading it on an object with no record
    /// throws DB4Exception at the first stored field, loadListID, because the constants before it
    /// come from the table.
    /// </summary>
    [DB4RecordToolGend()] public Object[] ItemArray
    {
      get
        {
        return new Object[] {
          locID, 
          extraID1, 
          recType, 
          loadListID, 
          extraID2, 
          dateTime, 
          extraID3, 
          extraID4, 
          extraID5, 
          extraID6, 
          extraID7, 
          userID, 
          dispOrder, 
          version, 
          devicID, 
          name, 
          name2, 
          deletedFlag
          };
        }
      // The setter requires an array with at least 18 entries, in the same order as the getter.
      set
        {
        // Only the nine non-constant fields are written; entries 0 to 2, 4 and 6 to 10 are
        // ignored. Each cast unboxes, so value[13] and value[14] must hold boxed Int16 values and
        // value[17] a boxed Byte, or InvalidCastException is thrown partway through.
        loadListID = (Int32)value[3];
        dateTime = (Int64)value[5];
        userID = (Int32)value[11];
        dispOrder = (Int32)value[12];
        version = (Int16)value[13];
        devicID = (Int16)value[14];
        name = (String)value[15];
        name2 = (String)value[16];
        deletedFlag = (Byte)value[17];
        }
    }

    /// <summary>
    /// Copies the version, length and record bytes into a new instance. The work buffer and its
    /// preallocated streams are not copied; the clone allocates its own when its WorkBuffer is
    /// read.
    /// </summary>
    [DB4RecordToolGend()] public Object Clone()
    {
      sLoadList o = new sLoadList();
      o._DB4Rec_nVerN = _DB4Rec_nVerN;
      o._DB4Rec_nRecLth = _DB4Rec_nRecLth;
      // When the source has no buffer, the clone keeps null streams, so its stored getters throw
      // until a record is loaded or a setter creates one.
      if (_DB4Rec_baDataRecord != null)
      {
        // The bytes are copied, and new streams are built over the copy, so writes to the clone
        // leave the original record unchanged.
        o._DB4Rec_baDataRecord = (Byte[])_DB4Rec_baDataRecord.Clone();
        o._DB4Rec_ms = new System.IO.MemoryStream(o._DB4Rec_baDataRecord);
        o._DB4Rec_br = new System.IO.BinaryReader(o._DB4Rec_ms);
        o._DB4Rec_bw = new System.IO.BinaryWriter(o._DB4Rec_ms);
      }
      return o;
    }

    /// <summary>
    /// Called by every stored-field getter. It refuses to read when no stream exists, instead of
    /// creating an empty record the way setters do.
    /// </summary>
    internal void _DB4Rec_ChkNullGets()
    {
      if (_DB4Rec_ms == null) {throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));}
    }

    /// <summary>
    /// Called by every setter with the field's nDeletedVerN. A deleted field throws DB4Exception;
    /// otherwise a missing record is created here, so the write that follows always has a stream.
    /// </summary>
    internal void _DB4Rec_ChkEmpty(Int16 nDeleted)
    {
      if (nDeleted != 0) {throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));}
      // The first set on an unloaded object starts from a fresh SetEmpty record, and only the set
      // field is then written.
      if (_DB4Rec_ms == null) SetEmpty();
    }
    #endregion Code-Gen Methods

    #region DB4 Attributes
    // This record has been decorated with the following attribute that describes the persistant data,
    // and fields within a data record.
    [DB4RecordPersistRecInfo(44, 1, 11, 50, "sLoadList", 18, true)]
    [DB4RecordPersistFldInfo(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "locID", "locID", "System.Int32", "locID", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(4, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.Int16BE, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(6, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.Int16BE, 42, "recType", "recType", "System.Int16", "recType", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(8, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32BE, typeof(DB4RecordNullPlaceHolder), "loadListID", "loadListID", "System.Int32", "loadListID", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(12, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(16, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int64BE, typeof(DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(24, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, 7, false, false, 6, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(28, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID4", "extraID4", "System.Int32", "extraID4", false, 8, false, false, 7, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(32, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID5", "extraID5", "System.Int32", "extraID5", false, 9, false, false, 8, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(36, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID6", "extraID6", "System.Int32", "extraID6", false, 10, false, false, 9, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(40, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID7", "extraID7", "System.Int32", "extraID7", false, 11, false, false, 10, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(44, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(48, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "dispOrder", "dispOrder", "System.Int32", "dispOrder", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(52, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(54, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(56, 25, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder), "name", "name", "System.String", "name", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(81, 25, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder), "name2", "name2", "System.String", "name2", false, 0, false, false, 16, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(106, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, 0, false, false, 17, "", "", "", "", "", "", 1)]
    private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[] {
      new DB4Fld(0, 4, 0, DB4.InitConstInt32BE, 0, "locID", "locID", Type.GetType("System.Int32"), 0, 1, 4),
      new DB4Fld(4, 2, 0, DB4.InitConstInt16BE, (Int16)0, "extraID1", "extraID1", Type.GetType("System.Int16"), 0, 1, 2),
      new DB4Fld(6, 2, 0, DB4.InitConstInt16BE, (Int16)42, "recType", "recType", Type.GetType("System.Int16"), 0, 1, 2),
      new DB4Fld(8, 4, 0, DB4.InitZero, null, "loadListID", "loadListID", Type.GetType("System.Int32"), 0, 1, 4),
      new DB4Fld(12, 4, 0, DB4.InitConstInt32BE, 0, "extraID2", "extraID2", Type.GetType("System.Int32"), 0, 1, 4),
      new DB4Fld(16, 8, 0, DB4.InitZero, null, "dateTime", "dateTime", Type.GetType("System.Int64"), 0, 1, 8),
      new DB4Fld(24, 4, 0, DB4.InitConstInt32BE, 0, "extraID3", "extraID3", Type.GetType("System.Int32"), 0, 1, 4),
      new DB4Fld(28, 4, 0, DB4.InitConstInt32BE, 0, "extraID4", "extraID4", Type.GetType("System.Int32"), 0, 1, 4),
      new DB4Fld(32, 4, 0, DB4.InitConstInt32BE, 0, "extraID5", "extraID5", Type.GetType("System.Int32"), 0, 1, 4),
      new DB4Fld(36, 4, 0, DB4.InitConstInt32BE, 0, "extraID6", "extraID6", Type.GetType("System.Int32"), 0, 1, 4),
      new DB4Fld(40, 4, 0, DB4.InitConstInt32BE, 0, "extraID7", "extraID7", Type.GetType("System.Int32"), 0, 1, 4),
      new DB4Fld(44, 4, 0, DB4.InitZero, null, "userID", "userID", Type.GetType("System.Int32"), 0, 1, 4),
      new DB4Fld(48, 4, 0, DB4.InitZero, null, "dispOrder", "dispOrder", Type.GetType("System.Int32"), 0, 1, 4),
      new DB4Fld(52, 2, 0, DB4.InitZero, null, "version", "version", Type.GetType("System.Int16"), 0, 1, 2),
      new DB4Fld(54, 2, 0, DB4.InitZero, null, "devicID", "devicID", Type.GetType("System.Int16"), 0, 1, 2),
      new DB4Fld(56, 25, 0, DB4.InitZero, null, "name", "name", Type.GetType("System.String"), 0, 1, 25),
      new DB4Fld(81, 25, 0, DB4.InitZero, null, "name2", "name2", Type.GetType("System.String"), 0, 1, 25),
      new DB4Fld(106, 1, 0, DB4.InitZero, null, "deletedFlag", "deletedFlag", Type.GetType("System.Byte"), 0, 1, 1)
      };
    #endregion DB4 Attributes
  }
}
