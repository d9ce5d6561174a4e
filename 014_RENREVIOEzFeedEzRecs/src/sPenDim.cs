using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
	/// <summary>
	/// Class used to persist sPenDim records
	/// </summary>
	/// <remarks>
	/// This class is a record used to manipulate sPenDim records. An array of
	/// DB4RecFldAttribute attributes is defined to mirror the record layout for the
	/// DB4000.  These attributes are placed on fields to indicate the type, size,
	/// constant position values.  Fields are then defined using the normal convention.
	/// The record code generation tools are then used to create a final Public,
	/// or End User, code set for each supported .NET language.
	/// </remarks>
	[DB4Record(Legacy=true)]
	public class sPenDim:IDB4Record, ICloneable
	{
		//
		// Attributes to define fields in DB4 Record
		//
		[ DB4RecFldAttribute( DB4RecFldType.KeyType, ConstValue = 0, KeyFieldNumber = 1 ) ]
		private DB4RF _locID;

		/// <summary>
		/// Constant key field. Its value comes from the field table, not from the record buffer.
		/// </summary>
		[ DB4RecFldAttribute( DB4RecFldType.KeyTypeS, ConstValue = 0, KeyFieldNumber = 2 ) ]
		private DB4RF _extraID1;

		/// <summary>
		/// Fixed record type 81. IsCorrectType tests the low byte of this field.
		/// </summary>
		[ DB4RecFldAttribute( DB4RecFldType.KeyTypeS, ConstValue = 81, KeyFieldNumber = 3 ) ]
		private DB4RF _recType;

		/// <summary>
		/// Variable key part, 8 bytes at offset 8.
		/// </summary>
		[ DB4RecFldAttribute( DB4RecFldType.Raw, KeyFieldNumber = 4 ) ]
		private DB4RF _date;

		[ DB4RecFldAttribute( DB4RecFldType.KeyType, KeyFieldNumber = 5 ) ]
		private DB4RF _penID;

		[ DB4RecFldAttribute( DB4RecFldType.KeyType, ConstValue = 0, KeyFieldNumber = 6 ) ]
		private DB4RF _extraID2;

		[ DB4RecFldAttribute( DB4RecFldType.Raw, KeyFieldNumber = 7 ) ]
		private DB4RF _editDateTime;

		[ DB4RecFldAttribute( DB4RecFldType.KeyType, ConstValue = 0, KeyFieldNumber = 8 ) ]
		private DB4RF _extraID3;

		[ DB4RecFldAttribute( DB4RecFldType.KeyType, ConstValue = 0, KeyFieldNumber = 9 ) ]
		private DB4RF _extraID4;

		/// <summary>
		/// Last key field. The keys span offsets 0 to 43: 4+2+2+8+4+4+8+4+4+4 = 44 bytes, matching
		/// the key length constant.
		/// </summary>
		[ DB4RecFldAttribute( DB4RecFldType.KeyType, ConstValue = 0, KeyFieldNumber = 10 ) ]
		private DB4RF _extraID5;

		/// <summary>
		/// Data fields start at offset 44, directly after the key.
		/// </summary>
		[ DB4RecFldAttribute( DB4RecFldType.Int32BE ) ]
		private DB4RF _userID;

		[ DB4RecFldAttribute( DB4RecFldType.Double ) ]
		private DB4RF _avgDIM;

		[ DB4RecFldAttribute( DB4RecFldType.Int32BE ) ]
		private DB4RF _dispOrder;

		[ DB4RecFldAttribute( DB4RecFldType.Int16BE ) ]
		private DB4RF _version;

		[ DB4RecFldAttribute( DB4RecFldType.Int16BE ) ]
		private DB4RF _devicID;

		/// <summary>
		/// Last field, at offset 64 with length 1, so the layout is 65 bytes, matching the default
		/// record length.
		/// </summary>
		[ DB4RecFldAttribute( DB4RecFldType.Int8 ) ]
		private DB4RF _deletedFlag;

		//
		// Code generation properties
		//
		// always 1 for new tools
		private const Int16 _DB4Rec_nCurrVer = 1;
		// key fields total length
		private const Int16 _DB4Rec_nKeyLth = 44;
		// number of key fields
		private const Int16 _DB4Rec_nKeyFlds = 10;
		// number of fields in DB4RF array
		private const Int16 _DB4Rec_nFlds = 16;
		// number of fields in bit field ulField[INT_FLD_CNT] array
		private const Int16 _DB4Rec_nBitFlds = 0;
		// extra bytes size
		private const Int16 _DB4Rec_nExtraBytes = 50;
		// Default record length including key length and extra bytes
		private const Int16 _DB4Rec_nDefRecLth = 65;
		// record type
		private const String _DB4Rec_strRecType = "sPenDim";
		// legacy or new record format
		private const Boolean _DB4Rec_bLegacy = true;

		//
		// Class Used Variables
		//
		// read/write memory stream
		private MemoryStream _DB4Rec_ms;
		// read binary reader
		private BinaryReader _DB4Rec_br;
		// write binary writer
		private BinaryWriter _DB4Rec_bw;
		// version number from read
		private Int16 _DB4Rec_nVerN;
		// memory stream buffer
		private Byte[] _DB4Rec_baDataRecord;
		// actual record length
		private Int16 _DB4Rec_nRecLth;
		// buffer to hold to ByteArray
		private Byte[] _DB4Rec_baWorkBuffer;
		// preallocated memory stream
		private MemoryStream _DB4Rec_ms_prealloc;
		// preallocated binary reader
		private BinaryReader _DB4Rec_br_prealloc;
		// preallocated binary writer
		private BinaryWriter _DB4Rec_bw_prealloc;

		// record indexes
		private const Int16 _DB4Rec_locID_Index = 0;
		/// <summary>
		/// These indexes must match each field's position in _DB4Rec_Flds and the index used in its
		/// accessor. Reordering one without the others reads the wrong offsets.
		/// </summary>
		private const Int16 _DB4Rec_extraID1_Index = 1;
		private const Int16 _DB4Rec_recType_Index = 2;
		private const Int16 _DB4Rec_date_Index = 3;
		private const Int16 _DB4Rec_penID_Index = 4;
		private const Int16 _DB4Rec_extraID2_Index = 5;
		private const Int16 _DB4Rec_editDateTime_Index = 6;
		private const Int16 _DB4Rec_extraID3_Index = 7;
		private const Int16 _DB4Rec_extraID4_Index = 8;
		private const Int16 _DB4Rec_extraID5_Index = 9;
		private const Int16 _DB4Rec_userID_Index = 10;
		private const Int16 _DB4Rec_avgDIM_Index = 11;
		private const Int16 _DB4Rec_dispOrder_Index = 12;
		private const Int16 _DB4Rec_version_Index = 13;
		private const Int16 _DB4Rec_devicID_Index = 14;
		private const Int16 _DB4Rec_deletedFlag_Index = 15;

		//
		// Record field layout
		//
		[DB4RecordPersistRecInfo( _DB4Rec_nKeyLth, _DB4Rec_nCurrVer, _DB4Rec_nKeyFlds, _DB4Rec_nExtraBytes, _DB4Rec_strRecType, _DB4Rec_nFlds, _DB4Rec_bLegacy )]
		[DB4RecordPersistFldInfo( 0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.KeyType, 0, "locID", "locID", "System.Int32", "locID", false, 1, false, false, _DB4Rec_locID_Index, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfo( 4, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.KeyTypeS, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, 2, false, false, _DB4Rec_extraID1_Index, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfo( 6, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.KeyTypeS, 81, "recType", "recType", "System.Int16", "recType", false, 3, false, false, _DB4Rec_recType_Index, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfo( 8, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Raw, typeof(DB4RecordNullPlaceHolder), "date", "date", "System.Int64", "date", false, 4, false, false, _DB4Rec_date_Index, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfo( 16, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.KeyType, typeof(DB4RecordNullPlaceHolder), "penID", "penID", "System.Int32", "penID", false, 5, false, false, _DB4Rec_penID_Index, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfo( 20, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.KeyType, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, 6, false, false, _DB4Rec_extraID2_Index, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfo( 24, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Raw, typeof(DB4RecordNullPlaceHolder), "editDateTime", "editDateTime", "System.Int64", "editDateTime", false, 7, false, false, _DB4Rec_editDateTime_Index, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfo( 32, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.KeyType, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, 8, false, false, _DB4Rec_extraID3_Index, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfo( 36, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.KeyType, 0, "extraID4", "extraID4", "System.Int32", "extraID4", false, 9, false, false, _DB4Rec_extraID4_Index, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfo( 40, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.KeyType, 0, "extraID5", "extraID5", "System.Int32", "extraID5", false, 10, false, false, _DB4Rec_extraID5_Index, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfo( 44, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32BE, typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, 0, false, false, _DB4Rec_userID_Index, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfo( 48, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.Double, typeof(DB4RecordNullPlaceHolder), "avgDIM", "avgDIM", "System.Double", "avgDIM", false, 0, false, false, _DB4Rec_avgDIM_Index, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfo( 56, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32BE, typeof(DB4RecordNullPlaceHolder), "dispOrder", "dispOrder", "System.Int32", "dispOrder", false, 0, false, false, _DB4Rec_dispOrder_Index, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfo( 60, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16BE, typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, 0, false, false, _DB4Rec_version_Index, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfo( 62, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16BE, typeof(DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, 0, false, false, _DB4Rec_devicID_Index, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfo( 64, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int8, typeof(DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, 0, false, false, _DB4Rec_deletedFlag_Index, "", "", "", "", "", "", 1 )]
		private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[]
		{
			new DB4Fld( 0, 4, 0, new Init(DB4.InitConstInt32BE), 0, "locID", "locID", Type.GetType("System.Int32"), 0, 1, 4 ),
			new DB4Fld( 4, 2, 0, new Init(DB4.InitConstInt16BE), (Int16)0, "extraID1", "extraID1", Type.GetType("System.Int16"), 0, 1, 2 ),
			new DB4Fld( 6, 2, 0, new Init(DB4.InitConstInt16BE), (Int16)81, "recType", "recType", Type.GetType("System.Int16"), 0, 1, 2 ),
			new DB4Fld( 8, 8, 0, new Init(DB4.InitZero), null, "date", "date", Type.GetType("System.Int64"), 0, 1, 8 ),
			new DB4Fld( 16, 4, 0, new Init(DB4.InitZero), null, "penID", "penID", Type.GetType("System.Int32"), 0, 1, 4 ),
			new DB4Fld( 20, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID2", "extraID2", Type.GetType("System.Int32"), 0, 1, 4 ),
			new DB4Fld( 24, 8, 0, new Init(DB4.InitZero), null, "editDateTime", "editDateTime", Type.GetType("System.Int64"), 0, 1, 8 ),
			new DB4Fld( 32, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID3", "extraID3", Type.GetType("System.Int32"), 0, 1, 4 ),
			new DB4Fld( 36, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID4", "extraID4", Type.GetType("System.Int32"), 0, 1, 4 ),
			new DB4Fld( 40, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID5", "extraID5", Type.GetType("System.Int32"), 0, 1, 4 ),
			new DB4Fld( 44, 4, 0, new Init(DB4.InitZero), null, "userID", "userID", Type.GetType("System.Int32"), 0, 1, 4 ),
			new DB4Fld( 48, 8, 0, new Init(DB4.InitDouble), null, "avgDIM", "avgDIM", Type.GetType("System.Double"), 0, 1, 8 ),
			new DB4Fld( 56, 4, 0, new Init(DB4.InitZero), null, "dispOrder", "dispOrder", Type.GetType("System.Int32"), 0, 1, 4 ),
			new DB4Fld( 60, 2, 0, new Init(DB4.InitZero), null, "version", "version", Type.GetType("System.Int16"), 0, 1, 2 ),
			new DB4Fld( 62, 2, 0, new Init(DB4.InitZero), null, "devicID", "devicID", Type.GetType("System.Int16"), 0, 1, 2 ),
			new DB4Fld( 64, 1, 0, new Init(DB4.InitZero), null, "deletedFlag", "deletedFlag", Type.GetType("System.Byte"), 0, 1, 1 )
		};

		/// <summary>
		/// Test this record if it contains this recType value
		/// </summary>
		/// <param name="aRec">Passed byte array to be tested</param>
		/// <returns>true if it the record type</returns>
		public Boolean IsCorrectType( Byte[] aRec )
		{
			// recType is stored at offset 6 as a 2-byte big-endian value (InitConstInt16BE), so
			// its low byte sits at index 7; 81 & 0xFF is 81. Only that byte is compared, so aRec
			// must hold at least 8 bytes or the indexer throws.
			if ( aRec[7] == ( 81 & 0x00FF ) )
				return true;
			return false;
		}

		/// <summary>
		/// Do nothing on this data structure
		/// </summary>
		public void PostRead()
		{

		}
		/// <summary>
		/// Field length
		/// </summary>
		/// <value>
		/// locID__Length is field length attribute of locID
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 locID__Length
		{ get { return (System.Int32) 4; } }

		/// <summary>
		/// Number of Reps of the field
		/// </summary>
		/// <value>
		/// locID__Reps is Number of Reps of the field attribute of locID
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 locID__Reps
		{ get { return (System.Int32) 1; } }

		/// <summary>
		/// Field Offset
		/// </summary>
		/// <value>
		/// locID__RecordOffset is field offset attribute of locID
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 locID__RecordOffset
		{ get { return 0; } }

		/// <summary>
		/// Field Constant value indicator
		/// </summary>
		/// <value>
		/// locID__IsConstant is true if locID is a constant
		/// </value>
		[DB4RecordToolGendProp]
		public Boolean locID__IsConstant
		{ get { return true; } }

		/// <summary>
		/// Field .NET data type
		/// </summary>
		/// <value>
		/// locID__Type is field .NET data type attribute of locID
		/// </value>
		[DB4RecordToolGendProp]
		public Type locID__Type
		{ get { return Type.GetType("System.Int32"); } }

		/// <summary>
		/// Constant Value of field constant
		/// </summary>
		/// <value>
		/// locID is field get/set accessor of locID
		/// </value>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public System.Int32 locID
		{
			// Constant fields read from the static table, so they work even before any buffer
			// exists.
			get{ return (System.Int32)( _DB4Rec_Flds[0].oConstData ); }
		}

		/// <summary>
		/// Field length
		/// </summary>
		/// <value>
		/// extraID1__Length is field length attribute of extraID1
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 extraID1__Length
		{ get { return (System.Int32) 2; } }

		/// <summary>
		/// Number of Reps of the field
		/// </summary>
		/// <value>
		/// extraID1__Reps is Number of Reps of the field attribute of extraID1
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 extraID1__Reps
		{ get { return (System.Int32) 1; } }

		/// <summary>
		/// Field Offset
		/// </summary>
		/// <value>
		/// extraID1__RecordOffset is field offset attribute of extraID1
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 extraID1__RecordOffset
		{ get { return 4; } }

		/// <summary>
		/// Field Constant value indicator
		/// </summary>
		/// <value>
		/// extraID1__IsConstant is true if extraID1 is a constant
		/// </value>
		[DB4RecordToolGendProp]
		public Boolean extraID1__IsConstant
		{ get { return true; } }

		/// <summary>
		/// Field .NET data type
		/// </summary>
		/// <value>
		/// extraID1__Type is field .NET data type attribute of extraID1
		/// </value>
		[DB4RecordToolGendProp]
		public Type extraID1__Type
		{ get { return Type.GetType("System.Int16"); } }

		/// <summary>
		/// Constant Value of field constant
		/// </summary>
		/// <value>
		/// extraID1 is field get/set accessor of extraID1
		/// </value>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public System.Int16 extraID1
		{
			get{ return (System.Int16)( _DB4Rec_Flds[1].oConstData ); }
		}

		/// <summary>
		/// Field length
		/// </summary>
		/// <value>
		/// recType__Length is field length attribute of recType
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 recType__Length
		{ get { return (System.Int32) 2; } }

		/// <summary>
		/// Number of Reps of the field
		/// </summary>
		/// <value>
		/// recType__Reps is Number of Reps of the field attribute of recType
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 recType__Reps
		{ get { return (System.Int32) 1; } }

		/// <summary>
		/// Field Offset
		/// </summary>
		/// <value>
		/// recType__RecordOffset is field offset attribute of recType
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 recType__RecordOffset
		{ get { return 6; } }

		/// <summary>
		/// Field Constant value indicator
		/// </summary>
		/// <value>
		/// recType__IsConstant is true if recType is a constant
		/// </value>
		[DB4RecordToolGendProp]
		public Boolean recType__IsConstant
		{ get { return true; } }

		/// <summary>
		/// Field .NET data type
		/// </summary>
		/// <value>
		/// recType__Type is field .NET data type attribute of recType
		/// </value>
		[DB4RecordToolGendProp]
		public Type recType__Type
		{ get { return Type.GetType("System.Int16"); } }

		/// <summary>
		/// Constant Value of field constant
		/// </summary>
		/// <value>
		/// recType is field get/set accessor of recType
		/// </value>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public System.Int16 recType
		{
			get{ return (System.Int16)( _DB4Rec_Flds[2].oConstData ); }
		}

		/// <summary>
		/// Field length
		/// </summary>
		/// <value>
		/// date__Length is field length attribute of date
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 date__Length
		{ get { return (System.Int32) 8; } }

		/// <summary>
		/// Number of Reps of the field
		/// </summary>
		/// <value>
		/// date__Reps is Number of Reps of the field attribute of date
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 date__Reps
		{ get { return (System.Int32) 1; } }

		/// <summary>
		/// Field Offset
		/// </summary>
		/// <value>
		/// date__RecordOffset is field offset attribute of date
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 date__RecordOffset
		{ get { return 8; } }

		/// <summary>
		/// Field Constant value indicator
		/// </summary>
		/// <value>
		/// date__IsConstant is true if date is a constant
		/// </value>
		[DB4RecordToolGendProp]
		public Boolean date__IsConstant
		{ get { return false; } }

		/// <summary>
		/// Field .NET data type
		/// </summary>
		/// <value>
		/// date__Type is field .NET data type attribute of date
		/// </value>
		[DB4RecordToolGendProp]
		public Type date__Type
		{ get { return Type.GetType("System.Int64"); } }

		/// <summary>
		/// Constant Value of field constant
		/// </summary>
		/// <value>
		/// date is field get/set accessor of date
		/// </value>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public System.Int64 date
		{
			// The date is stored as an 8-byte big-endian value at offset 8.
			get{ _DB4Rec_ChkNullGets(); return DB4.GetLongBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set{ _DB4Rec_ChkEmpty( _DB4Rec_Flds[3].nDeletedVerN ); DB4.PutLongBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw,value ); }
		}

		/// <summary>
		/// Field length
		/// </summary>
		/// <value>
		/// penID__Length is field length attribute of penID
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 penID__Length
		{ get { return (System.Int32) 4; } }

		/// <summary>
		/// Number of Reps of the field
		/// </summary>
		/// <value>
		/// penID__Reps is Number of Reps of the field attribute of penID
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 penID__Reps
		{ get { return (System.Int32) 1; } }

		/// <summary>
		/// Field Offset
		/// </summary>
		/// <value>
		/// penID__RecordOffset is field offset attribute of penID
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 penID__RecordOffset
		{ get { return 16; } }

		/// <summary>
		/// Field Constant value indicator
		/// </summary>
		/// <value>
		/// penID__IsConstant is true if penID is a constant
		/// </value>
		[DB4RecordToolGendProp]
		public Boolean penID__IsConstant
		{ get { return false; } }

		/// <summary>
		/// Field .NET data type
		/// </summary>
		/// <value>
		/// penID__Type is field .NET data type attribute of penID
		/// </value>
		[DB4RecordToolGendProp]
		public Type penID__Type
		{ get { return Type.GetType("System.Int32"); } }

		/// <summary>
		/// Constant Value of field constant
		/// </summary>
		/// <value>
		/// penID is field get/set accessor of penID
		/// </value>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public System.Int32 penID
		{
			// penID is a 4-byte big-endian key part at offset 16.
			get{ _DB4Rec_ChkNullGets(); return DB4.GetIntBE(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set{ _DB4Rec_ChkEmpty( _DB4Rec_Flds[4].nDeletedVerN ); DB4.PutIntBE(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_bw,value ); }
		}

		/// <summary>
		/// Field length
		/// </summary>
		/// <value>
		/// extraID2__Length is field length attribute of extraID2
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 extraID2__Length
		{ get { return (System.Int32) 4; } }

		/// <summary>
		/// Number of Reps of the field
		/// </summary>
		/// <value>
		/// extraID2__Reps is Number of Reps of the field attribute of extraID2
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 extraID2__Reps
		{ get { return (System.Int32) 1; } }

		/// <summary>
		/// Field Offset
		/// </summary>
		/// <value>
		/// extraID2__RecordOffset is field offset attribute of extraID2
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 extraID2__RecordOffset
		{ get { return 20; } }

		/// <summary>
		/// Field Constant value indicator
		/// </summary>
		/// <value>
		/// extraID2__IsConstant is true if extraID2 is a constant
		/// </value>
		[DB4RecordToolGendProp]
		public Boolean extraID2__IsConstant
		{ get { return true; } }

		/// <summary>
		/// Field .NET data type
		/// </summary>
		/// <value>
		/// extraID2__Type is field .NET data type attribute of extraID2
		/// </value>
		[DB4RecordToolGendProp]
		public Type extraID2__Type
		{ get { return Type.GetType("System.Int32"); } }

		/// <summary>
		/// Constant Value of field constant
		/// </summary>
		/// <value>
		/// extraID2 is field get/set accessor of extraID2
		/// </value>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public System.Int32 extraID2
		{
			get{ return (System.Int32)( _DB4Rec_Flds[5].oConstData ); }
		}

		/// <summary>
		/// Field length
		/// </summary>
		/// <value>
		/// editDateTime__Length is field length attribute of editDateTime
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 editDateTime__Length
		{ get { return (System.Int32) 8; } }

		/// <summary>
		/// Number of Reps of the field
		/// </summary>
		/// <value>
		/// editDateTime__Reps is Number of Reps of the field attribute of editDateTime
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 editDateTime__Reps
		{ get { return (System.Int32) 1; } }

		/// <summary>
		/// Field Offset
		/// </summary>
		/// <value>
		/// editDateTime__RecordOffset is field offset attribute of editDateTime
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 editDateTime__RecordOffset
		{ get { return 24; } }

		/// <summary>
		/// Field Constant value indicator
		/// </summary>
		/// <value>
		/// editDateTime__IsConstant is true if editDateTime is a constant
		/// </value>
		[DB4RecordToolGendProp]
		public Boolean editDateTime__IsConstant
		{ get { return false; } }

		/// <summary>
		/// Field .NET data type
		/// </summary>
		/// <value>
		/// editDateTime__Type is field .NET data type attribute of editDateTime
		/// </value>
		[DB4RecordToolGendProp]
		public Type editDateTime__Type
		{ get { return Type.GetType("System.Int64"); } }

		/// <summary>
		/// Constant Value of field constant
		/// </summary>
		/// <value>
		/// editDateTime is field get/set accessor of editDateTime
		/// </value>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public System.Int64 editDateTime
		{
			get{ _DB4Rec_ChkNullGets(); return DB4.GetLongBE(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			// The setter checks the deleted flag before writing, the same as for every other data
			// field.
			set{ _DB4Rec_ChkEmpty( _DB4Rec_Flds[6].nDeletedVerN ); DB4.PutLongBE(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_bw,value ); }
		}

		/// <summary>
		/// Field length
		/// </summary>
		/// <value>
		/// extraID3__Length is field length attribute of extraID3
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 extraID3__Length
		{ get { return (System.Int32) 4; } }

		/// <summary>
		/// Number of Reps of the field
		/// </summary>
		/// <value>
		/// extraID3__Reps is Number of Reps of the field attribute of extraID3
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 extraID3__Reps
		{ get { return (System.Int32) 1; } }

		/// <summary>
		/// Field Offset
		/// </summary>
		/// <value>
		/// extraID3__RecordOffset is field offset attribute of extraID3
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 extraID3__RecordOffset
		{ get { return 32; } }

		/// <summary>
		/// Field Constant value indicator
		/// </summary>
		/// <value>
		/// extraID3__IsConstant is true if extraID3 is a constant
		/// </value>
		[DB4RecordToolGendProp]
		public Boolean extraID3__IsConstant
		{ get { return true; } }

		/// <summary>
		/// Field .NET data type
		/// </summary>
		/// <value>
		/// extraID3__Type is field .NET data type attribute of extraID3
		/// </value>
		[DB4RecordToolGendProp]
		public Type extraID3__Type
		{ get { return Type.GetType("System.Int32"); } }

		/// <summary>
		/// Constant Value of field constant
		/// </summary>
		/// <value>
		/// extraID3 is field get/set accessor of extraID3
		/// </value>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public System.Int32 extraID3
		{
			get{ return (System.Int32)( _DB4Rec_Flds[7].oConstData ); }
		}

		/// <summary>
		/// Field length
		/// </summary>
		/// <value>
		/// extraID4__Length is field length attribute of extraID4
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 extraID4__Length
		{ get { return (System.Int32) 4; } }

		/// <summary>
		/// Number of Reps of the field
		/// </summary>
		/// <value>
		/// extraID4__Reps is Number of Reps of the field attribute of extraID4
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 extraID4__Reps
		{ get { return (System.Int32) 1; } }

		/// <summary>
		/// Field Offset
		/// </summary>
		/// <value>
		/// extraID4__RecordOffset is field offset attribute of extraID4
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 extraID4__RecordOffset
		{ get { return 36; } }

		/// <summary>
		/// Field Constant value indicator
		/// </summary>
		/// <value>
		/// extraID4__IsConstant is true if extraID4 is a constant
		/// </value>
		[DB4RecordToolGendProp]
		public Boolean extraID4__IsConstant
		{ get { return true; } }

		/// <summary>
		/// Field .NET data type
		/// </summary>
		/// <value>
		/// extraID4__Type is field .NET data type attribute of extraID4
		/// </value>
		[DB4RecordToolGendProp]
		public Type extraID4__Type
		{ get { return Type.GetType("System.Int32"); } }

		/// <summary>
		/// Constant Value of field constant
		/// </summary>
		/// <value>
		/// extraID4 is field get/set accessor of extraID4
		/// </value>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public System.Int32 extraID4
		{
			get{ return (System.Int32)( _DB4Rec_Flds[8].oConstData ); }
		}

		/// <summary>
		/// Field length
		/// </summary>
		/// <value>
		/// extraID5__Length is field length attribute of extraID5
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 extraID5__Length
		{ get { return (System.Int32) 4; } }

		/// <summary>
		/// Number of Reps of the field
		/// </summary>
		/// <value>
		/// extraID5__Reps is Number of Reps of the field attribute of extraID5
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 extraID5__Reps
		{ get { return (System.Int32) 1; } }

		/// <summary>
		/// Field Offset
		/// </summary>
		/// <value>
		/// extraID5__RecordOffset is field offset attribute of extraID5
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 extraID5__RecordOffset
		{ get { return 40; } }

		/// <summary>
		/// Field Constant value indicator
		/// </summary>
		/// <value>
		/// extraID5__IsConstant is true if extraID5 is a constant
		/// </value>
		[DB4RecordToolGendProp]
		public Boolean extraID5__IsConstant
		{ get { return true; } }

		/// <summary>
		/// Field .NET data type
		/// </summary>
		/// <value>
		/// extraID5__Type is field .NET data type attribute of extraID5
		/// </value>
		[DB4RecordToolGendProp]
		public Type extraID5__Type
		{ get { return Type.GetType("System.Int32"); } }

		/// <summary>
		/// Constant Value of field constant
		/// </summary>
		/// <value>
		/// extraID5 is field get/set accessor of extraID5
		/// </value>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public System.Int32 extraID5
		{
			get{ return (System.Int32)( _DB4Rec_Flds[9].oConstData ); }
		}

		/// <summary>
		/// Field length
		/// </summary>
		/// <value>
		/// userID__Length is field length attribute of userID
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 userID__Length
		{ get { return (System.Int32) 4; } }

		/// <summary>
		/// Number of Reps of the field
		/// </summary>
		/// <value>
		/// userID__Reps is Number of Reps of the field attribute of userID
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 userID__Reps
		{ get { return (System.Int32) 1; } }

		/// <summary>
		/// Field Offset
		/// </summary>
		/// <value>
		/// userID__RecordOffset is field offset attribute of userID
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 userID__RecordOffset
		{ get { return 44; } }

		/// <summary>
		/// Field Constant value indicator
		/// </summary>
		/// <value>
		/// userID__IsConstant is true if userID is a constant
		/// </value>
		[DB4RecordToolGendProp]
		public Boolean userID__IsConstant
		{ get { return false; } }

		/// <summary>
		/// Field .NET data type
		/// </summary>
		/// <value>
		/// userID__Type is field .NET data type attribute of userID
		/// </value>
		[DB4RecordToolGendProp]
		public Type userID__Type
		{ get { return Type.GetType("System.Int32"); } }

		/// <summary>
		/// Constant Value of field constant
		/// </summary>
		/// <value>
		/// userID is field get/set accessor of userID
		/// </value>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public System.Int32 userID
		{
			get{ _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[10].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set{ _DB4Rec_ChkEmpty( _DB4Rec_Flds[10].nDeletedVerN ); DB4.PutInt(_DB4Rec_Flds[10].nOffset, _DB4Rec_ms, _DB4Rec_bw,value ); }
		}

		/// <summary>
		/// Field length
		/// </summary>
		/// <value>
		/// avgDIM__Length is field length attribute of avgDIM
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 avgDIM__Length
		{ get { return (System.Int32) 8; } }

		/// <summary>
		/// Number of Reps of the field
		/// </summary>
		/// <value>
		/// avgDIM__Reps is Number of Reps of the field attribute of avgDIM
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 avgDIM__Reps
		{ get { return (System.Int32) 1; } }

		/// <summary>
		/// Field Offset
		/// </summary>
		/// <value>
		/// avgDIM__RecordOffset is field offset attribute of avgDIM
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 avgDIM__RecordOffset
		{ get { return 48; } }

		/// <summary>
		/// Field Constant value indicator
		/// </summary>
		/// <value>
		/// avgDIM__IsConstant is true if avgDIM is a constant
		/// </value>
		[DB4RecordToolGendProp]
		public Boolean avgDIM__IsConstant
		{ get { return false; } }

		/// <summary>
		/// Field .NET data type
		/// </summary>
		/// <value>
		/// avgDIM__Type is field .NET data type attribute of avgDIM
		/// </value>
		[DB4RecordToolGendProp]
		public Type avgDIM__Type
		{ get { return Type.GetType("System.Double"); } }

		/// <summary>
		/// Constant Value of field constant
		/// </summary>
		/// <value>
		/// avgDIM is field get/set accessor of avgDIM
		/// </value>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public System.Double avgDIM
		{
			get{ _DB4Rec_ChkNullGets(); return DB4.GetDouble(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set{ _DB4Rec_ChkEmpty( _DB4Rec_Flds[11].nDeletedVerN ); DB4.PutDouble(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_bw,value ); }
		}

		/// <summary>
		/// Field length
		/// </summary>
		/// <value>
		/// dispOrder__Length is field length attribute of dispOrder
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 dispOrder__Length
		{ get { return (System.Int32) 4; } }

		/// <summary>
		/// Number of Reps of the field
		/// </summary>
		/// <value>
		/// dispOrder__Reps is Number of Reps of the field attribute of dispOrder
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 dispOrder__Reps
		{ get { return (System.Int32) 1; } }

		/// <summary>
		/// Field Offset
		/// </summary>
		/// <value>
		/// dispOrder__RecordOffset is field offset attribute of dispOrder
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 dispOrder__RecordOffset
		{ get { return 56; } }

		/// <summary>
		/// Field Constant value indicator
		/// </summary>
		/// <value>
		/// dispOrder__IsConstant is true if dispOrder is a constant
		/// </value>
		[DB4RecordToolGendProp]
		public Boolean dispOrder__IsConstant
		{ get { return false; } }

		/// <summary>
		/// Field .NET data type
		/// </summary>
		/// <value>
		/// dispOrder__Type is field .NET data type attribute of dispOrder
		/// </value>
		[DB4RecordToolGendProp]
		public Type dispOrder__Type
		{ get { return Type.GetType("System.Int32"); } }

		/// <summary>
		/// Constant Value of field constant
		/// </summary>
		/// <value>
		/// dispOrder is field get/set accessor of dispOrder
		/// </value>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public System.Int32 dispOrder
		{
			get{ _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set{ _DB4Rec_ChkEmpty( _DB4Rec_Flds[12].nDeletedVerN ); DB4.PutInt(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_bw,value ); }
		}

		/// <summary>
		/// Field length
		/// </summary>
		/// <value>
		/// version__Length is field length attribute of version
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 version__Length
		{ get { return (System.Int32) 2; } }

		/// <summary>
		/// Number of Reps of the field
		/// </summary>
		/// <value>
		/// version__Reps is Number of Reps of the field attribute of version
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 version__Reps
		{ get { return (System.Int32) 1; } }

		/// <summary>
		/// Field Offset
		/// </summary>
		/// <value>
		/// version__RecordOffset is field offset attribute of version
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 version__RecordOffset
		{ get { return 60; } }

		/// <summary>
		/// Field Constant value indicator
		/// </summary>
		/// <value>
		/// version__IsConstant is true if version is a constant
		/// </value>
		[DB4RecordToolGendProp]
		public Boolean version__IsConstant
		{ get { return false; } }

		/// <summary>
		/// Field .NET data type
		/// </summary>
		/// <value>
		/// version__Type is field .NET data type attribute of version
		/// </value>
		[DB4RecordToolGendProp]
		public Type version__Type
		{ get { return Type.GetType("System.Int16"); } }

		/// <summary>
		/// Constant Value of field constant
		/// </summary>
		/// <value>
		/// version is field get/set accessor of version
		/// </value>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public System.Int16 version
		{
			get{ _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set{ _DB4Rec_ChkEmpty( _DB4Rec_Flds[13].nDeletedVerN ); DB4.PutShort(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_bw,value ); }
		}

		/// <summary>
		/// Field length
		/// </summary>
		/// <value>
		/// devicID__Length is field length attribute of devicID
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 devicID__Length
		{ get { return (System.Int32) 2; } }

		/// <summary>
		/// Number of Reps of the field
		/// </summary>
		/// <value>
		/// devicID__Reps is Number of Reps of the field attribute of devicID
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 devicID__Reps
		{ get { return (System.Int32) 1; } }

		/// <summary>
		/// Field Offset
		/// </summary>
		/// <value>
		/// devicID__RecordOffset is field offset attribute of devicID
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 devicID__RecordOffset
		{ get { return 62; } }

		/// <summary>
		/// Field Constant value indicator
		/// </summary>
		/// <value>
		/// devicID__IsConstant is true if devicID is a constant
		/// </value>
		[DB4RecordToolGendProp]
		public Boolean devicID__IsConstant
		{ get { return false; } }

		/// <summary>
		/// Field .NET data type
		/// </summary>
		/// <value>
		/// devicID__Type is field .NET data type attribute of devicID
		/// </value>
		[DB4RecordToolGendProp]
		public Type devicID__Type
		{ get { return Type.GetType("System.Int16"); } }

		/// <summary>
		/// Constant Value of field constant
		/// </summary>
		/// <value>
		/// devicID is field get/set accessor of devicID
		/// </value>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public System.Int16 devicID
		{
			get{ _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set{ _DB4Rec_ChkEmpty( _DB4Rec_Flds[14].nDeletedVerN ); DB4.PutShort(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_bw,value ); }
		}

		/// <summary>
		/// Field length
		/// </summary>
		/// <value>
		/// deletedFlag__Length is field length attribute of deletedFlag
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 deletedFlag__Length
		{ get { return (System.Int32) 1; } }

		/// <summary>
		/// Number of Reps of the field
		/// </summary>
		/// <value>
		/// deletedFlag__Reps is Number of Reps of the field attribute of deletedFlag
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 deletedFlag__Reps
		{ get { return (System.Int32) 1; } }

		/// <summary>
		/// Field Offset
		/// </summary>
		/// <value>
		/// deletedFlag__RecordOffset is field offset attribute of deletedFlag
		/// </value>
		[DB4RecordToolGendProp]
		public Int32 deletedFlag__RecordOffset
		{ get { return 64; } }

		/// <summary>
		/// Field Constant value indicator
		/// </summary>
		/// <value>
		/// deletedFlag__IsConstant is true if deletedFlag is a constant
		/// </value>
		[DB4RecordToolGendProp]
		public Boolean deletedFlag__IsConstant
		{ get { return false; } }

		/// <summary>
		/// Field .NET data type
		/// </summary>
		/// <value>
		/// deletedFlag__Type is field .NET data type attribute of deletedFlag
		/// </value>
		[DB4RecordToolGendProp]
		public Type deletedFlag__Type
		{ get { return Type.GetType("System.Byte"); } }

		/// <summary>
		/// Constant Value of field constant
		/// </summary>
		/// <value>
		/// deletedFlag is field get/set accessor of deletedFlag
		/// </value>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public System.Byte deletedFlag
		{
			get{ _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set{ _DB4Rec_ChkEmpty( _DB4Rec_Flds[15].nDeletedVerN ); DB4.PutByte(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_bw,value ); }
		}

		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			_locID.dummy = 0;
			_extraID1.dummy = 0;
			_recType.dummy = 0;
			_date.dummy = 0;
			_penID.dummy = 0;
			_extraID2.dummy = 0;
			_editDateTime.dummy = 0;
			_extraID3.dummy = 0;
			_extraID4.dummy = 0;
			_extraID5.dummy = 0;
			_userID.dummy = 0;
			_avgDIM.dummy = 0;
			_dispOrder.dummy = 0;
			_version.dummy = 0;
			_devicID.dummy = 0;
			_deletedFlag.dummy = 0;
		}

		/// <summary>
		/// helper method to set a byte array
		/// </summary>
		/// <param name="aRec">new byte array</param>
		/// <param name="nRecLth">array length</param>
		[DB4RecordToolGend]
		public void SetByteArray( Byte[] aRec, Int16 nRecLth )
		{
			// The length is stored first because the same field is handed on by ref and may be
			// updated by the call.
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray( aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw,
				ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds );
		}

		/// <summary>
		/// lets set a byte array with external memory streams
		/// </summary>
		/// <param name="aRec">new byte array</param>
		/// <param name="nRecLth">record array length</param>
		[DB4RecordToolGend]
		public void SetByteArrayNxt( Byte[] aRec, Int16 nRecLth )
		{
			// The length is stored first because the same field is handed on by ref and may be
			// updated by the call.
			_DB4Rec_nRecLth = nRecLth;
			// Passes the streams made by WorkBuffer, which are still null if WorkBuffer was never
			// read.
			DB4.SetByteArray( aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw,
				ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord,
				this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc );
		}

		/// <summary>
		/// Identify this record class version number
		/// </summary>
		/// <value>Read version type</value>
		[DB4RecordToolGend]
		public Int16 RecVer
		{
			get{ return _DB4Rec_nVerN; }
		}

		/// <summary>
		/// Identify this record class version number
		/// </summary>
		/// <value>Read version type</value>
		[DB4RecordToolGend]
		public Int16 RecDefVer
		{
			get{ return _DB4Rec_nCurrVer; }
		}

		/// <summary>
		/// Key cluster length
		/// </summary>
		/// <value>Length of record key cluster</value>
		[DB4RecordToolGend]
		public Int16 KeyLth
		{
			get{ return _DB4Rec_nKeyLth; }
		}

		/// <summary>
		/// Legacy record
		/// </summary>
		/// <value>True indicates existing pre 2.081 record format</value>
		[DB4RecordToolGend]
		public Boolean Legacy
		{
			get{ return _DB4Rec_bLegacy; }
		}

		/// <summary>
		/// A work buffer used to handle resizeing ByteArray
		/// The total length is returned by GetByteArray
		/// </summary>
		/// <value>Preallocated for record type</value>
		[DB4RecordToolGend]
		public Byte[] WorkBuffer
		{
			get
			{
				// Created once, on first access. The preallocated stream, reader and writer exist
				// only from this point on. Until WorkBuffer has been read, SetByteArrayNxt passes
				// null for them.
				if ( _DB4Rec_baWorkBuffer == null )
				{
					// The size is the field layout length plus the 50 extra bytes. With the table
					// above ending at offset 64 with length 1, the layout is 65 bytes, giving 115.
					_DB4Rec_baWorkBuffer = new Byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
					_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}

		/// <summary>
		/// Retrieve the  Memory byte array, if nRecLth is 0, set it to the
		/// actual for a fixed length array read.
		/// </summary>
		/// <param name="nRecLth">Returned current record length</param>
		/// <returns>Memory array</returns>
		[DB4RecordToolGend]
		public Byte[] GetByteArray( out Int16 nRecLth )
		{
			// The length reported is the one held by this record, not one derived from the
			// returned array.
			nRecLth = _DB4Rec_nRecLth;
			return DB4.GetByteArray( this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth );
		}

		/// <summary>
		/// If fields are constants, then they won't be initialized to type field value
		/// This helper fill a record with default settings.
		/// </summary>
		[DB4RecordToolGend]
		public void InitConstants()
		{
			DB4.InitConstants( this );
		}

		/// <summary>
		/// Create the array key from the field array
		/// </summary>
		/// <returns>Key array</returns>
		[DB4RecordToolGend]
		public Byte[] RetrieveKey()
		{
			return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
		}

		/// <summary>
		/// set entire record data to be empty, this will also
		/// set MemoryStream, BinaryReader and BinaryWriter variables
		/// Call when initializing this record.
		/// </summary>
		[DB4RecordToolGend]
		public void SetEmpty()
		{
			_DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw,
				ref _DB4Rec_nRecLth);
		}

		/// <summary>
		/// Initialize the record using the constants, defaults and convention
		/// The record memory is established, key fields are set
		/// </summary>
		[DB4RecordToolGend]
		public void Initialize()
		{
			// This replaces the buffer and streams, and the constant key values are set from the
			// field table.
			_DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
		}

		/// <summary>
		/// Helper function to set the bit field true or false
		/// </summary>
		/// <param name="nIndex">bit field index</param>
		[DB4RecordToolGend]
		public void InitBitFldState( Int16 nIndex )
		{
		}

		/// <summary>
		/// Helper function to set the bit field true or false
		/// </summary>
		/// <param name="nIndex">bit field index</param>
		[DB4RecordToolGend]
		public void ResetBitFldState( Int16 nIndex )
		{
		}

		/// <summary>
		/// Key Field Access method used when key gets are done, either by index
		/// or key field/type.  Also after a direct key field is set the table
		/// is also read to retrieve the full record.
		/// </summary>
		[DB4RecordToolGend]
		public void InitKey()
		{
			// Key initialisation works on the stream, so one is created if the record has none
			// yet.
			if ( _DB4Rec_ms == null )
				SetEmpty();
			DB4.InitKey( _DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this );
		}

		/// <summary>
		/// Initialize the unused bit fields
		/// </summary>
		[DB4RecordToolGend]
		public void InitUnusedBitFlds()
		{
		}

		/// <summary>
		/// Record fields array
		/// </summary>
		/// <value>Returns DB4Fld field array</value>
		[DB4RecordToolGend]
		public DB4Fld[] RecordFieldArray
		{
			get{ return _DB4Rec_Flds; }
		}

		/// <summary>
		/// ExtraBytes defined in data dictionary
		/// </summary>
		/// <value>Record data dictionary extraBytes table definition</value>
		[DB4RecordToolGend]
		public Int16 ExtraBytes
		{
			get{ return _DB4Rec_nExtraBytes; }
		}

		/// <summary>
		/// Default record length as defined in the DCF file
		/// </summary>
		[DB4RecordToolGend]
		public Int16 RecordLth
		{
			get { return _DB4Rec_nDefRecLth; }
		}

		/// <summary>
		/// Retrieve record type
		/// </summary>
		/// <value>Name in Record DCF file</value>
		[DB4RecordToolGend]
		public String RecordType
		{
			get{ return _DB4Rec_strRecType; }
		}

		/// <summary>
		/// Read/Write contents of the record using Memory stream
		/// This setting eliminates the need for locks to protect
		/// the actual ByteArray property from corruption.  Useful when
		/// randomly accessing asynchronized records
		/// </summary>
		[DB4RecordToolGend]
		public MemoryStream MemStream
		{
			get {return _DB4Rec_ms;}
		}

		/// <summary>
		/// Binary read used with MemStream memory stream
		/// </summary>
		[DB4RecordToolGend]
		public BinaryReader BReader
		{
			get {return _DB4Rec_br;}
		}

		/// <summary>
		/// Binary read used with MemStream memory stream
		/// </summary>
		[DB4RecordToolGend]
		public BinaryWriter BWriter
		{
			get {return _DB4Rec_bw;}
		}

		/// <summary>
		/// Memory array, record data buffer.  Do NOT FLIP ENDIANESS
		/// </summary>
		[DB4RecordToolGend]
		public Byte[] ByteArray
		{
			// This is the live record buffer, not a copy; writing into it changes the field values
			// read back.
			get {return _DB4Rec_baDataRecord;}
		}

		/// <summary>
		/// Returns the number of key fields making up this record
		/// </summary>
		[DB4RecordToolGend]
		public Int16 CountKeyFields
		{
			get {return _DB4Rec_nKeyFlds;}
		}

		/// <summary>
		/// Access array of field objects
		/// </summary>
		/// <value>Return array objects</value>
		[DB4RecordToolGend]
		public Object[] ItemArray
		{
			get
			{
				// Constant fields come from the field table, but every other entry goes through a
				// checked getter. This getter therefore throws on a record without a stream.
				return new Object[]
				{
					locID,
					extraID1,
					recType,
					date,
					penID,
					extraID2,
					editDateTime,
					extraID3,
					extraID4,
					extraID5,
					userID,
					avgDIM,
					dispOrder,
					version,
					devicID,
					deletedFlag
				};
			}
			set
			{
				// Only non-constant fields are written back, so entries 0, 1, 2, 5, 7, 8 and 9 are
				// ignored. The array needs at least 16 entries. Each cast is an unboxing, so the
				// boxed type must match exactly; for example, a boxed Int32 in slot 3 throws. A
				// throw partway through keeps the fields already assigned.
				date = (Int64)value[(Int32)3];
				penID = (Int32)value[(Int32)4];
				editDateTime = (Int64)value[(Int32)6];
				userID = (Int32)value[(Int32)10];
				avgDIM = (Double)value[(Int32)11];
				dispOrder = (Int32)value[(Int32)12];
				version = (Int16)value[(Int32)13];
				devicID = (Int16)value[(Int32)14];
				deletedFlag = (Byte)value[(Int32)15];
			}
		}
		/// <summary>
		/// Retrieve an exact reference copy of this class
		/// </summary>
		/// <returns>Cloned object</returns>
		[DB4RecordToolGend]
		public Object Clone()
		{
			// The copy gets its own byte buffer and streams, so writes to one record never show in
			// the other. The preallocated work buffer is not carried over.
			sPenDim Rec = new sPenDim();
			Rec._DB4Rec_nVerN = _DB4Rec_nVerN;
			Rec._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			// A source without a buffer yields a clone with null streams, whose getters throw
			// until it is set or initialised.
			if ( _DB4Rec_baDataRecord != null )
			{
				// Array.Clone on a byte array copies every byte, so the buffers are independent.
				Rec._DB4Rec_baDataRecord = (Byte[])_DB4Rec_baDataRecord.Clone();
				Rec._DB4Rec_ms = new MemoryStream(Rec._DB4Rec_baDataRecord);
				Rec._DB4Rec_br = new BinaryReader(Rec._DB4Rec_ms);
				Rec._DB4Rec_bw = new BinaryWriter(Rec._DB4Rec_ms);
			}
			return Rec;
		}

		/// <summary>
		/// Check for deleted record on each get
		/// </summary>
		internal void _DB4Rec_ChkNullGets()
		{
			// Reads never allocate. A record that has not been set, initialised or loaded has no
			// stream, so every data-field getter and ItemArray fail here.
			if ( _DB4Rec_ms == null )
				throw new DB4Exception( DB4.LookUpExpString("GetNullRec") );
		}

		/// <summary>
		/// Check for deleted record and empty memory stream on set
		/// </summary>
		/// <param name="nDeleted">deleted version value</param>
		internal void _DB4Rec_ChkEmpty( Int16 nDeleted )
		{
			// A field with a nonzero deleted version is rejected before any buffer is created or
			// written. A failed set therefore leaves the record untouched.
			if ( nDeleted != 0 )
				throw new DB4Exception( DB4.LookUpExpString("SetDelFld") );
			// Setters may run on a record that was never initialised: the empty buffer is created
			// on first write. Getters do not do this and throw instead.
			if ( _DB4Rec_ms == null )
				SetEmpty();
		}
	}
}
