/*
 * Gives typed access to one fixed-layout record: a static table of 31 field descriptors holds each
 * field's offset and length, and every property getter or setter reads or writes that slot through
 * the reader and writer over the record's byte array. The first 10 fields, 44 bytes, form the key;
 * seven of them are constants served from the table with no setter. The stream objects are passed
 * by ref to the DB4 helpers in SetByteArray, SetEmpty and Initialize, or come from SetEmpty on a
 * first property write; a non-constant field read with a null stream throws. Layout numbers repeat
 * as literals throughout, so change them together.
 */
namespace RENREVIO.EzFeed.EzRecs
{
  using LANNOLOR.DB4CLR;
  
  /// <summary>
  /// Legacy record type; the attribute's Legacy flag agrees with _DB4Rec_bLegacy and the Legacy
  /// property, all true. It implements IDB4Record so the DB4 helpers can take it as this, and
  /// ICloneable through Clone, which copies the record bytes.
  /// </summary>
  [DB4RecordAttribute(Legacy=true)]
  public class sContract : LANNOLOR.DB4CLR.IDB4Record, System.ICloneable
  {
    /// <summary>
    /// Key field 1 at offset 0, 4 bytes, fixed at 0 by ConstValue. These DB4RF fields carry only
    /// the layout attributes; no accessor reads them, since the values live in the record byte
    /// array.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.t32i, ConstValue = 0, KeyFieldNumber = 1)]
    private LANNOLOR.DB4CLR.DB4RF _locID;
          
    /// <summary>
    /// Key field 2, a 16-bit constant 0 at offset 4; the t16i type and KeyFieldNumber mark it as
    /// part of the 44-byte key.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.t16i, ConstValue = 0, KeyFieldNumber = 2)]
    private LANNOLOR.DB4CLR.DB4RF _extraID1;
          
    /// <summary>
    /// Key field 3, a 16-bit constant 23 at offset 6. IsCorrectType tests byte 7 of a raw record
    /// for this same 23, so a change here must also be made there, in the field table and in both
    /// attribute lists.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.t16i, ConstValue = 23, KeyFieldNumber = 3)]
    private LANNOLOR.DB4CLR.DB4RF _recType;
          
    /// <summary>
    /// Key field 4 at offset 8 and the first key field with no ConstValue; with date and
    /// editDateTime it is one of only three key fields a caller can set.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.t32i, KeyFieldNumber = 4)]
    private LANNOLOR.DB4CLR.DB4RF _contractID;
          
    /// <summary>
    /// Key field 5, constant 0, at offset 12.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.t32i, ConstValue = 0, KeyFieldNumber = 5)]
    private LANNOLOR.DB4CLR.DB4RF _extraID2;
          
    /// <summary>
    /// Key field 6, an 8-byte tdtm value at offset 16 exposed as long; editDateTime below has the
    /// same type and is key field 7 at offset 24.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.tdtm, KeyFieldNumber = 6)]
    private LANNOLOR.DB4CLR.DB4RF _date;
          
    [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.tdtm, KeyFieldNumber = 7)]
    private LANNOLOR.DB4CLR.DB4RF _editDateTime;
          
    /// <summary>
    /// Key fields 8, 9 and 10 are 32-bit constants 0 at offsets 32, 36 and 40; the last ends at
    /// byte 44, which is exactly the key length.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.t32i, ConstValue = 0, KeyFieldNumber = 8)]
    private LANNOLOR.DB4CLR.DB4RF _extraID3;
          
    [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.t32i, ConstValue = 0, KeyFieldNumber = 9)]
    private LANNOLOR.DB4CLR.DB4RF _extraID4;
          
    [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.t32i, ConstValue = 0, KeyFieldNumber = 10)]
    private LANNOLOR.DB4CLR.DB4RF _extraID5;
          
    /// <summary>
    /// First non-key field, at offset 44: it carries t32 instead of the key variant t32i and no
    /// KeyFieldNumber, as do all fields after it.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.t32)]
    private LANNOLOR.DB4CLR.DB4RF _userID;
          
    /// <summary>
    /// One of five 8-byte doubles (quantity, unitCost, the two ttl fields and
    /// hybridBasisCostDmPerc); in the field table these are the only entries using InitDouble.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.tdbl)]
    private LANNOLOR.DB4CLR.DB4RF _quantity;
          
    [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.tdbl)]
    private LANNOLOR.DB4CLR.DB4RF _unitCost;
          
    [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.tdbl)]
    private LANNOLOR.DB4CLR.DB4RF _ttlAmtRcvdUntracked;
          
    [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.tdbl)]
    private LANNOLOR.DB4CLR.DB4RF _ttlCostRcvdUntracked;
          
    /// <summary>
    /// startDate, endDate and closedDate are tdatetm rather than the tdtm of the key dates, though
    /// all five are 8 bytes exposed as long; their accessors use GetLong and PutLong, not the BE
    /// pair the key dates use.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.tdatetm)]
    private LANNOLOR.DB4CLR.DB4RF _startDate;
          
    [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.tdatetm)]
    private LANNOLOR.DB4CLR.DB4RF _endDate;
          
    [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.tdatetm)]
    private LANNOLOR.DB4CLR.DB4RF _closedDate;
          
    /// <summary>
    /// dispOrder, ingrID and brokerID are plain 32-bit fields at offsets 104, 108 and 112.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.t32)]
    private LANNOLOR.DB4CLR.DB4RF _dispOrder;
          
    [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.t32)]
    private LANNOLOR.DB4CLR.DB4RF _ingrID;
          
    [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.t32)]
    private LANNOLOR.DB4CLR.DB4RF _brokerID;
          
    /// <summary>
    /// version and devicID are 16-bit fields at offsets 116 and 118; this version field is record
    /// data and is separate from _DB4Rec_nVerN and RecVer.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.t16)]
    private LANNOLOR.DB4CLR.DB4RF _version;
          
    [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.t16)]
    private LANNOLOR.DB4CLR.DB4RF _devicID;
          
    /// <summary>
    /// Fixed 200-byte ASCIIZ slot at offset 120; the Length here must equal nLth in the field
    /// table, which the string accessors pass on.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.tasciiz, Length = 200)]
    private LANNOLOR.DB4CLR.DB4RF _comment;
          
    /// <summary>
    /// name and name2 are 25-byte ASCIIZ slots at offsets 320 and 345; 120 + 200 = 320 and 320 + 25
    /// = 345, because the fields are packed with no gaps.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.tasciiz, Length = 25)]
    private LANNOLOR.DB4CLR.DB4RF _name;
          
    [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.tasciiz, Length = 25)]
    private LANNOLOR.DB4CLR.DB4RF _name2;
          
    /// <summary>
    /// dmBasisFlag, deletedFlag, exportToEZweights and spareByte02 are single unsigned bytes at
    /// offsets 370 to 373.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.tU8)]
    private LANNOLOR.DB4CLR.DB4RF _dmBasisFlag;
          
    [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.tU8)]
    private LANNOLOR.DB4CLR.DB4RF _deletedFlag;
          
    [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.tU8)]
    private LANNOLOR.DB4CLR.DB4RF _exportToEZweights;
          
    [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.tU8)]
    private LANNOLOR.DB4CLR.DB4RF _spareByte02;
          
    /// <summary>
    /// Last field, an 8-byte double at offset 374 that ends at 374 + 8 = 382, the record length
    /// returned by RecordLth.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.tdbl)]
    private LANNOLOR.DB4CLR.DB4RF _hybridBasisCostDmPerc;
          
    /// <summary>
    /// Current record definition version; the literal 1 is repeated in RecDefVer, both SetByteArray
    /// calls and GetByteArray, none of which read this constant.
    /// </summary>
    private const short _DB4Rec_nCurrVer = 1;
          
    /// <summary>
    /// Key length in bytes, the sum of the ten key field lengths: 4 + 2 + 2 + 4 + 4 + 8 + 8 + 4 + 4
    /// + 4 = 44. KeyLth, GetByteArray and RetrieveKey use the literal 44 instead of this constant.
    /// </summary>
    private const short _DB4Rec_nKeyLth = 44;
          
    /// <summary>
    /// Number of key fields, the first ten entries of _DB4Rec_Flds; InitKey and CountKeyFields use
    /// the literal 10.
    /// </summary>
    private const short _DB4Rec_nKeyFlds = 10;
          
    /// <summary>
    /// Total field count, matching the 31 entries of _DB4Rec_Flds and the index constants 0 to 30.
    /// </summary>
    private const short _DB4Rec_nFlds = 31;
          
    /// <summary>
    /// No bit fields, which is why InitBitFldState, ResetBitFldState and InitUnusedBitFlds have
    /// empty bodies.
    /// </summary>
    private const short _DB4Rec_nBitFlds = 0;
          
    /// <summary>
    /// Extra bytes beyond the fields; ExtraBytes returns 50 and WorkBuffer adds 50 to the field
    /// length when sizing its buffer.
    /// </summary>
    private const short _DB4Rec_nExtraBytes = 50;
          
    /// <summary>
    /// Default record length, the end of the last field: 374 + 8 = 382. RecordLth returns this
    /// figure as a literal.
    /// </summary>
    private const short _DB4Rec_nDefRecLth = 382;
          
    /// <summary>
    /// Type name returned by RecordType and also written into the record-info attribute.
    /// </summary>
    private const string _DB4Rec_strRecType = @"sContract";
          
    private const bool _DB4Rec_bLegacy = true;
          
    /// <summary>
    /// Stream, reader and writer over _DB4Rec_baDataRecord, used by every non-constant field
    /// accessor. They are null on a new instance; the DB4 helpers receive them by ref, and Clone
    /// builds new ones over its own copy of the bytes.
    /// </summary>
    private System.IO.MemoryStream _DB4Rec_ms;
          
    private System.IO.BinaryReader _DB4Rec_br;
          
    private System.IO.BinaryWriter _DB4Rec_bw;
          
    /// <summary>
    /// Record version returned by RecVer; filled through the by-ref argument of DB4.SetByteArray
    /// and copied by Clone, otherwise 0.
    /// </summary>
    private short _DB4Rec_nVerN;
          
    /// <summary>
    /// The record bytes behind the stream; replaced wholesale by SetEmpty and Initialize and passed
    /// by ref to SetByteArray. ByteArray exposes this same array, not a copy.
    /// </summary>
    private byte[] _DB4Rec_baDataRecord;
          
    /// <summary>
    /// Record length as last set by SetByteArray or by the DB4 helpers through their ref parameter;
    /// GetByteArray reports it through its out parameter.
    /// </summary>
    private short _DB4Rec_nRecLth;
          
    /// <summary>
    /// Scratch buffer created on the first read of WorkBuffer, sized from the field table plus 50.
    /// </summary>
    private byte[] _DB4Rec_baWorkBuffer;
          
    /// <summary>
    /// Stream, reader and writer over the work buffer, created together with it in WorkBuffer and
    /// passed on by SetByteArrayNxt; they stay null until WorkBuffer is read.
    /// </summary>
    private System.IO.MemoryStream _DB4Rec_ms_prealloc;
          
    private System.IO.BinaryReader _DB4Rec_br_prealloc;
          
    private System.IO.BinaryWriter _DB4Rec_bw_prealloc;
          
    /// <summary>
    /// Position of each field in _DB4Rec_Flds, in layout order 0 to 30. The accessors below index
    /// the table with literal numbers rather than these constants, so a reorder has to update both.
    /// </summary>
    private const short _DB4Rec_locID_Index = 0;
          
    private const short _DB4Rec_extraID1_Index = 1;
          
    private const short _DB4Rec_recType_Index = 2;
          
    private const short _DB4Rec_contractID_Index = 3;
          
    private const short _DB4Rec_extraID2_Index = 4;
          
    private const short _DB4Rec_date_Index = 5;
          
    private const short _DB4Rec_editDateTime_Index = 6;
          
    private const short _DB4Rec_extraID3_Index = 7;
          
    private const short _DB4Rec_extraID4_Index = 8;
          
    private const short _DB4Rec_extraID5_Index = 9;
          
    /// <summary>
    /// Index 10 is the first non-key entry; indices 0 to 9 are the ten key fields.
    /// </summary>
    private const short _DB4Rec_userID_Index = 10;
          
    private const short _DB4Rec_quantity_Index = 11;
          
    private const short _DB4Rec_unitCost_Index = 12;
          
    private const short _DB4Rec_ttlAmtRcvdUntracked_Index = 13;
          
    private const short _DB4Rec_ttlCostRcvdUntracked_Index = 14;
          
    private const short _DB4Rec_startDate_Index = 15;
          
    private const short _DB4Rec_endDate_Index = 16;
          
    private const short _DB4Rec_closedDate_Index = 17;
          
    private const short _DB4Rec_dispOrder_Index = 18;
          
    private const short _DB4Rec_ingrID_Index = 19;
          
    private const short _DB4Rec_brokerID_Index = 20;
          
    private const short _DB4Rec_version_Index = 21;
          
    private const short _DB4Rec_devicID_Index = 22;
          
    private const short _DB4Rec_comment_Index = 23;
          
    private const short _DB4Rec_name_Index = 24;
          
    private const short _DB4Rec_name2_Index = 25;
          
    private const short _DB4Rec_dmBasisFlag_Index = 26;
          
    private const short _DB4Rec_deletedFlag_Index = 27;
          
    private const short _DB4Rec_exportToEZweights_Index = 28;
          
    private const short _DB4Rec_spareByte02_Index = 29;
          
    /// <summary>
    /// Last index, 30, one less than the field count of 31.
    /// </summary>
    private const short _DB4Rec_hybridBasisCostDmPerc_Index = 30;
          
    /// <summary>
    /// The record-info attribute repeats key length 44, version 1, 10 key fields, 50 extra bytes,
    /// the type name, 31 fields and the legacy flag. Each field-info attribute and the matching
    /// DB4Fld entry give offset, length, init routine and constant for one field, in the same
    /// order; the table is static, so all instances share it. Constant fields carry a boxed value,
    /// a short for the two 16-bit ones and an int for the rest, which the constant getters unbox
    /// with a matching cast.
    /// </summary>
    [DB4RecordPersistRecInfoAttribute(44, 1, 10, 50, "sContract", 31, true)]
    [DB4RecordPersistFldInfoAttribute(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.t32i, ((object)(0)), "locID", "locID", "System.Int32", "locID", false, 1, false, false, 0, @"", @"", @"", @"", @"", @"", 1)]
    [DB4RecordPersistFldInfoAttribute(4, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.t16i, ((object)(0)), "extraID1", "extraID1", "System.Int16", "extraID1", false, 2, false, false, 1, @"", @"", @"", @"", @"", @"", 1)]
    [DB4RecordPersistFldInfoAttribute(6, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.t16i, ((object)(23)), "recType", "recType", "System.Int16", "recType", false, 3, false, false, 2, @"", @"", @"", @"", @"", @"", 1)]
    [DB4RecordPersistFldInfoAttribute(8, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.t32i, ((object)(typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder))), "contractID", "contractID", "System.Int32", "contractID", false, 4, false, false, 3, @"", @"", @"", @"", @"", @"", 1)]
    [DB4RecordPersistFldInfoAttribute(12, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.t32i, ((object)(0)), "extraID2", "extraID2", "System.Int32", "extraID2", false, 5, false, false, 4, @"", @"", @"", @"", @"", @"", 1)]
    [DB4RecordPersistFldInfoAttribute(16, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.tdtm, ((object)(typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder))), "date", "date", "System.Int64", "date", false, 6, false, false, 5, @"", @"", @"", @"", @"", @"", 1)]
    [DB4RecordPersistFldInfoAttribute(24, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.tdtm, ((object)(typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder))), "editDateTime", "editDateTime", "System.Int64", "editDateTime", false, 7, false, false, 6, @"", @"", @"", @"", @"", @"", 1)]
    [DB4RecordPersistFldInfoAttribute(32, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.t32i, ((object)(0)), "extraID3", "extraID3", "System.Int32", "extraID3", false, 8, false, false, 7, @"", @"", @"", @"", @"", @"", 1)]
    [DB4RecordPersistFldInfoAttribute(36, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.t32i, ((object)(0)), "extraID4", "extraID4", "System.Int32", "extraID4", false, 9, false, false, 8, @"", @"", @"", @"", @"", @"", 1)]
    [DB4RecordPersistFldInfoAttribute(40, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.t32i, ((object)(0)), "extraID5", "extraID5", "System.Int32", "extraID5", false, 10, false, false, 9, @"", @"", @"", @"", @"", @"", 1)]
    [DB4RecordPersistFldInfoAttribute(44, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.t32, ((object)(typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder))), "userID", "userID", "System.Int32", "userID", false, 0, false, false, 10, @"", @"", @"", @"", @"", @"", 1)]
    [DB4RecordPersistFldInfoAttribute(48, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.tdbl, ((object)(typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder))), "quantity", "quantity", "System.Double", "quantity", false, 0, false, false, 11, @"", @"", @"", @"", @"", @"", 1)]
    [DB4RecordPersistFldInfoAttribute(56, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.tdbl, ((object)(typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder))), "unitCost", "unitCost", "System.Double", "unitCost", false, 0, false, false, 12, @"", @"", @"", @"", @"", @"", 1)]
    [DB4RecordPersistFldInfoAttribute(64, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.tdbl, ((object)(typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder))), "ttlAmtRcvdUntracked", "ttlAmtRcvdUntracked", "System.Double", "ttlAmtRcvdUntracked", false, 0, false, false, 13, @"", @"", @"", @"", @"", @"", 1)]
    [DB4RecordPersistFldInfoAttribute(72, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.tdbl, ((object)(typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder))), "ttlCostRcvdUntracked", "ttlCostRcvdUntracked", "System.Double", "ttlCostRcvdUntracked", false, 0, false, false, 14, @"", @"", @"", @"", @"", @"", 1)]
    [DB4RecordPersistFldInfoAttribute(80, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.tdatetm, ((object)(typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder))), "startDate", "startDate", "System.Int64", "startDate", false, 0, false, false, 15, @"", @"", @"", @"", @"", @"", 1)]
    [DB4RecordPersistFldInfoAttribute(88, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.tdatetm, ((object)(typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder))), "endDate", "endDate", "System.Int64", "endDate", false, 0, false, false, 16, @"", @"", @"", @"", @"", @"", 1)]
    [DB4RecordPersistFldInfoAttribute(96, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.tdatetm, ((object)(typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder))), "closedDate", "closedDate", "System.Int64", "closedDate", false, 0, false, false, 17, @"", @"", @"", @"", @"", @"", 1)]
    [DB4RecordPersistFldInfoAttribute(104, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.t32, ((object)(typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder))), "dispOrder", "dispOrder", "System.Int32", "dispOrder", false, 0, false, false, 18, @"", @"", @"", @"", @"", @"", 1)]
    [DB4RecordPersistFldInfoAttribute(108, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.t32, ((object)(typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder))), "ingrID", "ingrID", "System.Int32", "ingrID", false, 0, false, false, 19, @"", @"", @"", @"", @"", @"", 1)]
    [DB4RecordPersistFldInfoAttribute(112, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.t32, ((object)(typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder))), "brokerID", "brokerID", "System.Int32", "brokerID", false, 0, false, false, 20, @"", @"", @"", @"", @"", @"", 1)]
    [DB4RecordPersistFldInfoAttribute(116, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.t16, ((object)(typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder))), "version", "version", "System.Int16", "version", false, 0, false, false, 21, @"", @"", @"", @"", @"", @"", 1)]
    [DB4RecordPersistFldInfoAttribute(118, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.t16, ((object)(typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder))), "devicID", "devicID", "System.Int16", "devicID", false, 0, false, false, 22, @"", @"", @"", @"", @"", @"", 1)]
    [DB4RecordPersistFldInfoAttribute(120, 200, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.tasciiz, ((object)(typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder))), "comment", "comment", "System.String", "comment", false, 0, false, false, 23, @"", @"", @"", @"", @"", @"", 1)]
    [DB4RecordPersistFldInfoAttribute(320, 25, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.tasciiz, ((object)(typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder))), "name", "name", "System.String", "name", false, 0, false, false, 24, @"", @"", @"", @"", @"", @"", 1)]
    [DB4RecordPersistFldInfoAttribute(345, 25, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.tasciiz, ((object)(typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder))), "name2", "name2", "System.String", "name2", false, 0, false, false, 25, @"", @"", @"", @"", @"", @"", 1)]
    [DB4RecordPersistFldInfoAttribute(370, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.tU8, ((object)(typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder))), "dmBasisFlag", "dmBasisFlag", "System.Byte", "dmBasisFlag", false, 0, false, false, 26, @"", @"", @"", @"", @"", @"", 1)]
    [DB4RecordPersistFldInfoAttribute(371, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.tU8, ((object)(typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder))), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, 0, false, false, 27, @"", @"", @"", @"", @"", @"", 1)]
    [DB4RecordPersistFldInfoAttribute(372, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.tU8, ((object)(typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder))), "exportToEZweights", "exportToEZweights", "System.Byte", "exportToEZweights", false, 0, false, false, 28, @"", @"", @"", @"", @"", @"", 1)]
    [DB4RecordPersistFldInfoAttribute(373, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.tU8, ((object)(typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder))), "spareByte02", "spareByte02", "System.Byte", "spareByte02", false, 0, false, false, 29, @"", @"", @"", @"", @"", @"", 1)]
    [DB4RecordPersistFldInfoAttribute(374, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.tdbl, ((object)(typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder))), "hybridBasisCostDmPerc", "hybridBasisCostDmPerc", "System.Double", "hybridBasisCostDmPerc", false, 0, false, false, 30, @"", @"", @"", @"", @"", @"", 1)]
    private static LANNOLOR.DB4CLR.DB4Fld[] _DB4Rec_Flds = new LANNOLOR.DB4CLR.DB4Fld[] {
            new LANNOLOR.DB4CLR.DB4Fld(0, 4, 0, LANNOLOR.DB4CLR.DB4.InitConstInt32BE, 0, "locID", "locID", System.Type.GetType ("System.Int32"), 0, 1, 4),
            new LANNOLOR.DB4CLR.DB4Fld(4, 2, 0, LANNOLOR.DB4CLR.DB4.InitConstInt16BE, ((short)(0)), "extraID1", "extraID1", System.Type.GetType ("System.Int16"), 0, 1, 2),
            new LANNOLOR.DB4CLR.DB4Fld(6, 2, 0, LANNOLOR.DB4CLR.DB4.InitConstInt16BE, ((short)(23)), "recType", "recType", System.Type.GetType ("System.Int16"), 0, 1, 2),
            new LANNOLOR.DB4CLR.DB4Fld(8, 4, 0, LANNOLOR.DB4CLR.DB4.InitZero, null, "contractID", "contractID", System.Type.GetType ("System.Int32"), 0, 1, 4),
            new LANNOLOR.DB4CLR.DB4Fld(12, 4, 0, LANNOLOR.DB4CLR.DB4.InitConstInt32BE, 0, "extraID2", "extraID2", System.Type.GetType ("System.Int32"), 0, 1, 4),
            new LANNOLOR.DB4CLR.DB4Fld(16, 8, 0, LANNOLOR.DB4CLR.DB4.InitZero, null, "date", "date", System.Type.GetType ("System.Int64"), 0, 1, 8),
            new LANNOLOR.DB4CLR.DB4Fld(24, 8, 0, LANNOLOR.DB4CLR.DB4.InitZero, null, "editDateTime", "editDateTime", System.Type.GetType ("System.Int64"), 0, 1, 8),
            new LANNOLOR.DB4CLR.DB4Fld(32, 4, 0, LANNOLOR.DB4CLR.DB4.InitConstInt32BE, 0, "extraID3", "extraID3", System.Type.GetType ("System.Int32"), 0, 1, 4),
            new LANNOLOR.DB4CLR.DB4Fld(36, 4, 0, LANNOLOR.DB4CLR.DB4.InitConstInt32BE, 0, "extraID4", "extraID4", System.Type.GetType ("System.Int32"), 0, 1, 4),
            new LANNOLOR.DB4CLR.DB4Fld(40, 4, 0, LANNOLOR.DB4CLR.DB4.InitConstInt32BE, 0, "extraID5", "extraID5", System.Type.GetType ("System.Int32"), 0, 1, 4),
            new LANNOLOR.DB4CLR.DB4Fld(44, 4, 0, LANNOLOR.DB4CLR.DB4.InitZero, null, "userID", "userID", System.Type.GetType ("System.Int32"), 0, 1, 4),
            new LANNOLOR.DB4CLR.DB4Fld(48, 8, 0, LANNOLOR.DB4CLR.DB4.InitDouble, null, "quantity", "quantity", System.Type.GetType ("System.Double"), 0, 1, 8),
            new LANNOLOR.DB4CLR.DB4Fld(56, 8, 0, LANNOLOR.DB4CLR.DB4.InitDouble, null, "unitCost", "unitCost", System.Type.GetType ("System.Double"), 0, 1, 8),
            new LANNOLOR.DB4CLR.DB4Fld(64, 8, 0, LANNOLOR.DB4CLR.DB4.InitDouble, null, "ttlAmtRcvdUntracked", "ttlAmtRcvdUntracked", System.Type.GetType ("System.Double"), 0, 1, 8),
            new LANNOLOR.DB4CLR.DB4Fld(72, 8, 0, LANNOLOR.DB4CLR.DB4.InitDouble, null, "ttlCostRcvdUntracked", "ttlCostRcvdUntracked", System.Type.GetType ("System.Double"), 0, 1, 8),
            new LANNOLOR.DB4CLR.DB4Fld(80, 8, 0, LANNOLOR.DB4CLR.DB4.InitZero, null, "startDate", "startDate", System.Type.GetType ("System.Int64"), 0, 1, 8),
            new LANNOLOR.DB4CLR.DB4Fld(88, 8, 0, LANNOLOR.DB4CLR.DB4.InitZero, null, "endDate", "endDate", System.Type.GetType ("System.Int64"), 0, 1, 8),
            new LANNOLOR.DB4CLR.DB4Fld(96, 8, 0, LANNOLOR.DB4CLR.DB4.InitZero, null, "closedDate", "closedDate", System.Type.GetType ("System.Int64"), 0, 1, 8),
            new LANNOLOR.DB4CLR.DB4Fld(104, 4, 0, LANNOLOR.DB4CLR.DB4.InitZero, null, "dispOrder", "dispOrder", System.Type.GetType ("System.Int32"), 0, 1, 4),
            new LANNOLOR.DB4CLR.DB4Fld(108, 4, 0, LANNOLOR.DB4CLR.DB4.InitZero, null, "ingrID", "ingrID", System.Type.GetType ("System.Int32"), 0, 1, 4),
            new LANNOLOR.DB4CLR.DB4Fld(112, 4, 0, LANNOLOR.DB4CLR.DB4.InitZero, null, "brokerID", "brokerID", System.Type.GetType ("System.Int32"), 0, 1, 4),
            new LANNOLOR.DB4CLR.DB4Fld(116, 2, 0, LANNOLOR.DB4CLR.DB4.InitZero, null, "version", "version", System.Type.GetType ("System.Int16"), 0, 1, 2),
            new LANNOLOR.DB4CLR.DB4Fld(118, 2, 0, LANNOLOR.DB4CLR.DB4.InitZero, null, "devicID", "devicID", System.Type.GetType ("System.Int16"), 0, 1, 2),
            new LANNOLOR.DB4CLR.DB4Fld(120, 200, 0, LANNOLOR.DB4CLR.DB4.InitZero, null, "comment", "comment", System.Type.GetType ("System.String"), 0, 1, 200),
            new LANNOLOR.DB4CLR.DB4Fld(320, 25, 0, LANNOLOR.DB4CLR.DB4.InitZero, null, "name", "name", System.Type.GetType ("System.String"), 0, 1, 25),
            new LANNOLOR.DB4CLR.DB4Fld(345, 25, 0, LANNOLOR.DB4CLR.DB4.InitZero, null, "name2", "name2", System.Type.GetType ("System.String"), 0, 1, 25),
            new LANNOLOR.DB4CLR.DB4Fld(370, 1, 0, LANNOLOR.DB4CLR.DB4.InitZero, null, "dmBasisFlag", "dmBasisFlag", System.Type.GetType ("System.Byte"), 0, 1, 1),
            new LANNOLOR.DB4CLR.DB4Fld(371, 1, 0, LANNOLOR.DB4CLR.DB4.InitZero, null, "deletedFlag", "deletedFlag", System.Type.GetType ("System.Byte"), 0, 1, 1),
            new LANNOLOR.DB4CLR.DB4Fld(372, 1, 0, LANNOLOR.DB4CLR.DB4.InitZero, null, "exportToEZweights", "exportToEZweights", System.Type.GetType ("System.Byte"), 0, 1, 1),
            new LANNOLOR.DB4CLR.DB4Fld(373, 1, 0, LANNOLOR.DB4CLR.DB4.InitZero, null, "spareByte02", "spareByte02", System.Type.GetType ("System.Byte"), 0, 1, 1),
            new LANNOLOR.DB4CLR.DB4Fld(374, 8, 0, LANNOLOR.DB4CLR.DB4.InitDouble, null, "hybridBasisCostDmPerc", "hybridBasisCostDmPerc", System.Type.GetType ("System.Double"), 0, 1, 8)
        };
          
    /// <summary>
    /// Assigns 0 to the dummy member of each of the 31 attributed DB4RF fields in table order; it
    /// touches no record bytes, streams or lengths.
    /// </summary>
    private void _DB4Rec_DummyToPreventUnreferencedSymbols()
    {
      this._locID.dummy = 0;
      this._extraID1.dummy = 0;
      this._recType.dummy = 0;
      this._contractID.dummy = 0;
      this._extraID2.dummy = 0;
      this._date.dummy = 0;
      this._editDateTime.dummy = 0;
      this._extraID3.dummy = 0;
      this._extraID4.dummy = 0;
      this._extraID5.dummy = 0;
      this._userID.dummy = 0;
      this._quantity.dummy = 0;
      this._unitCost.dummy = 0;
      this._ttlAmtRcvdUntracked.dummy = 0;
      this._ttlCostRcvdUntracked.dummy = 0;
      this._startDate.dummy = 0;
      this._endDate.dummy = 0;
      this._closedDate.dummy = 0;
      this._dispOrder.dummy = 0;
      this._ingrID.dummy = 0;
      this._brokerID.dummy = 0;
      this._version.dummy = 0;
      this._devicID.dummy = 0;
      this._comment.dummy = 0;
      this._name.dummy = 0;
      this._name2.dummy = 0;
      this._dmBasisFlag.dummy = 0;
      this._deletedFlag.dummy = 0;
      this._exportToEZweights.dummy = 0;
      this._spareByte02.dummy = 0;
      this._hybridBasisCostDmPerc.dummy = 0;
    }
    
    /// <summary>
    /// Checks whether a raw record belongs to this type by comparing one byte with the recType
    /// constant 23. recType sits at offsets 6 and 7; the test reads only byte 7, which holds 23
    /// when the 16-bit value is stored high byte first, and byte 6 is not checked. aRec needs at
    /// least 8 bytes or the index throws.
    /// </summary>
    public bool IsCorrectType(byte[] aRec)
    {
      // Example: a record beginning 00 00 00 00 00 00 00 17 passes, since 0x17 is 23; any other
      // value at index 7 returns false whatever the other bytes hold.
      if ((aRec[7] == ((byte)(23))))
      {
        return true;
      }
      else
      {
        return false;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
    public void SetByteArray(byte[] aRec, short nRecLth)
    {
      // The caller's length is stored first because the helper takes it by ref and may update it;
      // the streams, version and data array are by ref as well, so the helper can replace them
      // with ones for aRec. The literal 1 is the current definition version and _DB4Rec_Flds
      // supplies the layout.
      _DB4Rec_nRecLth = nRecLth;
      LANNOLOR.DB4CLR.DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, 1, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
    public void SetByteArrayNxt(byte[] aRec, short nRecLth)
    {
      _DB4Rec_nRecLth = nRecLth;
      // Same call as SetByteArray but also passes the preallocated stream, reader and writer over
      // the work buffer; these are only created by the WorkBuffer getter and are null until it has
      // been read.
      LANNOLOR.DB4CLR.DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, 1, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
    }
    
    /// <summary>
    /// Empty hook required by the record interface; nothing runs after a read for this type.
    /// </summary>
    public void PostRead()
    {
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
    public short RecVer
    {
      get
      {
        // Version captured through SetByteArray's by-ref argument or copied by Clone; 0 on a new
        // instance until then.
        return _DB4Rec_nVerN;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
    public short RecDefVer
    {
      get
      {
        // Definition version, fixed at 1 like _DB4Rec_nCurrVer; compare RecVer, which is the
        // version of the loaded data.
        return 1;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
    public short KeyLth
    {
      get
      {
        // Literal 44, the byte length of the ten key fields; _DB4Rec_nKeyLth shows the sum.
        return 44;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
    public bool Legacy
    {
      get
      {
        // Always true for this type, like the class attribute and _DB4Rec_bLegacy.
        return true;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
    public byte[] WorkBuffer
    {
      get
      {
        // Lazy creation: the buffer and its three stream objects are built once, on the first
        // read, and reused after that. The size is DB4.RecordLth over the field table plus 50, the
        // same figure ExtraBytes returns.
        if ((this._DB4Rec_baWorkBuffer == null))
        {
          // Preallocate a work buffer for getting and setting arrays without data peristence
          this._DB4Rec_baWorkBuffer = new byte[(LANNOLOR.DB4CLR.DB4.RecordLth(_DB4Rec_Flds) + 50)];
          // A MemoryStream over an existing array cannot grow past it, so every read and write
          // through the prealloc streams must fall inside this buffer.
          this._DB4Rec_ms_prealloc = new System.IO.MemoryStream(this._DB4Rec_baWorkBuffer);
          this._DB4Rec_br_prealloc = new System.IO.BinaryReader(this._DB4Rec_ms_prealloc);
          this._DB4Rec_bw_prealloc = new System.IO.BinaryWriter(this._DB4Rec_ms_prealloc);
        }
        // Returns the live array, so bytes a caller writes into it are seen through the prealloc
        // streams.
        return this._DB4Rec_baWorkBuffer;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
    public byte[] GetByteArray(out short nRecLth)
    {
      // The out length is whatever _DB4Rec_nRecLth last held, 0 on a fresh instance.
      nRecLth = _DB4Rec_nRecLth;
      // The helper receives the record itself with version 1 and key length 44 and returns the
      // array handed back to the caller.
      return LANNOLOR.DB4CLR.DB4.GetByteArray(this, 1, 44);
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
    public void InitConstants()
    {
      // Hands the whole record to DB4.InitConstants; the seven constant key fields have no setters
      // in this class.
      LANNOLOR.DB4CLR.DB4.InitConstants(this);
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
    public byte[] RetrieveKey()
    {
      // Takes the key with the literal length 44 from _DB4Rec_baDataRecord, which is null on a new
      // instance until a record has been loaded or created.
      return LANNOLOR.DB4CLR.DB4.RetrieveKey(_DB4Rec_baDataRecord, 44, this);
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
    public void SetEmpty()
    {
      // Keeps the array the helper returns and lets it reset the stream objects and length through
      // ref; the previous array reference is dropped. ChkEmpty and InitKey call this when the
      // stream is null.
      _DB4Rec_baDataRecord = LANNOLOR.DB4CLR.DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
    public void Initialize()
    {
      // Like SetEmpty but also passes this record, so the helper can use it while building the new
      // array; only the returned array, streams and length are kept here.
      _DB4Rec_baDataRecord = LANNOLOR.DB4CLR.DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
    }
    
    /// <summary>
    /// Empty because the record has no bit fields (_DB4Rec_nBitFlds is 0); the same holds for
    /// ResetBitFldState and InitUnusedBitFlds.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
    public void InitBitFldState(short nIndex)
    {
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
    public void ResetBitFldState(short nIndex)
    {
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
    public void InitKey()
    {
      // InitKey needs a stream to write into, so an empty record is created first when none
      // exists; a record that is already loaded keeps its bytes up to the key step.
      if ((_DB4Rec_ms == null))
      {
        SetEmpty();
      }
      // Passes the field table with the key field count 10, the entries at offsets 0 to 43.
      LANNOLOR.DB4CLR.DB4.InitKey(_DB4Rec_Flds, 10, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
    public void InitUnusedBitFlds()
    {
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
    public LANNOLOR.DB4CLR.DB4Fld[] RecordFieldArray
    {
      get
      {
        // Returns the static table itself, shared by every instance; changing an entry changes the
        // layout for all sContract objects.
        return _DB4Rec_Flds;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
    public short ExtraBytes
    {
      get
      {
        // Literal 50, the same figure as _DB4Rec_nExtraBytes and the amount WorkBuffer adds.
        return 50;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
    public short RecordLth
    {
      get
      {
        // Literal 382, the end of the last field; it does not read _DB4Rec_nRecLth, which tracks
        // the loaded record instead.
        return 382;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
    public string RecordType
    {
      get
      {
        return _DB4Rec_strRecType;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
    public System.IO.MemoryStream MemStream
    {
      get
      {
        // Live stream over the record bytes, null on a new instance; writing through it skips the
        // deleted-field check the setters make.
        return _DB4Rec_ms;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
    public System.IO.BinaryReader BReader
    {
      get
      {
        return _DB4Rec_br;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
    public System.IO.BinaryWriter BWriter
    {
      get
      {
        return _DB4Rec_bw;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
    public byte[] ByteArray
    {
      get
      {
        // Returns the current data array without copying; SetEmpty and Initialize replace it
        // rather than reuse it, so a reference taken earlier may no longer be the live one.
        return _DB4Rec_baDataRecord;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
    public short CountKeyFields
    {
      get
      {
        // Literal 10 key fields, matching _DB4Rec_nKeyFlds and the ten KeyFieldNumber attributes.
        return 10;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int locID__Length
    {
      get
      {
        // Per-field metadata: each field has __Length, __Reps, __RecordOffset, __IsConstant and
        // __Type properties returning literals copied from its table entry; they do not read
        // _DB4Rec_Flds, so they must be kept in step with it by hand.
        return 4;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int locID__Reps
    {
      get
      {
        // Every field in this record has one repetition.
        return 1;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int locID__RecordOffset
    {
      get
      {
        // Offset 0: the key starts at the first byte.
        return 0;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public bool locID__IsConstant
    {
      get
      {
        // True for the seven key fields with a ConstValue; their value properties have getters
        // only.
        return true;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public System.Type locID__Type
    {
      get
      {
        // The type is resolved by name on each call; System.Int32 always resolves, so this never
        // returns null.
        return System.Type.GetType("System.Int32");
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int locID
    {
      get
      {
        // Returns the constant from the table entry, not the bytes in the record, so it works with
        // no buffer loaded and ignores whatever a loaded record holds at offset 0. The cast is an
        // unboxing cast and needs the entry to hold an int.
        return ((int)(_DB4Rec_Flds[0].oConstData));
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int extraID1__Length
    {
      get
      {
        return 2;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int extraID1__Reps
    {
      get
      {
        return 1;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int extraID1__RecordOffset
    {
      get
      {
        // Offset 4, right after the 4-byte locID.
        return 4;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public bool extraID1__IsConstant
    {
      get
      {
        return true;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public System.Type extraID1__Type
    {
      get
      {
        return System.Type.GetType("System.Int16");
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public short extraID1
    {
      get
      {
        // The table entry holds a boxed short, so this unboxing cast succeeds; an entry holding a
        // boxed int would make it throw InvalidCastException.
        return ((short)(_DB4Rec_Flds[1].oConstData));
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int recType__Length
    {
      get
      {
        return 2;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int recType__Reps
    {
      get
      {
        return 1;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int recType__RecordOffset
    {
      get
      {
        // Offset 6; IsCorrectType reads byte 7, the second byte of this slot.
        return 6;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public bool recType__IsConstant
    {
      get
      {
        return true;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public System.Type recType__Type
    {
      get
      {
        return System.Type.GetType("System.Int16");
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public short recType
    {
      get
      {
        // Returns 23 from the table, the same value IsCorrectType looks for in byte 7.
        return ((short)(_DB4Rec_Flds[2].oConstData));
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int contractID__Length
    {
      get
      {
        return 4;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int contractID__Reps
    {
      get
      {
        return 1;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int contractID__RecordOffset
    {
      get
      {
        // Offset 8 = 6 + 2, right after recType.
        return 8;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public bool contractID__IsConstant
    {
      get
      {
        // False: contractID is one of the three writable key fields, so it is read from and
        // written to the buffer.
        return false;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public System.Type contractID__Type
    {
      get
      {
        return System.Type.GetType("System.Int32");
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int contractID
    {
      get
      {
        // Reading needs a buffer: this throws a DB4Exception when no stream exists, and unlike the
        // setter it does not create an empty record.
        _DB4Rec_ChkNullGets();
        // Reads 4 bytes at the entry's offset, 8, through the BE-named helper; date and
        // editDateTime, the other writable key fields, use the BE pair too, while non-key fields
        // use the plain GetInt and GetLong family.
        return LANNOLOR.DB4CLR.DB4.GetIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        // Checks the entry's nDeletedVerN before writing and, if no stream exists yet, calls
        // SetEmpty so the first write on a new object has a buffer to land in.
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
        // Writes with PutIntBE, the counterpart of the getter's GetIntBE; keep the two in step so
        // a value reads back as it was written.
        LANNOLOR.DB4CLR.DB4.PutIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int extraID2__Length
    {
      get
      {
        return 4;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int extraID2__Reps
    {
      get
      {
        return 1;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int extraID2__RecordOffset
    {
      get
      {
        return 12;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public bool extraID2__IsConstant
    {
      get
      {
        return true;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public System.Type extraID2__Type
    {
      get
      {
        return System.Type.GetType("System.Int32");
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int extraID2
    {
      get
      {
        // Constant 0 from the table entry, like locID.
        return ((int)(_DB4Rec_Flds[4].oConstData));
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int date__Length
    {
      get
      {
        return 8;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int date__Reps
    {
      get
      {
        return 1;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int date__RecordOffset
    {
      get
      {
        // Offset 16 follows contractID (8 + 4 = 12) and extraID2 (12 + 4 = 16).
        return 16;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public bool date__IsConstant
    {
      get
      {
        return false;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public System.Type date__Type
    {
      get
      {
        return System.Type.GetType("System.Int64");
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public long date
    {
      get
      {
        _DB4Rec_ChkNullGets();
        // Reads the 8-byte key date at offset 16 through GetLongBE, after the same null-stream
        // check as every non-constant getter.
        return LANNOLOR.DB4CLR.DB4.GetLongBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
        // Same check-then-write order as contractID: a field marked deleted throws before any byte
        // changes.
        LANNOLOR.DB4CLR.DB4.PutLongBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int editDateTime__Length
    {
      get
      {
        return 8;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int editDateTime__Reps
    {
      get
      {
        return 1;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int editDateTime__RecordOffset
    {
      get
      {
        return 24;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public bool editDateTime__IsConstant
    {
      get
      {
        return false;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public System.Type editDateTime__Type
    {
      get
      {
        return System.Type.GetType("System.Int64");
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public long editDateTime
    {
      get
      {
        _DB4Rec_ChkNullGets();
        // Key date at offset 24; with date it fills bytes 16 to 31 of the key.
        return LANNOLOR.DB4CLR.DB4.GetLongBE(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutLongBE(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int extraID3__Length
    {
      get
      {
        return 4;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int extraID3__Reps
    {
      get
      {
        return 1;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int extraID3__RecordOffset
    {
      get
      {
        return 32;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public bool extraID3__IsConstant
    {
      get
      {
        return true;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public System.Type extraID3__Type
    {
      get
      {
        return System.Type.GetType("System.Int32");
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int extraID3
    {
      get
      {
        // Constant 0 from the table entry at index 7.
        return ((int)(_DB4Rec_Flds[7].oConstData));
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int extraID4__Length
    {
      get
      {
        return 4;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int extraID4__Reps
    {
      get
      {
        return 1;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int extraID4__RecordOffset
    {
      get
      {
        return 36;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public bool extraID4__IsConstant
    {
      get
      {
        return true;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public System.Type extraID4__Type
    {
      get
      {
        return System.Type.GetType("System.Int32");
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int extraID4
    {
      get
      {
        return ((int)(_DB4Rec_Flds[8].oConstData));
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int extraID5__Length
    {
      get
      {
        return 4;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int extraID5__Reps
    {
      get
      {
        return 1;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int extraID5__RecordOffset
    {
      get
      {
        // Offset 40 plus length 4 ends the key at byte 44.
        return 40;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public bool extraID5__IsConstant
    {
      get
      {
        return true;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public System.Type extraID5__Type
    {
      get
      {
        return System.Type.GetType("System.Int32");
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int extraID5
    {
      get
      {
        return ((int)(_DB4Rec_Flds[9].oConstData));
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int userID__Length
    {
      get
      {
        // 4 bytes, like every 32-bit field in this record.
        return 4;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int userID__Reps
    {
      get
      {
        return 1;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int userID__RecordOffset
    {
      get
      {
        // Offset 44 equals the key length: userID starts at the first byte past the key.
        return 44;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public bool userID__IsConstant
    {
      get
      {
        return false;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public System.Type userID__Type
    {
      get
      {
        return System.Type.GetType("System.Int32");
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int userID
    {
      get
      {
        _DB4Rec_ChkNullGets();
        // Non-key 32-bit values use GetInt and PutInt, not the BE variants used by contractID.
        return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[10].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN);
        // Writes to offset 44; a write here leaves the key bytes 0 to 43 untouched.
        LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[10].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int quantity__Length
    {
      get
      {
        return 8;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int quantity__Reps
    {
      get
      {
        return 1;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int quantity__RecordOffset
    {
      get
      {
        return 48;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public bool quantity__IsConstant
    {
      get
      {
        return false;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public System.Type quantity__Type
    {
      get
      {
        return System.Type.GetType("System.Double");
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public double quantity
    {
      get
      {
        _DB4Rec_ChkNullGets();
        // Reads the 8-byte double at offset 48; quantity, unitCost, the two ttl fields and
        // hybridBasisCostDmPerc all use the GetDouble and PutDouble pair.
        return LANNOLOR.DB4CLR.DB4.GetDouble(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutDouble(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int unitCost__Length
    {
      get
      {
        return 8;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int unitCost__Reps
    {
      get
      {
        return 1;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int unitCost__RecordOffset
    {
      get
      {
        return 56;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public bool unitCost__IsConstant
    {
      get
      {
        return false;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public System.Type unitCost__Type
    {
      get
      {
        return System.Type.GetType("System.Double");
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public double unitCost
    {
      get
      {
        _DB4Rec_ChkNullGets();
        // unitCost sits at offset 56, right after quantity (48 + 8).
        return LANNOLOR.DB4CLR.DB4.GetDouble(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutDouble(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int ttlAmtRcvdUntracked__Length
    {
      get
      {
        return 8;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int ttlAmtRcvdUntracked__Reps
    {
      get
      {
        return 1;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int ttlAmtRcvdUntracked__RecordOffset
    {
      get
      {
        return 64;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public bool ttlAmtRcvdUntracked__IsConstant
    {
      get
      {
        return false;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public System.Type ttlAmtRcvdUntracked__Type
    {
      get
      {
        return System.Type.GetType("System.Double");
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public double ttlAmtRcvdUntracked
    {
      get
      {
        _DB4Rec_ChkNullGets();
        // Offset 64 for ttlAmtRcvdUntracked; ttlCostRcvdUntracked follows at 72.
        return LANNOLOR.DB4CLR.DB4.GetDouble(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutDouble(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int ttlCostRcvdUntracked__Length
    {
      get
      {
        return 8;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int ttlCostRcvdUntracked__Reps
    {
      get
      {
        return 1;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int ttlCostRcvdUntracked__RecordOffset
    {
      get
      {
        return 72;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public bool ttlCostRcvdUntracked__IsConstant
    {
      get
      {
        return false;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public System.Type ttlCostRcvdUntracked__Type
    {
      get
      {
        return System.Type.GetType("System.Double");
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public double ttlCostRcvdUntracked
    {
      get
      {
        _DB4Rec_ChkNullGets();
        // Last of the four consecutive doubles, bytes 72 to 79.
        return LANNOLOR.DB4CLR.DB4.GetDouble(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutDouble(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int startDate__Length
    {
      get
      {
        return 8;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int startDate__Reps
    {
      get
      {
        return 1;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int startDate__RecordOffset
    {
      get
      {
        return 80;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public bool startDate__IsConstant
    {
      get
      {
        return false;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public System.Type startDate__Type
    {
      get
      {
        return System.Type.GetType("System.Int64");
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public long startDate
    {
      get
      {
        _DB4Rec_ChkNullGets();
        // startDate, endDate and closedDate use GetLong and PutLong at offsets 80, 88 and 96, the
        // non-BE pair, unlike the key dates.
        return LANNOLOR.DB4CLR.DB4.GetLong(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutLong(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int endDate__Length
    {
      get
      {
        return 8;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int endDate__Reps
    {
      get
      {
        return 1;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int endDate__RecordOffset
    {
      get
      {
        return 88;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public bool endDate__IsConstant
    {
      get
      {
        return false;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public System.Type endDate__Type
    {
      get
      {
        return System.Type.GetType("System.Int64");
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public long endDate
    {
      get
      {
        _DB4Rec_ChkNullGets();
        // endDate at offset 88; the setter writes any long and does not compare it with startDate
        // or closedDate.
        return LANNOLOR.DB4CLR.DB4.GetLong(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutLong(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int closedDate__Length
    {
      get
      {
        return 8;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int closedDate__Reps
    {
      get
      {
        return 1;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int closedDate__RecordOffset
    {
      get
      {
        return 96;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public bool closedDate__IsConstant
    {
      get
      {
        return false;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public System.Type closedDate__Type
    {
      get
      {
        return System.Type.GetType("System.Int64");
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public long closedDate
    {
      get
      {
        _DB4Rec_ChkNullGets();
        // closedDate at offset 96, the last of the three 8-byte dates, ending at 104 where
        // dispOrder starts.
        return LANNOLOR.DB4CLR.DB4.GetLong(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutLong(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int dispOrder__Length
    {
      get
      {
        return 4;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int dispOrder__Reps
    {
      get
      {
        return 1;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int dispOrder__RecordOffset
    {
      get
      {
        return 104;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public bool dispOrder__IsConstant
    {
      get
      {
        return false;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public System.Type dispOrder__Type
    {
      get
      {
        return System.Type.GetType("System.Int32");
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int dispOrder
    {
      get
      {
        _DB4Rec_ChkNullGets();
        // dispOrder at offset 104, read with GetInt like userID.
        return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int ingrID__Length
    {
      get
      {
        return 4;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int ingrID__Reps
    {
      get
      {
        return 1;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int ingrID__RecordOffset
    {
      get
      {
        return 108;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public bool ingrID__IsConstant
    {
      get
      {
        return false;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public System.Type ingrID__Type
    {
      get
      {
        return System.Type.GetType("System.Int32");
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int ingrID
    {
      get
      {
        _DB4Rec_ChkNullGets();
        // ingrID at offset 108.
        return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[19].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int brokerID__Length
    {
      get
      {
        return 4;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int brokerID__Reps
    {
      get
      {
        return 1;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int brokerID__RecordOffset
    {
      get
      {
        return 112;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public bool brokerID__IsConstant
    {
      get
      {
        return false;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public System.Type brokerID__Type
    {
      get
      {
        return System.Type.GetType("System.Int32");
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int brokerID
    {
      get
      {
        _DB4Rec_ChkNullGets();
        // brokerID at offset 112, the last 32-bit field; version follows at 116.
        return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[20].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int version__Length
    {
      get
      {
        return 2;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int version__Reps
    {
      get
      {
        return 1;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int version__RecordOffset
    {
      get
      {
        return 116;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public bool version__IsConstant
    {
      get
      {
        return false;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public System.Type version__Type
    {
      get
      {
        return System.Type.GetType("System.Int16");
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public short version
    {
      get
      {
        _DB4Rec_ChkNullGets();
        // Reads the 16-bit version at offset 116 with GetShort; this is record data, distinct from
        // RecVer.
        return LANNOLOR.DB4CLR.DB4.GetShort(_DB4Rec_Flds[21].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[21].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutShort(_DB4Rec_Flds[21].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int devicID__Length
    {
      get
      {
        return 2;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int devicID__Reps
    {
      get
      {
        return 1;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int devicID__RecordOffset
    {
      get
      {
        return 118;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public bool devicID__IsConstant
    {
      get
      {
        return false;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public System.Type devicID__Type
    {
      get
      {
        return System.Type.GetType("System.Int16");
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public short devicID
    {
      get
      {
        _DB4Rec_ChkNullGets();
        // devicID at offset 118, ending at 120 where comment starts.
        return LANNOLOR.DB4CLR.DB4.GetShort(_DB4Rec_Flds[22].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[22].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutShort(_DB4Rec_Flds[22].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int comment__Length
    {
      get
      {
        // 200 is the full slot size; the accessors pass nLth from the table, also 200.
        return 200;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int comment__Reps
    {
      get
      {
        return 1;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int comment__RecordOffset
    {
      get
      {
        // Offset 120: 118 + 2 after devicID.
        return 120;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public bool comment__IsConstant
    {
      get
      {
        return false;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public System.Type comment__Type
    {
      get
      {
        return System.Type.GetType("System.String");
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public string comment
    {
      get
      {
        _DB4Rec_ChkNullGets();
        // Reads the ASCIIZ string from the 200-byte slot at offset 120, giving the helper the slot
        // length from the table entry.
        return LANNOLOR.DB4CLR.DB4.GetASCIIZString(_DB4Rec_Flds[23].nOffset, _DB4Rec_Flds[23].nLth, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[23].nDeletedVerN);
        // Writes the string into the same slot with the same length; the setter passes the value
        // on as is, so null and long strings are left to PutASCIIZString.
        LANNOLOR.DB4CLR.DB4.PutASCIIZString(_DB4Rec_Flds[23].nOffset, _DB4Rec_Flds[23].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int name__Length
    {
      get
      {
        return 25;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int name__Reps
    {
      get
      {
        return 1;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int name__RecordOffset
    {
      get
      {
        // 320 = 120 + 200, right after comment.
        return 320;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public bool name__IsConstant
    {
      get
      {
        return false;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public System.Type name__Type
    {
      get
      {
        return System.Type.GetType("System.String");
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public string name
    {
      get
      {
        _DB4Rec_ChkNullGets();
        // Same ASCIIZ pair as comment, with a 25-byte slot at 320.
        return LANNOLOR.DB4CLR.DB4.GetASCIIZString(_DB4Rec_Flds[24].nOffset, _DB4Rec_Flds[24].nLth, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[24].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutASCIIZString(_DB4Rec_Flds[24].nOffset, _DB4Rec_Flds[24].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int name2__Length
    {
      get
      {
        return 25;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int name2__Reps
    {
      get
      {
        return 1;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int name2__RecordOffset
    {
      get
      {
        // 345 = 320 + 25, right after name.
        return 345;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public bool name2__IsConstant
    {
      get
      {
        return false;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public System.Type name2__Type
    {
      get
      {
        return System.Type.GetType("System.String");
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public string name2
    {
      get
      {
        _DB4Rec_ChkNullGets();
        // 25-byte slot at 345, ending at 370 where the byte fields start.
        return LANNOLOR.DB4CLR.DB4.GetASCIIZString(_DB4Rec_Flds[25].nOffset, _DB4Rec_Flds[25].nLth, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[25].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutASCIIZString(_DB4Rec_Flds[25].nOffset, _DB4Rec_Flds[25].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int dmBasisFlag__Length
    {
      get
      {
        return 1;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int dmBasisFlag__Reps
    {
      get
      {
        return 1;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int dmBasisFlag__RecordOffset
    {
      get
      {
        // Offset 370, the first of four one-byte fields.
        return 370;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public bool dmBasisFlag__IsConstant
    {
      get
      {
        return false;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public System.Type dmBasisFlag__Type
    {
      get
      {
        return System.Type.GetType("System.Byte");
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public byte dmBasisFlag
    {
      get
      {
        _DB4Rec_ChkNullGets();
        // Single byte at 370 via GetByte; the other three byte fields use the same pair at 371,
        // 372 and 373.
        return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[26].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[26].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[26].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int deletedFlag__Length
    {
      get
      {
        return 1;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int deletedFlag__Reps
    {
      get
      {
        return 1;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int deletedFlag__RecordOffset
    {
      get
      {
        return 371;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public bool deletedFlag__IsConstant
    {
      get
      {
        return false;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public System.Type deletedFlag__Type
    {
      get
      {
        return System.Type.GetType("System.Byte");
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public byte deletedFlag
    {
      get
      {
        _DB4Rec_ChkNullGets();
        // deletedFlag is an ordinary data byte at 371; it is separate from the nDeletedVerN value
        // that ChkEmpty tests.
        return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[27].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[27].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[27].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int exportToEZweights__Length
    {
      get
      {
        return 1;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int exportToEZweights__Reps
    {
      get
      {
        return 1;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int exportToEZweights__RecordOffset
    {
      get
      {
        return 372;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public bool exportToEZweights__IsConstant
    {
      get
      {
        return false;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public System.Type exportToEZweights__Type
    {
      get
      {
        return System.Type.GetType("System.Byte");
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public byte exportToEZweights
    {
      get
      {
        _DB4Rec_ChkNullGets();
        // Byte at 372, read with GetByte.
        return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[28].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[28].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[28].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int spareByte02__Length
    {
      get
      {
        return 1;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int spareByte02__Reps
    {
      get
      {
        return 1;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int spareByte02__RecordOffset
    {
      get
      {
        return 373;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public bool spareByte02__IsConstant
    {
      get
      {
        return false;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public System.Type spareByte02__Type
    {
      get
      {
        return System.Type.GetType("System.Byte");
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public byte spareByte02
    {
      get
      {
        _DB4Rec_ChkNullGets();
        // Byte at 373, read with GetByte.
        return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[29].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[29].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[29].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int hybridBasisCostDmPerc__Length
    {
      get
      {
        return 8;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int hybridBasisCostDmPerc__Reps
    {
      get
      {
        return 1;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public int hybridBasisCostDmPerc__RecordOffset
    {
      get
      {
        // 374 = 373 + 1; the field ends at 382.
        return 374;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public bool hybridBasisCostDmPerc__IsConstant
    {
      get
      {
        return false;
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public System.Type hybridBasisCostDmPerc__Type
    {
      get
      {
        return System.Type.GetType("System.Double");
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
    [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
    public double hybridBasisCostDmPerc
    {
      get
      {
        _DB4Rec_ChkNullGets();
        // Reads the last double at offset 374 with GetDouble.
        return LANNOLOR.DB4CLR.DB4.GetDouble(_DB4Rec_Flds[30].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      set
      {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[30].nDeletedVerN);
        LANNOLOR.DB4CLR.DB4.PutDouble(_DB4Rec_Flds[30].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
    public object[] ItemArray
    {
      get
      {
        // Builds a 31-element array in table order by calling every getter. The three constant key
        // getters at the start read the table, but contractID at index 3 and the later getters
        // throw a DB4Exception if no stream exists. Values come boxed in their exact types: int,
        // short, long, double, string and byte.
        return new object[] {
                    this.locID,
                    this.extraID1,
                    this.recType,
                    this.contractID,
                    this.extraID2,
                    this.date,
                    this.editDateTime,
                    this.extraID3,
                    this.extraID4,
                    this.extraID5,
                    this.userID,
                    this.quantity,
                    this.unitCost,
                    this.ttlAmtRcvdUntracked,
                    this.ttlCostRcvdUntracked,
                    this.startDate,
                    this.endDate,
                    this.closedDate,
                    this.dispOrder,
                    this.ingrID,
                    this.brokerID,
                    this.version,
                    this.devicID,
                    this.comment,
                    this.name,
                    this.name2,
                    this.dmBasisFlag,
                    this.deletedFlag,
                    this.exportToEZweights,
                    this.spareByte02,
                    this.hybridBasisCostDmPerc};
      }
      set
      {
        // The setter skips the seven constant positions 0, 1, 2, 4, 7, 8 and 9 and assigns the
        // other 24 in index order. Each element must be boxed as the exact type cast, such as a
        // double for index 11, or the unboxing cast throws, and the array needs at least 31
        // elements. A failure part-way leaves the earlier fields already written.
        this.contractID = ((int)(value[3]));
        this.date = ((long)(value[5]));
        this.editDateTime = ((long)(value[6]));
        this.userID = ((int)(value[10]));
        this.quantity = ((double)(value[11]));
        this.unitCost = ((double)(value[12]));
        this.ttlAmtRcvdUntracked = ((double)(value[13]));
        this.ttlCostRcvdUntracked = ((double)(value[14]));
        this.startDate = ((long)(value[15]));
        this.endDate = ((long)(value[16]));
        this.closedDate = ((long)(value[17]));
        this.dispOrder = ((int)(value[18]));
        this.ingrID = ((int)(value[19]));
        this.brokerID = ((int)(value[20]));
        this.version = ((short)(value[21]));
        this.devicID = ((short)(value[22]));
        this.comment = ((string)(value[23]));
        this.name = ((string)(value[24]));
        this.name2 = ((string)(value[25]));
        this.dmBasisFlag = ((byte)(value[26]));
        this.deletedFlag = ((byte)(value[27]));
        this.exportToEZweights = ((byte)(value[28]));
        this.spareByte02 = ((byte)(value[29]));
        this.hybridBasisCostDmPerc = ((double)(value[30]));
      }
    }
    
    [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
    public object Clone()
    {
      // Creates a new instance and copies the version, the length and, if loaded, the data bytes
      // into a fresh array, so the clone shares no byte array with the original. The work buffer
      // and its prealloc streams are not copied and are built on the clone's first WorkBuffer
      // read.
      sContract tempClone = new sContract();
      tempClone._DB4Rec_nVerN = _DB4Rec_nVerN;
      tempClone._DB4Rec_nRecLth = _DB4Rec_nRecLth;
      // With no data array the clone keeps null streams, so its non-constant getters throw until
      // it is loaded or a setter creates a record.
      if ((_DB4Rec_baDataRecord != null))
      {
        // Array.Clone on a byte array copies the bytes, so later writes to either record leave the
        // other unchanged.
        tempClone._DB4Rec_baDataRecord = ((byte[])(_DB4Rec_baDataRecord.Clone()));
        // New stream, reader and writer over the copied array; reusing the original's streams
        // would make the clone read and write the original's bytes.
        tempClone._DB4Rec_ms = new System.IO.MemoryStream(tempClone._DB4Rec_baDataRecord);
        tempClone._DB4Rec_br = new System.IO.BinaryReader(tempClone._DB4Rec_ms);
        tempClone._DB4Rec_bw = new System.IO.BinaryWriter(tempClone._DB4Rec_ms);
      }
      return tempClone;
    }

    /// <summary>
    /// Guard used by every non-constant getter: reading requires a stream, and this throws a
    /// DB4Exception with the message looked up under GetNullRec when there is none.
    /// </summary>
    internal void _DB4Rec_ChkNullGets()
    {
      if ((_DB4Rec_ms == null))
      {
        throw new LANNOLOR.DB4CLR.DB4Exception(LANNOLOR.DB4CLR.DB4.LookUpExpString("GetNullRec"));
      }
    }
    /// <summary>
    /// Guard used by every setter with the field's nDeletedVerN. A nonzero value throws a
    /// DB4Exception looked up under SetDelFld and nothing is written; zero lets the write go on.
    /// </summary>
    internal void _DB4Rec_ChkEmpty(short nDeleted)
    {
      if ((nDeleted != 0))
      {
        throw new LANNOLOR.DB4CLR.DB4Exception(LANNOLOR.DB4CLR.DB4.LookUpExpString("SetDelFld"));
      }
      // After the deleted check, a missing stream is replaced by an empty record through SetEmpty,
      // so writes can start on a new object while reads cannot.
      if ((_DB4Rec_ms == null))
      {
        SetEmpty();
      }
    }
  }
}
