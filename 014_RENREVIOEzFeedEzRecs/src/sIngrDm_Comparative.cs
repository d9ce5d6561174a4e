using System;
using System.Data;
using System.Data.Common;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
/// <summary>
/// Record type sIngrDm_Comparative.
/// </summary>
	[DB4RecordAttribute(
		Legacy =true)]
	public class sIngrDm_Comparative : IDB4Record, ICloneable
	{
/// <summary>
/// locID.
/// </summary>
		[DB4RecFldAttribute(
			DB4RecFldType.Int32BE,
			ConstValue= 0,
			KeyFieldNumber= 1)]
		private DB4RF _locID;
/// <summary>
/// extraID1.
/// </summary>
		[DB4RecFldAttribute(
			DB4RecFldType.Int16BE,
			ConstValue= 0,
			KeyFieldNumber= 2)]
		private DB4RF _extraID1;
/// <summary>
/// recType.
/// </summary>
		[DB4RecFldAttribute(
			DB4RecFldType.Int16BE,
			ConstValue= 103,
			KeyFieldNumber= 3)]
		private DB4RF _recType;
/// <summary>
/// ingrID.
/// </summary>
		[DB4RecFldAttribute(
			DB4RecFldType.Int32BE,
			KeyFieldNumber= 4)]
		private DB4RF _ingrID;
/// <summary>
/// extraID2.
/// </summary>
		[DB4RecFldAttribute(
			DB4RecFldType.Int32BE,
			ConstValue= 0,
			KeyFieldNumber= 5)]
		private DB4RF _extraID2;
/// <summary>
/// dateTime.
/// </summary>
		[DB4RecFldAttribute(
			DB4RecFldType.DateTimeBE,
			KeyFieldNumber= 6)]
		private DB4RF _dateTime;
/// <summary>
/// extraID3.
/// </summary>
		[DB4RecFldAttribute(
			DB4RecFldType.Int32BE,
			ConstValue= 0,
			KeyFieldNumber= 7)]
		private DB4RF _extraID3;
/// <summary>
/// extraID4.
/// </summary>
		[DB4RecFldAttribute(
			DB4RecFldType.Int32BE,
			ConstValue= 0,
			KeyFieldNumber= 8)]
		private DB4RF _extraID4;
/// <summary>
/// extraID5.
/// </summary>
		[DB4RecFldAttribute(
			DB4RecFldType.Int32BE,
			ConstValue= 0,
			KeyFieldNumber= 9)]
		private DB4RF _extraID5;
/// <summary>
/// extraID6.
/// </summary>
		[DB4RecFldAttribute(
			DB4RecFldType.Int32BE,
			ConstValue= 0,
			KeyFieldNumber= 10)]
		private DB4RF _extraID6;
/// <summary>
/// extraID7.
/// </summary>
		[DB4RecFldAttribute(
			DB4RecFldType.Int32BE,
			ConstValue= 0,
			KeyFieldNumber= 11)]
		private DB4RF _extraID7;
/// <summary>
/// userID.
/// </summary>
		[DB4RecFldAttribute(
			DB4RecFldType.Int32)]
		private DB4RF _userID;
/// <summary>
/// comparativeDm.
/// </summary>
		[DB4RecFldAttribute(
			DB4RecFldType.Double)]
		private DB4RF _comparativeDm;
/// <summary>
/// mixerID.
/// </summary>
		[DB4RecFldAttribute(
			DB4RecFldType.Int16_Unaligned)]
		private DB4RF _mixerID;
/// <summary>
/// notUsedID.
/// </summary>
		[DB4RecFldAttribute(
			DB4RecFldType.Int16_Unaligned)]
		private DB4RF _notUsedID;
/// <summary>
/// version.
/// </summary>
		[DB4RecFldAttribute(
			DB4RecFldType.Int16_Unaligned)]
		private DB4RF _version;
/// <summary>
/// devicID.
/// </summary>
		[DB4RecFldAttribute(
			DB4RecFldType.Int16_Unaligned)]
		private DB4RF _devicID;
/// <summary>
/// deletedFlag.
/// </summary>
		[DB4RecFldAttribute(
			DB4RecFldType.Byte_Unaligned)]
		private DB4RF _deletedFlag;
		/// <summary>
		/// Passed to the library as the current layout version and returned by RecDefVer; keep the
		/// two equal.
		/// </summary>
		private const short _DB4Rec_nCurrVer = 1;
		/// <summary>
		/// Sum of the 11 key fields at offsets 0-43: 4+2+2+4+4+8+4+4+4+4+4 = 44. userID starts
		/// right after, at offset 44. Must match KeyLth and the first argument of
		/// DB4RecordPersistRecInfoAttribute.
		/// </summary>
		private const short _DB4Rec_nKeyLth = 44;
		/// <summary>
		/// Key fields are the first 11 entries of _DB4Rec_Flds, the ones with KeyFieldNumber 1-11.
		/// InitKey uses this count.
		/// </summary>
		private const short _DB4Rec_nKeyFlds = 11;
		/// <summary>
		/// Must equal the length of _DB4Rec_Flds and the 18 in the persist attribute.
		/// </summary>
		private const short _DB4Rec_nFlds = 18;
		private const short _DB4Rec_nBitFlds = 0;
		/// <summary>
		/// Added to the field length when WorkBuffer is sized; also reported by ExtraBytes.
		/// </summary>
		private const short _DB4Rec_nExtraBytes = 50;
		/// <summary>
		/// Last field deletedFlag sits at offset 64 with length 1, so 64 + 1 = 65.
		/// </summary>
		private const short _DB4Rec_nDefRecLth = 65;
		private const string _DB4Rec_strRecType = "sIngrDm_Comparative";
		private const bool _DB4Rec_bLegacy = true;
		private MemoryStream _DB4Rec_ms;
		private BinaryReader _DB4Rec_br;
		private BinaryWriter _DB4Rec_bw;
		private short _DB4Rec_nVerN;
		private byte[] _DB4Rec_baDataRecord;
		private short _DB4Rec_nRecLth;
		private byte[] _DB4Rec_baWorkBuffer = null;
		private MemoryStream _DB4Rec_ms_prealloc;
		private BinaryReader _DB4Rec_br_prealloc;
		private BinaryWriter _DB4Rec_bw_prealloc;

		/// <summary>
		/// These positions mirror the order of _DB4Rec_Flds. The properties index the array with
		/// literal numbers, so a reorder must update both.
		/// </summary>
		private const short _DB4Rec_locID_Index = 0;
		private const short _DB4Rec_extraID1_Index = 1;
		private const short _DB4Rec_recType_Index = 2;
		private const short _DB4Rec_ingrID_Index = 3;
		private const short _DB4Rec_extraID2_Index = 4;
		private const short _DB4Rec_dateTime_Index = 5;
		private const short _DB4Rec_extraID3_Index = 6;
		private const short _DB4Rec_extraID4_Index = 7;
		private const short _DB4Rec_extraID5_Index = 8;
		private const short _DB4Rec_extraID6_Index = 9;
		private const short _DB4Rec_extraID7_Index = 10;
		private const short _DB4Rec_userID_Index = 11;
		private const short _DB4Rec_comparativeDm_Index = 12;
		private const short _DB4Rec_mixerID_Index = 13;
		private const short _DB4Rec_notUsedID_Index = 14;
		private const short _DB4Rec_version_Index = 15;
		private const short _DB4Rec_devicID_Index = 16;
		private const short _DB4Rec_deletedFlag_Index = 17;


		/// <summary>
		/// Checks the correct DataBase record type is used.
		/// </summary>
		/// <returns></returns>
		public bool IsCorrectType(byte[] aRec)
		{
			// recType sits at offsets 6-7 as a big-endian Int16. The value 103 fits in one byte,
			// so only the low-order byte at offset 7 is compared. aRec must hold at least 8 bytes,
			// or the index throws IndexOutOfRangeException instead of returning false.
			if   (aRec[7]== 103)
			{
				return true;
			}
			else
			{
				return false;
			}
		}


		/// <summary>
		/// This function is to be overwritten by the enduser in order to introduce
		/// possible default values after read when the saved record does not contain the new field.
		/// </summary>
		public void PostRead()
		{
			// Hook run after a read; empty here, so old records keep whatever bytes they held.
			return;
		}

/// <summary>
/// Gets the length (number of bytes) of the locID field.
/// </summary>
		[DB4RecordToolGendProp()]
		public int locID__Length
		{
			get {return 4;}
		}
/// <summary>
/// Gets the number of repetitions (always 1) of the locID field.
/// </summary>
		[DB4RecordToolGendProp()]
		public int locID__Reps
		{
			get {return 1;}
		}
/// <summary>
/// Gets the offset (including extrabytes) of the locID from start of the recordbuffer.
/// </summary>
		[DB4RecordToolGendProp()]
		public int locID__RecordOffset
		{
			get {return 0;}
		}
/// <summary>
/// Gets a flag indicating if the field is constant.
/// </summary>
		[DB4RecordToolGendProp()]
		public bool locID__IsConstant {get {return true;}}
/// <summary>
/// Gets the locID Type of the locID field.
/// </summary>
		[DB4RecordToolGendProp()]
		public Type locID__Type
		{
			get {return Type.GetType("System.Int32");}
		}
		/// <summary>
		/// Gets the value of the locID field.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp()]
		public int locID
		{
			get
			{
				// A constant key field has no setter. Its value comes from the field definition,
				// not the buffer, so it can be read before any record is loaded.
				return (int)_DB4Rec_Flds[0].oConstData;
			}
		}
/// <summary>
/// Gets the length (number of bytes) of the extraID1 field.
/// </summary>
		[DB4RecordToolGendProp()]
		public int extraID1__Length
		{
			get {return 2;}
		}
/// <summary>
/// Gets the number of repetitions (always 1) of the extraID1 field.
/// </summary>
		[DB4RecordToolGendProp()]
		public int extraID1__Reps
		{
			get {return 1;}
		}
/// <summary>
/// Gets the offset (including extrabytes) of the extraID1 from start of the recordbuffer.
/// </summary>
		[DB4RecordToolGendProp()]
		public int extraID1__RecordOffset
		{
			get {return 4;}
		}
/// <summary>
/// Gets a flag indicating if the field is constant.
/// </summary>
		[DB4RecordToolGendProp()]
		public bool extraID1__IsConstant {get {return true;}}
/// <summary>
/// Gets the extraID1 Type of the extraID1 field.
/// </summary>
		[DB4RecordToolGendProp()]
		public Type extraID1__Type
		{
			get {return Type.GetType("System.Int16");}
		}
		/// <summary>
		/// Gets the value of the extraID1 field.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp()]
		public short extraID1
		{
			get
			{
				return (short)_DB4Rec_Flds[1].oConstData;
			}
		}
/// <summary>
/// Gets the length (number of bytes) of the recType field.
/// </summary>
		[DB4RecordToolGendProp()]
		public int recType__Length
		{
			get {return 2;}
		}
/// <summary>
/// Gets the number of repetitions (always 1) of the recType field.
/// </summary>
		[DB4RecordToolGendProp()]
		public int recType__Reps
		{
			get {return 1;}
		}
/// <summary>
/// Gets the offset (including extrabytes) of the recType from start of the recordbuffer.
/// </summary>
		[DB4RecordToolGendProp()]
		public int recType__RecordOffset
		{
			get {return 6;}
		}
/// <summary>
/// Gets a flag indicating if the field is constant.
/// </summary>
		[DB4RecordToolGendProp()]
		public bool recType__IsConstant {get {return true;}}
/// <summary>
/// Gets the recType Type of the recType field.
/// </summary>
		[DB4RecordToolGendProp()]
		public Type recType__Type
		{
			get {return Type.GetType("System.Int16");}
		}
		/// <summary>
		/// Gets the value of the recType field.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp()]
		public short recType
		{
			get
			{
				// Returns the definition's 103, not the bytes of a loaded record; IsCorrectType
				// checks the buffer itself.
				return (short)_DB4Rec_Flds[2].oConstData;
			}
		}
/// <summary>
/// Gets the length (number of bytes) of the ingrID field.
/// </summary>
		[DB4RecordToolGendProp()]
		public int ingrID__Length
		{
			get {return 4;}
		}
/// <summary>
/// Gets the number of repetitions (always 1) of the ingrID field.
/// </summary>
		[DB4RecordToolGendProp()]
		public int ingrID__Reps
		{
			get {return 1;}
		}
/// <summary>
/// Gets the offset (including extrabytes) of the ingrID from start of the recordbuffer.
/// </summary>
		[DB4RecordToolGendProp()]
		public int ingrID__RecordOffset
		{
			get {return 8;}
		}
/// <summary>
/// Gets a flag indicating if the field is constant.
/// </summary>
		[DB4RecordToolGendProp()]
		public bool ingrID__IsConstant {get {return false;}}
/// <summary>
/// Gets the ingrID Type of the ingrID field.
/// </summary>
		[DB4RecordToolGendProp()]
		public Type ingrID__Type
		{
			get {return Type.GetType("System.Int32");}
		}
		/// <summary>
		/// Gets and sets the value of the ingrID field.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp()]
		public int ingrID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Key fields are read big-endian; the data fields from userID onward use the
				// non-BE accessors.
				return DB4.GetIntBE(_DB4Rec_Flds[3].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[3].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
/// <summary>
/// Gets the length (number of bytes) of the extraID2 field.
/// </summary>
		[DB4RecordToolGendProp()]
		public int extraID2__Length
		{
			get {return 4;}
		}
/// <summary>
/// Gets the number of repetitions (always 1) of the extraID2 field.
/// </summary>
		[DB4RecordToolGendProp()]
		public int extraID2__Reps
		{
			get {return 1;}
		}
/// <summary>
/// Gets the offset (including extrabytes) of the extraID2 from start of the recordbuffer.
/// </summary>
		[DB4RecordToolGendProp()]
		public int extraID2__RecordOffset
		{
			get {return 12;}
		}
/// <summary>
/// Gets a flag indicating if the field is constant.
/// </summary>
		[DB4RecordToolGendProp()]
		public bool extraID2__IsConstant {get {return true;}}
/// <summary>
/// Gets the extraID2 Type of the extraID2 field.
/// </summary>
		[DB4RecordToolGendProp()]
		public Type extraID2__Type
		{
			get {return Type.GetType("System.Int32");}
		}
		/// <summary>
		/// Gets the value of the extraID2 field.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp()]
		public int extraID2
		{
			get
			{
				return (int)_DB4Rec_Flds[4].oConstData;
			}
		}
/// <summary>
/// Gets the length (number of bytes) of the dateTime field.
/// </summary>
		[DB4RecordToolGendProp()]
		public int dateTime__Length
		{
			get {return 8;}
		}
/// <summary>
/// Gets the number of repetitions (always 1) of the dateTime field.
/// </summary>
		[DB4RecordToolGendProp()]
		public int dateTime__Reps
		{
			get {return 1;}
		}
/// <summary>
/// Gets the offset (including extrabytes) of the dateTime from start of the recordbuffer.
/// </summary>
		[DB4RecordToolGendProp()]
		public int dateTime__RecordOffset
		{
			get {return 16;}
		}
/// <summary>
/// Gets a flag indicating if the field is constant.
/// </summary>
		[DB4RecordToolGendProp()]
		public bool dateTime__IsConstant {get {return false;}}
/// <summary>
/// Gets the dateTime Type of the dateTime field.
/// </summary>
		[DB4RecordToolGendProp()]
		public Type dateTime__Type
		{
			// dateTime is exposed as a raw Int64 stored big-endian in 8 bytes at offset 16; no
			// DateTime conversion happens here.
			get {return Type.GetType("System.Int64");}
		}
		/// <summary>
		/// Gets and sets the value of the dateTime field.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp()]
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
/// Gets the length (number of bytes) of the extraID3 field.
/// </summary>
		[DB4RecordToolGendProp()]
		public int extraID3__Length
		{
			get {return 4;}
		}
/// <summary>
/// Gets the number of repetitions (always 1) of the extraID3 field.
/// </summary>
		[DB4RecordToolGendProp()]
		public int extraID3__Reps
		{
			get {return 1;}
		}
/// <summary>
/// Gets the offset (including extrabytes) of the extraID3 from start of the recordbuffer.
/// </summary>
		[DB4RecordToolGendProp()]
		public int extraID3__RecordOffset
		{
			get {return 24;}
		}
/// <summary>
/// Gets a flag indicating if the field is constant.
/// </summary>
		[DB4RecordToolGendProp()]
		public bool extraID3__IsConstant {get {return true;}}
/// <summary>
/// Gets the extraID3 Type of the extraID3 field.
/// </summary>
		[DB4RecordToolGendProp()]
		public Type extraID3__Type
		{
			get {return Type.GetType("System.Int32");}
		}
		/// <summary>
		/// Gets the value of the extraID3 field.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp()]
		public int extraID3
		{
			get
			{
				return (int)_DB4Rec_Flds[6].oConstData;
			}
		}
/// <summary>
/// Gets the length (number of bytes) of the extraID4 field.
/// </summary>
		[DB4RecordToolGendProp()]
		public int extraID4__Length
		{
			get {return 4;}
		}
/// <summary>
/// Gets the number of repetitions (always 1) of the extraID4 field.
/// </summary>
		[DB4RecordToolGendProp()]
		public int extraID4__Reps
		{
			get {return 1;}
		}
/// <summary>
/// Gets the offset (including extrabytes) of the extraID4 from start of the recordbuffer.
/// </summary>
		[DB4RecordToolGendProp()]
		public int extraID4__RecordOffset
		{
			get {return 28;}
		}
/// <summary>
/// Gets a flag indicating if the field is constant.
/// </summary>
		[DB4RecordToolGendProp()]
		public bool extraID4__IsConstant {get {return true;}}
/// <summary>
/// Gets the extraID4 Type of the extraID4 field.
/// </summary>
		[DB4RecordToolGendProp()]
		public Type extraID4__Type
		{
			get {return Type.GetType("System.Int32");}
		}
		/// <summary>
		/// Gets the value of the extraID4 field.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp()]
		public int extraID4
		{
			get
			{
				return (int)_DB4Rec_Flds[7].oConstData;
			}
		}
/// <summary>
/// Gets the length (number of bytes) of the extraID5 field.
/// </summary>
		[DB4RecordToolGendProp()]
		public int extraID5__Length
		{
			get {return 4;}
		}
/// <summary>
/// Gets the number of repetitions (always 1) of the extraID5 field.
/// </summary>
		[DB4RecordToolGendProp()]
		public int extraID5__Reps
		{
			get {return 1;}
		}
/// <summary>
/// Gets the offset (including extrabytes) of the extraID5 from start of the recordbuffer.
/// </summary>
		[DB4RecordToolGendProp()]
		public int extraID5__RecordOffset
		{
			get {return 32;}
		}
/// <summary>
/// Gets a flag indicating if the field is constant.
/// </summary>
		[DB4RecordToolGendProp()]
		public bool extraID5__IsConstant {get {return true;}}
/// <summary>
/// Gets the extraID5 Type of the extraID5 field.
/// </summary>
		[DB4RecordToolGendProp()]
		public Type extraID5__Type
		{
			get {return Type.GetType("System.Int32");}
		}
		/// <summary>
		/// Gets the value of the extraID5 field.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp()]
		public int extraID5
		{
			get
			{
				return (int)_DB4Rec_Flds[8].oConstData;
			}
		}
/// <summary>
/// Gets the length (number of bytes) of the extraID6 field.
/// </summary>
		[DB4RecordToolGendProp()]
		public int extraID6__Length
		{
			get {return 4;}
		}
/// <summary>
/// Gets the number of repetitions (always 1) of the extraID6 field.
/// </summary>
		[DB4RecordToolGendProp()]
		public int extraID6__Reps
		{
			get {return 1;}
		}
/// <summary>
/// Gets the offset (including extrabytes) of the extraID6 from start of the recordbuffer.
/// </summary>
		[DB4RecordToolGendProp()]
		public int extraID6__RecordOffset
		{
			get {return 36;}
		}
/// <summary>
/// Gets a flag indicating if the field is constant.
/// </summary>
		[DB4RecordToolGendProp()]
		public bool extraID6__IsConstant {get {return true;}}
/// <summary>
/// Gets the extraID6 Type of the extraID6 field.
/// </summary>
		[DB4RecordToolGendProp()]
		public Type extraID6__Type
		{
			get {return Type.GetType("System.Int32");}
		}
		/// <summary>
		/// Gets the value of the extraID6 field.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp()]
		public int extraID6
		{
			get
			{
				return (int)_DB4Rec_Flds[9].oConstData;
			}
		}
/// <summary>
/// Gets the length (number of bytes) of the extraID7 field.
/// </summary>
		[DB4RecordToolGendProp()]
		public int extraID7__Length
		{
			get {return 4;}
		}
/// <summary>
/// Gets the number of repetitions (always 1) of the extraID7 field.
/// </summary>
		[DB4RecordToolGendProp()]
		public int extraID7__Reps
		{
			get {return 1;}
		}
/// <summary>
/// Gets the offset (including extrabytes) of the extraID7 from start of the recordbuffer.
/// </summary>
		[DB4RecordToolGendProp()]
		public int extraID7__RecordOffset
		{
			get {return 40;}
		}
/// <summary>
/// Gets a flag indicating if the field is constant.
/// </summary>
		[DB4RecordToolGendProp()]
		public bool extraID7__IsConstant {get {return true;}}
/// <summary>
/// Gets the extraID7 Type of the extraID7 field.
/// </summary>
		[DB4RecordToolGendProp()]
		public Type extraID7__Type
		{
			get {return Type.GetType("System.Int32");}
		}
		/// <summary>
		/// Gets the value of the extraID7 field.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp()]
		public int extraID7
		{
			get
			{
				return (int)_DB4Rec_Flds[10].oConstData;
			}
		}
/// <summary>
/// Gets the length (number of bytes) of the userID field.
/// </summary>
		[DB4RecordToolGendProp()]
		public int userID__Length
		{
			get {return 4;}
		}
/// <summary>
/// Gets the number of repetitions (always 1) of the userID field.
/// </summary>
		[DB4RecordToolGendProp()]
		public int userID__Reps
		{
			get {return 1;}
		}
/// <summary>
/// Gets the offset (including extrabytes) of the userID from start of the recordbuffer.
/// </summary>
		[DB4RecordToolGendProp()]
		public int userID__RecordOffset
		{
			get {return 44;}
		}
/// <summary>
/// Gets a flag indicating if the field is constant.
/// </summary>
		[DB4RecordToolGendProp()]
		public bool userID__IsConstant {get {return false;}}
/// <summary>
/// Gets the userID Type of the userID field.
/// </summary>
		[DB4RecordToolGendProp()]
		public Type userID__Type
		{
			get {return Type.GetType("System.Int32");}
		}
		/// <summary>
		/// Gets and sets the value of the userID field.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp()]
		public int userID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Non-key field: read with the plain accessor rather than the big-endian one used
				// for the key.
				return DB4.GetInt(_DB4Rec_Flds[11].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[11].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
/// <summary>
/// Gets the length (number of bytes) of the comparativeDm field.
/// </summary>
		[DB4RecordToolGendProp()]
		public int comparativeDm__Length
		{
			get {return 8;}
		}
/// <summary>
/// Gets the number of repetitions (always 1) of the comparativeDm field.
/// </summary>
		[DB4RecordToolGendProp()]
		public int comparativeDm__Reps
		{
			get {return 1;}
		}
/// <summary>
/// Gets the offset (including extrabytes) of the comparativeDm from start of the recordbuffer.
/// </summary>
		[DB4RecordToolGendProp()]
		public int comparativeDm__RecordOffset
		{
			get {return 48;}
		}
/// <summary>
/// Gets a flag indicating if the field is constant.
/// </summary>
		[DB4RecordToolGendProp()]
		public bool comparativeDm__IsConstant {get {return false;}}
/// <summary>
/// Gets the comparativeDm Type of the comparativeDm field.
/// </summary>
		[DB4RecordToolGendProp()]
		public Type comparativeDm__Type
		{
			get {return Type.GetType("System.Double");}
		}
		/// <summary>
		/// Gets and sets the value of the comparativeDm field.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp()]
		public double comparativeDm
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
/// Gets the length (number of bytes) of the mixerID field.
/// </summary>
		[DB4RecordToolGendProp()]
		public int mixerID__Length
		{
			get {return 2;}
		}
/// <summary>
/// Gets the number of repetitions (always 1) of the mixerID field.
/// </summary>
		[DB4RecordToolGendProp()]
		public int mixerID__Reps
		{
			get {return 1;}
		}
/// <summary>
/// Gets the offset (including extrabytes) of the mixerID from start of the recordbuffer.
/// </summary>
		[DB4RecordToolGendProp()]
		public int mixerID__RecordOffset
		{
			get {return 56;}
		}
/// <summary>
/// Gets a flag indicating if the field is constant.
/// </summary>
		[DB4RecordToolGendProp()]
		public bool mixerID__IsConstant {get {return false;}}
/// <summary>
/// Gets the mixerID Type of the mixerID field.
/// </summary>
		[DB4RecordToolGendProp()]
		public Type mixerID__Type
		{
			get {return Type.GetType("System.Int16");}
		}
		/// <summary>
		/// Gets and sets the value of the mixerID field.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp()]
		public short mixerID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[13].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[13].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
/// <summary>
/// Gets the length (number of bytes) of the notUsedID field.
/// </summary>
		[DB4RecordToolGendProp()]
		public int notUsedID__Length
		{
			get {return 2;}
		}
/// <summary>
/// Gets the number of repetitions (always 1) of the notUsedID field.
/// </summary>
		[DB4RecordToolGendProp()]
		public int notUsedID__Reps
		{
			get {return 1;}
		}
/// <summary>
/// Gets the offset (including extrabytes) of the notUsedID from start of the recordbuffer.
/// </summary>
		[DB4RecordToolGendProp()]
		public int notUsedID__RecordOffset
		{
			get {return 58;}
		}
/// <summary>
/// Gets a flag indicating if the field is constant.
/// </summary>
		[DB4RecordToolGendProp()]
		public bool notUsedID__IsConstant {get {return false;}}
/// <summary>
/// Gets the notUsedID Type of the notUsedID field.
/// </summary>
		[DB4RecordToolGendProp()]
		public Type notUsedID__Type
		{
			get {return Type.GetType("System.Int16");}
		}
		/// <summary>
		/// Gets and sets the value of the notUsedID field.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp()]
		public short notUsedID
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
/// <summary>
/// Gets the length (number of bytes) of the version field.
/// </summary>
		[DB4RecordToolGendProp()]
		public int version__Length
		{
			get {return 2;}
		}
/// <summary>
/// Gets the number of repetitions (always 1) of the version field.
/// </summary>
		[DB4RecordToolGendProp()]
		public int version__Reps
		{
			get {return 1;}
		}
/// <summary>
/// Gets the offset (including extrabytes) of the version from start of the recordbuffer.
/// </summary>
		[DB4RecordToolGendProp()]
		public int version__RecordOffset
		{
			get {return 60;}
		}
/// <summary>
/// Gets a flag indicating if the field is constant.
/// </summary>
		[DB4RecordToolGendProp()]
		public bool version__IsConstant {get {return false;}}
/// <summary>
/// Gets the version Type of the version field.
/// </summary>
		[DB4RecordToolGendProp()]
		public Type version__Type
		{
			get {return Type.GetType("System.Int16");}
		}
		/// <summary>
		/// Gets and sets the value of the version field.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp()]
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
/// <summary>
/// Gets the length (number of bytes) of the devicID field.
/// </summary>
		[DB4RecordToolGendProp()]
		public int devicID__Length
		{
			get {return 2;}
		}
/// <summary>
/// Gets the number of repetitions (always 1) of the devicID field.
/// </summary>
		[DB4RecordToolGendProp()]
		public int devicID__Reps
		{
			get {return 1;}
		}
/// <summary>
/// Gets the offset (including extrabytes) of the devicID from start of the recordbuffer.
/// </summary>
		[DB4RecordToolGendProp()]
		public int devicID__RecordOffset
		{
			get {return 62;}
		}
/// <summary>
/// Gets a flag indicating if the field is constant.
/// </summary>
		[DB4RecordToolGendProp()]
		public bool devicID__IsConstant {get {return false;}}
/// <summary>
/// Gets the devicID Type of the devicID field.
/// </summary>
		[DB4RecordToolGendProp()]
		public Type devicID__Type
		{
			get {return Type.GetType("System.Int16");}
		}
		/// <summary>
		/// Gets and sets the value of the devicID field.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp()]
		public short devicID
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
/// Gets the length (number of bytes) of the deletedFlag field.
/// </summary>
		[DB4RecordToolGendProp()]
		public int deletedFlag__Length
		{
			get {return 1;}
		}
/// <summary>
/// Gets the number of repetitions (always 1) of the deletedFlag field.
/// </summary>
		[DB4RecordToolGendProp()]
		public int deletedFlag__Reps
		{
			get {return 1;}
		}
/// <summary>
/// Gets the offset (including extrabytes) of the deletedFlag from start of the recordbuffer.
/// </summary>
		[DB4RecordToolGendProp()]
		public int deletedFlag__RecordOffset
		{
			get {return 64;}
		}
/// <summary>
/// Gets a flag indicating if the field is constant.
/// </summary>
		[DB4RecordToolGendProp()]
		public bool deletedFlag__IsConstant {get {return false;}}
/// <summary>
/// Gets the deletedFlag Type of the deletedFlag field.
/// </summary>
		[DB4RecordToolGendProp()]
		public Type deletedFlag__Type
		{
			get {return Type.GetType("System.Byte");}
		}
		/// <summary>
		/// Gets and sets the value of the deletedFlag field.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp()]
		public byte deletedFlag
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
/// Never called. It touches each attribute-carrying marker field so those fields count as
/// referenced; the field data itself lives in _DB4Rec_Flds.
/// </summary>
void _DB4Rec_DummyToPreventUnreferencedSymbols() {
		_locID.dummy=0;
		_extraID1.dummy=0;
		_recType.dummy=0;
		_ingrID.dummy=0;
		_extraID2.dummy=0;
		_dateTime.dummy=0;
		_extraID3.dummy=0;
		_extraID4.dummy=0;
		_extraID5.dummy=0;
		_extraID6.dummy=0;
		_extraID7.dummy=0;
		_userID.dummy=0;
		_comparativeDm.dummy=0;
		_mixerID.dummy=0;
		_notUsedID.dummy=0;
		_version.dummy=0;
		_devicID.dummy=0;
		_deletedFlag.dummy=0;
}

/// <summary>
/// Read new record data into the memorystream.
/// </summary>
/// <param name="aRec">Record data in a byte array.</param>
/// <param name="nRecLth">total length of the memorystream</param>
		[DB4RecordToolGend()]
		public void SetByteArray(byte[] aRec, short nRecLth)
		{
			// Stored before the call because the length is passed by ref and the library may
			// replace it.
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray(
				aRec,
				ref _DB4Rec_nRecLth,
				ref _DB4Rec_ms,
				ref _DB4Rec_br,
				ref _DB4Rec_bw,
				ref _DB4Rec_nVerN,
				_DB4Rec_nCurrVer,
				ref _DB4Rec_baDataRecord,
				this,
				_DB4Rec_Flds);
		}
///<summary>
/// Read new record data into the preallocated memorystream.
///</summary>
/// <param name="aRec">Record data in a byte array.</param>
/// <param name="nRecLth">total length of the memorystream</param>
		[DB4RecordToolGend()]
		public void SetByteArrayNxt(byte[] aRec, short nRecLth)
		{
			_DB4Rec_nRecLth = nRecLth;
			// Same as SetByteArray, but it also hands over the preallocated stream, reader and
			// writer that the WorkBuffer getter creates.
			DB4.SetByteArray(
			aRec,
			ref _DB4Rec_nRecLth,
			ref _DB4Rec_ms,
			ref _DB4Rec_br,
			ref _DB4Rec_bw,
			ref _DB4Rec_nVerN,
			_DB4Rec_nCurrVer,
			ref _DB4Rec_baDataRecord,
			this,
			_DB4Rec_Flds,
			_DB4Rec_ms_prealloc,
			_DB4Rec_br_prealloc,
			_DB4Rec_bw_prealloc
			);
		}
///<summary>
/// The version number of the current read DB record.
///</summary>
		[DB4RecordToolGend()]
		public short RecVer{get{return _DB4Rec_nVerN;}}
///<summary>
/// Returns the version number of the current version of the DB record structure.
///</summary>
		[DB4RecordToolGend()]
		public short RecDefVer{get{return 1;}}
///<summary>
/// Length of the Key.
///</summary>
		[DB4RecordToolGend()]
		public short KeyLth{get{return 44;}}
///<summary>
/// Returns true if this record is legacy
///</summary>
		[DB4RecordToolGend()]
		public bool Legacy{get{return true;}}
///<summary>
/// An internal work buffer where when you pass a type as ref it sets an
/// internal field to the ref and all you have to do is do your own prefill of the data and saves
/// a memory copy that happen
/// when the type is converted to a byte array.
///</summary>
		[DB4RecordToolGend()]
		public byte[] WorkBuffer
		{
			get
			{
				if (_DB4Rec_baWorkBuffer==null)
				{
					// Allocated once on first access. Size is the field length from _DB4Rec_Flds
					// plus the 50 extra bytes. The preallocated stream, reader and writer are
					// created here and nowhere else, so SetByteArrayNxt passes nulls for them
					// until WorkBuffer has been read at least once.
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds)+_DB4Rec_nExtraBytes];
					_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}
///<summary>
/// Gets the byte array based on record structure of current Definition
///</summary>
		[DB4RecordToolGend()]
		public byte[] GetByteArray(out short nRecLth)
		{
			// Reports the length last stored by SetByteArray, SetEmpty or Initialize, not the
			// length of the array returned.
			nRecLth = _DB4Rec_nRecLth;
			return DB4.GetByteArray(this,_DB4Rec_nCurrVer,_DB4Rec_nKeyLth);
		}
///<summary>
/// Initializes all fields based on the field definitions and reserved ExtraBytes in the record buffer.
///</summary>
		[DB4RecordToolGend()]
		public void InitConstants()
		{
			DB4.InitConstants(this);
		}
///<summary>
/// Retrieves Key from the current read row.
///</summary>
		[DB4RecordToolGend()]
		public byte[] RetrieveKey()
		{
			// Copies the first 44 bytes of the current buffer.
			return DB4.RetrieveKey(_DB4Rec_baDataRecord,_DB4Rec_nKeyLth,this);
		}
///<summary>
/// Resets all fields based on the field definitions and reserved ExtraBytes in the record buffer to EMPTY.
///</summary>
		[DB4RecordToolGend()]
		public void SetEmpty()
		{
			// Replaces the buffer, stream, reader, writer and stored length, so any earlier byte
			// array or stream handed out no longer belongs to this record.
			_DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
		}
///<summary>
/// Resets all fields based on the field definitions and reserved ExtraBytes in the record buffer.
///</summary>
		[DB4RecordToolGend()]
		public void Initialize()
		{
			// Like SetEmpty, this replaces the buffer and streams, and it also passes this record
			// so field initialisers can run.
			_DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,this, ref _DB4Rec_nRecLth);
		}

///<summary>
/// Unused for this Recordtype.
///</summary>
		[DB4RecordToolGend()]
		public void InitBitFldState(short nIndex){return;}

///<summary>
/// Unused for this Recordtype.
///</summary>
		[DB4RecordToolGend()]
		public void ResetBitFldState(short nIndex){return;}
		
///<summary>
/// Initializes key based on the field definitions
///</summary>
		[DB4RecordToolGend()]
		public void InitKey()
		{
			//overrides the record for one to setup a new record, assuming we will initkey using the simple method instead.
			if(_DB4Rec_ms==null)
			{
				// With no buffer yet, an empty record is built first, because the key is written
				// into the existing stream.
				SetEmpty();
			}
			// Writes the key-field values into the current buffer; the 11 constant and variable
			// key fields occupy bytes 0-43.
			DB4.InitKey(_DB4Rec_Flds,_DB4Rec_nKeyFlds,_DB4Rec_ms,_DB4Rec_br,_DB4Rec_bw,this);
		}
		
///<summary>
/// Unused for this Recordtype.
///</summary>
		[DB4RecordToolGend()]
		public void InitUnusedBitFlds()
		{
			return;
		}
/// <summary>
/// Returns the field definition array.
/// </summary>
		[DB4RecordToolGend()]
		public DB4Fld[] RecordFieldArray
		{
			get
			{
				// Returns the shared static array, so changes through it affect every instance.
				return _DB4Rec_Flds;
			}
		}
///<summary>
/// The number of extrabytes the DB4 needs.
///</summary>
		[DB4RecordToolGend()]
		public short ExtraBytes{get{return _DB4Rec_nExtraBytes;}}
///<summary>
/// Length of the record buffer including extrabytes.
///</summary>
		[DB4RecordToolGend()]
		public short RecordLth{get{return _DB4Rec_nDefRecLth;}}
///<summary>
/// Returns the Recordtype as a string.
///</summary>
		[DB4RecordToolGend()]
		public string RecordType{get{return _DB4Rec_strRecType;}}
///<summary>
/// Returns the corresponding memory stream.
///</summary>
		[DB4RecordToolGend()]
		public MemoryStream MemStream{get{return _DB4Rec_ms;}}
///<summary>
/// Returns the corresponding BinaryReader.
///</summary>
		[DB4RecordToolGend()]
		public BinaryReader BReader{get{return _DB4Rec_br;}}
///<summary>
/// Returns the corresponding BinaryWriter.
///</summary>
		[DB4RecordToolGend()]
		public BinaryWriter BWriter{get{return _DB4Rec_bw;}}
///<summary>
/// Returns the corresponding dataRecord.
///</summary>
		[DB4RecordToolGend()]
		public byte[] ByteArray{get{return _DB4Rec_baDataRecord;}}
///<summary>
/// Returns the number of key fields.
///</summary>
		[DB4RecordToolGend()]
		public short CountKeyFields{get{return _DB4Rec_nKeyFlds;}}
///<summary>
/// Returns the record fields as array that can be used in a data adapter to MS SQL Server.
///</summary>
		[DB4RecordToolGend()]
		public object[] ItemArray
		{
			get
			{
				// The order follows the field indexes 0-17 in _DB4Rec_Flds. The setter reads the
				// same positions, so a reorder must change both.
				return new object[]{
									   this.locID
									   ,this.extraID1
									   ,this.recType
									   ,this.ingrID
									   ,this.extraID2
									   ,this.dateTime
									   ,this.extraID3
									   ,this.extraID4
									   ,this.extraID5
									   ,this.extraID6
									   ,this.extraID7
									   ,this.userID
									   ,this.comparativeDm
									   ,this.mixerID
									   ,this.notUsedID
									   ,this.version
									   ,this.devicID
									   ,this.deletedFlag
								   };
			}
			set
			{
				// Only the non-constant fields are written back. Their positions (3, 5, 11-17)
				// must match the getter's order. Each cast unboxes, so value must hold exactly the
				// boxed type (int, long, short, double or byte) and at least 18 entries. A boxed
				// int in a short slot throws InvalidCastException.
				this.ingrID = (int)value[3];
				this.dateTime = (long)value[5];
				this.userID = (int)value[11];
				this.comparativeDm = (double)value[12];
				this.mixerID = (short)value[13];
				this.notUsedID = (short)value[14];
				this.version = (short)value[15];
				this.devicID = (short)value[16];
				this.deletedFlag = (byte)value[17];
			}
		}

/// <summary>
/// Deep clone the record.
/// </summary>
		[DB4RecordToolGend()]
		public object Clone()
		{
			sIngrDm_Comparative o = new sIngrDm_Comparative();
			o._DB4Rec_nVerN = this._DB4Rec_nVerN;
			o._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
			// The clone gets its own copy of the bytes and its own stream, reader and writer, so
			// writes to one record never reach the other. With no buffer, the clone has null
			// streams too: its getters throw and its first setter builds an empty record. The work
			// buffer and preallocated streams are not copied.
			if (this._DB4Rec_baDataRecord!=null)
			{
				o._DB4Rec_baDataRecord = (byte[]) _DB4Rec_baDataRecord.Clone();
				o._DB4Rec_ms = new MemoryStream(o._DB4Rec_baDataRecord);
				o._DB4Rec_br = new BinaryReader(o._DB4Rec_ms);
				o._DB4Rec_bw = new BinaryWriter(o._DB4Rec_ms);
			}
			return o;
		}
		/// <summary>
		/// Getters call this and refuse to read before a buffer exists, unlike setters, which
		/// create an empty record on first write.
		/// </summary>
		internal void _DB4Rec_ChkNullGets()
		{
			if (_DB4Rec_ms==null)
			{
				throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
			}
		}
		/// <summary>
		/// Every setter runs this first. It throws if the field's deleted-version number is not
		/// zero; every field in _DB4Rec_Flds passes 0, so today only the second branch matters. If
		/// no stream exists yet, it builds an empty record so that a setter can be the first call
		/// on a new instance.
		/// </summary>
		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			if (nDeleted!=0)
			{
				throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			}
			if (_DB4Rec_ms==null)
			{
				SetEmpty();
			}
		}
/// <summary>
/// Instantiate a type
/// </summary>
		public sIngrDm_Comparative()
		{
		}
/// <summary>
/// Field definitions of the record.
/// </summary>
		[DB4RecordPersistRecInfoAttribute(44, 1, 11, 50, "sIngrDm_Comparative", 18, true)]
		[DB4RecordPersistFldInfoAttribute(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "locID", "locID", "System.Int32", "locID", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(4, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.Int16BE, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(6, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.Int16BE, 103, "recType", "recType", "System.Int16", "recType", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(8, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32BE, typeof(DB4RecordNullPlaceHolder), "ingrID", "ingrID", "System.Int32", "ingrID", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(12, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(16, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DateTimeBE, typeof(DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(24, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, 7, false, false, 6, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(28, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID4", "extraID4", "System.Int32", "extraID4", false, 8, false, false, 7, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(32, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID5", "extraID5", "System.Int32", "extraID5", false, 9, false, false, 8, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(36, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID6", "extraID6", "System.Int32", "extraID6", false, 10, false, false, 9, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(40, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID7", "extraID7", "System.Int32", "extraID7", false, 11, false, false, 10, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(44, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(48, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType.Double, typeof(DB4RecordNullPlaceHolder), "comparativeDm", "comparativeDm", "System.Double", "comparativeDm", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(56, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16_Unaligned, typeof(DB4RecordNullPlaceHolder), "mixerID", "mixerID", "System.Int16", "mixerID", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(58, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16_Unaligned, typeof(DB4RecordNullPlaceHolder), "notUsedID", "notUsedID", "System.Int16", "notUsedID", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(60, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16_Unaligned, typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(62, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16_Unaligned, typeof(DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, 0, false, false, 16, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(64, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte_Unaligned, typeof(DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, 0, false, false, 17, "", "", "", "", "", "", 1)]
		private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[]{
			new DB4Fld(0, 4, 0, new Init(DB4.InitConstInt32BE), 0, "locID", "locID", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(4, 2, 0, new Init(DB4.InitConstInt16BE), (short)0, "extraID1", "extraID1", Type.GetType("System.Int16"), 0, 1, 2),
			new DB4Fld(6, 2, 0, new Init(DB4.InitConstInt16BE), (short)103, "recType", "recType", Type.GetType("System.Int16"), 0, 1, 2),
			new DB4Fld(8, 4, 0, new Init(DB4.InitZero), null, "ingrID", "ingrID", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(12, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID2", "extraID2", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(16, 8, 0, new Init(DB4.InitZero), null, "dateTime", "dateTime", Type.GetType("System.Int64"), 0, 1, 8),
			new DB4Fld(24, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID3", "extraID3", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(28, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID4", "extraID4", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(32, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID5", "extraID5", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(36, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID6", "extraID6", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(40, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID7", "extraID7", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(44, 4, 0, new Init(DB4.InitZero), null, "userID", "userID", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(48, 8, 0, new Init(DB4.InitDouble), null, "comparativeDm", "comparativeDm", Type.GetType("System.Double"), 0, 1, 8),
			new DB4Fld(56, 2, 0, new Init(DB4.InitZero), null, "mixerID", "mixerID", Type.GetType("System.Int16"), 0, 1, 2),
			new DB4Fld(58, 2, 0, new Init(DB4.InitZero), null, "notUsedID", "notUsedID", Type.GetType("System.Int16"), 0, 1, 2),
			new DB4Fld(60, 2, 0, new Init(DB4.InitZero), null, "version", "version", Type.GetType("System.Int16"), 0, 1, 2),
			new DB4Fld(62, 2, 0, new Init(DB4.InitZero), null, "devicID", "devicID", Type.GetType("System.Int16"), 0, 1, 2),
			new DB4Fld(64, 1, 0, new Init(DB4.InitZero), null, "deletedFlag", "deletedFlag", Type.GetType("System.Byte"), 0, 1, 1)
		};
	}
}
