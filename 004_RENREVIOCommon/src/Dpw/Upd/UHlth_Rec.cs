/*
 * Maps one fixed-layout 41-byte record (a 13-byte key of four fields, then eleven data fields)
 * onto typed properties. The static field table `_DB4Rec_Flds` holds each field's offset and
 * width. The per-field accessors read and write that offset through the shared `_DB4Rec_ms` stream
 * and its reader and writer. Reads throw until a stream exists, while the first write calls
 * `SetEmpty` to create one. Metadata properties and the `DB4` helper calls repeat the table's
 * numbers as literals, so any layout change has to be made in the constants, attributes, field
 * table and literals together. `Clone` deep-copies the record bytes into fresh streams.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.Upd
{
	/// <summary>
	/// This class contains both Rec Buffer info and Rec Key Buffer info for the UHlth Database Record
	/// </summary>
	[DB4RecordAttribute(Legacy = true)]
	public partial class UHlth : IDB4Record, ICloneable
    {

		#region Creation Template Info
		/// <summary>
		/// Same value that `RecDefVer` returns as a literal; the per-instance `RecVer` comes from
		/// `_DB4Rec_nVerN` instead, which starts at 0.
		/// </summary>
		private const short _DB4Rec_nCurrVer = 1;
		/// <summary>
		/// Key width in bytes, summed from the key fields in the table: `RecId` 1 + `lHerd` 4 +
		/// `lDate` 4 + `lTime` 4 = 13, so the key ends where `bVers` starts at offset 13. `KeyLth`,
		/// `GetByteArray` and `RetrieveKey` use the literal 13 rather than this constant.
		/// </summary>
		private const short _DB4Rec_nKeyLth = 13;
		/// <summary>
		/// Counts the fields whose attribute carries `KeyFieldNumber` 1 to 4. `InitKey` passes the
		/// literal 4 and `CountKeyFields` returns it, so all three must agree.
		/// </summary>
		private const short _DB4Rec_nKeyFlds = 4;
		/// <summary>
		/// Equals the number of entries in `_DB4Rec_Flds`, the size of the array `ItemArray`
		/// builds, and the last index constant plus one (14 + 1).
		/// </summary>
		private const short _DB4Rec_nFlds = 15;
		/// <summary>
		/// No bit fields exist, which is why `InitBitFldState`, `ResetBitFldState` and
		/// `InitUnusedBitFlds` have empty bodies.
		/// </summary>
		private const short _DB4Rec_nBitFlds = 0;
		/// <summary>
		/// Only `WorkBuffer` adds these bytes; the data record length and the field offsets do not
		/// include them.
		/// </summary>
		private const short _DB4Rec_nExtraBytes = 50;
		/// <summary>
		/// Derived from the last field: `cTech` sits at offset 40 with width 1, so 40 + 1 = 41
		/// bytes. `RecordLth` returns the same number as a literal.
		/// </summary>
		private const short _DB4Rec_nDefRecLth = 41;
		private const string _DB4Rec_strRecType = "UHlth";
		private const bool _DB4Rec_bLegacy = true;

		/// <summary>
		/// Positions of each field in `_DB4Rec_Flds` and in the `ItemArray` array. The accessors
		/// index the table with literal numbers, not with these constants, so reordering the table
		/// silently points properties at other fields.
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
		private const short _DB4Rec_Date_Index = 12;
		private const short _DB4Rec_cDiag_Index = 13;
		private const short _DB4Rec_cTech_Index = 14;

		/// <summary>
		/// `RecId` is the only constant field: the table also stores `(byte)11` as its constant
		/// data, and the `RecId` property returns that stored value instead of reading the record
		/// bytes.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.Char, ConstValue = 11, KeyFieldNumber = 1)]
		private DB4RF _RecId;
		/// <summary>
		/// `KeyFieldNumber` 1 to 4 runs `RecId`, `lHerd`, `lDate`, `lTime`, the same order as their
		/// offsets 0, 1, 5 and 9.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.Long, KeyFieldNumber = 2)]
		private DB4RF _lHerd;
		[DB4RecFldAttribute(DB4RecFldType.Long, KeyFieldNumber = 3)]
		private DB4RF _lDate;
		[DB4RecFldAttribute(DB4RecFldType.Long, KeyFieldNumber = 4)]
		private DB4RF _lTime;
		[DB4RecFldAttribute(DB4RecFldType.Char)]
		private DB4RF _bVers;
		[DB4RecFldAttribute(DB4RecFldType.ASCII, Length = 1)]
		private DB4RF _cHfr;
		/// <summary>
		/// `lCtl` and `Date` are declared `DBLong`, not `Long` like the key fields. Their
		/// properties use `DB4.GetInt`/`PutInt` while the `Long` key fields use the `BE` variants.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.DBLong)]
		private DB4RF _lCtl;
		[DB4RecFldAttribute(DB4RecFldType.Char)]
		private DB4RF _bSeq;
		[DB4RecFldAttribute(DB4RecFldType.Char)]
		private DB4RF _bTlr;
		[DB4RecFldAttribute(DB4RecFldType.Integer)]
		private DB4RF _Emp;
		[DB4RecFldAttribute(DB4RecFldType.Char)]
		private DB4RF _bExt;
		[DB4RecFldAttribute(DB4RecFldType.Char)]
		private DB4RF _bType;
		[DB4RecFldAttribute(DB4RecFldType.DBLong)]
		private DB4RF _Date;
		/// <summary>
		/// An 11-byte `ASCII` field, the only multi-byte text field. It occupies offsets 29 to 39,
		/// just before the one-byte `cTech`.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.ASCII, Length = 11)]
		private DB4RF _cDiag;
		[DB4RecFldAttribute(DB4RecFldType.ASCII, Length = 1)]
		private DB4RF _cTech;

		/// <summary>
		/// Per-instance version, 0 on construction; `Clone` copies it and `RecVer` exposes it.
		/// </summary>
		private short _DB4Rec_nVerN = 0;
		/// <summary>
		/// Stays null until `WorkBuffer` is first read. After that it holds the same array for the
		/// object's lifetime.
		/// </summary>
		private byte[] _DB4Rec_baWorkBuffer = null;

		/// <summary>
		/// These attributes describe the same layout as `_DB4Rec_Flds`: the first two arguments are
		/// the field's offset and width (`lHerd` is 1, 4), and the twelfth is its key field number
		/// or 0. Each one carries its own field index near the end (`cDiag` is 13), so their
		/// listing order does not follow offset order. The record-level attribute among them
		/// repeats the key length 13, version 1, key field count 4, extra bytes 50, record type and
		/// field count 15 from the constants above.
		/// </summary>
		[DB4RecordPersistFldInfoAttribute(
			0, 
			1, 
			0, 
			"LANNOLOR.DB4CLR.DB4.InitConstByte", 
			DB4RecFldType.Char, 
			11, 
			"RecId", 
			"RecId", 
			"System.Byte", 
			"RecId", 
			false, 
			1, 
			false, 
			false, 
			0, 
			"", 
			"", 
			"", 
			"", 
			"", 
			"", 
			1)]
		[DB4RecordPersistFldInfoAttribute(
			1, 
			4, 
			0, 
			"LANNOLOR.DB4CLR.DB4.InitZero", 
			DB4RecFldType.Long, 
			typeof(DB4RecordNullPlaceHolder), 
			"lHerd", 
			"lHerd", 
			"System.Int32", 
			"lHerd", 
			false, 
			2, 
			false, 
			false, 
			1, 
			"", 
			"", 
			"", 
			"", 
			"", 
			"", 
			1)]
		[DB4RecordPersistFldInfoAttribute(
			5, 
			4, 
			0, 
			"LANNOLOR.DB4CLR.DB4.InitZero", 
			DB4RecFldType.Long, 
			typeof(DB4RecordNullPlaceHolder), 
			"lDate", 
			"lDate", 
			"System.Int32", 
			"lDate", 
			false, 
			3, 
			false, 
			false, 
			2, 
			"", 
			"", 
			"", 
			"", 
			"", 
			"", 
			1)]
		[DB4RecordPersistFldInfoAttribute(
			29, 
			11, 
			0, 
			"LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", 
			DB4RecFldType.ASCII, 
			typeof(DB4RecordNullPlaceHolder), 
			"cDiag", 
			"cDiag", 
			"System.String", 
			"cDiag", 
			false, 
			0, 
			false, 
			false, 
			13, 
			"", 
			"", 
			"", 
			"", 
			"", 
			"", 
			1)]
		[DB4RecordPersistFldInfoAttribute(
			9, 
			4, 
			0, 
			"LANNOLOR.DB4CLR.DB4.InitZero", 
			DB4RecFldType.Long, 
			typeof(DB4RecordNullPlaceHolder), 
			"lTime", 
			"lTime", 
			"System.Int32", 
			"lTime", 
			false, 
			4, 
			false, 
			false, 
			3, 
			"", 
			"", 
			"", 
			"", 
			"", 
			"", 
			1)]
		[DB4RecordPersistFldInfoAttribute(
			13, 
			1, 
			0, 
			"LANNOLOR.DB4CLR.DB4.InitZero", 
			DB4RecFldType.Char, 
			typeof(DB4RecordNullPlaceHolder), 
			"bVers", 
			"bVers", 
			"System.Byte", 
			"bVers", 
			false, 
			0, 
			false, 
			false, 
			4, 
			"", 
			"", 
			"", 
			"", 
			"", 
			"", 
			1)]
		[DB4RecordPersistFldInfoAttribute(
			25, 
			4, 
			0, 
			"LANNOLOR.DB4CLR.DB4.InitZero", 
			DB4RecFldType.DBLong, 
			typeof(DB4RecordNullPlaceHolder), 
			"Date", 
			"Date", 
			"System.Int32", 
			"Date", 
			false, 
			0, 
			false, 
			false, 
			12, 
			"", 
			"", 
			"", 
			"", 
			"", 
			"", 
			1)]
		[DB4RecordPersistRecInfoAttribute(13, 1, 4, 50, "UHlth", 15, true)]
		[DB4RecordPersistFldInfoAttribute(
			14, 
			1, 
			0, 
			"LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", 
			DB4RecFldType.ASCII, 
			typeof(DB4RecordNullPlaceHolder), 
			"cHfr", 
			"cHfr", 
			"System.String", 
			"cHfr", 
			false, 
			0, 
			false, 
			false, 
			5, 
			"", 
			"", 
			"", 
			"", 
			"", 
			"", 
			1)]
		[DB4RecordPersistFldInfoAttribute(
			15, 
			4, 
			0, 
			"LANNOLOR.DB4CLR.DB4.InitZero", 
			DB4RecFldType.DBLong, 
			typeof(DB4RecordNullPlaceHolder), 
			"lCtl", 
			"lCtl", 
			"System.Int32", 
			"lCtl", 
			false, 
			0, 
			false, 
			false, 
			6, 
			"", 
			"", 
			"", 
			"", 
			"", 
			"", 
			1)]
		[DB4RecordPersistFldInfoAttribute(
			19, 
			1, 
			0, 
			"LANNOLOR.DB4CLR.DB4.InitZero", 
			DB4RecFldType.Char, 
			typeof(DB4RecordNullPlaceHolder), 
			"bSeq", 
			"bSeq", 
			"System.Byte", 
			"bSeq", 
			false, 
			0, 
			false, 
			false, 
			7, 
			"", 
			"", 
			"", 
			"", 
			"", 
			"", 
			1)]
		[DB4RecordPersistFldInfoAttribute(
			20, 
			1, 
			0, 
			"LANNOLOR.DB4CLR.DB4.InitZero", 
			DB4RecFldType.Char, 
			typeof(DB4RecordNullPlaceHolder), 
			"bTlr", 
			"bTlr", 
			"System.Byte", 
			"bTlr", 
			false, 
			0, 
			false, 
			false, 
			8, 
			"", 
			"", 
			"", 
			"", 
			"", 
			"", 
			1)]
		[DB4RecordPersistFldInfoAttribute(
			21, 
			2, 
			0, 
			"LANNOLOR.DB4CLR.DB4.InitZero", 
			DB4RecFldType.Integer, 
			typeof(DB4RecordNullPlaceHolder), 
			"Emp", 
			"Emp", 
			"System.Int16", 
			"Emp", 
			false, 
			0, 
			false, 
			false, 
			9, 
			"", 
			"", 
			"", 
			"", 
			"", 
			"", 
			1)]
		[DB4RecordPersistFldInfoAttribute(
			23, 
			1, 
			0, 
			"LANNOLOR.DB4CLR.DB4.InitZero", 
			DB4RecFldType.Char, 
			typeof(DB4RecordNullPlaceHolder), 
			"bExt", 
			"bExt", 
			"System.Byte", 
			"bExt", 
			false, 
			0, 
			false, 
			false, 
			10, 
			"", 
			"", 
			"", 
			"", 
			"", 
			"", 
			1)]
		[DB4RecordPersistFldInfoAttribute(
			24, 
			1, 
			0, 
			"LANNOLOR.DB4CLR.DB4.InitZero", 
			DB4RecFldType.Char, 
			typeof(DB4RecordNullPlaceHolder), 
			"bType", 
			"bType", 
			"System.Byte", 
			"bType", 
			false, 
			0, 
			false, 
			false, 
			11, 
			"", 
			"", 
			"", 
			"", 
			"", 
			"", 
			1)]
		[DB4RecordPersistFldInfoAttribute(
			40, 
			1, 
			0, 
			"LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", 
			DB4RecFldType.ASCII, 
			typeof(DB4RecordNullPlaceHolder), 
			"cTech", 
			"cTech", 
			"System.String", 
			"cTech", 
			false, 
			0, 
			false, 
			false, 
			14, 
			"", 
			"", 
			"", 
			"", 
			"", 
			"", 
			1)]

		private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[] {
			new DB4Fld(
				0, 
				1, 
				0, 
				new Init(DB4.InitConstByte), 
				(byte)11, 
				"RecId", 
				"RecId", 
				Type.GetType("System.Byte"), 
				0, 
				1, 
				1), 
			new DB4Fld(
				1, 
				4, 
				0, 
				new Init(DB4.InitZero), 
				null, 
				"lHerd", 
				"lHerd", 
				Type.GetType("System.Int32"), 
				0, 
				1, 
				4), 
			new DB4Fld(
				5, 
				4, 
				0, 
				new Init(DB4.InitZero), 
				null, 
				"lDate", 
				"lDate", 
				Type.GetType("System.Int32"), 
				0, 
				1, 
				4), 
			new DB4Fld(
				9, 
				4, 
				0, 
				new Init(DB4.InitZero), 
				null, 
				"lTime", 
				"lTime", 
				Type.GetType("System.Int32"), 
				0, 
				1, 
				4), 
			new DB4Fld(
				13, 
				1, 
				0, 
				new Init(DB4.InitZero), 
				null, 
				"bVers", 
				"bVers", 
				Type.GetType("System.Byte"), 
				0, 
				1, 
				1), 
			new DB4Fld(
				14, 
				1, 
				0, 
				new Init(DB4.InitBlankASCIIString), 
				null, 
				"cHfr", 
				"cHfr", 
				Type.GetType("System.String"), 
				0, 
				1, 
				1), 
			new DB4Fld(
				15, 
				4, 
				0, 
				new Init(DB4.InitZero), 
				null, 
				"lCtl", 
				"lCtl", 
				Type.GetType("System.Int32"), 
				0, 
				1, 
				4), 
			new DB4Fld(
				19, 
				1, 
				0, 
				new Init(DB4.InitZero), 
				null, 
				"bSeq", 
				"bSeq", 
				Type.GetType("System.Byte"), 
				0, 
				1, 
				1), 
			new DB4Fld(
				20, 
				1, 
				0, 
				new Init(DB4.InitZero), 
				null, 
				"bTlr", 
				"bTlr", 
				Type.GetType("System.Byte"), 
				0, 
				1, 
				1), 
			new DB4Fld(
				21, 
				2, 
				0, 
				new Init(DB4.InitZero), 
				null, 
				"Emp", 
				"Emp", 
				Type.GetType("System.Int16"), 
				0, 
				1, 
				2), 
			new DB4Fld(
				23, 
				1, 
				0, 
				new Init(DB4.InitZero), 
				null, 
				"bExt", 
				"bExt", 
				Type.GetType("System.Byte"), 
				0, 
				1, 
				1), 
			new DB4Fld(
				24, 
				1, 
				0, 
				new Init(DB4.InitZero), 
				null, 
				"bType", 
				"bType", 
				Type.GetType("System.Byte"), 
				0, 
				1, 
				1), 
			new DB4Fld(
				25, 
				4, 
				0, 
				new Init(DB4.InitZero), 
				null, 
				"Date", 
				"Date", 
				Type.GetType("System.Int32"), 
				0, 
				1, 
				4), 
			new DB4Fld(
				29, 
				11, 
				0, 
				new Init(DB4.InitBlankASCIIString), 
				null, 
				"cDiag", 
				"cDiag", 
				Type.GetType("System.String"), 
				0, 
				1, 
				11), 
			new DB4Fld(
				40, 
				1, 
				0, 
				new Init(DB4.InitBlankASCIIString), 
				null, 
				"cTech", 
				"cTech", 
				Type.GetType("System.String"), 
				0, 
				1, 
				1)
};

		/// <summary>
		/// Every field getter and setter goes through this stream, and `MemStream`, `BReader` and
		/// `BWriter` hand it and its reader and writer out. While it is null, getters throw through
		/// `_DB4Rec_ChkNullGets`, and setters and `InitKey` call `SetEmpty` first.
		/// </summary>
		private MemoryStream _DB4Rec_ms = null;			// buffer for persistence
		private BinaryReader _DB4Rec_br = null;
		private BinaryWriter _DB4Rec_bw = null;

		/// <summary>
		/// `Clone` deep-copies this array and builds the clone's stream over its own copy.
		/// `ByteArray` returns it, and `RetrieveKey` passes it to `DB4.RetrieveKey`.
		/// </summary>
		private byte[] _DB4Rec_baDataRecord = null;	// for file persistible record obj, this is buffer when a rec not in memory
		/// <summary>
		/// Reported through the out parameter of `GetByteArray`; 0 on construction and copied by
		/// `Clone`.
		/// </summary>
		private short _DB4Rec_nRecLth = 0;

		/// <summary>
		/// This stream and its reader and writer wrap the `WorkBuffer` array, not the data record.
		/// `WorkBuffer` creates all three together, so they stay null until it is read, and writes
		/// through them land in the array that property returns.
		/// </summary>
		private MemoryStream _DB4Rec_ms_prealloc = null;			// buffer for work buffer byte array
		private BinaryReader _DB4Rec_br_prealloc = null;
		private BinaryWriter _DB4Rec_bw_prealloc = null;

		#endregion
		#region General maintenance procs


		/// <summary>
		/// Tests a raw byte array, not this object's own bytes: it returns true only when the byte
		/// at offset 24 is 8.
		/// </summary>
		public bool IsCorrectType(byte[] aRec)
		{
			// Offset 24 is where the table places `bType`, so this reads that field's raw byte. An
			// array of 24 bytes or fewer throws `IndexOutOfRangeException` here rather than
			// returning false.
			if (aRec[24] == 8)
			{
				return true;
			}

			return false;
		}
		/// <summary>
		/// Empty body, so reading a record needs no post-processing step for this layout.
		/// </summary>
		public void PostRead()
		{
		}
		#endregion
		#region User Set/Get Procs

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public int RecId__Length
		{
			get
			{ 
				// This metadata getter and the others like it return literals that repeat the
				// field table rather than reading `_DB4Rec_Flds`. A change to a field's width,
				// offset or type must be repeated in its `__Length`, `__RecordOffset` and `__Type`
				// getters.
				return 1;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public int RecId__Reps
		{
			get
			{ 
				return 1;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public int RecId__RecordOffset
		{
			get
			{ 
				return 0;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public bool RecId__IsConstant
		{
			get
			{ 
				// `RecId` is the only field whose `__IsConstant` returns true, matching the
				// `ConstValue` in its attribute and the constant data in its table entry.
				return true;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public Type RecId__Type
		{
			get
			{ 
				return Type.GetType("System.Byte");
			} 
		}

		/// <summary>
		/// Database Record Field RecId<br/>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte RecId
		{
			get
			{ 
				// Returns the table's constant (11), cast from the stored boxed byte, without
				// calling `_DB4Rec_ChkNullGets`. This works before any stream exists. There is no
				// setter, so the value cannot be changed through this object.
				return (System.Byte)_DB4Rec_Flds[0].oConstData;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public int lHerd__Length
		{
			get
			{ 
				return 4;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public int lHerd__Reps
		{
			get
			{ 
				return 1;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public int lHerd__RecordOffset
		{
			get
			{ 
				return 1;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public bool lHerd__IsConstant
		{
			get
			{ 
				return false;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public Type lHerd__Type
		{
			get
			{ 
				return Type.GetType("System.Int32");
			} 
		}

		/// <summary>
		/// Database Record Field lHerd<br/>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public int lHerd
		{
			get
			{ 
				// Throws before touching the stream when no record buffer exists yet, so reading a
				// fresh object never returns default zeros.
				_DB4Rec_ChkNullGets();

				// The key fields `lHerd`, `lDate` and `lTime` read through `GetIntBE` at their
				// table offset (1 here), unlike the non-key `lCtl` and `Date`, which use `GetInt`.
				return DB4.GetIntBE(
               _DB4Rec_Flds[1].nOffset,
               _DB4Rec_ms,
               _DB4Rec_br);
			} 

			set {
				// Checks the deleted-version marker first, then creates a buffer through
				// `SetEmpty` when none exists. A setter on a fresh object therefore succeeds where
				// the getter would throw.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);

				// Writes through the shared writer at the offset stored in the table, so the value
				// lands directly in the record bytes. No separate copy needs to be flushed.
				DB4.PutIntBE(
               _DB4Rec_Flds[1].nOffset,
               _DB4Rec_ms,
               _DB4Rec_bw,
               value);
			}
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public int lDate__Length
		{
			get
			{ 
				return 4;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public int lDate__Reps
		{
			get
			{ 
				return 1;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public int lDate__RecordOffset
		{
			get
			{ 
				return 5;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public bool lDate__IsConstant
		{
			get
			{ 
				return false;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public Type lDate__Type
		{
			get
			{ 
				return Type.GetType("System.Int32");
			} 
		}

		/// <summary>
		/// Database Record Field lDate<br/>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public int lDate
		{
			get
			{ 
				_DB4Rec_ChkNullGets();

				return DB4.GetIntBE(
               _DB4Rec_Flds[2].nOffset,
               _DB4Rec_ms,
               _DB4Rec_br);
			} 

			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN);

				DB4.PutIntBE(
               _DB4Rec_Flds[2].nOffset,
               _DB4Rec_ms,
               _DB4Rec_bw,
               value);
			}
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public int lTime__Length
		{
			get
			{ 
				return 4;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public int lTime__Reps
		{
			get
			{ 
				return 1;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public int lTime__RecordOffset
		{
			get
			{ 
				return 9;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public bool lTime__IsConstant
		{
			get
			{ 
				return false;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public Type lTime__Type
		{
			get
			{ 
				return Type.GetType("System.Int32");
			} 
		}

		/// <summary>
		/// Database Record Field lTime<br/>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public int lTime
		{
			get
			{ 
				_DB4Rec_ChkNullGets();

				return DB4.GetIntBE(
               _DB4Rec_Flds[3].nOffset,
               _DB4Rec_ms,
               _DB4Rec_br);
			} 

			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);

				DB4.PutIntBE(
               _DB4Rec_Flds[3].nOffset,
               _DB4Rec_ms,
               _DB4Rec_bw,
               value);
			}
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public int bVers__Length
		{
			get
			{ 
				return 1;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public int bVers__Reps
		{
			get
			{ 
				return 1;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public int bVers__RecordOffset
		{
			get
			{ 
				return 13;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public bool bVers__IsConstant
		{
			get
			{ 
				return false;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public Type bVers__Type
		{
			get
			{ 
				return Type.GetType("System.Byte");
			} 
		}

		/// <summary>
		/// Database Record Field bVers<br/>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte bVers
		{
			get
			{ 
				_DB4Rec_ChkNullGets();

				// One-byte fields (`bVers`, `bSeq`, `bTlr`, `bExt`, `bType`) use
				// `GetByte`/`PutByte` at their table offset, here 13.
				return DB4.GetByte(
               _DB4Rec_Flds[4].nOffset,
               _DB4Rec_ms,
               _DB4Rec_br);
			} 

			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);

				DB4.PutByte(
               _DB4Rec_Flds[4].nOffset,
               _DB4Rec_ms,
               _DB4Rec_bw,
               value);
			}
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public int cHfr__Length
		{
			get
			{ 
				return 1;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public int cHfr__Reps
		{
			get
			{ 
				return 1;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public int cHfr__RecordOffset
		{
			get
			{ 
				return 14;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public bool cHfr__IsConstant
		{
			get
			{ 
				return false;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public Type cHfr__Type
		{
			get
			{ 
				return Type.GetType("System.String");
			} 
		}

		/// <summary>
		/// Database Record Field cHfr<br/>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public string cHfr
		{
			get
			{ 
				_DB4Rec_ChkNullGets();

				// Text fields also pass the table width (`nLth` 1 for `cHfr`) so the helper knows
				// how many bytes at offset 14 belong to the field.
				return DB4.GetASCIIString(
               _DB4Rec_Flds[5].nOffset,
               _DB4Rec_Flds[5].nLth,
               _DB4Rec_ms,
               _DB4Rec_br);
			} 

			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);

				// The width from the table goes with the value, so the write is sized from the
				// layout rather than from the string's length.
				DB4.PutASCIIString(
               _DB4Rec_Flds[5].nOffset,
               _DB4Rec_Flds[5].nLth,
               _DB4Rec_ms,
               _DB4Rec_bw,
               value);
			}
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public int lCtl__Length
		{
			get
			{ 
				return 4;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public int lCtl__Reps
		{
			get
			{ 
				return 1;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public int lCtl__RecordOffset
		{
			get
			{ 
				return 15;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public bool lCtl__IsConstant
		{
			get
			{ 
				return false;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public Type lCtl__Type
		{
			get
			{ 
				return Type.GetType("System.Int32");
			} 
		}

		/// <summary>
		/// Database Record Field lCtl<br/>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public int lCtl
		{
			get
			{ 
				_DB4Rec_ChkNullGets();

				// `lCtl` is a non-key `DBLong`, so it uses `GetInt`, not `GetIntBE`. Swapping the
				// helper would read the same 4 bytes at offset 15 under the other convention.
				return DB4.GetInt(
               _DB4Rec_Flds[6].nOffset,
               _DB4Rec_ms,
               _DB4Rec_br);
			} 

			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);

				DB4.PutInt(
               _DB4Rec_Flds[6].nOffset,
               _DB4Rec_ms,
               _DB4Rec_bw,
               value);
			}
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public int bSeq__Length
		{
			get
			{ 
				return 1;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public int bSeq__Reps
		{
			get
			{ 
				return 1;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public int bSeq__RecordOffset
		{
			get
			{ 
				return 19;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public bool bSeq__IsConstant
		{
			get
			{ 
				return false;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public Type bSeq__Type
		{
			get
			{ 
				return Type.GetType("System.Byte");
			} 
		}

		/// <summary>
		/// Database Record Field bSeq<br/>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte bSeq
		{
			get
			{ 
				_DB4Rec_ChkNullGets();

				return DB4.GetByte(
               _DB4Rec_Flds[7].nOffset,
               _DB4Rec_ms,
               _DB4Rec_br);
			} 

			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);

				DB4.PutByte(
               _DB4Rec_Flds[7].nOffset,
               _DB4Rec_ms,
               _DB4Rec_bw,
               value);
			}
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public int bTlr__Length
		{
			get
			{ 
				return 1;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public int bTlr__Reps
		{
			get
			{ 
				return 1;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public int bTlr__RecordOffset
		{
			get
			{ 
				return 20;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public bool bTlr__IsConstant
		{
			get
			{ 
				return false;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public Type bTlr__Type
		{
			get
			{ 
				return Type.GetType("System.Byte");
			} 
		}

		/// <summary>
		/// Database Record Field bTlr<br/>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte bTlr
		{
			get
			{ 
				_DB4Rec_ChkNullGets();

				return DB4.GetByte(
               _DB4Rec_Flds[8].nOffset,
               _DB4Rec_ms,
               _DB4Rec_br);
			} 

			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN);

				DB4.PutByte(
               _DB4Rec_Flds[8].nOffset,
               _DB4Rec_ms,
               _DB4Rec_bw,
               value);
			}
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public int Emp__Length
		{
			get
			{ 
				return 2;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public int Emp__Reps
		{
			get
			{ 
				return 1;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public int Emp__RecordOffset
		{
			get
			{ 
				return 21;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public bool Emp__IsConstant
		{
			get
			{ 
				return false;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public Type Emp__Type
		{
			get
			{ 
				return Type.GetType("System.Int16");
			} 
		}

		/// <summary>
		/// Database Record Field Emp<br/>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public short Emp
		{
			get
			{ 
				_DB4Rec_ChkNullGets();

				// `Emp` is the only 2-byte field, at offsets 21 and 22, read and written as a
				// `short` through `GetShort`/`PutShort`.
				return DB4.GetShort(
               _DB4Rec_Flds[9].nOffset,
               _DB4Rec_ms,
               _DB4Rec_br);
			} 

			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN);

				DB4.PutShort(
               _DB4Rec_Flds[9].nOffset,
               _DB4Rec_ms,
               _DB4Rec_bw,
               value);
			}
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public int bExt__Length
		{
			get
			{ 
				return 1;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public int bExt__Reps
		{
			get
			{ 
				return 1;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public int bExt__RecordOffset
		{
			get
			{ 
				return 23;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public bool bExt__IsConstant
		{
			get
			{ 
				return false;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public Type bExt__Type
		{
			get
			{ 
				return Type.GetType("System.Byte");
			} 
		}

		/// <summary>
		/// Database Record Field bExt<br/>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte bExt
		{
			get
			{ 
				_DB4Rec_ChkNullGets();

				return DB4.GetByte(
               _DB4Rec_Flds[10].nOffset,
               _DB4Rec_ms,
               _DB4Rec_br);
			} 

			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN);

				DB4.PutByte(
               _DB4Rec_Flds[10].nOffset,
               _DB4Rec_ms,
               _DB4Rec_bw,
               value);
			}
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public int bType__Length
		{
			get
			{ 
				return 1;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public int bType__Reps
		{
			get
			{ 
				return 1;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public int bType__RecordOffset
		{
			get
			{ 
				return 24;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public bool bType__IsConstant
		{
			get
			{ 
				return false;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public Type bType__Type
		{
			get
			{ 
				return Type.GetType("System.Byte");
			} 
		}

		/// <summary>
		/// Database Record Field bType<br/>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte bType
		{
			get
			{ 
				_DB4Rec_ChkNullGets();

				// This is the byte at offset 24 that `IsCorrectType` compares with 8. When the
				// record bytes are later passed to that check, the value stored here decides the
				// result.
				return DB4.GetByte(
               _DB4Rec_Flds[11].nOffset,
               _DB4Rec_ms,
               _DB4Rec_br);
			} 

			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);

				DB4.PutByte(
               _DB4Rec_Flds[11].nOffset,
               _DB4Rec_ms,
               _DB4Rec_bw,
               value);
			}
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public int Date__Length
		{
			get
			{ 
				return 4;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public int Date__Reps
		{
			get
			{ 
				return 1;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public int Date__RecordOffset
		{
			get
			{ 
				return 25;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public bool Date__IsConstant
		{
			get
			{ 
				return false;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public Type Date__Type
		{
			get
			{ 
				return Type.GetType("System.Int32");
			} 
		}

		/// <summary>
		/// Database Record Field Date<br/>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public int Date
		{
			get
			{ 
				_DB4Rec_ChkNullGets();

				// Like `lCtl`, this non-key `DBLong` at offset 25 uses `GetInt`/`PutInt` rather
				// than the `BE` helpers of the key fields.
				return DB4.GetInt(
               _DB4Rec_Flds[12].nOffset,
               _DB4Rec_ms,
               _DB4Rec_br);
			} 

			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);

				DB4.PutInt(
               _DB4Rec_Flds[12].nOffset,
               _DB4Rec_ms,
               _DB4Rec_bw,
               value);
			}
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public int cDiag__Length
		{
			get
			{ 
				return 11;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public int cDiag__Reps
		{
			get
			{ 
				return 1;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public int cDiag__RecordOffset
		{
			get
			{ 
				return 29;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public bool cDiag__IsConstant
		{
			get
			{ 
				return false;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public Type cDiag__Type
		{
			get
			{ 
				return Type.GetType("System.String");
			} 
		}

		/// <summary>
		/// Database Record Field cDiag<br/>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public string cDiag
		{
			get
			{ 
				_DB4Rec_ChkNullGets();

				// Reads all 11 bytes from offset 29 as text; the width comes from the table entry,
				// not from `cDiag__Length`.
				return DB4.GetASCIIString(
               _DB4Rec_Flds[13].nOffset,
               _DB4Rec_Flds[13].nLth,
               _DB4Rec_ms,
               _DB4Rec_br);
			} 

			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);

				DB4.PutASCIIString(
               _DB4Rec_Flds[13].nOffset,
               _DB4Rec_Flds[13].nLth,
               _DB4Rec_ms,
               _DB4Rec_bw,
               value);
			}
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public int cTech__Length
		{
			get
			{ 
				return 1;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public int cTech__Reps
		{
			get
			{ 
				return 1;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public int cTech__RecordOffset
		{
			get
			{ 
				return 40;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public bool cTech__IsConstant
		{
			get
			{ 
				return false;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGendProp()]
		public Type cTech__Type
		{
			get
			{ 
				return Type.GetType("System.String");
			} 
		}

		/// <summary>
		/// Database Record Field cTech<br/>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public string cTech
		{
			get
			{ 
				_DB4Rec_ChkNullGets();

				return DB4.GetASCIIString(
               _DB4Rec_Flds[14].nOffset,
               _DB4Rec_Flds[14].nLth,
               _DB4Rec_ms,
               _DB4Rec_br);
			} 

			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);

				DB4.PutASCIIString(
               _DB4Rec_Flds[14].nOffset,
               _DB4Rec_Flds[14].nLth,
               _DB4Rec_ms,
               _DB4Rec_bw,
               value);
			}
		}

		/// <summary>
		/// Each `DB4RF` field is only referenced here, by assigning its `dummy` member. No property
		/// reads these fields; all data goes through the stream and `_DB4Rec_Flds`.
		/// </summary>
		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			// following is to prevent warnings if child fields are not split into user properties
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
			_Date.dummy = 0;
			_cDiag.dummy = 0;
			_cTech.dummy = 0;
		}

		#endregion
		#region Constants Properties

		/// <summary>
		/// Current version number for the DBRecord<br/>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGend()]
		public short RecVer
		{
			get
			{ 
				// Returns the per-instance version, 0 unless this object was produced by `Clone`
				// from one holding another value.
				return _DB4Rec_nVerN;
			} 
		}

		/// <summary>
		/// Version created from latest table definition<br/>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGend()]
		public short RecDefVer
		{
			get
			{ 
				return 1;
			} 
		}

		/// <summary>
		/// Key length of table<br/>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGend()]
		public short KeyLth
		{
			get
			{ 
				return 13;
			} 
		}

		/// <summary>
		/// Indicates whether table is Alpha 4.x or early 5.0 format<br/>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGend()]
		public bool Legacy
		{
			get
			{ 
				return true;
			} 
		}

		/// <summary>
		/// byte array buffer of length = RecordLength + ExtraBytes<br/>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGend()]
		public byte[] WorkBuffer
		{
			get
			{
				// Allocates on first access only, so every later call returns the same array and
				// the prealloc streams stay attached to it.
				if (_DB4Rec_baWorkBuffer == null)
				{
					// ExtraBytes circumvents VB alpha code executed from compiled DLL bug
					// that requires 50 extra bytes for some record buffers
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + 50];

					// Initialize the memory streams
					_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
					// The reader and writer share `_DB4Rec_ms_prealloc`, so they share one stream
					// position over the work buffer.
					_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
					
				}

                // Hands out the live array, not a copy: a caller that writes into it also changes
                // what the prealloc reader sees.
                return _DB4Rec_baWorkBuffer;

			}
		}

		/// <summary>
		/// Get the record as a byte array with all bit fields pushed to their byte fields<br/>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGend()]
		public byte[] GetByteArray(out short nRecLth)
		{
			// Reports the stored length field, which is 0 unless `Clone` copied a different value
			// into it.
			nRecLth = _DB4Rec_nRecLth;
			// The literals 1 and 13 are the same values as `RecDefVer` and the key length, so a
			// layout change must update this call too.
			return DB4.GetByteArray(this, 1, 13);
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGend()]
		public void InitConstants()
		{
			// Delegates constant setup to `DB4.InitConstants` with the whole object, which can
			// reach the field table through `RecordFieldArray`.
			DB4.InitConstants(this);
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGend()]
		public byte[] RetrieveKey()
		{
			// Passes the data record array and the literal key length 13. Until a record array
			// exists on this object, that argument is null.
			return DB4.RetrieveKey(_DB4Rec_baDataRecord, 13, this);
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGend()]
		public void InitBitFldState(short nIndex)
		{
			// With zero bit fields there is no state to set up, so this and the other bit-field
			// methods do nothing.
			;
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGend()]
		public void ResetBitFldState(short nIndex)
		{
			;
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGend()]
		public void InitKey()
		{
			// make sure that the _DB4Rec_ms is valid before calling
			if (_DB4Rec_ms == null) SetEmpty();

			// Passes the literal 4 for the key field count along with the table and the stream,
			// reader and writer, which the preceding `SetEmpty` call ensures are set.
			DB4.InitKey(_DB4Rec_Flds, 4, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGend()]
		public void InitUnusedBitFlds()
		{
			;
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGend()]
		public DB4Fld[] RecordFieldArray
		{
			get
			{ 
				// Returns the static table itself, shared by every `UHlth` instance. Changing an
				// entry through this property changes the layout for all records of this type.
				return _DB4Rec_Flds;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGend()]
		public short ExtraBytes
		{
			get
			{ 
				// Literal repeat of `_DB4Rec_nExtraBytes`; `WorkBuffer` also hard-codes 50 in its
				// size.
				return 50;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGend()]
		public short RecordLth
		{
			get
			{ 
				// Literal repeat of `_DB4Rec_nDefRecLth` (41), the end of the `cTech` field.
				return 41;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGend()]
		public string RecordType
		{
			get
			{ 
				return _DB4Rec_strRecType;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGend()]
		public MemoryStream MemStream
		{
			get
			{ 
				// Null until `SetEmpty` or `Clone` sets the stream, so callers of this property
				// and of `BReader`, `BWriter` and `ByteArray` must expect null on a fresh object.
				return _DB4Rec_ms;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGend()]
		public BinaryReader BReader
		{
			get
			{ 
				return _DB4Rec_br;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGend()]
		public BinaryWriter BWriter
		{
			get
			{ 
				return _DB4Rec_bw;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGend()]
		public byte[] ByteArray
		{
			get
			{ 
				return _DB4Rec_baDataRecord;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGend()]
		public short CountKeyFields
		{
			get
			{ 
				return 4;
			} 
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGend()]
		public object[] ItemArray
		{
			get
			{
				// Built fresh on each read, with positions matching the index constants, so
				// element 13 is `cDiag`.
				object[] oValues = new object[15];

				// `RecId` reads the table constant first, so on an object with no buffer the
				// exception comes from the `lHerd` read on the next step.
				oValues[0] = RecId;
				// This getter, and each after it, calls `_DB4Rec_ChkNullGets`, so the whole array
				// read throws `DB4Exception` while no stream exists.
				oValues[1] = lHerd;
				oValues[2] = lDate;
				oValues[3] = lTime;
				oValues[4] = bVers;
				oValues[5] = cHfr;
				oValues[6] = lCtl;
				oValues[7] = bSeq;
				oValues[8] = bTlr;
				oValues[9] = Emp;
				oValues[10] = bExt;
				oValues[11] = bType;
				oValues[12] = Date;
				oValues[13] = cDiag;
				oValues[14] = cTech;

				return oValues;
			} 

			set {
				// Element 0 is ignored because `RecId` has no setter. Each element is unboxed to
				// the exact field type: a boxed `long` or `short` in slot 1 throws
				// `InvalidCastException`. Fields assigned before a failing slot, or before the end
				// of an array shorter than 15, keep their new values.
				lHerd = (int)value[1];
				lDate = (int)value[2];
				lTime = (int)value[3];
				bVers = (byte)value[4];
				cHfr = (string)value[5];
				lCtl = (int)value[6];
				bSeq = (byte)value[7];
				bTlr = (byte)value[8];
				Emp = (short)value[9];
				bExt = (byte)value[10];
				bType = (byte)value[11];
				Date = (int)value[12];
				cDiag = (string)value[13];
				cTech = (string)value[14];
			}
		}

		/// <summary>
		/// PropertyGenMode:Bridge
		/// </summary>
		[DB4RecordToolGend()]
		public object Clone()
		{
			// Starts from a new object and copies only the version, the stored length and, when
			// present, the record bytes. The work buffer and its prealloc streams are not copied,
			// so the clone allocates its own on first use.
			UHlth rec = new UHlth();
			rec._DB4Rec_nVerN = _DB4Rec_nVerN ;
			rec._DB4Rec_nRecLth = _DB4Rec_nRecLth ;

			// When the source has no record array, the clone also has no stream, so its getters
			// throw until a setter or `InitKey` creates one.
			if (_DB4Rec_baDataRecord != null)
			{
				// `Array.Clone` on a byte array copies the values, so later writes to either
				// object do not show up in the other.
				rec._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
				// Fresh stream, reader and writer over the copied array, so the clone never shares
				// a stream position or buffer with the source.
				rec._DB4Rec_ms = new MemoryStream(rec._DB4Rec_baDataRecord);
				rec._DB4Rec_br = new BinaryReader(rec._DB4Rec_ms);
				rec._DB4Rec_bw = new BinaryWriter(rec._DB4Rec_ms);
			}

			// Returned as `object` to satisfy `ICloneable`; callers must cast back to `UHlth`.
			return rec;
		}
		#endregion

		#region Internal procs
		internal void _DB4Rec_ChkNullGets()
		{
			// Every non-constant getter calls this first. The message is looked up by the key
			// "GetNullRec" rather than written inline.
			if (_DB4Rec_ms == null) throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
		}
		/// <summary>
		/// Every setter calls this with its field's `nDeletedVerN` from the table. A nonzero value
		/// throws with message key "SetDelFld" before `SetEmpty` can run, so a deleted field stays
		/// unwritable even on a fresh object.
		/// </summary>
		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			// chk statuses
			if (nDeleted != 0) throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			// Creating the buffer lazily here lets the first assignment on a new object succeed;
			// later calls see a non-null stream and skip `SetEmpty`.
			if (_DB4Rec_ms == null) SetEmpty();
		}
		#endregion
	}
}
