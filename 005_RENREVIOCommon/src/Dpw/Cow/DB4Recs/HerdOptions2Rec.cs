/*
 * Maps one fixed-layout binary record, whose field table ends at byte 352, onto typed properties:
 * four key fields in the first 10 bytes, then bytes, one-byte strings, doubles and three longer
 * strings. Every non-constant property reads or writes its bytes through the DB4 helpers, at an
 * offset taken from the static _DB4Rec_Flds table. They use a MemoryStream with its BinaryReader
 * and BinaryWriter held by the instance. Reads need that stream to exist and throw a DB4Exception
 * otherwise, while writes create it through SetEmpty on first use. The two constant key fields,
 * recno and hfr, come from the table rather than the stream, and IsCorrectType checks the same two
 * values in a raw buffer. ItemArray and Clone move the record as a whole, and the attribute and
 * constant blocks at the end must agree with the table.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.Cow.DB4Recs
{
    [DB4Record( Legacy = true )]
    public partial class HerdOptions2 : IDB4Record, ICloneable
    {
	/// <summary>
	/// Accepts a raw record only when byte 0 is 1 and byte 5 is 16. Both bytes are indexed
	/// directly, so an array shorter than 6 bytes throws IndexOutOfRangeException instead of
	/// returning false. A null array throws too.
	/// </summary>
	public bool IsCorrectType( byte[] aRec )
	{	if( aRec[0] == 1 && aRec[5] == 16 ) return true; else return false;
	}

	/// <summary>
	/// Empty body, so calling it after a read leaves the record exactly as loaded; no field is
	/// derived or adjusted here.
	/// </summary>
	public void PostRead()
	{
	}

	/// <summary>
	/// Each field gets five generated metadata properties before its accessor: width in bytes,
	/// repeat count, byte offset, whether it is constant, and its CLR type. recno sits at offset 0
	/// with width 1, and these values must stay equal to entry 0 of _DB4Rec_Flds or the metadata
	/// and the actual reads will disagree.
	/// </summary>
	[DB4RecordToolGendProp] public int recno__Length{get{ return 1;}}
	[DB4RecordToolGendProp] public int recno__Reps{get{ return 1;}}
	[DB4RecordToolGendProp] public int recno__RecordOffset{get{ return 0;}}
	/// <summary>
	/// True because the table gives recno the InitConstByte initializer and constant data 1, and
	/// the property below has no setter.
	/// </summary>
	[DB4RecordToolGendProp] public bool recno__IsConstant{get{ return true;}}
	[DB4RecordToolGendProp] public Type recno__Type{get{ return Type.GetType( "System.Byte" );}}
	/// <summary>
	/// Returns the constant stored in the field table, cast to byte, without touching the stream,
	/// so it works even before any record is loaded; with table value (byte)1 it always yields 1,
	/// the same byte IsCorrectType checks at position 0.
	/// </summary>
	[DB4RecordToolGendProp] [DB4RecordField] public byte recno{get{ return (byte)_DB4Rec_Flds[ 0 ].oConstData;}}
	/// <summary>
	/// herd starts at offset 1 (recno's offset 0 plus its width 1) and spans 4 bytes, so it ends at
	/// byte 4.
	/// </summary>
	[DB4RecordToolGendProp] public int herd__Length{get{ return 4;}}
	[DB4RecordToolGendProp] public int herd__Reps{get{ return 1;}}
	[DB4RecordToolGendProp] public int herd__RecordOffset{get{ return 1;}}
	[DB4RecordToolGendProp] public bool herd__IsConstant{get{ return false;}}
	[DB4RecordToolGendProp] public Type herd__Type{get{ return Type.GetType( "System.Int32" );}}
	/// <summary>
	/// Reads go through _DB4Rec_ChkNullGets first, so a record with no stream throws DB4Exception
	/// instead of returning 0; the integer is then decoded by DB4.GetIntBE at table entry 1's
	/// offset.
	/// </summary>
	[DB4RecordToolGendProp] [DB4RecordField] public int herd
	{	get{this._DB4Rec_ChkNullGets(); return DB4.GetIntBE(_DB4Rec_Flds[ 1 ].nOffset, _DB4Rec_ms, _DB4Rec_br);}
		// Writes first reject a field whose nDeletedVerN is nonzero, then call SetEmpty if no
		// stream is attached, and only then encode the value with DB4.PutIntBE. Because of this
		// order, setting a field on a fresh instance needs no separate setup call.
		set{this._DB4Rec_ChkEmpty( _DB4Rec_Flds[ 1 ].nDeletedVerN ); DB4.PutIntBE( _DB4Rec_Flds[ 1 ].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );}
	}

	/// <summary>
	/// hfr is the third key field at offset 5 (1 + 4), width 1, and constant like recno.
	/// </summary>
	[DB4RecordToolGendProp] public int hfr__Length{get{ return 1;}}
	[DB4RecordToolGendProp] public int hfr__Reps{get{ return 1;}}
	[DB4RecordToolGendProp] public int hfr__RecordOffset{get{ return 5;}}
	[DB4RecordToolGendProp] public bool hfr__IsConstant{get{ return true;}}
	[DB4RecordToolGendProp] public Type hfr__Type{get{ return Type.GetType( "System.Byte" );}}
	/// <summary>
	/// Table entry 2 holds (byte)16, so this getter always returns 16, the value IsCorrectType
	/// requires at byte 5; there is no setter, and the ItemArray setter accordingly skips index 2.
	/// </summary>
	[DB4RecordToolGendProp] [DB4RecordField] public byte hfr{get{ return (byte)_DB4Rec_Flds[ 2 ].oConstData;}}
	/// <summary>
	/// ctl is the last key field: offset 6 (5 + 1), 4 bytes, ending at byte 9. recno, herd, hfr and
	/// ctl together cover 1 + 4 + 1 + 4 = 10 bytes, which is _DB4Rec_nKeyLth.
	/// </summary>
	[DB4RecordToolGendProp] public int ctl__Length{get{ return 4;}}
	[DB4RecordToolGendProp] public int ctl__Reps{get{ return 1;}}
	[DB4RecordToolGendProp] public int ctl__RecordOffset{get{ return 6;}}
	[DB4RecordToolGendProp] public bool ctl__IsConstant{get{ return false;}}
	[DB4RecordToolGendProp] public Type ctl__Type{get{ return Type.GetType( "System.Int32" );}}
	/// <summary>
	/// Same read and write path as herd, but against table entry 3; both integer key fields use the
	/// GetIntBE and PutIntBE pair.
	/// </summary>
	[DB4RecordToolGendProp] [DB4RecordField] public int ctl
	{	get{this._DB4Rec_ChkNullGets(); return DB4.GetIntBE(_DB4Rec_Flds[ 3 ].nOffset, _DB4Rec_ms, _DB4Rec_br);}
		set{this._DB4Rec_ChkEmpty( _DB4Rec_Flds[ 3 ].nDeletedVerN ); DB4.PutIntBE( _DB4Rec_Flds[ 3 ].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );}
	}

	/// <summary>
	/// versn is the first non-key field, at offset 10, directly after the 10-byte key.
	/// </summary>
	[DB4RecordToolGendProp] public int versn__Length{get{ return 1;}}
	[DB4RecordToolGendProp] public int versn__Reps{get{ return 1;}}
	[DB4RecordToolGendProp] public int versn__RecordOffset{get{ return 10;}}
	[DB4RecordToolGendProp] public bool versn__IsConstant{get{ return false;}}
	[DB4RecordToolGendProp] public Type versn__Type{get{ return Type.GetType( "System.Byte" );}}
	/// <summary>
	/// Single-byte field read with DB4.GetByte and written with DB4.PutByte; the byte type already
	/// limits the value to 0 through 255.
	/// </summary>
	[DB4RecordToolGendProp] [DB4RecordField] public byte versn
	{	get{this._DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[ 4 ].nOffset, _DB4Rec_ms, _DB4Rec_br);}
		set{this._DB4Rec_ChkEmpty( _DB4Rec_Flds[ 4 ].nDeletedVerN ); DB4.PutByte( _DB4Rec_Flds[ 4 ].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );}
	}

	/// <summary>
	/// CvtPriorRecs occupies one byte at offset 11; its CLR type is string although its width is 1.
	/// </summary>
	[DB4RecordToolGendProp] public int CvtPriorRecs__Length{get{ return 1;}}
	[DB4RecordToolGendProp] public int CvtPriorRecs__Reps{get{ return 1;}}
	[DB4RecordToolGendProp] public int CvtPriorRecs__RecordOffset{get{ return 11;}}
	[DB4RecordToolGendProp] public bool CvtPriorRecs__IsConstant{get{ return false;}}
	[DB4RecordToolGendProp] public Type CvtPriorRecs__Type{get{ return Type.GetType( "System.String" );}}
	/// <summary>
	/// String accessors pass the width recorded as nLth in the table along with the offset, so the
	/// ASCIIZ helpers are told how many bytes the field owns; here that is 1.
	/// </summary>
	[DB4RecordToolGendProp] [DB4RecordField] public string CvtPriorRecs
	{	get{this._DB4Rec_ChkNullGets(); return DB4.GetASCIIZString(_DB4Rec_Flds[ 5 ].nOffset, _DB4Rec_Flds[ 5 ].nLth, _DB4Rec_ms, _DB4Rec_br);}
		set{this._DB4Rec_ChkEmpty( _DB4Rec_Flds[ 5 ].nDeletedVerN ); DB4.PutASCIIZString( _DB4Rec_Flds[ 5 ].nOffset, _DB4Rec_Flds[ 5 ].nLth, _DB4Rec_ms, _DB4Rec_bw, value );}
	}

	/// <summary>
	/// FactorLabResults follows at offset 12, also one byte, and is the last single-byte string
	/// before the first block of doubles.
	/// </summary>
	[DB4RecordToolGendProp] public int FactorLabResults__Length{get{ return 1;}}
	[DB4RecordToolGendProp] public int FactorLabResults__Reps{get{ return 1;}}
	[DB4RecordToolGendProp] public int FactorLabResults__RecordOffset{get{ return 12;}}
	[DB4RecordToolGendProp] public bool FactorLabResults__IsConstant{get{ return false;}}
	[DB4RecordToolGendProp] public Type FactorLabResults__Type{get{ return Type.GetType( "System.String" );}}
	[DB4RecordToolGendProp] [DB4RecordField] public string FactorLabResults
	{	get{this._DB4Rec_ChkNullGets(); return DB4.GetASCIIZString(_DB4Rec_Flds[ 6 ].nOffset, _DB4Rec_Flds[ 6 ].nLth, _DB4Rec_ms, _DB4Rec_br);}
		set{this._DB4Rec_ChkEmpty( _DB4Rec_Flds[ 6 ].nDeletedVerN ); DB4.PutASCIIZString( _DB4Rec_Flds[ 6 ].nOffset, _DB4Rec_Flds[ 6 ].nLth, _DB4Rec_ms, _DB4Rec_bw, value );}
	}

	/// <summary>
	/// dfltFat opens a run of seven 8-byte doubles at offsets 13, 21, 29, 37, 45, 53 and 61; each
	/// offset is the previous one plus 8, so the run ends at byte 68.
	/// </summary>
	[DB4RecordToolGendProp] public int dfltFat__Length{get{ return 8;}}
	[DB4RecordToolGendProp] public int dfltFat__Reps{get{ return 1;}}
	[DB4RecordToolGendProp] public int dfltFat__RecordOffset{get{ return 13;}}
	[DB4RecordToolGendProp] public bool dfltFat__IsConstant{get{ return false;}}
	[DB4RecordToolGendProp] public Type dfltFat__Type{get{ return Type.GetType( "System.Double" );}}
	/// <summary>
	/// Doubles use DB4.GetDouble and DB4.PutDouble over 8 bytes at table entry 7; like every
	/// non-constant getter, reading throws if no stream is attached.
	/// </summary>
	[DB4RecordToolGendProp] [DB4RecordField] public double dfltFat
	{	get{this._DB4Rec_ChkNullGets(); return DB4.GetDouble(_DB4Rec_Flds[ 7 ].nOffset, _DB4Rec_ms, _DB4Rec_br);}
		set{this._DB4Rec_ChkEmpty( _DB4Rec_Flds[ 7 ].nDeletedVerN ); DB4.PutDouble( _DB4Rec_Flds[ 7 ].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );}
	}

	/// <summary>
	/// Offset 21 = 13 + 8, directly after dfltFat.
	/// </summary>
	[DB4RecordToolGendProp] public int dfltProtein__Length{get{ return 8;}}
	[DB4RecordToolGendProp] public int dfltProtein__Reps{get{ return 1;}}
	[DB4RecordToolGendProp] public int dfltProtein__RecordOffset{get{ return 21;}}
	[DB4RecordToolGendProp] public bool dfltProtein__IsConstant{get{ return false;}}
	[DB4RecordToolGendProp] public Type dfltProtein__Type{get{ return Type.GetType( "System.Double" );}}
	[DB4RecordToolGendProp] [DB4RecordField] public double dfltProtein
	{	get{this._DB4Rec_ChkNullGets(); return DB4.GetDouble(_DB4Rec_Flds[ 8 ].nOffset, _DB4Rec_ms, _DB4Rec_br);}
		set{this._DB4Rec_ChkEmpty( _DB4Rec_Flds[ 8 ].nDeletedVerN ); DB4.PutDouble( _DB4Rec_Flds[ 8 ].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );}
	}

	/// <summary>
	/// Offset 29 = 21 + 8.
	/// </summary>
	[DB4RecordToolGendProp] public int dfltSNF__Length{get{ return 8;}}
	[DB4RecordToolGendProp] public int dfltSNF__Reps{get{ return 1;}}
	[DB4RecordToolGendProp] public int dfltSNF__RecordOffset{get{ return 29;}}
	[DB4RecordToolGendProp] public bool dfltSNF__IsConstant{get{ return false;}}
	[DB4RecordToolGendProp] public Type dfltSNF__Type{get{ return Type.GetType( "System.Double" );}}
	[DB4RecordToolGendProp] [DB4RecordField] public double dfltSNF
	{	get{this._DB4Rec_ChkNullGets(); return DB4.GetDouble(_DB4Rec_Flds[ 9 ].nOffset, _DB4Rec_ms, _DB4Rec_br);}
		set{this._DB4Rec_ChkEmpty( _DB4Rec_Flds[ 9 ].nDeletedVerN ); DB4.PutDouble( _DB4Rec_Flds[ 9 ].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );}
	}

	/// <summary>
	/// Offset 37 = 29 + 8.
	/// </summary>
	[DB4RecordToolGendProp] public int dfltLactose__Length{get{ return 8;}}
	[DB4RecordToolGendProp] public int dfltLactose__Reps{get{ return 1;}}
	[DB4RecordToolGendProp] public int dfltLactose__RecordOffset{get{ return 37;}}
	[DB4RecordToolGendProp] public bool dfltLactose__IsConstant{get{ return false;}}
	[DB4RecordToolGendProp] public Type dfltLactose__Type{get{ return Type.GetType( "System.Double" );}}
	[DB4RecordToolGendProp] [DB4RecordField] public double dfltLactose
	{	get{this._DB4Rec_ChkNullGets(); return DB4.GetDouble(_DB4Rec_Flds[ 10 ].nOffset, _DB4Rec_ms, _DB4Rec_br);}
		set{this._DB4Rec_ChkEmpty( _DB4Rec_Flds[ 10 ].nDeletedVerN ); DB4.PutDouble( _DB4Rec_Flds[ 10 ].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );}
	}

	/// <summary>
	/// Offset 45 = 37 + 8.
	/// </summary>
	[DB4RecordToolGendProp] public int dfltCasein__Length{get{ return 8;}}
	[DB4RecordToolGendProp] public int dfltCasein__Reps{get{ return 1;}}
	[DB4RecordToolGendProp] public int dfltCasein__RecordOffset{get{ return 45;}}
	[DB4RecordToolGendProp] public bool dfltCasein__IsConstant{get{ return false;}}
	[DB4RecordToolGendProp] public Type dfltCasein__Type{get{ return Type.GetType( "System.Double" );}}
	[DB4RecordToolGendProp] [DB4RecordField] public double dfltCasein
	{	get{this._DB4Rec_ChkNullGets(); return DB4.GetDouble(_DB4Rec_Flds[ 11 ].nOffset, _DB4Rec_ms, _DB4Rec_br);}
		set{this._DB4Rec_ChkEmpty( _DB4Rec_Flds[ 11 ].nDeletedVerN ); DB4.PutDouble( _DB4Rec_Flds[ 11 ].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );}
	}

	/// <summary>
	/// Offset 53 = 45 + 8.
	/// </summary>
	[DB4RecordToolGendProp] public int dfltA__Length{get{ return 8;}}
	[DB4RecordToolGendProp] public int dfltA__Reps{get{ return 1;}}
	[DB4RecordToolGendProp] public int dfltA__RecordOffset{get{ return 53;}}
	[DB4RecordToolGendProp] public bool dfltA__IsConstant{get{ return false;}}
	[DB4RecordToolGendProp] public Type dfltA__Type{get{ return Type.GetType( "System.Double" );}}
	[DB4RecordToolGendProp] [DB4RecordField] public double dfltA
	{	get{this._DB4Rec_ChkNullGets(); return DB4.GetDouble(_DB4Rec_Flds[ 12 ].nOffset, _DB4Rec_ms, _DB4Rec_br);}
		set{this._DB4Rec_ChkEmpty( _DB4Rec_Flds[ 12 ].nDeletedVerN ); DB4.PutDouble( _DB4Rec_Flds[ 12 ].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );}
	}

	/// <summary>
	/// Offset 61 = 53 + 8; the next field, Updates, starts at 69 = 61 + 8.
	/// </summary>
	[DB4RecordToolGendProp] public int dfltB__Length{get{ return 8;}}
	[DB4RecordToolGendProp] public int dfltB__Reps{get{ return 1;}}
	[DB4RecordToolGendProp] public int dfltB__RecordOffset{get{ return 61;}}
	[DB4RecordToolGendProp] public bool dfltB__IsConstant{get{ return false;}}
	[DB4RecordToolGendProp] public Type dfltB__Type{get{ return Type.GetType( "System.Double" );}}
	[DB4RecordToolGendProp] [DB4RecordField] public double dfltB
	{	get{this._DB4Rec_ChkNullGets(); return DB4.GetDouble(_DB4Rec_Flds[ 13 ].nOffset, _DB4Rec_ms, _DB4Rec_br);}
		set{this._DB4Rec_ChkEmpty( _DB4Rec_Flds[ 13 ].nDeletedVerN ); DB4.PutDouble( _DB4Rec_Flds[ 13 ].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );}
	}

	/// <summary>
	/// Updates begins four consecutive one-byte string fields at offsets 69, 70, 71 and 72.
	/// </summary>
	[DB4RecordToolGendProp] public int Updates__Length{get{ return 1;}}
	[DB4RecordToolGendProp] public int Updates__Reps{get{ return 1;}}
	[DB4RecordToolGendProp] public int Updates__RecordOffset{get{ return 69;}}
	[DB4RecordToolGendProp] public bool Updates__IsConstant{get{ return false;}}
	[DB4RecordToolGendProp] public Type Updates__Type{get{ return Type.GetType( "System.String" );}}
	/// <summary>
	/// Uses table entry 14; each string field's index is its position in _DB4Rec_Flds, not its byte
	/// offset.
	/// </summary>
	[DB4RecordToolGendProp] [DB4RecordField] public string Updates
	{	get{this._DB4Rec_ChkNullGets(); return DB4.GetASCIIZString(_DB4Rec_Flds[ 14 ].nOffset, _DB4Rec_Flds[ 14 ].nLth, _DB4Rec_ms, _DB4Rec_br);}
		set{this._DB4Rec_ChkEmpty( _DB4Rec_Flds[ 14 ].nDeletedVerN ); DB4.PutASCIIZString( _DB4Rec_Flds[ 14 ].nOffset, _DB4Rec_Flds[ 14 ].nLth, _DB4Rec_ms, _DB4Rec_bw, value );}
	}

	/// <summary>
	/// One byte at offset 70 = 69 + 1.
	/// </summary>
	[DB4RecordToolGendProp] public int MilkEntered__Length{get{ return 1;}}
	[DB4RecordToolGendProp] public int MilkEntered__Reps{get{ return 1;}}
	[DB4RecordToolGendProp] public int MilkEntered__RecordOffset{get{ return 70;}}
	[DB4RecordToolGendProp] public bool MilkEntered__IsConstant{get{ return false;}}
	[DB4RecordToolGendProp] public Type MilkEntered__Type{get{ return Type.GetType( "System.String" );}}
	[DB4RecordToolGendProp] [DB4RecordField] public string MilkEntered
	{	get{this._DB4Rec_ChkNullGets(); return DB4.GetASCIIZString(_DB4Rec_Flds[ 15 ].nOffset, _DB4Rec_Flds[ 15 ].nLth, _DB4Rec_ms, _DB4Rec_br);}
		set{this._DB4Rec_ChkEmpty( _DB4Rec_Flds[ 15 ].nDeletedVerN ); DB4.PutASCIIZString( _DB4Rec_Flds[ 15 ].nOffset, _DB4Rec_Flds[ 15 ].nLth, _DB4Rec_ms, _DB4Rec_bw, value );}
	}

	/// <summary>
	/// One byte at offset 71 = 70 + 1.
	/// </summary>
	[DB4RecordToolGendProp] public int MilkFactored__Length{get{ return 1;}}
	[DB4RecordToolGendProp] public int MilkFactored__Reps{get{ return 1;}}
	[DB4RecordToolGendProp] public int MilkFactored__RecordOffset{get{ return 71;}}
	[DB4RecordToolGendProp] public bool MilkFactored__IsConstant{get{ return false;}}
	[DB4RecordToolGendProp] public Type MilkFactored__Type{get{ return Type.GetType( "System.String" );}}
	[DB4RecordToolGendProp] [DB4RecordField] public string MilkFactored
	{	get{this._DB4Rec_ChkNullGets(); return DB4.GetASCIIZString(_DB4Rec_Flds[ 16 ].nOffset, _DB4Rec_Flds[ 16 ].nLth, _DB4Rec_ms, _DB4Rec_br);}
		set{this._DB4Rec_ChkEmpty( _DB4Rec_Flds[ 16 ].nDeletedVerN ); DB4.PutASCIIZString( _DB4Rec_Flds[ 16 ].nOffset, _DB4Rec_Flds[ 16 ].nLth, _DB4Rec_ms, _DB4Rec_bw, value );}
	}

	/// <summary>
	/// One byte at offset 72 = 71 + 1, the last of the four one-byte strings.
	/// </summary>
	[DB4RecordToolGendProp] public int LabResultsImp__Length{get{ return 1;}}
	[DB4RecordToolGendProp] public int LabResultsImp__Reps{get{ return 1;}}
	[DB4RecordToolGendProp] public int LabResultsImp__RecordOffset{get{ return 72;}}
	[DB4RecordToolGendProp] public bool LabResultsImp__IsConstant{get{ return false;}}
	[DB4RecordToolGendProp] public Type LabResultsImp__Type{get{ return Type.GetType( "System.String" );}}
	[DB4RecordToolGendProp] [DB4RecordField] public string LabResultsImp
	{	get{this._DB4Rec_ChkNullGets(); return DB4.GetASCIIZString(_DB4Rec_Flds[ 17 ].nOffset, _DB4Rec_Flds[ 17 ].nLth, _DB4Rec_ms, _DB4Rec_br);}
		set{this._DB4Rec_ChkEmpty( _DB4Rec_Flds[ 17 ].nDeletedVerN ); DB4.PutASCIIZString( _DB4Rec_Flds[ 17 ].nOffset, _DB4Rec_Flds[ 17 ].nLth, _DB4Rec_ms, _DB4Rec_bw, value );}
	}

	/// <summary>
	/// ReleaseUPD and ProcStatus are plain bytes at 73 and 74, after the four one-byte strings (72
	/// + 1 = 73).
	/// </summary>
	[DB4RecordToolGendProp] public int ReleaseUPD__Length{get{ return 1;}}
	[DB4RecordToolGendProp] public int ReleaseUPD__Reps{get{ return 1;}}
	[DB4RecordToolGendProp] public int ReleaseUPD__RecordOffset{get{ return 73;}}
	[DB4RecordToolGendProp] public bool ReleaseUPD__IsConstant{get{ return false;}}
	[DB4RecordToolGendProp] public Type ReleaseUPD__Type{get{ return Type.GetType( "System.Byte" );}}
	/// <summary>
	/// Byte accessor on table entry 18, guarded the same way as versn.
	/// </summary>
	[DB4RecordToolGendProp] [DB4RecordField] public byte ReleaseUPD
	{	get{this._DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[ 18 ].nOffset, _DB4Rec_ms, _DB4Rec_br);}
		set{this._DB4Rec_ChkEmpty( _DB4Rec_Flds[ 18 ].nDeletedVerN ); DB4.PutByte( _DB4Rec_Flds[ 18 ].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );}
	}

	[DB4RecordToolGendProp] public int ProcStatus__Length{get{ return 1;}}
	[DB4RecordToolGendProp] public int ProcStatus__Reps{get{ return 1;}}
	[DB4RecordToolGendProp] public int ProcStatus__RecordOffset{get{ return 74;}}
	[DB4RecordToolGendProp] public bool ProcStatus__IsConstant{get{ return false;}}
	[DB4RecordToolGendProp] public Type ProcStatus__Type{get{ return Type.GetType( "System.Byte" );}}
	[DB4RecordToolGendProp] [DB4RecordField] public byte ProcStatus
	{	get{this._DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[ 19 ].nOffset, _DB4Rec_ms, _DB4Rec_br);}
		set{this._DB4Rec_ChkEmpty( _DB4Rec_Flds[ 19 ].nDeletedVerN ); DB4.PutByte( _DB4Rec_Flds[ 19 ].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );}
	}

	/// <summary>
	/// baseRv305MeMilk starts a second run of seven doubles at 75, 83, 91, 99, 107, 115 and 123,
	/// ending at byte 130.
	/// </summary>
	[DB4RecordToolGendProp] public int baseRv305MeMilk__Length{get{ return 8;}}
	[DB4RecordToolGendProp] public int baseRv305MeMilk__Reps{get{ return 1;}}
	[DB4RecordToolGendProp] public int baseRv305MeMilk__RecordOffset{get{ return 75;}}
	[DB4RecordToolGendProp] public bool baseRv305MeMilk__IsConstant{get{ return false;}}
	[DB4RecordToolGendProp] public Type baseRv305MeMilk__Type{get{ return Type.GetType( "System.Double" );}}
	/// <summary>
	/// Reads and writes table entry 20; the _Index constant for this field is also 20.
	/// </summary>
	[DB4RecordToolGendProp] [DB4RecordField] public double baseRv305MeMilk
	{	get{this._DB4Rec_ChkNullGets(); return DB4.GetDouble(_DB4Rec_Flds[ 20 ].nOffset, _DB4Rec_ms, _DB4Rec_br);}
		set{this._DB4Rec_ChkEmpty( _DB4Rec_Flds[ 20 ].nDeletedVerN ); DB4.PutDouble( _DB4Rec_Flds[ 20 ].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );}
	}

	/// <summary>
	/// Offset 83 = 75 + 8.
	/// </summary>
	[DB4RecordToolGendProp] public int baseRv305MeFat__Length{get{ return 8;}}
	[DB4RecordToolGendProp] public int baseRv305MeFat__Reps{get{ return 1;}}
	[DB4RecordToolGendProp] public int baseRv305MeFat__RecordOffset{get{ return 83;}}
	[DB4RecordToolGendProp] public bool baseRv305MeFat__IsConstant{get{ return false;}}
	[DB4RecordToolGendProp] public Type baseRv305MeFat__Type{get{ return Type.GetType( "System.Double" );}}
	[DB4RecordToolGendProp] [DB4RecordField] public double baseRv305MeFat
	{	get{this._DB4Rec_ChkNullGets(); return DB4.GetDouble(_DB4Rec_Flds[ 21 ].nOffset, _DB4Rec_ms, _DB4Rec_br);}
		set{this._DB4Rec_ChkEmpty( _DB4Rec_Flds[ 21 ].nDeletedVerN ); DB4.PutDouble( _DB4Rec_Flds[ 21 ].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );}
	}

	/// <summary>
	/// Offset 91 = 83 + 8.
	/// </summary>
	[DB4RecordToolGendProp] public int baseRv305MeProtein__Length{get{ return 8;}}
	[DB4RecordToolGendProp] public int baseRv305MeProtein__Reps{get{ return 1;}}
	[DB4RecordToolGendProp] public int baseRv305MeProtein__RecordOffset{get{ return 91;}}
	[DB4RecordToolGendProp] public bool baseRv305MeProtein__IsConstant{get{ return false;}}
	[DB4RecordToolGendProp] public Type baseRv305MeProtein__Type{get{ return Type.GetType( "System.Double" );}}
	[DB4RecordToolGendProp] [DB4RecordField] public double baseRv305MeProtein
	{	get{this._DB4Rec_ChkNullGets(); return DB4.GetDouble(_DB4Rec_Flds[ 22 ].nOffset, _DB4Rec_ms, _DB4Rec_br);}
		set{this._DB4Rec_ChkEmpty( _DB4Rec_Flds[ 22 ].nDeletedVerN ); DB4.PutDouble( _DB4Rec_Flds[ 22 ].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );}
	}

	/// <summary>
	/// Offset 99 = 91 + 8.
	/// </summary>
	[DB4RecordToolGendProp] public int baseRv305MeSNF__Length{get{ return 8;}}
	[DB4RecordToolGendProp] public int baseRv305MeSNF__Reps{get{ return 1;}}
	[DB4RecordToolGendProp] public int baseRv305MeSNF__RecordOffset{get{ return 99;}}
	[DB4RecordToolGendProp] public bool baseRv305MeSNF__IsConstant{get{ return false;}}
	[DB4RecordToolGendProp] public Type baseRv305MeSNF__Type{get{ return Type.GetType( "System.Double" );}}
	[DB4RecordToolGendProp] [DB4RecordField] public double baseRv305MeSNF
	{	get{this._DB4Rec_ChkNullGets(); return DB4.GetDouble(_DB4Rec_Flds[ 23 ].nOffset, _DB4Rec_ms, _DB4Rec_br);}
		set{this._DB4Rec_ChkEmpty( _DB4Rec_Flds[ 23 ].nDeletedVerN ); DB4.PutDouble( _DB4Rec_Flds[ 23 ].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );}
	}

	/// <summary>
	/// Offset 107 = 99 + 8.
	/// </summary>
	[DB4RecordToolGendProp] public int baseRv305MeSCC__Length{get{ return 8;}}
	[DB4RecordToolGendProp] public int baseRv305MeSCC__Reps{get{ return 1;}}
	[DB4RecordToolGendProp] public int baseRv305MeSCC__RecordOffset{get{ return 107;}}
	[DB4RecordToolGendProp] public bool baseRv305MeSCC__IsConstant{get{ return false;}}
	[DB4RecordToolGendProp] public Type baseRv305MeSCC__Type{get{ return Type.GetType( "System.Double" );}}
	[DB4RecordToolGendProp] [DB4RecordField] public double baseRv305MeSCC
	{	get{this._DB4Rec_ChkNullGets(); return DB4.GetDouble(_DB4Rec_Flds[ 24 ].nOffset, _DB4Rec_ms, _DB4Rec_br);}
		set{this._DB4Rec_ChkEmpty( _DB4Rec_Flds[ 24 ].nDeletedVerN ); DB4.PutDouble( _DB4Rec_Flds[ 24 ].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );}
	}

	/// <summary>
	/// Offset 115 = 107 + 8.
	/// </summary>
	[DB4RecordToolGendProp] public int baseRv305MeMUN__Length{get{ return 8;}}
	[DB4RecordToolGendProp] public int baseRv305MeMUN__Reps{get{ return 1;}}
	[DB4RecordToolGendProp] public int baseRv305MeMUN__RecordOffset{get{ return 115;}}
	[DB4RecordToolGendProp] public bool baseRv305MeMUN__IsConstant{get{ return false;}}
	[DB4RecordToolGendProp] public Type baseRv305MeMUN__Type{get{ return Type.GetType( "System.Double" );}}
	[DB4RecordToolGendProp] [DB4RecordField] public double baseRv305MeMUN
	{	get{this._DB4Rec_ChkNullGets(); return DB4.GetDouble(_DB4Rec_Flds[ 25 ].nOffset, _DB4Rec_ms, _DB4Rec_br);}
		set{this._DB4Rec_ChkEmpty( _DB4Rec_Flds[ 25 ].nDeletedVerN ); DB4.PutDouble( _DB4Rec_Flds[ 25 ].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );}
	}

	/// <summary>
	/// Offset 123 = 115 + 8, the last double in the record.
	/// </summary>
	[DB4RecordToolGendProp] public int baseRv305MeCY__Length{get{ return 8;}}
	[DB4RecordToolGendProp] public int baseRv305MeCY__Reps{get{ return 1;}}
	[DB4RecordToolGendProp] public int baseRv305MeCY__RecordOffset{get{ return 123;}}
	[DB4RecordToolGendProp] public bool baseRv305MeCY__IsConstant{get{ return false;}}
	[DB4RecordToolGendProp] public Type baseRv305MeCY__Type{get{ return Type.GetType( "System.Double" );}}
	[DB4RecordToolGendProp] [DB4RecordField] public double baseRv305MeCY
	{	get{this._DB4Rec_ChkNullGets(); return DB4.GetDouble(_DB4Rec_Flds[ 26 ].nOffset, _DB4Rec_ms, _DB4Rec_br);}
		set{this._DB4Rec_ChkEmpty( _DB4Rec_Flds[ 26 ].nDeletedVerN ); DB4.PutDouble( _DB4Rec_Flds[ 26 ].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );}
	}

	/// <summary>
	/// CopyToProvo is the last one-byte string, at 131 = 123 + 8.
	/// </summary>
	[DB4RecordToolGendProp] public int CopyToProvo__Length{get{ return 1;}}
	[DB4RecordToolGendProp] public int CopyToProvo__Reps{get{ return 1;}}
	[DB4RecordToolGendProp] public int CopyToProvo__RecordOffset{get{ return 131;}}
	[DB4RecordToolGendProp] public bool CopyToProvo__IsConstant{get{ return false;}}
	[DB4RecordToolGendProp] public Type CopyToProvo__Type{get{ return Type.GetType( "System.String" );}}
	[DB4RecordToolGendProp] [DB4RecordField] public string CopyToProvo
	{	get{this._DB4Rec_ChkNullGets(); return DB4.GetASCIIZString(_DB4Rec_Flds[ 27 ].nOffset, _DB4Rec_Flds[ 27 ].nLth, _DB4Rec_ms, _DB4Rec_br);}
		set{this._DB4Rec_ChkEmpty( _DB4Rec_Flds[ 27 ].nDeletedVerN ); DB4.PutASCIIZString( _DB4Rec_Flds[ 27 ].nOffset, _DB4Rec_Flds[ 27 ].nLth, _DB4Rec_ms, _DB4Rec_bw, value );}
	}

	/// <summary>
	/// TransferFolder is 100 bytes at offset 132, so it covers bytes 132 through 231.
	/// </summary>
	[DB4RecordToolGendProp] public int TransferFolder__Length{get{ return 100;}}
	[DB4RecordToolGendProp] public int TransferFolder__Reps{get{ return 1;}}
	[DB4RecordToolGendProp] public int TransferFolder__RecordOffset{get{ return 132;}}
	[DB4RecordToolGendProp] public bool TransferFolder__IsConstant{get{ return false;}}
	[DB4RecordToolGendProp] public Type TransferFolder__Type{get{ return Type.GetType( "System.String" );}}
	[DB4RecordToolGendProp] [DB4RecordField] public string TransferFolder
	{	get{this._DB4Rec_ChkNullGets(); return DB4.GetASCIIZString(_DB4Rec_Flds[ 28 ].nOffset, _DB4Rec_Flds[ 28 ].nLth, _DB4Rec_ms, _DB4Rec_br);}
		set{this._DB4Rec_ChkEmpty( _DB4Rec_Flds[ 28 ].nDeletedVerN ); DB4.PutASCIIZString( _DB4Rec_Flds[ 28 ].nOffset, _DB4Rec_Flds[ 28 ].nLth, _DB4Rec_ms, _DB4Rec_bw, value );}
	}

	/// <summary>
	/// Name is 20 bytes at 232 = 132 + 100, covering bytes 232 through 251.
	/// </summary>
	[DB4RecordToolGendProp] public int Name__Length{get{ return 20;}}
	[DB4RecordToolGendProp] public int Name__Reps{get{ return 1;}}
	[DB4RecordToolGendProp] public int Name__RecordOffset{get{ return 232;}}
	[DB4RecordToolGendProp] public bool Name__IsConstant{get{ return false;}}
	[DB4RecordToolGendProp] public Type Name__Type{get{ return Type.GetType( "System.String" );}}
	[DB4RecordToolGendProp] [DB4RecordField] public string Name
	{	get{this._DB4Rec_ChkNullGets(); return DB4.GetASCIIZString(_DB4Rec_Flds[ 29 ].nOffset, _DB4Rec_Flds[ 29 ].nLth, _DB4Rec_ms, _DB4Rec_br);}
		set{this._DB4Rec_ChkEmpty( _DB4Rec_Flds[ 29 ].nDeletedVerN ); DB4.PutASCIIZString( _DB4Rec_Flds[ 29 ].nOffset, _DB4Rec_Flds[ 29 ].nLth, _DB4Rec_ms, _DB4Rec_bw, value );}
	}

	/// <summary>
	/// Code is 100 bytes at 252 = 232 + 20 and ends at 252 + 100 = 352, which is exactly
	/// _DB4Rec_nDefRecLth; a new field would start at 352, and the length constants would have to
	/// grow with it.
	/// </summary>
	[DB4RecordToolGendProp] public int Code__Length{get{ return 100;}}
	[DB4RecordToolGendProp] public int Code__Reps{get{ return 1;}}
	[DB4RecordToolGendProp] public int Code__RecordOffset{get{ return 252;}}
	[DB4RecordToolGendProp] public bool Code__IsConstant{get{ return false;}}
	[DB4RecordToolGendProp] public Type Code__Type{get{ return Type.GetType( "System.String" );}}
	[DB4RecordToolGendProp] [DB4RecordField] public string Code
	{	get{this._DB4Rec_ChkNullGets(); return DB4.GetASCIIZString(_DB4Rec_Flds[ 30 ].nOffset, _DB4Rec_Flds[ 30 ].nLth, _DB4Rec_ms, _DB4Rec_br);}
		set{this._DB4Rec_ChkEmpty( _DB4Rec_Flds[ 30 ].nDeletedVerN ); DB4.PutASCIIZString( _DB4Rec_Flds[ 30 ].nOffset, _DB4Rec_Flds[ 30 ].nLth, _DB4Rec_ms, _DB4Rec_bw, value );}
	}

	/// <summary>
	/// Version of this instance, held in _DB4Rec_nVerN; it starts at 0 and Clone copies it, while
	/// RecDefVer below is the fixed definition version 1.
	/// </summary>
	[DB4RecordToolGend] public short RecVer{get{ return _DB4Rec_nVerN;}}
	[DB4RecordToolGend] public short RecDefVer{get{ return _DB4Rec_nCurrVer;}}
	/// <summary>
	/// Always 10, the combined width of the four key fields.
	/// </summary>
	[DB4RecordToolGend] public short KeyLth{get{ return _DB4Rec_nKeyLth;}}
	[DB4RecordToolGend] public bool Legacy{get{ return _DB4Rec_bLegacy;}}
	/// <summary>
	/// Created lazily on first access. The buffer is sized as DB4.RecordLth over the field table
	/// plus the 50 extra bytes, and a MemoryStream, BinaryReader and BinaryWriter over it are
	/// stored in the _prealloc fields. Later calls return the same array. If RecordLth sums the
	/// widths to 352, the buffer is 402 bytes.
	/// </summary>
	[DB4RecordToolGend] public byte[] WorkBuffer{	get{ if ( _DB4Rec_baWorkBuffer == null ) { _DB4Rec_baWorkBuffer = new byte[ DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes ]; _DB4Rec_ms_prealloc = new MemoryStream( _DB4Rec_baWorkBuffer ); _DB4Rec_br_prealloc = new BinaryReader( _DB4Rec_ms_prealloc ); _DB4Rec_bw_prealloc = new BinaryWriter( _DB4Rec_ms_prealloc );} return _DB4Rec_baWorkBuffer;}}
	/// <summary>
	/// The out value is the instance's stored _DB4Rec_nRecLth, not the length of the returned
	/// array; the array itself comes from DB4.GetByteArray, given definition version 1 and key
	/// length 10.
	/// </summary>
	[DB4RecordToolGend] public byte[] GetByteArray( out short nRecLth ){ nRecLth = _DB4Rec_nRecLth; return DB4.GetByteArray( this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);}
	[DB4RecordToolGend] public void InitConstants(){ DB4.InitConstants( this );}
	/// <summary>
	/// Passes the current data record and key length 10, which spans offsets 0 to 9, where recno,
	/// herd, hfr and ctl are stored.
	/// </summary>
	[DB4RecordToolGend] public byte[] RetrieveKey(){ return DB4.RetrieveKey( _DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this );}
	/// <summary>
	/// The bit-field hooks have empty bodies; _DB4Rec_nBitFlds is 0, so this record has no bit
	/// fields to set up or reset.
	/// </summary>
	[DB4RecordToolGend] public void InitBitFldState( short nIndex ){}
	[DB4RecordToolGend] public void ResetBitFldState( short nIndex ){}
	/// <summary>
	/// Calls SetEmpty when no stream is attached, then passes the field table, the key field count
	/// 4 and the reader and writer to DB4.InitKey, so it can run on a fresh instance.
	/// </summary>
	[DB4RecordToolGend] public void InitKey(){ if ( _DB4Rec_ms == null ) SetEmpty(); DB4.InitKey( _DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this );}
	[DB4RecordToolGend] public void InitUnusedBitFlds(){}

	/// <summary>
	/// Returns the shared static table itself, not a copy; it is one array for every HerdOptions2
	/// instance, so changes made through it reach all of them.
	/// </summary>
	[DB4RecordToolGend] public DB4Fld[] RecordFieldArray{ get { return _DB4Rec_Flds; }}
	[DB4RecordToolGend] public short ExtraBytes{get{ return _DB4Rec_nExtraBytes;}}
	/// <summary>
	/// Returns the constant 352, unlike WorkBuffer, which sizes itself from DB4.RecordLth plus the
	/// extra bytes.
	/// </summary>
	[DB4RecordToolGend] public short RecordLth{get{ return _DB4Rec_nDefRecLth;}}
	[DB4RecordToolGend] public string RecordType{get{ return _DB4Rec_strRecType;}}
	/// <summary>
	/// MemStream, BReader, BWriter and ByteArray hand out the live objects behind the field
	/// accessors; on a fresh instance they are all null.
	/// </summary>
	[DB4RecordToolGend] public MemoryStream MemStream{get{ return _DB4Rec_ms;}}
	[DB4RecordToolGend] public BinaryReader BReader{get{ return _DB4Rec_br;}}
	[DB4RecordToolGend] public BinaryWriter BWriter{get{ return _DB4Rec_bw;}}
	/// <summary>
	/// Returns the array field itself, not a copy.
	/// </summary>
	[DB4RecordToolGend] public byte[] ByteArray{get{ return _DB4Rec_baDataRecord;}}
	[DB4RecordToolGend] public short CountKeyFields{get{ return _DB4Rec_nKeyFlds;}}
	/// <summary>
	/// Turns the whole record into 31 objects, or loads it from them, with index i matching
	/// _DB4Rec_Flds[i].
	/// </summary>
	[DB4RecordToolGend]
	public Object[] ItemArray 
	{ 
		get
		{
			// Sized by _DB4Rec_nFlds (31), so indexes 0 to 30 line up with the _Index constants.
			Object[] oa = new Object[ _DB4Rec_nFlds ];
			// recno and hfr come from the table and never fail, but herd on the next line throws
			// DB4Exception if no stream is attached, so the getter as a whole fails on an unloaded
			// record.
			oa[0] = recno;
			oa[1] = herd;
			oa[2] = hfr;
			oa[3] = ctl;
			oa[4] = versn;
			oa[5] = CvtPriorRecs;
			oa[6] = FactorLabResults;
			oa[7] = dfltFat;
			oa[8] = dfltProtein;
			oa[9] = dfltSNF;
			oa[10] = dfltLactose;
			oa[11] = dfltCasein;
			oa[12] = dfltA;
			oa[13] = dfltB;
			oa[14] = Updates;
			oa[15] = MilkEntered;
			oa[16] = MilkFactored;
			oa[17] = LabResultsImp;
			oa[18] = ReleaseUPD;
			oa[19] = ProcStatus;
			oa[20] = baseRv305MeMilk;
			oa[21] = baseRv305MeFat;
			oa[22] = baseRv305MeProtein;
			oa[23] = baseRv305MeSNF;
			oa[24] = baseRv305MeSCC;
			oa[25] = baseRv305MeMUN;
			oa[26] = baseRv305MeCY;
			oa[27] = CopyToProvo;
			oa[28] = TransferFolder;
			oa[29] = Name;
			oa[30] = Code;
			// Values are boxed as their own types (int, byte, double, string), which is what the
			// setter's unboxing casts expect.
			return oa; 
		}
		set
		{
			// Indexes 0 and 2 are skipped because recno and hfr have no setters. Each cast unboxes
			// exactly, so a boxed long at index 1, or null at a numeric index, throws. An array
			// shorter than 31 throws IndexOutOfRangeException. Fields are written one by one, so a
			// failure partway leaves the earlier fields already changed.
			herd = (int)value[ 1 ];
			ctl = (int)value[ 3 ];
			versn = (byte)value[ 4 ];
			// Casting null to string succeeds, so a null entry reaches PutASCIIZString unchanged.
			CvtPriorRecs = (string)value[ 5 ];
			FactorLabResults = (string)value[ 6 ];
			dfltFat = (double)value[ 7 ];
			dfltProtein = (double)value[ 8 ];
			dfltSNF = (double)value[ 9 ];
			dfltLactose = (double)value[ 10 ];
			dfltCasein = (double)value[ 11 ];
			dfltA = (double)value[ 12 ];
			dfltB = (double)value[ 13 ];
			Updates = (string)value[ 14 ];
			MilkEntered = (string)value[ 15 ];
			MilkFactored = (string)value[ 16 ];
			LabResultsImp = (string)value[ 17 ];
			// Byte fields need a boxed byte; a boxed int such as 3 fails the (byte) unbox even
			// though the value fits.
			ReleaseUPD = (byte)value[ 18 ];
			ProcStatus = (byte)value[ 19 ];
			baseRv305MeMilk = (double)value[ 20 ];
			baseRv305MeFat = (double)value[ 21 ];
			baseRv305MeProtein = (double)value[ 22 ];
			baseRv305MeSNF = (double)value[ 23 ];
			baseRv305MeSCC = (double)value[ 24 ];
			baseRv305MeMUN = (double)value[ 25 ];
			baseRv305MeCY = (double)value[ 26 ];
			CopyToProvo = (string)value[ 27 ];
			TransferFolder = (string)value[ 28 ];
			Name = (string)value[ 29 ];
			Code = (string)value[ 30 ];
		}
	}
	/// <summary>
	/// Produces a copy of the record bytes that has its own stream objects.
	/// </summary>
	[DB4RecordToolGend]
	public Object Clone() 
	{ 
		HerdOptions2 rec = new HerdOptions2();
		// Copies the instance version and the stored record length; the work buffer is not copied,
		// so the clone builds its own on first WorkBuffer access.
		rec._DB4Rec_nVerN = this._DB4Rec_nVerN;
		rec._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
		// With no data record, the clone also has no stream, so reading any non-constant field of
		// it throws, just as on the source.
		if ( _DB4Rec_baDataRecord != null )
		{ 
			// Array.Clone gives a new byte array, so writes through the clone's writer do not
			// alter the source record.
			rec._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
			// The clone gets a new reader and writer built over the stream on its copied array;
			// sharing the source's stream would tie the two records together.
			rec._DB4Rec_ms = new MemoryStream( rec._DB4Rec_baDataRecord );
			rec._DB4Rec_br = new BinaryReader( rec._DB4Rec_ms );
			rec._DB4Rec_bw = new BinaryWriter( rec._DB4Rec_ms );
		}
		return rec; 
	}

	/// <summary>
	/// Read guard used by every non-constant getter: throws DB4Exception with the message looked up
	/// under the key GetNullRec when no stream is attached.
	/// </summary>
	internal void _DB4Rec_ChkNullGets(){   if ( _DB4Rec_ms == null ) throw new DB4Exception( DB4.LookUpExpString("GetNullRec" ) );}
	/// <summary>
	/// Write guard: throws for a nonzero deleted-version number before anything else, then calls
	/// SetEmpty when no stream is attached, so setters can run on a fresh instance.
	/// </summary>
	internal void _DB4Rec_ChkEmpty( short nDeleted ){    if ( nDeleted != 0 ) throw new DB4Exception( DB4.LookUpExpString("SetDelFld" ) ); if ( _DB4Rec_ms == null ) SetEmpty(); }

	/// <summary>
	/// Version of this instance's data; 0 until assigned, and copied by Clone.
	/// </summary>
	private short _DB4Rec_nVerN = 0;
	/// <summary>
	/// Filled in by WorkBuffer on first access; null means it has not been created yet.
	/// </summary>
	private byte[] _DB4Rec_baWorkBuffer = null;

	/// <summary>
	/// Leaves all streams and arrays null; reads throw until a record is attached, while setters
	/// and InitKey attach one through SetEmpty.
	/// </summary>
	public HerdOptions2(){}

	/// <summary>
	/// recno is key field 1 with constant 1, and herd, hfr and ctl are key fields 2 to 4, matching
	/// _DB4Rec_nKeyFlds of 4.
	/// </summary>
	[DB4RecFld( DB4RecFldType.Byte, ConstValue = 1, KeyFieldNumber = (short) 1 )]
	private   DB4RF _recno;
	[DB4RecFld( DB4RecFldType.Long, KeyFieldNumber = (short) 2 )]
	private   DB4RF _herd;
	/// <summary>
	/// hfr is the only key descriptor that states Length 1 explicitly, alongside ConstValue 16.
	/// </summary>
	[DB4RecFld( DB4RecFldType.Byte, ConstValue = 16, Length = (short) 1, KeyFieldNumber = (short) 3 )]
	private   DB4RF _hfr;
	[DB4RecFld( DB4RecFldType.Long, KeyFieldNumber = (short) 4 )]
	private   DB4RF _ctl;
	/// <summary>
	/// From versn on, no descriptor has a KeyFieldNumber.
	/// </summary>
	[DB4RecFld( DB4RecFldType.Byte )]
	private   DB4RF _versn;
	/// <summary>
	/// String descriptors give an explicit Length: 1 for most, 100 for TransferFolder and Code and
	/// 20 for Name, matching the table widths.
	/// </summary>
	[DB4RecFld( DB4RecFldType.String, Length = (short) 1 )]
	private   DB4RF _CvtPriorRecs;
	[DB4RecFld( DB4RecFldType.String, Length = (short) 1 )]
	private   DB4RF _FactorLabResults;
	/// <summary>
	/// Double descriptors give no Length; the table width is 8 for each.
	/// </summary>
	[DB4RecFld( DB4RecFldType.Double )]
	private   DB4RF _dfltFat;
	[DB4RecFld( DB4RecFldType.Double )]
	private   DB4RF _dfltProtein;
	[DB4RecFld( DB4RecFldType.Double )]
	private   DB4RF _dfltSNF;
	[DB4RecFld( DB4RecFldType.Double )]
	private   DB4RF _dfltLactose;
	[DB4RecFld( DB4RecFldType.Double )]
	private   DB4RF _dfltCasein;
	[DB4RecFld( DB4RecFldType.Double )]
	private   DB4RF _dfltA;
	[DB4RecFld( DB4RecFldType.Double )]
	private   DB4RF _dfltB;
	[DB4RecFld( DB4RecFldType.String, Length = (short) 1 )]
	private   DB4RF _Updates;
	[DB4RecFld( DB4RecFldType.String, Length = (short) 1 )]
	private   DB4RF _MilkEntered;
	[DB4RecFld( DB4RecFldType.String, Length = (short) 1 )]
	private   DB4RF _MilkFactored;
	[DB4RecFld( DB4RecFldType.String, Length = (short) 1 )]
	private   DB4RF _LabResultsImp;
	[DB4RecFld( DB4RecFldType.Byte )]
	private   DB4RF _ReleaseUPD;
	[DB4RecFld( DB4RecFldType.Byte )]
	private   DB4RF _ProcStatus;
	[DB4RecFld( DB4RecFldType.Double )]
	private   DB4RF _baseRv305MeMilk;
	[DB4RecFld( DB4RecFldType.Double )]
	private   DB4RF _baseRv305MeFat;
	[DB4RecFld( DB4RecFldType.Double )]
	private   DB4RF _baseRv305MeProtein;
	[DB4RecFld( DB4RecFldType.Double )]
	private   DB4RF _baseRv305MeSNF;
	[DB4RecFld( DB4RecFldType.Double )]
	private   DB4RF _baseRv305MeSCC;
	[DB4RecFld( DB4RecFldType.Double )]
	private   DB4RF _baseRv305MeMUN;
	[DB4RecFld( DB4RecFldType.Double )]
	private   DB4RF _baseRv305MeCY;
	[DB4RecFld( DB4RecFldType.String, Length = (short) 1 )]
	private   DB4RF _CopyToProvo;
	/// <summary>
	/// Length 100 matches the table span of bytes 132 to 231.
	/// </summary>
	[DB4RecFld( DB4RecFldType.String, Length = (short) 100 )]
	private   DB4RF _TransferFolder;
	[DB4RecFld( DB4RecFldType.String, Length = (short) 20 )]
	private   DB4RF _Name;
	[DB4RecFld( DB4RecFldType.String, Length = (short) 100 )]
	private   DB4RF _Code;

	/// <summary>
	/// Stream, reader and writer over the loaded record; every non-constant accessor uses these
	/// three, so they are replaced together, as Clone does.
	/// </summary>
	private MemoryStream _DB4Rec_ms;
	private BinaryReader _DB4Rec_br;
	private BinaryWriter _DB4Rec_bw;
	/// <summary>
	/// Raw record bytes; Clone deep-copies this array and RetrieveKey passes it to DB4.RetrieveKey.
	/// </summary>
	private byte[] _DB4Rec_baDataRecord;
	/// <summary>
	/// Record length reported by GetByteArray's out parameter and copied by Clone.
	/// </summary>
	private short _DB4Rec_nRecLth;
	/// <summary>
	/// Stream objects over the WorkBuffer array, created in the same step as that array.
	/// </summary>
	private MemoryStream _DB4Rec_ms_prealloc;
	private BinaryReader _DB4Rec_br_prealloc;
	private BinaryWriter _DB4Rec_bw_prealloc;
	
	/// <summary>
	/// Assigns zero to the dummy member of each of the 31 descriptors, in the same order as the
	/// field table.
	/// </summary>
	private void _DB4Rec_DummyToPreventUnreferencedSymbols()
	{
		_recno.dummy = 0;
		_herd.dummy = 0;
		_hfr.dummy = 0;
		_ctl.dummy = 0;
		_versn.dummy = 0;
		_CvtPriorRecs.dummy = 0;
		_FactorLabResults.dummy = 0;
		_dfltFat.dummy = 0;
		_dfltProtein.dummy = 0;
		_dfltSNF.dummy = 0;
		_dfltLactose.dummy = 0;
		_dfltCasein.dummy = 0;
		_dfltA.dummy = 0;
		_dfltB.dummy = 0;
		_Updates.dummy = 0;
		_MilkEntered.dummy = 0;
		_MilkFactored.dummy = 0;
		_LabResultsImp.dummy = 0;
		_ReleaseUPD.dummy = 0;
		_ProcStatus.dummy = 0;
		_baseRv305MeMilk.dummy = 0;
		_baseRv305MeFat.dummy = 0;
		_baseRv305MeProtein.dummy = 0;
		_baseRv305MeSNF.dummy = 0;
		_baseRv305MeSCC.dummy = 0;
		_baseRv305MeMUN.dummy = 0;
		_baseRv305MeCY.dummy = 0;
		_CopyToProvo.dummy = 0;
		_TransferFolder.dummy = 0;
		_Name.dummy = 0;
		_Code.dummy = 0;
	}

	// default and constant data
	private const short _DB4Rec_nCurrVer = 1;
	/// <summary>
	/// 10 = 1 (recno) + 4 (herd) + 1 (hfr) + 4 (ctl).
	/// </summary>
	private const short _DB4Rec_nKeyLth = 10;
	/// <summary>
	/// Four key fields, numbered 1 to 4 in the descriptor attributes.
	/// </summary>
	private const short _DB4Rec_nKeyFlds = 4;
	/// <summary>
	/// 31 fields, matching the ItemArray length, the table size and index constants 0 to 30.
	/// </summary>
	private const short _DB4Rec_nFlds = 31;
	/// <summary>
	/// No bit fields, consistent with the empty bit-field hooks.
	/// </summary>
	private const short _DB4Rec_nBitFlds = 0;
	/// <summary>
	/// Added to the computed record length when WorkBuffer allocates its buffer.
	/// </summary>
	private const short _DB4Rec_nExtraBytes = 50;
	/// <summary>
	/// 352 = Code's offset 252 + width 100; RecordLth returns this value directly.
	/// </summary>
	private const short _DB4Rec_nDefRecLth = 352;
	private const string _DB4Rec_strRecType = "HerdOptions2";
	private const bool _DB4Rec_bLegacy = true;
	/// <summary>
	/// Index constants mirror the positions in _DB4Rec_Flds that the accessors use as literals; for
	/// example, herd reads entry 1. Inserting a field means shifting every later index, literal and
	/// ItemArray slot together.
	/// </summary>
	private const short _DB4Rec_recno_Index = 0;
	private const short _DB4Rec_herd_Index = 1;
	private const short _DB4Rec_hfr_Index = 2;
	private const short _DB4Rec_ctl_Index = 3;
	private const short _DB4Rec_versn_Index = 4;
	private const short _DB4Rec_CvtPriorRecs_Index = 5;
	private const short _DB4Rec_FactorLabResults_Index = 6;
	private const short _DB4Rec_dfltFat_Index = 7;
	private const short _DB4Rec_dfltProtein_Index = 8;
	private const short _DB4Rec_dfltSNF_Index = 9;
	private const short _DB4Rec_dfltLactose_Index = 10;
	private const short _DB4Rec_dfltCasein_Index = 11;
	private const short _DB4Rec_dfltA_Index = 12;
	private const short _DB4Rec_dfltB_Index = 13;
	private const short _DB4Rec_Updates_Index = 14;
	private const short _DB4Rec_MilkEntered_Index = 15;
	private const short _DB4Rec_MilkFactored_Index = 16;
	private const short _DB4Rec_LabResultsImp_Index = 17;
	private const short _DB4Rec_ReleaseUPD_Index = 18;
	private const short _DB4Rec_ProcStatus_Index = 19;
	private const short _DB4Rec_baseRv305MeMilk_Index = 20;
	private const short _DB4Rec_baseRv305MeFat_Index = 21;
	private const short _DB4Rec_baseRv305MeProtein_Index = 22;
	private const short _DB4Rec_baseRv305MeSNF_Index = 23;
	private const short _DB4Rec_baseRv305MeSCC_Index = 24;
	private const short _DB4Rec_baseRv305MeMUN_Index = 25;
	private const short _DB4Rec_baseRv305MeCY_Index = 26;
	private const short _DB4Rec_CopyToProvo_Index = 27;
	private const short _DB4Rec_TransferFolder_Index = 28;
	private const short _DB4Rec_Name_Index = 29;
	private const short _DB4Rec_Code_Index = 30;

	/// <summary>
	/// The record-level attribute repeats the constants in order: key length 10, definition version
	/// 1, 4 key fields, 50 extra bytes, the record type string, 31 fields and the legacy flag. The
	/// per-field attributes below and the static table repeat each field's offset and width. recno
	/// and hfr carry InitConstByte with constants 1 and 16, the doubles carry InitDouble, and all
	/// others carry InitZero. The accessors read only the table, so all three copies must be edited
	/// together.
	/// </summary>
	[ DB4RecordPersistRecInfo( (short) 10, (short) 1, (short) 4, (short) 50, "HerdOptions2", (short) 31, true ) ]

	[ DB4RecordPersistFldInfo( (short) 0, (short) 1, (short) 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.Byte, (object) 1, "recno", "recno", "System.Byte", "recno", false, (short) 1, false, false, (short) 0, "", "", "", "", "", "", (short) 1 ) ]
	[ DB4RecordPersistFldInfo( (short) 1, (short) 4, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Long, typeof( DB4RecordNullPlaceHolder ), "herd", "herd", "System.Int32", "herd", false, (short) 2, false, false, (short) 1, "", "", "", "", "", "", (short) 1 ) ]
	[ DB4RecordPersistFldInfo( (short) 5, (short) 1, (short) 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.Byte, (object) 16, "hfr", "hfr", "System.Byte", "hfr", false, (short) 3, false, false, (short) 2, "", "", "", "", "", "", (short) 1 ) ]
	[ DB4RecordPersistFldInfo( (short) 6, (short) 4, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Long, typeof( DB4RecordNullPlaceHolder ), "ctl", "ctl", "System.Int32", "ctl", false, (short) 4, false, false, (short) 3, "", "", "", "", "", "", (short) 1 ) ]
	[ DB4RecordPersistFldInfo( (short) 10, (short) 1, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof( DB4RecordNullPlaceHolder ), "versn", "versn", "System.Byte", "versn", false, (short) 0, false, false, (short) 4, "", "", "", "", "", "", (short) 1 ) ]
	[ DB4RecordPersistFldInfo( (short) 11, (short) 1, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.String, typeof( DB4RecordNullPlaceHolder ), "CvtPriorRecs", "CvtPriorRecs", "System.String", "CvtPriorRecs", false, (short) 0, false, false, (short) 5, "", "", "", "", "", "", (short) 1 ) ]
	[ DB4RecordPersistFldInfo( (short) 12, (short) 1, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.String, typeof( DB4RecordNullPlaceHolder ), "FactorLabResults", "FactorLabResults", "System.String", "FactorLabResults", false, (short) 0, false, false, (short) 6, "", "", "", "", "", "", (short) 1 ) ]
	[ DB4RecordPersistFldInfo( (short) 13, (short) 8, (short) 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.Double, typeof( DB4RecordNullPlaceHolder ), "dfltFat", "dfltFat", "System.Double", "dfltFat", false, (short) 0, false, false, (short) 7, "", "", "", "", "", "", (short) 1 ) ]
	[ DB4RecordPersistFldInfo( (short) 21, (short) 8, (short) 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.Double, typeof( DB4RecordNullPlaceHolder ), "dfltProtein", "dfltProtein", "System.Double", "dfltProtein", false, (short) 0, false, false, (short) 8, "", "", "", "", "", "", (short) 1 ) ]
	[ DB4RecordPersistFldInfo( (short) 29, (short) 8, (short) 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.Double, typeof( DB4RecordNullPlaceHolder ), "dfltSNF", "dfltSNF", "System.Double", "dfltSNF", false, (short) 0, false, false, (short) 9, "", "", "", "", "", "", (short) 1 ) ]
	[ DB4RecordPersistFldInfo( (short) 37, (short) 8, (short) 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.Double, typeof( DB4RecordNullPlaceHolder ), "dfltLactose", "dfltLactose", "System.Double", "dfltLactose", false, (short) 0, false, false, (short) 10, "", "", "", "", "", "", (short) 1 ) ]
	[ DB4RecordPersistFldInfo( (short) 45, (short) 8, (short) 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.Double, typeof( DB4RecordNullPlaceHolder ), "dfltCasein", "dfltCasein", "System.Double", "dfltCasein", false, (short) 0, false, false, (short) 11, "", "", "", "", "", "", (short) 1 ) ]
	[ DB4RecordPersistFldInfo( (short) 53, (short) 8, (short) 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.Double, typeof( DB4RecordNullPlaceHolder ), "dfltA", "dfltA", "System.Double", "dfltA", false, (short) 0, false, false, (short) 12, "", "", "", "", "", "", (short) 1 ) ]
	[ DB4RecordPersistFldInfo( (short) 61, (short) 8, (short) 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.Double, typeof( DB4RecordNullPlaceHolder ), "dfltB", "dfltB", "System.Double", "dfltB", false, (short) 0, false, false, (short) 13, "", "", "", "", "", "", (short) 1 ) ]
	[ DB4RecordPersistFldInfo( (short) 69, (short) 1, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.String, typeof( DB4RecordNullPlaceHolder ), "Updates", "Updates", "System.String", "Updates", false, (short) 0, false, false, (short) 14, "", "", "", "", "", "", (short) 1 ) ]
	[ DB4RecordPersistFldInfo( (short) 70, (short) 1, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.String, typeof( DB4RecordNullPlaceHolder ), "MilkEntered", "MilkEntered", "System.String", "MilkEntered", false, (short) 0, false, false, (short) 15, "", "", "", "", "", "", (short) 1 ) ]
	[ DB4RecordPersistFldInfo( (short) 71, (short) 1, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.String, typeof( DB4RecordNullPlaceHolder ), "MilkFactored", "MilkFactored", "System.String", "MilkFactored", false, (short) 0, false, false, (short) 16, "", "", "", "", "", "", (short) 1 ) ]
	[ DB4RecordPersistFldInfo( (short) 72, (short) 1, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.String, typeof( DB4RecordNullPlaceHolder ), "LabResultsImp", "LabResultsImp", "System.String", "LabResultsImp", false, (short) 0, false, false, (short) 17, "", "", "", "", "", "", (short) 1 ) ]
	[ DB4RecordPersistFldInfo( (short) 73, (short) 1, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof( DB4RecordNullPlaceHolder ), "ReleaseUPD", "ReleaseUPD", "System.Byte", "ReleaseUPD", false, (short) 0, false, false, (short) 18, "", "", "", "", "", "", (short) 1 ) ]
	[ DB4RecordPersistFldInfo( (short) 74, (short) 1, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof( DB4RecordNullPlaceHolder ), "ProcStatus", "ProcStatus", "System.Byte", "ProcStatus", false, (short) 0, false, false, (short) 19, "", "", "", "", "", "", (short) 1 ) ]
	[ DB4RecordPersistFldInfo( (short) 75, (short) 8, (short) 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.Double, typeof( DB4RecordNullPlaceHolder ), "baseRv305MeMilk", "baseRv305MeMilk", "System.Double", "baseRv305MeMilk", false, (short) 0, false, false, (short) 20, "", "", "", "", "", "", (short) 1 ) ]
	[ DB4RecordPersistFldInfo( (short) 83, (short) 8, (short) 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.Double, typeof( DB4RecordNullPlaceHolder ), "baseRv305MeFat", "baseRv305MeFat", "System.Double", "baseRv305MeFat", false, (short) 0, false, false, (short) 21, "", "", "", "", "", "", (short) 1 ) ]
	[ DB4RecordPersistFldInfo( (short) 91, (short) 8, (short) 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.Double, typeof( DB4RecordNullPlaceHolder ), "baseRv305MeProtein", "baseRv305MeProtein", "System.Double", "baseRv305MeProtein", false, (short) 0, false, false, (short) 22, "", "", "", "", "", "", (short) 1 ) ]
	[ DB4RecordPersistFldInfo( (short) 99, (short) 8, (short) 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.Double, typeof( DB4RecordNullPlaceHolder ), "baseRv305MeSNF", "baseRv305MeSNF", "System.Double", "baseRv305MeSNF", false, (short) 0, false, false, (short) 23, "", "", "", "", "", "", (short) 1 ) ]
	[ DB4RecordPersistFldInfo( (short) 107, (short) 8, (short) 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.Double, typeof( DB4RecordNullPlaceHolder ), "baseRv305MeSCC", "baseRv305MeSCC", "System.Double", "baseRv305MeSCC", false, (short) 0, false, false, (short) 24, "", "", "", "", "", "", (short) 1 ) ]
	[ DB4RecordPersistFldInfo( (short) 115, (short) 8, (short) 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.Double, typeof( DB4RecordNullPlaceHolder ), "baseRv305MeMUN", "baseRv305MeMUN", "System.Double", "baseRv305MeMUN", false, (short) 0, false, false, (short) 25, "", "", "", "", "", "", (short) 1 ) ]
	[ DB4RecordPersistFldInfo( (short) 123, (short) 8, (short) 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.Double, typeof( DB4RecordNullPlaceHolder ), "baseRv305MeCY", "baseRv305MeCY", "System.Double", "baseRv305MeCY", false, (short) 0, false, false, (short) 26, "", "", "", "", "", "", (short) 1 ) ]
	[ DB4RecordPersistFldInfo( (short) 131, (short) 1, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.String, typeof( DB4RecordNullPlaceHolder ), "CopyToProvo", "CopyToProvo", "System.String", "CopyToProvo", false, (short) 0, false, false, (short) 27, "", "", "", "", "", "", (short) 1 ) ]
	[ DB4RecordPersistFldInfo( (short) 132, (short) 100, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.String, typeof( DB4RecordNullPlaceHolder ), "TransferFolder", "TransferFolder", "System.String", "TransferFolder", false, (short) 0, false, false, (short) 28, "", "", "", "", "", "", (short) 1 ) ]
	[ DB4RecordPersistFldInfo( (short) 232, (short) 20, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.String, typeof( DB4RecordNullPlaceHolder ), "Name", "Name", "System.String", "Name", false, (short) 0, false, false, (short) 29, "", "", "", "", "", "", (short) 1 ) ]
	[ DB4RecordPersistFldInfo( (short) 252, (short) 100, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.String, typeof( DB4RecordNullPlaceHolder ), "Code", "Code", "System.String", "Code", false, (short) 0, false, false, (short) 30, "", "", "", "", "", "", (short) 1 ) ]
	private static DB4Fld[] _DB4Rec_Flds =
	{
		new DB4Fld( (short) 0, (short) 1, (short) 0, new Init( DB4.InitConstByte ), (object)(byte) 1, "recno", "recno", Type.GetType( "System.Byte" ), (short) 0, (short) 1, 1 ),
		new DB4Fld( (short) 1, (short) 4, (short) 0, new Init( DB4.InitZero ), null, "herd", "herd", Type.GetType( "System.Int32" ), (short) 0, (short) 1, 4 ),
		new DB4Fld( (short) 5, (short) 1, (short) 0, new Init( DB4.InitConstByte ), (object)(byte) 16, "hfr", "hfr", Type.GetType( "System.Byte" ), (short) 0, (short) 1, 1 ),
		new DB4Fld( (short) 6, (short) 4, (short) 0, new Init( DB4.InitZero ), null, "ctl", "ctl", Type.GetType( "System.Int32" ), (short) 0, (short) 1, 4 ),
		new DB4Fld( (short) 10, (short) 1, (short) 0, new Init( DB4.InitZero ), null, "versn", "versn", Type.GetType( "System.Byte" ), (short) 0, (short) 1, 1 ),
		new DB4Fld( (short) 11, (short) 1, (short) 0, new Init( DB4.InitZero ), null, "CvtPriorRecs", "CvtPriorRecs", Type.GetType( "System.String" ), (short) 0, (short) 1, 1 ),
		new DB4Fld( (short) 12, (short) 1, (short) 0, new Init( DB4.InitZero ), null, "FactorLabResults", "FactorLabResults", Type.GetType( "System.String" ), (short) 0, (short) 1, 1 ),
		new DB4Fld( (short) 13, (short) 8, (short) 0, new Init( DB4.InitDouble ), null, "dfltFat", "dfltFat", Type.GetType( "System.Double" ), (short) 0, (short) 1, 8 ),
		new DB4Fld( (short) 21, (short) 8, (short) 0, new Init( DB4.InitDouble ), null, "dfltProtein", "dfltProtein", Type.GetType( "System.Double" ), (short) 0, (short) 1, 8 ),
		new DB4Fld( (short) 29, (short) 8, (short) 0, new Init( DB4.InitDouble ), null, "dfltSNF", "dfltSNF", Type.GetType( "System.Double" ), (short) 0, (short) 1, 8 ),
		new DB4Fld( (short) 37, (short) 8, (short) 0, new Init( DB4.InitDouble ), null, "dfltLactose", "dfltLactose", Type.GetType( "System.Double" ), (short) 0, (short) 1, 8 ),
		new DB4Fld( (short) 45, (short) 8, (short) 0, new Init( DB4.InitDouble ), null, "dfltCasein", "dfltCasein", Type.GetType( "System.Double" ), (short) 0, (short) 1, 8 ),
		new DB4Fld( (short) 53, (short) 8, (short) 0, new Init( DB4.InitDouble ), null, "dfltA", "dfltA", Type.GetType( "System.Double" ), (short) 0, (short) 1, 8 ),
		new DB4Fld( (short) 61, (short) 8, (short) 0, new Init( DB4.InitDouble ), null, "dfltB", "dfltB", Type.GetType( "System.Double" ), (short) 0, (short) 1, 8 ),
		new DB4Fld( (short) 69, (short) 1, (short) 0, new Init( DB4.InitZero ), null, "Updates", "Updates", Type.GetType( "System.String" ), (short) 0, (short) 1, 1 ),
		new DB4Fld( (short) 70, (short) 1, (short) 0, new Init( DB4.InitZero ), null, "MilkEntered", "MilkEntered", Type.GetType( "System.String" ), (short) 0, (short) 1, 1 ),
		new DB4Fld( (short) 71, (short) 1, (short) 0, new Init( DB4.InitZero ), null, "MilkFactored", "MilkFactored", Type.GetType( "System.String" ), (short) 0, (short) 1, 1 ),
		new DB4Fld( (short) 72, (short) 1, (short) 0, new Init( DB4.InitZero ), null, "LabResultsImp", "LabResultsImp", Type.GetType( "System.String" ), (short) 0, (short) 1, 1 ),
		new DB4Fld( (short) 73, (short) 1, (short) 0, new Init( DB4.InitZero ), null, "ReleaseUPD", "ReleaseUPD", Type.GetType( "System.Byte" ), (short) 0, (short) 1, 1 ),
		new DB4Fld( (short) 74, (short) 1, (short) 0, new Init( DB4.InitZero ), null, "ProcStatus", "ProcStatus", Type.GetType( "System.Byte" ), (short) 0, (short) 1, 1 ),
		new DB4Fld( (short) 75, (short) 8, (short) 0, new Init( DB4.InitDouble ), null, "baseRv305MeMilk", "baseRv305MeMilk", Type.GetType( "System.Double" ), (short) 0, (short) 1, 8 ),
		new DB4Fld( (short) 83, (short) 8, (short) 0, new Init( DB4.InitDouble ), null, "baseRv305MeFat", "baseRv305MeFat", Type.GetType( "System.Double" ), (short) 0, (short) 1, 8 ),
		new DB4Fld( (short) 91, (short) 8, (short) 0, new Init( DB4.InitDouble ), null, "baseRv305MeProtein", "baseRv305MeProtein", Type.GetType( "System.Double" ), (short) 0, (short) 1, 8 ),
		new DB4Fld( (short) 99, (short) 8, (short) 0, new Init( DB4.InitDouble ), null, "baseRv305MeSNF", "baseRv305MeSNF", Type.GetType( "System.Double" ), (short) 0, (short) 1, 8 ),
		new DB4Fld( (short) 107, (short) 8, (short) 0, new Init( DB4.InitDouble ), null, "baseRv305MeSCC", "baseRv305MeSCC", Type.GetType( "System.Double" ), (short) 0, (short) 1, 8 ),
		new DB4Fld( (short) 115, (short) 8, (short) 0, new Init( DB4.InitDouble ), null, "baseRv305MeMUN", "baseRv305MeMUN", Type.GetType( "System.Double" ), (short) 0, (short) 1, 8 ),
		new DB4Fld( (short) 123, (short) 8, (short) 0, new Init( DB4.InitDouble ), null, "baseRv305MeCY", "baseRv305MeCY", Type.GetType( "System.Double" ), (short) 0, (short) 1, 8 ),
		new DB4Fld( (short) 131, (short) 1, (short) 0, new Init( DB4.InitZero ), null, "CopyToProvo", "CopyToProvo", Type.GetType( "System.String" ), (short) 0, (short) 1, 1 ),
		new DB4Fld( (short) 132, (short) 100, (short) 0, new Init( DB4.InitZero ), null, "TransferFolder", "TransferFolder", Type.GetType( "System.String" ), (short) 0, (short) 1, 100 ),
		new DB4Fld( (short) 232, (short) 20, (short) 0, new Init( DB4.InitZero ), null, "Name", "Name", Type.GetType( "System.String" ), (short) 0, (short) 1, 20 ),
		new DB4Fld( (short) 252, (short) 100, (short) 0, new Init( DB4.InitZero ), null, "Code", "Code", Type.GetType( "System.String" ), (short) 0, (short) 1, 100 )
	};
	}
}
