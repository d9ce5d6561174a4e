/*
 * Maps one fixed-layout binary record of 191 bytes onto typed properties, with a 44-byte key made
 * of the first ten fields. A static table, _DB4Rec_Flds, gives each field's offset, length,
 * initializer and any constant value. Each non-constant property reads or writes the bytes at its
 * table offset through the record's MemoryStream, BinaryReader and BinaryWriter. A record exists
 * only after SetByteArray or SetByteArrayNxt, SetEmpty, Initialize, InitKey or the first setter
 * call, and reading a non-constant field before that throws a DB4Exception. The layout is repeated
 * in the field attributes, the per-field metadata properties and the persist attributes, so a
 * layout change must update all of them together.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;
namespace RENREVIO.EzFeed.EzRecs
{
	/// <summary>
	/// Legacy = true agrees with _DB4Rec_bLegacy and the Legacy property, and with the last
	/// argument of the DB4RecordPersistRecInfo attribute on _DB4Rec_Flds.
	/// </summary>
	[DB4RecordAttribute(Legacy = true)]
	public class sUnldingAct : IDB4Record, System.ICloneable
	{
		/// <summary>
		/// The attributed DB4RF members describe the layout in declaration order; no property reads
		/// them, since values live in the record bytes. KeyFieldNumber 1 to 10 marks the key
		/// fields. Their lengths, 4+2+2+8+4+4+4+4+8+4, add up to the 44 in _DB4Rec_nKeyLth.
		/// ConstValue marks locID, extraID1, recType and extraID2 as fixed values.
		/// </summary>
		[DB4RecFldAttribute((DB4RecFldType)9, ConstValue = 0, KeyFieldNumber = (short)1)] private DB4RF _locID;
		[DB4RecFldAttribute((DB4RecFldType)5, ConstValue = 0, KeyFieldNumber = (short)2)] private DB4RF _extraID1;
		/// <summary>
		/// recType's ConstValue 59 is the value IsCorrectType looks for at byte 7, which lies
		/// inside this field's two bytes at offsets 6 and 7. If one of the two changes without the
		/// other, IsCorrectType stops matching records of this type.
		/// </summary>
		[DB4RecFldAttribute((DB4RecFldType)5, ConstValue = 59, KeyFieldNumber = (short)3)] private DB4RF _recType;
		[DB4RecFldAttribute((DB4RecFldType)13, KeyFieldNumber = (short)4)] private DB4RF _date;
		[DB4RecFldAttribute((DB4RecFldType)9, KeyFieldNumber = (short)5)] private DB4RF _loadID;
		[DB4RecFldAttribute((DB4RecFldType)9, KeyFieldNumber = (short)6)] private DB4RF _penID;
		[DB4RecFldAttribute((DB4RecFldType)9, KeyFieldNumber = (short)7)] private DB4RF _fdngID;
		[DB4RecFldAttribute((DB4RecFldType)9, KeyFieldNumber = (short)8)] private DB4RF _subFdngID;
		[DB4RecFldAttribute((DB4RecFldType)13, KeyFieldNumber = (short)9)] private DB4RF _dateTime;
		[DB4RecFldAttribute((DB4RecFldType)9, ConstValue = 0, KeyFieldNumber = (short)10)] private DB4RF _extraID2;
		/// <summary>
		/// Fields from userID on carry no KeyFieldNumber. They start right after the key at offset
		/// 44, outside the 44 bytes passed as key length to RetrieveKey and GetByteArray.
		/// </summary>
		[DB4RecFldAttribute((DB4RecFldType)8)] private DB4RF _userID;
		/// <summary>
		/// The three double fields use type 18. In the table they take the InitDouble initializer,
		/// where the other non-constant fields take InitZero.
		/// </summary>
		[DB4RecFldAttribute((DB4RecFldType)18)] private DB4RF _actUnloadedTgt;
		[DB4RecFldAttribute((DB4RecFldType)18)] private DB4RF _actUnloadedAdj;
		[DB4RecFldAttribute((DB4RecFldType)18)] private DB4RF _actUnloadedAct;
		[DB4RecFldAttribute((DB4RecFldType)12)] private DB4RF _startTime;
		[DB4RecFldAttribute((DB4RecFldType)12)] private DB4RF _endTime;
		[DB4RecFldAttribute((DB4RecFldType)8)] private DB4RF _count;
		[DB4RecFldAttribute((DB4RecFldType)8)] private DB4RF _skipUnloadPenFdngTgtID;
		[DB4RecFldAttribute((DB4RecFldType)8)] private DB4RF _startGross;
		[DB4RecFldAttribute((DB4RecFldType)8)] private DB4RF _endGross;
		[DB4RecFldAttribute((DB4RecFldType)8)] private DB4RF _startRevs;
		[DB4RecFldAttribute((DB4RecFldType)8)] private DB4RF _endRevs;
		[DB4RecFldAttribute((DB4RecFldType)8)] private DB4RF _mixerID;
		[DB4RecFldAttribute((DB4RecFldType)8)] private DB4RF _notUsedID;
		[DB4RecFldAttribute((DB4RecFldType)8)] private DB4RF _feederID;
		[DB4RecFldAttribute((DB4RecFldType)8)] private DB4RF _editedFlag;
		[DB4RecFldAttribute((DB4RecFldType)4)] private DB4RF _version;
		[DB4RecFldAttribute((DB4RecFldType)4)] private DB4RF _devicID;
		[DB4RecFldAttribute((DB4RecFldType)4)] private DB4RF _underWeigh;
		[DB4RecFldAttribute((DB4RecFldType)4)] private DB4RF _overWeigh;
		[DB4RecFldAttribute((DB4RecFldType)3)] private DB4RF _skipped;
		[DB4RecFldAttribute((DB4RecFldType)3)] private DB4RF _devExempt;
		[DB4RecFldAttribute((DB4RecFldType)3)] private DB4RF _deletedFlag;
		[DB4RecFldAttribute((DB4RecFldType)3)] private DB4RF _status;
		[DB4RecFldAttribute((DB4RecFldType)3)] private DB4RF _advancedFlag;
		[DB4RecFldAttribute((DB4RecFldType)3)] private DB4RF _cheat1Exempt;
		[DB4RecFldAttribute((DB4RecFldType)3)] private DB4RF _flexIsLocked;
		[DB4RecFldAttribute((DB4RecFldType)3)] private DB4RF _sqlMixOrder;
		/// <summary>
		/// comment is the only field with an explicit Length. Its 46 bytes run from offset 144 to
		/// 189, which leaves spareByte4 at 190 as the last byte and makes the record 191 bytes
		/// long.
		/// </summary>
		[DB4RecFldAttribute((DB4RecFldType)26, Length = (short)46)] private DB4RF _comment;
		[DB4RecFldAttribute((DB4RecFldType)3)] private DB4RF _spareByte4;
		/// <summary>
		/// Record-level constants. They must agree with _DB4Rec_Flds and with the
		/// DB4RecordPersistRecInfo attribute, which repeats 44, 1, 10, 50, the type name, 40 and
		/// true.
		/// </summary>
		private const short _DB4Rec_nCurrVer = 1;
		private const short _DB4Rec_nKeyLth = 44;
		private const short _DB4Rec_nKeyFlds = 10;
		/// <summary>
		/// 40 equals the number of entries in _DB4Rec_Flds, the number of DB4RF members above and
		/// the length of ItemArray.
		/// </summary>
		private const short _DB4Rec_nFlds = 40;
		private const short _DB4Rec_nBitFlds = 0;
		/// <summary>
		/// Added to the table's record length when WorkBuffer allocates its reusable array;
		/// ExtraBytes also reports it.
		/// </summary>
		private const short _DB4Rec_nExtraBytes = 50;
		/// <summary>
		/// The last field, spareByte4, sits at offset 190 and is 1 byte long, giving 191. RecordLth
		/// returns this constant, never the run-time length held in _DB4Rec_nRecLth.
		/// </summary>
		private const short _DB4Rec_nDefRecLth = 191;
		private const string _DB4Rec_strRecType = "sUnldingAct";
		private const bool _DB4Rec_bLegacy = true;
		/// <summary>
		/// Checks only byte 7, the second byte of the 2-byte recType at offsets 6–7, against 59;
		/// byte 6 and the rest of the array are not examined. An array shorter than 8 bytes throws
		/// IndexOutOfRangeException, and a null one throws NullReferenceException, rather than
		/// returning false.
		/// </summary>
		public bool IsCorrectType(byte[] aRec)
		{if (aRec[7] == 59){return true;}
		  return false;
		}
		/// <summary>
		/// Has an empty body, so calling it changes no state on this type.
		/// </summary>
		public void PostRead() { }
		/// <summary>
		/// _DB4Rec_ms, _DB4Rec_br and _DB4Rec_bw are the live view of the current record, and every
		/// non-constant accessor goes through them. A null _DB4Rec_ms is the "no record yet" state
		/// that _DB4Rec_ChkNullGets, _DB4Rec_ChkEmpty and InitKey test.
		/// </summary>
		private MemoryStream _DB4Rec_ms;
		private BinaryReader _DB4Rec_br;
		private BinaryWriter _DB4Rec_bw;
		/// <summary>
		/// Version of the loaded record, filled in by DB4.SetByteArray through its ref parameter.
		/// RecVer exposes it and Clone copies it; it stays 0 on a new object.
		/// </summary>
		private short _DB4Rec_nVerN;
		/// <summary>
		/// Byte array of the current record. RetrieveKey passes it to DB4.RetrieveKey, ByteArray
		/// returns this same reference, and Clone copies its bytes into a new array.
		/// </summary>
		private byte[] _DB4Rec_baDataRecord;
		/// <summary>
		/// Record length as set by SetByteArray or SetByteArrayNxt, or updated by DB4 through the
		/// ref arguments of those calls and of SetEmpty and Initialize. GetByteArray hands it back
		/// through its out parameter.
		/// </summary>
		private short _DB4Rec_nRecLth;
		/// <summary>
		/// Reusable array created the first time WorkBuffer is read. The three _prealloc objects
		/// below wrap it and stay null until then.
		/// </summary>
		private byte[] _DB4Rec_baWorkBuffer;
		/// <summary>
		/// Among the methods here, only SetByteArrayNxt passes these three to DB4.SetByteArray.
		/// </summary>
		private MemoryStream _DB4Rec_ms_prealloc;
		private BinaryReader _DB4Rec_br_prealloc;
		private BinaryWriter _DB4Rec_bw_prealloc;
		/// <summary>
		/// Positions 0–39 in _DB4Rec_Flds, in declaration order. The property accessors index the
		/// table with the same numbers written as literals, so inserting or moving an entry means
		/// updating these constants, those literals, ItemArray's order and the persist attributes
		/// together.
		/// </summary>
		private const short _DB4Rec_locID_Index = 0;
		private const short _DB4Rec_extraID1_Index = 1;
		private const short _DB4Rec_recType_Index = 2;
		private const short _DB4Rec_date_Index = 3;
		private const short _DB4Rec_loadID_Index = 4;
		private const short _DB4Rec_penID_Index = 5;
		private const short _DB4Rec_fdngID_Index = 6;
		private const short _DB4Rec_subFdngID_Index = 7;
		private const short _DB4Rec_dateTime_Index = 8;
		private const short _DB4Rec_extraID2_Index = 9;
		private const short _DB4Rec_userID_Index = 10;
		private const short _DB4Rec_actUnloadedTgt_Index = 11;
		private const short _DB4Rec_actUnloadedAdj_Index = 12;
		private const short _DB4Rec_actUnloadedAct_Index = 13;
		private const short _DB4Rec_startTime_Index = 14;
		private const short _DB4Rec_endTime_Index = 15;
		private const short _DB4Rec_count_Index = 16;
		private const short _DB4Rec_skipUnloadPenFdngTgtID_Index = 17;
		private const short _DB4Rec_startGross_Index = 18;
		private const short _DB4Rec_endGross_Index = 19;
		private const short _DB4Rec_startRevs_Index = 20;
		private const short _DB4Rec_endRevs_Index = 21;
		private const short _DB4Rec_mixerID_Index = 22;
		private const short _DB4Rec_notUsedID_Index = 23;
		private const short _DB4Rec_feederID_Index = 24;
		private const short _DB4Rec_editedFlag_Index = 25;
		private const short _DB4Rec_version_Index = 26;
		private const short _DB4Rec_devicID_Index = 27;
		private const short _DB4Rec_underWeigh_Index = 28;
		private const short _DB4Rec_overWeigh_Index = 29;
		private const short _DB4Rec_skipped_Index = 30;
		private const short _DB4Rec_devExempt_Index = 31;
		private const short _DB4Rec_deletedFlag_Index = 32;
		private const short _DB4Rec_status_Index = 33;
		private const short _DB4Rec_advancedFlag_Index = 34;
		private const short _DB4Rec_cheat1Exempt_Index = 35;
		private const short _DB4Rec_flexIsLocked_Index = 36;
		private const short _DB4Rec_sqlMixOrder_Index = 37;
		private const short _DB4Rec_comment_Index = 38;
		private const short _DB4Rec_spareByte4_Index = 39;
		/// <summary>
		/// Each field has five metadata properties (__Length, __Reps, __RecordOffset, __IsConstant
		/// and __Type). They return literals that repeat the field's table entry instead of reading
		/// _DB4Rec_Flds, so a layout change must update them by hand. For locID they give 4 bytes
		/// at offset 0.
		/// </summary>
		[DB4RecordToolGendProp]
		public int locID__Length
		{
			// Matches the length 4 in locID's DB4Fld entry and the last argument of that entry.
			get
			{
				return 4;
			}
		}
		/// <summary>
		/// Every field in this record has one repetition, matching the 1 in the next-to-last
		/// argument of each DB4Fld entry.
		/// </summary>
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
		/// <summary>
		/// True only for locID, extraID1, recType and extraID2, the four fields with ConstValue and
		/// getter-only properties; every other __IsConstant returns false.
		/// </summary>
		[DB4RecordToolGendProp]
		public bool locID__IsConstant
		{
			get
			{
				return true;
			}
		}
		/// <summary>
		/// Resolves the type by name through Type.GetType on every call. A core type name such as
		/// System.Int32 resolves without an assembly qualifier.
		/// </summary>
		[DB4RecordToolGendProp]
		public System.Type locID__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// A constant field has only a getter, which unboxes oConstData from the shared static
		/// table. It works before any record exists and never reads the record bytes. The unbox
		/// cast must match the boxed type: the table stores an int 0 here, and a boxed short would
		/// throw InvalidCastException.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int locID
		{
			get
			{
				// Index 0 is _DB4Rec_locID_Index. There is no _DB4Rec_ChkNullGets call because
				// nothing here touches the stream.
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
				// 4 is the length of locID, the only field before extraID1.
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
		public System.Type extraID1__Type
		{
			get
			{
				return System.Type.GetType("System.Int16");
			}
		}
		/// <summary>
		/// Unboxes the (short)0 stored in the table. The explicit (short) in the table entry is
		/// what lets this cast succeed.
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
				// 6 = locID's 4 bytes + extraID1's 2 bytes.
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
		public System.Type recType__Type
		{
			get
			{
				return System.Type.GetType("System.Int16");
			}
		}
		/// <summary>
		/// Returns the table constant 59, not the stored bytes, so it reports 59 even when the
		/// loaded record's bytes at 6–7 hold something else. IsCorrectType is the check that looks
		/// at the bytes.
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
		public int date__Length
		{
			get
			{
				return 8;
			}
		}
		[DB4RecordToolGendProp]
		public int date__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int date__RecordOffset
		{
			get
			{
				// 8 = 4 + 2 + 2, the end of the three constant header fields.
				return 8;
			}
		}
		[DB4RecordToolGendProp]
		public bool date__IsConstant
		{
			get
			{
				// False because date has both a getter and a setter and lives in the record bytes.
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type date__Type
		{
			get
			{
				// Int64, to match the long property and the 8-byte length.
				return System.Type.GetType("System.Int64");
			}
		}
		/// <summary>
		/// Every non-constant field follows this shape. The getter calls _DB4Rec_ChkNullGets, so a
		/// read on a fresh object throws DB4Exception, and then reads at the table offset. The
		/// setter calls _DB4Rec_ChkEmpty, which builds a blank record on first write, and then
		/// writes. For example, setting loadID = 5 on a new object succeeds, while reading date
		/// first throws.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public long date
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Key fields at offsets 8–43 use the BE-suffixed DB4 accessors, and the non-key
				// fields from userID on use the plain ones, even for the same Int64 type (compare
				// startTime). Keep a field's getter and setter on the same pair so a written value
				// reads back unchanged.
				return DB4.GetLongBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				// Passes the field's nDeletedVerN; a nonzero value makes the setter throw before
				// anything is written.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
				DB4.PutLongBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, (long)value);
			}
		}
		[DB4RecordToolGendProp]
		public int loadID__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendProp]
		public int loadID__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int loadID__RecordOffset
		{
			get
			{
				// 16 = 8 + date's 8 bytes. loadID, penID, fdngID and subFdngID follow in 4-byte
				// steps at 16, 20, 24 and 28.
				return 16;
			}
		}
		[DB4RecordToolGendProp]
		public bool loadID__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type loadID__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// Reads 4 bytes at offset 16.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int loadID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// The offset comes from _DB4Rec_Flds[4].nOffset at run time, while
				// loadID__RecordOffset returns the literal 16, so the two must move together.
				return DB4.GetIntBE(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
				// Writes the 4 bytes in place. There is no range check, so any int is stored as
				// given.
				DB4.PutIntBE(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_bw, (int)value);
			}
		}
		[DB4RecordToolGendProp]
		public int penID__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendProp]
		public int penID__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int penID__RecordOffset
		{
			get
			{
				return 20;
			}
		}
		[DB4RecordToolGendProp]
		public bool penID__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type penID__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int penID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Index 5 = _DB4Rec_penID_Index; the table places the field at offset 20.
				return DB4.GetIntBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
				// The (int) cast is a no-op on an int value; the value goes straight to bytes
				// 20–23.
				DB4.PutIntBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_bw, (int)value);
			}
		}
		[DB4RecordToolGendProp]
		public int fdngID__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendProp]
		public int fdngID__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int fdngID__RecordOffset
		{
			get
			{
				return 24;
			}
		}
		[DB4RecordToolGendProp]
		public bool fdngID__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type fdngID__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int fdngID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Index 6, offset 24, read with the same BE accessor as the other key integers.
				return DB4.GetIntBE(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_bw, (int)value);
			}
		}
		[DB4RecordToolGendProp]
		public int subFdngID__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendProp]
		public int subFdngID__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int subFdngID__RecordOffset
		{
			get
			{
				return 28;
			}
		}
		[DB4RecordToolGendProp]
		public bool subFdngID__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type subFdngID__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int subFdngID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Index 7, offset 28; this is the last 4-byte key field before dateTime.
				return DB4.GetIntBE(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_bw, (int)value);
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
				// 32 = subFdngID at 28 + 4. dateTime's 8 bytes end at 40.
				return 32;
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
		public System.Type dateTime__Type
		{
			get
			{
				return System.Type.GetType("System.Int64");
			}
		}
		/// <summary>
		/// The last variable key field. The constant extraID2 follows it, and together they end the
		/// key at byte 44.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public long dateTime
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetLongBE(_DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN);
				DB4.PutLongBE(_DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_bw, (long)value);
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
				// 40 + 4 bytes = 44, the key length.
				return 40;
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
		public System.Type extraID2__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// A constant key field with value 0 from the table and only a getter. For the same reason,
		/// ItemArray's setter skips index 9, along with 0, 1 and 2.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int extraID2
		{
			get
			{
				// Unboxes the int 0 from the table's extraID2 entry.
				return (int)_DB4Rec_Flds[9].oConstData;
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
				// The first non-key byte: 44 = _DB4Rec_nKeyLth.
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
		public System.Type userID__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int userID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Uses plain GetInt, while the key integers use GetIntBE. The byte order of each
				// pair is handled inside DB4.
				return DB4.GetInt(_DB4Rec_Flds[10].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[10].nOffset, _DB4Rec_ms, _DB4Rec_bw, (int)value);
			}
		}
		[DB4RecordToolGendProp]
		public int actUnloadedTgt__Length
		{
			get
			{
				return 8;
			}
		}
		[DB4RecordToolGendProp]
		public int actUnloadedTgt__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int actUnloadedTgt__RecordOffset
		{
			get
			{
				// 48 = 44 + userID's 4 bytes. The three doubles fill bytes 48–71 in 8-byte steps.
				return 48;
			}
		}
		[DB4RecordToolGendProp]
		public bool actUnloadedTgt__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type actUnloadedTgt__Type
		{
			get
			{
				return System.Type.GetType("System.Double");
			}
		}
		/// <summary>
		/// Uses GetDouble and PutDouble. The setter passes value without a cast because it is
		/// already a double.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public double actUnloadedTgt
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Reads 8 bytes at offset 48 through the table entry at index 11.
				return DB4.GetDouble(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int actUnloadedAdj__Length
		{
			get
			{
				return 8;
			}
		}
		[DB4RecordToolGendProp]
		public int actUnloadedAdj__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int actUnloadedAdj__RecordOffset
		{
			get
			{
				return 56;
			}
		}
		[DB4RecordToolGendProp]
		public bool actUnloadedAdj__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type actUnloadedAdj__Type
		{
			get
			{
				return System.Type.GetType("System.Double");
			}
		}
		/// <summary>
		/// Same pattern as actUnloadedTgt, at offset 56 and index 12.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public double actUnloadedAdj
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetDouble(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int actUnloadedAct__Length
		{
			get
			{
				return 8;
			}
		}
		[DB4RecordToolGendProp]
		public int actUnloadedAct__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int actUnloadedAct__RecordOffset
		{
			get
			{
				return 64;
			}
		}
		[DB4RecordToolGendProp]
		public bool actUnloadedAct__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type actUnloadedAct__Type
		{
			get
			{
				return System.Type.GetType("System.Double");
			}
		}
		/// <summary>
		/// The third double, at offset 64 and index 13; it ends at 72.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public double actUnloadedAct
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetDouble(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int startTime__Length
		{
			get
			{
				return 8;
			}
		}
		[DB4RecordToolGendProp]
		public int startTime__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int startTime__RecordOffset
		{
			get
			{
				// 72 = 64 + 8, right after actUnloadedAct.
				return 72;
			}
		}
		[DB4RecordToolGendProp]
		public bool startTime__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type startTime__Type
		{
			get
			{
				return System.Type.GetType("System.Int64");
			}
		}
		/// <summary>
		/// An Int64 like date, but outside the key, so it uses GetLong and PutLong instead of the
		/// BE variants.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public long startTime
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Reads 8 bytes at offset 72. The getter and setter here go through the same
				// accessor pair.
				return DB4.GetLong(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
				DB4.PutLong(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_bw, (long)value);
			}
		}
		[DB4RecordToolGendProp]
		public int endTime__Length
		{
			get
			{
				return 8;
			}
		}
		[DB4RecordToolGendProp]
		public int endTime__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int endTime__RecordOffset
		{
			get
			{
				return 80;
			}
		}
		[DB4RecordToolGendProp]
		public bool endTime__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type endTime__Type
		{
			get
			{
				return System.Type.GetType("System.Int64");
			}
		}
		/// <summary>
		/// endTime follows at offset 80 with the same 8-byte non-key accessors as startTime.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public long endTime
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetLong(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
				DB4.PutLong(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_bw, (long)value);
			}
		}
		[DB4RecordToolGendProp]
		public int count__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendProp]
		public int count__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int count__RecordOffset
		{
			get
			{
				// 88 = 80 + 8. From here, ten Int32 fields run in 4-byte steps up to editedFlag at
				// 124.
				return 88;
			}
		}
		[DB4RecordToolGendProp]
		public bool count__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type count__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// Stored as written. Nothing here relates count to any other field.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int count
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_bw, (int)value);
			}
		}
		[DB4RecordToolGendProp]
		public int skipUnloadPenFdngTgtID__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendProp]
		public int skipUnloadPenFdngTgtID__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int skipUnloadPenFdngTgtID__RecordOffset
		{
			get
			{
				return 92;
			}
		}
		[DB4RecordToolGendProp]
		public bool skipUnloadPenFdngTgtID__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type skipUnloadPenFdngTgtID__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int skipUnloadPenFdngTgtID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_bw, (int)value);
			}
		}
		[DB4RecordToolGendProp]
		public int startGross__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendProp]
		public int startGross__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int startGross__RecordOffset
		{
			get
			{
				return 96;
			}
		}
		[DB4RecordToolGendProp]
		public bool startGross__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type startGross__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// startGross and endGross are separate stored fields; nothing in this class derives one
		/// from the other.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int startGross
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_bw, (int)value);
			}
		}
		[DB4RecordToolGendProp]
		public int endGross__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendProp]
		public int endGross__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int endGross__RecordOffset
		{
			get
			{
				return 100;
			}
		}
		[DB4RecordToolGendProp]
		public bool endGross__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type endGross__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int endGross
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[19].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_bw, (int)value);
			}
		}
		[DB4RecordToolGendProp]
		public int startRevs__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendProp]
		public int startRevs__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int startRevs__RecordOffset
		{
			get
			{
				return 104;
			}
		}
		[DB4RecordToolGendProp]
		public bool startRevs__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type startRevs__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// startRevs and endRevs work like the gross pair, at offsets 104 and 108.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int startRevs
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[20].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_bw, (int)value);
			}
		}
		[DB4RecordToolGendProp]
		public int endRevs__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendProp]
		public int endRevs__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int endRevs__RecordOffset
		{
			get
			{
				return 108;
			}
		}
		[DB4RecordToolGendProp]
		public bool endRevs__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type endRevs__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int endRevs
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[21].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[21].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[21].nOffset, _DB4Rec_ms, _DB4Rec_bw, (int)value);
			}
		}
		[DB4RecordToolGendProp]
		public int mixerID__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendProp]
		public int mixerID__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int mixerID__RecordOffset
		{
			get
			{
				return 112;
			}
		}
		[DB4RecordToolGendProp]
		public bool mixerID__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type mixerID__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int mixerID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[22].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[22].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[22].nOffset, _DB4Rec_ms, _DB4Rec_bw, (int)value);
			}
		}
		[DB4RecordToolGendProp]
		public int notUsedID__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendProp]
		public int notUsedID__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int notUsedID__RecordOffset
		{
			get
			{
				return 116;
			}
		}
		[DB4RecordToolGendProp]
		public bool notUsedID__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type notUsedID__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// Read and written like every other field, and included in ItemArray at index 23.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int notUsedID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[23].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[23].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[23].nOffset, _DB4Rec_ms, _DB4Rec_bw, (int)value);
			}
		}
		[DB4RecordToolGendProp]
		public int feederID__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendProp]
		public int feederID__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int feederID__RecordOffset
		{
			get
			{
				return 120;
			}
		}
		[DB4RecordToolGendProp]
		public bool feederID__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type feederID__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int feederID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[24].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[24].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[24].nOffset, _DB4Rec_ms, _DB4Rec_bw, (int)value);
			}
		}
		[DB4RecordToolGendProp]
		public int editedFlag__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendProp]
		public int editedFlag__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int editedFlag__RecordOffset
		{
			get
			{
				return 124;
			}
		}
		[DB4RecordToolGendProp]
		public bool editedFlag__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type editedFlag__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// Stored as a 4-byte Int32, so ItemArray's setter needs a boxed int at index 25.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int editedFlag
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[25].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[25].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[25].nOffset, _DB4Rec_ms, _DB4Rec_bw, (int)value);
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
				// 128 = 124 + 4. Four Int16 fields follow at 128, 130, 132 and 134.
				return 128;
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
		public System.Type version__Type
		{
			get
			{
				return System.Type.GetType("System.Int16");
			}
		}
		/// <summary>
		/// A stored record field, distinct from RecVer, which returns _DB4Rec_nVerN as set by
		/// DB4.SetByteArray.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public short version
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[26].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[26].nDeletedVerN);
				// The (short) cast is a no-op. ItemArray must supply a boxed short here, since a
				// boxed int does not unbox to short and throws InvalidCastException.
				DB4.PutShort(_DB4Rec_Flds[26].nOffset, _DB4Rec_ms, _DB4Rec_bw, (short)value);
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
				return 130;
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
		public System.Type devicID__Type
		{
			get
			{
				return System.Type.GetType("System.Int16");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public short devicID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[27].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[27].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[27].nOffset, _DB4Rec_ms, _DB4Rec_bw, (short)value);
			}
		}
		[DB4RecordToolGendProp]
		public int underWeigh__Length
		{
			get
			{
				return 2;
			}
		}
		[DB4RecordToolGendProp]
		public int underWeigh__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int underWeigh__RecordOffset
		{
			get
			{
				return 132;
			}
		}
		[DB4RecordToolGendProp]
		public bool underWeigh__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type underWeigh__Type
		{
			get
			{
				return System.Type.GetType("System.Int16");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public short underWeigh
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[28].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[28].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[28].nOffset, _DB4Rec_ms, _DB4Rec_bw, (short)value);
			}
		}
		[DB4RecordToolGendProp]
		public int overWeigh__Length
		{
			get
			{
				return 2;
			}
		}
		[DB4RecordToolGendProp]
		public int overWeigh__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int overWeigh__RecordOffset
		{
			get
			{
				return 134;
			}
		}
		[DB4RecordToolGendProp]
		public bool overWeigh__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type overWeigh__Type
		{
			get
			{
				return System.Type.GetType("System.Int16");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public short overWeigh
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[29].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[29].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[29].nOffset, _DB4Rec_ms, _DB4Rec_bw, (short)value);
			}
		}
		[DB4RecordToolGendProp]
		public int skipped__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int skipped__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int skipped__RecordOffset
		{
			get
			{
				// 136 = 134 + 2. Eight single-byte fields fill offsets 136–143.
				return 136;
			}
		}
		[DB4RecordToolGendProp]
		public bool skipped__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type skipped__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}
		/// <summary>
		/// Single-byte fields use GetByte and PutByte through the same checks as the wider fields.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte skipped
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Reads the byte at offset 136. Any value from 0 to 255 can come back; nothing
				// here limits it.
				return DB4.GetByte(_DB4Rec_Flds[30].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[30].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[30].nOffset, _DB4Rec_ms, _DB4Rec_bw, (byte)value);
			}
		}
		[DB4RecordToolGendProp]
		public int devExempt__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int devExempt__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int devExempt__RecordOffset
		{
			get
			{
				return 137;
			}
		}
		[DB4RecordToolGendProp]
		public bool devExempt__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type devExempt__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte devExempt
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[31].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[31].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[31].nOffset, _DB4Rec_ms, _DB4Rec_bw, (byte)value);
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
				return 138;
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
		public System.Type deletedFlag__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}
		/// <summary>
		/// A stored byte like its neighbours. Nothing in this class links it to the table's
		/// nDeletedVerN, which _DB4Rec_ChkEmpty tests.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte deletedFlag
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[32].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[32].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[32].nOffset, _DB4Rec_ms, _DB4Rec_bw, (byte)value);
			}
		}
		[DB4RecordToolGendProp]
		public int status__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int status__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int status__RecordOffset
		{
			get
			{
				return 139;
			}
		}
		[DB4RecordToolGendProp]
		public bool status__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type status__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte status
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[33].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[33].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[33].nOffset, _DB4Rec_ms, _DB4Rec_bw, (byte)value);
			}
		}
		[DB4RecordToolGendProp]
		public int advancedFlag__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int advancedFlag__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int advancedFlag__RecordOffset
		{
			get
			{
				return 140;
			}
		}
		[DB4RecordToolGendProp]
		public bool advancedFlag__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type advancedFlag__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte advancedFlag
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[34].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[34].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[34].nOffset, _DB4Rec_ms, _DB4Rec_bw, (byte)value);
			}
		}
		[DB4RecordToolGendProp]
		public int cheat1Exempt__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cheat1Exempt__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int cheat1Exempt__RecordOffset
		{
			get
			{
				return 141;
			}
		}
		[DB4RecordToolGendProp]
		public bool cheat1Exempt__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type cheat1Exempt__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte cheat1Exempt
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[35].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[35].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[35].nOffset, _DB4Rec_ms, _DB4Rec_bw, (byte)value);
			}
		}
		[DB4RecordToolGendProp]
		public int flexIsLocked__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int flexIsLocked__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int flexIsLocked__RecordOffset
		{
			get
			{
				return 142;
			}
		}
		[DB4RecordToolGendProp]
		public bool flexIsLocked__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type flexIsLocked__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte flexIsLocked
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[36].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[36].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[36].nOffset, _DB4Rec_ms, _DB4Rec_bw, (byte)value);
			}
		}
		[DB4RecordToolGendProp]
		public int sqlMixOrder__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int sqlMixOrder__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int sqlMixOrder__RecordOffset
		{
			get
			{
				return 143;
			}
		}
		[DB4RecordToolGendProp]
		public bool sqlMixOrder__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type sqlMixOrder__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte sqlMixOrder
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[37].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[37].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[37].nOffset, _DB4Rec_ms, _DB4Rec_bw, (byte)value);
			}
		}
		[DB4RecordToolGendProp]
		public int comment__Length
		{
			get
			{
				return 46;
			}
		}
		[DB4RecordToolGendProp]
		public int comment__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int comment__RecordOffset
		{
			get
			{
				// 144 = 143 + 1. The 46 bytes of this field run to 189.
				return 144;
			}
		}
		[DB4RecordToolGendProp]
		public bool comment__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type comment__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}
		/// <summary>
		/// Both directions pass the field's offset and its 46-byte length from the table, so the
		/// text stays inside offsets 144–189.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public string comment
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Uses _DB4Rec_Flds[38].nLth rather than the literal 46 in comment__Length.
				return DB4.GetASCIIZString(_DB4Rec_Flds[38].nOffset, _DB4Rec_Flds[38].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[38].nDeletedVerN);
				DB4.PutASCIIZString(_DB4Rec_Flds[38].nOffset, _DB4Rec_Flds[38].nLth, _DB4Rec_ms, _DB4Rec_bw, (string)value);
			}
		}
		[DB4RecordToolGendProp]
		public int spareByte4__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int spareByte4__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int spareByte4__RecordOffset
		{
			get
			{
				// 190 = 144 + 46. This last byte brings the record to 191 bytes, the value of
				// _DB4Rec_nDefRecLth.
				return 190;
			}
		}
		[DB4RecordToolGendProp]
		public bool spareByte4__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public System.Type spareByte4__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte spareByte4
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// The last field, index 39, read at offset 190.
				return DB4.GetByte(_DB4Rec_Flds[39].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[39].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[39].nOffset, _DB4Rec_ms, _DB4Rec_bw, (byte)value);
			}
		}
		/// <summary>
		/// Writes 0 to the dummy member of each of the 40 DB4RF fields; it touches no record bytes.
		/// </summary>
		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			_locID.dummy = 0;
			_extraID1.dummy = 0;
			_recType.dummy = 0;
			_date.dummy = 0;
			_loadID.dummy = 0;
			_penID.dummy = 0;
			_fdngID.dummy = 0;
			_subFdngID.dummy = 0;
			_dateTime.dummy = 0;
			_extraID2.dummy = 0;
			_userID.dummy = 0;
			_actUnloadedTgt.dummy = 0;
			_actUnloadedAdj.dummy = 0;
			_actUnloadedAct.dummy = 0;
			_startTime.dummy = 0;
			_endTime.dummy = 0;
			_count.dummy = 0;
			_skipUnloadPenFdngTgtID.dummy = 0;
			_startGross.dummy = 0;
			_endGross.dummy = 0;
			_startRevs.dummy = 0;
			_endRevs.dummy = 0;
			_mixerID.dummy = 0;
			_notUsedID.dummy = 0;
			_feederID.dummy = 0;
			_editedFlag.dummy = 0;
			_version.dummy = 0;
			_devicID.dummy = 0;
			_underWeigh.dummy = 0;
			_overWeigh.dummy = 0;
			_skipped.dummy = 0;
			_devExempt.dummy = 0;
			_deletedFlag.dummy = 0;
			_status.dummy = 0;
			_advancedFlag.dummy = 0;
			_cheat1Exempt.dummy = 0;
			_flexIsLocked.dummy = 0;
			_sqlMixOrder.dummy = 0;
			_comment.dummy = 0;
			_spareByte4.dummy = 0;
		}
		/// <summary>
		/// Allocates nothing, so the object starts with no record. Non-constant getters throw until
		/// a record is loaded, created or written by a setter.
		/// </summary>
		public sUnldingAct() { }
		/// <summary>
		/// Stores the caller's length first because DB4.SetByteArray takes it by ref and may update
		/// it. The stream, reader, writer, version and data array are all replaced through ref
		/// arguments. The static field table is passed along with this object.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void SetByteArray(byte[] aRec, short nRecLth) {
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw,
			  ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds );  
			
			}
		/// <summary>
		/// Works like SetByteArray, but also hands over the _prealloc stream, reader and writer
		/// built by WorkBuffer. These are null unless WorkBuffer has been read on this object.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void SetByteArrayNxt(byte[] aRec, short nRecLth) {
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw,
			  ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds, 
			  _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc );  
			
			}
		/// <summary>
		/// Stays 0 on a new object. Among the calls here, only SetByteArray and SetByteArrayNxt
		/// change it, apart from Clone copying it.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short RecVer { get { return _DB4Rec_nVerN; } }
		/// <summary>
		/// Always 1, the current layout version passed to DB4.SetByteArray and DB4.GetByteArray.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short RecDefVer { get { return _DB4Rec_nCurrVer; } }
		/// <summary>
		/// 44 bytes, the combined length of the ten key fields.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short KeyLth { get { return _DB4Rec_nKeyLth; } }
		[DB4RecordToolGendAttribute]
		public bool Legacy { get { return _DB4Rec_bLegacy; } }
		/// <summary>
		/// Guards every non-constant getter. A null stream means no record has been loaded or
		/// created. The message text comes from DB4.LookUpExpString with the key GetNullRec.
		/// </summary>
		internal void _DB4Rec_ChkNullGets() {
			if (_DB4Rec_ms == null) {
				throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));}
		}
		/// <summary>
		/// Order matters. The deleted-field check comes first, so a field with a nonzero
		/// nDeletedVerN throws even on an object without a record, and no blank record is created
		/// for it. Only after that check does a missing stream trigger SetEmpty.
		/// </summary>
		internal void _DB4Rec_ChkEmpty(short nDeleted) {
			if (nDeleted != 0) {
				throw new DB4Exception(DB4.LookUpExpString("SetDelFld")); }
			if (_DB4Rec_ms == null) {
				SetEmpty(); }
		}
		/// <summary>
		/// Created once per object. The first read allocates DB4.RecordLth of the table plus 50
		/// extra bytes and wraps it in a fixed-size MemoryStream with its reader and writer; later
		/// reads return the same array. For example, if RecordLth gives the 191 of
		/// _DB4Rec_nDefRecLth, the buffer is 241 bytes.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public byte[] WorkBuffer { get {
			if (_DB4Rec_baWorkBuffer == null) {
				_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
				_DB4Rec_ms_prealloc= new MemoryStream(_DB4Rec_baWorkBuffer);
				_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
				_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
				}
			return _DB4Rec_baWorkBuffer; 
			} 
		}
		/// <summary>
		/// Reports the stored length through the out parameter. DB4 builds the returned bytes from
		/// this record using the current version 1 and key length 44.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public byte[] GetByteArray(out short nRecLth) {
			nRecLth = _DB4Rec_nRecLth;
			return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth );  
			}
		/// <summary>
		/// Hands the whole record to DB4. In the table, the four constant fields are the ones whose
		/// initializers are InitConstInt32BE or InitConstInt16BE.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitConstants() { DB4.InitConstants(this); }
		/// <summary>
		/// Uses _DB4Rec_baDataRecord directly, with no record check, and the key length 44, which
		/// covers offsets 0–43.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public byte[] RetrieveKey() { return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this); }
		/// <summary>
		/// Replaces the data array, stream, reader, writer and length with new ones built from the
		/// table, which drops any earlier record. _DB4Rec_ChkEmpty and InitKey call it when no
		/// stream exists.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void SetEmpty() {
			_DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
			}
		/// <summary>
		/// Like SetEmpty, it replaces the data array, stream, reader, writer and length, and it
		/// also passes this object to DB4.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void Initialize() {
			_DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
			}
		/// <summary>
		/// The record declares zero bit fields (_DB4Rec_nBitFlds), and InitBitFldState,
		/// ResetBitFldState and InitUnusedBitFlds all have empty bodies.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitBitFldState(short nIndex) { }
		[DB4RecordToolGendAttribute]
		public void ResetBitFldState(short nIndex) { }
		/// <summary>
		/// Makes sure a record exists first. DB4.InitKey receives the stream, reader and writer by
		/// value, so it cannot store new ones on this object. It then gets the key-field count 10.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitKey() {
			if (_DB4Rec_ms == null) {
				SetEmpty(); }
			DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
			}
		[DB4RecordToolGendAttribute]
		public void InitUnusedBitFlds() { }
		/// <summary>
		/// Returns the shared static table itself, not a copy, so changes made through it affect
		/// every instance.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public DB4Fld[] RecordFieldArray { get { return _DB4Rec_Flds; } }
		[DB4RecordToolGendAttribute]
		public short ExtraBytes { get { return _DB4Rec_nExtraBytes; } }
		/// <summary>
		/// The constant 191, whatever length the loaded record has.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short RecordLth { get { return _DB4Rec_nDefRecLth; } }
		[DB4RecordToolGendAttribute]
		public string RecordType { get { return _DB4Rec_strRecType; } }
		/// <summary>
		/// The live stream, reader and writer. Writing through them changes the record bytes
		/// without the check in _DB4Rec_ChkEmpty, and all three are null before a record exists.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public MemoryStream MemStream { get { return _DB4Rec_ms; } }
		[DB4RecordToolGendAttribute]
		public BinaryReader BReader { get { return _DB4Rec_br; } }
		[DB4RecordToolGendAttribute]
		public BinaryWriter BWriter { get { return _DB4Rec_bw; } }
		/// <summary>
		/// Returns the same array reference, not a copy.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public byte[] ByteArray { get { return _DB4Rec_baDataRecord; } }
		[DB4RecordToolGendAttribute]
		public short CountKeyFields { get { return _DB4Rec_nKeyFlds; } }
		/// <summary>
		/// Builds a new 40-element array in table order on each read. Every getter runs, so with no
		/// record the read throws DB4Exception at date (index 3), after the constants at 0–2 have
		/// been evaluated.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public object [] ItemArray {
			get { return new object[] {locID,extraID1,recType,date,loadID,penID,fdngID,
			  subFdngID,dateTime,extraID2,userID,actUnloadedTgt,actUnloadedAdj,actUnloadedAct,
			  startTime,endTime,count,skipUnloadPenFdngTgtID,startGross,endGross,startRevs,endRevs,
			  mixerID,notUsedID,feederID,editedFlag,version,devicID,underWeigh,overWeigh,skipped,
			  devExempt,deletedFlag,status,advancedFlag,cheat1Exempt,flexIsLocked,sqlMixOrder,
			  comment,spareByte4 }; }
			// Writes indices 3–8 and 10–39; 0, 1, 2 and 9 are the constant fields, which have no
			// setter. An array shorter than 40 throws partway, and the fields before the failing
			// index stay written.
			set {
			// Assignments go through the property setters, so the first one calls SetEmpty on an
			// object with no record. The casts unbox, so each element must hold exactly the
			// property's type; a boxed int at index 3, where date is a long, throws
			// InvalidCastException.
			date = (long)value[3];
			loadID = (int)value[4];
			penID = (int)value[5];
			fdngID = (int)value[6];
			subFdngID = (int)value[7];
			dateTime = (long)value[8];
			userID = (int)value[10];
			actUnloadedTgt = (double)value[11];
			actUnloadedAdj = (double)value[12];
			actUnloadedAct = (double)value[13];
			startTime = (long)value[14];
			endTime = (long)value[15];
			count = (int)value[16];
			skipUnloadPenFdngTgtID = (int)value[17];
			startGross = (int)value[18];
			endGross = (int)value[19];
			startRevs = (int)value[20];
			endRevs = (int)value[21];
			mixerID = (int)value[22];
			notUsedID = (int)value[23];
			feederID = (int)value[24];
			editedFlag = (int)value[25];
			// Indices 26–29 need boxed shorts, index 38 a string and the other indices from 30 to
			// 39 boxed bytes; boxed ints from plain literals do not unbox to these types.
			version = (short)value[26];
			devicID = (short)value[27];
			underWeigh = (short)value[28];
			overWeigh = (short)value[29];
			skipped = (byte)value[30];
			devExempt = (byte)value[31];
			deletedFlag = (byte)value[32];
			status = (byte)value[33];
			advancedFlag = (byte)value[34];
			cheat1Exempt = (byte)value[35];
			flexIsLocked = (byte)value[36];
			sqlMixOrder = (byte)value[37];
			comment = (string)value[38];
			spareByte4 = (byte)value[39];
					}
			}
			/// <summary>
			/// Copies the version and length. Copying the record array gives the clone its own
			/// bytes. WorkBuffer and its _prealloc objects are not copied, so the clone builds its
			/// own on its first WorkBuffer read.
			/// </summary>
			[DB4RecordToolGendAttribute]
		public object Clone() {
			sUnldingAct cp = new sUnldingAct();
			cp._DB4Rec_nVerN = _DB4Rec_nVerN;
			cp._DB4Rec_nRecLth= _DB4Rec_nRecLth;
			// Without a data array, the copy keeps a null stream, reader and writer, so its
			// getters throw like those of a new object.
			if (_DB4Rec_baDataRecord != null) {
				// Array.Clone makes a new array with the same bytes, so writes to the copy do not
				// reach the original.
				cp._DB4Rec_baDataRecord = (byte[]) _DB4Rec_baDataRecord.Clone();
				// The stream, reader and writer are rebuilt over the copied array; reusing the
				// original's would point the copy at the original bytes.
				cp._DB4Rec_ms = new MemoryStream( cp._DB4Rec_baDataRecord);
				cp._DB4Rec_br = new BinaryReader(cp._DB4Rec_ms);
				cp._DB4Rec_bw = new BinaryWriter(cp._DB4Rec_ms);
			  }
			return cp;
			}
		/// <summary>
		/// The persist attributes repeat the record constants and, for each field, its offset,
		/// length, initializer name, type and index. The static table below is shared by all
		/// instances. Each DB4Fld gets its offset and length first, its constant value (null for
		/// the other fields) fifth, and the field's __Reps (1) and __Length as its last two
		/// numbers.
		/// </summary>
		[DB4RecordPersistRecInfo((short)44, (short)1, (short)10, (short)50, "sUnldingAct", (short)40, true)]
		[DB4RecordPersistFldInfo((short)0, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", (DB4RecFldType)9, 0, "locID", "locID", "System.Int32", "locID", false, (short)1, false, false, (short)0, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)4, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", (DB4RecFldType)5, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, (short)2, false, false, (short)1, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)6, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", (DB4RecFldType)5, 59, "recType", "recType", "System.Int16", "recType", false, (short)3, false, false, (short)2, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)8, (short)8, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)13, typeof(DB4RecordNullPlaceHolder), "date", "date", "System.Int64", "date", false, (short)4, false, false, (short)3, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)16, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)9, typeof(DB4RecordNullPlaceHolder), "loadID", "loadID", "System.Int32", "loadID", false, (short)5, false, false, (short)4, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)20, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)9, typeof(DB4RecordNullPlaceHolder), "penID", "penID", "System.Int32", "penID", false, (short)6, false, false, (short)5, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)24, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)9, typeof(DB4RecordNullPlaceHolder), "fdngID", "fdngID", "System.Int32", "fdngID", false, (short)7, false, false, (short)6, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)28, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)9, typeof(DB4RecordNullPlaceHolder), "subFdngID", "subFdngID", "System.Int32", "subFdngID", false, (short)8, false, false, (short)7, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)32, (short)8, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)13, typeof(DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, (short)9, false, false, (short)8, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)40, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", (DB4RecFldType)9, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, (short)10, false, false, (short)9, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)44, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)8, typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, (short)0, false, false, (short)10, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)48, (short)8, (short)0, "LANNOLOR.DB4CLR.DB4.InitDouble", (DB4RecFldType)18, typeof(DB4RecordNullPlaceHolder), "actUnloadedTgt", "actUnloadedTgt", "System.Double", "actUnloadedTgt", false, (short)0, false, false, (short)11, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)56, (short)8, (short)0, "LANNOLOR.DB4CLR.DB4.InitDouble", (DB4RecFldType)18, typeof(DB4RecordNullPlaceHolder), "actUnloadedAdj", "actUnloadedAdj", "System.Double", "actUnloadedAdj", false, (short)0, false, false, (short)12, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)64, (short)8, (short)0, "LANNOLOR.DB4CLR.DB4.InitDouble", (DB4RecFldType)18, typeof(DB4RecordNullPlaceHolder), "actUnloadedAct", "actUnloadedAct", "System.Double", "actUnloadedAct", false, (short)0, false, false, (short)13, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)72, (short)8, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)12, typeof(DB4RecordNullPlaceHolder), "startTime", "startTime", "System.Int64", "startTime", false, (short)0, false, false, (short)14, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)80, (short)8, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)12, typeof(DB4RecordNullPlaceHolder), "endTime", "endTime", "System.Int64", "endTime", false, (short)0, false, false, (short)15, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)88, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)8, typeof(DB4RecordNullPlaceHolder), "count", "count", "System.Int32", "count", false, (short)0, false, false, (short)16, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)92, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)8, typeof(DB4RecordNullPlaceHolder), "skipUnloadPenFdngTgtID", "skipUnloadPenFdngTgtID", "System.Int32", "skipUnloadPenFdngTgtID", false, (short)0, false, false, (short)17, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)96, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)8, typeof(DB4RecordNullPlaceHolder), "startGross", "startGross", "System.Int32", "startGross", false, (short)0, false, false, (short)18, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)100, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)8, typeof(DB4RecordNullPlaceHolder), "endGross", "endGross", "System.Int32", "endGross", false, (short)0, false, false, (short)19, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)104, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)8, typeof(DB4RecordNullPlaceHolder), "startRevs", "startRevs", "System.Int32", "startRevs", false, (short)0, false, false, (short)20, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)108, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)8, typeof(DB4RecordNullPlaceHolder), "endRevs", "endRevs", "System.Int32", "endRevs", false, (short)0, false, false, (short)21, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)112, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)8, typeof(DB4RecordNullPlaceHolder), "mixerID", "mixerID", "System.Int32", "mixerID", false, (short)0, false, false, (short)22, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)116, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)8, typeof(DB4RecordNullPlaceHolder), "notUsedID", "notUsedID", "System.Int32", "notUsedID", false, (short)0, false, false, (short)23, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)120, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)8, typeof(DB4RecordNullPlaceHolder), "feederID", "feederID", "System.Int32", "feederID", false, (short)0, false, false, (short)24, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)124, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)8, typeof(DB4RecordNullPlaceHolder), "editedFlag", "editedFlag", "System.Int32", "editedFlag", false, (short)0, false, false, (short)25, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)128, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)4, typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, (short)0, false, false, (short)26, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)130, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)4, typeof(DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, (short)0, false, false, (short)27, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)132, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)4, typeof(DB4RecordNullPlaceHolder), "underWeigh", "underWeigh", "System.Int16", "underWeigh", false, (short)0, false, false, (short)28, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)134, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)4, typeof(DB4RecordNullPlaceHolder), "overWeigh", "overWeigh", "System.Int16", "overWeigh", false, (short)0, false, false, (short)29, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)136, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)3, typeof(DB4RecordNullPlaceHolder), "skipped", "skipped", "System.Byte", "skipped", false, (short)0, false, false, (short)30, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)137, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)3, typeof(DB4RecordNullPlaceHolder), "devExempt", "devExempt", "System.Byte", "devExempt", false, (short)0, false, false, (short)31, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)138, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)3, typeof(DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, (short)0, false, false, (short)32, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)139, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)3, typeof(DB4RecordNullPlaceHolder), "status", "status", "System.Byte", "status", false, (short)0, false, false, (short)33, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)140, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)3, typeof(DB4RecordNullPlaceHolder), "advancedFlag", "advancedFlag", "System.Byte", "advancedFlag", false, (short)0, false, false, (short)34, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)141, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)3, typeof(DB4RecordNullPlaceHolder), "cheat1Exempt", "cheat1Exempt", "System.Byte", "cheat1Exempt", false, (short)0, false, false, (short)35, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)142, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)3, typeof(DB4RecordNullPlaceHolder), "flexIsLocked", "flexIsLocked", "System.Byte", "flexIsLocked", false, (short)0, false, false, (short)36, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)143, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)3, typeof(DB4RecordNullPlaceHolder), "sqlMixOrder", "sqlMixOrder", "System.Byte", "sqlMixOrder", false, (short)0, false, false, (short)37, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)144, (short)46, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)26, typeof(DB4RecordNullPlaceHolder), "comment", "comment", "System.String", "comment", false, (short)0, false, false, (short)38, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)190, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)3, typeof(DB4RecordNullPlaceHolder), "spareByte4", "spareByte4", "System.Byte", "spareByte4", false, (short)0, false, false, (short)39, "", "", "", "", "", "", (short)1)]
		private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[] {
	new DB4Fld( 0,  4, 0, new Init(DB4.InitConstInt32BE), 0,
		    "locID","locID", System.Type.GetType( "System.Int32" ), 0, 1, 4),
	new DB4Fld( 4,  2, 0, new Init(DB4.InitConstInt16BE), (short)0,
		    "extraID1","extraID1", System.Type.GetType( "System.Int16" ), 0, 1, 2),
	new DB4Fld( 6,  2, 0, new Init(DB4.InitConstInt16BE), (short)59,
		    "recType","recType", System.Type.GetType( "System.Int16" ), 0, 1, 2),
	new DB4Fld( 8,  8, 0, new Init(DB4.InitZero), null,
		    "date","date", System.Type.GetType( "System.Int64" ), 0, 1, 8),
	new DB4Fld( 16,  4, 0, new Init(DB4.InitZero), null,
		    "loadID","loadID", System.Type.GetType( "System.Int32" ), 0, 1, 4),
	new DB4Fld( 20,  4, 0, new Init(DB4.InitZero), null,
		    "penID","penID", System.Type.GetType( "System.Int32" ), 0, 1, 4),
	new DB4Fld( 24,  4, 0, new Init(DB4.InitZero), null,
		    "fdngID","fdngID", System.Type.GetType( "System.Int32" ), 0, 1, 4),
	new DB4Fld( 28,  4, 0, new Init(DB4.InitZero), null,
		    "subFdngID","subFdngID", System.Type.GetType( "System.Int32" ), 0, 1, 4),
	new DB4Fld( 32,  8, 0, new Init(DB4.InitZero), null,
		    "dateTime","dateTime", System.Type.GetType( "System.Int64" ), 0, 1, 8),
	new DB4Fld( 40,  4, 0, new Init(DB4.InitConstInt32BE), 0,
		    "extraID2","extraID2", System.Type.GetType( "System.Int32" ), 0, 1, 4),
	new DB4Fld( 44,  4, 0, new Init(DB4.InitZero), null,
		    "userID","userID", System.Type.GetType( "System.Int32" ), 0, 1, 4),
	new DB4Fld( 48,  8, 0, new Init(DB4.InitDouble), null,
		    "actUnloadedTgt","actUnloadedTgt", System.Type.GetType( "System.Double" ), 0, 1, 8),
	new DB4Fld( 56,  8, 0, new Init(DB4.InitDouble), null,
		    "actUnloadedAdj","actUnloadedAdj", System.Type.GetType( "System.Double" ), 0, 1, 8),
	new DB4Fld( 64,  8, 0, new Init(DB4.InitDouble), null,
		    "actUnloadedAct","actUnloadedAct", System.Type.GetType( "System.Double" ), 0, 1, 8),
	new DB4Fld( 72,  8, 0, new Init(DB4.InitZero), null,
		    "startTime","startTime", System.Type.GetType( "System.Int64" ), 0, 1, 8),
	new DB4Fld( 80,  8, 0, new Init(DB4.InitZero), null,
		    "endTime","endTime", System.Type.GetType( "System.Int64" ), 0, 1, 8),
	new DB4Fld( 88,  4, 0, new Init(DB4.InitZero), null,
		    "count","count", System.Type.GetType( "System.Int32" ), 0, 1, 4),
	new DB4Fld( 92,  4, 0, new Init(DB4.InitZero), null,
		    "skipUnloadPenFdngTgtID","skipUnloadPenFdngTgtID", System.Type.GetType( "System.Int32" ), 0, 1, 4),
	new DB4Fld( 96,  4, 0, new Init(DB4.InitZero), null,
		    "startGross","startGross", System.Type.GetType( "System.Int32" ), 0, 1, 4),
	new DB4Fld( 100,  4, 0, new Init(DB4.InitZero), null,
		    "endGross","endGross", System.Type.GetType( "System.Int32" ), 0, 1, 4),
	new DB4Fld( 104,  4, 0, new Init(DB4.InitZero), null,
		    "startRevs","startRevs", System.Type.GetType( "System.Int32" ), 0, 1, 4),
	new DB4Fld( 108,  4, 0, new Init(DB4.InitZero), null,
		    "endRevs","endRevs", System.Type.GetType( "System.Int32" ), 0, 1, 4),
	new DB4Fld( 112,  4, 0, new Init(DB4.InitZero), null,
		    "mixerID","mixerID", System.Type.GetType( "System.Int32" ), 0, 1, 4),
	new DB4Fld( 116,  4, 0, new Init(DB4.InitZero), null,
		    "notUsedID","notUsedID", System.Type.GetType( "System.Int32" ), 0, 1, 4),
	new DB4Fld( 120,  4, 0, new Init(DB4.InitZero), null,
		    "feederID","feederID", System.Type.GetType( "System.Int32" ), 0, 1, 4),
	new DB4Fld( 124,  4, 0, new Init(DB4.InitZero), null,
		    "editedFlag","editedFlag", System.Type.GetType( "System.Int32" ), 0, 1, 4),
	new DB4Fld( 128,  2, 0, new Init(DB4.InitZero), null,
		    "version","version", System.Type.GetType( "System.Int16" ), 0, 1, 2),
	new DB4Fld( 130,  2, 0, new Init(DB4.InitZero), null,
		    "devicID","devicID", System.Type.GetType( "System.Int16" ), 0, 1, 2),
	new DB4Fld( 132,  2, 0, new Init(DB4.InitZero), null,
		    "underWeigh","underWeigh", System.Type.GetType( "System.Int16" ), 0, 1, 2),
	new DB4Fld( 134,  2, 0, new Init(DB4.InitZero), null,
		    "overWeigh","overWeigh", System.Type.GetType( "System.Int16" ), 0, 1, 2),
	new DB4Fld( 136,  1, 0, new Init(DB4.InitZero), null,
		    "skipped","skipped", System.Type.GetType( "System.Byte" ), 0, 1, 1),
	new DB4Fld( 137,  1, 0, new Init(DB4.InitZero), null,
		    "devExempt","devExempt", System.Type.GetType( "System.Byte" ), 0, 1, 1),
	new DB4Fld( 138,  1, 0, new Init(DB4.InitZero), null,
		    "deletedFlag","deletedFlag", System.Type.GetType( "System.Byte" ), 0, 1, 1),
	new DB4Fld( 139,  1, 0, new Init(DB4.InitZero), null,
		    "status","status", System.Type.GetType( "System.Byte" ), 0, 1, 1),
	new DB4Fld( 140,  1, 0, new Init(DB4.InitZero), null,
		    "advancedFlag","advancedFlag", System.Type.GetType( "System.Byte" ), 0, 1, 1),
	new DB4Fld( 141,  1, 0, new Init(DB4.InitZero), null,
		    "cheat1Exempt","cheat1Exempt", System.Type.GetType( "System.Byte" ), 0, 1, 1),
	new DB4Fld( 142,  1, 0, new Init(DB4.InitZero), null,
		    "flexIsLocked","flexIsLocked", System.Type.GetType( "System.Byte" ), 0, 1, 1),
	new DB4Fld( 143,  1, 0, new Init(DB4.InitZero), null,
		    "sqlMixOrder","sqlMixOrder", System.Type.GetType( "System.Byte" ), 0, 1, 1),
	new DB4Fld( 144,  46, 0, new Init(DB4.InitZero), null,
		    "comment","comment", System.Type.GetType( "System.String" ), 0, 1, 46),
	new DB4Fld( 190,  1, 0, new Init(DB4.InitZero), null,
		    "spareByte4","spareByte4", System.Type.GetType( "System.Byte" ), 0, 1, 1)
		};
    }
}
