/*
 * Maps one fixed-layout binary record onto typed C# properties using the LANNOLOR.DB4CLR library.
 * The static _DB4Rec_Flds table gives each of the 22 fields its byte offset, length and
 * initializer. Each variable property reads or writes its bytes through the shared _DB4Rec_ms
 * stream and its reader and writer, so it sees whatever buffer was last attached. The eleven key
 * fields at the front make up a 44-byte key, and eight of them are constants served from the field
 * table instead of the buffer. While _DB4Rec_ms is null a property read throws DB4Exception, but a
 * property write first calls SetEmpty. Clone copies the bytes so the copy can be changed
 * independently.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
/// <summary>
/// Legacy=true agrees with _DB4Rec_bLegacy, which reaches the library through the record-info
/// attribute and the Legacy property; change them together.
/// </summary>
[DB4RecordAttribute(Legacy=true)] 
public class sContResponse : IDB4Record, ICloneable
{

// DB4Rec_DataSection_Start

	[DB4RecFldAttribute(DB4RecFldType.db4intBE,ConstValue=0,KeyFieldNumber=1)]
	private DB4RF _locID;

	/// <summary>
	/// Key fields are numbered 1 to 11 in byte order. A field with ConstValue gets no setter below
	/// and always reports that value.
	/// </summary>
	[DB4RecFldAttribute(DB4RecFldType.db4shortBE,ConstValue=0,KeyFieldNumber=2)]
	private DB4RF _extraID1;

	/// <summary>
	/// recType is fixed at 89. IsCorrectType tests the low byte of this field, so changing the
	/// constant means changing that check too.
	/// </summary>
	[DB4RecFldAttribute(DB4RecFldType.db4shortBE,ConstValue=89,KeyFieldNumber=3)]
	private DB4RF _recType;

	/// <summary>
	/// dateTime is an 8-byte big-endian key field at offset 8. Together with deviceID and mixerID,
	/// it is one of the only three key fields that callers can set.
	/// </summary>
	[DB4RecFldAttribute(DB4RecFldType.db4longBE,KeyFieldNumber=4)]
	private DB4RF _dateTime;

	[DB4RecFldAttribute(DB4RecFldType.db4intBE,KeyFieldNumber=5)]
	private DB4RF _deviceID;

	[DB4RecFldAttribute(DB4RecFldType.db4intBE,KeyFieldNumber=6)]
	private DB4RF _mixerID;

	/// <summary>
	/// extraID2 through extraID6 are constant zero key fields at offsets 24 to 43. They pad the key
	/// out to its full 44 bytes.
	/// </summary>
	[DB4RecFldAttribute(DB4RecFldType.db4intBE,ConstValue=0,KeyFieldNumber=7)]
	private DB4RF _extraID2;

	[DB4RecFldAttribute(DB4RecFldType.db4intBE,ConstValue=0,KeyFieldNumber=8)]
	private DB4RF _extraID3;

	[DB4RecFldAttribute(DB4RecFldType.db4intBE,ConstValue=0,KeyFieldNumber=9)]
	private DB4RF _extraID4;

	[DB4RecFldAttribute(DB4RecFldType.db4intBE,ConstValue=0,KeyFieldNumber=10)]
	private DB4RF _extraID5;

	[DB4RecFldAttribute(DB4RecFldType.db4intBE,ConstValue=0,KeyFieldNumber=11)]
	private DB4RF _extraID6;

	/// <summary>
	/// From here on the fields carry no KeyFieldNumber and use the plain db4int type, not the BE
	/// type, so their accessors call GetInt and PutInt instead of the big-endian pair.
	/// </summary>
	[DB4RecFldAttribute(DB4RecFldType.db4int)]
	private DB4RF _userID;

	[DB4RecFldAttribute(DB4RecFldType.db4int)]
	private DB4RF _gross;

	[DB4RecFldAttribute(DB4RecFldType.db4int)]
	private DB4RF _revs;

	[DB4RecFldAttribute(DB4RecFldType.db4int)]
	private DB4RF _loadID;

	[DB4RecFldAttribute(DB4RecFldType.db4int)]
	private DB4RF _ingrPenID;

	[DB4RecFldAttribute(DB4RecFldType.db4int)]
	private DB4RF _subID1;

	[DB4RecFldAttribute(DB4RecFldType.db4int)]
	private DB4RF _subID2;

	[DB4RecFldAttribute(DB4RecFldType.db4int)]
	private DB4RF _adjTgtGross;

	/// <summary>
	/// The three one-byte fields end the record. deletedFlag sits at offset 78, which gives the
	/// 79-byte default length.
	/// </summary>
	[DB4RecFldAttribute(DB4RecFldType.db4byte)]
	private DB4RF _ingrPenFlag;

	[DB4RecFldAttribute(DB4RecFldType.db4byte)]
	private DB4RF _actionInProgress;

	[DB4RecFldAttribute(DB4RecFldType.db4byte)]
	private DB4RF _deletedFlag;

	/// <summary>
	/// Record definition version, returned by RecDefVer and passed to the library on every load and
	/// on GetByteArray.
	/// </summary>
	private const short _DB4Rec_nCurrVer = 1;
	/// <summary>
	/// Key length 44 is the sum of the key field lengths: 4 + 2 + 2 + 8 + 4 + 4 + 5 × 4 = 44. It
	/// must equal the offset of userID, the first non-key field.
	/// </summary>
	private const short _DB4Rec_nKeyLth = 44;
	/// <summary>
	/// Both counts must match the field table. The table has 22 DB4Fld entries, and the first 11 of
	/// them are the key fields that InitKey works on.
	/// </summary>
	private const short _DB4Rec_nKeyFlds = 11;
	private const short _DB4Rec_nFlds = 22;
	/// <summary>
	/// No bit fields, which is why InitBitFldState, ResetBitFldState and InitUnusedBitFlds have
	/// empty bodies.
	/// </summary>
	private const short _DB4Rec_nBitFlds = 0;
	/// <summary>
	/// Added to the computed record length when WorkBuffer sizes its scratch array.
	/// </summary>
	private const short _DB4Rec_nExtraBytes = 50;
	/// <summary>
	/// 79 is the last field's offset plus its length, 78 + 1.
	/// </summary>
	private const short _DB4Rec_nDefRecLth = 79;
	private const string _DB4Rec_strRecType = "sContResponse";
	private const bool _DB4Rec_bLegacy = true;

	/// <summary>
	/// Stream, reader and writer over the current record bytes. Every property accessor uses them,
	/// and _DB4Rec_ms being null is the test for "no record loaded yet".
	/// </summary>
	private System.IO.MemoryStream _DB4Rec_ms;
	private System.IO.BinaryReader _DB4Rec_br;
	private System.IO.BinaryWriter _DB4Rec_bw;

	/// <summary>
	/// Version of the record last attached, set through the ref argument of DB4.SetByteArray. It
	/// can differ from _DB4Rec_nCurrVer.
	/// </summary>
	private short _DB4Rec_nVerN;
	/// <summary>
	/// The record bytes themselves. The ByteArray property returns this field directly, and
	/// RetrieveKey and Clone work from it.
	/// </summary>
	private byte[] _DB4Rec_baDataRecord;
	/// <summary>
	/// Current record length, passed by ref to the library so that SetByteArray, SetEmpty and
	/// Initialize can update it. GetByteArray reports it back out.
	/// </summary>
	private short _DB4Rec_nRecLth;

	/// <summary>
	/// The record-info attribute and the per-field persist rows below repeat the counts, offsets
	/// and lengths of _DB4Rec_Flds. Any layout change has to be made in all three places: the
	/// attributes, the table and the generated properties.
	/// </summary>
	[DB4RecordPersistRecInfoAttribute (_DB4Rec_nKeyLth, _DB4Rec_nCurrVer, _DB4Rec_nKeyFlds, _DB4Rec_nExtraBytes, _DB4Rec_strRecType, _DB4Rec_nFlds, _DB4Rec_bLegacy)]

	// {fldOfs, FldLth, BitFldNmbr, InitMthd, FldType, InitVal, 
	// FldNme, FldAlias, FldType, GetMthd, bGetMthdEx, KeyFldNmbr, bVarying, bRefToBaseFld, nRecOfs}

	[DB4RecordPersistFldInfoAttribute (0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.db4intBE, 0, "locID", "locID", "System.Int32", "locID", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute (4, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.db4shortBE, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute (6, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.db4shortBE, 89, "recType", "recType", "System.Int16", "recType", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute (8, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.db4longBE, typeof(DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute (16, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.db4intBE, typeof(DB4RecordNullPlaceHolder), "deviceID", "deviceID", "System.Int32", "deviceID", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute (20, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.db4intBE, typeof(DB4RecordNullPlaceHolder), "mixerID", "mixerID", "System.Int32", "mixerID", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute (24, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.db4intBE, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, 7, false, false, 6, "", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute (28, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.db4intBE, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, 8, false, false, 7, "", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute (32, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.db4intBE, 0, "extraID4", "extraID4", "System.Int32", "extraID4", false, 9, false, false, 8, "", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute (36, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.db4intBE, 0, "extraID5", "extraID5", "System.Int32", "extraID5", false, 10, false, false, 9, "", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute (40, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.db4intBE, 0, "extraID6", "extraID6", "System.Int32", "extraID6", false, 11, false, false, 10, "", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute (44, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.db4int, typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute (48, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.db4int, typeof(DB4RecordNullPlaceHolder), "gross", "gross", "System.Int32", "gross", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute (52, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.db4int, typeof(DB4RecordNullPlaceHolder), "revs", "revs", "System.Int32", "revs", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute (56, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.db4int, typeof(DB4RecordNullPlaceHolder), "loadID", "loadID", "System.Int32", "loadID", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute (60, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.db4int, typeof(DB4RecordNullPlaceHolder), "ingrPenID", "ingrPenID", "System.Int32", "ingrPenID", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute (64, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.db4int, typeof(DB4RecordNullPlaceHolder), "subID1", "subID1", "System.Int32", "subID1", false, 0, false, false, 16, "", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute (68, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.db4int, typeof(DB4RecordNullPlaceHolder), "subID2", "subID2", "System.Int32", "subID2", false, 0, false, false, 17, "", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute (72, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.db4int, typeof(DB4RecordNullPlaceHolder), "adjTgtGross", "adjTgtGross", "System.Int32", "adjTgtGross", false, 0, false, false, 18, "", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute (76, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.db4byte, typeof(DB4RecordNullPlaceHolder), "ingrPenFlag", "ingrPenFlag", "System.Byte", "ingrPenFlag", false, 0, false, false, 19, "", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute (77, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.db4byte, typeof(DB4RecordNullPlaceHolder), "actionInProgress", "actionInProgress", "System.Byte", "actionInProgress", false, 0, false, false, 20, "", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute (78, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.db4byte, typeof(DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, 0, false, false, 21, "", "", "", "", "", "", 1)]

// DB4Rec_DataSection_End

	private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[_DB4Rec_nFlds] { new DB4Fld(0,4,0, new Init(DB4.InitConstInt32BE), 0, "locID", "locID", Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(4,2,0, new Init(DB4.InitConstInt16BE), (short)0, "extraID1", "extraID1", Type.GetType("System.Int16"), 0, 1, 2), new DB4Fld(6,2,0, new Init(DB4.InitConstInt16BE), (short)89, "recType", "recType", Type.GetType("System.Int16"), 0, 1, 2), new DB4Fld(8,8,0, new Init(DB4.InitZero), null, "dateTime", "dateTime", Type.GetType("System.Int64"), 0, 1, 8), new DB4Fld(16,4,0, new Init(DB4.InitZero), null, "deviceID", "deviceID", Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(20,4,0, new Init(DB4.InitZero), null, "mixerID", "mixerID", Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(24,4,0, new Init(DB4.InitConstInt32BE), 0, "extraID2", "extraID2", Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(28,4,0, new Init(DB4.InitConstInt32BE), 0, "extraID3", "extraID3", Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(32,4,0, new Init(DB4.InitConstInt32BE), 0, "extraID4", "extraID4", Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(36,4,0, new Init(DB4.InitConstInt32BE), 0, "extraID5", "extraID5", Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(40,4,0, new Init(DB4.InitConstInt32BE), 0, "extraID6", "extraID6", Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(44,4,0, new Init(DB4.InitZero), null, "userID", "userID", Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(48,4,0, new Init(DB4.InitZero), null, "gross", "gross", Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(52,4,0, new Init(DB4.InitZero), null, "revs", "revs", Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(56,4,0, new Init(DB4.InitZero), null, "loadID", "loadID", Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(60,4,0, new Init(DB4.InitZero), null, "ingrPenID", "ingrPenID", Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(64,4,0, new Init(DB4.InitZero), null, "subID1", "subID1", Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(68,4,0, new Init(DB4.InitZero), null, "subID2", "subID2", Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(72,4,0, new Init(DB4.InitZero), null, "adjTgtGross", "adjTgtGross", Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(76,1,0, new Init(DB4.InitZero), null, "ingrPenFlag", "ingrPenFlag", Type.GetType("System.Byte"), 0, 1, 1), new DB4Fld(77,1,0, new Init(DB4.InitZero), null, "actionInProgress", "actionInProgress", Type.GetType("System.Byte"), 0, 1, 1), new DB4Fld(78,1,0, new Init(DB4.InitZero), null, "deletedFlag", "deletedFlag", Type.GetType("System.Byte"), 0, 1, 1)};

 	/// <summary>
 	/// Checks whether a raw buffer holds this record type by looking at the record type field
 	/// alone. The buffer must be at least 8 bytes long or indexing throws.
 	/// </summary>
 	public bool IsCorrectType(byte[] aRec)
	{

		// recType is a big-endian short at offsets 6 and 7, so 89 is stored as 0 then 89. Byte 7
		// holds the low byte and is the only byte compared; byte 6 is not checked.
		if (aRec[7] == 89)
		 return true;
		return false;
	}

	/// <summary>
	/// Scratch buffer with its own stream, reader and writer, all created together the first time
	/// WorkBuffer is read.
	/// </summary>
	private byte[] _DB4Rec_baWorkBuffer;
	/// <summary>
	/// Until WorkBuffer has been read these three stay null, and SetByteArrayNxt passes them to the
	/// library as null.
	/// </summary>
	private System.IO.MemoryStream _DB4Rec_ms_prealloc;
	private System.IO.BinaryReader _DB4Rec_br_prealloc;
	private System.IO.BinaryWriter _DB4Rec_bw_prealloc;

	/// <summary>
	/// Hook called through IDB4Record after a read; this record needs no post-processing.
	/// </summary>
	public void PostRead()
	{
	}

// DB4Rec_PropertySection_Start 

	private const short _DB4Rec_locID_Index = 0;
	/// <summary>
	/// The __Length, __Reps, __RecordOffset, __IsConstant and __Type properties return hard-coded
	/// copies of the field table values. If a field's layout changes they must be edited by hand to
	/// match.
	/// </summary>
	[DB4RecordToolGendPropAttribute]
	public  int locID__Length
	{
		get
		{
            return 4;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  int locID__Reps
	{
		get
		{
            return 1;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  int locID__RecordOffset
	{
		get
		{
            return 0;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  bool locID__IsConstant
	{
		get
		{
            return true;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  Type locID__Type
	{
		get
		{
			return Type.GetType("System.Int32");
		}
	}
	[DB4RecordFieldAttribute /*constant*/]
	[DB4RecordToolGendPropAttribute]
	public  int locID
	{
		get
		{
            // Reads the constant stored on field-table entry 0 rather than the record bytes, so it
            // works with no buffer loaded and has no setter. The cast unboxes, which succeeds only
            // when the stored object is exactly an int.
            return (int)_DB4Rec_Flds[0].oConstData;
		}
	}

 
	private const short _DB4Rec_extraID1_Index = 1;
	[DB4RecordToolGendPropAttribute]
	public  int extraID1__Length
	{
		get
		{
            return 2;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  int extraID1__Reps
	{
		get
		{
            return 1;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  int extraID1__RecordOffset
	{
		get
		{
            return 4;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  bool extraID1__IsConstant
	{
		get
		{
            return true;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  Type extraID1__Type
	{
		get
		{
			return Type.GetType("System.Int16");
		}
	}
	[DB4RecordFieldAttribute /*constant*/]
	[DB4RecordToolGendPropAttribute]
	public  short extraID1
	{
		get
		{
            // The unboxing cast needs a boxed short. The table builds this entry's constant with a
            // (short) cast for that reason, and a plain 0 there would make this getter throw
            // InvalidCastException.
            return (short)_DB4Rec_Flds[1].oConstData;
		}
	}

 
	private const short _DB4Rec_recType_Index = 2;
	[DB4RecordToolGendPropAttribute]
	public  int recType__Length
	{
		get
		{
            return 2;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  int recType__Reps
	{
		get
		{
            return 1;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  int recType__RecordOffset
	{
		get
		{
            return 6;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  bool recType__IsConstant
	{
		get
		{
            return true;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  Type recType__Type
	{
		get
		{
			return Type.GetType("System.Int16");
		}
	}
	[DB4RecordFieldAttribute /*constant*/]
	[DB4RecordToolGendPropAttribute]
	public  short recType
	{
		get
		{
            // Always yields the table's 89, even if a loaded buffer holds a different value at
            // offsets 6 and 7.
            return (short)_DB4Rec_Flds[2].oConstData;
		}
	}

 
	private const short _DB4Rec_dateTime_Index = 3;
	[DB4RecordToolGendPropAttribute]
	public  int dateTime__Length
	{
		get
		{
            return 8;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  int dateTime__Reps
	{
		get
		{
            return 1;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  int dateTime__RecordOffset
	{
		get
		{
            return 8;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  bool dateTime__IsConstant
	{
		get
		{
            return false;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  Type dateTime__Type
	{
		get
		{
			return Type.GetType("System.Int64");
		}
	}
	[DB4RecordFieldAttribute]
	[DB4RecordToolGendPropAttribute]
	public  long dateTime
	{
		get
		{
            // Throws DB4Exception when no stream exists yet, so reading a field of a never-loaded
            // instance fails instead of returning zero.
            _DB4Rec_ChkNullGets();
            // The offset comes from the field table, which is 8 here, and the value is read as 8
            // big-endian bytes. It must keep the same byte order as PutLongBE in the setter.
            return DB4.GetLongBE(_DB4Rec_Flds[3].nOffset,
                                     _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
            // First refuses the write if the field table marks the field as deleted, then attaches
            // an empty record when none exists. This is why writing a property is a valid way to
            // begin a new record.
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
            // Writes the value big-endian at offset 8 through the shared writer, directly changing
            // the bytes that ByteArray and GetByteArray expose.
            DB4.PutLongBE(_DB4Rec_Flds[3].nOffset,
                                     _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}

 
	private const short _DB4Rec_deviceID_Index = 4;
	[DB4RecordToolGendPropAttribute]
	public  int deviceID__Length
	{
		get
		{
            return 4;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  int deviceID__Reps
	{
		get
		{
            return 1;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  int deviceID__RecordOffset
	{
		get
		{
            return 16;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  bool deviceID__IsConstant
	{
		get
		{
            return false;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  Type deviceID__Type
	{
		get
		{
			return Type.GetType("System.Int32");
		}
	}
	[DB4RecordFieldAttribute]
	[DB4RecordToolGendPropAttribute]
	public  int deviceID
	{
		get
		{
            _DB4Rec_ChkNullGets();
            // Key fields use the BE accessors. Using GetInt here would read the 4 bytes at offset
            // 16 in the other order.
            return DB4.GetIntBE(_DB4Rec_Flds[4].nOffset,
                                     _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
            DB4.PutIntBE(_DB4Rec_Flds[4].nOffset,
                                     _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}

 
	private const short _DB4Rec_mixerID_Index = 5;
	[DB4RecordToolGendPropAttribute]
	public  int mixerID__Length
	{
		get
		{
            return 4;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  int mixerID__Reps
	{
		get
		{
            return 1;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  int mixerID__RecordOffset
	{
		get
		{
            return 20;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  bool mixerID__IsConstant
	{
		get
		{
            return false;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  Type mixerID__Type
	{
		get
		{
			return Type.GetType("System.Int32");
		}
	}
	[DB4RecordFieldAttribute]
	[DB4RecordToolGendPropAttribute]
	public  int mixerID
	{
		get
		{
            _DB4Rec_ChkNullGets();
            return DB4.GetIntBE(_DB4Rec_Flds[5].nOffset,
                                     _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
            DB4.PutIntBE(_DB4Rec_Flds[5].nOffset,
                                     _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}

 
	private const short _DB4Rec_extraID2_Index = 6;
	[DB4RecordToolGendPropAttribute]
	public  int extraID2__Length
	{
		get
		{
            return 4;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  int extraID2__Reps
	{
		get
		{
            return 1;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  int extraID2__RecordOffset
	{
		get
		{
            return 24;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  bool extraID2__IsConstant
	{
		get
		{
            return true;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  Type extraID2__Type
	{
		get
		{
			return Type.GetType("System.Int32");
		}
	}
	[DB4RecordFieldAttribute /*constant*/]
	[DB4RecordToolGendPropAttribute]
	public  int extraID2
	{
		get
		{
            // Another constant key field, served from table entry 6 with no setter.
            return (int)_DB4Rec_Flds[6].oConstData;
		}
	}

 
	private const short _DB4Rec_extraID3_Index = 7;
	[DB4RecordToolGendPropAttribute]
	public  int extraID3__Length
	{
		get
		{
            return 4;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  int extraID3__Reps
	{
		get
		{
            return 1;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  int extraID3__RecordOffset
	{
		get
		{
            return 28;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  bool extraID3__IsConstant
	{
		get
		{
            return true;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  Type extraID3__Type
	{
		get
		{
			return Type.GetType("System.Int32");
		}
	}
	[DB4RecordFieldAttribute /*constant*/]
	[DB4RecordToolGendPropAttribute]
	public  int extraID3
	{
		get
		{
            return (int)_DB4Rec_Flds[7].oConstData;
		}
	}

 
	private const short _DB4Rec_extraID4_Index = 8;
	[DB4RecordToolGendPropAttribute]
	public  int extraID4__Length
	{
		get
		{
            return 4;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  int extraID4__Reps
	{
		get
		{
            return 1;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  int extraID4__RecordOffset
	{
		get
		{
            return 32;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  bool extraID4__IsConstant
	{
		get
		{
            return true;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  Type extraID4__Type
	{
		get
		{
			return Type.GetType("System.Int32");
		}
	}
	[DB4RecordFieldAttribute /*constant*/]
	[DB4RecordToolGendPropAttribute]
	public  int extraID4
	{
		get
		{
            return (int)_DB4Rec_Flds[8].oConstData;
		}
	}

 
	private const short _DB4Rec_extraID5_Index = 9;
	[DB4RecordToolGendPropAttribute]
	public  int extraID5__Length
	{
		get
		{
            return 4;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  int extraID5__Reps
	{
		get
		{
            return 1;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  int extraID5__RecordOffset
	{
		get
		{
            return 36;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  bool extraID5__IsConstant
	{
		get
		{
            return true;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  Type extraID5__Type
	{
		get
		{
			return Type.GetType("System.Int32");
		}
	}
	[DB4RecordFieldAttribute /*constant*/]
	[DB4RecordToolGendPropAttribute]
	public  int extraID5
	{
		get
		{
            return (int)_DB4Rec_Flds[9].oConstData;
		}
	}

 
	private const short _DB4Rec_extraID6_Index = 10;
	[DB4RecordToolGendPropAttribute]
	public  int extraID6__Length
	{
		get
		{
            return 4;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  int extraID6__Reps
	{
		get
		{
            return 1;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  int extraID6__RecordOffset
	{
		get
		{
            return 40;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  bool extraID6__IsConstant
	{
		get
		{
            return true;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  Type extraID6__Type
	{
		get
		{
			return Type.GetType("System.Int32");
		}
	}
	[DB4RecordFieldAttribute /*constant*/]
	[DB4RecordToolGendPropAttribute]
	public  int extraID6
	{
		get
		{
            return (int)_DB4Rec_Flds[10].oConstData;
		}
	}

 
	/// <summary>
	/// Index 11 matches both the position in _DB4Rec_Flds and the slot in ItemArray. userID is the
	/// first non-key field and starts at offset 44, right after the key.
	/// </summary>
	private const short _DB4Rec_userID_Index = 11;
	[DB4RecordToolGendPropAttribute]
	public  int userID__Length
	{
		get
		{
            return 4;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  int userID__Reps
	{
		get
		{
            return 1;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  int userID__RecordOffset
	{
		get
		{
            return 44;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  bool userID__IsConstant
	{
		get
		{
            return false;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  Type userID__Type
	{
		get
		{
			return Type.GetType("System.Int32");
		}
	}
	[DB4RecordFieldAttribute]
	[DB4RecordToolGendPropAttribute]
	public  int userID
	{
		get
		{
            _DB4Rec_ChkNullGets();
            // Non-key int fields use GetInt and PutInt, not the BE pair, which keeps them in step
            // with their db4int field type.
            return DB4.GetInt(_DB4Rec_Flds[11].nOffset,
                                     _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
            DB4.PutInt(_DB4Rec_Flds[11].nOffset,
                                     _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}

 
	private const short _DB4Rec_gross_Index = 12;
	[DB4RecordToolGendPropAttribute]
	public  int gross__Length
	{
		get
		{
            return 4;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  int gross__Reps
	{
		get
		{
            return 1;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  int gross__RecordOffset
	{
		get
		{
            return 48;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  bool gross__IsConstant
	{
		get
		{
            return false;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  Type gross__Type
	{
		get
		{
			return Type.GetType("System.Int32");
		}
	}
	[DB4RecordFieldAttribute]
	[DB4RecordToolGendPropAttribute]
	public  int gross
	{
		get
		{
            _DB4Rec_ChkNullGets();
            return DB4.GetInt(_DB4Rec_Flds[12].nOffset,
                                     _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
            DB4.PutInt(_DB4Rec_Flds[12].nOffset,
                                     _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}

 
	private const short _DB4Rec_revs_Index = 13;
	[DB4RecordToolGendPropAttribute]
	public  int revs__Length
	{
		get
		{
            return 4;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  int revs__Reps
	{
		get
		{
            return 1;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  int revs__RecordOffset
	{
		get
		{
            return 52;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  bool revs__IsConstant
	{
		get
		{
            return false;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  Type revs__Type
	{
		get
		{
			return Type.GetType("System.Int32");
		}
	}
	[DB4RecordFieldAttribute]
	[DB4RecordToolGendPropAttribute]
	public  int revs
	{
		get
		{
            _DB4Rec_ChkNullGets();
            return DB4.GetInt(_DB4Rec_Flds[13].nOffset,
                                     _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
            DB4.PutInt(_DB4Rec_Flds[13].nOffset,
                                     _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}

 
	private const short _DB4Rec_loadID_Index = 14;
	[DB4RecordToolGendPropAttribute]
	public  int loadID__Length
	{
		get
		{
            return 4;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  int loadID__Reps
	{
		get
		{
            return 1;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  int loadID__RecordOffset
	{
		get
		{
            return 56;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  bool loadID__IsConstant
	{
		get
		{
            return false;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  Type loadID__Type
	{
		get
		{
			return Type.GetType("System.Int32");
		}
	}
	[DB4RecordFieldAttribute]
	[DB4RecordToolGendPropAttribute]
	public  int loadID
	{
		get
		{
            _DB4Rec_ChkNullGets();
            return DB4.GetInt(_DB4Rec_Flds[14].nOffset,
                                     _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
            DB4.PutInt(_DB4Rec_Flds[14].nOffset,
                                     _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}

 
	private const short _DB4Rec_ingrPenID_Index = 15;
	[DB4RecordToolGendPropAttribute]
	public  int ingrPenID__Length
	{
		get
		{
            return 4;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  int ingrPenID__Reps
	{
		get
		{
            return 1;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  int ingrPenID__RecordOffset
	{
		get
		{
            return 60;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  bool ingrPenID__IsConstant
	{
		get
		{
            return false;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  Type ingrPenID__Type
	{
		get
		{
			return Type.GetType("System.Int32");
		}
	}
	[DB4RecordFieldAttribute]
	[DB4RecordToolGendPropAttribute]
	public  int ingrPenID
	{
		get
		{
            _DB4Rec_ChkNullGets();
            return DB4.GetInt(_DB4Rec_Flds[15].nOffset,
                                     _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
            DB4.PutInt(_DB4Rec_Flds[15].nOffset,
                                     _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}

 
	private const short _DB4Rec_subID1_Index = 16;
	[DB4RecordToolGendPropAttribute]
	public  int subID1__Length
	{
		get
		{
            return 4;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  int subID1__Reps
	{
		get
		{
            return 1;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  int subID1__RecordOffset
	{
		get
		{
            return 64;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  bool subID1__IsConstant
	{
		get
		{
            return false;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  Type subID1__Type
	{
		get
		{
			return Type.GetType("System.Int32");
		}
	}
	[DB4RecordFieldAttribute]
	[DB4RecordToolGendPropAttribute]
	public  int subID1
	{
		get
		{
            _DB4Rec_ChkNullGets();
            return DB4.GetInt(_DB4Rec_Flds[16].nOffset,
                                     _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
            DB4.PutInt(_DB4Rec_Flds[16].nOffset,
                                     _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}

 
	private const short _DB4Rec_subID2_Index = 17;
	[DB4RecordToolGendPropAttribute]
	public  int subID2__Length
	{
		get
		{
            return 4;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  int subID2__Reps
	{
		get
		{
            return 1;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  int subID2__RecordOffset
	{
		get
		{
            return 68;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  bool subID2__IsConstant
	{
		get
		{
            return false;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  Type subID2__Type
	{
		get
		{
			return Type.GetType("System.Int32");
		}
	}
	[DB4RecordFieldAttribute]
	[DB4RecordToolGendPropAttribute]
	public  int subID2
	{
		get
		{
            _DB4Rec_ChkNullGets();
            return DB4.GetInt(_DB4Rec_Flds[17].nOffset,
                                     _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);
            DB4.PutInt(_DB4Rec_Flds[17].nOffset,
                                     _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}

 
	private const short _DB4Rec_adjTgtGross_Index = 18;
	[DB4RecordToolGendPropAttribute]
	public  int adjTgtGross__Length
	{
		get
		{
            return 4;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  int adjTgtGross__Reps
	{
		get
		{
            return 1;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  int adjTgtGross__RecordOffset
	{
		get
		{
            return 72;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  bool adjTgtGross__IsConstant
	{
		get
		{
            return false;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  Type adjTgtGross__Type
	{
		get
		{
			return Type.GetType("System.Int32");
		}
	}
	[DB4RecordFieldAttribute]
	[DB4RecordToolGendPropAttribute]
	public  int adjTgtGross
	{
		get
		{
            _DB4Rec_ChkNullGets();
            return DB4.GetInt(_DB4Rec_Flds[18].nOffset,
                                     _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN);
            DB4.PutInt(_DB4Rec_Flds[18].nOffset,
                                     _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}

 
	private const short _DB4Rec_ingrPenFlag_Index = 19;
	[DB4RecordToolGendPropAttribute]
	public  int ingrPenFlag__Length
	{
		get
		{
            return 1;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  int ingrPenFlag__Reps
	{
		get
		{
            return 1;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  int ingrPenFlag__RecordOffset
	{
		get
		{
            return 76;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  bool ingrPenFlag__IsConstant
	{
		get
		{
            return false;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  Type ingrPenFlag__Type
	{
		get
		{
			return Type.GetType("System.Byte");
		}
	}
	[DB4RecordFieldAttribute]
	[DB4RecordToolGendPropAttribute]
	public  byte ingrPenFlag
	{
		get
		{
            _DB4Rec_ChkNullGets();
            // One-byte fields are read and written with GetByte and PutByte at offset 76, so byte
            // order does not apply.
            return DB4.GetByte(_DB4Rec_Flds[19].nOffset,
                                     _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[19].nDeletedVerN);
            DB4.PutByte(_DB4Rec_Flds[19].nOffset,
                                     _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}

 
	private const short _DB4Rec_actionInProgress_Index = 20;
	[DB4RecordToolGendPropAttribute]
	public  int actionInProgress__Length
	{
		get
		{
            return 1;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  int actionInProgress__Reps
	{
		get
		{
            return 1;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  int actionInProgress__RecordOffset
	{
		get
		{
            return 77;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  bool actionInProgress__IsConstant
	{
		get
		{
            return false;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  Type actionInProgress__Type
	{
		get
		{
			return Type.GetType("System.Byte");
		}
	}
	[DB4RecordFieldAttribute]
	[DB4RecordToolGendPropAttribute]
	public  byte actionInProgress
	{
		get
		{
            _DB4Rec_ChkNullGets();
            return DB4.GetByte(_DB4Rec_Flds[20].nOffset,
                                     _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[20].nDeletedVerN);
            DB4.PutByte(_DB4Rec_Flds[20].nOffset,
                                     _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}

 
	private const short _DB4Rec_deletedFlag_Index = 21;
	[DB4RecordToolGendPropAttribute]
	public  int deletedFlag__Length
	{
		get
		{
            return 1;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  int deletedFlag__Reps
	{
		get
		{
            return 1;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  int deletedFlag__RecordOffset
	{
		get
		{
            return 78;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  bool deletedFlag__IsConstant
	{
		get
		{
            return false;
		}
	}
	[DB4RecordToolGendPropAttribute]
	public  Type deletedFlag__Type
	{
		get
		{
			return Type.GetType("System.Byte");
		}
	}
	[DB4RecordFieldAttribute]
	[DB4RecordToolGendPropAttribute]
	public  byte deletedFlag
	{
		get
		{
            _DB4Rec_ChkNullGets();
            return DB4.GetByte(_DB4Rec_Flds[21].nOffset,
                                     _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[21].nDeletedVerN);
            DB4.PutByte(_DB4Rec_Flds[21].nOffset,
                                     _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}


	/// <summary>
	/// Each DB4RF field is written here and nowhere else in the class. The fields only carry layout
	/// attributes, and every value lives in the record buffer.
	/// </summary>
	private void _DB4Rec_DummyToPreventUnreferencedSymbols()
	{
		_locID.dummy = 0; 
		_extraID1.dummy = 0; 
		_recType.dummy = 0; 
		_dateTime.dummy = 0; 
		_deviceID.dummy = 0; 
		_mixerID.dummy = 0; 
		_extraID2.dummy = 0; 
		_extraID3.dummy = 0; 
		_extraID4.dummy = 0; 
		_extraID5.dummy = 0; 
		_extraID6.dummy = 0; 
		_userID.dummy = 0; 
		_gross.dummy = 0; 
		_revs.dummy = 0; 
		_loadID.dummy = 0; 
		_ingrPenID.dummy = 0; 
		_subID1.dummy = 0; 
		_subID2.dummy = 0; 
		_adjTgtGross.dummy = 0; 
		_ingrPenFlag.dummy = 0; 
		_actionInProgress.dummy = 0; 
		_deletedFlag.dummy = 0; 

	}

// DB4Rec_PropertySection_End

// DB4Rec_MethodSection_Start

	[DB4RecordToolGend]
	public void SetByteArray(byte[] aRec, short nRecLth)
	{
		// The length is stored first because the library takes it by ref and may adjust it while
		// attaching the buffer.
		_DB4Rec_nRecLth = nRecLth;
		// The library receives by ref the stream, reader, writer, version and data record fields
		// so it can replace them for the new buffer. It also receives the field table and this
		// instance.
		DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
	}
	
	[DB4RecordToolGend]
	public void SetByteArrayNxt(byte[] aRec, short nRecLth)
	{
		_DB4Rec_nRecLth = nRecLth;
		// Same as SetByteArray except that it also passes the preallocated stream, reader and
		// writer built by WorkBuffer. Before WorkBuffer has been read, those are null.
		DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
	}
	
	[DB4RecordToolGend]
    public short RecVer
	{
		// Version of the attached record, which may differ from RecDefVer when the buffer was
		// written under another definition.
		get { return _DB4Rec_nVerN; }
	}

	[DB4RecordToolGend]
    public short RecDefVer
	{
		get { return _DB4Rec_nCurrVer; }
	}
	[DB4RecordToolGend]
    public short KeyLth
	{
		// Always 44, and it must agree with the key fields' offsets and lengths.
		get { return _DB4Rec_nKeyLth; }
	}
	[DB4RecordToolGend]
    public bool Legacy
	{
		get { return _DB4Rec_bLegacy; }
	}
	[DB4RecordToolGend]
    public byte[] WorkBuffer
	{
		get
		{
			// Built once on first access. The three prealloc objects wrap this same array, so
			// bytes written through them land in it.
			if (_DB4Rec_baWorkBuffer == null)
			{
				// Size is the length the library computes from the field table plus the 50 extra
				// bytes.
				_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
				_DB4Rec_ms_prealloc = new System.IO.MemoryStream(_DB4Rec_baWorkBuffer);
				_DB4Rec_br_prealloc = new System.IO.BinaryReader(_DB4Rec_ms_prealloc);
				_DB4Rec_bw_prealloc = new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);
			}
			return _DB4Rec_baWorkBuffer;
		}
	}
	[DB4RecordToolGend]
    public byte[] GetByteArray(out short nRecLth)
	{
		// Reports the stored length field, which is set by the calls that attach or create a
		// record, not the length of the returned array.
		nRecLth = _DB4Rec_nRecLth;
		// The library assembles the bytes from this instance using the current definition version
		// and the 44-byte key length.
		return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
	}

	[DB4RecordToolGend]
    public void InitConstants()
	{
		// Hands this instance to the library, which applies the constant-field initializers named
		// in the field table.
		DB4.InitConstants(this);
	}

	[DB4RecordToolGend]
    public byte[] RetrieveKey()
	{
		// Passes the raw data record and key length 44. It works from _DB4Rec_baDataRecord, not
		// from the property values.
		return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
	}

	[DB4RecordToolGend]
    public void SetEmpty()
	{
		// Replaces the data record and, through ref, the stream, reader, writer and length with
		// the library's empty record. Values written earlier are no longer visible through the
		// properties.
		_DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
	}

	[DB4RecordToolGend]
    public void Initialize()
	{
		// Like SetEmpty but also passes this instance, so the library can run the per-field
		// initializers from the table.
		_DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
	}

	/// <summary>
	/// Empty because the record defines no bit fields.
	/// </summary>
	[DB4RecordToolGend]
    public void InitBitFldState(short nIndex)
	{
	}

	[DB4RecordToolGend]
    public void ResetBitFldState(short nIndex)
	{
	}

	[DB4RecordToolGend]
    public void InitKey()
	{
		// Creates an empty record first when none is attached, so InitKey can be called on a new
		// instance.
		if (_DB4Rec_ms == null)
		{
			SetEmpty();
		}
		// Only the first 11 table entries, the key fields, are initialized; the other fields keep
		// their current bytes.
		DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
	}

	/// <summary>
	/// Nothing to do; the record has no bit fields.
	/// </summary>
	[DB4RecordToolGend]
    public void InitUnusedBitFlds()
	{

	}

	[DB4RecordToolGend]
    public DB4Fld[] RecordFieldArray
    {
        get 
		{
			// Returns the shared static table itself, so any change made through it affects every
			// instance of this class.
			return _DB4Rec_Flds; 
		}
    }

	[DB4RecordToolGend]
    public short ExtraBytes
	{
		// Always 50; it is the same value WorkBuffer adds to the computed record length.
		get { return _DB4Rec_nExtraBytes; }
	}

	[DB4RecordToolGend]
    public short RecordLth
	{
		// Returns the fixed 79 from the definition, not the current _DB4Rec_nRecLth of the
		// attached record.
		get { return _DB4Rec_nDefRecLth; }
	}

	[DB4RecordToolGend]
    public string RecordType
	{
		// Always the type name string used in the record-info attribute.
		get { return _DB4Rec_strRecType; }
	}


	[DB4RecordToolGend]
    public MemoryStream MemStream
    {
        // These three return the live objects over the current record. Writing through BWriter
        // changes the record just as a property setter would, but without the deleted-field check.
        get { return _DB4Rec_ms; }
    }
	[DB4RecordToolGend]
    public BinaryReader BReader
    {
        get { return _DB4Rec_br; }
    }
	[DB4RecordToolGend]
    public BinaryWriter BWriter
    {
        get { return _DB4Rec_bw; }
    }
	[DB4RecordToolGend]
    public byte[] ByteArray
    {
        // Returns the array itself, not a copy. It stays null until a record is attached or
        // created.
        get { return _DB4Rec_baDataRecord; }
    }
	[DB4RecordToolGend]
    public short CountKeyFields
    {
        // Always 11, matching the key field numbers in the field attributes.
        get { return _DB4Rec_nKeyFlds; }
    }
	[DB4RecordToolGend]
    public Object [] ItemArray
    {

	get
	{
		// Holds all 22 values in table order, with each value type boxed. Because the variable
		// getters run, this throws DB4Exception when no record is loaded.
		return new Object[_DB4Rec_nFlds] {locID, extraID1, recType, dateTime, deviceID, mixerID, extraID2, extraID3, extraID4, extraID5, extraID6, userID, gross, revs, loadID, ingrPenID, subID1, subID2, adjTgtGross, ingrPenFlag, actionInProgress, deletedFlag};
	}

	set
	{
		// Only the 14 settable slots are read; indexes 0 to 2 and 6 to 10 are skipped because
		// those fields are constant. Each cast unboxes, so value[3] must hold a boxed long and a
		// boxed int there throws. The array needs at least 22 entries.
		dateTime = (long)value[3];
		deviceID = (int)value[4];
		mixerID = (int)value[5];
		userID = (int)value[11];
		gross = (int)value[12];
		revs = (int)value[13];
		loadID = (int)value[14];
		ingrPenID = (int)value[15];
		subID1 = (int)value[16];
		subID2 = (int)value[17];
		adjTgtGross = (int)value[18];
		ingrPenFlag = (byte)value[19];
		actionInProgress = (byte)value[20];
		deletedFlag = (byte)value[21];
	}
	}

	[DB4RecordToolGend]
	public object Clone()
	{
		// A new instance starts with no record. Only version, length and the data bytes are
		// carried over, and the work buffer objects are rebuilt later by WorkBuffer.
		sContResponse Clone = new sContResponse();
		Clone._DB4Rec_nVerN = _DB4Rec_nVerN;
		Clone._DB4Rec_nRecLth = _DB4Rec_nRecLth;
		// With no data record to copy, the clone keeps a null stream. Its reads then throw and its
		// first write calls SetEmpty, just like a new instance.
		if (_DB4Rec_baDataRecord != null)
		{
			Clone._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
			// A fresh stream, reader and writer over the copied array keep the two instances
			// apart, so writes to one never show in the other.
			Clone._DB4Rec_ms = new System.IO.MemoryStream(Clone._DB4Rec_baDataRecord);
			Clone._DB4Rec_br = new System.IO.BinaryReader(Clone._DB4Rec_ms);
			Clone._DB4Rec_bw = new System.IO.BinaryWriter(Clone._DB4Rec_ms);
		}
		return Clone;
	}

// DB4Rec_MethodSection_End

// DB4Rec_InternalMethodSection_Start

	internal void _DB4Rec_ChkNullGets()
	{
		// A null stream means nothing has been attached yet. There is no default record to read
		// from, so the getter fails instead of returning zero.
		if (_DB4Rec_ms == null)
		{
			throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
		}
	}

	internal void _DB4Rec_ChkEmpty(short nDeleted)
	{
		// A non-zero nDeletedVerN in the field table marks the field as removed, and a write to it
		// throws. This check runs before an empty record would be created.
		if (nDeleted != 0)
		{
			throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
		}  
		// Attaches an empty record so the following Put call has a stream to write into. Any field
		// not yet written keeps the value SetEmpty gave it.
		if (_DB4Rec_ms == null)
		{
			SetEmpty();
		}
	}

// DB4Rec_InternalMethodSection_End
}
}
