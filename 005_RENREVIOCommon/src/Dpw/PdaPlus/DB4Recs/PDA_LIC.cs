/*
 * Maps one fixed-layout binary record of type PDA_Lic onto typed properties, reading and writing
 * each field in place in a byte array through a MemoryStream with a BinaryReader and BinaryWriter.
 * The static field table, the persist attributes and the literal per-field properties all describe
 * the same layout: a constant type byte, a 40-byte name, a device-type byte and three big-endian
 * integers, which together form a 54-byte key, followed by a 32000-byte text field. Value getters
 * need the stream to exist and throw otherwise, while setters and InitKey first create an empty
 * record through SetEmpty when none exists. The DB4 helper class does the actual encoding, key
 * extraction and constant initialization from this record's field table.
 */
using LANNOLOR.DB4CLR;
using System;
using System.IO;

namespace RENREVIO.Common.Dpw.PdaPlus.DB4Recs
{
    using Type = System.Type; // the enum RENREVIO.Common.Dpw.PdaPlus.Type would hide it here
  [DB4Record(Legacy = true)]
  public partial class PDA_Lic : IDB4Record, ICloneable
  {
    /// <summary>
    /// Version 1 is also passed literally to DB4.GetByteArray and returned by RecDefVer, so these
    /// must change together.
    /// </summary>
    private const short _DB4Rec_nCurrVer = (short) 1;
    /// <summary>
    /// 54 is the sum of the six key fields' widths, 1 + 40 + 1 + 4 + 4 + 4, ending exactly where
    /// szData starts at offset 54.
    /// </summary>
    private const short _DB4Rec_nKeyLth = (short) 54;
    private const short _DB4Rec_nKeyFlds = (short) 6;
    private const short _DB4Rec_nFlds = (short) 7;
    private const short _DB4Rec_nBitFlds = (short) 0;
    /// <summary>
    /// Fifty spare bytes that WorkBuffer adds to the computed record length when it allocates its
    /// buffer.
    /// </summary>
    private const short _DB4Rec_nExtraBytes = (short) 50;
    /// <summary>
    /// 32054 is the key length 54 plus the 32000-byte szData field.
    /// </summary>
    private const short _DB4Rec_nDefRecLth = (short) 32054;
    private const string _DB4Rec_strRecType = "PDA_Lic";
    private const bool _DB4Rec_bLegacy = true;
    /// <summary>
    /// Each field's position in _DB4Rec_Flds; the properties below index the array with the same
    /// numbers written literally.
    /// </summary>
    private const short _DB4Rec_bType_Index = (short) 0;
    private const short _DB4Rec_szName_Index = (short) 1;
    private const short _DB4Rec_bDeviceType_Index = (short) 2;
    private const short _DB4Rec_lHerd_Index = (short) 3;
    private const short _DB4Rec_iRpt_Index = (short) 4;
    private const short _DB4Rec_iSeq_Index = (short) 5;
    private const short _DB4Rec_szData_Index = (short) 6;
    /// <summary>
    /// Version of the loaded record, exposed by RecVer and copied by Clone; starts at 0.
    /// </summary>
    private short _DB4Rec_nVerN = 0;
    /// <summary>
    /// Allocated on the first read of WorkBuffer, not in the constructor.
    /// </summary>
    private byte[] _DB4Rec_baWorkBuffer = (byte[]) null;
    /// <summary>
    /// The DB4RF marker fields carry the layout attributes; KeyFieldNumber 1 to 6 orders the key
    /// fields, and szData has none, so it is outside the key.
    /// </summary>
    [DB4RecFld(DB4RecFldType.Byte, ConstValue = 1, KeyFieldNumber = ((short) 1))]
    private DB4RF _bType;
    [DB4RecFld(DB4RecFldType.ASCIIZ, Length = 40, KeyFieldNumber = ((short) 2))]
    private DB4RF _szName;
    [DB4RecFld(DB4RecFldType.Byte, KeyFieldNumber = ((short) 3))]
    private DB4RF _bDeviceType;
    [DB4RecFld(DB4RecFldType.IntBE, KeyFieldNumber = ((short) 4))]
    private DB4RF _lHerd;
    [DB4RecFld(DB4RecFldType.IntBE, KeyFieldNumber = ((short) 5))]
    private DB4RF _iRpt;
    [DB4RecFld(DB4RecFldType.IntBE, KeyFieldNumber = ((short) 6))]
    private DB4RF _iSeq;
    /// <summary>
    /// The persist attributes repeat the offsets, widths and initializers of _DB4Rec_Flds entry for
    /// entry; both must stay in step with each other and with the literal __RecordOffset and
    /// __Length properties.
    /// </summary>
    [DB4RecordPersistRecInfo((short) 54, (short) 1, (short) 6, (short) 50, "PDA_Lic", (short) 7, true)]
    [DB4RecordPersistFldInfo((short) 0, (short) 1, (short) 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.Byte, 1, "bType", "bType", "System.Byte", "bType", false, (short) 1, false, false, (short) 0, "", "", "", "", "", "", (short) 1)]
    [DB4RecordPersistFldInfo((short) 1, (short) 40, (short) 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.ASCIIZ, typeof (DB4RecordNullPlaceHolder), "szName", "szName", "System.String", "szName", false, (short) 2, false, false, (short) 1, "", "", "", "", "", "", (short) 1)]
    [DB4RecordPersistFldInfo((short) 41, (short) 1, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof (DB4RecordNullPlaceHolder), "bDeviceType", "bDeviceType", "System.Byte", "bDeviceType", false, (short) 3, false, false, (short) 2, "", "", "", "", "", "", (short) 1)]
    [DB4RecordPersistFldInfo((short) 42, (short) 4, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.IntBE, typeof (DB4RecordNullPlaceHolder), "lHerd", "lHerd", "System.Int32", "lHerd", false, (short) 4, false, false, (short) 3, "", "", "", "", "", "", (short) 1)]
    [DB4RecordPersistFldInfo((short) 46, (short) 4, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.IntBE, typeof (DB4RecordNullPlaceHolder), "iRpt", "iRpt", "System.Int32", "iRpt", false, (short) 5, false, false, (short) 4, "", "", "", "", "", "", (short) 1)]
    [DB4RecordPersistFldInfo((short) 50, (short) 4, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.IntBE, typeof (DB4RecordNullPlaceHolder), "iSeq", "iSeq", "System.Int32", "iSeq", false, (short) 6, false, false, (short) 5, "", "", "", "", "", "", (short) 1)]
    [DB4RecordPersistFldInfo((short) 54, (short) 32000, (short) 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.ASCIIZ, typeof (DB4RecordNullPlaceHolder), "szData", "szData", "System.String", "szData", false, (short) 0, false, false, (short) 6, "", "", "", "", "", "", (short) 1)]
    private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[7]
    {
      new DB4Fld((short) 0, (short) 1, (short) 0, new Init(DB4.InitConstByte), (object) (byte) 1, "bType", "bType", Type.GetType("System.Byte"), (short) 0, (short) 1, 1),
      new DB4Fld((short) 1, (short) 40, (short) 0, new Init(DB4.InitBlankASCIIString), (object) null, "szName", "szName", Type.GetType("System.String"), (short) 0, (short) 1, 40),
      new DB4Fld((short) 41, (short) 1, (short) 0, new Init(DB4.InitZero), (object) null, "bDeviceType", "bDeviceType", Type.GetType("System.Byte"), (short) 0, (short) 1, 1),
      new DB4Fld((short) 42, (short) 4, (short) 0, new Init(DB4.InitZero), (object) null, "lHerd", "lHerd", Type.GetType("System.Int32"), (short) 0, (short) 1, 4),
      new DB4Fld((short) 46, (short) 4, (short) 0, new Init(DB4.InitZero), (object) null, "iRpt", "iRpt", Type.GetType("System.Int32"), (short) 0, (short) 1, 4),
      new DB4Fld((short) 50, (short) 4, (short) 0, new Init(DB4.InitZero), (object) null, "iSeq", "iSeq", Type.GetType("System.Int32"), (short) 0, (short) 1, 4),
      new DB4Fld((short) 54, (short) 32000, (short) 0, new Init(DB4.InitBlankASCIIString), (object) null, "szData", "szData", Type.GetType("System.String"), (short) 0, (short) 1, 32000)
    };
    [DB4RecFld(DB4RecFldType.ASCIIZ, Length = 32000)]
    private DB4RF _szData;
    /// <summary>
    /// Stream, reader and writer over _DB4Rec_baDataRecord; every value getter and setter goes
    /// through them, and a null _DB4Rec_ms means no record is loaded.
    /// </summary>
    private MemoryStream _DB4Rec_ms;
    private BinaryReader _DB4Rec_br;
    private BinaryWriter _DB4Rec_bw;
    private byte[] _DB4Rec_baDataRecord;
    private short _DB4Rec_nRecLth;
    /// <summary>
    /// A second stream set that WorkBuffer builds over the work buffer, kept apart from the data
    /// record's stream.
    /// </summary>
    private MemoryStream _DB4Rec_ms_prealloc;
    private BinaryReader _DB4Rec_br_prealloc;
    private BinaryWriter _DB4Rec_bw_prealloc;

    /// <summary>
    /// Looks only at the first byte and returns true only when it equals 21; an empty array throws
    /// IndexOutOfRangeException.
    /// </summary>
    public bool IsCorrectType(byte[] aRec)
    {
      return (int) aRec[0] == 21;
    }

    public void PostRead()
    {
    }

    /// <summary>
    /// The __Length, __Reps, __RecordOffset, __IsConstant and __Type properties of each field
    /// return literals matching that field's entry in _DB4Rec_Flds; for bType that is one byte at
    /// offset 0, one repetition, constant.
    /// </summary>
    [DB4RecordToolGendProp]
    public int bType__Length
    {
      get
      {
        return 1;
      }
    }

    [DB4RecordToolGendProp]
    public int bType__Reps
    {
      get
      {
        return 1;
      }
    }

    [DB4RecordToolGendProp]
    public int bType__RecordOffset
    {
      get
      {
        return 0;
      }
    }

    [DB4RecordToolGendProp]
    public bool bType__IsConstant
    {
      get
      {
        return true;
      }
    }

    [DB4RecordToolGendProp]
    public Type bType__Type
    {
      get
      {
        return Type.GetType("System.Byte");
      }
    }

    /// <summary>
    /// Has no setter and reads nothing from the buffer: it returns the constant held in the field
    /// table, 1, so it works even when no record is loaded.
    /// </summary>
    [DB4RecordField]
    [DB4RecordToolGendProp]
    public byte bType
    {
      get
      {
        return (byte) _DB4Rec_Flds[0].oConstData;
      }
    }

    [DB4RecordToolGendProp]
    public int szName__Length
    {
      get
      {
        // 40 bytes at offset 1, so the name ends just before bDeviceType at offset 41.
        return 40;
      }
    }

    [DB4RecordToolGendProp]
    public int szName__Reps
    {
      get
      {
        return 1;
      }
    }

    [DB4RecordToolGendProp]
    public int szName__RecordOffset
    {
      get
      {
        return 1;
      }
    }

    [DB4RecordToolGendProp]
    public bool szName__IsConstant
    {
      get
      {
        return false;
      }
    }

    [DB4RecordToolGendProp]
    public Type szName__Type
    {
      get
      {
        return Type.GetType("System.String");
      }
    }

    [DB4RecordField]
    [DB4RecordToolGendProp]
    public string szName
    {
      get
      {
        // Throws DB4Exception when no record stream exists, instead of returning a blank value.
        this._DB4Rec_ChkNullGets();
        return DB4.GetASCIIString(_DB4Rec_Flds[1].nOffset, _DB4Rec_Flds[1].nLth, this._DB4Rec_ms, this._DB4Rec_br);
      }
      set
      {
        // Throws if the field's deleted-version entry is nonzero, and creates an empty record
        // through SetEmpty when no stream exists yet, so a fresh object can be filled by setters
        // alone.
        this._DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);
        // Writes the string into the 40-byte slot at offset 1 as a zero-terminated ASCII field
        // through the DB4 helper.
        DB4.PutASCIIString(_DB4Rec_Flds[1].nOffset, _DB4Rec_Flds[1].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
      }
    }

    [DB4RecordToolGendProp]
    public int bDeviceType__Length
    {
      get
      {
        return 1;
      }
    }

    [DB4RecordToolGendProp]
    public int bDeviceType__Reps
    {
      get
      {
        return 1;
      }
    }

    [DB4RecordToolGendProp]
    public int bDeviceType__RecordOffset
    {
      get
      {
        return 41;
      }
    }

    [DB4RecordToolGendProp]
    public bool bDeviceType__IsConstant
    {
      get
      {
        return false;
      }
    }

    [DB4RecordToolGendProp]
    public Type bDeviceType__Type
    {
      get
      {
        return Type.GetType("System.Byte");
      }
    }

    [DB4RecordField]
    [DB4RecordToolGendProp]
    public byte bDeviceType
    {
      get
      {
        this._DB4Rec_ChkNullGets();
        // Reads the single byte at offset 41, between the name and the integer block.
        return DB4.GetByte(_DB4Rec_Flds[2].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
      }
      set
      {
        this._DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN);
        DB4.PutByte(_DB4Rec_Flds[2].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
      }
    }

    [DB4RecordToolGendProp]
    public int lHerd__Length
    {
      get
      {
        // Four bytes at offset 42, the first of three big-endian integers packed at offsets 42, 46
        // and 50.
        return 4;
      }
    }

    [DB4RecordToolGendProp]
    public int lHerd__Reps
    {
      get
      {
        return 1;
      }
    }

    [DB4RecordToolGendProp]
    public int lHerd__RecordOffset
    {
      get
      {
        return 42;
      }
    }

    [DB4RecordToolGendProp]
    public bool lHerd__IsConstant
    {
      get
      {
        return false;
      }
    }

    [DB4RecordToolGendProp]
    public Type lHerd__Type
    {
      get
      {
        return Type.GetType("System.Int32");
      }
    }

    [DB4RecordToolGendProp]
    [DB4RecordField]
    public int lHerd
    {
      get
      {
        this._DB4Rec_ChkNullGets();
        // Decoded big-endian: bytes 00 00 01 02 at offsets 42 to 45 give 258.
        return (int) DB4.GetIntBE(_DB4Rec_Flds[3].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
      }
      set
      {
        this._DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
        // Stored in big-endian order, so 258 is written as 00 00 01 02.
        DB4.PutIntBE(_DB4Rec_Flds[3].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
      }
    }

    [DB4RecordToolGendProp]
    public int iRpt__Length
    {
      get
      {
        return 4;
      }
    }

    [DB4RecordToolGendProp]
    public int iRpt__Reps
    {
      get
      {
        return 1;
      }
    }

    [DB4RecordToolGendProp]
    public int iRpt__RecordOffset
    {
      get
      {
        return 46;
      }
    }

    [DB4RecordToolGendProp]
    public bool iRpt__IsConstant
    {
      get
      {
        return false;
      }
    }

    [DB4RecordToolGendProp]
    public Type iRpt__Type
    {
      get
      {
        return Type.GetType("System.Int32");
      }
    }

    [DB4RecordToolGendProp]
    [DB4RecordField]
    public int iRpt
    {
      get
      {
        this._DB4Rec_ChkNullGets();
        return (int) DB4.GetIntBE(_DB4Rec_Flds[4].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
      }
      set
      {
        this._DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
        DB4.PutIntBE(_DB4Rec_Flds[4].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
      }
    }

    [DB4RecordToolGendProp]
    public int iSeq__Length
    {
      get
      {
        return 4;
      }
    }

    [DB4RecordToolGendProp]
    public int iSeq__Reps
    {
      get
      {
        return 1;
      }
    }

    [DB4RecordToolGendProp]
    public int iSeq__RecordOffset
    {
      get
      {
        return 50;
      }
    }

    [DB4RecordToolGendProp]
    public bool iSeq__IsConstant
    {
      get
      {
        return false;
      }
    }

    [DB4RecordToolGendProp]
    public Type iSeq__Type
    {
      get
      {
        return Type.GetType("System.Int32");
      }
    }

    [DB4RecordField]
    [DB4RecordToolGendProp]
    public int iSeq
    {
      get
      {
        this._DB4Rec_ChkNullGets();
        return (int) DB4.GetIntBE(_DB4Rec_Flds[5].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
      }
      set
      {
        this._DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
        DB4.PutIntBE(_DB4Rec_Flds[5].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
      }
    }

    [DB4RecordToolGendProp]
    public int szData__Length
    {
      get
      {
        // The largest field, 32000 bytes starting right after the key, so a whole record is 54 +
        // 32000 = 32054 bytes.
        return 32000;
      }
    }

    [DB4RecordToolGendProp]
    public int szData__Reps
    {
      get
      {
        return 1;
      }
    }

    [DB4RecordToolGendProp]
    public int szData__RecordOffset
    {
      get
      {
        return 54;
      }
    }

    [DB4RecordToolGendProp]
    public bool szData__IsConstant
    {
      get
      {
        return false;
      }
    }

    [DB4RecordToolGendProp]
    public Type szData__Type
    {
      get
      {
        return Type.GetType("System.String");
      }
    }

    [DB4RecordToolGendProp]
    [DB4RecordField]
    public string szData
    {
      get
      {
        this._DB4Rec_ChkNullGets();
        return DB4.GetASCIIString(_DB4Rec_Flds[6].nOffset, _DB4Rec_Flds[6].nLth, this._DB4Rec_ms, this._DB4Rec_br);
      }
      set
      {
        this._DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
        // Writes into the 32000-byte text slot at offset 54 through the DB4 helper.
        DB4.PutASCIIString(_DB4Rec_Flds[6].nOffset, _DB4Rec_Flds[6].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
      }
    }

    private void _DB4Rec_DummyToPreventUnreferencedSymbols()
    {
      this._bType.dummy = 0;
      this._szName.dummy = 0;
      this._bDeviceType.dummy = 0;
      this._lHerd.dummy = 0;
      this._iRpt.dummy = 0;
      this._iSeq.dummy = 0;
      this._szData.dummy = 0;
    }

    [DB4RecordToolGend]
    public short RecVer
    {
      get
      {
        return this._DB4Rec_nVerN;
      }
    }

    [DB4RecordToolGend]
    public short RecDefVer
    {
      get
      {
        return (short) 1;
      }
    }

    [DB4RecordToolGend]
    public short KeyLth
    {
      get
      {
        return (short) 54;
      }
    }

    [DB4RecordToolGend]
    public bool Legacy
    {
      get
      {
        return true;
      }
    }

    [DB4RecordToolGend]
    public byte[] WorkBuffer
    {
      get
      {
        if (this._DB4Rec_baWorkBuffer == null)
        {
          // Sized as DB4.RecordLth over the field table plus the 50 extra bytes; the prealloc
          // stream, reader and writer are created once, together with the buffer.
          this._DB4Rec_baWorkBuffer = new byte[(int) DB4.RecordLth(_DB4Rec_Flds) + 50];
          this._DB4Rec_ms_prealloc = new MemoryStream(this._DB4Rec_baWorkBuffer);
          this._DB4Rec_br_prealloc = new BinaryReader((Stream) this._DB4Rec_ms_prealloc);
          this._DB4Rec_bw_prealloc = new BinaryWriter((Stream) this._DB4Rec_ms_prealloc);
        }
        return this._DB4Rec_baWorkBuffer;
      }
    }

    [DB4RecordToolGend]
    public byte[] GetByteArray(out short nRecLth)
    {
      // Reports the stored record length through the out parameter; the version 1 and key length
      // 54 passed on to DB4.GetByteArray match the constants above.
      nRecLth = this._DB4Rec_nRecLth;
      return DB4.GetByteArray((IDB4Record) this, (short) 1, (short) 54);
    }

    [DB4RecordToolGend]
    public void InitConstants()
    {
      // Hands this record to DB4; bType is the only entry in the field table that carries a
      // constant value, 1.
      DB4.InitConstants((IDB4Record) this);
    }

    [DB4RecordToolGend]
    public byte[] RetrieveKey()
    {
      // Passes the current data record array and the key length 54 to DB4 to obtain the key bytes.
      return DB4.RetrieveKey(this._DB4Rec_baDataRecord, (short) 54, (IDB4Record) this);
    }

    /// <summary>
    /// Nothing to do: the record has no bit fields, as _DB4Rec_nBitFlds is 0.
    /// </summary>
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
      // Ensures a record buffer exists before DB4 initializes the six key fields in it.
      if (this._DB4Rec_ms == null)
        this.SetEmpty();
      DB4.InitKey(_DB4Rec_Flds, (short) 6, this._DB4Rec_ms, this._DB4Rec_br, this._DB4Rec_bw, (IDB4Record) this);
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
        return _DB4Rec_Flds;
      }
    }

    [DB4RecordToolGend]
    public short ExtraBytes
    {
      get
      {
        return (short) 50;
      }
    }

    [DB4RecordToolGend]
    public short RecordLth
    {
      get
      {
        // Returns the fixed 32054, not the work buffer size, which also includes the 50 extra
        // bytes.
        return (short) 32054;
      }
    }

    [DB4RecordToolGend]
    public string RecordType
    {
      get
      {
        return "PDA_Lic";
      }
    }

    [DB4RecordToolGend]
    public MemoryStream MemStream
    {
      get
      {
        return this._DB4Rec_ms;
      }
    }

    [DB4RecordToolGend]
    public BinaryReader BReader
    {
      get
      {
        return this._DB4Rec_br;
      }
    }

    [DB4RecordToolGend]
    public BinaryWriter BWriter
    {
      get
      {
        return this._DB4Rec_bw;
      }
    }

    [DB4RecordToolGend]
    public byte[] ByteArray
    {
      get
      {
        return this._DB4Rec_baDataRecord;
      }
    }

    [DB4RecordToolGend]
    public short CountKeyFields
    {
      get
      {
        return (short) 6;
      }
    }

    [DB4RecordToolGend]
    public object[] ItemArray
    {
      get
      {
        // Values in field order; building the array calls every getter, so it throws DB4Exception
        // when no record is loaded.
        return new object[7]
        {
          (object) this.bType,
          (object) this.szName,
          (object) this.bDeviceType,
          (object) this.lHerd,
          (object) this.iRpt,
          (object) this.iSeq,
          (object) this.szData
        };
      }
      set
      {
        // Index 0 is skipped because bType is constant and has no setter; the array needs at least
        // seven elements with exact runtime types (string, byte, int), otherwise the indexing or
        // casts throw, and the first setter creates the record if none exists.
        this.szName = (string) value[1];
        this.bDeviceType = (byte) value[2];
        this.lHerd = (int) value[3];
        this.iRpt = (int) value[4];
        this.iSeq = (int) value[5];
        this.szData = (string) value[6];
      }
    }

    [DB4RecordToolGend]
    public object Clone()
    {
      // The copy shares no buffer with the original: the byte array is cloned and a new stream,
      // reader and writer are built over it, so edits to one never show in the other. The work
      // buffer is not copied; the clone allocates its own on first use.
      PDA_Lic pdaLic = new PDA_Lic();
      pdaLic._DB4Rec_nVerN = this._DB4Rec_nVerN;
      pdaLic._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
      // When the source has no data record, the clone has no stream either, so its getters throw
      // until a setter or InitKey creates one.
      if (this._DB4Rec_baDataRecord != null)
      {
        pdaLic._DB4Rec_baDataRecord = (byte[]) this._DB4Rec_baDataRecord.Clone();
        pdaLic._DB4Rec_ms = new MemoryStream(pdaLic._DB4Rec_baDataRecord);
        pdaLic._DB4Rec_br = new BinaryReader((Stream) pdaLic._DB4Rec_ms);
        pdaLic._DB4Rec_bw = new BinaryWriter((Stream) pdaLic._DB4Rec_ms);
      }
      return (object) pdaLic;
    }

    internal void _DB4Rec_ChkNullGets()
    {
      // Guard used by every value getter except bType, which reads its constant from the field
      // table instead.
      if (this._DB4Rec_ms == null)
        throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
    }

    internal void _DB4Rec_ChkEmpty(short nDeleted)
    {
      // nDeleted is the field's nDeletedVerN from the table; a nonzero value rejects the write
      // before any record is created.
      if ((int) nDeleted != 0)
        throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
      // An existing record is written in place; only a missing one is replaced by SetEmpty.
      if (this._DB4Rec_ms != null)
        return;
      this.SetEmpty();
    }
  }
}
