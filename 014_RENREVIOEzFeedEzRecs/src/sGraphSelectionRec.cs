/*
 * Maps one fixed-layout binary record of eight fields onto a byte buffer. The first seven fields
 * (bytes 0–19) form the key, and the last is a 2000-byte zero-terminated ASCII string. The four
 * constant fields (locID, ExtraID1, recType, ExtraID3) are read from the static field table and
 * not from the buffer. The other fields are read and written through a MemoryStream with a
 * BinaryReader and BinaryWriter over _DB4Rec_baDataRecord. A buffer is attached by SetByteArray or
 * SetByteArrayNxt, or is created by SetEmpty on the first set. Reading a field before any buffer
 * exists throws, and Clone deep-copies the buffer.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
	/// <summary>
	/// Description of sGraphSelectionRec
	/// </summary>
	[DB4RecordAttribute(Legacy = true)]
	public class sGraphSelectionRec : IDB4Record, ICloneable
	{
		/// <summary>
		/// Key fields are numbered 1 to 7 in byte order, so the key covers offsets 0 to 19,
		/// matching _DB4Rec_nKeyLth of 20.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.cDataINT32, KeyFieldNumber=(short)1, ConstValue=(int)0)]
		private DB4RF _locID;
		[DB4RecFldAttribute(DB4RecFldType.cDataINT16, KeyFieldNumber=(short)2, ConstValue=(short)0)]
		private DB4RF _ExtraID1;
		[DB4RecFldAttribute(DB4RecFldType.cDataINT16, KeyFieldNumber=(short)3, ConstValue=(short)5)]
		private DB4RF _recType;
		[DB4RecFldAttribute(DB4RecFldType.cDataINT32, KeyFieldNumber=(short)4)]
		private DB4RF _GraphID;
		[DB4RecFldAttribute(DB4RecFldType.cDataINT16, KeyFieldNumber=(short)5)]
		private DB4RF _EzFeedRecType;
		/// <summary>
		/// This marker has no field attribute, but its layout is entry 5 of _DB4Rec_Flds: offset
		/// 14, two bytes, key field 6 by position.
		/// </summary>
		private DB4RF _SeqNum;
		[DB4RecFldAttribute(DB4RecFldType.cDataINT32, KeyFieldNumber=(short)7, ConstValue=(int)0)]
		private DB4RF _ExtraID3;
		/// <summary>
		/// RecIDs is the only field outside the key. It starts at offset 20, right after the key,
		/// and spans 2000 bytes.
		/// </summary>
		private DB4RF _RecIDs;
		//Record Definition end.  Source: sGraphSelectionRec.rdf
		[DB4RecordPersistRecInfo(20, 1, 7, 50, "sGraphSelectionRec", 8, true)]
		[DB4RecordPersistFldInfo(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.cDataINT32, 0, "locID", "locID", "System.Int32", "locID", false, 1, false, false, (short)0, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(6, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.cDataINT16, (short)5, "recType", "recType", "System.Int16", "recType", false, 3, false, false, (short)2, "", "", "", "", "", "", 1)]
		private static DB4Fld[] _DB4Rec_Flds = 
			new DB4Fld[8]
				{new DB4Fld(0, 4, 0, new Init(DB4.InitConstInt32BE), (int)0, "locID", "locID", System.Type.GetType("System.Int32"), 0, 1, 4),
					new DB4Fld(4, 2, 0, new Init(DB4.InitConstInt16BE), (short)0, "ExtraID1", "ExtraID1", System.Type.GetType("System.Int16"), 0, 1, 2),
					new DB4Fld(6, 2, 0, new Init(DB4.InitConstInt16BE), (short)5, "recType", "recType", System.Type.GetType("System.Int16"), 0, 1, 2),
					new DB4Fld(8, 4, 0, new Init(DB4.InitZero), null, "GraphID", "GraphID", System.Type.GetType("System.Int32"), 0, 1, 4),
					new DB4Fld(12, 2, 0, new Init(DB4.InitZero), null, "EzFeedRecType", "EzFeedRecType", System.Type.GetType("System.Int16"), 0, 1, 2),
					new DB4Fld(14, 2, 0, new Init(DB4.InitZero), null, "SeqNum", "SeqNum", System.Type.GetType("System.Int16"), 0, 1, 2),
					new DB4Fld(16, 4, 0, new Init(DB4.InitConstInt32BE), (int)0, "ExtraID3", "ExtraID3", System.Type.GetType("System.Int32"), 0, 1, 4),
					new DB4Fld(20, 2000, 0, new Init(DB4.InitZero), null, "RecIDs", "RecIDs", System.Type.GetType("System.String"), 0, 1, 2000)};
		//Source: sGraphSelectionRec.rdf
		const short _DB4Rec_nCurrVer = 1;
		//Source: sGraphSelectionRec.rdf
		const short _DB4Rec_nKeyLth = 20;
		//Source: sGraphSelectionRec.rdf
		const short _DB4Rec_nKeyFlds = 7;
		//Source: sGraphSelectionRec.rdf
		const short _DB4Rec_nFlds = 8;
		//Source: sGraphSelectionRec.rdf
		const short _DB4Rec_nBitFlds = 0;
		//Source: sGraphSelectionRec.rdf
		const short _DB4Rec_nExtraBytes = 50;
		//Source: sGraphSelectionRec.rdf
		const short _DB4Rec_nDefRecLth = 2020;
		//Source: sGraphSelectionRec.rdf
		const string _DB4Rec_strRecType = "sGraphSelectionRec";
		//Source: sGraphSelectionRec.rdf
		const bool _DB4Rec_bLegacy = true;
		/// <summary>
		/// All three stay null until SetByteArray, SetEmpty or Initialize builds them, and
		/// _DB4Rec_ChkNullGets treats a null stream as meaning no record is loaded.
		/// </summary>
		MemoryStream _DB4Rec_ms = null; // holds Stream for memory I/O to the record
		BinaryReader _DB4Rec_br = null; // BinaryReader to support memory I/O to the record
		BinaryWriter _DB4Rec_bw = null; // BinaryWriter to support memory I/O to the record
		/// <summary>
		/// DB4.SetByteArray fills this version through its ref argument, and RecVer exposes it.
		/// </summary>
		short _DB4Rec_nVerN;
		byte[] _DB4Rec_baDataRecord = null;
		/// <summary>
		/// This is the caller-supplied length from SetByteArray, or the one DB4 sets in SetEmpty or
		/// Initialize. GetByteArray hands it back through its out parameter.
		/// </summary>
		short _DB4Rec_nRecLth;
		//For the "Next" use of the record
		byte[] _DB4Rec_baWorkBuffer = null;
		/// <summary>
		/// These are created only inside the WorkBuffer getter, so SetByteArrayNxt passes nulls
		/// until WorkBuffer has been read once.
		/// </summary>
		MemoryStream _DB4Rec_ms_prealloc = null;
		BinaryReader _DB4Rec_br_prealloc = null;
		BinaryWriter _DB4Rec_bw_prealloc = null;
		
		
		//Source: sGraphSelectionRec.rdf
		const short _DB4Rec_locID_Index = 0;
		//Source: sGraphSelectionRec.rdf
		const short _DB4Rec_ExtraID1_Index = 1;
		//Source: sGraphSelectionRec.rdf
		const short _DB4Rec_recType_Index = 2;
		//Source: sGraphSelectionRec.rdf
		const short _DB4Rec_GraphID_Index = 3;
		//Source: sGraphSelectionRec.rdf
		const short _DB4Rec_EzFeedRecType_Index = 4;
		//Source: sGraphSelectionRec.rdf
		const short _DB4Rec_SeqNum_Index = 5;
		//Source: sGraphSelectionRec.rdf
		const short _DB4Rec_ExtraID3_Index = 6;
		//Source: sGraphSelectionRec.rdf
		const short _DB4Rec_RecIDs_Index = 7;
		//Source: sGraphSelectionRec.rdf
		public bool IsCorrectType(byte[] aRec)
		{
			// This checks only byte 7, the second byte of the two-byte recType field at offsets
			// 6–7, which holds the constant 5 when the high-order byte comes first. Byte 6 is not
			// examined, and an array shorter than 8 bytes throws IndexOutOfRangeException.
			if (aRec[7] == 5) { return true; }
			return false;
		}
		//Source: sGraphSelectionRec.rdf
		#region locID gendcode
		public void PostRead()
		{ }
		
		/// <summary>
		/// These length, repeat, offset, constant and type getters repeat entry 0 of _DB4Rec_Flds
		/// as literals, so a layout change must be made in both places.
		/// </summary>
		[DB4RecordToolGendProp]
		public int locID__Length {
			get { return 4; }
		}
		[DB4RecordToolGendProp]
		public int locID__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int locID__RecordOffset {
			get { return 0; }
		}
		[DB4RecordToolGendProp]
		public bool locID__IsConstant {
			get { return true; }
		}
		
		[DB4RecordToolGendProp]
		public Type locID__Type {
			get { return System.Type.GetType("System.Int32");}
		}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int locID {
			get {
				// A constant field is read from the table's oConstData instead of the buffer. It
				// therefore works before any record is loaded, and it has no setter.
				return (int)_DB4Rec_Flds[0].oConstData;
			}
		}
		#endregion locID

		#region ExtraID1 gendcode
		[DB4RecordToolGendProp]
		public int ExtraID1__Length {
			get { return 2; }
		}
		[DB4RecordToolGendProp]
		public int ExtraID1__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int ExtraID1__RecordOffset {
			get { return 4; }
		}
		[DB4RecordToolGendProp]
		public bool ExtraID1__IsConstant {
			get { return true; }
		}
		
		[DB4RecordToolGendProp]
		public Type ExtraID1__Type {
			get { return System.Type.GetType("System.Int16");}
		}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short ExtraID1 {
			get {
				return (short)_DB4Rec_Flds[1].oConstData;
			}
		}
		#endregion ExtraID1

		#region recType gendcode
		[DB4RecordToolGendProp]
		public int recType__Length {
			get { return 2; }
		}
		[DB4RecordToolGendProp]
		public int recType__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int recType__RecordOffset {
			get { return 6; }
		}
		[DB4RecordToolGendProp]
		public bool recType__IsConstant {
			get { return true; }
		}
		
		[DB4RecordToolGendProp]
		public Type recType__Type {
			get { return System.Type.GetType("System.Int16");}
		}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short recType {
			get {
				return (short)_DB4Rec_Flds[2].oConstData;
			}
		}
		#endregion recType

		#region GraphID gendcode
		[DB4RecordToolGendProp]
		public int GraphID__Length {
			get { return 4; }
		}
		[DB4RecordToolGendProp]
		public int GraphID__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int GraphID__RecordOffset {
			get { return 8; }
		}
		[DB4RecordToolGendProp]
		public bool GraphID__IsConstant {
			get { return false; }
		}
		
		[DB4RecordToolGendProp]
		public Type GraphID__Type {
			get { return System.Type.GetType("System.Int32");}
		}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int GraphID {
			get {
				// This throws a DB4Exception when no stream exists, then reads four bytes at the
				// table offset (8) through the shared reader.
				_DB4Rec_ChkNullGets();
				return DB4.GetIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			
			set {
				// The setter first rejects a field whose nDeletedVerN is nonzero. It then creates
				// an empty record if none is loaded, so setting a field on a fresh object works
				// without a prior SetByteArray.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion GraphID

		#region EzFeedRecType gendcode
		[DB4RecordToolGendProp]
		public int EzFeedRecType__Length {
			get { return 2; }
		}
		[DB4RecordToolGendProp]
		public int EzFeedRecType__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int EzFeedRecType__RecordOffset {
			get { return 12; }
		}
		[DB4RecordToolGendProp]
		public bool EzFeedRecType__IsConstant {
			get { return false; }
		}
		
		[DB4RecordToolGendProp]
		public Type EzFeedRecType__Type {
			get { return System.Type.GetType("System.Int16");}
		}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short EzFeedRecType {
			get {
				_DB4Rec_ChkNullGets();
				// This reads the two bytes at offset 12, taken from table entry 4.
				return DB4.GetShortBE(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
				DB4.PutShortBE(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion EzFeedRecType

		#region SeqNum gendcode
		[DB4RecordToolGendProp]
		public int SeqNum__Length {
			get { return 2; }
		}
		[DB4RecordToolGendProp]
		public int SeqNum__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int SeqNum__RecordOffset {
			get { return 14; }
		}
		[DB4RecordToolGendProp]
		public bool SeqNum__IsConstant {
			get { return false; }
		}
		
		[DB4RecordToolGendProp]
		public Type SeqNum__Type {
			get { return System.Type.GetType("System.Int16");}
		}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short SeqNum {
			get {
				_DB4Rec_ChkNullGets();
				// This reads the two bytes at offset 14, taken from table entry 5.
				return DB4.GetShortBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
				DB4.PutShortBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion SeqNum

		#region ExtraID3 gendcode
		[DB4RecordToolGendProp]
		public int ExtraID3__Length {
			get { return 4; }
		}
		[DB4RecordToolGendProp]
		public int ExtraID3__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int ExtraID3__RecordOffset {
			get { return 16; }
		}
		[DB4RecordToolGendProp]
		public bool ExtraID3__IsConstant {
			get { return true; }
		}
		
		[DB4RecordToolGendProp]
		public Type ExtraID3__Type {
			get { return System.Type.GetType("System.Int32");}
		}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int ExtraID3 {
			get {
				// This is the same constant-field path as locID, reading table entry 6 rather than
				// buffer bytes 16–19.
				return (int)_DB4Rec_Flds[6].oConstData;
			}
		}
		#endregion ExtraID3

		#region RecIDs gendcode
		[DB4RecordToolGendProp]
		public int RecIDs__Length {
			get { return 2000; }
		}
		[DB4RecordToolGendProp]
		public int RecIDs__Reps {
			get { return 1; }
		}
		[DB4RecordToolGendProp]
		public int RecIDs__RecordOffset {
			get { return 20; }
		}
		[DB4RecordToolGendProp]
		public bool RecIDs__IsConstant {
			get { return false; }
		}
		
		[DB4RecordToolGendProp]
		public Type RecIDs__Type {
			get { return System.Type.GetType("System.String");}
		}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public string RecIDs {
			get {
				_DB4Rec_ChkNullGets();
				// The string is read from offset 20 and bounded by the table length of 2000 bytes,
				// and the setter writes within that same length.
				return DB4.GetASCIIZString(_DB4Rec_Flds[7].nOffset, _DB4Rec_Flds[7].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
				DB4.PutASCIIZString(_DB4Rec_Flds[7].nOffset, _DB4Rec_Flds[7].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion RecIDs

		//Source: sGraphSelectionRec.rdf
		void _DB4Rec_DummyToPreventUnreferencedSymbols() {
			// Each DB4RF marker field is assigned here so that every one is referenced somewhere
			// in the class.
			_locID.dummy = 0;
			_ExtraID1.dummy = 0;
			_recType.dummy = 0;
			_GraphID.dummy = 0;
			_EzFeedRecType.dummy = 0;
			_SeqNum.dummy = 0;
			_ExtraID3.dummy = 0;
			_RecIDs.dummy = 0;}
		[DB4RecordToolGendAttribute]
		public void SetByteArray(byte[] aRec, short nRecLth) {
			// The length is stored before the call because DB4.SetByteArray takes it by ref along
			// with the streams, version and buffer, and may replace any of them.
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth,
			                 ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw,
			                 ref _DB4Rec_nVerN,
			                 _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord,
			                 this, _DB4Rec_Flds);
		}

		[DB4RecordToolGendAttribute]
        public void SetByteArrayNxt(byte[] aRec, short nRecLth) {
			// This variant also passes the preallocated streams from WorkBuffer. Those are null
			// unless WorkBuffer was read first.
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth,
			                 ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw,
			                 ref _DB4Rec_nVerN,
			                 _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord,
			                 this, _DB4Rec_Flds,
			                 _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
		}

		[DB4RecordToolGendAttribute]
        public short RecVer { get { return _DB4Rec_nVerN; } }
		/// <summary>
		/// This is the layout version compiled into the class (1). RecVer is the version taken from
		/// the loaded bytes.
		/// </summary>
		[DB4RecordToolGendAttribute]
        public short RecDefVer { get { return _DB4Rec_nCurrVer; } }
		[DB4RecordToolGendAttribute]
        public short KeyLth { get { return _DB4Rec_nKeyLth; } }
		
		[DB4RecordToolGendAttribute]
		public bool Legacy {
			get { return true; }
		}
		[DB4RecordToolGendAttribute]
        public byte[] WorkBuffer {
		    get {
		        if (_DB4Rec_baWorkBuffer == null) {
		            // The field lengths in the table add up to 4+2+2+4+2+2+4+2000 = 2020, the same
		            // as _DB4Rec_nDefRecLth, and the 50 extra bytes are added on top. The streams
		            // are built once over this same array and are reused on later reads.
		            _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
		            _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
		            _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
		            _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
		        }
		        return _DB4Rec_baWorkBuffer;
		    }
		}
		[DB4RecordToolGendAttribute]
        public byte[] GetByteArray(out short nRecLth) {
	    	// The length reported is the stored one, while the bytes come from DB4.GetByteArray
	    	// using the current layout version and the 20-byte key length.
	    	nRecLth = _DB4Rec_nRecLth;
			return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
	    }
		[DB4RecordToolGendAttribute]
        public void InitConstants() { DB4.InitConstants(this); }
		[DB4RecordToolGendAttribute]
        public byte[] RetrieveKey() { return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this); }
		[DB4RecordToolGendAttribute]
        public void SetEmpty() { _DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth); }
		[DB4RecordToolGendAttribute]
        public void Initialize() { _DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth); }
		[DB4RecordToolGendAttribute]
        public void InitBitFldState(short nIndex) { }
		[DB4RecordToolGendAttribute]
        public void ResetBitFldState(short nIndex) { }
		[DB4RecordToolGendAttribute]
        public void InitKey() {
			// If no record is loaded, an empty one is created first so that DB4.InitKey has
			// streams to write the seven key fields through.
			if (_DB4Rec_ms==null)
				SetEmpty();
		    DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}
		[DB4RecordToolGendAttribute]
        public void InitUnusedBitFlds() { }
		[DB4RecordToolGendAttribute]
        public DB4Fld[] RecordFieldArray { get { return _DB4Rec_Flds; } }
		[DB4RecordToolGendAttribute]
        public short ExtraBytes { get { return _DB4Rec_nExtraBytes; } }
		[DB4RecordToolGendAttribute]
        public short RecordLth { get { return _DB4Rec_nDefRecLth; } }
		[DB4RecordToolGendAttribute]
        public string RecordType { get { return _DB4Rec_strRecType; } }
		[DB4RecordToolGendAttribute]
        public MemoryStream MemStream { get { return _DB4Rec_ms; } }
		[DB4RecordToolGendAttribute]
        public BinaryReader BReader { get { return _DB4Rec_br; } }
		[DB4RecordToolGendAttribute]
        public BinaryWriter BWriter { get { return _DB4Rec_bw; } }
		[DB4RecordToolGendAttribute]
        public byte[] ByteArray { get { return _DB4Rec_baDataRecord; } }
		[DB4RecordToolGendAttribute]
        public short CountKeyFields { get { return _DB4Rec_nKeyFlds; } }
		[DB4RecordToolGendAttribute]
        public object[] ItemArray {
			get {
				// The element order follows the table indices 0 to 7. Reading it needs a loaded
				// buffer, because the variable getters throw when no stream exists.
				return new Object[] {
					locID,
					ExtraID1,
					recType,
					GraphID,
					EzFeedRecType,
					SeqNum,
					ExtraID3,
					RecIDs,
				};
			}
			// Only positions 3, 4, 5 and 7 are written, and positions 0, 1, 2 and 6 are ignored
			// because constants have no setter. A null array throws, as does one with fewer than 8
			// elements. An element whose boxed type differs from the cast, such as an int at
			// position 4, throws InvalidCastException.
			set {
				GraphID = ((int)value[3]);
				EzFeedRecType = ((short)value[4]);
				SeqNum = ((short)value[5]);
				RecIDs = ((string)value[7]);
			}
		}
		
		[DB4RecordToolGendAttribute]
		public object Clone() {
			// The work buffer and preallocated streams are not copied, so the clone builds its own
			// on first use of WorkBuffer.
			sGraphSelectionRec clone = new sGraphSelectionRec();
			clone._DB4Rec_nVerN = _DB4Rec_nVerN;
			clone._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			if (_DB4Rec_baDataRecord != null) {
				// The byte array is copied and new streams are built over the copy, so writes to
				// the clone never reach the original's bytes. With no buffer, the clone has null
				// streams and its variable getters throw.
				clone._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
				clone._DB4Rec_ms = new MemoryStream(clone._DB4Rec_baDataRecord);
				clone._DB4Rec_br = new BinaryReader(clone._DB4Rec_ms);
				clone._DB4Rec_bw = new BinaryWriter(clone._DB4Rec_ms);
			}
			return clone;
		}
		internal void _DB4Rec_ChkNullGets() {
		    // The exception text is looked up by key through DB4.LookUpExpString.
		    if (_DB4Rec_ms == null) { throw new DB4Exception(DB4.LookUpExpString("GetNullRec")); }
		}
		internal void _DB4Rec_ChkEmpty(short nDeleted) {
		    // The deleted-field check runs before the lazy SetEmpty, so a rejected set leaves an
		    // unloaded record without a buffer.
		    if (nDeleted != 0) { throw new DB4Exception(DB4.LookUpExpString("SetDelFld")); }
		    if (_DB4Rec_ms == null)
                SetEmpty();
		}
		//Record Definition end.  Source: sGraphSelectionRec.rdf
		
	}
}
