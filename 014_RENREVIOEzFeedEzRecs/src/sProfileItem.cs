/*
 * Maps one fixed-layout 58-byte binary record, identified by a constant record type of 52, onto
 * typed C# properties for the DB4CLR record library. The static _DB4Rec_Flds table gives each of
 * the 17 fields its offset, length, initializer and any constant value. Property getters and
 * setters pass those offsets to DB4 helpers, which read and write through a MemoryStream,
 * BinaryReader and BinaryWriter over the current data buffer. The first 44 bytes form the key:
 * eleven big-endian fields, of which only profileID, eventID and dateTime vary, while the other
 * eight always report their constant. A buffer reaches the instance through SetByteArray,
 * SetByteArrayNxt, SetEmpty or Initialize; until then, reading a variable field throws, while
 * writing one first creates an empty buffer.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
	/// <summary>
	/// Legacy=true here agrees with _DB4Rec_bLegacy, the Legacy property and the last argument of
	/// the persisted record-info attribute further down; all four describe the same setting.
	/// </summary>
	[DB4RecordAttribute(Legacy=true)]
	public class sProfileItem: IDB4Record, System.ICloneable
	{
		/// <summary>
		/// Key fields carry KeyFieldNumber 1 to 11 in layout order and use big-endian types;
		/// ConstValue marks the eight fields whose value comes from the field table rather than
		/// from the buffer.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.I4BE,ConstValue=0,KeyFieldNumber=1)]
		DB4RF _locID;
		[DB4RecFldAttribute(DB4RecFldType.I2BE,ConstValue=0,KeyFieldNumber=2)]
		DB4RF _extraID1;
		/// <summary>
		/// recType is the only key constant that is not zero; its value 52 is what IsCorrectType
		/// looks for in raw records.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.I2BE,ConstValue=52,KeyFieldNumber=3)]
		DB4RF _recType;
		/// <summary>
		/// profileID, eventID and dateTime are the only key fields a caller can set, so two keys of
		/// this type can differ only in these three.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.I4BE,KeyFieldNumber=4)]
		DB4RF _profileID;
		[DB4RecFldAttribute(DB4RecFldType.I4BE,KeyFieldNumber=5)]
		DB4RF _eventID;
		[DB4RecFldAttribute(DB4RecFldType.I8BE,KeyFieldNumber=6)]
		DB4RF _dateTime;
		[DB4RecFldAttribute(DB4RecFldType.I4BE,ConstValue=0,KeyFieldNumber=7)]
		DB4RF _extraID2;
		[DB4RecFldAttribute(DB4RecFldType.I4BE,ConstValue=0,KeyFieldNumber=8)]
		DB4RF _extraID3;
		[DB4RecFldAttribute(DB4RecFldType.I4BE,ConstValue=0,KeyFieldNumber=9)]
		DB4RF _extraID4;
		[DB4RecFldAttribute(DB4RecFldType.I4BE,ConstValue=0,KeyFieldNumber=10)]
		DB4RF _extraID5;
		[DB4RecFldAttribute(DB4RecFldType.I4BE,ConstValue=0,KeyFieldNumber=11)]
		DB4RF _extraID6;
		/// <summary>
		/// Fields without a KeyFieldNumber make up the data part after the 44-byte key and use the
		/// plain I4, I2 and I1 types instead of the big-endian ones.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.I4)]
		DB4RF _userID;
		[DB4RecFldAttribute(DB4RecFldType.I4)]
		DB4RF _dispOrder;
		[DB4RecFldAttribute(DB4RecFldType.I2)]
		DB4RF _version;
		[DB4RecFldAttribute(DB4RecFldType.I2)]
		DB4RF _devicID;
		[DB4RecFldAttribute(DB4RecFldType.I1)]
		DB4RF _dataValue;
		[DB4RecFldAttribute(DB4RecFldType.I1)]
		DB4RF _deletedFlag;

		/// <summary>
		/// Record-level sizes: the default record is 58 bytes, the first 44 of which are the key
		/// built from 11 of the 17 fields; the persisted record-info attribute on _DB4Rec_Flds
		/// carries the same numbers.
		/// </summary>
		private const System.Int16 _DB4Rec_nCurrVer = 1;
		private const System.Int16 _DB4Rec_nKeyLth = 44;
		private const System.Int16 _DB4Rec_nKeyFlds = 11;
		private const System.Int16 _DB4Rec_nFlds = 17;
		private const System.Int16 _DB4Rec_nBitFlds = 0;
		/// <summary>
		/// Spare bytes added beyond DB4.RecordLth(_DB4Rec_Flds) when WorkBuffer sizes its buffer;
		/// if that call sums the field lengths to 58, the buffer is 58 + 50 = 108 bytes.
		/// </summary>
		private const System.Int16 _DB4Rec_nExtraBytes = 50;
		private const System.Int16 _DB4Rec_nDefRecLth = 58;
		private const System.String _DB4Rec_strRecType = "sProfileItem";
		private const System.Boolean _DB4Rec_bLegacy = true;
		/// <summary>
		/// Stream, reader and writer over the current data record, passed by ref to
		/// DB4.SetByteArray, DB4.SetEmpty and DB4.Initialize so they can be replaced together; a
		/// null _DB4Rec_ms is the test for no record loaded.
		/// </summary>
		private MemoryStream _DB4Rec_ms;
		private BinaryReader _DB4Rec_br;
		private BinaryWriter _DB4Rec_bw;
		/// <summary>
		/// Version reported by RecVer, set only through the ref argument of DB4.SetByteArray here
		/// and copied by Clone.
		/// </summary>
		private System.Int16 _DB4Rec_nVerN;
		private Byte[] _DB4Rec_baDataRecord;
		/// <summary>
		/// Record length handed back by GetByteArray; SetByteArray and SetByteArrayNxt store the
		/// caller's length here before delegating, and SetEmpty and Initialize pass it by ref.
		/// </summary>
		private System.Int16 _DB4Rec_nRecLth;
		/// <summary>
		/// Lazily allocated by WorkBuffer; the three _prealloc objects below wrap it and stay null
		/// until WorkBuffer has been read once, and SetByteArrayNxt passes them on as they are.
		/// </summary>
		private Byte[] _DB4Rec_baWorkBuffer;
		private MemoryStream _DB4Rec_ms_prealloc;
		private BinaryReader _DB4Rec_br_prealloc;
		private BinaryWriter _DB4Rec_bw_prealloc;
		/// <summary>
		/// Positions in _DB4Rec_Flds; they must follow the order of that table and of ItemArray,
		/// which use the same numbers.
		/// </summary>
		private const System.Int16 _DB4Rec_locID_Index = 0;
		private const System.Int16 _DB4Rec_extraID1_Index = 1;
		private const System.Int16 _DB4Rec_recType_Index = 2;
		private const System.Int16 _DB4Rec_profileID_Index = 3;
		private const System.Int16 _DB4Rec_eventID_Index = 4;
		private const System.Int16 _DB4Rec_dateTime_Index = 5;
		private const System.Int16 _DB4Rec_extraID2_Index = 6;
		private const System.Int16 _DB4Rec_extraID3_Index = 7;
		private const System.Int16 _DB4Rec_extraID4_Index = 8;
		private const System.Int16 _DB4Rec_extraID5_Index = 9;
		private const System.Int16 _DB4Rec_extraID6_Index = 10;
		private const System.Int16 _DB4Rec_userID_Index = 11;
		private const System.Int16 _DB4Rec_dispOrder_Index = 12;
		private const System.Int16 _DB4Rec_version_Index = 13;
		private const System.Int16 _DB4Rec_devicID_Index = 14;
		private const System.Int16 _DB4Rec_dataValue_Index = 15;
		private const System.Int16 _DB4Rec_deletedFlag_Index = 16;

		/// <summary>
		/// Tests the low byte of the big-endian 16-bit recType at offsets 6 and 7: the constant 52
		/// is stored as 0 then 52, so byte 7 is checked alone. aRec needs at least 8 bytes, or the
		/// index throws IndexOutOfRangeException.
		/// </summary>
		public bool IsCorrectType(Byte[] aRec)
		{
			if (aRec[7] == 52)
				return true;
			else
				return false;
		}
		public void PostRead()
		{
		}

		/////////////////// field functions /////////////////////////////////////
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int locID__Length
		{
			get
			{
				// Each field exposes the same five metadata properties: length, repetitions,
				// offset, constant flag and CLR type. These values repeat the matching
				// _DB4Rec_Flds entry and must be changed together with it.
				return 4;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int locID__Reps
		{
			get
			{
				// Every field in this record has a single repetition, so its total size equals its
				// __Length.
				return 1;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int locID__RecordOffset
		{
			get
			{
				// Offsets chain by length: locID 0 + 4 puts extraID1 at 4, + 2 puts recType at 6,
				// + 2 puts profileID at 8, and so on up to deletedFlag at 57, which ends the
				// record at 58.
				return 0;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool locID__IsConstant
		{
			get
			{
				// Constant fields report true here and have getters only; their value comes from
				// the field table, not from the record buffer.
				return true;
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Type locID__Type
		{
			get
			{
				// Type.GetType with a full core-library name resolves to the same Type as
				// typeof(int).
				return System.Type.GetType("System.Int32");
			}
		}

		/// <summary>This is the value of this field in the record being used.</summary>
		/// <returns>The current value of the "locID" field of this record.</returns>
		[DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int locID
		{
			get
			{
				// Unboxes the constant held in the shared field table, so no buffer is needed;
				// this works before any record is loaded and reports 0 whatever bytes sit at
				// offset 0.
				return (int)_DB4Rec_Flds[_DB4Rec_locID_Index].oConstData;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID1__Length
		{
			get
			{
				return 2;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID1__Reps
		{
			get
			{
				return 1;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID1__RecordOffset
		{
			get
			{
				// Offset 4, right after the 4-byte locID.
				return 4;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool extraID1__IsConstant
		{
			get
			{
				return true;
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Type extraID1__Type
		{
			get
			{
				return System.Type.GetType("System.Int16");
			}
		}

		/// <summary>This is the value of this field in the record being used.</summary>
		/// <returns>The current value of the "extraID1" field of this record.</returns>
		[DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public short extraID1
		{
			get
			{
				// The table stores this constant as a boxed short, which this cast requires:
				// unboxing a boxed int with a (short) cast would throw InvalidCastException.
				return (short)_DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int recType__Length
		{
			get
			{
				return 2;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int recType__Reps
		{
			get
			{
				return 1;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int recType__RecordOffset
		{
			get
			{
				// Offset 6 = 4 + 2; bytes 6 and 7 are the pair IsCorrectType inspects.
				return 6;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool recType__IsConstant
		{
			get
			{
				return true;
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Type recType__Type
		{
			get
			{
				return System.Type.GetType("System.Int16");
			}
		}

		/// <summary>This is the value of this field in the record being used.</summary>
		/// <returns>The current value of the "recType" field of this record.</returns>
		[DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public short recType
		{
			get
			{
				// Always 52, taken from the field table; IsCorrectType checks the same value in
				// raw bytes.
				return (short)_DB4Rec_Flds[_DB4Rec_recType_Index].oConstData;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int profileID__Length
		{
			get
			{
				return 4;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int profileID__Reps
		{
			get
			{
				return 1;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int profileID__RecordOffset
		{
			get
			{
				return 8;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool profileID__IsConstant
		{
			get
			{
				// False: profileID is a key field, but it is read from and written to the buffer.
				return false;
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Type profileID__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}

		/// <summary>This is the value of this field in the record being used.</summary>
		/// <value>The new value is stored in a memory buffer.</value>
		/// <returns>The current value of the "profileID" field of this record.</returns>
		[DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int profileID
		{
			get
			{
				// Throws DB4Exception when no record has been loaded or created, because there is
				// no stream to read from.
				_DB4Rec_ChkNullGets();
				// Reads the 4 bytes at the field's offset, 8, in big-endian order, matching the
				// I4BE type of this key field.
				return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_profileID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				// Rejects the write if the field descriptor's nDeletedVerN is nonzero, and
				// otherwise creates an empty record when none exists, so a set can be the first
				// call on a fresh instance.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_profileID_Index].nDeletedVerN);
				// Writes big-endian into the current buffer in place; a Clone taken earlier keeps
				// its own copy and does not see the change.
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_profileID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int eventID__Length
		{
			get
			{
				return 4;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int eventID__Reps
		{
			get
			{
				return 1;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int eventID__RecordOffset
		{
			get
			{
				return 12;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool eventID__IsConstant
		{
			get
			{
				return false;
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Type eventID__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}

		/// <summary>This is the value of this field in the record being used.</summary>
		/// <value>The new value is stored in a memory buffer.</value>
		/// <returns>The current value of the "eventID" field of this record.</returns>
		[DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int eventID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Same big-endian read as profileID, at offset 12.
				return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_eventID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_eventID_Index].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_eventID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int dateTime__Length
		{
			get
			{
				// Eight bytes, the only I8BE field in the record.
				return 8;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int dateTime__Reps
		{
			get
			{
				return 1;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int dateTime__RecordOffset
		{
			get
			{
				// dateTime is the one 8-byte field, so the next offset jumps from 16 to 24.
				return 16;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool dateTime__IsConstant
		{
			get
			{
				return false;
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Type dateTime__Type
		{
			get
			{
				return System.Type.GetType("System.Int64");
			}
		}

		/// <summary>This is the value of this field in the record being used.</summary>
		/// <value>The new value is stored in a memory buffer.</value>
		/// <returns>The current value of the "dateTime" field of this record.</returns>
		[DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public long dateTime
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Read as a plain 64-bit big-endian long; nothing here converts it to a date type.
				return DB4.GetLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nDeletedVerN);
				DB4.PutLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID2__Length
		{
			get
			{
				return 4;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID2__Reps
		{
			get
			{
				return 1;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID2__RecordOffset
		{
			get
			{
				return 24;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool extraID2__IsConstant
		{
			get
			{
				return true;
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Type extraID2__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}

		/// <summary>This is the value of this field in the record being used.</summary>
		/// <returns>The current value of the "extraID2" field of this record.</returns>
		[DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID2
		{
			get
			{
				// extraID2 to extraID6 all report the constant 0 from the field table; with locID
				// and extraID1 they fill the key out to 44 bytes (4+2+2+4+4+8+5×4).
				return (int)_DB4Rec_Flds[_DB4Rec_extraID2_Index].oConstData;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID3__Length
		{
			get
			{
				return 4;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID3__Reps
		{
			get
			{
				return 1;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID3__RecordOffset
		{
			get
			{
				return 28;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool extraID3__IsConstant
		{
			get
			{
				return true;
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Type extraID3__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}

		/// <summary>This is the value of this field in the record being used.</summary>
		/// <returns>The current value of the "extraID3" field of this record.</returns>
		[DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID3
		{
			get
			{
				return (int)_DB4Rec_Flds[_DB4Rec_extraID3_Index].oConstData;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID4__Length
		{
			get
			{
				return 4;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID4__Reps
		{
			get
			{
				return 1;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID4__RecordOffset
		{
			get
			{
				return 32;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool extraID4__IsConstant
		{
			get
			{
				return true;
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Type extraID4__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}

		/// <summary>This is the value of this field in the record being used.</summary>
		/// <returns>The current value of the "extraID4" field of this record.</returns>
		[DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID4
		{
			get
			{
				return (int)_DB4Rec_Flds[_DB4Rec_extraID4_Index].oConstData;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID5__Length
		{
			get
			{
				return 4;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID5__Reps
		{
			get
			{
				return 1;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID5__RecordOffset
		{
			get
			{
				return 36;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool extraID5__IsConstant
		{
			get
			{
				return true;
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Type extraID5__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}

		/// <summary>This is the value of this field in the record being used.</summary>
		/// <returns>The current value of the "extraID5" field of this record.</returns>
		[DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID5
		{
			get
			{
				return (int)_DB4Rec_Flds[_DB4Rec_extraID5_Index].oConstData;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID6__Length
		{
			get
			{
				return 4;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID6__Reps
		{
			get
			{
				return 1;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID6__RecordOffset
		{
			get
			{
				// Last key field: 40 + 4 = 44, equal to _DB4Rec_nKeyLth, so every later field lies
				// outside the key.
				return 40;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool extraID6__IsConstant
		{
			get
			{
				return true;
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Type extraID6__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}

		/// <summary>This is the value of this field in the record being used.</summary>
		/// <returns>The current value of the "extraID6" field of this record.</returns>
		[DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int extraID6
		{
			get
			{
				return (int)_DB4Rec_Flds[_DB4Rec_extraID6_Index].oConstData;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int userID__Length
		{
			get
			{
				return 4;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int userID__Reps
		{
			get
			{
				return 1;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int userID__RecordOffset
		{
			get
			{
				// First data field, starting right where the 44-byte key ends.
				return 44;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool userID__IsConstant
		{
			get
			{
				return false;
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Type userID__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}

		/// <summary>This is the value of this field in the record being used.</summary>
		/// <value>The new value is stored in a memory buffer.</value>
		/// <returns>The current value of the "userID" field of this record.</returns>
		[DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int userID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Uses DB4.GetInt rather than GetIntBE, matching the plain I4 type declared for
				// this non-key field; the setter pairs it with PutInt.
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_userID_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int dispOrder__Length
		{
			get
			{
				return 4;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int dispOrder__Reps
		{
			get
			{
				return 1;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int dispOrder__RecordOffset
		{
			get
			{
				// Offset 48 = 44 + 4 after userID.
				return 48;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool dispOrder__IsConstant
		{
			get
			{
				return false;
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Type dispOrder__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}

		/// <summary>This is the value of this field in the record being used.</summary>
		/// <value>The new value is stored in a memory buffer.</value>
		/// <returns>The current value of the "dispOrder" field of this record.</returns>
		[DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int dispOrder
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int version__Length
		{
			get
			{
				return 2;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int version__Reps
		{
			get
			{
				return 1;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int version__RecordOffset
		{
			get
			{
				// This version is an ordinary data field at offset 52, separate from RecVer, which
				// reports the record-format version set by DB4.SetByteArray.
				return 52;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool version__IsConstant
		{
			get
			{
				return false;
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Type version__Type
		{
			get
			{
				return System.Type.GetType("System.Int16");
			}
		}

		/// <summary>This is the value of this field in the record being used.</summary>
		/// <value>The new value is stored in a memory buffer.</value>
		/// <returns>The current value of the "version" field of this record.</returns>
		[DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public short version
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_version_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int devicID__Length
		{
			get
			{
				return 2;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int devicID__Reps
		{
			get
			{
				return 1;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int devicID__RecordOffset
		{
			get
			{
				// Offset 54 = 52 + 2 after the 2-byte version field.
				return 54;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool devicID__IsConstant
		{
			get
			{
				return false;
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Type devicID__Type
		{
			get
			{
				return System.Type.GetType("System.Int16");
			}
		}

		/// <summary>This is the value of this field in the record being used.</summary>
		/// <value>The new value is stored in a memory buffer.</value>
		/// <returns>The current value of the "devicID" field of this record.</returns>
		[DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public short devicID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_devicID_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int dataValue__Length
		{
			get
			{
				return 1;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int dataValue__Reps
		{
			get
			{
				return 1;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int dataValue__RecordOffset
		{
			get
			{
				// The two single-byte fields end the record: dataValue at 56 and deletedFlag at
				// 57, so the default length is 58.
				return 56;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool dataValue__IsConstant
		{
			get
			{
				return false;
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Type dataValue__Type
		{
			get
			{
				// Byte is unsigned, so the field holds 0 to 255.
				return System.Type.GetType("System.Byte");
			}
		}

		/// <summary>This is the value of this field in the record being used.</summary>
		/// <value>The new value is stored in a memory buffer.</value>
		/// <returns>The current value of the "dataValue" field of this record.</returns>
		[DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public byte dataValue
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_dataValue_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dataValue_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_dataValue_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int deletedFlag__Length
		{
			get
			{
				return 1;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int deletedFlag__Reps
		{
			get
			{
				return 1;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int deletedFlag__RecordOffset
		{
			get
			{
				// Offset 57, the last byte of the 58-byte default record.
				return 57;
			}
		}
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool deletedFlag__IsConstant
		{
			get
			{
				return false;
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public Type deletedFlag__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}

		/// <summary>This is the value of this field in the record being used.</summary>
		/// <value>The new value is stored in a memory buffer.</value>
		/// <returns>The current value of the "deletedFlag" field of this record.</returns>
		[DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public byte deletedFlag
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// deletedFlag is an ordinary byte in the buffer; the deleted check in its setter
				// looks at the descriptor's nDeletedVerN, not at this value.
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			_locID.dummy = 0;
			_extraID1.dummy = 0;
			_recType.dummy = 0;
			_profileID.dummy = 0;
			_eventID.dummy = 0;
			_dateTime.dummy = 0;
			_extraID2.dummy = 0;
			_extraID3.dummy = 0;
			_extraID4.dummy = 0;
			_extraID5.dummy = 0;
			_extraID6.dummy = 0;
			_userID.dummy = 0;
			_dispOrder.dummy = 0;
			_version.dummy = 0;
			_devicID.dummy = 0;
			_dataValue.dummy = 0;
			_deletedFlag.dummy = 0;
		}
		[DB4RecordToolGendAttribute]
		public void SetByteArray(Byte[] aRec, System.Int16 nRecLth)
		{
			// Stores the caller's length first because DB4.SetByteArray takes it by ref and may
			// adjust it; the literal 1 matches _DB4Rec_nCurrVer.
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, 1, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
		}
		[DB4RecordToolGendAttribute]
		public void SetByteArrayNxt(Byte[] aRec, System.Int16 nRecLth)
		{
			_DB4Rec_nRecLth = nRecLth;
			// Same call as SetByteArray, plus the preallocated stream, reader and writer over
			// WorkBuffer; these are null unless WorkBuffer has been read on this instance.
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, 1, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
		}
		[DB4RecordToolGendAttribute]
		public System.Int16 RecVer
		{
			get
			{
				// Zero on a fresh instance and on one filled only by SetEmpty or Initialize, since
				// neither receives this value.
				return _DB4Rec_nVerN;
			}
		}
		[DB4RecordToolGendAttribute]
		public System.Int16 RecDefVer
		{
			get
			{
				// Fixed at 1; SetByteArray, SetByteArrayNxt and GetByteArray pass the same number
				// as a literal.
				return _DB4Rec_nCurrVer;
			}
		}
		[DB4RecordToolGendAttribute]
		public System.Int16 KeyLth
		{
			get
			{
				return _DB4Rec_nKeyLth;
			}
		}
		[DB4RecordToolGendAttribute]
		public System.Boolean Legacy
		{
			get
			{
				return true;
			}
		}
		[DB4RecordToolGendAttribute]
		public Byte[] WorkBuffer
		{
			get
			{
				// Allocated once per instance on first read, sized from the field table plus
				// _DB4Rec_nExtraBytes; the stream, reader and writer built on it are what
				// SetByteArrayNxt passes on every later call.
				if (_DB4Rec_baWorkBuffer == null)
				{
					_DB4Rec_baWorkBuffer = new Byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
					_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}
		[DB4RecordToolGendAttribute]
		public Byte[] GetByteArray(out System.Int16 nRecLth)
		{
			// Reports the length last stored for this instance, not _DB4Rec_nDefRecLth; on a fresh
			// instance it is 0.
			nRecLth = _DB4Rec_nRecLth;
			// Leaves the byte layout to DB4.GetByteArray, giving it version 1 and the 44-byte key
			// length.
			return DB4.GetByteArray(this, 1, _DB4Rec_nKeyLth);
		}
		[DB4RecordToolGendAttribute]
		public void InitConstants()
		{
			DB4.InitConstants(this);
		}
		[DB4RecordToolGendAttribute]
		public Byte[] RetrieveKey()
		{
			// Builds the key from the current data record using _DB4Rec_nKeyLth (44);
			// _DB4Rec_baDataRecord is null until a record is loaded or created.
			return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
		}
		[DB4RecordToolGendAttribute]
		public void SetEmpty()
		{
			// Takes the array DB4.SetEmpty returns as the data record and passes stream, reader,
			// writer and length by ref so they can follow the new array.
			_DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
		}
		[DB4RecordToolGendAttribute]
		public void Initialize()
		{
			// Like SetEmpty, but also passes this instance, so DB4.Initialize gets the record
			// object as well as the field table.
			_DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
		}
		/// <summary>
		/// The record has no bit fields (_DB4Rec_nBitFlds is 0), so this method, ResetBitFldState
		/// and InitUnusedBitFlds have no state to set.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitBitFldState(System.Int16 nIndex)
		{
		}
		[DB4RecordToolGendAttribute]
		public void ResetBitFldState(System.Int16 nIndex)
		{
		}
		[DB4RecordToolGendAttribute]
		public void InitKey()
		{
			// Creates a blank record first, so DB4.InitKey never receives a null stream, reader or
			// writer.
			if (_DB4Rec_ms == null)
				SetEmpty();
			// Passes the key-field count, 11, along with the full field table.
			DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}
		[DB4RecordToolGendAttribute]
		public void InitUnusedBitFlds()
		{
		}
		[DB4RecordToolGendAttribute]
		public DB4Fld[] RecordFieldArray
		{
			get
			{
				// Returns the shared static table itself, so a change to an entry through this
				// array affects every sProfileItem instance.
				return _DB4Rec_Flds;
			}
		}
		[DB4RecordToolGendAttribute]
		public System.Int16 ExtraBytes
		{
			get
			{
				// The same 50 bytes WorkBuffer adds to the computed record length.
				return _DB4Rec_nExtraBytes;
			}
		}
		[DB4RecordToolGendAttribute]
		public System.Int16 RecordLth
		{
			get
			{
				// Returns the fixed default of 58, not the length stored for the loaded record;
				// GetByteArray reports that one.
				return _DB4Rec_nDefRecLth;
			}
		}
		[DB4RecordToolGendAttribute]
		public System.String RecordType
		{
			get
			{
				return _DB4Rec_strRecType;
			}
		}
		[DB4RecordToolGendAttribute]
		public MemoryStream MemStream
		{
			get
			{
				// MemStream, BReader and BWriter are null until a record is loaded or created.
				return _DB4Rec_ms;
			}
		}
		[DB4RecordToolGendAttribute]
		public BinaryReader BReader
		{
			get
			{
				return _DB4Rec_br;
			}
		}
		[DB4RecordToolGendAttribute]
		public BinaryWriter BWriter
		{
			get
			{
				return _DB4Rec_bw;
			}
		}
		[DB4RecordToolGendAttribute]
		public Byte[] ByteArray
		{
			get
			{
				// Returns the array reference itself, not a copy; Clone is the way to get an
				// independent buffer.
				return _DB4Rec_baDataRecord;
			}
		}
		[DB4RecordToolGendAttribute]
		public System.Int16 CountKeyFields
		{
			get
			{
				// 11, the count of leading table entries that form the key.
				return _DB4Rec_nKeyFlds;
			}
		}
		[DB4RecordToolGendAttribute]
		public Object[] ItemArray
		{
			get
			{
				// Lists all 17 values in table order, so index i matches _DB4Rec_Flds[i]; because
				// the variable getters run, this throws when no record is loaded.
				Object[] vals = {locID, extraID1, recType, profileID, eventID, dateTime, extraID2, extraID3, extraID4, extraID5, extraID6, userID, dispOrder, version, devicID, dataValue, deletedFlag};
				return vals;
			}
			set
			{
				// Only the nine non-constant fields are written, from indices 3 to 5 and 11 to 16;
				// entries 0 to 2 and 6 to 10 are ignored. Each cast unboxes, so boxed types must
				// match exactly: dateTime needs a boxed long, and a boxed int there throws
				// InvalidCastException. The array needs at least 17 entries.
				profileID = (int)value[3];
				eventID = (int)value[4];
				dateTime = (long)value[5];
				userID = (int)value[11];
				dispOrder = (int)value[12];
				version = (short)value[13];
				devicID = (short)value[14];
				dataValue = (byte)value[15];
				deletedFlag = (byte)value[16];
			}
		}

		/// <returns>A clone of the record with its own data buffer</returns>
		[DB4RecordToolGendAttribute]
		public object Clone()
		{
			// Copies version and length, then gives the clone its own copy of the data array with
			// a new stream, reader and writer over it, so writes to either record stay separate.
			sProfileItem clone = new sProfileItem();
			clone._DB4Rec_nVerN = _DB4Rec_nVerN;
			clone._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			// With no loaded record the clone has none either, and its variable getters throw
			// until it gets one; WorkBuffer and its preallocated objects are not copied, so the
			// clone allocates its own on first use.
			if (_DB4Rec_baDataRecord != null)
			{
				clone._DB4Rec_baDataRecord = (Byte[])_DB4Rec_baDataRecord.Clone();
				clone._DB4Rec_ms = new MemoryStream(clone._DB4Rec_baDataRecord);
				clone._DB4Rec_br = new BinaryReader(clone._DB4Rec_ms);
				clone._DB4Rec_bw = new BinaryWriter(clone._DB4Rec_ms);
			}
			return clone;
		}
		internal void _DB4Rec_ChkNullGets()
		{
			// A null stream means no record has been loaded or created yet; the message text comes
			// from DB4's lookup under the key GetNullRec.
			if (_DB4Rec_ms == null)
				throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
		}
		internal void _DB4Rec_ChkEmpty(System.Int16 nDeleted)
		{
			// Checked before the empty-buffer fallback, so a rejected write never creates a
			// record.
			if (nDeleted != 0)
				throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			// Lazily creates a blank record, so a setter can be the first call on a new instance.
			if (_DB4Rec_ms == null)
				SetEmpty();
		}

		/// <summary>
		/// The persisted attributes repeat the layout in literal form: the record-info entry
		/// carries 44, 1, 11, 50 and 17 like the constants above, and each field-info entry starts
		/// with offset and length. Keep them in step with the DB4Fld table below, which is static
		/// and shared by every instance. Constant entries hold boxed 0 or (short)52 to match their
		/// getters' casts, and variable entries hold null with InitZero as initializer.
		/// </summary>
		[DB4RecordPersistRecInfoAttribute(44, 1, 11, 50, "sProfileItem", 17, true)]
		[DB4RecordPersistFldInfoAttribute(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.I4BE, 0, "locID", "locID", "System.Int32", "locID", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(4, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.I2BE, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(6, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.I2BE, 52, "recType", "recType", "System.Int16", "recType", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(8, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.I4BE, typeof(DB4RecordNullPlaceHolder), "profileID", "profileID", "System.Int32", "profileID", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(12, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.I4BE, typeof(DB4RecordNullPlaceHolder), "eventID", "eventID", "System.Int32", "eventID", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(16, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.I8BE, typeof(DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(24, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.I4BE, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, 7, false, false, 6, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(28, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.I4BE, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, 8, false, false, 7, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(32, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.I4BE, 0, "extraID4", "extraID4", "System.Int32", "extraID4", false, 9, false, false, 8, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(36, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.I4BE, 0, "extraID5", "extraID5", "System.Int32", "extraID5", false, 10, false, false, 9, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(40, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.I4BE, 0, "extraID6", "extraID6", "System.Int32", "extraID6", false, 11, false, false, 10, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(44, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.I4, typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(48, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.I4, typeof(DB4RecordNullPlaceHolder), "dispOrder", "dispOrder", "System.Int32", "dispOrder", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(52, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.I2, typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(54, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.I2, typeof(DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(56, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.I1, typeof(DB4RecordNullPlaceHolder), "dataValue", "dataValue", "System.Byte", "dataValue", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(57, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.I1, typeof(DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, 0, false, false, 16, "", "", "", "", "", "", 1)]
		private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[]
		{
			new DB4Fld(0, 4, 0, new Init(DB4.InitConstInt32BE), 0, "locID", "locID", System.Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(4, 2, 0, new Init(DB4.InitConstInt16BE), (short)0, "extraID1", "extraID1", System.Type.GetType("System.Int16"), 0, 1, 2),
			new DB4Fld(6, 2, 0, new Init(DB4.InitConstInt16BE), (short)52, "recType", "recType", System.Type.GetType("System.Int16"), 0, 1, 2),
			new DB4Fld(8, 4, 0, new Init(DB4.InitZero), null, "profileID", "profileID", System.Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(12, 4, 0, new Init(DB4.InitZero), null, "eventID", "eventID", System.Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(16, 8, 0, new Init(DB4.InitZero), null, "dateTime", "dateTime", System.Type.GetType("System.Int64"), 0, 1, 8),
			new DB4Fld(24, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID2", "extraID2", System.Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(28, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID3", "extraID3", System.Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(32, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID4", "extraID4", System.Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(36, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID5", "extraID5", System.Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(40, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID6", "extraID6", System.Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(44, 4, 0, new Init(DB4.InitZero), null, "userID", "userID", System.Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(48, 4, 0, new Init(DB4.InitZero), null, "dispOrder", "dispOrder", System.Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(52, 2, 0, new Init(DB4.InitZero), null, "version", "version", System.Type.GetType("System.Int16"), 0, 1, 2),
			new DB4Fld(54, 2, 0, new Init(DB4.InitZero), null, "devicID", "devicID", System.Type.GetType("System.Int16"), 0, 1, 2),
			new DB4Fld(56, 1, 0, new Init(DB4.InitZero), null, "dataValue", "dataValue", System.Type.GetType("System.Byte"), 0, 1, 1),
			new DB4Fld(57, 1, 0, new Init(DB4.InitZero), null, "deletedFlag", "deletedFlag", System.Type.GetType("System.Byte"), 0, 1, 1)
		};
	}
}
