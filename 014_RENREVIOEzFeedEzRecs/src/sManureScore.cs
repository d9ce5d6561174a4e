/*
 * Maps a fixed 68-byte binary record onto typed properties. The first 44 bytes, at offsets 0 to
 * 43, form an 11-field key, and the fields userID through deletedFlag follow it. _DB4Rec_Flds is a
 * static layout table shared by every instance. Each property either returns a constant kept in
 * that table, or reads and writes its own offset through the instance's MemoryStream, BinaryReader
 * and BinaryWriter using DB4 helpers. Bytes arrive through SetByteArray, SetByteArrayNxt, SetEmpty
 * or Initialize. Reading a stored field before any of these throws a DB4Exception, while writing
 * one first creates an empty record.
 */
using System;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
	/// <summary>
	/// Legacy=true here matches _DB4Rec_bLegacy and the last argument of the
	/// DB4RecordPersistRecInfo attribute, so the three should be changed together.
	/// </summary>
	[DB4RecordAttribute(Legacy=true)]
	public class sManureScore : IDB4Record,ICloneable
	{
		/// <summary>
		/// _locID through _extraID7 carry KeyFieldNumber 1, 2 and 4 to 11, and with recType they
		/// span the 44 key bytes. ConstValue=0 marks fields whose properties return the constant
		/// from _DB4Rec_Flds instead of reading record bytes.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.TYP_LONG,ConstValue=0,KeyFieldNumber=1)]
		private DB4RF _locID;
		[DB4RecFldAttribute(DB4RecFldType.TYP_INT,ConstValue=0,KeyFieldNumber=2)]
		private DB4RF _extraID1;
		/// <summary>
		/// _recType has no attribute. Its fixed value 98 is set only in entry 2 of _DB4Rec_Flds,
		/// and IsCorrectType tests for it.
		/// </summary>
		private DB4RF _recType;
		/// <summary>
		/// _penID is a key field without ConstValue, so its property reads and writes the record
		/// bytes at offset 8 instead of returning a table constant.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.TYP_LONG,KeyFieldNumber=4)]
		private DB4RF _penID;
		[DB4RecFldAttribute(DB4RecFldType.TYP_LONG,ConstValue=0,KeyFieldNumber=5)]
		private DB4RF _extraID2;
		[DB4RecFldAttribute(DB4RecFldType.TYP_DATETIME,KeyFieldNumber=6)]
		private DB4RF _dateTime;
		[DB4RecFldAttribute(DB4RecFldType.TYP_LONG,ConstValue=0,KeyFieldNumber=7)]
		private DB4RF _extraID3;
		[DB4RecFldAttribute(DB4RecFldType.TYP_LONG,ConstValue=0,KeyFieldNumber=8)]
		private DB4RF _extraID4;
		[DB4RecFldAttribute(DB4RecFldType.TYP_LONG,ConstValue=0,KeyFieldNumber=9)]
		private DB4RF _extraID5;
		[DB4RecFldAttribute(DB4RecFldType.TYP_LONG,ConstValue=0,KeyFieldNumber=10)]
		private DB4RF _extraID6;
		[DB4RecFldAttribute(DB4RecFldType.TYP_LONG,ConstValue=0,KeyFieldNumber=11)]
		private DB4RF _extraID7;
		/// <summary>
		/// Fields from _userID onward have no KeyFieldNumber and lie after the 44-byte key, from
		/// offset 44 to offset 67.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.TYP_INT)]
		private DB4RF _userID;
		[DB4RecFldAttribute(DB4RecFldType.TYP_DOUBLE)]
		private DB4RF _manureScore;
		[DB4RecFldAttribute(DB4RecFldType.TYP_INT)]
		private DB4RF _mixerID;
		[DB4RecFldAttribute(DB4RecFldType.TYP_SHORT)]
		private DB4RF _devicID;
		[DB4RecFldAttribute(DB4RecFldType.TYP_SHORT)]
		private DB4RF _version;
		[DB4RecFldAttribute(DB4RecFldType.TYP_SHORT)]
		private DB4RF _actionID;
		[DB4RecFldAttribute(DB4RecFldType.TYP_BYTE)]
		private DB4RF _entryMethod;
		[DB4RecFldAttribute(DB4RecFldType.TYP_BYTE)]
		private DB4RF _deletedFlag;
		/// <summary>
		/// Identifies this record type from raw bytes without loading them. Only byte 7, the second
		/// byte of the two-byte recType field at offset 6, is compared with 98, the constant in
		/// recType's table entry. An array shorter than eight bytes makes the indexer throw
		/// IndexOutOfRangeException.
		/// </summary>
		public bool IsCorrectType(byte [] aRec)
		{
			if (aRec[7]!=98) return false;
			return true;
		}
		/// <summary>
		/// The body is empty, so nothing in this class is recomputed after bytes are loaded.
		/// </summary>
		public void PostRead() {}
		/// <summary>
		/// Each field has five descriptor properties: byte length, repetition count, offset,
		/// whether it is constant, and CLR type. For locID these are 4 bytes at offset 0, once,
		/// constant, Int32. These literals repeat the _DB4Rec_Flds entry and must stay equal to it.
		/// </summary>
		[DB4RecordToolGendProp]
		public int locID__Length { get{ return 4;}}
		[DB4RecordToolGendProp]
		public int locID__Reps { get{ return 1;}}
		[DB4RecordToolGendProp]
		public int locID__RecordOffset { get{ return 0;}}
		[DB4RecordToolGendProp]
		public bool locID__IsConstant { get{ return true;}}
		[DB4RecordToolGendProp]
		public System.Type locID__Type { get{ return System.Type.GetType("System.Int32");}}
		/// <summary>
		/// Constant fields come from the static table rather than the record, so this getter works
		/// before any bytes are loaded. The cast unboxes, and it succeeds only because entry 0
		/// holds a boxed int; a constant of another type there would throw InvalidCastException.
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int locID
		{
			get{return (int)(_DB4Rec_Flds[0].oConstData);}
		}
		[DB4RecordToolGendProp]
		public int extraID1__Length { get{ return 2;}}
		[DB4RecordToolGendProp]
		public int extraID1__Reps { get{ return 1;}}
		[DB4RecordToolGendProp]
		public int extraID1__RecordOffset { get{ return 4;}}
		[DB4RecordToolGendProp]
		public bool extraID1__IsConstant { get{ return true;}}
		[DB4RecordToolGendProp]
		public System.Type extraID1__Type { get{ return System.Type.GetType("System.Int16");}}
		/// <summary>
		/// Entry 1 stores (short)0, which is what lets the (short) unboxing here succeed.
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short extraID1
		{
			get{return (short)(_DB4Rec_Flds[1].oConstData);}
		}
		/// <summary>
		/// recType occupies offsets 6 and 7, directly after locID (4 bytes) and extraID1 (2 bytes).
		/// Its table constant is (short)98.
		/// </summary>
		[DB4RecordToolGendProp]
		public int recType__Length { get{ return 2;}}
		[DB4RecordToolGendProp]
		public int recType__Reps { get{ return 1;}}
		[DB4RecordToolGendProp]
		public int recType__RecordOffset { get{ return 6;}}
		[DB4RecordToolGendProp]
		public bool recType__IsConstant { get{ return true;}}
		[DB4RecordToolGendProp]
		public System.Type recType__Type { get{ return System.Type.GetType("System.Int16");}}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short recType
		{
			get{return (short)(_DB4Rec_Flds[2].oConstData);}
		}
		/// <summary>
		/// penID takes 4 bytes at offset 8, right after the 8 bytes used by locID, extraID1 and
		/// recType.
		/// </summary>
		[DB4RecordToolGendProp]
		public int penID__Length { get{ return 4;}}
		[DB4RecordToolGendProp]
		public int penID__Reps { get{ return 1;}}
		[DB4RecordToolGendProp]
		public int penID__RecordOffset { get{ return 8;}}
		[DB4RecordToolGendProp]
		public bool penID__IsConstant { get{ return false;}}
		[DB4RecordToolGendProp]
		public System.Type penID__Type { get{ return System.Type.GetType("System.Int32");}}
		/// <summary>
		/// The getter throws a DB4Exception through _DB4Rec_ChkNullGets when no record stream
		/// exists yet. The setter instead goes through _DB4Rec_ChkEmpty, which rejects a field with
		/// a nonzero nDeletedVerN and allocates an empty record if none exists. Both sides use the
		/// BE accessors, so a written value reads back unchanged.
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int penID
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
		public int extraID2__Length { get{ return 4;}}
		[DB4RecordToolGendProp]
		public int extraID2__Reps { get{ return 1;}}
		[DB4RecordToolGendProp]
		public int extraID2__RecordOffset { get{ return 12;}}
		[DB4RecordToolGendProp]
		public bool extraID2__IsConstant { get{ return true;}}
		[DB4RecordToolGendProp]
		public System.Type extraID2__Type { get{ return System.Type.GetType("System.Int32");}}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int extraID2
		{
			get{return (int)(_DB4Rec_Flds[4].oConstData);}
		}
		/// <summary>
		/// dateTime is an Int64 in 8 bytes at offset 16, after extraID2 at offset 12. The key
		/// continues past it up to offset 43.
		/// </summary>
		[DB4RecordToolGendProp]
		public int dateTime__Length { get{ return 8;}}
		[DB4RecordToolGendProp]
		public int dateTime__Reps { get{ return 1;}}
		[DB4RecordToolGendProp]
		public int dateTime__RecordOffset { get{ return 16;}}
		[DB4RecordToolGendProp]
		public bool dateTime__IsConstant { get{ return false;}}
		[DB4RecordToolGendProp]
		public System.Type dateTime__Type { get{ return System.Type.GetType("System.Int64");}}
		/// <summary>
		/// Like penID, this key field uses the BE get and put pair. Mixing in the plain
		/// GetLong/PutLong pair on one side only would break round-tripping of the stored value.
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public long dateTime
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetLongBE(_DB4Rec_Flds[5].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
				DB4.PutLongBE(_DB4Rec_Flds[5].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		/// <summary>
		/// extraID3 to extraID7 are 4-byte constants at offsets 24, 28, 32, 36 and 40. The last one
		/// ends at byte 43, which closes the 44-byte key.
		/// </summary>
		[DB4RecordToolGendProp]
		public int extraID3__Length { get{ return 4;}}
		[DB4RecordToolGendProp]
		public int extraID3__Reps { get{ return 1;}}
		[DB4RecordToolGendProp]
		public int extraID3__RecordOffset { get{ return 24;}}
		[DB4RecordToolGendProp]
		public bool extraID3__IsConstant { get{ return true;}}
		[DB4RecordToolGendProp]
		public System.Type extraID3__Type { get{ return System.Type.GetType("System.Int32");}}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int extraID3
		{
			get{return (int)(_DB4Rec_Flds[6].oConstData);}
		}
		[DB4RecordToolGendProp]
		public int extraID4__Length { get{ return 4;}}
		[DB4RecordToolGendProp]
		public int extraID4__Reps { get{ return 1;}}
		[DB4RecordToolGendProp]
		public int extraID4__RecordOffset { get{ return 28;}}
		[DB4RecordToolGendProp]
		public bool extraID4__IsConstant { get{ return true;}}
		[DB4RecordToolGendProp]
		public System.Type extraID4__Type { get{ return System.Type.GetType("System.Int32");}}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int extraID4
		{
			get{return (int)(_DB4Rec_Flds[7].oConstData);}
		}
		[DB4RecordToolGendProp]
		public int extraID5__Length { get{ return 4;}}
		[DB4RecordToolGendProp]
		public int extraID5__Reps { get{ return 1;}}
		[DB4RecordToolGendProp]
		public int extraID5__RecordOffset { get{ return 32;}}
		[DB4RecordToolGendProp]
		public bool extraID5__IsConstant { get{ return true;}}
		[DB4RecordToolGendProp]
		public System.Type extraID5__Type { get{ return System.Type.GetType("System.Int32");}}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int extraID5
		{
			get{return (int)(_DB4Rec_Flds[8].oConstData);}
		}
		[DB4RecordToolGendProp]
		public int extraID6__Length { get{ return 4;}}
		[DB4RecordToolGendProp]
		public int extraID6__Reps { get{ return 1;}}
		[DB4RecordToolGendProp]
		public int extraID6__RecordOffset { get{ return 36;}}
		[DB4RecordToolGendProp]
		public bool extraID6__IsConstant { get{ return true;}}
		[DB4RecordToolGendProp]
		public System.Type extraID6__Type { get{ return System.Type.GetType("System.Int32");}}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int extraID6
		{
			get{return (int)(_DB4Rec_Flds[9].oConstData);}
		}
		[DB4RecordToolGendProp]
		public int extraID7__Length { get{ return 4;}}
		[DB4RecordToolGendProp]
		public int extraID7__Reps { get{ return 1;}}
		[DB4RecordToolGendProp]
		public int extraID7__RecordOffset { get{ return 40;}}
		[DB4RecordToolGendProp]
		public bool extraID7__IsConstant { get{ return true;}}
		[DB4RecordToolGendProp]
		public System.Type extraID7__Type { get{ return System.Type.GetType("System.Int32");}}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int extraID7
		{
			get{return (int)(_DB4Rec_Flds[10].oConstData);}
		}
		/// <summary>
		/// userID is the first field outside the key: 4 bytes at offset 44, the value of
		/// _DB4Rec_nKeyLth.
		/// </summary>
		[DB4RecordToolGendProp]
		public int userID__Length { get{ return 4;}}
		[DB4RecordToolGendProp]
		public int userID__Reps { get{ return 1;}}
		[DB4RecordToolGendProp]
		public int userID__RecordOffset { get{ return 44;}}
		[DB4RecordToolGendProp]
		public bool userID__IsConstant { get{ return false;}}
		[DB4RecordToolGendProp]
		public System.Type userID__Type { get{ return System.Type.GetType("System.Int32");}}
		/// <summary>
		/// Fields after the key use the plain GetInt/PutInt pair, not the BE pair used by penID and
		/// dateTime. The getter and setter must keep using the same pair.
		/// </summary>
		[DB4RecordField]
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
		/// <summary>
		/// manureScore is a Double in 8 bytes at offset 48 (44 + 4). Its table entry initializes it
		/// with DB4.InitDouble rather than InitZero.
		/// </summary>
		[DB4RecordToolGendProp]
		public int manureScore__Length { get{ return 8;}}
		[DB4RecordToolGendProp]
		public int manureScore__Reps { get{ return 1;}}
		[DB4RecordToolGendProp]
		public int manureScore__RecordOffset { get{ return 48;}}
		[DB4RecordToolGendProp]
		public bool manureScore__IsConstant { get{ return false;}}
		[DB4RecordToolGendProp]
		public System.Type manureScore__Type { get{ return System.Type.GetType("System.Double");}}
		/// <summary>
		/// It follows the same guard pattern as the other stored fields. A read before any bytes
		/// are loaded throws, and a write on a fresh instance first calls SetEmpty.
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public double manureScore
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
		/// <summary>
		/// mixerID takes 4 bytes at offset 56 (48 + 8).
		/// </summary>
		[DB4RecordToolGendProp]
		public int mixerID__Length { get{ return 4;}}
		[DB4RecordToolGendProp]
		public int mixerID__Reps { get{ return 1;}}
		[DB4RecordToolGendProp]
		public int mixerID__RecordOffset { get{ return 56;}}
		[DB4RecordToolGendProp]
		public bool mixerID__IsConstant { get{ return false;}}
		[DB4RecordToolGendProp]
		public System.Type mixerID__Type { get{ return System.Type.GetType("System.Int32");}}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int mixerID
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
		/// <summary>
		/// devicID, version and actionID are 2-byte Int16 values at offsets 60, 62 and 64.
		/// </summary>
		[DB4RecordToolGendProp]
		public int devicID__Length { get{ return 2;}}
		[DB4RecordToolGendProp]
		public int devicID__Reps { get{ return 1;}}
		[DB4RecordToolGendProp]
		public int devicID__RecordOffset { get{ return 60;}}
		[DB4RecordToolGendProp]
		public bool devicID__IsConstant { get{ return false;}}
		[DB4RecordToolGendProp]
		public System.Type devicID__Type { get{ return System.Type.GetType("System.Int16");}}
		/// <summary>
		/// It uses GetShort/PutShort at the table offset. Changing the length here without changing
		/// the table entry would desynchronize them.
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short devicID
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
		public int version__Length { get{ return 2;}}
		[DB4RecordToolGendProp]
		public int version__Reps { get{ return 1;}}
		[DB4RecordToolGendProp]
		public int version__RecordOffset { get{ return 62;}}
		[DB4RecordToolGendProp]
		public bool version__IsConstant { get{ return false;}}
		[DB4RecordToolGendProp]
		public System.Type version__Type { get{ return System.Type.GetType("System.Int16");}}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short version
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
		public int actionID__Length { get{ return 2;}}
		[DB4RecordToolGendProp]
		public int actionID__Reps { get{ return 1;}}
		[DB4RecordToolGendProp]
		public int actionID__RecordOffset { get{ return 64;}}
		[DB4RecordToolGendProp]
		public bool actionID__IsConstant { get{ return false;}}
		[DB4RecordToolGendProp]
		public System.Type actionID__Type { get{ return System.Type.GetType("System.Int16");}}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short actionID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[16].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[16].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		/// <summary>
		/// entryMethod is a single byte at offset 66.
		/// </summary>
		[DB4RecordToolGendProp]
		public int entryMethod__Length { get{ return 1;}}
		[DB4RecordToolGendProp]
		public int entryMethod__Reps { get{ return 1;}}
		[DB4RecordToolGendProp]
		public int entryMethod__RecordOffset { get{ return 66;}}
		[DB4RecordToolGendProp]
		public bool entryMethod__IsConstant { get{ return false;}}
		[DB4RecordToolGendProp]
		public System.Type entryMethod__Type { get{ return System.Type.GetType("System.Byte");}}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte entryMethod
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[17].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[17].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		/// <summary>
		/// deletedFlag is the single byte at offset 67, the last byte of the 68-byte record.
		/// </summary>
		[DB4RecordToolGendProp]
		public int deletedFlag__Length { get{ return 1;}}
		[DB4RecordToolGendProp]
		public int deletedFlag__Reps { get{ return 1;}}
		[DB4RecordToolGendProp]
		public int deletedFlag__RecordOffset { get{ return 67;}}
		[DB4RecordToolGendProp]
		public bool deletedFlag__IsConstant { get{ return false;}}
		[DB4RecordToolGendProp]
		public System.Type deletedFlag__Type { get{ return System.Type.GetType("System.Byte");}}
		/// <summary>
		/// This field is stored like any other. No code in this class reads it to hide or reject
		/// the record.
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte deletedFlag
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[18].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[18].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		/// <summary>
		/// The key length is the sum of the key field sizes: 4+2+2+4+4+8+5×4 = 44, covering 11 key
		/// fields. The 19 fields give a default length of 68, since the last field sits at offset
		/// 67 and takes 1 byte.
		/// </summary>
		private const short _DB4Rec_nCurrVer = (short)1;
		private const short _DB4Rec_nKeyLth = (short)44;
		private const short _DB4Rec_nKeyFlds = (short)11;
		private const short _DB4Rec_nFlds=(short)19;
		private const short _DB4Rec_nBitFlds=(short)0;
		/// <summary>
		/// WorkBuffer allocates these 50 bytes beyond the length DB4.RecordLth computes from the
		/// field table.
		/// </summary>
		private const short _DB4Rec_nExtraBytes=(short)50;
		private const short _DB4Rec_nDefRecLth=(short)68;
		/// <summary>
		/// The persist attributes restate the record header as key length 44, version 1, 11 key
		/// fields, 50 extra bytes, 19 fields and legacy true. Each DB4RecordPersistFldInfo restates
		/// one field's offset, length, initializer and key position. The array order must match the
		/// _Index constants and the literal indices in the properties. For example, entry 12 is
		/// manureScore at offset 48, 8 bytes long, initialized by InitDouble. Because the array is
		/// static, every instance shares it.
		/// </summary>
		[DB4RecordPersistRecInfo((short)44,(short)1,(short)11,(short)50,"sManureScore",(short)19,true)]
		[DB4RecordPersistFldInfo((short)0,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.TYP_LONG,0,"locID","locID","System.Int32","locID",false,(short)1,false,false,(short)0,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfo((short)4,(short)2,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt16BE",DB4RecFldType.TYP_INT,0,"extraID1","extraID1","System.Int16","extraID1",false,(short)2,false,false,(short)1,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfo((short)12,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.TYP_LONG,0,"extraID2","extraID2","System.Int32","extraID2",false,(short)5,false,false,(short)4,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfo((short)16,(short)8,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.TYP_DATETIME,typeof(DB4RecordNullPlaceHolder),"dateTime","dateTime","System.Int64","dateTime",false,(short)6,false,false,(short)5,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfo((short)24,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.TYP_LONG,0,"extraID3","extraID3","System.Int32","extraID3",false,(short)7,false,false,(short)6,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfo((short)28,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.TYP_LONG,0,"extraID4","extraID4","System.Int32","extraID4",false,(short)8,false,false,(short)7,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfo((short)32,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.TYP_LONG,0,"extraID5","extraID5","System.Int32","extraID5",false,(short)9,false,false,(short)8,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfo((short)36,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.TYP_LONG,0,"extraID6","extraID6","System.Int32","extraID6",false,(short)10,false,false,(short)9,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfo((short)40,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.TYP_LONG,0,"extraID7","extraID7","System.Int32","extraID7",false,(short)11,false,false,(short)10,"","","","","","",(short)1)]
		[DB4RecordPersistFldInfo((short)44,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.TYP_INT,typeof(DB4RecordNullPlaceHolder),"userID","userID","System.Int32","userID",false,(short)0,false,false,(short)11,"","","","","","",(short)1)]
		private static DB4Fld [] _DB4Rec_Flds = new DB4Fld[]
	{new DB4Fld((short)0,(short)4,(short)0,new Init(DB4.InitConstInt32BE),0,"locID","locID",System.Type.GetType("System.Int32"),(short)0,(short)1,4),
	new DB4Fld((short)4,(short)2,(short)0,new Init(DB4.InitConstInt16BE),(short)0,"extraID1","extraID1",System.Type.GetType("System.Int16"),(short)0,(short)1,2),
	new DB4Fld((short)6,(short)2,(short)0,new Init(DB4.InitConstInt16BE),(short)98,"recType","recType",System.Type.GetType("System.Int16"),(short)0,(short)1,2),
	new DB4Fld((short)8,(short)4,(short)0,new Init(DB4.InitZero),null,"penID","penID",System.Type.GetType("System.Int32"),(short)0,(short)1,4),
	new DB4Fld((short)12,(short)4,(short)0,new Init(DB4.InitConstInt32BE),0,"extraID2","extraID2",System.Type.GetType("System.Int32"),(short)0,(short)1,4),
	new DB4Fld((short)16,(short)8,(short)0,new Init(DB4.InitZero),null,"dateTime","dateTime",System.Type.GetType("System.Int64"),(short)0,(short)1,8),
	new DB4Fld((short)24,(short)4,(short)0,new Init(DB4.InitConstInt32BE),0,"extraID3","extraID3",System.Type.GetType("System.Int32"),(short)0,(short)1,4),
	new DB4Fld((short)28,(short)4,(short)0,new Init(DB4.InitConstInt32BE),0,"extraID4","extraID4",System.Type.GetType("System.Int32"),(short)0,(short)1,4),
	new DB4Fld((short)32,(short)4,(short)0,new Init(DB4.InitConstInt32BE),0,"extraID5","extraID5",System.Type.GetType("System.Int32"),(short)0,(short)1,4),
	new DB4Fld((short)36,(short)4,(short)0,new Init(DB4.InitConstInt32BE),0,"extraID6","extraID6",System.Type.GetType("System.Int32"),(short)0,(short)1,4),
	new DB4Fld((short)40,(short)4,(short)0,new Init(DB4.InitConstInt32BE),0,"extraID7","extraID7",System.Type.GetType("System.Int32"),(short)0,(short)1,4),
	new DB4Fld((short)44,(short)4,(short)0,new Init(DB4.InitZero),null,"userID","userID",System.Type.GetType("System.Int32"),(short)0,(short)1,4),
	new DB4Fld((short)48,(short)8,(short)0,new Init(DB4.InitDouble),null,"manureScore","manureScore",System.Type.GetType("System.Double"),(short)0,(short)1,8),
	new DB4Fld((short)56,(short)4,(short)0,new Init(DB4.InitZero),null,"mixerID","mixerID",System.Type.GetType("System.Int32"),(short)0,(short)1,4),
	new DB4Fld((short)60,(short)2,(short)0,new Init(DB4.InitZero),null,"devicID","devicID",System.Type.GetType("System.Int16"),(short)0,(short)1,2),
	new DB4Fld((short)62,(short)2,(short)0,new Init(DB4.InitZero),null,"version","version",System.Type.GetType("System.Int16"),(short)0,(short)1,2),
	new DB4Fld((short)64,(short)2,(short)0,new Init(DB4.InitZero),null,"actionID","actionID",System.Type.GetType("System.Int16"),(short)0,(short)1,2),
	new DB4Fld((short)66,(short)1,(short)0,new Init(DB4.InitZero),null,"entryMethod","entryMethod",System.Type.GetType("System.Byte"),(short)0,(short)1,1),
	new DB4Fld((short)67,(short)1,(short)0,new Init(DB4.InitZero),null,"deletedFlag","deletedFlag",System.Type.GetType("System.Byte"),(short)0,(short)1,1)
	};
		/// <summary>
		/// These three are built together over the record bytes and passed by ref to DB4 helpers
		/// that replace them. All three stay null until a record is loaded or created.
		/// </summary>
		private System.IO.MemoryStream _DB4Rec_ms;
		private System.IO.BinaryReader _DB4Rec_br;
		private System.IO.BinaryWriter _DB4Rec_bw;
		/// <summary>
		/// _DB4Rec_nVerN holds the version set by DB4.SetByteArray for the loaded bytes.
		/// _DB4Rec_nRecLth holds the length the caller passed, not necessarily 68.
		/// </summary>
		private short _DB4Rec_nVerN;
		private byte [] _DB4Rec_baDataRecord;
		private short _DB4Rec_nRecLth;
		private const string _DB4Rec_strRecType="sManureScore";
		/// <summary>
		/// The work buffer and its three prealloc streams are created together, lazily, by
		/// WorkBuffer. They stay null until it is first read.
		/// </summary>
		private byte [] _DB4Rec_baWorkBuffer;
		private System.IO.MemoryStream _DB4Rec_ms_prealloc;
		private System.IO.BinaryReader _DB4Rec_br_prealloc;
		private System.IO.BinaryWriter _DB4Rec_bw_prealloc;
		private const bool _DB4Rec_bLegacy=true;
		/// <summary>
		/// These indices equal positions in _DB4Rec_Flds. The properties use the same numbers as
		/// literals, so a reordering has to update both.
		/// </summary>
		private const short _DB4Rec_locID_Index = (short)0;
		private const short _DB4Rec_extraID1_Index = (short)1;
		private const short _DB4Rec_recType_Index = (short)2;
		private const short _DB4Rec_penID_Index = (short)3;
		private const short _DB4Rec_extraID2_Index = (short)4;
		private const short _DB4Rec_dateTime_Index = (short)5;
		private const short _DB4Rec_extraID3_Index = (short)6;
		private const short _DB4Rec_extraID4_Index = (short)7;
		private const short _DB4Rec_extraID5_Index = (short)8;
		private const short _DB4Rec_extraID6_Index = (short)9;
		private const short _DB4Rec_extraID7_Index = (short)10;
		private const short _DB4Rec_userID_Index = (short)11;
		private const short _DB4Rec_manureScore_Index = (short)12;
		private const short _DB4Rec_mixerID_Index = (short)13;
		private const short _DB4Rec_devicID_Index = (short)14;
		private const short _DB4Rec_version_Index = (short)15;
		private const short _DB4Rec_actionID_Index = (short)16;
		private const short _DB4Rec_entryMethod_Index = (short)17;
		private const short _DB4Rec_deletedFlag_Index = (short)18;
		/// <summary>
		/// Sets the dummy member of each DB4RF field to zero. It reads and writes no record bytes.
		/// </summary>
		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			_locID.dummy=0;
			_extraID1.dummy=0;
			_recType.dummy=0;
			_penID.dummy=0;
			_extraID2.dummy=0;
			_dateTime.dummy=0;
			_extraID3.dummy=0;
			_extraID4.dummy=0;
			_extraID5.dummy=0;
			_extraID6.dummy=0;
			_extraID7.dummy=0;
			_userID.dummy=0;
			_manureScore.dummy=0;
			_mixerID.dummy=0;
			_devicID.dummy=0;
			_version.dummy=0;
			_actionID.dummy=0;
			_entryMethod.dummy=0;
			_deletedFlag.dummy=0;
		}
		/// <summary>
		/// Stores the caller's length first because DB4.SetByteArray receives it by ref. That call
		/// then replaces the streams, version and data array of this instance.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void SetByteArray(byte [] aRec, short nRecLth)
		{
			_DB4Rec_nRecLth=nRecLth;
			DB4.SetByteArray(aRec,ref _DB4Rec_nRecLth,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,ref _DB4Rec_nVerN,_DB4Rec_nCurrVer,ref _DB4Rec_baDataRecord, this,_DB4Rec_Flds);
		}
		/// <summary>
		/// This variant also passes the prealloc streams. They exist only after WorkBuffer has been
		/// read once; before that, null is passed for all three.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void SetByteArrayNxt(byte [] aRec, short nRecLth)
		{
			_DB4Rec_nRecLth=nRecLth;
			DB4.SetByteArray(aRec,ref _DB4Rec_nRecLth,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,ref _DB4Rec_nVerN,_DB4Rec_nCurrVer,ref _DB4Rec_baDataRecord, this,_DB4Rec_Flds,_DB4Rec_ms_prealloc,_DB4Rec_br_prealloc,_DB4Rec_bw_prealloc);
		}
		/// <summary>
		/// RecVer is the version of the loaded bytes, and RecDefVer is the constant 1 this class
		/// defines. They can differ after loading.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short RecVer { get{ return _DB4Rec_nVerN;}}
		[DB4RecordToolGendAttribute]
		public short RecDefVer { get{ return _DB4Rec_nCurrVer;}}
		[DB4RecordToolGendAttribute]
		public short KeyLth { get{return _DB4Rec_nKeyLth;}}
		[DB4RecordToolGendAttribute]
		public bool Legacy { get{return _DB4Rec_bLegacy;}}
		/// <summary>
		/// The first read allocates the buffer at the table length plus 50 bytes and wraps it in
		/// the prealloc stream, reader and writer. Later reads return the same array.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public byte [] WorkBuffer
		{
			get
			{
				if (_DB4Rec_baWorkBuffer==null)
				{
					_DB4Rec_baWorkBuffer=new byte[DB4.RecordLth(_DB4Rec_Flds)+(int)_DB4Rec_nExtraBytes];
					_DB4Rec_ms_prealloc=new System.IO.MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc=new System.IO.BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc=new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}
		/// <summary>
		/// The out length is the stored _DB4Rec_nRecLth, not the length of the returned array.
		/// DB4.GetByteArray builds the bytes from this record using version 1 and key length 44.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public byte [] GetByteArray(out short nRecLth)
		{
			nRecLth=_DB4Rec_nRecLth;
			return DB4.GetByteArray(this,_DB4Rec_nCurrVer,_DB4Rec_nKeyLth);
		}
		[DB4RecordToolGendAttribute]
		public void InitConstants()
		{
			DB4.InitConstants(this);
		}
		/// <summary>
		/// Hands the current data array and the 44-byte key length to DB4.RetrieveKey. The array is
		/// null until a record is loaded or created.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public byte [] RetrieveKey()
		{
			return DB4.RetrieveKey(_DB4Rec_baDataRecord,_DB4Rec_nKeyLth,this);
		}
		/// <summary>
		/// Replaces the data array, streams and record length with those built by DB4.SetEmpty from
		/// the field table. The previous record bytes are no longer referenced by this instance.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void SetEmpty()
		{
			_DB4Rec_baDataRecord=DB4.SetEmpty(_DB4Rec_Flds,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,ref _DB4Rec_nRecLth);
		}
		/// <summary>
		/// Works like SetEmpty but also passes this instance to DB4.Initialize. The data array and
		/// streams are replaced in the same way.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void Initialize()
		{
			_DB4Rec_baDataRecord=DB4.Initialize(_DB4Rec_Flds,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,this,ref _DB4Rec_nRecLth);
		}
		/// <summary>
		/// _DB4Rec_nBitFlds is 0, so this and the other bit-field methods have nothing to do and
		/// their bodies are empty.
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
		/// Creates an empty record first if no stream exists. DB4.InitKey therefore always receives
		/// a non-null stream, reader and writer along with the 11 key-field count.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitKey()
		{
			if (_DB4Rec_ms==null) SetEmpty();
			DB4.InitKey(_DB4Rec_Flds,_DB4Rec_nKeyFlds,_DB4Rec_ms,_DB4Rec_br,_DB4Rec_bw,this);
		}
		[DB4RecordToolGendAttribute]
		public void InitUnusedBitFlds()
		{
		}
		/// <summary>
		/// This returns the static array itself, so changing an element affects the layout of every
		/// sManureScore instance.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public DB4Fld[] RecordFieldArray { get{return _DB4Rec_Flds;}}
		[DB4RecordToolGendAttribute]
		public short ExtraBytes { get{return _DB4Rec_nExtraBytes;}}
		/// <summary>
		/// Always returns the constant 68, independent of the length stored by SetByteArray.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short RecordLth { get{return _DB4Rec_nDefRecLth;}}
		[DB4RecordToolGendAttribute]
		public string RecordType { get{return _DB4Rec_strRecType;}}
		/// <summary>
		/// MemStream, BReader, BWriter and ByteArray expose the current record objects. They return
		/// null before any load or SetEmpty, and they change identity after each of those calls.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public System.IO.MemoryStream MemStream { get{return _DB4Rec_ms;}}
		[DB4RecordToolGendAttribute]
		public System.IO.BinaryReader BReader { get{return _DB4Rec_br;}}
		[DB4RecordToolGendAttribute]
		public System.IO.BinaryWriter BWriter { get{return _DB4Rec_bw;}}
		[DB4RecordToolGendAttribute]
		public byte [] ByteArray { get{return _DB4Rec_baDataRecord;}}
		[DB4RecordToolGendAttribute]
		public short CountKeyFields { get{ return _DB4Rec_nKeyFlds;}}
		/// <summary>
		/// The getter returns all 19 values in table order and throws if no record is loaded. The
		/// setter writes only indices 3, 5 and 11 to 18 and ignores the constant positions. It
		/// needs an array of at least 19 elements boxed with the exact types, so a boxed int at
		/// index 14 throws InvalidCastException. The first assignment, penID, creates an empty
		/// record if needed.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public object[] ItemArray
		{
			get
			{
			return new Object[] {locID,extraID1,recType,penID,extraID2,dateTime,extraID3,extraID4,extraID5,extraID6,extraID7,userID,manureScore,mixerID,devicID,version,actionID,entryMethod,deletedFlag};
			}
			set
			{
				penID=(int)value[3];
				dateTime=(long)value[5];
				userID=(int)value[11];
				manureScore=(double)value[12];
				mixerID=(int)value[13];
				devicID=(short)value[14];
				version=(short)value[15];
				actionID=(short)value[16];
				entryMethod=(byte)value[17];
				deletedFlag=(byte)value[18];
			}
		}
		/// <summary>
		/// The copy gets its own array from Array.Clone and new streams over that array, so writing
		/// to the clone leaves the original unchanged. The work buffer and prealloc streams are not
		/// copied. A source with no data yields a clone whose getters throw.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public object Clone()
		{
			sManureScore rec=new sManureScore();
			rec._DB4Rec_nVerN=_DB4Rec_nVerN;
			rec._DB4Rec_nRecLth=_DB4Rec_nRecLth;
			if (_DB4Rec_baDataRecord!=null)
			{
				rec._DB4Rec_baDataRecord=(byte[])_DB4Rec_baDataRecord.Clone();
				rec._DB4Rec_ms=new System.IO.MemoryStream(rec._DB4Rec_baDataRecord);
				rec._DB4Rec_br=new System.IO.BinaryReader(rec._DB4Rec_ms);
				rec._DB4Rec_bw=new System.IO.BinaryWriter(rec._DB4Rec_ms);
			}
			return rec;
		}
		/// <summary>
		/// Guards every stored-field getter. A null stream means no bytes were loaded or created,
		/// and the call throws a DB4Exception whose text comes from the "GetNullRec" entry.
		/// </summary>
		internal void _DB4Rec_ChkNullGets()
		{
			if (_DB4Rec_ms==null) throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
		}
		/// <summary>
		/// Guards every stored-field setter. A nonzero nDeletedVerN throws first, using the
		/// "SetDelFld" message. Otherwise SetEmpty supplies a stream when none exists, so the write
		/// that follows always has a target.
		/// </summary>
		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			if (nDeleted!=0) throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			if (_DB4Rec_ms==null) SetEmpty();
		}
	}
}
