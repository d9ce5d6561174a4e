/*
 * Checks one field definition's constant value against its declared field type and repetition
 * count, then adds the field to a class layout being generated. AddNewField first validates the
 * count and, when a constant is present, its shape and range. Some constants are rewritten in
 * place: text values for boolean-string fields and names for enum-string fields. It then copies
 * the definition into a new FldGenInfo and gives the field an offset and length in the record from
 * running state in the ClassGenInfo. Single booleans share bytes with each other, and every other
 * field takes space after the current record length. Fields must be added in layout order, because
 * each call moves that shared state forward.
 */
using System;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Collections;

namespace LANNOLOR.DB4CLR
{
    public partial class DB4RecBuilder
    {
        /// <summary>
        /// Returns 0 after the field has been appended to cgi, or 2 after writing a message to the
        /// console when the repetition count or constant is invalid; on a 2 result cgi is left
        /// unchanged. strSrc and nLine are used only in those messages, and asm is used to resolve
        /// the enum type named by ffa.strFullEnumType.
        /// </summary>
        private static int AddNewField(ClassGenInfo cgi, FldFromAssembly ffa,
            string strSrc, int nLine, Assembly asm)
        {
            // First check a few things
            if (ffa.nReps <= 0)
            {
                // A zero or negative count is rejected before anything else, so every later step
                // can rely on nReps being at least 1.
                Console.WriteLine("Number repetitions for field {0} is invalid.  Must be 1 or more.  Class defined " +
                    "starting at {1}[{2}]", ffa.strName, strSrc, nLine);
                return (2);
            }
            // A null constant skips all value checks and goes straight to building the field.
            if (ffa.oConst != null)
            {
                bool bOk = true;

                // With more than one repetition the constant must be an array whose length equals
                // nReps, such as three elements for nReps 3. Otherwise bOk is false and the type
                // switch below is skipped.
                if (ffa.nReps > 1)
                {
                    Array arConst = ffa.oConst as Array;
                    if (arConst == null || arConst.Length != ffa.nReps)
                        bOk = false;
                }
                if (bOk)
                {
                    // Each case below only clears bOk to report a problem; none of them sets it
                    // back to true, so the first failure decides the result.
                    switch (ffa.fldAttr.FieldType)
                    {
                        // A single DateTime is accepted as it is. For repeated fields the constant
                        // must be an object[] whose elements are short[] values that
                        // RecHelper.GetDateTimeFromAttr turns into dates; a DateTime given for a
                        // repeated field fails.
                        case DB4RecFldType.DateTime:
                            // I need an array

                            if (!(ffa.oConst is DateTime) && ffa.nReps < 2 ||
                                (ffa.oConst is DateTime && ffa.nReps > 1))
                                bOk = false;
                            else if (ffa.oConst is DateTime && ffa.nReps < 2)
                                break;

                            // This test also runs after the first condition has cleared bOk, and
                            // the break here ends the case for any constant that is not an
                            // object[].
                            if (!(ffa.oConst is object[]))
                            {
                                bOk = false;
                                break;
                            }
                            object[] arAttr = ffa.oConst as object[];
                            DateTime[] arDt = new DateTime[arAttr.Length];
                            for (int i = 0; i < arAttr.Length; i++)
                            {
                                if (!(arAttr[i] is short[]))
                                {
                                    bOk = false;
                                    break;
                                }
                                short[] au16 = arAttr[i] as short[];
                                object oDtTm = null;
                                // A true return from GetDateTimeFromAttr is treated as failure; on
                                // a false return oDtTm holds the converted DateTime.
                                if (RecHelper.GetDateTimeFromAttr(ref oDtTm, au16))
                                {
                                    bOk = false;
                                    break;
                                }
                                arDt[i] = (DateTime)oDtTm;
                            }
                            break;

                        case DB4RecFldType.Boolean:
                        case DB4RecFldType.BooleanString:
                            // A bool, or a bool[] for repeated fields, needs no conversion for
                            // either boolean type.
                            if ((ffa.nReps > 1 && ffa.oConst is bool[]) ||
                                (ffa.nReps < 2 && ffa.oConst is bool))
                                break;

                            // OK, so a bool type was not applied.  If we need to store a bool,
                            // we need to validate the value here
                            if (ffa.fldAttr.FieldType == DB4RecFldType.Boolean)
                            {
                                // A plain Boolean field accepts only real bool values. Text is
                                // allowed only for BooleanString.
                                bOk = false;
                                break;
                            }

                            // The constant is copied into an object[] so single and repeated
                            // values go through the same loop, and converted elements can replace
                            // strings in place.
                            var bfArr = new object[ffa.nReps];
                            if (ffa.nReps < 2)
                                bfArr[0] = ffa.oConst;
                            else
                                Array.Copy((Array)ffa.oConst, bfArr, ffa.nReps);

                            bool bComplete = false;
                            for (int i = 0; i < bfArr.Length; i++)
                            {
                                if (!(bfArr[i] is bool))
                                {
                                    if (!(bfArr[i] is string))
                                    {
                                        bOk = false;
                                        break;
                                    }

                                    // The false list is checked before the true list, so a string
                                    // that appears in both becomes false. A string found in
                                    // neither list, or an element that is neither bool nor string,
                                    // fails the field.
                                    if (ChkBoolString((string)bfArr[i], ffa.astrFalseValues))
                                    {
                                        bfArr[i] = false;
                                        bComplete = true;
                                        continue;
                                    }
                                    else if (!ChkBoolString((string)bfArr[i], ffa.astrTrueValues))
                                    {
                                        bOk = false;
                                        break;
                                    }
                                    bfArr[i] = true;
                                    bComplete = true;
                                }
                            }
                            // bComplete is set only when at least one string was converted, so a
                            // constant with no strings keeps its original object.
                            if (!bComplete)
                                break;

                            // The converted value is stored back into the field definition: a
                            // single object for one repetition, otherwise the object[] itself.
                            if (ffa.nReps < 2)
                                ffa.oConst = bfArr[0];
                            else
                                ffa.oConst = bfArr;

                            break;

                        // A lone char passes here. With nReps above 1 a char would already have
                        // failed the array-length check, so only a char[] reaches this case.
                        case DB4RecFldType.Char:
                            if ((ffa.nReps > 1 && ffa.oConst is char[]) ||
                                 ffa.oConst is char)
                                break;
                            bOk = false;
                            break;

                        // The four text types share one rule: each string may be at most nLen
                        // characters long, and CharArray needs exactly nLen. For example, with
                        // nLen 4, "ab" is fine for String but fails for CharArray.
                        case DB4RecFldType.String:
                        case DB4RecFldType.CharArray:
                        case DB4RecFldType.ASCIIStringZ:
                        case DB4RecFldType.ASCIIString:
                            // For repeated text fields the constant must be a string[]. The break
                            // inside the foreach only leaves the loop, and the break after it ends
                            // the case.
                            if (ffa.nReps > 1)
                            {
                                string[] astr = ffa.oConst as string[];
                                if (astr == null)
                                {
                                    bOk = false;
                                    break;
                                }
                                foreach (string s in astr)
                                {
                                    if (s.Length > ffa.nLen)
                                    {
                                        bOk = false;
                                        break;
                                    }
                                    if (ffa.fldAttr.FieldType == DB4RecFldType.CharArray)
                                    {
                                        if (s.Length != ffa.nLen)
                                        {
                                            bOk = false;
                                            break;
                                        }
                                    }
                                }
                                break;
                            }
                            // The single-value path is reached only when nReps is 1; a missing or
                            // non-string constant fails.
                            string str = ffa.oConst as string;
                            if (str == null)
                            {
                                bOk = false;
                                break;
                            }
                            if (str.Length > ffa.nLen)
                                bOk = false;
                            if (ffa.fldAttr.FieldType == DB4RecFldType.CharArray && str.Length != ffa.nLen)
                                bOk = false;
                            break;

                        // Byte buffers must match nLen exactly: one byte[] for a single value, or
                        // an object[] of byte[] for repeated values.
                        case DB4RecFldType.ByteArray:
                            if (ffa.nReps > 1)
                            {
                                object[] arBuf = ffa.oConst as object[];
                                if (arBuf == null)
                                {
                                    bOk = false;
                                    break;
                                }
                                foreach (object o in arBuf)
                                {
                                    byte[] bBuf = o as byte[];
                                    if (bBuf == null)
                                    {
                                        bOk = false;
                                        break;
                                    }
                                    if (bBuf.Length != ffa.nLen)
                                    {
                                        bOk = false;
                                        break;
                                    }
                                }
                                break;
                            }
                            byte[] bByteBuf = ffa.oConst as byte[];
                            if (bByteBuf == null || bByteBuf.Length != ffa.nLen)
                            {
                                bOk = false;
                                break;
                            }
                            break;

                        // Each element only has to convert with Convert.ToDecimal. Any exception,
                        // such as from a non-numeric string, fails the field, and the converted
                        // value is not kept.
                        case DB4RecFldType.Decimal:
                            object[] arDcml = null;
                            if (ffa.nReps < 2)
                                arDcml = new object[] { ffa.oConst };
                            else
                            {
                                arDcml = new object[ffa.nReps];
                                Array.Copy((Array)ffa.oConst, 0, arDcml, 0, ffa.nReps);
                            }
                            foreach (object o in arDcml)
                            {
                                try { Decimal d = Convert.ToDecimal(o); }
                                catch (Exception) { bOk = false; break; }
                            }
                            break;

                        // Values are converted to double first. For Single they must also lie
                        // within float's range, so 1e39 fails for Single but passes for Double.
                        case DB4RecFldType.Single:
                        case DB4RecFldType.Double:
                            double dV = 0;
                            object[] arFltDbl = new object[ffa.nReps];
                            if (ffa.nReps < 2)
                                arFltDbl[0] = ffa.oConst;
                            else
                                Array.Copy((Array)ffa.oConst, 0, arFltDbl, 0, ffa.nReps);

                            foreach (object o in arFltDbl)
                            {
                                try { dV = Convert.ToDouble(o); }
                                catch (Exception) { bOk = false; break; }
                                if (ffa.fldAttr.FieldType == DB4RecFldType.Single)
                                {
                                    if (dV > Single.MaxValue || dV < Single.MinValue)
                                    {
                                        bOk = false;
                                        break;
                                    }
                                }
                            }
                            break;

                        // For EnumString, a string that matches one of enumValues' values is
                        // replaced by the enum value for the key it is stored under. Every other
                        // element must convert to an unsigned number no larger than long.MaxValue
                        // and must name a defined member of the enum type.
                        case DB4RecFldType.Enum:
                        case DB4RecFldType.EnumString:
                            ulong u64EV = 0;
                            bool bEnumStringFound = false;
                            object[] oaEV = new object[ffa.nReps];
                            if (ffa.nReps < 2)
                                oaEV[0] = ffa.oConst;
                            else
                                Array.Copy((Array)ffa.oConst, 0, oaEV, 0, ffa.nReps);

                            for (int i = 0; i < ffa.nReps; i++)
                            {
                                // if it's a string and we're supposed to find it, then find it and make it the value.

                                if (oaEV[i] is string &&
                                    ffa.fldAttr.FieldType == DB4RecFldType.EnumString &&
                                    ffa.enumValues.ContainsValue((string)oaEV[i]))
                                {
                                    // The walk stops at the first entry whose Value equals the
                                    // string. ContainsValue has already shown such an entry
                                    // exists, so MoveNext does not run past the end.
                                    IDictionaryEnumerator et = ffa.enumValues.GetEnumerator();
                                    do
                                    {
                                        et.MoveNext();
                                    } while ((string)oaEV[i] != (string)et.Value);

                                    // The dictionary key is turned into a real enum value of the
                                    // type loaded from asm, so the stored constant has the enum's
                                    // type and not a string.
                                    oaEV[i] = Enum.ToObject(asm.GetType(ffa.strFullEnumType), et.Key);
                                    bEnumStringFound = true;
                                }
                                else
                                {
                                    // A negative number or a non-numeric string makes
                                    // Convert.ToUInt64 throw, and that fails the field.
                                    try { u64EV = Convert.ToUInt64(oaEV[i]); }
                                    catch (Exception) { bOk = false; break; }

                                    if (u64EV > long.MaxValue)
                                    {
                                        bOk = false;
                                        break;
                                    }
                                    try
                                    {
                                        Type typeEnum = asm.GetType(ffa.strFullEnumType);
                                        // Enum.GetName returns null for a value with no named
                                        // member, and that counts as invalid. Any exception from
                                        // resolving the type or looking up the name also fails the
                                        // field.
                                        if (Enum.GetName(typeEnum, oaEV[i]) == null)
                                        {
                                            bOk = false;
                                            break;
                                        }
                                    }
                                    catch (Exception) { bOk = false; break; }
                                }
                            }
                            // The constant is rewritten only if at least one name was translated;
                            // purely numeric constants are left as they were given.
                            if (!bEnumStringFound)
                                break;

                            if (ffa.nReps < 2)
                                ffa.oConst = oaEV[0];
                            else
                                ffa.oConst = oaEV;

                            break;

                        // The remaining field types are integers. Their limits come from _auMax
                        // and, for signed types, _alMin, both indexed by the numeric value of the
                        // field type.
                        default:
                            ulong ufMax = 0;
                            object[] aofInt = new object[ffa.nReps];
                            if (ffa.nReps < 2)
                                aofInt[0] = ffa.oConst;
                            else
                                Array.Copy((Array)ffa.oConst, 0, aofInt, 0, ffa.nReps);

                            foreach (object o in aofInt)
                            {
                                try
                                {
                                    // Conversion errors such as overflow or a bad format are
                                    // caught below and fail the field. The breaks inside this
                                    // inner switch leave only the switch, so later elements are
                                    // still checked, but bOk is never set back to true once
                                    // cleared.
                                    ufMax = _auMax[(int)ffa.fldAttr.FieldType];
                                    switch (ffa.fldAttr.FieldType)
                                    {
                                        case DB4RecFldType.SByte:
                                        case DB4RecFldType.Int16:
                                        case DB4RecFldType.Int16BE:
                                        case DB4RecFldType.Int32:
                                        case DB4RecFldType.Int32BE:
                                        case DB4RecFldType.Int64:
                                        case DB4RecFldType.Int64BE:
                                            // Be sure we can get this much room in this target type
                                            long lVal = Convert.ToInt64(o);
                                            // Signed values are checked against both ends of the
                                            // target type's range; the maximum from _auMax is
                                            // compared as a long.
                                            if (lVal > (long)ufMax)
                                            {
                                                bOk = false;
                                                break;
                                            }
                                            long lfMin = _alMin[(int)ffa.fldAttr.FieldType];
                                            if(lVal < lfMin)
                                            {
                                                bOk = false;
                                                break;
                                            }
                                            break;

                                        default:
                                            // Same thing - but unsigned
                                            ulong uVal = Convert.ToUInt64(o);
                                            // Unsigned values need only the upper limit, since
                                            // Convert.ToUInt64 already rejects negative input by
                                            // throwing.
                                            if (uVal > ufMax)
                                            {
                                                bOk = false;
                                                break;
                                            }
                                            break;
                                    }
                                }
                                catch (Exception)
                                {
                                    bOk = false;
                                    break;
                                }
                            }
                            break;
                    }
                }
                // One message covers every kind of constant failure, whether wrong type, wrong
                // length or out of range.
                if (!bOk)
                {
                    Console.WriteLine("ConstValue for field {0} is invalid.  Wrong type or invalid " +
                        "length/value.  Class defined starting at {1}[{2}]", ffa.strName,
                        strSrc, nLine);
                    return (2);
                }
            }

            // OK, set up a FldGenInfo for this new field
            FldGenInfo fld = new FldGenInfo();
            // Most settings are copied directly from the field definition. oConst here may be the
            // converted value produced above for BooleanString and EnumString fields.
            fld.bMatchFalseVal = ffa.bMatchFalseValue;
            fld.bMatchTrueVal = ffa.bMatchTrueValue;
            fld.bNoGenProp = ffa.bNoPropGen;
            fld.nReps = ffa.nReps;
            fld.enumVals = ffa.enumValues;
            // New fields start with a zero nDelVer.
            fld.nDelVer = 0;
            // The field's index is its slot in cgi.flds, which is filled at the end of this
            // method.
            fld.nIndex = cgi.nNextIndex;
            fld.nKeyFld = ffa.nKeyFld;
            fld.nLth = ffa.nLen;
            fld.oConst = ffa.oConst;
            fld.saFalseVals = ffa.astrFalseValues;
            fld.saTrueVals = ffa.astrTrueValues;
            fld.strEnumBaseType = ffa.strEnumBaseType;
            fld.strEnumType = ffa.strEnumType;
            fld.strFullEnumType = ffa.strFullEnumType;
            fld.strInitFunc = ffa.strInitFunc;
            fld.strName = ffa.strName;
            fld.strPropType = ffa.strPropType;
            fld.strTableColCaption = ffa.strTableCaption;
            fld.strTableColName = ffa.strTableName;
            fld.type = ffa.fldAttr.FieldType;
            fld.strSourceName = ffa.strSourceName;
            if (fld.type == DB4RecFldType.Boolean || fld.type == DB4RecFldType.BooleanString)
            {
                // Single booleans share bytes with each other. cgi.uBits holds the bits still free
                // in the shared byte at cgi.nUnusedBitOffset, and nLth stores the negative of the
                // bit mask, not a byte count.
                if (fld.nReps < 2) // Single value - bit
                {
                    cgi.bHaveBitFlds = true;
                    fld.nBitIndex = cgi.nNextBitIndex++;
                    // This takes the highest free bit. For example, after one field has taken
                    // 0x80, uBits is 0x7f, so the next field gets 0x40 with nLth -64 and uBits
                    // becomes 0x3f. Once all eight bits are used uBits is 0 and the next boolean
                    // starts a new byte.
                    if (cgi.uBits != 0)
                    {
                        fld.nOffset = cgi.nUnusedBitOffset;
                        for (byte bMask = 0x80; bMask != 0; bMask = (byte)(bMask >> 1))
                        {
                            if ((bMask & cgi.uBits) != 0)
                            {
                                fld.nLth = (short)(-bMask);
                                cgi.uBits &= (byte)~bMask; // clear off the matching bit
                                break;
                            }
                        }
                    }
                    else
                    {
                        // This starts a new shared byte at the end of the record. The top bit 0x80
                        // goes to this field, giving nLth -128, and the seven lower bits (0x7f)
                        // stay free for later single booleans.
                        fld.nOffset = cgi.nRecLth++;
                        cgi.uBits = 0x7f;
                        cgi.nUnusedBitOffset = fld.nOffset;
                        fld.nLth = -128;
                    }
                }
                else // Array - need at least 1 byte - may need to do several bits
                {
                    // Repeated booleans get their own bytes at the end of the record. Their length
                    // is the byte count DB4.BytesOfBits returns for nReps bits, and they do not
                    // use the shared bit byte.
                    fld.nOffset = cgi.nRecLth;
                    fld.nLth = DB4.BytesOfBits(fld.nReps);
                    cgi.nRecLth += fld.nLth;
                }
            }
            else
            {
                // Every other field goes at the current end of the record and takes nLth times
                // nReps bytes. For example, nLth 4 with nReps 3 at offset 10 moves the record
                // length to 22.
                fld.nOffset = cgi.nRecLth;
                cgi.nRecLth += (short)(fld.nLth * fld.nReps);
            }
            // The field is stored in the slot given by nNextIndex. That index and the field count
            // both advance only here, after the field was accepted, so a field that fails
            // validation leaves no gap.
            cgi.flds[cgi.nNextIndex++] = fld;
            cgi.nFlds++;
            return (0);
        }
    }

}
