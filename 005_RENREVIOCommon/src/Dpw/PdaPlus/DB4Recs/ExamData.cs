/*
 * Maps one fixed-length binary record of kind ExamData onto typed properties for the
 * LANNOLOR.DB4CLR record library. A static table of field descriptors gives each field's offset
 * and length. Each typed getter and setter reads or writes at that offset through a shared
 * MemoryStream, BinaryReader and BinaryWriter. Getters need a stream to be attached and throw
 * otherwise. Setters first refuse fields marked deleted, then call SetEmpty when no stream exists
 * yet. The first 54 bytes hold the four key fields, and byte 0 is the constant 32 that
 * IsCorrectType checks to recognise this record.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.PdaPlus.DB4Recs
{
	using Type = System.Type; // the enum RENREVIO.Common.Dpw.PdaPlus.Type would hide it here
	/// <summary>
	/// ExamData - DB4Record
	/// 
	/// Version = 1
	/// </summary>
	[LANNOLOR.DB4CLR.DB4Record(Legacy=true)]
	public partial class ExamData : LANNOLOR.DB4CLR.IDB4Record, ICloneable
	{
		#region Constant data ...

		private const short		_DB4Rec_nCurrVer = 1;
		/// <summary>
		/// 54 is the key span: Type (1) + ExamInfoID (2) + ExamDataID (1) + Spare (50) covers
		/// offsets 0 to 53, which is why Name starts at 54.
		/// </summary>
		private const short		_DB4Rec_nKeyLth = 54;
		/// <summary>
		/// Counts the first four entries of _DB4Rec_Flds, those with KeyFieldNumber 1 to 4; InitKey
		/// passes it to DB4.InitKey.
		/// </summary>
		private const short		_DB4Rec_nKeyFlds = 4;
		private const short		_DB4Rec_nFlds = 8;
		private const short		_DB4Rec_nBitFlds = 0;
		/// <summary>
		/// Added to the summed field length when WorkBuffer is sized, so the work buffer is longer
		/// than the record itself.
		/// </summary>
		private const short		_DB4Rec_nExtraBytes = 50;
		/// <summary>
		/// Equals the end of the last field: DisplayIndex at offset 355 plus 2 bytes gives 357.
		/// RecordLth reports this constant, not a measured length.
		/// </summary>
		private const short		_DB4Rec_nDefRecLth = 357;
		private const string	_DB4Rec_strRecType = @"ExamData";
		private const bool		_DB4Rec_bLegacy = true;
		//  Array indexes into the _DB4Rec_Flds array
		//    by field name ...
		private const short _DB4Rec_Type_Index = 0;
		/// <summary>
		/// Each index must match its entry's position in _DB4Rec_Flds. The property accessors use
		/// the literal indexes 1 to 7 in the same order rather than these constants, so both must
		/// change together.
		/// </summary>
		private const short _DB4Rec_ExamInfoID_Index = 1;
		private const short _DB4Rec_ExamDataID_Index = 2;
		private const short _DB4Rec_Spare_Index = 3;
		private const short _DB4Rec_Name_Index = 4;
		private const short _DB4Rec_Description_Index = 5;
		private const short _DB4Rec_Active_Index = 6;
		private const short _DB4Rec_DisplayIndex_Index = 7;

		#endregion

		#region Record field descriptors ...

		/// <summary>
		/// The layout appears in several copies: these attributes, the persisted-info attributes,
		/// the _DB4Rec_Flds table and the generated __Length and __RecordOffset properties.
		/// Accessors read the table, while the __ properties return literals, so a layout change
		/// must update all of them.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecFld(DB4RecFldType.eByte, ConstValue=32, KeyFieldNumber=1)]
		private LANNOLOR.DB4CLR.DB4RF _Type;
		[LANNOLOR.DB4CLR.DB4RecFld(DB4RecFldType.eShort, KeyFieldNumber=2)]
		private LANNOLOR.DB4CLR.DB4RF _ExamInfoID;
		[LANNOLOR.DB4CLR.DB4RecFld(DB4RecFldType.eByte, KeyFieldNumber=3)]
		private LANNOLOR.DB4CLR.DB4RF _ExamDataID;
		/// <summary>
		/// Spare is key field 4, so its 50 bytes take part in the 54-byte key.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecFld(DB4RecFldType.eByteArray, Length=50, KeyFieldNumber=4)]
		private LANNOLOR.DB4CLR.DB4RF _Spare;
		/// <summary>
		/// Fixed 100-byte ASCII slot from 54 to 153; its persisted info uses InitBlankASCIIString
		/// rather than InitZero.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecFld(DB4RecFldType.eASCIIString, Length=100)]
		private LANNOLOR.DB4CLR.DB4RF _Name;
		[LANNOLOR.DB4CLR.DB4RecFld(DB4RecFldType.eASCIIString, Length=200)]
		private LANNOLOR.DB4CLR.DB4RF _Description;
		[LANNOLOR.DB4CLR.DB4RecFld(DB4RecFldType.eByte)]
		private LANNOLOR.DB4CLR.DB4RF _Active;
		[LANNOLOR.DB4CLR.DB4RecFld(DB4RecFldType.eShort)]
		private LANNOLOR.DB4CLR.DB4RF _DisplayIndex;

		#endregion

		#region Persisted field metadata ...

		//  The persisted fields
		[LANNOLOR.DB4CLR.DB4RecordPersistRecInfo(54, 1, 4, 50, @"ExamData", 8, true)]
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfo(0, 1, 0, @"LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.eByte, 32, @"Type", @"Type", @"System.Byte", @"Type", false, 1, false, false, 0, @"", @"", @"", @"", @"", @"", 1)]
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfo(1, 2, 0, @"LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.eShort, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), @"ExamInfoID", @"ExamInfoID", @"System.Int16", @"ExamInfoID", false, 2, false, false, 1, @"", @"", @"", @"", @"", @"", 1)]
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfo(3, 1, 0, @"LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.eByte, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), @"ExamDataID", @"ExamDataID", @"System.Byte", @"ExamDataID", false, 3, false, false, 2, @"", @"", @"", @"", @"", @"", 1)]
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfo(4, 50, 0, @"LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.eByteArray, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), @"Spare", @"Spare", @"byte []", @"Spare", false, 4, false, false, 3, @"", @"", @"", @"", @"", @"", 1)]
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfo(54, 100, 0, @"LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.eASCIIString, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), @"Name", @"Name", @"System.String", @"Name", false, 0, false, false, 4, @"", @"", @"", @"", @"", @"", 1)]
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfo(154, 200, 0, @"LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.eASCIIString, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), @"Description", @"Description", @"System.String", @"Description", false, 0, false, false, 5, @"", @"", @"", @"", @"", @"", 1)]
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfo(354, 1, 0, @"LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.eByte, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), @"Active", @"Active", @"System.Byte", @"Active", false, 0, false, false, 6, @"", @"", @"", @"", @"", @"", 1)]
		[LANNOLOR.DB4CLR.DB4RecordPersistFldInfo(355, 2, 0, @"LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.eShort, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), @"DisplayIndex", @"DisplayIndex", @"System.Int16", @"DisplayIndex", false, 0, false, false, 7, @"", @"", @"", @"", @"", @"", 1)]

		#endregion

		#region Array of DB4 fields metadata ...
		private static LANNOLOR.DB4CLR.DB4Fld[] _DB4Rec_Flds = new LANNOLOR.DB4CLR.DB4Fld[]
		{
			new LANNOLOR.DB4CLR.DB4Fld(0, 1, 0, new LANNOLOR.DB4CLR.Init(DB4.InitConstByte), (byte)32, @"Type", "Type", System.Type.GetType("System.Byte"), 0, 1, 1),
			new LANNOLOR.DB4CLR.DB4Fld(1, 2, 0, new LANNOLOR.DB4CLR.Init(DB4.InitZero), null, @"ExamInfoID", "ExamInfoID", System.Type.GetType("System.Int16"), 0, 1, 2),
			new LANNOLOR.DB4CLR.DB4Fld(3, 1, 0, new LANNOLOR.DB4CLR.Init(DB4.InitZero), null, @"ExamDataID", "ExamDataID", System.Type.GetType("System.Byte"), 0, 1, 1),
			new LANNOLOR.DB4CLR.DB4Fld(4, 50, 0, new LANNOLOR.DB4CLR.Init(DB4.InitZero), null, @"Spare", "Spare", System.Type.GetType("System.Array"), 0, 1, 50),
			new LANNOLOR.DB4CLR.DB4Fld(54, 100, 0, new LANNOLOR.DB4CLR.Init(DB4.InitBlankASCIIString), null, @"Name", "Name", System.Type.GetType("System.String"), 0, 1, 100),
			new LANNOLOR.DB4CLR.DB4Fld(154, 200, 0, new LANNOLOR.DB4CLR.Init(DB4.InitBlankASCIIString), null, @"Description", "Description", System.Type.GetType("System.String"), 0, 1, 200),
			new LANNOLOR.DB4CLR.DB4Fld(354, 1, 0, new LANNOLOR.DB4CLR.Init(DB4.InitZero), null, @"Active", "Active", System.Type.GetType("System.Byte"), 0, 1, 1),
			new LANNOLOR.DB4CLR.DB4Fld(355, 2, 0, new LANNOLOR.DB4CLR.Init(DB4.InitZero), null, @"DisplayIndex", "DisplayIndex", System.Type.GetType("System.Int16"), 0, 1, 2)
		};

		#endregion

		#region Record Local Data ...

		//  Record object data ...
		private short	_DB4Rec_nVerN		= 0;

		//  Record data buffer, stream, reader and writer ...
		private MemoryStream	_DB4Rec_ms;
		/// <summary>
		/// The reader and the writer both wrap _DB4Rec_ms, so they share one stream position and
		/// one underlying byte array.
		/// </summary>
		private BinaryReader	_DB4Rec_br;
		private BinaryWriter	_DB4Rec_bw;
		/// <summary>
		/// In clones this is the backing array of _DB4Rec_ms. ByteArray returns this reference
		/// directly, so callers can change record bytes through it.
		/// </summary>
		private byte []			_DB4Rec_baDataRecord;
		/// <summary>
		/// Copied by Clone and reported through the out parameter of GetByteArray.
		/// </summary>
		private short			_DB4Rec_nRecLth;

		//  Work array, pre-allocted buffer and objects ...
		private byte []			_DB4Rec_baWorkBuffer		= null;

		#endregion

		#region Constructors and destructor ...

		/// <summary>
		/// Leaves every stream null, so field getters throw until data is attached. The first
		/// setter or InitKey calls SetEmpty.
		/// </summary>
		public ExamData()
		{
		}

		#endregion

		#region Record specific methods ...

		public bool IsCorrectType(byte[] aRec)
		{
			// Only byte 0 is checked, against 32, the constant Type is initialised with. An empty
			// array throws IndexOutOfRangeException, and a null one throws NullReferenceException.
			if (aRec[0] != 32)
				return (false);

			return (true);
		}

		public void PostRead()
		{
		}

		#endregion

		#region Record Properties ...

		//  Persisted fields descriptor properties ...
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int Type__Length
		{
			// These literals repeat entry 0 of _DB4Rec_Flds (offset 0, length 1) instead of
			// reading it, so a layout change must update both.
			get { return 1; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int Type__Reps
		{
			get { return 1; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int Type__RecordOffset
		{
			get { return 0; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public bool Type__IsConstant
		{
			get { return true; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public Type Type__Type
		{
			get { return System.Type.GetType("System.Byte"); }
		}

		//  Record fields ...
		[LANNOLOR.DB4CLR.DB4RecordField()]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public Byte Type
		{
			// Reads the boxed (byte)32 held in the descriptor, not the buffer, so it works with no
			// stream attached and has no setter. Unboxing to Byte needs the stored object to be
			// exactly a byte.
			get { return (Byte)_DB4Rec_Flds[0].oConstData; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int ExamInfoID__Length
		{
			get { return 2; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int ExamInfoID__Reps
		{
			get { return 1; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int ExamInfoID__RecordOffset
		{
			get { return 1; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public bool ExamInfoID__IsConstant
		{
			get { return false; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public Type ExamInfoID__Type
		{
			get { return System.Type.GetType("System.Int16"); }
		}

		[LANNOLOR.DB4CLR.DB4RecordField()]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public Int16 ExamInfoID
		{
			get
			{
				// Throws DB4Exception with the GetNullRec message if no stream is attached yet.
				_DB4Rec_ChkNullGets();
				// Entry 1 has nOffset 1, so bytes 1 and 2 are read through GetShortBE.
				return (LANNOLOR.DB4CLR.DB4.GetShortBE(_DB4Rec_Flds[1].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br));
			}
			set
			{
				// A nonzero nDeletedVerN marks the field deleted, and the write is refused before
				// any stream is created.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutShortBE(_DB4Rec_Flds[1].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int ExamDataID__Length
		{
			get { return 1; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int ExamDataID__Reps
		{
			get { return 1; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int ExamDataID__RecordOffset
		{
			get { return 3; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public bool ExamDataID__IsConstant
		{
			get { return false; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public Type ExamDataID__Type
		{
			get { return System.Type.GetType("System.Byte"); }
		}

		[LANNOLOR.DB4CLR.DB4RecordField()]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public Byte ExamDataID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// A single byte at offset 3, the last byte before Spare.
				return (LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[2].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[2].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int Spare__Length
		{
			get { return 50; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int Spare__Reps
		{
			get { return 1; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int Spare__RecordOffset
		{
			get { return 4; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public bool Spare__IsConstant
		{
			get { return false; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public Type Spare__Type
		{
			get { return System.Type.GetType("System.Array"); }
		}

		[LANNOLOR.DB4CLR.DB4RecordField()]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public Byte [] Spare
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Reads nLth = 50 bytes starting at offset 4.
				return (LANNOLOR.DB4CLR.DB4.GetByteArray(_DB4Rec_Flds[3].nOffset, _DB4Rec_Flds[3].nLth, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
				// Writes into the fixed 50-byte slot at offset 4. The length comes from the table,
				// not from value.
				LANNOLOR.DB4CLR.DB4.PutByteArray(_DB4Rec_Flds[3].nOffset, _DB4Rec_Flds[3].nLth, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int Name__Length
		{
			get { return 100; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int Name__Reps
		{
			get { return 1; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int Name__RecordOffset
		{
			get { return 54; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public bool Name__IsConstant
		{
			get { return false; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public Type Name__Type
		{
			get { return System.Type.GetType("System.String"); }
		}

		[LANNOLOR.DB4CLR.DB4RecordField()]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public String Name
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Reads the 100-byte slot at offset 54 through GetASCIIString.
				return (LANNOLOR.DB4CLR.DB4.GetASCIIString(_DB4Rec_Flds[4].nOffset, _DB4Rec_Flds[4].nLth, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
				// The slot length 100 is passed along with value, so the library receives the
				// bound. Any string keeps Description at offset 154.
				LANNOLOR.DB4CLR.DB4.PutASCIIString(_DB4Rec_Flds[4].nOffset, _DB4Rec_Flds[4].nLth, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int Description__Length
		{
			get { return 200; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int Description__Reps
		{
			get { return 1; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int Description__RecordOffset
		{
			get { return 154; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public bool Description__IsConstant
		{
			get { return false; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public Type Description__Type
		{
			get { return System.Type.GetType("System.String"); }
		}

		[LANNOLOR.DB4CLR.DB4RecordField()]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public String Description
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// 200-byte slot at offset 154, ending at 353 just before Active.
				return (LANNOLOR.DB4CLR.DB4.GetASCIIString(_DB4Rec_Flds[5].nOffset, _DB4Rec_Flds[5].nLth, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutASCIIString(_DB4Rec_Flds[5].nOffset, _DB4Rec_Flds[5].nLth, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int Active__Length
		{
			get { return 1; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int Active__Reps
		{
			get { return 1; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int Active__RecordOffset
		{
			get { return 354; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public bool Active__IsConstant
		{
			get { return false; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public Type Active__Type
		{
			get { return System.Type.GetType("System.Byte"); }
		}

		[LANNOLOR.DB4CLR.DB4RecordField()]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public Byte Active
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Active is a raw byte at offset 354; no boolean mapping is done here.
				return (LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[6].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[6].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int DisplayIndex__Length
		{
			get { return 2; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int DisplayIndex__Reps
		{
			get { return 1; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public int DisplayIndex__RecordOffset
		{
			get { return 355; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public bool DisplayIndex__IsConstant
		{
			get { return false; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public Type DisplayIndex__Type
		{
			get { return System.Type.GetType("System.Int16"); }
		}

		[LANNOLOR.DB4CLR.DB4RecordField()]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
		public Int16 DisplayIndex
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Reads bytes 355 and 356, the last two bytes of the 357-byte record.
				return (LANNOLOR.DB4CLR.DB4.GetShortBE(_DB4Rec_Flds[7].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutShortBE(_DB4Rec_Flds[7].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
			}
		}

		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			_Type.dummy = 0;
			_ExamInfoID.dummy = 0;
			_ExamDataID.dummy = 0;
			_Spare.dummy = 0;
			_Name.dummy = 0;
			_Description.dummy = 0;
			_Active.dummy = 0;
			_DisplayIndex.dummy = 0;

		}
		#endregion

		#region Record general methods and properties ...

		//  Record methods ...

		[LANNOLOR.DB4CLR.DB4RecordToolGend()]
		public short RecVer
		{
			// Starts at 0 and is copied by Clone; RecDefVer is the constant 1 for comparison.
			get { return (_DB4Rec_nVerN); }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGend()]
		public short RecDefVer
		{
			get { return (_DB4Rec_nCurrVer); }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGend()]
		public short KeyLth
		{
			get { return (_DB4Rec_nKeyLth); }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGend()]
		public bool Legacy
		{
			get { return (_DB4Rec_bLegacy); }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGend()]
		public byte [] WorkBuffer
		{
			get
			{
				if(_DB4Rec_baWorkBuffer == null)
				{
					// Built once, on first use. It is sized from DB4.RecordLth over the field
					// table plus 50 extra bytes, for example 357 + 50 = 407 if the table sums to
					// the default length.
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds)+_DB4Rec_nExtraBytes];
					// The preallocated stream, reader and writer wrap the work buffer and are
					// separate from _DB4Rec_ms, so using them does not move the record stream's
					// position.
					_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGend()]
		public byte [] GetByteArray(out short nRecLth)
		{
			// The length comes from the field, not from the returned array. The array is built
			// against definition version 1 and the 54-byte key.
			nRecLth =  _DB4Rec_nRecLth;
			return (DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth));
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGend()]
		public void InitConstants()
		{
			DB4.InitConstants(this);
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGend()]
		public byte [] RetrieveKey()
		{
			// Passes the record array itself together with the 54-byte key length.
			return (DB4.RetrieveKey (_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this));
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGend()]
		public void InitBitFldState(short nIndex)
		{
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGend()]
		public void ResetBitFldState(short nIndex)
		{
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGend()]
		public void InitKey()
		{
			// Makes sure a stream exists, so DB4.InitKey has a buffer to write the four key fields
			// into.
			if(_DB4Rec_ms == null) SetEmpty();
			DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br, (BinaryWriter)_DB4Rec_bw, this);
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGend()]
		public void InitUnusedBitFlds()
		{
		}

		//  Record properties ...

		[LANNOLOR.DB4CLR.DB4RecordToolGend()]
		public LANNOLOR.DB4CLR.DB4Fld [] RecordFieldArray
		{
			// Returns the shared static array, so changing an entry affects every ExamData
			// instance.
			get { return (_DB4Rec_Flds); }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGend()]
		public short ExtraBytes
		{
			get { return (_DB4Rec_nExtraBytes); }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGend()]
		public short RecordLth
		{
			// Returns the constant 357 whatever bytes are actually held.
			get { return (_DB4Rec_nDefRecLth); }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGend()]
		public String RecordType
		{
			get { return (_DB4Rec_strRecType); }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGend()]
		public MemoryStream MemStream
		{
			get { return _DB4Rec_ms; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGend()]
		public BinaryReader BReader
		{
			get { return _DB4Rec_br; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGend()]
		public BinaryWriter BWriter
		{
			get { return _DB4Rec_bw; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGend()]
		public byte [] ByteArray
		{
			get { return _DB4Rec_baDataRecord; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGend()]
		public short CountKeyFields
		{
			get { return (_DB4Rec_nKeyFlds); }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGend()]
		public object [] ItemArray
		{
			// The order matches _DB4Rec_Flds indexes 0 to 7. Every getter except Type needs a
			// stream, so this throws on a record that has none.
			get { return new object[]
			  { Type, ExamInfoID, ExamDataID, Spare, Name, Description, Active, DisplayIndex }; }
			set
			{ 
			  // value[0] is skipped because Type is constant. The array needs at least 8 elements,
			  // and each unboxing cast needs the exact type, so an int in slot 1 throws
			  // InvalidCastException.
			  ExamInfoID = (System.Int16) value[1];
			  ExamDataID = (System.Byte) value[2];
			  Spare = (System.Byte []) value[3];
			  Name = (System.String) value[4];
			  Description = (System.String) value[5];
			  Active = (System.Byte) value[6];
			  DisplayIndex = (System.Int16) value[7];
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGend()]
		public Object Clone()
		{
			// Copies the version and length and gives the clone its own copy of the record bytes,
			// with a new stream, reader and writer over it. Writes on one object then never reach
			// the other.
			ExamData aClone = new ExamData();

			aClone._DB4Rec_nVerN = _DB4Rec_nVerN;
			aClone._DB4Rec_nRecLth = _DB4Rec_nRecLth;

			// Without a record array the clone keeps null streams, and its getters throw as on a
			// new instance. The work buffer is not copied; the clone builds its own on first use.
			if(_DB4Rec_baDataRecord != null)
			{
				aClone._DB4Rec_baDataRecord = (byte[]) _DB4Rec_baDataRecord.Clone ();
				aClone._DB4Rec_ms = new MemoryStream(aClone._DB4Rec_baDataRecord);
				aClone._DB4Rec_br = new BinaryReader (aClone._DB4Rec_ms);
				aClone._DB4Rec_bw = new BinaryWriter (aClone._DB4Rec_ms);
			}

			return (aClone);
		}

		internal void _DB4Rec_ChkNullGets()
		{
			// Checks only that a stream exists, not the record length.
			if(_DB4Rec_ms == null)
				throw new LANNOLOR.DB4CLR.DB4Exception(DB4.LookUpExpString (@"GetNullRec"));
		}

		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			// The deleted check runs first, so a deleted field throws even on a record with no
			// buffer yet.
			if(nDeleted != 0)
				throw new LANNOLOR.DB4CLR.DB4Exception(DB4.LookUpExpString (@"SetDelFld"));
			if(_DB4Rec_ms == null) SetEmpty();
		}

		/// <summary>
		/// Set only by WorkBuffer, at the same time as the work array.
		/// </summary>
		MemoryStream _DB4Rec_ms_prealloc;
		BinaryReader _DB4Rec_br_prealloc;
		BinaryWriter _DB4Rec_bw_prealloc;
		#endregion
	}
}
