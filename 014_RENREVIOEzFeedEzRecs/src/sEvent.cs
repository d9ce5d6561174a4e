/*
 * Maps a binary record of type sEvent, 107 bytes by default, onto typed properties, using the DB4
 * helper library for all buffer work. The static field table _DB4Rec_Flds gives each field's
 * offset, length and constant value. The first 44 bytes form an 11-field big-endian key in which
 * only eventID and dateTime vary; the other key fields are fixed at 0, or at 49 for recType. A
 * record is loaded with SetByteArray or SetByteArrayNxt, or built with SetEmpty, Initialize or
 * InitKey, and the properties then read and write through the MemoryStream, BinaryReader and
 * BinaryWriter over that buffer. Getters of non-constant fields throw until a buffer exists, while
 * setters create an empty one on demand.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
	/// <summary>
	/// Instance state is the current buffer, its three stream objects, the loaded version and the
	/// record length; the field layout in _DB4Rec_Flds is static and shared by every instance.
	/// </summary>
	[DB4Record(Legacy=true)] 
	public class sEvent : IDB4Record, ICloneable
	{
		/// <summary>
		/// Identifies an sEvent record by byte 7 alone. recType is a big-endian Int16 at offsets 6
		/// and 7, so its constant 49 is stored as 0 at offset 6 and 49 at offset 7, and only the
		/// low byte is tested. The array must hold at least 8 bytes, or indexing throws
		/// IndexOutOfRangeException.
		/// </summary>
		public bool IsCorrectType(byte[] aRec)
		{
			if (aRec[7] == 49)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// The body is empty, so a read leaves the record exactly as SetByteArray loaded it.
		/// </summary>
		public void PostRead()
		{
		}
		/// <summary>
		/// Layout version of this definition. It is exposed as RecDefVer and passed to
		/// DB4.SetByteArray and DB4.GetByteArray; the version of a loaded record is kept separately
		/// in _DB4Rec_nVerN.
		/// </summary>
		const short _DB4Rec_nCurrVer = 1;
		/// <summary>
		/// Sum of the 11 key field lengths: 4+2+2+4+4+8+4+4+4+4+4 = 44, covering offsets 0 through
		/// 43, where userID starts.
		/// </summary>
		const short _DB4Rec_nKeyLth = 44;
		const short _DB4Rec_nKeyFlds = 11;
		/// <summary>
		/// Must equal the number of entries in _DB4Rec_Flds and the indices 0 to 17 used by the
		/// properties and ItemArray.
		/// </summary>
		const short _DB4Rec_nFlds = 18;
		const short _DB4Rec_nBitFlds = 0;
		/// <summary>
		/// Added to the field table's length when WorkBuffer allocates its buffer.
		/// </summary>
		const short _DB4Rec_nExtraBytes = 50;
		/// <summary>
		/// The last field, deletedFlag, sits at offset 106 with length 1, so the default record
		/// spans 106 + 1 = 107 bytes.
		/// </summary>
		const short _DB4Rec_nDefRecLth = 107;
		const string _DB4Rec_strRecType = "sEvent";
		const bool _DB4Rec_bLegacy = true;
		/// <summary>
		/// Streams over the current data record. Every non-constant getter and setter goes through
		/// them, and a null _DB4Rec_ms means no record is loaded yet.
		/// </summary>
		MemoryStream _DB4Rec_ms;
		BinaryReader _DB4Rec_br;
		BinaryWriter _DB4Rec_bw;
		short _DB4Rec_nVerN;
		/// <summary>
		/// The current record bytes. SetEmpty, Initialize and SetByteArray replace them, and Clone
		/// deep-copies them.
		/// </summary>
		byte[] _DB4Rec_baDataRecord;
		/// <summary>
		/// Length of the loaded record. SetByteArray stores its argument here before the DB4 helper
		/// may update it by ref, and GetByteArray reports it unchanged.
		/// </summary>
		short _DB4Rec_nRecLth;
		/// <summary>
		/// Created lazily by WorkBuffer and kept for the life of the instance.
		/// </summary>
		byte[] _DB4Rec_baWorkBuffer;
		/// <summary>
		/// Streams over _DB4Rec_baWorkBuffer. They stay null until WorkBuffer is first read, so
		/// SetByteArrayNxt passes nulls before that.
		/// </summary>
		MemoryStream _DB4Rec_ms_prealloc;
		BinaryReader _DB4Rec_br_prealloc;
		BinaryWriter _DB4Rec_bw_prealloc;
		/// <summary>
		/// Each field's index constant selects its entry in _DB4Rec_Flds, so it must match the
		/// entry's position in that array and in ItemArray.
		/// </summary>
		const short _DB4Rec_locID_Index = 0;
		/// <summary>
		/// These metadata properties repeat the table entry as fixed values: locID takes bytes 0 to
		/// 3, once, and is constant.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int locID__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int locID__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int locID__RecordOffset
		{
			get
			{
				return 0;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool locID__IsConstant
		{
			get
			{
				return true;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type locID__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// The attribute records big-endian Int32 storage, key position 1 and constant 0, matching
		/// entry 0 of _DB4Rec_Flds.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber=1, ConstValue=0)] DB4RF _locID;
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int locID
		{
			get
			{
				// Constant fields are answered from the static table, not the buffer, so this
				// getter needs no loaded record. The unboxing cast to int only works because the
				// table entry holds a boxed int.
				return (int)_DB4Rec_Flds[_DB4Rec_locID_Index].oConstData;
			}
		}
		const short _DB4Rec_extraID1_Index = 1;
		[DB4RecordToolGendPropAttribute]
		public int extraID1__Length
		{
			get
			{
				return 2;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int extraID1__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int extraID1__RecordOffset
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool extraID1__IsConstant
		{
			get
			{
				return true;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type extraID1__Type
		{
			get
			{
				return Type.GetType("System.Int16");
			}
		}
		/// <summary>
		/// Key position 2, a big-endian Int16 fixed at 0 at offsets 4 and 5.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.Int16BE, KeyFieldNumber=2, ConstValue=0)] DB4RF _extraID1;
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public short extraID1
		{
			get
			{
				// Unboxing requires the exact boxed type, which is why the table stores (short)0
				// here. A boxed int 0 would make this cast throw InvalidCastException.
				return (short)_DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData;
			}
		}
		const short _DB4Rec_recType_Index = 2;
		[DB4RecordToolGendPropAttribute]
		public int recType__Length
		{
			get
			{
				return 2;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int recType__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int recType__RecordOffset
		{
			get
			{
				return 6;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool recType__IsConstant
		{
			get
			{
				return true;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type recType__Type
		{
			get
			{
				return Type.GetType("System.Int16");
			}
		}
		/// <summary>
		/// Key position 3 with constant 49. This is the value IsCorrectType checks at byte 7.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.Int16BE, KeyFieldNumber=3, ConstValue=49)] DB4RF _recType;
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public short recType
		{
			get
			{
				return (short)_DB4Rec_Flds[_DB4Rec_recType_Index].oConstData;
			}
		}
		const short _DB4Rec_eventID_Index = 3;
		[DB4RecordToolGendPropAttribute]
		public int eventID__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int eventID__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int eventID__RecordOffset
		{
			get
			{
				return 8;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool eventID__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type eventID__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// The first key field that varies per record: a big-endian Int32 at offsets 8 to 11, set
		/// to zero by InitZero.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber=4)] DB4RF _eventID;
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int eventID
		{
			get
			{
				// Throws DB4Exception if no record has been loaded or created; reads never create
				// a buffer.
				_DB4Rec_ChkNullGets();
				// Reads 4 bytes big-endian at the table offset, 8, through the shared stream and
				// reader.
				return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_eventID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); 
			}
			set
			{
				// Rejects the write if the table marks the field as deleted in some version.
				// Otherwise it creates an empty record first when none exists, so the first set on
				// a new instance allocates the buffer.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_eventID_Index].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_eventID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		const short _DB4Rec_extraID2_Index = 4;
		[DB4RecordToolGendPropAttribute]
		public int extraID2__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int extraID2__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int extraID2__RecordOffset
		{
			get
			{
				return 12;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool extraID2__IsConstant
		{
			get
			{
				return true;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type extraID2__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// Constant key fields extraID2 through extraID7 follow the same pattern: a big-endian
		/// Int32 fixed at 0 and answered from the table.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber=5, ConstValue=0)] DB4RF _extraID2;
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int extraID2
		{
			get
			{
				return (int)_DB4Rec_Flds[_DB4Rec_extraID2_Index].oConstData;
			}
		}
		const short _DB4Rec_dateTime_Index = 5;
		[DB4RecordToolGendPropAttribute]
		public int dateTime__Length
		{
			get
			{
				return 8;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int dateTime__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int dateTime__RecordOffset
		{
			get
			{
				return 16;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool dateTime__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type dateTime__Type
		{
			get
			{
				return Type.GetType("System.Int64");
			}
		}
		/// <summary>
		/// Key position 6 and the widest key field: a big-endian Int64 at offsets 16 to 23, zeroed
		/// by InitZero.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.Int64BE, KeyFieldNumber=6)] DB4RF _dateTime;
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public long dateTime
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Reads all 8 bytes at offset 16 in big-endian order.
				return DB4.GetLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); 
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nDeletedVerN);
				DB4.PutLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		const short _DB4Rec_extraID3_Index = 6;
		[DB4RecordToolGendPropAttribute]
		public int extraID3__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int extraID3__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int extraID3__RecordOffset
		{
			get
			{
				return 24;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool extraID3__IsConstant
		{
			get
			{
				return true;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type extraID3__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		[DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber=7, ConstValue=0)] DB4RF _extraID3;
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int extraID3
		{
			get
			{
				return (int)_DB4Rec_Flds[_DB4Rec_extraID3_Index].oConstData;
			}
		}
		const short _DB4Rec_extraID4_Index = 7;
		[DB4RecordToolGendPropAttribute]
		public int extraID4__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int extraID4__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int extraID4__RecordOffset
		{
			get
			{
				return 28;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool extraID4__IsConstant
		{
			get
			{
				return true;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type extraID4__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		[DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber=8, ConstValue=0)] DB4RF _extraID4;
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int extraID4
		{
			get
			{
				return (int)_DB4Rec_Flds[_DB4Rec_extraID4_Index].oConstData;
			}
		}
		const short _DB4Rec_extraID5_Index = 8;
		[DB4RecordToolGendPropAttribute]
		public int extraID5__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int extraID5__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int extraID5__RecordOffset
		{
			get
			{
				return 32;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool extraID5__IsConstant
		{
			get
			{
				return true;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type extraID5__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		[DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber=9, ConstValue=0)] DB4RF _extraID5;
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int extraID5
		{
			get
			{
				return (int)_DB4Rec_Flds[_DB4Rec_extraID5_Index].oConstData;
			}
		}
		const short _DB4Rec_extraID6_Index = 9;
		[DB4RecordToolGendPropAttribute]
		public int extraID6__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int extraID6__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int extraID6__RecordOffset
		{
			get
			{
				return 36;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool extraID6__IsConstant
		{
			get
			{
				return true;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type extraID6__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		[DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber=10, ConstValue=0)] DB4RF _extraID6;
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int extraID6
		{
			get
			{
				return (int)_DB4Rec_Flds[_DB4Rec_extraID6_Index].oConstData;
			}
		}
		const short _DB4Rec_extraID7_Index = 10;
		[DB4RecordToolGendPropAttribute]
		public int extraID7__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int extraID7__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int extraID7__RecordOffset
		{
			get
			{
				return 40;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool extraID7__IsConstant
		{
			get
			{
				return true;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type extraID7__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		[DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber=11, ConstValue=0)] DB4RF _extraID7;
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int extraID7
		{
			get
			{
				return (int)_DB4Rec_Flds[_DB4Rec_extraID7_Index].oConstData;
			}
		}
		const short _DB4Rec_userID_Index = 11;
		[DB4RecordToolGendPropAttribute]
		public int userID__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int userID__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int userID__RecordOffset
		{
			get
			{
				return 44;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool userID__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type userID__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// The first field after the 44-byte key, at offsets 44 to 47. It uses the plain Int32 type
		/// with DB4.GetInt and DB4.PutInt rather than the big-endian helpers the key fields use.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.Int32)] DB4RF _userID;
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int userID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Like dispOrder, version and devicID, this reads through DB4.GetInt or
				// DB4.GetShort, not the BE variants.
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); 
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_userID_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		const short _DB4Rec_dispOrder_Index = 12;
		[DB4RecordToolGendPropAttribute]
		public int dispOrder__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int dispOrder__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int dispOrder__RecordOffset
		{
			get
			{
				return 48;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool dispOrder__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type dispOrder__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}
		[DB4RecFldAttribute(DB4RecFldType.Int32)] DB4RF _dispOrder;
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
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
		const short _DB4Rec_version_Index = 13;
		[DB4RecordToolGendPropAttribute]
		public int version__Length
		{
			get
			{
				return 2;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int version__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int version__RecordOffset
		{
			get
			{
				return 52;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool version__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type version__Type
		{
			get
			{
				return Type.GetType("System.Int16");
			}
		}
		/// <summary>
		/// An Int16 at offsets 52 and 53, stored in the record itself. It is separate from RecVer,
		/// which reports the layout version held in _DB4Rec_nVerN.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.Int16)] DB4RF _version;
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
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
		const short _DB4Rec_devicID_Index = 14;
		[DB4RecordToolGendPropAttribute]
		public int devicID__Length
		{
			get
			{
				return 2;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int devicID__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int devicID__RecordOffset
		{
			get
			{
				return 54;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool devicID__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type devicID__Type
		{
			get
			{
				return Type.GetType("System.Int16");
			}
		}
		/// <summary>
		/// An Int16 at offsets 54 and 55, read and written like version.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.Int16)] DB4RF _devicID;
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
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
		const short _DB4Rec_name_Index = 15;
		[DB4RecordToolGendPropAttribute]
		public int name__Length
		{
			get
			{
				return 25;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int name__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int name__RecordOffset
		{
			get
			{
				return 56;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool name__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type name__Type
		{
			get
			{
				return Type.GetType("System.String");
			}
		}
		/// <summary>
		/// A 25-byte zero-terminated string at offsets 56 to 80. It is declared UTFZString but read
		/// and written through the ASCIIZ helpers.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.UTFZString, Length=25)] DB4RF _name;
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string name
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Passes the table length, 25, so the helper reads at most that many bytes
				// starting at offset 56.
				return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_name_Index].nOffset, _DB4Rec_Flds[_DB4Rec_name_Index].nLth, _DB4Rec_ms, _DB4Rec_br); 
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_name_Index].nDeletedVerN);
				// Writes into the same fixed 25-byte slot; how longer strings are handled is left
				// to DB4.PutASCIIZString.
				DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_name_Index].nOffset, _DB4Rec_Flds[_DB4Rec_name_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		const short _DB4Rec_name2_Index = 16;
		[DB4RecordToolGendPropAttribute]
		public int name2__Length
		{
			get
			{
				return 25;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int name2__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int name2__RecordOffset
		{
			get
			{
				return 81;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool name2__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type name2__Type
		{
			get
			{
				return Type.GetType("System.String");
			}
		}
		/// <summary>
		/// Same form as name, placed directly after it at offsets 81 to 105.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.UTFZString, Length=25)] DB4RF _name2;
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string name2
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_name2_Index].nOffset, _DB4Rec_Flds[_DB4Rec_name2_Index].nLth, _DB4Rec_ms, _DB4Rec_br); 
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_name2_Index].nDeletedVerN);
				DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_name2_Index].nOffset, _DB4Rec_Flds[_DB4Rec_name2_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		const short _DB4Rec_deletedFlag_Index = 17;
		[DB4RecordToolGendPropAttribute]
		public int deletedFlag__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int deletedFlag__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int deletedFlag__RecordOffset
		{
			get
			{
				return 106;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool deletedFlag__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type deletedFlag__Type
		{
			get
			{
				return Type.GetType("System.Byte");
			}
		}
		/// <summary>
		/// Declared with field type Bool but exposed as a raw byte at offset 106, the last byte of
		/// the default record.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.Bool)] DB4RF _deletedFlag;
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte deletedFlag
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); 
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Persisted copy of the layout. The record info repeats key length 44, current version 1,
		/// 11 key fields, 50 extra bytes, the type name and 18 fields. Each field line repeats its
		/// offset, length, init routine, storage type and constant from _DB4Rec_Flds, so any layout
		/// change must be made in both places.
		/// </summary>
		[DB4RecordPersistRecInfoAttribute(44,1,11,50,"sEvent",18,true)]
		[DB4RecordPersistFldInfoAttribute(0,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.Int32BE,0,"locID","locID","System.Int32","locID",false,1,false,false,0,"","","","","","",1)]
		[DB4RecordPersistFldInfoAttribute(4,2,0,"LANNOLOR.DB4CLR.DB4.InitConstInt16BE",DB4RecFldType.Int16BE,0,"extraID1","extraID1","System.Int16","extraID1",false,2,false,false,1,"","","","","","",1)]
		[DB4RecordPersistFldInfoAttribute(6,2,0,"LANNOLOR.DB4CLR.DB4.InitConstInt16BE",DB4RecFldType.Int16BE,49,"recType","recType","System.Int16","recType",false,3,false,false,2,"","","","","","",1)]
		[DB4RecordPersistFldInfoAttribute(8,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int32BE,typeof(DB4RecordNullPlaceHolder),"eventID","eventID","System.Int32","eventID",false,4,false,false,3,"","","","","","",1)]
		[DB4RecordPersistFldInfoAttribute(12,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.Int32BE,0,"extraID2","extraID2","System.Int32","extraID2",false,5,false,false,4,"","","","","","",1)]
		[DB4RecordPersistFldInfoAttribute(16,8,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int64BE,typeof(DB4RecordNullPlaceHolder),"dateTime","dateTime","System.Int64","dateTime",false,6,false,false,5,"","","","","","",1)]
		[DB4RecordPersistFldInfoAttribute(24,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.Int32BE,0,"extraID3","extraID3","System.Int32","extraID3",false,7,false,false,6,"","","","","","",1)]
		[DB4RecordPersistFldInfoAttribute(28,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.Int32BE,0,"extraID4","extraID4","System.Int32","extraID4",false,8,false,false,7,"","","","","","",1)]
		[DB4RecordPersistFldInfoAttribute(32,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.Int32BE,0,"extraID5","extraID5","System.Int32","extraID5",false,9,false,false,8,"","","","","","",1)]
		[DB4RecordPersistFldInfoAttribute(36,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.Int32BE,0,"extraID6","extraID6","System.Int32","extraID6",false,10,false,false,9,"","","","","","",1)]
		[DB4RecordPersistFldInfoAttribute(40,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.Int32BE,0,"extraID7","extraID7","System.Int32","extraID7",false,11,false,false,10,"","","","","","",1)]
		[DB4RecordPersistFldInfoAttribute(44,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int32,typeof(DB4RecordNullPlaceHolder),"userID","userID","System.Int32","userID",false,0,false,false,11,"","","","","","",1)]
		[DB4RecordPersistFldInfoAttribute(48,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int32,typeof(DB4RecordNullPlaceHolder),"dispOrder","dispOrder","System.Int32","dispOrder",false,0,false,false,12,"","","","","","",1)]
		[DB4RecordPersistFldInfoAttribute(52,2,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int16,typeof(DB4RecordNullPlaceHolder),"version","version","System.Int16","version",false,0,false,false,13,"","","","","","",1)]
		[DB4RecordPersistFldInfoAttribute(54,2,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int16,typeof(DB4RecordNullPlaceHolder),"devicID","devicID","System.Int16","devicID",false,0,false,false,14,"","","","","","",1)]
		[DB4RecordPersistFldInfoAttribute(56,25,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.UTFZString,typeof(DB4RecordNullPlaceHolder),"name","name","System.String","name",false,0,false,false,15,"","","","","","",1)]
		[DB4RecordPersistFldInfoAttribute(81,25,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.UTFZString,typeof(DB4RecordNullPlaceHolder),"name2","name2","System.String","name2",false,0,false,false,16,"","","","","","",1)]
		[DB4RecordPersistFldInfoAttribute(106,1,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Bool,typeof(DB4RecordNullPlaceHolder),"deletedFlag","deletedFlag","System.Byte","deletedFlag",false,0,false,false,17,"","","","","","",1)]
		static DB4Fld[] _DB4Rec_Flds = new DB4Fld []
		{
			new    DB4Fld((short)0,(short)4,(short)0,new Init(DB4.InitConstInt32BE),0                 ,"locID","locID",Type.GetType("System.Int32"),(short)0,(short)1,4)	,
			new    DB4Fld((short)4,(short)2,(short)0,new Init(DB4.InitConstInt16BE),(short)0                 ,"extraID1","extraID1",Type.GetType("System.Int16"),(short)0,(short)1,2)	,
			new    DB4Fld((short)6,(short)2,(short)0,new Init(DB4.InitConstInt16BE),(short)49                 ,"recType","recType",Type.GetType("System.Int16"),(short)0,(short)1,2)	,
			new    DB4Fld((short)8,(short)4,(short)0,new Init(DB4.InitZero),null                 ,"eventID","eventID",Type.GetType("System.Int32"),(short)0,(short)1,4)	,
			new    DB4Fld((short)12,(short)4,(short)0,new Init(DB4.InitConstInt32BE),0                 ,"extraID2","extraID2",Type.GetType("System.Int32"),(short)0,(short)1,4)	,
			new    DB4Fld((short)16,(short)8,(short)0,new Init(DB4.InitZero),null                 ,"dateTime","dateTime",Type.GetType("System.Int64"),(short)0,(short)1,8)	,
			new    DB4Fld((short)24,(short)4,(short)0,new Init(DB4.InitConstInt32BE),0                 ,"extraID3","extraID3",Type.GetType("System.Int32"),(short)0,(short)1,4)	,
			new    DB4Fld((short)28,(short)4,(short)0,new Init(DB4.InitConstInt32BE),0                 ,"extraID4","extraID4",Type.GetType("System.Int32"),(short)0,(short)1,4)	,
			new    DB4Fld((short)32,(short)4,(short)0,new Init(DB4.InitConstInt32BE),0                 ,"extraID5","extraID5",Type.GetType("System.Int32"),(short)0,(short)1,4)	,
			new    DB4Fld((short)36,(short)4,(short)0,new Init(DB4.InitConstInt32BE),0                 ,"extraID6","extraID6",Type.GetType("System.Int32"),(short)0,(short)1,4)	,
			new    DB4Fld((short)40,(short)4,(short)0,new Init(DB4.InitConstInt32BE),0                 ,"extraID7","extraID7",Type.GetType("System.Int32"),(short)0,(short)1,4)	,
			new    DB4Fld((short)44,(short)4,(short)0,new Init(DB4.InitZero),null                 ,"userID","userID",Type.GetType("System.Int32"),(short)0,(short)1,4)	,
			new    DB4Fld((short)48,(short)4,(short)0,new Init(DB4.InitZero),null                 ,"dispOrder","dispOrder",Type.GetType("System.Int32"),(short)0,(short)1,4)	,
			new    DB4Fld((short)52,(short)2,(short)0,new Init(DB4.InitZero),null                 ,"version","version",Type.GetType("System.Int16"),(short)0,(short)1,2)	,
			new    DB4Fld((short)54,(short)2,(short)0,new Init(DB4.InitZero),null                 ,"devicID","devicID",Type.GetType("System.Int16"),(short)0,(short)1,2)	,
			new    DB4Fld((short)56,(short)25,(short)0,new Init(DB4.InitZero),null                 ,"name","name",Type.GetType("System.String"),(short)0,(short)1,25)	,
			new    DB4Fld((short)81,(short)25,(short)0,new Init(DB4.InitZero),null                 ,"name2","name2",Type.GetType("System.String"),(short)0,(short)1,25)	,
			new    DB4Fld((short)106,(short)1,(short)0,new Init(DB4.InitZero),null                 ,"deletedFlag","deletedFlag",Type.GetType("System.Byte"),(short)0,(short)1,1)	,
		};
		void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			_locID.dummy = 0;
			_extraID1.dummy = 0;
			_recType.dummy = 0;
			_eventID.dummy = 0;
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
		/// <summary>
		/// Loads an external record. The length goes into _DB4Rec_nRecLth first because
		/// DB4.SetByteArray takes it by ref, along with the streams, version and data array, and
		/// may replace all of them.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void SetByteArray(byte[] aRec, short nRecLth)
		{
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray(aRec,ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
		}
		/// <summary>
		/// Same as SetByteArray but also passes the preallocated streams built by WorkBuffer; read
		/// WorkBuffer before calling this, or they are passed as null.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void SetByteArrayNxt(byte[] aRec, short nRecLth)
		{
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray(aRec,ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds,_DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
		}
		/// <summary>
		/// Version of the loaded record as set by SetByteArray, which may differ from RecDefVer;
		/// Clone copies it.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short RecVer
		{
			get
			{
				return _DB4Rec_nVerN;
			}
		}
		[DB4RecordToolGendAttribute]
		public short RecDefVer
		{
			get
			{
				return _DB4Rec_nCurrVer;
			}
		}
		/// <summary>
		/// Always 44, the byte span of the 11 key fields.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short KeyLth
		{
			get
			{
				return _DB4Rec_nKeyLth;
			}
		}
		[DB4RecordToolGendAttribute]
		public bool Legacy
		{
			get
			{
				return _DB4Rec_bLegacy;
			}
		}
		/// <summary>
		/// Allocates on first read a buffer of DB4.RecordLth of the field table plus 50 bytes, with
		/// its own stream, reader and writer. Later reads return that same array.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public byte[] WorkBuffer
		{
			get
			{
				if (_DB4Rec_baWorkBuffer == null)
				{
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
					_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}
		/// <summary>
		/// Reports the stored record length rather than recomputing it, and leaves building the
		/// bytes to DB4.GetByteArray using the current version and the 44-byte key length.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public byte[] GetByteArray(out short nRecLth)
		{
			nRecLth = _DB4Rec_nRecLth;
			return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
		}
		[DB4RecordToolGendAttribute]
		public void InitConstants()
		{
			// Passes the whole record to DB4.InitConstants, which has the table's InitConst
			// routines for the constant key fields.
			DB4.InitConstants(this);
		}
		[DB4RecordToolGendAttribute]
		public byte[] RetrieveKey()
		{
			// Extracts the 44-byte key from the current data record; with no record loaded, the
			// array passed is null.
			return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
		}
		[DB4RecordToolGendAttribute]
		public void SetEmpty()
		{
			// Replaces the data record and streams with an empty record built from the field
			// table. Any previous contents are lost, and _DB4Rec_nRecLth is updated by ref.
			_DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
		}
		[DB4RecordToolGendAttribute]
		public void Initialize()
		{
			// Like SetEmpty but also passes the record itself, so the DB4 helper can apply the
			// per-field init routines.
			_DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
		}
		/// <summary>
		/// The record has no bit fields (_DB4Rec_nBitFlds is 0), so this and the other bit-field
		/// methods have empty bodies.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitBitFldState(short nIndex)
		{
		}
		[DB4RecordToolGendAttribute]
		public void ResetBitFldState(short nIndex)
		{
		}
		[DB4RecordToolGendAttribute]
		public void InitKey()
		{
			// Creates an empty record first so DB4.InitKey always has a stream to write into.
			if (_DB4Rec_ms == null)
				SetEmpty();
			// The literal 11 equals _DB4Rec_nKeyFlds, the count of leading table entries that form
			// the key.
			DB4.InitKey(_DB4Rec_Flds, (short)11, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}
		[DB4RecordToolGendAttribute]
		public void InitUnusedBitFlds()
		{
		}
		/// <summary>
		/// Returns the static array itself, so a change made through it affects every sEvent
		/// instance.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public DB4Fld[] RecordFieldArray
		{
			get
			{
				return _DB4Rec_Flds;
			}
		}
		[DB4RecordToolGendAttribute]
		public short ExtraBytes
		{
			get
			{
				return _DB4Rec_nExtraBytes;
			}
		}
		[DB4RecordToolGendAttribute]
		public short RecordLth
		{
			get
			{
				return _DB4Rec_nDefRecLth;
			}
		}
		[DB4RecordToolGendAttribute]
		public string RecordType
		{
			get
			{
				return _DB4Rec_strRecType;
			}
		}
		/// <summary>
		/// This and BReader, BWriter and ByteArray return the live objects; writes through them
		/// change this record directly, and they are null before a record exists.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public MemoryStream MemStream
		{
			get
			{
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
		public byte[] ByteArray
		{
			get
			{
				return _DB4Rec_baDataRecord;
			}
		}
		[DB4RecordToolGendAttribute]
		public short CountKeyFields
		{
			get
			{
				return _DB4Rec_nKeyFlds;
			}
		}
		[DB4RecordToolGendAttribute]
		public object [] ItemArray
		{
			get
			{
				// Boxes the 18 values in table order, so each position equals the field's index
				// constant. Non-constant getters run ChkNullGets, so this throws when no record is
				// loaded.
				return new object[] { locID, extraID1, recType, eventID, extraID2, dateTime, extraID3, extraID4, extraID5, extraID6, extraID7, userID, dispOrder, version, devicID, name, name2, deletedFlag };
			}
			// Assigns only the non-constant positions 3, 5 and 11 to 17; positions 0, 1, 2, 4 and
			// 6 to 10 are read-only constants and are ignored. The array needs at least 18
			// elements, and each must be boxed as the exact type, for example a short at position
			// 13, or the unboxing cast throws.
			set
			{
				// Each assignment goes through a setter and ChkEmpty, so the first one on an empty
				// instance creates the record before writing.
				eventID = (int)value[3]; 
				dateTime = (long)value[5]; 
				userID = (int)value[11]; 
				dispOrder = (int)value[12]; 
				version = (short)value[13]; 
				devicID = (short)value[14]; 
				name = (string)value[15]; 
				name2 = (string)value[16]; 
				deletedFlag = (byte)value[17]; 
			}
		}
		[DB4RecordToolGendAttribute]
		public object Clone()
		{
			// Copies the version and length, but not the work buffer or its preallocated streams;
			// the clone builds those again if its WorkBuffer is read.
			sEvent cl = new sEvent();
			cl._DB4Rec_nVerN = _DB4Rec_nVerN;
			cl._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			// With no data record, the clone's streams stay null and its non-constant getters
			// throw, just as the source's would.
			if (_DB4Rec_baDataRecord != null)
			{
				// Copies the bytes and wraps new streams around the copy, so writes to the clone
				// never reach the original's buffer.
				cl._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
				cl._DB4Rec_ms = new MemoryStream(cl._DB4Rec_baDataRecord);
				cl._DB4Rec_br = new BinaryReader(cl._DB4Rec_ms);
				cl._DB4Rec_bw = new BinaryWriter(cl._DB4Rec_ms);
			}
			return cl;
		}
		/// <summary>
		/// Guard used by every non-constant getter: the stream, not the byte array, is what marks a
		/// record as present.
		/// </summary>
		internal void _DB4Rec_ChkNullGets()
		{
			if (_DB4Rec_ms == null)
				throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
		}
	
		internal  void _DB4Rec_ChkEmpty(short nDeleted)
		{
			// The deleted check comes before SetEmpty, so a rejected write leaves no record
			// allocated. The value passed is the nDeletedVerN of the field's table entry.
			if (nDeleted != 0)
				throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			if (_DB4Rec_ms == null)
				SetEmpty();

		}
		
	}
}
