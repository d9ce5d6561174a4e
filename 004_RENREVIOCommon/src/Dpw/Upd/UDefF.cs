/*
 * Maps a fixed 32-byte record of fifteen fields onto typed properties. Each field is read and
 * written in place through a MemoryStream, BinaryReader and BinaryWriter over
 * _DB4Rec_baDataRecord. Every accessor looks up its offset and width in the static _DB4Rec_Flds
 * table by index and passes the work to DB4 helper routines. The first four fields, 13 bytes at
 * offsets 0 to 12, form the key that RetrieveKey, InitKey and GetByteArray work with. Getters
 * throw a DB4Exception until a stream is attached, while setters first call SetEmpty when none
 * exists. The per-field __Length, __RecordOffset and __Type properties, the constants, the table
 * and the persisted attributes all restate one layout and must change together.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;
namespace RENREVIO.Common.Dpw.Upd {
[DB4Record( Legacy = true )]
public partial class UDefF : IDB4Record, ICloneable {
	
	/// <summary>
	/// Returns true for any aRec, including null or empty arrays, because the body never inspects
	/// it; the leading RecId byte is not compared here.
	/// </summary>
	public bool IsCorrectType(byte[] aRec)   {
		return true;
	}
	
	
	/// <summary>
	/// Has an empty body, so calling it leaves the record's bytes, streams and version unchanged.
	/// </summary>
	public void PostRead()   {
	}
	
	
	#region DB4Record Property Gets and Sets
	/// <summary>
	/// Layout metadata for RecId: one byte at offset 0, one repetition; these values must agree
	/// with entry 0 of _DB4Rec_Flds.
	/// </summary>
	[DB4RecordToolGendProp]
	public int RecId__Length   { get { return 1; } }
	[DB4RecordToolGendProp]
	public int RecId__Reps     { get { return 1; } }
	[DB4RecordToolGendProp]
	public int RecId__RecordOffset   { get { return 0; } }
	[DB4RecordToolGendProp]
	public bool RecId__IsConstant    {
		get   { return true; }
	}
	[DB4RecordToolGendProp]
	public Type RecId__Type    {
			get   { return Type.GetType("System.Byte"); }
	}
	[DB4RecordToolGendProp]
	[DB4RecordField]
	public byte RecId   {
		// Reads no record bytes: it unboxes oConstData from table entry 0, which holds (byte)11,
		// so it works with no stream attached and skips the null-stream guard.
		get   { return (byte)_DB4Rec_Flds[0].oConstData; }
	}
	/// <summary>
	/// lHerd occupies bytes 1 to 4, directly after the one-byte RecId, and is key field 2.
	/// </summary>
	[DB4RecordToolGendProp]
	public int lHerd__Length   { get { return 4; } }
	[DB4RecordToolGendProp]
	public int lHerd__Reps     { get { return 1; } }
	[DB4RecordToolGendProp]
	public int lHerd__RecordOffset   { get { return 1; } }
	[DB4RecordToolGendProp]
	public bool lHerd__IsConstant    {
		get   { return false; }
	}
	[DB4RecordToolGendProp]
	public Type lHerd__Type    {
			get   { return Type.GetType("System.Int32"); }
	}
	[DB4RecordToolGendProp]
	[DB4RecordField]
	public int lHerd   {
		// Throws through _DB4Rec_ChkNullGets when no stream exists; otherwise reads four bytes at
		// table offset 1 with GetIntBE, the helper used by all three integer key fields.
		get   { _DB4Rec_ChkNullGets(); return DB4.GetIntBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		// _DB4Rec_ChkEmpty runs before the write: it rejects a field whose nDeletedVerN is nonzero
		// and calls SetEmpty when no stream is attached, and only then is PutIntBE reached.
		set   { _DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN); DB4.PutIntBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_bw, value ); }
	}
	/// <summary>
	/// lDate sits at offsets 5 to 8 and is key field 3.
	/// </summary>
	[DB4RecordToolGendProp]
	public int lDate__Length   { get { return 4; } }
	[DB4RecordToolGendProp]
	public int lDate__Reps     { get { return 1; } }
	[DB4RecordToolGendProp]
	public int lDate__RecordOffset   { get { return 5; } }
	[DB4RecordToolGendProp]
	public bool lDate__IsConstant    {
		get   { return false; }
	}
	[DB4RecordToolGendProp]
	public Type lDate__Type    {
			get   { return Type.GetType("System.Int32"); }
	}
	[DB4RecordToolGendProp]
	[DB4RecordField]
	public int lDate   {
		// Same read path as lHerd, using table entry 2 at offset 5.
		get   { _DB4Rec_ChkNullGets(); return DB4.GetIntBE(_DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set   { _DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN); DB4.PutIntBE(_DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_bw, value ); }
	}
	/// <summary>
	/// lTime at offsets 9 to 12 closes the key: 1 + 4 + 4 + 4 = 13 bytes, which is the value KeyLth
	/// returns.
	/// </summary>
	[DB4RecordToolGendProp]
	public int lTime__Length   { get { return 4; } }
	[DB4RecordToolGendProp]
	public int lTime__Reps     { get { return 1; } }
	[DB4RecordToolGendProp]
	public int lTime__RecordOffset   { get { return 9; } }
	[DB4RecordToolGendProp]
	public bool lTime__IsConstant    {
		get   { return false; }
	}
	[DB4RecordToolGendProp]
	public Type lTime__Type    {
			get   { return Type.GetType("System.Int32"); }
	}
	[DB4RecordToolGendProp]
	[DB4RecordField]
	public int lTime   {
		get   { _DB4Rec_ChkNullGets(); return DB4.GetIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set   { _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN); DB4.PutIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value ); }
	}
	/// <summary>
	/// bVers is the first non-key field, one byte at offset 13.
	/// </summary>
	[DB4RecordToolGendProp]
	public int bVers__Length   { get { return 1; } }
	[DB4RecordToolGendProp]
	public int bVers__Reps     { get { return 1; } }
	[DB4RecordToolGendProp]
	public int bVers__RecordOffset   { get { return 13; } }
	[DB4RecordToolGendProp]
	public bool bVers__IsConstant    {
		get   { return false; }
	}
	[DB4RecordToolGendProp]
	public Type bVers__Type    {
			get   { return Type.GetType("System.Byte"); }
	}
	[DB4RecordToolGendProp]
	[DB4RecordField]
	public byte bVers   {
		// A single-byte read through GetByte; because the property is a byte, values range from 0
		// to 255.
		get   { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set   { _DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_bw, value ); }
	}
	/// <summary>
	/// cHfr is a one-byte ASCII string at offset 14; its __Type is System.String even though its
	/// width is 1.
	/// </summary>
	[DB4RecordToolGendProp]
	public int cHfr__Length   { get { return 1; } }
	[DB4RecordToolGendProp]
	public int cHfr__Reps     { get { return 1; } }
	[DB4RecordToolGendProp]
	public int cHfr__RecordOffset   { get { return 14; } }
	[DB4RecordToolGendProp]
	public bool cHfr__IsConstant    {
		get   { return false; }
	}
	[DB4RecordToolGendProp]
	public Type cHfr__Type    {
			get   { return Type.GetType("System.String"); }
	}
	[DB4RecordToolGendProp]
	[DB4RecordField]
	public string cHfr   {
		// The width passed to GetASCIIString is nLth from the table entry, not cHfr__Length, so
		// the two must be kept equal by hand.
		get   { _DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[5].nOffset, _DB4Rec_Flds[5].nLth, _DB4Rec_ms, _DB4Rec_br); }
		// PutASCIIString gets the same one-byte width from the table; fitting a longer, shorter or
		// null value into that byte is left to DB4.
		set   { _DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[5].nOffset, _DB4Rec_Flds[5].nLth, _DB4Rec_ms, _DB4Rec_bw, value ); }
	}
	/// <summary>
	/// lCtl spans offsets 15 to 18.
	/// </summary>
	[DB4RecordToolGendProp]
	public int lCtl__Length   { get { return 4; } }
	[DB4RecordToolGendProp]
	public int lCtl__Reps     { get { return 1; } }
	[DB4RecordToolGendProp]
	public int lCtl__RecordOffset   { get { return 15; } }
	[DB4RecordToolGendProp]
	public bool lCtl__IsConstant    {
		get   { return false; }
	}
	[DB4RecordToolGendProp]
	public Type lCtl__Type    {
			get   { return Type.GetType("System.Int32"); }
	}
	[DB4RecordToolGendProp]
	[DB4RecordField]
	public int lCtl   {
		get   {
			_DB4Rec_ChkNullGets();
			// Unlike the key integers, lCtl is read with GetInt rather than GetIntBE, so swapping
			// helpers would change how its four stored bytes are interpreted.
			return DB4.GetInt(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set   {
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
			// Writes with PutInt, the counterpart of the GetInt read above; read and write helpers
			// need to stay paired.
			DB4.PutInt(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
		}
	}
	/// <summary>
	/// bSeq at offset 19 and bTlr at offset 20 are adjacent single bytes.
	/// </summary>
	[DB4RecordToolGendProp]
	public int bSeq__Length   { get { return 1; } }
	[DB4RecordToolGendProp]
	public int bSeq__Reps     { get { return 1; } }
	[DB4RecordToolGendProp]
	public int bSeq__RecordOffset   { get { return 19; } }
	[DB4RecordToolGendProp]
	public bool bSeq__IsConstant    {
		get   { return false; }
	}
	[DB4RecordToolGendProp]
	public Type bSeq__Type    {
			get   { return Type.GetType("System.Byte"); }
	}
	[DB4RecordToolGendProp]
	[DB4RecordField]
	public byte bSeq   {
		get   { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set   { _DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_bw, value ); }
	}
	[DB4RecordToolGendProp]
	public int bTlr__Length   { get { return 1; } }
	[DB4RecordToolGendProp]
	public int bTlr__Reps     { get { return 1; } }
	[DB4RecordToolGendProp]
	public int bTlr__RecordOffset   { get { return 20; } }
	[DB4RecordToolGendProp]
	public bool bTlr__IsConstant    {
		get   { return false; }
	}
	[DB4RecordToolGendProp]
	public Type bTlr__Type    {
			get   { return Type.GetType("System.Byte"); }
	}
	[DB4RecordToolGendProp]
	[DB4RecordField]
	public byte bTlr   {
		get   { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set   { _DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_bw, value ); }
	}
	/// <summary>
	/// Emp is the first two-byte field, a short at offsets 21 and 22.
	/// </summary>
	[DB4RecordToolGendProp]
	public int Emp__Length   { get { return 2; } }
	[DB4RecordToolGendProp]
	public int Emp__Reps     { get { return 1; } }
	[DB4RecordToolGendProp]
	public int Emp__RecordOffset   { get { return 21; } }
	[DB4RecordToolGendProp]
	public bool Emp__IsConstant    {
		get   { return false; }
	}
	[DB4RecordToolGendProp]
	public Type Emp__Type    {
			get   { return Type.GetType("System.Int16"); }
	}
	[DB4RecordToolGendProp]
	[DB4RecordField]
	public short Emp   {
		// GetShort reads a signed 16-bit value, so Emp ranges from -32768 to 32767.
		get   { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[9].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set   { _DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[9].nOffset, _DB4Rec_ms, _DB4Rec_bw, value ); }
	}
	/// <summary>
	/// bExt at offset 23 is followed immediately by bType at offset 24.
	/// </summary>
	[DB4RecordToolGendProp]
	public int bExt__Length   { get { return 1; } }
	[DB4RecordToolGendProp]
	public int bExt__Reps     { get { return 1; } }
	[DB4RecordToolGendProp]
	public int bExt__RecordOffset   { get { return 23; } }
	[DB4RecordToolGendProp]
	public bool bExt__IsConstant    {
		get   { return false; }
	}
	[DB4RecordToolGendProp]
	public Type bExt__Type    {
			get   { return Type.GetType("System.Byte"); }
	}
	[DB4RecordToolGendProp]
	[DB4RecordField]
	public byte bExt   {
		get   { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[10].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set   { _DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[10].nOffset, _DB4Rec_ms, _DB4Rec_bw, value ); }
	}
	[DB4RecordToolGendProp]
	public int bType__Length   { get { return 1; } }
	[DB4RecordToolGendProp]
	public int bType__Reps     { get { return 1; } }
	[DB4RecordToolGendProp]
	public int bType__RecordOffset   { get { return 24; } }
	[DB4RecordToolGendProp]
	public bool bType__IsConstant    {
		get   { return false; }
	}
	[DB4RecordToolGendProp]
	public Type bType__Type    {
			get   { return Type.GetType("System.Byte"); }
	}
	[DB4RecordToolGendProp]
	[DB4RecordField]
	public byte bType   {
		get   { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set   { _DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_bw, value ); }
	}
	/// <summary>
	/// lRecordDate takes four bytes at offsets 25 to 28.
	/// </summary>
	[DB4RecordToolGendProp]
	public int lRecordDate__Length   { get { return 4; } }
	[DB4RecordToolGendProp]
	public int lRecordDate__Reps     { get { return 1; } }
	[DB4RecordToolGendProp]
	public int lRecordDate__RecordOffset   { get { return 25; } }
	[DB4RecordToolGendProp]
	public bool lRecordDate__IsConstant    {
		get   { return false; }
	}
	[DB4RecordToolGendProp]
	public Type lRecordDate__Type    {
			get   { return Type.GetType("System.Int32"); }
	}
	[DB4RecordToolGendProp]
	[DB4RecordField]
	public int lRecordDate   {
		// Read with GetInt, like lCtl, rather than the GetIntBE used by the key fields.
		get   { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set   { _DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_bw, value ); }
	}
	/// <summary>
	/// iUserDefFldNumber is two bytes at offsets 29 and 30.
	/// </summary>
	[DB4RecordToolGendProp]
	public int iUserDefFldNumber__Length   { get { return 2; } }
	[DB4RecordToolGendProp]
	public int iUserDefFldNumber__Reps     { get { return 1; } }
	[DB4RecordToolGendProp]
	public int iUserDefFldNumber__RecordOffset   { get { return 29; } }
	[DB4RecordToolGendProp]
	public bool iUserDefFldNumber__IsConstant    {
		get   { return false; }
	}
	[DB4RecordToolGendProp]
	public Type iUserDefFldNumber__Type    {
			get   { return Type.GetType("System.Int16"); }
	}
	[DB4RecordToolGendProp]
	[DB4RecordField]
	public short iUserDefFldNumber   {
		get   { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set   { _DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_bw, value ); }
	}
	/// <summary>
	/// bSeqNo is the last field: offset 31 plus length 1 gives the 32 bytes RecordLth reports.
	/// </summary>
	[DB4RecordToolGendProp]
	public int bSeqNo__Length   { get { return 1; } }
	[DB4RecordToolGendProp]
	public int bSeqNo__Reps     { get { return 1; } }
	[DB4RecordToolGendProp]
	public int bSeqNo__RecordOffset   { get { return 31; } }
	[DB4RecordToolGendProp]
	public bool bSeqNo__IsConstant    {
		get   { return false; }
	}
	[DB4RecordToolGendProp]
	public Type bSeqNo__Type    {
			get   { return Type.GetType("System.Byte"); }
	}
	[DB4RecordToolGendProp]
	[DB4RecordField]
	public byte bSeqNo   {
		get   { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		set   { _DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_bw, value ); }
	}
#endregion

#region Outside DB4 Markers
#endregion


	/// <summary>
	/// Each of the fifteen DB4RF descriptor fields receives an assignment here; the field accessors
	/// reach the layout through _DB4Rec_Flds by index instead of through these fields.
	/// </summary>
	void _DB4Rec_DummyToPreventUnreferencedSymbols()   {
		_RecId.dummy = 0;
		_lHerd.dummy = 0;
		_lDate.dummy = 0;
		_lTime.dummy = 0;
		_bVers.dummy = 0;
		_cHfr.dummy = 0;
		_lCtl.dummy = 0;
		_bSeq.dummy = 0;
		_bTlr.dummy = 0;
		_Emp.dummy = 0;
		_bExt.dummy = 0;
		_bType.dummy = 0;
		_lRecordDate.dummy = 0;
		_iUserDefFldNumber.dummy = 0;
		_bSeqNo.dummy = 0;
	}
	
	#region Generated From DB4Record Attribute
	/// <summary>
	/// RecVer reports _DB4Rec_nVerN, which is 0 on a new instance and copied by Clone, while
	/// RecDefVer below is the fixed definition version 1.
	/// </summary>
	[DB4RecordToolGend]
	public short RecVer   { get { return _DB4Rec_nVerN; } }
	[DB4RecordToolGend]
	public short RecDefVer   { get { return 1; } }
/// <summary>
///	Key Length
/// </summary> 
	[DB4RecordToolGend]
	public short KeyLth   { get { return 13; } }
	[DB4RecordToolGend]
	public bool Legacy   { get { return true; } }

/// <summary>
///	Returns a byte array that contains the work buffer for the DB4.

/// </summary>	
	[DB4RecordToolGend]
	public byte[] WorkBuffer   {
		// Allocated once on first access and then kept. Its size is DB4.RecordLth over the field
		// table plus ExtraBytes (50), so a 32-byte layout would give an 82-byte buffer.
		get   {
			if( _DB4Rec_baWorkBuffer == null ) {
				_DB4Rec_baWorkBuffer = new byte[  DB4.RecordLth( _DB4Rec_Flds ) + ExtraBytes ];
				// This stream, reader and writer wrap the work buffer, not _DB4Rec_baDataRecord;
				// field properties go through _DB4Rec_ms, so their writes do not land in this
				// buffer.
				_DB4Rec_ms_prealloc = new MemoryStream( _DB4Rec_baWorkBuffer );
				_DB4Rec_br_prealloc = new BinaryReader( _DB4Rec_ms_prealloc );
				_DB4Rec_bw_prealloc = new BinaryWriter( _DB4Rec_ms_prealloc );
			}
			return _DB4Rec_baWorkBuffer;
		}
	}

/// <summary>
///	Returns A Copy of the DB4Record.
/// </summary>
/// <param name="nRecLth">
///	The size of the DB4Record return in nRecLth
/// </param>
	[DB4RecordToolGend]
	public byte[] GetByteArray(	out short nRecLth  )   {
		// nRecLth is taken from _DB4Rec_nRecLth, which is 0 on a new instance and copied by Clone;
		// it is not recomputed from the returned bytes.
		nRecLth = _DB4Rec_nRecLth;
		// The literals 1 and 13 match RecDefVer and KeyLth; if either of those changes, these
		// arguments need the same change.
		return DB4.GetByteArray( this, 1, 13 );
	}


	[DB4RecordToolGend]
	public void InitConstants()   {
		// Delegates to DB4 with this record; per the table, RecId's initializer is
		// DB4.InitConstByte with 11, cHfr uses InitBlankASCIIString and the rest use InitZero.
		DB4.InitConstants( this );
	}

	[DB4RecordToolGend]
	public byte[] RetrieveKey()   {
		// Takes the 13-byte key from _DB4Rec_baDataRecord; the cast is required because the
		// parameter is a short and the literal is an int.
		return DB4.RetrieveKey( _DB4Rec_baDataRecord, (short)13, this );
	}

	/// <summary>
	/// Empty because the record declares no bit fields (_DB4Rec_nBitFlds is 0).
	/// </summary>
	[DB4RecordToolGend]
	public void InitBitFldState( short nIndex )   {
	}

	[DB4RecordToolGend]
	public void ResetBitFldState( short nIndex )   {
	}


/// <summary>
///	Initialize DB4 key
/// </summary>
	[DB4RecordToolGend]
	public void InitKey()   {
		// Calls SetEmpty before key initialization when no stream is attached; the count 4 passed
		// next matches CountKeyFields and the four KeyFieldNumber attributes.
		if( _DB4Rec_ms == null)
			SetEmpty();
		DB4.InitKey( _DB4Rec_Flds, 4, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this );
	}


	/// <summary>
	/// Also empty because there are zero bit fields.
	/// </summary>
	[DB4RecordToolGend]
	public void InitUnusedBitFlds()   {
	}


	/// <summary>
	/// Returns the static table itself, shared by every UDefF instance, so any change to its
	/// entries affects all of them.
	/// </summary>
	[DB4RecordToolGend]
	public DB4Fld[] RecordFieldArray { get { return _DB4Rec_Flds; } }
/// <summary>
///	DB4Record ExtraBytes.  Additional bytes allocated for the DB4 DataRecord.
/// </summary> 
	[DB4RecordToolGend]
	public short ExtraBytes  { get { return 50; } }
/// <summary>
///	RecordLth is the size of the record created.
/// </summary> 
	[DB4RecordToolGend]
	public short RecordLth   { get { return 32; } }
/// <summary>
///	RecordType returns a string that discribes what record type this is.
/// </summary> 
	[DB4RecordToolGend]
	public string RecordType   { get { return _DB4Rec_strRecType; } }
/// <summary>
///	MemStream returns the memory stream used with the DataRecord.
/// </summary> 
	[DB4RecordToolGend]
	public MemoryStream MemStream   { get { return _DB4Rec_ms; } }
/// <summary>
///	BReader returns Binary Reader Stream used with the DataRecord.
/// </summary> 
	[DB4RecordToolGend]
	public BinaryReader BReader   { get { return _DB4Rec_br; } }
/// <summary>
///	BWriter returns Binary Writer Stream used with the DataRecord.
/// </summary> 
	[DB4RecordToolGend]
	public BinaryWriter BWriter   { get { return _DB4Rec_bw; } }
/// <summary>
///	ByteArray returns the set of bytes use by the DataRecord.
/// </summary> 
	[DB4RecordToolGend]
	public byte[] ByteArray   { get { return _DB4Rec_baDataRecord; } }
/// <summary>
///	Count of key fields.
/// </summary>
	[DB4RecordToolGend]
	public short CountKeyFields { get { return 4; } }

	[DB4RecordToolGend]
	public object[] ItemArray  {
		get   {
			// Builds a new 15-element array in table order on each call; every getter except RecId
			// runs the null-stream guard, so this throws a DB4Exception when no stream exists.
			object[] aItems = new object[ 15 ];

			aItems[ 0] = RecId;
			aItems[ 1] = lHerd;
			aItems[ 2] = lDate;
			aItems[ 3] = lTime;
			aItems[ 4] = bVers;
			aItems[ 5] = cHfr;
			aItems[ 6] = lCtl;
			aItems[ 7] = bSeq;
			aItems[ 8] = bTlr;
			aItems[ 9] = Emp;
			aItems[10] = bExt;
			aItems[11] = bType;
			aItems[12] = lRecordDate;
			aItems[13] = iUserDefFldNumber;
			aItems[14] = bSeqNo;
			return aItems;
		}
		set   {
			// Starts at index 1 because RecId has no setter, so value[0] is ignored. Each cast
			// unboxes and needs the exact boxed type; for example, a boxed int in value[4] throws
			// InvalidCastException. Fields are written in order, so an exception partway leaves
			// the earlier fields already changed, and an array shorter than 15 fails at the first
			// missing index.
			lHerd = (int)value[ 1];
			lDate = (int)value[ 2];
			lTime = (int)value[ 3];
			bVers = (byte)value[ 4];
			// A null in value[5] casts to a null string without error and is passed on to
			// PutASCIIString.
			cHfr = (string)value[ 5];
			lCtl = (int)value[ 6];
			bSeq = (byte)value[ 7];
			bTlr = (byte)value[ 8];
			Emp = (short)value[ 9];
			bExt = (byte)value[ 10];
			bType = (byte)value[ 11];
			lRecordDate = (int)value[ 12];
			iUserDefFldNumber = (short)value[ 13];
			bSeqNo = (byte)value[ 14];
		}
	}


	[DB4RecordToolGend]
	public Object Clone()   {
		// Builds a new instance and copies the version, the length and a separate copy of the data
		// bytes, then opens new streams over that copy, so edits to the clone do not touch the
		// source's bytes. The work buffer is not copied; the clone allocates its own on its first
		// WorkBuffer access.
		UDefF recordData = new UDefF();

		recordData._DB4Rec_nVerN = _DB4Rec_nVerN;
		recordData._DB4Rec_nRecLth = _DB4Rec_nRecLth;
		// When the source has no data record, the clone's streams stay null as well, and its field
		// getters throw.
		if( _DB4Rec_baDataRecord != null ) {
			recordData._DB4Rec_baDataRecord
				= (byte[])_DB4Rec_baDataRecord.Clone();
			recordData._DB4Rec_ms
				= new MemoryStream( recordData._DB4Rec_baDataRecord );
			recordData._DB4Rec_br = new BinaryReader( recordData._DB4Rec_ms );
			recordData._DB4Rec_bw = new BinaryWriter( recordData._DB4Rec_ms );
		}
		return( recordData );
	}

	/// <summary>
	/// Shared guard for every field getter except RecId; the message text comes from
	/// DB4.LookUpExpString with the key "GetNullRec".
	/// </summary>
	internal void _DB4Rec_ChkNullGets()   {
		if( _DB4Rec_ms == null )
			throw new DB4Exception( DB4.LookUpExpString( "GetNullRec" ) );
	}

	/// <summary>
	/// Every setter calls this with its field's nDeletedVerN: a nonzero value throws "SetDelFld"
	/// before any write or SetEmpty call, and after that a missing stream triggers SetEmpty.
	/// </summary>
	internal void _DB4Rec_ChkEmpty( short nDeleted )   {
		if( nDeleted != 0 )
			throw new DB4Exception( DB4.LookUpExpString( "SetDelFld" ) );
		if( _DB4Rec_ms == null )
			SetEmpty();
	}
#endregion
	
	#region DB4 Record Data - Generated - May Be Edited

	/// <summary>
	/// Version for this instance: it starts at 0, RecVer reads it and Clone copies it.
	/// </summary>
	private   short      _DB4Rec_nVerN = 0;
	/// <summary>
	/// Stays null until WorkBuffer first runs; that null check is what makes the allocation lazy.
	/// </summary>
	private   byte[]    _DB4Rec_baWorkBuffer = null;
	#endregion
	#region DB4Record Fields Field Numbers
	/// <summary>
	/// Key length 13 is the sum of the first four field widths (1 + 4 + 4 + 4), and the default
	/// record length 32 is the last offset 31 plus its width 1. These repeat the values that
	/// KeyLth, RecordLth, CountKeyFields and ExtraBytes return.
	/// </summary>
	const short
     _DB4Rec_nCurrVer = 1
    ,_DB4Rec_nKeyLth = 13
    ,_DB4Rec_nKeyFlds = 4
    ,_DB4Rec_nFlds = 15
    ,_DB4Rec_nBitFlds = 0
    ,_DB4Rec_nExtraBytes = 50
    ,_DB4Rec_nDefRecLth = 32
    ;
	const string _DB4Rec_strRecType = "UDefF";
	const bool _DB4Rec_bLegacy = true;
	/// <summary>
	/// The indexes run from 0 to 14 in field order and match the literal positions the accessors
	/// use in _DB4Rec_Flds; inserting a field would shift every later index and every literal after
	/// it.
	/// </summary>
	const short
     _DB4Rec_RecId_Index = 0
	,_DB4Rec_lHerd_Index = _DB4Rec_RecId_Index + 1
	,_DB4Rec_lDate_Index = _DB4Rec_lHerd_Index + 1
	,_DB4Rec_lTime_Index = _DB4Rec_lDate_Index + 1
	,_DB4Rec_bVers_Index = _DB4Rec_lTime_Index + 1
	,_DB4Rec_cHfr_Index = _DB4Rec_bVers_Index + 1
	,_DB4Rec_lCtl_Index = _DB4Rec_cHfr_Index + 1
	,_DB4Rec_bSeq_Index = _DB4Rec_lCtl_Index + 1
	,_DB4Rec_bTlr_Index = _DB4Rec_bSeq_Index + 1
	,_DB4Rec_Emp_Index = _DB4Rec_bTlr_Index + 1
	,_DB4Rec_bExt_Index = _DB4Rec_Emp_Index + 1
	,_DB4Rec_bType_Index = _DB4Rec_bExt_Index + 1
	,_DB4Rec_lRecordDate_Index = _DB4Rec_bType_Index + 1
	,_DB4Rec_iUserDefFldNumber_Index = _DB4Rec_lRecordDate_Index + 1
	,_DB4Rec_bSeqNo_Index = _DB4Rec_iUserDefFldNumber_Index + 1
	;

#endregion
	#region DB4Record Fields
	/// <summary>
	/// KeyFieldNumber 1 to 4 mark RecId, lHerd, lDate and lTime as key fields in that order; the
	/// remaining descriptors carry no key number.
	/// </summary>
	[DB4RecFld( DB4RecFldType.ConstByte, ConstValue=11, KeyFieldNumber=1)]
    private DB4RF _RecId;
	[DB4RecFld( DB4RecFldType.ASC8, KeyFieldNumber=2)]
    private DB4RF _lHerd;
	[DB4RecFld( DB4RecFldType.ASC8, KeyFieldNumber=3)]
    private DB4RF _lDate;
	[DB4RecFld( DB4RecFldType.ASC8, KeyFieldNumber=4)]
    private DB4RF _lTime;
	[DB4RecFld( DB4RecFldType.ConstByte)]
    private DB4RF _bVers;
	[DB4RecFld( DB4RecFldType.ASCString, Length = 1)]
    private DB4RF _cHfr;
	[DB4RecFld( DB4RecFldType.ASC10 )]
    private DB4RF _lCtl;
	[DB4RecFld( DB4RecFldType.ConstByte )]
    private DB4RF _bSeq;
	[DB4RecFld( DB4RecFldType.ConstByte )]
    private DB4RF _bTlr;
	[DB4RecFld( DB4RecFldType.ConstShort )]
    private DB4RF _Emp;
	[DB4RecFld( DB4RecFldType.ConstByte )]
    private DB4RF _bExt;
	[DB4RecFld( DB4RecFldType.ConstByte )]
    private DB4RF _bType;
	[DB4RecFld( DB4RecFldType.ASC10 )]
    private DB4RF _lRecordDate;
	[DB4RecFld( DB4RecFldType.ConstShort )]
    private DB4RF _iUserDefFldNumber;
	[DB4RecFld( DB4RecFldType.ConstByte )]
    private DB4RF _bSeqNo;
	
#endregion
	#region DB4Record Data

	/// <summary>
	/// These three objects and the byte array are null on a new instance; Clone sets all of them
	/// together over a copied array, and every non-constant field accessor works through
	/// _DB4Rec_ms.
	/// </summary>
	private MemoryStream   _DB4Rec_ms;
	private BinaryReader   _DB4Rec_br;
	private BinaryWriter   _DB4Rec_bw;
	private byte[]         _DB4Rec_baDataRecord;
	private short          _DB4Rec_nRecLth;
	
	/// <summary>
	/// A separate stream trio over the work buffer, all three created together inside WorkBuffer.
	/// </summary>
	MemoryStream   _DB4Rec_ms_prealloc;
	BinaryReader   _DB4Rec_br_prealloc;
	BinaryWriter   _DB4Rec_bw_prealloc;
	
	#endregion
		
	#region Outside DB4 Marker Class
/// <summary>
/// Leaves every buffer and stream null, so a new instance throws on field reads until a setter or
/// InitKey has called SetEmpty.
/// </summary>
public UDefF() : base() {}
	#endregion
	#region DB4Record Static Field
	/// <summary>
	/// The persisted record info holds key length 13, version 1, 4 key fields, 50 extra bytes, 15
	/// fields and legacy true, and it repeats the constants above. In each row of the static table,
	/// the first two numbers are the offset and width that the __RecordOffset and __Length
	/// properties return. A layout change must therefore edit the table, these attributes, the
	/// properties and the constants together.
	/// </summary>
	[DB4RecordPersistRecInfoAttribute( 13, 1, 4, 50, "UDefF", 15, true)]
		#region DB4Record Persistent Field Info Entries
	     [DB4RecordPersistFldInfoAttribute(0, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.ConstByte, 11, "RecId", "RecId", "System.Byte", "RecId", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
	     [DB4RecordPersistFldInfoAttribute(1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ASC8, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "lHerd", "lHerd", "System.Int32", "lHerd", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
	     [DB4RecordPersistFldInfoAttribute(5, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ASC8, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "lDate", "lDate", "System.Int32", "lDate", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
	     [DB4RecordPersistFldInfoAttribute(9, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ASC8, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "lTime", "lTime", "System.Int32", "lTime", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
	     [DB4RecordPersistFldInfoAttribute(13, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ConstByte, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "bVers", "bVers", "System.Byte", "bVers", false, 0, false, false, 4, "", "", "", "", "", "", 1)]
	     [DB4RecordPersistFldInfoAttribute(14, 1, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.ASCString, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "cHfr", "cHfr", "System.String", "cHfr", false, 0, false, false, 5, "", "", "", "", "", "", 1)]
	     [DB4RecordPersistFldInfoAttribute(15, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ASC10, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "lCtl", "lCtl", "System.Int32", "lCtl", false, 0, false, false, 6, "", "", "", "", "", "", 1)]
	     [DB4RecordPersistFldInfoAttribute(19, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ConstByte, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "bSeq", "bSeq", "System.Byte", "bSeq", false, 0, false, false, 7, "", "", "", "", "", "", 1)]
	     [DB4RecordPersistFldInfoAttribute(20, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ConstByte, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "bTlr", "bTlr", "System.Byte", "bTlr", false, 0, false, false, 8, "", "", "", "", "", "", 1)]
	     [DB4RecordPersistFldInfoAttribute(21, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ConstShort, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "Emp", "Emp", "System.Int16", "Emp", false, 0, false, false, 9, "", "", "", "", "", "", 1)]
	     [DB4RecordPersistFldInfoAttribute(23, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ConstByte, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "bExt", "bExt", "System.Byte", "bExt", false, 0, false, false, 10, "", "", "", "", "", "", 1)]
	     [DB4RecordPersistFldInfoAttribute(24, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ConstByte, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "bType", "bType", "System.Byte", "bType", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
	     [DB4RecordPersistFldInfoAttribute(25, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ASC10, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "lRecordDate", "lRecordDate", "System.Int32", "lRecordDate", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
	     [DB4RecordPersistFldInfoAttribute(29, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ConstShort, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "iUserDefFldNumber", "iUserDefFldNumber", "System.Int16", "iUserDefFldNumber", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
	     [DB4RecordPersistFldInfoAttribute(31, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ConstByte, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "bSeqNo", "bSeqNo", "System.Byte", "bSeqNo", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
		#endregion
	private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[]
	{
	     new DB4Fld(0, 1, 0, new Init(DB4.InitConstByte), (byte)11 , "RecId", "RecId", Type.GetType("System.Byte") , 0, 1, 1)
	    ,new DB4Fld(1, 4, 0, new Init(DB4.InitZero), null , "lHerd", "lHerd", Type.GetType("System.Int32") , 0, 1, 4)
	    ,new DB4Fld(5, 4, 0, new Init(DB4.InitZero), null , "lDate", "lDate", Type.GetType("System.Int32") , 0, 1, 4)
	    ,new DB4Fld(9, 4, 0, new Init(DB4.InitZero), null , "lTime", "lTime", Type.GetType("System.Int32") , 0, 1, 4)
	    ,new DB4Fld(13, 1, 0, new Init(DB4.InitZero), null , "bVers", "bVers", Type.GetType("System.Byte") , 0, 1, 1)
	    ,new DB4Fld(14, 1, 0, new Init(DB4.InitBlankASCIIString), null , "cHfr", "cHfr", Type.GetType("System.String") , 0, 1, 1)
	    ,new DB4Fld(15, 4, 0, new Init(DB4.InitZero), null , "lCtl", "lCtl", Type.GetType("System.Int32") , 0, 1, 4)
	    ,new DB4Fld(19, 1, 0, new Init(DB4.InitZero), null , "bSeq", "bSeq", Type.GetType("System.Byte") , 0, 1, 1)
	    ,new DB4Fld(20, 1, 0, new Init(DB4.InitZero), null , "bTlr", "bTlr", Type.GetType("System.Byte") , 0, 1, 1)
	    ,new DB4Fld(21, 2, 0, new Init(DB4.InitZero), null , "Emp", "Emp", Type.GetType("System.Int16") , 0, 1, 2)
	    ,new DB4Fld(23, 1, 0, new Init(DB4.InitZero), null , "bExt", "bExt", Type.GetType("System.Byte") , 0, 1, 1)
	    ,new DB4Fld(24, 1, 0, new Init(DB4.InitZero), null , "bType", "bType", Type.GetType("System.Byte") , 0, 1, 1)
	    ,new DB4Fld(25, 4, 0, new Init(DB4.InitZero), null , "lRecordDate", "lRecordDate", Type.GetType("System.Int32") , 0, 1, 4)
	    ,new DB4Fld(29, 2, 0, new Init(DB4.InitZero), null , "iUserDefFldNumber", "iUserDefFldNumber", Type.GetType("System.Int16") , 0, 1, 2)
	    ,new DB4Fld(31, 1, 0, new Init(DB4.InitZero), null , "bSeqNo", "bSeqNo", Type.GetType("System.Byte") , 0, 1, 1)
	};
	#endregion
} //end of class UDefF
}//end of namespace RENREVIO.Common.Dpw.Upd
