/*
 * Maps a fixed 23-byte binary record of ten fields onto typed properties, with the first five
 * fields (9 bytes) forming the key and the byte at offset 7 held at 2. The static _DB4Rec_Flds
 * table supplies each field's offset and length, and every getter and setter finds its entry
 * through an _Index constant, then reads or writes through one MemoryStream with its BinaryReader
 * and BinaryWriter. That stream is null on a new instance. Getters throw until a loading or init
 * call has set it through ref arguments given to DB4, while setters call SetEmpty first. The
 * IDB4Record members mostly hand these shared objects to static DB4 helpers.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.CrRecs
{
    [DB4RecordAttribute(Legacy = true)]
    public partial class Col : IDB4Record, ICloneable
    {

// Constants *************************
const short     _DB4Rec_nCurrVer = 1;
/// <summary>
/// Key length in bytes: RecNo 1 + Herd 4 + RptNo 2 + FmtNo 1 + SeqNo 1 = 9, which is also the
/// offset where Vers starts.
/// </summary>
const short     _DB4Rec_nKeyLth = 9;
/// <summary>
/// Number of leading key fields, matching KeyFieldNumber 1 to 5 on the first five field
/// declarations; InitKey passes it to DB4.InitKey.
/// </summary>
const short     _DB4Rec_nKeyFlds = 5;
/// <summary>
/// Number of fields; it sizes the ItemArray result and has to equal the number of entries in
/// _DB4Rec_Flds.
/// </summary>
const short     _DB4Rec_nFlds = 10;
const short     _DB4Rec_nBitFlds = 0;
/// <summary>
/// Spare bytes added to the table length when WorkBuffer allocates its buffer.
/// </summary>
const short     _DB4Rec_nExtraBytes = 50;
/// <summary>
/// The last field, Grph, starts at 21 and is 2 bytes long, so 21 + 2 = 23; RecordLth reports this
/// value.
/// </summary>
const short     _DB4Rec_nDefRecLth = 23;
const string    _DB4Rec_strRecType = "Col";
const bool      _DB4Rec_bLegacy = true;
/// <summary>
/// The _Index constants position each field both in _DB4Rec_Flds and in ItemArray, so they must
/// follow the table's order: index 3 is the FmtNo entry at offset 7.
/// </summary>
const short     _DB4Rec_RecNo_Index = 0;
const short     _DB4Rec_Herd_Index = 1;
const short     _DB4Rec_RptNo_Index = 2;
const short     _DB4Rec_FmtNo_Index = 3;
const short     _DB4Rec_SeqNo_Index = 4;
const short     _DB4Rec_Vers_Index = 5;
const short     _DB4Rec_Mne_Index = 6;
const short     _DB4Rec_Tot_Index = 7;
const short     _DB4Rec_Lth_Index = 8;
const short     _DB4Rec_Grph_Index = 9;
// Record fields items ***************
[DB4RecFldAttribute(DB4RecFldType.Byte, KeyFieldNumber = 1)]
    DB4RF         _RecNo;
[DB4RecFldAttribute(DB4RecFldType.Integer, KeyFieldNumber = 2)]
    DB4RF         _Herd;
[DB4RecFldAttribute(DB4RecFldType.Short, KeyFieldNumber = 3)]
    DB4RF         _RptNo;
/// <summary>
/// ConstValue 2 agrees with the (Byte)2 in the table entry at offset 7 and with the byte that
/// IsCorrectType checks.
/// </summary>
[DB4RecFldAttribute(DB4RecFldType.Byte, ConstValue = 2, KeyFieldNumber = 4)]
    DB4RF         _FmtNo;
[DB4RecFldAttribute(DB4RecFldType.Byte, KeyFieldNumber = 5)]
    DB4RF         _SeqNo;
[DB4RecFldAttribute(DB4RecFldType.Byte)]
    DB4RF         _Vers;
[DB4RecFldAttribute(DB4RecFldType.ASCIIString, Length = 8)]
    DB4RF         _Mne;
[DB4RecFldAttribute(DB4RecFldType.ASCIIString, Length = 1)]
    DB4RF         _Tot;
[DB4RecFldAttribute(DB4RecFldType.ASCIIString, Length = 2)]
    DB4RF         _Lth;
[DB4RecFldAttribute(DB4RecFldType.ASCIIString, Length = 2)]
    DB4RF         _Grph;

// Non-structured --------
private MemoryStream    _DB4Rec_ms;
/// <summary>
/// Reader and writer both wrap _DB4Rec_ms; all three are null on a new instance, which
/// _DB4Rec_ChkNullGets treats as no record.
/// </summary>
private BinaryReader    _DB4Rec_br;
private BinaryWriter    _DB4Rec_bw;
/// <summary>
/// Version passed by ref into DB4.SetByteArray and reported by RecVer; RecDefVer reports the
/// constant instead.
/// </summary>
private short           _DB4Rec_nVerN;
private byte[]          _DB4Rec_baDataRecord;
/// <summary>
/// Stored first by SetByteArray and SetByteArrayNxt, then passed by ref so DB4 can change it;
/// GetByteArray returns it through its out parameter.
/// </summary>
private short           _DB4Rec_nRecLth;

// Implementation of IDB4Record ******

public bool IsCorrectType(byte[] aRec)
{
    // Fmt No
    if (aRec[7] != 2) return false; // Const
    // Byte 7 is FmtNo's offset, so a record with 2 there passes and no other byte is checked; an
    // array shorter than eight bytes throws IndexOutOfRangeException at the check above.
    return true;
}

/// <summary>
/// Empty, so nothing runs after a read for this record type.
/// </summary>
public void PostRead()
{
}


/// <summary>
/// The __Length, __Reps, __RecordOffset, __IsConstant and __Type properties restate each field's
/// table entry as literals rather than reading _DB4Rec_Flds, so a change to the table has to be
/// mirrored in them.
/// </summary>
[DB4RecordToolGendPropAttribute]
public int       RecNo__Length
{
    get {
        return 1;
    }
}

[DB4RecordToolGendPropAttribute]
public int       RecNo__Reps
{
    get {
        return 1;
    }
}

[DB4RecordToolGendPropAttribute]
public int       RecNo__RecordOffset
{
    get {
        return 0;
    }
}

[DB4RecordToolGendPropAttribute]
public bool RecNo__IsConstant
{
    get {
        return false;
    }
}

[DB4RecordToolGendPropAttribute]
public Type        RecNo__Type
{
     get {
         return Type.GetType("System.Byte");
     }
}

/// <summary>
/// No description in data dictionary.
/// <para>Value domain: Range: 0-255 </para>
/// </summary>
[DB4RecordToolGendPropAttribute]
[DB4RecordField()]
public Byte       RecNo
{
    get {
        // Throws DB4Exception when no stream exists yet, instead of reading from a null stream.
        _DB4Rec_ChkNullGets();
        // The offset comes from the table entry (0 for RecNo), not from RecNo__RecordOffset.
        return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_RecNo_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }
    set {
        // Throws if the table marks the field deleted, and creates an empty record first when none
        // exists, so setting a field on a new instance works.
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_RecNo_Index].nDeletedVerN);
        DB4.PutByte(_DB4Rec_Flds[_DB4Rec_RecNo_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

[DB4RecordToolGendPropAttribute]
public int       Herd__Length
{
    get {
        return 4;
    }
}

[DB4RecordToolGendPropAttribute]
public int       Herd__Reps
{
    get {
        return 1;
    }
}

[DB4RecordToolGendPropAttribute]
public int       Herd__RecordOffset
{
    get {
        return 1;
    }
}

[DB4RecordToolGendPropAttribute]
public bool Herd__IsConstant
{
    get {
        return false;
    }
}

[DB4RecordToolGendPropAttribute]
public Type        Herd__Type
{
     get {
         return Type.GetType("System.Int32");
     }
}

/// <summary>
/// No description in data dictionary.
/// <para>Value domain: None</para>
/// </summary>
[DB4RecordField()]
[DB4RecordToolGendPropAttribute]
public Int32       Herd
{
    get {
        _DB4Rec_ChkNullGets();
        // Reads the four bytes at offset 1 with the BE variant; the setter uses PutIntBE, the
        // matching variant, so a value written is read back unchanged.
        return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_Herd_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }
    set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Herd_Index].nDeletedVerN);
        DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_Herd_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

[DB4RecordToolGendPropAttribute]
public int       RptNo__Length
{
    get {
        return 2;
    }
}

[DB4RecordToolGendPropAttribute]
public int       RptNo__Reps
{
    get {
        return 1;
    }
}

[DB4RecordToolGendPropAttribute]
public int       RptNo__RecordOffset
{
    get {
        return 5;
    }
}

[DB4RecordToolGendPropAttribute]
public bool RptNo__IsConstant
{
    get {
        return false;
    }
}

[DB4RecordToolGendPropAttribute]
public Type        RptNo__Type
{
     get {
         return Type.GetType("System.Int16");
     }
}

/// <summary>
/// <para>Value domain: Range: 0-32767 </para>
/// </summary>
[DB4RecordField()]
[DB4RecordToolGendPropAttribute]
public Int16       RptNo
{
    get {
        _DB4Rec_ChkNullGets();
        // Two bytes at offset 5 through GetShortBE, paired with PutShortBE in the setter.
        return DB4.GetShortBE(_DB4Rec_Flds[_DB4Rec_RptNo_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }
    set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_RptNo_Index].nDeletedVerN);
        DB4.PutShortBE(_DB4Rec_Flds[_DB4Rec_RptNo_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

[DB4RecordToolGendPropAttribute]
public int       FmtNo__Length
{
    get {
        return 1;
    }
}

[DB4RecordToolGendPropAttribute]
public int       FmtNo__Reps
{
    get {
        return 1;
    }
}

[DB4RecordToolGendPropAttribute]
public int       FmtNo__RecordOffset
{
    get {
        return 7;
    }
}

[DB4RecordToolGendPropAttribute]
public bool FmtNo__IsConstant
{
    get {
        // FmtNo is the only field reported as constant, in line with its ConstValue and its lack
        // of a setter.
        return true;
    }
}

[DB4RecordToolGendPropAttribute]
public Type        FmtNo__Type
{
     get {
         return Type.GetType("System.Byte");
     }
}

/// <summary>
/// No description in data dictionary.
/// <para>Value domain: Range: 0-255 </para>
/// </summary>
[DB4RecordField()]
[DB4RecordToolGendPropAttribute]
public Byte       FmtNo
{
    get {
        // Returns the table's constant rather than reading the record, so it needs no stream and
        // gives 2 even before any record exists; there is no setter, and the ItemArray setter
        // skips this field.
        return (Byte)_DB4Rec_Flds[_DB4Rec_FmtNo_Index].oConstData;
    }
}

[DB4RecordToolGendPropAttribute]
public int       SeqNo__Length
{
    get {
        return 1;
    }
}

[DB4RecordToolGendPropAttribute]
public int       SeqNo__Reps
{
    get {
        return 1;
    }
}

[DB4RecordToolGendPropAttribute]
public int       SeqNo__RecordOffset
{
    get {
        return 8;
    }
}

[DB4RecordToolGendPropAttribute]
public bool SeqNo__IsConstant
{
    get {
        return false;
    }
}

[DB4RecordToolGendPropAttribute]
public Type        SeqNo__Type
{
     get {
         return Type.GetType("System.Byte");
     }
}

/// <summary>
/// <para>Value domain: Range: 0-255 </para>
/// </summary>
[DB4RecordToolGendPropAttribute]
[DB4RecordField()]
public Byte       SeqNo
{
    get {
        _DB4Rec_ChkNullGets();
        // Offset 8, the last byte of the 9-byte key.
        return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_SeqNo_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }
    set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_SeqNo_Index].nDeletedVerN);
        DB4.PutByte(_DB4Rec_Flds[_DB4Rec_SeqNo_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

[DB4RecordToolGendPropAttribute]
public int       Vers__Length
{
    get {
        return 1;
    }
}

[DB4RecordToolGendPropAttribute]
public int       Vers__Reps
{
    get {
        return 1;
    }
}

[DB4RecordToolGendPropAttribute]
public int       Vers__RecordOffset
{
    get {
        return 9;
    }
}

[DB4RecordToolGendPropAttribute]
public bool Vers__IsConstant
{
    get {
        return false;
    }
}

[DB4RecordToolGendPropAttribute]
public Type        Vers__Type
{
     get {
         return Type.GetType("System.Byte");
     }
}

/// <summary>
/// No description in data dictionary.
/// <para>Value domain: Range: 0-255 </para>
/// </summary>
[DB4RecordToolGendPropAttribute]
[DB4RecordField()]
public Byte       Vers
{
    get {
        _DB4Rec_ChkNullGets();
        // Offset 9, the first byte after the key.
        return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_Vers_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
    }
    set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Vers_Index].nDeletedVerN);
        DB4.PutByte(_DB4Rec_Flds[_DB4Rec_Vers_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

[DB4RecordToolGendPropAttribute]
public int       Mne__Length
{
    get {
        return 8;
    }
}

[DB4RecordToolGendPropAttribute]
public int       Mne__Reps
{
    get {
        return 1;
    }
}

[DB4RecordToolGendPropAttribute]
public int       Mne__RecordOffset
{
    get {
        return 10;
    }
}

[DB4RecordToolGendPropAttribute]
public bool Mne__IsConstant
{
    get {
        return false;
    }
}

[DB4RecordToolGendPropAttribute]
public Type        Mne__Type
{
     get {
         return Type.GetType("System.String");
     }
}

/// <summary>
/// No description in data dictionary.
/// <para>Value domain: None</para>
/// </summary>
[DB4RecordField()]
[DB4RecordToolGendPropAttribute]
public String       Mne
{
    get {
        _DB4Rec_ChkNullGets();
        // Reads the table's nLth, 8 here, bytes from offset 10, so Mne spans bytes 10 to 17.
        return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_Mne_Index].nOffset,
                                  _DB4Rec_Flds[_DB4Rec_Mne_Index].nLth,
                                  _DB4Rec_ms, _DB4Rec_br);
    }
    set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Mne_Index].nDeletedVerN);
        // Writes into the same 8-byte slot; how a shorter or longer string is fitted to it is left
        // to DB4.PutASCIIString.
        DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_Mne_Index].nOffset,
                           _DB4Rec_Flds[_DB4Rec_Mne_Index].nLth,
                           _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

[DB4RecordToolGendPropAttribute]
public int       Tot__Length
{
    get {
        return 1;
    }
}

[DB4RecordToolGendPropAttribute]
public int       Tot__Reps
{
    get {
        return 1;
    }
}

[DB4RecordToolGendPropAttribute]
public int       Tot__RecordOffset
{
    get {
        return 18;
    }
}

[DB4RecordToolGendPropAttribute]
public bool Tot__IsConstant
{
    get {
        return false;
    }
}

[DB4RecordToolGendPropAttribute]
public Type        Tot__Type
{
     get {
         return Type.GetType("System.String");
     }
}

/// <summary>
/// No description in data dictionary.
/// <para>Value domain: None</para>
/// </summary>
[DB4RecordField()]
[DB4RecordToolGendPropAttribute]
public String       Tot
{
    get {
        _DB4Rec_ChkNullGets();
        // One byte at offset 18, between Mne's end and Lth's start at 19.
        return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_Tot_Index].nOffset,
                                  _DB4Rec_Flds[_DB4Rec_Tot_Index].nLth,
                                  _DB4Rec_ms, _DB4Rec_br);
    }
    set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Tot_Index].nDeletedVerN);
        DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_Tot_Index].nOffset,
                           _DB4Rec_Flds[_DB4Rec_Tot_Index].nLth,
                           _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

[DB4RecordToolGendPropAttribute]
public int       Lth__Length
{
    get {
        return 2;
    }
}

[DB4RecordToolGendPropAttribute]
public int       Lth__Reps
{
    get {
        return 1;
    }
}

[DB4RecordToolGendPropAttribute]
public int       Lth__RecordOffset
{
    get {
        return 19;
    }
}

[DB4RecordToolGendPropAttribute]
public bool Lth__IsConstant
{
    get {
        return false;
    }
}

[DB4RecordToolGendPropAttribute]
public Type        Lth__Type
{
     get {
         return Type.GetType("System.String");
     }
}

/// <summary>
/// No description in data dictionary.
/// <para>Value domain: None</para>
/// </summary>
[DB4RecordField()]
[DB4RecordToolGendPropAttribute]
public String       Lth
{
    get {
        _DB4Rec_ChkNullGets();
        // Two bytes at offset 19, read as an ASCII string.
        return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_Lth_Index].nOffset,
                                  _DB4Rec_Flds[_DB4Rec_Lth_Index].nLth,
                                  _DB4Rec_ms, _DB4Rec_br);
    }
    set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Lth_Index].nDeletedVerN);
        DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_Lth_Index].nOffset,
                           _DB4Rec_Flds[_DB4Rec_Lth_Index].nLth,
                           _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

[DB4RecordToolGendPropAttribute]
public int       Grph__Length
{
    get {
        return 2;
    }
}

[DB4RecordToolGendPropAttribute]
public int       Grph__Reps
{
    get {
        return 1;
    }
}

[DB4RecordToolGendPropAttribute]
public int       Grph__RecordOffset
{
    get {
        return 21;
    }
}

[DB4RecordToolGendPropAttribute]
public bool Grph__IsConstant
{
    get {
        return false;
    }
}

[DB4RecordToolGendPropAttribute]
public Type        Grph__Type
{
     get {
         return Type.GetType("System.String");
     }
}

/// <summary>
/// No description in data dictionary.
/// <para>Value domain: None</para>
/// </summary>
[DB4RecordField()]
[DB4RecordToolGendPropAttribute]
public String       Grph
{
    get {
        _DB4Rec_ChkNullGets();
        // Two bytes at offset 21, ending at byte 23, the default record length.
        return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_Grph_Index].nOffset,
                                  _DB4Rec_Flds[_DB4Rec_Grph_Index].nLth,
                                  _DB4Rec_ms, _DB4Rec_br);
    }
    set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Grph_Index].nDeletedVerN);
        DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_Grph_Index].nOffset,
                           _DB4Rec_Flds[_DB4Rec_Grph_Index].nLth,
                           _DB4Rec_ms, _DB4Rec_bw, value);
    }
}

private void _DB4Rec_DummyToPreventUnreferencedSymbols()
{
    _RecNo.dummy = 0;
    _Herd.dummy = 0;
    _RptNo.dummy = 0;
    _FmtNo.dummy = 0;
    _SeqNo.dummy = 0;
    _Vers.dummy = 0;
    _Mne.dummy = 0;
    _Tot.dummy = 0;
    _Lth.dummy = 0;
    _Grph.dummy = 0;
}

[DB4RecordToolGendAttribute]
public short RecVer
{
    get {
        // Version of the data held now, which can differ from RecDefVer; on a new instance it is 0
        // until set through SetByteArray or SetByteArrayNxt.
        return _DB4Rec_nVerN;
    }
}

[DB4RecordToolGendAttribute]
public short RecDefVer
{
    get {
        return _DB4Rec_nCurrVer;
    }
}

[DB4RecordToolGendAttribute]
public short KeyLth
{
    get {
        return _DB4Rec_nKeyLth;
    }
}

[DB4RecordToolGendAttribute]
public bool Legacy
{
    get {
        return _DB4Rec_bLegacy;
    }
}

/// <summary>
/// Created together on the first read of WorkBuffer and reused after that; until then all four are
/// null.
/// </summary>
private byte[]          _DB4Rec_baWorkBuffer;
private MemoryStream    _DB4Rec_ms_prealloc;
private BinaryReader    _DB4Rec_br_prealloc;
private BinaryWriter    _DB4Rec_bw_prealloc;

[DB4RecordToolGendAttribute]
public byte[] WorkBuffer
{
    get {
        // Allocates only once, so later reads return the same array.
        if (_DB4Rec_baWorkBuffer == null) {
            // The size is the table's length plus 50 spare bytes; if DB4.RecordLth sums the ten
            // field lengths, that is 23 + 50 = 73 bytes.
            _DB4Rec_baWorkBuffer =
                new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
            // Reader and writer are built over a stream on this same array, and SetByteArrayNxt
            // hands them to DB4.
            _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
            _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
            _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
        }
        return _DB4Rec_baWorkBuffer;
    }
}

[DB4RecordToolGendAttribute]
public byte[] GetByteArray(out short nRecLth)
{
    // Reports the stored length, not one computed from the array returned below.
    nRecLth = _DB4Rec_nRecLth;
    // Current version 1 and key length 9 go to DB4 along with this record.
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
    // Passes the raw data array, null until a record exists, and the 9-byte key length.
    return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
}

/// <summary>
/// Empty, in line with _DB4Rec_nBitFlds being 0; ResetBitFldState and InitUnusedBitFlds are empty
/// as well.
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
public void SetByteArray(byte[] aRec, short nRecLth)
{
	// Stored before the call because it goes in by ref and DB4 may change it; stream, reader,
	// writer, version and data array are passed by ref as well, so this call can replace them.
	_DB4Rec_nRecLth = nRecLth;
	DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br,
		ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer,
		ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
}

[DB4RecordToolGendAttribute]
public void SetByteArrayNxt(byte[] aRec, short nRecLth)
{
	_DB4Rec_nRecLth = nRecLth;
	// Same as SetByteArray, except that the preallocated stream, reader and writer are passed too;
	// they are null unless WorkBuffer has been read on this instance.
	DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br,
		ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer,
		ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds,
		_DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
}

[DB4RecordToolGendAttribute]
public void SetEmpty()
{
	// The result replaces the data array, and the stream objects and length go by ref;
	// _DB4Rec_ChkEmpty and InitKey call this when no stream exists.
	_DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br,
		ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
}

[DB4RecordToolGendAttribute]
public void Initialize()
{
	// Unlike SetEmpty, this also passes the record itself, alongside the table whose entries carry
	// the InitZero, InitConstByte and InitBlankASCIIString delegates.
	_DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br,
		ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
}

[DB4RecordToolGendAttribute]
public void InitKey()
{
    // Makes sure a stream exists, because DB4.InitKey receives the stream, reader and writer
    // directly.
    if (_DB4Rec_ms == null) SetEmpty();
    // Only the first five fields, the key, are handed to DB4.InitKey.
    DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds,
                _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, 
                this);
}

[DB4RecordToolGendAttribute]
public void InitUnusedBitFlds()
{
}


[DB4RecordToolGendAttribute]
public DB4Fld[] RecordFieldArray
{
    get {
        // Returns the static array itself, shared by every Col instance, so changing an element
        // changes it for all of them.
        return _DB4Rec_Flds;
    }
}

[DB4RecordToolGendAttribute]
public short ExtraBytes
{
    get {
        return _DB4Rec_nExtraBytes;
    }
}

[DB4RecordToolGendAttribute]
public short RecordLth
{
    get {
        // Constant 23 from the definition, not the length of the data held now, which GetByteArray
        // reports.
        return _DB4Rec_nDefRecLth;
    }
}

[DB4RecordToolGendAttribute]
public string RecordType
{
    get {
        return _DB4Rec_strRecType;
    }
}

[DB4RecordToolGendAttribute]
public MemoryStream MemStream
{
    get {
        // Live objects, not copies, and null until a record exists; BReader and BWriter wrap this
        // same stream.
        return _DB4Rec_ms;
    }
}

[DB4RecordToolGendAttribute]
public BinaryReader BReader
{
    get {
        return _DB4Rec_br;
    }
}

[DB4RecordToolGendAttribute]
public BinaryWriter BWriter
{
    get {
        return _DB4Rec_bw;
    }
}

[DB4RecordToolGendAttribute]
public byte[] ByteArray
{
    get {
        // The live data array, null on a new instance.
        return _DB4Rec_baDataRecord;
    }
}

[DB4RecordToolGendAttribute]
public short CountKeyFields
{
    get {
        return _DB4Rec_nKeyFlds;
    }
}

[DB4RecordToolGendAttribute]
public object[] ItemArray
{
    get {
        // Getters run in index order, and each one except FmtNo throws if no stream exists;
        // items[3] is always 2, taken from the table.
        object[] items = new object[_DB4Rec_nFlds];
        items[_DB4Rec_RecNo_Index] = RecNo;
        items[_DB4Rec_Herd_Index] = Herd;
        items[_DB4Rec_RptNo_Index] = RptNo;
        items[_DB4Rec_FmtNo_Index] = FmtNo;
        items[_DB4Rec_SeqNo_Index] = SeqNo;
        items[_DB4Rec_Vers_Index] = Vers;
        items[_DB4Rec_Mne_Index] = Mne;
        items[_DB4Rec_Tot_Index] = Tot;
        items[_DB4Rec_Lth_Index] = Lth;
        items[_DB4Rec_Grph_Index] = Grph;
        return items;
    }
    set {
        // Unboxing needs the exact boxed type, so an int in slot 0 throws InvalidCastException.
        // Slot 3 is never read. An array shorter than 10 throws at the first missing index, after
        // the fields before it are already written. Each setter creates an empty record first if
        // none exists.
        RecNo = (Byte)value[_DB4Rec_RecNo_Index];
        Herd = (Int32)value[_DB4Rec_Herd_Index];
        RptNo = (Int16)value[_DB4Rec_RptNo_Index];
        SeqNo = (Byte)value[_DB4Rec_SeqNo_Index];
        Vers = (Byte)value[_DB4Rec_Vers_Index];
        Mne = (String)value[_DB4Rec_Mne_Index];
        Tot = (String)value[_DB4Rec_Tot_Index];
        Lth = (String)value[_DB4Rec_Lth_Index];
        Grph = (String)value[_DB4Rec_Grph_Index];
    }
}

[DB4RecordToolGendAttribute]
public object Clone()
{
    // The copy gets its own array copy and its own stream, reader and writer, so writes to one
    // record don't reach the other.
    Col copy = new Col();
    copy._DB4Rec_nVerN = _DB4Rec_nVerN;
    copy._DB4Rec_nRecLth = _DB4Rec_nRecLth;
    // With no data array the copy has no stream and its getters throw, like a new instance; the
    // work buffer and preallocated objects are not copied and are built anew on the copy's first
    // WorkBuffer read.
    if (_DB4Rec_baDataRecord != null) {
        copy._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
        copy._DB4Rec_ms = new MemoryStream(copy._DB4Rec_baDataRecord);
        copy._DB4Rec_br = new BinaryReader(copy._DB4Rec_ms);
        copy._DB4Rec_bw = new BinaryWriter(copy._DB4Rec_ms);
    }
    return copy;
}

internal void _DB4Rec_ChkNullGets()
{
    // A null stream means no record was loaded or created; the message text comes from
    // DB4.LookUpExpString by key.
    if (_DB4Rec_ms == null)
        throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
}

internal void _DB4Rec_ChkEmpty(short nDeleted)
{
    // The deleted marker comes from the field's table entry; the check runs before any empty
    // record is created, so a rejected set leaves the instance as it was.
    if (nDeleted != 0)
        throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
    if (_DB4Rec_ms == null) SetEmpty();
}

/// <summary>
/// Leaves the instance without a stream, so loading, init or a setter has to come before any getter
/// other than FmtNo.
/// </summary>
public Col()
{
}

/// <summary>
/// One persist attribute per field, in index order, whose first three numbers match the first three
/// arguments of the table entry, such as 7, 1, 0 for FmtNo. The record attribute's 9, 1, 5, 50,
/// "Col", 10, true match key length, current version, key field count, extra bytes, record type,
/// field count and legacy flag.
/// </summary>
[DB4RecordPersistFldInfoAttribute( 0, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", 
DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), 
"RecNo", "RecNo", "System.Byte", "RecNo", 
false, 1, false,
false, 0, "", "", "", "", 
"", "", 1 )]
[DB4RecordPersistFldInfoAttribute( 1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", 
DB4RecFldType.Integer, typeof(DB4RecordNullPlaceHolder), 
"Herd", "Herd", "System.Int32", "Herd", 
false, 2, false,
false, 1, "", "", "", "", 
"", "", 1 )]
[DB4RecordPersistFldInfoAttribute( 5, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", 
DB4RecFldType.Short, typeof(DB4RecordNullPlaceHolder), 
"RptNo", "RptNo", "System.Int16", "RptNo", 
false, 3, false,
false, 2, "", "", "", "", 
"", "", 1 )]
[DB4RecordPersistFldInfoAttribute( 7, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", 
DB4RecFldType.Byte, 2, 
"FmtNo", "FmtNo", "System.Byte", "FmtNo", 
false, 4, false,
false, 3, "", "", "", "", 
"", "", 1 )]
[DB4RecordPersistFldInfoAttribute( 8, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", 
DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), 
"SeqNo", "SeqNo", "System.Byte", "SeqNo", 
false, 5, false,
false, 4, "", "", "", "", 
"", "", 1 )]
[DB4RecordPersistFldInfoAttribute( 9, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", 
DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), 
"Vers", "Vers", "System.Byte", "Vers", 
false, 0, false,
false, 5, "", "", "", "", 
"", "", 1 )]
[DB4RecordPersistFldInfoAttribute( 10, 8, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", 
DB4RecFldType.ASCIIString, typeof(DB4RecordNullPlaceHolder), 
"Mne", "Mne", "System.String", "Mne", 
false, 0, false,
false, 6, "", "", "", "", 
"", "", 1 )]
[DB4RecordPersistFldInfoAttribute( 18, 1, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", 
DB4RecFldType.ASCIIString, typeof(DB4RecordNullPlaceHolder), 
"Tot", "Tot", "System.String", "Tot", 
false, 0, false,
false, 7, "", "", "", "", 
"", "", 1 )]
[DB4RecordPersistFldInfoAttribute( 19, 2, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", 
DB4RecFldType.ASCIIString, typeof(DB4RecordNullPlaceHolder), 
"Lth", "Lth", "System.String", "Lth", 
false, 0, false,
false, 8, "", "", "", "", 
"", "", 1 )]
[DB4RecordPersistFldInfoAttribute( 21, 2, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", 
DB4RecFldType.ASCIIString, typeof(DB4RecordNullPlaceHolder), 
"Grph", "Grph", "System.String", "Grph", 
false, 0, false,
false, 9, "", "", "", "", 
"", "", 1 )]
[DB4RecordPersistRecInfoAttribute( 9, 1, 5, 50,
"Col", 10, true )]

private static DB4Fld[] _DB4Rec_Flds = {
     new DB4Fld( 0,1,0, new Init(DB4.InitZero), null,
          "RecNo", "RecNo", Type.GetType("System.Byte"), 0, 1, 1),
     new DB4Fld( 1,4,0, new Init(DB4.InitZero), null,
          "Herd", "Herd", Type.GetType("System.Int32"), 0, 1, 4),
     new DB4Fld( 5,2,0, new Init(DB4.InitZero), null,
          "RptNo", "RptNo", Type.GetType("System.Int16"), 0, 1, 2),
     new DB4Fld( 7,1,0, new Init(DB4.InitConstByte), (Byte)2,
          "FmtNo", "FmtNo", Type.GetType("System.Byte"), 0, 1, 1),
     new DB4Fld( 8,1,0, new Init(DB4.InitZero), null,
          "SeqNo", "SeqNo", Type.GetType("System.Byte"), 0, 1, 1),
     new DB4Fld( 9,1,0, new Init(DB4.InitZero), null,
          "Vers", "Vers", Type.GetType("System.Byte"), 0, 1, 1),
     new DB4Fld(10,8,0, new Init(DB4.InitBlankASCIIString), null,
          "Mne", "Mne", Type.GetType("System.String"), 0, 1, 8),
     new DB4Fld(18,1,0, new Init(DB4.InitBlankASCIIString), null,
          "Tot", "Tot", Type.GetType("System.String"), 0, 1, 1),
     new DB4Fld(19,2,0, new Init(DB4.InitBlankASCIIString), null,
          "Lth", "Lth", Type.GetType("System.String"), 0, 1, 2),
     new DB4Fld(21,2,0, new Init(DB4.InitBlankASCIIString), null,
          "Grph", "Grph", Type.GetType("System.String"), 0, 1, 2),
};

    } // public class Col 
} // namespace RENREVIO.CrRecs
