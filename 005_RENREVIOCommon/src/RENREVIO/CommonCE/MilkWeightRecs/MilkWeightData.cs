namespace RENREVIO.CommonCE.MilkWeightRecs
{
	using System;
	using System.IO;
	using LANNOLOR.DB4CLR;

	[DB4Record(Legacy = true)]
	public partial class MilkWeightData : IDB4Record, ICloneable
	{
	/// <summary>
	/// Accepts a raw buffer as this record type only when byte 0 holds 1, the same value recno is
	/// declared constant at. A null buffer throws NullReferenceException and an empty one throws
	/// IndexOutOfRangeException, because byte 0 is read without a length check.
	/// </summary>
	public bool IsCorrectType(byte[] aRec)
	{
	// Only the first byte is compared. Any buffer whose first byte is 1 passes, whatever its
	// length or the rest of its contents.
	if (aRec[0] != 1) return false;
	return true;
	}

	/// <summary>
	/// Runs after a record is read. It leaves the buffer exactly as read, with no conversion or
	/// fix-up of fields.
	/// </summary>
	public void PostRead()
	{
	}

	#region DataRecord Structure Help
	// Structure: MilkWeightData
	// 
	// Field Name                  Data Type D-Bas Type   Native Type  Offset   Length   Bit#  # of Bits Reps Notes
	// recno                       Char      Integer      Byte         0        1        N/A   N/A       1    KeyFld  Char:'c'  Constant=1;
	// spare1                      Char      Integer      Byte         1        1        N/A   N/A       1    KeyFld  Char:'c'  Constant=0;
	// spare2                      Short     Integer      Int16        2        2        N/A   N/A       1    KeyFld  Binary(Network byte order), Sign Preserved  Constant=0;
	// Herd                        Int       Integer      Int32        4        4        N/A   N/A       1    KeyFld  Binary(Network byte order), Sign Preserved 
	// MW_Started                  Long      Date/Time    Int64        8        8        N/A   N/A       1    KeyFld  Binary(Network byte order), Sign Preserved  GMT Ticks: DateTime.Ticks 1/1/0001 12:00 AM
	// Ctl                         Int       Integer      Int32        16       4        N/A   N/A       1    KeyFld  Binary(Network byte order), Sign Preserved 
	// spare3                      Short     Integer      Int16        20       2        N/A   N/A       1    KeyFld  Binary(Network byte order), Sign Preserved  Constant=0;
	// spare4                      Char      Integer      Byte         22       1        N/A   N/A       1    KeyFld  Char:'c'  Constant=0;
	// Hfr                         Char      Character    Char         23       1        N/A   N/A       1    KeyFld  Char:'c'
	// spare5                      Int       Integer      Int32        24       4        N/A   N/A       1    KeyFld  Binary(Network byte order), Sign Preserved  Constant=0;
	// spare6                      Int       Integer      Int32        28       4        N/A   N/A       1    KeyFld  Binary(Network byte order), Sign Preserved  Constant=0;
	// MilkEnteredStall1           Long      Date/Time    Int64        32       8        N/A   N/A       1    KeyFld  Binary(Network byte order), Sign Preserved  GMT Ticks: DateTime.Ticks 1/1/0001 12:00 AM
	// MilkWeightRecorded1         Long      Date/Time    Int64        40       8        N/A   N/A       1    KeyFld  Binary(Network byte order), Sign Preserved  GMT Ticks: DateTime.Ticks 1/1/0001 12:00 AM
	// MilkEnteredStall2           Long      Date/Time    Int64        48       8        N/A   N/A       1    KeyFld  Binary(Network byte order), Sign Preserved  GMT Ticks: DateTime.Ticks 1/1/0001 12:00 AM
	// MilkWeightRecorded2         Long      Date/Time    Int64        56       8        N/A   N/A       1    KeyFld  Binary(Network byte order), Sign Preserved  GMT Ticks: DateTime.Ticks 1/1/0001 12:00 AM
	// MilkEnteredStall3           Long      Date/Time    Int64        64       8        N/A   N/A       1    KeyFld  Binary(Network byte order), Sign Preserved  GMT Ticks: DateTime.Ticks 1/1/0001 12:00 AM
	// MilkWeightRecorded3         Long      Date/Time    Int64        72       8        N/A   N/A       1    KeyFld  Binary(Network byte order), Sign Preserved  GMT Ticks: DateTime.Ticks 1/1/0001 12:00 AM
	// MilkEnteredStall4           Long      Date/Time    Int64        80       8        N/A   N/A       1    KeyFld  Binary(Network byte order), Sign Preserved  GMT Ticks: DateTime.Ticks 1/1/0001 12:00 AM
	// MilkWeightRecorded4         Long      Date/Time    Int64        88       8        N/A   N/A       1    KeyFld  Binary(Network byte order), Sign Preserved  GMT Ticks: DateTime.Ticks 1/1/0001 12:00 AM
	// SampleTaken                 Long      Date/Time    Int64        96       8        N/A   N/A       1    KeyFld  Binary(Network byte order), Sign Preserved  GMT Ticks: DateTime.Ticks 1/1/0001 12:00 AM
	// Sample                      Short     Integer      Int16        104      2        N/A   N/A       1    KeyFld  Binary(Network byte order), Sign Preserved 
	// Milk1                       Short     Integer      Int16        106      2        N/A   N/A       1    KeyFld  Binary(Network byte order), Sign Preserved 
	// MilkSide1                   Short     Integer      Int16        108      2        N/A   N/A       1    KeyFld  Binary(Network byte order), Sign Preserved 
	// MilkStall1                  Short     Integer      Int16        110      2        N/A   N/A       1    KeyFld  Binary(Network byte order), Sign Preserved 
	// MilkSide1_Occurance         Short     Integer      Int16        112      2        N/A   N/A       1    KeyFld  Binary(Network byte order), Sign Preserved 
	// Milk2                       Short     Integer      Int16        114      2        N/A   N/A       1    KeyFld  Binary(Network byte order), Sign Preserved 
	// MilkSide2                   Short     Integer      Int16        116      2        N/A   N/A       1    KeyFld  Binary(Network byte order), Sign Preserved 
	// MilkStall2                  Short     Integer      Int16        118      2        N/A   N/A       1    KeyFld  Binary(Network byte order), Sign Preserved 
	// MilkSide2_Occurance         Short     Integer      Int16        120      2        N/A   N/A       1    KeyFld  Binary(Network byte order), Sign Preserved 
	// Milk3                       Short     Integer      Int16        122      2        N/A   N/A       1    KeyFld  Binary(Network byte order), Sign Preserved 
	// MilkSide3                   Short     Integer      Int16        124      2        N/A   N/A       1    KeyFld  Binary(Network byte order), Sign Preserved 
	// MilkStall3                  Short     Integer      Int16        126      2        N/A   N/A       1    KeyFld  Binary(Network byte order), Sign Preserved 
	// MilkSide3_Occurance         Short     Integer      Int16        128      2        N/A   N/A       1    KeyFld  Binary(Network byte order), Sign Preserved 
	// Milk4                       Short     Integer      Int16        130      2        N/A   N/A       1    KeyFld  Binary(Network byte order), Sign Preserved 
	// MilkSide4                   Short     Integer      Int16        132      2        N/A   N/A       1    KeyFld  Binary(Network byte order), Sign Preserved 
	// MilkStall4                  Short     Integer      Int16        134      2        N/A   N/A       1    KeyFld  Binary(Network byte order), Sign Preserved 
	// MilkSide4_Occurance         Short     Integer      Int16        136      2        N/A   N/A       1    KeyFld  Binary(Network byte order), Sign Preserved 
	// TStr                        Short     Integer      Int16        138      2        N/A   N/A       1    KeyFld  Binary(Network byte order), Sign Preserved 
	// OldTStr                     Short     Integer      Int16        140      2        N/A   N/A       1    KeyFld  Binary(Network byte order), Sign Preserved 
	// TCar                        Char      Character    Char         142      1        N/A   N/A       1    KeyFld  Char:'c'
	// NewAnimal                   Byte      Integer      Byte         143      1        N/A   N/A       1    KeyFld  Char:'c'
	// MissingMilkWeight1          Byte      Integer      Byte         144      1        N/A   N/A       1    KeyFld  Char:'c'
	// MissingMilkWeight2          Byte      Integer      Byte         145      1        N/A   N/A       1    KeyFld  Char:'c'
	// MissingMilkWeight3          Byte      Integer      Byte         146      1        N/A   N/A       1    KeyFld  Char:'c'
	// MissingMilkWeight4          Byte      Integer      Byte         147      1        N/A   N/A       1    KeyFld  Char:'c'
	// TStrChanged                 Char      Integer      Byte         148      1        N/A   N/A       1    KeyFld  Char:'c'

	// _DB4Rec Structure 
	private const    short   _DB4Rec_nCurrVer   = 1;
	/// <summary>
	/// The key covers bytes 0 through 31, the eleven fields recno through spare6:
	/// 1+1+2+4+8+4+2+1+1+4+4 = 32. Changing any of those offsets or lengths changes the key and how
	/// stored records sort.
	/// </summary>
	private const    short   _DB4Rec_nKeyLth    = 32;
	/// <summary>
	/// Counts the fields that carry a KeyFieldNumber, 1 through 11. These are the first eleven
	/// entries of _DB4Rec_Flds, so the key fields must stay at the front of that table.
	/// </summary>
	private const    short   _DB4Rec_nKeyFlds   = 11;
	/// <summary>
	/// Must equal the number of entries in _DB4Rec_Flds and the size of the ItemArray array, which
	/// is 46.
	/// </summary>
	private const    short   _DB4Rec_nFlds      = 46;
	/// <summary>
	/// No bit fields, so the bit-field init and reset methods below have empty bodies.
	/// </summary>
	private const    short   _DB4Rec_nBitFlds   = 0;
	/// <summary>
	/// Added to the field-defined record length when WorkBuffer allocates its array, so that buffer
	/// is longer than the data record.
	/// </summary>
	private const    short   _DB4Rec_nExtraBytes = 50;
	/// <summary>
	/// The last field, TStrChanged, starts at offset 148 and is 1 byte long, so the record ends at
	/// 148 + 1 = 149.
	/// </summary>
	private const    short   _DB4Rec_nDefRecLth = 149;
	/// <summary>
	/// Returned by RecordType and repeated in the DB4RecordPersistRecInfo attribute. Both must stay
	/// the same string.
	/// </summary>
	private const    string _DB4Rec_strRecType = "MilkWeightData";

	// Legacy Record:  For Archive compatibility
	private const    bool   _DB4Rec_bLegacy    = true;
	
	// define field indexes to assist programmers to use the record buffer
	private const short _DB4Rec_recno_Index = 0;
	/// <summary>
	/// Each index constant is the position of its field's DB4Fld in _DB4Rec_Flds and its slot in
	/// ItemArray. Reordering either without the other makes accessors read the wrong offsets.
	/// </summary>
	private const short _DB4Rec_spare1_Index = 1;
	/// <summary>
	/// Index 2 is a 2-byte field, so index 3 (Herd) starts at offset 4, not 3.
	/// </summary>
	private const short _DB4Rec_spare2_Index = 2;
	/// <summary>
	/// Herd is key field 4 at offset 4. It is a 4-byte big-endian signed int.
	/// </summary>
	private const short _DB4Rec_Herd_Index = 3;
	/// <summary>
	/// MW_Started holds DateTime ticks as an 8-byte big-endian long at offset 8. Its value is part
	/// of the key.
	/// </summary>
	private const short _DB4Rec_MW_Started_Index = 4;
	/// <summary>
	/// Ctl follows MW_Started at offset 8 + 8 = 16.
	/// </summary>
	private const short _DB4Rec_Ctl_Index = 5;
	/// <summary>
	/// The spare fields at indexes 6, 7, 9 and 10 are constants. ItemArray's setter skips them.
	/// </summary>
	private const short _DB4Rec_spare3_Index = 6;
	/// <summary>
	/// spare4 is 1 byte at offset 22. That puts Hfr at the odd offset 23.
	/// </summary>
	private const short _DB4Rec_spare4_Index = 7;
	/// <summary>
	/// Hfr is the only variable Character field inside the key.
	/// </summary>
	private const short _DB4Rec_Hfr_Index = 8;
	/// <summary>
	/// spare5 and spare6 fill the key out to the 32 bytes declared in _DB4Rec_nKeyLth.
	/// </summary>
	private const short _DB4Rec_spare5_Index = 9;
	/// <summary>
	/// This is the last key field: offset 28 + length 4 = 32.
	/// </summary>
	private const short _DB4Rec_spare6_Index = 10;
	/// <summary>
	/// Indexes 11 to 18 are four pairs of 8-byte tick timestamps, one pair for each milking. They
	/// run from offset 32 to 95.
	/// </summary>
	private const short _DB4Rec_MilkEnteredStall1_Index = 11;
	/// <summary>
	/// Each pair repeats on a 16-byte stride. Milking n's entered time sits at 32 + 16(n-1) and its
	/// recorded time 8 bytes later.
	/// </summary>
	private const short _DB4Rec_MilkWeightRecorded1_Index = 12;
	/// <summary>
	/// Offset 48 = 32 + 16 for milking 2.
	/// </summary>
	private const short _DB4Rec_MilkEnteredStall2_Index = 13;
	/// <summary>
	/// Offset 56 for milking 2's recorded time.
	/// </summary>
	private const short _DB4Rec_MilkWeightRecorded2_Index = 14;
	/// <summary>
	/// Offset 64 for milking 3.
	/// </summary>
	private const short _DB4Rec_MilkEnteredStall3_Index = 15;
	/// <summary>
	/// Offset 72 for milking 3's recorded time.
	/// </summary>
	private const short _DB4Rec_MilkWeightRecorded3_Index = 16;
	/// <summary>
	/// Offset 80 for milking 4.
	/// </summary>
	private const short _DB4Rec_MilkEnteredStall4_Index = 17;
	/// <summary>
	/// Offset 88 for milking 4's recorded time. Its end at 96 is where SampleTaken begins.
	/// </summary>
	private const short _DB4Rec_MilkWeightRecorded4_Index = 18;
	/// <summary>
	/// SampleTaken is a tick timestamp at offset 96. Sample, at index 20, is a separate 2-byte
	/// value.
	/// </summary>
	private const short _DB4Rec_SampleTaken_Index = 19;
	/// <summary>
	/// Sample is a 2-byte signed value at offset 104. Its range is -32768 to 32767.
	/// </summary>
	private const short _DB4Rec_Sample_Index = 20;
	/// <summary>
	/// Indexes 21 to 36 are four groups of four 2-byte fields. Each group is Milk, Side, Stall,
	/// Occurance, and together they run from offset 106 to 137.
	/// </summary>
	private const short _DB4Rec_Milk1_Index = 21;
	/// <summary>
	/// Milking n's group starts at 106 + 8(n-1). For milking 1 that is offsets 106 to 113.
	/// </summary>
	private const short _DB4Rec_MilkSide1_Index = 22;
	/// <summary>
	/// Offset 110.
	/// </summary>
	private const short _DB4Rec_MilkStall1_Index = 23;
	/// <summary>
	/// Offset 112, the last field of the milking 1 group.
	/// </summary>
	private const short _DB4Rec_MilkSide1_Occurance_Index = 24;
	/// <summary>
	/// Milking 2's group starts at 114.
	/// </summary>
	private const short _DB4Rec_Milk2_Index = 25;
	/// <summary>
	/// Offset 116.
	/// </summary>
	private const short _DB4Rec_MilkSide2_Index = 26;
	/// <summary>
	/// Offset 118.
	/// </summary>
	private const short _DB4Rec_MilkStall2_Index = 27;
	/// <summary>
	/// Offset 120.
	/// </summary>
	private const short _DB4Rec_MilkSide2_Occurance_Index = 28;
	/// <summary>
	/// Milking 3's group starts at 122.
	/// </summary>
	private const short _DB4Rec_Milk3_Index = 29;
	/// <summary>
	/// Offset 124.
	/// </summary>
	private const short _DB4Rec_MilkSide3_Index = 30;
	/// <summary>
	/// Offset 126.
	/// </summary>
	private const short _DB4Rec_MilkStall3_Index = 31;
	/// <summary>
	/// Offset 128.
	/// </summary>
	private const short _DB4Rec_MilkSide3_Occurance_Index = 32;
	/// <summary>
	/// Milking 4's group starts at 130.
	/// </summary>
	private const short _DB4Rec_Milk4_Index = 33;
	/// <summary>
	/// Offset 132.
	/// </summary>
	private const short _DB4Rec_MilkSide4_Index = 34;
	/// <summary>
	/// Offset 134.
	/// </summary>
	private const short _DB4Rec_MilkStall4_Index = 35;
	/// <summary>
	/// Offset 136. The group ends at 138, where TStr begins.
	/// </summary>
	private const short _DB4Rec_MilkSide4_Occurance_Index = 36;
	/// <summary>
	/// TStr and OldTStr are adjacent 2-byte signed values at offsets 138 and 140.
	/// </summary>
	private const short _DB4Rec_TStr_Index = 37;
	/// <summary>
	/// Offset 140.
	/// </summary>
	private const short _DB4Rec_OldTStr_Index = 38;
	/// <summary>
	/// TCar is a 1-byte Character field at offset 142.
	/// </summary>
	private const short _DB4Rec_TCar_Index = 39;
	/// <summary>
	/// Indexes 40 to 45 are single bytes at offsets 143 to 148. They are read and written as raw
	/// bytes, not characters.
	/// </summary>
	private const short _DB4Rec_NewAnimal_Index = 40;
	/// <summary>
	/// The four MissingMilkWeight bytes line up with milkings 1 to 4 at offsets 144 to 147.
	/// </summary>
	private const short _DB4Rec_MissingMilkWeight1_Index = 41;
	/// <summary>
	/// Offset 145.
	/// </summary>
	private const short _DB4Rec_MissingMilkWeight2_Index = 42;
	/// <summary>
	/// Offset 146.
	/// </summary>
	private const short _DB4Rec_MissingMilkWeight3_Index = 43;
	/// <summary>
	/// Offset 147.
	/// </summary>
	private const short _DB4Rec_MissingMilkWeight4_Index = 44;
	/// <summary>
	/// This is the last field. Its offset, 148, plus 1 gives the record length of 149.
	/// </summary>
	private const short _DB4Rec_TStrChanged_Index = 45;

	// record field descriptors
	[DB4RecFld(DB4RecFldType.Char, ConstValue = 1, KeyFieldNumber = 1)]
	private DB4RF _recno;
	/// <summary>
	/// ConstValue is the value InitConstants writes and the constant getters return. It is never
	/// read back from the buffer.
	/// </summary>
	[DB4RecFld(DB4RecFldType.Char, ConstValue = 0, KeyFieldNumber = 2)]
	private DB4RF _spare1;
	/// <summary>
	/// ShortBE constant: writes 0 into the 2 bytes at offset 2.
	/// </summary>
	[DB4RecFld(DB4RecFldType.ShortBE, ConstValue = 0, KeyFieldNumber = 3)]
	private DB4RF _spare2;
	/// <summary>
	/// KeyFieldNumber gives the field's position in the key. Numbers 1 to 11 run in offset order.
	/// </summary>
	[DB4RecFld(DB4RecFldType.IntBE, KeyFieldNumber = 4)]
	private DB4RF _Herd;
	/// <summary>
	/// A LongBE field inside the key, so the stored tick value takes part in key comparison.
	/// </summary>
	[DB4RecFld(DB4RecFldType.LongBE, KeyFieldNumber = 5)]
	private DB4RF _MW_Started;
	/// <summary>
	/// Key field 6, Ctl.
	/// </summary>
	[DB4RecFld(DB4RecFldType.IntBE, KeyFieldNumber = 6)]
	private DB4RF _Ctl;
	/// <summary>
	/// The spare fields carry ConstValue 0, so InitConstants writes them as zero.
	/// </summary>
	[DB4RecFld(DB4RecFldType.ShortBE, ConstValue = 0, KeyFieldNumber = 7)]
	private DB4RF _spare3;
	/// <summary>
	/// A single constant byte, kept at 0.
	/// </summary>
	[DB4RecFld(DB4RecFldType.Char, ConstValue = 0, KeyFieldNumber = 8)]
	private DB4RF _spare4;
	/// <summary>
	/// A Character field, unlike the Char fields, is exposed as a .NET char.
	/// </summary>
	[DB4RecFld(DB4RecFldType.Character, KeyFieldNumber = 9)]
	private DB4RF _Hfr;
	/// <summary>
	/// A 4-byte zero constant.
	/// </summary>
	[DB4RecFld(DB4RecFldType.IntBE, ConstValue = 0, KeyFieldNumber = 10)]
	private DB4RF _spare5;
	/// <summary>
	/// This is the last key field, number 11.
	/// </summary>
	[DB4RecFld(DB4RecFldType.IntBE, ConstValue = 0, KeyFieldNumber = 11)]
	private DB4RF _spare6;
	/// <summary>
	/// Fields from here on carry no KeyFieldNumber, so they do not affect the key.
	/// </summary>
	[DB4RecFld(DB4RecFldType.LongBE)]
	private DB4RF _MilkEnteredStall1;
	/// <summary>
	/// A timestamp in DateTime ticks.
	/// </summary>
	[DB4RecFld(DB4RecFldType.LongBE)]
	private DB4RF _MilkWeightRecorded1;
	/// <summary>
	/// A timestamp in DateTime ticks.
	/// </summary>
	[DB4RecFld(DB4RecFldType.LongBE)]
	private DB4RF _MilkEnteredStall2;
	/// <summary>
	/// A timestamp in DateTime ticks.
	/// </summary>
	[DB4RecFld(DB4RecFldType.LongBE)]
	private DB4RF _MilkWeightRecorded2;
	/// <summary>
	/// A timestamp in DateTime ticks.
	/// </summary>
	[DB4RecFld(DB4RecFldType.LongBE)]
	private DB4RF _MilkEnteredStall3;
	/// <summary>
	/// A timestamp in DateTime ticks.
	/// </summary>
	[DB4RecFld(DB4RecFldType.LongBE)]
	private DB4RF _MilkWeightRecorded3;
	/// <summary>
	/// A timestamp in DateTime ticks.
	/// </summary>
	[DB4RecFld(DB4RecFldType.LongBE)]
	private DB4RF _MilkEnteredStall4;
	/// <summary>
	/// A timestamp in DateTime ticks.
	/// </summary>
	[DB4RecFld(DB4RecFldType.LongBE)]
	private DB4RF _MilkWeightRecorded4;
	/// <summary>
	/// A timestamp in DateTime ticks.
	/// </summary>
	[DB4RecFld(DB4RecFldType.LongBE)]
	private DB4RF _SampleTaken;
	/// <summary>
	/// A 2-byte big-endian value.
	/// </summary>
	[DB4RecFld(DB4RecFldType.ShortBE)]
	private DB4RF _Sample;
	/// <summary>
	/// A 2-byte big-endian value.
	/// </summary>
	[DB4RecFld(DB4RecFldType.ShortBE)]
	private DB4RF _Milk1;
	/// <summary>
	/// A 2-byte big-endian value.
	/// </summary>
	[DB4RecFld(DB4RecFldType.ShortBE)]
	private DB4RF _MilkSide1;
	/// <summary>
	/// A 2-byte big-endian value.
	/// </summary>
	[DB4RecFld(DB4RecFldType.ShortBE)]
	private DB4RF _MilkStall1;
	/// <summary>
	/// A 2-byte big-endian value.
	/// </summary>
	[DB4RecFld(DB4RecFldType.ShortBE)]
	private DB4RF _MilkSide1_Occurance;
	/// <summary>
	/// A 2-byte big-endian value.
	/// </summary>
	[DB4RecFld(DB4RecFldType.ShortBE)]
	private DB4RF _Milk2;
	/// <summary>
	/// A 2-byte big-endian value.
	/// </summary>
	[DB4RecFld(DB4RecFldType.ShortBE)]
	private DB4RF _MilkSide2;
	/// <summary>
	/// A 2-byte big-endian value.
	/// </summary>
	[DB4RecFld(DB4RecFldType.ShortBE)]
	private DB4RF _MilkStall2;
	/// <summary>
	/// A 2-byte big-endian value.
	/// </summary>
	[DB4RecFld(DB4RecFldType.ShortBE)]
	private DB4RF _MilkSide2_Occurance;
	/// <summary>
	/// A 2-byte big-endian value.
	/// </summary>
	[DB4RecFld(DB4RecFldType.ShortBE)]
	private DB4RF _Milk3;
	/// <summary>
	/// A 2-byte big-endian value.
	/// </summary>
	[DB4RecFld(DB4RecFldType.ShortBE)]
	private DB4RF _MilkSide3;
	/// <summary>
	/// A 2-byte big-endian value.
	/// </summary>
	[DB4RecFld(DB4RecFldType.ShortBE)]
	private DB4RF _MilkStall3;
	/// <summary>
	/// A 2-byte big-endian value.
	/// </summary>
	[DB4RecFld(DB4RecFldType.ShortBE)]
	private DB4RF _MilkSide3_Occurance;
	/// <summary>
	/// A 2-byte big-endian value.
	/// </summary>
	[DB4RecFld(DB4RecFldType.ShortBE)]
	private DB4RF _Milk4;
	/// <summary>
	/// A 2-byte big-endian value.
	/// </summary>
	[DB4RecFld(DB4RecFldType.ShortBE)]
	private DB4RF _MilkSide4;
	/// <summary>
	/// A 2-byte big-endian value.
	/// </summary>
	[DB4RecFld(DB4RecFldType.ShortBE)]
	private DB4RF _MilkStall4;
	/// <summary>
	/// A 2-byte big-endian value.
	/// </summary>
	[DB4RecFld(DB4RecFldType.ShortBE)]
	private DB4RF _MilkSide4_Occurance;
	/// <summary>
	/// A 2-byte big-endian value.
	/// </summary>
	[DB4RecFld(DB4RecFldType.ShortBE)]
	private DB4RF _TStr;
	/// <summary>
	/// A 2-byte big-endian value.
	/// </summary>
	[DB4RecFld(DB4RecFldType.ShortBE)]
	private DB4RF _OldTStr;
	/// <summary>
	/// Character, so its accessor converts to and from a .NET char.
	/// </summary>
	[DB4RecFld(DB4RecFldType.Character)]
	private DB4RF _TCar;
	/// <summary>
	/// Char type, but its accessor exposes a byte and uses GetByte/PutByte.
	/// </summary>
	[DB4RecFld(DB4RecFldType.Char)]
	private DB4RF _NewAnimal;
	/// <summary>
	/// A byte.
	/// </summary>
	[DB4RecFld(DB4RecFldType.Char)]
	private DB4RF _MissingMilkWeight1;
	/// <summary>
	/// A byte.
	/// </summary>
	[DB4RecFld(DB4RecFldType.Char)]
	private DB4RF _MissingMilkWeight2;
	/// <summary>
	/// A byte.
	/// </summary>
	[DB4RecFld(DB4RecFldType.Char)]
	private DB4RF _MissingMilkWeight3;
	/// <summary>
	/// A byte.
	/// </summary>
	[DB4RecFld(DB4RecFldType.Char)]
	private DB4RF _MissingMilkWeight4;
	/// <summary>
	/// A byte.
	/// </summary>
	[DB4RecFld(DB4RecFldType.Char)]
	private DB4RF _TStrChanged;

	// record buffer and its streams
	private MemoryStream _DB4Rec_ms;
	/// <summary>
	/// The reader and writer share _DB4Rec_ms, so each access positions the stream at the field
	/// offset before reading or writing.
	/// </summary>
	private BinaryReader _DB4Rec_br;
	/// <summary>
	/// Writes go into the same array that _DB4Rec_baDataRecord refers to when the stream wraps it.
	/// </summary>
	private BinaryWriter _DB4Rec_bw;
	/// <summary>
	/// Stays null until the buffer is created. Getters throw until then, and setters create it on
	/// first use.
	/// </summary>
	private byte[] _DB4Rec_baDataRecord;
	/// <summary>
	/// The length returned by GetByteArray. Clone copies it.
	/// </summary>
	private short _DB4Rec_nRecLth;
	/// <summary>
	/// A separate stream set over the work buffer, so work-buffer use does not move the main
	/// stream's position.
	/// </summary>
	private MemoryStream _DB4Rec_ms_prealloc;
	/// <summary>
	/// Reads the work buffer.
	/// </summary>
	private BinaryReader _DB4Rec_br_prealloc;
	/// <summary>
	/// Writes the work buffer.
	/// </summary>
	private BinaryWriter _DB4Rec_bw_prealloc;
		#endregion DataRecord Structure Help

#region DataRecord Field Metadata
#region Field: recno Properties

/// <summary>
/// Gets metadata for the recno field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int recno__Length { get {return 1;} }
/// <summary>
/// Gets metadata for the recno field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int recno__Reps { get {return 1;} }
/// <summary>
/// Gets metadata for the recno field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int recno__RecordOffset { get {return 0;} }
/// <summary>
/// Gets metadata for the recno field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public bool recno__IsConstant { get {return true;} }
/// <summary>
/// Gets metadata for the recno field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public Type recno__Type { get {return Type.GetType("System.Byte");} }
#endregion Field recno Properties
#region Field recno Accessors
/// <summary>
/// Gets and set the recno field. Constant=1. 
/// </summary>
/// <value>byte value.</value>
[DB4RecordToolGendProp]
[DB4RecordField]
public byte recno
{
	// Returns the declared constant from the field table rather than byte 0 of the buffer. It
	// works with no buffer, and it ignores what the buffer actually holds.
	get { return (byte)_DB4Rec_Flds[(short)_DB4Rec_recno_Index].oConstData; }
}
#endregion recno  accessors
#region Field: spare1 Properties

/// <summary>
/// Gets metadata for the spare1 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int spare1__Length { get {return 1;} }
/// <summary>
/// Gets metadata for the spare1 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int spare1__Reps { get {return 1;} }
/// <summary>
/// Gets metadata for the spare1 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int spare1__RecordOffset { get {return 1;} }
/// <summary>
/// Gets metadata for the spare1 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public bool spare1__IsConstant { get {return true;} }
/// <summary>
/// Gets metadata for the spare1 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public Type spare1__Type { get {return Type.GetType("System.Byte");} }
#endregion Field spare1 Properties
#region Field spare1 Accessors
/// <summary>
/// Gets and set the spare1 field. Constant=0. 
/// </summary>
/// <value>byte value.</value>
[DB4RecordToolGendProp]
[DB4RecordField]
public byte spare1
{
	// Constant getters never call _DB4Rec_ChkNullGets. Reading them cannot throw for a missing
	// buffer.
	get { return (byte)_DB4Rec_Flds[(short)_DB4Rec_spare1_Index].oConstData; }
}
#endregion spare1  accessors
#region Field: spare2 Properties

/// <summary>
/// Gets metadata for the spare2 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int spare2__Length { get {return 2;} }
/// <summary>
/// Gets metadata for the spare2 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int spare2__Reps { get {return 1;} }
/// <summary>
/// Gets metadata for the spare2 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int spare2__RecordOffset { get {return 2;} }
/// <summary>
/// Gets metadata for the spare2 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public bool spare2__IsConstant { get {return true;} }
/// <summary>
/// Gets metadata for the spare2 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public Type spare2__Type { get {return Type.GetType("System.Int16");} }
#endregion Field spare2 Properties
#region Field spare2 Accessors
/// <summary>
/// Gets and set the spare2 field. Constant=0. 
/// </summary>
/// <value>short value Binary(Network byte order), Sign Preserved.</value>
[DB4RecordToolGendProp]
[DB4RecordField]
public short spare2
{
	// Unboxing needs the stored object to be exactly a short. The table stores (short)0 for this
	// field.
	get { return (short)_DB4Rec_Flds[(short)_DB4Rec_spare2_Index].oConstData; }
}
#endregion spare2  accessors
#region Field: Herd Properties

/// <summary>
/// Gets metadata for the Herd field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int Herd__Length { get {return 4;} }
/// <summary>
/// Gets metadata for the Herd field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int Herd__Reps { get {return 1;} }
/// <summary>
/// Gets metadata for the Herd field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int Herd__RecordOffset { get {return 4;} }
/// <summary>
/// Gets metadata for the Herd field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public bool Herd__IsConstant { get {return false;} }
/// <summary>
/// Gets metadata for the Herd field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public Type Herd__Type { get {return Type.GetType("System.Int32");} }
#endregion Field Herd Properties
#region Field Herd Accessors
/// <summary>
/// Gets and set the Herd field.
/// </summary>
/// <value>int value Binary(Network byte order), Sign Preserved.</value>
[DB4RecordToolGendProp]
[DB4RecordField]
public int Herd
{
	// Throws DB4Exception if no buffer exists yet. A read never creates the buffer.
	get
	{
		// The check runs before the stream is used, so a missing buffer gives a DB4Exception
		// rather than a NullReferenceException.
		_DB4Rec_ChkNullGets();
		// Reads 4 bytes at offset 4, most significant first. Bytes 00 00 04 D2 give 1234.
		return(DB4.GetIntBE(_DB4Rec_Flds[(short)_DB4Rec_Herd_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
	}
	// Fails if the field is marked deleted. Otherwise it creates the buffer if none exists, then
	// writes.
	set
	{
		// The deleted check comes before buffer creation, so writing a deleted field never
		// allocates a buffer.
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)_DB4Rec_Herd_Index].nDeletedVerN);
		// Writes 4 bytes big-endian. The value 1234 is stored as 00 00 04 D2 at offsets 4 to 7.
		DB4.PutIntBE(_DB4Rec_Flds[(short)_DB4Rec_Herd_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
	}
}
#endregion Herd  accessors
#region Field: MW_Started Properties

/// <summary>
/// Gets metadata for the MW_Started field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MW_Started__Length { get {return 8;} }
/// <summary>
/// Gets metadata for the MW_Started field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MW_Started__Reps { get {return 1;} }
/// <summary>
/// Gets metadata for the MW_Started field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MW_Started__RecordOffset { get {return 8;} }
/// <summary>
/// Gets metadata for the MW_Started field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public bool MW_Started__IsConstant { get {return false;} }
/// <summary>
/// Gets metadata for the MW_Started field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public Type MW_Started__Type { get {return Type.GetType("System.Int64");} }
#endregion Field MW_Started Properties
#region Field MW_Started Accessors
/// <summary>
/// Gets and set the MW_Started field.
/// </summary>
/// <value>long value GMT Ticks: DateTime.Ticks 1/1/0001 12:00 AM.</value>
[DB4RecordToolGendProp]
[DB4RecordField]
public long MW_Started
{
	// The raw value is DateTime ticks. 0, the InitZero default, means 1/1/0001 00:00.
	get
	{
		// Throws if there is no buffer.
		_DB4Rec_ChkNullGets();
		// Reads 8 bytes at offset 8. A DateTime can be rebuilt with new DateTime(ticks,
		// DateTimeKind.Utc).
		return(DB4.GetLongBE(_DB4Rec_Flds[(short)_DB4Rec_MW_Started_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
	}
	// Stores the ticks unchanged. Convert a local time to UTC before assigning it.
	set
	{
		// The deleted check runs before the buffer is created.
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)_DB4Rec_MW_Started_Index].nDeletedVerN);
		// Writes 8 bytes at offset 8.
		DB4.PutLongBE(_DB4Rec_Flds[(short)_DB4Rec_MW_Started_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
	}
}
#endregion MW_Started  accessors
#region Field: Ctl Properties

/// <summary>
/// Gets metadata for the Ctl field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int Ctl__Length { get {return 4;} }
/// <summary>
/// Gets metadata for the Ctl field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int Ctl__Reps { get {return 1;} }
/// <summary>
/// Gets metadata for the Ctl field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int Ctl__RecordOffset { get {return 16;} }
/// <summary>
/// Gets metadata for the Ctl field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public bool Ctl__IsConstant { get {return false;} }
/// <summary>
/// Gets metadata for the Ctl field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public Type Ctl__Type { get {return Type.GetType("System.Int32");} }
#endregion Field Ctl Properties
#region Field Ctl Accessors
/// <summary>
/// Gets and set the Ctl field.
/// </summary>
/// <value>int value Binary(Network byte order), Sign Preserved.</value>
[DB4RecordToolGendProp]
[DB4RecordField]
public int Ctl
{
	// Throws if there is no buffer.
	get
	{
		// Getters never allocate.
		_DB4Rec_ChkNullGets();
		// Reads 4 bytes big-endian at offset 16.
		return(DB4.GetIntBE(_DB4Rec_Flds[(short)_DB4Rec_Ctl_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
	}
	// Creates the buffer on first write.
	set
	{
		// Throws if the field is deleted.
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)_DB4Rec_Ctl_Index].nDeletedVerN);
		// Writes 4 bytes big-endian at offset 16.
		DB4.PutIntBE(_DB4Rec_Flds[(short)_DB4Rec_Ctl_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
	}
}
#endregion Ctl  accessors
#region Field: spare3 Properties

/// <summary>
/// Gets metadata for the spare3 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int spare3__Length { get {return 2;} }
/// <summary>
/// Gets metadata for the spare3 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int spare3__Reps { get {return 1;} }
/// <summary>
/// Gets metadata for the spare3 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int spare3__RecordOffset { get {return 20;} }
/// <summary>
/// Gets metadata for the spare3 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public bool spare3__IsConstant { get {return true;} }
/// <summary>
/// Gets metadata for the spare3 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public Type spare3__Type { get {return Type.GetType("System.Int16");} }
#endregion Field spare3 Properties
#region Field spare3 Accessors
/// <summary>
/// Gets and set the spare3 field. Constant=0. 
/// </summary>
/// <value>short value Binary(Network byte order), Sign Preserved.</value>
[DB4RecordToolGendProp]
[DB4RecordField]
public short spare3
{
	// Returns the table constant, not the buffer bytes at offset 20.
	get { return (short)_DB4Rec_Flds[(short)_DB4Rec_spare3_Index].oConstData; }
}
#endregion spare3  accessors
#region Field: spare4 Properties

/// <summary>
/// Gets metadata for the spare4 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int spare4__Length { get {return 1;} }
/// <summary>
/// Gets metadata for the spare4 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int spare4__Reps { get {return 1;} }
/// <summary>
/// Gets metadata for the spare4 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int spare4__RecordOffset { get {return 22;} }
/// <summary>
/// Gets metadata for the spare4 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public bool spare4__IsConstant { get {return true;} }
/// <summary>
/// Gets metadata for the spare4 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public Type spare4__Type { get {return Type.GetType("System.Byte");} }
#endregion Field spare4 Properties
#region Field spare4 Accessors
/// <summary>
/// Gets and set the spare4 field. Constant=0. 
/// </summary>
/// <value>byte value.</value>
[DB4RecordToolGendProp]
[DB4RecordField]
public byte spare4
{
	// Returns the table constant, not the buffer byte at offset 22.
	get { return (byte)_DB4Rec_Flds[(short)_DB4Rec_spare4_Index].oConstData; }
}
#endregion spare4  accessors
#region Field: Hfr Properties

/// <summary>
/// Gets metadata for the Hfr field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int Hfr__Length { get {return 1;} }
/// <summary>
/// Gets metadata for the Hfr field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int Hfr__Reps { get {return 1;} }
/// <summary>
/// Gets metadata for the Hfr field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int Hfr__RecordOffset { get {return 23;} }
/// <summary>
/// Gets metadata for the Hfr field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public bool Hfr__IsConstant { get {return false;} }
/// <summary>
/// Gets metadata for the Hfr field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public Type Hfr__Type { get {return Type.GetType("System.Char");} }
#endregion Field Hfr Properties
#region Field Hfr Accessors
/// <summary>
/// Gets and set the Hfr field.
/// </summary>
/// <value>char value.</value>
[DB4RecordToolGendProp]
[DB4RecordField]
public char Hfr
{
	// Throws if there is no buffer.
	get
	{
		// Getters never allocate.
		_DB4Rec_ChkNullGets();
		// Reads the 1 byte at offset 23 as a char.
		return(DB4.GetChar(_DB4Rec_Flds[(short)_DB4Rec_Hfr_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
	}
	// Only one byte is stored, so a char outside a single byte cannot be kept as given.
	set
	{
		// Throws if the field is deleted.
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)_DB4Rec_Hfr_Index].nDeletedVerN);
		// Writes 1 byte at offset 23.
		DB4.PutChar(_DB4Rec_Flds[(short)_DB4Rec_Hfr_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
	}
}
#endregion Hfr  accessors
#region Field: spare5 Properties

/// <summary>
/// Gets metadata for the spare5 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int spare5__Length { get {return 4;} }
/// <summary>
/// Gets metadata for the spare5 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int spare5__Reps { get {return 1;} }
/// <summary>
/// Gets metadata for the spare5 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int spare5__RecordOffset { get {return 24;} }
/// <summary>
/// Gets metadata for the spare5 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public bool spare5__IsConstant { get {return true;} }
/// <summary>
/// Gets metadata for the spare5 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public Type spare5__Type { get {return Type.GetType("System.Int32");} }
#endregion Field spare5 Properties
#region Field spare5 Accessors
/// <summary>
/// Gets and set the spare5 field. Constant=0. 
/// </summary>
/// <value>int value Binary(Network byte order), Sign Preserved.</value>
[DB4RecordToolGendProp]
[DB4RecordField]
public int spare5
{
	// Unboxes the table constant. The table stores a boxed int 0 for this field.
	get { return (int)_DB4Rec_Flds[(short)_DB4Rec_spare5_Index].oConstData; }
}
#endregion spare5  accessors
#region Field: spare6 Properties

/// <summary>
/// Gets metadata for the spare6 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int spare6__Length { get {return 4;} }
/// <summary>
/// Gets metadata for the spare6 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int spare6__Reps { get {return 1;} }
/// <summary>
/// Gets metadata for the spare6 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int spare6__RecordOffset { get {return 28;} }
/// <summary>
/// Gets metadata for the spare6 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public bool spare6__IsConstant { get {return true;} }
/// <summary>
/// Gets metadata for the spare6 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public Type spare6__Type { get {return Type.GetType("System.Int32");} }
#endregion Field spare6 Properties
#region Field spare6 Accessors
/// <summary>
/// Gets and set the spare6 field. Constant=0. 
/// </summary>
/// <value>int value Binary(Network byte order), Sign Preserved.</value>
[DB4RecordToolGendProp]
[DB4RecordField]
public int spare6
{
	// Unboxes the table constant. The table stores a boxed int 0 for this field.
	get { return (int)_DB4Rec_Flds[(short)_DB4Rec_spare6_Index].oConstData; }
}
#endregion spare6  accessors
#region Field: MilkEnteredStall1 Properties

/// <summary>
/// Gets metadata for the MilkEnteredStall1 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkEnteredStall1__Length { get {return 8;} }
/// <summary>
/// Gets metadata for the MilkEnteredStall1 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkEnteredStall1__Reps { get {return 1;} }
/// <summary>
/// Gets metadata for the MilkEnteredStall1 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkEnteredStall1__RecordOffset { get {return 32;} }
/// <summary>
/// Gets metadata for the MilkEnteredStall1 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public bool MilkEnteredStall1__IsConstant { get {return false;} }
/// <summary>
/// Gets metadata for the MilkEnteredStall1 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public Type MilkEnteredStall1__Type { get {return Type.GetType("System.Int64");} }
#endregion Field MilkEnteredStall1 Properties
#region Field MilkEnteredStall1 Accessors
/// <summary>
/// Gets and set the MilkEnteredStall1 field.
/// </summary>
/// <value>long value GMT Ticks: DateTime.Ticks 1/1/0001 12:00 AM.</value>
[DB4RecordToolGendProp]
[DB4RecordField]
public long MilkEnteredStall1
{
	// Throws if there is no buffer.
	get
	{
		// Getters never allocate.
		_DB4Rec_ChkNullGets();
		// Reads ticks at offset 32.
		return(DB4.GetLongBE(_DB4Rec_Flds[(short)_DB4Rec_MilkEnteredStall1_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
	}
	// Creates the buffer on first write.
	set
	{
		// Throws if the field is deleted.
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)_DB4Rec_MilkEnteredStall1_Index].nDeletedVerN);
		// Writes ticks at offset 32.
		DB4.PutLongBE(_DB4Rec_Flds[(short)_DB4Rec_MilkEnteredStall1_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
	}
}
#endregion MilkEnteredStall1  accessors
#region Field: MilkWeightRecorded1 Properties

/// <summary>
/// Gets metadata for the MilkWeightRecorded1 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkWeightRecorded1__Length { get {return 8;} }
/// <summary>
/// Gets metadata for the MilkWeightRecorded1 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkWeightRecorded1__Reps { get {return 1;} }
/// <summary>
/// Gets metadata for the MilkWeightRecorded1 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkWeightRecorded1__RecordOffset { get {return 40;} }
/// <summary>
/// Gets metadata for the MilkWeightRecorded1 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public bool MilkWeightRecorded1__IsConstant { get {return false;} }
/// <summary>
/// Gets metadata for the MilkWeightRecorded1 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public Type MilkWeightRecorded1__Type { get {return Type.GetType("System.Int64");} }
#endregion Field MilkWeightRecorded1 Properties
#region Field MilkWeightRecorded1 Accessors
/// <summary>
/// Gets and set the MilkWeightRecorded1 field.
/// </summary>
/// <value>long value GMT Ticks: DateTime.Ticks 1/1/0001 12:00 AM.</value>
[DB4RecordToolGendProp]
[DB4RecordField]
public long MilkWeightRecorded1
{
	// Throws if there is no buffer.
	get
	{
		// Getters never allocate.
		_DB4Rec_ChkNullGets();
		// Reads ticks at offset 40.
		return(DB4.GetLongBE(_DB4Rec_Flds[(short)_DB4Rec_MilkWeightRecorded1_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
	}
	// Creates the buffer on first write.
	set
	{
		// Throws if the field is deleted.
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)_DB4Rec_MilkWeightRecorded1_Index].nDeletedVerN);
		// Writes ticks at offset 40.
		DB4.PutLongBE(_DB4Rec_Flds[(short)_DB4Rec_MilkWeightRecorded1_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
	}
}
#endregion MilkWeightRecorded1  accessors
#region Field: MilkEnteredStall2 Properties

/// <summary>
/// Gets metadata for the MilkEnteredStall2 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkEnteredStall2__Length { get {return 8;} }
/// <summary>
/// Gets metadata for the MilkEnteredStall2 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkEnteredStall2__Reps { get {return 1;} }
/// <summary>
/// Gets metadata for the MilkEnteredStall2 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkEnteredStall2__RecordOffset { get {return 48;} }
/// <summary>
/// Gets metadata for the MilkEnteredStall2 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public bool MilkEnteredStall2__IsConstant { get {return false;} }
/// <summary>
/// Gets metadata for the MilkEnteredStall2 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public Type MilkEnteredStall2__Type { get {return Type.GetType("System.Int64");} }
#endregion Field MilkEnteredStall2 Properties
#region Field MilkEnteredStall2 Accessors
/// <summary>
/// Gets and set the MilkEnteredStall2 field.
/// </summary>
/// <value>long value GMT Ticks: DateTime.Ticks 1/1/0001 12:00 AM.</value>
[DB4RecordToolGendProp]
[DB4RecordField]
public long MilkEnteredStall2
{
	// Throws if there is no buffer.
	get
	{
		// Getters never allocate.
		_DB4Rec_ChkNullGets();
		// Reads ticks at offset 48.
		return(DB4.GetLongBE(_DB4Rec_Flds[(short)_DB4Rec_MilkEnteredStall2_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
	}
	// Creates the buffer on first write.
	set
	{
		// Throws if the field is deleted.
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)_DB4Rec_MilkEnteredStall2_Index].nDeletedVerN);
		// Writes ticks at offset 48.
		DB4.PutLongBE(_DB4Rec_Flds[(short)_DB4Rec_MilkEnteredStall2_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
	}
}
#endregion MilkEnteredStall2  accessors
#region Field: MilkWeightRecorded2 Properties

/// <summary>
/// Gets metadata for the MilkWeightRecorded2 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkWeightRecorded2__Length { get {return 8;} }
/// <summary>
/// Gets metadata for the MilkWeightRecorded2 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkWeightRecorded2__Reps { get {return 1;} }
/// <summary>
/// Gets metadata for the MilkWeightRecorded2 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkWeightRecorded2__RecordOffset { get {return 56;} }
/// <summary>
/// Gets metadata for the MilkWeightRecorded2 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public bool MilkWeightRecorded2__IsConstant { get {return false;} }
/// <summary>
/// Gets metadata for the MilkWeightRecorded2 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public Type MilkWeightRecorded2__Type { get {return Type.GetType("System.Int64");} }
#endregion Field MilkWeightRecorded2 Properties
#region Field MilkWeightRecorded2 Accessors
/// <summary>
/// Gets and set the MilkWeightRecorded2 field.
/// </summary>
/// <value>long value GMT Ticks: DateTime.Ticks 1/1/0001 12:00 AM.</value>
[DB4RecordToolGendProp]
[DB4RecordField]
public long MilkWeightRecorded2
{
	// Throws if there is no buffer.
	get
	{
		// Getters never allocate.
		_DB4Rec_ChkNullGets();
		// Reads ticks at offset 56.
		return(DB4.GetLongBE(_DB4Rec_Flds[(short)_DB4Rec_MilkWeightRecorded2_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
	}
	// Creates the buffer on first write.
	set
	{
		// Throws if the field is deleted.
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)_DB4Rec_MilkWeightRecorded2_Index].nDeletedVerN);
		// Writes ticks at offset 56.
		DB4.PutLongBE(_DB4Rec_Flds[(short)_DB4Rec_MilkWeightRecorded2_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
	}
}
#endregion MilkWeightRecorded2  accessors
#region Field: MilkEnteredStall3 Properties

/// <summary>
/// Gets metadata for the MilkEnteredStall3 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkEnteredStall3__Length { get {return 8;} }
/// <summary>
/// Gets metadata for the MilkEnteredStall3 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkEnteredStall3__Reps { get {return 1;} }
/// <summary>
/// Gets metadata for the MilkEnteredStall3 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkEnteredStall3__RecordOffset { get {return 64;} }
/// <summary>
/// Gets metadata for the MilkEnteredStall3 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public bool MilkEnteredStall3__IsConstant { get {return false;} }
/// <summary>
/// Gets metadata for the MilkEnteredStall3 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public Type MilkEnteredStall3__Type { get {return Type.GetType("System.Int64");} }
#endregion Field MilkEnteredStall3 Properties
#region Field MilkEnteredStall3 Accessors
/// <summary>
/// Gets and set the MilkEnteredStall3 field.
/// </summary>
/// <value>long value GMT Ticks: DateTime.Ticks 1/1/0001 12:00 AM.</value>
[DB4RecordToolGendProp]
[DB4RecordField]
public long MilkEnteredStall3
{
	// Throws if there is no buffer.
	get
	{
		// Getters never allocate.
		_DB4Rec_ChkNullGets();
		// Reads ticks at offset 64.
		return(DB4.GetLongBE(_DB4Rec_Flds[(short)_DB4Rec_MilkEnteredStall3_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
	}
	// Creates the buffer on first write.
	set
	{
		// Throws if the field is deleted.
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)_DB4Rec_MilkEnteredStall3_Index].nDeletedVerN);
		// Writes ticks at offset 64.
		DB4.PutLongBE(_DB4Rec_Flds[(short)_DB4Rec_MilkEnteredStall3_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
	}
}
#endregion MilkEnteredStall3  accessors
#region Field: MilkWeightRecorded3 Properties

/// <summary>
/// Gets metadata for the MilkWeightRecorded3 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkWeightRecorded3__Length { get {return 8;} }
/// <summary>
/// Gets metadata for the MilkWeightRecorded3 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkWeightRecorded3__Reps { get {return 1;} }
/// <summary>
/// Gets metadata for the MilkWeightRecorded3 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkWeightRecorded3__RecordOffset { get {return 72;} }
/// <summary>
/// Gets metadata for the MilkWeightRecorded3 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public bool MilkWeightRecorded3__IsConstant { get {return false;} }
/// <summary>
/// Gets metadata for the MilkWeightRecorded3 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public Type MilkWeightRecorded3__Type { get {return Type.GetType("System.Int64");} }
#endregion Field MilkWeightRecorded3 Properties
#region Field MilkWeightRecorded3 Accessors
/// <summary>
/// Gets and set the MilkWeightRecorded3 field.
/// </summary>
/// <value>long value GMT Ticks: DateTime.Ticks 1/1/0001 12:00 AM.</value>
[DB4RecordToolGendProp]
[DB4RecordField]
public long MilkWeightRecorded3
{
	// Throws if there is no buffer.
	get
	{
		// Getters never allocate.
		_DB4Rec_ChkNullGets();
		// Reads ticks at offset 72.
		return(DB4.GetLongBE(_DB4Rec_Flds[(short)_DB4Rec_MilkWeightRecorded3_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
	}
	// Creates the buffer on first write.
	set
	{
		// Throws if the field is deleted.
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)_DB4Rec_MilkWeightRecorded3_Index].nDeletedVerN);
		// Writes ticks at offset 72.
		DB4.PutLongBE(_DB4Rec_Flds[(short)_DB4Rec_MilkWeightRecorded3_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
	}
}
#endregion MilkWeightRecorded3  accessors
#region Field: MilkEnteredStall4 Properties

/// <summary>
/// Gets metadata for the MilkEnteredStall4 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkEnteredStall4__Length { get {return 8;} }
/// <summary>
/// Gets metadata for the MilkEnteredStall4 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkEnteredStall4__Reps { get {return 1;} }
/// <summary>
/// Gets metadata for the MilkEnteredStall4 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkEnteredStall4__RecordOffset { get {return 80;} }
/// <summary>
/// Gets metadata for the MilkEnteredStall4 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public bool MilkEnteredStall4__IsConstant { get {return false;} }
/// <summary>
/// Gets metadata for the MilkEnteredStall4 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public Type MilkEnteredStall4__Type { get {return Type.GetType("System.Int64");} }
#endregion Field MilkEnteredStall4 Properties
#region Field MilkEnteredStall4 Accessors
/// <summary>
/// Gets and set the MilkEnteredStall4 field.
/// </summary>
/// <value>long value GMT Ticks: DateTime.Ticks 1/1/0001 12:00 AM.</value>
[DB4RecordToolGendProp]
[DB4RecordField]
public long MilkEnteredStall4
{
	// Throws if there is no buffer.
	get
	{
		// Getters never allocate.
		_DB4Rec_ChkNullGets();
		// Reads ticks at offset 80.
		return(DB4.GetLongBE(_DB4Rec_Flds[(short)_DB4Rec_MilkEnteredStall4_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
	}
	// Creates the buffer on first write.
	set
	{
		// Throws if the field is deleted.
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)_DB4Rec_MilkEnteredStall4_Index].nDeletedVerN);
		// Writes ticks at offset 80.
		DB4.PutLongBE(_DB4Rec_Flds[(short)_DB4Rec_MilkEnteredStall4_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
	}
}
#endregion MilkEnteredStall4  accessors
#region Field: MilkWeightRecorded4 Properties

/// <summary>
/// Gets metadata for the MilkWeightRecorded4 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkWeightRecorded4__Length { get {return 8;} }
/// <summary>
/// Gets metadata for the MilkWeightRecorded4 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkWeightRecorded4__Reps { get {return 1;} }
/// <summary>
/// Gets metadata for the MilkWeightRecorded4 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkWeightRecorded4__RecordOffset { get {return 88;} }
/// <summary>
/// Gets metadata for the MilkWeightRecorded4 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public bool MilkWeightRecorded4__IsConstant { get {return false;} }
/// <summary>
/// Gets metadata for the MilkWeightRecorded4 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public Type MilkWeightRecorded4__Type { get {return Type.GetType("System.Int64");} }
#endregion Field MilkWeightRecorded4 Properties
#region Field MilkWeightRecorded4 Accessors
/// <summary>
/// Gets and set the MilkWeightRecorded4 field.
/// </summary>
/// <value>long value GMT Ticks: DateTime.Ticks 1/1/0001 12:00 AM.</value>
[DB4RecordToolGendProp]
[DB4RecordField]
public long MilkWeightRecorded4
{
	// Throws if there is no buffer.
	get
	{
		// Getters never allocate.
		_DB4Rec_ChkNullGets();
		// Reads ticks at offset 88.
		return(DB4.GetLongBE(_DB4Rec_Flds[(short)_DB4Rec_MilkWeightRecorded4_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
	}
	// Creates the buffer on first write.
	set
	{
		// Throws if the field is deleted.
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)_DB4Rec_MilkWeightRecorded4_Index].nDeletedVerN);
		// Writes ticks at offset 88.
		DB4.PutLongBE(_DB4Rec_Flds[(short)_DB4Rec_MilkWeightRecorded4_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
	}
}
#endregion MilkWeightRecorded4  accessors
#region Field: SampleTaken Properties

/// <summary>
/// Gets metadata for the SampleTaken field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int SampleTaken__Length { get {return 8;} }
/// <summary>
/// Gets metadata for the SampleTaken field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int SampleTaken__Reps { get {return 1;} }
/// <summary>
/// Gets metadata for the SampleTaken field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int SampleTaken__RecordOffset { get {return 96;} }
/// <summary>
/// Gets metadata for the SampleTaken field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public bool SampleTaken__IsConstant { get {return false;} }
/// <summary>
/// Gets metadata for the SampleTaken field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public Type SampleTaken__Type { get {return Type.GetType("System.Int64");} }
#endregion Field SampleTaken Properties
#region Field SampleTaken Accessors
/// <summary>
/// Gets and set the SampleTaken field.
/// </summary>
/// <value>long value GMT Ticks: DateTime.Ticks 1/1/0001 12:00 AM.</value>
[DB4RecordToolGendProp]
[DB4RecordField]
public long SampleTaken
{
	// Throws if there is no buffer.
	get
	{
		// Getters never allocate.
		_DB4Rec_ChkNullGets();
		// Reads ticks at offset 96.
		return(DB4.GetLongBE(_DB4Rec_Flds[(short)_DB4Rec_SampleTaken_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
	}
	// Creates the buffer on first write.
	set
	{
		// Throws if the field is deleted.
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)_DB4Rec_SampleTaken_Index].nDeletedVerN);
		// Writes ticks at offset 96.
		DB4.PutLongBE(_DB4Rec_Flds[(short)_DB4Rec_SampleTaken_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
	}
}
#endregion SampleTaken  accessors
#region Field: Sample Properties

/// <summary>
/// Gets metadata for the Sample field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int Sample__Length { get {return 2;} }
/// <summary>
/// Gets metadata for the Sample field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int Sample__Reps { get {return 1;} }
/// <summary>
/// Gets metadata for the Sample field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int Sample__RecordOffset { get {return 104;} }
/// <summary>
/// Gets metadata for the Sample field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public bool Sample__IsConstant { get {return false;} }
/// <summary>
/// Gets metadata for the Sample field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public Type Sample__Type { get {return Type.GetType("System.Int16");} }
#endregion Field Sample Properties
#region Field Sample Accessors
/// <summary>
/// Gets and set the Sample field.
/// </summary>
/// <value>short value Binary(Network byte order), Sign Preserved.</value>
[DB4RecordToolGendProp]
[DB4RecordField]
public short Sample
{
	// Throws if there is no buffer.
	get
	{
		// Getters never allocate.
		_DB4Rec_ChkNullGets();
		// Reads 2 bytes big-endian at offset 104. Bytes FF FF read as -1 because the sign is kept.
		return(DB4.GetShortBE(_DB4Rec_Flds[(short)_DB4Rec_Sample_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
	}
	// Creates the buffer on first write.
	set
	{
		// Throws if the field is deleted.
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)_DB4Rec_Sample_Index].nDeletedVerN);
		// Writes 2 bytes at offset 104.
		DB4.PutShortBE(_DB4Rec_Flds[(short)_DB4Rec_Sample_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
	}
}
#endregion Sample  accessors
#region Field: Milk1 Properties

/// <summary>
/// Gets metadata for the Milk1 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int Milk1__Length { get {return 2;} }
/// <summary>
/// Gets metadata for the Milk1 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int Milk1__Reps { get {return 1;} }
/// <summary>
/// Gets metadata for the Milk1 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int Milk1__RecordOffset { get {return 106;} }
/// <summary>
/// Gets metadata for the Milk1 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public bool Milk1__IsConstant { get {return false;} }
/// <summary>
/// Gets metadata for the Milk1 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public Type Milk1__Type { get {return Type.GetType("System.Int16");} }
#endregion Field Milk1 Properties
#region Field Milk1 Accessors
/// <summary>
/// Gets and set the Milk1 field.
/// </summary>
/// <value>short value Binary(Network byte order), Sign Preserved.</value>
[DB4RecordToolGendProp]
[DB4RecordField]
public short Milk1
{
	// Throws if there is no buffer.
	get
	{
		// Getters never allocate.
		_DB4Rec_ChkNullGets();
		// Reads 2 bytes big-endian at offset 106.
		return(DB4.GetShortBE(_DB4Rec_Flds[(short)_DB4Rec_Milk1_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
	}
	// Creates the buffer on first write.
	set
	{
		// Throws if the field is deleted.
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)_DB4Rec_Milk1_Index].nDeletedVerN);
		// Writes 2 bytes at offset 106.
		DB4.PutShortBE(_DB4Rec_Flds[(short)_DB4Rec_Milk1_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
	}
}
#endregion Milk1  accessors
#region Field: MilkSide1 Properties

/// <summary>
/// Gets metadata for the MilkSide1 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkSide1__Length { get {return 2;} }
/// <summary>
/// Gets metadata for the MilkSide1 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkSide1__Reps { get {return 1;} }
/// <summary>
/// Gets metadata for the MilkSide1 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkSide1__RecordOffset { get {return 108;} }
/// <summary>
/// Gets metadata for the MilkSide1 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public bool MilkSide1__IsConstant { get {return false;} }
/// <summary>
/// Gets metadata for the MilkSide1 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public Type MilkSide1__Type { get {return Type.GetType("System.Int16");} }
#endregion Field MilkSide1 Properties
#region Field MilkSide1 Accessors
/// <summary>
/// Gets and set the MilkSide1 field.
/// </summary>
/// <value>short value Binary(Network byte order), Sign Preserved.</value>
[DB4RecordToolGendProp]
[DB4RecordField]
public short MilkSide1
{
	// Throws if there is no buffer.
	get
	{
		// Getters never allocate.
		_DB4Rec_ChkNullGets();
		// Reads 2 bytes at offset 108.
		return(DB4.GetShortBE(_DB4Rec_Flds[(short)_DB4Rec_MilkSide1_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
	}
	// Creates the buffer on first write.
	set
	{
		// Throws if the field is deleted.
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)_DB4Rec_MilkSide1_Index].nDeletedVerN);
		// Writes 2 bytes at offset 108.
		DB4.PutShortBE(_DB4Rec_Flds[(short)_DB4Rec_MilkSide1_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
	}
}
#endregion MilkSide1  accessors
#region Field: MilkStall1 Properties

/// <summary>
/// Gets metadata for the MilkStall1 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkStall1__Length { get {return 2;} }
/// <summary>
/// Gets metadata for the MilkStall1 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkStall1__Reps { get {return 1;} }
/// <summary>
/// Gets metadata for the MilkStall1 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkStall1__RecordOffset { get {return 110;} }
/// <summary>
/// Gets metadata for the MilkStall1 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public bool MilkStall1__IsConstant { get {return false;} }
/// <summary>
/// Gets metadata for the MilkStall1 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public Type MilkStall1__Type { get {return Type.GetType("System.Int16");} }
#endregion Field MilkStall1 Properties
#region Field MilkStall1 Accessors
/// <summary>
/// Gets and set the MilkStall1 field.
/// </summary>
/// <value>short value Binary(Network byte order), Sign Preserved.</value>
[DB4RecordToolGendProp]
[DB4RecordField]
public short MilkStall1
{
	// Throws if there is no buffer.
	get
	{
		// Getters never allocate.
		_DB4Rec_ChkNullGets();
		// Reads 2 bytes at offset 110.
		return(DB4.GetShortBE(_DB4Rec_Flds[(short)_DB4Rec_MilkStall1_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
	}
	// Creates the buffer on first write.
	set
	{
		// Throws if the field is deleted.
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)_DB4Rec_MilkStall1_Index].nDeletedVerN);
		// Writes 2 bytes at offset 110.
		DB4.PutShortBE(_DB4Rec_Flds[(short)_DB4Rec_MilkStall1_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
	}
}
#endregion MilkStall1  accessors
#region Field: MilkSide1_Occurance Properties

/// <summary>
/// Gets metadata for the MilkSide1_Occurance field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkSide1_Occurance__Length { get {return 2;} }
/// <summary>
/// Gets metadata for the MilkSide1_Occurance field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkSide1_Occurance__Reps { get {return 1;} }
/// <summary>
/// Gets metadata for the MilkSide1_Occurance field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkSide1_Occurance__RecordOffset { get {return 112;} }
/// <summary>
/// Gets metadata for the MilkSide1_Occurance field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public bool MilkSide1_Occurance__IsConstant { get {return false;} }
/// <summary>
/// Gets metadata for the MilkSide1_Occurance field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public Type MilkSide1_Occurance__Type { get {return Type.GetType("System.Int16");} }
#endregion Field MilkSide1_Occurance Properties
#region Field MilkSide1_Occurance Accessors
/// <summary>
/// Gets and set the MilkSide1_Occurance field.
/// </summary>
/// <value>short value Binary(Network byte order), Sign Preserved.</value>
[DB4RecordToolGendProp]
[DB4RecordField]
public short MilkSide1_Occurance
{
	// Throws if there is no buffer.
	get
	{
		// Getters never allocate.
		_DB4Rec_ChkNullGets();
		// Reads 2 bytes at offset 112.
		return(DB4.GetShortBE(_DB4Rec_Flds[(short)_DB4Rec_MilkSide1_Occurance_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
	}
	// Creates the buffer on first write.
	set
	{
		// Throws if the field is deleted.
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)_DB4Rec_MilkSide1_Occurance_Index].nDeletedVerN);
		// Writes 2 bytes at offset 112.
		DB4.PutShortBE(_DB4Rec_Flds[(short)_DB4Rec_MilkSide1_Occurance_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
	}
}
#endregion MilkSide1_Occurance  accessors
#region Field: Milk2 Properties

/// <summary>
/// Gets metadata for the Milk2 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int Milk2__Length { get {return 2;} }
/// <summary>
/// Gets metadata for the Milk2 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int Milk2__Reps { get {return 1;} }
/// <summary>
/// Gets metadata for the Milk2 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int Milk2__RecordOffset { get {return 114;} }
/// <summary>
/// Gets metadata for the Milk2 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public bool Milk2__IsConstant { get {return false;} }
/// <summary>
/// Gets metadata for the Milk2 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public Type Milk2__Type { get {return Type.GetType("System.Int16");} }
#endregion Field Milk2 Properties
#region Field Milk2 Accessors
/// <summary>
/// Gets and set the Milk2 field.
/// </summary>
/// <value>short value Binary(Network byte order), Sign Preserved.</value>
[DB4RecordToolGendProp]
[DB4RecordField]
public short Milk2
{
	// Throws if there is no buffer.
	get
	{
		// Getters never allocate.
		_DB4Rec_ChkNullGets();
		// Reads 2 bytes at offset 114.
		return(DB4.GetShortBE(_DB4Rec_Flds[(short)_DB4Rec_Milk2_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
	}
	// Creates the buffer on first write.
	set
	{
		// Throws if the field is deleted.
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)_DB4Rec_Milk2_Index].nDeletedVerN);
		// Writes 2 bytes at offset 114.
		DB4.PutShortBE(_DB4Rec_Flds[(short)_DB4Rec_Milk2_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
	}
}
#endregion Milk2  accessors
#region Field: MilkSide2 Properties

/// <summary>
/// Gets metadata for the MilkSide2 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkSide2__Length { get {return 2;} }
/// <summary>
/// Gets metadata for the MilkSide2 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkSide2__Reps { get {return 1;} }
/// <summary>
/// Gets metadata for the MilkSide2 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkSide2__RecordOffset { get {return 116;} }
/// <summary>
/// Gets metadata for the MilkSide2 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public bool MilkSide2__IsConstant { get {return false;} }
/// <summary>
/// Gets metadata for the MilkSide2 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public Type MilkSide2__Type { get {return Type.GetType("System.Int16");} }
#endregion Field MilkSide2 Properties
#region Field MilkSide2 Accessors
/// <summary>
/// Gets and set the MilkSide2 field.
/// </summary>
/// <value>short value Binary(Network byte order), Sign Preserved.</value>
[DB4RecordToolGendProp]
[DB4RecordField]
public short MilkSide2
{
	// Throws if there is no buffer.
	get
	{
		// Getters never allocate.
		_DB4Rec_ChkNullGets();
		// Reads 2 bytes at offset 116.
		return(DB4.GetShortBE(_DB4Rec_Flds[(short)_DB4Rec_MilkSide2_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
	}
	// Creates the buffer on first write.
	set
	{
		// Throws if the field is deleted.
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)_DB4Rec_MilkSide2_Index].nDeletedVerN);
		// Writes 2 bytes at offset 116.
		DB4.PutShortBE(_DB4Rec_Flds[(short)_DB4Rec_MilkSide2_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
	}
}
#endregion MilkSide2  accessors
#region Field: MilkStall2 Properties

/// <summary>
/// Gets metadata for the MilkStall2 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkStall2__Length { get {return 2;} }
/// <summary>
/// Gets metadata for the MilkStall2 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkStall2__Reps { get {return 1;} }
/// <summary>
/// Gets metadata for the MilkStall2 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkStall2__RecordOffset { get {return 118;} }
/// <summary>
/// Gets metadata for the MilkStall2 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public bool MilkStall2__IsConstant { get {return false;} }
/// <summary>
/// Gets metadata for the MilkStall2 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public Type MilkStall2__Type { get {return Type.GetType("System.Int16");} }
#endregion Field MilkStall2 Properties
#region Field MilkStall2 Accessors
/// <summary>
/// Gets and set the MilkStall2 field.
/// </summary>
/// <value>short value Binary(Network byte order), Sign Preserved.</value>
[DB4RecordToolGendProp]
[DB4RecordField]
public short MilkStall2
{
	// Throws if there is no buffer.
	get
	{
		// Getters never allocate.
		_DB4Rec_ChkNullGets();
		// Reads 2 bytes at offset 118.
		return(DB4.GetShortBE(_DB4Rec_Flds[(short)_DB4Rec_MilkStall2_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
	}
	// Creates the buffer on first write.
	set
	{
		// Throws if the field is deleted.
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)_DB4Rec_MilkStall2_Index].nDeletedVerN);
		// Writes 2 bytes at offset 118.
		DB4.PutShortBE(_DB4Rec_Flds[(short)_DB4Rec_MilkStall2_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
	}
}
#endregion MilkStall2  accessors
#region Field: MilkSide2_Occurance Properties

/// <summary>
/// Gets metadata for the MilkSide2_Occurance field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkSide2_Occurance__Length { get {return 2;} }
/// <summary>
/// Gets metadata for the MilkSide2_Occurance field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkSide2_Occurance__Reps { get {return 1;} }
/// <summary>
/// Gets metadata for the MilkSide2_Occurance field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkSide2_Occurance__RecordOffset { get {return 120;} }
/// <summary>
/// Gets metadata for the MilkSide2_Occurance field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public bool MilkSide2_Occurance__IsConstant { get {return false;} }
/// <summary>
/// Gets metadata for the MilkSide2_Occurance field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public Type MilkSide2_Occurance__Type { get {return Type.GetType("System.Int16");} }
#endregion Field MilkSide2_Occurance Properties
#region Field MilkSide2_Occurance Accessors
/// <summary>
/// Gets and set the MilkSide2_Occurance field.
/// </summary>
/// <value>short value Binary(Network byte order), Sign Preserved.</value>
[DB4RecordToolGendProp]
[DB4RecordField]
public short MilkSide2_Occurance
{
	// Throws if there is no buffer.
	get
	{
		// Getters never allocate.
		_DB4Rec_ChkNullGets();
		// Reads 2 bytes at offset 120.
		return(DB4.GetShortBE(_DB4Rec_Flds[(short)_DB4Rec_MilkSide2_Occurance_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
	}
	// Creates the buffer on first write.
	set
	{
		// Throws if the field is deleted.
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)_DB4Rec_MilkSide2_Occurance_Index].nDeletedVerN);
		// Writes 2 bytes at offset 120.
		DB4.PutShortBE(_DB4Rec_Flds[(short)_DB4Rec_MilkSide2_Occurance_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
	}
}
#endregion MilkSide2_Occurance  accessors
#region Field: Milk3 Properties

/// <summary>
/// Gets metadata for the Milk3 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int Milk3__Length { get {return 2;} }
/// <summary>
/// Gets metadata for the Milk3 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int Milk3__Reps { get {return 1;} }
/// <summary>
/// Gets metadata for the Milk3 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int Milk3__RecordOffset { get {return 122;} }
/// <summary>
/// Gets metadata for the Milk3 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public bool Milk3__IsConstant { get {return false;} }
/// <summary>
/// Gets metadata for the Milk3 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public Type Milk3__Type { get {return Type.GetType("System.Int16");} }
#endregion Field Milk3 Properties
#region Field Milk3 Accessors
/// <summary>
/// Gets and set the Milk3 field.
/// </summary>
/// <value>short value Binary(Network byte order), Sign Preserved.</value>
[DB4RecordToolGendProp]
[DB4RecordField]
public short Milk3
{
	// Throws if there is no buffer.
	get
	{
		// Getters never allocate.
		_DB4Rec_ChkNullGets();
		// Reads 2 bytes at offset 122.
		return(DB4.GetShortBE(_DB4Rec_Flds[(short)_DB4Rec_Milk3_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
	}
	// Creates the buffer on first write.
	set
	{
		// Throws if the field is deleted.
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)_DB4Rec_Milk3_Index].nDeletedVerN);
		// Writes 2 bytes at offset 122.
		DB4.PutShortBE(_DB4Rec_Flds[(short)_DB4Rec_Milk3_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
	}
}
#endregion Milk3  accessors
#region Field: MilkSide3 Properties

/// <summary>
/// Gets metadata for the MilkSide3 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkSide3__Length { get {return 2;} }
/// <summary>
/// Gets metadata for the MilkSide3 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkSide3__Reps { get {return 1;} }
/// <summary>
/// Gets metadata for the MilkSide3 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkSide3__RecordOffset { get {return 124;} }
/// <summary>
/// Gets metadata for the MilkSide3 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public bool MilkSide3__IsConstant { get {return false;} }
/// <summary>
/// Gets metadata for the MilkSide3 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public Type MilkSide3__Type { get {return Type.GetType("System.Int16");} }
#endregion Field MilkSide3 Properties
#region Field MilkSide3 Accessors
/// <summary>
/// Gets and set the MilkSide3 field.
/// </summary>
/// <value>short value Binary(Network byte order), Sign Preserved.</value>
[DB4RecordToolGendProp]
[DB4RecordField]
public short MilkSide3
{
	// Throws if there is no buffer.
	get
	{
		// Getters never allocate.
		_DB4Rec_ChkNullGets();
		// Reads 2 bytes at offset 124.
		return(DB4.GetShortBE(_DB4Rec_Flds[(short)_DB4Rec_MilkSide3_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
	}
	// Creates the buffer on first write.
	set
	{
		// Throws if the field is deleted.
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)_DB4Rec_MilkSide3_Index].nDeletedVerN);
		// Writes 2 bytes at offset 124.
		DB4.PutShortBE(_DB4Rec_Flds[(short)_DB4Rec_MilkSide3_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
	}
}
#endregion MilkSide3  accessors
#region Field: MilkStall3 Properties

/// <summary>
/// Gets metadata for the MilkStall3 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkStall3__Length { get {return 2;} }
/// <summary>
/// Gets metadata for the MilkStall3 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkStall3__Reps { get {return 1;} }
/// <summary>
/// Gets metadata for the MilkStall3 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkStall3__RecordOffset { get {return 126;} }
/// <summary>
/// Gets metadata for the MilkStall3 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public bool MilkStall3__IsConstant { get {return false;} }
/// <summary>
/// Gets metadata for the MilkStall3 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public Type MilkStall3__Type { get {return Type.GetType("System.Int16");} }
#endregion Field MilkStall3 Properties
#region Field MilkStall3 Accessors
/// <summary>
/// Gets and set the MilkStall3 field.
/// </summary>
/// <value>short value Binary(Network byte order), Sign Preserved.</value>
[DB4RecordToolGendProp]
[DB4RecordField]
public short MilkStall3
{
	// Throws if there is no buffer.
	get
	{
		// Getters never allocate.
		_DB4Rec_ChkNullGets();
		// Reads 2 bytes at offset 126.
		return(DB4.GetShortBE(_DB4Rec_Flds[(short)_DB4Rec_MilkStall3_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
	}
	// Creates the buffer on first write.
	set
	{
		// Throws if the field is deleted.
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)_DB4Rec_MilkStall3_Index].nDeletedVerN);
		// Writes 2 bytes at offset 126.
		DB4.PutShortBE(_DB4Rec_Flds[(short)_DB4Rec_MilkStall3_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
	}
}
#endregion MilkStall3  accessors
#region Field: MilkSide3_Occurance Properties

/// <summary>
/// Gets metadata for the MilkSide3_Occurance field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkSide3_Occurance__Length { get {return 2;} }
/// <summary>
/// Gets metadata for the MilkSide3_Occurance field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkSide3_Occurance__Reps { get {return 1;} }
/// <summary>
/// Gets metadata for the MilkSide3_Occurance field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkSide3_Occurance__RecordOffset { get {return 128;} }
/// <summary>
/// Gets metadata for the MilkSide3_Occurance field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public bool MilkSide3_Occurance__IsConstant { get {return false;} }
/// <summary>
/// Gets metadata for the MilkSide3_Occurance field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public Type MilkSide3_Occurance__Type { get {return Type.GetType("System.Int16");} }
#endregion Field MilkSide3_Occurance Properties
#region Field MilkSide3_Occurance Accessors
/// <summary>
/// Gets and set the MilkSide3_Occurance field.
/// </summary>
/// <value>short value Binary(Network byte order), Sign Preserved.</value>
[DB4RecordToolGendProp]
[DB4RecordField]
public short MilkSide3_Occurance
{
	// Throws if there is no buffer.
	get
	{
		// Getters never allocate.
		_DB4Rec_ChkNullGets();
		// Reads 2 bytes at offset 128.
		return(DB4.GetShortBE(_DB4Rec_Flds[(short)_DB4Rec_MilkSide3_Occurance_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
	}
	// Creates the buffer on first write.
	set
	{
		// Throws if the field is deleted.
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)_DB4Rec_MilkSide3_Occurance_Index].nDeletedVerN);
		// Writes 2 bytes at offset 128.
		DB4.PutShortBE(_DB4Rec_Flds[(short)_DB4Rec_MilkSide3_Occurance_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
	}
}
#endregion MilkSide3_Occurance  accessors
#region Field: Milk4 Properties

/// <summary>
/// Gets metadata for the Milk4 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int Milk4__Length { get {return 2;} }
/// <summary>
/// Gets metadata for the Milk4 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int Milk4__Reps { get {return 1;} }
/// <summary>
/// Gets metadata for the Milk4 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int Milk4__RecordOffset { get {return 130;} }
/// <summary>
/// Gets metadata for the Milk4 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public bool Milk4__IsConstant { get {return false;} }
/// <summary>
/// Gets metadata for the Milk4 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public Type Milk4__Type { get {return Type.GetType("System.Int16");} }
#endregion Field Milk4 Properties
#region Field Milk4 Accessors
/// <summary>
/// Gets and set the Milk4 field.
/// </summary>
/// <value>short value Binary(Network byte order), Sign Preserved.</value>
[DB4RecordToolGendProp]
[DB4RecordField]
public short Milk4
{
	// Throws if there is no buffer.
	get
	{
		// Getters never allocate.
		_DB4Rec_ChkNullGets();
		// Reads 2 bytes at offset 130.
		return(DB4.GetShortBE(_DB4Rec_Flds[(short)_DB4Rec_Milk4_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
	}
	// Creates the buffer on first write.
	set
	{
		// Throws if the field is deleted.
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)_DB4Rec_Milk4_Index].nDeletedVerN);
		// Writes 2 bytes at offset 130.
		DB4.PutShortBE(_DB4Rec_Flds[(short)_DB4Rec_Milk4_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
	}
}
#endregion Milk4  accessors
#region Field: MilkSide4 Properties

/// <summary>
/// Gets metadata for the MilkSide4 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkSide4__Length { get {return 2;} }
/// <summary>
/// Gets metadata for the MilkSide4 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkSide4__Reps { get {return 1;} }
/// <summary>
/// Gets metadata for the MilkSide4 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkSide4__RecordOffset { get {return 132;} }
/// <summary>
/// Gets metadata for the MilkSide4 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public bool MilkSide4__IsConstant { get {return false;} }
/// <summary>
/// Gets metadata for the MilkSide4 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public Type MilkSide4__Type { get {return Type.GetType("System.Int16");} }
#endregion Field MilkSide4 Properties
#region Field MilkSide4 Accessors
/// <summary>
/// Gets and set the MilkSide4 field.
/// </summary>
/// <value>short value Binary(Network byte order), Sign Preserved.</value>
[DB4RecordToolGendProp]
[DB4RecordField]
public short MilkSide4
{
	// Throws if there is no buffer.
	get
	{
		// Getters never allocate.
		_DB4Rec_ChkNullGets();
		// Reads 2 bytes at offset 132.
		return(DB4.GetShortBE(_DB4Rec_Flds[(short)_DB4Rec_MilkSide4_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
	}
	// Creates the buffer on first write.
	set
	{
		// Throws if the field is deleted.
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)_DB4Rec_MilkSide4_Index].nDeletedVerN);
		// Writes 2 bytes at offset 132.
		DB4.PutShortBE(_DB4Rec_Flds[(short)_DB4Rec_MilkSide4_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
	}
}
#endregion MilkSide4  accessors
#region Field: MilkStall4 Properties

/// <summary>
/// Gets metadata for the MilkStall4 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkStall4__Length { get {return 2;} }
/// <summary>
/// Gets metadata for the MilkStall4 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkStall4__Reps { get {return 1;} }
/// <summary>
/// Gets metadata for the MilkStall4 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkStall4__RecordOffset { get {return 134;} }
/// <summary>
/// Gets metadata for the MilkStall4 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public bool MilkStall4__IsConstant { get {return false;} }
/// <summary>
/// Gets metadata for the MilkStall4 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public Type MilkStall4__Type { get {return Type.GetType("System.Int16");} }
#endregion Field MilkStall4 Properties
#region Field MilkStall4 Accessors
/// <summary>
/// Gets and set the MilkStall4 field.
/// </summary>
/// <value>short value Binary(Network byte order), Sign Preserved.</value>
[DB4RecordToolGendProp]
[DB4RecordField]
public short MilkStall4
{
	// Throws if there is no buffer.
	get
	{
		// Getters never allocate.
		_DB4Rec_ChkNullGets();
		// Reads 2 bytes at offset 134.
		return(DB4.GetShortBE(_DB4Rec_Flds[(short)_DB4Rec_MilkStall4_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
	}
	// Creates the buffer on first write.
	set
	{
		// Throws if the field is deleted.
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)_DB4Rec_MilkStall4_Index].nDeletedVerN);
		// Writes 2 bytes at offset 134.
		DB4.PutShortBE(_DB4Rec_Flds[(short)_DB4Rec_MilkStall4_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
	}
}
#endregion MilkStall4  accessors
#region Field: MilkSide4_Occurance Properties

/// <summary>
/// Gets metadata for the MilkSide4_Occurance field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkSide4_Occurance__Length { get {return 2;} }
/// <summary>
/// Gets metadata for the MilkSide4_Occurance field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkSide4_Occurance__Reps { get {return 1;} }
/// <summary>
/// Gets metadata for the MilkSide4_Occurance field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MilkSide4_Occurance__RecordOffset { get {return 136;} }
/// <summary>
/// Gets metadata for the MilkSide4_Occurance field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public bool MilkSide4_Occurance__IsConstant { get {return false;} }
/// <summary>
/// Gets metadata for the MilkSide4_Occurance field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public Type MilkSide4_Occurance__Type { get {return Type.GetType("System.Int16");} }
#endregion Field MilkSide4_Occurance Properties
#region Field MilkSide4_Occurance Accessors
/// <summary>
/// Gets and set the MilkSide4_Occurance field.
/// </summary>
/// <value>short value Binary(Network byte order), Sign Preserved.</value>
[DB4RecordToolGendProp]
[DB4RecordField]
public short MilkSide4_Occurance
{
	// Throws if there is no buffer.
	get
	{
		// Getters never allocate.
		_DB4Rec_ChkNullGets();
		// Reads 2 bytes at offset 136.
		return(DB4.GetShortBE(_DB4Rec_Flds[(short)_DB4Rec_MilkSide4_Occurance_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
	}
	// Creates the buffer on first write.
	set
	{
		// Throws if the field is deleted.
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)_DB4Rec_MilkSide4_Occurance_Index].nDeletedVerN);
		// Writes 2 bytes at offset 136.
		DB4.PutShortBE(_DB4Rec_Flds[(short)_DB4Rec_MilkSide4_Occurance_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
	}
}
#endregion MilkSide4_Occurance  accessors
#region Field: TStr Properties

/// <summary>
/// Gets metadata for the TStr field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int TStr__Length { get {return 2;} }
/// <summary>
/// Gets metadata for the TStr field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int TStr__Reps { get {return 1;} }
/// <summary>
/// Gets metadata for the TStr field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int TStr__RecordOffset { get {return 138;} }
/// <summary>
/// Gets metadata for the TStr field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public bool TStr__IsConstant { get {return false;} }
/// <summary>
/// Gets metadata for the TStr field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public Type TStr__Type { get {return Type.GetType("System.Int16");} }
#endregion Field TStr Properties
#region Field TStr Accessors
/// <summary>
/// Gets and set the TStr field.
/// </summary>
/// <value>short value Binary(Network byte order), Sign Preserved.</value>
[DB4RecordToolGendProp]
[DB4RecordField]
public short TStr
{
	// Throws if there is no buffer.
	get
	{
		// Getters never allocate.
		_DB4Rec_ChkNullGets();
		// Reads 2 bytes at offset 138.
		return(DB4.GetShortBE(_DB4Rec_Flds[(short)_DB4Rec_TStr_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
	}
	// Setting TStr does not touch OldTStr or TStrChanged. Each has its own setter.
	set
	{
		// Throws if the field is deleted.
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)_DB4Rec_TStr_Index].nDeletedVerN);
		// Writes 2 bytes at offset 138.
		DB4.PutShortBE(_DB4Rec_Flds[(short)_DB4Rec_TStr_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
	}
}
#endregion TStr  accessors
#region Field: OldTStr Properties

/// <summary>
/// Gets metadata for the OldTStr field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int OldTStr__Length { get {return 2;} }
/// <summary>
/// Gets metadata for the OldTStr field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int OldTStr__Reps { get {return 1;} }
/// <summary>
/// Gets metadata for the OldTStr field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int OldTStr__RecordOffset { get {return 140;} }
/// <summary>
/// Gets metadata for the OldTStr field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public bool OldTStr__IsConstant { get {return false;} }
/// <summary>
/// Gets metadata for the OldTStr field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public Type OldTStr__Type { get {return Type.GetType("System.Int16");} }
#endregion Field OldTStr Properties
#region Field OldTStr Accessors
/// <summary>
/// Gets and set the OldTStr field.
/// </summary>
/// <value>short value Binary(Network byte order), Sign Preserved.</value>
[DB4RecordToolGendProp]
[DB4RecordField]
public short OldTStr
{
	// Throws if there is no buffer.
	get
	{
		// Getters never allocate.
		_DB4Rec_ChkNullGets();
		// Reads 2 bytes at offset 140.
		return(DB4.GetShortBE(_DB4Rec_Flds[(short)_DB4Rec_OldTStr_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
	}
	// Creates the buffer on first write.
	set
	{
		// Throws if the field is deleted.
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)_DB4Rec_OldTStr_Index].nDeletedVerN);
		// Writes 2 bytes at offset 140.
		DB4.PutShortBE(_DB4Rec_Flds[(short)_DB4Rec_OldTStr_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
	}
}
#endregion OldTStr  accessors
#region Field: TCar Properties

/// <summary>
/// Gets metadata for the TCar field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int TCar__Length { get {return 1;} }
/// <summary>
/// Gets metadata for the TCar field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int TCar__Reps { get {return 1;} }
/// <summary>
/// Gets metadata for the TCar field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int TCar__RecordOffset { get {return 142;} }
/// <summary>
/// Gets metadata for the TCar field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public bool TCar__IsConstant { get {return false;} }
/// <summary>
/// Gets metadata for the TCar field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public Type TCar__Type { get {return Type.GetType("System.Char");} }
#endregion Field TCar Properties
#region Field TCar Accessors
/// <summary>
/// Gets and set the TCar field.
/// </summary>
/// <value>char value.</value>
[DB4RecordToolGendProp]
[DB4RecordField]
public char TCar
{
	// Throws if there is no buffer.
	get
	{
		// Getters never allocate.
		_DB4Rec_ChkNullGets();
		// Reads 1 byte at offset 142 as a char.
		return(DB4.GetChar(_DB4Rec_Flds[(short)_DB4Rec_TCar_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
	}
	// Creates the buffer on first write.
	set
	{
		// Throws if the field is deleted.
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)_DB4Rec_TCar_Index].nDeletedVerN);
		// Writes 1 byte at offset 142.
		DB4.PutChar(_DB4Rec_Flds[(short)_DB4Rec_TCar_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
	}
}
#endregion TCar  accessors
#region Field: NewAnimal Properties

/// <summary>
/// Gets metadata for the NewAnimal field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int NewAnimal__Length { get {return 1;} }
/// <summary>
/// Gets metadata for the NewAnimal field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int NewAnimal__Reps { get {return 1;} }
/// <summary>
/// Gets metadata for the NewAnimal field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int NewAnimal__RecordOffset { get {return 143;} }
/// <summary>
/// Gets metadata for the NewAnimal field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public bool NewAnimal__IsConstant { get {return false;} }
/// <summary>
/// Gets metadata for the NewAnimal field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public Type NewAnimal__Type { get {return Type.GetType("System.Byte");} }
#endregion Field NewAnimal Properties
#region Field NewAnimal Accessors
/// <summary>
/// Gets and set the NewAnimal field.
/// </summary>
/// <value>byte value.</value>
[DB4RecordToolGendProp]
[DB4RecordField]
public byte NewAnimal
{
	// Throws if there is no buffer.
	get
	{
		// Getters never allocate.
		_DB4Rec_ChkNullGets();
		// Reads the raw byte at offset 143, 0 to 255.
		return(DB4.GetByte(_DB4Rec_Flds[(short)_DB4Rec_NewAnimal_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
	}
	// Creates the buffer on first write.
	set
	{
		// Throws if the field is deleted.
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)_DB4Rec_NewAnimal_Index].nDeletedVerN);
		// Writes the byte at offset 143.
		DB4.PutByte(_DB4Rec_Flds[(short)_DB4Rec_NewAnimal_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
	}
}
#endregion NewAnimal  accessors
#region Field: MissingMilkWeight1 Properties

/// <summary>
/// Gets metadata for the MissingMilkWeight1 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MissingMilkWeight1__Length { get {return 1;} }
/// <summary>
/// Gets metadata for the MissingMilkWeight1 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MissingMilkWeight1__Reps { get {return 1;} }
/// <summary>
/// Gets metadata for the MissingMilkWeight1 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MissingMilkWeight1__RecordOffset { get {return 144;} }
/// <summary>
/// Gets metadata for the MissingMilkWeight1 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public bool MissingMilkWeight1__IsConstant { get {return false;} }
/// <summary>
/// Gets metadata for the MissingMilkWeight1 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public Type MissingMilkWeight1__Type { get {return Type.GetType("System.Byte");} }
#endregion Field MissingMilkWeight1 Properties
#region Field MissingMilkWeight1 Accessors
/// <summary>
/// Gets and set the MissingMilkWeight1 field.
/// </summary>
/// <value>byte value.</value>
[DB4RecordToolGendProp]
[DB4RecordField]
public byte MissingMilkWeight1
{
	// Throws if there is no buffer.
	get
	{
		// Getters never allocate.
		_DB4Rec_ChkNullGets();
		// Reads the raw byte at offset 144.
		return(DB4.GetByte(_DB4Rec_Flds[(short)_DB4Rec_MissingMilkWeight1_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
	}
	// Creates the buffer on first write.
	set
	{
		// Throws if the field is deleted.
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)_DB4Rec_MissingMilkWeight1_Index].nDeletedVerN);
		// Writes the byte at offset 144.
		DB4.PutByte(_DB4Rec_Flds[(short)_DB4Rec_MissingMilkWeight1_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
	}
}
#endregion MissingMilkWeight1  accessors
#region Field: MissingMilkWeight2 Properties

/// <summary>
/// Gets metadata for the MissingMilkWeight2 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MissingMilkWeight2__Length { get {return 1;} }
/// <summary>
/// Gets metadata for the MissingMilkWeight2 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MissingMilkWeight2__Reps { get {return 1;} }
/// <summary>
/// Gets metadata for the MissingMilkWeight2 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MissingMilkWeight2__RecordOffset { get {return 145;} }
/// <summary>
/// Gets metadata for the MissingMilkWeight2 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public bool MissingMilkWeight2__IsConstant { get {return false;} }
/// <summary>
/// Gets metadata for the MissingMilkWeight2 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public Type MissingMilkWeight2__Type { get {return Type.GetType("System.Byte");} }
#endregion Field MissingMilkWeight2 Properties
#region Field MissingMilkWeight2 Accessors
/// <summary>
/// Gets and set the MissingMilkWeight2 field.
/// </summary>
/// <value>byte value.</value>
[DB4RecordToolGendProp]
[DB4RecordField]
public byte MissingMilkWeight2
{
	// Throws if there is no buffer.
	get
	{
		// Getters never allocate.
		_DB4Rec_ChkNullGets();
		// Reads the raw byte at offset 145.
		return(DB4.GetByte(_DB4Rec_Flds[(short)_DB4Rec_MissingMilkWeight2_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
	}
	// Creates the buffer on first write.
	set
	{
		// Throws if the field is deleted.
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)_DB4Rec_MissingMilkWeight2_Index].nDeletedVerN);
		// Writes the byte at offset 145.
		DB4.PutByte(_DB4Rec_Flds[(short)_DB4Rec_MissingMilkWeight2_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
	}
}
#endregion MissingMilkWeight2  accessors
#region Field: MissingMilkWeight3 Properties

/// <summary>
/// Gets metadata for the MissingMilkWeight3 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MissingMilkWeight3__Length { get {return 1;} }
/// <summary>
/// Gets metadata for the MissingMilkWeight3 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MissingMilkWeight3__Reps { get {return 1;} }
/// <summary>
/// Gets metadata for the MissingMilkWeight3 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MissingMilkWeight3__RecordOffset { get {return 146;} }
/// <summary>
/// Gets metadata for the MissingMilkWeight3 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public bool MissingMilkWeight3__IsConstant { get {return false;} }
/// <summary>
/// Gets metadata for the MissingMilkWeight3 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public Type MissingMilkWeight3__Type { get {return Type.GetType("System.Byte");} }
#endregion Field MissingMilkWeight3 Properties
#region Field MissingMilkWeight3 Accessors
/// <summary>
/// Gets and set the MissingMilkWeight3 field.
/// </summary>
/// <value>byte value.</value>
[DB4RecordToolGendProp]
[DB4RecordField]
public byte MissingMilkWeight3
{
	// Throws if there is no buffer.
	get
	{
		// Getters never allocate.
		_DB4Rec_ChkNullGets();
		// Reads the raw byte at offset 146.
		return(DB4.GetByte(_DB4Rec_Flds[(short)_DB4Rec_MissingMilkWeight3_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
	}
	// Creates the buffer on first write.
	set
	{
		// Throws if the field is deleted.
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)_DB4Rec_MissingMilkWeight3_Index].nDeletedVerN);
		// Writes the byte at offset 146.
		DB4.PutByte(_DB4Rec_Flds[(short)_DB4Rec_MissingMilkWeight3_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
	}
}
#endregion MissingMilkWeight3  accessors
#region Field: MissingMilkWeight4 Properties

/// <summary>
/// Gets metadata for the MissingMilkWeight4 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MissingMilkWeight4__Length { get {return 1;} }
/// <summary>
/// Gets metadata for the MissingMilkWeight4 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MissingMilkWeight4__Reps { get {return 1;} }
/// <summary>
/// Gets metadata for the MissingMilkWeight4 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int MissingMilkWeight4__RecordOffset { get {return 147;} }
/// <summary>
/// Gets metadata for the MissingMilkWeight4 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public bool MissingMilkWeight4__IsConstant { get {return false;} }
/// <summary>
/// Gets metadata for the MissingMilkWeight4 field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public Type MissingMilkWeight4__Type { get {return Type.GetType("System.Byte");} }
#endregion Field MissingMilkWeight4 Properties
#region Field MissingMilkWeight4 Accessors
/// <summary>
/// Gets and set the MissingMilkWeight4 field.
/// </summary>
/// <value>byte value.</value>
[DB4RecordToolGendProp]
[DB4RecordField]
public byte MissingMilkWeight4
{
	// Throws if there is no buffer.
	get
	{
		// Getters never allocate.
		_DB4Rec_ChkNullGets();
		// Reads the raw byte at offset 147.
		return(DB4.GetByte(_DB4Rec_Flds[(short)_DB4Rec_MissingMilkWeight4_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
	}
	// Creates the buffer on first write.
	set
	{
		// Throws if the field is deleted.
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)_DB4Rec_MissingMilkWeight4_Index].nDeletedVerN);
		// Writes the byte at offset 147.
		DB4.PutByte(_DB4Rec_Flds[(short)_DB4Rec_MissingMilkWeight4_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
	}
}
#endregion MissingMilkWeight4  accessors
#region Field: TStrChanged Properties

/// <summary>
/// Gets metadata for the TStrChanged field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int TStrChanged__Length { get {return 1;} }
/// <summary>
/// Gets metadata for the TStrChanged field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int TStrChanged__Reps { get {return 1;} }
/// <summary>
/// Gets metadata for the TStrChanged field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public int TStrChanged__RecordOffset { get {return 148;} }
/// <summary>
/// Gets metadata for the TStrChanged field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public bool TStrChanged__IsConstant { get {return false;} }
/// <summary>
/// Gets metadata for the TStrChanged field.
/// </summary>
/// <value>Reflected (run-time) metadata.</value>
[DB4RecordToolGendProp]
public Type TStrChanged__Type { get {return Type.GetType("System.Byte");} }
#endregion Field TStrChanged Properties
#region Field TStrChanged Accessors
/// <summary>
/// Gets and set the TStrChanged field.
/// </summary>
/// <value>byte value.</value>
[DB4RecordToolGendProp]
[DB4RecordField]
public byte TStrChanged
{
	// Throws if there is no buffer.
	get
	{
		// Getters never allocate.
		_DB4Rec_ChkNullGets();
		// Reads the raw byte at offset 148, the last byte of the record.
		return(DB4.GetByte(_DB4Rec_Flds[(short)_DB4Rec_TStrChanged_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
	}
	// Creates the buffer on first write.
	set
	{
		// Throws if the field is deleted.
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[(short)_DB4Rec_TStrChanged_Index].nDeletedVerN);
		// Writes the byte at offset 148.
		DB4.PutByte(_DB4Rec_Flds[(short)_DB4Rec_TStrChanged_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
	}
}
#endregion TStrChanged  accessors
#endregion DataRecord Field Accessors
		#region _DB4Rec Record Info
		/// <summary>
		/// ***** DO NOT MODIFY THIS CODE ***** Supports DB4 Data Tools.
		/// <para>Record Type, Offsets, Field Length, Keys, DB4Field Types,... can not be changed.</para>
		/// </summary>
		/// <value>Key Field data.</value>
		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			// Each descriptor field is otherwise used only through its attribute. Touching every
			// one here keeps them referenced, so they draw no unused-field warnings.
			_recno.dummy = 0;
			// Touches the descriptor so it counts as referenced.
			_spare1.dummy = 0;
			// Touches the descriptor so it counts as referenced.
			_spare2.dummy = 0;
			// Touches the descriptor so it counts as referenced.
			_Herd.dummy = 0;
			// Touches the descriptor so it counts as referenced.
			_MW_Started.dummy = 0;
			// Touches the descriptor so it counts as referenced.
			_Ctl.dummy = 0;
			// Touches the descriptor so it counts as referenced.
			_spare3.dummy = 0;
			// Touches the descriptor so it counts as referenced.
			_spare4.dummy = 0;
			// Touches the descriptor so it counts as referenced.
			_Hfr.dummy = 0;
			// Touches the descriptor so it counts as referenced.
			_spare5.dummy = 0;
			// Touches the descriptor so it counts as referenced.
			_spare6.dummy = 0;
			// Touches the descriptor so it counts as referenced.
			_MilkEnteredStall1.dummy = 0;
			// Touches the descriptor so it counts as referenced.
			_MilkWeightRecorded1.dummy = 0;
			// Touches the descriptor so it counts as referenced.
			_MilkEnteredStall2.dummy = 0;
			// Touches the descriptor so it counts as referenced.
			_MilkWeightRecorded2.dummy = 0;
			// Touches the descriptor so it counts as referenced.
			_MilkEnteredStall3.dummy = 0;
			// Touches the descriptor so it counts as referenced.
			_MilkWeightRecorded3.dummy = 0;
			// Touches the descriptor so it counts as referenced.
			_MilkEnteredStall4.dummy = 0;
			// Touches the descriptor so it counts as referenced.
			_MilkWeightRecorded4.dummy = 0;
			// Touches the descriptor so it counts as referenced.
			_SampleTaken.dummy = 0;
			// Touches the descriptor so it counts as referenced.
			_Sample.dummy = 0;
			// Touches the descriptor so it counts as referenced.
			_Milk1.dummy = 0;
			// Touches the descriptor so it counts as referenced.
			_MilkSide1.dummy = 0;
			// Touches the descriptor so it counts as referenced.
			_MilkStall1.dummy = 0;
			// Touches the descriptor so it counts as referenced.
			_MilkSide1_Occurance.dummy = 0;
			// Touches the descriptor so it counts as referenced.
			_Milk2.dummy = 0;
			// Touches the descriptor so it counts as referenced.
			_MilkSide2.dummy = 0;
			// Touches the descriptor so it counts as referenced.
			_MilkStall2.dummy = 0;
			// Touches the descriptor so it counts as referenced.
			_MilkSide2_Occurance.dummy = 0;
			// Touches the descriptor so it counts as referenced.
			_Milk3.dummy = 0;
			// Touches the descriptor so it counts as referenced.
			_MilkSide3.dummy = 0;
			// Touches the descriptor so it counts as referenced.
			_MilkStall3.dummy = 0;
			// Touches the descriptor so it counts as referenced.
			_MilkSide3_Occurance.dummy = 0;
			// Touches the descriptor so it counts as referenced.
			_Milk4.dummy = 0;
			// Touches the descriptor so it counts as referenced.
			_MilkSide4.dummy = 0;
			// Touches the descriptor so it counts as referenced.
			_MilkStall4.dummy = 0;
			// Touches the descriptor so it counts as referenced.
			_MilkSide4_Occurance.dummy = 0;
			// Touches the descriptor so it counts as referenced.
			_TStr.dummy = 0;
			// Touches the descriptor so it counts as referenced.
			_OldTStr.dummy = 0;
			// Touches the descriptor so it counts as referenced.
			_TCar.dummy = 0;
			// Touches the descriptor so it counts as referenced.
			_NewAnimal.dummy = 0;
			// Touches the descriptor so it counts as referenced.
			_MissingMilkWeight1.dummy = 0;
			// Touches the descriptor so it counts as referenced.
			_MissingMilkWeight2.dummy = 0;
			// Touches the descriptor so it counts as referenced.
			_MissingMilkWeight3.dummy = 0;
			// Touches the descriptor so it counts as referenced.
			_MissingMilkWeight4.dummy = 0;
			// Touches the descriptor so it counts as referenced.
			_TStrChanged.dummy = 0;
		}

		/// <summary>
		/// ***** DO NOT MODIFY THIS CODE ***** Supports DB4 Data Tools.
		/// <para>Record Type, Offsets, Field Length, Keys, DB4Field Types,... can not be changed.</para>
		/// </summary>
		/// <value>record info.</value>
		[DB4RecordToolGend]
		public short RecVer
		{
			// This is the instance's version, 0 until set. Compare it with RecDefVer, the
			// definition version 1, to tell the two apart.
			get { return _DB4Rec_nVerN; }
		}

		/// <summary>
		/// ***** DO NOT MODIFY THIS CODE ***** Supports DB4 Data Tools.
		/// <para>Record Type, Offsets, Field Length, Keys, DB4Field Types,... can not be changed.</para>
		/// </summary>
		/// <value>record info.</value>
		[DB4RecordToolGend]
		public short RecDefVer
		{
			// The version of this layout definition, always 1 here.
			get { return _DB4Rec_nCurrVer; }
		}

		/// <summary>
		/// ***** DO NOT MODIFY THIS CODE ***** Supports DB4 Data Tools.
		/// <para>Record Type, Offsets, Field Length, Keys, DB4Field Types,... can not be changed.</para>
		/// </summary>
		/// <value>record info.</value>
		[DB4RecordToolGend]
		public short KeyLth
		{
			// Always 32, the byte span of the eleven key fields.
			get { return _DB4Rec_nKeyLth; }
		}

		/// <summary>
		/// ***** DO NOT MODIFY THIS CODE ***** Supports DB4 Data Tools.
		/// <para>True if record data comes from a DOS application.</para>
		/// </summary>
		/// <value>Legacy record info.</value>
		[DB4RecordToolGend]
		public bool Legacy
		{
			// Always true here, matching the Legacy flag on the class attribute.
			get { return _DB4Rec_bLegacy; }
		}

		/// <summary>
		/// ***** DO NOT MODIFY THIS CODE ***** Supports DB4 Data Tools.
		/// <para>This working buffer assists multi-threaded applications on mobile devices.
		/// DB4FileCE.DB4ZeroRecord and .RetrieveRecordWB uses this buffer.</para>
		/// </summary>
		/// <value>Record work buffer.</value>
		[DB4RecordToolGend]
		public byte[] WorkBuffer
		{
			// Allocated on the first get and reused after that. Its streams are the prealloc set,
			// separate from the main record streams.
			get
			{
				// The null check and the allocation are not locked. Concurrent first calls can
				// each allocate a buffer.
				if (_DB4Rec_baWorkBuffer == null)
				{
					// Sized at the field-defined record length plus the 50 extra bytes.
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
					// These streams wrap the work buffer. Writes through them change the array
					// this property returns.
					_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
					// Reads the work buffer.
					_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
					// Writes the work buffer.
					_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				// Returns the same array on every call after the first.
				return _DB4Rec_baWorkBuffer;
			}
		}

		/// <summary>
		/// ***** DO NOT MODIFY THIS CODE ***** Supports DB4 Data Tools.
		/// <para>Gets a copy of the record's byte array. Useful for outside classes.</para>
		/// </summary>
		/// <value>Record Byte array.</value>
		[DB4RecordToolGend]
		public byte[] GetByteArray(out short nRecLth)
		{
			// The out length comes from the stored field. It is not computed from the returned
			// array.
			nRecLth = _DB4Rec_nRecLth;
			// The array comes from the library with the current definition version and the 32-byte
			// key length.
			return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
		}

		/// <summary>
		/// ***** DO NOT MODIFY THIS CODE ***** Supports DB4 Data Tools.
		/// <para>Inits constant record field's value to their respective constant values.
		/// <para>Use this where new records are going to be written from the computer being modified.</para>
		/// </para>
		/// </summary>
		/// <value>Constants initialization.</value>
		[DB4RecordToolGend]
		public void InitConstants()
		{
			// Writes each constant field's declared value, such as 1 into byte 0 for recno, so
			// that IsCorrectType accepts the record.
			DB4.InitConstants(this);
		}

		/// <summary>
		/// ***** DO NOT MODIFY THIS CODE ***** Supports DB4 Data Tools.
		/// <para>Fetches the record's key bytes into a new byte array.</para>
		/// </summary>
		/// <value>Record key data.</value>
		[DB4RecordToolGend]
		public byte[] RetrieveKey()
		{
			// Reads from the main data buffer. Null-buffer behaviour is left to the library call.
			return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
		}

		/// <summary>
		/// ***** DO NOT MODIFY THIS CODE ***** Supports DB4 Data Tools.
		/// <para>Resets the null bit state of a bit field.</para>
		/// </summary>
		/// <value>Record Bit not supported yet.</value>
		[DB4RecordToolGend]
		public void InitBitFldState(short nIndex)
		{
		}

		/// <summary>
		/// ***** DO NOT MODIFY THIS CODE ***** Supports DB4 Data Tools.
		/// <para>Resets the null bit state of a bit field.</para>
		/// </summary>
		/// <value>Record Bit not supported yet..</value>
		[DB4RecordToolGend]
		public void ResetBitFldState(short nIndex)
		{
		}

		/// <summary>
		/// ***** DO NOT MODIFY THIS CODE ***** Supports DB4 Data Tools.
		/// <para>Initializes the record buffer's key fields and resets all bit field's null state.</para>
		/// </summary>
		/// <value>Record intialized.</value>
		[DB4RecordToolGend]
		public void InitKey()
		{
			// InitKey writes through the streams, so the buffer must exist first. SetEmpty creates
			// it when missing.
			if (_DB4Rec_ms == null) SetEmpty();
			// Initializes the first 11 fields, the key portion.
			DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}

		/// <summary>
		/// ***** DO NOT MODIFY THIS CODE ***** Supports DB4 Data Tools.
		/// <para>Initializes all unused bit fields in the record buffer.</para>
		/// </summary>
		/// <value>Record intialized.</value>
		[DB4RecordToolGend]
		public void InitUnusedBitFlds()
		{
		}

		/// <summary>
		/// ***** DO NOT MODIFY THIS CODE ***** Supports DB4 Data Tools.
		/// <para>Gets the field object array.</para>
		/// </summary>
		/// <value>Record field array.</value>
		[DB4RecordToolGend]
		public DB4Fld[] RecordFieldArray
		{
			// The shared static table, the same array for every instance. Changes to an element
			// affect all records.
			get { return _DB4Rec_Flds; }
		}

		/// <summary>
		/// ***** DO NOT MODIFY THIS CODE ***** Supports DB4 Data Tools.
		/// <para>Extra bytes for record lookup semiphores. Not Used in DB4CLRCE.
		/// </summary>
		/// <value>ExtraBytes.</value>
		[DB4RecordToolGend]
		public short ExtraBytes
		{
			// The padding that WorkBuffer adds.
			get { return _DB4Rec_nExtraBytes; }
		}

		/// <summary>
		/// ***** DO NOT MODIFY THIS CODE ***** Supports DB4 Data Tools.
		/// <para>A complete core record length includes record lookup semiphore bytes.
		/// </summary>
		/// <value>Internal record len.</value>
		[DB4RecordToolGend]
		public short RecordLth
		{
			// The definition length of 149. It does not include ExtraBytes.
			get { return _DB4Rec_nDefRecLth; }
		}

		/// <summary>
		/// ***** DO NOT MODIFY THIS CODE ***** Supports DB4 Data Tools.
		/// <para>RecordType should be unique per project. There should
		/// be a one to one mapping between a record object and its DataBuilder Type..</para>
		/// </summary>
		/// <value>internal record type.</value>
		[DB4RecordToolGend]
		public string RecordType
		{
			// Matches the class-level record type name.
			get { return _DB4Rec_strRecType; }
		}

		/// <summary>
		/// ***** DO NOT MODIFY THIS CODE ***** Supports DB4 Data Tools.
		/// <para>provides internal MemoryStream for this record</para>
		/// </summary>
		/// <value>internal memory stream.</value>
		[DB4RecordToolGend]
		public System.IO.MemoryStream MemStream
		{
			// Null until the buffer is created.
			get
			{
				// Returns the live stream, so its position can be moved by the accessors.
				return _DB4Rec_ms;
			}
		}

		/// <summary>
		/// ***** DO NOT MODIFY THIS CODE ***** Supports DB4 Data Tools.
		/// <para>provides internal BinaryReader for this record</para>
		/// </summary>
		/// <value>internal binary reader.</value>
		[DB4RecordToolGend]
		public System.IO.BinaryReader BReader
		{
			// Null until the buffer is created.
			get
			{
				// Returns the live reader.
				return _DB4Rec_br;
			}
		}

		/// <summary>
		/// ***** DO NOT MODIFY THIS CODE ***** Supports DB4 Data Tools.
		/// <para>provides internal BinaryWriter for this record</para>
		/// </summary>
		/// <value>internal binary writer.</value>
		[DB4RecordToolGend]
		public System.IO.BinaryWriter BWriter
		{
			// Null until the buffer is created.
			get
			{
				// Returns the live writer.
				return _DB4Rec_bw;
			}
		}

		/// <summary>
		/// ***** DO NOT MODIFY THIS CODE ***** Supports DB4 Data Tools.
		/// <para>provides internal byte array for this record</para>
		/// </summary>
		/// <value>Represents internal byte array.</value>
		[DB4RecordToolGend]
		public byte[] ByteArray
		{
			// Null until the buffer is created.
			get
			{
				// Returns the live array, not a copy. Writes through it change the record.
				return _DB4Rec_baDataRecord;
			}
		}

		/// <summary>
		/// ***** DO NOT MODIFY THIS CODE ***** Supports DB4 Data Tools.
		/// <para>number of key fields</para>
		/// </summary>
		/// <value>Key field count.</value>
		[DB4RecordToolGend]
		public short CountKeyFields
		{
			// Always 11.
			get
			{
				// Returns the key field count.
				return _DB4Rec_nKeyFlds;
			}
		}

		/// <summary>
		/// ***** DO NOT MODIFY THIS CODE ***** Supports DB4 Data Tools.
		/// <para>provides an object array of all field values</para>
		/// </summary>
		/// <value>all fields.</value>
		[DB4RecordToolGend]
		public object [] ItemArray
		{
			// Each variable getter throws if there is no buffer. Only a record with a buffer can
			// be listed.
			get
			{
				// 46 slots, one per field, in field-index order.
				object [] oFlds = new object[46];
				// Slots 0, 1, 2, 6, 7, 9 and 10 hold the declared constants, not buffer bytes.
				oFlds[0] = recno;
				// Holds the constant.
				oFlds[1] = spare1;
				// Holds the constant.
				oFlds[2] = spare2;
				// Each value is boxed as the property's own type. Slot 3 holds an int.
				oFlds[3] = Herd;
				// Holds a boxed long.
				oFlds[4] = MW_Started;
				// Holds a boxed int.
				oFlds[5] = Ctl;
				// Holds the constant.
				oFlds[6] = spare3;
				// Holds the constant.
				oFlds[7] = spare4;
				// Holds a boxed char.
				oFlds[8] = Hfr;
				// Holds the constant.
				oFlds[9] = spare5;
				// Holds the constant.
				oFlds[10] = spare6;
				// Holds a boxed long.
				oFlds[11] = MilkEnteredStall1;
				// Holds a boxed long.
				oFlds[12] = MilkWeightRecorded1;
				// Holds a boxed long.
				oFlds[13] = MilkEnteredStall2;
				// Holds a boxed long.
				oFlds[14] = MilkWeightRecorded2;
				// Holds a boxed long.
				oFlds[15] = MilkEnteredStall3;
				// Holds a boxed long.
				oFlds[16] = MilkWeightRecorded3;
				// Holds a boxed long.
				oFlds[17] = MilkEnteredStall4;
				// Holds a boxed long.
				oFlds[18] = MilkWeightRecorded4;
				// Holds a boxed long.
				oFlds[19] = SampleTaken;
				// Holds a boxed short.
				oFlds[20] = Sample;
				// Holds a boxed short.
				oFlds[21] = Milk1;
				// Holds a boxed short.
				oFlds[22] = MilkSide1;
				// Holds a boxed short.
				oFlds[23] = MilkStall1;
				// Holds a boxed short.
				oFlds[24] = MilkSide1_Occurance;
				// Holds a boxed short.
				oFlds[25] = Milk2;
				// Holds a boxed short.
				oFlds[26] = MilkSide2;
				// Holds a boxed short.
				oFlds[27] = MilkStall2;
				// Holds a boxed short.
				oFlds[28] = MilkSide2_Occurance;
				// Holds a boxed short.
				oFlds[29] = Milk3;
				// Holds a boxed short.
				oFlds[30] = MilkSide3;
				// Holds a boxed short.
				oFlds[31] = MilkStall3;
				// Holds a boxed short.
				oFlds[32] = MilkSide3_Occurance;
				// Holds a boxed short.
				oFlds[33] = Milk4;
				// Holds a boxed short.
				oFlds[34] = MilkSide4;
				// Holds a boxed short.
				oFlds[35] = MilkStall4;
				// Holds a boxed short.
				oFlds[36] = MilkSide4_Occurance;
				// Holds a boxed short.
				oFlds[37] = TStr;
				// Holds a boxed short.
				oFlds[38] = OldTStr;
				// Holds a boxed char.
				oFlds[39] = TCar;
				// Holds a boxed byte.
				oFlds[40] = NewAnimal;
				// Holds a boxed byte.
				oFlds[41] = MissingMilkWeight1;
				// Holds a boxed byte.
				oFlds[42] = MissingMilkWeight2;
				// Holds a boxed byte.
				oFlds[43] = MissingMilkWeight3;
				// Holds a boxed byte.
				oFlds[44] = MissingMilkWeight4;
				// Holds a boxed byte.
				oFlds[45] = TStrChanged;
				// Returns a new array on each get. Editing it does not change the record until the
				// array is assigned back.
				return oFlds;
			}
			// The array needs at least 46 elements, indexed like the getter. Each element must box
			// exactly the target type: a boxed short in slot 3 throws InvalidCastException. The
			// first assignment creates the buffer. A failure partway leaves the earlier fields
			// already written.
			set
			{
				// skipping Record Number 'recno'
				// skipping Spare Field 'spare1'
				// skipping Spare Field 'spare2'
				Herd = (int) value[3];
				// Needs a boxed long, such as a DateTime's Ticks.
				MW_Started = (long) value[4];
				// Needs a boxed int.
				Ctl = (int) value[5];
				// skipping Spare Field 'spare3'
				// skipping Spare Field 'spare4'
				Hfr = (char) value[8];
				// skipping Spare Field 'spare5'
				// skipping Spare Field 'spare6'
				MilkEnteredStall1 = (long) value[11];
				// Needs a boxed long.
				MilkWeightRecorded1 = (long) value[12];
				// Needs a boxed long.
				MilkEnteredStall2 = (long) value[13];
				// Needs a boxed long.
				MilkWeightRecorded2 = (long) value[14];
				// Needs a boxed long.
				MilkEnteredStall3 = (long) value[15];
				// Needs a boxed long.
				MilkWeightRecorded3 = (long) value[16];
				// Needs a boxed long.
				MilkEnteredStall4 = (long) value[17];
				// Needs a boxed long.
				MilkWeightRecorded4 = (long) value[18];
				// Needs a boxed long.
				SampleTaken = (long) value[19];
				// Needs a boxed short.
				Sample = (short) value[20];
				// Needs a boxed short.
				Milk1 = (short) value[21];
				// Needs a boxed short.
				MilkSide1 = (short) value[22];
				// Needs a boxed short.
				MilkStall1 = (short) value[23];
				// Needs a boxed short.
				MilkSide1_Occurance = (short) value[24];
				// Needs a boxed short.
				Milk2 = (short) value[25];
				// Needs a boxed short.
				MilkSide2 = (short) value[26];
				// Needs a boxed short.
				MilkStall2 = (short) value[27];
				// Needs a boxed short.
				MilkSide2_Occurance = (short) value[28];
				// Needs a boxed short.
				Milk3 = (short) value[29];
				// Needs a boxed short.
				MilkSide3 = (short) value[30];
				// Needs a boxed short.
				MilkStall3 = (short) value[31];
				// Needs a boxed short.
				MilkSide3_Occurance = (short) value[32];
				// Needs a boxed short.
				Milk4 = (short) value[33];
				// Needs a boxed short.
				MilkSide4 = (short) value[34];
				// Needs a boxed short.
				MilkStall4 = (short) value[35];
				// Needs a boxed short.
				MilkSide4_Occurance = (short) value[36];
				// Needs a boxed short.
				TStr = (short) value[37];
				// Needs a boxed short.
				OldTStr = (short) value[38];
				// Needs a boxed char.
				TCar = (char) value[39];
				// Needs a boxed byte. A boxed int throws even when its value fits in a byte.
				NewAnimal = (byte) value[40];
				// Needs a boxed byte.
				MissingMilkWeight1 = (byte) value[41];
				// Needs a boxed byte.
				MissingMilkWeight2 = (byte) value[42];
				// Needs a boxed byte.
				MissingMilkWeight3 = (byte) value[43];
				// Needs a boxed byte.
				MissingMilkWeight4 = (byte) value[44];
				// Needs a boxed byte.
				TStrChanged = (byte) value[45];
			}
		}

		/// <summary>
		/// ***** DO NOT MODIFY THIS CODE ***** Supports DB4 Data Tools.
		/// <para>Gets the field object array.</para>
		/// </summary>
		/// <value>Deep Clone.</value>
		[DB4RecordToolGend]
		public object Clone()
		{
			// The copy shares the static field table but gets its own data bytes. The work buffer
			// is not copied and is rebuilt on demand.
			MilkWeightData newRecord = new MilkWeightData();
			// Copies the instance version so the clone reports the same RecVer.
			newRecord._DB4Rec_nVerN = this._DB4Rec_nVerN;
			// Copies the stored length that GetByteArray reports.
			newRecord._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
			// When the source has no buffer, the clone has none either. Its getters throw and its
			// first set creates a fresh buffer.
			if (_DB4Rec_baDataRecord != null)
			{
				// Array.Clone gives an independent copy of the bytes, so writes to the clone leave
				// the source unchanged.
				newRecord._DB4Rec_baDataRecord = (byte[])this._DB4Rec_baDataRecord.Clone();
				// New streams over the copied array. Reusing the source's streams would write back
				// into the original.
				newRecord._DB4Rec_ms = new MemoryStream(newRecord._DB4Rec_baDataRecord);
				// Reads the clone's own bytes.
				newRecord._DB4Rec_br = new BinaryReader(newRecord._DB4Rec_ms);
				// Writes the clone's own bytes.
				newRecord._DB4Rec_bw = new BinaryWriter(newRecord._DB4Rec_ms);
			}
			// Returned as object, as ICloneable requires. Callers cast it to MilkWeightData.
			return newRecord;
		}

		/// <summary>
		/// Guards every variable getter. Reading before any buffer exists is an error, not a
		/// default of zero.
		/// </summary>
		internal void _DB4Rec_ChkNullGets()
		{
			// The stream is checked because it is created together with the buffer.
			if (_DB4Rec_ms == null)
				throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
		}
		/// <summary>
		/// Guards every setter. It throws for a deleted field, and otherwise makes sure a buffer
		/// exists.
		/// </summary>
		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			// A nonzero deleted-version marks the field as removed. Every entry in this table has
			// 0, so the check never fires here.
			if (nDeleted != 0)
				throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			// Lazy creation lets a new record be filled by assignment alone, with no explicit
			// setup call.
			if (_DB4Rec_ms == null)
				SetEmpty();
		}
		/// <summary>
		/// Starts at 0. Nothing here sets it except Clone.
		/// </summary>
		private short _DB4Rec_nVerN = 0;
		/// <summary>
		/// Null until WorkBuffer is first read.
		/// </summary>
		byte[] _DB4Rec_baWorkBuffer = null;
		#endregion _DB4Rec Record Info

		#region _DB4Rec Field Info and Metadata
		// Structure	Bit#	# Bits	Offset	Length	IsConst	Keys	Type		.NET  TypeName	Name	TPropName	BFRead  Rec Ver	 Deleted	IsNull
		// ---------	----	------	------	------	-------	----	----		--------------	----	---------	------  --------	 -------	------
		// recno	N/A	N/A	0	1	Yes	Yes	Char		Byte	recno		softread  1	 0	 0
		//		DBaseIII Desc: Character (C), Width: 1
		// spare1	N/A	N/A	1	1	Yes	Yes	Char		Byte	spare1		softread  1	 0	 0
		//		DBaseIII Desc: Character (C), Width: 1
		// spare2	N/A	N/A	2	2	Yes	Yes	Integer		Int16	spare2		softread  1	 0	 0
		//		DBaseIII Desc: Number (N), Width: 2 intNetBE, SignPreserved
		// Herd	N/A	N/A	4	4	No	Yes	Integer  	Int32	Herd		softread  1	 0	 0
		//		DBaseIII Desc: Number (N), Width:4 intNetBE, SignPreserved
		// MW_Started	N/A	N/A	8	8	No	Yes	Date/Time	Int64	MW_Started		softread  1	 0	 0
		//		DBaseIII Desc: Number (N), Width:8 GMT Timestamp long corresponding to DateTime.Ticks, SignPreserved
		// Ctl	N/A	N/A	16	4	No	Yes	Integer  	Int32	Ctl		softread  1	 0	 0
		//		DBaseIII Desc: Number (N), Width:4 intNetBE, SignPreserved
		// spare3	N/A	N/A	20	2	Yes	Yes	Integer		Int16	spare3		softread  1	 0	 0
		//		DBaseIII Desc: Number (N), Width: 2 intNetBE, SignPreserved
		// spare4	N/A	N/A	22	1	Yes	Yes	Char		Byte	spare4		softread  1	 0	 0
		//		DBaseIII Desc: Character (C), Width: 1
		// Hfr	N/A	N/A	23	1	No	Yes	Character	Char	Hfr		softread  1	 0	 0
		//		DBaseIII Desc: Character (C), Width: 1
		// spare5	N/A	N/A	24	4	Yes	Yes	Integer		Int32	spare5		softread  1	 0	 0
		//		DBaseIII Desc: Number (N), Width: 4 intNetBE, SignPreserved
		// spare6	N/A	N/A	28	4	Yes	Yes	Integer		Int32	spare6		softread  1	 0	 0
		//		DBaseIII Desc: Number (N), Width: 4 intNetBE, SignPreserved
		// MilkEnteredStall1	N/A	N/A	32	8	No	Yes	Date/Time	Int64	MilkEnteredStall1		softread  1	 0	 0
		//		DBaseIII Desc: Number (N), Width:8 GMT Timestamp long corresponding to DateTime.Ticks, SignPreserved
		// MilkWeightRecorded1	N/A	N/A	40	8	No	Yes	Date/Time	Int64	MilkWeightRecorded1		softread  1	 0	 0
		//		DBaseIII Desc: Number (N), Width:8 GMT Timestamp long corresponding to DateTime.Ticks, SignPreserved
		// MilkEnteredStall2	N/A	N/A	48	8	No	Yes	Date/Time	Int64	MilkEnteredStall2		softread  1	 0	 0
		//		DBaseIII Desc: Number (N), Width:8 GMT Timestamp long corresponding to DateTime.Ticks, SignPreserved
		// MilkWeightRecorded2	N/A	N/A	56	8	No	Yes	Date/Time	Int64	MilkWeightRecorded2		softread  1	 0	 0
		//		DBaseIII Desc: Number (N), Width:8 GMT Timestamp long corresponding to DateTime.Ticks, SignPreserved
		// MilkEnteredStall3	N/A	N/A	64	8	No	Yes	Date/Time	Int64	MilkEnteredStall3		softread  1	 0	 0
		//		DBaseIII Desc: Number (N), Width:8 GMT Timestamp long corresponding to DateTime.Ticks, SignPreserved
		// MilkWeightRecorded3	N/A	N/A	72	8	No	Yes	Date/Time	Int64	MilkWeightRecorded3		softread  1	 0	 0
		//		DBaseIII Desc: Number (N), Width:8 GMT Timestamp long corresponding to DateTime.Ticks, SignPreserved
		// MilkEnteredStall4	N/A	N/A	80	8	No	Yes	Date/Time	Int64	MilkEnteredStall4		softread  1	 0	 0
		//		DBaseIII Desc: Number (N), Width:8 GMT Timestamp long corresponding to DateTime.Ticks, SignPreserved
		// MilkWeightRecorded4	N/A	N/A	88	8	No	Yes	Date/Time	Int64	MilkWeightRecorded4		softread  1	 0	 0
		//		DBaseIII Desc: Number (N), Width:8 GMT Timestamp long corresponding to DateTime.Ticks, SignPreserved
		// SampleTaken	N/A	N/A	96	8	No	Yes	Date/Time	Int64	SampleTaken		softread  1	 0	 0
		//		DBaseIII Desc: Number (N), Width:8 GMT Timestamp long corresponding to DateTime.Ticks, SignPreserved
		// Sample	N/A	N/A	104	2	No	Yes	Integer  	Int16	Sample		softread  1	 0	 0
		//		DBaseIII Desc: Number (N), Width:2 intNetBE, SignPreserved
		// Milk1	N/A	N/A	106	2	No	Yes	Integer  	Int16	Milk1		softread  1	 0	 0
		//		DBaseIII Desc: Number (N), Width:2 intNetBE, SignPreserved
		// MilkSide1	N/A	N/A	108	2	No	Yes	Integer  	Int16	MilkSide1		softread  1	 0	 0
		//		DBaseIII Desc: Number (N), Width:2 intNetBE, SignPreserved
		// MilkStall1	N/A	N/A	110	2	No	Yes	Integer  	Int16	MilkStall1		softread  1	 0	 0
		//		DBaseIII Desc: Number (N), Width:2 intNetBE, SignPreserved
		// MilkSide1_Occurance	N/A	N/A	112	2	No	Yes	Integer  	Int16	MilkSide1_Occurance		softread  1	 0	 0
		//		DBaseIII Desc: Number (N), Width:2 intNetBE, SignPreserved
		// Milk2	N/A	N/A	114	2	No	Yes	Integer  	Int16	Milk2		softread  1	 0	 0
		//		DBaseIII Desc: Number (N), Width:2 intNetBE, SignPreserved
		// MilkSide2	N/A	N/A	116	2	No	Yes	Integer  	Int16	MilkSide2		softread  1	 0	 0
		//		DBaseIII Desc: Number (N), Width:2 intNetBE, SignPreserved
		// MilkStall2	N/A	N/A	118	2	No	Yes	Integer  	Int16	MilkStall2		softread  1	 0	 0
		//		DBaseIII Desc: Number (N), Width:2 intNetBE, SignPreserved
		// MilkSide2_Occurance	N/A	N/A	120	2	No	Yes	Integer  	Int16	MilkSide2_Occurance		softread  1	 0	 0
		//		DBaseIII Desc: Number (N), Width:2 intNetBE, SignPreserved
		// Milk3	N/A	N/A	122	2	No	Yes	Integer  	Int16	Milk3		softread  1	 0	 0
		//		DBaseIII Desc: Number (N), Width:2 intNetBE, SignPreserved
		// MilkSide3	N/A	N/A	124	2	No	Yes	Integer  	Int16	MilkSide3		softread  1	 0	 0
		//		DBaseIII Desc: Number (N), Width:2 intNetBE, SignPreserved
		// MilkStall3	N/A	N/A	126	2	No	Yes	Integer  	Int16	MilkStall3		softread  1	 0	 0
		//		DBaseIII Desc: Number (N), Width:2 intNetBE, SignPreserved
		// MilkSide3_Occurance	N/A	N/A	128	2	No	Yes	Integer  	Int16	MilkSide3_Occurance		softread  1	 0	 0
		//		DBaseIII Desc: Number (N), Width:2 intNetBE, SignPreserved
		// Milk4	N/A	N/A	130	2	No	Yes	Integer  	Int16	Milk4		softread  1	 0	 0
		//		DBaseIII Desc: Number (N), Width:2 intNetBE, SignPreserved
		// MilkSide4	N/A	N/A	132	2	No	Yes	Integer  	Int16	MilkSide4		softread  1	 0	 0
		//		DBaseIII Desc: Number (N), Width:2 intNetBE, SignPreserved
		// MilkStall4	N/A	N/A	134	2	No	Yes	Integer  	Int16	MilkStall4		softread  1	 0	 0
		//		DBaseIII Desc: Number (N), Width:2 intNetBE, SignPreserved
		// MilkSide4_Occurance	N/A	N/A	136	2	No	Yes	Integer  	Int16	MilkSide4_Occurance		softread  1	 0	 0
		//		DBaseIII Desc: Number (N), Width:2 intNetBE, SignPreserved
		// TStr	N/A	N/A	138	2	No	Yes	Integer  	Int16	TStr		softread  1	 0	 0
		//		DBaseIII Desc: Number (N), Width:2 intNetBE, SignPreserved
		// OldTStr	N/A	N/A	140	2	No	Yes	Integer  	Int16	OldTStr		softread  1	 0	 0
		//		DBaseIII Desc: Number (N), Width:2 intNetBE, SignPreserved
		// TCar	N/A	N/A	142	1	No	Yes	Character	Char	TCar		softread  1	 0	 0
		//		DBaseIII Desc: Character (C), Width: 1
		// NewAnimal	N/A	N/A	143	1	No	Yes	Integer  	Byte	NewAnimal		softread  1	 0	 0
		//		DBaseIII Desc: Character (C), Width: 1
		// MissingMilkWeight1	N/A	N/A	144	1	No	Yes	Integer  	Byte	MissingMilkWeight1		softread  1	 0	 0
		//		DBaseIII Desc: Character (C), Width: 1
		// MissingMilkWeight2	N/A	N/A	145	1	No	Yes	Integer  	Byte	MissingMilkWeight2		softread  1	 0	 0
		//		DBaseIII Desc: Character (C), Width: 1
		// MissingMilkWeight3	N/A	N/A	146	1	No	Yes	Integer  	Byte	MissingMilkWeight3		softread  1	 0	 0
		//		DBaseIII Desc: Character (C), Width: 1
		// MissingMilkWeight4	N/A	N/A	147	1	No	Yes	Integer  	Byte	MissingMilkWeight4		softread  1	 0	 0
		//		DBaseIII Desc: Character (C), Width: 1
		// TStrChanged	N/A	N/A	148	1	No	Yes	Integer  	Byte	TStrChanged		softread  1	 0	 0
		//		DBaseIII Desc: Character (C), Width: 1
		
		[DB4RecordPersistRecInfo(32, 1, 11, 50, "MilkWeightData", 46, true)]
		[DB4RecordPersistFldInfo(0, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.Char, 1, "recno", "recno", "System.Byte", "recno", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(1, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.Char, 0, "spare1", "spare1", "System.Byte", "spare1", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(2, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.ShortBE, 0, "spare2", "spare2", "System.Int16", "spare2", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(4, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.IntBE, typeof(DB4RecordNullPlaceHolder), "Herd", "Herd", "System.Int32", "Herd", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(8, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.LongBE, typeof(DB4RecordNullPlaceHolder), "MW_Started", "MW_Started", "System.Int64", "MW_Started", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(16, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.IntBE, typeof(DB4RecordNullPlaceHolder), "Ctl", "Ctl", "System.Int32", "Ctl", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(20, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.ShortBE, 0, "spare3", "spare3", "System.Int16", "spare3", false, 7, false, false, 6, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(22, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.Char, 0, "spare4", "spare4", "System.Byte", "spare4", false, 8, false, false, 7, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(23, 1, 0, "LANNOLOR.DB4CLR.DB4.InitChar", DB4RecFldType.Character, typeof(DB4RecordNullPlaceHolder), "Hfr", "Hfr", "System.Char", "Hfr", false, 9, false, false, 8, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(24, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.IntBE, 0, "spare5", "spare5", "System.Int32", "spare5", false, 10, false, false, 9, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(28, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.IntBE, 0, "spare6", "spare6", "System.Int32", "spare6", false, 11, false, false, 10, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(32, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.LongBE, typeof(DB4RecordNullPlaceHolder), "MilkEnteredStall1", "MilkEnteredStall1", "System.Int64", "MilkEnteredStall1", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(40, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.LongBE, typeof(DB4RecordNullPlaceHolder), "MilkWeightRecorded1", "MilkWeightRecorded1", "System.Int64", "MilkWeightRecorded1", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(48, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.LongBE, typeof(DB4RecordNullPlaceHolder), "MilkEnteredStall2", "MilkEnteredStall2", "System.Int64", "MilkEnteredStall2", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(56, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.LongBE, typeof(DB4RecordNullPlaceHolder), "MilkWeightRecorded2", "MilkWeightRecorded2", "System.Int64", "MilkWeightRecorded2", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(64, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.LongBE, typeof(DB4RecordNullPlaceHolder), "MilkEnteredStall3", "MilkEnteredStall3", "System.Int64", "MilkEnteredStall3", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(72, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.LongBE, typeof(DB4RecordNullPlaceHolder), "MilkWeightRecorded3", "MilkWeightRecorded3", "System.Int64", "MilkWeightRecorded3", false, 0, false, false, 16, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(80, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.LongBE, typeof(DB4RecordNullPlaceHolder), "MilkEnteredStall4", "MilkEnteredStall4", "System.Int64", "MilkEnteredStall4", false, 0, false, false, 17, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(88, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.LongBE, typeof(DB4RecordNullPlaceHolder), "MilkWeightRecorded4", "MilkWeightRecorded4", "System.Int64", "MilkWeightRecorded4", false, 0, false, false, 18, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(96, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.LongBE, typeof(DB4RecordNullPlaceHolder), "SampleTaken", "SampleTaken", "System.Int64", "SampleTaken", false, 0, false, false, 19, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(104, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ShortBE, typeof(DB4RecordNullPlaceHolder), "Sample", "Sample", "System.Int16", "Sample", false, 0, false, false, 20, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(106, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ShortBE, typeof(DB4RecordNullPlaceHolder), "Milk1", "Milk1", "System.Int16", "Milk1", false, 0, false, false, 21, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(108, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ShortBE, typeof(DB4RecordNullPlaceHolder), "MilkSide1", "MilkSide1", "System.Int16", "MilkSide1", false, 0, false, false, 22, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(110, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ShortBE, typeof(DB4RecordNullPlaceHolder), "MilkStall1", "MilkStall1", "System.Int16", "MilkStall1", false, 0, false, false, 23, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(112, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ShortBE, typeof(DB4RecordNullPlaceHolder), "MilkSide1_Occurance", "MilkSide1_Occurance", "System.Int16", "MilkSide1_Occurance", false, 0, false, false, 24, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(114, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ShortBE, typeof(DB4RecordNullPlaceHolder), "Milk2", "Milk2", "System.Int16", "Milk2", false, 0, false, false, 25, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(116, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ShortBE, typeof(DB4RecordNullPlaceHolder), "MilkSide2", "MilkSide2", "System.Int16", "MilkSide2", false, 0, false, false, 26, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(118, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ShortBE, typeof(DB4RecordNullPlaceHolder), "MilkStall2", "MilkStall2", "System.Int16", "MilkStall2", false, 0, false, false, 27, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(120, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ShortBE, typeof(DB4RecordNullPlaceHolder), "MilkSide2_Occurance", "MilkSide2_Occurance", "System.Int16", "MilkSide2_Occurance", false, 0, false, false, 28, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(122, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ShortBE, typeof(DB4RecordNullPlaceHolder), "Milk3", "Milk3", "System.Int16", "Milk3", false, 0, false, false, 29, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(124, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ShortBE, typeof(DB4RecordNullPlaceHolder), "MilkSide3", "MilkSide3", "System.Int16", "MilkSide3", false, 0, false, false, 30, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(126, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ShortBE, typeof(DB4RecordNullPlaceHolder), "MilkStall3", "MilkStall3", "System.Int16", "MilkStall3", false, 0, false, false, 31, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(128, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ShortBE, typeof(DB4RecordNullPlaceHolder), "MilkSide3_Occurance", "MilkSide3_Occurance", "System.Int16", "MilkSide3_Occurance", false, 0, false, false, 32, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(130, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ShortBE, typeof(DB4RecordNullPlaceHolder), "Milk4", "Milk4", "System.Int16", "Milk4", false, 0, false, false, 33, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(132, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ShortBE, typeof(DB4RecordNullPlaceHolder), "MilkSide4", "MilkSide4", "System.Int16", "MilkSide4", false, 0, false, false, 34, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(134, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ShortBE, typeof(DB4RecordNullPlaceHolder), "MilkStall4", "MilkStall4", "System.Int16", "MilkStall4", false, 0, false, false, 35, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(136, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ShortBE, typeof(DB4RecordNullPlaceHolder), "MilkSide4_Occurance", "MilkSide4_Occurance", "System.Int16", "MilkSide4_Occurance", false, 0, false, false, 36, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(138, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ShortBE, typeof(DB4RecordNullPlaceHolder), "TStr", "TStr", "System.Int16", "TStr", false, 0, false, false, 37, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(140, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ShortBE, typeof(DB4RecordNullPlaceHolder), "OldTStr", "OldTStr", "System.Int16", "OldTStr", false, 0, false, false, 38, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(142, 1, 0, "LANNOLOR.DB4CLR.DB4.InitChar", DB4RecFldType.Character, typeof(DB4RecordNullPlaceHolder), "TCar", "TCar", "System.Char", "TCar", false, 0, false, false, 39, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(143, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Char, typeof(DB4RecordNullPlaceHolder), "NewAnimal", "NewAnimal", "System.Byte", "NewAnimal", false, 0, false, false, 40, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(144, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Char, typeof(DB4RecordNullPlaceHolder), "MissingMilkWeight1", "MissingMilkWeight1", "System.Byte", "MissingMilkWeight1", false, 0, false, false, 41, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(145, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Char, typeof(DB4RecordNullPlaceHolder), "MissingMilkWeight2", "MissingMilkWeight2", "System.Byte", "MissingMilkWeight2", false, 0, false, false, 42, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(146, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Char, typeof(DB4RecordNullPlaceHolder), "MissingMilkWeight3", "MissingMilkWeight3", "System.Byte", "MissingMilkWeight3", false, 0, false, false, 43, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(147, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Char, typeof(DB4RecordNullPlaceHolder), "MissingMilkWeight4", "MissingMilkWeight4", "System.Byte", "MissingMilkWeight4", false, 0, false, false, 44, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(148, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Char, typeof(DB4RecordNullPlaceHolder), "TStrChanged", "TStrChanged", "System.Byte", "TStrChanged", false, 0, false, false, 45, "", "", "", "", "", "", 1)]
		private static DB4Fld [] _DB4Rec_Flds = {
new DB4Fld(((short)0), ((short)1), ((short)0), DB4.InitConstByte, (byte)1,  "recno", "recno", Type.GetType("System.Byte"), 0, 1, 1)
,new DB4Fld(((short)1), ((short)1), ((short)0), DB4.InitConstByte, (byte)0,  "spare1", "spare1", Type.GetType("System.Byte"), 0, 1, 1)
,new DB4Fld(((short)2), ((short)2), ((short)0), DB4.InitConstInt16BE, (short)0,  "spare2", "spare2", Type.GetType("System.Int16"), 0, 1, 2)
,new DB4Fld(((short)4), ((short)4), ((short)0), DB4.InitZero, null,  "Herd", "Herd", Type.GetType("System.Int32"), 0, 1, 4)
,new DB4Fld(((short)8), ((short)8), ((short)0), DB4.InitZero, null,  "MW_Started", "MW_Started", Type.GetType("System.Int64"), 0, 1, 8)
,new DB4Fld(((short)16), ((short)4), ((short)0), DB4.InitZero, null,  "Ctl", "Ctl", Type.GetType("System.Int32"), 0, 1, 4)
,new DB4Fld(((short)20), ((short)2), ((short)0), DB4.InitConstInt16BE, (short)0,  "spare3", "spare3", Type.GetType("System.Int16"), 0, 1, 2)
,new DB4Fld(((short)22), ((short)1), ((short)0), DB4.InitConstByte, (byte)0,  "spare4", "spare4", Type.GetType("System.Byte"), 0, 1, 1)
,new DB4Fld(((short)23), ((short)1), ((short)0), DB4.InitChar, null,  "Hfr", "Hfr", Type.GetType("System.Char"), 0, 1, 1)
,new DB4Fld(((short)24), ((short)4), ((short)0), DB4.InitConstInt32BE, 0,  "spare5", "spare5", Type.GetType("System.Int32"), 0, 1, 4)
,new DB4Fld(((short)28), ((short)4), ((short)0), DB4.InitConstInt32BE, 0,  "spare6", "spare6", Type.GetType("System.Int32"), 0, 1, 4)
,new DB4Fld(((short)32), ((short)8), ((short)0), DB4.InitZero, null,  "MilkEnteredStall1", "MilkEnteredStall1", Type.GetType("System.Int64"), 0, 1, 8)
,new DB4Fld(((short)40), ((short)8), ((short)0), DB4.InitZero, null,  "MilkWeightRecorded1", "MilkWeightRecorded1", Type.GetType("System.Int64"), 0, 1, 8)
,new DB4Fld(((short)48), ((short)8), ((short)0), DB4.InitZero, null,  "MilkEnteredStall2", "MilkEnteredStall2", Type.GetType("System.Int64"), 0, 1, 8)
,new DB4Fld(((short)56), ((short)8), ((short)0), DB4.InitZero, null,  "MilkWeightRecorded2", "MilkWeightRecorded2", Type.GetType("System.Int64"), 0, 1, 8)
,new DB4Fld(((short)64), ((short)8), ((short)0), DB4.InitZero, null,  "MilkEnteredStall3", "MilkEnteredStall3", Type.GetType("System.Int64"), 0, 1, 8)
,new DB4Fld(((short)72), ((short)8), ((short)0), DB4.InitZero, null,  "MilkWeightRecorded3", "MilkWeightRecorded3", Type.GetType("System.Int64"), 0, 1, 8)
,new DB4Fld(((short)80), ((short)8), ((short)0), DB4.InitZero, null,  "MilkEnteredStall4", "MilkEnteredStall4", Type.GetType("System.Int64"), 0, 1, 8)
,new DB4Fld(((short)88), ((short)8), ((short)0), DB4.InitZero, null,  "MilkWeightRecorded4", "MilkWeightRecorded4", Type.GetType("System.Int64"), 0, 1, 8)
,new DB4Fld(((short)96), ((short)8), ((short)0), DB4.InitZero, null,  "SampleTaken", "SampleTaken", Type.GetType("System.Int64"), 0, 1, 8)
,new DB4Fld(((short)104), ((short)2), ((short)0), DB4.InitZero, null,  "Sample", "Sample", Type.GetType("System.Int16"), 0, 1, 2)
,new DB4Fld(((short)106), ((short)2), ((short)0), DB4.InitZero, null,  "Milk1", "Milk1", Type.GetType("System.Int16"), 0, 1, 2)
,new DB4Fld(((short)108), ((short)2), ((short)0), DB4.InitZero, null,  "MilkSide1", "MilkSide1", Type.GetType("System.Int16"), 0, 1, 2)
,new DB4Fld(((short)110), ((short)2), ((short)0), DB4.InitZero, null,  "MilkStall1", "MilkStall1", Type.GetType("System.Int16"), 0, 1, 2)
,new DB4Fld(((short)112), ((short)2), ((short)0), DB4.InitZero, null,  "MilkSide1_Occurance", "MilkSide1_Occurance", Type.GetType("System.Int16"), 0, 1, 2)
,new DB4Fld(((short)114), ((short)2), ((short)0), DB4.InitZero, null,  "Milk2", "Milk2", Type.GetType("System.Int16"), 0, 1, 2)
,new DB4Fld(((short)116), ((short)2), ((short)0), DB4.InitZero, null,  "MilkSide2", "MilkSide2", Type.GetType("System.Int16"), 0, 1, 2)
,new DB4Fld(((short)118), ((short)2), ((short)0), DB4.InitZero, null,  "MilkStall2", "MilkStall2", Type.GetType("System.Int16"), 0, 1, 2)
,new DB4Fld(((short)120), ((short)2), ((short)0), DB4.InitZero, null,  "MilkSide2_Occurance", "MilkSide2_Occurance", Type.GetType("System.Int16"), 0, 1, 2)
,new DB4Fld(((short)122), ((short)2), ((short)0), DB4.InitZero, null,  "Milk3", "Milk3", Type.GetType("System.Int16"), 0, 1, 2)
,new DB4Fld(((short)124), ((short)2), ((short)0), DB4.InitZero, null,  "MilkSide3", "MilkSide3", Type.GetType("System.Int16"), 0, 1, 2)
,new DB4Fld(((short)126), ((short)2), ((short)0), DB4.InitZero, null,  "MilkStall3", "MilkStall3", Type.GetType("System.Int16"), 0, 1, 2)
,new DB4Fld(((short)128), ((short)2), ((short)0), DB4.InitZero, null,  "MilkSide3_Occurance", "MilkSide3_Occurance", Type.GetType("System.Int16"), 0, 1, 2)
,new DB4Fld(((short)130), ((short)2), ((short)0), DB4.InitZero, null,  "Milk4", "Milk4", Type.GetType("System.Int16"), 0, 1, 2)
,new DB4Fld(((short)132), ((short)2), ((short)0), DB4.InitZero, null,  "MilkSide4", "MilkSide4", Type.GetType("System.Int16"), 0, 1, 2)
,new DB4Fld(((short)134), ((short)2), ((short)0), DB4.InitZero, null,  "MilkStall4", "MilkStall4", Type.GetType("System.Int16"), 0, 1, 2)
,new DB4Fld(((short)136), ((short)2), ((short)0), DB4.InitZero, null,  "MilkSide4_Occurance", "MilkSide4_Occurance", Type.GetType("System.Int16"), 0, 1, 2)
,new DB4Fld(((short)138), ((short)2), ((short)0), DB4.InitZero, null,  "TStr", "TStr", Type.GetType("System.Int16"), 0, 1, 2)
,new DB4Fld(((short)140), ((short)2), ((short)0), DB4.InitZero, null,  "OldTStr", "OldTStr", Type.GetType("System.Int16"), 0, 1, 2)
,new DB4Fld(((short)142), ((short)1), ((short)0), DB4.InitChar, null,  "TCar", "TCar", Type.GetType("System.Char"), 0, 1, 1)
,new DB4Fld(((short)143), ((short)1), ((short)0), DB4.InitZero, null,  "NewAnimal", "NewAnimal", Type.GetType("System.Byte"), 0, 1, 1)
,new DB4Fld(((short)144), ((short)1), ((short)0), DB4.InitZero, null,  "MissingMilkWeight1", "MissingMilkWeight1", Type.GetType("System.Byte"), 0, 1, 1)
,new DB4Fld(((short)145), ((short)1), ((short)0), DB4.InitZero, null,  "MissingMilkWeight2", "MissingMilkWeight2", Type.GetType("System.Byte"), 0, 1, 1)
,new DB4Fld(((short)146), ((short)1), ((short)0), DB4.InitZero, null,  "MissingMilkWeight3", "MissingMilkWeight3", Type.GetType("System.Byte"), 0, 1, 1)
,new DB4Fld(((short)147), ((short)1), ((short)0), DB4.InitZero, null,  "MissingMilkWeight4", "MissingMilkWeight4", Type.GetType("System.Byte"), 0, 1, 1)
,new DB4Fld(((short)148), ((short)1), ((short)0), DB4.InitZero, null,  "TStrChanged", "TStrChanged", Type.GetType("System.Byte"), 0, 1, 1)
};
		#endregion _DB4Rec Field Info and Metadata
	}
}
