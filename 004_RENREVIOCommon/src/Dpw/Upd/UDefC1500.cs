/*
 * Maps one fixed-layout 3032-byte record onto typed properties, with its layout declared three
 * times: as attributes on placeholder fields, as persistence attributes, and as the static
 * _DB4Rec_Flds table that the accessors actually use. Each property getter first requires a
 * MemoryStream over the record bytes, then reads its field at the table offset through a DB4
 * helper; each setter rejects a field with a nonzero nDeletedVerN, calls SetEmpty when no stream
 * exists yet, then writes through the matching DB4 Put helper. The key is the first 13 bytes, made
 * of the four key fields RecId, lHerd, lDate and lTime. ItemArray moves all 17 fields to or from
 * an object array in index order. Clone gives the copy its own byte array and stream, so edits to
 * one record do not show in the other.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;
using System.Resources;
using LANNOLOR.DB4CLR;
using System;
using System.IO;
using System.Data;


namespace RENREVIO.Common.Dpw.Upd {
	[DB4RecordAttribute(Legacy = true)]
	public partial class UDefC1500 : IDB4Record, ICloneable {
		/// <summary>
		/// RecId is key field 1 and carries the constant 11; the other DB4RF fields follow in
		/// layout order, and the accessors below never read these placeholders, only _DB4Rec_Flds.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.DB4FT_UNSIGNED_CHAR, ConstValue = 11
		, KeyFieldNumber = 1)]
		DB4RF _RecId;
		/// <summary>
		/// lHerd, lDate and lTime are key fields 2 to 4; together with RecId they fill bytes 0 to
		/// 12 of the record.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.DB4FT_SIGNED_INTEGER, KeyFieldNumber = 2)]
		DB4RF _lHerd;
		[DB4RecFldAttribute(DB4RecFldType.DB4FT_SIGNED_INTEGER, KeyFieldNumber = 3)]
		DB4RF _lDate;
		[DB4RecFldAttribute(DB4RecFldType.DB4FT_SIGNED_INTEGER, KeyFieldNumber = 4)]
		DB4RF _lTime;
		[DB4RecFldAttribute(DB4RecFldType.DB4FT_UNSIGNED_CHAR)]
		DB4RF _bVers;
		[DB4RecFldAttribute(DB4RecFldType.DB4FT_STRING, Length = 1)]
		DB4RF _cHfr;
		[DB4RecFldAttribute(DB4RecFldType.DB4FT_SIGNED_LONG)]
		DB4RF _lCtl;
		[DB4RecFldAttribute(DB4RecFldType.DB4FT_UNSIGNED_CHAR)]
		DB4RF _bSeq;
		[DB4RecFldAttribute(DB4RecFldType.DB4FT_UNSIGNED_CHAR)]
		DB4RF _bTlr;
		[DB4RecFldAttribute(DB4RecFldType.DB4FT_SIGNED_SHORT)]
		DB4RF _Emp;
		[DB4RecFldAttribute(DB4RecFldType.DB4FT_UNSIGNED_CHAR)]
		DB4RF _bExt;
		[DB4RecFldAttribute(DB4RecFldType.DB4FT_UNSIGNED_CHAR)]
		DB4RF _bType;
		[DB4RecFldAttribute(DB4RecFldType.DB4FT_SIGNED_LONG)]
		DB4RF _lRecordDate;
		[DB4RecFldAttribute(DB4RecFldType.DB4FT_SIGNED_SHORT)]
		DB4RF _iUserDefFldNumber;
		[DB4RecFldAttribute(DB4RecFldType.DB4FT_UNSIGNED_CHAR)]
		DB4RF _bSeqNo;
		/// <summary>
		/// The two 1500-character strings take up 3000 of the 3032 bytes; cOldChar starts at 32 and
		/// cNewChar at 1532.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.DB4FT_STRING, Length = 1500)]
		DB4RF _cOldChar;
		[DB4RecFldAttribute(DB4RecFldType.DB4FT_STRING, Length = 1500)]
		DB4RF _cNewChar;
		/// <summary>
		/// Instance record version, starting at 0; RecVer returns it and Clone copies it, while
		/// _DB4Rec_nCurrVer is the fixed definition version 1.
		/// </summary>
		short _DB4Rec_nVerN = 0;
		const short _DB4Rec_nCurrVer = 1;
		/// <summary>
		/// Key length is the sum of the four key field lengths: RecId 1 + lHerd 4 + lDate 4 + lTime
		/// 4 = 13 bytes.
		/// </summary>
		const short _DB4Rec_nKeyLth = 13;
		const short _DB4Rec_nKeyFlds = 4;
		const short _DB4Rec_nFlds = 17;
		const short _DB4Rec_nBitFlds = 0;
		/// <summary>
		/// Added to the layout length when WorkBuffer allocates its buffer, so that buffer is
		/// larger than the record itself.
		/// </summary>
		const short _DB4Rec_nExtraBytes = 50;
		/// <summary>
		/// The default length ends where the last field ends: cNewChar offset 1532 + length 1500 =
		/// 3032.
		/// </summary>
		const short _DB4Rec_nDefRecLth = 3032;
		const string _DB4Rec_strRecType = "UDefC1500";
		const bool _DB4Rec_bLegacy = true;
		/// <summary>
		/// These indexes match each field's position in _DB4Rec_Flds and its slot in ItemArray, so
		/// reordering the table without renumbering them would send values to the wrong fields.
		/// </summary>
		const short _DB4Rec_RecId_Index = 0;
		const short _DB4Rec_lHerd_Index = 1;
		const short _DB4Rec_lDate_Index = 2;
		const short _DB4Rec_lTime_Index = 3;
		const short _DB4Rec_bVers_Index = 4;
		const short _DB4Rec_cHfr_Index = 5;
		const short _DB4Rec_lCtl_Index = 6;
		const short _DB4Rec_bSeq_Index = 7;
		const short _DB4Rec_bTlr_Index = 8;
		const short _DB4Rec_Emp_Index = 9;
		const short _DB4Rec_bExt_Index = 10;
		const short _DB4Rec_bType_Index = 11;
		const short _DB4Rec_lRecordDate_Index = 12;
		const short _DB4Rec_iUserDefFldNumber_Index = 13;
		const short _DB4Rec_bSeqNo_Index = 14;
		const short _DB4Rec_cOldChar_Index = 15;
		const short _DB4Rec_cNewChar_Index = 16;
		/// <summary>
		/// The persistence attributes repeat each field's offset, length, initializer, type, names
		/// and table index as metadata, and their order does not matter; the argument after the
		/// first false carries the key field number, 1 to 4 for the key fields and 0 elsewhere.
		/// DB4RecordPersistRecInfo restates key length 13, version 1, four key fields, 50 extra
		/// bytes, the type name, 17 fields and the legacy flag. The table below is what the
		/// accessors use: RecId gets InitConstByte with the constant 11, numbers get InitZero and
		/// strings get InitBlankASCIIString.
		/// </summary>
		[DB4RecordPersistFldInfo(1532, 1500, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4FT_STRING, typeof(DB4RecordNullPlaceHolder), "cNewChar", "cNewChar", "System.String", "cNewChar", false, 0, false, false, 16, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(15, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4FT_SIGNED_LONG, typeof(DB4RecordNullPlaceHolder), "lCtl", "lCtl", "System.Int32", "lCtl", false, 0, false, false, 6, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(19, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4FT_UNSIGNED_CHAR, typeof(DB4RecordNullPlaceHolder), "bSeq", "bSeq", "System.Byte", "bSeq", false, 0, false, false, 7, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(14, 1, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4FT_STRING, typeof(DB4RecordNullPlaceHolder), "cHfr", "cHfr", "System.String", "cHfr", false, 0, false, false, 5, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(20, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4FT_UNSIGNED_CHAR, typeof(DB4RecordNullPlaceHolder), "bTlr", "bTlr", "System.Byte", "bTlr", false, 0, false, false, 8, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(21, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4FT_SIGNED_SHORT, typeof(DB4RecordNullPlaceHolder), "Emp", "Emp", "System.Int16", "Emp", false, 0, false, false, 9, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(23, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4FT_UNSIGNED_CHAR, typeof(DB4RecordNullPlaceHolder), "bExt", "bExt", "System.Byte", "bExt", false, 0, false, false, 10, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(24, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4FT_UNSIGNED_CHAR, typeof(DB4RecordNullPlaceHolder), "bType", "bType", "System.Byte", "bType", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(25, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4FT_SIGNED_LONG, typeof(DB4RecordNullPlaceHolder), "lRecordDate", "lRecordDate", "System.Int32", "lRecordDate", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(29, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4FT_SIGNED_SHORT, typeof(DB4RecordNullPlaceHolder), "iUserDefFldNumber", "iUserDefFldNumber", "System.Int16", "iUserDefFldNumber", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(31, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4FT_UNSIGNED_CHAR, typeof(DB4RecordNullPlaceHolder), "bSeqNo", "bSeqNo", "System.Byte", "bSeqNo", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(32, 1500, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4FT_STRING, typeof(DB4RecordNullPlaceHolder), "cOldChar", "cOldChar", "System.String", "cOldChar", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
		[DB4RecordPersistRecInfo(13, 1, 4, 50, "UDefC1500", 17, true)]
		[DB4RecordPersistFldInfo(0, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.DB4FT_UNSIGNED_CHAR, 11, "RecId", "RecId", "System.Byte", "RecId", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4FT_SIGNED_INTEGER, typeof(DB4RecordNullPlaceHolder), "lHerd", "lHerd", "System.Int32", "lHerd", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(5, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4FT_SIGNED_INTEGER, typeof(DB4RecordNullPlaceHolder), "lDate", "lDate", "System.Int32", "lDate", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(9, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4FT_SIGNED_INTEGER, typeof(DB4RecordNullPlaceHolder), "lTime", "lTime", "System.Int32", "lTime", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(13, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4FT_UNSIGNED_CHAR, typeof(DB4RecordNullPlaceHolder), "bVers", "bVers", "System.Byte", "bVers", false, 0, false, false, 4, "", "", "", "", "", "", 1)]
		static DB4Fld[] _DB4Rec_Flds = new DB4Fld[]{
		new DB4Fld(0, 1, 0, new Init(DB4.InitConstByte), (byte) 11 , "RecId", "RecId", System.Type.GetType("System.Byte"), 0, 1, 1),
new DB4Fld(1, 4, 0, new Init(DB4.InitZero), null, "lHerd", "lHerd", System.Type.GetType("System.Int32"), 0, 1, 4),
new DB4Fld(5, 4, 0, new Init(DB4.InitZero), null, "lDate", "lDate", System.Type.GetType("System.Int32"), 0, 1, 4),
new DB4Fld(9, 4, 0, new Init(DB4.InitZero), null, "lTime", "lTime", System.Type.GetType("System.Int32"), 0, 1, 4),
new DB4Fld(13, 1, 0, new Init(DB4.InitZero), null, "bVers", "bVers", System.Type.GetType("System.Byte"), 0, 1, 1),
new DB4Fld(14, 1, 0, new Init(DB4.InitBlankASCIIString), null, "cHfr", "cHfr", System.Type.GetType("System.String"), 0, 1, 1),
new DB4Fld(15, 4, 0, new Init(DB4.InitZero), null, "lCtl", "lCtl", System.Type.GetType("System.Int32"), 0, 1, 4),
new DB4Fld(19, 1, 0, new Init(DB4.InitZero), null, "bSeq", "bSeq", System.Type.GetType("System.Byte"), 0, 1, 1),
new DB4Fld(20, 1, 0, new Init(DB4.InitZero), null, "bTlr", "bTlr", System.Type.GetType("System.Byte"), 0, 1, 1),
new DB4Fld(21, 2, 0, new Init(DB4.InitZero), null, "Emp", "Emp", System.Type.GetType("System.Int16"), 0, 1, 2),
new DB4Fld(23, 1, 0, new Init(DB4.InitZero), null, "bExt", "bExt", System.Type.GetType("System.Byte"), 0, 1, 1),
new DB4Fld(24, 1, 0, new Init(DB4.InitZero), null, "bType", "bType", System.Type.GetType("System.Byte"), 0, 1, 1),
new DB4Fld(25, 4, 0, new Init(DB4.InitZero), null, "lRecordDate", "lRecordDate", System.Type.GetType("System.Int32"), 0, 1, 4),
new DB4Fld(29, 2, 0, new Init(DB4.InitZero), null, "iUserDefFldNumber", "iUserDefFldNumber", System.Type.GetType("System.Int16"), 0, 1, 2),
new DB4Fld(31, 1, 0, new Init(DB4.InitZero), null, "bSeqNo", "bSeqNo", System.Type.GetType("System.Byte"), 0, 1, 1),
new DB4Fld(32, 1500, 0, new Init(DB4.InitBlankASCIIString), null, "cOldChar", "cOldChar", System.Type.GetType("System.String"), 0, 1, 1500),
new DB4Fld(1532, 1500, 0, new Init(DB4.InitBlankASCIIString), null, "cNewChar", "cNewChar", System.Type.GetType("System.String"), 0, 1, 1500)
		}
		/// <summary>
		/// Every entry's offset plus length equals the next entry's offset, so the fields pack with
		/// no gaps from byte 0 to byte 3032.
		/// </summary>
		;
		/// <summary>
		/// Stream, reader and writer over the record bytes; they stay null until SetEmpty runs or
		/// Clone builds them, and every getter except RecId throws while the stream is null.
		/// </summary>
		MemoryStream _DB4Rec_ms;
		BinaryReader _DB4Rec_br;
		BinaryWriter _DB4Rec_bw;
		/// <summary>
		/// Record bytes used by RetrieveKey, returned by ByteArray and deep-copied by Clone.
		/// </summary>
		byte[] _DB4Rec_baDataRecord;
		/// <summary>
		/// Length reported through GetByteArray's out parameter and copied by Clone.
		/// </summary>
		short _DB4Rec_nRecLth;
		/// <summary>
		/// Stream objects over the buffer from WorkBuffer, kept apart from _DB4Rec_ms, so
		/// allocating the work buffer does not give the accessors a stream.
		/// </summary>
		MemoryStream _DB4Rec_ms_prealloc;
		BinaryReader _DB4Rec_br_prealloc;
		BinaryWriter _DB4Rec_bw_prealloc;
		/// <summary>
		/// Accepts any array, including null, without checking byte 0 against the constant 11.
		/// </summary>
		public bool IsCorrectType(byte[] aRec) {
			return true;
		}
		/// <summary>
		/// Nothing to adjust after a read for this record type.
		/// </summary>
		public void PostRead() {
		}
		[DB4RecordToolGendProp]
		public int RecId__Length {
			get {
				return (1);
			}
		}
		[DB4RecordToolGendProp]
		public int RecId__Reps {
			get {
				return (1);
			}
		}
		[DB4RecordToolGendProp]
		public int RecId__RecordOffset {
			get {
				return (0);
			}
		}
		[DB4RecordToolGendProp]
		public bool RecId__IsConstant {
			get {
				return (true);
			}
		}
		[DB4RecordToolGendProp]
		public Type RecId__Type {
			get {
				return typeof(System.Byte);
			}
		}
		/// <summary>
		/// RecId has no setter and is left out of the ItemArray setter, because its value is fixed.
		/// </summary>
		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute]
		public byte RecId {
			get {
				// Reads the constant 11 stored in the table entry rather than the record bytes, so
				// this works even before any stream exists.
				return (byte) _DB4Rec_Flds[0].oConstData;
			}
		}
		[DB4RecordToolGendProp]
		public int lHerd__Length {
			get {
				return (4);
			}
		}
		[DB4RecordToolGendProp]
		public int lHerd__Reps {
			get {
				return (1);
			}
		}
		[DB4RecordToolGendProp]
		public int lHerd__RecordOffset {
			get {
				return (1);
			}
		}
		[DB4RecordToolGendProp]
		public bool lHerd__IsConstant {
			get {
				return (false);
			}
		}
		[DB4RecordToolGendProp]
		public Type lHerd__Type {
			get {
				return typeof(System.Int32);
			}
		}
		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute]
		public int lHerd {
			get {
				// Throws a DB4Exception when the record has no stream yet, for example on a
				// freshly constructed instance.
				_DB4Rec_ChkNullGets();
				return DB4.GetIntBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				// The deleted check runs before the stream is created, so a rejected write leaves
				// the record without a stream.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);
				// Key integers use the BE helpers; the non-key integers lCtl and lRecordDate use
				// GetInt and PutInt instead, so the two kinds are not stored the same way.
				DB4.PutIntBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int lDate__Length {
			get {
				return (4);
			}
		}
		[DB4RecordToolGendProp]
		public int lDate__Reps {
			get {
				return (1);
			}
		}
		[DB4RecordToolGendProp]
		public int lDate__RecordOffset {
			get {
				return (5);
			}
		}
		[DB4RecordToolGendProp]
		public bool lDate__IsConstant {
			get {
				return (false);
			}
		}
		[DB4RecordToolGendProp]
		public Type lDate__Type {
			get {
				return typeof(System.Int32);
			}
		}
		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute]
		public int lDate {
			get {
				_DB4Rec_ChkNullGets();
				// lDate covers bytes 5 to 8 of the key.
				return DB4.GetIntBE(_DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int lTime__Length {
			get {
				return (4);
			}
		}
		[DB4RecordToolGendProp]
		public int lTime__Reps {
			get {
				return (1);
			}
		}
		[DB4RecordToolGendProp]
		public int lTime__RecordOffset {
			get {
				return (9);
			}
		}
		[DB4RecordToolGendProp]
		public bool lTime__IsConstant {
			get {
				return (false);
			}
		}
		[DB4RecordToolGendProp]
		public Type lTime__Type {
			get {
				return typeof(System.Int32);
			}
		}
		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute]
		public int lTime {
			get {
				_DB4Rec_ChkNullGets();
				// lTime covers bytes 9 to 12, the last bytes of the 13-byte key.
				return DB4.GetIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int bVers__Length {
			get {
				return (1);
			}
		}
		[DB4RecordToolGendProp]
		public int bVers__Reps {
			get {
				return (1);
			}
		}
		[DB4RecordToolGendProp]
		public int bVers__RecordOffset {
			get {
				return (13);
			}
		}
		[DB4RecordToolGendProp]
		public bool bVers__IsConstant {
			get {
				return (false);
			}
		}
		[DB4RecordToolGendProp]
		public Type bVers__Type {
			get {
				return typeof(System.Byte);
			}
		}
		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute]
		public byte bVers {
			get {
				_DB4Rec_ChkNullGets();
				// Single-byte field at offset 13, the first byte after the key.
				return DB4.GetByte(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int cHfr__Length {
			get {
				return (1);
			}
		}
		[DB4RecordToolGendProp]
		public int cHfr__Reps {
			get {
				return (1);
			}
		}
		[DB4RecordToolGendProp]
		public int cHfr__RecordOffset {
			get {
				return (14);
			}
		}
		[DB4RecordToolGendProp]
		public bool cHfr__IsConstant {
			get {
				return (false);
			}
		}
		[DB4RecordToolGendProp]
		public Type cHfr__Type {
			get {
				return typeof(System.String);
			}
		}
		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute]
		public string cHfr {
			get {
				_DB4Rec_ChkNullGets();
				// The table length of 1 is passed along, so the helper reads and writes exactly
				// one character at offset 14.
				return DB4.GetASCIIString(_DB4Rec_Flds[5].nOffset, _DB4Rec_Flds[5].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[5].nOffset, _DB4Rec_Flds[5].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int lCtl__Length {
			get {
				return (4);
			}
		}
		[DB4RecordToolGendProp]
		public int lCtl__Reps {
			get {
				return (1);
			}
		}
		[DB4RecordToolGendProp]
		public int lCtl__RecordOffset {
			get {
				return (15);
			}
		}
		[DB4RecordToolGendProp]
		public bool lCtl__IsConstant {
			get {
				return (false);
			}
		}
		[DB4RecordToolGendProp]
		public Type lCtl__Type {
			get {
				return typeof(System.Int32);
			}
		}
		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute]
		public int lCtl {
			get {
				_DB4Rec_ChkNullGets();
				// Offset 15 to 18, read with GetInt rather than the GetIntBE used by the key
				// integers.
				return DB4.GetInt(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int bSeq__Length {
			get {
				return (1);
			}
		}
		[DB4RecordToolGendProp]
		public int bSeq__Reps {
			get {
				return (1);
			}
		}
		[DB4RecordToolGendProp]
		public int bSeq__RecordOffset {
			get {
				return (19);
			}
		}
		[DB4RecordToolGendProp]
		public bool bSeq__IsConstant {
			get {
				return (false);
			}
		}
		[DB4RecordToolGendProp]
		public Type bSeq__Type {
			get {
				return typeof(System.Byte);
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte bSeq {
			get {
				_DB4Rec_ChkNullGets();
				// bSeq sits at offset 19; bSeqNo at 31 is a different field.
				return DB4.GetByte(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int bTlr__Length {
			get {
				return (1);
			}
		}
		[DB4RecordToolGendProp]
		public int bTlr__Reps {
			get {
				return (1);
			}
		}
		[DB4RecordToolGendProp]
		public int bTlr__RecordOffset {
			get {
				return (20);
			}
		}
		[DB4RecordToolGendProp]
		public bool bTlr__IsConstant {
			get {
				return (false);
			}
		}
		[DB4RecordToolGendProp]
		public Type bTlr__Type {
			get {
				return typeof(System.Byte);
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte bTlr {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int Emp__Length {
			get {
				return (2);
			}
		}
		[DB4RecordToolGendProp]
		public int Emp__Reps {
			get {
				return (1);
			}
		}
		[DB4RecordToolGendProp]
		public int Emp__RecordOffset {
			get {
				return (21);
			}
		}
		[DB4RecordToolGendProp]
		public bool Emp__IsConstant {
			get {
				return (false);
			}
		}
		[DB4RecordToolGendProp]
		public Type Emp__Type {
			get {
				return typeof(System.Int16);
			}
		}
		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute]
		public short Emp {
			get {
				_DB4Rec_ChkNullGets();
				// Two-byte field at offsets 21 and 22.
				return DB4.GetShort(_DB4Rec_Flds[9].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[9].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int bExt__Length {
			get {
				return (1);
			}
		}
		[DB4RecordToolGendProp]
		public int bExt__Reps {
			get {
				return (1);
			}
		}
		[DB4RecordToolGendProp]
		public int bExt__RecordOffset {
			get {
				return (23);
			}
		}
		[DB4RecordToolGendProp]
		public bool bExt__IsConstant {
			get {
				return (false);
			}
		}
		[DB4RecordToolGendProp]
		public Type bExt__Type {
			get {
				return typeof(System.Byte);
			}
		}
		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute]
		public byte bExt {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[10].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[10].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int bType__Length {
			get {
				return (1);
			}
		}
		[DB4RecordToolGendProp]
		public int bType__Reps {
			get {
				return (1);
			}
		}
		[DB4RecordToolGendProp]
		public int bType__RecordOffset {
			get {
				return (24);
			}
		}
		[DB4RecordToolGendProp]
		public bool bType__IsConstant {
			get {
				return (false);
			}
		}
		[DB4RecordToolGendProp]
		public Type bType__Type {
			get {
				return typeof(System.Byte);
			}
		}
		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute]
		public byte bType {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int lRecordDate__Length {
			get {
				return (4);
			}
		}
		[DB4RecordToolGendProp]
		public int lRecordDate__Reps {
			get {
				return (1);
			}
		}
		[DB4RecordToolGendProp]
		public int lRecordDate__RecordOffset {
			get {
				return (25);
			}
		}
		[DB4RecordToolGendProp]
		public bool lRecordDate__IsConstant {
			get {
				return (false);
			}
		}
		[DB4RecordToolGendProp]
		public Type lRecordDate__Type {
			get {
				return typeof(System.Int32);
			}
		}
		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute]
		public int lRecordDate {
			get {
				_DB4Rec_ChkNullGets();
				// Like lCtl, this integer at offsets 25 to 28 uses GetInt and PutInt, not the BE
				// helpers.
				return DB4.GetInt(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int iUserDefFldNumber__Length {
			get {
				return (2);
			}
		}
		[DB4RecordToolGendProp]
		public int iUserDefFldNumber__Reps {
			get {
				return (1);
			}
		}
		[DB4RecordToolGendProp]
		public int iUserDefFldNumber__RecordOffset {
			get {
				return (29);
			}
		}
		[DB4RecordToolGendProp]
		public bool iUserDefFldNumber__IsConstant {
			get {
				return (false);
			}
		}
		[DB4RecordToolGendProp]
		public Type iUserDefFldNumber__Type {
			get {
				return typeof(System.Int16);
			}
		}
		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute]
		public short iUserDefFldNumber {
			get {
				_DB4Rec_ChkNullGets();
				// Two-byte field at offsets 29 and 30.
				return DB4.GetShort(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int bSeqNo__Length {
			get {
				return (1);
			}
		}
		[DB4RecordToolGendProp]
		public int bSeqNo__Reps {
			get {
				return (1);
			}
		}
		[DB4RecordToolGendProp]
		public int bSeqNo__RecordOffset {
			get {
				return (31);
			}
		}
		[DB4RecordToolGendProp]
		public bool bSeqNo__IsConstant {
			get {
				return (false);
			}
		}
		[DB4RecordToolGendProp]
		public Type bSeqNo__Type {
			get {
				return typeof(System.Byte);
			}
		}
		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute]
		public byte bSeqNo {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int cOldChar__Length {
			get {
				return (1500);
			}
		}
		[DB4RecordToolGendProp]
		public int cOldChar__Reps {
			get {
				return (1);
			}
		}
		[DB4RecordToolGendProp]
		public int cOldChar__RecordOffset {
			get {
				return (32);
			}
		}
		[DB4RecordToolGendProp]
		public bool cOldChar__IsConstant {
			get {
				return (false);
			}
		}
		[DB4RecordToolGendProp]
		public Type cOldChar__Type {
			get {
				return typeof(System.String);
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public string cOldChar {
			get {
				_DB4Rec_ChkNullGets();
				// Reads a fixed 1500-character span from offset 32 up to 1531.
				return DB4.GetASCIIString(_DB4Rec_Flds[15].nOffset, _DB4Rec_Flds[15].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
				// Written with the fixed table length of 1500, so the field always fills that
				// span.
				DB4.PutASCIIString(_DB4Rec_Flds[15].nOffset, _DB4Rec_Flds[15].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int cNewChar__Length {
			get {
				return (1500);
			}
		}
		[DB4RecordToolGendProp]
		public int cNewChar__Reps {
			get {
				return (1);
			}
		}
		[DB4RecordToolGendProp]
		public int cNewChar__RecordOffset {
			get {
				return (1532);
			}
		}
		[DB4RecordToolGendProp]
		public bool cNewChar__IsConstant {
			get {
				return (false);
			}
		}
		[DB4RecordToolGendProp]
		public Type cNewChar__Type {
			get {
				return typeof(System.String);
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public string cNewChar {
			get {
				_DB4Rec_ChkNullGets();
				// Reads 1500 characters from offset 1532 through the final byte at 3031.
				return DB4.GetASCIIString(_DB4Rec_Flds[16].nOffset, _DB4Rec_Flds[16].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[16].nOffset, _DB4Rec_Flds[16].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Writes zero to the dummy member of each of the 17 attributed DB4RF fields, which gives
		/// every placeholder a reference.
		/// </summary>
		void _DB4Rec_DummyToPreventUnreferencedSymbols() {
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
			_cOldChar.dummy = 0;
			_cNewChar.dummy = 0;
		}
		[DB4RecordToolGendAttribute]
		public short RecVer {
			get {
				return _DB4Rec_nVerN;
			}
		}
		[DB4RecordToolGendAttribute]
		public short RecDefVer {
			get {
				return _DB4Rec_nCurrVer;
			}
		}
		[DB4RecordToolGendAttribute]
		public short KeyLth {
			get {
				// Always 13, the byte length of the four key fields.
				return _DB4Rec_nKeyLth;
			}
		}
		[DB4RecordToolGendAttribute]
		public bool Legacy {
			get {
				return _DB4Rec_bLegacy;
			}
		}
		byte[] _DB4Rec_baWorkBuffer = null;
		[DB4RecordToolGendAttribute]
		public byte[] WorkBuffer {
			get {
				if (_DB4Rec_baWorkBuffer == null) {
					// With the 3032-byte layout and 50 extra bytes, the buffer would be 3082
					// bytes.
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
					// These streams wrap the work buffer, not _DB4Rec_baDataRecord, and are stored
					// in the prealloc fields.
					_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}
		[DB4RecordToolGendAttribute]
		public byte[] GetByteArray(out short nRecLth) {
			// Copies the stored length field into the out parameter; it does not measure the array
			// returned below.
			nRecLth = _DB4Rec_nRecLth;
			// Passes this record together with definition version 1 and key length 13 to the DB4
			// serializer.
			return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
		}
		[DB4RecordToolGendAttribute]
		public void InitConstants() {
			DB4.InitConstants(this);
		}
		[DB4RecordToolGendAttribute]
		public byte[] RetrieveKey() {
			// Passes the record bytes and the 13-byte key length so the helper can cut the key
			// from the front of the record.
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
			// Creates the stream first if needed, because the DB4 helper writes the key fields
			// through it.
			if (_DB4Rec_ms == null) SetEmpty();
			// Only the first four table entries, RecId through lTime, are key fields.
			DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}
		[DB4RecordToolGendAttribute]
		public void InitUnusedBitFlds() {
		}
		[DB4RecordToolGendAttribute]
		public DB4Fld[] RecordFieldArray {
			get {
				// Returns the shared static array itself, so any change through this reference
				// affects every UDefC1500 instance.
				return _DB4Rec_Flds;
			}
		}
		[DB4RecordToolGendAttribute]
		public short ExtraBytes {
			get {
				return _DB4Rec_nExtraBytes;
			}
		}
		[DB4RecordToolGendAttribute]
		public short RecordLth {
			get {
				// Returns the fixed 3032, not the per-instance _DB4Rec_nRecLth.
				return _DB4Rec_nDefRecLth;
			}
		}
		[DB4RecordToolGendAttribute]
		public string RecordType {
			get {
				return _DB4Rec_strRecType;
			}
		}
		[DB4RecordToolGendAttribute]
		public MemoryStream MemStream {
			get {
				// Null until a setter, InitKey or SetEmpty has created the stream.
				return _DB4Rec_ms;
			}
		}
		[DB4RecordToolGendAttribute]
		public BinaryReader BReader {
			get {
				return _DB4Rec_br;
			}
		}
		[DB4RecordToolGendAttribute]
		public BinaryWriter BWriter {
			get {
				return _DB4Rec_bw;
			}
		}
		[DB4RecordToolGendAttribute]
		public byte[] ByteArray {
			get {
				// Null on a fresh instance, and on a clone of a record that had no data.
				return _DB4Rec_baDataRecord;
			}
		}
		[DB4RecordToolGendAttribute]
		public short CountKeyFields {
			get {
				return _DB4Rec_nKeyFlds;
			}
		}
		[DB4RecordToolGendAttribute]
		public object[] ItemArray {
			get {
				// Builds a new 17-slot array each call; reading any field except RecId throws if
				// the record has no stream yet.
				object[] obj = new object[_DB4Rec_nFlds];
				obj[_DB4Rec_RecId_Index] = RecId;
				obj[_DB4Rec_lHerd_Index] = lHerd;
				obj[_DB4Rec_lDate_Index] = lDate;
				obj[_DB4Rec_lTime_Index] = lTime;
				obj[_DB4Rec_bVers_Index] = bVers;
				obj[_DB4Rec_cHfr_Index] = cHfr;
				obj[_DB4Rec_lCtl_Index] = lCtl;
				obj[_DB4Rec_bSeq_Index] = bSeq;
				obj[_DB4Rec_bTlr_Index] = bTlr;
				obj[_DB4Rec_Emp_Index] = Emp;
				obj[_DB4Rec_bExt_Index] = bExt;
				obj[_DB4Rec_bType_Index] = bType;
				obj[_DB4Rec_lRecordDate_Index] = lRecordDate;
				obj[_DB4Rec_iUserDefFldNumber_Index] = iUserDefFldNumber;
				obj[_DB4Rec_bSeqNo_Index] = bSeqNo;
				obj[_DB4Rec_cOldChar_Index] = cOldChar;
				obj[_DB4Rec_cNewChar_Index] = cNewChar;
				return obj;
			}
			set {
				// Slot 0 (RecId) is ignored because it is constant. The casts unbox, so each slot
				// must hold exactly the field's type: a boxed short in the lHerd slot throws
				// InvalidCastException. Fields are written in order, so a failing cast leaves the
				// fields before it already changed.
				lHerd = (int) value[_DB4Rec_lHerd_Index];
				lDate = (int) value[_DB4Rec_lDate_Index];
				lTime = (int) value[_DB4Rec_lTime_Index];
				bVers = (byte) value[_DB4Rec_bVers_Index];
				cHfr = (string) value[_DB4Rec_cHfr_Index];
				lCtl = (int) value[_DB4Rec_lCtl_Index];
				bSeq = (byte) value[_DB4Rec_bSeq_Index];
				bTlr = (byte) value[_DB4Rec_bTlr_Index];
				Emp = (short) value[_DB4Rec_Emp_Index];
				bExt = (byte) value[_DB4Rec_bExt_Index];
				bType = (byte) value[_DB4Rec_bType_Index];
				lRecordDate = (int) value[_DB4Rec_lRecordDate_Index];
				iUserDefFldNumber = (short) value[_DB4Rec_iUserDefFldNumber_Index];
				bSeqNo = (byte) value[_DB4Rec_bSeqNo_Index];
				cOldChar = (string) value[_DB4Rec_cOldChar_Index];
				cNewChar = (string) value[_DB4Rec_cNewChar_Index];
			}
		}
		[DB4RecordToolGendAttribute]
		public object Clone() {
			UDefC1500 rec = new UDefC1500();
			rec._DB4Rec_nVerN = _DB4Rec_nVerN;
			rec._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			// When the source has no data bytes, the clone also has no stream and its getters
			// throw until a setter or InitKey creates one.
			if (_DB4Rec_baDataRecord != null) {
				rec._DB4Rec_baDataRecord = (byte[]) _DB4Rec_baDataRecord.Clone();
				// New stream objects over the copied array keep the clone's reads and writes off
				// the original's bytes.
				rec._DB4Rec_ms = new MemoryStream(rec._DB4Rec_baDataRecord);
				rec._DB4Rec_br = new BinaryReader(rec._DB4Rec_ms);
				rec._DB4Rec_bw = new BinaryWriter(rec._DB4Rec_ms);
			}
			return rec;
		}
		internal void _DB4Rec_ChkNullGets() {
			// The message comes from DB4.LookUpExpString with the key GetNullRec.
			if (_DB4Rec_ms == null) throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
		}
		internal void _DB4Rec_ChkEmpty(short nDeleted) {
			// A nonzero deleted version rejects the write with the SetDelFld message before
			// anything is created.
			if (nDeleted != 0) throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			// Setters create the stream on demand, so the first write to a fresh record also sets
			// up its storage.
			if (_DB4Rec_ms == null) SetEmpty();
		}
		/// <summary>
		/// Allocates nothing: the stream stays null until a setter, InitKey or SetEmpty runs, so
		/// getters other than RecId throw before that.
		/// </summary>
		public UDefC1500() {
		}
	}
}
