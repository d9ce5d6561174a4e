/*
 * Maps a fixed 65-byte binary record onto typed properties for the LANNOLOR.DB4CLR record library.
 * The record has a 44-byte key made of six leading fields, followed by six data fields. The static
 * field table _DB4Rec_Flds holds each field's offset and length. Getters and setters look their
 * field up there by index, then read or write through DB4 helpers with a MemoryStream,
 * BinaryReader and BinaryWriter kept over the record bytes. Five of the key fields are constants
 * and are never read from the bytes; their getters return the constants held in the table. A
 * record must be loaded (for example by SetByteArray or SetEmpty) before any data getter is used,
 * while a setter on an unloaded object calls SetEmpty itself.
 */
using LANNOLOR.DB4CLR;
namespace RENREVIO.EzFeed.EzRecs
{
	/// <summary>
	/// Marks the class as legacy, which matches the _DB4Rec_bLegacy constant that the Legacy
	/// property returns; IDB4Record is the contract the DB4 helpers use when this object is passed
	/// as this.
	/// </summary>
	[DB4RecordAttribute(Legacy=true)]
	public class sFileRequest : IDB4Record, System.ICloneable
	{
		/// <summary>
		/// These DB4RF members only carry per-field attributes, and no accessor below reads them;
		/// every accessor goes through _DB4Rec_Flds by index. KeyFieldNumber 1 to 6 puts the key
		/// fields in order over bytes 0 to 43.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType._Int32, ConstValue=0, KeyFieldNumber=1)]
		private DB4RF _locID;

		[DB4RecFldAttribute(DB4RecFldType._Int16, ConstValue=0, KeyFieldNumber=2)]
		private DB4RF _extraID1;

		/// <summary>
		/// The constant 70 here is the type code that IsCorrectType looks for in byte 7 of a raw
		/// record.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType._Int16, ConstValue=70, KeyFieldNumber=3)]
		private DB4RF _recType;

		/// <summary>
		/// filename is the only key field without a ConstValue, so it is the only key field that
		/// changes between records and the only one with a setter.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType._String, Length=30, KeyFieldNumber=4)]
		private DB4RF _filename;

		[DB4RecFldAttribute(DB4RecFldType._Int32, ConstValue=0, KeyFieldNumber=5)]
		private DB4RF _extraID2;

		[DB4RecFldAttribute(DB4RecFldType._Int16, ConstValue=0, KeyFieldNumber=6)]
		private DB4RF _extraID3;

		/// <summary>
		/// The fields from here on are not part of the key; they lie after byte 44 and all of them
		/// can be read and written.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType._Number32)]
		private DB4RF _userID;

		[DB4RecFldAttribute(DB4RecFldType._Number32)]
		private DB4RF _dispOrder;

		[DB4RecFldAttribute(DB4RecFldType._Number16)]
		private DB4RF _version;
		[DB4RecFldAttribute(DB4RecFldType._Number16)]
		private DB4RF _devicID;

		[DB4RecFldAttribute(DB4RecFldType._DateTime)]
		private DB4RF _dateTime;

		[DB4RecFldAttribute(DB4RecFldType._Logical)]
		private DB4RF _deletedFlag;

		private const short _DB4Rec_nCurrVer = 1;

		/// <summary>
		/// Key length worked from the field table: 4 + 2 + 2 + 30 + 4 + 2 = 44, which ends exactly
		/// where userID begins at offset 44.
		/// </summary>
		private const short _DB4Rec_nKeyLth = 44;

		/// <summary>
		/// Six of the twelve fields form the key; InitKey passes this count on to DB4.InitKey.
		/// </summary>
		private const short _DB4Rec_nKeyFlds = 6;
		private const short _DB4Rec_nFlds = 12;
        /// <summary>
        /// There are no bit fields, so InitBitFldState, ResetBitFldState and InitUnusedBitFlds have
        /// nothing to do.
        /// </summary>
        private const short _DB4Rec_nBitFlds = 0;

        /// <summary>
        /// These extra bytes are added to the table's record length when WorkBuffer allocates the
        /// preallocated buffer.
        /// </summary>
        private const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// Default length worked from the layout: 44 key bytes + 4 + 4 + 2 + 2 + 8 + 1 = 65, which
        /// ends after the one-byte deletedFlag at offset 64.
        /// </summary>
        private const short _DB4Rec_nDefRecLth = 65;
		private const string _DB4Rec_strRecType = "sFileRequest";
		private const bool _DB4Rec_bLegacy = true;

		/// <summary>
		/// These are the live streams over the current record. They stay null until a record is
		/// loaded or created, and _DB4Rec_ChkNullGets and _DB4Rec_ChkEmpty test for that null.
		/// </summary>
		private System.IO.MemoryStream _DB4Rec_ms;
		private System.IO.BinaryReader _DB4Rec_br;
		private System.IO.BinaryWriter _DB4Rec_bw;

		/// <summary>
		/// Holds the version of the last loaded record, which DB4.SetByteArray sets through ref;
		/// RecVer returns it for comparison with the constant RecDefVer.
		/// </summary>
		private short _DB4Rec_nVerN;
		private byte[] _DB4Rec_baDataRecord;
		/// <summary>
		/// Set from the caller's length before DB4.SetByteArray, which can change it through ref;
		/// SetEmpty, Initialize and Clone also set it, and GetByteArray hands it back.
		/// </summary>
		private short _DB4Rec_nRecLth;

		/// <summary>
		/// WorkBuffer creates this buffer and the three _prealloc streams together on first access;
		/// until then all four are null.
		/// </summary>
		private byte[] _DB4Rec_baWorkBuffer;
		private System.IO.MemoryStream _DB4Rec_ms_prealloc;
		private System.IO.BinaryReader _DB4Rec_br_prealloc;
		private System.IO.BinaryWriter _DB4Rec_bw_prealloc;

		/// <summary>
		/// Checks only byte 7, the second byte of the two-byte recType field at offsets 6 to 7,
		/// against 70; byte 6 is not looked at. An array shorter than 8 bytes throws
		/// IndexOutOfRangeException.
		/// </summary>
		public bool IsCorrectType(byte[] aRec)
		{
			if (aRec[7] == 70)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Left empty, so a read needs no step after the bytes are loaded.
		/// </summary>
		public void PostRead()
		{
		}

		/// <summary>
		/// Each _Index constant must equal its field's position in _DB4Rec_Flds, and it also gives
		/// the slot in ItemArray.
		/// </summary>
		private const short _DB4Rec_locID_Index = 0;

		[DB4RecordToolGendPropAttribute]
		public int locID__Length { get { return 4*1; } }
		[DB4RecordToolGendPropAttribute]
		public int locID__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public int locID__RecordOffset { get { return 0; } }
		[DB4RecordToolGendPropAttribute]
		public bool locID__IsConstant { get { return true; } }
		[DB4RecordToolGendPropAttribute]
		public System.Type locID__Type { get { return System.Type.GetType("System.Int32"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int locID
		{
			get
			{
				// The unboxing cast works only because the table boxes locID's constant as an int.
				// Boxing any other type there would make this throw InvalidCastException.
				return (int) _DB4Rec_Flds[_DB4Rec_locID_Index].oConstData;
			}
		}


		private const short _DB4Rec_extraID1_Index = 1;

		[DB4RecordToolGendPropAttribute]
		public int extraID1__Length { get { return 2*1; } }
		[DB4RecordToolGendPropAttribute]
		public int extraID1__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public int extraID1__RecordOffset { get { return 4; } }
		[DB4RecordToolGendPropAttribute]
		public bool extraID1__IsConstant { get { return true; } }
		[DB4RecordToolGendPropAttribute]
		public System.Type extraID1__Type { get { return System.Type.GetType("System.Int16"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public short extraID1
		{
			get
			{
				// The table stores (short)0 for this field, so that this unbox to short succeeds.
				return (short) _DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData;
			}
		}


		private const short _DB4Rec_recType_Index = 2;

		[DB4RecordToolGendPropAttribute]
		public int recType__Length { get { return 2*1; } }
		[DB4RecordToolGendPropAttribute]
		public int recType__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public int recType__RecordOffset { get { return 6; } }
		[DB4RecordToolGendPropAttribute]
		public bool recType__IsConstant { get { return true; } }
		[DB4RecordToolGendPropAttribute]
		public System.Type recType__Type { get { return System.Type.GetType("System.Int16"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public short recType
		{
			get
			{
				// Always returns 70 from the table, whatever bytes 6 to 7 of the loaded record
				// hold.
				return (short) _DB4Rec_Flds[_DB4Rec_recType_Index].oConstData;
			}
		}


		private const short _DB4Rec_filename_Index = 3;

		[DB4RecordToolGendPropAttribute]
		public int filename__Length { get { return 30*1; } }
		[DB4RecordToolGendPropAttribute]
		public int filename__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public int filename__RecordOffset { get { return 8; } }
		[DB4RecordToolGendPropAttribute]
		public bool filename__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute]
		public System.Type filename__Type { get { return System.Type.GetType("System.String"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string filename
		{
			get
			{
				// Throws DB4Exception when no record is loaded, before any read from a null
				// stream.
				_DB4Rec_ChkNullGets();

				// Reads the string from the 30-byte slot that starts at offset 8, using the
				// table's offset and length.
				return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_filename_Index].nOffset, _DB4Rec_Flds[_DB4Rec_filename_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}

			set
			{
				// Rejects the write if the field's nDeletedVerN is not zero. Otherwise it creates
				// an empty record when none exists, so setting a field on a new object works even
				// though reading it would throw.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_filename_Index].nDeletedVerN);
				DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_filename_Index].nOffset,_DB4Rec_Flds[_DB4Rec_filename_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);

			}
		}

		private const short _DB4Rec_extraID2_Index = 4;

		[DB4RecordToolGendPropAttribute]
		public int extraID2__Length { get { return 4*1; } }
		[DB4RecordToolGendPropAttribute]
		public int extraID2__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public int extraID2__RecordOffset { get { return 38; } }
		[DB4RecordToolGendPropAttribute]
		public bool extraID2__IsConstant { get { return true; } }
		[DB4RecordToolGendPropAttribute]
		public System.Type extraID2__Type { get { return System.Type.GetType("System.Int32"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int extraID2
		{
			get
			{
				// The value comes from the table constant (0, boxed as int) and not from bytes 38
				// to 41.
				return (int) _DB4Rec_Flds[_DB4Rec_extraID2_Index].oConstData;
			}
		}


		private const short _DB4Rec_extraID3_Index = 5;

		[DB4RecordToolGendPropAttribute]
		public int extraID3__Length { get { return 2*1; } }
		[DB4RecordToolGendPropAttribute]
		public int extraID3__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public int extraID3__RecordOffset { get { return 42; } }
		[DB4RecordToolGendPropAttribute]
		public bool extraID3__IsConstant { get { return true; } }
		[DB4RecordToolGendPropAttribute]
		public System.Type extraID3__Type { get { return System.Type.GetType("System.Int16"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public short extraID3
		{
			get
			{
				// The value comes from the table constant ((short)0) and not from bytes 42 to 43.
				return (short) _DB4Rec_Flds[_DB4Rec_extraID3_Index].oConstData;
			}
		}


		private const short _DB4Rec_userID_Index = 6;

		[DB4RecordToolGendPropAttribute]
		public int userID__Length { get { return 4*1; } }
		[DB4RecordToolGendPropAttribute]
		public int userID__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public int userID__RecordOffset { get { return 44; } }
		[DB4RecordToolGendPropAttribute]
		public bool userID__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute]
		public System.Type userID__Type { get { return System.Type.GetType("System.Int32"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int userID
		{
			get
			{
				_DB4Rec_ChkNullGets();

				// Reads the 4 bytes at offset 44, which is the first byte after the key.
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}

			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_userID_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);

			}
		}
		private const short _DB4Rec_dispOrder_Index = 7;

		[DB4RecordToolGendPropAttribute]
		public int dispOrder__Length { get { return 4*1; } }
		[DB4RecordToolGendPropAttribute]
		public int dispOrder__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public int dispOrder__RecordOffset { get { return 48; } }
		[DB4RecordToolGendPropAttribute]
		public bool dispOrder__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute]
		public System.Type dispOrder__Type { get { return System.Type.GetType("System.Int32"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int dispOrder
		{
			get
			{
				_DB4Rec_ChkNullGets();

				// Reads the 4 bytes at offset 48.
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}

			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);

			}
		}
		private const short _DB4Rec_version_Index = 8;

		[DB4RecordToolGendPropAttribute]
		public int version__Length { get { return 2*1; } }
		[DB4RecordToolGendPropAttribute]
		public int version__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public int version__RecordOffset { get { return 52; } }
		[DB4RecordToolGendPropAttribute]
		public bool version__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute]
		public System.Type version__Type { get { return System.Type.GetType("System.Int16"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public short version
		{
			get
			{
				_DB4Rec_ChkNullGets();

				// This is the stored field at offset 52, and it is separate from RecVer, the
				// record-format version.
				return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}

			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_version_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);

			}
		}
		private const short _DB4Rec_devicID_Index = 9;

		[DB4RecordToolGendPropAttribute]
		public int devicID__Length { get { return 2*1; } }
		[DB4RecordToolGendPropAttribute]
		public int devicID__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public int devicID__RecordOffset { get { return 54; } }
		[DB4RecordToolGendPropAttribute]
		public bool devicID__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute]
		public System.Type devicID__Type { get { return System.Type.GetType("System.Int16"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public short devicID
		{
			get
			{
				_DB4Rec_ChkNullGets();

				// Reads the 2 bytes at offset 54.
				return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}

			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_devicID_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);

			}
		}
		private const short _DB4Rec_dateTime_Index = 10;

		[DB4RecordToolGendPropAttribute]
		public int dateTime__Length { get { return 8*1; } }
		[DB4RecordToolGendPropAttribute]
		public int dateTime__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public int dateTime__RecordOffset { get { return 56; } }
		[DB4RecordToolGendPropAttribute]
		public bool dateTime__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute]
		public System.Type dateTime__Type { get { return System.Type.GetType("System.Int64"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public long dateTime
		{
			get
			{
				_DB4Rec_ChkNullGets();

				// The field is declared as _DateTime but is returned as the raw 8-byte long at
				// offset 56; no conversion happens here.
				return DB4.GetLong(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}

			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nDeletedVerN);
				DB4.PutLong(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);

			}
		}
		private const short _DB4Rec_deletedFlag_Index = 11;

		[DB4RecordToolGendPropAttribute]
		public int deletedFlag__Length { get { return 1*1; } }
		[DB4RecordToolGendPropAttribute]
		public int deletedFlag__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public int deletedFlag__RecordOffset { get { return 64; } }
		[DB4RecordToolGendPropAttribute]
		public bool deletedFlag__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute]
		public System.Type deletedFlag__Type { get { return System.Type.GetType("System.Byte"); } }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte deletedFlag
		{
			get
			{
				_DB4Rec_ChkNullGets();

				// The _Logical field is one byte at offset 64 and is returned as a byte, not as a
				// bool.
				return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}

			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);

			}
		}


		// references every field member so none of them is treated as unused

		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			_locID.dummy = 0;
			_extraID1.dummy = 0;
			_recType.dummy = 0;
			_filename.dummy = 0;
			_extraID2.dummy = 0;
			_extraID3.dummy = 0;
			_userID.dummy = 0;
			_dispOrder.dummy = 0;
			_version.dummy = 0;
			_devicID.dummy = 0;
			_dateTime.dummy = 0;
			_deletedFlag.dummy = 0;
		}


		// this method fills the data record and its streams from the given byte array
		
		[DB4RecordToolGendAttribute]
		public void SetByteArray(byte[] aRec, short nRecLth)
		{
			_DB4Rec_nRecLth = nRecLth;
            // The length and the stream, version and data-array fields are passed by ref, so
            // DB4.SetByteArray can replace all of them.
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);

		}

		// This variant does the same but uses the preallocated work buffer streams
		[DB4RecordToolGendAttribute]
		public void SetByteArrayNxt(byte[] aRec, short nRecLth)
		{
			_DB4Rec_nRecLth = nRecLth;
            // The three _prealloc streams are null here unless WorkBuffer was read first, so read
            // WorkBuffer before calling this method.
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
		}

		[DB4RecordToolGendAttribute]
		public short RecVer
		{
			get
			{
				// Returns the version read from the last loaded record; RecDefVer always gives 1.
				return _DB4Rec_nVerN;
			}
		}

		[DB4RecordToolGendAttribute]
		public short RecDefVer
		{
			get
			{
				return _DB4Rec_nCurrVer;
			}
		}

		[DB4RecordToolGendAttribute]
		public short KeyLth
		{
			get
			{
				return _DB4Rec_nKeyLth;
			}		
		}
		
		[DB4RecordToolGendAttribute]
		public bool Legacy
		{
			get
			{
				return _DB4Rec_bLegacy;
			}
		}
		
		[DB4RecordToolGendAttribute]
		public byte[] WorkBuffer
		{
			get
			{
				// Allocation happens once, on first access, with a size of DB4.RecordLth of the
				// field table plus the 50 extra bytes.
				if (_DB4Rec_baWorkBuffer == null)
				{
                    _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
					// One MemoryStream over the buffer is shared by both the reader and the
					// writer, so they share one position.
					_DB4Rec_ms_prealloc = new System.IO.MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new System.IO.BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);
				}
				
				return _DB4Rec_baWorkBuffer;
			}
		}
		
		[DB4RecordToolGendAttribute]
		public byte[] GetByteArray(out short nRecLth)
		{
			// Hands back the stored length and not a length measured from the returned array.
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
			// Passes the current data record and the 44-byte key length, the span that holds the
			// six key fields.
			return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
		}

		[DB4RecordToolGendAttribute]
		public void SetEmpty()
		{
			// Replaces the data array and, through ref, the streams and the length; all earlier
			// field values are dropped.
			_DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
		}

		[DB4RecordToolGendAttribute]
		public void Initialize()
		{
			// Like SetEmpty, this replaces the data array, streams and length, but it also passes
			// this to DB4.Initialize.
			_DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
		}

		
		[DB4RecordToolGendAttribute]
		public void InitBitFldState(short nIndex)
		{
            // The switch has no cases because the record has no bit fields, so every index is
            // ignored.
            switch (nIndex)
            {
            }
		}
		
		[DB4RecordToolGendAttribute]
		public void ResetBitFldState(short nIndex)
		{
            switch (nIndex)
            {
            }
		}
       
		[DB4RecordToolGendAttribute]
		public void InitKey()
		{
			// Creates an empty record first when none exists, because DB4.InitKey is given the
			// streams directly.
			if (_DB4Rec_ms == null)
				SetEmpty();
			
			DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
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
				// Returns the static table shared by every instance, not a copy, so changes to it
				// affect all sFileRequest objects.
				return _DB4Rec_Flds;
			}		
		}
				
		[DB4RecordToolGendAttribute]
		public short ExtraBytes
		{
			get
			{
				return _DB4Rec_nExtraBytes;
			}
		}

		[DB4RecordToolGendAttribute]
		public short RecordLth
		{
			get
			{
				// Returns the constant 65, not the length of the record now loaded.
				return _DB4Rec_nDefRecLth;
			}
		}

		[DB4RecordToolGendAttribute]
		public string RecordType
		{
			get
			{
				return _DB4Rec_strRecType;
			}
		}
		
		[DB4RecordToolGendAttribute]
		public System.IO.MemoryStream MemStream
		{
			get
			{
				// Null until a record is loaded or created; the same is true of BReader, BWriter
				// and ByteArray.
				return _DB4Rec_ms;			
			}
		}

		[DB4RecordToolGendAttribute]
		public System.IO.BinaryReader BReader
		{
			get
			{
				return _DB4Rec_br;			
			}
		}

		[DB4RecordToolGendAttribute]
		public System.IO.BinaryWriter BWriter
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
				return _DB4Rec_nKeyFlds;
			}
		}
		

		[DB4RecordToolGendAttribute]
		public object[] ItemArray
		{
			get
			{
				// Values appear in field-table order. The first six come from the table constants,
				// apart from filename. The data getters throw when no record is loaded.
				return new object[]{
					locID,
					extraID1,
					recType,
					filename,
					extraID2,
					extraID3,
					userID,
					dispOrder,
					version,
					devicID,
					dateTime,
					deletedFlag
									   };
			}
			set
			{
					// Only the seven writable slots (indexes 3 and 6 to 11) are used, and slots 0,
					// 1, 2, 4 and 5 are ignored. The array needs at least 12 elements, and each
					// value must be boxed as the exact type; a boxed int in slot 8 throws on the
					// short unbox.
					filename = (string) value[_DB4Rec_filename_Index];
					userID = (int) value[_DB4Rec_userID_Index];
					dispOrder = (int) value[_DB4Rec_dispOrder_Index];
					version = (short) value[_DB4Rec_version_Index];
					devicID = (short) value[_DB4Rec_devicID_Index];
					dateTime = (long) value[_DB4Rec_dateTime_Index];
					deletedFlag = (byte) value[_DB4Rec_deletedFlag_Index];
			}
		}

		[DB4RecordToolGendAttribute]
		public object Clone()
		{
			// Copies the version and length, but not the work buffer or its _prealloc streams; the
			// clone creates its own through WorkBuffer when needed.
			sFileRequest newDB4Rec = new sFileRequest();
			
			newDB4Rec._DB4Rec_nVerN = _DB4Rec_nVerN;
			newDB4Rec._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			
			if (_DB4Rec_baDataRecord != null)
			{
				// Gives the clone its own copy of the bytes and new streams over that copy, so
				// writing to one object does not change the other.
				newDB4Rec._DB4Rec_baDataRecord = (byte[]) _DB4Rec_baDataRecord.Clone();
				newDB4Rec._DB4Rec_ms = new System.IO.MemoryStream(newDB4Rec._DB4Rec_baDataRecord);
				newDB4Rec._DB4Rec_br = new System.IO.BinaryReader(newDB4Rec._DB4Rec_ms);
				newDB4Rec._DB4Rec_bw = new System.IO.BinaryWriter(newDB4Rec._DB4Rec_ms);
			}

			// When the source had no record, the clone has null streams too, so its getters throw
			// until a record is loaded or a setter runs.
			return	newDB4Rec;		
		}

		internal void _DB4Rec_ChkNullGets()
		{
			if (_DB4Rec_ms == null)
			{
				// The message is looked up by the key GetNullRec through DB4.LookUpExpString.
				throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
			}
		}

		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			// The deleted check comes before SetEmpty, so a rejected write leaves an unloaded
			// object unloaded.
			if (nDeleted != 0)
			{
				throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			}
			if (_DB4Rec_ms == null)
			{
				SetEmpty();
			}
		}

		/// <summary>
		/// These attributes repeat the record constants above (key length 44, version 1, six key
		/// fields, 50 extra bytes, type name, twelve fields, legacy) and each entry's offset and
		/// length. They are copies held apart from the table below, so a layout change has to be
		/// made in the constants, attributes, table and offset properties together.
		/// </summary>
		[DB4RecordPersistRecInfoAttribute(44, 1, 6, 50, "sFileRequest", 12, true)]
		[DB4RecordPersistFldInfoAttribute(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType._Int32, 0, "locID", "locID", "System.Int32", "locID", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(4, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType._Int16, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(6, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType._Int16, 70, "recType", "recType", "System.Int16", "recType", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(8, 30, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType._String, typeof(DB4RecordNullPlaceHolder), "filename", "filename", "System.String", "filename", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(38, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType._Int32, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(42, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType._Int16, 0, "extraID3", "extraID3", "System.Int16", "extraID3", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(44, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType._Number32, typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, 0, false, false, 6, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(48, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType._Number32, typeof(DB4RecordNullPlaceHolder), "dispOrder", "dispOrder", "System.Int32", "dispOrder", false, 0, false, false, 7, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(52, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType._Number16, typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, 0, false, false, 8, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(54, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType._Number16, typeof(DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, 0, false, false, 9, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(56, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType._DateTime, typeof(DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, 0, false, false, 10, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(64, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType._Logical, typeof(DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
		private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[]
		{
			new DB4Fld(0, 4, 0, new Init(DB4.InitConstInt32BE), 0, "locID", "locID", System.Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(4, 2, 0, new Init(DB4.InitConstInt16BE), (short)0, "extraID1", "extraID1", System.Type.GetType("System.Int16"), 0, 1, 2),
			new DB4Fld(6, 2, 0, new Init(DB4.InitConstInt16BE), (short)70, "recType", "recType", System.Type.GetType("System.Int16"), 0, 1, 2),
			new DB4Fld(8, 30, 0, new Init(DB4.InitZero), null, "filename", "filename", System.Type.GetType("System.String"), 0, 1, 30),
			new DB4Fld(38, 4, 0, new Init(DB4.InitConstInt32BE), 0, "extraID2", "extraID2", System.Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(42, 2, 0, new Init(DB4.InitConstInt16BE), (short)0, "extraID3", "extraID3", System.Type.GetType("System.Int16"), 0, 1, 2),
			new DB4Fld(44, 4, 0, new Init(DB4.InitZero), null, "userID", "userID", System.Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(48, 4, 0, new Init(DB4.InitZero), null, "dispOrder", "dispOrder", System.Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(52, 2, 0, new Init(DB4.InitZero), null, "version", "version", System.Type.GetType("System.Int16"), 0, 1, 2),
			new DB4Fld(54, 2, 0, new Init(DB4.InitZero), null, "devicID", "devicID", System.Type.GetType("System.Int16"), 0, 1, 2),
			new DB4Fld(56, 8, 0, new Init(DB4.InitZero), null, "dateTime", "dateTime", System.Type.GetType("System.Int64"), 0, 1, 8),
			new DB4Fld(64, 1, 0, new Init(DB4.InitZero), null, "deletedFlag", "deletedFlag", System.Type.GetType("System.Byte"), 0, 1, 1)
		};
	}
}
