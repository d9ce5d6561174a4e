/*
 * PDA_Report is a fixed-layout binary record of nine fields, 202 bytes in all, that are read and
 * written in place inside one byte buffer through a MemoryStream with a BinaryReader and a
 * BinaryWriter. The static _DB4Rec_Flds table gives each field's offset and length, and every
 * property getter and setter passes those values to the DB4 helpers. The first six fields form a
 * 54-byte key. While no buffer exists, getters throw, and the first setter or InitKey creates one
 * through SetEmpty. Clone copies the buffer and builds new streams over the copy, so the two
 * records never share bytes.
 */
using System;
using System.IO;
using System.Data;

using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.PdaPlus.DB4Recs {
	using Type = System.Type; // the enum RENREVIO.Common.Dpw.PdaPlus.Type would hide it here
	[DB4Record(Legacy=true)]
	public partial class PDA_Report : IDB4Record, ICloneable {

		#region DB4 Record core

		/// <summary>
		/// Record definition version, reported by RecDefVer and passed to DB4.GetByteArray when the
		/// record is serialized.
		/// </summary>
		private const short _DB4Rec_nCurrVer  = 1;
		/// <summary>
		/// The key is bytes 0 through 53, which cover exactly the six key fields: bType 1, szName
		/// 40, bDeviceType 1, lHerd 4, iRpt 4 and iSeq 4 bytes, so 1+40+1+4+4+4 = 54.
		/// </summary>
		private const short _DB4Rec_nKeyLth  = 54;
		/// <summary>
		/// Matches the KeyFieldNumber values 1 to 6 on the DB4RF fields below, and is passed to
		/// DB4.InitKey as the number of leading table entries to initialise.
		/// </summary>
		private const short _DB4Rec_nKeyFlds  = 6;
		private const short _DB4Rec_nFlds  = 9;
		private const short _DB4Rec_nBitFlds  = 0;
		/// <summary>
		/// Added to the computed record length when WorkBuffer allocates its array, so that buffer
		/// is larger than the record itself.
		/// </summary>
		private const short _DB4Rec_nExtraBytes  = 50;
		/// <summary>
		/// Sum of all field lengths: 54 key bytes + 8 + 40 + 100 = 202, which equals the last
		/// field's offset 102 plus its length 100.
		/// </summary>
		private const short _DB4Rec_nDefRecLth  = 202;
		private const string _DB4Rec_strRecType  = "PDA_Report";
		private const bool _DB4Rec_bLegacy  = true;
		/// <summary>
		/// Version of the data held by this instance, returned by RecVer and copied by Clone; it
		/// stays 0 until something assigns it.
		/// </summary>
		private short _DB4Rec_nVerN  = 0;
		/// <summary>
		/// Created on first read of WorkBuffer and then reused on every later read.
		/// </summary>
		private byte[] _DB4Rec_baWorkBuffer  = null;

		/// <summary>
		/// These indexes must match the entries' positions in _DB4Rec_Flds and the slots used by
		/// ItemArray; reordering one without the others makes properties read the wrong bytes.
		/// </summary>
		private const short _DB4Rec_bType_Index = 0;
		private const short _DB4Rec_szName_Index = 1;
		private const short _DB4Rec_bDeviceType_Index = 2;
		private const short _DB4Rec_lHerd_Index = 3;
		private const short _DB4Rec_iRpt_Index = 4;
		private const short _DB4Rec_iSeq_Index = 5;
		private const short _DB4Rec_dtLastSync_Index = 6;
		private const short _DB4Rec_szTitle_Index = 7;
		private const short _DB4Rec_szFullPath_Index = 8;

		#endregion

		#region DB4 record fields and attributes

		// *** BEGIN TOOL GENERATED SECTION -- DO NOT MODIFY

		[DB4RecordPersistRecInfoAttribute(54, 1, 6, 50, "PDA_Report", 9, true)]
		[DB4RecordPersistFldInfoAttribute(0, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.ByteField, 0, "bType", "bType", "System.Byte", "bType", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(1, 40, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.ASCIIStringField, typeof(DB4RecordNullPlaceHolder), "szName", "szName", "System.String", "szName", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(41, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ByteField, typeof(DB4RecordNullPlaceHolder), "bDeviceType", "bDeviceType", "System.Byte", "bDeviceType", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(42, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.IntegerField, typeof(DB4RecordNullPlaceHolder), "lHerd", "lHerd", "System.Int32", "lHerd", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(46, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.IntegerField, typeof(DB4RecordNullPlaceHolder), "iRpt", "iRpt", "System.Int32", "iRpt", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(50, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.IntegerField, typeof(DB4RecordNullPlaceHolder), "iSeq", "iSeq", "System.Int32", "iSeq", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(54, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.LongLongField, typeof(DB4RecordNullPlaceHolder), "dtLastSync", "dtLastSync", "System.Int64", "dtLastSync", false, 0, false, false, 6, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(62, 40, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.ASCIIStringField, typeof(DB4RecordNullPlaceHolder), "szTitle", "szTitle", "System.String", "szTitle", false, 0, false, false, 7, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(102, 100, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.ASCIIStringField, typeof(DB4RecordNullPlaceHolder), "szFullPath", "szFullPath", "System.String", "szFullPath", false, 0, false, false, 8, "", "", "", "", "", "", 1)]
		static DB4Fld[] _DB4Rec_Flds = {
			new DB4Fld(0,1,0,new Init(DB4.InitConstByte),(byte)0,"bType","bType",System.Type.GetType("System.Byte"),0,1,1),
			new DB4Fld(1,40,0,new Init(DB4.InitBlankASCIIString),null,"szName","szName",System.Type.GetType("System.String"),0,1,40),
			new DB4Fld(41,1,0,new Init(DB4.InitZero),null,"bDeviceType","bDeviceType",System.Type.GetType("System.Byte"),0,1,1),
			new DB4Fld(42,4,0,new Init(DB4.InitZero),null,"lHerd","lHerd",System.Type.GetType("System.Int32"),0,1,4),
			new DB4Fld(46,4,0,new Init(DB4.InitZero),null,"iRpt","iRpt",System.Type.GetType("System.Int32"),0,1,4),
			new DB4Fld(50,4,0,new Init(DB4.InitZero),null,"iSeq","iSeq",System.Type.GetType("System.Int32"),0,1,4),
			new DB4Fld(54,8,0,new Init(DB4.InitZero),null,"dtLastSync","dtLastSync",System.Type.GetType("System.Int64"),0,1,8),
			new DB4Fld(62,40,0,new Init(DB4.InitBlankASCIIString),null,"szTitle","szTitle",System.Type.GetType("System.String"),0,1,40),
			new DB4Fld(102,100,0,new Init(DB4.InitBlankASCIIString),null,"szFullPath","szFullPath",System.Type.GetType("System.String"),0,1,100) };
		// *** END TOOL GENERATED SECTION

		[DB4RecFldAttribute(DB4RecFldType.ByteField,ConstValue=0,KeyFieldNumber=1)]
		DB4RF _bType;
		/// <summary>
		/// The KeyFieldNumber values give each field's position in the key, and they follow the
		/// same order as the byte offsets.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.ASCIIStringField,Length=40,KeyFieldNumber=2)]
		DB4RF _szName;
		[DB4RecFldAttribute(DB4RecFldType.ByteField,KeyFieldNumber=3)]
		DB4RF _bDeviceType;
		[DB4RecFldAttribute(DB4RecFldType.IntegerField,KeyFieldNumber=4)]
		DB4RF _lHerd;
		[DB4RecFldAttribute(DB4RecFldType.IntegerField,KeyFieldNumber=5)]
		DB4RF _iRpt;
		[DB4RecFldAttribute(DB4RecFldType.IntegerField,KeyFieldNumber=6)]
		DB4RF _iSeq;
		/// <summary>
		/// The last three fields carry no KeyFieldNumber, so they lie after byte 54 and outside the
		/// key.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.LongLongField)]
		DB4RF _dtLastSync;
		[DB4RecFldAttribute(DB4RecFldType.ASCIIStringField,Length=40)]
		DB4RF _szTitle;
		[DB4RecFldAttribute(DB4RecFldType.ASCIIStringField,Length=100)]
		DB4RF _szFullPath;

		/// <summary>
		/// The stream, reader and writer all wrap _DB4Rec_baDataRecord. A null stream marks an
		/// empty record: _DB4Rec_ChkNullGets throws on it, and _DB4Rec_ChkEmpty calls SetEmpty to
		/// create it.
		/// </summary>
		MemoryStream _DB4Rec_ms  = null;
		BinaryReader _DB4Rec_br  = null;
		BinaryWriter _DB4Rec_bw  = null;
		byte[] _DB4Rec_baDataRecord  = null;
		/// <summary>
		/// Returned through the out parameter of GetByteArray and copied by Clone.
		/// </summary>
		short _DB4Rec_nRecLth  = 0;
		/// <summary>
		/// These three wrap the WorkBuffer array rather than _DB4Rec_baDataRecord, so the field
		/// properties never read or write through them.
		/// </summary>
		MemoryStream _DB4Rec_ms_prealloc  = null;
		BinaryReader _DB4Rec_br_prealloc  = null;
		BinaryWriter _DB4Rec_bw_prealloc  = null;

		#endregion

		#region Generic Load/Save

		/// <summary>
		/// Checks that bType is 0 and that at least one of bytes 50 to 53, which hold iSeq, is
		/// non-zero. For example, iSeq = 1 sets one of those bytes and the record matches, while
		/// iSeq = 0 fails whatever the other fields hold.
		/// </summary>
		public bool IsCorrectType(byte [] aRec) {
			// aRec must have at least 54 bytes, or indexing byte 53 throws
			// IndexOutOfRangeException.
			if ((aRec[0] == 0)  &&  ((aRec[50] != 0)  ||  (aRec[51] != 0)  ||  (aRec[52] != 0)  ||  (aRec[53] != 0)))
				return true;
			else
				return false;
		}

		/// <summary>
		/// Runs no code for this record type.
		/// </summary>
		public void PostRead() {
		}


		#endregion

		#region Properties to access Record fields

		// *** BEGIN TOOL GENERATED SECTION -- DO NOT MODIFY

		[DB4RecordToolGendPropAttribute]
		public int bType__Length { get { return 1; } }
		/// <summary>
		/// Each field has a group of these read-only properties that repeat its _DB4Rec_Flds entry
		/// as constants: length in bytes, repetition count, byte offset, whether it is constant,
		/// and CLR type.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int bType__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public int bType__RecordOffset { get { return 0; } }
		[DB4RecordToolGendPropAttribute]
		public bool bType__IsConstant { get { return true; } }
		[DB4RecordToolGendPropAttribute]
		public System.Type bType__Type { get { return System.Type.GetType("System.Byte"); } }

		/// <summary>
		/// Only field without a setter, because its value is fixed.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte bType { 
			get {
			// Read from the field table's constant value (byte)0 and not from the buffer, so
			// unlike the other getters it works on an empty record and never throws.
			return (byte) _DB4Rec_Flds[0].oConstData;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int szName__Length { get { return 40; } }
		[DB4RecordToolGendPropAttribute]
		public int szName__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public int szName__RecordOffset { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public bool szName__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute]
		public System.Type szName__Type { get { return System.Type.GetType("System.String"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string szName { 
			get {
				// Throws DB4Exception when no buffer exists, before any stream access is
				// attempted.
				_DB4Rec_ChkNullGets();
				// Reads the 40-byte string that starts at offset 1, so the result covers bytes 1
				// through 40.
				return DB4.GetASCIIString(
					_DB4Rec_Flds[1].nOffset,
					_DB4Rec_Flds[1].nLth,
					(System.IO.MemoryStream) _DB4Rec_ms,
					(System.IO.BinaryReader) _DB4Rec_br); 
			}
			set {
				// Checks first whether the field is deleted, then creates the buffer if needed, so
				// the write below always has a stream to write to.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);
				// The string goes into a fixed 40-byte slot; how longer or shorter values are
				// fitted to that slot is up to DB4.PutASCIIString.
				DB4.PutASCIIString(
					_DB4Rec_Flds[1].nOffset,
					_DB4Rec_Flds[1].nLth,
					(System.IO.MemoryStream) _DB4Rec_ms,
					(System.IO.BinaryWriter) _DB4Rec_bw,
					(string) value); 
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int bDeviceType__Length { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public int bDeviceType__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public int bDeviceType__RecordOffset { get { return 41; } }
		[DB4RecordToolGendPropAttribute]
		public bool bDeviceType__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute]
		public System.Type bDeviceType__Type { get { return System.Type.GetType("System.Byte"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte bDeviceType { 
			get {
				_DB4Rec_ChkNullGets();
				// A single byte at offset 41, between the end of szName and the start of lHerd.
				return DB4.GetByte(
					_DB4Rec_Flds[2].nOffset,
					(System.IO.MemoryStream) _DB4Rec_ms,
					(System.IO.BinaryReader) _DB4Rec_br); 
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN);
				DB4.PutByte(
					_DB4Rec_Flds[2].nOffset,
					(System.IO.MemoryStream) _DB4Rec_ms,
					(System.IO.BinaryWriter) _DB4Rec_bw,
					(byte) value); 
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int lHerd__Length { get { return 4; } }
		[DB4RecordToolGendPropAttribute]
		public int lHerd__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public int lHerd__RecordOffset { get { return 42; } }
		[DB4RecordToolGendPropAttribute]
		public bool lHerd__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute]
		public System.Type lHerd__Type { get { return System.Type.GetType("System.Int32"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int lHerd { 
			get {
				_DB4Rec_ChkNullGets();
				// The Int32 fields use the GetIntBE/PutIntBE helpers; the Int64 dtLastSync uses
				// the separate GetLong/PutLong helpers, so the two kinds of field may not be
				// encoded alike.
				return DB4.GetIntBE(
					_DB4Rec_Flds[3].nOffset,
					(System.IO.MemoryStream) _DB4Rec_ms,
					(System.IO.BinaryReader) _DB4Rec_br); 
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
				DB4.PutIntBE(
					_DB4Rec_Flds[3].nOffset,
					(System.IO.MemoryStream) _DB4Rec_ms,
					(System.IO.BinaryWriter) _DB4Rec_bw,
					(int) value); 
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int iRpt__Length { get { return 4; } }
		[DB4RecordToolGendPropAttribute]
		public int iRpt__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public int iRpt__RecordOffset { get { return 46; } }
		[DB4RecordToolGendPropAttribute]
		public bool iRpt__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute]
		public System.Type iRpt__Type { get { return System.Type.GetType("System.Int32"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int iRpt { 
			get {
				_DB4Rec_ChkNullGets();
				// Reads the 4 bytes at offset 46.
				return DB4.GetIntBE(
					_DB4Rec_Flds[4].nOffset,
					(System.IO.MemoryStream) _DB4Rec_ms,
					(System.IO.BinaryReader) _DB4Rec_br); 
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
				DB4.PutIntBE(
					_DB4Rec_Flds[4].nOffset,
					(System.IO.MemoryStream) _DB4Rec_ms,
					(System.IO.BinaryWriter) _DB4Rec_bw,
					(int) value); 
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int iSeq__Length { get { return 4; } }
		[DB4RecordToolGendPropAttribute]
		public int iSeq__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public int iSeq__RecordOffset { get { return 50; } }
		[DB4RecordToolGendPropAttribute]
		public bool iSeq__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute]
		public System.Type iSeq__Type { get { return System.Type.GetType("System.Int32"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int iSeq { 
			get {
				_DB4Rec_ChkNullGets();
				// Reads the 4 bytes at offset 50, which are the same bytes IsCorrectType checks to
				// be non-zero.
				return DB4.GetIntBE(
					_DB4Rec_Flds[5].nOffset,
					(System.IO.MemoryStream) _DB4Rec_ms,
					(System.IO.BinaryReader) _DB4Rec_br); 
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
				DB4.PutIntBE(
					_DB4Rec_Flds[5].nOffset,
					(System.IO.MemoryStream) _DB4Rec_ms,
					(System.IO.BinaryWriter) _DB4Rec_bw,
					(int) value); 
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int dtLastSync__Length { get { return 8; } }
		[DB4RecordToolGendPropAttribute]
		public int dtLastSync__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public int dtLastSync__RecordOffset { get { return 54; } }
		[DB4RecordToolGendPropAttribute]
		public bool dtLastSync__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute]
		public System.Type dtLastSync__Type { get { return System.Type.GetType("System.Int64"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public long dtLastSync { 
			get {
				_DB4Rec_ChkNullGets();
				// Reads 8 bytes at offset 54, the first byte after the key.
				return DB4.GetLong(
					_DB4Rec_Flds[6].nOffset,
					(System.IO.MemoryStream) _DB4Rec_ms,
					(System.IO.BinaryReader) _DB4Rec_br); 
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
				DB4.PutLong(
					_DB4Rec_Flds[6].nOffset,
					(System.IO.MemoryStream) _DB4Rec_ms,
					(System.IO.BinaryWriter) _DB4Rec_bw,
					(long) value); 
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int szTitle__Length { get { return 40; } }
		[DB4RecordToolGendPropAttribute]
		public int szTitle__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public int szTitle__RecordOffset { get { return 62; } }
		[DB4RecordToolGendPropAttribute]
		public bool szTitle__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute]
		public System.Type szTitle__Type { get { return System.Type.GetType("System.String"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string szTitle { 
			get {
				_DB4Rec_ChkNullGets();
				// Reads the 40-byte string at offset 62, which ends at byte 101.
				return DB4.GetASCIIString(
					_DB4Rec_Flds[7].nOffset,
					_DB4Rec_Flds[7].nLth,
					(System.IO.MemoryStream) _DB4Rec_ms,
					(System.IO.BinaryReader) _DB4Rec_br); 
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
				DB4.PutASCIIString(
					_DB4Rec_Flds[7].nOffset,
					_DB4Rec_Flds[7].nLth,
					(System.IO.MemoryStream) _DB4Rec_ms,
					(System.IO.BinaryWriter) _DB4Rec_bw,
					(string) value); 
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int szFullPath__Length { get { return 100; } }
		[DB4RecordToolGendPropAttribute]
		public int szFullPath__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public int szFullPath__RecordOffset { get { return 102; } }
		[DB4RecordToolGendPropAttribute]
		public bool szFullPath__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute]
		public System.Type szFullPath__Type { get { return System.Type.GetType("System.String"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string szFullPath { 
			get {
				_DB4Rec_ChkNullGets();
				// Reads the 100-byte string at offset 102, which ends at byte 201, the last byte
				// of the 202-byte record.
				return DB4.GetASCIIString(
					_DB4Rec_Flds[8].nOffset,
					_DB4Rec_Flds[8].nLth,
					(System.IO.MemoryStream) _DB4Rec_ms,
					(System.IO.BinaryReader) _DB4Rec_br); 
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN);
				DB4.PutASCIIString(
					_DB4Rec_Flds[8].nOffset,
					_DB4Rec_Flds[8].nLth,
					(System.IO.MemoryStream) _DB4Rec_ms,
					(System.IO.BinaryWriter) _DB4Rec_bw,
					(string) value); 
			}
		}

		// *** END TOOL GENERATED SECTION

		// this just prevents the warning that the _DB4Rec_bType is never used
		private void _DB4Rec_DummyToPreventUnreferencedSymbols() {
			// The assignments exist only so the compiler sees each attribute-carrying field used;
			// nothing reads these values.
			_bType.dummy = 0;
			_szName.dummy = 0;
			_bDeviceType.dummy = 0;
			_lHerd.dummy = 0;
			_iRpt.dummy = 0;
			_iSeq.dummy = 0;
			_dtLastSync.dummy = 0;
			_szTitle.dummy = 0;
			_szFullPath.dummy = 0;
		}

		#endregion

		#region Boilerplate properties, methods, etc. for every record class

		// *** BEGIN TOOL GENERATED SECTION -- DO NOT MODIFY

		[DB4RecordToolGendAttribute]
		public short RecVer { get { return _DB4Rec_nVerN; }}

		[DB4RecordToolGendAttribute]
		public short RecDefVer { get { return _DB4Rec_nCurrVer; }}

		[DB4RecordToolGendAttribute] 
		public short KeyLth { get { return _DB4Rec_nKeyLth; } }

		[DB4RecordToolGendAttribute] 
		public bool Legacy { get { return _DB4Rec_bLegacy; } }

		[DB4RecordToolGendAttribute] 
		public byte[] WorkBuffer {
			get {
				if (_DB4Rec_baWorkBuffer == null) {
					// The array is the record length computed from the field table plus 50 extra
					// bytes, and the three prealloc streams are built over it together, so all of
					// them share one array.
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
			// The length is taken from the stored field, not from the array returned below.
			nRecLth = _DB4Rec_nRecLth;
			// Serialization is done by DB4.GetByteArray, which is given this record, the
			// definition version 1 and the key length 54.
			return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
		}

		[DB4RecordToolGendAttribute]
		public void InitConstants() {
			DB4.InitConstants(this);
		}

		[DB4RecordToolGendAttribute]
		public byte[] RetrieveKey() {
			// Passes the raw record bytes and the 54-byte key length; while the record is empty,
			// _DB4Rec_baDataRecord is null.
			return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
		}

		[DB4RecordToolGendAttribute]
		public void InitBitFldState(short nIndex) {
		}
		[DB4RecordToolGendAttribute]
		public void ResetBitFldState(short nIndex) {
		}
		[DB4RecordToolGendAttribute]
		public void InitKey() {
			// Makes sure a buffer exists before DB4.InitKey writes the six key fields through the
			// streams.
			if (_DB4Rec_ms == null)
				SetEmpty();
			DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}
		[DB4RecordToolGendAttribute]
		public void InitUnusedBitFlds() {
		}
		[DB4RecordToolGendAttribute]
		public DB4Fld[] RecordFieldArray {
			// Hands out the shared static table itself, not a copy, so changing an entry changes
			// it for every instance.
			get { return _DB4Rec_Flds; }
		}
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

		[DB4RecordToolGendAttribute]
		public object[] ItemArray { 
			get { 
				// Slots follow the field index constants 0 to 8. Every getter except bType's
				// throws on an empty record.
				object[] oRet = new object[9];
				oRet[0] = this.bType;
				oRet[1] = this.szName;
				oRet[2] = this.bDeviceType;
				oRet[3] = this.lHerd;
				oRet[4] = this.iRpt;
				oRet[5] = this.iSeq;
				oRet[6] = this.dtLastSync;
				oRet[7] = this.szTitle;
				oRet[8] = this.szFullPath;
				return oRet;
			}
			set { 
				// Slot 0 is skipped because bType is constant and has no setter. value must hold
				// at least 9 items, each boxed as exactly string, byte, int or long, or the
				// unboxing casts throw InvalidCastException. The first setter creates the buffer
				// on an empty record.
				this.szName = (string) value[1];
				this.bDeviceType = (byte) value[2];
				this.lHerd = (int) value[3];
				this.iRpt = (int) value[4];
				this.iSeq = (int) value[5];
				this.dtLastSync = (long) value[6];
				this.szTitle = (string) value[7];
				this.szFullPath = (string) value[8];
			}
		}

		[DB4RecordToolGendAttribute]
		public object Clone() {
			// The work buffer and its streams are not copied; the clone builds its own on first
			// read of WorkBuffer.
			PDA_Report T = new PDA_Report();
			T._DB4Rec_nVerN = this._DB4Rec_nVerN;
			T._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
			if (_DB4Rec_baDataRecord != null) {
				// A deep copy of the bytes, so later writes to the clone leave this record
				// unchanged.
				T._DB4Rec_baDataRecord = (byte[]) _DB4Rec_baDataRecord.Clone();
				T._DB4Rec_ms = new MemoryStream(T._DB4Rec_baDataRecord);
				T._DB4Rec_br = new BinaryReader(T._DB4Rec_ms);
				T._DB4Rec_bw = new BinaryWriter(T._DB4Rec_ms);
			}
			// When this record has no buffer, the clone's streams stay null as well, so the clone
			// is empty too and its getters throw.
			return T;
		}

		// *** END TOOL GENERATED SECTION
		// boilerplate helper routines
		internal void _DB4Rec_ChkNullGets() {
			// Every field getter except bType's calls this first.
			if (_DB4Rec_ms == null)
				throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
		}
		internal void _DB4Rec_ChkEmpty(short nDeleted) {
			// This check comes before SetEmpty, so a write that is refused never creates an empty
			// buffer as a side effect.
			if (nDeleted != 0)
				throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			if (_DB4Rec_ms == null)
				SetEmpty();
		}
		#endregion
	}

}
