/*
 * Maps one fixed 41-byte record layout onto typed properties, reading and writing each field at a
 * fixed byte offset in a MemoryStream through the DB4 helper routines. The static _DB4Rec_Flds
 * table holds each field's offset, length, initialiser and type. The properties find their entry
 * through the _Index constants, so the table, the constants and the __RecordOffset values must
 * stay in step. Getters need a stream already in place and throw otherwise, while setters create
 * an empty record on first use, so a new instance can be filled by setters or InitKey but cannot
 * be read first. The first 13 bytes, a constant record id followed by three integers, form the key
 * used by InitKey, RetrieveKey and GetByteArray.
 */
using System;
using System.Runtime.CompilerServices;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.Upd
{
	// DB4CLR Record Class

	[DB4Record(Legacy=true)]
	public partial class ULeft : IDB4Record, ICloneable 
	{
		/// <summary>
		/// Layout version reported by RecDefVer and passed to DB4.GetByteArray when the record is
		/// turned into bytes.
		/// </summary>
		private const short _DB4Rec_nCurrVer = 1;
		/// <summary>
		/// The key length is the sum of the four key fields: RecId 1 + lHerd 4 + lDate 4 + lTime 4
		/// = 13 bytes, covering offsets 0 to 12.
		/// </summary>
		private const short _DB4Rec_nKeyLth = 13;
		/// <summary>
		/// Count of key fields handed to DB4.InitKey and exposed as CountKeyFields; it must match
		/// the KeyFieldNumber attributes 1 to 4 on the first four fields.
		/// </summary>
		private const short _DB4Rec_nKeyFlds = 4;
		/// <summary>
		/// Must equal the number of entries in _DB4Rec_Flds and the number of _Index constants
		/// below, which is 19.
		/// </summary>
		private const short _DB4Rec_nFlds = 19;
		/// <summary>
		/// There are no bit fields, which is why the bit field methods further down have empty
		/// bodies.
		/// </summary>
		private const short _DB4Rec_nBitFlds = 0;
		private const short _DB4Rec_nExtraBytes = 50;	// Extra bytes to save re-allocation, space for ten new double size values
		/// <summary>
		/// The last field, cNewStatusLvHerd, starts at offset 40 with length 1, so the layout ends
		/// at 40 + 1 = 41 bytes.
		/// </summary>
		private const short _DB4Rec_nDefRecLth = 41;	// Default Byte Size of Record Data
		private const string _DB4Rec_strRecType = "ULeft";
		private const bool _DB4Rec_bLegacy = true;

		/// <summary>
		/// Positions into _DB4Rec_Flds. Each property looks up its offset and length through these,
		/// so reordering the array without renumbering them would make a property read another
		/// field's bytes.
		/// </summary>
		private const short _DB4Rec_RecId_Index = 0;
		private const short _DB4Rec_lHerd_Index = 1;
		private const short _DB4Rec_lDate_Index = 2;
		private const short _DB4Rec_lTime_Index = 3;
		private const short _DB4Rec_bVers_Index = 4;
		private const short _DB4Rec_cHfr_Index = 5;
		private const short _DB4Rec_lCtl_Index = 6;
		private const short _DB4Rec_bSeq_Index = 7;
		private const short _DB4Rec_bTlr_Index = 8;
		private const short _DB4Rec_Emp_Index = 9;
		private const short _DB4Rec_bExt_Index = 10;
		private const short _DB4Rec_bType_Index = 11;
		private const short _DB4Rec_cOldStatus_Index = 12;
		private const short _DB4Rec_cOldRsnForLv_Index = 13;
		private const short _DB4Rec_lOldLactTermDate_Index = 14;
		private const short _DB4Rec_cNewRsnForLv_Index = 15;
		private const short _DB4Rec_lNewLactTermDate_Index = 16;
		private const short _DB4Rec_lNewDateLeftHerd_Index = 17;
		private const short _DB4Rec_cNewStatusLvHerd_Index = 18;

		/// <summary>
		/// RecId carries ConstValue 11 and has no setter; its value comes from the field table
		/// rather than from the stream.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.b1, ConstValue=11, KeyFieldNumber=1)] private DB4RF _RecId;
		/// <summary>
		/// The key integers follow RecId directly, at offsets 1, 5 and 9, each 4 bytes wide.
		/// </summary>
		[DB4RecFld(DB4RecFldType.i4, KeyFieldNumber=2)] private DB4RF _lHerd;
		[DB4RecFld(DB4RecFldType.i4, KeyFieldNumber=3)] private DB4RF _lDate;
		[DB4RecFld(DB4RecFldType.i4, KeyFieldNumber=4)] private DB4RF _lTime;
		[DB4RecFldAttribute(DB4RecFldType.b1)] private DB4RF _bVers;
		[DB4RecFldAttribute(DB4RecFldType.t1, Length=1)] private DB4RF _cHfr;
		[DB4RecFldAttribute(DB4RecFldType.i8)] private DB4RF _lCtl;
		[DB4RecFldAttribute(DB4RecFldType.b1)] private DB4RF _bSeq;
		[DB4RecFldAttribute(DB4RecFldType.b1)] private DB4RF _bTlr;
		[DB4RecFldAttribute(DB4RecFldType.i2)] private DB4RF _Emp;
		[DB4RecFldAttribute(DB4RecFldType.b1)] private DB4RF _bExt;
		[DB4RecFldAttribute(DB4RecFldType.b1)] private DB4RF _bType;
		[DB4RecFldAttribute(DB4RecFldType.t1, Length=1)] private DB4RF _cOldStatus;
		[DB4RecFldAttribute(DB4RecFldType.t1, Length=1)] private DB4RF _cOldRsnForLv;
		[DB4RecFldAttribute(DB4RecFldType.i8)] private DB4RF _lOldLactTermDate;
		[DB4RecFldAttribute(DB4RecFldType.t1, Length=1)] private DB4RF _cNewRsnForLv;
		[DB4RecFldAttribute(DB4RecFldType.i8)] private DB4RF _lNewLactTermDate;
		[DB4RecFldAttribute(DB4RecFldType.i8)] private DB4RF _lNewDateLeftHerd;
		[DB4RecFldAttribute(DB4RecFldType.t1, Length=1)] private DB4RF _cNewStatusLvHerd;

		/// <summary>
		/// Stream over the record bytes that every non-constant field property reads and writes. It
		/// is null until a record is supplied, cloned or created by SetEmpty, and the getter check
		/// tests exactly this null state.
		/// </summary>
		private MemoryStream _DB4Rec_ms = null;
		private BinaryReader _DB4Rec_br = null;
		private BinaryWriter _DB4Rec_bw = null;
		/// <summary>
		/// Returned by RecVer; in this file only Clone assigns it, copying the value from the
		/// source record.
		/// </summary>
		private short _DB4Rec_nVerN = 0;		// File Layout VersionN (as read from the file)
		/// <summary>
		/// In this file only Clone assigns this array; ByteArray and RetrieveKey hand it out as it
		/// stands, including when it is null.
		/// </summary>
		private byte[] _DB4Rec_baDataRecord = null;	// Byte Array to hold data in when not mapped to a file.

		/// <summary>
		/// Kept apart from _DB4Rec_baDataRecord and created lazily by WorkBuffer; the field
		/// properties never read or write it.
		/// </summary>
		private byte[] _DB4Rec_baWorkBuffer = null;	// Byte Array to provide buffer space for when not required for the DataRecord, ie when mapped to file...
		/// <summary>
		/// Returned through GetByteArray's out parameter. In this file only Clone assigns it, so a
		/// fresh instance reports 0.
		/// </summary>
		private short _DB4Rec_nRecLth = 0;		// Byte Size of Data Record
		/// <summary>
		/// Stream, reader and writer over WorkBuffer, created together with it. They are separate
		/// objects from _DB4Rec_ms, so allocating the buffer never replaces the record's own
		/// stream.
		/// </summary>
		private MemoryStream _DB4Rec_ms_prealloc = null;
		private BinaryReader _DB4Rec_br_prealloc = null;
		private BinaryWriter _DB4Rec_bw_prealloc = null;

		/// <summary>
		/// Leaves every stream null. A setter, InitKey or some other source of record bytes must
		/// run before any getter works.
		/// </summary>
		public ULeft()
		{
		}

		/// <summary>
		/// Recognises this record type by the byte at offset 24, which is bType's offset, and
		/// accepts a record only when that byte is 6. An array shorter than 25 bytes throws
		/// IndexOutOfRangeException, and a null array throws NullReferenceException.
		/// </summary>
		public bool IsCorrectType(byte[] aRec)
		{
			if (aRec[24] == 6 ) return true; else return false;
		}

		/// <summary>
		/// Empty member required by IDB4Record; this layout does no work here.
		/// </summary>
		public void PostRead()
		{
		}

		#region Field Properties

		/// <summary>
		/// Each field has five metadata properties: byte length, repetition count, byte offset,
		/// whether it is constant, and CLR type. They repeat values held in _DB4Rec_Flds, so
		/// changing the layout means updating both.
		/// </summary>
		[DB4RecordToolGendPropAttribute] public int RecId__Length { get { return 1; } }
		[DB4RecordToolGendPropAttribute] public int RecId__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute] public int RecId__RecordOffset { get { return 0; } }
		[DB4RecordToolGendPropAttribute] public bool RecId__IsConstant { get { return true; } }
		[DB4RecordToolGendPropAttribute] public Type RecId__Type { get { return Type.GetType("System.Byte"); } }
		[DB4RecordToolGendPropAttribute, DB4RecordFieldAttribute] public byte RecId
		{
			// Unboxes oConstData, which the table sets to (byte) 11. This works even when no
			// stream exists, and it never calls _DB4Rec_ChkNullGets.
			get { return (byte) _DB4Rec_Flds[_DB4Rec_RecId_Index].oConstData; }
		}

		[DB4RecordToolGendPropAttribute] public int lHerd__Length { get { return 4; } }
		[DB4RecordToolGendPropAttribute] public int lHerd__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute] public int lHerd__RecordOffset { get { return 1; } }
		[DB4RecordToolGendPropAttribute] public bool lHerd__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute] public Type lHerd__Type { get { return Type.GetType("System.Int32"); } }
		/// <summary>
		/// Herd integer in the key, 4 bytes at offset 1, accessed through the BE get and put
		/// helpers like the other two key integers.
		/// </summary>
		[DB4RecordToolGendPropAttribute, DB4RecordFieldAttribute] public int lHerd
		{
			get
			{
				// Throws DB4Exception when no record stream exists yet, instead of reading from a
				// null stream.
				_DB4Rec_ChkNullGets();
				// The key integers use GetIntBE and PutIntBE, while lCtl and the later date fields
				// use GetInt and PutInt. Keep the get and the set of any one field on the matching
				// pair of helpers.
				return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				// The deleted check runs before the stream is created, so a rejected write leaves
				// the record without a stream. The offset for the write comes from the field table
				// entry.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nDeletedVerN);
				// Writes in place at offset 1, matching lHerd__RecordOffset; no other bytes in the
				// record move.
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendPropAttribute] public int lDate__Length { get { return 4; } }
		[DB4RecordToolGendPropAttribute] public int lDate__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute] public int lDate__RecordOffset { get { return 5; } }
		[DB4RecordToolGendPropAttribute] public bool lDate__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute] public Type lDate__Type { get { return Type.GetType("System.Int32"); } }
		[DB4RecordToolGendPropAttribute, DB4RecordFieldAttribute] public int lDate
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_lDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lDate_Index].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_lDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendPropAttribute] public int lTime__Length { get { return 4; } }
		[DB4RecordToolGendPropAttribute] public int lTime__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute] public int lTime__RecordOffset { get { return 9; } }
		[DB4RecordToolGendPropAttribute] public bool lTime__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute] public Type lTime__Type { get { return Type.GetType("System.Int32"); } }
		[DB4RecordToolGendPropAttribute, DB4RecordFieldAttribute] public int lTime
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_lTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lTime_Index].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_lTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendPropAttribute] public int bVers__Length { get { return 1; } }
		[DB4RecordToolGendPropAttribute] public int bVers__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute] public int bVers__RecordOffset { get { return 13; } }
		[DB4RecordToolGendPropAttribute] public bool bVers__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute] public Type bVers__Type { get { return Type.GetType("System.Byte"); } }
		[DB4RecordToolGendPropAttribute, DB4RecordFieldAttribute] public byte bVers
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bVers_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bVers_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bVers_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendPropAttribute] public int cHfr__Length { get { return 1; } }
		[DB4RecordToolGendPropAttribute] public int cHfr__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute] public int cHfr__RecordOffset { get { return 14; } }
		[DB4RecordToolGendPropAttribute] public bool cHfr__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute] public Type cHfr__Type { get { return Type.GetType("System.String"); } }
		[DB4RecordToolGendPropAttribute, DB4RecordFieldAttribute] public string cHfr
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Text fields pass the table's length, which is 1 for every text field here, so
				// the helper works on exactly one byte at offset 14.
				return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_cHfr_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cHfr_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_cHfr_Index].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_cHfr_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cHfr_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendPropAttribute] public int lCtl__Length { get { return 4; } }
		[DB4RecordToolGendPropAttribute] public int lCtl__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute] public int lCtl__RecordOffset { get { return 15; } }
		[DB4RecordToolGendPropAttribute] public bool lCtl__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute] public Type lCtl__Type { get { return Type.GetType("System.Int32"); } }
		[DB4RecordToolGendPropAttribute, DB4RecordFieldAttribute] public int lCtl
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// lCtl takes 4 bytes at offset 15, the same width as the key integers, but it goes
				// through the non-BE helpers.
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_lCtl_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lCtl_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_lCtl_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendPropAttribute] public int bSeq__Length { get { return 1; } }
		[DB4RecordToolGendPropAttribute] public int bSeq__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute] public int bSeq__RecordOffset { get { return 19; } }
		[DB4RecordToolGendPropAttribute] public bool bSeq__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute] public Type bSeq__Type { get { return Type.GetType("System.Byte"); } }
		[DB4RecordToolGendPropAttribute, DB4RecordFieldAttribute] public byte bSeq
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bSeq_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bSeq_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bSeq_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendPropAttribute] public int bTlr__Length { get { return 1; } }
		[DB4RecordToolGendPropAttribute] public int bTlr__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute] public int bTlr__RecordOffset { get { return 20; } }
		[DB4RecordToolGendPropAttribute] public bool bTlr__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute] public Type bTlr__Type { get { return Type.GetType("System.Byte"); } }
		[DB4RecordToolGendPropAttribute, DB4RecordFieldAttribute] public byte bTlr
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bTlr_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bTlr_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bTlr_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendPropAttribute] public int Emp__Length { get { return 2; } }
		[DB4RecordToolGendPropAttribute] public int Emp__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute] public int Emp__RecordOffset { get { return 21; } }
		[DB4RecordToolGendPropAttribute] public bool Emp__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute] public Type Emp__Type { get { return Type.GetType("System.Int16"); } }
		[DB4RecordToolGendPropAttribute, DB4RecordFieldAttribute] public short Emp
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Emp is the only 16-bit field, 2 bytes at offset 21 handled by GetShort and
				// PutShort; the field after it therefore starts at 23.
				return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_Emp_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Emp_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_Emp_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendPropAttribute] public int bExt__Length { get { return 1; } }
		[DB4RecordToolGendPropAttribute] public int bExt__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute] public int bExt__RecordOffset { get { return 23; } }
		[DB4RecordToolGendPropAttribute] public bool bExt__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute] public Type bExt__Type { get { return Type.GetType("System.Byte"); } }
		[DB4RecordToolGendPropAttribute, DB4RecordFieldAttribute] public byte bExt
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bExt_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bExt_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bExt_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendPropAttribute] public int bType__Length { get { return 1; } }
		[DB4RecordToolGendPropAttribute] public int bType__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute] public int bType__RecordOffset { get { return 24; } }
		[DB4RecordToolGendPropAttribute] public bool bType__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute] public Type bType__Type { get { return Type.GetType("System.Byte"); } }
		[DB4RecordToolGendPropAttribute, DB4RecordFieldAttribute] public byte bType
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// This is the byte that IsCorrectType tests at offset 24, so writing any value
				// other than 6 makes these bytes fail that check.
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bType_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bType_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bType_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendPropAttribute] public int cOldStatus__Length { get { return 1; } }
		[DB4RecordToolGendPropAttribute] public int cOldStatus__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute] public int cOldStatus__RecordOffset { get { return 25; } }
		[DB4RecordToolGendPropAttribute] public bool cOldStatus__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute] public Type cOldStatus__Type { get { return Type.GetType("System.String"); } }
		[DB4RecordToolGendPropAttribute, DB4RecordFieldAttribute] public string cOldStatus
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_cOldStatus_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cOldStatus_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_cOldStatus_Index].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_cOldStatus_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cOldStatus_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendPropAttribute] public int cOldRsnForLv__Length { get { return 1; } }
		[DB4RecordToolGendPropAttribute] public int cOldRsnForLv__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute] public int cOldRsnForLv__RecordOffset { get { return 26; } }
		[DB4RecordToolGendPropAttribute] public bool cOldRsnForLv__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute] public Type cOldRsnForLv__Type { get { return Type.GetType("System.String"); } }
		[DB4RecordToolGendPropAttribute, DB4RecordFieldAttribute] public string cOldRsnForLv
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_cOldRsnForLv_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cOldRsnForLv_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_cOldRsnForLv_Index].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_cOldRsnForLv_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cOldRsnForLv_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendPropAttribute] public int lOldLactTermDate__Length { get { return 4; } }
		[DB4RecordToolGendPropAttribute] public int lOldLactTermDate__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute] public int lOldLactTermDate__RecordOffset { get { return 27; } }
		[DB4RecordToolGendPropAttribute] public bool lOldLactTermDate__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute] public Type lOldLactTermDate__Type { get { return Type.GetType("System.Int32"); } }
		[DB4RecordToolGendPropAttribute, DB4RecordFieldAttribute] public int lOldLactTermDate
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_lOldLactTermDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lOldLactTermDate_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_lOldLactTermDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendPropAttribute] public int cNewRsnForLv__Length { get { return 1; } }
		[DB4RecordToolGendPropAttribute] public int cNewRsnForLv__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute] public int cNewRsnForLv__RecordOffset { get { return 31; } }
		[DB4RecordToolGendPropAttribute] public bool cNewRsnForLv__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute] public Type cNewRsnForLv__Type { get { return Type.GetType("System.String"); } }
		[DB4RecordToolGendPropAttribute, DB4RecordFieldAttribute] public string cNewRsnForLv
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_cNewRsnForLv_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cNewRsnForLv_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_cNewRsnForLv_Index].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_cNewRsnForLv_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cNewRsnForLv_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendPropAttribute] public int lNewLactTermDate__Length { get { return 4; } }
		[DB4RecordToolGendPropAttribute] public int lNewLactTermDate__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute] public int lNewLactTermDate__RecordOffset { get { return 32; } }
		[DB4RecordToolGendPropAttribute] public bool lNewLactTermDate__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute] public Type lNewLactTermDate__Type { get { return Type.GetType("System.Int32"); } }
		[DB4RecordToolGendPropAttribute, DB4RecordFieldAttribute] public int lNewLactTermDate
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_lNewLactTermDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lNewLactTermDate_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_lNewLactTermDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendPropAttribute] public int lNewDateLeftHerd__Length { get { return 4; } }
		[DB4RecordToolGendPropAttribute] public int lNewDateLeftHerd__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute] public int lNewDateLeftHerd__RecordOffset { get { return 36; } }
		[DB4RecordToolGendPropAttribute] public bool lNewDateLeftHerd__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute] public Type lNewDateLeftHerd__Type { get { return Type.GetType("System.Int32"); } }
		[DB4RecordToolGendPropAttribute, DB4RecordFieldAttribute] public int lNewDateLeftHerd
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_lNewDateLeftHerd_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lNewDateLeftHerd_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_lNewDateLeftHerd_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendPropAttribute] public int cNewStatusLvHerd__Length { get { return 1; } }
		[DB4RecordToolGendPropAttribute] public int cNewStatusLvHerd__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute] public int cNewStatusLvHerd__RecordOffset { get { return 40; } }
		[DB4RecordToolGendPropAttribute] public bool cNewStatusLvHerd__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute] public Type cNewStatusLvHerd__Type { get { return Type.GetType("System.String"); } }
		[DB4RecordToolGendPropAttribute, DB4RecordFieldAttribute] public string cNewStatusLvHerd
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_cNewStatusLvHerd_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cNewStatusLvHerd_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_cNewStatusLvHerd_Index].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_cNewStatusLvHerd_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cNewStatusLvHerd_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		/// <summary>
		/// Assigns each of the 19 attributed DB4RF fields once; no member in this file calls it,
		/// and the DB4RF fields are otherwise referenced only through their attributes.
		/// </summary>
		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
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
			_cOldStatus.dummy = 0;
			_cOldRsnForLv.dummy = 0;
			_lOldLactTermDate.dummy = 0;
			_cNewRsnForLv.dummy = 0;
			_lNewLactTermDate.dummy = 0;
			_lNewDateLeftHerd.dummy = 0;
			_cNewStatusLvHerd.dummy = 0;
		}
		#endregion // Field Properties

		#region General Properties

		/// <summary>
		/// A fresh instance reports 0 here, while RecDefVer reports the layout constant 1; in this
		/// file only Clone changes this value.
		/// </summary>
		[DB4RecordToolGend] public short RecVer { get { return _DB4Rec_nVerN; } }
		[DB4RecordToolGend] public short RecDefVer { get { return _DB4Rec_nCurrVer; } }
		[DB4RecordToolGend] public short KeyLth { get { return _DB4Rec_nKeyLth; } }
		[DB4RecordToolGend] public bool Legacy { get { return _DB4Rec_bLegacy; } }
		/// <summary>
		/// Scratch buffer sized from the field table plus the 50 spare bytes. For example, if
		/// DB4.RecordLth sums the 41-byte layout, the array is 41 + 50 = 91 bytes.
		/// </summary>
		[DB4RecordToolGend] public byte[] WorkBuffer 
		{
			get
			{
				// Allocation runs only on the first call. Later calls return the same array, so
				// every caller shares it and can overwrite the others' contents.
				if (_DB4Rec_baWorkBuffer == null)
				{
					// Don't want to allocate byte array until first required as in most cases will be mapping to disk file.
					// Add extra bytes to save re-allocation, space for ten new double size values
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];

					// Maintain MemoryStream to the Byte Array
					_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
			
				}
				return _DB4Rec_baWorkBuffer;
			}
		}
		#endregion // General Properties

		#region General Methods

		/// <summary>
		/// The length goes out through nRecLth, and the bytes come from DB4.GetByteArray called
		/// with version 1 and key length 13.
		/// </summary>
		[DB4RecordToolGendAttribute] public byte[] GetByteArray(out short nRecLth)
		{
			nRecLth = _DB4Rec_nRecLth;
			return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
		}


		/// <summary>
		/// Passes this record to DB4.InitConstants; the only constant entry in the field table is
		/// RecId, with initialiser InitConstByte and value 11.
		/// </summary>
		[DB4RecordToolGend] public void InitConstants()
		{
			DB4.InitConstants(this);
		}


		/// <summary>
		/// Passes _DB4Rec_baDataRecord together with the 13-byte key length; that array is null on
		/// a new instance and is set in this file only by Clone.
		/// </summary>
		[DB4RecordToolGend] public byte[] RetrieveKey()
		{
			return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
		}

		#region Bit Field Processing

		/// <summary>
		/// Empty because _DB4Rec_nBitFlds is 0; the same holds for ResetBitFldState and
		/// InitUnusedBitFlds.
		/// </summary>
		[DB4RecordToolGend] public void InitBitFldState(short nIndex)
		{
		}

		[DB4RecordToolGend] public void ResetBitFldState(short nIndex)
		{
		}
		#endregion // Bit Field Processing

		/// <summary>
		/// Only the first four table entries, counted by _DB4Rec_nKeyFlds, are handed to
		/// DB4.InitKey, so the key fields must stay at the front of the table.
		/// </summary>
		[DB4RecordToolGend] public void InitKey()
		{
			// Ensure _DB4Rec_ms is not nothing before calling Init. If not mapped to file, initialise to an empty record, set data record to appropriate value, then initialise
			if (_DB4Rec_ms == null) this.SetEmpty();
			// SetEmpty runs first when no stream exists, so the library always receives this
			// record's non-null stream, reader and writer.
			DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, this._DB4Rec_ms, this._DB4Rec_br, this._DB4Rec_bw, this);
		}


		[DB4RecordToolGend] public void InitUnusedBitFlds()
		{
		}
		#endregion // General Methods

		/// <summary>
		/// Returns the static table itself, which every ULeft instance shares, so a change made
		/// through this reference affects all records.
		/// </summary>
		[DB4RecordToolGend] public DB4Fld[] RecordFieldArray
		{
			get { return _DB4Rec_Flds;  }
		}
		[DB4RecordToolGend] public short ExtraBytes { get { return _DB4Rec_nExtraBytes; } }
		/// <summary>
		/// The fixed default length of 41, not the length held by any particular record; that value
		/// comes from the out parameter of GetByteArray.
		/// </summary>
		[DB4RecordToolGend] public short RecordLth { get { return _DB4Rec_nDefRecLth; } }
		[DB4RecordToolGend] public string RecordType { get { return _DB4Rec_strRecType; } }
		/// <summary>
		/// These expose the live stream, reader and writer. Writing through them changes the record
		/// bytes directly and skips the deleted-field check that the setters make.
		/// </summary>
		[DB4RecordToolGend] public MemoryStream MemStream { get { return _DB4Rec_ms; } }
		[DB4RecordToolGend] public BinaryReader BReader { get { return _DB4Rec_br; } }
		[DB4RecordToolGend] public BinaryWriter BWriter { get { return _DB4Rec_bw; } }
		[DB4RecordToolGend] public byte[] ByteArray { get { return _DB4Rec_baDataRecord; } }
		[DB4RecordToolGend] public short CountKeyFields { get { return _DB4Rec_nKeyFlds; } }
		/// <summary>
		/// Returns values in field index order 0 to 18, each boxed as its property's CLR type.
		/// Reading throws DB4Exception before any stream exists, because lHerd's getter runs the
		/// null check.
		/// </summary>
		[DB4RecordToolGend] public Object[] ItemArray 
		{
			get
			{
				// Each element is read from the stream when the array is built, so the result is a
				// snapshot; later writes to the record do not change it.
				Object[] rr = {
					RecId,
					lHerd,
					lDate,
					lTime,
					bVers,
					cHfr,
					lCtl,
					bSeq,
					bTlr,
					Emp,
					bExt,
					bType,
					cOldStatus,
					cOldRsnForLv,
					lOldLactTermDate,
					cNewRsnForLv,
					lNewLactTermDate,
					lNewDateLeftHerd,
					cNewStatusLvHerd
				};
				return rr;
			}

			// Skips index 0 because RecId is constant, then writes fields 1 to 18 in order through
			// their setters, so the first write creates the stream if needed.
			set
			{
				// Each element is unboxed to the exact property type, so a boxed long in slot 1 or
				// an int in slot 9 throws InvalidCastException. An array shorter than 19 elements
				// throws IndexOutOfRangeException. In both cases the slots before the failure are
				// already written.
				lHerd = (int) value[1];
				lDate = (int) value[2];
				lTime = (int) value[3];
				bVers = (byte) value[4];
				cHfr = (string) value[5];
				lCtl = (int) value[6];
				bSeq = (byte) value[7];
				bTlr = (byte) value[8];
				Emp = (short) value[9];
				bExt = (byte) value[10];
				bType = (byte) value[11];
				cOldStatus = (string) value[12];
				cOldRsnForLv = (string) value[13];
				lOldLactTermDate = (int) value[14];
				cNewRsnForLv = (string) value[15];
				lNewLactTermDate = (int) value[16];
				lNewDateLeftHerd = (int) value[17];
				cNewStatusLvHerd = (string) value[18];
			}
		}
		#region Clone Method

		/// <summary>
		/// Copies the version and length, then duplicates the record bytes with a new stream,
		/// reader and writer. When the source has no data array, the clone keeps null streams and
		/// its getters throw until a setter or InitKey runs. WorkBuffer is not copied and is
		/// allocated again on demand.
		/// </summary>
		[DB4RecordToolGend] public object Clone()
		{
			// Method: Clone
			ULeft newRecord = new ULeft();

			// Set file layout version and record length
			newRecord._DB4Rec_nVerN = this._DB4Rec_nVerN;
			newRecord._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
			
			// Get byte array of data, create associated MemoryStream and BinaryReader/Writer for new record
			if (this._DB4Rec_baDataRecord != null)
			{
				// Cloning a byte array copies every byte, so writes through the new record's
				// properties leave the source record's bytes unchanged.
				newRecord._DB4Rec_baDataRecord = (byte[]) this._DB4Rec_baDataRecord.Clone();
				newRecord._DB4Rec_ms = new MemoryStream(newRecord._DB4Rec_baDataRecord);
				newRecord._DB4Rec_br = new BinaryReader(newRecord._DB4Rec_ms);
				newRecord._DB4Rec_bw = new BinaryWriter(newRecord._DB4Rec_ms);
			}

			// Return new, populated, record
			return newRecord;
		}

		#endregion // Clone Method

		#region Internal Methods
		// Check whether the Record content has been initialised.
		internal void _DB4Rec_ChkNullGets()
		{
			// Called first by every getter except RecId; it throws a DB4Exception whose text is
			// looked up under the key GetNullRec.
			if (this._DB4Rec_ms == null) throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
		}
		
		/// <summary>
		/// Guard called at the start of every setter, where nDeleted is the field's nDeletedVerN
		/// value from the table.
		/// </summary>
		internal void _DB4Rec_ChkEmpty(System.Int16 nDeleted)
		{
			// A field whose nDeletedVerN is non-zero cannot be written, and the exception is
			// raised before any stream is created.
			if (nDeleted != 0) throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			// Creates an empty record on the first write, so a new instance can be filled entirely
			// through setters.
			if (this._DB4Rec_ms == null) this.SetEmpty();
		}
		#endregion // Internal Methods

		#region Field Definitions

		/// <summary>
		/// The persist attributes repeat, in declaration form, each array entry's offset, length,
		/// initialiser, type and key number. Both lists and the __RecordOffset properties must
		/// agree; for example, lNewDateLeftHerd sits at offset 36 in all three.
		/// </summary>
		[DB4RecordPersistRecInfoAttribute(_DB4Rec_nKeyLth, _DB4Rec_nCurrVer, _DB4Rec_nKeyFlds, _DB4Rec_nExtraBytes, _DB4Rec_strRecType, _DB4Rec_nFlds, _DB4Rec_bLegacy)]
		[DB4RecordPersistFldInfoAttribute(0, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.b1, 11, "RecId", "RecId", "System.Byte", "RecId", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.i4, typeof(DB4RecordNullPlaceHolder), "lHerd", "lHerd", "System.Int32", "lHerd", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(5, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.i4, typeof(DB4RecordNullPlaceHolder), "lDate", "lDate", "System.Int32", "lDate", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(9, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.i4, typeof(DB4RecordNullPlaceHolder), "lTime", "lTime", "System.Int32", "lTime", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(13, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.b1, typeof(DB4RecordNullPlaceHolder), "bVers", "bVers", "System.Byte", "bVers", false, 0, false, false, 4, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(14, 1, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.t1, typeof(DB4RecordNullPlaceHolder), "cHfr", "cHfr", "System.String", "cHfr", false, 0, false, false, 5, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(15, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.i8, typeof(DB4RecordNullPlaceHolder), "lCtl", "lCtl", "System.Int32", "lCtl", false, 0, false, false, 6, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(19, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.b1, typeof(DB4RecordNullPlaceHolder), "bSeq", "bSeq", "System.Byte", "bSeq", false, 0, false, false, 7, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(20, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.b1, typeof(DB4RecordNullPlaceHolder), "bTlr", "bTlr", "System.Byte", "bTlr", false, 0, false, false, 8, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(21, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.i2, typeof(DB4RecordNullPlaceHolder), "Emp", "Emp", "System.Int16", "Emp", false, 0, false, false, 9, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(23, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.b1, typeof(DB4RecordNullPlaceHolder), "bExt", "bExt", "System.Byte", "bExt", false, 0, false, false, 10, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(24, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.b1, typeof(DB4RecordNullPlaceHolder), "bType", "bType", "System.Byte", "bType", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(25, 1, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.t1, typeof(DB4RecordNullPlaceHolder), "cOldStatus", "cOldStatus", "System.String", "cOldStatus", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(26, 1, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.t1, typeof(DB4RecordNullPlaceHolder), "cOldRsnForLv", "cOldRsnForLv", "System.String", "cOldRsnForLv", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(27, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.i8, typeof(DB4RecordNullPlaceHolder), "lOldLactTermDate", "lOldLactTermDate", "System.Int32", "lOldLactTermDate", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(31, 1, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.t1, typeof(DB4RecordNullPlaceHolder), "cNewRsnForLv", "cNewRsnForLv", "System.String", "cNewRsnForLv", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(32, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.i8, typeof(DB4RecordNullPlaceHolder), "lNewLactTermDate", "lNewLactTermDate", "System.Int32", "lNewLactTermDate", false, 0, false, false, 16, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(36, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.i8, typeof(DB4RecordNullPlaceHolder), "lNewDateLeftHerd", "lNewDateLeftHerd", "System.Int32", "lNewDateLeftHerd", false, 0, false, false, 17, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(40, 1, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.t1, typeof(DB4RecordNullPlaceHolder), "cNewStatusLvHerd", "cNewStatusLvHerd", "System.String", "cNewStatusLvHerd", false, 0, false, false, 18, "", "", "", "", "", "", 1)]
		private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[]
		{
			new DB4Fld(0, 1, 0, new Init(DB4.InitConstByte), (byte) 11, "RecId", "RecId", Type.GetType("System.Byte"), 0, 1, 1),
			new DB4Fld(1, 4, 0, new Init(DB4.InitZero), null, "lHerd", "lHerd", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(5, 4, 0, new Init(DB4.InitZero), null, "lDate", "lDate", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(9, 4, 0, new Init(DB4.InitZero), null, "lTime", "lTime", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(13, 1, 0, new Init(DB4.InitZero), null, "bVers", "bVers", Type.GetType("System.Byte"), 0, 1, 1),
			new DB4Fld(14, 1, 0, new Init(DB4.InitBlankASCIIString), null, "cHfr", "cHfr", Type.GetType("System.String"), 0, 1, 1),
			new DB4Fld(15, 4, 0, new Init(DB4.InitZero), null, "lCtl", "lCtl", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(19, 1, 0, new Init(DB4.InitZero), null, "bSeq", "bSeq", Type.GetType("System.Byte"), 0, 1, 1),
			new DB4Fld(20, 1, 0, new Init(DB4.InitZero), null, "bTlr", "bTlr", Type.GetType("System.Byte"), 0, 1, 1),
			new DB4Fld(21, 2, 0, new Init(DB4.InitZero), null, "Emp", "Emp", Type.GetType("System.Int16"), 0, 1, 2),
			new DB4Fld(23, 1, 0, new Init(DB4.InitZero), null, "bExt", "bExt", Type.GetType("System.Byte"), 0, 1, 1),
			new DB4Fld(24, 1, 0, new Init(DB4.InitZero), null, "bType", "bType", Type.GetType("System.Byte"), 0, 1, 1),
			new DB4Fld(25, 1, 0, new Init(DB4.InitBlankASCIIString), null, "cOldStatus", "cOldStatus", Type.GetType("System.String"), 0, 1, 1),
			new DB4Fld(26, 1, 0, new Init(DB4.InitBlankASCIIString), null, "cOldRsnForLv", "cOldRsnForLv", Type.GetType("System.String"), 0, 1, 1),
			new DB4Fld(27, 4, 0, new Init(DB4.InitZero), null, "lOldLactTermDate", "lOldLactTermDate", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(31, 1, 0, new Init(DB4.InitBlankASCIIString), null, "cNewRsnForLv", "cNewRsnForLv", Type.GetType("System.String"), 0, 1, 1),
			new DB4Fld(32, 4, 0, new Init(DB4.InitZero), null, "lNewLactTermDate", "lNewLactTermDate", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(36, 4, 0, new Init(DB4.InitZero), null, "lNewDateLeftHerd", "lNewDateLeftHerd", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(40, 1, 0, new Init(DB4.InitBlankASCIIString), null, "cNewStatusLvHerd", "cNewStatusLvHerd", Type.GetType("System.String"), 0, 1, 1)
		};

		#endregion // Field Definitions

	}
}
