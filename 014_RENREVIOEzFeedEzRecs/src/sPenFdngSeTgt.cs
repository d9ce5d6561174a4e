/*
 * Maps one fixed-layout 71-byte binary record of 24 integer fields onto typed properties, reading
 * and writing each value through a MemoryStream with its reader and writer. A static field table,
 * _DB4Rec_Flds, gives every field's offset, width, init routine and constant value. The accessors
 * and the LANNOLOR.DB4CLR.DB4 helpers find each field's bytes through that table, using the _Index
 * constants. The first 11 fields, 44 bytes in all, form the key; five of them are constants served
 * from the table rather than the buffer. A buffer must exist before a buffer-backed getter runs:
 * SetByteArray, SetEmpty or Initialize supplies it, and a setter on an unloaded instance creates
 * an empty one through SetEmpty.
 */
namespace RENREVIO.EzFeed.EzRecs
{
	using System;
	using System.IO;
	using LANNOLOR.DB4CLR;

	/// <summary>
	/// Legacy=true here agrees with _DB4Rec_bLegacy, which the Legacy property reports.
	/// </summary>
	[DB4RecordAttribute(Legacy=true)]
	public class sPenFdngSeTgt : IDB4Record, ICloneable
	{
		/// <summary>
		/// None of the accessors reads these DB4RF fields. Their attributes describe type and key
		/// position, while values live in the record buffer at the offsets given in _DB4Rec_Flds.
		/// KeyFieldNumber gives the field's place in the 44-byte key.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.INT32BE, ConstValue=0,KeyFieldNumber=1)]
		private DB4RF _locID;
		/// <summary>
		/// extraID1 is a two-byte big-endian key field fixed at 0 by ConstValue; like locID it has
		/// a getter but no setter.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.INT16BE, ConstValue=0,KeyFieldNumber=2)]
		private DB4RF _extraID1;
		/// <summary>
		/// recType carries no attribute here. Its offset 6, width 2 and constant 34 come from entry
		/// 2 of _DB4Rec_Flds, and IsCorrectType tests the low byte of that value in a raw record.
		/// </summary>
		private DB4RF _recType;
		/// <summary>
		/// penID through mixerID are the writable key fields 4 to 8, each a four-byte big-endian
		/// integer at offsets 8, 12, 16, 20 and 24.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.INT32BE, KeyFieldNumber=4)]
		private DB4RF _penID;
		[DB4RecFldAttribute(DB4RecFldType.INT32BE, KeyFieldNumber=5)]
		private DB4RF _fdngID;
		[DB4RecFldAttribute(DB4RecFldType.INT32BE, KeyFieldNumber=6)]
		private DB4RF _subFdngID;
		[DB4RecFldAttribute(DB4RecFldType.INT32BE, KeyFieldNumber=7)]
		private DB4RF _scaleEffectID;
		[DB4RecFldAttribute(DB4RecFldType.INT32BE, KeyFieldNumber=8)]
		private DB4RF _mixerID;
		/// <summary>
		/// Constant 0 at offsets 28-31, between mixerID and dateTime in the key.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.INT32BE, ConstValue=0,KeyFieldNumber=9)]
		private DB4RF _extraID2;
		/// <summary>
		/// Eight-byte big-endian integer at offsets 32-39, key field 10; the accessors move it as a
		/// raw long with no date conversion.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.INT64BE, KeyFieldNumber=10)]
		private DB4RF _dateTime;
		/// <summary>
		/// Last key field, at offsets 40-43; its end at 44 is the key length _DB4Rec_nKeyLth.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.INT32BE, ConstValue=0,KeyFieldNumber=11)]
		private DB4RF _extraID3;
		/// <summary>
		/// First non-key field, at offset 44. From here on the field types carry no BE suffix, and
		/// the accessors use GetInt, GetShort and GetByte instead of the big-endian helpers.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.INT32)]
		private DB4RF _userID;
		[DB4RecFldAttribute(DB4RecFldType.INT32)]
		private DB4RF _length;
		[DB4RecFldAttribute(DB4RecFldType.INT32)]
		private DB4RF _extra4;
		[DB4RecFldAttribute(DB4RecFldType.INT32)]
		private DB4RF _extra5;
		/// <summary>
		/// version and devicID are two-byte fields at offsets 60 and 62. This version is stored
		/// data, separate from the layout version in _DB4Rec_nCurrVer and RecVer.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.INT16)]
		private DB4RF _version;
		[DB4RecFldAttribute(DB4RecFldType.INT16)]
		private DB4RF _devicID;
		/// <summary>
		/// onOff begins a run of seven one-byte fields at offsets 64 to 70.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.INT8)]
		private DB4RF _onOff;
		[DB4RecFldAttribute(DB4RecFldType.INT8)]
		private DB4RF _autoAdvance;
		[DB4RecFldAttribute(DB4RecFldType.INT8)]
		private DB4RF _overridable;
		[DB4RecFldAttribute(DB4RecFldType.INT8)]
		private DB4RF _lenType;
		[DB4RecFldAttribute(DB4RecFldType.INT8)]
		private DB4RF _extra1;
		[DB4RecFldAttribute(DB4RecFldType.INT8)]
		private DB4RF _extra2;
		/// <summary>
		/// Final byte of the record, at offset 70, so the record ends at 71, the value of
		/// _DB4Rec_nDefRecLth.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.INT8)]
		private DB4RF _deletedFlag;		

		/// <summary>
		/// Layout version 1. RecDefVer reports it and GetByteArray passes it on. SetByteArray and
		/// SetByteArrayNxt pass a literal 1 as the latest version, so a version change must update
		/// those calls too.
		/// </summary>
		private const short _DB4Rec_nCurrVer = 1;
		/// <summary>
		/// 44 = 4+2+2+4+4+4+4+4+4+8+4, the widths of the first 11 fields at offsets 0-43;
		/// RetrieveKey and GetByteArray pass it to the library.
		/// </summary>
		private const short _DB4Rec_nKeyLth = 44;
		/// <summary>
		/// Count of leading key fields, indices 0-10; InitKey passes it along with the field table.
		/// </summary>
		private const short _DB4Rec_nKeyFlds = 11;
		/// <summary>
		/// Equals the 24 entries in _DB4Rec_Flds and the 24 values the ItemArray getter returns.
		/// </summary>
		private const short _DB4Rec_nFlds = 24;
		/// <summary>
		/// No bit fields; InitBitFldState, ResetBitFldState and InitUnusedBitFlds have empty bodies
		/// to match.
		/// </summary>
		private const short _DB4Rec_nBitFlds = 0;
		/// <summary>
		/// Added to the library's computed record length when WorkBuffer allocates its spare
		/// buffer; ExtraBytes reports it.
		/// </summary>
		private const short _DB4Rec_nExtraBytes = 50;
		/// <summary>
		/// 71 = deletedFlag's offset 70 plus its one-byte width. RecordLth reports this fixed
		/// value, while _DB4Rec_nRecLth holds the length passed in with a loaded buffer.
		/// </summary>
		private const short _DB4Rec_nDefRecLth = 71;
		/// <summary>
		/// Type name reported by RecordType; it equals the class name.
		/// </summary>
		private const string _DB4Rec_strRecType = "sPenFdngSeTgt";
		private const bool _DB4Rec_bLegacy = true;
		/// <summary>
		/// _DB4Rec_ms, _DB4Rec_br and _DB4Rec_bw are replaced together by SetByteArray, SetEmpty
		/// and Initialize through ref parameters. Every field getter and setter passes them to the
		/// DB4 helpers, and a null _DB4Rec_ms marks an instance with no record loaded.
		/// </summary>
		private MemoryStream _DB4Rec_ms;
		private BinaryReader _DB4Rec_br;
		private BinaryWriter _DB4Rec_bw;
		/// <summary>
		/// Version of the loaded record as left by the library during SetByteArray; it is 0 on a
		/// fresh instance. RecVer exposes it and Clone copies it.
		/// </summary>
		private short _DB4Rec_nVerN;
		/// <summary>
		/// Buffer holding the record bytes. SetEmpty and Initialize assign it from their return
		/// values, SetByteArray receives it by ref, and RetrieveKey and ByteArray read it.
		/// </summary>
		private byte [] _DB4Rec_baDataRecord;
		/// <summary>
		/// Length supplied to SetByteArray, passed by ref so the library may adjust it;
		/// GetByteArray hands it back out.
		/// </summary>
		private short _DB4Rec_nRecLth;
		/// <summary>
		/// Spare buffer created on the first read of WorkBuffer and kept for the life of the
		/// instance; Clone does not carry it over.
		/// </summary>
		private byte [] _DB4Rec_baWorkBuffer;
		/// <summary>
		/// Stream, reader and writer over _DB4Rec_baWorkBuffer, created together with it and passed
		/// by SetByteArrayNxt. They stay null until WorkBuffer is first read.
		/// </summary>
		private MemoryStream _DB4Rec_ms_prealloc;
		private BinaryReader _DB4Rec_br_prealloc;
		private BinaryWriter _DB4Rec_bw_prealloc;
		/// <summary>
		/// Each _Index constant is a position in _DB4Rec_Flds and in the ItemArray arrays.
		/// Inserting or reordering a field requires renumbering all of these along with the table
		/// entries.
		/// </summary>
		private const short _DB4Rec_locID_Index = 0;
		private const short _DB4Rec_extraID1_Index = 1;
		private const short _DB4Rec_recType_Index = 2;
		private const short _DB4Rec_penID_Index = 3;
		private const short _DB4Rec_fdngID_Index = 4;
		private const short _DB4Rec_subFdngID_Index = 5;
		private const short _DB4Rec_scaleEffectID_Index = 6;
		private const short _DB4Rec_mixerID_Index = 7;
		private const short _DB4Rec_extraID2_Index = 8;
		private const short _DB4Rec_dateTime_Index = 9;
		private const short _DB4Rec_extraID3_Index = 10;
		/// <summary>
		/// Indices 0-10 are the key fields, matching _DB4Rec_nKeyFlds = 11; userID at 11 is the
		/// first data field.
		/// </summary>
		private const short _DB4Rec_userID_Index = 11;
		private const short _DB4Rec_length_Index = 12;
		private const short _DB4Rec_extra4_Index = 13;
		private const short _DB4Rec_extra5_Index = 14;
		private const short _DB4Rec_version_Index = 15;
		private const short _DB4Rec_devicID_Index = 16;
		private const short _DB4Rec_onOff_Index = 17;
		private const short _DB4Rec_autoAdvance_Index = 18;
		private const short _DB4Rec_overridable_Index = 19;
		private const short _DB4Rec_lenType_Index = 20;
		private const short _DB4Rec_extra1_Index = 21;
		private const short _DB4Rec_extra2_Index = 22;
		/// <summary>
		/// Highest index, 23, one less than the 24 fields.
		/// </summary>
		private const short _DB4Rec_deletedFlag_Index = 23;

		/// <summary>
		/// Tests a raw record before it is loaded by looking at byte 7 alone. recType is a
		/// big-endian Int16 at offsets 6-7, so its value 34 is stored as 0 then 34 and the low byte
		/// lands at index 7. An array shorter than 8 bytes throws IndexOutOfRangeException, and a
		/// null array throws NullReferenceException.
		/// </summary>
		public bool IsCorrectType(byte[] aRec)
		{
			// Example: a record whose bytes 6 and 7 are 0x00 and 0x22 returns true; byte 6 is not
			// compared, so 0x01 0x22 also returns true.
			if (aRec[7] == 34 /* Record Type */)
				return true;
			else
				return false;
		}

		/// <summary>
		/// Hook from the record interface; it does nothing for this record.
		/// </summary>
		public void PostRead()
		{
		}

		
		
		/// <summary>
		/// Length of Field locID
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int locID__Length
		{
			get
			{
				// Width in bytes; it matches the length in entry 0 of _DB4Rec_Flds and the
				// four-byte INT32BE type.
				return
					4; 
			}
		}
		/// <summary>
		/// Repititions of Field locID
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int locID__Reps
		{
			get
			{
				// Every field of this record reports one repetition, so no field is an array.
				return
					1; 
			}
		}
		/// <summary>
		/// Offset of Field locID
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int locID__RecordOffset
		{
			get
			{
				// Fixed copy of the offset in entry 0 of _DB4Rec_Flds. The locID getter reads the
				// table, not this value, so both must change together.
				return
					0;
			}
		}
		/// <summary>
		/// Is constant Field locID
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public bool locID__IsConstant
		{
			get
			{
				// True for locID, extraID1, recType, extraID2 and extraID3, the five fields whose
				// getters read oConstData and which have no setter.
				return
					true;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public System.Type locID__Type
		{
			get
			{
				// Looked up by name on every call; the name must match the type the locID getter
				// returns.
				return System.Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// Get for field locID
		/// </summary>
		[DB4RecordFieldAttribute()] 
		[DB4RecordToolGendPropAttribute()] 
		public int locID
		{
			get
			{
				// Served from the static table's boxed constant, so it works with no buffer loaded
				// and ignores the bytes at offsets 0-3. The cast is an unboxing and succeeds only
				// while the table boxes an Int32.
				return (int)_DB4Rec_Flds[_DB4Rec_locID_Index].oConstData; 
			}
						
		}

		/// <summary>Length of Field extraID1</summary>
		[DB4RecordToolGendPropAttribute()]
		public int extraID1__Length
		{
			get
			{
				return
					2; 
			}
		}
		/// <summary>Repititions of Field extraID1</summary>
		[DB4RecordToolGendPropAttribute()]
		public int extraID1__Reps
		{
			get
			{
				return
					1; 
			}
		}
		/// <summary>Offset of Field extraID1</summary>
		[DB4RecordToolGendPropAttribute()]
		public int extraID1__RecordOffset
		{
			get
			{
				// Sits right after the four bytes of locID.
				return
					4;
			}
		}
		/// <summary>Is constant Field extraID1</summary>
		[DB4RecordToolGendPropAttribute()]
		public bool extraID1__IsConstant
		{
			get
			{
				return
					true;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public System.Type extraID1__Type
		{
			get
			{
				return System.Type.GetType("System.Int16");
			}
		}
		/// <summary>Get for field extraID1</summary>
		[DB4RecordFieldAttribute()] 
		[DB4RecordToolGendPropAttribute()] 
		public short extraID1
		{
			get
			{
				// Unboxes the table's (Int16) 0; if the table boxed a plain int 0 here, this cast
				// would throw InvalidCastException.
				return (short)_DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData; 
			}
						
		}

		/// <summary>Length of Field recType</summary>
		[DB4RecordToolGendPropAttribute()]
		public int recType__Length
		{
			get
			{
				return
					2; 
			}
		}
		/// <summary>Repititions of Field recType</summary>
		[DB4RecordToolGendPropAttribute()]
		public int recType__Reps
		{
			get
			{
				return
					1; 
			}
		}
		/// <summary>Offset of Field recType</summary>
		[DB4RecordToolGendPropAttribute()]
		public int recType__RecordOffset
		{
			get
			{
				// Offset 6 with width 2 puts the low byte at index 7, the byte IsCorrectType
				// checks.
				return
					6;
			}
		}
		/// <summary>Is constant Field recType</summary>
		[DB4RecordToolGendPropAttribute()]
		public bool recType__IsConstant
		{
			get
			{
				return
					true;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public System.Type recType__Type
		{
			get
			{
				return System.Type.GetType("System.Int16");
			}
		}
		/// <summary>Get for field recType</summary>
		[DB4RecordFieldAttribute()] 
		[DB4RecordToolGendPropAttribute()] 
		public short recType
		{
			get
			{
				// Returns 34 from the table, not from the buffer; the buffer's own bytes are
				// examined by IsCorrectType.
				return (short)_DB4Rec_Flds[_DB4Rec_recType_Index].oConstData; 
			}
						
		}

		/// <summary>Length of Field penID</summary>
		[DB4RecordToolGendPropAttribute()]
		public int penID__Length
		{
			get
			{
				return
					4; 
			}
		}
		/// <summary>Repititions of Field penID</summary>
		[DB4RecordToolGendPropAttribute()]
		public int penID__Reps
		{
			get
			{
				return
					1; 
			}
		}
		/// <summary>Offset of Field penID</summary>
		[DB4RecordToolGendPropAttribute()]
		public int penID__RecordOffset
		{
			get
			{
				return
					8;
			}
		}
		/// <summary>Is constant Field penID</summary>
		[DB4RecordToolGendPropAttribute()]
		public bool penID__IsConstant
		{
			get
			{
				// Not constant: the value lives in the buffer and has both a getter and a setter.
				return
					false;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public System.Type penID__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		/// <summary>Get/Set for field penID</summary>
		[DB4RecordFieldAttribute()] 
		[DB4RecordToolGendPropAttribute()] 
		public int penID
		{
			get
			{				
				// Throws DB4Exception with the GetNullRec message when no record buffer exists;
				// the getters do not create one.
				_DB4Rec_ChkNullGets();	
				// Reads four bytes big-endian at table offset 8 through the shared stream and
				// reader.
				return LANNOLOR.DB4CLR.DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_penID_Index].nOffset,
					_DB4Rec_ms,
					_DB4Rec_br); 				
			}
			
			set
			{				
				// Checks the field's nDeletedVerN first, so a rejected write throws before any
				// empty record is created; on a fresh instance this call builds one through
				// SetEmpty.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_penID_Index].nDeletedVerN);
				// Writes the value big-endian at offset 8 through the shared writer.
				LANNOLOR.DB4CLR.DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_penID_Index].nOffset, 
					_DB4Rec_ms,
					_DB4Rec_bw,
					value);
			}
		}

		/// <summary>Length of Field fdngID</summary>
		[DB4RecordToolGendPropAttribute()]
		public int fdngID__Length
		{
			get
			{
				return
					4; 
			}
		}
		/// <summary>Repititions of Field fdngID</summary>
		[DB4RecordToolGendPropAttribute()]
		public int fdngID__Reps
		{
			get
			{
				return
					1; 
			}
		}
		/// <summary>Offset of Field fdngID</summary>
		[DB4RecordToolGendPropAttribute()]
		public int fdngID__RecordOffset
		{
			get
			{
				// fdngID follows penID directly, at offsets 12-15.
				return
					12;
			}
		}
		/// <summary>Is constant Field fdngID</summary>
		[DB4RecordToolGendPropAttribute()]
		public bool fdngID__IsConstant
		{
			get
			{
				return
					false;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public System.Type fdngID__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		/// <summary>Get/Set for field fdngID</summary>
		[DB4RecordFieldAttribute()] 
		[DB4RecordToolGendPropAttribute()] 
		public int fdngID
		{
			get
			{				
				// Same null-buffer guard as every buffer-backed getter.
				_DB4Rec_ChkNullGets();	
				// Big-endian read at offset 12.
				return LANNOLOR.DB4CLR.DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_fdngID_Index].nOffset,
					_DB4Rec_ms,
					_DB4Rec_br); 				
			}
			
			set
			{				
				// Deleted-field check, then a lazy SetEmpty, as in the penID setter.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_fdngID_Index].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_fdngID_Index].nOffset, 
					_DB4Rec_ms,
					_DB4Rec_bw,
					value);
			}
		}

		/// <summary>Length of Field subFdngID</summary>
		[DB4RecordToolGendPropAttribute()]
		public int subFdngID__Length
		{
			get
			{
				return
					4; 
			}
		}
		/// <summary>Repititions of Field subFdngID</summary>
		[DB4RecordToolGendPropAttribute()]
		public int subFdngID__Reps
		{
			get
			{
				return
					1; 
			}
		}
		/// <summary>Offset of Field subFdngID</summary>
		[DB4RecordToolGendPropAttribute()]
		public int subFdngID__RecordOffset
		{
			get
			{
				return
					16;
			}
		}
		/// <summary>Is constant Field subFdngID</summary>
		[DB4RecordToolGendPropAttribute()]
		public bool subFdngID__IsConstant
		{
			get
			{
				return
					false;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public System.Type subFdngID__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		/// <summary>Get/Set for field subFdngID</summary>
		[DB4RecordFieldAttribute()] 
		[DB4RecordToolGendPropAttribute()] 
		public int subFdngID
		{
			get
			{				
				_DB4Rec_ChkNullGets();	
				// Big-endian read at offsets 16-19.
				return LANNOLOR.DB4CLR.DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_subFdngID_Index].nOffset,
					_DB4Rec_ms,
					_DB4Rec_br); 				
			}
			
			set
			{				
				// Same guard as the other setters; the write follows at offset 16.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_subFdngID_Index].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_subFdngID_Index].nOffset, 
					_DB4Rec_ms,
					_DB4Rec_bw,
					value);
			}
		}

		/// <summary>Length of Field scaleEffectID</summary>
		[DB4RecordToolGendPropAttribute()]
		public int scaleEffectID__Length
		{
			get
			{
				return
					4; 
			}
		}
		/// <summary>Repititions of Field scaleEffectID</summary>
		[DB4RecordToolGendPropAttribute()]
		public int scaleEffectID__Reps
		{
			get
			{
				return
					1; 
			}
		}
		/// <summary>Offset of Field scaleEffectID</summary>
		[DB4RecordToolGendPropAttribute()]
		public int scaleEffectID__RecordOffset
		{
			get
			{
				return
					20;
			}
		}
		/// <summary>Is constant Field scaleEffectID</summary>
		[DB4RecordToolGendPropAttribute()]
		public bool scaleEffectID__IsConstant
		{
			get
			{
				return
					false;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public System.Type scaleEffectID__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		/// <summary>Get/Set for field scaleEffectID</summary>
		[DB4RecordFieldAttribute()] 
		[DB4RecordToolGendPropAttribute()] 
		public int scaleEffectID
		{
			get
			{				
				_DB4Rec_ChkNullGets();	
				// Big-endian read at offsets 20-23.
				return LANNOLOR.DB4CLR.DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_scaleEffectID_Index].nOffset,
					_DB4Rec_ms,
					_DB4Rec_br); 				
			}
			
			set
			{				
				// Guarded write at offset 20.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_scaleEffectID_Index].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_scaleEffectID_Index].nOffset, 
					_DB4Rec_ms,
					_DB4Rec_bw,
					value);
			}
		}

		/// <summary>Length of Field mixerID</summary>
		[DB4RecordToolGendPropAttribute()]
		public int mixerID__Length
		{
			get
			{
				return
					4; 
			}
		}
		/// <summary>Repititions of Field mixerID</summary>
		[DB4RecordToolGendPropAttribute()]
		public int mixerID__Reps
		{
			get
			{
				return
					1; 
			}
		}
		/// <summary>Offset of Field mixerID</summary>
		[DB4RecordToolGendPropAttribute()]
		public int mixerID__RecordOffset
		{
			get
			{
				return
					24;
			}
		}
		/// <summary>Is constant Field mixerID</summary>
		[DB4RecordToolGendPropAttribute()]
		public bool mixerID__IsConstant
		{
			get
			{
				return
					false;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public System.Type mixerID__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		/// <summary>Get/Set for field mixerID</summary>
		[DB4RecordFieldAttribute()] 
		[DB4RecordToolGendPropAttribute()] 
		public int mixerID
		{
			get
			{				
				_DB4Rec_ChkNullGets();	
				// Big-endian read at offsets 24-27, the last writable four-byte key field.
				return LANNOLOR.DB4CLR.DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_mixerID_Index].nOffset,
					_DB4Rec_ms,
					_DB4Rec_br); 				
			}
			
			set
			{				
				// Guarded write at offset 24.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_mixerID_Index].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_mixerID_Index].nOffset, 
					_DB4Rec_ms,
					_DB4Rec_bw,
					value);
			}
		}

		/// <summary>Length of Field extraID2</summary>
		[DB4RecordToolGendPropAttribute()]
		public int extraID2__Length
		{
			get
			{
				return
					4; 
			}
		}
		/// <summary>Repititions of Field extraID2</summary>
		[DB4RecordToolGendPropAttribute()]
		public int extraID2__Reps
		{
			get
			{
				return
					1; 
			}
		}
		/// <summary>Offset of Field extraID2</summary>
		[DB4RecordToolGendPropAttribute()]
		public int extraID2__RecordOffset
		{
			get
			{
				// Offsets 28-31, between mixerID and dateTime.
				return
					28;
			}
		}
		/// <summary>Is constant Field extraID2</summary>
		[DB4RecordToolGendPropAttribute()]
		public bool extraID2__IsConstant
		{
			get
			{
				return
					true;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public System.Type extraID2__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		/// <summary>Get for field extraID2</summary>
		[DB4RecordFieldAttribute()] 
		[DB4RecordToolGendPropAttribute()] 
		public int extraID2
		{
			get
			{
				// Constant 0 from the table; no buffer needed.
				return (int)_DB4Rec_Flds[_DB4Rec_extraID2_Index].oConstData; 
			}
						
		}

		/// <summary>Length of Field dateTime</summary>
		[DB4RecordToolGendPropAttribute()]
		public int dateTime__Length
		{
			get
			{
				// The only eight-byte field; the key's widths sum to 44 only with this 8 counted.
				return
					8; 
			}
		}
		/// <summary>Repititions of Field dateTime</summary>
		[DB4RecordToolGendPropAttribute()]
		public int dateTime__Reps
		{
			get
			{
				return
					1; 
			}
		}
		/// <summary>Offset of Field dateTime</summary>
		[DB4RecordToolGendPropAttribute()]
		public int dateTime__RecordOffset
		{
			get
			{
				return
					32;
			}
		}
		/// <summary>Is constant Field dateTime</summary>
		[DB4RecordToolGendPropAttribute()]
		public bool dateTime__IsConstant
		{
			get
			{
				return
					false;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public System.Type dateTime__Type
		{
			get
			{
				return System.Type.GetType("System.Int64");
			}
		}
		/// <summary>Get/Set for field dateTime</summary>
		[DB4RecordFieldAttribute()] 
		[DB4RecordToolGendPropAttribute()] 
		public long dateTime
		{
			get
			{				
				_DB4Rec_ChkNullGets();	
				// Reads the eight bytes at offset 32 with GetLongBE, the long counterpart of the
				// key fields' GetIntBE.
				return LANNOLOR.DB4CLR.DB4.GetLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset,
					_DB4Rec_ms,
					_DB4Rec_br); 				
			}
			
			set
			{				
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nDeletedVerN);
				// Writes with PutLongBE after the usual guard.
				LANNOLOR.DB4CLR.DB4.PutLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, 
					_DB4Rec_ms,
					_DB4Rec_bw,
					value);
			}
		}

		/// <summary>Length of Field extraID3</summary>
		[DB4RecordToolGendPropAttribute()]
		public int extraID3__Length
		{
			get
			{
				return
					4; 
			}
		}
		/// <summary>Repititions of Field extraID3</summary>
		[DB4RecordToolGendPropAttribute()]
		public int extraID3__Reps
		{
			get
			{
				return
					1; 
			}
		}
		/// <summary>Offset of Field extraID3</summary>
		[DB4RecordToolGendPropAttribute()]
		public int extraID3__RecordOffset
		{
			get
			{
				// Offsets 40-43, ending the key at 44.
				return
					40;
			}
		}
		/// <summary>Is constant Field extraID3</summary>
		[DB4RecordToolGendPropAttribute()]
		public bool extraID3__IsConstant
		{
			get
			{
				return
					true;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public System.Type extraID3__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		/// <summary>Get for field extraID3</summary>
		[DB4RecordFieldAttribute()] 
		[DB4RecordToolGendPropAttribute()] 
		public int extraID3
		{
			get
			{
				// Constant 0 from the table; no setter exists.
				return (int)_DB4Rec_Flds[_DB4Rec_extraID3_Index].oConstData; 
			}
						
		}

		/// <summary>Length of Field userID</summary>
		[DB4RecordToolGendPropAttribute()]
		public int userID__Length
		{
			get
			{
				return
					4; 
			}
		}
		/// <summary>Repititions of Field userID</summary>
		[DB4RecordToolGendPropAttribute()]
		public int userID__Reps
		{
			get
			{
				return
					1; 
			}
		}
		/// <summary>Offset of Field userID</summary>
		[DB4RecordToolGendPropAttribute()]
		public int userID__RecordOffset
		{
			get
			{
				// Starts right where the 44-byte key ends.
				return
					44;
			}
		}
		/// <summary>Is constant Field userID</summary>
		[DB4RecordToolGendPropAttribute()]
		public bool userID__IsConstant
		{
			get
			{
				return
					false;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public System.Type userID__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		/// <summary>Get/Set for field userID</summary>
		[DB4RecordFieldAttribute()] 
		[DB4RecordToolGendPropAttribute()] 
		public int userID
		{
			get
			{				
				_DB4Rec_ChkNullGets();	
				// Uses GetInt rather than the GetIntBE used by key fields, matching the INT32 type
				// in its attribute.
				return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset,
					_DB4Rec_ms,
					_DB4Rec_br); 				
			}
			
			set
			{				
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_userID_Index].nDeletedVerN);
				// Written with PutInt, the non-BE counterpart.
				LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, 
					_DB4Rec_ms,
					_DB4Rec_bw,
					value);
			}
		}

		/// <summary>Length of Field length</summary>
		[DB4RecordToolGendPropAttribute()]
		public int length__Length
		{
			get
			{
				return
					4; 
			}
		}
		/// <summary>Repititions of Field length</summary>
		[DB4RecordToolGendPropAttribute()]
		public int length__Reps
		{
			get
			{
				return
					1; 
			}
		}
		/// <summary>Offset of Field length</summary>
		[DB4RecordToolGendPropAttribute()]
		public int length__RecordOffset
		{
			get
			{
				return
					48;
			}
		}
		/// <summary>Is constant Field length</summary>
		[DB4RecordToolGendPropAttribute()]
		public bool length__IsConstant
		{
			get
			{
				return
					false;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public System.Type length__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		/// <summary>Get/Set for field length</summary>
		[DB4RecordFieldAttribute()] 
		[DB4RecordToolGendPropAttribute()] 
		public int length
		{
			get
			{				
				_DB4Rec_ChkNullGets();	
				// Reads offsets 48-51 with GetInt; this stored field is separate from
				// _DB4Rec_nRecLth and RecordLth.
				return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[_DB4Rec_length_Index].nOffset,
					_DB4Rec_ms,
					_DB4Rec_br); 				
			}
			
			set
			{				
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_length_Index].nDeletedVerN);
				// Guarded write at offsets 48-51.
				LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[_DB4Rec_length_Index].nOffset, 
					_DB4Rec_ms,
					_DB4Rec_bw,
					value);
			}
		}

		/// <summary>Length of Field extra4</summary>
		[DB4RecordToolGendPropAttribute()]
		public int extra4__Length
		{
			get
			{
				return
					4; 
			}
		}
		/// <summary>Repititions of Field extra4</summary>
		[DB4RecordToolGendPropAttribute()]
		public int extra4__Reps
		{
			get
			{
				return
					1; 
			}
		}
		/// <summary>Offset of Field extra4</summary>
		[DB4RecordToolGendPropAttribute()]
		public int extra4__RecordOffset
		{
			get
			{
				return
					52;
			}
		}
		/// <summary>Is constant Field extra4</summary>
		[DB4RecordToolGendPropAttribute()]
		public bool extra4__IsConstant
		{
			get
			{
				return
					false;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public System.Type extra4__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		/// <summary>Get/Set for field extra4</summary>
		[DB4RecordFieldAttribute()] 
		[DB4RecordToolGendPropAttribute()] 
		public int extra4
		{
			get
			{				
				_DB4Rec_ChkNullGets();	
				// Reads offsets 52-55.
				return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[_DB4Rec_extra4_Index].nOffset,
					_DB4Rec_ms,
					_DB4Rec_br); 				
			}
			
			set
			{				
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_extra4_Index].nDeletedVerN);
				// Guarded write at offset 52.
				LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[_DB4Rec_extra4_Index].nOffset, 
					_DB4Rec_ms,
					_DB4Rec_bw,
					value);
			}
		}

		/// <summary>Length of Field extra5</summary>
		[DB4RecordToolGendPropAttribute()]
		public int extra5__Length
		{
			get
			{
				return
					4; 
			}
		}
		/// <summary>Repititions of Field extra5</summary>
		[DB4RecordToolGendPropAttribute()]
		public int extra5__Reps
		{
			get
			{
				return
					1; 
			}
		}
		/// <summary>Offset of Field extra5</summary>
		[DB4RecordToolGendPropAttribute()]
		public int extra5__RecordOffset
		{
			get
			{
				return
					56;
			}
		}
		/// <summary>Is constant Field extra5</summary>
		[DB4RecordToolGendPropAttribute()]
		public bool extra5__IsConstant
		{
			get
			{
				return
					false;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public System.Type extra5__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		/// <summary>Get/Set for field extra5</summary>
		[DB4RecordFieldAttribute()] 
		[DB4RecordToolGendPropAttribute()] 
		public int extra5
		{
			get
			{				
				_DB4Rec_ChkNullGets();	
				// Reads offsets 56-59.
				return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[_DB4Rec_extra5_Index].nOffset,
					_DB4Rec_ms,
					_DB4Rec_br); 				
			}
			
			set
			{				
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_extra5_Index].nDeletedVerN);
				// Guarded write at offset 56.
				LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[_DB4Rec_extra5_Index].nOffset, 
					_DB4Rec_ms,
					_DB4Rec_bw,
					value);
			}
		}

		/// <summary>Length of Field version</summary>
		[DB4RecordToolGendPropAttribute()]
		public int version__Length
		{
			get
			{
				// Two bytes, read with GetShort.
				return
					2; 
			}
		}
		/// <summary>Repititions of Field version</summary>
		[DB4RecordToolGendPropAttribute()]
		public int version__Reps
		{
			get
			{
				return
					1; 
			}
		}
		/// <summary>Offset of Field version</summary>
		[DB4RecordToolGendPropAttribute()]
		public int version__RecordOffset
		{
			get
			{
				return
					60;
			}
		}
		/// <summary>Is constant Field version</summary>
		[DB4RecordToolGendPropAttribute()]
		public bool version__IsConstant
		{
			get
			{
				return
					false;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public System.Type version__Type
		{
			get
			{
				return System.Type.GetType("System.Int16");
			}
		}
		/// <summary>Get/Set for field version</summary>
		[DB4RecordFieldAttribute()] 
		[DB4RecordToolGendPropAttribute()] 
		public short version
		{
			get
			{				
				_DB4Rec_ChkNullGets();	
				// Reads offsets 60-61; separate from RecVer, the library-assigned layout version.
				return LANNOLOR.DB4CLR.DB4.GetShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset,
					_DB4Rec_ms,
					_DB4Rec_br); 				
			}
			
			set
			{				
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_version_Index].nDeletedVerN);
				// Guarded write at offsets 60-61.
				LANNOLOR.DB4CLR.DB4.PutShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, 
					_DB4Rec_ms,
					_DB4Rec_bw,
					value);
			}
		}

		/// <summary>Length of Field devicID</summary>
		[DB4RecordToolGendPropAttribute()]
		public int devicID__Length
		{
			get
			{
				return
					2; 
			}
		}
		/// <summary>Repititions of Field devicID</summary>
		[DB4RecordToolGendPropAttribute()]
		public int devicID__Reps
		{
			get
			{
				return
					1; 
			}
		}
		/// <summary>Offset of Field devicID</summary>
		[DB4RecordToolGendPropAttribute()]
		public int devicID__RecordOffset
		{
			get
			{
				return
					62;
			}
		}
		/// <summary>Is constant Field devicID</summary>
		[DB4RecordToolGendPropAttribute()]
		public bool devicID__IsConstant
		{
			get
			{
				return
					false;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public System.Type devicID__Type
		{
			get
			{
				return System.Type.GetType("System.Int16");
			}
		}
		/// <summary>Get/Set for field devicID</summary>
		[DB4RecordFieldAttribute()] 
		[DB4RecordToolGendPropAttribute()] 
		public short devicID
		{
			get
			{				
				_DB4Rec_ChkNullGets();	
				// Reads offsets 62-63.
				return LANNOLOR.DB4CLR.DB4.GetShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset,
					_DB4Rec_ms,
					_DB4Rec_br); 				
			}
			
			set
			{				
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_devicID_Index].nDeletedVerN);
				// Guarded write at offset 62.
				LANNOLOR.DB4CLR.DB4.PutShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, 
					_DB4Rec_ms,
					_DB4Rec_bw,
					value);
			}
		}

		/// <summary>Length of Field onOff</summary>
		[DB4RecordToolGendPropAttribute()]
		public int onOff__Length
		{
			get
			{
				return
					1; 
			}
		}
		/// <summary>Repititions of Field onOff</summary>
		[DB4RecordToolGendPropAttribute()]
		public int onOff__Reps
		{
			get
			{
				return
					1; 
			}
		}
		/// <summary>Offset of Field onOff</summary>
		[DB4RecordToolGendPropAttribute()]
		public int onOff__RecordOffset
		{
			get
			{
				// First of the one-byte fields.
				return
					64;
			}
		}
		/// <summary>Is constant Field onOff</summary>
		[DB4RecordToolGendPropAttribute()]
		public bool onOff__IsConstant
		{
			get
			{
				return
					false;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public System.Type onOff__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}
		/// <summary>Get/Set for field onOff</summary>
		[DB4RecordFieldAttribute()] 
		[DB4RecordToolGendPropAttribute()] 
		public byte onOff
		{
			get
			{				
				_DB4Rec_ChkNullGets();	
				// Single byte at offset 64, read through GetByte.
				return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[_DB4Rec_onOff_Index].nOffset,
					_DB4Rec_ms,
					_DB4Rec_br); 				
			}
			
			set
			{				
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_onOff_Index].nDeletedVerN);
				// Guarded single-byte write at offset 64.
				LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[_DB4Rec_onOff_Index].nOffset, 
					_DB4Rec_ms,
					_DB4Rec_bw,
					value);
			}
		}

		/// <summary>Length of Field autoAdvance</summary>
		[DB4RecordToolGendPropAttribute()]
		public int autoAdvance__Length
		{
			get
			{
				return
					1; 
			}
		}
		/// <summary>Repititions of Field autoAdvance</summary>
		[DB4RecordToolGendPropAttribute()]
		public int autoAdvance__Reps
		{
			get
			{
				return
					1; 
			}
		}
		/// <summary>Offset of Field autoAdvance</summary>
		[DB4RecordToolGendPropAttribute()]
		public int autoAdvance__RecordOffset
		{
			get
			{
				return
					65;
			}
		}
		/// <summary>Is constant Field autoAdvance</summary>
		[DB4RecordToolGendPropAttribute()]
		public bool autoAdvance__IsConstant
		{
			get
			{
				return
					false;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public System.Type autoAdvance__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}
		/// <summary>Get/Set for field autoAdvance</summary>
		[DB4RecordFieldAttribute()] 
		[DB4RecordToolGendPropAttribute()] 
		public byte autoAdvance
		{
			get
			{				
				_DB4Rec_ChkNullGets();	
				// Byte at offset 65.
				return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[_DB4Rec_autoAdvance_Index].nOffset,
					_DB4Rec_ms,
					_DB4Rec_br); 				
			}
			
			set
			{				
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_autoAdvance_Index].nDeletedVerN);
				// Guarded write at offset 65.
				LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[_DB4Rec_autoAdvance_Index].nOffset, 
					_DB4Rec_ms,
					_DB4Rec_bw,
					value);
			}
		}

		/// <summary>Length of Field overridable</summary>
		[DB4RecordToolGendPropAttribute()]
		public int overridable__Length
		{
			get
			{
				return
					1; 
			}
		}
		/// <summary>Repititions of Field overridable</summary>
		[DB4RecordToolGendPropAttribute()]
		public int overridable__Reps
		{
			get
			{
				return
					1; 
			}
		}
		/// <summary>Offset of Field overridable</summary>
		[DB4RecordToolGendPropAttribute()]
		public int overridable__RecordOffset
		{
			get
			{
				return
					66;
			}
		}
		/// <summary>Is constant Field overridable</summary>
		[DB4RecordToolGendPropAttribute()]
		public bool overridable__IsConstant
		{
			get
			{
				return
					false;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public System.Type overridable__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}
		/// <summary>Get/Set for field overridable</summary>
		[DB4RecordFieldAttribute()] 
		[DB4RecordToolGendPropAttribute()] 
		public byte overridable
		{
			get
			{				
				_DB4Rec_ChkNullGets();	
				// Byte at offset 66.
				return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[_DB4Rec_overridable_Index].nOffset,
					_DB4Rec_ms,
					_DB4Rec_br); 				
			}
			
			set
			{				
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_overridable_Index].nDeletedVerN);
				// Guarded write at offset 66.
				LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[_DB4Rec_overridable_Index].nOffset, 
					_DB4Rec_ms,
					_DB4Rec_bw,
					value);
			}
		}

		/// <summary>Length of Field lenType</summary>
		[DB4RecordToolGendPropAttribute()]
		public int lenType__Length
		{
			get
			{
				return
					1; 
			}
		}
		/// <summary>Repititions of Field lenType</summary>
		[DB4RecordToolGendPropAttribute()]
		public int lenType__Reps
		{
			get
			{
				return
					1; 
			}
		}
		/// <summary>Offset of Field lenType</summary>
		[DB4RecordToolGendPropAttribute()]
		public int lenType__RecordOffset
		{
			get
			{
				return
					67;
			}
		}
		/// <summary>Is constant Field lenType</summary>
		[DB4RecordToolGendPropAttribute()]
		public bool lenType__IsConstant
		{
			get
			{
				return
					false;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public System.Type lenType__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}
		/// <summary>Get/Set for field lenType</summary>
		[DB4RecordFieldAttribute()] 
		[DB4RecordToolGendPropAttribute()] 
		public byte lenType
		{
			get
			{				
				_DB4Rec_ChkNullGets();	
				// Byte at offset 67.
				return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[_DB4Rec_lenType_Index].nOffset,
					_DB4Rec_ms,
					_DB4Rec_br); 				
			}
			
			set
			{				
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lenType_Index].nDeletedVerN);
				// Guarded write at offset 67.
				LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[_DB4Rec_lenType_Index].nOffset, 
					_DB4Rec_ms,
					_DB4Rec_bw,
					value);
			}
		}

		/// <summary>Length of Field extra1</summary>
		[DB4RecordToolGendPropAttribute()]
		public int extra1__Length
		{
			get
			{
				return
					1; 
			}
		}
		/// <summary>Repititions of Field extra1</summary>
		[DB4RecordToolGendPropAttribute()]
		public int extra1__Reps
		{
			get
			{
				return
					1; 
			}
		}
		/// <summary>Offset of Field extra1</summary>
		[DB4RecordToolGendPropAttribute()]
		public int extra1__RecordOffset
		{
			get
			{
				return
					68;
			}
		}
		/// <summary>Is constant Field extra1</summary>
		[DB4RecordToolGendPropAttribute()]
		public bool extra1__IsConstant
		{
			get
			{
				return
					false;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public System.Type extra1__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}
		/// <summary>Get/Set for field extra1</summary>
		[DB4RecordFieldAttribute()] 
		[DB4RecordToolGendPropAttribute()] 
		public byte extra1
		{
			get
			{				
				_DB4Rec_ChkNullGets();	
				// Byte at offset 68.
				return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[_DB4Rec_extra1_Index].nOffset,
					_DB4Rec_ms,
					_DB4Rec_br); 				
			}
			
			set
			{				
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_extra1_Index].nDeletedVerN);
				// Guarded write at offset 68.
				LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[_DB4Rec_extra1_Index].nOffset, 
					_DB4Rec_ms,
					_DB4Rec_bw,
					value);
			}
		}

		/// <summary>Length of Field extra2</summary>
		[DB4RecordToolGendPropAttribute()]
		public int extra2__Length
		{
			get
			{
				return
					1; 
			}
		}
		/// <summary>Repititions of Field extra2</summary>
		[DB4RecordToolGendPropAttribute()]
		public int extra2__Reps
		{
			get
			{
				return
					1; 
			}
		}
		/// <summary>Offset of Field extra2</summary>
		[DB4RecordToolGendPropAttribute()]
		public int extra2__RecordOffset
		{
			get
			{
				return
					69;
			}
		}
		/// <summary>Is constant Field extra2</summary>
		[DB4RecordToolGendPropAttribute()]
		public bool extra2__IsConstant
		{
			get
			{
				return
					false;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public System.Type extra2__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}
		/// <summary>Get/Set for field extra2</summary>
		[DB4RecordFieldAttribute()] 
		[DB4RecordToolGendPropAttribute()] 
		public byte extra2
		{
			get
			{				
				_DB4Rec_ChkNullGets();	
				// Byte at offset 69.
				return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[_DB4Rec_extra2_Index].nOffset,
					_DB4Rec_ms,
					_DB4Rec_br); 				
			}
			
			set
			{				
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_extra2_Index].nDeletedVerN);
				// Guarded write at offset 69.
				LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[_DB4Rec_extra2_Index].nOffset, 
					_DB4Rec_ms,
					_DB4Rec_bw,
					value);
			}
		}

		/// <summary>Length of Field deletedFlag</summary>
		[DB4RecordToolGendPropAttribute()]
		public int deletedFlag__Length
		{
			get
			{
				return
					1; 
			}
		}
		/// <summary>Repititions of Field deletedFlag</summary>
		[DB4RecordToolGendPropAttribute()]
		public int deletedFlag__Reps
		{
			get
			{
				return
					1; 
			}
		}
		/// <summary>Offset of Field deletedFlag</summary>
		[DB4RecordToolGendPropAttribute()]
		public int deletedFlag__RecordOffset
		{
			get
			{
				// Last byte: 70 plus width 1 gives 71, the value of RecordLth.
				return
					70;
			}
		}
		/// <summary>Is constant Field deletedFlag</summary>
		[DB4RecordToolGendPropAttribute()]
		public bool deletedFlag__IsConstant
		{
			get
			{
				return
					false;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public System.Type deletedFlag__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}
		/// <summary>Get/Set for field deletedFlag</summary>
		[DB4RecordFieldAttribute()] 
		[DB4RecordToolGendPropAttribute()] 
		public byte deletedFlag
		{
			get
			{				
				_DB4Rec_ChkNullGets();	
				// Byte at offset 70 through GetByte, guarded like the other getters.
				return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset,
					_DB4Rec_ms,
					_DB4Rec_br); 				
			}
			
			set
			{				
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nDeletedVerN);
				// Written like any other byte field; the write touches only offset 70.
				LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, 
					_DB4Rec_ms,
					_DB4Rec_bw,
					value);
			}
		}

		/// <summary>
		/// Assigns 0 to the dummy member of all 24 attribute-carrying fields, one line each; a
		/// field added to the record needs its own line here.
		/// </summary>
		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			_locID.dummy = 0;
			_extraID1.dummy = 0;
			_recType.dummy = 0;
			_penID.dummy = 0;
			_fdngID.dummy = 0;
			_subFdngID.dummy = 0;
			_scaleEffectID.dummy = 0;
			_mixerID.dummy = 0;
			_extraID2.dummy = 0;
			_dateTime.dummy = 0;
			_extraID3.dummy = 0;
			_userID.dummy = 0;
			_length.dummy = 0;
			_extra4.dummy = 0;
			_extra5.dummy = 0;
			_version.dummy = 0;
			_devicID.dummy = 0;
			_onOff.dummy = 0;
			_autoAdvance.dummy = 0;
			_overridable.dummy = 0;
			_lenType.dummy = 0;
			_extra1.dummy = 0;
			_extra2.dummy = 0;
			_deletedFlag.dummy = 0;
		}
		
		/// <summary>
		/// Loads an external record. It stores the caller's length, then lets DB4.SetByteArray set
		/// the data buffer, stream, reader, writer and record version through ref parameters, using
		/// the field table for the layout.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public void SetByteArray(byte [] aRec, short nRecLth)
		{
			// Must run before the call, which receives the length by ref and may change it.
			_DB4Rec_nRecLth = nRecLth;
			// The literal 1 is the latest layout version and matches _DB4Rec_nCurrVer.
			LANNOLOR.DB4CLR.DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth,
				ref _DB4Rec_ms, ref _DB4Rec_br,
				ref _DB4Rec_bw,
				ref _DB4Rec_nVerN,
				1 /* Latest Version */,
				ref _DB4Rec_baDataRecord /* Memory Buffer */,
				(LANNOLOR.DB4CLR.IDB4Record)this,
				_DB4Rec_Flds);
		}

		/// <summary>
		/// Same as SetByteArray but also passes the stream, reader and writer built over
		/// WorkBuffer. Read WorkBuffer first, or these three arrive as null.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public void SetByteArrayNxt(byte [] aRec, short nRecLth)
		{
			_DB4Rec_nRecLth = nRecLth;
			LANNOLOR.DB4CLR.DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth,
				ref _DB4Rec_ms, ref _DB4Rec_br,
				ref _DB4Rec_bw,
				ref _DB4Rec_nVerN,
				1 /* Latest Version */,
				ref _DB4Rec_baDataRecord /* Memory Buffer */,
				(LANNOLOR.DB4CLR.IDB4Record)this,
				_DB4Rec_Flds,
				_DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
		}

		/// <summary>
		/// RecVer is whatever SetByteArray left in _DB4Rec_nVerN, 0 on a fresh instance; RecDefVer
		/// is the constant 1.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public short RecVer
		{get { return _DB4Rec_nVerN;}}
		[DB4RecordToolGendAttribute()]
		public short RecDefVer
		{
			get {return _DB4Rec_nCurrVer;}
		}

		/// <summary>
		/// 44, the byte length of the key prefix.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public short KeyLth
		{get { return _DB4Rec_nKeyLth;}}

		[DB4RecordToolGendAttribute()]
		public bool Legacy
		{get { return _DB4Rec_bLegacy;}}
		/// <summary>
		/// Allocates the spare buffer on the first read and returns the same array afterwards.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public byte [] WorkBuffer
		{
			get
			{
				if (_DB4Rec_baWorkBuffer == null)
				{
					// Size is the table's computed length plus 50 extra bytes; if RecordLth
					// reports 71, the buffer is 121 bytes.
					_DB4Rec_baWorkBuffer = new byte[
								   LANNOLOR.DB4CLR.DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
					// The stream wraps the fixed array, so it cannot grow past those bytes; the
					// reader and writer share it.
					_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
			
		}
		/// <summary>
		/// Returns the library's byte form of this record, passing layout version 1 and key length
		/// 44.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public byte [] GetByteArray(out short nRecLth)
		{
			// The out length is the stored _DB4Rec_nRecLth, taken before the library call and
			// independent of what it returns.
			nRecLth = _DB4Rec_nRecLth;
			return LANNOLOR.DB4CLR.DB4.GetByteArray((LANNOLOR.DB4CLR.IDB4Record)this,_DB4Rec_nCurrVer,
				_DB4Rec_nKeyLth);
		}

		[DB4RecordToolGendAttribute()]
		public void InitConstants()
		{
			// Delegates to the library with this instance, which exposes the field table through
			// RecordFieldArray.
			LANNOLOR.DB4CLR.DB4.InitConstants((LANNOLOR.DB4CLR.IDB4Record)this);
		}
		
		/// <summary>
		/// Extracts the key from _DB4Rec_baDataRecord with key length 44; on a fresh instance that
		/// array is still null when handed over.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public byte [] RetrieveKey()
		{
			return
				LANNOLOR.DB4CLR.DB4.RetrieveKey(_DB4Rec_baDataRecord,_DB4Rec_nKeyLth,
				(LANNOLOR.DB4CLR.IDB4Record)this);
		}
		/// <summary>
		/// Replaces the data buffer with the library's empty record and rebinds the stream, reader,
		/// writer and length by ref.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public void SetEmpty()
		{
			_DB4Rec_baDataRecord = LANNOLOR.DB4CLR.DB4.SetEmpty(
				_DB4Rec_Flds,
				ref _DB4Rec_ms, ref _DB4Rec_br,
				ref _DB4Rec_bw,
				ref _DB4Rec_nRecLth);
		}
		
		/// <summary>
		/// Like SetEmpty but also passes this instance, and assigns the result to the data buffer.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public void Initialize()
		{
			_DB4Rec_baDataRecord = LANNOLOR.DB4CLR.DB4.Initialize(_DB4Rec_Flds,
				ref _DB4Rec_ms, ref _DB4Rec_br,
				ref _DB4Rec_bw,
				(LANNOLOR.DB4CLR.IDB4Record)this,
				ref _DB4Rec_nRecLth);

		}
		/// <summary>
		/// Bit-field hooks; with _DB4Rec_nBitFlds at 0 they do nothing.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public void InitBitFldState(short nIndex)
		{
		}
		
		[DB4RecordToolGendAttribute()]
		public void ResetBitFldState(short nIndex)
		{
		}
		
		/// <summary>
		/// Sets up the key fields in the current buffer.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public void InitKey()
		{
			// Creates an empty record first when none exists, so the library call receives a live
			// stream, reader and writer.
			if (_DB4Rec_ms == null)
				SetEmpty();
			// Passes the key field count 11 with the field table.
			LANNOLOR.DB4CLR.DB4.InitKey(_DB4Rec_Flds,_DB4Rec_nKeyFlds,
				_DB4Rec_ms, _DB4Rec_br,
				_DB4Rec_bw,(LANNOLOR.DB4CLR.IDB4Record)this);
		}
		  
		[DB4RecordToolGendAttribute()]
		public void InitUnusedBitFlds()
		{
		}

		/// <summary>
		/// Returns the static table itself, shared by every instance; changes made through it
		/// affect all records of this type.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public LANNOLOR.DB4CLR.DB4Fld [] RecordFieldArray
		{
			get
			{
				return _DB4Rec_Flds;
			}
		}

		/// <summary>
		/// 50, the same extra size WorkBuffer adds.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public short ExtraBytes
		{get { return _DB4Rec_nExtraBytes;}}
		
		[DB4RecordToolGendAttribute()]
		public short RecordLth
		{get { return _DB4Rec_nDefRecLth;}}

		[DB4RecordToolGendAttribute()]
		public string RecordType
		{get { return _DB4Rec_strRecType;}}

		/// <summary>
		/// MemStream, BReader and BWriter expose the live stream, reader and writer that the
		/// accessors use. They are null until a buffer exists and are replaced whenever
		/// SetByteArray, SetEmpty or Initialize runs.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public MemoryStream MemStream
		{get { return _DB4Rec_ms;}}
		[DB4RecordToolGendAttribute()]
		public BinaryReader BReader
		{get { return _DB4Rec_br;}}
		[DB4RecordToolGendAttribute()]
		public BinaryWriter BWriter
		{get { return _DB4Rec_bw;}}
		/// <summary>
		/// The live data buffer, not a copy.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public byte [] ByteArray
		{get { return _DB4Rec_baDataRecord;}}
		[DB4RecordToolGendAttribute()]
		public short CountKeyFields
		{get { return _DB4Rec_nKeyFlds;}}
		/// <summary>
		/// Reading builds a fresh 24-element array in index order, boxing each value as int, short,
		/// long or byte. Any buffer-backed getter throws when no record is loaded, so the whole
		/// getter fails on a fresh instance even though the constants alone would not.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public Object [] ItemArray

		{
			get
			{
				return new object[]{
										   locID,
										   extraID1,
										   recType,
										   penID,
										   fdngID,
										   subFdngID,
										   scaleEffectID,
										   mixerID,
										   extraID2,
										   dateTime,
										   extraID3,
										   userID,
										   length,
										   extra4,
										   extra5,
										   version,
										   devicID,
										   onOff,
										   autoAdvance,
										   overridable,
										   lenType,
										   extra1,
										   extra2,
										   deletedFlag
									   };
			}
			// Writing assigns the 19 writable fields and skips indices 0, 1, 2, 8 and 10, the
			// constants. Each element is unboxed, so its boxed type must match exactly: index 15
			// needs a boxed short, and a boxed int there throws InvalidCastException. Fields are
			// assigned in order, so a failure part way through leaves the earlier ones already
			// set.
			set
			{
				// On an unloaded instance, this first assignment creates an empty record through
				// the setter's guard.
				penID = (int)value[3];
				fdngID = (int)value[4];
				subFdngID = (int)value[5];
				scaleEffectID = (int)value[6];
				mixerID = (int)value[7];
				// Index 9 must hold a boxed long.
				dateTime = (long)value[9];
				userID = (int)value[11];
				length = (int)value[12];
				extra4 = (int)value[13];
				extra5 = (int)value[14];
				version = (short)value[15];
				devicID = (short)value[16];
				onOff = (byte)value[17];
				autoAdvance = (byte)value[18];
				overridable = (byte)value[19];
				lenType = (byte)value[20];
				extra1 = (byte)value[21];
				extra2 = (byte)value[22];
				deletedFlag = (byte)value[23];
			}
		}
		/// <summary>
		/// Builds a new instance with a separate copy of the record bytes and its own stream,
		/// reader and writer, so writes to the copy leave the original untouched.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public Object Clone()
		{
			sPenFdngSeTgt copy = new sPenFdngSeTgt();
			copy._DB4Rec_nVerN = _DB4Rec_nVerN;
			copy._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			// Without a data buffer, the copy has null stream fields, so its getters throw until
			// it is loaded or written.
			if (_DB4Rec_baDataRecord != null)
			{
				// Array.Clone of a byte array copies the bytes into a new array.
				copy._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
				copy._DB4Rec_ms = new MemoryStream(copy._DB4Rec_baDataRecord);
				copy._DB4Rec_br = new BinaryReader(copy._DB4Rec_ms);
				copy._DB4Rec_bw = new BinaryWriter(copy._DB4Rec_ms);
			}
			return copy;
		}

		/// <summary>
		/// Guard called first by every buffer-backed getter.
		/// </summary>
		internal void _DB4Rec_ChkNullGets()
		{
			// Throws a DB4Exception whose message is looked up with the GetNullRec key.
			if (_DB4Rec_ms == null)
				throw new LANNOLOR.DB4CLR.DB4Exception(LANNOLOR.DB4CLR.DB4.LookUpExpString("GetNullRec"));
		}

		/// <summary>
		/// Guard called first by every setter, which passes the field's nDeletedVerN from the
		/// table.
		/// </summary>
		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			// Any nonzero value rejects the write with the SetDelFld message.
			if (nDeleted != 0)
				throw new LANNOLOR.DB4CLR.DB4Exception(LANNOLOR.DB4CLR.DB4.LookUpExpString("SetDelFld"));
			// Only after that check passes is an empty record created, so the first setter on a
			// fresh instance ends with a valid buffer.
			if (_DB4Rec_ms == null)
				SetEmpty();
		}

		/// <summary>
		/// Leaves all buffers null. Call SetByteArray, SetEmpty or Initialize, or assign a field,
		/// before reading any buffer-backed field.
		/// </summary>
		public sPenFdngSeTgt()
		{
		}

		/// <summary>
		/// The record-level attribute repeats the class constants: key length 44, version 1, 11 key
		/// fields, 50 extra bytes, type name, 24 fields, legacy. Each field attribute that follows
		/// repeats an offset, width, init routine and index from the table below. Each table entry
		/// lists offset, width, an init delegate, a boxed constant or null, names, CLR type and
		/// width again; entries must stay in _Index order with contiguous offsets. Constant entries
		/// use the InitConst routines with boxed values 0, 0, 34, 0, 0; the rest use InitZero.
		/// </summary>
		[DB4RecordPersistRecInfoAttribute(44,  1,  11,50,
		"sPenFdngSeTgt",24,true)]
		[DB4RecordPersistFldInfoAttribute(0, 4, 0,
			"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",
		DB4RecFldType.INT32BE, 0,
		"locID", "locID",
		"System.Int32",
		"locID",false,
		1,false, false, (short)0,
		"","","","","","",
		1)]
		[DB4RecordPersistFldInfoAttribute(4, 2, 0,
			"LANNOLOR.DB4CLR.DB4.InitConstInt16BE",
		DB4RecFldType.INT16BE, 0,
		"extraID1", "extraID1",
		"System.Int16",
		"extraID1",false,
		2,false, false, (short)1,
		"","","","","","",
		1)]
		[DB4RecordPersistFldInfoAttribute(32, 8, 0,
			"LANNOLOR.DB4CLR.DB4.InitZero",
		DB4RecFldType.INT64BE, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
		"dateTime", "dateTime",
		"System.Int64",
		"dateTime",false,
		10,false, false, (short)9,
		"","","","","","",
		1)]
		[DB4RecordPersistFldInfoAttribute(44, 4, 0,
			"LANNOLOR.DB4CLR.DB4.InitZero",
		DB4RecFldType.INT32, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
		"userID", "userID",
		"System.Int32",
		"userID",false,
		0,false, false, (short)11,
		"","","","","","",
		1)]
		[DB4RecordPersistFldInfoAttribute(48, 4, 0,
			"LANNOLOR.DB4CLR.DB4.InitZero",
		DB4RecFldType.INT32, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
		"length", "length",
		"System.Int32",
		"length",false,
		0,false, false, (short)12,
		"","","","","","",
		1)]
		[DB4RecordPersistFldInfoAttribute(56, 4, 0,
			"LANNOLOR.DB4CLR.DB4.InitZero",
		DB4RecFldType.INT32, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
		"extra5", "extra5",
		"System.Int32",
		"extra5",false,
		0,false, false, (short)14,
		"","","","","","",
		1)]
		[DB4RecordPersistFldInfoAttribute(60, 2, 0,
			"LANNOLOR.DB4CLR.DB4.InitZero",
		DB4RecFldType.INT16, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
		"version", "version",
		"System.Int16",
		"version",false,
		0,false, false, (short)15,
		"","","","","","",
		1)]
		[DB4RecordPersistFldInfoAttribute(62, 2, 0,
			"LANNOLOR.DB4CLR.DB4.InitZero",
		DB4RecFldType.INT16, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
		"devicID", "devicID",
		"System.Int16",
		"devicID",false,
		0,false, false, (short)16,
		"","","","","","",
		1)]
		[DB4RecordPersistFldInfoAttribute(64, 1, 0,
			"LANNOLOR.DB4CLR.DB4.InitZero",
		DB4RecFldType.INT8, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
		"onOff", "onOff",
		"System.Byte",
		"onOff",false,
		0,false, false, (short)17,
		"","","","","","",
		1)]
		[DB4RecordPersistFldInfoAttribute(65, 1, 0,
			"LANNOLOR.DB4CLR.DB4.InitZero",
		DB4RecFldType.INT8, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
		"autoAdvance", "autoAdvance",
		"System.Byte",
		"autoAdvance",false,
		0,false, false, (short)18,
		"","","","","","",
		1)]
		[DB4RecordPersistFldInfoAttribute(66, 1, 0,
			"LANNOLOR.DB4CLR.DB4.InitZero",
		DB4RecFldType.INT8, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
		"overridable", "overridable",
		"System.Byte",
		"overridable",false,
		0,false, false, (short)19,
		"","","","","","",
		1)]
		[DB4RecordPersistFldInfoAttribute(70, 1, 0,
			"LANNOLOR.DB4CLR.DB4.InitZero",
		DB4RecFldType.INT8, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
		"deletedFlag", "deletedFlag",
		"System.Byte",
		"deletedFlag",false,
		0,false, false, (short)23,
		"","","","","","",
		1)]

		private static LANNOLOR.DB4CLR.DB4Fld[] _DB4Rec_Flds = new LANNOLOR.DB4CLR.DB4Fld[] { 
   new LANNOLOR.DB4CLR.DB4Fld((short)0, (short)4, (short)0,
	new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt32BE), (object) 0,
	"locID", "locID", System.Type.GetType("System.Int32"),
	(short)0, (short)1, 4),
   new LANNOLOR.DB4CLR.DB4Fld((short)4, (short)2, (short)0,
	new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt16BE), (object) (Int16) 0,
	"extraID1", "extraID1", System.Type.GetType("System.Int16"),
	(short)0, (short)1, 2),
   new LANNOLOR.DB4CLR.DB4Fld((short)6, (short)2, (short)0,
	new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt16BE), (object) (Int16) 34,
	"recType", "recType", System.Type.GetType("System.Int16"),
	(short)0, (short)1, 2),
   new LANNOLOR.DB4CLR.DB4Fld((short)8, (short)4, (short)0,
	new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null,
	"penID", "penID", System.Type.GetType("System.Int32"),
	(short)0, (short)1, 4),
   new LANNOLOR.DB4CLR.DB4Fld((short)12, (short)4, (short)0,
	new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null,
	"fdngID", "fdngID", System.Type.GetType("System.Int32"),
	(short)0, (short)1, 4),
   new LANNOLOR.DB4CLR.DB4Fld((short)16, (short)4, (short)0,
	new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null,
	"subFdngID", "subFdngID", System.Type.GetType("System.Int32"),
	(short)0, (short)1, 4),
   new LANNOLOR.DB4CLR.DB4Fld((short)20, (short)4, (short)0,
	new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null,
	"scaleEffectID", "scaleEffectID", System.Type.GetType("System.Int32"),
	(short)0, (short)1, 4),
   new LANNOLOR.DB4CLR.DB4Fld((short)24, (short)4, (short)0,
	new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null,
	"mixerID", "mixerID", System.Type.GetType("System.Int32"),
	(short)0, (short)1, 4),
   new LANNOLOR.DB4CLR.DB4Fld((short)28, (short)4, (short)0,
	new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt32BE), (object) 0,
	"extraID2", "extraID2", System.Type.GetType("System.Int32"),
	(short)0, (short)1, 4),
   new LANNOLOR.DB4CLR.DB4Fld((short)32, (short)8, (short)0,
	new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null,
	"dateTime", "dateTime", System.Type.GetType("System.Int64"),
	(short)0, (short)1, 8),
   new LANNOLOR.DB4CLR.DB4Fld((short)40, (short)4, (short)0,
	new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt32BE), (object) 0,
	"extraID3", "extraID3", System.Type.GetType("System.Int32"),
	(short)0, (short)1, 4),
   new LANNOLOR.DB4CLR.DB4Fld((short)44, (short)4, (short)0,
	new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null,
	"userID", "userID", System.Type.GetType("System.Int32"),
	(short)0, (short)1, 4),
   new LANNOLOR.DB4CLR.DB4Fld((short)48, (short)4, (short)0,
	new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null,
	"length", "length", System.Type.GetType("System.Int32"),
	(short)0, (short)1, 4),
   new LANNOLOR.DB4CLR.DB4Fld((short)52, (short)4, (short)0,
	new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null,
	"extra4", "extra4", System.Type.GetType("System.Int32"),
	(short)0, (short)1, 4),
   new LANNOLOR.DB4CLR.DB4Fld((short)56, (short)4, (short)0,
	new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null,
	"extra5", "extra5", System.Type.GetType("System.Int32"),
	(short)0, (short)1, 4),
   new LANNOLOR.DB4CLR.DB4Fld((short)60, (short)2, (short)0,
	new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null,
	"version", "version", System.Type.GetType("System.Int16"),
	(short)0, (short)1, 2),
   new LANNOLOR.DB4CLR.DB4Fld((short)62, (short)2, (short)0,
	new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null,
	"devicID", "devicID", System.Type.GetType("System.Int16"),
	(short)0, (short)1, 2),
   new LANNOLOR.DB4CLR.DB4Fld((short)64, (short)1, (short)0,
	new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null,
	"onOff", "onOff", System.Type.GetType("System.Byte"),
	(short)0, (short)1, 1),
   new LANNOLOR.DB4CLR.DB4Fld((short)65, (short)1, (short)0,
	new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null,
	"autoAdvance", "autoAdvance", System.Type.GetType("System.Byte"),
	(short)0, (short)1, 1),
   new LANNOLOR.DB4CLR.DB4Fld((short)66, (short)1, (short)0,
	new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null,
	"overridable", "overridable", System.Type.GetType("System.Byte"),
	(short)0, (short)1, 1),
   new LANNOLOR.DB4CLR.DB4Fld((short)67, (short)1, (short)0,
	new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null,
	"lenType", "lenType", System.Type.GetType("System.Byte"),
	(short)0, (short)1, 1),
   new LANNOLOR.DB4CLR.DB4Fld((short)68, (short)1, (short)0,
	new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null,
	"extra1", "extra1", System.Type.GetType("System.Byte"),
	(short)0, (short)1, 1),
   new LANNOLOR.DB4CLR.DB4Fld((short)69, (short)1, (short)0,
	new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null,
	"extra2", "extra2", System.Type.GetType("System.Byte"),
	(short)0, (short)1, 1),
   new LANNOLOR.DB4CLR.DB4Fld((short)70, (short)1, (short)0,
	new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null,
	"deletedFlag", "deletedFlag", System.Type.GetType("System.Byte"),
	(short)0, (short)1, 1)
}; 
	}
}
