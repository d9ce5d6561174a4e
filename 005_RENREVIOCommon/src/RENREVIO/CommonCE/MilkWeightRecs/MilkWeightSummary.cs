/*
 * Maps a fixed 148-byte legacy record onto typed properties, with the static _DB4Rec_Flds table
 * giving each of the 13 fields its byte offset, length, initializer and, for seven of them, a
 * constant value. The first nine fields fill bytes 0..31 and form the key. Constant fields are
 * read straight from the table, while the six variable fields are read and written in the
 * instance's byte buffer through its MemoryStream, BinaryReader and BinaryWriter and the DB4
 * helpers. Getters of variable fields throw when no buffer is attached, whereas setters call
 * SetEmpty first. Clone deep-copies the buffer so copies never share bytes.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;
namespace RENREVIO.CommonCE.MilkWeightRecs
{
[DB4RecordAttribute(Legacy = true)]
public partial class MilkWeightSummary: IDB4Record, ICloneable
{
	public MilkWeightSummary(){}

	/// <summary>
	/// Record-definition version; GetByteArray passes it to DB4.GetByteArray and RecDefVer exposes
	/// it.
	/// </summary>
	private const short _DB4Rec_nCurrVer = 1;
	/// <summary>
	/// Key length in bytes, the sum of the nine key field widths: 1 + 1 + 2 + 4 + 8 + 4*4 = 32, so
	/// the key ends exactly where LastSampleTaken starts.
	/// </summary>
	private const short _DB4Rec_nKeyLth = 32;
	private const short _DB4Rec_nKeyFlds = 9;
	private const short _DB4Rec_nFlds = 13;
	private const short _DB4Rec_nBitFlds = 0;
	/// <summary>
	/// Slack added to the field-derived length when the WorkBuffer property sizes its lazily made
	/// buffer.
	/// </summary>
	private const short _DB4Rec_nExtraBytes = 50;
	/// <summary>
	/// Declared record length: the last field, SideOccurances, starts at 48 and is 100 bytes long,
	/// so 48 + 100 = 148; RecordLth returns this constant, not a measured length.
	/// </summary>
	private const short _DB4Rec_nDefRecLth = 148;
	private const string _DB4Rec_strRecType = "MilkWeightSummary";
	private const bool _DB4Rec_bLegacy = true;
	/// <summary>
	/// Version of the loaded record; it stays 0 in this class unless Clone copies another
	/// instance's value, and RecVer exposes it.
	/// </summary>
	private short _DB4Rec_nVerN = 0;
	/// <summary>
	/// Created on first read of WorkBuffer, together with the three _prealloc stream objects that
	/// wrap it.
	/// </summary>
	private byte[] _DB4Rec_baWorkBuffer = null;
	/// <summary>
	/// Positions in _DB4Rec_Flds and in the ItemArray array; each must match the order of the table
	/// entries, or the properties would read the wrong offset and length.
	/// </summary>
	private const short _DB4Rec_recno_Index = 0;
	private const short _DB4Rec_spare1_Index = 1;
	private const short _DB4Rec_spare2_Index = 2;
	private const short _DB4Rec_Herd_Index = 3;
	private const short _DB4Rec_MW_Started_Index = 4;
	private const short _DB4Rec_spare3_Index = 5;
	private const short _DB4Rec_spare4_Index = 6;
	private const short _DB4Rec_spare5_Index = 7;
	private const short _DB4Rec_spare6_Index = 8;
	private const short _DB4Rec_LastSampleTaken_Index = 9;
	private const short _DB4Rec_SamplesTaken_Index = 10;
	private const short _DB4Rec_CurrentMilking_Index = 11;
	private const short _DB4Rec_SideOccurances_Index = 12;
	/// <summary>
	/// Key fields carry KeyFieldNumber 1..9 in record order; the spare fields also carry a
	/// ConstValue, and their getters return that constant without touching the buffer.
	/// </summary>
	[DB4RecFldAttribute(DB4RecFldType.Byte, ConstValue=(byte)0, KeyFieldNumber=1)]
	private DB4RF             _recno;

	[DB4RecFldAttribute(DB4RecFldType.Byte, ConstValue=(byte)0, KeyFieldNumber=2)]
	private DB4RF             _spare1;

	[DB4RecFldAttribute(DB4RecFldType.Int16, ConstValue=(short)0, KeyFieldNumber=3)]
	private DB4RF             _spare2;

	[DB4RecFldAttribute(DB4RecFldType.Int32, KeyFieldNumber=4)]
	private DB4RF             _Herd;

	[DB4RecFldAttribute(DB4RecFldType.Int64, KeyFieldNumber=5)]
	private DB4RF             _MW_Started;

	[DB4RecFldAttribute(DB4RecFldType.Int32, ConstValue=(int)0, KeyFieldNumber=6)]
	private DB4RF             _spare3;

	[DB4RecFldAttribute(DB4RecFldType.Int32, ConstValue=(int)0, KeyFieldNumber=7)]
	private DB4RF             _spare4;

	[DB4RecFldAttribute(DB4RecFldType.Int32, ConstValue=(int)0, KeyFieldNumber=8)]
	private DB4RF             _spare5;

	[DB4RecFldAttribute(DB4RecFldType.Int32, ConstValue=(int)0, KeyFieldNumber=9)]
	private DB4RF             _spare6;

	/// <summary>
	/// The four fields from here on have no KeyFieldNumber, so they lie outside the 32-byte key and
	/// can change without changing the key.
	/// </summary>
	[DB4RecFldAttribute(DB4RecFldType.Int64)]
	private DB4RF             _LastSampleTaken;

	[DB4RecFldAttribute(DB4RecFldType.Int32)]
	private DB4RF             _SamplesTaken;

	[DB4RecFldAttribute(DB4RecFldType.Int32)]
	private DB4RF             _CurrentMilking;

	/// <summary>
	/// Fixed 100-byte text slot, the last field; it spans bytes 48..147.
	/// </summary>
	[DB4RecFldAttribute(DB4RecFldType.String, Length=(short)100)]
	private DB4RF             _SideOccurances;

	/// <summary>
	/// Stream, reader and writer over _DB4Rec_baDataRecord; all three are null until SetEmpty runs
	/// or Clone attaches a copied buffer, and every variable-field getter depends on them.
	/// </summary>
	private System.IO.MemoryStream _DB4Rec_ms=null;
	private System.IO.BinaryReader _DB4Rec_br=null;
	private System.IO.BinaryWriter _DB4Rec_bw=null;
	private byte[]                 _DB4Rec_baDataRecord=null;
	private short                  _DB4Rec_nRecLth;
	/// <summary>
	/// These wrap the work buffer, not the data record, so the field properties, which use
	/// _DB4Rec_ms, never read or write through them.
	/// </summary>
	private System.IO.MemoryStream _DB4Rec_ms_prealloc=null;
	private System.IO.BinaryReader _DB4Rec_br_prealloc=null;
	private System.IO.BinaryWriter _DB4Rec_bw_prealloc=null;

	/// <summary>
	/// Record-level and per-field persistence metadata repeating the constants and the _DB4Rec_Flds
	/// entries (key length 32, version 1, nine key fields, 50 extra bytes, 13 fields, legacy); an
	/// offset or length changed in one place must be changed in all of them.
	/// </summary>
	[DB4RecordPersistRecInfoAttribute(32, 1, 9, 50, "MilkWeightSummary", 13, true)]
	[DB4RecordPersistFldInfoAttribute(0, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.Byte, 0, "recno", "recno", "System.Byte", "recno", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute(1, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.Byte, 0, "spare1", "spare1", "System.Byte", "spare1", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute(2, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.Int16, 0, "spare2", "spare2", "System.Int16", "spare2", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute(4, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "Herd", "Herd", "System.Int32", "Herd", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute(8, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int64, typeof(DB4RecordNullPlaceHolder), "MW_Started", "MW_Started", "System.Int64", "MW_Started", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute(16, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32, 0, "spare3", "spare3", "System.Int32", "spare3", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute(20, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32, 0, "spare4", "spare4", "System.Int32", "spare4", false, 7, false, false, 6, "", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute(24, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32, 0, "spare5", "spare5", "System.Int32", "spare5", false, 8, false, false, 7, "", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute(28, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32, 0, "spare6", "spare6", "System.Int32", "spare6", false, 9, false, false, 8, "", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute(32, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int64, typeof(DB4RecordNullPlaceHolder), "LastSampleTaken", "LastSampleTaken", "System.Int64", "LastSampleTaken", false, 0, false, false, 9, "", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute(40, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "SamplesTaken", "SamplesTaken", "System.Int32", "SamplesTaken", false, 0, false, false, 10, "", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute(44, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "CurrentMilking", "CurrentMilking", "System.Int32", "CurrentMilking", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute(48, 100, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder), "SideOccurances", "SideOccurances", "System.String", "SideOccurances", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
	private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[]
	{
		new DB4Fld(0, 1, 0, new Init(DB4.InitConstByte), (byte)0, "recno", "recno", Type.GetType("System.Byte"), 0, 1, 1),
		new DB4Fld(1, 1, 0, new Init(DB4.InitConstByte), (byte)0, "spare1", "spare1", Type.GetType("System.Byte"), 0, 1, 1),
		new DB4Fld(2, 2, 0, new Init(DB4.InitConstInt16BE), (short)0, "spare2", "spare2", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(4, 4, 0, new Init(DB4.InitZero), null, "Herd", "Herd", Type.GetType("System.Int32"), 0, 1, 4),
		new DB4Fld(8, 8, 0, new Init(DB4.InitZero), null, "MW_Started", "MW_Started", Type.GetType("System.Int64"), 0, 1, 8),
		new DB4Fld(16, 4, 0, new Init(DB4.InitConstInt32BE), 0, "spare3", "spare3", Type.GetType("System.Int32"), 0, 1, 4),
		new DB4Fld(20, 4, 0, new Init(DB4.InitConstInt32BE), 0, "spare4", "spare4", Type.GetType("System.Int32"), 0, 1, 4),
		new DB4Fld(24, 4, 0, new Init(DB4.InitConstInt32BE), 0, "spare5", "spare5", Type.GetType("System.Int32"), 0, 1, 4),
		new DB4Fld(28, 4, 0, new Init(DB4.InitConstInt32BE), 0, "spare6", "spare6", Type.GetType("System.Int32"), 0, 1, 4),
		new DB4Fld(32, 8, 0, new Init(DB4.InitZero), null, "LastSampleTaken", "LastSampleTaken", Type.GetType("System.Int64"), 0, 1, 8),
		new DB4Fld(40, 4, 0, new Init(DB4.InitZero), null, "SamplesTaken", "SamplesTaken", Type.GetType("System.Int32"), 0, 1, 4),
		new DB4Fld(44, 4, 0, new Init(DB4.InitZero), null, "CurrentMilking", "CurrentMilking", Type.GetType("System.Int32"), 0, 1, 4),
		new DB4Fld(48, 100, 0, new Init(DB4.InitZero), null, "SideOccurances", "SideOccurances", Type.GetType("System.String"), 0, 1, 100)
	};

	/// <summary>
	/// Accepts a raw record only when its first byte is 0, the constant recno value; a null or
	/// empty array throws instead of returning false.
	/// </summary>
	public bool IsCorrectType(byte[] aRec)
	{
		// The recno index, 0, doubles here as its byte offset, since recno is the first byte of
		// the layout.
		if (aRec[_DB4Rec_recno_Index]!=0) return false;
		return true;
	}

 
	/// <summary>
	/// Empty hook, so this record type needs no processing after a read.
	/// </summary>
	public void PostRead()
	{
	}
	// *** begin tool generated recno
	[DB4RecordToolGendPropAttribute]
	public int   recno__Length
	{
		// The Length, Reps, RecordOffset and IsConstant properties restate the table entry for
		// recno: one byte, one repetition, at offset 0, constant.
		get{ return 1;}
	}

	[DB4RecordToolGendPropAttribute]
	public int   recno__Reps
	{
		get{ return 1;}
	}

	[DB4RecordToolGendPropAttribute]
	public int   recno__RecordOffset
	{
		get{ return 0;}
	}

	[DB4RecordToolGendPropAttribute]
	public bool   recno__IsConstant
	{
		get{ return true;}
	}

	/// <summary>
	/// The recno getter after this property casts the constant held in the static table entry, so
	/// it works even before any record buffer exists.
	/// </summary>
	[DB4RecordToolGendPropAttribute]
	public Type  recno__Type{get{return Type.GetType("System.Byte");}}

	// Getter for field recno
	[DB4RecordFieldAttribute]
	[DB4RecordToolGendPropAttribute]
	public byte  recno{get{return (byte)(_DB4Rec_Flds[_DB4Rec_recno_Index].oConstData);}}

	// *** end tool generated recno


	// *** begin tool generated spare1
	[DB4RecordToolGendPropAttribute]
	public int   spare1__Length
	{
		get{ return 1;}
	}

	[DB4RecordToolGendPropAttribute]
	public int   spare1__Reps
	{
		get{ return 1;}
	}

	[DB4RecordToolGendPropAttribute]
	public int   spare1__RecordOffset
	{
		get{ return 1;}
	}

	[DB4RecordToolGendPropAttribute]
	public bool   spare1__IsConstant
	{
		get{ return true;}
	}

	[DB4RecordToolGendPropAttribute]
	public Type  spare1__Type{get{return Type.GetType("System.Byte");}}

	// Getter for field spare1
	[DB4RecordToolGendPropAttribute]
	[DB4RecordFieldAttribute]
	public byte  spare1{get{return (byte)(_DB4Rec_Flds[_DB4Rec_spare1_Index].oConstData);}}

	// *** end tool generated spare1


	// *** begin tool generated spare2
	[DB4RecordToolGendPropAttribute]
	public int   spare2__Length
	{
		// spare2 takes two bytes at offset 2, which puts Herd at offset 4 and MW_Started at offset
		// 8.
		get{ return 2;}
	}

	[DB4RecordToolGendPropAttribute]
	public int   spare2__Reps
	{
		get{ return 1;}
	}

	[DB4RecordToolGendPropAttribute]
	public int   spare2__RecordOffset
	{
		get{ return 2;}
	}

	[DB4RecordToolGendPropAttribute]
	public bool   spare2__IsConstant
	{
		get{ return true;}
	}

	[DB4RecordToolGendPropAttribute]
	public Type  spare2__Type{get{return Type.GetType("System.Int16");}}

	// Getter for field spare2
	[DB4RecordFieldAttribute]
	[DB4RecordToolGendPropAttribute]
	public short spare2{get{return (Int16)(_DB4Rec_Flds[_DB4Rec_spare2_Index].oConstData);}}

	// *** end tool generated spare2


	// *** begin tool generated Herd
	[DB4RecordToolGendPropAttribute]
	public int   Herd__Length
	{
		// Herd is four bytes at offset 4, inside the key, so changing it changes what RetrieveKey
		// returns.
		get{ return 4;}
	}

	[DB4RecordToolGendPropAttribute]
	public int   Herd__Reps
	{
		get{ return 1;}
	}

	[DB4RecordToolGendPropAttribute]
	public int   Herd__RecordOffset
	{
		get{ return 4;}
	}

	[DB4RecordToolGendPropAttribute]
	public bool   Herd__IsConstant
	{
		get{ return false;}
	}

	[DB4RecordToolGendPropAttribute]
	public Type  Herd__Type{get{return Type.GetType("System.Int32");}}

	// Getter and setter for field Herd
	[DB4RecordToolGendPropAttribute]
	[DB4RecordFieldAttribute]
	public int Herd
	{
		get
		{
			// Throws a DB4Exception when no record stream is attached, instead of reading a null
			// stream.
			_DB4Rec_ChkNullGets();
			// Offset 4 comes from the table entry, not from Herd__RecordOffset; both must agree.
			return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_Herd_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
			// Throws when the field's nDeletedVerN is non-zero; otherwise SetEmpty is called if no
			// stream exists yet, so a write on a fresh instance does not fail on a null stream.
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Herd_Index].nDeletedVerN);
			DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_Herd_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}

	// *** end tool generated Herd


	// *** begin tool generated MW_Started
	[DB4RecordToolGendPropAttribute]
	public int   MW_Started__Length
	{
		// MW_Started is eight bytes at offset 8, the last variable field of the key; bytes 16..31
		// after it hold the four constant spare ints.
		get{ return 8;}
	}

	[DB4RecordToolGendPropAttribute]
	public int   MW_Started__Reps
	{
		get{ return 1;}
	}

	[DB4RecordToolGendPropAttribute]
	public int   MW_Started__RecordOffset
	{
		get{ return 8;}
	}

	[DB4RecordToolGendPropAttribute]
	public bool   MW_Started__IsConstant
	{
		get{ return false;}
	}

	[DB4RecordToolGendPropAttribute]
	public Type  MW_Started__Type{get{return Type.GetType("System.Int64");}}

	// Getter and setter for field MW_Started
	[DB4RecordFieldAttribute]
	[DB4RecordToolGendPropAttribute]
	public long MW_Started
	{
		get
		{
			_DB4Rec_ChkNullGets();
			// Reads the eight bytes at offset 8 as a long through the reader on the record stream.
			return DB4.GetLongBE(_DB4Rec_Flds[_DB4Rec_MW_Started_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_MW_Started_Index].nDeletedVerN);
			// Writes the long in place at offset 8, so the key bytes of the buffer change
			// directly.
			DB4.PutLongBE(_DB4Rec_Flds[_DB4Rec_MW_Started_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}

	// *** end tool generated MW_Started


	// *** begin tool generated spare3
	[DB4RecordToolGendPropAttribute]
	public int   spare3__Length
	{
		get{ return 4;}
	}

	[DB4RecordToolGendPropAttribute]
	public int   spare3__Reps
	{
		get{ return 1;}
	}

	[DB4RecordToolGendPropAttribute]
	public int   spare3__RecordOffset
	{
		// spare3 starts at 16, right after the 8-byte MW_Started at offset 8; spare4 to spare6
		// follow at 20, 24 and 28.
		get{ return 16;}
	}

	[DB4RecordToolGendPropAttribute]
	public bool   spare3__IsConstant
	{
		get{ return true;}
	}

	[DB4RecordToolGendPropAttribute]
	public Type  spare3__Type{get{return Type.GetType("System.Int32");}}

	// Getter for field spare3
	[DB4RecordFieldAttribute]
	[DB4RecordToolGendPropAttribute]
	public int spare3{get{return (int)(_DB4Rec_Flds[_DB4Rec_spare3_Index].oConstData);}}

	// *** end tool generated spare3


	// *** begin tool generated spare4
	[DB4RecordToolGendPropAttribute]
	public int   spare4__Length
	{
		get{ return 4;}
	}

	[DB4RecordToolGendPropAttribute]
	public int   spare4__Reps
	{
		get{ return 1;}
	}

	[DB4RecordToolGendPropAttribute]
	public int   spare4__RecordOffset
	{
		get{ return 20;}
	}

	[DB4RecordToolGendPropAttribute]
	public bool   spare4__IsConstant
	{
		get{ return true;}
	}

	[DB4RecordToolGendPropAttribute]
	public Type  spare4__Type{get{return Type.GetType("System.Int32");}}

	// Getter for field spare4
	[DB4RecordToolGendPropAttribute]
	[DB4RecordFieldAttribute]
	public int spare4{get{return (int)(_DB4Rec_Flds[_DB4Rec_spare4_Index].oConstData);}}

	// *** end tool generated spare4


	// *** begin tool generated spare5
	[DB4RecordToolGendPropAttribute]
	public int   spare5__Length
	{
		get{ return 4;}
	}

	[DB4RecordToolGendPropAttribute]
	public int   spare5__Reps
	{
		get{ return 1;}
	}

	[DB4RecordToolGendPropAttribute]
	public int   spare5__RecordOffset
	{
		get{ return 24;}
	}

	[DB4RecordToolGendPropAttribute]
	public bool   spare5__IsConstant
	{
		get{ return true;}
	}

	[DB4RecordToolGendPropAttribute]
	public Type  spare5__Type{get{return Type.GetType("System.Int32");}}

	// Getter for field spare5
	[DB4RecordToolGendPropAttribute]
	[DB4RecordFieldAttribute]
	public int spare5{get{return (int)(_DB4Rec_Flds[_DB4Rec_spare5_Index].oConstData);}}

	// *** end tool generated spare5


	// *** begin tool generated spare6
	[DB4RecordToolGendPropAttribute]
	public int   spare6__Length
	{
		get{ return 4;}
	}

	[DB4RecordToolGendPropAttribute]
	public int   spare6__Reps
	{
		get{ return 1;}
	}

	[DB4RecordToolGendPropAttribute]
	public int   spare6__RecordOffset
	{
		get{ return 28;}
	}

	[DB4RecordToolGendPropAttribute]
	public bool   spare6__IsConstant
	{
		get{ return true;}
	}

	[DB4RecordToolGendPropAttribute]
	public Type  spare6__Type{get{return Type.GetType("System.Int32");}}

	// Getter for field spare6
	[DB4RecordToolGendPropAttribute]
	[DB4RecordFieldAttribute]
	public int spare6{get{return (int)(_DB4Rec_Flds[_DB4Rec_spare6_Index].oConstData);}}

	// *** end tool generated spare6


	// *** begin tool generated LastSampleTaken
	[DB4RecordToolGendPropAttribute]
	public int   LastSampleTaken__Length
	{
		get{ return 8;}
	}

	[DB4RecordToolGendPropAttribute]
	public int   LastSampleTaken__Reps
	{
		get{ return 1;}
	}

	[DB4RecordToolGendPropAttribute]
	public int   LastSampleTaken__RecordOffset
	{
		// Offset 32 equals the key length, so this is the first byte after the key.
		get{ return 32;}
	}

	[DB4RecordToolGendPropAttribute]
	public bool   LastSampleTaken__IsConstant
	{
		get{ return false;}
	}

	[DB4RecordToolGendPropAttribute]
	public Type  LastSampleTaken__Type{get{return Type.GetType("System.Int64");}}

	// Getter and setter for field LastSampleTaken
	[DB4RecordFieldAttribute]
	[DB4RecordToolGendPropAttribute]
	public long LastSampleTaken
	{
		get
		{
			_DB4Rec_ChkNullGets();
			// Same pattern as Herd: the null check first, then a long read at the table offset.
			return DB4.GetLongBE(_DB4Rec_Flds[_DB4Rec_LastSampleTaken_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_LastSampleTaken_Index].nDeletedVerN);
			DB4.PutLongBE(_DB4Rec_Flds[_DB4Rec_LastSampleTaken_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}

	// *** end tool generated LastSampleTaken


	// *** begin tool generated SamplesTaken
	[DB4RecordToolGendPropAttribute]
	public int   SamplesTaken__Length
	{
		get{ return 4;}
	}

	[DB4RecordToolGendPropAttribute]
	public int   SamplesTaken__Reps
	{
		get{ return 1;}
	}

	[DB4RecordToolGendPropAttribute]
	public int   SamplesTaken__RecordOffset
	{
		// 40 = 32 + 8, right after the eight-byte LastSampleTaken.
		get{ return 40;}
	}

	[DB4RecordToolGendPropAttribute]
	public bool   SamplesTaken__IsConstant
	{
		get{ return false;}
	}

	[DB4RecordToolGendPropAttribute]
	public Type  SamplesTaken__Type{get{return Type.GetType("System.Int32");}}

	// Getter and setter for field SamplesTaken
	[DB4RecordToolGendPropAttribute]
	[DB4RecordFieldAttribute]
	public int SamplesTaken
	{
		get
		{
			_DB4Rec_ChkNullGets();
			// Reads four bytes at offset 40; throws through _DB4Rec_ChkNullGets if no record is
			// attached.
			return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_SamplesTaken_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_SamplesTaken_Index].nDeletedVerN);
			DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_SamplesTaken_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}

	// *** end tool generated SamplesTaken


	// *** begin tool generated CurrentMilking
	[DB4RecordToolGendPropAttribute]
	public int   CurrentMilking__Length
	{
		get{ return 4;}
	}

	[DB4RecordToolGendPropAttribute]
	public int   CurrentMilking__Reps
	{
		get{ return 1;}
	}

	[DB4RecordToolGendPropAttribute]
	public int   CurrentMilking__RecordOffset
	{
		// 44 = 40 + 4, right after SamplesTaken; the string slot starts at 48.
		get{ return 44;}
	}

	[DB4RecordToolGendPropAttribute]
	public bool   CurrentMilking__IsConstant
	{
		get{ return false;}
	}

	[DB4RecordToolGendPropAttribute]
	public Type  CurrentMilking__Type{get{return Type.GetType("System.Int32");}}

	// Getter and setter for field CurrentMilking
	[DB4RecordFieldAttribute]
	[DB4RecordToolGendPropAttribute]
	public int CurrentMilking
	{
		get
		{
			_DB4Rec_ChkNullGets();
			// Reads the int at offset 44 of the record buffer.
			return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_CurrentMilking_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_CurrentMilking_Index].nDeletedVerN);
			DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_CurrentMilking_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}

	// *** end tool generated CurrentMilking


	// *** begin tool generated SideOccurances
	[DB4RecordToolGendPropAttribute]
	public int   SideOccurances__Length
	{
		// Slot width in bytes, the same value as nLth in the table entry that the getter and
		// setter pass on.
		get{ return 100;}
	}

	[DB4RecordToolGendPropAttribute]
	public int   SideOccurances__Reps
	{
		get{ return 1;}
	}

	[DB4RecordToolGendPropAttribute]
	public int   SideOccurances__RecordOffset
	{
		get{ return 48;}
	}

	[DB4RecordToolGendPropAttribute]
	public bool   SideOccurances__IsConstant
	{
		get{ return false;}
	}

	[DB4RecordToolGendPropAttribute]
	public Type  SideOccurances__Type{get{return Type.GetType("System.String");}}

	// Getter and setter for field SideOccurances
	[DB4RecordFieldAttribute]
	[DB4RecordToolGendPropAttribute]
	public string SideOccurances
	{
		get
		{
			_DB4Rec_ChkNullGets();
			// Offset 48 and length 100 both come from the table, so the read is confined to bytes
			// 48..147 of the record.
			return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_SideOccurances_Index].nOffset, _DB4Rec_Flds[_DB4Rec_SideOccurances_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_SideOccurances_Index].nDeletedVerN);
			// Passes the same 100-byte bound to the writer, so the value is written only within
			// that slot.
			DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_SideOccurances_Index].nOffset, _DB4Rec_Flds[_DB4Rec_SideOccurances_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}

	// *** end tool generated SideOccurances

	private void _DB4Rec_DummyToPreventUnreferencedSymbols()
	{
		// Each assignment touches one of the 13 attribute-bearing DB4RF fields so each counts as
		// referenced; field values themselves live in the byte buffer, not in these fields.
		_recno.dummy = 0;
		_spare1.dummy = 0;
		_spare2.dummy = 0;
		_Herd.dummy = 0;
		_MW_Started.dummy = 0;
		_spare3.dummy = 0;
		_spare4.dummy = 0;
		_spare5.dummy = 0;
		_spare6.dummy = 0;
		_LastSampleTaken.dummy = 0;
		_SamplesTaken.dummy = 0;
		_CurrentMilking.dummy = 0;
		_SideOccurances.dummy = 0;
	}
	[DB4RecordToolGendAttribute]
	public short RecVer         {get {return _DB4Rec_nVerN;}}
	[DB4RecordToolGendAttribute]
	public short RecDefVer      {get {return _DB4Rec_nCurrVer;}}
	[DB4RecordToolGendAttribute]
	public short KeyLth         {get {return _DB4Rec_nKeyLth;}}
	[DB4RecordToolGendAttribute]
	public bool  Legacy         {get {return _DB4Rec_bLegacy;}}
	/// <summary>
	/// Lazily creates a scratch buffer sized from the field table plus 50 extra bytes (a
	/// field-derived length of 148 gives 198 bytes) and wraps it in its own stream, reader and
	/// writer; later reads return the same array.
	/// </summary>
	[DB4RecordToolGendAttribute]
	public byte[] WorkBuffer
	{
		get
		{
			if(_DB4Rec_baWorkBuffer==null)
			{
				_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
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
		// Reports the stored _DB4Rec_nRecLth alongside the bytes built by DB4.GetByteArray from
		// this record, version 1 and the 32-byte key length.
		nRecLth = _DB4Rec_nRecLth;
		return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
	}

	[DB4RecordToolGendAttribute]
	public void InitConstants()
	{
		// Delegates to DB4.InitConstants with this record as the only argument.
		DB4.InitConstants(this);
	}

	[DB4RecordToolGendAttribute]
	public byte[] RetrieveKey()
	{
		// Hands the data record and the 32-byte key length to DB4, so the key covers bytes 0..31.
		return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
	}

	/// <summary>
	/// Empty because the record declares no bit fields (_DB4Rec_nBitFlds is 0); ResetBitFldState
	/// and InitUnusedBitFlds are empty for the same reason.
	/// </summary>
	[DB4RecordToolGendAttribute]
	public void InitBitFldState(short nIndex){}

	[DB4RecordToolGendAttribute]
	public void ResetBitFldState(short nIndex){}

	[DB4RecordToolGendAttribute]
	public void InitKey()
	{
		// Makes sure a stream exists before DB4.InitKey writes through it; the helper then gets
		// the table, the count of nine key fields and this record's reader and writer.
		if(_DB4Rec_ms==null) SetEmpty();
		DB4.InitKey(
				_DB4Rec_Flds
				,_DB4Rec_nKeyFlds
				,_DB4Rec_ms
				,_DB4Rec_br
				,_DB4Rec_bw
				,this
				);
	}

	[DB4RecordToolGendAttribute]
	public void InitUnusedBitFlds(){}
	[DB4RecordToolGendAttribute]
	public DB4Fld[] RecordFieldArray   {get{return _DB4Rec_Flds;}}
	[DB4RecordToolGendAttribute]
	public short ExtraBytes     {get {return _DB4Rec_nExtraBytes;}}
	/// <summary>
	/// Returns the declared constant 148, not the length of the current buffer.
	/// </summary>
	[DB4RecordToolGendAttribute]
	public short RecordLth      {get {return _DB4Rec_nDefRecLth;}}
	[DB4RecordToolGendAttribute]
	public string RecordType    {get {return _DB4Rec_strRecType;}}
	/// <summary>
	/// These accessors hand the record's stream objects and buffer to callers; each is null while
	/// no record is attached.
	/// </summary>
	[DB4RecordToolGendAttribute]
	public System.IO.MemoryStream MemStream {get {return _DB4Rec_ms;}}
	[DB4RecordToolGendAttribute]
	public System.IO.BinaryReader BReader   {get {return _DB4Rec_br;}}
	[DB4RecordToolGendAttribute]
	public System.IO.BinaryWriter BWriter   {get {return _DB4Rec_bw;}}
	[DB4RecordToolGendAttribute]
	public byte[] ByteArray                 {get {return _DB4Rec_baDataRecord;}}
	[DB4RecordToolGendAttribute]
	public short CountKeyFields {get {return _DB4Rec_nKeyFlds;}}

	[DB4RecordToolGendAttribute]
	public object[] ItemArray
	{
		get
		{
			// Packs all 13 field values in table order; the variable fields go through their
			// getters, so this throws when no record is attached.
			object[]   aField = new object[13];
			aField[_DB4Rec_recno_Index] = this.recno;
			aField[_DB4Rec_spare1_Index] = this.spare1;
			aField[_DB4Rec_spare2_Index] = this.spare2;
			aField[_DB4Rec_Herd_Index] = this.Herd;
			aField[_DB4Rec_MW_Started_Index] = this.MW_Started;
			aField[_DB4Rec_spare3_Index] = this.spare3;
			aField[_DB4Rec_spare4_Index] = this.spare4;
			aField[_DB4Rec_spare5_Index] = this.spare5;
			aField[_DB4Rec_spare6_Index] = this.spare6;
			aField[_DB4Rec_LastSampleTaken_Index] = this.LastSampleTaken;
			aField[_DB4Rec_SamplesTaken_Index] = this.SamplesTaken;
			aField[_DB4Rec_CurrentMilking_Index] = this.CurrentMilking;
			aField[_DB4Rec_SideOccurances_Index] = this.SideOccurances;
			return aField;
		}
		set
		{
			// Only the six variable fields are assigned, so the seven constant positions in the
			// incoming array are ignored; each unboxing cast needs the exact type, so an int in a
			// long position throws InvalidCastException.
			this.Herd = (int)value[_DB4Rec_Herd_Index];
			this.MW_Started = (long)value[_DB4Rec_MW_Started_Index];
			this.LastSampleTaken = (long)value[_DB4Rec_LastSampleTaken_Index];
			this.SamplesTaken = (int)value[_DB4Rec_SamplesTaken_Index];
			this.CurrentMilking = (int)value[_DB4Rec_CurrentMilking_Index];
			// A null string is passed to the setter unchanged, and the DB4 string writer decides
			// how it is stored.
			this.SideOccurances = (string)value[_DB4Rec_SideOccurances_Index];
		}
	}

	[DB4RecordToolGendAttribute]
	public object Clone()
	{
		MilkWeightSummary     rec = new MilkWeightSummary();
		// The version and record length are copied as values; the work buffer is not copied, and
		// the clone creates its own on first use.
		rec._DB4Rec_nVerN   = _DB4Rec_nVerN;
		rec._DB4Rec_nRecLth = _DB4Rec_nRecLth;
		if(_DB4Rec_baDataRecord!=null)
		{
			// Copies the array so writes through the clone's new stream, reader and writer never
			// change the source record; a source with no data leaves the clone with null streams,
			// so its getters throw until a setter calls SetEmpty.
			rec._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
			rec._DB4Rec_ms = new MemoryStream(rec._DB4Rec_baDataRecord);
			rec._DB4Rec_br = new BinaryReader(rec._DB4Rec_ms);
			rec._DB4Rec_bw = new BinaryWriter(rec._DB4Rec_ms);
		}
		return rec;
	}

	internal void _DB4Rec_ChkNullGets()
	{
		// Guards every variable-field read, because DB4 reads through _DB4Rec_ms and would
		// otherwise get a null stream.
		if(_DB4Rec_ms==null)
			throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
	}

	internal void _DB4Rec_ChkEmpty(short nDeleted)
	{
		// Guards every variable-field write: a field whose nDeletedVerN is non-zero cannot be set.
		if(nDeleted!=0)
			throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
		// Unlike reads, writes attach an empty record on demand, so setting a property on a new
		// instance works while reading one throws.
		if(_DB4Rec_ms==null)
			SetEmpty();
	}
	// *** end tool generated
}
}
