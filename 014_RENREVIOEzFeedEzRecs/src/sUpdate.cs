using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
  /// <summary>
  /// Fixed 529-byte record for the DB4 store. Eight big-endian key fields come first, then version,
  /// dataLength, releaseFlag and the 500-byte payload. Six key fields are always-constant zero, so
  /// only deviceID and seqNum vary between keys.
  /// </summary>
  [DB4RecordAttribute(Legacy=true)]
  public class sUpdate: IDB4Record, ICloneable
  {
    /// <summary>
    /// The DB4RF fields carry only layout attributes. Values live in the record byte buffer and are
    /// reached through the properties below.
    /// </summary>
    [DB4RecFld(DB4RecFldType.Int32BE, ConstValue=0, KeyFieldNumber=1)]
    private DB4RF _locID;

    [DB4RecFld(DB4RecFldType.Int16BE, ConstValue=0, KeyFieldNumber=2)]
    private DB4RF _extraID1;

    [DB4RecFld(DB4RecFldType.Int16BE, ConstValue=0, KeyFieldNumber=3)]
    private DB4RF _recType;

    [DB4RecFld(DB4RecFldType.Int32BE, KeyFieldNumber=4)]
    private DB4RF _deviceID;

    [DB4RecFld(DB4RecFldType.Int16BE, ConstValue=0, KeyFieldNumber=5)]
    private DB4RF _extraID2;

    [DB4RecFld(DB4RecFldType.Int16BE, ConstValue=0, KeyFieldNumber=6)]
    private DB4RF _priority;

    [DB4RecFld(DB4RecFldType.Int32BE, KeyFieldNumber=7)]
    private DB4RF _seqNum;

    [DB4RecFld(DB4RecFldType.Int32BE, ConstValue=0, KeyFieldNumber=8)]
    private DB4RF _extraID3;

    [DB4RecFld(DB4RecFldType.Int16)]
    private DB4RF _version;

    [DB4RecFld(DB4RecFldType.Int16)]
    private DB4RF _dataLength;

    [DB4RecFld(DB4RecFldType.Byte)]
    private DB4RF _releaseFlag;

    [DB4RecFld(DB4RecFldType.Array, Length=500)]
    private DB4RF _data;

    private const      short   _DB4Rec_nCurrVer = 1;
    /// <summary>
    /// The eight key fields occupy offsets 0..23, so the key is 4+2+2+4+2+2+4+4 = 24 bytes. Change
    /// this whenever a key field is resized or reordered.
    /// </summary>
    private const      short   _DB4Rec_nKeyLth = 24;
    private const      short   _DB4Rec_nKeyFlds = 8;
    private const      short   _DB4Rec_nFlds = 12;
    private const      short   _DB4Rec_nBitFlds = 0;
    /// <summary>
    /// WorkBuffer adds these bytes to the computed record length, so the preallocated buffer is 529
    /// + 50 = 579 bytes.
    /// </summary>
    private const      short   _DB4Rec_nExtraBytes = 50;
    /// <summary>
    /// 529 = 29 bytes of fixed fields (offsets 0..28) plus the 500-byte data array at offset 29. It
    /// must match the sum of nLth in _DB4Rec_Flds.
    /// </summary>
    private const      short   _DB4Rec_nDefRecLth = 529;
    private const      string  _DB4Rec_strRecType = "sUpdate";
    private const      bool    _DB4Rec_bLegacy = true;

    private MemoryStream  _DB4Rec_ms;
    private BinaryReader  _DB4Rec_br; 
    private BinaryWriter  _DB4Rec_bw;
    private short         _DB4Rec_nVerN;
    private byte[]        _DB4Rec_baDataRecord;
    private short         _DB4Rec_nRecLth;
    private byte[]        _DB4Rec_baWorkBuffer;
    private MemoryStream  _DB4Rec_ms_prealloc;
    private BinaryReader  _DB4Rec_br_prealloc; 
    private BinaryWriter  _DB4Rec_bw_prealloc;

    /// <summary>
    /// These indexes must match the positions of the entries in _DB4Rec_Flds. The properties index
    /// that array directly with literal numbers.
    /// </summary>
    private const short _DB4Rec_locID_Index = 0;
    private const short _DB4Rec_extraID1_Index = 1;
    private const short _DB4Rec_recType_Index = 2;
    private const short _DB4Rec_deviceID_Index = 3;
    private const short _DB4Rec_extraID2_Index = 4;
    private const short _DB4Rec_priority_Index = 5;
    private const short _DB4Rec_seqNum_Index = 6;
    private const short _DB4Rec_extraID3_Index = 7;
    private const short _DB4Rec_version_Index = 8;
    private const short _DB4Rec_dataLength_Index = 9;
    private const short _DB4Rec_releaseFlag_Index = 10;
    private const short _DB4Rec_data_Index = 11;

    /// <summary>
    /// These persisted attributes repeat the offsets, lengths and initialisers of _DB4Rec_Flds
    /// below. Both must be edited together or the stored layout and the runtime layout disagree.
    /// </summary>
    [DB4RecordPersistRecInfoAttribute( (short)24, (short)1, (short)8, (short)50, "sUpdate", (short)12, true)]
    [DB4RecordPersistFldInfoAttribute( (short)0, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, (object)0, "locID", "locID", "System.Int32", "locID", false, (short)1, false, false, (short)0, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfoAttribute( (short)4, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.Int16BE, (object)0, "extraID1", "extraID1", "System.Int16", "extraID1", false, (short)2, false, false, (short)1, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfoAttribute( (short)6, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.Int16BE, (object)0, "recType", "recType", "System.Int16", "recType", false, (short)3, false, false, (short)2, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfoAttribute( (short)8, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32BE, typeof(DB4RecordNullPlaceHolder), "deviceID", "deviceID", "System.Int32", "deviceID", false, (short)4, false, false, (short)3, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfoAttribute( (short)12, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.Int16BE, (object)0, "extraID2", "extraID2", "System.Int16", "extraID2", false, (short)5, false, false, (short)4, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfoAttribute( (short)14, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.Int16BE, (object)0, "priority", "priority", "System.Int16", "priority", false, (short)6, false, false, (short)5, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfoAttribute( (short)16, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32BE, typeof(DB4RecordNullPlaceHolder), "seqNum", "seqNum", "System.Int32", "seqNum", false, (short)7, false, false, (short)6, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfoAttribute( (short)20, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, (object)0, "extraID3", "extraID3", "System.Int32", "extraID3", false, (short)8, false, false, (short)7, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfoAttribute( (short)24, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, (short)0, false, false, (short)8, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfoAttribute( (short)26, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "dataLength", "dataLength", "System.Int16", "dataLength", false, (short)0, false, false, (short)9, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfoAttribute( (short)28, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "releaseFlag", "releaseFlag", "System.Byte", "releaseFlag", false, (short)0, false, false, (short)10, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfoAttribute( (short)29, (short)500, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Array, typeof(DB4RecordNullPlaceHolder), "data", "data", "byte []", "data", false, (short)0, false, false, (short)11, "", "", "", "", "", "", (short)1)]
    private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[] {
      new DB4Fld( (short)0, (short)4, (short)0, DB4.InitConstInt32BE, (object)0, "locID", "locID", System.Type.GetType("System.Int32"), (short)0, (short)1, 4),
      new DB4Fld( (short)4, (short)2, (short)0, DB4.InitConstInt16BE, (object)(short)0, "extraID1", "extraID1", System.Type.GetType("System.Int16"), (short)0, (short)1, 2),
      new DB4Fld( (short)6, (short)2, (short)0, DB4.InitConstInt16BE, (object)(short)0, "recType", "recType", System.Type.GetType("System.Int16"), (short)0, (short)1, 2),
      new DB4Fld( (short)8, (short)4, (short)0, DB4.InitZero, (object)null, "deviceID", "deviceID", System.Type.GetType("System.Int32"), (short)0, (short)1, 4),
      new DB4Fld( (short)12, (short)2, (short)0, DB4.InitConstInt16BE, (object)(short)0, "extraID2", "extraID2", System.Type.GetType("System.Int16"), (short)0, (short)1, 2),
      new DB4Fld( (short)14, (short)2, (short)0, DB4.InitConstInt16BE, (object)(short)0, "priority", "priority", System.Type.GetType("System.Int16"), (short)0, (short)1, 2),
      new DB4Fld( (short)16, (short)4, (short)0, DB4.InitZero, (object)null, "seqNum", "seqNum", System.Type.GetType("System.Int32"), (short)0, (short)1, 4),
      new DB4Fld( (short)20, (short)4, (short)0, DB4.InitConstInt32BE, (object)0, "extraID3", "extraID3", System.Type.GetType("System.Int32"), (short)0, (short)1, 4),
      new DB4Fld( (short)24, (short)2, (short)0, DB4.InitZero, (object)null, "version", "version", System.Type.GetType("System.Int16"), (short)0, (short)1, 2),
      new DB4Fld( (short)26, (short)2, (short)0, DB4.InitZero, (object)null, "dataLength", "dataLength", System.Type.GetType("System.Int16"), (short)0, (short)1, 2),
      new DB4Fld( (short)28, (short)1, (short)0, DB4.InitZero, (object)null, "releaseFlag", "releaseFlag", System.Type.GetType("System.Byte"), (short)0, (short)1, 1),
      new DB4Fld( (short)29, (short)500, (short)0, DB4.InitZero, (object)null, "data", "data", System.Type.GetType("System.Array"), (short)0, (short)1, 500)
    };
    
    /// <summary>
    /// Decides whether a raw buffer holds this record type, judged only by the recType low byte
    /// being zero.
    /// </summary>
    public bool IsCorrectType(byte[] aRec)
    {
      // Byte 7 is the low byte of the big-endian recType at offsets 6..7, so only that byte is
      // tested. The high byte at offset 6 is not checked, and a short buffer (fewer than 8 bytes)
      // throws IndexOutOfRangeException rather than returning false.
      if( aRec[7]==0)
        return true;

      return false;
    }
  
    /// <summary>
    /// Nothing needs fixing up after a read, because every value is read from the buffer on access.
    /// </summary>
    public void PostRead()
    {}
    
    ///<summary>
    ///Length of the field data area on disk.
    ///</summary>
    [DB4RecordToolGendProp]
    public int locID__Length
    {
      get
      {
        return 4;
      }
    }

    ///<summary>
    ///Number of repetitions of field on disk.
    ///</summary>
    [DB4RecordToolGendProp]
    public int locID__Reps
    {
      get
      {
        return 1;
      }
    }

    ///<summary>
    ///The offset of the field from the start of the record.
    ///</summary>
    [DB4RecordToolGendProp]
    public int locID__RecordOffset
    {
      get
      {
        return 0;
      }
    }

    ///<summary>
    ///Whether or not the field is defined as an always contant value field.
    ///</summary>
    [DB4RecordToolGendProp]
    public bool locID__IsConstant
    {
      get
      {
        return true;
      }
    }

    ///<summary>
    ///The type of the property.
    ///</summary>
    [DB4RecordToolGendProp]
    public Type locID__Type
    {
      get
      {
        return( System.Type.GetType("System.Int32"));
      }
    }

    ///<summary>
    ///'Always Const' integer field,<br/>32bit signed, offset 0, length 4
    ///</summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public int locID  // Int32
    {
      get
      {
      // Constant fields are never read from the buffer. The value always comes from the field
      // table, so bytes on disk at this offset are ignored.
      return (int)_DB4Rec_Flds[0].oConstData;
      }
    }

    
    ///<summary>
    ///Length of the field data area on disk.
    ///</summary>
    [DB4RecordToolGendProp]
    public int extraID1__Length
    {
      get
      {
        return 2;
      }
    }

    ///<summary>
    ///Number of repetitions of field on disk.
    ///</summary>
    [DB4RecordToolGendProp]
    public int extraID1__Reps
    {
      get
      {
        return 1;
      }
    }

    ///<summary>
    ///The offset of the field from the start of the record.
    ///</summary>
    [DB4RecordToolGendProp]
    public int extraID1__RecordOffset
    {
      get
      {
        return 4;
      }
    }

    ///<summary>
    ///Whether or not the field is defined as an always contant value field.
    ///</summary>
    [DB4RecordToolGendProp]
    public bool extraID1__IsConstant
    {
      get
      {
        return true;
      }
    }

    ///<summary>
    ///The type of the property.
    ///</summary>
    [DB4RecordToolGendProp]
    public Type extraID1__Type
    {
      get
      {
        return( System.Type.GetType("System.Int16"));
      }
    }

    ///<summary>
    ///'Always Const' integer field,<br/>16bit signed, offset 4, length 2
    ///</summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public short extraID1  // Int16
    {
      get
      {
      return (short)_DB4Rec_Flds[1].oConstData;
      }
    }

    
    ///<summary>
    ///Length of the field data area on disk.
    ///</summary>
    [DB4RecordToolGendProp]
    public int recType__Length
    {
      get
      {
        return 2;
      }
    }

    ///<summary>
    ///Number of repetitions of field on disk.
    ///</summary>
    [DB4RecordToolGendProp]
    public int recType__Reps
    {
      get
      {
        return 1;
      }
    }

    ///<summary>
    ///The offset of the field from the start of the record.
    ///</summary>
    [DB4RecordToolGendProp]
    public int recType__RecordOffset
    {
      get
      {
        return 6;
      }
    }

    ///<summary>
    ///Whether or not the field is defined as an always contant value field.
    ///</summary>
    [DB4RecordToolGendProp]
    public bool recType__IsConstant
    {
      get
      {
        return true;
      }
    }

    ///<summary>
    ///The type of the property.
    ///</summary>
    [DB4RecordToolGendProp]
    public Type recType__Type
    {
      get
      {
        return( System.Type.GetType("System.Int16"));
      }
    }

    ///<summary>
    ///'Always Const' integer field,<br/>16bit signed, offset 6, length 2
    ///</summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public short recType  // Int16
    {
      get
      {
      return (short)_DB4Rec_Flds[2].oConstData;
      }
    }

    
    ///<summary>
    ///Length of the field data area on disk.
    ///</summary>
    [DB4RecordToolGendProp]
    public int deviceID__Length
    {
      get
      {
        return 4;
      }
    }

    ///<summary>
    ///Number of repetitions of field on disk.
    ///</summary>
    [DB4RecordToolGendProp]
    public int deviceID__Reps
    {
      get
      {
        return 1;
      }
    }

    ///<summary>
    ///The offset of the field from the start of the record.
    ///</summary>
    [DB4RecordToolGendProp]
    public int deviceID__RecordOffset
    {
      get
      {
        return 8;
      }
    }

    ///<summary>
    ///Whether or not the field is defined as an always contant value field.
    ///</summary>
    [DB4RecordToolGendProp]
    public bool deviceID__IsConstant
    {
      get
      {
        return false;
      }
    }

    ///<summary>
    ///The type of the property.
    ///</summary>
    [DB4RecordToolGendProp]
    public Type deviceID__Type
    {
      get
      {
        return( System.Type.GetType("System.Int32"));
      }
    }

    ///<summary>
    ///Non-const integer field,<br/>32bit signed, offset 8, length 4
    ///</summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public int deviceID  // Int32
    {
      get
      {
        // Reading before the buffer exists throws a DB4Exception instead of returning zero.
        _DB4Rec_ChkNullGets(); 
        // Key integers are stored big-endian, so byte-wise key comparison sorts them numerically
        // for non-negative values.
        return DB4.GetIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br);  
      }
      set
      {
        // The setter allocates an empty record on first use. It throws if the field is marked
        // deleted for a record version, and nDeletedVerN is 0 for every field here.
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[3].nDeletedVerN); 
        DB4.PutIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }

    
    ///<summary>
    ///Length of the field data area on disk.
    ///</summary>
    [DB4RecordToolGendProp]
    public int extraID2__Length
    {
      get
      {
        return 2;
      }
    }

    ///<summary>
    ///Number of repetitions of field on disk.
    ///</summary>
    [DB4RecordToolGendProp]
    public int extraID2__Reps
    {
      get
      {
        return 1;
      }
    }

    ///<summary>
    ///The offset of the field from the start of the record.
    ///</summary>
    [DB4RecordToolGendProp]
    public int extraID2__RecordOffset
    {
      get
      {
        return 12;
      }
    }

    ///<summary>
    ///Whether or not the field is defined as an always contant value field.
    ///</summary>
    [DB4RecordToolGendProp]
    public bool extraID2__IsConstant
    {
      get
      {
        return true;
      }
    }

    ///<summary>
    ///The type of the property.
    ///</summary>
    [DB4RecordToolGendProp]
    public Type extraID2__Type
    {
      get
      {
        return( System.Type.GetType("System.Int16"));
      }
    }

    ///<summary>
    ///'Always Const' integer field,<br/>16bit signed, offset 12, length 2
    ///</summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public short extraID2  // Int16
    {
      get
      {
      return (short)_DB4Rec_Flds[4].oConstData;
      }
    }

    
    ///<summary>
    ///Length of the field data area on disk.
    ///</summary>
    [DB4RecordToolGendProp]
    public int priority__Length
    {
      get
      {
        return 2;
      }
    }

    ///<summary>
    ///Number of repetitions of field on disk.
    ///</summary>
    [DB4RecordToolGendProp]
    public int priority__Reps
    {
      get
      {
        return 1;
      }
    }

    ///<summary>
    ///The offset of the field from the start of the record.
    ///</summary>
    [DB4RecordToolGendProp]
    public int priority__RecordOffset
    {
      get
      {
        return 14;
      }
    }

    ///<summary>
    ///Whether or not the field is defined as an always contant value field.
    ///</summary>
    [DB4RecordToolGendProp]
    public bool priority__IsConstant
    {
      get
      {
        return true;
      }
    }

    ///<summary>
    ///The type of the property.
    ///</summary>
    [DB4RecordToolGendProp]
    public Type priority__Type
    {
      get
      {
        return( System.Type.GetType("System.Int16"));
      }
    }

    ///<summary>
    ///'Always Const' integer field,<br/>16bit signed, offset 14, length 2
    ///</summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public short priority  // Int16
    {
      get
      {
      return (short)_DB4Rec_Flds[5].oConstData;
      }
    }

    
    ///<summary>
    ///Length of the field data area on disk.
    ///</summary>
    [DB4RecordToolGendProp]
    public int seqNum__Length
    {
      get
      {
        return 4;
      }
    }

    ///<summary>
    ///Number of repetitions of field on disk.
    ///</summary>
    [DB4RecordToolGendProp]
    public int seqNum__Reps
    {
      get
      {
        return 1;
      }
    }

    ///<summary>
    ///The offset of the field from the start of the record.
    ///</summary>
    [DB4RecordToolGendProp]
    public int seqNum__RecordOffset
    {
      get
      {
        return 16;
      }
    }

    ///<summary>
    ///Whether or not the field is defined as an always contant value field.
    ///</summary>
    [DB4RecordToolGendProp]
    public bool seqNum__IsConstant
    {
      get
      {
        return false;
      }
    }

    ///<summary>
    ///The type of the property.
    ///</summary>
    [DB4RecordToolGendProp]
    public Type seqNum__Type
    {
      get
      {
        return( System.Type.GetType("System.Int32"));
      }
    }

    ///<summary>
    ///Non-const integer field,<br/>32bit signed, offset 16, length 4
    ///</summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public int seqNum  // Int32
    {
      get
      {
        _DB4Rec_ChkNullGets(); 
        return DB4.GetIntBE(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_br);  
      }
      set
      {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[6].nDeletedVerN); 
        DB4.PutIntBE(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }

    
    ///<summary>
    ///Length of the field data area on disk.
    ///</summary>
    [DB4RecordToolGendProp]
    public int extraID3__Length
    {
      get
      {
        return 4;
      }
    }

    ///<summary>
    ///Number of repetitions of field on disk.
    ///</summary>
    [DB4RecordToolGendProp]
    public int extraID3__Reps
    {
      get
      {
        return 1;
      }
    }

    ///<summary>
    ///The offset of the field from the start of the record.
    ///</summary>
    [DB4RecordToolGendProp]
    public int extraID3__RecordOffset
    {
      get
      {
        return 20;
      }
    }

    ///<summary>
    ///Whether or not the field is defined as an always contant value field.
    ///</summary>
    [DB4RecordToolGendProp]
    public bool extraID3__IsConstant
    {
      get
      {
        return true;
      }
    }

    ///<summary>
    ///The type of the property.
    ///</summary>
    [DB4RecordToolGendProp]
    public Type extraID3__Type
    {
      get
      {
        return( System.Type.GetType("System.Int32"));
      }
    }

    ///<summary>
    ///'Always Const' integer field,<br/>32bit signed, offset 20, length 4
    ///</summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public int extraID3  // Int32
    {
      get
      {
      return (int)_DB4Rec_Flds[7].oConstData;
      }
    }

    
    ///<summary>
    ///Length of the field data area on disk.
    ///</summary>
    [DB4RecordToolGendProp]
    public int version__Length
    {
      get
      {
        return 2;
      }
    }

    ///<summary>
    ///Number of repetitions of field on disk.
    ///</summary>
    [DB4RecordToolGendProp]
    public int version__Reps
    {
      get
      {
        return 1;
      }
    }

    ///<summary>
    ///The offset of the field from the start of the record.
    ///</summary>
    [DB4RecordToolGendProp]
    public int version__RecordOffset
    {
      get
      {
        return 24;
      }
    }

    ///<summary>
    ///Whether or not the field is defined as an always contant value field.
    ///</summary>
    [DB4RecordToolGendProp]
    public bool version__IsConstant
    {
      get
      {
        return false;
      }
    }

    ///<summary>
    ///The type of the property.
    ///</summary>
    [DB4RecordToolGendProp]
    public Type version__Type
    {
      get
      {
        return( System.Type.GetType("System.Int16"));
      }
    }

    ///<summary>
    ///Non-const integer field,<br/>16bit signed, offset 24, length 2
    ///</summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public short version  // Int16
    {
      get
      {
        _DB4Rec_ChkNullGets(); 
        // version and dataLength use the plain Int16 accessors, not the big-endian ones used for
        // the key fields, so their byte order differs from the key's.
        return DB4.GetShort(_DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_br);  
      }
      set
      {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[8].nDeletedVerN); 
        DB4.PutShort(_DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); 
      }
    }

    
    ///<summary>
    ///Length of the field data area on disk.
    ///</summary>
    [DB4RecordToolGendProp]
    public int dataLength__Length
    {
      get
      {
        return 2;
      }
    }

    ///<summary>
    ///Number of repetitions of field on disk.
    ///</summary>
    [DB4RecordToolGendProp]
    public int dataLength__Reps
    {
      get
      {
        return 1;
      }
    }

    ///<summary>
    ///The offset of the field from the start of the record.
    ///</summary>
    [DB4RecordToolGendProp]
    public int dataLength__RecordOffset
    {
      get
      {
        return 26;
      }
    }

    ///<summary>
    ///Whether or not the field is defined as an always contant value field.
    ///</summary>
    [DB4RecordToolGendProp]
    public bool dataLength__IsConstant
    {
      get
      {
        return false;
      }
    }

    ///<summary>
    ///The type of the property.
    ///</summary>
    [DB4RecordToolGendProp]
    public Type dataLength__Type
    {
      get
      {
        return( System.Type.GetType("System.Int16"));
      }
    }

    ///<summary>
    ///Non-const integer field,<br/>16bit signed, offset 26, length 2
    ///</summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public short dataLength  // Int16
    {
      get
      {
        _DB4Rec_ChkNullGets(); 
        // Nothing here ties dataLength to the 500-byte data field, and it is not checked against
        // it.
        return DB4.GetShort(_DB4Rec_Flds[9].nOffset, _DB4Rec_ms, _DB4Rec_br);  
      }
      set
      {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[9].nDeletedVerN); 
        DB4.PutShort(_DB4Rec_Flds[9].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); 
      }
    }

    
    ///<summary>
    ///Length of the field data area on disk.
    ///</summary>
    [DB4RecordToolGendProp]
    public int releaseFlag__Length
    {
      get
      {
        return 1;
      }
    }

    ///<summary>
    ///Number of repetitions of field on disk.
    ///</summary>
    [DB4RecordToolGendProp]
    public int releaseFlag__Reps
    {
      get
      {
        return 1;
      }
    }

    ///<summary>
    ///The offset of the field from the start of the record.
    ///</summary>
    [DB4RecordToolGendProp]
    public int releaseFlag__RecordOffset
    {
      get
      {
        return 28;
      }
    }

    ///<summary>
    ///Whether or not the field is defined as an always contant value field.
    ///</summary>
    [DB4RecordToolGendProp]
    public bool releaseFlag__IsConstant
    {
      get
      {
        return false;
      }
    }

    ///<summary>
    ///The type of the property.
    ///</summary>
    [DB4RecordToolGendProp]
    public Type releaseFlag__Type
    {
      get
      {
        return( System.Type.GetType("System.Byte"));
      }
    }

    ///<summary>
    ///An 8bit byte field,<br/>8bit unsigned, offset 28, length 1
    ///</summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public byte releaseFlag  // Byte
    {
      get
      {
        _DB4Rec_ChkNullGets(); 
        return DB4.GetByte(_DB4Rec_Flds[10].nOffset, _DB4Rec_ms, _DB4Rec_br);  
      }
      set
      {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[10].nDeletedVerN); 
        DB4.PutByte(_DB4Rec_Flds[10].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }

    
    ///<summary>
    ///Length of the field data area on disk.
    ///</summary>
    [DB4RecordToolGendProp]
    public int data__Length
    {
      get
      {
        return 500;
      }
    }

    ///<summary>
    ///Number of repetitions of field on disk.
    ///</summary>
    [DB4RecordToolGendProp]
    public int data__Reps
    {
      get
      {
        return 1;
      }
    }

    ///<summary>
    ///The offset of the field from the start of the record.
    ///</summary>
    [DB4RecordToolGendProp]
    public int data__RecordOffset
    {
      get
      {
        return 29;
      }
    }

    ///<summary>
    ///Whether or not the field is defined as an always contant value field.
    ///</summary>
    [DB4RecordToolGendProp]
    public bool data__IsConstant
    {
      get
      {
        return false;
      }
    }

    ///<summary>
    ///The type of the property.
    ///</summary>
    [DB4RecordToolGendProp]
    public Type data__Type
    {
      get
      {
        return( System.Type.GetType("System.Array"));
      }
    }

    ///<summary>
    ///(No Description)<br/>An 8bit byte array field. Declared length is 500, offset 29, length 500
    ///</summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public byte[] data  // Array
    {
      get
      {
        _DB4Rec_ChkNullGets(); 
        // Always returns the full 500 declared bytes, whatever dataLength holds.
        return DB4.GetByteArray(_DB4Rec_Flds[11].nOffset, _DB4Rec_Flds[11].nLth, _DB4Rec_ms, _DB4Rec_br);  
      }
      set
      {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[11].nDeletedVerN); 
        // The array is written into the 500-byte slot at offset 29. Its length is handled by
        // DB4.PutByteArray, not checked here.
        DB4.PutByteArray(_DB4Rec_Flds[11].nOffset, _DB4Rec_Flds[11].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }

    /// <summary>
    /// Touches each layout-only field so the compiler sees them as used. It does not change any
    /// record data.
    /// </summary>
    private void _DB4Rec_DummyToPreventUnreferencedSymbols()
    {
      _locID.dummy=0;
      _extraID1.dummy=0;
      _recType.dummy=0;
      _deviceID.dummy=0;
      _extraID2.dummy=0;
      _priority.dummy=0;
      _seqNum.dummy=0;
      _extraID3.dummy=0;
      _version.dummy=0;
      _dataLength.dummy=0;
      _releaseFlag.dummy=0;
      _data.dummy=0;
    }

    #region Interface implementation

    
    [DB4RecordToolGend]
    public void SetByteArray( byte[] aRec, short nRecLth)

    {
      // Seeds the in/out length that DB4.SetByteArray may adjust, for example when the stored
      // record length differs from the current definition.
      _DB4Rec_nRecLth = nRecLth;
  
      DB4.SetByteArray( aRec,                  //  in
                        ref _DB4Rec_nRecLth,   //  in/out
                        ref _DB4Rec_ms,        //  in/out
                        ref _DB4Rec_br,        //  in/out
                        ref _DB4Rec_bw,        //  in/out
                        ref _DB4Rec_nVerN,     //  out
                        _DB4Rec_nCurrVer,      //  in
                        ref _DB4Rec_baDataRecord,    //  out
                        this,                  //  in
                        _DB4Rec_Flds
                         );
    }
  
    [DB4RecordToolGend]
    public void SetByteArrayNxt( byte[] aRec, short nRecLth)

    {
      // Same as SetByteArray, but hands over the preallocated stream, reader and writer.
      // WorkBuffer must be read first, or they are still null.
      _DB4Rec_nRecLth = nRecLth;
  
      DB4.SetByteArray( aRec,                  //  in
                        ref _DB4Rec_nRecLth,   //  in/out
                        ref _DB4Rec_ms,        //  in/out
                        ref _DB4Rec_br,        //  in/out
                        ref _DB4Rec_bw,        //  in/out
                        ref _DB4Rec_nVerN,     //  out
                        _DB4Rec_nCurrVer,      //  in
                        ref _DB4Rec_baDataRecord,    //  out
                        this,                  //  in
                        _DB4Rec_Flds,
                        _DB4Rec_ms_prealloc,
                        _DB4Rec_br_prealloc,
                        _DB4Rec_bw_prealloc);
    }
  


    [DB4RecordToolGend]
    public short RecVer{get { return _DB4Rec_nVerN;} }

    [DB4RecordToolGend]
    public short RecDefVer{get { return _DB4Rec_nCurrVer;} }

    [DB4RecordToolGend]
    public short KeyLth{get { return _DB4Rec_nKeyLth;} }

    [DB4RecordToolGend]
    public bool Legacy{get { return _DB4Rec_bLegacy;} }

    [DB4RecordToolGend]
    public byte[] WorkBuffer
    { get 
      {
          if ( _DB4Rec_baWorkBuffer == null )
          {
              // Built lazily once and then reused. The streams are bound to this exact array, so
              // it must never be replaced without recreating them.
              _DB4Rec_baWorkBuffer=new byte[DB4.RecordLth(_DB4Rec_Flds)+_DB4Rec_nExtraBytes];
              _DB4Rec_ms_prealloc=new MemoryStream(_DB4Rec_baWorkBuffer);
              _DB4Rec_br_prealloc=new BinaryReader(_DB4Rec_ms_prealloc);
              _DB4Rec_bw_prealloc=new BinaryWriter(_DB4Rec_ms_prealloc);
              
          }
          return _DB4Rec_baWorkBuffer;
      }
    }

    [DB4RecordToolGend]
    public byte[] GetByteArray(out short nRecLth)
    {
      // Reports the length from the last set or empty, not the length of the array returned.
      nRecLth = _DB4Rec_nRecLth;

      return DB4.GetByteArray(  this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
			                                            
    }

    [DB4RecordToolGend]
    public void InitConstants()
    {
      DB4.InitConstants(this);
    }

    [DB4RecordToolGend]
    public byte[] RetrieveKey()

    {
      // Takes the first 24 bytes of the current record. The record must have been set or
      // initialised first.
      return DB4.RetrieveKey( (byte[])_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
    }

    
    [DB4RecordToolGend]
    public void SetEmpty()

    {
      // Replaces the buffer and all three streams together, so anything still holding the old
      // MemStream or ByteArray goes stale.
      _DB4Rec_baDataRecord = DB4.SetEmpty( _DB4Rec_Flds,  ref _DB4Rec_ms,  ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
    }

    [DB4RecordToolGend]
    public void Initialize()

    {
      
      _DB4Rec_baDataRecord = DB4.Initialize( _DB4Rec_Flds,  ref _DB4Rec_ms,  ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
    }

    [DB4RecordToolGend]
    public void InitBitFldState(short nIndex)

    {
    }

    [DB4RecordToolGend]
    public void ResetBitFldState(short nIndex)

    {
    }


    [DB4RecordToolGend]
    public void InitKey()

    {
      // Makes sure a buffer exists before the key bytes are written into it.
      if ( _DB4Rec_ms == null)
      {
        SetEmpty();
      }
     
      // Writes the eight key fields, constants included, into the first 24 bytes.
      DB4.InitKey( _DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
    }

    [DB4RecordToolGend]
    public void InitUnusedBitFlds()

    {
    }

    [DB4RecordToolGend]
    public DB4Fld[] RecordFieldArray{get { return _DB4Rec_Flds;} }

    [DB4RecordToolGend]
    public short ExtraBytes{get { return _DB4Rec_nExtraBytes;} }

    [DB4RecordToolGend]
    public short RecordLth{get { return _DB4Rec_nDefRecLth;} }

    [DB4RecordToolGend]
    public string RecordType{get { return _DB4Rec_strRecType;} }
    
    [DB4RecordToolGend]
    public MemoryStream MemStream{get { return _DB4Rec_ms;} }
   
    [DB4RecordToolGend]
    public BinaryReader BReader{get { return _DB4Rec_br;} }
   
    [DB4RecordToolGend]
    public BinaryWriter BWriter{get { return _DB4Rec_bw;} }
    
    [DB4RecordToolGend]
    public byte[] ByteArray{get { return _DB4Rec_baDataRecord;} }
    
    [DB4RecordToolGend]
    public short CountKeyFields{get { return _DB4Rec_nKeyFlds;} }

    [DB4RecordToolGend]
    public object[] ItemArray
    {
      get 
      { 
        // Order follows the field indexes 0..11. Constant fields report their table value.
        return new object[]{
            this.locID,
            this.extraID1,
            this.recType,
            this.deviceID,
            this.extraID2,
            this.priority,
            this.seqNum,
            this.extraID3,
            this.version,
            this.dataLength,
            this.releaseFlag,
            this.data
          };
      }

      set
      {
        // Only the six non-constant fields are assigned. Indexes 0,1,2,4,5,7 in the input are
        // ignored, and an array shorter than 12 elements throws. Wrong element types throw
        // InvalidCastException, for example a boxed int given for version.
        this.deviceID = (System.Int32)value[3];
        this.seqNum = (System.Int32)value[6];
        this.version = (System.Int16)value[8];
        this.dataLength = (System.Int16)value[9];
        this.releaseFlag = (System.Byte)value[10];
        this.data = (System.Byte[])value[11];
      }
    }


    [DB4RecordToolGend]
    public object Clone()
    {
      // Deep copy: the byte buffer is duplicated and the clone gets its own streams, so writes to
      // the clone never reach the original. The work buffer and prealloc streams are not copied;
      // the clone builds them again on its first WorkBuffer access.
      sUpdate clone = new sUpdate();
      clone._DB4Rec_nVerN = _DB4Rec_nVerN;
      clone._DB4Rec_nRecLth = _DB4Rec_nRecLth;
      // When the source record is unset, the clone is also unset and its getters throw until it is
      // set.
      if ( _DB4Rec_baDataRecord!=null)
      {
      clone._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
      clone._DB4Rec_ms = new MemoryStream(clone._DB4Rec_baDataRecord);
      clone._DB4Rec_br = new BinaryReader(clone._DB4Rec_ms);
      clone._DB4Rec_bw = new BinaryWriter(clone._DB4Rec_ms);
      }

      return clone;
    }

    #endregion

    internal void _DB4Rec_ChkNullGets()
    {
      if( _DB4Rec_ms==null)
        throw new LANNOLOR.DB4CLR.DB4Exception(DB4.LookUpExpString("GetNullRec"));
    }

    internal void _DB4Rec_ChkEmpty( short nDeleted)
    {
      // A nonzero deleted-version marks a field removed from the layout, and writing to it is
      // refused.
      if( nDeleted!=0)
        throw new LANNOLOR.DB4CLR.DB4Exception(DB4.LookUpExpString("SetDelFld"));
      // The first write creates an empty record, so setters can be called on a fresh instance
      // while getters cannot.
      if( _DB4Rec_ms==null)
        this.SetEmpty();
    }
  }
}
