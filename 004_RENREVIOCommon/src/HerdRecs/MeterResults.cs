using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.HerdRecs
{
/// <summary>
/// <para>
/// Class for claassic IDB4Record. This is a legacy record.
/// </para>
/// </summary>
[DB4Record(Legacy = true)]
public partial class MeterResults : IDB4Record, ICloneable
{
    // Constants defining internal details in the record
    private const short     _DB4Rec_nCurrVer =     1;
    /// <summary>
    /// This must equal the sum of the key field sizes: 1 + 4 + 8 + 2 + 1 + 1 = 17, ending just
    /// before vers at offset 17.
    /// </summary>
    private const short     _DB4Rec_nKeyLth =      17;
    /// <summary>
    /// This is the count of leading entries in _DB4Rec_Flds that form the key. The key fields must
    /// stay first and in KeyFieldNumber order.
    /// </summary>
    private const short     _DB4Rec_nKeyFlds =     6;
    /// <summary>
    /// This must match the length of _DB4Rec_Flds, the 19 slots of ItemArray, and the largest index
    /// constant plus one.
    /// </summary>
    private const short     _DB4Rec_nFlds =        19;
    private const short     _DB4Rec_nBitFlds =     0;
    /// <summary>
    /// These are extra bytes added to the work buffer beyond the field layout length.
    /// </summary>
    private const short     _DB4Rec_nExtraBytes =  50;
    /// <summary>
    /// This must equal the end of the last field: se at offset 106 plus 8 bytes gives 114.
    /// </summary>
    private const short     _DB4Rec_nDefRecLth =   114;
    private const string    _DB4Rec_strRecType =   "MeterResults";
    private const bool      _DB4Rec_bLegacy =      true;

    // Constants defining index in array and relative line no. in doc
    private const short     _DB4Rec_RecNO_Index =   0;
    /// <summary>
    /// Each index constant selects the entry in _DB4Rec_Flds that holds that field's offset.
    /// Reordering the array without updating these makes an accessor read another field's bytes.
    /// </summary>
    private const short     _DB4Rec_lHerd_Index =   1;
    private const short     _DB4Rec_dDate_Index =   2;
    private const short     _DB4Rec_shFldNo_Index = 3;
    private const short     _DB4Rec_bFldCode_Index = 4;
    private const short     _DB4Rec_bSeq_Index =    5;
    private const short     _DB4Rec_vers_Index =    6;
    private const short     _DB4Rec_n_Index =       7;
    private const short     _DB4Rec_sumx_Index =    8;
    private const short     _DB4Rec_sumx2_Index =   9;
    private const short     _DB4Rec_sumy_Index =    10;
    private const short     _DB4Rec_sumy2_Index =   11;
    private const short     _DB4Rec_sumxy_Index =   12;
    private const short     _DB4Rec_Avg_Index =     13;
    private const short     _DB4Rec_a_Index =       14;
    private const short     _DB4Rec_b_Index =       15;
    private const short     _DB4Rec_s2_Index =      16;
    private const short     _DB4Rec_s_Index =       17;
    /// <summary>
    /// This is the last index, 18, and it matches the final array entry and rv[18] in ItemArray.
    /// </summary>
    private const short     _DB4Rec_se_Index =      18;

    /// <summary>
    /// The version is copied by Clone and reported by RecVer. No conversion is done between it and
    /// _DB4Rec_nCurrVer.
    /// </summary>
    private short           _DB4Rec_nVerN =        0;                  // This record’s “Version #”.
    private byte[]          _DB4Rec_baWorkBuffer =   null;             // Buffer used for reading a record from a datafile. Also used when updating the record in the data file using UpdateRecord.

    /// <summary>
    /// The KeyFieldNumber values 1 to 6 on these attributes give the key order. They must agree
    /// with the first six entries of _DB4Rec_Flds and with _DB4Rec_nKeyFlds.
    /// </summary>
    [DB4RecFld(DB4RecFldType.Byte, ConstValue = 1, KeyFieldNumber=1)]
    private        DB4RF   _RecNO;
    [DB4RecFld(DB4RecFldType.Int, KeyFieldNumber=2)]
    private        DB4RF   _lHerd;
    [DB4RecFld(DB4RecFldType.Date, KeyFieldNumber=3)]
    private        DB4RF   _dDate;
    [DB4RecFld(DB4RecFldType.Short, KeyFieldNumber=4)]
    private        DB4RF   _shFldNo;
    [DB4RecFld(DB4RecFldType.Byte, KeyFieldNumber=5)]
    private        DB4RF   _bFldCode;
    [DB4RecFld(DB4RecFldType.Byte, KeyFieldNumber=6)]
    private        DB4RF   _bSeq;
    [DB4RecFld(DB4RecFldType.Byte)]
    private        DB4RF   _vers;
    [DB4RecFld(DB4RecFldType.Double)]
    private        DB4RF   _n;
    [DB4RecFld(DB4RecFldType.Double)]
    private        DB4RF   _sumx;
    [DB4RecFld(DB4RecFldType.Double)]
    private        DB4RF   _sumx2;
    [DB4RecFld(DB4RecFldType.Double)]
    private        DB4RF   _sumy;
    [DB4RecFld(DB4RecFldType.Double)]
    private        DB4RF   _sumy2;
    [DB4RecFld(DB4RecFldType.Double)]
    private        DB4RF   _sumxy;
    [DB4RecFld(DB4RecFldType.Double)]
    private        DB4RF   _Avg;
    [DB4RecFld(DB4RecFldType.Double)]
    private        DB4RF   _a;
    [DB4RecFld(DB4RecFldType.Double)]
    private        DB4RF   _b;
    [DB4RecFld(DB4RecFldType.Double)]
    private        DB4RF   _s2;
    [DB4RecFld(DB4RecFldType.Double)]
    private        DB4RF   _s;
    [DB4RecFld(DB4RecFldType.Double)]
    private        DB4RF   _se;

        
    /// <summary>
    /// The field accessors read and write through this stream. It stays null until SetEmpty runs or
    /// Clone assigns it, and getters throw while it is null.
    /// </summary>
    private        MemoryStream  _DB4Rec_ms =    null;
    private        BinaryReader  _DB4Rec_br =    null;
    private        BinaryWriter  _DB4Rec_bw =    null;

    /// <summary>
    /// This is the backing array of the current record. RetrieveKey reads the key from it, and
    /// Clone copies it.
    /// </summary>
    private        byte[]        _DB4Rec_baDataRecord =   null;
    private        short         _DB4Rec_nRecLth = 0;
    
    private        MemoryStream  _DB4Rec_ms_prealloc = null;
    private        BinaryReader  _DB4Rec_br_prealloc = null;
    private        BinaryWriter  _DB4Rec_bw_prealloc = null;

    // Field descriptors of the record layout.
    [DB4RecordPersistFldInfo(0, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.Byte, 1, "RecNO", "RecNO", "System.Byte", "RecNO", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "lHerd", "lHerd", "System.Int32", "lHerd", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(5, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Date, typeof(DB4RecordNullPlaceHolder), "dDate", "dDate", "System.Int64", "dDate", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(13, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Short, typeof(DB4RecordNullPlaceHolder), "shFldNo", "shFldNo", "System.Int16", "shFldNo", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(15, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "bFldCode", "bFldCode", "System.Byte", "bFldCode", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(16, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "bSeq", "bSeq", "System.Byte", "bSeq", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(17, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "vers", "vers", "System.Byte", "vers", false, 0, false, false, 6, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(18, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.Double, typeof(DB4RecordNullPlaceHolder), "n", "n", "System.Double", "n", false, 0, false, false, 7, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(26, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.Double, typeof(DB4RecordNullPlaceHolder), "sumx", "sumx", "System.Double", "sumx", false, 0, false, false, 8, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(34, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.Double, typeof(DB4RecordNullPlaceHolder), "sumx2", "sumx2", "System.Double", "sumx2", false, 0, false, false, 9, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(42, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.Double, typeof(DB4RecordNullPlaceHolder), "sumy", "sumy", "System.Double", "sumy", false, 0, false, false, 10, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(50, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.Double, typeof(DB4RecordNullPlaceHolder), "sumy2", "sumy2", "System.Double", "sumy2", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(58, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.Double, typeof(DB4RecordNullPlaceHolder), "sumxy", "sumxy", "System.Double", "sumxy", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(66, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.Double, typeof(DB4RecordNullPlaceHolder), "Avg", "Avg", "System.Double", "Avg", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(74, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.Double, typeof(DB4RecordNullPlaceHolder), "a", "a", "System.Double", "a", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(82, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.Double, typeof(DB4RecordNullPlaceHolder), "b", "b", "System.Double", "b", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(90, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.Double, typeof(DB4RecordNullPlaceHolder), "s2", "s2", "System.Double", "s2", false, 0, false, false, 16, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(98, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.Double, typeof(DB4RecordNullPlaceHolder), "s", "s", "System.Double", "s", false, 0, false, false, 17, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(106, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.Double, typeof(DB4RecordNullPlaceHolder), "se", "se", "System.Double", "se", false, 0, false, false, 18, "", "", "", "", "", "", 1)]
    [DB4RecordPersistRecInfo(17, 1, 6, 50, "MeterResults", 19, true)]
    private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[]
    {
        new DB4Fld(0,   1, 0, new Init(DB4.InitConstByte), (byte)1, "RecNO",    "RecNO",    typeof(byte),   0, 1, 1),
        new DB4Fld(1,   4, 0, new Init(DB4.InitZero),      null,    "lHerd",    "lHerd",    typeof(int),    0, 1, 4),
        new DB4Fld(5,   8, 0, new Init(DB4.InitZero),      null,    "dDate",    "dDate",    typeof(long),   0, 1, 8),
        new DB4Fld(13,  2, 0, new Init(DB4.InitZero),      null,    "shFldNo",  "shFldNo",  typeof(short),  0, 1, 2),
        new DB4Fld(15,  1, 0, new Init(DB4.InitZero),      null,    "bFldCode", "bFldCode", typeof(byte),   0, 1, 1),
        new DB4Fld(16,  1, 0, new Init(DB4.InitZero),      null,    "bSeq",     "bSeq",     typeof(byte),   0, 1, 1),
        new DB4Fld(17,  1, 0, new Init(DB4.InitZero),      null,    "vers",     "vers",     typeof(byte),   0, 1, 1),
        new DB4Fld(18,  8, 0, new Init(DB4.InitDouble),    null,    "n",        "n",        typeof(double), 0, 1, 8),
        new DB4Fld(26,  8, 0, new Init(DB4.InitDouble),    null,    "sumx",     "sumx",     typeof(double), 0, 1, 8),
        new DB4Fld(34,  8, 0, new Init(DB4.InitDouble),    null,    "sumx2",    "sumx2",    typeof(double), 0, 1, 8),
        new DB4Fld(42,  8, 0, new Init(DB4.InitDouble),    null,    "sumy",     "sumy",     typeof(double), 0, 1, 8),
        new DB4Fld(50,  8, 0, new Init(DB4.InitDouble),    null,    "sumy2",    "sumy2",    typeof(double), 0, 1, 8),
        new DB4Fld(58,  8, 0, new Init(DB4.InitDouble),    null,    "sumxy",    "sumxy",    typeof(double), 0, 1, 8),
        new DB4Fld(66,  8, 0, new Init(DB4.InitDouble),    null,    "Avg",      "Avg",      typeof(double), 0, 1, 8),
        new DB4Fld(74,  8, 0, new Init(DB4.InitDouble),    null,    "a",        "a",        typeof(double), 0, 1, 8),
        new DB4Fld(82,  8, 0, new Init(DB4.InitDouble),    null,    "b",        "b",        typeof(double), 0, 1, 8),
        new DB4Fld(90,  8, 0, new Init(DB4.InitDouble),    null,    "s2",       "s2",       typeof(double), 0, 1, 8),
        new DB4Fld(98,  8, 0, new Init(DB4.InitDouble),    null,    "s",        "s",        typeof(double), 0, 1, 8),
        new DB4Fld(106, 8, 0, new Init(DB4.InitDouble),    null,    "se",       "se",       typeof(double), 0, 1, 8)
    };

    #region Nested Interface Member

    /// <summary>
    /// Whether the given record bytes are of this record type. Always true for this record.
    /// </summary>
    public bool IsCorrectType( byte[] aRec )
    {
        // Every byte array is accepted as this record type, whatever its content.
        return true;
    }

    /// <summary>
    /// Called after Read has populated the class isntance with data.
    /// </summary>
    public void PostRead()
    {
    }

    #endregion

    #region Nested Class Fld Members for MeterResults

        /// <summary>
        /// Length in bytes of field RecNO.
        /// <para>
        /// Defined as a constant in data file .tdf file.
        /// </para>
        /// </summary>
        [DB4RecordToolGendProp]
        public int RecNO__Length
        {
                get        { return 1; }
        }

        /// <summary>
        /// Number of repetitions of field RecNO.
        /// <para>
        /// Defined as a constant in data file .tdf file.
        /// </para>
        /// </summary>
        [DB4RecordToolGendProp]
        public int RecNO__Reps
        {
                get        { return 1; }
        }

        /// <summary>
        /// Offset of field RecNO in the record.
        /// <para>
        /// Defined as a constant in data file .tdf file.
        /// </para>
        /// </summary>
        [DB4RecordToolGendProp]
        public int RecNO__RecordOffset
        {
                get        { return 0; }
        }

        /// <summary>
        /// Boolean, whether the fields value is a constant.
        /// <para>
        /// Defined as a constant in data file .tdf file.
        /// </para>
        /// </summary>
        [DB4RecordToolGendProp]
        public bool RecNO__IsConstant
        {
                get        { return true; }
        }

        /// <summary>
        /// Type of field RecNO.
        /// <para>
        /// Defined as a constant in data file .tdf file.
        /// </para>
        /// </summary>
        [DB4RecordToolGendProp]
        public System.Type RecNO__Type
        {
                // Each __Type property resolves a CLR type by name, and that type must match the
                // type in the matching _DB4Fld entry.
                get        { return System.Type.GetType("System.Byte"); }
        }

        /// <summary>
        /// Constant value of field RecNO.
        /// <para>
        /// Defined as a constant in data file .tdf file.
        /// </para>
        /// </summary>
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public byte RecNO
        {
                get        
                {
                        // The value comes from the field table constant (byte)1, not from the
                        // record bytes, so it works even when no data buffer exists.
                        return (byte)( _DB4Rec_Flds[_DB4Rec_RecNO_Index].oConstData );        
                }
        }

        /// <summary>
        /// Length in bytes of field lHerd.
        /// </summary>
        [DB4RecordToolGendProp]
        public int lHerd__Length
        {
                get        { return 4; }
        }

        /// <summary>
        /// Number of repetitions of field lHerd.
        /// </summary>
        [DB4RecordToolGendProp]
        public int lHerd__Reps
        {
                get
                {
                        return 1;
                }
        }

        /// <summary>
        /// Offset of field lHerd in the record.
        /// </summary>
        [DB4RecordToolGendProp]
        public int lHerd__RecordOffset
        {
                get        { return 1; }
        }

        /// <summary>
        /// Boolean, whether the fields value is a constant.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool lHerd__IsConstant
        {
                get        { return false; }
        }

        /// <summary>
        /// Type of field lHerd.
        /// </summary>
        [DB4RecordToolGendProp]
        public System.Type lHerd__Type
        {
                get        { return System.Type.GetType("System.Int32"); }
        }

        /// <summary>
        /// Value of field lHerd.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
                public int lHerd
                {
                        get
                        {
                                _DB4Rec_ChkNullGets();
                                // The value is read big-endian at offset 1, 4 bytes. The accessor
                                // does not itself check the value range.
                                return DB4.GetIntBE( _DB4Rec_Flds[_DB4Rec_lHerd_Index].nOffset, ( MemoryStream)_DB4Rec_ms, ( BinaryReader)_DB4Rec_br );
                        }
                        set
                        {
                                _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_lHerd_Index].nDeletedVerN );
                                // This writes 4 bytes big-endian at offset 1. On a record with no
                                // buffer yet, the earlier check has created an empty one.
                                DB4.PutIntBE( _DB4Rec_Flds[_DB4Rec_lHerd_Index].nOffset, ( MemoryStream )_DB4Rec_ms, ( BinaryWriter)_DB4Rec_bw, value );
                        }
                }

        /// <summary>
        /// Length in bytes of field dDate.
        /// </summary>
        [DB4RecordToolGendProp]
        public int dDate__Length
        {
                get        { return 8; }
        }

        /// <summary>
        /// Number of repetitions of field dDate.
        /// </summary>
        [DB4RecordToolGendProp]
        public int dDate__Reps
        {
                get
                {
                        return 1;
                }
        }

        /// <summary>
        /// Offset of field dDate in the record.
        /// </summary>
        [DB4RecordToolGendProp]
        public int dDate__RecordOffset
        {
                get        { return 5; }
        }

        /// <summary>
        /// Boolean, whether the fields value is a constant.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool dDate__IsConstant
        {
                get        { return false; }
        }

        /// <summary>
        /// Type of field dDate.
        /// </summary>
        [DB4RecordToolGendProp]
        public System.Type dDate__Type
        {
                get        { return System.Type.GetType("System.Int64"); }
        }

        /// <summary>
        /// Value of field dDate.
        /// </summary>
        [DB4RecordToolGendProp]
        [DB4RecordField]
                public long dDate
                {
                        get
                        {
                                _DB4Rec_ChkNullGets();
                                // The value is read as an 8-byte big-endian long at offset 5. The
                                // date is exposed as its raw Int64 form, not as a DateTime.
                                return DB4.GetLongBE( _DB4Rec_Flds[_DB4Rec_dDate_Index].nOffset, ( MemoryStream)_DB4Rec_ms, ( BinaryReader)_DB4Rec_br );
                        }
                        set
                        {
                                _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_dDate_Index].nDeletedVerN );
                                // This writes 8 bytes big-endian at offset 5, which are the bytes
                                // just after lHerd within the key.
                                DB4.PutLongBE( _DB4Rec_Flds[_DB4Rec_dDate_Index].nOffset, ( MemoryStream )_DB4Rec_ms, ( BinaryWriter)_DB4Rec_bw, value );
                        }
                }

        /// <summary>
        /// Length in bytes of field shFldNo.
        /// </summary>
        [DB4RecordToolGendProp]
        public int shFldNo__Length
        {
                get        { return 2; }
        }

        /// <summary>
        /// Number of repetitions of field shFldNo.
        /// </summary>
        [DB4RecordToolGendProp]
        public int shFldNo__Reps
        {
                get
                {
                        return 1;
                }
        }

        /// <summary>
        /// Offset of field shFldNo in the record.
        /// </summary>
        [DB4RecordToolGendProp]
        public int shFldNo__RecordOffset
        {
                get        { return 13; }
        }

        /// <summary>
        /// Boolean, whether the fields value is a constant.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool shFldNo__IsConstant
        {
                get        { return false; }
        }

        /// <summary>
        /// Type of field shFldNo.
        /// </summary>
        [DB4RecordToolGendProp]
        public System.Type shFldNo__Type
        {
                get        { return System.Type.GetType("System.Int16"); }
        }

        /// <summary>
        /// Value of field shFldNo.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
                public short shFldNo
                {
                        get
                        {
                                _DB4Rec_ChkNullGets();
                                // The value is read as a 2-byte big-endian short at offset 13.
                                return DB4.GetShortBE( _DB4Rec_Flds[_DB4Rec_shFldNo_Index].nOffset, ( MemoryStream)_DB4Rec_ms, ( BinaryReader)_DB4Rec_br );
                        }
                        set
                        {
                                _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_shFldNo_Index].nDeletedVerN );
                                // This writes 2 bytes big-endian at offset 13. Values above 32767
                                // cannot be passed because the type is short.
                                DB4.PutShortBE( _DB4Rec_Flds[_DB4Rec_shFldNo_Index].nOffset, ( MemoryStream )_DB4Rec_ms, ( BinaryWriter)_DB4Rec_bw, value );
                        }
                }

        /// <summary>
        /// Length in bytes of field bFldCode.
        /// </summary>
        [DB4RecordToolGendProp]
        public int bFldCode__Length
        {
                get        { return 1; }
        }

        /// <summary>
        /// Number of repetitions of field bFldCode.
        /// </summary>
        [DB4RecordToolGendProp]
        public int bFldCode__Reps
        {
                get
                {
                        return 1;
                }
        }

        /// <summary>
        /// Offset of field bFldCode in the record.
        /// </summary>
        [DB4RecordToolGendProp]
        public int bFldCode__RecordOffset
        {
                get        { return 15; }
        }

        /// <summary>
        /// Boolean, whether the fields value is a constant.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool bFldCode__IsConstant
        {
                get        { return false; }
        }

        /// <summary>
        /// Type of field bFldCode.
        /// </summary>
        [DB4RecordToolGendProp]
        public System.Type bFldCode__Type
        {
                get        { return System.Type.GetType("System.Byte"); }
        }

        /// <summary>
        /// Value of field bFldCode.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
                public byte bFldCode
                {
                        get
                        {
                                _DB4Rec_ChkNullGets();
                                // This reads the single byte at offset 15. Byte fields have no
                                // endian variant.
                                return DB4.GetByte( _DB4Rec_Flds[_DB4Rec_bFldCode_Index].nOffset, ( MemoryStream)_DB4Rec_ms, ( BinaryReader)_DB4Rec_br );
                        }
                        set
                        {
                                _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_bFldCode_Index].nDeletedVerN );
                                DB4.PutByte( _DB4Rec_Flds[_DB4Rec_bFldCode_Index].nOffset, ( MemoryStream )_DB4Rec_ms, ( BinaryWriter)_DB4Rec_bw, value );
                        }
                }

        /// <summary>
        /// Length in bytes of field bSeq.
        /// </summary>
        [DB4RecordToolGendProp]
        public int bSeq__Length
        {
                get        { return 1; }
        }

        /// <summary>
        /// Number of repetitions of field bSeq.
        /// </summary>
        [DB4RecordToolGendProp]
        public int bSeq__Reps
        {
                get
                {
                        return 1;
                }
        }

        /// <summary>
        /// Offset of field bSeq in the record.
        /// </summary>
        [DB4RecordToolGendProp]
        public int bSeq__RecordOffset
        {
                get        { return 16; }
        }

        /// <summary>
        /// Boolean, whether the fields value is a constant.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool bSeq__IsConstant
        {
                get        { return false; }
        }

        /// <summary>
        /// Type of field bSeq.
        /// </summary>
        [DB4RecordToolGendProp]
        public System.Type bSeq__Type
        {
                get        { return System.Type.GetType("System.Byte"); }
        }

        /// <summary>
        /// Value of field bSeq.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
                public byte bSeq
                {
                        get
                        {
                                _DB4Rec_ChkNullGets();
                                // This reads the single byte at offset 16, which is the last key
                                // byte before vers.
                                return DB4.GetByte( _DB4Rec_Flds[_DB4Rec_bSeq_Index].nOffset, ( MemoryStream)_DB4Rec_ms, ( BinaryReader)_DB4Rec_br );
                        }
                        set
                        {
                                _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_bSeq_Index].nDeletedVerN );
                                DB4.PutByte( _DB4Rec_Flds[_DB4Rec_bSeq_Index].nOffset, ( MemoryStream )_DB4Rec_ms, ( BinaryWriter)_DB4Rec_bw, value );
                        }
                }

        /// <summary>
        /// Length in bytes of field vers.
        /// </summary>
        [DB4RecordToolGendProp]
        public int vers__Length
        {
                get        { return 1; }
        }

        /// <summary>
        /// Number of repetitions of field vers.
        /// </summary>
        [DB4RecordToolGendProp]
        public int vers__Reps
        {
                get
                {
                        return 1;
                }
        }

        /// <summary>
        /// Offset of field vers in the record.
        /// </summary>
        [DB4RecordToolGendProp]
        public int vers__RecordOffset
        {
                get        { return 17; }
        }

        /// <summary>
        /// Boolean, whether the fields value is a constant.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool vers__IsConstant
        {
                get        { return false; }
        }

        /// <summary>
        /// Type of field vers.
        /// </summary>
        [DB4RecordToolGendProp]
        public System.Type vers__Type
        {
                get        { return System.Type.GetType("System.Byte"); }
        }

        /// <summary>
        /// Value of field vers.
        /// </summary>
        [DB4RecordToolGendProp]
        [DB4RecordField]
                public byte vers
                {
                        get
                        {
                                _DB4Rec_ChkNullGets();
                                // The value is read from offset 17, the first byte after the
                                // 17-byte key, so it is not part of the key.
                                return DB4.GetByte( _DB4Rec_Flds[_DB4Rec_vers_Index].nOffset, ( MemoryStream)_DB4Rec_ms, ( BinaryReader)_DB4Rec_br );
                        }
                        set
                        {
                                _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_vers_Index].nDeletedVerN );
                                DB4.PutByte( _DB4Rec_Flds[_DB4Rec_vers_Index].nOffset, ( MemoryStream )_DB4Rec_ms, ( BinaryWriter)_DB4Rec_bw, value );
                        }
                }

        /// <summary>
        /// Length in bytes of field n.
        /// </summary>
        [DB4RecordToolGendProp]
        public int n__Length
        {
                get        { return 8; }
        }

        /// <summary>
        /// Number of repetitions of field n.
        /// </summary>
        [DB4RecordToolGendProp]
        public int n__Reps
        {
                get
                {
                        return 1;
                }
        }

        /// <summary>
        /// Offset of field n in the record.
        /// </summary>
        [DB4RecordToolGendProp]
        public int n__RecordOffset
        {
                get        { return 18; }
        }

        /// <summary>
        /// Boolean, whether the fields value is a constant.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool n__IsConstant
        {
                get        { return false; }
        }

        /// <summary>
        /// Type of field n.
        /// </summary>
        [DB4RecordToolGendProp]
        public System.Type n__Type
        {
                get        { return System.Type.GetType("System.Double"); }
        }

        /// <summary>
        /// Value of field n.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
                public double n
                {
                        get
                        {
                                _DB4Rec_ChkNullGets();
                                // Doubles go through GetDouble, which has no BE suffix unlike the
                                // integer key fields. The byte order therefore follows
                                // DB4.GetDouble and not the big-endian key helpers.
                                return DB4.GetDouble( _DB4Rec_Flds[_DB4Rec_n_Index].nOffset, ( MemoryStream)_DB4Rec_ms, ( BinaryReader)_DB4Rec_br );
                        }
                        set
                        {
                                _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_n_Index].nDeletedVerN );
                                // This writes 8 bytes at offset 18. Every double field from here
                                // on is 8 bytes wide, each at the previous offset plus 8.
                                DB4.PutDouble( _DB4Rec_Flds[_DB4Rec_n_Index].nOffset, ( MemoryStream )_DB4Rec_ms, ( BinaryWriter)_DB4Rec_bw, value );
                        }
                }

        /// <summary>
        /// Length in bytes of field sumx.
        /// </summary>
        [DB4RecordToolGendProp]
        public int sumx__Length
        {
                get        { return 8; }
        }

        /// <summary>
        /// Number of repetitions of field sumx.
        /// </summary>
        [DB4RecordToolGendProp]
        public int sumx__Reps
        {
                get
                {
                        return 1;
                }
        }

        /// <summary>
        /// Offset of field sumx in the record.
        /// </summary>
        [DB4RecordToolGendProp]
        public int sumx__RecordOffset
        {
                get        { return 26; }
        }

        /// <summary>
        /// Boolean, whether the fields value is a constant.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool sumx__IsConstant
        {
                get        { return false; }
        }

        /// <summary>
        /// Type of field sumx.
        /// </summary>
        [DB4RecordToolGendProp]
        public System.Type sumx__Type
        {
                get        { return System.Type.GetType("System.Double"); }
        }

        /// <summary>
        /// Value of field sumx.
        /// </summary>
        [DB4RecordToolGendProp]
        [DB4RecordField]
                public double sumx
                {
                        get
                        {
                                _DB4Rec_ChkNullGets();
                                return DB4.GetDouble( _DB4Rec_Flds[_DB4Rec_sumx_Index].nOffset, ( MemoryStream)_DB4Rec_ms, ( BinaryReader)_DB4Rec_br );
                        }
                        set
                        {
                                _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_sumx_Index].nDeletedVerN );
                                DB4.PutDouble( _DB4Rec_Flds[_DB4Rec_sumx_Index].nOffset, ( MemoryStream )_DB4Rec_ms, ( BinaryWriter)_DB4Rec_bw, value );
                        }
                }

        /// <summary>
        /// Length in bytes of field sumx2.
        /// </summary>
        [DB4RecordToolGendProp]
        public int sumx2__Length
        {
                get        { return 8; }
        }

        /// <summary>
        /// Number of repetitions of field sumx2.
        /// </summary>
        [DB4RecordToolGendProp]
        public int sumx2__Reps
        {
                get
                {
                        return 1;
                }
        }

        /// <summary>
        /// Offset of field sumx2 in the record.
        /// </summary>
        [DB4RecordToolGendProp]
        public int sumx2__RecordOffset
        {
                get        { return 34; }
        }

        /// <summary>
        /// Boolean, whether the fields value is a constant.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool sumx2__IsConstant
        {
                get        { return false; }
        }

        /// <summary>
        /// Type of field sumx2.
        /// </summary>
        [DB4RecordToolGendProp]
        public System.Type sumx2__Type
        {
                get        { return System.Type.GetType("System.Double"); }
        }

        /// <summary>
        /// Value of field sumx2.
        /// </summary>
        [DB4RecordToolGendProp]
        [DB4RecordField]
                public double sumx2
                {
                        get
                        {
                                _DB4Rec_ChkNullGets();
                                return DB4.GetDouble( _DB4Rec_Flds[_DB4Rec_sumx2_Index].nOffset, ( MemoryStream)_DB4Rec_ms, ( BinaryReader)_DB4Rec_br );
                        }
                        set
                        {
                                _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_sumx2_Index].nDeletedVerN );
                                DB4.PutDouble( _DB4Rec_Flds[_DB4Rec_sumx2_Index].nOffset, ( MemoryStream )_DB4Rec_ms, ( BinaryWriter)_DB4Rec_bw, value );
                        }
                }

        /// <summary>
        /// Length in bytes of field sumy.
        /// </summary>
        [DB4RecordToolGendProp]
        public int sumy__Length
        {
                get        { return 8; }
        }

        /// <summary>
        /// Number of repetitions of field sumy.
        /// </summary>
        [DB4RecordToolGendProp]
        public int sumy__Reps
        {
                get
                {
                        return 1;
                }
        }

        /// <summary>
        /// Offset of field sumy in the record.
        /// </summary>
        [DB4RecordToolGendProp]
        public int sumy__RecordOffset
        {
                get        { return 42; }
        }

        /// <summary>
        /// Boolean, whether the fields value is a constant.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool sumy__IsConstant
        {
                get        { return false; }
        }

        /// <summary>
        /// Type of field sumy.
        /// </summary>
        [DB4RecordToolGendProp]
        public System.Type sumy__Type
        {
                get        { return System.Type.GetType("System.Double"); }
        }

        /// <summary>
        /// Value of field sumy.
        /// </summary>
        [DB4RecordToolGendProp]
        [DB4RecordField]
                public double sumy
                {
                        get
                        {
                                _DB4Rec_ChkNullGets();
                                return DB4.GetDouble( _DB4Rec_Flds[_DB4Rec_sumy_Index].nOffset, ( MemoryStream)_DB4Rec_ms, ( BinaryReader)_DB4Rec_br );
                        }
                        set
                        {
                                _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_sumy_Index].nDeletedVerN );
                                DB4.PutDouble( _DB4Rec_Flds[_DB4Rec_sumy_Index].nOffset, ( MemoryStream )_DB4Rec_ms, ( BinaryWriter)_DB4Rec_bw, value );
                        }
                }

        /// <summary>
        /// Length in bytes of field sumy2.
        /// </summary>
        [DB4RecordToolGendProp]
        public int sumy2__Length
        {
                get        { return 8; }
        }

        /// <summary>
        /// Number of repetitions of field sumy2.
        /// </summary>
        [DB4RecordToolGendProp]
        public int sumy2__Reps
        {
                get
                {
                        return 1;
                }
        }

        /// <summary>
        /// Offset of field sumy2 in the record.
        /// </summary>
        [DB4RecordToolGendProp]
        public int sumy2__RecordOffset
        {
                get        { return 50; }
        }

        /// <summary>
        /// Boolean, whether the fields value is a constant.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool sumy2__IsConstant
        {
                get        { return false; }
        }

        /// <summary>
        /// Type of field sumy2.
        /// </summary>
        [DB4RecordToolGendProp]
        public System.Type sumy2__Type
        {
                get        { return System.Type.GetType("System.Double"); }
        }

        /// <summary>
        /// Value of field sumy2.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
                public double sumy2
                {
                        get
                        {
                                _DB4Rec_ChkNullGets();
                                return DB4.GetDouble( _DB4Rec_Flds[_DB4Rec_sumy2_Index].nOffset, ( MemoryStream)_DB4Rec_ms, ( BinaryReader)_DB4Rec_br );
                        }
                        set
                        {
                                _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_sumy2_Index].nDeletedVerN );
                                DB4.PutDouble( _DB4Rec_Flds[_DB4Rec_sumy2_Index].nOffset, ( MemoryStream )_DB4Rec_ms, ( BinaryWriter)_DB4Rec_bw, value );
                        }
                }

        /// <summary>
        /// Length in bytes of field sumxy.
        /// </summary>
        [DB4RecordToolGendProp]
        public int sumxy__Length
        {
                get        { return 8; }
        }

        /// <summary>
        /// Number of repetitions of field sumxy.
        /// </summary>
        [DB4RecordToolGendProp]
        public int sumxy__Reps
        {
                get
                {
                        return 1;
                }
        }

        /// <summary>
        /// Offset of field sumxy in the record.
        /// </summary>
        [DB4RecordToolGendProp]
        public int sumxy__RecordOffset
        {
                get        { return 58; }
        }

        /// <summary>
        /// Boolean, whether the fields value is a constant.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool sumxy__IsConstant
        {
                get        { return false; }
        }

        /// <summary>
        /// Type of field sumxy.
        /// </summary>
        [DB4RecordToolGendProp]
        public System.Type sumxy__Type
        {
                get        { return System.Type.GetType("System.Double"); }
        }

        /// <summary>
        /// Value of field sumxy.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
                public double sumxy
                {
                        get
                        {
                                _DB4Rec_ChkNullGets();
                                return DB4.GetDouble( _DB4Rec_Flds[_DB4Rec_sumxy_Index].nOffset, ( MemoryStream)_DB4Rec_ms, ( BinaryReader)_DB4Rec_br );
                        }
                        set
                        {
                                _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_sumxy_Index].nDeletedVerN );
                                DB4.PutDouble( _DB4Rec_Flds[_DB4Rec_sumxy_Index].nOffset, ( MemoryStream )_DB4Rec_ms, ( BinaryWriter)_DB4Rec_bw, value );
                        }
                }

        /// <summary>
        /// Length in bytes of field Avg.
        /// </summary>
        [DB4RecordToolGendProp]
        public int Avg__Length
        {
                get        { return 8; }
        }

        /// <summary>
        /// Number of repetitions of field Avg.
        /// </summary>
        [DB4RecordToolGendProp]
        public int Avg__Reps
        {
                get
                {
                        return 1;
                }
        }

        /// <summary>
        /// Offset of field Avg in the record.
        /// </summary>
        [DB4RecordToolGendProp]
        public int Avg__RecordOffset
        {
                get        { return 66; }
        }

        /// <summary>
        /// Boolean, whether the fields value is a constant.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool Avg__IsConstant
        {
                get        { return false; }
        }

        /// <summary>
        /// Type of field Avg.
        /// </summary>
        [DB4RecordToolGendProp]
        public System.Type Avg__Type
        {
                get        { return System.Type.GetType("System.Double"); }
        }

        /// <summary>
        /// Value of field Avg.
        /// </summary>
        [DB4RecordToolGendProp]
        [DB4RecordField]
                public double Avg
                {
                        get
                        {
                                _DB4Rec_ChkNullGets();
                                return DB4.GetDouble( _DB4Rec_Flds[_DB4Rec_Avg_Index].nOffset, ( MemoryStream)_DB4Rec_ms, ( BinaryReader)_DB4Rec_br );
                        }
                        set
                        {
                                _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_Avg_Index].nDeletedVerN );
                                // The stored average is written on its own. No setter here
                                // recomputes it from n and the sums, so keeping the fields
                                // consistent is left to the caller.
                                DB4.PutDouble( _DB4Rec_Flds[_DB4Rec_Avg_Index].nOffset, ( MemoryStream )_DB4Rec_ms, ( BinaryWriter)_DB4Rec_bw, value );
                        }
                }

        /// <summary>
        /// Length in bytes of field a.
        /// </summary>
        [DB4RecordToolGendProp]
        public int a__Length
        {
                get        { return 8; }
        }

        /// <summary>
        /// Number of repetitions of field a.
        /// </summary>
        [DB4RecordToolGendProp]
        public int a__Reps
        {
                get
                {
                        return 1;
                }
        }

        /// <summary>
        /// Offset of field a in the record.
        /// </summary>
        [DB4RecordToolGendProp]
        public int a__RecordOffset
        {
                get        { return 74; }
        }

        /// <summary>
        /// Boolean, whether the fields value is a constant.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool a__IsConstant
        {
                get        { return false; }
        }

        /// <summary>
        /// Type of field a.
        /// </summary>
        [DB4RecordToolGendProp]
        public System.Type a__Type
        {
                get        { return System.Type.GetType("System.Double"); }
        }

        /// <summary>
        /// Value of field a.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
                public double a
                {
                        get
                        {
                                _DB4Rec_ChkNullGets();
                                return DB4.GetDouble( _DB4Rec_Flds[_DB4Rec_a_Index].nOffset, ( MemoryStream)_DB4Rec_ms, ( BinaryReader)_DB4Rec_br );
                        }
                        set
                        {
                                _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_a_Index].nDeletedVerN );
                                DB4.PutDouble( _DB4Rec_Flds[_DB4Rec_a_Index].nOffset, ( MemoryStream )_DB4Rec_ms, ( BinaryWriter)_DB4Rec_bw, value );
                        }
                }

        /// <summary>
        /// Length in bytes of field b.
        /// </summary>
        [DB4RecordToolGendProp]
        public int b__Length
        {
                get        { return 8; }
        }

        /// <summary>
        /// Number of repetitions of field b.
        /// </summary>
        [DB4RecordToolGendProp]
        public int b__Reps
        {
                get
                {
                        return 1;
                }
        }

        /// <summary>
        /// Offset of field b in the record.
        /// </summary>
        [DB4RecordToolGendProp]
        public int b__RecordOffset
        {
                get        { return 82; }
        }

        /// <summary>
        /// Boolean, whether the fields value is a constant.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool b__IsConstant
        {
                get        { return false; }
        }

        /// <summary>
        /// Type of field b.
        /// </summary>
        [DB4RecordToolGendProp]
        public System.Type b__Type
        {
                get        { return System.Type.GetType("System.Double"); }
        }

        /// <summary>
        /// Value of field b.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
                public double b
                {
                        get
                        {
                                _DB4Rec_ChkNullGets();
                                return DB4.GetDouble( _DB4Rec_Flds[_DB4Rec_b_Index].nOffset, ( MemoryStream)_DB4Rec_ms, ( BinaryReader)_DB4Rec_br );
                        }
                        set
                        {
                                _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_b_Index].nDeletedVerN );
                                DB4.PutDouble( _DB4Rec_Flds[_DB4Rec_b_Index].nOffset, ( MemoryStream )_DB4Rec_ms, ( BinaryWriter)_DB4Rec_bw, value );
                        }
                }

        /// <summary>
        /// Length in bytes of field s2.
        /// </summary>
        [DB4RecordToolGendProp]
        public int s2__Length
        {
                get        { return 8; }
        }

        /// <summary>
        /// Number of repetitions of field s2.
        /// </summary>
        [DB4RecordToolGendProp]
        public int s2__Reps
        {
                get
                {
                        return 1;
                }
        }

        /// <summary>
        /// Offset of field s2 in the record.
        /// </summary>
        [DB4RecordToolGendProp]
        public int s2__RecordOffset
        {
                get        { return 90; }
        }

        /// <summary>
        /// Boolean, whether the fields value is a constant.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool s2__IsConstant
        {
                get        { return false; }
        }

        /// <summary>
        /// Type of field s2.
        /// </summary>
        [DB4RecordToolGendProp]
        public System.Type s2__Type
        {
                get        { return System.Type.GetType("System.Double"); }
        }

        /// <summary>
        /// Value of field s2.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
                public double s2
                {
                        get
                        {
                                _DB4Rec_ChkNullGets();
                                return DB4.GetDouble( _DB4Rec_Flds[_DB4Rec_s2_Index].nOffset, ( MemoryStream)_DB4Rec_ms, ( BinaryReader)_DB4Rec_br );
                        }
                        set
                        {
                                _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_s2_Index].nDeletedVerN );
                                DB4.PutDouble( _DB4Rec_Flds[_DB4Rec_s2_Index].nOffset, ( MemoryStream )_DB4Rec_ms, ( BinaryWriter)_DB4Rec_bw, value );
                        }
                }

        /// <summary>
        /// Length in bytes of field s.
        /// </summary>
        [DB4RecordToolGendProp]
        public int s__Length
        {
                get        { return 8; }
        }

        /// <summary>
        /// Number of repetitions of field s.
        /// </summary>
        [DB4RecordToolGendProp]
        public int s__Reps
        {
                get
                {
                        return 1;
                }
        }

        /// <summary>
        /// Offset of field s in the record.
        /// </summary>
        [DB4RecordToolGendProp]
        public int s__RecordOffset
        {
                get        { return 98; }
        }

        /// <summary>
        /// Boolean, whether the fields value is a constant.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool s__IsConstant
        {
                get        { return false; }
        }

        /// <summary>
        /// Type of field s.
        /// </summary>
        [DB4RecordToolGendProp]
        public System.Type s__Type
        {
                get        { return System.Type.GetType("System.Double"); }
        }

        /// <summary>
        /// Value of field s.
        /// </summary>
        [DB4RecordToolGendProp]
        [DB4RecordField]
                public double s
                {
                        get
                        {
                                _DB4Rec_ChkNullGets();
                                return DB4.GetDouble( _DB4Rec_Flds[_DB4Rec_s_Index].nOffset, ( MemoryStream)_DB4Rec_ms, ( BinaryReader)_DB4Rec_br );
                        }
                        set
                        {
                                _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_s_Index].nDeletedVerN );
                                DB4.PutDouble( _DB4Rec_Flds[_DB4Rec_s_Index].nOffset, ( MemoryStream )_DB4Rec_ms, ( BinaryWriter)_DB4Rec_bw, value );
                        }
                }

        /// <summary>
        /// Length in bytes of field se.
        /// </summary>
        [DB4RecordToolGendProp]
        public int se__Length
        {
                get        { return 8; }
        }

        /// <summary>
        /// Number of repetitions of field se.
        /// </summary>
        [DB4RecordToolGendProp]
        public int se__Reps
        {
                get
                {
                        return 1;
                }
        }

        /// <summary>
        /// Offset of field se in the record.
        /// </summary>
        [DB4RecordToolGendProp]
        public int se__RecordOffset
        {
                get        { return 106; }
        }

        /// <summary>
        /// Boolean, whether the fields value is a constant.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool se__IsConstant
        {
                get        { return false; }
        }

        /// <summary>
        /// Type of field se.
        /// </summary>
        [DB4RecordToolGendProp]
        public System.Type se__Type
        {
                get        { return System.Type.GetType("System.Double"); }
        }

        /// <summary>
        /// Value of field se.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
                public double se
                {
                        get
                        {
                                _DB4Rec_ChkNullGets();
                                return DB4.GetDouble( _DB4Rec_Flds[_DB4Rec_se_Index].nOffset, ( MemoryStream)_DB4Rec_ms, ( BinaryReader)_DB4Rec_br );
                        }
                        set
                        {
                                _DB4Rec_ChkEmpty( _DB4Rec_Flds[_DB4Rec_se_Index].nDeletedVerN );
                                // This writes the last 8 bytes of the layout, offsets 106 to 113.
                                DB4.PutDouble( _DB4Rec_Flds[_DB4Rec_se_Index].nOffset, ( MemoryStream )_DB4Rec_ms, ( BinaryWriter)_DB4Rec_bw, value );
                        }
                }


        /// <summary>
        /// Each DB4RF field is touched only so that the compiler counts it as referenced. The
        /// attributes on these fields carry the field metadata.
        /// </summary>
        private void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
            _RecNO.dummy=0;
            _lHerd.dummy=0;
            _dDate.dummy=0;
            _shFldNo.dummy=0;
            _bFldCode.dummy=0;
            _bSeq.dummy=0;
            _vers.dummy=0;
            _n.dummy=0;
            _sumx.dummy=0;
            _sumx2.dummy=0;
            _sumy.dummy=0;
            _sumy2.dummy=0;
            _sumxy.dummy=0;
            _Avg.dummy=0;
            _a.dummy=0;
            _b.dummy=0;
            _s2.dummy=0;
            _s.dummy=0;
            _se.dummy=0;
        }
    #endregion

    #region Nested Class DB4 Object Properties for MeterResults

        /// <summary>
        /// Return the version number of the MeterResults. This is the version given to the record in the DB4 file. No version conversion is performed through the run of the class. Can be used to establish if a record has the current version.
        /// </summary>
        [DB4RecordToolGend]
        public short RecVer
        {
                get
                {
                    // The version is copied by Clone and never converted, so it may differ from
                    // RecDefVer.
                    return _DB4Rec_nVerN;
                }
        }

        /// <summary>
        /// Record version that the class implements.
        /// </summary>
        [DB4RecordToolGend]
        public short RecDefVer
        {
                get
                {
                        // This is the constant version 1. GetByteArray writes it with the record.
                        return _DB4Rec_nCurrVer;
                }
        }

        /// <summary>
        /// Key length of the DB4Record.
        /// </summary>
        [DB4RecordToolGend]
        public short KeyLth
        {
                get
                {
                        return _DB4Rec_nKeyLth;
                }
        }

        /// <summary>
        /// Is this record a legacy record (written to file using the former file database engine).
        /// </summary>
        [DB4RecordToolGend]
        public bool Legacy
        {
                get
                {
                        return _DB4Rec_bLegacy;
                }
        }

        /// <summary>
        /// Buffer used for reading a record from a datafile, allocated on first use with room for the extra bytes.
        /// </summary>
        [DB4RecordToolGend]
        public byte[] WorkBuffer
        {
                get
                {
                        // The buffer is allocated only on first access and then reused, so every
                        // later caller gets the same array instance.
                        if ( _DB4Rec_baWorkBuffer == null)
                        {
                                // The buffer holds the field layout plus 50 extra bytes. With the
                                // fields shown, the last field se sits at offset 106 and is 8
                                // bytes long, so the layout is 114 bytes (matching
                                // _DB4Rec_nDefRecLth) and the buffer is 164 bytes.
                                _DB4Rec_baWorkBuffer = new byte[ DB4.RecordLth( _DB4Rec_Flds ) + _DB4Rec_nExtraBytes ];
                                // The preallocated stream, reader and writer wrap the work buffer.
                                // They are separate from _DB4Rec_ms, _DB4Rec_br and _DB4Rec_bw,
                                // which the field accessors use.
                                _DB4Rec_ms_prealloc = new MemoryStream( _DB4Rec_baWorkBuffer );
                                _DB4Rec_br_prealloc = new BinaryReader( _DB4Rec_ms_prealloc );
                                _DB4Rec_bw_prealloc = new BinaryWriter( _DB4Rec_ms_prealloc );
                        }
                        return _DB4Rec_baWorkBuffer;
                }
        }


        /// <summary>
        /// Convert to a Byte array suitable for writing to a datafile. The record length is returned in nRecLth.
        /// </summary>
        [DB4RecordToolGend]
        public byte[] GetByteArray( out short nRecLth )
        {
                // nRecLth reports the cached _DB4Rec_nRecLth, not the length of the returned
                // array. Clone carries the cached value over to the copy.
                nRecLth = _DB4Rec_nRecLth;
                // The byte array is built by DB4 from this record with the current version and the
                // 17-byte key length, so the layout in _DB4Rec_Flds decides what gets written.
                return DB4.GetByteArray( (IDB4Record)this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth );
        }

        /// <summary>
        /// If the record's fields read constants from the specification given in .tdf files, then use this method to initialize the record fields with the constants.
        /// </summary>
        [DB4RecordToolGend]
        public void InitConstants()
        {
                // This fills constant-valued fields such as RecNO from their initializers in
                // _DB4Rec_Flds.
                DB4.InitConstants(this);
        }

        /// <summary>
        /// Retrieve the key bytes of the data record.
        /// </summary>
        [DB4RecordToolGend]
        public byte[] RetrieveKey()
        {
                // The key is taken from the current data array, which is null until a record
                // buffer is set up.
                return DB4.RetrieveKey( _DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this ) ;
        }

        /// <summary>
        /// Set the bit field to an unknown state. This record has no bit fields, so nothing is done.
        /// </summary>
        /// <param name="nIndex">The index of the bit field that you want to remove the state from.</param>
        [DB4RecordToolGend]
        public void InitBitFldState( short nIndex )
        {
        }

        /// <summary>
        /// Remove the state from a bit field. This record has no bit fields, so nothing is done.
        /// </summary>
        /// <param name="nIndex">The index of the bit field that you want to remove the state from.</param>
        [DB4RecordToolGend]
        public void ResetBitFldState( short nIndex )
        {
        }

        /// <summary>
        /// Generates a key and places it to the current record.
        /// </summary>
        [DB4RecordToolGend]
        public void InitKey()
        {
                // To ensure that the record buffer is initialized
                if ( _DB4Rec_ms == null ) SetEmpty();

                // Only the first 6 fields in _DB4Rec_Flds (RecNO through bSeq) make up the key.
                // Their offsets 0, 1, 5, 13, 15 and 16 with sizes 1, 4, 8, 2, 1 and 1 span bytes 0
                // to 16, which is the 17-byte _DB4Rec_nKeyLth.
                DB4.InitKey( _DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this );
        }

        /// <summary>
        /// Init the UnusedBits-bit field. This record has no bit fields, so nothing is done.
        /// </summary>
        [DB4RecordToolGend]
        public void InitUnusedBitFlds()
        {
        }
        /// <summary>
        /// A collection of DB4Fld objects that present all fields in the record.
        /// </summary>
        [DB4RecordToolGend]
        public DB4Fld[] RecordFieldArray
        {
                get
                {
                        // This returns the shared static array itself, not a copy, so changing an
                        // entry affects every MeterResults instance.
                        return _DB4Rec_Flds;
                }
        }

        /// <summary>
        /// How many bytes extra to allocate for a data record to give room for version history.
        /// </summary>
        [DB4RecordToolGend]
        public short ExtraBytes
        {
                get
                {
                        return _DB4Rec_nExtraBytes;
                }
        }

        /// <summary>
        /// What is the minimum number of bytes required to read a whole record? Read only.
        /// </summary>
        [DB4RecordToolGend]
        public short RecordLth
        {
                get
                {
                        // This is the fixed layout length of 114. It does not include the 50 extra
                        // bytes added to WorkBuffer.
                        return _DB4Rec_nDefRecLth;
                }
        }

        /// <summary>
        /// A constant value equal to “MeterResults”, which is stored in each data file. Used for identification in user code.
        /// </summary>
        [DB4RecordToolGend]
        public string RecordType
        {
                get
                {
                        return _DB4Rec_strRecType;
                }
        }

        /// <summary>
        /// The MemoryStream holding the data of the current record. Avoid calling methods on it directly: it must stay in synch with the record.
        /// </summary>
        [DB4RecordToolGend]
        public MemoryStream MemStream
        {
                get
                {
                        // This is null until a buffer is created. Moving its Position elsewhere
                        // can break the offset-based accessors.
                        return _DB4Rec_ms;
                }
        }

        /// <summary>
        /// The BinaryReader used to read from the current record's MemoryStream. Avoid calling BinaryReader methods directly: it must stay in synch.
        /// </summary>
        [DB4RecordToolGend]
        public BinaryReader BReader
        {
                get
                {
                        return _DB4Rec_br;
                }
        }

        /// <summary>
        /// The BinaryWriter used to write to the current record's MemoryStream. Avoid calling BinaryWriter methods directly: it must stay in synch.
        /// </summary>
        [DB4RecordToolGend]
        public BinaryWriter BWriter
        {
                get
                {
                    return _DB4Rec_bw;
                }
        }

        /// <summary>
        /// This this an array containing the data fom the current record.
        /// </summary>
        [DB4RecordToolGend]
        public byte[] ByteArray
        {
                get
                {
                        // This is null on a new instance until SetEmpty runs or Clone assigns it.
                        return _DB4Rec_baDataRecord;
                }
        }

        /// <summary>
        /// How many key fields does this record have, i.e. the number of fields that form the key.
        /// </summary>
        [DB4RecordToolGend]
        public short CountKeyFields
        {
                get
                {
                        return _DB4Rec_nKeyFlds;
                }
        }
    #endregion


    #region Nested Class Object Oriented Methods for MeterResults
        /// <summary>
        /// The values in the fields in the record as an array of values. If you changes values, then set if to write back the data using this property.
        /// </summary>
    [DB4RecordToolGend]
    public object[] ItemArray
    {
        get
        {
            // The 19 slots follow the index constants, so rv[i] matches _DB4Rec_Flds[i].
            object[] rv= new object[19];

            // RecNO is included when reading, but the setter skips value[0] because RecNO is a
            // constant with no setter.
            rv[0] =        RecNO;
            rv[1] =        lHerd;
            rv[2] =        dDate;
            rv[3] =        shFldNo;
            rv[4] =        bFldCode;
            rv[5] =        bSeq;
            rv[6] =        vers;
            rv[7] =        n;
            rv[8] =        sumx;
            rv[9] =        sumx2;
            rv[10] =       sumy;
            rv[11] =       sumy2;
            rv[12] =       sumxy;
            rv[13] =       Avg;
            rv[14] =       a;
            rv[15] =       b;
            rv[16] =       s2;
            rv[17] =       s;
            rv[18] =       se;
            return rv;
        }
        set
        {
            // Each item is unboxed with a direct cast, so value[i] must hold exactly the field's
            // CLR type. For example, an int in slot 2 throws InvalidCastException rather than
            // converting to long.
            lHerd       = (int)value[1];
            // Fields are written in index order. If a cast fails partway, the fields before it
            // have already been changed.
            dDate       = (long)value[2];
            shFldNo     = (short)value[3];
            bFldCode    = (byte)value[4];
            bSeq        = (byte)value[5];
            vers        = (byte)value[6];
            // The first setter call on a record with no buffer creates an empty one. A deleted
            // field throws from the setter.
            n           = (double)value[7];
            sumx        = (double)value[8];
            sumx2       = (double)value[9];
            sumy        = (double)value[10];
            sumy2       = (double)value[11];
            sumxy       = (double)value[12];
            Avg         = (double)value[13];
            a           = (double)value[14];
            b           = (double)value[15];
            s2          = (double)value[16];
            s           = (double)value[17];
            se          = (double)value[18];
        }
    }

        /// <summary>
        /// Clone the object, including setting up the internals. The data record is copied, so the clone gets its own MemoryStream and changes to one instance do not propagate to the other.
        /// </summary>
        [DB4RecordToolGend]
        public object Clone()
        {
                MeterResults TheClone = new MeterResults();

                // Copy version and record length.
                TheClone._DB4Rec_nVerN = _DB4Rec_nVerN;
                // The clone keeps the source's cached record length, so its GetByteArray reports
                // the same nRecLth.
                TheClone._DB4Rec_nRecLth = _DB4Rec_nRecLth;

                // Create the memory stream capture the data and update the class to use it.
                if ( _DB4Rec_baDataRecord != null)
                {
                        // The data array is duplicated, so writing a field on the clone does not
                        // change the source.
                        TheClone._DB4Rec_baDataRecord = ( byte[] )_DB4Rec_baDataRecord.Clone();
                        // The new stream, reader and writer wrap the copied array. If they shared
                        // the source's stream, writes would land in the source record.
                        TheClone._DB4Rec_ms = new MemoryStream( TheClone._DB4Rec_baDataRecord );
                        TheClone._DB4Rec_br = new BinaryReader( ( Stream )TheClone._DB4Rec_ms );
                        TheClone._DB4Rec_bw = new BinaryWriter( ( Stream )TheClone._DB4Rec_ms );
                }

                // If the source had no data array, the clone also has none, and its getters throw
                // until a setter or InitKey creates a buffer.
                return TheClone;
        } 
        #endregion

    /// <summary>
    /// Every getter calls this first, so reading a field before any data buffer exists throws a
    /// DB4Exception instead of reading from a null stream.
    /// </summary>
    internal void _DB4Rec_ChkNullGets()
    {
            if ( _DB4Rec_ms == null)
            throw new DB4Exception( DB4.LookUpExpString("GetNullRec") );
    }
    /// <summary>
    /// Every setter calls this first. A field whose nDeletedVerN is non-zero cannot be written and
    /// throws. When no data buffer exists yet, SetEmpty is called so that the write lands in a
    /// fresh record.
    /// </summary>
    internal void _DB4Rec_ChkEmpty( short nDeleted)
    {
            if ( nDeleted != 0 )
            throw new DB4Exception( DB4.LookUpExpString("SetDelFld") );
            if ( _DB4Rec_ms == null)
            SetEmpty();
    }

    #region  Record constructors, public and private

        /// <summary>
        /// <para>
        /// Constructs an empty MeterResults.
        /// </para>
        /// </summary>
        public MeterResults()
        {
        }
        #endregion

}

}
