/*
 * Maps a binary record, 107 bytes by default and identified by the constant type code 27, onto
 * typed properties. Its 44-byte key is made of the first 11 fields in big-endian order, and seven
 * data fields follow the key. Three parallel descriptions of the layout must agree: the DB4RecFld
 * attributes on the private markers, the DB4RecordPersist attributes, and the static _DB4Rec_Flds
 * table, whose offsets and lengths every property passes to DB4 helpers. SetByteArray, Initialize
 * and SetEmpty pass the buffer, length, stream, reader and writer fields to DB4 by reference.
 * Getters for the variable fields then throw until a stream exists, while setters create an empty
 * record on first use. Constant key fields never touch the buffer and report values held in the
 * field table.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{

	/// <summary>
	/// Legacy = true here matches _DB4Rec_bLegacy, which the Legacy property returns; the attribute
	/// and the constant are separate copies, so change both together.
	/// </summary>
	[DB4Record(Legacy = true)]
	public class sIngrGroup: IDB4Record, ICloneable
	{
		/// <summary>
		/// Key field 1 of 11 is a 4-byte big-endian int at offset 0, fixed to 0 by ConstValue. Key
		/// fields run back to back at offsets 0, 4, 6, 8, 12, 16, 24, 28, 32, 36 and 40, ending at
		/// byte 44.
		/// </summary>
		[DB4RecFld(DB4RecFldType.INTEGERBE,ConstValue = 0,KeyFieldNumber = 1)]
		private DB4RF _locID;

		[DB4RecFld(DB4RecFldType.SHORTBE,ConstValue = 0,KeyFieldNumber = 2)]
		private DB4RF _extraID1;

		/// <summary>
		/// The type code 27 sits in the 2-byte big-endian field at offset 6, so its value 0x001B is
		/// stored as byte 6 = 0 and byte 7 = 27; IsCorrectType relies on that byte order.
		/// </summary>
		[DB4RecFld(DB4RecFldType.SHORTBE,ConstValue = 27,KeyFieldNumber = 3)]
		private DB4RF _recType;

		/// <summary>
		/// One of only two variable key fields, with _dateTime; the other nine key fields are
		/// constants, so keys of this type differ only in bytes 8–11 and 16–23.
		/// </summary>
		[DB4RecFld(DB4RecFldType.INTEGERBE,KeyFieldNumber = 4)]
		private DB4RF _ingrGroupID;

		[DB4RecFld(DB4RecFldType.INTEGERBE,ConstValue = 0,KeyFieldNumber = 5)]
		private DB4RF _extraID2;

		/// <summary>
		/// The widest key field is an 8-byte big-endian long at offset 16; it follows the 4-byte
		/// _extraID2 at 12 and ends at 24, where _extraID3 starts.
		/// </summary>
		[DB4RecFld(DB4RecFldType.LONGBE,KeyFieldNumber = 6)]
		private DB4RF _dateTime;

		[DB4RecFld(DB4RecFldType.INTEGERBE,ConstValue = 0,KeyFieldNumber = 7)]
		private DB4RF _extraID3;

		[DB4RecFld(DB4RecFldType.INTEGERBE,ConstValue = 0,KeyFieldNumber = 8)]
		private DB4RF _extraID4;

		[DB4RecFld(DB4RecFldType.INTEGERBE,ConstValue = 0,KeyFieldNumber = 9)]
		private DB4RF _extraID5;

		[DB4RecFld(DB4RecFldType.INTEGERBE,ConstValue = 0,KeyFieldNumber = 10)]
		private DB4RF _extraID6;

		[DB4RecFld(DB4RecFldType.INTEGERBE,ConstValue = 0,KeyFieldNumber = 11)]
		private DB4RF _extraID7;

		/// <summary>
		/// First non-key field, at offset 44 right after the key. From here on the types are
		/// INTEGER and SHORT without BE, and the properties use GetInt/PutInt and GetShort/PutShort
		/// instead of the big-endian helpers, so the byte order handling differs from the key part.
		/// </summary>
		[DB4RecFld(DB4RecFldType.INTEGER)]
		private DB4RF _userID;

		[DB4RecFld(DB4RecFldType.INTEGER)]
		private DB4RF _dispOrder;

		[DB4RecFld(DB4RecFldType.SHORT)]
		private DB4RF _version;

		[DB4RecFld(DB4RecFldType.SHORT)]
		private DB4RF _devicID;

		/// <summary>
		/// A 25-byte ASCIIZ string at offset 56; _name2 follows at 56 + 25 = 81, with no gap
		/// between the two strings.
		/// </summary>
		[DB4RecFld(DB4RecFldType.ASCIIZ,Length = 25)]
		private DB4RF _name;

		[DB4RecFld(DB4RecFldType.ASCIIZ,Length = 25)]
		private DB4RF _name2;

		/// <summary>
		/// Occupies the last byte, at offset 106, so the default length is 106 + 1 = 107, matching
		/// _DB4Rec_nDefRecLth.
		/// </summary>
		[DB4RecFld(DB4RecFldType.BYTE)]
		private DB4RF _deletedFlag;

		/// <summary>
		/// The layout version this class writes, returned by RecDefVer. _DB4Rec_nVerN is separate:
		/// it is passed by reference to DB4.SetByteArray and reported by RecVer.
		/// </summary>
		private const short _DB4Rec_nCurrVer = 1;

		/// <summary>
		/// Sum of the 11 key field lengths: 4 + 2 + 2 + 4 + 4 + 8 + 4×5 = 44. It is passed to
		/// GetByteArray and RetrieveKey.
		/// </summary>
		private const short _DB4Rec_nKeyLth = 44;

		private const short _DB4Rec_nKeyFlds = 11;

		private const short _DB4Rec_nFlds = 18;

		private const short _DB4Rec_nBitFlds = 0;

		/// <summary>
		/// Added to the length computed from the field table when WorkBuffer allocates its scratch
		/// array.
		/// </summary>
		private const short _DB4Rec_nExtraBytes = 50;

		/// <summary>
		/// 44 key bytes plus 63 data bytes (4 + 4 + 2 + 2 + 25 + 25 + 1) make 107. RecordLth
		/// returns this constant, not the length of any loaded data.
		/// </summary>
		private const short _DB4Rec_nDefRecLth = 107;

		private const string _DB4Rec_strRecType = "sIngrGroup";

		private const bool _DB4Rec_bLegacy = true;

		/// <summary>
		/// Stream over the current record bytes, used with _DB4Rec_br and _DB4Rec_bw by every
		/// variable getter and setter; null means no record has been set up yet.
		/// </summary>
		private MemoryStream _DB4Rec_ms;

		private BinaryReader _DB4Rec_br;

		private BinaryWriter _DB4Rec_bw;

		private short _DB4Rec_nVerN;

		private byte[] _DB4Rec_baDataRecord;

		/// <summary>
		/// Holds the length given to SetByteArray, or the value SetEmpty and Initialize write back
		/// by reference. GetByteArray hands it back unchanged.
		/// </summary>
		private short _DB4Rec_nRecLth;

		/// <summary>
		/// Created lazily by WorkBuffer together with the three _prealloc objects, all of which
		/// stay null until WorkBuffer is first read.
		/// </summary>
		private byte[] _DB4Rec_baWorkBuffer;

		private MemoryStream _DB4Rec_ms_prealloc;

		private BinaryReader _DB4Rec_br_prealloc;

		private BinaryWriter _DB4Rec_bw_prealloc;

		/// <summary>
		/// Each _Index constant equals the field's position in _DB4Rec_Flds and in ItemArray; for
		/// example, ingrGroupID is slot 3 in both.
		/// </summary>
		private const short _DB4Rec_locID_Index = 0;

		private const short _DB4Rec_extraID1_Index = 1;

		private const short _DB4Rec_recType_Index = 2;

		private const short _DB4Rec_ingrGroupID_Index = 3;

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

		private const short _DB4Rec_name_Index = 15;

		private const short _DB4Rec_name2_Index = 16;

		private const short _DB4Rec_deletedFlag_Index = 17;

		/// <summary>
		/// These attributes restate the layout. The record info gives key length 44, version 1, 11
		/// key fields, 50 extra bytes, the type name, 18 fields and legacy; each field entry gives
		/// offset, length, init routine, constant and key number (1–11 for key fields, 0
		/// otherwise). The offsets here, those in _DB4Rec_Flds and those in the __RecordOffset
		/// properties are independent copies and must agree.
		/// </summary>
		[DB4RecordPersistRecInfo((short) 44, (short) 1, (short) 11, (short) 50, "sIngrGroup", (short) 18, true)]
		[DB4RecordPersistFldInfo((short) 0, (short) 4, (short) 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INTEGERBE, (object) 0, "locID", "locID", "System.Int32", "locID", false, (short) 1, false, false, (short) 0, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo((short) 4, (short) 2, (short) 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.SHORTBE, (object) 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, (short) 2, false, false, (short) 1, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo((short) 6, (short) 2, (short) 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.SHORTBE, (object) 27, "recType", "recType", "System.Int16", "recType", false, (short) 3, false, false, (short) 2, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo((short) 8, (short) 4, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INTEGERBE, typeof (DB4RecordNullPlaceHolder), "ingrGroupID", "ingrGroupID", "System.Int32", "ingrGroupID", false, (short) 4, false, false, (short) 3, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo((short) 12, (short) 4, (short) 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INTEGERBE, (object) 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, (short) 5, false, false, (short) 4, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo((short) 16, (short) 8, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.LONGBE, typeof (DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, (short) 6, false, false, (short) 5, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo((short) 24, (short) 4, (short) 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INTEGERBE, (object) 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, (short) 7, false, false, (short) 6, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo((short) 28, (short) 4, (short) 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INTEGERBE, (object) 0, "extraID4", "extraID4", "System.Int32", "extraID4", false, (short) 8, false, false, (short) 7, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo((short) 32, (short) 4, (short) 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INTEGERBE, (object) 0, "extraID5", "extraID5", "System.Int32", "extraID5", false, (short) 9, false, false, (short) 8, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo((short) 36, (short) 4, (short) 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INTEGERBE, (object) 0, "extraID6", "extraID6", "System.Int32", "extraID6", false, (short) 10, false, false, (short) 9, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo((short) 40, (short) 4, (short) 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.INTEGERBE, (object) 0, "extraID7", "extraID7", "System.Int32", "extraID7", false, (short) 11, false, false, (short) 10, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo((short) 44, (short) 4, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INTEGER, typeof (DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, (short) 0, false, false, (short) 11, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo((short) 48, (short) 4, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INTEGER, typeof (DB4RecordNullPlaceHolder), "dispOrder", "dispOrder", "System.Int32", "dispOrder", false, (short) 0, false, false, (short) 12, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo((short) 52, (short) 2, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.SHORT, typeof (DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, (short) 0, false, false, (short) 13, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo((short) 54, (short) 2, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.SHORT, typeof (DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, (short) 0, false, false, (short) 14, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo((short) 56, (short) 25, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ASCIIZ, typeof (DB4RecordNullPlaceHolder), "name", "name", "System.String", "name", false, (short) 0, false, false, (short) 15, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo((short) 81, (short) 25, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ASCIIZ, typeof (DB4RecordNullPlaceHolder), "name2", "name2", "System.String", "name2", false, (short) 0, false, false, (short) 16, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo((short) 106, (short) 1, (short) 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.BYTE, typeof (DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, (short) 0, false, false, (short) 17, "", "", "", "", "", "", 1)]
		private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[18]
		{
			new DB4Fld((short) 0, (short) 4, (short) 0, DB4.InitConstInt32BE, (object) 0, "locID", "locID", System.Type.GetType("System.Int32"), (short) 0, (short) 1, 4),
			new DB4Fld((short) 4, (short) 2, (short) 0, DB4.InitConstInt16BE, (object) (short) 0, "extraID1", "extraID1", System.Type.GetType("System.Int16"), (short) 0, (short) 1, 2),
			new DB4Fld((short) 6, (short) 2, (short) 0, DB4.InitConstInt16BE, (object) (short) 27, "recType", "recType", System.Type.GetType("System.Int16"), (short) 0, (short) 1, 2),
			new DB4Fld((short) 8, (short) 4, (short) 0, DB4.InitZero, (object) null, "ingrGroupID", "ingrGroupID", System.Type.GetType("System.Int32"), (short) 0, (short) 1, 4),
			new DB4Fld((short) 12, (short) 4, (short) 0, DB4.InitConstInt32BE, (object) 0, "extraID2", "extraID2", System.Type.GetType("System.Int32"), (short) 0, (short) 1, 4),
			new DB4Fld((short) 16, (short) 8, (short) 0, DB4.InitZero, (object) null, "dateTime", "dateTime", System.Type.GetType("System.Int64"), (short) 0, (short) 1, 8),
			new DB4Fld((short) 24, (short) 4, (short) 0, DB4.InitConstInt32BE, (object) 0, "extraID3", "extraID3", System.Type.GetType("System.Int32"), (short) 0, (short) 1, 4),
			new DB4Fld((short) 28, (short) 4, (short) 0, DB4.InitConstInt32BE, (object) 0, "extraID4", "extraID4", System.Type.GetType("System.Int32"), (short) 0, (short) 1, 4),
			new DB4Fld((short) 32, (short) 4, (short) 0, DB4.InitConstInt32BE, (object) 0, "extraID5", "extraID5", System.Type.GetType("System.Int32"), (short) 0, (short) 1, 4),
			new DB4Fld((short) 36, (short) 4, (short) 0, DB4.InitConstInt32BE, (object) 0, "extraID6", "extraID6", System.Type.GetType("System.Int32"), (short) 0, (short) 1, 4),
			new DB4Fld((short) 40, (short) 4, (short) 0, DB4.InitConstInt32BE, (object) 0, "extraID7", "extraID7", System.Type.GetType("System.Int32"), (short) 0, (short) 1, 4),
			new DB4Fld((short) 44, (short) 4, (short) 0, DB4.InitZero, (object) null, "userID", "userID", System.Type.GetType("System.Int32"), (short) 0, (short) 1, 4),
			new DB4Fld((short) 48, (short) 4, (short) 0, DB4.InitZero, (object) null, "dispOrder", "dispOrder", System.Type.GetType("System.Int32"), (short) 0, (short) 1, 4),
			new DB4Fld((short) 52, (short) 2, (short) 0, DB4.InitZero, (object) null, "version", "version", System.Type.GetType("System.Int16"), (short) 0, (short) 1, 2),
			new DB4Fld((short) 54, (short) 2, (short) 0, DB4.InitZero, (object) null, "devicID", "devicID", System.Type.GetType("System.Int16"), (short) 0, (short) 1, 2),
			new DB4Fld((short) 56, (short) 25, (short) 0, DB4.InitZero, (object) null, "name", "name", System.Type.GetType("System.String"), (short) 0, (short) 1, 25),
			new DB4Fld((short) 81, (short) 25, (short) 0, DB4.InitZero, (object) null, "name2", "name2", System.Type.GetType("System.String"), (short) 0, (short) 1, 25),
			new DB4Fld((short) 106, (short) 1, (short) 0, DB4.InitZero, (object) null, "deletedFlag", "deletedFlag", System.Type.GetType("System.Byte"), (short) 0, (short) 1, 1)
		};
		/// <summary>
		/// Reads only byte 7, the low byte of the big-endian recType at offsets 6–7; bytes 00 1B
		/// there give 27 and true. A null aRec throws NullReferenceException, and one shorter than
		/// 8 bytes throws IndexOutOfRangeException.
		/// </summary>
		public bool IsCorrectType(byte[] aRec)
		{
			if (aRec[7] == 27)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Empty hook; nothing runs after a read for this record type.
		/// </summary>
		public void PostRead()
		{
		}
		/// <summary>
		/// Assigns dummy on all 18 DB4RF markers so that each marker field is referenced in code;
		/// no byte of the record buffer is touched.
		/// </summary>
		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			this._locID.dummy = 0;
			this._extraID1.dummy = 0;
			this._recType.dummy = 0;
			this._ingrGroupID.dummy = 0;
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
			this._name.dummy = 0;
			this._name2.dummy = 0;
			this._deletedFlag.dummy = 0;
		}

		/// <summary>
		/// For each field, the __Length, __Reps, __RecordOffset, __IsConstant and __Type properties
		/// return literals that duplicate _DB4Rec_Flds. If a field's table entry changes without
		/// them, these properties keep reporting the old layout.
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
		/// Constant field: returns the boxed int 0 from the table's oConstData with no stream check
		/// and no buffer read, and it has no setter.
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int locID
		{
			get
			{
				return (int) _DB4Rec_Flds[0].oConstData;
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

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short extraID1
		{
			get
			{
				// Unboxes as short, which works only because the table boxed (short)0 for this
				// entry; a boxed int there would throw InvalidCastException.
				return (short) _DB4Rec_Flds[1].oConstData;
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

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short recType
		{
			get
			{
				// Returns 27 from the table, not from the buffer, so it reports the type code
				// whatever the loaded bytes hold; only IsCorrectType inspects the bytes.
				return (short) _DB4Rec_Flds[2].oConstData;
			}
		}

		[DB4RecordToolGendProp]
		public int ingrGroupID__Length
		{
			get
			{
				return 4;
			}
		}

		[DB4RecordToolGendProp]
		public int ingrGroupID__Reps
		{
			get
			{
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int ingrGroupID__RecordOffset
		{
			get
			{
				return 8;
			}
		}

		[DB4RecordToolGendProp]
		public bool ingrGroupID__IsConstant
		{
			get
			{
				return false;
			}
		}

		[DB4RecordToolGendProp]
		public Type ingrGroupID__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int ingrGroupID
		{
			get
			{
				// Getters throw DB4Exception when no stream exists, whereas setters create an
				// empty record first.
				_DB4Rec_ChkNullGets();
				// Reads 4 big-endian bytes at offset 8, taken from the table's nOffset rather than
				// from ingrGroupID__RecordOffset.
				return DB4.GetIntBE(_DB4Rec_Flds[3].nOffset,_DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				// Throws if the table gives this field a nonzero nDeletedVerN. Otherwise it calls
				// SetEmpty when no stream exists, so setting a field on a fresh instance starts
				// from an empty record.
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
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
				return 12;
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

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int extraID2
		{
			get
			{
				return (int) _DB4Rec_Flds[4].oConstData;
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
				return 16;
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

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public long dateTime
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Reads 8 big-endian bytes at offset 16 with the long helper; the data fields
				// after the key use the non-BE helpers instead.
				return DB4.GetLongBE(_DB4Rec_Flds[5].nOffset,_DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
				DB4.PutLongBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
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
				return 24;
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

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int extraID3
		{
			get
			{
				return (int) _DB4Rec_Flds[6].oConstData;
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
				return 28;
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

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int extraID4
		{
			get
			{
				return (int) _DB4Rec_Flds[7].oConstData;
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
				return 32;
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

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int extraID5
		{
			get
			{
				return (int) _DB4Rec_Flds[8].oConstData;
			}
		}

		[DB4RecordToolGendProp]
		public int extraID6__Length
		{
			get
			{
				return 4;
			}
		}

		[DB4RecordToolGendProp]
		public int extraID6__Reps
		{
			get
			{
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int extraID6__RecordOffset
		{
			get
			{
				return 36;
			}
		}

		[DB4RecordToolGendProp]
		public bool extraID6__IsConstant
		{
			get
			{
				return true;
			}
		}

		[DB4RecordToolGendProp]
		public Type extraID6__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int extraID6
		{
			get
			{
				return (int) _DB4Rec_Flds[9].oConstData;
			}
		}

		[DB4RecordToolGendProp]
		public int extraID7__Length
		{
			get
			{
				return 4;
			}
		}

		[DB4RecordToolGendProp]
		public int extraID7__Reps
		{
			get
			{
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int extraID7__RecordOffset
		{
			get
			{
				return 40;
			}
		}

		[DB4RecordToolGendProp]
		public bool extraID7__IsConstant
		{
			get
			{
				return true;
			}
		}

		[DB4RecordToolGendProp]
		public Type extraID7__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int extraID7
		{
			get
			{
				return (int) _DB4Rec_Flds[10].oConstData;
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

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int userID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// A non-key int read with GetInt, not GetIntBE, at offset 44.
				return DB4.GetInt(_DB4Rec_Flds[11].nOffset,_DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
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
				return 48;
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

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int dispOrder
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[12].nOffset,_DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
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
				return 52;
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

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short version
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Reads the field named version at offset 52; it is unrelated to RecVer, which
				// reports the layout version held in _DB4Rec_nVerN.
				return DB4.GetShort(_DB4Rec_Flds[13].nOffset,_DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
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
				return 54;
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

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short devicID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[14].nOffset,_DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int name__Length
		{
			get
			{
				return 25;
			}
		}

		[DB4RecordToolGendProp]
		public int name__Reps
		{
			get
			{
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int name__RecordOffset
		{
			get
			{
				return 56;
			}
		}

		[DB4RecordToolGendProp]
		public bool name__IsConstant
		{
			get
			{
				return false;
			}
		}

		[DB4RecordToolGendProp]
		public Type name__Type
		{
			get
			{
				return Type.GetType("System.String");
			}
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public string name
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Passes offset 56 and length 25 from table slot 15 to the ASCIIZ reader; name2
				// does the same with slot 16 at offset 81.
				return DB4.GetASCIIZString(_DB4Rec_Flds[15].nOffset,
					_DB4Rec_Flds[15].nLth,
					_DB4Rec_ms,
					_DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
				// By this point _DB4Rec_ChkEmpty has already replaced a null stream with an empty
				// record, so the write always has a stream to go to.
				DB4.PutASCIIZString(_DB4Rec_Flds[15].nOffset,
					_DB4Rec_Flds[15].nLth,
					_DB4Rec_ms,
					_DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int name2__Length
		{
			get
			{
				return 25;
			}
		}

		[DB4RecordToolGendProp]
		public int name2__Reps
		{
			get
			{
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int name2__RecordOffset
		{
			get
			{
				return 81;
			}
		}

		[DB4RecordToolGendProp]
		public bool name2__IsConstant
		{
			get
			{
				return false;
			}
		}

		[DB4RecordToolGendProp]
		public Type name2__Type
		{
			get
			{
				return Type.GetType("System.String");
			}
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public string name2
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString(_DB4Rec_Flds[16].nOffset,
					_DB4Rec_Flds[16].nLth,
					_DB4Rec_ms,
					_DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
				DB4.PutASCIIZString(_DB4Rec_Flds[16].nOffset,
					_DB4Rec_Flds[16].nLth,
					_DB4Rec_ms,
					_DB4Rec_bw, value);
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
				return 106;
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

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte deletedFlag
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Reads the single byte at offset 106, the last byte of the default record.
				return DB4.GetByte(_DB4Rec_Flds[17].nOffset,_DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				this._DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGend]
		public void SetByteArray(byte[] aRec, short nRecLth)
		{
			// The length is stored first because it is passed by reference. DB4.SetByteArray thus
			// receives the caller's value and may replace it, along with the stream, reader,
			// writer, version and buffer fields.
			_DB4Rec_nRecLth=nRecLth;
			DB4.SetByteArray(aRec,ref _DB4Rec_nRecLth,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,
				ref _DB4Rec_nVerN,_DB4Rec_nCurrVer,ref _DB4Rec_baDataRecord,this,_DB4Rec_Flds);
		}

		[DB4RecordToolGend()]
		public void SetByteArrayNxt(byte[] aRec, short nRecLth)
		{
			_DB4Rec_nRecLth=nRecLth;
			// Same as SetByteArray, but it also passes the _prealloc stream, reader and writer.
			// These are null unless WorkBuffer has already been read on this instance.
			DB4.SetByteArray(aRec,ref _DB4Rec_nRecLth,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,
				ref _DB4Rec_nVerN,_DB4Rec_nCurrVer,ref _DB4Rec_baDataRecord,this,_DB4Rec_Flds,_DB4Rec_ms_prealloc,_DB4Rec_br_prealloc,_DB4Rec_bw_prealloc);
		}

		[DB4RecordToolGend()]
		public short RecVer{get{return _DB4Rec_nVerN;}}

		[DB4RecordToolGend()]
		public short RecDefVer{get{return _DB4Rec_nCurrVer;}}

		[DB4RecordToolGend()]
		public  short KeyLth{get{return _DB4Rec_nKeyLth;}}

		[DB4RecordToolGend()]
		public bool Legacy{get{return _DB4Rec_bLegacy;}}

		[DB4RecordToolGend()]
		public byte[] WorkBuffer
		{
			get
			{
				if(_DB4Rec_baWorkBuffer==null)
				{
					// Size is the length DB4.RecordLth computes from the field table plus 50 extra
					// bytes. The array is built once and reused on every later read of this
					// property.
					_DB4Rec_baWorkBuffer=new byte[DB4.RecordLth(_DB4Rec_Flds)+_DB4Rec_nExtraBytes];
					// The prealloc stream, reader and writer wrap the work buffer itself, so
					// writes through them land in the array this property returns.
					_DB4Rec_ms_prealloc=new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc=new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc=new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}

		[DB4RecordToolGend()]
		public byte[] GetByteArray(out short nRecLth)
		{
			// Reports the stored length, which can differ from 107 if another length was given to
			// SetByteArray. The bytes come from DB4.GetByteArray with version 1 and key length 44.
			nRecLth=_DB4Rec_nRecLth;
			return DB4.GetByteArray(this,_DB4Rec_nCurrVer,_DB4Rec_nKeyLth);
		}

		[DB4RecordToolGend()]
		public void InitConstants()
		{
			DB4.InitConstants(this);
		}

		[DB4RecordToolGend()]
		public byte[] RetrieveKey()
		{
			// Passes the current buffer, which is null before any record has been set up.
			return DB4.RetrieveKey(_DB4Rec_baDataRecord,_DB4Rec_nKeyLth,this);
		}

		[DB4RecordToolGend()]
		public void SetEmpty()
		{
			// The returned array becomes the record buffer. The stream, reader, writer and length
			// fields are passed by reference for DB4.SetEmpty to replace.
			_DB4Rec_baDataRecord=DB4.SetEmpty(_DB4Rec_Flds,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,ref _DB4Rec_nRecLth);
		}

		[DB4RecordToolGend()]
		public void Initialize()
		{
			// Like SetEmpty, but it also passes this instance to DB4.Initialize.
			_DB4Rec_baDataRecord=DB4.Initialize(_DB4Rec_Flds,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,
				this,ref _DB4Rec_nRecLth);
		}

		/// <summary>
		/// Empty because the record declares no bit fields (_DB4Rec_nBitFlds is 0); the same holds
		/// for ResetBitFldState and InitUnusedBitFlds.
		/// </summary>
		[DB4RecordToolGend()]
		public void InitBitFldState(short nIndex)
		{

		}
		[DB4RecordToolGend()]
		public void ResetBitFldState(short nIndex)
		{

		}
		[DB4RecordToolGend()]
		public void InitKey()
		{
			// Makes sure a stream exists before DB4.InitKey receives it along with the count of 11
			// key fields.
			if(_DB4Rec_ms==null)
			{
				SetEmpty();
			}
			DB4.InitKey(_DB4Rec_Flds,_DB4Rec_nKeyFlds,_DB4Rec_ms,_DB4Rec_br,_DB4Rec_bw,this);
		}

		[DB4RecordToolGend()]
		public void InitUnusedBitFlds()
		{

		}

		/// <summary>
		/// Returns the shared static table, so every instance sees the same array and a change to
		/// an entry affects all records of this type.
		/// </summary>
		[DB4RecordToolGend()]
		public DB4Fld[] RecordFieldArray{get{return _DB4Rec_Flds;}}

		[DB4RecordToolGend()]
		public short ExtraBytes{get{return _DB4Rec_nExtraBytes;}}

		[DB4RecordToolGend()]
		public short RecordLth{get{return _DB4Rec_nDefRecLth;}}

		[DB4RecordToolGend()]
		public string RecordType{get{return _DB4Rec_strRecType;}}

		/// <summary>
		/// MemStream, BReader and BWriter expose the live stream, reader and writer; each is null
		/// until a record has been set up.
		/// </summary>
		[DB4RecordToolGend()]
		public MemoryStream MemStream{get{return _DB4Rec_ms;}}

		[DB4RecordToolGend()]
		public BinaryReader BReader{get{return _DB4Rec_br;}}

		[DB4RecordToolGend()]
		public BinaryWriter BWriter{get{return _DB4Rec_bw;}}

		/// <summary>
		/// Returns the array reference held in the field, not a copy.
		/// </summary>
		[DB4RecordToolGend()]
		public byte[] ByteArray{get{return _DB4Rec_baDataRecord;}}

		[DB4RecordToolGend()]
		public short CountKeyFields{get{return _DB4Rec_nKeyFlds;}}

		[DB4RecordToolGend()]
		public object[] ItemArray
		{
			get
			{
				// Builds a new 18-element array in table order. It calls every variable getter, so
				// it throws DB4Exception when no stream exists.
				return new object[_DB4Rec_nFlds]
				{locID,
					extraID1,
					recType,
					ingrGroupID,
					extraID2,
					dateTime,
					extraID3,
					extraID4,
					extraID5,
					extraID6,
					extraID7,
					userID,
					dispOrder,
					version,
					devicID,
					name,
					name2,
					deletedFlag};
			}
			set
			{
				// Writes only the nine variable slots (3, 5 and 11–17) and ignores the constant
				// slots. An array shorter than 18 throws IndexOutOfRangeException. Each value must
				// be boxed with the exact type: a boxed int in slot 13, for example, throws
				// InvalidCastException when unboxed as short. The first setter call creates an
				// empty record if none exists.
				ingrGroupID=(int)value[3];
				dateTime=(long)value[5];
				userID=(int)value[11];
				dispOrder=(int)value[12];
				version=(short)value[13];
				devicID=(short)value[14];
				name=(string)value[15];
				name2=(string)value[16];
				deletedFlag=(byte)value[17];
			}
		}

		[DB4RecordToolGend()]
		public object Clone()
		{
			// The copy owns its own byte array plus a new stream, reader and writer over it, so
			// byte changes in one instance do not reach the other.
			sIngrGroup rec=new sIngrGroup();
			rec._DB4Rec_nVerN=_DB4Rec_nVerN;
			rec._DB4Rec_nRecLth=_DB4Rec_nRecLth;
			// With no buffer, the copy keeps null streams: its getters throw and its first setter
			// calls SetEmpty. The work buffer and _prealloc objects are not copied; WorkBuffer
			// recreates them on demand.
			if(_DB4Rec_baDataRecord!=null)
			{
				rec._DB4Rec_baDataRecord=(byte[])_DB4Rec_baDataRecord.Clone();
				rec._DB4Rec_ms=new MemoryStream(rec._DB4Rec_baDataRecord);
				rec._DB4Rec_br=new BinaryReader(rec._DB4Rec_ms);
				rec._DB4Rec_bw=new BinaryWriter(rec._DB4Rec_ms);
			}
			return rec;
		}

		/// <summary>
		/// The guard used by every variable getter; its message text comes from DB4.LookUpExpString
		/// with the key GetNullRec.
		/// </summary>
		internal void _DB4Rec_ChkNullGets()
		{
			if(_DB4Rec_ms==null)
			{
				throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
			}
		}

		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			// Checked before the null test, so a field marked in nDeletedVerN throws even on a
			// fresh instance, and no empty record gets created.
			if(nDeleted!=0)
			{
				throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			}
			if(_DB4Rec_ms==null)
			{
				SetEmpty();
			}
		}
	}
}
