/*
 * Turns the field descriptions of a record class into C# source text, written line by line to a
 * StreamWriter. For each field it emits metadata properties (bit mask or length, repetitions,
 * offset, constant flag, type), then the property that reads and writes the value. A field with
 * more than one repetition gets a nested `{name}__Int` class with an indexer and an `ItemArray`,
 * reached through a lazily created instance. A single field gets a plain property on the record.
 * The emitted code relies on names such as `_DB4Rec_{name}_Index`, `_DB4Rec_Flds` and the
 * `_DB4Rec_ms`/`_br`/`_bw` streams, which the generated record class must provide.
 */
namespace LANNOLOR.DB4CLR
{
	using System;
	using System.IO;
	using System.Collections;

	//------------------------------------------------------------------------

	public partial class DB4RecBuilder
	{
		/// <summary>
		/// Walks `cgi.flds` in order, so the generated members appear in field order. Every emitted
		/// member is tagged with `DB4RecordToolGendProp`, and the value property or indexer holder
		/// is also tagged with `DB4RecordField`.
		/// </summary>
		private static void GenProps(StreamWriter sw, ClassGenInfo cgi)
		{
			// Fully qualified record class name, used in the emitted code to cast the nested
			// class's `_Rec` back to the record so it can call the record's `_DB4Rec_Chk*`
			// helpers.
			string qcln = cgi.cd.strNS + "." + cgi.cd.strName;
			foreach (FldGenInfo fgi in cgi.flds)
			{
				// Fields flagged `bNoGenProp` get no metadata or value members at all.
				if (fgi.bNoGenProp)
					continue;
				if
				(
					fgi.type == DB4RecFldType.Boolean
					||
					fgi.type == DB4RecFldType.BooleanString
				)
				{
					// Boolean fields carry a negated mask in `nLth` instead of a length. A mask is
					// emitted only for a single occurrence, so a repeated Boolean field gets
					// neither a mask nor a length property.
					if (fgi.nReps < 2)
					{
						sw.WriteLine("\t\t[LANNOLOR.DB4CLR.DB4RecordToolGendProp]");
						// Writes `-nLth` in hex, for example `nLth = -8` gives `return 0x8;`.
						sw.WriteLine("\t\tpublic byte {0}__BitMask {{ get {{ return 0x{1:x}; }} }}", fgi.strName, -fgi.nLth);
					}
				}
				else
				{
					sw.WriteLine("\t\t[LANNOLOR.DB4CLR.DB4RecordToolGendProp]");
					// A ByteArray length is reported two less than `nLth`, for example 12 becomes
					// 10. Other types report `nLth` unchanged.
					sw.WriteLine("\t\tpublic int {0}__Length {{ get {{ return {1}; }} }}", fgi.strName, (fgi.type == DB4RecFldType.ByteArray) ? fgi.nLth - 2 : fgi.nLth);
				}
				sw.WriteLine("\t\t[LANNOLOR.DB4CLR.DB4RecordToolGendProp]");
				sw.WriteLine("\t\tpublic int {0}__Reps {{ get {{ return {1}; }} }}", fgi.strName, fgi.nReps);
				sw.WriteLine("\t\t[LANNOLOR.DB4CLR.DB4RecordToolGendProp]");
				sw.WriteLine("\t\tpublic int {0}__RecordOffset {{ get {{ return {1}; }} }}", fgi.strName, fgi.nOffset);
				sw.WriteLine("\t\t[LANNOLOR.DB4CLR.DB4RecordToolGendProp]");
				// True exactly when the field has a constant value (`oConst` is set). Constant
				// fields later get only getters.
				sw.WriteLine("\t\tpublic bool {0}__IsConstant {{ get {{ return {1}; }} }}", fgi.strName, (fgi.oConst != null) ? "true" : "false");
				string strType;
				// Enum types use `typeof` on the property type. Byte and char arrays report
				// `System.Array`. Every other type is looked up by name at run time with
				// `Type.GetType`.
				if ((fgi.type == DB4RecFldType.Enum) || (fgi.type == DB4RecFldType.EnumString))
					strType = "typeof(" + fgi.strPropType + ")";
				else if ((fgi.type == DB4RecFldType.ByteArray) || (fgi.type == DB4RecFldType.CharArray))
					strType = "System.Type.GetType(\"System.Array\")";
				else
					strType = "System.Type.GetType(\"" + fgi.strPropType + "\")";
				sw.WriteLine("\t\t[LANNOLOR.DB4CLR.DB4RecordToolGendProp]");
				sw.WriteLine("\t\tpublic System.Type {0}__Type {{ get {{ return {1}; }} }}\n", fgi.strName, strType);
				// Repeated fields get a nested class and an outer accessor property. Fields with
				// zero or one repetition take the scalar branch further down.
				if (fgi.nReps > 1)
				{
					sw.WriteLine("\t\t[LANNOLOR.DB4CLR.DB4RecordToolGendProp]");
					sw.WriteLine("\t\tpublic class {0}__Int", fgi.strName);
					sw.WriteLine("\t\t{");
					// The nested class keeps the record's field array, the field's index and the
					// record itself, so its members can reach the record's stream and
					// reader/writer.
					sw.WriteLine("\t\t\tinternal {0}__Int(LANNOLOR.DB4CLR.DB4Fld [] fa, int index, LANNOLOR.DB4CLR.IDB4Record rec)", fgi.strName);
					sw.WriteLine("\t\t\t{");
					sw.WriteLine("\t\t\t\t_FldIndex = index;");
					sw.WriteLine("\t\t\t\t_FldArray = fa;");
					sw.WriteLine("\t\t\t\t_Rec = rec;");
					sw.WriteLine("\t\t\t}");
					sw.WriteLine("\t\t\tprivate int _FldIndex;");
					sw.WriteLine("\t\t\tprivate LANNOLOR.DB4CLR.DB4Fld [] _FldArray;");
					sw.WriteLine("\t\t\tprivate LANNOLOR.DB4CLR.IDB4Record _Rec;\n");
					// Lookup members are written inside the nested class here, whereas scalar
					// fields get them at record level.
					GenLookups(fgi, sw);
					sw.WriteLine("\t\t\t[LANNOLOR.DB4CLR.DB4RecordToolGendProp]");
					sw.WriteLine("\t\t\tpublic object [] ItemArray");
					sw.WriteLine("\t\t\t{");
					sw.WriteLine("\t\t\t\tget");
					sw.WriteLine("\t\t\t\t{");
					// Every `ItemArray` read first runs the record's null-get check.
					sw.WriteLine("\t\t\t\t\t((" + qcln + ") _Rec)._DB4Rec_ChkNullGets();");
					switch (fgi.type)
					{
						case DB4RecFldType.Enum:
						case DB4RecFldType.EnumString:
						case DB4RecFldType.BooleanString:
							// Constant fields read their values from the field descriptor.
							// Otherwise they are read from the record's memory stream at the
							// field's offset, repetition count and length.
							if (fgi.oConst == null)
								sw.WriteLine("\t\t\t\t\tobject [] oa = LANNOLOR.DB4CLR.DB4.GetArrayVals(_FldArray[_DB4Rec_{0}_Index].nOffset, _FldArray[_DB4Rec_{0}_Index].nReps, _FldArray[_DB4Rec_{0}_Index].nLth, LANNOLOR.DB4CLR.DB4RecFldType.{1}, _Rec.MemStream, _Rec.BReader);", fgi.strName, FldTypeName(fgi.type));
							else
								sw.WriteLine("\t\t\t\t\tobject [] oa = LANNOLOR.DB4CLR.DB4.GetConstArrayVals(_FldArray[_DB4Rec_{0}_Index], LANNOLOR.DB4CLR.DB4RecFldType.{1});", fgi.strName, FldTypeName(fgi.type));
							switch (fgi.type)
							{
								case DB4RecFldType.EnumString:
									sw.WriteLine("\t\t\t\t\tfor (int i = 0; i < oa.Length; ++i)");
									// Maps each raw numeric value to its label through the
									// hashtable. The Convert method name is the base type without
									// its first seven characters, for example `System.Int32` gives
									// `ToInt32`.
									sw.WriteLine("\t\t\t\t\t\toa[i] = (string) _DB4Rec_ht{0}_Enum_Label_Values[System.Convert.To{1}(oa[i])];", fgi.strName, fgi.strEnumBaseType.Substring(7));
									sw.WriteLine("\t\t\t\t\treturn oa;");
									break;
								case DB4RecFldType.Enum:
									sw.WriteLine("\t\t\t\t\tfor (int i = 0; i < oa.Length; ++i)");
									// Boxes each raw value as the field's enum type.
									sw.WriteLine("\t\t\t\t\t\toa[i] = System.Enum.ToObject(typeof (" + fgi.strPropType + "), oa[i]);");
									sw.WriteLine("\t\t\t\t\treturn oa;");
									break;
								case DB4RecFldType.BooleanString:
									sw.WriteLine("\t\t\t\t\tfor (int i = 0; i < oa.Length; ++i)");
									sw.WriteLine("\t\t\t\t\t\tif ((bool) oa[i])");
									// Only the first string of the true and false lists is used to
									// show a stored bool.
									sw.WriteLine("\t\t\t\t\t\t\toa[i] = _DB4Rec_as{0}True[0];", fgi.strName);
									sw.WriteLine("\t\t\t\t\t\telse");
									sw.WriteLine("\t\t\t\t\t\t\toa[i] = _DB4Rec_as{0}False[0];\n", fgi.strName);
									sw.WriteLine("\t\t\t\t\treturn oa;");
									break;
							}
							break;
						default:
							if (fgi.oConst != null)
								sw.WriteLine("\t\t\t\t\treturn LANNOLOR.DB4CLR.DB4.GetConstArrayVals(_FldArray[_DB4Rec_{0}_Index], LANNOLOR.DB4CLR.DB4RecFldType.{1});", fgi.strName, FldTypeName(fgi.type));
							else
								sw.WriteLine("\t\t\t\t\treturn LANNOLOR.DB4CLR.DB4.GetArrayVals(_FldArray[_DB4Rec_{0}_Index].nOffset, _FldArray[_DB4Rec_{0}_Index].nReps, _FldArray[_DB4Rec_{0}_Index].nLth, LANNOLOR.DB4CLR.DB4RecFldType.{1}, _Rec.MemStream, _Rec.BReader);", fgi.strName, FldTypeName(fgi.type));
							break;
					}
					sw.WriteLine("\t\t\t\t}");
					// The setter exists only for non-constant fields, so a constant `ItemArray` is
					// read-only.
					if (fgi.oConst == null)
					{
						sw.WriteLine("\t\t\t\tset");
						sw.WriteLine("\t\t\t\t{");
						// Checks the record against the field's `nDeletedVerN` before writing.
						sw.WriteLine("\t\t\t\t\t((" + qcln + ") _Rec)._DB4Rec_ChkEmpty(_FldArray[_DB4Rec_{0}_Index].nDeletedVerN);", fgi.strName);
						switch (fgi.type)
						{
							case DB4RecFldType.EnumString:
								sw.WriteLine("\t\t\t\t\tobject [] oa = new object[value.Length];");
								sw.WriteLine("\t\t\t\t\tfor (int i = 0; i < oa.Length; ++i)");
								sw.WriteLine("\t\t\t\t\t{");
								// Reverse lookup: each label is compared by a linear scan of the
								// label table and replaced by its numeric key. If a label matches
								// no entry, the scan runs out and throws `InvEnumValue`.
								sw.WriteLine("\t\t\t\t\t\t{0} v = 0;", fgi.strEnumBaseType);
								sw.WriteLine("\t\t\t\t\t\tSystem.Collections.IDictionaryEnumerator e =");
								sw.WriteLine("\t\t\t\t\t\t_DB4Rec_ht{0}_Enum_Label_Values.GetEnumerator();", fgi.strName);
								sw.WriteLine("\t\t\t\t\t\tbool bMore = true;");
								sw.WriteLine("\t\t\t\t\t\twhile (bMore)");
								sw.WriteLine("\t\t\t\t\t\t{");
								sw.WriteLine("\t\t\t\t\t\t\tbMore = e.MoveNext();");
								sw.WriteLine("\t\t\t\t\t\t\tif (!bMore)");
								sw.WriteLine("\t\t\t\t\t\t\t\tthrow new LANNOLOR.DB4CLR.DB4Exception(LANNOLOR.DB4CLR.DB4.LookUpExpString(\"InvEnumValue\"));\n");
								sw.WriteLine("\t\t\t\t\t\t\tif ((string) e.Value == (string) value[i])");
								sw.WriteLine("\t\t\t\t\t\t\t{");
								sw.WriteLine("\t\t\t\t\t\t\t\tv = ({0}) e.Key;", fgi.strEnumBaseType);
								sw.WriteLine("\t\t\t\t\t\t\t\tbreak;");
								sw.WriteLine("\t\t\t\t\t\t\t}");
								sw.WriteLine("\t\t\t\t\t\t}");
								sw.WriteLine("\t\t\t\t\t\toa[i] = v;");
								sw.WriteLine("\t\t\t\t\t}");
								// Writes the converted numeric array back through the same
								// offset/reps/length addressing used by the getter.
								sw.WriteLine("\t\t\t\t\tLANNOLOR.DB4CLR.DB4.SetArrayVals(_FldArray[_DB4Rec_{0}_Index].nOffset, _FldArray[_DB4Rec_{0}_Index].nReps, _FldArray[_DB4Rec_{0}_Index].nLth, LANNOLOR.DB4CLR.DB4RecFldType.EnumString, _Rec.MemStream, _Rec.BReader, _Rec.BWriter, oa);", fgi.strName);
								break;
							case DB4RecFldType.BooleanString:
								sw.WriteLine("\t\t\t\t\tobject [] oaChgd = new object[value.Length];");
								sw.WriteLine("\t\t\t\t\tfor (int i = 0; i < oaChgd.Length; ++i)");
								sw.WriteLine("\t\t\t\t\t{");
								sw.WriteLine("\t\t\t\t\t\tbool b = false;");
								// Only the length of `sa` is used, to choose between the array
								// test and the single-string test.
								string [] sa = (fgi.bMatchTrueVal) ? fgi.saTrueVals : fgi.saFalseVals;
								// With `bMatchTrueVal`, an element becomes true when it appears
								// among the true strings. Otherwise it becomes true when it is
								// absent from the false strings, so any unknown string counts as
								// true. A list of one string is compared with `Object.Equals`
								// against the matching `_DB4Rec_str` field.
								if (sa.Length > 1)
									sw.WriteLine("\t\t\t\t\t\tif (System.Array.IndexOf(_DB4Rec_as{0}{1}, ((System.Array) value).GetValue(i), 0, _DB4Rec_as{0}{1}.Length) {2} 0)", fgi.strName, (fgi.bMatchTrueVal) ? "True" : "False", (fgi.bMatchTrueVal) ? ">=" : "<");
								else
									sw.WriteLine("\t\t\t\t\t\tif ({2}System.Object.Equals(_DB4Rec_str{0}{1}, ((System.Array) value).GetValue(i)))", fgi.strName, (fgi.bMatchTrueVal) ? "True" : "False", (fgi.bMatchTrueVal) ? "" : "!");
								sw.WriteLine("\t\t\t\t\t\t\tb = true;");
								// When both flags are set, a string that is in neither list throws
								// `InvBoolPropValue` instead of defaulting to false.
								if (fgi.bMatchFalseVal && fgi.bMatchTrueVal)
								{
									if (fgi.saFalseVals.Length > 1)
										sw.WriteLine("\t\t\t\t\t\telse if (System.Array.IndexOf(_DB4Rec_as{0}False, ((System.Array) value).GetValue(i), 0, _DB4Rec_as{0}False.Length) < 0)", fgi.strName);
									else
										sw.WriteLine("\t\t\t\t\t\telse if (!System.Object.Equals(_DB4Rec_str{0}False, ((System.Array) value).GetValue(i)))", fgi.strName);
									sw.WriteLine("\t\t\t\t\t\t\tthrow new LANNOLOR.DB4CLR.DB4Exception(LANNOLOR.DB4CLR.DB4.LookUpExpString(\"InvBoolPropValue\"));");
								}
								sw.WriteLine();
								sw.WriteLine("\t\t\t\t\t\toaChgd[i] = b;");
								sw.WriteLine("\t\t\t\t\t}");
								sw.WriteLine("\t\t\t\t\tLANNOLOR.DB4CLR.DB4.SetArrayVals(_FldArray[_DB4Rec_{0}_Index].nOffset, _FldArray[_DB4Rec_{0}_Index].nReps, _FldArray[_DB4Rec_{0}_Index].nLth, LANNOLOR.DB4CLR.DB4RecFldType.BooleanString, _Rec.MemStream, _Rec.BReader, _Rec.BWriter, oaChgd);", fgi.strName);
								break;
							default:
								sw.WriteLine("\t\t\t\t\tLANNOLOR.DB4CLR.DB4.SetArrayVals(_FldArray[_DB4Rec_{0}_Index].nOffset, _FldArray[_DB4Rec_{0}_Index].nReps, _FldArray[_DB4Rec_{0}_Index].nLth, LANNOLOR.DB4CLR.DB4RecFldType.{1}, _Rec.MemStream, _Rec.BReader, _Rec.BWriter, value);", fgi.strName, FldTypeName(fgi.type));
								break;
						}
						sw.WriteLine("\t\t\t\t}");
					}
					sw.WriteLine("\t\t\t}\n");
					sw.WriteLine("\t\t\t[LANNOLOR.DB4CLR.DB4RecordToolGendProp]");
					// The indexer's element type is the field's property type, checked against
					// `nReps` on reads of constant data.
					sw.WriteLine("\t\t\tpublic {0} this[int index]", fgi.strPropType);
					sw.WriteLine("\t\t\t{");
					if (fgi.oConst != null)
					{
						switch (fgi.type)
						{
							case DB4RecFldType.EnumString:
								sw.WriteLine("\t\t\t\tget");
								sw.WriteLine("\t\t\t\t{");
								sw.WriteLine("\t\t\t\t\tif (index < 0 || index >= _DB4Rec_Flds[_DB4Rec_{0}_Index].nReps)", fgi.strName);
								sw.WriteLine("\t\t\t\t\t\tthrow new System.IndexOutOfRangeException();");
								sw.WriteLine("\t\t\t\t\treturn (string) _DB4Rec_ht{0}_Enum_Label_Values[({1}) (((object []) _DB4Rec_Flds[_DB4Rec_{0}_Index].oConstData)[index])]; }}",
									fgi.strName, fgi.strEnumBaseType);
								break;
							case DB4RecFldType.BooleanString:
								sw.WriteLine("\t\t\t\tget");
								sw.WriteLine("\t\t\t\t{");
								sw.WriteLine("\t\t\t\t\tif (index < 0 || index >= _DB4Rec_Flds[_DB4Rec_{0}_Index].nReps)", fgi.strName);
								sw.WriteLine("\t\t\t\t\t\tthrow new System.IndexOutOfRangeException();");
								sw.WriteLine("\t\t\t\t\tif ((bool) ((object []) _DB4Rec_Flds[_DB4Rec_{0}_Index].oConstData)[index])", fgi.strName);
								sw.WriteLine("\t\t\t\t\t\treturn _DB4Rec_as{0}True[0];", fgi.strName);
								sw.WriteLine("\t\t\t\t\telse");
								sw.WriteLine("\t\t\t\t\t\treturn _DB4Rec_as{0}False[0];", fgi.strName);
								sw.WriteLine("\t\t\t\t}");
								break;
							default:
								sw.WriteLine("\t\t\t\tget");
								sw.WriteLine("\t\t\t\t{");
								sw.WriteLine("\t\t\t\t\tif (index < 0 || index >= _DB4Rec_Flds[_DB4Rec_{0}_Index].nReps)", fgi.strName);
								sw.WriteLine("\t\t\t\t\t\tthrow new System.IndexOutOfRangeException();");
								sw.WriteLine("\t\t\t\t\treturn ({0}) ((object []) _DB4Rec_Flds[_DB4Rec_{1}_Index].oConstData)[index]; }}", fgi.strPropType, fgi.strName);
								break;
						}
					}
					else
					{
						// The emitted code of both calls uses the nested class's own fields by
						// name; only the bool flag differs between them.
						GenPropertyCall(sw, fgi, false, "_FldArray", "_FldIndex", "_Rec.MemStream", "_Rec.BReader", "_Rec.BWriter", qcln);
						GenPropertyCall(sw, fgi, true, "_FldArray", "_FldIndex", "_Rec.MemStream", "_Rec.BReader", "_Rec.BWriter", qcln);
					}
					sw.WriteLine("\t\t\t}");
					sw.WriteLine("\t\t}\n");
					sw.WriteLine("\t\t[LANNOLOR.DB4CLR.DB4RecordField]");
					sw.WriteLine("\t\t[LANNOLOR.DB4CLR.DB4RecordToolGendProp]");
					// The outer property shares the field's name and exposes the nested class
					// instead of a value.
					sw.WriteLine("\t\tpublic {0}__Int {0}", fgi.strName);
					sw.WriteLine("\t\t{");
					sw.WriteLine("\t\t\tget");
					sw.WriteLine("\t\t\t{");
					// Creates the indexer object on first access and caches it in the record, so
					// later accesses return the same instance.
					sw.WriteLine("\t\t\t\tif (_DB4Rec_{0}_IndexerClass == null)", fgi.strName);
					sw.WriteLine("\t\t\t\t\t_DB4Rec_{0}_IndexerClass = new {0}__Int(RecordFieldArray, _DB4Rec_{0}_Index, this);\n", fgi.strName);
					sw.WriteLine("\t\t\t\treturn _DB4Rec_{0}_IndexerClass;", fgi.strName);
					sw.WriteLine("\t\t\t}");
					sw.WriteLine("\t\t}\n");
					// The cache field starts null and is filled only by the accessor above.
					sw.WriteLine("\t\tprivate {0}__Int _DB4Rec_{0}_IndexerClass = null;\n", fgi.strName);
				}
				else
				{
					// Single-occurrence fields get their lookup members directly on the record
					// class.
					GenLookups(fgi, sw);
					sw.WriteLine("\t\t[LANNOLOR.DB4CLR.DB4RecordField]");
					sw.WriteLine("\t\t[LANNOLOR.DB4CLR.DB4RecordToolGendProp]");
					sw.WriteLine("\t\tpublic {0} {1}", fgi.strPropType, fgi.strName);
					sw.WriteLine("\t\t{");
					// Constant scalar fields get only a getter that converts `oConstData`.
					// EnumString goes through the label table, BooleanString through the first
					// true/false string, and other types are cast.
					if (fgi.oConst != null)
					{
						switch (fgi.type)
						{
							case DB4RecFldType.EnumString:
								sw.WriteLine("\t\t\tget {{ return (string) _DB4Rec_ht{0}_Enum_Label_Values[({1})_DB4Rec_Flds[_DB4Rec_{0}_Index].oConstData]; }}", fgi.strName, fgi.strEnumBaseType);
								break;
							case DB4RecFldType.BooleanString:
								sw.WriteLine("\t\t\tget");
								sw.WriteLine("\t\t\t{");
								sw.WriteLine("\t\t\t\tif ((bool)_DB4Rec_Flds[_DB4Rec_{0}_Index].oConstData)", fgi.strName);
								sw.WriteLine("\t\t\t\t\treturn _DB4Rec_as{0}True[0];", fgi.strName);
								sw.WriteLine("\t\t\t\telse");
								sw.WriteLine("\t\t\t\t\treturn _DB4Rec_as{0}False[0];", fgi.strName);
								sw.WriteLine("\t\t\t}");
								break;
							default:
								sw.WriteLine("\t\t\tget {{ return ({0}) _DB4Rec_Flds[_DB4Rec_{1}_Index].oConstData; }}", fgi.strPropType, fgi.strName);
								break;
						}
					}
					else
					{
						// The non-constant scalar path passes the record's own field array, index
						// and stream/reader/writer names instead of the nested class's fields.
						string strIdxVar = "_DB4Rec_" + fgi.strName + "_Index";
						GenPropertyCall(sw, fgi, false, "_DB4Rec_Flds", strIdxVar, "_DB4Rec_ms", "_DB4Rec_br", "_DB4Rec_bw", qcln);
						GenPropertyCall(sw, fgi, true, "_DB4Rec_Flds", strIdxVar, "_DB4Rec_ms", "_DB4Rec_br", "_DB4Rec_bw", qcln);
					}
					sw.WriteLine("\t\t}");
					sw.WriteLine("\n");
				}
			}
		}

		/// <summary>
		/// Maps a full integral type name to a short name, for example `System.Int16` gives
		/// `Short`. Any other name, `System.UInt64` included, falls through to `&lt;Unknown&gt;`.
		/// </summary>
		private static string CvtEnumBaseType(string strEnumBaseType)
		{
			switch (strEnumBaseType)
			{
				case "System.SByte":
					return "SByte";
				case "System.Byte":
					return "Byte";
				case "System.Int16":
					return "Short";
				case "System.UInt16":
					return "UShort";
				case "System.Int32":
					return "Int";
				case "System.UInt32":
					return "UInt";
				case "System.Int64":
					return "Int64";
			}
			return "<Unknown>";
		}

		/// <summary>
		/// Adds one tab for repeated fields, matching the extra indentation of code emitted inside
		/// the nested `__Int` class.
		/// </summary>
		private static void AddTab(StreamWriter sw, FldGenInfo fgi)
		{
			if (fgi.nReps > 1)
				sw.Write("\t");
		}
	}
}
