/*
 * Maps a fixed binary record layout onto typed properties: each field property reads or writes its
 * bytes at the offset held in the static _DB4Rec_Flds table, through a MemoryStream with a
 * BinaryReader and BinaryWriter over _DB4Rec_baDataRecord. Getters throw while no stream exists,
 * while setters first reject a field whose nDeletedVerN is nonzero and then call SetEmpty if there
 * is no stream yet. The first seven fields, recno through seq, form the key, and recno is a
 * constant taken from the table. The per-field __Length and __RecordOffset values, the persist
 * attributes and the table each describe the same layout, so all three must be changed together.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpx.Cow.DB4Recs
{
  [DB4Record()]
  public partial class UDef1 : IDB4Record, ICloneable
  {

    //----- begin of Non-Generated user defined code area -----

    public bool IsCorrectType(Byte[] aRec)
    {
      // Works on a raw byte array rather than this instance's buffer, so it needs at least 19
      // bytes or the indexing throws. Byte 3 is the last of recno's four bytes at offset 0, and
      // bytes 17 and 18 are the two bytes of type at offset 17. Example: type bytes 00 07 pass,
      // while 00 0B or 01 00 fail, so only the eleven pairs 00 00 through 00 0A are accepted.
      return aRec[3] == 12 &&  // Check that constant field has the right value
        aRec[17] == 0 &&        // Check high byte of type field
        aRec[18] <= 10;         // Check low byte of type field
    }

    public void PostRead() { }

    //----- end of Non-Generated user defined code area -----

    //----- begin of Design time handling code area -----

    #region Designer handling field recno

    [DB4RecordToolGendProp]
    public int recno__Length
    {
      // This value and the other recno__ values repeat the first _DB4Rec_Flds entry and its
      // persist attribute (offset 0, length 4). The same holds for every field region below, so
      // editing only one copy lets the copies disagree.
      get { return 4; }
    }

    [DB4RecordToolGendProp]
    public int recno__Reps
    {
      get { return 1; }
    }

    [DB4RecordToolGendProp]
    public int recno__RecordOffset
    {
      get { return 0; }
    }

    [DB4RecordToolGendProp]
    public bool recno__IsConstant
    {
      // True only for recno. Its getter reads the table constant and it has no setter, which is
      // why the ItemArray setter skips element 0.
      get { return true; }
    }

    [DB4RecordToolGendProp]
    public Type recno__Type
    {
      get { return Type.GetType("System.Int32"); }
    }

    /// <summary>
    /// B:4,O:0
    /// </summary>
    [DB4RecordToolGendProp]
    [DB4RecordField()]
    public int recno
    {
      // Returns the constant stored in the field table instead of reading bytes 0 to 3, so it
      // needs no stream and does not go through _DB4Rec_ChkNullGets.
      get { return (int)_DB4Rec_Flds[_DB4Rec_recno_Index].oConstData; }
    }

    #endregion

    #region Designer handling field herd

    [DB4RecordToolGendProp]
    public int herd__Length
    {
      get { return 4; }
    }

    [DB4RecordToolGendProp]
    public int herd__Reps
    {
      get { return 1; }
    }

    [DB4RecordToolGendProp]
    public int herd__RecordOffset
    {
      get { return 4; }
    }

    [DB4RecordToolGendProp]
    public bool herd__IsConstant
    {
      get { return false; }
    }

    [DB4RecordToolGendProp]
    public Type herd__Type
    {
      get { return Type.GetType("System.Int32"); }
    }

    /// <summary>
    /// B:4,O:4
    /// </summary>
    [DB4RecordField()]
    [DB4RecordToolGendProp]
    public int herd
    {
      get
      {
        // Getters never create a stream: reading any non-constant field of a record that has none
        // throws here.
        _DB4Rec_ChkNullGets();
        // The offset comes from the table entry at _DB4Rec_herd_Index (4), not from
        // herd__RecordOffset, so the table alone decides where the bytes are read.
        return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_herd_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        // A nonzero nDeletedVerN for the field throws before any byte is written. Only after that
        // check passes can SetEmpty run for a record that has no stream.
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_herd_Index].nDeletedVerN);
        DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_herd_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }

    #endregion

    #region Designer handling field hfr

    [DB4RecordToolGendProp]
    public int hfr__Length
    {
      get { return 1; }
    }

    [DB4RecordToolGendProp]
    public int hfr__Reps
    {
      get { return 1; }
    }

    [DB4RecordToolGendProp]
    public int hfr__RecordOffset
    {
      get { return 8; }
    }

    [DB4RecordToolGendProp]
    public bool hfr__IsConstant
    {
      get { return false; }
    }

    [DB4RecordToolGendProp]
    public Type hfr__Type
    {
      get { return Type.GetType("System.Byte"); }
    }

    /// <summary>
    /// B:1,O:8
    /// </summary>
    [DB4RecordField()]
    [DB4RecordToolGendProp]
    public Byte hfr
    {
      get
      {
        _DB4Rec_ChkNullGets();
        // hfr is a single byte at offset 8, so ctl starts directly at 9 with no padding between
        // them.
        return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_hfr_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_hfr_Index].nDeletedVerN);
        DB4.PutByte(_DB4Rec_Flds[_DB4Rec_hfr_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }

    #endregion

    #region Designer handling field ctl

    [DB4RecordToolGendProp]
    public int ctl__Length
    {
      get { return 4; }
    }

    [DB4RecordToolGendProp]
    public int ctl__Reps
    {
      get { return 1; }
    }

    [DB4RecordToolGendProp]
    public int ctl__RecordOffset
    {
      get { return 9; }
    }

    [DB4RecordToolGendProp]
    public bool ctl__IsConstant
    {
      get { return false; }
    }

    [DB4RecordToolGendProp]
    public Type ctl__Type
    {
      get { return Type.GetType("System.Int32"); }
    }

    /// <summary>
    /// B:4,O:9
    /// </summary>
    [DB4RecordField()]
    [DB4RecordToolGendProp]
    public int ctl
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_ctl_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_ctl_Index].nDeletedVerN);
        DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_ctl_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }

    #endregion

    #region Designer handling field date

    [DB4RecordToolGendProp]
    public int date__Length
    {
      get { return 4; }
    }

    [DB4RecordToolGendProp]
    public int date__Reps
    {
      get { return 1; }
    }

    [DB4RecordToolGendProp]
    public int date__RecordOffset
    {
      get { return 13; }
    }

    [DB4RecordToolGendProp]
    public bool date__IsConstant
    {
      get { return false; }
    }

    [DB4RecordToolGendProp]
    public Type date__Type
    {
      get { return Type.GetType("System.Int32"); }
    }

    /// <summary>
    /// B:4,O:13
    /// </summary>
    [DB4RecordToolGendProp]
    [DB4RecordField()]
    public int date
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_date_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_date_Index].nDeletedVerN);
        DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_date_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }

    #endregion

    #region Designer handling field type

    [DB4RecordToolGendProp]
    public int type__Length
    {
      get { return 2; }
    }

    [DB4RecordToolGendProp]
    public int type__Reps
    {
      get { return 1; }
    }

    [DB4RecordToolGendProp]
    public int type__RecordOffset
    {
      // Offset 17 and length 2 are the bytes IsCorrectType inspects, so moving this field means
      // changing the indexes there too.
      get { return 17; }
    }

    [DB4RecordToolGendProp]
    public bool type__IsConstant
    {
      get { return false; }
    }

    [DB4RecordToolGendProp]
    public Type type__Type
    {
      get { return Type.GetType("System.Int16"); }
    }

    /// <summary>
    /// B:2,O:17
    /// </summary>
    [DB4RecordField()]
    [DB4RecordToolGendProp]
    public Int16 type
    {
      get
      {
        _DB4Rec_ChkNullGets();
        // type is the only Int16 field, read with GetShortBE over its two bytes.
        return DB4.GetShortBE(_DB4Rec_Flds[_DB4Rec_type_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_type_Index].nDeletedVerN);
        DB4.PutShortBE(_DB4Rec_Flds[_DB4Rec_type_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }

    #endregion

    #region Designer handling field seq

    [DB4RecordToolGendProp]
    public int seq__Length
    {
      get { return 1; }
    }

    [DB4RecordToolGendProp]
    public int seq__Reps
    {
      get { return 1; }
    }

    [DB4RecordToolGendProp]
    public int seq__RecordOffset
    {
      // seq ends at offset 19, the last byte covered by the 20-byte key. vers starts at 22, so
      // bytes 20 and 21 belong to no field.
      get { return 19; }
    }

    [DB4RecordToolGendProp]
    public bool seq__IsConstant
    {
      get { return false; }
    }

    [DB4RecordToolGendProp]
    public Type seq__Type
    {
      get { return Type.GetType("System.Byte"); }
    }

    /// <summary>
    /// B:1,O:19
    /// </summary>
    [DB4RecordToolGendProp]
    [DB4RecordField()]
    public Byte seq
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_seq_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_seq_Index].nDeletedVerN);
        DB4.PutByte(_DB4Rec_Flds[_DB4Rec_seq_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }

    #endregion

    #region Designer handling field vers

    [DB4RecordToolGendProp]
    public int vers__Length
    {
      get { return 1; }
    }

    [DB4RecordToolGendProp]
    public int vers__Reps
    {
      get { return 1; }
    }

    [DB4RecordToolGendProp]
    public int vers__RecordOffset
    {
      // vers and Data carry no KeyFieldNumber in their DB4RecFld attributes, so they lie outside
      // the key.
      get { return 22; }
    }

    [DB4RecordToolGendProp]
    public bool vers__IsConstant
    {
      get { return false; }
    }

    [DB4RecordToolGendProp]
    public Type vers__Type
    {
      get { return Type.GetType("System.Byte"); }
    }

    /// <summary>
    /// B:1,O:22
    /// </summary>
    [DB4RecordField()]
    [DB4RecordToolGendProp]
    public Byte vers
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_vers_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_vers_Index].nDeletedVerN);
        DB4.PutByte(_DB4Rec_Flds[_DB4Rec_vers_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }

    #endregion

    #region Designer handling field Data

    [DB4RecordToolGendProp]
    public int Data__Length
    {
      get { return 4; }
    }

    [DB4RecordToolGendProp]
    public int Data__Reps
    {
      get { return 1; }
    }

    [DB4RecordToolGendProp]
    public int Data__RecordOffset
    {
      get { return 23; }
    }

    [DB4RecordToolGendProp]
    public bool Data__IsConstant
    {
      get { return false; }
    }

    [DB4RecordToolGendProp]
    public Type Data__Type
    {
      get { return Type.GetType("System.Int32"); }
    }

    /// <summary>
    /// B:4,O:23
    /// </summary>
    [DB4RecordToolGendProp]
    [DB4RecordField()]
    public int Data
    {
      get
      {
        _DB4Rec_ChkNullGets();
        // Unlike the other multi-byte fields, Data uses DB4.GetInt and DB4.PutInt rather than the
        // BE variants, and its DB4RecFld attribute declares it DB4RecFldType.Variable. Data ends
        // at 23 + 4 = 27, which matches _DB4Rec_nDefRecLth.
        return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_Data_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Data_Index].nDeletedVerN);
        DB4.PutInt(_DB4Rec_Flds[_DB4Rec_Data_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }

    #endregion

    /// <summary>
    /// Assigns each attribute-carrying DB4RF field so that every one of them counts as referenced.
    /// The fields hold no record data that this class reads.
    /// </summary>
    void _DB4Rec_DummyToPreventUnreferencedSymbols()
    {
      _recno.dummy = 0;
      _herd.dummy = 0;
      _hfr.dummy = 0;
      _ctl.dummy = 0;
      _date.dummy = 0;
      _type.dummy = 0;
      _seq.dummy = 0;
      _vers.dummy = 0;
      _Data.dummy = 0;
    }

    //----- end of Design time handling code area -----

    //----- begin of Run time handling code area -----

    #region Run time handling of general properties

    [DB4RecordToolGendAttribute]
    public Int16 RecVer
    {
      // Starts at 0 from its initialiser and is copied by Clone. It is separate from RecDefVer,
      // which is fixed at 1 like _DB4Rec_nCurrVer.
      get { return _DB4Rec_nVerN; }
    }

    [DB4RecordToolGendAttribute]
    public Int16 RecDefVer
    {
      get { return 1; }
    }

    [DB4RecordToolGendAttribute]
    public Int16 KeyLth
    {
      // 20 = 4 + 4 + 1 + 4 + 4 + 2 + 1, the lengths of the seven key fields recno through seq,
      // matching _DB4Rec_nKeyFlds = 7.
      get { return 20; }
    }

    [DB4RecordToolGendAttribute]
    public bool Legacy
    {
      get { return false; }
    }

    /// <summary>
    /// Holds the value RecVer reports, and Clone copies it.
    /// </summary>
    private Int16 _DB4Rec_nVerN = 0;
    /// <summary>
    /// Null until WorkBuffer is first read, then kept for the life of the instance.
    /// </summary>
    private Byte[] _DB4Rec_baWorkBuffer = null;

    /// <summary>
    /// Support for Fast Update (IDB4Record interface)
    /// </summary>
    [DB4RecordToolGendAttribute]
    public Byte[] WorkBuffer
    {
      get
      {
        // Allocated only once. Its length is DB4.RecordLth over the field table plus the 50
        // ExtraBytes, so later reads return the same array.
        if (_DB4Rec_baWorkBuffer == null)
        {
          _DB4Rec_baWorkBuffer =
            new Byte[DB4.RecordLth(_DB4Rec_Flds) + ExtraBytes];
          // The work buffer gets its own stream, reader and writer in the _prealloc fields, apart
          // from _DB4Rec_ms, so filling it does not move or overwrite the record data stream.
          _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
          _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
          _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
        }
        return _DB4Rec_baWorkBuffer;
      }
    }

    /// <summary>
    /// Get the record as a byte array (via DB4.GetByteArray(..))
    /// </summary>
    [DB4RecordToolGendAttribute]
    public Byte[] GetByteArray(out Int16 nRecLth)
    {
      // nRecLth is the stored _DB4Rec_nRecLth, not the 27-byte definition length. The array itself
      // is built by DB4.GetByteArray using current version 1 and key length 20.
      nRecLth = _DB4Rec_nRecLth;
      return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
    }

    /// <summary>
    /// Initialize constant fields of record (IDB4Record interface)
    /// </summary>
    [DB4RecordToolGendAttribute]
    public void InitConstants()
    {
      DB4.InitConstants(this);
    }

    /// <summary>
    /// Retrieve the key bytes of record
    /// </summary>
    [DB4RecordToolGendAttribute]
    public byte[] RetrieveKey()
    {
      // Passes the raw record array, the 20-byte key length and this instance to DB4.RetrieveKey.
      return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
    }

    /// <summary>
    /// Init Bitstate in BitFld
    /// </summary>
    /// <param name="nIndex"></param>
    [DB4RecordToolGendAttribute]
    public void InitBitFldState(Int16 nIndex)
    {
    }

    /// <summary>
    /// ReSet Bitstate in BitFld
    /// </summary>
    /// <param name="nIndex"></param>
    [DB4RecordToolGendAttribute]
    public void ResetBitFldState(Int16 nIndex)
    {
    }

    /// <summary>
    /// Init Key fields of record
    /// </summary>
    [DB4RecordToolGendAttribute]
    public void InitKey()
    {
      // Like a setter, InitKey first calls SetEmpty when there is no stream, so it can run on a
      // freshly constructed record. It then works over the first seven table entries.
      if (_DB4Rec_ms == null)
        SetEmpty();
      DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
    }

    /// <summary>
    /// Init unused BitFlds
    /// </summary>
    [DB4RecordToolGendAttribute]
    public void InitUnusedBitFlds()
    {
    }

    /// <summary>RecordFieldArray
    /// Return DB4Fld c# -object array
    /// </summary>
    [DB4RecordToolGendAttribute]
    public DB4Fld[] RecordFieldArray
    {
      get { return _DB4Rec_Flds; }
    }

    #endregion

    #region Run time handling of general constants

    [DB4RecordToolGendAttribute]
    public Int16 ExtraBytes
    {
      get { return _DB4Rec_nExtraBytes; }
    }

    [DB4RecordToolGendAttribute]
    public Int16 RecordLth
    {
      get { return _DB4Rec_nDefRecLth; }
    }

    [DB4RecordToolGendAttribute]
    public string RecordType
    {
      get { return _DB4Rec_strRecType; }
    }

    #endregion

    #region Run time handling of Internal variables
    /// <summary>
    /// Get the memory stream object for this record
    /// </summary>
    [DB4RecordToolGendAttribute]
    public MemoryStream MemStream
    {
      get { return _DB4Rec_ms; }
    }

    /// <summary>
    /// Get the binaryreader for this record
    /// </summary>
    [DB4RecordToolGendAttribute]
    public BinaryReader BReader
    {
      get { return _DB4Rec_br; }
    }

    /// <summary>
    /// Get the binarywriter for this record
    /// </summary>
    [DB4RecordToolGendAttribute]
    public BinaryWriter BWriter
    {
      get { return _DB4Rec_bw; }
    }

    /// <summary>
    /// Get the bytearray (The memory array) for this record
    /// </summary>
    [DB4RecordToolGendAttribute]
    public Byte[] ByteArray
    {
      get { return _DB4Rec_baDataRecord; }
    }

    /// <summary>
    /// Get the number of key fields in this record
    /// </summary>
    [DB4RecordToolGendAttribute]
    public Int16 CountKeyFields
    {
      get { return _DB4Rec_nKeyFlds; }
    }

    /// <summary>
    /// Get the items into an object array. A non-typed get of all fieldvalues
    /// in the exact order in which they are defined in the Record-class.
    /// </summary>
    [DB4RecordToolGendAttribute]
    public object[] ItemArray
    {
      get
      {
        // The array length is _DB4Rec_nFlds (9), and the element order matches the _Index
        // constants. Every element except recno goes through a getter that throws when no stream
        // exists.
        object[] o = new object[_DB4Rec_nFlds];
        o[0] = this.recno;
        o[1] = this.herd;
        o[2] = this.hfr;
        o[3] = this.ctl;
        o[4] = this.date;
        o[5] = this.type;
        o[6] = this.seq;
        o[7] = this.vers;
        o[8] = this.Data;
        return o;
      }
      set
      {
        // Element 0 is ignored because recno has no setter. The array needs at least 9 elements,
        // and each one must be boxed as exactly the target type: for example, a boxed long in slot
        // 1 throws InvalidCastException on the (int) unbox. Fields are written in order, so a
        // throw partway through leaves the earlier fields already changed.
        herd = (int)value[1];
        hfr = (byte)value[2];
        ctl = (int)value[3];
        date = (int)value[4];
        type = (Int16)value[5];
        seq = (byte)value[6];
        vers = (byte)value[7];
        Data = (int)value[8];
      }
    }
    #endregion

    #region Clone

    /// <summary>
    /// Return a clone of the record. Works for both runtime and design time
    /// </summary>
    [DB4RecordToolGendAttribute]
    public Object Clone()
    {
      // Copies the version and stored length. The work buffer and its _prealloc streams are not
      // copied, so the clone allocates its own on first use.
      UDef1 oRec = new UDef1();
      oRec._DB4Rec_nVerN = _DB4Rec_nVerN;
      oRec._DB4Rec_nRecLth = _DB4Rec_nRecLth;
      // With a null source array the clone also has no stream, so its getters throw and its first
      // setter goes through SetEmpty. Otherwise the array is copied, and new reader and writer
      // objects are built over the copy, so writes to the clone leave the source bytes untouched.
      if (_DB4Rec_baDataRecord != null)
      {
        oRec._DB4Rec_baDataRecord = (Byte[])_DB4Rec_baDataRecord.Clone();
        oRec._DB4Rec_ms = new MemoryStream(oRec._DB4Rec_baDataRecord);
        oRec._DB4Rec_br = new BinaryReader(oRec._DB4Rec_ms);
        oRec._DB4Rec_bw = new BinaryWriter(oRec._DB4Rec_ms);
      }
      return oRec;
    }
    #endregion

    internal void _DB4Rec_ChkNullGets()
    {
      if (_DB4Rec_ms == null)
        throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
    }

    internal void _DB4Rec_ChkEmpty(Int16 nDeleted)
    {
      // The deleted check comes first, so a set on a deleted field throws even when the record has
      // no stream.
      if (nDeleted != 0)
        throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
      if (_DB4Rec_ms == null)
        SetEmpty();
    }

    /// <summary>
    /// These constants feed the DB4RecordPersistRecInfo attribute and the runtime properties.
    /// KeyLth, RecDefVer and RecordLth return literal or constant copies of them, so changes must
    /// be matched in both places.
    /// </summary>
    const short _DB4Rec_nCurrVer = 1;
    const short _DB4Rec_nKeyLth = 20;
    const short _DB4Rec_nKeyFlds = 7;
    const short _DB4Rec_nFlds = 9;
    const short _DB4Rec_nBitFlds = 0;
    const short _DB4Rec_nExtraBytes = 50;
    /// <summary>
    /// 27 is the end of the last field, Data (offset 23 + length 4), not the sum of the field
    /// lengths. The sum is 25 because of the unused bytes 20 and 21.
    /// </summary>
    const short _DB4Rec_nDefRecLth = 27;
    const string _DB4Rec_strRecType = "UDef1";
    const bool _DB4Rec_bLegacy = false;

    /// <summary>
    /// Each index selects an entry in _DB4Rec_Flds and a slot in ItemArray. Reordering the table
    /// without renumbering these makes the properties read the wrong bytes.
    /// </summary>
    const short _DB4Rec_recno_Index = 0;
    const short _DB4Rec_herd_Index = 1;
    const short _DB4Rec_hfr_Index = 2;
    const short _DB4Rec_ctl_Index = 3;
    const short _DB4Rec_date_Index = 4;
    const short _DB4Rec_type_Index = 5;
    const short _DB4Rec_seq_Index = 6;
    const short _DB4Rec_vers_Index = 7;
    const short _DB4Rec_Data_Index = 8;

    /// <summary>
    /// ConstValue 12 and KeyFieldNumber 1 to 7 give the key order, and they match the constant and
    /// key numbers in the persist attributes and the table.
    /// </summary>
    [DB4RecFld(DB4RecFldType.Int32, ConstValue = 12, KeyFieldNumber = 1)]
    private DB4RF _recno;
    [DB4RecFld(DB4RecFldType.Int32, KeyFieldNumber = 2)]
    private DB4RF _herd;
    [DB4RecFld(DB4RecFldType.Byte, KeyFieldNumber = 3)]
    private DB4RF _hfr;
    [DB4RecFld(DB4RecFldType.Int32, KeyFieldNumber = 4)]
    private DB4RF _ctl;
    [DB4RecFld(DB4RecFldType.Int32, KeyFieldNumber = 5)]
    private DB4RF _date;
    [DB4RecFld(DB4RecFldType.Short, KeyFieldNumber = 6)]
    private DB4RF _type;
    [DB4RecFld(DB4RecFldType.Byte, KeyFieldNumber = 7)]
    private DB4RF _seq;
    [DB4RecFld(DB4RecFldType.Byte)]
    private DB4RF _vers;
    [DB4RecFld(DB4RecFldType.Variable)]
    private DB4RF _Data;

    /// <summary>
    /// Null after construction, so every getter throws until a buffer exists.
    /// </summary>
    private MemoryStream _DB4Rec_ms;
    private BinaryReader _DB4Rec_br;
    private BinaryWriter _DB4Rec_bw;
    private Byte[] _DB4Rec_baDataRecord;
    private Int16 _DB4Rec_nRecLth;
    private MemoryStream _DB4Rec_ms_prealloc;
    private BinaryReader _DB4Rec_br_prealloc;
    private BinaryWriter _DB4Rec_bw_prealloc;

    #region Constructors

    /// <summary>
    /// Allocates nothing: the first setter or InitKey triggers SetEmpty, and reading WorkBuffer
    /// creates the work buffer.
    /// </summary>
    public UDef1()
    {
    }
    #endregion

    /// <summary>
    /// Each attribute repeats one table entry's offset, length, initialiser and type, plus key
    /// number and field index. recno uses the constant initialiser with 12, and every other field
    /// uses InitZero. The table below is what the properties use at run time, so keep both lists in
    /// the same order.
    /// </summary>
    [DB4RecordPersistFldInfo(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32, 12, "recno", "recno", "System.Int32", "recno", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(4, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "herd", "herd", "System.Int32", "herd", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(8, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "hfr", "hfr", "System.Byte", "hfr", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(9, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "ctl", "ctl", "System.Int32", "ctl", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(13, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "date", "date", "System.Int32", "date", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(17, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Short, typeof(DB4RecordNullPlaceHolder), "type", "type", "System.Int16", "type", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(19, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "seq", "seq", "System.Byte", "seq", false, 7, false, false, 6, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(22, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "vers", "vers", "System.Byte", "vers", false, 0, false, false, 7, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(23, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Variable, typeof(DB4RecordNullPlaceHolder), "Data", "Data", "System.Int32", "Data", false, 0, false, false, 8, "", "", "", "", "", "", 1)]
    [DB4RecordPersistRecInfo(_DB4Rec_nKeyLth, _DB4Rec_nCurrVer, _DB4Rec_nKeyFlds, _DB4Rec_nExtraBytes, _DB4Rec_strRecType, _DB4Rec_nFlds, _DB4Rec_bLegacy)]
    private static DB4Fld[] _DB4Rec_Flds =
    {
      new DB4Fld(0, 4, 0, new Init(DB4.InitConstInt32BE), 12, "recno", "recno", Type.GetType("System.Int32"), 0, 1, 4),
      new DB4Fld(4, 4, 0, new Init(DB4.InitZero), null, "herd", "herd", Type.GetType("System.Int32"), 0, 1, 4),
      new DB4Fld(8, 1, 0, new Init(DB4.InitZero), null, "hfr", "hfr", Type.GetType("System.Byte"), 0, 1, 1),
      new DB4Fld(9, 4, 0, new Init(DB4.InitZero), null, "ctl", "ctl", Type.GetType("System.Int32"), 0, 1, 4),
      new DB4Fld(13, 4, 0, new Init(DB4.InitZero), null, "date", "date", Type.GetType("System.Int32"), 0, 1, 4),
      new DB4Fld(17, 2, 0, new Init(DB4.InitZero), null, "type", "type", Type.GetType("System.Int16"), 0, 1, 2),
      new DB4Fld(19, 1, 0, new Init(DB4.InitZero), null, "seq", "seq", Type.GetType("System.Byte"), 0, 1, 1),
      new DB4Fld(22, 1, 0, new Init(DB4.InitZero), null, "vers", "vers", Type.GetType("System.Byte"), 0, 1, 1),
      new DB4Fld(23, 4, 0, new Init(DB4.InitZero), null, "Data", "Data", Type.GetType("System.Int32"), 0, 1, 4)
    };
  }
}
