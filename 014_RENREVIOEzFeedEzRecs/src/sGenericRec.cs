using System;
using System.IO;

namespace RENREVIO.EzFeed.EzRecs
{
	#region Header Comment Record 'sGenericRec'
	[global::LANNOLOR.DB4CLR.DB4Record(Legacy=true)]
	public class sGenericRec : global::LANNOLOR.DB4CLR.IDB4Record, System.ICloneable
	{
		#region Record Field Definitions

		/// <summary>
		/// locID is fixed to 0 through ConstValue and has no setter, so every record of this type
		/// carries the same first key field.
		/// </summary>
		[global::LANNOLOR.DB4CLR.DB4RecFld(global::LANNOLOR.DB4CLR.DB4RecFldType.IntNoTypeChk, ConstValue=0, KeyFieldNumber=1)] 	private global::LANNOLOR.DB4CLR.DB4RF _locID		;		// int		locID						// 4 bytes	DB4RecFldType.IntNoTypeChk

		/// <summary>
		/// extraID1 is likewise a constant 0 with no setter; only recType and spareKey vary the
		/// key.
		/// </summary>
		[global::LANNOLOR.DB4CLR.DB4RecFld(global::LANNOLOR.DB4CLR.DB4RecFldType.ShrtNoTypeChk, ConstValue=0, KeyFieldNumber=2)] 	private global::LANNOLOR.DB4CLR.DB4RF _extraID1		;		// short		extraID1						// 2 bytes	DB4RecFldType.ShrtNoTypeChk

		[global::LANNOLOR.DB4CLR.DB4RecFld(global::LANNOLOR.DB4CLR.DB4RecFldType.ShrtNoTypeChk, KeyFieldNumber=3)] 	private global::LANNOLOR.DB4CLR.DB4RF _recType		;		// short		recType						// 2 bytes	DB4RecFldType.ShrtNoTypeChk

		// 'Generic Char Array 36 bytes
		[global::LANNOLOR.DB4CLR.DB4RecFld(global::LANNOLOR.DB4CLR.DB4RecFldType.CharNULLableNoTypeChk, Length=36, KeyFieldNumber=4)] 	private global::LANNOLOR.DB4CLR.DB4RF _spareKey		;		// byte[]		spareKey 						// 36 bytes	DB4RecFldType.CharNULLableNoTypeChk

		// 'Generic Char Array 500 bytes
		[global::LANNOLOR.DB4CLR.DB4RecFld(global::LANNOLOR.DB4CLR.DB4RecFldType.CharNULLableNoTypeChk, Length=500)] 	private global::LANNOLOR.DB4CLR.DB4RF _recInfo		;		// byte[]		recInfo 						// 500 bytes	DB4RecFldType.CharNULLableNoTypeChk


		#endregion Record Field Definitions

		#region Private Fields

		private const short _DB4Rec_nCurrVer =		1;			// Record Version Number
		/// <summary>
		/// Must equal the summed length of the four key fields, 4+2+2+36 = 44, which is also the
		/// offset where recInfo starts.
		/// </summary>
		private const short _DB4Rec_nKeyLth	=		44;			// Key length in bytes
		private const short _DB4Rec_nKeyFlds =		4;			// Number of key fields in the key.
		private const short _DB4Rec_nFlds =			5;			// Number of fields in the record.
		private const short _DB4Rec_nBitFlds =		0;			// Number of bit states in the record.

		private const short _DB4Rec_nExtraBytes	=	50;			// The length of the set aside array to persist CachedRecsByIndex in Bytes.

		/// <summary>
		/// 8 bytes of key-preceding fields plus 36 plus 500 gives 544; the work buffer adds
		/// _DB4Rec_nExtraBytes on top, so it is 594 bytes if RecordLth of the field table is 544.
		/// </summary>
		private const short _DB4Rec_nDefRecLth =	544;			// Total Length of the Data Record in Bytes, it does not include _nExtraBytes.
		private const string _DB4Rec_strRecType = "sGenericRec";	// Name of the Persist Record.

		private const bool _DB4Rec_bLegacy = true;		// Does this record use the old constructor with a short seq of 8 bytes

		// This three items are always interrelated.  They are the information that is needed by BinaryStreams
		// to deal with the Record Structure
		private System.IO.MemoryStream _DB4Rec_ms;
		private System.IO.BinaryReader _DB4Rec_br;
		private System.IO.BinaryWriter _DB4Rec_bw;
		private short _DB4Rec_nVerN;
		private byte[] _DB4Rec_baDataRecord;
		private short _DB4Rec_nRecLth;				 // Points to the current length of the data record in bytes.

		private byte[] _DB4Rec_baWorkBuffer;				// Points at buffer to persist user data into asynchronously.

		// The memory comming in is pre-allocated, so consider rebuilding it with the same properties
		// but with an existing buffer.
		private System.IO.MemoryStream _DB4Rec_ms_prealloc;
		private System.IO.BinaryReader _DB4Rec_br_prealloc;
		private System.IO.BinaryWriter _DB4Rec_bw_prealloc;

		/// <summary>
		/// These indexes address _DB4Rec_Flds and must follow its order; changing the array order
		/// without updating them makes each accessor read another field's offset.
		/// </summary>
		private const short _DB4Rec_locID_Index = 0;		//this is the identifier for the first field of the record
		private const short _DB4Rec_extraID1_Index = 1;		//this is the identifier for the field field of the record
		private const short _DB4Rec_recType_Index = 2;		//this is the identifier for the field field of the record
		private const short _DB4Rec_spareKey_Index = 3;		//this is the identifier for the field field of the record
		private const short _DB4Rec_recInfo_Index = 4;		//this is the identifier for the last field of the record

		#endregion Private Fields

		// This Method checks to see if an array of bytes is this record.
		public bool IsCorrectType(byte[] aRec)
		{
			bool bRetVal = true;
			return bRetVal;
		}

		public void PostRead()				// The data record was read in with one read; perform convenient post-reading modifications thereafter.
		{
		}


		//Generated code starts here




		[global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int locID__Length { get { return 4; } }

		[global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int locID__Reps { get { return 1; } }

		[global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int locID__RecordOffset { get { return 0; } }

		[global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public bool locID__IsConstant { get { return true; } }

		[global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public System.Type locID__Type { get { return System.Type.GetType("System.Int32"); } }


		[global::LANNOLOR.DB4CLR.DB4RecordField, global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int locID
		{
			// The value comes from the field table's constant, not from the record bytes, so it is
			// readable even before any buffer exists.
			get { return (System.Int32)_DB4Rec_Flds[_DB4Rec_locID_Index].oConstData; }
		}

		[global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int extraID1__Length { get { return 2; } }

		[global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int extraID1__Reps { get { return 1; } }

		[global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int extraID1__RecordOffset { get { return 4; } }

		[global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public bool extraID1__IsConstant { get { return true; } }

		[global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public System.Type extraID1__Type { get { return System.Type.GetType("System.Int16"); } }


		[global::LANNOLOR.DB4CLR.DB4RecordField, global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public System.Int16 extraID1
		{
			get { return (System.Int16)_DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData; }
		}

		[global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int recType__Length { get { return 2; } }

		[global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int recType__Reps { get { return 1; } }

		[global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int recType__RecordOffset { get { return 6; } }

		[global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public bool recType__IsConstant { get { return false; } }

		[global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public System.Type recType__Type { get { return System.Type.GetType("System.Int16"); } }


		[global::LANNOLOR.DB4CLR.DB4RecordField, global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public System.Int16 recType
		{
			get
			{
				_DB4Rec_ChkNullGets();		// gateway call: checks for defined values
				// Read big-endian from the field's offset in the current stream; the null check
				// above throws instead of failing inside the reader when no record is loaded.
				return global::LANNOLOR.DB4CLR.DB4.GetShortBE(_DB4Rec_Flds[_DB4Rec_recType_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				// gateway call: checks for defined values
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_recType_Index].nDeletedVerN);
				global::LANNOLOR.DB4CLR.DB4.PutShortBE(_DB4Rec_Flds[_DB4Rec_recType_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int spareKey__Length { get { return 36; } }

		[global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int spareKey__Reps { get { return 1; } }

		[global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int spareKey__RecordOffset { get { return 8; } }

		[global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public bool spareKey__IsConstant { get { return false; } }

		[global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public System.Type spareKey__Type { get { return System.Type.GetType("System.Array"); } }


		[global::LANNOLOR.DB4CLR.DB4RecordField, global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public System.Byte[] spareKey
		{
			get
			{
				_DB4Rec_ChkNullGets();		// gateway call: checks for defined values
				// Returns exactly nLth bytes, 36 here, from the record buffer.
				return global::LANNOLOR.DB4CLR.DB4.GetByteArray(_DB4Rec_Flds[_DB4Rec_spareKey_Index].nOffset, _DB4Rec_Flds[_DB4Rec_spareKey_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}

			set
			{
				// gateway call: checks for defined values
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_spareKey_Index].nDeletedVerN);
				// Writes into the fixed 36-byte slot; the slot length comes from the field table,
				// not from the length of the supplied array.
				global::LANNOLOR.DB4CLR.DB4.PutByteArray(_DB4Rec_Flds[_DB4Rec_spareKey_Index].nOffset, _DB4Rec_Flds[_DB4Rec_spareKey_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int recInfo__Length { get { return 500; } }

		[global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int recInfo__Reps { get { return 1; } }

		[global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int recInfo__RecordOffset { get { return 44; } }

		[global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public bool recInfo__IsConstant { get { return false; } }

		[global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public System.Type recInfo__Type { get { return System.Type.GetType("System.Array"); } }


		[global::LANNOLOR.DB4CLR.DB4RecordField, global::LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public System.Byte[] recInfo
		{
			get
			{
				_DB4Rec_ChkNullGets();		// gateway call: checks for defined values
				return global::LANNOLOR.DB4CLR.DB4.GetByteArray(_DB4Rec_Flds[_DB4Rec_recInfo_Index].nOffset, _DB4Rec_Flds[_DB4Rec_recInfo_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}

			set
			{
				// gateway call: checks for defined values
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_recInfo_Index].nDeletedVerN);
				// The 500-byte slot is the last field, ending at byte 544 of the record.
				global::LANNOLOR.DB4CLR.DB4.PutByteArray(_DB4Rec_Flds[_DB4Rec_recInfo_Index].nOffset, _DB4Rec_Flds[_DB4Rec_recInfo_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			_locID.dummy = 0;	//this simply surpresses the compiler warning, nothing else
			_extraID1.dummy = 0;	//this simply surpresses the compiler warning, nothing else
			_recType.dummy = 0;	//this simply surpresses the compiler warning, nothing else
			_spareKey.dummy = 0;	//this simply surpresses the compiler warning, nothing else
			_recInfo.dummy = 0;	//this simply surpresses the compiler warning, nothing else
		}

		[global::LANNOLOR.DB4CLR.DB4RecordToolGend]
		public void SetByteArray(byte[] aRec, short nRecLth)
		{
			_DB4Rec_nRecLth=nRecLth;
			// nRecLth is stored before the call because it is passed by reference and may be
			// adjusted by SetByteArray together with the stream, reader, writer and version.
			global::LANNOLOR.DB4CLR.DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
		} // Set ArrayX

		[global::LANNOLOR.DB4CLR.DB4RecordToolGend]
		public void SetByteArrayNxt(byte[] aRec, short nRecLth)
		{
			_DB4Rec_nRecLth=nRecLth;
			// Same as SetByteArray but hands over the streams built on WorkBuffer, so those must
			// exist; reading WorkBuffer once creates them.
			global::LANNOLOR.DB4CLR.DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
		} // Set ArrayX


		//------ Generated parts starts here:

		[global::LANNOLOR.DB4CLR.DB4RecordToolGend]
		public short RecVer
		{
			get { return _DB4Rec_nVerN; }
		}

		[global::LANNOLOR.DB4CLR.DB4RecordToolGend]
		public short RecDefVer
		{
			get { return _DB4Rec_nCurrVer; }
		}

		[global::LANNOLOR.DB4CLR.DB4RecordToolGend]
		public short KeyLth
		{
			get { return _DB4Rec_nKeyLth; }
		}

		[global::LANNOLOR.DB4CLR.DB4RecordToolGend]
		public bool Legacy
		{
			get { return _DB4Rec_bLegacy; }
		}

		[global::LANNOLOR.DB4CLR.DB4RecordToolGend]
		public byte[] WorkBuffer
		{
			get
			{
				// Two threads arriving together can both allocate, and the later buffer and
				// streams replace the earlier ones.
				if (_DB4Rec_baWorkBuffer == null) // Not rigourous reentry protection is taken here: buffer created twice
				{
					// Sized to the record length plus the extra bytes; the preallocated stream,
					// reader and writer all wrap this same array and are replaced together.
					_DB4Rec_baWorkBuffer=new byte[global::LANNOLOR.DB4CLR.DB4.RecordLth(_DB4Rec_Flds)+_DB4Rec_nExtraBytes];
					_DB4Rec_ms_prealloc=new System.IO.MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc=new System.IO.BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc=new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}

		[global::LANNOLOR.DB4CLR.DB4RecordToolGend]
		public byte[] GetByteArray(out short nRecLth)
		{
			nRecLth = _DB4Rec_nRecLth;
			// The returned length is the stored one, while the bytes are produced from the record
			// by DB4.GetByteArray.
			return global::LANNOLOR.DB4CLR.DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
		}

		[global::LANNOLOR.DB4CLR.DB4RecordToolGend]
		public void InitConstants()
		{
			global::LANNOLOR.DB4CLR.DB4.InitConstants(this);
		}

		[global::LANNOLOR.DB4CLR.DB4RecordToolGend]
		public byte[] RetrieveKey()
		{
			return global::LANNOLOR.DB4CLR.DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
		}

		[global::LANNOLOR.DB4CLR.DB4RecordToolGend]
		public void SetEmpty()
		{
			// It is important to emphasize a couple of things about this method.  Because it is only loading the record array,
			// it doesn't establish or modify any connection with the MemoryStream, BinaryReader and BinaryWriter fields.
			// so any individual field setter would make the data record not empty.  Also other important consideration to make is that
			// since although the record is a static sized memory area, because the sequential number and the Legacybyte and SeqLength 
			// are known before hand in this method, the record length is readjusted to not contain the data past the end of the record
			// because when it gets to be written in extendable stream, whichever persist type it is, it will make the residual data in 
			// the otherwise empty record to appear to hold information

			_DB4Rec_baDataRecord = global::LANNOLOR.DB4CLR.DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
		}

		[global::LANNOLOR.DB4CLR.DB4RecordToolGend]
		public void Initialize()
		{
			_DB4Rec_baDataRecord = global::LANNOLOR.DB4CLR.DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
		}

		[global::LANNOLOR.DB4CLR.DB4RecordToolGend]
		public void InitBitFldState(short nIndex)
		{
		}

		[global::LANNOLOR.DB4CLR.DB4RecordToolGend]
		public void ResetBitFldState(short nIndex)
		{
		}

		[global::LANNOLOR.DB4CLR.DB4RecordToolGend]
		public void InitKey()
		{
			// Without a stream the key cannot be written, so an empty record is created first.
			if (_DB4Rec_ms == null)
			{
				// Setting data record to empty MemoryStream prepares for initialization when actually setting Key fields
				SetEmpty();
			}
			// Only the first _DB4Rec_nKeyFlds fields, the four key fields, are initialized.
			global::LANNOLOR.DB4CLR.DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}

		[global::LANNOLOR.DB4CLR.DB4RecordToolGend]
		public void InitUnusedBitFlds()
		{
		} // Init Bitfld

		[global::LANNOLOR.DB4CLR.DB4RecordToolGend]
		public global::LANNOLOR.DB4CLR.DB4Fld[] RecordFieldArray
		{
			get { return _DB4Rec_Flds; }
		}

		[global::LANNOLOR.DB4CLR.DB4RecordToolGend]
		public short ExtraBytes
		{
			get
			{	
				return _DB4Rec_nExtraBytes;
			}
		}

		[global::LANNOLOR.DB4CLR.DB4RecordToolGend]
		public short RecordLth
		{
			get { return _DB4Rec_nDefRecLth; }
		}

		[global::LANNOLOR.DB4CLR.DB4RecordToolGend]
		public string RecordType
		{
			get { return _DB4Rec_strRecType; }
		}

		[global::LANNOLOR.DB4CLR.DB4RecordToolGend]
		public MemoryStream MemStream
		{
			get { return _DB4Rec_ms; }
		}

		[global::LANNOLOR.DB4CLR.DB4RecordToolGend]
		public BinaryReader BReader
		{
			get { return _DB4Rec_br; }
		}

		[global::LANNOLOR.DB4CLR.DB4RecordToolGend]
		public BinaryWriter BWriter
		{
			get { return _DB4Rec_bw; }
		}

		[global::LANNOLOR.DB4CLR.DB4RecordToolGend]
		public byte[] ByteArray
		{
			get
			{
				return _DB4Rec_baDataRecord;
			}
		}

		[global::LANNOLOR.DB4CLR.DB4RecordToolGend]
		public short CountKeyFields
		{
			get { return _DB4Rec_nKeyFlds; }
		}

		[global::LANNOLOR.DB4CLR.DB4RecordToolGend]
		public object[] ItemArray
		{
			get
			{
				// Order matches the field indexes 0 to 4; the getter throws when no record is
				// loaded because the non-constant getters check for a stream.
				return new object[]{ locID, extraID1, recType, spareKey, recInfo };
			}
			set
			{
				// Items 0 and 1 are ignored because locID and extraID1 are constants; value must
				// hold at least five items with the listed types or the casts throw.
				recType = (System.Int16)value[2];
				spareKey = (byte[])value[3];
				recInfo = (byte[])value[4];
			}
		}

		[global::LANNOLOR.DB4CLR.DB4RecordToolGend]
		public object Clone()
		{
			sGenericRec Rec = new sGenericRec();

			// Version and length are copied even when there is no record array, leaving the clone
			// without streams in that case.
			Rec._DB4Rec_nVerN=_DB4Rec_nVerN;
			Rec._DB4Rec_nRecLth=_DB4Rec_nRecLth;

			if (_DB4Rec_baDataRecord!=null)
			{
				// The clone gets its own copy of the bytes and its own stream, reader and writer,
				// so writes to one record do not show in the other. The work buffer and its
				// preallocated streams are not carried over.
				Rec._DB4Rec_baDataRecord=(byte[])this._DB4Rec_baDataRecord.Clone();
				Rec._DB4Rec_ms =new MemoryStream(Rec._DB4Rec_baDataRecord);
				Rec._DB4Rec_br = new BinaryReader(Rec._DB4Rec_ms);
				Rec._DB4Rec_bw = new BinaryWriter(Rec._DB4Rec_ms);
			}

			return (object)Rec;
		} // Clone

		#region Support methods

		internal void _DB4Rec_ChkNullGets()
		{
			// Damage control:
			if (_DB4Rec_ms == null)
			{
				throw new global::LANNOLOR.DB4CLR.DB4Exception(global::LANNOLOR.DB4CLR.DB4.LookUpExpString("GetNullRec"));
			}
		}

		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			// A nonzero deleted version marks the field as removed from the record definition, and
			// writing it is refused.
			if (nDeleted != 0)
			{
				throw new global::LANNOLOR.DB4CLR.DB4Exception(global::LANNOLOR.DB4CLR.DB4.LookUpExpString("SetDelFld"));
			}

			// Initiate to empty message.
			if (_DB4Rec_ms == null)
			{
				SetEmpty();
			}
		}

		#endregion Support methods
		#region Local Constructor

		/// <summary>
		/// An empty constructor leaves all streams null; fields become usable only after
		/// SetByteArray, SetEmpty, Initialize or a first setter call.
		/// </summary>
		public sGenericRec() {}		// if binary compatible with legacy code it becomes necessary to provide for
									//   an empty constructor to reinstate DB4 record empty dataset
									// with non-legacy records, it can be implemented as the whole record is stored anyways
		#endregion Local Constructor
		#region Persist Info Methods

		[global::LANNOLOR.DB4CLR.DB4RecordPersistRecInfoAttribute((System.Int16)44, (System.Int16)1, (System.Int16)4, (System.Int16)50, "sGenericRec", (System.Int16)5, true)] 
		[global::LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((System.Int16)0, (System.Int16)4, (System.Int16)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", global::LANNOLOR.DB4CLR.DB4RecFldType.IntNoTypeChk, (System.Int32)0, "locID", "locID", "System.Int32", "locID", false, (System.Int16)1, false, false, (System.Int16)0, "", "", "", "", "", "", (System.Int16)1)]		// 0 bytes	DB4RecFldType.IntNoTypeChk

		[global::LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((System.Int16)4, (System.Int16)2, (System.Int16)0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", global::LANNOLOR.DB4CLR.DB4RecFldType.ShrtNoTypeChk, (System.Int32)0, "extraID1", "extraID1", "System.Int16", "extraID1", false, (System.Int16)2, false, false, (System.Int16)1, "", "", "", "", "", "", (System.Int16)1)]		// 4 bytes	DB4RecFldType.ShrtNoTypeChk

		[global::LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((System.Int16)6, (System.Int16)2, (System.Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", global::LANNOLOR.DB4CLR.DB4RecFldType.ShrtNoTypeChk, typeof(global::LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "recType", "recType", "System.Int16", "recType", false, (System.Int16)3, false, false, (System.Int16)2, "", "", "", "", "", "", (System.Int16)1)]		// 6 bytes 	DB4RecFldType.ShrtNoTypeChk

		// 'Generic Char Array 36 bytes
		[global::LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((System.Int16)8, (System.Int16)36, (System.Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", global::LANNOLOR.DB4CLR.DB4RecFldType.CharNULLableNoTypeChk, typeof(global::LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "spareKey", "spareKey", "byte []", "spareKey", false, (System.Int16)4, false, false, (System.Int16)3, "", "", "", "", "", "", (System.Int16)1)]		// 8 bytes	DB4RecFldType.CharNULLableNoTypeChk

		// 'Generic Char Array 500 bytes
		[global::LANNOLOR.DB4CLR.DB4RecordPersistFldInfoAttribute((System.Int16)44, (System.Int16)500, (System.Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", global::LANNOLOR.DB4CLR.DB4RecFldType.CharNULLableNoTypeChk, typeof(global::LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "recInfo", "recInfo", "byte []", "recInfo", false, (System.Int16)0, false, false, (System.Int16)4, "", "", "", "", "", "", (System.Int16)1)]		// 44 bytes	DB4RecFldType.CharNULLableNoTypeChk

		private static global::LANNOLOR.DB4CLR.DB4Fld[] _DB4Rec_Flds = new global::LANNOLOR.DB4CLR.DB4Fld[] { new global::LANNOLOR.DB4CLR.DB4Fld((System.Int16)0, (System.Int16)4, (System.Int16)0, new global::LANNOLOR.DB4CLR.Init(global::LANNOLOR.DB4CLR.DB4.InitConstInt32BE), (System.Int32)0, "locID", "locID", System.Type.GetType("System.Int32"), (System.Int16)0, 1, 4), new global::LANNOLOR.DB4CLR.DB4Fld((System.Int16)4, (System.Int16)2, (System.Int16)0, new global::LANNOLOR.DB4CLR.Init(global::LANNOLOR.DB4CLR.DB4.InitConstInt16BE), (System.Int16)0, "extraID1", "extraID1", System.Type.GetType("System.Int16"), (System.Int16)0, 1, 2), new global::LANNOLOR.DB4CLR.DB4Fld((System.Int16)6, (System.Int16)2, (System.Int16)0, new global::LANNOLOR.DB4CLR.Init(global::LANNOLOR.DB4CLR.DB4.InitZero), (System.Object)(null), "recType", "recType", System.Type.GetType("System.Int16"), (System.Int16)0, 1, 2), new global::LANNOLOR.DB4CLR.DB4Fld((System.Int16)8, (System.Int16)36, (System.Int16)0, new global::LANNOLOR.DB4CLR.Init(global::LANNOLOR.DB4CLR.DB4.InitZero), (System.Object)(null), "spareKey", "spareKey", System.Type.GetType("System.Array"), (System.Int16)0, 1, 36), new global::LANNOLOR.DB4CLR.DB4Fld((System.Int16)44, (System.Int16)500, (System.Int16)0, new global::LANNOLOR.DB4CLR.Init(global::LANNOLOR.DB4CLR.DB4.InitZero), (System.Object)(null), "recInfo", "recInfo", System.Type.GetType("System.Array"), (System.Int16)0, 1, 500) };

		#endregion Persist Info Methods
	} // sGenericRec
	#endregion sGenericRec


}//end of namespace RENREVIO.EzFeed.EzRecs
