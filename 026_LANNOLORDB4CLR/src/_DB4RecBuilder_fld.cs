/*
 * Declares DB4RF, a struct with a single short field, and DB4RecFldType, the int codes for record
 * field types. The enum has 28 distinct members numbered 0 to 27 plus Unknown at -1. Every later
 * name is an alias that reuses one of those values and adds no new code. The value on the right
 * decides an alias's type, not its name, and names that differ only in case can map to different
 * members. No alias names UInt16, UInt16BE, UInt32, UInt32BE, UInt64, UInt64BE, Single, Boolean,
 * BooleanString, Enum, EnumString or Unknown.
 */
namespace LANNOLOR.DB4CLR
{
    using System;

    /// <summary>
    /// Its one field gives the struct a non-zero size. It is a short because record classes
    /// clear it with a short value.
    /// </summary>
    public struct DB4RF
    {
        /// <summary>
        /// With this one short the struct has a marshaled size of 2 bytes, and default(DB4RF) holds
        /// 0.
        /// </summary>
        public short dummy;
    }

    /// <summary>
    /// String is 0, so default(DB4RecFldType) and any unset value of this type read as String, not
    /// Unknown; FldGenInfo.type starts at Byte instead.
    /// </summary>
    public enum DB4RecFldType : int 
    {
        String =0,
        CharArray =1,

        SByte =2,
        Byte =3,

        /// <summary>
        /// The integer members from 4 to 15 follow a fixed pattern: each BE form is its partner
        /// plus 1, each unsigned form is its signed one plus 2, and each wider size adds 4.
        /// UInt32BE is 8 (Int32) + 2 + 1 = 11.
        /// </summary>
        Int16 =4,		
        Int16BE=5,
        UInt16 =6,	
        UInt16BE =7,
			
        Int32 =8,			
        Int32BE =9,
        UInt32 =10,			
        UInt32BE=11,
			
        Int64 =12,	
        Int64BE =13,
        UInt64 =14,			
        UInt64BE =15,

        Char =16,

        Single =17,
        Double =18,

        Boolean =19,// semantic: Boolean
        Decimal =20,

        BooleanString =21,// bool_str
        Enum =22,// C++ semantic: enumeration
        EnumString =23,// enum_str

        ByteArray =24,

        /// <summary>
        /// This is Marshaled from/to an Int64 (Long in VB)... be CAREFUL
        /// System.DateTime represents dates and times with values ranging from 
        /// 12:00:00 midnight, January 1, 0001 Anno Domini (Common Era) 
        /// through 11:59:59 P.M., December 31, 9999 A.D. (C.E.)
        /// </summary>
        DateTime =25,

        /// <summary>
        /// The two ASCII text members come after DateTime, so text kinds are not numbered together:
        /// String 0, CharArray 1, ASCIIStringZ 26, ASCIIString 27.
        /// </summary>
        ASCIIStringZ =26, // zero-terminated string 
        ASCIIString =27, // zero-not-terminated string
        /// <summary>
        /// Unknown is the lowest value though listed last; Enum.GetValues sorts by unsigned
        /// magnitude, so -1 comes after 27 there.
        /// </summary>
        Unknown =-1,

        // Other spellings of the members above, used by the record classes of the callers. Each one
        // names the member with the same size, signedness, byte order and text form as the fields
        // declared with it (worked out from the records' offsets, lengths and accessors).
        @byte = Byte, @int = Int32BE,
        /// <summary>
        /// STR, Zstring and String_BitsDtAndTmLgth8Floats are String (0), while Str is ASCIIString
        /// (27) and ZString, STRING and _String are ASCIIStringZ (26).
        /// </summary>
        _UI1 = String, ComputedString = String, DB4String = String, IsString = String, STR = String,
        String_BitsDtAndTmLgth8Floats = String, Zstring = String,
        /// <summary>
        /// Text, CHARS and DB4RF_STRING all resolve to CharArray (1).
        /// </summary>
        A_I8 = CharArray, Char_Byte_Uint32_Uint36_Int32_Array = CharArray, CHARS = CharArray,
        DB4_RECORD_FTYPE_CHAR = CharArray, DB4CharArray = CharArray, DB4CharStr = CharArray,
        DB4RE_NORMAL = CharArray, DB4RF_STRING = CharArray, FldRT_ASCII = CharArray, Text = CharArray,
        TP_TEXT = CharArray, ucFld = CharArray,
        /// <summary>
        /// N01S and SignedByte are the only aliases of SByte (2); Sbyte, with a lower-case b, is
        /// Byte (3).
        /// </summary>
        N01S = SByte, SignedByte = SByte,
        /// <summary>
        /// Byte (3) takes names of many kinds, among them Bool, BIT, FLAG, Key, ComputedShort, _SI2
        /// and DB4Int, and also Int8, INT8, int8 and UINT8. Each stores 3, so code that branches on
        /// the enum treats them all as Byte.
        /// </summary>
        ___c = Byte, __byte = Byte, _byte = Byte, _Logical = Byte, _logical1 = Byte, _SI2 = Byte,
        ASCII_N = Byte, B = Byte, B1 = Byte, b1 = Byte, B4_INT8 = Byte, bFld = Byte, Binary1 = Byte,
        BIT = Byte, Bool = Byte, Bool1_Byte_Int16 = Byte, byt = Byte, BYTE = Byte, Byte_Unaligned = Byte,
        ByteField = Byte, cByte = Byte, ComputedShort = Byte, CONSTBYTE = Byte, ConstByte = Byte,
        DB4_RECORD_FTYPE_BYTE = Byte, DB4B = Byte, DB4Byte = Byte, db4Byte = Byte, db4byte = Byte,
        dB4ByteType = Byte, DB4ConstByte = Byte, DB4DelFld = Byte, DB4F_BYTE = Byte,
        DB4FT_UNSIGNED_CHAR = Byte, DB4Int = Byte, DB4RE_BYTE = Byte, DB4RF_BYTEREVERSAL = Byte,
        DB4RF_UBYTE = Byte, DB4RFT_Byte = Byte, db4rftLogicalNo = Byte, dB4T_BYTE = Byte, DB4TyUInt8 = Byte,
        DB4UByte = Byte, dbBool = Byte, dbByte = Byte, dbbyte = Byte, dbDB4_UI1 = Byte, dbeInt8 = Byte,
        dbtNonKeyByte = Byte, eByte = Byte, eConstByte = Byte, eUByte = Byte, ExplicitUnsigned = Byte,
        fBin00 = Byte, fByte = Byte, FIXEDHEXCHARS = Byte, FLAG = Byte, Fld8 = Byte, FldByte = Byte,
        FldRT_Unsigned = Byte, FldTypeByte = Byte, ft_Byte = Byte, ftByte = Byte, I = Byte, I1 = Byte,
        INT08 = Byte, INT8 = Byte, int8 = Byte, Int8 = Byte, Int8U = Byte, INT8U = Byte, Integer01 = Byte,
        Integer1 = Byte, Is1Byte = Byte, IS_byte = Byte, iUInt8 = Byte, kBytFld = Byte, Key = Byte,
        N01 = Byte, Nat8 = Byte, NonNullNonConstByte = Byte, NullAllowByte = Byte, OrderedAsc = Byte,
        RF_UINT8 = Byte, rfByte = Byte, RFLD_BYTE = Byte, RTint8 = Byte, S_BYTE = Byte, Sbyte = Byte,
        t_logical_word = Byte, TP_BYTE = Byte, tU8 = Byte, TYP_BYTE = Byte, TypeByte = Byte, U1 = Byte,
        u8 = Byte, U_I8 = Byte, uaChar = Byte, Ubyte = Byte, ubyte = Byte, UBYTE = Byte, uc8 = Byte,
        UINT8 = Byte, UInt8 = Byte, uint8 = Byte, UnsignedBasic = Byte,
        /// <summary>
        /// Short, SHORT, WORD, Word and UShort are Int16 (4), but word, Ushort and USHORT are
        /// Int16BE (5). FloatBE and DB4TyFloat are Int16 too, and b2 here differs from B2, which is
        /// Int16BE.
        /// </summary>
        __int16 = Int16, _int16 = Int16, _Number16 = Int16, _short = Int16, _TIME = Int16, b2 = Int16,
        B4_INT16 = Int16, BCD = Int16, BI2 = Int16, Binary2 = Int16, CommonShort = Int16, ConstShort = Int16,
        cShort = Int16, DB4FT_SIGNED_SHORT = Int16, DB4Int16 = Int16, DB4RecFlgs = Int16,
        DB4RFT_Int16 = Int16, DB4RFT_Short = Int16, DB4Short = Int16, DB4SInt = Int16,
        dB4SmallIntType = Int16, dB4T_INT16 = Int16, DB4TyFloat = Int16, dbDB4_I2 = Int16, dbeInt16 = Int16,
        dbShort = Int16, dbtNonKeySmallInt = Int16, eI16 = Int16, f34 = Int16, fInt16 = Int16,
        FldInt16 = Int16, FldRT_ShortLE = Int16, FldTypeInt16 = Int16, FloatBE = Int16, ft_Int16 = Int16,
        ftShort = Int16, i16 = Int16, i2 = Int16, I2 = Int16, I_I16 = Int16, iInt16 = Int16,
        InNumText = Int16, INT16 = Int16, INT16_LE = Int16, Int16_Unaligned = Int16, Int16LE = Int16,
        Inteeger = Int16, integer = Int16, Integer = Int16, Integer02 = Int16, Integere = Int16,
        Internalized16bitLittleEndianSigned = Int16, kIntFld = Int16, N02 = Int16, N_HH = Int16,
        NonNullNonConstInt16 = Int16, NullAllowInt16 = Int16, RF_INT16 = Int16, RFLD_NULLSHORT = Int16,
        rfShort = Int16, RTint16 = Int16, S_SHORT = Int16, sFld = Int16, Short = Int16, SHORT = Int16,
        SignedInt = Int16, Sint = Int16, SMALLINT = Int16, sshort = Int16, t16 = Int16, t_binary = Int16,
        TYP_SHORT = Int16, TypeInt16 = Int16, uaShort = Int16, ucnt16 = Int16, UShort = Int16, UW = Int16,
        WORD = Int16, Word = Int16,
        /// <summary>
        /// Int16BE (5) also takes CString, int16, SignedBasic, Integer16 and Integer2, while
        /// Integer and integer are Int16 (4).
        /// </summary>
        __int16BE = Int16BE, _Int16 = Int16BE, _int16BE = Int16BE, _S = Int16BE, _shortBE = Int16BE,
        B2 = Int16BE, b2BE = Int16BE, B4_INT16BE = Int16BE, BigEndianInt16 = Int16BE, cDataINT16 = Int16BE,
        COHH = Int16BE, CONST_INT16 = Int16BE, ConstInt16 = Int16BE, ConstInt16BE = Int16BE,
        CString = Int16BE, D02_Int16BE = Int16BE, DB4ConstInt16 = Int16BE, DB4I2 = Int16BE,
        DB4RE_SHORT = Int16BE, DB4RF_SHORT = Int16BE, db4rftNumberShortBE = Int16BE, db4Short = Int16BE,
        db4shortBE = Int16BE, DB4ShortBE = Int16BE, dB4T_INT16BE = Int16BE, DB4TNumberLittleI = Int16BE,
        dbDB4_I2BE = Int16BE, dbeInt16BE = Int16BE, dbInt16BE = Int16BE, dbtSmallInt = Int16BE,
        dbUShort = Int16BE, dbWord = Int16BE, eI16BE = Int16BE, eInt16 = Int16BE, eShort = Int16BE,
        eShortInt = Int16BE, f16 = Int16BE, fInt16BE = Int16BE, Fld16BE = Int16BE, FldInt16BE = Int16BE,
        FldTypeInt16BE = Int16BE, ft_Int16BE = Int16BE, i16be = Int16BE, I2BE = Int16BE, iInt16BE = Int16BE,
        int16 = Int16BE, INT16_BE = Int16BE, INT16BE = Int16BE, INT2 = Int16BE, Integer02BE = Int16BE,
        Integer16 = Int16BE, Integer2 = Int16BE, Is2ByteInt = Int16BE, IS_short = Int16BE,
        KeyFldConst_Int16_Int32BE = Int16BE, KeyTypeS = Int16BE, RF_INT16_BE = Int16BE,
        RFLD_SHORTBE = Int16BE, rfShortBE = Int16BE, RTint16BE = Int16BE, SHORT_INT = Int16BE,
        SHORTBE = Int16BE, ShortBE = Int16BE, SHORTquickSortKey = Int16BE, ShrtNoTypeChk = Int16BE,
        SignedBasic = Int16BE, SInt16 = Int16BE, SmallInteger = Int16BE, t16i = Int16BE, t_integer = Int16BE,
        TP_INT16BE = Int16BE, tSHORT = Int16BE, TypeShort = Int16BE, U_SHORT = Int16BE, uaFFFF = Int16BE,
        Ushort = Int16BE, USHORT = Int16BE, W = Int16BE, word = Int16BE,
        /// <summary>
        /// Int, INT32, Long and INTEGER are Int32 (8), while INT, int32, LONG and Int4 are Int32BE
        /// (9). BIGINT is Int32 but BIG_INT is Int32BE. Date, DATE, Real, DoubleBE and i8 are Int32
        /// as well, whereas I8BE is Int64BE.
        /// </summary>
        __int32 = Int32, _DTE = Int32, _int = Int32, _int32 = Int32, _Number32 = Int32, ASC10 = Int32,
        b4 = Int32, B4_INT32 = Int32, BI4 = Int32, BIGINT = Int32, cInt = Int32, Common = Int32, Date = Int32,
        DATE = Int32, Date4Y = Int32, DATECYYMMDD = Int32, DateNumber = Int32, DB4_RECORD_FTYPE_INT32 = Int32,
        DB4BinInt = Int32, DB4FT_SIGNED_LONG = Int32, DB4Index = Int32, db4int = Int32, dB4IntType = Int32,
        DB4Long = Int32, DB4RecVer = Int32, DB4RF_LONG = Int32, db4rftNumberInt = Int32, DB4SLInt = Int32,
        dB4T_INT32 = Int32, DB4TLittleEndianFld = Int32, dbDate = Int32, dbDB4_I4 = Int32, dbeInt32 = Int32,
        dbInt32 = Int32, DBLong = Int32, dbtNonKeyInt = Int32, dbUChar = Int32, DoubleBE = Int32,
        eI32 = Int32, eInt32 = Int32, f32 = Int32, fInt32 = Int32, FldInt32 = Int32, FldRT_IntLE = Int32,
        FldTypeInt32 = Int32, FloatBasic = Int32, ft_Int32 = Int32, ftInt = Int32, i32 = Int32, I4 = Int32,
        i8 = Int32, I_I32 = Int32, iFld = Int32, iInt32 = Int32, Int = Int32, INT32 = Int32, INT32_LE = Int32,
        Int32LE = Int32, INTEGER = Int32, Integer04 = Int32, Integer4 = Int32,
        Internalized32bitLittleEndianSigned = Int32, kLong8Fld = Int32, LB = Int32, Long = Int32,
        longint = Int32, N04 = Int32, NNHHL = Int32, NON_KEY_INT = Int32, NonNullNonConstInt32 = Int32,
        Nullable = Int32, NullAllowInt32 = Int32, Real = Int32, RF_INT32 = Int32, rfInt32 = Int32,
        RFLD_INT = Int32, RTint32 = Int32, S_INT = Int32, SignedLongInt = Int32, Slong = Int32, t32 = Int32,
        t_long_uint = Int32, Time_intBE = Int32, tLONG = Int32, TYP_INT = Int32, TypeInt32 = Int32,
        uaInt = Int32, ucnt32 = Int32, UDW = Int32, UInt = Int32, uintLE = Int32, Variable = Int32,
        /// <summary>
        /// B4, DB4Int32 and db4Int are Int32BE (9), whereas b4 and db4int are Int32 (8) and DB4Int
        /// is Byte (3).
        /// </summary>
        __int32BE = Int32BE, _I = Int32BE, _Int32 = Int32BE, _int32BE = Int32BE, _intBE = Int32BE,
        _UI2 = Int32BE, ASC8 = Int32BE, b2ua = Int32BE, B4 = Int32BE, B4_INT32BE = Int32BE, b4BE = Int32BE,
        BIG_INT = Int32BE, BIGENDAINT = Int32BE, BigEndianInt32 = Int32BE, BL = Int32BE, cDataINT32 = Int32BE,
        cIntBE = Int32BE, Computed = Int32BE, Const = Int32BE, CONST_INT32 = Int32BE,
        Const_Int32BE_StringsDtAndTm09Lgth4_Real64OLE = Int32BE, ConstInt32BE = Int32BE,
        D04_Int32BE = Int32BE, DB4_RECORD_FTYPE_INT32_BE = Int32BE, DB4BinIntBE = Int32BE,
        DB4F_UINT = Int32BE, DB4FT_SIGNED_INTEGER = Int32BE, DB4I4 = Int32BE, db4Int = Int32BE,
        DB4Int32 = Int32BE, DB4Int32BE = Int32BE, db4intBE = Int32BE, DB4IntBE = Int32BE, DB4LongBE = Int32BE,
        dB4LongNetBOType = Int32BE, DB4RE_INT = Int32BE, DB4RF_DECIMAL = Int32BE, DB4RF_INT = Int32BE,
        DB4RFT_Int = Int32BE, DB4RFT_Int32 = Int32BE, DB4RFT_Int32BE = Int32BE, db4rftNumberIntBE = Int32BE,
        DB4SLIntBE = Int32BE, dB4T_INT32BE = Int32BE, DB4TBigEndianFld = Int32BE, dbDB4_I4BE = Int32BE,
        dbeInt32BE = Int32BE, dbint = Int32BE, dbInt32BE = Int32BE, dbLong = Int32BE, dbNumericBE = Int32BE,
        dbtInteger = Int32BE, DW = Int32BE, dword = Int32BE, eI32BE = Int32BE, ExplicitSigneg = Int32BE,
        f64 = Int32BE, F_I32_BE = Int32BE, fInt32BE = Int32BE, Fld32BE = Int32BE, FldInt32BE = Int32BE,
        FldRT_IntBE = Int32BE, FldTypeInt32BE = Int32BE, ft_Int32BE = Int32BE, ftIntBE = Int32BE,
        i32be = Int32BE, i4 = Int32BE, I4BE = Int32BE, ID = Int32BE, iInt32BE = Int32BE, InDigit = Int32BE,
        INT = Int32BE, int32 = Int32BE, INT32_BE = Int32BE, int32BE = Int32BE, INT32BE = Int32BE,
        Int4 = Int32BE, IntBE = Int32BE, INTBE = Int32BE, Integer04BE = Int32BE, INTEGERBE = Int32BE,
        IntegerBE = Int32BE, IntegerField = Int32BE, IntNoTypeChk = Int32BE, Is4ByteInt = Int32BE,
        IS_int = Int32BE, KeyType = Int32BE, KI4 = Int32BE, kLonFld = Int32BE, L = Int32BE, lFld = Int32BE,
        LONG = Int32BE, LONGBE = Int32BE, LONGINTFIELD = Int32BE, LONGquickSortKey = Int32BE, Nat = Int32BE,
        NIXHHL = Int32BE, NonNullNonConstBigEndInt32 = Int32BE, OrderedAscSigned = Int32BE,
        ReadWriteInt = Int32BE, ReverseSignedBasic = Int32BE, RF_INT32_BE = Int32BE, rfInt32BE = Int32BE,
        RFLD_INTBE = Int32BE, RTint32BE = Int32BE, SInt32 = Int32BE, Sub = Int32BE, t32i = Int32BE,
        t_long_int = Int32BE, tINT = Int32BE, TP_INT32BE = Int32BE, TYP_LONG = Int32BE, TypeLong = Int32BE,
        U_INT = Int32BE, uintBE = Int32BE, ULong = Int32BE, Ulong = Int32BE,
        /// <summary>
        /// Int64 (12) takes _DateTime, TIME, Date2 and dB4T_DATESECS. DATETIME, DateTime_, date,
        /// qword and dB4T_DATE are Int64BE (13), and none of these is the DateTime member (25).
        /// </summary>
        _DateTime = Int64, _long = Int64, D08_Int64BE_DateTimeStamp_ImportExport = Int64, Date2 = Int64,
        DateTimeStr = Int64, db4rftTimeStamp = Int64, dB4T_DATESECS = Int64, DB4TDateTimeAsLong = Int64,
        dbDB4_LPS = Int64, fInt64 = Int64, i64 = Int64, iInt64 = Int64, INT64 = Int64, LongLongField = Int64,
        RF_INT64 = Int64, RTint64 = Int64, tDATETIME = Int64, tdatetm = Int64, TIME = Int64, tme = Int64,
        TP_INT64 = Int64, TypeInt64 = Int64,
        /// <summary>
        /// B8, LongBE, Raw and t_double are Int64BE, but f64 is Int32BE, and LongInt here differs
        /// from longint, which is Int32.
        /// </summary>
        __int64BE = Int64BE, _int64BE = Int64BE, b2uaLong = Int64BE, B4_INT64BE = Int64BE, B8 = Int64BE,
        b8BE = Int64BE, D08_Int64BE = Int64BE, date = Int64BE, Date_intBE = Int64BE, DATETIME = Int64BE,
        DateTime_ = Int64BE, DateTimeBE = Int64BE, DB4DateTime = Int64BE, DB4I8 = Int64BE, DB4Int64 = Int64BE,
        db4longBE = Int64BE, DB4RE_LONG = Int64BE, DB4RFT_Int64 = Int64BE, db4rftTimeDate = Int64BE,
        dB4T_DATE = Int64BE, DB4TDateTime = Int64BE, dbDB4_LPC = Int64BE, dbeInt64BE = Int64BE,
        dbtDblInt = Int64BE, eI64BE = Int64BE, eInt64 = Int64BE, eInt64date = Int64BE, f14 = Int64BE,
        fInt64BE = Int64BE, FldDateTimeAsInt64 = Int64BE, FldTypeInt64BE = Int64BE, ft_Int64 = Int64BE,
        i64be = Int64BE, I8BE = Int64BE, iInt64BE = Int64BE, INT64_BE = Int64BE, INT64BE = Int64BE,
        Integer08BE = Int64BE, LongBE = Int64BE, LongInt = Int64BE, LONGWHEX = Int64BE, NIXHHc = Int64BE,
        qword = Int64BE, Raw = Int64BE, Recdate_type = Int64BE, RF_INT64_BE = Int64BE, RFLD_LONGBE = Int64BE,
        rfLongBE = Int64BE, RTint64BE = Int64BE, START_DATETIME = Int64BE, t_double = Int64BE, tdtm = Int64BE,
        TimeStampBasic = Int64BE, TP_INT64BE = Int64BE, TYP_DATETIME = Int64BE, TypeDate = Int64BE,
        U_LONG = Int64BE,
        /// <summary>
        /// Char (16) has just these three aliases. CHAR is ASCIIStringZ and dbChar is ASCIIString,
        /// so only case separates dbchar from dbChar.
        /// </summary>
        CONSTCHAR = Char, dbchar = Char, eChar = Char,
        /// <summary>
        /// Double (18) takes FLOAT, Float, R8 and DECIMAL; DB4TyDec alone maps to Decimal (20).
        /// </summary>
        __double = Double, _double = Double, B4_REAL64BE = Double, DB4Double = Double, DB4F_DATE = Double,
        DB4Float = Double, DB4OLEDATE = Double, DB4RFT_Double = Double, db4rftNumberDouble = Double,
        dbDB4_R8 = Double, dbReal = Double, DECIMAL = Double, DOUBLE = Double, E08 = Double, eDouble = Double,
        FldDouble = Double, FLOAT = Double, Float = Double, FLOAT64 = Double, iDouble = Double, R8 = Double,
        real = Double, real64 = Double, rfDouble = Double, RFLD_NULLDOUBLE = Double, RTdouble = Double,
        tdbl = Double, TYP_DOUBLE = Double, TypeDouble = Double, uaReal = Double,
        DB4TyDec = Decimal,
        /// <summary>
        /// ByteArray (24) includes Array, Pad, KeySpare and UStringZ.
        /// </summary>
        _BIN = ByteArray, A_U8 = ByteArray, Array = ByteArray, ARRAY = ByteArray, BArray = ByteArray,
        BYTEARRAY = ByteArray, ByteAry = ByteArray, CharNULLableNoTypeChk = ByteArray, DB4Array = ByteArray,
        DB4ByteArray = ByteArray, db4rftStream = ByteArray, eArray = ByteArray, eByteArray = ByteArray,
        ftFiller = ByteArray, KeySpare = ByteArray, Pad = ByteArray, UStringZ = ByteArray,
        /// <summary>
        /// Date8, TP_DATETIME, UDateTime and VERIFYDATE are the only aliases of the DateTime member
        /// (25).
        /// </summary>
        Date8 = DateTime, TP_DATETIME = DateTime, UDateTime = DateTime, VERIFYDATE = DateTime,
        /// <summary>
        /// ASCIIStringZ (26) includes CHAR, STRING, UTFZString and sUint8.
        /// </summary>
        _asciiz = ASCIIStringZ, _String = ASCIIStringZ, A = ASCIIStringZ, ac = ASCIIStringZ,
        ASCIIZ = ASCIIStringZ, AsciiZ = ASCIIStringZ, ASCIIZSTRING = ASCIIStringZ,
        ASCIIZString = ASCIIStringZ, CHAR = ASCIIStringZ, Character = ASCIIStringZ, CHHCH = ASCIIStringZ,
        dbDB4_ASCIIZ = ASCIIStringZ, eChr = ASCIIStringZ, FldASCIIZ = ASCIIStringZ, ft_char = ASCIIStringZ,
        ftString = ASCIIStringZ, NSTRING = ASCIIStringZ, R = ASCIIStringZ, rfString = ASCIIStringZ,
        RTasciiz = ASCIIStringZ, S20 = ASCIIStringZ, StChr = ASCIIStringZ, STRING = ASCIIStringZ,
        StringASCIIZ = ASCIIStringZ, StringFixedLength = ASCIIStringZ, StringZeroTerm = ASCIIStringZ,
        sUint8 = ASCIIStringZ, t_string = ASCIIStringZ, tasciiz = ASCIIStringZ, TypeStr = ASCIIStringZ,
        UTFZString = ASCIIStringZ, zAN = ASCIIStringZ, ZASCII = ASCIIStringZ, ZString = ASCIIStringZ,
        /// <summary>
        /// ASCIIString (27) includes Blank, FixedChar, TXT, Str and CharString.
        /// </summary>
        ASC = ASCIIString, Asc = ASCIIString, ASCII = ASCIIString, ASCIIStringField = ASCIIString,
        AscString = ASCIIString, ASCString = ASCIIString, astring = ASCIIString, Blank = ASCIIString,
        cBlankASCII = ASCIIString, CharASCII = ASCIIString, CharString = ASCIIString, Chr = ASCIIString,
        DB4_RECORD_FTYPE_ASCII_STRING = ASCIIString, DB4Ascii = ASCIIString, DB4ASCII = ASCIIString,
        db4ASCIIChar = ASCIIString, DB4ASCIIText = ASCIIString, dB4ASCIIType = ASCIIString,
        DB4F_ASCII = ASCIIString, DB4FT_STRING = ASCIIString, DB4RF_CSTRING = ASCIIString,
        DB4RFT_ASCII = ASCIIString, dbASCIIString = ASCIIString, dbChar = ASCIIString,
        eASCIIString = ASCIIString, ExplicitAlpha = ASCIIString, FixedChar = ASCIIString,
        FixStr = ASCIIString, FldRT_ASCIITrimmed = ASCIIString, IS_ASCII = ASCIIString,
        kTextFld = ASCIIString, L_String = ASCIIString, NonNullASCIICharArray = ASCIIString,
        Str = ASCIIString, string_ = ASCIIString, StringLong = ASCIIString, t1 = ASCIIString,
        TXT = ASCIIString, ucAFld = ASCIIString,
    };


}
