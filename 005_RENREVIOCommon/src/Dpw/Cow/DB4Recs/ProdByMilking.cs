/*
 * Maps one fixed-layout binary record of 105 bytes onto typed properties, with the first 15 bytes
 * forming a five-field key. The static _DB4Rec_Flds table gives each of the 51 fields its byte
 * offset and length. Every accessor looks its field up in that table by index and reads or writes
 * through one MemoryStream, with its BinaryReader and BinaryWriter, over _DB4Rec_baDataRecord.
 * Getters throw a DB4Exception while _DB4Rec_ms is null; setters and InitKey call SetEmpty in that
 * case before going on. The per-field __Length, __RecordOffset and __Type properties, the DB4RF
 * field attributes, the persistence attributes and the index constants all restate the same layout
 * by hand, so they must change together with the table.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.Cow.DB4Recs
{
    [DB4Record(Legacy = true)]
    public partial class ProdByMilking : IDB4Record, ICloneable
    {
       /// <summary>
       /// Version held by this instance, returned by RecVer and copied by Clone. It starts at 0 and
       /// is separate from the constant layout version 1 that RecDefVer reports and GetByteArray
       /// passes on, so the two values can differ for the same object.
       /// </summary>
       private short _DB4Rec_nVerN = 0;
       /// <summary>
       /// Scratch array for one record, built by the WorkBuffer getter on its first read together
       /// with its own stream, reader and writer, and null until then. Clone does not copy it, so a
       /// clone sizes its own buffer the first time WorkBuffer is read.
       /// </summary>
       private byte[] _DB4Rec_baWorkBuffer = null;

       #region " _DB4Rec Declarations
       /// <summary>
       /// Layout version handed to DB4.GetByteArray, reported by RecDefVer and passed to the
       /// DB4RecordPersistRecInfo attribute, so all three places move together when it changes.
       /// </summary>
       private const short _DB4Rec_nCurrVer = 1;
       /// <summary>
       /// Sum of the key field sizes: recno 1 + lHerd 4 + lCtl 4 + lDate 4 + MilkingTime 2 = 15,
       /// which is also the offset of tstr, the first non-key field. Resizing or adding a key field
       /// means redoing this sum.
       /// </summary>
       private const short _DB4Rec_nKeyLth = 15;
       /// <summary>
       /// Count of leading table entries that make up the key; DB4.InitKey receives it with the
       /// table, and the DB4RF fields that carry KeyFieldNumber 1 to 5 are the first five entries
       /// of _DB4Rec_Flds.
       /// </summary>
       private const short _DB4Rec_nKeyFlds = 5;
       /// <summary>
       /// Field count, matching the 51 entries of _DB4Rec_Flds, the index constants 0 to 50 and the
       /// 51 slots of ItemArray. ItemArray writes the number 51 out instead of reading this
       /// constant, so both change together.
       /// </summary>
       private const short _DB4Rec_nFlds = 51;
       /// <summary>
       /// This layout has no bit fields, which is why InitBitFldState, ResetBitFldState and
       /// InitUnusedBitFlds have empty bodies.
       /// </summary>
       private const short _DB4Rec_nBitFlds = 0;
       /// <summary>
       /// Slack added after the computed layout length when the WorkBuffer getter sizes its scratch
       /// array; ExtraBytes reports the same value.
       /// </summary>
       private const short _DB4Rec_nExtraBytes = 50;
       /// <summary>
       /// Default record length. The last field, Delay, sits at offset 104 with length 1, so the
       /// layout ends at 104 + 1 = 105. RecordLth returns this constant instead of computing it
       /// from the table, so a field added or resized at the end requires updating it by hand.
       /// </summary>
       private const short _DB4Rec_nDefRecLth = 105;
       /// <summary>
       /// Type name returned by RecordType and passed to the record-info attribute below.
       /// </summary>
       private const string _DB4Rec_strRecType = "ProdByMilking";
       /// <summary>
       /// Returned by Legacy and repeated in both the class-level DB4Record attribute and the
       /// record-info attribute; the three settings are meant to agree.
       /// </summary>
       private const bool   _DB4Rec_bLegacy = true;

       /// <summary>
       /// Stream over the record bytes that every field accessor hands to DB4. A null value is how
       /// the class tells that no record bytes exist: getters then throw, and setters call SetEmpty
       /// first.
       /// </summary>
       private MemoryStream _DB4Rec_ms;
       /// <summary>
       /// Reader used by every getter over _DB4Rec_ms. Clone builds a new reader over the clone's
       /// own stream instead of sharing this one.
       /// </summary>
       private BinaryReader _DB4Rec_br;
       /// <summary>
       /// Writer used by every setter over the same stream as the reader, so a value written by a
       /// setter is what the matching getter reads back from the shared bytes.
       /// </summary>
       private BinaryWriter _DB4Rec_bw;
       /// <summary>
       /// Clone copies this array, RetrieveKey passes it to DB4.RetrieveKey, and ByteArray returns
       /// this same reference, so writes through that reference change the live record.
       /// </summary>
       private byte[] _DB4Rec_baDataRecord;  // Managed byte array warpper for ms,br and bw
       /// <summary>
       /// Length reported through GetByteArray's out parameter and copied by Clone. It is kept per
       /// instance, separate from the constant default length 105.
       /// </summary>
       private short _DB4Rec_nRecLth;
       /// <summary>
       /// Stream, reader and writer over the work buffer, created only inside the WorkBuffer
       /// getter. Being separate objects from the main trio, their positions move independently of
       /// the stream that the field accessors use.
       /// </summary>
       private MemoryStream _DB4Rec_ms_prealloc;
       private BinaryReader _DB4Rec_br_prealloc;
       private BinaryWriter _DB4Rec_bw_prealloc;

       /// <summary>
       /// Position of each field in _DB4Rec_Flds. The accessors index the table with number
       /// literals equal to these values (lHerd uses _DB4Rec_Flds[1], Delay uses _DB4Rec_Flds[50]),
       /// so inserting a field means renumbering both these constants and every literal after it.
       /// </summary>
       private const short _DB4Rec_recno_Index = 0;
       private const short _DB4Rec_lHerd_Index = 1;
       private const short _DB4Rec_lCtl_Index = 2;
       private const short _DB4Rec_lDate_Index = 3;
       /// <summary>
       /// MilkingTime at index 4 is the fifth and last key field; with _DB4Rec_nKeyFlds = 5 the key
       /// covers entries 0 to 4.
       /// </summary>
       private const short _DB4Rec_MilkingTime_Index = 4;
       private const short _DB4Rec_tstr_Index = 5;
       private const short _DB4Rec_Milk_Index = 6;
       private const short _DB4Rec_AvgMilk_Index = 7;
       private const short _DB4Rec_TimeId_Index = 8;
       private const short _DB4Rec_TimeAttach_Index = 9;
       /// <summary>
       /// Data at index 10 is the first of the five string fields, at indexes 10, 19, 23, 25 and
       /// 26; those entries carry typeof(string), and their accessors pass the table length as well
       /// as the offset.
       /// </summary>
       private const short _DB4Rec_Data_Index = 10;
       private const short _DB4Rec_Conductivity_Index = 11;
       private const short _DB4Rec_Meter_Index = 12;
       private const short _DB4Rec_Activity_Index = 13;
       private const short _DB4Rec_FlowRate_Index = 14;
       private const short _DB4Rec_TimeAtPeakFlow_Index = 15;
       /// <summary>
       /// ItemArray puts each field in the slot equal to its index constant, so slot 16 of that
       /// array is PeakFlowRate.
       /// </summary>
       private const short _DB4Rec_PeakFlowRate_Index = 16;
       private const short _DB4Rec_Duration_Index = 17;
       private const short _DB4Rec_AvgDuration_Index = 18;
       private const short _DB4Rec_Disposition_Index = 19;
       private const short _DB4Rec_Conductivity1_Index = 20;
       private const short _DB4Rec_Conductivity2_Index = 21;
       private const short _DB4Rec_Conductivity3_Index = 22;
       private const short _DB4Rec_Repro_Index = 23;
       private const short _DB4Rec_Smpl_Index = 24;
       private const short _DB4Rec_PCar_Index = 25;
       private const short _DB4Rec_TCar_Index = 26;
       private const short _DB4Rec_Fat_Index = 27;
       private const short _DB4Rec_Pro_Index = 28;
       private const short _DB4Rec_Scc_Index = 29;
       private const short _DB4Rec_Snf_Index = 30;
       private const short _DB4Rec_Lactose_Index = 31;
       private const short _DB4Rec_MUN_Index = 32;
       private const short _DB4Rec_milk305_Index = 33;
       private const short _DB4Rec_MilkingNo_Index = 34;
       private const short _DB4Rec_AssocMilkingDate_Index = 35;
       private const short _DB4Rec_Deviation_Index = 36;
       private const short _DB4Rec_F015_Index = 37;
       private const short _DB4Rec_F030_Index = 38;
       private const short _DB4Rec_F060_Index = 39;
       private const short _DB4Rec_F120_Index = 40;
       private const short _DB4Rec_LowF_Index = 41;
       private const short _DB4Rec_Prep_Index = 42;
       private const short _DB4Rec_Dtod_Index = 43;
       private const short _DB4Rec_Rctr_Index = 44;
       private const short _DB4Rec_FFtime_Index = 45;
       private const short _DB4Rec_FFmlk_Index = 46;
       private const short _DB4Rec_LRmlk_Index = 47;
       private const short _DB4Rec_AmtTimeDetached_Index = 48;
       private const short _DB4Rec_ManualMode_Index = 49;
       /// <summary>
       /// Delay at index 50 is the last entry, and 50 + 1 gives the 51 fields counted in
       /// _DB4Rec_nFlds.
       /// </summary>
       private const short _DB4Rec_Delay_Index = 50;

       /// <summary>
       /// Declarative copy of the layout: each DB4RF field carries the storage type, key position,
       /// string length or constant value of the field of the same name. In this class only
       /// _DB4Rec_DummyToPreventUnreferencedSymbols touches these fields; the accessors go through
       /// _DB4Rec_Flds. ConstValue 3 here is the same value IsCorrectType requires in byte 0.
       /// </summary>
       [DB4RecFld(DB4RecFldType.Byte, ConstValue = 3, KeyFieldNumber = 1)]
       private DB4RF _recno;
       /// <summary>
       /// The three int key fields lHerd, lCtl and lDate take four bytes each, at offsets 1, 5 and
       /// 9, matching their table entries and their __RecordOffset properties.
       /// </summary>
       [DB4RecFld(DB4RecFldType.Int, KeyFieldNumber = 2)]
       private DB4RF _lHerd;
       [DB4RecFld(DB4RecFldType.Int, KeyFieldNumber = 3)]
       private DB4RF _lCtl;
       [DB4RecFld(DB4RecFldType.Int, KeyFieldNumber = 4)]
       private DB4RF _lDate;
       /// <summary>
       /// Last key field. Its two bytes, at offsets 13 and 14, are also the ones IsCorrectType
       /// inspects.
       /// </summary>
       [DB4RecFld(DB4RecFldType.Short, KeyFieldNumber = 5)]
       private DB4RF _MilkingTime;
       /// <summary>
       /// First non-key field, placed directly after the 15-byte key.
       /// </summary>
       [DB4RecFld(DB4RecFldType.Byte)]
       private DB4RF _tstr;
       [DB4RecFld(DB4RecFldType.Short)]
       private DB4RF _Milk;
       [DB4RecFld(DB4RecFldType.Short)]
       private DB4RF _AvgMilk;
       [DB4RecFld(DB4RecFldType.Short)]
       private DB4RF _TimeId;
       [DB4RecFld(DB4RecFldType.Short)]
       private DB4RF _TimeAttach;
       /// <summary>
       /// Eight-byte ASCIIZ string at offset 24. Its Length of 8 must equal both the table entry's
       /// length and Data__Length.
       /// </summary>
       [DB4RecFld(DB4RecFldType.ASCIIZString, Length = 8)]
       private DB4RF _Data;
       [DB4RecFld(DB4RecFldType.Short)]
       private DB4RF _Conductivity;
       [DB4RecFld(DB4RecFldType.Byte)]
       private DB4RF _Meter;
       [DB4RecFld(DB4RecFldType.Short)]
       private DB4RF _Activity;
       [DB4RecFld(DB4RecFldType.Short)]
       private DB4RF _FlowRate;
       [DB4RecFld(DB4RecFldType.Short)]
       private DB4RF _TimeAtPeakFlow;
       [DB4RecFld(DB4RecFldType.Short)]
       private DB4RF _PeakFlowRate;
       [DB4RecFld(DB4RecFldType.Byte)]
       private DB4RF _Duration;
       [DB4RecFld(DB4RecFldType.Byte)]
       private DB4RF _AvgDuration;
       /// <summary>
       /// One-byte ASCIIZ string, like PCar and TCar; a single byte is all the record holds for it,
       /// and what happens to a longer assigned value is decided inside DB4.PutASCIIZString.
       /// </summary>
       [DB4RecFld(DB4RecFldType.ASCIIZString, Length = 1)]
       private DB4RF _Disposition;
       [DB4RecFld(DB4RecFldType.Byte)]
       private DB4RF _Conductivity1;
       [DB4RecFld(DB4RecFldType.Byte)]
       private DB4RF _Conductivity2;
       [DB4RecFld(DB4RecFldType.Byte)]
       private DB4RF _Conductivity3;
       [DB4RecFld(DB4RecFldType.ASCIIZString, Length = 4)]
       private DB4RF _Repro;
       [DB4RecFld(DB4RecFldType.Short)]
       private DB4RF _Smpl;
       [DB4RecFld(DB4RecFldType.ASCIIZString, Length = 1)]
       private DB4RF _PCar;
       [DB4RecFld(DB4RecFldType.ASCIIZString, Length = 1)]
       private DB4RF _TCar;
       [DB4RecFld(DB4RecFldType.Short)]
       private DB4RF _Fat;
       [DB4RecFld(DB4RecFldType.Short)]
       private DB4RF _Pro;
       [DB4RecFld(DB4RecFldType.Short)]
       private DB4RF _Scc;
       [DB4RecFld(DB4RecFldType.Short)]
       private DB4RF _Snf;
       [DB4RecFld(DB4RecFldType.Short)]
       private DB4RF _Lactose;
       [DB4RecFld(DB4RecFldType.Short)]
       private DB4RF _MUN;
       /// <summary>
       /// One of only two non-key int fields, the other being AssocMilkingDate; both take four
       /// bytes and go through GetInt and PutInt.
       /// </summary>
       [DB4RecFld(DB4RecFldType.Int)]
       private DB4RF _milk305;
       [DB4RecFld(DB4RecFldType.Short)]
       private DB4RF _MilkingNo;
       [DB4RecFld(DB4RecFldType.Int)]
       private DB4RF _AssocMilkingDate;
       [DB4RecFld(DB4RecFldType.Short)]
       private DB4RF _Deviation;
       [DB4RecFld(DB4RecFldType.Short)]
       private DB4RF _F015;
       [DB4RecFld(DB4RecFldType.Short)]
       private DB4RF _F030;
       [DB4RecFld(DB4RecFldType.Short)]
       private DB4RF _F060;
       [DB4RecFld(DB4RecFldType.Short)]
       private DB4RF _F120;
       [DB4RecFld(DB4RecFldType.Short)]
       private DB4RF _LowF;
       [DB4RecFld(DB4RecFldType.Short)]
       private DB4RF _Prep;
       [DB4RecFld(DB4RecFldType.Short)]
       private DB4RF _Dtod;
       [DB4RecFld(DB4RecFldType.Byte)]
       private DB4RF _Rctr;
       [DB4RecFld(DB4RecFldType.Byte)]
       private DB4RF _FFtime;
       [DB4RecFld(DB4RecFldType.Short)]
       private DB4RF _FFmlk;
       [DB4RecFld(DB4RecFldType.Short)]
       private DB4RF _LRmlk;
       [DB4RecFld(DB4RecFldType.Short)]
       private DB4RF _AmtTimeDetached;
       [DB4RecFld(DB4RecFldType.Byte)]
       private DB4RF _ManualMode;
       /// <summary>
       /// Last field; it ends the record at byte 105.
       /// </summary>
       [DB4RecFld(DB4RecFldType.Byte)]
       private DB4RF _Delay;

       /// <summary>
       /// Record-info attribute bundles key length 15, version 1, key count 5, 50 extra bytes, type
       /// name, field count 51 and the legacy flag. Each field-info attribute repeats one table
       /// entry's offset, length, init routine, type and index, such as 104, 1 and index 50 for
       /// Delay. The table is what the accessors read; each entry starts with offset and length,
       /// and entries are contiguous, e.g. Data at 24 + 8 = Conductivity at 32. Only recno uses
       /// InitConstByte with boxed byte 3.
       /// </summary>
       [DB4RecordPersistRecInfo(_DB4Rec_nKeyLth, _DB4Rec_nCurrVer, _DB4Rec_nKeyFlds, _DB4Rec_nExtraBytes, _DB4Rec_strRecType, _DB4Rec_nFlds, _DB4Rec_bLegacy)]
       [DB4RecordPersistFldInfo(0, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.Byte, 3, "recno", "recno", "System.Byte", "recno", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
       [DB4RecordPersistFldInfo(15, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "tstr", "tstr", "System.Byte", "tstr", false, 0, false, false, 5, "", "", "", "", "", "", 1)]
       [DB4RecordPersistFldInfo(24, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ASCIIZString, typeof(DB4RecordNullPlaceHolder), "Data", "Data", "System.String", "Data", false, 0, false, false, 10, "", "", "", "", "", "", 1)]
       [DB4RecordPersistFldInfo(47, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "Conductivity2", "Conductivity2", "System.Byte", "Conductivity2", false, 0, false, false, 21, "", "", "", "", "", "", 1)]
       [DB4RecordPersistFldInfo(48, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "Conductivity3", "Conductivity3", "System.Byte", "Conductivity3", false, 0, false, false, 22, "", "", "", "", "", "", 1)]
       [DB4RecordPersistFldInfo(49, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ASCIIZString, typeof(DB4RecordNullPlaceHolder), "Repro", "Repro", "System.String", "Repro", false, 0, false, false, 23, "", "", "", "", "", "", 1)]
       [DB4RecordPersistFldInfo(101, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Short, typeof(DB4RecordNullPlaceHolder), "AmtTimeDetached", "AmtTimeDetached", "System.Int16", "AmtTimeDetached", false, 0, false, false, 48, "", "", "", "", "", "", 1)]
       [DB4RecordPersistFldInfo(103, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "ManualMode", "ManualMode", "System.Byte", "ManualMode", false, 0, false, false, 49, "", "", "", "", "", "", 1)]
       [DB4RecordPersistFldInfo(104, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "Delay", "Delay", "System.Byte", "Delay", false, 0, false, false, 50, "", "", "", "", "", "", 1)]
       private static DB4Fld[] _DB4Rec_Flds = {
         new DB4Fld(0,   1, 0, new Init(DB4.InitConstByte), (byte)3, "recno",            "recno",            typeof(byte),   0, 1, 1),
         new DB4Fld(1,   4, 0, new Init(DB4.InitZero),      null,    "lHerd",            "lHerd",            typeof(int),    0, 1, 4),
         new DB4Fld(5,   4, 0, new Init(DB4.InitZero),      null,    "lCtl",             "lCtl",             typeof(int),    0, 1, 4),
         new DB4Fld(9,   4, 0, new Init(DB4.InitZero),      null,    "lDate",            "lDate",            typeof(int),    0, 1, 4),
         new DB4Fld(13,  2, 0, new Init(DB4.InitZero),      null,    "MilkingTime",      "MilkingTime",      typeof(Int16),  0, 1, 2),
         new DB4Fld(15,  1, 0, new Init(DB4.InitZero),      null,    "tstr",             "tstr",             typeof(byte),   0, 1, 1),
         new DB4Fld(16,  2, 0, new Init(DB4.InitZero),      null,    "Milk",             "Milk",             typeof(Int16),  0, 1, 2),
         new DB4Fld(18,  2, 0, new Init(DB4.InitZero),      null,    "AvgMilk",          "AvgMilk",          typeof(Int16),  0, 1, 2),
         new DB4Fld(20,  2, 0, new Init(DB4.InitZero),      null,    "TimeId",           "TimeId",           typeof(Int16),  0, 1, 2),
         new DB4Fld(22,  2, 0, new Init(DB4.InitZero),      null,    "TimeAttach",       "TimeAttach",       typeof(Int16),  0, 1, 2),
         new DB4Fld(24,  8, 0, new Init(DB4.InitZero),      null,    "Data",             "Data",             typeof(string), 0, 1, 8),
         new DB4Fld(32,  2, 0, new Init(DB4.InitZero),      null,    "Conductivity",     "Conductivity",     typeof(Int16),  0, 1, 2),
         new DB4Fld(34,  1, 0, new Init(DB4.InitZero),      null,    "Meter",            "Meter",            typeof(byte),   0, 1, 1),
         new DB4Fld(35,  2, 0, new Init(DB4.InitZero),      null,    "Activity",         "Activity",         typeof(Int16),  0, 1, 2),
         new DB4Fld(37,  2, 0, new Init(DB4.InitZero),      null,    "FlowRate",         "FlowRate",         typeof(Int16),  0, 1, 2),
         new DB4Fld(39,  2, 0, new Init(DB4.InitZero),      null,    "TimeAtPeakFlow",   "TimeAtPeakFlow",   typeof(Int16),  0, 1, 2),
         new DB4Fld(41,  2, 0, new Init(DB4.InitZero),      null,    "PeakFlowRate",     "PeakFlowRate",     typeof(Int16),  0, 1, 2),
         new DB4Fld(43,  1, 0, new Init(DB4.InitZero),      null,    "Duration",         "Duration",         typeof(byte),   0, 1, 1),
         new DB4Fld(44,  1, 0, new Init(DB4.InitZero),      null,    "AvgDuration",      "AvgDuration",      typeof(byte),   0, 1, 1),
         new DB4Fld(45,  1, 0, new Init(DB4.InitZero),      null,    "Disposition",      "Disposition",      typeof(string), 0, 1, 1),
         new DB4Fld(46,  1, 0, new Init(DB4.InitZero),      null,    "Conductivity1",    "Conductivity1",    typeof(byte),   0, 1, 1),
         new DB4Fld(47,  1, 0, new Init(DB4.InitZero),      null,    "Conductivity2",    "Conductivity2",    typeof(byte),   0, 1, 1),
         new DB4Fld(48,  1, 0, new Init(DB4.InitZero),      null,    "Conductivity3",    "Conductivity3",    typeof(byte),   0, 1, 1),
         new DB4Fld(49,  4, 0, new Init(DB4.InitZero),      null,    "Repro",            "Repro",            typeof(string), 0, 1, 4),
         new DB4Fld(53,  2, 0, new Init(DB4.InitZero),      null,    "Smpl",             "Smpl",             typeof(Int16),  0, 1, 2),
         new DB4Fld(55,  1, 0, new Init(DB4.InitZero),      null,    "PCar",             "PCar",             typeof(string), 0, 1, 1),
         new DB4Fld(56,  1, 0, new Init(DB4.InitZero),      null,    "TCar",             "TCar",             typeof(string), 0, 1, 1),
         new DB4Fld(57,  2, 0, new Init(DB4.InitZero),      null,    "Fat",              "Fat",              typeof(Int16),  0, 1, 2),
         new DB4Fld(59,  2, 0, new Init(DB4.InitZero),      null,    "Pro",              "Pro",              typeof(Int16),  0, 1, 2),
         new DB4Fld(61,  2, 0, new Init(DB4.InitZero),      null,    "Scc",              "Scc",              typeof(Int16),  0, 1, 2),
         new DB4Fld(63,  2, 0, new Init(DB4.InitZero),      null,    "Snf",              "Snf",              typeof(Int16),  0, 1, 2),
         new DB4Fld(65,  2, 0, new Init(DB4.InitZero),      null,    "Lactose",          "Lactose",          typeof(Int16),  0, 1, 2),
         new DB4Fld(67,  2, 0, new Init(DB4.InitZero),      null,    "MUN",              "MUN",              typeof(Int16),  0, 1, 2),
         new DB4Fld(69,  4, 0, new Init(DB4.InitZero),      null,    "milk305",          "milk305",          typeof(int),    0, 1, 4),
         new DB4Fld(73,  2, 0, new Init(DB4.InitZero),      null,    "MilkingNo",        "MilkingNo",        typeof(Int16),  0, 1, 2),
         new DB4Fld(75,  4, 0, new Init(DB4.InitZero),      null,    "AssocMilkingDate", "AssocMilkingDate", typeof(int),    0, 1, 4),
         new DB4Fld(79,  2, 0, new Init(DB4.InitZero),      null,    "Deviation",        "Deviation",        typeof(Int16),  0, 1, 2),
         new DB4Fld(81,  2, 0, new Init(DB4.InitZero),      null,    "F015",             "F015",             typeof(Int16),  0, 1, 2),
         new DB4Fld(83,  2, 0, new Init(DB4.InitZero),      null,    "F030",             "F030",             typeof(Int16),  0, 1, 2),
         new DB4Fld(85,  2, 0, new Init(DB4.InitZero),      null,    "F060",             "F060",             typeof(Int16),  0, 1, 2),
         new DB4Fld(87,  2, 0, new Init(DB4.InitZero),      null,    "F120",             "F120",             typeof(Int16),  0, 1, 2),
         new DB4Fld(89,  2, 0, new Init(DB4.InitZero),      null,    "LowF",             "LowF",             typeof(Int16),  0, 1, 2),
         new DB4Fld(91,  2, 0, new Init(DB4.InitZero),      null,    "Prep",             "Prep",             typeof(Int16),  0, 1, 2),
         new DB4Fld(93,  2, 0, new Init(DB4.InitZero),      null,    "Dtod",             "Dtod",             typeof(Int16),  0, 1, 2),
         new DB4Fld(95,  1, 0, new Init(DB4.InitZero),      null,    "Rctr",             "Rctr",             typeof(byte),   0, 1, 1),
         new DB4Fld(96,  1, 0, new Init(DB4.InitZero),      null,    "FFtime",           "FFtime",           typeof(byte),   0, 1, 1),
         new DB4Fld(97,  2, 0, new Init(DB4.InitZero),      null,    "FFmlk",            "FFmlk",            typeof(Int16),  0, 1, 2),
         new DB4Fld(99,  2, 0, new Init(DB4.InitZero),      null,    "LRmlk",            "LRmlk",            typeof(Int16),  0, 1, 2),
         new DB4Fld(101, 2, 0, new Init(DB4.InitZero),      null,    "AmtTimeDetached",  "AmtTimeDetached",  typeof(Int16),  0, 1, 2),
         new DB4Fld(103, 1, 0, new Init(DB4.InitZero),      null,    "ManualMode",       "ManualMode",       typeof(byte),   0, 1, 1),
         new DB4Fld(104, 1, 0, new Init(DB4.InitZero),      null,    "Delay",            "Delay",            typeof(byte),   0, 1, 1),
      };
       #endregion

       // ********************
       // IDB4Record Interface implementation
       // *******************

       public bool IsCorrectType(byte[] aRec)
       {
// Accepts raw bytes when byte 0 holds the recno constant 3 and the MilkingTime bytes at offsets 13
// and 14 are not both low: byte 13 above 0, or byte 14 above 1. For example, bytes 13 and 14 of
// (0, 0) or (0, 1) reject the record, while (0, 2) or (4, 0) accept it. The array must hold at
// least 15 bytes, or the indexing throws IndexOutOfRangeException; a null array throws
// NullReferenceException.
if (aRec[0] == 3 && (aRec[13] > 0 || aRec[14] > 1))
    return true;
else
    return false;
       }

       /// <summary>
       /// Empty body: calling it changes neither the record bytes nor the streams.
       /// </summary>
       public void PostRead()
       {
       }

       #region " Tool gen methods & properties for 1 fld"
       /// <summary>
       /// Metadata for recno that restates its table entry: length 1, one repetition, offset 0,
       /// constant, byte. Each field has this same five-property set, and none of the values is
       /// read from _DB4Rec_Flds, so they must be kept equal to the table by hand.
       /// </summary>
       [DB4RecordToolGendProp()]
       public int recno__Length
           { get { return 1; } }
       [DB4RecordToolGendProp()]
       public int recno__Reps
           { get { return 1; } }
       [DB4RecordToolGendProp()]
       public int recno__RecordOffset
           { get { return 0; } }
       [DB4RecordToolGendProp()]
       public bool recno__IsConstant
           { get { return true; } }
       [DB4RecordToolGendProp()]
       public Type recno__Type
           { get { return typeof(byte); } }

       [DB4RecordField()]
       [DB4RecordToolGendProp()]
       public byte recno
       {
       get
       {
           // Returns the boxed constant stored in table entry 0 instead of reading record byte 0,
           // so it works when no stream exists and skips _DB4Rec_ChkNullGets. The unboxing cast
           // succeeds because the table boxes the value as (byte)3, and the property has no
           // setter.
           return (byte)_DB4Rec_Flds[0].oConstData;
       }
       }
       /// <summary>
       /// lHerd occupies bytes 1 to 4, directly after the one-byte recno.
       /// </summary>
       [DB4RecordToolGendProp()]
    public int lHerd__Length
        {
        get
            {
                return 4;
            }
        }
    [DB4RecordToolGendProp()]
    public int lHerd__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int lHerd__RecordOffset
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public bool lHerd__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type lHerd__Type
        {
        get
            {
                return typeof(int);
            }
        }
    [DB4RecordField()]
    [DB4RecordToolGendProp()]
    public int lHerd
        {
        get
            {
                // Throws a DB4Exception when no stream exists, before DB4.GetInt could be handed a
                // null stream and reader.
                _DB4Rec_ChkNullGets();
                // The offset comes from table entry 1 (value 1), not from lHerd__RecordOffset, so
                // the table alone decides where the value is read.
                return DB4.GetInt(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
        set
            {
                // Rejects the write when the table entry's nDeletedVerN is nonzero; otherwise it
                // makes sure a stream exists before PutInt runs.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);
                // Writes through the shared writer at the table offset, so the getter reads the
                // new value back from the same bytes.
                DB4.PutInt(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_bw,
                value);
            }
        }
    /// <summary>
    /// lCtl is the second int key field, at offset 5 = 1 + 4, right after lHerd.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int lCtl__Length
        {
        get
            {
                return 4;
            }
        }
    [DB4RecordToolGendProp()]
    public int lCtl__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int lCtl__RecordOffset
        {
        get
            {
                return 5;
            }
        }
    [DB4RecordToolGendProp()]
    public bool lCtl__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type lCtl__Type
        {
        get
            {
                return typeof(int);
            }
        }
    [DB4RecordField()]
    [DB4RecordToolGendProp()]
    public int lCtl
        {
        get
            {
                _DB4Rec_ChkNullGets();
                // Reads through table entry 2; like every getter except recno, it first checks
                // that a stream exists.
                return DB4.GetInt(_DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
        set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_bw,
                value);
            }
        }
    /// <summary>
    /// Third int key field at offset 9 = 5 + 4; its end at 13 is where MilkingTime begins.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int lDate__Length
        {
        get
            {
                return 4;
            }
        }
    [DB4RecordToolGendProp()]
    public int lDate__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int lDate__RecordOffset
        {
        get
            {
                return 9;
            }
        }
    [DB4RecordToolGendProp()]
    public bool lDate__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type lDate__Type
        {
        get
            {
                return typeof(int);
            }
        }
    [DB4RecordField()]
    [DB4RecordToolGendProp()]
    public int lDate
        {
        get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
        set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw,
                value);
            }
        }
    /// <summary>
    /// Two-byte key field at offset 13, which ends the key at 13 + 2 = 15, the value of
    /// _DB4Rec_nKeyLth.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int MilkingTime__Length
        {
        get
            {
                return 2;
            }
        }
    [DB4RecordToolGendProp()]
    public int MilkingTime__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int MilkingTime__RecordOffset
        {
        get
            {
                return 13;
            }
        }
    [DB4RecordToolGendProp()]
    public bool MilkingTime__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type MilkingTime__Type
        {
        get
            {
                return typeof(Int16);
            }
        }
    [DB4RecordField()]
    [DB4RecordToolGendProp()]
    public Int16 MilkingTime
        {
        get
            {
                _DB4Rec_ChkNullGets();
                // Every Int16 field goes through GetShort and PutShort, so the property type must
                // match the typeof(Int16) in table entry 4 and in MilkingTime__Type.
                return DB4.GetShort(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
        set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_bw,
                value);
            }
        }
    /// <summary>
    /// First non-key field, one byte at offset 15. Its __IsConstant is false, as for every field
    /// except recno.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int tstr__Length
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int tstr__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int tstr__RecordOffset
        {
        get
            {
                return 15;
            }
        }
    [DB4RecordToolGendProp()]
    public bool tstr__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type tstr__Type
        {
        get
            {
                return typeof(byte);
            }
        }
    [DB4RecordField()]
    [DB4RecordToolGendProp()]
    public byte tstr
        {
        get
            {
                _DB4Rec_ChkNullGets();
                // Byte fields use GetByte and PutByte, holding values from 0 to 255 with no sign.
                return DB4.GetByte(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
        set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_bw,
                value);
            }
        }
    /// <summary>
    /// Two-byte field at 16 = 15 + 1, just after tstr.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int Milk__Length
        {
        get
            {
                return 2;
            }
        }
    [DB4RecordToolGendProp()]
    public int Milk__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int Milk__RecordOffset
        {
        get
            {
                return 16;
            }
        }
    [DB4RecordToolGendProp()]
    public bool Milk__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type Milk__Type
        {
        get
            {
                return typeof(Int16);
            }
        }
    [DB4RecordField()]
    [DB4RecordToolGendProp()]
    public Int16 Milk
        {
        get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
        set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
                // Setting Milk on an instance without a stream first runs SetEmpty through
                // _DB4Rec_ChkEmpty, so a write can be the first operation on a new object.
                DB4.PutShort(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_bw,
                value);
            }
        }
    /// <summary>
    /// AvgMilk at 18 = 16 + 2 follows Milk directly.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int AvgMilk__Length
        {
        get
            {
                return 2;
            }
        }
    [DB4RecordToolGendProp()]
    public int AvgMilk__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int AvgMilk__RecordOffset
        {
        get
            {
                return 18;
            }
        }
    [DB4RecordToolGendProp()]
    public bool AvgMilk__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type AvgMilk__Type
        {
        get
            {
                return typeof(Int16);
            }
        }
    [DB4RecordField()]
    [DB4RecordToolGendProp()]
    public Int16 AvgMilk
        {
        get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
        set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_bw,
                value);
            }
        }
    /// <summary>
    /// TimeId at 20 follows AvgMilk at 18 + 2.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int TimeId__Length
        {
        get
            {
                return 2;
            }
        }
    [DB4RecordToolGendProp()]
    public int TimeId__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int TimeId__RecordOffset
        {
        get
            {
                return 20;
            }
        }
    [DB4RecordToolGendProp()]
    public bool TimeId__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type TimeId__Type
        {
        get
            {
                return typeof(Int16);
            }
        }
    [DB4RecordToolGendProp()]
    [DB4RecordField()]
    public Int16 TimeId
        {
        get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
        set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_bw,
                value);
            }
        }
    /// <summary>
    /// TimeAttach at 22 is the last two-byte field before the eight-byte Data string at 24.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int TimeAttach__Length
        {
        get
            {
                return 2;
            }
        }
    [DB4RecordToolGendProp()]
    public int TimeAttach__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int TimeAttach__RecordOffset
        {
        get
            {
                return 22;
            }
        }
    [DB4RecordToolGendProp()]
    public bool TimeAttach__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type TimeAttach__Type
        {
        get
            {
                return typeof(Int16);
            }
        }
    [DB4RecordToolGendProp()]
    [DB4RecordField()]
    public Int16 TimeAttach
        {
        get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[9].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
        set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[9].nOffset, _DB4Rec_ms, _DB4Rec_bw,
                value);
            }
        }
    /// <summary>
    /// Data spans bytes 24 to 31 (length 8), so Conductivity begins at 32.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int Data__Length
        {
        get
            {
                return 8;
            }
        }
    [DB4RecordToolGendProp()]
    public int Data__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int Data__RecordOffset
        {
        get
            {
                return 24;
            }
        }
    [DB4RecordToolGendProp()]
    public bool Data__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type Data__Type
        {
        get
            {
                return typeof(string);
            }
        }
    [DB4RecordField()]
    [DB4RecordToolGendProp()]
    public string Data {
        get
        {
        _DB4Rec_ChkNullGets();
        // String getters pass the table length along with the offset, so DB4.GetASCIIZString is
        // confined to the 8 bytes of this field.
        return DB4.GetASCIIZString( _DB4Rec_Flds[10].nOffset,_DB4Rec_Flds[10].nLth,
        _DB4Rec_ms,_DB4Rec_br);
        }
        set
        {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN);
        // The same 8-byte length goes to DB4.PutASCIIZString; how a longer or null value is stored
        // is left to that call.
        DB4.PutASCIIZString( _DB4Rec_Flds[10].nOffset,
        _DB4Rec_Flds[10].nLth,_DB4Rec_ms,_DB4Rec_bw,value);
        }
    }
    /// <summary>
    /// Two-byte Conductivity at 32, distinct from the one-byte Conductivity1 to Conductivity3 at 46
    /// to 48.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int Conductivity__Length
        {
        get
            {
                return 2;
            }
        }
    [DB4RecordToolGendProp()]
    public int Conductivity__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int Conductivity__RecordOffset
        {
        get
            {
                return 32;
            }
        }
    [DB4RecordToolGendProp()]
    public bool Conductivity__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type Conductivity__Type
        {
        get
            {
                return typeof(Int16);
            }
        }
    [DB4RecordToolGendProp()]
    [DB4RecordField()]
    public Int16 Conductivity
        {
        get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
        set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_bw,
                value);
            }
        }
    /// <summary>
    /// Meter is one byte at 34, between Conductivity (32, two bytes) and Activity at 35.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int Meter__Length
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int Meter__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int Meter__RecordOffset
        {
        get
            {
                return 34;
            }
        }
    [DB4RecordToolGendProp()]
    public bool Meter__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type Meter__Type
        {
        get
            {
                return typeof(byte);
            }
        }
    [DB4RecordToolGendProp()]
    [DB4RecordField()]
    public byte Meter
        {
        get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
        set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_bw,
                value);
            }
        }
    /// <summary>
    /// Activity at 35 = 34 + 1, so from here on the two-byte fields begin at odd offsets.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int Activity__Length
        {
        get
            {
                return 2;
            }
        }
    [DB4RecordToolGendProp()]
    public int Activity__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int Activity__RecordOffset
        {
        get
            {
                return 35;
            }
        }
    [DB4RecordToolGendProp()]
    public bool Activity__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type Activity__Type
        {
        get
            {
                return typeof(Int16);
            }
        }
    [DB4RecordToolGendProp()]
    [DB4RecordField()]
    public Int16 Activity
        {
        get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
        set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_bw,
                value);
            }
        }
    /// <summary>
    /// FlowRate at 37 = 35 + 2.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int FlowRate__Length
        {
        get
            {
                return 2;
            }
        }
    [DB4RecordToolGendProp()]
    public int FlowRate__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int FlowRate__RecordOffset
        {
        get
            {
                return 37;
            }
        }
    [DB4RecordToolGendProp()]
    public bool FlowRate__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type FlowRate__Type
        {
        get
            {
                return typeof(Int16);
            }
        }
    [DB4RecordField()]
    [DB4RecordToolGendProp()]
    public Int16 FlowRate
        {
        get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
        set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_bw,
                value);
            }
        }
    /// <summary>
    /// TimeAtPeakFlow at 39 = 37 + 2.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int TimeAtPeakFlow__Length
        {
        get
            {
                return 2;
            }
        }
    [DB4RecordToolGendProp()]
    public int TimeAtPeakFlow__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int TimeAtPeakFlow__RecordOffset
        {
        get
            {
                return 39;
            }
        }
    [DB4RecordToolGendProp()]
    public bool TimeAtPeakFlow__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type TimeAtPeakFlow__Type
        {
        get
            {
                return typeof(Int16);
            }
        }
    [DB4RecordField()]
    [DB4RecordToolGendProp()]
    public Int16 TimeAtPeakFlow
        {
        get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
        set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_bw,
                value);
            }
        }
    /// <summary>
    /// PeakFlowRate at 41; its two bytes end at 43, where Duration starts.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int PeakFlowRate__Length
        {
        get
            {
                return 2;
            }
        }
    [DB4RecordToolGendProp()]
    public int PeakFlowRate__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int PeakFlowRate__RecordOffset
        {
        get
            {
                return 41;
            }
        }
    [DB4RecordToolGendProp()]
    public bool PeakFlowRate__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type PeakFlowRate__Type
        {
        get
            {
                return typeof(Int16);
            }
        }
    [DB4RecordToolGendProp()]
    [DB4RecordField()]
    public Int16 PeakFlowRate
        {
        get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
        set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_bw,
                value);
            }
        }
    /// <summary>
    /// Duration and AvgDuration are adjacent single bytes at 43 and 44.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int Duration__Length
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int Duration__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int Duration__RecordOffset
        {
        get
            {
                return 43;
            }
        }
    [DB4RecordToolGendProp()]
    public bool Duration__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type Duration__Type
        {
        get
            {
                return typeof(byte);
            }
        }
    [DB4RecordToolGendProp()]
    [DB4RecordField()]
    public byte Duration
        {
        get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
        set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_bw,
                value);
            }
        }
    /// <summary>
    /// AvgDuration at 44 ends at 45, where the one-byte Disposition string begins.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int AvgDuration__Length
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int AvgDuration__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int AvgDuration__RecordOffset
        {
        get
            {
                return 44;
            }
        }
    [DB4RecordToolGendProp()]
    public bool AvgDuration__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type AvgDuration__Type
        {
        get
            {
                return typeof(byte);
            }
        }
    [DB4RecordField()]
    [DB4RecordToolGendProp()]
    public byte AvgDuration
        {
        get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
        set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_bw,
                value);
            }
        }
    /// <summary>
    /// One-byte string at 45; reading it goes through GetASCIIZString with length 1.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int Disposition__Length
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int Disposition__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int Disposition__RecordOffset
        {
        get
            {
                return 45;
            }
        }
    [DB4RecordToolGendProp()]
    public bool Disposition__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type Disposition__Type
        {
        get
            {
                return typeof(string);
            }
        }
    [DB4RecordToolGendProp()]
    [DB4RecordField()]
    public string Disposition {
        get
        {
        _DB4Rec_ChkNullGets();
        // Offset 45 and length 1 both come from table entry 19, so changing this field's size
        // means editing only that entry, Disposition__Length and the DB4RF attribute.
        return DB4.GetASCIIZString( _DB4Rec_Flds[19].nOffset,_DB4Rec_Flds[19].nLth,
        _DB4Rec_ms,_DB4Rec_br);
        }
        set
        {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[19].nDeletedVerN);
        DB4.PutASCIIZString( _DB4Rec_Flds[19].nOffset,
        _DB4Rec_Flds[19].nLth,_DB4Rec_ms,_DB4Rec_bw,value);
        }
    }
    /// <summary>
    /// Conductivity1 to Conductivity3 are three single bytes at 46, 47 and 48.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int Conductivity1__Length
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int Conductivity1__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int Conductivity1__RecordOffset
        {
        get
            {
                return 46;
            }
        }
    [DB4RecordToolGendProp()]
    public bool Conductivity1__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type Conductivity1__Type
        {
        get
            {
                return typeof(byte);
            }
        }
    [DB4RecordField()]
    [DB4RecordToolGendProp()]
    public byte Conductivity1
        {
        get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
        set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[20].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_bw,
                value);
            }
        }
    /// <summary>
    /// Byte at 47; its offset is also recorded in a field-info attribute on the table, so both must
    /// move together.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int Conductivity2__Length
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int Conductivity2__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int Conductivity2__RecordOffset
        {
        get
            {
                return 47;
            }
        }
    [DB4RecordToolGendProp()]
    public bool Conductivity2__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type Conductivity2__Type
        {
        get
            {
                return typeof(byte);
            }
        }
    [DB4RecordField()]
    [DB4RecordToolGendProp()]
    public byte Conductivity2
        {
        get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[21].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
        set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[21].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[21].nOffset, _DB4Rec_ms, _DB4Rec_bw,
                value);
            }
        }
    /// <summary>
    /// Byte at 48, just before the four-byte Repro string at 49.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int Conductivity3__Length
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int Conductivity3__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int Conductivity3__RecordOffset
        {
        get
            {
                return 48;
            }
        }
    [DB4RecordToolGendProp()]
    public bool Conductivity3__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type Conductivity3__Type
        {
        get
            {
                return typeof(byte);
            }
        }
    [DB4RecordField()]
    [DB4RecordToolGendProp()]
    public byte Conductivity3
        {
        get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[22].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
        set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[22].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[22].nOffset, _DB4Rec_ms, _DB4Rec_bw,
                value);
            }
        }
    /// <summary>
    /// Four-byte string at 49, ending at 53 where Smpl begins.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int Repro__Length
        {
        get
            {
                return 4;
            }
        }
    [DB4RecordToolGendProp()]
    public int Repro__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int Repro__RecordOffset
        {
        get
            {
                return 49;
            }
        }
    [DB4RecordToolGendProp()]
    public bool Repro__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type Repro__Type
        {
        get
            {
                return typeof(string);
            }
        }
    [DB4RecordField()]
    [DB4RecordToolGendProp()]
    public string Repro {
        get
        {
        _DB4Rec_ChkNullGets();
        return DB4.GetASCIIZString( _DB4Rec_Flds[23].nOffset,_DB4Rec_Flds[23].nLth,
        _DB4Rec_ms,_DB4Rec_br);
        }
        set
        {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[23].nDeletedVerN);
        // The write is bounded by table entry 23's length of 4.
        DB4.PutASCIIZString( _DB4Rec_Flds[23].nOffset,
        _DB4Rec_Flds[23].nLth,_DB4Rec_ms,_DB4Rec_bw,value);
        }
    }
    /// <summary>
    /// Smpl is a two-byte field at 53 = 49 + 4.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int Smpl__Length
        {
        get
            {
                return 2;
            }
        }
    [DB4RecordToolGendProp()]
    public int Smpl__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int Smpl__RecordOffset
        {
        get
            {
                return 53;
            }
        }
    [DB4RecordToolGendProp()]
    public bool Smpl__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type Smpl__Type
        {
        get
            {
                return typeof(Int16);
            }
        }
    [DB4RecordField()]
    [DB4RecordToolGendProp()]
    public Int16 Smpl
        {
        get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[24].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
        set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[24].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[24].nOffset, _DB4Rec_ms, _DB4Rec_bw,
                value);
            }
        }
    /// <summary>
    /// PCar and TCar are one-byte strings at 55 and 56.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int PCar__Length
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int PCar__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int PCar__RecordOffset
        {
        get
            {
                return 55;
            }
        }
    [DB4RecordToolGendProp()]
    public bool PCar__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type PCar__Type
        {
        get
            {
                return typeof(string);
            }
        }
    [DB4RecordField()]
    [DB4RecordToolGendProp()]
    public string PCar {
        get
        {
        _DB4Rec_ChkNullGets();
        return DB4.GetASCIIZString( _DB4Rec_Flds[25].nOffset,_DB4Rec_Flds[25].nLth,
        _DB4Rec_ms,_DB4Rec_br);
        }
        set
        {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[25].nDeletedVerN);
        DB4.PutASCIIZString( _DB4Rec_Flds[25].nOffset,
        _DB4Rec_Flds[25].nLth,_DB4Rec_ms,_DB4Rec_bw,value);
        }
    }
    /// <summary>
    /// TCar at 56 is the last string field in the layout.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int TCar__Length
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int TCar__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int TCar__RecordOffset
        {
        get
            {
                return 56;
            }
        }
    [DB4RecordToolGendProp()]
    public bool TCar__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type TCar__Type
        {
        get
            {
                return typeof(string);
            }
        }
    [DB4RecordField()]
    [DB4RecordToolGendProp()]
    public string TCar {
        get
        {
        _DB4Rec_ChkNullGets();
        return DB4.GetASCIIZString( _DB4Rec_Flds[26].nOffset,_DB4Rec_Flds[26].nLth,
        _DB4Rec_ms,_DB4Rec_br);
        }
        set
        {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[26].nDeletedVerN);
        DB4.PutASCIIZString( _DB4Rec_Flds[26].nOffset,
        _DB4Rec_Flds[26].nLth,_DB4Rec_ms,_DB4Rec_bw,value);
        }
    }
    /// <summary>
    /// Fat through MUN are six consecutive two-byte fields at 57, 59, 61, 63, 65 and 67.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int Fat__Length
        {
        get
            {
                return 2;
            }
        }
    [DB4RecordToolGendProp()]
    public int Fat__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int Fat__RecordOffset
        {
        get
            {
                return 57;
            }
        }
    [DB4RecordToolGendProp()]
    public bool Fat__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type Fat__Type
        {
        get
            {
                return typeof(Int16);
            }
        }
    [DB4RecordField()]
    [DB4RecordToolGendProp()]
    public Int16 Fat
        {
        get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[27].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
        set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[27].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[27].nOffset, _DB4Rec_ms, _DB4Rec_bw,
                value);
            }
        }
    /// <summary>
    /// Pro at 59 = 57 + 2.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int Pro__Length
        {
        get
            {
                return 2;
            }
        }
    [DB4RecordToolGendProp()]
    public int Pro__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int Pro__RecordOffset
        {
        get
            {
                return 59;
            }
        }
    [DB4RecordToolGendProp()]
    public bool Pro__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type Pro__Type
        {
        get
            {
                return typeof(Int16);
            }
        }
    [DB4RecordField()]
    [DB4RecordToolGendProp()]
    public Int16 Pro
        {
        get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[28].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
        set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[28].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[28].nOffset, _DB4Rec_ms, _DB4Rec_bw,
                value);
            }
        }
    /// <summary>
    /// Scc at 61 = 59 + 2.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int Scc__Length
        {
        get
            {
                return 2;
            }
        }
    [DB4RecordToolGendProp()]
    public int Scc__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int Scc__RecordOffset
        {
        get
            {
                return 61;
            }
        }
    [DB4RecordToolGendProp()]
    public bool Scc__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type Scc__Type
        {
        get
            {
                return typeof(Int16);
            }
        }
    [DB4RecordField()]
    [DB4RecordToolGendProp()]
    public Int16 Scc
        {
        get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[29].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
        set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[29].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[29].nOffset, _DB4Rec_ms, _DB4Rec_bw,
                value);
            }
        }
    /// <summary>
    /// Snf at 63 = 61 + 2.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int Snf__Length
        {
        get
            {
                return 2;
            }
        }
    [DB4RecordToolGendProp()]
    public int Snf__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int Snf__RecordOffset
        {
        get
            {
                return 63;
            }
        }
    [DB4RecordToolGendProp()]
    public bool Snf__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type Snf__Type
        {
        get
            {
                return typeof(Int16);
            }
        }
    [DB4RecordField()]
    [DB4RecordToolGendProp()]
    public Int16 Snf
        {
        get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[30].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
        set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[30].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[30].nOffset, _DB4Rec_ms, _DB4Rec_bw,
                value);
            }
        }
    /// <summary>
    /// Lactose at 65 = 63 + 2.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int Lactose__Length
        {
        get
            {
                return 2;
            }
        }
    [DB4RecordToolGendProp()]
    public int Lactose__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int Lactose__RecordOffset
        {
        get
            {
                return 65;
            }
        }
    [DB4RecordToolGendProp()]
    public bool Lactose__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type Lactose__Type
        {
        get
            {
                return typeof(Int16);
            }
        }
    [DB4RecordField()]
    [DB4RecordToolGendProp()]
    public Int16 Lactose
        {
        get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[31].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
        set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[31].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[31].nOffset, _DB4Rec_ms, _DB4Rec_bw,
                value);
            }
        }
    /// <summary>
    /// MUN at 67; its end at 69 is where the four-byte milk305 starts.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int MUN__Length
        {
        get
            {
                return 2;
            }
        }
    [DB4RecordToolGendProp()]
    public int MUN__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int MUN__RecordOffset
        {
        get
            {
                return 67;
            }
        }
    [DB4RecordToolGendProp()]
    public bool MUN__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type MUN__Type
        {
        get
            {
                return typeof(Int16);
            }
        }
    [DB4RecordField()]
    [DB4RecordToolGendProp()]
    public Int16 MUN
        {
        get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[32].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
        set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[32].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[32].nOffset, _DB4Rec_ms, _DB4Rec_bw,
                value);
            }
        }
    /// <summary>
    /// Four-byte int at 69, so MilkingNo starts at 69 + 4 = 73.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int milk305__Length
        {
        get
            {
                return 4;
            }
        }
    [DB4RecordToolGendProp()]
    public int milk305__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int milk305__RecordOffset
        {
        get
            {
                return 69;
            }
        }
    [DB4RecordToolGendProp()]
    public bool milk305__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type milk305__Type
        {
        get
            {
                return typeof(int);
            }
        }
    [DB4RecordField()]
    [DB4RecordToolGendProp()]
    public int milk305
        {
        get
            {
                _DB4Rec_ChkNullGets();
                // Non-key int read with GetInt; unlike lHerd to lDate it is not part of the key.
                return DB4.GetInt(_DB4Rec_Flds[33].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
        set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[33].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[33].nOffset, _DB4Rec_ms, _DB4Rec_bw,
                value);
            }
        }
    /// <summary>
    /// MilkingNo at 73 is a two-byte field between the two non-key ints.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int MilkingNo__Length
        {
        get
            {
                return 2;
            }
        }
    [DB4RecordToolGendProp()]
    public int MilkingNo__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int MilkingNo__RecordOffset
        {
        get
            {
                return 73;
            }
        }
    [DB4RecordToolGendProp()]
    public bool MilkingNo__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type MilkingNo__Type
        {
        get
            {
                return typeof(Int16);
            }
        }
    [DB4RecordField()]
    [DB4RecordToolGendProp()]
    public Int16 MilkingNo
        {
        get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[34].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
        set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[34].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[34].nOffset, _DB4Rec_ms, _DB4Rec_bw,
                value);
            }
        }
    /// <summary>
    /// Int at 75 = 73 + 2, the last four-byte field in the layout.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int AssocMilkingDate__Length
        {
        get
            {
                return 4;
            }
        }
    [DB4RecordToolGendProp()]
    public int AssocMilkingDate__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int AssocMilkingDate__RecordOffset
        {
        get
            {
                return 75;
            }
        }
    [DB4RecordToolGendProp()]
    public bool AssocMilkingDate__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type AssocMilkingDate__Type
        {
        get
            {
                return typeof(int);
            }
        }
    [DB4RecordField()]
    [DB4RecordToolGendProp()]
    public int AssocMilkingDate
        {
        get
            {
                _DB4Rec_ChkNullGets();
                // Reads through table entry 35 with GetInt, matching the typeof(int) in that
                // entry.
                return DB4.GetInt(_DB4Rec_Flds[35].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
        set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[35].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[35].nOffset, _DB4Rec_ms, _DB4Rec_bw,
                value);
            }
        }
    /// <summary>
    /// Deviation at 79 = 75 + 4.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int Deviation__Length
        {
        get
            {
                return 2;
            }
        }
    [DB4RecordToolGendProp()]
    public int Deviation__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int Deviation__RecordOffset
        {
        get
            {
                return 79;
            }
        }
    [DB4RecordToolGendProp()]
    public bool Deviation__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type Deviation__Type
        {
        get
            {
                return typeof(Int16);
            }
        }
    [DB4RecordField()]
    [DB4RecordToolGendProp()]
    public Int16 Deviation
        {
        get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[36].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
        set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[36].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[36].nOffset, _DB4Rec_ms, _DB4Rec_bw,
                value);
            }
        }
    /// <summary>
    /// F015, F030, F060 and F120 are four two-byte fields at 81, 83, 85 and 87.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int F015__Length
        {
        get
            {
                return 2;
            }
        }
    [DB4RecordToolGendProp()]
    public int F015__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int F015__RecordOffset
        {
        get
            {
                return 81;
            }
        }
    [DB4RecordToolGendProp()]
    public bool F015__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type F015__Type
        {
        get
            {
                return typeof(Int16);
            }
        }
    [DB4RecordField()]
    [DB4RecordToolGendProp()]
    public Int16 F015
        {
        get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[37].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
        set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[37].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[37].nOffset, _DB4Rec_ms, _DB4Rec_bw,
                value);
            }
        }
    /// <summary>
    /// F030 at 83 = 81 + 2.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int F030__Length
        {
        get
            {
                return 2;
            }
        }
    [DB4RecordToolGendProp()]
    public int F030__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int F030__RecordOffset
        {
        get
            {
                return 83;
            }
        }
    [DB4RecordToolGendProp()]
    public bool F030__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type F030__Type
        {
        get
            {
                return typeof(Int16);
            }
        }
    [DB4RecordField()]
    [DB4RecordToolGendProp()]
    public Int16 F030
        {
        get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[38].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
        set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[38].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[38].nOffset, _DB4Rec_ms, _DB4Rec_bw,
                value);
            }
        }
    /// <summary>
    /// F060 at 85 = 83 + 2.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int F060__Length
        {
        get
            {
                return 2;
            }
        }
    [DB4RecordToolGendProp()]
    public int F060__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int F060__RecordOffset
        {
        get
            {
                return 85;
            }
        }
    [DB4RecordToolGendProp()]
    public bool F060__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type F060__Type
        {
        get
            {
                return typeof(Int16);
            }
        }
    [DB4RecordField()]
    [DB4RecordToolGendProp()]
    public Int16 F060
        {
        get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[39].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
        set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[39].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[39].nOffset, _DB4Rec_ms, _DB4Rec_bw,
                value);
            }
        }
    /// <summary>
    /// F120 at 87; LowF follows at 89.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int F120__Length
        {
        get
            {
                return 2;
            }
        }
    [DB4RecordToolGendProp()]
    public int F120__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int F120__RecordOffset
        {
        get
            {
                return 87;
            }
        }
    [DB4RecordToolGendProp()]
    public bool F120__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type F120__Type
        {
        get
            {
                return typeof(Int16);
            }
        }
    [DB4RecordField()]
    [DB4RecordToolGendProp()]
    public Int16 F120
        {
        get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[40].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
        set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[40].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[40].nOffset, _DB4Rec_ms, _DB4Rec_bw,
                value);
            }
        }
    /// <summary>
    /// LowF, Prep and Dtod are two-byte fields at 89, 91 and 93.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int LowF__Length
        {
        get
            {
                return 2;
            }
        }
    [DB4RecordToolGendProp()]
    public int LowF__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int LowF__RecordOffset
        {
        get
            {
                return 89;
            }
        }
    [DB4RecordToolGendProp()]
    public bool LowF__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type LowF__Type
        {
        get
            {
                return typeof(Int16);
            }
        }
    [DB4RecordField()]
    [DB4RecordToolGendProp()]
    public Int16 LowF
        {
        get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[41].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
        set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[41].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[41].nOffset, _DB4Rec_ms, _DB4Rec_bw,
                value);
            }
        }
    /// <summary>
    /// Prep at 91 = 89 + 2.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int Prep__Length
        {
        get
            {
                return 2;
            }
        }
    [DB4RecordToolGendProp()]
    public int Prep__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int Prep__RecordOffset
        {
        get
            {
                return 91;
            }
        }
    [DB4RecordToolGendProp()]
    public bool Prep__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type Prep__Type
        {
        get
            {
                return typeof(Int16);
            }
        }
    [DB4RecordField()]
    [DB4RecordToolGendProp()]
    public Int16 Prep
        {
        get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[42].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
        set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[42].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[42].nOffset, _DB4Rec_ms, _DB4Rec_bw,
                value);
            }
        }
    /// <summary>
    /// Dtod at 93 ends at 95, where the single-byte Rctr begins.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int Dtod__Length
        {
        get
            {
                return 2;
            }
        }
    [DB4RecordToolGendProp()]
    public int Dtod__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int Dtod__RecordOffset
        {
        get
            {
                return 93;
            }
        }
    [DB4RecordToolGendProp()]
    public bool Dtod__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type Dtod__Type
        {
        get
            {
                return typeof(Int16);
            }
        }
    [DB4RecordField()]
    [DB4RecordToolGendProp()]
    public Int16 Dtod
        {
        get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[43].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
        set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[43].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[43].nOffset, _DB4Rec_ms, _DB4Rec_bw,
                value);
            }
        }
    /// <summary>
    /// Single byte at 95, followed by FFtime at 96.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int Rctr__Length
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int Rctr__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int Rctr__RecordOffset
        {
        get
            {
                return 95;
            }
        }
    [DB4RecordToolGendProp()]
    public bool Rctr__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type Rctr__Type
        {
        get
            {
                return typeof(byte);
            }
        }
    [DB4RecordField()]
    [DB4RecordToolGendProp()]
    public byte Rctr
        {
        get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[44].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
        set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[44].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[44].nOffset, _DB4Rec_ms, _DB4Rec_bw,
                value);
            }
        }
    /// <summary>
    /// FFtime is one byte at 96; FFmlk follows at 97.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int FFtime__Length
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int FFtime__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int FFtime__RecordOffset
        {
        get
            {
                return 96;
            }
        }
    [DB4RecordToolGendProp()]
    public bool FFtime__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type FFtime__Type
        {
        get
            {
                return typeof(byte);
            }
        }
    [DB4RecordField()]
    [DB4RecordToolGendProp()]
    public byte FFtime
        {
        get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[45].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
        set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[45].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[45].nOffset, _DB4Rec_ms, _DB4Rec_bw,
                value);
            }
        }
    /// <summary>
    /// FFmlk and LRmlk are two-byte fields at 97 and 99.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int FFmlk__Length
        {
        get
            {
                return 2;
            }
        }
    [DB4RecordToolGendProp()]
    public int FFmlk__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int FFmlk__RecordOffset
        {
        get
            {
                return 97;
            }
        }
    [DB4RecordToolGendProp()]
    public bool FFmlk__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type FFmlk__Type
        {
        get
            {
                return typeof(Int16);
            }
        }
    [DB4RecordField()]
    [DB4RecordToolGendProp()]
    public Int16 FFmlk
        {
        get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[46].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
        set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[46].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[46].nOffset, _DB4Rec_ms, _DB4Rec_bw,
                value);
            }
        }
    /// <summary>
    /// LRmlk at 99 ends at 101, where AmtTimeDetached begins.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int LRmlk__Length
        {
        get
            {
                return 2;
            }
        }
    [DB4RecordToolGendProp()]
    public int LRmlk__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int LRmlk__RecordOffset
        {
        get
            {
                return 99;
            }
        }
    [DB4RecordToolGendProp()]
    public bool LRmlk__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type LRmlk__Type
        {
        get
            {
                return typeof(Int16);
            }
        }
    [DB4RecordField()]
    [DB4RecordToolGendProp()]
    public Int16 LRmlk
        {
        get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[47].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
        set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[47].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[47].nOffset, _DB4Rec_ms, _DB4Rec_bw,
                value);
            }
        }
    /// <summary>
    /// Offset 101 appears here, in table entry 48 and in a field-info attribute, so all three must
    /// move together.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int AmtTimeDetached__Length
        {
        get
            {
                return 2;
            }
        }
    [DB4RecordToolGendProp()]
    public int AmtTimeDetached__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int AmtTimeDetached__RecordOffset
        {
        get
            {
                return 101;
            }
        }
    [DB4RecordToolGendProp()]
    public bool AmtTimeDetached__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type AmtTimeDetached__Type
        {
        get
            {
                return typeof(Int16);
            }
        }
    [DB4RecordField()]
    [DB4RecordToolGendProp()]
    public Int16 AmtTimeDetached
        {
        get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[48].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
        set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[48].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[48].nOffset, _DB4Rec_ms, _DB4Rec_bw,
                value);
            }
        }
    /// <summary>
    /// ManualMode is one byte at 103 = 101 + 2.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int ManualMode__Length
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int ManualMode__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int ManualMode__RecordOffset
        {
        get
            {
                return 103;
            }
        }
    [DB4RecordToolGendProp()]
    public bool ManualMode__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type ManualMode__Type
        {
        get
            {
                return typeof(byte);
            }
        }
    [DB4RecordField()]
    [DB4RecordToolGendProp()]
    public byte ManualMode
        {
        get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[49].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
        set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[49].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[49].nOffset, _DB4Rec_ms, _DB4Rec_bw,
                value);
            }
        }
    /// <summary>
    /// Last field: offset 104 plus length 1 gives the record length 105.
    /// </summary>
    [DB4RecordToolGendProp()]
    public int Delay__Length
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int Delay__Reps
        {
        get
            {
                return 1;
            }
        }
    [DB4RecordToolGendProp()]
    public int Delay__RecordOffset
        {
        get
            {
                return 104;
            }
        }
    [DB4RecordToolGendProp()]
    public bool Delay__IsConstant
        {
        get
            {
                return false;
            }
        }
    [DB4RecordToolGendProp()]
    public Type Delay__Type
        {
        get
            {
                return typeof(byte);
            }
        }
    [DB4RecordField()]
    [DB4RecordToolGendProp()]
    public byte Delay
        {
        get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[50].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
        set
            {
                // The deleted-version check runs before SetEmpty, so a field with a nonzero
                // nDeletedVerN throws without creating a stream.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[50].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[50].nOffset, _DB4Rec_ms, _DB4Rec_bw,
                value);
            }
        }
    // Dummy method to prevent unreferenced symbols errors for unused DB4Rec fields
    private void _DB4Rec_DummyToPreventUnreferencedSymbols() {
      // Every one of the 51 DB4RF fields is assigned here so each attribute-carrying field counts
      // as referenced; a field added to the layout needs a matching line.
      _recno.dummy = 0;
      _lHerd.dummy = 0;
      _lCtl.dummy = 0;
      _lDate.dummy = 0;
      _MilkingTime.dummy = 0;
      _tstr.dummy = 0;
      _Milk.dummy = 0;
      _AvgMilk.dummy = 0;
      _TimeId.dummy = 0;
      _TimeAttach.dummy = 0;
      _Data.dummy = 0;
      _Conductivity.dummy = 0;
      _Meter.dummy = 0;
      _Activity.dummy = 0;
      _FlowRate.dummy = 0;
      _TimeAtPeakFlow.dummy = 0;
      _PeakFlowRate.dummy = 0;
      _Duration.dummy = 0;
      _AvgDuration.dummy = 0;
      _Disposition.dummy = 0;
      _Conductivity1.dummy = 0;
      _Conductivity2.dummy = 0;
      _Conductivity3.dummy = 0;
      _Repro.dummy = 0;
      _Smpl.dummy = 0;
      _PCar.dummy = 0;
      _TCar.dummy = 0;
      _Fat.dummy = 0;
      _Pro.dummy = 0;
      _Scc.dummy = 0;
      _Snf.dummy = 0;
      _Lactose.dummy = 0;
      _MUN.dummy = 0;
      _milk305.dummy = 0;
      _MilkingNo.dummy = 0;
      _AssocMilkingDate.dummy = 0;
      _Deviation.dummy = 0;
      _F015.dummy = 0;
      _F030.dummy = 0;
      _F060.dummy = 0;
      _F120.dummy = 0;
      _LowF.dummy = 0;
      _Prep.dummy = 0;
      _Dtod.dummy = 0;
      _Rctr.dummy = 0;
      _FFtime.dummy = 0;
      _FFmlk.dummy = 0;
      _LRmlk.dummy = 0;
      _AmtTimeDetached.dummy = 0;
      _ManualMode.dummy = 0;
      _Delay.dummy = 0;
    }
    #endregion

    #region "_DB4Rec Additional Methods"

    /// <summary>
    /// Returns the instance version _DB4Rec_nVerN, which starts at 0, not the layout version;
    /// RecDefVer gives the latter.
    /// </summary>
    [DB4RecordToolGendAttribute()]
    public short RecVer
            {
            get
            {
            return _DB4Rec_nVerN;
            }
        }
    /// <summary>
    /// Always 1, the layout version this class passes to DB4.GetByteArray.
    /// </summary>
    [DB4RecordToolGendAttribute()]
    public short RecDefVer
            {
            get
            {
            return _DB4Rec_nCurrVer;
            }
        }
    /// <summary>
    /// Always 15, the byte count of the five key fields.
    /// </summary>
    [DB4RecordToolGendAttribute()]
    public short KeyLth
            {
            get
            {
            return _DB4Rec_nKeyLth;
            }
        }
    /// <summary>
    /// Always true, echoing the legacy setting in both record attributes.
    /// </summary>
    [DB4RecordToolGendAttribute()]
    public bool Legacy
            {
            get
            {
            return _DB4Rec_bLegacy;
            }
        }

    /// <summary>
    /// Builds a scratch buffer on first access and returns that same array on every later access;
    /// the reference is handed out directly, so callers share it.
    /// </summary>
    [DB4RecordToolGendAttribute()]
    public byte[] WorkBuffer
            {
            get
            {
            // The null check limits allocation to once per instance; the prealloc stream, reader
            // and writer are created only here, together with the buffer.
            if (_DB4Rec_baWorkBuffer == null)
                {
                // Sized from DB4.RecordLth over the table plus the 50 extra bytes; if that call
                // yields the layout length 105, the buffer holds 155 bytes.
                _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) +                                        _DB4Rec_nExtraBytes];
                // A MemoryStream built over an existing array cannot grow past it, so the buffer's
                // length is the upper bound for anything written through these prealloc objects.
                _DB4Rec_ms_prealloc =
                new MemoryStream(_DB4Rec_baWorkBuffer);
                _DB4Rec_br_prealloc =
                new BinaryReader(_DB4Rec_ms_prealloc);
                _DB4Rec_bw_prealloc =
                new BinaryWriter(_DB4Rec_ms_prealloc);
                }
            return _DB4Rec_baWorkBuffer;
            }
        }

    /// <summary>
    /// Returns DB4.GetByteArray's bytes for this record, passing layout version 1 and key length
    /// 15, and reports the stored _DB4Rec_nRecLth through nRecLth. The out value is assigned before
    /// the call and does not depend on the returned bytes.
    /// </summary>
    [DB4RecordToolGendAttribute()]
    public byte[] GetByteArray(out short nRecLth)
        {
        nRecLth = _DB4Rec_nRecLth;
        return
        DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
        }
    /// <summary>
    /// Delegates to DB4.InitConstants with this record; the only constant entry in the table is
    /// recno, set up with InitConstByte and the value 3.
    /// </summary>
    [DB4RecordToolGendAttribute()]
    public void InitConstants()
        {
        DB4.InitConstants(this);
        }
    /// <summary>
    /// Passes the raw record array, null until a record exists, together with key length 15 to
    /// DB4.RetrieveKey.
    /// </summary>
    [DB4RecordToolGendAttribute()]
    public byte[] RetrieveKey()
        {
        return
        DB4.RetrieveKey(_DB4Rec_baDataRecord,_DB4Rec_nKeyLth,this);
        }

    /// <summary>
    /// Takes an index but does nothing, since _DB4Rec_nBitFlds is 0.
    /// </summary>
    [DB4RecordToolGendAttribute()]
    public void InitBitFldState(short nIndex)
        {}      // do not remove.  part of interface
    [DB4RecordToolGendAttribute()]
    public void ResetBitFldState(short nIndex)
        {}    // do not remove.  part of interface

    /// <summary>
    /// Makes sure a stream exists, then has DB4.InitKey initialise the first 5 table entries
    /// through the shared stream, reader and writer.
    /// </summary>
    [DB4RecordToolGendAttribute()]
    public void InitKey()
        {
        // Unlike the setters, this checks no nDeletedVerN before calling SetEmpty.
        if (_DB4Rec_ms == null) SetEmpty();
        DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br,
            _DB4Rec_bw, this);
        }

    /// <summary>
    /// Empty body because the layout has no bit fields.
    /// </summary>
    [DB4RecordToolGendAttribute()]
    public void InitUnusedBitFlds()
        {}
    /// <summary>
    /// Returns the static table itself, shared by every ProdByMilking, so changes made to its
    /// entries through this reference reach all instances.
    /// </summary>
    [DB4RecordToolGendAttribute()]
    public DB4Fld[] RecordFieldArray
        {
        get
            {
            return _DB4Rec_Flds;
            }
        }

    /// <summary>
    /// Always 50, the slack that WorkBuffer adds to the computed length.
    /// </summary>
    [DB4RecordToolGendAttribute()]
    public short ExtraBytes
            {
            get
            {
            return _DB4Rec_nExtraBytes;
            }
        }
    /// <summary>
    /// Returns the fixed 105, not the length of the array the current record holds.
    /// </summary>
    [DB4RecordToolGendAttribute()]
    public short RecordLth
            {
            get
            {
            return _DB4Rec_nDefRecLth;
            }
        }

    /// <summary>
    /// Always the string held in _DB4Rec_strRecType.
    /// </summary>
    [DB4RecordToolGendAttribute()]
    public string RecordType
            {
            get
            {
            return _DB4Rec_strRecType;
            }
        }
    /// <summary>
    /// Exposes the live stream; together with BReader and BWriter it is null while no record
    /// exists, and using it directly moves the same stream the accessors use.
    /// </summary>
    [DB4RecordToolGendAttribute()]
    public MemoryStream MemStream
        {
        get
            {
            return _DB4Rec_ms;
            }
        }
    [DB4RecordToolGendAttribute()]
    public BinaryReader BReader
        {
        get
            {
            return _DB4Rec_br;
            }
        }
    [DB4RecordToolGendAttribute()]
    public BinaryWriter BWriter
        {
        get
            {
            return _DB4Rec_bw;
            }
        }
    /// <summary>
    /// Returns the live array, not a copy; Clone is the way to get independent bytes.
    /// </summary>
    [DB4RecordToolGendAttribute()]
    public byte[] ByteArray
            {
            get
            {
            return _DB4Rec_baDataRecord;
            }
        }
    /// <summary>
    /// Always 5, the number of key fields at the start of the table.
    /// </summary>
    [DB4RecordToolGendAttribute()]
    public short CountKeyFields
            {
            get
            {
            return _DB4Rec_nKeyFlds;
            }
        }
    /// <summary>
    /// Boxes the field values in table order, with slot i holding the field whose index constant is
    /// i. Each read goes through its getter, so the whole getter throws a DB4Exception when no
    /// stream exists.
    /// </summary>
    [DB4RecordToolGendAttribute()]
    public Object[] ItemArray
        {
        get
            {
            object[] oRetVal;
            // The size 51 is written out here instead of being taken from _DB4Rec_nFlds.
            oRetVal = new object[51];
            // recno comes from the table constant, so slot 0 is always 3 whatever byte 0 holds.
            oRetVal[0] = recno;
            oRetVal[1] = lHerd;
            oRetVal[2] = lCtl;
            oRetVal[3] = lDate;
            oRetVal[4] = MilkingTime;
            oRetVal[5] = tstr;
            oRetVal[6] = Milk;
            oRetVal[7] = AvgMilk;
            oRetVal[8] = TimeId;
            oRetVal[9] = TimeAttach;
            oRetVal[10] = Data;
            oRetVal[11] = Conductivity;
            oRetVal[12] = Meter;
            oRetVal[13] = Activity;
            oRetVal[14] = FlowRate;
            oRetVal[15] = TimeAtPeakFlow;
            oRetVal[16] = PeakFlowRate;
            oRetVal[17] = Duration;
            oRetVal[18] = AvgDuration;
            oRetVal[19] = Disposition;
            oRetVal[20] = Conductivity1;
            oRetVal[21] = Conductivity2;
            oRetVal[22] = Conductivity3;
            oRetVal[23] = Repro;
            oRetVal[24] = Smpl;
            oRetVal[25] = PCar;
            oRetVal[26] = TCar;
            oRetVal[27] = Fat;
            oRetVal[28] = Pro;
            oRetVal[29] = Scc;
            oRetVal[30] = Snf;
            oRetVal[31] = Lactose;
            oRetVal[32] = MUN;
            oRetVal[33] = milk305;
            oRetVal[34] = MilkingNo;
            oRetVal[35] = AssocMilkingDate;
            oRetVal[36] = Deviation;
            oRetVal[37] = F015;
            oRetVal[38] = F030;
            oRetVal[39] = F060;
            oRetVal[40] = F120;
            oRetVal[41] = LowF;
            oRetVal[42] = Prep;
            oRetVal[43] = Dtod;
            oRetVal[44] = Rctr;
            oRetVal[45] = FFtime;
            oRetVal[46] = FFmlk;
            oRetVal[47] = LRmlk;
            oRetVal[48] = AmtTimeDetached;
            oRetVal[49] = ManualMode;
            oRetVal[50] = Delay;
            // The returned array holds boxed copies; changing it does not write back until it is
            // passed to the setter.
            return oRetVal;
            }

        // Writes slots 1 to 50 back through the setters; slot 0 is ignored because recno has no
        // setter. The array needs at least 51 entries, and each slot must box exactly the field's
        // type: an Int16 field given a boxed int throws InvalidCastException when unboxed.
        set
            {
            // The first setter call creates the stream through SetEmpty if none exists, so later
            // calls find _DB4Rec_ms non-null.
            lHerd = (int)value[1];
            lCtl = (int)value[2];
            lDate = (int)value[3];
            // Key fields are written like any other field here, so assigning ItemArray also
            // replaces the record's key bytes.
            MilkingTime = (Int16)value[4];
            tstr = (byte)value[5];
            Milk = (Int16)value[6];
            AvgMilk = (Int16)value[7];
            TimeId = (Int16)value[8];
            TimeAttach = (Int16)value[9];
            // Casting a null slot to string succeeds; the result then depends on how
            // PutASCIIZString handles a null value.
            Data = (string)value[10];
            Conductivity = (Int16)value[11];
            Meter = (byte)value[12];
            Activity = (Int16)value[13];
            FlowRate = (Int16)value[14];
            TimeAtPeakFlow = (Int16)value[15];
            PeakFlowRate = (Int16)value[16];
            Duration = (byte)value[17];
            AvgDuration = (byte)value[18];
            Disposition = (string)value[19];
            Conductivity1 = (byte)value[20];
            Conductivity2 = (byte)value[21];
            Conductivity3 = (byte)value[22];
            Repro = (string)value[23];
            Smpl = (Int16)value[24];
            PCar = (string)value[25];
            TCar = (string)value[26];
            Fat = (Int16)value[27];
            Pro = (Int16)value[28];
            Scc = (Int16)value[29];
            Snf = (Int16)value[30];
            Lactose = (Int16)value[31];
            MUN = (Int16)value[32];
            // If any cast or setter throws partway, the fields assigned before it keep their new
            // values; nothing is restored.
            milk305 = (int)value[33];
            MilkingNo = (Int16)value[34];
            AssocMilkingDate = (int)value[35];
            Deviation = (Int16)value[36];
            F015 = (Int16)value[37];
            F030 = (Int16)value[38];
            F060 = (Int16)value[39];
            F120 = (Int16)value[40];
            LowF = (Int16)value[41];
            Prep = (Int16)value[42];
            Dtod = (Int16)value[43];
            Rctr = (byte)value[44];
            FFtime = (byte)value[45];
            FFmlk = (Int16)value[46];
            LRmlk = (Int16)value[47];
            AmtTimeDetached = (Int16)value[48];
            ManualMode = (byte)value[49];
            // Delay is assigned last; reaching this line means every field from lHerd to Delay has
            // been written.
            Delay = (byte)value[50];
            }

        }


    /// <summary>
    /// Creates a new ProdByMilking, copies the version and stored length, and deep-copies the
    /// record bytes with a fresh stream, reader and writer bound to the copy, so writes to either
    /// object never reach the other. The work buffer and its prealloc objects are not copied; the
    /// clone builds its own on its first WorkBuffer access.
    /// </summary>
    [DB4RecordToolGendAttribute()]
    public Object Clone()
        {
        // Built with the parameterless constructor, so every field not set below keeps the value
        // that construction leaves.
        ProdByMilking RetVal = new ProdByMilking();
        RetVal._DB4Rec_nVerN = this._DB4Rec_nVerN;
        RetVal._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
        // if source doesn't have record yet, do not construct one in the clone.
        if (_DB4Rec_baDataRecord != null)
            {
            // Array.Clone on a byte array yields an independent copy of every byte.
            RetVal._DB4Rec_baDataRecord =
            (byte[])_DB4Rec_baDataRecord.Clone();
            // New MemoryStream over the copied array, so the clone's position and contents are
            // separate from the source's.
            RetVal._DB4Rec_ms = new
            MemoryStream(RetVal._DB4Rec_baDataRecord);
            RetVal._DB4Rec_br = new
            BinaryReader(RetVal._DB4Rec_ms);
            RetVal._DB4Rec_bw = new
            BinaryWriter(RetVal._DB4Rec_ms);
            }
        // When the source has no record bytes, the clone's streams stay null and its getters throw
        // until a setter or InitKey runs.
        return RetVal;
        }

    /// <summary>
    /// Guard at the top of every getter except recno; the message is looked up by the key
    /// GetNullRec.
    /// </summary>
    internal void _DB4Rec_ChkNullGets()
        {
        if (_DB4Rec_ms == null)
            throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
        }

        /// <summary>
        /// Guard at the top of every setter. It first rejects the write with message key SetDelFld
        /// when nDeleted is nonzero, then calls SetEmpty if no stream exists, so a rejected write
        /// leaves the instance unchanged.
        /// </summary>
        internal void _DB4Rec_ChkEmpty(short nDeleted)
        {
        if (nDeleted != 0)
        throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
        // Creation happens on the first write; later writes skip this call once _DB4Rec_ms is
        // non-null.
        if (_DB4Rec_ms == null) SetEmpty();
        }
       #endregion
    }
    
}
