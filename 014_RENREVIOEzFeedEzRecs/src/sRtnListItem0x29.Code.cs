using System;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
    [DB4RecordAttribute(Legacy = true)]
	public class sRtnListItem : IDB4Record, ICloneable
	{
		[DB4RecFldAttribute(DB4RecFldType.FldTypeInt32BE, ConstValue=0,KeyFieldNumber=1)]
		private DB4RF _locID;
		[DB4RecFldAttribute(DB4RecFldType.FldTypeInt16BE, ConstValue=0,KeyFieldNumber=2)]
		private DB4RF _extraID1;
        private DB4RF _recType;
		[DB4RecFldAttribute(DB4RecFldType.FldTypeInt32BE, KeyFieldNumber=4)]
		private DB4RF _rtnListID;
		[DB4RecFldAttribute(DB4RecFldType.FldTypeInt16BE, KeyFieldNumber=5)]
		private DB4RF _defType;
		[DB4RecFldAttribute(DB4RecFldType.FldTypeInt16BE, ConstValue=0,KeyFieldNumber=6)]
		private DB4RF _extra2;
		[DB4RecFldAttribute(DB4RecFldType.FldTypeInt32BE, KeyFieldNumber=7)]
		private DB4RF _itemID;
		[DB4RecFldAttribute(DB4RecFldType.FldTypeInt32BE, KeyFieldNumber=8)]
		private DB4RF _subItemID;
		[DB4RecFldAttribute(DB4RecFldType.FldTypeInt64BE, KeyFieldNumber=9)]
		private DB4RF _dateTime;
		[DB4RecFldAttribute(DB4RecFldType.FldTypeInt32BE, ConstValue=0,KeyFieldNumber=10)]
		private DB4RF _extraID3;
		[DB4RecFldAttribute(DB4RecFldType.FldTypeInt32BE, ConstValue=0,KeyFieldNumber=11)]
		private DB4RF _extraID4;
		[DB4RecFldAttribute(DB4RecFldType.FldTypeInt32BE, ConstValue=0,KeyFieldNumber=12)]
		private DB4RF _extraID5;
		[DB4RecFldAttribute(DB4RecFldType.FldTypeInt32)]
		private DB4RF _userID;
		[DB4RecFldAttribute(DB4RecFldType.FldTypeInt32)]
		private DB4RF _dispOrder;
		[DB4RecFldAttribute(DB4RecFldType.FldTypeInt16)]
		private DB4RF _version;
		[DB4RecFldAttribute(DB4RecFldType.FldTypeInt16)]
		private DB4RF _devicID;
		[DB4RecFldAttribute(DB4RecFldType.FldTypeByte)]
		private DB4RF _deletedFlag;
		private const short _DB4Rec_nCurrVer = 1;
		/// <summary>
		/// Sum of the twelve key field widths: 4+2+2+4+2+2+4+4+8+4+4+4 = 44. This must change
		/// together with any key field's size.
		/// </summary>
		private const short _DB4Rec_nKeyLth = 44;
		private const short _DB4Rec_nKeyFlds = 12;
		/// <summary>
		/// Seventeen fields, numbered 0 to 16 by the index constants below. ItemArray relies on
		/// that same numbering.
		/// </summary>
		private const short _DB4Rec_nFlds = 17;
		private const short _DB4Rec_nBitFlds = 0;
		private const short _DB4Rec_nExtraBytes = 50;
		/// <summary>
		/// 44 key bytes plus 13 non-key bytes = 57, matching the last field's offset 56 plus its
		/// 1-byte width.
		/// </summary>
		private const short _DB4Rec_nDefRecLth = 57;
		private const string _DB4Rec_strRecType = "sRtnListItem";
        private const Boolean _DB4Rec_bLegacy = true;
		[DB4RecordPersistRecInfoAttribute((Int16) 44,(Int16) 1,(Int16) 12,(Int16) 50,"sRtnListItem",(Int16) 17,true)]
		[DB4RecordPersistFldInfoAttribute((Int16) 0,(Int16) 4,(Int16) 0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.FldTypeInt32BE,0,"locID","locID","System.Int32","locID",false,(Int16) 1,false,false,(Int16) 0,"","","","","","",(Int16) 1)]
		[DB4RecordPersistFldInfoAttribute((Int16) 4,(Int16) 2,(Int16) 0,"LANNOLOR.DB4CLR.DB4.InitConstInt16BE",DB4RecFldType.FldTypeInt16BE,0,"extraID1","extraID1","System.Int16","extraID1",false,(Int16) 2,false,false,(Int16) 1,"","","","","","",(Int16) 1)]
		[DB4RecordPersistFldInfoAttribute((Int16) 12,(Int16) 2,(Int16) 0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.FldTypeInt16BE,typeof(DB4RecordNullPlaceHolder),"defType","defType","System.Int16","defType",false,(Int16) 5,false,false,(Int16) 4,"","","","","","",(Int16) 1)]
		[DB4RecordPersistFldInfoAttribute((Int16) 14,(Int16) 2,(Int16) 0,"LANNOLOR.DB4CLR.DB4.InitConstInt16BE",DB4RecFldType.FldTypeInt16BE,0,"extra2","extra2","System.Int16","extra2",false,(Int16) 6,false,false,(Int16) 5,"","","","","","",(Int16) 1)]
		[DB4RecordPersistFldInfoAttribute((Int16) 16,(Int16) 4,(Int16) 0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.FldTypeInt32BE,typeof(DB4RecordNullPlaceHolder),"itemID","itemID","System.Int32","itemID",false,(Int16) 7,false,false,(Int16) 6,"","","","","","",(Int16) 1)]
		[DB4RecordPersistFldInfoAttribute((Int16) 20,(Int16) 4,(Int16) 0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.FldTypeInt32BE,typeof(DB4RecordNullPlaceHolder),"subItemID","subItemID","System.Int32","subItemID",false,(Int16) 8,false,false,(Int16) 7,"","","","","","",(Int16) 1)]
		[DB4RecordPersistFldInfoAttribute((Int16) 24,(Int16) 8,(Int16) 0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.FldTypeInt64BE,typeof(DB4RecordNullPlaceHolder),"dateTime","dateTime","System.Int64","dateTime",false,(Int16) 9,false,false,(Int16) 8,"","","","","","",(Int16) 1)]
		[DB4RecordPersistFldInfoAttribute((Int16) 32,(Int16) 4,(Int16) 0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.FldTypeInt32BE,0,"extraID3","extraID3","System.Int32","extraID3",false,(Int16) 10,false,false,(Int16) 9,"","","","","","",(Int16) 1)]
		[DB4RecordPersistFldInfoAttribute((Int16) 36,(Int16) 4,(Int16) 0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.FldTypeInt32BE,0,"extraID4","extraID4","System.Int32","extraID4",false,(Int16) 11,false,false,(Int16) 10,"","","","","","",(Int16) 1)]
		[DB4RecordPersistFldInfoAttribute((Int16) 40,(Int16) 4,(Int16) 0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.FldTypeInt32BE,0,"extraID5","extraID5","System.Int32","extraID5",false,(Int16) 12,false,false,(Int16) 11,"","","","","","",(Int16) 1)]
		[DB4RecordPersistFldInfoAttribute((Int16) 44,(Int16) 4,(Int16) 0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.FldTypeInt32,typeof(DB4RecordNullPlaceHolder),"userID","userID","System.Int32","userID",false,(Int16) 0,false,false,(Int16) 12,"","","","","","",(Int16) 1)]
		[DB4RecordPersistFldInfoAttribute((Int16) 48,(Int16) 4,(Int16) 0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.FldTypeInt32,typeof(DB4RecordNullPlaceHolder),"dispOrder","dispOrder","System.Int32","dispOrder",false,(Int16) 0,false,false,(Int16) 13,"","","","","","",(Int16) 1)]
		[DB4RecordPersistFldInfoAttribute((Int16) 52,(Int16) 2,(Int16) 0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.FldTypeInt16,typeof(DB4RecordNullPlaceHolder),"version","version","System.Int16","version",false,(Int16) 0,false,false,(Int16) 14,"","","","","","",(Int16) 1)]
		[DB4RecordPersistFldInfoAttribute((Int16) 54,(Int16) 2,(Int16) 0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.FldTypeInt16,typeof(DB4RecordNullPlaceHolder),"devicID","devicID","System.Int16","devicID",false,(Int16) 0,false,false,(Int16) 15,"","","","","","",(Int16) 1)]
		[DB4RecordPersistFldInfoAttribute((Int16) 56,(Int16) 1,(Int16) 0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.FldTypeByte,typeof(DB4RecordNullPlaceHolder),"deletedFlag","deletedFlag","System.Byte","deletedFlag",false,(Int16) 0,false,false,(Int16) 16,"","","","","","",(Int16) 1)]
		private static DB4Fld[] _DB4Rec_Flds = {
			new DB4Fld((Int16) 0,(Int16) 4,(short)0,new Init(DB4.InitConstInt32BE),(object)((Int32) 0),"locID","locID",Type.GetType("System.Int32"),(Int16) 0,(Int16) 1,4),
			new DB4Fld((Int16) 4,(Int16) 2,(short)0,new Init(DB4.InitConstInt16BE),(object)((Int16) 0),"extraID1","extraID1",Type.GetType("System.Int16"),(Int16) 0,(Int16) 1,2),
			new DB4Fld((Int16) 6,(Int16) 2,(short)0,new Init(DB4.InitConstInt16BE),(object)((Int16) 41),"recType","recType",Type.GetType("System.Int16"),(Int16) 0,(Int16) 1,2),
			new DB4Fld((Int16) 8,(Int16) 4,(short)0,new Init(DB4.InitZero),(object)(null),"rtnListID","rtnListID",Type.GetType("System.Int32"),(Int16) 0,(Int16) 1,4),
			new DB4Fld((Int16) 12,(Int16) 2,(short)0,new Init(DB4.InitZero),(object)(null),"defType","defType",Type.GetType("System.Int16"),(Int16) 0,(Int16) 1,2),
			new DB4Fld((Int16) 14,(Int16) 2,(short)0,new Init(DB4.InitConstInt16BE),(object)((Int16) 0),"extra2","extra2",Type.GetType("System.Int16"),(Int16) 0,(Int16) 1,2),
			new DB4Fld((Int16) 16,(Int16) 4,(short)0,new Init(DB4.InitZero),(object)(null),"itemID","itemID",Type.GetType("System.Int32"),(Int16) 0,(Int16) 1,4),
			new DB4Fld((Int16) 20,(Int16) 4,(short)0,new Init(DB4.InitZero),(object)(null),"subItemID","subItemID",Type.GetType("System.Int32"),(Int16) 0,(Int16) 1,4),
			new DB4Fld((Int16) 24,(Int16) 8,(short)0,new Init(DB4.InitZero),(object)(null),"dateTime","dateTime",Type.GetType("System.Int64"),(Int16) 0,(Int16) 1,8),
			new DB4Fld((Int16) 32,(Int16) 4,(short)0,new Init(DB4.InitConstInt32BE),(object)((Int32) 0),"extraID3","extraID3",Type.GetType("System.Int32"),(Int16) 0,(Int16) 1,4),
			new DB4Fld((Int16) 36,(Int16) 4,(short)0,new Init(DB4.InitConstInt32BE),(object)((Int32) 0),"extraID4","extraID4",Type.GetType("System.Int32"),(Int16) 0,(Int16) 1,4),
			new DB4Fld((Int16) 40,(Int16) 4,(short)0,new Init(DB4.InitConstInt32BE),(object)((Int32) 0),"extraID5","extraID5",Type.GetType("System.Int32"),(Int16) 0,(Int16) 1,4),
			new DB4Fld((Int16) 44,(Int16) 4,(short)0,new Init(DB4.InitZero),(object)(null),"userID","userID",Type.GetType("System.Int32"),(Int16) 0,(Int16) 1,4),
			new DB4Fld((Int16) 48,(Int16) 4,(short)0,new Init(DB4.InitZero),(object)(null),"dispOrder","dispOrder",Type.GetType("System.Int32"),(Int16) 0,(Int16) 1,4),
			new DB4Fld((Int16) 52,(Int16) 2,(short)0,new Init(DB4.InitZero),(object)(null),"version","version",Type.GetType("System.Int16"),(Int16) 0,(Int16) 1,2),
			new DB4Fld((Int16) 54,(Int16) 2,(short)0,new Init(DB4.InitZero),(object)(null),"devicID","devicID",Type.GetType("System.Int16"),(Int16) 0,(Int16) 1,2),
			new DB4Fld((Int16) 56,(Int16) 1,(short)0,new Init(DB4.InitZero),(object)(null),"deletedFlag","deletedFlag",Type.GetType("System.Byte"),(Int16) 0,(Int16) 1,1)
		};
		private MemoryStream _DB4Rec_ms;
		private BinaryReader _DB4Rec_br;
		private BinaryWriter _DB4Rec_bw;
		private Int16 _DB4Rec_nVerN;
		private byte[] _DB4Rec_baDataRecord;
		private Int16 _DB4Rec_nRecLth;
		private byte[] _DB4Rec_baWorkBuffer;
		private MemoryStream _DB4Rec_ms_prealloc;
		private BinaryReader _DB4Rec_br_prealloc;
		private BinaryWriter _DB4Rec_bw_prealloc;
		//BEGIN FIELD INDEX CONSTANTS
		private const short _DB4Rec_locID_Index = 0;
		private const short _DB4Rec_extraID1_Index = 1;
		private const short _DB4Rec_recType_Index = 2;
		private const short _DB4Rec_rtnListID_Index = 3;
		private const short _DB4Rec_defType_Index = 4;
		private const short _DB4Rec_extra2_Index = 5;
		private const short _DB4Rec_itemID_Index = 6;
		private const short _DB4Rec_subItemID_Index = 7;
		private const short _DB4Rec_dateTime_Index = 8;
		private const short _DB4Rec_extraID3_Index = 9;
		private const short _DB4Rec_extraID4_Index = 10;
		private const short _DB4Rec_extraID5_Index = 11;
		private const short _DB4Rec_userID_Index = 12;
		private const short _DB4Rec_dispOrder_Index = 13;
		private const short _DB4Rec_version_Index = 14;
		private const short _DB4Rec_devicID_Index = 15;
		private const short _DB4Rec_deletedFlag_Index = 16;
		//END FIELD INDEX CONSTANTS

		/// <summary>
		/// Determines if the record is the right type.
		/// </summary>
		/// <param name="aRec">A byte array representing the record</param>
		/// <returns>A value indicating if the record is the right type</returns>
		public bool IsCorrectType(byte[] aRec)
		{
			// Byte 7 is the low byte of the two-byte big-endian recType field at offset 6, whose
			// constant in the field table is 41, that is 0x29. aRec must hold at least 8 bytes or
			// the index throws, and a null array throws as well.
			if (aRec[7] == 0x29)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Custom function to execute when a record is read.
		/// </summary>
		public void PostRead() { }

		#region locID Property

		/// <summary>
		/// Gets the length of the locID field.
		/// </summary>
		[DB4RecordToolGendProp]
		public int locID__Length
		{
			get { return 4; }
		}

		/// <summary>
		/// Gets the repeat count for the field.
		/// </summary>
		[DB4RecordToolGendProp]
		public int locID__Reps
		{
			get { return 1; }
		}

		/// <summary>
		/// Gets the record offset.
		/// </summary>
		[DB4RecordToolGendProp]
		public int locID__RecordOffset
		{
			get { return 0; }
		}

		/// <summary>
		/// Indicates if the field is a constant field.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool locID__IsConstant
		{
			get { return true; }
		}

		/// <summary>
		/// Gets the CLR type of the field.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type locID__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

		/// <summary>
		/// Gets the locID property of the record.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public Int32 locID
		{
			// Constant fields are read from the static field table, not from the record bytes.
			// This getter works with no record loaded and never reflects what is stored at offset
			// 0.
			get { return (Int32)_DB4Rec_Flds[_DB4Rec_locID_Index].oConstData; }
		}
		#endregion

		#region extraID1 Property

		/// <summary>
		/// Gets the length of the extraID1 field.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID1__Length
		{
			get { return 2; }
		}

		/// <summary>
		/// Gets the repeat count for the field.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID1__Reps
		{
			get { return 1; }
		}

		/// <summary>
		/// Gets the record offset.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID1__RecordOffset
		{
			get { return 4; }
		}

		/// <summary>
		/// Indicates if the field is a constant field.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool extraID1__IsConstant
		{
			get { return true; }
		}

		/// <summary>
		/// Gets the CLR type of the field.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type extraID1__Type
		{
			get { return Type.GetType("System.Int16"); }
		}

		/// <summary>
		/// Gets the extraID1 property of the record.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public Int16 extraID1
		{
			get { return (Int16)_DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData; }
		}
		#endregion

		#region recType Property

		/// <summary>
		/// Gets the length of the recType field.
		/// </summary>
		[DB4RecordToolGendProp]
		public int recType__Length
		{
			get { return 2; }
		}

		/// <summary>
		/// Gets the repeat count for the field.
		/// </summary>
		[DB4RecordToolGendProp]
		public int recType__Reps
		{
			get { return 1; }
		}

		/// <summary>
		/// Gets the record offset.
		/// </summary>
		[DB4RecordToolGendProp]
		public int recType__RecordOffset
		{
			get { return 6; }
		}

		/// <summary>
		/// Indicates if the field is a constant field.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool recType__IsConstant
		{
			get { return true; }
		}

		/// <summary>
		/// Gets the CLR type of the field.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type recType__Type
		{
			get { return Type.GetType("System.Int16"); }
		}

		/// <summary>
		/// Gets the recType property of the record.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public Int16 recType
		{
			// recType comes from the table constant (41), not from the loaded bytes. IsCorrectType
			// is what checks the stored byte.
			get { return (Int16)_DB4Rec_Flds[_DB4Rec_recType_Index].oConstData; }
		}
		#endregion

		#region rtnListID Property

		/// <summary>
		/// Gets the length of the rtnListID field.
		/// </summary>
		[DB4RecordToolGendProp]
		public int rtnListID__Length
		{
			get { return 4; }
		}

		/// <summary>
		/// Gets the repeat count for the field.
		/// </summary>
		[DB4RecordToolGendProp]
		public int rtnListID__Reps
		{
			get { return 1; }
		}

		/// <summary>
		/// Gets the record offset.
		/// </summary>
		[DB4RecordToolGendProp]
		public int rtnListID__RecordOffset
		{
			get { return 8; }
		}

		/// <summary>
		/// Indicates if the field is a constant field.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool rtnListID__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		/// Gets the CLR type of the field.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type rtnListID__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

		/// <summary>
		/// Gets/sets the rtnListID property of the record.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public Int32 rtnListID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Key fields are read and written big-endian. Changing the accessor's byte order
				// would reinterpret every stored key value.
				return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_rtnListID_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				// The field's deleted version from the table decides whether the write is refused.
				// The value is written at the field's table offset, here 8.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_rtnListID_Index].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_rtnListID_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		#endregion

		#region defType Property

		/// <summary>
		/// Gets the length of the defType field.
		/// </summary>
		[DB4RecordToolGendProp]
		public int defType__Length
		{
			get { return 2; }
		}

		/// <summary>
		/// Gets the repeat count for the field.
		/// </summary>
		[DB4RecordToolGendProp]
		public int defType__Reps
		{
			get { return 1; }
		}

		/// <summary>
		/// Gets the record offset.
		/// </summary>
		[DB4RecordToolGendProp]
		public int defType__RecordOffset
		{
			get { return 12; }
		}

		/// <summary>
		/// Indicates if the field is a constant field.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool defType__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		/// Gets the CLR type of the field.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type defType__Type
		{
			get { return Type.GetType("System.Int16"); }
		}

		/// <summary>
		/// Gets/sets the defType property of the record.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public Int16 defType
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShortBE(_DB4Rec_Flds[_DB4Rec_defType_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_defType_Index].nDeletedVerN);
				DB4.PutShortBE(_DB4Rec_Flds[_DB4Rec_defType_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		#endregion

		#region extra2 Property

		/// <summary>
		/// Gets the length of the extra2 field.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extra2__Length
		{
			get { return 2; }
		}

		/// <summary>
		/// Gets the repeat count for the field.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extra2__Reps
		{
			get { return 1; }
		}

		/// <summary>
		/// Gets the record offset.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extra2__RecordOffset
		{
			get { return 14; }
		}

		/// <summary>
		/// Indicates if the field is a constant field.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool extra2__IsConstant
		{
			get { return true; }
		}

		/// <summary>
		/// Gets the CLR type of the field.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type extra2__Type
		{
			get { return Type.GetType("System.Int16"); }
		}

		/// <summary>
		/// Gets the extra2 property of the record.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public Int16 extra2
		{
			get { return (Int16)_DB4Rec_Flds[_DB4Rec_extra2_Index].oConstData; }
		}
		#endregion

		#region itemID Property

		/// <summary>
		/// Gets the length of the itemID field.
		/// </summary>
		[DB4RecordToolGendProp]
		public int itemID__Length
		{
			get { return 4; }
		}

		/// <summary>
		/// Gets the repeat count for the field.
		/// </summary>
		[DB4RecordToolGendProp]
		public int itemID__Reps
		{
			get { return 1; }
		}

		/// <summary>
		/// Gets the record offset.
		/// </summary>
		[DB4RecordToolGendProp]
		public int itemID__RecordOffset
		{
			get { return 16; }
		}

		/// <summary>
		/// Indicates if the field is a constant field.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool itemID__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		/// Gets the CLR type of the field.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type itemID__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

		/// <summary>
		/// Gets/sets the itemID property of the record.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public Int32 itemID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_itemID_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_itemID_Index].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_itemID_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		#endregion

		#region subItemID Property

		/// <summary>
		/// Gets the length of the subItemID field.
		/// </summary>
		[DB4RecordToolGendProp]
		public int subItemID__Length
		{
			get { return 4; }
		}

		/// <summary>
		/// Gets the repeat count for the field.
		/// </summary>
		[DB4RecordToolGendProp]
		public int subItemID__Reps
		{
			get { return 1; }
		}

		/// <summary>
		/// Gets the record offset.
		/// </summary>
		[DB4RecordToolGendProp]
		public int subItemID__RecordOffset
		{
			get { return 20; }
		}

		/// <summary>
		/// Indicates if the field is a constant field.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool subItemID__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		/// Gets the CLR type of the field.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type subItemID__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

		/// <summary>
		/// Gets/sets the subItemID property of the record.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public Int32 subItemID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_subItemID_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_subItemID_Index].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_subItemID_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		#endregion

		#region dateTime Property

		/// <summary>
		/// Gets the length of the dateTime field.
		/// </summary>
		[DB4RecordToolGendProp]
		public int dateTime__Length
		{
			get { return 8; }
		}

		/// <summary>
		/// Gets the repeat count for the field.
		/// </summary>
		[DB4RecordToolGendProp]
		public int dateTime__Reps
		{
			get { return 1; }
		}

		/// <summary>
		/// Gets the record offset.
		/// </summary>
		[DB4RecordToolGendProp]
		public int dateTime__RecordOffset
		{
			get { return 24; }
		}

		/// <summary>
		/// Indicates if the field is a constant field.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool dateTime__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		/// Gets the CLR type of the field.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type dateTime__Type
		{
			get { return Type.GetType("System.Int64"); }
		}

		/// <summary>
		/// Gets/sets the dateTime property of the record.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public Int64 dateTime
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nDeletedVerN);
				DB4.PutLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		#endregion

		#region extraID3 Property

		/// <summary>
		/// Gets the length of the extraID3 field.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID3__Length
		{
			get { return 4; }
		}

		/// <summary>
		/// Gets the repeat count for the field.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID3__Reps
		{
			get { return 1; }
		}

		/// <summary>
		/// Gets the record offset.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID3__RecordOffset
		{
			get { return 32; }
		}

		/// <summary>
		/// Indicates if the field is a constant field.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool extraID3__IsConstant
		{
			get { return true; }
		}

		/// <summary>
		/// Gets the CLR type of the field.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type extraID3__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

		/// <summary>
		/// Gets the extraID3 property of the record.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public Int32 extraID3
		{
			get { return (Int32)_DB4Rec_Flds[_DB4Rec_extraID3_Index].oConstData; }
		}
		#endregion

		#region extraID4 Property

		/// <summary>
		/// Gets the length of the extraID4 field.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID4__Length
		{
			get { return 4; }
		}

		/// <summary>
		/// Gets the repeat count for the field.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID4__Reps
		{
			get { return 1; }
		}

		/// <summary>
		/// Gets the record offset.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID4__RecordOffset
		{
			get { return 36; }
		}

		/// <summary>
		/// Indicates if the field is a constant field.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool extraID4__IsConstant
		{
			get { return true; }
		}

		/// <summary>
		/// Gets the CLR type of the field.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type extraID4__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

		/// <summary>
		/// Gets the extraID4 property of the record.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public Int32 extraID4
		{
			get { return (Int32)_DB4Rec_Flds[_DB4Rec_extraID4_Index].oConstData; }
		}
		#endregion

		#region extraID5 Property

		/// <summary>
		/// Gets the length of the extraID5 field.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID5__Length
		{
			get { return 4; }
		}

		/// <summary>
		/// Gets the repeat count for the field.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID5__Reps
		{
			get { return 1; }
		}

		/// <summary>
		/// Gets the record offset.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID5__RecordOffset
		{
			get { return 40; }
		}

		/// <summary>
		/// Indicates if the field is a constant field.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool extraID5__IsConstant
		{
			get { return true; }
		}

		/// <summary>
		/// Gets the CLR type of the field.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type extraID5__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

		/// <summary>
		/// Gets the extraID5 property of the record.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public Int32 extraID5
		{
			get { return (Int32)_DB4Rec_Flds[_DB4Rec_extraID5_Index].oConstData; }
		}
		#endregion

		#region userID Property

		/// <summary>
		/// Gets the length of the userID field.
		/// </summary>
		[DB4RecordToolGendProp]
		public int userID__Length
		{
			get { return 4; }
		}

		/// <summary>
		/// Gets the repeat count for the field.
		/// </summary>
		[DB4RecordToolGendProp]
		public int userID__Reps
		{
			get { return 1; }
		}

		/// <summary>
		/// Gets the record offset.
		/// </summary>
		[DB4RecordToolGendProp]
		public int userID__RecordOffset
		{
			get { return 44; }
		}

		/// <summary>
		/// Indicates if the field is a constant field.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool userID__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		/// Gets the CLR type of the field.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type userID__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

		/// <summary>
		/// Gets/sets the userID property of the record.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public Int32 userID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Non-key fields use the accessors without the BE suffix. Their byte order differs
				// from the key fields, and it must stay matched with what PutInt writes.
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_userID_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		#endregion

		#region dispOrder Property

		/// <summary>
		/// Gets the length of the dispOrder field.
		/// </summary>
		[DB4RecordToolGendProp]
		public int dispOrder__Length
		{
			get { return 4; }
		}

		/// <summary>
		/// Gets the repeat count for the field.
		/// </summary>
		[DB4RecordToolGendProp]
		public int dispOrder__Reps
		{
			get { return 1; }
		}

		/// <summary>
		/// Gets the record offset.
		/// </summary>
		[DB4RecordToolGendProp]
		public int dispOrder__RecordOffset
		{
			get { return 48; }
		}

		/// <summary>
		/// Indicates if the field is a constant field.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool dispOrder__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		/// Gets the CLR type of the field.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type dispOrder__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

		/// <summary>
		/// Gets/sets the dispOrder property of the record.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public Int32 dispOrder
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		#endregion

		#region version Property

		/// <summary>
		/// Gets the length of the version field.
		/// </summary>
		[DB4RecordToolGendProp]
		public int version__Length
		{
			get { return 2; }
		}

		/// <summary>
		/// Gets the repeat count for the field.
		/// </summary>
		[DB4RecordToolGendProp]
		public int version__Reps
		{
			get { return 1; }
		}

		/// <summary>
		/// Gets the record offset.
		/// </summary>
		[DB4RecordToolGendProp]
		public int version__RecordOffset
		{
			get { return 52; }
		}

		/// <summary>
		/// Indicates if the field is a constant field.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool version__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		/// Gets the CLR type of the field.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type version__Type
		{
			get { return Type.GetType("System.Int16"); }
		}

		/// <summary>
		/// Gets/sets the version property of the record.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public Int16 version
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_version_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		#endregion

		#region devicID Property

		/// <summary>
		/// Gets the length of the devicID field.
		/// </summary>
		[DB4RecordToolGendProp]
		public int devicID__Length
		{
			get { return 2; }
		}

		/// <summary>
		/// Gets the repeat count for the field.
		/// </summary>
		[DB4RecordToolGendProp]
		public int devicID__Reps
		{
			get { return 1; }
		}

		/// <summary>
		/// Gets the record offset.
		/// </summary>
		[DB4RecordToolGendProp]
		public int devicID__RecordOffset
		{
			get { return 54; }
		}

		/// <summary>
		/// Indicates if the field is a constant field.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool devicID__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		/// Gets the CLR type of the field.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type devicID__Type
		{
			get { return Type.GetType("System.Int16"); }
		}

		/// <summary>
		/// Gets/sets the devicID property of the record.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public Int16 devicID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_devicID_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		#endregion

		#region deletedFlag Property

		/// <summary>
		/// Gets the length of the deletedFlag field.
		/// </summary>
		[DB4RecordToolGendProp]
		public int deletedFlag__Length
		{
			get { return 1; }
		}

		/// <summary>
		/// Gets the repeat count for the field.
		/// </summary>
		[DB4RecordToolGendProp]
		public int deletedFlag__Reps
		{
			get { return 1; }
		}

		/// <summary>
		/// Gets the record offset.
		/// </summary>
		[DB4RecordToolGendProp]
		public int deletedFlag__RecordOffset
		{
			get { return 56; }
		}

		/// <summary>
		/// Indicates if the field is a constant field.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool deletedFlag__IsConstant
		{
			get { return false; }
		}

		/// <summary>
		/// Gets the CLR type of the field.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type deletedFlag__Type
		{
			get { return Type.GetType("System.Byte"); }
		}

		/// <summary>
		/// Gets/sets the deletedFlag property of the record.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public Byte deletedFlag
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		#endregion

		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			this._locID.dummy = 0;
			this._extraID1.dummy = 0;
			this._recType.dummy = 0;
			this._rtnListID.dummy = 0;
			this._defType.dummy = 0;
			this._extra2.dummy = 0;
			this._itemID.dummy = 0;
			this._subItemID.dummy = 0;
			this._dateTime.dummy = 0;
			this._extraID3.dummy = 0;
			this._extraID4.dummy = 0;
			this._extraID5.dummy = 0;
			this._userID.dummy = 0;
			this._dispOrder.dummy = 0;
			this._version.dummy = 0;
			this._devicID.dummy = 0;
			this._deletedFlag.dummy = 0;
		}
		[DB4RecordToolGend]
		public void SetByteArray(Byte[] aRec, Int16 nRecLth)
		{
			_DB4Rec_nRecLth = nRecLth;
			// The 57-byte record is the 44-byte key (offsets 0 to 43) followed by userID 4,
			// dispOrder 4, version 2, devicID 2 and deletedFlag 1, so 44 + 13 = 57. The length
			// passed in is stored first because DB4.SetByteArray takes it by reference and may
			// replace it.
			DB4.SetByteArray(aRec,ref _DB4Rec_nRecLth, 
				ref _DB4Rec_ms, ref _DB4Rec_br,ref _DB4Rec_bw,ref _DB4Rec_nVerN,
				_DB4Rec_nCurrVer,ref _DB4Rec_baDataRecord,this,_DB4Rec_Flds);
		}
		[DB4RecordToolGend]
		public void SetByteArrayNxt(Byte[] aRec, Int16 nRecLth)
		{
			_DB4Rec_nRecLth = nRecLth;
			// This overload also passes the preallocated stream, reader and writer. They are
			// created only on the first read of WorkBuffer, so before that point all three are
			// still null.
			DB4.SetByteArray(aRec,ref _DB4Rec_nRecLth, 
				ref _DB4Rec_ms, ref _DB4Rec_br,ref _DB4Rec_bw,ref _DB4Rec_nVerN,
				_DB4Rec_nCurrVer,ref _DB4Rec_baDataRecord,this,_DB4Rec_Flds,
				_DB4Rec_ms_prealloc,_DB4Rec_br_prealloc,_DB4Rec_bw_prealloc);
		}
		[DB4RecordToolGend]
		public Int16 RecVer
		{
			// This is the version read from the stored record, while RecDefVer is this class's
			// definition version (1). The two can differ for older data.
			get { return _DB4Rec_nVerN; }
		}
		[DB4RecordToolGend]
		public Int16 RecDefVer
		{
			get { return _DB4Rec_nCurrVer; }
		}
		[DB4RecordToolGend]
		public Int16 KeyLth
		{
			get { return _DB4Rec_nKeyLth; }
		}
		[DB4RecordToolGend]
		public bool Legacy
		{
			get { return _DB4Rec_bLegacy; }
		}
		[DB4RecordToolGend]
		public byte [] WorkBuffer
		{
			get
			{
				if (_DB4Rec_baWorkBuffer == null)
				{
					// The buffer is sized to the field table's record length plus ExtraBytes (50).
					// It is built once and then reused, so repeated reads return the same array
					// and the same three streams.
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + ExtraBytes];
					// The stream, reader and writer are built over the work buffer here so that
					// SetByteArrayNxt can share them without allocating per call.
					_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}
		[DB4RecordToolGend]
		public Byte[] GetByteArray(out Int16 nRecLth)
		{
			nRecLth = _DB4Rec_nRecLth;
			// The length returned is whatever the last SetByteArray, SetEmpty or Initialize left
			// in _DB4Rec_nRecLth, not a freshly computed size.
			return DB4.GetByteArray(this,_DB4Rec_nCurrVer,_DB4Rec_nKeyLth);
		}
		[DB4RecordToolGend]
		public void InitConstants()
		{
			DB4.InitConstants(this);
		}
		[DB4RecordToolGend]
		public byte[] RetrieveKey()
		{
			// The key is taken from the loaded record bytes using the 44-byte key length. With no
			// record loaded, the array passed in is null.
			return DB4.RetrieveKey(_DB4Rec_baDataRecord,_DB4Rec_nKeyLth,this);
		}
		[DB4RecordToolGend]
		public void SetEmpty()
		{
			// This replaces the record array and all three stream objects, and resets the stored
			// length. Readers or writers obtained earlier through BReader or BWriter keep pointing
			// at the old buffer.
			_DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
		}

		[DB4RecordToolGend]
		public void Initialize()
		{
			// Like SetEmpty, this replaces the record array and streams, and passes this instance
			// so that field initialisers, including the constant ones, can be applied.
			_DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
		}

		[DB4RecordToolGend]
		public void InitBitFldState(short nIndex){}
		[DB4RecordToolGend]
		public void ResetBitFldState(short nIndex){}
		[DB4RecordToolGend]
		public void InitKey()
		{
			// The key fields are written through the record stream, so an empty record is created
			// first when none is loaded.
			if (_DB4Rec_ms == null)
			{
				SetEmpty();
			}
			DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}

		[DB4RecordToolGend]
		public void InitUnusedBitFlds(){}		
		[DB4RecordToolGend]
		public DB4Fld[] RecordFieldArray
		{
			get { return _DB4Rec_Flds; }
		}
		[DB4RecordToolGend]
		public Int16 ExtraBytes
		{
			get { return _DB4Rec_nExtraBytes; }
		}
		[DB4RecordToolGend]
		public Int16 RecordLth
		{
			get { return _DB4Rec_nDefRecLth; }
		}
		[DB4RecordToolGend]
		public string RecordType
		{
			get { return _DB4Rec_strRecType; }
		}
		[DB4RecordToolGend]
		public MemoryStream MemStream
		{
			get { return _DB4Rec_ms; }
		}
		[DB4RecordToolGend]
		public BinaryReader BReader
		{
			get { return _DB4Rec_br; }
		}
		[DB4RecordToolGend]
		public BinaryWriter BWriter
		{
			get { return _DB4Rec_bw; }
		}
		[DB4RecordToolGend]
		public Byte[] ByteArray
		{
			get { return _DB4Rec_baDataRecord; }
		}

		[DB4RecordToolGend]
		public Int16 CountKeyFields
		{
			get { return _DB4Rec_nKeyFlds; }
		}
		[DB4RecordToolGend]
		public object[] ItemArray
		{
			get
			{
				// The values are listed in the same order as the field index constants, so
				// position n matches _DB4Rec_..._Index n and the setter's indexes. Reading this
				// throws if no record is loaded, because the non-constant getters check for a null
				// stream.
				return new object[] {
						locID,
						extraID1,
						recType,
						rtnListID,
						defType,
						extra2,
						itemID,
						subItemID,
						dateTime,
						extraID3,
						extraID4,
						extraID5,
						userID,
						dispOrder,
						version,
						devicID,
						deletedFlag};
			}
			set
			{
				// Only the writable fields are assigned. Indexes 0, 1, 2, 5, 9, 10 and 11 are
				// constants with no setter, so their slots are ignored. Each value is unboxed to
				// the exact field type, so a boxed Int32 in slot 4 throws InvalidCastException
				// instead of narrowing. Each assignment goes through _DB4Rec_ChkEmpty, so the
				// first one creates an empty record if none is loaded yet.
				rtnListID = (Int32)value[3];
				defType = (Int16)value[4];
				itemID = (Int32)value[6];
				subItemID = (Int32)value[7];
				dateTime = (Int64)value[8];
				userID = (Int32)value[12];
				dispOrder = (Int32)value[13];
				version = (Int16)value[14];
				devicID = (Int16)value[15];
				deletedFlag = (Byte)value[16];
			}
		}
		[DB4RecordToolGend]
		public object Clone()
		{
			sRtnListItem aRSlac = new sRtnListItem();
			aRSlac._DB4Rec_nVerN = _DB4Rec_nVerN;
			aRSlac._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			// With no record loaded, the clone keeps null streams, so its field getters throw just
			// as the source's would.
			if (_DB4Rec_baDataRecord != null)
			{
				// The bytes are copied and new stream objects are built over the copy, so writes
				// through the clone never reach the original's record. The work buffer and its
				// preallocated streams are not carried over, and the clone builds its own on first
				// use.
				aRSlac._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
				aRSlac._DB4Rec_ms = new MemoryStream(aRSlac._DB4Rec_baDataRecord);
				aRSlac._DB4Rec_br = new BinaryReader(aRSlac._DB4Rec_ms);
				aRSlac._DB4Rec_bw = new BinaryWriter(aRSlac._DB4Rec_ms);
			}
			return aRSlac;
		}

		internal void _DB4Rec_ChkNullGets()
		{
			// Every non-constant getter calls this first. Without the check, the read would go
			// through a null stream and fail with a less specific error.
			if (_DB4Rec_ms == null)
			{
				throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
			}
		}
		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			// The deleted-field check runs before the empty-record check, so a write to a deleted
			// field throws without allocating a record.
			if (nDeleted != 0)
			{
				throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			}
			// If no record is loaded yet, a write creates an empty one first. This is why setting
			// a field on a new instance works while reading one throws.
			if (_DB4Rec_ms == null)
			{
				SetEmpty();
			}
		}
	}
}
