/*
 * Wraps one fixed 71-byte binary record in typed properties for the DB4 record library. Each
 * property reads or writes a value at a fixed byte offset through a MemoryStream, BinaryReader and
 * BinaryWriter that share the current record bytes. Record bytes arrive through SetByteArray or
 * SetByteArrayNxt, or are created by SetEmpty or Initialize, and in each case the DB4 helpers
 * receive the stream fields by reference. Getters of stored fields throw until one of those has
 * run, while setters create an empty record on demand. Five fields are constants whose values come
 * from the static field table rather than the buffer. Key fields 1 to 11 fill bytes 0 to 43 and
 * are big-endian; the rest are native-order values up to byte 70.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
	/// <summary>
	/// Legacy=true here agrees with _DB4Rec_bLegacy, which the Legacy property reports. The class
	/// implements IDB4Record for the DB4 helpers and ICloneable through Clone.
	/// </summary>
	[DB4Record(Legacy=true)]
	public class sRtnIngrSeTgt : IDB4Record, ICloneable
	{
		/// <summary>
		/// Every stored-field getter calls this first. It throws a DB4Exception, with the message
		/// looked up under "GetNullRec", when there is no stream yet. This happens on a new
		/// instance before SetByteArray, SetByteArrayNxt, SetEmpty or Initialize has run.
		/// </summary>
		internal void _DB4Rec_ChkNullGets() 
		{
			if (_DB4Rec_ms == null) 
				throw new LANNOLOR.DB4CLR.DB4Exception(DB4.LookUpExpString("GetNullRec"));
		}

		/// <summary>
		/// Every setter calls this with the field's nDeletedVerN from the table. A nonzero value
		/// throws before anything else, even when no record exists. Otherwise a missing stream is
		/// created by SetEmpty, so assigning a property on a fresh instance works without an
		/// explicit load.
		/// </summary>
		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			if (nDeleted != 0) 
				throw new LANNOLOR.DB4CLR.DB4Exception(DB4.LookUpExpString("SetDelFld"));
			if (_DB4Rec_ms == null) 
				SetEmpty();
		}

		/// <summary>
		/// No property reads these DB4RF fields. They exist to carry per-field attributes, and the
		/// values themselves live in the record buffer at the offsets in _DB4Rec_Flds. ConstValue=0
		/// marks the constant key fields, whose getters return the table value.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber=1, ConstValue=0)]
		private DB4RF _locID;

		[DB4RecFldAttribute(DB4RecFldType.Int16BE, KeyFieldNumber=2, ConstValue=0)]
		private DB4RF _extraID1;

		/// <summary>
		/// This field has no attribute. Its layout comes only from table entry 2: a constant
		/// Int16BE of 32 at offset 6, the value IsCorrectType tests.
		/// </summary>
		private DB4RF _recType;

		/// <summary>
		/// Key fields 4 to 8 hold five consecutive 4-byte big-endian ints at offsets 8, 12, 16, 20
		/// and 24, each read with GetIntBE and written with PutIntBE.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber=4)]
		private DB4RF _rtnID;

		[DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber=5)]
		private DB4RF _ingrID;

		[DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber=6)]
		private DB4RF _subRtnIngrID;

		[DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber=7)]
		private DB4RF _mixerID;

		[DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber=8)]
		private DB4RF _scaleEffectID;

		[DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber=9, ConstValue=0)]
		private DB4RF _extraID2;

		/// <summary>
		/// Stored as 8 big-endian bytes at offset 32 and exposed as a long, not a DateTime, so
		/// callers handle any conversion themselves.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.DateTime, KeyFieldNumber=10)]
		private DB4RF _dateTime;

		/// <summary>
		/// Last key field, at offset 40 with length 4, so the key ends at byte 44, matching
		/// _DB4Rec_nKeyLth.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber=11, ConstValue=0)]
		private DB4RF _extraID3;

		/// <summary>
		/// The non-key fields from here on are tagged Int32, Int16 or Byte without BE, and their
		/// properties use GetInt, GetShort and GetByte instead of the BE variants.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.Int32)]
		private DB4RF _userID;

		[DB4RecFldAttribute(DB4RecFldType.Int32)]
		private DB4RF _length;

		[DB4RecFldAttribute(DB4RecFldType.Int32)]
		private DB4RF _externalSystemId;

		[DB4RecFldAttribute(DB4RecFldType.Int32)]
		private DB4RF _extra5;

		[DB4RecFldAttribute(DB4RecFldType.Int16)]
		private DB4RF _version;

		[DB4RecFldAttribute(DB4RecFldType.Int16)]
		private DB4RF _devicID;

		[DB4RecFldAttribute(DB4RecFldType.Byte)]
		private DB4RF _onOff;

		[DB4RecFldAttribute(DB4RecFldType.Byte)]
		private DB4RF _autoAdvance;

		[DB4RecFldAttribute(DB4RecFldType.Byte)]
		private DB4RF _overridable;

		[DB4RecFldAttribute(DB4RecFldType.Byte)]
		private DB4RF _LenType;

		[DB4RecFldAttribute(DB4RecFldType.Byte)]
		private DB4RF _includeWNextIngr;

		[DB4RecFldAttribute(DB4RecFldType.Byte)]
		private DB4RF _externalSystemStartType;

		/// <summary>
		/// Final byte at offset 70, giving 70 + 1 = 71, the default record length.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.Byte)]
		private DB4RF _deletedFlag;

		/// <summary>
		/// The record-info numbers (44, 1, 11, 50, "sRtnIngrSeTgt", 24, true) equal the key length,
		/// current version, key field count, extra bytes, type name, field count and legacy flag
		/// constants below. A change to one must be made in both places. Each field entry starts
		/// with that field's offset and length.
		/// </summary>
		[DB4RecordPersistRecInfo((short)44, (short)1, (short)11, (short)50, "sRtnIngrSeTgt", (short)24, true)]
		[DB4RecordPersistFldInfo((short)0, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "locID", "locID", "System.Int32", "locID", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo((short)4, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.Int16BE, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo((short)12, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32BE, typeof(DB4RecordNullPlaceHolder), "ingrID", "ingrID", "System.Int32", "ingrID", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo((short)32, (short)8, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DateTime, typeof(DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, 10, false, false, 9, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo((short)44, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo((short)48, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "length", "length", "System.Int32", "length", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo((short)52, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "externalSystemId", "externalSystemId", "System.Int32", "externalSystemId", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo((short)56, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "extra5", "extra5", "System.Int32", "extra5", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo((short)60, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo((short)62, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, 0, false, false, 16, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo((short)64, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "onOff", "onOff", "System.Byte", "onOff", false, 0, false, false, 17, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo((short)65, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "autoAdvance", "autoAdvance", "System.Byte", "autoAdvance", false, 0, false, false, 18, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo((short)66, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "overridable", "overridable", "System.Byte", "overridable", false, 0, false, false, 19, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo((short)67, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "LenType", "LenType", "System.Byte", "LenType", false, 0, false, false, 20, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo((short)68, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "includeWNextIngr", "includeWNextIngr", "System.Byte", "includeWNextIngr", false, 0, false, false, 21, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo((short)69, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "externalSystemStartType", "externalSystemStartType", "System.Byte", "externalSystemStartType", false, 0, false, false, 22, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo((short)70, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, 0, false, false, 23, "", "", "", "", "", "", 1)]
		private static DB4Fld[] _DB4Rec_Flds = 
			{ new DB4Fld((short) 0, (short) 4, (short) 0, 
			  new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt32BE), (object) 0, "locID", "locID", Type.GetType("System.Int32"), (short) 0, (short) 1, 4), 
			  new DB4Fld((short) 4, (short) 2, (short) 0, 
			  new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt16BE), (object)(short)0, "extraID1", "extraID1", Type.GetType("System.Int16"), (short) 0, (short) 1, 2), 
			  new DB4Fld((short) 6, (short) 2, (short) 0, 
			  new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt16BE), (object)(short)32, "recType", "recType", Type.GetType("System.Int16"), (short) 0, (short) 1, 2), 
			  new DB4Fld((short) 8, (short) 4, (short) 0, 
			  new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), (object)null, "rtnID", "rtnID", Type.GetType("System.Int32"), (short) 0, (short) 1, 4), 
			  new DB4Fld((short) 12, (short) 4, (short) 0, 
			  new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), (object)null, "ingrID", "ingrID", Type.GetType("System.Int32"), (short) 0, (short) 1, 4), 
			  new DB4Fld((short) 16, (short) 4, (short) 0, 
			  new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), (object)null, "subRtnIngrID", "subRtnIngrID", Type.GetType("System.Int32"), (short) 0, (short) 1, 4), 
			  new DB4Fld((short) 20, (short) 4, (short) 0, 
			  new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), (object)null, "mixerID", "mixerID", Type.GetType("System.Int32"), (short) 0, (short) 1, 4), 
			  new DB4Fld((short) 24, (short) 4, (short) 0, 
			  new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), (object)null, "scaleEffectID", "scaleEffectID", Type.GetType("System.Int32"), (short) 0, (short) 1, 4), 
			  new DB4Fld((short) 28, (short) 4, (short) 0, 
			  new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt32BE), (object) 0, "extraID2", "extraID2", Type.GetType("System.Int32"), (short) 0, (short) 1, 4), 
			  new DB4Fld((short) 32, (short) 8, (short) 0, 
			  new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), (object)null, "dateTime", "dateTime", Type.GetType("System.Int64"), (short) 0, (short) 1, 8), 
			  new DB4Fld((short) 40, (short) 4, (short) 0, 
			  new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstInt32BE), (object) 0, "extraID3", "extraID3", Type.GetType("System.Int32"), (short) 0, (short) 1, 4), 
			  new DB4Fld((short) 44, (short) 4, (short) 0, 
			  new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), (object)null, "userID", "userID", Type.GetType("System.Int32"), (short) 0, (short) 1, 4), 
			  new DB4Fld((short) 48, (short) 4, (short) 0, 
			  new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), (object)null, "length", "length", Type.GetType("System.Int32"), (short) 0, (short) 1, 4), 
			  new DB4Fld((short) 52, (short) 4, (short) 0, 
			  new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), (object)null, "externalSystemId", "externalSystemId", Type.GetType("System.Int32"), (short) 0, (short) 1, 4), 
			  new DB4Fld((short) 56, (short) 4, (short) 0, 
			  new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), (object)null, "extra5", "extra5", Type.GetType("System.Int32"), (short) 0, (short) 1, 4), 
			  new DB4Fld((short) 60, (short) 2, (short) 0, 
			  new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), (object)null, "version", "version", Type.GetType("System.Int16"), (short) 0, (short) 1, 2), 
			  new DB4Fld((short) 62, (short) 2, (short) 0, 
			  new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), (object)null, "devicID", "devicID", Type.GetType("System.Int16"), (short) 0, (short) 1, 2), 
			  new DB4Fld((short) 64, (short) 1, (short) 0, 
			  new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), (object)null, "onOff", "onOff", Type.GetType("System.Byte"), (short) 0, (short) 1, 1), 
			  new DB4Fld((short) 65, (short) 1, (short) 0, 
			  new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), (object)null, "autoAdvance", "autoAdvance", Type.GetType("System.Byte"), (short) 0, (short) 1, 1), 
			  new DB4Fld((short) 66, (short) 1, (short) 0, 
			  new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), (object)null, "overridable", "overridable", Type.GetType("System.Byte"), (short) 0, (short) 1, 1), 
			  new DB4Fld((short) 67, (short) 1, (short) 0, 
			  new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), (object)null, "LenType", "LenType", Type.GetType("System.Byte"), (short) 0, (short) 1, 1), 
			  new DB4Fld((short) 68, (short) 1, (short) 0, 
			  new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), (object)null, "includeWNextIngr", "includeWNextIngr", Type.GetType("System.Byte"), (short) 0, (short) 1, 1), 
			  new DB4Fld((short) 69, (short) 1, (short) 0, 
			  new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), (object)null, "externalSystemStartType", "externalSystemStartType", Type.GetType("System.Byte"), (short) 0, (short) 1, 1), 
			  new DB4Fld((short) 70, (short) 1, (short) 0, 
			  new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), (object)null, "deletedFlag", "deletedFlag", Type.GetType("System.Byte"), (short) 0, (short) 1, 1) 
			};

		/// <summary>
		/// Current layout version, passed to DB4.SetByteArray and DB4.GetByteArray and reported by
		/// RecDefVer. _DB4Rec_nVerN instead holds the version of the loaded record.
		/// </summary>
		private const short _DB4Rec_nCurrVer = 1;

		/// <summary>
		/// Sum of the 11 key field lengths: 4 + 2 + 2 + 4*5 + 4 + 8 + 4 = 44. RetrieveKey and
		/// GetByteArray pass it to DB4.
		/// </summary>
		private const short _DB4Rec_nKeyLth = 44;

		/// <summary>
		/// Number of leading table entries that form the key, passed to DB4.InitKey.
		/// </summary>
		private const short _DB4Rec_nKeyFlds = 11;

		/// <summary>
		/// Entry count of _DB4Rec_Flds and the size of the ItemArray array.
		/// </summary>
		private const short _DB4Rec_nFlds = 24;

		/// <summary>
		/// No bit fields, which is why InitBitFldState, ResetBitFldState and InitUnusedBitFlds have
		/// empty switches.
		/// </summary>
		private const short _DB4Rec_nBitFlds = 0;

		/// <summary>
		/// Added to the table-derived record length when WorkBuffer allocates its buffer.
		/// </summary>
		private const short _DB4Rec_nExtraBytes = 50;

		/// <summary>
		/// Offset of the last field plus its length (70 + 1). RecordLth returns this constant, not
		/// the length of the loaded record.
		/// </summary>
		private const short _DB4Rec_nDefRecLth = 71;

		private const string _DB4Rec_strRecType = "sRtnIngrSeTgt";

		private const bool _DB4Rec_bLegacy = true;

		/// <summary>
		/// The reader and writer below both wrap this stream, so they share one position and see
		/// each other's writes. It is null until a load, SetEmpty or Initialize, and that null
		/// state is what _DB4Rec_ChkNullGets and InitKey test.
		/// </summary>
		private System.IO.MemoryStream _DB4Rec_ms;

		private System.IO.BinaryReader _DB4Rec_br;

		private System.IO.BinaryWriter _DB4Rec_bw;

		/// <summary>
		/// Set by reference inside DB4.SetByteArray and copied by Clone; RecVer exposes it.
		/// </summary>
		private short _DB4Rec_nVerN;

		/// <summary>
		/// Bytes of the current record. RetrieveKey and ByteArray hand out this array itself, and
		/// Clone copies it.
		/// </summary>
		private Byte[] _DB4Rec_baDataRecord;

		/// <summary>
		/// Record length supplied to SetByteArray or SetByteArrayNxt, or set by reference through
		/// SetEmpty, Initialize or the DB4 calls. GetByteArray returns it through its out
		/// parameter.
		/// </summary>
		private short _DB4Rec_nRecLth;

		/// <summary>
		/// Allocated lazily by the WorkBuffer getter and never copied by Clone.
		/// </summary>
		private Byte[] _DB4Rec_baWorkBuffer;

		/// <summary>
		/// These three wrap _DB4Rec_baWorkBuffer and are passed only to SetByteArrayNxt. They stay
		/// null until WorkBuffer has been read at least once.
		/// </summary>
		private System.IO.MemoryStream _DB4Rec_ms_prealloc;

		private System.IO.BinaryReader _DB4Rec_br_prealloc;

		private System.IO.BinaryWriter _DB4Rec_bw_prealloc;

		/// <summary>
		/// These indices select entries in _DB4Rec_Flds and slots in ItemArray. They must equal
		/// each field's position in the table, or properties will read another field's offset.
		/// </summary>
		private const short _DB4Rec_locID_Index = 0;

		private const short _DB4Rec_extraID1_Index = 1;

		/// <summary>
		/// Index 2 is the constant 32 that IsCorrectType expects.
		/// </summary>
		private const short _DB4Rec_recType_Index = 2;

		private const short _DB4Rec_rtnID_Index = 3;

		private const short _DB4Rec_ingrID_Index = 4;

		private const short _DB4Rec_subRtnIngrID_Index = 5;

		private const short _DB4Rec_mixerID_Index = 6;

		private const short _DB4Rec_scaleEffectID_Index = 7;

		private const short _DB4Rec_extraID2_Index = 8;

		private const short _DB4Rec_dateTime_Index = 9;

		private const short _DB4Rec_extraID3_Index = 10;

		private const short _DB4Rec_userID_Index = 11;

		private const short _DB4Rec_length_Index = 12;

		private const short _DB4Rec_externalSystemId_Index = 13;

		private const short _DB4Rec_extra5_Index = 14;

		private const short _DB4Rec_version_Index = 15;

		private const short _DB4Rec_devicID_Index = 16;

		private const short _DB4Rec_onOff_Index = 17;

		private const short _DB4Rec_autoAdvance_Index = 18;

		private const short _DB4Rec_overridable_Index = 19;

		private const short _DB4Rec_LenType_Index = 20;

		private const short _DB4Rec_includeWNextIngr_Index = 21;

		private const short _DB4Rec_externalSystemStartType_Index = 22;

		private const short _DB4Rec_deletedFlag_Index = 23;
		
		/// <summary>
		/// recType is a big-endian Int16 at offset 6, so for the value 32 the low-order byte sits
		/// at offset 7. Only that byte is compared: bytes 0x00 0x20 pass, and so does any value
		/// whose low byte is 32, since byte 6 is not checked. An array shorter than 8 bytes throws
		/// IndexOutOfRangeException, and null throws NullReferenceException.
		/// </summary>
		public bool IsCorrectType(Byte[] aRec) 
		{
			if (aRec[7] == (Byte) 32) 
				return true;
			return false;
		}

		/// <summary>
		/// Empty hook; loading does nothing extra for this record type.
		/// </summary>
		public void PostRead() 
		{
		}

		/// <summary>
		/// The __Length, __Reps, __RecordOffset, __IsConstant and __Type properties for each field
		/// repeat the table entry as literals. Moving or resizing a field in _DB4Rec_Flds means
		/// updating these by hand as well.
		/// </summary>
		[DB4RecordToolGendProp]
		public int locID__Length 
		{
			get { return 4; }
		}

		[DB4RecordToolGendProp]
		public int locID__Reps 
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int locID__RecordOffset 
		{
			get { return 0; }
		}

		[DB4RecordToolGendProp]
		public bool locID__IsConstant 
		{
			get { return true; }
		}

		[DB4RecordToolGendProp]
		public System.Type locID__Type 
		{
			get { return Type.GetType("System.Int32"); }
		}

		/// <summary>
		/// A constant field with no setter. The value is unboxed from the static table entry, so it
		/// is available before any record is loaded and does not reflect the bytes in the buffer.
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int locID 
		{
			get 
			{ 
				// The table boxes a plain int 0 here. The unbox to int must match that boxed type
				// exactly, or it throws InvalidCastException.
				return (int) _DB4Rec_Flds[_DB4Rec_locID_Index].oConstData; 
			}
		}

		[DB4RecordToolGendProp]
		public int extraID1__Length 
		{
			get { return 2; }
		}

		[DB4RecordToolGendProp]
		public int extraID1__Reps 
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int extraID1__RecordOffset 
		{
			get { return 4; }
		}

		[DB4RecordToolGendProp]
		public bool extraID1__IsConstant 
		{
			get { return true; }
		}

		[DB4RecordToolGendProp]
		public System.Type extraID1__Type 
		{
			get { return Type.GetType("System.Int16"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short extraID1 
		{
			get 
			{ 
				// The table entry boxes (short)0, which is why this unbox to short succeeds; a
				// boxed int here would throw.
				return (short) _DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData; 
			}
		}

		[DB4RecordToolGendProp]
		public int recType__Length 
		{
			get { return 2; }
		}

		[DB4RecordToolGendProp]
		public int recType__Reps 
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int recType__RecordOffset 
		{
			get { return 6; }
		}

		[DB4RecordToolGendProp]
		public bool recType__IsConstant 
		{
			get { return true; }
		}

		[DB4RecordToolGendProp]
		public System.Type recType__Type 
		{
			get { return Type.GetType("System.Int16"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short recType 
		{
			get 
			{ 
				// Returns 32 from the table even when the loaded bytes at offsets 6 and 7 differ,
				// so use IsCorrectType to validate raw bytes.
				return (short) _DB4Rec_Flds[_DB4Rec_recType_Index].oConstData; 
			}
		}

		[DB4RecordToolGendProp]
		public int rtnID__Length 
		{
			get { return 4; }
		}

		[DB4RecordToolGendProp]
		public int rtnID__Reps 
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int rtnID__RecordOffset 
		{
			get { return 8; }
		}
	
		[DB4RecordToolGendProp]
		public bool rtnID__IsConstant 
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public System.Type rtnID__Type 
		{
			get { return Type.GetType("System.Int32"); }
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int rtnID
		{
			get 
			{ 
				// Reading a stored field with no loaded or empty record throws here instead of
				// failing inside DB4.
				_DB4Rec_ChkNullGets();
				// Reads 4 big-endian bytes at table offset 8.
				return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_rtnID_Index].nOffset, 
					_DB4Rec_ms, _DB4Rec_br); 
			}
			set 
			{ 
				// Runs before the write so a missing record is created first; the write then goes
				// through the shared writer.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_rtnID_Index].nDeletedVerN); 
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_rtnID_Index].nOffset, 
					_DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int ingrID__Length 
		{
			get { return 4; }
		}

		[DB4RecordToolGendProp]
		public int ingrID__Reps 
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int ingrID__RecordOffset 
		{
			get { return 12; }
		}
	
		[DB4RecordToolGendProp]
		public bool ingrID__IsConstant 
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public System.Type ingrID__Type 
		{
			get { return Type.GetType("System.Int32"); }
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int ingrID
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				// Same pattern as rtnID at offset 12. Like every stored getter, it depends on
				// _DB4Rec_ms, so each call reads the current buffer and caches nothing.
				return DB4.GetIntBE(
					_DB4Rec_Flds[_DB4Rec_ingrID_Index].nOffset, 
					_DB4Rec_ms, _DB4Rec_br); 
			}
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_ingrID_Index].nDeletedVerN); 
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_ingrID_Index].nOffset, 
					_DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int subRtnIngrID__Length 
		{
			get { return 4; }
		}

		[DB4RecordToolGendProp]
		public int subRtnIngrID__Reps 
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int subRtnIngrID__RecordOffset 
		{
			get { return 16; }
		}
	
		[DB4RecordToolGendProp]
		public bool subRtnIngrID__IsConstant 
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public System.Type subRtnIngrID__Type 
		{
			get { return Type.GetType("System.Int32"); }
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int subRtnIngrID
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				// Big-endian int at offset 16, the third of the five stored key ints.
				return DB4.GetIntBE(
					_DB4Rec_Flds[_DB4Rec_subRtnIngrID_Index].nOffset, 
					_DB4Rec_ms, _DB4Rec_br); 
			}
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_subRtnIngrID_Index].nDeletedVerN); 
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_subRtnIngrID_Index].nOffset, 
					_DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int mixerID__Length 
		{
			get { return 4; }
		}

		[DB4RecordToolGendProp]
		public int mixerID__Reps 
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int mixerID__RecordOffset 
		{
			get { return 20; }
		}
	
		[DB4RecordToolGendProp]
		public bool mixerID__IsConstant 
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public System.Type mixerID__Type 
		{
			get { return Type.GetType("System.Int32"); }
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int mixerID
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				// Big-endian int at offset 20.
				return DB4.GetIntBE(
					_DB4Rec_Flds[_DB4Rec_mixerID_Index].nOffset, 
					_DB4Rec_ms, _DB4Rec_br); 
			}
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_mixerID_Index].nDeletedVerN); 
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_mixerID_Index].nOffset, 
					_DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int scaleEffectID__Length 
		{
			get { return 4; }
		}

		[DB4RecordToolGendProp]
		public int scaleEffectID__Reps 
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int scaleEffectID__RecordOffset 
		{
			get { return 24; }
		}
	
		[DB4RecordToolGendProp]
		public bool scaleEffectID__IsConstant 
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public System.Type scaleEffectID__Type 
		{
			get { return Type.GetType("System.Int32"); }
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int scaleEffectID
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				// Big-endian int at offset 24, the last 4-byte stored key field before the
				// constant extraID2.
				return DB4.GetIntBE(
					_DB4Rec_Flds[_DB4Rec_scaleEffectID_Index].nOffset, 
					_DB4Rec_ms, _DB4Rec_br); 
			}
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_scaleEffectID_Index].nDeletedVerN); 
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_scaleEffectID_Index].nOffset, 
					_DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int extraID2__Length 
		{
			get { return 4; }
		}

		[DB4RecordToolGendProp]
		public int extraID2__Reps 
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int extraID2__RecordOffset 
		{
			get { return 28; }
		}
	
		[DB4RecordToolGendProp]
		public bool extraID2__IsConstant 
		{
			get { return true; }
		}

		[DB4RecordToolGendProp]
		public System.Type extraID2__Type 
		{
			get { return Type.GetType("System.Int32"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int extraID2 
		{
			get 
			{ 
				// Constant 0 from table entry 8; the unbox to int matches the boxed (object) 0.
				return (int) _DB4Rec_Flds[_DB4Rec_extraID2_Index].oConstData; 
			}
		}

		[DB4RecordToolGendProp]
		public int dateTime__Length 
		{
			get { return 8; }
		}

		[DB4RecordToolGendProp]
		public int dateTime__Reps 
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int dateTime__RecordOffset 
		{
			get { return 32; }
		}
	
		[DB4RecordToolGendProp]
		public bool dateTime__IsConstant 
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public System.Type dateTime__Type 
		{
			get { return Type.GetType("System.Int64"); }
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public long dateTime
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				// Reads 8 big-endian bytes at offset 32 into a long; the table types this field as
				// System.Int64.
				return DB4.GetLongBE(
					_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, 
					_DB4Rec_ms, _DB4Rec_br); 
			}
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nDeletedVerN); 
				// Writes all 8 bytes at offsets 32 to 39, which lie inside the 44-byte key, so
				// changing it changes the key that RetrieveKey returns.
				DB4.PutLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, 
					_DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int extraID3__Length 
		{
			get { return 4; }
		}

		[DB4RecordToolGendProp]
		public int extraID3__Reps 
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int extraID3__RecordOffset 
		{
			get { return 40; }
		}
	
		[DB4RecordToolGendProp]
		public bool extraID3__IsConstant 
		{
			get { return true; }
		}

		[DB4RecordToolGendProp]
		public System.Type extraID3__Type 
		{
			get { return Type.GetType("System.Int32"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int extraID3 
		{
			get 
			{ 
				// Constant 0 from table entry 10, closing the key at byte 44.
				return (int) _DB4Rec_Flds[_DB4Rec_extraID3_Index].oConstData; 
			}
		}

		[DB4RecordToolGendProp]
		public int userID__Length 
		{
			get { return 4; }
		}

		[DB4RecordToolGendProp]
		public int userID__Reps 
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int userID__RecordOffset 
		{
			get { return 44; }
		}
	
		[DB4RecordToolGendProp]
		public bool userID__IsConstant 
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public System.Type userID__Type 
		{
			get { return Type.GetType("System.Int32"); }
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int userID
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				// First non-key field, at offset 44. It uses GetInt rather than GetIntBE, matching
				// the Int32 tag, so its byte order differs from the key ints.
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, 
					_DB4Rec_ms, _DB4Rec_br); 
			}
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_userID_Index].nDeletedVerN); 
				// The write lands outside the 44-byte key, so it does not change RetrieveKey's
				// result.
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, 
					_DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int length__Length 
		{
			get { return 4; }
		}

		[DB4RecordToolGendProp]
		public int length__Reps 
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int length__RecordOffset 
		{
			get { return 48; }
		}
	
		[DB4RecordToolGendProp]
		public bool length__IsConstant 
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public System.Type length__Type 
		{
			get { return Type.GetType("System.Int32"); }
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int length
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				// Native-order int at offset 48.
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_length_Index].nOffset, 
					_DB4Rec_ms, _DB4Rec_br); 
			}
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_length_Index].nDeletedVerN); 
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_length_Index].nOffset, 
					_DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int externalSystemId__Length 
		{
			get { return 4; }
		}

		[DB4RecordToolGendProp]
		public int externalSystemId__Reps 
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int externalSystemId__RecordOffset 
		{
			get { return 52; }
		}
	
		[DB4RecordToolGendProp]
		public bool externalSystemId__IsConstant 
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public System.Type externalSystemId__Type 
		{
			get { return Type.GetType("System.Int32"); }
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int externalSystemId
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				// Native-order int at offset 52.
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_externalSystemId_Index].nOffset, 
					_DB4Rec_ms, _DB4Rec_br); 
			}
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_externalSystemId_Index].nDeletedVerN); 
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_externalSystemId_Index].nOffset, 
					_DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int extra5__Length 
		{
			get { return 4; }
		}

		[DB4RecordToolGendProp]
		public int extra5__Reps 
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int extra5__RecordOffset 
		{
			get { return 56; }
		}
	
		[DB4RecordToolGendProp]
		public bool extra5__IsConstant 
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public System.Type extra5__Type 
		{
			get { return Type.GetType("System.Int32"); }
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int extra5
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				// Native-order int at offset 56, the last 4-byte field.
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_extra5_Index].nOffset, 
					_DB4Rec_ms, _DB4Rec_br); 
			}
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_extra5_Index].nDeletedVerN); 
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_extra5_Index].nOffset, 
					_DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int version__Length 
		{
			get { return 2; }
		}

		[DB4RecordToolGendProp]
		public int version__Reps 
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int version__RecordOffset 
		{
			get { return 60; }
		}
	
		[DB4RecordToolGendProp]
		public bool version__IsConstant 
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public System.Type version__Type 
		{
			get { return Type.GetType("System.Int16"); }
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public short version
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				// Two-byte value at offset 60 read with GetShort.
				return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, 
					_DB4Rec_ms, _DB4Rec_br); 
			}
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_version_Index].nDeletedVerN); 
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, 
					_DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int devicID__Length 
		{
			get { return 2; }
		}

		[DB4RecordToolGendProp]
		public int devicID__Reps 
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int devicID__RecordOffset 
		{
			get { return 62; }
		}
	
		[DB4RecordToolGendProp]
		public bool devicID__IsConstant 
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public System.Type devicID__Type 
		{
			get { return Type.GetType("System.Int16"); }
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public short devicID
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				// Two-byte value at offset 62, the last 2-byte field before the single-byte
				// fields.
				return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, 
					_DB4Rec_ms, _DB4Rec_br); 
			}
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_devicID_Index].nDeletedVerN); 
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, 
					_DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int onOff__Length 
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int onOff__Reps 
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int onOff__RecordOffset 
		{
			get { return 64; }
		}
	
		[DB4RecordToolGendProp]
		public bool onOff__IsConstant 
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public System.Type onOff__Type 
		{
			get { return Type.GetType("System.Byte"); }
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte onOff
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				// Single byte at offset 64. The single-byte fields at offsets 64 to 70 each use
				// GetByte and PutByte.
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_onOff_Index].nOffset, 
					_DB4Rec_ms, _DB4Rec_br); 
			}
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_onOff_Index].nDeletedVerN); 
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_onOff_Index].nOffset, 
					_DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int autoAdvance__Length 
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int autoAdvance__Reps 
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int autoAdvance__RecordOffset 
		{
			get { return 65; }
		}
	
		[DB4RecordToolGendProp]
		public bool autoAdvance__IsConstant 
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public System.Type autoAdvance__Type 
		{
			get { return Type.GetType("System.Byte"); }
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte autoAdvance
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				// Byte at offset 65.
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_autoAdvance_Index].nOffset, 
					_DB4Rec_ms, _DB4Rec_br); 
			}
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_autoAdvance_Index].nDeletedVerN); 
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_autoAdvance_Index].nOffset, 
					_DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int overridable__Length 
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int overridable__Reps 
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int overridable__RecordOffset 
		{
			get { return 66; }
		}
	
		[DB4RecordToolGendProp]
		public bool overridable__IsConstant 
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public System.Type overridable__Type 
		{
			get { return Type.GetType("System.Byte"); }
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte overridable
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				// Byte at offset 66.
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_overridable_Index].nOffset, 
					_DB4Rec_ms, _DB4Rec_br); 
			}
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_overridable_Index].nDeletedVerN); 
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_overridable_Index].nOffset, 
					_DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int LenType__Length 
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int LenType__Reps 
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int LenType__RecordOffset 
		{
			get { return 67; }
		}
	
		[DB4RecordToolGendProp]
		public bool LenType__IsConstant 
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public System.Type LenType__Type 
		{
			get { return Type.GetType("System.Byte"); }
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte LenType
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				// Byte at offset 67.
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_LenType_Index].nOffset, 
					_DB4Rec_ms, _DB4Rec_br); 
			}
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_LenType_Index].nDeletedVerN); 
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_LenType_Index].nOffset, 
					_DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int includeWNextIngr__Length 
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int includeWNextIngr__Reps 
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int includeWNextIngr__RecordOffset 
		{
			get { return 68; }
		}
	
		[DB4RecordToolGendProp]
		public bool includeWNextIngr__IsConstant 
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public System.Type includeWNextIngr__Type 
		{
			get { return Type.GetType("System.Byte"); }
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte includeWNextIngr
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				// Byte at offset 68.
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_includeWNextIngr_Index].nOffset, 
					_DB4Rec_ms, _DB4Rec_br); 
			}
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_includeWNextIngr_Index].nDeletedVerN); 
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_includeWNextIngr_Index].nOffset, 
					_DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int externalSystemStartType__Length 
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int externalSystemStartType__Reps 
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int externalSystemStartType__RecordOffset 
		{
			get { return 69; }
		}
	
		[DB4RecordToolGendProp]
		public bool externalSystemStartType__IsConstant 
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public System.Type externalSystemStartType__Type 
		{
			get { return Type.GetType("System.Byte"); }
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte externalSystemStartType
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				// Byte at offset 69.
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_externalSystemStartType_Index].nOffset, 
					_DB4Rec_ms, _DB4Rec_br); 
			}
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_externalSystemStartType_Index].nDeletedVerN); 
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_externalSystemStartType_Index].nOffset, 
					_DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int deletedFlag__Length 
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int deletedFlag__Reps 
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int deletedFlag__RecordOffset 
		{
			get { return 70; }
		}
	
		[DB4RecordToolGendProp]
		public bool deletedFlag__IsConstant 
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public System.Type deletedFlag__Type 
		{
			get { return Type.GetType("System.Byte"); }
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte deletedFlag
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				// Byte at offset 70, the final byte of the 71-byte layout.
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, 
					_DB4Rec_ms, _DB4Rec_br); 
			}
			set 
			{ 
				// The byte is written like any other field. Nothing in this class acts on its
				// value, and the check just before the write tests the table's nDeletedVerN, not
				// this byte.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nDeletedVerN); 
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, 
					_DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		/// <summary>
		/// Assigns the dummy member of each DB4RF field, so every attribute-carrying field has at
		/// least one reference in code.
		/// </summary>
		private void _DB4Rec_DummyToPreventUnreferencedSymbols() 
		{
			_locID.dummy = 0;
			_extraID1.dummy = 0;
			_recType.dummy = 0;
			_rtnID.dummy = 0;
			_ingrID.dummy = 0;
			_subRtnIngrID.dummy = 0;
			_mixerID.dummy = 0;
			_scaleEffectID.dummy = 0;
			_extraID2.dummy = 0;
			_dateTime.dummy = 0;
			_extraID3.dummy = 0;
			_userID.dummy = 0;
			_length.dummy = 0;
			_externalSystemId.dummy = 0;
			_extra5.dummy = 0;
			_version.dummy = 0;
			_devicID.dummy = 0;
			_onOff.dummy = 0;
			_autoAdvance.dummy = 0;
			_overridable.dummy = 0;
			_LenType.dummy = 0;
			_includeWNextIngr.dummy = 0;
			_externalSystemStartType.dummy = 0;
			_deletedFlag.dummy = 0;
		}

		[DB4RecordToolGendAttribute]
		public void SetByteArray(byte[] aRec, short nRecLth)
		{
			// The length is stored before the call because DB4.SetByteArray receives it by
			// reference, together with the stream, reader, writer, version and data array. After
			// the call these fields hold whatever DB4 leaves in them.
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, 
				ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, 
				ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
		}

		[DB4RecordToolGendAttribute]
		public void SetByteArrayNxt(byte[] aRec, short nRecLth)
		{
			// Same as SetByteArray, except the preallocated work-buffer stream, reader and writer
			// are also passed. These are null unless WorkBuffer has been read beforehand.
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, 
				ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, 
				_DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds, 
				_DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
		}

		[DB4RecordToolGendAttribute]
		public short RecVer
		{
			get { return _DB4Rec_nVerN; }
		}

		[DB4RecordToolGendAttribute]
		public short RecDefVer
		{
			get { return _DB4Rec_nCurrVer; }
		}

		[DB4RecordToolGendAttribute]
		public short KeyLth
		{
			get { return _DB4Rec_nKeyLth; }
		}

		[DB4RecordToolGendAttribute]
		public bool Legacy
		{
			get { return _DB4Rec_bLegacy; }
		}

		[DB4RecordToolGendAttribute]
		public byte[] WorkBuffer 
		{ 
			// Allocated once on first read. Its size is DB4.RecordLth of the table plus 50 extra
			// bytes, so if that helper yields the 71-byte layout length, the buffer is 121 bytes.
			get 
			{
				// Empty has to have a work buffer
				if (_DB4Rec_baWorkBuffer == null) 
				{
					_DB4Rec_baWorkBuffer = 
						new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
					// The preallocated stream wraps the work buffer, and its reader and writer
					// share that one stream and position.
					_DB4Rec_ms_prealloc = 
						new System.IO.MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = 
						new System.IO.BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = 
						new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}

		[DB4RecordToolGendAttribute]
		public byte[] GetByteArray(out short nRecLth)
		{
			// The length comes from the stored field rather than from the returned array. The
			// array itself is built by DB4.GetByteArray from this record using the current version
			// and the 44-byte key length.
			nRecLth = _DB4Rec_nRecLth;
			return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
		}

		[DB4RecordToolGendAttribute]
		public void InitConstants()
		{
			// Delegates to DB4 with this instance; the record has its own constant values in
			// _DB4Rec_Flds.
			DB4.InitConstants(this);
		}

		[DB4RecordToolGendAttribute]
		public byte[] RetrieveKey()
		{
			// Passes the current data array and the 44-byte key length. Before any load or
			// SetEmpty, the array passed is null.
			return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
		}

		[DB4RecordToolGendAttribute]
		public void SetEmpty()
		{
			// Replaces the data array with what DB4.SetEmpty returns and resets the stream,
			// reader, writer and length through ref. _DB4Rec_ChkEmpty and InitKey call this when
			// no stream exists.
			_DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, 
				ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
		}

		[DB4RecordToolGendAttribute]
		public void Initialize()
		{
			// Like SetEmpty, but this instance is also passed to DB4.Initialize, and the array it
			// returns becomes the current record.
			_DB4Rec_baDataRecord = 
				DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, 
				ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
		}

		[DB4RecordToolGendAttribute]
		public void InitBitFldState(short nIndex)
		{
			// No bit fields exist (_DB4Rec_nBitFlds is 0), so every index falls through with no
			// effect.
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

		[DB4RecordToolGendAttribute]
		public void InitKey()
		{
			// Ensures a record exists first, so InitKey works on a fresh instance. It then hands
			// the first 11 table entries and the shared stream objects to DB4.InitKey.
			if (_DB4Rec_ms == null) 
				SetEmpty();
			DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, 
				_DB4Rec_bw, this);
		}

		[DB4RecordToolGendAttribute]
		public void InitUnusedBitFlds()
		{
			// The switch is on the constant 0 and has no cases, so the method does nothing.
			switch (_DB4Rec_nBitFlds)
			{
			}
		}

		[DB4RecordToolGendAttribute]
		public DB4Fld[] RecordFieldArray 
		{
			// Returns the static array itself. It is shared by every instance, so changing an
			// entry affects all records of this type.
			get { return _DB4Rec_Flds; }
		}

		[DB4RecordToolGendAttribute]
		public short ExtraBytes 
		{
			get { return _DB4Rec_nExtraBytes; }
		}

		[DB4RecordToolGendAttribute]
		public short RecordLth 
		{
			// Always 71, the layout length, even when a shorter or longer record was loaded; the
			// loaded length is returned by GetByteArray.
			get { return _DB4Rec_nDefRecLth; }	
		}

		[DB4RecordToolGendAttribute]
		public string RecordType 
		{
			get { return _DB4Rec_strRecType;}
		}

		[DB4RecordToolGendAttribute]
		public System.IO.MemoryStream MemStream 
		{
			// These three return the live stream objects, or null before a load. Moving the stream
			// position is harmless to the properties only if DB4's Get and Put calls position by
			// offset.
			get { return _DB4Rec_ms; }
		}

		[DB4RecordToolGendAttribute]
		public System.IO.BinaryReader BReader 
		{
			get { return _DB4Rec_br; }
		}

		[DB4RecordToolGendAttribute]
		public System.IO.BinaryWriter BWriter 
		{
			get { return _DB4Rec_bw; }
		}

		[DB4RecordToolGendAttribute]
		public byte[] ByteArray 
		{
			// Returns the internal array reference, not a copy.
			get { return _DB4Rec_baDataRecord; }
		}

		[DB4RecordToolGendAttribute]
		public short CountKeyFields 
		{
			get { return _DB4Rec_nKeyFlds; }
		}

		[DB4RecordToolGendAttribute]
		public object[] ItemArray 
		{
			get 
			{
				// Slots follow the _Index constants. Constant fields come from the table, but
				// every stored field goes through its getter, so reading ItemArray with no record
				// throws at rtnID.
				object[] oaFields = new object[_DB4Rec_nFlds];
				oaFields[0] = locID;
				oaFields[1] = extraID1;
				oaFields[2] = recType;
				oaFields[3] = rtnID;
				oaFields[4] = ingrID;
				oaFields[5] = subRtnIngrID;
				oaFields[6] = mixerID;
				oaFields[7] = scaleEffectID;
				oaFields[8] = extraID2;
				oaFields[9] = dateTime;
				oaFields[10] = extraID3;
				oaFields[11] = userID;
				oaFields[12] = length;
				oaFields[13] = externalSystemId;
				oaFields[14] = extra5;
				oaFields[15] = version;
				oaFields[16] = devicID;
				oaFields[17] = onOff;
				oaFields[18] = autoAdvance;
				oaFields[19] = overridable;
				oaFields[20] = LenType;
				oaFields[21] = includeWNextIngr;
				oaFields[22] = externalSystemStartType;
				oaFields[23] = deletedFlag;
				return oaFields;
			}
			set 
			{
				// Only the 19 stored fields are assigned; slots 0, 1, 2, 8 and 10 are ignored
				// because their properties have no setter. The array needs at least 24 entries,
				// and each slot must hold exactly the boxed type unboxed here. A boxed int in the
				// version slot, for example, throws InvalidCastException. By then the earlier
				// fields have already been written, so a failure leaves the record partly updated.
				// The first assignment creates an empty record when none exists.
				rtnID = (int) value[_DB4Rec_rtnID_Index];
				ingrID = (int) value[_DB4Rec_ingrID_Index];
				subRtnIngrID = (int) value[_DB4Rec_subRtnIngrID_Index];
				mixerID = (int) value[_DB4Rec_mixerID_Index];
				scaleEffectID = (int) value[_DB4Rec_scaleEffectID_Index];
				dateTime = (long) value[_DB4Rec_dateTime_Index];
				userID = (int) value[_DB4Rec_userID_Index];
				length = (int) value[_DB4Rec_length_Index];
				externalSystemId = (int) value[_DB4Rec_externalSystemId_Index];
				extra5 = (int) value[_DB4Rec_extra5_Index];
				version = (short) value[_DB4Rec_version_Index];
				devicID = (short) value[_DB4Rec_devicID_Index];
				onOff = (byte) value[_DB4Rec_onOff_Index];
				autoAdvance = (byte) value[_DB4Rec_autoAdvance_Index];
				overridable = (byte) value[_DB4Rec_overridable_Index];
				LenType = (byte) value[_DB4Rec_LenType_Index];
				includeWNextIngr = (byte) value[_DB4Rec_includeWNextIngr_Index];
				externalSystemStartType = (byte) value[_DB4Rec_externalSystemStartType_Index];
				deletedFlag = (byte) value[_DB4Rec_deletedFlag_Index];
			}
		}

		[DB4RecordToolGendAttribute]
		public System.Object Clone() 
		{
			// The clone gets the same version and stored length.
			sRtnIngrSeTgt aRec = new sRtnIngrSeTgt();
			aRec._DB4Rec_nVerN = _DB4Rec_nVerN;
			aRec._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			if (_DB4Rec_baDataRecord != null) 
			{
				// The byte array is copied, and new stream, reader and writer objects are built
				// over the copy, so writes through the clone do not change the original's bytes.
				aRec._DB4Rec_baDataRecord = (Byte[])_DB4Rec_baDataRecord.Clone();
				aRec._DB4Rec_ms = new System.IO.MemoryStream(aRec._DB4Rec_baDataRecord);
				aRec._DB4Rec_br = new System.IO.BinaryReader(aRec._DB4Rec_ms);
				aRec._DB4Rec_bw = new System.IO.BinaryWriter(aRec._DB4Rec_ms);
			}
			// Work buffer and preallocated streams are not copied. If the source had no data
			// array, the clone also has no stream, and its getters throw until it is loaded.
			return (System.Object) aRec;
		}

		// End of generated code
	}
}
