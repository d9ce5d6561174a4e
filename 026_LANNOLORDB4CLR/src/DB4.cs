/*
 * Writes typed values into, and reads them from, a fixed-layout record held in a MemoryStream.
 * Each Get/Put method seeks ms to a byte offset and then reads through br or writes through wr, so
 * both must wrap ms. The InitConst* methods take one field descriptor from aFlds and write its
 * oConstData at nOffset. When nReps is below 2 they write a single value; otherwise they write one
 * element per repetition at nOffset plus i times the element width. InitCharArray fills a field
 * the same way with spaces, and InitConstBitFld with packed flags. The class also keeps static
 * resource and interface-identifier state, set up once by its static constructor.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Resources;

namespace LANNOLOR.DB4CLR
{
	public partial class DB4 : IDisposable
	{

        private short			m_nKeyVerPairs;
        private string m_strRecLogFileName;
        /// <summary>
        /// This and the static fields that follow are shared by every DB4 instance in the process
        /// rather than held per database.
        /// </summary>
        private static int      m_nDB4ClientPingSeconds;
        private static bool     m_bDB4Debug;

        private static string   m_strDB4Ver;
        private static DateTime m_dtDB4Built;
        private static byte[]   m_baIDB4DBIGuid;
        private static bool     m_bRunChkCurrentDB4;
        private static bool     m_bCurrentDB4;

        private int             m_nInitIndexCacheInKB;
        private int             m_nInitDataCacheInKB;

        /// <summary>
        /// Set once by the static constructor and protected static, so derived classes share the
        /// same resource lookup.
        /// </summary>
        protected static ResourceManager m_rm;

        // Message texts ship in DB4Strings.resx; the engine is asked for IDB4DatabaseInfo, the
        // latest interface, before any by-name operation.
        static DB4()
        {
            // A wrong base name does not fail here; ResourceManager throws
            // MissingManifestResourceException only when a string is first looked up.
            m_rm = new ResourceManager("LANNOLOR.DB4CLR.DB4Strings", typeof(DB4).Assembly);
            // Stored as the 16 bytes from Guid.ToByteArray, whose first three groups are
            // little-endian; any comparison against these bytes must use that same order.
            m_baIDB4DBIGuid = typeof(IDB4DatabaseInfo).GUID.ToByteArray();
        }

        protected string        m_strDatabaseName;
        protected byte          m_uRecFldLth;
        protected int           m_nMaxRecLth;
        protected int           m_nMaxIndexCacheInKB;
        protected int           m_nMaxDataCacheInKB;

        /// <summary>
        /// A lone value must be a boxed byte because of the unboxing cast. For nReps of 2 or more,
        /// oConstData may be any array whose elements Convert can turn into ushort and then byte,
        /// so an element of 300 throws OverflowException. br and rec are unused, as in most of
        /// these initializers.
        /// </summary>
        public static void InitConstByte(DB4Fld[] aFlds, short nIndex, MemoryStream ms, BinaryReader br, BinaryWriter wr, IDB4Record rec)
        {
            if (aFlds[nIndex].nReps < 2)
                DB4.PutByte(aFlds[nIndex].nOffset, ms, wr, (byte)aFlds[nIndex].oConstData);
            else
            {
                // Copying into object[] boxes each element, so an int[], short[] or object[]
                // constant is read the same way; Array.Copy throws if the source holds fewer than
                // nReps elements.
                object[] ao = new object[aFlds[nIndex].nReps];
                Array.Copy((Array)aFlds[nIndex].oConstData, ao, ao.Length);

                // Bytes are one wide, so element i lands at nOffset + i; with nOffset 12 and nReps
                // 3 the writes go to 12, 13 and 14.
                for (int i = 0; i < aFlds[nIndex].nReps; i++)
                    DB4.PutByte((short)(aFlds[nIndex].nOffset + i), ms, wr, Convert.ToByte(Convert.ToUInt16(ao[i])));
            }
        }
        /// <summary>
        /// A single value must be a boxed char, while repeated values pass through Convert.ToChar,
        /// which also accepts one-character strings and integers in char range. Each repetition
        /// advances the offset by exactly one byte.
        /// </summary>
        public static void InitConstChar(DB4Fld[] aFlds, short nIndex, MemoryStream ms, BinaryReader br, BinaryWriter wr, IDB4Record rec)
        {
            if (aFlds[nIndex].nReps < 2)
                DB4.PutChar(aFlds[nIndex].nOffset, ms, wr, (char)aFlds[nIndex].oConstData);
            else
            {
                object[] ao = new object[aFlds[nIndex].nReps];
                Array.Copy((Array)aFlds[nIndex].oConstData, ao, ao.Length);

                for (int i = 0; i < aFlds[nIndex].nReps; i++)
                    DB4.PutChar((short)(aFlds[nIndex].nOffset + i), ms, wr, Convert.ToChar(ao[i]));
            }
        }
        /// <summary>
        /// Repeated values go through int and then Convert.ToSByte, which throws OverflowException
        /// outside -128..127; the single case needs a boxed sbyte.
        /// </summary>
        public static void InitConstSByte(DB4Fld[] aFlds, short nIndex, MemoryStream ms, BinaryReader br, BinaryWriter wr, IDB4Record rec)
        {
            if (aFlds[nIndex].nReps < 2)
                DB4.PutSByte(aFlds[nIndex].nOffset, ms, wr, (sbyte)aFlds[nIndex].oConstData);
            else
            {
                object[] ao = new object[aFlds[nIndex].nReps];
                Array.Copy((Array)aFlds[nIndex].oConstData, ao, ao.Length);

                for (int i = 0; i < aFlds[nIndex].nReps; i++)
                    DB4.PutSByte((short)(aFlds[nIndex].nOffset + i), ms, wr, Convert.ToSByte(Convert.ToInt32(ao[i])));
            }
        }
        /// <summary>
        /// The single case unboxes with (short), so a boxed int such as 5 throws
        /// InvalidCastException, while repeated values go through Convert and accept any numeric
        /// type in range.
        /// </summary>
        public static void InitConstInt16(DB4Fld[] aFlds, short nIndex, MemoryStream ms, BinaryReader br, BinaryWriter wr, IDB4Record rec)
        {
            if (aFlds[nIndex].nReps < 2)
                DB4.PutShort(aFlds[nIndex].nOffset, ms, wr, (short)aFlds[nIndex].oConstData);
            else
            {
                object[] ao = new object[aFlds[nIndex].nReps];
                Array.Copy((Array)aFlds[nIndex].oConstData, ao, ao.Length);

                // Marshal.SizeOf(short) is 2, so with nOffset 40 the elements go to 40, 42, 44 and
                // so on; the int sum is cast back to short, so the field must end below offset
                // 32768.
                for (int i = 0; i < aFlds[nIndex].nReps; i++)
                    DB4.PutShort((short)(aFlds[nIndex].nOffset + i * Marshal.SizeOf(typeof(short))), ms , wr, Convert.ToInt16(Convert.ToInt32(ao[i])));
            }
        }
        /// <summary>
        /// Unlike the Int16 case, both branches use Convert, so a boxed int or long in 0..65535 is
        /// accepted as the single value too.
        /// </summary>
        public static void InitConstUInt16(DB4Fld[] aFlds, short nIndex, MemoryStream ms, BinaryReader br, BinaryWriter wr, IDB4Record rec)
        {
            if (aFlds[nIndex].nReps < 2)
                DB4.PutUShort(aFlds[nIndex].nOffset, ms, wr, Convert.ToUInt16(aFlds[nIndex].oConstData));
            else
            {
                object[] ao = new object[aFlds[nIndex].nReps];
                Array.Copy((Array)aFlds[nIndex].oConstData, ao, ao.Length);

                for (int i = 0; i < aFlds[nIndex].nReps; i++)
                    DB4.PutUShort((short)(aFlds[nIndex].nOffset + i * Marshal.SizeOf(typeof(ushort))), ms, wr, Convert.ToUInt16(ao[i]));
            }
        }
        /// <summary>
        /// Element width is 4 bytes: nOffset 8 with nReps 3 writes at 8, 12 and 16; Convert accepts
        /// any numeric type in Int32 range.
        /// </summary>
        public static void InitConstInt32(DB4Fld[] aFlds, short nIndex, MemoryStream ms, BinaryReader br, BinaryWriter wr, IDB4Record rec)
        {
            if (aFlds[nIndex].nReps < 2)
                DB4.PutInt(aFlds[nIndex].nOffset, ms, wr, Convert.ToInt32(aFlds[nIndex].oConstData));
            else
            {
                object[] ao = new object[aFlds[nIndex].nReps];
                Array.Copy((Array)aFlds[nIndex].oConstData, ao, ao.Length);

                for (int i = 0; i < aFlds[nIndex].nReps; i++)
                    DB4.PutInt((short)(aFlds[nIndex].nOffset + i * Marshal.SizeOf(typeof(int))), ms, wr, Convert.ToInt32(ao[i]));
            }
        }
        /// <summary>
        /// Same pattern with 4-byte unsigned elements; a negative constant makes Convert.ToUInt32
        /// throw OverflowException.
        /// </summary>
        public static void InitConstUInt32(DB4Fld[] aFlds, short nIndex, MemoryStream ms, BinaryReader br, BinaryWriter wr, IDB4Record rec)
        {
            if (aFlds[nIndex].nReps < 2)
                DB4.PutUInt(aFlds[nIndex].nOffset, ms, wr, Convert.ToUInt32(aFlds[nIndex].oConstData));
            else
            {
                object[] ao = new object[aFlds[nIndex].nReps];
                Array.Copy((Array)aFlds[nIndex].oConstData, ao, ao.Length);

                for (int i = 0; i < aFlds[nIndex].nReps; i++)
                    DB4.PutUInt((short)(aFlds[nIndex].nOffset + i * Marshal.SizeOf(typeof(uint))), ms, wr, Convert.ToUInt32(ao[i]));
            }
        }
        /// <summary>
        /// 8-byte stride: nOffset 0 and nReps 2 give offsets 0 and 8.
        /// </summary>
        public static void InitConstInt64(DB4Fld[] aFlds, short nIndex, MemoryStream ms, BinaryReader br, BinaryWriter wr, IDB4Record rec)
        {
            if (aFlds[nIndex].nReps < 2)
                DB4.PutLong(aFlds[nIndex].nOffset, ms, wr, Convert.ToInt64(aFlds[nIndex].oConstData));
            else
            {
                object[] ao = new object[aFlds[nIndex].nReps];
                Array.Copy((Array)aFlds[nIndex].oConstData, ao, ao.Length);

                for (int i = 0; i < aFlds[nIndex].nReps; i++)
                    DB4.PutLong((short)(aFlds[nIndex].nOffset + i * Marshal.SizeOf(typeof(long))), ms, wr, Convert.ToInt64(ao[i]));
            }
        }
        /// <summary>
        /// Unsigned 64-bit version at 8-byte steps; Convert.ToUInt64 rejects negative values with
        /// OverflowException.
        /// </summary>
        public static void InitConstUInt64(DB4Fld[] aFlds, short nIndex, MemoryStream ms, BinaryReader br, BinaryWriter wr, IDB4Record rec)
        {
            if (aFlds[nIndex].nReps < 2)
                DB4.PutULong(aFlds[nIndex].nOffset, ms, wr, Convert.ToUInt64(aFlds[nIndex].oConstData));
            else
            {
                object[] ao = new object[aFlds[nIndex].nReps];
                Array.Copy((Array)aFlds[nIndex].oConstData, ao, ao.Length);

                for (int i = 0; i < aFlds[nIndex].nReps; i++)
                    DB4.PutULong((short)(aFlds[nIndex].nOffset + i * Marshal.SizeOf(typeof(ulong))), ms, wr, Convert.ToUInt64(ao[i]));
            }
        }
        /// <summary>
        /// Big-endian counterpart of InitConstInt16, with the same unboxing rule for the single
        /// case and the same 2-byte stride; the byte order is left to PutShortBE.
        /// </summary>
        public static void InitConstInt16BE(DB4Fld[] aFlds, short nIndex, MemoryStream ms, BinaryReader br, BinaryWriter wr, IDB4Record rec)
        {
            if (aFlds[nIndex].nReps < 2)
                DB4.PutShortBE(aFlds[nIndex].nOffset, ms, wr, (short)aFlds[nIndex].oConstData);
            else
            {
                object[] ao = new object[aFlds[nIndex].nReps];
                Array.Copy((Array)aFlds[nIndex].oConstData, ao, ao.Length);

                for (int i = 0; i < aFlds[nIndex].nReps; i++)
                    DB4.PutShortBE((short)(aFlds[nIndex].nOffset + i * Marshal.SizeOf(typeof(short))), ms, wr, Convert.ToInt16(Convert.ToInt32(ao[i])));
            }
        }
        /// <summary>
        /// Mirrors InitConstUInt16, passing each value to PutUShortBE at 2-byte steps.
        /// </summary>
        public static void InitConstUInt16BE(DB4Fld[] aFlds, short nIndex, MemoryStream ms, BinaryReader br, BinaryWriter wr, IDB4Record rec)
        {
            if (aFlds[nIndex].nReps < 2)
                DB4.PutUShortBE(aFlds[nIndex].nOffset, ms, wr, Convert.ToUInt16(aFlds[nIndex].oConstData));
            else
            {
                object[] ao = new object[aFlds[nIndex].nReps];
                Array.Copy((Array)aFlds[nIndex].oConstData, ao, ao.Length);

                for (int i = 0; i < aFlds[nIndex].nReps; i++)
                    DB4.PutUShortBE((short)(aFlds[nIndex].nOffset + i * Marshal.SizeOf(typeof(ushort))), ms, wr, Convert.ToUInt16(ao[i]));
            }
        }
        /// <summary>
        /// Mirrors InitConstInt32 with PutIntBE; offsets still advance 4 bytes per element.
        /// </summary>
        public static void InitConstInt32BE(DB4Fld[] aFlds, short nIndex, MemoryStream ms, BinaryReader br, BinaryWriter wr, IDB4Record rec)
        {
            if (aFlds[nIndex].nReps < 2)
                DB4.PutIntBE(aFlds[nIndex].nOffset, ms, wr, Convert.ToInt32(aFlds[nIndex].oConstData));
            else
            {
                object[] ao = new object[aFlds[nIndex].nReps];
                Array.Copy((Array)aFlds[nIndex].oConstData, ao, ao.Length);

                for (int i = 0; i < aFlds[nIndex].nReps; i++)
                    DB4.PutIntBE((short)(aFlds[nIndex].nOffset + i * Marshal.SizeOf(typeof(int))), ms, wr, Convert.ToInt32(ao[i]));
            }
        }
        /// <summary>
        /// Mirrors InitConstUInt32 with PutUIntBE at 4-byte steps.
        /// </summary>
        public static void InitConstUInt32BE(DB4Fld[] aFlds, short nIndex, MemoryStream ms, BinaryReader br, BinaryWriter wr, IDB4Record rec)
        {
            if (aFlds[nIndex].nReps < 2)
                DB4.PutUIntBE(aFlds[nIndex].nOffset, ms, wr, Convert.ToUInt32(aFlds[nIndex].oConstData));
            else
            {
                object[] ao = new object[aFlds[nIndex].nReps];
                Array.Copy((Array)aFlds[nIndex].oConstData, ao, ao.Length);

                for (int i = 0; i < aFlds[nIndex].nReps; i++)
                    DB4.PutUIntBE((short)(aFlds[nIndex].nOffset + i * Marshal.SizeOf(typeof(uint))), ms, wr, Convert.ToUInt32(ao[i]));
            }
        }
        /// <summary>
        /// Mirrors InitConstInt64 with PutLongBE at 8-byte steps.
        /// </summary>
        public static void InitConstInt64BE(DB4Fld[] aFlds, short nIndex, MemoryStream ms, BinaryReader br, BinaryWriter wr, IDB4Record rec)
        {
            if (aFlds[nIndex].nReps < 2)
                DB4.PutLongBE(aFlds[nIndex].nOffset, ms, wr, Convert.ToInt64(aFlds[nIndex].oConstData));
            else
            {
                object[] ao = new object[aFlds[nIndex].nReps];
                Array.Copy((Array)aFlds[nIndex].oConstData, ao, ao.Length);

                for (int i = 0; i < aFlds[nIndex].nReps; i++)
                    DB4.PutLongBE((short)(aFlds[nIndex].nOffset + i * Marshal.SizeOf(typeof(long))), ms, wr, Convert.ToInt64(ao[i]));
            }
        }
        /// <summary>
        /// Mirrors InitConstUInt64 with PutULongBE at 8-byte steps.
        /// </summary>
        public static void InitConstUInt64BE(DB4Fld[] aFlds, short nIndex, MemoryStream ms, BinaryReader br, BinaryWriter wr, IDB4Record rec)
        {
            if (aFlds[nIndex].nReps < 2)
                DB4.PutULongBE(aFlds[nIndex].nOffset, ms, wr, Convert.ToUInt64(aFlds[nIndex].oConstData));
            else
            {
                object[] ao = new object[aFlds[nIndex].nReps];
                Array.Copy((Array)aFlds[nIndex].oConstData, ao, ao.Length);

                for (int i = 0; i < aFlds[nIndex].nReps; i++)
                    DB4.PutULongBE((short)(aFlds[nIndex].nOffset + i * Marshal.SizeOf(typeof(ulong))), ms, wr, Convert.ToUInt64(ao[i]));
            }
        }
        /// <summary>
        /// A single constant must be a boxed DateTime. Repeated constants are not copied:
        /// oConstData must itself be an object[], and each element is turned into a DateTime by
        /// RecHelper.GetDateTimeFromAttr before it is written.
        /// </summary>
        public static void InitConstDateTime(DB4Fld[] aFlds, short nIndex, MemoryStream ms, BinaryReader br, BinaryWriter wr, IDB4Record rec)
        {
            if (aFlds[nIndex].nReps < 2)
                DB4.PutDateTime(aFlds[nIndex].nOffset, ms, wr, (DateTime)aFlds[nIndex].oConstData);
            else
            {
                object[] ao = (object[])aFlds[nIndex].oConstData;
                // Reused across iterations and passed by ref; the result is cast straight to
                // DateTime, so whatever the helper leaves in it must be a boxed DateTime.
                object tm1 = null;

                for (int i = 0; i < aFlds[nIndex].nReps; i++)
                {
                    RecHelper.GetDateTimeFromAttr(ref tm1, ao[i]);
                    // The literal 8 matches the 8-byte tick count PutDateTime writes, so nOffset
                    // 16 with three dates uses 16, 24 and 32.
                    DB4.PutDateTime((short)(aFlds[nIndex].nOffset + i * 8), ms, wr, (DateTime)tm1);
                }
            }
        }
        /// <summary>
        /// Marshal.SizeOf(typeof(decimal)) is 16, so repeated decimals are placed 16 bytes apart;
        /// the single case requires a boxed decimal.
        /// </summary>
        public static void InitConstDecimal(DB4Fld[] aFlds, short nIndex, MemoryStream ms, BinaryReader br, BinaryWriter wr, IDB4Record rec)
        {
            if (aFlds[nIndex].nReps < 2)
                DB4.PutDecimal(aFlds[nIndex].nOffset, ms, wr, (decimal)aFlds[nIndex].oConstData);
            else
            {
                object[] ao = new object[aFlds[nIndex].nReps];
                Array.Copy((Array)aFlds[nIndex].oConstData, ao, ao.Length);

                for (int i = 0; i < aFlds[nIndex].nReps; i++)
                    DB4.PutDecimal((short)(aFlds[nIndex].nOffset + i * Marshal.SizeOf(typeof(decimal))), ms, wr, Convert.ToDecimal(ao[i]));
            }
        }
        /// <summary>
        /// Doubles use an 8-byte stride; the single case needs a boxed double, so a boxed float or
        /// int throws InvalidCastException.
        /// </summary>
        public static void InitConstDouble(DB4Fld[] aFlds, short nIndex, MemoryStream ms, BinaryReader br, BinaryWriter wr, IDB4Record rec)
        {
            if (aFlds[nIndex].nReps < 2)
                DB4.PutDouble(aFlds[nIndex].nOffset, ms, wr, (double)aFlds[nIndex].oConstData);
            else
            {
                object[] ao = new object[aFlds[nIndex].nReps];
                Array.Copy((Array)aFlds[nIndex].oConstData, ao, ao.Length);

                for (int i = 0; i < aFlds[nIndex].nReps; i++)
                    DB4.PutDouble((short)(aFlds[nIndex].nOffset + i * Marshal.SizeOf(typeof(double))), ms, wr, Convert.ToDouble(ao[i]));
            }
        }
        /// <summary>
        /// Floats use a 4-byte stride; the single case needs a boxed float.
        /// </summary>
        public static void InitConstSingle(DB4Fld[] aFlds, short nIndex, MemoryStream ms, BinaryReader br, BinaryWriter wr, IDB4Record rec)
        {
            if (aFlds[nIndex].nReps < 2)
                DB4.PutFloat(aFlds[nIndex].nOffset, ms, wr, (float)aFlds[nIndex].oConstData);
            else
            {
                object[] ao = new object[aFlds[nIndex].nReps];
                Array.Copy((Array)aFlds[nIndex].oConstData, ao, ao.Length);

                for (int i = 0; i < aFlds[nIndex].nReps; i++)
                    DB4.PutFloat((short)(aFlds[nIndex].nOffset + i * Marshal.SizeOf(typeof(float))), ms, wr, Convert.ToSingle(ao[i]));
            }
        }
        /// <summary>
        /// The two branches expect different constant types: a char[] when nReps is below 2, and a
        /// string[] otherwise, with each string converted by ToCharArray. Elements sit nLth apart,
        /// and PutCharArray pads each one to nLth with spaces or throws if it is longer.
        /// </summary>
        public static void InitConstCharArray(DB4Fld[] aFlds, short nIndex, MemoryStream ms, BinaryReader br, BinaryWriter wr, IDB4Record rec)
        {
            if (aFlds[nIndex].nReps < 2)
                DB4.PutCharArray(aFlds[nIndex].nOffset, aFlds[nIndex].nLth, ms, wr, (char[])aFlds[nIndex].oConstData);
            else
            {
                string[] acs = (string[])aFlds[nIndex].oConstData;

                for (int i = 0; i < aFlds[nIndex].nReps; i++)
                    DB4.PutCharArray((short)(aFlds[nIndex].nOffset + i * aFlds[nIndex].nLth), aFlds[nIndex].nLth, ms, wr, acs[i].ToCharArray());
            }
        }
        /// <summary>
        /// A single constant is a byte[]; repeated constants must be an object[] whose elements are
        /// byte[], each zero-padded to nLth at nOffset + i * nLth.
        /// </summary>
        public static void InitConstByteArray(DB4Fld[] aFlds, short nIndex, MemoryStream ms, BinaryReader br, BinaryWriter wr, IDB4Record rec)
        {
            if (aFlds[nIndex].nReps < 2)
                DB4.PutByteArray(aFlds[nIndex].nOffset, aFlds[nIndex].nLth, ms, wr, (byte[])aFlds[nIndex].oConstData);
            else
            {
                object[] ao = (object[])aFlds[nIndex].oConstData;

                for (int i = 0; i < aFlds[nIndex].nReps; i++)
                    DB4.PutByteArray((short)(aFlds[nIndex].nOffset + i * aFlds[nIndex].nLth), aFlds[nIndex].nLth, ms, wr, (byte[])ao[i]);
            }
        }
        /// <summary>
        /// Repeated strings come from a string[], laid out back to back every nLth bytes; nLth 10
        /// and nReps 3 at offset 4 give 4, 14 and 24.
        /// </summary>
        public static void InitConstString(DB4Fld[] aFlds, short nIndex, MemoryStream ms, BinaryReader br, BinaryWriter wr, IDB4Record rec)
        {
            if (aFlds[nIndex].nReps < 2)
                DB4.PutString(aFlds[nIndex].nOffset, aFlds[nIndex].nLth, ms, wr, (string)aFlds[nIndex].oConstData);
            else
            {
                string[] acs = (string[])aFlds[nIndex].oConstData;

                for (int i = 0; i < aFlds[nIndex].nReps; i++)
                    DB4.PutString((short)(aFlds[nIndex].nOffset + i * aFlds[nIndex].nLth), aFlds[nIndex].nLth, ms, wr, acs[i]);
            }
        }
        /// <summary>
        /// Same layout as InitConstString, writing through PutASCIIString.
        /// </summary>
        public static void InitConstASCIIString(DB4Fld[] aFlds, short nIndex, MemoryStream ms, BinaryReader br, BinaryWriter wr, IDB4Record rec)
        {
            if (aFlds[nIndex].nReps < 2)
                DB4.PutASCIIString(aFlds[nIndex].nOffset, aFlds[nIndex].nLth, ms, wr, (string)aFlds[nIndex].oConstData);
            else
            {
                string[] acs = (string[])aFlds[nIndex].oConstData;

                for (int i = 0; i < aFlds[nIndex].nReps; i++)
                    DB4.PutASCIIString((short)(aFlds[nIndex].nOffset + i * aFlds[nIndex].nLth), aFlds[nIndex].nLth, ms, wr, acs[i]);
            }
        }

        /// <summary>
        /// Same layout again through PutASCIIZString; the slot width stays nLth per element.
        /// </summary>
        public static void InitConstASCIIStringZ(DB4Fld[] aFlds, short nIndex, MemoryStream ms, BinaryReader br, BinaryWriter wr, IDB4Record rec)
        {
            if (aFlds[nIndex].nReps < 2)
                DB4.PutASCIIZString(aFlds[nIndex].nOffset, aFlds[nIndex].nLth, ms, wr, (string)aFlds[nIndex].oConstData);
            else
            {
                string[] acs = (string[])aFlds[nIndex].oConstData;

                for (int i = 0; i < aFlds[nIndex].nReps; i++)
                    DB4.PutASCIIZString((short)(aFlds[nIndex].nOffset + i * aFlds[nIndex].nLth), aFlds[nIndex].nLth, ms, wr, acs[i]);
            }
        }

        /// <summary>
        /// Converts a bit count to the bytes needed to hold it, rounding up: 1 to 8 bits give 1, 9
        /// and 16 give 2, 17 gives 3, and zero or negative counts give 0.
        /// </summary>
        internal static short BytesOfBits(short nBits)
        {
            if (nBits < 1)
                return 0;

            // For positive counts this is ceiling division; 8 bits give (7 / 8) + 1 = 1, where 8 /
            // 8 + 1 would give 2.
            return (short)((nBits - 1) / 8 + 1);
        }

        /// <summary>
        /// Initialize a bit-field with constant data
        /// </summary>
        public static void InitConstBitFld(DB4Fld[] aFlds, short nIndex, MemoryStream ms, BinaryReader br, BinaryWriter wr, IDB4Record rec)
        {
            // A single flag goes through PutBitFlag with nLth as its second argument and the
            // constant as a boxed bool. The repeated branch instead packs nReps flags into
            // consecutive bytes, most significant bit first.
            if (aFlds[nIndex].nReps < 2)
            {
                DB4.PutBitFlag(aFlds[nIndex].nOffset, aFlds[nIndex].nLth, ms, br, wr, (bool)aFlds[nIndex].oConstData);
            }
            else
            {
                int j;
                // Clears every byte the flags occupy before setting bits, so bit positions beyond
                // nReps in the last byte stay zero; 10 flags clear 2 bytes.
                for (j = 0; j < DB4.BytesOfBits(aFlds[nIndex].nReps); j++)
                {
                    DB4.PutByte((short)(aFlds[nIndex].nOffset + j), ms, wr, 0);
                }

                // A null constant leaves abFlag null; the null check in the PutBitFlag call then
                // writes false for every flag instead of indexing it.
                bool[] abFlag = (bool[])aFlds[nIndex].oConstData;
                byte uMask = 0x80;

                short nByteOffset = aFlds[nIndex].nOffset;

                for (int i = 0; i < aFlds[nIndex].nReps; i++)
                {
                    // The mask is passed negated as a short, so the first bit sends -128, then
                    // -64, and so on down to -1.
                    DB4.PutBitFlag(nByteOffset, (short)(-uMask), ms, br, wr, aFlds[nIndex].oConstData != null ? abFlag[i] : false);
                    uMask = (byte)(uMask >> 1);

                    // After eight shifts the mask reaches zero, so the walk moves to the next byte
                    // and restarts at 0x80; flag 8 of a 10-flag field lands on the top bit of
                    // nOffset + 1.
                    if (uMask == 0)
                    {
                        ++nByteOffset;
                        uMask = 0x80;
                    }
                }
            }
        }
		#region Get/Put individual elements


        /// <summary>
        /// Reads the 8-byte little-endian tick count written by PutDateTime. The DateTime
        /// constructor throws ArgumentOutOfRangeException for ticks outside its range, and a zeroed
        /// slot reads back as DateTime.MinValue. Kind is not stored, so values come back
        /// Unspecified.
        /// </summary>
        public static DateTime GetDateTime(short offset, MemoryStream ms, BinaryReader br)
        {
            ms.Seek(offset, SeekOrigin.Begin);
            return new DateTime(br.ReadInt64());
        }


        /// <summary>
        /// Index overload for repeated dates: element index sits at offset + index * 8.
        /// </summary>
        public static DateTime GetDateTime(short offset, short index, MemoryStream ms, BinaryReader br)
        {
            return GetDateTime((short)(offset + index * 8), ms, br);
        }

        /// <summary>
        /// Only Ticks are written, so the DateTime's Kind is dropped; wr must wrap ms, because only
        /// ms is positioned before the write.
        /// </summary>
        public static void PutDateTime(short offset, MemoryStream ms, BinaryWriter wr, DateTime val)
        {
            ms.Seek(offset, SeekOrigin.Begin);
            wr.Write(val.Ticks);
        }

        public static void PutDateTime(short offset, short index, MemoryStream ms, BinaryWriter wr, DateTime val)
        {
            PutDateTime((short)(offset + index * 8), ms, wr, val);
        }

         /// <summary>
         /// Seeks ms and reads two bytes little-endian through br, so br must wrap ms;
         /// EndOfStreamException is thrown if fewer than two bytes remain.
         /// </summary>
         public static short GetShort(short offset, MemoryStream ms, BinaryReader br)
        {
            ms.Seek(offset, SeekOrigin.Begin);
            return br.ReadInt16();
        }

        /// <summary>
        /// Element index of a short array: offset 20 and index 3 read from byte 26.
        /// </summary>
        public static short GetShort(short offset, short index, MemoryStream ms, BinaryReader br)
        {
            return GetShort((short)(offset + index * Marshal.SizeOf(typeof(short))), ms, br);
        }

        /// <summary>
        /// Writes two bytes little-endian; writing past the end of ms grows it when the stream is
        /// resizable and throws otherwise.
        /// </summary>
        public static void PutShort(short offset, MemoryStream ms, BinaryWriter wr, short val)
        {
            ms.Seek(offset, SeekOrigin.Begin);
            wr.Write(val);
        }

        /// <summary>
        /// Index overload; the product is computed in int and cast to short, so offset + index * 2
        /// must stay below 32768.
        /// </summary>
        public static void PutShort(short offset, short index, MemoryStream ms, BinaryWriter wr, short val)
        {
            PutShort((short)(offset + index * Marshal.SizeOf(typeof(short))), ms, wr, val);
        }


        /// <summary>
        /// Marked not CLS-compliant because ushort appears in the public signature; the same holds
        /// for the uint members below.
        /// </summary>
        [CLSCompliant(false)]
        public static ushort GetUShort(short offset, MemoryStream ms, BinaryReader br)
        {
            ms.Seek(offset, SeekOrigin.Begin);
            return br.ReadUInt16(); 
        }

        /// <summary>
        /// Offset 6 with index 2 reads the ushort at byte 10.
        /// </summary>
        [CLSCompliant(false)]
        public static ushort GetUShort(short offset, short index, MemoryStream ms, BinaryReader br)
        {
            return GetUShort((short)(offset + index * Marshal.SizeOf(typeof(ushort))), ms, br);
        }

        /// <summary>
        /// Writes the two bytes of val little-endian starting at offset.
        /// </summary>
        [CLSCompliant(false)]
        public static void PutUShort(short offset, MemoryStream ms, BinaryWriter wr, ushort val)
        {
            ms.Seek(offset, SeekOrigin.Begin);
            wr.Write(val);
        }

        /// <summary>
        /// Index overload with a 2-byte stride, mirroring GetUShort.
        /// </summary>
        [CLSCompliant(false)]
        public static void PutUShort(short offset, short index, MemoryStream ms, BinaryWriter wr, ushort val)
        {
            PutUShort((short)(offset + index * Marshal.SizeOf(typeof(ushort))), ms, wr, val);
        }

        /// <summary>
        /// Reads four bytes little-endian and throws EndOfStreamException if the stream ends first.
        /// </summary>
        [CLSCompliant(false)]
        public static uint GetUInt(short offset, MemoryStream ms, BinaryReader br)
        {
            ms.Seek(offset, SeekOrigin.Begin);
            return br.ReadUInt32();
        }

        /// <summary>
        /// 4-byte stride: offset 0 with index 5 reads bytes 20 to 23.
        /// </summary>
        [CLSCompliant(false)]
        public static uint GetUInt(short offset, short index, MemoryStream ms, BinaryReader br)
        {
            return GetUInt((short)(offset + index * Marshal.SizeOf(typeof(uint))), ms, br);
        }

        /// <summary>
        /// Writes the four bytes of val little-endian starting at offset.
        /// </summary>
        [CLSCompliant(false)]
        public static void PutUInt(short offset, MemoryStream ms, BinaryWriter wr, uint val)
        {
            ms.Seek(offset, SeekOrigin.Begin);
            wr.Write(val);
        }

        /// <summary>
        /// Index overload with the same 4-byte stride as GetUInt.
        /// </summary>
        [CLSCompliant(false)]
        public static void PutUInt(short offset, short index, MemoryStream ms, BinaryWriter wr, uint val)
        {
            PutUInt((short)(offset + index * Marshal.SizeOf(typeof(uint))), ms, wr, val);
        }
        #endregion

		#region Get/Put character arrays
        /// <summary>
        /// Get the character array at the specified part of a record
        /// </summary>
        public static char[] GetCharArray(short nOffset, short nLth, MemoryStream ms, BinaryReader br)
        {
            // ReadChars counts characters decoded with br's encoding, not bytes, and returns a
            // shorter array if the stream ends before nLth characters.
            ms.Seek(nOffset, SeekOrigin.Begin);
            return br.ReadChars(nLth);
        }

        /// <summary>
        /// Get the character array at the specified part of a record
        /// </summary>
        public static char[] GetCharArray(short nOffset, short index, short nLth, MemoryStream ms, BinaryReader br)
        {
            // Elements are spaced nLth bytes apart, the same stride that PutCharArray and
            // InitConstCharArray use.
            return GetCharArray((short)(nOffset + index * nLth), nLth, ms, br);
        }

        /// <summary>
        /// Put a character array with specified length at the given offset in the record stream
        /// </summary>
        public static void PutCharArray(short nOffset, short nLth, MemoryStream ms, BinaryWriter bw, char[] value)
        {
            // A value longer than the slot is rejected with a DB4Exception carrying the
            // SetArrayTooLong message; a null value throws NullReferenceException here.
            if (nLth < value.Length)
                throw new DB4Exception(LookUpExpString("SetArrayTooLong"));
            ms.Seek(nOffset, SeekOrigin.Begin);
            // Because longer values have already thrown, n always ends up as value.Length.
            int n = nLth;
            if (nLth > value.Length)
                n = value.Length;
            // Characters are encoded by bw's encoding, so the number of bytes written per
            // character depends on it.
            bw.Write(value, 0, n);

            // Set unused characters to spaces
            if (nLth > value.Length)
            {
                // Pads with spaces up to nLth characters: nLth 6 with a value of ab writes 'a',
                // 'b' and four spaces.
                for (int i = 0; i < nLth - value.Length; i++)
                {
                    bw.Write(' ');
                }
            }
        }

        /// <summary>
        /// Put a character array with specified part of index-th element in an array of records
        /// </summary>
        public static void PutCharArray(short nOffset, short index, short nLth, MemoryStream ms, BinaryWriter bw, char[] value)
        {
            // Index overload: element index starts at nOffset + index * nLth.
            PutCharArray((short)(nOffset + index * nLth), nLth, ms, bw, value);
        }
        #endregion

		#region Get/Put byte arrays
        /// <summary>
        /// Get the byte array at the specified part of a record
        /// </summary>
        public static byte[] GetByteArray(short nOffset, short nLth, MemoryStream ms, BinaryReader br)
        {
            // ReadBytes returns fewer than nLth bytes, rather than throwing, when the stream ends
            // early.
            ms.Seek(nOffset, SeekOrigin.Begin);
            return br.ReadBytes(nLth);
        }

        /// <summary>
        /// Get the byte array at the given index
        /// </summary>
        public static byte[] GetByteArray(short nOffset, short index, short nLth, MemoryStream ms, BinaryReader br)
        {
            // nOffset 100, index 2 and nLth 16 read bytes 132 to 147.
            return GetByteArray((short)(nOffset + index * nLth), nLth, ms, br);
        }

        /// <summary>
        /// Put a byte array with specified length at the given offset in the record stream
        /// </summary>
        public static void PutByteArray(short nOffset, short nLth, MemoryStream ms, BinaryWriter bw, byte[] value)
        {
            // Overlong values throw DB4Exception, as for character arrays; a shorter value is
            // written as it is and the rest of the slot is zero-filled.
            if (nLth < value.Length)
                throw new DB4Exception(LookUpExpString("SetArrayTooLong"));
            ms.Seek(nOffset, SeekOrigin.Begin);
            int n = nLth;
            if (nLth > value.Length)
                n = value.Length;
            bw.Write(value, 0, n);

            // Set unused bytes to zero
            if (nLth > value.Length)
            {
                // Zero-fills the tail: nLth 8 with a 3-byte value writes 3 data bytes, then 5
                // zeros.
                for (int i = 0; i < nLth - value.Length; i++)
                {
                    bw.Write((byte)0);
                }
            }
        }

        /// <summary>
        /// Put a byte array with specified part of index-th element in an array of records
        /// </summary>
        public static void PutByteArray(short nOffset, short index, short nLth, MemoryStream ms, BinaryWriter bw, byte[] value)
        {
            // Index overload: element index starts at nOffset + index * nLth.
            PutByteArray((short)(nOffset + index * nLth), nLth, ms, bw, value);
        }
        #endregion

		#region Init character arrays
        /// <summary>
        /// Initialize a character array with spaces
        /// </summary>
        public static void InitCharArray(DB4Fld[] aFlds, short nIndex, MemoryStream ms, BinaryReader br, BinaryWriter wr, IDB4Record rec)
        {
            // Writes a one-character array holding a space, and PutCharArray pads the rest, so the
            // whole nLth slot becomes spaces; an nLth of 0 throws, since one character does not
            // fit.
            if (aFlds[nIndex].nReps < 2)
                DB4.PutCharArray(aFlds[nIndex].nOffset, aFlds[nIndex].nLth, ms, wr, new char[] { ' ' });
            else
            {
                // Each repetition is blanked in its own nLth-wide slot starting at nOffset + i *
                // nLth.
                for (int i = 0; i < aFlds[nIndex].nReps; i++)
                    DB4.PutCharArray((short)(aFlds[nIndex].nOffset + i * aFlds[nIndex].nLth), aFlds[nIndex].nLth, ms, wr, new char[] { ' ' });
            }
        }
		#endregion


        /// <summary>
        /// Get the 32-bit integer at the offset in the record stream
        /// </summary>
        public static int GetInt(short offset, MemoryStream ms, BinaryReader br)
        {
            // Reads four bytes little-endian at offset; br must wrap ms, since only ms is
            // positioned.
            ms.Seek(offset, SeekOrigin.Begin);
            return br.ReadInt32();
        }
    }
}
