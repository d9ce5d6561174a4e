/*
 * Maps one fixed-layout 106-byte binary record onto typed properties, each of which reads or
 * writes its own bytes at a fixed offset through a MemoryStream, BinaryReader and BinaryWriter
 * built over the record's byte array, using static helpers of the DB4 class. The static field
 * table _DB4Rec_Flds, the per-field attributes, the persist attributes and the generated offset
 * and length properties all describe the same layout, and its first 44 bytes, made up of 11
 * fields, form the key. A record gets its buffer from SetByteArray, SetEmpty or Initialize, or
 * from the first property set, which calls SetEmpty when no stream exists yet. Any value getter
 * called before that throws DB4Exception. Eight of the key fields are constants that are read from
 * the field table instead of the buffer and have no setters.
 */
using System;
using System.IO;
using System.Data;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs {
   //=======================================================================================
   //
   // DB4-Recordtype: sPenMilkWt
   //
   //=======================================================================================

   [DB4RecordAttribute(Legacy=true)]
  public class sPenMilkWt : IDB4Record, ICloneable
  {
    /// <summary>
    /// Key fields are numbered 1 to 11 in byte order and together cover offsets 0 through 43, which
    /// is the 44-byte key length declared below. Fields that carry a ConstValue are fixed parts of
    /// the key and expose only getters.
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.Int32BE,ConstValue=0,KeyFieldNumber=1)]
    private DB4RF _locID;
    [DB4RecFldAttribute(DB4RecFldType.Int16,ConstValue=0,KeyFieldNumber=2)]
    private DB4RF _extraID1;
    /// <summary>
    /// recType is fixed to the character 'U' widened to an integer, and IsCorrectType tests a raw
    /// record for that same character.
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.Int16,ConstValue=(int)'U',KeyFieldNumber=3)]
    private DB4RF _recType;
    /// <summary>
    /// date is the first key field that varies from record to record, 8 bytes at offsets 8 to 15.
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.Int64,KeyFieldNumber=4)]
    private DB4RF _date;
    [DB4RecFldAttribute(DB4RecFldType.Int32BE,KeyFieldNumber=5)]
    private DB4RF _penID;
    [DB4RecFldAttribute(DB4RecFldType.Int32BE,KeyFieldNumber=6)]
    private DB4RF _subID;
    [DB4RecFldAttribute(DB4RecFldType.Int32BE,ConstValue=0,KeyFieldNumber=7)]
    private DB4RF _extraID2;
    [DB4RecFldAttribute(DB4RecFldType.Int32BE,ConstValue=0,KeyFieldNumber=8)]
    private DB4RF _extraID3;
    [DB4RecFldAttribute(DB4RecFldType.Int32BE,ConstValue=0,KeyFieldNumber=9)]
    private DB4RF _extraID4;
    [DB4RecFldAttribute(DB4RecFldType.Int32BE,ConstValue=0,KeyFieldNumber=10)]
    private DB4RF _extraID5;
    [DB4RecFldAttribute(DB4RecFldType.Int32BE,ConstValue=0,KeyFieldNumber=11)]
    private DB4RF _extraID6;
    /// <summary>
    /// Fields without a KeyFieldNumber start at offset 44, past the 44-byte key span, and carry the
    /// record's data.
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.Int32)]
    private DB4RF _userID;
    [DB4RecFldAttribute(DB4RecFldType.Double)]
    private DB4RF _milkWeight;
    [DB4RecFldAttribute(DB4RecFldType.Int32)]
    private DB4RF _dispOrder;
    [DB4RecFldAttribute(DB4RecFldType.UInt16)]
    private DB4RF _version;
    [DB4RecFldAttribute(DB4RecFldType.UInt16)]
    private DB4RF _devicID;
    [DB4RecFldAttribute(DB4RecFldType.Byte)]
    private DB4RF _perHdFlag;
    /// <summary>
    /// comment takes a fixed 40-byte slot, offsets 65 to 104, so the fields after it keep fixed
    /// offsets whatever text is stored.
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.AsciiZ,Length=40)]
    private DB4RF _comment;
    /// <summary>
    /// deletedFlag is the last byte, at offset 105, so the layout ends at 105 + 1 = 106 bytes, the
    /// value of _DB4Rec_nDefRecLth.
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.Byte)]
    private DB4RF _deletedFlag;
      
    /// <summary>
    /// Layout version of this definition, passed to DB4.SetByteArray and DB4.GetByteArray and
    /// exposed as RecDefVer, unlike _DB4Rec_nVerN, which holds the version filled in when a buffer
    /// is loaded.
    /// </summary>
    private const short _DB4Rec_nCurrVer = 1;
    /// <summary>
    /// Worked sum of the key sizes: 4 (locID) + 2 + 2 + 8 (date) + 4 + 4 + 5 × 4 (extraID2 to
    /// extraID6) = 44, ending where userID begins.
    /// </summary>
    private const short _DB4Rec_nKeyLth = 44;
    private const short _DB4Rec_nKeyFlds = 11;
    /// <summary>
    /// Matches the 19 entries of _DB4Rec_Flds and the index constants 0 to 18.
    /// </summary>
    private const short _DB4Rec_nFlds = 19;
    /// <summary>
    /// There are no bit fields, which matches the empty bit-field methods further down.
    /// </summary>
    private const short _DB4Rec_nBitFlds = 0;
    /// <summary>
    /// Added to the computed record length when WorkBuffer allocates its array.
    /// </summary>
    private const short _DB4Rec_nExtraBytes = 50;
    /// <summary>
    /// RecordLth returns this fixed default, not the live length held in _DB4Rec_nRecLth.
    /// </summary>
    private const short _DB4Rec_nDefRecLth = 106;
    private const string _DB4Rec_strRecType = "sPenMilkWt";
    private const bool _DB4Rec_bLegacy = true;

    /// <summary>
    /// The stream, reader and writer all wrap _DB4Rec_baDataRecord and stay null until a buffer is
    /// set. _DB4Rec_ChkNullGets and _DB4Rec_ChkEmpty test _DB4Rec_ms to decide whether a record has
    /// a buffer.
    /// </summary>
    private MemoryStream _DB4Rec_ms;
    private BinaryReader _DB4Rec_br;
    private BinaryWriter _DB4Rec_bw; 
    /// <summary>
    /// Filled by DB4.SetByteArray through its ref parameter and returned by RecVer.
    /// </summary>
    private short _DB4Rec_nVerN;
    /// <summary>
    /// The array itself: filled through a ref parameter by SetByteArray, replaced outright by
    /// SetEmpty and Initialize, and deep-copied by Clone.
    /// </summary>
    private byte[] _DB4Rec_baDataRecord;
    /// <summary>
    /// Length given by the caller of SetByteArray or set through ref by the library calls, and
    /// handed back unchanged by GetByteArray's out parameter.
    /// </summary>
    private short _DB4Rec_nRecLth; 
    /// <summary>
    /// Created lazily by the WorkBuffer getter, together with the three _prealloc objects below.
    /// </summary>
    private byte[] _DB4Rec_baWorkBuffer;
    /// <summary>
    /// These stay null until WorkBuffer has been read once, and they are only passed on by
    /// SetByteArrayNxt.
    /// </summary>
    private MemoryStream _DB4Rec_ms_prealloc;
    private BinaryReader _DB4Rec_br_prealloc;
    private BinaryWriter _DB4Rec_bw_prealloc;

    /// <summary>
    /// Each index constant equals the field's position in _DB4Rec_Flds. The accessors below use
    /// literal indexes, so the table, these constants and the accessors must be kept in the same
    /// order.
    /// </summary>
    private const short _DB4Rec_locID_Index = 0;
    private const short _DB4Rec_extraID1_Index = 1;
    private const short _DB4Rec_recType_Index = 2;
    private const short _DB4Rec_date_Index = 3;
    private const short _DB4Rec_penID_Index = 4;
    private const short _DB4Rec_subID_Index = 5;
    private const short _DB4Rec_extraID2_Index = 6;
    private const short _DB4Rec_extraID3_Index = 7;
    private const short _DB4Rec_extraID4_Index = 8;
    private const short _DB4Rec_extraID5_Index = 9;
    private const short _DB4Rec_extraID6_Index = 10;
    private const short _DB4Rec_userID_Index = 11;
    private const short _DB4Rec_milkWeight_Index = 12;
    private const short _DB4Rec_dispOrder_Index = 13;
    private const short _DB4Rec_version_Index = 14;
    private const short _DB4Rec_devicID_Index = 15;
    private const short _DB4Rec_perHdFlag_Index = 16;
    private const short _DB4Rec_comment_Index = 17;
    private const short _DB4Rec_deletedFlag_Index = 18;

  /// <summary>
  /// Reads byte 7, the second byte of recType's slot (offsets 6 and 7), and returns true only when
  /// it equals 'U'. aRec must be at least 8 bytes long, or the index throws
  /// IndexOutOfRangeException.
  /// </summary>
  public bool IsCorrectType (byte[] aRec)
  {
    if (aRec[7] == 'U') return true; else return false;
  }

  /// <summary>
  /// Does no work for this record type; a caller that runs it after loading gets no change.
  /// </summary>
  public void PostRead ()
  {
  }

    /// <summary>
    /// The __Length, __Reps, __RecordOffset, __IsConstant and __Type properties of each field
    /// return fixed values that repeat its entry in _DB4Rec_Flds. A change to the layout must
    /// change them along with the table, the attributes and the accessor.
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public Int32 locID__Length 
        { get { return 4; } }

    [DB4RecordToolGendPropAttribute()]
    public Int32 locID__Reps 
        { get { return 1; } }

    [DB4RecordToolGendPropAttribute()]
    public Int32 locID__RecordOffset 
        { get { return 0; } }

    [DB4RecordToolGendPropAttribute()]
    public bool locID__IsConstant 
        { get { return true; } }

    [DB4RecordToolGendPropAttribute()]
    public Type locID__Type 
        { get { return Type.GetType("System.Int32"); } }

    /// <summary>
    /// Returns the boxed constant stored in the table entry rather than reading the buffer, so it
    /// works even before any buffer exists and ignores whatever bytes are at offsets 0 to 3.
    /// </summary>
    [DB4RecordFieldAttribute()]
    [DB4RecordToolGendPropAttribute()]
    public Int32 locID
    {
      get { return (Int32)_DB4Rec_Flds[0].oConstData; }
    }
  
    [DB4RecordToolGendPropAttribute()]
    public Int32 extraID1__Length 
        { get { return 2; } }

    [DB4RecordToolGendPropAttribute()]
    public Int32 extraID1__Reps 
        { get { return 1; } }

    [DB4RecordToolGendPropAttribute()]
    public Int32 extraID1__RecordOffset 
        { get { return 4; } }

    [DB4RecordToolGendPropAttribute()]
    public bool extraID1__IsConstant 
        { get { return true; } }

    [DB4RecordToolGendPropAttribute()]
    public Type extraID1__Type 
        { get { return Type.GetType("System.Int16"); } }

    [DB4RecordFieldAttribute()]
    [DB4RecordToolGendPropAttribute()]
    public Int16 extraID1
    {
      // The table stores this constant as ((short)0), so unboxing to Int16 succeeds. A boxed int
      // in that slot would make the cast throw InvalidCastException.
      get { return (Int16)_DB4Rec_Flds[1].oConstData; }
    }
  
    [DB4RecordToolGendPropAttribute()]
    public Int32 recType__Length 
        { get { return 2; } }

    [DB4RecordToolGendPropAttribute()]
    public Int32 recType__Reps 
        { get { return 1; } }

    [DB4RecordToolGendPropAttribute()]
    public Int32 recType__RecordOffset 
        { get { return 6; } }

    [DB4RecordToolGendPropAttribute()]
    public bool recType__IsConstant 
        { get { return true; } }

    [DB4RecordToolGendPropAttribute()]
    public Type recType__Type 
        { get { return Type.GetType("System.Int16"); } }

    [DB4RecordFieldAttribute()]
    [DB4RecordToolGendPropAttribute()]
    public Int16 recType
    {
      // Returns (short)(int)'U', which is 85, taken from the table and not from the record bytes.
      get { return (Int16)_DB4Rec_Flds[2].oConstData; }
    }
  
    [DB4RecordToolGendPropAttribute()]
    public Int32 date__Length 
        { get { return 8; } }

    [DB4RecordToolGendPropAttribute()]
    public Int32 date__Reps 
        { get { return 1; } }

    [DB4RecordToolGendPropAttribute()]
    public Int32 date__RecordOffset 
        { get { return 8; } }

    [DB4RecordToolGendPropAttribute()]
    public bool date__IsConstant 
        { get { return false; } }

    [DB4RecordToolGendPropAttribute()]
    public Type date__Type 
        { get { return Type.GetType("System.Int64"); } }

    [DB4RecordFieldAttribute()]
    [DB4RecordToolGendPropAttribute()]
    public Int64 date
    {
      // _DB4Rec_ChkEmpty runs first. It rejects the write when the field's nDeletedVerN is
      // non-zero, and it creates an empty buffer when none exists, so the following put never
      // meets a null stream. The value then goes into the 8 bytes at the offset given by table
      // entry 3.
      set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
            DB4.PutLongBE(_DB4Rec_Flds[3].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); }
      // Throws DB4Exception when no buffer has been set, instead of returning a default value.
      get { _DB4Rec_ChkNullGets();
            return DB4.GetLongBE(_DB4Rec_Flds[3].nOffset,_DB4Rec_ms,_DB4Rec_br); }
    }
  
    [DB4RecordToolGendPropAttribute()]
    public Int32 penID__Length 
        { get { return 4; } }

    [DB4RecordToolGendPropAttribute()]
    public Int32 penID__Reps 
        { get { return 1; } }

    [DB4RecordToolGendPropAttribute()]
    public Int32 penID__RecordOffset 
        { get { return 16; } }

    [DB4RecordToolGendPropAttribute()]
    public bool penID__IsConstant 
        { get { return false; } }

    [DB4RecordToolGendPropAttribute()]
    public Type penID__Type 
        { get { return Type.GetType("System.Int32"); } }

    [DB4RecordFieldAttribute()]
    [DB4RecordToolGendPropAttribute()]
    public Int32 penID
    {
      // penID and subID are written with the BE-named helpers, like date, which keeps the variable
      // key fields on one convention. The non-key integer fields further down use the plain
      // helpers.
      set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
            DB4.PutIntBE(_DB4Rec_Flds[4].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); }
      get { _DB4Rec_ChkNullGets();
            return DB4.GetIntBE(_DB4Rec_Flds[4].nOffset,_DB4Rec_ms,_DB4Rec_br); }
    }
  
    [DB4RecordToolGendPropAttribute()]
    public Int32 subID__Length 
        { get { return 4; } }

    [DB4RecordToolGendPropAttribute()]
    public Int32 subID__Reps 
        { get { return 1; } }

    [DB4RecordToolGendPropAttribute()]
    public Int32 subID__RecordOffset 
        { get { return 20; } }

    [DB4RecordToolGendPropAttribute()]
    public bool subID__IsConstant 
        { get { return false; } }

    [DB4RecordToolGendPropAttribute()]
    public Type subID__Type 
        { get { return Type.GetType("System.Int32"); } }

    [DB4RecordFieldAttribute()]
    [DB4RecordToolGendPropAttribute()]
    public Int32 subID
    {
      // subID uses the same set and get pattern as penID at table entry 5, offsets 20 to 23.
      set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
            DB4.PutIntBE(_DB4Rec_Flds[5].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); }
      get { _DB4Rec_ChkNullGets();
            return DB4.GetIntBE(_DB4Rec_Flds[5].nOffset,_DB4Rec_ms,_DB4Rec_br); }
    }
  
    [DB4RecordToolGendPropAttribute()]
    public Int32 extraID2__Length 
        { get { return 4; } }

    [DB4RecordToolGendPropAttribute()]
    public Int32 extraID2__Reps 
        { get { return 1; } }

    [DB4RecordToolGendPropAttribute()]
    public Int32 extraID2__RecordOffset 
        { get { return 24; } }

    [DB4RecordToolGendPropAttribute()]
    public bool extraID2__IsConstant 
        { get { return true; } }

    [DB4RecordToolGendPropAttribute()]
    public Type extraID2__Type 
        { get { return Type.GetType("System.Int32"); } }

    [DB4RecordFieldAttribute()]
    [DB4RecordToolGendPropAttribute()]
    public Int32 extraID2
    {
      // extraID2 to extraID6 all return the int constant 0 from their table entries. They have no
      // setters, so their key bytes come only from the constant initialisers.
      get { return (Int32)_DB4Rec_Flds[6].oConstData; }
    }
  
    [DB4RecordToolGendPropAttribute()]
    public Int32 extraID3__Length 
        { get { return 4; } }

    [DB4RecordToolGendPropAttribute()]
    public Int32 extraID3__Reps 
        { get { return 1; } }

    [DB4RecordToolGendPropAttribute()]
    public Int32 extraID3__RecordOffset 
        { get { return 28; } }

    [DB4RecordToolGendPropAttribute()]
    public bool extraID3__IsConstant 
        { get { return true; } }

    [DB4RecordToolGendPropAttribute()]
    public Type extraID3__Type 
        { get { return Type.GetType("System.Int32"); } }

    [DB4RecordFieldAttribute()]
    [DB4RecordToolGendPropAttribute()]
    public Int32 extraID3
    {
      get { return (Int32)_DB4Rec_Flds[7].oConstData; }
    }
  
    [DB4RecordToolGendPropAttribute()]
    public Int32 extraID4__Length 
        { get { return 4; } }

    [DB4RecordToolGendPropAttribute()]
    public Int32 extraID4__Reps 
        { get { return 1; } }

    [DB4RecordToolGendPropAttribute()]
    public Int32 extraID4__RecordOffset 
        { get { return 32; } }

    [DB4RecordToolGendPropAttribute()]
    public bool extraID4__IsConstant 
        { get { return true; } }

    [DB4RecordToolGendPropAttribute()]
    public Type extraID4__Type 
        { get { return Type.GetType("System.Int32"); } }

    [DB4RecordFieldAttribute()]
    [DB4RecordToolGendPropAttribute()]
    public Int32 extraID4
    {
      get { return (Int32)_DB4Rec_Flds[8].oConstData; }
    }
  
    [DB4RecordToolGendPropAttribute()]
    public Int32 extraID5__Length 
        { get { return 4; } }

    [DB4RecordToolGendPropAttribute()]
    public Int32 extraID5__Reps 
        { get { return 1; } }

    [DB4RecordToolGendPropAttribute()]
    public Int32 extraID5__RecordOffset 
        { get { return 36; } }

    [DB4RecordToolGendPropAttribute()]
    public bool extraID5__IsConstant 
        { get { return true; } }

    [DB4RecordToolGendPropAttribute()]
    public Type extraID5__Type 
        { get { return Type.GetType("System.Int32"); } }

    [DB4RecordFieldAttribute()]
    [DB4RecordToolGendPropAttribute()]
    public Int32 extraID5
    {
      get { return (Int32)_DB4Rec_Flds[9].oConstData; }
    }
  
    [DB4RecordToolGendPropAttribute()]
    public Int32 extraID6__Length 
        { get { return 4; } }

    [DB4RecordToolGendPropAttribute()]
    public Int32 extraID6__Reps 
        { get { return 1; } }

    [DB4RecordToolGendPropAttribute()]
    public Int32 extraID6__RecordOffset 
        { get { return 40; } }

    [DB4RecordToolGendPropAttribute()]
    public bool extraID6__IsConstant 
        { get { return true; } }

    [DB4RecordToolGendPropAttribute()]
    public Type extraID6__Type 
        { get { return Type.GetType("System.Int32"); } }

    [DB4RecordFieldAttribute()]
    [DB4RecordToolGendPropAttribute()]
    public Int32 extraID6
    {
      get { return (Int32)_DB4Rec_Flds[10].oConstData; }
    }
  
    [DB4RecordToolGendPropAttribute()]
    public Int32 userID__Length 
        { get { return 4; } }

    [DB4RecordToolGendPropAttribute()]
    public Int32 userID__Reps 
        { get { return 1; } }

    [DB4RecordToolGendPropAttribute()]
    public Int32 userID__RecordOffset 
        { get { return 44; } }

    [DB4RecordToolGendPropAttribute()]
    public bool userID__IsConstant 
        { get { return false; } }

    [DB4RecordToolGendPropAttribute()]
    public Type userID__Type 
        { get { return Type.GetType("System.Int32"); } }

    [DB4RecordFieldAttribute()]
    [DB4RecordToolGendPropAttribute()]
    public Int32 userID
    {
      // userID is written with PutInt, not the PutIntBE helper used by the key fields penID and
      // subID, even though all three are 32-bit.
      set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
            DB4.PutInt(_DB4Rec_Flds[11].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); }
      get { _DB4Rec_ChkNullGets();
            return DB4.GetInt(_DB4Rec_Flds[11].nOffset,_DB4Rec_ms,_DB4Rec_br); }
    }
  
    [DB4RecordToolGendPropAttribute()]
    public Int32 milkWeight__Length 
        { get { return 8; } }

    [DB4RecordToolGendPropAttribute()]
    public Int32 milkWeight__Reps 
        { get { return 1; } }

    [DB4RecordToolGendPropAttribute()]
    public Int32 milkWeight__RecordOffset 
        { get { return 48; } }

    [DB4RecordToolGendPropAttribute()]
    public bool milkWeight__IsConstant 
        { get { return false; } }

    [DB4RecordToolGendPropAttribute()]
    public Type milkWeight__Type 
        { get { return Type.GetType("System.Double"); } }

    [DB4RecordFieldAttribute()]
    [DB4RecordToolGendPropAttribute()]
    public double milkWeight
    {
      // milkWeight takes the 8 bytes at offsets 48 to 55 and is written and read through the
      // double helpers.
      set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
            DB4.PutDouble(_DB4Rec_Flds[12].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); }
      get { _DB4Rec_ChkNullGets();
            return DB4.GetDouble(_DB4Rec_Flds[12].nOffset,_DB4Rec_ms,_DB4Rec_br); }
    }
  
    [DB4RecordToolGendPropAttribute()]
    public Int32 dispOrder__Length 
        { get { return 4; } }

    [DB4RecordToolGendPropAttribute()]
    public Int32 dispOrder__Reps 
        { get { return 1; } }

    [DB4RecordToolGendPropAttribute()]
    public Int32 dispOrder__RecordOffset 
        { get { return 56; } }

    [DB4RecordToolGendPropAttribute()]
    public bool dispOrder__IsConstant 
        { get { return false; } }

    [DB4RecordToolGendPropAttribute()]
    public Type dispOrder__Type 
        { get { return Type.GetType("System.Int32"); } }

    [DB4RecordFieldAttribute()]
    [DB4RecordToolGendPropAttribute()]
    public Int32 dispOrder
    {
      // dispOrder is an ordinary 32-bit data field at offsets 56 to 59 and follows the same
      // check-then-write order as the other setters.
      set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
            DB4.PutInt(_DB4Rec_Flds[13].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); }
      get { _DB4Rec_ChkNullGets();
            return DB4.GetInt(_DB4Rec_Flds[13].nOffset,_DB4Rec_ms,_DB4Rec_br); }
    }
  
    [DB4RecordToolGendPropAttribute()]
    public Int32 version__Length 
        { get { return 2; } }

    [DB4RecordToolGendPropAttribute()]
    public Int32 version__Reps 
        { get { return 1; } }

    [DB4RecordToolGendPropAttribute()]
    public Int32 version__RecordOffset 
        { get { return 60; } }

    [DB4RecordToolGendPropAttribute()]
    public bool version__IsConstant 
        { get { return false; } }

    [DB4RecordToolGendPropAttribute()]
    public Type version__Type 
        { get { return Type.GetType("System.Int16"); } }

    [DB4RecordFieldAttribute()]
    [DB4RecordToolGendPropAttribute()]
    public Int16 version
    {
      // The property type is Int16, and the value passes through PutShort and GetShort at offsets
      // 60 and 61.
      set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
            DB4.PutShort(_DB4Rec_Flds[14].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); }
      get { _DB4Rec_ChkNullGets();
            return DB4.GetShort(_DB4Rec_Flds[14].nOffset,_DB4Rec_ms,_DB4Rec_br); }
    }
  
    [DB4RecordToolGendPropAttribute()]
    public Int32 devicID__Length 
        { get { return 2; } }

    [DB4RecordToolGendPropAttribute()]
    public Int32 devicID__Reps 
        { get { return 1; } }

    [DB4RecordToolGendPropAttribute()]
    public Int32 devicID__RecordOffset 
        { get { return 62; } }

    [DB4RecordToolGendPropAttribute()]
    public bool devicID__IsConstant 
        { get { return false; } }

    [DB4RecordToolGendPropAttribute()]
    public Type devicID__Type 
        { get { return Type.GetType("System.Int16"); } }

    [DB4RecordFieldAttribute()]
    [DB4RecordToolGendPropAttribute()]
    public Int16 devicID
    {
      set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
            DB4.PutShort(_DB4Rec_Flds[15].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); }
      get { _DB4Rec_ChkNullGets();
            return DB4.GetShort(_DB4Rec_Flds[15].nOffset,_DB4Rec_ms,_DB4Rec_br); }
    }
  
    [DB4RecordToolGendPropAttribute()]
    public Int32 perHdFlag__Length 
        { get { return 1; } }

    [DB4RecordToolGendPropAttribute()]
    public Int32 perHdFlag__Reps 
        { get { return 1; } }

    [DB4RecordToolGendPropAttribute()]
    public Int32 perHdFlag__RecordOffset 
        { get { return 64; } }

    [DB4RecordToolGendPropAttribute()]
    public bool perHdFlag__IsConstant 
        { get { return false; } }

    [DB4RecordToolGendPropAttribute()]
    public Type perHdFlag__Type 
        { get { return Type.GetType("System.Byte"); } }

    [DB4RecordFieldAttribute()]
    [DB4RecordToolGendPropAttribute()]
    public byte perHdFlag
    {
      // perHdFlag is a single byte at offset 64, right before the comment slot.
      set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
            DB4.PutByte(_DB4Rec_Flds[16].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); }
      get { _DB4Rec_ChkNullGets();
            return DB4.GetByte(_DB4Rec_Flds[16].nOffset,_DB4Rec_ms,_DB4Rec_br); }
    }
  
    [DB4RecordToolGendPropAttribute()]
    public Int32 comment__Length 
        { get { return 40; } }

    [DB4RecordToolGendPropAttribute()]
    public Int32 comment__Reps 
        { get { return 1; } }

    [DB4RecordToolGendPropAttribute()]
    public Int32 comment__RecordOffset 
        { get { return 65; } }

    [DB4RecordToolGendPropAttribute()]
    public bool comment__IsConstant 
        { get { return false; } }

    [DB4RecordToolGendPropAttribute()]
    public Type comment__Type 
        { get { return Type.GetType("System.String"); } }

    [DB4RecordFieldAttribute()]
    [DB4RecordToolGendPropAttribute()]
    public String comment
    {
      // Passes the slot length nLth from table entry 17 (40) along with the offset (65), so the
      // string helper knows the width of the slot.
      set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);
            DB4.PutASCIIZString(_DB4Rec_Flds[17].nOffset,_DB4Rec_Flds[17].nLth,_DB4Rec_ms,_DB4Rec_bw,value); }
      // Reads back through the same offset and 40-byte length pair that the setter uses.
      get { _DB4Rec_ChkNullGets();
            return (DB4.GetASCIIZString(_DB4Rec_Flds[17].nOffset,_DB4Rec_Flds[17].nLth,_DB4Rec_ms,_DB4Rec_br)); }
    }
  
    [DB4RecordToolGendPropAttribute()]
    public Int32 deletedFlag__Length 
        { get { return 1; } }

    [DB4RecordToolGendPropAttribute()]
    public Int32 deletedFlag__Reps 
        { get { return 1; } }

    [DB4RecordToolGendPropAttribute()]
    public Int32 deletedFlag__RecordOffset 
        { get { return 105; } }

    [DB4RecordToolGendPropAttribute()]
    public bool deletedFlag__IsConstant 
        { get { return false; } }

    [DB4RecordToolGendPropAttribute()]
    public Type deletedFlag__Type 
        { get { return Type.GetType("System.Byte"); } }

    [DB4RecordFieldAttribute()]
    [DB4RecordToolGendPropAttribute()]
    public byte deletedFlag
    {
      // deletedFlag is stored like any other byte field at offset 105. Nothing in this class reads
      // it to block access to the record.
      set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN);
            DB4.PutByte(_DB4Rec_Flds[18].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); }
      get { _DB4Rec_ChkNullGets();
            return DB4.GetByte(_DB4Rec_Flds[18].nOffset,_DB4Rec_ms,_DB4Rec_br); }
    }

    /// <summary>
    /// The DB4RF fields carry only attributes. This method assigns each one's dummy member so that
    /// every such field is referenced in code.
    /// </summary>
    private void _DB4Rec_DummyToPreventUnreferencedSymbols ()
    {
      _locID.dummy = 0; 
      _extraID1.dummy = 0; 
      _recType.dummy = 0; 
      _date.dummy = 0; 
      _penID.dummy = 0; 
      _subID.dummy = 0; 
      _extraID2.dummy = 0; 
      _extraID3.dummy = 0; 
      _extraID4.dummy = 0; 
      _extraID5.dummy = 0; 
      _extraID6.dummy = 0; 
      _userID.dummy = 0; 
      _milkWeight.dummy = 0; 
      _dispOrder.dummy = 0; 
      _version.dummy = 0; 
      _devicID.dummy = 0; 
      _perHdFlag.dummy = 0; 
      _comment.dummy = 0; 
      _deletedFlag.dummy = 0; 
    }

    [DB4RecordToolGendAttribute()]
    public void SetByteArray (byte[] aRec, short nRecLth)
    {
      // The length is stored before the call because it is passed by ref. The value left
      // afterwards is whatever DB4.SetByteArray wrote back, and the array, streams, reader, writer
      // and loaded version are also set through ref parameters.
      _DB4Rec_nRecLth = nRecLth;
      DB4.SetByteArray (aRec,ref _DB4Rec_nRecLth,ref _DB4Rec_ms,ref _DB4Rec_br,
                             ref _DB4Rec_bw,ref _DB4Rec_nVerN,_DB4Rec_nCurrVer,
                             ref _DB4Rec_baDataRecord,this,_DB4Rec_Flds);
    }

    [DB4RecordToolGendAttribute()]
    public void SetByteArrayNxt (byte[] aRec, short nRecLth)
    {
      // Same as SetByteArray, but it also hands over the preallocated stream, reader and writer.
      // These are null unless WorkBuffer has been read on this instance beforehand.
      _DB4Rec_nRecLth = nRecLth;
      DB4.SetByteArray (aRec,ref _DB4Rec_nRecLth,ref _DB4Rec_ms,ref _DB4Rec_br,
                             ref _DB4Rec_bw,ref _DB4Rec_nVerN,_DB4Rec_nCurrVer,
                             ref _DB4Rec_baDataRecord,this,_DB4Rec_Flds,_DB4Rec_ms_prealloc,
                                    _DB4Rec_br_prealloc,_DB4Rec_bw_prealloc);
    }
  
    /// <summary>
    /// Version recorded when the buffer was loaded, which can differ from RecDefVer, the version of
    /// this definition.
    /// </summary>
    [DB4RecordToolGendAttribute()]
    public short RecVer 
        { get { return _DB4Rec_nVerN; } }

    [DB4RecordToolGendAttribute()]
    public short RecDefVer 
        { get { return _DB4Rec_nCurrVer; } }

    /// <summary>
    /// Always 44, the byte span of the 11 key fields.
    /// </summary>
    [DB4RecordToolGendAttribute()]
    public short KeyLth 
        { get { return _DB4Rec_nKeyLth; } }

    [DB4RecordToolGendAttribute()]
    public bool Legacy
        { get { return _DB4Rec_bLegacy; } }

    [DB4RecordToolGendAttribute()]
    public byte[] WorkBuffer
    {
      get
      {
        // Allocates only on the first call. Later calls return the same array, and the
        // preallocated stream, reader and writer are built over it at the same time.
        if (_DB4Rec_baWorkBuffer == null)
        {
          // Sized as the table's computed record length plus 50 extra bytes; for example, a
          // computed length equal to the default 106 gives a 156-byte buffer.
          _DB4Rec_baWorkBuffer = new Byte [DB4.RecordLth(_DB4Rec_Flds) +
                                          _DB4Rec_nExtraBytes];
          _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
          _DB4Rec_br_prealloc = new BinaryReader (_DB4Rec_ms_prealloc);
          _DB4Rec_bw_prealloc = new BinaryWriter (_DB4Rec_ms_prealloc);
        }
        return _DB4Rec_baWorkBuffer;
      }
    }

    [DB4RecordToolGendAttribute()]
    public byte[] GetByteArray(out short nRecLth)
    {
      // The out value is the stored _DB4Rec_nRecLth, not the length of the array that is returned.
      nRecLth = _DB4Rec_nRecLth;
      return (DB4.GetByteArray(this,_DB4Rec_nCurrVer,_DB4Rec_nKeyLth));
    }

    [DB4RecordToolGendAttribute()]
    public void InitConstants()
    {
      // Passes this instance so the library can reach its field table and streams through the
      // IDB4Record members.
      DB4.InitConstants(this);
    }

    [DB4RecordToolGendAttribute()]
    public byte[] RetrieveKey()
    {
      // Works on the current data record with the 44-byte key length. Before any buffer is set,
      // _DB4Rec_baDataRecord is null when it is passed in.
      return DB4.RetrieveKey(_DB4Rec_baDataRecord,_DB4Rec_nKeyLth,this);
    }

    [DB4RecordToolGendAttribute()]
    public void SetEmpty()
    {
      // Replaces the data record and rebuilds the stream, reader and writer through ref
      // parameters, so any earlier MemStream, BReader or BWriter obtained by a caller no longer
      // refers to this record.
      _DB4Rec_baDataRecord = DB4.SetEmpty (_DB4Rec_Flds,ref _DB4Rec_ms,
             ref _DB4Rec_br,ref _DB4Rec_bw,ref _DB4Rec_nRecLth);
    }

    [DB4RecordToolGendAttribute()]
    public void Initialize ()
    {
      // Like SetEmpty, it replaces the array and streams, but it also passes this instance to
      // DB4.Initialize along with the field table.
      _DB4Rec_baDataRecord = DB4.Initialize (_DB4Rec_Flds,
             ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,this,ref _DB4Rec_nRecLth);
    }

    [DB4RecordToolGendAttribute()]
    public void InitBitFldState(short nIndex)
    {
      // Has nothing to do, because _DB4Rec_nBitFlds is 0; ResetBitFldState and InitUnusedBitFlds
      // are empty for the same layout.
      return;
    }

    [DB4RecordToolGendAttribute()]
    public void ResetBitFldState(short nIndex)
    {
      return;
    }

    [DB4RecordToolGendAttribute()]
    public void InitKey ()
    {
      // Makes sure a buffer exists before the key is initialised, so DB4.InitKey never receives
      // null streams. It then processes the first 11 fields, the key.
      if (_DB4Rec_ms == null) SetEmpty ();
      DB4.InitKey (_DB4Rec_Flds,_DB4Rec_nKeyFlds,_DB4Rec_ms,_DB4Rec_br,
      _DB4Rec_bw,this);
    }

    [DB4RecordToolGendAttribute()]
    public void InitUnusedBitFlds()
    {
    }

    /// <summary>
    /// The persist attributes repeat the layout: offset, length, init routine, constant or null
    /// placeholder, name, type, and key-field number (1 to 11 for key fields, 0 for the rest), in
    /// the same order as _DB4Rec_Flds. The static table below is shared by every instance and
    /// supplies the offsets, lengths and constants that the accessors use.
    /// </summary>
    [DB4RecordPersistRecInfoAttribute(_DB4Rec_nKeyLth,_DB4Rec_nCurrVer,_DB4Rec_nKeyFlds,
            _DB4Rec_nExtraBytes,_DB4Rec_strRecType,_DB4Rec_nFlds,_DB4Rec_bLegacy)]
    [DB4RecordPersistFldInfo(
            (short)0,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.Int32BE,0,"locID","locID",
                     "System.Int32","locID",false,(short)1,false,false,
                     (short)0,"","","","","","",(short)1)]
    [DB4RecordPersistFldInfo(
            (short)4,(short)2,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt16BE",DB4RecFldType.Int16,
                     0,"extraID1","extraID1",
                     "System.Int16","extraID1",false,(short)2,false,false,
                     (short)1,"","","","","","",(short)1)]
    [DB4RecordPersistFldInfo(
            (short)6,(short)2,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt16BE",DB4RecFldType.Int16,
                     ((int)'U'),"recType","recType",
                     "System.Int16","recType",false,(short)3,false,false,
                     (short)2,"","","","","","",(short)1)]
    [DB4RecordPersistFldInfo(
            (short)8,(short)8,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int64,
                     typeof(DB4RecordNullPlaceHolder),"date","date",
                     "System.Int64","date",false,(short)4,false,false,
                     (short)3,"","","","","","",(short)1)]
    [DB4RecordPersistFldInfo(
            (short)16,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int32BE,
                     typeof(DB4RecordNullPlaceHolder),"penID","penID",
                     "System.Int32","penID",false,(short)5,false,false,
                     (short)4,"","","","","","",(short)1)]
    [DB4RecordPersistFldInfo(
            (short)20,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int32BE,
                     typeof(DB4RecordNullPlaceHolder),"subID","subID",
                     "System.Int32","subID",false,(short)6,false,false,
                     (short)5,"","","","","","",(short)1)]
    [DB4RecordPersistFldInfo(
            (short)24,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.Int32BE,
                     0,"extraID2","extraID2",
                     "System.Int32","extraID2",false,(short)7,false,false,
                     (short)6,"","","","","","",(short)1)]
    [DB4RecordPersistFldInfo(
            (short)28,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.Int32BE,
                     0,"extraID3","extraID3",
                     "System.Int32","extraID3",false,(short)8,false,false,
                     (short)7,"","","","","","",(short)1)]
    [DB4RecordPersistFldInfo(
            (short)32,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.Int32BE,
                     0,"extraID4","extraID4",
                     "System.Int32","extraID4",false,(short)9,false,false,
                     (short)8,"","","","","","",(short)1)]
    [DB4RecordPersistFldInfo(
            (short)36,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.Int32BE,
                     0,"extraID5","extraID5",
                     "System.Int32","extraID5",false,(short)10,false,false,
                     (short)9,"","","","","","",(short)1)]
    [DB4RecordPersistFldInfo(
            (short)40,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.Int32BE,
                     0,"extraID6","extraID6",
                     "System.Int32","extraID6",false,(short)11,false,false,
                     (short)10,"","","","","","",(short)1)]
    [DB4RecordPersistFldInfo(
            (short)44,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int32,
                     typeof(DB4RecordNullPlaceHolder),"userID","userID",
                     "System.Int32","userID",false,(short)0,false,false,
                     (short)11,"","","","","","",(short)1)]
    [DB4RecordPersistFldInfo(
            (short)48,(short)8,(short)0,"LANNOLOR.DB4CLR.DB4.InitDouble",DB4RecFldType.Double,
                     typeof(DB4RecordNullPlaceHolder),"milkWeight","milkWeight",
                     "System.Double","milkWeight",false,(short)0,false,false,
                     (short)12,"","","","","","",(short)1)]
    [DB4RecordPersistFldInfo(
            (short)56,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int32,
                     typeof(DB4RecordNullPlaceHolder),"dispOrder","dispOrder",
                     "System.Int32","dispOrder",false,(short)0,false,false,
                     (short)13,"","","","","","",(short)1)]
    [DB4RecordPersistFldInfo(
            (short)60,(short)2,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.UInt16,
                     typeof(DB4RecordNullPlaceHolder),"version","version",
                     "System.Int16","version",false,(short)0,false,false,
                     (short)14,"","","","","","",(short)1)]
    [DB4RecordPersistFldInfo(
            (short)62,(short)2,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.UInt16,
                     typeof(DB4RecordNullPlaceHolder),"devicID","devicID",
                     "System.Int16","devicID",false,(short)0,false,false,
                     (short)15,"","","","","","",(short)1)]
    [DB4RecordPersistFldInfo(
            (short)64,(short)1,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Byte,
                     typeof(DB4RecordNullPlaceHolder),"perHdFlag","perHdFlag",
                     "System.Byte","perHdFlag",false,(short)0,false,false,
                     (short)16,"","","","","","",(short)1)]
    [DB4RecordPersistFldInfo(
            (short)65,(short)40,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.AsciiZ,
                     typeof(DB4RecordNullPlaceHolder),"comment","comment",
                     "System.String","comment",false,(short)0,false,false,
                     (short)17,"","","","","","",(short)1)]
    [DB4RecordPersistFldInfo(
            (short)105,(short)1,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Byte,
                     typeof(DB4RecordNullPlaceHolder),"deletedFlag","deletedFlag",
                     "System.Byte","deletedFlag",false,(short)0,false,false,
                     (short)18,"","","","","","",(short)1)]
    static DB4Fld[] _DB4Rec_Flds = {
          new DB4Fld((short)0,(short)4,(short)0,new Init(DB4.InitConstInt32BE),
                     0,"locID","locID",Type.GetType("System.Int32"),
                     (short)0,(short)1,4),
          new DB4Fld((short)4,(short)2,(short)0,new Init(DB4.InitConstInt16BE),
                     ((short)0),"extraID1","extraID1",Type.GetType("System.Int16"),
                     (short)0,(short)1,2),
          new DB4Fld((short)6,(short)2,(short)0,new Init(DB4.InitConstInt16BE),
                     ((short)(int)'U'),"recType","recType",Type.GetType("System.Int16"),
                     (short)0,(short)1,2),
          new DB4Fld((short)8,(short)8,(short)0,new Init(DB4.InitZero),
                     null,"date","date",Type.GetType("System.Int64"),
                     (short)0,(short)1,8),
          new DB4Fld((short)16,(short)4,(short)0,new Init(DB4.InitZero),
                     null,"penID","penID",Type.GetType("System.Int32"),
                     (short)0,(short)1,4),
          new DB4Fld((short)20,(short)4,(short)0,new Init(DB4.InitZero),
                     null,"subID","subID",Type.GetType("System.Int32"),
                     (short)0,(short)1,4),
          new DB4Fld((short)24,(short)4,(short)0,new Init(DB4.InitConstInt32BE),
                     0,"extraID2","extraID2",Type.GetType("System.Int32"),
                     (short)0,(short)1,4),
          new DB4Fld((short)28,(short)4,(short)0,new Init(DB4.InitConstInt32BE),
                     0,"extraID3","extraID3",Type.GetType("System.Int32"),
                     (short)0,(short)1,4),
          new DB4Fld((short)32,(short)4,(short)0,new Init(DB4.InitConstInt32BE),
                     0,"extraID4","extraID4",Type.GetType("System.Int32"),
                     (short)0,(short)1,4),
          new DB4Fld((short)36,(short)4,(short)0,new Init(DB4.InitConstInt32BE),
                     0,"extraID5","extraID5",Type.GetType("System.Int32"),
                     (short)0,(short)1,4),
          new DB4Fld((short)40,(short)4,(short)0,new Init(DB4.InitConstInt32BE),
                     0,"extraID6","extraID6",Type.GetType("System.Int32"),
                     (short)0,(short)1,4),
          new DB4Fld((short)44,(short)4,(short)0,new Init(DB4.InitZero),
                     null,"userID","userID",Type.GetType("System.Int32"),
                     (short)0,(short)1,4),
          new DB4Fld((short)48,(short)8,(short)0,new Init(DB4.InitDouble),
                     null,"milkWeight","milkWeight",Type.GetType("System.Double"),
                     (short)0,(short)1,8),
          new DB4Fld((short)56,(short)4,(short)0,new Init(DB4.InitZero),
                     null,"dispOrder","dispOrder",Type.GetType("System.Int32"),
                     (short)0,(short)1,4),
          new DB4Fld((short)60,(short)2,(short)0,new Init(DB4.InitZero),
                     null,"version","version",Type.GetType("System.Int16"),
                     (short)0,(short)1,2),
          new DB4Fld((short)62,(short)2,(short)0,new Init(DB4.InitZero),
                     null,"devicID","devicID",Type.GetType("System.Int16"),
                     (short)0,(short)1,2),
          new DB4Fld((short)64,(short)1,(short)0,new Init(DB4.InitZero),
                     null,"perHdFlag","perHdFlag",Type.GetType("System.Byte"),
                     (short)0,(short)1,1),
          new DB4Fld((short)65,(short)40,(short)0,new Init(DB4.InitZero),
                     null,"comment","comment",Type.GetType("System.String"),
                     (short)0,(short)1,40),
          new DB4Fld((short)105,(short)1,(short)0,new Init(DB4.InitZero),
                     null,"deletedFlag","deletedFlag",Type.GetType("System.Byte"),
                     (short)0,(short)1,1)
        };

    [DB4RecordToolGendAttribute()]
    public DB4Fld[] RecordFieldArray
    {
       // Returns the shared static array itself, so a change made through it by a caller affects
       // every instance of this record type.
       get { return _DB4Rec_Flds; }
    }

    [DB4RecordToolGendAttribute()]
    public short ExtraBytes 
        { get { return _DB4Rec_nExtraBytes; } }

    /// <summary>
    /// Always 106, even after SetByteArray has loaded a record with a different length.
    /// </summary>
    [DB4RecordToolGendAttribute()]
    public short RecordLth 
        { get { return _DB4Rec_nDefRecLth; } }

    [DB4RecordToolGendAttribute()]
    public string RecordType 
        { get { return _DB4Rec_strRecType; } }

    /// <summary>
    /// MemStream, BReader and BWriter hand out the live objects over the data record. They are null
    /// until a buffer exists and are replaced by SetEmpty, Initialize and SetByteArray.
    /// </summary>
    [DB4RecordToolGendAttribute()]
    public MemoryStream MemStream 
        { get { return _DB4Rec_ms; } }

    [DB4RecordToolGendAttribute()]
    public BinaryReader BReader 
        { get { return _DB4Rec_br; } }

    [DB4RecordToolGendAttribute()]
    public BinaryWriter BWriter 
        { get { return _DB4Rec_bw; } }

    /// <summary>
    /// Returns the live array, so writing into it changes what the property getters read.
    /// </summary>
    [DB4RecordToolGendAttribute()]
    public byte[] ByteArray 
        { get { return _DB4Rec_baDataRecord; } }

    /// <summary>
    /// Always 11, the number of fields counted as key fields by InitKey.
    /// </summary>
    [DB4RecordToolGendAttribute()]
    public short CountKeyFields
        { get { return _DB4Rec_nKeyFlds; } }

    [DB4RecordToolGendAttribute()]
    public object[] ItemArray
    {
      set 
      {
        // Only the writable slots are used: indices 0 to 2 and 6 to 10 are constants and are
        // skipped. Each assignment goes through a setter, so the first one creates an empty buffer
        // if needed. The casts are unboxing conversions, so each element must be boxed as exactly
        // that type (a boxed int in slot 14 throws InvalidCastException), and the array needs at
        // least 19 elements.
        this.date = (Int64)value[3];
        this.penID = (Int32)value[4];
        this.subID = (Int32)value[5];
        this.userID = (Int32)value[11];
        this.milkWeight = (double)value[12];
        this.dispOrder = (Int32)value[13];
        this.version = (Int16)value[14];
        this.devicID = (Int16)value[15];
        this.perHdFlag = (byte)value[16];
        this.comment = (string)value[17];
        this.deletedFlag = (byte)value[18];
      }
      get { 
        // The elements appear in index-constant order, 0 to 18. The constant slots come from the
        // table, but the date getter throws DB4Exception when no buffer has been set.
        return  new object[] 
                {
        this.locID,     /* locID      */  
        this.extraID1,     /* extraID1      */  
        this.recType,     /* recType      */  
        this.date,     /* date      */  
        this.penID,     /* penID      */  
        this.subID,     /* subID      */  
        this.extraID2,     /* extraID2      */  
        this.extraID3,     /* extraID3      */  
        this.extraID4,     /* extraID4      */  
        this.extraID5,     /* extraID5      */  
        this.extraID6,     /* extraID6      */  
        this.userID,     /* userID      */  
        this.milkWeight,     /* milkWeight      */  
        this.dispOrder,     /* dispOrder      */  
        this.version,     /* version      */  
        this.devicID,     /* devicID      */  
        this.perHdFlag,     /* perHdFlag      */  
        this.comment,     /* comment      */  
        this.deletedFlag,     /* deletedFlag      */  
                };
      }
    }

    [DB4RecordToolGendAttribute()]
    public object Clone ()
    {
      // The copy gets the loaded version and length. The work buffer and preallocated streams are
      // not copied, and a source with no buffer yields a copy whose streams are also null.
      sPenMilkWt f = new sPenMilkWt();
      f._DB4Rec_nVerN = _DB4Rec_nVerN;
      f._DB4Rec_nRecLth = _DB4Rec_nRecLth;
      if (_DB4Rec_baDataRecord != null)
      {
         // The array is copied and new streams are built over the copy, so setting a property on
         // the clone does not change the original's bytes.
         f._DB4Rec_baDataRecord = ((byte[])_DB4Rec_baDataRecord.Clone());
         f._DB4Rec_ms = new MemoryStream(f._DB4Rec_baDataRecord);
         f._DB4Rec_br = new BinaryReader(f._DB4Rec_ms);
         f._DB4Rec_bw = new BinaryWriter(f._DB4Rec_ms);
      }
      return f;
    }


      internal void _DB4Rec_ChkNullGets()
      {
        // A null stream means no buffer was ever set. Every value getter calls this first.
        if (_DB4Rec_ms == null)
        {
          throw new DB4Exception (DB4.LookUpExpString("GetNullRec"));
        }
      }

      internal void _DB4Rec_ChkEmpty(short nDeleted)
      {
        // A non-zero nDeletedVerN from the field's table entry makes every setter of that field
        // throw. In this table, the ninth constructor argument of every field is 0.
        if (nDeleted != 0)
        {
          throw new DB4Exception (DB4.LookUpExpString("SetDelFld"));
        }
        // Creates an empty buffer on the first write, so a new record can be filled by setting
        // properties without calling SetEmpty first.
        if (_DB4Rec_ms == null) SetEmpty ();
      }

  }
}
