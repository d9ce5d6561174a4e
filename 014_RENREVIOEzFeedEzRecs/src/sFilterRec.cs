namespace RENREVIO.EzFeed.EzRecs {
  using System.IO;

  #pragma warning disable 1591    // disable warning on missing comments

  /// <summary>
  /// A Class for handling database records.
  /// </summary>
  [LANNOLOR.DB4CLR.DB4RecordAttribute(Legacy=true)]
  public class sFilterRec : LANNOLOR.DB4CLR.IDB4Record, System.ICloneable {

  /// <summary><code>DB4RecordToolGenerated</code></summary>
  public bool IsCorrectType(byte[] aRec) {
    // recType is a big-endian Int16 at offsets 6 and 7 with the constant value 2, so byte 7 holds
    // its low byte. Only that byte is checked: a record whose byte 6 is nonzero still passes. aRec
    // must be at least 8 bytes long, or the index throws IndexOutOfRangeException.
    if( aRec[7] == 2) {
      return true;
    }
    return false;
  }

  /// <summary>
  /// The PostRead method is called immediately after a record has been read.
  /// <para>Defining a PostRead method including any code is optional.</para>
  /// </summary>
  public void PostRead() {
  }

  // Field Properties

  /// <summary>Length of the field.
  /// <para>Default is 0.</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public int locID__Length {
    get {
      return 4;
    }
  }

  /// <summary>Repetitions of the field.
  /// <para>Default is 1.</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public int locID__Reps {
    get {
      return 1;
    }
  }

  /// <summary>Offset into record for the field.
  /// <para>Default is false.</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public int locID__RecordOffset {
    get {
      return 0;
    }
  }

  /// <summary>Indicates whether the field has only one constant value.
  /// <para>Default is false.</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public bool locID__IsConstant {
    get {
      return true;
    }
  }

  /// <summary>Type of the field.
  /// <para>Default is System.String.</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public System.Type locID__Type {
    get {
      return System.Type.GetType("System.Int32");
    }
  }

  /// <summary>Data Field.
  /// <para>Type: Const Int32</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordField]
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public int locID {
    get {
      // The value comes from the field table, not from the record bytes, so this getter works even
      // when no record is loaded.
      return (int)_DB4Rec_Flds[0].oConstData;
    }
  }


  /// <summary>Length of the field.
  /// <para>Default is 0.</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public int ExtraID1__Length {
    get {
      return 2;
    }
  }

  /// <summary>Repetitions of the field.
  /// <para>Default is 1.</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public int ExtraID1__Reps {
    get {
      return 1;
    }
  }

  /// <summary>Offset into record for the field.
  /// <para>Default is false.</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public int ExtraID1__RecordOffset {
    get {
      return 4;
    }
  }

  /// <summary>Indicates whether the field has only one constant value.
  /// <para>Default is false.</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public bool ExtraID1__IsConstant {
    get {
      return true;
    }
  }

  /// <summary>Type of the field.
  /// <para>Default is System.String.</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public System.Type ExtraID1__Type {
    get {
      return System.Type.GetType("System.Int16");
    }
  }

  /// <summary>Data Field.
  /// <para>Type: Const Int16</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordField]
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public short ExtraID1 {
    get {
      return (short)_DB4Rec_Flds[1].oConstData;
    }
  }


  /// <summary>Length of the field.
  /// <para>Default is 0.</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public int recType__Length {
    get {
      return 2;
    }
  }

  /// <summary>Repetitions of the field.
  /// <para>Default is 1.</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public int recType__Reps {
    get {
      return 1;
    }
  }

  /// <summary>Offset into record for the field.
  /// <para>Default is false.</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public int recType__RecordOffset {
    get {
      return 6;
    }
  }

  /// <summary>Indicates whether the field has only one constant value.
  /// <para>Default is false.</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public bool recType__IsConstant {
    get {
      return true;
    }
  }

  /// <summary>Type of the field.
  /// <para>Default is System.String.</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public System.Type recType__Type {
    get {
      return System.Type.GetType("System.Int16");
    }
  }

  /// <summary>Data Field.
  /// <para>Type: Const Int16</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordField]
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public short recType {
    get {
      // This always returns the table constant 2, the same value IsCorrectType tests in the record
      // bytes.
      return (short)_DB4Rec_Flds[2].oConstData;
    }
  }


  /// <summary>Length of the field.
  /// <para>Default is 0.</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public int ReportID__Length {
    get {
      return 4;
    }
  }

  /// <summary>Repetitions of the field.
  /// <para>Default is 1.</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public int ReportID__Reps {
    get {
      return 1;
    }
  }

  /// <summary>Offset into record for the field.
  /// <para>Default is false.</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public int ReportID__RecordOffset {
    get {
      return 8;
    }
  }

  /// <summary>Indicates whether the field has only one constant value.
  /// <para>Default is false.</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public bool ReportID__IsConstant {
    get {
      return false;
    }
  }

  /// <summary>Type of the field.
  /// <para>Default is System.String.</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public System.Type ReportID__Type {
    get {
      return System.Type.GetType("System.Int32");
    }
  }

  /// <summary>Data Field.
  /// <para>Type: Int32n</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordField]
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public int ReportID {
    get {
      _DB4Rec_ChkNullGets();
      // The value is stored big-endian: ReportID 258 is kept as the bytes 00 00 01 02 at offsets 8
      // to 11.
      return LANNOLOR.DB4CLR.DB4.GetIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }
    set {
      _DB4Rec_ChkEmpty( _DB4Rec_Flds[3].nDeletedVerN);
      LANNOLOR.DB4CLR.DB4.PutIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
  }


  /// <summary>Length of the field.
  /// <para>Default is 0.</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public int EzFeedRecType__Length {
    get {
      return 2;
    }
  }

  /// <summary>Repetitions of the field.
  /// <para>Default is 1.</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public int EzFeedRecType__Reps {
    get {
      return 1;
    }
  }

  /// <summary>Offset into record for the field.
  /// <para>Default is false.</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public int EzFeedRecType__RecordOffset {
    get {
      return 12;
    }
  }

  /// <summary>Indicates whether the field has only one constant value.
  /// <para>Default is false.</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public bool EzFeedRecType__IsConstant {
    get {
      return false;
    }
  }

  /// <summary>Type of the field.
  /// <para>Default is System.String.</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public System.Type EzFeedRecType__Type {
    get {
      return System.Type.GetType("System.Int16");
    }
  }

  /// <summary>Data Field.
  /// <para>Type: Int16n</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordField]
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public short EzFeedRecType {
    get {
      _DB4Rec_ChkNullGets();
      return LANNOLOR.DB4CLR.DB4.GetShortBE(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }
    set {
      _DB4Rec_ChkEmpty( _DB4Rec_Flds[4].nDeletedVerN);
      LANNOLOR.DB4CLR.DB4.PutShortBE(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
  }


  /// <summary>Length of the field.
  /// <para>Default is 0.</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public int SeqNum__Length {
    get {
      return 2;
    }
  }

  /// <summary>Repetitions of the field.
  /// <para>Default is 1.</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public int SeqNum__Reps {
    get {
      return 1;
    }
  }

  /// <summary>Offset into record for the field.
  /// <para>Default is false.</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public int SeqNum__RecordOffset {
    get {
      return 14;
    }
  }

  /// <summary>Indicates whether the field has only one constant value.
  /// <para>Default is false.</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public bool SeqNum__IsConstant {
    get {
      return false;
    }
  }

  /// <summary>Type of the field.
  /// <para>Default is System.String.</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public System.Type SeqNum__Type {
    get {
      return System.Type.GetType("System.Int16");
    }
  }

  /// <summary>Data Field.
  /// <para>Type: Int16n</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordField]
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public short SeqNum {
    get {
      _DB4Rec_ChkNullGets();
      return LANNOLOR.DB4CLR.DB4.GetShortBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }
    set {
      _DB4Rec_ChkEmpty( _DB4Rec_Flds[5].nDeletedVerN);
      LANNOLOR.DB4CLR.DB4.PutShortBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
  }


  /// <summary>Length of the field.
  /// <para>Default is 0.</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public int ExtraID3__Length {
    get {
      return 4;
    }
  }

  /// <summary>Repetitions of the field.
  /// <para>Default is 1.</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public int ExtraID3__Reps {
    get {
      return 1;
    }
  }

  /// <summary>Offset into record for the field.
  /// <para>Default is false.</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public int ExtraID3__RecordOffset {
    get {
      return 16;
    }
  }

  /// <summary>Indicates whether the field has only one constant value.
  /// <para>Default is false.</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public bool ExtraID3__IsConstant {
    get {
      return true;
    }
  }

  /// <summary>Type of the field.
  /// <para>Default is System.String.</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public System.Type ExtraID3__Type {
    get {
      return System.Type.GetType("System.Int32");
    }
  }

  /// <summary>Data Field.
  /// <para>Type: Const Int32</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordField]
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public int ExtraID3 {
    get {
      return (int)_DB4Rec_Flds[6].oConstData;
    }
  }


  /// <summary>Length of the field.
  /// <para>Default is 0.</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public int RecIDs__Length {
    get {
      return 2000;
    }
  }

  /// <summary>Repetitions of the field.
  /// <para>Default is 1.</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public int RecIDs__Reps {
    get {
      return 1;
    }
  }

  /// <summary>Offset into record for the field.
  /// <para>Default is false.</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public int RecIDs__RecordOffset {
    get {
      return 20;
    }
  }

  /// <summary>Indicates whether the field has only one constant value.
  /// <para>Default is false.</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public bool RecIDs__IsConstant {
    get {
      return false;
    }
  }

  /// <summary>Type of the field.
  /// <para>Default is System.String.</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public System.Type RecIDs__Type {
    get {
      return System.Type.GetType("System.String");
    }
  }

  /// <summary>Data Field.
  /// <para>Type: Strn</para></summary>
  [LANNOLOR.DB4CLR.DB4RecordField]
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public string RecIDs {
    get {
      _DB4Rec_ChkNullGets();
      // The text is read from the 2000-byte field at offset 20 and ends at the first zero byte.
      return LANNOLOR.DB4CLR.DB4.GetASCIIZString(_DB4Rec_Flds[7].nOffset, _DB4Rec_Flds[7].nLth, _DB4Rec_ms, _DB4Rec_br);
    }
    set {
      _DB4Rec_ChkEmpty( _DB4Rec_Flds[7].nDeletedVerN);
      // The value must fit the 2000-byte field. Its end is marked by a zero byte.
      LANNOLOR.DB4CLR.DB4.PutASCIIZString(_DB4Rec_Flds[7].nOffset, _DB4Rec_Flds[7].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
    }
  }

  void _DB4Rec_DummyToPreventUnreferencedSymbols() {

    // These assignments mark the field markers as used. The markers carry the field attributes
    // that the record library reads.
    _locID.dummy = 0;
    _ExtraID1.dummy = 0;
    _recType.dummy = 0;
    _ReportID.dummy = 0;
    _EzFeedRecType.dummy = 0;
    _SeqNum.dummy = 0;
    _ExtraID3.dummy = 0;
    _RecIDs.dummy = 0;
  }

  /// <summary><code>DB4RecordToolGenerated</code></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public void SetByteArray(byte[] aRec, short nRecLth) {
    // nRecLth is stored before the call because the field is passed by ref and SetByteArray may
    // update it.
    _DB4Rec_nRecLth = nRecLth;

    LANNOLOR.DB4CLR.DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw,
      ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
  }

  /// <summary><code>DB4RecordToolGenerated</code></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public void SetByteArrayNxt(byte[] aRec, short nRecLth) {
    _DB4Rec_nRecLth = nRecLth;

    // This overload passes the preallocated stream, reader and writer, which exist only after
    // WorkBuffer has been read.
    LANNOLOR.DB4CLR.DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw,
      ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds,
      _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
  }

  /// <summary><code>DB4RecordToolGenerated</code></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public short RecVer {
    get {
      return _DB4Rec_nVerN;
    }
  }

  /// <summary><code>DB4RecordToolGenerated</code></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public short RecDefVer {
    get {
      return _DB4Rec_nCurrVer;
    }
  }

  /// <summary><code>DB4RecordToolGenerated</code></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public short KeyLth {
    get {
      return _DB4Rec_nKeyLth;
    }
  }

  /// <summary><code>DB4RecordToolGenerated</code></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public bool Legacy {
    get {
      return _DB4Rec_bLegacy;
    }
  }

  /// <summary><code>DB4RecordToolGenerated</code></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public byte[] WorkBuffer {
    get {
      if (_DB4Rec_baWorkBuffer == null) {
        // The buffer holds one full record plus 50 spare bytes. The prealloc stream, reader and
        // writer are built only here, so they stay null until WorkBuffer has been read once.
        _DB4Rec_baWorkBuffer = new byte[LANNOLOR.DB4CLR.DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
        _DB4Rec_ms_prealloc = new System.IO.MemoryStream(_DB4Rec_baWorkBuffer);
        _DB4Rec_br_prealloc = new System.IO.BinaryReader(_DB4Rec_ms_prealloc);
        _DB4Rec_bw_prealloc = new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);
      }
      return _DB4Rec_baWorkBuffer;
    }
  }

  /// <summary><code>DB4RecordToolGenerated</code></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public byte [] GetByteArray(out short nRecLth) {
    // This returns the stored length, not the length of the array that is returned.
    nRecLth = _DB4Rec_nRecLth;
    return LANNOLOR.DB4CLR.DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
  }

  #pragma warning restore 1591

  /// <summary><code>DB4RecordToolGenerated</code></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public void InitConstants() {
    LANNOLOR.DB4CLR.DB4.InitConstants(this);
  }

  /// <summary><code>DB4RecordToolGenerated</code></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public byte [] RetrieveKey() {
    return LANNOLOR.DB4CLR.DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
  }

  /// <summary><code>DB4RecordToolGenerated</code></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public void SetEmpty() {
    // SetEmpty replaces the data array and the stream, reader and writer. Any stream taken earlier
    // from MemStream, BReader or BWriter then refers to the old buffer.
    _DB4Rec_baDataRecord = LANNOLOR.DB4CLR.DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
  }

  /// <summary><code>DB4RecordToolGenerated</code></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public void Initialize() {
    // Initialize also replaces the data array and streams, so streams fetched earlier no longer
    // reflect the record.
    _DB4Rec_baDataRecord = LANNOLOR.DB4CLR.DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
  }

  /// <summary><code>DB4RecordToolGenerated</code></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public void InitBitFldState(short nIndex) {
  }

  /// <summary><code>DB4RecordToolGenerated</code></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public void ResetBitFldState(short nIndex) {
  }

  /// <summary><code>DB4RecordToolGenerated</code></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public void InitKey() {
    // Building the key needs a stream to write into, so an empty record is created first if none
    // exists.
    if (_DB4Rec_ms == null) {
      SetEmpty();
    }
    LANNOLOR.DB4CLR.DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
  }

  /// <summary><code>DB4RecordToolGenerated</code></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public void InitUnusedBitFlds() {
  }

  /// <summary><code>DB4RecordToolGenerated</code></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public LANNOLOR.DB4CLR.DB4Fld [] RecordFieldArray {
    get {
      return _DB4Rec_Flds;
    }
  }

  /// <summary><code>DB4RecordToolGenerated</code></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public short ExtraBytes {
    get {
      return _DB4Rec_nExtraBytes;
    }
  }

  /// <summary><code>DB4RecordToolGenerated</code></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public short RecordLth {
    get {
      return _DB4Rec_nDefRecLth;
    }
  }

  /// <summary><code>DB4RecordToolGenerated</code></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public string RecordType {
    get {
      return _DB4Rec_strRecType;
    }
  }

  /// <summary><code>DB4RecordToolGenerated</code></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public MemoryStream MemStream {
    get {
      return _DB4Rec_ms;
    }
  }

  /// <summary><code>DB4RecordToolGenerated</code></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public BinaryReader BReader {
    get {
      return _DB4Rec_br;
    }
  }

  /// <summary><code>DB4RecordToolGenerated</code></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public BinaryWriter BWriter {
    get {
      return _DB4Rec_bw;
    }
  }

  /// <summary><code>DB4RecordToolGenerated</code></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public byte [] ByteArray {
    get {
      return _DB4Rec_baDataRecord;
    }
  }

  /// <summary><code>DB4RecordToolGenerated</code></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public short CountKeyFields {
    get {
      return _DB4Rec_nKeyFlds;
    }
  }

  /// <summary><code>DB4RecordToolGenerated</code></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public object[] ItemArray
  {
    get {
      // The order follows _DB4Rec_Flds, so index i here is field i there.
      return new object [] {locID, ExtraID1, recType, ReportID, EzFeedRecType, SeqNum, ExtraID3, RecIDs};
    }
    // Only the four writable fields (indices 3, 4, 5 and 7) are copied. The constant fields are
    // ignored. value must have at least 8 items. Each cast needs the exact boxed type: a boxed int
    // at index 4 or 5 throws InvalidCastException, even if it would fit in a short.
    set {
      ReportID = (int) value[3];
      EzFeedRecType = (short) value[4];
      SeqNum = (short) value[5];
      RecIDs = (string) value[7];
    }
  }

  /// <summary><code>DB4RecordToolGenerated</code></summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public object Clone() {
    // The copy gets its own byte array and its own streams, so writes through the clone never
    // change this record. The work buffer and prealloc streams are not copied. The clone builds
    // them again when it first reads WorkBuffer.
    sFilterRec _DB4Rec_RecClone = new sFilterRec();

    _DB4Rec_RecClone._DB4Rec_nVerN = this._DB4Rec_nVerN;
    _DB4Rec_RecClone._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
    // If this record holds no data, the clone's stream stays null too. Its field getters then
    // throw GetNullRec, and its first setter creates an empty record.
    if (this._DB4Rec_baDataRecord != null) {
      _DB4Rec_RecClone._DB4Rec_baDataRecord = (byte[]) this._DB4Rec_baDataRecord.Clone();
      _DB4Rec_RecClone._DB4Rec_ms = new System.IO.MemoryStream(_DB4Rec_RecClone._DB4Rec_baDataRecord);
      _DB4Rec_RecClone._DB4Rec_br = new System.IO.BinaryReader(_DB4Rec_RecClone._DB4Rec_ms);
      _DB4Rec_RecClone._DB4Rec_bw = new System.IO.BinaryWriter(_DB4Rec_RecClone._DB4Rec_ms);
    }
    return _DB4Rec_RecClone;
  }

  /// <summary><code>DB4RecordToolGenerated</code></summary>
  internal void _DB4Rec_ChkNullGets() {
    // Getters need a loaded or initialized record. Reading a field from a new instance throws
    // GetNullRec instead of returning 0 or an empty string.
    if (this._DB4Rec_ms == null) {
      throw new LANNOLOR.DB4CLR.DB4Exception( LANNOLOR.DB4CLR.DB4.LookUpExpString("GetNullRec"));
    }
  }

  /// <summary><code>DB4RecordToolGenerated</code></summary>
  internal void _DB4Rec_ChkEmpty(short nDeleted) {
    // A nonzero deleted-version marks a field that has been removed from the record format.
    // Writing to such a field throws SetDelFld.
    if (nDeleted != 0) {
      throw new LANNOLOR.DB4CLR.DB4Exception( LANNOLOR.DB4CLR.DB4.LookUpExpString("SetDelFld"));
    }
    // An empty record is created on the first write, so a setter works on a new instance without
    // SetByteArray or Initialize.
    if (this._DB4Rec_ms == null) {
      SetEmpty();
    }
  }

  // Begin of legacy record format section

  private const short    _DB4Rec_nCurrVer            = 1;
  /// <summary>
  /// The key covers bytes 0 to 19, which are the seven fields from locID to ExtraID3: 4+2+2+4+2+2+4
  /// = 20. RecIDs starts at offset 20, so it lies outside the key. If a key field's length or
  /// offset changes, this value, _DB4Rec_nKeyFlds and the attribute below must change with it.
  /// </summary>
  private const short    _DB4Rec_nKeyLth             = 20;
  private const short    _DB4Rec_nKeyFlds            = 7;
  private const short    _DB4Rec_nFlds               = 8;
  private const short    _DB4Rec_nBitFlds            = 0;
  /// <summary>
  /// These spare bytes are added only to the work buffer, not to the record length.
  /// </summary>
  private const short    _DB4Rec_nExtraBytes         = 50;
  /// <summary>
  /// The default length is the 20 key bytes plus the 2000-byte RecIDs field: 20 + 2000 = 2020.
  /// </summary>
  private const short    _DB4Rec_nDefRecLth          = 2020;
  private const string   _DB4Rec_strRecType          = "sFilterRec";

  private const bool     _DB4Rec_bLegacy             = true;

  /// <summary>
  /// The arguments repeat the constants above: key length 20, version 1, 7 key fields, 50 extra
  /// bytes, type name "sFilterRec", 8 fields, legacy. Keep them in step with those constants.
  /// </summary>
  [LANNOLOR.DB4CLR.DB4RecordPersistRecInfoAttribute( 20, 1, 7, 50, 
    "sFilterRec", 8, true)]

  [LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute( 0, 4, 0, 
    "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", LANNOLOR.DB4CLR.DB4RecFldType.Int32, 0,
    "locID", "locID", "System.Int32", 
    "locID", false, 1, 
    false, false, 0, "", 
    "", "", "", "", 
    "", "", 1)]
  private static LANNOLOR.DB4CLR.DB4Fld [] _DB4Rec_Flds = {
      new LANNOLOR.DB4CLR.DB4Fld( 0, 4, 0, LANNOLOR.DB4CLR.DB4.InitConstInt32BE, 0, 
      "locID", "locID", System.Type.GetType("System.Int32"), 
      0, 1, 4 ),
      new LANNOLOR.DB4CLR.DB4Fld( 4, 2, 0, LANNOLOR.DB4CLR.DB4.InitConstInt16BE, (short) 0, 
      "ExtraID1", "ExtraID1", System.Type.GetType("System.Int16"), 
      0, 1, 2 ),
      new LANNOLOR.DB4CLR.DB4Fld( 6, 2, 0, LANNOLOR.DB4CLR.DB4.InitConstInt16BE, (short) 2, 
      "recType", "recType", System.Type.GetType("System.Int16"), 
      0, 1, 2 ),
      new LANNOLOR.DB4CLR.DB4Fld( 8, 4, 0, LANNOLOR.DB4CLR.DB4.InitZero, null, 
      "ReportID", "ReportID", System.Type.GetType("System.Int32"), 
      0, 1, 4 ),
      new LANNOLOR.DB4CLR.DB4Fld( 12, 2, 0, LANNOLOR.DB4CLR.DB4.InitZero, null, 
      "EzFeedRecType", "EzFeedRecType", System.Type.GetType("System.Int16"), 
      0, 1, 2 ),
      new LANNOLOR.DB4CLR.DB4Fld( 14, 2, 0, LANNOLOR.DB4CLR.DB4.InitZero, null, 
      "SeqNum", "SeqNum", System.Type.GetType("System.Int16"), 
      0, 1, 2 ),
      new LANNOLOR.DB4CLR.DB4Fld( 16, 4, 0, LANNOLOR.DB4CLR.DB4.InitConstInt32BE, 0, 
      "ExtraID3", "ExtraID3", System.Type.GetType("System.Int32"), 
      0, 1, 4 ),
      new LANNOLOR.DB4CLR.DB4Fld( 20, 2000, 0, LANNOLOR.DB4CLR.DB4.InitZero, null, 
      "RecIDs", "RecIDs", System.Type.GetType("System.String"), 
      0, 1, 2000 ),
    };


  // End of legacy record format section

  private System.IO.MemoryStream _DB4Rec_ms;
  private System.IO.BinaryReader _DB4Rec_br;
  private System.IO.BinaryWriter _DB4Rec_bw;
  private short    _DB4Rec_nVerN;
  private byte[]   _DB4Rec_baDataRecord;
  private short    _DB4Rec_nRecLth;

  private byte[] _DB4Rec_baWorkBuffer;
  private System.IO.MemoryStream _DB4Rec_ms_prealloc;
  private System.IO.BinaryReader _DB4Rec_br_prealloc;
  private System.IO.BinaryWriter _DB4Rec_bw_prealloc;

  /// <summary>
  /// locID is key field 1 with the constant 0. The key field numbers follow the field order up to
  /// 7. recType and SeqNum carry no attribute here, but they still sit inside the 20 key bytes.
  /// </summary>
  [LANNOLOR.DB4CLR.DB4RecFldAttribute( LANNOLOR.DB4CLR.DB4RecFldType.Int32, ConstValue=0, KeyFieldNumber=1 )] private LANNOLOR.DB4CLR.DB4RF _locID;
  private const short _DB4Rec_locID_Index = 0;

  [LANNOLOR.DB4CLR.DB4RecFldAttribute( LANNOLOR.DB4CLR.DB4RecFldType.Int16, ConstValue=0, KeyFieldNumber=2 )] private LANNOLOR.DB4CLR.DB4RF _ExtraID1;
  private const short _DB4Rec_ExtraID1_Index = 1;

  private LANNOLOR.DB4CLR.DB4RF _recType;
  private const short _DB4Rec_recType_Index = 2;

  [LANNOLOR.DB4CLR.DB4RecFldAttribute( LANNOLOR.DB4CLR.DB4RecFldType.Int32, KeyFieldNumber=4 )] private LANNOLOR.DB4CLR.DB4RF _ReportID;
  private const short _DB4Rec_ReportID_Index = 3;

  [LANNOLOR.DB4CLR.DB4RecFldAttribute( LANNOLOR.DB4CLR.DB4RecFldType.Int16, KeyFieldNumber=5 )] private LANNOLOR.DB4CLR.DB4RF _EzFeedRecType;
  private const short _DB4Rec_EzFeedRecType_Index = 4;

  private LANNOLOR.DB4CLR.DB4RF _SeqNum;
  private const short _DB4Rec_SeqNum_Index = 5;

  [LANNOLOR.DB4CLR.DB4RecFldAttribute( LANNOLOR.DB4CLR.DB4RecFldType.Int32, ConstValue=0, KeyFieldNumber=7 )] private LANNOLOR.DB4CLR.DB4RF _ExtraID3;
  private const short _DB4Rec_ExtraID3_Index = 6;

  private LANNOLOR.DB4CLR.DB4RF _RecIDs;
  private const short _DB4Rec_RecIDs_Index = 7;
  }
}
