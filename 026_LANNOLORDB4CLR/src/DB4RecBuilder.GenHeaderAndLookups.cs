#region File Overview

///////////////////////////////////////////////////////////////////////////////
//  DB4RecBuilder    A part of LANNOLOR.DB4CLR
//
//  This program generates the code that DB4Rec objects will use to assist the user in
//    creation of a particular DB4Rec subclass.
//  Input: a DB4Rec subclass written by the user (containing a RecInfo object)
//         as well as possibly some comments in the form of specially formatted comments
//  Output: The most bare-bones DB4Rec subclass possible in source code.
//    all symbols that the user declared for particular variables are verbatim
//    in the file. Code is generated for reading and writing of the DB4Rec.
//    Documentation of the DB4Rec can also be displayed in the file

///////////////////////////////////////////////////////////////////////////////

#endregion

#region Using Statements
using System;
using System.Collections;
using System.Text;
using System.IO;
#endregion

namespace LANNOLOR.DB4CLR {

  public partial class DB4RecBuilder {

    #region Private Methods


    #region GenHeader

    /// <summary>
    /// GenHeader writes the text that opens the generated code. It starts with a do-not-edit
    /// warning and then a starred banner for the record, with one row per field. It ends by opening
    /// the DB4RecordToolGeneratedCode region. Rows are padded with fixed format widths so that the
    /// closing '*' of each line falls in the same column.
    /// </summary>
    private static void GenHeader(StreamWriter sw, ClassGenInfo cgi) {

      // Warning not to modify the file that the generator spawns.
      sw.WriteLine("\t/* {DB4RecordTool Generated}   //////////////////");
      sw.WriteLine("\t// This code maintained by DB4RecordTool       //");
      sw.WriteLine("\t//                                             //");
      sw.WriteLine("\t// DO NOT CHANGE THIS CODE!                    //");
      sw.WriteLine("\t// CHANGES MADE TO THIS CODE WILL BE LOST      //");
      sw.WriteLine("\t// WHEN DB4RecordTool IS NEXT APPLIED          //");
      sw.WriteLine("\t//                                             //");
      sw.WriteLine("\t// CHANGING THIS CODE MAY ALSO RESULT IN THE   //");
      sw.WriteLine("\t// INABILITY TO RUN THE DB4RecordTool FOR THIS //");
      sw.WriteLine("\t// RECORD DEFINITION IN THE FUTURE             //");
      sw.WriteLine("\t///////////////////////////////////////////////*/");
      sw.WriteLine();
      sw.WriteLine();

      // write a banner showing some information about this record
      sw.WriteLine("\t/****************************************************************************************");
      sw.WriteLine("\t*                                                                                       *");
      StringBuilder sb = new StringBuilder(50);
      // The 74-column budget is shared between the namespace and the class name. For a
      // 10-character name and a 70-character namespace, nSpaceLeft is 64, so the namespace is cut
      // to 59 characters plus "{...}".
      int nSpaceLeft = 74;
      nSpaceLeft -= cgi.cd.strName.Length;
      if (cgi.cd.strNS.Length < nSpaceLeft) {
        sb.Append(cgi.cd.strNS);
      } else {
        sb.Append(cgi.cd.strNS.Substring(0, nSpaceLeft - 5));
        sb.Append("{...}");
      }
      sb.Append('.');
      sb.Append(cgi.cd.strName);
      // The combined "namespace.name" text is left-aligned in 76 columns. In the example above
      // that is 59 + 5 + 1 + 10 = 75 characters, which fits.
      sw.WriteLine("\t* Record:  {0,-76} *", sb.ToString());
      // Setting Length to 0 clears the builder so the same StringBuilder can be reused for the
      // Record ID and for each field row.
      sb.Length = 0;
      // A Record ID longer than 66 characters is cut to 61 characters plus "{...}", giving 66. The
      // closing quote is appended after that.
      if (cgi.strRecName.Length <= 66) {
        sb.Append(cgi.strRecName);
      } else {
        sb.Append(cgi.strRecName.Substring(0, 61));
        sb.Append("{...}");
      }
      sb.Append('"');
      sw.WriteLine("\t*     Record ID   = \"{0,-66} *", sb.ToString());
      if (!cgi.bLegacy) {
        sw.WriteLine("\t*     Version #   = {0,-6}                                                              *", cgi.nVersion);
      } else {
        sw.WriteLine("\t*     Legacy Record                                                                     *");
      }
      sw.WriteLine("\t*     Key Length  = {0,-6}                                                              *", cgi.nKeyLth);
      sw.WriteLine("\t*     # Key Flds  = {0,-6}                                                              *", cgi.nKeyFlds);
      sw.WriteLine("\t*     # Flds      = {0,-6}                                                              *", cgi.nFlds);
      sw.WriteLine("\t*     Record Lth  = {0,-6}                                                              *", cgi.nRecLth);
      sw.WriteLine("\t*     Extra Bytes = {0,-6}                                                              *", cgi.nExtraBytes);
      sw.WriteLine("\t*                                                                                       *");
      sw.WriteLine("\t*  Record field information:                                                            *");
      sw.WriteLine("\t*                                                                                       *");
      sw.WriteLine("\t*     Name           Offset    Lth/Bit  Del Ver#  Reps Type                             *");
      // For a legacy record the flag starts true, so no system version row is printed. Otherwise
      // the row is printed once, just before the first field whose nKeyFld is 0.
      bool bHasVerFld = cgi.bLegacy;
      bool bHasConstFld = false;
      foreach (FldGenInfo fgi in cgi.flds) {
        if (!bHasVerFld && fgi.nKeyFld == 0) {
          sw.Write("\t*    [Rec Version #]   ");
          // The version row is placed 2 bytes before that field's offset. If the first such field
          // starts at offset 10, the row shows offset 8 and length 2.
          sw.WriteLine("{0,-5}     2                 1   ushort (System maintained)       *", fgi.nOffset - 2);
          bHasVerFld = true;
        }
        sb.Length = 0;
        sb.Append("\t*");
        // The marker prefix is always 5 characters wide: "(K,C)", "  (K)", "  (C)" or blanks. This
        // keeps the Name column aligned, and it records whether the (C) legend is needed.
        if (fgi.nKeyFld != 0 && fgi.oConst != null) {
          bHasConstFld = true;
          sb.Append("(K,C)");
        } else if (fgi.nKeyFld != 0) {
          sb.Append("  (K)");
        } else if (fgi.oConst != null) {
          bHasConstFld = true;
          sb.Append("  (C)");
        } else {
          sb.Append("     ");
        }
        string strName;
        if (fgi.strName.Length <= 16) {
          strName = fgi.strName;
        } else {
          // Names longer than 16 characters become their first 13 characters plus "...". A
          // 20-character name therefore still fills exactly 16 columns.
          strName = fgi.strName.Substring(0, 13) + "...";
        }
        sb.Append(string.Format("{0,-16} {1,-5}     ", strName, fgi.nOffset));
        if (fgi.type == DB4RecFldType.String) {
          // String lengths are shown as "2+" and then nLth minus 2. A field with nLth 34 shows
          // "2+32".
          sb.Append(string.Format("2+{0,-3}     ", fgi.nLth - 2));
        } else if (fgi.type == DB4RecFldType.Boolean || fgi.type == DB4RecFldType.BooleanString) {
          if (fgi.nReps < 2) {
            // A boolean that is not repeated shows the negation of nLth in hex in the Lth/Bit
            // column. An nLth of -4 prints 0x04. Repeated booleans leave this column blank.
            sb.Append(string.Format("0x{0:X2}      ", -fgi.nLth));
          } else {
            sb.Append("          ");
          }
        } else {
          sb.Append(string.Format("{0,-5}     ", fgi.nLth));
        }
        // An nDelVer of 0 leaves the Del column blank. Any other value is printed left-aligned in
        // 5 columns.
        if (fgi.nDelVer == 0) {
          sb.Append("       ");
        } else {
          sb.Append(string.Format("{0,-5}  ", fgi.nDelVer));
        }
        sb.Append(string.Format(" {0,-3} ", fgi.nReps));
        switch (fgi.type) {
          case DB4RecFldType.BooleanString:
            sb.Append("bool translated to string        *");
            break;
          case DB4RecFldType.Boolean:
            sb.Append("bool                             *");
            break;
          case DB4RecFldType.Byte:
            sb.Append("byte                             *");
            break;
          case DB4RecFldType.Char:
            sb.Append("char                             *");
            break;
          case DB4RecFldType.CharArray:
            sb.Append("fixed length char array          *");
            break;
          case DB4RecFldType.ByteArray:
            sb.Append("fixed length byte array          *");
            break;
          case DB4RecFldType.Decimal:
            sb.Append("decimal                          *");
            break;
          case DB4RecFldType.Double:
            sb.Append("double                           *");
            break;
          case DB4RecFldType.Int16:
            sb.Append("short                            *");
            break;
          case DB4RecFldType.Int16BE:
            sb.Append("short (Big-endian)               *");
            break;
          case DB4RecFldType.Int32:
            sb.Append("int                              *");
            break;
          case DB4RecFldType.Int32BE:
            sb.Append("int (Big-endian)                 *");
            break;
          case DB4RecFldType.Int64:
            sb.Append("long                             *");
            break;
          case DB4RecFldType.Int64BE:
            sb.Append("long (Big-endian)                *");
            break;
          case DB4RecFldType.SByte:
            sb.Append("sbyte                            *");
            break;
          case DB4RecFldType.Single: // "float" seems to be the correct type for C#/Java reps
            sb.Append("float                            *");
            break;
          case DB4RecFldType.String:
            sb.Append("variable length string           *");
            break;
          case DB4RecFldType.ASCIIString:
            sb.Append("Blank-padded ASCII string        *");
            break;
          case DB4RecFldType.ASCIIStringZ:
            sb.Append("Zero-terminated ASCII string     *");
            break;
          case DB4RecFldType.UInt16:
            sb.Append("ushort                           *");
            break;
          case DB4RecFldType.UInt16BE:
            sb.Append("ushort (Big-endian)              *");
            break;
          case DB4RecFldType.UInt32:
            sb.Append("uint                             *");
            break;
          case DB4RecFldType.UInt32BE:
            sb.Append("uint (Big-endian)                *");
            break;
          case DB4RecFldType.UInt64:
            sb.Append("ulong                            *");
            break;
          case DB4RecFldType.UInt64BE:
            sb.Append("ulong (Big-endian)               *");
            break;
          case DB4RecFldType.DateTime:
            sb.Append("System.DateTime                  *");
            break;
          case DB4RecFldType.Enum:
          // For Enum the type text is strPropType. For EnumString it is the full enum type name
          // passed through ReplacePlus, plus " (string)". Either text is padded to 32 characters
          // so the star lines up. Longer names are not cut and push the star to the right.
          case DB4RecFldType.EnumString: {
              string lstrTypeName = fgi.strPropType;
              if (fgi.type == DB4RecFldType.EnumString) {
                lstrTypeName = ReplacePlus(fgi.strFullEnumType);
                lstrTypeName += " (string)";
              }
              if (lstrTypeName.Length < 32) {
                lstrTypeName += new string(' ', 32 - lstrTypeName.Length);
              }
              sb.Append(string.Format("{0} *", lstrTypeName));
            }
            break;
        }
        sw.WriteLine(sb.ToString());
      }
      sw.WriteLine("\t*                                                                                       *");
      sw.WriteLine("\t*  (K) indicates a key field                                                            *");
      // The (C) legend appears only when at least one field row was given a constant marker.
      if (bHasConstFld) {
        sw.WriteLine("\t*  (C) indicates a constant field                                                       *");
      }
      sw.WriteLine("\t*                                                                                       *");
      sw.WriteLine("\t****************************************************************************************/");
      sw.WriteLine();

      // This region line is the last thing GenHeader writes, so the code produced after it falls
      // inside the region.
      sw.WriteLine("\t\t#region DB4RecordToolGeneratedCode");
      sw.WriteLine();
    }

    #endregion

    #region GenTrueFalseStrings

    /// <summary>
    /// GenTrueFalseStrings emits one private static field that holds the accepted true or false
    /// texts for a field. The values are written verbatim inside quotes. bExtraTab adds one more
    /// level of indentation.
    /// </summary>
    private static void GenTrueFalseStrings(string strName, string[] saValues, StreamWriter sw, string strTrueOrFalse, bool bExtraTab) {
      if (bExtraTab) {
        sw.Write("\t");
      }
      sw.Write("\t\tprivate static string ");
      // With more than one value the field is a string array with the prefix "_DB4Rec_as". With
      // one value it is a single string with the prefix "_DB4Rec_str". For the name Active, the
      // values {"Y","y"} and "True", the output is private static string [] _DB4Rec_asActiveTrue =
      // new string [] {"Y", "y"};.
      if (saValues.Length > 1) {
        sw.Write("[] _DB4Rec_as");
      } else {
        sw.Write("_DB4Rec_str");
      }
      sw.Write("{0}{1} = ", strName, strTrueOrFalse);
      if (saValues.Length > 1) {
        sw.Write("new string [] {");
        for (int i = 0; i < saValues.Length; i++) {
          sw.Write("\"{0}\"", saValues[i]);
          // The separator is skipped after the last element so that the array literal has no
          // trailing comma.
          if (i < saValues.Length - 1) {
            sw.Write(", ");
          }
        }
        sw.WriteLine("};");
      } else {
        sw.WriteLine("\"{0}\";", saValues[0]);
      }
    }

    #endregion

    #region GenLookups

    /// <summary>
    /// GenLookups writes the static lookup data that a field's generated code needs. A
    /// BooleanString field gets its true and false string fields. An EnumString field gets a
    /// DB4Rec_EnumHashtable built from two arrays of equal length: enum values and their labels.
    /// Other field types produce nothing.
    /// </summary>
    private static void GenLookups(FldGenInfo fgi, StreamWriter sw) {
      // generate true and false strings for Boolean properties
      if (fgi.type == DB4RecFldType.BooleanString) {
        // The true strings are written before the false strings. The extra tab is requested only
        // when the field repeats.
        GenTrueFalseStrings(fgi.strName, fgi.saTrueVals, sw, "True", fgi.nReps > 1);
        GenTrueFalseStrings(fgi.strName, fgi.saFalseVals, sw, "False", fgi.nReps > 1);
        sw.WriteLine();
      }
      // generate a Hashtable to translate between enum values and their labels
      if (fgi.type == DB4RecFldType.EnumString) {
        AddTab(sw, fgi);
        // Each emitted line is preceded by an AddTab call for this field. The generated field is
        // named _DB4Rec_ht plus the field name plus _Enum_Label_Values.
        sw.WriteLine("\t\tprivate static LANNOLOR.DB4CLR.DB4Rec_EnumHashtable _DB4Rec_ht{0}_Enum_Label_Values = ", fgi.strName);
        AddTab(sw, fgi);
        sw.WriteLine("\t\t\tnew LANNOLOR.DB4CLR.DB4Rec_EnumHashtable(new object[{0}]", fgi.enumVals.Count);
        AddTab(sw, fgi);
        sw.WriteLine("\t\t\t\t{");
        // The entries are copied into an array once, and both loops walk that same array. Because
        // of this, the value at index c and the label looked up by lade[c].Key in the second loop
        // refer to the same entry.
        DictionaryEntry[] lade = new DictionaryEntry[fgi.enumVals.Count];
        fgi.enumVals.CopyTo(lade, 0);
        for (int c = 0; c < fgi.enumVals.Count; c++) {
          AddTab(sw, fgi);
          // Each key is written with a cast to the enum's base type. With a base type of int and a
          // key of 3 the line reads "(int) 3".
          sw.Write("\t\t\t\t\t({0}) {1}", fgi.strEnumBaseType, lade[c].Key);
          if (c < fgi.enumVals.Count - 1) {
            sw.Write(",");
          }
          sw.WriteLine();
        }
        AddTab(sw, fgi);
        // In a format string "}}" yields a single brace, so this line closes the value array and
        // starts the label array as "}, new string[N]".
        sw.WriteLine("\t\t\t\t}}, new string[{0}]", fgi.enumVals.Count);
        AddTab(sw, fgi);
        sw.WriteLine("\t\t\t\t{");
        for (int c = 0; c < fgi.enumVals.Count; c++) {
          AddTab(sw, fgi);
          // The label is found by indexing enumVals with the key at position c. Its ToString text
          // is written inside quotes.
          sw.Write("\t\t\t\t\t\"{0}\"", fgi.enumVals[lade[c].Key].ToString());
          if (c < fgi.enumVals.Count - 1) {
            sw.Write(",");
          }
          sw.WriteLine();
        }
        AddTab(sw, fgi);
        // The "\n" in the text together with WriteLine's own newline leaves a blank line after the
        // constructor call.
        sw.WriteLine("\t\t\t\t});\n");
      }
    }

    #endregion


    #endregion
  }
}
