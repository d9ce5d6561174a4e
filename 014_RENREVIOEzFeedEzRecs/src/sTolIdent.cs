using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
    /// <summary>
    /// Description of sTolIdent
    /// </summary>
    [DB4RecordAttribute(Legacy = true)]
    public class sTolIdent:IDB4Record, ICloneable
    	{
        /// <summary>
        /// Version number of data base record structure.
        /// </summary>
    	private const short _DB4Rec_nCurrVer = 1;
        /// <summary>
        /// Length of record key.
        /// </summary>
    	private const short _DB4Rec_nKeyLth = 44;
        /// <summary>
        /// Number of key fields.
        /// </summary>
    	private const short _DB4Rec_nKeyFlds = 11;
        /// <summary>
        /// Number of fields in record structure.
        /// </summary>
    	private const short _DB4Rec_nFlds = 18;
        /// <summary>
        /// Number of bit-fields.
        /// </summary>
    	private const short _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// Number of extra bytes beyond the size of the structure, used to detect a change in record size.
        /// </summary>
    	private const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// Default record length (record length in data base definition file, DbDef).
        /// </summary>
    	private const short _DB4Rec_nDefRecLth = 107;
        /// <summary>
        /// Record type.
        /// </summary>
    	private const string _DB4Rec_strRecType = "sTolIdent";
        /// <summary>
        /// Defines <see cref="IDB4Record.Legacy">IDB4Record.Legacy</see>.
        /// </summary>
    	private const bool _DB4Rec_bLegacy = true;
    
        /// <summary>
        /// Data record binary data stream.
        /// </summary>
    	private MemoryStream _DB4Rec_ms;
        /// <summary>
        /// Reads in data fields from the <see cref="_DB4Rec_ms">data record stream</see>.
        /// </summary>
    	private BinaryReader _DB4Rec_br;
        /// <summary>
        /// Writes data fields to the <see cref="_DB4Rec_ms">data record stream</see>
        /// </summary>
    	private BinaryWriter _DB4Rec_bw;
        /// <summary>
        /// Data record structure version number used by this <see cref="IDB4Record">data base record</see>.
        /// </summary>
    	private short _DB4Rec_nVerN;
        /// <summary>
        /// Byte data array containing the complete records data (the record itself stored in a byte array).
        /// </summary>
    	private byte[] _DB4Rec_baDataRecord;
        /// <summary>
        /// Record length of the data record (always greater than or equal to what is described in DbDef plus extra bytes).
        /// </summary>
    	private short _DB4Rec_nRecLth;
        /// <summary>
        /// Byte data buffer used by DB4 when enumerating data base records.
        /// </summary>
    	private byte[] _DB4Rec_baWorkBuffer;
        /// <summary>
        /// Memory stream used by DB4 for reading data when enumerating.
        /// </summary>
    	private MemoryStream _DB4Rec_ms_prealloc;
        /// <summary>
        /// Binary Reader used by DB4 when enumerating data base records.
        /// </summary>
    	private BinaryReader _DB4Rec_br_prealloc;
        /// <summary>
        /// Binary Writer used by DB4 when enumerating data base records.
        /// </summary>
    	private BinaryWriter _DB4Rec_bw_prealloc;
    
    	// field storage variables:
        /// <summary>
        /// locID field ( Const field with a value of 0) offset 0
        /// </summary>
    	[DB4RecFldAttribute(DB4RecFldType.Const, ConstValue = 0, KeyFieldNumber = 1)]
    	private DB4RF _locID;
        /// <summary>
        /// extraID1 field ( Const field with a value of 0) offset 4
        /// </summary>
    	[DB4RecFldAttribute(DB4RecFldType.Short, ConstValue = 0, KeyFieldNumber = 2)]
    	private DB4RF _extraID1;
        /// <summary>
        /// recType field ( Const field with a value of 0x4d) offset 6
        /// </summary>
    	[DB4RecFldAttribute(DB4RecFldType.Short, ConstValue = 77, KeyFieldNumber = 3)]
    	private DB4RF _recType;
        /// <summary>
        /// tolIdentID field (key field) offset 8
        /// </summary>
    	[DB4RecFldAttribute(DB4RecFldType.Const, KeyFieldNumber = 4)]
    	private DB4RF _tolIdentID;
        /// <summary>
        /// extraID2 field ( Const field with a value of 0) offset 12
        /// </summary>
    	[DB4RecFldAttribute(DB4RecFldType.Const, ConstValue = 0, KeyFieldNumber = 5)]
    	private DB4RF _extraID2;
        /// <summary>
        /// dateTime field (key field) offset 16
        /// </summary>
    	[DB4RecFldAttribute(DB4RecFldType.LongBE, KeyFieldNumber = 6)]
    	private DB4RF _dateTime;
        /// <summary>
        /// extraID3 field ( Const field with a value of 0) offset 24
        /// </summary>
    	[DB4RecFldAttribute(DB4RecFldType.Const, ConstValue = 0, KeyFieldNumber = 7)]
    	private DB4RF _extraID3;
        /// <summary>
        /// extraID4 field ( Const field with a value of 0) offset 28
        /// </summary>
    	[DB4RecFldAttribute(DB4RecFldType.Const, ConstValue = 0, KeyFieldNumber = 8)]
    	private DB4RF _extraID4;
        /// <summary>
        /// extraID5 field ( Const field with a value of 0) offset 32
        /// </summary>
    	[DB4RecFldAttribute(DB4RecFldType.Const, ConstValue = 0, KeyFieldNumber = 9)]
    	private DB4RF _extraID5;
        /// <summary>
        /// extraID6 field ( Const field with a value of 0) offset 36
        /// </summary>
    	[DB4RecFldAttribute(DB4RecFldType.Const, ConstValue = 0, KeyFieldNumber = 10)]
    	private DB4RF _extraID6;
        /// <summary>
        /// extraID7 field ( Const field with a value of 0) offset 40
        /// </summary>
    	[DB4RecFldAttribute(DB4RecFldType.Const, ConstValue = 0, KeyFieldNumber = 11)]
    	private DB4RF _extraID7;
        /// <summary>
        /// userID field
        /// </summary>
    	[DB4RecFldAttribute(DB4RecFldType.Common)]
    	private DB4RF _userID;
        /// <summary>
        /// dispOrder field
        /// </summary>
    	[DB4RecFldAttribute(DB4RecFldType.Common)]
    	private DB4RF _dispOrder;
        /// <summary>
        /// version field
        /// </summary>
    	[DB4RecFldAttribute(DB4RecFldType.CommonShort)]
    	private DB4RF _version;
        /// <summary>
        /// devicID field
        /// </summary>
    	[DB4RecFldAttribute(DB4RecFldType.CommonShort)]
    	private DB4RF _devicID;
        /// <summary>
        /// name field
        /// </summary>
    	[DB4RecFldAttribute(DB4RecFldType.ASCIIZ, Length = 25)]
    	private DB4RF _name;
        /// <summary>
        /// name2 field
        /// </summary>
    	[DB4RecFldAttribute(DB4RecFldType.ASCIIZ, Length = 25)]
    	private DB4RF _name2;
        /// <summary>
        /// deletedFlag field
        /// </summary>
    	[DB4RecFldAttribute(DB4RecFldType.Byte)]
    	private DB4RF _deletedFlag;
    	
    	// field indexes:
        /// <summary>
        /// Index number of the locID field in the _DB4Rec_Flds array.
        /// </summary>
    	private const short _DB4Rec_locID_Index = 0;
        /// <summary>
        /// Index number of the extraID1 field in the _DB4Rec_Flds array.
        /// </summary>
    	private const short _DB4Rec_extraID1_Index = 1;
        /// <summary>
        /// Index number of the recType field in the _DB4Rec_Flds array.
        /// </summary>
    	private const short _DB4Rec_recType_Index = 2;
        /// <summary>
        /// Index number of the tolIdentID field in the _DB4Rec_Flds array.
        /// </summary>
    	private const short _DB4Rec_tolIdentID_Index = 3;
        /// <summary>
        /// Index number of the extraID2 field in the _DB4Rec_Flds array.
        /// </summary>
    	private const short _DB4Rec_extraID2_Index = 4;
        /// <summary>
        /// Index number of the dateTime field in the _DB4Rec_Flds array.
        /// </summary>
    	private const short _DB4Rec_dateTime_Index = 5;
        /// <summary>
        /// Index number of the extraID3 field in the _DB4Rec_Flds array.
        /// </summary>
    	private const short _DB4Rec_extraID3_Index = 6;
        /// <summary>
        /// Index number of the extraID4 field in the _DB4Rec_Flds array.
        /// </summary>
    	private const short _DB4Rec_extraID4_Index = 7;
        /// <summary>
        /// Index number of the extraID5 field in the _DB4Rec_Flds array.
        /// </summary>
    	private const short _DB4Rec_extraID5_Index = 8;
        /// <summary>
        /// Index number of the extraID6 field in the _DB4Rec_Flds array.
        /// </summary>
    	private const short _DB4Rec_extraID6_Index = 9;
        /// <summary>
        /// Index number of the extraID7 field in the _DB4Rec_Flds array.
        /// </summary>
    	private const short _DB4Rec_extraID7_Index = 10;
        /// <summary>
        /// Index number of the userID field in the _DB4Rec_Flds array.
        /// </summary>
    	private const short _DB4Rec_userID_Index = 11;
        /// <summary>
        /// Index number of the dispOrder field in the _DB4Rec_Flds array.
        /// </summary>
    	private const short _DB4Rec_dispOrder_Index = 12;
        /// <summary>
        /// Index number of the version field in the _DB4Rec_Flds array.
        /// </summary>
    	private const short _DB4Rec_version_Index = 13;
        /// <summary>
        /// Index number of the devicID field in the _DB4Rec_Flds array.
        /// </summary>
    	private const short _DB4Rec_devicID_Index = 14;
        /// <summary>
        /// Index number of the name field in the _DB4Rec_Flds array.
        /// </summary>
    	private const short _DB4Rec_name_Index = 15;
        /// <summary>
        /// Index number of the name2 field in the _DB4Rec_Flds array.
        /// </summary>
    	private const short _DB4Rec_name2_Index = 16;
        /// <summary>
        /// Index number of the deletedFlag field in the _DB4Rec_Flds array.
        /// </summary>
    	private const short _DB4Rec_deletedFlag_Index = 17;
    	
    	// ==================================================
        /// <summary>
        /// Is this a 'sTolIdent' record?
        /// </summary>
    	public bool IsCorrectType(byte[] aRec)
    	{
    		// The record type is a 2-byte big-endian Int16 at offset 6, written by
    		// InitConstInt16BE. Its low-order byte therefore sits at index 7. Only that byte is
    		// compared, so aRec must hold at least 8 bytes or indexing throws.
    		if (aRec[7] != 77)
    			return false;
    		// Byte 6, the high byte of the record type, is not examined. Any record whose byte 7
    		// is 77 is accepted.
    		return true;
    	}
    	
    	// ==================================================
        /// <summary>
        /// This method is called after this <see cref="IDB4Record">data base record</see> has been read.
        /// </summary>
        /// <remarks>The method can be used for such things as certain key-field size adjustments.</remarks>
    	public void PostRead()
    	{
    		// No post process adjustment
    	}
    	
    	// ==================================================
        /// <summary>
    /// locID field length property is a const field and is always 4</summary>
        /// <value>4</value>
    [DB4RecordToolGendProp]
    		public Int32 locID__Length
    		{
    			get
    			{
    				return 4;
    			}
    		}
		
        /// <summary>
    /// locID field repetitions property is a const field and is always 1</summary>
        /// <value>1</value>
    [DB4RecordToolGendProp]
    		public int locID__Reps
    		{
    			get
    			{
    				return 1;
    			}
    		}
		
        /// <summary>
    /// The offset of the locID field within the data base record, is always 0</summary>
        /// <value>0</value>
    [DB4RecordToolGendProp]
    		public int locID__RecordOffset
    		{
    			get
    			{
    				return 0;
    			}
    		}
		
        /// <summary>
    /// locID field IsConstant property must always return true</summary>
        /// <value>true</value>
    [DB4RecordToolGendProp]
    		public bool locID__IsConstant
    		{
    			get
    			{
    				return true;
    			}
    		}
		
        /// <summary>
    /// locID field type number property is a const field and is always the System type System.Int32</summary>
        /// <value>Type number for the type used in this code</value>
    [DB4RecordToolGendProp]
    		public Type locID__Type
    		{
    			get
    			{
					  // Type.GetType with a full name from the core library resolves without an
					  // assembly qualifier.
					  return System.Type.GetType("System.Int32");
    			}
    		}
		
        /// <summary>
    /// Get the contents of the locID field. No set.</summary>
        /// <value>Value of the locID field, locID</value>
    [DB4RecordField]
    [DB4RecordToolGendProp]
    		public Int32 locID
    		{
    			get
    			{
					Int32 RetVal;
    				
					 // The unboxing cast must match the boxed type in _DB4Rec_Flds. Entry 0 holds
					 // an int 0, so Int32 is correct here.
					 RetVal = (Int32) _DB4Rec_Flds[0].oConstData;
    				
    				return RetVal;
    			}
    		}
		
        /// <summary>
    /// extraID1 field length property is a const field and is always 2</summary>
        /// <value>2</value>
    [DB4RecordToolGendProp]
    		public Int32 extraID1__Length
    		{
    			get
    			{
    				return 2;
    			}
    		}
		
        /// <summary>
    /// extraID1 field repetitions property is a const field and is always 1</summary>
        /// <value>1</value>
    [DB4RecordToolGendProp]
    		public int extraID1__Reps
    		{
    			get
    			{
    				return 1;
    			}
    		}
		
        /// <summary>
    /// The offset of the extraID1 field within the data base record, is always 4</summary>
        /// <value>4</value>
    [DB4RecordToolGendProp]
    		public int extraID1__RecordOffset
    		{
    			get
    			{
    				return 4;
    			}
    		}
		
        /// <summary>
    /// extraID1 field IsConstant property must always return true</summary>
        /// <value>true</value>
    [DB4RecordToolGendProp]
    		public bool extraID1__IsConstant
    		{
    			get
    			{
    				return true;
    			}
    		}
		
        /// <summary>
    /// extraID1 field type number property is a const field and is always the System type System.Int16</summary>
        /// <value>Type number for the type used in this code</value>
    [DB4RecordToolGendProp]
    		public Type extraID1__Type
    		{
    			get
    		  {
					  return System.Type.GetType("System.Int16");
    			}
    		}
		
        /// <summary>
    /// Get the contents of the extraID1 field. No set.</summary>
        /// <value>Value of the extraID1 field, extraID1</value>
    [DB4RecordField]
    [DB4RecordToolGendProp]
    		public Int16 extraID1
    		{
    			get
    			{
					Int16 RetVal;
    				
					 // Entry 1 is constructed with (Int16) 0. Without that cast it would box an
					 // int, and this unbox would throw InvalidCastException.
					 RetVal = (Int16) _DB4Rec_Flds[1].oConstData;
    				
    				return RetVal;
    			}
    		}
		
        /// <summary>
    /// recType field length property is a const field and is always 2</summary>
        /// <value>2</value>
    [DB4RecordToolGendProp]
    		public Int32 recType__Length
    		{
    			get
    			{
    				return 2;
    			}
    		}
		
        /// <summary>
    /// recType field repetitions property is a const field and is always 1</summary>
        /// <value>1</value>
    [DB4RecordToolGendProp]
    		public int recType__Reps
    		{
    			get
    			{
    				return 1;
    			}
    		}
		
        /// <summary>
    /// The offset of the recType field within the data base record, is always 6</summary>
        /// <value>6</value>
    [DB4RecordToolGendProp]
    		public int recType__RecordOffset
    		{
    			get
    			{
    				return 6;
    			}
    		}
		
        /// <summary>
    /// recType field IsConstant property must always return true</summary>
        /// <value>true</value>
    [DB4RecordToolGendProp]
    		public bool recType__IsConstant
    		{
    			get
    			{
    				return true;
    			}
    		}
		
        /// <summary>
    /// recType field type number property is a const field and is always the System type System.Int16</summary>
        /// <value>Type number for the type used in this code</value>
    [DB4RecordToolGendProp]
    		public Type recType__Type
    		{
    			get
    		  {
					  return System.Type.GetType("System.Int16");
    			}
    		}
		
        /// <summary>
    /// Get the contents of the recType field. No set.</summary>
        /// <value>Value of the recType field, recType</value>
    [DB4RecordField]
    [DB4RecordToolGendProp]
    		public Int16 recType
    		{
    			get
    			{
					Int16 RetVal;
    				
					 // The value comes from the static field table rather than the record bytes,
					 // so it always returns 77, whatever byte 7 of the loaded data holds.
					 RetVal = (Int16) _DB4Rec_Flds[2].oConstData;
    				
    				return RetVal;
    			}
    		}
		
        /// <summary>
    /// tolIdentID field length property is a Int field and is always 4</summary>
        /// <value>4</value>
    [DB4RecordToolGendProp]
    		public Int32 tolIdentID__Length
    		{
    			get
    			{
    				return 4;
    			}
    		}
		
        /// <summary>
    /// tolIdentID field repetitions property is a Int field and is always 1</summary>
        /// <value>1</value>
    [DB4RecordToolGendProp]
    		public int tolIdentID__Reps
    		{
    			get
    			{
    				return 1;
    			}
    		}
		
        /// <summary>
    /// The offset of the tolIdentID field within the data base record, is always 8</summary>
        /// <value>8</value>
    [DB4RecordToolGendProp]
    		public int tolIdentID__RecordOffset
    		{
    			get
    			{
    				return 8;
    			}
    		}
		
        /// <summary>
    /// tolIdentID field IsConstant property is always false for Init Const fields</summary>
        /// <value>false</value>
    [DB4RecordToolGendProp]
    		public bool tolIdentID__IsConstant
    		{
    			get
    			{
    				return false;
    			}
    		}
		
        /// <summary>
    /// tolIdentID field type number property is a Int field and is always the System type System.Int32</summary>
        /// <value>Type number for the type used in this code</value>
    [DB4RecordToolGendProp]
    		public Type tolIdentID__Type
    		{
    			get
    		  {
					  return System.Type.GetType("System.Int32");
    			}
    		}
		
        /// <summary>
    /// Gets or sets the tolIdentID field.</summary>
        /// <value>Value of the tolIdentID field, tolIdentID</value>
    [DB4RecordField]
    [DB4RecordToolGendProp]
    		public Int32 tolIdentID
    		{
    			get
    			{
					Int32 RetVal;
    				
    				_DB4Rec_ChkNullGets();
					 // The value is read big-endian, matching the other key fields that are
					 // initialized by the BE initializers.
					 RetVal = DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_tolIdentID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
    				
    				return RetVal;
    			}
    			set
    			{
    				_DB4Rec_ChkEmpty(this._DB4Rec_Flds[_DB4Rec_tolIdentID_Index].nDeletedVerN);
					 // The value is written big-endian into bytes 8 to 11, which are part of the
					 // 44-byte key.
					 DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_tolIdentID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    			}
    		}
		
        /// <summary>
    /// extraID2 field length property is a const field and is always 4</summary>
        /// <value>4</value>
    [DB4RecordToolGendProp]
    		public Int32 extraID2__Length
    		{
    			get
    			{
    				return 4;
    			}
    		}
		
        /// <summary>
    /// extraID2 field repetitions property is a const field and is always 1</summary>
        /// <value>1</value>
    [DB4RecordToolGendProp]
    		public int extraID2__Reps
    		{
    			get
    			{
    				return 1;
    			}
    		}
		
        /// <summary>
    /// The offset of the extraID2 field within the data base record, is always 12</summary>
        /// <value>12</value>
    [DB4RecordToolGendProp]
    		public int extraID2__RecordOffset
    		{
    			get
    			{
    				return 12;
    			}
    		}
		
        /// <summary>
    /// extraID2 field IsConstant property must always return true</summary>
        /// <value>true</value>
    [DB4RecordToolGendProp]
    		public bool extraID2__IsConstant
    		{
    			get
    			{
    				return true;
    			}
    		}
		
        /// <summary>
    /// extraID2 field type number property is a const field and is always the System type System.Int32</summary>
        /// <value>Type number for the type used in this code</value>
    [DB4RecordToolGendProp]
    		public Type extraID2__Type
    		{
    			get
    		  {
					  return System.Type.GetType("System.Int32");
    			}
    		}
		
        /// <summary>
    /// Get the contents of the extraID2 field. No set.</summary>
        /// <value>Value of the extraID2 field, extraID2</value>
    [DB4RecordField]
    [DB4RecordToolGendProp]
    		public Int32 extraID2
    		{
    			get
    			{
					Int32 RetVal;
    				
					 RetVal = (Int32) _DB4Rec_Flds[4].oConstData;
    				
    				return RetVal;
    			}
    		}
		
        /// <summary>
    /// dateTime field length property is a Long field and is always 8</summary>
        /// <value>8</value>
    [DB4RecordToolGendProp]
    		public Int32 dateTime__Length
    		{
    			get
    			{
    				return 8;
    			}
    		}
		
        /// <summary>
    /// dateTime field repetitions property is a Long field and is always 1</summary>
        /// <value>1</value>
    [DB4RecordToolGendProp]
    		public int dateTime__Reps
    		{
    			get
    			{
    				return 1;
    			}
    		}
		
        /// <summary>
    /// The offset of the dateTime field within the data base record, is always 16</summary>
        /// <value>16</value>
    [DB4RecordToolGendProp]
    		public int dateTime__RecordOffset
    		{
    			get
    			{
    				return 16;
    			}
    		}
		
        /// <summary>
    /// dateTime field IsConstant property is always false for Init Const fields</summary>
        /// <value>false</value>
    [DB4RecordToolGendProp]
    		public bool dateTime__IsConstant
    		{
    			get
    			{
    				return false;
    			}
    		}
		
        /// <summary>
    /// dateTime field type number property is a Long field and is always the System type System.Int64</summary>
        /// <value>Type number for the type used in this code</value>
    [DB4RecordToolGendProp]
    		public Type dateTime__Type
    		{
    			get
    		  {
					  return System.Type.GetType("System.Int64");
    			}
    		}
		
        /// <summary>
    /// Gets or sets the dateTime field.</summary>
        /// <value>Value of the dateTime field, dateTime</value>
    [DB4RecordField]
    [DB4RecordToolGendProp]
    		public Int64 dateTime
    		{
    			get
    			{
					Int64 RetVal;
    				
    				_DB4Rec_ChkNullGets();
					 // This is an 8-byte big-endian read at offset 16, filling key bytes 16 to 23.
					 RetVal = DB4.GetLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
    				
    				return RetVal;
    			}
    			set
    			{
    				_DB4Rec_ChkEmpty(this._DB4Rec_Flds[_DB4Rec_dateTime_Index].nDeletedVerN);
					 // Writing this changes key bytes 16 to 23, so RetrieveKey afterwards yields a
					 // different key.
					 DB4.PutLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    			}
    		}
		
        /// <summary>
    /// extraID3 field length property is a const field and is always 4</summary>
        /// <value>4</value>
    [DB4RecordToolGendProp]
    		public Int32 extraID3__Length
    		{
    			get
    			{
    				return 4;
    			}
    		}
		
        /// <summary>
    /// extraID3 field repetitions property is a const field and is always 1</summary>
        /// <value>1</value>
    [DB4RecordToolGendProp]
    		public int extraID3__Reps
    		{
    			get
    			{
    				return 1;
    			}
    		}
		
        /// <summary>
    /// The offset of the extraID3 field within the data base record, is always 24</summary>
        /// <value>24</value>
    [DB4RecordToolGendProp]
    		public int extraID3__RecordOffset
    		{
    			get
    			{
    				return 24;
    			}
    		}
		
        /// <summary>
    /// extraID3 field IsConstant property must always return true</summary>
        /// <value>true</value>
    [DB4RecordToolGendProp]
    		public bool extraID3__IsConstant
    		{
    			get
    			{
    				return true;
    			}
    		}
		
        /// <summary>
    /// extraID3 field type number property is a const field and is always the System type System.Int32</summary>
        /// <value>Type number for the type used in this code</value>
    [DB4RecordToolGendProp]
    		public Type extraID3__Type
    		{
    			get
    		  {
					  return System.Type.GetType("System.Int32");
    			}
    		}
		
        /// <summary>
    /// Get the contents of the extraID3 field. No set.</summary>
        /// <value>Value of the extraID3 field, extraID3</value>
    [DB4RecordField]
    [DB4RecordToolGendProp]
    		public Int32 extraID3
    		{
    			get
    			{
					Int32 RetVal;
    				
					 RetVal = (Int32) _DB4Rec_Flds[6].oConstData;
    				
    				return RetVal;
    			}
    		}
		
        /// <summary>
    /// extraID4 field length property is a const field and is always 4</summary>
        /// <value>4</value>
    [DB4RecordToolGendProp]
    		public Int32 extraID4__Length
    		{
    			get
    			{
    				return 4;
    			}
    		}
		
        /// <summary>
    /// extraID4 field repetitions property is a const field and is always 1</summary>
        /// <value>1</value>
    [DB4RecordToolGendProp]
    		public int extraID4__Reps
    		{
    			get
    			{
    				return 1;
    			}
    		}
		
        /// <summary>
    /// The offset of the extraID4 field within the data base record, is always 28</summary>
        /// <value>28</value>
    [DB4RecordToolGendProp]
    		public int extraID4__RecordOffset
    		{
    			get
    			{
    				return 28;
    			}
    		}
		
        /// <summary>
    /// extraID4 field IsConstant property must always return true</summary>
        /// <value>true</value>
    [DB4RecordToolGendProp]
    		public bool extraID4__IsConstant
    		{
    			get
    			{
    				return true;
    			}
    		}
		
        /// <summary>
    /// extraID4 field type number property is a const field and is always the System type System.Int32</summary>
        /// <value>Type number for the type used in this code</value>
    [DB4RecordToolGendProp]
    		public Type extraID4__Type
    		{
    			get
    		  {
					  return System.Type.GetType("System.Int32");
    			}
    		}
		
        /// <summary>
    /// Get the contents of the extraID4 field. No set.</summary>
        /// <value>Value of the extraID4 field, extraID4</value>
    [DB4RecordField]
    [DB4RecordToolGendProp]
    		public Int32 extraID4
    		{
    			get
    			{
					Int32 RetVal;
    				
					 RetVal = (Int32) _DB4Rec_Flds[7].oConstData;
    				
    				return RetVal;
    			}
    		}
		
        /// <summary>
    /// extraID5 field length property is a const field and is always 4</summary>
        /// <value>4</value>
    [DB4RecordToolGendProp]
    		public Int32 extraID5__Length
    		{
    			get
    			{
    				return 4;
    			}
    		}
		
        /// <summary>
    /// extraID5 field repetitions property is a const field and is always 1</summary>
        /// <value>1</value>
    [DB4RecordToolGendProp]
    		public int extraID5__Reps
    		{
    			get
    			{
    				return 1;
    			}
    		}
		
        /// <summary>
    /// The offset of the extraID5 field within the data base record, is always 32</summary>
        /// <value>32</value>
    [DB4RecordToolGendProp]
    		public int extraID5__RecordOffset
    		{
    			get
    			{
    				return 32;
    			}
    		}
		
        /// <summary>
    /// extraID5 field IsConstant property must always return true</summary>
        /// <value>true</value>
    [DB4RecordToolGendProp]
    		public bool extraID5__IsConstant
    		{
    			get
    			{
    				return true;
    			}
    		}
		
        /// <summary>
    /// extraID5 field type number property is a const field and is always the System type System.Int32</summary>
        /// <value>Type number for the type used in this code</value>
    [DB4RecordToolGendProp]
    		public Type extraID5__Type
    		{
    			get
    		  {
					  return System.Type.GetType("System.Int32");
    			}
    		}
		
        /// <summary>
    /// Get the contents of the extraID5 field. No set.</summary>
        /// <value>Value of the extraID5 field, extraID5</value>
    [DB4RecordField]
    [DB4RecordToolGendProp]
    		public Int32 extraID5
    		{
    			get
    			{
					Int32 RetVal;
    				
					 RetVal = (Int32) _DB4Rec_Flds[8].oConstData;
    				
    				return RetVal;
    			}
    		}
		
        /// <summary>
    /// extraID6 field length property is a const field and is always 4</summary>
        /// <value>4</value>
    [DB4RecordToolGendProp]
    		public Int32 extraID6__Length
    		{
    			get
    			{
    				return 4;
    			}
    		}
		
        /// <summary>
    /// extraID6 field repetitions property is a const field and is always 1</summary>
        /// <value>1</value>
    [DB4RecordToolGendProp]
    		public int extraID6__Reps
    		{
    			get
    			{
    				return 1;
    			}
    		}
		
        /// <summary>
    /// The offset of the extraID6 field within the data base record, is always 36</summary>
        /// <value>36</value>
    [DB4RecordToolGendProp]
    		public int extraID6__RecordOffset
    		{
    			get
    			{
    				return 36;
    			}
    		}
		
        /// <summary>
    /// extraID6 field IsConstant property must always return true</summary>
        /// <value>true</value>
    [DB4RecordToolGendProp]
    		public bool extraID6__IsConstant
    		{
    			get
    			{
    				return true;
    			}
    		}
		
        /// <summary>
    /// extraID6 field type number property is a const field and is always the System type System.Int32</summary>
        /// <value>Type number for the type used in this code</value>
    [DB4RecordToolGendProp]
    		public Type extraID6__Type
    		{
    			get
    		  {
					  return System.Type.GetType("System.Int32");
    			}
    		}
		
        /// <summary>
    /// Get the contents of the extraID6 field. No set.</summary>
        /// <value>Value of the extraID6 field, extraID6</value>
    [DB4RecordField]
    [DB4RecordToolGendProp]
    		public Int32 extraID6
    		{
    			get
    			{
					Int32 RetVal;
    				
					 RetVal = (Int32) _DB4Rec_Flds[9].oConstData;
    				
    				return RetVal;
    			}
    		}
		
        /// <summary>
    /// extraID7 field length property is a const field and is always 4</summary>
        /// <value>4</value>
    [DB4RecordToolGendProp]
    		public Int32 extraID7__Length
    		{
    			get
    			{
    				return 4;
    			}
    		}
		
        /// <summary>
    /// extraID7 field repetitions property is a const field and is always 1</summary>
        /// <value>1</value>
    [DB4RecordToolGendProp]
    		public int extraID7__Reps
    		{
    			get
    			{
    				return 1;
    			}
    		}
		
        /// <summary>
    /// The offset of the extraID7 field within the data base record, is always 40</summary>
        /// <value>40</value>
    [DB4RecordToolGendProp]
    		public int extraID7__RecordOffset
    		{
    			get
    			{
    				return 40;
    			}
    		}
		
        /// <summary>
    /// extraID7 field IsConstant property must always return true</summary>
        /// <value>true</value>
    [DB4RecordToolGendProp]
    		public bool extraID7__IsConstant
    		{
    			get
    			{
    				return true;
    			}
    		}
		
        /// <summary>
    /// extraID7 field type number property is a const field and is always the System type System.Int32</summary>
        /// <value>Type number for the type used in this code</value>
    [DB4RecordToolGendProp]
    		public Type extraID7__Type
    		{
    			get
    		  {
					  return System.Type.GetType("System.Int32");
    			}
    		}
		
        /// <summary>
    /// Get the contents of the extraID7 field. No set.</summary>
        /// <value>Value of the extraID7 field, extraID7</value>
    [DB4RecordField]
    [DB4RecordToolGendProp]
    		public Int32 extraID7
    		{
    			get
    			{
					Int32 RetVal;
    				
					 RetVal = (Int32) _DB4Rec_Flds[10].oConstData;
    				
    				return RetVal;
    			}
    		}
		
        /// <summary>
    /// userID field length property is a Int field and is always 4</summary>
        /// <value>4</value>
    [DB4RecordToolGendProp]
    		public Int32 userID__Length
    		{
    			get
    			{
    				return 4;
    			}
    		}
		
        /// <summary>
    /// userID field repetitions property is a Int field and is always 1</summary>
        /// <value>1</value>
    [DB4RecordToolGendProp]
    		public int userID__Reps
    		{
    			get
    			{
    				return 1;
    			}
    		}
		
        /// <summary>
    /// The offset of the userID field within the data base record, is always 44</summary>
        /// <value>44</value>
    [DB4RecordToolGendProp]
    		public int userID__RecordOffset
    		{
    			get
    			{
    				return 44;
    			}
    		}
		
        /// <summary>
    /// userID field IsConstant property is always false for Init Const fields</summary>
        /// <value>false</value>
    [DB4RecordToolGendProp]
    		public bool userID__IsConstant
    		{
    			get
    			{
    				return false;
    			}
    		}
		
        /// <summary>
    /// userID field type number property is a Int field and is always the System type System.Int32</summary>
        /// <value>Type number for the type used in this code</value>
    [DB4RecordToolGendProp]
    		public Type userID__Type
    		{
    			get
    		  {
					  return System.Type.GetType("System.Int32");
    			}
    		}
		
        /// <summary>
    /// Gets or sets the userID field.</summary>
        /// <value>Value of the userID field, userID</value>
    [DB4RecordField]
    [DB4RecordToolGendProp]
    		public Int32 userID
    		{
    			get
    			{
					Int32 RetVal;
    				
    				_DB4Rec_ChkNullGets();
					 // This uses GetInt, not GetIntBE. The key fields above are big-endian, and
					 // this non-key field is read with the non-BE variant.
					 RetVal = DB4.GetInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
    				
    				return RetVal;
    			}
    			set
    			{
    				_DB4Rec_ChkEmpty(this._DB4Rec_Flds[_DB4Rec_userID_Index].nDeletedVerN);
					 // This is written with PutInt at offset 44, the first byte after the key.
					 DB4.PutInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    			}
    		}
		
        /// <summary>
    /// dispOrder field length property is a Int field and is always 4</summary>
        /// <value>4</value>
    [DB4RecordToolGendProp]
    		public Int32 dispOrder__Length
    		{
    			get
    			{
    				return 4;
    			}
    		}
		
        /// <summary>
    /// dispOrder field repetitions property is a Int field and is always 1</summary>
        /// <value>1</value>
    [DB4RecordToolGendProp]
    		public int dispOrder__Reps
    		{
    			get
    			{
    				return 1;
    			}
    		}
		
        /// <summary>
    /// The offset of the dispOrder field within the data base record, is always 48</summary>
        /// <value>48</value>
    [DB4RecordToolGendProp]
    		public int dispOrder__RecordOffset
    		{
    			get
    			{
    				return 48;
    			}
    		}
		
        /// <summary>
    /// dispOrder field IsConstant property is always false for Init Const fields</summary>
        /// <value>false</value>
    [DB4RecordToolGendProp]
    		public bool dispOrder__IsConstant
    		{
    			get
    			{
    				return false;
    			}
    		}
		
        /// <summary>
    /// dispOrder field type number property is a Int field and is always the System type System.Int32</summary>
        /// <value>Type number for the type used in this code</value>
    [DB4RecordToolGendProp]
    		public Type dispOrder__Type
    		{
    			get
    		  {
					  return System.Type.GetType("System.Int32");
    			}
    		}
		
        /// <summary>
    /// Gets or sets the dispOrder field.</summary>
        /// <value>Value of the dispOrder field, dispOrder</value>
    [DB4RecordField]
    [DB4RecordToolGendProp]
    		public Int32 dispOrder
    		{
    			get
    			{
					Int32 RetVal;
    				
    				_DB4Rec_ChkNullGets();
					 // dispOrder is read with GetInt at offset 48, the same accessor userID uses.
					 RetVal = DB4.GetInt(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
    				
    				return RetVal;
    			}
    			set
    			{
    				_DB4Rec_ChkEmpty(this._DB4Rec_Flds[_DB4Rec_dispOrder_Index].nDeletedVerN);
					 DB4.PutInt(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    			}
    		}
		
        /// <summary>
    /// version field length property is a Short field and is always 2</summary>
        /// <value>2</value>
    [DB4RecordToolGendProp]
    		public Int32 version__Length
    		{
    			get
    			{
    				return 2;
    			}
    		}
		
        /// <summary>
    /// version field repetitions property is a Short field and is always 1</summary>
        /// <value>1</value>
    [DB4RecordToolGendProp]
    		public int version__Reps
    		{
    			get
    			{
    				return 1;
    			}
    		}
		
        /// <summary>
    /// The offset of the version field within the data base record, is always 52</summary>
        /// <value>52</value>
    [DB4RecordToolGendProp]
    		public int version__RecordOffset
    		{
    			get
    			{
    				return 52;
    			}
    		}
		
        /// <summary>
    /// version field IsConstant property is always false for Init Const fields</summary>
        /// <value>false</value>
    [DB4RecordToolGendProp]
    		public bool version__IsConstant
    		{
    			get
    			{
    				return false;
    			}
    		}
		
        /// <summary>
    /// version field type number property is a Short field and is always the System type System.Int16</summary>
        /// <value>Type number for the type used in this code</value>
    [DB4RecordToolGendProp]
    		public Type version__Type
    		{
    			get
    		  {
					  return System.Type.GetType("System.Int16");
    			}
    		}
		
        /// <summary>
    /// Gets or sets the version field.</summary>
        /// <value>Value of the version field, version</value>
    [DB4RecordField]
    [DB4RecordToolGendProp]
    		public Int16 version
    		{
    			get
    			{
					Int16 RetVal;
    				
    				_DB4Rec_ChkNullGets();
					 // Bytes 52 to 53 are read with GetShort. This field holds record data, not
					 // the structure version reported by RecVer.
					 RetVal = DB4.GetShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
    				
    				return RetVal;
    			}
    			set
    			{
    				_DB4Rec_ChkEmpty(this._DB4Rec_Flds[_DB4Rec_version_Index].nDeletedVerN);
					 DB4.PutShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    			}
    		}
		
        /// <summary>
    /// devicID field length property is a Short field and is always 2</summary>
        /// <value>2</value>
    [DB4RecordToolGendProp]
    		public Int32 devicID__Length
    		{
    			get
    			{
    				return 2;
    			}
    		}
		
        /// <summary>
    /// devicID field repetitions property is a Short field and is always 1</summary>
        /// <value>1</value>
    [DB4RecordToolGendProp]
    		public int devicID__Reps
    		{
    			get
    			{
    				return 1;
    			}
    		}
		
        /// <summary>
    /// The offset of the devicID field within the data base record, is always 54</summary>
        /// <value>54</value>
    [DB4RecordToolGendProp]
    		public int devicID__RecordOffset
    		{
    			get
    			{
    				return 54;
    			}
    		}
		
        /// <summary>
    /// devicID field IsConstant property is always false for Init Const fields</summary>
        /// <value>false</value>
    [DB4RecordToolGendProp]
    		public bool devicID__IsConstant
    		{
    			get
    			{
    				return false;
    			}
    		}
		
        /// <summary>
    /// devicID field type number property is a Short field and is always the System type System.Int16</summary>
        /// <value>Type number for the type used in this code</value>
    [DB4RecordToolGendProp]
    		public Type devicID__Type
    		{
    			get
    		  {
					  return System.Type.GetType("System.Int16");
    			}
    		}
		
        /// <summary>
    /// Gets or sets the devicID field.</summary>
        /// <value>Value of the devicID field, devicID</value>
    [DB4RecordField]
    [DB4RecordToolGendProp]
    		public Int16 devicID
    		{
    			get
    			{
					Int16 RetVal;
    				
    				_DB4Rec_ChkNullGets();
					 RetVal = DB4.GetShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
    				
    				return RetVal;
    			}
    			set
    			{
    				_DB4Rec_ChkEmpty(this._DB4Rec_Flds[_DB4Rec_devicID_Index].nDeletedVerN);
					 DB4.PutShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    			}
    		}
		
        /// <summary>
    /// name field length property is a ASCIIZ field and is always 25</summary>
        /// <value>25</value>
    [DB4RecordToolGendProp]
    		public Int32 name__Length
    		{
    			get
    			{
    				return 25;
    			}
    		}
		
        /// <summary>
    /// name field repetitions property is a ASCIIZ field and is always 1</summary>
        /// <value>1</value>
    [DB4RecordToolGendProp]
    		public int name__Reps
    		{
    			get
    			{
    				return 1;
    			}
    		}
		
        /// <summary>
    /// The offset of the name field within the data base record, is always 56</summary>
        /// <value>56</value>
    [DB4RecordToolGendProp]
    		public int name__RecordOffset
    		{
    			get
    			{
    				return 56;
    			}
    		}
		
        /// <summary>
    /// name field IsConstant property is always false for Init Const fields</summary>
        /// <value>false</value>
    [DB4RecordToolGendProp]
    		public bool name__IsConstant
    		{
    			get
    			{
    				return false;
    			}
    		}
		
        /// <summary>
    /// name field type number property is a ASCIIZ field and is always the System type System.String</summary>
        /// <value>Type number for the type used in this code</value>
    [DB4RecordToolGendProp]
    		public Type name__Type
    		{
    			get
    		  {
					  // Strings are exposed as System.String although the bytes are stored as
					  // zero-terminated ASCII.
					  return System.Type.GetType("System.String");
    			}
    		}
		
        /// <summary>
    /// Gets or sets the name field.</summary>
        /// <value>Value of the name field, name</value>
    [DB4RecordField]
    [DB4RecordToolGendProp]
    		public String name
    		{
    			get
    			{
					String RetVal;
    				
    				_DB4Rec_ChkNullGets();
    				// The string occupies the fixed 25 bytes at offset 56. The length passed
    				// bounds the read so it cannot run into name2.
    				RetVal = DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_name_Index].nOffset, _DB4Rec_Flds[_DB4Rec_name_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
    				
    				return RetVal;
    			}
    			set
    			{
    				_DB4Rec_ChkEmpty(this._DB4Rec_Flds[_DB4Rec_name_Index].nDeletedVerN);
    				// The value is written into the fixed 25-byte slot, with nLth passed as the
    				// limit, so the next field at 56 + 25 = 81 is not overwritten.
    				DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_name_Index].nOffset, _DB4Rec_Flds[_DB4Rec_name_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
    			}
    		}
		
        /// <summary>
    /// name2 field length property is a ASCIIZ field and is always 25</summary>
        /// <value>25</value>
    [DB4RecordToolGendProp]
    		public Int32 name2__Length
    		{
    			get
    			{
    				return 25;
    			}
    		}
		
        /// <summary>
    /// name2 field repetitions property is a ASCIIZ field and is always 1</summary>
        /// <value>1</value>
    [DB4RecordToolGendProp]
    		public int name2__Reps
    		{
    			get
    			{
    				return 1;
    			}
    		}
		
        /// <summary>
    /// The offset of the name2 field within the data base record, is always 81</summary>
        /// <value>81</value>
    [DB4RecordToolGendProp]
    		public int name2__RecordOffset
    		{
    			get
    			{
    				return 81;
    			}
    		}
		
        /// <summary>
    /// name2 field IsConstant property is always false for Init Const fields</summary>
        /// <value>false</value>
    [DB4RecordToolGendProp]
    		public bool name2__IsConstant
    		{
    			get
    			{
    				return false;
    			}
    		}
		
        /// <summary>
    /// name2 field type number property is a ASCIIZ field and is always the System type System.String</summary>
        /// <value>Type number for the type used in this code</value>
    [DB4RecordToolGendProp]
    		public Type name2__Type
    		{
    			get
    		  {
					  return System.Type.GetType("System.String");
    			}
    		}
		
        /// <summary>
    /// Gets or sets the name2 field.</summary>
        /// <value>Value of the name2 field, name2</value>
    [DB4RecordField]
    [DB4RecordToolGendProp]
    		public String name2
    		{
    			get
    			{
					String RetVal;
    				
    				_DB4Rec_ChkNullGets();
    				// name2 spans offsets 81 to 105, directly after name (56 + 25).
    				RetVal = DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_name2_Index].nOffset, _DB4Rec_Flds[_DB4Rec_name2_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
    				
    				return RetVal;
    			}
    			set
    			{
    				_DB4Rec_ChkEmpty(this._DB4Rec_Flds[_DB4Rec_name2_Index].nDeletedVerN);
    				// The same 25-byte limit applies, so deletedFlag at 81 + 25 = 106 stays
    				// untouched.
    				DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_name2_Index].nOffset, _DB4Rec_Flds[_DB4Rec_name2_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
    			}
    		}
		
        /// <summary>
    /// deletedFlag field length property is a Byte field and is always 1</summary>
        /// <value>1</value>
    [DB4RecordToolGendProp]
    		public Int32 deletedFlag__Length
    		{
    			get
    			{
    				return 1;
    			}
    		}
		
        /// <summary>
    /// deletedFlag field repetitions property is a Byte field and is always 1</summary>
        /// <value>1</value>
    [DB4RecordToolGendProp]
    		public int deletedFlag__Reps
    		{
    			get
    			{
    				return 1;
    			}
    		}
		
        /// <summary>
    /// The offset of the deletedFlag field within the data base record, is always 106</summary>
        /// <value>106</value>
    [DB4RecordToolGendProp]
    		public int deletedFlag__RecordOffset
    		{
    			get
    			{
    				return 106;
    			}
    		}
		
        /// <summary>
    /// deletedFlag field IsConstant property is always false for Init Const fields</summary>
        /// <value>false</value>
    [DB4RecordToolGendProp]
    		public bool deletedFlag__IsConstant
    		{
    			get
    			{
    				return false;
    			}
    		}
		
        /// <summary>
    /// deletedFlag field type number property is a Byte field and is always the System type System.Byte</summary>
        /// <value>Type number for the type used in this code</value>
    [DB4RecordToolGendProp]
    		public Type deletedFlag__Type
    		{
    			get
    		  {
					  return System.Type.GetType("System.Byte");
    			}
    		}
		
        /// <summary>
    /// Gets or sets the deletedFlag field.</summary>
        /// <value>Value of the deletedFlag field, deletedFlag</value>
    [DB4RecordField]
    [DB4RecordToolGendProp]
    		public Byte deletedFlag
    		{
    			get
    			{
					Byte RetVal;
    				
    				_DB4Rec_ChkNullGets();
					 // This is the last byte of the structure. 106 + 1 = 107 matches the default
					 // record length.
					 RetVal = DB4.GetByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
    				
    				return RetVal;
    			}
    			set
    			{
    				_DB4Rec_ChkEmpty(this._DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nDeletedVerN);
					 // Like every field setter, this goes through _DB4Rec_ChkEmpty. Setting the
					 // flag does not remove the record; it only writes one byte.
					 DB4.PutByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    			}
    		}
		
    	/// <summary>
    	/// Assigning to each DB4RF field makes it count as referenced. Otherwise the attribute-only
    	/// fields would draw unused-field warnings.
    	/// </summary>
    	private void _DB4Rec_DummyToPreventUnreferencedSymbols()
    	{
    		// Just ensure that the symbols are loaded
    		_locID.dummy = 0;
    		_extraID1.dummy = 0;
    		_recType.dummy = 0;
    		_tolIdentID.dummy = 0;
    		_extraID2.dummy = 0;
    		_dateTime.dummy = 0;
    		_extraID3.dummy = 0;
    		_extraID4.dummy = 0;
    		_extraID5.dummy = 0;
    		_extraID6.dummy = 0;
    		_extraID7.dummy = 0;
    		_userID.dummy = 0;
    		_dispOrder.dummy = 0;
    		_version.dummy = 0;
    		_devicID.dummy = 0;
    		_name.dummy = 0;
    		_name2.dummy = 0;
    		_deletedFlag.dummy = 0;
    	}
    	
    	// ==================================================
        /// <summary>
        /// Sets the _<see cref="IDB4Record.ByteArray">ByteArray</see> and FieldArray
        /// field value storages to the supplied value (data for a complete record).
        /// </summary>
        /// <remarks>When loading records support for version updates are handled.
        /// <para><b>NOTE</b></para>
        /// <para>This code is generated by DB4 based on the record description in DbDef.
        /// Do NOT change this code.</para>
        /// </remarks>
        /// <param name="aRec">Data describing the record to set.</param>
        /// <param name="nRecLth"></param>
    	[DB4RecordToolGendAttribute()]
    	public void SetByteArray(byte[] aRec, short nRecLth)
    	{
    		// The length is stored before the call because it is passed by ref. DB4.SetByteArray
    		// can replace it while handling a version change.
    		_DB4Rec_nRecLth = nRecLth;
    		DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw,
    			ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
    	}
    	
    	// ==================================================
        /// <summary>
        /// Sets the _<see cref="IDB4Record.ByteArray">ByteArray</see> and FieldArray
        /// field value storages to the supplied value (data for a complete record).
        /// </summary>
        /// <remarks>When loading records support for version updates are handled.
        /// This method employs preallocated objects to speed up the copying large number
        /// of records with the least amount of memory allocation.
        /// <para><b>NOTE</b></para><para>This code is generated by DB4 based on the record description in DbDef. Do NOT change this code.</para>
        /// </remarks>
        /// <param name="aRec">Raw record data.</param>
        /// <param name="nRecLth"></param>
    	[DB4RecordToolGendAttribute()]
    	public void SetByteArrayNxt(byte[] aRec, short nRecLth)
    	{
    		// The steps match SetByteArray, except that the work stream, reader and writer are
    		// handed over so they can be reused. These are null unless WorkBuffer has been read.
    		_DB4Rec_nRecLth = nRecLth;
    		DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw,
    			ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds,
    			_DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
    	}
    	
    	// ==================================================
        /// <summary>
        /// Version number of data base record structure of the read data.
        /// </summary>
        /// <value><see cref="IDB4Record.RecVer">IDB4Record.RecVer</see> property (Read-only property).</value>
    	[DB4RecordToolGendAttribute()]
    	public Int16 RecVer
    	{
    		// This is the version of the data as read, set through DB4.SetByteArray. It can differ
    		// from the current structure version 1.
    		get { return _DB4Rec_nVerN; }
    	}
    	
    	// ==================================================
        /// <summary>
        /// Defines <see cref="IDB4Record.RecDefVer">IDB4Record.RecDefVer</see> property (Read-only property).
        /// </summary>
        /// <value>Defines <see cref="IDB4Record.RecDefVer">IDB4Record.RecDefVer</see> property</value>
    	[DB4RecordToolGendAttribute()]
    	public Int16 RecDefVer
    	{
    		// This is a literal, kept equal to _DB4Rec_nCurrVer.
    		get { return 1; }
    	}
    	
    	// ==================================================
        /// <summary>
        /// Defines <see cref="IDB4Record.KeyLth">IDB4Record.KeyLth</see> property (read-only).
        /// </summary>
    	[DB4RecordToolGendAttribute()]
    	public Int16 KeyLth
    	{
    		// This is 44 bytes, which is the sum of the key field lengths: 4 + 2 + 2 + 4 + 4 + 8 +
    		// 4·5.
    		get { return _DB4Rec_nKeyLth; }
    	}
    	
    	// ==================================================
        /// <summary>
        /// Defines <see cref="IDB4Record.Legacy">IDB4Record.Legacy</see> property (read-only).
        /// </summary>
    	[DB4RecordToolGendAttribute()]
    	public bool Legacy
    	{
    		get { return _DB4Rec_bLegacy; }
    	}
    	
    	// ==================================================
        /// <summary>
        /// The working buffer used when enumerating a DB4's complete collection of <see cref="IDB4Record">(raw) data base records</see>.
        /// </summary>
    	[DB4RecordToolGendAttribute()]
    	public byte[] WorkBuffer
    	{
    		get
    		{
    			// The buffer is created lazily and then reused, so repeated enumeration allocates
    			// nothing further.
    			if (_DB4Rec_baWorkBuffer == null)
    			{
    				// The buffer is sized from the field table plus the 50 extra bytes. With
    				// fields ending at offset 107, that is 107 + 50 = 157 bytes if DB4.RecordLth
    				// sums to the last field's end.
    				_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
    				// The preallocated stream, reader and writer all wrap this one buffer. They
    				// stay null until WorkBuffer is first read, and SetByteArrayNxt passes them to
    				// DB4.SetByteArray.
    				_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
    				_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
    				_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
    			}
    			// The same array is returned on every call after the first.
    			return _DB4Rec_baWorkBuffer;
    		}
    	}
    	
    	// ==================================================
        /// <summary>
        /// Gets the raw data record byte array from <see cref="_DB4Rec_baDataRecord">_DB4Rec_baDataRecord</see>.
        /// </summary>
    	[DB4RecordToolGendAttribute()]
    	public byte[] GetByteArray(out Int16 nRecLth)
    	{
    		// The length reported is the one held by this record. It is captured before
    		// DB4.GetByteArray builds the array.
    		nRecLth = _DB4Rec_nRecLth;
    		// The current structure version and the 44-byte key length are passed, so the returned
    		// bytes follow version 1 of the layout.
    		return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
    	}
    	
    	// ==================================================
        /// <summary>
        /// (Re)Initialize all constant fields to their initialization value.
        /// </summary>
    	[DB4RecordToolGendAttribute()]
    	public void InitConstants()
    	{
    		// This rewrites constants such as record type 77 and the zero-valued key padding into
    		// the current data.
    		DB4.InitConstants(this);
    	}
    	
    	// ==================================================
        /// <summary>
        /// Extract the record key from the data record buffer into a separate byte array.
        /// </summary>
        /// <returns>Extracted key array.</returns>
    	[DB4RecordToolGendAttribute()]
    	public byte[] RetrieveKey()
    	{
    		// Key length 44 covers offsets 0 through 43. These are the eleven key fields from
    		// locID (0) to extraID7 (40 + 4 = 44). userID starts exactly at 44 and is outside the
    		// key.
    		return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
    	}
    	
    	// ==================================================
        /// <summary>
        /// Create an empty <see cref="IDB4Record">Data Base Record</see> by initializing all values to 0.
        /// </summary>
    	[DB4RecordToolGendAttribute()]
    	public void SetEmpty()
    	{
    		// This replaces the data array and the stream, reader and writer. Any previously
    		// obtained ByteArray, MemStream, BReader or BWriter reference no longer belongs to
    		// this record.
    		_DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
    	}
    	
    	// ==================================================
        /// <summary>
        /// Simple method for (re)initializing the fields in a <see cref="IDB4Record">Data Base Record</see> (and delete all its contents).
        /// </summary>
        /// <remarks>Note: <see cref="IDB4Record">Data Base Records</see> must NOT otherwise be set to null
        /// or reinitialized to create an empty record. Only use <see cref="Initialize">Initialize</see>
        /// with non-persist records or if the record is already being stored with the 
        /// <see cref="SetEmpty">SetEmpty</see> method.</remarks>
    	[DB4RecordToolGendAttribute()]
    	public void Initialize()
    	{
    		// Like SetEmpty, this swaps in a new data array, but the record itself is also passed,
    		// so DB4 can set constant and initial field values.
    		_DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
    	}
    	
    	// ==================================================
        /// <summary>
        /// Initialize the bit-field state of the specified bit-field to it initial value.
        /// </summary>
        /// <param name="nIndex">Index number of bit-field in the _DB4Rec_Flds array.</param>
    	[DB4RecordToolGendAttribute()]
    	public void InitBitFldState(Int16 nIndex)
    	{
    		// No bit-fields
    	}
    	
    	// ==================================================
        /// <summary>
        /// Reset the bit-field state of the specified bit-field to false value.
        /// </summary>
        /// <param name="nIndex">Index number of bit-field in the _DB4Rec_Flds array.</param>
    	[DB4RecordToolGendAttribute()]
    	public void ResetBitFldState(Int16 nIndex)
    	{
    		// No bit-fields
    	}
    	
    	// ==================================================
        /// <summary>
        /// Intialize data base record key.
        /// </summary>
    	[DB4RecordToolGendAttribute()]
    	public void InitKey()
    	{
    		// DB4.InitKey writes into the record stream, so an empty record is created first when
    		// none exists yet.
    		if (_DB4Rec_ms == null)
    			SetEmpty();
    		// Only the first 11 entries of _DB4Rec_Flds are key fields. This relies on the key
    		// fields being listed first and in key order.
    		DB4.InitKey(this._DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
    	}
    	
    	// ==================================================
        /// <summary>
        /// Init any unused bits in bit-fields to 0.
        /// </summary>
    	[DB4RecordToolGendAttribute()]
    	public void InitUnusedBitFlds()
    	{
    		// No bit fields
    	}
    	
    	// ==================================================
        /// <summary>
        /// <see cref="IDB4Record.RecordLth">See RecordLth for details.</see>
        /// </summary>
    	[DB4RecordToolGendAttribute()]
    	public DB4Fld[] RecordFieldArray
    	{
    		// This returns the static table itself, which is shared by all instances. Changes made
    		// through it affect every sTolIdent.
    		get { return _DB4Rec_Flds; }
    	}
    	
    	// ==================================================
        /// <summary>
        /// Extra bytes beyond a records structure (room to allow for expansions).
        /// </summary>
        /// <value>value from constant _DB4Rec_nExtraBytes, see constant for details.</value>
    	[DB4RecordToolGendAttribute()]
    	public Int16 ExtraBytes
    	{
    		// These 50 bytes are added on top of the structure when the work buffer is sized.
    		get { return _DB4Rec_nExtraBytes; }
    	}
    	
    	// ==================================================
        /// <summary>
        /// Length of a data base record of this type (including extra bytes allowing for version expansions).
        /// <para>Length of storage allocated for this record in the DbDef-File, value from
        /// constant _DB4Rec_nDefRecLth</para>
        /// </summary>
    	[DB4RecordToolGendAttribute()]
    	public Int16 RecordLth
    	{
    		// 107 is the end of the last field: deletedFlag at offset 106 plus 1 byte. It does not
    		// include the 50 extra bytes.
    		get { return _DB4Rec_nDefRecLth; }
    	}
    	
    	// ==================================================
        /// <summary>
        /// Record data base type.
        /// <para>Value from constant _DB4Rec_strRecType</para>
        /// </summary>
    	[DB4RecordToolGendAttribute()]
    	public string RecordType
    	{
    		get { return _DB4Rec_strRecType; }
    	}
    	
    	// ==================================================
        /// <summary>
        /// Gives access to <see cref="_DB4Rec_ms">the record stream</see> when enumerating.
        /// </summary>
    	[DB4RecordToolGendAttribute()]
    	public MemoryStream MemStream
    	{
    		// This is null until data has been loaded or created.
    		get { return _DB4Rec_ms; }
    	}
    	
    	// ==================================================
        /// <summary>
        /// Gives access to <see cref="_DB4Rec_br">the binary reader</see> when enumerating.
        /// </summary>
    	[DB4RecordToolGendAttribute()]
    	public BinaryReader BReader
    	{
    		get { return _DB4Rec_br; }
    	}
    	
    	// ==================================================
        /// <summary>
        /// Gives access to <see cref="_DB4Rec_bw">the binary writer</see> when enumerating.
        /// </summary>
    	[DB4RecordToolGendAttribute()]
    	public BinaryWriter BWriter
    	{
    		get { return _DB4Rec_bw; }
    	}
    	
    	// ==================================================
        /// <summary>
        /// Gives access to <see cref="_DB4Rec_baDataRecord">the data record byte array</see> in this data base record.
        /// </summary>
    	[DB4RecordToolGendAttribute()]
    	public byte[] ByteArray
    	{
    		// This is the live data array, not a copy, so writes through it change the fields
    		// directly. It is replaced by SetEmpty, Initialize and SetByteArray.
    		get { return _DB4Rec_baDataRecord; }
    	}
    	
    	// ==================================================
        /// <summary>
        /// Returns number of key fields in this record.
        /// </summary>
    	[DB4RecordToolGendAttribute()]
    	public Int16 CountKeyFields
    	{
    		// There are 11 key fields, indexes 0 to 10. The order in the ItemArray and in
    		// _DB4Rec_Flds must keep them first.
    		get { return _DB4Rec_nKeyFlds; }
    	}
    	
    	// ==================================================
        /// <summary>
        /// Get the contents of the field Const and non-Const fields, and
        /// set the contents of the non-Const fields in a DB4 Data Base Record object.
        /// </summary>
        /// <returns>The item array of object for all fields.</returns>
    	[DB4RecordToolGendAttribute()]
    	public object[] ItemArray
    	{
    		get
    		{
    			// The element order must match the field indexes 0 to 17 in _DB4Rec_Flds. The
    			// setter reads back by those same positions.
    			object[] RetVal = {
    						locID,
							extraID1,
							recType,
							tolIdentID,
							extraID2,
							dateTime,
							extraID3,
							extraID4,
							extraID5,
							extraID6,
							extraID7,
							userID,
							dispOrder,
							version,
							devicID,
							name,
							name2,
							deletedFlag
}	;
    			// Each non-constant getter runs the null check, so reading ItemArray on a record
    			// with no data throws DB4Exception.
    			return RetVal;
    		}
    		// Only writable fields are assigned. Indexes 0, 1, 2, 4 and 6 to 10 are constants and
    		// are ignored, so value must still have at least 18 elements.
    		set
    		{
    			// ReadOnly fields are not set.
				tolIdentID = (Int32) value[3];
				// The casts unbox, so each element must already be the exact type. For example, an
				// Int32 boxed at index 5 or 13 throws InvalidCastException rather than converting.
				dateTime = (Int64) value[5];
				userID = (Int32) value[11];
				dispOrder = (Int32) value[12];
				version = (Int16) value[13];
				devicID = (Int16) value[14];
				// Each assignment goes through the property setter, so a record without data is
				// created empty on the first assignment.
				name = (String) value[15];
				name2 = (String) value[16];
				deletedFlag = (Byte) value[17];
    		}
    	}
    	
    	// ==================================================
        /// <summary>
        /// Returns an cloned (deep-copied) object of this instance.
        /// <para>Maintains the same record version.</para>
        /// </summary>
        /// <returns>Cloned object.</returns>
    	[DB4RecordToolGendAttribute()]
    	public object Clone()
    	{
    		sTolIdent ClonedRec = new sTolIdent();
    		// The version number and length are copied so the clone reports the same RecVer and
    		// length as the source.
    		ClonedRec._DB4Rec_nVerN = _DB4Rec_nVerN;
    		ClonedRec._DB4Rec_nRecLth = _DB4Rec_nRecLth;
    		// When this record holds no data, the clone also has none. Its getters then throw
    		// until it is loaded or emptied.
    		if (this._DB4Rec_baDataRecord != null)
    		{
    			// The data bytes are copied, so writes to the clone never reach this record.
    			ClonedRec._DB4Rec_baDataRecord = ((byte[]) _DB4Rec_baDataRecord.Clone());
    			// The clone gets its own stream, reader and writer over the copied bytes. The work
    			// buffer and its preallocated objects are not carried over.
    			ClonedRec._DB4Rec_ms = new MemoryStream(ClonedRec._DB4Rec_baDataRecord);
    			ClonedRec._DB4Rec_br = new BinaryReader(ClonedRec._DB4Rec_ms);
    			ClonedRec._DB4Rec_bw = new BinaryWriter(ClonedRec._DB4Rec_ms);
    		}
    		return ClonedRec;
    	}
    	
    	// Support methods:
    	// ========
    	// ========
    	internal void _DB4Rec_ChkNullGets()
    	{
    		// Every field getter calls this first. A record that was never loaded, emptied or
    		// initialized has no stream, so reading a field raises DB4Exception instead of a
    		// NullReferenceException from the reader.
    		if (_DB4Rec_ms == null)
    			throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
    	}
    	// ========
    	// ========
    	internal void _DB4Rec_ChkEmpty(Int16 nDeleted)
    	{
    		// A nonzero nDeletedVerN marks the field as deleted in some record version, so writing
    		// it is refused. For every field in this record the last DB4Fld argument carries 0,
    		// which lets the check pass.
    		if (nDeleted != 0)
    			throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
    		// A setter on a fresh record allocates an empty, zero-filled record on first use.
    		// Assigning fields therefore does not require SetEmpty or Initialize to be called
    		// first.
    		if (_DB4Rec_ms == null) 
    			SetEmpty();
    	}

    	// Field arrays:
        /// <summary>
        /// Array of field descriptions. These are used to read and write raw data to
        /// the record and to provide access to individual field values.
        /// </summary>
		[DB4RecordPersistRecInfo(_DB4Rec_nKeyLth, _DB4Rec_nCurrVer, _DB4Rec_nKeyFlds, _DB4Rec_nExtraBytes, _DB4Rec_strRecType, 18, true),
		 DB4RecordPersistFldInfo(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Const, 0, "locID", "locID", "System.Int32", "locID", false, 1, false, false, _DB4Rec_locID_Index, "", "", "", "", "", "", 1),
		 DB4RecordPersistFldInfo(4, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.Short, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, 2, false, false, _DB4Rec_extraID1_Index, "", "", "", "", "", "", 1),
		 DB4RecordPersistFldInfo(6, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.Short, 77, "recType", "recType", "System.Int16", "recType", false, 3, false, false, _DB4Rec_recType_Index, "", "", "", "", "", "", 1),
		 DB4RecordPersistFldInfo(8, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Const, typeof(DB4RecordNullPlaceHolder), "tolIdentID", "tolIdentID", "System.Int32", "tolIdentID", false, 4, false, false, _DB4Rec_tolIdentID_Index, "", "", "", "", "", "", 1),
		 DB4RecordPersistFldInfo(12, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Const, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, 5, false, false, _DB4Rec_extraID2_Index, "", "", "", "", "", "", 1),
		 DB4RecordPersistFldInfo(16, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.LongBE, typeof(DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, 6, false, false, _DB4Rec_dateTime_Index, "", "", "", "", "", "", 1),
		 DB4RecordPersistFldInfo(24, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Const, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, 7, false, false, _DB4Rec_extraID3_Index, "", "", "", "", "", "", 1),
		 DB4RecordPersistFldInfo(28, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Const, 0, "extraID4", "extraID4", "System.Int32", "extraID4", false, 8, false, false, _DB4Rec_extraID4_Index, "", "", "", "", "", "", 1),
		 DB4RecordPersistFldInfo(32, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Const, 0, "extraID5", "extraID5", "System.Int32", "extraID5", false, 9, false, false, _DB4Rec_extraID5_Index, "", "", "", "", "", "", 1),
		 DB4RecordPersistFldInfo(36, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Const, 0, "extraID6", "extraID6", "System.Int32", "extraID6", false, 10, false, false, _DB4Rec_extraID6_Index, "", "", "", "", "", "", 1),
		 DB4RecordPersistFldInfo(40, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Const, 0, "extraID7", "extraID7", "System.Int32", "extraID7", false, 11, false, false, _DB4Rec_extraID7_Index, "", "", "", "", "", "", 1),
		 DB4RecordPersistFldInfo(44, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Common, typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, 0, false, false, _DB4Rec_userID_Index, "", "", "", "", "", "", 1),
		 DB4RecordPersistFldInfo(48, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Common, typeof(DB4RecordNullPlaceHolder), "dispOrder", "dispOrder", "System.Int32", "dispOrder", false, 0, false, false, _DB4Rec_dispOrder_Index, "", "", "", "", "", "", 1),
		 DB4RecordPersistFldInfo(52, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.CommonShort, typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, 0, false, false, _DB4Rec_version_Index, "", "", "", "", "", "", 1),
		 DB4RecordPersistFldInfo(54, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.CommonShort, typeof(DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, 0, false, false, _DB4Rec_devicID_Index, "", "", "", "", "", "", 1),
		 DB4RecordPersistFldInfo(56, 25, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ASCIIZ, typeof(DB4RecordNullPlaceHolder), "name", "name", "System.String", "name", false, 0, false, false, _DB4Rec_name_Index, "", "", "", "", "", "", 1),
		 DB4RecordPersistFldInfo(81, 25, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ASCIIZ, typeof(DB4RecordNullPlaceHolder), "name2", "name2", "System.String", "name2", false, 0, false, false, _DB4Rec_name2_Index, "", "", "", "", "", "", 1),
		 DB4RecordPersistFldInfo(106, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, 0, false, false, _DB4Rec_deletedFlag_Index, "", "", "", "", "", "", 1)]
		private DB4Fld[] _DB4Rec_Flds = 
		{new DB4Fld( 0, 4, 0, DB4.InitConstInt32BE, 0, "locID", "locID", Type.GetType("System.Int32"), 0, 1, 4),
		 new DB4Fld( 4, 2, 0, DB4.InitConstInt16BE, (Int16) 0, "extraID1", "extraID1", Type.GetType("System.Int16"), 0, 1, 2),
		 new DB4Fld( 6, 2, 0, DB4.InitConstInt16BE, (Int16) 77, "recType", "recType", Type.GetType("System.Int16"), 0, 1, 2),
		 new DB4Fld( 8, 4, 0, DB4.InitZero, null, "tolIdentID", "tolIdentID", Type.GetType("System.Int32"), 0, 1, 4),
		 new DB4Fld(12, 4, 0, DB4.InitConstInt32BE, 0, "extraID2", "extraID2", Type.GetType("System.Int32"), 0, 1, 4),
		 new DB4Fld(16, 8, 0, DB4.InitZero, null, "dateTime", "dateTime", Type.GetType("System.Int64"), 0, 1, 8),
		 new DB4Fld(24, 4, 0, DB4.InitConstInt32BE, 0, "extraID3", "extraID3", Type.GetType("System.Int32"), 0, 1, 4),
		 new DB4Fld(28, 4, 0, DB4.InitConstInt32BE, 0, "extraID4", "extraID4", Type.GetType("System.Int32"), 0, 1, 4),
		 new DB4Fld(32, 4, 0, DB4.InitConstInt32BE, 0, "extraID5", "extraID5", Type.GetType("System.Int32"), 0, 1, 4),
		 new DB4Fld(36, 4, 0, DB4.InitConstInt32BE, 0, "extraID6", "extraID6", Type.GetType("System.Int32"), 0, 1, 4),
		 new DB4Fld(40, 4, 0, DB4.InitConstInt32BE, 0, "extraID7", "extraID7", Type.GetType("System.Int32"), 0, 1, 4),
		 new DB4Fld(44, 4, 0, DB4.InitZero, null, "userID", "userID", Type.GetType("System.Int32"), 0, 1, 4),
		 new DB4Fld(48, 4, 0, DB4.InitZero, null, "dispOrder", "dispOrder", Type.GetType("System.Int32"), 0, 1, 4),
		 new DB4Fld(52, 2, 0, DB4.InitZero, null, "version", "version", Type.GetType("System.Int16"), 0, 1, 2),
		 new DB4Fld(54, 2, 0, DB4.InitZero, null, "devicID", "devicID", Type.GetType("System.Int16"), 0, 1, 2),
		 new DB4Fld(56, 25, 0, DB4.InitZero, null, "name", "name", Type.GetType("System.String"), 0, 1, 25),
		 new DB4Fld(81, 25, 0, DB4.InitZero, null, "name2", "name2", Type.GetType("System.String"), 0, 1, 25),
		 new DB4Fld(106, 1, 0, DB4.InitZero, null, "deletedFlag", "deletedFlag", Type.GetType("System.Byte"), 0, 1, 1)
		};
    }
}
