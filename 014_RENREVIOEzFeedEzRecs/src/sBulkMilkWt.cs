using System;
using LANNOLOR.DB4CLR;
namespace RENREVIO.EzFeed.EzRecs
{
	/// <summary>
	/// This DB4 generated class encapsulates DB4 record type RENREVIO.EzFeed.EzRecs.sBulkMilkWt.
	/// This record provides all the functionality that a normal DB4Record provides, and
	/// in addition, and importantly, each field is represented as a strongly typed field with
	/// all the appropriate properties. Using the QuickWatch window in the debugger, it is
	/// possible to access all field properties including value, type, length and more.  
	/// The field member itself is an object of type DB4RF, and is named as the field name with the
	/// prefix "_DB4Rec_", which is a reserved record prefix, and should be avoided as a field prefix.
	/// </summary>
	///
	[DB4RecordAttribute(Legacy=true)]
	public class sBulkMilkWt : IDB4Record, ICloneable
	{
		/// <summary>
		/// Key fields 1 to 11 sit first and back-to-back from offset 0 to 44; their order and sizes
		/// make up the key.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.TypeLong, ConstValue = 0, KeyFieldNumber = 1)]
		private DB4RF _locID;
		[DB4RecFldAttribute(DB4RecFldType.TypeShort, ConstValue = 0, KeyFieldNumber = 2)]
		private DB4RF _extraID1;
		/// <summary>
		/// The constant 84 is what IsCorrectType looks for at byte 7.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.TypeShort, ConstValue = 84, KeyFieldNumber = 3)]
		private DB4RF _recType;
		[DB4RecFldAttribute(DB4RecFldType.TypeDate, KeyFieldNumber = 4)]
		private DB4RF _date;
		[DB4RecFldAttribute(DB4RecFldType.TypeLong, KeyFieldNumber = 5)]
		private DB4RF _penGroupID;
		[DB4RecFldAttribute(DB4RecFldType.TypeLong, KeyFieldNumber = 6)]
		private DB4RF _subID;
		[DB4RecFldAttribute(DB4RecFldType.TypeLong, ConstValue = 0, KeyFieldNumber = 7)]
		private DB4RF _extraID2;
		[DB4RecFldAttribute(DB4RecFldType.TypeLong, ConstValue = 0, KeyFieldNumber = 8)]
		private DB4RF _extraID3;
		[DB4RecFldAttribute(DB4RecFldType.TypeLong, ConstValue = 0, KeyFieldNumber = 9)]
		private DB4RF _extraID4;
		[DB4RecFldAttribute(DB4RecFldType.TypeLong, ConstValue = 0, KeyFieldNumber = 10)]
		private DB4RF _extraID5;
		[DB4RecFldAttribute(DB4RecFldType.TypeLong, ConstValue = 0, KeyFieldNumber = 11)]
		private DB4RF _extraID6;
		[DB4RecFldAttribute(DB4RecFldType.TypeInt32)]
		private DB4RF _userID;
		[DB4RecFldAttribute(DB4RecFldType.TypeInt64)]
		private DB4RF _pickupDateTime;
		[DB4RecFldAttribute(DB4RecFldType.TypeInt64)]
		private DB4RF _onsiteTareDateTime;
		[DB4RecFldAttribute(DB4RecFldType.TypeInt64)]
		private DB4RF _onsiteGrossDateTime;
		[DB4RecFldAttribute(DB4RecFldType.TypeDouble)]
		private DB4RF _milkWeight;
		[DB4RecFldAttribute(DB4RecFldType.TypeDouble)]
		private DB4RF _measuredWeight;
		[DB4RecFldAttribute(DB4RecFldType.TypeDouble)]
		private DB4RF _brokerWeight;
		[DB4RecFldAttribute(DB4RecFldType.TypeDouble)]
		private DB4RF _onsiteTare;
		[DB4RecFldAttribute(DB4RecFldType.TypeDouble)]
		private DB4RF _onsiteGross;
		[DB4RecFldAttribute(DB4RecFldType.TypeByte)]
		private DB4RF _onsiteTareType;
		[DB4RecFldAttribute(DB4RecFldType.TypeByte)]
		private DB4RF _onsiteGrossType;
		[DB4RecFldAttribute(DB4RecFldType.TypeByte)]
		private DB4RF _spareByte01;
		[DB4RecFldAttribute(DB4RecFldType.TypeByte)]
		private DB4RF _spareByte02;
		[DB4RecFldAttribute(DB4RecFldType.TypeInt32)]
		private DB4RF _onsiteTicketNum;
		[DB4RecFldAttribute(DB4RecFldType.TypeDouble)]
		private DB4RF _butterfat;
		[DB4RecFldAttribute(DB4RecFldType.TypeDouble)]
		private DB4RF _protein;
		[DB4RecFldAttribute(DB4RecFldType.TypeDouble)]
		private DB4RF _lactose;
		[DB4RecFldAttribute(DB4RecFldType.TypeDouble)]
		private DB4RF _solidsNotFat;
		[DB4RecFldAttribute(DB4RecFldType.TypeDouble)]
		private DB4RF _otherSolids;
		[DB4RecFldAttribute(DB4RecFldType.TypeDouble)]
		private DB4RF _somaticCellCount;
		[DB4RecFldAttribute(DB4RecFldType.TypeDouble)]
		private DB4RF _standardPlateCount;
		[DB4RecFldAttribute(DB4RecFldType.TypeDouble)]
		private DB4RF _labPasteurizedCount;
		[DB4RecFldAttribute(DB4RecFldType.TypeDouble)]
		private DB4RF _preIncubatedCount;
		[DB4RecFldAttribute(DB4RecFldType.TypeDouble)]
		private DB4RF _coli;
		[DB4RecFldAttribute(DB4RecFldType.TypeDouble)]
		private DB4RF _freezePoint;
		[DB4RecFldAttribute(DB4RecFldType.TypeDouble)]
		private DB4RF _temp;
		[DB4RecFldAttribute(DB4RecFldType.TypeDouble)]
		private DB4RF _MUN;
		[DB4RecFldAttribute(DB4RecFldType.TypeInt32)]
		private DB4RF _dispOrder;
		[DB4RecFldAttribute(DB4RecFldType.TypeInt16)]
		private DB4RF _version;
		[DB4RecFldAttribute(DB4RecFldType.TypeInt16)]
		private DB4RF _devicID;
		[DB4RecFldAttribute(DB4RecFldType.TypeStr, Length = 40)]
		private DB4RF _comment;
		[DB4RecFldAttribute(DB4RecFldType.TypeStr, Length = 14)]
		private DB4RF _invoice;
		[DB4RecFldAttribute(DB4RecFldType.TypeStr, Length = 10)]
		private DB4RF _tank;
		[DB4RecFldAttribute(DB4RecFldType.TypeByte)]
		private DB4RF _perHdFlag;
		[DB4RecFldAttribute(DB4RecFldType.TypeByte)]
		private DB4RF _reconciledFlag;
		[DB4RecFldAttribute(DB4RecFldType.TypeByte)]
		private DB4RF _deletedFlag;
		[DB4RecFldAttribute(DB4RecFldType.TypeStr, Length = 10)]
		private DB4RF _truckNum;
		[DB4RecFldAttribute(DB4RecFldType.TypeStr, Length = 19)]
		private DB4RF _billOfLading;
		[DB4RecFldAttribute(DB4RecFldType.TypeByte)]
		private DB4RF _spareByte03;
		[DB4RecFldAttribute(DB4RecFldType.TypeByte)]
		private DB4RF _spareByte04;
		[DB4RecFldAttribute(DB4RecFldType.TypeInt32)]
		private DB4RF _brokerID;
		[DB4RecFldAttribute(DB4RecFldType.TypeInt32)]
		private DB4RF _brokerTicketNumOld;
		[DB4RecFldAttribute(DB4RecFldType.TypeInt64)]
		private DB4RF _brokerTicketNum;
		[DB4RecFldAttribute(DB4RecFldType.TypeInt64)]
		private DB4RF _ezWeightsLoadID;
		[DB4RecFldAttribute(DB4RecFldType.TypeInt64)]
		private DB4RF _lastEZweightsUpdate;
		[DB4RecFldAttribute(DB4RecFldType.TypeInt64)]
		private DB4RF _ezWeightsID;
		private const short _DB4Rec_nCurrVer = 1;
		/// <summary>
		/// Equals the summed lengths of key fields 1 to 11, in bytes.
		/// </summary>
		private const short _DB4Rec_nKeyLth = 44;
		private const short _DB4Rec_nKeyFlds = 11;
		/// <summary>
		/// Count of entries in _DB4Rec_Flds and of the index constants below, 0 to 56.
		/// </summary>
		private const short _DB4Rec_nFlds = 57;
		private const short _DB4Rec_nBitFlds = 0;
		private const short _DB4Rec_nExtraBytes = 50;
		/// <summary>
		/// Equals the offset plus length of the last field, 362 + 8.
		/// </summary>
		private const short _DB4Rec_nDefRecLth = 370;
		private const string _DB4Rec_strRecType = "sBulkMilkWt";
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
		/// Each index must equal the field's position in _DB4Rec_Flds and the number each accessor
		/// uses; the accessors hard-code these numbers rather than use the constants.
		/// </summary>
		private const short _DB4Rec_locID_Index = 0;
		private const short _DB4Rec_extraID1_Index = 1;
		private const short _DB4Rec_recType_Index = 2;
		private const short _DB4Rec_date_Index = 3;
		private const short _DB4Rec_penGroupID_Index = 4;
		private const short _DB4Rec_subID_Index = 5;
		private const short _DB4Rec_extraID2_Index = 6;
		private const short _DB4Rec_extraID3_Index = 7;
		private const short _DB4Rec_extraID4_Index = 8;
		private const short _DB4Rec_extraID5_Index = 9;
		private const short _DB4Rec_extraID6_Index = 10;
		private const short _DB4Rec_userID_Index = 11;
		private const short _DB4Rec_pickupDateTime_Index = 12;
		private const short _DB4Rec_onsiteTareDateTime_Index = 13;
		private const short _DB4Rec_onsiteGrossDateTime_Index = 14;
		private const short _DB4Rec_milkWeight_Index = 15;
		private const short _DB4Rec_measuredWeight_Index = 16;
		private const short _DB4Rec_brokerWeight_Index = 17;
		private const short _DB4Rec_onsiteTare_Index = 18;
		private const short _DB4Rec_onsiteGross_Index = 19;
		private const short _DB4Rec_onsiteTareType_Index = 20;
		private const short _DB4Rec_onsiteGrossType_Index = 21;
		private const short _DB4Rec_spareByte01_Index = 22;
		private const short _DB4Rec_spareByte02_Index = 23;
		private const short _DB4Rec_onsiteTicketNum_Index = 24;
		private const short _DB4Rec_butterfat_Index = 25;
		private const short _DB4Rec_protein_Index = 26;
		private const short _DB4Rec_lactose_Index = 27;
		private const short _DB4Rec_solidsNotFat_Index = 28;
		private const short _DB4Rec_otherSolids_Index = 29;
		private const short _DB4Rec_somaticCellCount_Index = 30;
		private const short _DB4Rec_standardPlateCount_Index = 31;
		private const short _DB4Rec_labPasteurizedCount_Index = 32;
		private const short _DB4Rec_preIncubatedCount_Index = 33;
		private const short _DB4Rec_coli_Index = 34;
		private const short _DB4Rec_freezePoint_Index = 35;
		private const short _DB4Rec_temp_Index = 36;
		private const short _DB4Rec_MUN_Index = 37;
		private const short _DB4Rec_dispOrder_Index = 38;
		private const short _DB4Rec_version_Index = 39;
		private const short _DB4Rec_devicID_Index = 40;
		private const short _DB4Rec_comment_Index = 41;
		private const short _DB4Rec_invoice_Index = 42;
		private const short _DB4Rec_tank_Index = 43;
		private const short _DB4Rec_perHdFlag_Index = 44;
		private const short _DB4Rec_reconciledFlag_Index = 45;
		private const short _DB4Rec_deletedFlag_Index = 46;
		private const short _DB4Rec_truckNum_Index = 47;
		private const short _DB4Rec_billOfLading_Index = 48;
		private const short _DB4Rec_spareByte03_Index = 49;
		private const short _DB4Rec_spareByte04_Index = 50;
		private const short _DB4Rec_brokerID_Index = 51;
		private const short _DB4Rec_brokerTicketNumOld_Index = 52;
		private const short _DB4Rec_brokerTicketNum_Index = 53;
		private const short _DB4Rec_ezWeightsLoadID_Index = 54;
		private const short _DB4Rec_lastEZweightsUpdate_Index = 55;
		private const short _DB4Rec_ezWeightsID_Index = 56;
		/// <summary>
		/// Returns true if the raw record carries this record type.
		/// </summary>
		public bool IsCorrectType(byte[] aRec)
		{
			// Byte 7 is the low byte of recType, a two-byte big-endian constant at offset 6, so
			// the constant 84 shows up here as 84 itself. A null array or one shorter than 8 bytes
			// throws rather than returning false.
			if (aRec[7] == 84)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// This method is called whenever a record has been read from file. For this reason, this
		/// serves as a good place to apply fix-ups that need to become transparent to the read operation.
		/// Alter any field members but do not attempt to make any persistent or file changes.
		/// </summary>
		public void PostRead()
		{
		}


		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int locID__Length
		{
			get
			{
				return 4;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int locID__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int locID__RecordOffset
		{
			get
			{
				return 0;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool locID__IsConstant
		{
			get
			{
				return true;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type locID__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public Int32 locID
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[0]
				return (Int32)_DB4Rec_Flds[0].oConstData;
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int extraID1__Length
		{
			get
			{
				return 2;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int extraID1__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int extraID1__RecordOffset
		{
			get
			{
				return 4;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool extraID1__IsConstant
		{
			get
			{
				return true;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type extraID1__Type
		{
			get
			{
				return Type.GetType("System.Int16");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public Int16 extraID1
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[1]
				return (Int16)_DB4Rec_Flds[1].oConstData;
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int recType__Length
		{
			get
			{
				return 2;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int recType__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int recType__RecordOffset
		{
			get
			{
				return 6;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool recType__IsConstant
		{
			get
			{
				return true;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type recType__Type
		{
			get
			{
				return Type.GetType("System.Int16");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public Int16 recType
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[2]
				return (Int16)_DB4Rec_Flds[2].oConstData;
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int date__Length
		{
			get
			{
				return 8;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int date__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int date__RecordOffset
		{
			get
			{
				return 8;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool date__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type date__Type
		{
			get
			{
				return Type.GetType("System.Int64");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public Int64 date
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[3]
				_DB4Rec_ChkNullGets();
				// Key fields use the big-endian helpers while non-key fields use the plain ones; a
				// field moved into or out of the key must switch helpers too.
				return DB4.GetLongBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[3]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
				// A date is a key field, so it is written big-endian, unlike pickupDateTime and
				// the other Int64 times.
				DB4.PutLongBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int penGroupID__Length
		{
			get
			{
				return 4;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int penGroupID__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int penGroupID__RecordOffset
		{
			get
			{
				return 16;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool penGroupID__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type penGroupID__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public Int32 penGroupID
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[4]
				_DB4Rec_ChkNullGets();
				// penGroupID is a key field and so uses the big-endian int helpers.
				return DB4.GetIntBE(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[4]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int subID__Length
		{
			get
			{
				return 4;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int subID__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int subID__RecordOffset
		{
			get
			{
				return 20;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool subID__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type subID__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public Int32 subID
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[5]
				_DB4Rec_ChkNullGets();
				// subID is a key field and so uses the big-endian int helpers.
				return DB4.GetIntBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[5]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int extraID2__Length
		{
			get
			{
				return 4;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int extraID2__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int extraID2__RecordOffset
		{
			get
			{
				return 24;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool extraID2__IsConstant
		{
			get
			{
				return true;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type extraID2__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public Int32 extraID2
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[6]
				return (Int32)_DB4Rec_Flds[6].oConstData;
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int extraID3__Length
		{
			get
			{
				return 4;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int extraID3__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int extraID3__RecordOffset
		{
			get
			{
				return 28;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool extraID3__IsConstant
		{
			get
			{
				return true;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type extraID3__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public Int32 extraID3
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[7]
				return (Int32)_DB4Rec_Flds[7].oConstData;
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int extraID4__Length
		{
			get
			{
				return 4;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int extraID4__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int extraID4__RecordOffset
		{
			get
			{
				return 32;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool extraID4__IsConstant
		{
			get
			{
				return true;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type extraID4__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public Int32 extraID4
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[8]
				return (Int32)_DB4Rec_Flds[8].oConstData;
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int extraID5__Length
		{
			get
			{
				return 4;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int extraID5__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int extraID5__RecordOffset
		{
			get
			{
				return 36;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool extraID5__IsConstant
		{
			get
			{
				return true;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type extraID5__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public Int32 extraID5
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[9]
				return (Int32)_DB4Rec_Flds[9].oConstData;
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int extraID6__Length
		{
			get
			{
				return 4;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int extraID6__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int extraID6__RecordOffset
		{
			get
			{
				return 40;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool extraID6__IsConstant
		{
			get
			{
				return true;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type extraID6__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public Int32 extraID6
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[10]
				return (Int32)_DB4Rec_Flds[10].oConstData;
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int userID__Length
		{
			get
			{
				return 4;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int userID__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int userID__RecordOffset
		{
			get
			{
				return 44;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool userID__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type userID__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public Int32 userID
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[11]
				_DB4Rec_ChkNullGets();
				// First non-key field; from here on values use the plain int helpers, not the
				// big-endian ones.
				return DB4.GetInt(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[11]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int pickupDateTime__Length
		{
			get
			{
				return 8;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int pickupDateTime__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int pickupDateTime__RecordOffset
		{
			get
			{
				return 48;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool pickupDateTime__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type pickupDateTime__Type
		{
			get
			{
				return Type.GetType("System.Int64");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public Int64 pickupDateTime
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[12]
				_DB4Rec_ChkNullGets();
				// Stored in the same 8-byte Int64 form as the other times, not big-endian like the
				// date key.
				return DB4.GetLong(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[12]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
				DB4.PutLong(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int onsiteTareDateTime__Length
		{
			get
			{
				return 8;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int onsiteTareDateTime__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int onsiteTareDateTime__RecordOffset
		{
			get
			{
				return 56;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool onsiteTareDateTime__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type onsiteTareDateTime__Type
		{
			get
			{
				return Type.GetType("System.Int64");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public Int64 onsiteTareDateTime
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[13]
				_DB4Rec_ChkNullGets();
				return DB4.GetLong(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[13]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
				DB4.PutLong(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int onsiteGrossDateTime__Length
		{
			get
			{
				return 8;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int onsiteGrossDateTime__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int onsiteGrossDateTime__RecordOffset
		{
			get
			{
				return 64;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool onsiteGrossDateTime__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type onsiteGrossDateTime__Type
		{
			get
			{
				return Type.GetType("System.Int64");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public Int64 onsiteGrossDateTime
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[14]
				_DB4Rec_ChkNullGets();
				return DB4.GetLong(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[14]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
				DB4.PutLong(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int milkWeight__Length
		{
			get
			{
				return 8;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int milkWeight__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int milkWeight__RecordOffset
		{
			get
			{
				return 72;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool milkWeight__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type milkWeight__Type
		{
			get
			{
				return Type.GetType("System.Double");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public double milkWeight
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[15]
				_DB4Rec_ChkNullGets();
				return DB4.GetDouble(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[15]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int measuredWeight__Length
		{
			get
			{
				return 8;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int measuredWeight__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int measuredWeight__RecordOffset
		{
			get
			{
				return 80;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool measuredWeight__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type measuredWeight__Type
		{
			get
			{
				return Type.GetType("System.Double");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public double measuredWeight
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[16]
				_DB4Rec_ChkNullGets();
				return DB4.GetDouble(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[16]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int brokerWeight__Length
		{
			get
			{
				return 8;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int brokerWeight__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int brokerWeight__RecordOffset
		{
			get
			{
				return 88;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool brokerWeight__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type brokerWeight__Type
		{
			get
			{
				return Type.GetType("System.Double");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public double brokerWeight
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[17]
				_DB4Rec_ChkNullGets();
				return DB4.GetDouble(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[17]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int onsiteTare__Length
		{
			get
			{
				return 8;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int onsiteTare__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int onsiteTare__RecordOffset
		{
			get
			{
				return 96;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool onsiteTare__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type onsiteTare__Type
		{
			get
			{
				return Type.GetType("System.Double");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public double onsiteTare
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[18]
				_DB4Rec_ChkNullGets();
				return DB4.GetDouble(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[18]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int onsiteGross__Length
		{
			get
			{
				return 8;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int onsiteGross__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int onsiteGross__RecordOffset
		{
			get
			{
				return 104;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool onsiteGross__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type onsiteGross__Type
		{
			get
			{
				return Type.GetType("System.Double");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public double onsiteGross
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[19]
				_DB4Rec_ChkNullGets();
				return DB4.GetDouble(_DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[19]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[19].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int onsiteTareType__Length
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int onsiteTareType__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int onsiteTareType__RecordOffset
		{
			get
			{
				// Byte fields at 112 to 115 fill the gap so onsiteTicketNum starts at 116.
				return 112;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool onsiteTareType__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type onsiteTareType__Type
		{
			get
			{
				return Type.GetType("System.Byte");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public Byte onsiteTareType
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[20]
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[20]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[20].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int onsiteGrossType__Length
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int onsiteGrossType__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int onsiteGrossType__RecordOffset
		{
			get
			{
				return 113;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool onsiteGrossType__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type onsiteGrossType__Type
		{
			get
			{
				return Type.GetType("System.Byte");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public Byte onsiteGrossType
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[21]
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[21].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[21]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[21].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[21].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int spareByte01__Length
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int spareByte01__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int spareByte01__RecordOffset
		{
			get
			{
				return 114;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool spareByte01__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type spareByte01__Type
		{
			get
			{
				return Type.GetType("System.Byte");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public Byte spareByte01
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[22]
				_DB4Rec_ChkNullGets();
				// Spare bytes keep their slots so later offsets stay fixed; they read and write
				// like any other byte field.
				return DB4.GetByte(_DB4Rec_Flds[22].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[22]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[22].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[22].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int spareByte02__Length
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int spareByte02__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int spareByte02__RecordOffset
		{
			get
			{
				return 115;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool spareByte02__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type spareByte02__Type
		{
			get
			{
				return Type.GetType("System.Byte");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public Byte spareByte02
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[23]
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[23].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[23]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[23].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[23].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int onsiteTicketNum__Length
		{
			get
			{
				return 4;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int onsiteTicketNum__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int onsiteTicketNum__RecordOffset
		{
			get
			{
				// Ends at 120, where the block of eleven 8-byte doubles starts.
				return 116;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool onsiteTicketNum__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type onsiteTicketNum__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public Int32 onsiteTicketNum
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[24]
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[24].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[24]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[24].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[24].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int butterfat__Length
		{
			get
			{
				return 8;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int butterfat__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int butterfat__RecordOffset
		{
			get
			{
				return 120;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool butterfat__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type butterfat__Type
		{
			get
			{
				return Type.GetType("System.Double");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public double butterfat
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[25]
				_DB4Rec_ChkNullGets();
				return DB4.GetDouble(_DB4Rec_Flds[25].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[25]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[25].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[25].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int protein__Length
		{
			get
			{
				return 8;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int protein__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int protein__RecordOffset
		{
			get
			{
				return 128;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool protein__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type protein__Type
		{
			get
			{
				return Type.GetType("System.Double");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public double protein
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[26]
				_DB4Rec_ChkNullGets();
				return DB4.GetDouble(_DB4Rec_Flds[26].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[26]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[26].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[26].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int lactose__Length
		{
			get
			{
				return 8;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int lactose__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int lactose__RecordOffset
		{
			get
			{
				return 136;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool lactose__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type lactose__Type
		{
			get
			{
				return Type.GetType("System.Double");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public double lactose
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[27]
				_DB4Rec_ChkNullGets();
				return DB4.GetDouble(_DB4Rec_Flds[27].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[27]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[27].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[27].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int solidsNotFat__Length
		{
			get
			{
				return 8;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int solidsNotFat__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int solidsNotFat__RecordOffset
		{
			get
			{
				return 144;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool solidsNotFat__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type solidsNotFat__Type
		{
			get
			{
				return Type.GetType("System.Double");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public double solidsNotFat
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[28]
				_DB4Rec_ChkNullGets();
				return DB4.GetDouble(_DB4Rec_Flds[28].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[28]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[28].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[28].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int otherSolids__Length
		{
			get
			{
				return 8;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int otherSolids__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int otherSolids__RecordOffset
		{
			get
			{
				return 152;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool otherSolids__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type otherSolids__Type
		{
			get
			{
				return Type.GetType("System.Double");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public double otherSolids
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[29]
				_DB4Rec_ChkNullGets();
				return DB4.GetDouble(_DB4Rec_Flds[29].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[29]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[29].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[29].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int somaticCellCount__Length
		{
			get
			{
				return 8;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int somaticCellCount__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int somaticCellCount__RecordOffset
		{
			get
			{
				return 160;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool somaticCellCount__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type somaticCellCount__Type
		{
			get
			{
				return Type.GetType("System.Double");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public double somaticCellCount
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[30]
				_DB4Rec_ChkNullGets();
				return DB4.GetDouble(_DB4Rec_Flds[30].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[30]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[30].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[30].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int standardPlateCount__Length
		{
			get
			{
				return 8;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int standardPlateCount__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int standardPlateCount__RecordOffset
		{
			get
			{
				return 168;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool standardPlateCount__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type standardPlateCount__Type
		{
			get
			{
				return Type.GetType("System.Double");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public double standardPlateCount
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[31]
				_DB4Rec_ChkNullGets();
				return DB4.GetDouble(_DB4Rec_Flds[31].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[31]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[31].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[31].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int labPasteurizedCount__Length
		{
			get
			{
				return 8;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int labPasteurizedCount__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int labPasteurizedCount__RecordOffset
		{
			get
			{
				return 176;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool labPasteurizedCount__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type labPasteurizedCount__Type
		{
			get
			{
				return Type.GetType("System.Double");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public double labPasteurizedCount
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[32]
				_DB4Rec_ChkNullGets();
				return DB4.GetDouble(_DB4Rec_Flds[32].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[32]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[32].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[32].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int preIncubatedCount__Length
		{
			get
			{
				return 8;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int preIncubatedCount__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int preIncubatedCount__RecordOffset
		{
			get
			{
				return 184;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool preIncubatedCount__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type preIncubatedCount__Type
		{
			get
			{
				return Type.GetType("System.Double");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public double preIncubatedCount
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[33]
				_DB4Rec_ChkNullGets();
				return DB4.GetDouble(_DB4Rec_Flds[33].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[33]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[33].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[33].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int coli__Length
		{
			get
			{
				return 8;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int coli__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int coli__RecordOffset
		{
			get
			{
				return 192;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool coli__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type coli__Type
		{
			get
			{
				return Type.GetType("System.Double");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public double coli
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[34]
				_DB4Rec_ChkNullGets();
				return DB4.GetDouble(_DB4Rec_Flds[34].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[34]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[34].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[34].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int freezePoint__Length
		{
			get
			{
				return 8;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int freezePoint__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int freezePoint__RecordOffset
		{
			get
			{
				return 200;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool freezePoint__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type freezePoint__Type
		{
			get
			{
				return Type.GetType("System.Double");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public double freezePoint
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[35]
				_DB4Rec_ChkNullGets();
				return DB4.GetDouble(_DB4Rec_Flds[35].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[35]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[35].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[35].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int temp__Length
		{
			get
			{
				return 8;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int temp__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int temp__RecordOffset
		{
			get
			{
				return 208;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool temp__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type temp__Type
		{
			get
			{
				return Type.GetType("System.Double");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public double temp
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[36]
				_DB4Rec_ChkNullGets();
				return DB4.GetDouble(_DB4Rec_Flds[36].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[36]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[36].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[36].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int MUN__Length
		{
			get
			{
				return 8;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int MUN__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int MUN__RecordOffset
		{
			get
			{
				return 216;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool MUN__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type MUN__Type
		{
			get
			{
				return Type.GetType("System.Double");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public double MUN
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[37]
				_DB4Rec_ChkNullGets();
				return DB4.GetDouble(_DB4Rec_Flds[37].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[37]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[37].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[37].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int dispOrder__Length
		{
			get
			{
				return 4;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int dispOrder__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int dispOrder__RecordOffset
		{
			get
			{
				// Follows MUN, which ends at 224.
				return 224;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool dispOrder__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type dispOrder__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public Int32 dispOrder
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[38]
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[38].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[38]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[38].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[38].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int version__Length
		{
			get
			{
				return 2;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int version__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int version__RecordOffset
		{
			get
			{
				return 228;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool version__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type version__Type
		{
			get
			{
				return Type.GetType("System.Int16");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public Int16 version
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[39]
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[39].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[39]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[39].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[39].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int devicID__Length
		{
			get
			{
				return 2;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int devicID__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int devicID__RecordOffset
		{
			get
			{
				return 230;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool devicID__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type devicID__Type
		{
			get
			{
				return Type.GetType("System.Int16");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public Int16 devicID
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[40]
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[40].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[40]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[40].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[40].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int comment__Length
		{
			get
			{
				return 40;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int comment__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int comment__RecordOffset
		{
			get
			{
				// 40 bytes, so the next field starts at 272.
				return 232;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool comment__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type comment__Type
		{
			get
			{
				return Type.GetType("System.String");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public String comment
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[41]
				_DB4Rec_ChkNullGets();
				// nLth is 40 here, so the string is read from a fixed 40-byte slot ending at the
				// first zero byte.
				return DB4.GetASCIIZString(_DB4Rec_Flds[41].nOffset, _DB4Rec_Flds[41].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[41]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[41].nDeletedVerN);
				// The slot is fixed at 40 bytes; the helper fits the value to that length.
				DB4.PutASCIIZString(_DB4Rec_Flds[41].nOffset, _DB4Rec_Flds[41].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int invoice__Length
		{
			get
			{
				return 14;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int invoice__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int invoice__RecordOffset
		{
			get
			{
				return 272;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool invoice__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type invoice__Type
		{
			get
			{
				return Type.GetType("System.String");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public String invoice
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[42]
				_DB4Rec_ChkNullGets();
				// Fixed 14-byte slot from offset 272 to 286.
				return DB4.GetASCIIZString(_DB4Rec_Flds[42].nOffset, _DB4Rec_Flds[42].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[42]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[42].nDeletedVerN);
				DB4.PutASCIIZString(_DB4Rec_Flds[42].nOffset, _DB4Rec_Flds[42].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int tank__Length
		{
			get
			{
				return 10;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int tank__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int tank__RecordOffset
		{
			get
			{
				return 286;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool tank__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type tank__Type
		{
			get
			{
				return Type.GetType("System.String");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public String tank
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[43]
				_DB4Rec_ChkNullGets();
				// Fixed 10-byte slot from offset 286 to 296.
				return DB4.GetASCIIZString(_DB4Rec_Flds[43].nOffset, _DB4Rec_Flds[43].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[43]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[43].nDeletedVerN);
				DB4.PutASCIIZString(_DB4Rec_Flds[43].nOffset, _DB4Rec_Flds[43].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int perHdFlag__Length
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int perHdFlag__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int perHdFlag__RecordOffset
		{
			get
			{
				return 296;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool perHdFlag__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type perHdFlag__Type
		{
			get
			{
				return Type.GetType("System.Byte");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public Byte perHdFlag
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[44]
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[44].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[44]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[44].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[44].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int reconciledFlag__Length
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int reconciledFlag__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int reconciledFlag__RecordOffset
		{
			get
			{
				return 297;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool reconciledFlag__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type reconciledFlag__Type
		{
			get
			{
				return Type.GetType("System.Byte");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public Byte reconciledFlag
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[45]
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[45].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[45]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[45].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[45].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int deletedFlag__Length
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int deletedFlag__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int deletedFlag__RecordOffset
		{
			get
			{
				return 298;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool deletedFlag__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type deletedFlag__Type
		{
			get
			{
				return Type.GetType("System.Byte");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public Byte deletedFlag
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[46]
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[46].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[46]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[46].nDeletedVerN);
				// This writes the deletedFlag byte only; it has nothing to do with the per-field
				// deleted version that _DB4Rec_ChkEmpty checks.
				DB4.PutByte(_DB4Rec_Flds[46].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int truckNum__Length
		{
			get
			{
				return 10;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int truckNum__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int truckNum__RecordOffset
		{
			get
			{
				return 299;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool truckNum__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type truckNum__Type
		{
			get
			{
				return Type.GetType("System.String");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public String truckNum
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[47]
				_DB4Rec_ChkNullGets();
				// Fixed 10-byte slot at offset 299, one byte past the three flags, so this and
				// later fields start at odd offsets.
				return DB4.GetASCIIZString(_DB4Rec_Flds[47].nOffset, _DB4Rec_Flds[47].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[47]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[47].nDeletedVerN);
				DB4.PutASCIIZString(_DB4Rec_Flds[47].nOffset, _DB4Rec_Flds[47].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int billOfLading__Length
		{
			get
			{
				return 19;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int billOfLading__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int billOfLading__RecordOffset
		{
			get
			{
				return 309;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool billOfLading__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type billOfLading__Type
		{
			get
			{
				return Type.GetType("System.String");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public String billOfLading
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[48]
				_DB4Rec_ChkNullGets();
				// Fixed 19-byte slot from offset 309 up to the spare bytes at 328.
				return DB4.GetASCIIZString(_DB4Rec_Flds[48].nOffset, _DB4Rec_Flds[48].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[48]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[48].nDeletedVerN);
				DB4.PutASCIIZString(_DB4Rec_Flds[48].nOffset, _DB4Rec_Flds[48].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int spareByte03__Length
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int spareByte03__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int spareByte03__RecordOffset
		{
			get
			{
				// Starts right after billOfLading at 309 + 19 = 328.
				return 328;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool spareByte03__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type spareByte03__Type
		{
			get
			{
				return Type.GetType("System.Byte");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public Byte spareByte03
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[49]
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[49].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[49]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[49].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[49].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int spareByte04__Length
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int spareByte04__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int spareByte04__RecordOffset
		{
			get
			{
				return 329;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool spareByte04__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type spareByte04__Type
		{
			get
			{
				return Type.GetType("System.Byte");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public Byte spareByte04
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[50]
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[50].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[50]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[50].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[50].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int brokerID__Length
		{
			get
			{
				return 4;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int brokerID__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int brokerID__RecordOffset
		{
			get
			{
				// Starts at 330 after two spare bytes and is not aligned to 4.
				return 330;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool brokerID__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type brokerID__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public Int32 brokerID
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[51]
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[51].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[51]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[51].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[51].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int brokerTicketNumOld__Length
		{
			get
			{
				return 4;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int brokerTicketNumOld__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int brokerTicketNumOld__RecordOffset
		{
			get
			{
				return 334;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool brokerTicketNumOld__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type brokerTicketNumOld__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public Int32 brokerTicketNumOld
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[52]
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[52].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[52]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[52].nDeletedVerN);
				// Kept at its 4-byte slot at offset 334; brokerTicketNum follows as a separate
				// 8-byte field at 338.
				DB4.PutInt(_DB4Rec_Flds[52].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int brokerTicketNum__Length
		{
			get
			{
				return 8;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int brokerTicketNum__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int brokerTicketNum__RecordOffset
		{
			get
			{
				return 338;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool brokerTicketNum__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type brokerTicketNum__Type
		{
			get
			{
				return Type.GetType("System.Int64");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public Int64 brokerTicketNum
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[53]
				_DB4Rec_ChkNullGets();
				// 8 bytes at offset 338, after the 4-byte brokerTicketNumOld slot.
				return DB4.GetLong(_DB4Rec_Flds[53].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[53]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[53].nDeletedVerN);
				DB4.PutLong(_DB4Rec_Flds[53].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int ezWeightsLoadID__Length
		{
			get
			{
				return 8;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int ezWeightsLoadID__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int ezWeightsLoadID__RecordOffset
		{
			get
			{
				return 346;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool ezWeightsLoadID__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type ezWeightsLoadID__Type
		{
			get
			{
				return Type.GetType("System.Int64");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public Int64 ezWeightsLoadID
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[54]
				_DB4Rec_ChkNullGets();
				return DB4.GetLong(_DB4Rec_Flds[54].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[54]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[54].nDeletedVerN);
				DB4.PutLong(_DB4Rec_Flds[54].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int lastEZweightsUpdate__Length
		{
			get
			{
				return 8;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int lastEZweightsUpdate__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int lastEZweightsUpdate__RecordOffset
		{
			get
			{
				return 354;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool lastEZweightsUpdate__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type lastEZweightsUpdate__Type
		{
			get
			{
				return Type.GetType("System.Int64");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public Int64 lastEZweightsUpdate
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[55]
				_DB4Rec_ChkNullGets();
				return DB4.GetLong(_DB4Rec_Flds[55].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[55]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[55].nDeletedVerN);
				DB4.PutLong(_DB4Rec_Flds[55].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Returns the length in bytes of the field as is stored on the file. If zero, it means
		/// that the length is variable (e.g. strings) and the data must first be read and calculated
		/// before any length is known. If the value is negative it means that it is a per head field
		/// type that has a per head table definition associated.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int ezWeightsID__Length
		{
			get
			{
				return 8;
			}
		}
		/// <summary>
		/// Returns the number of repetitions for the field. For scalar values this is 1, but for DB4
		/// arrays this can be any positive integer. For per head field types, this also correspond
		/// to the number of rows in the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int ezWeightsID__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the field offset relative to the beginning of the record.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int ezWeightsID__RecordOffset
		{
			get
			{
				// The last field; its 362 + 8 gives RecordLth 370.
				return 362;
			}
		}
		/// <summary>
		/// Returns true if the field is constant. This means it always has the same value and is ignored when records are written
		/// to the file. Instead of an actual parameter, the value of the constant value is automatically returned when reading records.	
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool ezWeightsID__IsConstant
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Provides the system type (e.g. System.Int32) of the field as it is in memory a single value case or
		/// array of a single value case. For per head types, such as data with variable number of dimensions,
		/// the value of toe array element will be a System.ByteArray, while for strings it will be a System.String.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type ezWeightsID__Type
		{
			get
			{
				return Type.GetType("System.Int64");
			}
		}
		/// <summary>
		/// This is the actual accessor for the field. It allows setting or getting of the field, and supports
		/// value arrays if the field is defined in the DB4 structure as a field with multiple repititions.
		/// Note: the returned row for a constant field reflects the const value. There is no need to set this
		/// type of fields (and any attempt to set them does not have any effect besides record validation). 
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public Int64 ezWeightsID
		{	
			get
			{
				//     QuickWatch: _DB4Rec_Flds[56]
				_DB4Rec_ChkNullGets();
				return DB4.GetLong(_DB4Rec_Flds[56].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set 
			{
				//     QuickWatch: _DB4Rec_Flds[56]
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[56].nDeletedVerN);
				DB4.PutLong(_DB4Rec_Flds[56].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Never called; it only references each DB4RF field so the compiler sees them as used.
		/// </summary>
		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			// Do not call this method runtime, it would only confuse things.
			// This method is here to make sure that there will be no warnings
			// about un-referenced private symbols if they are not used.
			_locID.dummy = 0;
			_extraID1.dummy = 0;
			_recType.dummy = 0;
			_date.dummy = 0;
			_penGroupID.dummy = 0;
			_subID.dummy = 0;
			_extraID2.dummy = 0;
			_extraID3.dummy = 0;
			_extraID4.dummy = 0;
			_extraID5.dummy = 0;
			_extraID6.dummy = 0;
			_userID.dummy = 0;
			_pickupDateTime.dummy = 0;
			_onsiteTareDateTime.dummy = 0;
			_onsiteGrossDateTime.dummy = 0;
			_milkWeight.dummy = 0;
			_measuredWeight.dummy = 0;
			_brokerWeight.dummy = 0;
			_onsiteTare.dummy = 0;
			_onsiteGross.dummy = 0;
			_onsiteTareType.dummy = 0;
			_onsiteGrossType.dummy = 0;
			_spareByte01.dummy = 0;
			_spareByte02.dummy = 0;
			_onsiteTicketNum.dummy = 0;
			_butterfat.dummy = 0;
			_protein.dummy = 0;
			_lactose.dummy = 0;
			_solidsNotFat.dummy = 0;
			_otherSolids.dummy = 0;
			_somaticCellCount.dummy = 0;
			_standardPlateCount.dummy = 0;
			_labPasteurizedCount.dummy = 0;
			_preIncubatedCount.dummy = 0;
			_coli.dummy = 0;
			_freezePoint.dummy = 0;
			_temp.dummy = 0;
			_MUN.dummy = 0;
			_dispOrder.dummy = 0;
			_version.dummy = 0;
			_devicID.dummy = 0;
			_comment.dummy = 0;
			_invoice.dummy = 0;
			_tank.dummy = 0;
			_perHdFlag.dummy = 0;
			_reconciledFlag.dummy = 0;
			_deletedFlag.dummy = 0;
			_truckNum.dummy = 0;
			_billOfLading.dummy = 0;
			_spareByte03.dummy = 0;
			_spareByte04.dummy = 0;
			_brokerID.dummy = 0;
			_brokerTicketNumOld.dummy = 0;
			_brokerTicketNum.dummy = 0;
			_ezWeightsLoadID.dummy = 0;
			_lastEZweightsUpdate.dummy = 0;
			_ezWeightsID.dummy = 0;
		}
		[DB4RecordToolGendAttribute()]
		public void SetByteArray(byte[] aRec,short nRecLth)
		{
			// The length is stored before the call because DB4.SetByteArray takes it by ref and
			// may change it.
			_DB4Rec_nRecLth = nRecLth;
			// The current definition version goes in so the loaded record's own version can be
			// stored in _DB4Rec_nVerN.
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
		}
		[DB4RecordToolGendAttribute()]
		public void SetByteArrayNxt(byte[] aRec,short nRecLth)
		{
			_DB4Rec_nRecLth = nRecLth;
			// Same as SetByteArray but also hands over the prealloc stream set built by
			// WorkBuffer.
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
		}
		[DB4RecordToolGendAttribute()]
		public short RecVer
		{
			get
			{
				// This is the version of the loaded record, which can differ from RecDefVer, the
				// version this class defines.
				return _DB4Rec_nVerN;
			}
		}
		[DB4RecordToolGendAttribute()]
		public short RecDefVer
		{
			get
			{
				return _DB4Rec_nCurrVer;
			}
		}
		[DB4RecordToolGendAttribute()]
		public short KeyLth
		{
			get
			{
				// 44 bytes cover the 11 key fields: 4 + 2 + 2 + 8 + 4 + 4 + 4 × 5 = 44, which is
				// also userID's offset, the first field after the key.
				return 44;
			}
		}
		[DB4RecordToolGendAttribute()]
		public bool Legacy
		{
			get
			{
				return true;
			}
		}
		[DB4RecordToolGendAttribute()]
		public byte[] WorkBuffer
		{
			get
			{
				// The prealloc stream, reader and writer stay null until this getter runs once,
				// and SetByteArrayNxt passes them on as they are.
				if (_DB4Rec_baWorkBuffer == null)
				{
					// Buffer size is the summed field length plus 50 spare bytes, the same 50 as
					// ExtraBytes; with the layout here that is 370 + 50 = 420.
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + 50];
					_DB4Rec_ms_prealloc = new System.IO.MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new System.IO.BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}
		[DB4RecordToolGendAttribute()]
		public byte[] GetByteArray(out short nRecLth)
		{
			// This reports the length from the last load or empty, not a recomputed one.
			nRecLth = _DB4Rec_nRecLth;
			// 44 is the key length, the same value as KeyLth and _DB4Rec_nKeyLth.
			return DB4.GetByteArray(this, _DB4Rec_nCurrVer, 44);
		}
		[DB4RecordToolGendAttribute()]
		public void InitConstants()
		{
			// Constant fields have no setters; this is the only place in this class that fills
			// them in.
			DB4.InitConstants(this);
		}
		[DB4RecordToolGendAttribute()]
		public byte[] RetrieveKey()
		{
			// 44 is the key length; it reads from the loaded data array, which is null until a
			// record is loaded, emptied or initialized.
			return DB4.RetrieveKey(_DB4Rec_baDataRecord, 44, this);
		}
		[DB4RecordToolGendAttribute()]
		public void SetEmpty()
		{
			// This swaps in a new data array and streams, so earlier references from MemStream,
			// BReader, BWriter or ByteArray no longer follow this record.
			_DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
		}
		[DB4RecordToolGendAttribute()]
		public void Initialize()
		{
			// Unlike SetEmpty, this passes the instance in, so the constant values can be written
			// too.
			_DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
		}
		[DB4RecordToolGendAttribute()]
		public void InitBitFldState(short nIndex)
		{
		}
		[DB4RecordToolGendAttribute()]
		public void ResetBitFldState(short nIndex)
		{
		}
		[DB4RecordToolGendAttribute()]
		public void InitKey()
		{
			// Keys can be built on a brand new instance; SetEmpty first gives it a stream to write
			// into.
			if (_DB4Rec_ms == null)
			{
				SetEmpty();
			}
			// 11 is the count of leading key fields, _DB4Rec_nKeyFlds, covering indices 0 to 10.
			DB4.InitKey(_DB4Rec_Flds, (short)11, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}
		[DB4RecordToolGendAttribute()]
		public void InitUnusedBitFlds()
		{
		}
		[DB4RecordToolGendAttribute()]
		public DB4Fld[] RecordFieldArray
		{
			get
			{
				// This static table is shared by every instance; changing an entry changes every
				// record of this type.
				return _DB4Rec_Flds;
			}
		}
		[DB4RecordToolGendAttribute()]
		public short ExtraBytes
		{
			get
			{
				// Must match _DB4Rec_nExtraBytes and the 50 added in WorkBuffer.
				return 50;
			}
		}
		[DB4RecordToolGendAttribute()]
		public short RecordLth
		{
			get
			{
				// 370 is the end of the last field, ezWeightsID at offset 362 plus its 8 bytes; it
				// must move with any layout change.
				return 370;
			}
		}
		[DB4RecordToolGendAttribute()]
		public string RecordType
		{
			get
			{
				return _DB4Rec_strRecType;
			}
		}
		[DB4RecordToolGendAttribute()]
		public System.IO.MemoryStream MemStream
		{
			get
			{
				// Null until a record is loaded, emptied or initialized; Clone and SetEmpty
				// replace it.
				return _DB4Rec_ms;
			}
		}
		[DB4RecordToolGendAttribute()]
		public System.IO.BinaryReader BReader
		{
			get
			{
				return _DB4Rec_br;
			}
		}
		[DB4RecordToolGendAttribute()]
		public System.IO.BinaryWriter BWriter
		{
			get
			{
				return _DB4Rec_bw;
			}
		}
		[DB4RecordToolGendAttribute()]
		public byte[] ByteArray
		{
			get
			{
				return _DB4Rec_baDataRecord;
			}
		}
		[DB4RecordToolGendAttribute()]
		public short CountKeyFields
		{
			get
			{
				// Must match _DB4Rec_nKeyFlds and the 11 passed to InitKey.
				return 11;
			}
		}
		[DB4RecordToolGendAttribute()]
		public Object[] ItemArray
		{
			get
			{
				// Constant key fields are included here, read from their const data, so this array
				// always has 57 entries in _DB4Rec_Flds order.
				return new Object[]{locID
				,extraID1
				,recType
				,date
				,penGroupID
				,subID
				,extraID2
				,extraID3
				,extraID4
				,extraID5
				,extraID6
				,userID
				,pickupDateTime
				,onsiteTareDateTime
				,onsiteGrossDateTime
				,milkWeight
				,measuredWeight
				,brokerWeight
				,onsiteTare
				,onsiteGross
				,onsiteTareType
				,onsiteGrossType
				,spareByte01
				,spareByte02
				,onsiteTicketNum
				,butterfat
				,protein
				,lactose
				,solidsNotFat
				,otherSolids
				,somaticCellCount
				,standardPlateCount
				,labPasteurizedCount
				,preIncubatedCount
				,coli
				,freezePoint
				,temp
				,MUN
				,dispOrder
				,version
				,devicID
				,comment
				,invoice
				,tank
				,perHdFlag
				,reconciledFlag
				,deletedFlag
				,truckNum
				,billOfLading
				,spareByte03
				,spareByte04
				,brokerID
				,brokerTicketNumOld
				,brokerTicketNum
				,ezWeightsLoadID
				,lastEZweightsUpdate
				,ezWeightsID};
			}
			set
			{
				// Indices 0, 1, 2 and 6 to 10 are skipped because those constant fields have no
				// setter. The array needs at least 57 entries, and each slot must already be boxed
				// as the exact field type, e.g. an Int32 in slot 15 fails the cast to double.
				date = (Int64)value[ 3];
				penGroupID = (Int32)value[ 4];
				subID = (Int32)value[ 5];
				userID = (Int32)value[ 11];
				pickupDateTime = (Int64)value[ 12];
				onsiteTareDateTime = (Int64)value[ 13];
				onsiteGrossDateTime = (Int64)value[ 14];
				milkWeight = (double)value[ 15];
				measuredWeight = (double)value[ 16];
				brokerWeight = (double)value[ 17];
				onsiteTare = (double)value[ 18];
				onsiteGross = (double)value[ 19];
				onsiteTareType = (Byte)value[ 20];
				onsiteGrossType = (Byte)value[ 21];
				spareByte01 = (Byte)value[ 22];
				spareByte02 = (Byte)value[ 23];
				onsiteTicketNum = (Int32)value[ 24];
				butterfat = (double)value[ 25];
				protein = (double)value[ 26];
				lactose = (double)value[ 27];
				solidsNotFat = (double)value[ 28];
				otherSolids = (double)value[ 29];
				somaticCellCount = (double)value[ 30];
				standardPlateCount = (double)value[ 31];
				labPasteurizedCount = (double)value[ 32];
				preIncubatedCount = (double)value[ 33];
				coli = (double)value[ 34];
				freezePoint = (double)value[ 35];
				temp = (double)value[ 36];
				MUN = (double)value[ 37];
				dispOrder = (Int32)value[ 38];
				version = (Int16)value[ 39];
				devicID = (Int16)value[ 40];
				// Strings go into fixed slots through PutASCIIZString with the field length: 40
				// bytes for comment, 14 for invoice, 10 for tank and truckNum, 19 for
				// billOfLading.
				comment = (String)value[ 41];
				invoice = (String)value[ 42];
				tank = (String)value[ 43];
				perHdFlag = (Byte)value[ 44];
				reconciledFlag = (Byte)value[ 45];
				deletedFlag = (Byte)value[ 46];
				truckNum = (String)value[ 47];
				billOfLading = (String)value[ 48];
				spareByte03 = (Byte)value[ 49];
				spareByte04 = (Byte)value[ 50];
				brokerID = (Int32)value[ 51];
				brokerTicketNumOld = (Int32)value[ 52];
				brokerTicketNum = (Int64)value[ 53];
				ezWeightsLoadID = (Int64)value[ 54];
				lastEZweightsUpdate = (Int64)value[ 55];
				ezWeightsID = (Int64)value[ 56];
			}
		}
		[DB4RecordToolGendAttribute()]
		public Object Clone()
		{
			// Only the version, length and data bytes are carried over. The work buffer and its
			// prealloc streams are not, so the clone builds its own on first use of WorkBuffer.
			sBulkMilkWt _DB4Rec_Clone_=new sBulkMilkWt();
			_DB4Rec_Clone_._DB4Rec_nVerN=_DB4Rec_nVerN;
			_DB4Rec_Clone_._DB4Rec_nRecLth=_DB4Rec_nRecLth;
			// With no data loaded the clone keeps null streams, and its getters throw just like
			// the source's would.
			if (_DB4Rec_baDataRecord!=null)
			{
				// The bytes are copied rather than shared, so writes through the clone's streams
				// never touch this record.
				_DB4Rec_Clone_._DB4Rec_baDataRecord=(byte[])_DB4Rec_baDataRecord.Clone();
				_DB4Rec_Clone_._DB4Rec_ms = new System.IO.MemoryStream(_DB4Rec_Clone_._DB4Rec_baDataRecord);
				_DB4Rec_Clone_._DB4Rec_br = new System.IO.BinaryReader(_DB4Rec_Clone_._DB4Rec_ms);
				_DB4Rec_Clone_._DB4Rec_bw = new System.IO.BinaryWriter(_DB4Rec_Clone_._DB4Rec_ms);
			}
			return _DB4Rec_Clone_;
		}
		/// <summary>
		/// Checks if current data is not empty
		/// </summary>
		internal void _DB4Rec_ChkNullGets()
		{
			// Every non-constant getter passes through here. A record that was never loaded,
			// emptied or initialized has no stream and throws instead of returning zeros.
			if (_DB4Rec_ms == null)
			{
				throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
			}
		}
		/// <summary>
		/// Check if setting a non empty/positive value for a deleted field or an empty record
		/// </summary>
		/// <param name="nDeleted">Deleted value of the field we're trying to set</param>
		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			// A nonzero deleted version marks the field as removed from the layout, so writing it
			// is refused before any bytes change.
			if (nDeleted != 0)
			{
				throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			}
			//       Even if deleted is true, initialize current state so that if for some reason the deletable
			//       property changes or is somehow ignored later, we still have a valid current structure and state.
			if (_DB4Rec_ms == null)
			{
				// Lets a setter be the first call on a fresh instance; the record is emptied first
				// so the write has a stream to land in.
				SetEmpty();
			}
		}
		#region MetaData
		/// <summary>
		/// This is the class which represents the DB4 record type RENREVIO.EzFeed.EzRecs.sBulkMilkWt.
		/// It contains all the DB4 field instances in addition to record level constants and record level structures. Every
		/// class member starting with _DB4Rec_ is reserved as internal in DB4CLR.
		/// </summary>
		[DB4RecordPersistRecInfoAttribute(44, 1, 11, 50, "sBulkMilkWt", 57, true)]
		[DB4RecordPersistFldInfoAttribute(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.TypeLong, 0, "locID", "locID", "System.Int32", "locID", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(4, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.TypeShort, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(6, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.TypeShort, 84, "recType", "recType", "System.Int16", "recType", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(8, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.TypeDate, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "date", "date", "System.Int64", "date", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(16, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.TypeLong, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "penGroupID", "penGroupID", "System.Int32", "penGroupID", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(20, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.TypeLong, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "subID", "subID", "System.Int32", "subID", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(24, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.TypeLong, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, 7, false, false, 6, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(28, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.TypeLong, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, 8, false, false, 7, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(32, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.TypeLong, 0, "extraID4", "extraID4", "System.Int32", "extraID4", false, 9, false, false, 8, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(36, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.TypeLong, 0, "extraID5", "extraID5", "System.Int32", "extraID5", false, 10, false, false, 9, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(40, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.TypeLong, 0, "extraID6", "extraID6", "System.Int32", "extraID6", false, 11, false, false, 10, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(44, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.TypeInt32, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(48, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.TypeInt64, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "pickupDateTime", "pickupDateTime", "System.Int64", "pickupDateTime", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(56, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.TypeInt64, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "onsiteTareDateTime", "onsiteTareDateTime", "System.Int64", "onsiteTareDateTime", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(64, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.TypeInt64, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "onsiteGrossDateTime", "onsiteGrossDateTime", "System.Int64", "onsiteGrossDateTime", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(72, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.TypeDouble, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "milkWeight", "milkWeight", "System.Double", "milkWeight", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(80, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.TypeDouble, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "measuredWeight", "measuredWeight", "System.Double", "measuredWeight", false, 0, false, false, 16, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(88, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.TypeDouble, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "brokerWeight", "brokerWeight", "System.Double", "brokerWeight", false, 0, false, false, 17, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(96, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.TypeDouble, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "onsiteTare", "onsiteTare", "System.Double", "onsiteTare", false, 0, false, false, 18, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(104, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.TypeDouble, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "onsiteGross", "onsiteGross", "System.Double", "onsiteGross", false, 0, false, false, 19, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(112, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.TypeByte, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "onsiteTareType", "onsiteTareType", "System.Byte", "onsiteTareType", false, 0, false, false, 20, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(113, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.TypeByte, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "onsiteGrossType", "onsiteGrossType", "System.Byte", "onsiteGrossType", false, 0, false, false, 21, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(114, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.TypeByte, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "spareByte01", "spareByte01", "System.Byte", "spareByte01", false, 0, false, false, 22, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(115, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.TypeByte, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "spareByte02", "spareByte02", "System.Byte", "spareByte02", false, 0, false, false, 23, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(116, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.TypeInt32, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "onsiteTicketNum", "onsiteTicketNum", "System.Int32", "onsiteTicketNum", false, 0, false, false, 24, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(120, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.TypeDouble, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "butterfat", "butterfat", "System.Double", "butterfat", false, 0, false, false, 25, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(128, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.TypeDouble, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "protein", "protein", "System.Double", "protein", false, 0, false, false, 26, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(136, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.TypeDouble, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "lactose", "lactose", "System.Double", "lactose", false, 0, false, false, 27, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(144, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.TypeDouble, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "solidsNotFat", "solidsNotFat", "System.Double", "solidsNotFat", false, 0, false, false, 28, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(152, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.TypeDouble, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "otherSolids", "otherSolids", "System.Double", "otherSolids", false, 0, false, false, 29, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(160, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.TypeDouble, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "somaticCellCount", "somaticCellCount", "System.Double", "somaticCellCount", false, 0, false, false, 30, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(168, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.TypeDouble, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "standardPlateCount", "standardPlateCount", "System.Double", "standardPlateCount", false, 0, false, false, 31, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(176, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.TypeDouble, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "labPasteurizedCount", "labPasteurizedCount", "System.Double", "labPasteurizedCount", false, 0, false, false, 32, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(184, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.TypeDouble, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "preIncubatedCount", "preIncubatedCount", "System.Double", "preIncubatedCount", false, 0, false, false, 33, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(192, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.TypeDouble, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "coli", "coli", "System.Double", "coli", false, 0, false, false, 34, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(200, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.TypeDouble, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "freezePoint", "freezePoint", "System.Double", "freezePoint", false, 0, false, false, 35, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(208, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.TypeDouble, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "temp", "temp", "System.Double", "temp", false, 0, false, false, 36, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(216, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.TypeDouble, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "MUN", "MUN", "System.Double", "MUN", false, 0, false, false, 37, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(224, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.TypeInt32, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "dispOrder", "dispOrder", "System.Int32", "dispOrder", false, 0, false, false, 38, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(228, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.TypeInt16, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, 0, false, false, 39, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(230, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.TypeInt16, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, 0, false, false, 40, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(232, 40, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.TypeStr, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "comment", "comment", "System.String", "comment", false, 0, false, false, 41, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(272, 14, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.TypeStr, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "invoice", "invoice", "System.String", "invoice", false, 0, false, false, 42, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(286, 10, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.TypeStr, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "tank", "tank", "System.String", "tank", false, 0, false, false, 43, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(296, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.TypeByte, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "perHdFlag", "perHdFlag", "System.Byte", "perHdFlag", false, 0, false, false, 44, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(297, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.TypeByte, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "reconciledFlag", "reconciledFlag", "System.Byte", "reconciledFlag", false, 0, false, false, 45, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(298, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.TypeByte, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, 0, false, false, 46, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(299, 10, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.TypeStr, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "truckNum", "truckNum", "System.String", "truckNum", false, 0, false, false, 47, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(309, 19, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.TypeStr, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "billOfLading", "billOfLading", "System.String", "billOfLading", false, 0, false, false, 48, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(328, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.TypeByte, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "spareByte03", "spareByte03", "System.Byte", "spareByte03", false, 0, false, false, 49, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(329, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.TypeByte, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "spareByte04", "spareByte04", "System.Byte", "spareByte04", false, 0, false, false, 50, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(330, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.TypeInt32, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "brokerID", "brokerID", "System.Int32", "brokerID", false, 0, false, false, 51, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(334, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.TypeInt32, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "brokerTicketNumOld", "brokerTicketNumOld", "System.Int32", "brokerTicketNumOld", false, 0, false, false, 52, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(338, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.TypeInt64, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "brokerTicketNum", "brokerTicketNum", "System.Int64", "brokerTicketNum", false, 0, false, false, 53, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(346, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.TypeInt64, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "ezWeightsLoadID", "ezWeightsLoadID", "System.Int64", "ezWeightsLoadID", false, 0, false, false, 54, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(354, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.TypeInt64, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "lastEZweightsUpdate", "lastEZweightsUpdate", "System.Int64", "lastEZweightsUpdate", false, 0, false, false, 55, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(362, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.TypeInt64, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "ezWeightsID", "ezWeightsID", "System.Int64", "ezWeightsID", false, 0, false, false, 56, "", "", "", "", "", "", 1)]
		private static DB4Fld[] _DB4Rec_Flds =new DB4Fld[]
		{
			new DB4Fld(0, 4, 0, new Init(DB4.InitConstInt32BE), (Int32)0, @"locID", @"locID", Type.GetType("System.Int32"), 0, 1, 4)
			,new DB4Fld(4, 2, 0, new Init(DB4.InitConstInt16BE), (Int16)0, @"extraID1", @"extraID1", Type.GetType("System.Int16"), 0, 1, 2)
			,new DB4Fld(6, 2, 0, new Init(DB4.InitConstInt16BE), (Int16)84, @"recType", @"recType", Type.GetType("System.Int16"), 0, 1, 2)
			,new DB4Fld(8, 8, 0, new Init(DB4.InitZero), null, @"date", @"date", Type.GetType("System.Int64"), 0, 1, 8)
			,new DB4Fld(16, 4, 0, new Init(DB4.InitZero), null, @"penGroupID", @"penGroupID", Type.GetType("System.Int32"), 0, 1, 4)
			,new DB4Fld(20, 4, 0, new Init(DB4.InitZero), null, @"subID", @"subID", Type.GetType("System.Int32"), 0, 1, 4)
			,new DB4Fld(24, 4, 0, new Init(DB4.InitConstInt32BE), (Int32)0, @"extraID2", @"extraID2", Type.GetType("System.Int32"), 0, 1, 4)
			,new DB4Fld(28, 4, 0, new Init(DB4.InitConstInt32BE), (Int32)0, @"extraID3", @"extraID3", Type.GetType("System.Int32"), 0, 1, 4)
			,new DB4Fld(32, 4, 0, new Init(DB4.InitConstInt32BE), (Int32)0, @"extraID4", @"extraID4", Type.GetType("System.Int32"), 0, 1, 4)
			,new DB4Fld(36, 4, 0, new Init(DB4.InitConstInt32BE), (Int32)0, @"extraID5", @"extraID5", Type.GetType("System.Int32"), 0, 1, 4)
			,new DB4Fld(40, 4, 0, new Init(DB4.InitConstInt32BE), (Int32)0, @"extraID6", @"extraID6", Type.GetType("System.Int32"), 0, 1, 4)
			,new DB4Fld(44, 4, 0, new Init(DB4.InitZero), null, @"userID", @"userID", Type.GetType("System.Int32"), 0, 1, 4)
			,new DB4Fld(48, 8, 0, new Init(DB4.InitZero), null, @"pickupDateTime", @"pickupDateTime", Type.GetType("System.Int64"), 0, 1, 8)
			,new DB4Fld(56, 8, 0, new Init(DB4.InitZero), null, @"onsiteTareDateTime", @"onsiteTareDateTime", Type.GetType("System.Int64"), 0, 1, 8)
			,new DB4Fld(64, 8, 0, new Init(DB4.InitZero), null, @"onsiteGrossDateTime", @"onsiteGrossDateTime", Type.GetType("System.Int64"), 0, 1, 8)
			,new DB4Fld(72, 8, 0, new Init(DB4.InitDouble), null, @"milkWeight", @"milkWeight", Type.GetType("System.Double"), 0, 1, 8)
			,new DB4Fld(80, 8, 0, new Init(DB4.InitDouble), null, @"measuredWeight", @"measuredWeight", Type.GetType("System.Double"), 0, 1, 8)
			,new DB4Fld(88, 8, 0, new Init(DB4.InitDouble), null, @"brokerWeight", @"brokerWeight", Type.GetType("System.Double"), 0, 1, 8)
			,new DB4Fld(96, 8, 0, new Init(DB4.InitDouble), null, @"onsiteTare", @"onsiteTare", Type.GetType("System.Double"), 0, 1, 8)
			,new DB4Fld(104, 8, 0, new Init(DB4.InitDouble), null, @"onsiteGross", @"onsiteGross", Type.GetType("System.Double"), 0, 1, 8)
			,new DB4Fld(112, 1, 0, new Init(DB4.InitZero), null, @"onsiteTareType", @"onsiteTareType", Type.GetType("System.Byte"), 0, 1, 1)
			,new DB4Fld(113, 1, 0, new Init(DB4.InitZero), null, @"onsiteGrossType", @"onsiteGrossType", Type.GetType("System.Byte"), 0, 1, 1)
			,new DB4Fld(114, 1, 0, new Init(DB4.InitZero), null, @"spareByte01", @"spareByte01", Type.GetType("System.Byte"), 0, 1, 1)
			,new DB4Fld(115, 1, 0, new Init(DB4.InitZero), null, @"spareByte02", @"spareByte02", Type.GetType("System.Byte"), 0, 1, 1)
			,new DB4Fld(116, 4, 0, new Init(DB4.InitZero), null, @"onsiteTicketNum", @"onsiteTicketNum", Type.GetType("System.Int32"), 0, 1, 4)
			,new DB4Fld(120, 8, 0, new Init(DB4.InitDouble), null, @"butterfat", @"butterfat", Type.GetType("System.Double"), 0, 1, 8)
			,new DB4Fld(128, 8, 0, new Init(DB4.InitDouble), null, @"protein", @"protein", Type.GetType("System.Double"), 0, 1, 8)
			,new DB4Fld(136, 8, 0, new Init(DB4.InitDouble), null, @"lactose", @"lactose", Type.GetType("System.Double"), 0, 1, 8)
			,new DB4Fld(144, 8, 0, new Init(DB4.InitDouble), null, @"solidsNotFat", @"solidsNotFat", Type.GetType("System.Double"), 0, 1, 8)
			,new DB4Fld(152, 8, 0, new Init(DB4.InitDouble), null, @"otherSolids", @"otherSolids", Type.GetType("System.Double"), 0, 1, 8)
			,new DB4Fld(160, 8, 0, new Init(DB4.InitDouble), null, @"somaticCellCount", @"somaticCellCount", Type.GetType("System.Double"), 0, 1, 8)
			,new DB4Fld(168, 8, 0, new Init(DB4.InitDouble), null, @"standardPlateCount", @"standardPlateCount", Type.GetType("System.Double"), 0, 1, 8)
			,new DB4Fld(176, 8, 0, new Init(DB4.InitDouble), null, @"labPasteurizedCount", @"labPasteurizedCount", Type.GetType("System.Double"), 0, 1, 8)
			,new DB4Fld(184, 8, 0, new Init(DB4.InitDouble), null, @"preIncubatedCount", @"preIncubatedCount", Type.GetType("System.Double"), 0, 1, 8)
			,new DB4Fld(192, 8, 0, new Init(DB4.InitDouble), null, @"coli", @"coli", Type.GetType("System.Double"), 0, 1, 8)
			,new DB4Fld(200, 8, 0, new Init(DB4.InitDouble), null, @"freezePoint", @"freezePoint", Type.GetType("System.Double"), 0, 1, 8)
			,new DB4Fld(208, 8, 0, new Init(DB4.InitDouble), null, @"temp", @"temp", Type.GetType("System.Double"), 0, 1, 8)
			,new DB4Fld(216, 8, 0, new Init(DB4.InitDouble), null, @"MUN", @"MUN", Type.GetType("System.Double"), 0, 1, 8)
			,new DB4Fld(224, 4, 0, new Init(DB4.InitZero), null, @"dispOrder", @"dispOrder", Type.GetType("System.Int32"), 0, 1, 4)
			,new DB4Fld(228, 2, 0, new Init(DB4.InitZero), null, @"version", @"version", Type.GetType("System.Int16"), 0, 1, 2)
			,new DB4Fld(230, 2, 0, new Init(DB4.InitZero), null, @"devicID", @"devicID", Type.GetType("System.Int16"), 0, 1, 2)
			,new DB4Fld(232, 40, 0, new Init(DB4.InitZero), null, @"comment", @"comment", Type.GetType("System.String"), 0, 1, 40)
			,new DB4Fld(272, 14, 0, new Init(DB4.InitZero), null, @"invoice", @"invoice", Type.GetType("System.String"), 0, 1, 14)
			,new DB4Fld(286, 10, 0, new Init(DB4.InitZero), null, @"tank", @"tank", Type.GetType("System.String"), 0, 1, 10)
			,new DB4Fld(296, 1, 0, new Init(DB4.InitZero), null, @"perHdFlag", @"perHdFlag", Type.GetType("System.Byte"), 0, 1, 1)
			,new DB4Fld(297, 1, 0, new Init(DB4.InitZero), null, @"reconciledFlag", @"reconciledFlag", Type.GetType("System.Byte"), 0, 1, 1)
			,new DB4Fld(298, 1, 0, new Init(DB4.InitZero), null, @"deletedFlag", @"deletedFlag", Type.GetType("System.Byte"), 0, 1, 1)
			,new DB4Fld(299, 10, 0, new Init(DB4.InitZero), null, @"truckNum", @"truckNum", Type.GetType("System.String"), 0, 1, 10)
			,new DB4Fld(309, 19, 0, new Init(DB4.InitZero), null, @"billOfLading", @"billOfLading", Type.GetType("System.String"), 0, 1, 19)
			,new DB4Fld(328, 1, 0, new Init(DB4.InitZero), null, @"spareByte03", @"spareByte03", Type.GetType("System.Byte"), 0, 1, 1)
			,new DB4Fld(329, 1, 0, new Init(DB4.InitZero), null, @"spareByte04", @"spareByte04", Type.GetType("System.Byte"), 0, 1, 1)
			,new DB4Fld(330, 4, 0, new Init(DB4.InitZero), null, @"brokerID", @"brokerID", Type.GetType("System.Int32"), 0, 1, 4)
			,new DB4Fld(334, 4, 0, new Init(DB4.InitZero), null, @"brokerTicketNumOld", @"brokerTicketNumOld", Type.GetType("System.Int32"), 0, 1, 4)
			,new DB4Fld(338, 8, 0, new Init(DB4.InitZero), null, @"brokerTicketNum", @"brokerTicketNum", Type.GetType("System.Int64"), 0, 1, 8)
			,new DB4Fld(346, 8, 0, new Init(DB4.InitZero), null, @"ezWeightsLoadID", @"ezWeightsLoadID", Type.GetType("System.Int64"), 0, 1, 8)
			,new DB4Fld(354, 8, 0, new Init(DB4.InitZero), null, @"lastEZweightsUpdate", @"lastEZweightsUpdate", Type.GetType("System.Int64"), 0, 1, 8)
			,new DB4Fld(362, 8, 0, new Init(DB4.InitZero), null, @"ezWeightsID", @"ezWeightsID", Type.GetType("System.Int64"), 0, 1, 8)
		};
		#endregion
	}

}
