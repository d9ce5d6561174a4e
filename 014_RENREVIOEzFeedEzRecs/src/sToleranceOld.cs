using System;
namespace RENREVIO.EzFeed.EzRecs
{
	/// <summary>
	/// Class for DB4 record type 'sToleranceOld, record V1'.
	/// </summary>
	[LANNOLOR.DB4CLR.DB4RecordAttribute(Legacy=true)] 
	public class sToleranceOld : LANNOLOR.DB4CLR.IDB4Record, ICloneable
	{
		#region DB4 Declarations
		// DB4 Field Declarations for V1
		[LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Int32BE,KeyFieldNumber=1,ConstValue=0)]
		private LANNOLOR.DB4CLR.DB4RF _locID; 
		[LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Int16BE,KeyFieldNumber=2,ConstValue=0)]
		private LANNOLOR.DB4CLR.DB4RF _extraID1; 
		[LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Int16BE,ConstValue=11,KeyFieldNumber=3)]
		private LANNOLOR.DB4CLR.DB4RF _recType; 
		[LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Int32BE,KeyFieldNumber=4)]
		private LANNOLOR.DB4CLR.DB4RF _tolID; 
		[LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Int16BE,KeyFieldNumber=5)]
		private LANNOLOR.DB4CLR.DB4RF _tolType; 
		[LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Int16BE,KeyFieldNumber=6,ConstValue=0)]
		private LANNOLOR.DB4CLR.DB4RF _extraID2; 
		[LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Int64BE,KeyFieldNumber=7)]
		private LANNOLOR.DB4CLR.DB4RF _dateTime; 
		[LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Int32BE,KeyFieldNumber=8,ConstValue=0)]
		private LANNOLOR.DB4CLR.DB4RF _extraID3; 
		[LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Int32BE,KeyFieldNumber=9,ConstValue=0)]
		private LANNOLOR.DB4CLR.DB4RF _extraID4; 
		[LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Int32BE,KeyFieldNumber=10,ConstValue=0)]
		private LANNOLOR.DB4CLR.DB4RF _extraID5; 
		[LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Int32BE,KeyFieldNumber=11,ConstValue=0)]
		private LANNOLOR.DB4CLR.DB4RF _extraID6; 
		[LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Int32BE,KeyFieldNumber=12,ConstValue=0)]
		private LANNOLOR.DB4CLR.DB4RF _extraID7; 
		[LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Int32)]
		private LANNOLOR.DB4CLR.DB4RF _userID; 
		[LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Double)]
		private LANNOLOR.DB4CLR.DB4RF _defaultValue; 
		[LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Int32)]
		private LANNOLOR.DB4CLR.DB4RF _dispOrder; 
		[LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Int16)]
		private LANNOLOR.DB4CLR.DB4RF _version; 
		[LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.Int16)]
		private LANNOLOR.DB4CLR.DB4RF _devicID; 
		[LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.CString,Length=25)]
		private LANNOLOR.DB4CLR.DB4RF _name; 
		[LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.CString,Length=25)]
		private LANNOLOR.DB4CLR.DB4RF _name2; 
		[LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.UInt8)]
		private LANNOLOR.DB4CLR.DB4RF _level; 
		[LANNOLOR.DB4CLR.DB4RecFldAttribute(LANNOLOR.DB4CLR.DB4RecFldType.UInt8)]
		private LANNOLOR.DB4CLR.DB4RF _deletedFlag; 


		// DB4 Parameters for V1...length to trim to: locID to devicID
		private const short _DB4Rec_nCurrVer = 1; 
		/// <summary>
		/// The key covers offsets 0..43: locID through extraID7, 12 fields in all.
		/// </summary>
		private const short _DB4Rec_nKeyLth = 44; 
		private const short _DB4Rec_nKeyFlds = 12; 
		private const short _DB4Rec_nFlds = 21; 
		private const short _DB4Rec_nBitFlds = 0; 
		private const short _DB4Rec_nExtraBytes = 50; 
		/// <summary>
		/// The record is 116 bytes: the last field, deletedFlag, sits at offset 115 and is 1 byte
		/// long.
		/// </summary>
		private const short _DB4Rec_nDefRecLth = 116; 
		private const string _DB4Rec_strRecType = "sToleranceOld"; 
		private const bool _DB4Rec_bLegacy = true;
 
		private System.IO.MemoryStream _DB4Rec_ms; 
		private System.IO.BinaryReader _DB4Rec_br; 
		private System.IO.BinaryWriter _DB4Rec_bw; 
		private short _DB4Rec_nVerN; 
		private byte[] _DB4Rec_baDataRecord;
		private short _DB4Rec_nRecLth;

		private byte[] _DB4Rec_baWorkBuffer;
		private System.IO.MemoryStream _DB4Rec_ms_prealloc; 
		private System.IO.BinaryReader _DB4Rec_br_prealloc; 
		private System.IO.BinaryWriter _DB4Rec_bw_prealloc; 


		/// <summary>
		/// The constants to indicate location of fields in the fields array
		/// </summary>
		private const short _DB4Rec_locID_Index = 0; 
		private const short _DB4Rec_extraID1_Index = 1; 
		private const short _DB4Rec_recType_Index = 2; 
		private const short _DB4Rec_tolID_Index = 3; 
		private const short _DB4Rec_tolType_Index = 4; 
		private const short _DB4Rec_extraID2_Index = 5; 
		private const short _DB4Rec_dateTime_Index = 6; 
		private const short _DB4Rec_extraID3_Index = 7; 
		private const short _DB4Rec_extraID4_Index = 8; 
		private const short _DB4Rec_extraID5_Index = 9; 
		private const short _DB4Rec_extraID6_Index = 10; 
		private const short _DB4Rec_extraID7_Index = 11; 
		private const short _DB4Rec_userID_Index = 12; 
		private const short _DB4Rec_defaultValue_Index = 13; 
		private const short _DB4Rec_dispOrder_Index = 14; 
		private const short _DB4Rec_version_Index = 15; 
		private const short _DB4Rec_devicID_Index = 16; 
		private const short _DB4Rec_name_Index = 17; 
		private const short _DB4Rec_name2_Index = 18; 
		private const short _DB4Rec_level_Index = 19; 
		private const short _DB4Rec_deletedFlag_Index = 20; 
		#endregion
		#region DB4 Record Fld Array

		/// <summary>
		/// The DB4 information on all record versions.
		/// Each array group is for one version:
		/// Ver 1, length to trim to: locID to devicID
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordPersistRecInfoAttribute(_DB4Rec_nKeyLth,_DB4Rec_nCurrVer,_DB4Rec_nKeyFlds,_DB4Rec_nExtraBytes,_DB4Rec_strRecType,_DB4Rec_nFlds,_DB4Rec_bLegacy)] 
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)0,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",LANNOLOR.DB4CLR.DB4RecFldType.Int32BE,(object)0,"locID","locID","System.Int32","locID",false,(short)1,false,false,(short)0,"","","","","","",(short)1)] 
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)4,(short)2,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt16BE",LANNOLOR.DB4CLR.DB4RecFldType.Int16BE,(object)0,"extraID1","extraID1","System.Int16","extraID1",false,(short)2,false,false,(short)1,"","","","","","",(short)1)] 
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)6,(short)2,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt16BE",LANNOLOR.DB4CLR.DB4RecFldType.Int16BE,(object)11,"recType","recType","System.Int16","recType",false,(short)3,false,false,(short)2,"","","","","","",(short)1)] 
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)8,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",LANNOLOR.DB4CLR.DB4RecFldType.Int32BE,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),"tolID","tolID","System.Int32","tolID",false,(short)4,false,false,(short)3,"","","","","","",(short)1)] 
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)12,(short)2,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",LANNOLOR.DB4CLR.DB4RecFldType.Int16BE,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),"tolType","tolType","System.Int16","tolType",false,(short)5,false,false,(short)4,"","","","","","",(short)1)] 
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)14,(short)2,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt16BE",LANNOLOR.DB4CLR.DB4RecFldType.Int16BE,(object)0,"extraID2","extraID2","System.Int16","extraID2",false,(short)6,false,false,(short)5,"","","","","","",(short)1)] 
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)16,(short)8,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",LANNOLOR.DB4CLR.DB4RecFldType.Int64BE,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),"dateTime","dateTime","System.Int64","dateTime",false,(short)7,false,false,(short)6,"","","","","","",(short)1)] 
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)24,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",LANNOLOR.DB4CLR.DB4RecFldType.Int32BE,(object)0,"extraID3","extraID3","System.Int32","extraID3",false,(short)8,false,false,(short)7,"","","","","","",(short)1)] 
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)28,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",LANNOLOR.DB4CLR.DB4RecFldType.Int32BE,(object)0,"extraID4","extraID4","System.Int32","extraID4",false,(short)9,false,false,(short)8,"","","","","","",(short)1)] 
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)32,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",LANNOLOR.DB4CLR.DB4RecFldType.Int32BE,(object)0,"extraID5","extraID5","System.Int32","extraID5",false,(short)10,false,false,(short)9,"","","","","","",(short)1)] 
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)36,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",LANNOLOR.DB4CLR.DB4RecFldType.Int32BE,(object)0,"extraID6","extraID6","System.Int32","extraID6",false,(short)11,false,false,(short)10,"","","","","","",(short)1)] 
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)40,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",LANNOLOR.DB4CLR.DB4RecFldType.Int32BE,(object)0,"extraID7","extraID7","System.Int32","extraID7",false,(short)12,false,false,(short)11,"","","","","","",(short)1)] 
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)44,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",LANNOLOR.DB4CLR.DB4RecFldType.Int32,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),"userID","userID","System.Int32","userID",false,(short)0,false,false,(short)12,"","","","","","",(short)1)] 
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)48,(short)8,(short)0,"LANNOLOR.DB4CLR.DB4.InitDouble",LANNOLOR.DB4CLR.DB4RecFldType.Double,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),"defaultValue","defaultValue","System.Double","defaultValue",false,(short)0,false,false,(short)13,"","","","","","",(short)1)] 
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)56,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",LANNOLOR.DB4CLR.DB4RecFldType.Int32,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),"dispOrder","dispOrder","System.Int32","dispOrder",false,(short)0,false,false,(short)14,"","","","","","",(short)1)] 
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)60,(short)2,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",LANNOLOR.DB4CLR.DB4RecFldType.Int16,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),"version","version","System.Int16","version",false,(short)0,false,false,(short)15,"","","","","","",(short)1)] 
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)62,(short)2,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",LANNOLOR.DB4CLR.DB4RecFldType.Int16,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),"devicID","devicID","System.Int16","devicID",false,(short)0,false,false,(short)16,"","","","","","",(short)1)] 
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)64,(short)25,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",LANNOLOR.DB4CLR.DB4RecFldType.CString,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),"name","name","System.String","name",false,(short)0,false,false,(short)17,"","","","","","",(short)1)] 
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)89,(short)25,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",LANNOLOR.DB4CLR.DB4RecFldType.CString,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),"name2","name2","System.String","name2",false,(short)0,false,false,(short)18,"","","","","","",(short)1)] 
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)114,(short)1,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",LANNOLOR.DB4CLR.DB4RecFldType.UInt8,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),"level","level","System.Byte","level",false,(short)0,false,false,(short)19,"","","","","","",(short)1)] 
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((short)115,(short)1,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",LANNOLOR.DB4CLR.DB4RecFldType.UInt8,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),"deletedFlag","deletedFlag","System.Byte","deletedFlag",false,(short)0,false,false,(short)20,"","","","","","",(short)1)] 
		private static LANNOLOR.DB4CLR.DB4Fld[] _DB4Rec_Flds = new LANNOLOR.DB4CLR.DB4Fld[] {
			new LANNOLOR.DB4CLR.DB4Fld((short)0,(short)4,(short)0,new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt32BE),(object)0,"locID","locID",System.Type.GetType("System.Int32"),(short)0,(short)1,(short)4), 
			new LANNOLOR.DB4CLR.DB4Fld((short)4,(short)2,(short)0,new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt16BE),(object)(short)0,"extraID1","extraID1",System.Type.GetType("System.Int16"),(short)0,(short)1,(short)2), 
			new LANNOLOR.DB4CLR.DB4Fld((short)6,(short)2,(short)0,new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt16BE),(object)(short)11,"recType","recType",System.Type.GetType("System.Int16"),(short)0,(short)1,(short)2), 
			new LANNOLOR.DB4CLR.DB4Fld((short)8,(short)4,(short)0,new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero),(object)null,"tolID","tolID",System.Type.GetType("System.Int32"),(short)0,(short)1,(short)4), 
			new LANNOLOR.DB4CLR.DB4Fld((short)12,(short)2,(short)0,new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero),(object)null,"tolType","tolType",System.Type.GetType("System.Int16"),(short)0,(short)1,(short)2), 
			new LANNOLOR.DB4CLR.DB4Fld((short)14,(short)2,(short)0,new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt16BE),(object)(short)0,"extraID2","extraID2",System.Type.GetType("System.Int16"),(short)0,(short)1,(short)2), 
			new LANNOLOR.DB4CLR.DB4Fld((short)16,(short)8,(short)0,new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero),(object)null,"dateTime","dateTime",System.Type.GetType("System.Int64"),(short)0,(short)1,(short)8), 
			new LANNOLOR.DB4CLR.DB4Fld((short)24,(short)4,(short)0,new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt32BE),(object)0,"extraID3","extraID3",System.Type.GetType("System.Int32"),(short)0,(short)1,(short)4), 
			new LANNOLOR.DB4CLR.DB4Fld((short)28,(short)4,(short)0,new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt32BE),(object)0,"extraID4","extraID4",System.Type.GetType("System.Int32"),(short)0,(short)1,(short)4), 
			new LANNOLOR.DB4CLR.DB4Fld((short)32,(short)4,(short)0,new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt32BE),(object)0,"extraID5","extraID5",System.Type.GetType("System.Int32"),(short)0,(short)1,(short)4), 
			new LANNOLOR.DB4CLR.DB4Fld((short)36,(short)4,(short)0,new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt32BE),(object)0,"extraID6","extraID6",System.Type.GetType("System.Int32"),(short)0,(short)1,(short)4), 
			new LANNOLOR.DB4CLR.DB4Fld((short)40,(short)4,(short)0,new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt32BE),(object)0,"extraID7","extraID7",System.Type.GetType("System.Int32"),(short)0,(short)1,(short)4), 
			new LANNOLOR.DB4CLR.DB4Fld((short)44,(short)4,(short)0,new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero),(object)null,"userID","userID",System.Type.GetType("System.Int32"),(short)0,(short)1,(short)4), 
			new LANNOLOR.DB4CLR.DB4Fld((short)48,(short)8,(short)0,new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitDouble),(object)null,"defaultValue","defaultValue",System.Type.GetType("System.Double"),(short)0,(short)1,(short)8), 
			new LANNOLOR.DB4CLR.DB4Fld((short)56,(short)4,(short)0,new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero),(object)null,"dispOrder","dispOrder",System.Type.GetType("System.Int32"),(short)0,(short)1,(short)4), 
			new LANNOLOR.DB4CLR.DB4Fld((short)60,(short)2,(short)0,new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero),(object)null,"version","version",System.Type.GetType("System.Int16"),(short)0,(short)1,(short)2), 
			new LANNOLOR.DB4CLR.DB4Fld((short)62,(short)2,(short)0,new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero),(object)null,"devicID","devicID",System.Type.GetType("System.Int16"),(short)0,(short)1,(short)2), 
			new LANNOLOR.DB4CLR.DB4Fld((short)64,(short)25,(short)0,new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero),(object)null,"name","name",System.Type.GetType("System.String"),(short)0,(short)1,(short)25), 
			new LANNOLOR.DB4CLR.DB4Fld((short)89,(short)25,(short)0,new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero),(object)null,"name2","name2",System.Type.GetType("System.String"),(short)0,(short)1,(short)25), 
			new LANNOLOR.DB4CLR.DB4Fld((short)114,(short)1,(short)0,new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero),(object)null,"level","level",System.Type.GetType("System.Byte"),(short)0,(short)1,(short)1), 
			new LANNOLOR.DB4CLR.DB4Fld((short)115,(short)1,(short)0,new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero),(object)null,"deletedFlag","deletedFlag",System.Type.GetType("System.Byte"),(short)0,(short)1,(short)1)};


		#endregion

		#region Init Info

		/// <summary>
		/// Provides information if raw datarecord holds this record format
		/// </summary>
		public bool IsCorrectType(byte[] aRec)
		{
			// Offset 7 is the low byte of the big-endian 2-byte recType at offsets 6..7, so only
			// that byte is compared with the constant 11. A record whose recType high byte is
			// non-zero but whose low byte is 11 would still pass. The array must hold at least 8
			// bytes or indexing throws.
			if (aRec[7]==11)
				// We have found the "recType" element and compare with ConstValue)
				return true;
			else
				return false;
		}

		/// <summary>
		/// If the record should be extended after reading (This is currently not supported by DB4)
		/// </summary>
		public void PostRead()
		{
								
		}


		/// <summary>
		/// Length of locID__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int locID__Length
		{
			get
			{
				return 4;
			}
		}

		/// <summary>
		/// Repetitions of locID__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int locID__Reps
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Offset in the record of locID__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int locID__RecordOffset
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Returns true if the field is a constant
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public bool locID__IsConstant
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Type of locID__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public Type locID__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordField]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int locID
		{
			get
			{
				// Constant fields are read from the static field array, not from the record bytes,
				// so this returns 0 even when the stored bytes differ.
				return (int)_DB4Rec_Flds[_DB4Rec_locID_Index].oConstData;
			}
		}



		/// <summary>
		/// Length of extraID1__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int extraID1__Length
		{
			get
			{
				return 2;
			}
		}

		/// <summary>
		/// Repetitions of extraID1__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int extraID1__Reps
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Offset in the record of extraID1__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int extraID1__RecordOffset
		{
			get
			{
				return 4;
			}
		}

		/// <summary>
		/// Returns true if the field is a constant
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public bool extraID1__IsConstant
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Type of extraID1__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public Type extraID1__Type
		{
			get
			{
				return Type.GetType("System.Int16");
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordField]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public short extraID1
		{
			get
			{
				return (short)_DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData;
			}
		}



		/// <summary>
		/// Length of recType__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int recType__Length
		{
			get
			{
				return 2;
			}
		}

		/// <summary>
		/// Repetitions of recType__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int recType__Reps
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Offset in the record of recType__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int recType__RecordOffset
		{
			get
			{
				return 6;
			}
		}

		/// <summary>
		/// Returns true if the field is a constant
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public bool recType__IsConstant
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Type of recType__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public Type recType__Type
		{
			get
			{
				return Type.GetType("System.Int16");
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordField]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public short recType
		{
			get
			{
				// The value is always 11, the same value IsCorrectType tests at byte 7.
				return (short)_DB4Rec_Flds[_DB4Rec_recType_Index].oConstData;
			}
		}



		/// <summary>
		/// Length of tolID__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int tolID__Length
		{
			get
			{
				return 4;
			}
		}

		/// <summary>
		/// Repetitions of tolID__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int tolID__Reps
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Offset in the record of tolID__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int tolID__RecordOffset
		{
			get
			{
				return 8;
			}
		}

		/// <summary>
		/// Returns true if the field is a constant
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public bool tolID__IsConstant
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Type of tolID__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public Type tolID__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordField]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int tolID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// The key integers are big-endian (GetIntBE), while non-key integers such as
				// userID use the library's native order.
				return LANNOLOR.DB4CLR.DB4.GetIntBE(_DB4Rec_Flds[3].nOffset,_DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutIntBE(_DB4Rec_Flds[3].nOffset,_DB4Rec_ms, _DB4Rec_bw,value);
			}
		}


		/// <summary>
		/// Length of tolType__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int tolType__Length
		{
			get
			{
				return 2;
			}
		}

		/// <summary>
		/// Repetitions of tolType__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int tolType__Reps
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Offset in the record of tolType__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int tolType__RecordOffset
		{
			get
			{
				return 12;
			}
		}

		/// <summary>
		/// Returns true if the field is a constant
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public bool tolType__IsConstant
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Type of tolType__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public Type tolType__Type
		{
			get
			{
				return Type.GetType("System.Int16");
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordField]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public short tolType
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetShortBE(_DB4Rec_Flds[4].nOffset,_DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutShortBE(_DB4Rec_Flds[4].nOffset,_DB4Rec_ms, _DB4Rec_bw,value);
			}
		}



		/// <summary>
		/// Length of extraID2__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int extraID2__Length
		{
			get
			{
				return 2;
			}
		}

		/// <summary>
		/// Repetitions of extraID2__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int extraID2__Reps
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Offset in the record of extraID2__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int extraID2__RecordOffset
		{
			get
			{
				return 14;
			}
		}

		/// <summary>
		/// Returns true if the field is a constant
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public bool extraID2__IsConstant
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Type of extraID2__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public Type extraID2__Type
		{
			get
			{
				return Type.GetType("System.Int16");
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordField]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public short extraID2
		{
			get
			{
				return (short)_DB4Rec_Flds[_DB4Rec_extraID2_Index].oConstData;
			}
		}



		/// <summary>
		/// Length of dateTime__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int dateTime__Length
		{
			get
			{
				return 8;
			}
		}

		/// <summary>
		/// Repetitions of dateTime__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int dateTime__Reps
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Offset in the record of dateTime__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int dateTime__RecordOffset
		{
			get
			{
				return 16;
			}
		}

		/// <summary>
		/// Returns true if the field is a constant
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public bool dateTime__IsConstant
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Type of dateTime__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public Type dateTime__Type
		{
			get
			{
				return Type.GetType("System.Int64");
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordField]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public long dateTime
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetLongBE(_DB4Rec_Flds[6].nOffset,_DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutLongBE(_DB4Rec_Flds[6].nOffset,_DB4Rec_ms, _DB4Rec_bw,value);
			}
		}



		/// <summary>
		/// Length of extraID3__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int extraID3__Length
		{
			get
			{
				return 4;
			}
		}

		/// <summary>
		/// Repetitions of extraID3__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int extraID3__Reps
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Offset in the record of extraID3__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int extraID3__RecordOffset
		{
			get
			{
				return 24;
			}
		}

		/// <summary>
		/// Returns true if the field is a constant
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public bool extraID3__IsConstant
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Type of extraID3__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public Type extraID3__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordField]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int extraID3
		{
			get
			{
				return (int)_DB4Rec_Flds[_DB4Rec_extraID3_Index].oConstData;
			}
		}



		/// <summary>
		/// Length of extraID4__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int extraID4__Length
		{
			get
			{
				return 4;
			}
		}

		/// <summary>
		/// Repetitions of extraID4__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int extraID4__Reps
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Offset in the record of extraID4__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int extraID4__RecordOffset
		{
			get
			{
				return 28;
			}
		}

		/// <summary>
		/// Returns true if the field is a constant
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public bool extraID4__IsConstant
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Type of extraID4__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public Type extraID4__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordField]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int extraID4
		{
			get
			{
				return (int)_DB4Rec_Flds[_DB4Rec_extraID4_Index].oConstData;
			}
		}



		/// <summary>
		/// Length of extraID5__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int extraID5__Length
		{
			get
			{
				return 4;
			}
		}

		/// <summary>
		/// Repetitions of extraID5__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int extraID5__Reps
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Offset in the record of extraID5__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int extraID5__RecordOffset
		{
			get
			{
				return 32;
			}
		}

		/// <summary>
		/// Returns true if the field is a constant
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public bool extraID5__IsConstant
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Type of extraID5__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public Type extraID5__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordField]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int extraID5
		{
			get
			{
				return (int)_DB4Rec_Flds[_DB4Rec_extraID5_Index].oConstData;
			}
		}



		/// <summary>
		/// Length of extraID6__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int extraID6__Length
		{
			get
			{
				return 4;
			}
		}

		/// <summary>
		/// Repetitions of extraID6__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int extraID6__Reps
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Offset in the record of extraID6__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int extraID6__RecordOffset
		{
			get
			{
				return 36;
			}
		}

		/// <summary>
		/// Returns true if the field is a constant
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public bool extraID6__IsConstant
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Type of extraID6__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public Type extraID6__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordField]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int extraID6
		{
			get
			{
				return (int)_DB4Rec_Flds[_DB4Rec_extraID6_Index].oConstData;
			}
		}



		/// <summary>
		/// Length of extraID7__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int extraID7__Length
		{
			get
			{
				return 4;
			}
		}

		/// <summary>
		/// Repetitions of extraID7__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int extraID7__Reps
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Offset in the record of extraID7__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int extraID7__RecordOffset
		{
			get
			{
				return 40;
			}
		}

		/// <summary>
		/// Returns true if the field is a constant
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public bool extraID7__IsConstant
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Type of extraID7__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public Type extraID7__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordField]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int extraID7
		{
			get
			{
				return (int)_DB4Rec_Flds[_DB4Rec_extraID7_Index].oConstData;
			}
		}



		/// <summary>
		/// Length of userID__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int userID__Length
		{
			get
			{
				return 4;
			}
		}

		/// <summary>
		/// Repetitions of userID__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int userID__Reps
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Offset in the record of userID__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int userID__RecordOffset
		{
			get
			{
				return 44;
			}
		}

		/// <summary>
		/// Returns true if the field is a constant
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public bool userID__IsConstant
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Type of userID__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public Type userID__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordField]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int userID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// This is a non-key field read with GetInt rather than the big-endian variant, so
				// its byte order differs from the key fields.
				return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[12].nOffset,_DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[12].nOffset,_DB4Rec_ms, _DB4Rec_bw,value);
			}
		}


		/// <summary>
		/// Length of defaultValue__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int defaultValue__Length
		{
			get
			{
				return 8;
			}
		}

		/// <summary>
		/// Repetitions of defaultValue__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int defaultValue__Reps
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Offset in the record of defaultValue__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int defaultValue__RecordOffset
		{
			get
			{
				return 48;
			}
		}

		/// <summary>
		/// Returns true if the field is a constant
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public bool defaultValue__IsConstant
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Type of defaultValue__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public Type defaultValue__Type
		{
			get
			{
				return Type.GetType("System.Double");
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordField]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public double defaultValue
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetDouble(_DB4Rec_Flds[13].nOffset,_DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutDouble(_DB4Rec_Flds[13].nOffset,_DB4Rec_ms, _DB4Rec_bw,value);
			}
		}


		/// <summary>
		/// Length of dispOrder__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int dispOrder__Length
		{
			get
			{
				return 4;
			}
		}

		/// <summary>
		/// Repetitions of dispOrder__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int dispOrder__Reps
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Offset in the record of dispOrder__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int dispOrder__RecordOffset
		{
			get
			{
				return 56;
			}
		}

		/// <summary>
		/// Returns true if the field is a constant
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public bool dispOrder__IsConstant
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Type of dispOrder__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public Type dispOrder__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordField]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int dispOrder
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[14].nOffset,_DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[14].nOffset,_DB4Rec_ms, _DB4Rec_bw,value);
			}
		}


		/// <summary>
		/// Length of version__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int version__Length
		{
			get
			{
				return 2;
			}
		}

		/// <summary>
		/// Repetitions of version__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int version__Reps
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Offset in the record of version__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int version__RecordOffset
		{
			get
			{
				return 60;
			}
		}

		/// <summary>
		/// Returns true if the field is a constant
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public bool version__IsConstant
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Type of version__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public Type version__Type
		{
			get
			{
				return Type.GetType("System.Int16");
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordField]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public short version
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetShort(_DB4Rec_Flds[15].nOffset,_DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutShort(_DB4Rec_Flds[15].nOffset,_DB4Rec_ms, _DB4Rec_bw,value);
			}
		}


		/// <summary>
		/// Length of devicID__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int devicID__Length
		{
			get
			{
				return 2;
			}
		}

		/// <summary>
		/// Repetitions of devicID__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int devicID__Reps
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Offset in the record of devicID__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int devicID__RecordOffset
		{
			get
			{
				return 62;
			}
		}

		/// <summary>
		/// Returns true if the field is a constant
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public bool devicID__IsConstant
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Type of devicID__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public Type devicID__Type
		{
			get
			{
				return Type.GetType("System.Int16");
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordField]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public short devicID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetShort(_DB4Rec_Flds[16].nOffset,_DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutShort(_DB4Rec_Flds[16].nOffset,_DB4Rec_ms, _DB4Rec_bw,value);
			}
		}


		/// <summary>
		/// Length of name__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int name__Length
		{
			get
			{
				return 25;
			}
		}

		/// <summary>
		/// Repetitions of name__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int name__Reps
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Offset in the record of name__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int name__RecordOffset
		{
			get
			{
				return 64;
			}
		}

		/// <summary>
		/// Returns true if the field is a constant
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public bool name__IsConstant
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Type of name__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public Type name__Type
		{
			get
			{
				return Type.GetType("System.String");
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordField]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public string name
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// The field holds 25 bytes and is read as a zero-terminated ASCII string within
				// that span.
				return LANNOLOR.DB4CLR.DB4.GetASCIIZString(_DB4Rec_Flds[17].nOffset,_DB4Rec_Flds[17].nLth,_DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);
				// The write is bounded by the 25-byte field length. How longer values or null are
				// handled is up to PutASCIIZString.
				LANNOLOR.DB4CLR.DB4.PutASCIIZString(_DB4Rec_Flds[17].nOffset,_DB4Rec_Flds[17].nLth,_DB4Rec_ms, _DB4Rec_bw,value);
			}
		}


		/// <summary>
		/// Length of name2__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int name2__Length
		{
			get
			{
				return 25;
			}
		}

		/// <summary>
		/// Repetitions of name2__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int name2__Reps
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Offset in the record of name2__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int name2__RecordOffset
		{
			get
			{
				return 89;
			}
		}

		/// <summary>
		/// Returns true if the field is a constant
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public bool name2__IsConstant
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Type of name2__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public Type name2__Type
		{
			get
			{
				return Type.GetType("System.String");
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordField]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public string name2
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetASCIIZString(_DB4Rec_Flds[18].nOffset,_DB4Rec_Flds[18].nLth,_DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutASCIIZString(_DB4Rec_Flds[18].nOffset,_DB4Rec_Flds[18].nLth,_DB4Rec_ms, _DB4Rec_bw,value);
			}
		}


		/// <summary>
		/// Length of level__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int level__Length
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Repetitions of level__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int level__Reps
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Offset in the record of level__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int level__RecordOffset
		{
			get
			{
				return 114;
			}
		}

		/// <summary>
		/// Returns true if the field is a constant
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public bool level__IsConstant
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Type of level__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public Type level__Type
		{
			get
			{
				return Type.GetType("System.Byte");
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordField]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public byte level
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[19].nOffset,_DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[19].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[19].nOffset,_DB4Rec_ms, _DB4Rec_bw,value);
			}
		}


		/// <summary>
		/// Length of deletedFlag__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int deletedFlag__Length
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Repetitions of deletedFlag__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int deletedFlag__Reps
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Offset in the record of deletedFlag__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int deletedFlag__RecordOffset
		{
			get
			{
				return 115;
			}
		}

		/// <summary>
		/// Returns true if the field is a constant
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public bool deletedFlag__IsConstant
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Type of deletedFlag__
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public Type deletedFlag__Type
		{
			get
			{
				return Type.GetType("System.Byte");
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordField]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public byte deletedFlag
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[20].nOffset,_DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[20].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[20].nOffset,_DB4Rec_ms, _DB4Rec_bw,value);
			}
		}


		#endregion Init Info

		/// <summary>
		/// Dummy to prevent Compiler warnings for unused symbols related to unused bitfld indexes, DB4 Fld pointers etc..
		/// </summary>
		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			_locID.dummy=0; _extraID1.dummy=0; _recType.dummy=0; _tolID.dummy=0; _tolType.dummy=0; _extraID2.dummy=0; _dateTime.dummy=0; _extraID3.dummy=0; _extraID4.dummy=0; _extraID5.dummy=0; _extraID6.dummy=0; _extraID7.dummy=0; _userID.dummy=0; _defaultValue.dummy=0; _dispOrder.dummy=0; _version.dummy=0; _devicID.dummy=0; _name.dummy=0; _name2.dummy=0; _level.dummy=0; _deletedFlag.dummy=0; 
		}

		#region Service methods

		/// <summary>
		/// Fills a record from the byte array with data. The raw data is stored and kept together with an Id taken from the raw data. 
		/// This Id is used to identify the rawdata. It is sent to DBManager when a put command is performed.
		/// The DB4 record is immediately ready to use for data retrieval as appropriate accessor methods are set up.  
		/// Conversion of data is performed upon DB4CLR.Put and upon DB4CLR.Get. 
		/// </summary>
		/// <param name="aRec">The byte array with the raw data</param>
		/// <param name="nRecLth">The actual length if the bytearray
		/// </param>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public void SetByteArray(byte[] aRec, short nRecLth)
		{
			_DB4Rec_nRecLth=nRecLth;
			// The length is passed by ref, so the library may adjust _DB4Rec_nRecLth while it sets
			// up the stream, reader, writer and version for aRec. GetByteArray later reports that
			// adjusted value.
			LANNOLOR.DB4CLR.DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, (LANNOLOR.DB4CLR.IDB4Record)this, _DB4Rec_Flds);
		}

		/// <summary>
		/// Next-loop optimized version of SetByteArray, omits saving class references so use it when looping very often
		/// </summary>
		/// <param name="aRec">The byte array with the raw data</param>
		/// <param name="nRecLth">The actual length if the bytearray
		/// </param>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public void SetByteArrayNxt(byte[] aRec, short nRecLth)
		{
			_DB4Rec_nRecLth=nRecLth;
			// This uses the preallocated stream, reader and writer. Those exist only after
			// WorkBuffer has been read once; before that the three arguments are null.
			LANNOLOR.DB4CLR.DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, (LANNOLOR.DB4CLR.IDB4Record)this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
		}

		/// <summary>
		/// Returns version number of this record (1st time zero)
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public short RecVer
		{
			get
			{
				return _DB4Rec_nVerN;
			}
		}

		/// <summary>
		/// Returns the default new version  (read only property)
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public short RecDefVer
		{
			get
			{
				return _DB4Rec_nCurrVer;
			}
		}

		/// <summary>
		/// Returns the length of key (read only property)
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public short KeyLth
		{
			get
			{
				return _DB4Rec_nKeyLth;
			}
		}

		/// <summary>
		/// Returns true if the record is a legacy record that do not have a populated header
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public bool Legacy
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Returns workbuffer
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public byte[] WorkBuffer
		{
			get
			{
				if (_DB4Rec_baWorkBuffer==null)
				{
					// The buffer is sized from the field array plus 50 extra bytes. The last field
					// ends at 115+1=116 (the same as _DB4Rec_nDefRecLth), which gives 166 bytes if
					// RecordLth returns that end.
					_DB4Rec_baWorkBuffer = new byte[(LANNOLOR.DB4CLR.DB4.RecordLth(_DB4Rec_Flds)+_DB4Rec_nExtraBytes)];
					// The stream, reader and writer wrap this one buffer, so SetByteArrayNxt
					// reuses them instead of allocating new ones for every record in a loop.
					_DB4Rec_ms_prealloc = new System.IO.MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new System.IO.BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}

		/// <summary>
		/// Retrieves the raw data ready to be put in at once. The this.RecVer is automatically set to the highest record version allowed, though
		/// the record is allowed to be used in its original version.
		/// </summary>
		/// <param name="nRecLth">The actual length of the bytearray is returned</param>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public byte[] GetByteArray(out short nRecLth)
		{
			nRecLth = _DB4Rec_nRecLth;
			// The length returned through nRecLth is the stored one, while the byte array itself
			// is built by the library for the current version and the 44-byte key.
			return LANNOLOR.DB4CLR.DB4.GetByteArray(((LANNOLOR.DB4CLR.IDB4Record)this), _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
		}

		/// <summary>
		/// Initializes all fields that are constants, this is performed after Initialize and after SetEmpty.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public void InitConstants()
		{
			LANNOLOR.DB4CLR.DB4.InitConstants(((LANNOLOR.DB4CLR.IDB4Record)this)); 
		}

		/// <summary>
		/// Returns the key of this record. 
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public byte[] RetrieveKey()
		{
			return LANNOLOR.DB4CLR.DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, ((LANNOLOR.DB4CLR.IDB4Record)this));
		}

		/// <summary>
		/// Prepares the record to accept new values. After this all fields are settable. Remember that this.Initialize() should follow after SetEmpty() to set constants
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public void SetEmpty()
		{
			// This replaces the data array, stream, reader and writer and resets the record
			// length. Constant key fields such as recType are not set here; Initialize or
			// InitConstants must follow.
			_DB4Rec_baDataRecord=LANNOLOR.DB4CLR.DB4.SetEmpty(_DB4Rec_Flds ,ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
		}

		/// <summary>
		/// Creates a record where all fields are Empty (zero-byte when reading and initialized or settable when setting)
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public void Initialize()
		{
			_DB4Rec_baDataRecord = LANNOLOR.DB4CLR.DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ((LANNOLOR.DB4CLR.IDB4Record)this), ref _DB4Rec_nRecLth);
		}

		/// <summary>
		///This method is called by the setting accessor of a bitfield to indicate that the bitfield has been uses and from now on will have a state
		/// </summary>
		///<param name="nIndex">BitFldIndex</param>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public void InitBitFldState(short nIndex)
		{
		}

		/// <summary>
		/// This method is called by LANNOLOR.DB4CLR.DB4.ResetBitFldState to empty the state of a bitfield so new value can be set by initfunction.
		/// </summary>
		///<param name="nIndex">BitFldIndex</param>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public void ResetBitFldState(short nIndex)
		{
		}

		/// <summary>
		/// Initializes the key fields so the key is set. Full key migth not be set yet: ASCII keys for instance may not be filled out...
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public void InitKey()
		{ 
			// Keys can be initialised on a fresh instance: with no stream yet, an empty record is
			// created first so the key fields have somewhere to be written.
			if (_DB4Rec_ms==null) SetEmpty();
			LANNOLOR.DB4CLR.DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, ((LANNOLOR.DB4CLR.IDB4Record)this));
		}

		/// <summary>
		/// Fills out all non-constant and non-key fields with its defined initial-values. Particular bitfields will have these initial values by indirect referencing to a byte field.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public void InitUnusedBitFlds()

		{		
		}

		#endregion
		#region Service properties

		/// <summary>
		/// Returns the DB4Flds array of this record (read only property)
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public LANNOLOR.DB4CLR.DB4Fld[] RecordFieldArray
		{
			get
			{
				return _DB4Rec_Flds;
			}
		}

		/// <summary>
		/// Returns the number of extra bytes to the record (read only property)
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public short ExtraBytes
		{
			get
			{
				return _DB4Rec_nExtraBytes;
			}
		}

		/// <summary>
		/// The real record length of this record (read only property)
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public short RecordLth
		{
			get
			{
				return _DB4Rec_nDefRecLth;
			}
		}

		/// <summary>
		/// The name of this record, can be used as a type identifyer. (read only property)
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public string RecordType
		{
			get
			{
				return _DB4Rec_strRecType;
			}
		}

		/// <summary>
		/// The memorystream of this record (read only property)
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public System.IO.MemoryStream MemStream
		{
			get
			{
				return _DB4Rec_ms;
			}
		}

		/// <summary>
		/// The binary reader of this record (read only property)
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public System.IO.BinaryReader BReader
		{
			get
			{
				return _DB4Rec_br;
			}
		}

		/// <summary>
		/// The binary writer of this record (read only property)
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public System.IO.BinaryWriter BWriter
		{
			get
			{
				return _DB4Rec_bw;
			}
		}

		/// <summary>
		/// The raw-data byte array of this record (read only property)
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public byte[] ByteArray
		{
			get
			{
				return _DB4Rec_baDataRecord;
			}
		}

		/// <summary>
		/// The key-fields count (read only property) 
		/// </summary>

		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public short CountKeyFields
		{
			get
			{
				return _DB4Rec_nKeyFlds;
			}
		}

		/// <summary>
		/// The data of the current version in an object[] array. Dates are returned as longs (read and write property!)
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public object[] ItemArray
		{
			get
			{
				// The order of this array must match the _Index constants, because the setter
				// reads values back by those indexes.
				return new object[21] {locID,extraID1,recType,tolID,tolType,extraID2,dateTime,extraID3,extraID4,extraID5,extraID6,extraID7,userID,defaultValue,dispOrder,version,devicID,name,name2,level,deletedFlag}; 
			}
			set
			{
				// Only non-constant fields are assigned, so entries at the constant indexes (0-2,
				// 5, 7-11) are ignored. Each entry must already be boxed as exactly the cast type
				// (for example a short for tolType), otherwise the unboxing cast throws
				// InvalidCastException. The array needs at least 21 entries.
				tolID = (Int32)value[_DB4Rec_tolID_Index]; //4-byte signed int
				tolType = (Int16)value[_DB4Rec_tolType_Index]; //2-byte signed int
				dateTime = (Int64)value[_DB4Rec_dateTime_Index]; //8-byte signed int
				userID = (Int32)value[_DB4Rec_userID_Index]; //4-byte signed int
				defaultValue = (System.Double)value[_DB4Rec_defaultValue_Index]; //8-byte double
				dispOrder = (Int32)value[_DB4Rec_dispOrder_Index]; //4-byte signed int
				version = (Int16)value[_DB4Rec_version_Index]; //2-byte signed int
				devicID = (Int16)value[_DB4Rec_devicID_Index]; //2-byte signed int
				name = (String)value[_DB4Rec_name_Index]; //ASCIIZ string length 25
				name2 = (String)value[_DB4Rec_name2_Index]; //ASCIIZ string length 25
				level = (Byte)value[_DB4Rec_level_Index]; //8-bit unsigned int
				deletedFlag = (Byte)value[_DB4Rec_deletedFlag_Index]; //8-bit unsigned int
			}
		}
		#endregion
		#region ICloneable member
		/// <summary>
		/// Clones all members and creates an initializees a standalone record of this type in the process.
		/// </summary>
		/// <returns>A clone of this record (a completely standalone record that do not share any internal data), the underlying raw-data is byte-copied </returns>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public object Clone()
		{
			sToleranceOld robj= new sToleranceOld();
			robj._DB4Rec_nVerN=_DB4Rec_nVerN;
			robj._DB4Rec_nRecLth=_DB4Rec_nRecLth;
			// When the source has no data, the clone also has no stream, so its getters throw
			// until data is set.
			if (_DB4Rec_baDataRecord!=null)
			{
				// The bytes are copied, so the clone's stream never writes into the source's
				// array.
				robj._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
				robj._DB4Rec_ms = new System.IO.MemoryStream(robj._DB4Rec_baDataRecord);
				robj._DB4Rec_br = new System.IO.BinaryReader(robj._DB4Rec_ms);
				robj._DB4Rec_bw = new System.IO.BinaryWriter(robj._DB4Rec_ms);
			}
			return robj;
		}
		#endregion

		/// <summary>
		/// Tests for null record and throws a DB4 exception if this is the case
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		internal void _DB4Rec_ChkNullGets()
		{
			// Every data getter goes through this check, so reading a field before SetByteArray,
			// SetEmpty or Initialize throws a DB4Exception instead of a NullReferenceException.
			if (_DB4Rec_ms==null) throw new LANNOLOR.DB4CLR.DB4Exception(LANNOLOR.DB4CLR.DB4.LookUpExpString("GetNullRec"));
		}

		/// <summary>
		/// Tests for deleted fld
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			// A field with a non-zero nDeletedVerN cannot be set. Every field here has 0, so this
			// guard never throws for this record.
			if (nDeleted!=0) throw new LANNOLOR.DB4CLR.DB4Exception(LANNOLOR.DB4CLR.DB4.LookUpExpString("SetDelFld"));
			// The first setter call on a fresh instance creates an empty record on its own. The
			// constants are not initialised by this, so recType stays unset in the bytes.
			if (_DB4Rec_ms==null) SetEmpty();
		}

		#region Constructor
		public sToleranceOld()
		{
			
		}

		#endregion
	}
} 
