/*
 * Holds one fixed-layout record of 110 bytes and exposes each field as a property that reads or
 * writes straight into the record's byte array through DB4 helpers. Five key fields fill bytes
 * 0–8, then come a one-byte Vers and a 100-byte ASCII List. A record arrives through SetByteArray
 * or SetByteArrayNxt, or starts blank through SetEmpty or Initialize. Until one of these has run,
 * every getter throws, while the first setter call creates an empty record on its own. Clone
 * copies the bytes into a separate array with fresh streams, so the copy and the source never
 * share storage.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.CrRecs {

    [DB4RecordAttribute(Legacy = true)]
    public partial class CRList : System.ICloneable, IDB4Record {

        /// <summary>
        /// Current layout version, passed to DB4.SetByteArray and DB4.GetByteArray and exposed
        /// through RecDefVer.
        /// </summary>
        private const short _DB4Rec_nCurrVer = 1;
        /// <summary>
        /// Key width in bytes: RecNo(1) + Herd(4) + RptNo(2) + FmtNo(1) + SeqNo(1) = 9, covering
        /// offsets 0–8; Vers at offset 9 is the first byte after the key.
        /// </summary>
        private const short _DB4Rec_nKeyLth = 9;
        /// <summary>
        /// Number of key fields handed to DB4.InitKey; it matches KeyFieldNumber 1 to 5 on the
        /// first five fields.
        /// </summary>
        private const short _DB4Rec_nKeyFlds = 5;
        private const short _DB4Rec_nFlds = 7;
        private const short _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// Added to the record length when WorkBuffer sizes its array.
        /// </summary>
        private const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// 110 = 10 bytes of numeric fields (offsets 0–9) + the 100-byte List starting at offset
        /// 10.
        /// </summary>
        private const short _DB4Rec_nDefRecLth = 110;

        private const string _DB4Rec_strRecType = "CRList";

        private const bool _DB4Rec_bLegacy = true;

        /// <summary>
        /// Each index is both the field's position in _DB4Rec_Flds and its slot in ItemArray;
        /// reordering the table means changing these together.
        /// </summary>
        private const short _DB4Rec_RecNo_Index = 0;
        private const short _DB4Rec_Herd_Index = 1;
        private const short _DB4Rec_RptNo_Index = 2;
        private const short _DB4Rec_FmtNo_Index = 3;
        private const short _DB4Rec_SeqNo_Index = 4;
        private const short _DB4Rec_Vers_Index = 5;
        private const short _DB4Rec_List_Index = 6;

        /// <summary>
        /// KeyFieldNumber fixes each key field's place in the key, and here it follows byte order.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.db4Byte, KeyFieldNumber = 1)]
        private DB4RF _RecNo;

        /// <summary>
        /// The __Length, __Reps and __RecordOffset values are hard-coded and repeat the field table
        /// (offsets 0, 1, 5, 7, 8, 9, 10). A layout change must update them as well as the table.
        /// </summary>
        [global::LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int RecNo__Length { get { return 1; } }

        [global::LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int RecNo__Reps { get { return 1; } }

        [global::LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int RecNo__RecordOffset { get { return 0; } }

        [global::LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public bool RecNo__IsConstant { get { return false; } }

        [global::LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public System.Type RecNo__Type { get { return System.Type.GetType("System.Byte"); } }

        [DB4RecordFieldAttribute, global::LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public byte RecNo {
            // Throws DB4Exception when no record is loaded, then reads at the offset held in the
            // field table rather than at RecNo__RecordOffset.
            get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_RecNo_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
			// _DB4Rec_ChkEmpty rejects the write when the field's nDeletedVerN is non-zero.
			// Otherwise it creates an empty record if none exists, so a property can be set on a
			// fresh instance.
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_RecNo_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_RecNo_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecFldAttribute(DB4RecFldType.db4Int, KeyFieldNumber = 2)]
        private DB4RF _Herd;

        [global::LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int Herd__Length { get { return 4; } }

        [global::LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int Herd__Reps { get { return 1; } }

        [global::LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int Herd__RecordOffset { get { return 1; } }

        [global::LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public bool Herd__IsConstant { get { return false; } }

        [global::LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public System.Type Herd__Type { get { return System.Type.GetType("System.Int32"); } }

        [DB4RecordFieldAttribute, global::LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int Herd {
            get {
				_DB4Rec_ChkNullGets();
				// Herd takes bytes 1–4, the second part of the key. It is read and written with
				// the BE helper pair, as RptNo is.
				return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_Herd_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Herd_Index].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_Herd_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecFldAttribute(DB4RecFldType.db4Short, KeyFieldNumber = 3)]
        private DB4RF _RptNo;

        [global::LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int RptNo__Length { get { return 2; } }

        [global::LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int RptNo__Reps { get { return 1; } }

        [global::LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int RptNo__RecordOffset { get { return 5; } }

        [global::LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public bool RptNo__IsConstant { get { return false; } }

        [global::LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public System.Type RptNo__Type { get { return System.Type.GetType("System.Int16"); } }

        [DB4RecordFieldAttribute, global::LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public short RptNo {
            get {
				_DB4Rec_ChkNullGets();
				// RptNo takes bytes 5–6 and is read with the BE helper that matches its setter.
				return DB4.GetShortBE(_DB4Rec_Flds[_DB4Rec_RptNo_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_RptNo_Index].nDeletedVerN);
				DB4.PutShortBE(_DB4Rec_Flds[_DB4Rec_RptNo_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecFldAttribute(DB4RecFldType.db4Byte, KeyFieldNumber = 4)]
        private DB4RF _FmtNo;

        [global::LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int FmtNo__Length { get { return 1; } }

        [global::LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int FmtNo__Reps { get { return 1; } }

        [global::LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int FmtNo__RecordOffset { get { return 7; } }

        [global::LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public bool FmtNo__IsConstant { get { return false; } }

        [global::LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public System.Type FmtNo__Type { get { return System.Type.GetType("System.Byte"); } }

        [DB4RecordFieldAttribute, global::LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public byte FmtNo {
            get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_FmtNo_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_FmtNo_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_FmtNo_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecFldAttribute(DB4RecFldType.db4Byte, KeyFieldNumber = 5)]
        private DB4RF _SeqNo;

        [global::LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int SeqNo__Length { get { return 1; } }

        [global::LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int SeqNo__Reps { get { return 1; } }

        [global::LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int SeqNo__RecordOffset { get { return 8; } }

        [global::LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public bool SeqNo__IsConstant { get { return false; } }

        [global::LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public System.Type SeqNo__Type { get { return System.Type.GetType("System.Byte"); } }

        [DB4RecordFieldAttribute, global::LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public byte SeqNo {
            get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_SeqNo_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_SeqNo_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_SeqNo_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// No KeyFieldNumber, so Vers lies outside the 9-byte key at offset 9.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.db4Byte)]
        private DB4RF _Vers;

        [global::LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int Vers__Length { get { return 1; } }

        [global::LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int Vers__Reps { get { return 1; } }

        [global::LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int Vers__RecordOffset { get { return 9; } }

        [global::LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public bool Vers__IsConstant { get { return false; } }

        [global::LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public System.Type Vers__Type { get { return System.Type.GetType("System.Byte"); } }

        [DB4RecordFieldAttribute, global::LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public byte Vers {
            get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_Vers_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Vers_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_Vers_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// List fills bytes 10–109 and ends the record; its width comes from the table entry's nLth
        /// (100), and new records start it with InitBlankASCIIString.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.db4ASCIIChar, Length = 100)]
        private DB4RF _List;

        [global::LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int List__Length { get { return 100; } }

        [global::LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int List__Reps { get { return 1; } }

        [global::LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public int List__RecordOffset { get { return 10; } }

        [global::LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public bool List__IsConstant { get { return false; } }

        [global::LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public System.Type List__Type { get { return System.Type.GetType("System.String"); } }

        [DB4RecordFieldAttribute, global::LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
        public string List {
            get {
				_DB4Rec_ChkNullGets();
				// Passing nLth limits the read and the write to the 100-byte field, so a longer
				// string cannot spill past the end of the record.
				return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_List_Index].nOffset, _DB4Rec_Flds[_DB4Rec_List_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_List_Index].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_List_Index].nOffset, _DB4Rec_Flds[_DB4Rec_List_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

			private void _DB4Rec_DummyToPreventUnreferencedSymbols(){
				_RecNo.dummy = 0;
				_Herd.dummy = 0;
				_RptNo.dummy = 0;
				_FmtNo.dummy = 0;
				_SeqNo.dummy = 0;
				_Vers.dummy = 0;
				_List.dummy = 0;
			}
    /// <summary>
    /// The first two arguments of each field attribute (offset, length) repeat the DB4Fld entries.
    /// The record attribute carries 9, 1, 5, 50, "CRList", 7 and true, the same values as the key
    /// length, version, key count, extra bytes, type name, field count and legacy constants. The
    /// table order must match the _Index constants.
    /// </summary>
    [DB4RecordPersistFldInfoAttribute (0, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.db4Byte, typeof(DB4RecordNullPlaceHolder), "RecNo", "RecNo", "System.Byte", "RecNo", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfoAttribute (1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.db4Int, typeof(DB4RecordNullPlaceHolder), "Herd", "Herd", "System.Int32", "Herd", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfoAttribute (5, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.db4Short, typeof(DB4RecordNullPlaceHolder), "RptNo", "RptNo", "System.Int16", "RptNo", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfoAttribute (7, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.db4Byte, typeof(DB4RecordNullPlaceHolder), "FmtNo", "FmtNo", "System.Byte", "FmtNo", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfoAttribute (8, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.db4Byte, typeof(DB4RecordNullPlaceHolder), "SeqNo", "SeqNo", "System.Byte", "SeqNo", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfoAttribute (9, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.db4Byte, typeof(DB4RecordNullPlaceHolder), "Vers", "Vers", "System.Byte", "Vers", false, 0, false, false, 5, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfoAttribute (10, 100, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.db4ASCIIChar, typeof(DB4RecordNullPlaceHolder), "List", "List", "System.String", "List", false, 0, false, false, 6, "", "", "", "", "", "", 1)]
    [DB4RecordPersistRecInfoAttribute (9, 1, 5, 50, "CRList", 7, true)]
    private static DB4Fld[] _DB4Rec_Flds =
    {
        new DB4Fld((short)0, (short)1, (short)0, new Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "RecNo", "RecNo", System.Type.GetType("System.Byte"), (short)0, (short)1, (short)1),
        new DB4Fld((short)1, (short)4, (short)0, new Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "Herd", "Herd", System.Type.GetType("System.Int32"), (short)0, (short)1, (short)4),
        new DB4Fld((short)5, (short)2, (short)0, new Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "RptNo", "RptNo", System.Type.GetType("System.Int16"), (short)0, (short)1, (short)2),
        new DB4Fld((short)7, (short)1, (short)0, new Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "FmtNo", "FmtNo", System.Type.GetType("System.Byte"), (short)0, (short)1, (short)1),
        new DB4Fld((short)8, (short)1, (short)0, new Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "SeqNo", "SeqNo", System.Type.GetType("System.Byte"), (short)0, (short)1, (short)1),
        new DB4Fld((short)9, (short)1, (short)0, new Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "Vers", "Vers", System.Type.GetType("System.Byte"), (short)0, (short)1, (short)1),
        new DB4Fld((short)10, (short)100, (short)0, new Init(LANNOLOR.DB4CLR.DB4.InitBlankASCIIString), null, "List", "List", System.Type.GetType("System.String"), (short)0, (short)1, (short)100)
    };

        /// <summary>
        /// These wrap the current record and stay null until SetByteArray, SetEmpty, Initialize or
        /// a first setter runs. A null _DB4Rec_ms is the "no record" state that _DB4Rec_ChkNullGets
        /// tests.
        /// </summary>
        private System.IO.MemoryStream _DB4Rec_ms;
        private System.IO.BinaryReader _DB4Rec_br;
        private System.IO.BinaryWriter _DB4Rec_bw;

		/// <summary>
		/// Version of the loaded record, filled through a ref argument by DB4.SetByteArray; RecVer
		/// returns it.
		/// </summary>
		private short _DB4Rec_nVerN;
		
		private byte[] _DB4Rec_baDataRecord;
		private short _DB4Rec_nRecLth;
		
		/// <summary>
		/// The work buffer and its three prealloc objects are created together by the WorkBuffer
		/// getter and later passed to SetByteArrayNxt.
		/// </summary>
		private byte[] _DB4Rec_baWorkBuffer;
		private System.IO.MemoryStream _DB4Rec_ms_prealloc;
		private System.IO.BinaryReader _DB4Rec_br_prealloc;
		private System.IO.BinaryWriter _DB4Rec_bw_prealloc;

        /// <summary>
        /// Accepts any array without checking it, and PostRead has nothing to do after a read.
        /// </summary>
        public bool IsCorrectType(byte[] aRec){ return true; }
        public void PostRead() { }

		[DB4RecordToolGendAttribute] public short RecVer { get { return _DB4Rec_nVerN; } }
		[DB4RecordToolGendAttribute] public short RecDefVer { get { return _DB4Rec_nCurrVer; } }
		
        [DB4RecordToolGendAttribute] public short KeyLth { get { return _DB4Rec_nKeyLth; } }
		
		[DB4RecordToolGendAttribute] public bool Legacy { get { return _DB4Rec_bLegacy; } }
	
		
		[DB4RecordToolGendAttribute]
		public byte[] WorkBuffer {
			get {
				// Built once on first access, and later calls return the same array. For example,
				// if DB4.RecordLth reports 110, the buffer is 110 + 50 = 160 bytes.
				if(_DB4Rec_baWorkBuffer == null){
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds)+ExtraBytes];
					_DB4Rec_ms_prealloc  = new System.IO.MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc  = new System.IO.BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc  = new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}
		
		[DB4RecordToolGendAttribute]
		public byte[] GetByteArray(out short nRecLth) {
			// The reported length is the stored _DB4Rec_nRecLth, last set by SetByteArray,
			// SetEmpty or Initialize, and is not measured from the returned array.
			nRecLth = _DB4Rec_nRecLth;
			return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
		}
		
		[DB4RecordToolGendAttribute]
		public void InitConstants() {
			DB4.InitConstants(this);
		}
		
		[DB4RecordToolGendAttribute]
		public byte[] RetrieveKey() {
			// Builds the key from the loaded data array using the 9-byte key length.
			return DB4.RetrieveKey(_DB4Rec_baDataRecord,_DB4Rec_nKeyLth,this);
		}
		
		/// <summary>
		/// The record declares zero bit fields (_DB4Rec_nBitFlds), so the bit-field hooks have no
		/// work to do.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitBitFldState(short nIndex) {
		}
		
		[DB4RecordToolGendAttribute]
		public void ResetBitFldState(short nIndex) {
		}
		
		[DB4RecordToolGendAttribute]
		public void SetByteArray(byte[] aRec, short nRecLth)
		{
			// Stored first because the helper takes the length by ref and may change it. The
			// stream, reader, writer and data-array references are also replaced through ref.
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br,
				ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer,
				ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
		}

		[DB4RecordToolGendAttribute]
		public void SetByteArrayNxt(byte[] aRec, short nRecLth)
		{
			// Same as SetByteArray except that the prealloc stream, reader and writer are passed
			// too. These stay null until WorkBuffer has been read once.
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br,
				ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer,
				ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds,
				_DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
		}

		[DB4RecordToolGendAttribute]
		public void SetEmpty()
		{
			// Replaces the data array and, through ref, the stream objects and length, so any
			// earlier MemStream or ByteArray reference no longer points at this record.
			_DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br,
				ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
		}

		[DB4RecordToolGendAttribute]
		public void Initialize()
		{
			// Like SetEmpty, but the instance itself is also passed, and the result replaces the
			// data array, streams and length.
			_DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br,
				ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
		}

		[DB4RecordToolGendAttribute]
		public void InitKey() {
			// DB4.InitKey receives the stream and writer by value, so a record has to exist first;
			// SetEmpty creates one when none is loaded.
			if(_DB4Rec_ms == null){ SetEmpty(); }
			DB4.InitKey(_DB4Rec_Flds,_DB4Rec_nKeyFlds,_DB4Rec_ms,_DB4Rec_br,_DB4Rec_bw,this);
		}
		
		[DB4RecordToolGendAttribute]
		public void InitUnusedBitFlds() {}
		
		[DB4RecordToolGendAttribute]
		public DB4Fld[] RecordFieldArray { get { return _DB4Rec_Flds; } }
		
		[DB4RecordToolGendAttribute]
		public short ExtraBytes { get { return _DB4Rec_nExtraBytes; } }
		
		[DB4RecordToolGendAttribute]
		public short RecordLth { get { return _DB4Rec_nDefRecLth; } }
		
		[DB4RecordToolGendAttribute]
		public string RecordType { get { return _DB4Rec_strRecType; } }
		
		[DB4RecordToolGendAttribute]
		public System.IO.MemoryStream MemStream { get{ return _DB4Rec_ms; } }
		
		[DB4RecordToolGendAttribute]
		public System.IO.BinaryReader BReader { get{ return _DB4Rec_br; } }
		
		[DB4RecordToolGendAttribute]
		public System.IO.BinaryWriter BWriter { get{ return _DB4Rec_bw; } }
		
		[DB4RecordToolGendAttribute]
		public byte[] ByteArray { get{ return _DB4Rec_baDataRecord; } }
		
		[DB4RecordToolGendAttribute]
		public short CountKeyFields { get { return _DB4Rec_nKeyFlds; } }
		
		[DB4RecordToolGendAttribute]
		public object[] ItemArray {
			
			get {
				// Reads every field through its getter, so it throws DB4Exception when no record
				// is loaded; each slot follows the _Index constants.
				object[] v = new object[_DB4Rec_nFlds];
				v[_DB4Rec_RecNo_Index] = RecNo;
				v[_DB4Rec_Herd_Index] = Herd;
				v[_DB4Rec_RptNo_Index] = RptNo;
				v[_DB4Rec_FmtNo_Index] = FmtNo;
				v[_DB4Rec_SeqNo_Index] = SeqNo;
				v[_DB4Rec_Vers_Index] = Vers;
				v[_DB4Rec_List_Index] = List;
				return v;
			}
			
			set {
				// Unboxing needs the exact boxed type. A boxed int 3 for RecNo, or an int for
				// RptNo, throws InvalidCastException. The array needs at least 7 entries, and the
				// first assignment creates an empty record if none is loaded.
				RecNo = (byte)value[_DB4Rec_RecNo_Index];
				Herd = (int)value[_DB4Rec_Herd_Index];
				RptNo = (short)value[_DB4Rec_RptNo_Index];
				FmtNo = (byte)value[_DB4Rec_FmtNo_Index];
				SeqNo = (byte)value[_DB4Rec_SeqNo_Index];
				Vers = (byte)value[_DB4Rec_Vers_Index];
				List = (string)value[_DB4Rec_List_Index];
			}
		}
		
		[DB4RecordToolGendAttribute]
		public Object Clone(){
			 
			// Starts from a new instance and copies the version, the length and, when present, the
			// data bytes.
			CRList c = new CRList();
			
			c._DB4Rec_nVerN = _DB4Rec_nVerN;
			c._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			// Without a source record the clone's streams stay null and its getters throw. The
			// work buffer is not copied, so the clone builds its own the first time WorkBuffer is
			// read.
			if(_DB4Rec_baDataRecord != null){
				// Array.Clone gives a separate copy, so writes through the clone's properties do
				// not reach the source record.
				c._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
				c._DB4Rec_ms = new MemoryStream(c._DB4Rec_baDataRecord);
				c._DB4Rec_br = new BinaryReader(c._DB4Rec_ms);
				c._DB4Rec_bw = new BinaryWriter(c._DB4Rec_ms);
			}
			
			return c;
		}
		
		internal void _DB4Rec_ChkNullGets() {
			// Getters call this before any DB4 read, so reading before a record exists raises
			// DB4Exception with the "GetNullRec" message text.
			if(_DB4Rec_ms == null) {
				throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
			}
		}
		
		internal void _DB4Rec_ChkEmpty(short nDeleted) {
			// The deleted check runs before the empty record is created, so a rejected write
			// leaves an unloaded instance unloaded.
			if(nDeleted != 0) {
				throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			}
			if(_DB4Rec_ms == null) {
				SetEmpty();
			}
		}


    }

}
