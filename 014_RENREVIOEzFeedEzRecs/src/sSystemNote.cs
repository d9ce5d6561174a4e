/*
 * Maps a fixed-layout 601-byte system-note record onto named properties through the DB4 library.
 * The static field table `_DB4Rec_Flds` holds the layout: offset, length, initializer and constant
 * for each of the 18 fields, with the first 11 (offsets 0–43) forming the 44-byte key.
 * Non-constant properties read and write the bytes through a MemoryStream with a BinaryReader and
 * BinaryWriter over the current record array. Constant properties return the table's value and
 * never touch the bytes. A buffer comes from SetByteArray, SetByteArrayNxt, Initialize or
 * SetEmpty; without one, non-constant getters throw, while setters first create an empty record.
 */
#pragma warning disable 1591

namespace RENREVIO.EzFeed.EzRecs {
	
	using System;
	using System.IO;
	using LANNOLOR.DB4CLR;
	
	/// <summary>
	/// Legacy=true here matches `_DB4Rec_bLegacy` and the last argument of the persist attribute
	/// below, which the Legacy property also reports.
	/// </summary>
	[DB4RecordAttribute(Legacy=true)]
	public class sSystemNote : IDB4Record, ICloneable {
		/// <summary>
		/// These DB4RF fields hold no record data; their attributes describe the layout, and the
		/// values live in the byte buffer. KeyFieldNumber 1–11 marks the key fields, laid out back
		/// to back from offset 0 up to offset 44. Most of them are constants, and ConstValue gives
		/// the value that InitConstants or InitKey is expected to write.
		/// </summary>
		[DB4RecFld(DB4RecFldType.B4, ConstValue = 0, KeyFieldNumber = 1 )] private DB4RF _locID;
		[DB4RecFld(DB4RecFldType.B2, ConstValue = 0, KeyFieldNumber = 2 )] private DB4RF _extraID1;
		/// <summary>
		/// recType is the constant 24 at offsets 6–7; IsCorrectType tests byte 7 of this field to
		/// recognise the record kind.
		/// </summary>
		[DB4RecFld(DB4RecFldType.B2, ConstValue = 24, KeyFieldNumber = 3 )] private DB4RF _recType;
		/// <summary>
		/// typeID is a variable key field (no ConstValue) at offset 8, so it is one of the parts of
		/// the key a caller must set.
		/// </summary>
		[DB4RecFld(DB4RecFldType.B4, KeyFieldNumber = 4 )] private DB4RF _typeID;
		[DB4RecFld(DB4RecFldType.B4, ConstValue = 0, KeyFieldNumber = 5 )] private DB4RF _extraID2;
		/// <summary>
		/// dateTime is the second variable key field: 8 bytes at offset 16, exposed as a long.
		/// </summary>
		[DB4RecFld(DB4RecFldType.B8, KeyFieldNumber = 6 )] private DB4RF _dateTime;
		[DB4RecFld(DB4RecFldType.B4, ConstValue = 0, KeyFieldNumber = 7 )] private DB4RF _extraID3;
		[DB4RecFld(DB4RecFldType.B4, ConstValue = 0, KeyFieldNumber = 8 )] private DB4RF _extraID4;
		[DB4RecFld(DB4RecFldType.B4, ConstValue = 0, KeyFieldNumber = 9 )] private DB4RF _extraID5;
		[DB4RecFld(DB4RecFldType.B4, ConstValue = 0, KeyFieldNumber = 10 )] private DB4RF _extraID6;
		[DB4RecFld(DB4RecFldType.B4, ConstValue = 0, KeyFieldNumber = 11 )] private DB4RF _extraID7;
		/// <summary>
		/// userID is the first non-key field; it starts at offset 44, right after the 44-byte key.
		/// </summary>
		[DB4RecFld(DB4RecFldType.I4)] private DB4RF _userID;
		[DB4RecFld(DB4RecFldType.I4)] private DB4RF _dispOrder;
		[DB4RecFld(DB4RecFldType.I2)] private DB4RF _version;
		[DB4RecFld(DB4RecFldType.I2)] private DB4RF _devicID;
		/// <summary>
		/// note is a fixed 500-byte ASCIIZ slot at offset 56; the getter and setter pass this
		/// length to the DB4 string helpers.
		/// </summary>
		[DB4RecFld(DB4RecFldType.ASCIIZ, Length = 500)] private DB4RF _note;
		/// <summary>
		/// keyRef is a raw 44-byte array at offset 556, the same width as the record key.
		/// </summary>
		[DB4RecFld(DB4RecFldType.BYTEARRAY, Length = 44)] private DB4RF _keyRef;
		/// <summary>
		/// deletedFlag is the last byte, at offset 600, so the layout ends at 600 + 1 = 601 bytes,
		/// which is `_DB4Rec_nDefRecLth`.
		/// </summary>
		[DB4RecFld(DB4RecFldType.B1)] private DB4RF _deletedFlag;
		/// <summary>
		/// `_DB4Rec_nCurrVer` is the layout version this class defines (RecDefVer). It is passed to
		/// DB4.SetByteArray and DB4.GetByteArray alongside the version read from a record.
		/// </summary>
		private const short _DB4Rec_nCurrVer = 1;
		private const short _DB4Rec_nKeyLth = 44;
		private const short _DB4Rec_nKeyFlds = 11;
		private const short _DB4Rec_nFlds = 18;
		private const short _DB4Rec_nBitFlds = 0;
		/// <summary>
		/// The 50 extra bytes are added to the table's record length when WorkBuffer allocates its
		/// array, and are reported by ExtraBytes.
		/// </summary>
		private const short _DB4Rec_nExtraBytes = 50;
		private const short _DB4Rec_nDefRecLth = 601;
		private const string _DB4Rec_strRecType = "sSystemNote";
		private const bool _DB4Rec_bLegacy = true;
		/// <summary>
		/// The stream, reader and writer wrap the current record array. They stay null until a load
		/// or init method runs, and `_DB4Rec_ChkNullGets` uses a null `_DB4Rec_ms` to detect that
		/// no record exists yet.
		/// </summary>
		private MemoryStream _DB4Rec_ms = null;
		private BinaryReader _DB4Rec_br = null;
		private BinaryWriter _DB4Rec_bw = null;
		/// <summary>
		/// `_DB4Rec_nVerN` is set by reference inside DB4.SetByteArray and reported by RecVer; it
		/// is separate from the record's own version field at offset 52.
		/// </summary>
		private short _DB4Rec_nVerN = 0;
		private byte[] _DB4Rec_baDataRecord = null;
		/// <summary>
		/// `_DB4Rec_nRecLth` holds the length given to SetByteArray, or the one set by SetEmpty or
		/// Initialize, and GetByteArray hands it back unchanged.
		/// </summary>
		private short _DB4Rec_nRecLth = 0;
		/// <summary>
		/// The work buffer and its three prealloc streams are created together, on first access to
		/// WorkBuffer. Until then they are null, so SetByteArrayNxt called earlier passes null
		/// prealloc streams.
		/// </summary>
		private byte[] _DB4Rec_baWorkBuffer = null;
		private MemoryStream _DB4Rec_ms_prealloc = null;
		private BinaryReader _DB4Rec_br_prealloc = null;
		private BinaryWriter _DB4Rec_bw_prealloc = null;
		/// <summary>
		/// Each index constant is the position of its field in `_DB4Rec_Flds` and in the ItemArray
		/// object array. The ItemArray setter reads its values by these positions, so the table
		/// order, these constants and ItemArray must change together.
		/// </summary>
		private const short _DB4Rec_locID_Index = 0;
		private const short _DB4Rec_extraID1_Index = 1;
		private const short _DB4Rec_recType_Index = 2;
		private const short _DB4Rec_typeID_Index = 3;
		private const short _DB4Rec_extraID2_Index = 4;
		private const short _DB4Rec_dateTime_Index = 5;
		private const short _DB4Rec_extraID3_Index = 6;
		private const short _DB4Rec_extraID4_Index = 7;
		private const short _DB4Rec_extraID5_Index = 8;
		private const short _DB4Rec_extraID6_Index = 9;
		private const short _DB4Rec_extraID7_Index = 10;
		private const short _DB4Rec_userID_Index = 11;
		private const short _DB4Rec_dispOrder_Index = 12;
		private const short _DB4Rec_version_Index = 13;
		private const short _DB4Rec_devicID_Index = 14;
		private const short _DB4Rec_note_Index = 15;
		private const short _DB4Rec_keyRef_Index = 16;
		private const short _DB4Rec_deletedFlag_Index = 17;
		/// <summary>
		/// The record attribute repeats the class constants: key length 44, version 1, 11 key
		/// fields, 50 extra bytes, type name, 18 fields, legacy. Each field attribute repeats that
		/// field's offset, length, initializer, type, constant, key-field number (0 for non-key
		/// fields) and table index. None of them is read by the shown code, so a layout change must
		/// be copied into them by hand.
		/// </summary>
		[DB4RecordPersistRecInfoAttribute(44, 1, 11, 50, "sSystemNote", 18, true)]
		[DB4RecordPersistFldInfoAttribute(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", LANNOLOR.DB4CLR.DB4RecFldType.B4, 0, "locID", "locID", "System.Int32", "locID", false, (short)1, false, false, (short)0, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute(4, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", LANNOLOR.DB4CLR.DB4RecFldType.B2, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, (short)2, false, false, (short)1, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute(6, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", LANNOLOR.DB4CLR.DB4RecFldType.B2, 24, "recType", "recType", "System.Int16", "recType", false, (short)3, false, false, (short)2, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute(8, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", LANNOLOR.DB4CLR.DB4RecFldType.B4, typeof(DB4RecordNullPlaceHolder), "typeID", "typeID", "System.Int32", "typeID", false, (short)4, false, false, (short)3, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute(12, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", LANNOLOR.DB4CLR.DB4RecFldType.B4, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, (short)5, false, false, (short)4, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute(16, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", LANNOLOR.DB4CLR.DB4RecFldType.B8, typeof(DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, (short)6, false, false, (short)5, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute(24, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", LANNOLOR.DB4CLR.DB4RecFldType.B4, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, (short)7, false, false, (short)6, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute(28, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", LANNOLOR.DB4CLR.DB4RecFldType.B4, 0, "extraID4", "extraID4", "System.Int32", "extraID4", false, (short)8, false, false, (short)7, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute(32, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", LANNOLOR.DB4CLR.DB4RecFldType.B4, 0, "extraID5", "extraID5", "System.Int32", "extraID5", false, (short)9, false, false, (short)8, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute(36, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", LANNOLOR.DB4CLR.DB4RecFldType.B4, 0, "extraID6", "extraID6", "System.Int32", "extraID6", false, (short)10, false, false, (short)9, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute(40, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", LANNOLOR.DB4CLR.DB4RecFldType.B4, 0, "extraID7", "extraID7", "System.Int32", "extraID7", false, (short)11, false, false, (short)10, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute(44, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", LANNOLOR.DB4CLR.DB4RecFldType.I4, typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, (short)0, false, false, (short)11, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute(48, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", LANNOLOR.DB4CLR.DB4RecFldType.I4, typeof(DB4RecordNullPlaceHolder), "dispOrder", "dispOrder", "System.Int32", "dispOrder", false, (short)0, false, false, (short)12, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute(52, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", LANNOLOR.DB4CLR.DB4RecFldType.I2, typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, (short)0, false, false, (short)13, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute(54, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", LANNOLOR.DB4CLR.DB4RecFldType.I2, typeof(DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, (short)0, false, false, (short)14, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute(56, 500, 0, "LANNOLOR.DB4CLR.DB4.InitZero", LANNOLOR.DB4CLR.DB4RecFldType.ASCIIZ, typeof(DB4RecordNullPlaceHolder), "note", "note", "System.String", "note", false, (short)0, false, false, (short)15, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute(556, 44, 0, "LANNOLOR.DB4CLR.DB4.InitZero", LANNOLOR.DB4CLR.DB4RecFldType.BYTEARRAY, typeof(DB4RecordNullPlaceHolder), "keyRef", "keyRef", "byte []", "keyRef", false, (short)0, false, false, (short)16, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute(600, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", LANNOLOR.DB4CLR.DB4RecFldType.B1, typeof(DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, (short)0, false, false, (short)17, "", "", "", "", "", "", (short)1)]
		
		private static DB4Fld[] _DB4Rec_Flds =
		{ new DB4Fld(0, 4, 0, new Init(DB4.InitConstInt32BE), 0, "locID", "locID", Type.GetType("System.Int32"), (short)0, (short)1, 4), new DB4Fld(4, 2, 0, new Init(DB4.InitConstInt16BE), (short)0, "extraID1", "extraID1", Type.GetType("System.Int16"), (short)0, (short)1, 2), new DB4Fld(6, 2, 0, new Init(DB4.InitConstInt16BE), (short)24, "recType", "recType", Type.GetType("System.Int16"), (short)0, (short)1, 2), new DB4Fld(8, 4, 0, new Init(DB4.InitZero), null, "typeID", "typeID", Type.GetType("System.Int32"), (short)0, (short)1, 4), new DB4Fld(12, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID2", "extraID2", Type.GetType("System.Int32"), (short)0, (short)1, 4), new DB4Fld(16, 8, 0, new Init(DB4.InitZero), null, "dateTime", "dateTime", Type.GetType("System.Int64"), (short)0, (short)1, 8), new DB4Fld(24, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID3", "extraID3", Type.GetType("System.Int32"), (short)0, (short)1, 4), new DB4Fld(28, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID4", "extraID4", Type.GetType("System.Int32"), (short)0, (short)1, 4), new DB4Fld(32, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID5", "extraID5", Type.GetType("System.Int32"), (short)0, (short)1, 4), new DB4Fld(36, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID6", "extraID6", Type.GetType("System.Int32"), (short)0, (short)1, 4), new DB4Fld(40, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID7", "extraID7", Type.GetType("System.Int32"), (short)0, (short)1, 4), new DB4Fld(44, 4, 0, new Init(DB4.InitZero), null, "userID", "userID", Type.GetType("System.Int32"), (short)0, (short)1, 4), new DB4Fld(48, 4, 0, new Init(DB4.InitZero), null, "dispOrder", "dispOrder", Type.GetType("System.Int32"), (short)0, (short)1, 4), new DB4Fld(52, 2, 0, new Init(DB4.InitZero), null, "version", "version", Type.GetType("System.Int16"), (short)0, (short)1, 2), new DB4Fld(54, 2, 0, new Init(DB4.InitZero), null, "devicID", "devicID", Type.GetType("System.Int16"), (short)0, (short)1, 2), new DB4Fld(56, 500, 0, new Init(DB4.InitZero), null, "note", "note", Type.GetType("System.String"), (short)0, (short)1, 500), new DB4Fld(556, 44, 0, new Init(DB4.InitZero), null, "keyRef", "keyRef", Type.GetType("System.Array"), (short)0, (short)1, 44), new DB4Fld(600, 1, 0, new Init(DB4.InitZero), null, "deletedFlag", "deletedFlag", Type.GetType("System.Byte"), (short)0, (short)1, 1) };
		/// <summary>
		/// Checks only byte 7, the second byte of the 2-byte recType field at offsets 6–7. A record
		/// passes whenever that byte is 24, whatever byte 6 holds. A null array throws
		/// NullReferenceException, and an array shorter than 8 bytes throws
		/// IndexOutOfRangeException.
		/// </summary>
		public bool IsCorrectType(byte[] aRec) {
			if (aRec[7] == 24)
				return true;
			else
				return false;
		}
		
		/// <summary>
		/// PostRead is part of IDB4Record and does nothing for this record type.
		/// </summary>
		public void PostRead() {
		}
		
		/// <summary>
		/// Each field has five metadata properties (Length, Reps, RecordOffset, IsConstant, Type)
		/// that return literals mirroring `_DB4Rec_Flds`. They are not derived from the table, so
		/// editing the layout means editing them as well.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int locID__Length {
			get {
				return 4;
			}
		}
		
		[DB4RecordToolGendProp()]
		public int locID__Reps {
			get {
				return 1;
			}
		}
		
		[DB4RecordToolGendProp()]
		public int locID__RecordOffset {
			get {
				return 0;
			}
		}
		
		[DB4RecordToolGendProp()]
		public bool locID__IsConstant {
			get {
				return true;
			}
		}
		
		[DB4RecordToolGendProp()]
		public System.Type locID__Type {
			get {
				return System.Type.GetType("System.Int32");
			}
		}
		
		/// <summary>
		/// A constant field's getter unboxes oConstData from the static table and never reads the
		/// buffer. It works with no record loaded, and it reports 0 even if offset 0 of a loaded
		/// record holds something else. The unboxing cast succeeds only because the table supplies
		/// an int for this entry.
		/// </summary>
		[DB4RecordFieldAttribute, DB4RecordToolGendProp]
		public int locID {
			get {
				return (int)_DB4Rec_Flds[_DB4Rec_locID_Index].oConstData;
			}

			// not supported - constant field
		}
		
		[DB4RecordToolGendProp()]
		public int extraID1__Length {
			get {
				return 2;
			}
		}
		
		[DB4RecordToolGendProp()]
		public int extraID1__Reps {
			get {
				return 1;
			}
		}
		
		[DB4RecordToolGendProp()]
		public int extraID1__RecordOffset {
			get {
				return 4;
			}
		}
		
		[DB4RecordToolGendProp()]
		public bool extraID1__IsConstant {
			get {
				return true;
			}
		}
		
		[DB4RecordToolGendProp()]
		public System.Type extraID1__Type {
			get {
				return System.Type.GetType("System.Int16");
			}
		}
		
		/// <summary>
		/// extraID1 is unboxed as short, which matches the (short)0 the table gives this entry; an
		/// int there would make the cast throw InvalidCastException.
		/// </summary>
		[DB4RecordFieldAttribute, DB4RecordToolGendProp]
		public short extraID1 {
			get {
				return (short)_DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData;
			}

			// not supported - constant field
		}
		
		[DB4RecordToolGendProp()]
		public int recType__Length {
			get {
				return 2;
			}
		}
		
		[DB4RecordToolGendProp()]
		public int recType__Reps {
			get {
				return 1;
			}
		}
		
		[DB4RecordToolGendProp()]
		public int recType__RecordOffset {
			get {
				return 6;
			}
		}
		
		[DB4RecordToolGendProp()]
		public bool recType__IsConstant {
			get {
				return true;
			}
		}
		
		[DB4RecordToolGendProp()]
		public System.Type recType__Type {
			get {
				return System.Type.GetType("System.Int16");
			}
		}
		
		/// <summary>
		/// recType returns the table's constant 24, not the bytes at offsets 6–7 that IsCorrectType
		/// inspects.
		/// </summary>
		[DB4RecordFieldAttribute, DB4RecordToolGendProp]
		public short recType {
			get {
				return (short)_DB4Rec_Flds[_DB4Rec_recType_Index].oConstData;
			}

			// not supported - constant field
		}
		
		[DB4RecordToolGendProp()]
		public int typeID__Length {
			get {
				return 4;
			}
		}
		
		[DB4RecordToolGendProp()]
		public int typeID__Reps {
			get {
				return 1;
			}
		}
		
		[DB4RecordToolGendProp()]
		public int typeID__RecordOffset {
			get {
				return 8;
			}
		}
		
		[DB4RecordToolGendProp()]
		public bool typeID__IsConstant {
			get {
				return false;
			}
		}
		
		[DB4RecordToolGendProp()]
		public System.Type typeID__Type {
			get {
				return System.Type.GetType("System.Int32");
			}
		}
		
		/// <summary>
		/// The getter throws through `_DB4Rec_ChkNullGets` when no record buffer exists, then reads
		/// 4 bytes at the table offset (8) with the BE-named helper used for the key fields. The
		/// setter goes through `_DB4Rec_ChkEmpty` instead, which creates an empty record when
		/// needed. Setting a value on a fresh instance therefore works, while reading one throws.
		/// </summary>
		[DB4RecordFieldAttribute, DB4RecordToolGendProp]
		public int typeID {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_typeID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}

			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_typeID_Index].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_typeID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		[DB4RecordToolGendProp()]
		public int extraID2__Length {
			get {
				return 4;
			}
		}
		
		[DB4RecordToolGendProp()]
		public int extraID2__Reps {
			get {
				return 1;
			}
		}
		
		[DB4RecordToolGendProp()]
		public int extraID2__RecordOffset {
			get {
				return 12;
			}
		}
		
		[DB4RecordToolGendProp()]
		public bool extraID2__IsConstant {
			get {
				return true;
			}
		}
		
		[DB4RecordToolGendProp()]
		public System.Type extraID2__Type {
			get {
				return System.Type.GetType("System.Int32");
			}
		}
		
		[DB4RecordFieldAttribute, DB4RecordToolGendProp]
		public int extraID2 {
			get {
				return (int)_DB4Rec_Flds[_DB4Rec_extraID2_Index].oConstData;
			}

			// not supported - constant field
		}
		
		[DB4RecordToolGendProp()]
		public int dateTime__Length {
			get {
				return 8;
			}
		}
		
		[DB4RecordToolGendProp()]
		public int dateTime__Reps {
			get {
				return 1;
			}
		}
		
		[DB4RecordToolGendProp()]
		public int dateTime__RecordOffset {
			get {
				return 16;
			}
		}
		
		[DB4RecordToolGendProp()]
		public bool dateTime__IsConstant {
			get {
				return false;
			}
		}
		
		[DB4RecordToolGendProp()]
		public System.Type dateTime__Type {
			get {
				return System.Type.GetType("System.Int64");
			}
		}
		
		/// <summary>
		/// dateTime works like typeID, but reads and writes 8 bytes at offset 16 through the long
		/// helpers.
		/// </summary>
		[DB4RecordFieldAttribute, DB4RecordToolGendProp]
		public long dateTime {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}

			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nDeletedVerN);
				DB4.PutLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		[DB4RecordToolGendProp()]
		public int extraID3__Length {
			get {
				return 4;
			}
		}
		
		[DB4RecordToolGendProp()]
		public int extraID3__Reps {
			get {
				return 1;
			}
		}
		
		[DB4RecordToolGendProp()]
		public int extraID3__RecordOffset {
			get {
				return 24;
			}
		}
		
		[DB4RecordToolGendProp()]
		public bool extraID3__IsConstant {
			get {
				return true;
			}
		}
		
		[DB4RecordToolGendProp()]
		public System.Type extraID3__Type {
			get {
				return System.Type.GetType("System.Int32");
			}
		}
		
		[DB4RecordFieldAttribute, DB4RecordToolGendProp]
		public int extraID3 {
			get {
				return (int)_DB4Rec_Flds[_DB4Rec_extraID3_Index].oConstData;
			}

			// not supported - constant field
		}
		
		[DB4RecordToolGendProp()]
		public int extraID4__Length {
			get {
				return 4;
			}
		}
		
		[DB4RecordToolGendProp()]
		public int extraID4__Reps {
			get {
				return 1;
			}
		}
		
		[DB4RecordToolGendProp()]
		public int extraID4__RecordOffset {
			get {
				return 28;
			}
		}
		
		[DB4RecordToolGendProp()]
		public bool extraID4__IsConstant {
			get {
				return true;
			}
		}
		
		[DB4RecordToolGendProp()]
		public System.Type extraID4__Type {
			get {
				return System.Type.GetType("System.Int32");
			}
		}
		
		[DB4RecordFieldAttribute, DB4RecordToolGendProp]
		public int extraID4 {
			get {
				return (int)_DB4Rec_Flds[_DB4Rec_extraID4_Index].oConstData;
			}

			// not supported - constant field
		}
		
		[DB4RecordToolGendProp()]
		public int extraID5__Length {
			get {
				return 4;
			}
		}
		
		[DB4RecordToolGendProp()]
		public int extraID5__Reps {
			get {
				return 1;
			}
		}
		
		[DB4RecordToolGendProp()]
		public int extraID5__RecordOffset {
			get {
				return 32;
			}
		}
		
		[DB4RecordToolGendProp()]
		public bool extraID5__IsConstant {
			get {
				return true;
			}
		}
		
		[DB4RecordToolGendProp()]
		public System.Type extraID5__Type {
			get {
				return System.Type.GetType("System.Int32");
			}
		}
		
		[DB4RecordFieldAttribute, DB4RecordToolGendProp]
		public int extraID5 {
			get {
				return (int)_DB4Rec_Flds[_DB4Rec_extraID5_Index].oConstData;
			}

			// not supported - constant field
		}
		
		[DB4RecordToolGendProp()]
		public int extraID6__Length {
			get {
				return 4;
			}
		}
		
		[DB4RecordToolGendProp()]
		public int extraID6__Reps {
			get {
				return 1;
			}
		}
		
		[DB4RecordToolGendProp()]
		public int extraID6__RecordOffset {
			get {
				return 36;
			}
		}
		
		[DB4RecordToolGendProp()]
		public bool extraID6__IsConstant {
			get {
				return true;
			}
		}
		
		[DB4RecordToolGendProp()]
		public System.Type extraID6__Type {
			get {
				return System.Type.GetType("System.Int32");
			}
		}
		
		[DB4RecordFieldAttribute, DB4RecordToolGendProp]
		public int extraID6 {
			get {
				return (int)_DB4Rec_Flds[_DB4Rec_extraID6_Index].oConstData;
			}

			// not supported - constant field
		}
		
		[DB4RecordToolGendProp()]
		public int extraID7__Length {
			get {
				return 4;
			}
		}
		
		[DB4RecordToolGendProp()]
		public int extraID7__Reps {
			get {
				return 1;
			}
		}
		
		[DB4RecordToolGendProp()]
		public int extraID7__RecordOffset {
			get {
				return 40;
			}
		}
		
		[DB4RecordToolGendProp()]
		public bool extraID7__IsConstant {
			get {
				return true;
			}
		}
		
		[DB4RecordToolGendProp()]
		public System.Type extraID7__Type {
			get {
				return System.Type.GetType("System.Int32");
			}
		}
		
		[DB4RecordFieldAttribute, DB4RecordToolGendProp]
		public int extraID7 {
			get {
				return (int)_DB4Rec_Flds[_DB4Rec_extraID7_Index].oConstData;
			}

			// not supported - constant field
		}
		
		[DB4RecordToolGendProp()]
		public int userID__Length {
			get {
				return 4;
			}
		}
		
		[DB4RecordToolGendProp()]
		public int userID__Reps {
			get {
				return 1;
			}
		}
		
		[DB4RecordToolGendProp()]
		public int userID__RecordOffset {
			get {
				return 44;
			}
		}
		
		[DB4RecordToolGendProp()]
		public bool userID__IsConstant {
			get {
				return false;
			}
		}
		
		[DB4RecordToolGendProp()]
		public System.Type userID__Type {
			get {
				return System.Type.GetType("System.Int32");
			}
		}
		
		/// <summary>
		/// From userID onward the data fields use GetInt/PutInt rather than the BE-named helpers
		/// used for the key fields, so the two groups go through different DB4 routines.
		/// </summary>
		[DB4RecordFieldAttribute, DB4RecordToolGendProp]
		public int userID {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}

			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_userID_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		[DB4RecordToolGendProp()]
		public int dispOrder__Length {
			get {
				return 4;
			}
		}
		
		[DB4RecordToolGendProp()]
		public int dispOrder__Reps {
			get {
				return 1;
			}
		}
		
		[DB4RecordToolGendProp()]
		public int dispOrder__RecordOffset {
			get {
				return 48;
			}
		}
		
		[DB4RecordToolGendProp()]
		public bool dispOrder__IsConstant {
			get {
				return false;
			}
		}
		
		[DB4RecordToolGendProp()]
		public System.Type dispOrder__Type {
			get {
				return System.Type.GetType("System.Int32");
			}
		}
		
		/// <summary>
		/// dispOrder is stored in the 4 bytes at offset 48, with the same null check on get and
		/// lazy empty record on set as userID.
		/// </summary>
		[DB4RecordFieldAttribute, DB4RecordToolGendProp]
		public int dispOrder {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}

			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		[DB4RecordToolGendProp()]
		public int version__Length {
			get {
				return 2;
			}
		}
		
		[DB4RecordToolGendProp()]
		public int version__Reps {
			get {
				return 1;
			}
		}
		
		[DB4RecordToolGendProp()]
		public int version__RecordOffset {
			get {
				return 52;
			}
		}
		
		[DB4RecordToolGendProp()]
		public bool version__IsConstant {
			get {
				return false;
			}
		}
		
		[DB4RecordToolGendProp()]
		public System.Type version__Type {
			get {
				return System.Type.GetType("System.Int16");
			}
		}
		
		/// <summary>
		/// version is an ordinary 2-byte data field at offset 52. It is not RecVer, which reports
		/// the version number kept from SetByteArray.
		/// </summary>
		[DB4RecordFieldAttribute, DB4RecordToolGendProp]
		public short version {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}

			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_version_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		[DB4RecordToolGendProp()]
		public int devicID__Length {
			get {
				return 2;
			}
		}
		
		[DB4RecordToolGendProp()]
		public int devicID__Reps {
			get {
				return 1;
			}
		}
		
		[DB4RecordToolGendProp()]
		public int devicID__RecordOffset {
			get {
				return 54;
			}
		}
		
		[DB4RecordToolGendProp()]
		public bool devicID__IsConstant {
			get {
				return false;
			}
		}
		
		[DB4RecordToolGendProp()]
		public System.Type devicID__Type {
			get {
				return System.Type.GetType("System.Int16");
			}
		}
		
		/// <summary>
		/// devicID is the 2-byte data field at offset 54, just before the note slot.
		/// </summary>
		[DB4RecordFieldAttribute, DB4RecordToolGendProp]
		public short devicID {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}

			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_devicID_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		[DB4RecordToolGendProp()]
		public int note__Length {
			get {
				return 500;
			}
		}
		
		[DB4RecordToolGendProp()]
		public int note__Reps {
			get {
				return 1;
			}
		}
		
		[DB4RecordToolGendProp()]
		public int note__RecordOffset {
			get {
				return 56;
			}
		}
		
		[DB4RecordToolGendProp()]
		public bool note__IsConstant {
			get {
				return false;
			}
		}
		
		[DB4RecordToolGendProp()]
		public System.Type note__Type {
			get {
				return System.Type.GetType("System.String");
			}
		}
		
		/// <summary>
		/// Both the read and the write pass the table length (500) along with the offset, so the
		/// string helpers are bounded to this slot.
		/// </summary>
		[DB4RecordFieldAttribute, DB4RecordToolGendProp]
		public string note {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_note_Index].nOffset, _DB4Rec_Flds[_DB4Rec_note_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}

			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_note_Index].nDeletedVerN);
				DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_note_Index].nOffset, _DB4Rec_Flds[_DB4Rec_note_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		[DB4RecordToolGendProp()]
		public int keyRef__Length {
			get {
				return 44;
			}
		}
		
		[DB4RecordToolGendProp()]
		public int keyRef__Reps {
			get {
				return 1;
			}
		}
		
		[DB4RecordToolGendProp()]
		public int keyRef__RecordOffset {
			get {
				return 556;
			}
		}
		
		[DB4RecordToolGendProp()]
		public bool keyRef__IsConstant {
			get {
				return false;
			}
		}
		
		[DB4RecordToolGendProp()]
		public System.Type keyRef__Type {
			get {
				return System.Type.GetType("System.Array");
			}
		}
		
		/// <summary>
		/// keyRef passes its 44-byte table length to the byte-array helpers, so reads and writes
		/// cover exactly offsets 556–599.
		/// </summary>
		[DB4RecordFieldAttribute, DB4RecordToolGendProp]
		public byte[] keyRef {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByteArray(_DB4Rec_Flds[_DB4Rec_keyRef_Index].nOffset, _DB4Rec_Flds[_DB4Rec_keyRef_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}

			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_keyRef_Index].nDeletedVerN);
				DB4.PutByteArray(_DB4Rec_Flds[_DB4Rec_keyRef_Index].nOffset, _DB4Rec_Flds[_DB4Rec_keyRef_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		[DB4RecordToolGendProp()]
		public int deletedFlag__Length {
			get {
				return 1;
			}
		}
		
		[DB4RecordToolGendProp()]
		public int deletedFlag__Reps {
			get {
				return 1;
			}
		}
		
		[DB4RecordToolGendProp()]
		public int deletedFlag__RecordOffset {
			get {
				return 600;
			}
		}
		
		[DB4RecordToolGendProp()]
		public bool deletedFlag__IsConstant {
			get {
				return false;
			}
		}
		
		[DB4RecordToolGendProp()]
		public System.Type deletedFlag__Type {
			get {
				return System.Type.GetType("System.Byte");
			}
		}
		
		/// <summary>
		/// deletedFlag is an ordinary data byte read and written like the others. The nDeletedVerN
		/// passed to `_DB4Rec_ChkEmpty` is a separate per-field value taken from the table.
		/// </summary>
		[DB4RecordFieldAttribute, DB4RecordToolGendProp]
		public byte deletedFlag {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}

			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		
		/// <summary>
		/// Assigns 0 to each DB4RF field's dummy member, so that every attribute-carrying field
		/// declared above is assigned somewhere in the class.
		/// </summary>
		private void _DB4Rec_DummyToPreventUnreferencedSymbols() {
			this._locID.dummy = 0;
			this._extraID1.dummy = 0;
			this._recType.dummy = 0;
			this._typeID.dummy = 0;
			this._extraID2.dummy = 0;
			this._dateTime.dummy = 0;
			this._extraID3.dummy = 0;
			this._extraID4.dummy = 0;
			this._extraID5.dummy = 0;
			this._extraID6.dummy = 0;
			this._extraID7.dummy = 0;
			this._userID.dummy = 0;
			this._dispOrder.dummy = 0;
			this._version.dummy = 0;
			this._devicID.dummy = 0;
			this._note.dummy = 0;
			this._keyRef.dummy = 0;
			this._deletedFlag.dummy = 0;
		}
		
		#region Tool Gened Methods
		[DB4RecordToolGendAttribute]
		public void SetByteArray(byte[] aRec, short nRecLth) {
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
		}
		
		[DB4RecordToolGendAttribute]
		public void SetByteArrayNxt(byte[] aRec, short nRecLth) {
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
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
				return _DB4Rec_nKeyLth;
			}
		}
		
		[DB4RecordToolGendAttribute]
		public bool Legacy {
			get {
				return _DB4Rec_bLegacy;
			}
		}
		
		[DB4RecordToolGendAttribute]
		public byte[] WorkBuffer {
			get {
				if (_DB4Rec_baWorkBuffer == null) {
					_DB4Rec_baWorkBuffer = new byte[(DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes)];
					_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}
		
		[DB4RecordToolGendAttribute]
		public byte[] GetByteArray(out short nRecLth) {
			nRecLth = _DB4Rec_nRecLth;
			return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
		}
		
		[DB4RecordToolGendAttribute]
		public void InitConstants() {
			DB4.InitConstants(this);
		}
		
		[DB4RecordToolGendAttribute]
		public byte[] RetrieveKey() {
			return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
		}
		
		[DB4RecordToolGendAttribute]
		public void SetEmpty() {
			_DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
		}

		[DB4RecordToolGendAttribute]
		public void Initialize() {
			_DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
		}
		
		/// <summary>
		/// Bit-field hooks are empty because this layout declares no bit fields (`_DB4Rec_nBitFlds`
		/// is 0).
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitBitFldState(short nIndex) {
		}
		
		[DB4RecordToolGendAttribute]
		public void ResetBitFldState(short nIndex) {
		}
		
		[DB4RecordToolGendAttribute]
		public void InitKey() {
			if (_DB4Rec_ms == null) {
				SetEmpty();
			}
			DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}
		
		[DB4RecordToolGendAttribute]
		public void InitUnusedBitFlds() {
		}
		
		[DB4RecordToolGendAttribute]
		public DB4Fld[] RecordFieldArray {
			get {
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
				return new object[] {
                    this.locID,
                    this.extraID1,
                    this.recType,
                    this.typeID,
                    this.extraID2,
                    this.dateTime,
                    this.extraID3,
                    this.extraID4,
                    this.extraID5,
                    this.extraID6,
                    this.extraID7,
                    this.userID,
                    this.dispOrder,
                    this.version,
                    this.devicID,
                    this.note,
                    this.keyRef,
                    this.deletedFlag};
			}

			// Only the 9 non-constant positions are written; positions 0–2, 4 and 6–10 are
			// ignored. The array needs at least 18 elements, and each cast unboxes, so every value
			// must be exactly the boxed type. An int in position 13 or 14 throws
			// InvalidCastException, and a null in a value-type position throws
			// NullReferenceException.
			set 
			{
				// typeID is assigned first, and its setter creates an empty record through
				// `_DB4Rec_ChkEmpty` if none exists, so the later setters write into that record.
				this.typeID = (int)value[_DB4Rec_typeID_Index];
				this.dateTime = (long)value[_DB4Rec_dateTime_Index];
				this.userID = (int)value[_DB4Rec_userID_Index];
				this.dispOrder = (int)value[_DB4Rec_dispOrder_Index];
				this.version = (short)value[_DB4Rec_version_Index];
				this.devicID = (short)value[_DB4Rec_devicID_Index];
				this.note = (string)value[_DB4Rec_note_Index];
				this.keyRef = (byte[])value[_DB4Rec_keyRef_Index];
				this.deletedFlag = (byte)value[_DB4Rec_deletedFlag_Index];
			}
		}
		
		[DB4RecordToolGendAttribute]
		public object Clone() {
			sSystemNote clone = new sSystemNote();
			clone._DB4Rec_nVerN = this._DB4Rec_nVerN;
			clone._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
			if (_DB4Rec_baDataRecord != null) {
				clone._DB4Rec_baDataRecord = (byte[])this._DB4Rec_baDataRecord.Clone();
				clone._DB4Rec_ms = new MemoryStream(clone._DB4Rec_baDataRecord);
				clone._DB4Rec_br = new BinaryReader(clone._DB4Rec_ms);
				clone._DB4Rec_bw = new BinaryWriter(clone._DB4Rec_ms);
			}
			return clone;
		}
		
		/// <summary>
		/// Guards every non-constant getter: with no stream there is no record to read, so it
		/// throws a DB4Exception whose message is looked up by the key "GetNullRec".
		/// </summary>
		internal void _DB4Rec_ChkNullGets() {
			if (_DB4Rec_ms == null) {
				throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
			}
		}
		
		/// <summary>
		/// Guards every setter. A nonzero nDeletedVerN from the field's table entry makes it throw
		/// with the message key "SetDelFld". Otherwise, a missing stream is replaced by an empty
		/// record through SetEmpty, which is why setters work before any load.
		/// </summary>
		internal void _DB4Rec_ChkEmpty(short nDeleted) {
			if (nDeleted != 0) {
				throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			}
			if (_DB4Rec_ms == null) {
				SetEmpty();
			}
		}
		#endregion
	}
}
#pragma warning restore 1591
