/*
 * Maps one fixed-layout 292-byte record onto typed properties. Each non-constant property reads or
 * writes its bytes at a fixed offset in a MemoryStream over the record's byte array, calling DB4
 * helpers with the offset and length from the static _DB4Rec_Flds table. The first 46 bytes, nine
 * fields from Recno to Seq, form the key. Recno, Group and RecType are the constant bytes 7, 5 and
 * 1, and IsCorrectType looks for exactly these in an incoming array. After the key come bVer,
 * EACode, cRxStages and four 53-byte groups with identical field widths. Getters throw
 * DB4Exception when no stream is attached, setters call SetEmpty first in that case, and ItemArray
 * and Clone give whole-record access by field index and by copying the bytes.
 */
using System;
using System.Windows.Forms;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.DrugTrack
{
    /// <summary>
    /// Class for interfacing with File: RxRoutine.
    /// </summary>
    [DB4Record(Legacy = true)]
    public partial class RxRoutine : IDB4Record, ICloneable
  {
    #region DECLARATIVE
    /// <summary>
    /// Version this layout defines. RecDefVer reports it, and GetByteArray passes it to
    /// DB4.GetByteArray. It is kept apart from _DB4Rec_nVerN on the next line, so a record's stored
    /// version and the defined version can differ.
    /// </summary>
    private const short _DB4Rec_nCurrVer = 1;
    /// <summary>
    /// Version of the data this instance holds. It starts at 0, RecVer returns it and Clone copies
    /// it. A fresh instance therefore reports version 0 against the defined version 1.
    /// </summary>
    private short _DB4Rec_nVerN = 0;
    /// <summary>
    /// Key length in bytes, the sum of the nine key field widths: 1 (Recno) + 4 (Herd) + 1 (Group)
    /// + 1 (RecType) + 32 (Name) + 1 + 1 (Spare1, Spare2) + 4 (TransDate) + 1 (Seq) = 46, which is
    /// also the offset where bVer starts. RetrieveKey and GetByteArray both receive this value, so
    /// it must change whenever a key field's width changes.
    /// </summary>
    private const short _DB4Rec_nKeyLth = 46;
    /// <summary>
    /// Number of leading table entries that form the key. InitKey passes this count to DB4.InitKey,
    /// so entries 0 to 8 of _DB4Rec_Flds must remain the key fields in key order, matching
    /// KeyFieldNumber 1 to 9 on the placeholders below.
    /// </summary>
    private const short _DB4Rec_nKeyFlds = 9;
    /// <summary>
    /// Total field count. It sizes the ItemArray result and equals the 44 entries of _DB4Rec_Flds
    /// and the index constants 0 to 43; adding a field means updating all three together.
    /// </summary>
    private const short _DB4Rec_nFlds = 44;
    /// <summary>
    /// No bit fields are defined, which is why InitBitFldState, ResetBitFldState and
    /// InitUnusedBitFlds have empty bodies.
    /// </summary>
    private const short _DB4Rec_nBitFlds = 0;
    /// <summary>
    /// Slack added to the computed record length when WorkBuffer allocates its buffer, making that
    /// buffer 50 bytes longer than the field layout. ExtraBytes reports the same value.
    /// </summary>
    private const short _DB4Rec_nExtraBytes = 50;
    /// <summary>
    /// Default record length. The last field, cRxForceEx4, sits at offset 291 with length 1, so the
    /// layout ends at 291 + 1 = 292. RecordLth returns this constant, not a value computed from the
    /// table.
    /// </summary>
    private const short _DB4Rec_nDefRecLth = 292;
    /// <summary>
    /// Name returned by RecordType. The record-level persist attribute on the field table carries
    /// the same string.
    /// </summary>
    private const string _DB4Rec_strRecType = "RxRoutine";
    /// <summary>
    /// Returned by Legacy. It mirrors the Legacy = true setting on the class attribute; the two are
    /// separate values and must be changed together.
    /// </summary>
    private const bool _DB4Rec_bLegacy = true;
    /// <summary>
    /// Each index constant gives a field's position in _DB4Rec_Flds and in ItemArray. The property
    /// bodies use literal indices instead of these names, so the table order, the literals and
    /// these constants must move together.
    /// </summary>
    private const short _DB4Rec_Recno_Index = 0;
    private const short _DB4Rec_Herd_Index = 1;
    private const short _DB4Rec_Group_Index = 2;
    private const short _DB4Rec_RecType_Index = 3;
    private const short _DB4Rec_Name_Index = 4;
    private const short _DB4Rec_Spare1_Index = 5;
    private const short _DB4Rec_Spare2_Index = 6;
    private const short _DB4Rec_TransDate_Index = 7;
    private const short _DB4Rec_Seq_Index = 8;
    /// <summary>
    /// bVer is the first field after the 46-byte key, at offset 46. No field from here on is part
    /// of the key.
    /// </summary>
    private const short _DB4Rec_bVer_Index = 9;
    private const short _DB4Rec_EACode_Index = 10;
    private const short _DB4Rec_cRxStages_Index = 11;
    /// <summary>
    /// First of four groups of eight fields, at indices 12-19, 20-27, 28-35 and 36-43. Each group
    /// is 32 + 3 + 2 + 2 + 2 + 10 + 1 + 1 = 53 bytes, so group n starts at 80 + 53 × (n − 1),
    /// giving 80, 133, 186 and 239.
    /// </summary>
    private const short _DB4Rec_cRxInvName_Index = 12;
    private const short _DB4Rec_cRxRoute_Index = 13;
    private const short _DB4Rec_cRxFreq_Index = 14;
    private const short _DB4Rec_cRxStart_Index = 15;
    private const short _DB4Rec_cRxDuration_Index = 16;
    private const short _DB4Rec_cRxDose_Index = 17;
    private const short _DB4Rec_cRxReps_Index = 18;
    private const short _DB4Rec_cRxForceEx_Index = 19;
    /// <summary>
    /// The second group's fields repeat the first group's layout 8 indices later. For example,
    /// cRxRoute is index 13 and cRxRoute2 is 13 + 8 = 21, at offset 112 + 53 = 165.
    /// </summary>
    private const short _DB4Rec_cRxInvName2_Index = 20;
    private const short _DB4Rec_cRxRoute2_Index = 21;
    private const short _DB4Rec_cRxFreq2_Index = 22;
    private const short _DB4Rec_cRxStart2_Index = 23;
    private const short _DB4Rec_cRxDuration2_Index = 24;
    private const short _DB4Rec_cRxDose2_Index = 25;
    private const short _DB4Rec_cRxReps2_Index = 26;
    private const short _DB4Rec_cRxForceEx2_Index = 27;
    /// <summary>
    /// Third group, starting at index 28 and offset 186. The fourth group starts at index 36 and
    /// offset 239, and ends at byte 291.
    /// </summary>
    private const short _DB4Rec_cRxInvName3_Index = 28;
    private const short _DB4Rec_cRxRoute3_Index = 29;
    private const short _DB4Rec_cRxFreq3_Index = 30;
    private const short _DB4Rec_cRxStart3_Index = 31;
    private const short _DB4Rec_cRxDuration3_Index = 32;
    private const short _DB4Rec_cRxDose3_Index = 33;
    private const short _DB4Rec_cRxReps3_Index = 34;
    private const short _DB4Rec_cRxForceEx3_Index = 35;
    private const short _DB4Rec_cRxInvName4_Index = 36;
    private const short _DB4Rec_cRxRoute4_Index = 37;
    private const short _DB4Rec_cRxFreq4_Index = 38;
    private const short _DB4Rec_cRxStart4_Index = 39;
    private const short _DB4Rec_cRxDuration4_Index = 40;
    private const short _DB4Rec_cRxDose4_Index = 41;
    private const short _DB4Rec_cRxReps4_Index = 42;
    private const short _DB4Rec_cRxForceEx4_Index = 43;
    /// <summary>
    /// Recno is key field 1 and a constant. Its table entry supplies 7 to the InitConstByte
    /// initialiser, and IsCorrectType tests offset 0 for that 7.
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.DB4Int, ConstValue = 7, KeyFieldNumber = (short)1)]
    private DB4RF _Recno;
    /// <summary>
    /// Herd is key field 2, four bytes at offsets 1 to 4, declared DB4BinIntBE. Its property
    /// matches this declaration by using the GetIntBE/PutIntBE helper pair.
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.DB4BinIntBE, KeyFieldNumber = (short)2)]
    private DB4RF _Herd;
    /// <summary>
    /// Group and, on the next placeholder, RecType are constant key bytes 5 and 1 at offsets 5 and
    /// 6. Together with Recno they are the three bytes IsCorrectType compares.
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.DB4Int, ConstValue = 5, KeyFieldNumber = (short)3)]
    private DB4RF _Group;
    [DB4RecFldAttribute(DB4RecFldType.DB4Int, ConstValue = 1, KeyFieldNumber = (short)4)]
    private DB4RF _RecType;
    /// <summary>
    /// Name is the 32-byte text part of the key, covering offsets 7 to 38. It is the widest key
    /// field and accounts for most of the 46-byte key length.
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.DB4Ascii, Length = (short)32, KeyFieldNumber = (short)5)]
    private DB4RF _Name;
    /// <summary>
    /// Spare1 and Spare2 are single key bytes at offsets 39 and 40. The table gives both the
    /// InitZero initialiser.
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.DB4Int, KeyFieldNumber = (short)6)]
    private DB4RF _Spare1;
    [DB4RecFldAttribute(DB4RecFldType.DB4Int, KeyFieldNumber = (short)7)]
    private DB4RF _Spare2;
    /// <summary>
    /// TransDate is key field 8, four bytes at offsets 41 to 44, declared DB4BinInt rather than
    /// DB4BinIntBE. Its property uses GetInt/PutInt, not the helper pair Herd uses.
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.DB4BinInt, KeyFieldNumber = (short)8)]
    private DB4RF _TransDate;
    /// <summary>
    /// Seq is the last key field, at offset 45; the key ends right after it, at 46 bytes.
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.DB4Int, KeyFieldNumber = (short)9)]
    private DB4RF _Seq;
    /// <summary>
    /// No KeyFieldNumber from here on: bVer and every later field sit outside the 46-byte key.
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.DB4Int)]
    private DB4RF _bVer;
    /// <summary>
    /// EACode is 32 bytes at offsets 47 to 78, between bVer and cRxStages.
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.DB4Ascii, Length = (short)32)]
    private DB4RF _EACode;
    /// <summary>
    /// The Length values on these placeholders repeat the nLth of the matching _DB4Rec_Flds entry.
    /// The properties pass that nLth, not these attributes, to the string helpers, so both must
    /// agree.
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.DB4Ascii, Length = (short)1)]
    private DB4RF _cRxStages;
    /// <summary>
    /// Each group's first field is 32 bytes wide; cRxInvName covers offsets 80 to 111.
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.DB4Ascii, Length = (short)32)]
    private DB4RF _cRxInvName;
    [DB4RecFldAttribute(DB4RecFldType.DB4Ascii, Length = (short)3)]
    private DB4RF _cRxRoute;
    [DB4RecFldAttribute(DB4RecFldType.DB4Ascii, Length = (short)2)]
    private DB4RF _cRxFreq;
    [DB4RecFldAttribute(DB4RecFldType.DB4Ascii, Length = (short)2)]
    private DB4RF _cRxStart;
    [DB4RecFldAttribute(DB4RecFldType.DB4Ascii, Length = (short)2)]
    private DB4RF _cRxDuration;
    /// <summary>
    /// Dose fields are 10 bytes wide, the widest in a group after the name; cRxDose spans offsets
    /// 121 to 130.
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.DB4Ascii, Length = (short)10)]
    private DB4RF _cRxDose;
    [DB4RecFldAttribute(DB4RecFldType.DB4Ascii, Length = (short)1)]
    private DB4RF _cRxReps;
    [DB4RecFldAttribute(DB4RecFldType.DB4Ascii, Length = (short)1)]
    private DB4RF _cRxForceEx;
    /// <summary>
    /// Start of the second group's placeholders. Their lengths repeat the first group's exactly:
    /// 32, 3, 2, 2, 2, 10, 1, 1.
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.DB4Ascii, Length = (short)32)]
    private DB4RF _cRxInvName2;
    [DB4RecFldAttribute(DB4RecFldType.DB4Ascii, Length = (short)3)]
    private DB4RF _cRxRoute2;
    [DB4RecFldAttribute(DB4RecFldType.DB4Ascii, Length = (short)2)]
    private DB4RF _cRxFreq2;
    [DB4RecFldAttribute(DB4RecFldType.DB4Ascii, Length = (short)2)]
    private DB4RF _cRxStart2;
    [DB4RecFldAttribute(DB4RecFldType.DB4Ascii, Length = (short)2)]
    private DB4RF _cRxDuration2;
    [DB4RecFldAttribute(DB4RecFldType.DB4Ascii, Length = (short)10)]
    private DB4RF _cRxDose2;
    [DB4RecFldAttribute(DB4RecFldType.DB4Ascii, Length = (short)1)]
    private DB4RF _cRxReps2;
    [DB4RecFldAttribute(DB4RecFldType.DB4Ascii, Length = (short)1)]
    private DB4RF _cRxForceEx2;
    [DB4RecFldAttribute(DB4RecFldType.DB4Ascii, Length = (short)32)]
    private DB4RF _cRxInvName3;
    [DB4RecFldAttribute(DB4RecFldType.DB4Ascii, Length = (short)3)]
    private DB4RF _cRxRoute3;
    [DB4RecFldAttribute(DB4RecFldType.DB4Ascii, Length = (short)2)]
    private DB4RF _cRxFreq3;
    [DB4RecFldAttribute(DB4RecFldType.DB4Ascii, Length = (short)2)]
    private DB4RF _cRxStart3;
    [DB4RecFldAttribute(DB4RecFldType.DB4Ascii, Length = (short)2)]
    private DB4RF _cRxDuration3;
    [DB4RecFldAttribute(DB4RecFldType.DB4Ascii, Length = (short)10)]
    private DB4RF _cRxDose3;
    [DB4RecFldAttribute(DB4RecFldType.DB4Ascii, Length = (short)1)]
    private DB4RF _cRxReps3;
    [DB4RecFldAttribute(DB4RecFldType.DB4Ascii, Length = (short)1)]
    private DB4RF _cRxForceEx3;
    [DB4RecFldAttribute(DB4RecFldType.DB4Ascii, Length = (short)32)]
    private DB4RF _cRxInvName4;
    [DB4RecFldAttribute(DB4RecFldType.DB4Ascii, Length = (short)3)]
    private DB4RF _cRxRoute4;
    [DB4RecFldAttribute(DB4RecFldType.DB4Ascii, Length = (short)2)]
    private DB4RF _cRxFreq4;
    [DB4RecFldAttribute(DB4RecFldType.DB4Ascii, Length = (short)2)]
    private DB4RF _cRxStart4;
    [DB4RecFldAttribute(DB4RecFldType.DB4Ascii, Length = (short)2)]
    private DB4RF _cRxDuration4;
    [DB4RecFldAttribute(DB4RecFldType.DB4Ascii, Length = (short)10)]
    private DB4RF _cRxDose4;
    [DB4RecFldAttribute(DB4RecFldType.DB4Ascii, Length = (short)1)]
    private DB4RF _cRxReps4;
    /// <summary>
    /// Last field. Its single byte at offset 291 is the final byte of the 292-byte layout.
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.DB4Ascii, Length = (short)1)]
    private DB4RF _cRxForceEx4;
    /// <summary>
    /// Stream over the current record's bytes. Every non-constant getter and setter reads or writes
    /// through it. Null means no record is attached: getters then throw DB4Exception and setters
    /// call SetEmpty first.
    /// </summary>
    private MemoryStream _DB4Rec_ms;
    /// <summary>
    /// The reader here and the writer on the next line are tied to _DB4Rec_ms. Clone rebuilds all
    /// three together over a new byte array, and they have to be replaced together whenever the
    /// array changes.
    /// </summary>
    private BinaryReader _DB4Rec_br;
    private BinaryWriter _DB4Rec_bw;
    /// <summary>
    /// Byte array underneath _DB4Rec_ms, as Clone sets it up. RetrieveKey reads the key straight
    /// from this array, and the ByteArray property hands out this same reference.
    /// </summary>
    private byte[] _DB4Rec_baDataRecord;
    /// <summary>
    /// Length reported through GetByteArray's out parameter and copied by Clone. It is held
    /// separately from the byte array's actual length.
    /// </summary>
    private short _DB4Rec_nRecLth;
    /// <summary>
    /// Second stream over the work buffer, with its own reader and writer. The WorkBuffer getter
    /// creates all three together on its first call; they are separate from the record stream
    /// above.
    /// </summary>
    private MemoryStream _DB4Rec_ms_prealloc;
    private BinaryReader _DB4Rec_br_prealloc;
    private BinaryWriter _DB4Rec_bw_prealloc;
    /// <summary>
    /// Null until WorkBuffer is first read. The first read allocates the buffer, and later reads
    /// reuse it.
    /// </summary>
    private byte[] _DB4Rec_baWorkBuffer = null;
	  /// <summary>
	  /// These persist attributes restate each field's offset, length, initialiser name, storage
	  /// type, constant, names, key number and field index. The field index (17 for cRxDose here)
	  /// ties each attribute to its table entry, so the list's order, which begins with EACode,
	  /// cRxDose and cRxReps4, does not follow field order. The record attribute repeats key length
	  /// 46, version 1, 9 key fields, 50 extra bytes, the type name, 44 fields and the legacy flag.
	  /// </summary>
	  [DB4RecordPersistFldInfoAttribute((short)47, (short)32, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4Ascii, typeof(DB4RecordNullPlaceHolder), "EACode", "EACode", "System.String", "EACode", false, (short)0, false, false, (short)10, "", "", "", "", "", "", (short)1)]
	  [DB4RecordPersistFldInfoAttribute((short)121, (short)10, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4Ascii, typeof(DB4RecordNullPlaceHolder), "cRxDose", "cRxDose", "System.String", "cRxDose", false, (short)0, false, false, (short)17, "", "", "", "", "", "", (short)1)]
	  [DB4RecordPersistFldInfoAttribute((short)290, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4Ascii, typeof(DB4RecordNullPlaceHolder), "cRxReps4", "cRxReps4", "System.String", "cRxReps4", false, (short)0, false, false, (short)42, "", "", "", "", "", "", (short)1)]
	  [DB4RecordPersistRecInfoAttribute((short)46, (short)1, (short)9, (short)50, "RxRoutine", (short)44, true)]
      [DB4RecordPersistFldInfoAttribute((short)0, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.DB4Int, (object)7, "Recno", "Recno", "System.Byte", "Recno", false, (short)1, false, false, (short)0, "", "", "", "", "", "", (short)1)]
      [DB4RecordPersistFldInfoAttribute((short)1, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4BinIntBE, typeof(DB4RecordNullPlaceHolder), "Herd", "Herd", "System.Int32", "Herd", false, (short)2, false, false, (short)1, "", "", "", "", "", "", (short)1)]
      [DB4RecordPersistFldInfoAttribute((short)5, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.DB4Int, (object)5, "Group", "Group", "System.Byte", "Group", false, (short)3, false, false, (short)2, "", "", "", "", "", "", (short)1)]
      [DB4RecordPersistFldInfoAttribute((short)6, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.DB4Int, (object)1, "RecType", "RecType", "System.Byte", "RecType", false, (short)4, false, false, (short)3, "", "", "", "", "", "", (short)1)]
      [DB4RecordPersistFldInfoAttribute((short)7, (short)32, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4Ascii, typeof(DB4RecordNullPlaceHolder), "Name", "Name", "System.String", "Name", false, (short)5, false, false, (short)4, "", "", "", "", "", "", (short)1)]
      [DB4RecordPersistFldInfoAttribute((short)39, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Int, typeof(DB4RecordNullPlaceHolder), "Spare1", "Spare1", "System.Byte", "Spare1", false, (short)6, false, false, (short)5, "", "", "", "", "", "", (short)1)]
      [DB4RecordPersistFldInfoAttribute((short)40, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Int, typeof(DB4RecordNullPlaceHolder), "Spare2", "Spare2", "System.Byte", "Spare2", false, (short)7, false, false, (short)6, "", "", "", "", "", "", (short)1)]
      [DB4RecordPersistFldInfoAttribute((short)41, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4BinInt, typeof(DB4RecordNullPlaceHolder), "TransDate", "TransDate", "System.Int32", "TransDate", false, (short)8, false, false, (short)7, "", "", "", "", "", "", (short)1)]
      [DB4RecordPersistFldInfoAttribute((short)45, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Int, typeof(DB4RecordNullPlaceHolder), "Seq", "Seq", "System.Byte", "Seq", false, (short)9, false, false, (short)8, "", "", "", "", "", "", (short)1)]
      [DB4RecordPersistFldInfoAttribute((short)46, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Int, typeof(DB4RecordNullPlaceHolder), "bVer", "bVer", "System.Byte", "bVer", false, (short)0, false, false, (short)9, "", "", "", "", "", "", (short)1)]
      [DB4RecordPersistFldInfoAttribute((short)79, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4Ascii, typeof(DB4RecordNullPlaceHolder), "cRxStages", "cRxStages", "System.String", "cRxStages", false, (short)0, false, false, (short)11, "", "", "", "", "", "", (short)1)]
      [DB4RecordPersistFldInfoAttribute((short)80, (short)32, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4Ascii, typeof(DB4RecordNullPlaceHolder), "cRxInvName", "cRxInvName", "System.String", "cRxInvName", false, (short)0, false, false, (short)12, "", "", "", "", "", "", (short)1)]
      [DB4RecordPersistFldInfoAttribute((short)112, (short)3, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4Ascii, typeof(DB4RecordNullPlaceHolder), "cRxRoute", "cRxRoute", "System.String", "cRxRoute", false, (short)0, false, false, (short)13, "", "", "", "", "", "", (short)1)]
      [DB4RecordPersistFldInfoAttribute((short)115, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4Ascii, typeof(DB4RecordNullPlaceHolder), "cRxFreq", "cRxFreq", "System.String", "cRxFreq", false, (short)0, false, false, (short)14, "", "", "", "", "", "", (short)1)]
      [DB4RecordPersistFldInfoAttribute((short)117, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4Ascii, typeof(DB4RecordNullPlaceHolder), "cRxStart", "cRxStart", "System.String", "cRxStart", false, (short)0, false, false, (short)15, "", "", "", "", "", "", (short)1)]
      [DB4RecordPersistFldInfoAttribute((short)119, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4Ascii, typeof(DB4RecordNullPlaceHolder), "cRxDuration", "cRxDuration", "System.String", "cRxDuration", false, (short)0, false, false, (short)16, "", "", "", "", "", "", (short)1)]
      [DB4RecordPersistFldInfoAttribute((short)131, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4Ascii, typeof(DB4RecordNullPlaceHolder), "cRxReps", "cRxReps", "System.String", "cRxReps", false, (short)0, false, false, (short)18, "", "", "", "", "", "", (short)1)]
      [DB4RecordPersistFldInfoAttribute((short)132, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4Ascii, typeof(DB4RecordNullPlaceHolder), "cRxForceEx", "cRxForceEx", "System.String", "cRxForceEx", false, (short)0, false, false, (short)19, "", "", "", "", "", "", (short)1)]
      [DB4RecordPersistFldInfoAttribute((short)133, (short)32, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4Ascii, typeof(DB4RecordNullPlaceHolder), "cRxInvName2", "cRxInvName2", "System.String", "cRxInvName2", false, (short)0, false, false, (short)20, "", "", "", "", "", "", (short)1)]
      [DB4RecordPersistFldInfoAttribute((short)165, (short)3, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4Ascii, typeof(DB4RecordNullPlaceHolder), "cRxRoute2", "cRxRoute2", "System.String", "cRxRoute2", false, (short)0, false, false, (short)21, "", "", "", "", "", "", (short)1)]
      [DB4RecordPersistFldInfoAttribute((short)168, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4Ascii, typeof(DB4RecordNullPlaceHolder), "cRxFreq2", "cRxFreq2", "System.String", "cRxFreq2", false, (short)0, false, false, (short)22, "", "", "", "", "", "", (short)1)]
      [DB4RecordPersistFldInfoAttribute((short)170, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4Ascii, typeof(DB4RecordNullPlaceHolder), "cRxStart2", "cRxStart2", "System.String", "cRxStart2", false, (short)0, false, false, (short)23, "", "", "", "", "", "", (short)1)]
      [DB4RecordPersistFldInfoAttribute((short)172, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4Ascii, typeof(DB4RecordNullPlaceHolder), "cRxDuration2", "cRxDuration2", "System.String", "cRxDuration2", false, (short)0, false, false, (short)24, "", "", "", "", "", "", (short)1)]
      [DB4RecordPersistFldInfoAttribute((short)174, (short)10, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4Ascii, typeof(DB4RecordNullPlaceHolder), "cRxDose2", "cRxDose2", "System.String", "cRxDose2", false, (short)0, false, false, (short)25, "", "", "", "", "", "", (short)1)]
      [DB4RecordPersistFldInfoAttribute((short)184, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4Ascii, typeof(DB4RecordNullPlaceHolder), "cRxReps2", "cRxReps2", "System.String", "cRxReps2", false, (short)0, false, false, (short)26, "", "", "", "", "", "", (short)1)]
      [DB4RecordPersistFldInfoAttribute((short)185, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4Ascii, typeof(DB4RecordNullPlaceHolder), "cRxForceEx2", "cRxForceEx2", "System.String", "cRxForceEx2", false, (short)0, false, false, (short)27, "", "", "", "", "", "", (short)1)]
      [DB4RecordPersistFldInfoAttribute((short)186, (short)32, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4Ascii, typeof(DB4RecordNullPlaceHolder), "cRxInvName3", "cRxInvName3", "System.String", "cRxInvName3", false, (short)0, false, false, (short)28, "", "", "", "", "", "", (short)1)]
      [DB4RecordPersistFldInfoAttribute((short)218, (short)3, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4Ascii, typeof(DB4RecordNullPlaceHolder), "cRxRoute3", "cRxRoute3", "System.String", "cRxRoute3", false, (short)0, false, false, (short)29, "", "", "", "", "", "", (short)1)]
      [DB4RecordPersistFldInfoAttribute((short)221, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4Ascii, typeof(DB4RecordNullPlaceHolder), "cRxFreq3", "cRxFreq3", "System.String", "cRxFreq3", false, (short)0, false, false, (short)30, "", "", "", "", "", "", (short)1)]
      [DB4RecordPersistFldInfoAttribute((short)223, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4Ascii, typeof(DB4RecordNullPlaceHolder), "cRxStart3", "cRxStart3", "System.String", "cRxStart3", false, (short)0, false, false, (short)31, "", "", "", "", "", "", (short)1)]
      [DB4RecordPersistFldInfoAttribute((short)225, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4Ascii, typeof(DB4RecordNullPlaceHolder), "cRxDuration3", "cRxDuration3", "System.String", "cRxDuration3", false, (short)0, false, false, (short)32, "", "", "", "", "", "", (short)1)]
      [DB4RecordPersistFldInfoAttribute((short)227, (short)10, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4Ascii, typeof(DB4RecordNullPlaceHolder), "cRxDose3", "cRxDose3", "System.String", "cRxDose3", false, (short)0, false, false, (short)33, "", "", "", "", "", "", (short)1)]
      [DB4RecordPersistFldInfoAttribute((short)237, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4Ascii, typeof(DB4RecordNullPlaceHolder), "cRxReps3", "cRxReps3", "System.String", "cRxReps3", false, (short)0, false, false, (short)34, "", "", "", "", "", "", (short)1)]
      [DB4RecordPersistFldInfoAttribute((short)238, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4Ascii, typeof(DB4RecordNullPlaceHolder), "cRxForceEx3", "cRxForceEx3", "System.String", "cRxForceEx3", false, (short)0, false, false, (short)35, "", "", "", "", "", "", (short)1)]
      [DB4RecordPersistFldInfoAttribute((short)239, (short)32, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4Ascii, typeof(DB4RecordNullPlaceHolder), "cRxInvName4", "cRxInvName4", "System.String", "cRxInvName4", false, (short)0, false, false, (short)36, "", "", "", "", "", "", (short)1)]
      [DB4RecordPersistFldInfoAttribute((short)271, (short)3, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4Ascii, typeof(DB4RecordNullPlaceHolder), "cRxRoute4", "cRxRoute4", "System.String", "cRxRoute4", false, (short)0, false, false, (short)37, "", "", "", "", "", "", (short)1)]
      [DB4RecordPersistFldInfoAttribute((short)274, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4Ascii, typeof(DB4RecordNullPlaceHolder), "cRxFreq4", "cRxFreq4", "System.String", "cRxFreq4", false, (short)0, false, false, (short)38, "", "", "", "", "", "", (short)1)]
      [DB4RecordPersistFldInfoAttribute((short)276, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4Ascii, typeof(DB4RecordNullPlaceHolder), "cRxStart4", "cRxStart4", "System.String", "cRxStart4", false, (short)0, false, false, (short)39, "", "", "", "", "", "", (short)1)]
      [DB4RecordPersistFldInfoAttribute((short)278, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4Ascii, typeof(DB4RecordNullPlaceHolder), "cRxDuration4", "cRxDuration4", "System.String", "cRxDuration4", false, (short)0, false, false, (short)40, "", "", "", "", "", "", (short)1)]
      [DB4RecordPersistFldInfoAttribute((short)280, (short)10, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4Ascii, typeof(DB4RecordNullPlaceHolder), "cRxDose4", "cRxDose4", "System.String", "cRxDose4", false, (short)0, false, false, (short)41, "", "", "", "", "", "", (short)1)]
      [DB4RecordPersistFldInfoAttribute((short)291, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4Ascii, typeof(DB4RecordNullPlaceHolder), "cRxForceEx4", "cRxForceEx4", "System.String", "cRxForceEx4", false, (short)0, false, false, (short)43, "", "", "", "", "", "", (short)1)]
    private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[]{
    new DB4Fld((short)0, (short)1, (short)0, new Init(DB4.InitConstByte), (object)(byte)7, "Recno", "Recno", typeof(byte), (short)0, (short)1, (int)1),
    new DB4Fld((short)1, (short)4, (short)0, new Init(DB4.InitZero), null, "Herd", "Herd", typeof(int), (short)0, (short)1, (int)4),
    new DB4Fld((short)5, (short)1, (short)0, new Init(DB4.InitConstByte), (object)(byte)5, "Group", "Group", typeof(byte), (short)0, (short)1, (int)1),
    new DB4Fld((short)6, (short)1, (short)0, new Init(DB4.InitConstByte), (object)(byte)1, "RecType", "RecType", typeof(byte), (short)0, (short)1, (int)1),
    new DB4Fld((short)7, (short)32, (short)0, new Init(DB4.InitBlankASCIIString), null, "Name", "Name", typeof(string), (short)0, (short)1, (int)32),
    new DB4Fld((short)39, (short)1, (short)0, new Init(DB4.InitZero), null, "Spare1", "Spare1", typeof(byte), (short)0, (short)1, (int)1),
    new DB4Fld((short)40, (short)1, (short)0, new Init(DB4.InitZero), null, "Spare2", "Spare2", typeof(byte), (short)0, (short)1, (int)1),
    new DB4Fld((short)41, (short)4, (short)0, new Init(DB4.InitZero), null, "TransDate", "TransDate", typeof(int), (short)0, (short)1, (int)4),
    new DB4Fld((short)45, (short)1, (short)0, new Init(DB4.InitZero), null, "Seq", "Seq", typeof(byte), (short)0, (short)1, (int)1),
    new DB4Fld((short)46, (short)1, (short)0, new Init(DB4.InitZero), null, "bVer", "bVer", typeof(byte), (short)0, (short)1, (int)1),
    new DB4Fld((short)47, (short)32, (short)0, new Init(DB4.InitBlankASCIIString), null, "EACode", "EACode", typeof(string), (short)0, (short)1, (int)32),
    new DB4Fld((short)79, (short)1, (short)0, new Init(DB4.InitBlankASCIIString), null, "cRxStages", "cRxStages", typeof(string), (short)0, (short)1, (int)1),
    new DB4Fld((short)80, (short)32, (short)0, new Init(DB4.InitBlankASCIIString), null, "cRxInvName", "cRxInvName", typeof(string), (short)0, (short)1, (int)32),
    new DB4Fld((short)112, (short)3, (short)0, new Init(DB4.InitBlankASCIIString), null, "cRxRoute", "cRxRoute", typeof(string), (short)0, (short)1, (int)3),
    new DB4Fld((short)115, (short)2, (short)0, new Init(DB4.InitBlankASCIIString), null, "cRxFreq", "cRxFreq", typeof(string), (short)0, (short)1, (int)2),
    new DB4Fld((short)117, (short)2, (short)0, new Init(DB4.InitBlankASCIIString), null, "cRxStart", "cRxStart", typeof(string), (short)0, (short)1, (int)2),
    new DB4Fld((short)119, (short)2, (short)0, new Init(DB4.InitBlankASCIIString), null, "cRxDuration", "cRxDuration", typeof(string), (short)0, (short)1, (int)2),
    new DB4Fld((short)121, (short)10, (short)0, new Init(DB4.InitBlankASCIIString), null, "cRxDose", "cRxDose", typeof(string), (short)0, (short)1, (int)10),
    new DB4Fld((short)131, (short)1, (short)0, new Init(DB4.InitBlankASCIIString), null, "cRxReps", "cRxReps", typeof(string), (short)0, (short)1, (int)1),
    new DB4Fld((short)132, (short)1, (short)0, new Init(DB4.InitBlankASCIIString), null, "cRxForceEx", "cRxForceEx", typeof(string), (short)0, (short)1, (int)1),
    new DB4Fld((short)133, (short)32, (short)0, new Init(DB4.InitBlankASCIIString), null, "cRxInvName2", "cRxInvName2", typeof(string), (short)0, (short)1, (int)32),
    new DB4Fld((short)165, (short)3, (short)0, new Init(DB4.InitBlankASCIIString), null, "cRxRoute2", "cRxRoute2", typeof(string), (short)0, (short)1, (int)3),
    new DB4Fld((short)168, (short)2, (short)0, new Init(DB4.InitBlankASCIIString), null, "cRxFreq2", "cRxFreq2", typeof(string), (short)0, (short)1, (int)2),
    new DB4Fld((short)170, (short)2, (short)0, new Init(DB4.InitBlankASCIIString), null, "cRxStart2", "cRxStart2", typeof(string), (short)0, (short)1, (int)2),
    new DB4Fld((short)172, (short)2, (short)0, new Init(DB4.InitBlankASCIIString), null, "cRxDuration2", "cRxDuration2", typeof(string), (short)0, (short)1, (int)2),
    new DB4Fld((short)174, (short)10, (short)0, new Init(DB4.InitBlankASCIIString), null, "cRxDose2", "cRxDose2", typeof(string), (short)0, (short)1, (int)10),
    new DB4Fld((short)184, (short)1, (short)0, new Init(DB4.InitBlankASCIIString), null, "cRxReps2", "cRxReps2", typeof(string), (short)0, (short)1, (int)1),
    new DB4Fld((short)185, (short)1, (short)0, new Init(DB4.InitBlankASCIIString), null, "cRxForceEx2", "cRxForceEx2", typeof(string), (short)0, (short)1, (int)1),
    new DB4Fld((short)186, (short)32, (short)0, new Init(DB4.InitBlankASCIIString), null, "cRxInvName3", "cRxInvName3", typeof(string), (short)0, (short)1, (int)32),
    new DB4Fld((short)218, (short)3, (short)0, new Init(DB4.InitBlankASCIIString), null, "cRxRoute3", "cRxRoute3", typeof(string), (short)0, (short)1, (int)3),
    new DB4Fld((short)221, (short)2, (short)0, new Init(DB4.InitBlankASCIIString), null, "cRxFreq3", "cRxFreq3", typeof(string), (short)0, (short)1, (int)2),
    new DB4Fld((short)223, (short)2, (short)0, new Init(DB4.InitBlankASCIIString), null, "cRxStart3", "cRxStart3", typeof(string), (short)0, (short)1, (int)2),
    new DB4Fld((short)225, (short)2, (short)0, new Init(DB4.InitBlankASCIIString), null, "cRxDuration3", "cRxDuration3", typeof(string), (short)0, (short)1, (int)2),
    new DB4Fld((short)227, (short)10, (short)0, new Init(DB4.InitBlankASCIIString), null, "cRxDose3", "cRxDose3", typeof(string), (short)0, (short)1, (int)10),
    new DB4Fld((short)237, (short)1, (short)0, new Init(DB4.InitBlankASCIIString), null, "cRxReps3", "cRxReps3", typeof(string), (short)0, (short)1, (int)1),
    new DB4Fld((short)238, (short)1, (short)0, new Init(DB4.InitBlankASCIIString), null, "cRxForceEx3", "cRxForceEx3", typeof(string), (short)0, (short)1, (int)1),
    new DB4Fld((short)239, (short)32, (short)0, new Init(DB4.InitBlankASCIIString), null, "cRxInvName4", "cRxInvName4", typeof(string), (short)0, (short)1, (int)32),
    new DB4Fld((short)271, (short)3, (short)0, new Init(DB4.InitBlankASCIIString), null, "cRxRoute4", "cRxRoute4", typeof(string), (short)0, (short)1, (int)3),
    new DB4Fld((short)274, (short)2, (short)0, new Init(DB4.InitBlankASCIIString), null, "cRxFreq4", "cRxFreq4", typeof(string), (short)0, (short)1, (int)2),
    new DB4Fld((short)276, (short)2, (short)0, new Init(DB4.InitBlankASCIIString), null, "cRxStart4", "cRxStart4", typeof(string), (short)0, (short)1, (int)2),
    new DB4Fld((short)278, (short)2, (short)0, new Init(DB4.InitBlankASCIIString), null, "cRxDuration4", "cRxDuration4", typeof(string), (short)0, (short)1, (int)2),
    new DB4Fld((short)280, (short)10, (short)0, new Init(DB4.InitBlankASCIIString), null, "cRxDose4", "cRxDose4", typeof(string), (short)0, (short)1, (int)10),
    new DB4Fld((short)290, (short)1, (short)0, new Init(DB4.InitBlankASCIIString), null, "cRxReps4", "cRxReps4", typeof(string), (short)0, (short)1, (int)1),
    new DB4Fld((short)291, (short)1, (short)0, new Init(DB4.InitBlankASCIIString), null, "cRxForceEx4", "cRxForceEx4", typeof(string), (short)0, (short)1, (int)1),
};
    #endregion

	#region IMPLEMENTATION_METHODS
    /// <summary>
    /// Checks whether the specified Record matches the Type of this instance.
    /// </summary>
    /// <param name="aRec">Record to check.</param>
    /// <returns>Boolean Result.</returns>
    public bool IsCorrectType( byte[] aRec )
    {
        // All three constant key bytes must match: offset 5 holds Group (5), offset 6 RecType (1)
        // and offset 0 Recno (7). The && chain stops at the first mismatch. The array still needs
        // at least 6 bytes for the first test and 7 for the second, otherwise indexing raises
        // IndexOutOfRangeException, and a null array raises NullReferenceException. No byte other
        // than these three is examined.
        if ((aRec[ 5 ] == 5) && (aRec[ 6 ] == 1) && (aRec[ 0 ] == 7))
        {
          // All three bytes matched, for example an array whose bytes 0, 5 and 6 are 7, 5 and 1.
          return true;
        }

        // Any single mismatch rejects the array, for example a 4 at offset 5 instead of 5.
        return false;
    }
    /// <summary>
    /// Method to do after a successfull read.
    /// </summary>
    public void PostRead(){}
    #region Recno
    /// <summary>
    /// In each region, the __Length, __Reps, __RecordOffset, __IsConstant and __Type getters return
    /// hard-coded copies of that field's table entry, here length 1, one repetition and offset 0.
    /// They do not read _DB4Rec_Flds. A layout change therefore has to be made in the table, the
    /// placeholder attributes, the persist attributes and these getters alike.
    /// </summary>
    [DB4RecordToolGendProp]
    public int Recno__Length
    {
        get
        {
            return 1;
        }
    }
    /// <summary>
    /// Every field in this record has a repetition count of 1; none is repeated as an array.
    /// </summary>
    [DB4RecordToolGendProp]
    public int Recno__Reps
    {
        get
        {
            return 1;
        }
    }
    /// <summary>
    /// Offset 0: Recno is the first byte of both the record and its key.
    /// </summary>
    [DB4RecordToolGendProp]
    public int Recno__RecordOffset
    {
        get
        {
            return 0;
        }
    }

    /// <summary>
    /// True only for Recno, Group and RecType. These are the properties that have no setter and
    /// read their value from the table instead of the stream.
    /// </summary>
    [DB4RecordToolGendProp]
    public bool Recno__IsConstant
    {
        get
        {
            return true;
        }
    }
    [DB4RecordToolGendProp]
    public Type Recno__Type
    {
        get
        {
            // Type.GetType with the plain name System.Byte resolves to typeof(byte), the same type
            // the table entry for Recno declares.
            return Type.GetType( "System.Byte" );
        }
    }

	/// <summary>
	/// Reads the constant from the table entry, not from the record bytes. It therefore needs no
	/// attached stream and does not call _DB4Rec_ChkNullGets.
	/// </summary>
	[DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp]
    public byte Recno
    {
        get
        {
            // The table stores (object)(byte)7. Unboxing requires the boxed value to be exactly a
            // byte, so an entry boxed as int would make this cast throw InvalidCastException.
            return (byte) _DB4Rec_Flds[0].oConstData;
        }

    }
    #endregion
    #region Herd
    [DB4RecordToolGendProp]
    public int Herd__Length
    {
        get
        {
            // Four bytes wide, so Herd occupies bytes 1 to 4 and Group follows at 5.
            return 4;
        }
    }
    [DB4RecordToolGendProp]
    public int Herd__Reps
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int Herd__RecordOffset
    {
        get
        {
            // Offset 1, directly after the one-byte Recno.
            return 1;
        }
    }

    [DB4RecordToolGendProp]
    public bool Herd__IsConstant
    {
        get
        {
            // False: Herd is stored in the record and has a setter.
            return false;
        }
    }
    [DB4RecordToolGendProp]
    public Type Herd__Type
    {
        get
        {
            // Type.GetType("System.Int32") gives typeof(int), matching the int property and the
            // table entry.
            return Type.GetType( "System.Int32" );
        }
    }

	/// <summary>
	/// Read and written as a four-byte integer through the GetIntBE/PutIntBE helpers, matching the
	/// DB4BinIntBE declaration. TransDate uses the other helper pair.
	/// </summary>
	[DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp]
    public int Herd
    {
        get
        {
            // Throws DB4Exception before any read when no stream is attached.
            _DB4Rec_ChkNullGets();

            // Reads at entry 1's nOffset, which is 1, through the shared stream and reader.
            return DB4.GetIntBE( _DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_br);

        }
        set
        {
            // Runs before the write: refuses the field if its table entry has a nonzero
            // nDeletedVerN, then calls SetEmpty when no stream exists yet.
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);

            // Writes the value at offset 1 through the shared writer, replacing bytes 1 to 4.
            DB4.PutIntBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }
    #endregion
    #region Group
    [DB4RecordToolGendProp]
    public int Group__Length
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int Group__Reps
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int Group__RecordOffset
    {
        get
        {
            // Offset 5, right after Herd's four bytes; IsCorrectType reads this same position.
            return 5;
        }
    }

    [DB4RecordToolGendProp]
    public bool Group__IsConstant
    {
        get
        {
            // True, so the Group property below has only a getter.
            return true;
        }
    }
    [DB4RecordToolGendProp]
    public Type Group__Type
    {
        get
        {
            return Type.GetType( "System.Byte" );
        }
    }

	[DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp]
    public byte Group
    {
        get
        {
            // Unboxes the (byte)5 stored in table entry 2; the same exact-type rule as Recno
            // applies.
            return (byte) _DB4Rec_Flds[2].oConstData;
        }

    }
    #endregion
    #region RecType
    [DB4RecordToolGendProp]
    public int RecType__Length
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int RecType__Reps
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int RecType__RecordOffset
    {
        get
        {
            // Offset 6, the last of the three constant bytes IsCorrectType checks.
            return 6;
        }
    }

    [DB4RecordToolGendProp]
    public bool RecType__IsConstant
    {
        get
        {
            return true;
        }
    }
    [DB4RecordToolGendProp]
    public Type RecType__Type
    {
        get
        {
            return Type.GetType( "System.Byte" );
        }
    }

	[DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp]
    public byte RecType
    {
        get
        {
            // Unboxes the (byte)1 stored in table entry 3.
            return (byte) _DB4Rec_Flds[3].oConstData;
        }

    }
    #endregion
    #region Name
    [DB4RecordToolGendProp]
    public int Name__Length
    {
        get
        {
            // 32, the same width the property passes to the string helpers through entry 4's nLth.
            return 32;
        }
    }
    [DB4RecordToolGendProp]
    public int Name__Reps
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int Name__RecordOffset
    {
        get
        {
            // Offset 7, so Name spans bytes 7 to 38.
            return 7;
        }
    }

    [DB4RecordToolGendProp]
    public bool Name__IsConstant
    {
        get
        {
            return false;
        }
    }
    [DB4RecordToolGendProp]
    public Type Name__Type
    {
        get
        {
            // Every text field in this record reports System.String here, including the one-byte
            // ones.
            return Type.GetType( "System.String" );
        }
    }

	[DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp]
    public string Name
    {
        get
        {
            _DB4Rec_ChkNullGets();

            // Reads nLth (32) bytes starting at nOffset (7) of entry 4 and returns them as ASCII
            // text.
            return DB4.GetASCIIString( _DB4Rec_Flds[4].nOffset, _DB4Rec_Flds[4].nLth, _DB4Rec_ms, _DB4Rec_br );;
        }
        set
        {
            // The same guard every setter uses: the deleted-field check comes first, then SetEmpty
            // if there is no stream.
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);

            // Writes into the 32-byte slot at offset 7. How text shorter or longer than 32
            // characters is padded or cut is decided by DB4.PutASCIIString.
            DB4.PutASCIIString(_DB4Rec_Flds[4].nOffset, _DB4Rec_Flds[4].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }
    #endregion
    #region Spare1
    [DB4RecordToolGendProp]
    public int Spare1__Length
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int Spare1__Reps
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int Spare1__RecordOffset
    {
        get
        {
            // Offset 39 = 7 + 32, just past Name.
            return 39;
        }
    }

    [DB4RecordToolGendProp]
    public bool Spare1__IsConstant
    {
        get
        {
            return false;
        }
    }
    [DB4RecordToolGendProp]
    public Type Spare1__Type
    {
        get
        {
            // One byte, reported as System.Byte to match the byte property.
            return Type.GetType( "System.Byte" );
        }
    }

	[DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp]
    public byte Spare1
    {
        get
        {
            _DB4Rec_ChkNullGets();

            // Single byte at offset 39, taken from table entry 5.
            return DB4.GetByte( _DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_br);

        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);

            // Writes one byte; any byte value fits the one-byte field.
            DB4.PutByte(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }
    #endregion
    #region Spare2
    [DB4RecordToolGendProp]
    public int Spare2__Length
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int Spare2__Reps
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int Spare2__RecordOffset
    {
        get
        {
            // Offset 40, the second spare key byte.
            return 40;
        }
    }

    [DB4RecordToolGendProp]
    public bool Spare2__IsConstant
    {
        get
        {
            return false;
        }
    }
    [DB4RecordToolGendProp]
    public Type Spare2__Type
    {
        get
        {
            return Type.GetType( "System.Byte" );
        }
    }

	[DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp]
    public byte Spare2
    {
        get
        {
            _DB4Rec_ChkNullGets();

            // Single byte at offset 40, taken from entry 6.
            return DB4.GetByte( _DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_br);

        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);

            DB4.PutByte(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }
    #endregion
    #region TransDate
    [DB4RecordToolGendProp]
    public int TransDate__Length
    {
        get
        {
            // Four bytes, like Herd, but stored with a different helper pair.
            return 4;
        }
    }
    [DB4RecordToolGendProp]
    public int TransDate__Reps
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int TransDate__RecordOffset
    {
        get
        {
            // Offset 41 = 40 + 1. The four bytes 41 to 44 end just before Seq.
            return 41;
        }
    }

    [DB4RecordToolGendProp]
    public bool TransDate__IsConstant
    {
        get
        {
            return false;
        }
    }
    [DB4RecordToolGendProp]
    public Type TransDate__Type
    {
        get
        {
            return Type.GetType( "System.Int32" );
        }
    }

	[DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp]
    public int TransDate
    {
        get
        {
            _DB4Rec_ChkNullGets();

            // Uses GetInt, not the GetIntBE that Herd uses, in line with the DB4BinInt
            // declaration. Swapping the helper would change how the four bytes are interpreted.
            return DB4.GetInt( _DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_br);

        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);

            // Writes the four bytes at offset 41 with PutInt, the counterpart of the getter's
            // GetInt.
            DB4.PutInt(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }
    #endregion
    #region Seq
    [DB4RecordToolGendProp]
    public int Seq__Length
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int Seq__Reps
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int Seq__RecordOffset
    {
        get
        {
            // Offset 45, the final key byte: 45 + 1 = 46 = _DB4Rec_nKeyLth.
            return 45;
        }
    }

    [DB4RecordToolGendProp]
    public bool Seq__IsConstant
    {
        get
        {
            return false;
        }
    }
    [DB4RecordToolGendProp]
    public Type Seq__Type
    {
        get
        {
            return Type.GetType( "System.Byte" );
        }
    }

	[DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp]
    public byte Seq
    {
        get
        {
            _DB4Rec_ChkNullGets();

            // Reads the single byte at offset 45, taken from entry 8.
            return DB4.GetByte( _DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_br);

        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN);

            DB4.PutByte(_DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }
    #endregion
    #region bVer
    [DB4RecordToolGendProp]
    public int bVer__Length
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int bVer__Reps
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int bVer__RecordOffset
    {
        get
        {
            // Offset 46, the first byte after the key.
            return 46;
        }
    }

    [DB4RecordToolGendProp]
    public bool bVer__IsConstant
    {
        get
        {
            return false;
        }
    }
    [DB4RecordToolGendProp]
    public Type bVer__Type
    {
        get
        {
            return Type.GetType( "System.Byte" );
        }
    }

	[DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp]
    public byte bVer
    {
        get
        {
            _DB4Rec_ChkNullGets();

            // Reads bVer from the record bytes at offset 46. It is separate from the RecVer
            // property, which reports _DB4Rec_nVerN instead.
            return DB4.GetByte( _DB4Rec_Flds[9].nOffset, _DB4Rec_ms, _DB4Rec_br);

        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN);

            // Stores one byte at offset 46; this does not change _DB4Rec_nVerN or RecVer.
            DB4.PutByte(_DB4Rec_Flds[9].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }
    #endregion
    #region EACode
    [DB4RecordToolGendProp]
    public int EACode__Length
    {
        get
        {
            return 32;
        }
    }
    [DB4RecordToolGendProp]
    public int EACode__Reps
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int EACode__RecordOffset
    {
        get
        {
            // Offset 47, so EACode spans bytes 47 to 78.
            return 47;
        }
    }

    [DB4RecordToolGendProp]
    public bool EACode__IsConstant
    {
        get
        {
            return false;
        }
    }
    [DB4RecordToolGendProp]
    public Type EACode__Type
    {
        get
        {
            return Type.GetType( "System.String" );
        }
    }

	[DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp]
    public string EACode
    {
        get
        {
            _DB4Rec_ChkNullGets();

            // Reads 32 bytes at offset 47, taken from entry 10.
            return DB4.GetASCIIString( _DB4Rec_Flds[10].nOffset, _DB4Rec_Flds[10].nLth, _DB4Rec_ms, _DB4Rec_br );;
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN);

            DB4.PutASCIIString(_DB4Rec_Flds[10].nOffset, _DB4Rec_Flds[10].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }
    #endregion
    #region cRxStages
    [DB4RecordToolGendProp]
    public int cRxStages__Length
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxStages__Reps
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxStages__RecordOffset
    {
        get
        {
            // Offset 79, a single byte just before the first group.
            return 79;
        }
    }

    [DB4RecordToolGendProp]
    public bool cRxStages__IsConstant
    {
        get
        {
            return false;
        }
    }
    [DB4RecordToolGendProp]
    public Type cRxStages__Type
    {
        get
        {
            return Type.GetType( "System.String" );
        }
    }

	[DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp]
    public string cRxStages
    {
        get
        {
            _DB4Rec_ChkNullGets();

            // Reads the one byte at offset 79 and returns it as a one-character string.
            return DB4.GetASCIIString( _DB4Rec_Flds[11].nOffset, _DB4Rec_Flds[11].nLth, _DB4Rec_ms, _DB4Rec_br );;
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);

            DB4.PutASCIIString(_DB4Rec_Flds[11].nOffset, _DB4Rec_Flds[11].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }
    #endregion
    #region cRxInvName
    [DB4RecordToolGendProp]
    public int cRxInvName__Length
    {
        get
        {
            // Each group's name field is 32 bytes wide.
            return 32;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxInvName__Reps
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxInvName__RecordOffset
    {
        get
        {
            // Offset 80, the start of the first 53-byte group.
            return 80;
        }
    }

    [DB4RecordToolGendProp]
    public bool cRxInvName__IsConstant
    {
        get
        {
            return false;
        }
    }
    [DB4RecordToolGendProp]
    public Type cRxInvName__Type
    {
        get
        {
            return Type.GetType( "System.String" );
        }
    }

	[DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp]
    public string cRxInvName
    {
        get
        {
            _DB4Rec_ChkNullGets();

            // Reads 32 bytes at offset 80, taken from entry 12.
            return DB4.GetASCIIString( _DB4Rec_Flds[12].nOffset, _DB4Rec_Flds[12].nLth, _DB4Rec_ms, _DB4Rec_br );;
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);

            DB4.PutASCIIString(_DB4Rec_Flds[12].nOffset, _DB4Rec_Flds[12].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }
    #endregion
    #region cRxRoute
    [DB4RecordToolGendProp]
    public int cRxRoute__Length
    {
        get
        {
            // 3 bytes wide; the route field is the second field of each group.
            return 3;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxRoute__Reps
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxRoute__RecordOffset
    {
        get
        {
            // Offset 112 = 80 + 32.
            return 112;
        }
    }

    [DB4RecordToolGendProp]
    public bool cRxRoute__IsConstant
    {
        get
        {
            return false;
        }
    }
    [DB4RecordToolGendProp]
    public Type cRxRoute__Type
    {
        get
        {
            return Type.GetType( "System.String" );
        }
    }

	[DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp]
    public string cRxRoute
    {
        get
        {
            _DB4Rec_ChkNullGets();

            // Reads 3 bytes at offset 112, taken from entry 13.
            return DB4.GetASCIIString( _DB4Rec_Flds[13].nOffset, _DB4Rec_Flds[13].nLth, _DB4Rec_ms, _DB4Rec_br );;
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);

            DB4.PutASCIIString(_DB4Rec_Flds[13].nOffset, _DB4Rec_Flds[13].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }
    #endregion
    #region cRxFreq
    [DB4RecordToolGendProp]
    public int cRxFreq__Length
    {
        get
        {
            // 2 bytes, the width shared by the frequency, start and duration fields of every
            // group.
            return 2;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxFreq__Reps
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxFreq__RecordOffset
    {
        get
        {
            // Offset 115 = 112 + 3.
            return 115;
        }
    }

    [DB4RecordToolGendProp]
    public bool cRxFreq__IsConstant
    {
        get
        {
            return false;
        }
    }
    [DB4RecordToolGendProp]
    public Type cRxFreq__Type
    {
        get
        {
            return Type.GetType( "System.String" );
        }
    }

	[DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp]
    public string cRxFreq
    {
        get
        {
            _DB4Rec_ChkNullGets();

            // Reads 2 bytes at offset 115, taken from entry 14.
            return DB4.GetASCIIString( _DB4Rec_Flds[14].nOffset, _DB4Rec_Flds[14].nLth, _DB4Rec_ms, _DB4Rec_br ); ;
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);

            DB4.PutASCIIString(_DB4Rec_Flds[14].nOffset, _DB4Rec_Flds[14].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }
    #endregion
    #region cRxStart
    [DB4RecordToolGendProp]
    public int cRxStart__Length
    {
        get
        {
            return 2;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxStart__Reps
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxStart__RecordOffset
    {
        get
        {
            // Offset 117 = 115 + 2.
            return 117;
        }
    }

    [DB4RecordToolGendProp]
    public bool cRxStart__IsConstant
    {
        get
        {
            return false;
        }
    }
    [DB4RecordToolGendProp]
    public Type cRxStart__Type
    {
        get
        {
            return Type.GetType( "System.String" );
        }
    }

	[DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp]
    public string cRxStart
    {
        get
        {
            _DB4Rec_ChkNullGets();

            return DB4.GetASCIIString( _DB4Rec_Flds[15].nOffset, _DB4Rec_Flds[15].nLth, _DB4Rec_ms, _DB4Rec_br );;
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);

            DB4.PutASCIIString(_DB4Rec_Flds[15].nOffset, _DB4Rec_Flds[15].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }
    #endregion
    #region cRxDuration
    [DB4RecordToolGendProp]
    public int cRxDuration__Length
    {
        get
        {
            return 2;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxDuration__Reps
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxDuration__RecordOffset
    {
        get
        {
            // Offset 119 = 117 + 2.
            return 119;
        }
    }

    [DB4RecordToolGendProp]
    public bool cRxDuration__IsConstant
    {
        get
        {
            return false;
        }
    }
    [DB4RecordToolGendProp]
    public Type cRxDuration__Type
    {
        get
        {
            return Type.GetType( "System.String" );
        }
    }

	[DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp]
    public string cRxDuration
    {
        get
        {
            _DB4Rec_ChkNullGets();

            return DB4.GetASCIIString( _DB4Rec_Flds[16].nOffset, _DB4Rec_Flds[16].nLth, _DB4Rec_ms, _DB4Rec_br );;
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);

            DB4.PutASCIIString(_DB4Rec_Flds[16].nOffset, _DB4Rec_Flds[16].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }
    #endregion
    #region cRxDose
    [DB4RecordToolGendProp]
    public int cRxDose__Length
    {
        get
        {
            // 10 bytes, the widest field in a group after the name.
            return 10;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxDose__Reps
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxDose__RecordOffset
    {
        get
        {
            // Offset 121 = 119 + 2, so the dose text spans bytes 121 to 130.
            return 121;
        }
    }

    [DB4RecordToolGendProp]
    public bool cRxDose__IsConstant
    {
        get
        {
            return false;
        }
    }
    [DB4RecordToolGendProp]
    public Type cRxDose__Type
    {
        get
        {
            return Type.GetType( "System.String" );
        }
    }

	[DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp]
    public string cRxDose
    {
        get
        {
            _DB4Rec_ChkNullGets();

            // Reads 10 bytes at offset 121, taken from entry 17.
            return DB4.GetASCIIString( _DB4Rec_Flds[17].nOffset, _DB4Rec_Flds[17].nLth, _DB4Rec_ms, _DB4Rec_br );;
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);

            DB4.PutASCIIString(_DB4Rec_Flds[17].nOffset, _DB4Rec_Flds[17].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }
    #endregion
    #region cRxReps
    [DB4RecordToolGendProp]
    public int cRxReps__Length
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxReps__Reps
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxReps__RecordOffset
    {
        get
        {
            // Offset 131 = 121 + 10.
            return 131;
        }
    }

    [DB4RecordToolGendProp]
    public bool cRxReps__IsConstant
    {
        get
        {
            return false;
        }
    }
    [DB4RecordToolGendProp]
    public Type cRxReps__Type
    {
        get
        {
            return Type.GetType( "System.String" );
        }
    }

	[DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp]
    public string cRxReps
    {
        get
        {
            _DB4Rec_ChkNullGets();


            // Reads one byte at offset 131, taken from entry 18.
            return DB4.GetASCIIString( _DB4Rec_Flds[18].nOffset, _DB4Rec_Flds[18].nLth, _DB4Rec_ms, _DB4Rec_br );;
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN);

            DB4.PutASCIIString(_DB4Rec_Flds[18].nOffset, _DB4Rec_Flds[18].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }
    #endregion
    #region cRxForceEx
    [DB4RecordToolGendProp]
    public int cRxForceEx__Length
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxForceEx__Reps
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxForceEx__RecordOffset
    {
        get
        {
            // Offset 132 = 80 + 53 − 1, the last byte of the first group.
            return 132;
        }
    }

    [DB4RecordToolGendProp]
    public bool cRxForceEx__IsConstant
    {
        get
        {
            return false;
        }
    }
    [DB4RecordToolGendProp]
    public Type cRxForceEx__Type
    {
        get
        {
            return Type.GetType( "System.String" );
        }
    }

	[DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp]
    public string cRxForceEx
    {
        get
        {
            _DB4Rec_ChkNullGets();


            // Reads one byte at offset 132, taken from entry 19.
            return DB4.GetASCIIString( _DB4Rec_Flds[19].nOffset, _DB4Rec_Flds[19].nLth, _DB4Rec_ms, _DB4Rec_br );;
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[19].nDeletedVerN);

            DB4.PutASCIIString(_DB4Rec_Flds[19].nOffset, _DB4Rec_Flds[19].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }
    #endregion
    #region cRxInvName2
    [DB4RecordToolGendProp]
    public int cRxInvName2__Length
    {
        get
        {
            return 32;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxInvName2__Reps
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxInvName2__RecordOffset
    {
        get
        {
            // Offset 133 = 80 + 53: the second group repeats the first group's widths 53 bytes
            // later.
            return 133;
        }
    }

    [DB4RecordToolGendProp]
    public bool cRxInvName2__IsConstant
    {
        get
        {
            return false;
        }
    }
    [DB4RecordToolGendProp]
    public Type cRxInvName2__Type
    {
        get
        {
            return Type.GetType( "System.String" );
        }
    }

	[DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp]
    public string cRxInvName2
    {
        get
        {
            _DB4Rec_ChkNullGets();


            // Entry 20 = 12 + 8: each second-group field sits 8 table entries after its
            // first-group counterpart.
            return DB4.GetASCIIString( _DB4Rec_Flds[20].nOffset, _DB4Rec_Flds[20].nLth, _DB4Rec_ms, _DB4Rec_br );;
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[20].nDeletedVerN);

            DB4.PutASCIIString(_DB4Rec_Flds[20].nOffset, _DB4Rec_Flds[20].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }
    #endregion
    #region cRxRoute2
    [DB4RecordToolGendProp]
    public int cRxRoute2__Length
    {
        get
        {
            return 3;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxRoute2__Reps
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxRoute2__RecordOffset
    {
        get
        {
            // Offset 165 = 112 + 53.
            return 165;
        }
    }

    [DB4RecordToolGendProp]
    public bool cRxRoute2__IsConstant
    {
        get
        {
            return false;
        }
    }
    [DB4RecordToolGendProp]
    public Type cRxRoute2__Type
    {
        get
        {
            return Type.GetType( "System.String" );
        }
    }

	[DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp]
    public string cRxRoute2
    {
        get
        {
            _DB4Rec_ChkNullGets();


            return DB4.GetASCIIString( _DB4Rec_Flds[21].nOffset, _DB4Rec_Flds[21].nLth, _DB4Rec_ms, _DB4Rec_br );;
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[21].nDeletedVerN);

            DB4.PutASCIIString(_DB4Rec_Flds[21].nOffset, _DB4Rec_Flds[21].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }
    #endregion
    #region cRxFreq2
    [DB4RecordToolGendProp]
    public int cRxFreq2__Length
    {
        get
        {
            return 2;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxFreq2__Reps
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxFreq2__RecordOffset
    {
        get
        {
            // Offset 168 = 115 + 53.
            return 168;
        }
    }

    [DB4RecordToolGendProp]
    public bool cRxFreq2__IsConstant
    {
        get
        {
            return false;
        }
    }
    [DB4RecordToolGendProp]
    public Type cRxFreq2__Type
    {
        get
        {
            return Type.GetType( "System.String" );
        }
    }

	[DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp]
    public string cRxFreq2
    {
        get
        {
            _DB4Rec_ChkNullGets();


            return DB4.GetASCIIString( _DB4Rec_Flds[22].nOffset, _DB4Rec_Flds[22].nLth, _DB4Rec_ms, _DB4Rec_br );;
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[22].nDeletedVerN);

            DB4.PutASCIIString(_DB4Rec_Flds[22].nOffset, _DB4Rec_Flds[22].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }
    #endregion
    #region cRxStart2
    [DB4RecordToolGendProp]
    public int cRxStart2__Length
    {
        get
        {
            return 2;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxStart2__Reps
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxStart2__RecordOffset
    {
        get
        {
            // Offset 170 = 117 + 53.
            return 170;
        }
    }

    [DB4RecordToolGendProp]
    public bool cRxStart2__IsConstant
    {
        get
        {
            return false;
        }
    }
    [DB4RecordToolGendProp]
    public Type cRxStart2__Type
    {
        get
        {
            return Type.GetType( "System.String" );
        }
    }

	[DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp]
    public string cRxStart2
    {
        get
        {
            _DB4Rec_ChkNullGets();


            return DB4.GetASCIIString( _DB4Rec_Flds[23].nOffset, _DB4Rec_Flds[23].nLth, _DB4Rec_ms, _DB4Rec_br );;
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[23].nDeletedVerN);

            DB4.PutASCIIString(_DB4Rec_Flds[23].nOffset, _DB4Rec_Flds[23].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }
    #endregion
    #region cRxDuration2
    [DB4RecordToolGendProp]
    public int cRxDuration2__Length
    {
        get
        {
            return 2;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxDuration2__Reps
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxDuration2__RecordOffset
    {
        get
        {
            // Offset 172 = 119 + 53.
            return 172;
        }
    }

    [DB4RecordToolGendProp]
    public bool cRxDuration2__IsConstant
    {
        get
        {
            return false;
        }
    }
    [DB4RecordToolGendProp]
    public Type cRxDuration2__Type
    {
        get
        {
            return Type.GetType( "System.String" );
        }
    }

	[DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp]
    public string cRxDuration2
    {
        get
        {
            _DB4Rec_ChkNullGets();


            return DB4.GetASCIIString( _DB4Rec_Flds[24].nOffset, _DB4Rec_Flds[24].nLth, _DB4Rec_ms, _DB4Rec_br );;
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[24].nDeletedVerN);

            DB4.PutASCIIString(_DB4Rec_Flds[24].nOffset, _DB4Rec_Flds[24].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }
    #endregion
    #region cRxDose2
    [DB4RecordToolGendProp]
    public int cRxDose2__Length
    {
        get
        {
            return 10;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxDose2__Reps
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxDose2__RecordOffset
    {
        get
        {
            // Offset 174 = 121 + 53, spanning bytes 174 to 183.
            return 174;
        }
    }

    [DB4RecordToolGendProp]
    public bool cRxDose2__IsConstant
    {
        get
        {
            return false;
        }
    }
    [DB4RecordToolGendProp]
    public Type cRxDose2__Type
    {
        get
        {
            return Type.GetType( "System.String" );
        }
    }

	[DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp]
    public string cRxDose2
    {
        get
        {
            _DB4Rec_ChkNullGets();


            return DB4.GetASCIIString( _DB4Rec_Flds[25].nOffset, _DB4Rec_Flds[25].nLth, _DB4Rec_ms, _DB4Rec_br );;
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[25].nDeletedVerN);

            DB4.PutASCIIString(_DB4Rec_Flds[25].nOffset, _DB4Rec_Flds[25].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }
    #endregion
    #region cRxReps2
    [DB4RecordToolGendProp]
    public int cRxReps2__Length
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxReps2__Reps
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxReps2__RecordOffset
    {
        get
        {
            // Offset 184 = 131 + 53.
            return 184;
        }
    }

    [DB4RecordToolGendProp]
    public bool cRxReps2__IsConstant
    {
        get
        {
            return false;
        }
    }
    [DB4RecordToolGendProp]
    public Type cRxReps2__Type
    {
        get
        {
            return Type.GetType( "System.String" );
        }
    }

	[DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp]
    public string cRxReps2
    {
        get
        {
            _DB4Rec_ChkNullGets();


            return DB4.GetASCIIString( _DB4Rec_Flds[26].nOffset, _DB4Rec_Flds[26].nLth, _DB4Rec_ms, _DB4Rec_br );;
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[26].nDeletedVerN);

            DB4.PutASCIIString(_DB4Rec_Flds[26].nOffset, _DB4Rec_Flds[26].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }
    #endregion
    #region cRxForceEx2
    [DB4RecordToolGendProp]
    public int cRxForceEx2__Length
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxForceEx2__Reps
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxForceEx2__RecordOffset
    {
        get
        {
            // Offset 185, the last byte of the second group.
            return 185;
        }
    }

    [DB4RecordToolGendProp]
    public bool cRxForceEx2__IsConstant
    {
        get
        {
            return false;
        }
    }
    [DB4RecordToolGendProp]
    public Type cRxForceEx2__Type
    {
        get
        {
            return Type.GetType( "System.String" );
        }
    }

	[DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp]
    public string cRxForceEx2
    {
        get
        {
            _DB4Rec_ChkNullGets();


            return DB4.GetASCIIString( _DB4Rec_Flds[27].nOffset, _DB4Rec_Flds[27].nLth, _DB4Rec_ms, _DB4Rec_br );;
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[27].nDeletedVerN);

            DB4.PutASCIIString(_DB4Rec_Flds[27].nOffset, _DB4Rec_Flds[27].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }
    #endregion
    #region cRxInvName3
    [DB4RecordToolGendProp]
    public int cRxInvName3__Length
    {
        get
        {
            return 32;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxInvName3__Reps
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxInvName3__RecordOffset
    {
        get
        {
            // Offset 186 = 133 + 53, the start of the third group.
            return 186;
        }
    }

    [DB4RecordToolGendProp]
    public bool cRxInvName3__IsConstant
    {
        get
        {
            return false;
        }
    }
    [DB4RecordToolGendProp]
    public Type cRxInvName3__Type
    {
        get
        {
            return Type.GetType( "System.String" );
        }
    }

	[DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp]
    public string cRxInvName3
    {
        get
        {
            _DB4Rec_ChkNullGets();


            // Entry 28 = 20 + 8.
            return DB4.GetASCIIString( _DB4Rec_Flds[28].nOffset, _DB4Rec_Flds[28].nLth, _DB4Rec_ms, _DB4Rec_br );;
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[28].nDeletedVerN);

            DB4.PutASCIIString(_DB4Rec_Flds[28].nOffset, _DB4Rec_Flds[28].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }
    #endregion
    #region cRxRoute3
    [DB4RecordToolGendProp]
    public int cRxRoute3__Length
    {
        get
        {
            return 3;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxRoute3__Reps
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxRoute3__RecordOffset
    {
        get
        {
            // Offset 218 = 165 + 53.
            return 218;
        }
    }

    [DB4RecordToolGendProp]
    public bool cRxRoute3__IsConstant
    {
        get
        {
            return false;
        }
    }
    [DB4RecordToolGendProp]
    public Type cRxRoute3__Type
    {
        get
        {
            return Type.GetType( "System.String" );
        }
    }

	[DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp]
    public string cRxRoute3
    {
        get
        {
            _DB4Rec_ChkNullGets();


            return DB4.GetASCIIString( _DB4Rec_Flds[29].nOffset, _DB4Rec_Flds[29].nLth, _DB4Rec_ms, _DB4Rec_br );;
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[29].nDeletedVerN);

            DB4.PutASCIIString(_DB4Rec_Flds[29].nOffset, _DB4Rec_Flds[29].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }
    #endregion
    #region cRxFreq3
    [DB4RecordToolGendProp]
    public int cRxFreq3__Length
    {
        get
        {
            return 2;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxFreq3__Reps
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxFreq3__RecordOffset
    {
        get
        {
            // Offset 221 = 168 + 53.
            return 221;
        }
    }

    [DB4RecordToolGendProp]
    public bool cRxFreq3__IsConstant
    {
        get
        {
            return false;
        }
    }
    [DB4RecordToolGendProp]
    public Type cRxFreq3__Type
    {
        get
        {
            return Type.GetType( "System.String" );
        }
    }

	[DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp]
    public string cRxFreq3
    {
        get
        {
            _DB4Rec_ChkNullGets();


            return DB4.GetASCIIString( _DB4Rec_Flds[30].nOffset, _DB4Rec_Flds[30].nLth, _DB4Rec_ms, _DB4Rec_br );;
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[30].nDeletedVerN);

            DB4.PutASCIIString(_DB4Rec_Flds[30].nOffset, _DB4Rec_Flds[30].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }
    #endregion
    #region cRxStart3
    [DB4RecordToolGendProp]
    public int cRxStart3__Length
    {
        get
        {
            return 2;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxStart3__Reps
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxStart3__RecordOffset
    {
        get
        {
            // Offset 223 = 170 + 53.
            return 223;
        }
    }

    [DB4RecordToolGendProp]
    public bool cRxStart3__IsConstant
    {
        get
        {
            return false;
        }
    }
    [DB4RecordToolGendProp]
    public Type cRxStart3__Type
    {
        get
        {
            return Type.GetType( "System.String" );
        }
    }

	[DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp]
    public string cRxStart3
    {
        get
        {
            _DB4Rec_ChkNullGets();


            return DB4.GetASCIIString( _DB4Rec_Flds[31].nOffset, _DB4Rec_Flds[31].nLth, _DB4Rec_ms, _DB4Rec_br );;
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[31].nDeletedVerN);

            DB4.PutASCIIString(_DB4Rec_Flds[31].nOffset, _DB4Rec_Flds[31].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }
    #endregion
    #region cRxDuration3
    [DB4RecordToolGendProp]
    public int cRxDuration3__Length
    {
        get
        {
            return 2;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxDuration3__Reps
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxDuration3__RecordOffset
    {
        get
        {
            // Offset 225 = 172 + 53.
            return 225;
        }
    }

    [DB4RecordToolGendProp]
    public bool cRxDuration3__IsConstant
    {
        get
        {
            return false;
        }
    }
    [DB4RecordToolGendProp]
    public Type cRxDuration3__Type
    {
        get
        {
            return Type.GetType( "System.String" );
        }
    }

	[DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp]
    public string cRxDuration3
    {
        get
        {
            _DB4Rec_ChkNullGets();


            return DB4.GetASCIIString( _DB4Rec_Flds[32].nOffset, _DB4Rec_Flds[32].nLth, _DB4Rec_ms, _DB4Rec_br );;
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[32].nDeletedVerN);

            DB4.PutASCIIString(_DB4Rec_Flds[32].nOffset, _DB4Rec_Flds[32].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }
    #endregion
    #region cRxDose3
    [DB4RecordToolGendProp]
    public int cRxDose3__Length
    {
        get
        {
            return 10;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxDose3__Reps
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxDose3__RecordOffset
    {
        get
        {
            // Offset 227 = 174 + 53, spanning bytes 227 to 236.
            return 227;
        }
    }

    [DB4RecordToolGendProp]
    public bool cRxDose3__IsConstant
    {
        get
        {
            return false;
        }
    }
    [DB4RecordToolGendProp]
    public Type cRxDose3__Type
    {
        get
        {
            return Type.GetType( "System.String" );
        }
    }

	[DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp]
    public string cRxDose3
    {
        get
        {
            _DB4Rec_ChkNullGets();

            return DB4.GetASCIIString( _DB4Rec_Flds[33].nOffset, _DB4Rec_Flds[33].nLth, _DB4Rec_ms, _DB4Rec_br );;
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[33].nDeletedVerN);

            DB4.PutASCIIString(_DB4Rec_Flds[33].nOffset, _DB4Rec_Flds[33].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }
    #endregion
    #region cRxReps3
    [DB4RecordToolGendProp]
    public int cRxReps3__Length
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxReps3__Reps
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxReps3__RecordOffset
    {
        get
        {
            // Offset 237 = 184 + 53.
            return 237;
        }
    }

    [DB4RecordToolGendProp]
    public bool cRxReps3__IsConstant
    {
        get
        {
            return false;
        }
    }
    [DB4RecordToolGendProp]
    public Type cRxReps3__Type
    {
        get
        {
            return Type.GetType( "System.String" );
        }
    }

	[DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp]
    public string cRxReps3
    {
        get
        {
            _DB4Rec_ChkNullGets();


            return DB4.GetASCIIString( _DB4Rec_Flds[34].nOffset, _DB4Rec_Flds[34].nLth, _DB4Rec_ms, _DB4Rec_br );;
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[34].nDeletedVerN);

            DB4.PutASCIIString(_DB4Rec_Flds[34].nOffset, _DB4Rec_Flds[34].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }
    #endregion
    #region cRxForceEx3
    [DB4RecordToolGendProp]
    public int cRxForceEx3__Length
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxForceEx3__Reps
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxForceEx3__RecordOffset
    {
        get
        {
            // Offset 238, the last byte of the third group.
            return 238;
        }
    }

    [DB4RecordToolGendProp]
    public bool cRxForceEx3__IsConstant
    {
        get
        {
            return false;
        }
    }
    [DB4RecordToolGendProp]
    public Type cRxForceEx3__Type
    {
        get
        {
            return Type.GetType( "System.String" );
        }
    }

	[DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp]
    public string cRxForceEx3
    {
        get
        {
            _DB4Rec_ChkNullGets();


            return DB4.GetASCIIString( _DB4Rec_Flds[35].nOffset, _DB4Rec_Flds[35].nLth, _DB4Rec_ms, _DB4Rec_br );;
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[35].nDeletedVerN);

            DB4.PutASCIIString(_DB4Rec_Flds[35].nOffset, _DB4Rec_Flds[35].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }
    #endregion
    #region cRxInvName4
    [DB4RecordToolGendProp]
    public int cRxInvName4__Length
    {
        get
        {
            return 32;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxInvName4__Reps
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxInvName4__RecordOffset
    {
        get
        {
            // Offset 239 = 186 + 53, the start of the fourth and last group.
            return 239;
        }
    }

    [DB4RecordToolGendProp]
    public bool cRxInvName4__IsConstant
    {
        get
        {
            return false;
        }
    }
    [DB4RecordToolGendProp]
    public Type cRxInvName4__Type
    {
        get
        {
            return Type.GetType( "System.String" );
        }
    }

	[DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp]
    public string cRxInvName4
    {
        get
        {
            _DB4Rec_ChkNullGets();


            // Entry 36 = 28 + 8.
            return DB4.GetASCIIString( _DB4Rec_Flds[36].nOffset, _DB4Rec_Flds[36].nLth, _DB4Rec_ms, _DB4Rec_br );;
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[36].nDeletedVerN);

            DB4.PutASCIIString(_DB4Rec_Flds[36].nOffset, _DB4Rec_Flds[36].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }
    #endregion
    #region cRxRoute4
    [DB4RecordToolGendProp]
    public int cRxRoute4__Length
    {
        get
        {
            return 3;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxRoute4__Reps
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxRoute4__RecordOffset
    {
        get
        {
            // Offset 271 = 218 + 53.
            return 271;
        }
    }

    [DB4RecordToolGendProp]
    public bool cRxRoute4__IsConstant
    {
        get
        {
            return false;
        }
    }
    [DB4RecordToolGendProp]
    public Type cRxRoute4__Type
    {
        get
        {
            return Type.GetType( "System.String" );
        }
    }

	[DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp]
    public string cRxRoute4
    {
        get
        {
            _DB4Rec_ChkNullGets();


            return DB4.GetASCIIString( _DB4Rec_Flds[37].nOffset, _DB4Rec_Flds[37].nLth, _DB4Rec_ms, _DB4Rec_br );;
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[37].nDeletedVerN);

            DB4.PutASCIIString(_DB4Rec_Flds[37].nOffset, _DB4Rec_Flds[37].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }
    #endregion
    #region cRxFreq4
    [DB4RecordToolGendProp]
    public int cRxFreq4__Length
    {
        get
        {
            return 2;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxFreq4__Reps
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxFreq4__RecordOffset
    {
        get
        {
            // Offset 274 = 221 + 53.
            return 274;
        }
    }

    [DB4RecordToolGendProp]
    public bool cRxFreq4__IsConstant
    {
        get
        {
            return false;
        }
    }
    [DB4RecordToolGendProp]
    public Type cRxFreq4__Type
    {
        get
        {
            return Type.GetType( "System.String" );
        }
    }

	[DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp]
    public string cRxFreq4
    {
        get
        {
            _DB4Rec_ChkNullGets();


            return DB4.GetASCIIString( _DB4Rec_Flds[38].nOffset, _DB4Rec_Flds[38].nLth, _DB4Rec_ms, _DB4Rec_br );;
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[38].nDeletedVerN);

            DB4.PutASCIIString(_DB4Rec_Flds[38].nOffset, _DB4Rec_Flds[38].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }
    #endregion
    #region cRxStart4
    [DB4RecordToolGendProp]
    public int cRxStart4__Length
    {
        get
        {
            return 2;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxStart4__Reps
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxStart4__RecordOffset
    {
        get
        {
            // Offset 276 = 223 + 53.
            return 276;
        }
    }

    [DB4RecordToolGendProp]
    public bool cRxStart4__IsConstant
    {
        get
        {
            return false;
        }
    }
    [DB4RecordToolGendProp]
    public Type cRxStart4__Type
    {
        get
        {
            return Type.GetType( "System.String" );
        }
    }

	[DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp]
    public string cRxStart4
    {
        get
        {
            _DB4Rec_ChkNullGets();


            return DB4.GetASCIIString( _DB4Rec_Flds[39].nOffset, _DB4Rec_Flds[39].nLth, _DB4Rec_ms, _DB4Rec_br );;
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[39].nDeletedVerN);

            DB4.PutASCIIString(_DB4Rec_Flds[39].nOffset, _DB4Rec_Flds[39].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }
    #endregion
    #region cRxDuration4
    [DB4RecordToolGendProp]
    public int cRxDuration4__Length
    {
        get
        {
            return 2;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxDuration4__Reps
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxDuration4__RecordOffset
    {
        get
        {
            // Offset 278 = 225 + 53.
            return 278;
        }
    }

    [DB4RecordToolGendProp]
    public bool cRxDuration4__IsConstant
    {
        get
        {
            return false;
        }
    }
    [DB4RecordToolGendProp]
    public Type cRxDuration4__Type
    {
        get
        {
            return Type.GetType( "System.String" );
        }
    }

	[DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp]
    public string cRxDuration4
    {
        get
        {
            _DB4Rec_ChkNullGets();


            return DB4.GetASCIIString( _DB4Rec_Flds[40].nOffset, _DB4Rec_Flds[40].nLth, _DB4Rec_ms, _DB4Rec_br );;
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[40].nDeletedVerN);

            DB4.PutASCIIString(_DB4Rec_Flds[40].nOffset, _DB4Rec_Flds[40].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }
    #endregion
    #region cRxDose4
    [DB4RecordToolGendProp]
    public int cRxDose4__Length
    {
        get
        {
            return 10;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxDose4__Reps
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxDose4__RecordOffset
    {
        get
        {
            // Offset 280 = 227 + 53, spanning bytes 280 to 289.
            return 280;
        }
    }

    [DB4RecordToolGendProp]
    public bool cRxDose4__IsConstant
    {
        get
        {
            return false;
        }
    }
    [DB4RecordToolGendProp]
    public Type cRxDose4__Type
    {
        get
        {
            return Type.GetType( "System.String" );
        }
    }

	[DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp]
    public string cRxDose4
    {
        get
        {
            _DB4Rec_ChkNullGets();

            return DB4.GetASCIIString( _DB4Rec_Flds[41].nOffset, _DB4Rec_Flds[41].nLth, _DB4Rec_ms, _DB4Rec_br );;
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[41].nDeletedVerN);

            DB4.PutASCIIString(_DB4Rec_Flds[41].nOffset, _DB4Rec_Flds[41].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }
    #endregion
    #region cRxReps4
    [DB4RecordToolGendProp]
    public int cRxReps4__Length
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxReps4__Reps
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxReps4__RecordOffset
    {
        get
        {
            // Offset 290 = 237 + 53.
            return 290;
        }
    }

    [DB4RecordToolGendProp]
    public bool cRxReps4__IsConstant
    {
        get
        {
            return false;
        }
    }
    [DB4RecordToolGendProp]
    public Type cRxReps4__Type
    {
        get
        {
            return Type.GetType( "System.String" );
        }
    }

	[DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp]
    public string cRxReps4
    {
        get
        {
            _DB4Rec_ChkNullGets();


            return DB4.GetASCIIString( _DB4Rec_Flds[42].nOffset, _DB4Rec_Flds[42].nLth, _DB4Rec_ms, _DB4Rec_br );;
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[42].nDeletedVerN);

            DB4.PutASCIIString(_DB4Rec_Flds[42].nOffset, _DB4Rec_Flds[42].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }
    #endregion
    #region cRxForceEx4
    [DB4RecordToolGendProp]
    public int cRxForceEx4__Length
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxForceEx4__Reps
    {
        get
        {
            return 1;
        }
    }
    [DB4RecordToolGendProp]
    public int cRxForceEx4__RecordOffset
    {
        get
        {
            // Offset 291, the last byte of the record: 291 + 1 = 292 = _DB4Rec_nDefRecLth.
            return 291;
        }
    }

    [DB4RecordToolGendProp]
    public bool cRxForceEx4__IsConstant
    {
        get
        {
            return false;
        }
    }
    [DB4RecordToolGendProp]
    public Type cRxForceEx4__Type
    {
        get
        {
            return Type.GetType( "System.String" );
        }
    }

	[DB4RecordFieldAttribute()]
    [DB4RecordToolGendProp]
    public string cRxForceEx4
    {
        get
        {
            _DB4Rec_ChkNullGets();

            // Reads the final byte at offset 291, taken from entry 43, the last table entry.
            return DB4.GetASCIIString( _DB4Rec_Flds[43].nOffset, _DB4Rec_Flds[43].nLth, _DB4Rec_ms, _DB4Rec_br );;
        }
        set
        {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[43].nDeletedVerN);

            DB4.PutASCIIString(_DB4Rec_Flds[43].nOffset, _DB4Rec_Flds[43].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
        }
    }
    #endregion

    #endregion

    #region COMPILER_MISSING
    /// <summary>
    /// Touches every field placeholder so that none is reported as unreferenced.
    /// </summary>
    private void _DB4Rec_DummyToPreventUnreferencedSymbols()
    {
        _Recno.dummy = 0;
        _Herd.dummy = 0;
        _Group.dummy = 0;
        _RecType.dummy = 0;
        _Name.dummy = 0;
        _Spare1.dummy = 0;
        _Spare2.dummy = 0;
        _TransDate.dummy = 0;
        _Seq.dummy = 0;
        _bVer.dummy = 0;
        _EACode.dummy = 0;
        _cRxStages.dummy = 0;
        _cRxInvName.dummy = 0;
        _cRxRoute.dummy = 0;
        _cRxFreq.dummy = 0;
        _cRxStart.dummy = 0;
        _cRxDuration.dummy = 0;
        _cRxDose.dummy = 0;
        _cRxReps.dummy = 0;
        _cRxForceEx.dummy = 0;
        _cRxInvName2.dummy = 0;
        _cRxRoute2.dummy = 0;
        _cRxFreq2.dummy = 0;
        _cRxStart2.dummy = 0;
        _cRxDuration2.dummy = 0;
        _cRxDose2.dummy = 0;
        _cRxReps2.dummy = 0;
        _cRxForceEx2.dummy = 0;
        _cRxInvName3.dummy = 0;
        _cRxRoute3.dummy = 0;
        _cRxFreq3.dummy = 0;
        _cRxStart3.dummy = 0;
        _cRxDuration3.dummy = 0;
        _cRxDose3.dummy = 0;
        _cRxReps3.dummy = 0;
        _cRxForceEx3.dummy = 0;
        _cRxInvName4.dummy = 0;
        _cRxRoute4.dummy = 0;
        _cRxFreq4.dummy = 0;
        _cRxStart4.dummy = 0;
        _cRxDuration4.dummy = 0;
        _cRxDose4.dummy = 0;
        _cRxReps4.dummy = 0;
        _cRxForceEx4.dummy = 0;
    }
    #endregion
    #region INQUIRY
    /// <summary>
    /// Returns the version stored in the class.
    /// </summary>
    /// <value>Stored Version.</value>
    [DB4RecordToolGendAttribute()]
    public short RecVer
    {
        get
        {
            // Stored version: 0 on a new instance, and carried over by Clone.
            return _DB4Rec_nVerN;
        }
    }
    /// <summary>
    /// Returns the current version specified in the class.
    /// </summary>
    /// <value>Current Version.</value>
    [DB4RecordToolGendAttribute()]
    public short RecDefVer
    {
        get
        {
            // Returns the constant 1 from _DB4Rec_nCurrVer, whatever the stored version is.
            return _DB4Rec_nCurrVer;
        }
    }
    /// <summary>
    /// Returns the key length as specified in the Class Constants.
    /// </summary>
    /// <value>Key Length.</value>
    [DB4RecordToolGendAttribute()]
    public short KeyLth
    {
        get
        {
            // Returns 46, the byte length of the nine key fields.
            return _DB4Rec_nKeyLth;
        }
    }
    /// <summary>
    /// Returns whether or not the Class is Legacy.
    /// </summary>
    /// <value>Legacy or not.</value>
    [DB4RecordToolGendAttribute()]
    public bool Legacy
    {
        get
        {
            // Returns the constant true from _DB4Rec_bLegacy.
            return _DB4Rec_bLegacy;
        }
    }
    /// <summary>
    /// Creates and provides the WorkBuffer if it doesn't already exist.
    /// </summary>
    /// <value>WorkBuffer.</value>
    [DB4RecordToolGendAttribute()]
    public byte[] WorkBuffer
	{
	  get
	  {
            // Lazy creation: the first call allocates the buffer together with its stream, reader
            // and writer. Later calls return the same array, so all callers of one instance share
            // and may overwrite one buffer.
            if( _DB4Rec_baWorkBuffer == null)
            {
                // The size is DB4.RecordLth over the field table plus 50 extra bytes. If RecordLth
                // reports the 292-byte layout, the buffer is 342 bytes.
                _DB4Rec_baWorkBuffer = new byte[ DB4.RecordLth( _DB4Rec_Flds ) + _DB4Rec_nExtraBytes];
                // A MemoryStream built over an existing array cannot grow beyond it, so reads and
                // writes through the preallocated stream stay within the buffer's length.
                _DB4Rec_ms_prealloc = new MemoryStream( _DB4Rec_baWorkBuffer );
                _DB4Rec_br_prealloc = new BinaryReader( _DB4Rec_ms_prealloc );
                _DB4Rec_bw_prealloc = new BinaryWriter( _DB4Rec_ms_prealloc );
            }

            // Returns the array itself, not a copy.
            return _DB4Rec_baWorkBuffer;
        }
	}
    /// <summary>
    /// Gets the Record's ByteArray.
    /// </summary>
	/// <param name="nRecLth">OUTPUT 16-bit Record Length</param>
	/// <returns>Byte array with Record's Data</returns>
    [DB4RecordToolGendAttribute()]
    public byte[] GetByteArray(out short nRecLth)
	{
        // The out length is the stored _DB4Rec_nRecLth, set independently of the array that
        // DB4.GetByteArray builds.
        nRecLth = _DB4Rec_nRecLth;
		// Hands the whole record object to DB4.GetByteArray with the defined version 1 and key
		// length 46, not the stored version.
		return DB4.GetByteArray( this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
	}
    /// <summary>
    /// Initializes any constants.
    /// </summary>
    [DB4RecordToolGendAttribute()]
    public void InitConstants()
	{
	    // Delegates to DB4.InitConstants with this instance. The only table entries that carry
	    // constants are 0, 2 and 3, holding 7, 5 and 1.
	    DB4.InitConstants( this );
	}
    /// <summary>
    /// Retrieves the key from the Internal Byte Array.
    /// </summary>
    /// <returns>byte[] array of record.</returns>
    [DB4RecordToolGendAttribute()]
    public byte[] RetrieveKey()
	{
	  // Reads from the raw _DB4Rec_baDataRecord array with key length 46, rather than through the
	  // stream.
	  return DB4.RetrieveKey( _DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this );
	}
    /// <summary>
    /// Initializes the Bit Field at the specified location.
    /// </summary>
    /// <param name="nIndex">Index to initialize.</param>
    [DB4RecordToolGendAttribute()]
    public void InitBitFldState(short nIndex)
	{
	}
    /// <summary>
    /// Resets the BitFldState's available only.
    /// </summary>
    /// <param name="nIndex">Index to Reset.</param>
    [DB4RecordToolGendAttribute()]
    public void ResetBitFldState(short nIndex)
	{
	}
    /// <summary>
    /// Initalize a Key.
    /// </summary>
    [DB4RecordToolGendAttribute()]
    public void InitKey()
	{
	  // Makes sure a stream exists before the key is initialised, in the same way the setters do,
	  // because DB4.InitKey receives the stream, reader and writer.
	  if (_DB4Rec_ms == null)	SetEmpty();
	  // Passes the field table and the key count 9, so only entries 0 to 8 are involved.
	  DB4.InitKey( _DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this );
	}
    /// <summary>
    /// Initializes Unused Bit Fields.
    /// </summary>
    [DB4RecordToolGendAttribute()]
    public void InitUnusedBitFlds()
    {
    }
    #endregion INQUIRY
    #region GENERIC_ACCESS
    /// <summary>
    /// Returns the Field Array.
    /// </summary>
    /// <value>Field Array.</value>
    [DB4RecordToolGendAttribute()]
    public DB4Fld[] RecordFieldArray
    {
        get
        {
            // Returns the shared static table itself, not a copy. Writing into it changes the
            // layout for every RxRoutine instance.
            return _DB4Rec_Flds;
        }
    }
    /// <summary>
    /// Returns the Extra Bytes.
    /// </summary>
    /// <value>Extra Bytes.</value>
    [DB4RecordToolGendAttribute()]
    public short ExtraBytes
    {
        get
        {
            // Returns 50, the slack that WorkBuffer adds.
            return _DB4Rec_nExtraBytes;
        }
    }
    /// <summary>
    /// Returns the default Record Length.
    /// </summary>
    /// <value>Default Record Length.</value>
    [DB4RecordToolGendAttribute()]
    public short RecordLth
    {
        get
        {
            // Returns the constant 292, regardless of the current record's actual size.
            return _DB4Rec_nDefRecLth;
        }
    }
    /// <summary>
    /// Returns the Type of Record.
    /// </summary>
    /// <value>Record Type.</value>
    [DB4RecordToolGendAttribute()]
    public string RecordType
    {
        get
        {
            // Returns the constant name, the same for every instance.
            return _DB4Rec_strRecType;
        }
    }

    /// <summary>
    /// Returns the MemoryStream.
    /// </summary>
    /// <value>CLR Memory Stream reference.</value>
    [DB4RecordToolGendAttribute()]
    public MemoryStream MemStream
    {
        get
        {
            // Null when no record is attached; callers must check before use.
            return _DB4Rec_ms;
        }
    }
    /// <summary>
    /// Returns the BinaryReader.
    /// </summary>
    /// <value>CLR BinaryReader Stream reference.</value>
    [DB4RecordToolGendAttribute()]
    public BinaryReader BReader
    {
        get
        {
            // The reader shares _DB4Rec_ms; reading through it moves the same position the
            // properties use.
            return _DB4Rec_br;
        }
    }
    /// <summary>
    /// Returns the BinaryWriter.
    /// </summary>
    /// <value>CLR BinaryWriter Stream reference.</value>
    [DB4RecordToolGendAttribute()]
    public BinaryWriter BWriter
    {
        get
        {
            // The writer shares _DB4Rec_ms, so writes through it change what the properties read
            // afterwards.
            return _DB4Rec_bw;
        }
    }
    /// <summary>
    /// Returns the ByteArray.
    /// </summary>
    /// <value>byte[] ByteArray.</value>
    [DB4RecordToolGendAttribute()]
    public byte[] ByteArray
    {
        get
        {
            // The live array behind MemStream; changing its bytes changes what later property
            // reads return.
            return _DB4Rec_baDataRecord;
        }
    }
    /// <summary>
    /// Returns the Count of Key Fields.
    /// </summary>
    /// <value>Key Field Count.</value>
    [DB4RecordToolGendAttribute()]
    public short CountKeyFields
    {
        get
        {
            // Returns 9, the number of leading table entries that make up the key.
            return _DB4Rec_nKeyFlds;
        }
    }
    /// <summary>
    /// Returns the Ordered Fields as an Object array.
    /// </summary>
    /// <value>Object array with Fields in Order.</value>
    [DB4RecordToolGendAttribute()]
    public object[] ItemArray
    {
	    get
	    {
            // Sized to 44 entries. Slot i holds the value of table entry i, matching the _Index
            // constants.
            object[] oaReturn = new object[_DB4Rec_nFlds];

            // Slots 0, 2 and 3 are read from the table, so they succeed even without a stream. The
            // Herd getter on the next line throws DB4Exception when no record is attached, and no
            // array is returned.
            oaReturn[0] = this.Recno;
            oaReturn[1] = this.Herd;
            oaReturn[2] = this.Group;
            oaReturn[3] = this.RecType;
            oaReturn[4] = this.Name;
            oaReturn[5] = this.Spare1;
            oaReturn[6] = this.Spare2;
            oaReturn[7] = this.TransDate;
            oaReturn[8] = this.Seq;
            oaReturn[9] = this.bVer;
            oaReturn[10] = this.EACode;
            oaReturn[11] = this.cRxStages;
            oaReturn[12] = this.cRxInvName;
            oaReturn[13] = this.cRxRoute;
            oaReturn[14] = this.cRxFreq;
            oaReturn[15] = this.cRxStart;
            oaReturn[16] = this.cRxDuration;
            oaReturn[17] = this.cRxDose;
            oaReturn[18] = this.cRxReps;
            oaReturn[19] = this.cRxForceEx;
            oaReturn[20] = this.cRxInvName2;
            oaReturn[21] = this.cRxRoute2;
            oaReturn[22] = this.cRxFreq2;
            oaReturn[23] = this.cRxStart2;
            oaReturn[24] = this.cRxDuration2;
            oaReturn[25] = this.cRxDose2;
            oaReturn[26] = this.cRxReps2;
            oaReturn[27] = this.cRxForceEx2;
            oaReturn[28] = this.cRxInvName3;
            oaReturn[29] = this.cRxRoute3;
            oaReturn[30] = this.cRxFreq3;
            oaReturn[31] = this.cRxStart3;
            oaReturn[32] = this.cRxDuration3;
            oaReturn[33] = this.cRxDose3;
            oaReturn[34] = this.cRxReps3;
            oaReturn[35] = this.cRxForceEx3;
            oaReturn[36] = this.cRxInvName4;
            oaReturn[37] = this.cRxRoute4;
            oaReturn[38] = this.cRxFreq4;
            oaReturn[39] = this.cRxStart4;
            oaReturn[40] = this.cRxDuration4;
            oaReturn[41] = this.cRxDose4;
            oaReturn[42] = this.cRxReps4;
            oaReturn[43] = this.cRxForceEx4;
            
            // The slots hold boxed numbers and immutable strings, so the array does not follow
            // later changes to the record.
            return oaReturn;
	    }
	    set
	    {
            // Slots 0, 2 and 3 are ignored because those fields are constants with no setter. Each
            // slot is unboxed to the exact property type, so slot 1 must hold a boxed int and
            // slots 5, 6, 8 and 9 a boxed byte; a boxed int in a byte slot throws
            // InvalidCastException.
            this.Herd = (int)value[1];
            // The array needs at least 44 elements. Fields are written one at a time in index
            // order, so an exception part-way leaves the earlier fields already changed.
            this.Name = (string)value[4];
            this.Spare1 = (byte)value[5];
            this.Spare2 = (byte)value[6];
            this.TransDate = (int)value[7];
            this.Seq = (byte)value[8];
            this.bVer = (byte)value[9];
            this.EACode = (string)value[10];
            // Each text slot goes through the same setter guard as a direct property assignment,
            // including the deleted-field check.
            this.cRxStages = (string)value[11];
            this.cRxInvName = (string)value[12];
            this.cRxRoute = (string)value[13];
            this.cRxFreq = (string)value[14];
            this.cRxStart = (string)value[15];
            this.cRxDuration = (string)value[16];
            this.cRxDose = (string)value[17];
            this.cRxReps = (string)value[18];
            this.cRxForceEx = (string)value[19];
            this.cRxInvName2 = (string)value[20];
            this.cRxRoute2 = (string)value[21];
            this.cRxFreq2 = (string)value[22];
            this.cRxStart2 = (string)value[23];
            this.cRxDuration2 = (string)value[24];
            this.cRxDose2 = (string)value[25];
            this.cRxReps2 = (string)value[26];
            this.cRxForceEx2 = (string)value[27];
            this.cRxInvName3 = (string)value[28];
            this.cRxRoute3 = (string)value[29];
            this.cRxFreq3 = (string)value[30];
            this.cRxStart3 = (string)value[31];
            this.cRxDuration3 = (string)value[32];
            this.cRxDose3 = (string)value[33];
            this.cRxReps3 = (string)value[34];
            this.cRxForceEx3 = (string)value[35];
            this.cRxInvName4 = (string)value[36];
            this.cRxRoute4 = (string)value[37];
            this.cRxFreq4 = (string)value[38];
            this.cRxStart4 = (string)value[39];
            this.cRxDuration4 = (string)value[40];
            this.cRxDose4 = (string)value[41];
            this.cRxReps4 = (string)value[42];
            this.cRxForceEx4 = (string)value[43];
	    }
    }
    /// <summary>
    /// Returns a cloned IDB4Record of this IDB4Record.
    /// </summary>
    /// <returns>Cloned Record.</returns>
    [DB4RecordToolGendAttribute()]
    public object Clone()
    {
        // Starts from a new instance, which has no stream until one is attached below.
        RxRoutine DB4RecClone = new RxRoutine();

        // Version and stored length are copied as plain values.
        DB4RecClone._DB4Rec_nVerN = _DB4Rec_nVerN;
        DB4RecClone._DB4Rec_nRecLth = _DB4Rec_nRecLth;
        // When the source has no record bytes, the clone is left without a stream too, and its
        // non-constant getters throw just as the source's do.
        if ( _DB4Rec_baDataRecord != null )
        {
            // Array.Clone on a byte array copies every byte, so the clone writes into its own
            // storage and cannot change the source record.
            DB4RecClone._DB4Rec_baDataRecord = (byte[]) _DB4Rec_baDataRecord.Clone();
            // Builds a fresh stream, reader and writer over the copied array. The work buffer is
            // not copied; the clone's WorkBuffer getter allocates its own on demand.
            DB4RecClone._DB4Rec_ms = new MemoryStream( DB4RecClone._DB4Rec_baDataRecord );
            DB4RecClone._DB4Rec_br = new BinaryReader( DB4RecClone._DB4Rec_ms );
            DB4RecClone._DB4Rec_bw = new BinaryWriter( DB4RecClone._DB4Rec_ms );
        }
        
        // Returned as object to satisfy ICloneable; callers cast the result back to RxRoutine.
        return DB4RecClone;
    }
    #endregion GENERIC_ACCESS
    #region INTERNAL_METHODS
    /// <summary>
    /// Checks the memory stream for a null condition.
    /// </summary>

    internal void _DB4Rec_ChkNullGets()
    {
        // The message text is looked up by the key GetNullRec. Every non-constant getter calls
        // this check first, so a read before a record exists fails here rather than inside the DB4
        // helpers.
        if ( _DB4Rec_ms == null ) throw new DB4Exception( DB4.LookUpExpString( "GetNullRec" ) );
    }
    /// <summary>
    /// Checks the memory stream for an empty condition.
    /// </summary>
    /// <param name="nDeleted">Whether or not it's deleted.</param>
    internal void _DB4Rec_ChkEmpty( short nDeleted )
    {
        // Checks the field's deleted marker before creating anything, so a refused write leaves a
        // record-less instance still without a stream.
        if ( nDeleted != 0 ) throw new DB4Exception( DB4.LookUpExpString( "SetDelFld" ) );
        // Runs only when no stream exists; an attached record is written into as it stands.
        if ( _DB4Rec_ms == null ) SetEmpty();
    }
    #endregion
  }
}
