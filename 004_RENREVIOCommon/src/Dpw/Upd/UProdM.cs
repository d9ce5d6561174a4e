/*
 * Maps one fixed 61-byte binary record onto typed properties. A static field table gives each
 * field's offset, width and initializer, and each field property reads or writes its slice of the
 * record byte array through a MemoryStream with a BinaryReader and BinaryWriter over it. The first
 * 13 bytes form the key: the constant tag byte 11 followed by three IntBE-typed integers.
 * IsCorrectType recognizes this record from the byte at offset 24. Getters throw while no record
 * buffer is attached, while setters reject deleted fields and create an empty record when none
 * exists. Clone deep-copies the buffer, and ItemArray moves all field values in table order.
 */
using System;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.Upd
{
    /// <summary>
    /// Summary for UProdM
    /// </summary>
	[DB4RecordAttribute(Legacy=true)]
	public partial class UProdM : IDB4Record, ICloneable
	{
		/// <summary>
		/// Version of the data held by this instance, exposed by RecVer. It starts at 0, and in the
		/// code here it changes only when Clone copies it from another instance.
		/// </summary>
		short _DB4Rec_nVerN = 0;
		/// <summary>
		/// Definition version, returned by RecDefVer and passed to DB4.GetByteArray.
		/// </summary>
		const short _DB4Rec_nCurrVer = 1;
		/// <summary>
		/// Key length in bytes: RecId (1) + lHerd (4) + lDate (4) + lTime (4) = 13, the four fields
		/// tagged KeyFieldNumber 1 to 4. RetrieveKey and GetByteArray receive this length, so it
		/// must change with any edit to those fields.
		/// </summary>
		const short _DB4Rec_nKeyLth = 13;
		/// <summary>
		/// Number of leading table entries that make up the key; InitKey passes it to DB4.InitKey.
		/// </summary>
		const short _DB4Rec_nKeyFlds = 4;
		/// <summary>
		/// Counts every entry of _DB4Rec_Flds, RecId included. The _Index constants below run 0 to
		/// 25 and must follow the table order.
		/// </summary>
		const short _DB4Rec_nFlds = 26;
		const short _DB4Rec_nBitFlds = 0;
		/// <summary>
		/// Added to the table-derived record length when WorkBuffer allocates its buffer, giving
		/// room beyond the defined bytes.
		/// </summary>
		const short _DB4Rec_nExtraBytes = 50;
		/// <summary>
		/// Defined record length. The last field, lMlkME, starts at offset 57 and is 4 bytes wide,
		/// so 57 + 4 = 61. RecordLth returns this literal rather than a value computed from the
		/// table.
		/// </summary>
		const short _DB4Rec_nDefRecLth = 61;
		/// <summary>
		/// Type name returned by RecordType and repeated in the persist attribute below.
		/// </summary>
		const string _DB4Rec_strRecType = "UProdM";
		const bool _DB4Rec_bLegacy = true;
		/// <summary>
		/// Positions into _DB4Rec_Flds. Each property uses its index to fetch the offset, width and
		/// deleted-version of its field. Reordering the table without renumbering these would make
		/// properties read the wrong bytes.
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
		const short _DB4Rec_lno_Index = 12;
		const short _DB4Rec_date_Index = 13;
		const short _DB4Rec_lMcmp_Index = 14;
		const short _DB4Rec_iFcmp_Index = 15;
		const short _DB4Rec_iPcmp_Index = 16;
		const short _DB4Rec_lMilk305_Index = 17;
		const short _DB4Rec_iFat305_Index = 18;
		const short _DB4Rec_iPro305_Index = 19;
		const short _DB4Rec_lMilk365_Index = 20;
		const short _DB4Rec_iFat365_Index = 21;
		const short _DB4Rec_iPro365_Index = 22;
		const short _DB4Rec_rvpct_Index = 23;
		const short _DB4Rec_iPrevdry_Index = 24;
		const short _DB4Rec_lMlkME_Index = 25;
		/// <summary>
		/// No property reads the DB4RF fields; the values live in the record byte array. RecId is
		/// fixed at 11 by ConstValue, which is why it has no setter.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.Byte, ConstValue=11, KeyFieldNumber=1)] DB4RF _RecId;
		/// <summary>
		/// The three key integers use the IntBE type and the GetIntBE/PutIntBE accessors. The
		/// non-key integers use Int and GetInt/PutInt instead.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.IntBE, KeyFieldNumber=2)] DB4RF _lHerd;
		[DB4RecFldAttribute(DB4RecFldType.IntBE, KeyFieldNumber=3)] DB4RF _lDate;
		[DB4RecFldAttribute(DB4RecFldType.IntBE, KeyFieldNumber=4)] DB4RF _lTime;
		[DB4RecFldAttribute(DB4RecFldType.Byte)] DB4RF _bVers;
		/// <summary>
		/// One-character ASCII field. Its width comes from Length=1 here and from nLth in the
		/// table, which the cHfr property passes on.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.ASCIIString, Length=1)] DB4RF _cHfr;
		[DB4RecFldAttribute(DB4RecFldType.Int)] DB4RF _lCtl;
		[DB4RecFldAttribute(DB4RecFldType.Byte)] DB4RF _bSeq;
		[DB4RecFldAttribute(DB4RecFldType.Byte)] DB4RF _bTlr;
		[DB4RecFldAttribute(DB4RecFldType.Short)] DB4RF _Emp;
		[DB4RecFldAttribute(DB4RecFldType.Byte)] DB4RF _bExt;
		/// <summary>
		/// bType sits at offset 24, the byte IsCorrectType inspects.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.Byte)] DB4RF _bType;
		[DB4RecFldAttribute(DB4RecFldType.Byte)] DB4RF _lno;
		[DB4RecFldAttribute(DB4RecFldType.Int)] DB4RF _date;
		[DB4RecFldAttribute(DB4RecFldType.Int)] DB4RF _lMcmp;
		[DB4RecFldAttribute(DB4RecFldType.Short)] DB4RF _iFcmp;
		[DB4RecFldAttribute(DB4RecFldType.Short)] DB4RF _iPcmp;
		[DB4RecFldAttribute(DB4RecFldType.Int)] DB4RF _lMilk305;
		[DB4RecFldAttribute(DB4RecFldType.Short)] DB4RF _iFat305;
		[DB4RecFldAttribute(DB4RecFldType.Short)] DB4RF _iPro305;
		[DB4RecFldAttribute(DB4RecFldType.Int)] DB4RF _lMilk365;
		[DB4RecFldAttribute(DB4RecFldType.Short)] DB4RF _iFat365;
		[DB4RecFldAttribute(DB4RecFldType.Short)] DB4RF _iPro365;
		/// <summary>
		/// rvpct takes the single byte at 54, which makes iPrevdry start at the odd offset 55.
		/// Fields are packed end to end with no alignment padding.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.Byte)] DB4RF _rvpct;
		[DB4RecFldAttribute(DB4RecFldType.Short)] DB4RF _iPrevdry;
		[DB4RecFldAttribute(DB4RecFldType.Int)] DB4RF _lMlkME;
		/// <summary>
		/// Stream, reader and writer over _DB4Rec_baDataRecord, the live record, used by each field
		/// property. A null _DB4Rec_ms means no record is attached: getters reject that state, and
		/// setters repair it by calling SetEmpty.
		/// </summary>
		System.IO.MemoryStream _DB4Rec_ms;
		System.IO.BinaryReader _DB4Rec_br;
		System.IO.BinaryWriter _DB4Rec_bw;
		byte[] _DB4Rec_baDataRecord;
		/// <summary>
		/// Length handed out through GetByteArray's out parameter. In the code here it is otherwise
		/// only copied by Clone.
		/// </summary>
		short _DB4Rec_nRecLth;
		/// <summary>
		/// Second stream set, built over the lazily created WorkBuffer. The field properties never
		/// use these; they use only _DB4Rec_ms and its reader and writer.
		/// </summary>
		System.IO.MemoryStream _DB4Rec_ms_prealloc;
		System.IO.BinaryReader _DB4Rec_br_prealloc;
		System.IO.BinaryWriter _DB4Rec_bw_prealloc;
		byte[] _DB4Rec_baWorkBuffer = null;
		/// <summary>
		/// The persist attributes and the static field table describe the same layout twice, and
		/// both must agree with the __RecordOffset and __Length properties below. For each field
		/// they give offset, width, initializer, name and CLR type, and the accessors use the
		/// table's offset column at run time. Each offset is the previous offset plus the previous
		/// width; for example, lCtl at 15 is 4 bytes wide, so bSeq starts at 19. Only RecId carries
		/// a constant, 11, applied through InitConstByte. The other fields start as zero, or as a
		/// blank string for cHfr.
		/// </summary>
		[DB4RecordPersistRecInfoAttribute(_DB4Rec_nKeyLth, _DB4Rec_nCurrVer, _DB4Rec_nKeyFlds, _DB4Rec_nExtraBytes, _DB4Rec_strRecType, _DB4Rec_nFlds, _DB4Rec_bLegacy)]
		[DB4RecordPersistFldInfoAttribute(0, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.Byte, 11, "RecId", "RecId", "System.Byte", "RecId", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.IntBE, typeof(DB4RecordNullPlaceHolder), "lHerd", "lHerd", "System.Int32", "lHerd", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(5, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.IntBE, typeof(DB4RecordNullPlaceHolder), "lDate", "lDate", "System.Int32", "lDate", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(9, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.IntBE, typeof(DB4RecordNullPlaceHolder), "lTime", "lTime", "System.Int32", "lTime", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(13, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "bVers", "bVers", "System.Byte", "bVers", false, 0, false, false, 4, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(14, 1, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.ASCIIString, typeof(DB4RecordNullPlaceHolder), "cHfr", "cHfr", "System.String", "cHfr", false, 0, false, false, 5, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(15, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "lCtl", "lCtl", "System.Int32", "lCtl", false, 0, false, false, 6, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(19, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "bSeq", "bSeq", "System.Byte", "bSeq", false, 0, false, false, 7, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(20, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "bTlr", "bTlr", "System.Byte", "bTlr", false, 0, false, false, 8, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(21, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Short, typeof(DB4RecordNullPlaceHolder), "Emp", "Emp", "System.Int16", "Emp", false, 0, false, false, 9, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(23, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "bExt", "bExt", "System.Byte", "bExt", false, 0, false, false, 10, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(24, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "bType", "bType", "System.Byte", "bType", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(25, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "lno", "lno", "System.Byte", "lno", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(26, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "date", "date", "System.Int32", "date", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(30, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "lMcmp", "lMcmp", "System.Int32", "lMcmp", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(34, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Short, typeof(DB4RecordNullPlaceHolder), "iFcmp", "iFcmp", "System.Int16", "iFcmp", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(36, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Short, typeof(DB4RecordNullPlaceHolder), "iPcmp", "iPcmp", "System.Int16", "iPcmp", false, 0, false, false, 16, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(38, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "lMilk305", "lMilk305", "System.Int32", "lMilk305", false, 0, false, false, 17, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(42, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Short, typeof(DB4RecordNullPlaceHolder), "iFat305", "iFat305", "System.Int16", "iFat305", false, 0, false, false, 18, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(44, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Short, typeof(DB4RecordNullPlaceHolder), "iPro305", "iPro305", "System.Int16", "iPro305", false, 0, false, false, 19, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(46, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "lMilk365", "lMilk365", "System.Int32", "lMilk365", false, 0, false, false, 20, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(50, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Short, typeof(DB4RecordNullPlaceHolder), "iFat365", "iFat365", "System.Int16", "iFat365", false, 0, false, false, 21, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(52, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Short, typeof(DB4RecordNullPlaceHolder), "iPro365", "iPro365", "System.Int16", "iPro365", false, 0, false, false, 22, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(54, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "rvpct", "rvpct", "System.Byte", "rvpct", false, 0, false, false, 23, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(55, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Short, typeof(DB4RecordNullPlaceHolder), "iPrevdry", "iPrevdry", "System.Int16", "iPrevdry", false, 0, false, false, 24, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(57, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "lMlkME", "lMlkME", "System.Int32", "lMlkME", false, 0, false, false, 25, "", "", "", "", "", "", 1)]
		static DB4Fld[] _DB4Rec_Flds = { new DB4Fld(	0, 1,  0, new Init(DB4.InitConstByte), (byte)11, "RecId", "RecId", typeof(byte),	0, 1, 1),
											   new DB4Fld(	1, 4,  0,   new Init(DB4.InitZero), null, "lHerd", "lHerd", typeof(int),	0, 1, 4),
											   new DB4Fld(	5, 4,  0,   new Init(DB4.InitZero), null, "lDate", "lDate", typeof(int),	0, 1, 4),
											   new DB4Fld(	9, 4,  0,   new Init(DB4.InitZero), null, "lTime", "lTime", typeof(int),	0, 1, 4),
											   new DB4Fld(	13, 1,  0,   new Init(DB4.InitZero), null, "bVers", "bVers", typeof(byte),	0, 1, 1),
											   new DB4Fld(	14, 1,  0,   new Init(DB4.InitBlankASCIIString), null, "cHfr", "cHfr", typeof(string),	0, 1, 1),
											   new DB4Fld(	15, 4,  0,   new Init(DB4.InitZero), null, "lCtl", "lCtl", typeof(int),	0, 1, 4),
											   new DB4Fld(	19, 1,  0,   new Init(DB4.InitZero), null, "bSeq", "bSeq", typeof(byte),	0, 1, 1),
											   new DB4Fld(	20, 1,  0,   new Init(DB4.InitZero), null, "bTlr", "bTlr", typeof(byte),	0, 1, 1),
											   new DB4Fld(	21, 2,  0,   new Init(DB4.InitZero), null, "Emp", "Emp", typeof(short),	0, 1, 2),
											   new DB4Fld(	23, 1,  0,   new Init(DB4.InitZero), null, "bExt", "bExt", typeof(byte),	0, 1, 1),
											   new DB4Fld(	24, 1,  0,   new Init(DB4.InitZero), null, "bType", "bType", typeof(byte),	0, 1, 1),
											   new DB4Fld(	25, 1,  0,   new Init(DB4.InitZero), null, "lno", "lno", typeof(byte),	0, 1, 1),
											   new DB4Fld(	26, 4,  0,   new Init(DB4.InitZero), null, "date", "date", typeof(int),	0, 1, 4),
											   new DB4Fld(	30, 4,  0,   new Init(DB4.InitZero), null, "lMcmp", "lMcmp", typeof(int),	0, 1, 4),
											   new DB4Fld(	34, 2,  0,   new Init(DB4.InitZero), null, "iFcmp", "iFcmp", typeof(short),	0, 1, 2),
											   new DB4Fld(	36, 2,  0,   new Init(DB4.InitZero), null, "iPcmp", "iPcmp", typeof(short),	0, 1, 2),
											   new DB4Fld(	38, 4,  0,   new Init(DB4.InitZero), null, "lMilk305", "lMilk305", typeof(int),	0, 1, 4),
											   new DB4Fld(	42, 2,  0,   new Init(DB4.InitZero), null, "iFat305", "iFat305", typeof(short),	0, 1, 2),
											   new DB4Fld(	44, 2,  0,   new Init(DB4.InitZero), null, "iPro305", "iPro305", typeof(short),	0, 1, 2),
											   new DB4Fld(	46, 4,  0,   new Init(DB4.InitZero), null, "lMilk365", "lMilk365", typeof(int),	0, 1, 4),
											   new DB4Fld(	50, 2,  0,   new Init(DB4.InitZero), null, "iFat365", "iFat365", typeof(short),	0, 1, 2),
											   new DB4Fld(	52, 2,  0,   new Init(DB4.InitZero), null, "iPro365", "iPro365", typeof(short),	0, 1, 2),
											   new DB4Fld(	54, 1,  0,   new Init(DB4.InitZero), null, "rvpct", "rvpct", typeof(byte),	0, 1, 1),
											   new DB4Fld(	55, 2,  0,   new Init(DB4.InitZero), null, "iPrevdry", "iPrevdry", typeof(short),	0, 1, 2),
											   new DB4Fld(	57, 4,  0,   new Init(DB4.InitZero), null, "lMlkME", "lMlkME", typeof(int),	0, 1, 4),
										  };

		/// <summary>
		/// A method called to test if a given byte array could refer to an instance of UProdM
		/// </summary>
		public bool IsCorrectType(byte[] aRec)
		{
			// Only the byte at offset 24, where bType is stored, is compared with 17; the RecId
			// byte at offset 0 is not checked. The array must hold at least 25 bytes, or indexing
			// throws IndexOutOfRangeException.
			return (aRec[24] == 17);
		}

		/// <summary>
		/// Empty method offered to allow users to provide code that should be executed after
		/// an instance of UProdM has been read
		/// </summary>
		public void PostRead()
		{
		}
        /// <summary>
        /// Generated metadata for RecId: width 1, one repetition, offset 0. These literals
        /// duplicate the field table, and the field accessors do not read them.
        /// </summary>
        [DB4RecordToolGendPropAttribute()]
        public int RecId__Length { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public int RecId__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public int RecId__RecordOffset { get { return 0; } }
        /// <summary>
        /// True only for RecId, the sole field with a constant value and no setter.
        /// </summary>
        [DB4RecordToolGendPropAttribute()]
        public bool RecId__IsConstant { get { return true; } }
        /// <summary>
        /// Type.GetType with the full name "System.Byte" resolves to typeof(byte), and the lookup
        /// runs on each call.
        /// </summary>
        [DB4RecordToolGendPropAttribute()]
        public Type RecId__Type { get { return Type.GetType("System.Byte"); } }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public byte RecId { 
			get { 
				// Returns the constant from the field table instead of reading the buffer. Unlike
				// the other field getters, it skips _DB4Rec_ChkNullGets and works with no record
				// attached. The stored value is a boxed byte 11, so the cast succeeds.
				return (byte)_DB4Rec_Flds[_DB4Rec_RecId_Index].oConstData;
			}
		}
        [DB4RecordToolGendPropAttribute()]
        public int lHerd__Length { get { return 4; } }
        [DB4RecordToolGendPropAttribute()]
        public int lHerd__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public int lHerd__RecordOffset { get { return 1; } }
        /// <summary>
        /// False for every field that has a setter, lHerd included.
        /// </summary>
        [DB4RecordToolGendPropAttribute()]
        public bool lHerd__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute()]
        public Type lHerd__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public int lHerd { 
			get { 
				// Throws a DB4Exception when no record buffer exists, before any stream access
				// would reach a null reference.
				_DB4Rec_ChkNullGets();
				// Reads 4 bytes at offset 1 with the IntBE accessor. The offset comes from the
				// table, not from lHerd__RecordOffset.
				return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				// Throws if the table marks this field deleted (nDeletedVerN non-zero). Otherwise
				// it makes sure a record exists, so assigning a field on a fresh instance starts
				// from an empty record instead of failing.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nDeletedVerN);
				// Writes the 4-byte value at offset 1 through the record's writer.
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
        [DB4RecordToolGendPropAttribute()]
        public int lDate__Length { get { return 4; } }
        [DB4RecordToolGendPropAttribute()]
        public int lDate__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public int lDate__RecordOffset { get { return 5; } }
        [DB4RecordToolGendPropAttribute()]
        public bool lDate__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute()]
        public Type lDate__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public int lDate { 
			get { 
				_DB4Rec_ChkNullGets();
				// lDate occupies bytes 5 to 8 and is the second IntBE key integer.
				return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_lDate_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lDate_Index].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_lDate_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
        [DB4RecordToolGendPropAttribute()]
        public int lTime__Length { get { return 4; } }
        [DB4RecordToolGendPropAttribute()]
        public int lTime__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public int lTime__RecordOffset { get { return 9; } }
        [DB4RecordToolGendPropAttribute()]
        public bool lTime__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute()]
        public Type lTime__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public int lTime { 
			get { 
				_DB4Rec_ChkNullGets();
				// lTime occupies bytes 9 to 12; byte 12 is the last byte of the 13-byte key.
				return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_lTime_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lTime_Index].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_lTime_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
        [DB4RecordToolGendPropAttribute()]
        public int bVers__Length { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public int bVers__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public int bVers__RecordOffset { get { return 13; } }
        [DB4RecordToolGendPropAttribute()]
        public bool bVers__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute()]
        public Type bVers__Type { get { return Type.GetType("System.Byte"); } }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public byte bVers { 
			get { 
				_DB4Rec_ChkNullGets();
				// bVers at offset 13 is the first byte past the key.
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bVers_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bVers_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bVers_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
        [DB4RecordToolGendPropAttribute()]
        public int cHfr__Length { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public int cHfr__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public int cHfr__RecordOffset { get { return 14; } }
        [DB4RecordToolGendPropAttribute()]
        public bool cHfr__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute()]
        public Type cHfr__Type { get { return Type.GetType("System.String"); } }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public string cHfr { 
			get { 
				_DB4Rec_ChkNullGets();
				// Passes the table width nLth, which is 1, so a single character is read at offset
				// 14.
				return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_cHfr_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cHfr_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_cHfr_Index].nDeletedVerN);
				// The same table width of 1 is passed to PutASCIIString together with the value.
				DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_cHfr_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cHfr_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
        [DB4RecordToolGendPropAttribute()]
        public int lCtl__Length { get { return 4; } }
        [DB4RecordToolGendPropAttribute()]
        public int lCtl__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public int lCtl__RecordOffset { get { return 15; } }
        [DB4RecordToolGendPropAttribute()]
        public bool lCtl__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute()]
        public Type lCtl__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public int lCtl { 
			get { 
				_DB4Rec_ChkNullGets();
				// lCtl is a 4-byte integer at offset 15, read with GetInt rather than the IntBE
				// accessor used for the key integers.
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_lCtl_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lCtl_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_lCtl_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
        [DB4RecordToolGendPropAttribute()]
        public int bSeq__Length { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public int bSeq__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public int bSeq__RecordOffset { get { return 19; } }
        [DB4RecordToolGendPropAttribute()]
        public bool bSeq__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute()]
        public Type bSeq__Type { get { return Type.GetType("System.Byte"); } }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public byte bSeq { 
			get { 
				_DB4Rec_ChkNullGets();
				// bSeq is the single byte at offset 19, right after lCtl's 15 + 4.
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bSeq_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bSeq_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bSeq_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
        [DB4RecordToolGendPropAttribute()]
        public int bTlr__Length { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public int bTlr__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public int bTlr__RecordOffset { get { return 20; } }
        [DB4RecordToolGendPropAttribute()]
        public bool bTlr__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute()]
        public Type bTlr__Type { get { return Type.GetType("System.Byte"); } }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public byte bTlr { 
			get { 
				_DB4Rec_ChkNullGets();
				// bTlr is the single byte at offset 20.
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bTlr_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bTlr_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bTlr_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
        [DB4RecordToolGendPropAttribute()]
        public int Emp__Length { get { return 2; } }
        [DB4RecordToolGendPropAttribute()]
        public int Emp__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public int Emp__RecordOffset { get { return 21; } }
        [DB4RecordToolGendPropAttribute()]
        public bool Emp__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute()]
        public Type Emp__Type { get { return Type.GetType("System.Int16"); } }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public short Emp { 
			get { 
				_DB4Rec_ChkNullGets();
				// Emp is a 2-byte short at offset 21, covering bytes 21 and 22.
				return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_Emp_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Emp_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_Emp_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
        [DB4RecordToolGendPropAttribute()]
        public int bExt__Length { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public int bExt__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public int bExt__RecordOffset { get { return 23; } }
        [DB4RecordToolGendPropAttribute()]
        public bool bExt__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute()]
        public Type bExt__Type { get { return Type.GetType("System.Byte"); } }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public byte bExt { 
			get { 
				_DB4Rec_ChkNullGets();
				// bExt is the byte at offset 23, just before the bType byte.
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bExt_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bExt_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bExt_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
        [DB4RecordToolGendPropAttribute()]
        public int bType__Length { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public int bType__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public int bType__RecordOffset { get { return 24; } }
        [DB4RecordToolGendPropAttribute()]
        public bool bType__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute()]
        public Type bType__Type { get { return Type.GetType("System.Byte"); } }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public byte bType { 
			get { 
				_DB4Rec_ChkNullGets();
				// Reads offset 24, the byte IsCorrectType compares with 17.
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bType_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bType_Index].nDeletedVerN);
				// If this record's bytes are later passed to IsCorrectType, any value other than
				// 17 written here makes it return false.
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bType_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
        [DB4RecordToolGendPropAttribute()]
        public int lno__Length { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public int lno__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public int lno__RecordOffset { get { return 25; } }
        [DB4RecordToolGendPropAttribute()]
        public bool lno__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute()]
        public Type lno__Type { get { return Type.GetType("System.Byte"); } }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public byte lno { 
			get { 
				_DB4Rec_ChkNullGets();
				// lno is one byte wide, typed byte, at offset 25.
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_lno_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lno_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_lno_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
        [DB4RecordToolGendPropAttribute()]
        public int date__Length { get { return 4; } }
        [DB4RecordToolGendPropAttribute()]
        public int date__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public int date__RecordOffset { get { return 26; } }
        [DB4RecordToolGendPropAttribute()]
        public bool date__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute()]
        public Type date__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public int date { 
			get { 
				_DB4Rec_ChkNullGets();
				// date is a 4-byte Int at offset 26, read with GetInt rather than the IntBE
				// accessor used for lDate.
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_date_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_date_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_date_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
        [DB4RecordToolGendPropAttribute()]
        public int lMcmp__Length { get { return 4; } }
        [DB4RecordToolGendPropAttribute()]
        public int lMcmp__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public int lMcmp__RecordOffset { get { return 30; } }
        [DB4RecordToolGendPropAttribute()]
        public bool lMcmp__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute()]
        public Type lMcmp__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public int lMcmp { 
			get { 
				_DB4Rec_ChkNullGets();
				// lMcmp spans bytes 30 to 33.
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_lMcmp_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lMcmp_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_lMcmp_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
        [DB4RecordToolGendPropAttribute()]
        public int iFcmp__Length { get { return 2; } }
        [DB4RecordToolGendPropAttribute()]
        public int iFcmp__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public int iFcmp__RecordOffset { get { return 34; } }
        [DB4RecordToolGendPropAttribute()]
        public bool iFcmp__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute()]
        public Type iFcmp__Type { get { return Type.GetType("System.Int16"); } }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public short iFcmp { 
			get { 
				_DB4Rec_ChkNullGets();
				// iFcmp is a 2-byte short at 34, so it holds -32768 to 32767.
				return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_iFcmp_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_iFcmp_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_iFcmp_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
        [DB4RecordToolGendPropAttribute()]
        public int iPcmp__Length { get { return 2; } }
        [DB4RecordToolGendPropAttribute()]
        public int iPcmp__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public int iPcmp__RecordOffset { get { return 36; } }
        [DB4RecordToolGendPropAttribute()]
        public bool iPcmp__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute()]
        public Type iPcmp__Type { get { return Type.GetType("System.Int16"); } }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public short iPcmp { 
			get { 
				_DB4Rec_ChkNullGets();
				// iPcmp is a short at 36, which ends at 37.
				return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_iPcmp_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_iPcmp_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_iPcmp_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
        [DB4RecordToolGendPropAttribute()]
        public int lMilk305__Length { get { return 4; } }
        [DB4RecordToolGendPropAttribute()]
        public int lMilk305__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public int lMilk305__RecordOffset { get { return 38; } }
        [DB4RecordToolGendPropAttribute()]
        public bool lMilk305__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute()]
        public Type lMilk305__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public int lMilk305 { 
			get { 
				_DB4Rec_ChkNullGets();
				// lMilk305 starts at 38 = 36 + 2, right after iPcmp.
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_lMilk305_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lMilk305_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_lMilk305_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
        [DB4RecordToolGendPropAttribute()]
        public int iFat305__Length { get { return 2; } }
        [DB4RecordToolGendPropAttribute()]
        public int iFat305__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public int iFat305__RecordOffset { get { return 42; } }
        [DB4RecordToolGendPropAttribute()]
        public bool iFat305__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute()]
        public Type iFat305__Type { get { return Type.GetType("System.Int16"); } }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public short iFat305 { 
			get { 
				_DB4Rec_ChkNullGets();
				// iFat305 starts at 42 = 38 + 4.
				return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_iFat305_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_iFat305_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_iFat305_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
        [DB4RecordToolGendPropAttribute()]
        public int iPro305__Length { get { return 2; } }
        [DB4RecordToolGendPropAttribute()]
        public int iPro305__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public int iPro305__RecordOffset { get { return 44; } }
        [DB4RecordToolGendPropAttribute()]
        public bool iPro305__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute()]
        public Type iPro305__Type { get { return Type.GetType("System.Int16"); } }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public short iPro305 { 
			get { 
				_DB4Rec_ChkNullGets();
				// iPro305 is a short at 44.
				return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_iPro305_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_iPro305_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_iPro305_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
        [DB4RecordToolGendPropAttribute()]
        public int lMilk365__Length { get { return 4; } }
        [DB4RecordToolGendPropAttribute()]
        public int lMilk365__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public int lMilk365__RecordOffset { get { return 46; } }
        [DB4RecordToolGendPropAttribute()]
        public bool lMilk365__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute()]
        public Type lMilk365__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public int lMilk365 { 
			get { 
				_DB4Rec_ChkNullGets();
				// lMilk365 is a 4-byte Int at 46, spanning bytes 46 to 49.
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_lMilk365_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lMilk365_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_lMilk365_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
        [DB4RecordToolGendPropAttribute()]
        public int iFat365__Length { get { return 2; } }
        [DB4RecordToolGendPropAttribute()]
        public int iFat365__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public int iFat365__RecordOffset { get { return 50; } }
        [DB4RecordToolGendPropAttribute()]
        public bool iFat365__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute()]
        public Type iFat365__Type { get { return Type.GetType("System.Int16"); } }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public short iFat365 { 
			get { 
				_DB4Rec_ChkNullGets();
				// iFat365 starts at 50.
				return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_iFat365_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_iFat365_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_iFat365_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
        [DB4RecordToolGendPropAttribute()]
        public int iPro365__Length { get { return 2; } }
        [DB4RecordToolGendPropAttribute()]
        public int iPro365__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public int iPro365__RecordOffset { get { return 52; } }
        [DB4RecordToolGendPropAttribute()]
        public bool iPro365__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute()]
        public Type iPro365__Type { get { return Type.GetType("System.Int16"); } }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public short iPro365 { 
			get { 
				_DB4Rec_ChkNullGets();
				// iPro365 is a short at 52, ending at 53.
				return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_iPro365_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_iPro365_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_iPro365_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
        [DB4RecordToolGendPropAttribute()]
        public int rvpct__Length { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public int rvpct__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public int rvpct__RecordOffset { get { return 54; } }
        [DB4RecordToolGendPropAttribute()]
        public bool rvpct__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute()]
        public Type rvpct__Type { get { return Type.GetType("System.Byte"); } }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public byte rvpct { 
			get { 
				_DB4Rec_ChkNullGets();
				// rvpct is one byte at 54, so it holds 0 to 255.
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_rvpct_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_rvpct_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_rvpct_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
        [DB4RecordToolGendPropAttribute()]
        public int iPrevdry__Length { get { return 2; } }
        [DB4RecordToolGendPropAttribute()]
        public int iPrevdry__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public int iPrevdry__RecordOffset { get { return 55; } }
        [DB4RecordToolGendPropAttribute()]
        public bool iPrevdry__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute()]
        public Type iPrevdry__Type { get { return Type.GetType("System.Int16"); } }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public short iPrevdry { 
			get { 
				_DB4Rec_ChkNullGets();
				// iPrevdry is a short at the odd offset 55, covering bytes 55 and 56.
				return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_iPrevdry_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_iPrevdry_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_iPrevdry_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
        [DB4RecordToolGendPropAttribute()]
        public int lMlkME__Length { get { return 4; } }
        [DB4RecordToolGendPropAttribute()]
        public int lMlkME__Reps { get { return 1; } }
        [DB4RecordToolGendPropAttribute()]
        public int lMlkME__RecordOffset { get { return 57; } }
        [DB4RecordToolGendPropAttribute()]
        public bool lMlkME__IsConstant { get { return false; } }
        [DB4RecordToolGendPropAttribute()]
        public Type lMlkME__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public int lMlkME { 
			get { 
				_DB4Rec_ChkNullGets();
				// lMlkME is the last field, at 57. It covers bytes 57 to 60, the end of the
				// 61-byte record.
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_lMlkME_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lMlkME_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_lMlkME_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}

		/// <summary>
		/// Internal method NOT to be used by users of the this class (used to overcome 
		/// unreferenced symbols problems)
		/// </summary>
		void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			// Only touches the dummy member of each DB4RF field; the record bytes are left
			// unchanged.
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
			_lno.dummy = 0;
			_date.dummy = 0;
			_lMcmp.dummy = 0;
			_iFcmp.dummy = 0;
			_iPcmp.dummy = 0;
			_lMilk305.dummy = 0;
			_iFat305.dummy = 0;
			_iPro305.dummy = 0;
			_lMilk365.dummy = 0;
			_iFat365.dummy = 0;
			_iPro365.dummy = 0;
			_rvpct.dummy = 0;
			_iPrevdry.dummy = 0;
			_lMlkME.dummy = 0;
		}

		[DB4RecordToolGendAttribute()]
		public short RecVer
		{
			get
			{
				// Version held by this instance, as opposed to the definition version RecDefVer
				// reports.
				return _DB4Rec_nVerN;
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
		/// A property to get a byte array (work buffer) for an instance of UProdM
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public byte[] WorkBuffer
		{
			get
			{
				// Built once on first access and reused afterwards, so every caller gets the same
				// array.
				if (_DB4Rec_baWorkBuffer == null) {
					// Size is the table-derived record length plus 50 extra bytes. If that length
					// is 61, the buffer is 111 bytes.
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
					// The prealloc stream, reader and writer are created together with the buffer,
					// so they wrap this exact array.
					_DB4Rec_ms_prealloc = new System.IO.MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new System.IO.BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}

		[DB4RecordToolGendAttribute()]
		public byte[] GetByteArray(out short nRecLth)
		{
			// The out length comes from the stored _DB4Rec_nRecLth rather than being computed from
			// the array returned.
			nRecLth = _DB4Rec_nRecLth;
			// Serialization goes to DB4 with definition version 1 and key length 13.
			return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
		}

		[DB4RecordToolGendAttribute()]
		public void InitConstants()
		{
			// The table's only constant field is RecId, with value 11.
			DB4.InitConstants(this);
		}

		[DB4RecordToolGendAttribute()]
		public byte[] RetrieveKey()
		{
			// Passes the current data array and the 13-byte key length. With no record attached,
			// the array passed is null.
			return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
		}

		/// <summary>
		/// Does nothing, as do ResetBitFldState and InitUnusedBitFlds; _DB4Rec_nBitFlds is 0 for
		/// this record.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public void InitBitFldState(short nIndex)
		{
		}

		[DB4RecordToolGendAttribute()]
		public void ResetBitFldState(short nIndex)
		{
		}

		[DB4RecordToolGendAttribute()]
		public void InitKey()
		{
			// Uses the same guard as the setters: calls SetEmpty when no stream exists, before the
			// stream goes to DB4.InitKey.
			if (_DB4Rec_ms == null) SetEmpty();
			// Passes the key field count 4, matching RecId, lHerd, lDate and lTime at table
			// positions 0 to 3.
			DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}

		[DB4RecordToolGendAttribute()]
		public void InitUnusedBitFlds()
		{
		}

		[DB4RecordToolGendAttribute()]
		public DB4Fld[] RecordFieldArray
		{
			get
			{
				// Returns the shared static table itself, so a change made through it affects
				// every UProdM instance.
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

		[DB4RecordToolGendAttribute()]
		public short RecordLth
		{
			get
			{
				// Returns the literal 61, whereas WorkBuffer sizes itself with DB4.RecordLth over
				// the table.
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

		[DB4RecordToolGendAttribute()]
		public System.IO.MemoryStream MemStream
		{
			get
			{
				// Null while no record is attached, which is the condition _DB4Rec_ChkNullGets
				// tests.
				return _DB4Rec_ms;
			}
		}

		[DB4RecordToolGendAttribute()]
		public System.IO.BinaryReader BReader
		{
			get
			{
				return _DB4Rec_br;
			}
		}

		[DB4RecordToolGendAttribute()]
		public System.IO.BinaryWriter BWriter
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
				// Returns the live record array without copying it.
				return _DB4Rec_baDataRecord;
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

		[DB4RecordToolGendAttribute()]
		public Object[] ItemArray
		{
			get 
			{
				// Reads each field through its getter, so it throws DB4Exception when no record is
				// attached; lHerd is the first getter that checks. Positions follow the _Index
				// constants, from 0 for RecId to 25 for lMlkME. Value-type fields are boxed.
				Object[] tmpArray = new object[] {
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
					lno, 
					date, 
					lMcmp, 
					iFcmp, 
					iPcmp, 
					lMilk305, 
					iFat305, 
					iPro305, 
					lMilk365, 
					iFat365, 
					iPro365, 
					rvpct, 
					iPrevdry, 
					lMlkME }; 
				return tmpArray;
			}
		
			set 
			{
				// Index 0 is skipped because RecId has no setter, and the array must hold at least
				// 26 elements. Each cast is an unboxing, so the boxed type must match exactly: an
				// int boxed into a short slot such as value[9] throws InvalidCastException,
				// leaving the fields assigned before it already written. The lHerd assignment
				// creates an empty record if none is attached.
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
				lno = (byte) value[12];
				date = (int) value[13];
				lMcmp = (int) value[14];
				iFcmp = (short) value[15];
				iPcmp = (short) value[16];
				lMilk305 = (int) value[17];
				iFat305 = (short) value[18];
				iPro305 = (short) value[19];
				lMilk365 = (int) value[20];
				iFat365 = (short) value[21];
				iPro365 = (short) value[22];
				rvpct = (byte) value[23];
				iPrevdry = (short) value[24];
				lMlkME = (int) value[25];
			}
		}

		/// <summary>
		/// A method to clone an instance of UProdM
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public object Clone()
		{
			// The copy takes only version, length and data bytes. WorkBuffer and its streams are
			// not carried over; the copy builds its own on first access.
			UProdM r = new UProdM();
			r._DB4Rec_nVerN = _DB4Rec_nVerN;
			r._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			// A source without a record yields a copy without one, and the copy's getters throw
			// just like the source's.
			if (_DB4Rec_baDataRecord != null) {
				// Array.Clone makes a separate byte array, so editing either instance's fields
				// leaves the other's bytes untouched.
				r._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
				// New stream, reader and writer are bound to the copied array. Reusing the
				// source's would make the copy read and write the original's bytes.
				r._DB4Rec_ms = new System.IO.MemoryStream(r._DB4Rec_baDataRecord);
				r._DB4Rec_br = new System.IO.BinaryReader(r._DB4Rec_ms);
				r._DB4Rec_bw = new System.IO.BinaryWriter(r._DB4Rec_ms);
			}
			return r;
		}

		internal void _DB4Rec_ChkNullGets()
		{
			// A null stream marks a missing record. The exception text comes from
			// DB4.LookUpExpString with key GetNullRec.
			if (_DB4Rec_ms == null)
				throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
		}

		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			// Checked before the empty-record step, so assigning a deleted field throws without
			// creating a record.
			if (nDeleted != 0)
				throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			// On the first assignment to an instance without a record, SetEmpty is called, and
			// then the caller's write proceeds.
			if (_DB4Rec_ms == null)
				SetEmpty();
		}

	}

}
