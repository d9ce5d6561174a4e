/*
 * Maps one fixed 71-byte binary record, identified by the value 30 in its record-type field, onto
 * typed properties. The static _DB4Rec_Flds table holds each field's offset, size, init routine
 * and constant value, and the DB4 helper routines use it to build, load, key and empty the byte
 * buffer. A record is loaded with SetByteArray, or created with SetEmpty or Initialize. The loaded
 * buffer is then wrapped in a MemoryStream that one BinaryReader and one BinaryWriter share, and
 * every non-constant getter and setter goes through them at its field's offset. The first 44 bytes
 * form the key: eleven fields, five of which are constants served from the table rather than the
 * buffer. Getters throw while no buffer exists, whereas setters create an empty buffer on first
 * use.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs {
	/// <summary>
	/// Marked legacy, which matches _DB4Rec_bLegacy and the final true in the PersistRecInfo
	/// attribute below; the three must agree.
	/// </summary>
	[DB4Record(Legacy=true)]
	public class sRtnSeTgt : IDB4Record, ICloneable  {
		/// <summary>
		/// Key field 1, four bytes at offset 0, fixed at 0: its getter reads the table constant, so
		/// it has no setter.
		/// </summary>
		[DB4RecFld(DB4RecFldType.U_INT,KeyFieldNumber=(short)1,ConstValue=(int)0)]
		private DB4RF _locID;
		/// <summary>
		/// Key field 2, two bytes at offset 4, fixed at 0.
		/// </summary>
		[DB4RecFld(DB4RecFldType.U_SHORT,KeyFieldNumber=(short)2,ConstValue=(int)0)]
		private DB4RF _extraID1;
		/// <summary>
		/// Key field 3, two bytes at offset 6, fixed at 30. Written big-endian, this puts 0 at byte
		/// 6 and 30 at byte 7, which is the byte IsCorrectType tests.
		/// </summary>
		[DB4RecFld(DB4RecFldType.U_SHORT,KeyFieldNumber=(short)3,ConstValue=(int)30)]
		private DB4RF _recType;
		/// <summary>
		/// Key field 4, four bytes at offset 8, read and written big-endian through the stream.
		/// </summary>
		[DB4RecFld(DB4RecFldType.U_INT,KeyFieldNumber=(short)4)]
		private DB4RF _rtnID;
		/// <summary>
		/// Key field 5, four bytes at offset 12.
		/// </summary>
		[DB4RecFld(DB4RecFldType.U_INT,KeyFieldNumber=(short)5)]
		private DB4RF _scaleEffectID;
		/// <summary>
		/// Key field 6, four bytes at offset 16.
		/// </summary>
		[DB4RecFld(DB4RecFldType.U_INT,KeyFieldNumber=(short)6)]
		private DB4RF _mixerID;
		/// <summary>
		/// Key field 7, four bytes at offset 20, fixed at 0.
		/// </summary>
		[DB4RecFld(DB4RecFldType.U_INT,KeyFieldNumber=(short)7,ConstValue=(int)0)]
		private DB4RF _extraID2;
		/// <summary>
		/// Key field 8 and the widest field: eight bytes at offset 24, ending at 32.
		/// </summary>
		[DB4RecFld(DB4RecFldType.U_LONG,KeyFieldNumber=(short)8)]
		private DB4RF _dateTime;
		/// <summary>
		/// Key field 9, four bytes at offset 32, fixed at 0.
		/// </summary>
		[DB4RecFld(DB4RecFldType.U_INT,KeyFieldNumber=(short)9,ConstValue=(int)0)]
		private DB4RF _extraID3;
		/// <summary>
		/// Key field 10, four bytes at offset 36, fixed at 0.
		/// </summary>
		[DB4RecFld(DB4RecFldType.U_INT,KeyFieldNumber=(short)10,ConstValue=(int)0)]
		private DB4RF _extraID4;
		/// <summary>
		/// Key field 11, four bytes at offset 40; it ends at byte 44, which is exactly
		/// _DB4Rec_nKeyLth.
		/// </summary>
		[DB4RecFld(DB4RecFldType.U_INT,KeyFieldNumber=(short)11,ConstValue=(int)0)]
		private DB4RF _extraID5;

		/// <summary>
		/// First data field after the key, at offset 44. Data fields carry no KeyFieldNumber and go
		/// through the non-BE Get/Put helpers.
		/// </summary>
		[DB4RecFld(DB4RecFldType.S_INT)]
		private DB4RF _userID;
		/// <summary>
		/// Four bytes at offset 48.
		/// </summary>
		[DB4RecFld(DB4RecFldType.S_INT)]
		private DB4RF _length;
		/// <summary>
		/// Four bytes at offset 52.
		/// </summary>
		[DB4RecFld(DB4RecFldType.S_INT)]
		private DB4RF _Extra4;
		/// <summary>
		/// Four bytes at offset 56.
		/// </summary>
		[DB4RecFld(DB4RecFldType.S_INT)]
		private DB4RF _Extra5;
		/// <summary>
		/// Two bytes at offset 60.
		/// </summary>
		[DB4RecFld(DB4RecFldType.S_SHORT)]
		private DB4RF _version;
		/// <summary>
		/// Two bytes at offset 62.
		/// </summary>
		[DB4RecFld(DB4RecFldType.S_SHORT)]
		private DB4RF _devicID;
		/// <summary>
		/// Single bytes from here on, starting at offset 64.
		/// </summary>
		[DB4RecFld(DB4RecFldType.S_BYTE)]
		private DB4RF _onOff;
		/// <summary>
		/// One byte at offset 65.
		/// </summary>
		[DB4RecFld(DB4RecFldType.S_BYTE)]
		private DB4RF _autoAdvance;
		/// <summary>
		/// One byte at offset 66.
		/// </summary>
		[DB4RecFld(DB4RecFldType.S_BYTE)]
		private DB4RF _overridable;
		/// <summary>
		/// One byte at offset 67.
		/// </summary>
		[DB4RecFld(DB4RecFldType.S_BYTE)]
		private DB4RF _LenType;
		/// <summary>
		/// One byte at offset 68.
		/// </summary>
		[DB4RecFld(DB4RecFldType.S_BYTE)]
		private DB4RF _Extra1;
		/// <summary>
		/// One byte at offset 69.
		/// </summary>
		[DB4RecFld(DB4RecFldType.S_BYTE)]
		private DB4RF _Extra2;
		/// <summary>
		/// Last byte of the record, offset 70.
		/// </summary>
		[DB4RecFld(DB4RecFldType.S_BYTE)]
		private DB4RF _deletedFlag;

		// Declarations used by records:
		private const short _DB4Rec_nCurrVer=(short)1;
		/// <summary>
		/// Key length is the sum of the eleven key sizes: 4+2+2+4+4+4+4+8+4+4+4 = 44. Changing a
		/// key field's size must change this, the attribute and the table together.
		/// </summary>
		private const short _DB4Rec_nKeyLth=(short)44;
		/// <summary>
		/// Eleven key fields, matching KeyFieldNumber 1 through 11 and table entries 0 to 10;
		/// InitKey uses this count.
		/// </summary>
		private const short _DB4Rec_nKeyFlds=(short)11;
		/// <summary>
		/// Twenty-four fields in total, equal to the number of table entries, index constants and
		/// ItemArray slots.
		/// </summary>
		private const short _DB4Rec_nFlds=(short)24;
		/// <summary>
		/// No bit fields, which is why InitBitFldState, ResetBitFldState and InitUnusedBitFlds have
		/// empty bodies.
		/// </summary>
		private const short _DB4Rec_nBitFlds=(short)0;
		/// <summary>
		/// Spare bytes added on top of the table's record length when the WorkBuffer getter
		/// allocates its buffer.
		/// </summary>
		private const short _DB4Rec_nExtraBytes=(short)50;
		/// <summary>
		/// Default length: 44 key bytes + 4×4 + 2×2 + 7×1 = 44 + 16 + 4 + 7 = 71, which equals the
		/// offset of deletedFlag plus its one byte.
		/// </summary>
		private const short _DB4Rec_nDefRecLth=(short)71;
		/// <summary>
		/// Name reported by RecordType; it also appears in the PersistRecInfo attribute and must
		/// stay identical there.
		/// </summary>
		private const string _DB4Rec_strRecType="sRtnSeTgt";
		/// <summary>
		/// Returned by Legacy; keep it in step with the class attribute.
		/// </summary>
		private const bool _DB4Rec_bLegacy=true;

		// Static array with info on all fields
		[DB4RecordPersistRecInfo((short)44, (short)1, (short)11, (short)50, "sRtnSeTgt", (short)24, true)]
		[DB4RecordPersistFldInfo((short)0, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.U_INT, (object)0, "locID", "locID", "System.Int32", "locID", false, (short)1, false, false, (short)0, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)4, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.U_SHORT, (object)0, "extraID1", "extraID1", "System.Int16", "extraID1", false, (short)2, false, false, (short)1, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)6, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.U_SHORT, (object)30, "recType", "recType", "System.Int16", "recType", false, (short)3, false, false, (short)2, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)8, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.U_INT, (object)typeof(DB4RecordNullPlaceHolder), "rtnID", "rtnID", "System.Int32", "rtnID", false, (short)4, false, false, (short)3, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)12, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.U_INT, (object)typeof(DB4RecordNullPlaceHolder), "scaleEffectID", "scaleEffectID", "System.Int32", "scaleEffectID", false, (short)5, false, false, (short)4, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)16, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.U_INT, (object)typeof(DB4RecordNullPlaceHolder), "mixerID", "mixerID", "System.Int32", "mixerID", false, (short)6, false, false, (short)5, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)20, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.U_INT, (object)0, "extraID2", "extraID2", "System.Int32", "extraID2", false, (short)7, false, false, (short)6, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)24, (short)8, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.U_LONG, (object)typeof(DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, (short)8, false, false, (short)7, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)32, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.U_INT, (object)0, "extraID3", "extraID3", "System.Int32", "extraID3", false, (short)9, false, false, (short)8, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)36, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.U_INT, (object)0, "extraID4", "extraID4", "System.Int32", "extraID4", false, (short)10, false, false, (short)9, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)40, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.U_INT, (object)0, "extraID5", "extraID5", "System.Int32", "extraID5", false, (short)11, false, false, (short)10, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)44, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.S_INT, (object)typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, (short)0, false, false, (short)11, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)48, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.S_INT, (object)typeof(DB4RecordNullPlaceHolder), "length", "length", "System.Int32", "length", false, (short)0, false, false, (short)12, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)52, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.S_INT, (object)typeof(DB4RecordNullPlaceHolder), "Extra4", "Extra4", "System.Int32", "Extra4", false, (short)0, false, false, (short)13, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)56, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.S_INT, (object)typeof(DB4RecordNullPlaceHolder), "Extra5", "Extra5", "System.Int32", "Extra5", false, (short)0, false, false, (short)14, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)60, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.S_SHORT, (object)typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, (short)0, false, false, (short)15, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)62, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.S_SHORT, (object)typeof(DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, (short)0, false, false, (short)16, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)64, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.S_BYTE, (object)typeof(DB4RecordNullPlaceHolder), "onOff", "onOff", "System.Byte", "onOff", false, (short)0, false, false, (short)17, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)65, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.S_BYTE, (object)typeof(DB4RecordNullPlaceHolder), "autoAdvance", "autoAdvance", "System.Byte", "autoAdvance", false, (short)0, false, false, (short)18, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)66, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.S_BYTE, (object)typeof(DB4RecordNullPlaceHolder), "overridable", "overridable", "System.Byte", "overridable", false, (short)0, false, false, (short)19, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)67, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.S_BYTE, (object)typeof(DB4RecordNullPlaceHolder), "LenType", "LenType", "System.Byte", "LenType", false, (short)0, false, false, (short)20, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)68, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.S_BYTE, (object)typeof(DB4RecordNullPlaceHolder), "Extra1", "Extra1", "System.Byte", "Extra1", false, (short)0, false, false, (short)21, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)69, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.S_BYTE, (object)typeof(DB4RecordNullPlaceHolder), "Extra2", "Extra2", "System.Byte", "Extra2", false, (short)0, false, false, (short)22, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)70, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.S_BYTE, (object)typeof(DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, (short)0, false, false, (short)23, "", "", "", "", "", "", (short)1)]
		private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[] {
			new DB4Fld((short)(0), (short)(4), (short)(0), DB4.InitConstInt32BE, (Object)((int)0), "locID", "locID", Type.GetType("System.Int32"), (short)(0), (short)(1), (short)(4)), 
			new DB4Fld((short)(4), (short)(2), (short)(0), DB4.InitConstInt16BE, (Object)((short)0), "extraID1", "extraID1", Type.GetType("System.Int16"), (short)(0), (short)(1), (short)(2)), 
			new DB4Fld((short)(6), (short)(2), (short)(0), DB4.InitConstInt16BE, (Object)((short)30), "recType", "recType", Type.GetType("System.Int16"), (short)(0), (short)(1), (short)(2)), 
			new DB4Fld((short)(8), (short)(4), (short)(0), DB4.InitZero, (Object)null, "rtnID", "rtnID", Type.GetType("System.Int32"), (short)(0), (short)(1), (short)(4)), 
			new DB4Fld((short)(12), (short)(4), (short)(0), DB4.InitZero, (Object)null, "scaleEffectID", "scaleEffectID", Type.GetType("System.Int32"), (short)(0), (short)(1), (short)(4)), 
			new DB4Fld((short)(16), (short)(4), (short)(0), DB4.InitZero, (Object)null, "mixerID", "mixerID", Type.GetType("System.Int32"), (short)(0), (short)(1), (short)(4)), 
			new DB4Fld((short)(20), (short)(4), (short)(0), DB4.InitConstInt32BE, (Object)((int)0), "extraID2", "extraID2", Type.GetType("System.Int32"), (short)(0), (short)(1), (short)(4)), 
			new DB4Fld((short)(24), (short)(8), (short)(0), DB4.InitZero, (Object)null, "dateTime", "dateTime", Type.GetType("System.Int64"), (short)(0), (short)(1), (short)(8)), 
			new DB4Fld((short)(32), (short)(4), (short)(0), DB4.InitConstInt32BE, (Object)((int)0), "extraID3", "extraID3", Type.GetType("System.Int32"), (short)(0), (short)(1), (short)(4)), 
			new DB4Fld((short)(36), (short)(4), (short)(0), DB4.InitConstInt32BE, (Object)((int)0), "extraID4", "extraID4", Type.GetType("System.Int32"), (short)(0), (short)(1), (short)(4)), 
			new DB4Fld((short)(40), (short)(4), (short)(0), DB4.InitConstInt32BE, (Object)((int)0), "extraID5", "extraID5", Type.GetType("System.Int32"), (short)(0), (short)(1), (short)(4)), 
			new DB4Fld((short)(44), (short)(4), (short)(0), DB4.InitZero, (Object)null, "userID", "userID", Type.GetType("System.Int32"), (short)(0), (short)(1), (short)(4)), 
			new DB4Fld((short)(48), (short)(4), (short)(0), DB4.InitZero, (Object)null, "length", "length", Type.GetType("System.Int32"), (short)(0), (short)(1), (short)(4)), 
			new DB4Fld((short)(52), (short)(4), (short)(0), DB4.InitZero, (Object)null, "Extra4", "Extra4", Type.GetType("System.Int32"), (short)(0), (short)(1), (short)(4)), 
			new DB4Fld((short)(56), (short)(4), (short)(0), DB4.InitZero, (Object)null, "Extra5", "Extra5", Type.GetType("System.Int32"), (short)(0), (short)(1), (short)(4)), 
			new DB4Fld((short)(60), (short)(2), (short)(0), DB4.InitZero, (Object)null, "version", "version", Type.GetType("System.Int16"), (short)(0), (short)(1), (short)(2)), 
			new DB4Fld((short)(62), (short)(2), (short)(0), DB4.InitZero, (Object)null, "devicID", "devicID", Type.GetType("System.Int16"), (short)(0), (short)(1), (short)(2)), 
			new DB4Fld((short)(64), (short)(1), (short)(0), DB4.InitZero, (Object)null, "onOff", "onOff", Type.GetType("System.Byte"), (short)(0), (short)(1), (short)(1)), 
			new DB4Fld((short)(65), (short)(1), (short)(0), DB4.InitZero, (Object)null, "autoAdvance", "autoAdvance", Type.GetType("System.Byte"), (short)(0), (short)(1), (short)(1)), 
			new DB4Fld((short)(66), (short)(1), (short)(0), DB4.InitZero, (Object)null, "overridable", "overridable", Type.GetType("System.Byte"), (short)(0), (short)(1), (short)(1)), 
			new DB4Fld((short)(67), (short)(1), (short)(0), DB4.InitZero, (Object)null, "LenType", "LenType", Type.GetType("System.Byte"), (short)(0), (short)(1), (short)(1)), 
			new DB4Fld((short)(68), (short)(1), (short)(0), DB4.InitZero, (Object)null, "Extra1", "Extra1", Type.GetType("System.Byte"), (short)(0), (short)(1), (short)(1)), 
			new DB4Fld((short)(69), (short)(1), (short)(0), DB4.InitZero, (Object)null, "Extra2", "Extra2", Type.GetType("System.Byte"), (short)(0), (short)(1), (short)(1)), 
			new DB4Fld((short)(70), (short)(1), (short)(0), DB4.InitZero, (Object)null, "deletedFlag", "deletedFlag", Type.GetType("System.Byte"), (short)(0), (short)(1), (short)(1))
		};

		// Data sizes, if no varying length data present in record
		// locID
		[DB4RecordToolGendProp()]
		public int locID__Length {
			// This and the following per-field properties return fixed literals that repeat the
			// _DB4Rec_Flds entries (size, one repetition, offset, constant flag, CLR type).
			// Nothing links them, so a layout change must be made in both places.
			get { return 4; }
		}
		[DB4RecordToolGendProp()]
		public int locID__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp()]
		public int locID__RecordOffset {
			get { return 0; }
		}
		[DB4RecordToolGendProp()]
		public bool locID__IsConstant {
			// True for the five fields whose getters return table constants instead of reading the
			// buffer.
			get { return true; }
		}
		[DB4RecordToolGendProp()]
		public Type locID__Type {
			get { return Type.GetType("System.Int32"); }
		}

		// extraID1
		[DB4RecordToolGendProp()]
		public int extraID1__Length {
			get { return 2; }
		}
		[DB4RecordToolGendProp()]
		public int extraID1__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp()]
		public int extraID1__RecordOffset {
			get { return 4; }
		}
		[DB4RecordToolGendProp()]
		public bool extraID1__IsConstant {
			get { return true; }
		}
		[DB4RecordToolGendProp()]
		public Type extraID1__Type {
			get { return Type.GetType("System.Int16"); }
		}

		// recType
		[DB4RecordToolGendProp()]
		public int recType__Length {
			get { return 2; }
		}
		[DB4RecordToolGendProp()]
		public int recType__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp()]
		public int recType__RecordOffset {
			// Offset 6 with length 2 means the low byte of a big-endian value lands at index 7,
			// the index IsCorrectType reads.
			get { return 6; }
		}
		[DB4RecordToolGendProp()]
		public bool recType__IsConstant {
			get { return true; }
		}
		[DB4RecordToolGendProp()]
		public Type recType__Type {
			get { return Type.GetType("System.Int16"); }
		}

		// rtnID
		[DB4RecordToolGendProp()]
		public int rtnID__Length {
			get { return 4; }
		}
		[DB4RecordToolGendProp()]
		public int rtnID__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp()]
		public int rtnID__RecordOffset {
			// First writable key field; offsets 8, 12 and 16 follow each other with no gaps.
			get { return 8; }
		}
		[DB4RecordToolGendProp()]
		public bool rtnID__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp()]
		public Type rtnID__Type {
			get { return Type.GetType("System.Int32"); }
		}

		// scaleEffectID
		[DB4RecordToolGendProp()]
		public int scaleEffectID__Length {
			get { return 4; }
		}
		[DB4RecordToolGendProp()]
		public int scaleEffectID__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp()]
		public int scaleEffectID__RecordOffset {
			get { return 12; }
		}
		[DB4RecordToolGendProp()]
		public bool scaleEffectID__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp()]
		public Type scaleEffectID__Type {
			get { return Type.GetType("System.Int32"); }
		}

		// mixerID
		[DB4RecordToolGendProp()]
		public int mixerID__Length {
			get { return 4; }
		}
		[DB4RecordToolGendProp()]
		public int mixerID__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp()]
		public int mixerID__RecordOffset {
			get { return 16; }
		}
		[DB4RecordToolGendProp()]
		public bool mixerID__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp()]
		public Type mixerID__Type {
			get { return Type.GetType("System.Int32"); }
		}

		// extraID2
		[DB4RecordToolGendProp()]
		public int extraID2__Length {
			get { return 4; }
		}
		[DB4RecordToolGendProp()]
		public int extraID2__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp()]
		public int extraID2__RecordOffset {
			get { return 20; }
		}
		[DB4RecordToolGendProp()]
		public bool extraID2__IsConstant {
			get { return true; }
		}
		[DB4RecordToolGendProp()]
		public Type extraID2__Type {
			get { return Type.GetType("System.Int32"); }
		}

		// dateTime
		[DB4RecordToolGendProp()]
		public int dateTime__Length {
			get { return 8; }
		}
		[DB4RecordToolGendProp()]
		public int dateTime__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp()]
		public int dateTime__RecordOffset {
			// Eight-byte field; the next offset is 24 + 8 = 32.
			get { return 24; }
		}
		[DB4RecordToolGendProp()]
		public bool dateTime__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp()]
		public Type dateTime__Type {
			get { return Type.GetType("System.Int64"); }
		}

		// extraID3
		[DB4RecordToolGendProp()]
		public int extraID3__Length {
			get { return 4; }
		}
		[DB4RecordToolGendProp()]
		public int extraID3__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp()]
		public int extraID3__RecordOffset {
			get { return 32; }
		}
		[DB4RecordToolGendProp()]
		public bool extraID3__IsConstant {
			get { return true; }
		}
		[DB4RecordToolGendProp()]
		public Type extraID3__Type {
			get { return Type.GetType("System.Int32"); }
		}

		// extraID4
		[DB4RecordToolGendProp()]
		public int extraID4__Length {
			get { return 4; }
		}
		[DB4RecordToolGendProp()]
		public int extraID4__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp()]
		public int extraID4__RecordOffset {
			get { return 36; }
		}
		[DB4RecordToolGendProp()]
		public bool extraID4__IsConstant {
			get { return true; }
		}
		[DB4RecordToolGendProp()]
		public Type extraID4__Type {
			get { return Type.GetType("System.Int32"); }
		}

		// extraID5
		[DB4RecordToolGendProp()]
		public int extraID5__Length {
			get { return 4; }
		}
		[DB4RecordToolGendProp()]
		public int extraID5__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp()]
		public int extraID5__RecordOffset {
			get { return 40; }
		}
		[DB4RecordToolGendProp()]
		public bool extraID5__IsConstant {
			get { return true; }
		}
		[DB4RecordToolGendProp()]
		public Type extraID5__Type {
			get { return Type.GetType("System.Int32"); }
		}

		// userID
		[DB4RecordToolGendProp()]
		public int userID__Length {
			get { return 4; }
		}
		[DB4RecordToolGendProp()]
		public int userID__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp()]
		public int userID__RecordOffset {
			// Offset 44 equals the key length, so this is the first byte outside the key
			// RetrieveKey extracts.
			get { return 44; }
		}
		[DB4RecordToolGendProp()]
		public bool userID__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp()]
		public Type userID__Type {
			get { return Type.GetType("System.Int32"); }
		}

		// length
		[DB4RecordToolGendProp()]
		public int length__Length {
			get { return 4; }
		}
		[DB4RecordToolGendProp()]
		public int length__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp()]
		public int length__RecordOffset {
			get { return 48; }
		}
		[DB4RecordToolGendProp()]
		public bool length__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp()]
		public Type length__Type {
			get { return Type.GetType("System.Int32"); }
		}

		// Extra4
		[DB4RecordToolGendProp()]
		public int Extra4__Length {
			get { return 4; }
		}
		[DB4RecordToolGendProp()]
		public int Extra4__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp()]
		public int Extra4__RecordOffset {
			get { return 52; }
		}
		[DB4RecordToolGendProp()]
		public bool Extra4__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp()]
		public Type Extra4__Type {
			get { return Type.GetType("System.Int32"); }
		}

		// Extra5
		[DB4RecordToolGendProp()]
		public int Extra5__Length {
			get { return 4; }
		}
		[DB4RecordToolGendProp()]
		public int Extra5__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp()]
		public int Extra5__RecordOffset {
			get { return 56; }
		}
		[DB4RecordToolGendProp()]
		public bool Extra5__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp()]
		public Type Extra5__Type {
			get { return Type.GetType("System.Int32"); }
		}

		// version
		[DB4RecordToolGendProp()]
		public int version__Length {
			get { return 2; }
		}
		[DB4RecordToolGendProp()]
		public int version__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp()]
		public int version__RecordOffset {
			get { return 60; }
		}
		[DB4RecordToolGendProp()]
		public bool version__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp()]
		public Type version__Type {
			get { return Type.GetType("System.Int16"); }
		}

		// devicID
		[DB4RecordToolGendProp()]
		public int devicID__Length {
			get { return 2; }
		}
		[DB4RecordToolGendProp()]
		public int devicID__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp()]
		public int devicID__RecordOffset {
			get { return 62; }
		}
		[DB4RecordToolGendProp()]
		public bool devicID__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp()]
		public Type devicID__Type {
			get { return Type.GetType("System.Int16"); }
		}

		// onOff
		[DB4RecordToolGendProp()]
		public int onOff__Length {
			get { return 1; }
		}
		[DB4RecordToolGendProp()]
		public int onOff__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp()]
		public int onOff__RecordOffset {
			get { return 64; }
		}
		[DB4RecordToolGendProp()]
		public bool onOff__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp()]
		public Type onOff__Type {
			get { return Type.GetType("System.Byte"); }
		}

		// autoAdvance
		[DB4RecordToolGendProp()]
		public int autoAdvance__Length {
			get { return 1; }
		}
		[DB4RecordToolGendProp()]
		public int autoAdvance__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp()]
		public int autoAdvance__RecordOffset {
			get { return 65; }
		}
		[DB4RecordToolGendProp()]
		public bool autoAdvance__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp()]
		public Type autoAdvance__Type {
			get { return Type.GetType("System.Byte"); }
		}

		// overridable
		[DB4RecordToolGendProp()]
		public int overridable__Length {
			get { return 1; }
		}
		[DB4RecordToolGendProp()]
		public int overridable__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp()]
		public int overridable__RecordOffset {
			get { return 66; }
		}
		[DB4RecordToolGendProp()]
		public bool overridable__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp()]
		public Type overridable__Type {
			get { return Type.GetType("System.Byte"); }
		}

		// LenType
		[DB4RecordToolGendProp()]
		public int LenType__Length {
			get { return 1; }
		}
		[DB4RecordToolGendProp()]
		public int LenType__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp()]
		public int LenType__RecordOffset {
			get { return 67; }
		}
		[DB4RecordToolGendProp()]
		public bool LenType__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp()]
		public Type LenType__Type {
			get { return Type.GetType("System.Byte"); }
		}

		// Extra1
		[DB4RecordToolGendProp()]
		public int Extra1__Length {
			get { return 1; }
		}
		[DB4RecordToolGendProp()]
		public int Extra1__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp()]
		public int Extra1__RecordOffset {
			get { return 68; }
		}
		[DB4RecordToolGendProp()]
		public bool Extra1__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp()]
		public Type Extra1__Type {
			get { return Type.GetType("System.Byte"); }
		}

		// Extra2
		[DB4RecordToolGendProp()]
		public int Extra2__Length {
			get { return 1; }
		}
		[DB4RecordToolGendProp()]
		public int Extra2__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp()]
		public int Extra2__RecordOffset {
			get { return 69; }
		}
		[DB4RecordToolGendProp()]
		public bool Extra2__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp()]
		public Type Extra2__Type {
			get { return Type.GetType("System.Byte"); }
		}

		// deletedFlag
		[DB4RecordToolGendProp()]
		public int deletedFlag__Length {
			get { return 1; }
		}
		[DB4RecordToolGendProp()]
		public int deletedFlag__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp()]
		public int deletedFlag__RecordOffset {
			// Offset 70 plus length 1 gives the record length of 71.
			get { return 70; }
		}
		[DB4RecordToolGendProp()]
		public bool deletedFlag__IsConstant {
			get { return false; }
		}
		[DB4RecordToolGendProp()]
		public Type deletedFlag__Type {
			get { return Type.GetType("System.Byte"); }
		}

    	/// <summary>
    	/// Recognises a raw record by testing only byte 7 against 30. Bytes 0 to 6 are not
    	/// examined, so an input shorter than eight bytes raises IndexOutOfRangeException and a
    	/// null array raises NullReferenceException.
    	/// </summary>
    	public bool IsCorrectType(byte[] aRec)
    	{
    		if(aRec[7]==30)
				return true;
    		else
    			return false;
    	}
  		/// <summary>
  		/// Empty hook required by IDB4Record; this record does nothing after a read.
  		/// </summary>
  		public void PostRead()
  		{  
  		} 

		// Variables used by methods of records. Some constant.
		private System.IO.MemoryStream _DB4Rec_ms;
		/// <summary>
		/// Reader over _DB4Rec_ms, used by every non-constant getter; null until a buffer is
		/// loaded, emptied or initialised.
		/// </summary>
		private BinaryReader _DB4Rec_br;
		/// <summary>
		/// Writer over the same stream as the reader, so reads and writes share one position and
		/// one buffer.
		/// </summary>
		private BinaryWriter _DB4Rec_bw;
		/// <summary>
		/// Version number filled in by DB4.SetByteArray when a record is loaded; RecVer exposes it.
		/// </summary>
		private short _DB4Rec_nVerN;
		/// <summary>
		/// Byte array behind _DB4Rec_ms. It is replaced by SetEmpty and Initialize, and copied by
		/// Clone.
		/// </summary>
		private byte[] _DB4Rec_baDataRecord;
		/// <summary>
		/// Length passed by ref to the DB4 helpers, so they may change it. GetByteArray reports
		/// whatever value was last stored.
		/// </summary>
		private short _DB4Rec_nRecLth;
		/// <summary>
		/// Scratch buffer created on demand by the WorkBuffer getter and sized to the table's
		/// record length plus _DB4Rec_nExtraBytes.
		/// </summary>
		private byte[] _DB4Rec_baWorkBuffer;
		/// <summary>
		/// Stream over _DB4Rec_baWorkBuffer. It is created only in the WorkBuffer getter, so it is
		/// null until that getter has run.
		/// </summary>
		private MemoryStream _DB4Rec_ms_prealloc;
		/// <summary>
		/// Reader over the work-buffer stream; like the stream, it exists only after WorkBuffer has
		/// been read.
		/// </summary>
		private BinaryReader _DB4Rec_br_prealloc;
		/// <summary>
		/// Writer over the work-buffer stream; SetByteArrayNxt passes it to DB4.SetByteArray
		/// together with the preallocated stream and reader.
		/// </summary>
		private BinaryWriter _DB4Rec_bw_prealloc;

		// This dummy prevents compiler warnings of unused variables
		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			this._locID.dummy = 0;
			this._extraID1.dummy = 0;
			this._recType.dummy = 0;
			this._rtnID.dummy = 0;
			this._scaleEffectID.dummy = 0;
			this._mixerID.dummy = 0;
			this._extraID2.dummy = 0;
			this._dateTime.dummy = 0;
			this._extraID3.dummy = 0;
			this._extraID4.dummy = 0;
			this._extraID5.dummy = 0;
			this._userID.dummy = 0;
			this._length.dummy = 0;
			this._Extra4.dummy = 0;
			this._Extra5.dummy = 0;
			this._version.dummy = 0;
			this._devicID.dummy = 0;
			this._onOff.dummy = 0;
			this._autoAdvance.dummy = 0;
			this._overridable.dummy = 0;
			this._LenType.dummy = 0;
			this._Extra1.dummy = 0;
			this._Extra2.dummy = 0;
			this._deletedFlag.dummy = 0;
		}

		// Declarations used by records - indices for direct access. 
		private const short _DB4Rec_locID_Index=(short)(0);
		/// <summary>
		/// Each index is the field's position in _DB4Rec_Flds and, likewise, its slot in ItemArray.
		/// Reordering the table without renumbering these would make properties read the wrong
		/// offsets.
		/// </summary>
		private const short _DB4Rec_extraID1_Index=(short)(1);
		private const short _DB4Rec_recType_Index=(short)(2);
		private const short _DB4Rec_rtnID_Index=(short)(3);
		private const short _DB4Rec_scaleEffectID_Index=(short)(4);
		private const short _DB4Rec_mixerID_Index=(short)(5);
		private const short _DB4Rec_extraID2_Index=(short)(6);
		private const short _DB4Rec_dateTime_Index=(short)(7);
		private const short _DB4Rec_extraID3_Index=(short)(8);
		private const short _DB4Rec_extraID4_Index=(short)(9);
		private const short _DB4Rec_extraID5_Index=(short)(10);
		private const short _DB4Rec_userID_Index=(short)(11);
		private const short _DB4Rec_length_Index=(short)(12);
		private const short _DB4Rec_Extra4_Index=(short)(13);
		private const short _DB4Rec_Extra5_Index=(short)(14);
		private const short _DB4Rec_version_Index=(short)(15);
		private const short _DB4Rec_devicID_Index=(short)(16);
		private const short _DB4Rec_onOff_Index=(short)(17);
		private const short _DB4Rec_autoAdvance_Index=(short)(18);
		private const short _DB4Rec_overridable_Index=(short)(19);
		private const short _DB4Rec_LenType_Index=(short)(20);
		private const short _DB4Rec_Extra1_Index=(short)(21);
		private const short _DB4Rec_Extra2_Index=(short)(22);
		private const short _DB4Rec_deletedFlag_Index=(short)(23);

		// Implementation of records - properties.
		// locID
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public int locID
		{
			// Returns the boxed constant from the static table. It never touches the stream, so it
			// works before any buffer exists, and the cast requires the table to hold a boxed int.
			get { return (int) _DB4Rec_Flds[_DB4Rec_locID_Index].oConstData; }
		}

		// extraID1
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public short extraID1
		{
			// The table stores (short)0 here, so the short cast unboxes cleanly; a boxed int would
			// throw InvalidCastException.
			get { return (short) _DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData; }
		}

		// recType
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public short recType
		{
			// Always returns 30 from the table. It does not report what byte 7 of a loaded buffer
			// actually contains.
			get { return (short) _DB4Rec_Flds[_DB4Rec_recType_Index].oConstData; }
		}

		// rtnID
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public int rtnID
		{
			// Throws DB4Exception if no buffer has been loaded or created. Otherwise reads four
			// big-endian bytes at offset 8 through the shared reader.
			get { _DB4Rec_ChkNullGets();
				return (DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_rtnID_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_br));
			}
			// Refuses to write if the field's nDeletedVerN is non-zero, and creates an empty
			// record when there is no stream yet, so a setter can be the first call on a new
			// instance.
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_rtnID_Index].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_rtnID_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}

		// scaleEffectID
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public int scaleEffectID
		{
			get { _DB4Rec_ChkNullGets();
				return (DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_scaleEffectID_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_br));
			}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_scaleEffectID_Index].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_scaleEffectID_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}

		// mixerID
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public int mixerID
		{
			get { _DB4Rec_ChkNullGets();
				return (DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_mixerID_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_br));
			}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_mixerID_Index].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_mixerID_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}

		// extraID2
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public int extraID2
		{
			// Constant key field; like the other constants, it is not written by the ItemArray
			// setter.
			get { return (int) _DB4Rec_Flds[_DB4Rec_extraID2_Index].oConstData; }
		}

		// dateTime
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public long dateTime
		{
			// Reads eight big-endian bytes at offset 24 as a signed long.
			get { _DB4Rec_ChkNullGets();
				return (DB4.GetLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_br));
			}
			// Writes the full eight bytes at offset 24 through the shared writer.
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nDeletedVerN);
				DB4.PutLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}

		// extraID3
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public int extraID3
		{
			get { return (int) _DB4Rec_Flds[_DB4Rec_extraID3_Index].oConstData; }
		}

		// extraID4
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public int extraID4
		{
			get { return (int) _DB4Rec_Flds[_DB4Rec_extraID4_Index].oConstData; }
		}

		// extraID5
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public int extraID5
		{
			get { return (int) _DB4Rec_Flds[_DB4Rec_extraID5_Index].oConstData; }
		}

		// userID
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public int userID
		{
			// Data-area fields use GetInt instead of GetIntBE, so they follow a different
			// byte-order helper from the key fields at offsets 0 to 43.
			get { _DB4Rec_ChkNullGets();
				return (DB4.GetInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_br));
			}
			// Same guard as the key setters; it then writes four bytes at offset 44 with PutInt.
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_userID_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}

		// length
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public int length
		{
			// Reads four bytes at offset 48.
			get { _DB4Rec_ChkNullGets();
				return (DB4.GetInt(_DB4Rec_Flds[_DB4Rec_length_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_br));
			}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_length_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_length_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}

		// Extra4
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public int Extra4
		{
			// Reads four bytes at offset 52.
			get { _DB4Rec_ChkNullGets();
				return (DB4.GetInt(_DB4Rec_Flds[_DB4Rec_Extra4_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_br));
			}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Extra4_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_Extra4_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}

		// Extra5
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public int Extra5
		{
			// Reads four bytes at offset 56, the last four-byte data field.
			get { _DB4Rec_ChkNullGets();
				return (DB4.GetInt(_DB4Rec_Flds[_DB4Rec_Extra5_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_br));
			}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Extra5_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_Extra5_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}

		// version
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public short version
		{
			// Two-byte read at offset 60 through GetShort.
			get { _DB4Rec_ChkNullGets();
				return (DB4.GetShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_br));
			}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_version_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}

		// devicID
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public short devicID
		{
			// Two-byte read at offset 62.
			get { _DB4Rec_ChkNullGets();
				return (DB4.GetShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_br));
			}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_devicID_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}

		// onOff
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte onOff
		{
			// Single-byte read at offset 64. A byte has no byte order, so only the offset matters.
			get { _DB4Rec_ChkNullGets();
				return (DB4.GetByte(_DB4Rec_Flds[_DB4Rec_onOff_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_br));
			}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_onOff_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_onOff_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}

		// autoAdvance
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte autoAdvance
		{
			// Single byte at offset 65.
			get { _DB4Rec_ChkNullGets();
				return (DB4.GetByte(_DB4Rec_Flds[_DB4Rec_autoAdvance_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_br));
			}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_autoAdvance_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_autoAdvance_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}

		// overridable
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte overridable
		{
			// Single byte at offset 66.
			get { _DB4Rec_ChkNullGets();
				return (DB4.GetByte(_DB4Rec_Flds[_DB4Rec_overridable_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_br));
			}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_overridable_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_overridable_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}

		// LenType
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte LenType
		{
			// Single byte at offset 67.
			get { _DB4Rec_ChkNullGets();
				return (DB4.GetByte(_DB4Rec_Flds[_DB4Rec_LenType_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_br));
			}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_LenType_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_LenType_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}

		// Extra1
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte Extra1
		{
			// Single byte at offset 68.
			get { _DB4Rec_ChkNullGets();
				return (DB4.GetByte(_DB4Rec_Flds[_DB4Rec_Extra1_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_br));
			}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Extra1_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_Extra1_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}

		// Extra2
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte Extra2
		{
			// Single byte at offset 69.
			get { _DB4Rec_ChkNullGets();
				return (DB4.GetByte(_DB4Rec_Flds[_DB4Rec_Extra2_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_br));
			}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Extra2_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_Extra2_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}

		// deletedFlag
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte deletedFlag
		{
			// Reads the final byte at offset 70 through the same null-checked path as the other
			// data fields.
			get { _DB4Rec_ChkNullGets();
				return (DB4.GetByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_br));
			}
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}

		// Implementation of records - methods
		[DB4RecordToolGendAttribute()]
		public void SetByteArray(byte[] aRec, short nRecLth)
		{
			// The length is stored first because DB4.SetByteArray takes it by ref together with
			// the stream, reader, writer, version and data-array fields, and may rewrite all of
			// them.
			this._DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray(aRec, ref this._DB4Rec_nRecLth, ref this._DB4Rec_ms, ref this._DB4Rec_br, ref this._DB4Rec_bw, ref this._DB4Rec_nVerN, _DB4Rec_nCurrVer, ref this._DB4Rec_baDataRecord,  this, _DB4Rec_Flds);
		}  

		/// <summary>
		/// Variant that also hands over the preallocated work-buffer stream, reader and writer.
		/// These are null unless WorkBuffer was read earlier on this instance.
		/// </summary>
		[DB4RecordToolGend()]
		public void SetByteArrayNxt(byte[] aRec, short nRecLth)
		{
			this._DB4Rec_nRecLth = nRecLth;
			// Same call as SetByteArray plus the three preallocated objects.
			DB4.SetByteArray(aRec, ref this._DB4Rec_nRecLth, ref this._DB4Rec_ms, ref this._DB4Rec_br, ref this._DB4Rec_bw, ref this._DB4Rec_nVerN, _DB4Rec_nCurrVer, ref this._DB4Rec_baDataRecord,  this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
		}  

		[DB4RecordToolGendAttribute()]
		public short RecVer
		{
			// Version recorded by the last load; it stays 0 on an instance that was never loaded.
			get { return _DB4Rec_nVerN; }
		}

		[DB4RecordToolGendAttribute()]
		public short RecDefVer
		{ 
			// Layout version this class defines, 1. It is also the version GetByteArray passes
			// when serialising.
			get { return _DB4Rec_nCurrVer; }
		}

		[DB4RecordToolGendAttribute()]
		public short KeyLth
		{
			// Returns 44, the size of the key region RetrieveKey copies out.
			get { return _DB4Rec_nKeyLth; }
		}

		[DB4RecordToolGendAttribute()]
		public bool Legacy
		{
			get { return _DB4Rec_bLegacy; }
		}

		[DB4RecordToolGendAttribute()]
		public byte[] WorkBuffer
		{
			get 
			{ 
				// Lazy creation: the buffer and its stream, reader and writer are built together
				// on the first get, so later gets return the same array.
				if(_DB4Rec_baWorkBuffer==null)
				{
					// Total size is DB4.RecordLth over the table plus 50 spare bytes.
					_DB4Rec_baWorkBuffer= new byte[DB4.RecordLth(_DB4Rec_Flds)+_DB4Rec_nExtraBytes];
					_DB4Rec_ms_prealloc= new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc= new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc= new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}

		[DB4RecordToolGendAttribute()]
		public byte[] GetByteArray(out short nRecLth)
		{
			// Reports the stored length rather than one computed from the returned array; the two
			// can differ if the helper pads or trims.
			nRecLth= _DB4Rec_nRecLth;
			// Serialises through DB4.GetByteArray using layout version 1 and the 44-byte key
			// length.
			return DB4.GetByteArray(this, (short) _DB4Rec_nCurrVer,  (short) _DB4Rec_nKeyLth); 
		}

		[DB4RecordToolGendAttribute()]
		public void InitConstants()
		{
			// Delegates to DB4, passing this instance so the helper can reach the field table.
			DB4.InitConstants(this);
		}

		[DB4RecordToolGendAttribute()]
		public byte[] RetrieveKey()
		{
			// Works on _DB4Rec_baDataRecord, so it relies on a buffer having been loaded, emptied
			// or initialised first.
			return DB4.RetrieveKey(this._DB4Rec_baDataRecord, (short) _DB4Rec_nKeyLth, this);
		}

		[DB4RecordToolGendAttribute()]
		public void SetEmpty()
		{
			// Replaces the data array and rebuilds stream, reader, writer and length through the
			// refs. Any previous contents are dropped.
			_DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
		}

		[DB4RecordToolGendAttribute()]
		public void Initialize()
		{
			// Like SetEmpty, but also passes this instance, so the helper gets the record object
			// as well as the field table.
			_DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
		}

		[DB4RecordToolGendAttribute()]
		public void InitBitFldState(short nIndex)
		{
		}

		[DB4RecordToolGendAttribute()]
		public void ResetBitFldState(short nIndex)
		{
		}

		[DB4RecordToolGendAttribute()]
		public void InitKey()
		{
			// InitKey writes through the stream, so an empty record is created first when none
			// exists yet.
			if(_DB4Rec_ms==null)
				this.SetEmpty();
			// Passes the key-field count of 11, so only table entries 0 to 10 are involved.
			DB4.InitKey(_DB4Rec_Flds, (short)_DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}

		[DB4RecordToolGendAttribute()]
		public void InitUnusedBitFlds()
		{
		}

		[DB4RecordToolGendAttribute()]
		public DB4Fld[] RecordFieldArray
		{
			// Returns the shared static array itself, so a caller that modifies it changes the
			// layout for every instance.
			get { return _DB4Rec_Flds; }
		}

		[DB4RecordToolGendAttribute()]
		public short ExtraBytes
		{
			// Spare byte count, 50, used in sizing WorkBuffer.
			get { return _DB4Rec_nExtraBytes; }
		}

		[DB4RecordToolGendAttribute()]
		public short RecordLth
		{
			// Fixed 71 from the constant; it is not the length of the currently loaded buffer.
			get { return _DB4Rec_nDefRecLth; }
		}

		[DB4RecordToolGendAttribute()]
		public string RecordType
		{
			get { return _DB4Rec_strRecType; }
		}

		[DB4RecordToolGendAttribute()]
		public MemoryStream MemStream
		{
			// Null until a buffer exists; the reader and writer below share it.
			get { return _DB4Rec_ms; }
		}

		[DB4RecordToolGendAttribute()]
		public BinaryReader BReader
		{
			get { return _DB4Rec_br; }
		}

		[DB4RecordToolGendAttribute()]
		public BinaryWriter BWriter
		{
			get { return _DB4Rec_bw; }
		}

		[DB4RecordToolGendAttribute()]
		public byte[] ByteArray
		{
			// Returns the live array, so writes into it are visible through the property getters.
			get { return _DB4Rec_baDataRecord; }
		}

		[DB4RecordToolGendAttribute()]
		public short CountKeyFields
		{
			get { return _DB4Rec_nKeyFlds; }
		}

		[DB4RecordToolGendAttribute()]
		public Object[] ItemArray
		{
			// Builds a fresh 24-slot array each time, in table order. The first non-constant slot,
			// rtnID, calls _DB4Rec_ChkNullGets, so reading this with no buffer throws
			// DB4Exception.
			get { return new Object[] { 
			locID, // (int)  
			extraID1, // (short) const  
			recType, // (short) const  
			rtnID, // (int)  
			scaleEffectID, // (int)  
			mixerID, // (int)  
			extraID2, // (int) const  
			dateTime, // (long)  
			extraID3, // (int) const  
			extraID4, // (int) const  
			extraID5, // (int) const  
			userID, // (int)  
			length, // (int)  
			Extra4, // (int)  
			Extra5, // (int)  
			version, // (short)  
			devicID, // (short)  
			onOff, // (byte)  
			autoAdvance, // (byte)  
			overridable, // (byte)  
			LenType, // (byte)  
			Extra1, // (byte)  
			Extra2, // (byte)  
			deletedFlag}; } // (byte)

			// Writes only the 17 non-constant fields, skipping slots 0, 1, 2, 6, 8, 9 and 10. The
			// array must have at least 24 elements.
			set { 
			// Each cast unboxes, so the element must be exactly the target type: a boxed long in
			// slot 3 throws InvalidCastException, and the fields already assigned keep their new
			// values.
			rtnID= (int) value[3];
			scaleEffectID= (int) value[4];
			mixerID= (int) value[5];
			// Slot 7 must hold a boxed long, matching the eight-byte field.
			dateTime= (long) value[7];
			userID= (int) value[11];
			length= (int) value[12];
			Extra4= (int) value[13];
			Extra5= (int) value[14];
			// Slots 15 and 16 must hold boxed shorts; a boxed int there fails the unboxing cast.
			version= (short) value[15];
			devicID= (short) value[16];
			// Slots 17 to 23 must hold boxed bytes.
			onOff= (byte) value[17];
			autoAdvance= (byte) value[18];
			overridable= (byte) value[19];
			LenType= (byte) value[20];
			Extra1= (byte) value[21];
			Extra2= (byte) value[22];
			deletedFlag= (byte) value[23];
			}
		}

		[DB4RecordToolGendAttribute()]
		public object Clone()
		{
            // A new instance starts with null streams and no work buffer. Only version, length and
            // the data array are carried over.
            sRtnSeTgt rec = new sRtnSeTgt();
			rec._DB4Rec_nVerN = _DB4Rec_nVerN;
			rec._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			if(_DB4Rec_baDataRecord!=null) 
			{
				// The byte array is copied, so edits to the clone do not reach the original.
				rec._DB4Rec_baDataRecord = (byte[]) this._DB4Rec_baDataRecord.Clone();
				// New stream, reader and writer over the copy, so the clone never shares position
				// or buffer with the source.
				rec._DB4Rec_ms = new MemoryStream(rec._DB4Rec_baDataRecord);
				rec._DB4Rec_br = new BinaryReader(rec._DB4Rec_ms);
				rec._DB4Rec_bw = new BinaryWriter(rec._DB4Rec_ms);
			}
			return rec;
		}

		// methods used internally
		internal void _DB4Rec_ChkNullGets()
		{
			// Getter guard: the stream is the marker for whether a record buffer exists.
			if (this._DB4Rec_ms == null)
				throw (new DB4Exception(DB4.LookUpExpString("GetNullRec")));
		}

		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			// The deleted-field check runs before the empty-record creation, so a refused write
			// leaves the instance unchanged.
			if (nDeleted != 0)
				throw (new DB4Exception(DB4.LookUpExpString("SetDelFld")));
			// Lazily creates an empty record so the setter that called this has a buffer to write
			// into.
			if (_DB4Rec_ms == null)
				this.SetEmpty();
		}
	}
}
