/*
 * Maps a fixed-layout 65-byte binary record of type 74 onto typed properties. The bytes are kept
 * in an internal array, wrapped by a MemoryStream with a BinaryReader and BinaryWriter. The static
 * table _DB4Rec_Flds holds each field's offset, length, initializer and constant value, and every
 * getter and setter looks up its offset there and hands the shared stream, reader and writer to
 * DB4 helper methods. The first 44 bytes form a ten-field key; all of its fields except date and
 * editDateTime are constants taken from the table rather than read from the buffer. A record gets
 * its buffer through SetByteArray, SetEmpty or Initialize, or on the first property set; reading a
 * property before that throws a DB4Exception.
 */
using LANNOLOR.DB4CLR;
using System;
using System.Data.Common;
using System.IO;

namespace RENREVIO.EzFeed.EzRecs
{
  /// <summary>
  ///Record Type  
  /// </summary>
  [DB4RecordAttribute(Legacy = true)]
  public  class sOldMilkPrice : IDB4Record, ICloneable
  {
    /// <summary>
    /// Unique location ID 
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber = 1, ConstValue = 0  )]
    private DB4RF _locID;                     // offset 0
    /// <summary>
    /// Extra ID 
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.Int16BE, KeyFieldNumber = 2, ConstValue = 0  )]
    private DB4RF _extraID1;                  // offset 4
    /// <summary>
    /// Record type tag, stored big-endian as the constant 74. IsCorrectType checks it in the raw
    /// bytes, so its constant, offset and key position must stay in step with entry 2 of
    /// _DB4Rec_Flds.
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.Int16BE, KeyFieldNumber = 3, ConstValue = 74  )]
    private DB4RF _recType;                   // offset 6
    /// <summary>
    /// Start date of cost (midnight). 
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.Int64BE, KeyFieldNumber = 4 )]
    private DB4RF _date;                      // offset 8
    /// <summary>
    /// Second eight-byte big-endian key field. Like date and unlike the other key fields, it has no
    /// ConstValue, so it is held in the buffer and set through its property.
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.Int64BE, KeyFieldNumber = 5 )]
    private DB4RF _editDateTime;              // offset 16
    /// <summary>
    /// Key fields 6 to 10 are four-byte big-endian constants of 0 at offsets 24 to 43. They bring
    /// the key to 44 bytes, the value of _DB4Rec_nKeyLth.
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber = 6, ConstValue = 0  )]
    private DB4RF _extraID2;                  // offset 24
    [DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber = 7, ConstValue = 0  )]
    private DB4RF _extraID3;                  // offset 28
    [DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber = 8, ConstValue = 0  )]
    private DB4RF _extraID4;                  // offset 32
    [DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber = 9, ConstValue = 0  )]
    private DB4RF _extraID5;                  // offset 36
    [DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber = 10, ConstValue = 0  )]
    private DB4RF _extraID6;                  // offset 40
    /// <summary>
    /// First field after the key. From here on the field types carry no BE suffix, so the
    /// properties use DB4.GetInt, PutInt and the like rather than the BE helpers used for date and
    /// editDateTime.
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.Int32 )]
    private DB4RF _userID;                    // offset 44
    /// <summary>
    /// Eight-byte double at offset 48. It is the only field whose table entry uses DB4.InitDouble
    /// instead of InitZero.
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.Double )]
    private DB4RF _unitCost;            // offset 48
    /// <summary>
    /// Price Curve display order 
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.Int32 )]
    private DB4RF _dispOrder;                 // offset 56
    /// <summary>
    /// Two-byte record field at offset 60, reached through the version property. It is separate
    /// from RecVer, which reports the loaded record's version held in _DB4Rec_nVerN.
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.Int16 )]
    private DB4RF _version;                   // offset 60
    [DB4RecFldAttribute(DB4RecFldType.Int16 )]
    private DB4RF _devicID;                   // offset 62
    /// <summary>
    /// Last field. Its single byte at offset 64 ends the record, so the default length
    /// _DB4Rec_nDefRecLth is 64 + 1 = 65.
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.Byte )]
    private DB4RF _deletedFlag;               // offset 64

    /// <summary>
    /// Record definition version. It is passed to DB4.SetByteArray and DB4.GetByteArray and
    /// reported by RecDefVer.
    /// </summary>
    private const  short   _DB4Rec_nCurrVer                  = 1;
    /// <summary>
    /// Sum of the key field lengths: 4 + 2 + 2 + 8 + 8 + 5 × 4 = 44, so the key covers offsets 0 to
    /// 43.
    /// </summary>
    private const  short   _DB4Rec_nKeyLth                   = 44;
    /// <summary>
    /// Count of leading entries in _DB4Rec_Flds that make up the key; InitKey passes it to
    /// DB4.InitKey.
    /// </summary>
    private const  short   _DB4Rec_nKeyFlds                  = 10;
    /// <summary>
    /// Equals the number of entries in _DB4Rec_Flds and in the array built by the ItemArray getter.
    /// </summary>
    private const  short   _DB4Rec_nFlds                     = 16;
    /// <summary>
    /// No bit fields, which is why InitBitFldState, ResetBitFldState and InitUnusedBitFlds have
    /// empty bodies.
    /// </summary>
    private const  short   _DB4Rec_nBitFlds                  = 0;
    /// <summary>
    /// Added to the computed record length when WorkBuffer allocates. If DB4.RecordLth returns 65,
    /// the work buffer is 65 + 50 = 115 bytes.
    /// </summary>
    private const  short   _DB4Rec_nExtraBytes               = 50;
    private const  short   _DB4Rec_nDefRecLth                = 65;
    /// <summary>
    /// Returned by RecordType; the same string appears in the persist attribute on the field table.
    /// </summary>
    private const  string  _DB4Rec_strRecType                = "sOldMilkPrice";

    /// <summary>
    /// Reported by Legacy and matches the Legacy = true setting on the class attribute.
    /// </summary>
    private const  bool    _DB4Rec_bLegacy                   = true;

    /// <summary>
    /// Stream over the current record bytes. It is null until a buffer is set, and
    /// _DB4Rec_ChkNullGets and _DB4Rec_ChkEmpty use it as the test for whether the record has data.
    /// </summary>
    private MemoryStream         _DB4Rec_ms;
    private BinaryReader         _DB4Rec_br;
    private BinaryWriter         _DB4Rec_bw;
    /// <summary>
    /// Version of the loaded record, written by DB4.SetByteArray through its ref parameter.
    /// SetEmpty and Initialize do not pass it, so after those calls alone it stays at its default
    /// of 0.
    /// </summary>
    private short                _DB4Rec_nVerN;
    /// <summary>
    /// Record bytes. SetEmpty and Initialize replace them, Clone deep-copies them, and RetrieveKey
    /// reads the key from them.
    /// </summary>
    private byte[]               _DB4Rec_baDataRecord;
    /// <summary>
    /// Length of the loaded record. SetByteArray stores the caller's value here before
    /// DB4.SetByteArray, which receives it by ref, and GetByteArray hands it back.
    /// </summary>
    private short                _DB4Rec_nRecLth;
    /// <summary>
    /// Created lazily by WorkBuffer. Together with the three _prealloc members it forms a second
    /// buffer and stream set, separate from the record's own, which SetByteArrayNxt passes to
    /// DB4.SetByteArray.
    /// </summary>
    private byte[]               _DB4Rec_baWorkBuffer;
    private MemoryStream         _DB4Rec_ms_prealloc;
    private BinaryReader         _DB4Rec_br_prealloc;
    private BinaryWriter         _DB4Rec_bw_prealloc;




    /// <summary>
    /// Positions in _DB4Rec_Flds, in offset order. The property accessors use the same numbers as
    /// literals, so reordering the table means updating those literals as well.
    /// </summary>
    private const  short   _DB4Rec_locID_Index               = 0;
    private const  short   _DB4Rec_extraID1_Index            = 1;
    private const  short   _DB4Rec_recType_Index             = 2;
    private const  short   _DB4Rec_date_Index                = 3;
    private const  short   _DB4Rec_editDateTime_Index        = 4;
    private const  short   _DB4Rec_extraID2_Index            = 5;
    private const  short   _DB4Rec_extraID3_Index            = 6;
    private const  short   _DB4Rec_extraID4_Index            = 7;
    private const  short   _DB4Rec_extraID5_Index            = 8;
    private const  short   _DB4Rec_extraID6_Index            = 9;
    private const  short   _DB4Rec_userID_Index              = 10;
    private const  short   _DB4Rec_unitCost_Index            = 11;
    private const  short   _DB4Rec_dispOrder_Index           = 12;
    private const  short   _DB4Rec_version_Index             = 13;
    private const  short   _DB4Rec_devicID_Index             = 14;
    private const  short   _DB4Rec_deletedFlag_Index         = 15;




    /// <summary>
    /// Start date of cost (midnight).
    /// </summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public long date 
    { 
      // Throws a DB4Exception if no buffer is loaded, then reads eight bytes big-endian at the
      // offset stored in table entry 3.
      get {
        _DB4Rec_ChkNullGets(); return DB4.GetLongBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      // Rejects a field whose table entry has a nonzero nDeletedVerN, creates an empty record if
      // none is loaded, then writes the value in place in the buffer.
      set {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[3].nDeletedVerN ); DB4.PutLongBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }

    /// <summary>
    /// Same pattern as date, on table entry 4 at offset 16. The value lies within the first 44 key
    /// bytes.
    /// </summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public long editDateTime 
    { 
      get {
        _DB4Rec_ChkNullGets(); return DB4.GetLongBE(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[4].nDeletedVerN ); DB4.PutLongBE(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }

    /// <summary>
    /// Uses the non-BE int helpers on table entry 10 at offset 44; the getter and setter guards
    /// match date's.
    /// </summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public int userID 
    { 
      get {
        _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[10].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[10].nDeletedVerN ); DB4.PutInt(_DB4Rec_Flds[10].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }

    /// <summary>
    /// Reads and writes the eight bytes at offset 48 through the double helpers, with the same null
    /// and deleted-field guards.
    /// </summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public double unitCost 
    { 
      get {
        _DB4Rec_ChkNullGets(); return DB4.GetDouble(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[11].nDeletedVerN ); DB4.PutDouble(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }

    /// <summary>
    /// Price Curve display order 
    /// </summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public int dispOrder 
    { 
      get {
        _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[12].nDeletedVerN ); DB4.PutInt(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }

    /// <summary>
    /// Two-byte field at offset 60 read with the non-BE short helpers. It does not affect RecVer or
    /// RecDefVer.
    /// </summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public short version 
    { 
      get {
        _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[13].nDeletedVerN ); DB4.PutShort(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }

    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public short devicID 
    { 
      get {
        _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[14].nDeletedVerN ); DB4.PutShort(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }

    /// <summary>
    /// Stored as an ordinary byte at offset 64. Nothing in this class gives its value any special
    /// meaning.
    /// </summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public byte deletedFlag 
    { 
      get {
        _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[15].nDeletedVerN ); DB4.PutByte(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }


		/// <summary>
		/// Checks only byte 7 of a raw record. recType is a big-endian Int16 at offset 6, so the
		/// constant 74 is stored as 0 in byte 6 and 74 in byte 7. An array shorter than 8 bytes
		/// raises IndexOutOfRangeException.
		/// </summary>
		public bool IsCorrectType(byte[] aRec) {
			if (aRec[7] == 74)
				return true;

			return false;
		}


		 /// <summary>
		 /// Has an empty body, so calling it has no effect for this record type.
		 /// </summary>
		 public void PostRead() {
		 }

    /// <summary>
    /// Per-field layout descriptors give byte length, repetition count, offset, whether the field
    /// is constant, and its CLR type. Their numbers repeat the field table and the offset comments
    /// on the private fields.
    /// </summary>
    [DB4RecordToolGendProp]
    public int locID__Length { get { return 4; }}
    [DB4RecordToolGendProp]
    public int locID__Reps { get { return 1; }}
    [DB4RecordToolGendProp]
    public int locID__RecordOffset { get { return 0; }}
    [DB4RecordToolGendProp]
    public bool locID__IsConstant { get { return true; }}
    [DB4RecordToolGendProp]
    public System.Type locID__Type { get { return System.Type.GetType("System.Int32") ; }}

    /// <summary>
    /// Read-only. It returns the boxed constant from table entry 0 without touching the buffer, so
    /// it works before any record is loaded. The unboxing cast requires the stored constValue to be
    /// exactly an int.
    /// </summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public int locID 
    { 
      get {
        return (int) _DB4Rec_Flds[0].oConstData;
      }
    }

    [DB4RecordToolGendProp]
    public int extraID1__Length { get { return 2; }}
    [DB4RecordToolGendProp]
    public int extraID1__Reps { get { return 1; }}
    [DB4RecordToolGendProp]
    public int extraID1__RecordOffset { get { return 4; }}
    [DB4RecordToolGendProp]
    public bool extraID1__IsConstant { get { return true; }}
    [DB4RecordToolGendProp]
    public System.Type extraID1__Type { get { return System.Type.GetType("System.Int16") ; }}

    /// <summary>
    /// The table stores this constant as (short)0, which the short cast requires. A plain 0 there
    /// would be a boxed int, and the cast would throw InvalidCastException.
    /// </summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public short extraID1 
    { 
      get {
        return (short) _DB4Rec_Flds[1].oConstData;
      }
    }

    [DB4RecordToolGendProp]
    public int recType__Length { get { return 2; }}
    [DB4RecordToolGendProp]
    public int recType__Reps { get { return 1; }}
    [DB4RecordToolGendProp]
    public int recType__RecordOffset { get { return 6; }}
    [DB4RecordToolGendProp]
    public bool recType__IsConstant { get { return true; }}
    [DB4RecordToolGendProp]
    public System.Type recType__Type { get { return System.Type.GetType("System.Int16") ; }}

    /// <summary>
    /// Always the table constant 74, never the value found at offset 6 of the loaded bytes.
    /// </summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public short recType 
    { 
      get {
        return (short) _DB4Rec_Flds[2].oConstData;
      }
    }

    /// <summary>
    /// The date descriptors report IsConstant false, matching the settable, buffer-backed date
    /// property.
    /// </summary>
    [DB4RecordToolGendProp]
    public int date__Length { get { return 8; }}
    [DB4RecordToolGendProp]
    public int date__Reps { get { return 1; }}
    [DB4RecordToolGendProp]
    public int date__RecordOffset { get { return 8; }}
    [DB4RecordToolGendProp]
    public bool date__IsConstant { get { return false; }}
    [DB4RecordToolGendProp]
    public System.Type date__Type { get { return System.Type.GetType("System.Int64") ; }}

    [DB4RecordToolGendProp]
    public int editDateTime__Length { get { return 8; }}
    [DB4RecordToolGendProp]
    public int editDateTime__Reps { get { return 1; }}
    [DB4RecordToolGendProp]
    public int editDateTime__RecordOffset { get { return 16; }}
    [DB4RecordToolGendProp]
    public bool editDateTime__IsConstant { get { return false; }}
    [DB4RecordToolGendProp]
    public System.Type editDateTime__Type { get { return System.Type.GetType("System.Int64") ; }}

    [DB4RecordToolGendProp]
    public int extraID2__Length { get { return 4; }}
    [DB4RecordToolGendProp]
    public int extraID2__Reps { get { return 1; }}
    [DB4RecordToolGendProp]
    public int extraID2__RecordOffset { get { return 24; }}
    [DB4RecordToolGendProp]
    public bool extraID2__IsConstant { get { return true; }}
    [DB4RecordToolGendProp]
    public System.Type extraID2__Type { get { return System.Type.GetType("System.Int32") ; }}

    /// <summary>
    /// extraID2 to extraID6 follow the extraID1 pattern, with int constants of 0 at offsets 24, 28,
    /// 32, 36 and 40.
    /// </summary>
    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public int extraID2 
    { 
      get {
        return (int) _DB4Rec_Flds[5].oConstData;
      }
    }

    [DB4RecordToolGendProp]
    public int extraID3__Length { get { return 4; }}
    [DB4RecordToolGendProp]
    public int extraID3__Reps { get { return 1; }}
    [DB4RecordToolGendProp]
    public int extraID3__RecordOffset { get { return 28; }}
    [DB4RecordToolGendProp]
    public bool extraID3__IsConstant { get { return true; }}
    [DB4RecordToolGendProp]
    public System.Type extraID3__Type { get { return System.Type.GetType("System.Int32") ; }}

    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public int extraID3 
    { 
      get {
        return (int) _DB4Rec_Flds[6].oConstData;
      }
    }

    [DB4RecordToolGendProp]
    public int extraID4__Length { get { return 4; }}
    [DB4RecordToolGendProp]
    public int extraID4__Reps { get { return 1; }}
    [DB4RecordToolGendProp]
    public int extraID4__RecordOffset { get { return 32; }}
    [DB4RecordToolGendProp]
    public bool extraID4__IsConstant { get { return true; }}
    [DB4RecordToolGendProp]
    public System.Type extraID4__Type { get { return System.Type.GetType("System.Int32") ; }}

    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public int extraID4 
    { 
      get {
        return (int) _DB4Rec_Flds[7].oConstData;
      }
    }

    [DB4RecordToolGendProp]
    public int extraID5__Length { get { return 4; }}
    [DB4RecordToolGendProp]
    public int extraID5__Reps { get { return 1; }}
    [DB4RecordToolGendProp]
    public int extraID5__RecordOffset { get { return 36; }}
    [DB4RecordToolGendProp]
    public bool extraID5__IsConstant { get { return true; }}
    [DB4RecordToolGendProp]
    public System.Type extraID5__Type { get { return System.Type.GetType("System.Int32") ; }}

    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public int extraID5 
    { 
      get {
        return (int) _DB4Rec_Flds[8].oConstData;
      }
    }

    [DB4RecordToolGendProp]
    public int extraID6__Length { get { return 4; }}
    [DB4RecordToolGendProp]
    public int extraID6__Reps { get { return 1; }}
    [DB4RecordToolGendProp]
    public int extraID6__RecordOffset { get { return 40; }}
    [DB4RecordToolGendProp]
    public bool extraID6__IsConstant { get { return true; }}
    [DB4RecordToolGendProp]
    public System.Type extraID6__Type { get { return System.Type.GetType("System.Int32") ; }}

    [DB4RecordFieldAttribute]
    [DB4RecordToolGendProp]
    public int extraID6 
    { 
      get {
        return (int) _DB4Rec_Flds[9].oConstData;
      }
    }

    /// <summary>
    /// From userID onward, every descriptor reports IsConstant false and a settable property
    /// exists.
    /// </summary>
    [DB4RecordToolGendProp]
    public int userID__Length { get { return 4; }}
    [DB4RecordToolGendProp]
    public int userID__Reps { get { return 1; }}
    [DB4RecordToolGendProp]
    public int userID__RecordOffset { get { return 44; }}
    [DB4RecordToolGendProp]
    public bool userID__IsConstant { get { return false; }}
    [DB4RecordToolGendProp]
    public System.Type userID__Type { get { return System.Type.GetType("System.Int32") ; }}

    [DB4RecordToolGendProp]
    public int unitCost__Length { get { return 8; }}
    [DB4RecordToolGendProp]
    public int unitCost__Reps { get { return 1; }}
    [DB4RecordToolGendProp]
    public int unitCost__RecordOffset { get { return 48; }}
    [DB4RecordToolGendProp]
    public bool unitCost__IsConstant { get { return false; }}
    [DB4RecordToolGendProp]
    public System.Type unitCost__Type { get { return System.Type.GetType("System.Double") ; }}

    [DB4RecordToolGendProp]
    public int dispOrder__Length { get { return 4; }}
    [DB4RecordToolGendProp]
    public int dispOrder__Reps { get { return 1; }}
    [DB4RecordToolGendProp]
    public int dispOrder__RecordOffset { get { return 56; }}
    [DB4RecordToolGendProp]
    public bool dispOrder__IsConstant { get { return false; }}
    [DB4RecordToolGendProp]
    public System.Type dispOrder__Type { get { return System.Type.GetType("System.Int32") ; }}

    [DB4RecordToolGendProp]
    public int version__Length { get { return 2; }}
    [DB4RecordToolGendProp]
    public int version__Reps { get { return 1; }}
    [DB4RecordToolGendProp]
    public int version__RecordOffset { get { return 60; }}
    [DB4RecordToolGendProp]
    public bool version__IsConstant { get { return false; }}
    [DB4RecordToolGendProp]
    public System.Type version__Type { get { return System.Type.GetType("System.Int16") ; }}

    [DB4RecordToolGendProp]
    public int devicID__Length { get { return 2; }}
    [DB4RecordToolGendProp]
    public int devicID__Reps { get { return 1; }}
    [DB4RecordToolGendProp]
    public int devicID__RecordOffset { get { return 62; }}
    [DB4RecordToolGendProp]
    public bool devicID__IsConstant { get { return false; }}
    [DB4RecordToolGendProp]
    public System.Type devicID__Type { get { return System.Type.GetType("System.Int16") ; }}

    [DB4RecordToolGendProp]
    public int deletedFlag__Length { get { return 1; }}
    [DB4RecordToolGendProp]
    public int deletedFlag__Reps { get { return 1; }}
    [DB4RecordToolGendProp]
    public int deletedFlag__RecordOffset { get { return 64; }}
    [DB4RecordToolGendProp]
    public bool deletedFlag__IsConstant { get { return false; }}
    [DB4RecordToolGendProp]
    public System.Type deletedFlag__Type { get { return System.Type.GetType("System.Byte") ; }}

    /// <summary>
    /// Static table shared by all instances, with one DB4Fld per field in offset order. Each
    /// entry's offset and length must agree with the descriptor properties, the persist attributes
    /// and the index constants. Constant fields carry InitConstInt32BE or InitConstInt16BE with
    /// their constValue; the others carry InitZero or InitDouble with null. The record-level
    /// attribute repeats 44, 1, 10, 50, the type name, 16 and true from the constants.
    /// </summary>
    [DB4RecordPersistRecInfoAttribute(44,1,10,50,"sOldMilkPrice",16,true)]
    [DB4RecordPersistFldInfoAttribute(0,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.Int32BE,0,"locID","locID","System.Int32","locID",false,1,false,false,0,"","","","","","",1)]
    [DB4RecordPersistFldInfoAttribute(4,2,0,"LANNOLOR.DB4CLR.DB4.InitConstInt16BE",DB4RecFldType.Int16BE,0,"extraID1","extraID1","System.Int16","extraID1",false,2,false,false,1,"","","","","","",1)]
    [DB4RecordPersistFldInfoAttribute(6,2,0,"LANNOLOR.DB4CLR.DB4.InitConstInt16BE",DB4RecFldType.Int16BE,74,"recType","recType","System.Int16","recType",false,3,false,false,2,"","","","","","",1)]
    [DB4RecordPersistFldInfoAttribute(8,8,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int64BE,typeof(DB4RecordNullPlaceHolder),"date","date","System.Int64","date",false,4,false,false,3,"","","","","","",1)]
    [DB4RecordPersistFldInfoAttribute(16,8,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int64BE,typeof(DB4RecordNullPlaceHolder),"editDateTime","editDateTime","System.Int64","editDateTime",false,5,false,false,4,"","","","","","",1)]
    [DB4RecordPersistFldInfoAttribute(24,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.Int32BE,0,"extraID2","extraID2","System.Int32","extraID2",false,6,false,false,5,"","","","","","",1)]
    [DB4RecordPersistFldInfoAttribute(28,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.Int32BE,0,"extraID3","extraID3","System.Int32","extraID3",false,7,false,false,6,"","","","","","",1)]
    [DB4RecordPersistFldInfoAttribute(32,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.Int32BE,0,"extraID4","extraID4","System.Int32","extraID4",false,8,false,false,7,"","","","","","",1)]
    [DB4RecordPersistFldInfoAttribute(36,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.Int32BE,0,"extraID5","extraID5","System.Int32","extraID5",false,9,false,false,8,"","","","","","",1)]
    [DB4RecordPersistFldInfoAttribute(40,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.Int32BE,0,"extraID6","extraID6","System.Int32","extraID6",false,10,false,false,9,"","","","","","",1)]
    [DB4RecordPersistFldInfoAttribute(44,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int32,typeof(DB4RecordNullPlaceHolder),"userID","userID","System.Int32","userID",false,0,false,false,10,"","","","","","",1)]
    [DB4RecordPersistFldInfoAttribute(48,8,0,"LANNOLOR.DB4CLR.DB4.InitDouble",DB4RecFldType.Double,typeof(DB4RecordNullPlaceHolder),"unitCost","unitCost","System.Double","unitCost",false,0,false,false,11,"","","","","","",1)]
    [DB4RecordPersistFldInfoAttribute(56,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int32,typeof(DB4RecordNullPlaceHolder),"dispOrder","dispOrder","System.Int32","dispOrder",false,0,false,false,12,"","","","","","",1)]
    [DB4RecordPersistFldInfoAttribute(60,2,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int16,typeof(DB4RecordNullPlaceHolder),"version","version","System.Int16","version",false,0,false,false,13,"","","","","","",1)]
    [DB4RecordPersistFldInfoAttribute(62,2,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int16,typeof(DB4RecordNullPlaceHolder),"devicID","devicID","System.Int16","devicID",false,0,false,false,14,"","","","","","",1)]
    [DB4RecordPersistFldInfoAttribute(64,1,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Byte,typeof(DB4RecordNullPlaceHolder),"deletedFlag","deletedFlag","System.Byte","deletedFlag",false,0,false,false,15,"","","","","","",1)]
    private static  DB4Fld[]               _DB4Rec_Flds    =  {
      new DB4Fld( offset:(short)0, nLength:(short)4, nBits:(short)0, init:new Init( DB4.InitConstInt32BE ), constValue:0, sName:"locID", sOldName:"locID", sType: System.Type.GetType("System.Int32"), keyFldNumber:(short)0, nVer:(short)1, nMaxLth:(short)4 ),
      new DB4Fld( offset:(short)4, nLength:(short)2, nBits:(short)0, init:new Init( DB4.InitConstInt16BE ), constValue:(short)0, sName:"extraID1", sOldName:"extraID1", sType: System.Type.GetType("System.Int16"), keyFldNumber:(short)0, nVer:(short)1, nMaxLth:(short)2 ),
      new DB4Fld( offset:(short)6, nLength:(short)2, nBits:(short)0, init:new Init( DB4.InitConstInt16BE ), constValue:(short)74, sName:"recType", sOldName:"recType", sType: System.Type.GetType("System.Int16"), keyFldNumber:(short)0, nVer:(short)1, nMaxLth:(short)2 ),
      new DB4Fld( offset:(short)8, nLength:(short)8, nBits:(short)0, init:new Init( DB4.InitZero ), constValue:null, sName:"date", sOldName:"date", sType: System.Type.GetType("System.Int64"), keyFldNumber:(short)0, nVer:(short)1, nMaxLth:(short)8 ),
      new DB4Fld( offset:(short)16, nLength:(short)8, nBits:(short)0, init:new Init( DB4.InitZero ), constValue:null, sName:"editDateTime", sOldName:"editDateTime", sType: System.Type.GetType("System.Int64"), keyFldNumber:(short)0, nVer:(short)1, nMaxLth:(short)8 ),
      new DB4Fld( offset:(short)24, nLength:(short)4, nBits:(short)0, init:new Init( DB4.InitConstInt32BE ), constValue:0, sName:"extraID2", sOldName:"extraID2", sType: System.Type.GetType("System.Int32"), keyFldNumber:(short)0, nVer:(short)1, nMaxLth:(short)4 ),
      new DB4Fld( offset:(short)28, nLength:(short)4, nBits:(short)0, init:new Init( DB4.InitConstInt32BE ), constValue:0, sName:"extraID3", sOldName:"extraID3", sType: System.Type.GetType("System.Int32"), keyFldNumber:(short)0, nVer:(short)1, nMaxLth:(short)4 ),
      new DB4Fld( offset:(short)32, nLength:(short)4, nBits:(short)0, init:new Init( DB4.InitConstInt32BE ), constValue:0, sName:"extraID4", sOldName:"extraID4", sType: System.Type.GetType("System.Int32"), keyFldNumber:(short)0, nVer:(short)1, nMaxLth:(short)4 ),
      new DB4Fld( offset:(short)36, nLength:(short)4, nBits:(short)0, init:new Init( DB4.InitConstInt32BE ), constValue:0, sName:"extraID5", sOldName:"extraID5", sType: System.Type.GetType("System.Int32"), keyFldNumber:(short)0, nVer:(short)1, nMaxLth:(short)4 ),
      new DB4Fld( offset:(short)40, nLength:(short)4, nBits:(short)0, init:new Init( DB4.InitConstInt32BE ), constValue:0, sName:"extraID6", sOldName:"extraID6", sType: System.Type.GetType("System.Int32"), keyFldNumber:(short)0, nVer:(short)1, nMaxLth:(short)4 ),
      new DB4Fld( offset:(short)44, nLength:(short)4, nBits:(short)0, init:new Init( DB4.InitZero ), constValue:null, sName:"userID", sOldName:"userID", sType: System.Type.GetType("System.Int32"), keyFldNumber:(short)0, nVer:(short)1, nMaxLth:(short)4 ),
      new DB4Fld( offset:(short)48, nLength:(short)8, nBits:(short)0, init:new Init( DB4.InitDouble ), constValue:null, sName:"unitCost", sOldName:"unitCost", sType: System.Type.GetType("System.Double"), keyFldNumber:(short)0, nVer:(short)1, nMaxLth:(short)8 ),
      new DB4Fld( offset:(short)56, nLength:(short)4, nBits:(short)0, init:new Init( DB4.InitZero ), constValue:null, sName:"dispOrder", sOldName:"dispOrder", sType: System.Type.GetType("System.Int32"), keyFldNumber:(short)0, nVer:(short)1, nMaxLth:(short)4 ),
      new DB4Fld( offset:(short)60, nLength:(short)2, nBits:(short)0, init:new Init( DB4.InitZero ), constValue:null, sName:"version", sOldName:"version", sType: System.Type.GetType("System.Int16"), keyFldNumber:(short)0, nVer:(short)1, nMaxLth:(short)2 ),
      new DB4Fld( offset:(short)62, nLength:(short)2, nBits:(short)0, init:new Init( DB4.InitZero ), constValue:null, sName:"devicID", sOldName:"devicID", sType: System.Type.GetType("System.Int16"), keyFldNumber:(short)0, nVer:(short)1, nMaxLth:(short)2 ),
      new DB4Fld( offset:(short)64, nLength:(short)1, nBits:(short)0, init:new Init( DB4.InitZero ), constValue:null, sName:"deletedFlag", sOldName:"deletedFlag", sType: System.Type.GetType("System.Byte"), keyFldNumber:(short)0, nVer:(short)1, nMaxLth:(short)1 )
      };

    /// <summary>
    /// Only assigns to the dummy member of each DB4RF layout field. The properties never read these
    /// fields, because the record bytes live in _DB4Rec_baDataRecord.
    /// </summary>
    private void _DB4Rec_DummyToPreventUnreferencedSymbols() {
      _locID.dummy=0;
      _extraID1.dummy=0;
      _recType.dummy=0;
      _date.dummy=0;
      _editDateTime.dummy=0;
      _extraID2.dummy=0;
      _extraID3.dummy=0;
      _extraID4.dummy=0;
      _extraID5.dummy=0;
      _extraID6.dummy=0;
      _userID.dummy=0;
      _unitCost.dummy=0;
      _dispOrder.dummy=0;
      _version.dummy=0;
      _devicID.dummy=0;
      _deletedFlag.dummy=0;
    }

    /// <summary>
    /// Loads a record. The caller's length is stored first, because DB4.SetByteArray takes it by
    /// ref along with the stream, reader, writer, version and data array, and may replace any of
    /// them.
    /// </summary>
    [DB4RecordToolGend]
    public void SetByteArray(byte[] aRec, short nRecLth) {
      _DB4Rec_nRecLth = nRecLth;
      DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
    }

    /// <summary>
    /// Like SetByteArray, but also passes the work-buffer stream, reader and writer. These stay
    /// null until WorkBuffer has been read at least once.
    /// </summary>
    [DB4RecordToolGend]
    public void SetByteArrayNxt(byte[] aRec, short nRecLth) {
      _DB4Rec_nRecLth = nRecLth;
      DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
    }

    /// <summary>
    /// Version of the loaded record, as opposed to RecDefVer, which is the definition version 1.
    /// </summary>
    [DB4RecordToolGend]
    public short RecVer {
      get {
          return _DB4Rec_nVerN;
      }
    }

    [DB4RecordToolGend]
    public short RecDefVer {
      get {
          return _DB4Rec_nCurrVer;
      }
    }

    [DB4RecordToolGend]
    public short KeyLth {
      get {
          return _DB4Rec_nKeyLth;
      }
    }

    [DB4RecordToolGend]
    public bool Legacy {
      get {
          return _DB4Rec_bLegacy;
      }
    }

    /// <summary>
    /// Allocates once, on first read, sized to the summed field lengths plus 50 extra bytes, and
    /// wraps the array in its own stream, reader and writer. Later reads return the same array.
    /// </summary>
    [DB4RecordToolGend]
    public byte[] WorkBuffer {
      get {
        if (_DB4Rec_baWorkBuffer == null){
           _DB4Rec_baWorkBuffer = new byte[((DB4.RecordLth(_DB4Rec_Flds)) + _DB4Rec_nExtraBytes)];
          _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
          _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
          _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
        };
        return _DB4Rec_baWorkBuffer;
      }
    }

    /// <summary>
    /// Reports the stored length through nRecLth. The bytes themselves come from DB4.GetByteArray,
    /// given the definition version and the 44-byte key length.
    /// </summary>
    [DB4RecordToolGend]
    public byte[] GetByteArray( out short nRecLth) {
      nRecLth = _DB4Rec_nRecLth;
      return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
    }

    /// <summary>
    /// Delegates to DB4.InitConstants with this instance.
    /// </summary>
    [DB4RecordToolGend]
    public void InitConstants() {
      DB4.InitConstants(this);
    }

    /// <summary>
    /// Passes the loaded data array and the 44-byte key length to DB4.RetrieveKey. The array is
    /// null until a buffer has been set.
    /// </summary>
    [DB4RecordToolGend]
    public byte[] RetrieveKey() {
      return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
    }

    /// <summary>
    /// Replaces the data array, stream, reader, writer and length with a fresh buffer from
    /// DB4.SetEmpty, dropping any earlier record bytes from this object. _DB4Rec_ChkEmpty calls it
    /// when no stream exists.
    /// </summary>
    [DB4RecordToolGend]
    public void SetEmpty() {
      _DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
    }

    /// <summary>
    /// Like SetEmpty, replaces the data array and streams, but also passes this instance to
    /// DB4.Initialize.
    /// </summary>
    [DB4RecordToolGend]
    public void Initialize() {
      _DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
    }

    /// <summary>
    /// Empty because _DB4Rec_nBitFlds is 0.
    /// </summary>
    [DB4RecordToolGend]
    public void InitBitFldState( short nIndex) {
    }

    /// <summary>
    /// Empty for the same reason as InitBitFldState.
    /// </summary>
    [DB4RecordToolGend]
    public void ResetBitFldState( short nIndex) {
    }

    /// <summary>
    /// Ensures a buffer exists before DB4.InitKey writes into it, using the first 10 table entries.
    /// </summary>
    [DB4RecordToolGend]
    public void InitKey() {
      if (_DB4Rec_ms == null) {
        SetEmpty();
      };
      DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
    }

    /// <summary>
    /// Empty because this record has no bit fields.
    /// </summary>
    [DB4RecordToolGend]
    public void InitUnusedBitFlds() {
    }

    /// <summary>
    /// Returns the shared static array itself, not a copy, so a change made through it affects
    /// every instance.
    /// </summary>
    [DB4RecordToolGend]
    public DB4Fld[] RecordFieldArray {
      get {
          return _DB4Rec_Flds;
      }
    }

    /// <summary>
    /// The 50 bytes that WorkBuffer adds to the record length.
    /// </summary>
    [DB4RecordToolGend]
    public short ExtraBytes {
      get {
          return _DB4Rec_nExtraBytes;
      }
    }

    /// <summary>
    /// The fixed default of 65, not the length of the currently loaded record, which is kept in
    /// _DB4Rec_nRecLth.
    /// </summary>
    [DB4RecordToolGend]
    public short RecordLth {
      get {
          return _DB4Rec_nDefRecLth;
      }
    }

    [DB4RecordToolGend]
    public string RecordType {
      get {
          return _DB4Rec_strRecType;
      }
    }

    /// <summary>
    /// Exposes the live stream; MemStream, BReader and BWriter are all null before a buffer exists.
    /// </summary>
    [DB4RecordToolGend]
    public MemoryStream MemStream {
      get {
          return _DB4Rec_ms;
      }
    }

    [DB4RecordToolGend]
    public BinaryReader BReader {
      get {
          return _DB4Rec_br;
      }
    }

    [DB4RecordToolGend]
    public BinaryWriter BWriter {
      get {
          return _DB4Rec_bw;
      }
    }

    /// <summary>
    /// Returns the internal array, not a copy, so writes into it change the record directly.
    /// </summary>
    [DB4RecordToolGend]
    public byte[] ByteArray {
      get {
          return _DB4Rec_baDataRecord;
      }
    }

    /// <summary>
    /// Returns 10, the number of leading table entries forming the key.
    /// </summary>
    [DB4RecordToolGend]
    public short CountKeyFields {
      get {
          return _DB4Rec_nKeyFlds;
      }
    }

    /// <summary>
    /// Returns 16 values in table order. Reading it calls every buffer-backed getter, so it throws
    /// DB4Exception if no record is loaded.
    /// </summary>
    [DB4RecordToolGend]
    public object[] ItemArray {
      get {
        return new object[] {locID,extraID1,recType,date,editDateTime,extraID2,extraID3,extraID4,extraID5,extraID6,userID,unitCost,dispOrder,version,devicID,deletedFlag};
      }
      // Writes only the eight non-constant entries 3, 4 and 10 to 15 and ignores the rest. Each
      // cast unboxes, so value[11] must be a boxed double, not an int. The assignments run in
      // order, so a failed cast leaves earlier fields already written. An array with fewer than 16
      // elements raises IndexOutOfRangeException.
      set {
        date  = (long) value[3];
        editDateTime  = (long) value[4];
        userID  = (int) value[10];
        unitCost  = (double) value[11];
        dispOrder  = (int) value[12];
        version  = (short) value[13];
        devicID  = (short) value[14];
        deletedFlag  = (byte) value[15];
      }
    }

    /// <summary>
    /// Copies the version, the length and a separate copy of the data bytes with new streams, so
    /// edits to the clone do not reach the original. The work buffer is not copied; it is allocated
    /// anew if WorkBuffer is read on the clone.
    /// </summary>
    [DB4RecordToolGend]
    public object Clone() {
      sOldMilkPrice newObj = new sOldMilkPrice();
      newObj._DB4Rec_nVerN = _DB4Rec_nVerN;
      newObj._DB4Rec_nRecLth = _DB4Rec_nRecLth;
      // With no data array, the clone gets no stream. Its getters then throw DB4Exception until a
      // buffer is set, and its first setter call creates an empty record.
      if (_DB4Rec_baDataRecord != null) {
        newObj._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
          newObj._DB4Rec_ms = new MemoryStream(newObj._DB4Rec_baDataRecord);
          newObj._DB4Rec_br = new BinaryReader(newObj._DB4Rec_ms);
          newObj._DB4Rec_bw = new BinaryWriter(newObj._DB4Rec_ms);
      };
      return newObj;
    }


    /// <summary>
    /// Guard run by every buffer-backed getter. The exception message is looked up under the key
    /// GetNullRec.
    /// </summary>
    internal void _DB4Rec_ChkNullGets () {
      if (_DB4Rec_ms==null) {
        throw (new DB4Exception(DB4.LookUpExpString("GetNullRec")));
      }
    }

    /// <summary>
    /// Guard run by every buffer-backed setter. It first rejects a field whose nDeletedVerN is
    /// nonzero, using the message key SetDelFld. It then creates an empty record on demand, so a
    /// fresh object can be filled field by field.
    /// </summary>
    internal void _DB4Rec_ChkEmpty (short nDeleted) {
      if (nDeleted!=0) {
        throw(new DB4Exception(DB4.LookUpExpString("SetDelFld")));
      }
      if (_DB4Rec_ms==null)
        SetEmpty();
    }
  }
}
