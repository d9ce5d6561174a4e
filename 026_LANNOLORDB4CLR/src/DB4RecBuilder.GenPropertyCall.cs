/*
 * Writes C# source text for one get or set accessor of a generated record property into a
 * StreamWriter. The emitted code depends on the field's DB4RecFldType and on whether the field
 * repeats (nReps > 1). Boolean and BooleanString fields use bit-flag routines, and single flags
 * also cache the bit in a _DB4Rec_BitStates entry. EnumString fields translate between labels and
 * numeric keys through a generated hashtable. Every other type becomes one Put/Get call whose
 * routine suffix comes from asRoutines. Emitted setters call _DB4Rec_ChkEmpty before writing, and
 * emitted getters call _DB4Rec_ChkNullGets before reading the stream.
 */
using System;
using System.IO;
using System.Xml.Schema;
using System.Collections;
using System.Text;
using System.Security.Cryptography;

namespace LANNOLOR.DB4CLR {
   public partial class DB4RecBuilder {
      /// <summary>
      /// The emitted text relies on names the generated class must supply: value, plus index, _Rec,
      /// _FldArray and _FldIndex for repeated fields. strAry and strAryIdx pick the descriptor
      /// entry, and strMS, strBR and strBW are spliced in as the stream, reader and writer
      /// expressions.
      /// </summary>
      private static void GenPropertyCall(StreamWriter sw,
         FldGenInfo fgi, bool bSet, string strAry, string strAryIdx,
         string strMS, string strBR, string strBW, string strRecClass) {
         // Empty for single fields, so guard calls run on the generated class itself. For repeats
         // it becomes "((R) _Rec)." when strRecClass is R, so guards run on the owning record.
         string strRecFld = string.Empty;
         if (fgi.nReps > 1)
            strRecFld = string.Format("(({0}) _Rec).", strRecClass);
         AddTab(sw, fgi);
         sw.WriteLine("\t\t\t{0}", (bSet) ? "set" : "get");
         AddTab(sw, fgi);
         sw.WriteLine("\t\t\t{");
         if ((fgi.type == DB4RecFldType.Boolean) ||
            (fgi.type == DB4RecFldType.BooleanString)) {
            if (bSet) {
               if (fgi.nReps > 1) {
                  // The bounds check uses the descriptor's nReps. With nReps 3, an index of 3 or
                  // -1 throws IndexOutOfRangeException before any read or write.
                  sw.WriteLine("\t\t\t\t\tif (index < 0 || index >= _DB4Rec_Flds[_DB4Rec_{0}_Index].nReps)", fgi.strName);
                  sw.WriteLine("\t\t\t\t\t\tthrow new System.IndexOutOfRangeException();");
               }
               if (fgi.type == DB4RecFldType.BooleanString) {
                  AddTab(sw, fgi);
                  sw.WriteLine("\t\t\t\tbool b = false;");
                  // bMatchTrueVal picks the list that defines the mapping. When it is set, value
                  // maps to true if it matches a true label. Otherwise value maps to true whenever
                  // it matches no false label.
                  string[] saBV = (fgi.bMatchTrueVal) ? fgi.saTrueVals : fgi.saFalseVals;
                  AddTab(sw, fgi);
                  // With several labels, the emitted code calls Array.IndexOf on the _DB4Rec_as
                  // array; with one label, it compares against the _DB4Rec_str string. For
                  // example, field Flag with bMatchTrueVal set and one label emits "if
                  // (_DB4Rec_strFlagTrue == value)". When bMatchTrueVal is false, it emits "!="
                  // against _DB4Rec_strFlagFalse instead.
                  if (saBV.Length > 1)
                     sw.WriteLine("\t\t\t\tif (System.Array.IndexOf(_DB4Rec_as{0}{1}, value, 0, _DB4Rec_as{0}{1}.Length) {2} 0)",
                        fgi.strName, ((fgi.bMatchTrueVal) ? "True" : "False"),
                        ((fgi.bMatchTrueVal) ? ">=" : "<"));
                  else
                     sw.WriteLine("\t\t\t\tif (_DB4Rec_str{0}{1} {2}= value)",
                        fgi.strName, ((fgi.bMatchTrueVal) ? "True" : "False"),
                        ((fgi.bMatchTrueVal) ? "=" : "!"));
                  AddTab(sw, fgi);
                  sw.WriteLine("\t\t\t\t\tb = true;");
                  // When both lists are matched, a value found in neither list throws the
                  // InvBoolPropValue exception instead of falling through as false.
                  if (fgi.bMatchFalseVal && fgi.bMatchTrueVal) {
                     AddTab(sw, fgi);
                     if (fgi.saFalseVals.Length > 1)
                        sw.WriteLine("\t\t\t\telse if (System.Array.IndexOf(_DB4Rec_as{0}False, value, 0, _DB4Rec_as{0}False.Length) < 0)", fgi.strName);
                     else
                        sw.WriteLine("\t\t\t\telse if (_DB4Rec_str{0}False != value)", fgi.strName);
                     AddTab(sw, fgi);
                     sw.WriteLine("\t\t\t\t\tthrow new LANNOLOR.DB4CLR.DB4Exception(LANNOLOR.DB4CLR.DB4.LookUpExpString(\"InvBoolPropValue\"));");
                  }
                  sw.WriteLine();
               }
               AddTab(sw, fgi);
               sw.WriteLine("\t\t\t\t{2}_DB4Rec_ChkEmpty({0}[{1}].nDeletedVerN);", strAry, strAryIdx, strRecFld);
               // Repeated flags go straight to PutBitFlagRpt, with the index narrowed to short.
               // Single flags first update the cached bit and mark it retrieved, so a later get
               // returns the new value without rereading the stream.
               if (fgi.nReps > 1) {
                  sw.WriteLine("\t\t\t\t\tLANNOLOR.DB4CLR.DB4.PutBitFlagRpt({0}[{1}].nOffset,", strAry, strAryIdx);
                  sw.WriteLine("\t\t\t\t\t\t(short) index, {0}, {1}, {2}, {3});",
                                       strMS, strBR, strBW,
                                       (fgi.type == DB4RecFldType.BooleanString) ?
                                       "b":"value");
               } else {
                  sw.WriteLine("\t\t\t\t_DB4Rec_BitStates[_DB4Rec_{0}_BitState_Index].bValue = {1};", fgi.strName, (fgi.type == DB4RecFldType.BooleanString) ?
                                       "b":"value");
                  sw.WriteLine("\t\t\t\t_DB4Rec_BitStates[_DB4Rec_{0}_BitState_Index].bRetrieved = true;", fgi.strName);
                  sw.WriteLine("\t\t\t\tLANNOLOR.DB4CLR.DB4.PutBitFlag(_DB4Rec_Flds[_DB4Rec_{0}_Index].nOffset,", fgi.strName);
                  sw.WriteLine("\t\t\t\t\t_DB4Rec_Flds[_DB4Rec_{0}_Index].nLth,", fgi.strName);
                  sw.WriteLine("\t\t\t\t\t_DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, {0});",
                                       (fgi.type == DB4RecFldType.BooleanString) ?
                                       "b":"value");
               }
            } else {
               if (fgi.nReps > 1) {
                  sw.WriteLine("\t\t\t\t\tif (index < 0 || index >= _DB4Rec_Flds[_DB4Rec_{0}_Index].nReps)", fgi.strName);
                  sw.WriteLine("\t\t\t\t\t\tthrow new System.IndexOutOfRangeException();");
               }
               AddTab(sw, fgi);
               sw.WriteLine("\t\t\t\tbool b;");
               // Single flags are read once: the first get calls the guard and GetBitFlag, then
               // caches b, and later gets return the cached bit. Repeated flags are never cached;
               // each get reads through _FldArray[_FldIndex] and _Rec.
               if (fgi.nReps < 2) {
                  sw.WriteLine("\t\t\t\tif (_DB4Rec_BitStates[_DB4Rec_{0}_BitState_Index].bRetrieved)", fgi.strName);
                  sw.WriteLine("\t\t\t\t\tb = _DB4Rec_BitStates[_DB4Rec_{0}_BitState_Index].bValue;", fgi.strName);
                  sw.WriteLine("\t\t\t\telse\n\t\t\t\t{");
                  sw.WriteLine("\t\t\t\t\t_DB4Rec_ChkNullGets();");
                  sw.WriteLine("\t\t\t\t\tb = LANNOLOR.DB4CLR.DB4.GetBitFlag(_DB4Rec_Flds[_DB4Rec_{0}_Index].nOffset,", fgi.strName);
                  sw.WriteLine("\t\t\t\t\t\t_DB4Rec_Flds[_DB4Rec_{0}_Index].nLth,", fgi.strName);
                  sw.WriteLine("\t\t\t\t\t\t_DB4Rec_ms, _DB4Rec_br);");
                  sw.WriteLine("\t\t\t\t\t_DB4Rec_BitStates[_DB4Rec_{0}_BitState_Index].bValue = b;", fgi.strName);
                  sw.WriteLine("\t\t\t\t\t_DB4Rec_BitStates[_DB4Rec_{0}_BitState_Index].bRetrieved = true;", fgi.strName);
                  sw.WriteLine("\t\t\t\t}");
               } else {
                  sw.WriteLine("\t\t\t\t\t{0}_DB4Rec_ChkNullGets();", strRecFld);
                  sw.WriteLine("\t\t\t\t\tb = LANNOLOR.DB4CLR.DB4.GetBitFlagRpt(_FldArray[_FldIndex].nOffset,");
                  sw.WriteLine("\t\t\t\t\t\t(short) index, _Rec.MemStream, _Rec.BReader);");
               }
               AddTab(sw, fgi);
               if (fgi.type == DB4RecFldType.Boolean)
                  sw.WriteLine("\t\t\t\treturn b;");
               else {
                  sw.WriteLine("\t\t\t\tif (b)");
                  AddTab(sw, fgi);
                  // The getter returns the first label of the chosen list. string.Format renders
                  // the null argument as empty text, so Flag with one true label emits "return
                  // _DB4Rec_strFlagTrue;". With several true labels it emits "return
                  // _DB4Rec_asFlagTrue[0];".
                  sw.WriteLine("\t\t\t\t\treturn _DB4Rec_{0}{1}True{2};",
                           (fgi.saTrueVals.Length > 1) ? "as":"str", fgi.strName,
                           (fgi.saTrueVals.Length > 1) ? "[0]":null);
                  AddTab(sw, fgi);
                  sw.WriteLine("\t\t\t\telse");
                  AddTab(sw, fgi);
                  sw.WriteLine("\t\t\t\t\treturn _DB4Rec_{0}{1}False{2};",
                           (fgi.saFalseVals.Length > 1) ? "as":"str", fgi.strName,
                           (fgi.saFalseVals.Length > 1) ? "[0]":null);
               }
            }
         } else if (fgi.type == DB4RecFldType.EnumString) {
            if (bSet) {
               if (fgi.nReps > 1) {
                  sw.WriteLine("\t\t\t\t\tif (index < 0 || index >= _DB4Rec_Flds[_DB4Rec_{0}_Index].nReps)", fgi.strName);
                  sw.WriteLine("\t\t\t\t\t\tthrow new System.IndexOutOfRangeException();");
               }
               AddTab(sw, fgi);
               // The setter scans the label hashtable for an entry whose value equals value, then
               // stores that entry's key. An exhausted enumerator throws InvEnumValue, so any
               // stored v comes from a matching entry, even though v starts at 0.
               sw.WriteLine("\t\t\t\t{0} v = 0;", fgi.strEnumBaseType);
               AddTab(sw, fgi);
               sw.WriteLine("\t\t\t\tSystem.Collections.IDictionaryEnumerator e =");
               AddTab(sw, fgi);
               sw.WriteLine("\t\t\t\t\t_DB4Rec_ht{0}_Enum_Label_Values.GetEnumerator();", fgi.strName);
               AddTab(sw, fgi);
               sw.WriteLine("\t\t\t\tbool bMore = true;");
               AddTab(sw, fgi);
               sw.WriteLine("\t\t\t\twhile (bMore)");
               AddTab(sw, fgi);
               sw.WriteLine("\t\t\t\t{");
               AddTab(sw, fgi);
               // MoveNext is tested before e.Value is read, so Value is never read past the last
               // entry. An empty table throws on the first pass.
               sw.WriteLine("\t\t\t\t\tbMore = e.MoveNext();");
               AddTab(sw, fgi);
               sw.WriteLine("\t\t\t\t\tif (!bMore)");
               AddTab(sw, fgi);
               sw.WriteLine("\t\t\t\t\t\tthrow new LANNOLOR.DB4CLR.DB4Exception(LANNOLOR.DB4CLR.DB4.LookUpExpString(\"InvEnumValue\"));\n");
               AddTab(sw, fgi);
               sw.WriteLine("\t\t\t\t\tif ((string) e.Value == value)");
               AddTab(sw, fgi);
               sw.WriteLine("\t\t\t\t\t{");
               AddTab(sw, fgi);
               sw.WriteLine("\t\t\t\t\t\tv = ({0}) e.Key;", fgi.strEnumBaseType);
               AddTab(sw, fgi);
               sw.WriteLine("\t\t\t\t\t\tbreak;");
               AddTab(sw, fgi);
               sw.WriteLine("\t\t\t\t\t}");
               AddTab(sw, fgi);
               sw.WriteLine("\t\t\t\t}\n");
               AddTab(sw, fgi);
               sw.WriteLine("\t\t\t\t{2}_DB4Rec_ChkEmpty({0}[{1}].nDeletedVerN);", strAry, strAryIdx, strRecFld);
               // CvtEnumBaseType turns the enum base type into the suffix of the Put routine.
               // Single fields address the entry through _DB4Rec_Flds, while repeats use
               // _FldArray[_FldIndex] and _Rec.
               if (fgi.nReps < 2) {
                  sw.WriteLine("\t\t\t\tLANNOLOR.DB4CLR.DB4.Put{0}(_DB4Rec_Flds[_DB4Rec_{1}_Index].nOffset,",
                     CvtEnumBaseType(fgi.strEnumBaseType), fgi.strName);
                  AddTab(sw, fgi);
                  sw.WriteLine("\t\t\t\t_DB4Rec_ms, _DB4Rec_bw, v);");
               } else {
                  sw.WriteLine("\t\t\t\t\tLANNOLOR.DB4CLR.DB4.Put{0}(_FldArray[_FldIndex].nOffset, (short) index,",
                     CvtEnumBaseType(fgi.strEnumBaseType));
                  sw.WriteLine("\t\t\t\t\t_Rec.MemStream, _Rec.BWriter, v);");
               }
            } else {
               if (fgi.nReps > 1) {
                  sw.WriteLine("\t\t\t\t\tif (index < 0 || index >= _DB4Rec_Flds[_DB4Rec_{0}_Index].nReps)", fgi.strName);
                  sw.WriteLine("\t\t\t\t\t\tthrow new System.IndexOutOfRangeException();");
               }
               AddTab(sw, fgi);
               sw.WriteLine("\t\t\t\t{0}_DB4Rec_ChkNullGets();", strRecFld);
               AddTab(sw, fgi);
               // The getter reads the number with the matching Get routine, adding the short index
               // argument only for repeats, then returns the hashtable label for it. A number with
               // no entry gives null from the Hashtable indexer.
               sw.Write("\t\t\t\t{2} v =  LANNOLOR.DB4CLR.DB4.Get{3}({0}[{1}].nOffset,",
                  strAry, strAryIdx, fgi.strEnumBaseType,
                  CvtEnumBaseType(fgi.strEnumBaseType));
               if (fgi.nReps > 1)
                  sw.WriteLine(" (short) index,");
               else
                  sw.WriteLine();
               AddTab(sw, fgi);
               sw.WriteLine("\t\t\t\t\t{0}, {1});", strMS, strBR);
               AddTab(sw, fgi);
               sw.WriteLine("\t\t\t\treturn (string) _DB4Rec_ht{0}_Enum_Label_Values[v];",
                  fgi.strName);
            }
         } else {
            if (fgi.nReps > 1) {
               sw.WriteLine("\t\t\t\t\tif (index < 0 || index >= _DB4Rec_Flds[_DB4Rec_{0}_Index].nReps)", fgi.strName);
               sw.WriteLine("\t\t\t\t\t\tthrow new System.IndexOutOfRangeException();");
            }
            AddTab(sw, fgi);
            if (bSet)
               sw.WriteLine("\t\t\t\t{1}_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_{0}_Index].nDeletedVerN);", fgi.strName, strRecFld);
            else
               sw.WriteLine("\t\t\t\t{0}_DB4Rec_ChkNullGets();", strRecFld);
            // asRoutines is indexed by the numeric value of the field type to get the routine
            // suffix. Enum fields override it with the suffix for their base type.
            string s_DB4_Rfnx = asRoutines[(int) fgi.type];
            if (fgi.type == DB4RecFldType.Enum)
               s_DB4_Rfnx = CvtEnumBaseType(fgi.strEnumBaseType);
            StringBuilder sbCall = new StringBuilder(100);
            sbCall.Append("\t\t\t\t");
            if (fgi.nReps > 1)
               sbCall.Append("\t");
            if (!bSet) {
               sbCall.Append("return ");
               if (fgi.type == DB4RecFldType.Enum)
                  sbCall.Append("(" + fgi.strPropType + ") ");
            }
            sbCall.Append(string.Format("LANNOLOR.DB4CLR.DB4.{0}{1}({2}[{3}].nOffset, ",
               (bSet) ? "Put":"Get", s_DB4_Rfnx, strAry, strAryIdx));
            if (fgi.nReps > 1)
               sbCall.Append("(short) index, ");
            if ((fgi.type == DB4RecFldType.CharArray) ||
               (fgi.type == DB4RecFldType.String) ||
               (fgi.type == DB4RecFldType.ByteArray) ||
               (fgi.type == DB4RecFldType.ASCIIString) ||
               (fgi.type == DB4RecFldType.ASCIIStringZ))
               sbCall.Append(string.Format("{0}[{1}].nLth, ", strAry, strAryIdx));
            sbCall.Append(string.Format("{0}, {1}", strMS,
                                 (bSet) ? strBW:strBR));
            if (bSet) {
               sbCall.Append(", ");
               // Setters cast the property value to the enum base type, and getters cast the raw
               // result back to strPropType. This way the stream routines only ever handle the
               // base numeric type.
               if (fgi.type == DB4RecFldType.Enum)
                  sbCall.Append("(" + fgi.strEnumBaseType + ")");
               sbCall.Append("value");
            }
            sbCall.Append(");");
            sw.WriteLine(sbCall.ToString());
         }
         // Closes the accessor block that was opened before the type-specific body.
         AddTab(sw, fgi);
         sw.WriteLine("\t\t\t}");
      }
   }
}
