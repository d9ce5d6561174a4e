/*
 * Wraps one fixed 65-byte binary record whose first 44 bytes form an 11-field key, and gives typed
 * properties that read and write each field at its offset. The reads and writes go through a
 * MemoryStream, BinaryReader and BinaryWriter over a single byte array. The static _DB4Rec_Flds
 * table lists each field's offset, length, initializer and constant value, and is passed to the
 * DB4 helpers that load (SetByteArray), create (SetEmpty, Initialize), key (InitKey, RetrieveKey)
 * and serialize (GetByteArray) that array. Seven key fields are constants served from the table
 * rather than the buffer, and IsCorrectType recognizes a record by its constant recType byte.
 * Getters of stored fields throw until a buffer exists, while setters create an empty one on first
 * use. The per-field metadata properties repeat the table's offsets, lengths and types as
 * literals, so any layout change must update both.
 */
#pragma warning disable 1591
using LANNOLOR.DB4CLR;
using System;
using System.IO;

namespace RENREVIO.EzFeed.EzRecs
{
		/// <summary>
		/// Legacy=true here matches _DB4Rec_bLegacy, which the Legacy property returns and which
		/// the record-level persist attribute repeats as its last argument.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordAttribute(Legacy=true)]
		public class sRtnIngr : IDB4Record, ICloneable
		{
			/// <summary>
			/// Each DB4RF field only carries an attribute describing its stored form; the record's
			/// bytes live in _DB4Rec_baDataRecord, and within this class these fields are written
			/// only by _DB4Rec_DummyToPreventUnreferencedSymbols. KeyFieldNumber gives the key
			/// position, and ConstValue marks fields whose value comes from _DB4Rec_Flds rather
			/// than the buffer.
			/// </summary>
			[LANNOLOR.DB4CLR.DB4RecFldAttribute(RecFldType=DB4RecFldType.b2ua, ConstValue=0, KeyFieldNumber=1 )]
			private DB4RF _locID;

			[LANNOLOR.DB4CLR.DB4RecFldAttribute(RecFldType=DB4RecFldType.uaFFFF, ConstValue=0, KeyFieldNumber=2 )]
			private DB4RF _extraID1;

			/// <summary>
			/// recType's constant 2 comes from its _DB4Rec_Flds entry (index 2), and IsCorrectType
			/// tests for that value.
			/// </summary>
			private DB4RF _recType;

			[LANNOLOR.DB4CLR.DB4RecFldAttribute(RecFldType=DB4RecFldType.b2ua, KeyFieldNumber=4 )]
			private DB4RF _rtnID;

			[LANNOLOR.DB4CLR.DB4RecFldAttribute(RecFldType=DB4RecFldType.b2ua, KeyFieldNumber=5 )]
			private DB4RF _ingrID;

			[LANNOLOR.DB4CLR.DB4RecFldAttribute(RecFldType=DB4RecFldType.b2ua, KeyFieldNumber=6 )]
			private DB4RF _subRtnIngrID;

			[LANNOLOR.DB4CLR.DB4RecFldAttribute(RecFldType=DB4RecFldType.b2ua, ConstValue=0, KeyFieldNumber=7 )]
			private DB4RF _extraID2;

			/// <summary>
			/// dateTime is the only key field wider than 4 bytes: it takes offsets 24 to 31 as an
			/// 8-byte long.
			/// </summary>
			[LANNOLOR.DB4CLR.DB4RecFldAttribute(RecFldType=DB4RecFldType.b2uaLong, KeyFieldNumber=8 )]
			private DB4RF _dateTime;

			[LANNOLOR.DB4CLR.DB4RecFldAttribute(RecFldType=DB4RecFldType.b2ua, ConstValue=0, KeyFieldNumber=9 )]
			private DB4RF _extraID3;

			[LANNOLOR.DB4CLR.DB4RecFldAttribute(RecFldType=DB4RecFldType.b2ua, ConstValue=0, KeyFieldNumber=10 )]
			private DB4RF _extraID4;

			[LANNOLOR.DB4CLR.DB4RecFldAttribute(RecFldType=DB4RecFldType.b2ua, ConstValue=0, KeyFieldNumber=11 )]
			private DB4RF _extraID5;

			/// <summary>
			/// userID sits at offset 44, directly after the 44-byte key. From here on, the
			/// accessors use the plain DB4 get and put helpers instead of the BE ones.
			/// </summary>
			[LANNOLOR.DB4CLR.DB4RecFldAttribute(RecFldType=DB4RecFldType.uaInt)]
			private DB4RF _userID;

			[LANNOLOR.DB4CLR.DB4RecFldAttribute(RecFldType=DB4RecFldType.uaReal)]
			private DB4RF _dmPerHd;

			[LANNOLOR.DB4CLR.DB4RecFldAttribute(RecFldType=DB4RecFldType.uaInt)]
			private DB4RF _dispOrder;

			[LANNOLOR.DB4CLR.DB4RecFldAttribute(RecFldType=DB4RecFldType.uaShort)]
			private DB4RF _version;

			[LANNOLOR.DB4CLR.DB4RecFldAttribute(RecFldType=DB4RecFldType.uaShort)]
			private DB4RF _devicID;

			[LANNOLOR.DB4CLR.DB4RecFldAttribute(RecFldType=DB4RecFldType.uaChar)]
			private DB4RF _deletedFlag;

			/// <summary>
			/// This version 1 is passed to DB4.SetByteArray and DB4.GetByteArray; RecDefVer returns
			/// the same value as a literal.
			/// </summary>
			private const short _DB4Rec_nCurrVer = 1;

			/// <summary>
			/// This is the sum of the 11 key field lengths: 4+2+2+4+4+4+4+8+4+4+4 = 44. It is used
			/// by GetByteArray and RetrieveKey.
			/// </summary>
			private const short _DB4Rec_nKeyLth = 44;

			/// <summary>
			/// This matches the 11 fields with KeyFieldNumber 1 to 11, and is the count InitKey
			/// passes to DB4.InitKey.
			/// </summary>
			private const short _DB4Rec_nKeyFlds = 11;

			/// <summary>
			/// This matches the 17 entries in _DB4Rec_Flds and the 17 values in ItemArray.
			/// </summary>
			private const short _DB4Rec_nFlds = 17;

			/// <summary>
			/// There are no bit fields, which is why InitBitFldState, ResetBitFldState and
			/// InitUnusedBitFlds do nothing.
			/// </summary>
			private const short _DB4Rec_nBitFlds = 0;

			/// <summary>
			/// The WorkBuffer getter adds these 50 bytes to the field total when it sizes the work
			/// buffer.
			/// </summary>
			private const short _DB4Rec_nExtraBytes = 50;

			/// <summary>
			/// 65 is deletedFlag's offset 64 plus its 1 byte; the RecordLth property returns this
			/// value.
			/// </summary>
			private const short _DB4Rec_nDefRecLth = 65;

			private const string _DB4Rec_strRecType = "sRtnIngr";

			private const bool _DB4Rec_bLegacy = true;

			/// <summary>
			/// The stream, reader and writer all wrap _DB4Rec_baDataRecord and are replaced
			/// together, by ref, in SetByteArray, SetEmpty and Initialize. A null stream means no
			/// record is loaded, which is exactly what _DB4Rec_ChkNullGets tests.
			/// </summary>
			private MemoryStream _DB4Rec_ms;

			private BinaryReader _DB4Rec_br;

			private BinaryWriter _DB4Rec_bw;

			/// <summary>
			/// DB4.SetByteArray fills this through ref; RecVer exposes it, and it stays 0 on a
			/// fresh instance.
			/// </summary>
			private short _DB4Rec_nVerN;

			private byte[] _DB4Rec_baDataRecord;

			/// <summary>
			/// SetByteArray and SetByteArrayNxt store the caller's length here before passing it by
			/// ref, so the helper can read and adjust it. GetByteArray hands it back through its
			/// out parameter.
			/// </summary>
			private short _DB4Rec_nRecLth;

			/// <summary>
			/// This buffer is created lazily by the WorkBuffer getter and is not copied by Clone.
			/// </summary>
			private byte[] _DB4Rec_baWorkBuffer;

			/// <summary>
			/// These three wrap _DB4Rec_baWorkBuffer and are created only together with it in
			/// WorkBuffer, so they stay null until that getter runs. SetByteArrayNxt passes them to
			/// the helper.
			/// </summary>
			private MemoryStream _DB4Rec_ms_prealloc;

			private BinaryReader _DB4Rec_br_prealloc;

			private BinaryWriter _DB4Rec_bw_prealloc;

			/// <summary>
			/// These constants mirror positions in _DB4Rec_Flds. The accessors index the table with
			/// matching literal numbers, so reordering the table means updating both.
			/// </summary>
			private const short _DB4Rec_locID_Index = 0;

			private const short _DB4Rec_extraID1_Index = 1;

			private const short _DB4Rec_recType_Index = 2;

			private const short _DB4Rec_rtnID_Index = 3;

			private const short _DB4Rec_ingrID_Index = 4;

			private const short _DB4Rec_subRtnIngrID_Index = 5;

			private const short _DB4Rec_extraID2_Index = 6;

			private const short _DB4Rec_dateTime_Index = 7;

			private const short _DB4Rec_extraID3_Index = 8;

			private const short _DB4Rec_extraID4_Index = 9;

			private const short _DB4Rec_extraID5_Index = 10;

			private const short _DB4Rec_userID_Index = 11;

			private const short _DB4Rec_dmPerHd_Index = 12;

			private const short _DB4Rec_dispOrder_Index = 13;

			private const short _DB4Rec_version_Index = 14;

			private const short _DB4Rec_devicID_Index = 15;

			private const short _DB4Rec_deletedFlag_Index = 16;

			/// <summary>
			/// recType is stored at offsets 6 to 7 as a big-endian short with the constant value 2,
			/// so its bytes are 0x00, 0x02 and byte 7 holds 2. Only that low byte is compared. Any
			/// array shorter than 8 bytes makes the index throw.
			/// </summary>
			public bool IsCorrectType(byte[] aRec)
			{
					if (aRec[7] == 2) return true;
					return false;
			}

			/// <summary>
			/// Empty hook required by IDB4Record; nothing runs after a read.
			/// </summary>
			public void PostRead()
			{
			}

			/// <summary>
			/// The __Length, __Reps, __RecordOffset, __IsConstant and __Type properties for every
			/// field return literals that duplicate the field's _DB4Rec_Flds entry, such as locID's
			/// offset 0 and length 4. Every field has one repetition.
			/// </summary>
			[DB4RecordToolGendProp]
			public int locID__Length
			{
				get
				{
					return 4;
				}
			}

			[DB4RecordToolGendProp]
			public int locID__Reps
			{
				get
				{
					return 1;
				}
			}

			[DB4RecordToolGendProp]
			public int locID__RecordOffset
			{
				get
				{
					return 0;
				}
			}

			[DB4RecordToolGendProp]
			public bool locID__IsConstant
			{
				get
				{
					return true;
				}
			}

			[DB4RecordToolGendProp]
			public Type locID__Type
			{
				get
				{
					return Type.GetType("System.Int32");
				}
			}

			/// <summary>
			/// Constant fields read oConstData from the static table and skip _DB4Rec_ChkNullGets,
			/// so this works even before any buffer exists. The unboxing cast needs the boxed value
			/// to be exactly an int, which the table's 0 is.
			/// </summary>
			[DB4RecordFieldAttribute]
			[DB4RecordToolGendProp]
			public int locID
			{
				get
				{
					return (int)_DB4Rec_Flds[0].oConstData;
					
				}
			}

			[DB4RecordToolGendProp]
			public int extraID1__Length
			{
				get
				{
					return 2;
				}
			}

			[DB4RecordToolGendProp]
			public int extraID1__Reps
			{
				get
				{
					return 1;
				}
			}

			[DB4RecordToolGendProp]
			public int extraID1__RecordOffset
			{
				get
				{
					return 4;
				}
			}

			[DB4RecordToolGendProp]
			public bool extraID1__IsConstant
			{
				get
				{
					return true;
				}
			}

			[DB4RecordToolGendProp]
			public Type extraID1__Type
			{
				get
				{
					return Type.GetType("System.Int16");
				}
			}

			/// <summary>
			/// The table boxes this constant as (short)0 so that this (short) unboxing succeeds; a
			/// plain 0 would be a boxed int and throw InvalidCastException.
			/// </summary>
			[DB4RecordFieldAttribute]
			[DB4RecordToolGendProp]
			public short extraID1
			{
				get
				{
					return (short)_DB4Rec_Flds[1].oConstData;
					
				}
			}

			[DB4RecordToolGendProp]
			public int recType__Length
			{
				get
				{
					return 2;
				}
			}

			[DB4RecordToolGendProp]
			public int recType__Reps
			{
				get
				{
					return 1;
				}
			}

			[DB4RecordToolGendProp]
			public int recType__RecordOffset
			{
				get
				{
					return 6;
				}
			}

			[DB4RecordToolGendProp]
			public bool recType__IsConstant
			{
				get
				{
					return true;
				}
			}

			[DB4RecordToolGendProp]
			public Type recType__Type
			{
				get
				{
					return Type.GetType("System.Int16");
				}
			}

			/// <summary>
			/// This always returns 2 from the table, whatever bytes 6 to 7 of a loaded buffer hold.
			/// </summary>
			[DB4RecordFieldAttribute]
			[DB4RecordToolGendProp]
			public short recType
			{
				get
				{
					return (short)_DB4Rec_Flds[2].oConstData;
					
				}
			}

			[DB4RecordToolGendProp]
			public int rtnID__Length
			{
				get
				{
					return 4;
				}
			}

			[DB4RecordToolGendProp]
			public int rtnID__Reps
			{
				get
				{
					return 1;
				}
			}

			[DB4RecordToolGendProp]
			public int rtnID__RecordOffset
			{
				get
				{
					return 8;
				}
			}

			[DB4RecordToolGendProp]
			public bool rtnID__IsConstant
			{
				get
				{
					return false;
				}
			}

			[DB4RecordToolGendProp]
			public Type rtnID__Type
			{
				get
				{
					return Type.GetType("System.Int32");
				}
			}

			/// <summary>
			/// The getter throws DB4Exception when no record is loaded. The setter first rejects a
			/// table entry whose nDeletedVerN is nonzero, then creates an empty record if there is
			/// none, and then writes 4 bytes at offset 8 through the BE helper.
			/// </summary>
			[DB4RecordFieldAttribute]
			[DB4RecordToolGendProp]
			public int rtnID
			{
				get
				{
					_DB4Rec_ChkNullGets();
					return DB4.GetIntBE(_DB4Rec_Flds[3].nOffset,_DB4Rec_ms,_DB4Rec_br);
				}
				set
				{
					_DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
					DB4.PutIntBE(_DB4Rec_Flds[3].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
				}
			}

			[DB4RecordToolGendProp]
			public int ingrID__Length
			{
				get
				{
					return 4;
				}
			}

			[DB4RecordToolGendProp]
			public int ingrID__Reps
			{
				get
				{
					return 1;
				}
			}

			[DB4RecordToolGendProp]
			public int ingrID__RecordOffset
			{
				get
				{
					return 12;
				}
			}

			[DB4RecordToolGendProp]
			public bool ingrID__IsConstant
			{
				get
				{
					return false;
				}
			}

			[DB4RecordToolGendProp]
			public Type ingrID__Type
			{
				get
				{
					return Type.GetType("System.Int32");
				}
			}

			/// <summary>
			/// This follows the same pattern as rtnID, at offset 12 (table index 4).
			/// </summary>
			[DB4RecordFieldAttribute]
			[DB4RecordToolGendProp]
			public int ingrID
			{
				get
				{
					_DB4Rec_ChkNullGets();
					return DB4.GetIntBE(_DB4Rec_Flds[4].nOffset,_DB4Rec_ms,_DB4Rec_br);
				}
				set
				{
					_DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
					DB4.PutIntBE(_DB4Rec_Flds[4].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
				}
			}

			[DB4RecordToolGendProp]
			public int subRtnIngrID__Length
			{
				get
				{
					return 4;
				}
			}

			[DB4RecordToolGendProp]
			public int subRtnIngrID__Reps
			{
				get
				{
					return 1;
				}
			}

			[DB4RecordToolGendProp]
			public int subRtnIngrID__RecordOffset
			{
				get
				{
					return 16;
				}
			}

			[DB4RecordToolGendProp]
			public bool subRtnIngrID__IsConstant
			{
				get
				{
					return false;
				}
			}

			[DB4RecordToolGendProp]
			public Type subRtnIngrID__Type
			{
				get
				{
					return Type.GetType("System.Int32");
				}
			}

			/// <summary>
			/// This follows the same pattern as rtnID, at offset 16 (table index 5).
			/// </summary>
			[DB4RecordFieldAttribute]
			[DB4RecordToolGendProp]
			public int subRtnIngrID
			{
				get
				{
					_DB4Rec_ChkNullGets();
					return DB4.GetIntBE(_DB4Rec_Flds[5].nOffset,_DB4Rec_ms,_DB4Rec_br);
				}
				set
				{
					_DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
					DB4.PutIntBE(_DB4Rec_Flds[5].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
				}
			}

			[DB4RecordToolGendProp]
			public int extraID2__Length
			{
				get
				{
					return 4;
				}
			}

			[DB4RecordToolGendProp]
			public int extraID2__Reps
			{
				get
				{
					return 1;
				}
			}

			[DB4RecordToolGendProp]
			public int extraID2__RecordOffset
			{
				get
				{
					return 20;
				}
			}

			[DB4RecordToolGendProp]
			public bool extraID2__IsConstant
			{
				get
				{
					return true;
				}
			}

			[DB4RecordToolGendProp]
			public Type extraID2__Type
			{
				get
				{
					return Type.GetType("System.Int32");
				}
			}

			/// <summary>
			/// This is a constant key field: the table supplies 0 as a boxed int, and there is no
			/// setter.
			/// </summary>
			[DB4RecordFieldAttribute]
			[DB4RecordToolGendProp]
			public int extraID2
			{
				get
				{
					return (int)_DB4Rec_Flds[6].oConstData;
					
				}
			}

			[DB4RecordToolGendProp]
			public int dateTime__Length
			{
				get
				{
					return 8;
				}
			}

			[DB4RecordToolGendProp]
			public int dateTime__Reps
			{
				get
				{
					return 1;
				}
			}

			[DB4RecordToolGendProp]
			public int dateTime__RecordOffset
			{
				get
				{
					return 24;
				}
			}

			[DB4RecordToolGendProp]
			public bool dateTime__IsConstant
			{
				get
				{
					return false;
				}
			}

			[DB4RecordToolGendProp]
			public Type dateTime__Type
			{
				get
				{
					return Type.GetType("System.Int64");
				}
			}

			/// <summary>
			/// The 8-byte long at offset 24 goes through GetLongBE and PutLongBE. A set on a fresh
			/// instance allocates an empty record first, through _DB4Rec_ChkEmpty.
			/// </summary>
			[DB4RecordFieldAttribute]
			[DB4RecordToolGendProp]
			public long dateTime
			{
				get
				{
					_DB4Rec_ChkNullGets();
					return DB4.GetLongBE(_DB4Rec_Flds[7].nOffset,_DB4Rec_ms,_DB4Rec_br);
				}
				set
				{
					_DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
					DB4.PutLongBE(_DB4Rec_Flds[7].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
				}
			}

			[DB4RecordToolGendProp]
			public int extraID3__Length
			{
				get
				{
					return 4;
				}
			}

			[DB4RecordToolGendProp]
			public int extraID3__Reps
			{
				get
				{
					return 1;
				}
			}

			[DB4RecordToolGendProp]
			public int extraID3__RecordOffset
			{
				get
				{
					return 32;
				}
			}

			[DB4RecordToolGendProp]
			public bool extraID3__IsConstant
			{
				get
				{
					return true;
				}
			}

			[DB4RecordToolGendProp]
			public Type extraID3__Type
			{
				get
				{
					return Type.GetType("System.Int32");
				}
			}

			/// <summary>
			/// extraID3, extraID4 and extraID5 are constant 0 key fields at offsets 32, 36 and 40,
			/// read from table indices 8, 9 and 10.
			/// </summary>
			[DB4RecordFieldAttribute]
			[DB4RecordToolGendProp]
			public int extraID3
			{
				get
				{
					return (int)_DB4Rec_Flds[8].oConstData;
					
				}
			}

			[DB4RecordToolGendProp]
			public int extraID4__Length
			{
				get
				{
					return 4;
				}
			}

			[DB4RecordToolGendProp]
			public int extraID4__Reps
			{
				get
				{
					return 1;
				}
			}

			[DB4RecordToolGendProp]
			public int extraID4__RecordOffset
			{
				get
				{
					return 36;
				}
			}

			[DB4RecordToolGendProp]
			public bool extraID4__IsConstant
			{
				get
				{
					return true;
				}
			}

			[DB4RecordToolGendProp]
			public Type extraID4__Type
			{
				get
				{
					return Type.GetType("System.Int32");
				}
			}

			[DB4RecordFieldAttribute]
			[DB4RecordToolGendProp]
			public int extraID4
			{
				get
				{
					return (int)_DB4Rec_Flds[9].oConstData;
					
				}
			}

			[DB4RecordToolGendProp]
			public int extraID5__Length
			{
				get
				{
					return 4;
				}
			}

			[DB4RecordToolGendProp]
			public int extraID5__Reps
			{
				get
				{
					return 1;
				}
			}

			[DB4RecordToolGendProp]
			public int extraID5__RecordOffset
			{
				get
				{
					return 40;
				}
			}

			[DB4RecordToolGendProp]
			public bool extraID5__IsConstant
			{
				get
				{
					return true;
				}
			}

			[DB4RecordToolGendProp]
			public Type extraID5__Type
			{
				get
				{
					return Type.GetType("System.Int32");
				}
			}

			[DB4RecordFieldAttribute]
			[DB4RecordToolGendProp]
			public int extraID5
			{
				get
				{
					return (int)_DB4Rec_Flds[10].oConstData;
					
				}
			}

			[DB4RecordToolGendProp]
			public int userID__Length
			{
				get
				{
					return 4;
				}
			}

			[DB4RecordToolGendProp]
			public int userID__Reps
			{
				get
				{
					return 1;
				}
			}

			[DB4RecordToolGendProp]
			public int userID__RecordOffset
			{
				get
				{
					return 44;
				}
			}

			[DB4RecordToolGendProp]
			public bool userID__IsConstant
			{
				get
				{
					return false;
				}
			}

			[DB4RecordToolGendProp]
			public Type userID__Type
			{
				get
				{
					return Type.GetType("System.Int32");
				}
			}

			/// <summary>
			/// This is the first data field after the key, and it uses GetInt and PutInt rather
			/// than the BE variants.
			/// </summary>
			[DB4RecordFieldAttribute]
			[DB4RecordToolGendProp]
			public int userID
			{
				get
				{
					_DB4Rec_ChkNullGets();
					return DB4.GetInt(_DB4Rec_Flds[11].nOffset,_DB4Rec_ms,_DB4Rec_br);
				}
				set
				{
					_DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
					DB4.PutInt(_DB4Rec_Flds[11].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
				}
			}

			[DB4RecordToolGendProp]
			public int dmPerHd__Length
			{
				get
				{
					return 8;
				}
			}

			[DB4RecordToolGendProp]
			public int dmPerHd__Reps
			{
				get
				{
					return 1;
				}
			}

			[DB4RecordToolGendProp]
			public int dmPerHd__RecordOffset
			{
				get
				{
					return 48;
				}
			}

			[DB4RecordToolGendProp]
			public bool dmPerHd__IsConstant
			{
				get
				{
					return false;
				}
			}

			[DB4RecordToolGendProp]
			public Type dmPerHd__Type
			{
				get
				{
					return Type.GetType("System.Double");
				}
			}

			/// <summary>
			/// This double occupies offsets 48 to 55. Its table entry is the only one initialized
			/// with DB4.InitDouble; the other non-constant fields use InitZero.
			/// </summary>
			[DB4RecordFieldAttribute]
			[DB4RecordToolGendProp]
			public double dmPerHd
			{
				get
				{
					_DB4Rec_ChkNullGets();
					return DB4.GetDouble(_DB4Rec_Flds[12].nOffset,_DB4Rec_ms,_DB4Rec_br);
				}
				set
				{
					_DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
					DB4.PutDouble(_DB4Rec_Flds[12].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
				}
			}

			[DB4RecordToolGendProp]
			public int dispOrder__Length
			{
				get
				{
					return 4;
				}
			}

			[DB4RecordToolGendProp]
			public int dispOrder__Reps
			{
				get
				{
					return 1;
				}
			}

			[DB4RecordToolGendProp]
			public int dispOrder__RecordOffset
			{
				get
				{
					return 56;
				}
			}

			[DB4RecordToolGendProp]
			public bool dispOrder__IsConstant
			{
				get
				{
					return false;
				}
			}

			[DB4RecordToolGendProp]
			public Type dispOrder__Type
			{
				get
				{
					return Type.GetType("System.Int32");
				}
			}

			/// <summary>
			/// This int is at offset 56 (table index 13), with the same null check and empty-on-set
			/// behavior as the other stored fields.
			/// </summary>
			[DB4RecordFieldAttribute]
			[DB4RecordToolGendProp]
			public int dispOrder
			{
				get
				{
					_DB4Rec_ChkNullGets();
					return DB4.GetInt(_DB4Rec_Flds[13].nOffset,_DB4Rec_ms,_DB4Rec_br);
				}
				set
				{
					_DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
					DB4.PutInt(_DB4Rec_Flds[13].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
				}
			}

			[DB4RecordToolGendProp]
			public int version__Length
			{
				get
				{
					return 2;
				}
			}

			[DB4RecordToolGendProp]
			public int version__Reps
			{
				get
				{
					return 1;
				}
			}

			[DB4RecordToolGendProp]
			public int version__RecordOffset
			{
				get
				{
					return 60;
				}
			}

			[DB4RecordToolGendProp]
			public bool version__IsConstant
			{
				get
				{
					return false;
				}
			}

			[DB4RecordToolGendProp]
			public Type version__Type
			{
				get
				{
					return Type.GetType("System.Int16");
				}
			}

			/// <summary>
			/// This stored short at offset 60 is separate from RecVer, which reports _DB4Rec_nVerN
			/// and not these bytes.
			/// </summary>
			[DB4RecordFieldAttribute]
			[DB4RecordToolGendProp]
			public short version
			{
				get
				{
					_DB4Rec_ChkNullGets();
					return DB4.GetShort(_DB4Rec_Flds[14].nOffset,_DB4Rec_ms,_DB4Rec_br);
				}
				set
				{
					_DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
					DB4.PutShort(_DB4Rec_Flds[14].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
				}
			}

			[DB4RecordToolGendProp]
			public int devicID__Length
			{
				get
				{
					return 2;
				}
			}

			[DB4RecordToolGendProp]
			public int devicID__Reps
			{
				get
				{
					return 1;
				}
			}

			[DB4RecordToolGendProp]
			public int devicID__RecordOffset
			{
				get
				{
					return 62;
				}
			}

			[DB4RecordToolGendProp]
			public bool devicID__IsConstant
			{
				get
				{
					return false;
				}
			}

			[DB4RecordToolGendProp]
			public Type devicID__Type
			{
				get
				{
					return Type.GetType("System.Int16");
				}
			}

			/// <summary>
			/// This short is at offset 62 (table index 15).
			/// </summary>
			[DB4RecordFieldAttribute]
			[DB4RecordToolGendProp]
			public short devicID
			{
				get
				{
					_DB4Rec_ChkNullGets();
					return DB4.GetShort(_DB4Rec_Flds[15].nOffset,_DB4Rec_ms,_DB4Rec_br);
				}
				set
				{
					_DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
					DB4.PutShort(_DB4Rec_Flds[15].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
				}
			}

			[DB4RecordToolGendProp]
			public int deletedFlag__Length
			{
				get
				{
					return 1;
				}
			}

			[DB4RecordToolGendProp]
			public int deletedFlag__Reps
			{
				get
				{
					return 1;
				}
			}

			[DB4RecordToolGendProp]
			public int deletedFlag__RecordOffset
			{
				get
				{
					return 64;
				}
			}

			[DB4RecordToolGendProp]
			public bool deletedFlag__IsConstant
			{
				get
				{
					return false;
				}
			}

			[DB4RecordToolGendProp]
			public Type deletedFlag__Type
			{
				get
				{
					return Type.GetType("System.Byte");
				}
			}

			/// <summary>
			/// This is the final byte, at offset 64. Writing a nonzero value here does not make
			/// later setters throw, because _DB4Rec_ChkEmpty checks each table entry's nDeletedVerN
			/// and not this byte.
			/// </summary>
			[DB4RecordFieldAttribute]
			[DB4RecordToolGendProp]
			public byte deletedFlag
			{
				get
				{
					_DB4Rec_ChkNullGets();
					return DB4.GetByte(_DB4Rec_Flds[16].nOffset,_DB4Rec_ms,_DB4Rec_br);
				}
				set
				{
					_DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
					DB4.PutByte(_DB4Rec_Flds[16].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
				}
			}

			#pragma warning disable
			void _DB4Rec_DummyToPreventUnreferencedSymbols()
			{
				_locID.dummy = 0;
				_extraID1.dummy = 0;
				_recType.dummy = 0;
				_rtnID.dummy = 0;
				_ingrID.dummy = 0;
				_subRtnIngrID.dummy = 0;
				_extraID2.dummy = 0;
				_dateTime.dummy = 0;
				_extraID3.dummy = 0;
				_extraID4.dummy = 0;
				_extraID5.dummy = 0;
				_userID.dummy = 0;
				_dmPerHd.dummy = 0;
				_dispOrder.dummy = 0;
				_version.dummy = 0;
				_devicID.dummy = 0;
				_deletedFlag.dummy = 0;
			}
			#pragma warning restore

			/// <summary>
			/// The length is stored before the call because DB4.SetByteArray receives it by ref,
			/// together with the stream, reader, writer, version and data array, and may replace
			/// any of them. The accessors then work on whatever it left in those fields.
			/// </summary>
			[DB4RecordToolGendAttribute]
			public void SetByteArray(byte[] aRec, short nRecLth)
			{
				_DB4Rec_nRecLth = nRecLth;
				DB4.SetByteArray(aRec,ref _DB4Rec_nRecLth,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,ref _DB4Rec_nVerN,_DB4Rec_nCurrVer,ref _DB4Rec_baDataRecord,this,_DB4Rec_Flds);
			}

			/// <summary>
			/// This is the same as SetByteArray, but it also passes the preallocated stream, reader
			/// and writer. Those are created only by the WorkBuffer getter and are null if it has
			/// never been read.
			/// </summary>
			[DB4RecordToolGendAttribute]
			public void SetByteArrayNxt(byte[] aRec, short nRecLth)
			{
				_DB4Rec_nRecLth = nRecLth;
				DB4.SetByteArray(aRec,ref _DB4Rec_nRecLth,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,ref _DB4Rec_nVerN,_DB4Rec_nCurrVer,ref _DB4Rec_baDataRecord,this,_DB4Rec_Flds,_DB4Rec_ms_prealloc,_DB4Rec_br_prealloc,_DB4Rec_bw_prealloc);
			}

			/// <summary>
			/// This is the version DB4.SetByteArray recorded for the loaded record, and 0 if
			/// nothing has been loaded.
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
					return 1;
				}
			}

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
			/// The first read allocates the buffer, sized as the field total from DB4.RecordLth
			/// plus 50 extra bytes, and also builds the preallocated stream, reader and writer over
			/// it. Later reads return that same array.
			/// </summary>
			[DB4RecordToolGendAttribute]
			public byte[] WorkBuffer
			{
				get
				{
					if (_DB4Rec_baWorkBuffer == null)
					{
						_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds)+_DB4Rec_nExtraBytes];
						_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
						_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
						_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
					}
					return _DB4Rec_baWorkBuffer;
				}
			}

			/// <summary>
			/// nRecLth reports the length last recorded by SetByteArray, SetEmpty or Initialize.
			/// The bytes themselves come from DB4.GetByteArray, called with current version 1 and
			/// key length 44.
			/// </summary>
			[DB4RecordToolGendAttribute]
			public byte[] GetByteArray(out short nRecLth)
			{
				nRecLth = _DB4Rec_nRecLth;
				return DB4.GetByteArray(this,_DB4Rec_nCurrVer,_DB4Rec_nKeyLth);
			}

			[DB4RecordToolGendAttribute]
			public void InitConstants()
			{
				// Passes this instance so the helper can work from this record's definition.
				DB4.InitConstants(this);
			}

			[DB4RecordToolGendAttribute]
			public byte[] RetrieveKey()
			{
				// Passes the current data array and the 44-byte key length.
				return DB4.RetrieveKey(_DB4Rec_baDataRecord,_DB4Rec_nKeyLth,this);
			}

			[DB4RecordToolGendAttribute]
			public void SetEmpty()
			{
				// Stores the array returned by DB4.SetEmpty, along with the stream, reader, writer
				// and length it sets through ref. _DB4Rec_ChkEmpty and InitKey call this when no
				// stream exists yet.
				_DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,ref _DB4Rec_nRecLth);
			}

			[DB4RecordToolGendAttribute]
			public void Initialize()
			{
				// This works like SetEmpty, but it also passes this instance to DB4.Initialize.
				_DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,this,ref _DB4Rec_nRecLth);
			}

			[DB4RecordToolGendAttribute]
			public void InitBitFldState(short nIndex)
			{
				// There are no bit fields (_DB4Rec_nBitFlds is 0), so this and ResetBitFldState
				// return immediately.
				return;
			}

			[DB4RecordToolGendAttribute]
			public void ResetBitFldState(short nIndex)
			{
				return;
			}

			[DB4RecordToolGendAttribute]
			public void InitKey()
			{
				// DB4.InitKey receives the stream, reader and writer by value, so a record must
				// exist first; otherwise it would be handed nulls.
				if (_DB4Rec_ms == null) SetEmpty();
				DB4.InitKey(_DB4Rec_Flds,_DB4Rec_nKeyFlds,_DB4Rec_ms,_DB4Rec_br,_DB4Rec_bw,this);
			}

			[DB4RecordToolGendAttribute]
			public void InitUnusedBitFlds()
			{
			}

			/// <summary>
			/// Returns the static table itself, not a copy; it is shared by every sRtnIngr
			/// instance.
			/// </summary>
			[DB4RecordToolGendAttribute]
			public DB4Fld[] RecordFieldArray
			{
				get
				{
					return _DB4Rec_Flds;
				}
			}

			[DB4RecordToolGendAttribute]
			public short ExtraBytes
			{
				get
				{
					return _DB4Rec_nExtraBytes;
				}
			}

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

			[DB4RecordToolGendAttribute]
			public byte[] ByteArray
			{
				get
				{
					return _DB4Rec_baDataRecord;
				}
			}

			[DB4RecordToolGendAttribute]
			public short CountKeyFields
			{
				get
				{
					return _DB4Rec_nKeyFlds;
				}
			}

			[DB4RecordToolGendAttribute]
			public object[] ItemArray
			{
				get
				{
					// The getter returns all 17 values in table order, including the seven
					// constants; reading a stored field throws if no record is loaded.
					return new object[] { locID, extraID1, recType, rtnID, ingrID, subRtnIngrID, extraID2, dateTime, extraID3, extraID4, extraID5, userID, dmPerHd, dispOrder, version, devicID, deletedFlag };
				}
				// Only the ten stored fields are written; indices 0, 1, 2, 6, 8, 9 and 10 are
				// ignored. Each cast unboxes, so types must match exactly: value[14] must be a
				// boxed short, and a boxed int 5 would throw InvalidCastException. The first
				// assignment allocates an empty record if none exists.
				set
				{
					rtnID = (int)value[3];
					ingrID = (int)value[4];
					subRtnIngrID = (int)value[5];
					dateTime = (long)value[7];
					userID = (int)value[11];
					dmPerHd = (double)value[12];
					dispOrder = (int)value[13];
					version = (short)value[14];
					devicID = (short)value[15];
					deletedFlag = (byte)value[16];
				}
			}

			[DB4RecordToolGendAttribute]
			public object Clone()
			{
				// The copy gets its own array (Array.Clone) and its own stream, reader and writer
				// over it, so writes to the clone leave the original unchanged. The work buffer
				// and preallocated objects are not carried over. A source with no data array
				// yields a clone whose stored-field getters throw.
				sRtnIngr newObj = new sRtnIngr();
				newObj._DB4Rec_nVerN = this._DB4Rec_nVerN;
				newObj._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
				if (_DB4Rec_baDataRecord != null)
				{
					newObj._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
					newObj._DB4Rec_ms = new MemoryStream(newObj._DB4Rec_baDataRecord);
					newObj._DB4Rec_br = new BinaryReader(newObj._DB4Rec_ms);
					newObj._DB4Rec_bw = new BinaryWriter(newObj._DB4Rec_ms);
				}
				return newObj;
			}

			internal void _DB4Rec_ChkNullGets()
			{
				// A null stream means no record has been loaded or created, so the stored-field
				// getters fail here instead of inside a DB4 read.
				if (_DB4Rec_ms == null) throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
			}

			internal void _DB4Rec_ChkEmpty(short nDeleted)
			{
				// The deleted check comes first, so a rejected set throws before any empty record
				// is allocated. Only after it passes is a missing record created through SetEmpty.
				if (nDeleted != 0) throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
				if (_DB4Rec_ms == null) SetEmpty();
			}

			/// <summary>
			/// The record-level attribute repeats key length 44, version 1, 11 key fields, 50 extra
			/// bytes, the type name, 17 fields and legacy. In the static table below, each DB4Fld
			/// starts with offset and length and ends with the length again. Constant entries use
			/// an InitConst initializer with their value; recType's value is (short)2. Data entries
			/// use InitZero with null, except dmPerHd, which uses InitDouble.
			/// </summary>
			[DB4RecordPersistRecInfoAttribute(44, 1, 11, 50, "sRtnIngr", 17, true)]
			[DB4RecordPersistFldInfoAttribute(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.b2ua, 0, "locID", "locID", "System.Int32", "locID", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
			[DB4RecordPersistFldInfoAttribute(4, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.uaFFFF, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
			[DB4RecordPersistFldInfoAttribute(12, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.b2ua, typeof(DB4RecordNullPlaceHolder), "ingrID", "ingrID", "System.Int32", "ingrID", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
			[DB4RecordPersistFldInfoAttribute(20, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.b2ua, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, 7, false, false, 6, "", "", "", "", "", "", 1)]
			[DB4RecordPersistFldInfoAttribute(24, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.b2uaLong, typeof(DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, 8, false, false, 7, "", "", "", "", "", "", 1)]
			[DB4RecordPersistFldInfoAttribute(32, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.b2ua, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, 9, false, false, 8, "", "", "", "", "", "", 1)]
			[DB4RecordPersistFldInfoAttribute(36, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.b2ua, 0, "extraID4", "extraID4", "System.Int32", "extraID4", false, 10, false, false, 9, "", "", "", "", "", "", 1)]
			[DB4RecordPersistFldInfoAttribute(40, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.b2ua, 0, "extraID5", "extraID5", "System.Int32", "extraID5", false, 11, false, false, 10, "", "", "", "", "", "", 1)]
			[DB4RecordPersistFldInfoAttribute(44, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.uaInt, typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
			[DB4RecordPersistFldInfoAttribute(56, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.uaInt, typeof(DB4RecordNullPlaceHolder), "dispOrder", "dispOrder", "System.Int32", "dispOrder", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
			[DB4RecordPersistFldInfoAttribute(60, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.uaShort, typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
			[DB4RecordPersistFldInfoAttribute(62, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.uaShort, typeof(DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
			[DB4RecordPersistFldInfoAttribute(64, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.uaChar, typeof(DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, 0, false, false, 16, "", "", "", "", "", "", 1)]
			private static DB4Fld[] _DB4Rec_Flds = {
				new DB4Fld(0,4,0,DB4.InitConstInt32BE,0,"locID","locID",Type.GetType("System.Int32"),0,1,4),
				new DB4Fld(4,2,0,DB4.InitConstInt16BE,(short)0,"extraID1","extraID1",Type.GetType("System.Int16"),0,1,2),
				new DB4Fld(6,2,0,DB4.InitConstInt16BE,(short)2,"recType","recType",Type.GetType("System.Int16"),0,1,2),
				new DB4Fld(8,4,0,DB4.InitZero,null,"rtnID","rtnID",Type.GetType("System.Int32"),0,1,4),
				new DB4Fld(12,4,0,DB4.InitZero,null,"ingrID","ingrID",Type.GetType("System.Int32"),0,1,4),
				new DB4Fld(16,4,0,DB4.InitZero,null,"subRtnIngrID","subRtnIngrID",Type.GetType("System.Int32"),0,1,4),
				new DB4Fld(20,4,0,DB4.InitConstInt32BE,0,"extraID2","extraID2",Type.GetType("System.Int32"),0,1,4),
				new DB4Fld(24,8,0,DB4.InitZero,null,"dateTime","dateTime",Type.GetType("System.Int64"),0,1,8),
				new DB4Fld(32,4,0,DB4.InitConstInt32BE,0,"extraID3","extraID3",Type.GetType("System.Int32"),0,1,4),
				new DB4Fld(36,4,0,DB4.InitConstInt32BE,0,"extraID4","extraID4",Type.GetType("System.Int32"),0,1,4),
				new DB4Fld(40,4,0,DB4.InitConstInt32BE,0,"extraID5","extraID5",Type.GetType("System.Int32"),0,1,4),
				new DB4Fld(44,4,0,DB4.InitZero,null,"userID","userID",Type.GetType("System.Int32"),0,1,4),
				new DB4Fld(48,8,0,DB4.InitDouble,null,"dmPerHd","dmPerHd",Type.GetType("System.Double"),0,1,8),
				new DB4Fld(56,4,0,DB4.InitZero,null,"dispOrder","dispOrder",Type.GetType("System.Int32"),0,1,4),
				new DB4Fld(60,2,0,DB4.InitZero,null,"version","version",Type.GetType("System.Int16"),0,1,2),
				new DB4Fld(62,2,0,DB4.InitZero,null,"devicID","devicID",Type.GetType("System.Int16"),0,1,2),
				new DB4Fld(64,1,0,DB4.InitZero,null,"deletedFlag","deletedFlag",Type.GetType("System.Byte"),0,1,1),
			};
		}

}
#pragma warning restore 1591
