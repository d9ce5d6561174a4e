/*
 * Maps one fixed-length binary record of 30068 bytes onto typed properties, reading and writing
 * each value in place in a byte array through a MemoryStream with a BinaryReader and BinaryWriter
 * over it. The first 17 bytes form a six-field key, and eleven data fields follow, ending in a
 * 30000-byte block. Each accessor finds its offset in the static field table, checks for storage,
 * then calls a DB4 helper. Getters throw when no record is attached, while setters call SetEmpty
 * first. Key handling, serialization and initialisation go to DB4 along with this object and its
 * layout constants, and Clone gives the copy its own buffer.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;
namespace RENREVIO.Common.HerdRecs
{
  [DB4RecordAttribute(Legacy=true)]
  public partial class BADimPreg : IDB4Record, ICloneable
  {
    /// <summary>
    /// Version number of the loaded record, reported by RecVer. It starts at 0, and in this class
    /// it changes only when Clone copies it from another instance.
    /// </summary>
    short _DB4Rec_nVerN = 0;
    /// <summary>
    /// Leaves every stream and buffer null. Any getter then throws until a setter or InitKey has
    /// called SetEmpty.
    /// </summary>
    public BADimPreg() {}

    /// <summary>
    /// Byte layout of the record. The fields are contiguous with no gaps: 0+1=1, 1+4=5, 5+8=13,
    /// 13+2=15, and so on up to 68+30000=30068, which equals _DB4Rec_nDefRecLth. The first six
    /// fields (17 bytes) are the key. These attributes, the runtime _DB4Rec_Flds table, the
    /// constants and the __RecordOffset properties all repeat the same offsets and lengths, so a
    /// layout change has to be made in every one of them.
    /// </summary>
    [DB4RecordPersistFldInfoAttribute(0, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "RECNO", "RECNO", "System.Byte", "RECNO", false, ( short ) 1, false, false, ( short ) 0, "", "", "", "", "", "", ( short ) 1)]
    [DB4RecordPersistFldInfoAttribute(1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "lHerd", "lHerd", "System.Int32", "lHerd", false, ( short ) 2, false, false, ( short ) 1, "", "", "", "", "", "", ( short ) 1)]
    [DB4RecordPersistFldInfoAttribute(5, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DateTime, typeof(DB4RecordNullPlaceHolder), "dDate", "dDate", "System.Int64", "dDate", false, ( short ) 3, false, false, ( short ) 2, "", "", "", "", "", "", ( short ) 1)]
    [DB4RecordPersistFldInfoAttribute(13, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ShortBE, typeof(DB4RecordNullPlaceHolder), "shFldNo", "shFldNo", "System.Int16", "shFldNo", false, ( short ) 4, false, false, ( short ) 3, "", "", "", "", "", "", ( short ) 1)]
    [DB4RecordPersistFldInfoAttribute(15, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "bFldCode", "bFldCode", "System.Byte", "bFldCode", false, ( short ) 5, false, false, ( short ) 4, "", "", "", "", "", "", ( short ) 1)]
    [DB4RecordPersistFldInfoAttribute(16, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "bSeq", "bSeq", "System.Byte", "bSeq", false, ( short ) 6, false, false, ( short ) 5, "", "", "", "", "", "", ( short ) 1)]
    [DB4RecordPersistFldInfoAttribute(17, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "vers", "vers", "System.Byte", "vers", false, ( short ) 0, false, false, ( short ) 6, "", "", "", "", "", "", ( short ) 1)]
    [DB4RecordPersistFldInfoAttribute(18, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Short, typeof(DB4RecordNullPlaceHolder), "BegDim", "BegDim", "System.Int16", "BegDim", false, ( short ) 0, false, false, ( short ) 7, "", "", "", "", "", "", ( short ) 1)]
    [DB4RecordPersistFldInfoAttribute(20, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Short, typeof(DB4RecordNullPlaceHolder), "EndDim", "EndDim", "System.Int16", "EndDim", false, ( short ) 0, false, false, ( short ) 8, "", "", "", "", "", "", ( short ) 1)]
    [DB4RecordPersistFldInfoAttribute(22, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Short, typeof(DB4RecordNullPlaceHolder), "HeatInterval", "HeatInterval", "System.Int16", "HeatInterval", false, ( short ) 0, false, false, ( short ) 9, "", "", "", "", "", "", ( short ) 1)]
    [DB4RecordPersistFldInfoAttribute(24, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Long, typeof(DB4RecordNullPlaceHolder), "NumElig", "NumElig", "System.Int32", "NumElig", false, ( short ) 0, false, false, ( short ) 10, "", "", "", "", "", "", ( short ) 1)]
    [DB4RecordPersistFldInfoAttribute(28, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Long, typeof(DB4RecordNullPlaceHolder), "NumPreg", "NumPreg", "System.Int32", "NumPreg", false, ( short ) 0, false, false, ( short ) 11, "", "", "", "", "", "", ( short ) 1)]
    [DB4RecordPersistFldInfoAttribute(32, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.Double, typeof(DB4RecordNullPlaceHolder), "PregRate", "PregRate", "System.Double", "PregRate", false, ( short ) 0, false, false, ( short ) 12, "", "", "", "", "", "", ( short ) 1)]
    [DB4RecordPersistFldInfoAttribute(40, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.Double, typeof(DB4RecordNullPlaceHolder), "ServPerConc", "ServPerConc", "System.Double", "ServPerConc", false, ( short ) 0, false, false, ( short ) 13, "", "", "", "", "", "", ( short ) 1)]
    [DB4RecordPersistFldInfoAttribute(48, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.Double, typeof(DB4RecordNullPlaceHolder), "ServPerConcPregCows", "ServPerConcPregCows", "System.Double", "ServPerConcPregCows", false, ( short ) 0, false, false, ( short ) 14, "", "", "", "", "", "", ( short ) 1)]
    [DB4RecordPersistFldInfoAttribute(56, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.Double, typeof(DB4RecordNullPlaceHolder), "PctSurvivalCurve", "PctSurvivalCurve", "System.Double", "PctSurvivalCurve", false, ( short ) 0, false, false, ( short ) 15, "", "", "", "", "", "", ( short ) 1)]
    [DB4RecordPersistFldInfoAttribute(64, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Long, typeof(DB4RecordNullPlaceHolder), "NumElements", "NumElements", "System.Int32", "NumElements", false, ( short ) 0, false, false, ( short ) 16, "", "", "", "", "", "", ( short ) 1)]
    [DB4RecordPersistFldInfoAttribute(68, 30000, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.BArray, typeof(DB4RecordNullPlaceHolder), "Elements", "Elements", "byte []", "Elements", false, ( short ) 0, false, false, ( short ) 17, "", "", "", "", "", "", ( short ) 1)]
    [DB4RecordPersistRecInfoAttribute(17, 1, 6, 50, "BADimPreg", 18, true)]
    private static DB4Fld[] _DB4Rec_Flds = { new DB4Fld(0, 1, 0, new Init(DB4.InitZero), null, "RECNO", "RECNO", typeof(System.Byte), 0, 1, 1), new DB4Fld(1, 4, 0, new Init(DB4.InitZero), null, "lHerd", "lHerd", typeof(System.Int32), 0, 1, 4), new DB4Fld(5, 8, 0, new Init(DB4.InitZero), null, "dDate", "dDate", typeof(System.Int64), 0, 1, 8), new DB4Fld(13, 2, 0, new Init(DB4.InitZero), null, "shFldNo", "shFldNo", typeof(System.Int16), 0, 1, 2), new DB4Fld(15, 1, 0, new Init(DB4.InitZero), null, "bFldCode", "bFldCode", typeof(System.Byte), 0, 1, 1), new DB4Fld(16, 1, 0, new Init(DB4.InitZero), null, "bSeq", "bSeq", typeof(System.Byte), 0, 1, 1), new DB4Fld(17, 1, 0, new Init(DB4.InitZero), null, "vers", "vers", typeof(System.Byte), 0, 1, 1), new DB4Fld(18, 2, 0, new Init(DB4.InitZero), null, "BegDim", "BegDim", typeof(System.Int16), 0, 1, 2), new DB4Fld(20, 2, 0, new Init(DB4.InitZero), null, "EndDim", "EndDim", typeof(System.Int16), 0, 1, 2), new DB4Fld(22, 2, 0, new Init(DB4.InitZero), null, "HeatInterval", "HeatInterval", typeof(System.Int16), 0, 1, 2), new DB4Fld(24, 4, 0, new Init(DB4.InitZero), null, "NumElig", "NumElig", typeof(System.Int32), 0, 1, 4), new DB4Fld(28, 4, 0, new Init(DB4.InitZero), null, "NumPreg", "NumPreg", typeof(System.Int32), 0, 1, 4), new DB4Fld(32, 8, 0, new Init(DB4.InitDouble), null, "PregRate", "PregRate", typeof(System.Double), 0, 1, 8), new DB4Fld(40, 8, 0, new Init(DB4.InitDouble), null, "ServPerConc", "ServPerConc", typeof(System.Double), 0, 1, 8), new DB4Fld(48, 8, 0, new Init(DB4.InitDouble), null, "ServPerConcPregCows", "ServPerConcPregCows", typeof(System.Double), 0, 1, 8), new DB4Fld(56, 8, 0, new Init(DB4.InitDouble), null, "PctSurvivalCurve", "PctSurvivalCurve", typeof(System.Double), 0, 1, 8), new DB4Fld(64, 4, 0, new Init(DB4.InitZero), null, "NumElements", "NumElements", typeof(System.Int32), 0, 1, 4), new DB4Fld(68, 30000, 0, new Init(DB4.InitZero), null, "Elements", "Elements", typeof(System.Array), 0, 1, 30000) };
    /// <summary>
    /// These must match the record-info attribute above, which lists key length 17, version 1, six
    /// key fields, 50 extra bytes and 18 fields. The key length of 17 is the byte span of RECNO
    /// through bSeq.
    /// </summary>
    private const short _DB4Rec_nCurrVer = 1;
    private const short _DB4Rec_nKeyLth = 17;
    private const short _DB4Rec_nKeyFlds = 6;
    private const short _DB4Rec_nFlds = 18;
    private const short _DB4Rec_nBitFlds = 0;
    /// <summary>
    /// Extra bytes are added to the computed record length when WorkBuffer is allocated.
    /// </summary>
    private const short _DB4Rec_nExtraBytes = 50;
    /// <summary>
    /// 68 bytes of fixed fields plus the 30000-byte Elements block.
    /// </summary>
    private const short _DB4Rec_nDefRecLth = 30068;
    private const string _DB4Rec_strRecType = "BADimPreg";
    private const bool _DB4Rec_bLegacy = true;
    /// <summary>
    /// Positions in _DB4Rec_Flds. The accessors index the table with the same numbers written as
    /// literals, so reordering the table means updating both.
    /// </summary>
    private const short _DB4Rec_RECNO_Index = 0;
    private const short _DB4Rec_lHerd_Index = 1;
    private const short _DB4Rec_dDate_Index = 2;
    private const short _DB4Rec_shFldNo_Index = 3;
    private const short _DB4Rec_bFldCode_Index = 4;
    private const short _DB4Rec_bSeq_Index = 5;
    private const short _DB4Rec_vers_Index = 6;
    private const short _DB4Rec_BegDim_Index = 7;
    private const short _DB4Rec_EndDim_Index = 8;
    private const short _DB4Rec_HeatInterval_Index = 9;
    private const short _DB4Rec_NumElig_Index = 10;
    private const short _DB4Rec_NumPreg_Index = 11;
    private const short _DB4Rec_PregRate_Index = 12;
    private const short _DB4Rec_ServPerConc_Index = 13;
    private const short _DB4Rec_ServPerConcPregCows_Index = 14;
    private const short _DB4Rec_PctSurvivalCurve_Index = 15;
    private const short _DB4Rec_NumElements_Index = 16;
    private const short _DB4Rec_Elements_Index = 17;

    /// <summary>
    /// The record's values live in the byte buffer, not in these fields. Their attributes record
    /// the field type and, for the first six fields, the key position from 1 to 6.
    /// </summary>
    [DB4RecFldAttribute(DB4RecFldType.Byte, KeyFieldNumber=( short ) 1)]
    DB4RF _RECNO;
    [DB4RecFldAttribute(DB4RecFldType.Int, KeyFieldNumber=( short ) 2)]
    DB4RF _lHerd;
    [DB4RecFldAttribute(DB4RecFldType.DateTime, KeyFieldNumber=( short ) 3)]
    DB4RF _dDate;
    [DB4RecFldAttribute(DB4RecFldType.ShortBE, KeyFieldNumber=( short ) 4)]
    DB4RF _shFldNo;
    [DB4RecFldAttribute(DB4RecFldType.Byte, KeyFieldNumber=( short ) 5)]
    DB4RF _bFldCode;
    [DB4RecFldAttribute(DB4RecFldType.Byte, KeyFieldNumber=( short ) 6)]
    DB4RF _bSeq;
    [DB4RecFldAttribute(DB4RecFldType.Byte)]
    DB4RF _vers;
    [DB4RecFldAttribute(DB4RecFldType.Short)]
    DB4RF _BegDim;
    [DB4RecFldAttribute(DB4RecFldType.Short)]
    DB4RF _EndDim;
    [DB4RecFldAttribute(DB4RecFldType.Short)]
    DB4RF _HeatInterval;
    [DB4RecFldAttribute(DB4RecFldType.Long)]
    DB4RF _NumElig;
    [DB4RecFldAttribute(DB4RecFldType.Long)]
    DB4RF _NumPreg;
    [DB4RecFldAttribute(DB4RecFldType.Double)]
    DB4RF _PregRate;
    [DB4RecFldAttribute(DB4RecFldType.Double)]
    DB4RF _ServPerConc;
    [DB4RecFldAttribute(DB4RecFldType.Double)]
    DB4RF _ServPerConcPregCows;
    [DB4RecFldAttribute(DB4RecFldType.Double)]
    DB4RF _PctSurvivalCurve;
    [DB4RecFldAttribute(DB4RecFldType.Long)]
    DB4RF _NumElements;
    [DB4RecFldAttribute(DB4RecFldType.BArray, Length=(short)30000)]
    DB4RF _Elements;

    // Local storage for fields
    MemoryStream _DB4Rec_ms;
    /// <summary>
    /// Reader and writer share _DB4Rec_ms, so a seek made for one moves the position for the other.
    /// The DB4 helpers are handed an offset on every call.
    /// </summary>
    BinaryReader _DB4Rec_br;
    BinaryWriter _DB4Rec_bw;
    /// <summary>
    /// Backing array of the current record. In Clone, the stream is built directly over this array,
    /// so writes through the stream change it in place.
    /// </summary>
    byte[] _DB4Rec_baDataRecord;
    short _DB4Rec_nRecLth;

    /// <summary>
    /// Separate scratch buffer with its own stream, reader and writer. Nothing here allocates it
    /// until WorkBuffer is first read.
    /// </summary>
    byte[] _DB4Rec_baWorkBuffer = null;
    MemoryStream _DB4Rec_ms_prealloc;
    BinaryReader _DB4Rec_br_prealloc;
    BinaryWriter _DB4Rec_bw_prealloc;

    /// <summary>
    /// Returns true only for a value from 30031 to 30129, both inclusive. Example: with
    /// aRec[13]=117 and aRec[14]=116 the value is 117*256+116 = 30068, the default record length,
    /// so the result is true. An array shorter than 15 bytes throws IndexOutOfRangeException.
    /// </summary>
    public bool IsCorrectType ( byte[] aRec )
    {
      // The value is taken from bytes 13 and 14 as aRec[13] * 256 + aRec[14], the big-endian
      // shFldNo of this record's own layout.
      int nRecLth = ( Convert.ToInt32 ( aRec[13] ) * 256 ) + Convert.ToInt32 ( aRec[14] );
      if ( nRecLth > 30030 && nRecLth < 30130 ) return true;
      else return false;
    }

    /// <summary>
    /// This record type needs no fix-up after a read, so the method does nothing.
    /// </summary>
    public void PostRead ()
    {

    }

    /// <summary>
    /// Fixed metadata for each field: byte length, repeat count, offset, whether it is constant,
    /// and the CLR type. The accessors do not use these literals; they read offsets from
    /// _DB4Rec_Flds. A change to the layout must therefore keep both in step.
    /// </summary>
    [DB4RecordToolGendProp()] public int RECNO__Length { get { return 1; } }
    [DB4RecordToolGendProp()] public int RECNO__Reps { get { return 1; } }
    [DB4RecordToolGendProp()] public int RECNO__RecordOffset { get { return 0; } }
    [DB4RecordToolGendProp()] public bool RECNO__IsConstant { get { return false; } }
    /// <summary>
    /// Type.GetType resolves the type name again on every call.
    /// </summary>
    [DB4RecordToolGendProp()] public Type RECNO__Type { get { return Type.GetType ( "System.Byte" ); } }
    /// <summary>
    /// Every accessor follows this pattern. The getter calls _DB4Rec_ChkNullGets and reads at the
    /// table offset. The setter calls _DB4Rec_ChkEmpty with the field's nDeletedVerN, which throws
    /// if that value is nonzero and otherwise creates storage when none exists, and then writes at
    /// the offset.
    /// </summary>
    [DB4RecordFieldAttribute(), DB4RecordToolGendProp()] public byte RECNO { get { _DB4Rec_ChkNullGets (); return DB4.GetByte ( _DB4Rec_Flds[ 0 ].nOffset, _DB4Rec_ms, _DB4Rec_br ); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 0 ].nDeletedVerN); DB4.PutByte ( _DB4Rec_Flds[ 0 ].nOffset, _DB4Rec_ms, _DB4Rec_bw, value ); } }
    [DB4RecordToolGendProp()] public int lHerd__Length { get { return 4; } }
    [DB4RecordToolGendProp()] public int lHerd__Reps { get { return 1; } }
    [DB4RecordToolGendProp()] public int lHerd__RecordOffset { get { return 1; } }
    [DB4RecordToolGendProp()] public bool lHerd__IsConstant { get { return false; } }
    [DB4RecordToolGendProp()] public Type lHerd__Type { get { return Type.GetType ( "System.Int32" ); } }
    /// <summary>
    /// lHerd, dDate and shFldNo are read and written with the big-endian helpers. BegDim and the
    /// data fields after it use the plain GetShort/GetInt/GetDouble calls.
    /// </summary>
    [DB4RecordFieldAttribute(), DB4RecordToolGendProp()] public int lHerd { get { _DB4Rec_ChkNullGets (); return DB4.GetIntBE ( _DB4Rec_Flds[ 1 ].nOffset, _DB4Rec_ms, _DB4Rec_br ); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 1 ].nDeletedVerN); DB4.PutIntBE ( _DB4Rec_Flds[ 1 ].nOffset, _DB4Rec_ms, _DB4Rec_bw, value ); } }
    [DB4RecordToolGendProp()] public int dDate__Length { get { return 8; } }
    [DB4RecordToolGendProp()] public int dDate__Reps { get { return 1; } }
    [DB4RecordToolGendProp()] public int dDate__RecordOffset { get { return 5; } }
    [DB4RecordToolGendProp()] public bool dDate__IsConstant { get { return false; } }
    [DB4RecordToolGendProp()] public Type dDate__Type { get { return Type.GetType ( "System.Int64" ); } }
    /// <summary>
    /// A 64-bit value held in the key's 8 bytes at offset 5, read big-endian. It is exposed as a
    /// long, not converted to a DateTime.
    /// </summary>
    [DB4RecordFieldAttribute(), DB4RecordToolGendProp()] public long dDate { get { _DB4Rec_ChkNullGets (); return DB4.GetLongBE ( _DB4Rec_Flds[ 2 ].nOffset, _DB4Rec_ms, _DB4Rec_br ); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 2 ].nDeletedVerN); DB4.PutLongBE ( _DB4Rec_Flds[ 2 ].nOffset, _DB4Rec_ms, _DB4Rec_bw, value ); } }
    [DB4RecordToolGendProp()] public int shFldNo__Length { get { return 2; } }
    [DB4RecordToolGendProp()] public int shFldNo__Reps { get { return 1; } }
    [DB4RecordToolGendProp()] public int shFldNo__RecordOffset { get { return 13; } }
    [DB4RecordToolGendProp()] public bool shFldNo__IsConstant { get { return false; } }
    [DB4RecordToolGendProp()] public Type shFldNo__Type { get { return Type.GetType ( "System.Int16" ); } }
    /// <summary>
    /// Because this is stored big-endian at bytes 13 and 14, this value is what IsCorrectType reads
    /// as aRec[13] * 256 + aRec[14].
    /// </summary>
    [DB4RecordFieldAttribute(), DB4RecordToolGendProp()] public short shFldNo { get { _DB4Rec_ChkNullGets (); return DB4.GetShortBE ( _DB4Rec_Flds[ 3 ].nOffset, _DB4Rec_ms, _DB4Rec_br ); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 3 ].nDeletedVerN); DB4.PutShortBE ( _DB4Rec_Flds[ 3 ].nOffset, _DB4Rec_ms, _DB4Rec_bw, value ); } }
    [DB4RecordToolGendProp()] public int bFldCode__Length { get { return 1; } }
    [DB4RecordToolGendProp()] public int bFldCode__Reps { get { return 1; } }
    [DB4RecordToolGendProp()] public int bFldCode__RecordOffset { get { return 15; } }
    [DB4RecordToolGendProp()] public bool bFldCode__IsConstant { get { return false; } }
    [DB4RecordToolGendProp()] public Type bFldCode__Type { get { return Type.GetType ( "System.Byte" ); } }
    [DB4RecordFieldAttribute(), DB4RecordToolGendProp()] public byte bFldCode { get { _DB4Rec_ChkNullGets (); return DB4.GetByte ( _DB4Rec_Flds[ 4 ].nOffset, _DB4Rec_ms, _DB4Rec_br ); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 4 ].nDeletedVerN); DB4.PutByte ( _DB4Rec_Flds[ 4 ].nOffset, _DB4Rec_ms, _DB4Rec_bw, value ); } }
    [DB4RecordToolGendProp()] public int bSeq__Length { get { return 1; } }
    [DB4RecordToolGendProp()] public int bSeq__Reps { get { return 1; } }
    [DB4RecordToolGendProp()] public int bSeq__RecordOffset { get { return 16; } }
    [DB4RecordToolGendProp()] public bool bSeq__IsConstant { get { return false; } }
    [DB4RecordToolGendProp()] public Type bSeq__Type { get { return Type.GetType ( "System.Byte" ); } }
    [DB4RecordFieldAttribute(), DB4RecordToolGendProp()] public byte bSeq { get { _DB4Rec_ChkNullGets (); return DB4.GetByte ( _DB4Rec_Flds[ 5 ].nOffset, _DB4Rec_ms, _DB4Rec_br ); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 5 ].nDeletedVerN); DB4.PutByte ( _DB4Rec_Flds[ 5 ].nOffset, _DB4Rec_ms, _DB4Rec_bw, value ); } }
    [DB4RecordToolGendProp()] public int vers__Length { get { return 1; } }
    [DB4RecordToolGendProp()] public int vers__Reps { get { return 1; } }
    [DB4RecordToolGendProp()] public int vers__RecordOffset { get { return 17; } }
    [DB4RecordToolGendProp()] public bool vers__IsConstant { get { return false; } }
    [DB4RecordToolGendProp()] public Type vers__Type { get { return Type.GetType ( "System.Byte" ); } }
    [DB4RecordFieldAttribute(), DB4RecordToolGendProp()] public byte vers { get { _DB4Rec_ChkNullGets (); return DB4.GetByte ( _DB4Rec_Flds[ 6 ].nOffset, _DB4Rec_ms, _DB4Rec_br ); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 6 ].nDeletedVerN); DB4.PutByte ( _DB4Rec_Flds[ 6 ].nOffset, _DB4Rec_ms, _DB4Rec_bw, value ); } }
    [DB4RecordToolGendProp()] public int BegDim__Length { get { return 2; } }
    [DB4RecordToolGendProp()] public int BegDim__Reps { get { return 1; } }
    [DB4RecordToolGendProp()] public int BegDim__RecordOffset { get { return 18; } }
    [DB4RecordToolGendProp()] public bool BegDim__IsConstant { get { return false; } }
    [DB4RecordToolGendProp()] public Type BegDim__Type { get { return Type.GetType ( "System.Int16" ); } }
    /// <summary>
    /// From here on the fields sit outside the 17-byte key, so RetrieveKey and InitKey do not touch
    /// them.
    /// </summary>
    [DB4RecordFieldAttribute(), DB4RecordToolGendProp()] public short BegDim { get { _DB4Rec_ChkNullGets (); return DB4.GetShort ( _DB4Rec_Flds[ 7 ].nOffset, _DB4Rec_ms, _DB4Rec_br ); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 7 ].nDeletedVerN); DB4.PutShort ( _DB4Rec_Flds[ 7 ].nOffset, _DB4Rec_ms, _DB4Rec_bw, value ); } }
    [DB4RecordToolGendProp()] public int EndDim__Length { get { return 2; } }
    [DB4RecordToolGendProp()] public int EndDim__Reps { get { return 1; } }
    [DB4RecordToolGendProp()] public int EndDim__RecordOffset { get { return 20; } }
    [DB4RecordToolGendProp()] public bool EndDim__IsConstant { get { return false; } }
    [DB4RecordToolGendProp()] public Type EndDim__Type { get { return Type.GetType ( "System.Int16" ); } }
    [DB4RecordFieldAttribute(), DB4RecordToolGendProp()] public short EndDim { get { _DB4Rec_ChkNullGets (); return DB4.GetShort ( _DB4Rec_Flds[ 8 ].nOffset, _DB4Rec_ms, _DB4Rec_br ); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 8 ].nDeletedVerN); DB4.PutShort ( _DB4Rec_Flds[ 8 ].nOffset, _DB4Rec_ms, _DB4Rec_bw, value ); } }
    [DB4RecordToolGendProp()] public int HeatInterval__Length { get { return 2; } }
    [DB4RecordToolGendProp()] public int HeatInterval__Reps { get { return 1; } }
    [DB4RecordToolGendProp()] public int HeatInterval__RecordOffset { get { return 22; } }
    [DB4RecordToolGendProp()] public bool HeatInterval__IsConstant { get { return false; } }
    [DB4RecordToolGendProp()] public Type HeatInterval__Type { get { return Type.GetType ( "System.Int16" ); } }
    [DB4RecordFieldAttribute(), DB4RecordToolGendProp()] public short HeatInterval { get { _DB4Rec_ChkNullGets (); return DB4.GetShort ( _DB4Rec_Flds[ 9 ].nOffset, _DB4Rec_ms, _DB4Rec_br ); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 9 ].nDeletedVerN); DB4.PutShort ( _DB4Rec_Flds[ 9 ].nOffset, _DB4Rec_ms, _DB4Rec_bw, value ); } }
    [DB4RecordToolGendProp()] public int NumElig__Length { get { return 4; } }
    [DB4RecordToolGendProp()] public int NumElig__Reps { get { return 1; } }
    [DB4RecordToolGendProp()] public int NumElig__RecordOffset { get { return 24; } }
    [DB4RecordToolGendProp()] public bool NumElig__IsConstant { get { return false; } }
    [DB4RecordToolGendProp()] public Type NumElig__Type { get { return Type.GetType ( "System.Int32" ); } }
    /// <summary>
    /// The attribute type is Long, but the field is 4 bytes and is accessed as an Int32.
    /// </summary>
    [DB4RecordFieldAttribute(), DB4RecordToolGendProp()] public int NumElig { get { _DB4Rec_ChkNullGets (); return DB4.GetInt ( _DB4Rec_Flds[ 10 ].nOffset, _DB4Rec_ms, _DB4Rec_br ); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 10 ].nDeletedVerN); DB4.PutInt ( _DB4Rec_Flds[ 10 ].nOffset, _DB4Rec_ms, _DB4Rec_bw, value ); } }
    [DB4RecordToolGendProp()] public int NumPreg__Length { get { return 4; } }
    [DB4RecordToolGendProp()] public int NumPreg__Reps { get { return 1; } }
    [DB4RecordToolGendProp()] public int NumPreg__RecordOffset { get { return 28; } }
    [DB4RecordToolGendProp()] public bool NumPreg__IsConstant { get { return false; } }
    [DB4RecordToolGendProp()] public Type NumPreg__Type { get { return Type.GetType ( "System.Int32" ); } }
    [DB4RecordFieldAttribute(), DB4RecordToolGendProp()] public int NumPreg { get { _DB4Rec_ChkNullGets (); return DB4.GetInt ( _DB4Rec_Flds[ 11 ].nOffset, _DB4Rec_ms, _DB4Rec_br ); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 11 ].nDeletedVerN); DB4.PutInt ( _DB4Rec_Flds[ 11 ].nOffset, _DB4Rec_ms, _DB4Rec_bw, value ); } }
    [DB4RecordToolGendProp()] public int PregRate__Length { get { return 8; } }
    [DB4RecordToolGendProp()] public int PregRate__Reps { get { return 1; } }
    [DB4RecordToolGendProp()] public int PregRate__RecordOffset { get { return 32; } }
    [DB4RecordToolGendProp()] public bool PregRate__IsConstant { get { return false; } }
    [DB4RecordToolGendProp()] public Type PregRate__Type { get { return Type.GetType ( "System.Double" ); } }
    /// <summary>
    /// Each Double field takes 8 bytes. Its attribute names DB4.InitDouble as the initialiser,
    /// where the integer fields name InitZero.
    /// </summary>
    [DB4RecordFieldAttribute(), DB4RecordToolGendProp()] public double PregRate { get { _DB4Rec_ChkNullGets (); return DB4.GetDouble ( _DB4Rec_Flds[ 12 ].nOffset, _DB4Rec_ms, _DB4Rec_br ); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 12 ].nDeletedVerN); DB4.PutDouble ( _DB4Rec_Flds[ 12 ].nOffset, _DB4Rec_ms, _DB4Rec_bw, value ); } }
    [DB4RecordToolGendProp()] public int ServPerConc__Length { get { return 8; } }
    [DB4RecordToolGendProp()] public int ServPerConc__Reps { get { return 1; } }
    [DB4RecordToolGendProp()] public int ServPerConc__RecordOffset { get { return 40; } }
    [DB4RecordToolGendProp()] public bool ServPerConc__IsConstant { get { return false; } }
    [DB4RecordToolGendProp()] public Type ServPerConc__Type { get { return Type.GetType ( "System.Double" ); } }
    [DB4RecordFieldAttribute(), DB4RecordToolGendProp()] public double ServPerConc { get { _DB4Rec_ChkNullGets (); return DB4.GetDouble ( _DB4Rec_Flds[ 13 ].nOffset, _DB4Rec_ms, _DB4Rec_br ); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 13 ].nDeletedVerN); DB4.PutDouble ( _DB4Rec_Flds[ 13 ].nOffset, _DB4Rec_ms, _DB4Rec_bw, value ); } }
    [DB4RecordToolGendProp()] public int ServPerConcPregCows__Length { get { return 8; } }
    [DB4RecordToolGendProp()] public int ServPerConcPregCows__Reps { get { return 1; } }
    [DB4RecordToolGendProp()] public int ServPerConcPregCows__RecordOffset { get { return 48; } }
    [DB4RecordToolGendProp()] public bool ServPerConcPregCows__IsConstant { get { return false; } }
    [DB4RecordToolGendProp()] public Type ServPerConcPregCows__Type { get { return Type.GetType ( "System.Double" ); } }
    [DB4RecordFieldAttribute(), DB4RecordToolGendProp()] public double ServPerConcPregCows { get { _DB4Rec_ChkNullGets (); return DB4.GetDouble ( _DB4Rec_Flds[ 14 ].nOffset, _DB4Rec_ms, _DB4Rec_br ); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 14 ].nDeletedVerN); DB4.PutDouble ( _DB4Rec_Flds[ 14 ].nOffset, _DB4Rec_ms, _DB4Rec_bw, value ); } }
    [DB4RecordToolGendProp()] public int PctSurvivalCurve__Length { get { return 8; } }
    [DB4RecordToolGendProp()] public int PctSurvivalCurve__Reps { get { return 1; } }
    [DB4RecordToolGendProp()] public int PctSurvivalCurve__RecordOffset { get { return 56; } }
    [DB4RecordToolGendProp()] public bool PctSurvivalCurve__IsConstant { get { return false; } }
    [DB4RecordToolGendProp()] public Type PctSurvivalCurve__Type { get { return Type.GetType ( "System.Double" ); } }
    [DB4RecordFieldAttribute(), DB4RecordToolGendProp()] public double PctSurvivalCurve { get { _DB4Rec_ChkNullGets (); return DB4.GetDouble ( _DB4Rec_Flds[ 15 ].nOffset, _DB4Rec_ms, _DB4Rec_br ); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 15 ].nDeletedVerN); DB4.PutDouble ( _DB4Rec_Flds[ 15 ].nOffset, _DB4Rec_ms, _DB4Rec_bw, value ); } }
    [DB4RecordToolGendProp()] public int NumElements__Length { get { return 4; } }
    [DB4RecordToolGendProp()] public int NumElements__Reps { get { return 1; } }
    [DB4RecordToolGendProp()] public int NumElements__RecordOffset { get { return 64; } }
    [DB4RecordToolGendProp()] public bool NumElements__IsConstant { get { return false; } }
    [DB4RecordToolGendProp()] public Type NumElements__Type { get { return Type.GetType ( "System.Int32" ); } }
    [DB4RecordFieldAttribute(), DB4RecordToolGendProp()] public int NumElements { get { _DB4Rec_ChkNullGets (); return DB4.GetInt ( _DB4Rec_Flds[ 16 ].nOffset, _DB4Rec_ms, _DB4Rec_br ); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 16 ].nDeletedVerN); DB4.PutInt ( _DB4Rec_Flds[ 16 ].nOffset, _DB4Rec_ms, _DB4Rec_bw, value ); } }
    /// <summary>
    /// Elements__Type reports System.Array, but the property itself is typed byte[].
    /// </summary>
    [DB4RecordToolGendProp()] public int Elements__Length { get { return 30000; } }
    [DB4RecordToolGendProp()] public int Elements__Reps { get { return 1; } }
    [DB4RecordToolGendProp()] public int Elements__RecordOffset { get { return 68; } }
    [DB4RecordToolGendProp()] public bool Elements__IsConstant { get { return false; } }
    [DB4RecordToolGendProp()] public Type Elements__Type { get { return Type.GetType ( "System.Array" ); } }
    /// <summary>
    /// Reads or writes exactly nLth (30000) bytes starting at offset 68, using the length stored in
    /// the field table, not the length of the array passed in.
    /// </summary>
    [DB4RecordFieldAttribute(), DB4RecordToolGendProp()] public byte[] Elements { get { _DB4Rec_ChkNullGets (); return DB4.GetByteArray ( _DB4Rec_Flds[ 17 ].nOffset, _DB4Rec_Flds[ 17 ].nLth, _DB4Rec_ms, _DB4Rec_br ); } set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[ 17 ].nDeletedVerN); DB4.PutByteArray ( _DB4Rec_Flds[ 17 ].nOffset, _DB4Rec_Flds[ 17 ].nLth, _DB4Rec_ms, _DB4Rec_bw, value ); } }

    private void _DB4Rec_DummyToPreventUnreferencedSymbols()
    {
      _RECNO.dummy = 0; _lHerd.dummy = 0; _dDate.dummy = 0; _shFldNo.dummy = 0; _bFldCode.dummy = 0; _bSeq.dummy = 0; _vers.dummy = 0; _BegDim.dummy = 0; _EndDim.dummy = 0; _HeatInterval.dummy = 0; _NumElig.dummy = 0; _NumPreg.dummy = 0; _PregRate.dummy = 0; _ServPerConc.dummy = 0; _ServPerConcPregCows.dummy = 0; _PctSurvivalCurve.dummy = 0; _NumElements.dummy = 0; _Elements.dummy = 0;
    }

    /// <summary>
    /// RecVer is the version held by this instance. RecDefVer is the current layout version, 1,
    /// which GetByteArray passes to DB4.
    /// </summary>
    [DB4RecordToolGend] public short RecVer { get { return _DB4Rec_nVerN; } }
    [DB4RecordToolGend] public short RecDefVer { get { return _DB4Rec_nCurrVer; } }
    [DB4RecordToolGend] public short KeyLth { get { return _DB4Rec_nKeyLth; } }
    [DB4RecordToolGend] public bool Legacy { get { return _DB4Rec_bLegacy; } }
    /// <summary>
    /// The buffer is created on first access, sized at DB4.RecordLth of the field table plus 50
    /// extra bytes, along with a stream, reader and writer over it. Later calls return the same
    /// array. This buffer is separate from ByteArray.
    /// </summary>
    [DB4RecordToolGend] public byte[] WorkBuffer { get { if(_DB4Rec_baWorkBuffer == null) {_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth ( _DB4Rec_Flds ) + _DB4Rec_nExtraBytes];_DB4Rec_ms_prealloc = new System.IO.MemoryStream ( _DB4Rec_baWorkBuffer );_DB4Rec_br_prealloc = new System.IO.BinaryReader ( _DB4Rec_ms_prealloc );_DB4Rec_bw_prealloc = new System.IO.BinaryWriter ( _DB4Rec_ms_prealloc );}; return _DB4Rec_baWorkBuffer; } }
    /// <summary>
    /// nRecLth reports the stored _DB4Rec_nRecLth, not the length of the array returned. The bytes
    /// come from DB4 using the current version and the 17-byte key length.
    /// </summary>
    [DB4RecordToolGend] public byte[] GetByteArray( out short nRecLth ) { nRecLth = _DB4Rec_nRecLth;  return DB4.GetByteArray ( (IDB4Record)this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth );}
    [DB4RecordToolGend] public void InitConstants () { DB4.InitConstants ( (IDB4Record)this ); }
    /// <summary>
    /// Hands DB4 the current data array and the key length, 17, so the key it gives back can cover
    /// only the first six fields.
    /// </summary>
    [DB4RecordToolGend] public byte[] RetrieveKey () { return DB4.RetrieveKey ( _DB4Rec_baDataRecord, _DB4Rec_nKeyLth, (IDB4Record)this ); }
    /// <summary>
    /// _DB4Rec_nBitFlds is 0, so these bit-field methods have nothing to do and are empty.
    /// </summary>
    [DB4RecordToolGend] public void InitBitFldState ( short nIndex ) {  }
    [DB4RecordToolGend] public void ResetBitFldState ( short nIndex ) {  }
    /// <summary>
    /// When no record is loaded, SetEmpty runs first so the stream exists. DB4 then initialises
    /// only the first six table entries, which are the key fields.
    /// </summary>
    [DB4RecordToolGend] public void InitKey () { if(_DB4Rec_ms == null) SetEmpty (); DB4.InitKey ( _DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, (IDB4Record)this  ); }
    [DB4RecordToolGend] public void InitUnusedBitFlds () {  }
    [DB4RecordToolGend] public DB4Fld[] RecordFieldArray { get { return _DB4Rec_Flds; } }
    [DB4RecordToolGend] public short ExtraBytes{ get { return _DB4Rec_nExtraBytes; } }
    [DB4RecordToolGend] public short RecordLth{ get { return _DB4Rec_nDefRecLth; } }
    [DB4RecordToolGend] public string RecordType { get { return _DB4Rec_strRecType; } }
    /// <summary>
    /// Exposes the live stream, reader, writer and array. Writes made through them bypass the
    /// deleted-field and null checks in the property setters.
    /// </summary>
    [DB4RecordToolGend] public MemoryStream MemStream { get { return _DB4Rec_ms; } }
    [DB4RecordToolGend] public BinaryReader BReader { get { return _DB4Rec_br; } }
    [DB4RecordToolGend] public BinaryWriter BWriter { get { return _DB4Rec_bw; } }
    [DB4RecordToolGend] public byte[] ByteArray { get { return _DB4Rec_baDataRecord; } }
    [DB4RecordToolGend] public short CountKeyFields { get { return _DB4Rec_nKeyFlds; } }

    /// <summary>
    /// Values are ordered as in _DB4Rec_Flds, indexes 0 to 17. Reading them throws the DB4
    /// null-record exception when no record is loaded.
    /// </summary>
    [DB4RecordToolGend] public object[] ItemArray 
      { 
        get 
        { 
          object[] array = new object[18];
          array[ 0] = this.RECNO;
          array[ 1] = this.lHerd;
          array[ 2] = this.dDate;
          array[ 3] = this.shFldNo;
          array[ 4] = this.bFldCode;
          array[ 5] = this.bSeq;
          array[ 6] = this.vers;
          array[ 7] = this.BegDim;
          array[ 8] = this.EndDim;
          array[ 9] = this.HeatInterval;
          array[ 10] = this.NumElig;
          array[ 11] = this.NumPreg;
          array[ 12] = this.PregRate;
          array[ 13] = this.ServPerConc;
          array[ 14] = this.ServPerConcPregCows;
          array[ 15] = this.PctSurvivalCurve;
          array[ 16] = this.NumElements;
          array[ 17] = this.Elements;
          return array; 
        }
        // The casts are unboxing casts, so each element must hold exactly the right boxed type;
        // for example, an int in slot 7 throws InvalidCastException. An array shorter than 18
        // throws IndexOutOfRangeException. Fields are written in order, so a failure partway
        // through leaves the earlier fields already changed.
        set 
        { 
          this.RECNO = (byte)value[ 0 ];
          this.lHerd = (int)value[ 1 ];
          this.dDate = (long)value[ 2 ];
          this.shFldNo = (short)value[ 3 ];
          this.bFldCode = (byte)value[ 4 ];
          this.bSeq = (byte)value[ 5 ];
          this.vers = (byte)value[ 6 ];
          this.BegDim = (short)value[ 7 ];
          this.EndDim = (short)value[ 8 ];
          this.HeatInterval = (short)value[ 9 ];
          this.NumElig = (int)value[ 10 ];
          this.NumPreg = (int)value[ 11 ];
          this.PregRate = (double)value[ 12 ];
          this.ServPerConc = (double)value[ 13 ];
          this.ServPerConcPregCows = (double)value[ 14 ];
          this.PctSurvivalCurve = (double)value[ 15 ];
          this.NumElements = (int)value[ 16 ];
          this.Elements = (byte[])value[ 17 ];
        }
      }

    /// <summary>
    /// Copies the version and record length, and deep-copies the data array so the copy and the
    /// original never share bytes. The work buffer is not copied; the clone builds its own on first
    /// access to WorkBuffer. If the source has no data array, the clone has none either, and its
    /// getters throw until a setter creates storage.
    /// </summary>
    [DB4RecordToolGend] 
    public object Clone () 
    { 
      BADimPreg clonedObject = new BADimPreg();
      clonedObject._DB4Rec_nVerN = this._DB4Rec_nVerN;
      clonedObject._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
      if ( this._DB4Rec_baDataRecord != null )
      {
        clonedObject._DB4Rec_baDataRecord = ( byte[] )  this._DB4Rec_baDataRecord.Clone ();
        // The clone's stream, reader and writer are built over its own copy of the array, not the
        // source's.
        clonedObject._DB4Rec_ms = new System.IO.MemoryStream ( clonedObject._DB4Rec_baDataRecord ); 
        clonedObject._DB4Rec_br = new System.IO.BinaryReader ( clonedObject._DB4Rec_ms ); 
        clonedObject._DB4Rec_bw = new System.IO.BinaryWriter ( clonedObject._DB4Rec_ms ); 
      }
      return clonedObject; 
    }

    /// <summary>
    /// Throws the DB4Exception named by the "GetNullRec" lookup key whenever no stream is attached.
    /// Every property getter calls it.
    /// </summary>
    internal void _DB4Rec_ChkNullGets() { if ( _DB4Rec_ms == null ) throw new DB4Exception(DB4.LookUpExpString("GetNullRec")); }
    /// <summary>
    /// The deleted-field check comes first, so writing a field marked deleted throws even when no
    /// storage exists. Only after that check does a missing stream cause SetEmpty to be called.
    /// </summary>
    internal void _DB4Rec_ChkEmpty(short nDeleted) { if ( nDeleted != 0 ) throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));  if ( _DB4Rec_ms == null ) SetEmpty(); }
  }
}
