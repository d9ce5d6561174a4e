/*
 * Maps a fixed-layout 168-byte binary record onto typed properties, using the DB4 helpers to read
 * and write each field at its offset in a MemoryStream over the record's byte array. The static
 * _DB4Rec_Flds table, indexed by the _Index constants, holds the layout: each property looks up
 * its offset and length there, and the first nine entries, bytes 0 to 45, make up the 46-byte key.
 * Three fields are constants served from the table even when no record is loaded, so they work
 * without one. Every other getter needs _DB4Rec_ms, and every setter calls SetEmpty first when
 * that stream is missing.
 */
using System;
using System.IO;

using LANNOLOR.DB4CLR;


namespace RENREVIO.Common.Dpw.DrugTrack
	{
	[ DB4RecordAttribute(Legacy = true) ]
	public partial class DrugInvTransRec : IDB4Record, ICloneable
		{
		/// <summary>
		/// Definition version of this layout, returned by RecDefVer and passed to DB4.GetByteArray;
		/// the per-instance _DB4Rec_nVerN below starts at 0, is returned by RecVer and is copied by
		/// Clone.
		/// </summary>
		private const short _DB4Rec_nCurrVer = 1;
		private short _DB4Rec_nVerN = 0;
		/// <summary>
		/// The key length is the sum of the first nine field lengths in _DB4Rec_Flds:
		/// 1+4+1+1+32+1+1+4+1 = 46, covering bRecno through bSeq, so it must change together with
		/// _DB4Rec_nKeyFlds and the table.
		/// </summary>
		private const short _DB4Rec_nKeyLth = 46;
		private const short _DB4Rec_nKeyFlds = 9;
		/// <summary>
		/// Matches the 21 entries in _DB4Rec_Flds and sizes the array ItemArray returns.
		/// </summary>
		private const short _DB4Rec_nFlds = 21;
		private const short _DB4Rec_nBitFlds = 0;
		/// <summary>
		/// Added on top of the layout length when WorkBuffer allocates its scratch array.
		/// </summary>
		private const short _DB4Rec_nExtraBytes = 50;
		/// <summary>
		/// The end of the last field: SerialNum starts at 118 and is 50 long, so 118 + 50 = 168.
		/// </summary>
		private const short _DB4Rec_nDefRecLth = 168;
		private const string _DB4Rec_strRecType = "DrugInvTransRec";
		private const bool _DB4Rec_bLegacy = true;

        
		/// <summary>
		/// Tests only byte 6, the offset of bRecType, whose table entry initializes it to the
		/// constant 11, so any other value there rejects the record; no other byte is checked, and
		/// a null array or one shorter than seven bytes throws instead of returning false.
		/// </summary>
		public bool IsCorrectType(byte[] aRec)
			{
			if (aRec[6] != 11) return false; else return true;
			}
		
		/// <summary>
		/// Hook required by IDB4Record; this record needs no work after a read.
		/// </summary>
		public void PostRead()
			{ }


		// Field declarations
		private const short _DB4Rec_bRecno_Index = 0;
		/// <summary>
		/// Constant key field 1 at offset 0; the getter takes its value from the table entry's
		/// constant, so changing ConstValue in this attribute alone does not change what bRecno
		/// returns.
		/// </summary>
		[ DB4RecFld(DB4RecFldType.B, ConstValue = 1, KeyFieldNumber=1) ]
		private DB4RF _bRecno;
		/// <summary>
		/// The five __ properties per field are hard-coded copies of the layout, here length 1 at
		/// offset 0, and are not read from _DB4Rec_Flds, so they must be kept in step with the
		/// table entry by hand.
		/// </summary>
		[ DB4RecordToolGendPropAttribute() ]
		public  int  bRecno__Length { get { return 1; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  int  bRecno__Reps { get { return 1; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  int  bRecno__RecordOffset { get { return 0; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  bool bRecno__IsConstant { get { return true; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  Type bRecno__Type { get { return Type.GetType("System.Byte"); } }
		[ DB4RecordFieldAttribute() ][ DB4RecordToolGendPropAttribute() ]
		public  byte bRecno
			{
			// Needs no loaded record, since it reads the static table; the unboxing cast works
			// only because the table stores the value as (byte)1.
			get { return (byte)(_DB4Rec_Flds[_DB4Rec_bRecno_Index].oConstData); }
			}


		private const short _DB4Rec_lHerd_Index = 1;
		/// <summary>
		/// Key field 2, at bytes 1 to 4.
		/// </summary>
		[ DB4RecFld(DB4RecFldType.BL, KeyFieldNumber=2) ]
		private DB4RF _lHerd;
		[ DB4RecordToolGendPropAttribute() ]
		public  int  lHerd__Length { get { return 4; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  int  lHerd__Reps { get { return 1; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  int  lHerd__RecordOffset { get { return 1; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  bool lHerd__IsConstant { get { return false; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  Type lHerd__Type { get { return Type.GetType("System.Int32"); } }
		[ DB4RecordFieldAttribute() ][ DB4RecordToolGendPropAttribute() ]
		public  int lHerd
			{
			// Unlike every other four-byte field, which uses GetInt and PutInt, lHerd goes through
			// GetIntBE and PutIntBE; _DB4Rec_ChkNullGets makes a read on a record with no stream
			// throw DB4Exception rather than return 0.
			get { _DB4Rec_ChkNullGets(); return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			// _DB4Rec_ChkEmpty runs before the write, so a field with a nonzero deleted version
			// throws and a record with no stream gets SetEmpty before the bytes at offset 1 are
			// written.
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nDeletedVerN); DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
			}


		/// <summary>
		/// Read-only constant byte at offset 5, set to 6 by its table entry; it has no DB4RecFld
		/// attribute but still lies inside the 46-byte key.
		/// </summary>
		private const short _DB4Rec_bGroup_Index = 2;
		private DB4RF _bGroup;
		[ DB4RecordToolGendPropAttribute() ]
		public  int  bGroup__Length { get { return 1; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  int  bGroup__Reps { get { return 1; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  int  bGroup__RecordOffset { get { return 5; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  bool bGroup__IsConstant { get { return true; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  Type bGroup__Type { get { return Type.GetType("System.Byte"); } }
		[ DB4RecordFieldAttribute() ][ DB4RecordToolGendPropAttribute() ]
		public  byte bGroup
			{
			get { return (byte)(_DB4Rec_Flds[_DB4Rec_bGroup_Index].oConstData); }
			}


		/// <summary>
		/// Read-only constant at offset 6 whose table value, 11, is the byte IsCorrectType compares
		/// against; the two must change together.
		/// </summary>
		private const short _DB4Rec_bRecType_Index = 3;
		private DB4RF _bRecType;
		[ DB4RecordToolGendPropAttribute() ]
		public  int  bRecType__Length { get { return 1; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  int  bRecType__Reps { get { return 1; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  int  bRecType__RecordOffset { get { return 6; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  bool bRecType__IsConstant { get { return true; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  Type bRecType__Type { get { return Type.GetType("System.Byte"); } }
		[ DB4RecordFieldAttribute() ][ DB4RecordToolGendPropAttribute() ]
		public  byte bRecType
			{
			get { return (byte)(_DB4Rec_Flds[_DB4Rec_bRecType_Index].oConstData); }
			}


		/// <summary>
		/// 32-character field at bytes 7 to 38, initialized by DB4.InitCharArray.
		/// </summary>
		private const short _DB4Rec_cName_Index = 4;
		private DB4RF _cName;
		[ DB4RecordToolGendPropAttribute() ]
		public  int  cName__Length { get { return 32; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  int  cName__Reps { get { return 1; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  int  cName__RecordOffset { get { return 7; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  bool cName__IsConstant { get { return false; } }
		/// <summary>
		/// Reports System.Array rather than char[], the same type its table entry records.
		/// </summary>
		[ DB4RecordToolGendPropAttribute() ]		
		public  Type cName__Type { get { return Type.GetType("System.Array"); } }
		[ DB4RecordFieldAttribute() ][ DB4RecordToolGendPropAttribute() ]
		public  char[] cName
			{
			// The length handed to GetCharArray and PutCharArray is the table's nLth, 32, not
			// cName__Length, so the table entry governs how many bytes are read or written.
			get { _DB4Rec_ChkNullGets(); return DB4.GetCharArray(_DB4Rec_Flds[_DB4Rec_cName_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cName_Index].nLth, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_cName_Index].nDeletedVerN); DB4.PutCharArray(_DB4Rec_Flds[_DB4Rec_cName_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cName_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
			}


		/// <summary>
		/// Byte 39 lies inside the 46-byte key, so it is part of the key by position even though it
		/// carries no DB4RecFld attribute.
		/// </summary>
		private const short _DB4Rec_bTank_Index = 5;
		private DB4RF _bTank;
		[ DB4RecordToolGendPropAttribute() ]
		public  int  bTank__Length { get { return 1; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  int  bTank__Reps { get { return 1; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  int  bTank__RecordOffset { get { return 39; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  bool bTank__IsConstant { get { return false; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  Type bTank__Type { get { return Type.GetType("System.Byte"); } }
		[ DB4RecordFieldAttribute() ][ DB4RecordToolGendPropAttribute() ]
		public  byte bTank
			{
			get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bTank_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bTank_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bTank_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
			}


		private const short _DB4Rec_bCanister_Index = 6;
		/// <summary>
		/// KeyFieldNumber counts from 1 while the index counts from 0: table index 6 is the seventh
		/// key field, as bRecno at index 0 is field 1 and lHerd at index 1 is field 2.
		/// </summary>
		[ DB4RecFld(DB4RecFldType.B, KeyFieldNumber=7) ]
		private DB4RF _bCanister;
		[ DB4RecordToolGendPropAttribute() ]
		public  int  bCanister__Length { get { return 1; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  int  bCanister__Reps { get { return 1; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  int  bCanister__RecordOffset { get { return 40; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  bool bCanister__IsConstant { get { return false; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  Type bCanister__Type { get { return Type.GetType("System.Byte"); } }
		[ DB4RecordFieldAttribute() ][ DB4RecordToolGendPropAttribute() ]
		public  byte bCanister
			{
			get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bCanister_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bCanister_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bCanister_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
			}


		/// <summary>
		/// Bytes 41 to 44, read and written with the plain GetInt and PutInt, not the BE variants
		/// used by lHerd.
		/// </summary>
		private const short _DB4Rec_lTransDate_Index = 7;
		private DB4RF _lTransDate;
		[ DB4RecordToolGendPropAttribute() ]
		public  int  lTransDate__Length { get { return 4; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  int  lTransDate__Reps { get { return 1; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  int  lTransDate__RecordOffset { get { return 41; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  bool lTransDate__IsConstant { get { return false; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  Type lTransDate__Type { get { return Type.GetType("System.Int32"); } }
		[ DB4RecordFieldAttribute() ][ DB4RecordToolGendPropAttribute() ]
		public  int lTransDate
			{
			get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_lTransDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lTransDate_Index].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[_DB4Rec_lTransDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
			}


		/// <summary>
		/// Byte 45 is the last key byte: its offset plus length, 45 + 1, equals the key length of
		/// 46.
		/// </summary>
		private const short _DB4Rec_bSeq_Index = 8;
		private DB4RF _bSeq;
		[ DB4RecordToolGendPropAttribute() ]
		public  int  bSeq__Length { get { return 1; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  int  bSeq__Reps { get { return 1; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  int  bSeq__RecordOffset { get { return 45; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  bool bSeq__IsConstant { get { return false; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  Type bSeq__Type { get { return Type.GetType("System.Byte"); } }
		[ DB4RecordFieldAttribute() ][ DB4RecordToolGendPropAttribute() ]
		public  byte bSeq
			{
			get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bSeq_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bSeq_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bSeq_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
			}


		/// <summary>
		/// First byte after the key, at offset 46; this stored byte is separate from the record
		/// version that RecVer returns.
		/// </summary>
		private const short _DB4Rec_bVer_Index = 9;
		[ DB4RecFld(DB4RecFldType.B) ]
		private DB4RF _bVer;
		[ DB4RecordToolGendPropAttribute() ]
		public  int  bVer__Length { get { return 1; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  int  bVer__Reps { get { return 1; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  int  bVer__RecordOffset { get { return 46; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  bool bVer__IsConstant { get { return false; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  Type bVer__Type { get { return Type.GetType("System.Byte"); } }
		[ DB4RecordFieldAttribute() ][ DB4RecordToolGendPropAttribute() ]
		public  byte bVer
			{
			get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bVer_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bVer_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bVer_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
			}


		/// <summary>
		/// 32-character field at bytes 47 to 78, handled like cName with its length taken from the
		/// table.
		/// </summary>
		private const short _DB4Rec_cEACode_Index = 10;
		private DB4RF _cEACode;
		[ DB4RecordToolGendPropAttribute() ]
		public  int  cEACode__Length { get { return 32; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  int  cEACode__Reps { get { return 1; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  int  cEACode__RecordOffset { get { return 47; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  bool cEACode__IsConstant { get { return false; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  Type cEACode__Type { get { return Type.GetType("System.Array"); } }
		[ DB4RecordFieldAttribute() ][ DB4RecordToolGendPropAttribute() ]
		public  char[] cEACode
			{
			get { _DB4Rec_ChkNullGets(); return DB4.GetCharArray(_DB4Rec_Flds[_DB4Rec_cEACode_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cEACode_Index].nLth, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_cEACode_Index].nDeletedVerN); DB4.PutCharArray(_DB4Rec_Flds[_DB4Rec_cEACode_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cEACode_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
			}


		/// <summary>
		/// Single byte at offset 79, directly after cEACode.
		/// </summary>
		private const short _DB4Rec_bTransType_Index = 11;
		[ DB4RecFld(DB4RecFldType.B) ]
		private DB4RF _bTransType;
		[ DB4RecordToolGendPropAttribute() ]
		public  int  bTransType__Length { get { return 1; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  int  bTransType__Reps { get { return 1; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  int  bTransType__RecordOffset { get { return 79; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  bool bTransType__IsConstant { get { return false; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  Type bTransType__Type { get { return Type.GetType("System.Byte"); } }
		[ DB4RecordFieldAttribute() ][ DB4RecordToolGendPropAttribute() ]
		public  byte bTransType
			{
			get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bTransType_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bTransType_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bTransType_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
			}


		/// <summary>
		/// Single byte at offset 80.
		/// </summary>
		private const short _DB4Rec_bErrorCode_Index = 12;
		[ DB4RecFld(DB4RecFldType.B) ]
		private DB4RF _bErrorCode;
		[ DB4RecordToolGendPropAttribute() ]
		public  int  bErrorCode__Length { get { return 1; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  int  bErrorCode__Reps { get { return 1; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  int  bErrorCode__RecordOffset { get { return 80; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  bool bErrorCode__IsConstant { get { return false; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  Type bErrorCode__Type { get { return Type.GetType("System.Byte"); } }
		[ DB4RecordFieldAttribute() ][ DB4RecordToolGendPropAttribute() ]
		public  byte bErrorCode
			{
			get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bErrorCode_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bErrorCode_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bErrorCode_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
			}


		/// <summary>
		/// Bytes 81 to 84; despite its LB attribute type the accessors use GetInt and PutInt, as
		/// for the other LB fields.
		/// </summary>
		private const short _DB4Rec_lSource_Index = 13;
		[ DB4RecFld(DB4RecFldType.LB) ]
		private DB4RF _lSource;
		[ DB4RecordToolGendPropAttribute() ]
		public  int  lSource__Length { get { return 4; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  int  lSource__Reps { get { return 1; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  int  lSource__RecordOffset { get { return 81; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  bool lSource__IsConstant { get { return false; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  Type lSource__Type { get { return Type.GetType("System.Int32"); } }
		[ DB4RecordFieldAttribute() ][ DB4RecordToolGendPropAttribute() ]
		public  int lSource
			{
			get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_lSource_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lSource_Index].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[_DB4Rec_lSource_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
			}


		/// <summary>
		/// The only two-byte field, bytes 85 to 86, read and written as a short.
		/// </summary>
		private const short _DB4Rec_iSubSource_Index = 14;
		[ DB4RecFld(DB4RecFldType.I) ]
		private DB4RF _iSubSource;
		[ DB4RecordToolGendPropAttribute() ]
		public  int  iSubSource__Length { get { return 2; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  int  iSubSource__Reps { get { return 1; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  int  iSubSource__RecordOffset { get { return 85; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  bool iSubSource__IsConstant { get { return false; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  Type iSubSource__Type { get { return Type.GetType("System.Int16"); } }
		[ DB4RecordFieldAttribute() ][ DB4RecordToolGendPropAttribute() ]
		public  short iSubSource
			{
			get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_iSubSource_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_iSubSource_Index].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[_DB4Rec_iSubSource_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
			}


		/// <summary>
		/// Despite its prefix this field takes four bytes, 87 to 90, and is an Int32 like the other
		/// LB fields.
		/// </summary>
		private const short _DB4Rec_iUnits_Index = 15;
		[ DB4RecFld(DB4RecFldType.LB) ]
		private DB4RF _iUnits;
		[ DB4RecordToolGendPropAttribute() ]
		public  int  iUnits__Length { get { return 4; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  int  iUnits__Reps { get { return 1; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  int  iUnits__RecordOffset { get { return 87; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  bool iUnits__IsConstant { get { return false; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  Type iUnits__Type { get { return Type.GetType("System.Int32"); } }
		[ DB4RecordFieldAttribute() ][ DB4RecordToolGendPropAttribute() ]
		public  int iUnits
			{
			get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_iUnits_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_iUnits_Index].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[_DB4Rec_iUnits_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
			}


		/// <summary>
		/// Four bytes at 91 to 94.
		/// </summary>
		private const short _DB4Rec_lUnitCost_Index = 16;
		[ DB4RecFld(DB4RecFldType.LB) ]
		private DB4RF _lUnitCost;
		[ DB4RecordToolGendPropAttribute() ]
		public  int  lUnitCost__Length { get { return 4; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  int  lUnitCost__Reps { get { return 1; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  int  lUnitCost__RecordOffset { get { return 91; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  bool lUnitCost__IsConstant { get { return false; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  Type lUnitCost__Type { get { return Type.GetType("System.Int32"); } }
		[ DB4RecordFieldAttribute() ][ DB4RecordToolGendPropAttribute() ]
		public  int lUnitCost
			{
			get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_lUnitCost_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lUnitCost_Index].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[_DB4Rec_lUnitCost_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
			}


		/// <summary>
		/// Four bytes at 95 to 98.
		/// </summary>
		private const short _DB4Rec_lNewValue_Index = 17;
		[ DB4RecFld(DB4RecFldType.LB) ]
		private DB4RF _lNewValue;
		[ DB4RecordToolGendPropAttribute() ]
		public  int  lNewValue__Length { get { return 4; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  int  lNewValue__Reps { get { return 1; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  int  lNewValue__RecordOffset { get { return 95; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  bool lNewValue__IsConstant { get { return false; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  Type lNewValue__Type { get { return Type.GetType("System.Int32"); } }
		[ DB4RecordFieldAttribute() ][ DB4RecordToolGendPropAttribute() ]
		public  int lNewValue
			{
			get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_lNewValue_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lNewValue_Index].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[_DB4Rec_lNewValue_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
			}


		/// <summary>
		/// Four bytes at 99 to 102; stored as a plain int, with no conversion in these accessors.
		/// </summary>
		private const short _DB4Rec_lPurchDate_Index = 18;
		[ DB4RecFld(DB4RecFldType.LB) ]
		private DB4RF _lPurchDate;
		[ DB4RecordToolGendPropAttribute() ]
		public  int  lPurchDate__Length { get { return 4; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  int  lPurchDate__Reps { get { return 1; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  int  lPurchDate__RecordOffset { get { return 99; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  bool lPurchDate__IsConstant { get { return false; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  Type lPurchDate__Type { get { return Type.GetType("System.Int32"); } }
		[ DB4RecordFieldAttribute() ][ DB4RecordToolGendPropAttribute() ]
		public  int lPurchDate
			{
			get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_lPurchDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lPurchDate_Index].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[_DB4Rec_lPurchDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
			}


		/// <summary>
		/// ASCII string of 15 bytes at 103 to 117, initialized by DB4.InitBlankASCIIString; the
		/// attribute Length, LotNum__Length and the table entry all state 15 and must agree.
		/// </summary>
		private const short _DB4Rec_LotNum_Index = 19;
		[ DB4RecFld(DB4RecFldType.L_String, Length = 15) ]
		private DB4RF _LotNum;
		[ DB4RecordToolGendPropAttribute() ]
		public  int  LotNum__Length { get { return 15; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  int  LotNum__Reps { get { return 1; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  int  LotNum__RecordOffset { get { return 103; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  bool LotNum__IsConstant { get { return false; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  Type LotNum__Type { get { return Type.GetType("System.String"); } }
		[ DB4RecordFieldAttribute() ][ DB4RecordToolGendPropAttribute() ]
		public  string LotNum
			{
			// The byte count comes from the table's nLth, so GetASCIIString reads exactly 15 bytes
			// and PutASCIIString writes into that same span.
			get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_LotNum_Index].nOffset, _DB4Rec_Flds[_DB4Rec_LotNum_Index].nLth, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_LotNum_Index].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_LotNum_Index].nOffset, _DB4Rec_Flds[_DB4Rec_LotNum_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
			}


		/// <summary>
		/// Last field, 50 ASCII bytes at 118 to 167, whose end sets the 168-byte record length.
		/// </summary>
		private const short _DB4Rec_SerialNum_Index = 20;
		[ DB4RecFld(DB4RecFldType.L_String, Length = 50) ]
		private DB4RF _SerialNum;
		[ DB4RecordToolGendPropAttribute() ]
		public  int  SerialNum__Length { get { return 50; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  int  SerialNum__Reps { get { return 1; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  int  SerialNum__RecordOffset { get { return 118; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  bool SerialNum__IsConstant { get { return false; } }
		[ DB4RecordToolGendPropAttribute() ]		
		public  Type SerialNum__Type { get { return Type.GetType("System.String"); } }
		[ DB4RecordFieldAttribute() ][ DB4RecordToolGendPropAttribute() ]
		public  string SerialNum
			{
			get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_SerialNum_Index].nOffset, _DB4Rec_Flds[_DB4Rec_SerialNum_Index].nLth, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_SerialNum_Index].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_SerialNum_Index].nOffset, _DB4Rec_Flds[_DB4Rec_SerialNum_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
			}


		/// <summary>
		/// Shared by all instances and indexed by the _Index constants, so the entries must stay in
		/// that order; the first two arguments are offset and length, and the init delegate, with
		/// its constant for the three fixed bytes, sets a new record's contents. The attribute
		/// restates key length 46, version 1, 9 key fields, 50 extra bytes, the type name, 21
		/// fields and the legacy flag, matching the constants above.
		/// </summary>
		[ DB4RecordPersistRecInfoAttribute( 46, 1, 9, 50, "DrugInvTransRec", 21, true ) ]
		private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[]
			{
			new DB4Fld(0,1,0,new Init(DB4.InitConstByte),(byte)1,"bRecno","bRecno",Type.GetType("System.Byte"),0,1,1),
			new DB4Fld(1,4,0,new Init(DB4.InitZero),null,"lHerd","lHerd",Type.GetType("System.Int32"),0,1,4),
			new DB4Fld(5,1,0,new Init(DB4.InitConstByte),(byte)6,"bGroup","bGroup",Type.GetType("System.Byte"),0,1,1),
			new DB4Fld(6,1,0,new Init(DB4.InitConstByte),(byte)11,"bRecType","bRecType",Type.GetType("System.Byte"),0,1,1),
			new DB4Fld(7,32,0,new Init(DB4.InitCharArray),null,"cName","cName",Type.GetType("System.Array"),0,1,32),
			new DB4Fld(39,1,0,new Init(DB4.InitZero),null,"bTank","bTank",Type.GetType("System.Byte"),0,1,1),
			new DB4Fld(40,1,0,new Init(DB4.InitZero),null,"bCanister","bCanister",Type.GetType("System.Byte"),0,1,1),
			new DB4Fld(41,4,0,new Init(DB4.InitZero),null,"lTransDate","lTransDate",Type.GetType("System.Int32"),0,1,4),
			new DB4Fld(45,1,0,new Init(DB4.InitZero),null,"bSeq","bSeq",Type.GetType("System.Byte"),0,1,1),
			new DB4Fld(46,1,0,new Init(DB4.InitZero),null,"bVer","bVer",Type.GetType("System.Byte"),0,1,1),
			new DB4Fld(47,32,0,new Init(DB4.InitCharArray),null,"cEACode","cEACode",Type.GetType("System.Array"),0,1,32),
			new DB4Fld(79,1,0,new Init(DB4.InitZero),null,"bTransType","bTransType",Type.GetType("System.Byte"),0,1,1),
			new DB4Fld(80,1,0,new Init(DB4.InitZero),null,"bErrorCode","bErrorCode",Type.GetType("System.Byte"),0,1,1),
			new DB4Fld(81,4,0,new Init(DB4.InitZero),null,"lSource","lSource",Type.GetType("System.Int32"),0,1,4),
			new DB4Fld(85,2,0,new Init(DB4.InitZero),null,"iSubSource","iSubSource",Type.GetType("System.Int16"),0,1,2),
			new DB4Fld(87,4,0,new Init(DB4.InitZero),null,"iUnits","iUnits",Type.GetType("System.Int32"),0,1,4),
			new DB4Fld(91,4,0,new Init(DB4.InitZero),null,"lUnitCost","lUnitCost",Type.GetType("System.Int32"),0,1,4),
			new DB4Fld(95,4,0,new Init(DB4.InitZero),null,"lNewValue","lNewValue",Type.GetType("System.Int32"),0,1,4),
			new DB4Fld(99,4,0,new Init(DB4.InitZero),null,"lPurchDate","lPurchDate",Type.GetType("System.Int32"),0,1,4),
			new DB4Fld(103,15,0,new Init(DB4.InitBlankASCIIString),null,"LotNum","LotNum",Type.GetType("System.String"),0,1,15),
			new DB4Fld(118,50,0,new Init(DB4.InitBlankASCIIString),null,"SerialNum","SerialNum",Type.GetType("System.String"),0,1,50)
			};

        
		// Runtime methods
		[ DB4RecordToolGendAttribute() ]
		public  short  RecVer { get { return _DB4Rec_nVerN; } }
		[ DB4RecordToolGendAttribute() ]
		public  short  RecDefVer { get { return _DB4Rec_nCurrVer; } }
		/// <summary>
		/// The 46-byte key length that RetrieveKey and GetByteArray are given.
		/// </summary>
		[ DB4RecordToolGendAttribute() ]
		public  short  KeyLth { get { return _DB4Rec_nKeyLth; } }
		[ DB4RecordToolGendAttribute() ]
		public  bool   Legacy { get { return _DB4Rec_bLegacy; } }
        
		/// <summary>
		/// Scratch buffer kept apart from _DB4Rec_baDataRecord; the field properties never use it.
		/// </summary>
		private byte[] _DB4Rec_baWorkBuffer = null;
		[ DB4RecordToolGendAttribute() ]
		public  byte[] WorkBuffer
			{
			get
				{
				// Allocated on the first access only; later accesses return the same array, and
				// its three prealloc streams are created with it at that point.
				if (_DB4Rec_baWorkBuffer == null)
					{
					// Sized as the length DB4.RecordLth computes from the field table plus the 50
					// extra bytes.
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds)+_DB4Rec_nExtraBytes];
					_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
					}
				return _DB4Rec_baWorkBuffer;
				}
			}


		/// <summary>
		/// Reports _DB4Rec_nRecLth as it currently stands and leaves serialization to
		/// DB4.GetByteArray with the definition version and the 46-byte key length.
		/// </summary>
		[ DB4RecordToolGendAttribute() ]
		public  byte[] GetByteArray(out short nRecLth) { nRecLth = _DB4Rec_nRecLth; return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth); }
		[ DB4RecordToolGendAttribute() ]
		public  void InitConstants() { DB4.InitConstants(this); }
		/// <summary>
		/// Works from the current _DB4Rec_baDataRecord, which stays null until a record is created
		/// or cloned.
		/// </summary>
		[ DB4RecordToolGendAttribute() ]
		public  byte[] RetrieveKey() { return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this); }
		/// <summary>
		/// The layout declares no bit fields (_DB4Rec_nBitFlds is 0), so this and the other
		/// bit-field hooks do nothing.
		/// </summary>
		[ DB4RecordToolGendAttribute() ]
		public  void InitBitFldState(short nIndex) {}
		[ DB4RecordToolGendAttribute() ]
		public  void ResetBitFldState(short nIndex) {}
		/// <summary>
		/// Calls SetEmpty first when there is no stream, so DB4.InitKey always receives live
		/// streams together with the 9 key fields.
		/// </summary>
		[ DB4RecordToolGendAttribute() ]
		public  void InitKey() { if (_DB4Rec_ms == null) SetEmpty(); DB4.InitKey(_DB4Rec_Flds,_DB4Rec_nKeyFlds,_DB4Rec_ms,_DB4Rec_br,_DB4Rec_bw,this); }
		[ DB4RecordToolGendAttribute() ]
		public  void InitUnusedBitFlds() {}

		[ DB4RecordToolGendAttribute() ]
		public  DB4Fld[] RecordFieldArray { get { return _DB4Rec_Flds; } }

		[ DB4RecordToolGendAttribute() ]
		public  short ExtraBytes { get { return _DB4Rec_nExtraBytes; } }
    
		[ DB4RecordToolGendAttribute() ]
		public  short RecordLth { get { return _DB4Rec_nDefRecLth; } }

		[ DB4RecordToolGendAttribute() ]
		public  string RecordType { get { return _DB4Rec_strRecType; } }

		/// <summary>
		/// Stream over the active record bytes, and the test for whether a record exists:
		/// _DB4Rec_ChkNullGets throws when it is null, and _DB4Rec_ChkEmpty calls SetEmpty when it
		/// is null.
		/// </summary>
		MemoryStream _DB4Rec_ms = null;

		BinaryReader _DB4Rec_br = null;

		BinaryWriter _DB4Rec_bw = null;

		/// <summary>
		/// The active record bytes; Clone gives each copy its own array rather than sharing this
		/// one.
		/// </summary>
		byte[] _DB4Rec_baDataRecord = null;

		/// <summary>
		/// These prealloc streams wrap WorkBuffer's array and are separate from the active record
		/// streams above.
		/// </summary>
		MemoryStream _DB4Rec_ms_prealloc = null;
		
		BinaryReader _DB4Rec_br_prealloc = null;

		BinaryWriter _DB4Rec_bw_prealloc = null;
		
		[ DB4RecordToolGendAttribute() ]
		public  MemoryStream MemStream { get { return _DB4Rec_ms; } }

		[ DB4RecordToolGendAttribute() ]
		public  BinaryReader BReader { get { return _DB4Rec_br; } }

		[ DB4RecordToolGendAttribute() ]
		public  BinaryWriter BWriter { get { return _DB4Rec_bw; } }

		[ DB4RecordToolGendAttribute() ]
		public  byte[] ByteArray { get { return _DB4Rec_baDataRecord; } }

		/// <summary>
		/// Length reported through GetByteArray's out parameter and copied by Clone.
		/// </summary>
		short _DB4Rec_nRecLth;

		[ DB4RecordToolGendAttribute() ]
		public  short CountKeyFields { get { return _DB4Rec_nKeyFlds; } }

		[ DB4RecordToolGendAttribute() ]
		public  object[] ItemArray
			{
			get
				{
				// Built in table index order, so ItemArray[i] matches _DB4Rec_Flds[i]; the
				// constant fields come back from the table, but the first stored field, lHerd,
				// throws DB4Exception when no record is loaded.
				return new object[_DB4Rec_nFlds]
					{
					bRecno,
					lHerd,
					bGroup,
					bRecType,
					cName,
					bTank,
					bCanister,
					lTransDate,
					bSeq,
					bVer,
					cEACode,
					bTransType,
					bErrorCode,
					lSource,
					iSubSource,
					iUnits,
					lUnitCost,
					lNewValue,
					lPurchDate,
					LotNum,
					SerialNum
					};
				}
			// Skips indexes 0, 2 and 3, the constant fields with no setter, so whatever the caller
			// puts there is ignored; the array needs at least 21 slots, and each slot must box the
			// exact type, for example an int for lHerd, or the unboxing cast throws
			// InvalidCastException after earlier fields have already been written.
			set
				{
				// This first setter call is the one that runs SetEmpty when the record has no
				// stream yet.
				lHerd = (int)value[_DB4Rec_lHerd_Index];
				cName = (char[])value[_DB4Rec_cName_Index];
				bTank = (byte)value[_DB4Rec_bTank_Index];
				bCanister = (byte)value[_DB4Rec_bCanister_Index];
				lTransDate = (int)value[_DB4Rec_lTransDate_Index];
				bSeq = (byte)value[_DB4Rec_bSeq_Index];
				bVer = (byte)value[_DB4Rec_bVer_Index];
				cEACode = (char[])value[_DB4Rec_cEACode_Index];
				bTransType = (byte)value[_DB4Rec_bTransType_Index];
				bErrorCode = (byte)value[_DB4Rec_bErrorCode_Index];
				lSource = (int)value[_DB4Rec_lSource_Index];
				iSubSource = (short)value[_DB4Rec_iSubSource_Index];
				iUnits = (int)value[_DB4Rec_iUnits_Index];
				lUnitCost = (int)value[_DB4Rec_lUnitCost_Index];
				lNewValue = (int)value[_DB4Rec_lNewValue_Index];
				lPurchDate = (int)value[_DB4Rec_lPurchDate_Index];
				LotNum = (string)value[_DB4Rec_LotNum_Index];
				SerialNum = (string)value[_DB4Rec_SerialNum_Index];
				}
			}


		[ DB4RecordToolGendAttribute() ]
		public object Clone()
			{
			// The new instance starts with no work buffer; it builds its own on first use of
			// WorkBuffer.
			DrugInvTransRec rec = new DrugInvTransRec();

			rec._DB4Rec_nVerN = _DB4Rec_nVerN;
			rec._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			// Copies the record bytes and opens fresh streams over the copy, so writes to the
			// clone leave the original unchanged; when the source has no record, the clone has no
			// streams either and its getters throw.
			if (_DB4Rec_baDataRecord != null)
				{
				rec._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
				rec._DB4Rec_ms = new MemoryStream(rec._DB4Rec_baDataRecord);
				rec._DB4Rec_br = new BinaryReader(rec._DB4Rec_ms);
				rec._DB4Rec_bw = new BinaryWriter(rec._DB4Rec_ms);
				}
			return rec;
			}

		/// <summary>
		/// Guard run by every non-constant getter.
		/// </summary>
		internal void _DB4Rec_ChkNullGets()
			{
			if (_DB4Rec_ms == null) throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
			}

		/// <summary>
		/// The deleted-field check comes before SetEmpty, so a rejected write throws without
		/// creating an empty record.
		/// </summary>
		internal void _DB4Rec_ChkEmpty(short nDeleted)
			{
			if (nDeleted != 0) throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			if (_DB4Rec_ms == null) SetEmpty();
			}

		/// <summary>
		/// Writes to each attribute-carrying DB4RF field, the only place this file refers to them
		/// apart from their declarations.
		/// </summary>
		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
			{
			_bRecno.dummy = 0;
			_lHerd.dummy = 0;
			_bGroup.dummy = 0;
			_bRecType.dummy = 0;
			_cName.dummy = 0;
			_bTank.dummy = 0;
			_bCanister.dummy = 0;
			_lTransDate.dummy = 0;
			_bSeq.dummy = 0;
			_bVer.dummy = 0;
			_cEACode.dummy = 0;
			_bTransType.dummy = 0;
			_bErrorCode.dummy = 0;
			_lSource.dummy = 0;
			_iSubSource.dummy = 0;
			_iUnits.dummy = 0;
			_lUnitCost.dummy = 0;
			_lNewValue.dummy = 0;
			_lPurchDate.dummy = 0;
			_LotNum.dummy = 0;
			_SerialNum.dummy = 0;
			}
		}
	}
