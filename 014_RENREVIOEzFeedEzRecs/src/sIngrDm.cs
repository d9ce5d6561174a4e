/*
 * Maps one fixed-layout binary record of 65 bytes onto typed properties, using the static field
 * table _DB4Rec_Flds for each field's offset, length and constant. Nine key fields are constants
 * and are read from that table, never from the buffer. The other nine fields are read and written
 * through a shared MemoryStream, BinaryReader and BinaryWriter over _DB4Rec_baDataRecord. A record
 * is attached with SetByteArray or SetByteArrayNxt, or created with SetEmpty, Initialize or a
 * first setter call. Until then every variable getter throws. Clone gives a copy with its own
 * bytes and streams.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
	/// <summary>
	/// This class attribute, _DB4Rec_bLegacy and the Legacy property all say true, and the persist
	/// attribute below repeats it, so a change to one has to be matched in the others.
	/// </summary>
	[DB4Record (Legacy = true)]
	public class sIngrDm : IDB4Record, ICloneable
	{
		/// <summary>
		/// The DB4RF fields hold no data. Their attributes describe each column, and KeyFieldNumber
		/// 1 to 11 runs in offset order across bytes 0 to 43. ConstValue marks the nine key fields
		/// whose value comes from the table instead of the buffer.
		/// </summary>
		[DB4RecFld(DB4RecFldType.DB4Int32 , KeyFieldNumber=(short)1, ConstValue = 0)]
		private DB4RF _locID;	// locID [4]
		[DB4RecFld(DB4RecFldType.DB4Int16 , KeyFieldNumber=(short)2, ConstValue = 0)]
		private DB4RF _extraID1;	// extraID1 [2]
		/// <summary>
		/// The constant 5 here is the value IsCorrectType looks for in byte 7 of a raw record.
		/// </summary>
		[DB4RecFld(DB4RecFldType.DB4Int16 , KeyFieldNumber=(short)3, ConstValue = 5)]
		private DB4RF _recType;	// recType [2]
		/// <summary>
		/// ingrID and dateTime are the only key fields without ConstValue, so they are the only key
		/// parts a caller can set.
		/// </summary>
		[DB4RecFld(DB4RecFldType.DB4Int32 , KeyFieldNumber=(short)4)]
		private DB4RF _ingrID;	// ingrID [4]
		[DB4RecFld(DB4RecFldType.DB4Int32 , KeyFieldNumber=(short)5, ConstValue = 0)]
		private DB4RF _extraID2;	// extraID2 [4]
		[DB4RecFld(DB4RecFldType.DB4DateTime , KeyFieldNumber=(short)6)]
		private DB4RF _dateTime;	// dateTime [8]
		[DB4RecFld(DB4RecFldType.DB4Int32 , KeyFieldNumber=(short)7, ConstValue = 0)]
		private DB4RF _extraID3;	// extraID3 [4]
		[DB4RecFld(DB4RecFldType.DB4Int32 , KeyFieldNumber=(short)8, ConstValue = 0)]
		private DB4RF _extraID4;	// extraID4 [4]
		[DB4RecFld(DB4RecFldType.DB4Int32 , KeyFieldNumber=(short)9, ConstValue = 0)]
		private DB4RF _extraID5;	// extraID5 [4]
		[DB4RecFld(DB4RecFldType.DB4Int32 , KeyFieldNumber=(short)10, ConstValue = 0)]
		private DB4RF _extraID6;	// extraID6 [4]
		[DB4RecFld(DB4RecFldType.DB4Int32 , KeyFieldNumber=(short)11, ConstValue = 0)]
		private DB4RF _extraID7;	// extraID7 [4]
		/// <summary>
		/// The fields from here on carry no KeyFieldNumber and start at offset 44, just past the
		/// key. Their framework types (DB4RecVer, DB4Float, DB4RecFlgs, DB4DelFld) differ from the
		/// CLR types their properties return.
		/// </summary>
		[DB4RecFld(DB4RecFldType.DB4RecVer)]
		private DB4RF _userID;	// userID [4]
		[DB4RecFld(DB4RecFldType.DB4Float)]
		private DB4RF _dataValue;	// dataValue [8]
		[DB4RecFld(DB4RecFldType.DB4RecFlgs)]
		private DB4RF _mixerID;	// mixerID [2]
		[DB4RecFld(DB4RecFldType.DB4RecFlgs)]
		private DB4RF _notUsedID;	// notUsedID [2]
		[DB4RecFld(DB4RecFldType.DB4RecFlgs)]
		private DB4RF _version;	// version [2]
		[DB4RecFld(DB4RecFldType.DB4RecFlgs)]
		private DB4RF _devicID;	// devicID [2]
		/// <summary>
		/// This is the last byte, at offset 64, so the full record is 64 + 1 = 65 bytes long.
		/// </summary>
		[DB4RecFld(DB4RecFldType.DB4DelFld)]
		private DB4RF _deletedFlag;	// deletedFlag [1]

		/// <summary>
		/// Current layout version 1; RecDefVer returns it, and it is passed to DB4.SetByteArray and
		/// DB4.GetByteArray.
		/// </summary>
		private const Int16 _DB4Rec_nCurrVer  = 1;
		/// <summary>
		/// This is the sum of the key field sizes: 4 + 2 + 2 + 4 + 4 + 8 + 5 × 4 = 44, covering
		/// offsets 0 to 43.
		/// </summary>
		private const Int16 _DB4Rec_nKeyLth   = 44;
		/// <summary>
		/// It matches KeyFieldNumber 1 to 11 and is the count DB4.InitKey is given.
		/// </summary>
		private const Int16 _DB4Rec_nKeyFlds  = 11;
		/// <summary>
		/// It equals the length of _DB4Rec_Flds and the number of ItemArray slots.
		/// </summary>
		private const Int16 _DB4Rec_nFlds     = 18;
		/// <summary>
		/// There are no bit fields, which is why InitBitFldState, ResetBitFldState and
		/// InitUnusedBitFlds return at once.
		/// </summary>
		private const Int16 _DB4Rec_nBitFlds  = 0;
		/// <summary>
		/// WorkBuffer adds this slack to the computed record length when it allocates.
		/// </summary>
		private const Int16 _DB4Rec_nExtraBytes = 50;
		/// <summary>
		/// 65 is deletedFlag's offset 64 plus its length 1; RecordLth returns this constant
		/// directly.
		/// </summary>
		private const Int16 _DB4Rec_nDefRecLth = 65;
		/// <summary>
		/// RecordType returns this name, and the same string appears in the persist attribute.
		/// </summary>
		private const String _DB4Rec_strRecType = "sIngrDm";
		private const bool _DB4Rec_bLegacy = true;
		/// <summary>
		/// The stream, reader and writer all wrap _DB4Rec_baDataRecord. A null stream means no
		/// record is attached: getters then throw, and setters call SetEmpty first.
		/// </summary>
		private System.IO.MemoryStream _DB4Rec_ms = null;
		private System.IO.BinaryReader _DB4Rec_br = null;
		private System.IO.BinaryWriter _DB4Rec_bw = null;
		/// <summary>
		/// The version of the attached record, written by DB4.SetByteArray through ref; it stays 0
		/// until a record is attached.
		/// </summary>
		private Int16 _DB4Rec_nVerN = 0;
		/// <summary>
		/// The bytes every variable property reads and writes. Clone copies them, and RetrieveKey
		/// reads the key from them.
		/// </summary>
		private Byte[] _DB4Rec_baDataRecord = null;
		/// <summary>
		/// Set from the caller in SetByteArray, or through ref by SetEmpty and Initialize;
		/// GetByteArray hands it back unchanged.
		/// </summary>
		private Int16 _DB4Rec_nRecLth = 0;
		/// <summary>
		/// Created lazily by the WorkBuffer getter and kept for the life of the instance.
		/// </summary>
		private Byte[] _DB4Rec_baWorkBuffer = null;
		/// <summary>
		/// This second stream trio wraps the work buffer. Only the WorkBuffer getter creates it, so
		/// until then SetByteArrayNxt passes nulls for all three.
		/// </summary>
		private System.IO.MemoryStream _DB4Rec_ms_prealloc = null;
		private System.IO.BinaryReader _DB4Rec_br_prealloc = null;
		private System.IO.BinaryWriter _DB4Rec_bw_prealloc = null;
		/// <summary>
		/// These attributes restate the table below. The record info repeats key length 44, version
		/// 1, 11 key fields, 50 extra bytes, the type name, 18 fields and the legacy flag. Each
		/// field line repeats its offset, length, init routine and constant.
		/// </summary>
		[DB4RecordPersistRecInfo ( 44,  1, 11, 50, "sIngrDm", 18, true )]
		[DB4RecordPersistFldInfo (  0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.DB4Int32, (object)0,                    "locID", "locID", "System.Int32", "locID", false, 1, false, false, 0, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfo (  4, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.DB4Int16, (object)0,                    "extraID1", "extraID1", "System.Int16", "extraID1", false, 2, false, false, 1, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfo (  6, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.DB4Int16, (object)5,                    "recType", "recType", "System.Int16", "recType", false, 3, false, false, 2, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfo (  8, 4, 0,       "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Int32, typeof(DB4RecordNullPlaceHolder),    "ingrID", "ingrID", "System.Int32", "ingrID", false, 4, false, false, 3, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfo ( 12, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.DB4Int32, (object)0,                    "extraID2", "extraID2", "System.Int32", "extraID2", false, 5, false, false, 4, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfo ( 16, 8, 0,       "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4DateTime, typeof(DB4RecordNullPlaceHolder),    "dateTime", "dateTime", "System.Int64", "dateTime", false, 6, false, false, 5, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfo ( 24, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.DB4Int32, (object)0,                    "extraID3", "extraID3", "System.Int32", "extraID3", false, 7, false, false, 6, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfo ( 28, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.DB4Int32, (object)0,                    "extraID4", "extraID4", "System.Int32", "extraID4", false, 8, false, false, 7, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfo ( 32, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.DB4Int32, (object)0,                    "extraID5", "extraID5", "System.Int32", "extraID5", false, 9, false, false, 8, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfo ( 36, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.DB4Int32, (object)0,                    "extraID6", "extraID6", "System.Int32", "extraID6", false, 10, false, false, 9, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfo ( 40, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.DB4Int32, (object)0,                    "extraID7", "extraID7", "System.Int32", "extraID7", false, 11, false, false, 10, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfo ( 44, 4, 0,       "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4RecVer, typeof(DB4RecordNullPlaceHolder),    "userID", "userID", "System.Int32", "userID", false, 0, false, false, 11, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfo ( 48, 8, 0,       "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.DB4Float, typeof(DB4RecordNullPlaceHolder), "dataValue", "dataValue", "System.Double", "dataValue", false, 0, false, false, 12, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfo ( 56, 2, 0,       "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4RecFlgs, typeof(DB4RecordNullPlaceHolder), "mixerID", "mixerID", "System.Int16", "mixerID", false, 0, false, false, 13, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfo ( 58, 2, 0,       "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4RecFlgs, typeof(DB4RecordNullPlaceHolder), "notUsedID", "notUsedID", "System.Int16", "notUsedID", false, 0, false, false, 14, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfo ( 60, 2, 0,       "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4RecFlgs, typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, 0, false, false, 15, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfo ( 62, 2, 0,       "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4RecFlgs, typeof(DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, 0, false, false, 16, "", "", "", "", "", "", 1 )]
		[DB4RecordPersistFldInfo ( 64, 1, 0,       "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4DelFld, typeof(DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, 0, false, false, 17, "", "", "", "", "", "", 1 )]
		private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[] {
new DB4Fld (0, 4, 0, new Init(DB4.InitConstInt32BE), 0, "locID", "locID", Type.GetType("System.Int32"), 0, 1, 4), // [4 at 0] locID
new DB4Fld (4, 2, 0, new Init(DB4.InitConstInt16BE), (Int16)(0), "extraID1", "extraID1", Type.GetType("System.Int16"), 0, 1, 2), // [2 at 4] extraID1
new DB4Fld (6, 2, 0, new Init(DB4.InitConstInt16BE), (Int16)(5), "recType", "recType", Type.GetType("System.Int16"), 0, 1, 2), // [2 at 6] recType
new DB4Fld (8, 4, 0, new Init(DB4.InitZero), null, "ingrID", "ingrID", Type.GetType("System.Int32"), 0, 1, 4), // [4 at 8] ingrID
new DB4Fld (12, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID2", "extraID2", Type.GetType("System.Int32"), 0, 1, 4), // [4 at 12] extraID2
new DB4Fld (16, 8, 0, new Init(DB4.InitZero), null, "dateTime", "dateTime", Type.GetType("System.Int64"), 0, 1, 8), // [8 at 16] dateTime
new DB4Fld (24, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID3", "extraID3", Type.GetType("System.Int32"), 0, 1, 4), // [4 at 24] extraID3
new DB4Fld (28, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID4", "extraID4", Type.GetType("System.Int32"), 0, 1, 4), // [4 at 28] extraID4
new DB4Fld (32, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID5", "extraID5", Type.GetType("System.Int32"), 0, 1, 4), // [4 at 32] extraID5
new DB4Fld (36, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID6", "extraID6", Type.GetType("System.Int32"), 0, 1, 4), // [4 at 36] extraID6
new DB4Fld (40, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID7", "extraID7", Type.GetType("System.Int32"), 0, 1, 4), // [4 at 40] extraID7
new DB4Fld (44, 4, 0, new Init(DB4.InitZero), null, "userID", "userID", Type.GetType("System.Int32"), 0, 1, 4), // [4 at 44] userID
new DB4Fld (48, 8, 0, new Init(DB4.InitDouble), null, "dataValue", "dataValue", Type.GetType("System.Double"), 0, 1, 8), // [8 at 48] dataValue
new DB4Fld (56, 2, 0, new Init(DB4.InitZero), null, "mixerID", "mixerID", Type.GetType("System.Int16"), 0, 1, 2), // [2 at 56] mixerID
new DB4Fld (58, 2, 0, new Init(DB4.InitZero), null, "notUsedID", "notUsedID", Type.GetType("System.Int16"), 0, 1, 2), // [2 at 58] notUsedID
new DB4Fld (60, 2, 0, new Init(DB4.InitZero), null, "version", "version", Type.GetType("System.Int16"), 0, 1, 2), // [2 at 60] version
new DB4Fld (62, 2, 0, new Init(DB4.InitZero), null, "devicID", "devicID", Type.GetType("System.Int16"), 0, 1, 2), // [2 at 62] devicID
new DB4Fld (64, 1, 0, new Init(DB4.InitZero), null, "deletedFlag", "deletedFlag", Type.GetType("System.Byte"), 0, 1, 1), // [1 at 64] deletedFlag
		};
		/// <summary>
		/// Each property finds its offset or constant in _DB4Rec_Flds by these positions.
		/// Reordering the table without renumbering here would make properties read other fields'
		/// bytes.
		/// </summary>
		const Int16 _DB4Rec_locID_Index = 0;
		const Int16 _DB4Rec_extraID1_Index = 1;
		const Int16 _DB4Rec_recType_Index = 2;
		const Int16 _DB4Rec_ingrID_Index = 3;
		const Int16 _DB4Rec_extraID2_Index = 4;
		const Int16 _DB4Rec_dateTime_Index = 5;
		const Int16 _DB4Rec_extraID3_Index = 6;
		const Int16 _DB4Rec_extraID4_Index = 7;
		const Int16 _DB4Rec_extraID5_Index = 8;
		const Int16 _DB4Rec_extraID6_Index = 9;
		const Int16 _DB4Rec_extraID7_Index = 10;
		const Int16 _DB4Rec_userID_Index = 11;
		const Int16 _DB4Rec_dataValue_Index = 12;
		const Int16 _DB4Rec_mixerID_Index = 13;
		const Int16 _DB4Rec_notUsedID_Index = 14;
		const Int16 _DB4Rec_version_Index = 15;
		const Int16 _DB4Rec_devicID_Index = 16;
		const Int16 _DB4Rec_deletedFlag_Index = 17;
		/// <summary>
		/// Only byte 7, the second byte of the two-byte recType field at offset 6, is compared with
		/// 5, and no instance state is used. An array shorter than 8 bytes throws
		/// IndexOutOfRangeException, and a null array throws NullReferenceException.
		/// </summary>
		public bool IsCorrectType (Byte[] aRec)
		{
	        	if ( aRec[7] == (Byte)(5) ) { return true; }
	        	return false;
		}
		/// <summary>
		/// Nothing happens after a read for this record type; the call returns at once.
		/// </summary>
		public void PostRead () {
			return;
		}
		/// <summary>
		/// These metadata properties hard-code the same length, repetition count, offset, constancy
		/// and type as the table entry. Any layout change has to be repeated here for each field.
		/// </summary>
		[DB4RecordToolGendProp]
		public Int32 locID__Length { get { return 4; } }
		[DB4RecordToolGendProp]
		public Int32 locID__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public Int32 locID__RecordOffset { get { return 0; } }
		[DB4RecordToolGendProp]
		public bool locID__IsConstant { get { return true; } }
		[DB4RecordToolGendProp]
		public Type locID__Type { get { return Type.GetType("System.Int32"); } }
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int32 locID {
			// The value is unboxed from the static table, so it is available with no record
			// attached. It always returns 0, whatever bytes sit at offset 0.
			get { return (Int32)(_DB4Rec_Flds[(int)(_DB4Rec_locID_Index)].oConstData); }
		}
		[DB4RecordToolGendProp]
		public Int32 extraID1__Length { get { return 2; } }
		[DB4RecordToolGendProp]
		public Int32 extraID1__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public Int32 extraID1__RecordOffset { get { return 4; } }
		[DB4RecordToolGendProp]
		public bool extraID1__IsConstant { get { return true; } }
		[DB4RecordToolGendProp]
		public Type extraID1__Type { get { return Type.GetType("System.Int16"); } }
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int16 extraID1 {
			// The table stores (Int16)(0) here, so the Int16 unbox succeeds; a plain int constant
			// in that slot would throw InvalidCastException.
			get { return (Int16)(_DB4Rec_Flds[(int)(_DB4Rec_extraID1_Index)].oConstData); }
		}
		[DB4RecordToolGendProp]
		public Int32 recType__Length { get { return 2; } }
		[DB4RecordToolGendProp]
		public Int32 recType__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public Int32 recType__RecordOffset { get { return 6; } }
		[DB4RecordToolGendProp]
		public bool recType__IsConstant { get { return true; } }
		[DB4RecordToolGendProp]
		public Type recType__Type { get { return Type.GetType("System.Int16"); } }
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int16 recType {
			// This always returns the table's 5, even when the attached bytes differ;
			// IsCorrectType is what checks the buffer.
			get { return (Int16)(_DB4Rec_Flds[(int)(_DB4Rec_recType_Index)].oConstData); }
		}
		[DB4RecordToolGendProp]
		public Int32 ingrID__Length { get { return 4; } }
		[DB4RecordToolGendProp]
		public Int32 ingrID__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public Int32 ingrID__RecordOffset { get { return 8; } }
		/// <summary>
		/// false here marks ingrID as the first field a caller can change.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool ingrID__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type ingrID__Type { get { return Type.GetType("System.Int32"); } }
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int32 ingrID {
			get {
				// With no record attached this throws DB4Exception before any stream access.
				_DB4Rec_ChkNullGets();
				return DB4.GetIntBE(_DB4Rec_Flds[(int)(_DB4Rec_ingrID_Index)].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				// A nonzero nDeletedVerN in the field descriptor makes this throw before writing.
				// Otherwise a missing record is first created empty, so setting works on a fresh
				// instance where getting would throw.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)(_DB4Rec_ingrID_Index)].nDeletedVerN);
				// The value is written at offset 8 with the same BE-suffixed helper family the
				// getter reads with.
				DB4.PutIntBE(_DB4Rec_Flds[(int)(_DB4Rec_ingrID_Index)].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public Int32 extraID2__Length { get { return 4; } }
		[DB4RecordToolGendProp]
		public Int32 extraID2__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public Int32 extraID2__RecordOffset { get { return 12; } }
		[DB4RecordToolGendProp]
		public bool extraID2__IsConstant { get { return true; } }
		[DB4RecordToolGendProp]
		public Type extraID2__Type { get { return Type.GetType("System.Int32"); } }
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int32 extraID2 {
			// This is a constant key field at offset 12, always 0, taken from the table.
			get { return (Int32)(_DB4Rec_Flds[(int)(_DB4Rec_extraID2_Index)].oConstData); }
		}
		[DB4RecordToolGendProp]
		public Int32 dateTime__Length { get { return 8; } }
		[DB4RecordToolGendProp]
		public Int32 dateTime__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public Int32 dateTime__RecordOffset { get { return 16; } }
		[DB4RecordToolGendProp]
		public bool dateTime__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type dateTime__Type { get { return Type.GetType("System.Int64"); } }
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int64 dateTime {
			get {
				_DB4Rec_ChkNullGets();
				// GetLongBE and PutLongBE pair up in the same way as ingrID's GetIntBE and
				// PutIntBE.
				return DB4.GetLongBE(_DB4Rec_Flds[(int)(_DB4Rec_dateTime_Index)].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)(_DB4Rec_dateTime_Index)].nDeletedVerN);
				DB4.PutLongBE(_DB4Rec_Flds[(int)(_DB4Rec_dateTime_Index)].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public Int32 extraID3__Length { get { return 4; } }
		[DB4RecordToolGendProp]
		public Int32 extraID3__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public Int32 extraID3__RecordOffset { get { return 24; } }
		[DB4RecordToolGendProp]
		public bool extraID3__IsConstant { get { return true; } }
		[DB4RecordToolGendProp]
		public Type extraID3__Type { get { return Type.GetType("System.Int32"); } }
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int32 extraID3 {
			// extraID3 to extraID7 are five constant 4-byte key fields at offsets 24, 28, 32, 36
			// and 40, which fill the key out to 44 bytes, and each returns the table's 0.
			get { return (Int32)(_DB4Rec_Flds[(int)(_DB4Rec_extraID3_Index)].oConstData); }
		}
		[DB4RecordToolGendProp]
		public Int32 extraID4__Length { get { return 4; } }
		[DB4RecordToolGendProp]
		public Int32 extraID4__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public Int32 extraID4__RecordOffset { get { return 28; } }
		[DB4RecordToolGendProp]
		public bool extraID4__IsConstant { get { return true; } }
		[DB4RecordToolGendProp]
		public Type extraID4__Type { get { return Type.GetType("System.Int32"); } }
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int32 extraID4 {
			get { return (Int32)(_DB4Rec_Flds[(int)(_DB4Rec_extraID4_Index)].oConstData); }
		}
		[DB4RecordToolGendProp]
		public Int32 extraID5__Length { get { return 4; } }
		[DB4RecordToolGendProp]
		public Int32 extraID5__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public Int32 extraID5__RecordOffset { get { return 32; } }
		[DB4RecordToolGendProp]
		public bool extraID5__IsConstant { get { return true; } }
		[DB4RecordToolGendProp]
		public Type extraID5__Type { get { return Type.GetType("System.Int32"); } }
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int32 extraID5 {
			get { return (Int32)(_DB4Rec_Flds[(int)(_DB4Rec_extraID5_Index)].oConstData); }
		}
		[DB4RecordToolGendProp]
		public Int32 extraID6__Length { get { return 4; } }
		[DB4RecordToolGendProp]
		public Int32 extraID6__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public Int32 extraID6__RecordOffset { get { return 36; } }
		[DB4RecordToolGendProp]
		public bool extraID6__IsConstant { get { return true; } }
		[DB4RecordToolGendProp]
		public Type extraID6__Type { get { return Type.GetType("System.Int32"); } }
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int32 extraID6 {
			get { return (Int32)(_DB4Rec_Flds[(int)(_DB4Rec_extraID6_Index)].oConstData); }
		}
		[DB4RecordToolGendProp]
		public Int32 extraID7__Length { get { return 4; } }
		[DB4RecordToolGendProp]
		public Int32 extraID7__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public Int32 extraID7__RecordOffset { get { return 40; } }
		[DB4RecordToolGendProp]
		public bool extraID7__IsConstant { get { return true; } }
		[DB4RecordToolGendProp]
		public Type extraID7__Type { get { return Type.GetType("System.Int32"); } }
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int32 extraID7 {
			get { return (Int32)(_DB4Rec_Flds[(int)(_DB4Rec_extraID7_Index)].oConstData); }
		}
		[DB4RecordToolGendProp]
		public Int32 userID__Length { get { return 4; } }
		[DB4RecordToolGendProp]
		public Int32 userID__Reps { get { return 1; } }
		/// <summary>
		/// Offset 44 is the first byte past the key, so the 44 bytes RetrieveKey uses never include
		/// userID.
		/// </summary>
		[DB4RecordToolGendProp]
		public Int32 userID__RecordOffset { get { return 44; } }
		[DB4RecordToolGendProp]
		public bool userID__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type userID__Type { get { return Type.GetType("System.Int32"); } }
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int32 userID {
			get {
				_DB4Rec_ChkNullGets();
				// This uses GetInt, not the GetIntBE used for ingrID, so the two 4-byte fields are
				// not read by the same helper.
				return DB4.GetInt(_DB4Rec_Flds[(int)(_DB4Rec_userID_Index)].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)(_DB4Rec_userID_Index)].nDeletedVerN);
				// The setter writes with PutInt to match the getter's GetInt.
				DB4.PutInt(_DB4Rec_Flds[(int)(_DB4Rec_userID_Index)].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public Int32 dataValue__Length { get { return 8; } }
		[DB4RecordToolGendProp]
		public Int32 dataValue__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public Int32 dataValue__RecordOffset { get { return 48; } }
		[DB4RecordToolGendProp]
		public bool dataValue__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type dataValue__Type { get { return Type.GetType("System.Double"); } }
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Double dataValue {
			get {
				_DB4Rec_ChkNullGets();
				// The value is eight bytes at offset 48. Its table entry uses DB4.InitDouble
				// instead of DB4.InitZero.
				return DB4.GetDouble(_DB4Rec_Flds[(int)(_DB4Rec_dataValue_Index)].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)(_DB4Rec_dataValue_Index)].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[(int)(_DB4Rec_dataValue_Index)].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public Int32 mixerID__Length { get { return 2; } }
		[DB4RecordToolGendProp]
		public Int32 mixerID__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public Int32 mixerID__RecordOffset { get { return 56; } }
		[DB4RecordToolGendProp]
		public bool mixerID__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type mixerID__Type { get { return Type.GetType("System.Int16"); } }
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int16 mixerID {
			get {
				_DB4Rec_ChkNullGets();
				// mixerID, notUsedID, version and devicID are four 2-byte fields at offsets 56,
				// 58, 60 and 62, all read with GetShort and written with PutShort.
				return DB4.GetShort(_DB4Rec_Flds[(int)(_DB4Rec_mixerID_Index)].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)(_DB4Rec_mixerID_Index)].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[(int)(_DB4Rec_mixerID_Index)].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public Int32 notUsedID__Length { get { return 2; } }
		[DB4RecordToolGendProp]
		public Int32 notUsedID__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public Int32 notUsedID__RecordOffset { get { return 58; } }
		[DB4RecordToolGendProp]
		public bool notUsedID__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type notUsedID__Type { get { return Type.GetType("System.Int16"); } }
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int16 notUsedID {
			get {
				_DB4Rec_ChkNullGets();
				// This field is read, written and listed in ItemArray just like its neighbours.
				return DB4.GetShort(_DB4Rec_Flds[(int)(_DB4Rec_notUsedID_Index)].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)(_DB4Rec_notUsedID_Index)].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[(int)(_DB4Rec_notUsedID_Index)].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public Int32 version__Length { get { return 2; } }
		[DB4RecordToolGendProp]
		public Int32 version__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public Int32 version__RecordOffset { get { return 60; } }
		[DB4RecordToolGendProp]
		public bool version__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type version__Type { get { return Type.GetType("System.Int16"); } }
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int16 version {
			get {
				_DB4Rec_ChkNullGets();
				// This is a stored field at offset 60, separate from RecVer and RecDefVer, which
				// come from constants and DB4.SetByteArray.
				return DB4.GetShort(_DB4Rec_Flds[(int)(_DB4Rec_version_Index)].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)(_DB4Rec_version_Index)].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[(int)(_DB4Rec_version_Index)].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public Int32 devicID__Length { get { return 2; } }
		[DB4RecordToolGendProp]
		public Int32 devicID__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public Int32 devicID__RecordOffset { get { return 62; } }
		[DB4RecordToolGendProp]
		public bool devicID__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type devicID__Type { get { return Type.GetType("System.Int16"); } }
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Int16 devicID {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[(int)(_DB4Rec_devicID_Index)].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)(_DB4Rec_devicID_Index)].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[(int)(_DB4Rec_devicID_Index)].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public Int32 deletedFlag__Length { get { return 1; } }
		[DB4RecordToolGendProp]
		public Int32 deletedFlag__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public Int32 deletedFlag__RecordOffset { get { return 64; } }
		[DB4RecordToolGendProp]
		public bool deletedFlag__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type deletedFlag__Type { get { return Type.GetType("System.Byte"); } }
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public Byte deletedFlag {
			get {
				_DB4Rec_ChkNullGets();
				// The last byte of the record, at offset 64; writing it goes through the same
				// _DB4Rec_ChkEmpty check as any other field.
				return DB4.GetByte(_DB4Rec_Flds[(int)(_DB4Rec_deletedFlag_Index)].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)(_DB4Rec_deletedFlag_Index)].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[(int)(_DB4Rec_deletedFlag_Index)].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		// This method is never called. It is simply here to avoid warnings of
		// unreferenced variables
		private void _DB4Rec_DummyToPreventUnreferencedSymbols() {
			// The DB4RF fields are touched only here. Every property reaches its data through
			// _DB4Rec_Flds and the stream instead.
			_locID.dummy=0;_extraID1.dummy=0;_recType.dummy=0;_ingrID.dummy=0;_extraID2.dummy=0;_dateTime.dummy=0;_extraID3.dummy=0;_extraID4.dummy=0;_extraID5.dummy=0;_extraID6.dummy=0;_extraID7.dummy=0;_userID.dummy=0;_dataValue.dummy=0;_mixerID.dummy=0;_notUsedID.dummy=0;_version.dummy=0;_devicID.dummy=0;_deletedFlag.dummy=0;
		}
		[DB4RecordToolGendAttribute]
		public void  SetByteArray (Byte[] aRec, Int16 nRecLth)
		{
			// The length is stored first because DB4.SetByteArray takes it by ref. The stream
			// trio, the version and the data array are also passed by ref, so DB4 may replace any
			// of them.
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, 
					 ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN,
					 _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
		}
		[DB4RecordToolGendAttribute]
		public void  SetByteArrayNxt (Byte[] aRec, Int16 nRecLth)
		{
			// This does the same as SetByteArray but also passes the work-buffer streams, which
			// stay null until the WorkBuffer getter has run once.
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, 
					ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN,
					_DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds,
					_DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc); }
		/// <summary>
		/// RecVer is the version of the attached record, 0 before any SetByteArray call; RecDefVer
		/// is the fixed layout version 1.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public Int16 RecVer
			{ get { return _DB4Rec_nVerN; } }
		[DB4RecordToolGendAttribute]
		public Int16 RecDefVer { get { return _DB4Rec_nCurrVer; } }
		/// <summary>
		/// Always 44, the byte length of the key at the front of the record.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public Int16 KeyLth { get { return _DB4Rec_nKeyLth; } }
		[DB4RecordToolGendAttribute]
		public bool Legacy { get { return _DB4Rec_bLegacy; } }
		[DB4RecordToolGendAttribute]
		public Byte[] WorkBuffer
		{
			get
			{
		        // The allocation happens once: the array is the computed record length plus 50
		        // extra bytes, with its own stream, reader and writer. Later calls return the same
		        // array.
		        if ( _DB4Rec_baWorkBuffer == null ) {
					_DB4Rec_baWorkBuffer = new Byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
					_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
		        }
		        return _DB4Rec_baWorkBuffer;
			}
		}
		[DB4RecordToolGendAttribute]
		public Byte[] GetByteArray (out Int16 nRecLth)
		{
			// nRecLth is the stored length from the last attach or reset, not the length of the
			// returned array. The array itself comes from DB4.GetByteArray with version 1 and key
			// length 44.
			nRecLth = _DB4Rec_nRecLth;
        	return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
		}
		[DB4RecordToolGendAttribute]
		public void  InitConstants () { DB4.InitConstants(this); }
		/// <summary>
		/// The current data array is passed as it stands, null if nothing is attached, together
		/// with the key length 44.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public Byte[] RetrieveKey (){ return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this); }
		[DB4RecordToolGendAttribute]
		public void  SetEmpty ()
		{
			// This replaces the data array and all three stream objects and resets the stored
			// length through ref. Bytes attached before are no longer reachable through this
			// instance.
			_DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
		}
		[DB4RecordToolGendAttribute]
		public void  Initialize ()
		{
          	// Like SetEmpty, this replaces the array, streams and length, but it also passes this
          	// record so DB4 can reach its accessors.
          	_DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
		}
		[DB4RecordToolGendAttribute]
		public void  InitBitFldState (Int16 nIndex) { return; }
		[DB4RecordToolGendAttribute]
		public void  ResetBitFldState (Int16 nIndex) { return; }
		[DB4RecordToolGendAttribute]
		public void  InitKey ()
		{
          	// DB4.InitKey writes through the stream, so an empty record is created first when none
          	// is attached. DB4.InitKey then gets the 11 key fields.
          	if ( _DB4Rec_ms == null ) { SetEmpty(); }
			DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}
		[DB4RecordToolGendAttribute]
		public void  InitUnusedBitFlds () { return; }
		[DB4RecordToolGendAttribute]
		public DB4Fld[] RecordFieldArray { get { return _DB4Rec_Flds; } }
		[DB4RecordToolGendAttribute]
		public Int16 ExtraBytes { get { return _DB4Rec_nExtraBytes; } }
		/// <summary>
		/// Always 65 from the constant, independent of the array actually attached.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public Int16 RecordLth { get { return _DB4Rec_nDefRecLth; } }
		[DB4RecordToolGendAttribute]
		public String RecordType { get { return _DB4Rec_strRecType; } }
		/// <summary>
		/// These return the same stream objects the properties use, so writing through them changes
		/// the record directly. They are null until a record is attached or created.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public MemoryStream MemStream { get { return _DB4Rec_ms; } }
		[DB4RecordToolGendAttribute]
		public BinaryReader BReader { get { return _DB4Rec_br; } }
		[DB4RecordToolGendAttribute]
		public BinaryWriter BWriter { get { return _DB4Rec_bw; } }
		[DB4RecordToolGendAttribute]
		public Byte[] ByteArray { get { return _DB4Rec_baDataRecord; } }
		[DB4RecordToolGendAttribute]
		public Int16 CountKeyFields { get { return _DB4Rec_nKeyFlds; } }
		[DB4RecordToolGendAttribute]
		public Object[] ItemArray
		{
			// The array holds all 18 values in table order. The nine variable getters throw when
			// no record is attached, so reading this on a fresh instance fails even though the
			// constant slots need no buffer.
			get { return new Object[] {
			locID, // 0
			extraID1, // 1
			recType, // 2
			ingrID, // 3
			extraID2, // 4
			dateTime, // 5
			extraID3, // 6
			extraID4, // 7
			extraID5, // 8
			extraID6, // 9
			extraID7, // 10
			userID, // 11
			dataValue, // 12
			mixerID, // 13
			notUsedID, // 14
			version, // 15
			devicID, // 16
			deletedFlag, // 17
}; }
			// Only slots 3, 5 and 11 to 17 are written; constant slots 0 to 2, 4 and 6 to 10 are
			// ignored. Each cast unboxes, so the boxed type must match exactly: an int in slot 13
			// throws InvalidCastException because slot 13 expects Int16. The array needs at least
			// 18 elements.
			set {
				// ingrID is written first. Its setter creates an empty record if none exists, so
				// the later writes land in that same buffer.
				this.ingrID = (Int32)value[(short)3];
				this.dateTime = (Int64)value[(short)5];
				this.userID = (Int32)value[(short)11];
				this.dataValue = (Double)value[(short)12];
				this.mixerID = (Int16)value[(short)13];
				this.notUsedID = (Int16)value[(short)14];
				this.version = (Int16)value[(short)15];
				this.devicID = (Int16)value[(short)16];
				this.deletedFlag = (Byte)value[(short)17];
			}
		}
		[DB4RecordToolGendAttribute]
		public Object Clone() {
			// A fresh instance starts with null streams and no work buffer.
			sIngrDm clonedRecord = new sIngrDm();
			clonedRecord._DB4Rec_nVerN = this._DB4Rec_nVerN;
			clonedRecord._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
			// The data array is copied, with a new stream trio over the copy, so writes to the
			// clone leave the original alone. When the source has no data, the clone has none
			// either, and its getters throw.
			if ( this._DB4Rec_baDataRecord != null ) {
				clonedRecord._DB4Rec_baDataRecord = (Byte[])this._DB4Rec_baDataRecord.Clone();
				clonedRecord._DB4Rec_ms = new MemoryStream(clonedRecord._DB4Rec_baDataRecord);
				clonedRecord._DB4Rec_br = new BinaryReader(clonedRecord._DB4Rec_ms);
				clonedRecord._DB4Rec_bw = new BinaryWriter(clonedRecord._DB4Rec_ms);
			}
			// The work buffer is not copied; the clone allocates its own the first time WorkBuffer
			// is read.
			return clonedRecord;
		}
		internal void  _DB4Rec_ChkNullGets () {
			// Variable getters call this before reading; a null stream means nothing is attached,
			// and a DB4Exception is raised with the message looked up under "GetNullRec".
			if ( _DB4Rec_ms == null ) { throw new DB4Exception(DB4.LookUpExpString("GetNullRec")); }
		}
		internal void _DB4Rec_ChkEmpty(Int16 nDeleted ) {
			// The nonzero test runs before anything else, so a rejected write throws with the
			// "SetDelFld" message and creates no empty record.
			if ( nDeleted != 0 ) { throw new DB4Exception(DB4.LookUpExpString("SetDelFld")); }
			// Only after that check does a missing record get created, which lets the first setter
			// on a new instance work.
			if ( _DB4Rec_ms == null ) { SetEmpty(); }
		}
	}
}
