/*
 * Maps one fixed-layout binary record of 104 bytes onto typed properties and leaves the byte
 * handling to the DB4 library. Its first eleven fields form a 44-byte key, of which nine are
 * constants and only date and ingrID vary. SetByteArray or SetByteArrayNxt binds a MemoryStream,
 * with a reader and a writer, over the record bytes. Each property then reads or writes its slice
 * at the offset held in the static _DB4Rec_Flds table. Getters throw until a stream exists, while
 * setters build an empty record on demand, so a fresh instance can be filled by assignment but not
 * read. Offsets, lengths and constants are repeated in the field attributes, the generated
 * metadata properties, the persist attributes and the static table, and all of them must agree.
 */
using System;

using System.IO;
using LANNOLOR.DB4CLR;

namespace 
	RENREVIO.EzFeed.EzRecs
{
	/// <summary>
	/// Legacy = true here matches _DB4Rec_bLegacy and the last argument of the
	/// DB4RecordPersistRecInfo attribute further down, so a change must be made in all three
	/// places.
	/// </summary>
	[DB4Record(Legacy = true)]
	public class sIngrInv : IDB4Record, ICloneable
	{
		/// <summary>
		/// KeyFieldNumber 1 to 11 numbers the key fields in declaration order, and together they
		/// cover bytes 0 to 43. A field with ConstValue holds the same value in every record of
		/// this type, so date and ingrID are the only key parts that differ between records.
		/// </summary>
		[DB4RecFld(DB4RecFldType.RFLD_INTBE, ConstValue = 0, KeyFieldNumber = 1)]
		private DB4RF _locID;
		[DB4RecFld(DB4RecFldType.RFLD_SHORTBE, ConstValue = 0, KeyFieldNumber = 2)]
		private DB4RF _extraID1;
		/// <summary>
		/// The constant 4 stored here is the value IsCorrectType looks for in the record bytes, so
		/// the two must change together.
		/// </summary>
		[DB4RecFld(DB4RecFldType.RFLD_SHORTBE, ConstValue = 4, KeyFieldNumber = 3)]
		private DB4RF _recType;
		/// <summary>
		/// Stored big-endian in 8 bytes at offset 8, directly after locID (4 bytes), extraID1 (2)
		/// and recType (2).
		/// </summary>
		[DB4RecFld(DB4RecFldType.RFLD_LONGBE, KeyFieldNumber = 4)]
		private DB4RF _date;
		[DB4RecFld(DB4RecFldType.RFLD_INTBE, KeyFieldNumber = 5)]
		private DB4RF _ingrID;
		[DB4RecFld(DB4RecFldType.RFLD_INTBE, ConstValue = 0, KeyFieldNumber = 6)]
		private DB4RF _extraID2;
		[DB4RecFld(DB4RecFldType.RFLD_INTBE, ConstValue = 0, KeyFieldNumber = 7)]
		private DB4RF _extraID3;
		[DB4RecFld(DB4RecFldType.RFLD_INTBE, ConstValue = 0, KeyFieldNumber = 8)]
		private DB4RF _extraID4;
		[DB4RecFld(DB4RecFldType.RFLD_INTBE, ConstValue = 0, KeyFieldNumber = 9)]
		private DB4RF _extraID5;
		[DB4RecFld(DB4RecFldType.RFLD_INTBE, ConstValue = 0, KeyFieldNumber = 10)]
		private DB4RF _extraID6;
		[DB4RecFld(DB4RecFldType.RFLD_INTBE, ConstValue = 0, KeyFieldNumber = 11)]
		private DB4RF _extraID7;
		/// <summary>
		/// The first field outside the key. It uses RFLD_INT rather than RFLD_INTBE, and its
		/// accessor uses GetInt/PutInt to match. Moving a field into or out of the key means
		/// changing both the attribute type and the accessor pair.
		/// </summary>
		[DB4RecFld(DB4RecFldType.RFLD_INT)]
		private DB4RF _userID;
		/// <summary>
		/// The nullable double fields start at InitDouble in the static table, while the other
		/// non-constant fields start at InitZero.
		/// </summary>
		[DB4RecFld(DB4RecFldType.RFLD_NULLDOUBLE)]
		private DB4RF _unitCost;
		[DB4RecFld(DB4RecFldType.RFLD_NULLDOUBLE)]
		private DB4RF _endInv;
		[DB4RecFld(DB4RecFldType.RFLD_NULLDOUBLE)]
		private DB4RF _unitValue;
		[DB4RecFld(DB4RecFldType.RFLD_NULLDOUBLE)]
		private DB4RF _ttlFed;
		[DB4RecFld(DB4RecFldType.RFLD_NULLDOUBLE)]
		private DB4RF _ttlMisc;
		[DB4RecFld(DB4RecFldType.RFLD_NULLSHORT)]
		private DB4RF _version;
		[DB4RecFld(DB4RecFldType.RFLD_NULLSHORT)]
		private DB4RF _devicID;
		/// <summary>
		/// Four one-byte fields that fill offsets 92 to 95, just before the final 8-byte double.
		/// </summary>
		[DB4RecFld(DB4RecFldType.RFLD_BYTE)]
		private DB4RF _unitCostChanged;
		[DB4RecFld(DB4RecFldType.RFLD_BYTE)]
		private DB4RF _trackInventoryFlag;
		[DB4RecFld(DB4RecFldType.RFLD_BYTE)]
		private DB4RF _deletedFlag;
		[DB4RecFld(DB4RecFldType.RFLD_BYTE)]
		private DB4RF _spareByte01;
		/// <summary>
		/// The last field runs from offset 96 to 103, so the layout ends exactly at
		/// _DB4Rec_nDefRecLth (96 + 8 = 104).
		/// </summary>
		[DB4RecFld(DB4RecFldType.RFLD_NULLDOUBLE)]
		private DB4RF _avgBaleWt;

		/// <summary>
		/// Checks only index 7, which is the low-order byte of the big-endian recType at offsets 6
		/// and 7. Bytes 00 04 there pass, and any other value at index 7 fails. An array shorter
		/// than 8 bytes makes the indexer throw IndexOutOfRangeException.
		/// </summary>
		public bool IsCorrectType(Byte[] aRec)
		{
			if(aRec[7] == 4)
				return true;
			else
				return false;
		}



		/// <summary>
		/// The body is empty, so binding a record does no extra work for this type after the
		/// library reads it.
		/// </summary>
		public void PostRead()
		{

   
            
		}

		/// <summary>
		/// The generated metadata properties repeat, per field, the length, repeat count, offset,
		/// constancy and CLR type found in the static table. They return literals and do not read
		/// the table, so editing one side does not update the other.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int locID__Length { get { return 4; } }
		[DB4RecordToolGendProp()]
		public int locID__Reps { get { return 1; } }
		[DB4RecordToolGendProp()]
		public int locID__RecordOffset { get { return 0; } }
		[DB4RecordToolGendProp()]
		public bool locID__IsConstant { get { return true; } }
		[DB4RecordToolGendProp()]
		public Type locID__Type { get { return Type.GetType("System.Int32"); } }
		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public int locID
		{
			get
			{
				// Reads the constant from the static field table instead of the record bytes. It
				// therefore works before any record is bound, and it ignores whatever the bytes at
				// offsets 0 to 3 contain.
				return (int)_DB4Rec_Flds[0].oConstData;
			}
		}//locID
		[DB4RecordToolGendProp()]
		public int extraID1__Length { get { return 2; } }
		[DB4RecordToolGendProp()]
		public int extraID1__Reps { get { return 1; } }
		/// <summary>
		/// Offset 4 follows locID's 4 bytes.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int extraID1__RecordOffset { get { return 4; } }
		[DB4RecordToolGendProp()]
		public bool extraID1__IsConstant { get { return true; } }
		[DB4RecordToolGendProp()]
		public Type extraID1__Type { get { return Type.GetType("System.Int16"); } }
		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public short extraID1
		{
			get
			{
				return (short)_DB4Rec_Flds[1].oConstData;
			}
		}//extraID1
		[DB4RecordToolGendProp()]
		public int recType__Length { get { return 2; } }
		[DB4RecordToolGendProp()]
		public int recType__Reps { get { return 1; } }
		/// <summary>
		/// Offset 6 is locID (4) plus extraID1 (2). IsCorrectType reads the second byte of this
		/// field.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int recType__RecordOffset { get { return 6; } }
		[DB4RecordToolGendProp()]
		public bool recType__IsConstant { get { return true; } }
		[DB4RecordToolGendProp()]
		public Type recType__Type { get { return Type.GetType("System.Int16"); } }
		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public short recType
		{
			get
			{
				// The value is unboxed as short, so the object held for this field must be a boxed
				// Int16. The table builds it with an explicit (short) cast for that reason.
				return (short)_DB4Rec_Flds[2].oConstData;
			}
		}//recType
		[DB4RecordToolGendProp()]
		public int date__Length { get { return 8; } }
		[DB4RecordToolGendProp()]
		public int date__Reps { get { return 1; } }
		/// <summary>
		/// Offset 8 is 4 + 2 + 2, the three fields before it.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int date__RecordOffset { get { return 8; } }
		[DB4RecordToolGendProp()]
		public bool date__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()]
		public Type date__Type { get { return Type.GetType("System.Int64"); } }
		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public long date
		{
			get
			{
				// Throws DB4Exception when no stream is bound, for example on a newly constructed
				// record that was never loaded or emptied.
				_DB4Rec_ChkNullGets();
				// Reads 8 bytes big-endian at the field's table offset through the shared stream
				// and reader, so the reader's position depends on nOffset and not on any earlier
				// read.
				return DB4.GetLongBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				// Throws if the field's nDeletedVerN is non-zero. Otherwise it creates an empty
				// record when none is bound, so writing to a fresh instance succeeds where reading
				// would throw.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
				DB4.PutLongBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}//date
		[DB4RecordToolGendProp()]
		public int ingrID__Length { get { return 4; } }
		[DB4RecordToolGendProp()]
		public int ingrID__Reps { get { return 1; } }
		/// <summary>
		/// Offset 16 is date's start (8) plus its 8 bytes.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int ingrID__RecordOffset { get { return 16; } }
		[DB4RecordToolGendProp()]
		public bool ingrID__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()]
		public Type ingrID__Type { get { return Type.GetType("System.Int32"); } }
		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public int ingrID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetIntBE(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}//ingrID
		[DB4RecordToolGendProp()]
		public int extraID2__Length { get { return 4; } }
		[DB4RecordToolGendProp()]
		public int extraID2__Reps { get { return 1; } }
		/// <summary>
		/// The constant key fields extraID2 to extraID7 are 4 bytes each and sit at 20, 24, 28, 32,
		/// 36 and 40.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int extraID2__RecordOffset { get { return 20; } }
		[DB4RecordToolGendProp()]
		public bool extraID2__IsConstant { get { return true; } }
		[DB4RecordToolGendProp()]
		public Type extraID2__Type { get { return Type.GetType("System.Int32"); } }
		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public int extraID2
		{
			get
			{
				return (int)_DB4Rec_Flds[5].oConstData;
			}
		}//extraID2
		[DB4RecordToolGendProp()]
		public int extraID3__Length { get { return 4; } }
		[DB4RecordToolGendProp()]
		public int extraID3__Reps { get { return 1; } }
		[DB4RecordToolGendProp()]
		public int extraID3__RecordOffset { get { return 24; } }
		[DB4RecordToolGendProp()]
		public bool extraID3__IsConstant { get { return true; } }
		[DB4RecordToolGendProp()]
		public Type extraID3__Type { get { return Type.GetType("System.Int32"); } }
		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public int extraID3
		{
			get
			{
				return (int)_DB4Rec_Flds[6].oConstData;
			}
		}//extraID3
		[DB4RecordToolGendProp()]
		public int extraID4__Length { get { return 4; } }
		[DB4RecordToolGendProp()]
		public int extraID4__Reps { get { return 1; } }
		[DB4RecordToolGendProp()]
		public int extraID4__RecordOffset { get { return 28; } }
		[DB4RecordToolGendProp()]
		public bool extraID4__IsConstant { get { return true; } }
		[DB4RecordToolGendProp()]
		public Type extraID4__Type { get { return Type.GetType("System.Int32"); } }
		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public int extraID4
		{
			get
			{
				return (int)_DB4Rec_Flds[7].oConstData;
			}
		}//extraID4
		[DB4RecordToolGendProp()]
		public int extraID5__Length { get { return 4; } }
		[DB4RecordToolGendProp()]
		public int extraID5__Reps { get { return 1; } }
		[DB4RecordToolGendProp()]
		public int extraID5__RecordOffset { get { return 32; } }
		[DB4RecordToolGendProp()]
		public bool extraID5__IsConstant { get { return true; } }
		[DB4RecordToolGendProp()]
		public Type extraID5__Type { get { return Type.GetType("System.Int32"); } }
		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public int extraID5
		{
			get
			{
				return (int)_DB4Rec_Flds[8].oConstData;
			}
		}//extraID5
		[DB4RecordToolGendProp()]
		public int extraID6__Length { get { return 4; } }
		[DB4RecordToolGendProp()]
		public int extraID6__Reps { get { return 1; } }
		[DB4RecordToolGendProp()]
		public int extraID6__RecordOffset { get { return 36; } }
		[DB4RecordToolGendProp()]
		public bool extraID6__IsConstant { get { return true; } }
		[DB4RecordToolGendProp()]
		public Type extraID6__Type { get { return Type.GetType("System.Int32"); } }
		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public int extraID6
		{
			get
			{
				return (int)_DB4Rec_Flds[9].oConstData;
			}
		}//extraID6
		[DB4RecordToolGendProp()]
		public int extraID7__Length { get { return 4; } }
		[DB4RecordToolGendProp()]
		public int extraID7__Reps { get { return 1; } }
		/// <summary>
		/// extraID7 ends at 40 + 4 = 44, which is _DB4Rec_nKeyLth, so the key is exactly the first
		/// eleven fields.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int extraID7__RecordOffset { get { return 40; } }
		[DB4RecordToolGendProp()]
		public bool extraID7__IsConstant { get { return true; } }
		[DB4RecordToolGendProp()]
		public Type extraID7__Type { get { return Type.GetType("System.Int32"); } }
		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public int extraID7
		{
			get
			{
				return (int)_DB4Rec_Flds[10].oConstData;
			}
		}//extraID7
		[DB4RecordToolGendProp()]
		public int userID__Length { get { return 4; } }
		[DB4RecordToolGendProp()]
		public int userID__Reps { get { return 1; } }
		/// <summary>
		/// Offset 44 is the first byte after the key.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int userID__RecordOffset { get { return 44; } }
		[DB4RecordToolGendProp()]
		public bool userID__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()]
		public Type userID__Type { get { return Type.GetType("System.Int32"); } }
		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public int userID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Uses the plain GetInt, not GetIntBE, matching the RFLD_INT field type declared
				// for userID.
				return DB4.GetInt(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}//userID
		[DB4RecordToolGendProp()]
		public int unitCost__Length { get { return 8; } }
		[DB4RecordToolGendProp()]
		public int unitCost__Reps { get { return 1; } }
		/// <summary>
		/// The five doubles sit at 48, 56, 64, 72 and 80, each 8 bytes long.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int unitCost__RecordOffset { get { return 48; } }
		[DB4RecordToolGendProp()]
		public bool unitCost__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()]
		public Type unitCost__Type { get { return Type.GetType("System.Double"); } }
		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public double unitCost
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
		}//unitCost
		[DB4RecordToolGendProp()]
		public int endInv__Length { get { return 8; } }
		[DB4RecordToolGendProp()]
		public int endInv__Reps { get { return 1; } }
		[DB4RecordToolGendProp()]
		public int endInv__RecordOffset { get { return 56; } }
		[DB4RecordToolGendProp()]
		public bool endInv__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()]
		public Type endInv__Type { get { return Type.GetType("System.Double"); } }
		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public double endInv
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
		}//endInv
		[DB4RecordToolGendProp()]
		public int unitValue__Length { get { return 8; } }
		[DB4RecordToolGendProp()]
		public int unitValue__Reps { get { return 1; } }
		[DB4RecordToolGendProp()]
		public int unitValue__RecordOffset { get { return 64; } }
		[DB4RecordToolGendProp()]
		public bool unitValue__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()]
		public Type unitValue__Type { get { return Type.GetType("System.Double"); } }
		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public double unitValue
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetDouble(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}//unitValue
		[DB4RecordToolGendProp()]
		public int ttlFed__Length { get { return 8; } }
		[DB4RecordToolGendProp()]
		public int ttlFed__Reps { get { return 1; } }
		[DB4RecordToolGendProp()]
		public int ttlFed__RecordOffset { get { return 72; } }
		[DB4RecordToolGendProp()]
		public bool ttlFed__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()]
		public Type ttlFed__Type { get { return Type.GetType("System.Double"); } }
		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public double ttlFed
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetDouble(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}//ttlFed
		[DB4RecordToolGendProp()]
		public int ttlMisc__Length { get { return 8; } }
		[DB4RecordToolGendProp()]
		public int ttlMisc__Reps { get { return 1; } }
		[DB4RecordToolGendProp()]
		public int ttlMisc__RecordOffset { get { return 80; } }
		[DB4RecordToolGendProp()]
		public bool ttlMisc__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()]
		public Type ttlMisc__Type { get { return Type.GetType("System.Double"); } }
		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public double ttlMisc
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetDouble(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}//ttlMisc
		[DB4RecordToolGendProp()]
		public int version__Length { get { return 2; } }
		[DB4RecordToolGendProp()]
		public int version__Reps { get { return 1; } }
		/// <summary>
		/// Offset 88 is ttlMisc's 80 plus 8. This field lives in the record bytes and is separate
		/// from RecVer and RecDefVer.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int version__RecordOffset { get { return 88; } }
		[DB4RecordToolGendProp()]
		public bool version__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()]
		public Type version__Type { get { return Type.GetType("System.Int16"); } }
		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public short version
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Although the field type is RFLD_NULLSHORT, the getter returns a plain short read
				// from the bytes.
				return DB4.GetShort(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}//version
		[DB4RecordToolGendProp()]
		public int devicID__Length { get { return 2; } }
		[DB4RecordToolGendProp()]
		public int devicID__Reps { get { return 1; } }
		[DB4RecordToolGendProp()]
		public int devicID__RecordOffset { get { return 90; } }
		[DB4RecordToolGendProp()]
		public bool devicID__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()]
		public Type devicID__Type { get { return Type.GetType("System.Int16"); } }
		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public short devicID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}//devicID
		[DB4RecordToolGendProp()]
		public int unitCostChanged__Length { get { return 1; } }
		[DB4RecordToolGendProp()]
		public int unitCostChanged__Reps { get { return 1; } }
		[DB4RecordToolGendProp()]
		public int unitCostChanged__RecordOffset { get { return 92; } }
		[DB4RecordToolGendProp()]
		public bool unitCostChanged__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()]
		public Type unitCostChanged__Type { get { return Type.GetType("System.Byte"); } }
		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public byte unitCostChanged
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// A one-byte read at offset 92. The next three byte fields use offsets 93, 94 and
				// 95.
				return DB4.GetByte(_DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[19].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}//unitCostChanged
		[DB4RecordToolGendProp()]
		public int trackInventoryFlag__Length { get { return 1; } }
		[DB4RecordToolGendProp()]
		public int trackInventoryFlag__Reps { get { return 1; } }
		[DB4RecordToolGendProp()]
		public int trackInventoryFlag__RecordOffset { get { return 93; } }
		[DB4RecordToolGendProp()]
		public bool trackInventoryFlag__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()]
		public Type trackInventoryFlag__Type { get { return Type.GetType("System.Byte"); } }
		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public byte trackInventoryFlag
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[20].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}//trackInventoryFlag
		[DB4RecordToolGendProp()]
		public int deletedFlag__Length { get { return 1; } }
		[DB4RecordToolGendProp()]
		public int deletedFlag__Reps { get { return 1; } }
		[DB4RecordToolGendProp()]
		public int deletedFlag__RecordOffset { get { return 94; } }
		[DB4RecordToolGendProp()]
		public bool deletedFlag__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()]
		public Type deletedFlag__Type { get { return Type.GetType("System.Byte"); } }
		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public byte deletedFlag
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[21].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[21].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[21].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}//deletedFlag
		[DB4RecordToolGendProp()]
		public int spareByte01__Length { get { return 1; } }
		[DB4RecordToolGendProp()]
		public int spareByte01__Reps { get { return 1; } }
		[DB4RecordToolGendProp()]
		public int spareByte01__RecordOffset { get { return 95; } }
		[DB4RecordToolGendProp()]
		public bool spareByte01__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()]
		public Type spareByte01__Type { get { return Type.GetType("System.Byte"); } }
		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public byte spareByte01
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[22].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[22].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[22].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}//spareByte01
		[DB4RecordToolGendProp()]
		public int avgBaleWt__Length { get { return 8; } }
		[DB4RecordToolGendProp()]
		public int avgBaleWt__Reps { get { return 1; } }
		/// <summary>
		/// 96 is 92 plus the four one-byte fields.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int avgBaleWt__RecordOffset { get { return 96; } }
		[DB4RecordToolGendProp()]
		public bool avgBaleWt__IsConstant { get { return false; } }
		[DB4RecordToolGendProp()]
		public Type avgBaleWt__Type { get { return Type.GetType("System.Double"); } }
		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public double avgBaleWt
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetDouble(_DB4Rec_Flds[23].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[23].nDeletedVerN);
				DB4.PutDouble(_DB4Rec_Flds[23].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}//avgBaleWt

		private void  _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			_locID.dummy=0;
			_extraID1.dummy=0;
			_recType.dummy=0;
			_date.dummy=0;
			_ingrID.dummy=0;
			_extraID2.dummy=0;
			_extraID3.dummy=0;
			_extraID4.dummy=0;
			_extraID5.dummy=0;
			_extraID6.dummy=0;
			_extraID7.dummy=0;
			_userID.dummy=0;
			_unitCost.dummy=0;
			_endInv.dummy=0;
			_unitValue.dummy=0;
			_ttlFed.dummy=0;
			_ttlMisc.dummy=0;
			_version.dummy=0;
			_devicID.dummy=0;
			_unitCostChanged.dummy=0;
			_trackInventoryFlag.dummy=0;
			_deletedFlag.dummy=0;
			_spareByte01.dummy=0;
			_avgBaleWt.dummy=0;
		}
		/// <summary>
		/// These index constants match positions in _DB4Rec_Flds, but the accessors above use
		/// literal indexes. Reordering the table means updating these constants, the accessors and
		/// the ItemArray order together.
		/// </summary>
		const Int16 _DB4Rec_locID_Index = 0;
		const Int16 _DB4Rec_extraID1_Index = 1;
		const Int16 _DB4Rec_recType_Index = 2;
		const Int16 _DB4Rec_date_Index = 3;
		const Int16 _DB4Rec_ingrID_Index = 4;
		const Int16 _DB4Rec_extraID2_Index = 5;
		const Int16 _DB4Rec_extraID3_Index = 6;
		const Int16 _DB4Rec_extraID4_Index = 7;
		const Int16 _DB4Rec_extraID5_Index = 8;
		const Int16 _DB4Rec_extraID6_Index = 9;
		const Int16 _DB4Rec_extraID7_Index = 10;
		const Int16 _DB4Rec_userID_Index = 11;
		const Int16 _DB4Rec_unitCost_Index = 12;
		const Int16 _DB4Rec_endInv_Index = 13;
		const Int16 _DB4Rec_unitValue_Index = 14;
		const Int16 _DB4Rec_ttlFed_Index = 15;
		const Int16 _DB4Rec_ttlMisc_Index = 16;
		const Int16 _DB4Rec_version_Index = 17;
		const Int16 _DB4Rec_devicID_Index = 18;
		const Int16 _DB4Rec_unitCostChanged_Index = 19;
		const Int16 _DB4Rec_trackInventoryFlag_Index = 20;
		const Int16 _DB4Rec_deletedFlag_Index = 21;
		const Int16 _DB4Rec_spareByte01_Index = 22;
		const Int16 _DB4Rec_avgBaleWt_Index = 23;

		/// <summary>
		/// Binds an incoming record. The streams, version, data record and length are passed by ref
		/// so the library can replace them, and the class version 1 is passed for comparison with
		/// the stored one.
		/// </summary>
		[DB4RecordToolGend()]
		public void SetByteArray(Byte[] aRec,Int16 nRecLth)
		{
			// Stored before the call because the same field is passed by ref and may come back
			// changed.
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray(aRec,ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN,_DB4Rec_nCurrVer,ref _DB4Rec_baDataRecord,this,_DB4Rec_Flds);
		}

		/// <summary>
		/// Same as SetByteArray, but it also hands over the preallocated stream, reader and writer.
		/// These stay null until WorkBuffer is first read, so calling this first passes nulls.
		/// </summary>
		[DB4RecordToolGend()]
		public void SetByteArrayNxt(Byte[] aRec,Int16 nRecLth)
		{
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray(aRec,ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN,_DB4Rec_nCurrVer,
				ref _DB4Rec_baDataRecord,this,_DB4Rec_Flds,_DB4Rec_ms_prealloc,_DB4Rec_br_prealloc,_DB4Rec_bw_prealloc);
		}

		/// <summary>
		/// The version reported for the bound record, as set through the ref argument in
		/// SetByteArray. It is copied by Clone.
		/// </summary>
		[DB4RecordToolGend()]
		public Int16 RecVer
		{
			get
			{
				return _DB4Rec_nVerN;
			}
		}

		/// <summary>
		/// The fixed layout version this class defines (1), as opposed to RecVer, which comes from
		/// the data.
		/// </summary>
		[DB4RecordToolGend()]
		public Int16 RecDefVer { get { return _DB4Rec_nCurrVer; } }

		const Int16 _DB4Rec_nCurrVer = 1;
		/// <summary>
		/// 44 = 4 + 2 + 2 + 8 + 4 + 6 × 4, the summed lengths of the eleven key fields.
		/// </summary>
		const Int16 _DB4Rec_nKeyLth = 44;
		const Int16 _DB4Rec_nKeyFlds = 11;
		const Int16 _DB4Rec_nFlds = 24;
		/// <summary>
		/// Zero bit fields, which is why the bit-field methods below have empty bodies.
		/// </summary>
		const Int16 _DB4Rec_nBitFlds = 0;
		/// <summary>
		/// Added to the record length when WorkBuffer sizes its buffer.
		/// </summary>
		const Int16 _DB4Rec_nExtraBytes = (Int16)50;
		/// <summary>
		/// 104 = offset 96 of avgBaleWt plus its 8 bytes.
		/// </summary>
		const Int16 _DB4Rec_nDefRecLth = (Int16)104;
		const string _DB4Rec_strRecType = "sIngrInv";
		const bool _DB4Rec_bLegacy = true;
		/// <summary>
		/// The stream, reader and writer shared by every getter and setter. A null stream marks an
		/// instance with no bound record, and both _DB4Rec_ChkNullGets and _DB4Rec_ChkEmpty test
		/// for it.
		/// </summary>
		MemoryStream _DB4Rec_ms;
		BinaryReader _DB4Rec_br;
		BinaryWriter _DB4Rec_bw;
		Int16 _DB4Rec_nVerN;
		Byte[] _DB4Rec_baDataRecord;
		Int16 _DB4Rec_nRecLth;
		Byte[] _DB4Rec_baWorkBuffer;
		/// <summary>
		/// Stream objects over the work buffer. WorkBuffer creates them and SetByteArrayNxt passes
		/// them to the library.
		/// </summary>
		MemoryStream _DB4Rec_ms_prealloc;
		BinaryReader _DB4Rec_br_prealloc;
		BinaryWriter _DB4Rec_bw_prealloc;

		/// <summary>
		/// Allocates the buffer once, on first read, with DB4.RecordLth(_DB4Rec_Flds) plus 50 extra
		/// bytes, and wraps the same array in one stream with a reader and a writer. If RecordLth
		/// reports the 104-byte layout, the buffer is 154 bytes. Later reads return the same array.
		/// </summary>
		[DB4RecordToolGend()]
		public Byte[] WorkBuffer
		{
			get
			{
				if(_DB4Rec_baWorkBuffer == null)
				{
					_DB4Rec_baWorkBuffer = new Byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
					_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}

		/// <summary>
		/// The length comes back through the out parameter from the stored _DB4Rec_nRecLth, while
		/// the bytes come from the library, given this record, version 1 and the 44-byte key
		/// length.
		/// </summary>
		[DB4RecordToolGend()]
		public Byte[] GetByteArray(out Int16 nRecLth)
		{
			nRecLth = _DB4Rec_nRecLth;
			return DB4.GetByteArray(this,_DB4Rec_nCurrVer,_DB4Rec_nKeyLth);
		}

		[DB4RecordToolGend()]
		public void InitConstants()
		{
			DB4.InitConstants(this);
		}

		/// <summary>
		/// Passes the bound data record, which is null on an instance that was never loaded,
		/// emptied or initialized, along with the 44-byte key length.
		/// </summary>
		[DB4RecordToolGend()]
		public Byte[] RetrieveKey()
		{
			return (DB4.RetrieveKey(_DB4Rec_baDataRecord,_DB4Rec_nKeyLth,this));
		}

		/// <summary>
		/// Replaces the data record, streams and length with the library's empty record. Any
		/// earlier stream objects are no longer used by this instance.
		/// </summary>
		[DB4RecordToolGend()]
		public void SetEmpty()
		{
			_DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,ref _DB4Rec_nRecLth);
		}

		/// <summary>
		/// Like SetEmpty, but it also passes the record itself to the library, and it replaces the
		/// same data record, streams and length.
		/// </summary>
		[DB4RecordToolGend()]
		public void Initialize()
		{
			_DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,this,ref _DB4Rec_nRecLth);
		}

		/// <summary>
		/// Both bit-field state methods and InitUnusedBitFlds do nothing, consistent with
		/// _DB4Rec_nBitFlds being zero.
		/// </summary>
		[DB4RecordToolGend()]
		public void InitBitFldState(Int16 nIndex)
		{


		}

		[DB4RecordToolGend()]
		public void ResetBitFldState(Int16 nIndex)
		{

		}

		/// <summary>
		/// Sets up the eleven key fields in the bound record.
		/// </summary>
		[DB4RecordToolGend()]
		public void InitKey()
		{
			// Creates an empty record first if none is bound, because the library call needs a
			// stream, reader and writer.
			if(_DB4Rec_ms == null) SetEmpty();
			DB4.InitKey(_DB4Rec_Flds,_DB4Rec_nKeyFlds,_DB4Rec_ms,_DB4Rec_br,_DB4Rec_bw,this);
		}

		[DB4RecordToolGend()]
		public void InitUnusedBitFlds()
		{


		}

		/// <summary>
		/// Returns the shared static array itself, so a change made through it affects every
		/// instance of this type.
		/// </summary>
		[DB4RecordToolGend()]
		public DB4Fld[] RecordFieldArray { get { return _DB4Rec_Flds; } }

		[DB4RecordToolGend()]
		public Int16 ExtraBytes { get { return _DB4Rec_nExtraBytes; } }

		/// <summary>
		/// Returns the fixed default length 104, not the length of the bound record. GetByteArray
		/// reports the stored _DB4Rec_nRecLth instead.
		/// </summary>
		[DB4RecordToolGend()]
		public Int16 RecordLth { get { return _DB4Rec_nDefRecLth; } }

		[DB4RecordToolGend()]
		public string RecordType { get { return _DB4Rec_strRecType; } }

		[DB4RecordToolGend()]
		public Int16 KeyLth { get { return _DB4Rec_nKeyLth; } }

		[DB4RecordToolGend()]
		public bool Legacy { get { return _DB4Rec_bLegacy; } }

		/// <summary>
		/// Exposes the live stream, which is null until a record is bound. Moving its position
		/// affects the reads that the getters make through the same stream.
		/// </summary>
		[DB4RecordToolGend()]
		public MemoryStream MemStream { get { return _DB4Rec_ms; } }

		[DB4RecordToolGend()]
		public BinaryReader BReader { get { return _DB4Rec_br; } }

		[DB4RecordToolGend()]
		public BinaryWriter BWriter { get { return _DB4Rec_bw; } }

		[DB4RecordToolGend()]
		public Byte[] ByteArray { get { return _DB4Rec_baDataRecord; } }


		[DB4RecordToolGend()]
		public Int16 CountKeyFields
		{
			get { return _DB4Rec_nKeyFlds; }
		}

		/// <summary>
		/// Gives the fields as boxed values in table order, indexes 0 to 23.
		/// </summary>
		[DB4RecordToolGend()]
		public object[] ItemArray
		{
			get
			{
				// Reading this calls every getter. The constant key fields need no record, but
				// date does, so the whole getter throws DB4Exception when nothing is bound.
				return new object[]
					{
						locID,
						extraID1,
						recType,
						date,
						ingrID,
						extraID2,
						extraID3,
						extraID4,
						extraID5,
						extraID6,
						extraID7,
						userID,
						unitCost,
						endInv,
						unitValue,
						ttlFed,
						ttlMisc,
						version,
						devicID,
						unitCostChanged,
						trackInventoryFlag,
						deletedFlag,
						spareByte01,
						avgBaleWt
					};
			}

			// Writes only the non-constant fields, at indexes 3, 4 and 11 to 23. The values at
			// indexes 0 to 2 and 5 to 10 are ignored.
			set
			{
				// Each element is unboxed to its exact field type, so a boxed int at index 3
				// throws InvalidCastException. Fields are written one by one, so an array shorter
				// than 24, or a bad element, leaves the earlier fields already written.
				date = (long) value[ 3];
				ingrID = (int) value[ 4];
				userID = (int) value[ 11];
				unitCost = (double) value[ 12];
				endInv = (double) value[ 13];
				unitValue = (double) value[ 14];
				ttlFed = (double) value[ 15];
				ttlMisc = (double) value[ 16];
				version = (short) value[ 17];
				devicID = (short) value[ 18];
				unitCostChanged = (byte) value[ 19];
				trackInventoryFlag = (byte) value[ 20];
				deletedFlag = (byte) value[ 21];
				spareByte01 = (byte) value[ 22];
				avgBaleWt = (double) value[ 23];
			}
		}

		/// <summary>
		/// Copies the version and length and, when a record is bound, a separate copy of its bytes
		/// with new streams over that copy, so writes to the clone leave the original unchanged.
		/// The work buffer and its streams are not copied and stay null in the clone.
		/// </summary>
		[DB4RecordToolGend()]
		public Object Clone()
		{
			sIngrInv CloneRec = new sIngrInv();
			CloneRec._DB4Rec_nVerN = this._DB4Rec_nVerN;
			CloneRec._DB4Rec_nRecLth = this._DB4Rec_nRecLth;

			// With no bound record the clone also has null streams, and its variable getters throw
			// in the same way as the original's.
			if(this._DB4Rec_baDataRecord != null)
			{
				CloneRec._DB4Rec_baDataRecord = (Byte[]) this._DB4Rec_baDataRecord.Clone();
				CloneRec._DB4Rec_ms = new MemoryStream(CloneRec._DB4Rec_baDataRecord);
				CloneRec._DB4Rec_br = new BinaryReader(CloneRec._DB4Rec_ms);
				CloneRec._DB4Rec_bw = new BinaryWriter(CloneRec._DB4Rec_ms);
			}

			return CloneRec;
		}

		/// <summary>
		/// Every non-constant getter calls this guard first. It fails with the library's lookup
		/// text for the key GetNullRec.
		/// </summary>
		internal void _DB4Rec_ChkNullGets()
		{
			if (_DB4Rec_ms == null) throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
		}

		/// <summary>
		/// Every setter calls this guard with its field's nDeletedVerN. A non-zero value is
		/// rejected before any empty record is created.
		/// </summary>
		internal void _DB4Rec_ChkEmpty(Int16 nDeleted)
		{
			if (nDeleted != 0) throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			// Creates an empty record on the first write to an unbound instance, which is why a
			// setter never fails for lack of a stream.
			if (_DB4Rec_ms == null) SetEmpty();
		}

		/// <summary>
		/// Leaves all stream state null. A new instance needs SetByteArray, SetEmpty, Initialize or
		/// a setter before its variable getters can be read.
		/// </summary>
		public sIngrInv()
		{
		}

		/// <summary>
		/// The persist record attribute repeats key length 44, version 1, eleven key fields, 50
		/// extra bytes, the type name, 24 fields and Legacy. Each field attribute repeats one table
		/// row's offset, length, init routine, constant and field number. The table below is what
		/// the accessors index at run time, so an edit to any row must be made in the attributes,
		/// the metadata properties and the index constants as well.
		/// </summary>
		[DB4RecordPersistRecInfo(44,1,11,50,"sIngrInv",24,true)]
		[DB4RecordPersistFldInfo(0,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.RFLD_INTBE,0,"locID","locID","System.Int32","locID",false,1,false,false,0,"","","","","","",1)]
		[DB4RecordPersistFldInfo(4,2,0,"LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.RFLD_SHORTBE,0,"extraID1","extraID1","System.Int16","extraID1",false,2,false,false,1,"","","","","","",1)]
		[DB4RecordPersistFldInfo(6,2,0,"LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.RFLD_SHORTBE,4,"recType","recType","System.Int16","recType",false,3,false,false,2,"","","","","","",1)]
		[DB4RecordPersistFldInfo(8,8,0,"LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.RFLD_LONGBE,typeof(DB4RecordNullPlaceHolder),"date","date","System.Int64","date",false,4,false,false,3,"","","","","","",1)]
		[DB4RecordPersistFldInfo(16,4,0,"LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.RFLD_INTBE,typeof(DB4RecordNullPlaceHolder),"ingrID","ingrID","System.Int32","ingrID",false,5,false,false,4,"","","","","","",1)]
		[DB4RecordPersistFldInfo(20,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.RFLD_INTBE,0,"extraID2","extraID2","System.Int32","extraID2",false,6,false,false,5,"","","","","","",1)]
		[DB4RecordPersistFldInfo(24,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.RFLD_INTBE,0,"extraID3","extraID3","System.Int32","extraID3",false,7,false,false,6,"","","","","","",1)]
		[DB4RecordPersistFldInfo(28,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.RFLD_INTBE,0,"extraID4","extraID4","System.Int32","extraID4",false,8,false,false,7,"","","","","","",1)]
		[DB4RecordPersistFldInfo(32,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.RFLD_INTBE,0,"extraID5","extraID5","System.Int32","extraID5",false,9,false,false,8,"","","","","","",1)]
		[DB4RecordPersistFldInfo(36,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.RFLD_INTBE,0,"extraID6","extraID6","System.Int32","extraID6",false,10,false,false,9,"","","","","","",1)]
		[DB4RecordPersistFldInfo(40,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.RFLD_INTBE,0,"extraID7","extraID7","System.Int32","extraID7",false,11,false,false,10,"","","","","","",1)]
		[DB4RecordPersistFldInfo(44,4,0,"LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.RFLD_INT,typeof(DB4RecordNullPlaceHolder),"userID","userID","System.Int32","userID",false,0,false,false,11,"","","","","","",1)]
		[DB4RecordPersistFldInfo(48,8,0,"LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.RFLD_NULLDOUBLE,typeof(DB4RecordNullPlaceHolder),"unitCost","unitCost","System.Double","unitCost",false,0,false,false,12,"","","","","","",1)]
		[DB4RecordPersistFldInfo(56,8,0,"LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.RFLD_NULLDOUBLE,typeof(DB4RecordNullPlaceHolder),"endInv","endInv","System.Double","endInv",false,0,false,false,13,"","","","","","",1)]
		[DB4RecordPersistFldInfo(64,8,0,"LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.RFLD_NULLDOUBLE,typeof(DB4RecordNullPlaceHolder),"unitValue","unitValue","System.Double","unitValue",false,0,false,false,14,"","","","","","",1)]
		[DB4RecordPersistFldInfo(72,8,0,"LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.RFLD_NULLDOUBLE,typeof(DB4RecordNullPlaceHolder),"ttlFed","ttlFed","System.Double","ttlFed",false,0,false,false,15,"","","","","","",1)]
		[DB4RecordPersistFldInfo(80,8,0,"LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.RFLD_NULLDOUBLE,typeof(DB4RecordNullPlaceHolder),"ttlMisc","ttlMisc","System.Double","ttlMisc",false,0,false,false,16,"","","","","","",1)]
		[DB4RecordPersistFldInfo(88,2,0,"LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.RFLD_NULLSHORT,typeof(DB4RecordNullPlaceHolder),"version","version","System.Int16","version",false,0,false,false,17,"","","","","","",1)]
		[DB4RecordPersistFldInfo(90,2,0,"LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.RFLD_NULLSHORT,typeof(DB4RecordNullPlaceHolder),"devicID","devicID","System.Int16","devicID",false,0,false,false,18,"","","","","","",1)]
		[DB4RecordPersistFldInfo(92,1,0,"LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.RFLD_BYTE,typeof(DB4RecordNullPlaceHolder),"unitCostChanged","unitCostChanged","System.Byte","unitCostChanged",false,0,false,false,19,"","","","","","",1)]
		[DB4RecordPersistFldInfo(93,1,0,"LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.RFLD_BYTE,typeof(DB4RecordNullPlaceHolder),"trackInventoryFlag","trackInventoryFlag","System.Byte","trackInventoryFlag",false,0,false,false,20,"","","","","","",1)]
		[DB4RecordPersistFldInfo(94,1,0,"LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.RFLD_BYTE,typeof(DB4RecordNullPlaceHolder),"deletedFlag","deletedFlag","System.Byte","deletedFlag",false,0,false,false,21,"","","","","","",1)]
		[DB4RecordPersistFldInfo(95,1,0,"LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.RFLD_BYTE,typeof(DB4RecordNullPlaceHolder),"spareByte01","spareByte01","System.Byte","spareByte01",false,0,false,false,22,"","","","","","",1)]
		[DB4RecordPersistFldInfo(96,8,0,"LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.RFLD_NULLDOUBLE,typeof(DB4RecordNullPlaceHolder),"avgBaleWt","avgBaleWt","System.Double","avgBaleWt",false,0,false,false,23,"","","","","","",1)]
		static DB4Fld[] _DB4Rec_Flds = new DB4Fld[]
			{
				new DB4Fld(0,4,0,new Init(DB4.InitConstInt32BE),0,"locID","locID",Type.GetType("System.Int32"),0,1,4),
				new DB4Fld(4,2,0,new Init(DB4.InitConstInt16BE),(short)0,"extraID1","extraID1",Type.GetType("System.Int16"),0,1,2),
				new DB4Fld(6,2,0,new Init(DB4.InitConstInt16BE),(short)4,"recType","recType",Type.GetType("System.Int16"),0,1,2),
				new DB4Fld(8,8,0,new Init(DB4.InitZero),null,"date","date",Type.GetType("System.Int64"),0,1,8),
				new DB4Fld(16,4,0,new Init(DB4.InitZero),null,"ingrID","ingrID",Type.GetType("System.Int32"),0,1,4),
				new DB4Fld(20,4,0,new Init(DB4.InitConstInt32BE),0,"extraID2","extraID2",Type.GetType("System.Int32"),0,1,4),
				new DB4Fld(24,4,0,new Init(DB4.InitConstInt32BE),0,"extraID3","extraID3",Type.GetType("System.Int32"),0,1,4),
				new DB4Fld(28,4,0,new Init(DB4.InitConstInt32BE),0,"extraID4","extraID4",Type.GetType("System.Int32"),0,1,4),
				new DB4Fld(32,4,0,new Init(DB4.InitConstInt32BE),0,"extraID5","extraID5",Type.GetType("System.Int32"),0,1,4),
				new DB4Fld(36,4,0,new Init(DB4.InitConstInt32BE),0,"extraID6","extraID6",Type.GetType("System.Int32"),0,1,4),
				new DB4Fld(40,4,0,new Init(DB4.InitConstInt32BE),0,"extraID7","extraID7",Type.GetType("System.Int32"),0,1,4),
				new DB4Fld(44,4,0,new Init(DB4.InitZero),null,"userID","userID",Type.GetType("System.Int32"),0,1,4),
				new DB4Fld(48,8,0,new Init(DB4.InitDouble),null,"unitCost","unitCost",Type.GetType("System.Double"),0,1,8),
				new DB4Fld(56,8,0,new Init(DB4.InitDouble),null,"endInv","endInv",Type.GetType("System.Double"),0,1,8),
				new DB4Fld(64,8,0,new Init(DB4.InitDouble),null,"unitValue","unitValue",Type.GetType("System.Double"),0,1,8),
				new DB4Fld(72,8,0,new Init(DB4.InitDouble),null,"ttlFed","ttlFed",Type.GetType("System.Double"),0,1,8),
				new DB4Fld(80,8,0,new Init(DB4.InitDouble),null,"ttlMisc","ttlMisc",Type.GetType("System.Double"),0,1,8),
				new DB4Fld(88,2,0,new Init(DB4.InitZero),null,"version","version",Type.GetType("System.Int16"),0,1,2),
				new DB4Fld(90,2,0,new Init(DB4.InitZero),null,"devicID","devicID",Type.GetType("System.Int16"),0,1,2),
				new DB4Fld(92,1,0,new Init(DB4.InitZero),null,"unitCostChanged","unitCostChanged",Type.GetType("System.Byte"),0,1,1),
				new DB4Fld(93,1,0,new Init(DB4.InitZero),null,"trackInventoryFlag","trackInventoryFlag",Type.GetType("System.Byte"),0,1,1),
				new DB4Fld(94,1,0,new Init(DB4.InitZero),null,"deletedFlag","deletedFlag",Type.GetType("System.Byte"),0,1,1),
				new DB4Fld(95,1,0,new Init(DB4.InitZero),null,"spareByte01","spareByte01",Type.GetType("System.Byte"),0,1,1),
				new DB4Fld(96,8,0,new Init(DB4.InitDouble),null,"avgBaleWt","avgBaleWt",Type.GetType("System.Double"),0,1,8)
			};

	}


}
