/*
 * Maps a fixed-layout binary record onto typed C# properties: a static field table gives each
 * field's offset, length, type and initializer, and each property reads or writes its slice of one
 * byte array through a MemoryStream with a BinaryReader and BinaryWriter, using the DB4 helper
 * routines. Every getter first checks that the stream exists, and every setter first rejects
 * fields whose deleted-version marker is nonzero and creates the record if there is none yet. The
 * first nine fields, bytes 0 to 45, form the key that the key and byte-array helpers work with.
 * ItemArray and Clone copy the field values or the whole buffer in one step, and a lazily built
 * work buffer sits beside the data buffer without sharing it.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;
namespace RENREVIO.Common.Dpw.Cow.DB4Recs
{
	[DB4RecordAttribute(Legacy = true)]
	public partial class Suppliment: IDB4Record, ICloneable
	{
		/// <summary>
		/// Instance version number; it starts at 0, RecVer returns it and Clone copies it, while
		/// the layout's own version is the constant _DB4Rec_nCurrVer (1).
		/// </summary>
		private short _DB4Rec_nVerN = 0;
		/// <summary>
		/// Scratch buffer that the WorkBuffer getter allocates on first use; it stays null until
		/// then and is separate from _DB4Rec_baDataRecord.
		/// </summary>
		private byte[] _DB4Rec_baWorkBuffer = null;
		/// <summary>
		/// Leaves every stream and buffer null, so property getters throw until a setter, InitKey
		/// or other code builds the record.
		/// </summary>
		public Suppliment()
		{
		}
		/// <summary>
		/// The record-level attribute repeats the constants below in this order: key length 46,
		/// current version 1, 9 key fields, 50 extra bytes, the type name, 19 fields and the legacy
		/// flag. If the layout changes, it must change together with those constants and the field
		/// table.
		/// </summary>
		[DB4RecordPersistFldInfoAttribute((short)1, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Integer, typeof(DB4RecordNullPlaceHolder), "Herd", "Herd", "System.Int32", "Herd", false, (short)2, false, false, (short)1, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistRecInfoAttribute((short)46, (short)1, (short)9, (short)50, "Suppliment", (short)19, true)]
		private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[]{new DB4Fld((short)0, (short)1, (short)0, new Init(DB4.InitConstByte), (System.Byte)7, "Recno", "Recno", System.Type.GetType("System.Byte"), (short)0, (short)1, 1), new DB4Fld((short)1, (short)4, (short)0, new Init(DB4.InitZero), null, "Herd", "Herd", System.Type.GetType("System.Int32"), (short)0, (short)1, 4), new DB4Fld((short)5, (short)1, (short)0, new Init(DB4.InitZero), null, "Group", "Group", System.Type.GetType("System.Byte"), (short)0, (short)1, 1), new DB4Fld((short)6, (short)1, (short)0, new Init(DB4.InitZero), null, "RecType", "RecType", System.Type.GetType("System.Byte"), (short)0, (short)1, 1), new DB4Fld((short)7, (short)32, (short)0, new Init(DB4.InitZero), null, "Name", "Name", System.Type.GetType("System.Array"), (short)0, (short)1, 32), new DB4Fld((short)39, (short)1, (short)0, new Init(DB4.InitZero), null, "Tank", "Tank", System.Type.GetType("System.Byte"), (short)0, (short)1, 1), new DB4Fld((short)40, (short)1, (short)0, new Init(DB4.InitZero), null, "Canister", "Canister", System.Type.GetType("System.Byte"), (short)0, (short)1, 1), new DB4Fld((short)41, (short)4, (short)0, new Init(DB4.InitZero), null, "TransDate", "TransDate", System.Type.GetType("System.Int32"), (short)0, (short)1, 4), new DB4Fld((short)45, (short)1, (short)0, new Init(DB4.InitZero), null, "Seq", "Seq", System.Type.GetType("System.Byte"), (short)0, (short)1, 1), new DB4Fld((short)46, (short)1, (short)0, new Init(DB4.InitZero), null, "Ver", "Ver", System.Type.GetType("System.Byte"), (short)0, (short)1, 1), new DB4Fld((short)47, (short)32, (short)0, new Init(DB4.InitBlankASCIIString), null, "EACode", "EACode", System.Type.GetType("System.String"), (short)0, (short)1, 32), new DB4Fld((short)79, (short)10, (short)0, new Init(DB4.InitBlankASCIIString), null, "DMSCode", "DMSCode", System.Type.GetType("System.String"), (short)0, (short)1, 10), new DB4Fld((short)89, (short)30, (short)0, new Init(DB4.InitBlankASCIIString), null, "LongName", "LongName", System.Type.GetType("System.String"), (short)0, (short)1, 30), new DB4Fld((short)119, (short)5, (short)0, new Init(DB4.InitBlankASCIIString), null, "PtaMilk", "PtaMilk", System.Type.GetType("System.String"), (short)0, (short)1, 5), new DB4Fld((short)124, (short)5, (short)0, new Init(DB4.InitBlankASCIIString), null, "PtaFat", "PtaFat", System.Type.GetType("System.String"), (short)0, (short)1, 5), new DB4Fld((short)129, (short)5, (short)0, new Init(DB4.InitBlankASCIIString), null, "PtaFatP", "PtaFatP", System.Type.GetType("System.String"), (short)0, (short)1, 5), new DB4Fld((short)134, (short)5, (short)0, new Init(DB4.InitBlankASCIIString), null, "PtaPro", "PtaPro", System.Type.GetType("System.String"), (short)0, (short)1, 5), new DB4Fld((short)139, (short)5, (short)0, new Init(DB4.InitBlankASCIIString), null, "PtaProP", "PtaProP", System.Type.GetType("System.String"), (short)0, (short)1, 5), new DB4Fld((short)144, (short)5, (short)0, new Init(DB4.InitBlankASCIIString), null, "PtaDol", "PtaDol", System.Type.GetType("System.String"), (short)0, (short)1, 5)};
		/// <summary>
		/// Passed to DB4.GetByteArray as the version stamped on the serialized record.
		/// </summary>
		private const short _DB4Rec_nCurrVer = 1;
		/// <summary>
		/// Key length equals the sum of the nine key fields' lengths (1+4+1+1+32+1+1+4+1 = 46),
		/// which is also Ver's offset, so the key is the record's leading 46 bytes.
		/// </summary>
		private const short _DB4Rec_nKeyLth = 46;
		/// <summary>
		/// InitKey passes this count to DB4.InitKey, and CountKeyFields reports it; it counts table
		/// entries 0 to 8, Recno through Seq.
		/// </summary>
		private const short _DB4Rec_nKeyFlds = 9;
		/// <summary>
		/// Sets the length of the array that ItemArray builds, one slot per table entry.
		/// </summary>
		private const short _DB4Rec_nFlds = 19;
		/// <summary>
		/// With zero bit fields, the bit-field methods further down have nothing to do and are left
		/// empty.
		/// </summary>
		private const short _DB4Rec_nBitFlds = 0;
		/// <summary>
		/// Added to DB4.RecordLth of the field table when the work buffer is allocated.
		/// </summary>
		private const short _DB4Rec_nExtraBytes = 50;
		/// <summary>
		/// Matches the end of the last field (144 + 5); RecordLth returns this constant, not a
		/// value computed from the table.
		/// </summary>
		private const short _DB4Rec_nDefRecLth = 149;
		private const string _DB4Rec_strRecType = "Suppliment";
		private const bool _DB4Rec_bLegacy = true;
		/// <summary>
		/// Positions in _DB4Rec_Flds; the properties index the table with these literal numbers, so
		/// the two must stay in step if fields are reordered.
		/// </summary>
		private const short _DB4Rec_Recno_Index = 0;
		private const short _DB4Rec_Herd_Index = 1;
		private const short _DB4Rec_Group_Index = 2;
		private const short _DB4Rec_RecType_Index = 3;
		private const short _DB4Rec_Name_Index = 4;
		private const short _DB4Rec_Tank_Index = 5;
		private const short _DB4Rec_Canister_Index = 6;
		private const short _DB4Rec_TransDate_Index = 7;
		private const short _DB4Rec_Seq_Index = 8;
		private const short _DB4Rec_Ver_Index = 9;
		private const short _DB4Rec_EACode_Index = 10;
		private const short _DB4Rec_DMSCode_Index = 11;
		private const short _DB4Rec_LongName_Index = 12;
		private const short _DB4Rec_PtaMilk_Index = 13;
		private const short _DB4Rec_PtaFat_Index = 14;
		private const short _DB4Rec_PtaFatP_Index = 15;
		private const short _DB4Rec_PtaPro_Index = 16;
		private const short _DB4Rec_PtaProP_Index = 17;
		private const short _DB4Rec_PtaDol_Index = 18;
		/// <summary>
		/// Marker fields; no shown code reads them. The attributes on some of them carry a
		/// one-based field number (Herd at table index 1 is key field 2, TransDate at index 7 is
		/// key field 8).
		/// </summary>
		private DB4RF _Recno;
		[DB4RecFldAttribute(DB4RecFldType.Integer, KeyFieldNumber=(short)2)]
		private DB4RF _Herd;
		[DB4RecFldAttribute(DB4RecFldType.Byte, KeyFieldNumber=(short)3)]
		private DB4RF _Group;
		private DB4RF _RecType;
		private DB4RF _Name;
		private DB4RF _Tank;
		[DB4RecFldAttribute(DB4RecFldType.Byte, KeyFieldNumber=(short)7)]
		private DB4RF _Canister;
		[DB4RecFldAttribute(DB4RecFldType.Integer, KeyFieldNumber=(short)8)]
		private DB4RF _TransDate;
		private DB4RF _Seq;
		[DB4RecFldAttribute(DB4RecFldType.Byte)]
		private DB4RF _Ver;
		private DB4RF _EACode;
		private DB4RF _DMSCode;
		[DB4RecFldAttribute(DB4RecFldType.Blank, Length=(short)30)]
		private DB4RF _LongName;
		private DB4RF _PtaMilk;
		private DB4RF _PtaFat;
		private DB4RF _PtaFatP;
		private DB4RF _PtaPro;
		private DB4RF _PtaProP;
		private DB4RF _PtaDol;
		/// <summary>
		/// Stream, reader and writer over _DB4Rec_baDataRecord; a null _DB4Rec_ms is the test for
		/// "no record" in the check helpers and in InitKey.
		/// </summary>
		private MemoryStream _DB4Rec_ms;
		private BinaryReader _DB4Rec_br;
		private BinaryWriter _DB4Rec_bw;
		private byte[] _DB4Rec_baDataRecord;
		/// <summary>
		/// Record length handed out through GetByteArray's out parameter; in the shown code only
		/// Clone copies it.
		/// </summary>
		private short _DB4Rec_nRecLth;
		/// <summary>
		/// Stream, reader and writer over the work buffer, set up together by the WorkBuffer
		/// getter; property access never uses them.
		/// </summary>
		private MemoryStream _DB4Rec_ms_prealloc;
		private BinaryReader _DB4Rec_br_prealloc;
		private BinaryWriter _DB4Rec_bw_prealloc;
		/// <summary>
		/// Checks a raw record by its byte at offset 6, which is the RecType field, and accepts
		/// only the value 2. A null array throws NullReferenceException, and an array shorter than
		/// 7 bytes throws IndexOutOfRangeException.
		/// </summary>
		public bool IsCorrectType(byte[] aRec)
		{
			if (aRec[6] == (byte)2)
				return true;
			else
				return false;
		}
		/// <summary>
		/// Hook run after a read; this record type has no post-read work.
		/// </summary>
		public void PostRead()
		{
		}
		/// <summary>
		/// Each field gets a group of constant metadata properties (length, repeat count, offset,
		/// constness and CLR type) that repeat its field-table entry; a change to the table must be
		/// mirrored in them.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int Recno__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int Recno__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int Recno__RecordOffset
		{
			get
			{
				return 0;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public bool Recno__IsConstant
		{
			get
			{
				return true;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public System.Type Recno__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}
		/// <summary>
		/// Recno has no setter and never touches the data buffer; it returns the constant held in
		/// the field table, so it works even before any record exists.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public byte Recno
		{
			get
			{
				// oConstData is boxed as object, and the unbox to byte succeeds only because the
				// table entry was built from a System.Byte value.
				return (byte)(object)_DB4Rec_Flds[0].oConstData;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int Herd__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int Herd__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int Herd__RecordOffset
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public bool Herd__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public System.Type Herd__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// Four-byte integer at offset 1, read and written through the DB4 big-endian int helpers.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public int Herd
		{
			get
			{
				// Throws a DB4Exception when no stream exists, so reading a freshly constructed
				// instance fails instead of returning zero.
				_DB4Rec_ChkNullGets();
				return DB4.GetIntBE(
				_DB4Rec_Flds[1].nOffset, (MemoryStream)_DB4Rec_ms, 
				(BinaryReader)_DB4Rec_br);
			}
			set
			{
				// The field's deleted-version marker must be 0, or the write throws; when no
				// stream exists yet, the check also calls SetEmpty before DB4.PutIntBE runs.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);
				DB4.PutIntBE(
				_DB4Rec_Flds[1].nOffset, (MemoryStream)_DB4Rec_ms, 
				(BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int Group__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int Group__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int Group__RecordOffset
		{
			get
			{
				return 5;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public bool Group__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public System.Type Group__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}
		/// <summary>
		/// Single-byte field at offset 5; the byte accessors follow the same null check and deleted
		/// check as Herd.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		[DB4RecordFieldAttribute()]
		public byte Group
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(
				_DB4Rec_Flds[2].nOffset, (MemoryStream)_DB4Rec_ms, 
				(BinaryReader)_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN);
				DB4.PutByte(
				_DB4Rec_Flds[2].nOffset, (MemoryStream)_DB4Rec_ms, 
				(BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int RecType__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int RecType__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int RecType__RecordOffset
		{
			get
			{
				return 6;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public bool RecType__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public System.Type RecType__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}
		/// <summary>
		/// RecType at offset 6 is the byte that IsCorrectType tests, so writing a value other than
		/// 2 makes a serialized copy of this record fail that check.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public byte RecType
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(
				_DB4Rec_Flds[3].nOffset, (MemoryStream)_DB4Rec_ms, 
				(BinaryReader)_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
				DB4.PutByte(
				_DB4Rec_Flds[3].nOffset, (MemoryStream)_DB4Rec_ms, 
				(BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int Name__Length
		{
			get
			{
				return 32;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int Name__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int Name__RecordOffset
		{
			get
			{
				return 7;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public bool Name__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public System.Type Name__Type
		{
			get
			{
				return System.Type.GetType("System.Array");
			}
		}
		/// <summary>
		/// Raw 32-byte block at offset 7; both accessors pass the table length, so DB4 decides how
		/// a value of a different length is handled.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		[DB4RecordFieldAttribute()]
		public byte[] Name
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByteArray(
				_DB4Rec_Flds[4].nOffset, _DB4Rec_Flds[4].nLth, (MemoryStream)_DB4Rec_ms, 
				(BinaryReader)_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
				DB4.PutByteArray(
				_DB4Rec_Flds[4].nOffset, _DB4Rec_Flds[4].nLth, (MemoryStream)_DB4Rec_ms, 
				(BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int Tank__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int Tank__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int Tank__RecordOffset
		{
			get
			{
				return 39;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public bool Tank__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public System.Type Tank__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}
		/// <summary>
		/// Tank is outside the attributed key fields but inside the 46-byte key range, so changing
		/// it changes RetrieveKey's result.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		[DB4RecordFieldAttribute()]
		public byte Tank
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(
				_DB4Rec_Flds[5].nOffset, (MemoryStream)_DB4Rec_ms, 
				(BinaryReader)_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
				DB4.PutByte(
				_DB4Rec_Flds[5].nOffset, (MemoryStream)_DB4Rec_ms, 
				(BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int Canister__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int Canister__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int Canister__RecordOffset
		{
			get
			{
				return 40;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public bool Canister__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public System.Type Canister__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}
		[DB4RecordToolGendPropAttribute()]
		[DB4RecordFieldAttribute()]
		public byte Canister
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(
				_DB4Rec_Flds[6].nOffset, (MemoryStream)_DB4Rec_ms, 
				(BinaryReader)_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
				DB4.PutByte(
				_DB4Rec_Flds[6].nOffset, (MemoryStream)_DB4Rec_ms, 
				(BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int TransDate__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int TransDate__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int TransDate__RecordOffset
		{
			get
			{
				return 41;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public bool TransDate__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public System.Type TransDate__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// Four-byte integer at offset 41, handled like Herd; it is the last multi-byte field
		/// within the key.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public int TransDate
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetIntBE(
				_DB4Rec_Flds[7].nOffset, (MemoryStream)_DB4Rec_ms, 
				(BinaryReader)_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
				DB4.PutIntBE(
				_DB4Rec_Flds[7].nOffset, (MemoryStream)_DB4Rec_ms, 
				(BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int Seq__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int Seq__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int Seq__RecordOffset
		{
			get
			{
				return 45;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public bool Seq__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public System.Type Seq__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}
		/// <summary>
		/// Seq, at offset 45, is the last byte of the key; Ver, which follows at 46, is the first
		/// byte outside it.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		[DB4RecordFieldAttribute()]
		public byte Seq
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(
				_DB4Rec_Flds[8].nOffset, (MemoryStream)_DB4Rec_ms, 
				(BinaryReader)_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN);
				DB4.PutByte(
				_DB4Rec_Flds[8].nOffset, (MemoryStream)_DB4Rec_ms, 
				(BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int Ver__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int Ver__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int Ver__RecordOffset
		{
			get
			{
				return 46;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public bool Ver__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public System.Type Ver__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}
		[DB4RecordToolGendPropAttribute()]
		[DB4RecordFieldAttribute()]
		public byte Ver
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(
				_DB4Rec_Flds[9].nOffset, (MemoryStream)_DB4Rec_ms, 
				(BinaryReader)_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN);
				DB4.PutByte(
				_DB4Rec_Flds[9].nOffset, (MemoryStream)_DB4Rec_ms, 
				(BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int EACode__Length
		{
			get
			{
				return 32;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int EACode__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int EACode__RecordOffset
		{
			get
			{
				return 47;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public bool EACode__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public System.Type EACode__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}
		/// <summary>
		/// Fixed-width 32-byte ASCII text at offset 47; the length from the field table bounds both
		/// the read and the write.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		[DB4RecordFieldAttribute()]
		public string EACode
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(
				_DB4Rec_Flds[10].nOffset, _DB4Rec_Flds[10].nLth, (MemoryStream)_DB4Rec_ms, 
				(BinaryReader)_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN);
				DB4.PutASCIIString(
				_DB4Rec_Flds[10].nOffset, _DB4Rec_Flds[10].nLth, (MemoryStream)_DB4Rec_ms, 
				(BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int DMSCode__Length
		{
			get
			{
				return 10;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int DMSCode__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int DMSCode__RecordOffset
		{
			get
			{
				return 79;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public bool DMSCode__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public System.Type DMSCode__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}
		/// <summary>
		/// Ten-byte ASCII field at offset 79; it is blank on initialization, like the other string
		/// fields.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public string DMSCode
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(
				_DB4Rec_Flds[11].nOffset, _DB4Rec_Flds[11].nLth, (MemoryStream)_DB4Rec_ms, 
				(BinaryReader)_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
				DB4.PutASCIIString(
				_DB4Rec_Flds[11].nOffset, _DB4Rec_Flds[11].nLth, (MemoryStream)_DB4Rec_ms, 
				(BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int LongName__Length
		{
			get
			{
				return 30;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int LongName__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int LongName__RecordOffset
		{
			get
			{
				return 89;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public bool LongName__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public System.Type LongName__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}
		/// <summary>
		/// The attribute on _LongName gives a length of 30, which agrees with this field's table
		/// entry.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public string LongName
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(
				_DB4Rec_Flds[12].nOffset, _DB4Rec_Flds[12].nLth, (MemoryStream)_DB4Rec_ms, 
				(BinaryReader)_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
				DB4.PutASCIIString(
				_DB4Rec_Flds[12].nOffset, _DB4Rec_Flds[12].nLth, (MemoryStream)_DB4Rec_ms, 
				(BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int PtaMilk__Length
		{
			get
			{
				return 5;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int PtaMilk__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int PtaMilk__RecordOffset
		{
			get
			{
				return 119;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public bool PtaMilk__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public System.Type PtaMilk__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}
		/// <summary>
		/// The six Pta fields are 5-byte ASCII strings packed one after another from offset 119 to
		/// 148; only their offsets and table indexes (13 to 18) differ.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		[DB4RecordFieldAttribute()]
		public string PtaMilk
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(
				_DB4Rec_Flds[13].nOffset, _DB4Rec_Flds[13].nLth, (MemoryStream)_DB4Rec_ms, 
				(BinaryReader)_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
				DB4.PutASCIIString(
				_DB4Rec_Flds[13].nOffset, _DB4Rec_Flds[13].nLth, (MemoryStream)_DB4Rec_ms, 
				(BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int PtaFat__Length
		{
			get
			{
				return 5;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int PtaFat__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int PtaFat__RecordOffset
		{
			get
			{
				return 124;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public bool PtaFat__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public System.Type PtaFat__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}
		[DB4RecordToolGendPropAttribute()]
		[DB4RecordFieldAttribute()]
		public string PtaFat
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(
				_DB4Rec_Flds[14].nOffset, _DB4Rec_Flds[14].nLth, (MemoryStream)_DB4Rec_ms, 
				(BinaryReader)_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
				DB4.PutASCIIString(
				_DB4Rec_Flds[14].nOffset, _DB4Rec_Flds[14].nLth, (MemoryStream)_DB4Rec_ms, 
				(BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int PtaFatP__Length
		{
			get
			{
				return 5;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int PtaFatP__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int PtaFatP__RecordOffset
		{
			get
			{
				return 129;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public bool PtaFatP__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public System.Type PtaFatP__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public string PtaFatP
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(
				_DB4Rec_Flds[15].nOffset, _DB4Rec_Flds[15].nLth, (MemoryStream)_DB4Rec_ms, 
				(BinaryReader)_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
				DB4.PutASCIIString(
				_DB4Rec_Flds[15].nOffset, _DB4Rec_Flds[15].nLth, (MemoryStream)_DB4Rec_ms, 
				(BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int PtaPro__Length
		{
			get
			{
				return 5;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int PtaPro__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int PtaPro__RecordOffset
		{
			get
			{
				return 134;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public bool PtaPro__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public System.Type PtaPro__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public string PtaPro
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(
				_DB4Rec_Flds[16].nOffset, _DB4Rec_Flds[16].nLth, (MemoryStream)_DB4Rec_ms, 
				(BinaryReader)_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
				DB4.PutASCIIString(
				_DB4Rec_Flds[16].nOffset, _DB4Rec_Flds[16].nLth, (MemoryStream)_DB4Rec_ms, 
				(BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int PtaProP__Length
		{
			get
			{
				return 5;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int PtaProP__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int PtaProP__RecordOffset
		{
			get
			{
				return 139;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public bool PtaProP__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public System.Type PtaProP__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public string PtaProP
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(
				_DB4Rec_Flds[17].nOffset, _DB4Rec_Flds[17].nLth, (MemoryStream)_DB4Rec_ms, 
				(BinaryReader)_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);
				DB4.PutASCIIString(
				_DB4Rec_Flds[17].nOffset, _DB4Rec_Flds[17].nLth, (MemoryStream)_DB4Rec_ms, 
				(BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int PtaDol__Length
		{
			get
			{
				return 5;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int PtaDol__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public int PtaDol__RecordOffset
		{
			get
			{
				return 144;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public bool PtaDol__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute()]
		public System.Type PtaDol__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}
		/// <summary>
		/// The last field; its end at 144 + 5 = 149 sets the default record length.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public string PtaDol
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(
				_DB4Rec_Flds[18].nOffset, _DB4Rec_Flds[18].nLth, (MemoryStream)_DB4Rec_ms, 
				(BinaryReader)_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN);
				DB4.PutASCIIString(
				_DB4Rec_Flds[18].nOffset, _DB4Rec_Flds[18].nLth, (MemoryStream)_DB4Rec_ms, 
				(BinaryWriter)_DB4Rec_bw, value);
			}
		}
		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			_Recno.dummy = 0;
			_Herd.dummy = 0;
			_Group.dummy = 0;
			_RecType.dummy = 0;
			_Name.dummy = 0;
			_Tank.dummy = 0;
			_Canister.dummy = 0;
			_TransDate.dummy = 0;
			_Seq.dummy = 0;
			_Ver.dummy = 0;
			_EACode.dummy = 0;
			_DMSCode.dummy = 0;
			_LongName.dummy = 0;
			_PtaMilk.dummy = 0;
			_PtaFat.dummy = 0;
			_PtaFatP.dummy = 0;
			_PtaPro.dummy = 0;
			_PtaProP.dummy = 0;
			_PtaDol.dummy = 0;
		}
		/// <summary>
		/// Version of this instance, as opposed to RecDefVer, which is the layout version.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public short RecVer
		{
			get
			{
				return this._DB4Rec_nVerN;
			}
		}
		[DB4RecordToolGendAttribute()]
		public short RecDefVer
		{
			get
			{
				return _DB4Rec_nCurrVer;
			}
		}
		[DB4RecordToolGendAttribute()]
		public short KeyLth
		{
			get
			{
				return _DB4Rec_nKeyLth;
			}
		}
		[DB4RecordToolGendAttribute()]
		public bool Legacy
		{
			get
			{
				return _DB4Rec_bLegacy;
			}
		}
		/// <summary>
		/// Allocates the buffer once, sized by DB4.RecordLth over the field table plus the 50 extra
		/// bytes, and wraps it in its own stream, reader and writer. Later calls return the same
		/// array, and writes into it do not change what the field properties read.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public byte[] WorkBuffer
		{
			get
			{
				if(_DB4Rec_baWorkBuffer == null)
				{
					// The size depends on DB4.RecordLth, not on the 149 constant, so it follows
					// the field table if entries are added.
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
					_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new BinaryReader((Stream)_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new BinaryWriter((Stream)_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}
		/// <summary>
		/// nRecLth comes from the stored instance length, while the bytes come from
		/// DB4.GetByteArray with the current layout version and the key length.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public byte[] GetByteArray(out short nRecLth)
		{
			nRecLth = this._DB4Rec_nRecLth;
			return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
		}
		[DB4RecordToolGendAttribute()]
		public void InitConstants()
		{
			DB4.InitConstants(this);
		}
		/// <summary>
		/// Hands the current data array and the 46-byte key length to DB4; it does not check for
		/// null first, unlike InitKey.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public byte[] RetrieveKey()
		{
			return DB4.RetrieveKey(this._DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
		}
		/// <summary>
		/// Empty because the record defines no bit fields (_DB4Rec_nBitFlds is 0); the same holds
		/// for ResetBitFldState and InitUnusedBitFlds.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public void InitBitFldState(short nIndex)
		{
		}
		[DB4RecordToolGendAttribute()]
		public void ResetBitFldState(short nIndex)
		{
		}
		/// <summary>
		/// Makes sure a record exists, then lets DB4.InitKey initialize the first nine fields
		/// through this instance's stream, reader and writer.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public void InitKey()
		{
			// Without this step the stream arguments below would be null on a fresh instance.
			if(this._DB4Rec_ms == null)
				SetEmpty();
			DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, (MemoryStream)
			this._DB4Rec_ms, (BinaryReader)this._DB4Rec_br, (BinaryWriter)this._DB4Rec_bw, this);
		}
		[DB4RecordToolGendAttribute()]
		public void InitUnusedBitFlds()
		{
		}
		/// <summary>
		/// Returns the shared static table itself, so any change to an entry affects every
		/// Suppliment instance.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public DB4Fld [] RecordFieldArray
		{
			get
			{
				return _DB4Rec_Flds;
			}
		}
		[DB4RecordToolGendAttribute()]
		public short ExtraBytes
		{
			get
			{
				return _DB4Rec_nExtraBytes;
			}
		}
		/// <summary>
		/// Fixed layout length, 149 bytes, with the extra bytes not included.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public short RecordLth
		{
			get
			{
				return _DB4Rec_nDefRecLth;
			}
		}
		[DB4RecordToolGendAttribute()]
		public string RecordType
		{
			get
			{
				return _DB4Rec_strRecType;
			}
		}
		/// <summary>
		/// These accessors return the live objects, not copies; writing through them changes this
		/// record's data directly.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public MemoryStream MemStream
		{
			get
			{
				return this._DB4Rec_ms;
			}
		}
		[DB4RecordToolGendAttribute()]
		public BinaryReader BReader
		{
			get
			{
				return this._DB4Rec_br;
			}
		}
		[DB4RecordToolGendAttribute()]
		public BinaryWriter BWriter
		{
			get
			{
				return this._DB4Rec_bw;
			}
		}
		/// <summary>
		/// Null until a record has been set up; Clone relies on this to decide whether to copy any
		/// data.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public byte[] ByteArray
		{
			get
			{
				return this._DB4Rec_baDataRecord;
			}
		}
		[DB4RecordToolGendAttribute()]
		public short CountKeyFields
		{
			get
			{
				return _DB4Rec_nKeyFlds;
			}
		}
		/// <summary>
		/// Getter boxes all 19 field values in table order and needs an existing record, since
		/// every getter except Recno throws otherwise. Setter writes slots 1 to 18 back through the
		/// property setters and ignores slot 0, because Recno is constant.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public object [] ItemArray
		{
			get
			{
				// Sized from _DB4Rec_nFlds, so the slots line up with the _Index constants.
				Object[] oa = new Object[_DB4Rec_nFlds];
				oa[0] = Recno;
				oa[1] = Herd;
				oa[2] = Group;
				oa[3] = RecType;
				oa[4] = Name;
				oa[5] = Tank;
				oa[6] = Canister;
				oa[7] = TransDate;
				oa[8] = Seq;
				oa[9] = Ver;
				oa[10] = EACode;
				oa[11] = DMSCode;
				oa[12] = LongName;
				oa[13] = PtaMilk;
				oa[14] = PtaFat;
				oa[15] = PtaFatP;
				oa[16] = PtaPro;
				oa[17] = PtaProP;
				oa[18] = PtaDol;
				return oa;
			}
			// The input must have at least 19 elements, and each slot must hold exactly the boxed
			// type it is cast to: a long in slot 1 throws InvalidCastException, and a short array
			// throws IndexOutOfRangeException.
			set
			{
				// Assignments run in field order through the normal setters, so a failure partway
				// leaves the earlier fields already written, and the first one creates the record
				// if none exists.
				this.Herd = (int)value[1];
				this.Group = (byte)value[2];
				this.RecType = (byte)value[3];
				this.Name = (byte [])value[4];
				this.Tank = (byte)value[5];
				this.Canister = (byte)value[6];
				this.TransDate = (int)value[7];
				this.Seq = (byte)value[8];
				this.Ver = (byte)value[9];
				this.EACode = (string)value[10];
				this.DMSCode = (string)value[11];
				this.LongName = (string)value[12];
				this.PtaMilk = (string)value[13];
				this.PtaFat = (string)value[14];
				this.PtaFatP = (string)value[15];
				this.PtaPro = (string)value[16];
				this.PtaProP = (string)value[17];
				this.PtaDol = (string)value[18];
			}
		}
		/// <summary>
		/// Deep copy: the clone gets its own copy of the data array and new stream objects over it,
		/// so edits to either record do not reach the other. The work buffer is not copied; the
		/// clone allocates its own on first access.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public object Clone()
		{
			Suppliment aClone = new Suppliment();
			aClone._DB4Rec_nVerN = this._DB4Rec_nVerN;
			aClone._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
			// Copy the data memory array and set up
			// the memory stream and its readers/writers:
			if(this._DB4Rec_baDataRecord != null)
			{
				// Array.Clone copies the bytes into a new array, so the clone's stream wraps
				// memory that the original does not share.
				aClone._DB4Rec_baDataRecord = (byte[])
				this._DB4Rec_baDataRecord.Clone();
				aClone._DB4Rec_ms = new 
				MemoryStream(aClone._DB4Rec_baDataRecord);
				aClone._DB4Rec_br = new BinaryReader((Stream)
				aClone._DB4Rec_ms);
				aClone._DB4Rec_bw = new BinaryWriter((Stream)
				aClone._DB4Rec_ms);
			}
			// When the source has no data record, the clone also has a null stream, and its
			// getters throw just as the source's do.
			return aClone;
		}
		/// <summary>
		/// Guard used by every field getter except Recno; it tests only that the stream exists, not
		/// what the record contains.
		/// </summary>
		internal void _DB4Rec_ChkNullGets()
		{
			if(_DB4Rec_ms == null)
				throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
		}
		/// <summary>
		/// Guard used by every field setter: nDeleted is the field's deleted-version marker from
		/// the table, and any nonzero value blocks the write.
		/// </summary>
		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			// The deleted check runs before record creation, so a rejected write on a fresh
			// instance leaves it still without a record.
			if(nDeleted != 0)
				throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			// Builds a record on the first write, which lets a new instance be filled by setters
			// alone.
			if(_DB4Rec_ms == null)
				SetEmpty();
		}
	}
}
