/*
 * UDry maps a 35-byte fixed-layout binary record onto typed properties, reading and writing each
 * field in place in a byte array through a MemoryStream with a BinaryReader and BinaryWriter. The
 * static _DB4Rec_Flds table gives every field's byte offset and length, and each property passes
 * those values to the matching DB4 get or put helper. The hard-coded __Length, __RecordOffset and
 * related properties and the persist attributes repeat the same layout. The first four fields
 * (RecId, lHerd, lDate, lTime) form a 13-byte key. A field getter throws until a record stream
 * exists, while a setter or InitKey calls SetEmpty first, and Clone copies the record bytes so the
 * copy and the source do not share a buffer.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;
#pragma warning disable 0219
namespace RENREVIO.Common.Dpw.Upd
{
	[DB4RecordAttribute (Legacy = true)]
	public partial class UDry : IDB4Record, ICloneable
	{
		/// <summary>
		/// Layout version of this record definition, returned by RecDefVer.
		/// </summary>
		const short _DB4Rec_nCurrVer = 1;
		short _DB4Rec_nVerN = 0;
		/// <summary>
		/// Allocated lazily by WorkBuffer; it is a separate array from _DB4Rec_baDataRecord, which
		/// the field accessors reach through _DB4Rec_ms.
		/// </summary>
		byte[] _DB4Rec_baWorkBuffer = null;
		/// <summary>
		/// Key length is the sum of the four key fields: RecId 1 byte + lHerd 4 + lDate 4 + lTime 4
		/// = 13. RetrieveKey passes this value on, so changing the width of a key field means
		/// changing this constant as well.
		/// </summary>
		const short _DB4Rec_nKeyLth = 13;
		const short _DB4Rec_nKeyFlds = 4;
		const short _DB4Rec_nFlds = 16;
		const short _DB4Rec_nBitFlds = 0;
		/// <summary>
		/// Extra bytes that WorkBuffer adds past the length computed from the field table.
		/// </summary>
		const short _DB4Rec_nExtraBytes = 50;
		/// <summary>
		/// Default length 35 is where the last field ends: lNewTermDate starts at offset 31 and is
		/// 4 bytes long, and 31 + 4 = 35. RecordLth returns this constant, not the per-instance
		/// _DB4Rec_nRecLth.
		/// </summary>
		const short _DB4Rec_nDefRecLth = 35;
		const string _DB4Rec_strRecType = "UDry";
		const bool _DB4Rec_bLegacy = true;
		/// <summary>
		/// These constants give each field's position in _DB4Rec_Flds. The accessors below index
		/// the table with matching literals, such as [1] for lHerd and [15] for lNewTermDate.
		/// Reordering the table means updating the constants and the literals together.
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
		const short _DB4Rec_cOldStatus_Index = 12;
		const short _DB4Rec_lOldTermDate_Index = 13;
		const short _DB4Rec_cNewStatus_Index = 14;
		const short _DB4Rec_lNewTermDate_Index = 15;

		/// <summary>
		/// The DB4RF fields carry the per-field attributes only. Field values are read from and
		/// written to the record bytes, not stored here. KeyFieldNumber 1 to 4 marks the key fields
		/// in the same order as the first four table entries.
		/// </summary>
		[DB4RecFldAttribute((DB4RecFldType)3, ConstValue = 11, KeyFieldNumber = 1)]
		DB4RF _RecId;
		[DB4RecFldAttribute ((DB4RecFldType)9, KeyFieldNumber = 2)]
		DB4RF _lHerd;
		[DB4RecFldAttribute ((DB4RecFldType)9, KeyFieldNumber = 3)]
		DB4RF _lDate;
		[DB4RecFldAttribute ((DB4RecFldType)9, KeyFieldNumber = 4)]
		DB4RF _lTime;
		[DB4RecFldAttribute ((DB4RecFldType)3)]
		DB4RF _bVers;
		[DB4RecFldAttribute ((DB4RecFldType)27, Length = 1)]
		DB4RF _cHfr;
		[DB4RecFldAttribute ((DB4RecFldType)8)]
		DB4RF _lCtl;
		[DB4RecFldAttribute ((DB4RecFldType)3)]
		DB4RF _bSeq;
		[DB4RecFldAttribute ((DB4RecFldType)3)]
		DB4RF _bTlr;
		[DB4RecFldAttribute ((DB4RecFldType)4)]
		DB4RF _Emp;
		[DB4RecFldAttribute ((DB4RecFldType)3)]
		DB4RF _bExt;
		[DB4RecFldAttribute ((DB4RecFldType)3)]
		DB4RF _bType;
		[DB4RecFldAttribute ((DB4RecFldType)27, Length = 1)]
		DB4RF _cOldStatus;
		[DB4RecFldAttribute ((DB4RecFldType)8)]
		DB4RF _lOldTermDate;
		[DB4RecFldAttribute ((DB4RecFldType)27, Length = 1)]
		DB4RF _cNewStatus;
		[DB4RecFldAttribute ((DB4RecFldType)8)]
		DB4RF _lNewTermDate;
		/// <summary>
		/// Length handed out by GetByteArray. In this class only Clone assigns it, copying it from
		/// the source, so it starts at 0.
		/// </summary>
		short _DB4Rec_nRecLth;
		/// <summary>
		/// Stream over the current record bytes that every field getter and setter uses. While it
		/// is null, getters throw and setters call SetEmpty before writing. Clone builds a new one
		/// over its own copied array.
		/// </summary>
		MemoryStream _DB4Rec_ms = null;
		BinaryReader _DB4Rec_br	= null;
		BinaryWriter _DB4Rec_bw	= null;
		/// <summary>
		/// Raw record bytes. RetrieveKey reads the key from this array, and Clone copies it into a
		/// new array for the copy.
		/// </summary>
		byte[] _DB4Rec_baDataRecord = null;

		/// <summary>
		/// These attributes are a second copy of the layout. The record-level values 13, 1, 4, 50,
		/// "UDry", 16 and true are the same values as the constants above, and each field entry
		/// repeats the offset, length, init routine and name from _DB4Rec_Flds. The static table
		/// they decorate is what the accessors actually read. Offsets there run 0, 1, 5, 9, 13, 14,
		/// 15, 19, 20, 21, 23, 24, 25, 26, 30, 31, each field starting where the previous one ends.
		/// Keep the table, these attributes and the literal properties in step when editing a
		/// field.
		/// </summary>
		[DB4RecordPersistRecInfoAttribute
		 ((short)13, (short)1, (short)4, (short)50, "UDry", (short)16, true)]
		[DB4RecordPersistFldInfoAttribute
		 ((short)0, (short)1, (short)0
			, "LANNOLOR.DB4CLR.DB4.InitConstByte", (DB4RecFldType)3
			, 11, "RecId", "RecId", "System.Byte", "RecId", false
			, (short)1, false, false, (short)0
			, "", "", "", "", "", ""
			 , (short)1)]
		[DB4RecordPersistFldInfoAttribute
		 ((short)1, (short)4, (short)0
			, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)9
			, typeof (DB4RecordNullPlaceHolder), "lHerd", "lHerd", "System.Int32", "lHerd", false
			, (short)2, false, false, (short)1
			, "", "", "", "", "", ""
			 , (short)1)]
		[DB4RecordPersistFldInfoAttribute
		 ((short)5, (short)4, (short)0
			, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)9
			, typeof (DB4RecordNullPlaceHolder), "lDate", "lDate", "System.Int32", "lDate", false
			, (short)3, false, false, (short)2
			, "", "", "", "", "", ""
			 , (short)1)]
		[DB4RecordPersistFldInfoAttribute
		 ((short)9, (short)4, (short)0
			, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)9
			, typeof (DB4RecordNullPlaceHolder), "lTime", "lTime", "System.Int32", "lTime", false
			, (short)4, false, false, (short)3
			, "", "", "", "", "", ""
			 , (short)1)]
		[DB4RecordPersistFldInfoAttribute
		 ((short)13, (short)1, (short)0
			, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)3
			, typeof (DB4RecordNullPlaceHolder), "bVers", "bVers", "System.Byte", "bVers", false
			, (short)0, false, false, (short)4
			, "", "", "", "", "", ""
			 , (short)1)]
		[DB4RecordPersistFldInfoAttribute
		 ((short)14, (short)1, (short)0
			, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", (DB4RecFldType)27
			, typeof (DB4RecordNullPlaceHolder), "cHfr", "cHfr", "System.String", "cHfr", false
			, (short)0, false, false, (short)5
			, "", "", "", "", "", ""
			 , (short)1)]
		[DB4RecordPersistFldInfoAttribute
		 ((short)15, (short)4, (short)0
			, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)8
			, typeof (DB4RecordNullPlaceHolder), "lCtl", "lCtl", "System.Int32", "lCtl", false
			, (short)0, false, false, (short)6
			, "", "", "", "", "", ""
			 , (short)1)]
		[DB4RecordPersistFldInfoAttribute
		 ((short)19, (short)1, (short)0
			, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)3
			, typeof (DB4RecordNullPlaceHolder), "bSeq", "bSeq", "System.Byte", "bSeq", false
			, (short)0, false, false, (short)7
			, "", "", "", "", "", ""
			 , (short)1)]
		[DB4RecordPersistFldInfoAttribute
		 ((short)20, (short)1, (short)0
			, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)3
			, typeof (DB4RecordNullPlaceHolder), "bTlr", "bTlr", "System.Byte", "bTlr", false
			, (short)0, false, false, (short)8
			, "", "", "", "", "", ""
			 , (short)1)]
		[DB4RecordPersistFldInfoAttribute
		 ((short)21, (short)2, (short)0
			, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)4
			, typeof (DB4RecordNullPlaceHolder), "Emp", "Emp", "System.Int16", "Emp", false
			, (short)0, false, false, (short)9
			, "", "", "", "", "", ""
			 , (short)1)]
		[DB4RecordPersistFldInfoAttribute
		 ((short)23, (short)1, (short)0
			, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)3
			, typeof (DB4RecordNullPlaceHolder), "bExt", "bExt", "System.Byte", "bExt", false
			, (short)0, false, false, (short)10
			, "", "", "", "", "", ""
			 , (short)1)]
		[DB4RecordPersistFldInfoAttribute
		 ((short)24, (short)1, (short)0
			, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)3
			, typeof (DB4RecordNullPlaceHolder), "bType", "bType", "System.Byte", "bType", false
			, (short)0, false, false, (short)11
			, "", "", "", "", "", ""
			 , (short)1)]
		[DB4RecordPersistFldInfoAttribute
		 ((short)25, (short)1, (short)0
			, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", (DB4RecFldType)27
			, typeof (DB4RecordNullPlaceHolder), "cOldStatus", "cOldStatus", "System.String", "cOldStatus", false
			, (short)0, false, false, (short)12
			, "", "", "", "", "", ""
			 , (short)1)]
		[DB4RecordPersistFldInfoAttribute
		 ((short)26, (short)4, (short)0
			, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)8
			, typeof (DB4RecordNullPlaceHolder), "lOldTermDate", "lOldTermDate", "System.Int32", "lOldTermDate", false
			, (short)0, false, false, (short)13
			, "", "", "", "", "", ""
			 , (short)1)]
		[DB4RecordPersistFldInfoAttribute
		 ((short)30, (short)1, (short)0
			, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", (DB4RecFldType)27
			, typeof (DB4RecordNullPlaceHolder), "cNewStatus", "cNewStatus", "System.String", "cNewStatus", false
			, (short)0, false, false, (short)14
			, "", "", "", "", "", ""
			 , (short)1)]
		[DB4RecordPersistFldInfoAttribute
		 ((short)31, (short)4, (short)0
			, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)8
			, typeof (DB4RecordNullPlaceHolder), "lNewTermDate", "lNewTermDate", "System.Int32", "lNewTermDate", false
			, (short)0, false, false, (short)15
			, "", "", "", "", "", ""
			 , (short)1)]
		static DB4Fld[] _DB4Rec_Flds = new DB4Fld[] {
			new DB4Fld(0, (short)1, (short)0, new Init(DB4.InitConstByte), (byte)11, "RecId", "RecId", typeof(byte), (short)0, (short)1, 1),
			new DB4Fld(1, (short)4, (short)0, new Init(DB4.InitZero), null, "lHerd", "lHerd", typeof(int), (short)0, (short)1, 4),
			new DB4Fld(5, (short)4, (short)0, new Init(DB4.InitZero), null, "lDate", "lDate", typeof(int), (short)0, (short)1, 4),
			new DB4Fld(9, (short)4, (short)0, new Init(DB4.InitZero), null, "lTime", "lTime", typeof(int), (short)0, (short)1, 4),
			new DB4Fld(13, (short)1, (short)0, new Init(DB4.InitZero), null, "bVers", "bVers", typeof(byte), (short)0, (short)1, 1),
			new DB4Fld(14, (short)1, (short)0, new Init(DB4.InitBlankASCIIString), null, "cHfr", "cHfr", typeof(string), (short)0, (short)1, 1),
			new DB4Fld(15, (short)4, (short)0, new Init(DB4.InitZero), null, "lCtl", "lCtl", typeof(int), (short)0, (short)1, 4),
			new DB4Fld(19, (short)1, (short)0, new Init(DB4.InitZero), null, "bSeq", "bSeq", typeof(byte), (short)0, (short)1, 1),
			new DB4Fld(20, (short)1, (short)0, new Init(DB4.InitZero), null, "bTlr", "bTlr", typeof(byte), (short)0, (short)1, 1),
			new DB4Fld(21, (short)2, (short)0, new Init(DB4.InitZero), null, "Emp", "Emp", typeof(short), (short)0, (short)1, 2),
			new DB4Fld(23, (short)1, (short)0, new Init(DB4.InitZero), null, "bExt", "bExt", typeof(byte), (short)0, (short)1, 1),
			new DB4Fld(24, (short)1, (short)0, new Init(DB4.InitZero), null, "bType", "bType", typeof(byte), (short)0, (short)1, 1),
			new DB4Fld(25, (short)1, (short)0, new Init(DB4.InitBlankASCIIString), null, "cOldStatus", "cOldStatus", typeof(string), (short)0, (short)1, 1),
			new DB4Fld(26, (short)4, (short)0, new Init(DB4.InitZero), null, "lOldTermDate", "lOldTermDate", typeof(int), (short)0, (short)1, 4),
			new DB4Fld(30, (short)1, (short)0, new Init(DB4.InitBlankASCIIString), null, "cNewStatus", "cNewStatus", typeof(string), (short)0, (short)1, 1),
			new DB4Fld(31, (short)4, (short)0, new Init(DB4.InitZero), null, "lNewTermDate", "lNewTermDate", typeof(int), (short)0, (short)1, 4)
		};
		/// <summary>
		/// These wrap the WorkBuffer array and are created together with it. They are separate from
		/// the _DB4Rec_ms stream and its reader and writer, which the field properties go through.
		/// </summary>
		MemoryStream _DB4Rec_ms_prealloc = null;
		BinaryReader _DB4Rec_br_prealloc = null;
		BinaryWriter _DB4Rec_bw_prealloc = null;

		/// <summary>
		/// A raw record is accepted when byte 24, the offset of bType, holds 4; no other byte is
		/// checked. The array needs at least 25 bytes, otherwise the indexing throws
		/// IndexOutOfRangeException.
		/// </summary>
		public bool IsCorrectType (byte[] aRec)
		{
			if (4 != aRec[24]) return false;
			return true;
		}
		/// <summary>
		/// Does nothing for this record.
		/// </summary>
		public void PostRead ()
		{
		}
		    /// <summary>
		    /// The __Length, __Reps, __RecordOffset, __IsConstant and __Type properties describe
		    /// each field with literals rather than reading _DB4Rec_Flds. A layout change therefore
		    /// has to be repeated here by hand, and every value must match the table entry.
		    /// </summary>
		    [DB4RecordToolGendPropAttribute]
		    public int 
		 RecId__Length
		{
            get
				{ return 1; }
		}

		    [DB4RecordToolGendPropAttribute]
		    public int 
		 RecId__Reps
		{
            get
				{ return 1; }
		}
		    [DB4RecordToolGendPropAttribute]
		    public int 
		 RecId__RecordOffset
		{
            get
				{ return 0; }
		}
		    [DB4RecordToolGendPropAttribute]
		    public bool 
		 RecId__IsConstant
		{
            get
				{ return true; }
		}
		    [DB4RecordToolGendPropAttribute]
		    public Type 
		 RecId__Type
		{
            get
				{ return Type.GetType("System.Byte"); }
		}
		/// <summary>
		/// RecId returns the table's constant data (11) rather than reading the record bytes. It
		/// gives 11 whatever the buffer holds, works without a loaded record, and has no setter.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
        [DB4RecordFieldAttribute]
        public Byte RecId
        {
            get
				{ return (byte)_DB4Rec_Flds[0].oConstData; }
        }
        [DB4RecordToolGendPropAttribute]
        public int lHerd__Length {
            get
				{ return 4; }
        }
        [DB4RecordToolGendPropAttribute]
        public int lHerd__Reps {
            get
				{ return 1; }
        }
        /// <summary>
        /// Offset 1 follows the one-byte RecId at offset 0.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int lHerd__RecordOffset {
            get
				{ return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public bool lHerd__IsConstant {
            get
				{ return false; }
        }
        [DB4RecordToolGendPropAttribute]
        public Type lHerd__Type {
            get
				{ return Type.GetType("System.Int32"); }
        }
		[DB4RecordToolGendPropAttribute]
        [DB4RecordFieldAttribute]
        public Int32 lHerd {
            // The getter checks for a record stream first, then reads 4 bytes at offset 1 with
            // GetIntBE. The key integers lHerd, lDate and lTime use the GetIntBE/PutIntBE pair,
            // while lCtl, lOldTermDate and lNewTermDate use GetInt/PutInt. Keep each field on its
            // own pair so stored bytes read back as written.
            get {
				_DB4Rec_ChkNullGets();
				return (Int32)DB4.GetIntBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
				// A nonzero nDeletedVerN on the field entry makes the setter throw before anything
				// is written. Otherwise a missing stream is set up through SetEmpty, and the value
				// is written as 4 bytes at offset 1.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int lDate__Length {
            get
				{ return 4; }
        }
        [DB4RecordToolGendPropAttribute]
        public int lDate__Reps {
            get
				{ return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int lDate__RecordOffset {
            get
				{ return 5; }
        }
        [DB4RecordToolGendPropAttribute]
        public bool lDate__IsConstant {
            get
				{ return false; }
        }
        [DB4RecordToolGendPropAttribute]
        public Type lDate__Type {
            get
				{ return Type.GetType("System.Int32"); }
        }
		[DB4RecordToolGendPropAttribute]
        [DB4RecordFieldAttribute]
        public Int32 lDate {
            get {
				_DB4Rec_ChkNullGets();
				return (Int32)DB4.GetIntBE(_DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int lTime__Length {
            get
				{ return 4; }
        }
        [DB4RecordToolGendPropAttribute]
        public int lTime__Reps {
            get
				{ return 1; }
        }
        /// <summary>
        /// Offset 9 is lDate's offset 5 plus its 4 bytes. lTime ends at byte 12, which completes
        /// the 13-byte key so that bVers begins at 13.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int lTime__RecordOffset {
            get
				{ return 9; }
        }
        [DB4RecordToolGendPropAttribute]
        public bool lTime__IsConstant {
            get
				{ return false; }
        }
        [DB4RecordToolGendPropAttribute]
        public Type lTime__Type {
            get
				{ return Type.GetType("System.Int32"); }
        }
		[DB4RecordToolGendPropAttribute]
        [DB4RecordFieldAttribute]
        public Int32 lTime {
            get {
				_DB4Rec_ChkNullGets();
				return (Int32)DB4.GetIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int bVers__Length {
            get
				{ return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int bVers__Reps {
            get
				{ return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int bVers__RecordOffset {
            get
				{ return 13; }
        }
        [DB4RecordToolGendPropAttribute]
        public bool bVers__IsConstant {
            get
				{ return false; }
        }
        [DB4RecordToolGendPropAttribute]
        public Type bVers__Type {
            get
				{ return Type.GetType("System.Byte"); }
        }
		    [DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
                public Byte bVers {
            get {
				_DB4Rec_ChkNullGets();
				// bVers is the first non-key field, a single byte at offset 13 directly after the
				// key.
				return (Byte)DB4.GetByte(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int cHfr__Length {
            get
				{ return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int cHfr__Reps {
            get
				{ return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int cHfr__RecordOffset {
            get
				{ return 14; }
        }
        [DB4RecordToolGendPropAttribute]
        public bool cHfr__IsConstant {
            get
				{ return false; }
        }
        [DB4RecordToolGendPropAttribute]
        public Type cHfr__Type {
            get
				{ return Type.GetType("System.String"); }
        }
		[DB4RecordToolGendPropAttribute]
        [DB4RecordFieldAttribute]
        public String cHfr {
            get {
				_DB4Rec_ChkNullGets();
				// A one-character ASCII field. The getter passes the table's offset 14 and length
				// 1 to GetASCIIString, so the result is a String rather than a char. cOldStatus
				// and cNewStatus follow the same pattern.
				return (String)DB4.GetASCIIString(_DB4Rec_Flds[5].nOffset, _DB4Rec_Flds[5].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[5].nOffset, _DB4Rec_Flds[5].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int lCtl__Length {
            get
				{ return 4; }
        }
        [DB4RecordToolGendPropAttribute]
        public int lCtl__Reps {
            get
				{ return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int lCtl__RecordOffset {
            get
				{ return 15; }
        }
        [DB4RecordToolGendPropAttribute]
        public bool lCtl__IsConstant {
            get
				{ return false; }
        }
        [DB4RecordToolGendPropAttribute]
        public Type lCtl__Type {
            get
				{ return Type.GetType("System.Int32"); }
        }
		    [DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
                public Int32 lCtl {
            get {
				_DB4Rec_ChkNullGets();
				// lCtl occupies bytes 15 to 18, which is why bSeq starts at 19.
				return (Int32)DB4.GetInt(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int bSeq__Length {
            get
				{ return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int bSeq__Reps {
            get
				{ return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int bSeq__RecordOffset {
            get
				{ return 19; }
        }
        [DB4RecordToolGendPropAttribute]
        public bool bSeq__IsConstant {
            get
				{ return false; }
        }
        [DB4RecordToolGendPropAttribute]
        public Type bSeq__Type {
            get
				{ return Type.GetType("System.Byte"); }
        }
		[DB4RecordToolGendPropAttribute]
        [DB4RecordFieldAttribute]
        public Byte bSeq {
            get {
				_DB4Rec_ChkNullGets();
				return (Byte)DB4.GetByte(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int bTlr__Length {
            get
				{ return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int bTlr__Reps {
            get
				{ return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int bTlr__RecordOffset {
            get
				{ return 20; }
        }
        [DB4RecordToolGendPropAttribute]
        public bool bTlr__IsConstant {
            get
				{ return false; }
        }
        [DB4RecordToolGendPropAttribute]
        public Type bTlr__Type {
            get
				{ return Type.GetType("System.Byte"); }
        }
		    [DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
                public Byte bTlr {
            get {
				_DB4Rec_ChkNullGets();
				return (Byte)DB4.GetByte(_DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int Emp__Length {
            get
				{ return 2; }
        }
        [DB4RecordToolGendPropAttribute]
        public int Emp__Reps {
            get
				{ return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int Emp__RecordOffset {
            get
				{ return 21; }
        }
        [DB4RecordToolGendPropAttribute]
        public bool Emp__IsConstant {
            get
				{ return false; }
        }
        [DB4RecordToolGendPropAttribute]
        public Type Emp__Type {
            get
				{ return Type.GetType("System.Int16"); }
        }
		    [DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
                public Int16 Emp {
            get {
				_DB4Rec_ChkNullGets();
				// Emp is the only two-byte field. It occupies bytes 21 and 22 and is read with
				// GetShort, so bExt follows at 23.
				return (Int16)DB4.GetShort(_DB4Rec_Flds[9].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[9].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int bExt__Length {
            get
				{ return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int bExt__Reps {
            get
				{ return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int bExt__RecordOffset {
            get
				{ return 23; }
        }
        [DB4RecordToolGendPropAttribute]
        public bool bExt__IsConstant {
            get
				{ return false; }
        }
        [DB4RecordToolGendPropAttribute]
        public Type bExt__Type {
            get
				{ return Type.GetType("System.Byte"); }
        }
		    [DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
                public Byte bExt {
            get {
				_DB4Rec_ChkNullGets();
				return (Byte)DB4.GetByte(_DB4Rec_Flds[10].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[10].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int bType__Length {
            get
				{ return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int bType__Reps {
            get
				{ return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int bType__RecordOffset {
            get
				{ return 24; }
        }
        [DB4RecordToolGendPropAttribute]
        public bool bType__IsConstant {
            get
				{ return false; }
        }
        [DB4RecordToolGendPropAttribute]
        public Type bType__Type {
            get
				{ return Type.GetType("System.Byte"); }
        }
		/// <summary>
		/// bType at offset 24 is the byte IsCorrectType compares with 4. A byte array holding this
		/// record with any other value at offset 24 fails that check.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
        [DB4RecordFieldAttribute]
        public Byte bType {
            get {
				_DB4Rec_ChkNullGets();
				return (Byte)DB4.GetByte(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int cOldStatus__Length {
            get
				{ return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int cOldStatus__Reps {
            get
				{ return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int cOldStatus__RecordOffset {
            get
				{ return 25; }
        }
        [DB4RecordToolGendPropAttribute]
        public bool cOldStatus__IsConstant {
            get
				{ return false; }
        }
        [DB4RecordToolGendPropAttribute]
        public Type cOldStatus__Type {
            get
				{ return Type.GetType("System.String"); }
        }
		    [DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
                public String cOldStatus {
            get {
				_DB4Rec_ChkNullGets();
				return (String)DB4.GetASCIIString(_DB4Rec_Flds[12].nOffset, _DB4Rec_Flds[12].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[12].nOffset, _DB4Rec_Flds[12].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int lOldTermDate__Length {
            get
				{ return 4; }
        }
        [DB4RecordToolGendPropAttribute]
        public int lOldTermDate__Reps {
            get
				{ return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int lOldTermDate__RecordOffset {
            get
				{ return 26; }
        }
        [DB4RecordToolGendPropAttribute]
        public bool lOldTermDate__IsConstant {
            get
				{ return false; }
        }
        [DB4RecordToolGendPropAttribute]
        public Type lOldTermDate__Type {
            get
				{ return Type.GetType("System.Int32"); }
        }
		    [DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
                public Int32 lOldTermDate {
            get {
				_DB4Rec_ChkNullGets();
				// lOldTermDate spans bytes 26 to 29, and lNewTermDate spans 31 to 34. Each is
				// preceded by a one-byte status string: cOldStatus at 25 and cNewStatus at 30.
				return (Int32)DB4.GetInt(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int cNewStatus__Length {
            get
				{ return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int cNewStatus__Reps {
            get
				{ return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int cNewStatus__RecordOffset {
            get
				{ return 30; }
        }
        [DB4RecordToolGendPropAttribute]
        public bool cNewStatus__IsConstant {
            get
				{ return false; }
        }
        [DB4RecordToolGendPropAttribute]
        public Type cNewStatus__Type {
            get
				{ return Type.GetType("System.String"); }
        }
		    [DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
                public String cNewStatus {
            get {
				_DB4Rec_ChkNullGets();
				return (String)DB4.GetASCIIString(_DB4Rec_Flds[14].nOffset, _DB4Rec_Flds[14].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[14].nOffset, _DB4Rec_Flds[14].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int lNewTermDate__Length {
            get
				{ return 4; }
        }
        [DB4RecordToolGendPropAttribute]
        public int lNewTermDate__Reps {
            get
				{ return 1; }
        }
        [DB4RecordToolGendPropAttribute]
        public int lNewTermDate__RecordOffset {
            get
				{ return 31; }
        }
        [DB4RecordToolGendPropAttribute]
        public bool lNewTermDate__IsConstant {
            get
				{ return false; }
        }
        [DB4RecordToolGendPropAttribute]
        public Type lNewTermDate__Type {
            get
				{ return Type.GetType("System.Int32"); }
        }
		[DB4RecordToolGendPropAttribute]
        [DB4RecordFieldAttribute]
        public Int32 lNewTermDate {
            get {
				_DB4Rec_ChkNullGets();
				// lNewTermDate ends at byte 34, the last byte of the 35-byte default record
				// length.
				return (Int32)DB4.GetInt(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
		void _DB4Rec_DummyToPreventUnreferencedSymbols ()
		{
            _RecId.dummy            = 0;
            _lHerd.dummy            = 0;
            _lDate.dummy            = 0;
            _lTime.dummy            = 0;
            _bVers.dummy            = 0;
            _cHfr.dummy             = 0;
            _lCtl.dummy             = 0;
            _bSeq.dummy             = 0;
            _bTlr.dummy             = 0;
            _Emp.dummy              = 0;
            _bExt.dummy             = 0;
            _bType.dummy            = 0;
            _cOldStatus.dummy       = 0;
            _lOldTermDate.dummy     = 0;
            _cNewStatus.dummy       = 0;
            _lNewTermDate.dummy     = 0;
		}
	/// <summary>
	/// RecVer reports the per-instance version, which starts at 0 and is assigned in this class
	/// only by Clone. RecDefVer reports the layout constant 1.
	/// </summary>
	[DB4RecordToolGendAttribute()]
        public short RecVer
		{
            get
				{ return _DB4Rec_nVerN; }
		}
	[DB4RecordToolGendAttribute()]
        public short RecDefVer
		{
            get
				{ return _DB4Rec_nCurrVer; }
		}
	[DB4RecordToolGendAttribute()]
        public short KeyLth
		{
            get
				{ return _DB4Rec_nKeyLth; }
		}
	[DB4RecordToolGendAttribute()]
        public bool Legacy
		{
            get
				{ return _DB4Rec_bLegacy; }
		}
		[DB4RecordToolGend()]
        public byte[] WorkBuffer
        {
            get
            {
                if (null == _DB4Rec_baWorkBuffer)
                {
                    // The buffer is allocated on first access and reused afterwards. Its size is
                    // DB4.RecordLth over the field table plus the 50 extra bytes; if RecordLth
                    // yields the 35 bytes the table spans, that gives 85 bytes. The prealloc
                    // stream, reader and writer are created at the same moment over the same
                    // array.
                    _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
                    _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
                    _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
                    _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
                }
                return _DB4Rec_baWorkBuffer;
            }
        }
	[DB4RecordToolGendAttribute()]
		public byte[] GetByteArray(out short nRecLth)
		{
			// The length comes from _DB4Rec_nRecLth, not from the constant 35 that RecordLth
			// returns, so the two values can differ.
			nRecLth = _DB4Rec_nRecLth;
			return DB4.GetByteArray(this, 1, 13);
		}
	[DB4RecordToolGendAttribute()]
		public void InitConstants()
		{
			DB4.InitConstants(this);
		}
	[DB4RecordToolGendAttribute()]
		public byte[] RetrieveKey()
		{
			// Passes the raw record array and the key length 13. Unlike InitKey, this does not
			// call SetEmpty first, so DB4.RetrieveKey receives whatever _DB4Rec_baDataRecord
			// holds, including null on a fresh instance.
			return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
		}
	/// <summary>
	/// _DB4Rec_nBitFlds is 0, so this record has no bit-field state. InitBitFldState,
	/// ResetBitFldState and InitUnusedBitFlds are all empty.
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
        public void InitKey ()
		{
            // Calls SetEmpty when no stream exists, so key initialization has a record to write
            // into. DB4.InitKey then receives the table, the key field count of 4, and the live
            // stream, reader and writer.
            if (null == _DB4Rec_ms) SetEmpty();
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
				{ return _DB4Rec_Flds; }
		}
	[DB4RecordToolGendAttribute()]
        public short ExtraBytes
		{
            get
				{ return _DB4Rec_nExtraBytes; }
		}
	/// <summary>
	/// Returns the constant 35, not the instance's _DB4Rec_nRecLth.
	/// </summary>
	[DB4RecordToolGendAttribute()]
        public short RecordLth
		{
            get
				{ return _DB4Rec_nDefRecLth; }
		}
	[DB4RecordToolGendAttribute()]
        public string RecordType
		{
            get
				{ return _DB4Rec_strRecType; }
		}
	[DB4RecordToolGendAttribute()]
		public System.IO.MemoryStream MemStream
        {
			// MemStream, BReader, BWriter and ByteArray return the live objects held by this
			// instance, not copies. Writes made through them change this record directly, and each
			// returns null while no record exists.
			get
				{ return _DB4Rec_ms; }
        }
	[DB4RecordToolGendAttribute()]
		public System.IO.BinaryReader BReader
        {
			get
				{ return _DB4Rec_br; }
        }
	[DB4RecordToolGendAttribute()]
		public System.IO.BinaryWriter BWriter
        {
			get
				{ return _DB4Rec_bw; }
        }
	[DB4RecordToolGendAttribute()]
		public byte[] ByteArray
        {
			get
				{ return _DB4Rec_baDataRecord; }
        }
	[DB4RecordToolGendAttribute()]
		public short CountKeyFields
        {
			get { return _DB4Rec_nKeyFlds; }
        }
	[DB4RecordToolGendAttribute()]
		public object[] ItemArray
		{
			get
			{
				// Builds a 16-element array in table order by calling each property getter. It
				// therefore throws DB4Exception on an instance without a record stream, and
				// element 0 always holds 11 from RecId.
				object[] anFldData = new object [_DB4Rec_nFlds];
				anFldData[0] = RecId;
				anFldData[1] = lHerd;
				anFldData[2] = lDate;
				anFldData[3] = lTime;
				anFldData[4] = bVers;
				anFldData[5] = cHfr;
				anFldData[6] = lCtl;
				anFldData[7] = bSeq;
				anFldData[8] = bTlr;
				anFldData[9] = Emp;
				anFldData[10] = bExt;
				anFldData[11] = bType;
				anFldData[12] = cOldStatus;
				anFldData[13] = lOldTermDate;
				anFldData[14] = cNewStatus;
				anFldData[15] = lNewTermDate;
				return anFldData;
			}
			set
			{
				// Slot 0 is ignored because RecId has no setter. Each slot is unboxed to its exact
				// type, so an int in a Byte or Int16 slot throws InvalidCastException. Fields are
				// written one at a time in index order, so a failed cast leaves the earlier fields
				// already changed. The array needs at least 16 elements.
				lHerd = (Int32)value[1];
				lDate = (Int32)value[2];
				lTime = (Int32)value[3];
				bVers = (Byte)value[4];
				cHfr = (String)value[5];
				lCtl = (Int32)value[6];
				bSeq = (Byte)value[7];
				bTlr = (Byte)value[8];
				Emp = (Int16)value[9];
				bExt = (Byte)value[10];
				bType = (Byte)value[11];
				cOldStatus = (String)value[12];
				lOldTermDate = (Int32)value[13];
				cNewStatus = (String)value[14];
				lNewTermDate = (Int32)value[15];
			}
		}
	[DB4RecordToolGendAttribute()]
		public object Clone ()
		{
			UDry retVal	= new UDry();
			// Copies the version and record length, then the record bytes. The copy gets its own
			// stream, reader and writer over the new array, so writes to one object never reach
			// the other. The work buffer is not copied and is allocated again on first use. If the
			// source has no record bytes, the copy has no stream and its getters throw.
			retVal._DB4Rec_nVerN = _DB4Rec_nVerN;
			retVal._DB4Rec_nRecLth	= _DB4Rec_nRecLth;
			if (null != _DB4Rec_baDataRecord)
			{
				retVal._DB4Rec_baDataRecord	= (byte[])_DB4Rec_baDataRecord.Clone();
				retVal._DB4Rec_ms = new MemoryStream(retVal._DB4Rec_baDataRecord);
				retVal._DB4Rec_br = new BinaryReader(retVal._DB4Rec_ms);
				retVal._DB4Rec_bw = new BinaryWriter(retVal._DB4Rec_ms);
			}
			return retVal;
		}
	internal void _DB4Rec_ChkNullGets()
	{
		// Guard used by every field getter except RecId. A null stream means no record is present,
		// and the message text is looked up under "GetNullRec".
		if (null == _DB4Rec_ms) throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
	}

	internal void _DB4Rec_ChkEmpty(short nDeleted)
	{
		// Setter guard. A field whose nDeletedVerN is nonzero cannot be written and throws with
		// the "SetDelFld" message. This check runs before SetEmpty, so a rejected write does not
		// create a record.
		if (0 != nDeleted) throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
		if (null == _DB4Rec_ms) SetEmpty();
	}
	}
}
#pragma warning restore 0219
