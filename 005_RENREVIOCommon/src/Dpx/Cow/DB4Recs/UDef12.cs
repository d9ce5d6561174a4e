/*
 * Maps a fixed 24-byte binary record onto typed properties: nine fields sit at fixed offsets, and
 * the first seven form a 20-byte key. The raw bytes live in a byte array wrapped by a MemoryStream
 * with a BinaryReader and a BinaryWriter. Each field getter checks that this stream exists and
 * then reads at the offset held in the static _DB4Rec_Flds table. Each setter first refuses a
 * field marked deleted, creates the record through SetEmpty if there is none, then writes. All
 * instances share the field table, and a getter throws until a record is attached or a setter,
 * InitKey or SetEmpty has created one.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpx.Cow.DB4Recs
{
	[DB4RecordAttribute()]
	public partial class UDef12 : IDB4Record, ICloneable
	{
		/// <summary>
		/// The key length of 20 is the sum of the seven key-field widths (4+4+1+4+4+2+1). The
		/// default length of 24 is where FinalScore ends: offset 23 plus width 1. KeyLth,
		/// RecordLth, ExtraBytes, CountKeyFields and the persist attribute repeat these as
		/// literals, so a change here has to be made in all of them.
		/// </summary>
		private const short _DB4Rec_nCurrVer = 1;
		private const short _DB4Rec_nKeyLth = 20;
		private const short _DB4Rec_nKeyFlds = 7;
		private const short _DB4Rec_nFlds = 9;
		private const short _DB4Rec_nBitFlds = 0;
		private const short _DB4Rec_nExtraBytes = 50;
		private const short _DB4Rec_nDefRecLth = 24;
		private const string _DB4Rec_strRecType = "UDef12";
		private const bool _DB4Rec_bLegacy = false;
		/// <summary>
		/// Positions of each field in _DB4Rec_Flds. The accessors below index that array with
		/// literal numbers that match these, so reordering the array means changing both.
		/// </summary>
		private const short _DB4Rec_recno_Index = 0;
		private const short _DB4Rec_herd_Index = 1;
		private const short _DB4Rec_hfr_Index = 2;
		private const short _DB4Rec_ctl_Index = 3;
		private const short _DB4Rec_date_Index = 4;
		private const short _DB4Rec_type_Index = 5;
		private const short _DB4Rec_seq_Index = 6;
		private const short _DB4Rec_vers_Index = 7;
		private const short _DB4Rec_FinalScore_Index = 8;

		/// <summary>
		/// Stream, reader and writer over _DB4Rec_baDataRecord. Every field getter and setter goes
		/// through them, and a null _DB4Rec_ms is what marks an instance as holding no record.
		/// </summary>
		private MemoryStream _DB4Rec_ms;
		private BinaryReader _DB4Rec_br;
		private BinaryWriter _DB4Rec_bw;
		private byte[] _DB4Rec_baDataRecord;
		/// <summary>
		/// Length handed back through GetByteArray's out parameter and carried over by Clone.
		/// </summary>
		private short _DB4Rec_nRecLth;
		/// <summary>
		/// Second stream set, built only by WorkBuffer over the scratch buffer and kept apart from
		/// the record's own stream.
		/// </summary>
		private MemoryStream _DB4Rec_ms_prealloc;
		private BinaryReader _DB4Rec_br_prealloc;
		private BinaryWriter _DB4Rec_bw_prealloc;

		/// <summary>
		/// Recognises this record type from three raw bytes without attaching them. Byte 3 lies
		/// inside the recno field (offsets 0 to 3), and bytes 17 and 18 are the two bytes of the
		/// type field. The array is indexed directly, so an array shorter than 19 bytes throws
		/// IndexOutOfRangeException instead of returning false.
		/// </summary>
		public bool IsCorrectType(byte[] aRec)
		{
			if (aRec[3]==12 && aRec[17]==0 && aRec[18] == 22)
				return true;
			else
				return false;
		}

		/// <summary>
		/// Empty, so it does nothing for this record type.
		/// </summary>
		public void PostRead()
		{
		}

		/// <summary>
		/// Each field has five generated metadata properties: width in bytes, repeat count, offset
		/// in the record, whether the value is fixed, and CLR type. Their values repeat those in
		/// _DB4Rec_Flds and in the persist attributes, so all three places must agree.
		/// </summary>
		[DB4RecordToolGendProp]
		public int recno__Length
		{	 
			get
			{
				return 4;
			}
		}
	 
		[DB4RecordToolGendProp]
		public int recno__Reps
		{
			get
			{
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int recno__RecordOffset
		{
			get
			{
				return 0;
			}
		}

		[DB4RecordToolGendProp]
		public bool recno__IsConstant
		{
			get
			{
				return true;
			}
		}
		 
		[DB4RecordToolGendProp]
		public Type recno__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}

		/// <summary>
		/// Returns the constant held in the field table rather than reading the record bytes, so it
		/// works with no record attached. It has no setter, which is also why ItemArray's setter
		/// skips index 0.
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public int recno
		{
			get
			{
				return (int)_DB4Rec_Flds[0].oConstData;
			}
		}
		[DB4RecordToolGendProp]
		public int herd__Length
		{	 
			get
			{
				return 4;
			}
		}
	 
		[DB4RecordToolGendProp]
		public int herd__Reps
		{
			get
			{
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int herd__RecordOffset
		{
			get
			{
				return 4;
			}
		}

		[DB4RecordToolGendProp]
		public bool herd__IsConstant
		{
			get
			{
				return false;
			}
		}
		 
		[DB4RecordToolGendProp]
		public Type herd__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}

		 
		/// <summary>
		/// Every data field works this way. The getter throws DB4Exception when no record is
		/// attached. The setter refuses a field whose nDeletedVerN is nonzero, attaches a record if
		/// none exists, then writes at the field's offset from _DB4Rec_Flds.
		/// </summary>
		[DB4RecordToolGendProp]
		[DB4RecordField]
		public int herd
		{
			get
			{
				// Checked first, so an unattached instance fails with a DB4Exception rather than
				// with a null stream reaching the read helper.
				_DB4Rec_ChkNullGets();
				 
				return DB4.GetIntBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				// Must run before the write: it aborts on a deleted field and creates the missing
				// stream that the write needs.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int hfr__Length
		{	 
			get
			{
				return 1;
			}
		}
	 
		[DB4RecordToolGendProp]
		public int hfr__Reps
		{
			get
			{
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int hfr__RecordOffset
		{
			get
			{
				return 8;
			}
		}

		[DB4RecordToolGendProp]
		public bool hfr__IsConstant
		{
			get
			{
				return false;
			}
		}
		 
		[DB4RecordToolGendProp]
		public Type hfr__Type
		{
			get
			{
				return Type.GetType("System.Byte");
			}
		}

		 
		/// <summary>
		/// One byte at offset 8, so ctl starts directly at 9 with no padding between them.
		/// </summary>
		[DB4RecordToolGendProp]
		[DB4RecordField]
		public byte hfr
		{
			get
			{
				_DB4Rec_ChkNullGets();
				 
				return DB4.GetByte(_DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int ctl__Length
		{	 
			get
			{
				return 4;
			}
		}
	 
		[DB4RecordToolGendProp]
		public int ctl__Reps
		{
			get
			{
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int ctl__RecordOffset
		{
			get
			{
				return 9;
			}
		}

		[DB4RecordToolGendProp]
		public bool ctl__IsConstant
		{
			get
			{
				return false;
			}
		}
		 
		[DB4RecordToolGendProp]
		public Type ctl__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}

		 
		[DB4RecordToolGendProp]
		[DB4RecordField]
		public int ctl
		{
			get
			{
				_DB4Rec_ChkNullGets();
				 
				return DB4.GetIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int date__Length
		{	 
			get
			{
				return 4;
			}
		}
	 
		[DB4RecordToolGendProp]
		public int date__Reps
		{
			get
			{
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int date__RecordOffset
		{
			get
			{
				return 13;
			}
		}

		[DB4RecordToolGendProp]
		public bool date__IsConstant
		{
			get
			{
				return false;
			}
		}
		 
		[DB4RecordToolGendProp]
		public Type date__Type
		{
			get
			{
				return Type.GetType("System.Int32");
			}
		}

		 
		[DB4RecordToolGendProp]
		[DB4RecordField]
		public int date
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
		}
		[DB4RecordToolGendProp]
		public int type__Length
		{	 
			get
			{
				return 2;
			}
		}
	 
		[DB4RecordToolGendProp]
		public int type__Reps
		{
			get
			{
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int type__RecordOffset
		{
			get
			{
				return 17;
			}
		}

		[DB4RecordToolGendProp]
		public bool type__IsConstant
		{
			get
			{
				return false;
			}
		}
		 
		[DB4RecordToolGendProp]
		public Type type__Type
		{
			get
			{
				return Type.GetType("System.Int16");
			}
		}

		 
		/// <summary>
		/// Its bytes at 17 and 18 are the ones IsCorrectType inspects, so storing a different value
		/// here changes whether a raw copy of this record is recognised.
		/// </summary>
		[DB4RecordToolGendProp]
		[DB4RecordField]
		public Int16 type
		{
			get
			{
				_DB4Rec_ChkNullGets();
				 
				return DB4.GetShortBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
				DB4.PutShortBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int seq__Length
		{	 
			get
			{
				return 1;
			}
		}
	 
		[DB4RecordToolGendProp]
		public int seq__Reps
		{
			get
			{
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int seq__RecordOffset
		{
			get
			{
				return 19;
			}
		}

		[DB4RecordToolGendProp]
		public bool seq__IsConstant
		{
			get
			{
				return false;
			}
		}
		 
		[DB4RecordToolGendProp]
		public Type seq__Type
		{
			get
			{
				return Type.GetType("System.Byte");
			}
		}

		 
		/// <summary>
		/// Last key field. Its byte at offset 19 closes the 20-byte key that RetrieveKey and
		/// InitKey work over.
		/// </summary>
		[DB4RecordToolGendProp]
		[DB4RecordField]
		public byte seq
		{
			get
			{
				_DB4Rec_ChkNullGets();
				 
				return DB4.GetByte(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int vers__Length
		{	 
			get
			{
				return 1;
			}
		}
	 
		[DB4RecordToolGendProp]
		public int vers__Reps
		{
			get
			{
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int vers__RecordOffset
		{
			get
			{
				return 22;
			}
		}

		[DB4RecordToolGendProp]
		public bool vers__IsConstant
		{
			get
			{
				return false;
			}
		}
		 
		[DB4RecordToolGendProp]
		public Type vers__Type
		{
			get
			{
				return Type.GetType("System.Byte");
			}
		}

		 
		/// <summary>
		/// Starts at offset 22, not 20, because no field occupies bytes 20 and 21. This field and
		/// FinalScore lie outside the key.
		/// </summary>
		[DB4RecordToolGendProp]
		[DB4RecordField]
		public byte vers
		{
			get
			{
				_DB4Rec_ChkNullGets();
				 
				return DB4.GetByte(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp]
		public int FinalScore__Length
		{	 
			get
			{
				return 1;
			}
		}
	 
		[DB4RecordToolGendProp]
		public int FinalScore__Reps
		{
			get
			{
				return 1;
			}
		}

		[DB4RecordToolGendProp]
		public int FinalScore__RecordOffset
		{
			get
			{
				return 23;
			}
		}

		[DB4RecordToolGendProp]
		public bool FinalScore__IsConstant
		{
			get
			{
				return false;
			}
		}
		 
		[DB4RecordToolGendProp]
		public Type FinalScore__Type
		{
			get
			{
				return Type.GetType("System.Byte");
			}
		}

		 
		[DB4RecordToolGendProp]
		[DB4RecordField]
		public byte FinalScore
		{
			get
			{
				_DB4Rec_ChkNullGets();
				 
				return DB4.GetByte(_DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		 
		/// <summary>
		/// Assigns to each attribute-carrying DB4RF field so that every one is referenced from
		/// code. Nothing here touches the record bytes.
		/// </summary>
		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			_recno.dummy = 0;
			_herd.dummy = 0;
			_hfr.dummy = 0;
			_ctl.dummy = 0;
			_date.dummy = 0;
			_type.dummy = 0;
			_seq.dummy = 0;
			_vers.dummy = 0;
			_FinalScore.dummy = 0;
		}

		 
		// Current Version.
		 
		private short _DB4Rec_nVerN = 0;
		#region CCE group_array support


		 
		/// <summary>
		/// Version of this instance: it starts at 0 and Clone copies it. RecDefVer below is the
		/// layout's fixed version 1.
		/// </summary>
		[DB4RecordToolGend()]
		public short RecVer
		{
			get
			{
				return _DB4Rec_nVerN;
			}
		}

		[DB4RecordToolGend()]
		public short RecDefVer
		{
			get
			{
				return 1;
			}
		}

		[DB4RecordToolGend()]
		public short KeyLth
		{
			get
			{
				return 20;
			}
		}
		 
		[DB4RecordToolGend()]
		public bool Legacy
		{
			get
			{
				return false;
			}
		}
		 
		// Scratch workbuffer
		 
		private byte[] _DB4Rec_baWorkBuffer = null;
		/// <summary>
		/// Allocated on first access and reused afterwards, together with its own stream, reader
		/// and writer.
		/// </summary>
		[DB4RecordToolGend()]
		public byte[] WorkBuffer
		{
			get
			{
				if (_DB4Rec_baWorkBuffer == null)
				{
					// Sized as the field-table length plus the 50 extra bytes. For a 24-byte
					// layout that gives 74 bytes.
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
					_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}

		/// <summary>
		/// Hands back _DB4Rec_nRecLth through the out parameter and passes key length 20 to the
		/// shared helper.
		/// </summary>
		[DB4RecordToolGend()]
		public byte[] GetByteArray(out short nRecLth)
		{
			nRecLth = this._DB4Rec_nRecLth;
			return DB4.GetByteArray(this, 1, 20);
		}

		[DB4RecordToolGend()]
		public void InitConstants()
		{
			DB4.InitConstants(this);
		}
		[DB4RecordToolGend()]
		public byte[] RetrieveKey()
		{
			return DB4.RetrieveKey(_DB4Rec_baDataRecord, 20, this);
		}

		[DB4RecordToolGend()]
		public void InitBitFldState(short nIndex)
		{
		}

		[DB4RecordToolGend()]
		public void ResetBitFldState(short nIndex)
		{
		}


		/// <summary>
		/// Creates an empty record first when none is attached, because DB4.InitKey writes through
		/// the stream, reader and writer passed to it. The 7 limits it to the key fields.
		/// </summary>
		[DB4RecordToolGend()]
		public void InitKey()
		{
			if (_DB4Rec_ms == null) SetEmpty();
			DB4.InitKey(_DB4Rec_Flds, 7, this._DB4Rec_ms, this._DB4Rec_br, this._DB4Rec_bw, this);
		}
		
		
		[DB4RecordToolGend()]
		public void InitUnusedBitFlds()
		{
		}

		/// <summary>
		/// Returns the static array itself, so a change made through it affects every UDef12
		/// instance.
		/// </summary>
		[DB4RecordToolGend()]
		public DB4Fld[] RecordFieldArray
		{
			get
			{
				return _DB4Rec_Flds;
			}
		}
		[DB4RecordToolGend()]
		public short ExtraBytes
		{
			get
			{
				return 50;
			}
		}
		[DB4RecordToolGend()]
		public short RecordLth
		{
			get
			{
				return 24;
			}
		}
		[DB4RecordToolGend()]
		public string RecordType
		{
			get
			{
				return _DB4Rec_strRecType;
			}
		}
		/// <summary>
		/// These three properties expose the live objects. Writing through them bypasses the
		/// deleted-field check that the setters apply.
		/// </summary>
		[DB4RecordToolGend()]
		public MemoryStream MemStream
		{
			get
			{
				return this._DB4Rec_ms;
			}
		}

		[DB4RecordToolGend()]
		public BinaryReader BReader
		{
			get
			{
				return this._DB4Rec_br;
			}
		}
		[DB4RecordToolGend()]
		public BinaryWriter BWriter
		{
			get
			{
				return this._DB4Rec_bw;
			}
		}
		/// <summary>
		/// The live record array, not a copy. After Clone, the clone's array is a separate copy.
		/// </summary>
		[DB4RecordToolGend()]
		public byte[] ByteArray
		{
			get
			{
				return _DB4Rec_baDataRecord;
			}
		}

		[DB4RecordToolGend()]
		public short CountKeyFields
		{
		    get
		    {
				return 7;
		    }
		}

		/// <summary>
		/// The getter returns all nine values in field-table order. Every data getter in it throws
		/// when no record is attached, although recno alone does not.
		/// </summary>
		[DB4RecordToolGend()]
		public object[] ItemArray
		{
		    get
		    {
				return new object[]
				{
					recno,
					herd,
					hfr,
					ctl,
					date,
					type,
					seq,
					vers,
					FinalScore,
				};
			}
			// Index 0 is skipped because recno is constant. The array needs at least nine entries,
			// and each element must be boxed as exactly the type shown: a boxed Int32 cast to Byte
			// throws InvalidCastException.
			set
			{
				herd = (Int32)value[1];
				hfr = (Byte)value[2];
				ctl = (Int32)value[3];
				date = (Int32)value[4];
				type = (Int16)value[5];
				seq = (Byte)value[6];
				vers = (Byte)value[7];
				FinalScore = (Byte)value[8];
			}
		}

		/// <summary>
		/// Copies the version and length, and the record bytes only when a record exists. A clone
		/// of an empty instance therefore has no stream, and its getters throw just as the
		/// original's do. The work buffer is not carried over.
		/// </summary>
		[DB4RecordToolGend()]
		public object Clone()
		{
			UDef12 aNewRec = new UDef12();
			aNewRec._DB4Rec_nVerN = this._DB4Rec_nVerN;
			aNewRec._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
			if (_DB4Rec_baDataRecord != null)
			{
				// Array.Clone on a byte array copies every byte. The new streams wrap that copy,
				// so writes to the clone leave the original untouched.
				aNewRec._DB4Rec_baDataRecord = (byte[])(this._DB4Rec_baDataRecord.Clone());
				aNewRec._DB4Rec_ms = new MemoryStream(aNewRec._DB4Rec_baDataRecord);
				aNewRec._DB4Rec_br = new BinaryReader(aNewRec._DB4Rec_ms);
				aNewRec._DB4Rec_bw = new BinaryWriter(aNewRec._DB4Rec_ms);
			}
			return aNewRec;
		
		}
		
		#endregion // CCE group_array support
		/// <summary>
		/// Guard used by every field getter: no stream means no record has been attached or created
		/// yet.
		/// </summary>
		internal void _DB4Rec_ChkNullGets()
		{
			if (this._DB4Rec_ms == null)
				throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
		}

		/// <summary>
		/// Guard used by every field setter before it writes.
		/// </summary>
		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			// Tested before the stream check, so a refused write does not also create an empty
			// record.
			if (nDeleted != 0)
				throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));

			// Creating the record lazily lets a caller set fields on a fresh instance without a
			// separate set-up call.
			if (this._DB4Rec_ms == null)
				SetEmpty();
		}
		#region CCE group_array support addtional code
		#region fields live and dead
	
		/////////////////////////////////////////////////////////////////////
		[DB4RecFld(DB4RecFldType.Int32, ConstValue = 12, KeyFieldNumber = 1)]
		private DB4RF _recno;

		/////////////////////////////////////////////////////////////////////
		[DB4RecFld(DB4RecFldType.Int32, KeyFieldNumber = 2)]
		private DB4RF _herd;

		/////////////////////////////////////////////////////////////////////
		[DB4RecFld(DB4RecFldType.Byte, KeyFieldNumber = 3)]
		private DB4RF _hfr;

		/////////////////////////////////////////////////////////////////////
		[DB4RecFld(DB4RecFldType.Int32, KeyFieldNumber = 4)]
		private DB4RF _ctl;

		/////////////////////////////////////////////////////////////////////
		[DB4RecFld(DB4RecFldType.Int32, KeyFieldNumber = 5)]
		private DB4RF _date;

		/////////////////////////////////////////////////////////////////////
		[DB4RecFld(DB4RecFldType.Int16, KeyFieldNumber = 6)]
		private DB4RF _type;

		/////////////////////////////////////////////////////////////////////
		[DB4RecFld(DB4RecFldType.Byte, KeyFieldNumber = 7)]
		private DB4RF _seq;

		/////////////////////////////////////////////////////////////////////
		[DB4RecFld(DB4RecFldType.Byte)]
		private DB4RF _vers;

		/////////////////////////////////////////////////////////////////////
		[DB4RecFld(DB4RecFldType.Byte)]
		private DB4RF _FinalScore;

		/////////////////////////////////////////////////////////////////////
		#endregion // fields live and dead
		#region _DB4Rec_Flds collection.
		
		[DB4RecordPersistRecInfoAttribute(20, 1, 7, 50, "UDef12", 9, false)]
		[DB4RecordPersistFldInfoAttribute(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32, 12, "recno", "recno", "System.Int32", "recno", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(4, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "herd", "herd", "System.Int32", "herd", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(8, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "hfr", "hfr", "System.Byte", "hfr", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(9, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "ctl", "ctl", "System.Int32", "ctl", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(13, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "date", "date", "System.Int32", "date", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(17, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "type", "type", "System.Int16", "type", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(19, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "seq", "seq", "System.Byte", "seq", false, 7, false, false, 6, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(22, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "vers", "vers", "System.Byte", "vers", false, 0, false, false, 7, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(23, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "FinalScore", "FinalScore", "System.Byte", "FinalScore", false, 0, false, false, 8, "", "", "", "", "", "", 1)]
		private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[]
		{
			/////////////////////////////////////////////////////////////////
			new DB4Fld(0, 4, 0,
				new LANNOLOR.DB4CLR.Init(DB4.InitConstInt32BE), 12,
				"recno", "recno", Type.GetType("System.Int32"), 0, 1, 4),
			/////////////////////////////////////////////////////////////////
			new DB4Fld(4, 4, 0,
				new LANNOLOR.DB4CLR.Init(DB4.InitZero), null,
				"herd", "herd", Type.GetType("System.Int32"), 0, 1, 4),
			/////////////////////////////////////////////////////////////////
			new DB4Fld(8, 1, 0,
				new LANNOLOR.DB4CLR.Init(DB4.InitZero), null,
				"hfr", "hfr", Type.GetType("System.Byte"), 0, 1, 1),
			/////////////////////////////////////////////////////////////////
			new DB4Fld(9, 4, 0,
				new LANNOLOR.DB4CLR.Init(DB4.InitZero), null,
				"ctl", "ctl", Type.GetType("System.Int32"), 0, 1, 4),
			/////////////////////////////////////////////////////////////////
			new DB4Fld(13, 4, 0,
				new LANNOLOR.DB4CLR.Init(DB4.InitZero), null,
				"date", "date", Type.GetType("System.Int32"), 0, 1, 4),
			/////////////////////////////////////////////////////////////////
			new DB4Fld(17, 2, 0,
				new LANNOLOR.DB4CLR.Init(DB4.InitZero), null,
				"type", "type", Type.GetType("System.Int16"), 0, 1, 2),
			/////////////////////////////////////////////////////////////////
			new DB4Fld(19, 1, 0,
				new LANNOLOR.DB4CLR.Init(DB4.InitZero), null,
				"seq", "seq", Type.GetType("System.Byte"), 0, 1, 1),
			/////////////////////////////////////////////////////////////////
			new DB4Fld(22, 1, 0,
				new LANNOLOR.DB4CLR.Init(DB4.InitZero), null,
				"vers", "vers", Type.GetType("System.Byte"), 0, 1, 1),
			/////////////////////////////////////////////////////////////////
			new DB4Fld(23, 1, 0,
				new LANNOLOR.DB4CLR.Init(DB4.InitZero), null,
				"FinalScore", "FinalScore", Type.GetType("System.Byte"), 0, 1, 1),
			/////////////////////////////////////////////////////////////////
		};
		#endregion _DB4Rec_Flds collection.
		#endregion // CCE group_array support addtional code
	}
}
