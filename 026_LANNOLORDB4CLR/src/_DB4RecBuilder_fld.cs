namespace LANNOLOR.DB4CLR
{
    using System;

    /// <summary>
    /// Its one byte field gives the struct a non-zero size.
    /// </summary>
    public struct DB4RF
    {
        public byte dummy;
    }

    /// <summary>
    /// The numeric values are fixed and may be persisted or exchanged with the engine, so existing
    /// members must not be renumbered.
    /// </summary>
    public enum DB4RecFldType : int 
    {
        String =0,
        CharArray =1,

        SByte =2,
        Byte =3,

        Int16 =4,		
        /// <summary>
        /// The BE members hold the same integer sizes stored big-endian, and each one directly
        /// follows its native-order twin.
        /// </summary>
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
        /// Two ASCII forms: one stored with a zero terminator, the other filling its field without
        /// one.
        /// </summary>
        ASCIIStringZ =26, // zero-terminated string 
        ASCIIString =27, // zero-not-terminated string
    };


}
