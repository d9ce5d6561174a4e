/*
 * Converts between a record's fields and its byte buffer, brings stored records up to the current
 * layout, and holds the database's configuration properties and lifetime methods. Field values are
 * read and written one repetition at a time through typed get and put helpers. These are addressed
 * by field offset and repetition index over a MemoryStream with its BinaryReader and BinaryWriter,
 * and constant fields are expanded from their definition data. SetByteArray checks a stored
 * record's version and length, pads and initializes the fields added since it was written, then
 * hands back the buffer and streams the record must use afterwards. GetByteArray works the other
 * way, filling constants and stamping the current version just after the key. Most configuration
 * setters throw once a connection exists, and several getters throw until one does.
 */
using System;
using System.IO;
using System.Text;
using System.Resources;
 
namespace LANNOLOR.DB4CLR  
{
public partial class DB4 : IDisposable 
{
    /// <summary>
    /// Gets the constant values of a repeating field
    /// </summary>
    /// <param name="fld">Field definition holding the constant data</param>
    /// <param name="type">Type of the field</param>
    /// <returns>Array of constant values</returns>
    public static object[] GetConstArrayVals(DB4Fld fld, DB4RecFldType type)
    {
        // One result slot per repetition; for a type not handled below, the slot stays null.
        object[] oRC = new Object[fld.nReps];
        // Only non-string types use oSource; string and char-array types read the definition's
        // string[] directly, so this stays null for them.
        Object[] oSource = null;

        switch (type)
            {
            case DB4RecFldType.ASCIIString:
            case DB4RecFldType.ASCIIStringZ:
            case DB4RecFldType.String:
                break;
            case DB4RecFldType.CharArray:
                break;
            default:
                oSource = new object[fld.nReps];
                // Array.Copy boxes each element of the typed constant array into an object[] so
                // the loop below can convert them all the same way; if oConstData holds fewer than
                // nReps elements, Array.Copy throws ArgumentException.
                Array.Copy((Array)(fld.oConstData), 0, oSource, 0, oSource.Length);
                break;
            }

        // Each repetition is converted to the .NET type of the field type, and the BE and non-BE
        // variants convert identically here, since byte order only matters for stored bytes.
        for (int i = 0; i < fld.nReps; i++)
            {
            switch (type)
                {
                case DB4RecFldType.String: oRC[i] = ((string[])(fld.oConstData)).GetValue(i); break;
                case DB4RecFldType.ASCIIString: oRC[i] = ((string[])(fld.oConstData)).GetValue(i); break;
                case DB4RecFldType.ASCIIStringZ: oRC[i] = ((string[])(fld.oConstData)).GetValue(i); break;
                case DB4RecFldType.Boolean: oRC[i] = Convert.ToBoolean(oSource[i]); break;
                case DB4RecFldType.BooleanString: oRC[i] = Convert.ToBoolean(oSource[i]); break;
                // Going through UInt16 first accepts any boxed numeric type. For example an int
                // 200 becomes ushort 200 and then byte 200, while a negative value throws
                // OverflowException at the UInt16 step and 300 throws at the Byte step.
                case DB4RecFldType.Byte: oRC[i] = Convert.ToByte(Convert.ToUInt16(oSource[i])); break;
                case DB4RecFldType.ByteArray: oRC[i] = (byte[])oSource[i]; break;
                case DB4RecFldType.Char: oRC[i] = Convert.ToChar(oSource[i]); break;
                // Each string constant becomes a char array of the string's own length; it is not
                // padded here to the field length.
                case DB4RecFldType.CharArray: oRC[i] = ((string)(((string[])(fld.oConstData)).GetValue(i))).ToCharArray(); break;
                case DB4RecFldType.DateTime:
                    { object dt = null; RecHelper.GetDateTimeFromAttr(ref dt, oSource.GetValue(i)); oRC[i] = (DateTime)dt; break; }
                case DB4RecFldType.Decimal: oRC[i] = Convert.ToDecimal(oSource[i]); break;
                case DB4RecFldType.Double: oRC[i] = Convert.ToDouble(oSource[i]); break;
                case DB4RecFldType.Enum:
                case DB4RecFldType.EnumString:
                    // The enum's stored width picks the unsigned type: 1, 2 and 4 bytes map to
                    // byte, ushort and uint, and any other width falls to ulong.
                    switch (fld.nLth)
                        {
                        case 1: oRC[i] = Convert.ToByte(Convert.ToUInt16(oSource[i])); break;
                        case 2: oRC[i] = Convert.ToUInt16(oSource[i]); break;
                        case 4: oRC[i] = Convert.ToUInt32(oSource[i]); break;
                        default: oRC[i] = Convert.ToUInt64(oSource[i]); break;
                        }
                    break;
                // Int16 and SByte go through Int32 first, for the same reason as Byte: any boxed
                // integer type is accepted, and out-of-range values throw OverflowException.
                case DB4RecFldType.Int16: oRC[i] = Convert.ToInt16(Convert.ToInt32(oSource[i])); break;
                case DB4RecFldType.Int16BE: oRC[i] = Convert.ToInt16(Convert.ToInt32(oSource[i])); break;
                case DB4RecFldType.Int32: oRC[i] = Convert.ToInt32(oSource[i]); break;
                case DB4RecFldType.Int32BE: oRC[i] = Convert.ToInt32(oSource[i]); break;
                case DB4RecFldType.Int64: oRC[i] = Convert.ToInt64(oSource[i]); break;
                case DB4RecFldType.Int64BE: oRC[i] = Convert.ToInt64(oSource[i]); break;
                case DB4RecFldType.SByte: oRC[i] = Convert.ToSByte(Convert.ToInt32(oSource[i])); break;
                case DB4RecFldType.Single: oRC[i] = Convert.ToSingle(oSource[i]); break;
                case DB4RecFldType.UInt16: oRC[i] = Convert.ToUInt16(oSource[i]); break;
                case DB4RecFldType.UInt16BE: oRC[i] = Convert.ToUInt16(oSource[i]); break;
                case DB4RecFldType.UInt32: oRC[i] = Convert.ToUInt32(oSource[i]); break;
                case DB4RecFldType.UInt32BE: oRC[i] = Convert.ToUInt32(oSource[i]); break;
                case DB4RecFldType.UInt64: oRC[i] = Convert.ToUInt64(oSource[i]); break;
                case DB4RecFldType.UInt64BE: oRC[i] = Convert.ToUInt64(oSource[i]); break;
                }
            }
        return oRC;
    }

    /// <summary>
    /// Reads every repetition of a field from the record stream and returns them boxed, in order;
    /// each typed getter locates repetition i from the field's starting offset. length is only
    /// consulted for string, byte-array, char-array and enum types.
    /// </summary>
    public static object[] GetArrayVals(Int16 offset, Int16 reps, Int16 length, DB4RecFldType type, MemoryStream ms, BinaryReader br)
    {
        object[] oRC = new Object[reps];

        for (Int16 i = 0; i < reps; i++)
            {
            switch (type)
                {
                case DB4RecFldType.ASCIIString: oRC[i] = GetASCIIString(offset, i, length, ms, br); break;
                case DB4RecFldType.ASCIIStringZ: oRC[i] = GetASCIIZString(offset, i, length, ms, br); break;
                case DB4RecFldType.Boolean: oRC[i] = GetBitFlagRpt(offset, i, ms, br); break;
                case DB4RecFldType.BooleanString: oRC[i] = GetBitFlagRpt(offset, i, ms, br); break;
                case DB4RecFldType.Byte: oRC[i] = GetByte(offset, i, ms, br); break;
                case DB4RecFldType.ByteArray: oRC[i] = GetByteArray(offset, i, length, ms, br); break;
                case DB4RecFldType.Char: oRC[i] = GetChar(offset, i, ms, br); break;
                case DB4RecFldType.CharArray: oRC[i] = GetCharArray(offset, i, length, ms, br); break;
                case DB4RecFldType.DateTime: oRC[i] = GetDateTime(offset, i, ms, br); break;
                case DB4RecFldType.Decimal: oRC[i] = GetDecimal(offset, i, ms, br); break;
                case DB4RecFldType.Double: oRC[i] = GetDouble(offset, i, ms, br); break;
                case DB4RecFldType.Enum:
                case DB4RecFldType.EnumString:
                    // Unlike the constant version, an enum width other than 1, 2, 4 or 8 matches
                    // no case and leaves that slot null.
                    switch (length)
                        {
                        case 1: oRC[i] = GetByte(offset, i, ms, br); break;
                        case 2: oRC[i] = GetUShort(offset, i, ms, br); break;
                        case 4: oRC[i] = GetUInt(offset, i, ms, br); break;
                        case 8: oRC[i] = GetULong(offset, i, ms, br); break;
                        }
                    break;
                case DB4RecFldType.Int16: oRC[i] = GetShort(offset, i, ms, br); break;
                case DB4RecFldType.Int16BE: oRC[i] = GetShortBE(offset, i, ms, br); break;
                case DB4RecFldType.Int32: oRC[i] = GetInt(offset, i, ms, br); break;
                case DB4RecFldType.Int32BE: oRC[i] = GetIntBE(offset, i, ms, br); break;
                case DB4RecFldType.Int64: oRC[i] = GetLong(offset, i, ms, br); break;
                case DB4RecFldType.Int64BE: oRC[i] = GetLongBE(offset, i, ms, br); break;
                case DB4RecFldType.SByte: oRC[i] = GetSByte(offset, i, ms, br); break;
                case DB4RecFldType.Single: oRC[i] = GetFloat(offset, i, ms, br); break;
                case DB4RecFldType.String: oRC[i] = GetString(offset, i, length, ms, br); break;
                case DB4RecFldType.UInt16: oRC[i] = GetUShort(offset, i, ms, br); break;
                case DB4RecFldType.UInt16BE: oRC[i] = GetUShortBE(offset, i, ms, br); break;
                case DB4RecFldType.UInt32: oRC[i] = GetUInt(offset, i, ms, br); break;
                case DB4RecFldType.UInt32BE: oRC[i] = GetUIntBE(offset, i, ms, br); break;
                case DB4RecFldType.UInt64: oRC[i] = GetULong(offset, i, ms, br); break;
                case DB4RecFldType.UInt64BE: oRC[i] = GetULongBE(offset, i, ms, br); break;
                }
            }
        return oRC;
    }

    /// <summary>
    /// Writes every repetition of a field back into the record stream, converting each boxed value
    /// to the field's storage type first; it mirrors GetArrayVals and uses the same offset and
    /// index addressing.
    /// </summary>
    public static void SetArrayVals(Int16 offset, Int16 reps, Int16 len, DB4RecFldType type, MemoryStream ms, BinaryReader br, BinaryWriter wr, object[] value)
    {
        // The caller must supply exactly one value per repetition; a shorter or longer array is
        // rejected before anything is written.
        if (value.Length != reps)
            throw new DB4Exception(LookUpExpString("WrongLthArrayVals"));

        for (Int16 i = 0; i < reps; i++)
            {
            switch (type)
                {
                // String, byte-array and char-array values are cast directly, so a value of
                // another type throws InvalidCastException, while numeric types go through Convert
                // and accept any convertible boxed value.
                case DB4RecFldType.ASCIIString: PutASCIIString(offset, i, len, ms, wr, (string)value[i]); break;
                case DB4RecFldType.ASCIIStringZ: PutASCIIZString(offset, i, len, ms, wr, (string)value[i]); break;
                // Boolean and BooleanString values are stored through the bit-flag putter, the
                // only put here that also receives the reader.
                case DB4RecFldType.Boolean: PutBitFlagRpt(offset, i, ms, br, wr, Convert.ToBoolean(value[i])); break;
                case DB4RecFldType.BooleanString: PutBitFlagRpt(offset, i, ms, br, wr, Convert.ToBoolean(value[i])); break;
                case DB4RecFldType.Byte: PutByte(offset, i, ms, wr, Convert.ToByte(Convert.ToUInt16(value[i]))); break;
                case DB4RecFldType.ByteArray: PutByteArray(offset, i, len, ms, wr, (byte[])value[i]); break;
                case DB4RecFldType.Char: PutChar(offset, i, ms, wr, Convert.ToChar(value[i])); break;
                case DB4RecFldType.CharArray: PutCharArray(offset, i, len, ms, wr, (char[])value[i]); break;
                case DB4RecFldType.DateTime: PutDateTime(offset, i, ms, wr, Convert.ToDateTime(value[i])); break;
                case DB4RecFldType.Decimal: PutDecimal(offset, i, ms, wr, Convert.ToDecimal(value[i])); break;
                case DB4RecFldType.Double: PutDouble(offset, i, ms, wr, Convert.ToDouble(value[i])); break;
                case DB4RecFldType.Enum:
                case DB4RecFldType.EnumString:
                    // Enum widths other than 1, 2, 4 or 8 write nothing, leaving the existing
                    // bytes unchanged.
                    switch (len)
                        {
                        case 1: PutByte(offset, i, ms, wr, Convert.ToByte(Convert.ToUInt16(value[i]))); break;
                        case 2: PutUShort(offset, i, ms, wr, Convert.ToUInt16(value[i])); break;
                        case 4: PutUInt(offset, i, ms, wr, Convert.ToUInt32(value[i])); break;
                        case 8: PutULong(offset, i, ms, wr, Convert.ToUInt64(value[i])); break;
                        }
                    break;
                case DB4RecFldType.Int16: PutShort(offset, i, ms, wr, Convert.ToInt16(Convert.ToInt32(value[i]))); break;
                case DB4RecFldType.Int16BE: PutShortBE(offset, i, ms, wr, Convert.ToInt16(Convert.ToInt32(value[i]))); break;
                case DB4RecFldType.Int32: PutInt(offset, i, ms, wr, Convert.ToInt32(value[i])); break;
                case DB4RecFldType.Int32BE: PutIntBE(offset, i, ms, wr, Convert.ToInt32(value[i])); break;
                case DB4RecFldType.Int64: PutLong(offset, i, ms, wr, Convert.ToInt64(value[i])); break;
                case DB4RecFldType.Int64BE: PutLongBE(offset, i, ms, wr, Convert.ToInt64(value[i])); break;
                case DB4RecFldType.SByte: PutSByte(offset, i, ms, wr, Convert.ToSByte(Convert.ToInt32(value[i]))); break;
                case DB4RecFldType.Single: PutFloat(offset, i, ms, wr, Convert.ToSingle(value[i])); break;
                case DB4RecFldType.String: PutString(offset, i, len, ms, wr, (string)value[i]); break;
                case DB4RecFldType.UInt16: PutUShort(offset, i, ms, wr, Convert.ToUInt16(value[i])); break;
                case DB4RecFldType.UInt16BE: PutUShortBE(offset, i, ms, wr, Convert.ToUInt16(value[i])); break;
                case DB4RecFldType.UInt32: PutUInt(offset, i, ms, wr, Convert.ToUInt32(value[i])); break;
                case DB4RecFldType.UInt32BE: PutUIntBE(offset, i, ms, wr, Convert.ToUInt32(value[i])); break;
                case DB4RecFldType.UInt64: PutULong(offset, i, ms, wr, Convert.ToUInt64(value[i])); break;
                case DB4RecFldType.UInt64BE: PutULongBE(offset, i, ms, wr, Convert.ToUInt64(value[i])); break;
                }
            }
    }

    /// <summary>
    /// Initializes user record from byte array
    /// </summary>
    /// <param name="obj">Record with fields</param>
    public static void SetByteArray(byte[] aRec, ref Int16 nLength, ref MemoryStream ms, ref BinaryReader br, ref BinaryWriter bw, ref Int16 nVerN, Int16 nCurrVer, ref byte[] baDataRecord, IDB4Record obj, DB4Fld[] aFlds)
    {
        // The record object checks the raw bytes before any stream is built; a mismatch throws and
        // leaves every ref argument untouched.
        if (obj.IsCorrectType(aRec) == false)
            throw new DB4Exception(m_rm.GetString("WrongRecType"));

        // A MemoryStream over a byte[] works on that array directly, so writes made while
        // upgrading land in aRec unless the helper has to grow the buffer.
        MemoryStream msWorking = new MemoryStream(aRec);
        BinaryReader brWorking = new BinaryReader(msWorking);
        BinaryWriter bwWorking = new BinaryWriter(msWorking);
        SetByteArrayHelper(aRec, ref nLength, out ms, out br, out bw, out nVerN, nCurrVer, out baDataRecord, obj, aFlds, msWorking, brWorking, bwWorking);
        }

    /// <summary>
    /// Same as the overload above but without the record-type check, reusing streams the caller has
    /// already opened over aRec.
    /// </summary>
    public static void SetByteArray(byte[] aRec, ref Int16 nLength, ref MemoryStream ms, ref BinaryReader br, ref BinaryWriter bw, ref Int16 nVerN, Int16 nCurrVer, ref byte[] baDataRecord, IDB4Record obj, DB4Fld[] aFlds, MemoryStream msWorking, BinaryReader brWorking, BinaryWriter bwWorking)
    {
        SetByteArrayHelper(aRec, ref nLength, out ms, out br, out bw, out nVerN, nCurrVer, out baDataRecord, obj, aFlds, msWorking, brWorking, bwWorking);
    }

    /// <summary>
    /// Brings a stored record up to the layout described by aFlds and returns, through the out
    /// parameters, the buffer and streams the record must use from now on. nLength arrives as the
    /// stored length and leaves as the current length when the record was padded. Non-legacy
    /// records carry a 16-bit version right after the key; legacy records have none and are judged
    /// by length alone.
    /// </summary>
    private static void SetByteArrayHelper(byte[] aRec, ref Int16 nLength, out MemoryStream ms, out BinaryReader br, out BinaryWriter bw, out Int16 nVerN, Int16 nCurrVer, out byte[] baDataRecord, IDB4Record obj, DB4Fld[] aFlds, MemoryStream msWorking, BinaryReader brWorking, BinaryWriter bwWorking)
    {
        Int16 nVersionInRecord = 0;
        bool bLegacy = obj.Legacy;

        // Find length this record should be and type of record
        Int16 nRecLtCurrent = RecordLth(aFlds);

        // Get current version of record from version indicator in key
        if (bLegacy == false)
            nVersionInRecord = GetShort(obj.KeyLth, msWorking, brWorking);

        // Stays aRec unless the record must grow past its array, in which case it is replaced by a
        // larger copy.
        byte[] aWorkingRec = aRec;

        // Adjust legacy records up to current version by calling field inits
        if (bLegacy == false && nVersionInRecord < nCurrVer ||
            bLegacy == true && nRecLtCurrent > nLength)
            {
            // An older version whose length already matches the current layout falls through with
            // no field initialization; only a shorter record is padded.
            if (nRecLtCurrent > nLength) // Check if actual record is shorter than length indicator
                {
                Int16 nLthOrg = nLength;
                nLength = nRecLtCurrent;

                // A stored length can be smaller than the array holding it, so a new array is made
                // only when the array itself is too short. The copy keeps the old bytes and leaves
                // the new tail zero, and fresh streams are opened over it because a MemoryStream
                // over a fixed array cannot grow.
                if (nRecLtCurrent > aRec.Length)
                    {
                    aWorkingRec = new byte[nRecLtCurrent];

                    Array.Copy(aRec, 0, aWorkingRec, 0, aRec.Length);

                    msWorking = new MemoryStream(aWorkingRec);
                    brWorking = new BinaryReader(msWorking);
                    bwWorking = new BinaryWriter(msWorking);
                    }

                // Check fields are really equal
                Int16 nCnt = 0, nIdx = 0;

                // Walks the field definitions in order, tracking in nCnt the end of the last
                // laid-out field, until the old length is reached; this checks that the old record
                // ends exactly on a field boundary.
                while (nCnt < nLthOrg && nIdx < aFlds.Length)
                    {
                    bool bIgnore = false;
                    Int16 nFldLth = 0;

                    // A field with no total length and a negative nLth, or with a total length of
                    // -1, takes no span of its own here; otherwise the span is nTotFldLth, or nLth
                    // when the total is zero.
                    if (aFlds[nIdx].nTotFldLth == 0 && aFlds[nIdx].nLth < 0)
                        bIgnore = true;
                    else if (aFlds[nIdx].nTotFldLth == 0)
                        nFldLth = aFlds[nIdx].nLth;
                    else if (aFlds[nIdx].nTotFldLth == -1)
                        bIgnore = true;
                    else
                        nFldLth = (Int16)aFlds[nIdx].nTotFldLth;

                    // A spanless field at or past the current end claims one byte, while one
                    // inside bytes already counted moves nothing. For example, a field at offset 0
                    // of length 4, a spanless field at offset 4, and a field at offset 5 of length
                    // 2 give nCnt 4, then 5, then 7.
                    if (bIgnore && aFlds[nIdx].nOffset >= nCnt)
                        nCnt = (Int16)(aFlds[nIdx].nOffset + 1);
                    else if (bIgnore == false)
                        nCnt = (Int16)(aFlds[nIdx].nOffset + nFldLth);

                    ++nIdx;
                    }

                // If nCnt overshoots or falls short of the stored length, the old record is not a
                // prefix of the current layout and the read fails.
                if (nCnt != nLthOrg)
                    throw new DB4Exception(m_rm.GetString("BadEarlierRec"));

                // Add later fields on with their constant values
                bool bNewFld = false;
                // Every remaining field is initialized in the new tail through its own init, which
                // is how added fields receive their constant values.
                while (nIdx < aFlds.Length)
                    {
                    bool bIgnore = false;

                    if (aFlds[nIdx].nTotFldLth == 0 && aFlds[nIdx].nLth < 0 || aFlds[nIdx].nTotFldLth == -1)
                        bIgnore = true;

                    // A spanless field whose offset is below nCnt lives in a byte already present
                    // in the old data, so it is skipped until some later field has been
                    // initialized. nCnt is not advanced in this loop, so the test always compares
                    // against the old end: with nCnt 7, a spanless field at offset 6 is skipped
                    // but one at offset 7 is initialized.
                    if (!bIgnore || bNewFld || nCnt <= aFlds[nIdx].nOffset)
                        {
                        aFlds[nIdx].FireInit(aFlds, nIdx, msWorking, brWorking, bwWorking, obj);
                        bNewFld = true;
                        }
                    ++nIdx;
                    }

                } // End if this is an earlier version of the record
            } // End if record is current version or legacy
        else if (bLegacy == false && nVersionInRecord == nCurrVer)
            {
            // A record already at the current version must be exactly the current length; a newer
            // version is rejected only when it is shorter than the current layout.
            if (nRecLtCurrent != nLength)
                throw new DB4Exception(m_rm.GetString("WrongLthRec"));
            }
        else if (bLegacy == false && nVersionInRecord > nCurrVer && nRecLtCurrent > nLength)
            throw new DB4Exception(m_rm.GetString("WrongLthRec"));

        // Outputs are assigned only after any reallocation, so callers receive the grown buffer
        // and its streams rather than those over aRec.
        nVerN = nVersionInRecord;
        baDataRecord = aWorkingRec;
        ms = msWorking;
        bw = bwWorking;
        br = brWorking;

        // Bit-field state is reset on the record object for every field with a negative nLth once
        // the buffer is final.
        for (Int16 i = 0; i < aFlds.Length; i++)
            {
            if (aFlds[i].nLth < 0)
                {
                obj.ResetBitFldState(i);
                }
            }

        // Allow user code to do extra work after Initialize and read are done
        obj.PostRead();
    }

    /// <summary>
    /// Produces the bytes to store for a record: unused flag bits are cleared and constant fields
    /// rewritten before the buffer is taken, so a constant field always holds its defined value
    /// whatever the caller put there.
    /// </summary>
    public static byte[] GetByteArray(IDB4Record rec, Int16 nCurrVer, Int16 nKeyLth)
    {
        // Ensure that unused bits in bit flag bytes are zero to support comparison to 0
        rec.InitUnusedBitFlds();

        // Set constant fields
        rec.InitConstants();

        // The record's own array is stamped in place and returned; no copy is made here.
        byte[] abRC = rec.ByteArray;

        if (rec.Legacy == false)
            {
            // The version is written low byte first right after the key, where SetByteArrayHelper
            // reads it back; for example version 258 with a 10-byte key writes 2 at index 10 and 1
            // at index 11.
            abRC[nKeyLth + 1] = (byte)(nCurrVer / 256);
            abRC[nKeyLth + 0] = (byte)(nCurrVer % 256);
            }
        return abRC;
		}

    /// <summary>
    /// Rewrites every field that has constant definition data, so any value the caller set in such
    /// a field is overwritten.
    /// </summary>
    public static void InitConstants(IDB4Record rec)
    {
        DB4Fld[] rfa = rec.RecordFieldArray;

        for (Int16 i = 0; i < rfa.Length; i++)
            {
            if (rfa[i].oConstData != null) 
                rfa[i].FireInit(rfa, i, rec.MemStream, rec.BReader, rec.BWriter, rec);
            }
    }

    /// <summary>
    /// Gets byte array corresponding to key from byte array of record
    /// </summary>
    /// <param name="aRec">Byte array of record</param>
    /// <returns>Byte array of key</returns>
    public static byte[] RetrieveKey(byte[] aRec, Int16 nKeyLth, IDB4Record obj)
    {
        obj.InitKey();

        // The returned key is a separate array holding the first nKeyLth bytes of aRec; Array.Copy
        // throws ArgumentException if aRec is shorter than that.
        byte[] abRC = new byte[nKeyLth];
        Array.Copy(aRec, 0, abRC, 0, nKeyLth);

        return abRC;
    }

    /// <summary>
    /// Allocates a zero-filled buffer of exactly the current record length and opens new streams
    /// over it; the streams and length go back through the ref parameters and replace whatever the
    /// caller held.
    /// </summary>
    public static byte[] SetEmpty(DB4Fld[] flds, ref MemoryStream ms, ref BinaryReader br, ref BinaryWriter bw, ref Int16 nRecLth)
    {
        Int16 nRecLth2 = RecordLth(flds);
        byte[] abRC = new byte[nRecLth2];
        nRecLth = nRecLth2;
        ms = new MemoryStream(abRC);
        br = new BinaryReader(ms);
        bw = new BinaryWriter(ms);
        return abRC;
    }

    /// <summary>
    /// Prepares a record for a fresh write. It uses the record's existing buffer and streams when
    /// all four are present, otherwise a blank set from SetEmpty, then runs every field's init, and
    /// finally hands back the buffer, streams and current length through the ref parameters.
    /// </summary>
    public static byte[] Initialize(DB4Fld[] flds, ref MemoryStream ms, ref BinaryReader br, ref BinaryWriter bw, IDB4Record rec, ref Int16 nRecLth)
    {
        MemoryStream memstrm = rec.MemStream;
        BinaryWriter binWriter = rec.BWriter;
        BinaryReader binReader = rec.BReader;

        byte[] abRC = rec.ByteArray;
        Int16 nLth = RecordLth(flds);

        // If any one of the four is missing, all are replaced together, so the streams always wrap
        // the returned buffer.
        if (memstrm == null || binWriter == null || binReader == null || abRC == null)
            {
            // Allocate a blank buffer. This avoids the client code having to replicate
            // this functionality and the need for callers to include a write stream or an
            // empty initialized record just to get the functionality from these methods
            abRC = SetEmpty(flds, ref memstrm, ref binReader, ref binWriter, ref nLth);
            }

        // Unlike InitConstants and InitKey, every field's init fires here, not only those with
        // constant data; bit-field state is reset just before each such field's init.
        for (Int16 i = 0; i < flds.Length; i++)
            {
            if (flds[i].nLth < 0)
                rec.ResetBitFldState(i);

            // Only constant, bit and (rarely) computed fields should have definition
            flds[i].FireInit(flds, i, memstrm, binReader, binWriter, rec);
            }

        ms = memstrm;
        bw = binWriter;
        br = binReader;
        nRecLth = nLth;

        // Ensure unused bits are low regardless of value in copy of record from array
        rec.InitUnusedBitFlds();
        return abRC;
    }

    /// <summary>
    /// Only the first nKeyFlds definitions are visited, so key fields must come first in the field
    /// array; among them, only fields with constant data are initialized.
    /// </summary>
    public static void InitKey(DB4Fld[] flds, Int16 nKeyFlds, MemoryStream ms, BinaryReader br, BinaryWriter bw, IDB4Record rec)
    {
        for (Int16 i = 0; i < nKeyFlds; i++)
            {
            // Only constant, bit and (rarely) computed fields should have definition
            if (flds[i].oConstData != null)
                flds[i].FireInit(flds, i, ms, br, bw, rec);
            }
    }

    public static void InitUnusedBitFlds(Int16 nOffset, byte uBits, MemoryStream ms, BinaryReader br, BinaryWriter bw)
    {
        // Read-modify-write of one flag byte: after the read, the position moves back one so the
        // write replaces the same byte rather than the next. For example, a stored 0xFF with uBits
        // 0xF0 becomes 0x0F.
        ms.Seek(nOffset, SeekOrigin.Begin);
        byte uTmp = br.ReadByte();
        ms.Seek(-1, SeekOrigin.Current);
        uTmp = (byte)(uTmp & (byte)(~uBits));  // Flip bits and mask out set bits
        bw.Write(uTmp);
    }

    /// <summary>
    /// Look up expanded string version of message key in resource file. This helps with localization
    /// of text shown to users
    /// </summary>
    /// <param name="strKey">Look-up key for string</param>
    /// <returns>String that is message sought or blank if nothing found</returns>
    public static string LookUpExpString(string strKey)
        {
        // Returns whatever the resource lookup gives for the key, with no fallback of its own.
        return m_rm.GetString(strKey);
        }

    public static unsafe string ByteArrayToString(byte[] abIn)
        {
        // The extra slot keeps room for a terminating zero even when the input holds no embedded
        // zero.
        sbyte[] achTmp = new sbyte[abIn.Length + 1];
        int i;
        for (i = 0; i < abIn.Length; i++)
            {
            byte chZ = abIn[i];

            // Bytes after the first zero are ignored; for example {65, 66, 0, 67} yields "AB".
            if (chZ == 0) // Found embedded null. Stop here.
                break;

            achTmp[i] = (sbyte)chZ;
            }
        achTmp[i] = 0; // Put trailing null on full length of byte array

        // An empty input still gives a one-element buffer holding only the terminator, so taking
        // &achTmp[0] is valid and the result is an empty string.
        fixed (sbyte* pTmP = &achTmp[0])
            {
            return new String(pTmP);
            }
        }

    /// <summary>
    /// Converts each character to one byte and appends a zero, so "AB" becomes {65, 66, 0}.
    /// Convert.ToByte throws OverflowException for any character above 255, and a zero character
    /// inside the string ends it when read back by ByteArrayToString.
    /// </summary>
    public static byte[] StringToByteArray(string strIn)
        {
        byte[] abRC = new byte[strIn.Length + 1]; // Allow for terminating null character

        for (int i = 0; i < strIn.Length; i++)
            {
            abRC[i] = Convert.ToByte(strIn[i]);
            }

        abRC[strIn.Length] = 0; // Null out any unused legnth of character array

        return abRC;
        }

    /// <summary>
    /// Produces exactly nLen bytes: the string is truncated if longer and padded with spaces (32)
    /// if shorter, with no terminating zero. For example, "AB" with 4 gives {65, 66, 32, 32} and
    /// "ABCDE" with 3 gives {65, 66, 67}.
    /// </summary>
    public static byte[] StringToPaddedByteArray(string strIn, Int16 nLen)
        {
        byte[] abRC = new byte[nLen];

        Int16 nCntr;
        for (nCntr = 0; nCntr < nLen && nCntr < strIn.Length; nCntr++)
            {
            abRC[nCntr] = Convert.ToByte(strIn[nCntr]);
            }

        for ( ; nCntr < nLen; nCntr++)
            {
            abRC[nCntr] = 32;
            }

        return abRC;
        }

    /// <summary>
    /// Key length in bytes.
    /// </summary>
    public int KeyLth { get { return m_nKeyLth; }
    // Layout and connection settings can only change while m_db4 is unset, the same test Connected
    // uses.
    set { if (m_db4 != null) throw new DB4Exception(m_rm.GetString("PropChgAfterOpen")); m_nKeyLth = value; } }

    public string DatabaseName
        { get {return m_strDatabaseName;} 
        set { 
          // Settings that also touch the record log stay fixed while either the database
          // connection or the record-log reader is open.
          if (m_db4 != null || m_db4RecLog != null) throw new DB4Exception(m_rm.GetString("PropChgAfterOpen")); 
          m_strDatabaseName = value;} 
        }

    public virtual string RecordLoggingFileName { get { return m_strRecLogFileName; }
    set { if (m_db4 != null || m_db4RecLog != null) throw new DB4Exception(m_rm.GetString("PropChgAfterOpen")); m_strRecLogFileName = value; } }

    public virtual int RecordLogMaxLth { get { return m_nRecLogMaxLth; }
    set { if (m_db4 != null || m_db4RecLog != null) throw new DB4Exception(m_rm.GetString("PropChgAfterOpen")); m_nRecLogMaxLth = value; } }

    /// <summary>
    /// Write-only, and like the other session options it is rejected once connected.
    /// </summary>
    public bool UseExistingCompression { set { if (m_db4 != null) throw new DB4Exception(m_rm.GetString("PropChgAfterOpen")); m_bUseExistComp = value; } }

    /// <summary>
    /// Use existing encryption for this session
    /// </summary>
    public bool UseExistingEncryption { set { if (m_db4 != null) throw new DB4Exception(m_rm.GetString("PropChgAfterOpen")); m_bUseExistEncrypt = value; } }

    /// <summary>
    /// Use existing transaction log for this session
    /// </summary>
    public bool UseExistingRecordLogging { set { if (m_db4 != null) throw new DB4Exception(m_rm.GetString("PropChgAfterOpen")); m_bUseExistRecLog = value; } }

    /// <summary>
    /// Reading requires an open connection while writing requires none, so the value can be set
    /// before opening and only read back afterwards.
    /// </summary>
    public Int64 CompressBufferSize 
    { get { if (m_db4 == null) throw new DB4Exception(m_rm.GetString("PropNotOpen")); return m_lBufferSize;} 
    set { if(m_db4 != null) throw new DB4Exception(m_rm.GetString("PropChgAfterOpen"));m_lBufferSize = value;}
    }

    /// <summary>
    /// Machine containing the database
    /// </summary>
    public virtual string MachineName { get { return m_strMachine; }
    set { if (m_db4 != null || m_db4RecLog != null) throw new DB4Exception(m_rm.GetString("PropChgAfterOpen"));  m_strMachine = value; } }

    public Int32 BlkSize { get { return m_nBlkSize; }
    set { if (m_db4 != null) throw new DB4Exception(m_rm.GetString("PropChgAfterOpen")); m_nBlkSize = value; } }
    /// <summary>
    /// Unlike most settings, StaleSeconds and MaxRecLth can be set at any time, even while
    /// connected.
    /// </summary>
    public Int16 StaleSeconds { set { m_nStaleTime = value; } }
    /// <summary>
    /// Open for read access only
    /// </summary>
    public bool ReadOnly { get { return m_bReadOnly; }
    set { if (m_db4 != null) throw new DB4Exception(m_rm.GetString("PropChgAfterOpen"));  m_bReadOnly = value; } }

    // PROPERTIES
    public Int32 MaxRecLth { set { m_nMaxRecLth = value; } }
    public bool DataCompressed
        { get {return m_bDataCompress;}
            set { if (m_db4 != null) throw new DB4Exception(m_rm.GetString("PropChgAfterOpen")); 
            m_bDataCompress = value; }
        }

    public bool KeyCompressed
        { get {return m_bKeyCompress;}
            set { if (m_db4 != null) throw new DB4Exception(m_rm.GetString("PropChgAfterOpen")); 
            m_bKeyCompress = value; }
        }

    /// <summary>
    /// Percentage of data block to leave free.
    /// </summary>
    /// <value>From -1 to 99 are allowed</value>
    public Int16 DataPercentFree
        { get {return m_nPercFreeData;}
            set {
            if (m_db4 != null) throw new DB4Exception(m_rm.GetString("PropChgAfterOpen"));
            // -1 is accepted in addition to 0 to 99; anything outside throws before the field
            // changes, so an invalid value leaves the previous setting in place.
            if (value < -1 || value > 99) throw new DB4Exception(m_rm.GetString("PropInvPercent"));
            m_nPercFreeData = value; }
        }

    public Int16 IndexPercentFree
        { get {return m_nPercFreeIndex;}
            set {
            if (m_db4 != null) throw new DB4Exception(m_rm.GetString("PropChgAfterOpen"));
            if (value < -1 || value > 99) throw new DB4Exception(m_rm.GetString("PropInvPercent"));
            m_nPercFreeIndex = value; }
        }

    /// <summary>
    /// These cache, compression-type, key-version and record-length-field settings have no
    /// connection check, unlike the settings above.
    /// </summary>
    public Int32 MaxKBIndexCache { set { m_nMaxIndexCacheInKB = value; } }

    public Int32 MaxKBDataCache { set { m_nMaxDataCacheInKB = value; } }
    public byte RecLthFieldSize { get { return m_uRecFldLth; } set { m_uRecFldLth = value; } }
    public Int32 InitKBIndexCache { set { m_nInitIndexCacheInKB = value; } }
    public Int32 InitKBDataCache { set { m_nInitDataCacheInKB = value; } }
    public DB4COMPRESSTYPE CompressionType { set { m_eCompressType = value; } }

    public Int16 KeyVersionPairs { set { m_nKeyVerPairs = value; } }

    public bool RunningInProc
    {
        // Read-only; before opening, the getter throws instead of returning the field's current
        // value.
        get { if (m_db4 == null) throw new DB4Exception(m_rm.GetString("PropNotOpen")); return m_bInProc; }

    }

    public bool CheckVersionOnDelete { get { return m_bChkVerDelete; } set { m_bChkVerDelete = value; } }

    /// <summary>
    /// These values can only be read once connected; before that, both getters throw.
    /// </summary>
    public bool DB4SecurityChecking { get {
        if (m_db4 == null) throw new DB4Exception(LookUpExpString("PropNotOpen"));
        return m_bDB4SecurityChecking; } }
    public Int32 DB4MaxSessions { get {
        if (m_db4 == null) throw new DB4Exception(LookUpExpString("PropNotOpen"));
        return m_nDB4MaxSessions; } }

    /// <summary>
    /// Whether recording changes to the database is enabled.
    /// </summary>
    public virtual bool RecLoggingEnabled {
        get {
        if (m_db4 == null) throw new DB4Exception(LookUpExpString("PropNotOpen"));
        return m_bRecLogEnabled; } }
    /// <summary>
    /// True if this open or create reset the record log.
    /// </summary>
    public virtual bool RecLogReset {
        get {
        // Record-log getters accept either an open database or an open record-log reader.
        if (m_db4 == null && m_db4RecLog == null) throw new DB4Exception(LookUpExpString("PropNotOpen"));
        return m_bRecLogReset; } }
    /// <summary>
    /// Time the record log was created or reset.
    /// </summary>
    public virtual DateTime RecLogCreateResetDateTime {
        get {
        if (m_db4 == null && m_db4RecLog == null) throw new DB4Exception(LookUpExpString("PropNotOpen"));
        return m_dtRecLogCreatedReset; } }
    /// <summary>
    /// Whether record logging is active.
    /// </summary>
    public virtual bool RecLoggingActive {
        get {
        if (m_db4 == null && m_db4RecLog == null) throw new DB4Exception(LookUpExpString("PropNotOpen"));
        return m_bRecLogActive;
        }
    }

    public bool Encrypted { get {
        if (m_db4 == null && m_db4RecLog == null) throw new DB4Exception(LookUpExpString("PropNotOpen"));
        return m_bEncrypted; } }

    public bool SuppressRecordLog { get { return m_bSuppressRecLog; } set { m_bSuppressRecLog = value; } }
    public bool CheckUpdateVersionOnBulk { get { return m_bChkVerBulk; } set { m_bChkVerBulk = value; } }
    public byte[] RecordLogUserData { get { return m_abRecLogUserData; } 
        set {
            // Null and empty arrays are both stored as null, so later code only has one case to
            // test. A non-empty array is kept as given, and every set, even of the same value,
            // clears the written flag.
            if (value == null || value.Length == 0) 
                {
                m_abRecLogUserData = null;
                }
            else
                {
                m_abRecLogUserData = value;
                }
            m_bRecLogUserDataWritten = false; // Reset flag on set
            }
        }

    /// <summary>
    /// Null clears the user data; any other string, including an empty one, is encoded as UTF-8 and
    /// passed to RecordLogUserData, where an empty result is also stored as null.
    /// </summary>
    public string RecordLogUserDataFromString { set { RecordLogUserData = value == null ? null : System.Text.Encoding.UTF8.GetBytes(value); } }
    public bool NonUpdateRange { get { return m_bNonUpdRange; } set { m_bNonUpdRange = value; } }
    /// <summary>
    /// Connection state comes only from whether m_db4 is set.
    /// </summary>
    public bool Connected { get { return (m_db4 == null) == false; } }
    public bool ConnectedReadRecLog { get { return m_db4RecLog != null; } }

    public static bool DB4Debug { get { return m_bDB4Debug; } }
    public static string DB4Version { get { return m_strDB4Ver; } }
    public static DateTime DB4DateTimeBuilt { get { return m_dtDB4Built; } }
    public static int DB4ClientPingSeconds { get { return m_nDB4ClientPingSeconds; } }

    /// <summary>
    /// Standard dispose pattern: cleanup runs through Dispose(true), then the finalizer is
    /// suppressed for this instance.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool bDisposing)
    {
        // The record-log reference is cleared before Close runs, whether or not Close then
        // succeeds.
        m_db4RecLog = null;
        
        try
            {
            Close();
            }
        catch (Exception)
            {
            // some processes will have exited, preventing proper shutdown of database
            // causing this wrapper to throw this unholy exception
            // swallow it here and hope no damage occurs
            }

        }

    /// <summary>
    /// Create a unencrypted database. Looks for file in the filename member.
    /// </summary>
    /// <returns>An error code if failure. R_SUCCESS if succeeds.</returns>
    public DB4RC Create ()
        {
        // An empty password with discovery off selects the unencrypted path of the shared create
        // helper.
        return CreateHelper("", false);
        }

    /// <summary>
    /// Create an encrypted database. Looks for file in the filename member.
    /// </summary>
    /// <param name="strPassword">Arbitrary length password for encryption</param>
    /// <returns>An error code if failure. R_SUCCESS if succeeds.</returns>
    public DB4RC CreateEncrypted(string strPassword, bool bPasswordDiscoverable)
        {
        // The password and discoverability flag go straight to the shared helper; no length or
        // content check is made here.
        return CreateHelper(strPassword, bPasswordDiscoverable);
        }

}

}
