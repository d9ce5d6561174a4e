/*
 * Maps one fixed-layout record of 554 bytes onto typed properties: a constant type byte, a
 * 40-character name, a device-type byte, three big-endian 32-bit integers and a 500-character data
 * string. The first six fields together form a 54-byte key. The static field table supplies each
 * field's offset and length. Each non-constant property reads or writes those bytes through DB4
 * helpers, using a MemoryStream with its BinaryReader and BinaryWriter over the record's byte
 * array. Getters need that stream to exist already and throw otherwise, while setters create it on
 * demand through SetEmpty.
 */
namespace RENREVIO.Common.Dpw.PdaPlus.DB4Recs
{
	using Type = System.Type; // the enum RENREVIO.Common.Dpw.PdaPlus.Type would hide it here
	using System;
	using System.IO;
	using LANNOLOR.DB4CLR;

    [DB4RecordAttribute(Legacy=true)]
	public partial class PDADataEntry : IDB4Record, ICloneable
		{
		#region Locals
        /// <summary>
        /// Version of this instance's record. It starts at 0, is copied by Clone and is reported by
        /// RecVer, while _DB4Rec_nCurrVer is the layout version handed to DB4.GetByteArray.
        /// </summary>
        private short _DB4Rec_nVerN = 0; 
		private const short _DB4Rec_nCurrVer = 1;
		/// <summary>
		/// 54 = 1 (bType) + 40 (szName) + 1 (bDeviceType) + 4 + 4 + 4 for the three integers, so
		/// the key covers bytes 0 through 53 and szData starts right after it at offset 54.
		/// </summary>
		private const short _DB4Rec_nKeyLth = 54;
		private const short _DB4Rec_nKeyFlds = (short) 6;
		private const short _DB4Rec_nFlds = (short) 7;
		private const short _DB4Rec_nBitFlds = (short) 0;
		private const short _DB4Rec_nExtraBytes = (short) 50;
		/// <summary>
		/// 554 = the 54 key bytes plus the 500-byte szData; RecordLth returns this constant rather
		/// than deriving it from the field table.
		/// </summary>
		private const short _DB4Rec_nDefRecLth = (short) 554;
		private const string _DB4Rec_strRecType = "PDADataEntry";
		private const bool _DB4Rec_bLegacy = true;
		/// <summary>
		/// Positions in _DB4Rec_Flds. Each must match the array order and the ItemArray slots, or a
		/// property would use another field's offset and length.
		/// </summary>
		private const short _DB4Rec_bType_Index = (short) 0;
		private const short _DB4Rec_szName_Index = (short) 1;
		private const short _DB4Rec_bDeviceType_Index = (short) 2;
		private const short _DB4Rec_lHerd_Index = (short) 3;
		private const short _DB4Rec_iRpt_Index = (short) 4;
		private const short _DB4Rec_iSeq_Index = (short) 5;
		private const short _DB4Rec_szData_Index = (short) 6;
		#endregion Locals

        #region Workbuffer
		/// <summary>
		/// Allocated once on first WorkBuffer access, sized from the field table plus the extra
		/// bytes.
		/// </summary>
		private byte[] _DB4Rec_baWorkBuffer = null;
		#endregion Workbuffer

		#region DB4RecordFields

		#region bType
        /// <summary>
        /// The DB4RF fields carry only attribute metadata; each value lives at an offset in the
        /// record bytes. bType is the constant 10 that IsCorrectType looks for in the first byte.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.BYTE, ConstValue = 10, KeyFieldNumber = 1)]
        private DB4RF _bType;
		#endregion bType

		#region szName
        [DB4RecFldAttribute(DB4RecFldType.ASCII, Length = (short) 40, KeyFieldNumber = 2)]
        private DB4RF _szName;
		#endregion szName

		#region bDeviceType
        [DB4RecFldAttribute(DB4RecFldType.BYTE, KeyFieldNumber = 3)]
		private DB4RF _bDeviceType;
		#endregion bDeviceType

		#region lHerd
        [DB4RecFldAttribute(DB4RecFldType.INTEGERBE, KeyFieldNumber = 4)]
		private DB4RF _lHerd;
		#endregion lHerd

		#region iRpt
        [DB4RecFldAttribute(DB4RecFldType.INTEGERBE, KeyFieldNumber = 5)]
		private DB4RF _iRpt;
		#endregion iRpt

		#region iSeq
        [DB4RecFldAttribute(DB4RecFldType.INTEGERBE, KeyFieldNumber = 6)]
		private DB4RF _iSeq;
		#endregion iSeq

		#region szData
        [DB4RecFldAttribute(DB4RecFldType.ASCII, Length = (short) 500)]
        private DB4RF _szData;
		#endregion szData
		
		#endregion DB4RecordFields

		#region MemoryStream and BinaryReader/Writer

		#region Working

        /// <summary>
        /// The working stream, reader and writer all share _DB4Rec_baDataRecord. Getters throw
        /// while _DB4Rec_ms is null, and Clone builds fresh ones over a copied array.
        /// </summary>
        private System.IO.MemoryStream _DB4Rec_ms = null;
        private System.IO.BinaryReader _DB4Rec_br = null;
        private System.IO.BinaryWriter _DB4Rec_bw = null;
        private byte[] _DB4Rec_baDataRecord = null;
        private short _DB4Rec_nRecLth = (short) 0;
		#endregion Working

		#region Preallocated
        /// <summary>
        /// Created together with the work buffer in WorkBuffer and wrapping that buffer, not the
        /// data record.
        /// </summary>
        private MemoryStream _DB4Rec_ms_prealloc = null;
        private BinaryReader _DB4Rec_br_prealloc = null;
        private BinaryWriter _DB4Rec_bw_prealloc = null;
		#endregion Preallocated

		#endregion MemoryStream and BinaryReader/Writer

		#region Persistence Schema

        /// <summary>
        /// The attributes repeat what the DB4Fld table below holds (offset, length, initializer,
        /// type, name, key number), so a layout change must be made in both places. The table is
        /// static and shared by every instance; the _Index constants select its entries.
        /// </summary>
        [DB4RecordPersistRecInfoAttribute((short)54, (short)1, (short)6, (short)50, "PDADataEntry", (short)7, true)]
        [DB4RecordPersistFldInfoAttribute((short)0, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.BYTE, 10, "bType", "bType", "System.Byte", "bType", false, (short)1, false, false, (short)0, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)1, (short)40, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.ASCII, typeof(DB4RecordNullPlaceHolder), "szName", "szName", "System.String", "szName", false, (short)2, false, false, (short)1, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)41, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.BYTE, typeof(DB4RecordNullPlaceHolder), "bDeviceType", "bDeviceType", "System.Byte", "bDeviceType", false, (short)3, false, false, (short)2, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)42, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INTEGERBE, typeof(DB4RecordNullPlaceHolder), "lHerd", "lHerd", "System.Int32", "lHerd", false, (short)4, false, false, (short)3, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)46, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INTEGERBE, typeof(DB4RecordNullPlaceHolder), "iRpt", "iRpt", "System.Int32", "iRpt", false, (short)5, false, false, (short)4, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)50, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.INTEGERBE, typeof(DB4RecordNullPlaceHolder), "iSeq", "iSeq", "System.Int32", "iSeq", false, (short)6, false, false, (short)5, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)54, (short)500, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.ASCII, typeof(DB4RecordNullPlaceHolder), "szData", "szData", "System.String", "szData", false, (short)0, false, false, (short)6, "", "", "", "", "", "", (short)1)]
        private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[7] {
new DB4Fld((short) 0, (short) 1, (short) 0, new LANNOLOR.DB4CLR.Init( DB4.InitConstByte ), (byte) 10, "bType", "bType", Type.GetType("System.Byte"), (short) 0, (short) 1, (short) 1),
new DB4Fld((short) 1, (short) 40, (short) 0, new LANNOLOR.DB4CLR.Init( DB4.InitBlankASCIIString ), null, "szName", "szName", Type.GetType("System.String"), (short) 0, (short) 1, (short) 40),
new DB4Fld((short) 41, (short) 1, (short) 0, new LANNOLOR.DB4CLR.Init( DB4.InitZero ), null, "bDeviceType", "bDeviceType", Type.GetType("System.Byte"), (short) 0, (short) 1, (short) 1),
new DB4Fld((short) 42, (short) 4, (short) 0, new LANNOLOR.DB4CLR.Init( DB4.InitZero ), null, "lHerd", "lHerd", Type.GetType("System.Int32"), (short) 0, (short) 1, (short) 4),
new DB4Fld((short) 46, (short) 4, (short) 0, new LANNOLOR.DB4CLR.Init( DB4.InitZero ), null, "iRpt", "iRpt", Type.GetType("System.Int32"), (short) 0, (short) 1, (short) 4),
new DB4Fld((short) 50, (short) 4, (short) 0, new LANNOLOR.DB4CLR.Init( DB4.InitZero ), null, "iSeq", "iSeq", Type.GetType("System.Int32"), (short) 0, (short) 1, (short) 4),
new DB4Fld((short) 54, (short) 500, (short) 0, new LANNOLOR.DB4CLR.Init( DB4.InitBlankASCIIString ), null, "szData", "szData", Type.GetType("System.String"), (short) 0, (short) 1, (short) 500)
            };
		#endregion Persistence Schema

        #region IDB4Record Members

		/// <summary>
		/// Identifies a raw record by its first byte alone: 10, the bType constant, means this
		/// record type. An empty array throws IndexOutOfRangeException and a null one throws
		/// NullReferenceException.
		/// </summary>
		public bool IsCorrectType(byte[] aRec)
		{
			if (aRec[0] == 10) return true; else return false;
		}

		/// <summary>
		/// No work is done after a read for this record.
		/// </summary>
		public void PostRead()
		{
		}

		#region bType
		/// <summary>
		/// These metadata properties repeat the table entry for bType: length 1, one repetition,
		/// offset 0, constant.
		/// </summary>
		[DB4RecordToolGendProp]
		public int bType__Length
		{
			get { return (int) 1; }
		}

		[DB4RecordToolGendProp]
		public int bType__Reps
		{
			get { return (int) 1; }
		}

		[DB4RecordToolGendProp]
		public int bType__RecordOffset
		{
			get { return 0; }
		}

		[DB4RecordToolGendProp]
		public bool bType__IsConstant
		{
			get { return true; }
		}

		[DB4RecordToolGendProp]
		public Type bType__Type
		{
			get { return Type.GetType("System.Byte"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte  bType
		{
			// Reads no stream: the value is the table's oConstData (10), so it works before any
			// record bytes exist, and there is no setter.
			get {return (byte) _DB4Rec_Flds[(int)_DB4Rec_bType_Index].oConstData;}
		}
		#endregion bType

		#region szName
		[DB4RecordToolGendProp]
		public int szName__Length
		{
			get { return (int) 40; }
		}

		[DB4RecordToolGendProp]
		public int szName__Reps
		{
			get { return (int) 1; }
		}

		[DB4RecordToolGendProp]
		public int szName__RecordOffset
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public bool szName__IsConstant
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public Type szName__Type
		{
			get { return Type.GetType("System.String"); }
		}

		[DB4RecordToolGendProp]
		[DB4RecordField]
		public string  szName
		{
			// Reads the 40 bytes at offset 1 as ASCII. Throws a DB4Exception with the GetNullRec
			// message when no stream exists.
			get {_DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[(int)_DB4Rec_szName_Index].nOffset,_DB4Rec_Flds[(int)_DB4Rec_szName_Index].nLth,_DB4Rec_ms,_DB4Rec_br);}
			// Throws if the field's nDeletedVerN is non-zero. It creates the record through
			// SetEmpty when none exists, then writes the value into the 40-byte slot at offset 1.
			set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)_DB4Rec_szName_Index].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[(int)_DB4Rec_szName_Index].nOffset,_DB4Rec_Flds[(int)_DB4Rec_szName_Index].nLth,_DB4Rec_ms,_DB4Rec_bw,value); }
		}
		#endregion szName

		#region bDeviceType
		[DB4RecordToolGendProp]
		public int bDeviceType__Length
		{
			get { return (int) 1; }
		}

		[DB4RecordToolGendProp]
		public int bDeviceType__Reps
		{
			get { return (int) 1; }
		}

		[DB4RecordToolGendProp]
		public int bDeviceType__RecordOffset
		{
			get { return 41; }
		}

		[DB4RecordToolGendProp]
		public bool bDeviceType__IsConstant
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public Type bDeviceType__Type
		{
			get { return Type.GetType("System.Byte"); }
		}

		[DB4RecordToolGendProp]
		[DB4RecordField]
		public byte  bDeviceType
		{
			// One byte at offset 41, between the name and the first integer.
			get {_DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[(int)_DB4Rec_bDeviceType_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);}
			set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)_DB4Rec_bDeviceType_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[(int)_DB4Rec_bDeviceType_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); }
		}
		#endregion bDeviceType

		#region lHerd
		[DB4RecordToolGendProp]
		public int lHerd__Length
		{
			get { return (int) 4; }
		}

		[DB4RecordToolGendProp]
		public int lHerd__Reps
		{
			get { return (int) 1; }
		}

		[DB4RecordToolGendProp]
		public int lHerd__RecordOffset
		{
			get { return 42; }
		}

		[DB4RecordToolGendProp]
		public bool lHerd__IsConstant
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public Type lHerd__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int  lHerd
		{
			// Four big-endian bytes at offset 42; for example, 1 is stored as 00 00 00 01 in bytes
			// 42 to 45.
			get {_DB4Rec_ChkNullGets(); return DB4.GetIntBE(_DB4Rec_Flds[(int)_DB4Rec_lHerd_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);}
			set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)_DB4Rec_lHerd_Index].nDeletedVerN); DB4.PutIntBE(_DB4Rec_Flds[(int)_DB4Rec_lHerd_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); }
		}
		#endregion lHerd

		#region iRpt
		[DB4RecordToolGendProp]
		public int iRpt__Length
		{
			get { return (int) 4; }
		}

		[DB4RecordToolGendProp]
		public int iRpt__Reps
		{
			get { return (int) 1; }
		}

		[DB4RecordToolGendProp]
		public int iRpt__RecordOffset
		{
			get { return 46; }
		}

		[DB4RecordToolGendProp]
		public bool iRpt__IsConstant
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public Type iRpt__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int  iRpt
		{
			// Bytes 46 to 49, big-endian.
			get {_DB4Rec_ChkNullGets(); return DB4.GetIntBE(_DB4Rec_Flds[(int)_DB4Rec_iRpt_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);}
			set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)_DB4Rec_iRpt_Index].nDeletedVerN); DB4.PutIntBE(_DB4Rec_Flds[(int)_DB4Rec_iRpt_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); }
		}
		#endregion iRpt

		#region iSeq
		[DB4RecordToolGendProp]
		public int iSeq__Length
		{
			get { return (int) 4; }
		}

		[DB4RecordToolGendProp]
		public int iSeq__Reps
		{
			get { return (int) 1; }
		}

		[DB4RecordToolGendProp]
		public int iSeq__RecordOffset
		{
			get { return 50; }
		}

		[DB4RecordToolGendProp]
		public bool iSeq__IsConstant
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public Type iSeq__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int  iSeq
		{
			// Bytes 50 to 53, big-endian; these are the last key bytes.
			get {_DB4Rec_ChkNullGets(); return DB4.GetIntBE(_DB4Rec_Flds[(int)_DB4Rec_iSeq_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);}
			set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)_DB4Rec_iSeq_Index].nDeletedVerN); DB4.PutIntBE(_DB4Rec_Flds[(int)_DB4Rec_iSeq_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); }
		}
		#endregion iSeq

		#region szData
		[DB4RecordToolGendProp]
		public int szData__Length
		{
			get { return (int) 500; }
		}

		[DB4RecordToolGendProp]
		public int szData__Reps
		{
			get { return (int) 1; }
		}

		[DB4RecordToolGendProp]
		public int szData__RecordOffset
		{
			get { return 54; }
		}

		[DB4RecordToolGendProp]
		public bool szData__IsConstant
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public Type szData__Type
		{
			get { return Type.GetType("System.String"); }
		}

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public string  szData
		{
			// 500 ASCII bytes from offset 54, which lies past the 54 key bytes, so this field is
			// the only one outside the key.
			get {_DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[(int)_DB4Rec_szData_Index].nOffset,_DB4Rec_Flds[(int)_DB4Rec_szData_Index].nLth,_DB4Rec_ms,_DB4Rec_br);}
			set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)_DB4Rec_szData_Index].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[(int)_DB4Rec_szData_Index].nOffset,_DB4Rec_Flds[(int)_DB4Rec_szData_Index].nLth,_DB4Rec_ms,_DB4Rec_bw,value); }
		}
		#endregion szData

		/// <summary>
		/// Assigns each DB4RF field so that all seven are referenced.
		/// </summary>
		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			_bType.dummy = 0;
			_szName.dummy = 0;
			_bDeviceType.dummy = 0;
			_lHerd.dummy = 0;
			_iRpt.dummy = 0;
			_iSeq.dummy = 0;
			_szData.dummy = 0;
		}
		
		/// <summary>
		/// RecVer is this instance's version; RecDefVer is the layout's current version, 1.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short RecVer { get {return _DB4Rec_nVerN; } }
		
		[DB4RecordToolGendAttribute]
		public short RecDefVer { get {return _DB4Rec_nCurrVer; } }
		
		[DB4RecordToolGendAttribute]
		public short KeyLth { get {return _DB4Rec_nKeyLth; } }
		
		[DB4RecordToolGendAttribute]
		public bool Legacy { get {return _DB4Rec_bLegacy; } }
		
		[DB4RecordToolGendAttribute]
		public byte[] WorkBuffer
		{
			// Creates the buffer and its preallocated stream, reader and writer on the first call;
			// later calls return the same array.
			get { if (_DB4Rec_baWorkBuffer == null) 
				{
					_DB4Rec_baWorkBuffer = new byte[(System.Int32) (DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes)]; 
                    _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
                    _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
                    _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
				};
				return _DB4Rec_baWorkBuffer;
			}
		}

		/// <summary>
		/// The out length is the stored _DB4Rec_nRecLth, not the length of the returned array,
		/// which DB4.GetByteArray builds with version 1 and key length 54.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public byte[] GetByteArray(out short nRecLth){ nRecLth = _DB4Rec_nRecLth; return DB4.GetByteArray(this,_DB4Rec_nCurrVer,_DB4Rec_nKeyLth); }

		[DB4RecordToolGendAttribute]
		public void InitConstants(){DB4.InitConstants(this);}

		/// <summary>
		/// Hands the working record bytes and key length 54 to DB4.RetrieveKey.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public byte[] RetrieveKey(){return DB4.RetrieveKey(_DB4Rec_baDataRecord,_DB4Rec_nKeyLth,this);}

		/// <summary>
		/// The bit-field hooks are empty because the record declares zero bit fields.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitBitFldState(short nIndex){}

		[DB4RecordToolGendAttribute]
		public void ResetBitFldState(short nIndex){}

		/// <summary>
		/// Ensures a stream exists through SetEmpty, then lets DB4.InitKey initialise the six key
		/// fields through it.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitKey(){if (_DB4Rec_ms == null) SetEmpty(); DB4.InitKey(_DB4Rec_Flds,_DB4Rec_nKeyFlds,_DB4Rec_ms,_DB4Rec_br,_DB4Rec_bw,this);}

		[DB4RecordToolGendAttribute]
		public void InitUnusedBitFlds(){}

		/// <summary>
		/// Returns the shared static array itself, so a change made through it affects every
		/// instance.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public DB4Fld[] RecordFieldArray { get {return _DB4Rec_Flds; } }

		[DB4RecordToolGendAttribute]
		public short ExtraBytes { get {return _DB4Rec_nExtraBytes; } }

		[DB4RecordToolGendAttribute]
		public short RecordLth { get {return _DB4Rec_nDefRecLth; } }

		[DB4RecordToolGendAttribute]
		public string RecordType { get {return _DB4Rec_strRecType; } }

		[DB4RecordToolGendAttribute]
		public System.IO.MemoryStream MemStream { get {return _DB4Rec_ms; } }
		
		[DB4RecordToolGendAttribute]
		public System.IO.BinaryReader BReader { get {return _DB4Rec_br; } }

		[DB4RecordToolGendAttribute]
		public System.IO.BinaryWriter BWriter { get {return _DB4Rec_bw; } }

		[DB4RecordToolGendAttribute]
		public byte[] ByteArray { get {return _DB4Rec_baDataRecord; } }

		[DB4RecordToolGendAttribute]
		public short CountKeyFields { get {return _DB4Rec_nKeyFlds; } }

		[DB4RecordToolGendAttribute]
		public object[] ItemArray
		{
			// Builds a new array on each call in field-index order. Every getter except bType
			// needs a stream, so this throws on a record with no data yet.
			get { object[] values = new Object[_DB4Rec_nFlds]; 
				values[0] = this.bType ;
				values[1] = this.szName ;
				values[2] = this.bDeviceType ;
				values[3] = this.lHerd ;
				values[4] = Convert.ToInt32( iRpt );
				values[5] = Convert.ToInt32( iSeq );
				values[6] = this.szData ;
				
				return values;
			}
		
			// Slot 0 is skipped because bType is constant and has no setter. The other slots are
			// unboxed directly, so each must hold exactly the field's type; for example, a boxed
			// long in slot 3 throws InvalidCastException. Each assignment also runs the
			// deleted-field check and may create the record.
			set { 
				szName = (System.String)value[1];
				bDeviceType = (System.Byte)value[2];
				lHerd = (System.Int32)value[3];
				iRpt = (System.Int32)value[4];
				iSeq = (System.Int32)value[5];
				szData = (System.String)value[6];
				}
		}

		[DB4RecordToolGendAttribute]
		public object Clone()
		{
			// Copies the version and stored length, then deep-copies the record bytes with new
			// stream objects, so writes to the clone leave the original untouched. The work buffer
			// is not copied; the clone allocates its own on first WorkBuffer access. A source
			// without record bytes gives a clone whose getters throw.
			PDADataEntry rs = new PDADataEntry();
			rs._DB4Rec_nVerN = _DB4Rec_nVerN;
			rs._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			if (_DB4Rec_baDataRecord != null) 
			{
				rs._DB4Rec_baDataRecord = (byte[]) _DB4Rec_baDataRecord.Clone();
				rs._DB4Rec_ms = new System.IO.MemoryStream(rs._DB4Rec_baDataRecord);
				rs._DB4Rec_br = new System.IO.BinaryReader(rs._DB4Rec_ms);
				rs._DB4Rec_bw = new System.IO.BinaryWriter(rs._DB4Rec_ms);
			}
			return rs;
		}

		/// <summary>
		/// Guard run by every stream-reading getter.
		/// </summary>
		internal void _DB4Rec_ChkNullGets() {if(_DB4Rec_ms == null ) throw new LANNOLOR.DB4CLR.DB4Exception( DB4.LookUpExpString("GetNullRec"));}

		/// <summary>
		/// Guard for setters. It refuses a field whose nDeletedVerN is non-zero before touching
		/// anything, then creates the record if needed so the write has a stream.
		/// </summary>
		internal void _DB4Rec_ChkEmpty(short nDeleted) 
			{ 
				if (nDeleted != 0) throw new LANNOLOR.DB4CLR.DB4Exception( DB4.LookUpExpString("SetDelFld")); 
				if (_DB4Rec_ms == null) SetEmpty();
			}

        #endregion
	}
}
