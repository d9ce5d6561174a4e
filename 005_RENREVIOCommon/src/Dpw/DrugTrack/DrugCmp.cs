/*
 * Maps one fixed-layout record, 89 bytes by default, onto typed properties. A static field table
 * gives each field's offset, length, initializer and type. Each property reads or writes its slice
 * of the record bytes through a MemoryStream, with a BinaryReader and BinaryWriter over it.
 * Getters need a record that was read or created, and throw otherwise. Setters create an empty
 * record on first write through SetEmpty. The first 79 bytes, fields 0 to 10, form the key, and
 * DrugComp sits after it, while Clone, ItemArray and the key and byte-array members hand the table
 * and buffers to the DB4 helper class.
 */
using System;

using System.IO;

using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.DrugTrack
{

[DB4RecordAttribute(Legacy=true)]
internal partial class DrugCmp: IDB4Record, ICloneable
{
					//Record Variables
		

	private short _DB4Rec_nVerN = 0;
	
	/// <summary>
	/// Scratch buffer that stays null until WorkBuffer is first read and is then reused; it is
	/// separate from the record bytes held in _DB4Rec_baDataRecord.
	/// </summary>
	private byte[] _DB4Rec_baWorkBuffer = null;

	/// <summary>
	/// Returns true for any aRec, null included, so no buffer is rejected by this check.
	/// </summary>
	public bool IsCorrectType(byte[] aRec)
	{  // check if aRec is correct type of record
	  return true;
	}

	public void PostRead()
	{
	}
	#region Legacy compatibility
	#endregion
	#region Legacy DB4ToolObjectSupport

	public DrugCmp()
	{
	}

	/// <summary>
	/// Each field has a group of descriptor properties (__Length, __Reps, __RecordOffset,
	/// __IsConstant, __Type) whose values repeat its entry in _DB4Rec_Flds; here bRecno is 1 byte
	/// at offset 0. Changing a field's layout means editing both the descriptors and its table
	/// entry.
	/// </summary>
	[DB4RecordToolGendPropAttribute]
	public int bRecno__Length
	{
		get
		{
		return 1;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public int bRecno__Reps
	{
		get
		{
		return 1;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public int bRecno__RecordOffset
	{
		get
		{
		return 0;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public bool bRecno__IsConstant
	{
		get
		{
		return true;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public Type bRecno__Type
	{
		get
		{
		return Type.GetType("System.Byte");
		}
	}

	[DB4RecordField()]
	[DB4RecordToolGendPropAttribute]
	public byte bRecno
	{
		get
		{
		// Returns the constant held in the field table entry (byte 7, set up with InitConstByte)
		// rather than reading the buffer, so it needs no null check and has no setter.
		return (byte)_DB4Rec_Flds[0].oConstData;
		}
	}

	private DB4RF _bRecno;

	[DB4RecordToolGendPropAttribute]
	public int lHerd__Length
	{
		get
		{
		return 4;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public int lHerd__Reps
	{
		get
		{
		return 1;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public int lHerd__RecordOffset
	{
		get
		{
		return 1;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public bool lHerd__IsConstant
	{
		get
		{
		return false;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public Type lHerd__Type
	{
		get
		{
		return Type.GetType("System.Int32");
		}
	}

	/// <summary>
	/// Occupies bytes 1 to 4. The getter throws a DB4Exception when no record stream exists. The
	/// setter first refuses a field whose deleted version is non-zero, then creates an empty record
	/// if none exists, and only then writes.
	/// </summary>
	[DB4RecordToolGendPropAttribute]
	[DB4RecordField()]
	public int lHerd
	{
		get
		{
			this._DB4Rec_ChkNullGets();
			// Read and written with the BE pair of helpers, while lTransDate uses GetInt and
			// PutInt; keep each field's get and put on the same pair so a stored value
			// round-trips.
			return DB4.GetIntBE(_DB4Rec_Flds[1].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);
			DB4.PutIntBE(_DB4Rec_Flds[1].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
		}
	}

	/// <summary>
	/// KeyFieldNumber is the field's table index plus one: index 1 gives 2 here, bGroup at index 2
	/// gives 3, and bCanister at index 6 gives 7. The signed ordering matches the 4-byte int.
	/// </summary>
	[DB4RecFldAttribute(DB4RecFldType.OrderedAscSigned, KeyFieldNumber=2)]
	private DB4RF _lHerd;

	[DB4RecordToolGendPropAttribute]
	public int bGroup__Length
	{
		get
		{
		return 1;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public int bGroup__Reps
	{
		get
		{
		return 1;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public int bGroup__RecordOffset
	{
		get
		{
		return 5;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public bool bGroup__IsConstant
	{
		get
		{
		return false;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public Type bGroup__Type
	{
		get
		{
		return Type.GetType("System.Byte");
		}
	}

	[DB4RecordToolGendPropAttribute]
	[DB4RecordField()]
	public byte bGroup
	{
		get
		{
			this._DB4Rec_ChkNullGets();
			return DB4.GetByte(_DB4Rec_Flds[2].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN);
			DB4.PutByte(_DB4Rec_Flds[2].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
		}
	}

	/// <summary>
	/// Plain ascending order for an unsigned byte, in contrast to the signed ordering declared on
	/// lHerd.
	/// </summary>
	[DB4RecFldAttribute(DB4RecFldType.OrderedAsc, KeyFieldNumber=3)]
	private DB4RF _bGroup;

	[DB4RecordToolGendPropAttribute]
	public int bRecType__Length
	{
		get
		{
		return 1;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public int bRecType__Reps
	{
		get
		{
		return 1;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public int bRecType__RecordOffset
	{
		get
		{
		return 6;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public bool bRecType__IsConstant
	{
		get
		{
		return false;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public Type bRecType__Type
	{
		get
		{
		return Type.GetType("System.Byte");
		}
	}

	[DB4RecordToolGendPropAttribute]
	[DB4RecordField()]
	public byte bRecType
	{
		get
		{
			this._DB4Rec_ChkNullGets();
			return DB4.GetByte(_DB4Rec_Flds[3].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
			DB4.PutByte(_DB4Rec_Flds[3].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
		}
	}

	/// <summary>
	/// Carries no key attribute, yet at offset 6 it still lies inside the first 79 bytes that
	/// RetrieveKey returns.
	/// </summary>
	private DB4RF _bRecType;

	[DB4RecordToolGendPropAttribute]
	public int cName__Length
	{
		get
		{
		return 32;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public int cName__Reps
	{
		get
		{
		return 1;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public int cName__RecordOffset
	{
		get
		{
		return 7;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public bool cName__IsConstant
	{
		get
		{
		return false;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public Type cName__Type
	{
		get
		{
		return Type.GetType("System.Array");
		}
	}

	/// <summary>
	/// 32 characters at offsets 7 to 38, so bTank starts at 39. The length passed to GetCharArray
	/// and PutCharArray comes from the table entry's nLth, not from cName__Length, so both must
	/// change together.
	/// </summary>
	[DB4RecordToolGendPropAttribute]
	[DB4RecordField()]
	public char[] cName
	{
		get
		{
			this._DB4Rec_ChkNullGets();
			return DB4.GetCharArray(_DB4Rec_Flds[4].nOffset, _DB4Rec_Flds[4].nLth, _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
			DB4.PutCharArray(_DB4Rec_Flds[4].nOffset, _DB4Rec_Flds[4].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
		}
	}

	private DB4RF _cName;

	[DB4RecordToolGendPropAttribute]
	public int bTank__Length
	{
		get
		{
		return 1;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public int bTank__Reps
	{
		get
		{
		return 1;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public int bTank__RecordOffset
	{
		get
		{
		return 39;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public bool bTank__IsConstant
	{
		get
		{
		return false;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public Type bTank__Type
	{
		get
		{
		return Type.GetType("System.Byte");
		}
	}

	[DB4RecordToolGendPropAttribute]
	[DB4RecordField()]
	public byte bTank
	{
		get
		{
			this._DB4Rec_ChkNullGets();
			return DB4.GetByte(_DB4Rec_Flds[5].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
			DB4.PutByte(_DB4Rec_Flds[5].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
		}
	}

	private DB4RF _bTank;

	[DB4RecordToolGendPropAttribute]
	public int bCanister__Length
	{
		get
		{
		return 1;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public int bCanister__Reps
	{
		get
		{
		return 1;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public int bCanister__RecordOffset
	{
		get
		{
		return 40;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public bool bCanister__IsConstant
	{
		get
		{
		return false;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public Type bCanister__Type
	{
		get
		{
		return Type.GetType("System.Byte");
		}
	}

	[DB4RecordToolGendPropAttribute]
	[DB4RecordField()]
	public byte bCanister
	{
		get
		{
			this._DB4Rec_ChkNullGets();
			return DB4.GetByte(_DB4Rec_Flds[6].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
			DB4.PutByte(_DB4Rec_Flds[6].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
		}
	}

	/// <summary>
	/// Third field with a key attribute; the bytes between it and bGroup (bRecType, cName, bTank)
	/// have none.
	/// </summary>
	[DB4RecFldAttribute(DB4RecFldType.OrderedAsc, KeyFieldNumber=7)]
	private DB4RF _bCanister;

	[DB4RecordToolGendPropAttribute]
	public int lTransDate__Length
	{
		get
		{
		return 4;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public int lTransDate__Reps
	{
		get
		{
		return 1;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public int lTransDate__RecordOffset
	{
		get
		{
		return 41;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public bool lTransDate__IsConstant
	{
		get
		{
		return false;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public Type lTransDate__Type
	{
		get
		{
		return Type.GetType("System.Int32");
		}
	}

	/// <summary>
	/// Four bytes at offsets 41 to 44, ending where bSeq begins at 45.
	/// </summary>
	[DB4RecordToolGendPropAttribute]
	[DB4RecordField()]
	public int lTransDate
	{
		get
		{
			this._DB4Rec_ChkNullGets();
			// Uses GetInt and PutInt, not the BE helpers that lHerd uses.
			return DB4.GetInt(_DB4Rec_Flds[7].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
			DB4.PutInt(_DB4Rec_Flds[7].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
		}
	}

	private DB4RF _lTransDate;

	[DB4RecordToolGendPropAttribute]
	public int bSeq__Length
	{
		get
		{
		return 1;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public int bSeq__Reps
	{
		get
		{
		return 1;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public int bSeq__RecordOffset
	{
		get
		{
		return 45;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public bool bSeq__IsConstant
	{
		get
		{
		return false;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public Type bSeq__Type
	{
		get
		{
		return Type.GetType("System.Byte");
		}
	}

	[DB4RecordToolGendPropAttribute]
	[DB4RecordField()]
	public byte bSeq
	{
		get
		{
			this._DB4Rec_ChkNullGets();
			return DB4.GetByte(_DB4Rec_Flds[8].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN);
			DB4.PutByte(_DB4Rec_Flds[8].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
		}
	}

	private DB4RF _bSeq;

	[DB4RecordToolGendPropAttribute]
	public int bVer__Length
	{
		get
		{
		return 1;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public int bVer__Reps
	{
		get
		{
		return 1;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public int bVer__RecordOffset
	{
		get
		{
		return 46;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public bool bVer__IsConstant
	{
		get
		{
		return false;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public Type bVer__Type
	{
		get
		{
		return Type.GetType("System.Byte");
		}
	}

	[DB4RecordToolGendPropAttribute]
	[DB4RecordField()]
	public byte bVer
	{
		get
		{
			this._DB4Rec_ChkNullGets();
			return DB4.GetByte(_DB4Rec_Flds[9].nOffset, this._DB4Rec_ms, this._DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN);
			DB4.PutByte(_DB4Rec_Flds[9].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
		}
	}

	private DB4RF _bVer;

	[DB4RecordToolGendPropAttribute]
	public int cEACode__Length
	{
		get
		{
		return 32;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public int cEACode__Reps
	{
		get
		{
		return 1;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public int cEACode__RecordOffset
	{
		get
		{
		return 47;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public bool cEACode__IsConstant
	{
		get
		{
		return false;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public Type cEACode__Type
	{
		get
		{
		return Type.GetType("System.Array");
		}
	}

	[DB4RecordToolGendPropAttribute]
	[DB4RecordField()]
	public char[] cEACode
	{
		get
		{
			this._DB4Rec_ChkNullGets();
			return DB4.GetCharArray(_DB4Rec_Flds[10].nOffset, _DB4Rec_Flds[10].nLth, _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN);
			DB4.PutCharArray(_DB4Rec_Flds[10].nOffset, _DB4Rec_Flds[10].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
		}
	}

	private DB4RF _cEACode;

	[DB4RecordToolGendPropAttribute]
	public int DrugComp__Length
	{
		get
		{
		return 10;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public int DrugComp__Reps
	{
		get
		{
		return 1;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public int DrugComp__RecordOffset
	{
		get
		{
		return 79;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public bool DrugComp__IsConstant
	{
		get
		{
		return false;
		}
	}

	[DB4RecordToolGendPropAttribute]
	public Type DrugComp__Type
	{
		get
		{
		return Type.GetType("System.String");
		}
	}

	/// <summary>
	/// The only field past the key: offset 79, length 10, so 79 + 10 gives the default record
	/// length of 89. New records start it through InitBlankASCIIString, and values pass through the
	/// ASCII helpers with the table's nLth of 10.
	/// </summary>
	[DB4RecordToolGendPropAttribute]
	[DB4RecordField()]
	public string DrugComp
	{
		get
		{
			this._DB4Rec_ChkNullGets();
			return DB4.GetASCIIString(_DB4Rec_Flds[11].nOffset, _DB4Rec_Flds[11].nLth, this._DB4Rec_ms, this._DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
			DB4.PutASCIIString(_DB4Rec_Flds[11].nOffset, _DB4Rec_Flds[11].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
		}
	}

	private DB4RF _DrugComp;

	private void _DB4Rec_DummyToPreventUnreferencedSymbols()
	{   // <=== end of previously generated record methods
		// <=== user defined record method
		this._bRecno.dummy = 0;
		this._lHerd.dummy = 0;
		this._bGroup.dummy = 0;
		this._bRecType.dummy = 0;
		this._cName.dummy = 0;
		this._bTank.dummy = 0;
		this._bCanister.dummy = 0;
		this._lTransDate.dummy = 0;
		this._bSeq.dummy = 0;
		this._bVer.dummy = 0;
		this._cEACode.dummy = 0;
		this._DrugComp.dummy = 0;
	}  // ====> user defined record method
	// ====> beginning of other generated record methods

	[DB4RecordPersistRecInfoAttribute(79, 1, 11, 50, "DrugCmp", 12, true)]
	static private DB4Fld[] _DB4Rec_Flds = new DB4Fld[]{ 
	new DB4Fld(0, 1, 0, new Init(DB4.InitConstByte), (object)(byte)7, "bRecno", "bRecno", Type.GetType("System.Byte"), (short)0, (short)1, (short)1), 
	new DB4Fld(1, 4, 0, new Init(DB4.InitZero), null, "lHerd", "lHerd", Type.GetType("System.Int32"), (short)0, (short)1, (short)4), 
	new DB4Fld(5, 1, 0, new Init(DB4.InitZero), null, "bGroup", "bGroup", Type.GetType("System.Byte"), (short)0, (short)1, (short)1), 
	new DB4Fld(6, 1, 0, new Init(DB4.InitZero), null, "bRecType", "bRecType", Type.GetType("System.Byte"), (short)0, (short)1, (short)1), 
	new DB4Fld(7, 32, 0, new Init(DB4.InitCharArray), null, "cName", "cName", Type.GetType("System.Array"), (short)0, (short)1, (short)32), 
	new DB4Fld(39, 1, 0, new Init(DB4.InitZero), null, "bTank", "bTank", Type.GetType("System.Byte"), (short)0, (short)1, (short)1), 
	new DB4Fld(40, 1, 0, new Init(DB4.InitZero), null, "bCanister", "bCanister", Type.GetType("System.Byte"), (short)0, (short)1, (short)1), 
	new DB4Fld(41, 4, 0, new Init(DB4.InitZero), null, "lTransDate", "lTransDate", Type.GetType("System.Int32"), (short)0, (short)1, (short)4), 
	new DB4Fld(45, 1, 0, new Init(DB4.InitZero), null, "bSeq", "bSeq", Type.GetType("System.Byte"), (short)0, (short)1, (short)1), 
	new DB4Fld(46, 1, 0, new Init(DB4.InitZero), null, "bVer", "bVer", Type.GetType("System.Byte"), (short)0, (short)1, (short)1), 
	new DB4Fld(47, 32, 0, new Init(DB4.InitCharArray), null, "cEACode", "cEACode", Type.GetType("System.Array"), (short)0, (short)1, (short)32), 
	new DB4Fld(79, 10, 0, new Init(DB4.InitBlankASCIIString), null, "DrugComp", "DrugComp", Type.GetType("System.String"), (short)0, (short)1, (short)10)
	};
	/// <summary>
	/// These constants must agree with the persist attribute over the field table. Its arguments
	/// repeat key length 79, current version 1, 11 key fields, 50 extra bytes, the type name, 12
	/// fields and the legacy flag.
	/// </summary>
	private const short _DB4Rec_nCurrVer	= 1;
	/// <summary>
	/// Equals the end of cEACode (47 + 32 = 79), which covers fields 0 to 10 exactly; adding or
	/// resizing a field before DrugComp changes this sum and the default length below.
	/// </summary>
	private const short _DB4Rec_nKeyLth	= 79;
	private const short _DB4Rec_nKeyFlds	= 11;
	private const short _DB4Rec_nFlds	= 12;
	private const short _DB4Rec_nBitFlds	= 0;
	private const short _DB4Rec_nExtraBytes	= 50;
	/// <summary>
	/// 79 key bytes plus DrugComp's 10 bytes.
	/// </summary>
	private const short _DB4Rec_nDefRecLth	= 89;
	private const string _DB4Rec_strRecType	= "DrugCmp";
	private const bool _DB4Rec_bLegacy = true;
	/// <summary>
	/// Index constants name the positions in _DB4Rec_Flds. The properties index the table with
	/// literal numbers instead, so reordering the table means updating both.
	/// </summary>
	private const short _DB4Rec_bRecno_Index	= 0;
	private const short _DB4Rec_lHerd_Index	= 1;
	private const short _DB4Rec_bGroup_Index	= 2;
	private const short _DB4Rec_bRecType_Index	= 3;
	private const short _DB4Rec_cName_Index	= 4;
	private const short _DB4Rec_bTank_Index	= 5;
	private const short _DB4Rec_bCanister_Index	= 6;
	private const short _DB4Rec_lTransDate_Index	= 7;
	private const short _DB4Rec_bSeq_Index	= 8;
	private const short _DB4Rec_bVer_Index	= 9;
	private const short _DB4Rec_cEACode_Index	= 10;
	private const short _DB4Rec_DrugComp_Index	= 11;
	/// <summary>
	/// Reports _DB4Rec_nVerN, which starts at 0 and within this class is assigned only by Clone;
	/// RecDefVer reports the layout version 1.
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

	[DB4RecordToolGendAttribute]
	public byte[] WorkBuffer
	{
		get
		{
			// Allocated once on first access and sized to the table's record length plus the 50
			// extra bytes. Its own stream, reader and writer go into the _prealloc fields, and
			// later calls return the same array.
			if(this._DB4Rec_baWorkBuffer == null)
			{ // didn't already have one
				this._DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
				this._DB4Rec_ms_prealloc = new MemoryStream(this._DB4Rec_baWorkBuffer);
				this._DB4Rec_br_prealloc = new BinaryReader(this._DB4Rec_ms_prealloc);
				this._DB4Rec_bw_prealloc = new BinaryWriter(this._DB4Rec_ms_prealloc); }
			return this._DB4Rec_baWorkBuffer;
		}
	}


	[DB4RecordToolGendAttribute]
	public byte[] GetByteArray(out short nRecLth)
	{
		// The out length comes from _DB4Rec_nRecLth, which starts at 0 and within this class is
		// assigned only in Clone.
		nRecLth = this._DB4Rec_nRecLth;
		// The bytes themselves come from DB4.GetByteArray, given version 1 and key length 79.
		return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
	}

	[DB4RecordToolGendAttribute]
	public void InitConstants()
	{
		DB4.InitConstants(this);
	}

	[DB4RecordToolGendAttribute]
	public byte[] RetrieveKey()
	{
		// Passes the raw record array and the 79-byte key length, so the key spans fields 0 to 10
		// and leaves out DrugComp.
		return DB4.RetrieveKey(this._DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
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
		// InitKey writes through the stream, so an empty record is created first when none exists.
		if(this._DB4Rec_ms == null) SetEmpty();
		// The count of 11 key fields limits the work to the fields inside the 79-byte key.
		DB4.InitKey(_DB4Rec_Flds, (_DB4Rec_nKeyFlds), this._DB4Rec_ms, this._DB4Rec_br, this._DB4Rec_bw, this);
	}

	[DB4RecordToolGendAttribute]
	public void InitUnusedBitFlds()
	{
	}

	[DB4RecordToolGendAttribute]
	public DB4Fld[] RecordFieldArray
	{
		get
		{ return _DB4Rec_Flds; }
	}

	[DB4RecordToolGendAttribute]
	public short ExtraBytes
	{
		get
		{ return _DB4Rec_nExtraBytes; }
	}

	[DB4RecordToolGendAttribute]
	public short RecordLth
	{
		get
		{ return _DB4Rec_nDefRecLth; }
	}

	[DB4RecordToolGendAttribute]
	public string RecordType
	{
		get
		{ return _DB4Rec_strRecType; }
	}

	[DB4RecordToolGendAttribute]
	public MemoryStream MemStream
	{
		get
		{ return this._DB4Rec_ms; }
	}

	[DB4RecordToolGendAttribute]
	public BinaryReader BReader
	{
		get
		{ return this._DB4Rec_br; }
	}

	[DB4RecordToolGendAttribute]
	public BinaryWriter BWriter
	{
		get
		{ return this._DB4Rec_bw; }
	}

	[DB4RecordToolGendAttribute]
	public byte[] ByteArray
	{
		get
		{ return this._DB4Rec_baDataRecord; }
	}

	[DB4RecordToolGendAttribute]
	public short CountKeyFields
	{
		get
		{ return _DB4Rec_nKeyFlds; }
	}

	[DB4RecordToolGendAttribute]
	public Object[] ItemArray
	{
		get
		{ 
			// Filled in table order. Every getter except bRecno throws when no record exists, so
			// reading this on an empty instance fails at slot 1.
			Object[] ItemArray = new Object[_DB4Rec_nFlds];
			ItemArray[0] = this.bRecno;
			ItemArray[1] = this.lHerd;
			ItemArray[2] = this.bGroup;
			ItemArray[3] = this.bRecType;
			ItemArray[4] = this.cName;
			ItemArray[5] = this.bTank;
			ItemArray[6] = this.bCanister;
			ItemArray[7] = this.lTransDate;
			ItemArray[8] = this.bSeq;
			ItemArray[9] = this.bVer;
			ItemArray[10] = this.cEACode;
			ItemArray[11] = this.DrugComp;
			return ItemArray;
		}
		set
		{
			// Slot 0 is ignored because bRecno is constant and has no setter. The first assignment
			// may create the empty record. A slot holding the wrong type throws on its cast after
			// the earlier slots have already been written.
			this.lHerd = (int)value[1];
			this.bGroup = (byte)value[2];
			this.bRecType = (byte)value[3];
			this.cName = (char[])value[4];
			this.bTank = (byte)value[5];
			this.bCanister = (byte)value[6];
			this.lTransDate = (int)value[7];
			this.bSeq = (byte)value[8];
			this.bVer = (byte)value[9];
			this.cEACode = (char[])value[10];
			this.DrugComp = (string)value[11];
		}
	}

	[DB4RecordToolGendAttribute]
	public Object Clone()
	{
		// Copies the version and stored length, then gives the clone its own copy of the record
		// bytes.
		DrugCmp DB4Rec_new = new DrugCmp();
		DB4Rec_new._DB4Rec_nVerN = this._DB4Rec_nVerN;
		DB4Rec_new._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
		// Without a data record the clone has no stream, so its getters throw until a setter or
		// SetEmpty creates one.
		if(this._DB4Rec_baDataRecord != null)
		{
			// The array is duplicated and a new stream, reader and writer are built over the copy,
			// so writes to the clone leave this instance unchanged. The work buffer is not carried
			// over; the clone builds its own when WorkBuffer is first read.
			DB4Rec_new._DB4Rec_baDataRecord = (byte[])this._DB4Rec_baDataRecord.Clone();
			DB4Rec_new._DB4Rec_ms = new MemoryStream(DB4Rec_new._DB4Rec_baDataRecord);
			DB4Rec_new._DB4Rec_br = new BinaryReader(DB4Rec_new._DB4Rec_ms);
			DB4Rec_new._DB4Rec_bw = new BinaryWriter(DB4Rec_new._DB4Rec_ms);
		}
		return DB4Rec_new;
	}

	internal void _DB4Rec_ChkNullGets()
	{
		// Guard for every getter that reads the buffer: a null stream means no record was read or
		// created yet.
		if(this._DB4Rec_ms == null) throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
	}

	internal void _DB4Rec_ChkEmpty(short nDeleted)
	{
		// A field whose nDeletedVerN is non-zero is refused before anything is allocated. Only
		// after that check is the empty record created, so a refused write leaves the instance
		// untouched.
		if(nDeleted != 0) throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
		if(this._DB4Rec_ms == null) SetEmpty();
	}

	/// <summary>
	/// Stream, reader and writer over _DB4Rec_baDataRecord. Every field property goes through
	/// these, and null means no record yet.
	/// </summary>
	MemoryStream _DB4Rec_ms = null;
	BinaryReader _DB4Rec_br = null;
	BinaryWriter _DB4Rec_bw = null;
	byte[] _DB4Rec_baDataRecord = null;
	short _DB4Rec_nRecLth = 0;
	/// <summary>
	/// Counterparts for the work buffer, created together with it in WorkBuffer and never used by
	/// the field properties.
	/// </summary>
	MemoryStream _DB4Rec_ms_prealloc = null;
	BinaryReader _DB4Rec_br_prealloc = null;
	BinaryWriter _DB4Rec_bw_prealloc = null;
	// ====> end of generated record methods
	// <==== end of Legacy DB4ToolObjectSupport
	#endregion
}  // class DrugCmp

}  // namespace RENREVIO.Common.Dpw.DrugTrack
