/*
 * Reconciles the DB4Record classes compiled into an assembly with the field layouts persisted from
 * an earlier generation run, and rejects changes that would break stored records. For each
 * ClassGenInfo, reflection reads the fields carrying DB4RecFldAttribute into a working list and
 * checks them against the legacy type rules. They are then matched by name against the persisted
 * FldGenInfo array, and the unmatched leftovers are appended as new fields. ConstsSame decides
 * whether a matched field's constant is unchanged, normalizing enum and boolean strings, and
 * ChkBoolString is its lookup helper. Once every class merges, reserved names and overlapping
 * class line ranges are checked.
 */
using System;
using System.Collections;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Reflection;

namespace LANNOLOR.DB4CLR {
/// <summary>
/// DB4 Record generator
/// </summary>
public partial class DB4RecBuilder {
	/// <summary>
	/// Returns 0 when all classes pass, 2 on a rule violation, any nonzero code from AddSrcFld, or
	/// a positive code from AddNewField. It stops at the first failure, so ClassGenInfo entries
	/// handled earlier may already have been modified. strSrc and each class's start line are used
	/// for error messages and passed on to the helpers.
	/// </summary>
	private static int VerifyAndMergeFlds( ClassGenInfo[] genClasses, Assembly asm, string strSrc ) {
		foreach ( ClassGenInfo gci in genClasses ) {
			string strClassName;
			// Assembly.GetType needs the namespace-qualified name, so namespace N and class R are
			// looked up as "N.R"; with no namespace the bare class name is used.
			if ( gci.cd.strNS != null  &&  gci.cd.strNS.Length > 0 )
				strClassName = gci.cd.strNS + "." + gci.cd.strName;
			else
				strClassName = gci.cd.strName;
			Type type = asm.GetType( strClassName, false );
			// DeclaredOnly limits the scan to fields declared on this class itself, so inherited
			// fields are not picked up; both public and non-public instance fields are included.
			FieldInfo[] fia = type.GetFields( BindingFlags.DeclaredOnly | BindingFlags.Instance |
				BindingFlags.NonPublic | BindingFlags.Public );
			// Working list of source fields. Entries matched to persisted fields are removed
			// further down, so whatever remains after matching is treated as new.
			ArrayList alSrcFlds = new ArrayList();

			//  Search all fields in the class
			foreach ( FieldInfo fi in fia ) {
				//  Check for class type for which user declared DB4RecFldAttribute
				if ( fi.FieldType.IsEnum  ||  fi.FieldType.FullName == "LANNOLOR.DB4CLR.DB4RF" ) {
					//  Within each class find all attributes
					object[] oa = fi.GetCustomAttributes( typeof(DB4RecFldAttribute), false );
					// Only the first DB4RecFldAttribute is used if several are returned.
					if ( oa.Length > 0 ) {
						DB4RecFldAttribute fa = (DB4RecFldAttribute)oa[0];
						int nRet = AddSrcFld( fi, fa, alSrcFlds, strSrc, gci.cd.nLine );
						if ( nRet != 0 )
							return nRet;
						// The last list entry is taken as the field AddSrcFld has just appended.
						FldFromAssembly fld = (FldFromAssembly)alSrcFlds[alSrcFlds.Count-1];

						//  Check field type against legacy status
						if ( gci.bLegacy ) {
							// Legacy and non-legacy records allow different type sets: the legacy
							// branch refuses the boolean, enum, Unknown and DateTime kinds, while
							// the else branch refuses the two ASCII string kinds.
							if ( fld.fldAttr.FieldType == DB4RecFldType.Boolean  ||  fld.fldAttr.FieldType == DB4RecFldType.BooleanString  ||
								fld.fldAttr.FieldType == DB4RecFldType.Enum  ||  fld.fldAttr.FieldType == DB4RecFldType.EnumString  ||
								fld.fldAttr.FieldType == DB4RecFldType.Unknown  ||  fld.fldAttr.FieldType == DB4RecFldType.DateTime ) {
								Console.WriteLine( "Field {0} has type not allowed for legacy records.  Defined in class starting at {1}[{2}]",
									fld.strName, strSrc, gci.cd.nLine );
								return 2;
							}
						} else {
							if ( fld.fldAttr.FieldType == DB4RecFldType.ASCIIString  ||  fld.fldAttr.FieldType == DB4RecFldType.ASCIIStringZ ) {
								Console.WriteLine( "Field {0} has type only allowed for legacy records.  Defined in class starting at {1}[{2}]",
									fld.strName, strSrc, gci.cd.nLine );
								return 2;
							}
						}

						//  Check associated property for attribute usage to determine if
						//	a new property should be generated for this field.
						PropertyInfo pi = type.GetProperty( fld.strName, BindingFlags.DeclaredOnly | BindingFlags.Public |
							BindingFlags.Instance );
						// A same-named public property that carries either tool-generated
						// attribute can be regenerated. Any other such property sets bNoPropGen,
						// so no property is generated over it. With no such property, bNoPropGen
						// keeps its existing value.
						if ( pi != null ) {
							bool bGenned = false;
							foreach ( object o in pi.GetCustomAttributes( false ) )
								if ( o.GetType().Equals( typeof(DB4RecordToolGendAttribute) ) ||  o.GetType().Equals( typeof(DB4RecordToolGendPropAttribute) ) )
									bGenned = true;
							fld.bNoPropGen = !bGenned;
						}
					}
				}
			}
			// A class must yield at least one qualifying field, otherwise it is rejected.
			if ( alSrcFlds.Count <= 0 ) {
				Console.WriteLine( "No DB4RF fields found in class defined starting at {0}[{1}]",
					strSrc, gci.cd.nLine );
				return 2;
			}

			// Set by any deletion or addition of fields; it drives the version check at the end of
			// this class.
			bool bNewFlds = false;
			if ( gci.flds != null ) {
				// First pass looks for persisted fields no longer present in source. Key fields,
				// and any field of a legacy record, may not disappear. Other fields stay in the
				// array and are stamped with the current version in nDelVer instead of being
				// dropped.
				foreach ( DB4RecBuilder.FldGenInfo fgi in gci.flds ) {
					bool bFound = false;
					foreach ( FldFromAssembly ffa in alSrcFlds ) {
						if ( ffa.strName == fgi.strName ) {
							bFound = true;
							break;
						}
					}
					if ( !bFound ) {
						if ( fgi.nKeyFld != 0 ) {
							Console.WriteLine( "Key Field {0} was deleted from source code.  Key fields can't be deleted.  Class defined starting at {1}[{2}]",
								fgi.strName, strSrc, gci.cd.nLine );
							return 2;
						} else {
							if ( gci.bLegacy ) {
								Console.WriteLine( "Field {0} was deleted from source code.  Not allowed in Legacy records.  Class defined starting at {1}[{2}]",
									fgi.strName, strSrc, gci.cd.nLine );
								return 2;
							}
							// A field already marked deleted is no new change, so it neither sets
							// bNewFlds nor overwrites the version in which it was deleted.
							if ( fgi.nDelVer != 0 )  //  Field was already deleted in a previous version
								continue;
							bNewFlds = true;
							fgi.nDelVer = gci.nVersion;
						}
					}
				}
			}
			// Second pass matches each source field with a persisted field by name. The index
			// advances only when no match is found, because a match removes element i and shifts
			// the next one into its place. For example, with [A,B,C] where only B is persisted,
			// the list ends as [A,C].
			for ( int i = 0; i < alSrcFlds.Count; ) {
				FldFromAssembly fldFromSrc = (FldFromAssembly)alSrcFlds[i];

				//  Check if this field was found in persisted record
				bool bFound = false;
				if ( gci.flds != null ) {
					foreach ( DB4RecBuilder.FldGenInfo fldFromPersist in gci.flds ) {
						// A matched field must keep its key number, type, repetition count, length
						// and constant value; any difference returns 2.
						if ( fldFromSrc.strName == fldFromPersist.strName ) {
							//  If found key fld numbers must match
							if ( fldFromSrc.nKeyFld != fldFromPersist.nKeyFld ) {
								Console.WriteLine( "Key field number changed for field {0} in class defined starting at {1}[{2}]",
									fldFromSrc.strName, strSrc, gci.cd.nLine );
								return 2;
							}
							//  If found source type must match (this allows bool <-> string)
							bool bTypesOK = false;
							// Boolean and BooleanString are accepted for each other, as are Enum
							// and EnumString; any other type difference fails the check below.
							if ( fldFromSrc.fldAttr.FieldType == DB4RecFldType.Boolean  &&
								fldFromPersist.type == DB4RecFldType.BooleanString )
								bTypesOK = true;
							if ( fldFromSrc.fldAttr.FieldType == DB4RecFldType.BooleanString  &&
								fldFromPersist.type == DB4RecFldType.Boolean )
								bTypesOK = true;
							if ( fldFromSrc.fldAttr.FieldType == DB4RecFldType.Enum &&
								fldFromPersist.type == DB4RecFldType.EnumString )
								bTypesOK = true;
							if ( fldFromSrc.fldAttr.FieldType == DB4RecFldType.EnumString &&
								fldFromPersist.type == DB4RecFldType.Enum )
								bTypesOK = true;
							if ( !bTypesOK && fldFromSrc.fldAttr.FieldType != fldFromPersist.type ) {
								Console.WriteLine( "Type of field {0} changed in class defined starting at {1}[{2}]",
									fldFromSrc.strName, strSrc, gci.cd.nLine );
								return 2;
							}
							//  Length and reps can't change - EXCEPT - for bit fields length is irrevelent
							if ( fldFromPersist.nReps != fldFromSrc.nReps ) {
								// A repetition change is allowed only for non-legacy Boolean or
								// BooleanString fields that already had more than one rep, that
								// grow, and whose DB4.BytesOfBits result stays the same. For
								// example, 4 reps growing to 6 passes only if BytesOfBits(4)
								// equals BytesOfBits(6), and shrinking always fails.
								bool bFail = true;
								if ( fldFromPersist.type == DB4RecFldType.Boolean  ||  fldFromPersist.type == DB4RecFldType.BooleanString ) {
									if ( !gci.bLegacy  &&  fldFromPersist.nReps > 1  &&  fldFromSrc.nReps > fldFromPersist.nReps  &&
										DB4.BytesOfBits( fldFromPersist.nReps ) == DB4.BytesOfBits( fldFromSrc.nReps ) )
										bFail = false;
								}
								if ( bFail ) {
									Console.WriteLine( "Number of repetitions for field {0} changed in class defined starting at {1}[{2}]",
										fldFromSrc.strName, strSrc, gci.cd.nLine );
									return 2;
								}
							}
							// Length is compared only for single-rep, non-boolean fields. The
							// persisted nLth is compared with the source nLen.
							if ( fldFromPersist.nReps < 2  &&  fldFromPersist.type != DB4RecFldType.Boolean  &&
								fldFromPersist.type != DB4RecFldType.BooleanString  &&
								fldFromPersist.nLth != fldFromSrc.nLen ) {
								Console.WriteLine( "Length of field {0} changed in class defined starting at {1}[{2}]",
									fldFromSrc.strName, strSrc, gci.cd.nLine );
								return 2;
							}
							//  Don't allow constant value to change
							if ( !ConstsSame( fldFromSrc, fldFromPersist, asm ) ) {
								Console.WriteLine( "Constant value changed on field {0} in class defined starting at {1}[{2}]",
									fldFromSrc.strName, strSrc, gci.cd.nLine );
								return 2;
							}

							//  Found field OK.  Copy stuff that might change and remove from list
							fldFromPersist.nDelVer = 0;
							// Clearing nDelVer above revives a same-named field that had been
							// marked deleted. These assignments take over the settings that may
							// change between builds, including the type within the allowed pairs
							// and nReps within the allowed bit growth.
							fldFromPersist.strInitFunc = fldFromSrc.strInitFunc;
							fldFromPersist.oConst = fldFromSrc.oConst;
							fldFromPersist.strTableColName = fldFromSrc.strTableName;
							fldFromPersist.strTableColCaption = fldFromSrc.strTableCaption;
							fldFromPersist.type = fldFromSrc.fldAttr.FieldType;
							fldFromPersist.bNoGenProp = fldFromSrc.bNoPropGen;
							fldFromPersist.bMatchTrueVal = fldFromSrc.bMatchTrueValue;
							fldFromPersist.bMatchFalseVal = fldFromSrc.bMatchFalseValue;
							fldFromPersist.saTrueVals = fldFromSrc.astrTrueValues;
							fldFromPersist.saFalseVals = fldFromSrc.astrFalseValues;
							fldFromPersist.strEnumBaseType = fldFromSrc.strEnumBaseType;
							fldFromPersist.strEnumType = fldFromSrc.strEnumType;
							fldFromPersist.strFullEnumType = fldFromSrc.strFullEnumType;
							fldFromPersist.enumVals = fldFromSrc.enumValues;
							fldFromPersist.strPropType = fldFromSrc.strPropType;
							fldFromPersist.strSourceName = fldFromSrc.strSourceName;
							fldFromPersist.nReps = fldFromSrc.nReps;

							// Removing the matched entry leaves only unmatched source fields in
							// the list; break stops the search because a match has been handled.
							alSrcFlds.RemoveAt( i );
							bFound = true;
							break;
						}
					}
				}

				//  Fields not previously persisted stay in the list
				if ( !bFound )
					i++;
			}
			// Entries still in the list are new fields. A legacy record accepts them only when it
			// has not been generated before.
			if ( alSrcFlds.Count > 0 ) {
				if ( gci.bLegacy  &&  gci.bPrevGend ) {
					Console.WriteLine( "Field(s) were added in source code.  Not allowed in legacy records.  Class defined starting at {0}[{1}]",
						strSrc, gci.cd.nLine );
					return 2;
				}
				bNewFlds = true;

				//  Make new array out of existing and new items.  Append new items to end, in order encountered.
				int nLth = 0;
				if ( gci.flds != null )
					nLth = gci.flds.Length;
				// The array grows to hold the new fields after the existing ones. Persisted fields
				// keep their positions, and the added slots start out null.
				FldGenInfo[] newFgiA = new FldGenInfo[nLth + alSrcFlds.Count];
				if ( gci.flds == null )
					gci.flds = newFgiA;
				else {
					gci.flds.CopyTo( newFgiA, 0 );
					gci.flds = newFgiA;
				}

				//  Add new fields to this persisted record
				if ( !gci.bPrevGend ) {
					// First generation of this class: the version is raised to at least 1, the
					// record name defaults to the class name, and a negative nExtraBytes becomes
					// 50. Counts and lengths are zeroed so they can be rebuilt as fields are
					// added.
					if ( gci.nVersion < 1 )
						gci.nVersion = 1;
					gci.nKeyFlds = 0;
					gci.nKeyLth = 0;
					if ( gci.strRecName == null )
						gci.strRecName = gci.cd.strName;
					if ( gci.nExtraBytes < 0 )
						gci.nExtraBytes = 50;
					gci.nFlds = 0;
					gci.uBits = 0;
					gci.nRecLth = 0;

					ArrayList alKeys = new ArrayList();
					// Key fields are moved into their own list so they are added before the
					// ordinary fields.
					for ( int i = 0; i < alSrcFlds.Count;  ) {
						FldFromAssembly fld = (FldFromAssembly)alSrcFlds[i];
						if ( fld.nKeyFld > 0 ) {
							alKeys.Add( fld );
							alSrcFlds.RemoveAt( i );
						} else
							i++;
					}
					if ( alKeys.Count < 1 ) {
						Console.WriteLine( "At least one key field is required on a DB4Record.  Class {0} defined starting at {1}[{2}]",
							gci.cd.strName, strSrc, gci.cd.nLine );
						return 2;
					}
					// Sorting uses FldFromAssembly's own comparison. The loop then requires the
					// sorted key numbers to read 1,2,3 and so on, so keys 1,3 or 1,1 fail on the
					// second entry.
					alKeys.Sort();
					short nKeyFld = 1;
					foreach ( FldFromAssembly fld in alKeys ) {
						if ( nKeyFld != fld.nKeyFld ) {
							Console.WriteLine( "Key Field Numbers must start with 1 and must monotonically increase. Class {0} defined starting at {1}[{2}]",
								gci.cd.strName, strSrc, gci.cd.nLine );
							return 2;
						}
						nKeyFld++;

						int nRet;
						// Only a positive return from AddNewField ends the merge.
						if ( ( nRet = AddNewField( gci, fld, strSrc, gci.cd.nLine, asm ) ) > 0 )
							return nRet;
						// Each key adds length times reps to the key length; a 4-byte field with 3
						// reps adds 12.
						gci.nKeyLth += (short)(fld.nLen * fld.nReps);
						gci.nKeyFlds++;
					}
					// Non-legacy records add 2 bytes to the record length once the keys are in
					// place.
					if ( !gci.bLegacy )
						gci.nRecLth += 2;
				}
				// Ordinary new fields follow. On a first generation the key fields have already
				// been moved out, so a key number reaching this loop means a key was added to an
				// existing record, which is refused.
				foreach ( FldFromAssembly fld in alSrcFlds ) {
					if ( fld.nKeyFld != 0 ) {
						Console.WriteLine( "New Key Fields may not be added to existing records.  Class {0} defined starting at {1}[{2}]",
							gci.cd.strName, strSrc, gci.cd.nLine );
						return 2;
					}
					int nRet;
					if ( ( nRet = AddNewField( gci, fld, strSrc, gci.cd.nLine, asm) ) > 0 )
						return nRet;
				}
			}

			//  Verify version incriment if fields were added, numbered, or deleted from Persisted DB4Record and not first time
			if ( bNewFlds  &&  gci.bPrevGend  &&  !gci.bLegacy  &&  gci.nVersion != ( gci.nVersionFromPersisted + 1 ) ) {
				// For an existing non-legacy record, any added or deleted field requires a version
				// exactly one above the persisted one, so persisted version 3 needs 4. Unchanged
				// layouts skip this check.
				Console.WriteLine( "Fields added or deleted from existing record.  Version # must be increased by 1.  Class {0} defined starting at {1}[{2}]",
					gci.cd.strName, strSrc, gci.cd.nLine );
				return 2;
			}
		}  //  End record loop

		//  Verify that new fields don't conflict with reserved names of int for multiple repetition fields
		foreach ( ClassGenInfo gci in genClasses ) {
			// Runs after every class has merged, so fields marked deleted are checked too. A field
			// with more than one rep reserves its name plus "__Int", and no other field in the
			// class may use that name.
			for ( int f = 0;  f < gci.flds.Length;  f++ ) {
				FldGenInfo fld = gci.flds[f];
				if ( fld.nReps > 1 )
					for ( int fc = 0;  fc < gci.flds.Length;  fc++ ) {
						if ( f != fc )
							if ( ( fld.strName + "__Int" ) == gci.flds[fc].strName ) {
								Console.WriteLine( "Field name {0} conficts with a reserved class name.  Class {1} defined starting at {2}[{3}]",
									gci.flds[fc].strName, gci.cd.strName, strSrc, gci.cd.nLine );
								return 2;
							}
					}
			}
		}

		//  Verify records don't overlap
		Array.Sort( genClasses );
		int nLastEndLine = genClasses[0].cd.nEndLine;
		for ( int i = 1; i < genClasses.Length; i++ ) {
			if ( genClasses[i].cd.nLine < nLastEndLine + 1 ) {
				Console.WriteLine( "DB4Record class {0} overlaps previous DB4Record class.  This is not supported.  Class defined starting at {1}[{2}]",
					genClasses[i].cd.strName, strSrc, genClasses[i].cd.nLine );
				return 2;
			}
			nLastEndLine = genClasses[i].cd.nEndLine;
		}

		return 0;
	}

	/// <summary>
	/// Picks a comparison by type and repetition count. Both null counts as equal, and only one
	/// null as different. Single simple values compare as text, arrays element by element, and
	/// DateTime and byte values by value. For EnumString and BooleanString a successful match
	/// writes the converted source value back into asmFld.oConst.
	/// </summary>
	private static bool ConstsSame( FldFromAssembly asmFld, FldGenInfo genFld, Assembly asm ) {
		if ( asmFld.oConst == null  &&  genFld.oConst == null )
			return true;
		if ( asmFld.oConst != null  &&  genFld.oConst == null )
			return false;
		if ( asmFld.oConst == null  &&  genFld.oConst != null )
			return false;

		//  Handle special cases where box change is all that's required - primitive type being first obvious one
		if ( asmFld.nReps < 2  &&  asmFld.fldAttr.FieldType != DB4RecFldType.DateTime && asmFld.fldAttr.FieldType != DB4RecFldType.CharArray && asmFld.fldAttr.FieldType != DB4RecFldType.ByteArray && genFld.type != DB4RecFldType.EnumString && genFld.type != DB4RecFldType.BooleanString ) {
			if ( asmFld.oConst.ToString() == genFld.oConst.ToString() )
				return true;
			return false;
		}

		//  ASCII string values are different boxed based on whether single string or multiple
		if ( asmFld.fldAttr.FieldType != DB4RecFldType.DateTime && asmFld.fldAttr.FieldType != DB4RecFldType.CharArray && asmFld.fldAttr.FieldType != DB4RecFldType.ByteArray && asmFld.fldAttr.FieldType != DB4RecFldType.EnumString && asmFld.fldAttr.FieldType != DB4RecFldType.BooleanString && genFld.type != DB4RecFldType.EnumString && genFld.type != DB4RecFldType.BooleanString ) {
			// Multi-rep values of simple types are arrays: lengths must match, then each element's
			// text is compared.
			if ( ((Array)asmFld.oConst).Length != ((Array)genFld.oConst).Length )
				return false;
			for ( int i = 0; i < asmFld.nReps; i++ ) {
				if ( ((Array)asmFld.oConst).GetValue(i).ToString() != ((Array)genFld.oConst).GetValue(i).ToString() )
					return false;
			}
			return true;
		}

		//  Date times need DateTime class not the base enum.
		if ( genFld.type == DB4RecFldType.DateTime  &&  asmFld.nReps < 2 ) {
			// A single DateTime matches only when both sides are boxed DateTime values and are
			// equal.
			if ( asmFld.oConst is DateTime  &&  genFld.oConst is DateTime ) {
				DateTime dtTime = (DateTime)asmFld.oConst;
				DateTime dtSaved = (DateTime)genFld.oConst;
				if ( dtTime == dtSaved )
					return true;
			}
			return false;
		}
		if ( genFld.type == DB4RecFldType.DateTime ) {
			if ( ((Array)genFld.oConst).Length != ((Array)asmFld.oConst).Length )
				return false;
			object dtTime = null, dtSaved = null;
			for ( int i = 0; i < asmFld.nReps; i++ ) {
				// A true return from RecHelper.GetDateTimeFromAttr is treated as failure here and
				// ends the comparison with false.
				if ( RecHelper.GetDateTimeFromAttr( ref dtTime, ((Array)asmFld.oConst).GetValue(i) ) )
					return false;
				if ( RecHelper.GetDateTimeFromAttr( ref dtSaved, ((Array)genFld.oConst).GetValue(i) ) )
					return false;
				if ( ((DateTime)dtTime) != ((DateTime)dtSaved) )
					return false;
			}
			return true;
		}

		//  Byte arrays
		if ( genFld.type == DB4RecFldType.ByteArray &&  genFld.nReps < 2 ) {
			// A single-rep byte-array constant is one byte[] and is compared byte by byte; with
			// multiple reps each element is its own byte[].
			byte[] baConst = asmFld.oConst as byte[];
			byte[] baSaved = genFld.oConst as byte[];
			if ( baConst == null  ||  baSaved == null )
				return false;
			if ( baConst.Length != baSaved.Length )
				return false;
			for ( int i = 0;  i < baConst.Length;  i++ )
				if ( baConst[i] != baSaved[i] )
					return false;
			return true;
		}
		if ( genFld.type == DB4RecFldType.ByteArray ) {
			if ( ((Array)genFld.oConst).Length != ((Array)asmFld.oConst).Length )
				return false;
			for ( int i = 0;  i < genFld.nReps;  i++ ) {
				byte[] baConst = ((Array)genFld.oConst).GetValue(i) as byte[];
				byte[] baSaved = ((Array)asmFld.oConst).GetValue(i) as byte[];
				if ( baConst == null  ||  baSaved == null )
					return false;
				if ( baConst.Length != baSaved.Length )
					return false;
				for ( int j = 0;  j < baConst.Length;  j++ )
					if ( baConst[j] != baSaved[j] )
						return false;
			}
			return true;
		}

		//  String enums
		if ( genFld.type == DB4RecFldType.EnumString ) {
			// The saved value is compared as text. A source string is mapped to an enum by finding
			// the asmFld.enumValues entry whose value equals it and passing that entry's key to
			// Enum.ToObject. The enum's ToString must then equal the saved text. A string with no
			// matching entry fails.
			object[] oaNewEnums = new object[asmFld.nReps];
			if ( asmFld.nReps < 2 )
				oaNewEnums[0] = asmFld.oConst;
			else
				Array.Copy( (Array)asmFld.oConst, oaNewEnums, asmFld.nReps );
			for ( int i = 0;  i < asmFld.nReps;  i++ ) {
				string strValSaved = null;
				if ( asmFld.nReps < 2 )
					strValSaved = genFld.oConst.ToString();
				else
					strValSaved = ((Array)genFld.oConst).GetValue(i).ToString();

				//  Convert string to enum if possible
				object eoNew = null;
				if ( oaNewEnums[i] is string ) {
					IDictionaryEnumerator ide = asmFld.enumValues.GetEnumerator();
					bool b = true, bFound = false;
					while ( b ) {
						b = ide.MoveNext();
						if ( !b )  //  If end of items then we couldn't find the string and therefore can't make the enum stable.
							return false;
						if ( (string)oaNewEnums[i] == (string)ide.Value ) {
							eoNew = Enum.ToObject( asm.GetType( asmFld.strFullEnumType ), ide.Key );
							bFound = true;
							break;
						}
					}
					if ( !bFound )
						return false;
				} else
					eoNew = oaNewEnums[i];

				//  Now convert enum to string and compare with string saved on last build
				if ( eoNew.ToString() != strValSaved )
					return false;
				oaNewEnums[i] = eoNew;
			}
			// The converted enum objects are written back, so the caller copies enum values rather
			// than strings into the persisted field.
			if ( asmFld.nReps < 2 )
				asmFld.oConst = oaNewEnums[0];
			else
				asmFld.oConst = oaNewEnums;
			return true;
		}

		//  String Booleans
		if ( genFld.type == DB4RecFldType.BooleanString ) {
			// Source strings become true or false by lookup in the field's true values first, then
			// its false values, and a string in neither list fails. Values that are not strings go
			// through Convert.ToBoolean, and an exception counts as a mismatch. The saved constant
			// is read as bool or bool[].
			object[] oaNewVals = new object[asmFld.nReps];
			if ( asmFld.nReps < 2 )
				oaNewVals[0] = asmFld.oConst;
			else
				Array.Copy( (Array)asmFld.oConst, oaNewVals, asmFld.nReps );
			for ( int i = 0;  i < asmFld.nReps;  i++ ) {
				bool bSaved = false;
				if ( asmFld.nReps < 2 )
					bSaved = (bool)genFld.oConst;
				else
					bSaved = ((bool[])genFld.oConst)[i];

				//  Convert string to boolean if possible
				bool bNew = false;
				if ( !(oaNewVals[i] is string) ) {
					try {
						bNew = Convert.ToBoolean( oaNewVals[i] );
					} catch ( Exception ) {
						return false;
					}
				} else {
					if ( ChkBoolString( (string)oaNewVals[i], asmFld.astrTrueValues ) )
						bNew = true;
					else if ( ChkBoolString( (string)oaNewVals[i], asmFld.astrFalseValues ) )
						bNew = false;
					else
						return false;
				}

				//  Now compare boolean from new to boolean saved
				if ( bNew != bSaved )
					return false; 

				// Keeps the converted bool so the write-back below stores booleans in place of
				// strings.
				oaNewVals[i] = bNew;
			}
			if ( asmFld.nReps < 2 )
				asmFld.oConst = oaNewVals[0];
			else
				asmFld.oConst = oaNewVals;
			return true;
		}

		//  Can't compare other types
		if ( genFld.type != DB4RecFldType.CharArray )
			return false;

		//  ASCII string values are different boxed based on whether single or not
		if ( genFld.nReps < 2 ) {
			// Single-rep CharArray constants must both be strings and must be equal.
			string strConst = asmFld.oConst as string;
			string strSaved = genFld.oConst as string;
			if ( strConst == null  ||  strSaved == null )
				return false;
			if ( strConst != strSaved )
				return false;
			return true;
		}
		// Multi-rep CharArray constants must have the same length and match element by element as
		// strings.
		if ( ((Array)genFld.oConst).Length != ((Array)asmFld.oConst).Length )
			return false;
		for ( int i = 0; i < genFld.nReps; i++ ) {
			string strConst = ((Array)asmFld.oConst).GetValue(i) as string;
			string strSaved = ((Array)genFld.oConst).GetValue(i) as string;
			if ( strConst == null  ||  strSaved == null )
				return false;
			if ( strConst != strSaved )
				return false;
		}
		return true;
	}

	/// <summary>
	/// Exact, case-sensitive match of strVal against any entry; an empty list yields false.
	/// </summary>
	private static bool ChkBoolString( string strVal, string[] astrValues ) {
		foreach ( string strTrueValue in astrValues )
			if ( strVal == strTrueValue )
				return true;
		return false;
	}
}
}
