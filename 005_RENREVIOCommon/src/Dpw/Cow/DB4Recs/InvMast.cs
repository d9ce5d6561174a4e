/*
 * Maps one fixed-layout 211-byte inventory record of the DB4 library onto typed C# properties. The
 * static constructor builds one shared table of field descriptors, each giving an offset, a
 * length, an initialiser and a CLR type. Every instance property finds its descriptor in that
 * table by a constant index and reads or writes the instance's record buffer at that offset,
 * through a MemoryStream with a paired BinaryReader and BinaryWriter. Getters throw until a buffer
 * exists, while setters create one on demand. The first 46 bytes, made up of 9 fields, form the
 * key that the DB4 helpers initialise and extract.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.Cow.DB4Recs
{
	[DB4RecordAttribute(Legacy=true)]
	public partial class InvMast : IDB4Record, System.ICloneable
	{
		/// <summary>
		/// Layout version reported by RecDefVer and passed to DB4.GetByteArray when the record is
		/// serialised.
		/// </summary>
		const short _DB4Rec_nCurrVer=1;
		/// <summary>
		/// Key length in bytes: the first nine fields run from Recno at offset 0 through Seq at
		/// offset 45 with length 1, so the key ends at 45 + 1 = 46, just before Ver.
		/// </summary>
		const short _DB4Rec_nKeyLth=46;
		/// <summary>
		/// Number of leading descriptors that make up the key, Recno through Seq, which are indices
		/// 0 to 8. It is passed to DB4.InitKey and exposed as CountKeyFields.
		/// </summary>
		const short _DB4Rec_nKeyFlds=9;
		/// <summary>
		/// Number of entries in _DB4Rec_Flds and the size of the array that ItemArray builds, so
		/// indices 0 to 26 must all be filled.
		/// </summary>
		const short _DB4Rec_nFlds=27;
		/// <summary>
		/// The record has no bit fields, which is why InitBitFldState, ResetBitFldState and
		/// InitUnusedBitFlds have empty bodies.
		/// </summary>
		const short _DB4Rec_nBitFlds=0;
		/// <summary>
		/// Slack bytes added to the laid-out record length when WorkBuffer allocates its array. For
		/// this layout that is 211 + 50 = 261 bytes if DB4.RecordLth returns the end of the last
		/// field.
		/// </summary>
		const short _DB4Rec_nExtraBytes=50;
		/// <summary>
		/// Default record length, equal to where the last field ends: Space starts at 173 and is 38
		/// bytes long, and 173 + 38 = 211. If a field is added or resized, this value, the offsets
		/// and the persist attribute must move together.
		/// </summary>
		const short _DB4Rec_nDefRecLth=211;
		const String _DB4Rec_strRecType="InvMast";
		/// <summary>
		/// Exposed through the Legacy property, and matches the Legacy=true setting on the class
		/// attribute.
		/// </summary>
		const bool _DB4Rec_bLegacy = true;
		/// <summary>
		/// Each _Index constant is the position of that field's descriptor in _DB4Rec_Flds and its
		/// slot in ItemArray. Reordering the descriptor array without renumbering these makes every
		/// property read another field's bytes.
		/// </summary>
		const short _DB4Rec_Recno_Index=0;
		const short _DB4Rec_Herd_Index=1;
		const short _DB4Rec_Group_Index=2;
		const short _DB4Rec_RecType_Index=3;
		const short _DB4Rec_Name_Index=4;
		const short _DB4Rec_Tank_Index=5;
		const short _DB4Rec_Canister_Index=6;
		const short _DB4Rec_TransDate_Index=7;
		const short _DB4Rec_Seq_Index=8;
		const short _DB4Rec_Ver_Index=9;
		const short _DB4Rec_EACode_Index=10;
		const short _DB4Rec_Status_Index=11;
		const short _DB4Rec_OnHand_Index=12;
		const short _DB4Rec_OnOrder_Index=13;
		const short _DB4Rec_AvgCost_Index=14;
		const short _DB4Rec_CurValue_Index=15;
		const short _DB4Rec_Desc_Index=16;
		const short _DB4Rec_LastIncr_Index=17;
		const short _DB4Rec_LastDecr_Index=18;
		const short _DB4Rec_StoreLoc_Index=19;
		const short _DB4Rec_StoreNum_Index=20;
		const short _DB4Rec_UnitType_Index=21;
		const short _DB4Rec_DrugClass_Index=22;
		const short _DB4Rec_ExpDate_Index=23;
		const short _DB4Rec_LotNum_Index=24;
		const short _DB4Rec_Vendor_Index=25;
		const short _DB4Rec_Space_Index=26;
		/// <summary>
		/// Decides from the raw bytes alone whether a buffer holds this kind of record. It reads
		/// offset 6, the RecType byte, and offset 5, the Group byte, so the array must have at
		/// least 7 bytes or the indexing throws.
		/// </summary>
		public bool IsCorrectType(byte[] aRec)
		{
			// Accepts only RecType 1 with Group 1 or 2. For example, bytes [5]=2 and [6]=1 pass,
			// while [5]=3 and [6]=1, or [5]=1 and [6]=0, are rejected.
			if (aRec[6] == 1 && (aRec[5] == 1 || aRec[5] == 2))
				return true;
			else
				return false;
		}
		/// <summary>
		/// Hook called after a read; this record needs no post-processing, so it does nothing.
		/// </summary>
		public void PostRead(){}
		/// <summary>
		/// Runs once per type before first use and fills the descriptor table that every instance
		/// shares. Each DB4Fld begins with the byte offset and the length, in that order, and these
		/// match the Xxx__RecordOffset and Xxx__Length properties further down.
		/// </summary>
		static InvMast()
		{
			// Fields are packed with no gaps: each offset is the previous offset plus the previous
			// length. For example, Name at 7 with length 32 ends at 39 where Tank starts, and Desc
			// at 92 with length 20 ends at 112 where LastIncr starts. Only Recno has constant
			// data, the byte 7 set by InitConstByte. Numeric fields start as zero and string
			// fields use InitBlankASCIIString.
			_DB4Rec_Flds=
				new DB4Fld[]{
								new DB4Fld(
											(short)0,
											(short)1,
											(short)0,
											new Init(DB4.InitConstByte),
											(object)(byte)(7),
											"Recno",
											"Recno",
											Type.GetType("System.Byte"),
											(short)0,
											(short)1,
											(short)1
											)
								, 
								new DB4Fld(
											(short)1,
											(short)4,
											(short)0,
											new Init(DB4.InitZero),
											null,
											"Herd",
											"Herd",
											Type.GetType("System.Int32"),
											(short)0,
											(short)1,
											(short)4
											)
								, 
								new DB4Fld(
											(short)5,
											(short)1,
											(short)0,
											new Init(DB4.InitZero),
											null,
											"Group",
											"Group",
											Type.GetType("System.Byte"),
											(short)0,
											(short)1,
											(short)1
											)
								, 
								new DB4Fld(
											(short)6,
											(short)1,
											(short)0,
											new Init(DB4.InitZero),
											null,
											"RecType",
											"RecType",
											Type.GetType("System.Byte"),
											(short)0,
											(short)1,
											(short)1
											)
								, 
								new DB4Fld(
											(short)7,
											(short)32,
											(short)0,
											new Init(DB4.InitZero),
											null,
											"Name",
											"Name",
											Type.GetType("System.Array"),
											(short)0,
											(short)1,
											(short)32
											)
								, 
								new DB4Fld(
											(short)39,
											(short)1,
											(short)0,
											new Init(DB4.InitZero),
											null,
											"Tank",
											"Tank",
											Type.GetType("System.Byte"),
											(short)0,
											(short)1,
											(short)1
											)
								, 
								new DB4Fld(
											(short)40,
											(short)1,
											(short)0,
											new Init(DB4.InitZero),
											null,
											"Canister",
											"Canister",
											Type.GetType("System.Byte"),
											(short)0,
											(short)1,
											(short)1
											)
								, 
								new DB4Fld(
											(short)41,
											(short)4,
											(short)0,
											new Init(DB4.InitZero),
											null,
											"TransDate",
											"TransDate",
											Type.GetType("System.Int32"),
											(short)0,
											(short)1,
											(short)4
											)
								, 
								new DB4Fld(
											(short)45,
											(short)1,
											(short)0,
											new Init(DB4.InitZero),
											null,
											"Seq",
											"Seq",
											Type.GetType("System.Byte"),
											(short)0,
											(short)1,
											(short)1
											)
								, 
								new DB4Fld(
											(short)46,
											(short)1,
											(short)0,
											new Init(DB4.InitZero),
											null,
											"Ver",
											"Ver",
											Type.GetType("System.Byte"),
											(short)0,
											(short)1,
											(short)1
											)
								, 
								new DB4Fld(
											(short)47,
											(short)32,
											(short)0,
											new Init(DB4.InitBlankASCIIString),
											null,
											"EACode",
											"EACode",
											Type.GetType("System.String"),
											(short)0,
											(short)1,
											(short)32
											)
								, 
								new DB4Fld(
											(short)79,
											(short)1,
											(short)0,
											new Init(DB4.InitZero),
											null,
											"Status",
											"Status",
											Type.GetType("System.Byte"),
											(short)0,
											(short)1,
											(short)1
											)
								, 
								new DB4Fld(
											(short)80,
											(short)4,
											(short)0,
											new Init(DB4.InitZero),
											null,
											"OnHand",
											"OnHand",
											Type.GetType("System.Int32"),
											(short)0,
											(short)1,
											(short)4
											)
								, 
								new DB4Fld(
											(short)84,
											(short)4,
											(short)0,
											new Init(DB4.InitZero),
											null,
											"OnOrder",
											"OnOrder",
											Type.GetType("System.Int32"),
											(short)0,
											(short)1,
											(short)4
											)
								, 
								new DB4Fld(
											(short)88,
											(short)2,
											(short)0,
											new Init(DB4.InitZero),
											null,
											"AvgCost",
											"AvgCost",
											Type.GetType("System.Int16"),
											(short)0,
											(short)1,
											(short)2
											)
								, 
								new DB4Fld(
											(short)90,
											(short)2,
											(short)0,
											new Init(DB4.InitZero),
											null,
											"CurValue",
											"CurValue",
											Type.GetType("System.Int16"),
											(short)0,
											(short)1,
											(short)2
											)
								, 
								new DB4Fld(
											(short)92,
											(short)20,
											(short)0,
											new Init(DB4.InitBlankASCIIString),
											null,
											"Desc",
											"Desc",
											Type.GetType("System.String"),
											(short)0,
											(short)1,
											(short)20
											)
								, 
								new DB4Fld(
											(short)112,
											(short)4,
											(short)0,
											new Init(DB4.InitZero),
											null,
											"LastIncr",
											"LastIncr",
											Type.GetType("System.Int32"),
											(short)0,
											(short)1,
											(short)4
											)
								, 
								new DB4Fld(
											(short)116,
											(short)4,
											(short)0,
											new Init(DB4.InitZero),
											null,
											"LastDecr",
											"LastDecr",
											Type.GetType("System.Int32"),
											(short)0,
											(short)1,
											(short)4
											)
								, 
								new DB4Fld(
											(short)120,
											(short)2,
											(short)0,
											new Init(DB4.InitZero),
											null,
											"StoreLoc",
											"StoreLoc",
											Type.GetType("System.Int16"),
											(short)0,
											(short)1,
											(short)2
											)
								, 
								new DB4Fld(
											(short)122,
											(short)2,
											(short)0,
											new Init(DB4.InitZero),
											null,
											"StoreNum",
											"StoreNum",
											Type.GetType("System.Int16"),
											(short)0,
											(short)1,
											(short)2
											)
								, 
								new DB4Fld(
											(short)124,
											(short)3,
											(short)0,
											new Init(DB4.InitBlankASCIIString),
											null,
											"UnitType",
											"UnitType",
											Type.GetType("System.String"),
											(short)0,
											(short)1,
											(short)3
											)
								, 
								new DB4Fld(
											(short)127,
											(short)2,
											(short)0,
											new Init(DB4.InitBlankASCIIString),
											null,
											"DrugClass",
											"DrugClass",
											Type.GetType("System.String"),
											(short)0,
											(short)1,
											(short)2
											)
								, 
								new DB4Fld(
											(short)129,
											(short)4,
											(short)0,
											new Init(DB4.InitZero),
											null,
											"ExpDate",
											"ExpDate",
											Type.GetType("System.Int32"),
											(short)0,
											(short)1,
											(short)4
											)
								, 
								new DB4Fld(
											(short)133,
											(short)15,
											(short)0,
											new Init(DB4.InitBlankASCIIString),
											null,
											"LotNum",
											"LotNum",
											Type.GetType("System.String"),
											(short)0,
											(short)1,
											(short)15
											)
								, 
								new DB4Fld(
											(short)148,
											(short)25,
											(short)0,
											new Init(DB4.InitBlankASCIIString),
											null,
											"Vendor",
											"Vendor",
											Type.GetType("System.String"),
											(short)0,
											(short)1,
											(short)25
											)
								, 
								new DB4Fld(
											(short)173,
											(short)38,
											(short)0,
											new Init(DB4.InitBlankASCIIString),
											null,
											"Space",
											"Space",
											Type.GetType("System.String"),
											(short)0,
											(short)1,
											(short)38
											)
							};
		}
		/// <summary>
		/// Attributes that persist the record metadata. The record-info attribute repeats the
		/// constants above: key length 46, version 1, 9 key fields, 50 extra bytes, type "InvMast",
		/// 27 fields, and legacy true. Keep both in step when the layout changes.
		/// </summary>
		[DB4RecordPersistFldInfoAttribute((short)1, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "Herd", "Herd", "System.Int32", "Herd", false, (short)2, false, false, (short)1, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistRecInfoAttribute((short)46, (short)1, (short)9, (short)50, "InvMast", (short)27, true)]
		private static DB4Fld[] _DB4Rec_Flds;

		/// <summary>
		/// The DB4RF fields carry attribute metadata only. None of the properties below reads or
		/// writes them, and the field values live in the byte buffer.
		/// </summary>
		DB4RF _Recno;
		/// <summary>
		/// Touches every DB4RF field by writing its dummy member so that each one counts as
		/// referenced. It changes nothing in the record buffer.
		/// </summary>
		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			_Recno.dummy=0;
			_Herd.dummy=0;
			_Group.dummy=0;
			_RecType.dummy=0;
			_Name.dummy=0;
			_Tank.dummy=0;
			_Canister.dummy=0;
			_TransDate.dummy=0;
			_Seq.dummy=0;
			_Ver.dummy=0;
			_EACode.dummy=0;
			_Status.dummy=0;
			_OnHand.dummy=0;
			_OnOrder.dummy=0;
			_AvgCost.dummy=0;
			_CurValue.dummy=0;
			_Desc.dummy=0;
			_LastIncr.dummy=0;
			_LastDecr.dummy=0;
			_StoreLoc.dummy=0;
			_StoreNum.dummy=0;
			_UnitType.dummy=0;
			_DrugClass.dummy=0;
			_ExpDate.dummy=0;
			_LotNum.dummy=0;
			_Vendor.dummy=0;
			_Space.dummy=0;
		}

		/// <summary>
		/// KeyFieldNumber equals the descriptor index plus one in each case here: Herd 1→2, Group
		/// 2→3, Canister 6→7, TransDate 7→8.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.Int, KeyFieldNumber=(short)2)]
		DB4RF _Herd;
		[DB4RecFldAttribute(DB4RecFldType.Byte, KeyFieldNumber=(short)3)]
		DB4RF _Group;
		DB4RF _RecType;
		DB4RF _Name;
		DB4RF _Tank;
		[DB4RecFldAttribute(DB4RecFldType.Byte, KeyFieldNumber=(short)7)]
		DB4RF _Canister;
		[DB4RecFldAttribute(DB4RecFldType.Int, KeyFieldNumber=(short)8)]
		DB4RF _TransDate;
		DB4RF _Seq;
		/// <summary>
		/// Ver sits at offset 46, the first byte after the 46-byte key, so it is the first field
		/// that DB4.InitKey does not cover.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.Byte)]
		DB4RF _Ver;
		DB4RF _EACode;
		[DB4RecFldAttribute(DB4RecFldType.Byte)]
		DB4RF _Status;
		[DB4RecFldAttribute(DB4RecFldType.Long)]
		DB4RF _OnHand;
		[DB4RecFldAttribute(DB4RecFldType.Long)]
		DB4RF _OnOrder;
		[DB4RecFldAttribute(DB4RecFldType.Short)]
		DB4RF _AvgCost;
		[DB4RecFldAttribute(DB4RecFldType.Short)]
		DB4RF _CurValue;
		DB4RF _Desc;
		[DB4RecFldAttribute(DB4RecFldType.Long)]
		DB4RF _LastIncr;
		[DB4RecFldAttribute(DB4RecFldType.Long)]
		DB4RF _LastDecr;
		[DB4RecFldAttribute(DB4RecFldType.Short)]
		DB4RF _StoreLoc;
		[DB4RecFldAttribute(DB4RecFldType.Short)]
		DB4RF _StoreNum;
		DB4RF _UnitType;
		DB4RF _DrugClass;
		[DB4RecFldAttribute(DB4RecFldType.Long)]
		DB4RF _ExpDate;
		/// <summary>
		/// Length 15 matches the LotNum descriptor, which has offset 133 and length 15 and ends at
		/// 148 where Vendor starts.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.String, Length=(short)15)]
		DB4RF _LotNum;
		DB4RF _Vendor;
		DB4RF _Space;
		/// <summary>
		/// Each field gets five fixed metadata properties: length in bytes, repetition count (1 for
		/// every field here), offset, whether it is constant, and CLR type. They are literals, so
		/// they must be edited by hand to agree with the descriptor table if the layout changes.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int Recno__Length
		{
			get{return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int Recno__Reps
		{
			get{return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int Recno__RecordOffset
		{
			get{return 0;}
		}
		/// <summary>
		/// Recno is the only field flagged constant, which matches its InitConstByte descriptor.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public bool Recno__IsConstant
		{
			get{return true;}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type Recno__Type
		{
			get{return System.Type.GetType("System.Byte");}
		}
		/// <summary>
		/// Read-only and backed by the descriptor's oConstData rather than the buffer. It therefore
		/// returns 7 even when no buffer exists, and it never calls _DB4Rec_ChkNullGets.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte Recno
		{
			get{return(byte)_DB4Rec_Flds[_DB4Rec_Recno_Index].oConstData;}
		}
		[DB4RecordToolGendPropAttribute]
		public int Herd__Length
		{
			get{return 4;}
		}
		[DB4RecordToolGendPropAttribute]
		public int Herd__Reps
		{
			get{return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int Herd__RecordOffset
		{
			get{return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public bool Herd__IsConstant
		{
			get{return false;}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type Herd__Type
		{
			get{return System.Type.GetType("System.Int32");}
		}
		/// <summary>
		/// Typical accessor pattern: the getter checks that a stream exists and then reads at the
		/// descriptor's nOffset. The setter checks the descriptor's nDeletedVerN, creates the
		/// buffer through SetEmpty if needed, and then writes.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int Herd
		{
			get{_DB4Rec_ChkNullGets();
			// Herd and TransDate, both key fields, use the GetIntBE/PutIntBE pair, while the
			// non-key int fields use GetInt/PutInt. Each property's getter and setter stay within
			// one pair.
			return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_Herd_Index].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Herd_Index].nDeletedVerN);
			DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_Herd_Index].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);}
		}
		[DB4RecordToolGendPropAttribute]
		public int Group__Length
		{
			get{return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int Group__Reps
		{
			get{return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int Group__RecordOffset
		{
			get{return 5;}
		}
		[DB4RecordToolGendPropAttribute]
		public bool Group__IsConstant
		{
			get{return false;}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type Group__Type
		{
			get{return System.Type.GetType("System.Byte");}
		}
		/// <summary>
		/// One byte at offset 5. IsCorrectType requires this byte to be 1 or 2 in a raw buffer.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte Group
		{
			get{_DB4Rec_ChkNullGets();
			return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_Group_Index].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Group_Index].nDeletedVerN);
			DB4.PutByte(_DB4Rec_Flds[_DB4Rec_Group_Index].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);}
		}
		[DB4RecordToolGendPropAttribute]
		public int RecType__Length
		{
			get{return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int RecType__Reps
		{
			get{return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int RecType__RecordOffset
		{
			get{return 6;}
		}
		[DB4RecordToolGendPropAttribute]
		public bool RecType__IsConstant
		{
			get{return false;}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type RecType__Type
		{
			get{return System.Type.GetType("System.Byte");}
		}
		/// <summary>
		/// One byte at offset 6. IsCorrectType requires this byte to be 1.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte RecType
		{
			get{_DB4Rec_ChkNullGets();
			return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_RecType_Index].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_RecType_Index].nDeletedVerN);
			DB4.PutByte(_DB4Rec_Flds[_DB4Rec_RecType_Index].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);}
		}
		[DB4RecordToolGendPropAttribute]
		public int Name__Length
		{
			get{return 32;}
		}
		[DB4RecordToolGendPropAttribute]
		public int Name__Reps
		{
			get{return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int Name__RecordOffset
		{
			get{return 7;}
		}
		[DB4RecordToolGendPropAttribute]
		public bool Name__IsConstant
		{
			get{return false;}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type Name__Type
		{
			get{return System.Type.GetType("System.Array");}
		}
		/// <summary>
		/// Stored as a raw byte array, not a string. The descriptor's nLth of 32 bounds both the
		/// read and the write.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte[] Name
		{
			get{_DB4Rec_ChkNullGets();
			// The length comes from the descriptor at run time rather than from the literal in
			// Name__Length, so the table is the value that takes effect.
			return DB4.GetByteArray(_DB4Rec_Flds[_DB4Rec_Name_Index].nOffset,_DB4Rec_Flds[_DB4Rec_Name_Index].nLth,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Name_Index].nDeletedVerN);
			DB4.PutByteArray(_DB4Rec_Flds[_DB4Rec_Name_Index].nOffset,_DB4Rec_Flds[_DB4Rec_Name_Index].nLth,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);}
		}
		[DB4RecordToolGendPropAttribute]
		public int Tank__Length
		{
			get{return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int Tank__Reps
		{
			get{return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int Tank__RecordOffset
		{
			get{return 39;}
		}
		[DB4RecordToolGendPropAttribute]
		public bool Tank__IsConstant
		{
			get{return false;}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type Tank__Type
		{
			get{return System.Type.GetType("System.Byte");}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte Tank
		{
			get{_DB4Rec_ChkNullGets();
			return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_Tank_Index].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Tank_Index].nDeletedVerN);
			DB4.PutByte(_DB4Rec_Flds[_DB4Rec_Tank_Index].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);}
		}
		[DB4RecordToolGendPropAttribute]
		public int Canister__Length
		{
			get{return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int Canister__Reps
		{
			get{return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int Canister__RecordOffset
		{
			get{return 40;}
		}
		[DB4RecordToolGendPropAttribute]
		public bool Canister__IsConstant
		{
			get{return false;}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type Canister__Type
		{
			get{return System.Type.GetType("System.Byte");}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte Canister
		{
			get{_DB4Rec_ChkNullGets();
			return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_Canister_Index].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Canister_Index].nDeletedVerN);
			DB4.PutByte(_DB4Rec_Flds[_DB4Rec_Canister_Index].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);}
		}
		[DB4RecordToolGendPropAttribute]
		public int TransDate__Length
		{
			get{return 4;}
		}
		[DB4RecordToolGendPropAttribute]
		public int TransDate__Reps
		{
			get{return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int TransDate__RecordOffset
		{
			get{return 41;}
		}
		[DB4RecordToolGendPropAttribute]
		public bool TransDate__IsConstant
		{
			get{return false;}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type TransDate__Type
		{
			get{return System.Type.GetType("System.Int32");}
		}
		/// <summary>
		/// Four bytes at offsets 41 to 44, the last multi-byte field inside the key. Seq at 45
		/// closes the key.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int TransDate
		{
			get{_DB4Rec_ChkNullGets();
			// Same BE helper pair as Herd, matching that the two are the only int key fields.
			return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_TransDate_Index].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_TransDate_Index].nDeletedVerN);
			DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_TransDate_Index].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);}
		}
		[DB4RecordToolGendPropAttribute]
		public int Seq__Length
		{
			get{return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int Seq__Reps
		{
			get{return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int Seq__RecordOffset
		{
			get{return 45;}
		}
		[DB4RecordToolGendPropAttribute]
		public bool Seq__IsConstant
		{
			get{return false;}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type Seq__Type
		{
			get{return System.Type.GetType("System.Byte");}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte Seq
		{
			get{_DB4Rec_ChkNullGets();
			return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_Seq_Index].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Seq_Index].nDeletedVerN);
			DB4.PutByte(_DB4Rec_Flds[_DB4Rec_Seq_Index].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);}
		}
		[DB4RecordToolGendPropAttribute]
		public int Ver__Length
		{
			get{return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int Ver__Reps
		{
			get{return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int Ver__RecordOffset
		{
			get{return 46;}
		}
		[DB4RecordToolGendPropAttribute]
		public bool Ver__IsConstant
		{
			get{return false;}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type Ver__Type
		{
			get{return System.Type.GetType("System.Byte");}
		}
		/// <summary>
		/// Writable like any data field, and stored at offset 46 right after the key.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte Ver
		{
			get{_DB4Rec_ChkNullGets();
			return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_Ver_Index].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Ver_Index].nDeletedVerN);
			DB4.PutByte(_DB4Rec_Flds[_DB4Rec_Ver_Index].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);}
		}
		[DB4RecordToolGendPropAttribute]
		public int EACode__Length
		{
			get{return 32;}
		}
		[DB4RecordToolGendPropAttribute]
		public int EACode__Reps
		{
			get{return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int EACode__RecordOffset
		{
			get{return 47;}
		}
		[DB4RecordToolGendPropAttribute]
		public bool EACode__IsConstant
		{
			get{return false;}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type EACode__Type
		{
			get{return System.Type.GetType("System.String");}
		}
		/// <summary>
		/// Fixed 32-byte ASCII field at offsets 47 to 78. GetASCIIString and PutASCIIString receive
		/// the descriptor length, so the value's size on disk is bounded by 32.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string EACode
		{
			get{_DB4Rec_ChkNullGets();
			return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_EACode_Index].nOffset,_DB4Rec_Flds[_DB4Rec_EACode_Index].nLth,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_EACode_Index].nDeletedVerN);
			DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_EACode_Index].nOffset,_DB4Rec_Flds[_DB4Rec_EACode_Index].nLth,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);}
		}
		[DB4RecordToolGendPropAttribute]
		public int Status__Length
		{
			get{return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int Status__Reps
		{
			get{return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int Status__RecordOffset
		{
			get{return 79;}
		}
		[DB4RecordToolGendPropAttribute]
		public bool Status__IsConstant
		{
			get{return false;}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type Status__Type
		{
			get{return System.Type.GetType("System.Byte");}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte Status
		{
			get{_DB4Rec_ChkNullGets();
			return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_Status_Index].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Status_Index].nDeletedVerN);
			DB4.PutByte(_DB4Rec_Flds[_DB4Rec_Status_Index].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);}
		}
		[DB4RecordToolGendPropAttribute]
		public int OnHand__Length
		{
			get{return 4;}
		}
		[DB4RecordToolGendPropAttribute]
		public int OnHand__Reps
		{
			get{return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int OnHand__RecordOffset
		{
			get{return 80;}
		}
		[DB4RecordToolGendPropAttribute]
		public bool OnHand__IsConstant
		{
			get{return false;}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type OnHand__Type
		{
			get{return System.Type.GetType("System.Int32");}
		}
		/// <summary>
		/// Four bytes at offset 80, read with GetInt rather than the BE variant used by the key
		/// ints.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int OnHand
		{
			get{_DB4Rec_ChkNullGets();
			// OnOrder follows directly at offset 84, so a wider OnHand would overlap it.
			return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_OnHand_Index].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_OnHand_Index].nDeletedVerN);
			DB4.PutInt(_DB4Rec_Flds[_DB4Rec_OnHand_Index].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);}
		}
		[DB4RecordToolGendPropAttribute]
		public int OnOrder__Length
		{
			get{return 4;}
		}
		[DB4RecordToolGendPropAttribute]
		public int OnOrder__Reps
		{
			get{return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int OnOrder__RecordOffset
		{
			get{return 84;}
		}
		[DB4RecordToolGendPropAttribute]
		public bool OnOrder__IsConstant
		{
			get{return false;}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type OnOrder__Type
		{
			get{return System.Type.GetType("System.Int32");}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int OnOrder
		{
			get{_DB4Rec_ChkNullGets();
			return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_OnOrder_Index].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_OnOrder_Index].nDeletedVerN);
			DB4.PutInt(_DB4Rec_Flds[_DB4Rec_OnOrder_Index].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);}
		}
		[DB4RecordToolGendPropAttribute]
		public int AvgCost__Length
		{
			get{return 2;}
		}
		[DB4RecordToolGendPropAttribute]
		public int AvgCost__Reps
		{
			get{return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int AvgCost__RecordOffset
		{
			get{return 88;}
		}
		[DB4RecordToolGendPropAttribute]
		public bool AvgCost__IsConstant
		{
			get{return false;}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type AvgCost__Type
		{
			get{return System.Type.GetType("System.Int16");}
		}
		/// <summary>
		/// Two-byte signed value at offset 88, handled as a short by GetShort and PutShort.
		/// CurValue follows at 90.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public short AvgCost
		{
			get{_DB4Rec_ChkNullGets();
			return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_AvgCost_Index].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_AvgCost_Index].nDeletedVerN);
			DB4.PutShort(_DB4Rec_Flds[_DB4Rec_AvgCost_Index].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);}
		}
		[DB4RecordToolGendPropAttribute]
		public int CurValue__Length
		{
			get{return 2;}
		}
		[DB4RecordToolGendPropAttribute]
		public int CurValue__Reps
		{
			get{return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int CurValue__RecordOffset
		{
			get{return 90;}
		}
		[DB4RecordToolGendPropAttribute]
		public bool CurValue__IsConstant
		{
			get{return false;}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type CurValue__Type
		{
			get{return System.Type.GetType("System.Int16");}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public short CurValue
		{
			get{_DB4Rec_ChkNullGets();
			return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_CurValue_Index].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_CurValue_Index].nDeletedVerN);
			DB4.PutShort(_DB4Rec_Flds[_DB4Rec_CurValue_Index].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);}
		}
		[DB4RecordToolGendPropAttribute]
		public int Desc__Length
		{
			get{return 20;}
		}
		[DB4RecordToolGendPropAttribute]
		public int Desc__Reps
		{
			get{return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int Desc__RecordOffset
		{
			get{return 92;}
		}
		[DB4RecordToolGendPropAttribute]
		public bool Desc__IsConstant
		{
			get{return false;}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type Desc__Type
		{
			get{return System.Type.GetType("System.String");}
		}
		/// <summary>
		/// Twenty ASCII bytes at offsets 92 to 111, with the length taken from the descriptor.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string Desc
		{
			get{_DB4Rec_ChkNullGets();
			return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_Desc_Index].nOffset,_DB4Rec_Flds[_DB4Rec_Desc_Index].nLth,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Desc_Index].nDeletedVerN);
			DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_Desc_Index].nOffset,_DB4Rec_Flds[_DB4Rec_Desc_Index].nLth,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);}
		}
		[DB4RecordToolGendPropAttribute]
		public int LastIncr__Length
		{
			get{return 4;}
		}
		[DB4RecordToolGendPropAttribute]
		public int LastIncr__Reps
		{
			get{return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int LastIncr__RecordOffset
		{
			get{return 112;}
		}
		[DB4RecordToolGendPropAttribute]
		public bool LastIncr__IsConstant
		{
			get{return false;}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type LastIncr__Type
		{
			get{return System.Type.GetType("System.Int32");}
		}
		/// <summary>
		/// LastIncr at 112 and LastDecr at 116 are consecutive four-byte ints read with GetInt.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int LastIncr
		{
			get{_DB4Rec_ChkNullGets();
			return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_LastIncr_Index].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_LastIncr_Index].nDeletedVerN);
			DB4.PutInt(_DB4Rec_Flds[_DB4Rec_LastIncr_Index].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);}
		}
		[DB4RecordToolGendPropAttribute]
		public int LastDecr__Length
		{
			get{return 4;}
		}
		[DB4RecordToolGendPropAttribute]
		public int LastDecr__Reps
		{
			get{return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int LastDecr__RecordOffset
		{
			get{return 116;}
		}
		[DB4RecordToolGendPropAttribute]
		public bool LastDecr__IsConstant
		{
			get{return false;}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type LastDecr__Type
		{
			get{return System.Type.GetType("System.Int32");}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int LastDecr
		{
			get{_DB4Rec_ChkNullGets();
			return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_LastDecr_Index].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_LastDecr_Index].nDeletedVerN);
			DB4.PutInt(_DB4Rec_Flds[_DB4Rec_LastDecr_Index].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);}
		}
		[DB4RecordToolGendPropAttribute]
		public int StoreLoc__Length
		{
			get{return 2;}
		}
		[DB4RecordToolGendPropAttribute]
		public int StoreLoc__Reps
		{
			get{return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int StoreLoc__RecordOffset
		{
			get{return 120;}
		}
		[DB4RecordToolGendPropAttribute]
		public bool StoreLoc__IsConstant
		{
			get{return false;}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type StoreLoc__Type
		{
			get{return System.Type.GetType("System.Int16");}
		}
		/// <summary>
		/// StoreLoc at 120 and StoreNum at 122 are consecutive two-byte shorts, ending at 124 where
		/// UnitType begins.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public short StoreLoc
		{
			get{_DB4Rec_ChkNullGets();
			return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_StoreLoc_Index].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_StoreLoc_Index].nDeletedVerN);
			DB4.PutShort(_DB4Rec_Flds[_DB4Rec_StoreLoc_Index].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);}
		}
		[DB4RecordToolGendPropAttribute]
		public int StoreNum__Length
		{
			get{return 2;}
		}
		[DB4RecordToolGendPropAttribute]
		public int StoreNum__Reps
		{
			get{return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int StoreNum__RecordOffset
		{
			get{return 122;}
		}
		[DB4RecordToolGendPropAttribute]
		public bool StoreNum__IsConstant
		{
			get{return false;}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type StoreNum__Type
		{
			get{return System.Type.GetType("System.Int16");}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public short StoreNum
		{
			get{_DB4Rec_ChkNullGets();
			return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_StoreNum_Index].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_StoreNum_Index].nDeletedVerN);
			DB4.PutShort(_DB4Rec_Flds[_DB4Rec_StoreNum_Index].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);}
		}
		[DB4RecordToolGendPropAttribute]
		public int UnitType__Length
		{
			get{return 3;}
		}
		[DB4RecordToolGendPropAttribute]
		public int UnitType__Reps
		{
			get{return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int UnitType__RecordOffset
		{
			get{return 124;}
		}
		[DB4RecordToolGendPropAttribute]
		public bool UnitType__IsConstant
		{
			get{return false;}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type UnitType__Type
		{
			get{return System.Type.GetType("System.String");}
		}
		/// <summary>
		/// Only 3 ASCII bytes, at offsets 124 to 126, so DrugClass follows at 127.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string UnitType
		{
			get{_DB4Rec_ChkNullGets();
			return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_UnitType_Index].nOffset,_DB4Rec_Flds[_DB4Rec_UnitType_Index].nLth,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_UnitType_Index].nDeletedVerN);
			DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_UnitType_Index].nOffset,_DB4Rec_Flds[_DB4Rec_UnitType_Index].nLth,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);}
		}
		[DB4RecordToolGendPropAttribute]
		public int DrugClass__Length
		{
			get{return 2;}
		}
		[DB4RecordToolGendPropAttribute]
		public int DrugClass__Reps
		{
			get{return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int DrugClass__RecordOffset
		{
			get{return 127;}
		}
		[DB4RecordToolGendPropAttribute]
		public bool DrugClass__IsConstant
		{
			get{return false;}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type DrugClass__Type
		{
			get{return System.Type.GetType("System.String");}
		}
		/// <summary>
		/// Two ASCII bytes at 127 and 128, immediately before ExpDate at 129.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string DrugClass
		{
			get{_DB4Rec_ChkNullGets();
			return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_DrugClass_Index].nOffset,_DB4Rec_Flds[_DB4Rec_DrugClass_Index].nLth,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_DrugClass_Index].nDeletedVerN);
			DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_DrugClass_Index].nOffset,_DB4Rec_Flds[_DB4Rec_DrugClass_Index].nLth,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);}
		}
		[DB4RecordToolGendPropAttribute]
		public int ExpDate__Length
		{
			get{return 4;}
		}
		[DB4RecordToolGendPropAttribute]
		public int ExpDate__Reps
		{
			get{return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int ExpDate__RecordOffset
		{
			get{return 129;}
		}
		[DB4RecordToolGendPropAttribute]
		public bool ExpDate__IsConstant
		{
			get{return false;}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type ExpDate__Type
		{
			get{return System.Type.GetType("System.Int32");}
		}
		/// <summary>
		/// Four bytes at 129 to 132, read with the non-BE GetInt like the other non-key ints.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int ExpDate
		{
			get{_DB4Rec_ChkNullGets();
			return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_ExpDate_Index].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_ExpDate_Index].nDeletedVerN);
			DB4.PutInt(_DB4Rec_Flds[_DB4Rec_ExpDate_Index].nOffset,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);}
		}
		[DB4RecordToolGendPropAttribute]
		public int LotNum__Length
		{
			get{return 15;}
		}
		[DB4RecordToolGendPropAttribute]
		public int LotNum__Reps
		{
			get{return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int LotNum__RecordOffset
		{
			get{return 133;}
		}
		[DB4RecordToolGendPropAttribute]
		public bool LotNum__IsConstant
		{
			get{return false;}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type LotNum__Type
		{
			get{return System.Type.GetType("System.String");}
		}
		/// <summary>
		/// Fifteen ASCII bytes at 133 to 147, matching the Length=15 in its field attribute.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string LotNum
		{
			get{_DB4Rec_ChkNullGets();
			return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_LotNum_Index].nOffset,_DB4Rec_Flds[_DB4Rec_LotNum_Index].nLth,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_LotNum_Index].nDeletedVerN);
			DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_LotNum_Index].nOffset,_DB4Rec_Flds[_DB4Rec_LotNum_Index].nLth,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);}
		}
		[DB4RecordToolGendPropAttribute]
		public int Vendor__Length
		{
			get{return 25;}
		}
		[DB4RecordToolGendPropAttribute]
		public int Vendor__Reps
		{
			get{return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int Vendor__RecordOffset
		{
			get{return 148;}
		}
		[DB4RecordToolGendPropAttribute]
		public bool Vendor__IsConstant
		{
			get{return false;}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type Vendor__Type
		{
			get{return System.Type.GetType("System.String");}
		}
		/// <summary>
		/// Twenty-five ASCII bytes at 148 to 172, directly before Space.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string Vendor
		{
			get{_DB4Rec_ChkNullGets();
			return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_Vendor_Index].nOffset,_DB4Rec_Flds[_DB4Rec_Vendor_Index].nLth,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Vendor_Index].nDeletedVerN);
			DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_Vendor_Index].nOffset,_DB4Rec_Flds[_DB4Rec_Vendor_Index].nLth,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);}
		}
		[DB4RecordToolGendPropAttribute]
		public int Space__Length
		{
			get{return 38;}
		}
		[DB4RecordToolGendPropAttribute]
		public int Space__Reps
		{
			get{return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int Space__RecordOffset
		{
			get{return 173;}
		}
		[DB4RecordToolGendPropAttribute]
		public bool Space__IsConstant
		{
			get{return false;}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type Space__Type
		{
			get{return System.Type.GetType("System.String");}
		}
		/// <summary>
		/// The last field, 38 ASCII bytes at offset 173. It ends at 173 + 38 = 211, the value of
		/// _DB4Rec_nDefRecLth.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string Space
		{
			get{_DB4Rec_ChkNullGets();
			return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_Space_Index].nOffset,_DB4Rec_Flds[_DB4Rec_Space_Index].nLth,(MemoryStream)_DB4Rec_ms,(BinaryReader)_DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Space_Index].nDeletedVerN);
			DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_Space_Index].nOffset,_DB4Rec_Flds[_DB4Rec_Space_Index].nLth,(MemoryStream)_DB4Rec_ms,(BinaryWriter)_DB4Rec_bw,value);}
		}
		//Special DB4 stuff
		short _DB4Rec_nVerN=0;
		/// <summary>
		/// Created lazily by WorkBuffer and kept separate from _DB4Rec_baDataRecord, which holds
		/// the record's data.
		/// </summary>
		byte[] _DB4Rec_baWorkBuffer=null;
		[DB4RecordToolGendAttribute]
		public short RecVer{get{return _DB4Rec_nVerN;}}
		[DB4RecordToolGendAttribute]
		public short RecDefVer{get{return _DB4Rec_nCurrVer;}}
		[DB4RecordToolGendAttribute]
		public short KeyLth{get{return _DB4Rec_nKeyLth;}}
		[DB4RecordToolGendAttribute]
		public bool Legacy{get {return _DB4Rec_bLegacy;}}
		/// <summary>
		/// Allocates the work buffer on first access together with its own prealloc stream, reader
		/// and writer, then returns the same array on every later call.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public byte[] WorkBuffer
		{
			get
			{
				// The null test makes the allocation happen once, so later calls reuse the array
				// and streams instead of replacing them.
				if(_DB4Rec_baWorkBuffer==null)
				{
					// Size is the laid-out length computed from the descriptor table plus the 50
					// extra bytes.
					_DB4Rec_baWorkBuffer	= new byte[DB4.RecordLth(_DB4Rec_Flds)+_DB4Rec_nExtraBytes];
					_DB4Rec_ms_prealloc	= new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc	= new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc	= new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}
		/// <summary>
		/// Reports the stored record length through nRecLth and delegates serialisation to
		/// DB4.GetByteArray with this instance, version 1 and key length 46.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public byte[] GetByteArray(out short nRecLth)
		{
			// nRecLth comes from _DB4Rec_nRecLth, not from the constant 211. It is 0 unless
			// something has set it, and Clone copies it.
			nRecLth=_DB4Rec_nRecLth; return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
		}
		/// <summary>
		/// Delegates to the library, which is handed this instance and so can reach the descriptor
		/// table and its constant entries such as Recno's byte 7.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitConstants(){DB4.InitConstants(this);}
		/// <summary>
		/// Extracts the key from _DB4Rec_baDataRecord using the 46-byte key length, which covers
		/// offsets 0 to 45 (Recno through Seq).
		/// </summary>
		[DB4RecordToolGendAttribute]
		public byte[] RetrieveKey(){return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);}
		/// <summary>
		/// Empty because the record declares zero bit fields.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitBitFldState(short nIndex)
		{}
		[DB4RecordToolGendAttribute]
		public void ResetBitFldState(short nIndex)
		{}
		/// <summary>
		/// Sets up the 9 key fields through DB4.InitKey on this instance's stream, reader and
		/// writer.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitKey()
		{
			// Without a stream there is nothing to write into, so a buffer-less record goes
			// through SetEmpty before DB4.InitKey receives _DB4Rec_ms.
			if(_DB4Rec_ms==null)
				SetEmpty();
			DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}
		/// <summary>
		/// Empty for the same reason as the other bit-field hooks: there are no bit fields.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitUnusedBitFlds()
		{}
		/// <summary>
		/// Returns the static array itself, not a copy, so a change to an element is seen by every
		/// InvMast instance.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public DB4Fld[] RecordFieldArray{get{return _DB4Rec_Flds;}}
		[DB4RecordToolGendAttribute]
		public short ExtraBytes{get{return _DB4Rec_nExtraBytes;}}
		/// <summary>
		/// Returns the constant default length of 211, not the per-instance _DB4Rec_nRecLth.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short RecordLth{get{return _DB4Rec_nDefRecLth;}}
		[DB4RecordToolGendAttribute]
		public String RecordType{get{return _DB4Rec_strRecType;}}
		/// <summary>
		/// These three return null until a buffer exists, that is, before SetEmpty, a clone of a
		/// populated record, or whatever else assigns the stream.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public MemoryStream MemStream{get{return _DB4Rec_ms;}}
		[DB4RecordToolGendAttribute]
		public BinaryReader BReader{get{return _DB4Rec_br;}}
		[DB4RecordToolGendAttribute]
		public BinaryWriter BWriter{get{return _DB4Rec_bw;}}
		[DB4RecordToolGendAttribute]
		public byte[] ByteArray{get{return _DB4Rec_baDataRecord;}}
		[DB4RecordToolGendAttribute]
		public short CountKeyFields{get{return _DB4Rec_nKeyFlds;}}
		/// <summary>
		/// Converts between the record and a 27-slot object array indexed by the _Index constants,
		/// boxing each value with its property's own type.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public object[] ItemArray
		{
			get
			{
				// The getter goes through the property getters, so it throws the GetNullRec
				// exception at Herd when no buffer exists. Only Recno is filled before that point.
				object[] objArr	= new object[_DB4Rec_nFlds];
				objArr[_DB4Rec_Recno_Index]=Recno;
				objArr[_DB4Rec_Herd_Index]=Herd;
				objArr[_DB4Rec_Group_Index]=Group;
				objArr[_DB4Rec_RecType_Index]=RecType;
				objArr[_DB4Rec_Name_Index]=Name;
				objArr[_DB4Rec_Tank_Index]=Tank;
				objArr[_DB4Rec_Canister_Index]=Canister;
				objArr[_DB4Rec_TransDate_Index]=TransDate;
				objArr[_DB4Rec_Seq_Index]=Seq;
				objArr[_DB4Rec_Ver_Index]=Ver;
				objArr[_DB4Rec_EACode_Index]=EACode;
				objArr[_DB4Rec_Status_Index]=Status;
				objArr[_DB4Rec_OnHand_Index]=OnHand;
				objArr[_DB4Rec_OnOrder_Index]=OnOrder;
				objArr[_DB4Rec_AvgCost_Index]=AvgCost;
				objArr[_DB4Rec_CurValue_Index]=CurValue;
				objArr[_DB4Rec_Desc_Index]=Desc;
				objArr[_DB4Rec_LastIncr_Index]=LastIncr;
				objArr[_DB4Rec_LastDecr_Index]=LastDecr;
				objArr[_DB4Rec_StoreLoc_Index]=StoreLoc;
				objArr[_DB4Rec_StoreNum_Index]=StoreNum;
				objArr[_DB4Rec_UnitType_Index]=UnitType;
				objArr[_DB4Rec_DrugClass_Index]=DrugClass;
				objArr[_DB4Rec_ExpDate_Index]=ExpDate;
				objArr[_DB4Rec_LotNum_Index]=LotNum;
				objArr[_DB4Rec_Vendor_Index]=Vendor;
				objArr[_DB4Rec_Space_Index]=Space;
				return objArr;
			}
			set
			{
				// The setter skips slot 0 because Recno has no setter. Each slot must hold exactly
				// the boxed type being unboxed; for example, a boxed long in the Herd slot throws
				// InvalidCastException instead of converting.
				Herd=(int)value[_DB4Rec_Herd_Index];
				Group=(byte)value[_DB4Rec_Group_Index];
				RecType=(byte)value[_DB4Rec_RecType_Index];
				// A null here is passed straight to PutByteArray, so how a null value is handled
				// depends on that helper.
				Name=(byte[])value[_DB4Rec_Name_Index];
				Tank=(byte)value[_DB4Rec_Tank_Index];
				Canister=(byte)value[_DB4Rec_Canister_Index];
				TransDate=(int)value[_DB4Rec_TransDate_Index];
				Seq=(byte)value[_DB4Rec_Seq_Index];
				Ver=(byte)value[_DB4Rec_Ver_Index];
				EACode=(string)value[_DB4Rec_EACode_Index];
				Status=(byte)value[_DB4Rec_Status_Index];
				OnHand=(int)value[_DB4Rec_OnHand_Index];
				OnOrder=(int)value[_DB4Rec_OnOrder_Index];
				AvgCost=(short)value[_DB4Rec_AvgCost_Index];
				CurValue=(short)value[_DB4Rec_CurValue_Index];
				Desc=(string)value[_DB4Rec_Desc_Index];
				LastIncr=(int)value[_DB4Rec_LastIncr_Index];
				LastDecr=(int)value[_DB4Rec_LastDecr_Index];
				StoreLoc=(short)value[_DB4Rec_StoreLoc_Index];
				StoreNum=(short)value[_DB4Rec_StoreNum_Index];
				UnitType=(string)value[_DB4Rec_UnitType_Index];
				DrugClass=(string)value[_DB4Rec_DrugClass_Index];
				ExpDate=(int)value[_DB4Rec_ExpDate_Index];
				LotNum=(string)value[_DB4Rec_LotNum_Index];
				Vendor=(string)value[_DB4Rec_Vendor_Index];
				Space=(string)value[_DB4Rec_Space_Index];
			}
		}

		/// <summary>
		/// Produces an independent copy: the data array is cloned and new stream, reader and writer
		/// objects are built over the copy, so writes to the clone do not reach the original. The
		/// work buffer is not copied; the clone allocates its own on first access.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public object Clone()
		{
			InvMast aRecord			= new InvMast();
			aRecord._DB4Rec_nVerN		= _DB4Rec_nVerN;
			aRecord._DB4Rec_nRecLth		= _DB4Rec_nRecLth;
			// When the source has no data record, the clone also has no stream, so its getters
			// throw and its first setter goes through SetEmpty.
			if(_DB4Rec_baDataRecord!=null)
			{
				// Array.Clone makes a shallow copy, which for a byte array copies every byte.
				aRecord._DB4Rec_baDataRecord	= (byte[])_DB4Rec_baDataRecord.Clone();
				aRecord._DB4Rec_ms			= new MemoryStream(aRecord._DB4Rec_baDataRecord);
				aRecord._DB4Rec_br			= new BinaryReader(aRecord._DB4Rec_ms);
				aRecord._DB4Rec_bw			= new BinaryWriter(aRecord._DB4Rec_ms);
			}
			return aRecord;
		}
		/// <summary>
		/// Guard run by every data getter. It turns a missing buffer into a DB4Exception whose
		/// message is looked up under the key "GetNullRec".
		/// </summary>
		internal void _DB4Rec_ChkNullGets()
		{
			if(_DB4Rec_ms==null)
				throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
		}
		/// <summary>
		/// Guard run by every setter. It takes the field's nDeletedVerN from its descriptor and
		/// runs its two checks in order.
		/// </summary>
		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			// Any non-zero nDeletedVerN rejects the write with the "SetDelFld" message before any
			// buffer is created. Every descriptor in this table passes 0.
			if(nDeleted!=0)throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			// Unlike getters, setters create the buffer on demand, so assigning a field on a fresh
			// instance works while reading one throws.
			if(_DB4Rec_ms==null)	SetEmpty();
		}
		
		/// <summary>
		/// The active stream, reader and writer over _DB4Rec_baDataRecord. All field access goes
		/// through these, and they are null until a buffer is attached.
		/// </summary>
		MemoryStream _DB4Rec_ms;
		BinaryReader _DB4Rec_br;
		BinaryWriter _DB4Rec_bw;
		/// <summary>
		/// Raw record bytes that the streams wrap. RetrieveKey and ByteArray use this array
		/// directly.
		/// </summary>
		byte[]		 _DB4Rec_baDataRecord;
		/// <summary>
		/// Stored record length reported by GetByteArray and copied by Clone; it is separate from
		/// the 211 constant.
		/// </summary>
		short		 _DB4Rec_nRecLth;
		/// <summary>
		/// Stream, reader and writer that WorkBuffer creates over the work buffer, kept apart from
		/// the active _DB4Rec_ms set.
		/// </summary>
		MemoryStream _DB4Rec_ms_prealloc;
		BinaryReader _DB4Rec_br_prealloc;
		BinaryWriter _DB4Rec_bw_prealloc;
	}
}
