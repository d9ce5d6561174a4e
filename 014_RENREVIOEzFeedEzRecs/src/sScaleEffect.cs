/*
 * Gives typed access to one fixed-layout legacy record of type "sScaleEffect": 97 bytes, with an
 * 11-field, 44-byte key at its front. A static field table, mirrored in attributes, fixes each
 * field's offset, length and initializer. Each instance keeps its own byte buffer wrapped in a
 * MemoryStream with a BinaryReader and BinaryWriter, and each non-constant property reads or
 * writes its slot through DB4 helpers at the offset taken from that table. The buffer is supplied
 * by SetByteArray or SetByteArrayNxt, built by SetEmpty or Initialize, or built by SetEmpty on the
 * first property set; reading a non-constant property before any of these throws a DB4Exception.
 * Eight key fields are constants read from the table rather than the buffer, so they work with no
 * buffer and have no setters.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
/// <summary>
/// <para>
/// C# record class for record type, named "sScaleEffect".
/// </para>
///
/// <para>
/// The record structure is as follows.
/// <list type="table">
/// <listheader>
/// <term>Field</term>
/// <term>Definition</term>
/// <term>Loc (Type, Size)</term>
/// <term>Comment</term>
/// </listheader>
/// <item>
/// <term> locID </term>
/// <term> Int32 locID; </term>
/// <term> 0 (I, 4) </term>
/// <term> [0] </term>
/// </item>
/// <item>
/// <term> extraID1 </term>
/// <term> Int16 extraID1; </term>
/// <term> 4 (J, 2) </term>
/// <term>  </term>
/// </item>
/// <item>
/// <term> recType </term>
/// <term> Int16 recType; </term>
/// <term> 6 (J, 2) </term>
/// <term>  </term>
/// </item>
/// <item>
/// <term> scaleEffectID </term>
/// <term> Int32 scaleEffectID; </term>
/// <term> 8 (I, 4) </term>
/// <term> [1] </term>
/// </item>
/// <item>
/// <term> extraID2 </term>
/// <term> Int32 extraID2; </term>
/// <term> 12 (I, 4) </term>
/// <term>  </term>
/// </item>
/// <item>
/// <term> dateTime </term>
/// <term> DateTime dateTime; </term>
/// <term> 16 (K, 8) </term>
/// <term> [2] </term>
/// </item>
/// <item>
/// <term> extraID3 </term>
/// <term> Int32 extraID3; </term>
/// <term> 24 (I, 4) </term>
/// <term>  </term>
/// </item>
/// <item>
/// <term> extraID4 </term>
/// <term> Int32 extraID4; </term>
/// <term> 28 (I, 4) </term>
/// <term>  </term>
/// </item>
/// <item>
/// <term> extraID5 </term>
/// <term> Int32 extraID5; </term>
/// <term> 32 (I, 4) </term>
/// <term>  </term>
/// </item>
/// <item>
/// <term> extraID6 </term>
/// <term> Int32 extraID6; </term>
/// <term> 36 (I, 4) </term>
/// <term>  </term>
/// </item>
/// <item>
/// <term> extraID7 </term>
/// <term> Int32 extraID7; </term>
/// <term> 40 (I, 4) </term>
/// <term>  </term>
/// </item>
/// <item>
/// <term> userID </term>
/// <term> Int32 userID; </term>
/// <term> 44 (H, 4) </term>
/// <term>  </term>
/// </item>
/// <item>
/// <term> dispOrder </term>
/// <term> Int32 dispOrder; </term>
/// <term> 48 (H, 4) </term>
/// <term>  </term>
/// </item>
/// <item>
/// <term> version </term>
/// <term> Int16 version; </term>
/// <term> 52 (D, 2) </term>
/// <term>  </term>
/// </item>
/// <item>
/// <term> devicID </term>
/// <term> Int16 devicID; </term>
/// <term> 54 (D, 2) </term>
/// <term>  </term>
/// </item>
/// <item>
/// <term> name </term>
/// <term> char name[sScaleEffect_name_LTH]; </term>
/// <term> 56 (C, 20) </term>
/// <term>  </term>
/// </item>
/// <item>
/// <term> name2 </term>
/// <term> char name2[sScaleEffect_name2_LTH]; </term>
/// <term> 76 (C, 20) </term>
/// <term>  </term>
/// </item>
/// <item>
/// <term> deletedFlag </term>
/// <term> Boolean deletedFlag; </term>
/// <term> 96 (B, 1) </term>
/// <term>  </term>
/// </item>
/// </list>
/// </para>
///
/// <para>
/// The key is composed of the following fields:
/// locID, extraID1, recType, scaleEffectID, extraID2, dateTime,
/// extraID3, extraID4, extraID5, extraID6, extraID7,
/// </para>
/// </summary>
[DB4RecordAttribute(Legacy=true)]
public class sScaleEffect : IDB4Record, ICloneable
{

  #region _DB4Rec_xxx fields

  /// <summary>
  /// Each DB4RF field carries attributes giving its storage type, key position and constant value;
  /// in this class the field values themselves are touched only by the dummy method below, while
  /// the record data lives in the byte buffer. Key fields 1 to 11 use the big-endian types, and
  /// fields with ConstValue are fixed.
  /// </summary>
  [DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber = 1, ConstValue=0)] private DB4RF _locID;
  [DB4RecFldAttribute(DB4RecFldType.Int16BE, KeyFieldNumber = 2, ConstValue=0)] private DB4RF _extraID1;
  /// <summary>
  /// ConstValue 29 is the record type designator that IsCorrectType tests for.
  /// </summary>
  [DB4RecFldAttribute(DB4RecFldType.Int16BE, KeyFieldNumber = 3, ConstValue=29)] private DB4RF _recType;
  [DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber = 4)] private DB4RF _scaleEffectID;
  [DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber = 5, ConstValue=0)] private DB4RF _extraID2;
  /// <summary>
  /// Declared with DateTime storage, but the dateTime property exposes it as a raw Int64 read and
  /// written big-endian, 8 bytes at offset 16.
  /// </summary>
  [DB4RecFldAttribute(DB4RecFldType.DateTime, KeyFieldNumber = 6)] private DB4RF _dateTime;
  [DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber = 7, ConstValue=0)] private DB4RF _extraID3;
  [DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber = 8, ConstValue=0)] private DB4RF _extraID4;
  [DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber = 9, ConstValue=0)] private DB4RF _extraID5;
  [DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber = 10, ConstValue=0)] private DB4RF _extraID6;
  [DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber = 11, ConstValue=0)] private DB4RF _extraID7;
  /// <summary>
  /// Fields from here on are outside the key and use the plain Int32/Int16 types, so their
  /// accessors call GetInt/PutInt and GetShort/PutShort instead of the BE variants.
  /// </summary>
  [DB4RecFldAttribute(DB4RecFldType.Int32)] private DB4RF _userID;
  [DB4RecFldAttribute(DB4RecFldType.Int32)] private DB4RF _dispOrder;
  [DB4RecFldAttribute(DB4RecFldType.Int16)] private DB4RF _version;
  [DB4RecFldAttribute(DB4RecFldType.Int16)] private DB4RF _devicID;
  /// <summary>
  /// Fixed 20-byte string slot; this length matches the nLth of 20 that the name accessors take
  /// from the field table.
  /// </summary>
  [DB4RecFldAttribute(DB4RecFldType.String, Length=20)] private DB4RF _name;
  [DB4RecFldAttribute(DB4RecFldType.String, Length=20)] private DB4RF _name2;
  /// <summary>
  /// Stored as one byte although the summary table lists it as Boolean; the property exposes it as
  /// Byte.
  /// </summary>
  [DB4RecFldAttribute(DB4RecFldType.Byte)] private DB4RF _deletedFlag;
  /// <summary>
  /// RecDefVer returns this; SetByteArray passes it alongside the version reference _DB4Rec_nVerN,
  /// and GetByteArray passes it when producing output.
  /// </summary>
  private const Int16 _DB4Rec_nCurrVer = 1;
  /// <summary>
  /// Sum of the key field sizes: 4+2+2+4+4+8+4+4+4+4+4 = 44, which is also the offset of userID,
  /// the first non-key field.
  /// </summary>
  private const Int16 _DB4Rec_nKeyLth = 44;
  /// <summary>
  /// Passed to DB4.InitKey as the count of leading table entries that form the key.
  /// </summary>
  private const Int16 _DB4Rec_nKeyFlds = 11;
  private const Int16 _DB4Rec_nFlds = 18;
  /// <summary>
  /// Zero bit fields, which is why InitBitFldState, ResetBitFldState and InitUnusedBitFlds have
  /// empty bodies.
  /// </summary>
  private const Int16 _DB4Rec_nBitFlds = 0;
  /// <summary>
  /// Added to the table's record length when the WorkBuffer getter sizes its array.
  /// </summary>
  private const Int16 _DB4Rec_nExtraBytes = 50;
  /// <summary>
  /// 44 key bytes plus 4+4+2+2+20+20+1 = 53 data bytes gives 97, the end of deletedFlag at offset
  /// 96.
  /// </summary>
  private const Int16 _DB4Rec_nDefRecLth = 97;
  private const String _DB4Rec_strRecType = "sScaleEffect";
  private const Boolean _DB4Rec_bLegacy = true;
  /// <summary>
  /// Stream over the current data record; null until a buffer is set or built, and
  /// _DB4Rec_ChkNullGets, _DB4Rec_ChkEmpty and InitKey test this field to decide whether a buffer
  /// exists.
  /// </summary>
  private MemoryStream _DB4Rec_ms;
  private BinaryReader _DB4Rec_br;
  private BinaryWriter _DB4Rec_bw;
  /// <summary>
  /// Version of the loaded record, filled through the ref argument of DB4.SetByteArray; it stays 0
  /// on a fresh instance until then.
  /// </summary>
  private Int16 _DB4Rec_nVerN;
  /// <summary>
  /// Current record bytes; replaced wholesale by SetEmpty and Initialize, and handed to
  /// RetrieveKey.
  /// </summary>
  private Byte[] _DB4Rec_baDataRecord;
  /// <summary>
  /// Length recorded by SetByteArray, SetEmpty or Initialize and handed back through GetByteArray's
  /// out parameter.
  /// </summary>
  private Int16 _DB4Rec_nRecLth;
  /// <summary>
  /// Allocated lazily by the WorkBuffer getter; the three prealloc fields below are created
  /// together with it, stay null until that getter runs, and SetByteArrayNxt passes them as they
  /// are.
  /// </summary>
  private Byte[] _DB4Rec_baWorkBuffer;
  private MemoryStream _DB4Rec_ms_prealloc;
  private BinaryReader _DB4Rec_br_prealloc;
  private BinaryWriter _DB4Rec_bw_prealloc;
  #endregion _DB4Rec_xxx fields


  #region _DB4Rec_xxx_Index tables

  /// <summary>
  /// Positions in _DB4Rec_Flds and in ItemArray; each constant must equal its entry's place in the
  /// table, because every property looks up its offset, length and constant value through it.
  /// </summary>
  private const Int16 _DB4Rec_locID_Index = 0;
  private const Int16 _DB4Rec_extraID1_Index = 1;
  private const Int16 _DB4Rec_recType_Index = 2;
  private const Int16 _DB4Rec_scaleEffectID_Index = 3;
  private const Int16 _DB4Rec_extraID2_Index = 4;
  private const Int16 _DB4Rec_dateTime_Index = 5;
  private const Int16 _DB4Rec_extraID3_Index = 6;
  private const Int16 _DB4Rec_extraID4_Index = 7;
  private const Int16 _DB4Rec_extraID5_Index = 8;
  private const Int16 _DB4Rec_extraID6_Index = 9;
  private const Int16 _DB4Rec_extraID7_Index = 10;
  private const Int16 _DB4Rec_userID_Index = 11;
  private const Int16 _DB4Rec_dispOrder_Index = 12;
  private const Int16 _DB4Rec_version_Index = 13;
  private const Int16 _DB4Rec_devicID_Index = 14;
  private const Int16 _DB4Rec_name_Index = 15;
  private const Int16 _DB4Rec_name2_Index = 16;
  private const Int16 _DB4Rec_deletedFlag_Index = 17;
  #endregion _DB4Rec_xxx_Index tables

  /// <summary>
  /// Static table shared by all instances, one entry per field in index order. The attributes above
  /// repeat its offsets, sizes, initializers and constants, and the record attribute carries key
  /// length 44, version 1, 11 key fields, 50 extra bytes, the type name and 18 fields, matching the
  /// constants. Constant entries use InitConstInt32BE or InitConstInt16BE with a boxed value; the
  /// others use InitZero with null. The Int16 constants are boxed as (Int16) so the extraID1 and
  /// recType getters can unbox them with an Int16 cast; a boxed Int32 there would throw
  /// InvalidCastException.
  /// </summary>
  [DB4RecordPersistFldInfo(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "locID", "locID", "System.Int32", "locID", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
  [DB4RecordPersistFldInfo(4, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.Int16BE, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
  [DB4RecordPersistFldInfo(6, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.Int16BE, 29, "recType", "recType", "System.Int16", "recType", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
  [DB4RecordPersistFldInfo(8, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32BE, typeof(DB4RecordNullPlaceHolder), "scaleEffectID", "scaleEffectID", "System.Int32", "scaleEffectID", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
  [DB4RecordPersistFldInfo(12, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
  [DB4RecordPersistFldInfo(16, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DateTime, typeof(DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
  [DB4RecordPersistFldInfo(24, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, 7, false, false, 6, "", "", "", "", "", "", 1)]
  [DB4RecordPersistFldInfo(28, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID4", "extraID4", "System.Int32", "extraID4", false, 8, false, false, 7, "", "", "", "", "", "", 1)]
  [DB4RecordPersistFldInfo(32, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID5", "extraID5", "System.Int32", "extraID5", false, 9, false, false, 8, "", "", "", "", "", "", 1)]
  [DB4RecordPersistFldInfo(36, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID6", "extraID6", "System.Int32", "extraID6", false, 10, false, false, 9, "", "", "", "", "", "", 1)]
  [DB4RecordPersistFldInfo(40, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID7", "extraID7", "System.Int32", "extraID7", false, 11, false, false, 10, "", "", "", "", "", "", 1)]
  [DB4RecordPersistFldInfo(44, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
  [DB4RecordPersistFldInfo(48, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "dispOrder", "dispOrder", "System.Int32", "dispOrder", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
  [DB4RecordPersistFldInfo(52, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
  [DB4RecordPersistFldInfo(54, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
  [DB4RecordPersistFldInfo(56, 20, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder), "name", "name", "System.String", "name", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
  [DB4RecordPersistFldInfo(76, 20, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder), "name2", "name2", "System.String", "name2", false, 0, false, false, 16, "", "", "", "", "", "", 1)]
  [DB4RecordPersistFldInfo(96, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, 0, false, false, 17, "", "", "", "", "", "", 1)]
  [DB4RecordPersistRecInfo(44, 1, 11, 50, "sScaleEffect", 18, true)]
  private static DB4Fld [] _DB4Rec_Flds = 
    new DB4Fld[18]{ new DB4Fld(0, 4, 0, new Init(DB4.InitConstInt32BE), 0, "locID", "locID", System.Type.GetType("System.Int32"), 0, 1, 4),
                new DB4Fld(4, 2, 0, new Init(DB4.InitConstInt16BE), (Int16)0, "extraID1", "extraID1", System.Type.GetType("System.Int16"), 0, 1, 2),
                new DB4Fld(6, 2, 0, new Init(DB4.InitConstInt16BE), (Int16)29, "recType", "recType", System.Type.GetType("System.Int16"), 0, 1, 2),
                new DB4Fld(8, 4, 0, new Init(DB4.InitZero), null, "scaleEffectID", "scaleEffectID", System.Type.GetType("System.Int32"), 0, 1, 4),
                new DB4Fld(12, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID2", "extraID2", System.Type.GetType("System.Int32"), 0, 1, 4),
                new DB4Fld(16, 8, 0, new Init(DB4.InitZero), null, "dateTime", "dateTime", System.Type.GetType("System.Int64"), 0, 1, 8),
                new DB4Fld(24, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID3", "extraID3", System.Type.GetType("System.Int32"), 0, 1, 4),
                new DB4Fld(28, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID4", "extraID4", System.Type.GetType("System.Int32"), 0, 1, 4),
                new DB4Fld(32, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID5", "extraID5", System.Type.GetType("System.Int32"), 0, 1, 4),
                new DB4Fld(36, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID6", "extraID6", System.Type.GetType("System.Int32"), 0, 1, 4),
                new DB4Fld(40, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID7", "extraID7", System.Type.GetType("System.Int32"), 0, 1, 4),
                new DB4Fld(44, 4, 0, new Init(DB4.InitZero), null, "userID", "userID", System.Type.GetType("System.Int32"), 0, 1, 4),
                new DB4Fld(48, 4, 0, new Init(DB4.InitZero), null, "dispOrder", "dispOrder", System.Type.GetType("System.Int32"), 0, 1, 4),
                new DB4Fld(52, 2, 0, new Init(DB4.InitZero), null, "version", "version", System.Type.GetType("System.Int16"), 0, 1, 2),
                new DB4Fld(54, 2, 0, new Init(DB4.InitZero), null, "devicID", "devicID", System.Type.GetType("System.Int16"), 0, 1, 2),
                new DB4Fld(56, 20, 0, new Init(DB4.InitZero), null, "name", "name", System.Type.GetType("System.String"), 0, 1, 20),
                new DB4Fld(76, 20, 0, new Init(DB4.InitZero), null, "name2", "name2", System.Type.GetType("System.String"), 0, 1, 20),
                new DB4Fld(96, 1, 0, new Init(DB4.InitZero), null, "deletedFlag", "deletedFlag", System.Type.GetType("System.Byte"), 0, 1, 1)
};
  /// <summary>
  /// Assigns the dummy member of every attribute-tagged DB4RF field, giving each a reference in
  /// code; the record's byte buffer is not touched.
  /// </summary>
  private void _DB4Rec_DummyToPreventUnreferencedSymbols() {
    _locID.dummy = 0;
    _extraID1.dummy = 0;
    _recType.dummy = 0;
    _scaleEffectID.dummy = 0;
    _extraID2.dummy = 0;
    _dateTime.dummy = 0;
    _extraID3.dummy = 0;
    _extraID4.dummy = 0;
    _extraID5.dummy = 0;
    _extraID6.dummy = 0;
    _extraID7.dummy = 0;
    _userID.dummy = 0;
    _dispOrder.dummy = 0;
    _version.dummy = 0;
    _devicID.dummy = 0;
    _name.dummy = 0;
    _name2.dummy = 0;
    _deletedFlag.dummy = 0;
  }


  /// <summary>
  /// Method is used to test the record object based on it's
  /// record type.  Every record class must have a unique record
  /// type designator at offset 6 of the record buffer.
  /// </summary>
  public Boolean IsCorrectType(Byte [] aRec)
  {
    // recType is stored big-endian in bytes 6 and 7, so 29 is laid out as 0x00 0x1D and its
    // low-order byte sits at index 7; only that byte is compared. An array shorter than 8 bytes
    // throws IndexOutOfRangeException.
    if (aRec[7] != 29)
      return false;
    else
      return true;
  }

  /// <summary>
  /// No post-read work is done for this record type.
  /// </summary>
  public void PostRead()
  {
  }

  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public void SetByteArray(Byte [] aRec, Int16 nRecLth)
  {
    // The incoming length is stored first because DB4.SetByteArray takes it by reference, together
    // with the stream, reader, writer, version and data-record fields.
    _DB4Rec_nRecLth = nRecLth;
    DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth,
                     ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw,
                     ref _DB4Rec_nVerN, (Int16) _DB4Rec_nCurrVer,
                     ref _DB4Rec_baDataRecord, this,  _DB4Rec_Flds);
  }

  /// <summary>
  /// Same as SetByteArray but also passes the preallocated stream, reader and writer from the
  /// WorkBuffer getter; these are null unless WorkBuffer has been read on this instance.
  /// </summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public void SetByteArrayNxt(Byte [] aRec, Int16 nRecLth)
  {
    _DB4Rec_nRecLth = nRecLth;
    DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth,
                     ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw,
                     ref _DB4Rec_nVerN, (Int16) _DB4Rec_nCurrVer,
                     ref _DB4Rec_baDataRecord, this,  _DB4Rec_Flds,
                     _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
  }

  /// <summary>
  /// 0 until DB4.SetByteArray fills _DB4Rec_nVerN; Clone carries it over.
  /// </summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public Int16 RecVer { get { return _DB4Rec_nVerN; } }

  /// <summary>
  /// Definition version of this class, fixed at 1, as opposed to RecVer, which reflects the loaded
  /// data.
  /// </summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public Int16 RecDefVer { get { return _DB4Rec_nCurrVer; } }

  /// <summary>
  /// Fixed at 44 bytes, covering offsets 0 to 43.
  /// </summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public Int16 KeyLth { get { return _DB4Rec_nKeyLth; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public Boolean Legacy { get { return _DB4Rec_bLegacy; } }

  /// <summary>
  /// Array sized as the table's record length plus 50 extra bytes and created once per instance; if
  /// RecordLth returns the table's 97-byte span, that is 147 bytes.
  /// </summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public Byte[] WorkBuffer {
    get {
      if (_DB4Rec_baWorkBuffer == null) {
        _DB4Rec_baWorkBuffer = new Byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
        // The prealloc stream wraps this same array, so the prealloc reader and writer work
        // directly on WorkBuffer's bytes.
        _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
        _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
        _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
      }
      // Later reads return the same array without reallocating.
      return _DB4Rec_baWorkBuffer;
    }
  }

  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public Byte [] GetByteArray(out Int16 nRecLth)
  {
    // Reports the length stored by the last SetByteArray, SetEmpty or Initialize, not the length
    // of the returned array.
    nRecLth = _DB4Rec_nRecLth;
    // Output is produced from this instance with definition version 1 and key length 44.
    return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
  }

  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public void InitConstants()
  {
    // Delegates setting up the constant fields of this instance to the library.
    DB4.InitConstants(this); 
  }
  
  
  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public Byte [] RetrieveKey()
  {
    // Extracts the key from the current data record using the 44-byte key length.
    return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
  }
  
  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public void SetEmpty()
  {
    // Replaces the data record and rebinds the stream, reader, writer and record length through
    // their ref arguments; unlike Initialize, it does not pass this instance.
    _DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms,
                                        ref _DB4Rec_br, ref _DB4Rec_bw,
                                        ref _DB4Rec_nRecLth); 
  }
  
  
  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public void Initialize()
  {
    // Like SetEmpty, but the instance itself is passed as well.
    _DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms,
                                          ref _DB4Rec_br, ref _DB4Rec_bw, this,
                                          ref _DB4Rec_nRecLth);
  }
  
  
  /// <summary>
  /// Empty because the record declares no bit fields (_DB4Rec_nBitFlds is 0).
  /// </summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public void InitBitFldState(Int16 nIndex)
  {
  }
  
  
  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public void ResetBitFldState(Int16 nIndex)
  {
  }
  
  
  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public void InitKey()
  {
    // A fresh instance has no stream, so an empty buffer is built first; otherwise DB4.InitKey
    // would receive null stream, reader and writer.
    if (_DB4Rec_ms == null) SetEmpty();
    // The key field count of 11 limits the work to the leading key entries of the table.
    DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
  }
  
  
  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public void InitUnusedBitFlds()
  {
  }
  
  
  /// <summary>
  /// Returns the shared static array itself, so writing into it changes the table for every
  /// instance.
  /// </summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public DB4Fld[] RecordFieldArray { get { return _DB4Rec_Flds; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public Int16 ExtraBytes { get { return _DB4Rec_nExtraBytes; } }

  /// <summary>
  /// Fixed definition length of 97, independent of _DB4Rec_nRecLth, which tracks the loaded record.
  /// </summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public Int16 RecordLth { get { return _DB4Rec_nDefRecLth; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public String RecordType { get { return _DB4Rec_strRecType; } }

  /// <summary>
  /// Null until a buffer is set or built.
  /// </summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public MemoryStream MemStream { get { return _DB4Rec_ms; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public BinaryReader BReader { get { return _DB4Rec_br; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public BinaryWriter BWriter { get { return _DB4Rec_bw; } }

  /// <summary>
  /// Current data record array; Clone copies it rather than sharing it.
  /// </summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public Byte[] ByteArray { get { return _DB4Rec_baDataRecord; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public Int16 CountKeyFields { get { return _DB4Rec_nKeyFlds; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public Object [] ItemArray
  {
    get
    {
      // Values in index order with the constants included; reading the first non-constant property
      // throws DB4Exception if no buffer has been set or built.
      return new Object [] {
        /* locID */ this.locID,
        /* extraID1 */ this.extraID1,
        /* recType */ this.recType,
        /* scaleEffectID */ this.scaleEffectID,
        /* extraID2 */ this.extraID2,
        /* dateTime */ this.dateTime,
        /* extraID3 */ this.extraID3,
        /* extraID4 */ this.extraID4,
        /* extraID5 */ this.extraID5,
        /* extraID6 */ this.extraID6,
        /* extraID7 */ this.extraID7,
        /* userID */ this.userID,
        /* dispOrder */ this.dispOrder,
        /* version */ this.version,
        /* devicID */ this.devicID,
        /* name */ this.name,
        /* name2 */ this.name2,
        /* deletedFlag */ this.deletedFlag
      };
    }

    // The array must hold at least 18 items in index order, and the constant slots are ignored.
    // Each unbox needs the exact boxed type, so passing an Int32 where version or devicID expects
    // Int16 throws InvalidCastException. The first assignment builds an empty buffer if none
    // exists.
    set
    {
      /* locID not set -- constant field */;
      /* extraID1 not set -- constant field */;
      /* recType not set -- constant field */;
      // Each assignment goes through the property setter, so the deleted-version check runs for
      // each field before its write.
      scaleEffectID = (Int32) value[_DB4Rec_scaleEffectID_Index];
      /* extraID2 not set -- constant field */;
      // Needs a boxed Int64, not a DateTime; a boxed DateTime here throws InvalidCastException.
      dateTime = (Int64) value[_DB4Rec_dateTime_Index];
      /* extraID3 not set -- constant field */;
      /* extraID4 not set -- constant field */;
      /* extraID5 not set -- constant field */;
      /* extraID6 not set -- constant field */;
      /* extraID7 not set -- constant field */;
      userID = (Int32) value[_DB4Rec_userID_Index];
      dispOrder = (Int32) value[_DB4Rec_dispOrder_Index];
      version = (Int16) value[_DB4Rec_version_Index];
      devicID = (Int16) value[_DB4Rec_devicID_Index];
      name = (String) value[_DB4Rec_name_Index];
      name2 = (String) value[_DB4Rec_name2_Index];
      // Must be a boxed Byte; a Boolean or Int32 fails the cast.
      deletedFlag = (Byte) value[_DB4Rec_deletedFlag_Index];
    }
  }

  /// <summary>
  /// Returns a new sScaleEffect typed as Object, so callers cast it back.
  /// </summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGend]
  public Object Clone()
  {
    // The new instance starts without a buffer; only the version and record length are carried
    // over before the buffer copy.
    sScaleEffect thz = new sScaleEffect();
    thz._DB4Rec_nVerN = this._DB4Rec_nVerN;
    thz._DB4Rec_nRecLth = this._DB4Rec_nRecLth;

    // If this record has no data yet, the clone has none either, and its non-constant getters
    // throw until a buffer is set.
    if (this._DB4Rec_baDataRecord != null) {
      // Array Clone makes a separate copy, so the new streams below write to the copy and never
      // change this record's bytes.
      thz._DB4Rec_baDataRecord = (Byte[]) this._DB4Rec_baDataRecord.Clone();
      // The work buffer and its preallocated streams are not copied; the clone creates its own on
      // its first WorkBuffer read.
      thz._DB4Rec_ms = new MemoryStream(thz._DB4Rec_baDataRecord);
      thz._DB4Rec_br = new BinaryReader(thz._DB4Rec_ms);
      thz._DB4Rec_bw = new BinaryWriter(thz._DB4Rec_ms);
    }
    return thz;
  }

  internal void _DB4Rec_ChkNullGets()
  {
    // Guard run by every non-constant getter: a record never given a buffer has no stream to read
    // from.
    if (_DB4Rec_ms == null)
      throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
  }

  /// <summary>
  /// Guard run by every setter: nDeleted is the table entry's nDeletedVerN, and any nonzero value
  /// is refused with a DB4Exception before anything is written.
  /// </summary>
  internal void _DB4Rec_ChkEmpty(Int16 nDeleted)
  {
    if (nDeleted != 0)
      throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
    // Builds an empty buffer when none exists, so setting a property on a new instance works
    // without first calling SetEmpty or Initialize.
    if (_DB4Rec_ms == null) SetEmpty();
  }

  #region Constructor
  
  /// <summary>
  /// Leaves every buffer and stream null; call SetByteArray, SetEmpty or Initialize, or set a
  /// property, before reading non-constant fields.
  /// </summary>
  public sScaleEffect()
  {
  }
  
  #endregion

  #region Record field properties

  /// <summary>
  /// Fixed per-field metadata: the byte length, repetition count, offset and constant flag repeat
  /// the field table entry.
  /// </summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 locID__Length { get { return 4; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 locID__Reps { get { return 1; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 locID__RecordOffset { get { return 0; } }

  /// <summary>
  /// True for the eight constant key fields, which have getters only.
  /// </summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Boolean locID__IsConstant { get { return true; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public System.Type locID__Type { get { return System.Type.GetType("System.Int32"); } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  [DB4RecordField]
  public Int32 locID { 
    // Returns the table's constant value, 0, without touching the buffer, so it works on a fresh
    // instance.
    get { return (Int32) _DB4Rec_Flds[_DB4Rec_locID_Index].oConstData; }
  }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 extraID1__Length { get { return 2; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 extraID1__Reps { get { return 1; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 extraID1__RecordOffset { get { return 4; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Boolean extraID1__IsConstant { get { return true; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public System.Type extraID1__Type { get { return System.Type.GetType("System.Int16"); } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  [DB4RecordField]
  public Int16 extraID1 { 
    // Unboxes the (Int16) constant stored in the table at offset 4.
    get { return (Int16) _DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData; }
  }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 recType__Length { get { return 2; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 recType__Reps { get { return 1; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 recType__RecordOffset { get { return 6; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Boolean recType__IsConstant { get { return true; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public System.Type recType__Type { get { return System.Type.GetType("System.Int16"); } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  [DB4RecordField]
  public Int16 recType { 
    // Returns 29, the same constant that IsCorrectType checks for in byte 7.
    get { return (Int16) _DB4Rec_Flds[_DB4Rec_recType_Index].oConstData; }
  }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 scaleEffectID__Length { get { return 4; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 scaleEffectID__Reps { get { return 1; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 scaleEffectID__RecordOffset { get { return 8; } }

  /// <summary>
  /// False: this is the first key field whose value comes from the buffer.
  /// </summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Boolean scaleEffectID__IsConstant { get { return false; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public System.Type scaleEffectID__Type { get { return System.Type.GetType("System.Int32"); } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  [DB4RecordField]
  public Int32 scaleEffectID { 
    get { _DB4Rec_ChkNullGets();
      // Reads a big-endian 32-bit value at offset 8 after confirming that a buffer exists.
      return DB4.GetIntBE( _DB4Rec_Flds[_DB4Rec_scaleEffectID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }
    // Before writing, the deleted-version check runs and a missing buffer is created empty.
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_scaleEffectID_Index].nDeletedVerN);
    DB4.PutIntBE( _DB4Rec_Flds[_DB4Rec_scaleEffectID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);  }
  }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 extraID2__Length { get { return 4; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 extraID2__Reps { get { return 1; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 extraID2__RecordOffset { get { return 12; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Boolean extraID2__IsConstant { get { return true; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public System.Type extraID2__Type { get { return System.Type.GetType("System.Int32"); } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  [DB4RecordField]
  public Int32 extraID2 { 
    get { return (Int32) _DB4Rec_Flds[_DB4Rec_extraID2_Index].oConstData; }
  }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 dateTime__Length { get { return 8; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 dateTime__Reps { get { return 1; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 dateTime__RecordOffset { get { return 16; } }

  /// <summary>
  /// Not constant, although it is part of the key.
  /// </summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Boolean dateTime__IsConstant { get { return false; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public System.Type dateTime__Type { get { return System.Type.GetType("System.Int64"); } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  [DB4RecordField]
  public Int64 dateTime { 
    get { _DB4Rec_ChkNullGets();
      // Reads 8 bytes at offset 16 big-endian as a raw Int64; no DateTime conversion happens in
      // this class.
      return DB4.GetLongBE( _DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }
    // Writes the Int64 big-endian at offset 16 after the same guard as every setter.
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nDeletedVerN);
    DB4.PutLongBE( _DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);  }
  }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 extraID3__Length { get { return 4; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 extraID3__Reps { get { return 1; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 extraID3__RecordOffset { get { return 24; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Boolean extraID3__IsConstant { get { return true; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public System.Type extraID3__Type { get { return System.Type.GetType("System.Int32"); } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  [DB4RecordField]
  public Int32 extraID3 { 
    get { return (Int32) _DB4Rec_Flds[_DB4Rec_extraID3_Index].oConstData; }
  }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 extraID4__Length { get { return 4; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 extraID4__Reps { get { return 1; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 extraID4__RecordOffset { get { return 28; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Boolean extraID4__IsConstant { get { return true; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public System.Type extraID4__Type { get { return System.Type.GetType("System.Int32"); } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  [DB4RecordField]
  public Int32 extraID4 { 
    get { return (Int32) _DB4Rec_Flds[_DB4Rec_extraID4_Index].oConstData; }
  }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 extraID5__Length { get { return 4; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 extraID5__Reps { get { return 1; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 extraID5__RecordOffset { get { return 32; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Boolean extraID5__IsConstant { get { return true; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public System.Type extraID5__Type { get { return System.Type.GetType("System.Int32"); } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  [DB4RecordField]
  public Int32 extraID5 { 
    get { return (Int32) _DB4Rec_Flds[_DB4Rec_extraID5_Index].oConstData; }
  }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 extraID6__Length { get { return 4; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 extraID6__Reps { get { return 1; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 extraID6__RecordOffset { get { return 36; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Boolean extraID6__IsConstant { get { return true; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public System.Type extraID6__Type { get { return System.Type.GetType("System.Int32"); } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  [DB4RecordField]
  public Int32 extraID6 { 
    get { return (Int32) _DB4Rec_Flds[_DB4Rec_extraID6_Index].oConstData; }
  }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 extraID7__Length { get { return 4; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 extraID7__Reps { get { return 1; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 extraID7__RecordOffset { get { return 40; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Boolean extraID7__IsConstant { get { return true; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public System.Type extraID7__Type { get { return System.Type.GetType("System.Int32"); } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  [DB4RecordField]
  public Int32 extraID7 { 
    // Last constant key field, filling offsets 40 to 43 and ending the 44-byte key.
    get { return (Int32) _DB4Rec_Flds[_DB4Rec_extraID7_Index].oConstData; }
  }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 userID__Length { get { return 4; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 userID__Reps { get { return 1; } }

  /// <summary>
  /// 44 is the first offset past the key.
  /// </summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 userID__RecordOffset { get { return 44; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Boolean userID__IsConstant { get { return false; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public System.Type userID__Type { get { return System.Type.GetType("System.Int32"); } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  [DB4RecordField]
  public Int32 userID { 
    get { _DB4Rec_ChkNullGets();
      // Non-key integer read through the plain GetInt helper rather than the BE variant used for
      // key fields.
      return DB4.GetInt( _DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_userID_Index].nDeletedVerN);
    DB4.PutInt( _DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);  }
  }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 dispOrder__Length { get { return 4; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 dispOrder__Reps { get { return 1; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 dispOrder__RecordOffset { get { return 48; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Boolean dispOrder__IsConstant { get { return false; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public System.Type dispOrder__Type { get { return System.Type.GetType("System.Int32"); } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  [DB4RecordField]
  public Int32 dispOrder { 
    get { _DB4Rec_ChkNullGets();
      return DB4.GetInt( _DB4Rec_Flds[_DB4Rec_dispOrder_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nDeletedVerN);
    // Writes with PutInt at offset 48 after the same guard as every setter.
    DB4.PutInt( _DB4Rec_Flds[_DB4Rec_dispOrder_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);  }
  }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 version__Length { get { return 2; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 version__Reps { get { return 1; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 version__RecordOffset { get { return 52; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Boolean version__IsConstant { get { return false; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public System.Type version__Type { get { return System.Type.GetType("System.Int16"); } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  [DB4RecordField]
  public Int16 version { 
    get { _DB4Rec_ChkNullGets();
      // Two-byte read with GetShort at offset 52; this is a data field, separate from the record
      // version that RecVer reports.
      return DB4.GetShort( _DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_version_Index].nDeletedVerN);
    DB4.PutShort( _DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);  }
  }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 devicID__Length { get { return 2; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 devicID__Reps { get { return 1; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 devicID__RecordOffset { get { return 54; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Boolean devicID__IsConstant { get { return false; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public System.Type devicID__Type { get { return System.Type.GetType("System.Int16"); } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  [DB4RecordField]
  public Int16 devicID { 
    get { _DB4Rec_ChkNullGets();
      // Reads two bytes at offset 54 through GetShort.
      return DB4.GetShort( _DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_devicID_Index].nDeletedVerN);
    DB4.PutShort( _DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);  }
  }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 name__Length { get { return 20; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 name__Reps { get { return 1; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 name__RecordOffset { get { return 56; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Boolean name__IsConstant { get { return false; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public System.Type name__Type { get { return System.Type.GetType("System.String"); } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  [DB4RecordField]
  public String name { 
    get { _DB4Rec_ChkNullGets();
      // Reads the 20-byte slot at offset 56 with the library's ASCIIZ string helper, taking the
      // length from the table's nLth rather than from name__Length.
      return DB4.GetASCIIZString( _DB4Rec_Flds[_DB4Rec_name_Index].nOffset, _DB4Rec_Flds[_DB4Rec_name_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
    }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_name_Index].nDeletedVerN);
    // Writes through PutASCIIZString with the same 20-byte length from the table; a value longer
    // than the slot is handled by that helper.
    DB4.PutASCIIZString( _DB4Rec_Flds[_DB4Rec_name_Index].nOffset, _DB4Rec_Flds[_DB4Rec_name_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);  }
  }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 name2__Length { get { return 20; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 name2__Reps { get { return 1; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 name2__RecordOffset { get { return 76; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Boolean name2__IsConstant { get { return false; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public System.Type name2__Type { get { return System.Type.GetType("System.String"); } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  [DB4RecordField]
  public String name2 { 
    get { _DB4Rec_ChkNullGets();
      // Same layout as name, in the next slot at offset 76, ending at byte 95.
      return DB4.GetASCIIZString( _DB4Rec_Flds[_DB4Rec_name2_Index].nOffset, _DB4Rec_Flds[_DB4Rec_name2_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
    }
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_name2_Index].nDeletedVerN);
    DB4.PutASCIIZString( _DB4Rec_Flds[_DB4Rec_name2_Index].nOffset, _DB4Rec_Flds[_DB4Rec_name2_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);  }
  }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 deletedFlag__Length { get { return 1; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 deletedFlag__Reps { get { return 1; } }

  /// <summary>
  /// Last byte of the 97-byte record.
  /// </summary>
  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Int32 deletedFlag__RecordOffset { get { return 96; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public Boolean deletedFlag__IsConstant { get { return false; } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  public System.Type deletedFlag__Type { get { return System.Type.GetType("System.Byte"); } }

  [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
  [DB4RecordField]
  public Byte deletedFlag { 
    get { _DB4Rec_ChkNullGets();
      // Single byte at offset 96, returned as a Byte.
      return DB4.GetByte( _DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }
    // The byte is stored exactly as given; this setter applies no 0/1 range check.
    set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nDeletedVerN);
    DB4.PutByte( _DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);  }
  }

  #endregion Record field properties
}
}
