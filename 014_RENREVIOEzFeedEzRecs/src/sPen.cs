/*
 * Maps one fixed-layout binary record of 295 bytes onto typed properties. A static field table
 * gives each of the 52 fields its offset, length, initializer and constant, and each property
 * reads or writes its slice of the current buffer through the DB4 helpers, which work over a
 * MemoryStream with a BinaryReader and a BinaryWriter. The first 44 bytes form an 11-field key;
 * nine of those fields are constants served straight from the table, and penID and dateTime are
 * the only key fields with setters. A buffer comes from SetByteArray or SetByteArrayNxt, or is
 * created by SetEmpty, Initialize, InitKey or the first property write; until then, reading a
 * non-constant field throws a DB4Exception. IsCorrectType recognises the record kind from byte 7,
 * ItemArray moves all values in and out as an object array in table order, and Clone copies the
 * bytes into an independent instance.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
	/// <summary>
	/// The Legacy flag set here is also the value of _DB4Rec_bLegacy, which the Legacy property
	/// returns, and it reappears as the final true of the persisted record info near the field
	/// table; all three carry the same value.
	/// </summary>
	[DB4RecordAttribute(Legacy=true)]
	public class sPen : IDB4Record, ICloneable
	{
		/// <summary>
		/// Identifies an sPen record by a single byte. Index 7 is the second of recType's two
		/// bytes, since recType sits at offset 6 with length 2 in the field table. The table gives
		/// recType the constant 8 with a BE initializer, so a record written that way holds 0x00 at
		/// offset 6 and 0x08 at offset 7. The array length is never checked: an array shorter than
		/// 8 bytes raises IndexOutOfRangeException, and null raises NullReferenceException.
		/// </summary>
		public bool IsCorrectType(byte[] aRec)
		{
			// Any other value rejects the record, including the 0 found in a zero-filled buffer;
			// the byte at index 6 is not compared at all.
			if ((aRec[7] != (byte)8))
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Each DB4RF marker carries the storage type of one field. ConstValue pins a key field to
		/// 0, and KeyFieldNumber gives the field's place in the 11-field key. In this class the
		/// markers are referenced only by _DB4Rec_DummyToPreventUnreferencedSymbols; offsets and
		/// lengths come from _DB4Rec_Flds instead.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.rfInt32BE, ConstValue=((int)0), KeyFieldNumber=1)]
		DB4RF _locID;
		[DB4RecFldAttribute(DB4RecFldType.rfShortBE, ConstValue=((short)0), KeyFieldNumber=2)]
		DB4RF _extraID1;
		/// <summary>
		/// _recType has no attribute, and the KeyFieldNumber sequence goes from 2 to 4 around it.
		/// Its offset, length and constant 8 come only from entry 2 of _DB4Rec_Flds, and both the
		/// recType property and IsCorrectType depend on that entry.
		/// </summary>
		DB4RF _recType;
		/// <summary>
		/// penID and dateTime, key fields 4 and 6, are the only key fields without a ConstValue,
		/// which matches their being the only key properties with setters. Like every key field,
		/// both use a BE storage type.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.rfInt32BE, KeyFieldNumber=4)]
		DB4RF _penID;
		[DB4RecFldAttribute(DB4RecFldType.rfInt32BE, ConstValue=((int)0), KeyFieldNumber=5)]
		DB4RF _extraID2;
		[DB4RecFldAttribute(DB4RecFldType.rfLongBE, KeyFieldNumber=6)]
		DB4RF _dateTime;
		[DB4RecFldAttribute(DB4RecFldType.rfInt32BE, ConstValue=((int)0), KeyFieldNumber=7)]
		DB4RF _extraID3;
		[DB4RecFldAttribute(DB4RecFldType.rfInt32BE, ConstValue=((int)0), KeyFieldNumber=8)]
		DB4RF _extraID4;
		[DB4RecFldAttribute(DB4RecFldType.rfInt32BE, ConstValue=((int)0), KeyFieldNumber=9)]
		DB4RF _extraID5;
		[DB4RecFldAttribute(DB4RecFldType.rfInt32BE, ConstValue=((int)0), KeyFieldNumber=10)]
		DB4RF _extraID6;
		[DB4RecFldAttribute(DB4RecFldType.rfInt32BE, ConstValue=((int)0), KeyFieldNumber=11)]
		DB4RF _extraID7;
		/// <summary>
		/// From userID onward the fields lie after the 44-byte key. They use the plain rfInt32,
		/// rfShort, rfByte, rfString and rfDouble types, and their properties call GetInt, PutInt
		/// and the like rather than the BE helpers used by the key.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.rfInt32)]
		DB4RF _userID;
		[DB4RecFldAttribute(DB4RecFldType.rfInt32)]
		DB4RF _herdProgFileID;
		[DB4RecFldAttribute(DB4RecFldType.rfInt32)]
		DB4RF _herdProgPenID;
		[DB4RecFldAttribute(DB4RecFldType.rfInt32)]
		DB4RF _dispOrder;
		[DB4RecFldAttribute(DB4RecFldType.rfShort)]
		DB4RF _version;
		[DB4RecFldAttribute(DB4RecFldType.rfShort)]
		DB4RF _devicID;
		[DB4RecFldAttribute(DB4RecFldType.rfShort)]
		DB4RF _importCountAdd;
		/// <summary>
		/// The string Lengths (25, 25, 10, 10, 100) match the nLth of the table entries that the
		/// properties pass to the ASCIIZ helpers. Each slot has a fixed size because the next
		/// field's offset starts directly after it.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.rfString, Length=25)]
		DB4RF _name;
		[DB4RecFldAttribute(DB4RecFldType.rfString, Length=25)]
		DB4RF _name2;
		[DB4RecFldAttribute(DB4RecFldType.rfString, Length=10)]
		DB4RF _shortName;
		[DB4RecFldAttribute(DB4RecFldType.rfString, Length=10)]
		DB4RF _shortName2;
		[DB4RecFldAttribute(DB4RecFldType.rfString, Length=100)]
		DB4RF _description;
		[DB4RecFldAttribute(DB4RecFldType.rfByte)]
		DB4RF _recipeNum;
		[DB4RecFldAttribute(DB4RecFldType.rfByte)]
		DB4RF _importCountAction;
		[DB4RecFldAttribute(DB4RecFldType.rfByte)]
		DB4RF _penClassification;
		[DB4RecFldAttribute(DB4RecFldType.rfByte)]
		DB4RF _deletedFlag;
		[DB4RecFldAttribute(DB4RecFldType.rfByte)]
		DB4RF _herdProgPenIDType;
		[DB4RecFldAttribute(DB4RecFldType.rfByte)]
		DB4RF _importDIM;
		[DB4RecFldAttribute(DB4RecFldType.rfByte)]
		DB4RF _importDCC;
		[DB4RecFldAttribute(DB4RecFldType.rfByte)]
		DB4RF _importPercPreg;
		[DB4RecFldAttribute(DB4RecFldType.rfByte)]
		DB4RF _importAge;
		[DB4RecFldAttribute(DB4RecFldType.rfByte)]
		DB4RF _importLact;
		[DB4RecFldAttribute(DB4RecFldType.rfByte)]
		DB4RF _disAllowPenMilkWtEntry;
		/// <summary>
		/// valuePerHd and yardagePerHd, like hoursInSun at the end, are 8-byte doubles whose table
		/// entries use DB4.InitDouble rather than DB4.InitZero. valuePerHd starts at the odd offset
		/// 247, right after the eleven single bytes at 236 to 246, so the layout is packed with no
		/// alignment padding.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.rfDouble)]
		DB4RF _valuePerHd;
		[DB4RecFldAttribute(DB4RecFldType.rfDouble)]
		DB4RF _yardagePerHd;
		[DB4RecFldAttribute(DB4RecFldType.rfInt32)]
		DB4RF _capacity;
		[DB4RecFldAttribute(DB4RecFldType.rfByte)]
		DB4RF _importTdMilk;
		[DB4RecFldAttribute(DB4RecFldType.rfByte)]
		DB4RF _importTdBf;
		[DB4RecFldAttribute(DB4RecFldType.rfByte)]
		DB4RF _importTdProt;
		[DB4RecFldAttribute(DB4RecFldType.rfByte)]
		DB4RF _importTdSnf;
		[DB4RecFldAttribute(DB4RecFldType.rfByte)]
		DB4RF _importTdLactose;
		[DB4RecFldAttribute(DB4RecFldType.rfByte)]
		DB4RF _importTdOs;
		[DB4RecFldAttribute(DB4RecFldType.rfByte)]
		DB4RF _importTdScc;
		[DB4RecFldAttribute(DB4RecFldType.rfByte)]
		DB4RF _importTdMun;
		[DB4RecFldAttribute(DB4RecFldType.rfByte)]
		DB4RF _bunkProfileActive;
		[DB4RecFldAttribute(DB4RecFldType.rfByte)]
		DB4RF _milkingsPerDay;
		[DB4RecFldAttribute(DB4RecFldType.rfByte)]
		DB4RF _extraByte3;
		[DB4RecFldAttribute(DB4RecFldType.rfByte)]
		DB4RF _extraByte4;
		[DB4RecFldAttribute(DB4RecFldType.rfInt32)]
		DB4RF _bunkProfileID;
		[DB4RecFldAttribute(DB4RecFldType.rfInt32)]
		DB4RF _distanceToParlor;
		/// <summary>
		/// hoursInSun is the last field: its offset 287 plus its 8 bytes gives 295, the value of
		/// _DB4Rec_nDefRecLth.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.rfDouble)]
		DB4RF _hoursInSun;
		/// <summary>
		/// The layout version described by this class. RecDefVer returns it, and it is passed to
		/// DB4.SetByteArray and DB4.GetByteArray; the version actually found in a loaded buffer
		/// goes into _DB4Rec_nVerN instead.
		/// </summary>
		const short _DB4Rec_nCurrVer = 1;
		/// <summary>
		/// The byte span of the 11 key fields: 4 (locID) + 2 (extraID1) + 2 (recType) + 4 (penID) +
		/// 4 (extraID2) + 8 (dateTime) + 5 × 4 (extraID3 to extraID7) = 44. That is also the offset
		/// where userID, the first non-key field, begins.
		/// </summary>
		const short _DB4Rec_nKeyLth = 44;
		/// <summary>
		/// The key fields fill entries 0 to 10 of _DB4Rec_Flds, and this count is what DB4.InitKey
		/// receives along with the table.
		/// </summary>
		const short _DB4Rec_nKeyFlds = 11;
		/// <summary>
		/// Matches the number of entries in _DB4Rec_Flds, the _Index constants 0 to 51, and the
		/// length of the array the ItemArray getter builds.
		/// </summary>
		const short _DB4Rec_nFlds = 52;
		/// <summary>
		/// Zero bit fields, which is why InitBitFldState and ResetBitFldState have empty switches
		/// and InitUnusedBitFlds has an empty body.
		/// </summary>
		const short _DB4Rec_nBitFlds = 0;
		/// <summary>
		/// Extra room added to the table's record length when WorkBuffer allocates its array;
		/// ExtraBytes returns the same number.
		/// </summary>
		const short _DB4Rec_nExtraBytes = 50;
		/// <summary>
		/// 295 is 287, the offset of hoursInSun, plus its 8 bytes. RecordLth returns this constant
		/// instead of computing it from the table, so adding or resizing fields means updating it
		/// by hand.
		/// </summary>
		const short _DB4Rec_nDefRecLth = 295;
		/// <summary>
		/// Returned by RecordType; the same string appears in the persisted record info.
		/// </summary>
		const string _DB4Rec_strRecType = "sPen";
		/// <summary>
		/// Returned by Legacy; it matches the Legacy=true on the class attribute.
		/// </summary>
		const bool _DB4Rec_bLegacy = true;
		/// <summary>
		/// _DB4Rec_ms, _DB4Rec_br and _DB4Rec_bw are the stream, reader and writer over the current
		/// record, and every non-constant property goes through them. A null _DB4Rec_ms is the
		/// class's test for "no record loaded or created yet".
		/// </summary>
		private MemoryStream _DB4Rec_ms;
		private BinaryReader _DB4Rec_br;
		private BinaryWriter _DB4Rec_bw;
		/// <summary>
		/// The version reported by a loaded buffer. DB4.SetByteArray sets it by reference and Clone
		/// copies it; RecVer returns it, and it stays 0 on a new instance until a load sets it.
		/// </summary>
		private short _DB4Rec_nVerN;
		/// <summary>
		/// The array the record lives in. SetEmpty and Initialize replace it with the array DB4
		/// returns, Clone copies it, RetrieveKey reads the key from it, and ByteArray exposes it.
		/// </summary>
		private byte[] _DB4Rec_baDataRecord;
		/// <summary>
		/// The record length last stored here or adjusted by DB4. SetByteArray and SetByteArrayNxt
		/// store the caller's value and pass it by reference; SetEmpty and Initialize also pass it
		/// by reference; GetByteArray hands it back through its out parameter.
		/// </summary>
		private short _DB4Rec_nRecLth;
		/// <summary>
		/// _DB4Rec_baWorkBuffer and the three _prealloc objects below are created together, only by
		/// the WorkBuffer getter, and stay null until that getter is read. SetByteArrayNxt passes
		/// the _prealloc stream, reader and writer to DB4.SetByteArray.
		/// </summary>
		private byte[] _DB4Rec_baWorkBuffer;
		private MemoryStream _DB4Rec_ms_prealloc;
		private BinaryReader _DB4Rec_br_prealloc;
		private BinaryWriter _DB4Rec_bw_prealloc;
		/// <summary>
		/// Each constant gives a field's position in _DB4Rec_Flds and in ItemArray. The property
		/// bodies index the table with literal numbers instead, so reordering fields means updating
		/// the table, these constants, those literals and both halves of ItemArray together.
		/// </summary>
		const short _DB4Rec_locID_Index = 0;
		const short _DB4Rec_extraID1_Index = 1;
		const short _DB4Rec_recType_Index = 2;
		const short _DB4Rec_penID_Index = 3;
		const short _DB4Rec_extraID2_Index = 4;
		const short _DB4Rec_dateTime_Index = 5;
		const short _DB4Rec_extraID3_Index = 6;
		const short _DB4Rec_extraID4_Index = 7;
		const short _DB4Rec_extraID5_Index = 8;
		const short _DB4Rec_extraID6_Index = 9;
		const short _DB4Rec_extraID7_Index = 10;
		const short _DB4Rec_userID_Index = 11;
		const short _DB4Rec_herdProgFileID_Index = 12;
		const short _DB4Rec_herdProgPenID_Index = 13;
		const short _DB4Rec_dispOrder_Index = 14;
		const short _DB4Rec_version_Index = 15;
		const short _DB4Rec_devicID_Index = 16;
		const short _DB4Rec_importCountAdd_Index = 17;
		const short _DB4Rec_name_Index = 18;
		const short _DB4Rec_name2_Index = 19;
		const short _DB4Rec_shortName_Index = 20;
		const short _DB4Rec_shortName2_Index = 21;
		const short _DB4Rec_description_Index = 22;
		const short _DB4Rec_recipeNum_Index = 23;
		const short _DB4Rec_importCountAction_Index = 24;
		const short _DB4Rec_penClassification_Index = 25;
		const short _DB4Rec_deletedFlag_Index = 26;
		const short _DB4Rec_herdProgPenIDType_Index = 27;
		const short _DB4Rec_importDIM_Index = 28;
		const short _DB4Rec_importDCC_Index = 29;
		const short _DB4Rec_importPercPreg_Index = 30;
		const short _DB4Rec_importAge_Index = 31;
		const short _DB4Rec_importLact_Index = 32;
		const short _DB4Rec_disAllowPenMilkWtEntry_Index = 33;
		const short _DB4Rec_valuePerHd_Index = 34;
		const short _DB4Rec_yardagePerHd_Index = 35;
		const short _DB4Rec_capacity_Index = 36;
		const short _DB4Rec_importTdMilk_Index = 37;
		const short _DB4Rec_importTdBf_Index = 38;
		const short _DB4Rec_importTdProt_Index = 39;
		const short _DB4Rec_importTdSnf_Index = 40;
		const short _DB4Rec_importTdLactose_Index = 41;
		const short _DB4Rec_importTdOs_Index = 42;
		const short _DB4Rec_importTdScc_Index = 43;
		const short _DB4Rec_importTdMun_Index = 44;
		const short _DB4Rec_bunkProfileActive_Index = 45;
		const short _DB4Rec_milkingsPerDay_Index = 46;
		const short _DB4Rec_extraByte3_Index = 47;
		const short _DB4Rec_extraByte4_Index = 48;
		const short _DB4Rec_bunkProfileID_Index = 49;
		const short _DB4Rec_distanceToParlor_Index = 50;
		const short _DB4Rec_hoursInSun_Index = 51;
		/// <summary>
		/// An explicit static constructor, even an empty one, has a defined effect in C#: the
		/// static field table below is initialised just before the type is first used, not at an
		/// earlier time of the runtime's choosing.
		/// </summary>
		static sPen()
		{
		}
		/// <summary>
		/// Empty body; calling it has no effect on the record, its buffer or its stream objects.
		/// </summary>
		public void PostRead()
		{
		}
		/// <summary>
		/// The __Length, __Reps, __RecordOffset, __IsConstant and __Type properties of each field
		/// return literals that repeat its table entry; for locID that is 4 bytes, 1 repetition,
		/// offset 0, constant, Int32. They never read _DB4Rec_Flds, so a layout change has to be
		/// made in both places.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int locID__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int locID__Reps
		{
			get
			{
				// Every field reports 1 repetition, matching the (short)1 that each table entry
				// carries.
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int locID__RecordOffset
		{
			get
			{
				return 0;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool locID__IsConstant
		{
			get
			{
				// True for nine fields: locID, extraID1, recType and extraID2 to extraID7. Their
				// value properties have getters only.
				return true;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type locID__Type
		{
			get
			{
				// Type.GetType with a System name resolves a core-library type, so this yields the
				// same Type as typeof(int); Int16, Int64, String, Byte and Double are looked up
				// the same way further on.
				return (Type.GetType("System.Int32"));
			}
		}
		/// <summary>
		/// Returns the table's boxed constant (Int32)0 without touching the buffer, so it works
		/// before any record is loaded. The unboxing cast requires that constant to stay an Int32;
		/// any other boxed type throws InvalidCastException.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int locID
		{
			get
			{
				return ((int)(_DB4Rec_Flds[0].oConstData));
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int extraID1__Length
		{
			get
			{
				return 2;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int extraID1__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int extraID1__RecordOffset
		{
			get
			{
				// 4 is 0 plus locID's 4 bytes, so extraID1 occupies offsets 4 and 5.
				return 4;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool extraID1__IsConstant
		{
			get
			{
				return true;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type extraID1__Type
		{
			get
			{
				return (Type.GetType("System.Int16"));
			}
		}
		/// <summary>
		/// Unboxed from the table constant (Int16)0 at offsets 4 to 5. Unboxing to short accepts
		/// only a boxed Int16, so the table entry has to keep that exact type.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public short extraID1
		{
			get
			{
				return ((short)(_DB4Rec_Flds[1].oConstData));
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int recType__Length
		{
			get
			{
				return 2;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int recType__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int recType__RecordOffset
		{
			get
			{
				// Offset 6 plus length 2 places recType's second byte at index 7, the byte
				// IsCorrectType compares with 8.
				return 6;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool recType__IsConstant
		{
			get
			{
				return true;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type recType__Type
		{
			get
			{
				return (Type.GetType("System.Int16"));
			}
		}
		/// <summary>
		/// Returns the table constant 8 and does not read the buffer, so it reports 8 even when the
		/// loaded bytes at offsets 6 and 7 hold something else.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public short recType
		{
			get
			{
				return ((short)(_DB4Rec_Flds[2].oConstData));
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int penID__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int penID__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int penID__RecordOffset
		{
			get
			{
				// Offset 8 follows recType's 2 bytes at 6; penID is the first key field that takes
				// a value from the record itself.
				return 8;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool penID__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type penID__Type
		{
			get
			{
				return (Type.GetType("System.Int32"));
			}
		}
		/// <summary>
		/// Key field at offsets 8 to 11. It is read and written with GetIntBE and PutIntBE, not the
		/// GetInt and PutInt used by the non-key ints, at the offset taken from entry 3 of the
		/// table.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int penID
		{
			get
			{
				// Throws a DB4Exception when there is no stream yet, so reading a non-constant
				// field never creates a buffer; the same first step opens every non-constant
				// getter.
				_DB4Rec_ChkNullGets();
				return (DB4.GetIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				// Rejects a write when the entry's nDeletedVerN is non-zero; otherwise it creates
				// an empty record if none exists. This is why a write on a new instance works
				// without calling SetEmpty first, and every setter starts the same way.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int extraID2__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int extraID2__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int extraID2__RecordOffset
		{
			get
			{
				return 12;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool extraID2__IsConstant
		{
			get
			{
				return true;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type extraID2__Type
		{
			get
			{
				return (Type.GetType("System.Int32"));
			}
		}
		/// <summary>
		/// Offsets 12 to 15. It is constant (Int32)0 from table entry 4 and read-only, like
		/// extraID3 to extraID7.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int extraID2
		{
			get
			{
				return ((int)(_DB4Rec_Flds[4].oConstData));
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int dateTime__Length
		{
			get
			{
				return 8;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int dateTime__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int dateTime__RecordOffset
		{
			get
			{
				return 16;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool dateTime__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type dateTime__Type
		{
			get
			{
				return (Type.GetType("System.Int64"));
			}
		}
		/// <summary>
		/// Eight-byte key field at offsets 16 to 23, read and written as a long with GetLongBE and
		/// PutLongBE. Nothing in this class interprets the number.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public long dateTime
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetLongBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
				DB4.PutLongBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int extraID3__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int extraID3__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int extraID3__RecordOffset
		{
			get
			{
				return 24;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool extraID3__IsConstant
		{
			get
			{
				return true;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type extraID3__Type
		{
			get
			{
				return (Type.GetType("System.Int32"));
			}
		}
		/// <summary>
		/// Offsets 24 to 27. Constant 0 from table entry 6; read-only.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int extraID3
		{
			get
			{
				return ((int)(_DB4Rec_Flds[6].oConstData));
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int extraID4__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int extraID4__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int extraID4__RecordOffset
		{
			get
			{
				return 28;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool extraID4__IsConstant
		{
			get
			{
				return true;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type extraID4__Type
		{
			get
			{
				return (Type.GetType("System.Int32"));
			}
		}
		/// <summary>
		/// Offsets 28 to 31. Constant 0 from table entry 7; read-only.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int extraID4
		{
			get
			{
				return ((int)(_DB4Rec_Flds[7].oConstData));
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int extraID5__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int extraID5__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int extraID5__RecordOffset
		{
			get
			{
				return 32;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool extraID5__IsConstant
		{
			get
			{
				return true;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type extraID5__Type
		{
			get
			{
				return (Type.GetType("System.Int32"));
			}
		}
		/// <summary>
		/// Offsets 32 to 35. Constant 0 from table entry 8; read-only.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int extraID5
		{
			get
			{
				return ((int)(_DB4Rec_Flds[8].oConstData));
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int extraID6__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int extraID6__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int extraID6__RecordOffset
		{
			get
			{
				return 36;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool extraID6__IsConstant
		{
			get
			{
				return true;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type extraID6__Type
		{
			get
			{
				return (Type.GetType("System.Int32"));
			}
		}
		/// <summary>
		/// Offsets 36 to 39. Constant 0 from table entry 9; read-only.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int extraID6
		{
			get
			{
				return ((int)(_DB4Rec_Flds[9].oConstData));
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int extraID7__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int extraID7__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int extraID7__RecordOffset
		{
			get
			{
				return 40;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool extraID7__IsConstant
		{
			get
			{
				return true;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type extraID7__Type
		{
			get
			{
				return (Type.GetType("System.Int32"));
			}
		}
		/// <summary>
		/// Offsets 40 to 43, the last key field, so the key ends at byte 43 and its length is 44.
		/// Constant 0 from table entry 10.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int extraID7
		{
			get
			{
				return ((int)(_DB4Rec_Flds[10].oConstData));
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int userID__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int userID__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int userID__RecordOffset
		{
			get
			{
				return 44;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool userID__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type userID__Type
		{
			get
			{
				return (Type.GetType("System.Int32"));
			}
		}
		/// <summary>
		/// The first data field, at offsets 44 to 47 directly after the key. It is a 4-byte int
		/// handled by the plain GetInt and PutInt helpers.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int userID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetInt(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int herdProgFileID__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int herdProgFileID__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int herdProgFileID__RecordOffset
		{
			get
			{
				return 48;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool herdProgFileID__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type herdProgFileID__Type
		{
			get
			{
				return (Type.GetType("System.Int32"));
			}
		}
		/// <summary>
		/// Four-byte int at offsets 48 to 51, table entry 12.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int herdProgFileID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetInt(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int herdProgPenID__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int herdProgPenID__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int herdProgPenID__RecordOffset
		{
			get
			{
				return 52;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool herdProgPenID__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type herdProgPenID__Type
		{
			get
			{
				return (Type.GetType("System.Int32"));
			}
		}
		/// <summary>
		/// Four-byte int at offsets 52 to 55, table entry 13.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int herdProgPenID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetInt(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int dispOrder__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int dispOrder__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int dispOrder__RecordOffset
		{
			get
			{
				return 56;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool dispOrder__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type dispOrder__Type
		{
			get
			{
				return (Type.GetType("System.Int32"));
			}
		}
		/// <summary>
		/// Four-byte int at offsets 56 to 59, table entry 14.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int dispOrder
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetInt(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int version__Length
		{
			get
			{
				return 2;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int version__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int version__RecordOffset
		{
			get
			{
				return 60;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool version__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type version__Type
		{
			get
			{
				return (Type.GetType("System.Int16"));
			}
		}
		/// <summary>
		/// Two bytes at offsets 60 to 61 of the record data. This stored value is separate from
		/// RecVer and RecDefVer, which come from _DB4Rec_nVerN and the constant 1.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public short version
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetShort(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int devicID__Length
		{
			get
			{
				return 2;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int devicID__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int devicID__RecordOffset
		{
			get
			{
				return 62;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool devicID__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type devicID__Type
		{
			get
			{
				return (Type.GetType("System.Int16"));
			}
		}
		/// <summary>
		/// Two-byte short at offsets 62 to 63, table entry 16.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public short devicID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetShort(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int importCountAdd__Length
		{
			get
			{
				return 2;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int importCountAdd__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int importCountAdd__RecordOffset
		{
			get
			{
				return 64;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool importCountAdd__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type importCountAdd__Type
		{
			get
			{
				return (Type.GetType("System.Int16"));
			}
		}
		/// <summary>
		/// Two-byte short at offsets 64 to 65; name starts right after it, at 66.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public short importCountAdd
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetShort(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int name__Length
		{
			get
			{
				return 25;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int name__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int name__RecordOffset
		{
			get
			{
				// 66 is importCountAdd's offset 64 plus its 2 bytes.
				return 66;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool name__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type name__Type
		{
			get
			{
				return (Type.GetType("System.String"));
			}
		}
		/// <summary>
		/// A 25-byte slot at offsets 66 to 90. The length passed to the string helpers is the table
		/// entry's nLth (25), not the name__Length literal.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string name
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetASCIIZString(_DB4Rec_Flds[18].nOffset, _DB4Rec_Flds[18].nLth, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN);
				DB4.PutASCIIZString(_DB4Rec_Flds[18].nOffset, _DB4Rec_Flds[18].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int name2__Length
		{
			get
			{
				return 25;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int name2__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int name2__RecordOffset
		{
			get
			{
				return 91;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool name2__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type name2__Type
		{
			get
			{
				return (Type.GetType("System.String"));
			}
		}
		/// <summary>
		/// A 25-byte slot at offsets 91 to 115, right after name.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string name2
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetASCIIZString(_DB4Rec_Flds[19].nOffset, _DB4Rec_Flds[19].nLth, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[19].nDeletedVerN);
				DB4.PutASCIIZString(_DB4Rec_Flds[19].nOffset, _DB4Rec_Flds[19].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int shortName__Length
		{
			get
			{
				return 10;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int shortName__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int shortName__RecordOffset
		{
			get
			{
				return 116;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool shortName__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type shortName__Type
		{
			get
			{
				return (Type.GetType("System.String"));
			}
		}
		/// <summary>
		/// A 10-byte slot at offsets 116 to 125.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string shortName
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetASCIIZString(_DB4Rec_Flds[20].nOffset, _DB4Rec_Flds[20].nLth, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[20].nDeletedVerN);
				DB4.PutASCIIZString(_DB4Rec_Flds[20].nOffset, _DB4Rec_Flds[20].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int shortName2__Length
		{
			get
			{
				return 10;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int shortName2__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int shortName2__RecordOffset
		{
			get
			{
				return 126;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool shortName2__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type shortName2__Type
		{
			get
			{
				return (Type.GetType("System.String"));
			}
		}
		/// <summary>
		/// A 10-byte slot at offsets 126 to 135.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string shortName2
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetASCIIZString(_DB4Rec_Flds[21].nOffset, _DB4Rec_Flds[21].nLth, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[21].nDeletedVerN);
				DB4.PutASCIIZString(_DB4Rec_Flds[21].nOffset, _DB4Rec_Flds[21].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int description__Length
		{
			get
			{
				return 100;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int description__Reps
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// 136 is shortName2's offset 126 plus its 10 bytes.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int description__RecordOffset
		{
			get
			{
				return 136;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool description__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type description__Type
		{
			get
			{
				return (Type.GetType("System.String"));
			}
		}
		/// <summary>
		/// A 100-byte slot at offsets 136 to 235. It is the largest field, more than a third of the
		/// 295-byte record.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string description
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetASCIIZString(_DB4Rec_Flds[22].nOffset, _DB4Rec_Flds[22].nLth, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[22].nDeletedVerN);
				DB4.PutASCIIZString(_DB4Rec_Flds[22].nOffset, _DB4Rec_Flds[22].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int recipeNum__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int recipeNum__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int recipeNum__RecordOffset
		{
			get
			{
				return 236;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool recipeNum__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type recipeNum__Type
		{
			get
			{
				return (Type.GetType("System.Byte"));
			}
		}
		/// <summary>
		/// One byte at offset 236, the first of eleven consecutive byte fields that run to 246; as
		/// a byte it holds 0 to 255.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte recipeNum
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetByte(_DB4Rec_Flds[23].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[23].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[23].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int importCountAction__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int importCountAction__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int importCountAction__RecordOffset
		{
			get
			{
				return 237;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool importCountAction__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type importCountAction__Type
		{
			get
			{
				return (Type.GetType("System.Byte"));
			}
		}
		/// <summary>
		/// One byte at offset 237.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte importCountAction
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetByte(_DB4Rec_Flds[24].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[24].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[24].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int penClassification__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int penClassification__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int penClassification__RecordOffset
		{
			get
			{
				return 238;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool penClassification__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type penClassification__Type
		{
			get
			{
				return (Type.GetType("System.Byte"));
			}
		}
		/// <summary>
		/// One byte at offset 238.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte penClassification
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetByte(_DB4Rec_Flds[25].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[25].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[25].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int deletedFlag__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int deletedFlag__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int deletedFlag__RecordOffset
		{
			get
			{
				return 239;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool deletedFlag__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type deletedFlag__Type
		{
			get
			{
				return (Type.GetType("System.Byte"));
			}
		}
		/// <summary>
		/// One byte at offset 239, stored like any other value. Nothing in this class reads it, and
		/// it is separate from the nDeletedVerN test in _DB4Rec_ChkEmpty.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte deletedFlag
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetByte(_DB4Rec_Flds[26].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[26].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[26].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int herdProgPenIDType__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int herdProgPenIDType__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int herdProgPenIDType__RecordOffset
		{
			get
			{
				return 240;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool herdProgPenIDType__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type herdProgPenIDType__Type
		{
			get
			{
				return (Type.GetType("System.Byte"));
			}
		}
		/// <summary>
		/// One byte at offset 240.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte herdProgPenIDType
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetByte(_DB4Rec_Flds[27].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[27].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[27].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int importDIM__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int importDIM__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int importDIM__RecordOffset
		{
			get
			{
				return 241;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool importDIM__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type importDIM__Type
		{
			get
			{
				return (Type.GetType("System.Byte"));
			}
		}
		/// <summary>
		/// One byte at offset 241.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte importDIM
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetByte(_DB4Rec_Flds[28].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[28].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[28].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int importDCC__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int importDCC__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int importDCC__RecordOffset
		{
			get
			{
				return 242;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool importDCC__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type importDCC__Type
		{
			get
			{
				return (Type.GetType("System.Byte"));
			}
		}
		/// <summary>
		/// One byte at offset 242.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte importDCC
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetByte(_DB4Rec_Flds[29].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[29].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[29].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int importPercPreg__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int importPercPreg__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int importPercPreg__RecordOffset
		{
			get
			{
				return 243;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool importPercPreg__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type importPercPreg__Type
		{
			get
			{
				return (Type.GetType("System.Byte"));
			}
		}
		/// <summary>
		/// One byte at offset 243.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte importPercPreg
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetByte(_DB4Rec_Flds[30].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[30].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[30].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int importAge__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int importAge__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int importAge__RecordOffset
		{
			get
			{
				return 244;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool importAge__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type importAge__Type
		{
			get
			{
				return (Type.GetType("System.Byte"));
			}
		}
		/// <summary>
		/// One byte at offset 244.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte importAge
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetByte(_DB4Rec_Flds[31].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[31].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[31].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int importLact__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int importLact__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int importLact__RecordOffset
		{
			get
			{
				return 245;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool importLact__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type importLact__Type
		{
			get
			{
				return (Type.GetType("System.Byte"));
			}
		}
		/// <summary>
		/// One byte at offset 245.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte importLact
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetByte(_DB4Rec_Flds[32].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[32].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[32].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int disAllowPenMilkWtEntry__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int disAllowPenMilkWtEntry__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int disAllowPenMilkWtEntry__RecordOffset
		{
			get
			{
				return 246;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool disAllowPenMilkWtEntry__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type disAllowPenMilkWtEntry__Type
		{
			get
			{
				return (Type.GetType("System.Byte"));
			}
		}
		/// <summary>
		/// One byte at offset 246, the last of the eleven single bytes. It is typed byte, not bool,
		/// so any value from 0 to 255 can be stored.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte disAllowPenMilkWtEntry
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetByte(_DB4Rec_Flds[33].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[33].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[33].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int valuePerHd__Length
		{
			get
			{
				return 8;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int valuePerHd__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int valuePerHd__RecordOffset
		{
			get
			{
				// 247 is 246 plus 1, so this double starts at an odd offset with no padding before
				// it.
				return 247;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool valuePerHd__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type valuePerHd__Type
		{
			get
			{
				return (Type.GetType("System.Double"));
			}
		}
		/// <summary>
		/// Eight-byte double at offsets 247 to 254, handled by GetDouble and PutDouble.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public double valuePerHd
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetDouble(_DB4Rec_Flds[34].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[34].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[34].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int yardagePerHd__Length
		{
			get
			{
				return 8;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int yardagePerHd__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int yardagePerHd__RecordOffset
		{
			get
			{
				return 255;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool yardagePerHd__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type yardagePerHd__Type
		{
			get
			{
				return (Type.GetType("System.Double"));
			}
		}
		/// <summary>
		/// Eight-byte double at offsets 255 to 262.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public double yardagePerHd
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetDouble(_DB4Rec_Flds[35].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[35].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[35].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int capacity__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int capacity__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int capacity__RecordOffset
		{
			get
			{
				return 263;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool capacity__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type capacity__Type
		{
			get
			{
				return (Type.GetType("System.Int32"));
			}
		}
		/// <summary>
		/// Four-byte int at offsets 263 to 266.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int capacity
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetInt(_DB4Rec_Flds[36].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[36].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[36].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int importTdMilk__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int importTdMilk__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int importTdMilk__RecordOffset
		{
			get
			{
				return 267;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool importTdMilk__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type importTdMilk__Type
		{
			get
			{
				return (Type.GetType("System.Byte"));
			}
		}
		/// <summary>
		/// One byte at offset 267, the first of eight consecutive byte fields running to 274.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte importTdMilk
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetByte(_DB4Rec_Flds[37].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[37].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[37].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int importTdBf__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int importTdBf__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int importTdBf__RecordOffset
		{
			get
			{
				return 268;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool importTdBf__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type importTdBf__Type
		{
			get
			{
				return (Type.GetType("System.Byte"));
			}
		}
		/// <summary>
		/// One byte at offset 268.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte importTdBf
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetByte(_DB4Rec_Flds[38].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[38].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[38].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int importTdProt__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int importTdProt__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int importTdProt__RecordOffset
		{
			get
			{
				return 269;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool importTdProt__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type importTdProt__Type
		{
			get
			{
				return (Type.GetType("System.Byte"));
			}
		}
		/// <summary>
		/// One byte at offset 269.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte importTdProt
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetByte(_DB4Rec_Flds[39].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[39].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[39].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int importTdSnf__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int importTdSnf__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int importTdSnf__RecordOffset
		{
			get
			{
				return 270;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool importTdSnf__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type importTdSnf__Type
		{
			get
			{
				return (Type.GetType("System.Byte"));
			}
		}
		/// <summary>
		/// One byte at offset 270.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte importTdSnf
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetByte(_DB4Rec_Flds[40].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[40].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[40].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int importTdLactose__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int importTdLactose__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int importTdLactose__RecordOffset
		{
			get
			{
				return 271;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool importTdLactose__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type importTdLactose__Type
		{
			get
			{
				return (Type.GetType("System.Byte"));
			}
		}
		/// <summary>
		/// One byte at offset 271.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte importTdLactose
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetByte(_DB4Rec_Flds[41].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[41].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[41].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int importTdOs__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int importTdOs__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int importTdOs__RecordOffset
		{
			get
			{
				return 272;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool importTdOs__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type importTdOs__Type
		{
			get
			{
				return (Type.GetType("System.Byte"));
			}
		}
		/// <summary>
		/// One byte at offset 272.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte importTdOs
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetByte(_DB4Rec_Flds[42].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[42].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[42].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int importTdScc__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int importTdScc__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int importTdScc__RecordOffset
		{
			get
			{
				return 273;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool importTdScc__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type importTdScc__Type
		{
			get
			{
				return (Type.GetType("System.Byte"));
			}
		}
		/// <summary>
		/// One byte at offset 273.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte importTdScc
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetByte(_DB4Rec_Flds[43].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[43].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[43].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int importTdMun__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int importTdMun__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int importTdMun__RecordOffset
		{
			get
			{
				return 274;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool importTdMun__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type importTdMun__Type
		{
			get
			{
				return (Type.GetType("System.Byte"));
			}
		}
		/// <summary>
		/// One byte at offset 274, the last of the run that started at 267.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte importTdMun
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetByte(_DB4Rec_Flds[44].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[44].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[44].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int bunkProfileActive__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int bunkProfileActive__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int bunkProfileActive__RecordOffset
		{
			get
			{
				return 275;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool bunkProfileActive__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type bunkProfileActive__Type
		{
			get
			{
				return (Type.GetType("System.Byte"));
			}
		}
		/// <summary>
		/// One byte at offset 275, typed byte rather than bool.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte bunkProfileActive
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetByte(_DB4Rec_Flds[45].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[45].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[45].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int milkingsPerDay__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int milkingsPerDay__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int milkingsPerDay__RecordOffset
		{
			get
			{
				return 276;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool milkingsPerDay__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type milkingsPerDay__Type
		{
			get
			{
				return (Type.GetType("System.Byte"));
			}
		}
		/// <summary>
		/// One byte at offset 276.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte milkingsPerDay
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetByte(_DB4Rec_Flds[46].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[46].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[46].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int extraByte3__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int extraByte3__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int extraByte3__RecordOffset
		{
			get
			{
				return 277;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool extraByte3__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type extraByte3__Type
		{
			get
			{
				return (Type.GetType("System.Byte"));
			}
		}
		/// <summary>
		/// One byte at offset 277; it is read and written like the other byte fields.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte extraByte3
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetByte(_DB4Rec_Flds[47].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[47].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[47].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int extraByte4__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int extraByte4__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int extraByte4__RecordOffset
		{
			get
			{
				return 278;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool extraByte4__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type extraByte4__Type
		{
			get
			{
				return (Type.GetType("System.Byte"));
			}
		}
		/// <summary>
		/// One byte at offset 278, the last single byte before the trailing ints and double.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte extraByte4
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetByte(_DB4Rec_Flds[48].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[48].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[48].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int bunkProfileID__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int bunkProfileID__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int bunkProfileID__RecordOffset
		{
			get
			{
				return 279;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool bunkProfileID__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type bunkProfileID__Type
		{
			get
			{
				return (Type.GetType("System.Int32"));
			}
		}
		/// <summary>
		/// Four-byte int at offsets 279 to 282.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int bunkProfileID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetInt(_DB4Rec_Flds[49].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[49].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[49].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int distanceToParlor__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int distanceToParlor__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int distanceToParlor__RecordOffset
		{
			get
			{
				return 283;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool distanceToParlor__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type distanceToParlor__Type
		{
			get
			{
				return (Type.GetType("System.Int32"));
			}
		}
		/// <summary>
		/// Four-byte int at offsets 283 to 286.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int distanceToParlor
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetInt(_DB4Rec_Flds[50].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[50].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[50].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int hoursInSun__Length
		{
			get
			{
				return 8;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int hoursInSun__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int hoursInSun__RecordOffset
		{
			get
			{
				// 287 is distanceToParlor's offset 283 plus its 4 bytes.
				return 287;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool hoursInSun__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public Type hoursInSun__Type
		{
			get
			{
				return (Type.GetType("System.Double"));
			}
		}
		/// <summary>
		/// Eight-byte double at offsets 287 to 294, ending the 295-byte layout.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public double hoursInSun
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetDouble(_DB4Rec_Flds[51].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[51].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[51].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// The persisted record info repeats, in order, key length 44, version 1, 11 key fields, 50
		/// extra bytes, the type name, 52 fields and the legacy flag. Each persisted field entry
		/// lists offset, length, initializer, storage type, key number (0 for a non-key field) and
		/// table index; the entries cover locID, extraID1, extraID2 to extraID7, dateTime, userID,
		/// dispOrder, version and devicID. _DB4Rec_Flds below is the layout every property uses,
		/// and each offset equals the previous offset plus its length, from 0 up to 287 + 8 = 295.
		/// </summary>
		[DB4RecordPersistRecInfoAttribute((short)44, (short)1, (short)11, (short)50, "sPen", (short)52, true)]
		[DB4RecordPersistFldInfoAttribute((short)0, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.rfInt32BE, (object)0, "locID", "locID", "System.Int32", "locID", false, (short)1, false, false, (short)0, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)4, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.rfShortBE, (object)0, "extraID1", "extraID1", "System.Int16", "extraID1", false, (short)2, false, false, (short)1, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)12, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.rfInt32BE, (object)0, "extraID2", "extraID2", "System.Int32", "extraID2", false, (short)5, false, false, (short)4, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)16, (short)8, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.rfLongBE, (object)typeof(DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, (short)6, false, false, (short)5, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)24, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.rfInt32BE, (object)0, "extraID3", "extraID3", "System.Int32", "extraID3", false, (short)7, false, false, (short)6, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)28, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.rfInt32BE, (object)0, "extraID4", "extraID4", "System.Int32", "extraID4", false, (short)8, false, false, (short)7, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)32, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.rfInt32BE, (object)0, "extraID5", "extraID5", "System.Int32", "extraID5", false, (short)9, false, false, (short)8, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)36, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.rfInt32BE, (object)0, "extraID6", "extraID6", "System.Int32", "extraID6", false, (short)10, false, false, (short)9, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)40, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.rfInt32BE, (object)0, "extraID7", "extraID7", "System.Int32", "extraID7", false, (short)11, false, false, (short)10, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)44, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.rfInt32, (object)typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, (short)0, false, false, (short)11, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)56, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.rfInt32, (object)typeof(DB4RecordNullPlaceHolder), "dispOrder", "dispOrder", "System.Int32", "dispOrder", false, (short)0, false, false, (short)14, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)60, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.rfShort, (object)typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, (short)0, false, false, (short)15, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)62, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.rfShort, (object)typeof(DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, (short)0, false, false, (short)16, "", "", "", "", "", "", (short)1)]
		static DB4Fld[] _DB4Rec_Flds = new DB4Fld[] {
			new DB4Fld(0, 4, 0, new Init(DB4.InitConstInt32BE), ((Int32)(0)), "locID", "locID", Type.GetType("System.Int32"), ((short)(0)), ((short)(1)), ((short)(4))),
			new DB4Fld(4, 2, 0, new Init(DB4.InitConstInt16BE), ((Int16)(0)), "extraID1", "extraID1", Type.GetType("System.Int16"), ((short)(0)), ((short)(1)), ((short)(2))),
			new DB4Fld(6, 2, 0, new Init(DB4.InitConstInt16BE), ((Int16)(8)), "recType", "recType", Type.GetType("System.Int16"), ((short)(0)), ((short)(1)), ((short)(2))),
			new DB4Fld(8, 4, 0, new Init(DB4.InitZero), ((Object)(null)), "penID", "penID", Type.GetType("System.Int32"), ((short)(0)), ((short)(1)), ((short)(4))),
			new DB4Fld(12, 4, 0, new Init(DB4.InitConstInt32BE), ((Int32)(0)), "extraID2", "extraID2", Type.GetType("System.Int32"), ((short)(0)), ((short)(1)), ((short)(4))),
			new DB4Fld(16, 8, 0, new Init(DB4.InitZero), ((Object)(null)), "dateTime", "dateTime", Type.GetType("System.Int64"), ((short)(0)), ((short)(1)), ((short)(8))),
			new DB4Fld(24, 4, 0, new Init(DB4.InitConstInt32BE), ((Int32)(0)), "extraID3", "extraID3", Type.GetType("System.Int32"), ((short)(0)), ((short)(1)), ((short)(4))),
			new DB4Fld(28, 4, 0, new Init(DB4.InitConstInt32BE), ((Int32)(0)), "extraID4", "extraID4", Type.GetType("System.Int32"), ((short)(0)), ((short)(1)), ((short)(4))),
			new DB4Fld(32, 4, 0, new Init(DB4.InitConstInt32BE), ((Int32)(0)), "extraID5", "extraID5", Type.GetType("System.Int32"), ((short)(0)), ((short)(1)), ((short)(4))),
			new DB4Fld(36, 4, 0, new Init(DB4.InitConstInt32BE), ((Int32)(0)), "extraID6", "extraID6", Type.GetType("System.Int32"), ((short)(0)), ((short)(1)), ((short)(4))),
			new DB4Fld(40, 4, 0, new Init(DB4.InitConstInt32BE), ((Int32)(0)), "extraID7", "extraID7", Type.GetType("System.Int32"), ((short)(0)), ((short)(1)), ((short)(4))),
			new DB4Fld(44, 4, 0, new Init(DB4.InitZero), ((Object)(null)), "userID", "userID", Type.GetType("System.Int32"), ((short)(0)), ((short)(1)), ((short)(4))),
			new DB4Fld(48, 4, 0, new Init(DB4.InitZero), ((Object)(null)), "herdProgFileID", "herdProgFileID", Type.GetType("System.Int32"), ((short)(0)), ((short)(1)), ((short)(4))),
			new DB4Fld(52, 4, 0, new Init(DB4.InitZero), ((Object)(null)), "herdProgPenID", "herdProgPenID", Type.GetType("System.Int32"), ((short)(0)), ((short)(1)), ((short)(4))),
			new DB4Fld(56, 4, 0, new Init(DB4.InitZero), ((Object)(null)), "dispOrder", "dispOrder", Type.GetType("System.Int32"), ((short)(0)), ((short)(1)), ((short)(4))),
			new DB4Fld(60, 2, 0, new Init(DB4.InitZero), ((Object)(null)), "version", "version", Type.GetType("System.Int16"), ((short)(0)), ((short)(1)), ((short)(2))),
			new DB4Fld(62, 2, 0, new Init(DB4.InitZero), ((Object)(null)), "devicID", "devicID", Type.GetType("System.Int16"), ((short)(0)), ((short)(1)), ((short)(2))),
			new DB4Fld(64, 2, 0, new Init(DB4.InitZero), ((Object)(null)), "importCountAdd", "importCountAdd", Type.GetType("System.Int16"), ((short)(0)), ((short)(1)), ((short)(2))),
			new DB4Fld(66, 25, 0, new Init(DB4.InitZero), ((Object)(null)), "name", "name", Type.GetType("System.String"), ((short)(0)), ((short)(1)), ((short)(25))),
			new DB4Fld(91, 25, 0, new Init(DB4.InitZero), ((Object)(null)), "name2", "name2", Type.GetType("System.String"), ((short)(0)), ((short)(1)), ((short)(25))),
			new DB4Fld(116, 10, 0, new Init(DB4.InitZero), ((Object)(null)), "shortName", "shortName", Type.GetType("System.String"), ((short)(0)), ((short)(1)), ((short)(10))),
			new DB4Fld(126, 10, 0, new Init(DB4.InitZero), ((Object)(null)), "shortName2", "shortName2", Type.GetType("System.String"), ((short)(0)), ((short)(1)), ((short)(10))),
			new DB4Fld(136, 100, 0, new Init(DB4.InitZero), ((Object)(null)), "description", "description", Type.GetType("System.String"), ((short)(0)), ((short)(1)), ((short)(100))),
			new DB4Fld(236, 1, 0, new Init(DB4.InitZero), ((Object)(null)), "recipeNum", "recipeNum", Type.GetType("System.Byte"), ((short)(0)), ((short)(1)), ((short)(1))),
			new DB4Fld(237, 1, 0, new Init(DB4.InitZero), ((Object)(null)), "importCountAction", "importCountAction", Type.GetType("System.Byte"), ((short)(0)), ((short)(1)), ((short)(1))),
			new DB4Fld(238, 1, 0, new Init(DB4.InitZero), ((Object)(null)), "penClassification", "penClassification", Type.GetType("System.Byte"), ((short)(0)), ((short)(1)), ((short)(1))),
			new DB4Fld(239, 1, 0, new Init(DB4.InitZero), ((Object)(null)), "deletedFlag", "deletedFlag", Type.GetType("System.Byte"), ((short)(0)), ((short)(1)), ((short)(1))),
			new DB4Fld(240, 1, 0, new Init(DB4.InitZero), ((Object)(null)), "herdProgPenIDType", "herdProgPenIDType", Type.GetType("System.Byte"), ((short)(0)), ((short)(1)), ((short)(1))),
			new DB4Fld(241, 1, 0, new Init(DB4.InitZero), ((Object)(null)), "importDIM", "importDIM", Type.GetType("System.Byte"), ((short)(0)), ((short)(1)), ((short)(1))),
			new DB4Fld(242, 1, 0, new Init(DB4.InitZero), ((Object)(null)), "importDCC", "importDCC", Type.GetType("System.Byte"), ((short)(0)), ((short)(1)), ((short)(1))),
			new DB4Fld(243, 1, 0, new Init(DB4.InitZero), ((Object)(null)), "importPercPreg", "importPercPreg", Type.GetType("System.Byte"), ((short)(0)), ((short)(1)), ((short)(1))),
			new DB4Fld(244, 1, 0, new Init(DB4.InitZero), ((Object)(null)), "importAge", "importAge", Type.GetType("System.Byte"), ((short)(0)), ((short)(1)), ((short)(1))),
			new DB4Fld(245, 1, 0, new Init(DB4.InitZero), ((Object)(null)), "importLact", "importLact", Type.GetType("System.Byte"), ((short)(0)), ((short)(1)), ((short)(1))),
			new DB4Fld(246, 1, 0, new Init(DB4.InitZero), ((Object)(null)), "disAllowPenMilkWtEntry", "disAllowPenMilkWtEntry", Type.GetType("System.Byte"), ((short)(0)), ((short)(1)), ((short)(1))),
			new DB4Fld(247, 8, 0, new Init(DB4.InitDouble), ((System.Object)(null)), "valuePerHd", "valuePerHd", Type.GetType("System.Double"), ((short)(0)), ((short)(1)), ((short)(8))),
			new DB4Fld(255, 8, 0, new Init(DB4.InitDouble), ((System.Object)(null)), "yardagePerHd", "yardagePerHd", Type.GetType("System.Double"), ((short)(0)), ((short)(1)), ((short)(8))),
			new DB4Fld(263, 4, 0, new Init(DB4.InitZero), ((Object)(null)), "capacity", "capacity", Type.GetType("System.Int32"), ((short)(0)), ((short)(1)), ((short)(4))),
			new DB4Fld(267, 1, 0, new Init(DB4.InitZero), ((Object)(null)), "importTdMilk", "importTdMilk", Type.GetType("System.Byte"), ((short)(0)), ((short)(1)), ((short)(1))),
			new DB4Fld(268, 1, 0, new Init(DB4.InitZero), ((Object)(null)), "importTdBf", "importTdBf", Type.GetType("System.Byte"), ((short)(0)), ((short)(1)), ((short)(1))),
			new DB4Fld(269, 1, 0, new Init(DB4.InitZero), ((Object)(null)), "importTdProt", "importTdProt", Type.GetType("System.Byte"), ((short)(0)), ((short)(1)), ((short)(1))),
			new DB4Fld(270, 1, 0, new Init(DB4.InitZero), ((Object)(null)), "importTdSnf", "importTdSnf", Type.GetType("System.Byte"), ((short)(0)), ((short)(1)), ((short)(1))),
			new DB4Fld(271, 1, 0, new Init(DB4.InitZero), ((Object)(null)), "importTdLactose", "importTdLactose", Type.GetType("System.Byte"), ((short)(0)), ((short)(1)), ((short)(1))),
			new DB4Fld(272, 1, 0, new Init(DB4.InitZero), ((Object)(null)), "importTdOs", "importTdOs", Type.GetType("System.Byte"), ((short)(0)), ((short)(1)), ((short)(1))),
			new DB4Fld(273, 1, 0, new Init(DB4.InitZero), ((Object)(null)), "importTdScc", "importTdScc", Type.GetType("System.Byte"), ((short)(0)), ((short)(1)), ((short)(1))),
			new DB4Fld(274, 1, 0, new Init(DB4.InitZero), ((Object)(null)), "importTdMun", "importTdMun", Type.GetType("System.Byte"), ((short)(0)), ((short)(1)), ((short)(1))),
			new DB4Fld(275, 1, 0, new Init(DB4.InitZero), ((Object)(null)), "bunkProfileActive", "bunkProfileActive", Type.GetType("System.Byte"), ((short)(0)), ((short)(1)), ((short)(1))),
			new DB4Fld(276, 1, 0, new Init(DB4.InitZero), ((Object)(null)), "milkingsPerDay", "milkingsPerDay", Type.GetType("System.Byte"), ((short)(0)), ((short)(1)), ((short)(1))),
			new DB4Fld(277, 1, 0, new Init(DB4.InitZero), ((Object)(null)), "extraByte3", "extraByte3", Type.GetType("System.Byte"), ((short)(0)), ((short)(1)), ((short)(1))),
			new DB4Fld(278, 1, 0, new Init(DB4.InitZero), ((Object)(null)), "extraByte4", "extraByte4", Type.GetType("System.Byte"), ((short)(0)), ((short)(1)), ((short)(1))),
			new DB4Fld(279, 4, 0, new Init(DB4.InitZero), ((Object)(null)), "bunkProfileID", "bunkProfileID", Type.GetType("System.Int32"), ((short)(0)), ((short)(1)), ((short)(4))),
			new DB4Fld(283, 4, 0, new Init(DB4.InitZero), ((Object)(null)), "distanceToParlor", "distanceToParlor", Type.GetType("System.Int32"), ((short)(0)), ((short)(1)), ((short)(4))),
			new DB4Fld(287, 8, 0, new Init(DB4.InitDouble), ((System.Object)(null)), "hoursInSun", "hoursInSun", Type.GetType("System.Double"), ((short)(0)), ((short)(1)), ((short)(8))),
		};
		/// <summary>
		/// Assigns 0 to the dummy member of every DB4RF marker, so each marker field is referenced
		/// in code. It touches neither the record buffer nor the field table.
		/// </summary>
		void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			_locID.dummy = 0;
			_extraID1.dummy = 0;
			_recType.dummy = 0;
			_penID.dummy = 0;
			_extraID2.dummy = 0;
			_dateTime.dummy = 0;
			_extraID3.dummy = 0;
			_extraID4.dummy = 0;
			_extraID5.dummy = 0;
			_extraID6.dummy = 0;
			_extraID7.dummy = 0;
			_userID.dummy = 0;
			_herdProgFileID.dummy = 0;
			_herdProgPenID.dummy = 0;
			_dispOrder.dummy = 0;
			_version.dummy = 0;
			_devicID.dummy = 0;
			_importCountAdd.dummy = 0;
			_name.dummy = 0;
			_name2.dummy = 0;
			_shortName.dummy = 0;
			_shortName2.dummy = 0;
			_description.dummy = 0;
			_recipeNum.dummy = 0;
			_importCountAction.dummy = 0;
			_penClassification.dummy = 0;
			_deletedFlag.dummy = 0;
			_herdProgPenIDType.dummy = 0;
			_importDIM.dummy = 0;
			_importDCC.dummy = 0;
			_importPercPreg.dummy = 0;
			_importAge.dummy = 0;
			_importLact.dummy = 0;
			_disAllowPenMilkWtEntry.dummy = 0;
			_valuePerHd.dummy = 0;
			_yardagePerHd.dummy = 0;
			_capacity.dummy = 0;
			_importTdMilk.dummy = 0;
			_importTdBf.dummy = 0;
			_importTdProt.dummy = 0;
			_importTdSnf.dummy = 0;
			_importTdLactose.dummy = 0;
			_importTdOs.dummy = 0;
			_importTdScc.dummy = 0;
			_importTdMun.dummy = 0;
			_bunkProfileActive.dummy = 0;
			_milkingsPerDay.dummy = 0;
			_extraByte3.dummy = 0;
			_extraByte4.dummy = 0;
			_bunkProfileID.dummy = 0;
			_distanceToParlor.dummy = 0;
			_hoursInSun.dummy = 0;
		}
		/// <summary>
		/// Loads a record. The caller's length is stored first because DB4.SetByteArray takes it by
		/// reference, along with the stream, reader, writer, version and data array, all of which
		/// it may replace. The call also receives the current version 1, this instance and the
		/// field table.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void SetByteArray(byte[] aRec, short nRecLth)
		{
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
		}
		/// <summary>
		/// Works like SetByteArray but also hands over the preallocated stream, reader and writer.
		/// Those three are null until WorkBuffer has been read, so they reach DB4 as null unless
		/// that getter ran before this call.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void SetByteArrayNxt(byte[] aRec, short nRecLth)
		{
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
		}
		/// <summary>
		/// The version from the last loaded buffer, or the one Clone copied; it is 0 on a new
		/// instance, whereas RecDefVer always returns 1.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short RecVer
		{
			get
			{
				return _DB4Rec_nVerN;
			}
		}
		[DB4RecordToolGendAttribute]
		public short RecDefVer
		{
			get
			{
				return _DB4Rec_nCurrVer;
			}
		}
		/// <summary>
		/// Always 44, the key span worked out at _DB4Rec_nKeyLth.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short KeyLth
		{
			get
			{
				return _DB4Rec_nKeyLth;
			}
		}
		[DB4RecordToolGendAttribute]
		public bool Legacy
		{
			get
			{
				return _DB4Rec_bLegacy;
			}
		}
		/// <summary>
		/// Built on the first read and reused afterwards. The array size is DB4.RecordLth over the
		/// table plus 50 extra bytes, which is 345 if that length equals the 295 bytes the table
		/// spans. The stream, reader and writer for SetByteArrayNxt are built over it at the same
		/// time. Later reads return the same array, so all callers share one buffer.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public byte[] WorkBuffer
		{
			get
			{
				if (_DB4Rec_baWorkBuffer == null)
				{
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
					_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}
		/// <summary>
		/// Returns the bytes DB4.GetByteArray produces for this instance with version 1 and key
		/// length 44. The out length is the stored _DB4Rec_nRecLth, not a measure of the returned
		/// array.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public byte[] GetByteArray(out short nRecLth)
		{
			nRecLth = _DB4Rec_nRecLth;
			return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
		}
		/// <summary>
		/// Passes this instance to DB4.InitConstants. The constants held in the table entries are 0
		/// for locID, extraID1 and extraID2 to extraID7, and 8 for recType.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitConstants()
		{
			DB4.InitConstants(this);
		}
		/// <summary>
		/// Asks DB4 for the key of length 44 from the current data array; on a new instance that
		/// array is still null when it is passed.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public byte[] RetrieveKey()
		{
			return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
		}
		/// <summary>
		/// Asks DB4 for an empty record built from the field table. It takes back, by reference,
		/// the new stream, reader, writer and length, together with the returned data array.
		/// _DB4Rec_ChkEmpty and InitKey call it when no stream exists yet.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void SetEmpty()
		{
			_DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
		}
		/// <summary>
		/// Works like SetEmpty, but DB4.Initialize also receives this instance along with the
		/// table, and its returned array becomes the data record.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void Initialize()
		{
			_DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
		}
		/// <summary>
		/// With _DB4Rec_nBitFlds at 0 there is no case to handle, so any index passes through with
		/// no effect; ResetBitFldState below behaves the same way.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitBitFldState(short nIndex)
		{
			switch (nIndex)
			{
			}
		}
		[DB4RecordToolGendAttribute]
		public void ResetBitFldState(short nIndex)
		{
			switch (nIndex)
			{
			}
		}
		/// <summary>
		/// Makes sure a buffer exists, creating an empty one through SetEmpty when the stream is
		/// null, then has DB4.InitKey act on the first 11 table entries. Without the SetEmpty step,
		/// a new instance would pass null stream objects to DB4.InitKey.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitKey()
		{
			if (_DB4Rec_ms == null)
			{
				SetEmpty();
			}
			DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}
		/// <summary>
		/// Empty because this record has no bit fields.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitUnusedBitFlds()
		{
		}
		/// <summary>
		/// Returns the shared static table itself, not a copy, so a change made to the array or its
		/// entries affects every sPen instance.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public DB4Fld[] RecordFieldArray
		{
			get
			{
				return _DB4Rec_Flds;
			}
		}
		/// <summary>
		/// Always 50, the extra room WorkBuffer adds to the table's record length.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short ExtraBytes
		{
			get
			{
				return _DB4Rec_nExtraBytes;
			}
		}
		/// <summary>
		/// Returns the constant 295, not the current buffer's length held in _DB4Rec_nRecLth.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short RecordLth
		{
			get
			{
				return _DB4Rec_nDefRecLth;
			}
		}
		[DB4RecordToolGendAttribute]
		public string RecordType
		{
			get
			{
				return _DB4Rec_strRecType;
			}
		}
		/// <summary>
		/// Gives raw access to the current stream; the reader and writer below work the same way.
		/// All three are null until a record is loaded or created, and SetByteArray, SetEmpty and
		/// Initialize can replace them by reference, so a reference a caller keeps can end up
		/// pointing at an object the record no longer uses.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public MemoryStream MemStream
		{
			get
			{
				return _DB4Rec_ms;
			}
		}
		[DB4RecordToolGendAttribute]
		public BinaryReader BReader
		{
			get
			{
				return _DB4Rec_br;
			}
		}
		[DB4RecordToolGendAttribute]
		public BinaryWriter BWriter
		{
			get
			{
				return _DB4Rec_bw;
			}
		}
		/// <summary>
		/// Returns the live data array itself, not a copy; Clone is the way to get an independent
		/// copy of the bytes.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public byte[] ByteArray
		{
			get
			{
				return _DB4Rec_baDataRecord;
			}
		}
		/// <summary>
		/// Always 11, the number of leading table entries that make up the key.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short CountKeyFields
		{
			get
			{
				return _DB4Rec_nKeyFlds;
			}
		}
		/// <summary>
		/// The getter boxes all 52 values in table order, so element i lines up with the _Index
		/// constants. Building the array reads every non-constant property, so it throws a
		/// DB4Exception when no record exists, even though the nine constant values would be
		/// available.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public object[] ItemArray
		{
			get
			{
				object[] vals = new object[] {
					locID,
					extraID1,
					recType,
					penID,
					extraID2,
					dateTime,
					extraID3,
					extraID4,
					extraID5,
					extraID6,
					extraID7,
					userID,
					herdProgFileID,
					herdProgPenID,
					dispOrder,
					version,
					devicID,
					importCountAdd,
					name,
					name2,
					shortName,
					shortName2,
					description,
					recipeNum,
					importCountAction,
					penClassification,
					deletedFlag,
					herdProgPenIDType,
					importDIM,
					importDCC,
					importPercPreg,
					importAge,
					importLact,
					disAllowPenMilkWtEntry,
					valuePerHd,
					yardagePerHd,
					capacity,
					importTdMilk,
					importTdBf,
					importTdProt,
					importTdSnf,
					importTdLactose,
					importTdOs,
					importTdScc,
					importTdMun,
					bunkProfileActive,
					milkingsPerDay,
					extraByte3,
					extraByte4,
					bunkProfileID,
					distanceToParlor,
					hoursInSun};
				return vals;
			}
			// Writes only the 43 settable fields, indices 3, 5 and 11 to 51; entries 0 to 2, 4 and
			// 6 to 10 are ignored. Each element is unboxed to the exact property type, so for
			// example a boxed int at index 15 (version, a short) throws InvalidCastException, and
			// fields written before the failing element keep their new values. An array taken from
			// the getter round-trips without casting problems.
			set
			{
				// The first write goes through penID's setter, which creates an empty record if
				// none exists, so this setter also works on a new instance.
				penID = (int)value[3];
				dateTime = (long)value[5];
				userID = (int)value[11];
				herdProgFileID = (int)value[12];
				herdProgPenID = (int)value[13];
				dispOrder = (int)value[14];
				version = (short)value[15];
				devicID = (short)value[16];
				importCountAdd = (short)value[17];
				name = (string)value[18];
				name2 = (string)value[19];
				shortName = (string)value[20];
				shortName2 = (string)value[21];
				description = (string)value[22];
				recipeNum = (byte)value[23];
				importCountAction = (byte)value[24];
				penClassification = (byte)value[25];
				deletedFlag = (byte)value[26];
				herdProgPenIDType = (byte)value[27];
				importDIM = (byte)value[28];
				importDCC = (byte)value[29];
				importPercPreg = (byte)value[30];
				importAge = (byte)value[31];
				importLact = (byte)value[32];
				disAllowPenMilkWtEntry = (byte)value[33];
				valuePerHd = (double)value[34];
				yardagePerHd = (double)value[35];
				capacity = (int)value[36];
				importTdMilk = (byte)value[37];
				importTdBf = (byte)value[38];
				importTdProt = (byte)value[39];
				importTdSnf = (byte)value[40];
				importTdLactose = (byte)value[41];
				importTdOs = (byte)value[42];
				importTdScc = (byte)value[43];
				importTdMun = (byte)value[44];
				bunkProfileActive = (byte)value[45];
				milkingsPerDay = (byte)value[46];
				extraByte3 = (byte)value[47];
				extraByte4 = (byte)value[48];
				bunkProfileID = (int)value[49];
				distanceToParlor = (int)value[50];
				hoursInSun = (double)value[51];
			}
		}
		/// <summary>
		/// Copies the version and length. When a data array exists, it copies the bytes into a new
		/// array and builds a new stream, reader and writer over the copy, so writes to the clone
		/// leave the original unchanged. The work buffer and its preallocated objects are not
		/// copied; the clone builds its own when WorkBuffer is read. With no data array, the clone
		/// has a null stream and its non-constant getters throw until a record is set.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public object Clone()
		{
			sPen db4RecObj = new sPen();
			db4RecObj._DB4Rec_nVerN = _DB4Rec_nVerN;
			db4RecObj._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			if (_DB4Rec_baDataRecord != null)
			{
				// byte[].Clone returns a new array holding the same bytes; wrapping the original
				// array instead would let the two instances overwrite each other's fields.
				db4RecObj._DB4Rec_baDataRecord = (byte[]) _DB4Rec_baDataRecord.Clone();
				db4RecObj._DB4Rec_ms = new MemoryStream(db4RecObj._DB4Rec_baDataRecord);
				db4RecObj._DB4Rec_br = new BinaryReader(db4RecObj._DB4Rec_ms);
				db4RecObj._DB4Rec_bw = new BinaryWriter(db4RecObj._DB4Rec_ms);
			}
			return db4RecObj;
		}
		/// <summary>
		/// The guard behind every non-constant getter. A null stream means no record has been
		/// loaded or created, and the exception text is looked up under the key GetNullRec.
		/// </summary>
		internal void _DB4Rec_ChkNullGets()
		{
			if (_DB4Rec_ms == null)
			{
			   throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
			}
		}
		/// <summary>
		/// The guard behind every setter. The deleted-field check comes first, so a rejected write
		/// throws with the SetDelFld message before any empty record is created. Otherwise a
		/// missing stream is supplied by SetEmpty, so the Put call that follows has a buffer to
		/// write into.
		/// </summary>
		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			if (nDeleted != 0)
			{
			   throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			}
			if (_DB4Rec_ms == null)
			{
				SetEmpty();
			}
		}
	}
}
