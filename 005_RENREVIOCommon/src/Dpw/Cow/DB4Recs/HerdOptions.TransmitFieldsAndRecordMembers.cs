/*
 * Maps the tail fields of a fixed-layout binary record onto typed properties and supplies the
 * record-level members the DB4 library works with. Each field has constant metadata properties
 * (length, repetitions, record offset, constant flag, type) followed by an accessor that reads or
 * writes through static DB4 helpers. The accessor takes its offset and length from an entry of
 * _DB4Rec_Flds and works on the shared _DB4Rec_ms stream with _DB4Rec_br or _DB4Rec_bw. Getters
 * call _DB4Rec_ChkNullGets before reading, and setters call _DB4Rec_ChkEmpty with the field's
 * nDeletedVerN before writing. The fields here run from offset 163 to the end of pad at 242.
 */
namespace RENREVIO.Common.Dpw.Cow.DB4Recs
{
//  == DPW.COW.Herd == - Herd
  public partial class HerdOptions: LANNOLOR.DB4CLR.IDB4Record, System.ICloneable
  {
    /// <summary>
    /// The five metadata properties before each field are fixed constants. For stalone they
    /// describe one byte, one repetition, record offset 163, not constant, and string type. The
    /// accessors below do not read these constants.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int stalone__Length => 1;

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int stalone__Reps => 1;

    /// <summary>
    /// Offsets chain from one field to the next: 163 plus stalone's length of 1 gives 164, the
    /// offset of drpc.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int stalone__RecordOffset => 163;

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public bool stalone__IsConstant => false;

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public System.Type stalone__Type => System.Type.GetType("System.String");

    //  -- Standalone -- - User started herd (10)
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public string stalone
    {
      //  Get Standalone
      get
      {
        // Runs before the stream is touched, as in every getter in this file.
        _DB4Rec_ChkNullGets();
        // Offset and length come from entry 67 of _DB4Rec_Flds at run time, not from
        // stalone__RecordOffset or stalone__Length, so the table entry decides which bytes are
        // read from _DB4Rec_ms.
        return LANNOLOR.DB4CLR.DB4.GetASCIIZString(_DB4Rec_Flds[67].nOffset, _DB4Rec_Flds[67].nLth,
          (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br);
      }
      //  Put Standalone
      set
      {
        // Every setter here follows the same order: the field entry's nDeletedVerN is passed to
        // _DB4Rec_ChkEmpty first, and the write comes after.
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[67].nDeletedVerN);
        // Writes value into the shared stream at entry 67's offset, bounded by entry 67's length.
        LANNOLOR.DB4CLR.DB4.PutASCIIZString(_DB4Rec_Flds[67].nOffset, _DB4Rec_Flds[67].nLth,
          (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value);
      }
    }

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int drpc__Length => 1;

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int drpc__Reps => 1;

    /// <summary>
    /// 164 is 163 plus stalone's one byte; drpc itself is one byte, so it ends at 165, where
    /// trmdate begins.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int drpc__RecordOffset => 164;

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public bool drpc__IsConstant => false;

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public System.Type drpc__Type => System.Type.GetType("System.Byte");

    //  -- Drpc_iso -- - Dairy Records Processing Center ISO value (10)
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public byte drpc
    {
      //  Get Drpc_iso
      get
      {
        _DB4Rec_ChkNullGets();
        // GetByte gets only nOffset of entry 68; the byte and integer fields pass no length,
        // unlike the string and array fields.
        return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[68].nOffset,
          (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br);
      }
      //  Put Drpc_iso
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[68].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[68].nOffset,
          (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value);
      }
    }

    /// <summary>
    /// Four bytes, matching the Int32 reported by trmdate__Type; the next field starts at 165 + 4 =
    /// 169.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int trmdate__Length => 4;

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int trmdate__Reps => 1;

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int trmdate__RecordOffset => 165;

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public bool trmdate__IsConstant => false;

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public System.Type trmdate__Type => System.Type.GetType("System.Int32");

    //  -- Trmdate -- - Terminated date - dataprotocol (10)
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int trmdate
    {
      //  Get Trmdate
      get
      {
        _DB4Rec_ChkNullGets();
        // Only the offset of entry 69 is passed, so the width read comes from GetInt rather than
        // from nLth.
        return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[69].nOffset,
          (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br);
      }
      //  Put Trmdate
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[69].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[69].nOffset,
          (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value);
      }
    }

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int trmtime__Length => 4;

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int trmtime__Reps => 1;

    /// <summary>
    /// 169 follows from trmdate's 165 plus 4; trmtime in turn ends at 173, the start of trmtype.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int trmtime__RecordOffset => 169;

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public bool trmtime__IsConstant => false;

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public System.Type trmtime__Type => System.Type.GetType("System.Int32");

    //  -- Trmtime -- - Terminated time - dataprotocol (10)
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int trmtime
    {
      //  Get Trmtime
      get
      {
        _DB4Rec_ChkNullGets();
        return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[70].nOffset,
          (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br);
      }
      //  Put Trmtime
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[70].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[70].nOffset,
          (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value);
      }
    }

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int trmtype__Length => 1;

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int trmtype__Reps => 1;

    /// <summary>
    /// 173 + 1 = 174, the start of newtdte.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int trmtype__RecordOffset => 173;

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public bool trmtype__IsConstant => false;

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public System.Type trmtype__Type => System.Type.GetType("System.Byte");

    //  -- Trmtype -- - Terminated conclusion type (10)
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public byte trmtype
    {
      //  Get Trmtype
      get
      {
        _DB4Rec_ChkNullGets();
        return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[71].nOffset,
          (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br);
      }
      //  Put Trmtype
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[71].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[71].nOffset,
          (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value);
      }
    }

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int newtdte__Length => 4;

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int newtdte__Reps => 1;

    /// <summary>
    /// A four-byte integer at 174; 174 + 4 = 178 puts samples directly after it with no gap.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int newtdte__RecordOffset => 174;

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public bool newtdte__IsConstant => false;

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public System.Type newtdte__Type => System.Type.GetType("System.Int32");

    //  -- Newtdte -- - Testdate value after termination (20)
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int newtdte
    {
      //  Get Newtdte
      get
      {
        _DB4Rec_ChkNullGets();
        return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[72].nOffset,
          (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br);
      }
      //  Put Newtdte
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[72].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[72].nOffset,
          (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value);
      }
    }

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int samples__Length => 1;

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int samples__Reps => 1;

    /// <summary>
    /// From 178 to 183 every field is one byte: samples, usertyp, diskette, extosupr, ctlopt and
    /// ctlfmt sit at consecutive offsets.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int samples__RecordOffset => 178;

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public bool samples__IsConstant => false;

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public System.Type samples__Type => System.Type.GetType("System.String");

    //  -- Samples -- - Selection sample list - reporting (20)
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public string samples
    {
      //  Get Samples
      get
      {
        _DB4Rec_ChkNullGets();
        // Though one byte wide, this field still goes through GetASCIIZString with entry 73's
        // nLth, so the table length bounds the bytes the string may take.
        return LANNOLOR.DB4CLR.DB4.GetASCIIZString(_DB4Rec_Flds[73].nOffset, _DB4Rec_Flds[73].nLth,
          (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br);
      }
      //  Put Samples
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[73].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutASCIIZString(_DB4Rec_Flds[73].nOffset, _DB4Rec_Flds[73].nLth,
          (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value);
      }
    }

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int usertyp__Length => 1;

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int usertyp__Reps => 1;

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int usertyp__RecordOffset => 179;

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public bool usertyp__IsConstant => false;

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public System.Type usertyp__Type => System.Type.GetType("System.String");

    //  -- Usertyp -- - User defined type - reporting (20)
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public string usertyp
    {
      //  Get Usertyp
      get
      {
        _DB4Rec_ChkNullGets();
        return LANNOLOR.DB4CLR.DB4.GetASCIIZString(_DB4Rec_Flds[74].nOffset, _DB4Rec_Flds[74].nLth,
          (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br);
      }
      //  Put Usertyp
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[74].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutASCIIZString(_DB4Rec_Flds[74].nOffset, _DB4Rec_Flds[74].nLth,
          (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value);
      }
    }

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int diskette__Length => 1;

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int diskette__Reps => 1;

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int diskette__RecordOffset => 180;

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public bool diskette__IsConstant => false;

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public System.Type diskette__Type => System.Type.GetType("System.String");

    //  -- Diskette -- - Export to diskette (30)
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public string diskette
    {
      //  Get Diskette
      get
      {
        _DB4Rec_ChkNullGets();
        return LANNOLOR.DB4CLR.DB4.GetASCIIZString(_DB4Rec_Flds[75].nOffset, _DB4Rec_Flds[75].nLth,
          (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br);
      }
      //  Put Diskette
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[75].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutASCIIZString(_DB4Rec_Flds[75].nOffset, _DB4Rec_Flds[75].nLth,
          (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value);
      }
    }

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int extosupr__Length => 1;

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int extosupr__Reps => 1;

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int extosupr__RecordOffset => 181;

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public bool extosupr__IsConstant => false;

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public System.Type extosupr__Type => System.Type.GetType("System.String");

    //  -- Extosupr -- - External data monitoring (30)
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public string extosupr
    {
      //  Get Extosupr
      get
      {
        _DB4Rec_ChkNullGets();
        return LANNOLOR.DB4CLR.DB4.GetASCIIZString(_DB4Rec_Flds[76].nOffset, _DB4Rec_Flds[76].nLth,
          (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br);
      }
      //  Put Extosupr
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[76].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutASCIIZString(_DB4Rec_Flds[76].nOffset, _DB4Rec_Flds[76].nLth,
          (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value);
      }
    }

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int ctlopt__Length => 1;

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int ctlopt__Reps => 1;

    /// <summary>
    /// ctlopt and ctlfmt are read and written as raw bytes, unlike the one-byte string fields
    /// before them, so callers get numeric values.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int ctlopt__RecordOffset => 182;

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public bool ctlopt__IsConstant => false;

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public System.Type ctlopt__Type => System.Type.GetType("System.Byte");

    //  -- Ctlopt -- - Selection criteria for control strip(s) (30)
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public byte ctlopt
    {
      //  Get Ctlopt
      get
      {
        _DB4Rec_ChkNullGets();
        return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[77].nOffset,
          (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br);
      }
      //  Put Ctlopt
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[77].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[77].nOffset,
          (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value);
      }
    }

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int ctlfmt__Length => 1;

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int ctlfmt__Reps => 1;

    /// <summary>
    /// 183 holds the last one-byte field; 183 + 1 = 184 is where pad starts.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int ctlfmt__RecordOffset => 183;

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public bool ctlfmt__IsConstant => false;

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public System.Type ctlfmt__Type => System.Type.GetType("System.Byte");

    //  -- Ctlfmt -- - Control strip format (30)
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public byte ctlfmt
    {
      //  Get Ctlfmt
      get
      {
        _DB4Rec_ChkNullGets();
        return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[78].nOffset,
          (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br);
      }
      //  Put Ctlfmt
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[78].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[78].nOffset,
          (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value);
      }
    }

    /// <summary>
    /// Pad covers the remainder of the record: 184 + 58 = 242, equal to RecordLth, so a change to
    /// any earlier field's width changes this sum.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int pad__Length => 58;

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int pad__Reps => 1;

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public int pad__RecordOffset => 184;

    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public bool pad__IsConstant => false;

    /// <summary>
    /// Type.GetType resolves this name to System.Array, not to byte[], though the property below is
    /// typed byte[].
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public System.Type pad__Type => System.Type.GetType("System.Array");

    //  -- Pad -- - Padding at end - or spare room (30)
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
    public byte[] pad
    {
      //  Get Pad
      get
      {
        _DB4Rec_ChkNullGets();
        // Returns the span given by entry 79's offset and length as a byte array, so callers see
        // the spare bytes as raw data.
        return LANNOLOR.DB4CLR.DB4.GetByteArray(_DB4Rec_Flds[79].nOffset, _DB4Rec_Flds[79].nLth,
          (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br);
      }
      //  Put Pad
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[79].nDeletedVerN);
        // Writes value over that same span; handling of a value shorter or longer than nLth is
        // left to DB4.PutByteArray.
        LANNOLOR.DB4CLR.DB4.PutByteArray(_DB4Rec_Flds[79].nOffset, _DB4Rec_Flds[79].nLth,
          (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value);
      }
    }

    #region Parts of Database Utilities tools feature's code to automate DB4 record creation

    /// <summary>
    /// Assigns zero to the dummy member of each listed field object, in record order from _recno to
    /// _pad, so every one of them is referenced in code.
    /// </summary>
    private void _DB4Rec_DummyToPreventUnreferencedSymbols()
    {
      _recno.dummy = 0;
      _herd.dummy = 0;
      _hfr.dummy = 0;
      _ctl.dummy = 0;
      _versn.dummy = 0;
      _clvpstr.dummy = 0;
      _tstdt.dummy = 0;
      _ptstdt.dummy = 0;
      _lastdt.dummy = 0;
      _lasttm.dummy = 0;
      _pstrg.dummy = 0;
      _tstrg.dummy = 0;
      _pstrg_h.dummy = 0;
      _tstrg_h.dummy = 0;
      _drystr.dummy = 0;
      _fshstr.dummy = 0;
      _fshstr_h.dummy = 0;
      _tstday.dummy = 0;
      _relval.dummy = 0;
      _dysopn.dummy = 0;
      _dysdry.dummy = 0;
      _dyspck.dummy = 0;
      _dim1st.dummy = 0;
      _dyslfd.dummy = 0;
      _dysgst.dummy = 0;
      _age1st.dummy = 0;
      _dyspck_h.dummy = 0;
      _dyslfd_h.dummy = 0;
      _dysopn_h.dummy = 0;
      _crherd.dummy = 0;
      _f5herd.dummy = 0;
      _f10herd.dummy = 0;
      _bs_type.dummy = 0;
      _bs_parm.dummy = 0;
      _bs_sno.dummy = 0;
      _h_retn.dummy = 0;
      _h_bdte.dummy = 0;
      _h_edte.dummy = 0;
      _herdbrd.dummy = 0;
      _dccfld.dummy = 0;
      _arc_cows.dummy = 0;
      _arc_ret.dummy = 0;
      _arc_hfr.dummy = 0;
      _arc_hret.dummy = 0;
      _batch.dummy = 0;
      _hfrmgt.dummy = 0;
      _arc_path.dummy = 0;
      _mwedt.dummy = 0;
      _herdid.dummy = 0;
      _mwfr_dte.dummy = 0;
      _mwto_dte.dummy = 0;
      _bull.dummy = 0;
      _mw_capt.dummy = 0;
      _okinput.dummy = 0;
      _herdname.dummy = 0;
      _ltdcalc.dummy = 0;
      _ltddspl.dummy = 0;
      _prdsort.dummy = 0;
      _udfsort.dummy = 0;
      _rposort.dummy = 0;
      _saceprd.dummy = 0;
      _mwerrs.dummy = 0;
      _trstat.dummy = 0;
      _extrdte.dummy = 0;
      _typetst.dummy = 0;
      _license.dummy = 0;
      _expdate.dummy = 0;
      _stalone.dummy = 0;
      _drpc.dummy = 0;
      _trmdate.dummy = 0;
      _trmtime.dummy = 0;
      _trmtype.dummy = 0;
      _newtdte.dummy = 0;
      _samples.dummy = 0;
      _usertyp.dummy = 0;
      _diskette.dummy = 0;
      _extosupr.dummy = 0;
      _ctlopt.dummy = 0;
      _ctlfmt.dummy = 0;
      _pad.dummy = 0;
    }

    //  -- DB4 record tool generated properties
    // DB4 Record Version
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public short RecVer => _DB4Rec_nVerN;

    /// <summary>
    /// A fixed definition version of 1, separate from RecVer, which reports the version held in
    /// _DB4Rec_nVerN.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public short RecDefVer => 1;

    /// <summary>
    /// This key length of 10 is passed to DB4.GetByteArray and DB4.RetrieveKey below.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public short KeyLth => 10;

    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public bool Legacy => true;

    // DB4 Emergency Work Buffer
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public byte[] WorkBuffer
    {
      get
      {
        // Allocation happens only on the first get; later gets return the same array. For example,
        // if RecordLth(_DB4Rec_Flds) returns 242, the buffer is 242 + 50 = 292 bytes, the 50
        // matching ExtraBytes.
        if (_DB4Rec_baWorkBuffer == null)
        {
          // One-time allocation to avoid excessive garbage collection
          _DB4Rec_baWorkBuffer = new byte[LANNOLOR.DB4CLR.DB4.RecordLth(_DB4Rec_Flds) + 50];
          // The prealloc stream wraps the buffer itself, so writes through _DB4Rec_bw_prealloc
          // land in _DB4Rec_baWorkBuffer and reads through _DB4Rec_br_prealloc see them. The
          // reader and writer share one stream position.
          _DB4Rec_ms_prealloc = new System.IO.MemoryStream(_DB4Rec_baWorkBuffer);
          _DB4Rec_br_prealloc = new System.IO.BinaryReader(_DB4Rec_ms_prealloc);
          _DB4Rec_bw_prealloc = new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);
        }
        return _DB4Rec_baWorkBuffer;
      }
    }

    // DB4 Record Tool methods
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public byte[] GetByteArray(out short nRecLth)
    {
      // The out length is copied from _DB4Rec_nRecLth, not from the constant RecordLth, so it
      // reflects whatever that field currently holds.
      nRecLth = _DB4Rec_nRecLth;
      // Hands the whole record object to DB4 together with 1 and the key length of 10; the
      // returned array is built by the library.
      return LANNOLOR.DB4CLR.DB4.GetByteArray(this, 1, this.KeyLth);
    }

    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public void InitConstants() { LANNOLOR.DB4CLR.DB4.InitConstants(this); }

    // Retrieve key from a record (usually in a record cache)
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public byte[] RetrieveKey()
    {
      // Works on _DB4Rec_baDataRecord with the key length of 10, and passes the record itself as
      // the last argument.
      return LANNOLOR.DB4CLR.DB4.RetrieveKey(_DB4Rec_baDataRecord, this.KeyLth, this);
    }

    // DB4 Record BitFld methods
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public void InitBitFldState(short nIndex)
    {
    }

    /// <summary>
    /// Like InitBitFldState above, this body is empty, so any index is accepted and the record is
    /// left unchanged.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public void ResetBitFldState(short nIndex)
    {
    }

    //  Model 204 compatible InitKey
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public void InitKey()
    {
      // A record with no stream yet is first given one by SetEmpty; without this, DB4.InitKey
      // would receive a null stream, reader and writer.
      if (_DB4Rec_ms == null)
        SetEmpty();
      // 4 is the same value CountKeyFields reports. The record passes itself so the library can
      // reach its members as well as its stream.
      LANNOLOR.DB4CLR.DB4.InitKey(_DB4Rec_Flds, 4,
                  _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
    }

    //  Initialise unused bit fields, used to avoid false-positive file editing
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public void InitUnusedBitFlds()
    {
    }

    // Returns the whole record array
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public LANNOLOR.DB4CLR.DB4Fld[] RecordFieldArray => _DB4Rec_Flds;

    /// <summary>
    /// Matches the 50 extra bytes added when WorkBuffer is allocated, but the two numbers are
    /// written separately and do not follow each other.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public short ExtraBytes => 50;

    /// <summary>
    /// The constant 242 equals pad's offset 184 plus its 58 bytes.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public short RecordLth => 242;

    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public string RecordType => _DB4Rec_strRecType;

    // Add by hand for new DLLs to be able to access this info at runtime
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public System.IO.MemoryStream MemStream => _DB4Rec_ms;

    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public System.IO.BinaryReader BReader => _DB4Rec_br;

    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public System.IO.BinaryWriter BWriter => _DB4Rec_bw;

    /// <summary>
    /// Returns the internal array reference itself, so changes made through it change the record
    /// data.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public byte[] ByteArray => _DB4Rec_baDataRecord;

    /// <summary>
    /// The same count of 4 that InitKey passes to DB4.InitKey.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
    public short CountKeyFields => 4;

    #endregion
  }
}
