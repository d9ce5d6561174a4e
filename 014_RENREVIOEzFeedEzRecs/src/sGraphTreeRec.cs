/*
 * Describes one fixed-layout binary record of 8020 bytes and gives typed access to it through the
 * DB4 library. The first 20 bytes form a key of seven constant fields, and bytes 20 onward hold an
 * 8000-byte ASCIIZ string, treeLayout. The static field table built in the type initializer gives
 * each field's offset, length and initializer, and every instance shares it. A record's bytes are
 * loaded with SetByteArray or SetByteArrayNxt, or created with SetEmpty, Initialize or InitKey,
 * before treeLayout is read, since its getter throws while no stream exists.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
	/// <summary>
	/// Each instance owns one record buffer plus the stream, reader and writer over it, while the
	/// field layout comes from the static _DB4Rec_Flds table.
	/// </summary>
	[DB4RecordAttribute(Legacy = true)]
	public class sGraphTreeRec : IDB4Record, ICloneable
	{
		/// <summary>
		/// The DB4RF fields carry only layout attributes and hold no record data; values live in
		/// the byte buffer, and constant values in the field table.
		/// </summary>
		[DB4RecFldAttribute((DB4RecFldType)9, ConstValue = 0, KeyFieldNumber = (short)1)]
		private DB4RF _locID;

		[DB4RecFldAttribute((DB4RecFldType)5, ConstValue = 0, KeyFieldNumber = (short)2)]
		private DB4RF _ExtraID1;

		[DB4RecFldAttribute((DB4RecFldType)5, ConstValue = 6, KeyFieldNumber = (short)3)]
		private DB4RF _recType;

		[DB4RecFldAttribute((DB4RecFldType)9, ConstValue = 0, KeyFieldNumber = (short)4)]
		private DB4RF _ExtraID2;

		[DB4RecFldAttribute((DB4RecFldType)9, ConstValue = 0, KeyFieldNumber = (short)5)]
		private DB4RF _ExtraID3;

		[DB4RecFldAttribute((DB4RecFldType)5, ConstValue = 0, KeyFieldNumber = (short)6)]
		private DB4RF _ExtraID4;

		/// <summary>
		/// ExtraID5 sits at offset 18 in the static table; the seven key fields counted by
		/// CountKeyFields span offsets 0 to 19, so it is the last of them (4+2+2+4+4+2+2 = 20).
		/// </summary>
		private DB4RF _ExtraID5;

		/// <summary>
		/// treeLayout is the only field that is not constant and the only one with a setter.
		/// </summary>
		private DB4RF _treeLayout;

		private const short _DB4Rec_nCurrVer = (short)1;

		private const short _DB4Rec_nKeyLth = (short)20;

		private const short _DB4Rec_nKeyFlds = (short)7;

		private const short _DB4Rec_nFlds = (short)8;

		private const short _DB4Rec_nBitFlds = (short)0;

		/// <summary>
		/// WorkBuffer adds these 50 bytes to the length DB4.RecordLth computes from the field
		/// table.
		/// </summary>
		private const short _DB4Rec_nExtraBytes = (short)50;

		/// <summary>
		/// 8020 is the 20-byte key plus the 8000-byte treeLayout field starting at offset 20.
		/// </summary>
		private const short _DB4Rec_nDefRecLth = (short)8020;

		private const string _DB4Rec_strRecType = "sGraphTreeRec";

		private const bool _DB4Rec_bLegacy = true;

		/// <summary>
		/// While _DB4Rec_ms is null the record counts as unloaded: the treeLayout getter rejects
		/// that, and the setter and InitKey answer it by calling SetEmpty.
		/// </summary>
		private MemoryStream _DB4Rec_ms;

		private BinaryReader _DB4Rec_br;

		private BinaryWriter _DB4Rec_bw;

		private short _DB4Rec_nVerN;

		private byte[] _DB4Rec_baDataRecord;

		private short _DB4Rec_nRecLth;

		private byte[] _DB4Rec_baWorkBuffer;

		/// <summary>
		/// This second stream set wraps the work buffer; all three are created together the first
		/// time WorkBuffer is read and stay null until then.
		/// </summary>
		private MemoryStream _DB4Rec_ms_prealloc;

		private BinaryReader _DB4Rec_br_prealloc;

		private BinaryWriter _DB4Rec_bw_prealloc;

		/// <summary>
		/// Positions in _DB4Rec_Flds; the property getters use the same numbers as literals, so
		/// reordering the table means changing both.
		/// </summary>
		private const short _DB4Rec_locID_Index = (short)0;

		private const short _DB4Rec_ExtraID1_Index = (short)1;

		private const short _DB4Rec_recType_Index = (short)2;

		private const short _DB4Rec_ExtraID2_Index = (short)3;

		private const short _DB4Rec_ExtraID3_Index = (short)4;

		private const short _DB4Rec_ExtraID4_Index = (short)5;

		private const short _DB4Rec_ExtraID5_Index = (short)6;

		private const short _DB4Rec_treeLayout_Index = (short)7;

		public bool IsCorrectType(byte[] aRec)
		{
			// Byte 7 is the second of the two bytes of recType (offset 6, length 2, constant 6);
			// only that byte is compared, so byte 6 is not checked.
			if (aRec[7] == 6)
			{
				return true;
			}
			return false;
		}

		public void PostRead()
		{
		}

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

		[DB4RecordToolGendPropAttribute]
		public Type locID__Type
		{
			get
			{
				return typeof(int);
			}
		}

		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public int locID
		{
			get
			{
				// Constant fields come from oConstData in the static table rather than the loaded
				// bytes, so locID returns the table's 0 even before any buffer exists.
				return (int)_DB4Rec_Flds[0].oConstData;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int ExtraID1__Length
		{
			get
			{
				return 2;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int ExtraID1__Reps
		{
			get
			{
				return 1;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int ExtraID1__RecordOffset
		{
			get
			{
				return 4;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public bool ExtraID1__IsConstant
		{
			get
			{
				return true;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public Type ExtraID1__Type
		{
			get
			{
				return typeof(short);
			}
		}

		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public short ExtraID1
		{
			get
			{
				return (short)_DB4Rec_Flds[1].oConstData;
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
		public Type recType__Type
		{
			get
			{
				return typeof(short);
			}
		}

		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public short recType
		{
			get
			{
				// Returns 6 from the table, the value IsCorrectType looks for in byte 7.
				return (short)_DB4Rec_Flds[2].oConstData;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int ExtraID2__Length
		{
			get
			{
				return 4;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int ExtraID2__Reps
		{
			get
			{
				return 1;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int ExtraID2__RecordOffset
		{
			get
			{
				return 8;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public bool ExtraID2__IsConstant
		{
			get
			{
				return true;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public Type ExtraID2__Type
		{
			get
			{
				return typeof(int);
			}
		}

		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public int ExtraID2
		{
			get
			{
				return (int)_DB4Rec_Flds[3].oConstData;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int ExtraID3__Length
		{
			get
			{
				return 4;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int ExtraID3__Reps
		{
			get
			{
				return 1;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int ExtraID3__RecordOffset
		{
			get
			{
				return 12;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public bool ExtraID3__IsConstant
		{
			get
			{
				return true;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public Type ExtraID3__Type
		{
			get
			{
				return typeof(int);
			}
		}

		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public int ExtraID3
		{
			get
			{
				return (int)_DB4Rec_Flds[4].oConstData;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int ExtraID4__Length
		{
			get
			{
				return 2;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int ExtraID4__Reps
		{
			get
			{
				return 1;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int ExtraID4__RecordOffset
		{
			get
			{
				return 16;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public bool ExtraID4__IsConstant
		{
			get
			{
				return true;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public Type ExtraID4__Type
		{
			get
			{
				return typeof(short);
			}
		}

		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public short ExtraID4
		{
			get
			{
				return (short)_DB4Rec_Flds[5].oConstData;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int ExtraID5__Length
		{
			get
			{
				return 2;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int ExtraID5__Reps
		{
			get
			{
				return 1;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int ExtraID5__RecordOffset
		{
			get
			{
				return 18;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public bool ExtraID5__IsConstant
		{
			get
			{
				return true;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public Type ExtraID5__Type
		{
			get
			{
				return typeof(short);
			}
		}

		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public short ExtraID5
		{
			get
			{
				return (short)_DB4Rec_Flds[6].oConstData;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int treeLayout__Length
		{
			get
			{
				return 8000;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int treeLayout__Reps
		{
			get
			{
				return 1;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int treeLayout__RecordOffset
		{
			get
			{
				return 20;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public bool treeLayout__IsConstant
		{
			get
			{
				return false;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public Type treeLayout__Type
		{
			get
			{
				return typeof(string);
			}
		}

		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public string treeLayout
		{
			get
			{
				// Throws DB4Exception when no record bytes are loaded, rather than returning null
				// or an empty string.
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString(_DB4Rec_Flds[7].nOffset, _DB4Rec_Flds[7].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				// Writing a field whose nDeletedVerN is nonzero throws; on an unloaded record the
				// check first creates an empty buffer, so the put has a stream to write to.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
				DB4.PutASCIIZString(_DB4Rec_Flds[7].nOffset, _DB4Rec_Flds[7].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			_locID.dummy = 0;
			_ExtraID1.dummy = 0;
			_recType.dummy = 0;
			_ExtraID2.dummy = 0;
			_ExtraID3.dummy = 0;
			_ExtraID4.dummy = 0;
			_ExtraID5.dummy = 0;
			_treeLayout.dummy = 0;
		}

		[DB4RecordToolGendAttribute]
		public void SetByteArray(byte[] aRec, short nRecLth)
		{
			_DB4Rec_nRecLth = nRecLth;
			// The 1 is the current record version, also returned by RecDefVer; version, length,
			// streams and data array go by ref so the library can replace them.
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, 1, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
		}

		[DB4RecordToolGendAttribute]
		public void SetByteArrayNxt(byte[] aRec, short nRecLth)
		{
			_DB4Rec_nRecLth = nRecLth;
			// Same as SetByteArray but hands over the preallocated streams, which exist only after
			// WorkBuffer has been read; before that null is passed for all three.
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, 1, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
		}

		[DB4RecordToolGendAttribute]
		public short RecVer
		{
			get
			{
				// Zero for a new instance until SetByteArray, SetByteArrayNxt or Clone sets it.
				return _DB4Rec_nVerN;
			}
		}

		[DB4RecordToolGendAttribute]
		public short RecDefVer
		{
			get
			{
				return 1;
			}
		}

		[DB4RecordToolGendAttribute]
		public short KeyLth
		{
			get
			{
				return (short)20;
			}
		}

		[DB4RecordToolGendAttribute]
		public bool Legacy
		{
			get
			{
				return true;
			}
		}

		[DB4RecordToolGendAttribute]
		public byte[] WorkBuffer
		{
			get
			{
				// Allocated once on first read, together with its stream, reader and writer, and
				// then reused by later calls.
				if (_DB4Rec_baWorkBuffer == null)
				{
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + 50];
					_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}

		[DB4RecordToolGendAttribute]
		public byte[] GetByteArray(out short nRecLth)
		{
			// nRecLth is the stored length from the last load or reset, not a length measured from
			// the returned array.
			nRecLth = _DB4Rec_nRecLth;
			return DB4.GetByteArray(this, 1, 20);
		}

		[DB4RecordToolGendAttribute]
		public void InitConstants()
		{
			DB4.InitConstants(this);
		}

		[DB4RecordToolGendAttribute]
		public byte[] RetrieveKey()
		{
			// Key length 20 covers exactly the seven key fields at offsets 0 to 19.
			return DB4.RetrieveKey(_DB4Rec_baDataRecord, 20, this);
		}

		[DB4RecordToolGendAttribute]
		public void SetEmpty()
		{
			// Replaces the data array and, through the ref arguments, the stream, reader, writer
			// and length.
			_DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
		}

		[DB4RecordToolGendAttribute]
		public void Initialize()
		{
			// Like SetEmpty but also passes the record itself to the library along with the field
			// table.
			_DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
		}

		[DB4RecordToolGendAttribute]
		public void InitBitFldState(short nIndex)
		{
		}

		[DB4RecordToolGendAttribute]
		public void ResetBitFldState(short nIndex)
		{
		}

		[DB4RecordToolGendAttribute]
		public void InitKey()
		{
			// An unloaded record gets an empty buffer first so the library has streams to write
			// the seven key fields into.
			if (_DB4Rec_ms == null)
			{
				SetEmpty();
			}
			DB4.InitKey(_DB4Rec_Flds, (short)7, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}

		[DB4RecordToolGendAttribute]
		public void InitUnusedBitFlds()
		{
		}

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
				return (short)50;
			}
		}

		[DB4RecordToolGendAttribute]
		public short RecordLth
		{
			get
			{
				return (short)8020;
			}
		}

		[DB4RecordToolGendAttribute]
		public string RecordType
		{
			get
			{
				return "sGraphTreeRec";
			}
		}

		[DB4RecordToolGendAttribute]
		public MemoryStream MemStream
		{
			get
			{
				return _DB4Rec_ms;
			}
		}

		[DB4RecordToolGendAttribute]
		public BinaryReader BReader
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
				return (short)7;
			}
		}

		[DB4RecordToolGendAttribute]
		public object[] ItemArray
		{
			get
			{
				// Values come in field-table order; reading index 7 goes through the treeLayout
				// getter, so this throws on an unloaded record.
				return new object[8]
				{
					locID,
					ExtraID1,
					recType,
					ExtraID2,
					ExtraID3,
					ExtraID4,
					ExtraID5,
					treeLayout
				};
			}
			set
			{
				// Only index 7 is applied since the other seven fields are constants; the array
				// needs at least eight entries, and entry 7 must be a string or null or the cast
				// throws.
				treeLayout = (string)value[7];
			}
		}

		[DB4RecordToolGendAttribute]
		public object Clone()
		{
			sGraphTreeRec sGraphTreeRec2 = new sGraphTreeRec();
			// Version and length are copied as they stand; the work buffer and its streams are
			// not, so the clone builds its own when WorkBuffer is read.
			sGraphTreeRec2._DB4Rec_nVerN = _DB4Rec_nVerN;
			sGraphTreeRec2._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			// The data bytes are copied and fresh streams are built over the copy, so writes
			// through the clone leave the original's bytes unchanged; with no data the clone stays
			// unloaded.
			if (_DB4Rec_baDataRecord != null)
			{
				sGraphTreeRec2._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
				sGraphTreeRec2._DB4Rec_ms = new MemoryStream(sGraphTreeRec2._DB4Rec_baDataRecord);
				sGraphTreeRec2._DB4Rec_br = new BinaryReader(sGraphTreeRec2._DB4Rec_ms);
				sGraphTreeRec2._DB4Rec_bw = new BinaryWriter(sGraphTreeRec2._DB4Rec_ms);
			}
			return sGraphTreeRec2;
		}

		internal void _DB4Rec_ChkNullGets()
		{
			if (_DB4Rec_ms == null)
			{
				// The message text is looked up by key from the library.
				throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
			}
		}

		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			// The deleted check runs before the empty check, so a deleted field throws even on an
			// unloaded record.
			if (nDeleted != 0)
			{
				throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			}
			if (_DB4Rec_ms == null)
			{
				SetEmpty();
			}
		}

		public sGraphTreeRec()
		{
		}

		static sGraphTreeRec()
		{
			// Each entry gives offset, length, initializer and constant value, matching the
			// __RecordOffset, __Length and __Type properties; treeLayout alone uses InitZero with
			// no constant.
			_DB4Rec_Flds = new DB4Fld[8]
			{
				new DB4Fld(0, 4, 0, DB4.InitConstInt32BE, 0, "locID", "locID", typeof(int), 0, 1, 4),
				new DB4Fld(4, 2, 0, DB4.InitConstInt16BE, (short)0, "ExtraID1", "ExtraID1", typeof(short), 0, 1, 2),
				new DB4Fld(6, 2, 0, DB4.InitConstInt16BE, (short)6, "recType", "recType", typeof(short), 0, 1, 2),
				new DB4Fld(8, 4, 0, DB4.InitConstInt32BE, 0, "ExtraID2", "ExtraID2", typeof(int), 0, 1, 4),
				new DB4Fld(12, 4, 0, DB4.InitConstInt32BE, 0, "ExtraID3", "ExtraID3", typeof(int), 0, 1, 4),
				new DB4Fld(16, 2, 0, DB4.InitConstInt16BE, (short)0, "ExtraID4", "ExtraID4", typeof(short), 0, 1, 2),
				new DB4Fld(18, 2, 0, DB4.InitConstInt16BE, (short)0, "ExtraID5", "ExtraID5", typeof(short), 0, 1, 2),
				new DB4Fld(20, 8000, 0, DB4.InitZero, null, "treeLayout", "treeLayout", typeof(string), 0, 1, 8000)
			};
		}

		/// <summary>
		/// The record-info values match the class constants: key length 20, version 1, seven key
		/// fields, 50 extra bytes, eight fields, legacy.
		/// </summary>
		[DB4RecordPersistRecInfoAttribute((short)20, (short)1, (short)7, (short)50, "sGraphTreeRec", (short)8, true)]
		[DB4RecordPersistFldInfoAttribute((short)0, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", (DB4RecFldType)9, 0, "locID", "locID", "System.Int32", "locID", false, (short)1, false, false, (short)0, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)6, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", (DB4RecFldType)5, (short)6, "recType", "recType", "System.Int16", "recType", false, (short)3, false, false, (short)2, "", "", "", "", "", "", (short)1)]
		private static DB4Fld[] _DB4Rec_Flds;
	}
}
