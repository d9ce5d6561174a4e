/*
 * Maps a fixed 71-byte record, marked by the constant 33 in its recType field, onto typed
 * properties for the DB4CLR record library. A static field table, built once in the type
 * initializer, gives each of the 24 fields its offset, width, init routine and constant value or
 * null. Every variable property reads or writes its bytes at that table offset through one shared
 * MemoryStream, BinaryReader and BinaryWriter. The first 44 bytes hold eleven key fields, and
 * seven of those are read-only constants. Variable fields cannot be read until SetByteArray,
 * SetEmpty or Initialize has run, or until a setter has created an empty record.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
	/// <summary>
	/// Record type for the DB4 library. The IDB4Record members near the end of the class pass this
	/// instance and the static field table to DB4 helpers. Those helpers then load, reset, key and
	/// serialise the bytes.
	/// </summary>
	[DB4RecordAttribute(Legacy=true)]
	public class sPenSeTgt : IDB4Record, ICloneable
	{
		/// <summary>
		/// KeyFieldNumber values 1 and 2, then 4 to 11, put these fields in the key in byte order.
		/// Their widths 4+2+2+4+4+4+4+8+4+4+4 add up to the 44 bytes that KeyLth reports.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.Int32,ConstValue=0,KeyFieldNumber=(short)1)]
		private DB4RF _locID;

		[DB4RecFldAttribute(DB4RecFldType.Integer16,ConstValue=0,KeyFieldNumber=(short)2)]
		private DB4RF _extraID1;

		private DB4RF _recType;

		[DB4RecFldAttribute(DB4RecFldType.Int32,KeyFieldNumber=(short)4)]
		private DB4RF _penID;

		[DB4RecFldAttribute(DB4RecFldType.Int32,KeyFieldNumber=(short)5)]
		private DB4RF _scaleEffectID;

		[DB4RecFldAttribute(DB4RecFldType.Int32,KeyFieldNumber=(short)6)]
		private DB4RF _mixerID;

		[DB4RecFldAttribute(DB4RecFldType.Int32,ConstValue=0,KeyFieldNumber=(short)7)]
		private DB4RF _extraID2;

		[DB4RecFldAttribute(DB4RecFldType.DateTime,KeyFieldNumber=(short)8)]
		private DB4RF _dateTime;

		[DB4RecFldAttribute(DB4RecFldType.Int32,ConstValue=0,KeyFieldNumber=(short)9)]
		private DB4RF _extraID3;

		[DB4RecFldAttribute(DB4RecFldType.Int32,ConstValue=0,KeyFieldNumber=(short)10)]
		private DB4RF _extraID4;

		[DB4RecFldAttribute(DB4RecFldType.Int32,ConstValue=0,KeyFieldNumber=(short)11)]
		private DB4RF _extraID5;

		/// <summary>
		/// The fields from here on have no KeyFieldNumber and lie after the 44-byte key. They start
		/// at offset 44 and end with deletedFlag at offset 70.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.NullAllowInt32)]
		private DB4RF _userID;

		[DB4RecFldAttribute(DB4RecFldType.NullAllowInt32)]
		private DB4RF _length;

		[DB4RecFldAttribute(DB4RecFldType.NullAllowInt32)]
		private DB4RF _extra4;

		[DB4RecFldAttribute(DB4RecFldType.NullAllowInt32)]
		private DB4RF _extra5;

		[DB4RecFldAttribute(DB4RecFldType.NullAllowInt16)]
		private DB4RF _version;

		[DB4RecFldAttribute(DB4RecFldType.NullAllowInt16)]
		private DB4RF _devicID;

		[DB4RecFldAttribute(DB4RecFldType.NullAllowByte)]
		private DB4RF _onOff;

		[DB4RecFldAttribute(DB4RecFldType.NullAllowByte)]
		private DB4RF _autoAdvance;

		[DB4RecFldAttribute(DB4RecFldType.NullAllowByte)]
		private DB4RF _overridable;

		[DB4RecFldAttribute(DB4RecFldType.NullAllowByte)]
		private DB4RF _lenType;

		[DB4RecFldAttribute(DB4RecFldType.NullAllowByte)]
		private DB4RF _extra1;

		[DB4RecFldAttribute(DB4RecFldType.NullAllowByte)]
		private DB4RF _extra2;

		[DB4RecFldAttribute(DB4RecFldType.NullAllowByte)]
		private DB4RF _deletedFlag;

		/// <summary>
		/// Runs once per type, before any instance uses _DB4Rec_Flds, so every record shares the
		/// same layout table. The position of each entry must match the _Index constants and the
		/// indexes the properties use.
		/// </summary>
		static sPenSeTgt() {
			// Each entry gives the offset, the width, an init routine and a constant value or
			// null. Constant fields use InitConstInt32BE or InitConstInt16BE with 0, or 33 for
			// recType. The others use InitZero. The offsets run 0, 4, 6, 8 and on, so the bytes
			// fit with no gaps: the last field ends at 70 + 1 = 71, which is RecordLth.
			_DB4Rec_Flds = new DB4Fld[]{new DB4Fld((short)(0), (short)(4), (short)(0), new Init(DB4.InitConstInt32BE), 0, "locID", "locID", Type.GetType("System.Int32"), (short)(0), (short)(1), 4), new DB4Fld((short)(4), (short)(2), (short)(0), new Init(DB4.InitConstInt16BE), (short)(0), "extraID1", "extraID1", Type.GetType("System.Int16"), (short)(0), (short)(1), 2), new DB4Fld((short)(6), (short)(2), (short)(0), new Init(DB4.InitConstInt16BE), (short)(33), "recType", "recType", Type.GetType("System.Int16"), (short)(0), (short)(1), 2), new DB4Fld((short)(8), (short)(4), (short)(0), new Init(DB4.InitZero), null, "penID", "penID", Type.GetType("System.Int32"), (short)(0), (short)(1), 4), new DB4Fld((short)(12), (short)(4), (short)(0), new Init(DB4.InitZero), null, "scaleEffectID", "scaleEffectID", Type.GetType("System.Int32"), (short)(0), (short)(1), 4), new DB4Fld((short)(16), (short)(4), (short)(0), new Init(DB4.InitZero), null, "mixerID", "mixerID", Type.GetType("System.Int32"), (short)(0), (short)(1), 4), new DB4Fld((short)(20), (short)(4), (short)(0), new Init(DB4.InitConstInt32BE), 0, "extraID2", "extraID2", Type.GetType("System.Int32"), (short)(0), (short)(1), 4), new DB4Fld((short)(24), (short)(8), (short)(0), new Init(DB4.InitZero), null, "dateTime", "dateTime", Type.GetType("System.Int64"), (short)(0), (short)(1), 8), new DB4Fld((short)(32), (short)(4), (short)(0), new Init(DB4.InitConstInt32BE), 0, "extraID3", "extraID3", Type.GetType("System.Int32"), (short)(0), (short)(1), 4), new DB4Fld((short)(36), (short)(4), (short)(0), new Init(DB4.InitConstInt32BE), 0, "extraID4", "extraID4", Type.GetType("System.Int32"), (short)(0), (short)(1), 4), new DB4Fld((short)(40), (short)(4), (short)(0), new Init(DB4.InitConstInt32BE), 0, "extraID5", "extraID5", Type.GetType("System.Int32"), (short)(0), (short)(1), 4),
				new DB4Fld((short)(44), (short)(4), (short)(0), new Init(DB4.InitZero), null, "userID", "userID", Type.GetType("System.Int32"), (short)(0), (short)(1), 4), new DB4Fld((short)(48), (short)(4), (short)(0), new Init(DB4.InitZero), null, "length", "length", Type.GetType("System.Int32"), (short)(0), (short)(1), 4), new DB4Fld((short)(52), (short)(4), (short)(0), new Init(DB4.InitZero), null, "extra4", "extra4", Type.GetType("System.Int32"), (short)(0), (short)(1), 4), new DB4Fld((short)(56), (short)(4), (short)(0), new Init(DB4.InitZero), null, "extra5", "extra5", Type.GetType("System.Int32"), (short)(0), (short)(1), 4), new DB4Fld((short)(60), (short)(2), (short)(0), new Init(DB4.InitZero), null, "version", "version", Type.GetType("System.Int16"), (short)(0), (short)(1), 2), new DB4Fld((short)(62), (short)(2), (short)(0), new Init(DB4.InitZero), null, "devicID", "devicID", Type.GetType("System.Int16"), (short)(0), (short)(1), 2), new DB4Fld((short)(64), (short)(1), (short)(0), new Init(DB4.InitZero), null, "onOff", "onOff", Type.GetType("System.Byte"), (short)(0), (short)(1), 1), new DB4Fld((short)(65), (short)(1), (short)(0), new Init(DB4.InitZero), null, "autoAdvance", "autoAdvance", Type.GetType("System.Byte"), (short)(0), (short)(1), 1), new DB4Fld((short)(66), (short)(1), (short)(0), new Init(DB4.InitZero), null, "overridable", "overridable", Type.GetType("System.Byte"), (short)(0), (short)(1), 1), new DB4Fld((short)(67), (short)(1), (short)(0), new Init(DB4.InitZero), null, "lenType", "lenType", Type.GetType("System.Byte"), (short)(0), (short)(1), 1), new DB4Fld((short)(68), (short)(1), (short)(0), new Init(DB4.InitZero), null, "extra1", "extra1", Type.GetType("System.Byte"), (short)(0), (short)(1), 1), new DB4Fld((short)(69), (short)(1), (short)(0), new Init(DB4.InitZero), null, "extra2", "extra2", Type.GetType("System.Byte"), (short)(0), (short)(1), 1), new DB4Fld((short)(70), (short)(1), (short)(0), new Init(DB4.InitZero), null, "deletedFlag", "deletedFlag", Type.GetType("System.Byte"), (short)(0), (short)(1), 1)
			};
		}

		/// <summary>
		/// The constructor allocates no buffer. The streams and data array stay null, so a getter
		/// on a variable field throws until the record is loaded or emptied.
		/// </summary>
		public sPenSeTgt() {
		}

		/// <summary>
		/// Checks only byte 7, the second of recType's two bytes at offsets 6 and 7. Byte 6 is not
		/// compared. Any buffer with 33 at index 7 is accepted. The caller must pass an array of at
		/// least 8 bytes, or the index throws.
		/// </summary>
		public bool IsCorrectType(byte[] aRec) {
			if (aRec[7] == (byte)33) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// Left empty because this layout has no post-load fix-ups to apply after SetByteArray.
		/// </summary>
		public void PostRead() {
		}

        /// <summary>
        /// The five metadata getters for each field repeat that field's table row: here 4 bytes, 1
        /// repetition, offset 0, constant. They are literals, so if the row in the static
        /// constructor changes, each getter must be changed by hand to match.
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 locID__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public Int32 locID__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public Int32 locID__RecordOffset { get { return 0; } }
        [DB4RecordToolGendProp]
        public Boolean locID__IsConstant { get { return true; } }
        [DB4RecordToolGendProp]
        public Type locID__Type { get { return Type.GetType("System.Int32"); } }
        /// <summary>
        /// Reads the boxed constant from the table instead of the buffer, so this works even on a
        /// record with no data loaded. The cast unboxes, so the stored object must be exactly an
        /// Int32.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public Int32 locID { get { return (Int32)_DB4Rec_Flds[0].oConstData; }}

        [DB4RecordToolGendProp]
        public Int32 extraID1__Length { get { return 2; } }
        [DB4RecordToolGendProp]
        public Int32 extraID1__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public Int32 extraID1__RecordOffset { get { return 4; } }
        [DB4RecordToolGendProp]
        public Boolean extraID1__IsConstant { get { return true; } }
        [DB4RecordToolGendProp]
        public Type extraID1__Type { get { return Type.GetType("System.Int16"); } }
        /// <summary>
        /// The table stores (short)0 for this field, so the unboxing cast to Int16 succeeds. A
        /// plain int 0 in that slot would throw InvalidCastException here.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public Int16 extraID1 { get { return (Int16)_DB4Rec_Flds[1].oConstData; }}

        [DB4RecordToolGendProp]
        public Int32 recType__Length { get { return 2; } }
        [DB4RecordToolGendProp]
        public Int32 recType__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public Int32 recType__RecordOffset { get { return 6; } }
        [DB4RecordToolGendProp]
        public Boolean recType__IsConstant { get { return true; } }
        [DB4RecordToolGendProp]
        public Type recType__Type { get { return Type.GetType("System.Int16"); } }
        /// <summary>
        /// Returns 33 from the table, not from the buffer. A loaded record whose bytes 6 and 7
        /// differ still reports 33 here.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public Int16 recType { get { return (Int16)_DB4Rec_Flds[2].oConstData; }}

        /// <summary>
        /// penID is the first variable key field, 4 bytes at offset 8, directly after the constant
        /// header bytes 0 to 7.
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 penID__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public Int32 penID__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public Int32 penID__RecordOffset { get { return 8; } }
        [DB4RecordToolGendProp]
        public Boolean penID__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type penID__Type { get { return Type.GetType("System.Int32"); } }
		/// <summary>
		/// Key field 4, table index 3. The getter and setter locate their bytes through
		/// _DB4Rec_Flds[3].nOffset rather than the literal 8, so the table decides where the bytes
		/// go.
		/// </summary>
		[DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
		public Int32 penID {
			get {
				// Throws a DB4Exception when no stream exists yet, instead of failing on a null
				// reader inside GetIntBE.
				_DB4Rec_ChkNullGets();
				return DB4.GetIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				// Rejects the write if the field's nDeletedVerN is non-zero. On a fresh instance
				// it first calls SetEmpty, so the write that follows has a stream to land in.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

        [DB4RecordToolGendProp]
        public Int32 scaleEffectID__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public Int32 scaleEffectID__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public Int32 scaleEffectID__RecordOffset { get { return 12; } }
        [DB4RecordToolGendProp]
        public Boolean scaleEffectID__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type scaleEffectID__Type { get { return Type.GetType("System.Int32"); } }
		[DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
		public Int32 scaleEffectID {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetIntBE(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

        [DB4RecordToolGendProp]
        public Int32 mixerID__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public Int32 mixerID__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public Int32 mixerID__RecordOffset { get { return 16; } }
        [DB4RecordToolGendProp]
        public Boolean mixerID__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type mixerID__Type { get { return Type.GetType("System.Int32"); } }
		[DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
		public Int32 mixerID {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetIntBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

        [DB4RecordToolGendProp]
        public Int32 extraID2__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public Int32 extraID2__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public Int32 extraID2__RecordOffset { get { return 20; } }
        [DB4RecordToolGendProp]
        public Boolean extraID2__IsConstant { get { return true; } }
        [DB4RecordToolGendProp]
        public Type extraID2__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public Int32 extraID2 { get { return (Int32)_DB4Rec_Flds[6].oConstData; }}

        /// <summary>
        /// dateTime is the only 8-byte field, offsets 24 to 31. Its attribute type is DateTime, but
        /// the property exposes the raw Int64 read from those bytes.
        /// </summary>
        [DB4RecordToolGendProp]
        public Int32 dateTime__Length { get { return 8; } }
        [DB4RecordToolGendProp]
        public Int32 dateTime__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public Int32 dateTime__RecordOffset { get { return 24; } }
        [DB4RecordToolGendProp]
        public Boolean dateTime__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type dateTime__Type { get { return Type.GetType("System.Int64"); } }
		/// <summary>
		/// Goes through the Long helpers, not the Int helpers, because the field is 8 bytes wide.
		/// Using GetIntBE here would read only half of it.
		/// </summary>
		[DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
		public Int64 dateTime {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetLongBE(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
				DB4.PutLongBE(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

        [DB4RecordToolGendProp]
        public Int32 extraID3__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public Int32 extraID3__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public Int32 extraID3__RecordOffset { get { return 32; } }
        [DB4RecordToolGendProp]
        public Boolean extraID3__IsConstant { get { return true; } }
        [DB4RecordToolGendProp]
        public Type extraID3__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public Int32 extraID3 { get { return (Int32)_DB4Rec_Flds[8].oConstData; }}

        [DB4RecordToolGendProp]
        public Int32 extraID4__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public Int32 extraID4__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public Int32 extraID4__RecordOffset { get { return 36; } }
        [DB4RecordToolGendProp]
        public Boolean extraID4__IsConstant { get { return true; } }
        [DB4RecordToolGendProp]
        public Type extraID4__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public Int32 extraID4 { get { return (Int32)_DB4Rec_Flds[9].oConstData; }}

        [DB4RecordToolGendProp]
        public Int32 extraID5__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public Int32 extraID5__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public Int32 extraID5__RecordOffset { get { return 40; } }
        [DB4RecordToolGendProp]
        public Boolean extraID5__IsConstant { get { return true; } }
        [DB4RecordToolGendProp]
        public Type extraID5__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public Int32 extraID5 { get { return (Int32)_DB4Rec_Flds[10].oConstData; }}

        [DB4RecordToolGendProp]
        public Int32 userID__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public Int32 userID__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public Int32 userID__RecordOffset { get { return 44; } }
        [DB4RecordToolGendProp]
        public Boolean userID__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type userID__Type { get { return Type.GetType("System.Int32"); } }
		/// <summary>
		/// userID is table index 11, the first field outside the key. Fields past offset 44 use
		/// GetInt and PutInt, while key fields use the ...BE helpers. Keep that pairing if a field
		/// is moved across the 44-byte boundary.
		/// </summary>
		[DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
		public Int32 userID {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

        [DB4RecordToolGendProp]
        public Int32 length__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public Int32 length__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public Int32 length__RecordOffset { get { return 48; } }
        [DB4RecordToolGendProp]
        public Boolean length__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type length__Type { get { return Type.GetType("System.Int32"); } }
		[DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
		public Int32 length {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

        [DB4RecordToolGendProp]
        public Int32 extra4__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public Int32 extra4__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public Int32 extra4__RecordOffset { get { return 52; } }
        [DB4RecordToolGendProp]
        public Boolean extra4__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type extra4__Type { get { return Type.GetType("System.Int32"); } }
		[DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
		public Int32 extra4 {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

        [DB4RecordToolGendProp]
        public Int32 extra5__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public Int32 extra5__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public Int32 extra5__RecordOffset { get { return 56; } }
        [DB4RecordToolGendProp]
        public Boolean extra5__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type extra5__Type { get { return Type.GetType("System.Int32"); } }
		[DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
		public Int32 extra5 {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

        [DB4RecordToolGendProp]
        public Int32 version__Length { get { return 2; } }
        [DB4RecordToolGendProp]
        public Int32 version__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public Int32 version__RecordOffset { get { return 60; } }
        [DB4RecordToolGendProp]
        public Boolean version__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type version__Type { get { return Type.GetType("System.Int16"); } }
		/// <summary>
		/// version is 2 bytes at offset 60, so it uses GetShort and PutShort. A 4-byte helper here
		/// would run into devicID at offset 62.
		/// </summary>
		[DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
		public Int16 version {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

        [DB4RecordToolGendProp]
        public Int32 devicID__Length { get { return 2; } }
        [DB4RecordToolGendProp]
        public Int32 devicID__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public Int32 devicID__RecordOffset { get { return 62; } }
        [DB4RecordToolGendProp]
        public Boolean devicID__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type devicID__Type { get { return Type.GetType("System.Int16"); } }
		[DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
		public Int16 devicID {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

        [DB4RecordToolGendProp]
        public Int32 onOff__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public Int32 onOff__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public Int32 onOff__RecordOffset { get { return 64; } }
        [DB4RecordToolGendProp]
        public Boolean onOff__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type onOff__Type { get { return Type.GetType("System.Byte"); } }
		/// <summary>
		/// The last seven fields are single bytes at offsets 64 to 70. Each uses GetByte and
		/// PutByte at its own table offset.
		/// </summary>
		[DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
		public Byte onOff {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

        [DB4RecordToolGendProp]
        public Int32 autoAdvance__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public Int32 autoAdvance__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public Int32 autoAdvance__RecordOffset { get { return 65; } }
        [DB4RecordToolGendProp]
        public Boolean autoAdvance__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type autoAdvance__Type { get { return Type.GetType("System.Byte"); } }
		[DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
		public Byte autoAdvance {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

        [DB4RecordToolGendProp]
        public Int32 overridable__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public Int32 overridable__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public Int32 overridable__RecordOffset { get { return 66; } }
        [DB4RecordToolGendProp]
        public Boolean overridable__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type overridable__Type { get { return Type.GetType("System.Byte"); } }
		[DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
		public Byte overridable {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[19].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

        [DB4RecordToolGendProp]
        public Int32 lenType__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public Int32 lenType__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public Int32 lenType__RecordOffset { get { return 67; } }
        [DB4RecordToolGendProp]
        public Boolean lenType__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type lenType__Type { get { return Type.GetType("System.Byte"); } }
		[DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
		public Byte lenType {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[20].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

        [DB4RecordToolGendProp]
        public Int32 extra1__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public Int32 extra1__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public Int32 extra1__RecordOffset { get { return 68; } }
        [DB4RecordToolGendProp]
        public Boolean extra1__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type extra1__Type { get { return Type.GetType("System.Byte"); } }
		[DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
		public Byte extra1 {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[21].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[21].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[21].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

        [DB4RecordToolGendProp]
        public Int32 extra2__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public Int32 extra2__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public Int32 extra2__RecordOffset { get { return 69; } }
        [DB4RecordToolGendProp]
        public Boolean extra2__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type extra2__Type { get { return Type.GetType("System.Byte"); } }
		[DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
		public Byte extra2 {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[22].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[22].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[22].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

        [DB4RecordToolGendProp]
        public Int32 deletedFlag__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public Int32 deletedFlag__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public Int32 deletedFlag__RecordOffset { get { return 70; } }
        [DB4RecordToolGendProp]
        public Boolean deletedFlag__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type deletedFlag__Type { get { return Type.GetType("System.Byte"); } }
		/// <summary>
		/// deletedFlag is the last byte, offset 70, which makes the record length 71. Writing it
		/// still passes through _DB4Rec_ChkEmpty like every other setter.
		/// </summary>
		[DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
		public Byte deletedFlag {
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[23].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[23].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[23].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		private void _DB4Rec_DummyToPreventUnreferencedSymbols(){
			_locID.dummy = 0;
			_extraID1.dummy = 0;
			_recType.dummy = 0;
			_penID.dummy = 0;
			_scaleEffectID.dummy = 0;
			_mixerID.dummy = 0;
			_extraID2.dummy = 0;
			_dateTime.dummy = 0;
			_extraID3.dummy = 0;
			_extraID4.dummy = 0;
			_extraID5.dummy = 0;
			_userID.dummy = 0;
			_length.dummy = 0;
			_extra4.dummy = 0;
			_extra5.dummy = 0;
			_version.dummy = 0;
			_devicID.dummy = 0;
			_onOff.dummy = 0;
			_autoAdvance.dummy = 0;
			_overridable.dummy = 0;
			_lenType.dummy = 0;
			_extra1.dummy = 0;
			_extra2.dummy = 0;
			_deletedFlag.dummy = 0;
		}

		/// <summary>
		/// Stores the caller's length first and then passes it by ref, so DB4.SetByteArray may
		/// adjust it. It also replaces the data array, the streams and the version number, and
		/// passes 1 as the expected version.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public void SetByteArray(byte[] aRec,short nRecLth) {
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray(aRec,ref _DB4Rec_nRecLth,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,ref _DB4Rec_nVerN,(short)1,ref _DB4Rec_baDataRecord, (IDB4Record)this,_DB4Rec_Flds);
		}
		/// <summary>
		/// Same as SetByteArray, but also hands DB4 the preallocated work-buffer streams. Those
		/// stay null until WorkBuffer has been read once on this instance.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public void SetByteArrayNxt(byte[] aRec,short nRecLth) {
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray(aRec,ref _DB4Rec_nRecLth,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,ref _DB4Rec_nVerN,(short)1,ref _DB4Rec_baDataRecord, (IDB4Record)this,_DB4Rec_Flds,_DB4Rec_ms_prealloc,_DB4Rec_br_prealloc,_DB4Rec_bw_prealloc);
		}

		/// <summary>
		/// The version recorded for the loaded data. It starts at _DB4Rec_nCurrVer, which is 1, and
		/// SetByteArray can change it. RecDefVer stays fixed at 1.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public short RecVer {
			get { return _DB4Rec_nVerN; }
		}
		[DB4RecordToolGendAttribute()]
		public short RecDefVer {
			get { return (short)1; }
		}

		/// <summary>
		/// 44 bytes: the sum of the eleven key field widths, from offset 0 up to userID at offset
		/// 44.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public short KeyLth {
			get { return 44; }
		}
		[DB4RecordToolGendAttribute()]
		public bool Legacy {
			get { return true; }
		}
		/// <summary>
		/// Allocated on first read and then reused. Its streams are the preallocated ones that
		/// SetByteArrayNxt passes to DB4.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public byte[] WorkBuffer {
			get { 
				if (_DB4Rec_baWorkBuffer==null) {
					// Table length plus 50 spare bytes, the same 50 that ExtraBytes reports, so 71
					// + 50 = 121 bytes for this layout.
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + (int)50]; 
					_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}
		/// <summary>
		/// Reports the stored length, which is 71 unless SetByteArray changed it. The bytes come
		/// from DB4.GetByteArray with version 1 and key length 44.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public byte[] GetByteArray(out short nRecLth) {
			nRecLth = _DB4Rec_nRecLth;
			return DB4.GetByteArray((IDB4Record)this, (short)1, (short)44);
		}
		/// <summary>
		/// Delegates to DB4 with this record. The constant values sit in the static table, and the
		/// constant properties read them from there, not from the buffer.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public void InitConstants() {
			DB4.InitConstants((IDB4Record)this);
		}
		/// <summary>
		/// Takes the key from the current data array using the fixed 44-byte key length.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public byte[] RetrieveKey() {
			return DB4.RetrieveKey(_DB4Rec_baDataRecord,(short)44,(IDB4Record)this);
		}
		/// <summary>
		/// Replaces the data array and all three streams with whatever DB4.SetEmpty builds, and
		/// resets the length through ref. The old buffer is dropped from this instance.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public void SetEmpty() {
			_DB4Rec_baDataRecord = (byte[])DB4.SetEmpty(_DB4Rec_Flds,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,ref _DB4Rec_nRecLth);
		}
		/// <summary>
		/// Like SetEmpty, but also passes this record to DB4.Initialize.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public void Initialize() {
			_DB4Rec_baDataRecord = (byte[])DB4.Initialize(_DB4Rec_Flds,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,(IDB4Record)this,ref _DB4Rec_nRecLth);
		}
		/// <summary>
		/// This bit-field hook, ResetBitFldState and InitUnusedBitFlds are empty because the layout
		/// declares zero bit fields (_DB4Rec_nBitFlds is 0).
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public void InitBitFldState(short nIndex) {
		}
		[DB4RecordToolGendAttribute()]
		public void ResetBitFldState(short nIndex) {
		}
		/// <summary>
		/// Passes the key field count of 11 so DB4 sets up only the first eleven table entries.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public void InitKey() {
			// DB4.InitKey receives the streams directly, so an empty record is created first when
			// none exists.
			if (_DB4Rec_ms==null) {SetEmpty();}
			DB4.InitKey(_DB4Rec_Flds,(short)11,_DB4Rec_ms,_DB4Rec_br,_DB4Rec_bw,(IDB4Record)this);
		}
		[DB4RecordToolGendAttribute()]
		public void InitUnusedBitFlds() {
		}
		[DB4RecordToolGendAttribute()]
		public DB4Fld[] RecordFieldArray { get { return _DB4Rec_Flds;}	}
		/// <summary>
		/// The padding added to the record length when WorkBuffer is sized.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public short ExtraBytes { get { return (short)50; } }
		/// <summary>
		/// The table layout's length. The stored _DB4Rec_nRecLth can differ after SetByteArray.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public short RecordLth { get { return (short)71; } }
		/// <summary>
		/// The class name as a string, from _DB4Rec_strRecType.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public String RecordType { get { return _DB4Rec_strRecType; } }
		[DB4RecordToolGendAttribute()]
		public MemoryStream MemStream { get { return _DB4Rec_ms; } }
		[DB4RecordToolGendAttribute()]
		public BinaryReader BReader { get { return _DB4Rec_br; } }
		[DB4RecordToolGendAttribute()]
		public BinaryWriter BWriter { get { return _DB4Rec_bw; } }
		/// <summary>
		/// Returns the stored array itself, not a copy, so a caller that changes it changes this
		/// record.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public byte[] ByteArray { get { return _DB4Rec_baDataRecord; } }
		/// <summary>
		/// The eleven fields that carry a KeyFieldNumber: locID to extraID5.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public short CountKeyFields { get { return 11; } }
		/// <summary>
		/// Positions 0 to 23 follow the table order and the _Index constants.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public object[] ItemArray {
			get {
				// Reading any variable property throws when no record is loaded, so this getter
				// fails on a fresh instance even though the constant entries could be read.
				return new object[] {locID,extraID1,recType,penID,scaleEffectID,mixerID,extraID2,dateTime,extraID3,extraID4,extraID5,userID,length,extra4,extra5,version,devicID,onOff,autoAdvance,overridable,lenType,extra1,extra2,deletedFlag};
			}
			// Writes only the 17 variable fields, indexes 3, 4, 5, 7 and 11 to 23. Indexes 0, 1,
			// 2, 6, 8, 9 and 10 are ignored. Each cast unboxes, so value[3] must be a boxed int,
			// not a long. A short array throws partway, after the earlier assignments have already
			// been written.
			set {
				penID = (int)value[3];
				scaleEffectID = (int)value[4];
				mixerID = (int)value[5];
				dateTime = (long)value[7];
				userID = (int)value[11];
				length = (int)value[12];
				extra4 = (int)value[13];
				extra5 = (int)value[14];
				version = (short)value[15];
				devicID = (short)value[16];
				onOff = (byte)value[17];
				autoAdvance = (byte)value[18];
				overridable = (byte)value[19];
				lenType = (byte)value[20];
				extra1 = (byte)value[21];
				extra2 = (byte)value[22];
				deletedFlag = (byte)value[23];
			}
		}
		/// <summary>
		/// Copies the version, the length and the data bytes into a new instance with its own
		/// streams. The copy never shares a buffer with the source. The work buffer is not copied,
		/// so the clone allocates its own on first use of WorkBuffer.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public object Clone() {
			sPenSeTgt _DB4_newrec = new sPenSeTgt();
			_DB4_newrec._DB4Rec_nVerN = _DB4Rec_nVerN;
			_DB4_newrec._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			// When the source has no data array, the clone keeps null streams too, and its
			// variable getters throw just as the source's would.
			if (_DB4Rec_baDataRecord!=null) {
				_DB4_newrec._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
				// The new streams wrap the cloned array, so writes through the clone's properties
				// land in the clone's bytes only.
				_DB4_newrec._DB4Rec_ms = new MemoryStream(_DB4_newrec._DB4Rec_baDataRecord);
				_DB4_newrec._DB4Rec_br = new BinaryReader(_DB4_newrec._DB4Rec_ms);
				_DB4_newrec._DB4Rec_bw = new BinaryWriter(_DB4_newrec._DB4Rec_ms);
			}
			return _DB4_newrec;
		}

		// Protected/internal helper functions
		internal void _DB4Rec_ChkNullGets(){
			// Guards every variable getter. A null stream means nothing has been loaded or emptied
			// yet.
			if (_DB4Rec_ms==null) {throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));}
		}
		/// <summary>
		/// Called by every variable setter with the field's nDeletedVerN from the table.
		/// </summary>
		internal void _DB4Rec_ChkEmpty(short nDeleted){
			// A non-zero value blocks the write before any buffer is created.
			if (nDeleted!=0) {throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));}
			// Lets a setter be the first call on a new instance: an empty record is built, and the
			// write then goes into it.
			if (_DB4Rec_ms==null) {SetEmpty();}
		}

		// Private stuff
		private const short _DB4Rec_nCurrVer=(short)(1);
		/// <summary>
		/// Matches KeyLth and the 44 passed to GetByteArray and RetrieveKey.
		/// </summary>
		private const short _DB4Rec_nKeyLth=(short)(44);
		private const short _DB4Rec_nKeyFlds=(short)(11);
		/// <summary>
		/// 24 fields, the length of the static table and the number of ItemArray entries.
		/// </summary>
		private const short _DB4Rec_nFlds=(short)(24);
		private const short _DB4Rec_nBitFlds=(short)(0);
		/// <summary>
		/// The same 50 bytes that ExtraBytes reports and WorkBuffer adds.
		/// </summary>
		private const short _DB4Rec_nExtraBytes=(short)(50);
		/// <summary>
		/// The starting value of _DB4Rec_nRecLth and equal to RecordLth.
		/// </summary>
		private const short _DB4Rec_nDefRecLth=(short)(71);
		/// <summary>
		/// Returned by RecordType.
		/// </summary>
		private const string _DB4Rec_strRecType="sPenSeTgt";
		private const bool _DB4Rec_bLegacy = true;
		/// <summary>
		/// The record attribute repeats 44, 1, 11, 50, the type name, 24 and true from the
		/// constants above. Each field attribute repeats its offset, width, init routine and index.
		/// </summary>
		[DB4RecordPersistRecInfoAttribute((short)44, (short)1, (short)11, (short)50, "sPenSeTgt", (short)24, true)]
		[DB4RecordPersistFldInfoAttribute((short)0, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32, 0, "locID", "locID", "System.Int32", "locID", false, (short)1, false, false, (short)0, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)4, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.Integer16, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, (short)2, false, false, (short)1, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)12, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "scaleEffectID", "scaleEffectID", "System.Int32", "scaleEffectID", false, (short)5, false, false, (short)4, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)16, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "mixerID", "mixerID", "System.Int32", "mixerID", false, (short)6, false, false, (short)5, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)20, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, (short)7, false, false, (short)6, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)24, (short)8, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DateTime, typeof(DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, (short)8, false, false, (short)7, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)32, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, (short)9, false, false, (short)8, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)36, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32, 0, "extraID4", "extraID4", "System.Int32", "extraID4", false, (short)10, false, false, (short)9, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)40, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32, 0, "extraID5", "extraID5", "System.Int32", "extraID5", false, (short)11, false, false, (short)10, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)44, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.NullAllowInt32, typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, (short)0, false, false, (short)11, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)48, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.NullAllowInt32, typeof(DB4RecordNullPlaceHolder), "length", "length", "System.Int32", "length", false, (short)0, false, false, (short)12, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)56, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.NullAllowInt32, typeof(DB4RecordNullPlaceHolder), "extra5", "extra5", "System.Int32", "extra5", false, (short)0, false, false, (short)14, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)60, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.NullAllowInt16, typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, (short)0, false, false, (short)15, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)62, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.NullAllowInt16, typeof(DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, (short)0, false, false, (short)16, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)64, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.NullAllowByte, typeof(DB4RecordNullPlaceHolder), "onOff", "onOff", "System.Byte", "onOff", false, (short)0, false, false, (short)17, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)65, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.NullAllowByte, typeof(DB4RecordNullPlaceHolder), "autoAdvance", "autoAdvance", "System.Byte", "autoAdvance", false, (short)0, false, false, (short)18, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)66, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.NullAllowByte, typeof(DB4RecordNullPlaceHolder), "overridable", "overridable", "System.Byte", "overridable", false, (short)0, false, false, (short)19, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)70, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.NullAllowByte, typeof(DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, (short)0, false, false, (short)23, "", "", "", "", "", "", (short)1)]
		private static DB4Fld[] _DB4Rec_Flds;
		/// <summary>
		/// Null until SetByteArray, SetEmpty or Initialize assigns them. All variable accessors
		/// read and write through these three.
		/// </summary>
		private MemoryStream _DB4Rec_ms = null;
		private BinaryReader _DB4Rec_br = null;
		private BinaryWriter _DB4Rec_bw = null;
		/// <summary>
		/// Starts at the current layout version of 1 until loaded data sets another.
		/// </summary>
		private short _DB4Rec_nVerN = _DB4Rec_nCurrVer;
		private byte[] _DB4Rec_baDataRecord = null;
		/// <summary>
		/// Starts at 71 and is changed by SetByteArray, SetEmpty and Initialize through ref.
		/// </summary>
		private short _DB4Rec_nRecLth = _DB4Rec_nDefRecLth;
		/// <summary>
		/// Stays null until WorkBuffer is first read, together with the three preallocated streams
		/// below.
		/// </summary>
		private byte[] _DB4Rec_baWorkBuffer = null;
		private MemoryStream _DB4Rec_ms_prealloc = null;
		private BinaryReader _DB4Rec_br_prealloc = null;
		private BinaryWriter _DB4Rec_bw_prealloc = null;
		/// <summary>
		/// Positions in _DB4Rec_Flds. The properties use these numbers as literal indexes, so a
		/// reordered table needs both updated.
		/// </summary>
		private const short _DB4Rec_locID_Index = 0;
		private const short _DB4Rec_extraID1_Index = 1;
		private const short _DB4Rec_recType_Index = 2;
		private const short _DB4Rec_penID_Index = 3;
		private const short _DB4Rec_scaleEffectID_Index = 4;
		private const short _DB4Rec_mixerID_Index = 5;
		private const short _DB4Rec_extraID2_Index = 6;
		private const short _DB4Rec_dateTime_Index = 7;
		private const short _DB4Rec_extraID3_Index = 8;
		private const short _DB4Rec_extraID4_Index = 9;
		private const short _DB4Rec_extraID5_Index = 10;
		private const short _DB4Rec_userID_Index = 11;
		private const short _DB4Rec_length_Index = 12;
		private const short _DB4Rec_extra4_Index = 13;
		private const short _DB4Rec_extra5_Index = 14;
		private const short _DB4Rec_version_Index = 15;
		private const short _DB4Rec_devicID_Index = 16;
		private const short _DB4Rec_onOff_Index = 17;
		private const short _DB4Rec_autoAdvance_Index = 18;
		private const short _DB4Rec_overridable_Index = 19;
		private const short _DB4Rec_lenType_Index = 20;
		private const short _DB4Rec_extra1_Index = 21;
		private const short _DB4Rec_extra2_Index = 22;
		private const short _DB4Rec_deletedFlag_Index = 23;

	}
}
