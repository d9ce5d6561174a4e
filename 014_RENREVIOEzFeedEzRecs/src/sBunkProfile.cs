/*
 * Maps one fixed-layout 184-byte binary record onto typed properties and leaves the byte work to
 * the LANNOLOR.DB4CLR runtime. The static constructor builds a 39-entry field table that gives
 * each field's offset, length and initializer. Every data property indexes that table by position
 * and passes the offset, with this instance's MemoryStream, BinaryReader and BinaryWriter, to a
 * DB4 get or put helper. The first 44 bytes form the key; nine of its eleven fields are constants
 * served from the table, not from the record. Non-constant getters throw until a record stream
 * exists, and the first setter call creates an empty record.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
	/// <summary>
	/// Legacy=true here matches the _DB4Rec_bLegacy constant, which the Legacy property reports and
	/// the record-level persist attribute on _DB4Rec_Flds carries, so change these together.
	/// </summary>
	[DB4RecordAttribute(Legacy=true)]
	public class sBunkProfile: IDB4Record, ICloneable
	{
		/// <summary>
		/// Key field 1 at bytes 0–3. The locID property unboxes its table entry with an (Int32)
		/// cast, so the table must hold a boxed int for this slot, as the plain 0 in the static
		/// constructor does.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.CONST_INT32,ConstValue=(Int32)0,KeyFieldNumber=1)]
		private DB4RF _locID;
		/// <summary>
		/// Two-byte constant at bytes 4–5. The table entry passes (short)0 rather than 0 because
		/// the extraID1 property unboxes with an (Int16) cast, and a boxed int would throw
		/// InvalidCastException there.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.CONST_INT16,ConstValue=(Int16)0,KeyFieldNumber=2)]
		private DB4RF _extraID1;
		/// <summary>
		/// Has no attribute, unlike its neighbours. Its offset 6, length 2 and constant 94 come
		/// only from the static field table, and byte 7 of this slot is the byte IsCorrectType
		/// tests.
		/// </summary>
		private DB4RF _recType;
		/// <summary>
		/// First writable key field, at bytes 8–11. With no ConstValue, its value lives in the
		/// record bytes and changes through the bunkProfileID setter.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.CONST_INT32,KeyFieldNumber=4)]
		private DB4RF _bunkProfileID;
		[DB4RecFldAttribute(DB4RecFldType.CONST_INT32,ConstValue=(Int32)0,KeyFieldNumber=5)]
		private DB4RF _extraID2;
		/// <summary>
		/// Eight-byte key field at bytes 16–23, exposed as a raw Int64 and not as a DateTime.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.START_DATETIME,KeyFieldNumber=6)]
		private DB4RF _dateTime;
		/// <summary>
		/// Keys 7 through 11 are five four-byte zero constants that fill bytes 24–43. The key
		/// therefore ends at byte 44, which is the value of _DB4Rec_nKeyLth.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.CONST_INT32,ConstValue=(Int32)0,KeyFieldNumber=7)]
		private DB4RF _extraID3;
		[DB4RecFldAttribute(DB4RecFldType.CONST_INT32,ConstValue=(Int32)0,KeyFieldNumber=8)]
		private DB4RF _extraID5;
		[DB4RecFldAttribute(DB4RecFldType.CONST_INT32,ConstValue=(Int32)0,KeyFieldNumber=9)]
		private DB4RF _extraID6;
		[DB4RecFldAttribute(DB4RecFldType.CONST_INT32,ConstValue=(Int32)0,KeyFieldNumber=10)]
		private DB4RF _extraID7;
		[DB4RecFldAttribute(DB4RecFldType.CONST_INT32,ConstValue=(Int32)0,KeyFieldNumber=11)]
		private DB4RF _extraID8;
		/// <summary>
		/// First field past the key, at offset 44. From here on no attribute sets KeyFieldNumber,
		/// so these fields are plain data that RetrieveKey's 44-byte key does not cover.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.INT32)]
		private DB4RF _userID;
		/// <summary>
		/// Ten eight-byte DOUBLE fields run in declaration order from offset 48 to byte 127, five
		/// prevIntake percentages and then five limits: 48 + 10 × 8 = 128, where the first INT32
		/// field starts.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.DOUBLE)]
		private DB4RF _prevIntake_Custom0DayAgoPerc;
		[DB4RecFldAttribute(DB4RecFldType.DOUBLE)]
		private DB4RF _prevIntake_Custom1DayAgoPerc;
		[DB4RecFldAttribute(DB4RecFldType.DOUBLE)]
		private DB4RF _prevIntake_Custom2DayAgoPerc;
		[DB4RecFldAttribute(DB4RecFldType.DOUBLE)]
		private DB4RF _prevIntake_Custom3DayAgoPerc;
		[DB4RecFldAttribute(DB4RecFldType.DOUBLE)]
		private DB4RF _prevIntake_Custom4DayAgoPerc;
		[DB4RecFldAttribute(DB4RecFldType.DOUBLE)]
		private DB4RF _requireActualFed_MinPercOfTgt;
		[DB4RecFldAttribute(DB4RecFldType.DOUBLE)]
		private DB4RF _appetiteAdjustment_MaxAmtToChange;
		[DB4RecFldAttribute(DB4RecFldType.DOUBLE)]
		private DB4RF _globalAdjustment_MaxAmtToChange;
		[DB4RecFldAttribute(DB4RecFldType.DOUBLE)]
		private DB4RF _maxIncreasePerc;
		[DB4RecFldAttribute(DB4RecFldType.DOUBLE)]
		private DB4RF _maxDecreasePerc;
		/// <summary>
		/// Four INT32 fields fill bytes 128–143, followed by three INT16 fields at 144–149.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.INT32)]
		private DB4RF _prevIntake_NumAvgDays;
		[DB4RecFldAttribute(DB4RecFldType.INT32)]
		private DB4RF _adjustForTgtActDiff_NumAvgDays;
		[DB4RecFldAttribute(DB4RecFldType.INT32)]
		private DB4RF _increaseLimitsUseDailyTtlTgtFromXHoursAgo;
		[DB4RecFldAttribute(DB4RecFldType.INT32)]
		private DB4RF _dispOrder;
		[DB4RecFldAttribute(DB4RecFldType.INT16)]
		private DB4RF _devicID;
		[DB4RecFldAttribute(DB4RecFldType.INT16)]
		private DB4RF _version;
		[DB4RecFldAttribute(DB4RecFldType.INT16)]
		private DB4RF _actionID;
		/// <summary>
		/// Twenty-five-byte ASCIIZ field at bytes 150–174; Length=25 here must equal the table
		/// entry's length and the name__Length literal.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.ASCIIZ,Length=25)]
		private DB4RF _name;
		/// <summary>
		/// Nine single-byte INT8 fields fill bytes 175–183, so the record's defined length is 175 +
		/// 9 = 184.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.INT8)]
		private DB4RF _prevIntake_Method;
		[DB4RecFldAttribute(DB4RecFldType.INT8)]
		private DB4RF _adjustForRfslLeft;
		[DB4RecFldAttribute(DB4RecFldType.INT8)]
		private DB4RF _adjustForTgtRfsl;
		[DB4RecFldAttribute(DB4RecFldType.INT8)]
		private DB4RF _adjustForTgtActDiff;
		[DB4RecFldAttribute(DB4RecFldType.INT8)]
		private DB4RF _adjustForAppetiteAdjustments;
		[DB4RecFldAttribute(DB4RecFldType.INT8)]
		private DB4RF _adjustForGlobalAdjustments;
		[DB4RecFldAttribute(DB4RecFldType.INT8)]
		private DB4RF _requireRfslOrRfslLeft;
		[DB4RecFldAttribute(DB4RecFldType.INT8)]
		private DB4RF _requireAppetiteEntry;
		/// <summary>
		/// Last field, at byte 183; 183 + 1 = 184 is _DB4Rec_nDefRecLth.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.INT8)]
		private DB4RF _deletedFlag;
		/// <summary>
		/// Identifies this record type by one byte: index 7, the second byte of recType (offsets
		/// 6–7), must equal 94, the constant the field table gives recType. Byte 6 and all other
		/// bytes go unchecked. A null array throws NullReferenceException, and an array shorter
		/// than eight bytes throws IndexOutOfRangeException before any comparison.
		/// </summary>
		public bool IsCorrectType(byte[] aRec)
		{
			if (aRec[7] == 94)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Empty: reading this record triggers no follow-up work in this class.
		/// </summary>
		public void PostRead()
		{
		}
		/// <summary>
		/// For each field, the __Length, __Reps, __RecordOffset, __IsConstant and __Type properties
		/// restate the static table as literals. Any layout change must update them with the
		/// matching DB4Fld entry and the field attribute.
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
				return 1;
			}
		}
		/// <summary>
		/// Offsets accumulate with no gaps: each field starts where the previous one ended, so
		/// locID at 0 with length 4 puts extraID1 at 4.
		/// </summary>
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
				return true;
			}
		}
		/// <summary>
		/// System.Type.GetType resolves the name on every call and yields the same Type object as
		/// typeof(int); the other __Type properties work the same way for their type names.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public System.Type locID__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// Constant key fields read the static table entry and never the record stream. They skip
		/// _DB4Rec_ChkNullGets, work before any record is attached and have no setter, so they
		/// report the table value whatever bytes sit at offsets 0–3.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int locID
		{
			get
			{
				return (Int32)(_DB4Rec_Flds[0].oConstData);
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
			// 4 = locID offset 0 + locID length 4.
			get
			{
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
		public System.Type extraID1__Type
		{
			get
			{
				return System.Type.GetType("System.Int16");
			}
		}
		/// <summary>
		/// Reads index 1 of the shared table; the (Int16) unboxing needs the boxed short that the
		/// table entry supplies.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public short extraID1
		{
			get
			{
				return (Int16)(_DB4Rec_Flds[1].oConstData);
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
			// 6 = extraID1 offset 4 + length 2; these are the two bytes IsCorrectType inspects.
			get
			{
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
		public System.Type recType__Type
		{
			get
			{
				return System.Type.GetType("System.Int16");
			}
		}
		/// <summary>
		/// Always returns the table's 94, even for a record of another type attached through
		/// SetByteArray, because the value never comes from the record bytes. Use IsCorrectType to
		/// test actual record contents.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public short recType
		{
			get
			{
				return (Int16)(_DB4Rec_Flds[2].oConstData);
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
			// 8 = recType offset 6 + length 2.
			get
			{
				return 8;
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
		public System.Type bunkProfileID__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		/// <summary>
		/// Shows the accessor pattern every writable field uses. The getter throws DB4Exception
		/// while no record stream exists. The setter rejects a field whose table entry has a
		/// nonzero nDeletedVerN and, on the first write to a fresh instance, creates an empty
		/// record before writing.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int bunkProfileID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Key integers here use GetIntBE and PutIntBE, while non-key integers such as
				// userID use GetInt and PutInt. Keep each field on the helper pair it already
				// uses, or values written by one helper may not read back through the other.
				return (Int32)(DB4.GetIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				// The check has to come before PutIntBE: when _DB4Rec_ms is still null it calls
				// SetEmpty, which creates the stream and writer the put call needs.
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
				// 12 = bunkProfileID offset 8 + length 4.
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
		public System.Type extraID2__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int extraID2
		{
			get
			{
				return (Int32)(_DB4Rec_Flds[4].oConstData);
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
				// 16 = extraID2 offset 12 + length 4; this eight-byte field ends at 23.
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
		public System.Type dateTime__Type
		{
			get
			{
				return System.Type.GetType("System.Int64");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Int64 dateTime
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (Int64)(DB4.GetLongBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_br));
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
				// 24 = dateTime offset 16 + length 8.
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
		public System.Type extraID3__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int extraID3
		{
			get
			{
				// The index in _DB4Rec_Flds[6] must equal this field's position in the static
				// array and _DB4Rec_extraID3_Index. Reordering the table without updating these
				// literals would make properties read other fields' slots.
				return (Int32)(_DB4Rec_Flds[6].oConstData);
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
				// 28 = extraID3 offset 24 + length 4.
				return 28;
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
		public System.Type extraID5__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int extraID5
		{
			get
			{
				return (Int32)(_DB4Rec_Flds[7].oConstData);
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
				// 32 = extraID5 offset 28 + length 4.
				return 32;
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
		public System.Type extraID6__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int extraID6
		{
			get
			{
				return (Int32)(_DB4Rec_Flds[8].oConstData);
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
				// 36 = extraID6 offset 32 + length 4.
				return 36;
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
		public System.Type extraID7__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int extraID7
		{
			get
			{
				return (Int32)(_DB4Rec_Flds[9].oConstData);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int extraID8__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int extraID8__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int extraID8__RecordOffset
		{
			get
			{
				// 40 is the last key offset; 40 + 4 = 44 is the full key length.
				return 40;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool extraID8__IsConstant
		{
			get
			{
				return true;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type extraID8__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int extraID8
		{
			get
			{
				return (Int32)(_DB4Rec_Flds[10].oConstData);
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
				// 44, directly after the key, so userID is the first byte range not covered by the
				// key.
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
		public System.Type userID__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int userID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Non-key integer, so it uses GetInt and PutInt and not the BE pair used by the
				// key fields.
				return (Int32)(DB4.GetInt(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int prevIntake_Custom0DayAgoPerc__Length
		{
			get
			{
				return 8;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int prevIntake_Custom0DayAgoPerc__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int prevIntake_Custom0DayAgoPerc__RecordOffset
		{
			get
			{
				// 48 = userID offset 44 + length 4; five consecutive doubles follow at 48, 56, 64,
				// 72 and 80.
				return 48;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool prevIntake_Custom0DayAgoPerc__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type prevIntake_Custom0DayAgoPerc__Type
		{
			get
			{
				return System.Type.GetType("System.Double");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public double prevIntake_Custom0DayAgoPerc
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Doubles go through GetDouble and PutDouble, and the table gives them the
				// InitDouble initializer where integer fields get InitZero.
				return (Double)(DB4.GetDouble(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int prevIntake_Custom1DayAgoPerc__Length
		{
			get
			{
				return 8;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int prevIntake_Custom1DayAgoPerc__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int prevIntake_Custom1DayAgoPerc__RecordOffset
		{
			get
			{
				return 56;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool prevIntake_Custom1DayAgoPerc__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type prevIntake_Custom1DayAgoPerc__Type
		{
			get
			{
				return System.Type.GetType("System.Double");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public double prevIntake_Custom1DayAgoPerc
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (Double)(DB4.GetDouble(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int prevIntake_Custom2DayAgoPerc__Length
		{
			get
			{
				return 8;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int prevIntake_Custom2DayAgoPerc__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int prevIntake_Custom2DayAgoPerc__RecordOffset
		{
			get
			{
				return 64;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool prevIntake_Custom2DayAgoPerc__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type prevIntake_Custom2DayAgoPerc__Type
		{
			get
			{
				return System.Type.GetType("System.Double");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public double prevIntake_Custom2DayAgoPerc
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (Double)(DB4.GetDouble(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int prevIntake_Custom3DayAgoPerc__Length
		{
			get
			{
				return 8;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int prevIntake_Custom3DayAgoPerc__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int prevIntake_Custom3DayAgoPerc__RecordOffset
		{
			get
			{
				return 72;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool prevIntake_Custom3DayAgoPerc__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type prevIntake_Custom3DayAgoPerc__Type
		{
			get
			{
				return System.Type.GetType("System.Double");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public double prevIntake_Custom3DayAgoPerc
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (Double)(DB4.GetDouble(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int prevIntake_Custom4DayAgoPerc__Length
		{
			get
			{
				return 8;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int prevIntake_Custom4DayAgoPerc__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int prevIntake_Custom4DayAgoPerc__RecordOffset
		{
			get
			{
				// 80 + 8 = 88, where requireActualFed_MinPercOfTgt begins.
				return 80;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool prevIntake_Custom4DayAgoPerc__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type prevIntake_Custom4DayAgoPerc__Type
		{
			get
			{
				return System.Type.GetType("System.Double");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public double prevIntake_Custom4DayAgoPerc
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (Double)(DB4.GetDouble(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int requireActualFed_MinPercOfTgt__Length
		{
			get
			{
				return 8;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int requireActualFed_MinPercOfTgt__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int requireActualFed_MinPercOfTgt__RecordOffset
		{
			get
			{
				// 88 = 80 + 8, the first of five limit doubles at 88, 96, 104, 112 and 120.
				return 88;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool requireActualFed_MinPercOfTgt__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type requireActualFed_MinPercOfTgt__Type
		{
			get
			{
				return System.Type.GetType("System.Double");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public double requireActualFed_MinPercOfTgt
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (Double)(DB4.GetDouble(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int appetiteAdjustment_MaxAmtToChange__Length
		{
			get
			{
				return 8;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int appetiteAdjustment_MaxAmtToChange__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int appetiteAdjustment_MaxAmtToChange__RecordOffset
		{
			get
			{
				return 96;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool appetiteAdjustment_MaxAmtToChange__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type appetiteAdjustment_MaxAmtToChange__Type
		{
			get
			{
				return System.Type.GetType("System.Double");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public double appetiteAdjustment_MaxAmtToChange
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (Double)(DB4.GetDouble(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int globalAdjustment_MaxAmtToChange__Length
		{
			get
			{
				return 8;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int globalAdjustment_MaxAmtToChange__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int globalAdjustment_MaxAmtToChange__RecordOffset
		{
			get
			{
				return 104;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool globalAdjustment_MaxAmtToChange__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type globalAdjustment_MaxAmtToChange__Type
		{
			get
			{
				return System.Type.GetType("System.Double");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public double globalAdjustment_MaxAmtToChange
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (Double)(DB4.GetDouble(_DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[19].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int maxIncreasePerc__Length
		{
			get
			{
				return 8;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int maxIncreasePerc__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int maxIncreasePerc__RecordOffset
		{
			get
			{
				// 112 = globalAdjustment_MaxAmtToChange offset 104 + 8.
				return 112;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool maxIncreasePerc__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type maxIncreasePerc__Type
		{
			get
			{
				return System.Type.GetType("System.Double");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public double maxIncreasePerc
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (Double)(DB4.GetDouble(_DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[20].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int maxDecreasePerc__Length
		{
			get
			{
				return 8;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int maxDecreasePerc__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int maxDecreasePerc__RecordOffset
		{
			get
			{
				// 120, the last double; it ends at byte 127.
				return 120;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool maxDecreasePerc__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type maxDecreasePerc__Type
		{
			get
			{
				return System.Type.GetType("System.Double");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public double maxDecreasePerc
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (Double)(DB4.GetDouble(_DB4Rec_Flds[21].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[21].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[21].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int prevIntake_NumAvgDays__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int prevIntake_NumAvgDays__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int prevIntake_NumAvgDays__RecordOffset
		{
			get
			{
				// 128 = maxDecreasePerc offset 120 + length 8.
				return 128;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool prevIntake_NumAvgDays__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type prevIntake_NumAvgDays__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int prevIntake_NumAvgDays
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Read as a non-key Int32 through GetInt, like the other three INT32 fields at
				// 132, 136 and 140.
				return (Int32)(DB4.GetInt(_DB4Rec_Flds[22].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[22].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[22].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int adjustForTgtActDiff_NumAvgDays__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int adjustForTgtActDiff_NumAvgDays__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int adjustForTgtActDiff_NumAvgDays__RecordOffset
		{
			get
			{
				return 132;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool adjustForTgtActDiff_NumAvgDays__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type adjustForTgtActDiff_NumAvgDays__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int adjustForTgtActDiff_NumAvgDays
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (Int32)(DB4.GetInt(_DB4Rec_Flds[23].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[23].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[23].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int increaseLimitsUseDailyTtlTgtFromXHoursAgo__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int increaseLimitsUseDailyTtlTgtFromXHoursAgo__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int increaseLimitsUseDailyTtlTgtFromXHoursAgo__RecordOffset
		{
			get
			{
				// 136 = adjustForTgtActDiff_NumAvgDays offset 132 + 4.
				return 136;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool increaseLimitsUseDailyTtlTgtFromXHoursAgo__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type increaseLimitsUseDailyTtlTgtFromXHoursAgo__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int increaseLimitsUseDailyTtlTgtFromXHoursAgo
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (Int32)(DB4.GetInt(_DB4Rec_Flds[24].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[24].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[24].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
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
				// 140 = 136 + 4, the last INT32 field.
				return 140;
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
		public System.Type dispOrder__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int dispOrder
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (Int32)(DB4.GetInt(_DB4Rec_Flds[25].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[25].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[25].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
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
				// 144 = dispOrder offset 140 + 4; the three INT16 fields take bytes 144–149.
				return 144;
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
		public System.Type devicID__Type
		{
			get
			{
				return System.Type.GetType("System.Int16");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public short devicID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Two-byte fields use GetShort and PutShort; the (Int16) cast in ItemArray's
				// setter must match.
				return (Int16)(DB4.GetShort(_DB4Rec_Flds[26].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[26].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[26].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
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
				// 146 = devicID offset 144 + 2.
				return 146;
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
		public System.Type version__Type
		{
			get
			{
				return System.Type.GetType("System.Int16");
			}
		}
		/// <summary>
		/// A stored data field kept in bytes 146–147. It is separate from RecVer and RecDefVer,
		/// which report the record-format version held in _DB4Rec_nVerN and _DB4Rec_nCurrVer.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public short version
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (Int16)(DB4.GetShort(_DB4Rec_Flds[27].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[27].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[27].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int actionID__Length
		{
			get
			{
				return 2;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int actionID__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int actionID__RecordOffset
		{
			get
			{
				// 148 = version offset 146 + 2.
				return 148;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool actionID__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type actionID__Type
		{
			get
			{
				return System.Type.GetType("System.Int16");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public short actionID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (Int16)(DB4.GetShort(_DB4Rec_Flds[28].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[28].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[28].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int name__Length
		{
			get
			{
				// Matches Length=25 on the _name attribute and the length of table entry 29, which
				// the name accessors pass to DB4 at run time.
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
				// 150 = actionID offset 148 + 2; the string occupies bytes 150–174.
				return 150;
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
		public System.Type name__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string name
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Passes the table entry's nLth instead of a literal, so the string helpers take
				// their span from the table and stay in step with any change there.
				return DB4.GetASCIIZString(_DB4Rec_Flds[29].nOffset, _DB4Rec_Flds[29].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[29].nDeletedVerN);
				DB4.PutASCIIZString(_DB4Rec_Flds[29].nOffset, _DB4Rec_Flds[29].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int prevIntake_Method__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int prevIntake_Method__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int prevIntake_Method__RecordOffset
		{
			get
			{
				// 175 = name offset 150 + length 25; single-byte fields run from here to 183.
				return 175;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool prevIntake_Method__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type prevIntake_Method__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte prevIntake_Method
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Single-byte fields use GetByte and PutByte and need a Byte-typed value in
				// ItemArray's setter.
				return (Byte)(DB4.GetByte(_DB4Rec_Flds[30].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[30].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[30].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int adjustForRfslLeft__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int adjustForRfslLeft__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int adjustForRfslLeft__RecordOffset
		{
			get
			{
				// 176 = prevIntake_Method offset 175 + 1.
				return 176;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool adjustForRfslLeft__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type adjustForRfslLeft__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte adjustForRfslLeft
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (Byte)(DB4.GetByte(_DB4Rec_Flds[31].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[31].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[31].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int adjustForTgtRfsl__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int adjustForTgtRfsl__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int adjustForTgtRfsl__RecordOffset
		{
			get
			{
				return 177;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool adjustForTgtRfsl__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type adjustForTgtRfsl__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte adjustForTgtRfsl
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (Byte)(DB4.GetByte(_DB4Rec_Flds[32].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[32].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[32].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int adjustForTgtActDiff__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int adjustForTgtActDiff__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int adjustForTgtActDiff__RecordOffset
		{
			get
			{
				// 178 = adjustForTgtRfsl offset 177 + 1.
				return 178;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool adjustForTgtActDiff__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type adjustForTgtActDiff__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte adjustForTgtActDiff
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (Byte)(DB4.GetByte(_DB4Rec_Flds[33].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[33].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[33].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int adjustForAppetiteAdjustments__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int adjustForAppetiteAdjustments__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int adjustForAppetiteAdjustments__RecordOffset
		{
			get
			{
				return 179;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool adjustForAppetiteAdjustments__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type adjustForAppetiteAdjustments__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte adjustForAppetiteAdjustments
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (Byte)(DB4.GetByte(_DB4Rec_Flds[34].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[34].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[34].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int adjustForGlobalAdjustments__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int adjustForGlobalAdjustments__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int adjustForGlobalAdjustments__RecordOffset
		{
			get
			{
				// 180 = adjustForAppetiteAdjustments offset 179 + 1.
				return 180;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool adjustForGlobalAdjustments__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type adjustForGlobalAdjustments__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte adjustForGlobalAdjustments
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (Byte)(DB4.GetByte(_DB4Rec_Flds[35].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[35].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[35].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int requireRfslOrRfslLeft__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int requireRfslOrRfslLeft__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int requireRfslOrRfslLeft__RecordOffset
		{
			get
			{
				return 181;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool requireRfslOrRfslLeft__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type requireRfslOrRfslLeft__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte requireRfslOrRfslLeft
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (Byte)(DB4.GetByte(_DB4Rec_Flds[36].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[36].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[36].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int requireAppetiteEntry__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int requireAppetiteEntry__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public int requireAppetiteEntry__RecordOffset
		{
			get
			{
				// 182 = requireRfslOrRfslLeft offset 181 + 1.
				return 182;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public bool requireAppetiteEntry__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type requireAppetiteEntry__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte requireAppetiteEntry
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (Byte)(DB4.GetByte(_DB4Rec_Flds[37].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[37].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[37].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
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
				// 183, the last byte of the 184-byte layout.
				return 183;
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
		public System.Type deletedFlag__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte deletedFlag
		{
			// Read and written like the other flag bytes; no method in this class consults it
			// before allowing access to the other fields.
			get
			{
				_DB4Rec_ChkNullGets();
				return (Byte)(DB4.GetByte(_DB4Rec_Flds[38].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[38].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[38].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Assigns to the dummy member of each of the 39 attribute-bearing marker fields, one per
		/// table entry, so that every one is referenced in code. None of these values touch the
		/// record bytes.
		/// </summary>
		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			_locID.dummy = 0;
			_extraID1.dummy = 0;
			_recType.dummy = 0;
			_bunkProfileID.dummy = 0;
			_extraID2.dummy = 0;
			_dateTime.dummy = 0;
			_extraID3.dummy = 0;
			_extraID5.dummy = 0;
			_extraID6.dummy = 0;
			_extraID7.dummy = 0;
			_extraID8.dummy = 0;
			_userID.dummy = 0;
			_prevIntake_Custom0DayAgoPerc.dummy = 0;
			_prevIntake_Custom1DayAgoPerc.dummy = 0;
			_prevIntake_Custom2DayAgoPerc.dummy = 0;
			_prevIntake_Custom3DayAgoPerc.dummy = 0;
			_prevIntake_Custom4DayAgoPerc.dummy = 0;
			_requireActualFed_MinPercOfTgt.dummy = 0;
			_appetiteAdjustment_MaxAmtToChange.dummy = 0;
			_globalAdjustment_MaxAmtToChange.dummy = 0;
			_maxIncreasePerc.dummy = 0;
			_maxDecreasePerc.dummy = 0;
			_prevIntake_NumAvgDays.dummy = 0;
			_adjustForTgtActDiff_NumAvgDays.dummy = 0;
			_increaseLimitsUseDailyTtlTgtFromXHoursAgo.dummy = 0;
			_dispOrder.dummy = 0;
			_devicID.dummy = 0;
			_version.dummy = 0;
			_actionID.dummy = 0;
			_name.dummy = 0;
			_prevIntake_Method.dummy = 0;
			_adjustForRfslLeft.dummy = 0;
			_adjustForTgtRfsl.dummy = 0;
			_adjustForTgtActDiff.dummy = 0;
			_adjustForAppetiteAdjustments.dummy = 0;
			_adjustForGlobalAdjustments.dummy = 0;
			_requireRfslOrRfslLeft.dummy = 0;
			_requireAppetiteEntry.dummy = 0;
			_deletedFlag.dummy = 0;
		}
		/// <summary>
		/// The record-level attribute packs key length, key-field count, extra bytes, type name,
		/// field count and the legacy flag from the constants below. Each field attribute repeats a
		/// table entry's offset and length, for example (16,8) for dateTime and (44,4) for userID,
		/// so these must track layout changes too.
		/// </summary>
		[DB4RecordPersistRecInfoAttribute(_DB4Rec_nKeyLth,1,_DB4Rec_nKeyFlds,_DB4Rec_nExtraBytes,_DB4Rec_strRecType,_DB4Rec_nFlds,_DB4Rec_bLegacy)]
		[DB4RecordPersistFldInfoAttribute(0,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.CONST_INT32,(object)0,"locID","locID","System.Int32","locID",false,1,false,false,0,"","","","","","",1)]
		[DB4RecordPersistFldInfoAttribute(4,2,0,"LANNOLOR.DB4CLR.DB4.InitConstInt16BE",DB4RecFldType.CONST_INT16,(object)0,"extraID1","extraID1","System.Int16","extraID1",false,2,false,false,1,"","","","","","",1)]
		[DB4RecordPersistFldInfoAttribute(12,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.CONST_INT32,(object)0,"extraID2","extraID2","System.Int32","extraID2",false,5,false,false,4,"","","","","","",1)]
		[DB4RecordPersistFldInfoAttribute(16,8,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.START_DATETIME,(object)typeof(DB4RecordNullPlaceHolder),"dateTime","dateTime","System.Int64","dateTime",false,6,false,false,5,"","","","","","",1)]
		[DB4RecordPersistFldInfoAttribute(24,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.CONST_INT32,(object)0,"extraID3","extraID3","System.Int32","extraID3",false,7,false,false,6,"","","","","","",1)]
		[DB4RecordPersistFldInfoAttribute(28,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.CONST_INT32,(object)0,"extraID5","extraID5","System.Int32","extraID5",false,8,false,false,7,"","","","","","",1)]
		[DB4RecordPersistFldInfoAttribute(32,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.CONST_INT32,(object)0,"extraID6","extraID6","System.Int32","extraID6",false,9,false,false,8,"","","","","","",1)]
		[DB4RecordPersistFldInfoAttribute(36,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.CONST_INT32,(object)0,"extraID7","extraID7","System.Int32","extraID7",false,10,false,false,9,"","","","","","",1)]
		[DB4RecordPersistFldInfoAttribute(40,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.CONST_INT32,(object)0,"extraID8","extraID8","System.Int32","extraID8",false,11,false,false,10,"","","","","","",1)]
		[DB4RecordPersistFldInfoAttribute(44,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT32,(object)typeof(DB4RecordNullPlaceHolder),"userID","userID","System.Int32","userID",false,0,false,false,11,"","","","","","",1)]
		private static DB4Fld[] _DB4Rec_Flds;
		/// <summary>
		/// Format version passed to DB4.SetByteArray and DB4.GetByteArray and reported by
		/// RecDefVer; RecVer reports the version that SetByteArray stores per instance.
		/// </summary>
		private const short _DB4Rec_nCurrVer = 1;
		/// <summary>
		/// 44 = 4 + 2 + 2 + 4 + 4 + 8 + 4 + 4 + 4 + 4 + 4, the lengths of table entries 0–10.
		/// </summary>
		private const short _DB4Rec_nKeyLth = 44;
		/// <summary>
		/// Eleven key fields at table indices 0–10; InitKey passes this count to DB4.InitKey.
		/// </summary>
		private const short _DB4Rec_nKeyFlds = 11;
		/// <summary>
		/// Must equal the static array's size, 39, and the count of marker fields and index
		/// constants.
		/// </summary>
		private const short _DB4Rec_nFlds = 39;
		/// <summary>
		/// Zero bit fields, which is why InitBitFldState, ResetBitFldState and InitUnusedBitFlds
		/// have empty bodies.
		/// </summary>
		private const short _DB4Rec_nBitFlds = 0;
		/// <summary>
		/// Added to DB4.RecordLth(_DB4Rec_Flds) when WorkBuffer sizes its array; if that call
		/// returns 184, the buffer is 234 bytes.
		/// </summary>
		private const short _DB4Rec_nExtraBytes = 50;
		/// <summary>
		/// 184 = deletedFlag offset 183 + length 1; RecordLth returns this constant, not the
		/// attached record's length.
		/// </summary>
		private const short _DB4Rec_nDefRecLth = 184;
		private const string _DB4Rec_strRecType = "sBunkProfile";
		private const bool _DB4Rec_bLegacy = true;
		/// <summary>
		/// Per-instance stream over the current record, with the reader and writer below. Every
		/// non-constant accessor goes through these three, so a null _DB4Rec_ms is the "no record"
		/// state that _DB4Rec_ChkNullGets and _DB4Rec_ChkEmpty test.
		/// </summary>
		private MemoryStream _DB4Rec_ms;
		private BinaryReader _DB4Rec_br;
		private BinaryWriter _DB4Rec_bw;
		/// <summary>
		/// Set by reference inside DB4.SetByteArray, reported by RecVer and copied by Clone.
		/// </summary>
		private short _DB4Rec_nVerN;
		/// <summary>
		/// The current record bytes. RetrieveKey reads the key from this array, ByteArray returns
		/// it, and Clone copies it.
		/// </summary>
		private byte[] _DB4Rec_baDataRecord;
		/// <summary>
		/// Length of the current record. SetByteArray, SetEmpty and Initialize pass it to DB4 by
		/// reference, GetByteArray reports it, and Clone copies it.
		/// </summary>
		private short _DB4Rec_nRecLth;
		/// <summary>
		/// Created on first read of WorkBuffer and then reused; the three prealloc objects below
		/// wrap this same array.
		/// </summary>
		private byte[] _DB4Rec_baWorkBuffer;
		/// <summary>
		/// Null until WorkBuffer has been read once; SetByteArrayNxt passes these objects on to
		/// DB4, so read WorkBuffer before the first call to it.
		/// </summary>
		private MemoryStream _DB4Rec_ms_prealloc;
		private BinaryReader _DB4Rec_br_prealloc;
		private BinaryWriter _DB4Rec_bw_prealloc;
		/// <summary>
		/// Named positions in _DB4Rec_Flds. The accessors use literal indices equal to these
		/// values, so the constants, the literals and the static array order must change together.
		/// </summary>
		private const short _DB4Rec_locID_Index = 0;
		private const short _DB4Rec_extraID1_Index = 1;
		private const short _DB4Rec_recType_Index = 2;
		private const short _DB4Rec_bunkProfileID_Index = 3;
		private const short _DB4Rec_extraID2_Index = 4;
		private const short _DB4Rec_dateTime_Index = 5;
		private const short _DB4Rec_extraID3_Index = 6;
		private const short _DB4Rec_extraID5_Index = 7;
		private const short _DB4Rec_extraID6_Index = 8;
		private const short _DB4Rec_extraID7_Index = 9;
		private const short _DB4Rec_extraID8_Index = 10;
		private const short _DB4Rec_userID_Index = 11;
		private const short _DB4Rec_prevIntake_Custom0DayAgoPerc_Index = 12;
		private const short _DB4Rec_prevIntake_Custom1DayAgoPerc_Index = 13;
		private const short _DB4Rec_prevIntake_Custom2DayAgoPerc_Index = 14;
		private const short _DB4Rec_prevIntake_Custom3DayAgoPerc_Index = 15;
		private const short _DB4Rec_prevIntake_Custom4DayAgoPerc_Index = 16;
		private const short _DB4Rec_requireActualFed_MinPercOfTgt_Index = 17;
		private const short _DB4Rec_appetiteAdjustment_MaxAmtToChange_Index = 18;
		private const short _DB4Rec_globalAdjustment_MaxAmtToChange_Index = 19;
		private const short _DB4Rec_maxIncreasePerc_Index = 20;
		private const short _DB4Rec_maxDecreasePerc_Index = 21;
		private const short _DB4Rec_prevIntake_NumAvgDays_Index = 22;
		private const short _DB4Rec_adjustForTgtActDiff_NumAvgDays_Index = 23;
		private const short _DB4Rec_increaseLimitsUseDailyTtlTgtFromXHoursAgo_Index = 24;
		private const short _DB4Rec_dispOrder_Index = 25;
		private const short _DB4Rec_devicID_Index = 26;
		private const short _DB4Rec_version_Index = 27;
		private const short _DB4Rec_actionID_Index = 28;
		private const short _DB4Rec_name_Index = 29;
		private const short _DB4Rec_prevIntake_Method_Index = 30;
		private const short _DB4Rec_adjustForRfslLeft_Index = 31;
		private const short _DB4Rec_adjustForTgtRfsl_Index = 32;
		private const short _DB4Rec_adjustForTgtActDiff_Index = 33;
		private const short _DB4Rec_adjustForAppetiteAdjustments_Index = 34;
		private const short _DB4Rec_adjustForGlobalAdjustments_Index = 35;
		private const short _DB4Rec_requireRfslOrRfslLeft_Index = 36;
		private const short _DB4Rec_requireAppetiteEntry_Index = 37;
		private const short _DB4Rec_deletedFlag_Index = 38;
		/// <summary>
		/// Stores the caller's length first because DB4.SetByteArray takes it by reference. DB4
		/// receives this instance, the shared table and the current format version 1, and fills in
		/// the streams, the record array and the stored version through the ref parameters.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void SetByteArray(byte[] aRec, short nRecLth)
		{
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray( aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds );
		}
		/// <summary>
		/// Same as SetByteArray but also passes the preallocated stream, reader and writer built by
		/// WorkBuffer, which stay null until WorkBuffer has been read.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void SetByteArrayNxt(byte[] aRec, short nRecLth)
		{
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray( aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc );
		}
		/// <summary>
		/// Version stored for the attached record by SetByteArray; it is zero on a fresh instance
		/// until something sets it.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short RecVer
		{
			get
			{
				return _DB4Rec_nVerN;
			}
		}
		/// <summary>
		/// Always 1, the version this class's layout defines, independent of any attached record.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short RecDefVer
		{
			get
			{
				return _DB4Rec_nCurrVer;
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
		/// Allocates lazily: the first read sizes the array as the table's computed length plus 50
		/// extra bytes and wraps it in a MemoryStream with a reader and writer. Later reads return
		/// the same array without reallocating.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public byte[] WorkBuffer
		{
			get
			{
				if (_DB4Rec_baWorkBuffer == null)
				{
					// Because it is sized from the table and not from the attached record, the
					// buffer does not follow changes to _DB4Rec_nRecLth.
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth( _DB4Rec_Flds ) + _DB4Rec_nExtraBytes];
					_DB4Rec_ms_prealloc = new MemoryStream( _DB4Rec_baWorkBuffer );
					_DB4Rec_br_prealloc = new BinaryReader( _DB4Rec_ms_prealloc );
					_DB4Rec_bw_prealloc = new BinaryWriter( _DB4Rec_ms_prealloc );
				}
				return _DB4Rec_baWorkBuffer;
			}
		}
		/// <summary>
		/// Reports the stored record length through the out parameter and lets DB4.GetByteArray
		/// build the array from this instance, using format version 1 and key length 44.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public byte[] GetByteArray( out short nRecLth )
		{
			nRecLth = _DB4Rec_nRecLth;
			return DB4.GetByteArray( this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth );
		}
		/// <summary>
		/// Hands this instance to DB4.InitConstants. The constant key properties already read from
		/// the table and do not depend on this call.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitConstants()
		{
			DB4.InitConstants( this );
		}
		/// <summary>
		/// Passes the current record array and key length 44. Before any record is attached, that
		/// array is still null when it reaches DB4.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public byte[] RetrieveKey()
		{
			return DB4.RetrieveKey( _DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this );
		}
		/// <summary>
		/// Replaces the record array with the one DB4.SetEmpty returns and lets DB4 set the streams
		/// and length by reference. Both _DB4Rec_ChkEmpty and InitKey call this when no stream
		/// exists yet.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void SetEmpty()
		{
			_DB4Rec_baDataRecord = DB4.SetEmpty( _DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth );
		}
		/// <summary>
		/// Like SetEmpty, it replaces the record array and streams, but it also hands this instance
		/// to DB4.Initialize.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void Initialize()
		{
			_DB4Rec_baDataRecord = DB4.Initialize( _DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth );
		}
		/// <summary>
		/// Empty because the record defines no bit fields (_DB4Rec_nBitFlds is 0).
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitBitFldState(short nIndex)
		{
		}
		[DB4RecordToolGendAttribute]
		public void ResetBitFldState(short nIndex)
		{
		}
		/// <summary>
		/// Ensures a stream exists, creating an empty record if needed, before DB4.InitKey works on
		/// the first 11 table fields through it.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitKey()
		{
			// Without this step DB4.InitKey would receive null stream, reader and writer on a
			// fresh instance.
			if (_DB4Rec_ms == null)
			{
				SetEmpty();
			}
			DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}
		[DB4RecordToolGendAttribute]
		public void InitUnusedBitFlds()
		{
		}
		/// <summary>
		/// Returns the static array itself, not a copy. Every sBunkProfile instance shares it, so
		/// changing an entry changes offsets and lengths for all of them.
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
		/// <summary>
		/// Defined length 184, which stays the same even when SetByteArray attaches a record whose
		/// stored length differs.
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
		/// Live stream of the attached record, or null before any record exists; the reader and
		/// writer below follow the same rule.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public System.IO.MemoryStream MemStream
		{
			get
			{
				return _DB4Rec_ms;
			}
		}
		[DB4RecordToolGendAttribute]
		public System.IO.BinaryReader BReader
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
		/// The live record array, not a copy, so callers holding it see later changes to the
		/// record.
		/// </summary>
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
		/// <summary>
		/// Packs all 39 fields in table-index order, boxed with their property types. Reading it
		/// calls every getter, so it throws DB4Exception if no record is attached.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public object[] ItemArray
		{
			get
			{
				// Position in this array equals table index, for example index 3 is bunkProfileID
				// and index 29 is name; the setter depends on this order.
				return new object[] {
					locID, 
					extraID1, 
					recType, 
					bunkProfileID, 
					extraID2, 
					dateTime, 
					extraID3, 
					extraID5, 
					extraID6, 
					extraID7, 
					extraID8, 
					userID, 
					prevIntake_Custom0DayAgoPerc, 
					prevIntake_Custom1DayAgoPerc, 
					prevIntake_Custom2DayAgoPerc, 
					prevIntake_Custom3DayAgoPerc, 
					prevIntake_Custom4DayAgoPerc, 
					requireActualFed_MinPercOfTgt, 
					appetiteAdjustment_MaxAmtToChange, 
					globalAdjustment_MaxAmtToChange, 
					maxIncreasePerc, 
					maxDecreasePerc, 
					prevIntake_NumAvgDays, 
					adjustForTgtActDiff_NumAvgDays, 
					increaseLimitsUseDailyTtlTgtFromXHoursAgo, 
					dispOrder, 
					devicID, 
					version, 
					actionID, 
					name, 
					prevIntake_Method, 
					adjustForRfslLeft, 
					adjustForTgtRfsl, 
					adjustForTgtActDiff, 
					adjustForAppetiteAdjustments, 
					adjustForGlobalAdjustments, 
					requireRfslOrRfslLeft, 
					requireAppetiteEntry, 
					deletedFlag
				};
			}
			// Writes only the 30 non-constant fields, indices 3, 5 and 11–38, and ignores the nine
			// constant slots. Each unboxing cast needs the exact boxed type, so putting an int in
			// slot 5 throws InvalidCastException. Passing back an array taken from the getter
			// works because the getter boxes matching types.
			set
			{
				// The first assignment on a fresh instance creates the empty record through
				// _DB4Rec_ChkEmpty. If a later cast throws, the fields already assigned stay
				// written.
				bunkProfileID = (Int32)value[3];
				dateTime = (Int64)value[5];
				userID = (Int32)value[11];
				prevIntake_Custom0DayAgoPerc = (Double)value[12];
				prevIntake_Custom1DayAgoPerc = (Double)value[13];
				prevIntake_Custom2DayAgoPerc = (Double)value[14];
				prevIntake_Custom3DayAgoPerc = (Double)value[15];
				prevIntake_Custom4DayAgoPerc = (Double)value[16];
				requireActualFed_MinPercOfTgt = (Double)value[17];
				appetiteAdjustment_MaxAmtToChange = (Double)value[18];
				globalAdjustment_MaxAmtToChange = (Double)value[19];
				maxIncreasePerc = (Double)value[20];
				maxDecreasePerc = (Double)value[21];
				prevIntake_NumAvgDays = (Int32)value[22];
				adjustForTgtActDiff_NumAvgDays = (Int32)value[23];
				increaseLimitsUseDailyTtlTgtFromXHoursAgo = (Int32)value[24];
				dispOrder = (Int32)value[25];
				devicID = (Int16)value[26];
				version = (Int16)value[27];
				actionID = (Int16)value[28];
				// Casts without a null check: a null element becomes a null string passed to the
				// name setter.
				name = (string)value[29];
				prevIntake_Method = (Byte)value[30];
				adjustForRfslLeft = (Byte)value[31];
				adjustForTgtRfsl = (Byte)value[32];
				adjustForTgtActDiff = (Byte)value[33];
				adjustForAppetiteAdjustments = (Byte)value[34];
				adjustForGlobalAdjustments = (Byte)value[35];
				requireRfslOrRfslLeft = (Byte)value[36];
				requireAppetiteEntry = (Byte)value[37];
				deletedFlag = (Byte)value[38];
			}
		}
		/// <summary>
		/// Copies the format version and length, then deep-copies the record bytes and builds a
		/// fresh stream, reader and writer over the copy, so writes to the clone leave the source
		/// unchanged. The work buffer and its preallocated streams are not copied; the clone
		/// rebuilds them on its first WorkBuffer read.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public object Clone()
		{
			sBunkProfile other = new sBunkProfile();
			other._DB4Rec_nVerN = _DB4Rec_nVerN;
			other._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			// A source with no record gives a clone with null streams, whose getters throw like
			// those of a fresh instance.
			if (_DB4Rec_baDataRecord != null)
			{
				// Array.Clone on a byte array yields an independent copy of the values, and new
				// MemoryStream(byte[]) writes straight into that copy without resizing it.
				other._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
				other._DB4Rec_ms = new MemoryStream( other._DB4Rec_baDataRecord );
				other._DB4Rec_br = new BinaryReader( other._DB4Rec_ms );
				other._DB4Rec_bw = new BinaryWriter( other._DB4Rec_ms );
			}
			return other;
		}
		/// <summary>
		/// Guard at the top of every non-constant getter: with no stream there is nothing to read,
		/// so it throws a DB4Exception whose message DB4.LookUpExpString supplies.
		/// </summary>
		internal void _DB4Rec_ChkNullGets()
		{
			if (_DB4Rec_ms == null)
			{
				throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
			}
		}
		/// <summary>
		/// Guard at the top of every setter. It receives the field's nDeletedVerN from the table
		/// and creates an empty record when none exists, so setters work on a fresh instance while
		/// getters do not.
		/// </summary>
		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			// A nonzero value marks the field as unavailable for writing, and the setter is
			// refused before anything changes. Every entry in this table is built with 0 in the
			// third position.
			if (nDeleted != 0)
			{
				throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			}
			// Runs only after the field check, so a rejected write never creates an empty record
			// as a side effect.
			if (_DB4Rec_ms == null)
			{
				SetEmpty();
			}
		}
		/// <summary>
		/// Builds the shared field table once per process, before any static field access or
		/// instance creation. The property accessors and all DB4 calls depend on it.
		/// </summary>
		static sBunkProfile()
		{
			// Entries are in offset order, contiguous from 0 to 184. Each gives offset, length, an
			// initializer delegate, a constant value (null for writable fields), the name twice,
			// the type, and then 0, 1 and the length again. Only recType carries a nonzero
			// constant, (short)94, which IsCorrectType tests for. The array position of each entry
			// is the index its property uses.
			sBunkProfile._DB4Rec_Flds = new DB4Fld[39] {
				new DB4Fld(0, 4, 0, new Init(DB4.InitConstInt32BE), 0, "locID", "locID", System.Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(4, 2, 0, new Init(DB4.InitConstInt16BE), (short)0, "extraID1", "extraID1", System.Type.GetType("System.Int16"), 0, 1, 2), new DB4Fld(6, 2, 0, new Init(DB4.InitConstInt16BE), (short)94, "recType", "recType", System.Type.GetType("System.Int16"), 0, 1, 2), new DB4Fld(8, 4, 0, new Init(DB4.InitZero), null, "bunkProfileID", "bunkProfileID", System.Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(12, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID2", "extraID2", System.Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(16, 8, 0, new Init(DB4.InitZero), null, "dateTime", "dateTime", System.Type.GetType("System.Int64"), 0, 1, 8), new DB4Fld(24, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID3", "extraID3", System.Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(28, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID5", "extraID5", System.Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(32, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID6", "extraID6", System.Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(36, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID7", "extraID7", System.Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(40, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID8", "extraID8", System.Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(44, 4, 0, new Init(DB4.InitZero), null, "userID", "userID", System.Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(48, 8, 0, new Init(DB4.InitDouble), null, "prevIntake_Custom0DayAgoPerc", "prevIntake_Custom0DayAgoPerc", System.Type.GetType("System.Double"), 0, 1, 8), new DB4Fld(56, 8, 0, new Init(DB4.InitDouble), null, "prevIntake_Custom1DayAgoPerc", "prevIntake_Custom1DayAgoPerc", System.Type.GetType("System.Double"), 0, 1, 8), new DB4Fld(64, 8, 0, new Init(DB4.InitDouble), null, "prevIntake_Custom2DayAgoPerc", "prevIntake_Custom2DayAgoPerc", System.Type.GetType("System.Double"), 0, 1, 8), new DB4Fld(72, 8, 0, new Init(DB4.InitDouble), null, "prevIntake_Custom3DayAgoPerc", "prevIntake_Custom3DayAgoPerc", System.Type.GetType("System.Double"), 0, 1, 8), new DB4Fld(80, 8, 0, new Init(DB4.InitDouble), null, "prevIntake_Custom4DayAgoPerc", "prevIntake_Custom4DayAgoPerc", System.Type.GetType("System.Double"), 0, 1, 8), new DB4Fld(88, 8, 0, new Init(DB4.InitDouble), null, "requireActualFed_MinPercOfTgt", "requireActualFed_MinPercOfTgt", System.Type.GetType("System.Double"), 0, 1, 8), new DB4Fld(96, 8, 0, new Init(DB4.InitDouble), null, "appetiteAdjustment_MaxAmtToChange", "appetiteAdjustment_MaxAmtToChange", System.Type.GetType("System.Double"), 0, 1, 8), new DB4Fld(104, 8, 0, new Init(DB4.InitDouble), null, "globalAdjustment_MaxAmtToChange", "globalAdjustment_MaxAmtToChange", System.Type.GetType("System.Double"), 0, 1, 8), new DB4Fld(112, 8, 0, new Init(DB4.InitDouble), null, "maxIncreasePerc", "maxIncreasePerc", System.Type.GetType("System.Double"), 0, 1, 8), new DB4Fld(120, 8, 0, new Init(DB4.InitDouble), null, "maxDecreasePerc", "maxDecreasePerc", System.Type.GetType("System.Double"), 0, 1, 8), new DB4Fld(128, 4, 0, new Init(DB4.InitZero), null, "prevIntake_NumAvgDays", "prevIntake_NumAvgDays", System.Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(132, 4, 0, new Init(DB4.InitZero), null, "adjustForTgtActDiff_NumAvgDays", "adjustForTgtActDiff_NumAvgDays", System.Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(136, 4, 0, new Init(DB4.InitZero), null, "increaseLimitsUseDailyTtlTgtFromXHoursAgo", "increaseLimitsUseDailyTtlTgtFromXHoursAgo", System.Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(140, 4, 0, new Init(DB4.InitZero), null, "dispOrder", "dispOrder", System.Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(144, 2, 0, new Init(DB4.InitZero), null, "devicID", "devicID", System.Type.GetType("System.Int16"), 0, 1, 2), new DB4Fld(146, 2, 0, new Init(DB4.InitZero), null, "version", "version", System.Type.GetType("System.Int16"), 0, 1, 2), new DB4Fld(148, 2, 0, new Init(DB4.InitZero), null, "actionID", "actionID", System.Type.GetType("System.Int16"), 0, 1, 2), new DB4Fld(150, 25, 0, new Init(DB4.InitZero), null, "name", "name", System.Type.GetType("System.String"), 0, 1, 25), new DB4Fld(175, 1, 0, new Init(DB4.InitZero), null, "prevIntake_Method", "prevIntake_Method", System.Type.GetType("System.Byte"), 0, 1, 1), new DB4Fld(176, 1, 0, new Init(DB4.InitZero), null, "adjustForRfslLeft", "adjustForRfslLeft", System.Type.GetType("System.Byte"), 0, 1, 1), new DB4Fld(177, 1, 0, new Init(DB4.InitZero), null, "adjustForTgtRfsl", "adjustForTgtRfsl", System.Type.GetType("System.Byte"), 0, 1, 1), new DB4Fld(178, 1, 0, new Init(DB4.InitZero), null, "adjustForTgtActDiff", "adjustForTgtActDiff", System.Type.GetType("System.Byte"), 0, 1, 1), new DB4Fld(179, 1, 0, new Init(DB4.InitZero), null, "adjustForAppetiteAdjustments", "adjustForAppetiteAdjustments", System.Type.GetType("System.Byte"), 0, 1, 1), new DB4Fld(180, 1, 0, new Init(DB4.InitZero), null, "adjustForGlobalAdjustments", "adjustForGlobalAdjustments", System.Type.GetType("System.Byte"), 0, 1, 1), new DB4Fld(181, 1, 0, new Init(DB4.InitZero), null, "requireRfslOrRfslLeft", "requireRfslOrRfslLeft", System.Type.GetType("System.Byte"), 0, 1, 1), new DB4Fld(182, 1, 0, new Init(DB4.InitZero), null, "requireAppetiteEntry", "requireAppetiteEntry", System.Type.GetType("System.Byte"), 0, 1, 1), new DB4Fld(183, 1, 0, new Init(DB4.InitZero), null, "deletedFlag", "deletedFlag", System.Type.GetType("System.Byte"), 0, 1, 1)
			};
		}
	}
}
