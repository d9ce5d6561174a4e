/*
 * Maps one fixed-layout binary record, record type 71, onto typed properties. Each property reads
 * or writes its field at a fixed byte offset in a byte array, through a MemoryStream with a
 * BinaryReader and BinaryWriter. The first 44 bytes are a big-endian key of 11 fields. Nine of
 * these are constants served from the static field table rather than from the buffer, leaving
 * herdProgID and dateTime as the only writable key fields. Eleven data fields follow, ending at
 * byte 512. A buffer is supplied by SetByteArray, SetByteArrayNxt, SetEmpty, Initialize or Clone.
 * Getters throw until a stream exists, while setters create an empty record on demand. Layout work
 * is delegated to static DB4 helpers that receive the shared _DB4Rec_Flds table.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;
namespace RENREVIO.EzFeed.EzRecs
{
/// <summary>
/// Private hidden 'Herd progression' record, cn = sHerdProgram, rt = 71
/// </summary>
[DB4Record( Legacy=true )]
    public class sHerdProgram : IDB4Record, ICloneable
{
/// <summary>
/// Checks that aRec contains a sHerdProgram record
/// </summary>
/// <param name="aRec">Record</param>
/// <returns>true if record is of type sHerdProgram else false</returns>
	public bool IsCorrectType(byte[] aRec)
	{
		// recType is stored big-endian at offsets 6 and 7, so the constant 71 lands in byte 7, and
		// only that byte is examined; byte 6 is not looked at. An array shorter than 8 bytes makes
		// the indexing throw IndexOutOfRangeException, and a null array throws
		// NullReferenceException.
		if (aRec[7]==71)
			return true;
		else
			return false;
	}
	/// <summary>
	/// Left empty: this record does no extra work after a read.
	/// </summary>
	public void PostRead()
	{
	}
#region fields
/// <summary>
/// These DB4RF fields hold no record data; the bytes live in _DB4Rec_baDataRecord. Their attributes
/// describe type, constant value and key position, in the same order as the entries of
/// _DB4Rec_Flds. Key fields are numbered 1 to 11 and all use big-endian types.
/// </summary>
[DB4RecFld( DB4RecFldType.Int32BE, ConstValue=(int)0, KeyFieldNumber=(short)1 )]
private DB4RF _locID;
[DB4RecFld( DB4RecFldType.Int16BE, ConstValue=(short)0, KeyFieldNumber=(short)2 )]
private DB4RF _extraID1;
/// <summary>
/// The constant 71 here is the record type that IsCorrectType tests for and that recType returns.
/// </summary>
[DB4RecFld( DB4RecFldType.Int16BE, ConstValue=(short)71, KeyFieldNumber=(short)3 )]
private DB4RF _recType;
[DB4RecFld( DB4RecFldType.Int32BE, KeyFieldNumber=(short)4 )]
private DB4RF _herdProgID;
[DB4RecFld( DB4RecFldType.Int32BE, ConstValue=(int)0, KeyFieldNumber=(short)5 )]
private DB4RF _extraID2;
/// <summary>
/// The sixth key field is the only 8-byte one, so the key widths sum to 4+2+2+4+4+8+4+4+4+4+4 = 44.
/// </summary>
[DB4RecFld( DB4RecFldType.DateTime_, KeyFieldNumber=(short)6 )]
private DB4RF _dateTime;
[DB4RecFld( DB4RecFldType.Int32BE, ConstValue=(int)0, KeyFieldNumber=(short)7 )]
private DB4RF _extraID3;
[DB4RecFld( DB4RecFldType.Int32BE, ConstValue=(int)0, KeyFieldNumber=(short)8 )]
private DB4RF _extraID4;
[DB4RecFld( DB4RecFldType.Int32BE, ConstValue=(int)0, KeyFieldNumber=(short)9 )]
private DB4RF _extraID5;
[DB4RecFld( DB4RecFldType.Int32BE, ConstValue=(int)0, KeyFieldNumber=(short)10 )]
private DB4RF _extraID6;
[DB4RecFld( DB4RecFldType.Int32BE, ConstValue=(int)0, KeyFieldNumber=(short)11 )]
private DB4RF _extraID7;
/// <summary>
/// From here on fields carry no KeyFieldNumber and use the non-BE types Int32, Int16, Byte and
/// String. They start right after the 44-byte key.
/// </summary>
[DB4RecFld( DB4RecFldType.Int32 )]
private DB4RF _userID;
[DB4RecFld( DB4RecFldType.Int32 )]
private DB4RF _dispOrder;
[DB4RecFld( DB4RecFldType.Int16 )]
private DB4RF _version;
[DB4RecFld( DB4RecFldType.Int16 )]
private DB4RF _devicID;
[DB4RecFld( DB4RecFldType.Int32 )]
private DB4RF _herdNumber;
/// <summary>
/// The string fields are fixed-width slots of 25, 200, 200 and 25 bytes. Their widths feed the
/// offsets of every later field.
/// </summary>
[DB4RecFld( DB4RecFldType.String, Length=25 )]
private DB4RF _name;
[DB4RecFld( DB4RecFldType.String, Length=200 )]
private DB4RF _path;
[DB4RecFld( DB4RecFldType.String, Length=200 )]
private DB4RF _filename;
/// <summary>
/// The two Byte fields sit back to back at offsets 485 and 486.
/// </summary>
[DB4RecFld( DB4RecFldType.Byte )]
private DB4RF _herdProgType;
[DB4RecFld( DB4RecFldType.Byte )]
private DB4RF _deletedFlag;
[DB4RecFld( DB4RecFldType.String, Length=25 )]
private DB4RF _machine;
#endregion
#region internalfields
/// <summary>
/// Version of the layout defined here, exposed as RecDefVer and passed to DB4.SetByteArray and
/// DB4.GetByteArray as the current version.
/// </summary>
private const Int16 _DB4Rec_nCurrVer=1;
/// <summary>
/// Equal to the summed widths of the 11 key fields (offsets 0 to 43); RetrieveKey and GetByteArray
/// use it as the key length.
/// </summary>
private const Int16 _DB4Rec_nKeyLth=44;
/// <summary>
/// Passed to DB4.InitKey so that only the first 11 table entries are treated as key fields.
/// </summary>
private const Int16 _DB4Rec_nKeyFlds=11;
private const Int16 _DB4Rec_nFlds=22;
private const Int16 _DB4Rec_nBitFlds=0;
/// <summary>
/// Added to DB4.RecordLth when WorkBuffer sizes its array, so the work buffer is larger than the
/// defined record.
/// </summary>
private const Int16 _DB4Rec_nExtraBytes=50;
/// <summary>
/// 512 is the end of the last field: machine starts at 487 and is 25 bytes wide. Every offset below
/// must stay consistent with this value and with the DB4RecordPersistRecInfo attribute.
/// </summary>
private const Int16 _DB4Rec_nDefRecLth=512;
private const string _DB4Rec_strRecType="sHerdProgram";
private const bool _DB4Rec_bLegacy= true ;
/// <summary>
/// The stream, reader and writer all wrap _DB4Rec_baDataRecord, and every non-constant accessor
/// goes through them. They stay null until they are assigned through the ref arguments of
/// DB4.SetByteArray, SetEmpty or Initialize, or directly by Clone.
/// </summary>
private MemoryStream _DB4Rec_ms;
private BinaryReader _DB4Rec_br;
private BinaryWriter _DB4Rec_bw;
/// <summary>
/// Version of the loaded record, filled by DB4.SetByteArray through its ref argument and exposed as
/// RecVer. It can differ from _DB4Rec_nCurrVer.
/// </summary>
private Int16 _DB4Rec_nVerN;
private byte[] _DB4Rec_baDataRecord;
/// <summary>
/// Set from the caller's length in SetByteArray before DB4 receives it by ref. GetByteArray hands
/// this value back rather than the array length.
/// </summary>
private Int16 _DB4Rec_nRecLth;
#endregion

#region gendprop
/// <summary>
/// Each field has five generated metadata properties: width in bytes, repetitions, byte offset,
/// whether it is constant, and CLR type. The value property follows them. One field's offset plus
/// its width gives the next field's offset; for example, locID at 0 plus 4 puts extraID1 at 4.
/// </summary>
[DB4RecordToolGendProp]
public int locID__Length
{
	get { return 4; }
}
[DB4RecordToolGendProp]
public int locID__Reps
{
	get { return 1; }
}
[DB4RecordToolGendProp]
public int locID__RecordOffset
{
	get { return 0; }
}
[DB4RecordToolGendProp]
public bool locID__IsConstant
{
	get { return true; }
}
[DB4RecordToolGendProp]
public Type locID__Type
{
	get { return Type.GetType("System.Int32"); }
}
[DB4RecordField]
[DB4RecordToolGendProp]
public int locID
{
	get
	{
		// Constant key fields come from the static table's oConstData, not from the buffer. They
		// therefore need no stream, have no setter, and report the table value whatever bytes the
		// buffer holds at offset 0.
		return (int)_DB4Rec_Flds[0].oConstData;
	}
}
[DB4RecordToolGendProp]
public int extraID1__Length
{
	get { return 2; }
}
[DB4RecordToolGendProp]
public int extraID1__Reps
{
	get { return 1; }
}
[DB4RecordToolGendProp]
public int extraID1__RecordOffset
{
	get { return 4; }
}
[DB4RecordToolGendProp]
public bool extraID1__IsConstant
{
	get { return true; }
}
[DB4RecordToolGendProp]
public Type extraID1__Type
{
	get { return Type.GetType("System.Int16"); }
}
[DB4RecordField]
[DB4RecordToolGendProp]
public Int16 extraID1
{
	get
	{
		// The table stores a boxed short here, (object)(short)0, so the Int16 unboxing cast
		// matches exactly. A boxed int would throw InvalidCastException.
		return (Int16)_DB4Rec_Flds[1].oConstData;
	}
}
[DB4RecordToolGendProp]
public int recType__Length
{
	get { return 2; }
}
[DB4RecordToolGendProp]
public int recType__Reps
{
	get { return 1; }
}
[DB4RecordToolGendProp]
public int recType__RecordOffset
{
	get { return 6; }
}
[DB4RecordToolGendProp]
public bool recType__IsConstant
{
	get { return true; }
}
[DB4RecordToolGendProp]
public Type recType__Type
{
	get { return Type.GetType("System.Int16"); }
}
[DB4RecordField]
[DB4RecordToolGendProp]
public Int16 recType
{
	get
	{
		// Returns the 71 stored in table entry 2, the same value IsCorrectType looks for in byte
		// 7.
		return (Int16)_DB4Rec_Flds[2].oConstData;
	}
}
[DB4RecordToolGendProp]
public int herdProgID__Length
{
	get { return 4; }
}
[DB4RecordToolGendProp]
public int herdProgID__Reps
{
	get { return 1; }
}
[DB4RecordToolGendProp]
public int herdProgID__RecordOffset
{
	get { return 8; }
}
[DB4RecordToolGendProp]
public bool herdProgID__IsConstant
{
	get { return false; }
}
[DB4RecordToolGendProp]
public Type herdProgID__Type
{
	get { return Type.GetType("System.Int32"); }
}
[DB4RecordField]
[DB4RecordToolGendProp]
public int herdProgID
{
	get
	{
		// Throws DB4Exception when no record stream exists yet, instead of reading from a null
		// stream.
		_DB4Rec_ChkNullGets();
		// Reads the 4 big-endian bytes 8 to 11, the first key field that is not a constant.
		return DB4.GetIntBE( 8, _DB4Rec_ms, _DB4Rec_br );
	}
	set
	{
		// Index 3 is this field's entry in _DB4Rec_Flds. A nonzero nDeletedVerN there makes the
		// write throw; otherwise a missing stream is replaced by an empty record before the value
		// is written.
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
		DB4.PutIntBE( 8, _DB4Rec_ms, _DB4Rec_bw, value); 
	}
}
[DB4RecordToolGendProp]
public int extraID2__Length
{
	get { return 4; }
}
[DB4RecordToolGendProp]
public int extraID2__Reps
{
	get { return 1; }
}
[DB4RecordToolGendProp]
public int extraID2__RecordOffset
{
	get { return 12; }
}
[DB4RecordToolGendProp]
public bool extraID2__IsConstant
{
	get { return true; }
}
[DB4RecordToolGendProp]
public Type extraID2__Type
{
	get { return Type.GetType("System.Int32"); }
}
[DB4RecordField]
[DB4RecordToolGendProp]
public int extraID2
{
	get
	{
		return (int)_DB4Rec_Flds[4].oConstData;
	}
}
[DB4RecordToolGendProp]
public int dateTime__Length
{
	get { return 8; }
}
[DB4RecordToolGendProp]
public int dateTime__Reps
{
	get { return 1; }
}
[DB4RecordToolGendProp]
public int dateTime__RecordOffset
{
	get { return 16; }
}
[DB4RecordToolGendProp]
public bool dateTime__IsConstant
{
	get { return false; }
}
[DB4RecordToolGendProp]
public Type dateTime__Type
{
	// The reported type is Int64 although the attribute declares DateTime_. The property hands
	// back the raw 8-byte value with no date conversion.
	get { return Type.GetType("System.Int64"); }
}
[DB4RecordField]
[DB4RecordToolGendProp]
public long dateTime
{
	get
	{
		_DB4Rec_ChkNullGets();
		// Covers bytes 16 to 23, the last variable part of the key before the constant slots.
		return DB4.GetLongBE( 16, _DB4Rec_ms, _DB4Rec_br );
	}
	set
	{
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
		DB4.PutLongBE( 16, _DB4Rec_ms, _DB4Rec_bw, value); 
	}
}
[DB4RecordToolGendProp]
public int extraID3__Length
{
	get { return 4; }
}
[DB4RecordToolGendProp]
public int extraID3__Reps
{
	get { return 1; }
}
[DB4RecordToolGendProp]
public int extraID3__RecordOffset
{
	get { return 24; }
}
[DB4RecordToolGendProp]
public bool extraID3__IsConstant
{
	get { return true; }
}
[DB4RecordToolGendProp]
public Type extraID3__Type
{
	get { return Type.GetType("System.Int32"); }
}
[DB4RecordField]
[DB4RecordToolGendProp]
public int extraID3
{
	get
	{
		// extraID3 to extraID7 are five constant 4-byte key slots at offsets 24, 28, 32, 36 and
		// 40, all 0 in the table. extraID7 ends at byte 44, which closes the key.
		return (int)_DB4Rec_Flds[6].oConstData;
	}
}
[DB4RecordToolGendProp]
public int extraID4__Length
{
	get { return 4; }
}
[DB4RecordToolGendProp]
public int extraID4__Reps
{
	get { return 1; }
}
[DB4RecordToolGendProp]
public int extraID4__RecordOffset
{
	get { return 28; }
}
[DB4RecordToolGendProp]
public bool extraID4__IsConstant
{
	get { return true; }
}
[DB4RecordToolGendProp]
public Type extraID4__Type
{
	get { return Type.GetType("System.Int32"); }
}
[DB4RecordField]
[DB4RecordToolGendProp]
public int extraID4
{
	get
	{
		return (int)_DB4Rec_Flds[7].oConstData;
	}
}
[DB4RecordToolGendProp]
public int extraID5__Length
{
	get { return 4; }
}
[DB4RecordToolGendProp]
public int extraID5__Reps
{
	get { return 1; }
}
[DB4RecordToolGendProp]
public int extraID5__RecordOffset
{
	get { return 32; }
}
[DB4RecordToolGendProp]
public bool extraID5__IsConstant
{
	get { return true; }
}
[DB4RecordToolGendProp]
public Type extraID5__Type
{
	get { return Type.GetType("System.Int32"); }
}
[DB4RecordField]
[DB4RecordToolGendProp]
public int extraID5
{
	get
	{
		return (int)_DB4Rec_Flds[8].oConstData;
	}
}
[DB4RecordToolGendProp]
public int extraID6__Length
{
	get { return 4; }
}
[DB4RecordToolGendProp]
public int extraID6__Reps
{
	get { return 1; }
}
[DB4RecordToolGendProp]
public int extraID6__RecordOffset
{
	get { return 36; }
}
[DB4RecordToolGendProp]
public bool extraID6__IsConstant
{
	get { return true; }
}
[DB4RecordToolGendProp]
public Type extraID6__Type
{
	get { return Type.GetType("System.Int32"); }
}
[DB4RecordField]
[DB4RecordToolGendProp]
public int extraID6
{
	get
	{
		return (int)_DB4Rec_Flds[9].oConstData;
	}
}
[DB4RecordToolGendProp]
public int extraID7__Length
{
	get { return 4; }
}
[DB4RecordToolGendProp]
public int extraID7__Reps
{
	get { return 1; }
}
[DB4RecordToolGendProp]
public int extraID7__RecordOffset
{
	get { return 40; }
}
[DB4RecordToolGendProp]
public bool extraID7__IsConstant
{
	get { return true; }
}
[DB4RecordToolGendProp]
public Type extraID7__Type
{
	get { return Type.GetType("System.Int32"); }
}
[DB4RecordField]
[DB4RecordToolGendProp]
public int extraID7
{
	get
	{
		return (int)_DB4Rec_Flds[10].oConstData;
	}
}
[DB4RecordToolGendProp]
public int userID__Length
{
	get { return 4; }
}
[DB4RecordToolGendProp]
public int userID__Reps
{
	get { return 1; }
}
[DB4RecordToolGendProp]
public int userID__RecordOffset
{
	// userID begins at 44, immediately after the key, and is the first field outside it.
	get { return 44; }
}
[DB4RecordToolGendProp]
public bool userID__IsConstant
{
	get { return false; }
}
[DB4RecordToolGendProp]
public Type userID__Type
{
	get { return Type.GetType("System.Int32"); }
}
[DB4RecordField]
[DB4RecordToolGendProp]
public int userID
{
	get
	{
		_DB4Rec_ChkNullGets();
		// Data fields use DB4.GetInt and DB4.PutInt, while the Int32BE key fields use GetIntBE and
		// PutIntBE. The accessor must stay consistent with the DB4RecFldType in the field's
		// attribute and table entry.
		return DB4.GetInt( 44, _DB4Rec_ms, _DB4Rec_br );
	}
	set
	{
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
		DB4.PutInt( 44, _DB4Rec_ms, _DB4Rec_bw, value); 
	}
}
[DB4RecordToolGendProp]
public int dispOrder__Length
{
	get { return 4; }
}
[DB4RecordToolGendProp]
public int dispOrder__Reps
{
	get { return 1; }
}
[DB4RecordToolGendProp]
public int dispOrder__RecordOffset
{
	get { return 48; }
}
[DB4RecordToolGendProp]
public bool dispOrder__IsConstant
{
	get { return false; }
}
[DB4RecordToolGendProp]
public Type dispOrder__Type
{
	get { return Type.GetType("System.Int32"); }
}
[DB4RecordField]
[DB4RecordToolGendProp]
public int dispOrder
{
	get
	{
		_DB4Rec_ChkNullGets();
		return DB4.GetInt( 48, _DB4Rec_ms, _DB4Rec_br );
	}
	set
	{
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
		DB4.PutInt( 48, _DB4Rec_ms, _DB4Rec_bw, value); 
	}
}
[DB4RecordToolGendProp]
public int version__Length
{
	get { return 2; }
}
[DB4RecordToolGendProp]
public int version__Reps
{
	get { return 1; }
}
[DB4RecordToolGendProp]
public int version__RecordOffset
{
	// This is a stored data field at offset 52. It is separate from RecVer and RecDefVer, which
	// come from _DB4Rec_nVerN and _DB4Rec_nCurrVer.
	get { return 52; }
}
[DB4RecordToolGendProp]
public bool version__IsConstant
{
	get { return false; }
}
[DB4RecordToolGendProp]
public Type version__Type
{
	get { return Type.GetType("System.Int16"); }
}
[DB4RecordField]
[DB4RecordToolGendProp]
public Int16 version
{
	get
	{
		_DB4Rec_ChkNullGets();
		return DB4.GetShort( 52, _DB4Rec_ms, _DB4Rec_br );
	}
	set
	{
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
		DB4.PutShort( 52, _DB4Rec_ms, _DB4Rec_bw, value); 
	}
}
[DB4RecordToolGendProp]
public int devicID__Length
{
	get { return 2; }
}
[DB4RecordToolGendProp]
public int devicID__Reps
{
	get { return 1; }
}
[DB4RecordToolGendProp]
public int devicID__RecordOffset
{
	get { return 54; }
}
[DB4RecordToolGendProp]
public bool devicID__IsConstant
{
	get { return false; }
}
[DB4RecordToolGendProp]
public Type devicID__Type
{
	get { return Type.GetType("System.Int16"); }
}
[DB4RecordField]
[DB4RecordToolGendProp]
public Int16 devicID
{
	get
	{
		_DB4Rec_ChkNullGets();
		return DB4.GetShort( 54, _DB4Rec_ms, _DB4Rec_br );
	}
	set
	{
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
		DB4.PutShort( 54, _DB4Rec_ms, _DB4Rec_bw, value); 
	}
}
[DB4RecordToolGendProp]
public int herdNumber__Length
{
	get { return 4; }
}
[DB4RecordToolGendProp]
public int herdNumber__Reps
{
	get { return 1; }
}
[DB4RecordToolGendProp]
public int herdNumber__RecordOffset
{
	// 56 = devicID's offset 54 + 2 bytes.
	get { return 56; }
}
[DB4RecordToolGendProp]
public bool herdNumber__IsConstant
{
	get { return false; }
}
[DB4RecordToolGendProp]
public Type herdNumber__Type
{
	get { return Type.GetType("System.Int32"); }
}
[DB4RecordField]
[DB4RecordToolGendProp]
public int herdNumber
{
	get
	{
		_DB4Rec_ChkNullGets();
		return DB4.GetInt( 56, _DB4Rec_ms, _DB4Rec_br );
	}
	set
	{
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
		DB4.PutInt( 56, _DB4Rec_ms, _DB4Rec_bw, value); 
	}
}
[DB4RecordToolGendProp]
public int name__Length
{
	get { return 25; }
}
[DB4RecordToolGendProp]
public int name__Reps
{
	get { return 1; }
}
[DB4RecordToolGendProp]
public int name__RecordOffset
{
	get { return 60; }
}
[DB4RecordToolGendProp]
public bool name__IsConstant
{
	get { return false; }
}
[DB4RecordToolGendProp]
public Type name__Type
{
	get { return Type.GetType("System.String"); }
}
[DB4RecordField]
[DB4RecordToolGendProp]
public string name
{
	get
	{
		_DB4Rec_ChkNullGets();
		// Reads the 25-byte slot at offset 60 as an ASCIIZ string. The offset and width passed
		// here must match name__RecordOffset, name__Length and table entry 16.
		return DB4.GetASCIIZString( 60, 25, _DB4Rec_ms, _DB4Rec_br );
	}
	set
	{
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
		// Writes into the same fixed slot at 60 with width 25. path starts at 85 = 60 + 25, so
		// both numbers move together if the layout changes.
		DB4.PutASCIIZString( 60, 25, _DB4Rec_ms, _DB4Rec_bw, value);
	}
}
[DB4RecordToolGendProp]
public int path__Length
{
	get { return 200; }
}
[DB4RecordToolGendProp]
public int path__Reps
{
	get { return 1; }
}
[DB4RecordToolGendProp]
public int path__RecordOffset
{
	// 85 = name's offset 60 + its width 25.
	get { return 85; }
}
[DB4RecordToolGendProp]
public bool path__IsConstant
{
	get { return false; }
}
[DB4RecordToolGendProp]
public Type path__Type
{
	get { return Type.GetType("System.String"); }
}
[DB4RecordField]
[DB4RecordToolGendProp]
public string path
{
	get
	{
		_DB4Rec_ChkNullGets();
		return DB4.GetASCIIZString( 85, 200, _DB4Rec_ms, _DB4Rec_br );
	}
	set
	{
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);
		DB4.PutASCIIZString( 85, 200, _DB4Rec_ms, _DB4Rec_bw, value);
	}
}
[DB4RecordToolGendProp]
public int filename__Length
{
	get { return 200; }
}
[DB4RecordToolGendProp]
public int filename__Reps
{
	get { return 1; }
}
[DB4RecordToolGendProp]
public int filename__RecordOffset
{
	// 285 = path's offset 85 + its width 200.
	get { return 285; }
}
[DB4RecordToolGendProp]
public bool filename__IsConstant
{
	get { return false; }
}
[DB4RecordToolGendProp]
public Type filename__Type
{
	get { return Type.GetType("System.String"); }
}
[DB4RecordField]
[DB4RecordToolGendProp]
public string filename
{
	get
	{
		_DB4Rec_ChkNullGets();
		return DB4.GetASCIIZString( 285, 200, _DB4Rec_ms, _DB4Rec_br );
	}
	set
	{
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN);
		DB4.PutASCIIZString( 285, 200, _DB4Rec_ms, _DB4Rec_bw, value);
	}
}
[DB4RecordToolGendProp]
public int herdProgType__Length
{
	get { return 1; }
}
[DB4RecordToolGendProp]
public int herdProgType__Reps
{
	get { return 1; }
}
[DB4RecordToolGendProp]
public int herdProgType__RecordOffset
{
	// 485 = filename's offset 285 + its width 200; a single byte.
	get { return 485; }
}
[DB4RecordToolGendProp]
public bool herdProgType__IsConstant
{
	get { return false; }
}
[DB4RecordToolGendProp]
public Type herdProgType__Type
{
	get { return Type.GetType("System.Byte"); }
}
[DB4RecordField]
[DB4RecordToolGendProp]
public byte herdProgType
{
	get
	{
		_DB4Rec_ChkNullGets();
		return DB4.GetByte( 485, _DB4Rec_ms, _DB4Rec_br );
	}
	set
	{
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[19].nDeletedVerN);
		DB4.PutByte( 485, _DB4Rec_ms, _DB4Rec_bw, value); 
	}
}
[DB4RecordToolGendProp]
public int deletedFlag__Length
{
	get { return 1; }
}
[DB4RecordToolGendProp]
public int deletedFlag__Reps
{
	get { return 1; }
}
[DB4RecordToolGendProp]
public int deletedFlag__RecordOffset
{
	// deletedFlag is an ordinary data byte read and written like the others. It is separate from
	// the nDeletedVerN value that _DB4Rec_ChkEmpty checks.
	get { return 486; }
}
[DB4RecordToolGendProp]
public bool deletedFlag__IsConstant
{
	get { return false; }
}
[DB4RecordToolGendProp]
public Type deletedFlag__Type
{
	get { return Type.GetType("System.Byte"); }
}
[DB4RecordField]
[DB4RecordToolGendProp]
public byte deletedFlag
{
	get
	{
		_DB4Rec_ChkNullGets();
		return DB4.GetByte( 486, _DB4Rec_ms, _DB4Rec_br );
	}
	set
	{
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[20].nDeletedVerN);
		DB4.PutByte( 486, _DB4Rec_ms, _DB4Rec_bw, value); 
	}
}
[DB4RecordToolGendProp]
public int machine__Length
{
	get { return 25; }
}
[DB4RecordToolGendProp]
public int machine__Reps
{
	get { return 1; }
}
[DB4RecordToolGendProp]
public int machine__RecordOffset
{
	// The last field: 487 + 25 = 512, matching _DB4Rec_nDefRecLth and RecordLth.
	get { return 487; }
}
[DB4RecordToolGendProp]
public bool machine__IsConstant
{
	get { return false; }
}
[DB4RecordToolGendProp]
public Type machine__Type
{
	get { return Type.GetType("System.String"); }
}
[DB4RecordField]
[DB4RecordToolGendProp]
public string machine
{
	get
	{
		_DB4Rec_ChkNullGets();
		return DB4.GetASCIIZString( 487, 25, _DB4Rec_ms, _DB4Rec_br );
	}
	set
	{
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[21].nDeletedVerN);
		DB4.PutASCIIZString( 487, 25, _DB4Rec_ms, _DB4Rec_bw, value);
	}
}
 
/// <summary>
/// Assigns dummy on each of the 22 DB4RF fields so each field is referenced in code. These
/// assignments do not touch the record buffer.
/// </summary>
private void _DB4Rec_DummyToPreventUnreferencedSymbols()
{
	_locID.dummy=0;
	_extraID1.dummy=0;
	_recType.dummy=0;
	_herdProgID.dummy=0;
	_extraID2.dummy=0;
	_dateTime.dummy=0;
	_extraID3.dummy=0;
	_extraID4.dummy=0;
	_extraID5.dummy=0;
	_extraID6.dummy=0;
	_extraID7.dummy=0;
	_userID.dummy=0;
	_dispOrder.dummy=0;
	_version.dummy=0;
	_devicID.dummy=0;
	_herdNumber.dummy=0;
	_name.dummy=0;
	_path.dummy=0;
	_filename.dummy=0;
	_herdProgType.dummy=0;
	_deletedFlag.dummy=0;
	_machine.dummy=0;
}
#endregion
/// <summary>
/// When defined, Legacy must be true.
/// </summary>
	[DB4RecordPersistRecInfo(44,1,11,50,"sHerdProgram",22,true)]
/// <summary>
/// Defines how the record is persistet on the memmory stream.
/// </summary>
	[DB4RecordPersistFldInfo((short)0,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.Int32BE, (object)0,"locID","locID","System.Int32","locID",false,(short)1,false,false,(short)0,"","","","","","",(short)1)]
	[DB4RecordPersistFldInfo((short)4,(short)2,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt16BE",DB4RecFldType.Int16BE, (object)0,"extraID1","extraID1","System.Int16","extraID1",false,(short)2,false,false,(short)1,"","","","","","",(short)1)]
	[DB4RecordPersistFldInfo((short)6,(short)2,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt16BE",DB4RecFldType.Int16BE, (object)71,"recType","recType","System.Int16","recType",false,(short)3,false,false,(short)2,"","","","","","",(short)1)]
	[DB4RecordPersistFldInfo((short)8,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int32BE, typeof(DB4RecordNullPlaceHolder),"herdProgID","herdProgID","System.Int32","herdProgID",false,(short)4,false,false,(short)3,"","","","","","",(short)1)]
	[DB4RecordPersistFldInfo((short)12,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.Int32BE, (object)0,"extraID2","extraID2","System.Int32","extraID2",false,(short)5,false,false,(short)4,"","","","","","",(short)1)]
	[DB4RecordPersistFldInfo((short)16,(short)8,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.DateTime_, typeof(DB4RecordNullPlaceHolder),"dateTime","dateTime","System.Int64","dateTime",false,(short)6,false,false,(short)5,"","","","","","",(short)1)]
	[DB4RecordPersistFldInfo((short)24,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.Int32BE, (object)0,"extraID3","extraID3","System.Int32","extraID3",false,(short)7,false,false,(short)6,"","","","","","",(short)1)]
	[DB4RecordPersistFldInfo((short)28,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.Int32BE, (object)0,"extraID4","extraID4","System.Int32","extraID4",false,(short)8,false,false,(short)7,"","","","","","",(short)1)]
	[DB4RecordPersistFldInfo((short)32,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.Int32BE, (object)0,"extraID5","extraID5","System.Int32","extraID5",false,(short)9,false,false,(short)8,"","","","","","",(short)1)]
	[DB4RecordPersistFldInfo((short)36,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.Int32BE, (object)0,"extraID6","extraID6","System.Int32","extraID6",false,(short)10,false,false,(short)9,"","","","","","",(short)1)]
	[DB4RecordPersistFldInfo((short)40,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.Int32BE, (object)0,"extraID7","extraID7","System.Int32","extraID7",false,(short)11,false,false,(short)10,"","","","","","",(short)1)]
	[DB4RecordPersistFldInfo((short)44,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder),"userID","userID","System.Int32","userID",false,(short)0,false,false,(short)11,"","","","","","",(short)1)]
	[DB4RecordPersistFldInfo((short)48,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder),"dispOrder","dispOrder","System.Int32","dispOrder",false,(short)0,false,false,(short)12,"","","","","","",(short)1)]
	[DB4RecordPersistFldInfo((short)52,(short)2,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder),"version","version","System.Int16","version",false,(short)0,false,false,(short)13,"","","","","","",(short)1)]
	[DB4RecordPersistFldInfo((short)54,(short)2,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder),"devicID","devicID","System.Int16","devicID",false,(short)0,false,false,(short)14,"","","","","","",(short)1)]
	[DB4RecordPersistFldInfo((short)56,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder),"herdNumber","herdNumber","System.Int32","herdNumber",false,(short)0,false,false,(short)15,"","","","","","",(short)1)]
	[DB4RecordPersistFldInfo((short)60,(short)25,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder),"name","name","System.String","name",false,(short)0,false,false,(short)16,"","","","","","",(short)1)]
	[DB4RecordPersistFldInfo((short)85,(short)200,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder),"path","path","System.String","path",false,(short)0,false,false,(short)17,"","","","","","",(short)1)]
	[DB4RecordPersistFldInfo((short)285,(short)200,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder),"filename","filename","System.String","filename",false,(short)0,false,false,(short)18,"","","","","","",(short)1)]
	[DB4RecordPersistFldInfo((short)485,(short)1,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder),"herdProgType","herdProgType","System.Byte","herdProgType",false,(short)0,false,false,(short)19,"","","","","","",(short)1)]
	[DB4RecordPersistFldInfo((short)486,(short)1,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder),"deletedFlag","deletedFlag","System.Byte","deletedFlag",false,(short)0,false,false,(short)20,"","","","","","",(short)1)]
	[DB4RecordPersistFldInfo((short)487,(short)25,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder),"machine","machine","System.String","machine",false,(short)0,false,false,(short)21,"","","","","","",(short)1)]
	private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[]
	{
		new DB4Fld( (short)0,(short)4,(short)0, new Init( DB4.InitConstInt32BE ), (object)0, "locID","locID",Type.GetType( "System.Int32" ),(short)0,(short)1,(short)4 ),
		new DB4Fld( (short)4,(short)2,(short)0, new Init( DB4.InitConstInt16BE ), (object)(short)0, "extraID1","extraID1",Type.GetType( "System.Int16" ),(short)0,(short)1,(short)2 ),
		new DB4Fld( (short)6,(short)2,(short)0, new Init( DB4.InitConstInt16BE ), (object)(short)71, "recType","recType",Type.GetType( "System.Int16" ),(short)0,(short)1,(short)2 ),
		new DB4Fld( (short)8,(short)4,(short)0, new Init( DB4.InitZero ), (object)null, "herdProgID","herdProgID",Type.GetType( "System.Int32" ),(short)0,(short)1,(short)4 ),
		new DB4Fld( (short)12,(short)4,(short)0, new Init( DB4.InitConstInt32BE ), (object)0, "extraID2","extraID2",Type.GetType( "System.Int32" ),(short)0,(short)1,(short)4 ),
		new DB4Fld( (short)16,(short)8,(short)0, new Init( DB4.InitZero ), (object)null, "dateTime","dateTime",Type.GetType( "System.Int64" ),(short)0,(short)1,(short)8 ),
		new DB4Fld( (short)24,(short)4,(short)0, new Init( DB4.InitConstInt32BE ), (object)0, "extraID3","extraID3",Type.GetType( "System.Int32" ),(short)0,(short)1,(short)4 ),
		new DB4Fld( (short)28,(short)4,(short)0, new Init( DB4.InitConstInt32BE ), (object)0, "extraID4","extraID4",Type.GetType( "System.Int32" ),(short)0,(short)1,(short)4 ),
		new DB4Fld( (short)32,(short)4,(short)0, new Init( DB4.InitConstInt32BE ), (object)0, "extraID5","extraID5",Type.GetType( "System.Int32" ),(short)0,(short)1,(short)4 ),
		new DB4Fld( (short)36,(short)4,(short)0, new Init( DB4.InitConstInt32BE ), (object)0, "extraID6","extraID6",Type.GetType( "System.Int32" ),(short)0,(short)1,(short)4 ),
		new DB4Fld( (short)40,(short)4,(short)0, new Init( DB4.InitConstInt32BE ), (object)0, "extraID7","extraID7",Type.GetType( "System.Int32" ),(short)0,(short)1,(short)4 ),
		new DB4Fld( (short)44,(short)4,(short)0, new Init( DB4.InitZero ), (object)null, "userID","userID",Type.GetType( "System.Int32" ),(short)0,(short)1,(short)4 ),
		new DB4Fld( (short)48,(short)4,(short)0, new Init( DB4.InitZero ), (object)null, "dispOrder","dispOrder",Type.GetType( "System.Int32" ),(short)0,(short)1,(short)4 ),
		new DB4Fld( (short)52,(short)2,(short)0, new Init( DB4.InitZero ), (object)null, "version","version",Type.GetType( "System.Int16" ),(short)0,(short)1,(short)2 ),
		new DB4Fld( (short)54,(short)2,(short)0, new Init( DB4.InitZero ), (object)null, "devicID","devicID",Type.GetType( "System.Int16" ),(short)0,(short)1,(short)2 ),
		new DB4Fld( (short)56,(short)4,(short)0, new Init( DB4.InitZero ), (object)null, "herdNumber","herdNumber",Type.GetType( "System.Int32" ),(short)0,(short)1,(short)4 ),
		new DB4Fld( (short)60,(short)25,(short)0, new Init( DB4.InitZero ), (object)null, "name","name",Type.GetType( "System.String" ),(short)0,(short)1,(short)25 ),
		new DB4Fld( (short)85,(short)200,(short)0, new Init( DB4.InitZero ), (object)null, "path","path",Type.GetType( "System.String" ),(short)0,(short)1,(short)200 ),
		new DB4Fld( (short)285,(short)200,(short)0, new Init( DB4.InitZero ), (object)null, "filename","filename",Type.GetType( "System.String" ),(short)0,(short)1,(short)200 ),
		new DB4Fld( (short)485,(short)1,(short)0, new Init( DB4.InitZero ), (object)null, "herdProgType","herdProgType",Type.GetType( "System.Byte" ),(short)0,(short)1,(short)1 ),
		new DB4Fld( (short)486,(short)1,(short)0, new Init( DB4.InitZero ), (object)null, "deletedFlag","deletedFlag",Type.GetType( "System.Byte" ),(short)0,(short)1,(short)1 ),
		new DB4Fld( (short)487,(short)25,(short)0, new Init( DB4.InitZero ), (object)null, "machine","machine",Type.GetType( "System.String" ),(short)0,(short)1,(short)25 ),
	};
#region privatefields
	/// <summary>
	/// The preallocated stream, reader and writer wrap _DB4Rec_baWorkBuffer. They stay null until
	/// WorkBuffer is first read; SetByteArrayNxt then passes them to DB4.SetByteArray.
	/// </summary>
	private MemoryStream _DB4Rec_ms_prealloc;
	private BinaryReader _DB4Rec_br_prealloc;
	private BinaryWriter _DB4Rec_bw_prealloc;
	/// <summary>
	/// Allocated lazily by WorkBuffer and reused on every later access.
	/// </summary>
	private byte[] _DB4Rec_baWorkBuffer = null;
#endregion
#region gendindex
/// <summary>
/// Each constant equals the field's position in _DB4Rec_Flds and the last index argument of its
/// DB4RecordPersistFldInfo attribute. The setters use the same numbers as literals, for example
/// _DB4Rec_Flds[3] for herdProgID, so reordering the table means updating all of them.
/// </summary>
const short _DB4Rec_locID_Index=0;
const short _DB4Rec_extraID1_Index=1;
const short _DB4Rec_recType_Index=2;
const short _DB4Rec_herdProgID_Index=3;
const short _DB4Rec_extraID2_Index=4;
const short _DB4Rec_dateTime_Index=5;
const short _DB4Rec_extraID3_Index=6;
const short _DB4Rec_extraID4_Index=7;
const short _DB4Rec_extraID5_Index=8;
const short _DB4Rec_extraID6_Index=9;
const short _DB4Rec_extraID7_Index=10;
const short _DB4Rec_userID_Index=11;
const short _DB4Rec_dispOrder_Index=12;
const short _DB4Rec_version_Index=13;
const short _DB4Rec_devicID_Index=14;
const short _DB4Rec_herdNumber_Index=15;
const short _DB4Rec_name_Index=16;
const short _DB4Rec_path_Index=17;
const short _DB4Rec_filename_Index=18;
const short _DB4Rec_herdProgType_Index=19;
const short _DB4Rec_deletedFlag_Index=20;
const short _DB4Rec_machine_Index=21;
#endregion
/// <summary>
/// Parse the recod given as input
/// </summary>
/// <param name="aRec">Byte array with record data</param>
/// <param name="nRecLth">Length of the byte array aRec</param>
	[DB4RecordToolGend]
	public void SetByteArray( Byte[] aRec, Int16 nRecLth )

	{
		// The length is stored before the call because DB4.SetByteArray takes it by ref. The
		// stream, reader, writer, version and data array all come back through ref arguments too,
		// replacing whatever this object held before.
		_DB4Rec_nRecLth=nRecLth;
		DB4.SetByteArray( aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
	}
/// <summary>
/// Same as SetByteArray(), but preallocates the memorystreams
/// </summary>
/// <param name="aRec">Byte array with record data</param>
/// <param name="nRecLth">Length of the byte array aRec</param>
	[DB4RecordToolGend]
	public void SetByteArrayNxt( Byte[] aRec, Int16 nRecLth )

	{
		_DB4Rec_nRecLth=nRecLth;
		// Same as SetByteArray, except that the preallocated objects are handed over as well.
		// These are null unless WorkBuffer has been read first.
		DB4.SetByteArray( aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc );
	}
/// <summary>
/// Version of underlying data record
/// </summary>
	[DB4RecordToolGend]
	public Int16 RecVer
	{
		// Reports the loaded record's version, not the layout version; it stays 0 until a load
		// assigns _DB4Rec_nVerN.
		get { return _DB4Rec_nVerN; }
	}
/// <summary>
/// Current version of record
/// </summary>
	[DB4RecordToolGend]
	public Int16 RecDefVer
	{
		// Always 1, the layout version defined by _DB4Rec_nCurrVer.
		get { return _DB4Rec_nCurrVer; }
	}
/// <summary>
/// Key length of record
/// </summary>
	[DB4RecordToolGend]
	public Int16 KeyLth
	{
		// 44 bytes, spanning locID through extraID7.
		get { return _DB4Rec_nKeyLth; }
	}
/// <summary>
/// Is record a sHerdProgram legacy record ?
/// </summary>
	[DB4RecordToolGend]
	public bool Legacy
	{
		// Constant true, in step with the Legacy=true record attribute.
		get { return _DB4Rec_bLegacy; }
	}
/// <summary>
/// Gets temp buffer for reading next record. Upon first call, buffer is allocated and memory stream setup.
/// </summary>
	[DB4RecordToolGend]
	public byte[] WorkBuffer
	{
		get
		{
			// Allocated on first access only. The size is DB4.RecordLth over the field table plus
			// the 50 extra bytes, and the preallocated stream, reader and writer are built over
			// that same array. Later calls return the identical array, so each fill overwrites the
			// previous contents.
			if (null == _DB4Rec_baWorkBuffer) 
			{	_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds)+_DB4Rec_nExtraBytes];
				_DB4Rec_ms_prealloc = new MemoryStream( _DB4Rec_baWorkBuffer );
				_DB4Rec_br_prealloc = new BinaryReader( _DB4Rec_ms_prealloc );
				_DB4Rec_bw_prealloc = new BinaryWriter( _DB4Rec_ms_prealloc );
			} 
			// Callers fill this array before calling SetByteArrayNxt.
			return _DB4Rec_baWorkBuffer;
		}
	}
/// <summary>
/// Returns record content and length as byte array
/// </summary>
	[DB4RecordToolGend]
	public byte[] GetByteArray(out Int16 nRecLth)
	{
		// The length comes from _DB4Rec_nRecLth, not from the returned array. The array itself is
		// produced by DB4.GetByteArray from this record with current version 1 and key length 44.
		nRecLth = _DB4Rec_nRecLth;
		return DB4.GetByteArray(this,_DB4Rec_nCurrVer,_DB4Rec_nKeyLth);
	}
/// <summary>
/// Initialize the constant fields
/// </summary>
	[DB4RecordToolGend]
	public void InitConstants()
	{
		DB4.InitConstants(this);
	}
/// <summary>
/// Retrieve the filled key portion of the record
/// </summary>
/// <returns>Record data</returns>
	[DB4RecordToolGend]
	public byte[] RetrieveKey()
	{
		// Works on the raw data array with key length 44, bytes 0 to 43, rather than going through
		// the stream.
		return DB4.RetrieveKey( _DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this );
	}
/// <summary>
/// Makes memory streams, prepare encoding of fields in type 1 and type 2 encoding
/// </summary>
	[DB4RecordToolGend]
	public void SetEmpty()
	{
		// Replaces the data array and, through ref, the stream, reader, writer and length, so any
		// earlier buffer and its values are dropped. Setters reach this lazily via
		// _DB4Rec_ChkEmpty.
		_DB4Rec_baDataRecord = DB4.SetEmpty( _DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth );
	}
/// <summary>
/// Makes memory streams, prepare encoding of fields in type 1 and type 2 encoding, sets fields to init values.
/// </summary>
	[DB4RecordToolGend]
	public void Initialize()
	{
		// Unlike SetEmpty, this also passes the record itself to DB4 so fields can receive their
		// init values. It also discards any earlier buffer.
		_DB4Rec_baDataRecord = DB4.Initialize( _DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth );
	}
/// <summary>
/// Initialize BitField State
/// </summary>
	[DB4RecordToolGend]
	public void InitBitFldState(short nIndex)
	{
	}
/// <summary>
/// Reset BitField State
/// </summary>
	[DB4RecordToolGend]
	public void ResetBitFldState(short nIndex)
	{
	}
/// <summary>
/// InitKey
/// </summary>
	[DB4RecordToolGend]
	public void InitKey()
	{
		// DB4.InitKey works on the stream, so an empty record is created first when none exists.
		if (null == _DB4Rec_ms)
			SetEmpty();
		// Only the first 11 table entries, the key fields, are initialized.
		DB4.InitKey( _DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this );

	}
/// <summary>
/// Initialize unused bit fields
/// </summary>
	[DB4RecordToolGend]
	public void InitUnusedBitFlds()
	{
	}
/// <summary>
/// The record field array
/// </summary>
	[DB4RecordToolGend]
	public DB4Fld[] RecordFieldArray
	{
		// Returns the shared static array itself rather than a copy. Changing an entry affects
		// every instance of this record type.
		get { return _DB4Rec_Flds; }
	}
/// <summary>
/// Extra bytes reserved for buffer
/// </summary>
	[DB4RecordToolGend]
	public short ExtraBytes
	{
		// 50, the extra bytes WorkBuffer adds to its allocation.
		get { return _DB4Rec_nExtraBytes; }
	}
/// <summary>
/// Definec record length
/// </summary>
	[DB4RecordToolGend]
	public short RecordLth
	{
		// The defined 512, not the length of any loaded record, which _DB4Rec_nRecLth holds.
		get { return _DB4Rec_nDefRecLth; }
	}
/// <summary>
/// Name of record
/// </summary>
	[DB4RecordToolGend]
	public string RecordType
	{
		get	{ return _DB4Rec_strRecType; }
	}
/// <summary>
/// Access to the internal memory stream object
/// </summary>
	[DB4RecordToolGend]
	public MemoryStream MemStream
	{
		// MemStream, BReader and BWriter return the live objects. Writes made through them skip
		// the deleted-field check and the lazy SetEmpty that the setters perform.
		get { return _DB4Rec_ms; }
	}
/// <summary>
/// Access to the internal binary reader object
/// </summary>
	[DB4RecordToolGend]
	public BinaryReader BReader
	{
		get { return _DB4Rec_br; }
	}
/// <summary>
/// Access to the internal binary writer object
/// </summary>
	[DB4RecordToolGend]
	public BinaryWriter BWriter
	{
		get	{ return _DB4Rec_bw;	}
	}
/// <summary>
/// Access to the internal byte array
/// </summary>
	[DB4RecordToolGend]
	public byte[] ByteArray
	{
		// The same array the stream wraps. SetEmpty, Initialize and the load methods can replace
		// it, so a reference obtained earlier may go stale.
		get	{ return _DB4Rec_baDataRecord; }
	}
/// <summary>
/// Number of key fields
/// </summary>
	[DB4RecordToolGend]
	public short CountKeyFields
	{
		// 11, the same count passed to DB4.InitKey.
		get	{ return _DB4Rec_nKeyFlds; }
	}
/// <summary>
/// All fields as array of objects
/// </summary>
	[DB4RecordToolGend]
	public object[] ItemArray
	{
		// Builds 22 values in table order by calling each property, with every value boxed as its
		// property type. The herdProgID getter checks for a stream, so reading this without a
		// record throws DB4Exception.
		get
		{	return new object[] 
			{
				locID,
				extraID1,
				recType,
				herdProgID,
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
				herdNumber,
				name,
				path,
				filename,
				herdProgType,
				deletedFlag,
				machine,
			};
		}
		set
		{
			// Only the 13 writable indices are used: 3, 5 and 11 to 21; the constant slots are
			// ignored. The array needs at least 22 entries, and each element must be boxed as the
			// exact property type; a boxed int at index 13 fails the Int16 unboxing with
			// InvalidCastException. The first assignment creates an empty record if none exists.
			herdProgID=(int)value[3];
			dateTime=(long)value[5];
			userID=(int)value[11];
			dispOrder=(int)value[12];
			version=(Int16)value[13];
			devicID=(Int16)value[14];
			herdNumber=(int)value[15];
			name=(string)value[16];
			path=(string)value[17];
			filename=(string)value[18];
			herdProgType=(byte)value[19];
			deletedFlag=(byte)value[20];
			machine=(string)value[21];
		}
	}
/// <summary>
/// Copies the record with its own copy of the data
/// </summary>
	[DB4RecordToolGend]
	public object Clone()
	{
		// The clone gets the version, the length and, below, its own copy of the data array. The
		// work buffer and preallocated streams are not copied; the clone allocates its own on its
		// first WorkBuffer access.
		sHerdProgram newObj = new sHerdProgram();
		newObj._DB4Rec_nVerN=this._DB4Rec_nVerN;
		newObj._DB4Rec_nRecLth=this._DB4Rec_nRecLth;
		// When the source has no data array, the clone gets no stream either, and its non-constant
		// getters throw until a buffer is set.
		if (_DB4Rec_baDataRecord!=null )
		{
			newObj._DB4Rec_baDataRecord=(byte[])_DB4Rec_baDataRecord.Clone();
			// The new stream, reader and writer wrap the copied array, so writes through the clone
			// leave the original's bytes unchanged.
			newObj._DB4Rec_ms=new MemoryStream(newObj._DB4Rec_baDataRecord);
			newObj._DB4Rec_br=new BinaryReader(newObj._DB4Rec_ms);
			newObj._DB4Rec_bw=new BinaryWriter(newObj._DB4Rec_ms);
		}
		return newObj;
	}
	internal void _DB4Rec_ChkNullGets()
	{
		// Guard shared by every non-constant getter. The exception message is looked up by the key
		// GetNullRec.
		if (_DB4Rec_ms==null)
			throw new DB4Exception( DB4.LookUpExpString("GetNullRec") );
	}
	internal void _DB4Rec_ChkEmpty(Int16 nDeleted)
	{
		// The deleted check runs first, so writing a field whose table entry has a nonzero
		// nDeletedVerN throws even when no record exists yet.
		if (nDeleted!=0)
			throw new DB4Exception( DB4.LookUpExpString("SetDelFld") );
		// With lazy creation, a single property write on a fresh object works without an explicit
		// SetEmpty call. The buffer then holds an empty record with only the written field set.
		if (_DB4Rec_ms==null)
			SetEmpty();

	}
}
}
