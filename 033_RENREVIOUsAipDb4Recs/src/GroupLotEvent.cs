/*
 * Maps one fixed-layout binary record of 51 bytes onto typed properties, reading and writing each
 * field at a fixed byte offset inside a MemoryStream that wraps the record's byte array. The
 * static _DB4Rec_Flds table supplies offset, length and initializer for the ten fields. Each value
 * property, key method and buffer method hands that table, along with the shared stream, reader
 * and writer, to the DB4 helper class. A record comes into being through SetByteArray,
 * SetByteArrayNxt, SetEmpty or Initialize; until then value getters throw, while the first value
 * setter creates an empty record on demand. The first 26 bytes, six fields, form the key, and four
 * of those key fields are constants served from the table rather than from the buffer.
 */
using System;
using System.Text;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.UsAip.Db4Recs
{
	[DB4RecordAttribute()]
	public partial class GroupLotEvent : IDB4Record, ICloneable
	{
		/// <summary>
		/// Version passed to DB4 as the current layout version by GetByteArray and both
		/// SetByteArray methods; RecDefVer reports this value, while RecVer reports the version
		/// actually loaded.
		/// </summary>
		private const short _DB4Rec_nCurrVer = 1;
        /// <summary>
        /// The key spans bytes 0 through 25: Recno (0–1), F1 (2), Country (3–5), ID (6–17), Seq
        /// (18–21) and Seq2 (22–25), so 22 + 4 = 26.
        /// </summary>
        private const short _DB4Rec_nKeyLth = 26;
        private const short _DB4Rec_nKeyFlds = 6;
        private const short _DB4Rec_nFlds = 10;
        private const short _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// Added to the computed record length when WorkBuffer allocates its spare buffer.
        /// </summary>
        private const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// The last field, NumberOfHead, starts at 47 and is 4 bytes wide, giving 47 + 4 = 51;
        /// RecordLth reports this value.
        /// </summary>
        private const short _DB4Rec_nDefRecLth = 51;
        private const string _DB4Rec_strRecType = "GroupLotEvent";
        private const bool _DB4Rec_bLegacy = false;
        /// <summary>
        /// Positions in _DB4Rec_Flds and in the ItemArray object array; each must match the order
        /// of entries in the static field table.
        /// </summary>
        private const short _DB4Rec_Recno_Index = 0;
        private const short _DB4Rec_F1_Index = 1;
        private const short _DB4Rec_Country_Index = 2;
        private const short _DB4Rec_ID_Index = 3;
        private const short _DB4Rec_Seq_Index = 4;
        private const short _DB4Rec_Seq2_Index = 5;
        private const short _DB4Rec_Date_Index = 6;
        private const short _DB4Rec_PremiseID_Index = 7;
        private const short _DB4Rec_Type_Index = 8;
        private const short _DB4Rec_NumberOfHead_Index = 9;
        /// <summary>
        /// The DB4RF fields carry only the layout attributes; field values live in the record byte
        /// array and are reached through the properties below.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.DB4ConstInt16, ConstValue = 12, KeyFieldNumber = 1)]
		private DB4RF _Recno;		
        [DB4RecFldAttribute(DB4RecFldType.DB4ConstByte, ConstValue = 0, KeyFieldNumber = 2)]
		private DB4RF _F1;		
        [DB4RecFldAttribute(DB4RecFldType.DB4CharArray, Length = 3, KeyFieldNumber = 3)]
		private DB4RF _Country;		
        [DB4RecFldAttribute(DB4RecFldType.DB4CharArray, Length = 12, KeyFieldNumber = 4)]
		private DB4RF _ID;		
        [DB4RecFldAttribute(DB4RecFldType.DB4Int32, ConstValue = 0, KeyFieldNumber = 5)]
		private DB4RF _Seq;		
        [DB4RecFldAttribute(DB4RecFldType.DB4Int32, ConstValue = 0, KeyFieldNumber = 6)]
		private DB4RF _Seq2;		
        [DB4RecFldAttribute(DB4RecFldType.DB4Int64)]
		private DB4RF _Date;		
        [DB4RecFldAttribute(DB4RecFldType.DB4CharArray, Length = 8)]
		private DB4RF _PremiseID;		
        [DB4RecFldAttribute(DB4RecFldType.DB4String, Length = 1)]
		private DB4RF _Type;		
        [DB4RecFldAttribute(DB4RecFldType.DB4Int32)]
		private DB4RF _NumberOfHead;
		/// <summary>
		/// The unsuffixed stream, reader and writer wrap the current record array and stay null
		/// until a record is set or emptied; the _prealloc trio wraps the work buffer and is
		/// created only by the WorkBuffer getter.
		/// </summary>
		private MemoryStream _DB4Rec_ms, _DB4Rec_ms_prealloc;
		private BinaryReader _DB4Rec_br, _DB4Rec_br_prealloc;
		private BinaryWriter _DB4Rec_bw, _DB4Rec_bw_prealloc;
		/// <summary>
		/// Version of the loaded record, filled in by reference through DB4.SetByteArray.
		/// </summary>
		private short _DB4Rec_nVerN;
		private byte[] _DB4Rec_baDataRecord, _DB4Rec_baWorkBuffer;
		/// <summary>
		/// Length passed in to SetByteArray and handed back by GetByteArray; DB4 may change it
		/// through the ref argument.
		/// </summary>
		private short _DB4Rec_nRecLth;
		/// <summary>
		/// Checks the second byte against 12, the Recno constant: Recno is the two-byte field at
		/// offset 0, so a big-endian short 12 is stored as 0 then 12. An array shorter than two
		/// bytes throws IndexOutOfRangeException.
		/// </summary>
		public bool IsCorrectType(byte[] aRec)
		{
			if(aRec[1] == 12)
				return(true);
			return(false);
		}
		public void PostRead()
		{
		}
		/// <summary>
		/// Metadata properties such as this one return literal length, repeat count, byte offset,
		/// constancy and CLR type for each field; they must be kept in step with _DB4Rec_Flds by
		/// hand.
		/// </summary>
		[DB4RecordToolGendProp]
		public int Recno__Length
		{
			get
			{
				return 2;
			}
		}
		[DB4RecordToolGendProp]
		public int Recno__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int Recno__RecordOffset
		{
			get
			{
				return 0;
			}
		}
		[DB4RecordToolGendProp]
		public bool Recno__IsConstant
		{
			get
			{
				return true;
			}
		}
		[DB4RecordToolGendProp]
		public Type Recno__Type
		{
			get
			{
				return(System.Type.GetType("System.Int16"));
			}
		}
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp]
		public short Recno
		{
			// Reads the boxed constant from the static field table, so it works when no record is
			// loaded and never looks at the buffer; there is no setter.
			get
			{
				return((short)_DB4Rec_Flds[_DB4Rec_Recno_Index].oConstData);
			}
		}
		[DB4RecordToolGendProp]
		public int F1__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int F1__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int F1__RecordOffset
		{
			get
			{
				return 2;
			}
		}
		[DB4RecordToolGendProp]
		public bool F1__IsConstant
		{
			get
			{
				return true;
			}
		}
		[DB4RecordToolGendProp]
		public Type F1__Type
		{
			get
			{
				return(System.Type.GetType("System.Byte"));
			}
		}
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp]
		public byte F1
		{
			get
			{
				return((byte)_DB4Rec_Flds[_DB4Rec_F1_Index].oConstData);
			}
		}
		[DB4RecordToolGendProp]
		public int Country__Length
		{
			get
			{
				return 3;
			}
		}
		[DB4RecordToolGendProp]
		public int Country__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int Country__RecordOffset
		{
			get
			{
				return 3;
			}
		}
		[DB4RecordToolGendProp]
		public bool Country__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type Country__Type
		{
			get
			{
				return(System.Type.GetType("System.Array"));
			}
		}
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp]
		public char[] Country
		{
			get
			{
				// Throws a DB4Exception when no record is loaded, then reads the 3 chars at offset
				// 3 from the shared stream.
				_DB4Rec_ChkNullGets();
				return(DB4.GetCharArray(	_DB4Rec_Flds[_DB4Rec_Country_Index].nOffset,
					_DB4Rec_Flds[_DB4Rec_Country_Index].nLth,
					_DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				// Refuses a field whose deleted-version marker is nonzero, and creates an empty
				// record first if none exists, so a setter can be the first call on a fresh
				// instance.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Country_Index].nDeletedVerN);
				DB4.PutCharArray(	_DB4Rec_Flds[_DB4Rec_Country_Index].nOffset,
					_DB4Rec_Flds[_DB4Rec_Country_Index].nLth,
					_DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int ID__Length
		{
			get
			{
				return 12;
			}
		}
		[DB4RecordToolGendProp]
		public int ID__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int ID__RecordOffset
		{
			get
			{
				return 6;
			}
		}
		[DB4RecordToolGendProp]
		public bool ID__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type ID__Type
		{
			get
			{
				return(System.Type.GetType("System.Array"));
			}
		}
		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute()]
		public char[] ID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return(DB4.GetCharArray(	_DB4Rec_Flds[_DB4Rec_ID_Index].nOffset,
					_DB4Rec_Flds[_DB4Rec_ID_Index].nLth,
					_DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_ID_Index].nDeletedVerN);
				// Same pattern as Country, with 12 chars at offset 6; how shorter or longer input
				// is padded or cut is left to DB4.PutCharArray.
				DB4.PutCharArray(	_DB4Rec_Flds[_DB4Rec_ID_Index].nOffset,
					_DB4Rec_Flds[_DB4Rec_ID_Index].nLth,
					_DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int Seq__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendProp]
		public int Seq__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int Seq__RecordOffset
		{
			get
			{
				return 18;
			}
		}
		[DB4RecordToolGendProp]
		public bool Seq__IsConstant
		{
			get
			{
				return true;
			}
		}
		[DB4RecordToolGendProp]
		public Type Seq__Type
		{
			get
			{
				return(System.Type.GetType("System.Int32"));
			}
		}
		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute()]
		public int Seq
		{
			get
			{
				// Constant key field: the value 0 comes from the table and is returned regardless
				// of what the loaded bytes hold.
				return((int)_DB4Rec_Flds[_DB4Rec_Seq_Index].oConstData);
			}
		}
		[DB4RecordToolGendProp]
		public int Seq2__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendProp]
		public int Seq2__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int Seq2__RecordOffset
		{
			get
			{
				return 22;
			}
		}
		[DB4RecordToolGendProp]
		public bool Seq2__IsConstant
		{
			get
			{
				return true;
			}
		}
		[DB4RecordToolGendProp]
		public Type Seq2__Type
		{
			get
			{
				return(System.Type.GetType("System.Int32"));
			}
		}
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp]
		public int Seq2
		{
			get
			{
				return((int)_DB4Rec_Flds[_DB4Rec_Seq2_Index].oConstData);
			}
		}
		[DB4RecordToolGendProp]
		public int Date__Length
		{
			get
			{
				return 8;
			}
		}
		[DB4RecordToolGendProp]
		public int Date__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int Date__RecordOffset
		{
			get
			{
				return 28;
			}
		}
		[DB4RecordToolGendProp]
		public bool Date__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type Date__Type
		{
			get
			{
				return(System.Type.GetType("System.Int64"));
			}
		}
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp]
		public long Date
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Eight bytes at offset 28, read through GetLongBE; the value stays a plain long
				// and no date conversion happens here.
				return(DB4.GetLongBE(	_DB4Rec_Flds[_DB4Rec_Date_Index].nOffset,
					_DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Date_Index].nDeletedVerN);
				DB4.PutLongBE(	_DB4Rec_Flds[_DB4Rec_Date_Index].nOffset,
					_DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int PremiseID__Length
		{
			get
			{
				return 8;
			}
		}
		[DB4RecordToolGendProp]
		public int PremiseID__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int PremiseID__RecordOffset
		{
			get
			{
				return 36;
			}
		}
		[DB4RecordToolGendProp]
		public bool PremiseID__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type PremiseID__Type
		{
			get
			{
				return(System.Type.GetType("System.Array"));
			}
		}
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp]
		public char[] PremiseID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return(DB4.GetCharArray(	_DB4Rec_Flds[_DB4Rec_PremiseID_Index].nOffset,
					_DB4Rec_Flds[_DB4Rec_PremiseID_Index].nLth,
					_DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_PremiseID_Index].nDeletedVerN);
				DB4.PutCharArray(	_DB4Rec_Flds[_DB4Rec_PremiseID_Index].nOffset,
					_DB4Rec_Flds[_DB4Rec_PremiseID_Index].nLth,
					_DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int Type__Length
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int Type__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int Type__RecordOffset
		{
			get
			{
				return 44;
			}
		}
		[DB4RecordToolGendProp]
		public bool Type__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type Type__Type
		{
			get
			{
				return(System.Type.GetType("System.String"));
			}
		}
		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute()]
		public string Type
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Read as a string through DB4.GetString, unlike the char-array fields. Inside
				// this class the name Type binds to this string property in expressions, so
				// System.Type members have to be reached by their full name, as the metadata
				// getters do.
				return(DB4.GetString(	_DB4Rec_Flds[_DB4Rec_Type_Index].nOffset,
					_DB4Rec_Flds[_DB4Rec_Type_Index].nLth,
					_DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Type_Index].nDeletedVerN);
				DB4.PutString(	_DB4Rec_Flds[_DB4Rec_Type_Index].nOffset,
					_DB4Rec_Flds[_DB4Rec_Type_Index].nLth,
					_DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int NumberOfHead__Length
		{
			get
			{
				return 4;
			}
		}
		[DB4RecordToolGendProp]
		public int NumberOfHead__Reps
		{
			get
			{
				return 1;
			}
		}
		[DB4RecordToolGendProp]
		public int NumberOfHead__RecordOffset
		{
			get
			{
				return 47;
			}
		}
		[DB4RecordToolGendProp]
		public bool NumberOfHead__IsConstant
		{
			get
			{
				return false;
			}
		}
		[DB4RecordToolGendProp]
		public Type NumberOfHead__Type
		{
			get
			{
				return(System.Type.GetType("System.Int32"));
			}
		}
		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute()]
		public int NumberOfHead
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Four bytes at offset 47, the last bytes of the 51-byte layout.
				return(DB4.GetIntBE(	_DB4Rec_Flds[_DB4Rec_NumberOfHead_Index].nOffset,
					_DB4Rec_ms, _DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_NumberOfHead_Index].nDeletedVerN);
				DB4.PutIntBE(	_DB4Rec_Flds[_DB4Rec_NumberOfHead_Index].nOffset,
					_DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
		// Assigns each marker field once; none of these assignments touch the record bytes.
		_Recno.dummy = 0;
		_F1.dummy = 0;
		_Country.dummy = 0;
		_ID.dummy = 0;
		_Seq.dummy = 0;
		_Seq2.dummy = 0;
		_Date.dummy = 0;
		_PremiseID.dummy = 0;
		_Type.dummy = 0;
		_NumberOfHead.dummy = 0;
		}
		[DB4RecordToolGendAttribute()]
		public short RecVer
		{
			get
			{
				// Differs from RecDefVer when the loaded bytes carry another version.
				return(_DB4Rec_nVerN);
			}
		}
		[DB4RecordToolGendAttribute()]
		public short RecDefVer
		{
			get
			{
				return(_DB4Rec_nCurrVer);
			}
		}
		[DB4RecordToolGendAttribute()]
		public short KeyLth
		{
			get
			{
				return(_DB4Rec_nKeyLth);
			}
		}
		[DB4RecordToolGendAttribute()]
		public bool Legacy
		{
			get
			{
				return(_DB4Rec_bLegacy);
			}
		}
		[DB4RecordToolGendAttribute()]
		public byte[] WorkBuffer
		{
			get
			{
				// Allocated once, on first read: the field-table length plus 50 spare bytes, with
				// its own stream, reader and writer. SetByteArrayNxt passes those three objects
				// on, so they are null until this getter has run.
				if(_DB4Rec_baWorkBuffer == null)
				{
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
					_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return(_DB4Rec_baWorkBuffer);
			}
		}
		[DB4RecordToolGendAttribute()]
		public byte[] GetByteArray(out short nRecLth)
		{
			// The length comes from the last SetByteArray, SetEmpty or Initialize, not from the
			// returned array.
			nRecLth = _DB4Rec_nRecLth;
			return(DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth));
		}
		[DB4RecordToolGendAttribute()]
		public void InitConstants()
		{
			DB4.InitConstants(this);
		}
		[DB4RecordToolGendAttribute()]
		public byte[] RetrieveKey()
		{
			// Builds the key from the loaded record array, using the 26-byte key length.
			return(DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this));
		}
		[DB4RecordToolGendAttribute()]
		public void InitBitFldState(short nIndex)
		{
		}
		[DB4RecordToolGendAttribute()]
		public void ResetBitFldState(short nIndex)
		{
		}
		[DB4RecordToolGendAttribute]
		public void SetByteArray(byte[] aRec, short nRecLth)
		{
			// Stored before the call because DB4.SetByteArray takes it by reference and may
			// rewrite it, along with the stream, reader, writer, version and record array.
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br,
				ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer,
				ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
		}

		[DB4RecordToolGendAttribute]
		public void SetByteArrayNxt(byte[] aRec, short nRecLth)
		{
			_DB4Rec_nRecLth = nRecLth;
			// Same as SetByteArray, but also hands over the work-buffer stream objects; read
			// WorkBuffer first so that these are not null.
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br,
				ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer,
				ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds,
				_DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
		}

		[DB4RecordToolGendAttribute]
		public void SetEmpty()
		{
			// Replaces the record array and the stream, reader and writer bound to it, and sets
			// the length through the ref argument.
			_DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br,
				ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
		}

		[DB4RecordToolGendAttribute]
		public void Initialize()
		{
			// Like SetEmpty, but also passes this record to DB4.Initialize.
			_DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br,
				ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
		}

		[DB4RecordToolGendAttribute()]
		public void InitKey()
		{
			// InitKey needs a stream to write into, so an instance with no record gets an empty
			// one first.
			if(_DB4Rec_ms == null)
				this.SetEmpty();
			DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}
		[DB4RecordToolGendAttribute()]
		public void InitUnusedBitFlds()
		{
		}
		[DB4RecordToolGendAttribute()]
		public DB4Fld[] RecordFieldArray
		{
			get
			{
				return(_DB4Rec_Flds);
			}
		}
		[DB4RecordToolGendAttribute()]
		public short ExtraBytes
		{
			get
			{
				return(_DB4Rec_nExtraBytes);
			}
		}
		[DB4RecordToolGendAttribute()]
		public short RecordLth
		{
			get
			{
				return(_DB4Rec_nDefRecLth);
			}
		}
		[DB4RecordToolGendAttribute()]
		public string RecordType
		{
			get
			{
				return(_DB4Rec_strRecType);
			}
		}
		[DB4RecordToolGendAttribute()]
		public MemoryStream MemStream
		{
			get
			{
				return(_DB4Rec_ms);
			}
		}
		[DB4RecordToolGendAttribute()]
		public BinaryReader BReader
		{
			get
			{
				return(_DB4Rec_br);
			}
		}
		[DB4RecordToolGendAttribute()]
		public BinaryWriter BWriter
		{
			get
			{
				return(_DB4Rec_bw);
			}
		}
		[DB4RecordToolGendAttribute()]
		public byte[] ByteArray
		{
			get
			{
				return(_DB4Rec_baDataRecord);
			}
		}
		[DB4RecordToolGendAttribute()]
		public short CountKeyFields
		{
			get
			{
				return(_DB4Rec_nKeyFlds);
			}
		}
		[DB4RecordToolGendAttribute()]
		public object[] ItemArray
		{
			get
			{
				// Order follows the index constants. The non-constant getters throw when no record
				// is loaded, so this getter does too.
				return(new object[] {
					Recno, F1, Country, ID, Seq, Seq2, Date, PremiseID, Type, NumberOfHead});
			}
			set
			{
				// Reads only the six writable slots at their index constants, so the array must
				// have at least ten entries in getter order; the constant slots are ignored. Each
				// cast unboxes, so a wrong type throws InvalidCastException, and a null in the
				// Date or NumberOfHead slot throws NullReferenceException.
				Country = (char[])value[_DB4Rec_Country_Index];
				ID = (char[])value[_DB4Rec_ID_Index];
				Date = (long)value[_DB4Rec_Date_Index];
				PremiseID = (char[])value[_DB4Rec_PremiseID_Index];
				Type = (string)value[_DB4Rec_Type_Index];
				NumberOfHead = (int)value[_DB4Rec_NumberOfHead_Index];
			}
		}
		[DB4RecordToolGendAttribute()]
		public object Clone()
		{
			// Copies the version and length, and gives the clone its own copy of the record bytes
			// with a fresh stream, reader and writer, so writes to either instance leave the other
			// unchanged. The work buffer and its _prealloc objects are not copied.
			GroupLotEvent rec = new GroupLotEvent();
			rec._DB4Rec_nVerN = _DB4Rec_nVerN;
			rec._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			// A source with no record yields a clone whose value getters throw until a record is
			// set.
			if(_DB4Rec_baDataRecord != null)
			{
				rec._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
				rec._DB4Rec_ms = new MemoryStream(rec._DB4Rec_baDataRecord);
				rec._DB4Rec_br = new BinaryReader(rec._DB4Rec_ms);
				rec._DB4Rec_bw = new BinaryWriter(rec._DB4Rec_ms);
			}
			return(rec);
		}
		internal void _DB4Rec_ChkNullGets()
		{
			// Every non-constant getter calls this first, so reading before any record exists
			// fails with a DB4Exception rather than a null stream.
			if(_DB4Rec_ms == null)
				throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
		}
		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			// Checked before the empty-record fallback, so a deleted field throws even on a fresh
			// instance.
			if(nDeleted != 0)
				throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			if(_DB4Rec_ms == null)
				SetEmpty();
		}
	/// <summary>
	/// The record-info values match the constants above (26, 1, 6, 50, the type name, 10, false),
	/// and each field entry repeats the offset and length used in the static table. That table is
	/// shared by all instances; each entry lists offset and length first, then an initializer
	/// delegate and, for Recno, F1, Seq and Seq2, the boxed constant that their getters return.
	/// </summary>
	[DB4RecordPersistRecInfoAttribute(26, 1, 6, 50, "GroupLotEvent", 10, false)]
	[DB4RecordPersistFldInfoAttribute(0, 2, 0,
		"LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.DB4ConstInt16, 12,
		"Recno", "Recno", "System.Int16", "Recno",
		false, 1, 
		false, false, 0,
		"", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute(2, 1, 0,
		"LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.DB4ConstByte, 0,
		"F1", "F1", "System.Byte", "F1",
		false, 2, 
		false, false, 1,
		"", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute(3, 3, 0,
		"LANNOLOR.DB4CLR.DB4.InitCharArray", DB4RecFldType.DB4CharArray, typeof(DB4RecordNullPlaceHolder),
		"Country", "Country", "char []", "Country",
		false, 3, 
		false, false, 2,
		"", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute(6, 12, 0,
		"LANNOLOR.DB4CLR.DB4.InitCharArray", DB4RecFldType.DB4CharArray, typeof(DB4RecordNullPlaceHolder),
		"ID", "ID", "char []", "ID",
		false, 4, 
		false, false, 3,
		"", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute(18, 4, 0,
		"LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.DB4Int32, 0,
		"Seq", "Seq", "System.Int32", "Seq",
		false, 5, 
		false, false, 4,
		"", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute(22, 4, 0,
		"LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.DB4Int32, 0,
		"Seq2", "Seq2", "System.Int32", "Seq2",
		false, 6, 
		false, false, 5,
		"", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute(28, 8, 0,
		"LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Int64, typeof(DB4RecordNullPlaceHolder),
		"Date", "Date", "System.Int64", "Date",
		false, 0, 
		false, false, 6,
		"", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute(36, 8, 0,
		"LANNOLOR.DB4CLR.DB4.InitCharArray", DB4RecFldType.DB4CharArray, typeof(DB4RecordNullPlaceHolder),
		"PremiseID", "PremiseID", "char []", "PremiseID",
		false, 0, 
		false, false, 7,
		"", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute(44, 3, 0,
		"LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.DB4String, typeof(DB4RecordNullPlaceHolder),
		"Type", "Type", "System.String", "Type",
		false, 0, 
		false, false, 8,
		"", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute(47, 4, 0,
		"LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Int32, typeof(DB4RecordNullPlaceHolder),
		"NumberOfHead", "NumberOfHead", "System.Int32", "NumberOfHead",
		false, 0, 
		false, false, 9,
		"", "", "", "", "", "", 1)]
		private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[]{
			new DB4Fld(0, 2, 0, new Init(DB4.InitConstInt16BE), (object)(short)12, "Recno", "Recno", 
				System.Type.GetType("System.Int16"), 0, 1, 2),
			new DB4Fld(2, 1, 0, new Init(DB4.InitConstByte), (object)(byte)0, "F1", "F1", 
				System.Type.GetType("System.Byte"), 0, 1, 1),
			new DB4Fld(3, 3, 0, new Init(DB4.InitCharArray), (object)null, "Country", "Country", 
				System.Type.GetType("System.Array"), 0, 1, 3),
			new DB4Fld(6, 12, 0, new Init(DB4.InitCharArray), (object)null, "ID", "ID", 
				System.Type.GetType("System.Array"), 0, 1, 12),
			new DB4Fld(18, 4, 0, new Init(DB4.InitConstInt32BE), (object)(int)0, "Seq", "Seq", 
				System.Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(22, 4, 0, new Init(DB4.InitConstInt32BE), (object)(int)0, "Seq2", "Seq2", 
				System.Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(28, 8, 0, new Init(DB4.InitZero), (object)null, "Date", "Date", 
				System.Type.GetType("System.Int64"), 0, 1, 8),
			new DB4Fld(36, 8, 0, new Init(DB4.InitCharArray), (object)null, "PremiseID", "PremiseID", 
				System.Type.GetType("System.Array"), 0, 1, 8),
			new DB4Fld(44, 3, 0, new Init(DB4.InitString), (object)null, "Type", "Type", 
				System.Type.GetType("System.String"), 0, 1, 3),
			new DB4Fld(47, 4, 0, new Init(DB4.InitZero), (object)null, "NumberOfHead", "NumberOfHead", 
				System.Type.GetType("System.Int32"), 0, 1, 4)};
	}
}
