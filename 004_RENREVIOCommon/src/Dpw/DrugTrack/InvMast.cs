//--------------------------------------------------------------------
// <summary>
// This class implements the functionality of a database record.  It
// is implemented using the DB4EDPR tool, and thus contains only the
// actual data fields and the implementation for abstract functions
// defined in the IDB4Record interface.
// </summary>
//--------------------------------------------------------------------

#pragma warning disable 1591

namespace RENREVIO.Common.Dpw.DrugTrack {
	using System;
	using System.IO;
	using LANNOLOR.DB4CLR;

	[DB4RecordAttribute( Legacy=true )]
	public partial class InvMast : IDB4Record, ICloneable {
	// Constants to save having to hardcode scattered magic numbers...

		private const short _DB4Rec_nCurrVer		=	1;		// Current record version
		/// <summary>
		/// Key length 46 is the byte span of the nine key fields at the front of the record: 1
		/// (bRecno) + 4 (lHerd) + 1 (bGroup) + 1 (bRecType) + 32 (cName) + 1 (bTank) + 1
		/// (bCanister) + 4 (lTransDate) + 1 (bSeq) = 46. It is also the offset of bVer, the first
		/// field outside the key.
		/// </summary>
		private const short _DB4Rec_nKeyLth			=	46;		// Key length
		/// <summary>
		/// Matches the fields tagged KeyFieldNumber 1 through 9. InitKey hands this count to
		/// DB4.InitKey together with the whole field table, so the key fields must stay at the
		/// first nine positions of _DB4Rec_Flds.
		/// </summary>
		private const short _DB4Rec_nKeyFlds		=	9;		// Number of key fields

		/// <summary>
		/// Equals the number of entries in _DB4Rec_Flds and the range of the _Index constants, 0 to
		/// 26. The ItemArray getter sizes its array with the literal 27, so adding or removing a
		/// field means changing both places.
		/// </summary>
		private const short _DB4Rec_nFlds			=	27;		// Number of Fields

		/// <summary>
		/// This record has no bit fields, which is why InitBitFldState, ResetBitFldState and
		/// InitUnusedBitFlds have empty bodies.
		/// </summary>
		private const short _DB4Rec_nBitFlds		=	0;		// Number of Bit Fields
		/// <summary>
		/// WorkBuffer adds these 50 bytes to the computed record length when it allocates its
		/// buffer, and ExtraBytes reports the same value.
		/// </summary>
		private const short _DB4Rec_nExtraBytes		=	50;		// Length of extra bytes at the end of record

		/// <summary>
		/// 211 is where the last field ends: cSpace starts at offset 173 and is 38 bytes long, so
		/// 173 + 38 = 211. RecordLth returns this fixed value and does not recompute it from the
		/// field table.
		/// </summary>
		private const short _DB4Rec_nDefRecLth		=	211;	// P.R.N. size of the data record

		/// <summary>
		/// RecordType returns this name.
		/// </summary>
		private const string _DB4Rec_strRecType		=	"InvMast";// Name of record/KEY type
		/// <summary>
		/// Legacy returns this flag, and the class attribute also sets Legacy=true, so the two must
		/// be kept in agreement.
		/// </summary>
		private const bool _DB4Rec_bLegacy		=	true;	// True if legacy record, else false

		/// <summary>
		/// Each index is the field's position in _DB4Rec_Flds. The property accessors below use the
		/// same numbers as literals rather than these constants, so reordering the table means
		/// editing both.
		/// </summary>
		private const short _DB4Rec_bRecno_Index	=	0;		// Index of 'bRecno' fld
		/// <summary>
		/// lHerd sits at position 1, just after the constant bRecno, and is the first writable key
		/// field.
		/// </summary>
		private const short _DB4Rec_lHerd_Index	=	1;		// Index of 'lHerd' fld
		private const short _DB4Rec_bGroup_Index	=	2;		// Index of 'bGroup' fld
		private const short _DB4Rec_bRecType_Index	=	3;		// Index of 'bRecType' fld
		/// <summary>
		/// cName is the only key field stored as a char array rather than a number.
		/// </summary>
		private const short _DB4Rec_cName_Index	=	4;		// Index of 'cName' fld
		private const short _DB4Rec_bTank_Index	=	5;		// Index of 'bTank' fld
		private const short _DB4Rec_bCanister_Index	=	6;		// Index of 'bCanister' fld
		private const short _DB4Rec_lTransDate_Index	=	7;		// Index of 'lTransDate' fld
		/// <summary>
		/// bSeq is the last of the nine key fields (positions 0 to 8).
		/// </summary>
		private const short _DB4Rec_bSeq_Index	=	8;		// Index of 'bSeq' fld
		/// <summary>
		/// bVer is the first position outside the key; every field from here to cSpace has
		/// KeyFieldNumber 0 in its persist attribute.
		/// </summary>
		private const short _DB4Rec_bVer_Index	=	9;		// Index of 'bVer' fld
		private const short _DB4Rec_cEACode_Index	=	10;		// Index of 'cEACode' fld
		private const short _DB4Rec_bStatus_Index	=	11;		// Index of 'bStatus' fld
		private const short _DB4Rec_iOnHand_Index	=	12;		// Index of 'iOnHand' fld
		private const short _DB4Rec_iOnOrder_Index	=	13;		// Index of 'iOnOrder' fld
		private const short _DB4Rec_iAvgCost_Index	=	14;		// Index of 'iAvgCost' fld
		private const short _DB4Rec_iCurValue_Index	=	15;		// Index of 'iCurValue' fld
		private const short _DB4Rec_cDesc_Index	=	16;		// Index of 'cDesc' fld
		private const short _DB4Rec_lLastIncr_Index	=	17;		// Index of 'lLastIncr' fld
		private const short _DB4Rec_lLastDecr_Index	=	18;		// Index of 'lLastDecr' fld
		private const short _DB4Rec_iStoreLoc_Index	=	19;		// Index of 'iStoreLoc' fld
		private const short _DB4Rec_iStoreNum_Index	=	20;		// Index of 'iStoreNum' fld
		private const short _DB4Rec_cUnitType_Index	=	21;		// Index of 'cUnitType' fld
		private const short _DB4Rec_cDrugClass_Index	=	22;		// Index of 'cDrugClass' fld
		private const short _DB4Rec_lExpDate_Index	=	23;		// Index of 'lExpDate' fld
		private const short _DB4Rec_cLotNum_Index	=	24;		// Index of 'cLotNum' fld
		private const short _DB4Rec_cVendor_Index	=	25;		// Index of 'cVendor' fld
		/// <summary>
		/// cSpace is the last position, 26, which gives the 27 fields counted by _DB4Rec_nFlds.
		/// </summary>
		private const short _DB4Rec_cSpace_Index	=	26;		// Index of 'cSpace' fld

		// Version numbers will be used within our DB4Clr world...
		private short _DB4Rec_nVerN		=	0;					// record version
		/// <summary>
		/// Stays null until the WorkBuffer getter first runs. That getter allocates it once and
		/// returns the same array on every later call.
		/// </summary>
		private byte[] _DB4Rec_baWorkBuffer	=	null;

		// Field definitions - fields are exposed as properties...

		[DB4RecFldAttribute( DB4RecFldType.FldRT_Unsigned, ConstValue=1, KeyFieldNumber=1 )]
		// Test for: bRecno - Const
		//  Always = 1
		private DB4RF _bRecno;

		/// <summary>
		/// Key field 2. It is the only integer field declared big-endian (FldRT_IntBE), and its
		/// accessor uses GetIntBE/PutIntBE to match; the other int fields are FldRT_IntLE.
		/// </summary>
		[DB4RecFldAttribute( DB4RecFldType.FldRT_IntBE, KeyFieldNumber=2 )]
		private DB4RF _lHerd;

		/// <summary>
		/// Key field 3, a one-byte unsigned value at offset 5.
		/// </summary>
		[DB4RecFldAttribute( DB4RecFldType.FldRT_Unsigned, KeyFieldNumber=3 )]
		private DB4RF _bGroup;

		/// <summary>
		/// Key field 4, a one-byte unsigned value at offset 6.
		/// </summary>
		[DB4RecFldAttribute( DB4RecFldType.FldRT_Unsigned, KeyFieldNumber=4 )]
		private DB4RF _bRecType;

		/// <summary>
		/// Key field 5, a fixed 32-character ASCII array covering offsets 7 to 38. The accessor
		/// exposes it as char[] rather than as a trimmed string.
		/// </summary>
		[DB4RecFldAttribute( DB4RecFldType.FldRT_ASCII, Length=32, KeyFieldNumber=5 )]
		private DB4RF _cName;

		/// <summary>
		/// Key field 6, one byte at offset 39.
		/// </summary>
		[DB4RecFldAttribute( DB4RecFldType.FldRT_Unsigned, KeyFieldNumber=6 )]
		private DB4RF _bTank;

		/// <summary>
		/// Key field 7, one byte at offset 40.
		/// </summary>
		[DB4RecFldAttribute( DB4RecFldType.FldRT_Unsigned, KeyFieldNumber=7 )]
		private DB4RF _bCanister;

		/// <summary>
		/// Key field 8, four bytes at offset 41. It is declared little-endian, so its byte order
		/// differs from lHerd's.
		/// </summary>
		[DB4RecFldAttribute( DB4RecFldType.FldRT_IntLE, KeyFieldNumber=8 )]
		private DB4RF _lTransDate;

		/// <summary>
		/// Key field 9, the last key byte, at offset 45. The key therefore ends at 45 + 1 = 46.
		/// </summary>
		[DB4RecFldAttribute( DB4RecFldType.FldRT_Unsigned, KeyFieldNumber=9 )]
		private DB4RF _bSeq;

		/// <summary>
		/// Has no KeyFieldNumber, so it lies outside the 46-byte key; it begins the data part of
		/// the record.
		/// </summary>
		[DB4RecFldAttribute( DB4RecFldType.FldRT_Unsigned )]
		private DB4RF _bVer;

		/// <summary>
		/// Like cName this is a 32-character char array, covering offsets 47 to 78, but it is not a
		/// key field.
		/// </summary>
		[DB4RecFldAttribute( DB4RecFldType.FldRT_ASCII, Length=32 )]
		private DB4RF _cEACode;

		[DB4RecFldAttribute( DB4RecFldType.FldRT_Unsigned )]
		private DB4RF _bStatus;

		/// <summary>
		/// Four-byte little-endian integer at offset 80, read and written through GetInt/PutInt.
		/// </summary>
		[DB4RecFldAttribute( DB4RecFldType.FldRT_IntLE )]
		private DB4RF _iOnHand;

		[DB4RecFldAttribute( DB4RecFldType.FldRT_IntLE )]
		private DB4RF _iOnOrder;

		/// <summary>
		/// Two-byte short at offset 88, so the accessor reads and writes an Int16 rather than an
		/// int.
		/// </summary>
		[DB4RecFldAttribute( DB4RecFldType.FldRT_ShortLE )]
		private DB4RF _iAvgCost;

		[DB4RecFldAttribute( DB4RecFldType.FldRT_ShortLE )]
		private DB4RF _iCurValue;

		/// <summary>
		/// ASCIITrimmed fields are exposed as string through GetASCIIString, unlike the FldRT_ASCII
		/// fields cName and cEACode, which come back as char[].
		/// </summary>
		[DB4RecFldAttribute( DB4RecFldType.FldRT_ASCIITrimmed, Length=20 )]
		private DB4RF _cDesc;

		[DB4RecFldAttribute( DB4RecFldType.FldRT_IntLE )]
		private DB4RF _lLastIncr;

		[DB4RecFldAttribute( DB4RecFldType.FldRT_IntLE )]
		private DB4RF _lLastDecr;

		[DB4RecFldAttribute( DB4RecFldType.FldRT_ShortLE )]
		private DB4RF _iStoreLoc;

		[DB4RecFldAttribute( DB4RecFldType.FldRT_ShortLE )]
		private DB4RF _iStoreNum;

		/// <summary>
		/// A 3-byte trimmed string at offset 124; the next field starts at 124 + 3 = 127.
		/// </summary>
		[DB4RecFldAttribute( DB4RecFldType.FldRT_ASCIITrimmed, Length=3 )]
		private DB4RF _cUnitType;

		[DB4RecFldAttribute( DB4RecFldType.FldRT_ASCIITrimmed, Length=2 )]
		private DB4RF _cDrugClass;

		[DB4RecFldAttribute( DB4RecFldType.FldRT_IntLE )]
		private DB4RF _lExpDate;

		[DB4RecFldAttribute( DB4RecFldType.FldRT_ASCIITrimmed, Length=15 )]
		private DB4RF _cLotNum;

		[DB4RecFldAttribute( DB4RecFldType.FldRT_ASCIITrimmed, Length=25 )]
		private DB4RF _cVendor;

		/// <summary>
		/// The last field, 38 bytes at offset 173, which sets the 211-byte record length.
		/// </summary>
		[DB4RecFldAttribute( DB4RecFldType.FldRT_ASCIITrimmed, Length=38 )]
		private DB4RF _cSpace;

		// Internal record storage and its readers/writers...
		private MemoryStream _DB4Rec_ms;
		/// <summary>
		/// The reader and the writer both wrap _DB4Rec_ms. Getters read through _DB4Rec_br and
		/// setters write through _DB4Rec_bw, each at the field's table offset.
		/// </summary>
		private BinaryReader _DB4Rec_br;
		private BinaryWriter _DB4Rec_bw;
		/// <summary>
		/// The byte array behind the record. RetrieveKey extracts the key from it, ByteArray
		/// exposes it, and Clone copies it.
		/// </summary>
		private byte[] _DB4Rec_baDataRecord;
		/// <summary>
		/// GetByteArray reports this value through its out parameter, and Clone copies it to the
		/// clone.
		/// </summary>
		private short _DB4Rec_nRecLth;
		/// <summary>
		/// This stream, reader and writer are built over WorkBuffer at the same moment the buffer
		/// is allocated. They are separate from _DB4Rec_ms, which the property accessors use.
		/// </summary>
		private MemoryStream _DB4Rec_ms_prealloc;
		private BinaryReader _DB4Rec_br_prealloc;
		private BinaryWriter _DB4Rec_bw_prealloc;


		// Before the record can be used, it should be preselected with this...

		[DB4RecordPersistRecInfoAttribute( 46, 1, 9, 50, "InvMast", 27, true )]
		[DB4RecordPersistFldInfoAttribute( 0, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.FldRT_Unsigned, 1, "bRecno", "bRecno", "System.Byte", "bRecno", false, 1, false, false, 0, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfoAttribute( 1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.FldRT_IntBE, typeof(DB4RecordNullPlaceHolder), "lHerd", "lHerd", "System.Int32", "lHerd", false, 2, false, false, 1, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfoAttribute( 5, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.FldRT_Unsigned, typeof(DB4RecordNullPlaceHolder), "bGroup", "bGroup", "System.Byte", "bGroup", false, 3, false, false, 2, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfoAttribute( 6, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.FldRT_Unsigned, typeof(DB4RecordNullPlaceHolder), "bRecType", "bRecType", "System.Byte", "bRecType", false, 4, false, false, 3, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfoAttribute( 7, 32, 0, "LANNOLOR.DB4CLR.DB4.InitCharArray", DB4RecFldType.FldRT_ASCII, typeof(DB4RecordNullPlaceHolder), "cName", "cName", "char []", "cName", false, 5, false, false, 4, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfoAttribute( 39, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.FldRT_Unsigned, typeof(DB4RecordNullPlaceHolder), "bTank", "bTank", "System.Byte", "bTank", false, 6, false, false, 5, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfoAttribute( 40, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.FldRT_Unsigned, typeof(DB4RecordNullPlaceHolder), "bCanister", "bCanister", "System.Byte", "bCanister", false, 7, false, false, 6, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfoAttribute( 41, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.FldRT_IntLE, typeof(DB4RecordNullPlaceHolder), "lTransDate", "lTransDate", "System.Int32", "lTransDate", false, 8, false, false, 7, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfoAttribute( 45, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.FldRT_Unsigned, typeof(DB4RecordNullPlaceHolder), "bSeq", "bSeq", "System.Byte", "bSeq", false, 9, false, false, 8, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfoAttribute( 46, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.FldRT_Unsigned, typeof(DB4RecordNullPlaceHolder), "bVer", "bVer", "System.Byte", "bVer", false, 0, false, false, 9, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfoAttribute( 47, 32, 0, "LANNOLOR.DB4CLR.DB4.InitCharArray", DB4RecFldType.FldRT_ASCII, typeof(DB4RecordNullPlaceHolder), "cEACode", "cEACode", "char []", "cEACode", false, 0, false, false, 10, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfoAttribute( 79, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.FldRT_Unsigned, typeof(DB4RecordNullPlaceHolder), "bStatus", "bStatus", "System.Byte", "bStatus", false, 0, false, false, 11, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfoAttribute( 80, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.FldRT_IntLE, typeof(DB4RecordNullPlaceHolder), "iOnHand", "iOnHand", "System.Int32", "iOnHand", false, 0, false, false, 12, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfoAttribute( 84, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.FldRT_IntLE, typeof(DB4RecordNullPlaceHolder), "iOnOrder", "iOnOrder", "System.Int32", "iOnOrder", false, 0, false, false, 13, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfoAttribute( 88, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.FldRT_ShortLE, typeof(DB4RecordNullPlaceHolder), "iAvgCost", "iAvgCost", "System.Int16", "iAvgCost", false, 0, false, false, 14, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfoAttribute( 90, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.FldRT_ShortLE, typeof(DB4RecordNullPlaceHolder), "iCurValue", "iCurValue", "System.Int16", "iCurValue", false, 0, false, false, 15, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfoAttribute( 92, 20, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.FldRT_ASCIITrimmed, typeof(DB4RecordNullPlaceHolder), "cDesc", "cDesc", "System.String", "cDesc", false, 0, false, false, 16, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfoAttribute( 112, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.FldRT_IntLE, typeof(DB4RecordNullPlaceHolder), "lLastIncr", "lLastIncr", "System.Int32", "lLastIncr", false, 0, false, false, 17, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfoAttribute( 116, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.FldRT_IntLE, typeof(DB4RecordNullPlaceHolder), "lLastDecr", "lLastDecr", "System.Int32", "lLastDecr", false, 0, false, false, 18, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfoAttribute( 120, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.FldRT_ShortLE, typeof(DB4RecordNullPlaceHolder), "iStoreLoc", "iStoreLoc", "System.Int16", "iStoreLoc", false, 0, false, false, 19, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfoAttribute( 122, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.FldRT_ShortLE, typeof(DB4RecordNullPlaceHolder), "iStoreNum", "iStoreNum", "System.Int16", "iStoreNum", false, 0, false, false, 20, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfoAttribute( 124, 3, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.FldRT_ASCIITrimmed, typeof(DB4RecordNullPlaceHolder), "cUnitType", "cUnitType", "System.String", "cUnitType", false, 0, false, false, 21, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfoAttribute( 127, 2, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.FldRT_ASCIITrimmed, typeof(DB4RecordNullPlaceHolder), "cDrugClass", "cDrugClass", "System.String", "cDrugClass", false, 0, false, false, 22, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfoAttribute( 129, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.FldRT_IntLE, typeof(DB4RecordNullPlaceHolder), "lExpDate", "lExpDate", "System.Int32", "lExpDate", false, 0, false, false, 23, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfoAttribute( 133, 15, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.FldRT_ASCIITrimmed, typeof(DB4RecordNullPlaceHolder), "cLotNum", "cLotNum", "System.String", "cLotNum", false, 0, false, false, 24, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfoAttribute( 148, 25, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.FldRT_ASCIITrimmed, typeof(DB4RecordNullPlaceHolder), "cVendor", "cVendor", "System.String", "cVendor", false, 0, false, false, 25, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfoAttribute( 173, 38, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.FldRT_ASCIITrimmed, typeof(DB4RecordNullPlaceHolder), "cSpace", "cSpace", "System.String", "cSpace", false, 0, false, false, 26, "", "", "", "", "", "", 1 )]
		private static DB4Fld[] _DB4Rec_Flds = {
			new DB4Fld( 0, 1, 0, new Init( DB4.InitConstByte ), (Byte) 1, "bRecno", "bRecno", typeof(byte), 0, 1, 1 ),
			new DB4Fld( 1, 4, 0, new Init( DB4.InitZero ), null, "lHerd", "lHerd", typeof(int), 0, 1, 4 ),
			new DB4Fld( 5, 1, 0, new Init( DB4.InitZero ), null, "bGroup", "bGroup", typeof(byte), 0, 1, 1 ),
			new DB4Fld( 6, 1, 0, new Init( DB4.InitZero ), null, "bRecType", "bRecType", typeof(byte), 0, 1, 1 ),
			new DB4Fld( 7, 32, 0, new Init( DB4.InitCharArray ), null, "cName", "cName", typeof(Array), 0, 1, 32 ),
			new DB4Fld( 39, 1, 0, new Init( DB4.InitZero ), null, "bTank", "bTank", typeof(byte), 0, 1, 1 ),
			new DB4Fld( 40, 1, 0, new Init( DB4.InitZero ), null, "bCanister", "bCanister", typeof(byte), 0, 1, 1 ),
			new DB4Fld( 41, 4, 0, new Init( DB4.InitZero ), null, "lTransDate", "lTransDate", typeof(int), 0, 1, 4 ),
			new DB4Fld( 45, 1, 0, new Init( DB4.InitZero ), null, "bSeq", "bSeq", typeof(byte), 0, 1, 1 ),
			new DB4Fld( 46, 1, 0, new Init( DB4.InitZero ), null, "bVer", "bVer", typeof(byte), 0, 1, 1 ),
			new DB4Fld( 47, 32, 0, new Init( DB4.InitCharArray ), null, "cEACode", "cEACode", typeof(Array), 0, 1, 32 ),
			new DB4Fld( 79, 1, 0, new Init( DB4.InitZero ), null, "bStatus", "bStatus", typeof(byte), 0, 1, 1 ),
			new DB4Fld( 80, 4, 0, new Init( DB4.InitZero ), null, "iOnHand", "iOnHand", typeof(int), 0, 1, 4 ),
			new DB4Fld( 84, 4, 0, new Init( DB4.InitZero ), null, "iOnOrder", "iOnOrder", typeof(int), 0, 1, 4 ),
			new DB4Fld( 88, 2, 0, new Init( DB4.InitZero ), null, "iAvgCost", "iAvgCost", typeof(short), 0, 1, 2 ),
			new DB4Fld( 90, 2, 0, new Init( DB4.InitZero ), null, "iCurValue", "iCurValue", typeof(short), 0, 1, 2 ),
			new DB4Fld( 92, 20, 0, new Init( DB4.InitBlankASCIIString ), null, "cDesc", "cDesc", typeof(string), 0, 1, 20 ),
			new DB4Fld( 112, 4, 0, new Init( DB4.InitZero ), null, "lLastIncr", "lLastIncr", typeof(int), 0, 1, 4 ),
			new DB4Fld( 116, 4, 0, new Init( DB4.InitZero ), null, "lLastDecr", "lLastDecr", typeof(int), 0, 1, 4 ),
			new DB4Fld( 120, 2, 0, new Init( DB4.InitZero ), null, "iStoreLoc", "iStoreLoc", typeof(short), 0, 1, 2 ),
			new DB4Fld( 122, 2, 0, new Init( DB4.InitZero ), null, "iStoreNum", "iStoreNum", typeof(short), 0, 1, 2 ),
			new DB4Fld( 124, 3, 0, new Init( DB4.InitBlankASCIIString ), null, "cUnitType", "cUnitType", typeof(string), 0, 1, 3 ),
			new DB4Fld( 127, 2, 0, new Init( DB4.InitBlankASCIIString ), null, "cDrugClass", "cDrugClass", typeof(string), 0, 1, 2 ),
			new DB4Fld( 129, 4, 0, new Init( DB4.InitZero ), null, "lExpDate", "lExpDate", typeof(int), 0, 1, 4 ),
			new DB4Fld( 133, 15, 0, new Init( DB4.InitBlankASCIIString ), null, "cLotNum", "cLotNum", typeof(string), 0, 1, 15 ),
			new DB4Fld( 148, 25, 0, new Init( DB4.InitBlankASCIIString ), null, "cVendor", "cVendor", typeof(string), 0, 1, 25 ),
			new DB4Fld( 173, 38, 0, new Init( DB4.InitBlankASCIIString ), null, "cSpace", "cSpace", typeof(string), 0, 1, 38 ),
		};

		// Default constructor
		public InvMast() {
		}


		// Implementations of Abstract Methods from IDB4Record

		public bool IsCorrectType( byte[] aRec ) {
			// Returns true without inspecting aRec, so this check never rejects any byte array,
			// including null or one of the wrong length.
			return true;
		}

		/// <summary>
		/// Nothing needs adjusting after a read for this record type.
		/// </summary>
		public void PostRead() {
		}


		// Start property functions...
		[DB4RecordToolGendProp]
		public int bRecno__Length {
			// Each field has Length, Reps, RecordOffset, IsConstant and Type metadata properties.
			// Their values repeat the field's entry in _DB4Rec_Flds, so a layout change must be
			// made in both places.
			get {
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int bRecno__Reps {
			// Every field in this record reports a repeat count of 1; none is an array of repeated
			// values.
			get {
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int bRecno__RecordOffset {
			get {
				// bRecno is the first byte of the record.
				return 0;
			}
		}

		[DB4RecordToolGendProp]
		public bool bRecno__IsConstant {
			get {
				// bRecno is the only field that reports itself as constant, and it is the only one
				// without a setter.
				return true;
			}
		}

		[DB4RecordToolGendProp]
		public Type bRecno__Type {
			get {
				// Type.GetType is given a fully qualified name, so it resolves from the core
				// library.
				return Type.GetType( "System.Byte" );
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte bRecno {
			get {
				// Reads the constant (a boxed Byte 1) from the static field table, not from the
				// record bytes. It therefore skips _DB4Rec_ChkNullGets and works even before any
				// stream exists.
				return (byte) _DB4Rec_Flds[0].oConstData;
			}
		}
		[DB4RecordToolGendProp]
		public int lHerd__Length {
			get {
				// Four bytes, matching the Int32 type reported below.
				return 4;
			}
		}

		[DB4RecordToolGendProp]
		public int lHerd__Reps {
			get {
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int lHerd__RecordOffset {
			get {
				// Offset 1 is bRecno's offset 0 plus its 1-byte length.
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public bool lHerd__IsConstant {
			get {
				return false;
			}
		}

		[DB4RecordToolGendProp]
		public Type lHerd__Type {
			get {
				return Type.GetType( "System.Int32" );
			}
		}

		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute]
		public int lHerd {
			get {
				// Throws a DB4Exception when no record stream is attached. Every field getter
				// except bRecno starts with this check.
				_DB4Rec_ChkNullGets();
				// Reads four big-endian bytes at offset 1 through the shared reader, whose stream
				// state is shared by all accessors.
				return DB4.GetIntBE( _DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				// Rejects the write if the field is marked deleted, and otherwise makes sure a
				// stream exists. The put on the next line relies on both having happened.
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[1].nDeletedVerN );
				// Writes big-endian, matching the getter, so the value round-trips.
				DB4.PutIntBE( _DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}
		[DB4RecordToolGendProp]
		public int bGroup__Length {
			get {
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int bGroup__Reps {
			get {
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int bGroup__RecordOffset {
			get {
				// 5 = lHerd's offset 1 + its 4 bytes.
				return 5;
			}
		}

		[DB4RecordToolGendProp]
		public bool bGroup__IsConstant {
			get {
				return false;
			}
		}

		[DB4RecordToolGendProp]
		public Type bGroup__Type {
			get {
				return Type.GetType( "System.Byte" );
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte bGroup {
			get {
				_DB4Rec_ChkNullGets();
				// One unsigned byte, so values range from 0 to 255.
				return DB4.GetByte( _DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[2].nDeletedVerN );
				// The value is already a byte, so nothing outside 0 to 255 can reach the record
				// here.
				DB4.PutByte( _DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}
		[DB4RecordToolGendProp]
		public int bRecType__Length {
			get {
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int bRecType__Reps {
			get {
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int bRecType__RecordOffset {
			get {
				// 6 = bGroup's offset 5 + 1.
				return 6;
			}
		}

		[DB4RecordToolGendProp]
		public bool bRecType__IsConstant {
			get {
				return false;
			}
		}

		[DB4RecordToolGendProp]
		public Type bRecType__Type {
			get {
				return Type.GetType( "System.Byte" );
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte bRecType {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte( _DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[3].nDeletedVerN );
				DB4.PutByte( _DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}
		[DB4RecordToolGendProp]
		public int cName__Length {
			get {
				return 32;
			}
		}

		[DB4RecordToolGendProp]
		public int cName__Reps {
			get {
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int cName__RecordOffset {
			get {
				// 7 = bRecType's offset 6 + 1; the 32-byte name then runs to offset 38.
				return 7;
			}
		}

		[DB4RecordToolGendProp]
		public bool cName__IsConstant {
			get {
				return false;
			}
		}

		[DB4RecordToolGendProp]
		public Type cName__Type {
			get {
				// Reports System.Array rather than char[], matching typeof(Array) in this field's
				// table entry.
				return Type.GetType( "System.Array" );
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public char[] cName {
			get {
				_DB4Rec_ChkNullGets();
				// Reads exactly nLth characters, which is 32 here, so the returned array always
				// has the full field width.
				return DB4.GetCharArray( _DB4Rec_Flds[4].nOffset, _DB4Rec_Flds[4].nLth, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[4].nDeletedVerN );
				// Passes the table length, the same 32 the getter uses, so the write targets the
				// same span the getter reads.
				DB4.PutCharArray( _DB4Rec_Flds[4].nOffset, _DB4Rec_Flds[4].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}
		[DB4RecordToolGendProp]
		public int bTank__Length {
			get {
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int bTank__Reps {
			get {
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int bTank__RecordOffset {
			get {
				// 39 = cName's offset 7 + 32.
				return 39;
			}
		}

		[DB4RecordToolGendProp]
		public bool bTank__IsConstant {
			get {
				return false;
			}
		}

		[DB4RecordToolGendProp]
		public Type bTank__Type {
			get {
				return Type.GetType( "System.Byte" );
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte bTank {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte( _DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[5].nDeletedVerN );
				DB4.PutByte( _DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}
		[DB4RecordToolGendProp]
		public int bCanister__Length {
			get {
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int bCanister__Reps {
			get {
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int bCanister__RecordOffset {
			get {
				// 40 = bTank's offset 39 + 1.
				return 40;
			}
		}

		[DB4RecordToolGendProp]
		public bool bCanister__IsConstant {
			get {
				return false;
			}
		}

		[DB4RecordToolGendProp]
		public Type bCanister__Type {
			get {
				return Type.GetType( "System.Byte" );
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte bCanister {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte( _DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[6].nDeletedVerN );
				DB4.PutByte( _DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}
		[DB4RecordToolGendProp]
		public int lTransDate__Length {
			get {
				return 4;
			}
		}

		[DB4RecordToolGendProp]
		public int lTransDate__Reps {
			get {
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int lTransDate__RecordOffset {
			get {
				// 41 = bCanister's offset 40 + 1.
				return 41;
			}
		}

		[DB4RecordToolGendProp]
		public bool lTransDate__IsConstant {
			get {
				return false;
			}
		}

		[DB4RecordToolGendProp]
		public Type lTransDate__Type {
			get {
				return Type.GetType( "System.Int32" );
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int lTransDate {
			get {
				_DB4Rec_ChkNullGets();
				// Uses GetInt, not GetIntBE, matching the FldRT_IntLE declaration; lHerd is the
				// only field read big-endian.
				return DB4.GetInt( _DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[7].nDeletedVerN );
				DB4.PutInt( _DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}
		[DB4RecordToolGendProp]
		public int bSeq__Length {
			get {
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int bSeq__Reps {
			get {
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int bSeq__RecordOffset {
			get {
				// 45 = lTransDate's offset 41 + 4. This is the last byte inside the 46-byte key.
				return 45;
			}
		}

		[DB4RecordToolGendProp]
		public bool bSeq__IsConstant {
			get {
				return false;
			}
		}

		[DB4RecordToolGendProp]
		public Type bSeq__Type {
			get {
				return Type.GetType( "System.Byte" );
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte bSeq {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte( _DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[8].nDeletedVerN );
				DB4.PutByte( _DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}
		[DB4RecordToolGendProp]
		public int bVer__Length {
			get {
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int bVer__Reps {
			get {
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int bVer__RecordOffset {
			get {
				// 46 is both this offset and KeyLth, so everything from bVer onward lies outside
				// the key.
				return 46;
			}
		}

		[DB4RecordToolGendProp]
		public bool bVer__IsConstant {
			get {
				return false;
			}
		}

		[DB4RecordToolGendProp]
		public Type bVer__Type {
			get {
				return Type.GetType( "System.Byte" );
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte bVer {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte( _DB4Rec_Flds[9].nOffset, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[9].nDeletedVerN );
				DB4.PutByte( _DB4Rec_Flds[9].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}
		[DB4RecordToolGendProp]
		public int cEACode__Length {
			get {
				return 32;
			}
		}

		[DB4RecordToolGendProp]
		public int cEACode__Reps {
			get {
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int cEACode__RecordOffset {
			get {
				// 47 = bVer's offset 46 + 1.
				return 47;
			}
		}

		[DB4RecordToolGendProp]
		public bool cEACode__IsConstant {
			get {
				return false;
			}
		}

		[DB4RecordToolGendProp]
		public Type cEACode__Type {
			get {
				return Type.GetType( "System.Array" );
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public char[] cEACode {
			get {
				_DB4Rec_ChkNullGets();
				// Returns all 32 characters of the field as a char array, like cName.
				return DB4.GetCharArray( _DB4Rec_Flds[10].nOffset, _DB4Rec_Flds[10].nLth, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[10].nDeletedVerN );
				DB4.PutCharArray( _DB4Rec_Flds[10].nOffset, _DB4Rec_Flds[10].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}
		[DB4RecordToolGendProp]
		public int bStatus__Length {
			get {
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int bStatus__Reps {
			get {
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int bStatus__RecordOffset {
			get {
				// 79 = cEACode's offset 47 + 32.
				return 79;
			}
		}

		[DB4RecordToolGendProp]
		public bool bStatus__IsConstant {
			get {
				return false;
			}
		}

		[DB4RecordToolGendProp]
		public Type bStatus__Type {
			get {
				return Type.GetType( "System.Byte" );
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte bStatus {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte( _DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[11].nDeletedVerN );
				DB4.PutByte( _DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}
		[DB4RecordToolGendProp]
		public int iOnHand__Length {
			get {
				return 4;
			}
		}

		[DB4RecordToolGendProp]
		public int iOnHand__Reps {
			get {
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int iOnHand__RecordOffset {
			get {
				// 80 = bStatus's offset 79 + 1.
				return 80;
			}
		}

		[DB4RecordToolGendProp]
		public bool iOnHand__IsConstant {
			get {
				return false;
			}
		}

		[DB4RecordToolGendProp]
		public Type iOnHand__Type {
			get {
				return Type.GetType( "System.Int32" );
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int iOnHand {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetInt( _DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[12].nDeletedVerN );
				DB4.PutInt( _DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}
		[DB4RecordToolGendProp]
		public int iOnOrder__Length {
			get {
				return 4;
			}
		}

		[DB4RecordToolGendProp]
		public int iOnOrder__Reps {
			get {
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int iOnOrder__RecordOffset {
			get {
				// 84 = iOnHand's offset 80 + 4.
				return 84;
			}
		}

		[DB4RecordToolGendProp]
		public bool iOnOrder__IsConstant {
			get {
				return false;
			}
		}

		[DB4RecordToolGendProp]
		public Type iOnOrder__Type {
			get {
				return Type.GetType( "System.Int32" );
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int iOnOrder {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetInt( _DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[13].nDeletedVerN );
				DB4.PutInt( _DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}
		[DB4RecordToolGendProp]
		public int iAvgCost__Length {
			get {
				return 2;
			}
		}

		[DB4RecordToolGendProp]
		public int iAvgCost__Reps {
			get {
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int iAvgCost__RecordOffset {
			get {
				// 88 = iOnOrder's offset 84 + 4.
				return 88;
			}
		}

		[DB4RecordToolGendProp]
		public bool iAvgCost__IsConstant {
			get {
				return false;
			}
		}

		[DB4RecordToolGendProp]
		public Type iAvgCost__Type {
			get {
				return Type.GetType( "System.Int16" );
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public short iAvgCost {
			get {
				_DB4Rec_ChkNullGets();
				// Reads two bytes as a short, so values range from -32768 to 32767.
				return DB4.GetShort( _DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[14].nDeletedVerN );
				DB4.PutShort( _DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}
		[DB4RecordToolGendProp]
		public int iCurValue__Length {
			get {
				return 2;
			}
		}

		[DB4RecordToolGendProp]
		public int iCurValue__Reps {
			get {
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int iCurValue__RecordOffset {
			get {
				// 90 = iAvgCost's offset 88 + 2.
				return 90;
			}
		}

		[DB4RecordToolGendProp]
		public bool iCurValue__IsConstant {
			get {
				return false;
			}
		}

		[DB4RecordToolGendProp]
		public Type iCurValue__Type {
			get {
				return Type.GetType( "System.Int16" );
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public short iCurValue {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetShort( _DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[15].nDeletedVerN );
				DB4.PutShort( _DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}
		[DB4RecordToolGendProp]
		public int cDesc__Length {
			get {
				return 20;
			}
		}

		[DB4RecordToolGendProp]
		public int cDesc__Reps {
			get {
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int cDesc__RecordOffset {
			get {
				// 92 = iCurValue's offset 90 + 2.
				return 92;
			}
		}

		[DB4RecordToolGendProp]
		public bool cDesc__IsConstant {
			get {
				return false;
			}
		}

		[DB4RecordToolGendProp]
		public Type cDesc__Type {
			get {
				return Type.GetType( "System.String" );
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public string cDesc {
			get {
				_DB4Rec_ChkNullGets();
				// Reads the 20-byte span and returns it as a string, the form used for every
				// ASCIITrimmed field.
				return DB4.GetASCIIString( _DB4Rec_Flds[16].nOffset, _DB4Rec_Flds[16].nLth, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[16].nDeletedVerN );
				// Writes the string into the fixed 20-byte span given by the table length.
				DB4.PutASCIIString( _DB4Rec_Flds[16].nOffset, _DB4Rec_Flds[16].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}
		[DB4RecordToolGendProp]
		public int lLastIncr__Length {
			get {
				return 4;
			}
		}

		[DB4RecordToolGendProp]
		public int lLastIncr__Reps {
			get {
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int lLastIncr__RecordOffset {
			get {
				// 112 = cDesc's offset 92 + 20.
				return 112;
			}
		}

		[DB4RecordToolGendProp]
		public bool lLastIncr__IsConstant {
			get {
				return false;
			}
		}

		[DB4RecordToolGendProp]
		public Type lLastIncr__Type {
			get {
				return Type.GetType( "System.Int32" );
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int lLastIncr {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetInt( _DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[17].nDeletedVerN );
				DB4.PutInt( _DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}
		[DB4RecordToolGendProp]
		public int lLastDecr__Length {
			get {
				return 4;
			}
		}

		[DB4RecordToolGendProp]
		public int lLastDecr__Reps {
			get {
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int lLastDecr__RecordOffset {
			get {
				// 116 = lLastIncr's offset 112 + 4.
				return 116;
			}
		}

		[DB4RecordToolGendProp]
		public bool lLastDecr__IsConstant {
			get {
				return false;
			}
		}

		[DB4RecordToolGendProp]
		public Type lLastDecr__Type {
			get {
				return Type.GetType( "System.Int32" );
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int lLastDecr {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetInt( _DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[18].nDeletedVerN );
				DB4.PutInt( _DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}
		[DB4RecordToolGendProp]
		public int iStoreLoc__Length {
			get {
				return 2;
			}
		}

		[DB4RecordToolGendProp]
		public int iStoreLoc__Reps {
			get {
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int iStoreLoc__RecordOffset {
			get {
				// 120 = lLastDecr's offset 116 + 4.
				return 120;
			}
		}

		[DB4RecordToolGendProp]
		public bool iStoreLoc__IsConstant {
			get {
				return false;
			}
		}

		[DB4RecordToolGendProp]
		public Type iStoreLoc__Type {
			get {
				return Type.GetType( "System.Int16" );
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public short iStoreLoc {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetShort( _DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[19].nDeletedVerN );
				DB4.PutShort( _DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}
		[DB4RecordToolGendProp]
		public int iStoreNum__Length {
			get {
				return 2;
			}
		}

		[DB4RecordToolGendProp]
		public int iStoreNum__Reps {
			get {
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int iStoreNum__RecordOffset {
			get {
				// 122 = iStoreLoc's offset 120 + 2.
				return 122;
			}
		}

		[DB4RecordToolGendProp]
		public bool iStoreNum__IsConstant {
			get {
				return false;
			}
		}

		[DB4RecordToolGendProp]
		public Type iStoreNum__Type {
			get {
				return Type.GetType( "System.Int16" );
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public short iStoreNum {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetShort( _DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[20].nDeletedVerN );
				DB4.PutShort( _DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}
		[DB4RecordToolGendProp]
		public int cUnitType__Length {
			get {
				return 3;
			}
		}

		[DB4RecordToolGendProp]
		public int cUnitType__Reps {
			get {
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int cUnitType__RecordOffset {
			get {
				// 124 = iStoreNum's offset 122 + 2.
				return 124;
			}
		}

		[DB4RecordToolGendProp]
		public bool cUnitType__IsConstant {
			get {
				return false;
			}
		}

		[DB4RecordToolGendProp]
		public Type cUnitType__Type {
			get {
				return Type.GetType( "System.String" );
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public string cUnitType {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIString( _DB4Rec_Flds[21].nOffset, _DB4Rec_Flds[21].nLth, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[21].nDeletedVerN );
				DB4.PutASCIIString( _DB4Rec_Flds[21].nOffset, _DB4Rec_Flds[21].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}
		[DB4RecordToolGendProp]
		public int cDrugClass__Length {
			get {
				return 2;
			}
		}

		[DB4RecordToolGendProp]
		public int cDrugClass__Reps {
			get {
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int cDrugClass__RecordOffset {
			get {
				// 127 = cUnitType's offset 124 + 3.
				return 127;
			}
		}

		[DB4RecordToolGendProp]
		public bool cDrugClass__IsConstant {
			get {
				return false;
			}
		}

		[DB4RecordToolGendProp]
		public Type cDrugClass__Type {
			get {
				return Type.GetType( "System.String" );
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public string cDrugClass {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIString( _DB4Rec_Flds[22].nOffset, _DB4Rec_Flds[22].nLth, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[22].nDeletedVerN );
				DB4.PutASCIIString( _DB4Rec_Flds[22].nOffset, _DB4Rec_Flds[22].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}
		[DB4RecordToolGendProp]
		public int lExpDate__Length {
			get {
				return 4;
			}
		}

		[DB4RecordToolGendProp]
		public int lExpDate__Reps {
			get {
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int lExpDate__RecordOffset {
			get {
				// 129 = cDrugClass's offset 127 + 2.
				return 129;
			}
		}

		[DB4RecordToolGendProp]
		public bool lExpDate__IsConstant {
			get {
				return false;
			}
		}

		[DB4RecordToolGendProp]
		public Type lExpDate__Type {
			get {
				return Type.GetType( "System.Int32" );
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int lExpDate {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetInt( _DB4Rec_Flds[23].nOffset, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[23].nDeletedVerN );
				DB4.PutInt( _DB4Rec_Flds[23].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}
		[DB4RecordToolGendProp]
		public int cLotNum__Length {
			get {
				return 15;
			}
		}

		[DB4RecordToolGendProp]
		public int cLotNum__Reps {
			get {
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int cLotNum__RecordOffset {
			get {
				// 133 = lExpDate's offset 129 + 4.
				return 133;
			}
		}

		[DB4RecordToolGendProp]
		public bool cLotNum__IsConstant {
			get {
				return false;
			}
		}

		[DB4RecordToolGendProp]
		public Type cLotNum__Type {
			get {
				return Type.GetType( "System.String" );
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public string cLotNum {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIString( _DB4Rec_Flds[24].nOffset, _DB4Rec_Flds[24].nLth, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[24].nDeletedVerN );
				DB4.PutASCIIString( _DB4Rec_Flds[24].nOffset, _DB4Rec_Flds[24].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}
		[DB4RecordToolGendProp]
		public int cVendor__Length {
			get {
				return 25;
			}
		}

		[DB4RecordToolGendProp]
		public int cVendor__Reps {
			get {
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int cVendor__RecordOffset {
			get {
				// 148 = cLotNum's offset 133 + 15.
				return 148;
			}
		}

		[DB4RecordToolGendProp]
		public bool cVendor__IsConstant {
			get {
				return false;
			}
		}

		[DB4RecordToolGendProp]
		public Type cVendor__Type {
			get {
				return Type.GetType( "System.String" );
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public string cVendor {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIString( _DB4Rec_Flds[25].nOffset, _DB4Rec_Flds[25].nLth, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[25].nDeletedVerN );
				DB4.PutASCIIString( _DB4Rec_Flds[25].nOffset, _DB4Rec_Flds[25].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}
		[DB4RecordToolGendProp]
		public int cSpace__Length {
			get {
				return 38;
			}
		}

		[DB4RecordToolGendProp]
		public int cSpace__Reps {
			get {
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int cSpace__RecordOffset {
			get {
				// 173 = cVendor's offset 148 + 25; adding this field's 38 bytes gives the 211-byte
				// record.
				return 173;
			}
		}

		[DB4RecordToolGendProp]
		public bool cSpace__IsConstant {
			get {
				return false;
			}
		}

		[DB4RecordToolGendProp]
		public Type cSpace__Type {
			get {
				return Type.GetType( "System.String" );
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public string cSpace {
			get {
				_DB4Rec_ChkNullGets();
				// The last field accessor. Like every other getter apart from bRecno, it throws
				// when no stream is attached.
				return DB4.GetASCIIString( _DB4Rec_Flds[26].nOffset, _DB4Rec_Flds[26].nLth, _DB4Rec_ms, _DB4Rec_br );
			}
			set {
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[26].nDeletedVerN );
				DB4.PutASCIIString( _DB4Rec_Flds[26].nOffset, _DB4Rec_Flds[26].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
			}
		}


		// End property functions...

		// This is a dummy function to avoid warnings about
		//  unreferenced fields.
		private void	_DB4Rec_DummyToPreventUnreferencedSymbols() {
			// The DB4RF fields carry only their attributes and hold no record data; every value
			// lives in the stream at the offset recorded in _DB4Rec_Flds.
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
			_bStatus.dummy = 0;
			_iOnHand.dummy = 0;
			_iOnOrder.dummy = 0;
			_iAvgCost.dummy = 0;
			_iCurValue.dummy = 0;
			_cDesc.dummy = 0;
			_lLastIncr.dummy = 0;
			_lLastDecr.dummy = 0;
			_iStoreLoc.dummy = 0;
			_iStoreNum.dummy = 0;
			_cUnitType.dummy = 0;
			_cDrugClass.dummy = 0;
			_lExpDate.dummy = 0;
			_cLotNum.dummy = 0;
			_cVendor.dummy = 0;
			_cSpace.dummy = 0;
		}

		// The rest of the file is the same for all DB4 Record classes...

		/// <summary>Returns the current "record version" of this record type.</summary>
		[DB4RecordToolGend]
		public short RecVer {
			get {
				// Starts at 0 from its initializer, which differs from RecDefVer's 1; Clone copies
				// it onto the new instance.
				return _DB4Rec_nVerN;
			}
		}
		
		/// <summary>Returns the default "record version" of this record type.</summary>
		[DB4RecordToolGend]
		public short RecDefVer {
			get {
				// Always the constant 1, whatever the instance holds.
				return _DB4Rec_nCurrVer;
			}
		}

		/// <summary>P.R.N. size of the key at the start of the record</summary>
		[DB4RecordToolGend]
		public short KeyLth {
			get {
				// Always 46, the byte span of the nine key fields.
				return _DB4Rec_nKeyLth;
			}
		}

		/// <summary>Was this record defined as part of a legacy database?</summary>
		[DB4RecordToolGend]
		public bool Legacy {
			get {
				return _DB4Rec_bLegacy;
			}
		}

		/// <summary>The Workbuffer to avoid new allocation each time a record is created</summary>
		[DB4RecordToolGend]
		public byte[] WorkBuffer {
			get {
				// Allocation happens on the first access only. Later calls return the same array
				// and leave the prealloc stream, reader and writer untouched.
				if ( _DB4Rec_baWorkBuffer == null ) {
					// The size is the record length DB4.RecordLth computes from the field table
					// plus the 50 extra bytes; in this table the last field ends at 211.
					_DB4Rec_baWorkBuffer = new Byte[DB4.RecordLth( _DB4Rec_Flds ) + _DB4Rec_nExtraBytes ];
					_DB4Rec_ms_prealloc = new MemoryStream( _DB4Rec_baWorkBuffer );
					_DB4Rec_br_prealloc = new BinaryReader( _DB4Rec_ms_prealloc );
					_DB4Rec_bw_prealloc = new BinaryWriter( _DB4Rec_ms_prealloc );
				}
				return _DB4Rec_baWorkBuffer;
			}
		}

		/// <summary>Returns a constructed byte array containing all of the fields. Byte array is final size.</summary>
		[DB4RecordToolGend]
		public byte[] GetByteArray( out short nRecLth ) {
			// The out length comes from the stored _DB4Rec_nRecLth field, not from the length of
			// the array returned below.
			nRecLth = _DB4Rec_nRecLth;
			// Builds the array from this instance using the current-version constant 1 and the key
			// length 46, not the instance's RecVer.
			return DB4.GetByteArray( this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
		}

		/// <summary>Re-initializes any constant fields defined in this record.</summary>
		[DB4RecordToolGend]
		public void InitConstants() {
			// Hands this record to DB4. In this record the only field marked constant is bRecno.
			DB4.InitConstants( this );
		}

		/// <summary>Extracts the Key from the stored Record</summary>
		[DB4RecordToolGend]
		public byte[] RetrieveKey() {
			// Works from the backing byte array and the 46-byte key length rather than from the
			// stream.
			return DB4.RetrieveKey( _DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this );
		}

		/// <summary>Used to set a bitfield to empty state</summary>
		[DB4RecordToolGend]
		public void InitBitFldState( short nIndex ) {
		}

		/// <summary>Used to reset a bitfield state</summary>
		[DB4RecordToolGend]
		public void ResetBitFldState( short nIndex ) {
		}

		/// <summary>(Re)initializes the Memory Stream with a blank key, and sets key fields to their default values</summary>
		[DB4RecordToolGend]
		public void InitKey() {
			// Ensures a stream exists before the key is initialised, the same lazy step the
			// setters take through _DB4Rec_ChkEmpty.
			if ( _DB4Rec_ms == null ) SetEmpty();
			// Passes the whole field table with the key-field count 9, together with this record's
			// stream, reader and writer.
			DB4.InitKey( _DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this );
		}

		/// <summary>(Re)initializes any unused (padding) bitfields in the MemoryStream.</summary>
		[DB4RecordToolGend]
		public void InitUnusedBitFlds() {
		}

		/// <summary>
		/// A standard array of DB4Fields, defined as part of this record. This is used
		/// as the source of template data in all (Un)Defer_Get/Set functions.
		/// </summary>
		[DB4RecordToolGend]
		public DB4Fld[] RecordFieldArray {
			get {
				// Returns the static array itself, not a copy, so changing an entry affects every
				// InvMast instance.
				return _DB4Rec_Flds;
			}
		}

		/// <summary>Length of extra bytes at the end of the record reserved for internal fields</summary>
		[DB4RecordToolGend]
		public short ExtraBytes {
			get {
				return _DB4Rec_nExtraBytes;
			}
		}

		[DB4RecordToolGend]
		public short RecordLth {
			get {
				// The fixed 211 constant, not a value recomputed from the fields.
				return _DB4Rec_nDefRecLth;
			}
		}

		/// <summary>Returns the type of the Memory Stream</summary>
		[DB4RecordToolGend]
		public string RecordType {
			get {
				return _DB4Rec_strRecType;
			}
		}

		/// <summary>Returns the internal MemoryStream of the record object</summary>
		[DB4RecordToolGend]
		public MemoryStream MemStream {
			get {
				// Null until storage is set up. In that state field getters throw, while setters
				// and InitKey call SetEmpty first.
				return _DB4Rec_ms;
			}
		}

		/// <summary>Returns the internal BinaryReader of the record object</summary>
		[DB4RecordToolGend]
		public BinaryReader BReader {
			get {
				return _DB4Rec_br;
			}
		}

		/// <summary>Returns the internal BinaryWriter of the record object</summary>
		[DB4RecordToolGend]
		public BinaryWriter BWriter {
			get {
				return _DB4Rec_bw;
			}
		}

		/// <summary>Returns the internal Byte[] associated with a record, an actual record</summary>
		[DB4RecordToolGend]
		public byte[] ByteArray {
			get {
				// The raw backing array. Changes made to it are visible through the accessors only
				// to the extent that _DB4Rec_ms wraps this same array.
				return _DB4Rec_baDataRecord;
			}
		}

		/// <summary>Number of actual key fields in the record</summary>
		[DB4RecordToolGend]
		public short CountKeyFields {
			get {
				// Always 9, the same count InitKey passes on.
				return _DB4Rec_nKeyFlds;
			}
		}

		/// <summary>
		/// Implement ICloneable as part of the IDB4Record interface.
		/// This is a common implementation that works for all classes,
		/// although if easier methods are available specific to this
		/// record, they may be used instead.
		/// </summary>
		[DB4RecordToolGend]
		public object Clone() {
			// Built with the empty default constructor, so the new instance has no storage until
			// the steps below give it some.
			InvMast clone = new InvMast();

			// Set the version of the clone
			clone._DB4Rec_nVerN = this._DB4Rec_nVerN;

			// Set the record length of the clone
			clone._DB4Rec_nRecLth = this._DB4Rec_nRecLth;

			// Check and replicate to see if the internal byte array, memorystream, binaryreader or binarywriter is & are null
			if ( _DB4Rec_baDataRecord != null ) {
				// Array.Clone yields a separate byte array, so writes through the clone never
				// change the original record. Only the data record is copied; the clone builds its
				// own WorkBuffer when it is first requested.
				clone._DB4Rec_baDataRecord = (byte[])this._DB4Rec_baDataRecord.Clone();
				// New stream, reader and writer over the copied array. If the source has no data
				// record this block is skipped, the clone's stream stays null, and its getters
				// throw.
				clone._DB4Rec_ms = new MemoryStream( clone._DB4Rec_baDataRecord );
				clone._DB4Rec_br = new BinaryReader( clone._DB4Rec_ms );
				clone._DB4Rec_bw = new BinaryWriter( clone._DB4Rec_ms );
			}
			return clone;
		}

		/// <summary>
		/// Implements ItemArray property, as part of the IDB4Record interface.  Allows for
		/// record values to be set or retrieved from the record using an array of objects, and a
		/// call to either ItemArray.get, or ItemArray.set.  While more expensive than regular record
		/// accessors, it provides a way to convert general purpose data into a class-specific
		/// record.
		/// </summary>
		[DB4RecordToolGend]
		public object[] ItemArray {
			get {
				// One slot per field, in the same order as _DB4Rec_Flds and the _Index constants.
				object[] item= new object[27];
				// bRecno comes from the constant table, so this line succeeds without a stream. On
				// an empty record the next line, lHerd, throws a DB4Exception.
				item[0] = this.bRecno;
				item[1] = this.lHerd;
				item[2] = this.bGroup;
				item[3] = this.bRecType;
				// The char-array fields come back as the arrays the getters return, each 32 long.
				item[4] = this.cName;
				item[5] = this.bTank;
				item[6] = this.bCanister;
				item[7] = this.lTransDate;
				item[8] = this.bSeq;
				item[9] = this.bVer;
				item[10] = this.cEACode;
				item[11] = this.bStatus;
				item[12] = this.iOnHand;
				item[13] = this.iOnOrder;
				item[14] = this.iAvgCost;
				item[15] = this.iCurValue;
				item[16] = this.cDesc;
				item[17] = this.lLastIncr;
				item[18] = this.lLastDecr;
				item[19] = this.iStoreLoc;
				item[20] = this.iStoreNum;
				item[21] = this.cUnitType;
				item[22] = this.cDrugClass;
				item[23] = this.lExpDate;
				item[24] = this.cLotNum;
				item[25] = this.cVendor;
				item[26] = this.cSpace;
				return item;
			}
			set {
				// value[0] is never read because bRecno has no setter. The array needs at least 27
				// entries, or reaching value[26] throws IndexOutOfRangeException.
				this.lHerd = (int) value[1];
				// Each cast unboxes, so a boxed int in a byte slot throws InvalidCastException.
				// Fields assigned before the failing slot have already been written.
				this.bGroup = (byte) value[2];
				this.bRecType = (byte) value[3];
				this.cName = (char[]) value[4];
				this.bTank = (byte) value[5];
				this.bCanister = (byte) value[6];
				this.lTransDate = (int) value[7];
				this.bSeq = (byte) value[8];
				this.bVer = (byte) value[9];
				this.cEACode = (char[]) value[10];
				this.bStatus = (byte) value[11];
				this.iOnHand = (int) value[12];
				this.iOnOrder = (int) value[13];
				// Slots 14 and 15 must hold boxed shorts; for example, a boxed int 5 throws here
				// rather than being narrowed.
				this.iAvgCost = (short) value[14];
				this.iCurValue = (short) value[15];
				this.cDesc = (string) value[16];
				this.lLastIncr = (int) value[17];
				this.lLastDecr = (int) value[18];
				this.iStoreLoc = (short) value[19];
				this.iStoreNum = (short) value[20];
				this.cUnitType = (string) value[21];
				this.cDrugClass = (string) value[22];
				this.lExpDate = (int) value[23];
				this.cLotNum = (string) value[24];
				this.cVendor = (string) value[25];
				// The last assignment. Because the setters run in index order, a failure anywhere
				// leaves the record partly updated.
				this.cSpace = (string) value[26];

			}
		}

		// Private Methods

		/// <summary>Check for Nulls on get operations</summary>
		internal void _DB4Rec_ChkNullGets() {
			// Reached before any stream exists, that is on a record never set up or on a clone of
			// an empty record.
			if ( _DB4Rec_ms == null ) throw new DB4Exception( DB4.LookUpExpString( "GetNullRec" ) );
		}

		/// <summary>Generate an exception if field is deleted.</summary>
		internal void _DB4Rec_ChkEmpty( short nDeleted ) {
			// A nonzero deleted-version number means the field is treated as deleted, and the
			// write is refused before anything is touched.
			if ( nDeleted != 0 ) throw new DB4Exception( DB4.LookUpExpString( "SetDelFld" ) );
			// Runs only after the deletion check passes, so a refused write never triggers
			// SetEmpty.
			if ( _DB4Rec_ms == null ) SetEmpty();
		}
	}
}
#pragma warning restore 1591
