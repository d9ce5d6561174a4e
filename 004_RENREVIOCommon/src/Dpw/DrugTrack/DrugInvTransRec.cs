/*
 * Maps a fixed 168-byte binary record onto typed properties. A static field table gives each of
 * the 21 fields an offset, a length and an init routine, and each property reads or writes those
 * bytes through DB4 helpers over a MemoryStream with a BinaryReader and BinaryWriter. The first
 * nine fields (46 bytes) form the key, and three of them are constants that come from the table
 * rather than the buffer. A new instance has no buffer: getters throw a DB4Exception until a
 * setter, InitKey or SetEmpty creates one, and setters create it on demand. Generic DB4 code
 * reaches the record through IDB4Record members that expose the table, sizes, key, streams and a
 * separate work buffer.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.DrugTrack
{
	#region DrugInvTransRec

	[DB4RecordAttribute(Legacy = true)]
	public partial class DrugInvTransRec : IDB4Record, ICloneable
	{

		//*******************************************************************************
		//Record attributes and data                      Last changed 2014-07-28
		//*******************************************************************************

		private const short _DB4Rec_nCurrVer = 1;
		/// <summary>
		/// The key is 46 bytes, the sum of the first nine field lengths: 1+4+1+1+32+1+1+4+1. So
		/// bSeq ends exactly where bVer begins, at offset 46.
		/// </summary>
		private const short _DB4Rec_nKeyLth = 46;
		/// <summary>
		/// The key is the first nine entries of _DB4Rec_Flds, which carry KeyFieldNumber 1 to 9 in
		/// their attributes. InitKey passes this count to DB4.InitKey.
		/// </summary>
		private const short _DB4Rec_nKeyFlds = 9;
		/// <summary>
		/// Equals the number of entries in _DB4Rec_Flds, of index constants (0 to 20) and of
		/// ItemArray slots.
		/// </summary>
		private const short _DB4Rec_nFlds = 21;
		/// <summary>
		/// With zero bit fields, InitBitFldState, ResetBitFldState and InitUnusedBitFlds have empty
		/// bodies.
		/// </summary>
		private const short _DB4Rec_nBitFlds = 0;
		/// <summary>
		/// WorkBuffer adds these bytes to DB4.RecordLth of the field table when it sizes the work
		/// buffer.
		/// </summary>
		private const short _DB4Rec_nExtraBytes = 50;
		/// <summary>
		/// Equals SerialNum's offset 118 plus its length 50. RecordLth returns this literal rather
		/// than a sum, so changing any field length means updating it by hand.
		/// </summary>
		private const short _DB4Rec_nDefRecLth = 168;
		/// <summary>
		/// RecordType returns this name, and the persist attribute below repeats it.
		/// </summary>
		private const string _DB4Rec_strRecType = "DrugInvTransRec";
		/// <summary>
		/// Legacy returns this value; it matches Legacy = true on the class attribute.
		/// </summary>
		private const bool _DB4Rec_bLegacy = true;

		/// <summary>
		/// Each constant is the position of a field in _DB4Rec_Flds and in the ItemArray array.
		/// Every accessor looks up its offset and length through these, so reordering the table
		/// requires renumbering them.
		/// </summary>
		private const short
				_DB4Rec_bRecno_Index = 0,
				_DB4Rec_lHerd_Index = 1,
				_DB4Rec_bGroup_Index = 2,
				_DB4Rec_bRecType_Index = 3,
				_DB4Rec_cName_Index = 4,
				_DB4Rec_bTank_Index = 5,
				_DB4Rec_bCanister_Index = 6,
				_DB4Rec_lTransDate_Index = 7,
				_DB4Rec_bSeq_Index = 8,
				_DB4Rec_bVer_Index = 9,
				_DB4Rec_cEACode_Index = 10,
				_DB4Rec_bTransType_Index = 11,
				_DB4Rec_bErrorCode_Index = 12,
				_DB4Rec_lSource_Index = 13,
				_DB4Rec_iSubSource_Index = 14,
				_DB4Rec_iUnits_Index = 15,
				_DB4Rec_lUnitCost_Index = 16,
				_DB4Rec_lNewValue_Index = 17,
				_DB4Rec_lPurchDate_Index = 18,
				_DB4Rec_LotNum_Index = 19,
				_DB4Rec_SerialNum_Index = 20;

		// Field variables

		[DB4RecFldAttribute(DB4RecFldType.bFld, ConstValue = 1,
			KeyFieldNumber = 1)]
		private DB4RF _bRecno;

		/// <summary>
		/// Key field 2 takes 4 bytes at offset 1. It is the only field declared lFld, and its
		/// accessors use the BE helper pair.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.lFld, KeyFieldNumber = 2)]
		private DB4RF _lHerd;

		/// <summary>
		/// Constant key field 3, fixed at 6 by the table's InitConstByte entry. It has no setter.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.bFld, ConstValue = 6,
			KeyFieldNumber = 3)]
		private DB4RF _bGroup;

		/// <summary>
		/// Constant key field 4, fixed at 11. Its offset 6 is the byte IsCorrectType inspects.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.bFld, ConstValue = 11,
			KeyFieldNumber = 4)]
		private DB4RF _bRecType;

		/// <summary>
		/// Key field 5 takes 32 character slots at offsets 7 to 38.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.ucFld, Length = 32,
			KeyFieldNumber = 5)]
		private DB4RF _cName;

		/// <summary>
		/// Key field 6, a single byte at offset 39, right after cName.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.bFld, KeyFieldNumber = 6)]
		private DB4RF _bTank;

		/// <summary>
		/// Key field 7, a single byte at offset 40.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.bFld, KeyFieldNumber = 7)]
		private DB4RF _bCanister;

		/// <summary>
		/// Key field 8 is declared iFld despite its l prefix. It takes 4 bytes at offset 41 and
		/// uses GetInt/PutInt rather than the BE pair.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.iFld, KeyFieldNumber = 8)]
		private DB4RF _lTransDate;

		/// <summary>
		/// The last key field, at byte 45; its end at 46 equals the key length.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.bFld, KeyFieldNumber = 9)]
		private DB4RF _bSeq;

		/// <summary>
		/// The first non-key field, at offset 46. It has no KeyFieldNumber, so InitKey and
		/// RetrieveKey do not cover it.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.bFld)]
		private DB4RF _bVer;

		/// <summary>
		/// 32 character slots at offsets 47 to 78.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.ucFld, Length = 32)]
		private DB4RF _cEACode;

		[DB4RecFldAttribute(DB4RecFldType.bFld)]
		private DB4RF _bTransType;

		[DB4RecFldAttribute(DB4RecFldType.bFld)]
		private DB4RF _bErrorCode;

		[DB4RecFldAttribute(DB4RecFldType.iFld)]
		private DB4RF _lSource;

		/// <summary>
		/// The only two-byte field (sFld), at offset 85, so the fields after it start at odd
		/// offsets.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.sFld)]
		private DB4RF _iSubSource;

		[DB4RecFldAttribute(DB4RecFldType.iFld)]
		private DB4RF _iUnits;

		[DB4RecFldAttribute(DB4RecFldType.iFld)]
		private DB4RF _lUnitCost;

		[DB4RecFldAttribute(DB4RecFldType.iFld)]
		private DB4RF _lNewValue;

		[DB4RecFldAttribute(DB4RecFldType.iFld)]
		private DB4RF _lPurchDate;

		/// <summary>
		/// 15 bytes at offset 103. The table initialises it with InitBlankASCIIString rather than
		/// InitZero.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.ucAFld, Length = 15)]
		private DB4RF _LotNum;

		/// <summary>
		/// 50 bytes at offset 118, ending at 168, the full record length.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.ucAFld, Length = 50)]
		private DB4RF _SerialNum;

		// Member variables

		private MemoryStream _DB4Rec_ms = null;
		/// <summary>
		/// Reads through the stream over the data record. All non-constant getters use it.
		/// </summary>
		private System.IO.BinaryReader _DB4Rec_br = null;
		/// <summary>
		/// Writes through the same stream. Setters use it, so their writes land in
		/// _DB4Rec_baDataRecord.
		/// </summary>
		private System.IO.BinaryWriter _DB4Rec_bw = null;
		/// <summary>
		/// Holds the record bytes. Clone copies it, ByteArray exposes it, and RetrieveKey passes it
		/// to DB4.RetrieveKey even when it is still null.
		/// </summary>
		private byte[] _DB4Rec_baDataRecord = null;
		/// <summary>
		/// GetByteArray reports this through its out parameter. It stays 0 unless set elsewhere;
		/// Clone copies it.
		/// </summary>
		private short _DB4Rec_nRecLth = 0;
		/// <summary>
		/// The version RecVer reports for this instance. It differs from _DB4Rec_nCurrVer, the
		/// version of this layout.
		/// </summary>
		private short _DB4Rec_nVerN = 0;
		/// <summary>
		/// Created with the work buffer in the WorkBuffer getter and wraps that array, not the data
		/// record.
		/// </summary>
		private MemoryStream _DB4Rec_ms_prealloc = null;
		/// <summary>
		/// Reader over the work-buffer stream; null until WorkBuffer is first read.
		/// </summary>
		private System.IO.BinaryReader _DB4Rec_br_prealloc = null;
		/// <summary>
		/// Writer over the work-buffer stream; created together with the reader.
		/// </summary>
		private System.IO.BinaryWriter _DB4Rec_bw_prealloc = null;
		/// <summary>
		/// Null until the WorkBuffer getter allocates it. Clone does not copy it, so a clone builds
		/// its own on first access.
		/// </summary>
		private byte[] _DB4Rec_baWorkBuffer = null;

		/// <summary>
		/// The record attribute repeats the constants above: key length 46, version 1, 9 key
		/// fields, 50 extra bytes, the type name, 21 fields and the legacy flag. Each field
		/// attribute repeats an offset, length, init routine, constant and key number, and the last
		/// twelve carry key number 0. All of this must stay consistent with _DB4Rec_Flds and with
		/// the literal metadata properties.
		/// </summary>
		[DB4RecordPersistRecInfoAttribute(46, 1, 9, 50, "DrugInvTransRec", 21, true)]
		[DB4RecordPersistFldInfoAttribute(0, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.bFld, 1, "bRecno", "bRecno", "System.Byte", "bRecno", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.lFld, typeof(DB4RecordNullPlaceHolder), "lHerd", "lHerd", "System.Int32", "lHerd", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(5, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.bFld, 6, "bGroup", "bGroup", "System.Byte", "bGroup", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(6, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.bFld, 11, "bRecType", "bRecType", "System.Byte", "bRecType", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(7, 32, 0, "LANNOLOR.DB4CLR.DB4.InitCharArray", DB4RecFldType.ucFld, typeof(DB4RecordNullPlaceHolder), "cName", "cName", "char []", "cName", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(39, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.bFld, typeof(DB4RecordNullPlaceHolder), "bTank", "bTank", "System.Byte", "bTank", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(40, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.bFld, typeof(DB4RecordNullPlaceHolder), "bCanister", "bCanister", "System.Byte", "bCanister", false, 7, false, false, 6, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(41, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.iFld, typeof(DB4RecordNullPlaceHolder), "lTransDate", "lTransDate", "System.Int32", "lTransDate", false, 8, false, false, 7, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(45, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.bFld, typeof(DB4RecordNullPlaceHolder), "bSeq", "bSeq", "System.Byte", "bSeq", false, 9, false, false, 8, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(46, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.bFld, typeof(DB4RecordNullPlaceHolder), "bVer", "bVer", "System.Byte", "bVer", false, 0, false, false, 9, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(47, 32, 0, "LANNOLOR.DB4CLR.DB4.InitCharArray", DB4RecFldType.ucFld, typeof(DB4RecordNullPlaceHolder), "cEACode", "cEACode", "char []", "cEACode", false, 0, false, false, 10, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(79, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.bFld, typeof(DB4RecordNullPlaceHolder), "bTransType", "bTransType", "System.Byte", "bTransType", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(80, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.bFld, typeof(DB4RecordNullPlaceHolder), "bErrorCode", "bErrorCode", "System.Byte", "bErrorCode", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(81, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.iFld, typeof(DB4RecordNullPlaceHolder), "lSource", "lSource", "System.Int32", "lSource", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(85, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.sFld, typeof(DB4RecordNullPlaceHolder), "iSubSource", "iSubSource", "System.Int16", "iSubSource", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(87, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.iFld, typeof(DB4RecordNullPlaceHolder), "iUnits", "iUnits", "System.Int32", "iUnits", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(91, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.iFld, typeof(DB4RecordNullPlaceHolder), "lUnitCost", "lUnitCost", "System.Int32", "lUnitCost", false, 0, false, false, 16, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(95, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.iFld, typeof(DB4RecordNullPlaceHolder), "lNewValue", "lNewValue", "System.Int32", "lNewValue", false, 0, false, false, 17, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(99, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.iFld, typeof(DB4RecordNullPlaceHolder), "lPurchDate", "lPurchDate", "System.Int32", "lPurchDate", false, 0, false, false, 18, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(103, 15, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.ucAFld, typeof(DB4RecordNullPlaceHolder), "LotNum", "LotNum", "System.String", "LotNum", false, 0, false, false, 19, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(118, 50, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.ucAFld, typeof(DB4RecordNullPlaceHolder), "SerialNum", "SerialNum", "System.String", "SerialNum", false, 0, false, false, 20, "", "", "", "", "", "", 1)]
		private static DB4Fld[] _DB4Rec_Flds = new []
			{
				new DB4Fld(0,1,0,DB4.InitConstByte,(byte)1,"bRecno","bRecno",Type.GetType("System.Byte"),0,1,1),
				new DB4Fld(1,4,0,DB4.InitZero,null,"lHerd","lHerd",Type.GetType("System.Int32"),0,1,4),
				new DB4Fld(5,1,0,DB4.InitConstByte,(byte)6,"bGroup","bGroup",Type.GetType("System.Byte"),0,1,1),
				new DB4Fld(6,1,0,DB4.InitConstByte,(byte)11,"bRecType","bRecType",Type.GetType("System.Byte"),0,1,1),
				new DB4Fld(7,32,0,DB4.InitCharArray,null,"cName","cName",Type.GetType("System.Array"),0,1,32),
				new DB4Fld(39,1,0,DB4.InitZero,null,"bTank","bTank",Type.GetType("System.Byte"),0,1,1),
				new DB4Fld(40,1,0,DB4.InitZero,null,"bCanister","bCanister",Type.GetType("System.Byte"),0,1,1),
				new DB4Fld(41,4,0,DB4.InitZero,null,"lTransDate","lTransDate",Type.GetType("System.Int32"),0,1,4),
				new DB4Fld(45,1,0,DB4.InitZero,null,"bSeq","bSeq",Type.GetType("System.Byte"),0,1,1),
				new DB4Fld(46,1,0,DB4.InitZero,null,"bVer","bVer",Type.GetType("System.Byte"),0,1,1),
				new DB4Fld(47,32,0,DB4.InitCharArray,null,"cEACode","cEACode",Type.GetType("System.Array"),0,1,32),
				new DB4Fld(79,1,0,DB4.InitZero,null,"bTransType","bTransType",Type.GetType("System.Byte"),0,1,1),
				new DB4Fld(80,1,0,DB4.InitZero,null,"bErrorCode","bErrorCode",Type.GetType("System.Byte"),0,1,1),
				new DB4Fld(81,4,0,DB4.InitZero,null,"lSource","lSource",Type.GetType("System.Int32"),0,1,4),
				new DB4Fld(85,2,0,DB4.InitZero,null,"iSubSource","iSubSource",Type.GetType("System.Int16"),0,1,2),
				new DB4Fld(87,4,0,DB4.InitZero,null,"iUnits","iUnits",Type.GetType("System.Int32"),0,1,4),
				new DB4Fld(91,4,0,DB4.InitZero,null,"lUnitCost","lUnitCost",Type.GetType("System.Int32"),0,1,4),
				new DB4Fld(95,4,0,DB4.InitZero,null,"lNewValue","lNewValue",Type.GetType("System.Int32"),0,1,4),
				new DB4Fld(99,4,0,DB4.InitZero,null,"lPurchDate","lPurchDate",Type.GetType("System.Int32"),0,1,4),
				new DB4Fld(103,15,0,DB4.InitBlankASCIIString,null,"LotNum","LotNum",Type.GetType("System.String"),0,1,15),
				new DB4Fld(118,50,0,DB4.InitBlankASCIIString,null,"SerialNum","SerialNum",Type.GetType("System.String"),0,1,50)
			};

		//*******************************************************************************
		// IsCorrectType: Returns true, if input byte array really is of this record type
		//*******************************************************************************
		public bool IsCorrectType(byte[] aRec)
		{
			// Offset 6 is bRecType, whose constant is 11. aRec must hold at least 7 bytes, or
			// indexing throws IndexOutOfRangeException; a null array throws
			// NullReferenceException. Only this byte is checked; the bytes for bRecno and bGroup
			// are not.
			if (aRec[6] != 11) return false;
			return true;
		}

		//*******************************************************************************
		// Post read processing
		//*******************************************************************************
		public void PostRead()
		{
		}

		//*******************************************************************************
		// Record field properties                      Last changed 2014-07-28
		//*******************************************************************************

		#region Record field properties

		#region bRecno

		[DB4RecordToolGendPropAttribute]
		public int bRecno__Length { get { return 1; } }
		/// <summary>
		/// These metadata properties return literals that duplicate the field table. For bRecno,
		/// offset 0, length 1 and one repetition match the table's first entry, but the literals do
		/// not follow edits to the table.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int bRecno__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public int bRecno__RecordOffset { get { return 0; } }
		[DB4RecordToolGendPropAttribute]
		public bool bRecno__IsConstant { get { return true; } }
		[DB4RecordToolGendPropAttribute]
		public Type bRecno__Type { get { return Type.GetType("System.Byte"); } }

		/// <summary>
		/// Returns the table's constant (1), not the byte in the buffer. No null check runs, so it
		/// works before any data exists; there is no setter.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte bRecno
		{
			get
			{
				return (byte)_DB4Rec_Flds[_DB4Rec_bRecno_Index].oConstData;
			}
		}
		#endregion

		#region lHerd

		/// <summary>
		/// Offset 1 follows the single byte of bRecno.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int lHerd__Length { get { return 4; } }
		[DB4RecordToolGendPropAttribute]
		public int lHerd__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public int lHerd__RecordOffset { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public bool lHerd__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute]
		public Type lHerd__Type { get { return Type.GetType("System.Int32"); } }

		/// <summary>
		/// A 32-bit value at key offset 1. Unlike every other four-byte field, it goes through the
		/// BE accessor pair.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int lHerd
		{
			get
			{
				// Throws a DB4Exception when no stream exists yet, so reading a freshly
				// constructed record fails until data is created.
				_DB4Rec_ChkNullGets();
				// The offset comes from the table entry, not from lHerd__RecordOffset, though both
				// currently say 1.
				return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				// Throws if the field's nDeletedVerN is nonzero. Otherwise it creates the buffer
				// through SetEmpty when none exists, so the first set on a new record succeeds.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nDeletedVerN);
				// Writes with the BE helper at the same offset GetIntBE reads, so the two must
				// stay paired.
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion

		#region bGroup

		[DB4RecordToolGendPropAttribute]
		public int bGroup__Length { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public int bGroup__Reps { get { return 1; } }
		/// <summary>
		/// Offset 5 = 1 (bRecno) + 4 (lHerd).
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int bGroup__RecordOffset { get { return 5; } }
		[DB4RecordToolGendPropAttribute]
		public bool bGroup__IsConstant { get { return true; } }
		[DB4RecordToolGendPropAttribute]
		public Type bGroup__Type { get { return Type.GetType("System.Byte"); } }

		/// <summary>
		/// Returns 6 from the table, so it always matches the layout even if the buffer byte
		/// differs. There is no setter.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte bGroup
		{
			get
			{
				return (byte)_DB4Rec_Flds[_DB4Rec_bGroup_Index].oConstData;
			}
		}
		#endregion

		#region bRecType

		[DB4RecordToolGendPropAttribute]
		public int bRecType__Length { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public int bRecType__Reps { get { return 1; } }
		/// <summary>
		/// The same offset IsCorrectType reads directly from a raw array.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int bRecType__RecordOffset { get { return 6; } }
		[DB4RecordToolGendPropAttribute]
		public bool bRecType__IsConstant { get { return true; } }
		[DB4RecordToolGendPropAttribute]
		public Type bRecType__Type { get { return Type.GetType("System.Byte"); } }

		/// <summary>
		/// Returns the table constant 11, the value IsCorrectType compares byte 6 against.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte bRecType
		{
			get
			{
				return (byte)_DB4Rec_Flds[_DB4Rec_bRecType_Index].oConstData;
			}
		}
		#endregion

		#region cName

		/// <summary>
		/// 32 matches the nLth in the table that the accessors actually pass to DB4.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int cName__Length { get { return 32; } }
		[DB4RecordToolGendPropAttribute]
		public int cName__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public int cName__RecordOffset { get { return 7; } }
		[DB4RecordToolGendPropAttribute]
		public bool cName__IsConstant { get { return false; } }
		/// <summary>
		/// Reports System.Array, as the table does, while the persist attribute records "char []".
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public Type cName__Type { get { return Type.GetType("System.Array"); } }

		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public char[] cName
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Reads nLth (32) characters starting at offset 7, both taken from the table
				// entry.
				return DB4.GetCharArray(_DB4Rec_Flds[_DB4Rec_cName_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cName_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_cName_Index].nDeletedVerN);
				// Passes the same offset and length, so the write region is bounded to cName's 32
				// slots.
				DB4.PutCharArray(_DB4Rec_Flds[_DB4Rec_cName_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cName_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion

		#region bTank

		[DB4RecordToolGendPropAttribute]
		public int bTank__Length { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public int bTank__Reps { get { return 1; } }
		/// <summary>
		/// Offset 39 = 7 + 32, right after cName.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int bTank__RecordOffset { get { return 39; } }
		[DB4RecordToolGendPropAttribute]
		public bool bTank__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute]
		public Type bTank__Type { get { return Type.GetType("System.Byte"); } }

		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public byte bTank
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// One byte read at the table offset; the same pattern serves every byte field
				// below.
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bTank_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bTank_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bTank_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion

		#region bCanister

		[DB4RecordToolGendPropAttribute]
		public int bCanister__Length { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public int bCanister__Reps { get { return 1; } }
		/// <summary>
		/// Offset 40, the byte after bTank.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int bCanister__RecordOffset { get { return 40; } }
		[DB4RecordToolGendPropAttribute]
		public bool bCanister__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute]
		public Type bCanister__Type { get { return Type.GetType("System.Byte"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte bCanister
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bCanister_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bCanister_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bCanister_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion

		#region lTransDate

		[DB4RecordToolGendPropAttribute]
		public int lTransDate__Length { get { return 4; } }
		[DB4RecordToolGendPropAttribute]
		public int lTransDate__Reps { get { return 1; } }
		/// <summary>
		/// Offset 41 = 40 + 1; the four bytes run through 44.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int lTransDate__RecordOffset { get { return 41; } }
		[DB4RecordToolGendPropAttribute]
		public bool lTransDate__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute]
		public Type lTransDate__Type { get { return Type.GetType("System.Int32"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int lTransDate
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Uses the plain GetInt helper, unlike lHerd's BE helper.
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_lTransDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lTransDate_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_lTransDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion

		#region bSeq

		[DB4RecordToolGendPropAttribute]
		public int bSeq__Length { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public int bSeq__Reps { get { return 1; } }
		/// <summary>
		/// Offset 45, the last byte inside the 46-byte key.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int bSeq__RecordOffset { get { return 45; } }
		[DB4RecordToolGendPropAttribute]
		public bool bSeq__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute]
		public Type bSeq__Type { get { return Type.GetType("System.Byte"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte bSeq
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
		#endregion

		#region bVer

		[DB4RecordToolGendPropAttribute]
		public int bVer__Length { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public int bVer__Reps { get { return 1; } }
		/// <summary>
		/// Offset 46 equals KeyLth, the first byte after the key.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int bVer__RecordOffset { get { return 46; } }
		[DB4RecordToolGendPropAttribute]
		public bool bVer__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute]
		public Type bVer__Type { get { return Type.GetType("System.Byte"); } }

		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public byte bVer
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bVer_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bVer_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bVer_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion

		#region cEACode

		[DB4RecordToolGendPropAttribute]
		public int cEACode__Length { get { return 32; } }
		[DB4RecordToolGendPropAttribute]
		public int cEACode__Reps { get { return 1; } }
		/// <summary>
		/// Offset 47; 32 slots run through 78.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int cEACode__RecordOffset { get { return 47; } }
		[DB4RecordToolGendPropAttribute]
		public bool cEACode__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute]
		public Type cEACode__Type { get { return Type.GetType("System.Array"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public char[] cEACode
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetCharArray(_DB4Rec_Flds[_DB4Rec_cEACode_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cEACode_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_cEACode_Index].nDeletedVerN);
				DB4.PutCharArray(_DB4Rec_Flds[_DB4Rec_cEACode_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cEACode_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion

		#region bTransType

		[DB4RecordToolGendPropAttribute]
		public int bTransType__Length { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public int bTransType__Reps { get { return 1; } }
		/// <summary>
		/// Offset 79 = 47 + 32.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int bTransType__RecordOffset { get { return 79; } }
		[DB4RecordToolGendPropAttribute]
		public bool bTransType__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute]
		public Type bTransType__Type { get { return Type.GetType("System.Byte"); } }

		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public byte bTransType
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bTransType_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bTransType_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bTransType_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion

		#region bErrorCode

		[DB4RecordToolGendPropAttribute]
		public int bErrorCode__Length { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public int bErrorCode__Reps { get { return 1; } }
		/// <summary>
		/// Offset 80, right after bTransType.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int bErrorCode__RecordOffset { get { return 80; } }
		[DB4RecordToolGendPropAttribute]
		public bool bErrorCode__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute]
		public Type bErrorCode__Type { get { return Type.GetType("System.Byte"); } }

		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public byte bErrorCode
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bErrorCode_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bErrorCode_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bErrorCode_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion

		#region lSource

		[DB4RecordToolGendPropAttribute]
		public int lSource__Length { get { return 4; } }
		[DB4RecordToolGendPropAttribute]
		public int lSource__Reps { get { return 1; } }
		/// <summary>
		/// Offset 81; the four bytes run through 84.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int lSource__RecordOffset { get { return 81; } }
		[DB4RecordToolGendPropAttribute]
		public bool lSource__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute]
		public Type lSource__Type { get { return Type.GetType("System.Int32"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int lSource
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_lSource_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lSource_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_lSource_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion

		#region iSubSource

		[DB4RecordToolGendPropAttribute]
		public int iSubSource__Length { get { return 2; } }
		[DB4RecordToolGendPropAttribute]
		public int iSubSource__Reps { get { return 1; } }
		/// <summary>
		/// Offset 85 for a two-byte field, so iUnits starts at 87.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int iSubSource__RecordOffset { get { return 85; } }
		[DB4RecordToolGendPropAttribute]
		public bool iSubSource__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute]
		public Type iSubSource__Type { get { return Type.GetType("System.Int16"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public short iSubSource
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Reads two bytes as a short, matching the sFld declaration.
				return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_iSubSource_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_iSubSource_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_iSubSource_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion

		#region iUnits

		[DB4RecordToolGendPropAttribute]
		public int iUnits__Length { get { return 4; } }
		[DB4RecordToolGendPropAttribute]
		public int iUnits__Reps { get { return 1; } }
		/// <summary>
		/// Offset 87 = 85 + 2.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int iUnits__RecordOffset { get { return 87; } }
		[DB4RecordToolGendPropAttribute]
		public bool iUnits__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute]
		public Type iUnits__Type { get { return Type.GetType("System.Int32"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int iUnits
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_iUnits_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_iUnits_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_iUnits_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion

		#region lUnitCost

		[DB4RecordToolGendPropAttribute]
		public int lUnitCost__Length { get { return 4; } }
		[DB4RecordToolGendPropAttribute]
		public int lUnitCost__Reps { get { return 1; } }
		/// <summary>
		/// Offset 91 = 87 + 4.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int lUnitCost__RecordOffset { get { return 91; } }
		[DB4RecordToolGendPropAttribute]
		public bool lUnitCost__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute]
		public Type lUnitCost__Type { get { return Type.GetType("System.Int32"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int lUnitCost
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_lUnitCost_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lUnitCost_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_lUnitCost_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion

		#region lNewValue

		[DB4RecordToolGendPropAttribute]
		public int lNewValue__Length { get { return 4; } }
		[DB4RecordToolGendPropAttribute]
		public int lNewValue__Reps { get { return 1; } }
		/// <summary>
		/// Offset 95 = 91 + 4.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int lNewValue__RecordOffset { get { return 95; } }
		[DB4RecordToolGendPropAttribute]
		public bool lNewValue__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute]
		public Type lNewValue__Type { get { return Type.GetType("System.Int32"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int lNewValue
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_lNewValue_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lNewValue_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_lNewValue_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion

		#region lPurchDate

		[DB4RecordToolGendPropAttribute]
		public int lPurchDate__Length { get { return 4; } }
		[DB4RecordToolGendPropAttribute]
		public int lPurchDate__Reps { get { return 1; } }
		/// <summary>
		/// Offset 99 = 95 + 4; it ends at 102, just before LotNum.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int lPurchDate__RecordOffset { get { return 99; } }
		[DB4RecordToolGendPropAttribute]
		public bool lPurchDate__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute]
		public Type lPurchDate__Type { get { return Type.GetType("System.Int32"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int lPurchDate
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_lPurchDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lPurchDate_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_lPurchDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion

		#region LotNum

		[DB4RecordToolGendPropAttribute]
		public int LotNum__Length { get { return 15; } }
		[DB4RecordToolGendPropAttribute]
		public int LotNum__Reps { get { return 1; } }
		/// <summary>
		/// Offset 103; 15 bytes run through 117.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int LotNum__RecordOffset { get { return 103; } }
		[DB4RecordToolGendPropAttribute]
		public bool LotNum__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute]
		public Type LotNum__Type { get { return Type.GetType("System.String"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string LotNum
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Reads a 15-byte ASCII region; offset and length come from the table.
				return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_LotNum_Index].nOffset, _DB4Rec_Flds[_DB4Rec_LotNum_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_LotNum_Index].nDeletedVerN);
				// Writes into the same 15-byte region the getter reads.
				DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_LotNum_Index].nOffset, _DB4Rec_Flds[_DB4Rec_LotNum_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion

		#region SerialNum

		[DB4RecordToolGendPropAttribute]
		public int SerialNum__Length { get { return 50; } }
		[DB4RecordToolGendPropAttribute]
		public int SerialNum__Reps { get { return 1; } }
		/// <summary>
		/// Offset 118; the 50 bytes end at 168, which is RecordLth.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int SerialNum__RecordOffset { get { return 118; } }
		[DB4RecordToolGendPropAttribute]
		public bool SerialNum__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute]
		public Type SerialNum__Type { get { return Type.GetType("System.String"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string SerialNum
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_SerialNum_Index].nOffset, _DB4Rec_Flds[_DB4Rec_SerialNum_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_SerialNum_Index].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_SerialNum_Index].nOffset, _DB4Rec_Flds[_DB4Rec_SerialNum_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion

		//*******************************************************************************
		// Create internal references to the field variables                            //
		// to prevent unjustified compiler warnings                                     //
		//*******************************************************************************
		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			// Only the dummy member of each DB4RF is touched. The accessors never read these
			// fields and locate data through _DB4Rec_Flds offsets instead.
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

		#endregion

		//*******************************************************************************
		// IDB4Record                                   //Last changed 2014-07-28
		//*******************************************************************************

		#region RecVer

		[DB4RecordToolGendAttribute]
		public short RecVer 
			{ get { return _DB4Rec_nVerN; } }
		#endregion

		#region RecDefVer

		/// <summary>
		/// Always 1, the layout version, whatever version the loaded data carries in RecVer.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short RecDefVer 
			{ get { return _DB4Rec_nCurrVer; } }
		#endregion

		#region KeyLth

		/// <summary>
		/// Always 46, the byte span of the nine key fields.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short KeyLth 
			{ get { return _DB4Rec_nKeyLth; } }
		#endregion

		#region Legacy

		[DB4RecordToolGendAttribute]
		public bool Legacy
			{ get { return _DB4Rec_bLegacy; } }
		#endregion

		#region WorkBuffer

		/// <summary>
		/// Lazily allocates a buffer separate from the data record, along with its own stream,
		/// reader and writer.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public byte[] WorkBuffer
		{
			get 
			{
				// Only the first access allocates; later calls return the same array, so callers
				// share it.
				if (_DB4Rec_baWorkBuffer == null)
				{
					// Sized from DB4.RecordLth over the field table plus the 50 extra bytes.
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
					// The stream wraps the array itself, so writes through the preallocated writer
					// land in the returned buffer.
					_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new System.IO.BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer; 
			}
		}

		#endregion

		#region GetByteArray

		[DB4RecordToolGendAttribute]
		public byte[] GetByteArray(out short nRecLth)
		{
			// The out length is the stored _DB4Rec_nRecLth, not a count of the returned array; it
			// is 0 unless assigned.
			nRecLth = _DB4Rec_nRecLth;
			// Passes layout version 1 and key length 46 along with this record.
			return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
		}
		#endregion

		#region InitConstants

		[DB4RecordToolGendAttribute]
		public void InitConstants()
		{
			// Delegates to DB4, which receives the whole record; the constant fields are described
			// in the table by InitConstByte entries.
			DB4.InitConstants(this);
		}
		#endregion

		#region RetrieveKey

		[DB4RecordToolGendAttribute]
		public byte[] RetrieveKey()
		{
			// Passes the raw data array, which is null on a record with no data, along with key
			// length 46.
			return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
		}
		#endregion

		#region InitBitFldState

		[DB4RecordToolGendAttribute]
		public void InitBitFldState(short nIndex)
		{
		}
		#endregion

		#region ResetBitFldState

		[DB4RecordToolGendAttribute]
		public void ResetBitFldState(short nIndex)
		{
		}
		#endregion

		#region InitKey

		[DB4RecordToolGendAttribute]
		public void InitKey()
		{
			// Creates the buffer first, because DB4.InitKey receives the stream, reader and
			// writer, which are null on a new record.
			if (_DB4Rec_ms == null) SetEmpty();
			// Covers only the first nine table entries, the key, leaving the twelve data fields as
			// they were.
			DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}
		#endregion

		#region InitUnusedBitFlds

		[DB4RecordToolGendAttribute]
		public void InitUnusedBitFlds()
		{
		}
		#endregion

		#region RecordFieldArray

		/// <summary>
		/// Returns the static array itself, not a copy, so editing its entries affects every
		/// instance of this record type.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public DB4Fld[] RecordFieldArray
			{ get { return _DB4Rec_Flds; } }
		#endregion

		#region ExtraBytes

		[DB4RecordToolGendAttribute]
		public short ExtraBytes
			{ get { return _DB4Rec_nExtraBytes; } }
		#endregion

		#region RecordLth

		/// <summary>
		/// Returns the literal 168, not a value computed from the table.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short RecordLth
			{ get { return _DB4Rec_nDefRecLth; } }
		#endregion

		#region RecordType

		[DB4RecordToolGendAttribute]
		public string RecordType
			{ get { return _DB4Rec_strRecType; } }
		#endregion

		#region MemStream

		/// <summary>
		/// Null until a setter, InitKey or Clone of a populated record creates the stream.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public MemoryStream MemStream
			{ get { return _DB4Rec_ms; } }
		#endregion

		#region BReader

		[DB4RecordToolGendAttribute]
		public System.IO.BinaryReader BReader
			{ get { return _DB4Rec_br; } }
		#endregion

		#region BWriter

		[DB4RecordToolGendAttribute]
		public System.IO.BinaryWriter BWriter
			{ get { return _DB4Rec_bw; } }
		#endregion

		#region ByteArray

		/// <summary>
		/// Null on a new record; DB4 helpers such as RetrieveKey get this same array.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public byte[] ByteArray
			{ get { return _DB4Rec_baDataRecord; } }
		#endregion

		#region CountKeyFields

		/// <summary>
		/// Always 9, the number of leading key entries in the table.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short CountKeyFields
			{ get { return _DB4Rec_nKeyFlds; } }
		#endregion

		#region ItemArray

		[DB4RecordToolGendAttribute]
		public object[] ItemArray
		{
			get
			{
				object[] oa;
				// The element order must match the index constants, because the setter reads back
				// by those indices. Building the array calls every getter, so it throws a
				// DB4Exception at lHerd when no data exists, even though the constant bRecno
				// before it needs no buffer.
				oa = new object[]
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
				return oa;
			}
			set
			{
				// Indices 0, 2 and 3 are skipped because those fields are constants with no
				// setter. The array needs at least 21 elements. The first assignment creates the
				// buffer through ChkEmpty if none exists.
				lHerd = (int)value[_DB4Rec_lHerd_Index];
				cName = (char[])value[_DB4Rec_cName_Index];
				// Unboxing needs the exact type: a boxed int here throws InvalidCastException, and
				// fields already assigned keep their new values.
				bTank = (byte)value[_DB4Rec_bTank_Index];
				bCanister = (byte)value[_DB4Rec_bCanister_Index];
				lTransDate = (int)value[_DB4Rec_lTransDate_Index];
				bSeq = (byte)value[_DB4Rec_bSeq_Index];
				bVer = (byte)value[_DB4Rec_bVer_Index];
				cEACode = (char[])value[_DB4Rec_cEACode_Index];
				bTransType = (byte)value[_DB4Rec_bTransType_Index];
				bErrorCode = (byte)value[_DB4Rec_bErrorCode_Index];
				lSource = (int)value[_DB4Rec_lSource_Index];
				// Requires a boxed short; an int such as 5 taken from a literal throws
				// InvalidCastException at this point.
				iSubSource = (short)value[_DB4Rec_iSubSource_Index];
				iUnits = (int)value[_DB4Rec_iUnits_Index];
				lUnitCost = (int)value[_DB4Rec_lUnitCost_Index];
				lNewValue = (int)value[_DB4Rec_lNewValue_Index];
				lPurchDate = (int)value[_DB4Rec_lPurchDate_Index];
				LotNum = (string)value[_DB4Rec_LotNum_Index];
				SerialNum = (string)value[_DB4Rec_SerialNum_Index];
			}
		}
		#endregion

		#region Clone

		[DB4RecordToolGendAttribute]
		public Object Clone()
		{
			// The new instance starts with null buffers and streams, as the constructor leaves
			// them.
			DrugInvTransRec clone = new DrugInvTransRec();
			clone._DB4Rec_nVerN = _DB4Rec_nVerN;
			clone._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			// A source without data yields a clone without data, whose getters throw until a
			// setter runs.
			if (_DB4Rec_baDataRecord != null)
			{
				// Copies the array so writes through the clone never reach the source's bytes.
				clone._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
				// New stream, reader and writer over the copy; reusing the source's would point
				// the clone back at the original array.
				clone._DB4Rec_ms = new MemoryStream(clone._DB4Rec_baDataRecord);
				clone._DB4Rec_br = new System.IO.BinaryReader(clone._DB4Rec_ms);
				clone._DB4Rec_bw = new System.IO.BinaryWriter(clone._DB4Rec_ms);
			}
			return clone;
		}
		#endregion

		/// <summary>
		/// Guards every non-constant getter; the exception text is looked up under the key
		/// GetNullRec.
		/// </summary>
		internal void _DB4Rec_ChkNullGets() { if (_DB4Rec_ms == null) throw new DB4Exception(DB4.LookUpExpString("GetNullRec")); }
		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			// A nonzero deleted version rejects the write with the SetDelFld message before
			// anything else happens.
			if (nDeleted != 0) throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			// Creates the buffer on first write, so setters work on a freshly constructed record
			// while getters do not.
			if (_DB4Rec_ms == null) SetEmpty();
		}

		#region Zero argument constructor
		/// <summary>
		/// Leaves every buffer, stream and the work buffer null, with version and length at 0; data
		/// appears only through a setter, InitKey, SetEmpty or Clone.
		/// </summary>
		public DrugInvTransRec()
		{
		}

		#endregion

	}
	#endregion

}
