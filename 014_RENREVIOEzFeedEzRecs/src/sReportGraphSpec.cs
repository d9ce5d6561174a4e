using System;
using System.IO;
using System.Data;
using LANNOLOR.DB4CLR;
namespace RENREVIO.EzFeed.EzRecs {
	/// <summary>
	/// Record structure sReportGraphSpec.
	/// </summary>
	[DB4RecordAttribute(Legacy=true)]
	public class sReportGraphSpec : IDB4Record, ICloneable {
		
		[DB4RecFldAttribute( DB4RecFldType.INT32BE, ConstValue=0, KeyFieldNumber=1 )]
		private DB4RF _locID;
		
		[DB4RecFldAttribute( DB4RecFldType.INT16BE, ConstValue=0, KeyFieldNumber=2 )]
		private DB4RF _extraID1;
			
		/// <summary>
		/// recType has no field attribute; its constant 10 comes from the InitConstInt16BE entry in
		/// _DB4Rec_Flds. IsCorrectType relies on that value.
		/// </summary>
		private DB4RF _recType;
		
		[DB4RecFldAttribute( DB4RecFldType.INT32BE, KeyFieldNumber=4 )]
		private DB4RF _reportID;
		
		[DB4RecFldAttribute( DB4RecFldType.INT32BE, ConstValue=0, KeyFieldNumber=5 )]
		private DB4RF _extraID2;
		
		[DB4RecFldAttribute( DB4RecFldType.INT32BE, ConstValue=0, KeyFieldNumber=6 )]
		private DB4RF _extraID3;
		
		[DB4RecFldAttribute( DB4RecFldType.BYTE )]
		private DB4RF _dateRangeType;
		
		[DB4RecFldAttribute( DB4RecFldType.ASCIIZSTRING, Length=50 )]
		private DB4RF _dateRangeBasic;
		
		/// <summary>
		/// These are 28 raw bytes at offset 71, read and written as a byte array of fixed length.
		/// </summary>
		private DB4RF _dateRangeAdvanced;
		
		[DB4RecFldAttribute( DB4RecFldType.BYTE )]
		private DB4RF _type;
		
		[DB4RecFldAttribute( DB4RecFldType.BYTE )]
		private DB4RF _subType;
		
		[DB4RecFldAttribute( DB4RecFldType.ASCIIZSTRING, Length=100 )]
		private DB4RF _name;
		
		private DB4RF _dataValues;
		
		private DB4RF _selection;
		
		private DB4RF _filter;
		
		[DB4RecFldAttribute( DB4RecFldType.ASCIIZSTRING, Length=200 )]
		private DB4RF _grouping;
		
		private DB4RF _pageSetup;
		
		[DB4RecFldAttribute( DB4RecFldType.INT32 )]
		private DB4RF _trimType;
		
		// DB4 definitions, field vars
		private const short _DB4Rec_nCurrVer = 1;
		
		/// <summary>
		/// The key length of 20 is the byte span of the six key fields: locID 4 + extraID1 2 +
		/// recType 2 + reportID 4 + extraID2 4 + extraID3 4 = 20. It must change with any change to
		/// those fields.
		/// </summary>
		private const Int16 _DB4Rec_nKeyLth=20, _DB4Rec_nKeyFlds=6, _DB4Rec_nFlds=18,
			_DB4Rec_nBitFlds=0, _DB4Rec_nExtraBytes=50, 
			_DB4Rec_nDefRecLth=6445;
		
		private const string _DB4Rec_strRecType="sReportGraphSpec";
		
		private const bool _DB4Rec_bLegacy=true;
		
		// work vars
		private MemoryStream _DB4Rec_ms;
		private BinaryReader _DB4Rec_br;
		private BinaryWriter _DB4Rec_bw;
		
		private Int16 _DB4Rec_nVerN;
		
		private byte []_DB4Rec_baDataRecord;
		
		// the physical record array, allocated but not necessarily full

		private Int16 _DB4Rec_nRecLth;
		private byte[] _DB4Rec_baWorkBuffer;
		private MemoryStream _DB4Rec_ms_prealloc;
		private BinaryReader _DB4Rec_br_prealloc;
		private BinaryWriter _DB4Rec_bw_prealloc;
		
		public bool IsCorrectType( byte[] aRec ) {
			// Byte 7 is the low byte of the big-endian Int16 recType at offsets 6-7, so this
			// accepts any record whose recType constant is 10 without decoding the whole record.
			// It does not check byte 6, so a recType of 266 (0x010A) would also pass. The array
			// must hold at least 8 bytes, or the index throws.
			return ( (aRec[7] == 10) );
		}

		public void PostRead() {
		}
		
		/// <summary>
		/// These persisted offsets and key numbers must agree with _DB4Rec_Flds and the constants
		/// below: key length 20, 6 key fields, 18 fields, 50 extra bytes.
		/// </summary>
		[DB4RecordPersistRecInfoAttribute((short)20, (short)1, (short)6, (short)50, "sReportGraphSpec", (short)18, true)]
		[DB4RecordPersistFldInfoAttribute((short)0, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INT32BE, 0, "locID", "locID", "System.Int32", "locID", false, (short)1, false, false, (short)0, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)4, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.INT16BE, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, (short)2, false, false, (short)1, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)12, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INT32BE, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, (short)5, false, false, (short)4, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)16, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INT32BE, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, (short)6, false, false, (short)5, "", "", "", "", "", "", (short)1)]
		private static DB4Fld[] _DB4Rec_Flds = {
			
			new DB4Fld(
				(short) 0, // nOffset,
				(short) 4, //nLth,
				(short) 0, //nDeletedVerN,
				new Init(DB4.InitConstInt32BE), //fnInit,
				0, //Const Value 
				"locID", //strName
				"locID", //strAlias
			 	Type.GetType("System.Int32"), // currType
				(short)0, // nSetNo
				(short)1, // nRepetitions
				(short)4 //nUnitLth
			),
			
			new DB4Fld(
				(short) 4, // nOffset,
				(short) 2, //nLth,
				(short) 0, //nDeletedVerN,
				new Init(DB4.InitConstInt16BE), //fnInit,
				(Int16)0, //Const Value 
				"extraID1", //strName
				"extraID1", //strAlias
			 	Type.GetType("System.Int16"), // currType
				(short)0, // nSetNo
				(short)1, // nRepetitions
				(short)2 //nUnitLth
			),
			
			new DB4Fld(
				(short) 6, // nOffset,
				(short) 2, //nLth,
				(short) 0, //nDeletedVerN,
				new Init(DB4.InitConstInt16BE), //fnInit,
				(Int16)10, //Const Value 
				"recType", //strName
				"recType", //strAlias
			 	Type.GetType("System.Int16"), // currType
				(short)0, // nSetNo
				(short)1, // nRepetitions
				(short)2 //nUnitLth
			),
			
			new DB4Fld(
				(short) 8, // nOffset,
				(short) 4, //nLth,
				(short) 0, //nDeletedVerN,
				new Init(DB4.InitZero), //fnInit,
				null, //Const Value 
				"reportID", //strName
				"reportID", //strAlias
			 	Type.GetType("System.Int32"), // currType
				(short)0, // nSetNo
				(short)1, // nRepetitions
				(short)4 //nUnitLth
			),
			
			new DB4Fld(
				(short) 12, // nOffset,
				(short) 4, //nLth,
				(short) 0, //nDeletedVerN,
				new Init(DB4.InitConstInt32BE), //fnInit,
				0, //Const Value 
				"extraID2", //strName
				"extraID2", //strAlias
			 	Type.GetType("System.Int32"), // currType
				(short)0, // nSetNo
				(short)1, // nRepetitions
				(short)4 //nUnitLth
			),
			
			new DB4Fld(
				(short) 16, // nOffset,
				(short) 4, //nLth,
				(short) 0, //nDeletedVerN,
				new Init(DB4.InitConstInt32BE), //fnInit,
				0, //Const Value 
				"extraID3", //strName
				"extraID3", //strAlias
			 	Type.GetType("System.Int32"), // currType
				(short)0, // nSetNo
				(short)1, // nRepetitions
				(short)4 //nUnitLth
			),
			
			new DB4Fld(
				(short) 20, // nOffset,
				(short) 1, //nLth,
				(short) 0, //nDeletedVerN,
				new Init(DB4.InitZero), //fnInit,
				null, //Const Value 
				"dateRangeType", //strName
				"dateRangeType", //strAlias
			 	Type.GetType("System.Byte"), // currType
				(short)0, // nSetNo
				(short)1, // nRepetitions
				(short)1 //nUnitLth
			),
			
			new DB4Fld(
				(short) 21, // nOffset,
				(short) 50, //nLth,
				(short) 0, //nDeletedVerN,
				new Init(DB4.InitZero), //fnInit,
				null, //Const Value 
				"dateRangeBasic", //strName
				"dateRangeBasic", //strAlias
			 	Type.GetType("System.String"), // currType
				(short)0, // nSetNo
				(short)1, // nRepetitions
				(short)50 //nUnitLth
			),
			
			new DB4Fld(
				(short) 71, // nOffset,
				(short) 28, //nLth,
				(short) 0, //nDeletedVerN,
				new Init(DB4.InitZero), //fnInit,
				null, //Const Value 
				"dateRangeAdvanced", //strName
				"dateRangeAdvanced", //strAlias
			 	Type.GetType("System.Array"), // currType
				(short)0, // nSetNo
				(short)1, // nRepetitions
				(short)28 //nUnitLth
			),
			
			new DB4Fld(
				(short) 99, // nOffset,
				(short) 1, //nLth,
				(short) 0, //nDeletedVerN,
				new Init(DB4.InitZero), //fnInit,
				null, //Const Value 
				"type", //strName
				"type", //strAlias
			 	Type.GetType("System.Byte"), // currType
				(short)0, // nSetNo
				(short)1, // nRepetitions
				(short)1 //nUnitLth
			),
			
			new DB4Fld(
				(short) 100, // nOffset,
				(short) 1, //nLth,
				(short) 0, //nDeletedVerN,
				new Init(DB4.InitZero), //fnInit,
				null, //Const Value 
				"subType", //strName
				"subType", //strAlias
			 	Type.GetType("System.Byte"), // currType
				(short)0, // nSetNo
				(short)1, // nRepetitions
				(short)1 //nUnitLth
			),
			
			new DB4Fld(
				(short) 101, // nOffset,
				(short) 100, //nLth,
				(short) 0, //nDeletedVerN,
				new Init(DB4.InitZero), //fnInit,
				null, //Const Value 
				"name", //strName
				"name", //strAlias
			 	Type.GetType("System.String"), // currType
				(short)0, // nSetNo
				(short)1, // nRepetitions
				(short)100 //nUnitLth
			),
			
			new DB4Fld(
				(short) 201, // nOffset,
				(short) 2000, //nLth,
				(short) 0, //nDeletedVerN,
				new Init(DB4.InitZero), //fnInit,
				null, //Const Value 
				"dataValues", //strName
				"dataValues", //strAlias
			 	Type.GetType("System.String"), // currType
				(short)0, // nSetNo
				(short)1, // nRepetitions
				(short)2000 //nUnitLth
			),
			
			new DB4Fld(
				(short) 2201, // nOffset,
				(short) 2000, //nLth,
				(short) 0, //nDeletedVerN,
				new Init(DB4.InitZero), //fnInit,
				null, //Const Value 
				"selection", //strName
				"selection", //strAlias
			 	Type.GetType("System.String"), // currType
				(short)0, // nSetNo
				(short)1, // nRepetitions
				(short)2000 //nUnitLth
			),
			
			new DB4Fld(
				(short) 4201, // nOffset,
				(short) 2000, //nLth,
				(short) 0, //nDeletedVerN,
				new Init(DB4.InitZero), //fnInit,
				null, //Const Value 
				"filter", //strName
				"filter", //strAlias
			 	Type.GetType("System.String"), // currType
				(short)0, // nSetNo
				(short)1, // nRepetitions
				(short)2000 //nUnitLth
			),
			
			new DB4Fld(
				(short) 6201, // nOffset,
				(short) 200, //nLth,
				(short) 0, //nDeletedVerN,
				new Init(DB4.InitZero), //fnInit,
				null, //Const Value 
				"grouping", //strName
				"grouping", //strAlias
			 	Type.GetType("System.String"), // currType
				(short)0, // nSetNo
				(short)1, // nRepetitions
				(short)200 //nUnitLth
			),
			
			new DB4Fld(
				(short) 6401, // nOffset,
				(short) 40, //nLth,
				(short) 0, //nDeletedVerN,
				new Init(DB4.InitZero), //fnInit,
				null, //Const Value 
				"pageSetup", //strName
				"pageSetup", //strAlias
			 	Type.GetType("System.Array"), // currType
				(short)0, // nSetNo
				(short)1, // nRepetitions
				(short)40 //nUnitLth
			),
			
			new DB4Fld(
				(short) 6441, // nOffset,
				(short) 4, //nLth,
				(short) 0, //nDeletedVerN,
				new Init(DB4.InitZero), //fnInit,
				null, //Const Value 
				"trimType", //strName
				"trimType", //strAlias
			 	Type.GetType("System.Int32"), // currType
				(short)0, // nSetNo
				(short)1, // nRepetitions
				(short)4 //nUnitLth
			),
		};
		
		
// Regular properties getters and setters. // Properties for ReportGraphSpec.locID definition:
		
		
		//Array length property
		[DB4RecordToolGendPropAttribute()]
		public int locID__Length {
			get {
				return (Int32)4;
			}
		}
		
		//Array reps property
		[DB4RecordToolGendPropAttribute()]
		public int locID__Reps {
			get {
				return (Int32)1;
			}
		}
		
		//Array offset within record property
		[DB4RecordToolGendPropAttribute()]
		public int locID__RecordOffset {
			get {
				return (Int32)0;
			}
		}
		
		//Const field flag
		[DB4RecordToolGendPropAttribute()]
		public bool locID__IsConstant {
			get {
				return true;
			}
		}
		
		//Type of records in array property
		[DB4RecordToolGendPropAttribute()]
		public System.Type locID__Type {
			get {
				return System.Type.GetType("System.Int32");
			}
		}
		
		//Array value property
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public int locID {
			get {
				// This is a constant field, so the value comes from the field table, not the
				// record bytes, and it works even with no record loaded.
				return (Int32)_DB4Rec_Flds[_DB4Rec_locID_Index].oConstData;
			}
		}
		// Properties for ReportGraphSpec.extraID1 definition:
		
		
		//Array length property
		[DB4RecordToolGendPropAttribute()]
		public int extraID1__Length {
			get {
				return (Int32)2;
			}
		}
		
		//Array reps property
		[DB4RecordToolGendPropAttribute()]
		public int extraID1__Reps {
			get {
				return (Int32)1;
			}
		}
		
		//Array offset within record property
		[DB4RecordToolGendPropAttribute()]
		public int extraID1__RecordOffset {
			get {
				return (Int32)4;
			}
		}
		
		//Const field flag
		[DB4RecordToolGendPropAttribute()]
		public bool extraID1__IsConstant {
			get {
				return true;
			}
		}
		
		//Type of records in array property
		[DB4RecordToolGendPropAttribute()]
		public System.Type extraID1__Type {
			get {
				return System.Type.GetType("System.Int16");
			}
		}
		
		//Array value property
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public short extraID1 {
			get {
				return (short)_DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData;
			}
		}
		// Properties for ReportGraphSpec.recType definition:
		
		
		//Array length property
		[DB4RecordToolGendPropAttribute()]
		public int recType__Length {
			get {
				return (Int32)2;
			}
		}
		
		//Array reps property
		[DB4RecordToolGendPropAttribute()]
		public int recType__Reps {
			get {
				return (Int32)1;
			}
		}
		
		//Array offset within record property
		[DB4RecordToolGendPropAttribute()]
		public int recType__RecordOffset {
			get {
				return (Int32)6;
			}
		}
		
		//Const field flag
		[DB4RecordToolGendPropAttribute()]
		public bool recType__IsConstant {
			get {
				return true;
			}
		}
		
		//Type of records in array property
		[DB4RecordToolGendPropAttribute()]
		public System.Type recType__Type {
			get {
				return System.Type.GetType("System.Int16");
			}
		}
		
		//Array value property
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public short recType {
			get {
				return (short)_DB4Rec_Flds[_DB4Rec_recType_Index].oConstData;
			}
		}
		// Properties for ReportGraphSpec.reportID definition:
		
		
		//Array length property
		[DB4RecordToolGendPropAttribute()]
		public int reportID__Length {
			get {
				return (Int32)4;
			}
		}
		
		//Array reps property
		[DB4RecordToolGendPropAttribute()]
		public int reportID__Reps {
			get {
				return (Int32)1;
			}
		}
		
		//Array offset within record property
		[DB4RecordToolGendPropAttribute()]
		public int reportID__RecordOffset {
			get {
				return (Int32)8;
			}
		}
		
		//Const field flag
		[DB4RecordToolGendPropAttribute()]
		public bool reportID__IsConstant {
			get {
				return false;
			}
		}
		
		//Type of records in array property
		[DB4RecordToolGendPropAttribute()]
		public System.Type reportID__Type {
			get {
				return System.Type.GetType("System.Int32");
			}
		}
		
		//Array value property
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public int reportID {
			
			get {
				_DB4Rec_ChkNullGets();
				// The value is stored big-endian as a key field, so keys sort by byte order.
				// trimType, by contrast, uses GetInt.
				return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_reportID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_reportID_Index].nDeletedVerN);
					DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_reportID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
				
			}
		}
		// Properties for ReportGraphSpec.extraID2 definition:
		
		
		//Array length property
		[DB4RecordToolGendPropAttribute()]
		public int extraID2__Length {
			get {
				return (Int32)4;
			}
		}
		
		//Array reps property
		[DB4RecordToolGendPropAttribute()]
		public int extraID2__Reps {
			get {
				return (Int32)1;
			}
		}
		
		//Array offset within record property
		[DB4RecordToolGendPropAttribute()]
		public int extraID2__RecordOffset {
			get {
				return (Int32)12;
			}
		}
		
		//Const field flag
		[DB4RecordToolGendPropAttribute()]
		public bool extraID2__IsConstant {
			get {
				return true;
			}
		}
		
		//Type of records in array property
		[DB4RecordToolGendPropAttribute()]
		public System.Type extraID2__Type {
			get {
				return System.Type.GetType("System.Int32");
			}
		}
		
		//Array value property
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public int extraID2 {
			get {
				return (Int32)_DB4Rec_Flds[_DB4Rec_extraID2_Index].oConstData;
			}
		}
		// Properties for ReportGraphSpec.extraID3 definition:
		
		
		//Array length property
		[DB4RecordToolGendPropAttribute()]
		public int extraID3__Length {
			get {
				return (Int32)4;
			}
		}
		
		//Array reps property
		[DB4RecordToolGendPropAttribute()]
		public int extraID3__Reps {
			get {
				return (Int32)1;
			}
		}
		
		//Array offset within record property
		[DB4RecordToolGendPropAttribute()]
		public int extraID3__RecordOffset {
			get {
				return (Int32)16;
			}
		}
		
		//Const field flag
		[DB4RecordToolGendPropAttribute()]
		public bool extraID3__IsConstant {
			get {
				return true;
			}
		}
		
		//Type of records in array property
		[DB4RecordToolGendPropAttribute()]
		public System.Type extraID3__Type {
			get {
				return System.Type.GetType("System.Int32");
			}
		}
		
		//Array value property
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public int extraID3 {
			get {
				return (Int32)_DB4Rec_Flds[_DB4Rec_extraID3_Index].oConstData;
			}
		}
		// Properties for ReportGraphSpec.dateRangeType definition:
		
		
		//Array length property
		[DB4RecordToolGendPropAttribute()]
		public int dateRangeType__Length {
			get {
				return (Int32)1;
			}
		}
		
		//Array reps property
		[DB4RecordToolGendPropAttribute()]
		public int dateRangeType__Reps {
			get {
				return (Int32)1;
			}
		}
		
		//Array offset within record property
		[DB4RecordToolGendPropAttribute()]
		public int dateRangeType__RecordOffset {
			get {
				return (Int32)20;
			}
		}
		
		//Const field flag
		[DB4RecordToolGendPropAttribute()]
		public bool dateRangeType__IsConstant {
			get {
				return false;
			}
		}
		
		//Type of records in array property
		[DB4RecordToolGendPropAttribute()]
		public System.Type dateRangeType__Type {
			get {
				return System.Type.GetType("System.Byte");
			}
		}
		
		//Array value property
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public byte dateRangeType {
			
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_dateRangeType_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dateRangeType_Index].nDeletedVerN);
					DB4.PutByte(_DB4Rec_Flds[_DB4Rec_dateRangeType_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
				
			}
		}
		// Properties for ReportGraphSpec.dateRangeBasic definition:
		
		
		//Array length property
		[DB4RecordToolGendPropAttribute()]
		public int dateRangeBasic__Length {
			get {
				return (Int32)50;
			}
		}
		
		//Array reps property
		[DB4RecordToolGendPropAttribute()]
		public int dateRangeBasic__Reps {
			get {
				return (Int32)1;
			}
		}
		
		//Array offset within record property
		[DB4RecordToolGendPropAttribute()]
		public int dateRangeBasic__RecordOffset {
			get {
				return (Int32)21;
			}
		}
		
		//Const field flag
		[DB4RecordToolGendPropAttribute()]
		public bool dateRangeBasic__IsConstant {
			get {
				return false;
			}
		}
		
		//Type of records in array property
		[DB4RecordToolGendPropAttribute()]
		public System.Type dateRangeBasic__Type {
			get {
				return System.Type.GetType("System.String");
			}
		}
		
		//Array value property
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public string dateRangeBasic {
			
			get {
				_DB4Rec_ChkNullGets();
				// The text is at most 50 bytes including its terminator. PutASCIIZString writes
				// within this fixed length, so longer input cannot spill into dateRangeAdvanced at
				// 71.
				return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_dateRangeBasic_Index].nOffset, _DB4Rec_Flds[_DB4Rec_dateRangeBasic_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dateRangeBasic_Index].nDeletedVerN);
					DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_dateRangeBasic_Index].nOffset, _DB4Rec_Flds[_DB4Rec_dateRangeBasic_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
				
			}
		}
		// Properties for ReportGraphSpec.dateRangeAdvanced definition:
		
		
		//Array length property
		[DB4RecordToolGendPropAttribute()]
		public int dateRangeAdvanced__Length {
			get {
				return (Int32)28;
			}
		}
		
		//Array reps property
		[DB4RecordToolGendPropAttribute()]
		public int dateRangeAdvanced__Reps {
			get {
				return (Int32)1;
			}
		}
		
		//Array offset within record property
		[DB4RecordToolGendPropAttribute()]
		public int dateRangeAdvanced__RecordOffset {
			get {
				return (Int32)71;
			}
		}
		
		//Const field flag
		[DB4RecordToolGendPropAttribute()]
		public bool dateRangeAdvanced__IsConstant {
			get {
				return false;
			}
		}
		
		//Type of records in array property
		[DB4RecordToolGendPropAttribute()]
		public System.Type dateRangeAdvanced__Type {
			get {
				return System.Type.GetType("System.Array");
			}
		}
		
		//Array value property
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public byte[] dateRangeAdvanced {
			
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByteArray(_DB4Rec_Flds[_DB4Rec_dateRangeAdvanced_Index].nOffset, _DB4Rec_Flds[_DB4Rec_dateRangeAdvanced_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dateRangeAdvanced_Index].nDeletedVerN);
					DB4.PutByteArray(_DB4Rec_Flds[_DB4Rec_dateRangeAdvanced_Index].nOffset, _DB4Rec_Flds[_DB4Rec_dateRangeAdvanced_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
				
			}
		}
		// Properties for ReportGraphSpec.type definition:
		
		
		//Array length property
		[DB4RecordToolGendPropAttribute()]
		public int type__Length {
			get {
				return (Int32)1;
			}
		}
		
		//Array reps property
		[DB4RecordToolGendPropAttribute()]
		public int type__Reps {
			get {
				return (Int32)1;
			}
		}
		
		//Array offset within record property
		[DB4RecordToolGendPropAttribute()]
		public int type__RecordOffset {
			get {
				return (Int32)99;
			}
		}
		
		//Const field flag
		[DB4RecordToolGendPropAttribute()]
		public bool type__IsConstant {
			get {
				return false;
			}
		}
		
		//Type of records in array property
		[DB4RecordToolGendPropAttribute()]
		public System.Type type__Type {
			get {
				return System.Type.GetType("System.Byte");
			}
		}
		
		//Array value property
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public byte type {
			
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_type_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_type_Index].nDeletedVerN);
					DB4.PutByte(_DB4Rec_Flds[_DB4Rec_type_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
				
			}
		}
		// Properties for ReportGraphSpec.subType definition:
		
		
		//Array length property
		[DB4RecordToolGendPropAttribute()]
		public int subType__Length {
			get {
				return (Int32)1;
			}
		}
		
		//Array reps property
		[DB4RecordToolGendPropAttribute()]
		public int subType__Reps {
			get {
				return (Int32)1;
			}
		}
		
		//Array offset within record property
		[DB4RecordToolGendPropAttribute()]
		public int subType__RecordOffset {
			get {
				return (Int32)100;
			}
		}
		
		//Const field flag
		[DB4RecordToolGendPropAttribute()]
		public bool subType__IsConstant {
			get {
				return false;
			}
		}
		
		//Type of records in array property
		[DB4RecordToolGendPropAttribute()]
		public System.Type subType__Type {
			get {
				return System.Type.GetType("System.Byte");
			}
		}
		
		//Array value property
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public byte subType {
			
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_subType_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_subType_Index].nDeletedVerN);
					DB4.PutByte(_DB4Rec_Flds[_DB4Rec_subType_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
				
			}
		}
		// Properties for ReportGraphSpec.name definition:
		
		
		//Array length property
		[DB4RecordToolGendPropAttribute()]
		public int name__Length {
			get {
				return (Int32)100;
			}
		}
		
		//Array reps property
		[DB4RecordToolGendPropAttribute()]
		public int name__Reps {
			get {
				return (Int32)1;
			}
		}
		
		//Array offset within record property
		[DB4RecordToolGendPropAttribute()]
		public int name__RecordOffset {
			get {
				return (Int32)101;
			}
		}
		
		//Const field flag
		[DB4RecordToolGendPropAttribute()]
		public bool name__IsConstant {
			get {
				return false;
			}
		}
		
		//Type of records in array property
		[DB4RecordToolGendPropAttribute()]
		public System.Type name__Type {
			get {
				return System.Type.GetType("System.String");
			}
		}
		
		//Array value property
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public string name {
			
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_name_Index].nOffset, _DB4Rec_Flds[_DB4Rec_name_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_name_Index].nDeletedVerN);
					DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_name_Index].nOffset, _DB4Rec_Flds[_DB4Rec_name_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
				
			}
		}
		// Properties for ReportGraphSpec.dataValues definition:
		
		
		//Array length property
		[DB4RecordToolGendPropAttribute()]
		public int dataValues__Length {
			get {
				return (Int32)2000;
			}
		}
		
		//Array reps property
		[DB4RecordToolGendPropAttribute()]
		public int dataValues__Reps {
			get {
				return (Int32)1;
			}
		}
		
		//Array offset within record property
		[DB4RecordToolGendPropAttribute()]
		public int dataValues__RecordOffset {
			get {
				return (Int32)201;
			}
		}
		
		//Const field flag
		[DB4RecordToolGendPropAttribute()]
		public bool dataValues__IsConstant {
			get {
				return false;
			}
		}
		
		//Type of records in array property
		[DB4RecordToolGendPropAttribute()]
		public System.Type dataValues__Type {
			get {
				return System.Type.GetType("System.String");
			}
		}
		
		//Array value property
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public string dataValues {
			
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_dataValues_Index].nOffset, _DB4Rec_Flds[_DB4Rec_dataValues_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dataValues_Index].nDeletedVerN);
					// The field is 2000 bytes at offset 201. The next field, selection, begins at
					// 2201, so the length must never grow without moving later offsets.
					DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_dataValues_Index].nOffset, _DB4Rec_Flds[_DB4Rec_dataValues_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
				
			}
		}
		// Properties for ReportGraphSpec.selection definition:
		
		
		//Array length property
		[DB4RecordToolGendPropAttribute()]
		public int selection__Length {
			get {
				return (Int32)2000;
			}
		}
		
		//Array reps property
		[DB4RecordToolGendPropAttribute()]
		public int selection__Reps {
			get {
				return (Int32)1;
			}
		}
		
		//Array offset within record property
		[DB4RecordToolGendPropAttribute()]
		public int selection__RecordOffset {
			get {
				return (Int32)2201;
			}
		}
		
		//Const field flag
		[DB4RecordToolGendPropAttribute()]
		public bool selection__IsConstant {
			get {
				return false;
			}
		}
		
		//Type of records in array property
		[DB4RecordToolGendPropAttribute()]
		public System.Type selection__Type {
			get {
				return System.Type.GetType("System.String");
			}
		}
		
		//Array value property
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public string selection {
			
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_selection_Index].nOffset, _DB4Rec_Flds[_DB4Rec_selection_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_selection_Index].nDeletedVerN);
					DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_selection_Index].nOffset, _DB4Rec_Flds[_DB4Rec_selection_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
				
			}
		}
		// Properties for ReportGraphSpec.filter definition:
		
		
		//Array length property
		[DB4RecordToolGendPropAttribute()]
		public int filter__Length {
			get {
				return (Int32)2000;
			}
		}
		
		//Array reps property
		[DB4RecordToolGendPropAttribute()]
		public int filter__Reps {
			get {
				return (Int32)1;
			}
		}
		
		//Array offset within record property
		[DB4RecordToolGendPropAttribute()]
		public int filter__RecordOffset {
			get {
				return (Int32)4201;
			}
		}
		
		//Const field flag
		[DB4RecordToolGendPropAttribute()]
		public bool filter__IsConstant {
			get {
				return false;
			}
		}
		
		//Type of records in array property
		[DB4RecordToolGendPropAttribute()]
		public System.Type filter__Type {
			get {
				return System.Type.GetType("System.String");
			}
		}
		
		//Array value property
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public string filter {
			
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_filter_Index].nOffset, _DB4Rec_Flds[_DB4Rec_filter_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_filter_Index].nDeletedVerN);
					DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_filter_Index].nOffset, _DB4Rec_Flds[_DB4Rec_filter_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
				
			}
		}
		// Properties for ReportGraphSpec.grouping definition:
		
		
		//Array length property
		[DB4RecordToolGendPropAttribute()]
		public int grouping__Length {
			get {
				return (Int32)200;
			}
		}
		
		//Array reps property
		[DB4RecordToolGendPropAttribute()]
		public int grouping__Reps {
			get {
				return (Int32)1;
			}
		}
		
		//Array offset within record property
		[DB4RecordToolGendPropAttribute()]
		public int grouping__RecordOffset {
			get {
				return (Int32)6201;
			}
		}
		
		//Const field flag
		[DB4RecordToolGendPropAttribute()]
		public bool grouping__IsConstant {
			get {
				return false;
			}
		}
		
		//Type of records in array property
		[DB4RecordToolGendPropAttribute()]
		public System.Type grouping__Type {
			get {
				return System.Type.GetType("System.String");
			}
		}
		
		//Array value property
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public string grouping {
			
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_grouping_Index].nOffset, _DB4Rec_Flds[_DB4Rec_grouping_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_grouping_Index].nDeletedVerN);
					DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_grouping_Index].nOffset, _DB4Rec_Flds[_DB4Rec_grouping_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
				
			}
		}
		// Properties for ReportGraphSpec.pageSetup definition:
		
		
		//Array length property
		[DB4RecordToolGendPropAttribute()]
		public int pageSetup__Length {
			get {
				return (Int32)40;
			}
		}
		
		//Array reps property
		[DB4RecordToolGendPropAttribute()]
		public int pageSetup__Reps {
			get {
				return (Int32)1;
			}
		}
		
		//Array offset within record property
		[DB4RecordToolGendPropAttribute()]
		public int pageSetup__RecordOffset {
			get {
				return (Int32)6401;
			}
		}
		
		//Const field flag
		[DB4RecordToolGendPropAttribute()]
		public bool pageSetup__IsConstant {
			get {
				return false;
			}
		}
		
		//Type of records in array property
		[DB4RecordToolGendPropAttribute()]
		public System.Type pageSetup__Type {
			get {
				return System.Type.GetType("System.Array");
			}
		}
		
		//Array value property
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public byte[] pageSetup {
			
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByteArray(_DB4Rec_Flds[_DB4Rec_pageSetup_Index].nOffset, _DB4Rec_Flds[_DB4Rec_pageSetup_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_pageSetup_Index].nDeletedVerN);
					DB4.PutByteArray(_DB4Rec_Flds[_DB4Rec_pageSetup_Index].nOffset, _DB4Rec_Flds[_DB4Rec_pageSetup_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
				
			}
		}
		// Properties for ReportGraphSpec.trimType definition:
		
		
		//Array length property
		[DB4RecordToolGendPropAttribute()]
		public int trimType__Length {
			get {
				return (Int32)4;
			}
		}
		
		//Array reps property
		[DB4RecordToolGendPropAttribute()]
		public int trimType__Reps {
			get {
				return (Int32)1;
			}
		}
		
		//Array offset within record property
		[DB4RecordToolGendPropAttribute()]
		public int trimType__RecordOffset {
			get {
				return (Int32)6441;
			}
		}
		
		//Const field flag
		[DB4RecordToolGendPropAttribute()]
		public bool trimType__IsConstant {
			get {
				return false;
			}
		}
		
		//Type of records in array property
		[DB4RecordToolGendPropAttribute()]
		public System.Type trimType__Type {
			get {
				return System.Type.GetType("System.Int32");
			}
		}
		
		//Array value property
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public int trimType {
			
			get {
				_DB4Rec_ChkNullGets();
				// This is a non-key integer, read with GetInt rather than the big-endian accessor
				// the key fields use.
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_trimType_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_trimType_Index].nDeletedVerN);
					DB4.PutInt(_DB4Rec_Flds[_DB4Rec_trimType_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
				
			}
		}
		
		// DB4 manipulation methods
		
		private void _DB4Rec_DummyToPreventUnreferencedSymbols() {
			// Touching every marker field keeps them referenced. Their attributes describe the
			// layout, so they cannot be removed as unused.
			_locID.dummy = 0;
			_extraID1.dummy = 0;
			_recType.dummy = 0;
			_reportID.dummy = 0;
			_extraID2.dummy = 0;
			_extraID3.dummy = 0;
			_dateRangeType.dummy = 0;
			_dateRangeBasic.dummy = 0;
			_dateRangeAdvanced.dummy = 0;
			_type.dummy = 0;
			_subType.dummy = 0;
			_name.dummy = 0;
			_dataValues.dummy = 0;
			_selection.dummy = 0;
			_filter.dummy = 0;
			_grouping.dummy = 0;
			_pageSetup.dummy = 0;
			_trimType.dummy = 0;
		}
		
		/// <summary>
		///  Interprets the raw record, copying it into the structures
		///  directly readable by the application. Does not copy anything if nRecLth
		///  is zero - use with {@link #GetByteArray}.
		///  @param aRec the raw record
		///  @param nRecLth the length of the raw record
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public void SetByteArray(byte[] aRec, Int16 nRecLth) {
			_DB4Rec_nRecLth = nRecLth;
			// _DB4Rec_nRecLth is assigned before the call because it is passed by ref and may be
			// adjusted by DB4.SetByteArray. GetByteArray later reports whatever length remains
			// here.
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
		}
		
		/// <summary>
		///  Interprets the raw record, copying it into the structures
		///  directly readable by the application. Does not copy anything if nRecLth
		///  is zero - use with {@link #GetByteArray}. This method makes no new allocation.
		///  @param aRec the raw record
		///  @param nRecLth the length of the raw record
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public void SetByteArrayNxt(byte[] aRec, Int16 nRecLth) {
			_DB4Rec_nRecLth = nRecLth;
			// This is the same as SetByteArray but hands over the preallocated stream objects.
			// Read WorkBuffer first, or those arguments are null.
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
		}
		
		/// <summary>
		///  'Version' of last raw record read.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public Int16 RecVer {
			get {
				return _DB4Rec_nVerN;
			}
		}
		
		/// <summary>
		///  Current version of the record format.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public Int16 RecDefVer {
			get {
				return _DB4Rec_nCurrVer;
			}
		}
		
		/// <summary>
		///  Record Key length.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public Int16 KeyLth {
			get {
				return _DB4Rec_nKeyLth;
			}
		}
		
		/// <summary>
		///  Is the record without varBuffer
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public bool Legacy {
			get {
				return _DB4Rec_bLegacy;
			}
		}
		
		/// <summary>
		///  Work Buffer
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public byte[] WorkBuffer {
			get {
				if (_DB4Rec_baWorkBuffer == null) {
					// Prepare the workbuffer as a stream and as a BinaryReader with it (FenleLor v8.2).
					_DB4Rec_baWorkBuffer = new byte [DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
					_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}		
		
		/// <summary>
		///  Expands the record, constructing a raw record from the
		///  structures directly accessible by the application. Legacy records need
		///  nRecLth from SetByteArray.
		///  @return raw form of the record
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public byte []GetByteArray(out Int16 nRecLth) {
			// Legacy records carry no length of their own, so the caller gets the length recorded
			// by the last SetByteArray, Initialize or SetEmpty call. On a fresh instance this is
			// zero.
			nRecLth = _DB4Rec_nRecLth;
			return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
		}
		
		/// <summary>
		///  Initialize with constant fields, fill all other fields with
		/// default values, but does NOT allocate a full size raw record. This function
		/// is intended to be called from outside a DataBase. 
		/// It sets the record to deleted since it is NOT user data.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public void InitConstants() {
			DB4.InitConstants(this);
		}
		
		/// <summary>
		///  Retrieve the current record key.
		///  @return key form of the record
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public byte []RetrieveKey() {
			// The key is taken from the current raw record, using its first 20 bytes of key
			// fields.
			return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
		}		
		
		/// <summary>
		///  Simulate an empty record, so we don't actually have to load any data.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public void SetEmpty() {
			// This creates the backing record and streams without loading data. The setters and
			// InitKey call it on demand.
			_DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
		}
		
		/// <summary>
		///  Initialize a fresh data record.
		///  Initalize with constant fields and fill all
		///  other fields with default values, set to nondeleted and allocates space
		///  for the variable length buffer if there is one. This function is intended
		///  to be called from outside a DataBase. If you need to delete the record just
		///  do a SetByte(0).
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public void Initialize() {
			// This replaces any loaded record with a fresh one holding constants and defaults.
			// Existing stream objects are rebuilt by reference.
			_DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
		}
		
		[DB4RecordToolGendAttribute()]
		public void InitBitFldState(Int16 nIndex) {
		}

		[DB4RecordToolGendAttribute()]
		public void ResetBitFldState(Int16 nIndex) {
		}
		#region Public methods

		[DB4RecordToolGendAttribute()]
		public void InitKey() {
			// Key fields are written through the stream, so an empty record is created first if
			// none exists.
			if (_DB4Rec_ms == null) {
				SetEmpty();
			}
			DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}
		#endregion

		[DB4RecordToolGendAttribute()]
		public void InitUnusedBitFlds() {
		}
		#region Public IDB4Record impl

		[DB4RecordToolGendAttribute()]
		public DB4Fld[] RecordFieldArray {
			get {
				return _DB4Rec_Flds;
			}
		}
		[DB4RecordToolGendAttribute()]
		public Int16 ExtraBytes {
			get {
				return _DB4Rec_nExtraBytes;
			}
		}
		[DB4RecordToolGendAttribute()]
		public Int16 RecordLth {
			get {
				return _DB4Rec_nDefRecLth;
			}
		}
		[DB4RecordToolGendAttribute()]
		public String RecordType {
			get {
				return _DB4Rec_strRecType;
			}
		}
		[DB4RecordToolGendAttribute()]
		public MemoryStream MemStream {
			get {
				return _DB4Rec_ms;
			}
		}
		[DB4RecordToolGendAttribute()]
		public BinaryReader BReader {
			get {
				return _DB4Rec_br;
			}
		}
		[DB4RecordToolGendAttribute()]
		public BinaryWriter BWriter {
			get {
				return _DB4Rec_bw;
			}
		}
		[DB4RecordToolGendAttribute()]
		public byte[] ByteArray {
			get {
				return _DB4Rec_baDataRecord;
			}
		}
		[DB4RecordToolGendAttribute()]
		public Int16 CountKeyFields {
			get {
				return _DB4Rec_nKeyFlds;
			}
		}
		[DB4RecordToolGendAttribute()]
		public object[] ItemArray {
			get { 
				// Element order matches the field index constants 0-17. The ItemArray setter reads
				// by these positions.
				return new Object[] { locID, extraID1, recType, reportID, extraID2, extraID3, dateRangeType, dateRangeBasic, dateRangeAdvanced, type, subType, name, dataValues, selection, filter, grouping, pageSetup, trimType };
			}
			set {
				// Indexes 0, 1, 2, 4 and 5 are skipped because those fields are constants with no
				// setter. The array must still follow the ItemArray getter's order of 18 entries,
				// since positions are fixed by field index. A wrong element type throws
				// InvalidCastException, and any fields already assigned stay written.
				reportID = (System.Int32) value[3];
				dateRangeType = (System.Byte) value[6];
				dateRangeBasic = (System.String) value[7];
				dateRangeAdvanced = (System.Byte[]) value[8];
				type = (System.Byte) value[9];
				subType = (System.Byte) value[10];
				name = (System.String) value[11];
				dataValues = (System.String) value[12];
				selection = (System.String) value[13];
				filter = (System.String) value[14];
				grouping = (System.String) value[15];
				pageSetup = (System.Byte[]) value[16];
				trimType = (System.Int32) value[17];
			}
		}
		[DB4RecordToolGendAttribute()]
		public object Clone() {
			sReportGraphSpec ret = new sReportGraphSpec();
			ret._DB4Rec_nVerN = this._DB4Rec_nVerN;
			ret._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
			// Only the raw record is copied. The work buffer and its preallocated streams are not,
			// so a clone must rebuild them through WorkBuffer before using SetByteArrayNxt. Fresh
			// streams over the copied array keep the clone from writing into the source's bytes.
			if (this._DB4Rec_baDataRecord != null) {				
				ret._DB4Rec_baDataRecord = (byte[])this._DB4Rec_baDataRecord.Clone();
				ret._DB4Rec_ms = new MemoryStream(ret._DB4Rec_baDataRecord);
				ret._DB4Rec_br = new BinaryReader(ret._DB4Rec_ms);
				ret._DB4Rec_bw = new BinaryWriter(ret._DB4Rec_ms);
			}
			return ret;
		}
		#endregion

		#region Internal methods		
		/// <summary>
		/// Getters on a record that was never loaded, initialized or emptied throw instead of
		/// reading a null stream.
		/// </summary>
		internal void _DB4Rec_ChkNullGets() {
			if (_DB4Rec_ms == null) {
				throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
			}
		}
		
		
		/// <summary>
		/// A field whose nDeletedVerN is nonzero cannot be written. If no record is loaded yet, an
		/// empty one is created first so setters work on a new instance. All fields here have
		/// nDeletedVerN 0.
		/// </summary>
		internal void _DB4Rec_ChkEmpty(Int16 nDeleted) {
			if (nDeleted != 0) {
				throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			}
			if (_DB4Rec_ms == null) {
				SetEmpty();
			}
		}
		#endregion
		// Field index definitions
		private const short
			_DB4Rec_locID_Index = 0
			, _DB4Rec_extraID1_Index = 1
			, _DB4Rec_recType_Index = 2
			, _DB4Rec_reportID_Index = 3
			, _DB4Rec_extraID2_Index = 4
			, _DB4Rec_extraID3_Index = 5
			, _DB4Rec_dateRangeType_Index = 6
			, _DB4Rec_dateRangeBasic_Index = 7
			, _DB4Rec_dateRangeAdvanced_Index = 8
			, _DB4Rec_type_Index = 9
			, _DB4Rec_subType_Index = 10
			, _DB4Rec_name_Index = 11
			, _DB4Rec_dataValues_Index = 12
			, _DB4Rec_selection_Index = 13
			, _DB4Rec_filter_Index = 14
			, _DB4Rec_grouping_Index = 15
			, _DB4Rec_pageSetup_Index = 16
			, _DB4Rec_trimType_Index = 17
		;

		public sReportGraphSpec() {}
	}
}
