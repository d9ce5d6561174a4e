using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
  /// <summary>
  /// A fixed-layout 57-byte record: a 44-byte big-endian key followed by little-endian audit fields
  /// and a deleted flag. The layout is defined in three places that must agree: the field
  /// attributes, the persisted attributes and the static field table.
  /// </summary>
  [DB4RecordAttribute(Legacy = true)]
  public class sFSPenFdng : IDB4Record, ICloneable
  {
    /** locID Doc start
     * Doc descrition:  <descrip>Locaation ID - read as key.  The location should always be zero</descrip>
     * Doc end **/
    [DB4RecFldAttribute(DB4RecFldType.Int32, KeyFieldNumber = 1, ConstValue = 0)]
    private DB4RF _locID;
    /** extraID1 Doc start
     * Doc descrition:  <descrip>Extra ID field - user defined</descrip>
     * Doc end **/
    [DB4RecFldAttribute(DB4RecFldType.Int16, KeyFieldNumber = 2, ConstValue = 0)]
    private DB4RF _extraID1;
    /** recType Doc start
     * Doc descrition:  <descrip>Record type - used as key</descrip>
     * Doc end **/
    [DB4RecFldAttribute(DB4RecFldType.Int16, KeyFieldNumber = 3, ConstValue = 7)]
    private DB4RF _recType;
    /** fdngScnrID Doc start
     * Doc descrition:  <descrip>Scenario the footing is part of</descrip>
     * Doc end **/
    [DB4RecFldAttribute(DB4RecFldType.Int32, KeyFieldNumber = 4)]
    private DB4RF _fdngScnrID;
    /** fdngID Doc start
     * Doc descrition:  <descrip>Footing the Subfooding and pen are part of</descrip>
     * Doc end **/
    [DB4RecFldAttribute(DB4RecFldType.Int32, KeyFieldNumber = 5)]
    private DB4RF _fdngID;
    /** subFdngID Doc start
     * Doc descrition:  <descrip>Subfooting the pen is part of</descrip>
     * Doc end **/
    [DB4RecFldAttribute(DB4RecFldType.Int32, KeyFieldNumber = 6)]
    private DB4RF _subFdngID;
    /** penID Doc start
     * Doc descrition:  <descrip>Pen ID for pens in this subfooting</descrip>
     * Doc end **/
    [DB4RecFldAttribute(DB4RecFldType.Int32, KeyFieldNumber = 7)]
    private DB4RF _penID;
    /** dateTime Doc start
     * Doc descrition:  <descrip>Date time penned</descrip>
     * Doc end **/
    [DB4RecFldAttribute(DB4RecFldType.LongInt, KeyFieldNumber = 8)]
    private DB4RF _dateTime;
    /** extraID3 Doc start
     * Doc descrition:  <descrip>Extra ID field - user defined</descrip>
     * Doc end **/
    [DB4RecFldAttribute(DB4RecFldType.Int32, KeyFieldNumber = 9, ConstValue = 0)]
    private DB4RF _extraID3;
    /** extraID4 Doc start
     * Doc descrition:  <descrip>Extra ID field - user defined</descrip>
     * Doc end **/
    [DB4RecFldAttribute(DB4RecFldType.Int32, KeyFieldNumber = 10, ConstValue = 0)]
    private DB4RF _extraID4;
    /** extraID5 Doc start
     * Doc descrition:  <descrip>Extra ID field - user defined</descrip>
     * Doc end **/
    [DB4RecFldAttribute(DB4RecFldType.Int32, KeyFieldNumber = 11, ConstValue = 0)]
    private DB4RF _extraID5;
    /** userID Doc start
     * Doc descrition:  <descrip>Record modified by user id</descrip>
     * Doc end **/
    [DB4RecFldAttribute(DB4RecFldType.Int32LE)]
    private DB4RF _userID;
    /** rtnID Doc start
     * Doc descrition:  <descrip>Record modified by user id routine id</descrip>
     * Doc end **/
    [DB4RecFldAttribute(DB4RecFldType.Int32LE)]
    private DB4RF _rtnID;
    /** version Doc start
     * Doc descrition:  <descrip>Additional information</descrip>
     * Doc end **/
    [DB4RecFldAttribute(DB4RecFldType.Int16LE)]
    private DB4RF _version;
    /** _devicID Doc start
     * Doc descrition:  <descrip>Device used to modify the plot</descrip>
     * Doc end **/
    [DB4RecFldAttribute(DB4RecFldType.Int16LE)]
    private DB4RF _devicID;
    /** deletedFlag Doc start
     * Doc descrition:  <descrip>Record deleted indicator 0 = no, else date/time code</descrip>
     * Doc end **/
    [DB4RecFldAttribute(DB4RecFldType.Char)]
    private DB4RF _deletedFlag;

    private const Int16 _DB4Rec_nCurrVer = 1; // current version
    /// <summary>
    /// The key covers offsets 0 through 43: locID(4) + extraID1(2) + recType(2) + four Int32
    /// IDs(16) + dateTime(8) + extraID3..5(12) = 44 bytes. Adding, removing or resizing a key field
    /// must change this, the persisted record attribute and the field offsets together.
    /// </summary>
    private const Int16 _DB4Rec_nKeyLth = 44; // key length of current version
    /// <summary>
    /// Eleven key fields, locID through extraID5, are array entries 0..10; InitKey uses this count
    /// to decide which entries it zeroes, so it must stay in step with the order of _DB4Rec_Flds.
    /// </summary>
    private const Int16 _DB4Rec_nKeyFlds = 11; // Number of key fields for this version
    /// <summary>
    /// Must equal the number of entries in _DB4Rec_Flds; the _Index constants below run from 0 to
    /// 15.
    /// </summary>
    private const Int16 _DB4Rec_nFlds = 16; // Number of fields/flds for this version
    private const Int16 _DB4Rec_nBitFlds = 0; // Number of bit fields for this version
    /// <summary>
    /// WorkBuffer allocates the record length plus these bytes, so a 57-byte record gets a 107-byte
    /// buffer.
    /// </summary>
    private const Int16 _DB4Rec_nExtraBytes = 50; // extra memory stream bytes required by this version to support consistency checking
    /// <summary>
    /// The record is 57 bytes: 44 key bytes + userID(4) + rtnID(4) + version(2) + devicID(2) +
    /// deletedFlag(1). It matches the last field's offset 56 plus its length 1.
    /// </summary>
    private const Int16 _DB4Rec_nDefRecLth = 57; // default data record length  
    private const String _DB4Rec_strRecType = "sFSPenFdng"; // record type for this version
    private const Boolean _DB4Rec_bLegacy = true; // is this a legacy record

    private MemoryStream _DB4Rec_ms = null; // Memory stream for this version  
    private BinaryReader _DB4Rec_br; // Binary reader for this version
    private BinaryWriter _DB4Rec_bw; // Binary writer for this version

    private Int16 _DB4Rec_nVerN; // version indicator
    private Byte[] _DB4Rec_baDataRecord; // byte array representation of this version
    private Int16 _DB4Rec_nRecLth;

    private Byte[] _DB4Rec_baWorkBuffer;
    private MemoryStream _DB4Rec_ms_prealloc = null;
    private BinaryReader _DB4Rec_br_prealloc;
    private BinaryWriter _DB4Rec_bw_prealloc;

    private const Int16 _DB4Rec_locID_Index = 0;
    private const Int16 _DB4Rec_extraID1_Index = 1;
    private const Int16 _DB4Rec_recType_Index = 2;
    private const Int16 _DB4Rec_fdngScnrID_Index = 3;
    private const Int16 _DB4Rec_fdngID_Index = 4;
    private const Int16 _DB4Rec_subFdngID_Index = 5;
    private const Int16 _DB4Rec_penID_Index = 6;
    private const Int16 _DB4Rec_dateTime_Index = 7;
    private const Int16 _DB4Rec_extraID3_Index = 8;
    private const Int16 _DB4Rec_extraID4_Index = 9;
    private const Int16 _DB4Rec_extraID5_Index = 10;
    private const Int16 _DB4Rec_userID_Index = 11;
    private const Int16 _DB4Rec_rtnID_Index = 12;
    private const Int16 _DB4Rec_version_Index = 13;
    private const Int16 _DB4Rec_devicID_Index = 14;
    private const Int16 _DB4Rec_deletedFlag_Index = 15;

    // field descriptions for the data record
    [DB4RecordPersistRecInfoAttribute(44, 1, 11, 50, "sFSPenFdng", 16, true)]
    [DB4RecordPersistFldInfoAttribute(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32, 0, "locID", "locID", "System.Int32", "locID", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfoAttribute(4, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.Int16, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfoAttribute(24, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.LongInt, typeof(DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, 8, false, false, 7, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfoAttribute(32, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, 9, false, false, 8, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfoAttribute(36, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32, 0, "extraID4", "extraID4", "System.Int32", "extraID4", false, 10, false, false, 9, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfoAttribute(40, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32, 0, "extraID5", "extraID5", "System.Int32", "extraID5", false, 11, false, false, 10, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfoAttribute(44, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32LE, typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfoAttribute(52, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16LE, typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfoAttribute(54, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16LE, typeof(DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfoAttribute(56, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Char, typeof(DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
    private static DB4Fld[] _DB4Rec_Flds;

    // static constructor - acesses the centralized static DB4Fld arrays
    static sFSPenFdng()
    {
      // set the allocation for the static DB4Fld array for the key and non key versions of this record definition.
      _DB4Rec_Flds = new DB4Fld[] { 
        new DB4Fld(0, 4, 0, new Init(DB4.InitConstInt32BE), 0, "locID", "locID", Type.GetType("System.Int32"), 0, 1, 4),
new DB4Fld(4, 2, 0, new Init(DB4.InitConstInt16BE), (Int16)0, "extraID1", "extraID1", Type.GetType("System.Int16"), 0, 1, 2),
new DB4Fld(6, 2, 0, new Init(DB4.InitConstInt16BE), (Int16)7, "recType", "recType", Type.GetType("System.Int16"), 0, 1, 2),
new DB4Fld(8, 4, 0, new Init(DB4.InitZero), null, "fdngScnrID", "fdngScnrID", Type.GetType("System.Int32"), 0, 1, 4),
new DB4Fld(12, 4, 0, new Init(DB4.InitZero), null, "fdngID", "fdngID", Type.GetType("System.Int32"), 0, 1, 4),
new DB4Fld(16, 4, 0, new Init(DB4.InitZero), null, "subFdngID", "subFdngID", Type.GetType("System.Int32"), 0, 1, 4),
new DB4Fld(20, 4, 0, new Init(DB4.InitZero), null, "penID", "penID", Type.GetType("System.Int32"), 0, 1, 4),
new DB4Fld(24, 8, 0, new Init(DB4.InitZero), null, "dateTime", "dateTime", Type.GetType("System.Int64"), 0, 1, 8),
new DB4Fld(32, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID3", "extraID3", Type.GetType("System.Int32"), 0, 1, 4),
new DB4Fld(36, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID4", "extraID4", Type.GetType("System.Int32"), 0, 1, 4),
new DB4Fld(40, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID5", "extraID5", Type.GetType("System.Int32"), 0, 1, 4),
new DB4Fld(44, 4, 0, new Init(DB4.InitZero), null, "userID", "userID", Type.GetType("System.Int32"), 0, 1, 4),
new DB4Fld(48, 4, 0, new Init(DB4.InitZero), null, "rtnID", "rtnID", Type.GetType("System.Int32"), 0, 1, 4),
new DB4Fld(52, 2, 0, new Init(DB4.InitZero), null, "version", "version", Type.GetType("System.Int16"), 0, 1, 2),
new DB4Fld(54, 2, 0, new Init(DB4.InitZero), null, "devicID", "devicID", Type.GetType("System.Int16"), 0, 1, 2),
new DB4Fld(56, 1, 0, new Init(DB4.InitZero), null, "deletedFlag", "deletedFlag", Type.GetType("System.Byte"), 0, 1, 1)
      };
    }

    // Determines if the given array represents the same record type as this object
    public bool IsCorrectType(byte[] aRec)
    {
      // Byte 7 is the low byte of the big-endian Int16 recType at offsets 6-7, which holds the
      // constant 7 for this record type; byte 6 is not checked, so this relies on the high byte
      // being zero. aRec must be at least 8 bytes long or the index throws.
      return (aRec[7] == 7) ? true : false; // access rec type field based on known offset
    }

    // Initializations after the record has been read from the DB4 database
    public void PostRead() { }

    // Gets the length of the DB4Fld
    [DB4RecordToolGendProp]
    public int locID__Length { get { return 4; } }

    // Gets the number of repetitions of the DB4Fld
    [DB4RecordToolGendProp]
    public int locID__Reps { get { return 1; } }

    // Gets the starting data record offset of the DB4Fld
    [DB4RecordToolGendProp]
    public int locID__RecordOffset { get { return 0; } }

    // Determines if the DB4Fld is a constant
    [DB4RecordToolGendProp]
    public bool locID__IsConstant { get { return true; } }

    // Gets the type of the DB4Fld
    [DB4RecordToolGendProp]
    public Type locID__Type { get { return Type.GetType("System.Int32"); } }

    /** locID Doc start
     * Doc descrition:  <descrip>Locaation ID - read as key.  The location should always be zero</descrip>
     * Doc end **/
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int32 locID
    {
      get
      {
        // Constant fields have no setter; their value comes from the static field table rather
        // than the record bytes, so they can be read even when no record data is loaded.
        return (Int32)_DB4Rec_Flds[0].oConstData;
      }
    }

    // Gets the length of the DB4Fld
    [DB4RecordToolGendProp]
    public int extraID1__Length { get { return 2; } }

    // Gets the number of repetitions of the DB4Fld
    [DB4RecordToolGendProp]
    public int extraID1__Reps { get { return 1; } }

    // Gets the starting data record offset of the DB4Fld
    [DB4RecordToolGendProp]
    public int extraID1__RecordOffset { get { return 4; } }

    // Determines if the DB4Fld is a constant
    [DB4RecordToolGendProp]
    public bool extraID1__IsConstant { get { return true; } }

    // Gets the type of the DB4Fld
    [DB4RecordToolGendProp]
    public Type extraID1__Type { get { return Type.GetType("System.Int16"); } }

    /** extraID1 Doc start
     * Doc descrition:  <descrip>Extra ID field - user defined</descrip>
     * Doc end **/
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int16 extraID1
    {
      get
      {
        return (Int16)_DB4Rec_Flds[1].oConstData;
      }
    }

    // Gets the length of the DB4Fld
    [DB4RecordToolGendProp]
    public int recType__Length { get { return 2; } }

    // Gets the number of repetitions of the DB4Fld
    [DB4RecordToolGendProp]
    public int recType__Reps { get { return 1; } }

    // Gets the starting data record offset of the DB4Fld
    [DB4RecordToolGendProp]
    public int recType__RecordOffset { get { return 6; } }

    // Determines if the DB4Fld is a constant
    [DB4RecordToolGendProp]
    public bool recType__IsConstant { get { return true; } }

    // Gets the type of the DB4Fld
    [DB4RecordToolGendProp]
    public Type recType__Type { get { return Type.GetType("System.Int16"); } }

    /** recType Doc start
     * Doc descrition:  <descrip>Record type - used as key</descrip>
     * Doc end **/
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int16 recType
    {
      get
      {
        // Returns 7, the value set in the static field table; IsCorrectType checks that same value
        // at byte 7 of the raw record.
        return (Int16)_DB4Rec_Flds[2].oConstData;
      }
    }

    // Gets the length of the DB4Fld
    [DB4RecordToolGendProp]
    public int fdngScnrID__Length { get { return 4; } }

    // Gets the number of repetitions of the DB4Fld
    [DB4RecordToolGendProp]
    public int fdngScnrID__Reps { get { return 1; } }

    // Gets the starting data record offset of the DB4Fld
    [DB4RecordToolGendProp]
    public int fdngScnrID__RecordOffset { get { return 8; } }

    // Determines if the DB4Fld is a constant
    [DB4RecordToolGendProp]
    public bool fdngScnrID__IsConstant { get { return false; } }

    // Gets the type of the DB4Fld
    [DB4RecordToolGendProp]
    public Type fdngScnrID__Type { get { return Type.GetType("System.Int32"); } }

    /** fdngScnrID Doc start
     * Doc descrition:  <descrip>Scenario the footing is part of</descrip>
     * Doc end **/
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int32 fdngScnrID
    {
      get
      {
        _DB4Rec_ChkNullGets(); // disallow getting if the record is null
        // Key fields are stored big-endian at the offset taken from the field table, which is why
        // the key bytes sort in numeric order for positive values.
        return DB4.GetIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        // Every setter checks the field's deleted-version number first and throws if it is
        // nonzero; only after that does a record with no data get created in its empty state, so a
        // setter on a fresh object still works.
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
        DB4.PutIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }

    // Gets the length of the DB4Fld
    [DB4RecordToolGendProp]
    public int fdngID__Length { get { return 4; } }

    // Gets the number of repetitions of the DB4Fld
    [DB4RecordToolGendProp]
    public int fdngID__Reps { get { return 1; } }

    // Gets the starting data record offset of the DB4Fld
    [DB4RecordToolGendProp]
    public int fdngID__RecordOffset { get { return 12; } }

    // Determines if the DB4Fld is a constant
    [DB4RecordToolGendProp]
    public bool fdngID__IsConstant { get { return false; } }

    // Gets the type of the DB4Fld
    [DB4RecordToolGendProp]
    public Type fdngID__Type { get { return Type.GetType("System.Int32"); } }

    /** fdngID Doc start
     * Doc descrition:  <descrip>Footing the Subfooding and pen are part of</descrip>
     * Doc end **/
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int32 fdngID
    {
      get
      {
        _DB4Rec_ChkNullGets(); // disallow getting if the record is null
        return DB4.GetIntBE(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
        DB4.PutIntBE(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }

    // Gets the length of the DB4Fld
    [DB4RecordToolGendProp]
    public int subFdngID__Length { get { return 4; } }

    // Gets the number of repetitions of the DB4Fld
    [DB4RecordToolGendProp]
    public int subFdngID__Reps { get { return 1; } }

    // Gets the starting data record offset of the DB4Fld
    [DB4RecordToolGendProp]
    public int subFdngID__RecordOffset { get { return 16; } }

    // Determines if the DB4Fld is a constant
    [DB4RecordToolGendProp]
    public bool subFdngID__IsConstant { get { return false; } }

    // Gets the type of the DB4Fld
    [DB4RecordToolGendProp]
    public Type subFdngID__Type { get { return Type.GetType("System.Int32"); } }

    /** subFdngID Doc start
     * Doc descrition:  <descrip>Subfooting the pen is part of</descrip>
     * Doc end **/
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int32 subFdngID
    {
      get
      {
        _DB4Rec_ChkNullGets(); // disallow getting if the record is null
        return DB4.GetIntBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
        DB4.PutIntBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }

    // Gets the length of the DB4Fld
    [DB4RecordToolGendProp]
    public int penID__Length { get { return 4; } }

    // Gets the number of repetitions of the DB4Fld
    [DB4RecordToolGendProp]
    public int penID__Reps { get { return 1; } }

    // Gets the starting data record offset of the DB4Fld
    [DB4RecordToolGendProp]
    public int penID__RecordOffset { get { return 20; } }

    // Determines if the DB4Fld is a constant
    [DB4RecordToolGendProp]
    public bool penID__IsConstant { get { return false; } }

    // Gets the type of the DB4Fld
    [DB4RecordToolGendProp]
    public Type penID__Type { get { return Type.GetType("System.Int32"); } }

    /** penID Doc start
     * Doc descrition:  <descrip>Pen ID for pens in this subfooting</descrip>
     * Doc end **/
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int32 penID
    {
      get
      {
        _DB4Rec_ChkNullGets(); // disallow getting if the record is null
        return DB4.GetIntBE(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
        DB4.PutIntBE(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }

    // Gets the length of the DB4Fld
    [DB4RecordToolGendProp]
    public int dateTime__Length { get { return 8; } }

    // Gets the number of repetitions of the DB4Fld
    [DB4RecordToolGendProp]
    public int dateTime__Reps { get { return 1; } }

    // Gets the starting data record offset of the DB4Fld
    [DB4RecordToolGendProp]
    public int dateTime__RecordOffset { get { return 24; } }

    // Determines if the DB4Fld is a constant
    [DB4RecordToolGendProp]
    public bool dateTime__IsConstant { get { return false; } }

    // Gets the type of the DB4Fld
    [DB4RecordToolGendProp]
    public Type dateTime__Type { get { return Type.GetType("System.Int64"); } }

    /** dateTime Doc start
     * Doc descrition:  <descrip>Date time penned</descrip>
     * Doc end **/
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int64 dateTime
    {
      get
      {
        _DB4Rec_ChkNullGets(); // disallow getting if the record is null
        // dateTime is the last variable key field, an 8-byte big-endian value at offset 24.
        return DB4.GetLongBE(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
        DB4.PutLongBE(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }

    // Gets the length of the DB4Fld
    [DB4RecordToolGendProp]
    public int extraID3__Length { get { return 4; } }

    // Gets the number of repetitions of the DB4Fld
    [DB4RecordToolGendProp]
    public int extraID3__Reps { get { return 1; } }

    // Gets the starting data record offset of the DB4Fld
    [DB4RecordToolGendProp]
    public int extraID3__RecordOffset { get { return 32; } }

    // Determines if the DB4Fld is a constant
    [DB4RecordToolGendProp]
    public bool extraID3__IsConstant { get { return true; } }

    // Gets the type of the DB4Fld
    [DB4RecordToolGendProp]
    public Type extraID3__Type { get { return Type.GetType("System.Int32"); } }

    /** extraID3 Doc start
     * Doc descrition:  <descrip>Extra ID field - user defined</descrip>
     * Doc end **/
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int32 extraID3
    {
      get
      {
        return (Int32)_DB4Rec_Flds[8].oConstData;
      }
    }

    // Gets the length of the DB4Fld
    [DB4RecordToolGendProp]
    public int extraID4__Length { get { return 4; } }

    // Gets the number of repetitions of the DB4Fld
    [DB4RecordToolGendProp]
    public int extraID4__Reps { get { return 1; } }

    // Gets the starting data record offset of the DB4Fld
    [DB4RecordToolGendProp]
    public int extraID4__RecordOffset { get { return 36; } }

    // Determines if the DB4Fld is a constant
    [DB4RecordToolGendProp]
    public bool extraID4__IsConstant { get { return true; } }

    // Gets the type of the DB4Fld
    [DB4RecordToolGendProp]
    public Type extraID4__Type { get { return Type.GetType("System.Int32"); } }

    /** extraID4 Doc start
     * Doc descrition:  <descrip>Extra ID field - user defined</descrip>
     * Doc end **/
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int32 extraID4
    {
      get
      {
        return (Int32)_DB4Rec_Flds[9].oConstData;
      }
    }

    // Gets the length of the DB4Fld
    [DB4RecordToolGendProp]
    public int extraID5__Length { get { return 4; } }

    // Gets the number of repetitions of the DB4Fld
    [DB4RecordToolGendProp]
    public int extraID5__Reps { get { return 1; } }

    // Gets the starting data record offset of the DB4Fld
    [DB4RecordToolGendProp]
    public int extraID5__RecordOffset { get { return 40; } }

    // Determines if the DB4Fld is a constant
    [DB4RecordToolGendProp]
    public bool extraID5__IsConstant { get { return true; } }

    // Gets the type of the DB4Fld
    [DB4RecordToolGendProp]
    public Type extraID5__Type { get { return Type.GetType("System.Int32"); } }

    /** extraID5 Doc start
     * Doc descrition:  <descrip>Extra ID field - user defined</descrip>
     * Doc end **/
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int32 extraID5
    {
      get
      {
        return (Int32)_DB4Rec_Flds[10].oConstData;
      }
    }

    // Gets the length of the DB4Fld
    [DB4RecordToolGendProp]
    public int userID__Length { get { return 4; } }

    // Gets the number of repetitions of the DB4Fld
    [DB4RecordToolGendProp]
    public int userID__Reps { get { return 1; } }

    // Gets the starting data record offset of the DB4Fld
    [DB4RecordToolGendProp]
    public int userID__RecordOffset { get { return 44; } }

    // Determines if the DB4Fld is a constant
    [DB4RecordToolGendProp]
    public bool userID__IsConstant { get { return false; } }

    // Gets the type of the DB4Fld
    [DB4RecordToolGendProp]
    public Type userID__Type { get { return Type.GetType("System.Int32"); } }

    /** userID Doc start
     * Doc descrition:  <descrip>Record modified by user id</descrip>
     * Doc end **/
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int32 userID
    {
      get
      {
        _DB4Rec_ChkNullGets(); // disallow getting if the record is null
        // The audit fields after the key are read little-endian through GetInt rather than
        // GetIntBE, matching their Int32LE field type; mixing up the two accessors would reverse
        // the byte order.
        return DB4.GetInt(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
        DB4.PutInt(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }

    // Gets the length of the DB4Fld
    [DB4RecordToolGendProp]
    public int rtnID__Length { get { return 4; } }

    // Gets the number of repetitions of the DB4Fld
    [DB4RecordToolGendProp]
    public int rtnID__Reps { get { return 1; } }

    // Gets the starting data record offset of the DB4Fld
    [DB4RecordToolGendProp]
    public int rtnID__RecordOffset { get { return 48; } }

    // Determines if the DB4Fld is a constant
    [DB4RecordToolGendProp]
    public bool rtnID__IsConstant { get { return false; } }

    // Gets the type of the DB4Fld
    [DB4RecordToolGendProp]
    public Type rtnID__Type { get { return Type.GetType("System.Int32"); } }

    /** rtnID Doc start
     * Doc descrition:  <descrip>Record modified by user id routine id</descrip>
     * Doc end **/
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int32 rtnID
    {
      get
      {
        _DB4Rec_ChkNullGets(); // disallow getting if the record is null
        return DB4.GetInt(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
        DB4.PutInt(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }

    // Gets the length of the DB4Fld
    [DB4RecordToolGendProp]
    public int version__Length { get { return 2; } }

    // Gets the number of repetitions of the DB4Fld
    [DB4RecordToolGendProp]
    public int version__Reps { get { return 1; } }

    // Gets the starting data record offset of the DB4Fld
    [DB4RecordToolGendProp]
    public int version__RecordOffset { get { return 52; } }

    // Determines if the DB4Fld is a constant
    [DB4RecordToolGendProp]
    public bool version__IsConstant { get { return false; } }

    // Gets the type of the DB4Fld
    [DB4RecordToolGendProp]
    public Type version__Type { get { return Type.GetType("System.Int16"); } }

    /** version Doc start
     * Doc descrition:  <descrip>Additional information</descrip>
     * Doc end **/
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int16 version
    {
      get
      {
        _DB4Rec_ChkNullGets(); // disallow getting if the record is null
        // Little-endian 2-byte value at offset 52, matching the Int16LE field type.
        return DB4.GetShort(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
        DB4.PutShort(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }

    // Gets the length of the DB4Fld
    [DB4RecordToolGendProp]
    public int devicID__Length { get { return 2; } }

    // Gets the number of repetitions of the DB4Fld
    [DB4RecordToolGendProp]
    public int devicID__Reps { get { return 1; } }

    // Gets the starting data record offset of the DB4Fld
    [DB4RecordToolGendProp]
    public int devicID__RecordOffset { get { return 54; } }

    // Determines if the DB4Fld is a constant
    [DB4RecordToolGendProp]
    public bool devicID__IsConstant { get { return false; } }

    // Gets the type of the DB4Fld
    [DB4RecordToolGendProp]
    public Type devicID__Type { get { return Type.GetType("System.Int16"); } }

    /** _devicID Doc start
     * Doc descrition:  <descrip>Device used to modify the plot</descrip>
     * Doc end **/
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int16 devicID
    {
      get
      {
        _DB4Rec_ChkNullGets(); // disallow getting if the record is null
        return DB4.GetShort(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
        DB4.PutShort(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }

    // Gets the length of the DB4Fld
    [DB4RecordToolGendProp]
    public int deletedFlag__Length { get { return 1; } }

    // Gets the number of repetitions of the DB4Fld
    [DB4RecordToolGendProp]
    public int deletedFlag__Reps { get { return 1; } }

    // Gets the starting data record offset of the DB4Fld
    [DB4RecordToolGendProp]
    public int deletedFlag__RecordOffset { get { return 56; } }

    // Determines if the DB4Fld is a constant
    [DB4RecordToolGendProp]
    public bool deletedFlag__IsConstant { get { return false; } }

    // Gets the type of the DB4Fld
    [DB4RecordToolGendProp]
    public Type deletedFlag__Type { get { return Type.GetType("System.Byte"); } }

    /** deletedFlag Doc start
     * Doc descrition:  <descrip>Record deleted indicator 0 = no, else date/time code</descrip>
     * Doc end **/
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Byte deletedFlag
    {
      get
      {
        _DB4Rec_ChkNullGets(); // disallow getting if the record is null
        // A single byte at offset 56; it is the last field, so it sets the 57-byte default record
        // length.
        return DB4.GetByte(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
        DB4.PutByte(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }

    // References the field definitions so they are not reported as unused
    private void _DB4Rec_DummyToPreventUnreferencedSymbols()
    {
      // Each DB4RF field only carries the attribute that describes its layout. Assigning to them
      // here keeps them from being reported as unused; the method has no effect at run time.
      _locID.dummy = 0;
      _extraID1.dummy = 0;
      _recType.dummy = 0;
      _fdngScnrID.dummy = 0;
      _fdngID.dummy = 0;
      _subFdngID.dummy = 0;
      _penID.dummy = 0;
      _dateTime.dummy = 0;
      _extraID3.dummy = 0;
      _extraID4.dummy = 0;
      _extraID5.dummy = 0;
      _userID.dummy = 0;
      _rtnID.dummy = 0;
      _version.dummy = 0;
      _devicID.dummy = 0;
      _deletedFlag.dummy = 0;
    }

    // Set byte array version of the class into a memory stream and binary reader/writer
    [DB4RecordToolGendAttribute]
    public void SetByteArray(byte[] aRec, Int16 nRecLth)
    {
      _DB4Rec_nRecLth = nRecLth;
      // _DB4Rec_nRecLth is passed by ref, so the stored length can differ from the nRecLth
      // argument after the call, and GetByteArray reports the adjusted value.
      DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
    }

    // Set byte array version of the class into a memory stream and binary reader/writer using preallocated varibles
    [DB4RecordToolGendAttribute]
    public void SetByteArrayNxt(byte[] aRec, Int16 nRecLth)
    {
      _DB4Rec_nRecLth = nRecLth;
      // This is the same call as SetByteArray with the preallocated stream, reader and writer
      // added, so reading many records can reuse one buffer rather than build new streams each
      // time.
      DB4.SetByteArray(
        aRec,
        ref _DB4Rec_nRecLth,
        ref _DB4Rec_ms,
        ref _DB4Rec_br,
        ref _DB4Rec_bw,
        ref _DB4Rec_nVerN,
        _DB4Rec_nCurrVer,
        ref _DB4Rec_baDataRecord,
        this,
        _DB4Rec_Flds,
        _DB4Rec_ms_prealloc,
        _DB4Rec_br_prealloc,
        _DB4Rec_bw_prealloc);
    }

    // Gets the Record Version Number
    [DB4RecordToolGendAttribute]
    public Int16 RecVer{ get { return _DB4Rec_nVerN; } }

    // Gets the Default Record Version Number
    [DB4RecordToolGendAttribute]
    public Int16 RecDefVer{ get { return _DB4Rec_nCurrVer;} }

    // Gets the Key Length
    [DB4RecordToolGendAttribute]
    public Int16 KeyLth { get { return _DB4Rec_nKeyLth; } }

    // Determines if is a legacy record
    [DB4RecordToolGendAttribute]
    public Boolean Legacy { get { return _DB4Rec_bLegacy; } }

    // Gets a workbuffer that will hold the byte array representation of this object
    [DB4RecordToolGendAttribute]
    public Byte[] WorkBuffer
    {
      get
      {
        if (_DB4Rec_baWorkBuffer == null)
        {
          // Allocated once per instance on first use and then reused; SetByteArrayNxt passes the
          // streams built here to DB4.SetByteArray, so WorkBuffer has to be read at least once
          // beforehand for them to be non-null.
          _DB4Rec_baWorkBuffer = new Byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
          _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
          _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
          _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
        }
        return _DB4Rec_baWorkBuffer;
      }
    }

    // Gets a copy of the byte array version of the class along with it's length
    [DB4RecordToolGendAttribute]
    public Byte[] GetByteArray(out Int16 nRecLth)
    {
      nRecLth = _DB4Rec_nRecLth;
      // The length comes from the stored field, not from the returned array, so a caller should
      // use nRecLth rather than the array length, which may include extra bytes.
      return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
    }

    // Sets the constants into the record
    [DB4RecordToolGendAttribute]
    public void InitConstants() { DB4.InitConstants(this); }

    // Retrieves the key portion of the record 
    [DB4RecordToolGendAttribute]
    public byte[] RetrieveKey() { return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);  }

    // Sets the class into an empty state
    [DB4RecordToolGendAttribute]
    public void SetEmpty() { _DB4Rec_baDataRecord = DB4.SetEmpty( _DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth); }

    // Initializes the Data Record and the Memory Stream and Binary Reader and binary Reader
    [DB4RecordToolGendAttribute]
    public void Initialize() { _DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth); }
  
    // Initializes a bit field state
    [DB4RecordToolGendAttribute]
    public void InitBitFldState(Int16 nIndex) { }

    // Resets a bit field state
    [DB4RecordToolGendAttribute]
    public void ResetBitFldState(Int16 nIndex) { }

    // Initializes all key fields to zero's.  Not Nulls
    [DB4RecordToolGendAttribute]
    public void InitKey() { if (_DB4Rec_ms == null) SetEmpty(); DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this); }

    // Intializes all bit fields that are not part of a defined group to false
    [DB4RecordToolGendAttribute]
    public void InitUnusedBitFlds() { }

    // Gets the field array that describes the dataRecord bytes
    [DB4RecordToolGendAttribute]
    public DB4Fld[] RecordFieldArray { get { return _DB4Rec_Flds; } }

    // Gets the extra bytes required beyond the dataRecord for persistence support testing
    [DB4RecordToolGendAttribute]
    public Int16 ExtraBytes { get { return _DB4Rec_nExtraBytes; } }

    // Gets the default length of the class, You must use Get_Rec_Lth to obtain the actual length
    [DB4RecordToolGendAttribute]
    public Int16 RecordLth { get { return _DB4Rec_nDefRecLth; } }

    // Gets the name of the record
    [DB4RecordToolGendAttribute]
    public String RecordType { get { return _DB4Rec_strRecType; } }

    // Gets the memory stream for this version
    [DB4RecordToolGendAttribute]
    public MemoryStream MemStream { get { return _DB4Rec_ms; } }

    // Gets the binary reader for the memory stream
    [DB4RecordToolGendAttribute]
    public BinaryReader BReader { get { return _DB4Rec_br; } }

    // Gets the binary writer for the memory stream
    [DB4RecordToolGendAttribute]
    public BinaryWriter BWriter { get { return _DB4Rec_bw; } }

    // Gets the byte array of the current version
    [DB4RecordToolGendAttribute]
    public Byte[] ByteArray { get { return _DB4Rec_baDataRecord; } }

    // Gets the number of key fields in the record
    [DB4RecordToolGendAttribute]
    public Int16 CountKeyFields { get { return _DB4Rec_nKeyFlds; } }

    // Gets the non null fld values of the record
    [DB4RecordToolGendAttribute]
    public object[] ItemArray
    {
      get
      {
        // The array follows field-table order with indexes 0..15. Reading it throws through the
        // null check when no record data is loaded.
        return new object[] {
              locID,
              extraID1,
              recType,
              fdngScnrID,
              fdngID,
              subFdngID,
              penID,
              dateTime,
              extraID3,
              extraID4,
              extraID5,
              userID,
              rtnID,
              version,
              devicID,
              deletedFlag
            };
      }
      set
      {
        // Only the non-constant fields are assigned; entries 0-2 and 8-10 are ignored. The array
        // needs at least 16 entries with exact boxed types, for example a boxed Int16 at index 13,
        // or the unboxing cast throws InvalidCastException.
        fdngScnrID = (Int32)value[3];
        fdngID = (Int32)value[4];
        subFdngID = (Int32)value[5];
        penID = (Int32)value[6];
        dateTime = (Int64)value[7];
        userID = (Int32)value[11];
        rtnID = (Int32)value[12];
        version = (Int16)value[13];
        devicID = (Int16)value[14];
        deletedFlag = (Byte)value[15];
      }
    }

    // Creates a clone of the current version object.
    [DB4RecordToolGendAttribute]
    public object Clone()
    {
      // The data bytes are copied and get new streams, so changes to the clone never reach the
      // source. The work buffer and its preallocated streams are not copied and get rebuilt on
      // demand.
      sFSPenFdng x = new sFSPenFdng();
      x._DB4Rec_nVerN = _DB4Rec_nVerN;
      x._DB4Rec_nRecLth = _DB4Rec_nRecLth;
      // A source with no data record gives a clone with null streams, so the clone's getters throw
      // until data is set.
      if (_DB4Rec_baDataRecord != null)
      {
        x._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
        x._DB4Rec_ms = new MemoryStream(x._DB4Rec_baDataRecord);
        x._DB4Rec_br = new BinaryReader(x._DB4Rec_ms);
        x._DB4Rec_bw = new BinaryWriter(x._DB4Rec_ms);
      }

      return x;
    }

    // checks that the record has data and is not null
    internal void _DB4Rec_ChkNullGets()
    {
      // Reads are only allowed once data has been loaded through SetByteArray, Initialize or
      // SetEmpty, or after any setter, which calls SetEmpty.
      if (_DB4Rec_ms == null)
        throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
    }

    // checks that the record is not deleted and that it contains data.  
    // If no data set to the record to the empty state.
    internal void _DB4Rec_ChkEmpty(Int16 nDeleted)
    {
      // Each setter passes the field's nDeletedVerN; a nonzero value means the field is marked
      // deleted in the table, and writing to it is refused.
      if (nDeleted != 0)
        throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
      // A write with no record yet creates the empty record first, so the single value lands in a
      // full-length buffer.
      if (_DB4Rec_ms == null)
        SetEmpty();
    }
  }
}
