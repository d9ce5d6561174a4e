using System;
using System.IO;

using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
	/// <summary>
	/// Fixed-layout record of 98 bytes. The first 44 bytes are the key and the rest is data. Field
	/// offsets, key length, field count and the static field table must all agree. Changing any one
	/// of them on its own makes stored records unreadable.
	/// </summary>
	[DB4Record(Legacy=true)]
	public class sRtnSeAct: IDB4Record, ICloneable
	{
		/// <summary>
		/// The ten key fields are declared big-endian, so a byte-wise key comparison orders
		/// non-negative values numerically. The data fields after the key use the plain Int, Long,
		/// Short and Byte types instead.
		/// </summary>
		[DB4RecFld(DB4RecFldType.IntBE, ConstValue = 0, KeyFieldNumber = 1)]
		private DB4RF _locID;
		[DB4RecFld(DB4RecFldType.ShortBE, ConstValue = 0, KeyFieldNumber = 2)]
		private DB4RF _extraID1;
		/// <summary>
		/// This is the record-type tag written into every record of this type. IsCorrectType reads
		/// its low byte, so the value and that check must change together.
		/// </summary>
		[DB4RecFld(DB4RecFldType.ShortBE, ConstValue = 54, KeyFieldNumber = 3)]
		private DB4RF _recType;
		[DB4RecFld(DB4RecFldType.LongBE, KeyFieldNumber = 4)]
		private DB4RF _date;
		[DB4RecFld(DB4RecFldType.IntBE, KeyFieldNumber = 5)]
		private DB4RF _rtnID;
		[DB4RecFld(DB4RecFldType.IntBE, ConstValue = 0, KeyFieldNumber = 6)]
		private DB4RF _extraID2;
		[DB4RecFld(DB4RecFldType.LongBE, KeyFieldNumber = 7)]
		private DB4RF _dateTime;
		[DB4RecFld(DB4RecFldType.IntBE, KeyFieldNumber = 8)]
		private DB4RF _scaleEffectID;
		[DB4RecFld(DB4RecFldType.IntBE, ConstValue = 0, KeyFieldNumber = 9)]
		private DB4RF _extraID3;
		[DB4RecFld(DB4RecFldType.IntBE, ConstValue = 0, KeyFieldNumber = 10)]
		private DB4RF _extraID4;
		/// <summary>
		/// The first non-key field sits at offset 44, directly after the key.
		/// </summary>
		[DB4RecFld(DB4RecFldType.Int)]
		private DB4RF _userID;
		[DB4RecFld(DB4RecFldType.Long)]
		private DB4RF _startTime;
		[DB4RecFld(DB4RecFldType.Long)]
		private DB4RF _endTime;
		[DB4RecFld(DB4RecFldType.Int)]
		private DB4RF _tgtLength;
		[DB4RecFld(DB4RecFldType.Int)]
		private DB4RF _startRevs;
		[DB4RecFld(DB4RecFldType.Int)]
		private DB4RF _endRevs;
		[DB4RecFld(DB4RecFldType.Int)]
		private DB4RF _startGross;
		[DB4RecFld(DB4RecFldType.Int)]
		private DB4RF _endGross;
		[DB4RecFld(DB4RecFldType.Int)]
		private DB4RF _mixerID;
		[DB4RecFld(DB4RecFldType.Int)]
		private DB4RF _notUsedID;
		[DB4RecFld(DB4RecFldType.Short)]
		private DB4RF _version;
		[DB4RecFld(DB4RecFldType.Short)]
		private DB4RF _devicID;
		[DB4RecFld(DB4RecFldType.Byte)]
		private DB4RF _type;
		[DB4RecFld(DB4RecFldType.Byte)]
		private DB4RF _deletedFlag;

		/// <summary>
		/// This is the layout version passed to the library on read and on write. RecVer reports
		/// the version found in the loaded bytes, which can differ from this value.
		/// </summary>
		private const short _DB4Rec_nCurrVer = 1;
		/// <summary>
		/// The sum of the key field lengths: 4+2+2+8+4+4+8+4+4+4 = 44. It must end exactly where
		/// userID begins.
		/// </summary>
		private const short _DB4Rec_nKeyLth = 44;
		/// <summary>
		/// This is the number of leading entries in the field table that make up the key, counted
		/// from index 0.
		/// </summary>
		private const short _DB4Rec_nKeyFlds = 10;
		/// <summary>
		/// One entry for each field, matching indexes 0 through 23 below.
		/// </summary>
		private const short _DB4Rec_nFlds = 24;
		private const short _DB4Rec_nBitFlds = 0;
		/// <summary>
		/// Slack added to the computed record length when the work buffer is allocated.
		/// </summary>
		private const short _DB4Rec_nExtraBytes = 50;
		/// <summary>
		/// The last field, deletedFlag, starts at offset 97 and is 1 byte long, so the record ends
		/// at 98.
		/// </summary>
		private const short _DB4Rec_nDefRecLth = 98;

		private const string _DB4Rec_strRecType    = "sRtnSeAct";  // name of this record type
		private const bool   _DB4Rec_bLegacy       = true;
		

		// Reference these via the properties, will auto prompt when developing record edits
		private System.IO.MemoryStream _DB4Rec_ms;
		private System.IO.BinaryReader _DB4Rec_br;
		private System.IO.BinaryWriter _DB4Rec_bw;
		/// <summary>
		/// This is set by SetByteArray from the incoming bytes, and Clone copies it.
		/// </summary>
		private short                  _DB4Rec_nVerN;       // record includes a version number
		/// <summary>
		/// The current record bytes. The reader and writer above are created over this array, so
		/// replacing it without rebuilding them leaves them pointing at the old bytes.
		/// </summary>
		private byte[]                 _DB4Rec_baDataRecord;
		private short                  _DB4Rec_nRecLth;
		/// <summary>
		/// This buffer is created lazily by WorkBuffer, together with the three stream objects
		/// below.
		/// </summary>
		private byte[]                 _DB4Rec_baWorkBuffer;  // RecordLth + ExtraBytes

		/// <summary>
		/// These stay null until WorkBuffer is first read, and they are only passed on by
		/// SetByteArrayNxt.
		/// </summary>
		private System.IO.MemoryStream _DB4Rec_ms_prealloc;
		private System.IO.BinaryReader _DB4Rec_br_prealloc;
		private System.IO.BinaryWriter _DB4Rec_bw_prealloc;

		// ShortCuts For Fields
		private const short _DB4Rec_locID_Index = 0;
		/// <summary>
		/// Each index is the position of its field in the static table. The property accessors
		/// hard-code the same numbers, so the order in the table must not change.
		/// </summary>
		private const short _DB4Rec_extraID1_Index = 1;
		private const short _DB4Rec_recType_Index = 2;
		private const short _DB4Rec_date_Index = 3;
		private const short _DB4Rec_rtnID_Index = 4;
		private const short _DB4Rec_extraID2_Index = 5;
		private const short _DB4Rec_dateTime_Index = 6;
		private const short _DB4Rec_scaleEffectID_Index = 7;
		private const short _DB4Rec_extraID3_Index = 8;
		private const short _DB4Rec_extraID4_Index = 9;
		private const short _DB4Rec_userID_Index = 10;
		private const short _DB4Rec_startTime_Index = 11;
		private const short _DB4Rec_endTime_Index = 12;
		private const short _DB4Rec_tgtLength_Index = 13;
		private const short _DB4Rec_startRevs_Index = 14;
		private const short _DB4Rec_endRevs_Index = 15;
		private const short _DB4Rec_startGross_Index = 16;
		private const short _DB4Rec_endGross_Index = 17;
		private const short _DB4Rec_mixerID_Index = 18;
		private const short _DB4Rec_notUsedID_Index = 19;
		private const short _DB4Rec_version_Index = 20;
		private const short _DB4Rec_devicID_Index = 21;
		private const short _DB4Rec_type_Index = 22;
		private const short _DB4Rec_deletedFlag_Index = 23;

		/// <summary>
		/// Is this a &quot;sRtnSeAct&quot; record
		/// </summary>
		/// <param name="aRec">the bytes of the record to consider</param>
		/// <returns>Returns true if the byte buffer passed as an argument is a &quot;sRtnSeAct&quot; record, false otherwise. If false is returned the byte buffer may be suitable for another type of record</returns>
		public bool IsCorrectType(byte[] aRec)
		{
			// recType is a big-endian short at offsets 6 and 7, so byte 7 holds its low byte. Only
			// that byte is compared, and aRec must be at least 8 bytes long or indexing throws.
			if (aRec[7] == 54)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Callback listener
		/// </summary>
		public void PostRead(){}
		
		/// <summary>The length of the field</summary>
		[DB4RecordToolGendProp]
		public int locID__Length{ get{ return 4;} }
		
		/// <summary>The number of repetitions</summary>
		[DB4RecordToolGendProp]
		public int locID__Reps{ get{ return 1;} }
	
		/// <summary> The record offset/// </summary>
		[DB4RecordToolGendProp]
		public int locID__RecordOffset{ get{ return 0;} }
		
		/// <summary> Const?/// </summary>
		[DB4RecordToolGendProp]
		public bool locID__IsConstant{ get{ return true;} }
		
		/// <summary> The C# Type  /// </summary>
		[DB4RecordToolGendProp]
		public System.Type locID__Type{ get{ return Type.GetType("System.Int32");} }
		    
        /// <summary> The label of the field locID contains an int constant value.</summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int locID
		{
			get
			{
				// Constant fields return the value from the field table, not from the record
				// bytes. This works even before any record has been loaded.
				return (int)_DB4Rec_Flds[0].oConstData;
			}
		}
		/// <summary>The length of the field</summary>
		[DB4RecordToolGendProp]
		public int extraID1__Length{ get{ return 2;} }
		
		/// <summary>The number of repetitions</summary>
		[DB4RecordToolGendProp]
		public int extraID1__Reps{ get{ return 1;} }
	
		/// <summary> The record offset/// </summary>
		[DB4RecordToolGendProp]
		public int extraID1__RecordOffset{ get{ return 4;} }
		
		/// <summary> Const?/// </summary>
		[DB4RecordToolGendProp]
		public bool extraID1__IsConstant{ get{ return true;} }
		
		/// <summary> The C# Type  /// </summary>
		[DB4RecordToolGendProp]
		public System.Type extraID1__Type{ get{ return Type.GetType("System.Int16");} }
		    
        /// <summary> The label of the field extraID1 contains a short constant value.</summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short extraID1
		{
			get
			{
				// Read from the field table, like every constant key field.
				return (short)_DB4Rec_Flds[1].oConstData;
			}
		}
		/// <summary>The length of the field</summary>
		[DB4RecordToolGendProp]
		public int recType__Length{ get{ return 2;} }
		
		/// <summary>The number of repetitions</summary>
		[DB4RecordToolGendProp]
		public int recType__Reps{ get{ return 1;} }
	
		/// <summary> The record offset/// </summary>
		[DB4RecordToolGendProp]
		public int recType__RecordOffset{ get{ return 6;} }
		
		/// <summary> Const?/// </summary>
		[DB4RecordToolGendProp]
		public bool recType__IsConstant{ get{ return true;} }
		
		/// <summary> The C# Type  /// </summary>
		[DB4RecordToolGendProp]
		public System.Type recType__Type{ get{ return Type.GetType("System.Int16");} }
		    
        /// <summary> The label of the field recType contains a short constant value.</summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short recType
		{
			get
			{
				// This returns the table constant, not whatever is stored at offsets 6 and 7 of
				// the loaded bytes.
				return (short)_DB4Rec_Flds[2].oConstData;
			}
		}
		/// <summary>The length of the field</summary>
		[DB4RecordToolGendProp]
		public int date__Length{ get{ return 8;} }
		
		/// <summary>The number of repetitions</summary>
		[DB4RecordToolGendProp]
		public int date__Reps{ get{ return 1;} }
	
		/// <summary> The record offset/// </summary>
		[DB4RecordToolGendProp]
		public int date__RecordOffset{ get{ return 8;} }
		
		/// <summary> Const?/// </summary>
		[DB4RecordToolGendProp]
		public bool date__IsConstant{ get{ return false;} }
		
		/// <summary> The C# Type  /// </summary>
		[DB4RecordToolGendProp]
		public System.Type date__Type{ get{ return Type.GetType("System.Int64");} }
		    
        /// <summary> Gets and sets a field of type <term>System.Int64</term>
        /// <para>A field and  a int unit value</para></summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public long date
		{
			get
			{
				// Reading with no record loaded throws instead of returning zero.
				_DB4Rec_ChkNullGets();
				// The offset comes from the field table entry, not from date__RecordOffset. The
				// two must match, and both are 8.
				return DB4.GetLongBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				// Writing to a record with no buffer creates an empty one first. The first write
				// to a new object therefore succeeds, while a read would throw.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
				DB4.PutLongBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>The length of the field</summary>
		[DB4RecordToolGendProp]
		public int rtnID__Length{ get{ return 4;} }
		
		/// <summary>The number of repetitions</summary>
		[DB4RecordToolGendProp]
		public int rtnID__Reps{ get{ return 1;} }
	
		/// <summary> The record offset/// </summary>
		[DB4RecordToolGendProp]
		public int rtnID__RecordOffset{ get{ return 16;} }
		
		/// <summary> Const?/// </summary>
		[DB4RecordToolGendProp]
		public bool rtnID__IsConstant{ get{ return false;} }
		
		/// <summary> The C# Type  /// </summary>
		[DB4RecordToolGendProp]
		public System.Type rtnID__Type{ get{ return Type.GetType("System.Int32");} }
		    
        /// <summary> Gets and sets a field of type <term>System.Int32</term>
        /// <para>A field and  a int unit value</para></summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int rtnID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Big-endian read, because rtnID is part of the key.
				return DB4.GetIntBE(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>The length of the field</summary>
		[DB4RecordToolGendProp]
		public int extraID2__Length{ get{ return 4;} }
		
		/// <summary>The number of repetitions</summary>
		[DB4RecordToolGendProp]
		public int extraID2__Reps{ get{ return 1;} }
	
		/// <summary> The record offset/// </summary>
		[DB4RecordToolGendProp]
		public int extraID2__RecordOffset{ get{ return 20;} }
		
		/// <summary> Const?/// </summary>
		[DB4RecordToolGendProp]
		public bool extraID2__IsConstant{ get{ return true;} }
		
		/// <summary> The C# Type  /// </summary>
		[DB4RecordToolGendProp]
		public System.Type extraID2__Type{ get{ return Type.GetType("System.Int32");} }
		    
        /// <summary> The label of the field extraID2 contains an int constant value.</summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int extraID2
		{
			get
			{
				return (int)_DB4Rec_Flds[5].oConstData;
			}
		}
		/// <summary>The length of the field</summary>
		[DB4RecordToolGendProp]
		public int dateTime__Length{ get{ return 8;} }
		
		/// <summary>The number of repetitions</summary>
		[DB4RecordToolGendProp]
		public int dateTime__Reps{ get{ return 1;} }
	
		/// <summary> The record offset/// </summary>
		[DB4RecordToolGendProp]
		public int dateTime__RecordOffset{ get{ return 24;} }
		
		/// <summary> Const?/// </summary>
		[DB4RecordToolGendProp]
		public bool dateTime__IsConstant{ get{ return false;} }
		
		/// <summary> The C# Type  /// </summary>
		[DB4RecordToolGendProp]
		public System.Type dateTime__Type{ get{ return Type.GetType("System.Int64");} }
		    
        /// <summary> Gets and sets a field of type <term>System.Int64</term>
        /// <para>A field and  a int unit value</para></summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public long dateTime
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// This is a key field, so it is read big-endian like date.
				return DB4.GetLongBE(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
				DB4.PutLongBE(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>The length of the field</summary>
		[DB4RecordToolGendProp]
		public int scaleEffectID__Length{ get{ return 4;} }
		
		/// <summary>The number of repetitions</summary>
		[DB4RecordToolGendProp]
		public int scaleEffectID__Reps{ get{ return 1;} }
	
		/// <summary> The record offset/// </summary>
		[DB4RecordToolGendProp]
		public int scaleEffectID__RecordOffset{ get{ return 32;} }
		
		/// <summary> Const?/// </summary>
		[DB4RecordToolGendProp]
		public bool scaleEffectID__IsConstant{ get{ return false;} }
		
		/// <summary> The C# Type  /// </summary>
		[DB4RecordToolGendProp]
		public System.Type scaleEffectID__Type{ get{ return Type.GetType("System.Int32");} }
		    
        /// <summary> Gets and sets a field of type <term>System.Int32</term>
        /// <para>A field and  a int unit value</para></summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int scaleEffectID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// The last non-constant key field, read big-endian.
				return DB4.GetIntBE(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>The length of the field</summary>
		[DB4RecordToolGendProp]
		public int extraID3__Length{ get{ return 4;} }
		
		/// <summary>The number of repetitions</summary>
		[DB4RecordToolGendProp]
		public int extraID3__Reps{ get{ return 1;} }
	
		/// <summary> The record offset/// </summary>
		[DB4RecordToolGendProp]
		public int extraID3__RecordOffset{ get{ return 36;} }
		
		/// <summary> Const?/// </summary>
		[DB4RecordToolGendProp]
		public bool extraID3__IsConstant{ get{ return true;} }
		
		/// <summary> The C# Type  /// </summary>
		[DB4RecordToolGendProp]
		public System.Type extraID3__Type{ get{ return Type.GetType("System.Int32");} }
		    
        /// <summary> The label of the field extraID3 contains an int constant value.</summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int extraID3
		{
			get
			{
				return (int)_DB4Rec_Flds[8].oConstData;
			}
		}
		/// <summary>The length of the field</summary>
		[DB4RecordToolGendProp]
		public int extraID4__Length{ get{ return 4;} }
		
		/// <summary>The number of repetitions</summary>
		[DB4RecordToolGendProp]
		public int extraID4__Reps{ get{ return 1;} }
	
		/// <summary> The record offset/// </summary>
		[DB4RecordToolGendProp]
		public int extraID4__RecordOffset{ get{ return 40;} }
		
		/// <summary> Const?/// </summary>
		[DB4RecordToolGendProp]
		public bool extraID4__IsConstant{ get{ return true;} }
		
		/// <summary> The C# Type  /// </summary>
		[DB4RecordToolGendProp]
		public System.Type extraID4__Type{ get{ return Type.GetType("System.Int32");} }
		    
        /// <summary> The label of the field extraID4 contains an int constant value.</summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int extraID4
		{
			get
			{
				return (int)_DB4Rec_Flds[9].oConstData;
			}
		}
		/// <summary>The length of the field</summary>
		[DB4RecordToolGendProp]
		public int userID__Length{ get{ return 4;} }
		
		/// <summary>The number of repetitions</summary>
		[DB4RecordToolGendProp]
		public int userID__Reps{ get{ return 1;} }
	
		/// <summary> The record offset/// </summary>
		[DB4RecordToolGendProp]
		public int userID__RecordOffset{ get{ return 44;} }
		
		/// <summary> Const?/// </summary>
		[DB4RecordToolGendProp]
		public bool userID__IsConstant{ get{ return false;} }
		
		/// <summary> The C# Type  /// </summary>
		[DB4RecordToolGendProp]
		public System.Type userID__Type{ get{ return Type.GetType("System.Int32");} }
		    
        /// <summary> Gets and sets a field of type <term>System.Int32</term>
        /// .</summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int userID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// The first field outside the key. From here on, reads and writes use the
				// non-big-endian accessors.
				return DB4.GetInt(_DB4Rec_Flds[10].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[10].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>The length of the field</summary>
		[DB4RecordToolGendProp]
		public int startTime__Length{ get{ return 8;} }
		
		/// <summary>The number of repetitions</summary>
		[DB4RecordToolGendProp]
		public int startTime__Reps{ get{ return 1;} }
	
		/// <summary> The record offset/// </summary>
		[DB4RecordToolGendProp]
		public int startTime__RecordOffset{ get{ return 48;} }
		
		/// <summary> Const?/// </summary>
		[DB4RecordToolGendProp]
		public bool startTime__IsConstant{ get{ return false;} }
		
		/// <summary> The C# Type  /// </summary>
		[DB4RecordToolGendProp]
		public System.Type startTime__Type{ get{ return Type.GetType("System.Int64");} }
		    
        /// <summary> Gets and sets a field of type <term>System.Int64</term>
        /// <para>A field and  a int unit value</para></summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public long startTime
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Not big-endian, unlike date and dateTime in the key, even though all three are
				// 64-bit values.
				return DB4.GetLong(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
				DB4.PutLong(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>The length of the field</summary>
		[DB4RecordToolGendProp]
		public int endTime__Length{ get{ return 8;} }
		
		/// <summary>The number of repetitions</summary>
		[DB4RecordToolGendProp]
		public int endTime__Reps{ get{ return 1;} }
	
		/// <summary> The record offset/// </summary>
		[DB4RecordToolGendProp]
		public int endTime__RecordOffset{ get{ return 56;} }
		
		/// <summary> Const?/// </summary>
		[DB4RecordToolGendProp]
		public bool endTime__IsConstant{ get{ return false;} }
		
		/// <summary> The C# Type  /// </summary>
		[DB4RecordToolGendProp]
		public System.Type endTime__Type{ get{ return Type.GetType("System.Int64");} }
		    
        /// <summary> Gets and sets a field of type <term>System.Int64</term>
        /// <para>A field and  a int unit value</para></summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public long endTime
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetLong(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
				DB4.PutLong(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>The length of the field</summary>
		[DB4RecordToolGendProp]
		public int tgtLength__Length{ get{ return 4;} }
		
		/// <summary>The number of repetitions</summary>
		[DB4RecordToolGendProp]
		public int tgtLength__Reps{ get{ return 1;} }
	
		/// <summary> The record offset/// </summary>
		[DB4RecordToolGendProp]
		public int tgtLength__RecordOffset{ get{ return 64;} }
		
		/// <summary> Const?/// </summary>
		[DB4RecordToolGendProp]
		public bool tgtLength__IsConstant{ get{ return false;} }
		
		/// <summary> The C# Type  /// </summary>
		[DB4RecordToolGendProp]
		public System.Type tgtLength__Type{ get{ return Type.GetType("System.Int32");} }
		    
        /// <summary> Gets and sets a field of type <term>System.Int32</term>
        /// <para>A field and  a int unit value</para></summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int tgtLength
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Stored at offset 64, directly after the two 8-byte time fields.
				return DB4.GetInt(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>The length of the field</summary>
		[DB4RecordToolGendProp]
		public int startRevs__Length{ get{ return 4;} }
		
		/// <summary>The number of repetitions</summary>
		[DB4RecordToolGendProp]
		public int startRevs__Reps{ get{ return 1;} }
	
		/// <summary> The record offset/// </summary>
		[DB4RecordToolGendProp]
		public int startRevs__RecordOffset{ get{ return 68;} }
		
		/// <summary> Const?/// </summary>
		[DB4RecordToolGendProp]
		public bool startRevs__IsConstant{ get{ return false;} }
		
		/// <summary> The C# Type  /// </summary>
		[DB4RecordToolGendProp]
		public System.Type startRevs__Type{ get{ return Type.GetType("System.Int32");} }
		    
        /// <summary> Gets and sets a field of type <term>System.Int32</term>
        /// <para>A field and  a int unit value</para></summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int startRevs
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>The length of the field</summary>
		[DB4RecordToolGendProp]
		public int endRevs__Length{ get{ return 4;} }
		
		/// <summary>The number of repetitions</summary>
		[DB4RecordToolGendProp]
		public int endRevs__Reps{ get{ return 1;} }
	
		/// <summary> The record offset/// </summary>
		[DB4RecordToolGendProp]
		public int endRevs__RecordOffset{ get{ return 72;} }
		
		/// <summary> Const?/// </summary>
		[DB4RecordToolGendProp]
		public bool endRevs__IsConstant{ get{ return false;} }
		
		/// <summary> The C# Type  /// </summary>
		[DB4RecordToolGendProp]
		public System.Type endRevs__Type{ get{ return Type.GetType("System.Int32");} }
		    
        /// <summary> Gets and sets a field of type <term>System.Int32</term>
        /// <para>A field and  a int unit value</para></summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int endRevs
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>The length of the field</summary>
		[DB4RecordToolGendProp]
		public int startGross__Length{ get{ return 4;} }
		
		/// <summary>The number of repetitions</summary>
		[DB4RecordToolGendProp]
		public int startGross__Reps{ get{ return 1;} }
	
		/// <summary> The record offset/// </summary>
		[DB4RecordToolGendProp]
		public int startGross__RecordOffset{ get{ return 76;} }
		
		/// <summary> Const?/// </summary>
		[DB4RecordToolGendProp]
		public bool startGross__IsConstant{ get{ return false;} }
		
		/// <summary> The C# Type  /// </summary>
		[DB4RecordToolGendProp]
		public System.Type startGross__Type{ get{ return Type.GetType("System.Int32");} }
		    
        /// <summary> Gets and sets a field of type <term>System.Int32</term>
        /// <para>A field and  a int unit value</para></summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int startGross
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>The length of the field</summary>
		[DB4RecordToolGendProp]
		public int endGross__Length{ get{ return 4;} }
		
		/// <summary>The number of repetitions</summary>
		[DB4RecordToolGendProp]
		public int endGross__Reps{ get{ return 1;} }
	
		/// <summary> The record offset/// </summary>
		[DB4RecordToolGendProp]
		public int endGross__RecordOffset{ get{ return 80;} }
		
		/// <summary> Const?/// </summary>
		[DB4RecordToolGendProp]
		public bool endGross__IsConstant{ get{ return false;} }
		
		/// <summary> The C# Type  /// </summary>
		[DB4RecordToolGendProp]
		public System.Type endGross__Type{ get{ return Type.GetType("System.Int32");} }
		    
        /// <summary> Gets and sets a field of type <term>System.Int32</term>
        /// <para>A field and  a int unit value</para></summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int endGross
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>The length of the field</summary>
		[DB4RecordToolGendProp]
		public int mixerID__Length{ get{ return 4;} }
		
		/// <summary>The number of repetitions</summary>
		[DB4RecordToolGendProp]
		public int mixerID__Reps{ get{ return 1;} }
	
		/// <summary> The record offset/// </summary>
		[DB4RecordToolGendProp]
		public int mixerID__RecordOffset{ get{ return 84;} }
		
		/// <summary> Const?/// </summary>
		[DB4RecordToolGendProp]
		public bool mixerID__IsConstant{ get{ return false;} }
		
		/// <summary> The C# Type  /// </summary>
		[DB4RecordToolGendProp]
		public System.Type mixerID__Type{ get{ return Type.GetType("System.Int32");} }
		    
        /// <summary> Gets and sets a field of type <term>System.Int32</term>
        /// <para>A field and  a int unit value</para></summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int mixerID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>The length of the field</summary>
		[DB4RecordToolGendProp]
		public int notUsedID__Length{ get{ return 4;} }
		
		/// <summary>The number of repetitions</summary>
		[DB4RecordToolGendProp]
		public int notUsedID__Reps{ get{ return 1;} }
	
		/// <summary> The record offset/// </summary>
		[DB4RecordToolGendProp]
		public int notUsedID__RecordOffset{ get{ return 88;} }
		
		/// <summary> Const?/// </summary>
		[DB4RecordToolGendProp]
		public bool notUsedID__IsConstant{ get{ return false;} }
		
		/// <summary> The C# Type  /// </summary>
		[DB4RecordToolGendProp]
		public System.Type notUsedID__Type{ get{ return Type.GetType("System.Int32");} }
		    
        /// <summary> Gets and sets a field of type <term>System.Int32</term>
        /// <para>A field and  a int unit value</para></summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int notUsedID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[19].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>The length of the field</summary>
		[DB4RecordToolGendProp]
		public int version__Length{ get{ return 2;} }
		
		/// <summary>The number of repetitions</summary>
		[DB4RecordToolGendProp]
		public int version__Reps{ get{ return 1;} }
	
		/// <summary> The record offset/// </summary>
		[DB4RecordToolGendProp]
		public int version__RecordOffset{ get{ return 92;} }
		
		/// <summary> Const?/// </summary>
		[DB4RecordToolGendProp]
		public bool version__IsConstant{ get{ return false;} }
		
		/// <summary> The C# Type  /// </summary>
		[DB4RecordToolGendProp]
		public System.Type version__Type{ get{ return Type.GetType("System.Int16");} }
		    
        /// <summary> Gets and sets a field of type <term>System.Int16</term>
        /// <para>A field and  a int unit value</para></summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short version
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// This field is part of the data and is separate from the record layout version
				// held in RecVer.
				return DB4.GetShort(_DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[20].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>The length of the field</summary>
		[DB4RecordToolGendProp]
		public int devicID__Length{ get{ return 2;} }
		
		/// <summary>The number of repetitions</summary>
		[DB4RecordToolGendProp]
		public int devicID__Reps{ get{ return 1;} }
	
		/// <summary> The record offset/// </summary>
		[DB4RecordToolGendProp]
		public int devicID__RecordOffset{ get{ return 94;} }
		
		/// <summary> Const?/// </summary>
		[DB4RecordToolGendProp]
		public bool devicID__IsConstant{ get{ return false;} }
		
		/// <summary> The C# Type  /// </summary>
		[DB4RecordToolGendProp]
		public System.Type devicID__Type{ get{ return Type.GetType("System.Int16");} }
		    
        /// <summary> Gets and sets a field of type <term>System.Int16</term>
        /// <para>A field and  a int unit value</para></summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short devicID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[21].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[21].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[21].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>The length of the field</summary>
		[DB4RecordToolGendProp]
		public int type__Length{ get{ return 1;} }
		
		/// <summary>The number of repetitions</summary>
		[DB4RecordToolGendProp]
		public int type__Reps{ get{ return 1;} }
	
		/// <summary> The record offset/// </summary>
		[DB4RecordToolGendProp]
		public int type__RecordOffset{ get{ return 96;} }
		
		/// <summary> Const?/// </summary>
		[DB4RecordToolGendProp]
		public bool type__IsConstant{ get{ return false;} }
		
		/// <summary> The C# Type  /// </summary>
		[DB4RecordToolGendProp]
		public System.Type type__Type{ get{ return Type.GetType("System.Byte");} }
		    
        /// <summary> Gets and sets a field of type <term>System.Byte</term>
        /// <para>A field and  a singleton unit value</para></summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte type
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// A single byte, so byte order does not apply.
				return DB4.GetByte(_DB4Rec_Flds[22].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[22].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[22].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>The length of the field</summary>
		[DB4RecordToolGendProp]
		public int deletedFlag__Length{ get{ return 1;} }
		
		/// <summary>The number of repetitions</summary>
		[DB4RecordToolGendProp]
		public int deletedFlag__Reps{ get{ return 1;} }
	
		/// <summary> The record offset/// </summary>
		[DB4RecordToolGendProp]
		public int deletedFlag__RecordOffset{ get{ return 97;} }
		
		/// <summary> Const?/// </summary>
		[DB4RecordToolGendProp]
		public bool deletedFlag__IsConstant{ get{ return false;} }
		
		/// <summary> The C# Type  /// </summary>
		[DB4RecordToolGendProp]
		public System.Type deletedFlag__Type{ get{ return Type.GetType("System.Byte");} }
		    
        /// <summary> Gets and sets a field of type <term>System.Byte</term>
        /// <para>A field and  a singleton unit value</para></summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte deletedFlag
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// This is an ordinary data byte. Setting it only changes the stored value, and
				// nothing in this class reads it to alter behaviour.
				return DB4.GetByte(_DB4Rec_Flds[23].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[23].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[23].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		/// <summary>
		/// This is never called. It only gives each attribute-carrying field a use so the compiler
		/// does not report it as unreferenced; the fields hold no record data.
		/// </summary>
		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			_locID.dummy = 0;
			_extraID1.dummy = 0;
			_recType.dummy = 0;
			_date.dummy = 0;
			_rtnID.dummy = 0;
			_extraID2.dummy = 0;
			_dateTime.dummy = 0;
			_scaleEffectID.dummy = 0;
			_extraID3.dummy = 0;
			_extraID4.dummy = 0;
			_userID.dummy = 0;
			_startTime.dummy = 0;
			_endTime.dummy = 0;
			_tgtLength.dummy = 0;
			_startRevs.dummy = 0;
			_endRevs.dummy = 0;
			_startGross.dummy = 0;
			_endGross.dummy = 0;
			_mixerID.dummy = 0;
			_notUsedID.dummy = 0;
			_version.dummy = 0;
			_devicID.dummy = 0;
			_type.dummy = 0;
			_deletedFlag.dummy = 0;
		}

		/// <summary>Default constructor.</summary>
		public sRtnSeAct()
		{
		}

		/// <summary>Set this object from the supplied byte array.</summary>
		/// <param name="aRec">byte array with (at least) nRecLth bytes</param>
		/// <param name="nRecLth">actual record length</param>
		[DB4RecordToolGendAttribute]
		public void SetByteArray(byte[] aRec, short nRecLth)
		{
			// The length is stored before the library call because it is passed by ref and may be
			// updated from the incoming bytes.
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref
				_DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN,
				_DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this,
				_DB4Rec_Flds);
		}

		/// <summary>
		/// This is the same as SetByteArray but also hands over the preallocated streams. These are
		/// null until WorkBuffer has been read at least once.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void SetByteArrayNxt(byte[] aRec, short nRecLth)
		{
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref
				_DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN,
				_DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this,
				_DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc,
				_DB4Rec_bw_prealloc);
		}

		[DB4RecordToolGendAttribute]
		public short RecVer
		{
			// The version read from the loaded bytes, which is zero before any load.
			get { return _DB4Rec_nVerN; }
		}

		[DB4RecordToolGendAttribute]
		public short RecDefVer
		{
			get { return _DB4Rec_nCurrVer; }
		}

		[DB4RecordToolGendAttribute]
		public short KeyLth
		{
			// The library uses this to cut the key out of the record bytes, so it must equal the
			// summed key field lengths.
			get { return _DB4Rec_nKeyLth; }
		}
		
		[DB4RecordToolGendAttribute]
		public bool Legacy
		{
			get { return _DB4Rec_bLegacy; }
		}

		[DB4RecordToolGendAttribute]
		public byte[] WorkBuffer
		{
			get 
			{
				// Allocation happens only once. Later reads return the same array, so callers
				// share it.
				if (_DB4Rec_baWorkBuffer == null)
				{
					// The length comes from the field table plus the 50 extra bytes. For this
					// table that is 98 + 50 = 148.
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds)
						+ _DB4Rec_nExtraBytes];
					_DB4Rec_ms_prealloc = new System.IO.MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new System.IO.BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer; 
			}
		}

		[DB4RecordToolGendAttribute]
		public byte[] GetByteArray(out short nRecLth)
		{
			// This returns the length as last set or loaded, not the default length of 98.
			nRecLth = _DB4Rec_nRecLth;
			return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
		}

		[DB4RecordToolGendAttribute]
		public void InitConstants()
		{
			DB4.InitConstants(this);
		}

		// used to compare each record, must be same order as fields appear
		[DB4RecordToolGendAttribute]
		public byte[] RetrieveKey()
		{
			// The key is cut from the current record bytes. The order of the key fields in the
			// table decides how records sort.
			return DB4.RetrieveKey(_DB4Rec_baDataRecord, 
				_DB4Rec_nKeyLth, this);
		}

		[DB4RecordToolGendAttribute]
		public void SetEmpty()
		{
			// This replaces the record bytes and rebuilds the stream, reader and writer over them.
			// Any earlier references to MemStream or ByteArray go stale.
			_DB4Rec_baDataRecord =
				DB4.SetEmpty(_DB4Rec_Flds,
				             ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw,
				             ref _DB4Rec_nRecLth);
		}

		[DB4RecordToolGendAttribute]
		public void Initialize()
		{
			// Like SetEmpty, but this instance is passed in as well, so the library can apply its
			// initialisers.
			_DB4Rec_baDataRecord =
				DB4.Initialize(_DB4Rec_Flds,
				               ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw,
				               this, ref _DB4Rec_nRecLth);
		}

		/// <summary>
		/// The record has no bit fields, so this is empty on purpose.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitBitFldState(short nIndex)
		{
		}

		/// <summary>
		/// Empty, because the record has no bit fields.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void ResetBitFldState(short nIndex)
		{
		}

		[DB4RecordToolGendAttribute]
		public void InitKey()
		{
			// The key is written into the stream, so a blank record is created first if none
			// exists.
			if (_DB4Rec_ms == null)
			{
				SetEmpty();
			}
			DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds,
				_DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}

		/// <summary>
		/// Empty, because the record has no bit fields.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitUnusedBitFlds()
		{
		}

		[DB4RecordToolGendAttribute]
		public DB4Fld[] RecordFieldArray
		{
			get { return _DB4Rec_Flds; }
		}

		[DB4RecordToolGendAttribute]
		public short ExtraBytes
		{
			get { return _DB4Rec_nExtraBytes; }
		}

		[DB4RecordToolGendAttribute]
		public short RecordLth
		{
			// This is the fixed layout length. It can differ from the length of a record that was
			// actually loaded, as reported by GetByteArray.
			get { return _DB4Rec_nDefRecLth; }
		}

		[DB4RecordToolGendAttribute]
		public string RecordType
		{
			get { return _DB4Rec_strRecType; }
		}

		[DB4RecordToolGendAttribute]
		public MemoryStream MemStream
		{
			// This is null until a record is loaded, set empty or initialised.
			get { return _DB4Rec_ms; }
		}

		[DB4RecordToolGendAttribute]
		public BinaryReader BReader
		{
			get { return _DB4Rec_br; }
		}

		[DB4RecordToolGendAttribute]
		public BinaryWriter BWriter
		{
			get { return _DB4Rec_bw; }
		}

		[DB4RecordToolGendAttribute]
		public byte[] ByteArray
		{
			// The live array itself, not a copy. Writing into it changes this record.
			get { return _DB4Rec_baDataRecord; }
		}

		[DB4RecordToolGendAttribute]
		public short CountKeyFields
		{
			get { return _DB4Rec_nKeyFlds; }
		}

		[DB4RecordToolGendAttribute]
		public object[] ItemArray
		{
			get
			{
				// Values appear in field-table order, indexes 0 to 23. Constant fields come from
				// the table, the rest from the bytes, so this throws if no record is loaded.
				return new object[] 
				{
					locID
					, extraID1
					, recType
					, date
					, rtnID
					, extraID2
					, dateTime
					, scaleEffectID
					, extraID3
					, extraID4
					, userID
					, startTime
					, endTime
					, tgtLength
					, startRevs
					, endRevs
					, startGross
					, endGross
					, mixerID
					, notUsedID
					, version
					, devicID
					, type
					, deletedFlag
				};
			}
			// Constant positions 0, 1, 2, 5, 8 and 9 are skipped. The array must still have 24
			// entries, and each boxed value must be exactly the field's type, because unboxing a
			// boxed int as long throws.
			set
			{
				date = (long) value[3];
				rtnID = (int) value[4];
				dateTime = (long) value[6];
				scaleEffectID = (int) value[7];
				userID = (int) value[10];
				startTime = (long) value[11];
				endTime = (long) value[12];
				tgtLength = (int) value[13];
				startRevs = (int) value[14];
				endRevs = (int) value[15];
				startGross = (int) value[16];
				endGross = (int) value[17];
				mixerID = (int) value[18];
				notUsedID = (int) value[19];
				version = (short) value[20];
				devicID = (short) value[21];
				// Writes go through the normal setters, so a missing buffer is created on the
				// first one, at index 3.
				type = (byte) value[22];
				deletedFlag = (byte) value[23];

			}
		}
		
		[DB4RecordToolGendAttribute]
		public object Clone()
		{
			// This copies only the record state. The work buffer and its streams are not carried
			// over and are rebuilt on demand.
			sRtnSeAct o = new sRtnSeAct();
			o._DB4Rec_nVerN = this._DB4Rec_nVerN;
			o._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
			if (_DB4Rec_baDataRecord != null)
			{
				// The bytes are duplicated, so changing the clone leaves the source untouched. New
				// streams are opened over the copy, not shared with the source.
				o._DB4Rec_baDataRecord =
					(byte[]) this._DB4Rec_baDataRecord.Clone();
				o._DB4Rec_ms = new System.IO.MemoryStream(o._DB4Rec_baDataRecord);
				o._DB4Rec_br = new System.IO.BinaryReader(o._DB4Rec_ms);
				o._DB4Rec_bw = new System.IO.BinaryWriter(o._DB4Rec_ms);
			}

			// If the source had no record bytes, the clone has none either, so its getters throw
			// until a record is set.
			return o;
		}

		internal void _DB4Rec_ChkNullGets()
		{
			// Every non-constant getter calls this, so reading an unloaded record fails loudly
			// rather than returning zero.
			if (_DB4Rec_ms == null)
			{
				throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
			}
			
		}

		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			// The deleted-version check runs before any buffer is created. A rejected write
			// therefore leaves the record unchanged.
			if (nDeleted != 0)
			{
				throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			}

			// After this check a buffer always exists, so the setter's following write has a
			// stream to use.
			if (_DB4Rec_ms == null)
			{
				SetEmpty();
			}
			
		}

		static sRtnSeAct()
		{
			// Each entry takes offset, length, initialiser, constant value, names, type and size.
			// Offsets must run contiguously from 0 to 97, and the order must match the _Index
			// constants and the accessor indexes.
			_DB4Rec_Flds = new DB4Fld[]{new
				DB4Fld(0, 4, 0, new
				Init(DB4.InitConstInt32BE), (object) 0, "locID", "locID",
				Type.GetType("System.Int32"), (short) 0, (short) 1, 4), new
				DB4Fld(4, 2, 0, new
				Init(DB4.InitConstInt16BE), (object) (short) 0,
				"extraID1", "extraID1", Type.GetType("System.Int16"), (short)
				0, (short) 1, 2), new
				DB4Fld(6, 2, 0, new
				Init(DB4.InitConstInt16BE), (object) (short) 54, "recType",
				"recType", Type.GetType("System.Int16"), (short) 0, (short) 1, 2), new
				DB4Fld(8, 8, 0, new Init(DB4.InitZero),
				 null, "date", "date", Type.GetType("System.Int64"), (short)
				0, (short) 1, 8), new
				DB4Fld(16, 4, 0, new Init(DB4.InitZero),
				 null, "rtnID", "rtnID", Type.GetType("System.Int32"), (short)
				0, (short) 1, 4), new
				DB4Fld(20, 4, 0, new
				Init(DB4.InitConstInt32BE), (object) 0,
				"extraID2", "extraID2", Type.GetType("System.Int32"), (short)
				0, (short) 1, 4), new
				DB4Fld(24, 8, 0, new Init(DB4.InitZero),
				 null, "dateTime", "dateTime", Type.GetType("System.Int64"),
				(short) 0, (short) 1, 8), new
				DB4Fld(32, 4, 0, new Init(DB4.InitZero),
				 null, "scaleEffectID", "scaleEffectID",
				Type.GetType("System.Int32"), (short) 0, (short) 1, 4), new
				DB4Fld(36, 4, 0, new
				Init(DB4.InitConstInt32BE), (object) 0,
				"extraID3", "extraID3", Type.GetType("System.Int32"), (short)
				0, (short) 1, 4), new
				DB4Fld(40, 4, 0, new
				Init(DB4.InitConstInt32BE), (object) 0,
				"extraID4", "extraID4", Type.GetType("System.Int32"), (short)
				0, (short) 1, 4), new
				DB4Fld(44, 4, 0, new Init(DB4.InitZero), null,
				 "userID", "userID", Type.GetType("System.Int32"), (short) 0,
				(short) 1, 4), new
				DB4Fld(48, 8, 0, new Init(DB4.InitZero),
				 null, "startTime", "startTime", Type.GetType("System.Int64"),
				(short) 0, (short) 1, 8), new
				DB4Fld(56, 8, 0, new Init(DB4.InitZero),
				 null, "endTime", "endTime", Type.GetType("System.Int64"),
				(short) 0, (short) 1, 8), new
				DB4Fld(64, 4, 0, new Init(DB4.InitZero),
				 null, "tgtLength", "tgtLength", Type.GetType("System.Int32"),
				(short) 0, (short) 1, 4), new
				DB4Fld(68, 4, 0, new Init(DB4.InitZero),
				 null, "startRevs", "startRevs", Type.GetType("System.Int32"),
				(short) 0, (short) 1, 4), new
				DB4Fld(72, 4, 0, new Init(DB4.InitZero), null,
				 "endRevs", "endRevs", Type.GetType("System.Int32"), (short)
				0, (short) 1, 4), new DB4Fld(76, 4, 0,
				new Init(DB4.InitZero), null, "startGross", "startGross",
				Type.GetType("System.Int32"), (short) 0, (short) 1, 4), new
				DB4Fld(80, 4, 0, new Init(DB4.InitZero), null,
				 "endGross", "endGross", Type.GetType("System.Int32"), (short)
				0, (short) 1, 4), new DB4Fld(84, 4, 0,
				new Init(DB4.InitZero), null, "mixerID", "mixerID",
				Type.GetType("System.Int32"), (short) 0, (short) 1, 4), new
				DB4Fld(88, 4, 0, new Init(DB4.InitZero),
				 null, "notUsedID", "notUsedID", Type.GetType("System.Int32"),
				(short) 0, (short) 1, 4), new DB4Fld(92, 2,
				0, new Init(DB4.InitZero), null, "version", "version",
				Type.GetType("System.Int16"), (short) 0, (short) 1, 2), new
				DB4Fld(94, 2, 0, new Init(DB4.InitZero),
				 null, "devicID", "devicID", Type.GetType("System.Int16"),
				(short) 0, (short) 1, 2), new DB4Fld(96, 1, 0,
				new Init(DB4.InitZero), null, "type", "type",
				Type.GetType("System.Byte"), (short) 0, (short) 1, 1), new
				DB4Fld(97, 1, 0, new Init(DB4.InitZero),
				 null, "deletedFlag", "deletedFlag", Type.GetType("System.Byte"),
				(short) 0, (short) 1, 1)};
		}

		/// <summary>
		/// These attributes describe the layout to tooling that reads the type's metadata. Their
		/// offsets, types and key numbers must agree with the table built in the static
		/// constructor.
		/// </summary>
		[DB4RecordPersistRecInfo(_DB4Rec_nKeyLth, _DB4Rec_nCurrVer, _DB4Rec_nKeyFlds, _DB4Rec_nExtraBytes
			, "sRtnSeAct", _DB4Rec_nFlds, _DB4Rec_bLegacy)]
		[DB4RecordPersistFldInfo(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.IntBE, 0, "locID", "locID", "System.Int32", "locID", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(4, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.ShortBE, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(6, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.ShortBE, 54, "recType", "recType", "System.Int16", "recType", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(8, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.LongBE, typeof(DB4RecordNullPlaceHolder), "date", "date", "System.Int64", "date", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(16, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.IntBE, typeof(DB4RecordNullPlaceHolder), "rtnID", "rtnID", "System.Int32", "rtnID", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(20, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.IntBE, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(24, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.LongBE, typeof(DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, 7, false, false, 6, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(32, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.IntBE, typeof(DB4RecordNullPlaceHolder), "scaleEffectID", "scaleEffectID", "System.Int32", "scaleEffectID", false, 8, false, false, 7, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(36, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.IntBE, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, 9, false, false, 8, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(40, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.IntBE, 0, "extraID4", "extraID4", "System.Int32", "extraID4", false, 10, false, false, 9, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(44, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, 0, false, false, 10, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(48, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Long, typeof(DB4RecordNullPlaceHolder), "startTime", "startTime", "System.Int64", "startTime", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(56, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Long, typeof(DB4RecordNullPlaceHolder), "endTime", "endTime", "System.Int64", "endTime", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(64, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "tgtLength", "tgtLength", "System.Int32", "tgtLength", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(68, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "startRevs", "startRevs", "System.Int32", "startRevs", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(72, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "endRevs", "endRevs", "System.Int32", "endRevs", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(76, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "startGross", "startGross", "System.Int32", "startGross", false, 0, false, false, 16, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(80, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "endGross", "endGross", "System.Int32", "endGross", false, 0, false, false, 17, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(84, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "mixerID", "mixerID", "System.Int32", "mixerID", false, 0, false, false, 18, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(88, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "notUsedID", "notUsedID", "System.Int32", "notUsedID", false, 0, false, false, 19, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(92, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Short, typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, 0, false, false, 20, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(94, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Short, typeof(DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, 0, false, false, 21, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(96, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "type", "type", "System.Byte", "type", false, 0, false, false, 22, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(97, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, 0, false, false, 23, "", "", "", "", "", "", 1)]
		private static DB4Fld[] _DB4Rec_Flds;

	}
}
