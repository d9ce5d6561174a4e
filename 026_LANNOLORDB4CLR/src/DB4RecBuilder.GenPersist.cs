/*
 * Writes C# source text for a generated record class. It emits a record attribute, one persistence
 * attribute per field, a static DB4Fld array that repeats the field layout as constructor calls,
 * and a bit-state table for single boolean fields. GenPersist copies and sorts the class's fields,
 * then walks the sorted copy twice so that the attributes and the array entries come out in the
 * same order. Field constants become C# literal text chosen by field type: attribute-legal forms
 * in the attributes and ordinary expressions in the array. The two Stringize helpers pack boolean
 * match strings and enum value tables into one pipe-separated, backslash-escaped string literal.
 * The emitted text refers to _DB4Rec_nFlds, _DB4Rec_nBitFlds and _DB4Rec_<name>_Index, so the
 * generated class must define those names for it to compile.
 */
using System;
using System.Collections;
using System.Text;
using System.IO;
using System.Reflection.Emit;

namespace LANNOLOR.DB4CLR
{
    #region class DB4RecBuilder
    /// <summary>
    ///	This class implements the CLR compiler-time record class generation mechanisms
    ///	for .NET.
    /// </summary>
    public partial class DB4RecBuilder
    {
        #region private methods to generate custom attribute info

        #region private static void GenPersist(StreamWriter sw, ClassGenInfo cgi)
        /// <summary>
        /// Appends the persistence metadata of one record class to sw: the DB4RecordPersistRecInfo
        /// attribute, one DB4RecordPersistFldInfo attribute per field, and then the _DB4Rec_Flds
        /// initializer. Nothing is compiled here, so a literal formatted wrongly shows up only when
        /// the generated file is compiled.
        /// </summary>
        private static void GenPersist(StreamWriter sw, ClassGenInfo cgi)
        {
            // A blank line keeps the attribute block apart from whatever sw already holds.
            sw.WriteLine();
            // The record attribute's arguments are, in order: key length, version, key field
            // count, extra bytes, the record name in quotes (not escaped), field count and the
            // legacy flag. The flag is written as lowercase text because bool.ToString gives
            // "True", which is not a C# literal.
            sw.WriteLine("\t\t[LANNOLOR.DB4CLR.DB4RecordPersistRecInfo({0}, {1}, {2}, {3}, \"{4}\", {5}, {6})]",
            cgi.nKeyLth, cgi.nVersion, cgi.nKeyFlds, cgi.nExtraBytes, cgi.strRecName, cgi.nFlds,
            cgi.bLegacy ? "true" : "false");


            // Sorts a copy rather than cgi.flds itself, so the caller's field order is left
            // unchanged. Both loops below walk this same sorted copy, which keeps attribute order
            // and array order in step.
            FldGenInfo[] sorted = new FldGenInfo[cgi.flds.Length];
            cgi.flds.CopyTo(sorted, 0);
            // The order comes from CompFldGenInfoOnFldIndex, and every later step follows it.
            Array.Sort(sorted, new CompFldGenInfoOnFldIndex());

            foreach (FldGenInfo fld in sorted)
            {
                // Each field attribute begins with the field's byte offset. The attribute is
                // written across several Write calls and is closed only by the WriteLine at the
                // end of the loop body.
                sw.Write("\t\t[LANNOLOR.DB4CLR.DB4RecordPersistFldInfo({0}, ", fld.nOffset);

                string strLth;
                // For a single boolean, nLth is negated before hex formatting so that a negative
                // value is written as a subtraction expression. For example, nLth = -3 gives
                // "0-0x03", which the generated code evaluates back to -3. Formatting the negative
                // number directly with X2 would produce its two's-complement digits instead.
                if (fld.nReps < 2 && (fld.type == DB4RecFldType.Boolean || fld.type == DB4RecFldType.BooleanString))
                    strLth = string.Format("0-0x{0:X2}", -fld.nLth);
                else
                    strLth = fld.nLth.ToString();

                // Next come the length text, nDelVer, the init function name as a quoted string,
                // and the DB4RecFldType member name that FldTypeName returns for the field type.
                sw.Write("{0}, {1}, \"{2}\", LANNOLOR.DB4CLR.DB4RecFldType.{3}, ",
                    strLth, fld.nDelVer, fld.strInitFunc, FldTypeName(fld.type));

                // When the field has no constant, a typeof expression for the placeholder type
                // takes the constant's slot.
                string str = "typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder)"; // for null value == place holder
                // Each case below writes a scalar literal when nReps is below 2. Otherwise it
                // enumerates oConst as an Array and writes an array-creation expression, with
                // elements separated by ", ".
                if (fld.oConst != null)
                {
                    StringBuilder sb;
                    switch (fld.type)
                    {
                        case DB4RecFldType.Boolean:
                        case DB4RecFldType.BooleanString:
                            if (fld.nReps < 2)
                                str = (((bool)fld.oConst) == true) ? "true" : "false";
                            else
                            {
                                // The StringBuilder capacity is only a starting size; the builder
                                // grows as needed, so a low estimate costs nothing but
                                // reallocation.
                                sb = new StringBuilder(25 + 7 * fld.nReps); //length and text - 25; element valu - 7 (crude estimate)
                                sb.Append("new bool [] { ");
                                bool bFirst2 = true;
                                // bFirst2 suppresses the separator before the first element, so
                                // three values come out as "true, false, true".
                                foreach (object oVal in (Array)fld.oConst)
                                {
                                    if (!bFirst2)
                                        sb.Append(", ");
                                    bFirst2 = false;
                                    sb.Append(((bool)oVal) == true ? "true" : "false");
                                }
                                sb.Append(" }");
                                str = sb.ToString();
                            }
                            break;

                        // A char constant is wrapped in single quotes without escaping, so 'x' is
                        // written as 'x'.
                        case DB4RecFldType.Char:
                            if (fld.nReps < 2)
                                str = string.Format("'{0}'", fld.oConst);
                            else
                            {
                                sb = new StringBuilder(25 + 5 * fld.nReps); //length and text - 25; element valu - 4+1 (e.g. 'x',) 
                                bool bFirst2 = true;
                                sb.Append("new char [] { ");
                                foreach (object oVal in (Array)fld.oConst)
                                {
                                    if (!bFirst2)
                                        sb.Append(", ");
                                    bFirst2 = false;
                                    sb.Append(string.Format("'{0}'", oVal));
                                }
                                sb.Append(" }");
                                str = sb.ToString();
                            }
                            break;

                        // A single CharArray constant is written as a string literal. A repeated
                        // one becomes new string [nReps] { ... }, and C# compiles that only if
                        // oConst holds exactly nReps elements.
                        case DB4RecFldType.CharArray:
                            if (fld.nReps < 2)
                                str = string.Format("\"{0}\"", fld.oConst);
                            else
                            {
                                sb = new StringBuilder(25 + 20 * fld.nReps); //length and text - 25; element valu -20 (a guess) 
                                bool bFirst2 = true;
                                sb.Append(string.Format("new string [{0}] {{ ", fld.nReps));
                                foreach (object oVal in (Array)fld.oConst)
                                {
                                    if (!bFirst2)
                                        sb.Append(", ");
                                    bFirst2 = false;
                                    sb.Append(string.Format("\"{0}\"", oVal));
                                }
                                sb.Append(" }");
                                str = sb.ToString();
                            }
                            break;

                        case DB4RecFldType.ByteArray:
                            // Both branches of the ByteArray case share this builder. str is
                            // assigned after the if/else rather than inside each branch.
                            sb = new StringBuilder(100);//length and text - 25; element valu - 4 (bytes) * 7 (number of chars, e.g.: 127,) 
                            if (fld.nReps < 2)
                            {
                                // The declared array size is taken from nLth while the elements
                                // come from the constant. C# rejects the expression unless the
                                // byte count equals nLth; for example, nLth = 3 with bytes 1,2,3
                                // gives "new byte[3] {1, 2, 3}".
                                sb.Append(string.Format("new byte[{0}] {{", fld.nLth));
                                byte[] ba = (byte[])fld.oConst;
                                bool bFirst = true;
                                for (int i = 0; i < ba.Length; i++)
                                {
                                    if (!bFirst)
                                        sb.Append(", ");
                                    sb.Append(ba[i].ToString());
                                    bFirst = false;
                                }
                                sb.Append('}');
                            }
                            else
                            {
                                // Repeated byte arrays become an object array of nReps inner byte
                                // arrays, each again sized by nLth. Both counts must match the
                                // data for the generated file to compile.
                                sb.Append(string.Format("new object[{0}] {{ ", fld.nReps));
                                bool bFirst2 = true;
                                foreach (object oVal in (Array)fld.oConst)
                                {
                                    if (!bFirst2)
                                        sb.Append(", ");
                                    bFirst2 = false;

                                    sb.Append(string.Format("new byte [{0}] {{", fld.nLth));
                                    byte[] ba = (byte[])oVal;

                                    bool bFirst = true;
                                    foreach (byte by in ba)
                                    {
                                        if (!bFirst)
                                            sb.Append(", ");
                                        bFirst = false;
                                        sb.Append(by.ToString());
                                    }
                                    sb.Append("}");
                                }
                                sb.Append(" }");
                            }
                            str = sb.ToString();
                            break;

                        // Decimal is not a legal attribute argument type in C#. A single value is
                        // therefore written as plain number text with no m suffix, and repeated
                        // values are converted to double and written as a double array.
                        case DB4RecFldType.Decimal:
                            if (fld.nReps < 2)
                                str = Convert.ToDecimal(fld.oConst).ToString();
                            else
                            {
                                sb = new StringBuilder(25 + 7 * fld.nReps); //length and text - 25; element valu - 7 (crude estimate)
                                bool bFirst2 = true;
                                sb.Append("new double [] {");
                                foreach (object oVal in (Array)fld.oConst)
                                {
                                    if (!bFirst2)
                                        sb.Append(", ");
                                    bFirst2 = false;
                                    sb.Append(Convert.ToDouble(oVal).ToString());
                                }
                                sb.Append(" }");
                                str = sb.ToString();
                            }
                            break;

                        // The d suffix makes the literal a double, for example 2.5 is written as
                        // "2.5d". The value is formatted by string.Format with the current
                        // culture.
                        case DB4RecFldType.Double:
                            if (fld.nReps < 2)
                                str = string.Format("{0}d", (double)fld.oConst);
                            else
                            {
                                sb = new StringBuilder(25 + 8 * fld.nReps); //length and text - 25; element valu - 8 (4+4 (e.g. 3.14159d,) ) 
                                bool bFirst2 = true;
                                sb.Append("new double [] { ");
                                foreach (object oVal in (Array)fld.oConst)
                                {
                                    if (!bFirst2)
                                        sb.Append(", ");
                                    bFirst2 = false;
                                    sb.Append(string.Format("{0}d", (double)oVal));
                                }
                                sb.Append(" }");
                                str = sb.ToString();
                            }
                            break;

                        // An enum constant is written as the type name (after ReplacePlus)
                        // followed by "." and oConst's ToString text. Repeated values are written
                        // as an array of that enum type.
                        case DB4RecFldType.Enum:
                        case DB4RecFldType.EnumString:
                            if (fld.nReps < 2)
                                str = ReplacePlus(fld.strFullEnumType) + '.' + fld.oConst.ToString();
                            else
                            {
                                bool bFirst = true;
                                sb = new StringBuilder(25 + 30 * fld.nReps); //length and text - 25; element valu - 30 (really a guess, e.g. LANNOLOR.Enums.ListType.SearchTaxonomy, )
                                sb.Append("new ");
                                sb.Append(ReplacePlus(fld.strFullEnumType));
                                sb.Append(" [] { ");
                                foreach (object oVal in (Array)fld.oConst)
                                {
                                    if (!bFirst)
                                        sb.Append(", ");
                                    bFirst = false;
                                    sb.Append(ReplacePlus(fld.strFullEnumType));
                                    sb.Append('.');
                                    sb.Append(oVal.ToString());
                                }
                                sb.Append(" }");
                                str = sb.ToString();
                            }
                            break;

                        // The f suffix makes each literal a float, so 1.5 is written as "1.5f".
                        // Without it C# would read the text as a double.
                        case DB4RecFldType.Single:
                            if (fld.nReps < 2)
                                str = string.Format("{0}f", (float)fld.oConst);
                            else
                            {
                                sb = new StringBuilder(25 + 8 * fld.nReps); //length and text - 25; element valu - 8 (4+4 (e.g. 3.14f,) ) 
                                sb.Append("new float [] { ");
                                bool bFirst2 = true;
                                foreach (object oVal in (Array)fld.oConst)
                                {
                                    if (!bFirst2)
                                        sb.Append(", ");
                                    bFirst2 = false;
                                    sb.Append(string.Format("{0}f", (float)oVal));
                                }
                                sb.Append(" }");
                                str = sb.ToString();
                            }
                            break;

                        // All three string types are written as double-quoted literals. The text
                        // is inserted as-is, with no escaping of quotes or backslashes.
                        case DB4RecFldType.String:
                        case DB4RecFldType.ASCIIStringZ:
                        case DB4RecFldType.ASCIIString:
                            if (fld.nReps < 2)
                                str = string.Format("\"{0}\"", fld.oConst);
                            else
                            {
                                sb = new StringBuilder(25 + 30 * fld.nReps); //length and text - 25; element valu - 30 (a guess) 
                                bool bFirst2 = true;
                                sb.Append("new string [] { ");
                                foreach (object oVal in (Array)fld.oConst)
                                {
                                    if (!bFirst2)
                                        sb.Append(", ");
                                    bFirst2 = false;
                                    sb.Append(string.Format("\"{0}\"", oVal));
                                }
                                sb.Append(" }");
                                str = sb.ToString();
                            }
                            break;

                        // DateTime is not a legal attribute argument type, so the value is split
                        // into seven shorts: year, month, day, hour, minute, second, millisecond.
                        // For example, 2 Jan 2010 03:04:05.006 becomes new short [] { 2010, 1, 2,
                        // 3, 4, 5, 6 }.
                        case DB4RecFldType.DateTime:
                            if (fld.nReps < 2)
                            {
                                DateTime dt = (DateTime)fld.oConst;
                                str = string.Format("new short [] {{ {0}, {1}, {2}, {3}, {4}, {5}, {6} }}",
                                    dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second, dt.Millisecond);
                            }
                            else
                            {

                                bool bFirst2 = true;
                                sb = new StringBuilder(25 + 30 * fld.nReps); //length and text - 25; element valu - 30 (a guess)
                                // Repeated dates become an object array of nReps short arrays, one
                                // seven-element array per element.
                                sb.Append(string.Format("new object [{0}] {{ ", fld.nReps));
                                foreach (object oVal in (Array)fld.oConst)
                                {
                                    if (!bFirst2)
                                        sb.Append(", ");
                                    bFirst2 = false;
                                    object ob = null;
                                    // RecHelper.GetDateTimeFromAttr fills ob from the array
                                    // element, and ob is then cast to DateTime. The cast throws if
                                    // ob is not a DateTime after the call.
                                    RecHelper.GetDateTimeFromAttr(ref ob, oVal);
                                    DateTime dt = (DateTime)ob;
                                    sb.Append(string.Format("new short [] {{ {0}, {1}, {2}, {3}, {4}, {5}, {6} }}",
                                        dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second, dt.Millisecond));
                                }
                                sb.Append(" }");
                                str = sb.ToString();
                            }
                            break;

                        // Any other type is written with ToString when single. When repeated, the
                        // values are written as a ulong array.
                        default:
                            if (fld.nReps < 2)
                                str = fld.oConst.ToString();
                            else
                            {
                                bool bFirst2 = true;
                                sb = new StringBuilder(25 + 6 * fld.nReps); //length and text - 25; element valu - 6 (1,<second byte>) 
                                sb.Append("new ulong [] { ");
                                foreach (object oVal in (Array)fld.oConst)
                                {
                                    if (!bFirst2)
                                        sb.Append(", ");
                                    bFirst2 = false;
                                    sb.Append(oVal.ToString());
                                }
                                sb.Append(" }");
                                str = sb.ToString();
                            }
                            break;
                    }
                }

                // The constant is followed by the table column name and caption. WriteLine breaks
                // the attribute here, and the argument list continues on the next line.
                sw.WriteLine("{0}, \"{1}\", \"{2}\",",
                    str, fld.strTableColName, fld.strTableColCaption);

                // Property type name and field name follow, both as quoted strings.
                sw.Write("\"{0}\", \"{1}\", ", fld.strPropType, fld.strName);

                // Three flags are written as lowercase literals, with nKeyFld and nIndex between
                // them. The order matches the attribute's positional parameters.
                sw.Write("{0}, {1}, {2}, {3}, {4}, ",
                    fld.bNoGenProp ? "true" : "false", fld.nKeyFld, fld.bMatchTrueVal ? "true" : "false",
                    fld.bMatchFalseVal ? "true" : "false", fld.nIndex);

                // Only BooleanString fields carry true/false match strings. Every other field
                // writes an empty string literal in both slots, so the argument count stays fixed.
                sw.Write("{0}, {1}, ",
                    fld.type == DB4RecFldType.BooleanString ? StringizeTrueFalse(fld.saTrueVals) : "\"\"",
                    fld.type == DB4RecFldType.BooleanString ? StringizeTrueFalse(fld.saFalseVals) : "\"\"");

                // A non-enum field passes null for the three type-name slots. string.Format writes
                // null as nothing, so each becomes "" in the quoted slot. EnumString fields also
                // get their value table packed by StringizeEnumValues.
                sw.Write("{0}, \"{1}\", \"{2}\", \"{3}\"",
                    fld.type == DB4RecFldType.EnumString ? StringizeEnumValues(fld.enumVals) : "\"\"",
                    (fld.type == DB4RecFldType.EnumString || fld.type == DB4RecFldType.Enum) ? fld.strEnumType : null,
                    (fld.type == DB4RecFldType.EnumString || fld.type == DB4RecFldType.Enum) ? fld.strEnumBaseType : null,
                    (fld.type == DB4RecFldType.EnumString || fld.type == DB4RecFldType.Enum) ? fld.strFullEnumType : null);


                // nReps is the last argument. This WriteLine closes the attribute and ends its
                // line.
                sw.WriteLine(", {0})]", fld.nReps);
            }

            // The array length is the generated constant _DB4Rec_nFlds, so the number of
            // initializers written below has to match it.
            sw.WriteLine("\t\tprivate static LANNOLOR.DB4CLR.DB4Fld [] _DB4Rec_Flds = new LANNOLOR.DB4CLR.DB4Fld[_DB4Rec_nFlds]");
            sw.WriteLine("\t\t\t{");

            // integral type names indexed by DB4RecFldType; empty for non-integral types
            string[] saIntTypes = new string[]
                {
                    "", "",
                    "sbyte", "byte",
                    "short", "short", "ushort", "ushort",
                    "int", "int", "uint", "uint",
                    "long", "long", "ulong", "ulong",
                    "", "", "", "", "", "", "", "", "", "", "", ""
                };

            // iFld counts entries written so far and decides whether a trailing comma is needed.
            // iOffset is the running byte offset, used to decide how many bytes a field occupies.
            int iFld = 0;
            int iOffset = 0;
            foreach (FldGenInfo fld in sorted)
            {
                iFld++;
                // Each entry is a DB4Fld constructor call whose first argument is the field
                // offset.
                sw.Write("\t\t\t\tnew LANNOLOR.DB4CLR.DB4Fld({0}, ", fld.nOffset);

                string strLth;
                // Same length encoding as in the attribute loop, for example nLth = -1 becomes
                // "0-0x01".
                if (fld.nReps < 2 && (fld.type == DB4RecFldType.Boolean || fld.type == DB4RecFldType.BooleanString))
                    strLth = string.Format("0-0x{0:X2}", -fld.nLth);
                else
                    strLth = fld.nLth.ToString();

                // Unlike in the attribute, strInitFunc is written unquoted here. It is therefore
                // compiled as an expression inside new LANNOLOR.DB4CLR.Init(...), and must name
                // something that constructor accepts.
                sw.Write("{0}, {1}, new LANNOLOR.DB4CLR.Init({2}), ", strLth, fld.nDelVer, fld.strInitFunc);

                // The type's numeric value selects a C# integral keyword. Entries of length 0 or 1
                // mark non-integral types, which is what the Length > 1 tests below check.
                string strIntType = saIntTypes[(int)fld.type];
                string strConst = null;
                // Order of checks: no constant gives null; an integral scalar gets a cast, for
                // example "(short) 5"; an integral array gets a typed array. Everything else is
                // split into the scalar switch and the array switch.
                if (fld.oConst == null)
                    strConst = "null";
                else if (strIntType.Length > 1 && fld.nReps < 2)
                    strConst = string.Format("({0}) {1}", strIntType, fld.oConst.ToString());
                else if (strIntType.Length > 1)
                {
                    // For an integral array, two short values become "new short [] { 1, 2 }". The
                    // cast is not needed because the array's element type fixes the literal types.
                    StringBuilder sb = new StringBuilder();
                    sb.AppendFormat("new {0} [] {{ ", strIntType);
                    bool bFirst = true;
                    foreach (object oVal in (Array)fld.oConst)
                    {
                        if (!bFirst)
                            sb.Append(", ");
                        bFirst = false;
                        sb.Append(oVal.ToString());
                    }
                    sb.Append(" }");
                    strConst = sb.ToString();
                }
                else if (fld.nReps < 2)
                {
                    // Non-integral scalars are written as ordinary expressions, not attribute
                    // arguments. Decimal can therefore keep its m suffix, and DateTime can use its
                    // constructor.
                    switch (fld.type)
                    {
                        case DB4RecFldType.String:
                        case DB4RecFldType.ASCIIStringZ:
                        case DB4RecFldType.ASCIIString:
                            strConst = string.Format("\"{0}\"", fld.oConst.ToString());
                            break;

                        case DB4RecFldType.Enum:
                        case DB4RecFldType.EnumString:
                            strConst = string.Format("{0}.{1}", ReplacePlus(fld.strFullEnumType), fld.oConst.ToString());
                            break;

                        case DB4RecFldType.Boolean:
                        case DB4RecFldType.BooleanString:
                            strConst = (bool)fld.oConst ? "true" : "false";
                            break;

                        case DB4RecFldType.Char:
                            strConst = string.Format("'{0}'", fld.oConst.ToString());
                            break;

                        case DB4RecFldType.Single:
                            strConst = string.Format("{0}f", fld.oConst.ToString());
                            break;

                        case DB4RecFldType.Double:
                            strConst = string.Format("{0}d", fld.oConst.ToString());
                            break;

                        // The m suffix makes the literal a decimal, so 1.25 is written as "1.25m".
                        case DB4RecFldType.Decimal:
                            strConst = string.Format("{0}m", fld.oConst.ToString());
                            break;

                        case DB4RecFldType.CharArray:
                            {
                                // A single CharArray constant is stored as a string and expanded
                                // here into a char array literal. For example, "ab" becomes "new
                                // char[] {'a' ,'b'}".
                                int nChars = ((string)fld.oConst).Length;
                                char[] ca = new char[nChars];
                                ((string)fld.oConst).CopyTo(0, ca, 0, nChars);
                                StringBuilder sb = new StringBuilder(nChars * 5 + 2);
                                sb.Append("new char[] {");
                                bool bFirst = true;
                                for (int i = 0; i < ca.Length; i++)
                                {
                                    if (!bFirst)
                                        sb.Append(" ,");
                                    sb.Append(string.Format("'{0}'", ca[i]));
                                    bFirst = false;
                                }
                                sb.Append("}");
                                strConst = sb.ToString();
                            }
                            break;

                        case DB4RecFldType.ByteArray:
                            {
                                // The array size is taken from the actual byte count, so this
                                // literal always matches its element list. The attribute version
                                // instead sizes by nLth.
                                byte[] ba = (byte[])fld.oConst;
                                int nBytesLth = ba.Length;
                                StringBuilder sb = new StringBuilder(nBytesLth * 7 + 15);
                                sb.Append(string.Format("new byte [{0}] {{", nBytesLth));
                                bool bFirst = true;
                                for (int i = 0; i < ba.Length; i++)
                                {
                                    if (!bFirst)
                                        sb.Append(", ");
                                    sb.Append(ba[i].ToString());
                                    bFirst = false;
                                }
                                sb.Append("}");
                                strConst = sb.ToString();
                            }
                            break;

                        case DB4RecFldType.DateTime:
                            {
                                // Outside an attribute, the date can be rebuilt directly with the
                                // seven-argument System.DateTime constructor, down to
                                // milliseconds.
                                DateTime dt = (DateTime)fld.oConst;
                                strConst = string.Format("new System.DateTime({0}, {1}, {2}, {3}, {4}, {5}, {6})",
                                    dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second, dt.Millisecond);
                            }
                            break;
                    }
                }
                else
                {
                    // For repeated non-integral fields the builder starts with "new " and each
                    // case appends the element type and its elements. CharArray is grouped with
                    // the string types here, so it becomes a string array.
                    StringBuilder sb = new StringBuilder();
                    sb.Append("new ");
                    bool bFirst = true;
                    switch (fld.type)
                    {
                        case DB4RecFldType.String:
                        case DB4RecFldType.CharArray:
                        case DB4RecFldType.ASCIIStringZ:
                        case DB4RecFldType.ASCIIString:
                            sb.Append("string [] { ");
                            foreach (object oVal in (Array)fld.oConst)
                            {
                                if (!bFirst)
                                    sb.Append(" ,");
                                bFirst = false;
                                sb.AppendFormat("\"{0}\"", oVal.ToString());
                            }
                            sb.Append(" }");
                            strConst = sb.ToString();
                            break;

                        case DB4RecFldType.Enum:
                        case DB4RecFldType.EnumString:
                            sb.AppendFormat("{0} [] {{ ", ReplacePlus(fld.strFullEnumType));
                            foreach (object oVal in (Array)fld.oConst)
                            {
                                if (!bFirst)
                                    sb.Append(" ,");
                                bFirst = false;
                                sb.AppendFormat("{0}.{1}", ReplacePlus(fld.strFullEnumType), oVal.ToString());
                            }
                            sb.Append(" }");
                            strConst = sb.ToString();
                            break;

                        case DB4RecFldType.Boolean:
                        case DB4RecFldType.BooleanString:
                            sb.Append("bool [] { ");
                            foreach (object oVal in (Array)fld.oConst)
                            {
                                if (!bFirst)
                                    sb.Append(" ,");
                                bFirst = false;
                                sb.Append((bool)oVal ? "true" : "false");
                            }
                            sb.Append(" }");
                            strConst = sb.ToString();
                            break;

                        case DB4RecFldType.Char:
                            sb.Append("char [] { ");
                            foreach (object oVal in (Array)fld.oConst)
                            {
                                if (!bFirst)
                                    sb.Append(" ,");
                                bFirst = false;
                                sb.AppendFormat("'{0}'", oVal.ToString());
                            }
                            sb.Append(" }");
                            strConst = sb.ToString();
                            break;

                        case DB4RecFldType.Single:
                            sb.Append("float [] { ");
                            foreach (object oVal in (Array)fld.oConst)
                            {
                                if (!bFirst)
                                    sb.Append(" ,");
                                bFirst = false;
                                sb.AppendFormat("{0}f", oVal.ToString());
                            }
                            sb.Append(" }");
                            strConst = sb.ToString();
                            break;

                        case DB4RecFldType.Double:
                            sb.Append("double [] { ");
                            foreach (object oVal in (Array)fld.oConst)
                            {
                                if (!bFirst)
                                    sb.Append(" ,");
                                bFirst = false;
                                sb.AppendFormat("{0}d", oVal.ToString());
                            }
                            sb.Append(" }");
                            strConst = sb.ToString();
                            break;

                        case DB4RecFldType.Decimal:
                            sb.Append("decimal [] { ");
                            foreach (object oVal in (Array)fld.oConst)
                            {
                                if (!bFirst)
                                    sb.Append(" ,");
                                bFirst = false;
                                sb.AppendFormat("{0}m", oVal.ToString());
                            }
                            sb.Append(" }");
                            strConst = sb.ToString();
                            break;

                        // Repeated byte arrays become an object array of unsized byte array
                        // literals, so each element may have any length.
                        case DB4RecFldType.ByteArray:
                            sb.Append("object [] { ");
                            foreach (object oVal in (Array)fld.oConst)
                            {
                                if (!bFirst)
                                    sb.Append(" ,");
                                bFirst = false;
                                bool bFirstByte = true;
                                byte[] ba = (byte[])oVal;
                                sb.Append("new byte [] {");
                                for (int i = 0; i < ba.Length; i++)
                                {
                                    if (!bFirstByte)
                                        sb.Append(", ");
                                    sb.Append(ba[i].ToString());
                                    bFirstByte = false;
                                }
                                sb.Append(" }");
                            }
                            sb.Append(" }");
                            strConst = sb.ToString();
                            break;

                        // Repeated dates keep the seven-short form inside an object array, like
                        // the attribute, rather than using DateTime constructors.
                        case DB4RecFldType.DateTime:
                            sb.Append("object [] { ");
                            foreach (object oVal in (Array)fld.oConst)
                            {
                                if (!bFirst)
                                    sb.Append(" ,");
                                bFirst = false;
                                object ob = null;
                                RecHelper.GetDateTimeFromAttr(ref ob, oVal);
                                DateTime dt = (DateTime)ob;
                                sb.AppendFormat("new short [] {{ {0}, {1}, {2}, {3}, {4}, {5}, {6} }}",
                                    dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second, dt.Millisecond);
                            }
                            sb.Append(" }");
                            strConst = sb.ToString();
                            break;
                    }
                }

                // The constant expression ends the first line of the entry; column name and
                // caption start the next one.
                sw.WriteLine("{0},", strConst);
                sw.Write("\t\t\t\t\t\"{0}\", \"{1}\", ", fld.strTableColName, fld.strTableColCaption);

                string strType;
                // Enum fields get a compile-time typeof of their property type. Byte and char
                // arrays get System.Array. Every other field gets a Type.GetType lookup by name,
                // which the generated code runs when the array is initialized.
                if (fld.type == DB4RecFldType.Enum || fld.type == DB4RecFldType.EnumString)
                    strType = string.Format("typeof({0})", fld.strPropType);
                else if (fld.type == DB4RecFldType.ByteArray || fld.type == DB4RecFldType.CharArray)
                    strType = "System.Type.GetType(\"System.Array\")";
                else
                    strType = string.Format("System.Type.GetType(\"{0}\")", fld.strPropType);

                // Only EnumString fields report a maximum value length; all other fields pass 0.
                int nMaxEnumLth = 0;
                if (fld.type == DB4RecFldType.EnumString)
                    nMaxEnumLth = GetMaxEnumStrLth(fld.enumVals);

                // nBytes is length times repetitions, except as follows. A negative-length field
                // at the running offset counts 1 byte; one at any other offset counts -1; repeated
                // booleans use DB4.BytesOfBits(nReps). For example, a 4-byte field at 0 moves
                // iOffset to 4. A bit field at offset 4 then counts 1, moving iOffset to 5, and
                // another bit field at offset 4 counts -1.
                int nBytes = fld.nLth * fld.nReps;
                if (fld.nLth < 0 && fld.nOffset == iOffset)
                    nBytes = 1;
                else if (fld.nLth < 0 && fld.nOffset != iOffset)
                    nBytes = -1;
                else if (fld.nReps > 1 && (fld.type == DB4RecFldType.Boolean || fld.type == DB4RecFldType.BooleanString))
                    nBytes = DB4.BytesOfBits(fld.nReps);

                // A comma follows every entry except the one where iFld equals cgi.nFlds, which
                // relies on the sorted array holding exactly cgi.nFlds fields. The field name is
                // appended as a trailing line comment.
                sw.WriteLine("{0}, {1}, {2}, {3}){4}\t\t// {5}",
                    strType, nMaxEnumLth, fld.nReps, nBytes, iFld == cgi.nFlds ? null : ",", fld.strName);

                // Only positive sizes advance the running offset, so a -1 entry leaves iOffset
                // where it was.
                if (nBytes > 0)
                    iOffset += nBytes;
            }

            // The closing brace ends the initializer, followed by a blank line.
            sw.WriteLine("\t\t\t};\n");
        }
        #endregion

        #region private static int GetMaxEnumStrLth(DB4Rec_EnumHashtable hashTable)
        /// <summary>
        /// Returns the longest enum value text, counting a backslash escape as one character. For
        /// example, values "On" and "a\|b" give 3. An empty table returns 0.
        /// </summary>
        private static int GetMaxEnumStrLth(DB4Rec_EnumHashtable hashTable)
        {

            IDictionaryEnumerator te = hashTable.GetEnumerator();


            int iMaxLth = 0;
            while (te.MoveNext())
            {
                string s = (string)te.Value;
                int iLth = 0;
                for (int i = 0; i < s.Length; i++)
                {
                    // A backslash followed by \, " or | is skipped over so the pair counts once. A
                    // lone trailing backslash or one before any other character counts as an
                    // ordinary character.
                    if (s[i] == '\\' && i < s.Length - 1)
                    {
                        if (s[i + 1] == '\\' || s[i + 1] == '"' || s[i + 1] == '|')
                            i++;
                    }
                    iLth++;
                }
                if (iLth > iMaxLth)
                    iMaxLth = iLth;
            }

            // The result is the length the value has once its escapes are removed. It is emitted
            // in the DB4Fld entry for EnumString fields.
            return iMaxLth;
        }
        #endregion

        #region StringizeTrueFalse
        /// <summary>
        /// to be used when emitting tthe custom attribute for the record class
        /// </summary>
        private static string StringizeTrueFalse(string[] saVals)
        {
            // Packs the strings into one quoted literal, joined by | with |, \ and " each preceded
            // by a backslash. For example, {"Y", "a|b"} becomes "Y|a\|b" in quotes.
            StringBuilder sb = new StringBuilder(100);

            sb.Append("\"");
            foreach (string s in saVals)
            {
                string str = string.Copy(s);
                // The separator depends on the builder's length, which is 1 after the opening
                // quote. A value that adds no characters therefore also adds no separator before
                // the next one.
                if (sb.Length > 1)
                    sb.Append("|");

                while (str.Length > 0)
                {
                    // Each pass copies the text up to the next special character, then writes a
                    // backslash and that character, and repeats until the string is used up.
                    int iIndex = str.IndexOfAny("|\\\"".ToCharArray());
                    if (iIndex == -1)
                    {
                        iIndex = str.Length;
                    }
                    sb.Append(str.Substring(0, iIndex));
                    str = str.Remove(0, iIndex);
                    if (str.Length > 0)
                    {
                        sb.Append('\\');
                        sb.Append(str[0]);
                        str = str.Remove(0, 1);
                    }
                }
            }
            sb.Append("\"");

            return sb.ToString();
        }
        #endregion

        #region StringizeEnumValues
        /// <summary>
        /// to be used when emitting tthe custom attribute for the record class
        /// </summary>
        private static string StringizeEnumValues(DB4Rec_EnumHashtable hashTable)
        {
            // Writes the enum table as one quoted literal of key|value pairs, themselves joined by
            // |. For example, keys 1 and 2 with values "On" and "Off" give "1|On|2|Off", in the
            // hashtable's enumeration order.
            StringBuilder sb = new StringBuilder(100);

            sb.Append('"');

            IDictionaryEnumerator te = hashTable.GetEnumerator();

            while (te.MoveNext())
            {
                if (sb.Length > 1)
                    sb.Append('|');
                // Keys are written with ToString and not escaped; only the values go through the
                // escaping loop below.
                sb.Append(te.Key.ToString());
                sb.Append('|');

                string str = string.Copy((string)te.Value);
                while (str.Length > 0)
                {
                    // The same escaping as in StringizeTrueFalse: every |, \ or " in a value gets
                    // a leading backslash, so the | separators stay unambiguous.
                    int iIndex = str.IndexOfAny("|\\\"".ToCharArray());
                    if (iIndex == -1)
                    {
                        iIndex = str.Length;
                    }
                    sb.Append(str.Substring(0, iIndex));
                    str = str.Remove(0, iIndex);
                    if (str.Length > 0)
                    {
                        sb.Append('\\');
                        sb.Append(str[0]);
                        str = str.Remove(0, 1);
                    }
                }
            }

            sb.Append('"');

            return sb.ToString();
        }
        #endregion

        #endregion

        #region private static int GenBitStateTable(StreamWriter sw, ClassGenInfo cgi)
        /// <summary>
        /// Writes the _DB4Rec_BitStates array for single boolean fields and returns how many
        /// entries it wrote. It returns 0 and writes nothing when cgi.bHaveBitFlds is false.
        /// </summary>
        private static int GenBitStateTable(StreamWriter sw, ClassGenInfo cgi)
        {
            if (!cgi.bHaveBitFlds)
                return 0;

            ArrayList list = new ArrayList();
            // Only single booleans are collected, the same fields that get the negative length
            // encoding in GenPersist. Repeated booleans are sized with BytesOfBits instead and are
            // left out.
            foreach (FldGenInfo fld in cgi.flds)
                if (fld.nReps < 2 && (fld.type == DB4RecFldType.Boolean || fld.type == DB4RecFldType.BooleanString))
                    list.Add(new BitStateEntry(fld.nBitIndex, fld.strName));

            // ArrayList.Sort orders the entries by BitStateEntry's own comparison, so the table
            // order does not depend on the order of cgi.flds.
            list.Sort();

            sw.WriteLine("\t\tprivate LANNOLOR.DB4CLR.DB4Rec_sBitStates [] _DB4Rec_BitStates =");
            sw.WriteLine("\t\t\tnew LANNOLOR.DB4CLR.DB4Rec_sBitStates[_DB4Rec_nBitFlds]");
            sw.WriteLine("\t\t\t\t{");

            {
                int iBit = 0;
                foreach (object o in list)
                {
                    BitStateEntry bs = (BitStateEntry)o;
                    // Each entry refers to the generated constant _DB4Rec_<name>_Index. A comma is
                    // written after every entry but the last, so the initializer stays valid C#.
                    sw.WriteLine("\t\t\t\t\tnew LANNOLOR.DB4CLR.DB4Rec_sBitStates(_DB4Rec_{0}_Index){1}",
                        bs.strName, (iBit < list.Count - 1) ? "," : null);
                    iBit++;
                }
            }

            sw.WriteLine("\t\t\t\t};\n");

            // The count returned is that of the collected fields. The array's declared size is
            // _DB4Rec_nBitFlds, and the two must agree for the initializer to compile.
            return list.Count;
        }
        #endregion
    }
    #endregion
}
