/*
 * Maps one fixed-layout 76-byte binary record onto typed properties: 11 big-endian key fields fill
 * bytes 0 to 43, and 14 data fields fill bytes 44 to 75. The static _DB4Rec_Flds table gives each
 * field's offset, length, initializer and constant value, and every accessor reaches its entry
 * through the matching _Index constant. Record bytes arrive through SetByteArray, SetByteArrayNxt,
 * SetEmpty or Initialize, which hand back the data array, stream, reader and writer by reference;
 * getters then read through that reader and setters write through that writer. Reading a variable
 * field before any buffer exists throws, while the first set creates an empty buffer. The nine
 * constant key fields are read straight from the table and never touch the buffer.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;


namespace RENREVIO.EzFeed.EzRecs
{
  /// <summary>
  /// Legacy = true here agrees with _DB4Rec_bLegacy, which the Legacy property returns; keep the
  /// two in step if either changes.
  /// </summary>
  [DB4RecordAttribute(Legacy = true)]
  public class sPreRtnAct : IDB4Record, ICloneable
  {
    /// <summary>
    /// Key fields carry a KeyFieldNumber that follows layout order. Those with a ConstValue have
    /// the same value in every record and get only a getter. recType, the third key field, has no
    /// attribute and takes its constant 60 from its _DB4Rec_Flds entry instead.
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.Int32BE, ConstValue = (Int32)0, KeyFieldNumber = 1)]
    DB4RF _locID;
    [DB4RecFldAttribute(DB4RecFldType.Int16BE, ConstValue = (Int16)0, KeyFieldNumber = 2)]
    DB4RF _extraID1;
    DB4RF _recType;

    /// <summary>
    /// rtnID and date are the only key fields without a ConstValue. Within the 44-byte key, they
    /// are therefore the only part that can differ between two records of this type.
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber = 4)]
    DB4RF _rtnID;
    [DB4RecFldAttribute(DB4RecFldType.Int32BE, ConstValue = (Int32)0, KeyFieldNumber = 5)]
    DB4RF _extraID2;
    /// <summary>
    /// An 8-byte big-endian value at offset 16, so the next key field, extraID3, starts at 24.
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.Int64BE, KeyFieldNumber = 6)]
    DB4RF _date;
    [DB4RecFldAttribute(DB4RecFldType.Int32BE, ConstValue = (Int32)0, KeyFieldNumber = 7)]
    DB4RF _extraID3;
    [DB4RecFldAttribute(DB4RecFldType.Int32BE, ConstValue = (Int32)0, KeyFieldNumber = 8)]
    DB4RF _extraID4;
    [DB4RecFldAttribute(DB4RecFldType.Int32BE, ConstValue = (Int32)0, KeyFieldNumber = 9)]
    DB4RF _extraID5;
    [DB4RecFldAttribute(DB4RecFldType.Int32BE, ConstValue = (Int32)0, KeyFieldNumber = 10)]
    DB4RF _extraID6;
    [DB4RecFldAttribute(DB4RecFldType.Int32BE, ConstValue = (Int32)0, KeyFieldNumber = 11)]
    DB4RF _extraID7;

    /// <summary>
    /// From here on, fields have no KeyFieldNumber and use the non-BE types. They sit after the
    /// 44-byte key and are read and written with DB4.GetInt, GetDouble, GetShort and GetByte and
    /// their Put counterparts, not the BE variants.
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.Int32)]
    DB4RF _userID;
    [DB4RecFldAttribute(DB4RecFldType.Double)]
    DB4RF _rtnDMPerc;
    [DB4RecFldAttribute(DB4RecFldType.Int32)]
    DB4RF _preAutoLdMinInv;
    [DB4RecFldAttribute(DB4RecFldType.Int32)]
    DB4RF _ingrID;
    [DB4RecFldAttribute(DB4RecFldType.Int16)]
    DB4RF _version;
    [DB4RecFldAttribute(DB4RecFldType.Int16)]
    DB4RF _devicID;
    [DB4RecFldAttribute(DB4RecFldType.Byte)]
    DB4RF _saprDaysBack;
    [DB4RecFldAttribute(DB4RecFldType.Byte)]
    DB4RF _saprDay1Comp;
    [DB4RecFldAttribute(DB4RecFldType.Byte)]
    DB4RF _saprDay2Comp;
    [DB4RecFldAttribute(DB4RecFldType.Byte)]
    DB4RF _saprDay3Comp;
    [DB4RecFldAttribute(DB4RecFldType.Byte)]
    DB4RF _saprDay4Comp;
    [DB4RecFldAttribute(DB4RecFldType.Byte)]
    DB4RF _saprDay5Comp;
    [DB4RecFldAttribute(DB4RecFldType.Byte)]
    DB4RF _preAutoLdWait;
    /// <summary>
    /// To this class deletedFlag is plain data. The setter guard in _DB4Rec_ChkEmpty tests the
    /// table's nDeletedVerN, not this byte.
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.Byte)]
    DB4RF _deletedFlag;


    #region generated code



    /// <summary>
    /// The definition version. It is passed into DB4.SetByteArray and DB4.GetByteArray and returned
    /// by RecDefVer. The version of the loaded record is kept separately in _DB4Rec_nVerN and
    /// returned by RecVer.
    /// </summary>
    private const short _DB4Rec_nCurrVer = (short)1;
    /// <summary>
    /// 44 is where the last key field ends: extraID7 starts at offset 40 and is 4 bytes long. It is
    /// the span of all 11 key fields and is used by GetByteArray, RetrieveKey and KeyLth.
    /// </summary>
    private const short _DB4Rec_nKeyLth = (short)44;
    /// <summary>
    /// Number of leading entries in _DB4Rec_Flds that form the key (indexes 0 to 10); InitKey
    /// passes it to DB4.InitKey.
    /// </summary>
    private const short _DB4Rec_nKeyFlds = (short)11;
    /// <summary>
    /// Must equal the number of entries in _DB4Rec_Flds and in the ItemArray getter, which is 25 in
    /// both.
    /// </summary>
    private const short _DB4Rec_nFlds = (short)25;
    /// <summary>
    /// Zero bit fields is why InitBitFldState, ResetBitFldState and InitUnusedBitFlds have nothing
    /// to do.
    /// </summary>
    private const short _DB4Rec_nBitFlds = (short)0;
    /// <summary>
    /// Added to the field length when WorkBuffer sizes its array, and returned by ExtraBytes.
    /// </summary>
    private const short _DB4Rec_nExtraBytes = (short)50;
    /// <summary>
    /// 76 is deletedFlag's offset 75 plus its 1-byte length; RecordLth returns this fixed value,
    /// not the length of a loaded record.
    /// </summary>
    private const short _DB4Rec_nDefRecLth = (short)76;
    /// <summary>
    /// Returned by RecordType; it matches the type name given in the persist attribute on
    /// _DB4Rec_Flds.
    /// </summary>
    private const string _DB4Rec_strRecType = "sPreRtnAct";
    private const bool _DB4Rec_bLegacy = true;
    /// <summary>
    /// The stream, reader and writer wrap the current record bytes. They are assigned by reference
    /// inside the DB4 load and empty calls, and they stay null until one of those runs, which is
    /// exactly what _DB4Rec_ChkNullGets and _DB4Rec_ChkEmpty test.
    /// </summary>
    private MemoryStream _DB4Rec_ms;
    private BinaryReader _DB4Rec_br;
    private BinaryWriter _DB4Rec_bw;
    /// <summary>
    /// Version of the loaded record, set by reference in SetByteArray and SetByteArrayNxt and
    /// copied by Clone.
    /// </summary>
    private short _DB4Rec_nVerN;
    /// <summary>
    /// The current record bytes. RetrieveKey reads the key from this array, ByteArray exposes it
    /// directly, and Clone duplicates it.
    /// </summary>
    private byte[] _DB4Rec_baDataRecord;
    /// <summary>
    /// Set from the caller's length before each load and passed on by reference, so DB4 can change
    /// it. GetByteArray hands it back through its out parameter.
    /// </summary>
    private short _DB4Rec_nRecLth;
    /// <summary>
    /// Stays null until the WorkBuffer getter first runs and creates it.
    /// </summary>
    private byte[] _DB4Rec_baWorkBuffer;



    /// <summary>
    /// Position of each field in _DB4Rec_Flds and in the ItemArray array. Indexes 0 to 10 are key
    /// fields and 11 to 24 are data fields, so the order here, in the table and in ItemArray must
    /// change together.
    /// </summary>
    const short _DB4Rec_locID_Index = (short)0;
    const short _DB4Rec_extraID1_Index = (short)1;
    const short _DB4Rec_recType_Index = (short)2;
    const short _DB4Rec_rtnID_Index = (short)3;
    const short _DB4Rec_extraID2_Index = (short)4;
    const short _DB4Rec_date_Index = (short)5;
    const short _DB4Rec_extraID3_Index = (short)6;
    const short _DB4Rec_extraID4_Index = (short)7;
    const short _DB4Rec_extraID5_Index = (short)8;
    const short _DB4Rec_extraID6_Index = (short)9;
    const short _DB4Rec_extraID7_Index = (short)10;
    const short _DB4Rec_userID_Index = (short)11;
    const short _DB4Rec_rtnDMPerc_Index = (short)12;
    const short _DB4Rec_preAutoLdMinInv_Index = (short)13;
    const short _DB4Rec_ingrID_Index = (short)14;
    const short _DB4Rec_version_Index = (short)15;
    const short _DB4Rec_devicID_Index = (short)16;
    const short _DB4Rec_saprDaysBack_Index = (short)17;
    const short _DB4Rec_saprDay1Comp_Index = (short)18;
    const short _DB4Rec_saprDay2Comp_Index = (short)19;
    const short _DB4Rec_saprDay3Comp_Index = (short)20;
    const short _DB4Rec_saprDay4Comp_Index = (short)21;
    const short _DB4Rec_saprDay5Comp_Index = (short)22;
    const short _DB4Rec_preAutoLdWait_Index = (short)23;
    const short _DB4Rec_deletedFlag_Index = (short)24;


    /// <summary>
    /// Only byte 7 is checked. recType is a big-endian Int16 at offset 6, so its low byte sits at
    /// 7, and 0x3c is the constant 60 from recType's table entry. A null array throws, and so does
    /// one shorter than 8 bytes.
    /// </summary>
    public bool IsCorrectType(byte[] aRec)
    {
      if (aRec[7] == 0x3c)
        return true;
      return false;
    }

    /// <summary>
    /// A no-op for this record. It is part of IDB4Record, and this instance is passed to
    /// DB4.SetByteArray as that interface.
    /// </summary>
    public void PostRead()
    {
    }

    /// <summary>
    /// Reads the boxed constant from the static table, so it works before any record bytes are
    /// loaded and never reads the buffer. The cast must match the boxed type exactly: Int32 here,
    /// Int16 for extraID1 and recType. Any other type makes the unbox throw InvalidCastException.
    /// There is no setter.
    /// </summary>
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int32 locID
    {
      get
      {
        return (Int32)_DB4Rec_Flds[_DB4Rec_locID_Index].oConstData;
      }
    }
    /// <summary>
    /// The Length, Reps, RecordOffset, IsConstant and Type properties restate the field's
    /// _DB4Rec_Flds entry as fixed values. Changing a field's layout means changing these, the
    /// table entry and the field attribute together.
    /// </summary>
    [DB4RecordToolGendProp]
    public int locID__Length
    {
      get
      {
        return (int)4;
      }
    }   
    [DB4RecordToolGendProp]
    public int locID__Reps
    {
      get
      {
        return (int)1;
      }
    }   
    [DB4RecordToolGendProp]
    public int locID__RecordOffset
    {
      get
      {
        // Offset 0: locID is the first 4 bytes of both the record and the key.
        return (int)0;
      }
    }   
    [DB4RecordToolGendProp]
    public bool locID__IsConstant
    {
      get
      {
        return true;
      }
    }   
    [DB4RecordToolGendProp]
    public System.Type locID__Type
    {
      get
      {
        // Type.GetType resolves a core type such as System.Int32 from its full name without an
        // assembly qualifier.
        return System.Type.GetType("System.Int32"); 
      }
    }

    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int16 extraID1
    {
      get
      {
        // Unboxed as Int16 because its table entry boxes (Int16)0.
        return (Int16)_DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData;
      }
    }
    [DB4RecordToolGendProp]
    public int extraID1__Length
    {
      get
      {
        return (int)2;
      }
    }   
    [DB4RecordToolGendProp]
    public int extraID1__Reps
    {
      get
      {
        return (int)1;
      }
    }   
    [DB4RecordToolGendProp]
    public int extraID1__RecordOffset
    {
      get
      {
        // 4 is locID's offset 0 plus its length 4.
        return (int)4;
      }
    }   
    [DB4RecordToolGendProp]
    public bool extraID1__IsConstant
    {
      get
      {
        return true;
      }
    }   
    [DB4RecordToolGendProp]
    public System.Type extraID1__Type
    {
      get
      {
        return System.Type.GetType("System.Int16"); 
      }
    }

    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int16 recType
    {
      get
      {
        // Returns the table constant 60, the same value IsCorrectType checks for in byte 7 of raw
        // bytes.
        return (Int16)_DB4Rec_Flds[_DB4Rec_recType_Index].oConstData;
      }
    }
    [DB4RecordToolGendProp]
    public int recType__Length
    {
      get
      {
        return (int)2;
      }
    }   
    [DB4RecordToolGendProp]
    public int recType__Reps
    {
      get
      {
        return (int)1;
      }
    }   
    [DB4RecordToolGendProp]
    public int recType__RecordOffset
    {
      get
      {
        // 6 is extraID1's offset 4 plus its length 2. As a big-endian Int16, the value's low byte
        // lands at offset 7.
        return (int)6;
      }
    }   
    [DB4RecordToolGendProp]
    public bool recType__IsConstant
    {
      get
      {
        return true;
      }
    }   
    [DB4RecordToolGendProp]
    public System.Type recType__Type
    {
      get
      {
        return System.Type.GetType("System.Int16"); 
      }
    }

    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int32 rtnID
    {
      get
      {
        // Throws DB4Exception if no buffer is loaded yet. Unlike the setter, reading never creates
        // an empty record.
        this._DB4Rec_ChkNullGets();
        // The offset comes from the table (8 for rtnID), and the value is read big-endian because
        // this is a key field.
        return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_rtnID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        // Must run before the put: it throws if the field's nDeletedVerN is non-zero, and it
        // creates an empty buffer when _DB4Rec_ms is null, so PutIntBE always gets a live stream
        // and writer.
        this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_rtnID_Index].nDeletedVerN);
        DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_rtnID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    [DB4RecordToolGendProp]
    public int rtnID__Length
    {
      get
      {
        return (int)4;
      }
    }   
    [DB4RecordToolGendProp]
    public int rtnID__Reps
    {
      get
      {
        return (int)1;
      }
    }   
    [DB4RecordToolGendProp]
    public int rtnID__RecordOffset
    {
      get
      {
        // 8 is recType's offset 6 plus its length 2.
        return (int)8;
      }
    }   
    [DB4RecordToolGendProp]
    public bool rtnID__IsConstant
    {
      get
      {
        return false;
      }
    }   
    [DB4RecordToolGendProp]
    public System.Type rtnID__Type
    {
      get
      {
        return System.Type.GetType("System.Int32"); 
      }
    }

    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int32 extraID2
    {
      get
      {
        return (Int32)_DB4Rec_Flds[_DB4Rec_extraID2_Index].oConstData;
      }
    }
    [DB4RecordToolGendProp]
    public int extraID2__Length
    {
      get
      {
        return (int)4;
      }
    }   
    [DB4RecordToolGendProp]
    public int extraID2__Reps
    {
      get
      {
        return (int)1;
      }
    }   
    [DB4RecordToolGendProp]
    public int extraID2__RecordOffset
    {
      get
      {
        // 12 is rtnID's offset 8 plus 4.
        return (int)12;
      }
    }   
    [DB4RecordToolGendProp]
    public bool extraID2__IsConstant
    {
      get
      {
        return true;
      }
    }   
    [DB4RecordToolGendProp]
    public System.Type extraID2__Type
    {
      get
      {
        return System.Type.GetType("System.Int32"); 
      }
    }

    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int64 date
    {
      get
      {
        this._DB4Rec_ChkNullGets();
        // Reads all 8 bytes at offset 16 as one big-endian Int64.
        return DB4.GetLongBE(_DB4Rec_Flds[_DB4Rec_date_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_date_Index].nDeletedVerN);
        DB4.PutLongBE(_DB4Rec_Flds[_DB4Rec_date_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    [DB4RecordToolGendProp]
    public int date__Length
    {
      get
      {
        return (int)8;
      }
    }   
    [DB4RecordToolGendProp]
    public int date__Reps
    {
      get
      {
        return (int)1;
      }
    }   
    [DB4RecordToolGendProp]
    public int date__RecordOffset
    {
      get
      {
        // 16 is extraID2's offset 12 plus 4.
        return (int)16;
      }
    }   
    [DB4RecordToolGendProp]
    public bool date__IsConstant
    {
      get
      {
        return false;
      }
    }   
    [DB4RecordToolGendProp]
    public System.Type date__Type
    {
      get
      {
        return System.Type.GetType("System.Int64"); 
      }
    }

    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int32 extraID3
    {
      get
      {
        return (Int32)_DB4Rec_Flds[_DB4Rec_extraID3_Index].oConstData;
      }
    }
    [DB4RecordToolGendProp]
    public int extraID3__Length
    {
      get
      {
        return (int)4;
      }
    }   
    [DB4RecordToolGendProp]
    public int extraID3__Reps
    {
      get
      {
        return (int)1;
      }
    }   
    [DB4RecordToolGendProp]
    public int extraID3__RecordOffset
    {
      get
      {
        // 24 is date's offset 16 plus its 8 bytes.
        return (int)24;
      }
    }   
    [DB4RecordToolGendProp]
    public bool extraID3__IsConstant
    {
      get
      {
        return true;
      }
    }   
    [DB4RecordToolGendProp]
    public System.Type extraID3__Type
    {
      get
      {
        return System.Type.GetType("System.Int32"); 
      }
    }

    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int32 extraID4
    {
      get
      {
        return (Int32)_DB4Rec_Flds[_DB4Rec_extraID4_Index].oConstData;
      }
    }
    [DB4RecordToolGendProp]
    public int extraID4__Length
    {
      get
      {
        return (int)4;
      }
    }   
    [DB4RecordToolGendProp]
    public int extraID4__Reps
    {
      get
      {
        return (int)1;
      }
    }   
    [DB4RecordToolGendProp]
    public int extraID4__RecordOffset
    {
      get
      {
        return (int)28;
      }
    }   
    [DB4RecordToolGendProp]
    public bool extraID4__IsConstant
    {
      get
      {
        return true;
      }
    }   
    [DB4RecordToolGendProp]
    public System.Type extraID4__Type
    {
      get
      {
        return System.Type.GetType("System.Int32"); 
      }
    }

    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int32 extraID5
    {
      get
      {
        return (Int32)_DB4Rec_Flds[_DB4Rec_extraID5_Index].oConstData;
      }
    }
    [DB4RecordToolGendProp]
    public int extraID5__Length
    {
      get
      {
        return (int)4;
      }
    }   
    [DB4RecordToolGendProp]
    public int extraID5__Reps
    {
      get
      {
        return (int)1;
      }
    }   
    [DB4RecordToolGendProp]
    public int extraID5__RecordOffset
    {
      get
      {
        return (int)32;
      }
    }   
    [DB4RecordToolGendProp]
    public bool extraID5__IsConstant
    {
      get
      {
        return true;
      }
    }   
    [DB4RecordToolGendProp]
    public System.Type extraID5__Type
    {
      get
      {
        return System.Type.GetType("System.Int32"); 
      }
    }

    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int32 extraID6
    {
      get
      {
        return (Int32)_DB4Rec_Flds[_DB4Rec_extraID6_Index].oConstData;
      }
    }
    [DB4RecordToolGendProp]
    public int extraID6__Length
    {
      get
      {
        return (int)4;
      }
    }   
    [DB4RecordToolGendProp]
    public int extraID6__Reps
    {
      get
      {
        return (int)1;
      }
    }   
    [DB4RecordToolGendProp]
    public int extraID6__RecordOffset
    {
      get
      {
        return (int)36;
      }
    }   
    [DB4RecordToolGendProp]
    public bool extraID6__IsConstant
    {
      get
      {
        return true;
      }
    }   
    [DB4RecordToolGendProp]
    public System.Type extraID6__Type
    {
      get
      {
        return System.Type.GetType("System.Int32"); 
      }
    }

    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int32 extraID7
    {
      get
      {
        return (Int32)_DB4Rec_Flds[_DB4Rec_extraID7_Index].oConstData;
      }
    }
    [DB4RecordToolGendProp]
    public int extraID7__Length
    {
      get
      {
        return (int)4;
      }
    }   
    [DB4RecordToolGendProp]
    public int extraID7__Reps
    {
      get
      {
        return (int)1;
      }
    }   
    [DB4RecordToolGendProp]
    public int extraID7__RecordOffset
    {
      get
      {
        // 40 makes extraID7 the last key field; its 4 bytes end at 44, which equals
        // _DB4Rec_nKeyLth.
        return (int)40;
      }
    }   
    [DB4RecordToolGendProp]
    public bool extraID7__IsConstant
    {
      get
      {
        return true;
      }
    }   
    [DB4RecordToolGendProp]
    public System.Type extraID7__Type
    {
      get
      {
        return System.Type.GetType("System.Int32"); 
      }
    }

    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int32 userID
    {
      get
      {
        this._DB4Rec_ChkNullGets();
        // Uses DB4.GetInt rather than GetIntBE, matching the Int32 type in its attribute and
        // unlike the Int32BE key fields.
        return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_userID_Index].nDeletedVerN);
        DB4.PutInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    [DB4RecordToolGendProp]
    public int userID__Length
    {
      get
      {
        return (int)4;
      }
    }   
    [DB4RecordToolGendProp]
    public int userID__Reps
    {
      get
      {
        return (int)1;
      }
    }   
    [DB4RecordToolGendProp]
    public int userID__RecordOffset
    {
      get
      {
        // 44 is the first byte after the key, so data fields start right where RetrieveKey's span
        // ends.
        return (int)44;
      }
    }   
    [DB4RecordToolGendProp]
    public bool userID__IsConstant
    {
      get
      {
        return false;
      }
    }   
    [DB4RecordToolGendProp]
    public System.Type userID__Type
    {
      get
      {
        return System.Type.GetType("System.Int32"); 
      }
    }

    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Double rtnDMPerc
    {
      get
      {
        this._DB4Rec_ChkNullGets();
        // An 8-byte double. Its table entry uses DB4.InitDouble as the initializer, where the
        // other data fields use DB4.InitZero.
        return DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_rtnDMPerc_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_rtnDMPerc_Index].nDeletedVerN);
        DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_rtnDMPerc_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    [DB4RecordToolGendProp]
    public int rtnDMPerc__Length
    {
      get
      {
        return (int)8;
      }
    }   
    [DB4RecordToolGendProp]
    public int rtnDMPerc__Reps
    {
      get
      {
        return (int)1;
      }
    }   
    [DB4RecordToolGendProp]
    public int rtnDMPerc__RecordOffset
    {
      get
      {
        // 48 is userID's offset 44 plus 4.
        return (int)48;
      }
    }   
    [DB4RecordToolGendProp]
    public bool rtnDMPerc__IsConstant
    {
      get
      {
        return false;
      }
    }   
    [DB4RecordToolGendProp]
    public System.Type rtnDMPerc__Type
    {
      get
      {
        return System.Type.GetType("System.Double"); 
      }
    }

    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int32 preAutoLdMinInv
    {
      get
      {
        this._DB4Rec_ChkNullGets();
        return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_preAutoLdMinInv_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_preAutoLdMinInv_Index].nDeletedVerN);
        DB4.PutInt(_DB4Rec_Flds[_DB4Rec_preAutoLdMinInv_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    [DB4RecordToolGendProp]
    public int preAutoLdMinInv__Length
    {
      get
      {
        return (int)4;
      }
    }   
    [DB4RecordToolGendProp]
    public int preAutoLdMinInv__Reps
    {
      get
      {
        return (int)1;
      }
    }   
    [DB4RecordToolGendProp]
    public int preAutoLdMinInv__RecordOffset
    {
      get
      {
        // 56 is rtnDMPerc's offset 48 plus its 8 bytes.
        return (int)56;
      }
    }   
    [DB4RecordToolGendProp]
    public bool preAutoLdMinInv__IsConstant
    {
      get
      {
        return false;
      }
    }   
    [DB4RecordToolGendProp]
    public System.Type preAutoLdMinInv__Type
    {
      get
      {
        return System.Type.GetType("System.Int32"); 
      }
    }

    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int32 ingrID
    {
      get
      {
        this._DB4Rec_ChkNullGets();
        return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_ingrID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_ingrID_Index].nDeletedVerN);
        DB4.PutInt(_DB4Rec_Flds[_DB4Rec_ingrID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    [DB4RecordToolGendProp]
    public int ingrID__Length
    {
      get
      {
        return (int)4;
      }
    }   
    [DB4RecordToolGendProp]
    public int ingrID__Reps
    {
      get
      {
        return (int)1;
      }
    }   
    [DB4RecordToolGendProp]
    public int ingrID__RecordOffset
    {
      get
      {
        // 60 is preAutoLdMinInv's offset 56 plus 4.
        return (int)60;
      }
    }   
    [DB4RecordToolGendProp]
    public bool ingrID__IsConstant
    {
      get
      {
        return false;
      }
    }   
    [DB4RecordToolGendProp]
    public System.Type ingrID__Type
    {
      get
      {
        return System.Type.GetType("System.Int32"); 
      }
    }

    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int16 version
    {
      get
      {
        this._DB4Rec_ChkNullGets();
        // This stored Int16 is record data. It is separate from RecVer, which returns
        // _DB4Rec_nVerN, and from RecDefVer.
        return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_version_Index].nDeletedVerN);
        DB4.PutShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    [DB4RecordToolGendProp]
    public int version__Length
    {
      get
      {
        return (int)2;
      }
    }   
    [DB4RecordToolGendProp]
    public int version__Reps
    {
      get
      {
        return (int)1;
      }
    }   
    [DB4RecordToolGendProp]
    public int version__RecordOffset
    {
      get
      {
        // 64 is ingrID's offset 60 plus 4.
        return (int)64;
      }
    }   
    [DB4RecordToolGendProp]
    public bool version__IsConstant
    {
      get
      {
        return false;
      }
    }   
    [DB4RecordToolGendProp]
    public System.Type version__Type
    {
      get
      {
        return System.Type.GetType("System.Int16"); 
      }
    }

    [DB4RecordField]
    [DB4RecordToolGendProp]
    public Int16 devicID
    {
      get
      {
        this._DB4Rec_ChkNullGets();
        return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_devicID_Index].nDeletedVerN);
        DB4.PutShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    [DB4RecordToolGendProp]
    public int devicID__Length
    {
      get
      {
        return (int)2;
      }
    }   
    [DB4RecordToolGendProp]
    public int devicID__Reps
    {
      get
      {
        return (int)1;
      }
    }   
    [DB4RecordToolGendProp]
    public int devicID__RecordOffset
    {
      get
      {
        // 66 is version's offset 64 plus 2, and the byte fields follow from 68.
        return (int)66;
      }
    }   
    [DB4RecordToolGendProp]
    public bool devicID__IsConstant
    {
      get
      {
        return false;
      }
    }   
    [DB4RecordToolGendProp]
    public System.Type devicID__Type
    {
      get
      {
        return System.Type.GetType("System.Int16"); 
      }
    }

    [DB4RecordField]
    [DB4RecordToolGendProp]
    public byte saprDaysBack
    {
      get
      {
        this._DB4Rec_ChkNullGets();
        // The byte fields at offsets 68 to 75 are one byte each, so each holds 0 to 255 and needs
        // no byte order.
        return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_saprDaysBack_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_saprDaysBack_Index].nDeletedVerN);
        DB4.PutByte(_DB4Rec_Flds[_DB4Rec_saprDaysBack_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    [DB4RecordToolGendProp]
    public int saprDaysBack__Length
    {
      get
      {
        return (int)1;
      }
    }   
    [DB4RecordToolGendProp]
    public int saprDaysBack__Reps
    {
      get
      {
        return (int)1;
      }
    }   
    [DB4RecordToolGendProp]
    public int saprDaysBack__RecordOffset
    {
      get
      {
        // 68 is devicID's offset 66 plus 2.
        return (int)68;
      }
    }   
    [DB4RecordToolGendProp]
    public bool saprDaysBack__IsConstant
    {
      get
      {
        return false;
      }
    }   
    [DB4RecordToolGendProp]
    public System.Type saprDaysBack__Type
    {
      get
      {
        return System.Type.GetType("System.Byte"); 
      }
    }

    [DB4RecordField]
    [DB4RecordToolGendProp]
    public byte saprDay1Comp
    {
      get
      {
        this._DB4Rec_ChkNullGets();
        return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_saprDay1Comp_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_saprDay1Comp_Index].nDeletedVerN);
        DB4.PutByte(_DB4Rec_Flds[_DB4Rec_saprDay1Comp_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    [DB4RecordToolGendProp]
    public int saprDay1Comp__Length
    {
      get
      {
        return (int)1;
      }
    }   
    [DB4RecordToolGendProp]
    public int saprDay1Comp__Reps
    {
      get
      {
        return (int)1;
      }
    }   
    [DB4RecordToolGendProp]
    public int saprDay1Comp__RecordOffset
    {
      get
      {
        return (int)69;
      }
    }   
    [DB4RecordToolGendProp]
    public bool saprDay1Comp__IsConstant
    {
      get
      {
        return false;
      }
    }   
    [DB4RecordToolGendProp]
    public System.Type saprDay1Comp__Type
    {
      get
      {
        return System.Type.GetType("System.Byte"); 
      }
    }

    [DB4RecordField]
    [DB4RecordToolGendProp]
    public byte saprDay2Comp
    {
      get
      {
        this._DB4Rec_ChkNullGets();
        return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_saprDay2Comp_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_saprDay2Comp_Index].nDeletedVerN);
        DB4.PutByte(_DB4Rec_Flds[_DB4Rec_saprDay2Comp_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    [DB4RecordToolGendProp]
    public int saprDay2Comp__Length
    {
      get
      {
        return (int)1;
      }
    }   
    [DB4RecordToolGendProp]
    public int saprDay2Comp__Reps
    {
      get
      {
        return (int)1;
      }
    }   
    [DB4RecordToolGendProp]
    public int saprDay2Comp__RecordOffset
    {
      get
      {
        return (int)70;
      }
    }   
    [DB4RecordToolGendProp]
    public bool saprDay2Comp__IsConstant
    {
      get
      {
        return false;
      }
    }   
    [DB4RecordToolGendProp]
    public System.Type saprDay2Comp__Type
    {
      get
      {
        return System.Type.GetType("System.Byte"); 
      }
    }

    [DB4RecordField]
    [DB4RecordToolGendProp]
    public byte saprDay3Comp
    {
      get
      {
        this._DB4Rec_ChkNullGets();
        return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_saprDay3Comp_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_saprDay3Comp_Index].nDeletedVerN);
        DB4.PutByte(_DB4Rec_Flds[_DB4Rec_saprDay3Comp_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    [DB4RecordToolGendProp]
    public int saprDay3Comp__Length
    {
      get
      {
        return (int)1;
      }
    }   
    [DB4RecordToolGendProp]
    public int saprDay3Comp__Reps
    {
      get
      {
        return (int)1;
      }
    }   
    [DB4RecordToolGendProp]
    public int saprDay3Comp__RecordOffset
    {
      get
      {
        return (int)71;
      }
    }   
    [DB4RecordToolGendProp]
    public bool saprDay3Comp__IsConstant
    {
      get
      {
        return false;
      }
    }   
    [DB4RecordToolGendProp]
    public System.Type saprDay3Comp__Type
    {
      get
      {
        return System.Type.GetType("System.Byte"); 
      }
    }

    [DB4RecordField]
    [DB4RecordToolGendProp]
    public byte saprDay4Comp
    {
      get
      {
        this._DB4Rec_ChkNullGets();
        return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_saprDay4Comp_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_saprDay4Comp_Index].nDeletedVerN);
        DB4.PutByte(_DB4Rec_Flds[_DB4Rec_saprDay4Comp_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    [DB4RecordToolGendProp]
    public int saprDay4Comp__Length
    {
      get
      {
        return (int)1;
      }
    }   
    [DB4RecordToolGendProp]
    public int saprDay4Comp__Reps
    {
      get
      {
        return (int)1;
      }
    }   
    [DB4RecordToolGendProp]
    public int saprDay4Comp__RecordOffset
    {
      get
      {
        return (int)72;
      }
    }   
    [DB4RecordToolGendProp]
    public bool saprDay4Comp__IsConstant
    {
      get
      {
        return false;
      }
    }   
    [DB4RecordToolGendProp]
    public System.Type saprDay4Comp__Type
    {
      get
      {
        return System.Type.GetType("System.Byte"); 
      }
    }

    [DB4RecordField]
    [DB4RecordToolGendProp]
    public byte saprDay5Comp
    {
      get
      {
        this._DB4Rec_ChkNullGets();
        return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_saprDay5Comp_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_saprDay5Comp_Index].nDeletedVerN);
        DB4.PutByte(_DB4Rec_Flds[_DB4Rec_saprDay5Comp_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    [DB4RecordToolGendProp]
    public int saprDay5Comp__Length
    {
      get
      {
        return (int)1;
      }
    }   
    [DB4RecordToolGendProp]
    public int saprDay5Comp__Reps
    {
      get
      {
        return (int)1;
      }
    }   
    [DB4RecordToolGendProp]
    public int saprDay5Comp__RecordOffset
    {
      get
      {
        return (int)73;
      }
    }   
    [DB4RecordToolGendProp]
    public bool saprDay5Comp__IsConstant
    {
      get
      {
        return false;
      }
    }   
    [DB4RecordToolGendProp]
    public System.Type saprDay5Comp__Type
    {
      get
      {
        return System.Type.GetType("System.Byte"); 
      }
    }

    [DB4RecordField]
    [DB4RecordToolGendProp]
    public byte preAutoLdWait
    {
      get
      {
        this._DB4Rec_ChkNullGets();
        return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_preAutoLdWait_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_preAutoLdWait_Index].nDeletedVerN);
        DB4.PutByte(_DB4Rec_Flds[_DB4Rec_preAutoLdWait_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    [DB4RecordToolGendProp]
    public int preAutoLdWait__Length
    {
      get
      {
        return (int)1;
      }
    }   
    [DB4RecordToolGendProp]
    public int preAutoLdWait__Reps
    {
      get
      {
        return (int)1;
      }
    }   
    [DB4RecordToolGendProp]
    public int preAutoLdWait__RecordOffset
    {
      get
      {
        return (int)74;
      }
    }   
    [DB4RecordToolGendProp]
    public bool preAutoLdWait__IsConstant
    {
      get
      {
        return false;
      }
    }   
    [DB4RecordToolGendProp]
    public System.Type preAutoLdWait__Type
    {
      get
      {
        return System.Type.GetType("System.Byte"); 
      }
    }

    [DB4RecordField]
    [DB4RecordToolGendProp]
    public byte deletedFlag
    {
      get
      {
        this._DB4Rec_ChkNullGets();
        return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        this._DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nDeletedVerN);
        DB4.PutByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    [DB4RecordToolGendProp]
    public int deletedFlag__Length
    {
      get
      {
        return (int)1;
      }
    }   
    [DB4RecordToolGendProp]
    public int deletedFlag__Reps
    {
      get
      {
        return (int)1;
      }
    }   
    [DB4RecordToolGendProp]
    public int deletedFlag__RecordOffset
    {
      get
      {
        // 75 is the last byte of the record; adding its length 1 gives the 76 in
        // _DB4Rec_nDefRecLth.
        return (int)75;
      }
    }   
    [DB4RecordToolGendProp]
    public bool deletedFlag__IsConstant
    {
      get
      {
        return false;
      }
    }   
    [DB4RecordToolGendProp]
    public System.Type deletedFlag__Type
    {
      get
      {
        return System.Type.GetType("System.Byte"); 
      }
    }

    private void _DB4Rec_DummyToPreventUnreferencedSymbols()
    {
      _locID.dummy = _extraID1.dummy = _recType.dummy = _rtnID.dummy = _extraID2.dummy = _date.dummy = _extraID3.dummy = _extraID4.dummy = _extraID5.dummy = _extraID6.dummy = _extraID7.dummy = _userID.dummy = _rtnDMPerc.dummy = _preAutoLdMinInv.dummy = _ingrID.dummy = _version.dummy = _devicID.dummy = _saprDaysBack.dummy = _saprDay1Comp.dummy = _saprDay2Comp.dummy = _saprDay3Comp.dummy = _saprDay4Comp.dummy = _saprDay5Comp.dummy = _preAutoLdWait.dummy = _deletedFlag.dummy = (short)0;
    }

    /// <summary>
    /// The first attribute restates the record constants in order: key length 44, version 1, 11 key
    /// fields, 50 extra bytes, the type name, 25 fields and the legacy flag. The field attributes
    /// that follow repeat the offset, length, initializer name, type and key position of table
    /// entries. Keep all of these in step with the DB4Fld entries below, which hold offset, length,
    /// initializer, constant value, names, type and length again.
    /// </summary>
    [DB4RecordPersistRecInfoAttribute((short)44, (short)1, (short)11, (short)50, "sPreRtnAct", (short)25, true)]
    [DB4RecordPersistFldInfoAttribute((short)0, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, (object)0, "locID", "locID", "System.Int32", "locID", false, (short)1, false, false, (short)0, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfoAttribute((short)4, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.Int16BE, (object)0, "extraID1", "extraID1", "System.Int16", "extraID1", false, (short)2, false, false, (short)1, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfoAttribute((short)12, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, (object)0, "extraID2", "extraID2", "System.Int32", "extraID2", false, (short)5, false, false, (short)4, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfoAttribute((short)16, (short)8, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int64BE, typeof(DB4RecordNullPlaceHolder), "date", "date", "System.Int64", "date", false, (short)6, false, false, (short)5, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfoAttribute((short)24, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, (object)0, "extraID3", "extraID3", "System.Int32", "extraID3", false, (short)7, false, false, (short)6, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfoAttribute((short)28, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, (object)0, "extraID4", "extraID4", "System.Int32", "extraID4", false, (short)8, false, false, (short)7, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfoAttribute((short)32, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, (object)0, "extraID5", "extraID5", "System.Int32", "extraID5", false, (short)9, false, false, (short)8, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfoAttribute((short)36, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, (object)0, "extraID6", "extraID6", "System.Int32", "extraID6", false, (short)10, false, false, (short)9, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfoAttribute((short)40, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, (object)0, "extraID7", "extraID7", "System.Int32", "extraID7", false, (short)11, false, false, (short)10, "", "", "", "", "", "", (short)1)]
    [DB4RecordPersistFldInfoAttribute((short)44, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, (short)0, false, false, (short)11, "", "", "", "", "", "", (short)1)]
    private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[]{
                new DB4Fld(0, 4, 0, new Init(DB4.InitConstInt32BE), 
                    (object)(Int32)0, "locID", "locID", typeof(Int32), 0, 1, 4), 
                new DB4Fld(4, 2, 0, new Init(DB4.InitConstInt16BE), 
                    (object)(Int16)0, "extraID1", "extraID1", typeof(Int16), 0, 1, 2), 
                new DB4Fld(6, 2, 0, new Init(DB4.InitConstInt16BE), 
                    (object)(Int16)60, "recType", "recType", typeof(Int16), 0, 1, 2), 
                new DB4Fld(8, 4, 0, new Init(DB4.InitZero), 
                    null, "rtnID", "rtnID", typeof(Int32), 0, 1, 4), 
                new DB4Fld(12, 4, 0, new Init(DB4.InitConstInt32BE), 
                    (object)(Int32)0, "extraID2", "extraID2", typeof(Int32), 0, 1, 4), 
                new DB4Fld(16, 8, 0, new Init(DB4.InitZero), 
                    null, "date", "date", typeof(Int64), 0, 1, 8), 
                new DB4Fld(24, 4, 0, new Init(DB4.InitConstInt32BE), 
                    (object)(Int32)0, "extraID3", "extraID3", typeof(Int32), 0, 1, 4), 
                new DB4Fld(28, 4, 0, new Init(DB4.InitConstInt32BE), 
                    (object)(Int32)0, "extraID4", "extraID4", typeof(Int32), 0, 1, 4), 
                new DB4Fld(32, 4, 0, new Init(DB4.InitConstInt32BE), 
                    (object)(Int32)0, "extraID5", "extraID5", typeof(Int32), 0, 1, 4), 
                new DB4Fld(36, 4, 0, new Init(DB4.InitConstInt32BE), 
                    (object)(Int32)0, "extraID6", "extraID6", typeof(Int32), 0, 1, 4), 
                new DB4Fld(40, 4, 0, new Init(DB4.InitConstInt32BE), 
                    (object)(Int32)0, "extraID7", "extraID7", typeof(Int32), 0, 1, 4), 
                new DB4Fld(44, 4, 0, new Init(DB4.InitZero), 
                    null, "userID", "userID", typeof(Int32), 0, 1, 4), 
                new DB4Fld(48, 8, 0, new Init(DB4.InitDouble), 
                    null, "rtnDMPerc", "rtnDMPerc", typeof(Double), 0, 1, 8), 
                new DB4Fld(56, 4, 0, new Init(DB4.InitZero), 
                    null, "preAutoLdMinInv", "preAutoLdMinInv", typeof(Int32), 0, 1, 4), 
                new DB4Fld(60, 4, 0, new Init(DB4.InitZero), 
                    null, "ingrID", "ingrID", typeof(Int32), 0, 1, 4), 
                new DB4Fld(64, 2, 0, new Init(DB4.InitZero), 
                    null, "version", "version", typeof(Int16), 0, 1, 2), 
                new DB4Fld(66, 2, 0, new Init(DB4.InitZero), 
                    null, "devicID", "devicID", typeof(Int16), 0, 1, 2), 
                new DB4Fld(68, 1, 0, new Init(DB4.InitZero), 
                    null, "saprDaysBack", "saprDaysBack", typeof(byte), 0, 1, 1), 
                new DB4Fld(69, 1, 0, new Init(DB4.InitZero), 
                    null, "saprDay1Comp", "saprDay1Comp", typeof(byte), 0, 1, 1), 
                new DB4Fld(70, 1, 0, new Init(DB4.InitZero), 
                    null, "saprDay2Comp", "saprDay2Comp", typeof(byte), 0, 1, 1), 
                new DB4Fld(71, 1, 0, new Init(DB4.InitZero), 
                    null, "saprDay3Comp", "saprDay3Comp", typeof(byte), 0, 1, 1), 
                new DB4Fld(72, 1, 0, new Init(DB4.InitZero), 
                    null, "saprDay4Comp", "saprDay4Comp", typeof(byte), 0, 1, 1), 
                new DB4Fld(73, 1, 0, new Init(DB4.InitZero), 
                    null, "saprDay5Comp", "saprDay5Comp", typeof(byte), 0, 1, 1), 
                new DB4Fld(74, 1, 0, new Init(DB4.InitZero), 
                    null, "preAutoLdWait", "preAutoLdWait", typeof(byte), 0, 1, 1), 
                new DB4Fld(75, 1, 0, new Init(DB4.InitZero), 
                    null, "deletedFlag", "deletedFlag", typeof(byte), 0, 1, 1)};
    #endregion

    [DB4RecordToolGend]
    public void SetByteArray(byte[] aRec,  short nRecLth)
    {
      // Stored before the call because the length is passed by reference and DB4.SetByteArray may
      // update it.
      _DB4Rec_nRecLth = nRecLth;
      // DB4.SetByteArray receives the bytes, this record and its field table. It replaces the
      // stream, reader, writer, loaded version and data array through the ref parameters; after
      // it, getters no longer throw for a missing buffer.
      DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, 
           _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, (IDB4Record)this, _DB4Rec_Flds);
    }

    /// <summary>
    /// These wrap WorkBuffer and are assigned only in the WorkBuffer getter, so they stay null
    /// until that getter has run once.
    /// </summary>
    MemoryStream _DB4Rec_ms_prealloc;
    BinaryReader _DB4Rec_br_prealloc;
    BinaryWriter _DB4Rec_bw_prealloc;
    [DB4RecordToolGend]
    public void SetByteArrayNxt(byte[] aRec, short nRecLth)
    {
      _DB4Rec_nRecLth = nRecLth;
      // Same as SetByteArray, but it also passes the preallocated stream, reader and writer. Those
      // are null unless WorkBuffer has been read first.
      DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN,
           _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, (IDB4Record)this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
    }
    [DB4RecordToolGend]
    public short RecVer
    {
      get 
      {
        // Version taken from the last loaded record; it is 0 (the default for a short field) until
        // SetByteArray or SetByteArrayNxt sets it.
        return _DB4Rec_nVerN;
      }
    }
    [DB4RecordToolGend]
    public short RecDefVer
    {
      get 
      {
        return _DB4Rec_nCurrVer;
      }
    }
    [DB4RecordToolGend]
    public short KeyLth
    {
      get 
      {
        return _DB4Rec_nKeyLth;
      }
    }
    [DB4RecordToolGend]
    public bool Legacy
    {
      get 
      {
        return _DB4Rec_bLegacy;
      }
    }
    [DB4RecordToolGend]
    public byte[] WorkBuffer
    {
      get
      {
        // Created only once. Later reads return the same array, and the prealloc stream, reader
        // and writer keep pointing at it.
        if (_DB4Rec_baWorkBuffer == null)
        {
          // The size is the field length from the table plus the 50 extra bytes; for example, a
          // field length of 76 gives a 126-byte array.
          _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
          _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
          _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
          _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
        }
        return _DB4Rec_baWorkBuffer;
      }
    }
    [DB4RecordToolGend]
    public byte[] GetByteArray(out Int16 nRecLth)
    {
      // The length is whatever the last load, SetEmpty or Initialize left in _DB4Rec_nRecLth, not
      // something recomputed here.
      nRecLth = _DB4Rec_nRecLth;
      // The bytes are produced by DB4.GetByteArray from this record using definition version 1 and
      // key length 44.
      return DB4.GetByteArray((IDB4Record)this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
    }
    [DB4RecordToolGend]
    public void InitConstants()
    {
      DB4.InitConstants((IDB4Record)this);
    }

    [DB4RecordToolGend]
    public byte[] RetrieveKey()
    {
      // Passes _DB4Rec_baDataRecord as it is, which is null until a load, SetEmpty or Initialize
      // has run.
      return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, (IDB4Record)this);
    }

    [DB4RecordToolGend]
    public void SetEmpty()
    {
      // Replaces the data array with DB4.SetEmpty's result and swaps in a new stream, reader,
      // writer and length by reference. _DB4Rec_ChkEmpty and InitKey call this when no buffer
      // exists yet.
      _DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
    }

    [DB4RecordToolGend]
    public void Initialize()
    {
      // Like SetEmpty, but it also passes this record to DB4.Initialize, and the returned array
      // becomes the current record bytes.
      _DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, (IDB4Record)this, ref _DB4Rec_nRecLth);
    }

    [DB4RecordToolGend]
    public void InitBitFldState(short nIndex)
    {
      // With no bit fields defined, every index falls through to default and nothing changes.
      switch (nIndex)
      {
        default: 
          break;
      }
    }

    [DB4RecordToolGend]
    public void ResetBitFldState(short nIndex)
    {
      // With no bit fields, this does nothing for any index, just like InitBitFldState.
      switch (nIndex)
      {
        default: 
          break;
      }
    }

    [DB4RecordToolGend]
    public void InitKey()
    {
      // Creates an empty buffer first so DB4.InitKey never gets a null stream, reader or writer.
      if (_DB4Rec_ms == null)
        this.SetEmpty();
      // Covers the first 11 table entries, the key fields at offsets 0 to 43.
      DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, (IDB4Record)this);
    }
    [DB4RecordToolGend]
    public void InitUnusedBitFlds()
    {
    }

    [DB4RecordToolGend]
    public DB4Fld[] RecordFieldArray
    {
      get
      {
        // Returns the shared static array itself, not a copy, so changing an entry affects every
        // instance of this record type.
        return _DB4Rec_Flds;
      }
    }
    [DB4RecordToolGend]
    public short ExtraBytes
    {
      get
      {
        return _DB4Rec_nExtraBytes;
      }
    }
    [DB4RecordToolGend]
    public short RecordLth
    {
     get
     {
      return _DB4Rec_nDefRecLth;
     }
    }
    [DB4RecordToolGend]
    public string RecordType
    {
     get
     {
      return _DB4Rec_strRecType;
     }
    }
    [DB4RecordToolGend]
    public MemoryStream MemStream
    {
     get
     {
      // Returns the live stream; it, BReader and BWriter are null until a load, SetEmpty or
      // Initialize has run.
      return _DB4Rec_ms;
     }
    }
    [DB4RecordToolGend]
    public BinaryReader BReader
    {
     get
     {
      return _DB4Rec_br;
     }
    }
    [DB4RecordToolGend]
    public BinaryWriter BWriter
    {
     get
     {
      return _DB4Rec_bw;
     }
    }
    [DB4RecordToolGend]
    public byte[] ByteArray
    {
      get
      {
        // Returns the live array, not a copy, so setter writes through the stream show up in it.
        return _DB4Rec_baDataRecord;
      }
    }
    [DB4RecordToolGend]
    public short CountKeyFields
    {
      get
      {
        return _DB4Rec_nKeyFlds;
      }
    }
    [DB4RecordToolGend]
    public object[] ItemArray
    {
      get
      {
        // Builds a new array in _Index order: constants come from the table and variable fields
        // from the buffer. Without a loaded buffer, the first variable field, rtnID, throws
        // through _DB4Rec_ChkNullGets.
        return new object[]{locID
,extraID1
,recType
,rtnID
,extraID2
,date
,extraID3
,extraID4
,extraID5
,extraID6
,extraID7
,userID
,rtnDMPerc
,preAutoLdMinInv
,ingrID
,version
,devicID
,saprDaysBack
,saprDay1Comp
,saprDay2Comp
,saprDay3Comp
,saprDay4Comp
,saprDay5Comp
,preAutoLdWait
,deletedFlag};
      }
      set 
      {
// Only the 16 non-constant positions (3, 5 and 11 to 24) are written; constant positions are
// ignored. The array needs at least 25 elements. Each cast unboxes, so an element of the wrong
// boxed type, such as an int where a byte is expected, throws InvalidCastException. Each
// assignment goes through the property setter, so on an empty record the first one, rtnID, creates
// the buffer.
this.rtnID = (Int32)value[3];
this.date = (Int64)value[5];
this.userID = (Int32)value[11];
this.rtnDMPerc = (Double)value[12];
this.preAutoLdMinInv = (Int32)value[13];
this.ingrID = (Int32)value[14];
this.version = (Int16)value[15];
this.devicID = (Int16)value[16];
this.saprDaysBack = (byte)value[17];
this.saprDay1Comp = (byte)value[18];
this.saprDay2Comp = (byte)value[19];
this.saprDay3Comp = (byte)value[20];
this.saprDay4Comp = (byte)value[21];
this.saprDay5Comp = (byte)value[22];
this.preAutoLdWait = (byte)value[23];
this.deletedFlag = (byte)value[24];
      }
    }
    [DB4RecordToolGend]
    public object Clone()
    {
      // Copies the loaded version, the stored length and the record bytes. WorkBuffer and its
      // prealloc streams are not copied, so the clone creates its own on first use.
      sPreRtnAct Rec = new sPreRtnAct();
      Rec._DB4Rec_nVerN = this._DB4Rec_nVerN;
      Rec._DB4Rec_nRecLth = this._DB4Rec_nRecLth;      
      // If the source has no data array, the clone keeps null streams, and reading its variable
      // fields throws just as on the source.
      if (_DB4Rec_baDataRecord != null)
      {
        // Array.Clone gives the copy its own bytes, and the new stream, reader and writer wrap
        // that copy, so writes to the clone never reach the original.
        Rec._DB4Rec_baDataRecord = (byte[])this._DB4Rec_baDataRecord.Clone();
        Rec._DB4Rec_ms = new MemoryStream(Rec._DB4Rec_baDataRecord);
        Rec._DB4Rec_br = new BinaryReader(Rec._DB4Rec_ms);
        Rec._DB4Rec_bw = new BinaryWriter(Rec._DB4Rec_ms);
      }
      
      return Rec;
    }

    internal void _DB4Rec_ChkNullGets()
    {
      // Every variable-field getter calls this. It throws DB4Exception with the message looked up
      // under GetNullRec when no stream exists, instead of failing inside DB4's read helpers.
      if (_DB4Rec_ms == null)
        throw (new DB4Exception(DB4.LookUpExpString("GetNullRec")));
    }

    internal void _DB4Rec_ChkEmpty(short nDeleted)
    {
      // The deleted check comes first, so a field whose nDeletedVerN is non-zero throws
      // DB4Exception (SetDelFld) even on a record with no buffer, and no empty buffer is created.
      if (nDeleted != 0)
        throw (new DB4Exception(DB4.LookUpExpString("SetDelFld")));
      // Creates an empty record on the first write, so setters work on a fresh instance, while
      // getters on that same fresh instance still throw.
      if (_DB4Rec_ms == null)
        this.SetEmpty();
    }

  }
}
