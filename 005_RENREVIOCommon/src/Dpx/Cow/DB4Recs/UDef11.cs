/*
 * Maps a fixed-layout 127-byte binary record of type UDef11 onto typed properties. The layout is
 * seven big-endian key fields packed into offsets 0–19, a one-byte vers at offset 22, and two text
 * fields, Data and Data2, at offsets 23 and 75. Each property finds its slot in the shared static
 * table _DB4Rec_Flds and reads or writes it through the DB4 helpers, using a MemoryStream with a
 * BinaryReader and BinaryWriter over the record array. Getters throw DB4Exception until that
 * stream exists, while setters reject deleted fields and call SetEmpty when no stream exists yet.
 * The field table, the persist attributes and the generated __Length/__RecordOffset properties
 * repeat the same offsets and lengths.
 */
using System;
using System.Text;
using System.IO;
using Microsoft.Win32;
using LANNOLOR.DB4CLR;
using RENREVIO.Common;

namespace RENREVIO.Common.Dpx.Cow.DB4Recs
{
[ DB4RecordAttribute(1, "UDef11", false, 127, 50, 0, 7, 20) ]
public partial class UDef11 : global::LANNOLOR.DB4CLR.IDB4Record, global::System.ICloneable
{
/// <summary>
/// Layout version passed to DB4.GetByteArray and exposed as RecDefVer; RecVer instead reports the
/// instance's own _DB4Rec_nVerN, which starts at 0.
/// </summary>
private const short _DB4Rec_nCurrVer = 1;
/// <summary>
/// Key spans offsets 0–19: recno 4 + herd 4 + hfr 1 + ctl 4 + date 4 + type 2 + seq 1 = 20 bytes;
/// offsets 20 and 21 belong to no field in the table.
/// </summary>
private const short _DB4Rec_nKeyLth = 20;
/// <summary>
/// Same count that InitKey passes to DB4.InitKey and that CountKeyFields returns.
/// </summary>
private const short _DB4Rec_nKeyFlds = 7;
private const short _DB4Rec_nFlds = 10;
private const short _DB4Rec_nBitFlds = 0;
/// <summary>
/// Added to the table's record length when WorkBuffer is allocated.
/// </summary>
private const short _DB4Rec_nExtraBytes = 50;
/// <summary>
/// Equals the end of the last field: Data2 starts at 75 and spans 52 stored bytes, giving 127.
/// </summary>
private const short _DB4Rec_nDefRecLth = 127;
private const string _DB4Rec_strRecType = "UDef11";
private const bool _DB4Rec_bLegacy = false;
/// <summary>
/// Index constants name each field's slot in _DB4Rec_Flds, but the properties index the table with
/// literal numbers, so changing a value here alone changes no access.
/// </summary>
private const short _DB4Rec_recno_Index = 0;
private const short _DB4Rec_herd_Index = 1;
private const short _DB4Rec_hfr_Index = 2;
private const short _DB4Rec_ctl_Index = 3;
private const short _DB4Rec_date_Index = 4;
private const short _DB4Rec_type_Index = 5;
private const short _DB4Rec_seq_Index = 6;
private const short _DB4Rec_vers_Index = 7;
private const short _DB4Rec_Data_Index = 8;
private const short _DB4Rec_Data2_Index = 9;
/// <summary>
/// ConstValue fixes recno at 12, stored by InitConstInt32BE most significant byte first, so byte 3
/// of the record holds 12; IsCorrectType tests exactly that byte.
/// </summary>
[ DB4RecFldAttribute(DB4RecFldType.Nat, ConstValue=12, KeyFieldNumber=1) ]private DB4RF _recno;
[ DB4RecFldAttribute(DB4RecFldType.Nat, KeyFieldNumber=2) ]private DB4RF _herd;
[ DB4RecFldAttribute(DB4RecFldType.Nat8, KeyFieldNumber=3) ]private DB4RF _hfr;
[ DB4RecFldAttribute(DB4RecFldType.Nat, KeyFieldNumber=4) ]private DB4RF _ctl;
[ DB4RecFldAttribute(DB4RecFldType.Nat, KeyFieldNumber=5) ]private DB4RF _date;
[ DB4RecFldAttribute(DB4RecFldType.Int16, KeyFieldNumber=6) ]private DB4RF _type;
[ DB4RecFldAttribute(DB4RecFldType.Nat8, KeyFieldNumber=7) ]private DB4RF _seq;
[ DB4RecFldAttribute(DB4RecFldType.Nat8) ]private DB4RF _vers;
/// <summary>
/// Declared as 50 characters, yet the table gives this field 52 stored bytes (offsets 23 to 75).
/// </summary>
[ DB4RecFldAttribute(DB4RecFldType.Char, Length=50) ]private DB4RF _Data;
[ DB4RecFldAttribute(DB4RecFldType.Char, Length=50) ]private DB4RF _Data2;
/// <summary>
/// Checks a raw buffer without loading it: byte 3 is the low byte of the constant recno 12, and
/// bytes 17–18 hold the big-endian type, so only type values 11 through 21 pass. Example: type 15
/// is stored as 00 0F and passes; type 256 is 01 00 and fails. The buffer needs at least 19 bytes,
/// or the indexing throws.
/// </summary>
public bool IsCorrectType(byte[] aRec)
{
if ((aRec[3] == 12) && (aRec[17] == 0) && (aRec[18] >= 11) && (aRec[18] <= 21)) return true;
return false;
}
[ DB4RecordToolGendProp ]public int Data__Length{get {return 50; } }
[ DB4RecordToolGendProp ]public int Data__Reps{get {return 1; } }
/// <summary>
/// Matches entry 8 of the field table; Data2 starts at 75 because this slot occupies 52 bytes.
/// </summary>
[ DB4RecordToolGendProp ]public int Data__RecordOffset{get {return 23; } }
[ DB4RecordToolGendProp ]public bool Data__IsConstant{get {return false; } }
[ DB4RecordToolGendProp ]public System.Type Data__Type{get {return System.Type.GetType("System.String"); } }
[ DB4RecordField ]
[ DB4RecordToolGendProp ]public string Data
{
get
{
// Reads need a stream over a loaded record; without one this throws DB4Exception instead of
// returning an empty string.
_DB4Rec_ChkNullGets();
// Offset and length come from the static table, not from Data__RecordOffset or Data__Length.
return DB4.GetString(_DB4Rec_Flds[8].nOffset, _DB4Rec_Flds[8].nLth, _DB4Rec_ms, _DB4Rec_br);
}
set
{
// Rejects a write to a field flagged deleted, then calls SetEmpty if no stream exists yet, so the
// PutString that follows has a stream to write into.
_DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN);
DB4.PutString(_DB4Rec_Flds[8].nOffset, _DB4Rec_Flds[8].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
}

}
[ DB4RecordToolGendProp ]public int Data2__Length{get {return 50; } }
[ DB4RecordToolGendProp ]public int Data2__Reps{get {return 1; } }
[ DB4RecordToolGendProp ]public int Data2__RecordOffset{get {return 75; } }
[ DB4RecordToolGendProp ]public bool Data2__IsConstant{get {return false; } }
[ DB4RecordToolGendProp ]public System.Type Data2__Type{get {return System.Type.GetType("System.String"); } }
[ DB4RecordField ]
[ DB4RecordToolGendProp ]public string Data2
{
get
{
_DB4Rec_ChkNullGets();
return DB4.GetString(_DB4Rec_Flds[9].nOffset, _DB4Rec_Flds[9].nLth, _DB4Rec_ms, _DB4Rec_br);
}
set
{
_DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN);
DB4.PutString(_DB4Rec_Flds[9].nOffset, _DB4Rec_Flds[9].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
}

}




[ DB4RecordToolGendProp ]public int recno__Length{get {return 4; } }
[ DB4RecordToolGendProp ]public int recno__Reps{get {return 1; } }
[ DB4RecordToolGendProp ]public int recno__RecordOffset{get {return 0; } }
/// <summary>
/// recno is the only constant field and the only one without a setter.
/// </summary>
[ DB4RecordToolGendProp ]public bool recno__IsConstant{get {return true; } }
[ DB4RecordToolGendProp ]public System.Type recno__Type{get {return System.Type.GetType("System.Int32"); } }
[ DB4RecordField ]
[ DB4RecordToolGendProp ]public int recno
{
get
{
// Returns the boxed constant 12 from the table without touching the stream, so it works even
// before a record is loaded.
return (int) _DB4Rec_Flds[0].oConstData;
}



}
[ DB4RecordToolGendProp ]public int herd__Length{get {return 4; } }
[ DB4RecordToolGendProp ]public int herd__Reps{get {return 1; } }
[ DB4RecordToolGendProp ]public int herd__RecordOffset{get {return 4; } }
[ DB4RecordToolGendProp ]public bool herd__IsConstant{get {return false; } }
[ DB4RecordToolGendProp ]public System.Type herd__Type{get {return System.Type.GetType("System.Int32"); } }
[ DB4RecordField ]
[ DB4RecordToolGendProp ]public int herd
{
get
{
_DB4Rec_ChkNullGets();
// Four bytes at offset 4, read most significant byte first by the BE helper.
return DB4.GetIntBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_br);
}
set
{
_DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);
DB4.PutIntBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
}

}
[ DB4RecordToolGendProp ]public int hfr__Length{get {return 1; } }
[ DB4RecordToolGendProp ]public int hfr__Reps{get {return 1; } }
[ DB4RecordToolGendProp ]public int hfr__RecordOffset{get {return 8; } }
[ DB4RecordToolGendProp ]public bool hfr__IsConstant{get {return false; } }
[ DB4RecordToolGendProp ]public System.Type hfr__Type{get {return System.Type.GetType("System.Byte"); } }
[ DB4RecordField ]
[ DB4RecordToolGendProp ]public byte hfr
{
get
{
_DB4Rec_ChkNullGets();
// Single byte at offset 8, so byte order does not apply.
return DB4.GetByte(_DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_br);
}
set
{
_DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN);
DB4.PutByte(_DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
}

}
[ DB4RecordToolGendProp ]public int ctl__Length{get {return 4; } }
[ DB4RecordToolGendProp ]public int ctl__Reps{get {return 1; } }
[ DB4RecordToolGendProp ]public int ctl__RecordOffset{get {return 9; } }
[ DB4RecordToolGendProp ]public bool ctl__IsConstant{get {return false; } }
[ DB4RecordToolGendProp ]public System.Type ctl__Type{get {return System.Type.GetType("System.Int32"); } }
[ DB4RecordField ]
[ DB4RecordToolGendProp ]public int ctl
{
get
{
_DB4Rec_ChkNullGets();
return DB4.GetIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br);
}
set
{
_DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
DB4.PutIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
}

}
[ DB4RecordToolGendProp ]public int date__Length{get {return 4; } }
[ DB4RecordToolGendProp ]public int date__Reps{get {return 1; } }
[ DB4RecordToolGendProp ]public int date__RecordOffset{get {return 13; } }
[ DB4RecordToolGendProp ]public bool date__IsConstant{get {return false; } }
[ DB4RecordToolGendProp ]public System.Type date__Type{get {return System.Type.GetType("System.Int32"); } }
[ DB4RecordField ]
[ DB4RecordToolGendProp ]public int date
{
get
{
_DB4Rec_ChkNullGets();
// date is kept as a plain big-endian int; nothing here converts it to a DateTime.
return DB4.GetIntBE(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_br);
}
set
{
_DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
DB4.PutIntBE(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
}

}
[ DB4RecordToolGendProp ]public int type__Length{get {return 2; } }
[ DB4RecordToolGendProp ]public int type__Reps{get {return 1; } }
[ DB4RecordToolGendProp ]public int type__RecordOffset{get {return 17; } }
[ DB4RecordToolGendProp ]public bool type__IsConstant{get {return false; } }
[ DB4RecordToolGendProp ]public System.Type type__Type{get {return System.Type.GetType("System.Int16"); } }
[ DB4RecordField ]
[ DB4RecordToolGendProp ]public short type
{
get
{
_DB4Rec_ChkNullGets();
// type occupies bytes 17–18, the same two bytes IsCorrectType inspects.
return DB4.GetShortBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_br);
}
set
{
_DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
DB4.PutShortBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
}

}
[ DB4RecordToolGendProp ]public int seq__Length{get {return 1; } }
[ DB4RecordToolGendProp ]public int seq__Reps{get {return 1; } }
[ DB4RecordToolGendProp ]public int seq__RecordOffset{get {return 19; } }
[ DB4RecordToolGendProp ]public bool seq__IsConstant{get {return false; } }
[ DB4RecordToolGendProp ]public System.Type seq__Type{get {return System.Type.GetType("System.Byte"); } }
[ DB4RecordField ]
[ DB4RecordToolGendProp ]public byte seq
{
get
{
_DB4Rec_ChkNullGets();
// seq is the last key field and ends the 20-byte key at offset 19.
return DB4.GetByte(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_br);
}
set
{
_DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
DB4.PutByte(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
}

}
[ DB4RecordToolGendProp ]public int vers__Length{get {return 1; } }
[ DB4RecordToolGendProp ]public int vers__Reps{get {return 1; } }
/// <summary>
/// Offset 22 follows two bytes, 20 and 21, that no field in the table covers.
/// </summary>
[ DB4RecordToolGendProp ]public int vers__RecordOffset{get {return 22; } }
[ DB4RecordToolGendProp ]public bool vers__IsConstant{get {return false; } }
[ DB4RecordToolGendProp ]public System.Type vers__Type{get {return System.Type.GetType("System.Byte"); } }
[ DB4RecordField ]
[ DB4RecordToolGendProp ]public byte vers
{
get
{
_DB4Rec_ChkNullGets();
return DB4.GetByte(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_br);
}
set
{
_DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
DB4.PutByte(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
}

}

    /// <summary>
    /// Each persist attribute repeats one entry of the _DB4Rec_Flds table below: offset, stored
    /// length, init routine, name and CLR type. The first short is the key field number (0 for
    /// non-key fields) and the second is the table index, e.g. 8 for Data. The record-level
    /// attribute repeats key length 20, 7 key fields, 50 extra bytes and 10 fields.
    /// </summary>
    [ DB4RecordPersistFldInfo(23, 52, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.Char, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "Data", "Data", "System.String", "Data", false, (short) 0, false, false, (short) 8, "", "", "", "", "", "", 1) ]
    [ DB4RecordPersistFldInfo(75, 52, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.Char, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "Data2", "Data2", "System.String", "Data2", false, (short) 0, false, false, (short) 9, "", "", "", "", "", "", 1) ]
    [ DB4RecordPersistRecInfo(20, 1, 7, 50, "UDef11", 10, false) ]
    [ DB4RecordPersistFldInfo(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Nat, 12, "recno", "recno", "System.Int32", "recno", false, (short) 1, false, false, (short) 0, "", "", "", "", "", "", 1) ]
    [ DB4RecordPersistFldInfo(4, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Nat, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "herd", "herd", "System.Int32", "herd", false, (short) 2, false, false, (short) 1, "", "", "", "", "", "", 1) ]
    [ DB4RecordPersistFldInfo(8, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Nat8, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "hfr", "hfr", "System.Byte", "hfr", false, (short) 3, false, false, (short) 2, "", "", "", "", "", "", 1) ]
    [ DB4RecordPersistFldInfo(9, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Nat, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "ctl", "ctl", "System.Int32", "ctl", false, (short) 4, false, false, (short) 3, "", "", "", "", "", "", 1) ]
    [ DB4RecordPersistFldInfo(13, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Nat, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "date", "date", "System.Int32", "date", false, (short) 5, false, false, (short) 4, "", "", "", "", "", "", 1) ]
    [ DB4RecordPersistFldInfo(17, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "type", "type", "System.Int16", "type", false, (short) 6, false, false, (short) 5, "", "", "", "", "", "", 1) ]
    [ DB4RecordPersistFldInfo(19, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Nat8, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "seq", "seq", "System.Byte", "seq", false, (short) 7, false, false, (short) 6, "", "", "", "", "", "", 1) ]
    [ DB4RecordPersistFldInfo(22, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Nat8, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "vers", "vers", "System.Byte", "vers", false, (short) 0, false, false, (short) 7, "", "", "", "", "", "", 1) ]
    private static DB4Fld[] _DB4Rec_Flds =
    { new DB4Fld( 0, 4, 0, new Init(LANNOLOR.DB4CLR.DB4.InitConstInt32BE), 12, "recno", "recno", System.Type.GetType("System.Int32"), 0, 1, 4 ),
 new DB4Fld( 4, 4, 0, new Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "herd", "herd", System.Type.GetType("System.Int32"), 0, 1, 4 ),
 new DB4Fld( 8, 1, 0, new Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "hfr", "hfr", System.Type.GetType("System.Byte"), 0, 1, 1 ),
 new DB4Fld( 9, 4, 0, new Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "ctl", "ctl", System.Type.GetType("System.Int32"), 0, 1, 4 ),
 new DB4Fld( 13, 4, 0, new Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "date", "date", System.Type.GetType("System.Int32"), 0, 1, 4 ),
 new DB4Fld( 17, 2, 0, new Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "type", "type", System.Type.GetType("System.Int16"), 0, 1, 2 ),
 new DB4Fld( 19, 1, 0, new Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "seq", "seq", System.Type.GetType("System.Byte"), 0, 1, 1 ),
 new DB4Fld( 22, 1, 0, new Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "vers", "vers", System.Type.GetType("System.Byte"), 0, 1, 1 ),
 new DB4Fld( 23, 52, 0, new Init(LANNOLOR.DB4CLR.DB4.InitString), null, "Data", "Data", System.Type.GetType("System.String"), 0, 1, 52 ),
 new DB4Fld( 75, 52, 0, new Init(LANNOLOR.DB4CLR.DB4.InitString), null, "Data2", "Data2", System.Type.GetType("System.String"), 0, 1, 52 ) };

/// <summary>
/// Record version of this instance; Clone copies it, and no code shown here changes it.
/// </summary>
private short _DB4Rec_nVerN = 0;
/// <summary>
/// Allocated lazily by WorkBuffer and kept apart from the record array behind _DB4Rec_ms.
/// </summary>
private byte[] _DB4Rec_baWorkBuffer = null;
/// <summary>
/// Stream over the current record; null means no record is loaded, which getters reject and setters
/// handle through SetEmpty.
/// </summary>
private System.IO.MemoryStream _DB4Rec_ms;
private System.IO.BinaryReader _DB4Rec_br;
private System.IO.BinaryWriter _DB4Rec_bw;
private byte[] _DB4Rec_baDataRecord;
private short _DB4Rec_nRecLth;
/// <summary>
/// The prealloc stream, reader and writer wrap WorkBuffer, not the record; they are created only on
/// the first WorkBuffer access and are not what MemStream, BReader or BWriter return.
/// </summary>
private System.IO.MemoryStream _DB4Rec_ms_prealloc;
private System.IO.BinaryReader _DB4Rec_br_prealloc;
private System.IO.BinaryWriter _DB4Rec_bw_prealloc;

[ DB4RecordToolGend ]public short RecVer{get {return _DB4Rec_nVerN; } }
[ DB4RecordToolGend ]public short RecDefVer{get {return _DB4Rec_nCurrVer; } }
[ DB4RecordToolGend ]public short KeyLth{get {return _DB4Rec_nKeyLth; } }
[ DB4RecordToolGend ]public bool Legacy{get {return _DB4Rec_bLegacy; } }
[ DB4RecordToolGend ]public byte[] WorkBuffer
{
get
{
 // First access allocates the table's record length plus 50 extra bytes; later calls return the
 // same array, so every caller shares it.
 if ( _DB4Rec_baWorkBuffer == null )
 {
 _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
 _DB4Rec_ms_prealloc = new System.IO.MemoryStream(_DB4Rec_baWorkBuffer);
 _DB4Rec_br_prealloc = new System.IO.BinaryReader(_DB4Rec_ms_prealloc);
 _DB4Rec_bw_prealloc = new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);
 }
 return _DB4Rec_baWorkBuffer;
}
}
/// <summary>
/// nRecLth reports the stored length; the array itself comes from DB4.GetByteArray with layout
/// version 1 and key length 20.
/// </summary>
[ DB4RecordToolGend ]public byte[] GetByteArray(out short nRecLth) { nRecLth = _DB4Rec_nRecLth; return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth); }
[ DB4RecordToolGend ]public void InitConstants() { DB4.InitConstants(this); }
/// <summary>
/// Hands the whole record array and key length 20 to the helper; the key bytes are offsets 0–19.
/// </summary>
[ DB4RecordToolGend ]public byte[] RetrieveKey() { return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this); }
/// <summary>
/// This type has no bit fields (_DB4Rec_nBitFlds is 0), so this hook, ResetBitFldState and
/// InitUnusedBitFlds do nothing.
/// </summary>
[ DB4RecordToolGend ]public void InitBitFldState(short nIndex) { return; }
[ DB4RecordToolGend ]public void ResetBitFldState(short nIndex) { return; }
/// <summary>
/// Creates the stream first when needed, so DB4.InitKey has somewhere to write the seven key
/// fields.
/// </summary>
[ DB4RecordToolGend ]public void InitKey() { if (_DB4Rec_ms == null) SetEmpty(); DB4.InitKey(_DB4Rec_Flds, 7, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this); return; }
[ DB4RecordToolGend ]public void InitUnusedBitFlds() { return; }
[ DB4RecordToolGend ]public DB4Fld[] RecordFieldArray { get {return _DB4Rec_Flds; } }
[ DB4RecordToolGend ]public short ExtraBytes{get {return _DB4Rec_nExtraBytes; } }
[ DB4RecordToolGend ]public short RecordLth{get {return _DB4Rec_nDefRecLth; } }
[ DB4RecordToolGend ]public string RecordType{get {return _DB4Rec_strRecType; } }
/// <summary>
/// Exposes the live record stream, reader and writer; writing through them skips the deleted-field
/// check the setters make.
/// </summary>
[ DB4RecordToolGend ]public System.IO.MemoryStream MemStream { get {return _DB4Rec_ms; } }
[ DB4RecordToolGend ]public System.IO.BinaryReader BReader { get { return _DB4Rec_br; } }
[ DB4RecordToolGend ]public System.IO.BinaryWriter BWriter { get { return _DB4Rec_bw; } }
[ DB4RecordToolGend ]public byte[] ByteArray { get { return _DB4Rec_baDataRecord; } }
[ DB4RecordToolGend ]public short CountKeyFields{get {return 7; } }
/// <summary>
/// Values follow table order 0–9. With no record loaded, reading throws DB4Exception at herd,
/// because only recno skips the null check.
/// </summary>
[ DB4RecordToolGend ]public object[] ItemArray
{
get
{
 object[] baRet = new object[10];
 baRet[0] = recno;
 baRet[1] = herd;
 baRet[2] = hfr;
 baRet[3] = ctl;
 baRet[4] = date;
 baRet[5] = type;
 baRet[6] = seq;
 baRet[7] = vers;
 baRet[8] = Data;
 baRet[9] = Data2;
return baRet; 
}
set
{
 // Index 0 is skipped because recno is constant. The array needs at least ten entries, and each
 // must box the exact type, such as a byte for hfr, or the unboxing cast throws. Writes run in
 // order, so a failure part-way leaves the earlier fields changed.
 herd = (int) value[1];
 hfr = (byte) value[2];
 ctl = (int) value[3];
 date = (int) value[4];
 type = (short) value[5];
 seq = (byte) value[6];
 vers = (byte) value[7];
 Data = (string) value[8];
 Data2 = (string) value[9];
}
}
[ DB4RecordToolGend ]public object Clone()
{
 // WorkBuffer is not copied; the clone allocates its own on first access.
 UDef11 clRet = new UDef11();
 clRet._DB4Rec_nVerN = this._DB4Rec_nVerN;
 clRet._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
 if ( this._DB4Rec_baDataRecord != null )
 {
 // Copies the bytes and wraps the copy in new streams, so edits to the clone never reach this
 // record. Without data the clone keeps null streams, and its getters throw.
 clRet._DB4Rec_baDataRecord = (byte[]) this._DB4Rec_baDataRecord.Clone();
 clRet._DB4Rec_ms = new System.IO.MemoryStream(clRet._DB4Rec_baDataRecord);
 clRet._DB4Rec_br = new System.IO.BinaryReader(clRet._DB4Rec_ms);
 clRet._DB4Rec_bw = new System.IO.BinaryWriter(clRet._DB4Rec_ms);
 }
 return clRet;
}
internal void _DB4Rec_ChkNullGets()
{
// Message text is looked up under the key GetNullRec rather than built here.
if (_DB4Rec_ms == null) throw new LANNOLOR.DB4CLR.DB4Exception(DB4.LookUpExpString("GetNullRec"));
}
internal void _DB4Rec_ChkEmpty(short nDeleted)
{
// Any nonzero deleted-version value rejects the write before the stream is touched.
if (nDeleted != 0) throw new LANNOLOR.DB4CLR.DB4Exception(DB4.LookUpExpString("SetDelFld"));
// The deleted check runs first, so a rejected write never creates a stream.
if (_DB4Rec_ms == null) SetEmpty();
}

private void _DB4Rec_DummyToPreventUnreferencedSymbols()
{
_recno.dummy=0;
_herd.dummy=0;
_hfr.dummy=0;
_ctl.dummy=0;
_date.dummy=0;
_type.dummy=0;
_seq.dummy=0;
_vers.dummy=0;
_Data.dummy=0;
_Data2.dummy=0;
}



/// <summary>
/// Left empty: this record type has no post-read step.
/// </summary>
public void PostRead()
{
}

}
}
