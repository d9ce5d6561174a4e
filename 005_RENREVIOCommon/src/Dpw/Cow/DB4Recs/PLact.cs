/*
 * Maps one fixed 95-byte binary record onto 39 typed properties through the LANNOLOR.DB4CLR
 * library. The static constructor fills a DB4Fld table shared by all instances with each field's
 * offset, length and CLR type. The *_Index constants select entries from that table. Every field
 * accessor except recno's looks up its field's nOffset there and reads or writes through a DB4
 * helper, using this instance's MemoryStream, BinaryReader and BinaryWriter. Getters throw a
 * DB4Exception until a stream exists, while setters and InitKey first create an empty record
 * through SetEmpty. The first ten bytes, recno, herd, ctl and lno, form the key, and recno's value
 * is a constant held in the table rather than in the record bytes.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.Cow.DB4Recs
{
	[DB4RecordAttribute(Legacy = true)] 
	public partial class PLact: IDB4Record, ICloneable
	{
		/// <summary>
		/// Runs once for the type before first use, so the field table it builds is shared by every
		/// PLact instance; all field accessors, InitKey, RecordFieldArray and the index constants
		/// depend on it being filled first.
		/// </summary>
		static PLact()
		{
			// Each entry starts with the field's byte offset and length, followed by an
			// initialiser, constant data, the names and the CLR type. Offsets run contiguously
			// with no gaps, each being the previous offset plus its length, e.g. 1 + 4 = 5 for ctl
			// and 56 + 9 = 65 for CalfSex, and they end at 93 + 2 = 95. Only recno uses
			// DB4.InitConstByte with constant data, (byte)(400000/100000), which integer division
			// makes 4; every other field starts from DB4.InitZero. Each entry's position in the
			// array must equal its _Index constant.
			_DB4Rec_Flds = new DB4Fld[]{new DB4Fld(0, 1, 0, new Init(DB4.InitConstByte), (byte)(400000/100000), "recno", "recno", Type.GetType("System.Byte"), 0, 1, 1), new DB4Fld(1, 4, 0, new Init(DB4.InitZero), null, "herd", "herd", Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(5, 4, 0, new Init(DB4.InitZero), null, "ctl", "ctl", Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(9, 1, 0, new Init(DB4.InitZero), null, "lno", "lno", Type.GetType("System.Byte"), 0, 1, 1), new DB4Fld(10, 1, 0, new Init(DB4.InitZero), null, "ver", "ver", Type.GetType("System.Byte"), 0, 1, 1), new DB4Fld(11, 4, 0, new Init(DB4.InitZero), null, "ClvDate", "ClvDate", Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(15, 2, 0, new Init(DB4.InitZero), null, "Prevdry", "Prevdry", Type.GetType("System.Int16"), 0, 1, 2), new DB4Fld(17, 1, 0, new Init(DB4.InitZero), null, "Typet", "Typet", Type.GetType("System.Byte"), 0, 1, 1), new DB4Fld(18, 1, 0, new Init(DB4.InitZero), null, "TimesBrd", "TimesBrd", Type.GetType("System.Byte"), 0, 1, 1), new DB4Fld(19, 2, 0, new Init(DB4.InitZero), null, "Dsb", "Dsb", Type.GetType("System.Int16"), 0, 1, 2), new DB4Fld(21, 2, 0, new Init(DB4.InitZero), null, "Days305", "Days305", Type.GetType("System.Int16"), 0, 1, 2), new DB4Fld(23, 4, 0, new Init(DB4.InitZero), null, "Milk305", "Milk305", Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(27, 2, 0, new Init(DB4.InitZero), null, "Fat305", "Fat305", Type.GetType("System.Int16"), 0, 1, 2), new DB4Fld(29, 2, 0, new Init(DB4.InitZero), null, "Pro305", "Pro305", Type.GetType("System.Int16"), 0, 1, 2), new DB4Fld(31, 4, 0, new Init(DB4.InitZero), null, "MilkME", "MilkME", Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(35, 2, 0, new Init(DB4.InitZero), null, "FatME", "FatME", Type.GetType("System.Int16"), 0, 1, 2), new DB4Fld(37, 2, 0, new Init(DB4.InitZero), null, "RvMilk", "RvMilk", Type.GetType("System.Int16"), 0, 1, 2), new DB4Fld(39, 1, 0, new Init(DB4.InitZero), null, "PCar", "PCar", Type.GetType("System.String"), 0, 1, 1), new DB4Fld(40, 1, 0, new Init(DB4.InitZero), null, "PctFat305", "PctFat305", Type.GetType("System.Byte"), 0, 1, 1), new DB4Fld(41, 1, 0, new Init(DB4.InitZero), null, "PctPro305", "PctPro305", Type.GetType("System.Byte"), 0, 1, 1), new DB4Fld(42, 2, 0, new Init(DB4.InitZero), null, "RvFat", "RvFat", Type.GetType("System.Int16"), 0, 1, 2), new DB4Fld(44, 2, 0, new Init(DB4.InitZero), null, "DaysCmp", "DaysCmp", Type.GetType("System.Int16"), 0, 1, 2), new DB4Fld(46, 2, 0, new Init(DB4.InitZero), null, "Dol", "Dol", Type.GetType("System.Int16"), 0, 1, 2), new DB4Fld(48, 4, 0, new Init(DB4.InitZero), null, "Mcmp", "Mcmp", Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(52, 2, 0, new Init(DB4.InitZero), null, "Fcmp", "Fcmp", Type.GetType("System.Int16"), 0, 1, 2), new DB4Fld(54, 2, 0, new Init(DB4.InitZero), null, "Pcmp", "Pcmp", Type.GetType("System.Int16"), 0, 1, 2), new DB4Fld(56, 9, 0, new Init(DB4.InitZero), null, "CalfId", "CalfId", Type.GetType("System.String"), 0, 1, 9), new DB4Fld(65, 1, 0, new Init(DB4.InitZero), null, "CalfSex", "CalfSex", Type.GetType("System.String"), 0, 1, 1), new DB4Fld(66, 9, 0, new Init(DB4.InitZero), null, "CalfSire", "CalfSire", Type.GetType("System.String"), 0, 1, 9), new DB4Fld(75, 2, 0, new Init(DB4.InitZero), null, "RvPro", "RvPro", Type.GetType("System.Int16"), 0, 1, 2), new DB4Fld(77, 1, 0, new Init(DB4.InitZero), null, "RvPct", "RvPct", Type.GetType("System.Byte"), 0, 1, 1), new DB4Fld(78, 1, 0, new Init(DB4.InitZero), null, "RvBasisCde", "RvBasisCde", Type.GetType("System.String"), 0, 1, 1), new DB4Fld(79, 2, 0, new Init(DB4.InitZero), null, "ProME", "ProME", Type.GetType("System.Int16"), 0, 1, 2), new DB4Fld(81, 2, 0, new Init(DB4.InitZero), null, "Scs305", "Scs305", Type.GetType("System.Int16"), 0, 1, 2), new DB4Fld(83, 2, 0, new Init(DB4.InitZero), null, "Scs365", "Scs365", Type.GetType("System.Int16"), 0, 1, 2), new DB4Fld(85, 2, 0, new Init(DB4.InitZero), null, "Dol365", "Dol365", Type.GetType("System.Int16"), 0, 1, 2), new DB4Fld(87, 4, 0, new Init(DB4.InitZero), null, "Milk365", "Milk365", Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(91, 2, 0, new Init(DB4.InitZero), null, "Fat365", "Fat365", Type.GetType("System.Int16"), 0, 1, 2), new DB4Fld(93, 2, 0, new Init(DB4.InitZero), null, "Pro365", "Pro365", Type.GetType("System.Int16"), 0, 1, 2)}; 
		} 
		/// <summary>
		/// Layout version this class defines, reported by RecDefVer; it is a constant and does not
		/// change per instance.
		/// </summary>
		private const short _DB4Rec_nCurrVer			= 1; 
		/// <summary>
		/// Per-instance version, 0 on a new object, returned by RecVer and carried over by Clone;
		/// it is not the stored ver byte at offset 10.
		/// </summary>
		private short _DB4Rec_nVerN				= 0;
		/// <summary>
		/// Key length in bytes: recno (1) + herd (4) + ctl (4) + lno (1) = 10, i.e. bytes 0 through
		/// 9 of the layout. It is passed to DB4.GetByteArray and DB4.RetrieveKey and returned by
		/// KeyLth.
		/// </summary>
		private const short _DB4Rec_nKeyLth			= 10; 
		/// <summary>
		/// Count of leading table entries handed to DB4.InitKey as key fields: recno, herd, ctl and
		/// lno at indexes 0 to 3, which together fill the 10 key bytes.
		/// </summary>
		private const short _DB4Rec_nKeyFlds			= 4; 
		/// <summary>
		/// Entry count of the field table and the size of the array ItemArray builds; it must stay
		/// equal to the number of entries created in the static constructor, 39 here.
		/// </summary>
		private const short _DB4Rec_nFlds			= 39; 
		/// <summary>
		/// Zero bit fields, matching the empty bodies of InitBitFldState, ResetBitFldState and
		/// InitUnusedBitFlds.
		/// </summary>
		private const short _DB4Rec_nBitFlds			= 0; 
		/// <summary>
		/// Null until WorkBuffer is first read, then kept for the life of the instance; Clone does
		/// not copy it, so a copy allocates its own on demand.
		/// </summary>
		private   byte [] _DB4Rec_baWorkBuffer		= null; 
		/// <summary>
		/// Slack that WorkBuffer adds to the computed record length when it sizes its array; also
		/// returned by ExtraBytes and repeated in the record-level persistence attribute.
		/// </summary>
		private const short _DB4Rec_nExtraBytes		= 50; 
		/// <summary>
		/// Declared record length, 95, equal to the end of the last field (Pro365 at offset 93, two
		/// bytes). RecordLth returns this constant and does not recompute it from the table, so the
		/// two must be kept in step by hand.
		/// </summary>
		private const short _DB4Rec_nDefRecLth		= 95; 
		/// <summary>
		/// Persistence metadata for the key fields herd and ctl, plus a record-level attribute that
		/// repeats key length 10, four key fields, 50 extra bytes, the type name and the 39-field
		/// count. Changing any of the matching constants means updating these attributes as well.
		/// </summary>
		[DB4RecordPersistFldInfoAttribute(1,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.KI4,typeof(DB4RecordNullPlaceHolder),"herd","herd","System.Int32","herd",false,2,false,false,1,"","","","","","",1)]
		[DB4RecordPersistFldInfoAttribute(5,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.KI4,typeof(DB4RecordNullPlaceHolder),"ctl","ctl","System.Int32","ctl",false,3,false,false,2,"","","","","","",1)]
		[DB4RecordPersistRecInfoAttribute(10,1,4,50,"PLact",39,true)]
		private static DB4Fld [] _DB4Rec_Flds; 
		/// <summary>
		/// Type name returned by RecordType; it is the same string as the one in the record-level
		/// persistence attribute above.
		/// </summary>
		private const string _DB4Rec_strRecType		= "PLact"; 
		/// <summary>
		/// Mirrors Legacy = true in the class's DB4RecordAttribute and is what the Legacy property
		/// returns.
		/// </summary>
		private const bool _DB4Rec_bLegacy			= true; 
		/// <summary>
		/// Positions of each field in _DB4Rec_Flds and in the ItemArray slots, running 0 to 38 in
		/// declaration order. Accessors index the static table with these values, so reordering the
		/// table without renumbering them would make properties read other fields' offsets.
		/// </summary>
		private const short _DB4Rec_recno_Index		= 0; 
		private const short _DB4Rec_herd_Index		= 1;
		private const short _DB4Rec_ctl_Index		= 2;
		private const short _DB4Rec_lno_Index		= 3; 
		private const short _DB4Rec_ver_Index		= 4; 
		private const short _DB4Rec_ClvDate_Index	= 5; 
		private const short _DB4Rec_Prevdry_Index	= 6; 
		private const short _DB4Rec_Typet_Index		= 7; 
		private const short _DB4Rec_TimesBrd_Index	= 8; 
		private const short _DB4Rec_Dsb_Index		= 9; 
		private const short _DB4Rec_Days305_Index	= 10; 
		private const short _DB4Rec_Milk305_Index	= 11; 
		private const short _DB4Rec_Fat305_Index	= 12; 
		private const short _DB4Rec_Pro305_Index	= 13; 
		private const short _DB4Rec_MilkME_Index	= 14; 
		private const short _DB4Rec_FatME_Index		= 15; 
		private const short _DB4Rec_RvMilk_Index	= 16; 
		private const short _DB4Rec_PCar_Index		= 17; 
		private const short _DB4Rec_PctFat305_Index = 18; 
		private const short _DB4Rec_PctPro305_Index = 19; 
		private const short _DB4Rec_RvFat_Index		= 20; 
		private const short _DB4Rec_DaysCmp_Index	= 21; 
		private const short _DB4Rec_Dol_Index		= 22; 
		private const short _DB4Rec_Mcmp_Index		= 23; 
		private const short _DB4Rec_Fcmp_Index		= 24; 
		private const short _DB4Rec_Pcmp_Index		= 25; 
		private const short _DB4Rec_CalfId_Index	= 26; 
		private const short _DB4Rec_CalfSex_Index	= 27; 
		private const short _DB4Rec_CalfSire_Index	= 28; 
		private const short _DB4Rec_RvPro_Index		= 29; 
		private const short _DB4Rec_RvPct_Index		= 30; 
		private const short _DB4Rec_RvBasisCde_Index = 31; 
		private const short _DB4Rec_ProME_Index		= 32; 
		private const short _DB4Rec_Scs305_Index	= 33; 
		private const short _DB4Rec_Scs365_Index	= 34; 
		private const short _DB4Rec_Dol365_Index	= 35; 
		private const short _DB4Rec_Milk365_Index	= 36; 
		private const short _DB4Rec_Fat365_Index	= 37; 
		private const short _DB4Rec_Pro365_Index	= 38; 

		/// <summary>
		/// Marker for recno; the value the recno property returns comes from the static table's
		/// constant data, not from this field or the record bytes.
		/// </summary>
		private DB4RF _recno; 

		/// <summary>
		/// Leaves the record with no stream and no byte array, so field getters throw until data is
		/// attached, while the first setter or an InitKey call creates an empty record through
		/// SetEmpty.
		/// </summary>
		public PLact()
		{ 
		}

		/// <summary>
		/// Stream over the record bytes, used by every field getter and setter together with the
		/// reader and writer below. Null means no record is attached, which _DB4Rec_ChkNullGets
		/// rejects and _DB4Rec_ChkEmpty repairs via SetEmpty.
		/// </summary>
		private MemoryStream _DB4Rec_ms = null;
		private BinaryReader _DB4Rec_br = null; 
		private BinaryWriter _DB4Rec_bw = null;

		/// <summary>
		/// Raw record array; Clone copies it and builds the copy's stream over the copy. It is also
		/// exposed through ByteArray and passed to DB4.RetrieveKey.
		/// </summary>
		private byte [] _DB4Rec_baDataRecord = null; 
		/// <summary>
		/// Record length handed out by GetByteArray through its out parameter and copied as-is by
		/// Clone.
		/// </summary>
		private short _DB4Rec_nRecLth; 

		/// <summary>
		/// Stream, reader and writer over the WorkBuffer array, created together when that array is
		/// first allocated; they are separate from _DB4Rec_ms, which the field accessors use.
		/// </summary>
		private MemoryStream _DB4Rec_ms_prealloc;
		private BinaryReader _DB4Rec_br_prealloc;
		private BinaryWriter _DB4Rec_bw_prealloc;

		/// <summary>
		/// Accepts every byte array, null included, because the argument is never inspected.
		/// </summary>
		public bool IsCorrectType(byte [] aRec)
		{ return true; } 

		/// <summary>
		/// Hook called after a read; this record has nothing to adjust, so the body is empty.
		/// </summary>
		public void PostRead() {}

		/// <summary>
		/// Metadata for recno: one byte at offset 0, one repetition, flagged constant because its
		/// value is fixed in the static table rather than stored per instance.
		/// </summary>
		[DB4RecordToolGendProp]
		public int recno__Length		{ get { return 1; } } 

		[DB4RecordToolGendProp]
		public int recno__Reps		{ get { return 1;  } } 

		[DB4RecordToolGendProp]
		public int recno__RecordOffset		{ get { return 0; } } 

		[DB4RecordToolGendProp]
		public bool recno__IsConstant { get { return true; } } 

		[DB4RecordToolGendProp]
		public Type recno__Type		{ get { return Type.GetType("System.Byte"); } } 

		/// <summary>
		/// Unboxes the table entry's oConstData, the 4 produced by 400000/100000. It never touches
		/// the stream, so unlike every other getter it works without a record attached, and it has
		/// no setter.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte recno		{ get { return (byte) _DB4Rec_Flds[_DB4Rec_recno_Index].oConstData;  } } 

		/// <summary>
		/// Marked as a KI4 key field with KeyFieldNumber 2; ctl below carries number 3.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.KI4, KeyFieldNumber = 2)]
		private DB4RF _herd; 

		/// <summary>
		/// These hard-coded values duplicate the herd table entry (offset 1, length 4, Int32). The
		/// accessors read the table instead, so editing one without the other puts the reported
		/// metadata and the actual reads out of step.
		/// </summary>
		[DB4RecordToolGendProp]
		public int herd__Length		{ get { return 4; } } 

		[DB4RecordToolGendProp]
		public int herd__Reps		{ get { return 1;  } } 

		[DB4RecordToolGendProp]
		public int herd__RecordOffset		{ get { return 1; } } 

		[DB4RecordToolGendProp]
		public bool herd__IsConstant { get { return false; } } 

		[DB4RecordToolGendProp]
		public Type herd__Type		{ get { return Type.GetType("System.Int32"); } } 

		/// <summary>
		/// Reads the four bytes at offset 1 through DB4.GetIntBE. Other Int32 fields such as
		/// ClvDate use DB4.GetInt, so herd and ctl are the only fields read with the BE helper
		/// pair.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int herd		{ get { _DB4Rec_ChkNullGets(); return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_herd_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); } 
							  // Throws if the field's nDeletedVerN is non-zero and creates an
							  // empty record on first write. It then stores the value with the
							  // matching DB4.PutIntBE, so a value written here reads back
							  // unchanged through the getter.
							  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_herd_Index].nDeletedVerN); DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_herd_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);} } 

		/// <summary>
		/// Second KI4 key field, number 3, directly after herd.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.KI4, KeyFieldNumber = 3)]
		private DB4RF _ctl; 

		[DB4RecordToolGendProp]
		public int ctl__Length		{ get { return 4; } } 

		[DB4RecordToolGendProp]
		public int ctl__Reps		{ get { return 1;  } } 

		[DB4RecordToolGendProp]
		public int ctl__RecordOffset		{ get { return 5; } } 

		[DB4RecordToolGendProp]
		public bool ctl__IsConstant { get { return false; } } 

		[DB4RecordToolGendProp]
		public Type ctl__Type		{ get { return Type.GetType("System.Int32"); } } 

		/// <summary>
		/// Same pattern as herd at offset 5, bytes 5 to 8; together with herd and lno it fills key
		/// bytes 1 to 9 after the constant recno.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int ctl		{ get { _DB4Rec_ChkNullGets(); return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_ctl_Index].nOffset, _DB4Rec_ms, _DB4Rec_br); } 
							  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_ctl_Index].nDeletedVerN); DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_ctl_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);} } 

		/// <summary>
		/// Unlike the other stored fields, lno has no DB4RecFldAttribute. It is still the fourth
		/// key field counted by _DB4Rec_nKeyFlds and ends the 10-byte key at offset 9.
		/// </summary>
		private DB4RF _lno; 

		[DB4RecordToolGendProp]
		public int lno__Length		{ get { return 1; } } 

		[DB4RecordToolGendProp]
		public int lno__Reps		{ get { return 1;  } } 

		[DB4RecordToolGendProp]
		public int lno__RecordOffset		{ get { return 9; } } 

		[DB4RecordToolGendProp]
		public bool lno__IsConstant { get { return false; } } 

		[DB4RecordToolGendProp]
		public Type lno__Type		{ get { return Type.GetType("System.Byte"); } } 

		/// <summary>
		/// Single byte at offset 9, the last key byte, read and written with DB4.GetByte and
		/// DB4.PutByte, so its values run 0 to 255.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte lno		{ get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_lno_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);  } 
							  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lno_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[_DB4Rec_lno_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);  } } 
		
		/// <summary>
		/// Byte field at offset 10, the first byte after the key; it is stored data, separate from
		/// the per-instance _DB4Rec_nVerN and the constant _DB4Rec_nCurrVer.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.B)]
		private DB4RF _ver; 

		[DB4RecordToolGendProp]
		public int ver__Length		{ get { return 1; } } 

		[DB4RecordToolGendProp]
		public int ver__Reps		{ get { return 1;  } } 

		[DB4RecordToolGendProp]
		public int ver__RecordOffset		{ get { return 10; } } 

		[DB4RecordToolGendProp]
		public bool ver__IsConstant { get { return false; } } 

		[DB4RecordToolGendProp]
		public Type ver__Type		{ get { return Type.GetType("System.Byte"); } } 

		/// <summary>
		/// Plain byte accessor at offset 10; as with every stored field, reading throws without a
		/// stream and writing creates one.
		/// </summary>
		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute]
		public byte ver		{ get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_ver_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);  } 
							  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_ver_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[_DB4Rec_ver_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);  } } 

		/// <summary>
		/// Four-byte field typed BI4 in its attribute, unlike the KI4 key fields before it.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.BI4)]
		private DB4RF _ClvDate; 

		[DB4RecordToolGendProp]
		public int ClvDate__Length		{ get { return 4; } } 

		[DB4RecordToolGendProp]
		public int ClvDate__Reps		{ get { return 1;  } } 

		[DB4RecordToolGendProp]
		public int ClvDate__RecordOffset		{ get { return 11; } } 

		[DB4RecordToolGendProp]
		public bool ClvDate__IsConstant { get { return false; } } 

		[DB4RecordToolGendProp]
		public Type ClvDate__Type		{ get { return Type.GetType("System.Int32"); } } 

		/// <summary>
		/// Int32 at offset 11 through DB4.GetInt and DB4.PutInt, the non-key helper pair also used
		/// by Milk305, MilkME, Mcmp and Milk365.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int ClvDate		{ get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_ClvDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);  } 
							  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_ClvDate_Index].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[_DB4Rec_ClvDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);  } } 

		/// <summary>
		/// First two-byte field, typed BI2, at offset 15 directly after ClvDate's four bytes (11 +
		/// 4 = 15).
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.BI2)]
		private DB4RF _Prevdry; 

		[DB4RecordToolGendProp]
		public int Prevdry__Length		{ get { return 2; } } 

		[DB4RecordToolGendProp]
		public int Prevdry__Reps		{ get { return 1;  } } 

		[DB4RecordToolGendProp]
		public int Prevdry__RecordOffset		{ get { return 15; } } 

		[DB4RecordToolGendProp]
		public bool Prevdry__IsConstant { get { return false; } } 

		[DB4RecordToolGendProp]
		public Type Prevdry__Type		{ get { return Type.GetType("System.Int16"); } } 

		/// <summary>
		/// Int16 at offset 15 through DB4.GetShort and DB4.PutShort. The property type is short, so
		/// callers holding an int must cast, and in an unchecked context values outside -32768 to
		/// 32767 are truncated before they reach the record.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public short Prevdry		{ get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_Prevdry_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);  } 
							  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Prevdry_Index].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[_DB4Rec_Prevdry_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);  } } 
		
		[DB4RecFldAttribute(DB4RecFldType.B)]
		private DB4RF _Typet; 

		[DB4RecordToolGendProp]
		public int Typet__Length		{ get { return 1; } } 

		[DB4RecordToolGendProp]
		public int Typet__Reps		{ get { return 1;  } } 

		[DB4RecordToolGendProp]
		public int Typet__RecordOffset		{ get { return 17; } } 

		[DB4RecordToolGendProp]
		public bool Typet__IsConstant { get { return false; } } 

		[DB4RecordToolGendProp]
		public Type Typet__Type		{ get { return Type.GetType("System.Byte"); } } 

		/// <summary>
		/// One byte at offset 17; Typet and TimesBrd sit back to back at 17 and 18 between the
		/// two-byte fields Prevdry and Dsb.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte Typet		{ get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_Typet_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);  } 
							  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Typet_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[_DB4Rec_Typet_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);  } } 
		
		[DB4RecFldAttribute(DB4RecFldType.B)]
		private DB4RF _TimesBrd; 

		[DB4RecordToolGendProp]
		public int TimesBrd__Length		{ get { return 1; } } 

		[DB4RecordToolGendProp]
		public int TimesBrd__Reps		{ get { return 1;  } } 

		[DB4RecordToolGendProp]
		public int TimesBrd__RecordOffset		{ get { return 18; } } 

		[DB4RecordToolGendProp]
		public bool TimesBrd__IsConstant { get { return false; } } 

		[DB4RecordToolGendProp]
		public Type TimesBrd__Type		{ get { return Type.GetType("System.Byte"); } } 

		/// <summary>
		/// One byte at offset 18, read and written with the byte helpers.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte TimesBrd		{ get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_TimesBrd_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);  } 
							  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_TimesBrd_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[_DB4Rec_TimesBrd_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);  } } 
		
		[DB4RecFldAttribute(DB4RecFldType.BI2)]
		private DB4RF _Dsb; 

		[DB4RecordToolGendProp]
		public int Dsb__Length		{ get { return 2; } } 

		[DB4RecordToolGendProp]
		public int Dsb__Reps		{ get { return 1;  } } 

		[DB4RecordToolGendProp]
		public int Dsb__RecordOffset		{ get { return 19; } } 

		[DB4RecordToolGendProp]
		public bool Dsb__IsConstant { get { return false; } } 

		[DB4RecordToolGendProp]
		public Type Dsb__Type		{ get { return Type.GetType("System.Int16"); } } 

		/// <summary>
		/// Int16 at offset 19 (18 + 1 after TimesBrd); it starts the run of numeric fields that
		/// continues up to RvMilk.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public short Dsb		{ get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_Dsb_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);  } 
							  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Dsb_Index].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[_DB4Rec_Dsb_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);  } } 
		
		[DB4RecFldAttribute(DB4RecFldType.BI2)]
		private DB4RF _Days305; 

		[DB4RecordToolGendProp]
		public int Days305__Length		{ get { return 2; } } 

		[DB4RecordToolGendProp]
		public int Days305__Reps		{ get { return 1;  } } 

		[DB4RecordToolGendProp]
		public int Days305__RecordOffset		{ get { return 21; } } 

		[DB4RecordToolGendProp]
		public bool Days305__IsConstant { get { return false; } } 

		[DB4RecordToolGendProp]
		public Type Days305__Type		{ get { return Type.GetType("System.Int16"); } } 

		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute]
		public short Days305		{ get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_Days305_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);  } 
							  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Days305_Index].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[_DB4Rec_Days305_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);  } } 

		/// <summary>
		/// Four-byte field at offset 23. The block from Days305 at 21 to Pro305 ending at 30 is
		/// contiguous, each offset being the previous offset plus its length, e.g. 23 + 4 = 27 for
		/// Fat305.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.BI4)]
		private DB4RF _Milk305; 

		[DB4RecordToolGendProp]
		public int Milk305__Length		{ get { return 4; } } 

		[DB4RecordToolGendProp]
		public int Milk305__Reps		{ get { return 1;  } } 

		[DB4RecordToolGendProp]
		public int Milk305__RecordOffset		{ get { return 23; } } 

		[DB4RecordToolGendProp]
		public bool Milk305__IsConstant { get { return false; } } 

		[DB4RecordToolGendProp]
		public Type Milk305__Type		{ get { return Type.GetType("System.Int32"); } } 

		/// <summary>
		/// Int32 at offset 23; the setter passes the value to DB4.PutInt unchanged, so any int
		/// value fits.
		/// </summary>
		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute]
		public int Milk305		{ get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_Milk305_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);  } 
							  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Milk305_Index].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[_DB4Rec_Milk305_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);  } } 

		[DB4RecFldAttribute(DB4RecFldType.BI2)]
		private DB4RF _Fat305; 

		[DB4RecordToolGendProp]
		public int Fat305__Length		{ get { return 2; } } 

		[DB4RecordToolGendProp]
		public int Fat305__Reps		{ get { return 1;  } } 

		[DB4RecordToolGendProp]
		public int Fat305__RecordOffset		{ get { return 27; } } 

		[DB4RecordToolGendProp]
		public bool Fat305__IsConstant { get { return false; } } 

		[DB4RecordToolGendProp]
		public Type Fat305__Type		{ get { return Type.GetType("System.Int16"); } } 

		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute]
		public short Fat305		{ get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_Fat305_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);  } 
							  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Fat305_Index].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[_DB4Rec_Fat305_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);  } } 

		[DB4RecFldAttribute(DB4RecFldType.BI2)]
		private DB4RF _Pro305; 

		[DB4RecordToolGendProp]
		public int Pro305__Length		{ get { return 2; } } 

		[DB4RecordToolGendProp]
		public int Pro305__Reps		{ get { return 1;  } } 

		[DB4RecordToolGendProp]
		public int Pro305__RecordOffset		{ get { return 29; } } 

		[DB4RecordToolGendProp]
		public bool Pro305__IsConstant { get { return false; } } 

		[DB4RecordToolGendProp]
		public Type Pro305__Type		{ get { return Type.GetType("System.Int16"); } } 

		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute]
		public short Pro305		{ get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_Pro305_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);  } 
							  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Pro305_Index].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[_DB4Rec_Pro305_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);  } } 

		[DB4RecFldAttribute(DB4RecFldType.BI4)]
		private DB4RF _MilkME; 

		[DB4RecordToolGendProp]
		public int MilkME__Length		{ get { return 4; } } 

		[DB4RecordToolGendProp]
		public int MilkME__Reps		{ get { return 1;  } } 

		[DB4RecordToolGendProp]
		public int MilkME__RecordOffset		{ get { return 31; } } 

		[DB4RecordToolGendProp]
		public bool MilkME__IsConstant { get { return false; } } 

		[DB4RecordToolGendProp]
		public Type MilkME__Type		{ get { return Type.GetType("System.Int32"); } } 

		/// <summary>
		/// Int32 at offset 31, directly after Pro305 (29 + 2).
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int MilkME		{ get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_MilkME_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);  } 
							  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_MilkME_Index].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[_DB4Rec_MilkME_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);  } } 

		[DB4RecFldAttribute(DB4RecFldType.BI2)]
		private DB4RF _FatME; 

		[DB4RecordToolGendProp]
		public int FatME__Length		{ get { return 2; } } 

		[DB4RecordToolGendProp]
		public int FatME__Reps		{ get { return 1;  } } 

		[DB4RecordToolGendProp]
		public int FatME__RecordOffset		{ get { return 35; } } 

		[DB4RecordToolGendProp]
		public bool FatME__IsConstant { get { return false; } } 

		[DB4RecordToolGendProp]
		public Type FatME__Type		{ get { return Type.GetType("System.Int16"); } } 

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public short FatME		{ get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_FatME_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);  } 
							  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_FatME_Index].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[_DB4Rec_FatME_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);  } } 
		
		[DB4RecFldAttribute(DB4RecFldType.BI2)]
		private DB4RF _RvMilk; 

		[DB4RecordToolGendProp]
		public int RvMilk__Length		{ get { return 2; } } 

		[DB4RecordToolGendProp]
		public int RvMilk__Reps		{ get { return 1;  } } 

		[DB4RecordToolGendProp]
		public int RvMilk__RecordOffset		{ get { return 37; } } 

		[DB4RecordToolGendProp]
		public bool RvMilk__IsConstant { get { return false; } } 

		[DB4RecordToolGendProp]
		public Type RvMilk__Type		{ get { return Type.GetType("System.Int16"); } } 

		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute]
		public short RvMilk		{ get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_RvMilk_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);  } 
							  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_RvMilk_Index].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[_DB4Rec_RvMilk_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);  } } 

		/// <summary>
		/// One-byte text field: DB4RecFldType.A with Length 1 in the attribute, and its table
		/// entry's Type is System.String.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.A, Length = 1)]
		private DB4RF _PCar; 

		[DB4RecordToolGendProp]
		public int PCar__Length		{ get { return 1; } } 

		[DB4RecordToolGendProp]
		public int PCar__Reps		{ get { return 1;  } } 

		[DB4RecordToolGendProp]
		public int PCar__RecordOffset		{ get { return 39; } } 

		[DB4RecordToolGendProp]
		public bool PCar__IsConstant { get { return false; } } 

		[DB4RecordToolGendProp]
		public Type PCar__Type		{ get { return Type.GetType("System.String"); } } 

		/// <summary>
		/// Unlike the numeric accessors, passes the table's nLth (1 here) as well as the offset to
		/// DB4.GetASCIIZString; the setter passes the same length to DB4.PutASCIIZString. Both take
		/// the length from the table, so it must match the attribute's Length.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public string PCar		{ get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_PCar_Index].nOffset, _DB4Rec_Flds[_DB4Rec_PCar_Index].nLth, _DB4Rec_ms, _DB4Rec_br);  } 
							  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_PCar_Index].nDeletedVerN); DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_PCar_Index].nOffset, _DB4Rec_Flds[_DB4Rec_PCar_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);  } } 
		
		[DB4RecFldAttribute(DB4RecFldType.B)]
		private DB4RF _PctFat305; 

		[DB4RecordToolGendProp]
		public int PctFat305__Length		{ get { return 1; } } 

		[DB4RecordToolGendProp]
		public int PctFat305__Reps		{ get { return 1;  } } 

		[DB4RecordToolGendProp]
		public int PctFat305__RecordOffset		{ get { return 40; } } 

		[DB4RecordToolGendProp]
		public bool PctFat305__IsConstant { get { return false; } } 

		[DB4RecordToolGendProp]
		public Type PctFat305__Type		{ get { return Type.GetType("System.Byte"); } } 

		/// <summary>
		/// Byte at offset 40; PctFat305 and PctPro305 occupy 40 and 41, between the one-byte PCar
		/// and the two-byte RvFat.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte PctFat305		{ get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_PctFat305_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);  } 
							  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_PctFat305_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[_DB4Rec_PctFat305_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);  } } 
		
		[DB4RecFldAttribute(DB4RecFldType.B)]
		private DB4RF _PctPro305; 

		[DB4RecordToolGendProp]
		public int PctPro305__Length		{ get { return 1; } } 

		[DB4RecordToolGendProp]
		public int PctPro305__Reps		{ get { return 1;  } } 

		[DB4RecordToolGendProp]
		public int PctPro305__RecordOffset		{ get { return 41; } } 

		[DB4RecordToolGendProp]
		public bool PctPro305__IsConstant { get { return false; } } 

		[DB4RecordToolGendProp]
		public Type PctPro305__Type		{ get { return Type.GetType("System.Byte"); } } 

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte PctPro305		{ get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_PctPro305_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);  } 
							  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_PctPro305_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[_DB4Rec_PctPro305_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);  } } 
		
		[DB4RecFldAttribute(DB4RecFldType.BI2)]
		private DB4RF _RvFat; 

		[DB4RecordToolGendProp]
		public int RvFat__Length		{ get { return 2; } } 

		[DB4RecordToolGendProp]
		public int RvFat__Reps		{ get { return 1;  } } 

		[DB4RecordToolGendProp]
		public int RvFat__RecordOffset		{ get { return 42; } } 

		[DB4RecordToolGendProp]
		public bool RvFat__IsConstant { get { return false; } } 

		[DB4RecordToolGendProp]
		public Type RvFat__Type		{ get { return Type.GetType("System.Int16"); } } 

		/// <summary>
		/// Int16 at offset 42 (41 + 1 after PctPro305).
		/// </summary>
		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute]
		public short RvFat		{ get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_RvFat_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);  } 
							  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_RvFat_Index].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[_DB4Rec_RvFat_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);  } } 
		
		[DB4RecFldAttribute(DB4RecFldType.BI2)]
		private DB4RF _DaysCmp; 

		[DB4RecordToolGendProp]
		public int DaysCmp__Length		{ get { return 2; } } 

		[DB4RecordToolGendProp]
		public int DaysCmp__Reps		{ get { return 1;  } } 

		[DB4RecordToolGendProp]
		public int DaysCmp__RecordOffset		{ get { return 44; } } 

		[DB4RecordToolGendProp]
		public bool DaysCmp__IsConstant { get { return false; } } 

		[DB4RecordToolGendProp]
		public Type DaysCmp__Type		{ get { return Type.GetType("System.Int16"); } } 

		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute]
		public short DaysCmp		{ get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_DaysCmp_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);  } 
							  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_DaysCmp_Index].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[_DB4Rec_DaysCmp_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);  } } 
		
		[DB4RecFldAttribute(DB4RecFldType.BI2)]
		private DB4RF _Dol; 

		[DB4RecordToolGendProp]
		public int Dol__Length		{ get { return 2; } } 

		[DB4RecordToolGendProp]
		public int Dol__Reps		{ get { return 1;  } } 

		[DB4RecordToolGendProp]
		public int Dol__RecordOffset		{ get { return 46; } } 

		[DB4RecordToolGendProp]
		public bool Dol__IsConstant { get { return false; } } 

		[DB4RecordToolGendProp]
		public Type Dol__Type		{ get { return Type.GetType("System.Int16"); } } 

		/// <summary>
		/// Int16 at offset 46, directly before the four-byte Mcmp at 48.
		/// </summary>
		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute]
		public short Dol		{ get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_Dol_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);  } 
							  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Dol_Index].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[_DB4Rec_Dol_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);  } } 

		[DB4RecFldAttribute(DB4RecFldType.BI4)]
		private DB4RF _Mcmp; 

		[DB4RecordToolGendProp]
		public int Mcmp__Length		{ get { return 4; } } 

		[DB4RecordToolGendProp]
		public int Mcmp__Reps		{ get { return 1;  } } 

		[DB4RecordToolGendProp]
		public int Mcmp__RecordOffset		{ get { return 48; } } 

		[DB4RecordToolGendProp]
		public bool Mcmp__IsConstant { get { return false; } } 

		[DB4RecordToolGendProp]
		public Type Mcmp__Type		{ get { return Type.GetType("System.Int32"); } } 

		/// <summary>
		/// Int32 at offset 48 through DB4.GetInt and DB4.PutInt; Fcmp follows at 48 + 4 = 52.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int Mcmp		{ get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_Mcmp_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);  } 
							  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Mcmp_Index].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[_DB4Rec_Mcmp_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);  } } 
		
		[DB4RecFldAttribute(DB4RecFldType.BI2)]
		private DB4RF _Fcmp; 

		[DB4RecordToolGendProp]
		public int Fcmp__Length		{ get { return 2; } } 

		[DB4RecordToolGendProp]
		public int Fcmp__Reps		{ get { return 1;  } } 

		[DB4RecordToolGendProp]
		public int Fcmp__RecordOffset		{ get { return 52; } } 

		[DB4RecordToolGendProp]
		public bool Fcmp__IsConstant { get { return false; } } 

		[DB4RecordToolGendProp]
		public Type Fcmp__Type		{ get { return Type.GetType("System.Int16"); } } 

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public short Fcmp		{ get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_Fcmp_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);  } 
							  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Fcmp_Index].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[_DB4Rec_Fcmp_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);  } } 
		
		[DB4RecFldAttribute(DB4RecFldType.BI2)]
		private DB4RF _Pcmp; 

		[DB4RecordToolGendProp]
		public int Pcmp__Length		{ get { return 2; } } 

		[DB4RecordToolGendProp]
		public int Pcmp__Reps		{ get { return 1;  } } 

		[DB4RecordToolGendProp]
		public int Pcmp__RecordOffset		{ get { return 54; } } 

		[DB4RecordToolGendProp]
		public bool Pcmp__IsConstant { get { return false; } } 

		[DB4RecordToolGendProp]
		public Type Pcmp__Type		{ get { return Type.GetType("System.Int16"); } } 

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public short Pcmp		{ get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_Pcmp_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);  } 
							  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Pcmp_Index].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[_DB4Rec_Pcmp_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);  } } 
		
		/// <summary>
		/// Nine-byte text field spanning offsets 56 to 64. CalfSex follows at 65 and CalfSire at
		/// 66, so the three text fields occupy 19 contiguous bytes ending at 74.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.A, Length = 9)]
		private DB4RF _CalfId; 

		[DB4RecordToolGendProp]
		public int CalfId__Length		{ get { return 9; } } 

		[DB4RecordToolGendProp]
		public int CalfId__Reps		{ get { return 1;  } } 

		[DB4RecordToolGendProp]
		public int CalfId__RecordOffset		{ get { return 56; } } 

		[DB4RecordToolGendProp]
		public bool CalfId__IsConstant { get { return false; } } 

		[DB4RecordToolGendProp]
		public Type CalfId__Type		{ get { return Type.GetType("System.String"); } } 

		/// <summary>
		/// Passes offset 56 and the table length 9 to the ASCIIZ helpers; the same nLth lookup is
		/// used by every text field, so changing the width means updating both the table entry and
		/// the attribute's Length.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public string CalfId		{ get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_CalfId_Index].nOffset, _DB4Rec_Flds[_DB4Rec_CalfId_Index].nLth, _DB4Rec_ms, _DB4Rec_br);  } 
							  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_CalfId_Index].nDeletedVerN); DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_CalfId_Index].nOffset, _DB4Rec_Flds[_DB4Rec_CalfId_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);  } } 
		
		[DB4RecFldAttribute(DB4RecFldType.A, Length = 1)]
		private DB4RF _CalfSex; 

		[DB4RecordToolGendProp]
		public int CalfSex__Length		{ get { return 1; } } 

		[DB4RecordToolGendProp]
		public int CalfSex__Reps		{ get { return 1;  } } 

		[DB4RecordToolGendProp]
		public int CalfSex__RecordOffset		{ get { return 65; } } 

		[DB4RecordToolGendProp]
		public bool CalfSex__IsConstant { get { return false; } } 

		[DB4RecordToolGendProp]
		public Type CalfSex__Type		{ get { return Type.GetType("System.String"); } } 

		/// <summary>
		/// One-byte text at offset 65, read and written through the ASCIIZ helpers with length 1.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public string CalfSex		{ get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_CalfSex_Index].nOffset, _DB4Rec_Flds[_DB4Rec_CalfSex_Index].nLth, _DB4Rec_ms, _DB4Rec_br);  } 
							  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_CalfSex_Index].nDeletedVerN); DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_CalfSex_Index].nOffset, _DB4Rec_Flds[_DB4Rec_CalfSex_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);  } } 
		
		[DB4RecFldAttribute(DB4RecFldType.A, Length = 9)]
		private DB4RF _CalfSire; 

		[DB4RecordToolGendProp]
		public int CalfSire__Length		{ get { return 9; } } 

		[DB4RecordToolGendProp]
		public int CalfSire__Reps		{ get { return 1;  } } 

		[DB4RecordToolGendProp]
		public int CalfSire__RecordOffset		{ get { return 66; } } 

		[DB4RecordToolGendProp]
		public bool CalfSire__IsConstant { get { return false; } } 

		[DB4RecordToolGendProp]
		public Type CalfSire__Type		{ get { return Type.GetType("System.String"); } } 

		/// <summary>
		/// Nine-byte text at offset 66, same handling as CalfId; RvPro starts right after it at 66
		/// + 9 = 75.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public string CalfSire		{ get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_CalfSire_Index].nOffset, _DB4Rec_Flds[_DB4Rec_CalfSire_Index].nLth, _DB4Rec_ms, _DB4Rec_br);  } 
							  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_CalfSire_Index].nDeletedVerN); DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_CalfSire_Index].nOffset, _DB4Rec_Flds[_DB4Rec_CalfSire_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);  } } 
		
		[DB4RecFldAttribute(DB4RecFldType.BI2)]
		private DB4RF _RvPro; 

		[DB4RecordToolGendProp]
		public int RvPro__Length		{ get { return 2; } } 

		[DB4RecordToolGendProp]
		public int RvPro__Reps		{ get { return 1;  } } 

		[DB4RecordToolGendProp]
		public int RvPro__RecordOffset		{ get { return 75; } } 

		[DB4RecordToolGendProp]
		public bool RvPro__IsConstant { get { return false; } } 

		[DB4RecordToolGendProp]
		public Type RvPro__Type		{ get { return Type.GetType("System.Int16"); } } 

		/// <summary>
		/// Int16 at offset 75, after the text fields; it is followed by the single bytes RvPct (77)
		/// and RvBasisCde (78).
		/// </summary>
		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute]
		public short RvPro		{ get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_RvPro_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);  } 
							  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_RvPro_Index].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[_DB4Rec_RvPro_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);  } } 
		
		[DB4RecFldAttribute(DB4RecFldType.B)]
		private DB4RF _RvPct; 

		[DB4RecordToolGendProp]
		public int RvPct__Length		{ get { return 1; } } 

		[DB4RecordToolGendProp]
		public int RvPct__Reps		{ get { return 1;  } } 

		[DB4RecordToolGendProp]
		public int RvPct__RecordOffset		{ get { return 77; } } 

		[DB4RecordToolGendProp]
		public bool RvPct__IsConstant { get { return false; } } 

		[DB4RecordToolGendProp]
		public Type RvPct__Type		{ get { return Type.GetType("System.Byte"); } } 

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte RvPct		{ get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_RvPct_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);  } 
							  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_RvPct_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[_DB4Rec_RvPct_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);  } } 
		
		/// <summary>
		/// One-byte text field at offset 78, the last text field in the layout.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.A, Length = 1)]
		private DB4RF _RvBasisCde; 

		[DB4RecordToolGendProp]
		public int RvBasisCde__Length		{ get { return 1; } } 

		[DB4RecordToolGendProp]
		public int RvBasisCde__Reps		{ get { return 1;  } } 

		[DB4RecordToolGendProp]
		public int RvBasisCde__RecordOffset		{ get { return 78; } } 

		[DB4RecordToolGendProp]
		public bool RvBasisCde__IsConstant { get { return false; } } 

		[DB4RecordToolGendProp]
		public Type RvBasisCde__Type		{ get { return Type.GetType("System.String"); } } 

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public string RvBasisCde		{ get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_RvBasisCde_Index].nOffset, _DB4Rec_Flds[_DB4Rec_RvBasisCde_Index].nLth, _DB4Rec_ms, _DB4Rec_br);  } 
							  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_RvBasisCde_Index].nDeletedVerN); DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_RvBasisCde_Index].nOffset, _DB4Rec_Flds[_DB4Rec_RvBasisCde_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);  } } 
		
		[DB4RecFldAttribute(DB4RecFldType.BI2)]
		private DB4RF _ProME; 

		[DB4RecordToolGendProp]
		public int ProME__Length		{ get { return 2; } } 

		[DB4RecordToolGendProp]
		public int ProME__Reps		{ get { return 1;  } } 

		[DB4RecordToolGendProp]
		public int ProME__RecordOffset		{ get { return 79; } } 

		[DB4RecordToolGendProp]
		public bool ProME__IsConstant { get { return false; } } 

		[DB4RecordToolGendProp]
		public Type ProME__Type		{ get { return Type.GetType("System.Int16"); } } 

		/// <summary>
		/// Int16 at offset 79 (78 + 1); ProME is separate from MilkME and FatME, which sit at 31
		/// and 35.
		/// </summary>
		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute]
		public short ProME		{ get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_ProME_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);  } 
							  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_ProME_Index].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[_DB4Rec_ProME_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);  } } 
		
		[DB4RecFldAttribute(DB4RecFldType.BI2)]
		private DB4RF _Scs305; 

		[DB4RecordToolGendProp]
		public int Scs305__Length		{ get { return 2; } } 

		[DB4RecordToolGendProp]
		public int Scs305__Reps		{ get { return 1;  } } 

		[DB4RecordToolGendProp]
		public int Scs305__RecordOffset		{ get { return 81; } } 

		[DB4RecordToolGendProp]
		public bool Scs305__IsConstant { get { return false; } } 

		[DB4RecordToolGendProp]
		public Type Scs305__Type		{ get { return Type.GetType("System.Int16"); } } 

		/// <summary>
		/// Int16 at offset 81; Scs305 and Scs365 are adjacent two-byte fields at 81 and 83.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public short Scs305		{ get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_Scs305_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);  } 
							  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Scs305_Index].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[_DB4Rec_Scs305_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);  } } 
		
		[DB4RecFldAttribute(DB4RecFldType.BI2)]
		private DB4RF _Scs365; 

		[DB4RecordToolGendProp]
		public int Scs365__Length		{ get { return 2; } } 

		[DB4RecordToolGendProp]
		public int Scs365__Reps		{ get { return 1;  } } 

		[DB4RecordToolGendProp]
		public int Scs365__RecordOffset		{ get { return 83; } } 

		[DB4RecordToolGendProp]
		public bool Scs365__IsConstant { get { return false; } } 

		[DB4RecordToolGendProp]
		public Type Scs365__Type		{ get { return Type.GetType("System.Int16"); } } 

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public short Scs365		{ get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_Scs365_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);  } 
							  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Scs365_Index].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[_DB4Rec_Scs365_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);  } } 
		
		[DB4RecFldAttribute(DB4RecFldType.BI2)]
		private DB4RF _Dol365; 

		[DB4RecordToolGendProp]
		public int Dol365__Length		{ get { return 2; } } 

		[DB4RecordToolGendProp]
		public int Dol365__Reps		{ get { return 1;  } } 

		[DB4RecordToolGendProp]
		public int Dol365__RecordOffset		{ get { return 85; } } 

		[DB4RecordToolGendProp]
		public bool Dol365__IsConstant { get { return false; } } 

		[DB4RecordToolGendProp]
		public Type Dol365__Type		{ get { return Type.GetType("System.Int16"); } } 

		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute]
		public short Dol365		{ get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_Dol365_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);  } 
							  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Dol365_Index].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[_DB4Rec_Dol365_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);  } } 

		[DB4RecFldAttribute(DB4RecFldType.BI4)]
		private DB4RF _Milk365; 

		[DB4RecordToolGendProp]
		public int Milk365__Length		{ get { return 4; } } 

		[DB4RecordToolGendProp]
		public int Milk365__Reps		{ get { return 1;  } } 

		[DB4RecordToolGendProp]
		public int Milk365__RecordOffset		{ get { return 87; } } 

		[DB4RecordToolGendProp]
		public bool Milk365__IsConstant { get { return false; } } 

		[DB4RecordToolGendProp]
		public Type Milk365__Type		{ get { return Type.GetType("System.Int32"); } } 

		/// <summary>
		/// Int32 at offset 87, the last four-byte field; it follows Dol365 at 85 + 2.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int Milk365		{ get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_Milk365_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);  } 
							  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Milk365_Index].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[_DB4Rec_Milk365_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);  } } 
		
		[DB4RecFldAttribute(DB4RecFldType.BI2)]
		private DB4RF _Fat365; 

		[DB4RecordToolGendProp]
		public int Fat365__Length		{ get { return 2; } } 

		[DB4RecordToolGendProp]
		public int Fat365__Reps		{ get { return 1;  } } 

		[DB4RecordToolGendProp]
		public int Fat365__RecordOffset		{ get { return 91; } } 

		[DB4RecordToolGendProp]
		public bool Fat365__IsConstant { get { return false; } } 

		[DB4RecordToolGendProp]
		public Type Fat365__Type		{ get { return Type.GetType("System.Int16"); } } 

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public short Fat365		{ get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_Fat365_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);  } 
							  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Fat365_Index].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[_DB4Rec_Fat365_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);  } } 
		
		[DB4RecFldAttribute(DB4RecFldType.BI2)]
		private DB4RF _Pro365; 

		[DB4RecordToolGendProp]
		public int Pro365__Length		{ get { return 2; } } 

		[DB4RecordToolGendProp]
		public int Pro365__Reps		{ get { return 1;  } } 

		[DB4RecordToolGendProp]
		public int Pro365__RecordOffset		{ get { return 93; } } 

		[DB4RecordToolGendProp]
		public bool Pro365__IsConstant { get { return false; } } 

		[DB4RecordToolGendProp]
		public Type Pro365__Type		{ get { return Type.GetType("System.Int16"); } } 

		/// <summary>
		/// Last field: offset 93, two bytes, ending at 95, the value of _DB4Rec_nDefRecLth. Adding
		/// a field after it needs a table entry, an index constant, an accessor set, an ItemArray
		/// slot, and updated count and length constants and attributes.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public short Pro365		{ get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_Pro365_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);  } 
							  set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Pro365_Index].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[_DB4Rec_Pro365_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);  } } 
		
		/// <summary>
		/// Assigns to the dummy member of each of the 39 DB4RF marker fields, in table order, so
		/// that every marker is referenced in code.
		/// </summary>
		private void _DB4Rec_DummyToPreventUnreferencedSymbols() { 
			_recno.dummy = 0; _herd.dummy = 0; _ctl.dummy = 0; _lno.dummy = 0; 
			_ver.dummy = 0; _ClvDate.dummy = 0; _Prevdry.dummy = 0; _Typet.dummy = 0; 
			_TimesBrd.dummy = 0; _Dsb.dummy = 0; _Days305.dummy = 0; _Milk305.dummy = 0; 
			_Fat305.dummy = 0; _Pro305.dummy = 0; _MilkME.dummy = 0; _FatME.dummy = 0; 
			_RvMilk.dummy = 0; _PCar.dummy = 0; _PctFat305.dummy = 0; _PctPro305.dummy = 0; 
			_RvFat.dummy = 0; _DaysCmp.dummy = 0; _Dol.dummy = 0; _Mcmp.dummy = 0; 
			_Fcmp.dummy = 0; _Pcmp.dummy = 0; _CalfId.dummy = 0; _CalfSex.dummy = 0; 
			_CalfSire.dummy = 0; _RvPro.dummy = 0; _RvPct.dummy = 0; _RvBasisCde.dummy = 0; 
			_ProME.dummy = 0; _Scs305.dummy = 0; _Scs365.dummy = 0; _Dol365.dummy = 0; 
			_Milk365.dummy = 0; _Fat365.dummy = 0; _Pro365.dummy = 0; 
		} 

		/// <summary>
		/// Per-instance version, 0 for a new object; compare with RecDefVer, which returns the
		/// class constant 1.
		/// </summary>
		[DB4RecordToolGend] public short RecVer { get { return _DB4Rec_nVerN; } } 

		[DB4RecordToolGend] public short RecDefVer { get { return _DB4Rec_nCurrVer; } } 

		[DB4RecordToolGend] public short KeyLth { get { return _DB4Rec_nKeyLth; } } 

		[DB4RecordToolGend] public bool Legacy { get { return _DB4Rec_bLegacy; } } 

		/// <summary>
		/// On the first get, allocates an array of DB4.RecordLth over the field table plus 50 extra
		/// bytes and wraps it in the preallocated stream, reader and writer. Later gets return the
		/// same array. If RecordLth yields the declared 95, the array is 145 bytes. Field accessors
		/// do not use this buffer; they work on _DB4Rec_ms.
		/// </summary>
		[DB4RecordToolGend] public byte[] WorkBuffer {  
												  get {  
													  if (_DB4Rec_baWorkBuffer == null)  { 
														_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes]; 

														_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer); 
														_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc); 
														_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc); 
														}	 
													  return	_DB4Rec_baWorkBuffer;  
												  }  
											  } 

		/// <summary>
		/// Reports _DB4Rec_nRecLth through the out parameter and returns whatever DB4.GetByteArray
		/// builds for this record from the arguments 1 and the 10-byte key length.
		/// </summary>
		[DB4RecordToolGend] public byte[] GetByteArray(out short nRecLth) 
							{	nRecLth = _DB4Rec_nRecLth;  
							return DB4.GetByteArray(this, 1, _DB4Rec_nKeyLth); } 

		/// <summary>
		/// Delegates to DB4.InitConstants with this record; recno is the only table entry built
		/// with DB4.InitConstByte and constant data.
		/// </summary>
		[DB4RecordToolGend] public void InitConstants() 
							{ DB4.InitConstants(this); } 

		/// <summary>
		/// Passes the raw record array, which is null on a new instance until data is attached,
		/// together with the 10-byte key length and this record.
		/// </summary>
		[DB4RecordToolGend] public byte[] RetrieveKey() 
							{ return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this); } 

		/// <summary>
		/// Bit-field hooks have empty bodies because _DB4Rec_nBitFlds is 0.
		/// </summary>
		[DB4RecordToolGend] public void InitBitFldState(short nIndex) {}

		[DB4RecordToolGend] public void ResetBitFldState(short nIndex) {}

		/// <summary>
		/// Calls SetEmpty when no stream exists yet, so DB4.InitKey never receives a null stream.
		/// It then passes the table, the key-field count of 4, and the stream, reader and writer.
		/// </summary>
		[DB4RecordToolGend] public void InitKey() 
							{ if (_DB4Rec_ms == null)		SetEmpty(); 
							  DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this); } 

		[DB4RecordToolGend] public void InitUnusedBitFlds() {}

		/// <summary>
		/// Returns the shared static array itself, not a copy, so a caller that changes an entry
		/// changes it for every PLact instance.
		/// </summary>
		[DB4RecordToolGend] public DB4Fld[] RecordFieldArray { get { return _DB4Rec_Flds; } } 

		[DB4RecordToolGend] public short ExtraBytes { get { return _DB4Rec_nExtraBytes; } } 

		/// <summary>
		/// Returns the constant 95 rather than summing the table.
		/// </summary>
		[DB4RecordToolGend] public short RecordLth { get { return _DB4Rec_nDefRecLth; } } 

		[DB4RecordToolGend] public string RecordType { get { return _DB4Rec_strRecType; } } 

		/// <summary>
		/// Expose this instance's stream, reader and writer directly. They are null until a record
		/// is attached or SetEmpty runs, and Clone gives each copy its own set.
		/// </summary>
		[DB4RecordToolGend] public MemoryStream MemStream { get { return _DB4Rec_ms; } } 

		[DB4RecordToolGend] public BinaryReader BReader { get { return _DB4Rec_br; } } 

		[DB4RecordToolGend] public BinaryWriter BWriter { get { return _DB4Rec_bw; }} 

		/// <summary>
		/// Returns the array reference itself, not a copy; it is null on a new instance.
		/// </summary>
		[DB4RecordToolGend] public byte[] ByteArray { get { return _DB4Rec_baDataRecord; } } 

		[DB4RecordToolGend] public short CountKeyFields { get { return _DB4Rec_nKeyFlds; } } 

		/// <summary>
		/// Boxes every field into a 39-slot array ordered by the _Index constants, with slot 0
		/// holding recno's constant 4. Each getter after recno calls _DB4Rec_ChkNullGets, so
		/// reading this with no stream throws DB4Exception at herd.
		/// </summary>
		[DB4RecordToolGend] public object[] ItemArray    { 
							get { 
								object [] ao = new object[_DB4Rec_nFlds]; 

								ao[_DB4Rec_recno_Index] = recno; ao[_DB4Rec_herd_Index] = herd; 
								ao[_DB4Rec_ctl_Index] = ctl; ao[_DB4Rec_lno_Index] = lno; 
								ao[_DB4Rec_ver_Index] = ver; ao[_DB4Rec_ClvDate_Index] = ClvDate; 
								ao[_DB4Rec_Prevdry_Index] = Prevdry; ao[_DB4Rec_Typet_Index] = Typet; 
								ao[_DB4Rec_TimesBrd_Index] = TimesBrd; ao[_DB4Rec_Dsb_Index] = Dsb; 
								ao[_DB4Rec_Days305_Index] = Days305; ao[_DB4Rec_Milk305_Index] = Milk305; 
								ao[_DB4Rec_Fat305_Index] = Fat305; ao[_DB4Rec_Pro305_Index] = Pro305; 
								ao[_DB4Rec_MilkME_Index] = MilkME; ao[_DB4Rec_FatME_Index] = FatME; 
								ao[_DB4Rec_RvMilk_Index] = RvMilk; ao[_DB4Rec_PCar_Index] = PCar; 
								ao[_DB4Rec_PctFat305_Index] = PctFat305; ao[_DB4Rec_PctPro305_Index] = PctPro305; 
								ao[_DB4Rec_RvFat_Index] = RvFat; ao[_DB4Rec_DaysCmp_Index] = DaysCmp; 
								ao[_DB4Rec_Dol_Index] = Dol; ao[_DB4Rec_Mcmp_Index] = Mcmp; 
								ao[_DB4Rec_Fcmp_Index] = Fcmp; ao[_DB4Rec_Pcmp_Index] = Pcmp; 
								ao[_DB4Rec_CalfId_Index] = CalfId; ao[_DB4Rec_CalfSex_Index] = CalfSex; 
								ao[_DB4Rec_CalfSire_Index] = CalfSire; ao[_DB4Rec_RvPro_Index] = RvPro; 
								ao[_DB4Rec_RvPct_Index] = RvPct; ao[_DB4Rec_RvBasisCde_Index] = RvBasisCde; 
								ao[_DB4Rec_ProME_Index] = ProME; ao[_DB4Rec_Scs305_Index] = Scs305; 
								ao[_DB4Rec_Scs365_Index] = Scs365; ao[_DB4Rec_Dol365_Index] = Dol365; 
								ao[_DB4Rec_Milk365_Index] = Milk365; ao[_DB4Rec_Fat365_Index] = Fat365; 
								ao[_DB4Rec_Pro365_Index] = Pro365; 
								return ao; } 

							// Writes every slot except 0, since recno is constant and has no
							// setter. Each element is unboxed with an exact-type cast, so a boxed
							// int in a short slot such as Prevdry throws InvalidCastException, and
							// an array shorter than 39 throws IndexOutOfRangeException. Fields
							// assigned before such a failure keep their new values. The first
							// write, to herd, creates an empty record if none exists.
							set { herd = (int) value[_DB4Rec_herd_Index]; ctl = (int) value[_DB4Rec_ctl_Index]; 
								lno = (byte) value[_DB4Rec_lno_Index]; ver = (byte) value[_DB4Rec_ver_Index]; 
								ClvDate = (int) value[_DB4Rec_ClvDate_Index]; Prevdry = (short) value[_DB4Rec_Prevdry_Index]; 
								Typet = (byte) value[_DB4Rec_Typet_Index]; TimesBrd = (byte) value[_DB4Rec_TimesBrd_Index]; 
								Dsb = (short) value[_DB4Rec_Dsb_Index]; Days305 = (short) value[_DB4Rec_Days305_Index];
								Milk305 = (int) value[_DB4Rec_Milk305_Index]; Fat305 = (short) value[_DB4Rec_Fat305_Index]; 
								Pro305 = (short) value[_DB4Rec_Pro305_Index]; MilkME = (int) value[_DB4Rec_MilkME_Index]; 
								FatME = (short) value[_DB4Rec_FatME_Index]; RvMilk = (short) value[_DB4Rec_RvMilk_Index]; 
								PCar = (string) value[_DB4Rec_PCar_Index]; PctFat305 = (byte) value[_DB4Rec_PctFat305_Index]; 
								PctPro305 = (byte) value[_DB4Rec_PctPro305_Index]; RvFat = (short) value[_DB4Rec_RvFat_Index]; 
								DaysCmp = (short) value[_DB4Rec_DaysCmp_Index]; Dol = (short) value[_DB4Rec_Dol_Index]; 
								Mcmp = (int) value[_DB4Rec_Mcmp_Index]; Fcmp = (short) value[_DB4Rec_Fcmp_Index]; 
								Pcmp = (short) value[_DB4Rec_Pcmp_Index]; CalfId = (string) value[_DB4Rec_CalfId_Index]; 
								CalfSex = (string) value[_DB4Rec_CalfSex_Index]; CalfSire = (string) value[_DB4Rec_CalfSire_Index]; 
								RvPro = (short) value[_DB4Rec_RvPro_Index]; RvPct = (byte) value[_DB4Rec_RvPct_Index]; 
								RvBasisCde = (string) value[_DB4Rec_RvBasisCde_Index]; ProME = (short) value[_DB4Rec_ProME_Index]; 
								Scs305 = (short) value[_DB4Rec_Scs305_Index]; Scs365 = (short) value[_DB4Rec_Scs365_Index]; 
								Dol365 = (short) value[_DB4Rec_Dol365_Index]; Milk365 = (int) value[_DB4Rec_Milk365_Index]; 
								Fat365 = (short) value[_DB4Rec_Fat365_Index]; Pro365 = (short) value[_DB4Rec_Pro365_Index]; 
								} 
							} 
		
		/// <summary>
		/// Creates a new PLact and carries over the instance version and record length. When record
		/// bytes exist, they are copied with Array.Clone and given a fresh stream, reader and
		/// writer, so later edits to the copy never reach the original's bytes.
		/// </summary>
		[DB4RecordToolGend] public object Clone() 
							{ 
							PLact DB4Rec = new PLact(); 
							DB4Rec._DB4Rec_nVerN = _DB4Rec_nVerN; 
							DB4Rec._DB4Rec_nRecLth = _DB4Rec_nRecLth; 
							// When _DB4Rec_baDataRecord is null, the copy keeps null streams
							// whatever stream the original holds, so the copy's getters throw
							// until data is attached. The work buffer is never copied and is
							// reallocated by WorkBuffer on demand.
							if (_DB4Rec_baDataRecord != null) 
								{ 
								DB4Rec._DB4Rec_baDataRecord = (byte[]) _DB4Rec_baDataRecord.Clone(); 
								DB4Rec._DB4Rec_ms = new MemoryStream(DB4Rec._DB4Rec_baDataRecord); 
								DB4Rec._DB4Rec_br = new BinaryReader(DB4Rec._DB4Rec_ms); 
								DB4Rec._DB4Rec_bw = new BinaryWriter(DB4Rec._DB4Rec_ms); 
								} 
							return DB4Rec; 
							} 

		/// <summary>
		/// Guard run by every field getter except recno's. When no stream is attached, it throws
		/// DB4Exception with the message DB4.LookUpExpString returns for "GetNullRec".
		/// </summary>
		internal void _DB4Rec_ChkNullGets()	{   
								  if (_DB4Rec_ms == null) 
								  throw new DB4Exception(DB4.LookUpExpString("GetNullRec")); 
									}  

		/// <summary>
		/// Guard run by every setter with the field's nDeletedVerN from the table. A non-zero value
		/// throws DB4Exception, with the message looked up under "SetDelFld", before anything is
		/// written. Only after that check is a missing stream created through SetEmpty, so the
		/// first set on a fresh instance succeeds where a get would throw.
		/// </summary>
		internal void _DB4Rec_ChkEmpty(short nDeleted)	{   
								  if (nDeleted != 0) 
								  throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));  
								  if (_DB4Rec_ms == null) SetEmpty(); 
									} 
	}


} 
