/*
 * Maps one fixed 68-byte binary record onto typed properties, with a static field table giving
 * each of its 19 fields an offset, a length and an initializer. The record bytes sit in a byte
 * array wrapped by a MemoryStream plus a BinaryReader and BinaryWriter. SetByteArray or
 * SetByteArrayNxt attaches incoming bytes, and SetEmpty or Initialize builds a blank buffer; after
 * that, property getters and setters read and write at the table offsets through DB4 helpers. The
 * first 44 bytes, made of eleven key fields, are what RetrieveKey returns. Constant fields are
 * read from the table rather than the buffer. Getters throw until a buffer exists, while setters
 * create an empty one on demand.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
	/// <summary>
	/// Legacy = true here matches the _DB4Rec_bLegacy constant that the Legacy property reports and
	/// the last argument of the persist attribute on the field table.
	/// </summary>
	[global::LANNOLOR.DB4CLR.DB4RecordAttribute(Legacy = true)]
	public class sRfslLeft : IDB4Record, ICloneable
	{
		/// <summary>
		/// Each DB4RF field only carries a layout attribute; the values live in the byte buffer.
		/// KeyFieldNumber gives the field's place in the key, and ConstValue matches the constant 0
		/// held for locID in _DB4Rec_Flds.
		/// </summary>
		[DB4RecFld(DB4RecFldType.DB4RFT_Int32, ConstValue=0, KeyFieldNumber=1)]
		private DB4RF _locID;
		
		[DB4RecFld(DB4RecFldType.DB4RFT_Int16, ConstValue=0, KeyFieldNumber=2)]
		private DB4RF _extraID1;
		
		/// <summary>
		/// No attribute here; recType's offset 6, length 2 and constant 95 come only from entry 2
		/// of _DB4Rec_Flds.
		/// </summary>
		private DB4RF _recType;
		
		/// <summary>
		/// Key part 4 with no ConstValue, so penID is one of the two key fields a caller can set,
		/// the other being dateTime.
		/// </summary>
		[DB4RecFld(DB4RecFldType.DB4RFT_Int32, KeyFieldNumber=4)]
		private DB4RF _penID;
		
		[DB4RecFld(DB4RecFldType.DB4RFT_Int32, ConstValue=0, KeyFieldNumber=5)]
		private DB4RF _extraID2;
		
		/// <summary>
		/// Eight-byte key part at offsets 16 to 23; the five constant key fields that follow fill
		/// bytes 24 to 43.
		/// </summary>
		[DB4RecFld(DB4RecFldType.DB4RFT_Int64, KeyFieldNumber=6)]
		private DB4RF _dateTime;
		
		[DB4RecFld(DB4RecFldType.DB4RFT_Int32, ConstValue=0, KeyFieldNumber=7)]
		private DB4RF _extraID3;
		
		[DB4RecFld(DB4RecFldType.DB4RFT_Int32, ConstValue=0, KeyFieldNumber=8)]
		private DB4RF _extraID4;
		
		[DB4RecFld(DB4RecFldType.DB4RFT_Int32, ConstValue=0, KeyFieldNumber=9)]
		private DB4RF _extraID5;
		
		[DB4RecFld(DB4RecFldType.DB4RFT_Int32, ConstValue=0, KeyFieldNumber=10)]
		private DB4RF _extraID6;
		
		[DB4RecFld(DB4RecFldType.DB4RFT_Int32, ConstValue=0, KeyFieldNumber=11)]
		private DB4RF _extraID7;
		
		/// <summary>
		/// First non-key field: offset 44 comes straight after the 44-byte key.
		/// </summary>
		[DB4RecFld(DB4RecFldType.DB4RFT_Int)]
		private DB4RF _userID;
		
		[DB4RecFld(DB4RecFldType.DB4RFT_Double)]
		private DB4RF _asfedPerHd;
		
		[DB4RecFld(DB4RecFldType.DB4RFT_Int)]
		private DB4RF _mixerID;
		
		[DB4RecFld(DB4RecFldType.DB4RFT_Short)]
		private DB4RF _devicID;
		
		[DB4RecFld(DB4RecFldType.DB4RFT_Short)]
		private DB4RF _version;
		
		[DB4RecFld(DB4RecFldType.DB4RFT_Short)]
		private DB4RF _actionID;
		
		/// <summary>
		/// The two flag fields are single bytes at offsets 66 and 67, ending the 68-byte record.
		/// </summary>
		[DB4RecFld(DB4RecFldType.DB4RFT_Byte)]
		private DB4RF _perHdFlag;
		
		[DB4RecFld(DB4RecFldType.DB4RFT_Byte)]
		private DB4RF _deletedFlag;

		private const short _DB4Rec_nCurrVer = 1;
		
		/// <summary>
		/// 44 is the sum of the key field lengths in table order: 4+2+2+4+4+8+4+4+4+4+4 = 44, which
		/// covers offsets 0 to 43.
		/// </summary>
		private const short _DB4Rec_nKeyLth = 44;

		private const short _DB4Rec_nKeyFlds = 11;
		
		/// <summary>
		/// Sizes the field table and the array ItemArray returns, so it must equal the number of
		/// DB4Fld entries.
		/// </summary>
		private const short _DB4Rec_nFlds = 19;
		
		private const short _DB4Rec_nBitFlds = 0;
		
		/// <summary>
		/// Added to the computed record length when WorkBuffer allocates its buffer.
		/// </summary>
		private const short _DB4Rec_nExtraBytes = 50;
		
		/// <summary>
		/// 44 key bytes plus 4+8+4+2+2+2+1+1 = 24 data bytes gives 68; RecordLth returns this
		/// constant without recomputing it.
		/// </summary>
		private const short _DB4Rec_nDefRecLth = 68;
		
		private const string _DB4Rec_strRecType = "sRfslLeft";
		
		private const bool _DB4Rec_bLegacy = true;
		
		/// <summary>
		/// A null stream means no record is attached. ChkNullGets makes getters throw in that
		/// state, while ChkEmpty and InitKey call SetEmpty to create a buffer first.
		/// </summary>
		private MemoryStream _DB4Rec_ms = null;
		
		private BinaryReader _DB4Rec_br = null;
		
		private BinaryWriter _DB4Rec_bw = null;		

		/// <summary>
		/// Filled by reference inside DB4.SetByteArray and exposed as RecVer; RecDefVer instead
		/// reports the fixed _DB4Rec_nCurrVer.
		/// </summary>
		private short _DB4Rec_nVerN = 0;
		
		/// <summary>
		/// The bytes behind the current record; RetrieveKey reads the key from this array and Clone
		/// copies it.
		/// </summary>
		private byte[] _DB4Rec_baDataRecord = null;
		
		/// <summary>
		/// Stored before each SetByteArray call and passed by reference, so the library may adjust
		/// it; GetByteArray hands back whatever value remains.
		/// </summary>
		private short _DB4Rec_nRecLth = 0;		

		/// <summary>
		/// Allocated lazily by WorkBuffer together with the three preallocated stream objects
		/// below; until then all four stay null.
		/// </summary>
		private byte[] _DB4Rec_baWorkBuffer = null;
		
		private MemoryStream _DB4Rec_ms_prealloc = null;
		
		private BinaryReader _DB4Rec_br_prealloc = null;
		
		private BinaryWriter _DB4Rec_bw_prealloc = null;		

		/// <summary>
		/// Each constant equals the position of its field in _DB4Rec_Flds. The properties and
		/// ItemArray use literal indexes, so both must stay in step with the table order.
		/// </summary>
		private const short _DB4Rec_locID_Index = 0;
		private const short _DB4Rec_extraID1_Index = 1;
		private const short _DB4Rec_recType_Index = 2;
		private const short _DB4Rec_penID_Index = 3;
		private const short _DB4Rec_extraID2_Index = 4;
		private const short _DB4Rec_dateTime_Index = 5;
		private const short _DB4Rec_extraID3_Index = 6;
		private const short _DB4Rec_extraID4_Index = 7;
		private const short _DB4Rec_extraID5_Index = 8;
		private const short _DB4Rec_extraID6_Index = 9;
		private const short _DB4Rec_extraID7_Index = 10;
		private const short _DB4Rec_userID_Index = 11;
		private const short _DB4Rec_asfedPerHd_Index = 12;
		private const short _DB4Rec_mixerID_Index = 13;
		private const short _DB4Rec_devicID_Index = 14;
		private const short _DB4Rec_version_Index = 15;
		private const short _DB4Rec_actionID_Index = 16;
		private const short _DB4Rec_perHdFlag_Index = 17;
		private const short _DB4Rec_deletedFlag_Index = 18;
		
        /// <summary>
        /// 0x5F is 95, the constant for recType at offsets 6 to 7. Stored big-endian, as its
        /// initializer's name suggests, the value puts 0x5F in byte 7, so only that byte is tested.
        /// An array shorter than 8 bytes throws IndexOutOfRangeException.
        /// </summary>
        public	bool IsCorrectType( byte[] aRec )
        {
            if (aRec[7] == 0x5F)
                return true;
            else
                return false;
        }

		/// <summary>
		/// Required by IDB4Record; this record does nothing after a read.
		/// </summary>
		public void PostRead() {}

		/// <summary>
		/// The __Length, __Reps, __RecordOffset, __IsConstant and __Type properties hard-code the
		/// same numbers as the table entry, here offset 0 and length 4. A layout change has to
		/// update both places.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int locID__Length { get { return 4; } }

		[DB4RecordToolGendPropAttribute()]
		public int locID__Reps { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int locID__RecordOffset { get { return 0; } }

		[DB4RecordToolGendPropAttribute()]
		public bool locID__IsConstant { get { return true; } }

		[DB4RecordToolGendPropAttribute()]
		public Type locID__Type { get { return Type.GetType("System.Int32"); } }

		/// <summary>
		/// Returns the boxed constant from static table entry 0, so it works with no buffer
		/// attached and ignores any bytes a loaded record holds at offsets 0 to 3.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public int locID { get { return (int)_DB4Rec_Flds[0].oConstData; } }

		[DB4RecordToolGendPropAttribute()]
		public int extraID1__Length { get { return 2; } }

		[DB4RecordToolGendPropAttribute()]
		public int extraID1__Reps { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int extraID1__RecordOffset { get { return 4; } }

		[DB4RecordToolGendPropAttribute()]
		public bool extraID1__IsConstant { get { return true; } }

		[DB4RecordToolGendPropAttribute()]
		public Type extraID1__Type { get { return Type.GetType("System.Int16"); } }

		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public short extraID1 { get { return (short)_DB4Rec_Flds[1].oConstData; } }

		[DB4RecordToolGendPropAttribute()]
		public int recType__Length { get { return 2; } }

		[DB4RecordToolGendPropAttribute()]
		public int recType__Reps { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int recType__RecordOffset { get { return 6; } }

		[DB4RecordToolGendPropAttribute()]
		public bool recType__IsConstant { get { return true; } }

		[DB4RecordToolGendPropAttribute()]
		public Type recType__Type { get { return Type.GetType("System.Int16"); } }

		/// <summary>
		/// Always yields 95 from table entry 2, the same value IsCorrectType checks for in byte 7.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public short recType { get { return (short)_DB4Rec_Flds[2].oConstData; } }

		[DB4RecordToolGendPropAttribute()]
		public int penID__Length { get { return 4; } }

		[DB4RecordToolGendPropAttribute()]
		public int penID__Reps { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int penID__RecordOffset { get { return 8; } }

		[DB4RecordToolGendPropAttribute()]
		public bool penID__IsConstant { get { return false; } }

		[DB4RecordToolGendPropAttribute()]
		public Type penID__Type { get { return Type.GetType("System.Int32"); } }

		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public int penID
		{
			// Reads 4 bytes at the table offset (8) through the BE-named accessor, the same family
			// used for dateTime; data fields from userID onward use the plain accessors.
			get { _DB4Rec_ChkNullGets(); return DB4.GetIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			// ChkEmpty runs first, so writing to a fresh instance creates an empty buffer before
			// the value lands at offset 8.
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN); DB4.PutIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		[DB4RecordToolGendPropAttribute()]
		public int extraID2__Length { get { return 4; } }

		[DB4RecordToolGendPropAttribute()]
		public int extraID2__Reps { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int extraID2__RecordOffset { get { return 12; } }

		[DB4RecordToolGendPropAttribute()]
		public bool extraID2__IsConstant { get { return true; } }

		[DB4RecordToolGendPropAttribute()]
		public Type extraID2__Type { get { return Type.GetType("System.Int32"); } }

		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public int extraID2 { get { return (int)_DB4Rec_Flds[4].oConstData; } }

		[DB4RecordToolGendPropAttribute()]
		public int dateTime__Length { get { return 8; } }

		[DB4RecordToolGendPropAttribute()]
		public int dateTime__Reps { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int dateTime__RecordOffset { get { return 16; } }

		[DB4RecordToolGendPropAttribute()]
		public bool dateTime__IsConstant { get { return false; } }

		[DB4RecordToolGendPropAttribute()]
		public Type dateTime__Type { get { return Type.GetType("System.Int64"); } }

		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public long dateTime
		{
			// Uses the 8-byte BE-named accessors at offset 16; the setter path is the same as
			// penID's.
			get { _DB4Rec_ChkNullGets(); return DB4.GetLongBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN); DB4.PutLongBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		[DB4RecordToolGendPropAttribute()]
		public int extraID3__Length { get { return 4; } }

		[DB4RecordToolGendPropAttribute()]
		public int extraID3__Reps { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int extraID3__RecordOffset { get { return 24; } }

		[DB4RecordToolGendPropAttribute()]
		public bool extraID3__IsConstant { get { return true; } }

		[DB4RecordToolGendPropAttribute()]
		public Type extraID3__Type { get { return Type.GetType("System.Int32"); } }

		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public int extraID3 { get { return (int)_DB4Rec_Flds[6].oConstData; } }

		[DB4RecordToolGendPropAttribute()]
		public int extraID4__Length { get { return 4; } }

		[DB4RecordToolGendPropAttribute()]
		public int extraID4__Reps { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int extraID4__RecordOffset { get { return 28; } }

		[DB4RecordToolGendPropAttribute()]
		public bool extraID4__IsConstant { get { return true; } }

		[DB4RecordToolGendPropAttribute()]
		public Type extraID4__Type { get { return Type.GetType("System.Int32"); } }

		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public int extraID4 { get { return (int)_DB4Rec_Flds[7].oConstData; } }

		[DB4RecordToolGendPropAttribute()]
		public int extraID5__Length { get { return 4; } }

		[DB4RecordToolGendPropAttribute()]
		public int extraID5__Reps { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int extraID5__RecordOffset { get { return 32; } }

		[DB4RecordToolGendPropAttribute()]
		public bool extraID5__IsConstant { get { return true; } }

		[DB4RecordToolGendPropAttribute()]
		public Type extraID5__Type { get { return Type.GetType("System.Int32"); } }

		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public int extraID5 { get { return (int)_DB4Rec_Flds[8].oConstData; } }

		[DB4RecordToolGendPropAttribute()]
		public int extraID6__Length { get { return 4; } }

		[DB4RecordToolGendPropAttribute()]
		public int extraID6__Reps { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int extraID6__RecordOffset { get { return 36; } }

		[DB4RecordToolGendPropAttribute()]
		public bool extraID6__IsConstant { get { return true; } }

		[DB4RecordToolGendPropAttribute()]
		public Type extraID6__Type { get { return Type.GetType("System.Int32"); } }

		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public int extraID6 { get { return (int)_DB4Rec_Flds[9].oConstData; } }

		[DB4RecordToolGendPropAttribute()]
		public int extraID7__Length { get { return 4; } }

		[DB4RecordToolGendPropAttribute()]
		public int extraID7__Reps { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int extraID7__RecordOffset { get { return 40; } }

		[DB4RecordToolGendPropAttribute()]
		public bool extraID7__IsConstant { get { return true; } }

		[DB4RecordToolGendPropAttribute()]
		public Type extraID7__Type { get { return Type.GetType("System.Int32"); } }

		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public int extraID7 { get { return (int)_DB4Rec_Flds[10].oConstData; } }

		[DB4RecordToolGendPropAttribute()]
		public int userID__Length { get { return 4; } }

		[DB4RecordToolGendPropAttribute()]
		public int userID__Reps { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int userID__RecordOffset { get { return 44; } }

		[DB4RecordToolGendPropAttribute()]
		public bool userID__IsConstant { get { return false; } }

		[DB4RecordToolGendPropAttribute()]
		public Type userID__Type { get { return Type.GetType("System.Int32"); } }

		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public int userID
		{
			// Non-key field read with the plain GetInt rather than GetIntBE, at offset 44.
			get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		[DB4RecordToolGendPropAttribute()]
		public int asfedPerHd__Length { get { return 8; } }

		[DB4RecordToolGendPropAttribute()]
		public int asfedPerHd__Reps { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int asfedPerHd__RecordOffset { get { return 48; } }

		[DB4RecordToolGendPropAttribute()]
		public bool asfedPerHd__IsConstant { get { return false; } }

		[DB4RecordToolGendPropAttribute()]
		public Type asfedPerHd__Type { get { return Type.GetType("System.Double"); } }

		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public double asfedPerHd
		{
			// Eight-byte double at offset 48; its table entry uses InitDouble where the other data
			// fields use InitZero.
			get { _DB4Rec_ChkNullGets(); return DB4.GetDouble(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN); DB4.PutDouble(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		[DB4RecordToolGendPropAttribute()]
		public int mixerID__Length { get { return 4; } }

		[DB4RecordToolGendPropAttribute()]
		public int mixerID__Reps { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int mixerID__RecordOffset { get { return 56; } }

		[DB4RecordToolGendPropAttribute()]
		public bool mixerID__IsConstant { get { return false; } }

		[DB4RecordToolGendPropAttribute()]
		public Type mixerID__Type { get { return Type.GetType("System.Int32"); } }

		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public int mixerID
		{
			get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		[DB4RecordToolGendPropAttribute()]
		public int devicID__Length { get { return 2; } }

		[DB4RecordToolGendPropAttribute()]
		public int devicID__Reps { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int devicID__RecordOffset { get { return 60; } }

		[DB4RecordToolGendPropAttribute()]
		public bool devicID__IsConstant { get { return false; } }

		[DB4RecordToolGendPropAttribute()]
		public Type devicID__Type { get { return Type.GetType("System.Int16"); } }

		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public short devicID
		{
			// The three short fields devicID, version and actionID sit at offsets 60, 62 and 64
			// and share this GetShort/PutShort pattern.
			get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		[DB4RecordToolGendPropAttribute()]
		public int version__Length { get { return 2; } }

		[DB4RecordToolGendPropAttribute()]
		public int version__Reps { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int version__RecordOffset { get { return 62; } }

		[DB4RecordToolGendPropAttribute()]
		public bool version__IsConstant { get { return false; } }

		[DB4RecordToolGendPropAttribute()]
		public Type version__Type { get { return Type.GetType("System.Int16"); } }

		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public short version
		{
			get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		[DB4RecordToolGendPropAttribute()]
		public int actionID__Length { get { return 2; } }

		[DB4RecordToolGendPropAttribute()]
		public int actionID__Reps { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int actionID__RecordOffset { get { return 64; } }

		[DB4RecordToolGendPropAttribute()]
		public bool actionID__IsConstant { get { return false; } }

		[DB4RecordToolGendPropAttribute()]
		public Type actionID__Type { get { return Type.GetType("System.Int16"); } }

		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public short actionID
		{
			get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		[DB4RecordToolGendPropAttribute()]
		public int perHdFlag__Length { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int perHdFlag__Reps { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int perHdFlag__RecordOffset { get { return 66; } }

		[DB4RecordToolGendPropAttribute()]
		public bool perHdFlag__IsConstant { get { return false; } }

		[DB4RecordToolGendPropAttribute()]
		public Type perHdFlag__Type { get { return Type.GetType("System.Byte"); } }

		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public byte perHdFlag
		{
			// One byte at offset 66 read through GetByte; deletedFlag below works the same way at
			// offset 67.
			get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		[DB4RecordToolGendPropAttribute()]
		public int deletedFlag__Length { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int deletedFlag__Reps { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int deletedFlag__RecordOffset { get { return 67; } }

		[DB4RecordToolGendPropAttribute()]
		public bool deletedFlag__IsConstant { get { return false; } }

		[DB4RecordToolGendPropAttribute()]
		public Type deletedFlag__Type { get { return Type.GetType("System.Byte"); } }

		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
		public byte deletedFlag
		{
			get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		/// <summary>
		/// Assigning each field's dummy member gives every attribute-carrying DB4RF field a
		/// reference, since the properties never touch them directly.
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
			_asfedPerHd.dummy = 0;
			_mixerID.dummy = 0;
			_devicID.dummy = 0;
			_version.dummy = 0;
			_actionID.dummy = 0;
			_perHdFlag.dummy = 0;
			_deletedFlag.dummy = 0;
		}

		[DB4RecordToolGendAttribute()]
		public void SetByteArray(byte[] aRec, short nRecLth)
		{
			// The length is stored first because the library receives it by reference along with
			// the stream fields, the version slot and the field table, and may replace any of
			// them.
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw,
				ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
		}

		[DB4RecordToolGendAttribute()]
		public void SetByteArrayNxt(byte[] aRec, short nRecLth)
		{
			// Like SetByteArray, but it also passes the preallocated stream objects. Those stay
			// null until WorkBuffer has been read once, so read WorkBuffer before this call if the
			// preallocated path is wanted.
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw,
				ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds,
				_DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
		}

		[DB4RecordToolGendAttribute()]
		public short RecVer { get { return _DB4Rec_nVerN; } }

		[DB4RecordToolGendAttribute()]
		public short RecDefVer { get { return _DB4Rec_nCurrVer; } }

		[DB4RecordToolGendAttribute()]
		public short KeyLth { get { return _DB4Rec_nKeyLth; } }

		[DB4RecordToolGendAttribute()]
		public bool Legacy { get { return _DB4Rec_bLegacy; } }

		[DB4RecordToolGendAttribute()]
		public byte[] WorkBuffer
		{
			get
			{
				if (_DB4Rec_baWorkBuffer == null)
				{
					// Sized from the field table plus 50 extra bytes; if DB4.RecordLth returns the
					// summed field lengths, 68, the buffer is 118 bytes. The stream, reader and
					// writer are built once and reused.
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
					_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}

		[DB4RecordToolGendAttribute()]
		public byte[] GetByteArray(out short nRecLth)
		{
			// nRecLth is the length last stored by SetByteArray, SetEmpty or Initialize, not one
			// measured from the returned array.
			nRecLth = _DB4Rec_nRecLth;
			return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth); 
		}

		/// <summary>
		/// Passes this instance so the library can apply the constant values of the table's
		/// constant fields.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public void InitConstants() {DB4.InitConstants(this);}

		/// <summary>
		/// Works on _DB4Rec_baDataRecord with the 44-byte key length, so it depends on a buffer
		/// having been set or created first.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public byte[] RetrieveKey() { return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this); }

		[DB4RecordToolGendAttribute()]
		public void SetEmpty()
		{
			// Replaces the data array and, through the by-reference arguments, lets the library
			// rebuild the stream objects and record length. Unlike Initialize, it receives no
			// instance.
			_DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
		}

		[DB4RecordToolGendAttribute()]
		public void Initialize()
		{
			// Also passes this instance, so the library can reach the record while it fills the
			// new buffer, for example through each field's Init delegate.
			_DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
		}

		/// <summary>
		/// _DB4Rec_nBitFlds is 0, so the three bit-field hooks are required by the interface but
		/// have nothing to do.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public void InitBitFldState(short nIndex) {}

		[DB4RecordToolGendAttribute()]
		public void ResetBitFldState(short nIndex) {}

		[DB4RecordToolGendAttribute()]
		public void InitKey()
		{
			// Creates an empty buffer first so the library has a stream to write the 11 key fields
			// into.
			if (_DB4Rec_ms == null) SetEmpty();
			DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}

		[DB4RecordToolGendAttribute()]
		public void InitUnusedBitFlds() {}

		/// <summary>
		/// Returns the shared static array itself, so any change a caller makes to its entries
		/// affects every instance.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public DB4Fld[] RecordFieldArray { get { return _DB4Rec_Flds; } }

		[DB4RecordToolGendAttribute()]
		public short ExtraBytes { get { return _DB4Rec_nExtraBytes; } }

		[DB4RecordToolGendAttribute()]
		public short RecordLth { get { return _DB4Rec_nDefRecLth; } }

		[DB4RecordToolGendAttribute()]
		public string RecordType { get { return _DB4Rec_strRecType; } }

		/// <summary>
		/// These expose the live stream objects; writes through BWriter skip the checks in
		/// ChkEmpty.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public MemoryStream MemStream { get { return _DB4Rec_ms; } }

		[DB4RecordToolGendAttribute()]
		public BinaryReader BReader { get { return _DB4Rec_br; } }

		[DB4RecordToolGendAttribute()]
		public BinaryWriter BWriter { get { return _DB4Rec_bw; } }

		[DB4RecordToolGendAttribute()]
		public byte[] ByteArray { get { return _DB4Rec_baDataRecord; } }

		[DB4RecordToolGendAttribute()]
		public short CountKeyFields { get { return _DB4Rec_nKeyFlds; } }

		[DB4RecordToolGendAttribute()]
		public object[] ItemArray
		{
			get
			{
				object[] ItemArray;
                
                // Boxes all 19 values in table order. Any non-constant getter throws if no buffer
                // is attached, while the constant ones do not.
                ItemArray = new object[_DB4Rec_nFlds];
				ItemArray[0] = locID;
				ItemArray[1] = extraID1;
				ItemArray[2] = recType;
				ItemArray[3] = penID;
				ItemArray[4] = extraID2;
				ItemArray[5] = dateTime;
				ItemArray[6] = extraID3;
				ItemArray[7] = extraID4;
				ItemArray[8] = extraID5;
				ItemArray[9] = extraID6;
				ItemArray[10] = extraID7;
				ItemArray[11] = userID;
				ItemArray[12] = asfedPerHd;
				ItemArray[13] = mixerID;
				ItemArray[14] = devicID;
				ItemArray[15] = version;
				ItemArray[16] = actionID;
				ItemArray[17] = perHdFlag;
				ItemArray[18] = deletedFlag;
				return ItemArray;
			}
			set
			{
				// Only the ten writable fields (indexes 3, 5 and 11 to 18) are taken; constant
				// slots are ignored. Unboxing needs exact types, so a boxed int in slot 5 throws
				// InvalidCastException. A failure partway leaves the earlier fields already
				// written.
				penID = (int)value[3];
				dateTime = (Int64)value[5];
				userID = (int)value[11];
				asfedPerHd = (double)value[12];
				mixerID = (int)value[13];
				devicID = (short)value[14];
				version = (short)value[15];
				actionID = (short)value[16];
				perHdFlag = (byte)value[17];
				deletedFlag = (byte)value[18];
			}
		}

		[DB4RecordToolGendAttribute()]
		public object Clone()
		{
			// The version and length are copied, and the bytes are deep-copied with fresh stream
			// objects over the copy, so writes to the clone leave the original untouched. If there
			// is no data, the clone's getters throw until a record is set. The work buffer is not
			// copied; the clone allocates its own on first use.
			sRfslLeft _DB4Rec_r = new sRfslLeft();
			_DB4Rec_r._DB4Rec_nVerN = _DB4Rec_nVerN;
			_DB4Rec_r._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			if (_DB4Rec_baDataRecord != null)
			{
				_DB4Rec_r._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
				_DB4Rec_r._DB4Rec_ms = new MemoryStream(_DB4Rec_r._DB4Rec_baDataRecord);
				_DB4Rec_r._DB4Rec_br = new BinaryReader(_DB4Rec_r._DB4Rec_ms);
				_DB4Rec_r._DB4Rec_bw = new BinaryWriter(_DB4Rec_r._DB4Rec_ms);
			}
			return _DB4Rec_r;
		}

		internal void _DB4Rec_ChkNullGets()
		{
			// Guards every non-constant getter; the exception text comes from the library's
			// "GetNullRec" lookup.
			if (_DB4Rec_ms == null)
				throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
		}

		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			// A nonzero deleted-version value for the field makes the setter throw before anything
			// is written. Otherwise a missing buffer is created by SetEmpty, so a first write on a
			// new instance succeeds.
			if (nDeleted != 0)
				throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			if (_DB4Rec_ms == null) 
				SetEmpty();
		}

		/// <summary>
		/// The record attribute repeats the constants: key length 44, version 1, 11 key fields, 50
		/// extra bytes, the type name, 19 fields and legacy. Each table entry starts with its
		/// offset and length, which must match the __RecordOffset and __Length properties. Constant
		/// fields carry their value and an InitConst initializer, while variable fields carry null
		/// and InitZero or InitDouble.
		/// </summary>
		[DB4RecordPersistRecInfoAttribute(44, 1, 11, 50, "sRfslLeft", 19, true)]
        [DB4RecordPersistFldInfoAttribute(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.DB4RFT_Int32, 0, "locID", "locID", "System.Int32", "locID", false, (short)1, false, false, (short)0, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute(4, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.DB4RFT_Int16, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, (short)2, false, false, (short)1, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute(12, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.DB4RFT_Int32, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, (short)5, false, false, (short)4, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute(16, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4RFT_Int64, typeof(DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, (short)6, false, false, (short)5, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute(24, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.DB4RFT_Int32, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, (short)7, false, false, (short)6, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute(28, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.DB4RFT_Int32, 0, "extraID4", "extraID4", "System.Int32", "extraID4", false, (short)8, false, false, (short)7, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute(32, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.DB4RFT_Int32, 0, "extraID5", "extraID5", "System.Int32", "extraID5", false, (short)9, false, false, (short)8, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute(36, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.DB4RFT_Int32, 0, "extraID6", "extraID6", "System.Int32", "extraID6", false, (short)10, false, false, (short)9, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute(40, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.DB4RFT_Int32, 0, "extraID7", "extraID7", "System.Int32", "extraID7", false, (short)11, false, false, (short)10, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute(44, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4RFT_Int, typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, (short)0, false, false, (short)11, "", "", "", "", "", "", (short)1)]
        private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[_DB4Rec_nFlds]
        {
            new DB4Fld((short) 0, (short) 4, (short) 0, new Init(DB4.InitConstInt32BE), (object) 0, "locID", "locID", Type.GetType("System.Int32"), (short) 0, (short) 1, (short) 4),
            new DB4Fld((short) 4, (short) 2, (short) 0, new Init(DB4.InitConstInt16BE), (object) (short) 0, "extraID1", "extraID1", Type.GetType("System.Int16"), (short) 0, (short) 1, (short) 2),
            new DB4Fld((short) 6, (short) 2, (short) 0, new Init(DB4.InitConstInt16BE), (object) (short) 95, "recType", "recType", Type.GetType("System.Int16"), (short) 0, (short) 1, (short) 2),
            new DB4Fld((short) 8, (short) 4, (short) 0, new Init(DB4.InitZero), (object) null, "penID", "penID", Type.GetType("System.Int32"), (short) 0, (short) 1, (short) 4),
            new DB4Fld((short) 12, (short) 4, (short) 0, new Init(DB4.InitConstInt32BE), (object) 0, "extraID2", "extraID2", Type.GetType("System.Int32"), (short) 0, (short) 1, (short) 4),
            new DB4Fld((short) 16, (short) 8, (short) 0, new Init(DB4.InitZero), (object) null, "dateTime", "dateTime", Type.GetType("System.Int64"), (short) 0, (short) 1, (short) 8),
            new DB4Fld((short) 24, (short) 4, (short) 0, new Init(DB4.InitConstInt32BE), (object) 0, "extraID3", "extraID3", Type.GetType("System.Int32"), (short) 0, (short) 1, (short) 4),
            new DB4Fld((short) 28, (short) 4, (short) 0, new Init(DB4.InitConstInt32BE), (object) 0, "extraID4", "extraID4", Type.GetType("System.Int32"), (short) 0, (short) 1, (short) 4),
            new DB4Fld((short) 32, (short) 4, (short) 0, new Init(DB4.InitConstInt32BE), (object) 0, "extraID5", "extraID5", Type.GetType("System.Int32"), (short) 0, (short) 1, (short) 4),
            new DB4Fld((short) 36, (short) 4, (short) 0, new Init(DB4.InitConstInt32BE), (object) 0, "extraID6", "extraID6", Type.GetType("System.Int32"), (short) 0, (short) 1, (short) 4),
            new DB4Fld((short) 40, (short) 4, (short) 0, new Init(DB4.InitConstInt32BE), (object) 0, "extraID7", "extraID7", Type.GetType("System.Int32"), (short) 0, (short) 1, (short) 4),
            new DB4Fld((short) 44, (short) 4, (short) 0, new Init(DB4.InitZero), (object) null, "userID", "userID", Type.GetType("System.Int32"), (short) 0, (short) 1, (short) 4),
            new DB4Fld((short) 48, (short) 8, (short) 0, new Init(DB4.InitDouble), (object) null, "asfedPerHd", "asfedPerHd", Type.GetType("System.Double"), (short) 0, (short) 1, (short) 8),
            new DB4Fld((short) 56, (short) 4, (short) 0, new Init(DB4.InitZero), (object) null, "mixerID", "mixerID", Type.GetType("System.Int32"), (short) 0, (short) 1, (short) 4),
            new DB4Fld((short) 60, (short) 2, (short) 0, new Init(DB4.InitZero), (object) null, "devicID", "devicID", Type.GetType("System.Int16"), (short) 0, (short) 1, (short) 2),
            new DB4Fld((short) 62, (short) 2, (short) 0, new Init(DB4.InitZero), (object) null, "version", "version", Type.GetType("System.Int16"), (short) 0, (short) 1, (short) 2),
            new DB4Fld((short) 64, (short) 2, (short) 0, new Init(DB4.InitZero), (object) null, "actionID", "actionID", Type.GetType("System.Int16"), (short) 0, (short) 1, (short) 2),
            new DB4Fld((short) 66, (short) 1, (short) 0, new Init(DB4.InitZero), (object) null, "perHdFlag", "perHdFlag", Type.GetType("System.Byte"), (short) 0, (short) 1, (short) 1),
            new DB4Fld((short) 67, (short) 1, (short) 0, new Init(DB4.InitZero), (object) null, "deletedFlag", "deletedFlag", Type.GetType("System.Byte"), (short) 0, (short) 1, (short) 1)
        };
	}
}
