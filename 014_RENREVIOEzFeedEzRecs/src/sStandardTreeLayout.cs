/*
 * Maps one fixed-layout binary record that holds an EZfeed tree layout: a 20-byte key made of
 * seven constant fields, followed by an 8000-byte zero-terminated ASCII text. The static field
 * table _DB4Rec_Flds drives every operation, and the class hands it to the DB4 helper routines for
 * loading, emptying, initializing, key extraction and text access. The current byte buffer and the
 * MemoryStream, BinaryReader and BinaryWriter over it are shared by all accessors. They stay null
 * until SetByteArray, SetEmpty or Initialize builds them, so reading treeLayout before then
 * throws, while writing it first creates an empty record.
 */
#region Using directives

using System;
using System.IO;

using LANNOLOR.DB4CLR;

#endregion

namespace RENREVIO.EzFeed.EzRecs
{
    #region A: Recs \ machine independent structure

    /// <summary>
    /// The sStandardTreeLayout class is the instrument used to read and write the elements of a given EZfeed tree layout.
    /// </summary>
    [DB4RecordAttribute(Legacy = true)]
    public class sStandardTreeLayout : IDB4Record, ICloneable
    {
        #region Object privates
 
        /// <summary>
        /// These marker fields carry attributes that declare the first six key parts and their
        /// fixed values. The values actually used come from the matching _DB4Rec_Flds entries,
        /// where recType is 11 and the others are 0.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Int32, KeyFieldNumber = 1, ConstValue = 0)] private DB4RF _locID;
        [DB4RecFldAttribute(DB4RecFldType.Int16, KeyFieldNumber = 2, ConstValue = 0)] private DB4RF _extraID1;
        [DB4RecFldAttribute(DB4RecFldType.Int16, KeyFieldNumber = 3, ConstValue = 11)] private DB4RF _recType;
        [DB4RecFldAttribute(DB4RecFldType.Int32, KeyFieldNumber = 4, ConstValue = 0)] private DB4RF _extraID2;
        [DB4RecFldAttribute(DB4RecFldType.Int32, KeyFieldNumber = 5, ConstValue = 0)] private DB4RF _extraID3;
        [DB4RecFldAttribute(DB4RecFldType.Int16, KeyFieldNumber = 6, ConstValue = 0)] private DB4RF _extraID4;

        /// <summary>
        /// These two have no attribute, but extraID5 is still the seventh key field (offset 18) in
        /// _DB4Rec_Flds, and treeLayout is the data field at offset 20.
        /// </summary>
        private DB4RF _extraID5;
        private DB4RF _treeLayout;

        private const short _DB4Rec_nCurrVer            = 1;
        /// <summary>
        /// The key length is the sum of the seven key field lengths, 4+2+2+4+4+2+2 = 20 bytes,
        /// which is why treeLayout starts at offset 20.
        /// </summary>
        private const short _DB4Rec_nKeyLth             = 20;    
        private const short _DB4Rec_nKeyFlds            = 7;
        private const short _DB4Rec_nFlds               = 8;
        private const short _DB4Rec_nBitFlds            = 0;
        /// <summary>
        /// These extra bytes are added to the field-table length when WorkBuffer is sized.
        /// </summary>
        private const short _DB4Rec_nExtraBytes         = 50;
        /// <summary>
        /// The default length is 8020 = 20 key bytes + 8000 treeLayout bytes. It is the starting
        /// value of _DB4Rec_nRecLth and is what RecordLth reports, whatever record is loaded.
        /// </summary>
        private const short _DB4Rec_nDefRecLth          = 8020;
        private const string _DB4Rec_strRecType         = "sStandardTreeLayout";
        private const bool _DB4Rec_bLegacy              = true;

        /// <summary>
        /// The current record buffer and its stream, reader and writer are null until SetByteArray,
        /// SetEmpty or Initialize fills them; every non-constant accessor goes through them.
        /// </summary>
        private System.IO.MemoryStream _DB4Rec_ms       = null;
        private System.IO.BinaryReader _DB4Rec_br       = null;
        private System.IO.BinaryWriter _DB4Rec_bw       = null;
        private short _DB4Rec_nVerN                     = _DB4Rec_nCurrVer;
        private byte[] _DB4Rec_baDataRecord             = null;
        private short _DB4Rec_nRecLth                   = _DB4Rec_nDefRecLth;
        private byte[] _DB4Rec_baWorkBuffer             = null;
        /// <summary>
        /// These streams over WorkBuffer are created only when WorkBuffer is first read, and
        /// SetByteArrayNxt hands them to DB4.SetByteArray.
        /// </summary>
        private System.IO.MemoryStream _DB4Rec_ms_prealloc;
        private System.IO.BinaryReader _DB4Rec_br_prealloc;
        private System.IO.BinaryWriter _DB4Rec_bw_prealloc;
        /// <summary>
        /// The field table is kept in offset order, and each entry gives offset, length, init
        /// routine, constant value, name and type. The attributes above repeat the record metadata
        /// (key length 20, version 1, seven key fields, 50 extra bytes, eight fields, legacy) for
        /// persistence tooling.
        /// </summary>
        [DB4RecordPersistRecInfoAttribute(20, 1, 7, 50, "sStandardTreeLayout", 8, true)]
        [DB4RecordPersistFldInfoAttribute(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32, 0, "locID", "locID", "System.Int32", "locID", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(4, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.Int16, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(6, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.Int16, 11, "recType", "recType", "System.Int16", "recType", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(8, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(12, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
        private static DB4Fld[] _DB4Rec_Flds =
        {
          new DB4Fld(0, 4, 0, new Init(DB4.InitConstInt32BE), 0, "locID", "locID", typeof(Int32), 0, 1, 4), 
          new DB4Fld(4, 2, 0, new Init(DB4.InitConstInt16BE), (Int16)0, "extraID1", "extraID1", typeof(Int16), 0, 1, 2), 
          new DB4Fld(6, 2, 0, new Init(DB4.InitConstInt16BE), (Int16)11, "recType", "recType", typeof(Int16), 0, 1, 2), 
          new DB4Fld(8, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID2", "extraID2", typeof(Int32), 0, 1, 4), 
          new DB4Fld(12, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID3", "extraID3", typeof(Int32), 0, 1, 4), 
          new DB4Fld(16, 2, 0, new Init(DB4.InitConstInt16BE), (Int16)0, "extraID4", "extraID4", typeof(Int16), 0, 1, 2), 
          new DB4Fld(18, 2, 0, new Init(DB4.InitConstInt16BE), (Int16)0, "extraID5", "extraID5", typeof(Int16), 0, 1, 2), 
          new DB4Fld(20, ((Int16)8000), 0, new Init(DB4.InitZero), null, "treeLayout", "treeLayout", typeof(System.String), 0, 1, ((Int16)8000))
        };

        /// <summary>
        /// These indexes must match the entry positions in _DB4Rec_Flds; ItemArray's setter relies
        /// on treeLayout being index 7.
        /// </summary>
        const Int16 _DB4Rec_locID_Index = 0;
        const Int16 _DB4Rec_extraID1_Index = 1;
        const Int16 _DB4Rec_recType_Index = 2;
        const Int16 _DB4Rec_extraID2_Index = 3;
        const Int16 _DB4Rec_extraID3_Index = 4;
        const Int16 _DB4Rec_extraID4_Index = 5;
        const Int16 _DB4Rec_extraID5_Index = 6;
        const Int16 _DB4Rec_treeLayout_Index = 7;

        #endregion
        #region Record specific code block

    /// <summary>
    /// The method tests byte 7, the low-order byte of the big-endian Int16 recType at offset 6, so
    /// a stored 11 appears as 0x00 0x0B and byte 7 holds 11. The array needs at least 8 bytes or
    /// indexing throws.
    /// </summary>
    public bool IsCorrectType(Byte[] aRec)
    {
        if ( aRec[7+0] == (Byte)11 )
            return true; // is the right type

        return false; // no

    }  //e: IsCorrectType  

    /// <summary>
    /// It is left empty because this record keeps no state beyond its byte buffer.
    /// </summary>
    public void PostRead()
    {

    } //e:
  
        #endregion

        // Auxillary public property items for each record field:
  [DB4RecordToolGendPropAttribute]
  public int locID__Length
    { get { return 4; } }
  [DB4RecordToolGendPropAttribute]
  public int locID__Reps
    { get { return 1; } }
  [DB4RecordToolGendPropAttribute]
  public int locID__RecordOffset
    { get { return 0; } }
  [DB4RecordToolGendPropAttribute]
  public bool locID__IsConstant
    { get { return true; } }
  /// <summary>
  /// The type is resolved by name on each call, and the same five descriptor properties repeat for
  /// every field with numbers copied from its _DB4Rec_Flds entry.
  /// </summary>
  [DB4RecordToolGendPropAttribute]
  public System.Type locID__Type
    { get { return System.Type.GetType("System.Int32"); } }
 

      /// <summary>
      /// Current sTreeLayout element value; fixed: 0.
      /// </summary>
      [DB4RecordField]
      [DB4RecordToolGendPropAttribute]
      public int locID
      { get { return (int)(_DB4Rec_Flds[0].oConstData); } }

  [DB4RecordToolGendPropAttribute]
  public int extraID1__Length
    { get { return 2; } }
  [DB4RecordToolGendPropAttribute]
  public int extraID1__Reps
    { get { return 1; } }
  [DB4RecordToolGendPropAttribute]
  public int extraID1__RecordOffset
    { get { return 4; } }
  [DB4RecordToolGendPropAttribute]
  public bool extraID1__IsConstant
    { get { return true; } }
  [DB4RecordToolGendPropAttribute]
  public System.Type extraID1__Type
    { get { return System.Type.GetType("System.Int16"); } }
 

      /// <summary>
      /// Current sTreeLayout element value; fixed: 0.
      /// </summary>
      [DB4RecordField]
      [DB4RecordToolGendPropAttribute]
      public short extraID1
      { get { return (short)(_DB4Rec_Flds[1].oConstData); } }

  [DB4RecordToolGendPropAttribute]
  public int recType__Length
    { get { return 2; } }
  [DB4RecordToolGendPropAttribute]
  public int recType__Reps
    { get { return 1; } }
  [DB4RecordToolGendPropAttribute]
  public int recType__RecordOffset
    { get { return 6; } }
  [DB4RecordToolGendPropAttribute]
  public bool recType__IsConstant
    { get { return true; } }
  [DB4RecordToolGendPropAttribute]
  public System.Type recType__Type
    { get { return System.Type.GetType("System.Int16"); } }
 

      /// <summary>
      /// Current sTreeLayout element value; fixed: 11.
      /// </summary>
      [DB4RecordField]
      [DB4RecordToolGendPropAttribute]
      public short recType
      { get { return (short)(_DB4Rec_Flds[2].oConstData); } }

  [DB4RecordToolGendPropAttribute]
  public int extraID2__Length
    { get { return 4; } }
  [DB4RecordToolGendPropAttribute]
  public int extraID2__Reps
    { get { return 1; } }
  [DB4RecordToolGendPropAttribute]
  public int extraID2__RecordOffset
    { get { return 8; } }
  [DB4RecordToolGendPropAttribute]
  public bool extraID2__IsConstant
    { get { return true; } }
  [DB4RecordToolGendPropAttribute]
  public System.Type extraID2__Type
    { get { return System.Type.GetType("System.Int32"); } }
 

      /// <summary>
      /// Like the other key fields, this returns the constant stored in the field table instead of
      /// reading record bytes, so it works even before any record is loaded.
      /// </summary>
      [DB4RecordField]
      [DB4RecordToolGendPropAttribute]
      public int extraID2
      { get { return (int)(_DB4Rec_Flds[3].oConstData); } }

  [DB4RecordToolGendPropAttribute]
  public int extraID3__Length
    { get { return 4; } }
  [DB4RecordToolGendPropAttribute]
  public int extraID3__Reps
    { get { return 1; } }
  [DB4RecordToolGendPropAttribute]
  public int extraID3__RecordOffset
    { get { return 12; } }
  [DB4RecordToolGendPropAttribute]
  public bool extraID3__IsConstant
    { get { return true; } }
  [DB4RecordToolGendPropAttribute]
  public System.Type extraID3__Type
    { get { return System.Type.GetType("System.Int32"); } }
 

      [DB4RecordField]
      [DB4RecordToolGendPropAttribute]
      public int extraID3
      { get { return (int)(_DB4Rec_Flds[4].oConstData); } }

  [DB4RecordToolGendPropAttribute]
  public int extraID4__Length
    { get { return 2; } }
  [DB4RecordToolGendPropAttribute]
  public int extraID4__Reps
    { get { return 1; } }
  [DB4RecordToolGendPropAttribute]
  public int extraID4__RecordOffset
    { get { return 16; } }
  [DB4RecordToolGendPropAttribute]
  public bool extraID4__IsConstant
    { get { return true; } }
  [DB4RecordToolGendPropAttribute]
  public System.Type extraID4__Type
    { get { return System.Type.GetType("System.Int16"); } }
 

      [DB4RecordField]
      [DB4RecordToolGendPropAttribute]
      public short extraID4
      { get { return (short)(_DB4Rec_Flds[5].oConstData); } }

  [DB4RecordToolGendPropAttribute]
  public int extraID5__Length
    { get { return 2; } }
  [DB4RecordToolGendPropAttribute]
  public int extraID5__Reps
    { get { return 1; } }
  [DB4RecordToolGendPropAttribute]
  public int extraID5__RecordOffset
    { get { return 18; } }
  [DB4RecordToolGendPropAttribute]
  public bool extraID5__IsConstant
    { get { return true; } }
  [DB4RecordToolGendPropAttribute]
  public System.Type extraID5__Type
    { get { return System.Type.GetType("System.Int16"); } }
 

      [DB4RecordField]
      [DB4RecordToolGendPropAttribute]
      public short extraID5
      { get { return (short)(_DB4Rec_Flds[6].oConstData); } }

  /// <summary>
  /// treeLayout is the only non-constant field: 8000 bytes at offset 20, directly after the 20-byte
  /// key.
  /// </summary>
  [DB4RecordToolGendPropAttribute]
  public int treeLayout__Length
    { get { return 8000; } }
  [DB4RecordToolGendPropAttribute]
  public int treeLayout__Reps
    { get { return 1; } }
  [DB4RecordToolGendPropAttribute]
  public int treeLayout__RecordOffset
    { get { return 20; } }
  [DB4RecordToolGendPropAttribute]
  public bool treeLayout__IsConstant
    { get { return false; } }
  [DB4RecordToolGendPropAttribute]
  public System.Type treeLayout__Type
    { get { return System.Type.GetType("System.String"); } }
 

      /// <summary>
      /// Current EZtree definition.
      /// </summary>
      [DB4RecordField]
      [DB4RecordToolGendPropAttribute]
      public string treeLayout
      { 
        // The getter throws through _DB4Rec_ChkNullGets when no buffer exists, then reads the
        // zero-terminated ASCII text from the 8000-byte slot.
        get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIZString(_DB4Rec_Flds[7].nOffset, _DB4Rec_Flds[7].nLth, _DB4Rec_ms, _DB4Rec_br); } 
        // The setter first refuses a field with a nonzero deleted-version, then creates an empty
        // record if none exists, then writes the text into the 8000-byte slot.
        set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN); DB4.PutASCIIZString(_DB4Rec_Flds[7].nOffset, _DB4Rec_Flds[7].nLth, _DB4Rec_ms, _DB4Rec_bw, value); } 
      }

    #region Keep the compiler happy

    /// <summary>
    /// This private method only assigns dummy on each field marker so that the marker fields count
    /// as referenced; nothing in this class calls it.
    /// </summary>
    private void _DB4Rec_DummyToPreventUnreferencedSymbols()
    {
      _locID.dummy = 0;
      _extraID1.dummy = 0;
      _recType.dummy = 0;
      _extraID2.dummy = 0;
      _extraID3.dummy = 0;
      _extraID4.dummy = 0;
      _extraID5.dummy = 0;
      _treeLayout.dummy = 0;
    }
    #endregion

    [DB4RecordToolGendAttribute]
    public void SetByteArray(byte[] aRec, Int16 nRecLth) {
        // The caller's length is stored first because DB4.SetByteArray takes it by reference,
        // together with the streams, version and buffer, and may replace any of them.
        _DB4Rec_nRecLth = nRecLth; 
        DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, 
          ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds); 
    }
    [DB4RecordToolGendAttribute]
    public void SetByteArrayNxt(byte[] aRec, Int16 nRecLth) {
        // This works like SetByteArray but also passes the WorkBuffer streams, which are still
        // null unless WorkBuffer was read before this call.
        _DB4Rec_nRecLth = nRecLth; 
        DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, 
          ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds,
          _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc); 
    }

    /// <summary>
    /// It returns the version of the loaded record as DB4.SetByteArray leaves it, starting at the
    /// definition version 1 that RecDefVer returns.
    /// </summary>
    [DB4RecordToolGendAttribute]
    public Int16 RecVer { get{ return _DB4Rec_nVerN; } }

    [DB4RecordToolGendAttribute]
    public Int16 RecDefVer { get{ return _DB4Rec_nCurrVer; } }

    [DB4RecordToolGendAttribute]
    public Int16 KeyLth { get{ return _DB4Rec_nKeyLth; } }

    [DB4RecordToolGendAttribute]
    public bool Legacy { get{ return _DB4Rec_bLegacy; } }

    [DB4RecordToolGendAttribute]
    public byte[] WorkBuffer
    {
      get {
        // The buffer is allocated on first read, sized from the field table plus the 50 extra
        // bytes, and reused afterwards. The streams built on it here are the ones SetByteArrayNxt
        // passes on.
        if (_DB4Rec_baWorkBuffer == null) 
        { 
          _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
          _DB4Rec_ms_prealloc = new System.IO.MemoryStream(_DB4Rec_baWorkBuffer);
          _DB4Rec_br_prealloc = new System.IO.BinaryReader(_DB4Rec_ms_prealloc);
          _DB4Rec_bw_prealloc = new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);
        }

        return _DB4Rec_baWorkBuffer; 
      }
    }

    [DB4RecordToolGendAttribute]
    public byte[] GetByteArray(out Int16 nRecLth) { 
        // The out length is the stored record length, 8020 until SetByteArray, SetEmpty or
        // Initialize changes it; the bytes themselves come from DB4.GetByteArray.
        nRecLth=_DB4Rec_nRecLth; return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth); 
    }

    [DB4RecordToolGendAttribute]
    public void InitConstants()
    {
      DB4.InitConstants(this);
    }

    [DB4RecordToolGendAttribute]
    public byte[] RetrieveKey()
    {
      // It passes the raw buffer and the 20-byte key length; the buffer is null before any record
      // has been loaded or created.
      return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
    }

    [DB4RecordToolGendAttribute]
    public void SetEmpty()
    {
      // The buffer and its three stream objects are replaced with the ones DB4.SetEmpty builds
      // from the field table, and the record length is updated by reference.
      _DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref  _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
    }

    [DB4RecordToolGendAttribute]
    public void Initialize()
    {
      // It does the same as SetEmpty but also passes this record to DB4.Initialize, which returns
      // the new buffer.
      _DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
    }

    /// <summary>
    /// _DB4Rec_nBitFlds is 0, so this and the other bit-field hooks have nothing to do.
    /// </summary>
    [DB4RecordToolGendAttribute]
    public void InitBitFldState(Int16 nIndex)
    {
    }

    [DB4RecordToolGendAttribute]
    public void ResetBitFldState(Int16 nIndex)
    {
    }

    [DB4RecordToolGendAttribute]
    public void InitKey()
    {
      // An empty record is created first so that DB4.InitKey has streams to write the seven key
      // fields into.
      if (_DB4Rec_ms == null) { SetEmpty(); }
      DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
    }

    [DB4RecordToolGendAttribute]
    public void InitUnusedBitFlds()
    {
    }

    [DB4RecordToolGendAttribute]
    public DB4Fld[] RecordFieldArray { get{ return  _DB4Rec_Flds; } }

    [DB4RecordToolGendAttribute]
    public Int16 ExtraBytes { get{ return _DB4Rec_nExtraBytes; } }

    /// <summary>
    /// This is the fixed default 8020, not the length of the currently loaded record.
    /// </summary>
    [DB4RecordToolGendAttribute]
    public Int16 RecordLth { get{ return _DB4Rec_nDefRecLth; } }

    [DB4RecordToolGendAttribute]
    public string RecordType
    {
      get { return _DB4Rec_strRecType; }
    }

    [DB4RecordToolGendAttribute]
    public System.IO.MemoryStream MemStream
    {
      get { return _DB4Rec_ms; }
    }

    [DB4RecordToolGendAttribute]
    public System.IO.BinaryReader BReader
    {
      get { return _DB4Rec_br; }
    }

    [DB4RecordToolGendAttribute]
    public System.IO.BinaryWriter BWriter
    {
      get { return _DB4Rec_bw; }
    }

    [DB4RecordToolGendAttribute]
    public byte[] ByteArray
    {
      get { return _DB4Rec_baDataRecord; }
    }

    [DB4RecordToolGendAttribute]
    public Int16 CountKeyFields
    {
      get { return _DB4Rec_nKeyFlds; }
    }

    [DB4RecordToolGendAttribute]
    public object[] ItemArray
    {
      // The values come in field-table order, and reading throws when no record is loaded because
      // the treeLayout getter does.
      get { return new object[] {locID, extraID1, recType, extraID2, extraID3, extraID4, extraID5, treeLayout }; }
      // Only index 7 is written because the other fields are constants. The array needs at least
      // eight entries and a string or null at index 7, or the indexing or cast throws.
      set { treeLayout = (string)value[7];
       }
    }

    [DB4RecordToolGendAttribute]
    public object Clone()
    {
        // The clone copies the version and length, then the buffer is copied and fresh streams are
        // built over the copy, so writes to either record stay separate. WorkBuffer and its
        // streams are not copied and are rebuilt on demand.
        sStandardTreeLayout rec = new  sStandardTreeLayout();
        rec._DB4Rec_nVerN = this._DB4Rec_nVerN;
        rec._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
        // With no buffer, the clone keeps null streams, so its treeLayout getter throws until a
        // record is loaded.
        if ( this._DB4Rec_baDataRecord != null )
        {
            rec._DB4Rec_baDataRecord = (byte[])this._DB4Rec_baDataRecord.Clone();
            rec._DB4Rec_ms = new System.IO.MemoryStream(rec._DB4Rec_baDataRecord);
            rec._DB4Rec_br = new System.IO.BinaryReader(rec._DB4Rec_ms);
            rec._DB4Rec_bw = new System.IO.BinaryWriter(rec._DB4Rec_ms);
        }

        return rec;
    }

    /// <summary>
    /// Check actual record and throw exceptions if record is empty, or a field is deleted.
    /// </summary>
    internal void _DB4Rec_ChkNullGets()
    {
      // A null stream means no record has been loaded or created, so nothing can be read.
      if (_DB4Rec_ms == null)
        throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
    }
    /// <summary>
    /// Check actual record and throw exceptions if record (if field is deleted on set operation), and if record is empty, actual record will be initialized.
    /// </summary>
    internal void _DB4Rec_ChkEmpty(Int16 nDeleted)
    {
      // The deleted check runs before SetEmpty, so a rejected set never creates an empty record as
      // a side effect.
      if (nDeleted != 0)
        throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
      // This is what lets treeLayout be assigned on a fresh instance without loading or
      // initializing it first.
      if (_DB4Rec_ms == null) { SetEmpty(); }
    }

  }
  #endregion  //: Recs

}
