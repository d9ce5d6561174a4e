using System;
using System.Collections;

namespace LANNOLOR.DB4CLR 
{
	internal class RecHelper
	{
		/// <summary>
		/// Builds a DateTime into constObj from a short[] holding year, month and day, plus
		/// optional hour, minute, second and millisecond. Returns true on error. For example, a
		/// 5-element array sets hour and minute, and seconds and milliseconds become 0. A value
		/// that is not a short[] is not an error and leaves constObj unchanged. On error constObj
		/// also keeps what it held.
		/// </summary>
		internal static bool GetDateTimeFromAttr (ref object constObj, object value)
		{
			if (!(value is short []))
				return false;
			short [] vals = (short [])value;
			if (vals.Length < 3 || vals.Length > 7)
				// expected year, month, day minimum
				return true;

			int nHr = (vals.Length > 3 ? vals[3] : 0);
			int nMin = (vals.Length > 4 ? vals[4] : 0);
			int nSec = (vals.Length > 5 ? vals[5] : 0);
			int nMilli = (vals.Length > 6 ? vals[6] : 0);
			try {
				constObj = new System.DateTime (vals[0], vals[1], vals[2], nHr, nMin, nSec, nMilli);
			}
			catch (System.ArgumentOutOfRangeException) {
				return true;
			}
			catch (System.ArgumentException) {
				return true;
			}
			return false;
		}
	}
    /// <summary>
	/// Attribute for Record Field in RecordTool object (structure)
	/// with persist members.
	/// The RecordTool will parse these attributes and create a record
	/// DLL with field accessors (and TSQL calls...). 
	/// Use DB4RecordPersistRecInfo and DB4RecordElemAttribute for persisting
	/// this wrapper object.
	/// @see OKL4Record for an example of how to use this
	/// </summary>
	[AttributeUsage (AttributeTargets.Field)]
	public sealed class DB4RecFldAttribute : Attribute
	{
		DB4RecFldType	_type;
		short			_lth = -1; // field length
		string			_name = null;
		short			_reps = 1;
		object			_constObj = null;
		bool			_bConst = false;
		string			_init = null;
		string			_tableStr = null;
		string			_tableCaption = null;
		short			_keyNumb = 0;
		bool			_bMatchTrueString = false;
		bool			_bMatchFalseString = false;
		bool			_constDateTimeError = false;

		public DB4RecFldAttribute(DB4RecFldType type)
		{
			_type = type;
		}

		/// <summary>
		/// Form whose type is given by the RecFldType named property.
		/// </summary>
		public DB4RecFldAttribute()
		{
		}

		public DB4RecFldType RecFldType
		{
			get { return _type; }
			set { _type = value; }
		}

		/// <summary>
		/// optional parameter, defaults to -1, which means need to look it up
		/// </summary>
		public short Length
		{
			get { return _lth; }
			set { _lth = value; }
		}

		public short Reps
		{
			set { _reps = value; }
			get { return _reps; }
		}

		public DB4RecFldType FieldType
		{
			get { return _type; }
		}

		public string FieldName
		{
			set { _name = value; }
			get { return _name; }
		}

		public bool ConstField
		{
			get { return _bConst; }
		}

		public object ConstValue
		{
			get { return _constObj; }
			set 
			{
				// ConstField becomes true even when the value is null or the DateTime conversion
				// fails.
				_bConst = true;
				// special cast for DateTime
				if (_type == DB4RecFldType.DateTime)
				{
					// The raw value is stored first so that it remains if the conversion fails,
					// and ErrOnConstDateTime then reports the error.
					_constObj = value;
					_constDateTimeError = RecHelper.GetDateTimeFromAttr (ref _constObj, value);
				}
				else
				{
					_constDateTimeError = false;
					_constObj = value;
				}
			}
		}

		public string CustomInit 
		{
			get { return _init; }
			set { _init = value; }
		}

		public string TableName
		{
			get { return _tableStr; }
			set { _tableStr = value; }
		}

		public string TableCaption
		{
			get { return _tableCaption; }
			set { _tableCaption = value; }
		}

		public short KeyFieldNumber
		{
			get { return _keyNumb; }
			set { _keyNumb = value; }
		}

		public bool MatchTrueValue
		{
			set 
			{ 
				// Only BooleanString fields keep this flag. For any other type the setter does
				// nothing and the getter returns false. The type comes from the constructor, so it
				// is known before any named property is applied.
				if (_type != DB4RecFldType.BooleanString)
					return;
				_bMatchTrueString = value; 
			}
			get 
			{ 
				if (_type != DB4RecFldType.BooleanString)
					return false;
				return _bMatchTrueString; 
			}
		}

		public bool MatchFalseValue
		{
			set 
			{ 
				if (_type != DB4RecFldType.BooleanString)
					return;
				_bMatchFalseString = value; 
			}
			get 
			{ 
				if (_type != DB4RecFldType.BooleanString)
					return false;
				return _bMatchFalseString; 
			}
		}

		public bool ErrOnConstDateTime
		{
			get { return _constDateTimeError; }
		}
	}
	/// <summary>
	/// Byte value for Else field in Super boolean string
	/// </summary>
	public class TrueFalseStringValueAttribute: Attribute
	{
		string _strValue;
		bool _bPrimary;

		protected TrueFalseStringValueAttribute (string strValue)
		{
			_strValue = strValue;
		}

		public bool PrimaryValue
		{
			get { return _bPrimary; }
			set { _bPrimary = value; }
		}

		public string Value
		{
			get { return _strValue; }
		}
	}

	/// <summary>
	/// Byte value for Else field in Super boolean string
	/// </summary>
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
	public sealed class TrueStringValueAttribute: TrueFalseStringValueAttribute
	{
		public TrueStringValueAttribute (string strValue)
			: base (strValue)
		{
		}
	}

	/// <summary>
	/// Byte value for Else field in Super boolean string
	/// </summary>
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
	public sealed class FalseStringValueAttribute: TrueFalseStringValueAttribute
	{
		public FalseStringValueAttribute (string strValue)
			: base (strValue)
		{
		}
	}
	/// <summary>
	/// Byte value for Else field in Super boolean string
	/// </summary>
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
	public sealed class EnumStringValueAttribute: Attribute
	{
		// values we need in the record tool
		string _strVal;
		long _nVal;

		public EnumStringValueAttribute (long nVal, string strVal)
		{
			_nVal = nVal;
			_strVal = strVal;
		}

		public string StringValue
		{
			get { return _strVal; }
		}

		public long EnumValue
		{
			get { return _nVal; }
		}
	}

	/// <summary>
	/// Attribute to declare as the class or struct as a DB4 wrapper
	/// 
	/// Use DB4Record key external object to open, close, etc 
	/// 
	/// Note that there is no interface in the managed code because polymorphism
	/// rules preclude declaring static methods as part of an interface.  Since the
	/// wrapper class is generated there is no import of this code into the project
	/// </summary>
	[AttributeUsage (AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property)]
	public sealed class DB4RecordToolGendAttribute : Attribute
	{
		public DB4RecordToolGendAttribute ()
		{
		}
	}

	/// <summary>
	/// Attribute to declare what properties the RecordTool should spin off as first class
	/// properties on the managed side.  Designed for SQL client use.  User fields will
	/// be automatically exposed as properties
	/// 
	/// These fields and properties and constructors are *VERY* important to the DB4 record
	/// tool-generated code.  All static variables begin with T_ (they're all read/only)
	/// Managed records / structs all start with R_
	///		R_Rec_Offset (all records)
	///		R_Name_Offset (all names)
	///		R_Stat_Offset (all stats)
	///		R_Lth (varying, per object)
	/// Constructors:
	///		DB4RecordTool_CTR_LTH_NOK (int, char, int) -- var length, no keys
	///		DB4RecordTool_CTR_LTH_WK (int, num_keys, char, int) -- vary length, with keys
	/// </summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Property)]
	public sealed class DB4RecordToolGendPropAttribute : Attribute
	{
		public DB4RecordToolGendPropAttribute ()
		{
		}

		/// <summary>
		/// Forms that also carry the generated value and a flag; the tool reads neither.
		/// </summary>
		public DB4RecordToolGendPropAttribute (bool bGend)
		{
		}

		public DB4RecordToolGendPropAttribute (object oValue, bool bGend)
		{
		}
	}


	/// <summary>
	/// Attribute for Record Field in RecordTool object (structure)
	/// with persist members.
	/// The RecordTool will parse these attributes and create a record
	/// DLL with field accessors (and TSQL calls...). 
	/// Use DB4RecordPersistRecInfo and DB4RecordElemAttribute for persisting
	/// this wrapper object
	/// </summary>
	[AttributeUsage (AttributeTargets.Property)]
	public sealed class DB4RecordFieldAttribute : Attribute
	{
		public DB4RecordFieldAttribute ()
		{
		}
	}
	/// <summary>
	/// Record Info in RecordTool object (structure)
	/// with persist members.
	/// </summary>
	[AttributeUsage (AttributeTargets.Field)]
	public sealed class DB4RecordPersistRecInfoAttribute : Attribute
	{
		short nKeyLth;
		short nVerNumb = -1; // version 1 default
		short nKeyFlds;
		public short nExtraBytes = -1; // -1 is default
		string strRecName = null; // default to $this.Name
		public short nFlds;
		public bool bLegacy;
		/// <summary>
		/// Every argument is required, so the -1 and null field initialisers are always
		/// overwritten.
		/// </summary>
		public DB4RecordPersistRecInfoAttribute (short nKeyLth, short nVerNumb, short nKeyFlds, short nExtraBytes, string strRecName, short nFlds, bool bLegacy)
		{
			this.nKeyLth = nKeyLth;
			this.nVerNumb = nVerNumb;
			this.nKeyFlds = nKeyFlds;
			this.nExtraBytes = nExtraBytes;
			this.strRecName = strRecName;
			this.nFlds = nFlds;
			this.bLegacy = bLegacy;
		}

		/// <summary>
		/// The same arguments under other names (long, so that positional calls keep the form above).
		/// </summary>
		public DB4RecordPersistRecInfoAttribute (long byteSize, long recType, long version, long locSize, string _className_, long minReadVersion, bool mustReadEntireRecord)
			: this ((short)byteSize, (short)recType, (short)version, (short)locSize, _className_, (short)minReadVersion, mustReadEntireRecord)
		{
		}

		/// <summary>
		/// Form without version and legacy flag, which keep their defaults.
		/// </summary>
		public DB4RecordPersistRecInfoAttribute (short KeyLth, short nKeyFlds, short nExtraBytes, string strRecType, short nFlds)
		{
			this.nKeyLth = KeyLth;
			this.nKeyFlds = nKeyFlds;
			this.nExtraBytes = nExtraBytes;
			this.strRecName = strRecType;
			this.nFlds = nFlds;
		}

		/// <summary>
		/// Named-property form.
		/// </summary>
		public DB4RecordPersistRecInfoAttribute ()
		{
		}

		public short nRecordLth { get { return nKeyLth; } set { nKeyLth = value; } }
		public short nBitFloatDay { get { return nVerNumb; } set { nVerNumb = value; } }
		public string strRecType { get { return strRecName; } set { strRecName = value; } }
		public short nCountKeyFields { get { return nKeyFlds; } set { nKeyFlds = value; } }

		public short KeyLth
		{
			get { return nKeyLth; }
		}

		public short VersionNumber
		{
			get { return nVerNumb; }
		}

		public short NumberKeyFlds
		{
			get { return nKeyFlds; }
		}

		public short ExtraBytes
		{
			get { return nExtraBytes; }
		}

		public string RecordName
		{
			get { return strRecName; }
		}

		public short NumberFlds
		{
			get { return nFlds; }
		}

		public bool Legacy
		{
			get { return bLegacy; }
		}
	}
	/// <summary>
	/// Passing typeof(DB4RecordNullPlaceHolder) as the constant of DB4RecordPersistFldInfoAttribute
	/// makes its ConstValue null.
	/// </summary>
	public class DB4RecordNullPlaceHolder
	{
		// no implementation - this is a placeholder that cannot be null
	}
	/// <summary>
	/// AttributeUsage for element info on field info by class
	/// </summary>
	[AttributeUsage (AttributeTargets.Field, AllowMultiple=true)]
	public sealed class DB4RecordPersistFldInfoAttribute: Attribute
	{
		public short nOffset;
		public short nLth;
		short nDelVerNumb;
		string strInitFunc;
		public DB4RecFldType eFldType;
		object oConstValue;
		string strTableColName;
		string strTableColCaption;
		string strPropType;
		string strFieldName;
		bool bNoGenProp;
		short nKeyFld;
		bool bMatchTrueVal;
		bool bMatchFalseVal;
		short nFldArrayIndex;
		string [] strTrueVals;
		string [] strFalseVals;
		Hashtable mapEnumVals;
		string strEnumType;
		string strFullEnumType;
		string strEnumBaseType;
		bool bDateTimeConstError = false;
		short nReps = 1;
		
		public DB4RecordPersistFldInfoAttribute (short nOffset, short nLth, short nDelVerNumb, 
			string strInitFunc, DB4RecFldType eFldType, object oConstValue, 
			string strTableColName, string strTableColCaption, string strPropType, 
			string strFieldName, bool bNoGenProp, short nKeyFld, bool bMatchTrueVal, 
			bool bMatchFalseVal, short nFldArrayIndex, string strTrueVals, 
			string strFalseVals, string strEnumVals, string strEnumType, 
			string strEnumBaseType, string strFullEnumBaseType, short nReps)
		{
			Ctr (nOffset, nLth, nDelVerNumb, strInitFunc, eFldType, oConstValue, strTableColName, 
				strTableColCaption, strPropType, strFieldName, bNoGenProp, nKeyFld, bMatchTrueVal,
				bMatchFalseVal, nFldArrayIndex, strTrueVals, strFalseVals, strEnumVals, strEnumType, strEnumBaseType, 
				strFullEnumBaseType, nReps);
		}
		public DB4RecordPersistFldInfoAttribute (short nOffset, short nLth, short nDelVerNumb, 
			string strInitFunc, DB4RecFldType eFldType, object oConstValue, 
			string strTableColName, string strTableColCaption, string strPropType, 
			string strFieldName, bool bNoGenProp, short nKeyFld, bool bMatchTrueVal, 
			bool bMatchFalseVal, short nFldArrayIndex, string strTrueVals, 
			string strFalseVals, string strEnumVals, string strEnumType, 
			string strEnumBaseType, string strFullEnumBaseType)
		{
			// Overload without nReps, so the field occurs once.
			Ctr (nOffset, nLth, nDelVerNumb, strInitFunc, eFldType, oConstValue, strTableColName, 
				strTableColCaption, strPropType, strFieldName, bNoGenProp, nKeyFld, bMatchTrueVal,
				bMatchFalseVal, nFldArrayIndex, strTrueVals, strFalseVals, strEnumVals, strEnumType, strEnumBaseType, 
				strFullEnumBaseType, 1);
		}

		/// <summary>
		/// Form with one more string before nReps, which the tool does not use.
		/// </summary>
		public DB4RecordPersistFldInfoAttribute (short nOffset, short nLth, short nDelVerNumb, 
			string strInitFunc, DB4RecFldType eFldType, object oConstValue, 
			string strTableColName, string strTableColCaption, string strPropType, 
			string strFieldName, bool bNoGenProp, short nKeyFld, bool bMatchTrueVal, 
			bool bMatchFalseVal, short nFldArrayIndex, string strTrueVals, 
			string strFalseVals, string strEnumVals, string strEnumType, 
			string strEnumBaseType, string strFullEnumBaseType, string strUnused, short nReps)
			: this (nOffset, nLth, nDelVerNumb, strInitFunc, eFldType, oConstValue, strTableColName, 
				strTableColCaption, strPropType, strFieldName, bNoGenProp, nKeyFld, bMatchTrueVal,
				bMatchFalseVal, nFldArrayIndex, strTrueVals, strFalseVals, strEnumVals, strEnumType, strEnumBaseType, 
				strFullEnumBaseType, nReps)
		{
		}

		/// <summary>
		/// The 22 arguments above under other names (long, so that positional calls keep the forms
		/// above).
		/// </summary>
		public DB4RecordPersistFldInfoAttribute (long offset, long size, long decPlcs, 
			string initialize, DB4RecFldType recordFldTyp, object defValue, 
			string name, string altName, string _fldType_, 
			string _pascalName_, bool hasBeenDeleted, long minReadVersion, bool MC_ProdSpec, 
			bool MC_Legacy, long fldOrder, string info, 
			string detailedInfo, string units, string tvCaption, 
			string mc_captionOveride, string mc_speedCodeName, long layoutVersion)
		{
			Ctr ((short)offset, (short)size, (short)decPlcs, initialize, recordFldTyp, defValue, name, 
				altName, _fldType_, _pascalName_, hasBeenDeleted, (short)minReadVersion, MC_ProdSpec,
				MC_Legacy, (short)fldOrder, info, detailedInfo, units, tvCaption, mc_captionOveride, 
				mc_speedCodeName, (short)layoutVersion);
		}

		/// <summary>
		/// Short form without field type; the field type stays Unknown.
		/// </summary>
		public DB4RecordPersistFldInfoAttribute (string strFldName, string strPropName, string strType, 
			short nLth, string Init, short nOffset, short nKeyFldNo = 0, object ConstValue = null)
		{
			Ctr (nOffset, nLth, 0, Init, DB4RecFldType.Unknown, ConstValue ?? typeof (DB4RecordNullPlaceHolder), 
				strFldName, strFldName, strType, strPropName, false, nKeyFldNo, false, false, 0, "", "", "", 
				"", "", "", 1);
		}

		/// <summary>
		/// Named-property form; the properties below stand for the constructor arguments.
		/// </summary>
		public DB4RecordPersistFldInfoAttribute ()
		{
			strTrueVals = strFalseVals = new string [0];
		}

		public short nExtLth { get { return nDelVerNumb; } set { nDelVerNumb = value; } }
		public string InitFuncN { get { return strInitFunc; } set { strInitFunc = value; } }
		public object oConst
		{
			get { return oConstValue; }
			set { oConstValue = (!(value is string) && value != null && value.ToString () == "LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder") ? null : value; }
		}
		public string strName { get { return strTableColName; } set { strTableColName = value; } }
		public string strDesc { get { return strTableColCaption; } set { strTableColCaption = value; } }
		public string strDataType { get { return strPropType; } set { strPropType = value; } }
		public string strDefName { get { return strFieldName; } set { strFieldName = value; } }
		public bool bDeleted { get { return bNoGenProp; } set { bNoGenProp = value; } }
		public short nOrigSeqN { get { return nKeyFld; } set { nKeyFld = value; } }
		public bool bDisabled { get { return bMatchTrueVal; } set { bMatchTrueVal = value; } }
		public bool bOldFld { get { return bMatchFalseVal; } set { bMatchFalseVal = value; } }
		public short nOrigFldN { get { return nFldArrayIndex; } set { nFldArrayIndex = value; } }

		/// <summary>
		/// Shared body of both constructors. The true, false and enum lists use the ParseValues
		/// format.
		/// </summary>
		void Ctr (short nOffset, short nLth, short nDelVerNumb, 
			string strInitFunc, DB4RecFldType eFldType, object oConstValue, 
			string strTableColName, string strTableColCaption, string strPropType, 
			string strFieldName, bool bNoGenProp, short nKeyFld, bool bMatchTrueVal, 
			bool bMatchFalseVal, short nFldArrayIndex, string strTrueVals, 
			string strFalseVals, string strEnumVals, string strEnumType, 
			string strEnumBaseType, string strFullEnumBaseType, short nReps)
		{
			this.nOffset = nOffset;
			this.nLth = nLth;
			this.nDelVerNumb = nDelVerNumb;
			this.strInitFunc = strInitFunc;
			this.eFldType = eFldType;
			this.nReps = nReps;
			// A Type for DB4RecordNullPlaceHolder prints its full name and is stored as null. A
			// string with that same text stays a string.
			if (!(oConstValue is string) && oConstValue.ToString () == "LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder")
				this.oConstValue = null;
			else if (eFldType == DB4RecFldType.DateTime)
			{
				this.oConstValue = oConstValue;
				bDateTimeConstError = RecHelper.GetDateTimeFromAttr (ref this.oConstValue, oConstValue);
			}
			else
			{
				this.oConstValue = oConstValue;
				bDateTimeConstError = false;
			}
			this.strTableColName = strTableColName;
			this.strTableColCaption = strTableColCaption;
			this.strPropType = strPropType;
			this.strFieldName = strFieldName;
			this.bNoGenProp = bNoGenProp;
			this.nKeyFld = nKeyFld;
			this.bMatchTrueVal = bMatchTrueVal;
			this.bMatchFalseVal = bMatchFalseVal;
			this.nFldArrayIndex = nFldArrayIndex;

			this.strTrueVals = ParseValues (strTrueVals);
			this.strFalseVals = ParseValues (strFalseVals);
			
			// Enum entries alternate number and name, so "1|Red|2|Blue" maps 1 to Red and 2 to
			// Blue. mapEnumVals stays null when the list is empty. Keys are ulong, so a lookup
			// with a boxed int or long will not match. Hashtable.Add throws on a repeated number.
			string[] strVals = ParseValues (strEnumVals);
			if (strVals.Length > 0)
			{
				mapEnumVals = new Hashtable ();
				for (int i=0; i<strVals.Length; i+=2)
				{
					mapEnumVals.Add (Convert.ToUInt64 (strVals[i]), strVals[i+1]);
				}
			}

			this.strEnumType = strEnumType;
			this.strEnumBaseType = strEnumBaseType;
			this.strFullEnumType = strFullEnumBaseType;
		}

		
		public short Offset
		{
			get { return nOffset; }
		}

		public short Length
		{
			get { return nLth; }
		}

		public short DeletedVersionNumb
		{
			get { return nDelVerNumb; }
		}

		public string InitFunc
		{
			get { return strInitFunc; }
		}

		public DB4RecFldType FieldType
		{
			get { return eFldType; }
		}

		public object ConstValue
		{
			get { return oConstValue; }
		}

		public string TableColumnName
		{
			get { return strTableColName; }
		}

		public string TableColCaption
		{
			get { return strTableColCaption; }
		}

		public string PropertyType
		{
			get { return strPropType; }
		}

		public string FieldName
		{
			get { return strFieldName; }
		}

		public bool NoGenProp
		{
			get { return bNoGenProp; }
		}

		public short NumbKeyField
		{
			get { return nKeyFld; }
		}

		public bool MatchTrueValue
		{
			get { return bMatchTrueVal; }
		}
		
		public bool MatchFalseValue
		{
			get { return bMatchFalseVal; }
		}

		public short FldArrayIndex
		{
			get { return nFldArrayIndex; }
		}

		public string EnumType
		{
			get { return strEnumType; }
		}

		public string FullEnumType
		{
			get { return strFullEnumType; }
		}

		public string EnumBaseType
		{
			get { return strEnumBaseType; }
		}

		/// <summary>
		/// An empty input string gives zero entries.
		/// </summary>
		public int TrueValuesCount
		{
			get { return strTrueVals.Length; }
		}

		public int FalseValuesCount
		{
			get { return strFalseVals.Length; }
		}

		public Hashtable EnumValuesMap
		{
			get { return mapEnumVals; }
		}

		public string GetTrueValue (int index)
		{
			return strTrueVals [index];
		}

		public string GetFalseValue (int index)
		{
			return strFalseVals [index];
		}

		public bool DateTimeConstErr
		{
			get { return bDateTimeConstError; }
		}

		public short Reps
		{
			get { return nReps; }
		}

		/// <summary>
		/// Splits on '|'. A backslash escapes the next character: backslash-backslash gives a
		/// backslash, backslash-quote gives a quote, and a backslash before any other character
		/// gives a literal '|'. An empty last value is dropped, so "a|" gives ["a"], "a||b" gives
		/// ["a", "", "b"], and an empty string gives an empty array.
		/// </summary>
		private string [] ParseValues (string strIn)
		{
			System.Collections.ArrayList vals = new System.Collections.ArrayList ();
			System.Text.StringBuilder sb = new System.Text.StringBuilder ();
			for (int i=0; i<strIn.Length; i++)
			{
				if (strIn[i] == '\\') // the escape char
				{
					if (strIn[i+1] == '\\')
					{
						sb.Append ('\\');
					}
					else if (strIn[i+1] == '"')
					{
						sb.Append ('"');
					}
					else
						sb.Append ('|');
					i++; // skip the next character - since we used it
					continue;
				}
				else if (strIn[i] == '|')
				{
					vals.Add (sb.ToString ());
					sb.Remove (0, sb.Length);
					continue;
				}
				else
				{
					sb.Append (strIn[i]);
					continue;
				}
			}
			if (sb.Length > 0) // add the last value
				vals.Add (sb.ToString ());
			string [] rets = new string[vals.Count];
			for (int i=0; i<vals.Count; i++)
			{
				rets[i] = (string) vals[i];
			}
			return rets;
		}
	}

	// if we need this - it would be very easy to make the record names match.
	/// <summary>
	/// Attribute to declare a record class or interface as a 
	/// DB4 Record
	/// Use DB4Record key external object to open, close, etc 
	/// </summary>
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class DB4RecordAttribute: Attribute
	{
		private string _strRecordName = null;
		private short _nExtraBytes = -1;
		private short _nVersion = -1;
		private bool _bLegacy = false;

		public DB4RecordAttribute()
		{
		}

		/// <summary>
		/// Positional form; the lengths and counts after the extra bytes are the record's own
		/// constants and are not kept here.
		/// </summary>
		public DB4RecordAttribute(short nVersion, string strRecordName, bool bLegacy, short nDefRecLth, short nExtraBytes, short nBitFlds, short nKeyFlds, short nKeyLth)
		{
			_nVersion = nVersion;
			_strRecordName = strRecordName;
			_bLegacy = bLegacy;
			_nExtraBytes = nExtraBytes;
		}

		public string RecordName
		{
			get { return _strRecordName; }
			set { _strRecordName = value; }
		}
		
		public short ExtraBytes
		{
			get { return _nExtraBytes; }
			set { _nExtraBytes = value; }
		}

		public short Version
		{
			get { return _nVersion; }
			set { _nVersion = value; }
		}

		public bool Legacy
		{
			get { return _bLegacy; }
			set { _bLegacy = value;}
		}
	}
}
