/*
 * Maps a fixed 52-byte binary record onto typed properties. Twelve constant key fields fill bytes
 * 0–43, and two writable Int32 values, userID and lastTicketUsed, sit at offsets 44 and 48. A
 * static field table, _DB4Rec_Flds, describes the layout and is passed to the DB4 helpers, which
 * do the buffer work for loading (SetByteArray), creating (SetEmpty, Initialize, InitKey) and
 * saving (GetByteArray). Constant key properties answer from that table without touching any
 * buffer. The two data properties read and write through a MemoryStream over the current record
 * bytes, so a record must be loaded or created before they are read; their setters create an empty
 * buffer on demand.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
	[DB4RecordAttribute (Legacy = true)]
	public class sScaleTicket : IDB4Record, ICloneable
	{
		/// <summary>
		/// Key fields 1 through 12 are all constants. Their ConstValue, offsets and lengths are
		/// repeated in the generated properties, the persist attributes and _DB4Rec_Flds, so a
		/// change to one must be made in all four places or they will disagree.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.dbInt32BE, ConstValue = 0, KeyFieldNumber = (short)1)]
		private DB4RF _locID;
		[DB4RecFldAttribute(DB4RecFldType.dbInt16BE, ConstValue = 0, KeyFieldNumber = (short)2)]
		private DB4RF _extraID1;
		/// <summary>
		/// recType is a big-endian Int16 fixed at 86. IsCorrectType relies on this value and on its
		/// offset of 6.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.dbInt16BE, ConstValue = 86, KeyFieldNumber = (short)3)]
		private DB4RF _recType;
		[DB4RecFldAttribute(DB4RecFldType.dbInt32BE, ConstValue = 0, KeyFieldNumber = (short)4)]
		private DB4RF _extraID2;
		[DB4RecFldAttribute(DB4RecFldType.dbInt32BE, ConstValue = 0, KeyFieldNumber = (short)5)]
		private DB4RF _extraID3;
		[DB4RecFldAttribute(DB4RecFldType.dbInt32BE, ConstValue = 0, KeyFieldNumber = (short)6)]
		private DB4RF _extraID4;
		[DB4RecFldAttribute(DB4RecFldType.dbInt32BE, ConstValue = 0, KeyFieldNumber = (short)7)]
		private DB4RF _extraID5;
		[DB4RecFldAttribute(DB4RecFldType.dbInt32BE, ConstValue = 0, KeyFieldNumber = (short)8)]
		private DB4RF _extraID6;
		[DB4RecFldAttribute(DB4RecFldType.dbInt32BE, ConstValue = 0, KeyFieldNumber = (short)9)]
		private DB4RF _extraID7;
		[DB4RecFldAttribute(DB4RecFldType.dbInt32BE, ConstValue = 0, KeyFieldNumber = (short)10)]
		private DB4RF _extraID8;
		[DB4RecFldAttribute(DB4RecFldType.dbInt32BE, ConstValue = 0, KeyFieldNumber = (short)11)]
		private DB4RF _extraID9;
		[DB4RecFldAttribute(DB4RecFldType.dbInt32BE, ConstValue = 0, KeyFieldNumber = (short)12)]
		private DB4RF _extraID10;
		/// <summary>
		/// The only two non-key fields, stored as dbInt32 rather than the big-endian type used by
		/// the key fields. They are the only values the setters and the ItemArray setter can
		/// change.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.dbInt32)]
		private DB4RF _userID;
		[DB4RecFldAttribute(DB4RecFldType.dbInt32)]
		private DB4RF _lastTicketUsed;
		/// <summary>
		/// The version written into this definition; RecDefVer returns it, while RecVer returns the
		/// version of the record last loaded.
		/// </summary>
		private const short _DB4Rec_nCurrVer = 1;
		/// <summary>
		/// 4 (locID) + 2 (extraID1) + 2 (recType) + 9 × 4 (extraID2..extraID10) = 44 bytes of key,
		/// matching userID's offset of 44.
		/// </summary>
		private const short _DB4Rec_nKeyLth = 44;
		private const short _DB4Rec_nKeyFlds = 12;
		/// <summary>
		/// 12 key fields plus userID and lastTicketUsed. This count must equal the length of
		/// _DB4Rec_Flds and of ItemArray.
		/// </summary>
		private const short _DB4Rec_nFlds = 14;
		private const short _DB4Rec_nBitFlds = 0;
		private const short _DB4Rec_nExtraBytes = 50;
		/// <summary>
		/// 44 key bytes + 4 for userID + 4 for lastTicketUsed = 52, the end of the last field at
		/// offset 48.
		/// </summary>
		private const short _DB4Rec_nDefRecLth = 52;
		private const string _DB4Rec_strRecType = "sScaleTicket";
		private const bool _DB4Rec_bLegacy = true;
		/// <summary>
		/// Stream, reader and writer over _DB4Rec_baDataRecord. They are null until a record is
		/// loaded or created, and the data getters throw while they are null. SetByteArray,
		/// SetEmpty and Initialize replace them through ref arguments.
		/// </summary>
		private System.IO.MemoryStream _DB4Rec_ms;
		private System.IO.BinaryReader _DB4Rec_br;
		private System.IO.BinaryWriter _DB4Rec_bw;
		private short _DB4Rec_nVerN;
		private byte[] _DB4Rec_baDataRecord;
		private short _DB4Rec_nRecLth;
		/// <summary>
		/// Lazily built by WorkBuffer together with the three _prealloc objects below. Nothing else
		/// in this class creates them, so they stay null until WorkBuffer is first read.
		/// </summary>
		private byte[] _DB4Rec_baWorkBuffer;
		private System.IO.MemoryStream _DB4Rec_ms_prealloc;
		private System.IO.BinaryReader _DB4Rec_br_prealloc;
		private System.IO.BinaryWriter _DB4Rec_bw_prealloc;
		/// <summary>
		/// Compares only byte 7, the low byte of the big-endian recType at offset 6 (86 is stored
		/// as 0 then 86). The high byte is not checked. An array shorter than 8 bytes makes the
		/// indexer throw IndexOutOfRangeException.
		/// </summary>
		public bool IsCorrectType(byte [] aRec)
		{
			if (aRec[7] == 86)
				return true;
			else
				return false;
		}
		public void PostRead () { }

		/// <summary>
		/// Generated metadata for locID: 4 bytes, one repetition, offset 0, constant. Each field
		/// below has the same five properties, and their values repeat the entries in _DB4Rec_Flds.
		/// </summary>
		[DB4RecordToolGendProp]
		public int locID__Length
		{
			get { return 4; }
		}
		[DB4RecordToolGendProp]
		public int locID__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int locID__RecordOffset
		{
			get { return 0; }
		}
		[DB4RecordToolGendProp]
		public bool locID__IsConstant
		{
			get { return true; }
		}
		[DB4RecordToolGendProp]
		public Type locID__Type
		{
			get { return Type.GetType("System.Int32"); }
		}
		private const short _DB4Rec_locID_Index = 0;
		/// <summary>
		/// Returns the constant from the static field table, not from the record bytes, so it works
		/// with no record loaded. The unboxing cast needs the boxed table value to be an int, and a
		/// different boxed type would throw InvalidCastException.
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int locID
		{
			get
			{
				return (int)_DB4Rec_Flds[0].oConstData;
			}
		}
		[DB4RecordToolGendProp]
		public int extraID1__Length
		{
			get { return 2; }
		}
		[DB4RecordToolGendProp]
		public int extraID1__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int extraID1__RecordOffset
		{
			get { return 4; }
		}
		[DB4RecordToolGendProp]
		public bool extraID1__IsConstant
		{
			get { return true; }
		}
		[DB4RecordToolGendProp]
		public Type extraID1__Type
		{
			get { return Type.GetType("System.Int16"); }
		}
		private const short _DB4Rec_extraID1_Index = 1;
		/// <summary>
		/// The table stores this constant boxed as short, which is why the cast is to short. Boxing
		/// it as int in _DB4Rec_Flds would make this getter throw.
		/// </summary>
		[DB4RecordField]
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
			get { return 2; }
		}
		[DB4RecordToolGendProp]
		public int recType__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int recType__RecordOffset
		{
			get { return 6; }
		}
		[DB4RecordToolGendProp]
		public bool recType__IsConstant
		{
			get { return true; }
		}
		[DB4RecordToolGendProp]
		public Type recType__Type
		{
			get { return Type.GetType("System.Int16"); }
		}
		private const short _DB4Rec_recType_Index = 2;
		/// <summary>
		/// Always returns 86 from the table, even if a loaded buffer holds something else at offset
		/// 6.
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short recType
		{
			get
			{
				return (short)_DB4Rec_Flds[2].oConstData;
			}
		}
		[DB4RecordToolGendProp]
		public int extraID2__Length
		{
			get { return 4; }
		}
		[DB4RecordToolGendProp]
		public int extraID2__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int extraID2__RecordOffset
		{
			get { return 8; }
		}
		[DB4RecordToolGendProp]
		public bool extraID2__IsConstant
		{
			get { return true; }
		}
		[DB4RecordToolGendProp]
		public Type extraID2__Type
		{
			get { return Type.GetType("System.Int32"); }
		}
		private const short _DB4Rec_extraID2_Index = 3;
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int extraID2
		{
			get
			{
				return (int)_DB4Rec_Flds[3].oConstData;
			}
		}
		[DB4RecordToolGendProp]
		public int extraID3__Length
		{
			get { return 4; }
		}
		[DB4RecordToolGendProp]
		public int extraID3__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int extraID3__RecordOffset
		{
			get { return 12; }
		}
		[DB4RecordToolGendProp]
		public bool extraID3__IsConstant
		{
			get { return true; }
		}
		[DB4RecordToolGendProp]
		public Type extraID3__Type
		{
			get { return Type.GetType("System.Int32"); }
		}
		private const short _DB4Rec_extraID3_Index = 4;
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int extraID3
		{
			get
			{
				return (int)_DB4Rec_Flds[4].oConstData;
			}
		}
		[DB4RecordToolGendProp]
		public int extraID4__Length
		{
			get { return 4; }
		}
		[DB4RecordToolGendProp]
		public int extraID4__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int extraID4__RecordOffset
		{
			get { return 16; }
		}
		[DB4RecordToolGendProp]
		public bool extraID4__IsConstant
		{
			get { return true; }
		}
		[DB4RecordToolGendProp]
		public Type extraID4__Type
		{
			get { return Type.GetType("System.Int32"); }
		}
		private const short _DB4Rec_extraID4_Index = 5;
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int extraID4
		{
			get
			{
				return (int)_DB4Rec_Flds[5].oConstData;
			}
		}
		[DB4RecordToolGendProp]
		public int extraID5__Length
		{
			get { return 4; }
		}
		[DB4RecordToolGendProp]
		public int extraID5__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int extraID5__RecordOffset
		{
			get { return 20; }
		}
		[DB4RecordToolGendProp]
		public bool extraID5__IsConstant
		{
			get { return true; }
		}
		[DB4RecordToolGendProp]
		public Type extraID5__Type
		{
			get { return Type.GetType("System.Int32"); }
		}
		private const short _DB4Rec_extraID5_Index = 6;
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int extraID5
		{
			get
			{
				return (int)_DB4Rec_Flds[6].oConstData;
			}
		}
		[DB4RecordToolGendProp]
		public int extraID6__Length
		{
			get { return 4; }
		}
		[DB4RecordToolGendProp]
		public int extraID6__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int extraID6__RecordOffset
		{
			get { return 24; }
		}
		[DB4RecordToolGendProp]
		public bool extraID6__IsConstant
		{
			get { return true; }
		}
		[DB4RecordToolGendProp]
		public Type extraID6__Type
		{
			get { return Type.GetType("System.Int32"); }
		}
		private const short _DB4Rec_extraID6_Index = 7;
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int extraID6
		{
			get
			{
				return (int)_DB4Rec_Flds[7].oConstData;
			}
		}
		[DB4RecordToolGendProp]
		public int extraID7__Length
		{
			get { return 4; }
		}
		[DB4RecordToolGendProp]
		public int extraID7__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int extraID7__RecordOffset
		{
			get { return 28; }
		}
		[DB4RecordToolGendProp]
		public bool extraID7__IsConstant
		{
			get { return true; }
		}
		[DB4RecordToolGendProp]
		public Type extraID7__Type
		{
			get { return Type.GetType("System.Int32"); }
		}
		private const short _DB4Rec_extraID7_Index = 8;
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int extraID7
		{
			get
			{
				return (int)_DB4Rec_Flds[8].oConstData;
			}
		}
		[DB4RecordToolGendProp]
		public int extraID8__Length
		{
			get { return 4; }
		}
		[DB4RecordToolGendProp]
		public int extraID8__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int extraID8__RecordOffset
		{
			get { return 32; }
		}
		[DB4RecordToolGendProp]
		public bool extraID8__IsConstant
		{
			get { return true; }
		}
		[DB4RecordToolGendProp]
		public Type extraID8__Type
		{
			get { return Type.GetType("System.Int32"); }
		}
		private const short _DB4Rec_extraID8_Index = 9;
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int extraID8
		{
			get
			{
				return (int)_DB4Rec_Flds[9].oConstData;
			}
		}
		[DB4RecordToolGendProp]
		public int extraID9__Length
		{
			get { return 4; }
		}
		[DB4RecordToolGendProp]
		public int extraID9__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int extraID9__RecordOffset
		{
			get { return 36; }
		}
		[DB4RecordToolGendProp]
		public bool extraID9__IsConstant
		{
			get { return true; }
		}
		[DB4RecordToolGendProp]
		public Type extraID9__Type
		{
			get { return Type.GetType("System.Int32"); }
		}
		private const short _DB4Rec_extraID9_Index = 10;
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int extraID9
		{
			get
			{
				return (int)_DB4Rec_Flds[10].oConstData;
			}
		}
		[DB4RecordToolGendProp]
		public int extraID10__Length
		{
			get { return 4; }
		}
		[DB4RecordToolGendProp]
		public int extraID10__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int extraID10__RecordOffset
		{
			get { return 40; }
		}
		[DB4RecordToolGendProp]
		public bool extraID10__IsConstant
		{
			get { return true; }
		}
		[DB4RecordToolGendProp]
		public Type extraID10__Type
		{
			get { return Type.GetType("System.Int32"); }
		}
		private const short _DB4Rec_extraID10_Index = 11;
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int extraID10
		{
			get
			{
				return (int)_DB4Rec_Flds[11].oConstData;
			}
		}
		/// <summary>
		/// Unlike the key fields, userID is not constant, so its getter and setter go to the record
		/// bytes at offset 44.
		/// </summary>
		[DB4RecordToolGendProp]
		public int userID__Length
		{
			get { return 4; }
		}
		[DB4RecordToolGendProp]
		public int userID__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int userID__RecordOffset
		{
			get { return 44; }
		}
		[DB4RecordToolGendProp]
		public bool userID__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public Type userID__Type
		{
			get { return Type.GetType("System.Int32"); }
		}
		private const short _DB4Rec_userID_Index = 12;
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int userID
		{
			// Throws DB4Exception when no record stream exists, instead of returning a default.
			get
			{
				_DB4Rec_ChkNullGets ();
				return DB4.GetInt (_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			// Rejects the write when the field's nDeletedVerN is nonzero. It then creates an empty
			// record if none exists, so a setter can be the first call on a new instance.
			set
			{
				_DB4Rec_ChkEmpty (_DB4Rec_Flds[12].nDeletedVerN);
				DB4.PutInt (_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int lastTicketUsed__Length
		{
			get { return 4; }
		}
		[DB4RecordToolGendProp]
		public int lastTicketUsed__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int lastTicketUsed__RecordOffset
		{
			get { return 48; }
		}
		[DB4RecordToolGendProp]
		public bool lastTicketUsed__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendProp]
		public Type lastTicketUsed__Type
		{
			get { return Type.GetType("System.Int32"); }
		}
		private const short _DB4Rec_lastTicketUsed_Index = 13;
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int lastTicketUsed
		{
			get
			{
				_DB4Rec_ChkNullGets ();
				return DB4.GetInt (_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty (_DB4Rec_Flds[13].nDeletedVerN);
				DB4.PutInt (_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Touches each DB4RF field once so every attribute-bearing field is referenced in code.
		/// Their values play no part in the record bytes.
		/// </summary>
		private void _DB4Rec_DummyToPreventUnreferencedSymbols ()
		{
			_locID.dummy=0;
			_extraID1.dummy=0;
			_recType.dummy=0;
			_extraID2.dummy=0;
			_extraID3.dummy=0;
			_extraID4.dummy=0;
			_extraID5.dummy=0;
			_extraID6.dummy=0;
			_extraID7.dummy=0;
			_extraID8.dummy=0;
			_extraID9.dummy=0;
			_extraID10.dummy=0;
			_userID.dummy=0;
			_lastTicketUsed.dummy=0;
		}
		/// <summary>
		/// Stores the caller's length first because DB4.SetByteArray takes it by ref and may update
		/// it. The version read from the record lands in _DB4Rec_nVerN, which RecVer returns.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void SetByteArray(byte[] aRec, short nRecLth)
		{
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
		}
		/// <summary>
		/// Like SetByteArray, but also passes the preallocated stream, reader and writer. These are
		/// null unless WorkBuffer has been read on this instance.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void SetByteArrayNxt(byte[] aRec, short nRecLth)
		{
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
		}
		[DB4RecordToolGendAttribute]
		public short RecVer
		{
			get { return _DB4Rec_nVerN; }
		}
		[DB4RecordToolGendAttribute]
		public short RecDefVer
		{
			get { return _DB4Rec_nCurrVer; }
		}
		[DB4RecordToolGendAttribute]
		public short KeyLth
		{
			get { return _DB4Rec_nKeyLth; }
		}
		[DB4RecordToolGendAttribute]
		public bool Legacy
		{
			get {  return _DB4Rec_bLegacy; }
		}
		[DB4RecordToolGendAttribute]
		public byte[] WorkBuffer
		{
			// Sized as DB4.RecordLth of the field table plus the 50 extra bytes. It is allocated
			// once per instance, and later calls return the same array.
			get
			{
				if (_DB4Rec_baWorkBuffer == null)
				{
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
					_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}
		/// <summary>
		/// Reports the length last set by SetByteArray or by the DB4 create calls, not one computed
		/// from the bytes returned.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public byte[] GetByteArray(out short nRecLth)
		{
			nRecLth = _DB4Rec_nRecLth;
			return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
		}
		[DB4RecordToolGendAttribute]
		public void InitConstants()
		{
			DB4.InitConstants(this);
		}
		[DB4RecordToolGendAttribute]
		public byte[] RetrieveKey()
		{
			return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
		}
		/// <summary>
		/// Replaces the record array and, through ref, the stream, reader, writer and length, so
		/// any reference previously taken from ByteArray or MemStream no longer tracks this record.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void SetEmpty()
		{
			_DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
		}
		/// <summary>
		/// Like SetEmpty, but also passes this instance to DB4.Initialize and keeps the array it
		/// returns as the record.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void Initialize()
		{
			_DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
		}
		/// <summary>
		/// Empty because the record defines no bit fields (_DB4Rec_nBitFlds is 0). The same holds
		/// for ResetBitFldState and InitUnusedBitFlds.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitBitFldState(short nIndex) { }
		[DB4RecordToolGendAttribute]
		public void ResetBitFldState(short nIndex) { }
		/// <summary>
		/// Creates an empty record first when none exists, so DB4.InitKey always receives a live
		/// stream. It then works over the first 12 fields, the key.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitKey()
		{
			if (_DB4Rec_ms == null)
				SetEmpty();
			DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}
		[DB4RecordToolGendAttribute]
		public void InitUnusedBitFlds () { }
		/// <summary>
		/// Returns the shared static table itself, not a copy, so any change made through it
		/// affects every sScaleTicket instance.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public DB4Fld[] RecordFieldArray
		{
			get
			{
				return _DB4Rec_Flds;
			}
		}
		/// <summary>
		/// The record-level attribute repeats the constants above in this order: key length 44,
		/// version 1, 12 key fields, 50 extra bytes, type name, 14 fields, legacy. The field
		/// attributes repeat each table entry.
		/// </summary>
		[DB4RecordPersistRecInfoAttribute ((short)44, (short)1, (short)12, (short)50, "sScaleTicket", (short)14, true)]
		[DB4RecordPersistFldInfoAttribute ((short)0, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.dbInt32BE, (object)0, "locID", "locID", "System.Int32", "locID", false, (short)1, false, false, (short)0, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute ((short)4, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.dbInt16BE, (object)0, "extraID1", "extraID1", "System.Int16", "extraID1", false, (short)2, false, false, (short)1, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute ((short)6, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.dbInt16BE, (object)86, "recType", "recType", "System.Int16", "recType", false, (short)3, false, false, (short)2, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute ((short)8, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.dbInt32BE, (object)0, "extraID2", "extraID2", "System.Int32", "extraID2", false, (short)4, false, false, (short)3, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute ((short)12, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.dbInt32BE, (object)0, "extraID3", "extraID3", "System.Int32", "extraID3", false, (short)5, false, false, (short)4, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute ((short)16, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.dbInt32BE, (object)0, "extraID4", "extraID4", "System.Int32", "extraID4", false, (short)6, false, false, (short)5, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute ((short)20, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.dbInt32BE, (object)0, "extraID5", "extraID5", "System.Int32", "extraID5", false, (short)7, false, false, (short)6, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute ((short)24, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.dbInt32BE, (object)0, "extraID6", "extraID6", "System.Int32", "extraID6", false, (short)8, false, false, (short)7, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute ((short)28, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.dbInt32BE, (object)0, "extraID7", "extraID7", "System.Int32", "extraID7", false, (short)9, false, false, (short)8, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute ((short)32, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.dbInt32BE, (object)0, "extraID8", "extraID8", "System.Int32", "extraID8", false, (short)10, false, false, (short)9, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute ((short)36, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.dbInt32BE, (object)0, "extraID9", "extraID9", "System.Int32", "extraID9", false, (short)11, false, false, (short)10, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute ((short)40, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.dbInt32BE, (object)0, "extraID10", "extraID10", "System.Int32", "extraID10", false, (short)12, false, false, (short)11, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute ((short)44, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbInt32, typeof (DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, (short)0, false, false, (short)12, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute ((short)48, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbInt32, typeof (DB4RecordNullPlaceHolder), "lastTicketUsed", "lastTicketUsed", "System.Int32", "lastTicketUsed", false, (short)0, false, false, (short)13, "", "", "", "", "", "", (short)1)]
		private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[14] {
			new DB4Fld((short)0, (short)4, (short)0, new Init(DB4.InitConstInt32BE), (object)0, "locID", "locID", Type.GetType("System.Int32"), (short)0, (short)1, 4),
			new DB4Fld((short)4, (short)2, (short)0, new Init(DB4.InitConstInt16BE), (object)(short)0, "extraID1", "extraID1", Type.GetType("System.Int16"), (short)0, (short)1, 2),
			new DB4Fld((short)6, (short)2, (short)0, new Init(DB4.InitConstInt16BE), (object)(short)86, "recType", "recType", Type.GetType("System.Int16"), (short)0, (short)1, 2),
			new DB4Fld((short)8, (short)4, (short)0, new Init(DB4.InitConstInt32BE), (object)0, "extraID2", "extraID2", Type.GetType("System.Int32"), (short)0, (short)1, 4),
			new DB4Fld((short)12, (short)4, (short)0, new Init(DB4.InitConstInt32BE), (object)0, "extraID3", "extraID3", Type.GetType("System.Int32"), (short)0, (short)1, 4),
			new DB4Fld((short)16, (short)4, (short)0, new Init(DB4.InitConstInt32BE), (object)0, "extraID4", "extraID4", Type.GetType("System.Int32"), (short)0, (short)1, 4),
			new DB4Fld((short)20, (short)4, (short)0, new Init(DB4.InitConstInt32BE), (object)0, "extraID5", "extraID5", Type.GetType("System.Int32"), (short)0, (short)1, 4),
			new DB4Fld((short)24, (short)4, (short)0, new Init(DB4.InitConstInt32BE), (object)0, "extraID6", "extraID6", Type.GetType("System.Int32"), (short)0, (short)1, 4),
			new DB4Fld((short)28, (short)4, (short)0, new Init(DB4.InitConstInt32BE), (object)0, "extraID7", "extraID7", Type.GetType("System.Int32"), (short)0, (short)1, 4),
			new DB4Fld((short)32, (short)4, (short)0, new Init(DB4.InitConstInt32BE), (object)0, "extraID8", "extraID8", Type.GetType("System.Int32"), (short)0, (short)1, 4),
			new DB4Fld((short)36, (short)4, (short)0, new Init(DB4.InitConstInt32BE), (object)0, "extraID9", "extraID9", Type.GetType("System.Int32"), (short)0, (short)1, 4),
			new DB4Fld((short)40, (short)4, (short)0, new Init(DB4.InitConstInt32BE), (object)0, "extraID10", "extraID10", Type.GetType("System.Int32"), (short)0, (short)1, 4),
			new DB4Fld((short)44, (short)4, (short)0, new Init(DB4.InitZero), (object)null, "userID", "userID", Type.GetType("System.Int32"), (short)0, (short)1, 4),
			new DB4Fld((short)48, (short)4, (short)0, new Init(DB4.InitZero), (object)null, "lastTicketUsed", "lastTicketUsed", Type.GetType("System.Int32"), (short)0, (short)1, 4) };
		[DB4RecordToolGendAttribute]
		public short ExtraBytes
		{
			get { return _DB4Rec_nExtraBytes; }
		}
		/// <summary>
		/// Returns the fixed 52-byte definition length, not the length of the currently loaded
		/// record.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short RecordLth
		{
			get { return _DB4Rec_nDefRecLth; }
		}
		[DB4RecordToolGendAttribute]
		public string RecordType
		{
			get { return _DB4Rec_strRecType; }
		}
		[DB4RecordToolGendAttribute]
		public MemoryStream MemStream
		{
			get { return _DB4Rec_ms; }
		}
		[DB4RecordToolGendAttribute]
		public BinaryReader BReader
		{
			get { return _DB4Rec_br; }
		}
		[DB4RecordToolGendAttribute]
		public BinaryWriter BWriter
		{
			get { return _DB4Rec_bw; }
		}
		/// <summary>
		/// Exposes the live record array, not a copy. Writes through the setters show up in it
		/// until SetEmpty, Initialize or SetByteArray swaps it out.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public byte[] ByteArray
		{
			get { return _DB4Rec_baDataRecord; }
		}
		[DB4RecordToolGendAttribute]
		public short CountKeyFields
		{
			get { return _DB4Rec_nKeyFlds; }
		}
		[DB4RecordToolGendAttribute]
		public object[] ItemArray
		{
			// Values appear in table order. Reading it with no record loaded throws at userID,
			// because that getter checks for a stream.
			get
			{
				return new object []
				{
					this.locID,
					this.extraID1,
					this.recType,
					this.extraID2,
					this.extraID3,
					this.extraID4,
					this.extraID5,
					this.extraID6,
					this.extraID7,
					this.extraID8,
					this.extraID9,
					this.extraID10,
					this.userID,
					this.lastTicketUsed
				};
			}
			// Only indexes 12 and 13 are applied, and the constant key positions are ignored. The
			// array needs at least 14 elements, and both must be boxed ints, or the cast throws.
			// For example, {…, 7, 12345} sets userID 7 and lastTicketUsed 12345.
			set
			{
				this.userID = (int)(value[12]);
				this.lastTicketUsed = (int)(value[13]);
			}
		}
		[DB4RecordToolGendAttribute]
		public object Clone()
		{
			sScaleTicket d = new sScaleTicket();
			d._DB4Rec_nVerN = _DB4Rec_nVerN;
			d._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			if (_DB4Rec_baDataRecord != null)
			{
				d._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone ();
				d._DB4Rec_ms = new MemoryStream(d._DB4Rec_baDataRecord);
				d._DB4Rec_br = new BinaryReader(d._DB4Rec_ms);
				d._DB4Rec_bw = new BinaryWriter(d._DB4Rec_ms);
			}
			return d;
		}
		/// <summary>
		/// The guard used by both data getters. The message text is looked up by key from DB4.
		/// </summary>
		internal void _DB4Rec_ChkNullGets ()
		{
			if (_DB4Rec_ms == null)
				throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
		}
		/// <summary>
		/// The deleted check runs before the lazy SetEmpty, so a rejected write never allocates a
		/// record.
		/// </summary>
		internal void _DB4Rec_ChkEmpty (short nDeleted)
		{
			if (nDeleted != 0)
				throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			if (_DB4Rec_ms == null)
				SetEmpty ();
		}
	}
}
