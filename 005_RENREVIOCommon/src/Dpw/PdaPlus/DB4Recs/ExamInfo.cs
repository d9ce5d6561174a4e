/*
 * Maps one fixed-layout binary record of 102 bytes onto typed properties by reading and writing a
 * byte array through a MemoryStream with a BinaryReader and BinaryWriter. The static _DB4Rec_Flds
 * table gives each field its offset and length, and every accessor finds its bytes through that
 * table and calls a DB4 helper. Getters need a loaded buffer and throw otherwise; setters create
 * an empty one through SetEmpty on first write. The first four fields, 54 bytes, form the key, and
 * the first byte holds the constant 31 that IsCorrectType checks.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;
namespace RENREVIO.Common.Dpw.PdaPlus.DB4Recs
{
	using Type = System.Type; // the enum RENREVIO.Common.Dpw.PdaPlus.Type would hide it here
	/// <summary>
	/// DB4Rec implementing database access for record ExamInfo with layout version 1.
	/// </summary>
	[DB4RecordAttribute (Legacy=true)]
	public partial class ExamInfo : IDB4Record, ICloneable
	{
		/// <summary>
		/// Version of the record now held, returned by RecVer and copied by Clone; nothing shown
		/// here sets it, so it stays 0 unless other code does.
		/// </summary>
		short _DB4Rec_nVerN=0;
		/// <summary>
		/// Scratch buffer built lazily by WorkBuffer; it is separate from the data record in
		/// _DB4Rec_baDataRecord.
		/// </summary>
		byte[] _DB4Rec_baWorkBuffer=null;

		public ExamInfo()
		{}
		
		const short _DB4Rec_nCurrVer=1;
		/// <summary>
		/// Key length is the sum of the four key field lengths: Type 1 + Herd 4 + ExamInfoID 2 +
		/// Spare 47 = 54, which is also Name's offset.
		/// </summary>
		const short _DB4Rec_nKeyLth=54;
		const short _DB4Rec_nKeyFlds=4;
		const short _DB4Rec_nFlds=8;
		const short _DB4Rec_nBitFlds=0;
		const short _DB4Rec_nExtraBytes=50;
		/// <summary>
		/// Default length is the end of the last field: DisplayIndex starts at 100 and is 2 bytes
		/// long, so 102.
		/// </summary>
		const short _DB4Rec_nDefRecLth=102;
		const string _DB4Rec_strRecType="ExamInfo";
		const bool _DB4Rec_bLegacy=true;
		/// <summary>
		/// These indexes select entries in _DB4Rec_Flds and must follow that array's order.
		/// </summary>
		const short _DB4Rec_Type_Index=0;
		const short _DB4Rec_Herd_Index=1;
		const short _DB4Rec_ExamInfoID_Index=2;
		const short _DB4Rec_Spare_Index=3;
		const short _DB4Rec_Name_Index=4;
		const short _DB4Rec_Description_Index=5;
		const short _DB4Rec_Active_Index=6;
		const short _DB4Rec_DisplayIndex_Index=7;
		/// <summary>
		/// The DB4RF fields only carry the layout attributes; the accessors never touch them and
		/// read the data through _DB4Rec_Flds and the stream.
		/// </summary>
		[DB4RecFld(DB4RecFldType.Byte, ConstValue=31, KeyFieldNumber=1)]
		DB4RF _Type;
		[DB4RecFld(DB4RecFldType.IntBE, KeyFieldNumber=2)]
		DB4RF _Herd;
		[DB4RecFld(DB4RecFldType.ShortBE, KeyFieldNumber=3)]
		DB4RF _ExamInfoID;
		[DB4RecFld(DB4RecFldType.ByteArray, Length=47, KeyFieldNumber=4)]
		DB4RF _Spare;
		[DB4RecFld(DB4RecFldType.ASCIIString, Length=15)]
		DB4RF _Name;
		[DB4RecFld(DB4RecFldType.ASCIIString, Length=30)]
		DB4RF _Description;
		[DB4RecFld(DB4RecFldType.Byte)]
		DB4RF _Active;
		[DB4RecFld(DB4RecFldType.ShortBE)]
		DB4RF _DisplayIndex;
		/// <summary>
		/// These attributes repeat the layout of _DB4Rec_Flds (offset, length, init routine, type,
		/// key number, index), so a change to one must be made in the other as well.
		/// </summary>
		[DB4RecordPersistRecInfo(54, 1, 4, 50, "ExamInfo", 8, true)]
		[DB4RecordPersistFldInfo(0, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.Byte, 31, "Type", "Type", "System.Byte", "Type", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.IntBE, typeof(DB4RecordNullPlaceHolder), "Herd", "Herd", "System.Int32", "Herd", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(5, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ShortBE, typeof(DB4RecordNullPlaceHolder), "ExamInfoID", "ExamInfoID", "System.Int16", "ExamInfoID", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(7, 47, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ByteArray, typeof(DB4RecordNullPlaceHolder), "Spare", "Spare", "byte []", "Spare", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(54, 15, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.ASCIIString, typeof(DB4RecordNullPlaceHolder), "Name", "Name", "System.String", "Name", false, 0, false, false, 4, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(69, 30, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.ASCIIString, typeof(DB4RecordNullPlaceHolder), "Description", "Description", "System.String", "Description", false, 0, false, false, 5, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(99, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "Active", "Active", "System.Byte", "Active", false, 0, false, false, 6, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(100, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ShortBE, typeof(DB4RecordNullPlaceHolder), "DisplayIndex", "DisplayIndex", "System.Int16", "DisplayIndex", false, 0, false, false, 7, "", "", "", "", "", "", 1)]
		static DB4Fld[] _DB4Rec_Flds = new DB4Fld[8]{
			new DB4Fld(
			0x0000,
			0x0001,
			0x0000,
			new Init(DB4.InitConstByte),
			(byte)31,
			"Type",
			"Type",
			System.Type.GetType("System.Byte"),
			0x0000,
			0x0001,
			0x0001),
			new DB4Fld(
			0x0001,
			0x0004,
			0x0000,
			new Init(DB4.InitZero),
			null,
			"Herd",
			"Herd",
			System.Type.GetType("System.Int32"),
			0x0000,
			0x0001,
			0x0004),
			new DB4Fld(
			0x0005,
			0x0002,
			0x0000,
			new Init(DB4.InitZero),
			null,
			"ExamInfoID",
			"ExamInfoID",
			System.Type.GetType("System.Int16"),
			0x0000,
			0x0001,
			0x0002),
			new DB4Fld(
			0x0007,
			0x002F,
			0x0000,
			new Init(DB4.InitZero),
			null,
			"Spare",
			"Spare",
			System.Type.GetType("System.Array"),
			0x0000,
			0x0001,
			0x002F),
			new DB4Fld(
			0x0036,
			0x000F,
			0x0000,
			new Init(DB4.InitBlankASCIIString),
			null,
			"Name",
			"Name",
			System.Type.GetType("System.String"),
			0x0000,
			0x0001,
			0x000F),
			new DB4Fld(
			0x0045,
			0x001E,
			0x0000,
			new Init(DB4.InitBlankASCIIString),
			null,
			"Description",
			"Description",
			System.Type.GetType("System.String"),
			0x0000,
			0x0001,
			0x001E),
			new DB4Fld(
			0x0063,
			0x0001,
			0x0000,
			new Init(DB4.InitZero),
			null,
			"Active",
			"Active",
			System.Type.GetType("System.Byte"),
			0x0000,
			0x0001,
			0x0001),
			new DB4Fld(
			0x0064,
			0x0002,
			0x0000,
			new Init(DB4.InitZero),
			null,
			"DisplayIndex",
			"DisplayIndex",
			System.Type.GetType("System.Int16"),
			0x0000,
			0x0001,
			0x0002)
			};
		/// <summary>
		/// Tells whether raw bytes belong to this record type by checking only the type byte; the
		/// array must hold at least one byte.
		/// </summary>
		public bool IsCorrectType(byte[] aRec)
		{
			// Compares the byte at Type's offset (0) with its constant (31); any other value
			// rejects the record.
			if (aRec[_DB4Rec_Flds[_DB4Rec_Type_Index].nOffset]!=(byte)_DB4Rec_Flds[_DB4Rec_Type_Index].oConstData) return false;
			return true;
		}

		/// <summary>
		/// Empty method called after the database has read a record.
		/// </summary>
		public void PostRead()
		{
		}
		/// <summary>
		/// The generated __Length, __Reps, __RecordOffset, __IsConstant and __Type properties
		/// return fixed copies of the layout values; they must match _DB4Rec_Flds and the
		/// attributes.
		/// </summary>
		[DB4RecordToolGendProp]
		public int Type__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int Type__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int Type__RecordOffset
		{
			get
			{
				return 0;
			}
		}
		[DB4RecordToolGendProp]
		public bool Type__IsConstant
		{
			get
			{
				return true;
			}
		}
		[DB4RecordToolGendProp]
		public Type Type__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}
		/// <summary>
		/// Type field.
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte Type
		{
			get
			{
				// Reads the constant from the field table, not from the buffer, so this getter
				// works with no record loaded and cannot be set.
				return (byte)_DB4Rec_Flds[_DB4Rec_Type_Index].oConstData;
			}
		}
		[DB4RecordToolGendProp]
		public int Herd__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendProp]
		public int Herd__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int Herd__RecordOffset
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public bool Herd__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type Herd__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// Herd field.
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int Herd
		{
			get
			{
				// Throws DB4Exception if no record stream exists yet; each data getter below
				// starts with the same check.
				_DB4Rec_ChkNullGets();
				return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_Herd_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				// Refuses to write a field whose nDeletedVerN is nonzero, then creates an empty
				// record if needed, so a first set on a new instance succeeds.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Herd_Index].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_Herd_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		[DB4RecordToolGendProp]
		public int ExamInfoID__Length
		{
			get
			{
				return 2;
			}
		}
		[DB4RecordToolGendProp]
		public int ExamInfoID__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int ExamInfoID__RecordOffset
		{
			get
			{
				return 5;
			}
		}
		[DB4RecordToolGendProp]
		public bool ExamInfoID__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type ExamInfoID__Type
		{
			get
			{
				return System.Type.GetType("System.Int16");
			}
		}
		/// <summary>
		/// ExamInfoID field.
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short ExamInfoID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShortBE(_DB4Rec_Flds[_DB4Rec_ExamInfoID_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_ExamInfoID_Index].nDeletedVerN);
				DB4.PutShortBE(_DB4Rec_Flds[_DB4Rec_ExamInfoID_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		[DB4RecordToolGendProp]
		public int Spare__Length
		{
			get
			{
				return 47;
			}
		}
		[DB4RecordToolGendProp]
		public int Spare__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int Spare__RecordOffset
		{
			get
			{
				return 7;
			}
		}
		[DB4RecordToolGendProp]
		public bool Spare__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type Spare__Type
		{
			get
			{
				return System.Type.GetType("System.Array");
			}
		}
		/// <summary>
		/// Spare field.
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte[] Spare
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Returns the 47 bytes at offset 7; Spare is part of the key, so writing it
				// changes the key.
				return DB4.GetByteArray(_DB4Rec_Flds[_DB4Rec_Spare_Index].nOffset,_DB4Rec_Flds[_DB4Rec_Spare_Index].nLth,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Spare_Index].nDeletedVerN);
				DB4.PutByteArray(_DB4Rec_Flds[_DB4Rec_Spare_Index].nOffset,_DB4Rec_Flds[_DB4Rec_Spare_Index].nLth,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		[DB4RecordToolGendProp]
		public int Name__Length
		{
			get
			{
				return 15;
			}
		}
		[DB4RecordToolGendProp]
		public int Name__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int Name__RecordOffset
		{
			get
			{
				return 54;
			}
		}
		[DB4RecordToolGendProp]
		public bool Name__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type Name__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}
		/// <summary>
		/// Name field.
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public string Name
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Name is 15 bytes at offset 54, right after the key; the DB4 helper does the
				// ASCII conversion at that fixed width.
				return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_Name_Index].nOffset,_DB4Rec_Flds[_DB4Rec_Name_Index].nLth,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Name_Index].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_Name_Index].nOffset,_DB4Rec_Flds[_DB4Rec_Name_Index].nLth,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		[DB4RecordToolGendProp]
		public int Description__Length
		{
			get
			{
				return 30;
			}
		}
		[DB4RecordToolGendProp]
		public int Description__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int Description__RecordOffset
		{
			get
			{
				return 69;
			}
		}
		[DB4RecordToolGendProp]
		public bool Description__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type Description__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}
		/// <summary>
		/// Description field.
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public string Description
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_Description_Index].nOffset,_DB4Rec_Flds[_DB4Rec_Description_Index].nLth,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Description_Index].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_Description_Index].nOffset,_DB4Rec_Flds[_DB4Rec_Description_Index].nLth,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		[DB4RecordToolGendProp]
		public int Active__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int Active__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int Active__RecordOffset
		{
			get
			{
				return 99;
			}
		}
		[DB4RecordToolGendProp]
		public bool Active__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type Active__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}
		/// <summary>
		/// Active field.
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte Active
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_Active_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Active_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_Active_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		[DB4RecordToolGendProp]
		public int DisplayIndex__Length
		{
			get
			{
				return 2;
			}
		}
		[DB4RecordToolGendProp]
		public int DisplayIndex__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int DisplayIndex__RecordOffset
		{
			get
			{
				return 100;
			}
		}
		[DB4RecordToolGendProp]
		public bool DisplayIndex__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type DisplayIndex__Type
		{
			get
			{
				return System.Type.GetType("System.Int16");
			}
		}
		/// <summary>
		/// DisplayIndex field.
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short DisplayIndex
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShortBE(_DB4Rec_Flds[_DB4Rec_DisplayIndex_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_DisplayIndex_Index].nDeletedVerN);
				DB4.PutShortBE(_DB4Rec_Flds[_DB4Rec_DisplayIndex_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		/// <summary>
		/// Writes to each attribute-carrying field so that all of them count as used; record data
		/// is not affected.
		/// </summary>
		void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			_Type.dummy=0;
			_Herd.dummy=0;
			_ExamInfoID.dummy=0;
			_Spare.dummy=0;
			_Name.dummy=0;
			_Description.dummy=0;
			_Active.dummy=0;
			_DisplayIndex.dummy=0;
		}
		[DB4RecordToolGendAttribute]
		public short RecVer
		{
			get
			{
				// This is the version read in, while RecDefVer returns the layout version this
				// class defines (1).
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
				// Matches the Legacy=true in the class attribute and in _DB4Rec_bLegacy.
				return true;
			}
		}
		[DB4RecordToolGendAttribute]
		public byte[] WorkBuffer
		{
			get
			{
				// Allocated only on first access; later calls return the same array. Its size is
				// the table's record length plus 50 extra bytes.
				if (_DB4Rec_baWorkBuffer==null) {
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
					// The preallocated stream, reader and writer wrap the work buffer and are kept
					// apart from _DB4Rec_ms, which the field accessors use.
					_DB4Rec_ms_prealloc=new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc=new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc=new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}
		[DB4RecordToolGendAttribute]
		public byte[] GetByteArray(out short nRecLth)
		{
			// Reports the stored record length, which stays 0 unless other code sets it; the bytes
			// come from DB4.GetByteArray with version 1 and key length 54.
			nRecLth = _DB4Rec_nRecLth;
			return DB4.GetByteArray(this,_DB4Rec_nCurrVer,_DB4Rec_nKeyLth);
			 }
		[DB4RecordToolGendAttribute]
		public void InitConstants()
		{
			DB4.InitConstants(this);
		}
		[DB4RecordToolGendAttribute]
		public byte[] RetrieveKey()
		{
			// Takes the key from the loaded data array, whose first 54 bytes hold the key fields.
			return DB4.RetrieveKey(_DB4Rec_baDataRecord,_DB4Rec_nKeyLth,this);
		}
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
			// Creates an empty record first so DB4.InitKey always has a stream to write the four
			// key fields into.
			if (_DB4Rec_ms==null) SetEmpty();
			DB4.InitKey(_DB4Rec_Flds,_DB4Rec_nKeyFlds,_DB4Rec_ms,_DB4Rec_br,_DB4Rec_bw,this);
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
		public object[] ItemArray
		{
			get
			{
				// Fills one slot per field in table order; every getter except Type throws if no
				// record is loaded.
				object[] temp = new Object[_DB4Rec_nFlds];
				{
					temp[0] = Type;
					temp[1] = Herd;
					temp[2] = ExamInfoID;
					temp[3] = Spare;
					temp[4] = Name;
					temp[5] = Description;
					temp[6] = Active;
					temp[7] = DisplayIndex;
				}
				return temp;
			}
			set
			{
				// Index 0 is skipped because Type is a constant with no setter. The array needs at
				// least eight entries, and each entry must unbox to the exact type (for example an
				// int for Herd), or the cast throws.
				Herd = (int) value[1];
				ExamInfoID = (short) value[2];
				Spare = (byte[]) value[3];
				Name = (string) value[4];
				Description = (string) value[5];
				Active = (byte) value[6];
				DisplayIndex = (short) value[7];
			}
		}
		[DB4RecordToolGendAttribute]
		public object Clone()
		{
			// Builds an independent copy: the data bytes are cloned and given their own stream,
			// reader and writer, so writes to the copy leave the original unchanged.
			ExamInfo result = new ExamInfo();
			result._DB4Rec_nVerN=this._DB4Rec_nVerN;
			result._DB4Rec_nRecLth=this._DB4Rec_nRecLth;
			// With no data loaded, the clone keeps null streams and its getters throw just as the
			// original's would; the work buffer is not copied.
			if (_DB4Rec_baDataRecord!=null) {
				result._DB4Rec_baDataRecord = (byte[]) _DB4Rec_baDataRecord.Clone();
				result._DB4Rec_ms=new MemoryStream(result._DB4Rec_baDataRecord);
				result._DB4Rec_br=new BinaryReader(result._DB4Rec_ms);
				result._DB4Rec_bw=new BinaryWriter(result._DB4Rec_ms);
			}
			return result;
		}
		internal void _DB4Rec_ChkNullGets()
		{
			// A null stream means no record is loaded; the message text comes from
			// DB4.LookUpExpString.
			if (_DB4Rec_ms==null) throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
		}
		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			// A nonzero nDeletedVerN marks the field as deleted, and writing to it is refused
			// before any buffer is created.
			if (nDeleted!=0) throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			// The empty record is created only on the first set, so later sets keep writing into
			// the same buffer.
			if (_DB4Rec_ms==null) SetEmpty();
		}
		/// <summary>
		/// Stream, reader and writer over _DB4Rec_baDataRecord; all three are null until a record
		/// is loaded or SetEmpty runs, and Clone rebuilds them for the copy.
		/// </summary>
		MemoryStream _DB4Rec_ms=null;
		BinaryReader _DB4Rec_br=null;
		BinaryWriter _DB4Rec_bw=null;
		/// <summary>
		/// Raw bytes of the current record; RetrieveKey reads the key from here and ByteArray
		/// exposes it directly.
		/// </summary>
		byte[] _DB4Rec_baDataRecord=null;
		/// <summary>
		/// Record length given back through GetByteArray's out parameter and copied by Clone.
		/// </summary>
		short _DB4Rec_nRecLth=0;
		/// <summary>
		/// Stream, reader and writer for the work buffer; they stay null until WorkBuffer is first
		/// read.
		/// </summary>
		MemoryStream _DB4Rec_ms_prealloc=null;
		BinaryReader _DB4Rec_br_prealloc=null;
		BinaryWriter _DB4Rec_bw_prealloc=null;
	}
}
