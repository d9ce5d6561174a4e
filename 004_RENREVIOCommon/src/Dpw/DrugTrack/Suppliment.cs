/*
 * Suppliment gives typed access to one fixed-layout binary record through the DB4 library. A
 * static table of 19 DB4Fld entries fixes each field's byte offset and length, and each property
 * reads or writes those bytes through a MemoryStream, BinaryReader and BinaryWriter that share the
 * record bytes. Getters throw a DB4Exception until that stream exists, while setters and InitKey
 * call SetEmpty first, so a fresh instance can be filled by writing but not read. The first nine
 * fields cover bytes 0 to 45, the 46-byte key length handed to RetrieveKey and GetByteArray.
 * bRecno is a constant byte with no setter, and the metadata properties, ItemArray and Clone let
 * callers inspect, bulk-load and copy the record.
 */
using System;
using System.Windows.Forms;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.DrugTrack
{
	[DB4Record(Legacy = true)]
	public partial class Suppliment:IDB4Record, System.ICloneable
	{
		/// <summary>
		/// Nine key fields, matching the KeyFieldNumber values 1 to 9 on the first nine DB4RF
		/// markers below and the literal 9 that CountKeyFields and InitKey use.
		/// </summary>
		private const Int16 _DB4Rec_nKeyFlds = (Int16)(9);
		/// <summary>
		/// Total field count, equal to the 19 entries of _DB4Rec_Flds and the 19 slots ItemArray
		/// builds.
		/// </summary>
		private const Int16 _DB4Rec_nFlds = (Int16)(19);
		/// <summary>
		/// No bit fields, which is why InitBitFldState and ResetBitFldState have only a default
		/// case and each DB4Fld passes 0 as the length behind a bit field.
		/// </summary>
		private const Int16 _DB4Rec_nBitFlds = (Int16)(0);
		private const bool _DB4Rec_bLegacy = true;
		/// <summary>
		/// Each _Index constant is its field's position in _DB4Rec_Flds, but the accessors below
		/// index the table with literal numbers, so reordering the table means changing both the
		/// constants and every accessor.
		/// </summary>
		private const Int16 _DB4Rec_bRecno_Index = (Int16)(0);
		private const Int16 _DB4Rec_lHerd_Index = (Int16)(1);
		private const Int16 _DB4Rec_bGroup_Index = (Int16)(2);
		private const Int16 _DB4Rec_bRecType_Index = (Int16)(3);
		private const Int16 _DB4Rec_cName_Index = (Int16)(4);
		private const Int16 _DB4Rec_bTank_Index = (Int16)(5);
		private const Int16 _DB4Rec_bCanister_Index = (Int16)(6);
		private const Int16 _DB4Rec_lTransDate_Index = (Int16)(7);
		private const Int16 _DB4Rec_bSeq_Index = (Int16)(8);
		/// <summary>
		/// bVer at index 9 is the first field without a key number, so the key fields occupy
		/// indices 0 to 8.
		/// </summary>
		private const Int16 _DB4Rec_bVer_Index = (Int16)(9);
		private const Int16 _DB4Rec_cEACode_Index = (Int16)(10);
		private const Int16 _DB4Rec_cDMSCode_Index = (Int16)(11);
		private const Int16 _DB4Rec_cLongName_Index = (Int16)(12);
		private const Int16 _DB4Rec_cPtaMilk_Index = (Int16)(13);
		private const Int16 _DB4Rec_cPtaFat_Index = (Int16)(14);
		private const Int16 _DB4Rec_cPtaFatP_Index = (Int16)(15);
		private const Int16 _DB4Rec_cPtaPro_Index = (Int16)(16);
		private const Int16 _DB4Rec_cPtaProP_Index = (Int16)(17);
		/// <summary>
		/// Index 18, cPtaDol, is the field that ends the record at offset 144 + 5 = 149.
		/// </summary>
		private const Int16 _DB4Rec_cPtaDol_Index = (Int16)(18);

	    /// <summary>
	    /// Returns true for every input, null included, because aRec is never examined.
	    /// </summary>
	    public bool IsCorrectType(byte[] aRec)
	    {
	        return true;
	    }
	
	    /// <summary>
	    /// Empty body, so a read is followed by no adjustment of the loaded bytes.
	    /// </summary>
	    public void PostRead()
	    {
	    }

        /// <summary>
        /// The property accessors never read these DB4RF markers; values are read and written at
        /// the offsets held in _DB4Rec_Flds. bRecno carries ConstValue 1 and key number 1, matching
        /// the constant byte in table entry 0.
        /// </summary>
        [DB4RecFld(DB4RecFldType.DB4RF_UBYTE, ConstValue = 1, KeyFieldNumber = (Int16)1)]
        private DB4RF _bRecno;
        /// <summary>
        /// Declared as DB4RF_DECIMAL, yet its accessor reads and writes it as a 4-byte int through
        /// GetIntBE and PutIntBE.
        /// </summary>
        [DB4RecFld(DB4RecFldType.DB4RF_DECIMAL, KeyFieldNumber = (Int16)2)]
        private DB4RF _lHerd;
        [DB4RecFld(DB4RecFldType.DB4RF_UBYTE, KeyFieldNumber = (Int16)3)]
        private DB4RF _bGroup;
        [DB4RecFld(DB4RecFldType.DB4RF_UBYTE, KeyFieldNumber = (Int16)4)]
        private DB4RF _bRecType;
        /// <summary>
        /// A 32-byte STRING field surfaced as char[] rather than string; it spans offsets 7 to 38,
        /// inside the key.
        /// </summary>
        [DB4RecFld(DB4RecFldType.DB4RF_STRING, Length = (Int16)32, KeyFieldNumber = (Int16)5)]
        private DB4RF _cName;
        [DB4RecFld(DB4RecFldType.DB4RF_UBYTE, KeyFieldNumber = (Int16)6)]
        private DB4RF _bTank;
        [DB4RecFld(DB4RecFldType.DB4RF_UBYTE, KeyFieldNumber = (Int16)7)]
        private DB4RF _bCanister;
        /// <summary>
        /// A 4-byte DB4RF_LONG at offset 41, accessed with GetInt and PutInt rather than the
        /// GetIntBE pair lHerd uses.
        /// </summary>
        [DB4RecFld(DB4RecFldType.DB4RF_LONG, KeyFieldNumber = (Int16)8)]
        private DB4RF _lTransDate;
        /// <summary>
        /// Ninth and last key field; it ends at offset 45 + 1 = 46, the value of _DB4Rec_nKeyLth.
        /// </summary>
        [DB4RecFld(DB4RecFldType.DB4RF_UBYTE, KeyFieldNumber = (Int16)9)]
        private DB4RF _bSeq;
        /// <summary>
        /// From here on no field has a KeyFieldNumber, and all of them lie past the 46-byte key
        /// length.
        /// </summary>
        [DB4RecFld(DB4RecFldType.DB4RF_UBYTE)]
        private DB4RF _bVer;
        [DB4RecFld(DB4RecFldType.DB4RF_STRING, Length = (Int16)32)]
        private DB4RF _cEACode;
        /// <summary>
        /// CSTRING fields are surfaced as string and start from InitBlankASCIIString, unlike the
        /// STRING fields cName and cEACode, which use char[] and InitCharArray.
        /// </summary>
        [DB4RecFld(DB4RecFldType.DB4RF_CSTRING, Length = (Int16)10)]
        private DB4RF _cDMSCode;
        [DB4RecFld(DB4RecFldType.DB4RF_CSTRING, Length = (Int16)30)]
        private DB4RF _cLongName;
        /// <summary>
        /// The six 5-byte CSTRING fields sit back to back at offsets 119, 124, 129, 134, 139 and
        /// 144, filling bytes 119 to 148.
        /// </summary>
        [DB4RecFld(DB4RecFldType.DB4RF_CSTRING, Length = (Int16)5)]
        private DB4RF _cPtaMilk;
        [DB4RecFld(DB4RecFldType.DB4RF_CSTRING, Length = (Int16)5)]
        private DB4RF _cPtaFat;
        [DB4RecFld(DB4RecFldType.DB4RF_CSTRING, Length = (Int16)5)]
        private DB4RF _cPtaFatP;
        [DB4RecFld(DB4RecFldType.DB4RF_CSTRING, Length = (Int16)5)]
        private DB4RF _cPtaPro;
        [DB4RecFld(DB4RecFldType.DB4RF_CSTRING, Length = (Int16)5)]
        private DB4RF _cPtaProP;
        [DB4RecFld(DB4RecFldType.DB4RF_CSTRING, Length = (Int16)5)]
        private DB4RF _cPtaDol;

		/// <summary>
		/// Clone builds this stream, reader and writer over _DB4Rec_baDataRecord, and each getter
		/// and setter passes them to DB4 with the field's offset. A null _DB4Rec_ms is the state
		/// the getters reject and the setters repair with SetEmpty.
		/// </summary>
		private MemoryStream _DB4Rec_ms;
		private BinaryReader _DB4Rec_br;
		private BinaryWriter _DB4Rec_bw;
		/// <summary>
		/// The record bytes: RetrieveKey reads the key from this array, ByteArray hands it out as
		/// is, and Clone copies it.
		/// </summary>
		private byte[] _DB4Rec_baDataRecord;
		/// <summary>
		/// Within this class it is assigned only by Clone, copied from the source, and read only by
		/// GetByteArray.
		/// </summary>
		private Int16 _DB4Rec_nRecLth;
		/// <summary>
		/// WorkBuffer builds these three around its own lazily allocated array. They are separate
		/// from _DB4Rec_ms and are not returned by MemStream, BReader or BWriter.
		/// </summary>
		private MemoryStream _DB4Rec_ms_prealloc;
		private BinaryReader _DB4Rec_br_prealloc;
		private BinaryWriter _DB4Rec_bw_prealloc;
	
		
	/////////////////////////////////////////////////////////////////	
        [DB4RecordPersistFldInfo((Int16)0, (Int16)1, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.DB4RF_UBYTE, (object)1, "bRecno", "bRecno", "System.Byte", "bRecno", false, (Int16)1, false, false, (Int16)0, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfo((Int16)1, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4RF_DECIMAL, typeof(DB4RecordNullPlaceHolder), "lHerd", "lHerd", "System.Int32", "lHerd", false, (Int16)2, false, false, (Int16)1, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfo((Int16)5, (Int16)1, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4RF_UBYTE, typeof(DB4RecordNullPlaceHolder), "bGroup", "bGroup", "System.Byte", "bGroup", false, (Int16)3, false, false, (Int16)2, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfo((Int16)6, (Int16)1, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4RF_UBYTE, typeof(DB4RecordNullPlaceHolder), "bRecType", "bRecType", "System.Byte", "bRecType", false, (Int16)4, false, false, (Int16)3, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfo((Int16)7, (Int16)32, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitCharArray", DB4RecFldType.DB4RF_STRING, typeof(DB4RecordNullPlaceHolder), "cName", "cName", "char []", "cName", false, (Int16)5, false, false, (Int16)4, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfo((Int16)39, (Int16)1, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4RF_UBYTE, typeof(DB4RecordNullPlaceHolder), "bTank", "bTank", "System.Byte", "bTank", false, (Int16)6, false, false, (Int16)5, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfo((Int16)40, (Int16)1, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4RF_UBYTE, typeof(DB4RecordNullPlaceHolder), "bCanister", "bCanister", "System.Byte", "bCanister", false, (Int16)7, false, false, (Int16)6, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfo((Int16)41, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4RF_LONG, typeof(DB4RecordNullPlaceHolder), "lTransDate", "lTransDate", "System.Int32", "lTransDate", false, (Int16)8, false, false, (Int16)7, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfo((Int16)45, (Int16)1, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4RF_UBYTE, typeof(DB4RecordNullPlaceHolder), "bSeq", "bSeq", "System.Byte", "bSeq", false, (Int16)9, false, false, (Int16)8, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfo((Int16)46, (Int16)1, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4RF_UBYTE, typeof(DB4RecordNullPlaceHolder), "bVer", "bVer", "System.Byte", "bVer", false, (Int16)0, false, false, (Int16)9, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfo((Int16)47, (Int16)32, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitCharArray", DB4RecFldType.DB4RF_STRING, typeof(DB4RecordNullPlaceHolder), "cEACode", "cEACode", "char []", "cEACode", false, (Int16)0, false, false, (Int16)10, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfo((Int16)79, (Int16)10, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4RF_CSTRING, typeof(DB4RecordNullPlaceHolder), "cDMSCode", "cDMSCode", "System.String", "cDMSCode", false, (Int16)0, false, false, (Int16)11, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfo((Int16)89, (Int16)30, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4RF_CSTRING, typeof(DB4RecordNullPlaceHolder), "cLongName", "cLongName", "System.String", "cLongName", false, (Int16)0, false, false, (Int16)12, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfo((Int16)119, (Int16)5, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4RF_CSTRING, typeof(DB4RecordNullPlaceHolder), "cPtaMilk", "cPtaMilk", "System.String", "cPtaMilk", false, (Int16)0, false, false, (Int16)13, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfo((Int16)124, (Int16)5, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4RF_CSTRING, typeof(DB4RecordNullPlaceHolder), "cPtaFat", "cPtaFat", "System.String", "cPtaFat", false, (Int16)0, false, false, (Int16)14, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfo((Int16)129, (Int16)5, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4RF_CSTRING, typeof(DB4RecordNullPlaceHolder), "cPtaFatP", "cPtaFatP", "System.String", "cPtaFatP", false, (Int16)0, false, false, (Int16)15, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfo((Int16)134, (Int16)5, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4RF_CSTRING, typeof(DB4RecordNullPlaceHolder), "cPtaPro", "cPtaPro", "System.String", "cPtaPro", false, (Int16)0, false, false, (Int16)16, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfo((Int16)139, (Int16)5, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4RF_CSTRING, typeof(DB4RecordNullPlaceHolder), "cPtaProP", "cPtaProP", "System.String", "cPtaProP", false, (Int16)0, false, false, (Int16)17, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistFldInfo((Int16)144, (Int16)5, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4RF_CSTRING, typeof(DB4RecordNullPlaceHolder), "cPtaDol", "cPtaDol", "System.String", "cPtaDol", false, (Int16)0, false, false, (Int16)18, "", "", "", "", "", "", (Int16)1)]
        [DB4RecordPersistRecInfo((Int16)46, (Int16)1, (Int16)9, (Int16)50, "Suppliment", (Int16)19, true)]
		private static DB4Fld[] _DB4Rec_Flds =
		{
			new DB4Fld
			((Int16)(0 ),
			 ((Int16)(1)), 	// Length of fld
			 ((Int16)(0)), // Length in Record behind bitfld
			 new Init(DB4.InitConstByte),
			 (object)((byte)1),	// The constant value for the field
			 "bRecno",
			 "bRecno",
			 System.Type.GetType("System.Byte"),
			 (Int16)(0),
			 (Int16)(1),
			 (Int16)(1)),
		 new DB4Fld
			((Int16)(1 ),
			 ((Int16)(4)), 	// Length of fld
			 ((Int16)(0)), // Length in Record behind bitfld
		 new Init(DB4.InitZero),	// NonConstant field
			 null,
			 "lHerd",
			 "lHerd",
			 System.Type.GetType("System.Int32"),
			 (Int16)(0),
			 (Int16)(1),
			 (Int16)(4)),
		 new DB4Fld
			((Int16)(5 ),
			 ((Int16)(1)), 	// Length of fld
			 ((Int16)(0)), // Length in Record behind bitfld
		 new Init(DB4.InitZero),	// NonConstant field
			 null,
			 "bGroup",
			 "bGroup",
			 System.Type.GetType("System.Byte"),
			 (Int16)(0),
			 (Int16)(1),
			 (Int16)(1)),
		 new DB4Fld
			((Int16)(6 ),
			 ((Int16)(1)), 	// Length of fld
			 ((Int16)(0)), // Length in Record behind bitfld
		 new Init(DB4.InitZero),	// NonConstant field
			 null,
			 "bRecType",
			 "bRecType",
			 System.Type.GetType("System.Byte"),
			 (Int16)(0),
			 (Int16)(1),
			 (Int16)(1)),
		 new DB4Fld
			((Int16)(7 ),
			 ((Int16)(32)), 	// Length of fld
			 ((Int16)(0)), // Length in Record behind bitfld
		 new Init(DB4.InitCharArray),	// NonConstant field
			 null,
			 "cName",
			 "cName",
			 System.Type.GetType("System.Array"),
			 (Int16)(0),
			 (Int16)(1),
			 (Int16)(32)),
		 new DB4Fld
			((Int16)(39 ),
			 ((Int16)(1)), 	// Length of fld
			 ((Int16)(0)), // Length in Record behind bitfld
		 new Init(DB4.InitZero),	// NonConstant field
			 null,
			 "bTank",
			 "bTank",
			 System.Type.GetType("System.Byte"),
			 (Int16)(0),
			 (Int16)(1),
			 (Int16)(1)),
		 new DB4Fld
			((Int16)(40 ),
			 ((Int16)(1)), 	// Length of fld
			 ((Int16)(0)), // Length in Record behind bitfld
		 new Init(DB4.InitZero),	// NonConstant field
			 null,
			 "bCanister",
			 "bCanister",
			 System.Type.GetType("System.Byte"),
			 (Int16)(0),
			 (Int16)(1),
			 (Int16)(1)),
		 new DB4Fld
			((Int16)(41 ),
			 ((Int16)(4)), 	// Length of fld
			 ((Int16)(0)), // Length in Record behind bitfld
		 new Init(DB4.InitZero),	// NonConstant field
			 null,
			 "lTransDate",
			 "lTransDate",
			 System.Type.GetType("System.Int32"),
			 (Int16)(0),
			 (Int16)(1),
			 (Int16)(4)),
		 new DB4Fld
			((Int16)(45 ),
			 ((Int16)(1)), 	// Length of fld
			 ((Int16)(0)), // Length in Record behind bitfld
		 new Init(DB4.InitZero),	// NonConstant field
			 null,
			 "bSeq",
			 "bSeq",
			 System.Type.GetType("System.Byte"),
			 (Int16)(0),
			 (Int16)(1),
			 (Int16)(1)),
		 new DB4Fld
			((Int16)(46 ),
			 ((Int16)(1)), 	// Length of fld
			 ((Int16)(0)), // Length in Record behind bitfld
		 new Init(DB4.InitZero),	// NonConstant field
			 null,
			 "bVer",
			 "bVer",
			 System.Type.GetType("System.Byte"),
			 (Int16)(0),
			 (Int16)(1),
			 (Int16)(1)),
		 new DB4Fld
			((Int16)(47 ),
			 ((Int16)(32)), 	// Length of fld
			 ((Int16)(0)), // Length in Record behind bitfld
		 new Init(DB4.InitCharArray),	// NonConstant field
			 null,
			 "cEACode",
			 "cEACode",
			 System.Type.GetType("System.Array"),
			 (Int16)(0),
			 (Int16)(1),
			 (Int16)(32)),
		 new DB4Fld
			((Int16)(79 ),
			 ((Int16)(10)), 	// Length of fld
			 ((Int16)(0)), // Length in Record behind bitfld
			 new Init(DB4.InitBlankASCIIString),	// NonConstant field
			 null,
			 "cDMSCode",
			 "cDMSCode",
			 System.Type.GetType("System.String"),
			 (Int16)(0),
			 (Int16)(1),
			 (Int16)(10)),
		 new DB4Fld
			((Int16)(89 ),
			 ((Int16)(30)), 	// Length of fld
			 ((Int16)(0)), // Length in Record behind bitfld
			 new Init(DB4.InitBlankASCIIString),	// NonConstant field
			 null,
			 "cLongName",
			 "cLongName",
			 System.Type.GetType("System.String"),
			 (Int16)(0),
			 (Int16)(1),
			 (Int16)(30)),
		 new DB4Fld
			((Int16)(119 ),
			 ((Int16)(5)), 	// Length of fld
			 ((Int16)(0)), // Length in Record behind bitfld
			 new Init(DB4.InitBlankASCIIString),	// NonConstant field
			 null,
			 "cPtaMilk",
			 "cPtaMilk",
			 System.Type.GetType("System.String"),
			 (Int16)(0),
			 (Int16)(1),
			 (Int16)(5)),
		 new DB4Fld
			((Int16)(124 ),
			 ((Int16)(5)), 	// Length of fld
			 ((Int16)(0)), // Length in Record behind bitfld
			 new Init(DB4.InitBlankASCIIString),	// NonConstant field
			 null,
			 "cPtaFat",
			 "cPtaFat",
			 System.Type.GetType("System.String"),
			 (Int16)(0),
			 (Int16)(1),
			 (Int16)(5)),
		 new DB4Fld
			((Int16)(129 ),
			 ((Int16)(5)), 	// Length of fld
			 ((Int16)(0)), // Length in Record behind bitfld
			 new Init(DB4.InitBlankASCIIString),	// NonConstant field
			 null,
			 "cPtaFatP",
			 "cPtaFatP",
			 System.Type.GetType("System.String"),
			 (Int16)(0),
			 (Int16)(1),
			 (Int16)(5)),
		 new DB4Fld
			((Int16)(134 ),
			 ((Int16)(5)), 	// Length of fld
			 ((Int16)(0)), // Length in Record behind bitfld
			 new Init(DB4.InitBlankASCIIString),	// NonConstant field
			 null,
			 "cPtaPro",
			 "cPtaPro",
			 System.Type.GetType("System.String"),
			 (Int16)(0),
			 (Int16)(1),
			 (Int16)(5)),
		 new DB4Fld
			((Int16)(139 ),
			 ((Int16)(5)), 	// Length of fld
			 ((Int16)(0)), // Length in Record behind bitfld
			 new Init(DB4.InitBlankASCIIString),	// NonConstant field
			 null,
			 "cPtaProP",
			 "cPtaProP",
			 System.Type.GetType("System.String"),
			 (Int16)(0),
			 (Int16)(1),
			 (Int16)(5)),
		 new DB4Fld
			((Int16)(144 ),
			 ((Int16)(5)), 	// Length of fld
			 ((Int16)(0)), // Length in Record behind bitfld
			 new Init(DB4.InitBlankASCIIString),	// NonConstant field
			 null,
			 "cPtaDol",
			 "cPtaDol",
			 System.Type.GetType("System.String"),
			 (Int16)(0),
			 (Int16)(1),
			 (Int16)(5))
		};

		/// <summary>
		/// Each field has five metadata properties, Length, Reps, RecordOffset, IsConstant and
		/// Type, returning literals that repeat its _DB4Rec_Flds entry. bRecno's offset 0 and
		/// length 1 match entry 0, so editing the table means editing these literals too.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int bRecno__Length
		{
			get
			{
				return(int)(1);
			
			}
		}
		/// <summary>
		/// Reps is 1 for all 19 fields; none is repeated.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int bRecno__Reps
		{
			get
			{
				return(int)(1);
			
			}
		}
		[DB4RecordToolGendProp()]
		public int bRecno__RecordOffset
		{
			get
			{
				return(int)(0);
			
			}
		}
		/// <summary>
		/// bRecno is the only field whose IsConstant returns true; it has no setter, and
		/// ItemArray's setter skips its slot.
		/// </summary>
		[DB4RecordToolGendProp()]
		public bool bRecno__IsConstant
		{
			get
			{				return(bool)(true);
			
			}		}

		[DB4RecordToolGendProp()]
		public System.Type bRecno__Type
		{
			get
			{
				// Type is resolved by name on each call; for the char[] fields cName and cEACode
				// it is System.Array rather than a char type.
				return(System.Type.GetType("System.Byte"));
			
			}
		}
	

		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public byte bRecno
		{
			get{
				// Unboxes the constant stored in entry 0, which was built from (object)((byte)1),
				// instead of reading the buffer. This getter therefore needs no stream and cannot
				// raise the GetNullRec error the others can.
				return((byte)(object)_DB4Rec_Flds[0].oConstData);
			}
			
		}	
		
///////////////////////////////////////////////////////////////////////////////	


	
		[DB4RecordToolGendProp()]
		public int lHerd__Length
		{
			get
			{
				return(int)(4);
			
			}
		}
		[DB4RecordToolGendProp()]
		public int lHerd__Reps
		{
			get
			{
				return(int)(1);
			
			}
		}
		[DB4RecordToolGendProp()]
		public int lHerd__RecordOffset
		{
			get
			{
				return(int)(1);
			
			}
		}
		[DB4RecordToolGendProp()]
		public bool lHerd__IsConstant
		{
			get
			{				return(bool)(false);
			
			}		}

		[DB4RecordToolGendProp()]
		public System.Type lHerd__Type
		{
			get
			{
				return(System.Type.GetType("System.Int32"));
			
			}
		}
	

		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public int lHerd
		{
			get
			{

		// Throws a DB4Exception when no stream exists; reading never creates one.
		_DB4Rec_ChkNullGets();

                // Reads 4 bytes at offset 1 with GetIntBE. lTransDate uses GetInt, so the two int
                // fields go through different helpers and their calls must not be swapped.
                return(int)(DB4.GetIntBE(_DB4Rec_Flds[1].nOffset,_DB4Rec_ms,_DB4Rec_br));
			

			}
			set
			{

		// Throws if the entry's nDeletedVerN is nonzero, then calls SetEmpty when no stream
		// exists, so assigning lHerd on a new instance does not fail the way reading it would.
		_DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);

               	// The write covers bytes 1 to 4, ending just before bGroup at offset 5.
               	DB4.PutIntBE(_DB4Rec_Flds[1].nOffset,_DB4Rec_ms,_DB4Rec_bw,(int)(value));
			}
			
		}	
		
///////////////////////////////////////////////////////////////////////////////	


	
		[DB4RecordToolGendProp()]
		public int bGroup__Length
		{
			get
			{
				return(int)(1);
			
			}
		}
		[DB4RecordToolGendProp()]
		public int bGroup__Reps
		{
			get
			{
				return(int)(1);
			
			}
		}
		[DB4RecordToolGendProp()]
		public int bGroup__RecordOffset
		{
			get
			{
				return(int)(5);
			
			}
		}
		[DB4RecordToolGendProp()]
		public bool bGroup__IsConstant
		{
			get
			{				return(bool)(false);
			
			}		}

		[DB4RecordToolGendProp()]
		public System.Type bGroup__Type
		{
			get
			{
				return(System.Type.GetType("System.Byte"));
			
			}
		}
	

		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public byte bGroup
		{
			get
			{
				_DB4Rec_ChkNullGets();

                		// One byte at offset 5, right after lHerd's 4 bytes starting at 1.
                		return(byte)(DB4.GetByte(_DB4Rec_Flds[2].nOffset,_DB4Rec_ms,_DB4Rec_br));
			
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN);

               			// The property type already limits the value to 0 to 255, so the cast to
               			// byte loses nothing.
               			DB4.PutByte(_DB4Rec_Flds[2].nOffset,_DB4Rec_ms,_DB4Rec_bw,(byte)(value));
			}
			
		}	
		
///////////////////////////////////////////////////////////////////////////////	


	
		[DB4RecordToolGendProp()]
		public int bRecType__Length
		{
			get
			{
				return(int)(1);
			
			}
		}
		[DB4RecordToolGendProp()]
		public int bRecType__Reps
		{
			get
			{
				return(int)(1);
			
			}
		}
		[DB4RecordToolGendProp()]
		public int bRecType__RecordOffset
		{
			get
			{
				return(int)(6);
			
			}
		}
		[DB4RecordToolGendProp()]
		public bool bRecType__IsConstant
		{
			get
			{				return(bool)(false);
			
			}		}

		[DB4RecordToolGendProp()]
		public System.Type bRecType__Type
		{
			get
			{
				return(System.Type.GetType("System.Byte"));
			
			}
		}
	

		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public byte bRecType
		{
			get
			{
				_DB4Rec_ChkNullGets();

                		// Offset 6, the last single byte before cName's 32 bytes start at 7.
                		return(byte)(DB4.GetByte(_DB4Rec_Flds[3].nOffset,_DB4Rec_ms,_DB4Rec_br));
			
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);

               			DB4.PutByte(_DB4Rec_Flds[3].nOffset,_DB4Rec_ms,_DB4Rec_bw,(byte)(value));
			}
			
		}	
		
///////////////////////////////////////////////////////////////////////////////	


	
		[DB4RecordToolGendProp()]
		public int cName__Length
		{
			get
			{
				return(int)(32);
			
			}
		}
		[DB4RecordToolGendProp()]
		public int cName__Reps
		{
			get
			{
				return(int)(1);
			
			}
		}
		[DB4RecordToolGendProp()]
		public int cName__RecordOffset
		{
			get
			{
				return(int)(7);
			
			}
		}
		[DB4RecordToolGendProp()]
		public bool cName__IsConstant
		{
			get
			{				return(bool)(false);
			
			}		}

		[DB4RecordToolGendProp()]
		public System.Type cName__Type
		{
			get
			{
				return(System.Type.GetType("System.Array"));
			
			}
		}
	

		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public char[] cName
		{
			get
			{

				_DB4Rec_ChkNullGets();

                		// Passes entry 4's offset 7 and length 32, so the read targets bytes 7 to
                		// 38.
                		return(char[])(DB4.GetCharArray(_DB4Rec_Flds[4].nOffset, _DB4Rec_Flds[4].nLth,_DB4Rec_ms,_DB4Rec_br));
			

			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);

               			// Uses the same offset and length pair as the getter, so reading and
               			// writing refer to the same 32-byte span.
               			DB4.PutCharArray(_DB4Rec_Flds[4].nOffset, _DB4Rec_Flds[4].nLth,_DB4Rec_ms,_DB4Rec_bw,(char[])(value));
			}
		}
		
///////////////////////////////////////////////////////////////////////////////	


	
		[DB4RecordToolGendProp()]
		public int bTank__Length
		{
			get
			{
				return(int)(1);
			
			}
		}
		[DB4RecordToolGendProp()]
		public int bTank__Reps
		{
			get
			{
				return(int)(1);
			
			}
		}
		[DB4RecordToolGendProp()]
		public int bTank__RecordOffset
		{
			get
			{
				return(int)(39);
			
			}
		}
		[DB4RecordToolGendProp()]
		public bool bTank__IsConstant
		{
			get
			{				return(bool)(false);
			
			}		}

		[DB4RecordToolGendProp()]
		public System.Type bTank__Type
		{
			get
			{
				return(System.Type.GetType("System.Byte"));
			
			}
		}
	

		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public byte bTank
		{
			get
			{
				_DB4Rec_ChkNullGets();

                		// Offset 39 directly follows cName, which runs from 7 for 32 bytes.
                		return(byte)(DB4.GetByte(_DB4Rec_Flds[5].nOffset,_DB4Rec_ms,_DB4Rec_br));
			
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);

               			DB4.PutByte(_DB4Rec_Flds[5].nOffset,_DB4Rec_ms,_DB4Rec_bw,(byte)(value));
			}
			
		}	
		
///////////////////////////////////////////////////////////////////////////////	


	
		[DB4RecordToolGendProp()]
		public int bCanister__Length
		{
			get
			{
				return(int)(1);
			
			}
		}
		[DB4RecordToolGendProp()]
		public int bCanister__Reps
		{
			get
			{
				return(int)(1);
			
			}
		}
		[DB4RecordToolGendProp()]
		public int bCanister__RecordOffset
		{
			get
			{
				return(int)(40);
			
			}
		}
		[DB4RecordToolGendProp()]
		public bool bCanister__IsConstant
		{
			get
			{				return(bool)(false);
			
			}		}

		[DB4RecordToolGendProp()]
		public System.Type bCanister__Type
		{
			get
			{
				return(System.Type.GetType("System.Byte"));
			
			}
		}
	

		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public byte bCanister
		{
			get
			{
				_DB4Rec_ChkNullGets();

                		// Offset 40, the last single byte before the 4-byte lTransDate at 41.
                		return(byte)(DB4.GetByte(_DB4Rec_Flds[6].nOffset,_DB4Rec_ms,_DB4Rec_br));
			
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);

               			DB4.PutByte(_DB4Rec_Flds[6].nOffset,_DB4Rec_ms,_DB4Rec_bw,(byte)(value));
			}
			
		}	
		
///////////////////////////////////////////////////////////////////////////////	


	
		[DB4RecordToolGendProp()]
		public int lTransDate__Length
		{
			get
			{
				return(int)(4);
			
			}
		}
		[DB4RecordToolGendProp()]
		public int lTransDate__Reps
		{
			get
			{
				return(int)(1);
			
			}
		}
		[DB4RecordToolGendProp()]
		public int lTransDate__RecordOffset
		{
			get
			{
				return(int)(41);
			
			}
		}
		[DB4RecordToolGendProp()]
		public bool lTransDate__IsConstant
		{
			get
			{				return(bool)(false);
			
			}		}

		[DB4RecordToolGendProp()]
		public System.Type lTransDate__Type
		{
			get
			{
				return(System.Type.GetType("System.Int32"));
			
			}
		}
	

		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public int lTransDate
		{
			get
			{

				_DB4Rec_ChkNullGets();

               			// Reads 4 bytes at offset 41, bytes 41 to 44, ending before bSeq at 45.
               			return(int)(DB4.GetInt(_DB4Rec_Flds[7].nOffset,_DB4Rec_ms,_DB4Rec_br));
			

			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);

               				// Written with PutInt, the counterpart of the GetInt the getter uses.
               				DB4.PutInt(_DB4Rec_Flds[7].nOffset,_DB4Rec_ms,_DB4Rec_bw,(int)(value));
			}
		}
		
///////////////////////////////////////////////////////////////////////////////	


	
		[DB4RecordToolGendProp()]
		public int bSeq__Length
		{
			get
			{
				return(int)(1);
			
			}
		}
		[DB4RecordToolGendProp()]
		public int bSeq__Reps
		{
			get
			{
				return(int)(1);
			
			}
		}
		[DB4RecordToolGendProp()]
		public int bSeq__RecordOffset
		{
			get
			{
				return(int)(45);
			
			}
		}
		[DB4RecordToolGendProp()]
		public bool bSeq__IsConstant
		{
			get
			{				return(bool)(false);
			
			}		}

		[DB4RecordToolGendProp()]
		public System.Type bSeq__Type
		{
			get
			{
				return(System.Type.GetType("System.Byte"));
			
			}
		}
	

		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public byte bSeq
		{
			get
			{
				_DB4Rec_ChkNullGets();

                		// Offset 45, the last byte covered by the 46-byte key length.
                		return(byte)(DB4.GetByte(_DB4Rec_Flds[8].nOffset,_DB4Rec_ms,_DB4Rec_br));
			
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN);

               			DB4.PutByte(_DB4Rec_Flds[8].nOffset,_DB4Rec_ms,_DB4Rec_bw,(byte)(value));
			}
			
		}	
		
///////////////////////////////////////////////////////////////////////////////	


	
		[DB4RecordToolGendProp()]
		public int bVer__Length
		{
			get
			{
				return(int)(1);
			
			}
		}
		[DB4RecordToolGendProp()]
		public int bVer__Reps
		{
			get
			{
				return(int)(1);
			
			}
		}
		[DB4RecordToolGendProp()]
		public int bVer__RecordOffset
		{
			get
			{
				return(int)(46);
			
			}
		}
		[DB4RecordToolGendProp()]
		public bool bVer__IsConstant
		{
			get
			{				return(bool)(false);
			
			}		}

		[DB4RecordToolGendProp()]
		public System.Type bVer__Type
		{
			get
			{
				return(System.Type.GetType("System.Byte"));
			
			}
		}
	

		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public byte bVer
		{
			get
			{
				_DB4Rec_ChkNullGets();

                		// Offset 46 is the first byte beyond the 46-byte key length.
                		return(byte)(DB4.GetByte(_DB4Rec_Flds[9].nOffset,_DB4Rec_ms,_DB4Rec_br));
			
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN);

               			DB4.PutByte(_DB4Rec_Flds[9].nOffset,_DB4Rec_ms,_DB4Rec_bw,(byte)(value));
			}
			
		}	
		
///////////////////////////////////////////////////////////////////////////////	


	
		[DB4RecordToolGendProp()]
		public int cEACode__Length
		{
			get
			{
				return(int)(32);
			
			}
		}
		[DB4RecordToolGendProp()]
		public int cEACode__Reps
		{
			get
			{
				return(int)(1);
			
			}
		}
		[DB4RecordToolGendProp()]
		public int cEACode__RecordOffset
		{
			get
			{
				return(int)(47);
			
			}
		}
		[DB4RecordToolGendProp()]
		public bool cEACode__IsConstant
		{
			get
			{				return(bool)(false);
			
			}		}

		[DB4RecordToolGendProp()]
		public System.Type cEACode__Type
		{
			get
			{
				return(System.Type.GetType("System.Array"));
			
			}
		}
	

		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public char[] cEACode
		{
			get
			{

				_DB4Rec_ChkNullGets();

                		// Reads 32 bytes at offset 47, bytes 47 to 78, which end just before
                		// cDMSCode at 79.
                		return(char[])(DB4.GetCharArray(_DB4Rec_Flds[10].nOffset, _DB4Rec_Flds[10].nLth,_DB4Rec_ms,_DB4Rec_br));
			

			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN);

               			DB4.PutCharArray(_DB4Rec_Flds[10].nOffset, _DB4Rec_Flds[10].nLth,_DB4Rec_ms,_DB4Rec_bw,(char[])(value));
			}
		}
		
///////////////////////////////////////////////////////////////////////////////	


	
		[DB4RecordToolGendProp()]
		public int cDMSCode__Length
		{
			get
			{
				return(int)(10);
			
			}
		}
		[DB4RecordToolGendProp()]
		public int cDMSCode__Reps
		{
			get
			{
				return(int)(1);
			
			}
		}
		[DB4RecordToolGendProp()]
		public int cDMSCode__RecordOffset
		{
			get
			{
				return(int)(79);
			
			}
		}
		[DB4RecordToolGendProp()]
		public bool cDMSCode__IsConstant
		{
			get
			{				return(bool)(false);
			
			}		}

		[DB4RecordToolGendProp()]
		public System.Type cDMSCode__Type
		{
			get
			{
				return(System.Type.GetType("System.String"));
			
			}
		}
	

		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public string cDMSCode
		{
			get
			{

				_DB4Rec_ChkNullGets();

				// Reads a 10-byte ASCII field at offset 79, bytes 79 to 88.
				return(string)(DB4.GetASCIIString(_DB4Rec_Flds[11].nOffset, _DB4Rec_Flds[11].nLth,_DB4Rec_ms,_DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);

				// The string goes to PutASCIIString with the 10-byte field length; any fitting of
				// longer or shorter strings happens inside DB4, not in this setter.
				DB4.PutASCIIString(_DB4Rec_Flds[11].nOffset, _DB4Rec_Flds[11].nLth,_DB4Rec_ms,_DB4Rec_bw,(string)(value));
			}
		}
		
///////////////////////////////////////////////////////////////////////////////	


	
		[DB4RecordToolGendProp()]
		public int cLongName__Length
		{
			get
			{
				return(int)(30);
			
			}
		}
		[DB4RecordToolGendProp()]
		public int cLongName__Reps
		{
			get
			{
				return(int)(1);
			
			}
		}
		[DB4RecordToolGendProp()]
		public int cLongName__RecordOffset
		{
			get
			{
				return(int)(89);
			
			}
		}
		[DB4RecordToolGendProp()]
		public bool cLongName__IsConstant
		{
			get
			{				return(bool)(false);
			
			}		}

		[DB4RecordToolGendProp()]
		public System.Type cLongName__Type
		{
			get
			{
				return(System.Type.GetType("System.String"));
			
			}
		}
	

		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public string cLongName
		{
			get
			{
				_DB4Rec_ChkNullGets();

				// Reads 30 bytes at offset 89, bytes 89 to 118, ending just before the first
				// 5-byte field at 119.
				return(string)(DB4.GetASCIIString(_DB4Rec_Flds[12].nOffset, _DB4Rec_Flds[12].nLth,_DB4Rec_ms,_DB4Rec_br));
			

			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);

				DB4.PutASCIIString(_DB4Rec_Flds[12].nOffset, _DB4Rec_Flds[12].nLth,_DB4Rec_ms,_DB4Rec_bw,(string)(value));
			}
		}
		
///////////////////////////////////////////////////////////////////////////////	


	
		[DB4RecordToolGendProp()]
		public int cPtaMilk__Length
		{
			get
			{
				return(int)(5);
			
			}
		}
		[DB4RecordToolGendProp()]
		public int cPtaMilk__Reps
		{
			get
			{
				return(int)(1);
			
			}
		}
		[DB4RecordToolGendProp()]
		public int cPtaMilk__RecordOffset
		{
			get
			{
				return(int)(119);
			
			}
		}
		[DB4RecordToolGendProp()]
		public bool cPtaMilk__IsConstant
		{
			get
			{				return(bool)(false);
			
			}		}

		[DB4RecordToolGendProp()]
		public System.Type cPtaMilk__Type
		{
			get
			{
				return(System.Type.GetType("System.String"));
			
			}
		}
	

		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public string cPtaMilk
		{
			get
			{

				_DB4Rec_ChkNullGets();

				// Offset 119, the first of the six 5-byte ASCII fields.
				return(string)(DB4.GetASCIIString(_DB4Rec_Flds[13].nOffset, _DB4Rec_Flds[13].nLth,_DB4Rec_ms,_DB4Rec_br));
			

			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);

				DB4.PutASCIIString(_DB4Rec_Flds[13].nOffset, _DB4Rec_Flds[13].nLth,_DB4Rec_ms,_DB4Rec_bw,(string)(value));
			}
		}
		
///////////////////////////////////////////////////////////////////////////////	


	
		[DB4RecordToolGendProp()]
		public int cPtaFat__Length
		{
			get
			{
				return(int)(5);
			
			}
		}
		[DB4RecordToolGendProp()]
		public int cPtaFat__Reps
		{
			get
			{
				return(int)(1);
			
			}
		}
		[DB4RecordToolGendProp()]
		public int cPtaFat__RecordOffset
		{
			get
			{
				return(int)(124);
			
			}
		}
		[DB4RecordToolGendProp()]
		public bool cPtaFat__IsConstant
		{
			get
			{				return(bool)(false);
			
			}		}

		[DB4RecordToolGendProp()]
		public System.Type cPtaFat__Type
		{
			get
			{
				return(System.Type.GetType("System.String"));
			
			}
		}
	

		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public string cPtaFat
		{
			get
			{

				_DB4Rec_ChkNullGets();

				// Offset 124 = 119 + 5, directly after cPtaMilk.
				return(string)(DB4.GetASCIIString(_DB4Rec_Flds[14].nOffset, _DB4Rec_Flds[14].nLth,_DB4Rec_ms,_DB4Rec_br));
			

			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);

				DB4.PutASCIIString(_DB4Rec_Flds[14].nOffset, _DB4Rec_Flds[14].nLth,_DB4Rec_ms,_DB4Rec_bw,(string)(value));
			}
		}
		
///////////////////////////////////////////////////////////////////////////////	


	
		[DB4RecordToolGendProp()]
		public int cPtaFatP__Length
		{
			get
			{
				return(int)(5);
			
			}
		}
		[DB4RecordToolGendProp()]
		public int cPtaFatP__Reps
		{
			get
			{
				return(int)(1);
			
			}
		}
		[DB4RecordToolGendProp()]
		public int cPtaFatP__RecordOffset
		{
			get
			{
				return(int)(129);
			
			}
		}
		[DB4RecordToolGendProp()]
		public bool cPtaFatP__IsConstant
		{
			get
			{				return(bool)(false);
			
			}		}

		[DB4RecordToolGendProp()]
		public System.Type cPtaFatP__Type
		{
			get
			{
				return(System.Type.GetType("System.String"));
			
			}
		}
	

		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public string cPtaFatP
		{
			get
			{

				_DB4Rec_ChkNullGets();

				// Offset 129 = 124 + 5.
				return(string)(DB4.GetASCIIString(_DB4Rec_Flds[15].nOffset, _DB4Rec_Flds[15].nLth,_DB4Rec_ms,_DB4Rec_br));
			

			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);

				DB4.PutASCIIString(_DB4Rec_Flds[15].nOffset, _DB4Rec_Flds[15].nLth,_DB4Rec_ms,_DB4Rec_bw,(string)(value));
			}
		}
		
///////////////////////////////////////////////////////////////////////////////	


	
		[DB4RecordToolGendProp()]
		public int cPtaPro__Length
		{
			get
			{
				return(int)(5);
			
			}
		}
		[DB4RecordToolGendProp()]
		public int cPtaPro__Reps
		{
			get
			{
				return(int)(1);
			
			}
		}
		[DB4RecordToolGendProp()]
		public int cPtaPro__RecordOffset
		{
			get
			{
				return(int)(134);
			
			}
		}
		[DB4RecordToolGendProp()]
		public bool cPtaPro__IsConstant
		{
			get
			{				return(bool)(false);
			
			}		}

		[DB4RecordToolGendProp()]
		public System.Type cPtaPro__Type
		{
			get
			{
				return(System.Type.GetType("System.String"));
			
			}
		}
	

		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public string cPtaPro
		{
			get
			{

				_DB4Rec_ChkNullGets();

				// Offset 134 = 129 + 5.
				return(string)(DB4.GetASCIIString(_DB4Rec_Flds[16].nOffset, _DB4Rec_Flds[16].nLth,_DB4Rec_ms,_DB4Rec_br));
			

			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);

				DB4.PutASCIIString(_DB4Rec_Flds[16].nOffset, _DB4Rec_Flds[16].nLth,_DB4Rec_ms,_DB4Rec_bw,(string)(value));
			}
		}
		
///////////////////////////////////////////////////////////////////////////////	


	
		[DB4RecordToolGendProp()]
		public int cPtaProP__Length
		{
			get
			{
				return(int)(5);
			
			}
		}
		[DB4RecordToolGendProp()]
		public int cPtaProP__Reps
		{
			get
			{
				return(int)(1);
			
			}
		}
		[DB4RecordToolGendProp()]
		public int cPtaProP__RecordOffset
		{
			get
			{
				return(int)(139);
			
			}
		}
		[DB4RecordToolGendProp()]
		public bool cPtaProP__IsConstant
		{
			get
			{				return(bool)(false);
			
			}		}

		[DB4RecordToolGendProp()]
		public System.Type cPtaProP__Type
		{
			get
			{
				return(System.Type.GetType("System.String"));
			
			}
		}
	

		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public string cPtaProP
		{
			get
			{

				_DB4Rec_ChkNullGets();

				// Offset 139 = 134 + 5.
				return(string)(DB4.GetASCIIString(_DB4Rec_Flds[17].nOffset, _DB4Rec_Flds[17].nLth,_DB4Rec_ms,_DB4Rec_br));
			

			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);

				DB4.PutASCIIString(_DB4Rec_Flds[17].nOffset, _DB4Rec_Flds[17].nLth,_DB4Rec_ms,_DB4Rec_bw,(string)(value));
			}
		}
		
///////////////////////////////////////////////////////////////////////////////	


	
		[DB4RecordToolGendProp()]
		public int cPtaDol__Length
		{
			get
			{
				return(int)(5);
			
			}
		}
		[DB4RecordToolGendProp()]
		public int cPtaDol__Reps
		{
			get
			{
				return(int)(1);
			
			}
		}
		[DB4RecordToolGendProp()]
		public int cPtaDol__RecordOffset
		{
			get
			{
				return(int)(144);
			
			}
		}
		[DB4RecordToolGendProp()]
		public bool cPtaDol__IsConstant
		{
			get
			{				return(bool)(false);
			
			}		}

		[DB4RecordToolGendProp()]
		public System.Type cPtaDol__Type
		{
			get
			{
				return(System.Type.GetType("System.String"));
			
			}
		}
	

		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public string cPtaDol
		{
			get
			{

				_DB4Rec_ChkNullGets();

				// Last field: 5 bytes at offset 144, ending at 149, the value of
				// _DB4Rec_nDefRecLth.
				return(string)(DB4.GetASCIIString(_DB4Rec_Flds[18].nOffset, _DB4Rec_Flds[18].nLth,_DB4Rec_ms,_DB4Rec_br));
			

			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN);

				DB4.PutASCIIString(_DB4Rec_Flds[18].nOffset, _DB4Rec_Flds[18].nLth,_DB4Rec_ms,_DB4Rec_bw,(string)(value));
			}
		}
		
///////////////////////////////////////////////////////////////////////////////	

		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			// Assigns 0 to dummy on each of the 19 DB4RF markers so every attributed field is
			// referenced; no record bytes are touched.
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
			_cDMSCode.dummy = 0;
			_cLongName.dummy = 0;
			_cPtaMilk.dummy = 0;
			_cPtaFat.dummy = 0;
			_cPtaFatP.dummy = 0;
			_cPtaPro.dummy = 0;
			_cPtaProP.dummy = 0;
			_cPtaDol.dummy = 0;

		}
		
		/// <summary>
		/// Starts at 0, and in this class only Clone changes it, copying the source's value. RecVer
		/// reports this field, while RecDefVer reports the constant 1 beside it.
		/// </summary>
		private Int16 _DB4Rec_nVerN=0;
		private const Int16 _DB4Rec_nCurrVer=1;

        /// <summary>
        /// Leaves the buffer and streams null, so getters throw until a setter or InitKey calls
        /// SetEmpty.
        /// </summary>
        public Suppliment()
		{
		}

				/// <summary>
				/// 46 is bSeq's offset 45 plus its 1 byte, the end of the ninth key field;
				/// GetByteArray, RetrieveKey and KeyLth all use it.
				/// </summary>
				private const Int16 _DB4Rec_nKeyLth = (Int16)(46);

		[DB4RecordToolGendAttribute()]
		public Int16 RecVer
		{
			get{
				return _DB4Rec_nVerN;
			}
		}

		[DB4RecordToolGendAttribute()]
		public Int16 RecDefVer
		{
			get{
				return _DB4Rec_nCurrVer;
			}
		}
		
		[DB4RecordToolGendAttribute()]
		public Int16 KeyLth
		{
			get{
				return _DB4Rec_nKeyLth;
			}
		}

		[DB4RecordToolGendAttribute()]
		public bool Legacy
		{
			get{
				// Literal true, agreeing with _DB4Rec_bLegacy and the DB4Record attribute on the
				// class.
				return true; 
			}
		}
		
		/// <summary>
		/// Stays null until WorkBuffer is first read.
		/// </summary>
		private byte[] _DB4Rec_baWorkBuffer=null;
		
		[DB4RecordToolGendAttribute()]
		public byte[] WorkBuffer
		{
			get{
				// Allocated once and then kept, so each later read returns the same array and all
				// callers share it.
				if (_DB4Rec_baWorkBuffer==null) 
				{
					// Size is DB4.RecordLth over the field table plus the 50 extra bytes; if that
					// length is the 149 bytes the fields span, the buffer holds 199 bytes.
					_DB4Rec_baWorkBuffer = new byte[(DB4.RecordLth(_DB4Rec_Flds)+_DB4Rec_nExtraBytes)];
					// The prealloc stream, reader and writer are created here and nowhere else, so
					// they stay null until WorkBuffer has been read once.
					_DB4Rec_ms_prealloc=new System.IO.MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new System.IO.BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}
		
		//Returns the record bytes and, as out param, the number of bytes in the record
		[DB4RecordToolGendAttribute()]
		public byte[] GetByteArray(out Int16 nRecLth)
		{
			// nRecLth is taken from _DB4Rec_nRecLth, not from the returned array, whose bytes
			// DB4.GetByteArray produces from this record, the value 1 and the 46-byte key length.
			nRecLth = _DB4Rec_nRecLth;
			return DB4.GetByteArray(this,1,_DB4Rec_nKeyLth);
		}


		[DB4RecordToolGendAttribute()]
		public void	InitConstants()
		{
			// Hands the whole record to DB4. Entry 0, bRecno, is the only table entry with a
			// constant value and the InitConstByte delegate.
			DB4.InitConstants(this);
		}

		////////////////////////////////
		[DB4RecordToolGendAttribute()]
		public byte[] RetrieveKey()
		{
			// Works on _DB4Rec_baDataRecord directly rather than through the stream, with the
			// 46-byte key length.
			return DB4.RetrieveKey( _DB4Rec_baDataRecord,_DB4Rec_nKeyLth,this);
		}


		[DB4RecordToolGendAttribute()]
		public void	InitBitFldState(Int16 nIndex)
		{
			//Number of times this is called is number of bitfields in Suppliment
			switch (nIndex)
			{
				// _DB4Rec_nBitFlds is 0, so no index has a case and each call returns without
				// effect.
				default: break;
			}
		}


		[DB4RecordToolGendAttribute()]
		public void	ResetBitFldState(Int16 nIndex)
		{
			switch (nIndex)
				{
					// As in InitBitFldState, no bit field exists, so every index falls through to
					// default.
					default: break;
				}
		}
		// *********************************************************************
		[DB4RecordToolGendAttribute()]
		public void InitKey()
		{
			// Makes sure a stream exists before DB4.InitKey receives the stream, reader and writer
			// along with the count of 9 key fields.
			if (_DB4Rec_ms == null) SetEmpty();
			DB4.InitKey(_DB4Rec_Flds, ((Int16)9), _DB4Rec_ms, _DB4Rec_br,_DB4Rec_bw, this);
		}

		[DB4RecordToolGendAttribute()]
		public void InitUnusedBitFlds()
		{
			//There are no unused bitflds in Suppliment 
		}
			

		[DB4RecordToolGendAttribute()]
		public DB4Fld[] RecordFieldArray
		{
			get
			{
				// Returns the static table itself, not a copy, so a change to the array is seen by
				// every Suppliment instance.
				return _DB4Rec_Flds ;
			}
		}
		/// <summary>
		/// Spare bytes added to the field table's length when WorkBuffer sizes its array;
		/// ExtraBytes and the 50 in DB4RecordPersistRecInfo carry the same value.
		/// </summary>
		private const Int16 _DB4Rec_nExtraBytes = (Int16)(50);

		[DB4RecordToolGendAttribute()]
		public Int16 ExtraBytes
		{
			get
			{
				return _DB4Rec_nExtraBytes;
			}
		}
		
		
		
		/// <summary>
		/// 149 is cPtaDol's offset 144 plus its 5 bytes. RecordLth returns this literal, while
		/// WorkBuffer computes its size from the table instead.
		/// </summary>
		private const Int16 _DB4Rec_nDefRecLth = (Int16)(149); 
		[DB4RecordToolGendAttribute()]
		public Int16 RecordLth
		{
			get
			{
				return _DB4Rec_nDefRecLth;
			}
		}
		
	
		/// <summary>
		/// Matches the class name and the name given in DB4RecordPersistRecInfo.
		/// </summary>
		private const string _DB4Rec_strRecType = "Suppliment"; 
		[DB4RecordToolGendAttribute()]
		public string RecordType
		{
			get
			{
				return _DB4Rec_strRecType;
			}
		}

		[DB4RecordToolGendAttribute()]
		public MemoryStream MemStream
		{
			get
			{
				// Returns the live stream, which is null until one has been created.
				return _DB4Rec_ms;
			}
		}

		[DB4RecordToolGendAttribute()]
		public BinaryReader BReader
		{
			get
			{
				return _DB4Rec_br;
			}
		}

		[DB4RecordToolGendAttribute()]
		public BinaryWriter BWriter
		{
			get
			{
				return _DB4Rec_bw;
			}
		}

		[DB4RecordToolGendAttribute()]
		public byte[] ByteArray
		{
			get
			{
				// Returns the live array, not a copy; in a clone the stream wraps this same array,
				// so changes made through either are visible through both.
				return _DB4Rec_baDataRecord;
			}
		}

		
		[DB4RecordToolGendAttribute()]
		public Int16 CountKeyFields
		{
			get
			{
				// Literal 9, the same as _DB4Rec_nKeyFlds.
				return (Int16)(9);
			}
		}



		[DB4RecordToolGendAttribute()]
		public object[] ItemArray
		{
			get
			{
				// Fills 19 slots in table order, with ints and bytes boxed and char[] fields
				// stored as arrays. Every getter except bRecno's throws when no stream exists, so
				// reading ItemArray needs a loaded record.
				object[] ptia_values = new object[19];
			
					ptia_values[0]= this.bRecno;
					ptia_values[1]= this.lHerd;
					ptia_values[2]= this.bGroup;
					ptia_values[3]= this.bRecType;
					ptia_values[4]= this.cName;
					ptia_values[5]= this.bTank;
					ptia_values[6]= this.bCanister;
					ptia_values[7]= this.lTransDate;
					ptia_values[8]= this.bSeq;
					ptia_values[9]= this.bVer;
					ptia_values[10]= this.cEACode;
					ptia_values[11]= this.cDMSCode;
					ptia_values[12]= this.cLongName;
					ptia_values[13]= this.cPtaMilk;
					ptia_values[14]= this.cPtaFat;
					ptia_values[15]= this.cPtaFatP;
					ptia_values[16]= this.cPtaPro;
					ptia_values[17]= this.cPtaProP;
					ptia_values[18]= this.cPtaDol;
				return ptia_values;
			}
			set
			{
				// Slot 0 is skipped because bRecno is constant and has no setter. Each cast
				// unboxes, so slot 1 must hold a boxed int and slot 2 a boxed byte; a boxed int in
				// a byte slot throws InvalidCastException. Since fields are written one at a time,
				// a failed cast leaves the earlier ones already changed, and the array needs at
				// least 19 elements.
				lHerd = (int) value[1];
				bGroup = (byte) value[2];
				bRecType = (byte) value[3];
				cName = (char[]) value[4];
				bTank = (byte) value[5];
				bCanister = (byte) value[6];
				lTransDate = (int) value[7];
				bSeq = (byte) value[8];
				bVer = (byte) value[9];
				cEACode = (char[]) value[10];
				cDMSCode = (string) value[11];
				cLongName = (string) value[12];
				cPtaMilk = (string) value[13];
				cPtaFat = (string) value[14];
				cPtaFatP = (string) value[15];
				cPtaPro = (string) value[16];
				cPtaProP = (string) value[17];
				cPtaDol = (string) value[18];
			}
		}

		[DB4RecordToolGendAttribute()]
		public object Clone()
		{
			// The copy starts from the parameterless constructor, so the WorkBuffer array and its
			// prealloc streams are not carried over; the clone builds its own on first use.
			Suppliment obj = new Suppliment();

			obj._DB4Rec_nVerN= this._DB4Rec_nVerN;
			obj._DB4Rec_nRecLth= this._DB4Rec_nRecLth;

			// Without source bytes the clone keeps null streams, and its getters throw just as a
			// new instance's do.
			if ( _DB4Rec_baDataRecord != null )
			{
				// Array.Clone copies the byte values, and the new stream, reader and writer are
				// built over that copy, so writes to the clone never reach the original's bytes.
				obj._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
				obj._DB4Rec_ms = new MemoryStream (obj. _DB4Rec_baDataRecord);
				obj._DB4Rec_br = new BinaryReader (obj. _DB4Rec_ms);
				obj._DB4Rec_bw = new BinaryWriter (obj. _DB4Rec_ms);
			}
			return obj;
		}

/////////////////////////////////////// HELPER METHODS

		internal void _DB4Rec_ChkNullGets()
		{
			// Guard called by every getter that reads the buffer; the message is looked up under
			// the key GetNullRec.
			if (_DB4Rec_ms == null) throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
		}

		internal void _DB4Rec_ChkEmpty(Int16 nDeleted)
		{
			// A nonzero deleted version rejects the write before any stream is created; otherwise
			// SetEmpty is called for a missing stream so the following Put call has one to write
			// to.
			if (nDeleted != 0) throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			if (_DB4Rec_ms == null) SetEmpty();
		}
	}
}
