/*
 * Maps a ten-byte record onto six typed properties. RecNo, Herd, RptNo, FmtNo and SeqNo make up
 * the nine-byte key, and Vers takes the byte after it. Each property reads or writes a
 * MemoryStream over the record's byte array, at the offset held in the static _DB4Rec_Flds table,
 * and the DB4 helpers do the encoding. SetByteArray and SetByteArrayNxt load raw bytes, SetEmpty
 * and Initialize build a fresh buffer, and GetByteArray and RetrieveKey hand bytes back. Getters
 * need a buffer to exist first, while setters create an empty one on demand.
 */
#pragma warning disable 0436
#pragma warning disable 0162

namespace RENREVIO.CrRecs {
using System;
using System.Data;

using System.IO;
using LANNOLOR.DB4CLR;

#region Table Record Class


[DB4RecordAttribute(Legacy=true)]
public partial class cr_key : IDB4Record, ICloneable {
	/// <summary>
	/// Passed to DB4.GetByteArray and DB4.SetByteArray as the layout version, and repeated as the
	/// second argument of the persist attribute further down.
	/// </summary>
	private const short _DB4Rec_nCurrVer = 1;
	/// <summary>
	/// Key length is the sum of the five key field widths: RecNo 1 + Herd 4 + RptNo 2 + FmtNo 1 +
	/// SeqNo 1 = 9, which ends exactly where Vers starts at offset 9.
	/// </summary>
	private const short _DB4Rec_nKeyLth = 9;
	private const short _DB4Rec_nKeyFlds = 5;
	/// <summary>
	/// Six fields in all: the five key fields plus Vers, which sits outside the key.
	/// </summary>
	private const short _DB4Rec_nFlds = 6;
	private const short _DB4Rec_nBitFlds = 0;
	/// <summary>
	/// Added to DB4.RecordLth(_DB4Rec_Flds) when WorkBuffer sizes its preallocated array.
	/// </summary>
	private const short _DB4Rec_nExtraBytes = 50;
	/// <summary>
	/// Default length 10 is the key's nine bytes plus the one-byte Vers field.
	/// </summary>
	private const short _DB4Rec_nDefRecLth = 10;
	private const string	_DB4Rec_strRecType = "cr_key";
	private const bool	_DB4Rec_bLegacy = true;
	/// <summary>
	/// These six indexes match the positions of the fields in _DB4Rec_Flds, from RecNo at 0 to Vers
	/// at 5.
	/// </summary>
	private const short _DB4Rec_RecNo_Index = 0;
	private const short _DB4Rec_Herd_Index = 1;
	private const short _DB4Rec_RptNo_Index = 2;
	private const short _DB4Rec_FmtNo_Index = 3;
	private const short _DB4Rec_SeqNo_Index = 4;
	private const short _DB4Rec_Vers_Index = 5;
	

#pragma warning disable 0649
/// <summary>
/// The layout attributes on these private fields describe the record. The property accessors never
/// read the fields; they take offsets from _DB4Rec_Flds instead.
/// </summary>
[DB4RecFldAttribute(DB4RecFldType.UInt8, KeyFieldNumber=(short)1)]
    private DB4RF _RecNo;

[DB4RecFldAttribute(DB4RecFldType.SInt32, KeyFieldNumber=(short)2)]
    private DB4RF _Herd;

[DB4RecFldAttribute(DB4RecFldType.SInt16, KeyFieldNumber=(short)3)]
    private DB4RF _RptNo;

[DB4RecFldAttribute(DB4RecFldType.UInt8, KeyFieldNumber=(short)4)]
    private DB4RF _FmtNo;

[DB4RecFldAttribute(DB4RecFldType.UInt8, KeyFieldNumber=(short)5)]
    private DB4RF _SeqNo;

[DB4RecFldAttribute(DB4RecFldType.UInt8)]
    private DB4RF _Vers;
#pragma warning restore 0649

	/// <summary>
	/// The stream, reader and writer all wrap _DB4Rec_baDataRecord. While the stream is null every
	/// getter throws, and the first setter calls SetEmpty to create one.
	/// </summary>
	private MemoryStream _DB4Rec_ms;
	private BinaryReader _DB4Rec_br;
	private BinaryWriter _DB4Rec_bw;
	/// <summary>
	/// Version recorded by DB4.SetByteArray when bytes are loaded; RecVer exposes it and Clone
	/// copies it.
	/// </summary>
	private short _DB4Rec_nVerN;
	private byte[] _DB4Rec_baDataRecord;
	/// <summary>
	/// Set from the caller's length in SetByteArray and SetByteArrayNxt, updated by reference
	/// inside DB4, and echoed unchanged by GetByteArray.
	/// </summary>
	private short _DB4Rec_nRecLth;
	/// <summary>
	/// These four stay null until WorkBuffer is first read, so SetByteArrayNxt passes nulls for the
	/// preallocated stream objects if WorkBuffer has not been touched.
	/// </summary>
	private byte[] _DB4Rec_baWorkBuffer = null;
	private MemoryStream _DB4Rec_ms_prealloc = null;
	private BinaryReader _DB4Rec_br_prealloc = null;
	private BinaryWriter _DB4Rec_bw_prealloc = null;
//----------------------------------------------------------------
	public bool IsCorrectType(byte[] aRec) { return true; }
  /// <summary>
  /// Does nothing, so no post-load step runs for this record type. IsCorrectType likewise accepts
  /// any byte array.
  /// </summary>
  public void PostRead() { }
//----------------------------------------------------------------
#region  Persistent Table Record information
#region Field information
#region RecNo Fld
[DB4RecordToolGendPropAttribute]
public int RecNo__Length { get { return 1; } }

[DB4RecordToolGendPropAttribute]
public int RecNo__Reps { get { return 1; } }

[DB4RecordToolGendPropAttribute]
public int RecNo__RecordOffset { get { return 0; } }

[DB4RecordToolGendPropAttribute]
public bool RecNo__IsConstant { get { return false; } }

[DB4RecordToolGendPropAttribute]
public Type RecNo__Type { get { return System.Type.GetType("System.Byte"); } }

[DB4RecordToolGendPropAttribute]
[DB4RecordFieldAttribute()]
public byte RecNo {
     // Each getter first checks that a stream exists, then reads at the offset stored for field 0
     // in _DB4Rec_Flds, which is 0 for RecNo.
     get {
		_DB4Rec_ChkNullGets();
		return DB4.GetByte(_DB4Rec_Flds[0].nOffset, _DB4Rec_ms, _DB4Rec_br);
	}
     // Each setter refuses a field whose nDeletedVerN is non-zero and otherwise creates an empty
     // record if needed, so assigning to a fresh cr_key works while reading from one throws.
     set {
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[0].nDeletedVerN);
		DB4.PutByte(_DB4Rec_Flds[0].nOffset, _DB4Rec_ms, _DB4Rec_bw, (byte)value);
	}
}
#endregion

#region Herd Fld
[DB4RecordToolGendPropAttribute]
public int Herd__Length { get { return 4; } }

[DB4RecordToolGendPropAttribute]
public int Herd__Reps { get { return 1; } }

[DB4RecordToolGendPropAttribute]
public int Herd__RecordOffset { get { return 1; } }

[DB4RecordToolGendPropAttribute]
public bool Herd__IsConstant { get { return false; } }

[DB4RecordToolGendPropAttribute]
public Type Herd__Type { get { return System.Type.GetType("System.Int32"); } }

[DB4RecordToolGendPropAttribute]
[DB4RecordFieldAttribute()]
public int Herd {
     get {
		_DB4Rec_ChkNullGets();
		// Herd fills the four bytes at offsets 1 through 4 and uses the BE-named helper, the same
		// one its setter's counterpart PutIntBE pairs with.
		return DB4.GetIntBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_br);
	}
     set {
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);
		DB4.PutIntBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_bw, (int)value);
	}
}
#endregion

#region RptNo Fld
[DB4RecordToolGendPropAttribute]
public int RptNo__Length { get { return 2; } }

[DB4RecordToolGendPropAttribute]
public int RptNo__Reps { get { return 1; } }

[DB4RecordToolGendPropAttribute]
public int RptNo__RecordOffset { get { return 5; } }

[DB4RecordToolGendPropAttribute]
public bool RptNo__IsConstant { get { return false; } }

[DB4RecordToolGendPropAttribute]
public Type RptNo__Type { get { return System.Type.GetType("System.Int16"); } }

[DB4RecordToolGendPropAttribute]
[DB4RecordFieldAttribute()]
public short RptNo {
     get {
		_DB4Rec_ChkNullGets();
		// RptNo occupies offsets 5 and 6, so FmtNo begins at 7.
		return DB4.GetShortBE(_DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_br);
	}
     set {
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN);
		DB4.PutShortBE(_DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_bw, (short)value);
	}
}
#endregion

#region FmtNo Fld
[DB4RecordToolGendPropAttribute]
public int FmtNo__Length { get { return 1; } }

[DB4RecordToolGendPropAttribute]
public int FmtNo__Reps { get { return 1; } }

[DB4RecordToolGendPropAttribute]
public int FmtNo__RecordOffset { get { return 7; } }

[DB4RecordToolGendPropAttribute]
public bool FmtNo__IsConstant { get { return false; } }

[DB4RecordToolGendPropAttribute]
public Type FmtNo__Type { get { return System.Type.GetType("System.Byte"); } }

[DB4RecordToolGendPropAttribute]
[DB4RecordFieldAttribute()]
public byte FmtNo {
     get {
		_DB4Rec_ChkNullGets();
		return DB4.GetByte(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br);
	}
     set {
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
		DB4.PutByte(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, (byte)value);
	}
}
#endregion

#region SeqNo Fld
[DB4RecordToolGendPropAttribute]
public int SeqNo__Length { get { return 1; } }

[DB4RecordToolGendPropAttribute]
public int SeqNo__Reps { get { return 1; } }

[DB4RecordToolGendPropAttribute]
public int SeqNo__RecordOffset { get { return 8; } }

[DB4RecordToolGendPropAttribute]
public bool SeqNo__IsConstant { get { return false; } }

[DB4RecordToolGendPropAttribute]
public Type SeqNo__Type { get { return System.Type.GetType("System.Byte"); } }

[DB4RecordToolGendPropAttribute]
[DB4RecordFieldAttribute()]
public byte SeqNo {
     get {
		_DB4Rec_ChkNullGets();
		return DB4.GetByte(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_br);
	}
     set {
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
		DB4.PutByte(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_bw, (byte)value);
	}
}
#endregion

#region Vers Fld
[DB4RecordToolGendPropAttribute]
public int Vers__Length { get { return 1; } }

[DB4RecordToolGendPropAttribute]
public int Vers__Reps { get { return 1; } }

/// <summary>
/// Vers at offset 9 lies just past the nine key bytes, so RetrieveKey's result does not include it.
/// </summary>
[DB4RecordToolGendPropAttribute]
public int Vers__RecordOffset { get { return 9; } }

[DB4RecordToolGendPropAttribute]
public bool Vers__IsConstant { get { return false; } }

[DB4RecordToolGendPropAttribute]
public Type Vers__Type { get { return System.Type.GetType("System.Byte"); } }

[DB4RecordToolGendPropAttribute]
[DB4RecordFieldAttribute()]
public byte Vers {
     get {
		_DB4Rec_ChkNullGets();
		return DB4.GetByte(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_br);
	}
     set {
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
		DB4.PutByte(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_bw, (byte)value);
	}
}
#endregion
#endregion  Field information
#endregion  Persistent Table information
//----------------------------------------------------------------
private void _DB4Rec_DummyToPreventUnreferencedSymbols() {
	// Assigns each attribute-carrying field so that each one counts as used.
	_RecNo.dummy = 0;
	_Herd.dummy = 0;
	_RptNo.dummy = 0;
	_FmtNo.dummy = 0;
	_SeqNo.dummy = 0;
	_Vers.dummy = 0;
}
#region DB4RecordTool.Gend Support
[DB4RecordToolGendAttribute]
public short RecVer { get { return _DB4Rec_nVerN; } }

[DB4RecordToolGendAttribute]
public short RecDefVer { get { return _DB4Rec_nCurrVer; } }

[DB4RecordToolGendAttribute]
public short KeyLth { get { return _DB4Rec_nKeyLth; } }

[DB4RecordToolGendAttribute]
public bool Legacy { get { return _DB4Rec_bLegacy; } }

[DB4RecordToolGendAttribute]
public byte[] WorkBuffer {
     get {
        if (_DB4Rec_baWorkBuffer == null)
        {
            // The size comes from the field table, not the _DB4Rec_nDefRecLth constant. For
            // example, if DB4.RecordLth returns 10, the buffer is 60 bytes, leaving 50 spare. The
            // reader and writer below share one stream over this array.
            _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
            _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
            _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
            _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
        }
        return _DB4Rec_baWorkBuffer;
    }
 }

[DB4RecordToolGendAttribute]
public byte[] GetByteArray(out short nRecLth) {
	// The length returned is whatever was last stored in _DB4Rec_nRecLth, not measured from the
	// bytes DB4.GetByteArray produces.
	nRecLth = _DB4Rec_nRecLth;
	return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
}

[DB4RecordToolGendAttribute]
public void InitConstants() {
	DB4.InitConstants(this);
}

[DB4RecordToolGendAttribute]
public byte[] RetrieveKey() {
	// Key extraction works on the stored data record with the nine-byte key length, so it reflects
	// the last loaded or built buffer.
	return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
}

[DB4RecordToolGendAttribute]
public void InitBitFldState(short nIndex) { }

[DB4RecordToolGendAttribute]
public void ResetBitFldState(short nIndex) { }

[DB4RecordToolGendAttribute]
public void SetByteArray(byte[] aRec, short nRecLth)
{
	_DB4Rec_nRecLth = nRecLth;
	// DB4.SetByteArray receives the stream, reader, writer, version and data record by reference
	// and may replace them, so the property accessors use whatever it leaves behind.
	DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br,
		ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer,
		ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
}

[DB4RecordToolGendAttribute]
public void SetByteArrayNxt(byte[] aRec, short nRecLth)
{
	_DB4Rec_nRecLth = nRecLth;
	// Same as SetByteArray but also passes the preallocated stream objects created by WorkBuffer,
	// which are null until WorkBuffer has been read.
	DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br,
		ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer,
		ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds,
		_DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
}

[DB4RecordToolGendAttribute]
public void SetEmpty()
{
	// SetEmpty replaces the data record and the stream objects with the ones DB4 builds from the
	// field table. Initialize below does the same but also passes this record.
	_DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br,
		ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
}

[DB4RecordToolGendAttribute]
public void Initialize()
{
	_DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br,
		ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
}

[DB4RecordToolGendAttribute]
public void InitKey() {
	// DB4.InitKey needs live streams, so an empty record is created first when none exists; then
	// the five key fields are initialized.
	if (_DB4Rec_ms == null) { SetEmpty(); }
	DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
}

[DB4RecordToolGendAttribute]
public void InitUnusedBitFlds() { }

[DB4RecordToolGendAttribute]
public DB4Fld[] RecordFieldArray { get { return _DB4Rec_Flds; } }

[DB4RecordToolGendAttribute]
public short ExtraBytes { get { return _DB4Rec_nExtraBytes; } }

[DB4RecordToolGendAttribute]
public short RecordLth { get { return _DB4Rec_nDefRecLth; } }

[DB4RecordToolGendAttribute]
public string RecordType { get { return _DB4Rec_strRecType; } }

[DB4RecordToolGendAttribute]
public MemoryStream MemStream { get { return _DB4Rec_ms; } }

[DB4RecordToolGendAttribute]
public BinaryReader BReader { get { return _DB4Rec_br; } }

[DB4RecordToolGendAttribute]
public BinaryWriter BWriter { get { return _DB4Rec_bw; } }

[DB4RecordToolGendAttribute]
public byte[] ByteArray { get { return _DB4Rec_baDataRecord; } }

[DB4RecordToolGendAttribute]
public short CountKeyFields { get { return _DB4Rec_nKeyFlds; } }
#endregion DB4RecordTool.Gend Support

//----------------------------------------------------------------
#region ItemArray
[DB4RecordToolGendAttribute]
public object[] ItemArray {
      get {
              return new object[] { RecNo, Herd, RptNo, FmtNo, SeqNo, Vers };
      }
      // Values are unboxed in field order, so each element must be boxed as exactly the property's
      // type (byte, int, short, byte, byte, byte). For example, an int in slot 0 throws
      // InvalidCastException. If an element fails, the fields before it have already been written.
      set {
              RecNo = (byte)value[0];
              Herd = (int)value[1];
              RptNo = (short)value[2];
              FmtNo = (byte)value[3];
              SeqNo = (byte)value[4];
              Vers = (byte)value[5];
      }
}
#endregion  ItemArray
//----------------------------------------------------------------
#region Clone
[DB4RecordToolGendAttribute]
public object Clone() {
      // The clone gets its own copy of the data array and new streams over it, so writes to one
      // record do not show in the other. The work buffer and preallocated streams are not copied.
      cr_key newRecord = new cr_key();
      newRecord._DB4Rec_nVerN = _DB4Rec_nVerN;
      newRecord._DB4Rec_nRecLth = _DB4Rec_nRecLth;
      
      // When no data is loaded, the clone keeps null streams, so its getters throw until a setter
      // or a load creates a buffer.
      if (_DB4Rec_baDataRecord != null) {
              newRecord._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
              newRecord._DB4Rec_ms = new MemoryStream(newRecord._DB4Rec_baDataRecord);
              newRecord._DB4Rec_br = new BinaryReader(newRecord._DB4Rec_ms);
              newRecord._DB4Rec_bw = new BinaryWriter(newRecord._DB4Rec_ms);
      }
      return newRecord;
}
#endregion  Clone
//----------------------------------------------------------------
#region Internal Functions
internal void _DB4Rec_ChkNullGets() {
	// Thrown when a getter runs before any buffer exists; the message comes from
	// DB4.LookUpExpString with the key "GetNullRec".
	if (_DB4Rec_ms == null) { throw new DB4Exception(DB4.LookUpExpString("GetNullRec")); }
}

internal void _DB4Rec_ChkEmpty(short nDeleted) {
	// A field whose nDeletedVerN is non-zero cannot be written; the message key is "SetDelFld".
	if (nDeleted != 0) { throw new DB4Exception(DB4.LookUpExpString("SetDelFld")); }
	// Creating the empty buffer here means a setter never writes to a null stream.
	if (_DB4Rec_ms == null) { SetEmpty(); }
}
#endregion  Internal Functions
//----------------------------------------------------------------
#region Persistent Record description
[DB4RecordPersistRecInfoAttribute((short)9, (short)1, (short)5, (short)50, "cr_key", (short)6, true)]
[DB4RecordPersistFldInfoAttribute((short)0, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.UInt8, typeof(DB4RecordNullPlaceHolder), 
	"RecNo", "RecNo", "System.Byte", "RecNo", false, (short)1, false, false, (short)0, "", "", "", "", "", "", (short)1)]
[DB4RecordPersistFldInfoAttribute((short)1, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.SInt32, typeof(DB4RecordNullPlaceHolder), 
	"Herd", "Herd", "System.Int32", "Herd", false, (short)2, false, false, (short)1, "", "", "", "", "", "", (short)1)]
[DB4RecordPersistFldInfoAttribute((short)5, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.SInt16, typeof(DB4RecordNullPlaceHolder), 
	"RptNo", "RptNo", "System.Int16", "RptNo", false, (short)3, false, false, (short)2, "", "", "", "", "", "", (short)1)]
[DB4RecordPersistFldInfoAttribute((short)7, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.UInt8, typeof(DB4RecordNullPlaceHolder), 
	"FmtNo", "FmtNo", "System.Byte", "FmtNo", false, (short)4, false, false, (short)3, "", "", "", "", "", "", (short)1)]
[DB4RecordPersistFldInfoAttribute((short)8, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.UInt8, typeof(DB4RecordNullPlaceHolder), 
	"SeqNo", "SeqNo", "System.Byte", "SeqNo", false, (short)5, false, false, (short)4, "", "", "", "", "", "", (short)1)]
[DB4RecordPersistFldInfoAttribute((short)9, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.UInt8, typeof(DB4RecordNullPlaceHolder), 
	"Vers", "Vers", "System.Byte", "Vers", false, (short)0, false, false, (short)5, "", "", "", "", "", "", (short)1)]
	private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[] {
		new DB4Fld((short)0, (short)1, (short)0, new Init(DB4.InitZero), null, "RecNo", "RecNo", System.Type.GetType("System.Byte"), (short)0, (short)1, 1),
		new DB4Fld((short)1, (short)4, (short)0, new Init(DB4.InitZero), null, "Herd", "Herd", System.Type.GetType("System.Int32"), (short)0, (short)1, 4),
		new DB4Fld((short)5, (short)2, (short)0, new Init(DB4.InitZero), null, "RptNo", "RptNo", System.Type.GetType("System.Int16"), (short)0, (short)1, 2),
		new DB4Fld((short)7, (short)1, (short)0, new Init(DB4.InitZero), null, "FmtNo", "FmtNo", System.Type.GetType("System.Byte"), (short)0, (short)1, 1),
		new DB4Fld((short)8, (short)1, (short)0, new Init(DB4.InitZero), null, "SeqNo", "SeqNo", System.Type.GetType("System.Byte"), (short)0, (short)1, 1),
		new DB4Fld((short)9, (short)1, (short)0, new Init(DB4.InitZero), null, "Vers", "Vers", System.Type.GetType("System.Byte"), (short)0, (short)1, 1)
		};
#endregion Persistent Record description
}  // end cr_key


#endregion Table Record Class
} // end namespace RENREVIO.CrRecs
