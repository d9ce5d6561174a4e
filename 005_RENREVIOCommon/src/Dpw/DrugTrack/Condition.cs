/*
 * Maps one fixed-layout binary record of 399 bytes onto typed properties through the LANNOLOR DB4
 * library. The static table _DB4Rec_Flds gives each field's offset, length, initializer and type.
 * Property getters and setters read and write at those offsets through a MemoryStream,
 * BinaryReader and BinaryWriter kept on the instance. Three one-byte fields are constants (Recno
 * 7, Group 3, RecType 1), and IsCorrectType tests for them in a raw buffer. The first 46 bytes,
 * fields 0 through 8, make up the key that RetrieveKey and InitKey work with. Getters need the
 * stream to exist, while setters call SetEmpty first when it does not.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.DrugTrack
{
	[DB4Record(Legacy = true)]
	public partial class Condition : IDB4Record, ICloneable
	{
		/// <summary>
		/// Layout version passed to DB4.GetByteArray and reported as RecDefVer; it is separate from
		/// the per-instance _DB4Rec_nVerN, which starts at 0.
		/// </summary>
		const short _DB4Rec_nCurrVer = 1;
		/// <summary>
		/// The key spans bytes 0 to 45: the last key field, bSeq, sits at offset 45 with length 1,
		/// so 45 + 1 = 46.
		/// </summary>
		const short _DB4Rec_nKeyLth = 46;
		/// <summary>
		/// The key fields are table entries 0 through 8, Recno to bSeq; InitKey passes this count
		/// to DB4.InitKey.
		/// </summary>
		const short _DB4Rec_nKeyFlds = 9;
		/// <summary>
		/// Must equal the number of entries in _DB4Rec_Flds, and it sets the size of the array
		/// ItemArray returns.
		/// </summary>
		const short _DB4Rec_nFlds = 12;
		const short _DB4Rec_nBitFlds = 0;
		/// <summary>
		/// Added to the table's record length when the work buffer is allocated.
		/// </summary>
		const short _DB4Rec_nExtraBytes = 50;
		/// <summary>
		/// The last field, DrugCmp1, starts at 79 and is 320 bytes long, so the default record ends
		/// at 79 + 320 = 399.
		/// </summary>
		const short _DB4Rec_nDefRecLth = 399;
		const string _DB4Rec_strRecType = "Condition";
		const bool _DB4Rec_bLegacy = true;
		/// <summary>
		/// Positions of each field in _DB4Rec_Flds and in ItemArray; the property accessors index
		/// the table with the same numbers written as literals, so both must change together.
		/// </summary>
		const short _DB4Rec_Recno_Index = 0;
		const short _DB4Rec_Herd_Index = 1;
		const short _DB4Rec_Group_Index = 2;
		const short _DB4Rec_RecType_Index = 3;
		const short _DB4Rec_Name_Index = 4;
		const short _DB4Rec_Spare1_Index = 5;
		const short _DB4Rec_Spare2_Index = 6;
		const short _DB4Rec_TransDate_Index = 7;
		const short _DB4Rec_bSeq_Index = 8;
		const short _DB4Rec_bVer_Index = 9;
		const short _DB4Rec_EACode_Index = 10;
		const short _DB4Rec_DrugCmp1_Index = 11;
		/// <summary>
		/// One DB4RF per field, declared in table order.
		/// </summary>
		DB4RF _Recno;
		[DB4RecFld((DB4RecFldType)9, KeyFieldNumber = 2)]
		DB4RF _Herd;
		DB4RF _Group;
		DB4RF _RecType;
		DB4RF _Name;
		DB4RF _Spare1;
		[DB4RecFld((DB4RecFldType)3, KeyFieldNumber = 7)]
		DB4RF _Spare2;
		DB4RF _TransDate;
		DB4RF _bSeq;
		[DB4RecFld((DB4RecFldType)3)]
		DB4RF _bVer;
		DB4RF _EACode;
		DB4RF _DrugCmp1;
		/// <summary>
		/// Field table: each entry gives the byte offset, length, initializer, constant value where
		/// there is one, names and .NET type. Offsets run without gaps, each field starting where
		/// the previous one ends; Name starts at 7 and is 32 bytes long, so it ends at 38 and
		/// Spare1 is at 39.
		/// </summary>
		[DB4RecordPersistFldInfo(1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)9, typeof(DB4RecordNullPlaceHolder), "Herd", "Herd", "System.Int32", "Herd", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
		[DB4RecordPersistRecInfo(_DB4Rec_nKeyLth, _DB4Rec_nCurrVer, _DB4Rec_nKeyFlds, _DB4Rec_nExtraBytes, _DB4Rec_strRecType, _DB4Rec_nFlds, _DB4Rec_bLegacy)]
		static DB4Fld[] _DB4Rec_Flds = 
			new DB4Fld[]
			{ 
		new DB4Fld(0, 1, 0, new Init(DB4.InitConstByte), (object)(byte)7, "Recno", "Recno", Type.GetType("System.Byte"), 0, 1, 1),
		  new DB4Fld(1, 4, 0, new Init(DB4.InitZero), null, "Herd", "Herd", Type.GetType("System.Int32"), 0, 1, 4),
		  new DB4Fld(5, 1, 0, new Init(DB4.InitConstByte), (object)(byte)3, "Group", "Group", Type.GetType("System.Byte"), 0, 1, 1),
		  new DB4Fld(6, 1, 0, new Init(DB4.InitConstByte), (object)(byte)1, "RecType", "RecType", Type.GetType("System.Byte"), 0, 1, 1),
		  new DB4Fld(7, 32, 0, new Init(DB4.InitBlankASCIIString), null, "Name", "Name", Type.GetType("System.String"), 0, 1, 32),
		  new DB4Fld(39, 1, 0, new Init(DB4.InitZero), null, "Spare1", "Spare1", Type.GetType("System.Byte"), 0, 1, 1),
		  new DB4Fld(40, 1, 0, new Init(DB4.InitZero), null, "Spare2", "Spare2", Type.GetType("System.Byte"), 0, 1, 1),
		  new DB4Fld(41, 4, 0, new Init(DB4.InitZero), null, "TransDate", "TransDate", Type.GetType("System.Int32"), 0, 1, 4),
		  new DB4Fld(45, 1, 0, new Init(DB4.InitZero), null, "bSeq", "bSeq", Type.GetType("System.Byte"), 0, 1, 1),
		  new DB4Fld(46, 1, 0, new Init(DB4.InitZero), null, "bVer", "bVer", Type.GetType("System.Byte"), 0, 1, 1),
		  new DB4Fld(47, 32, 0, new Init(DB4.InitBlankASCIIString), null, "EACode", "EACode", Type.GetType("System.String"), 0, 1, 32),
		  new DB4Fld(79, 320, 0, new Init(DB4.InitBlankASCIIString), null, "DrugCmp1", "DrugCmp1", Type.GetType("System.String"), 0, 1, 320)
		  };
		/// <summary>
		/// Compares bytes 0, 5 and 6 of a raw buffer with the constants 7, 3 and 1 that the table
		/// gives Recno, Group and RecType. The buffer needs at least 7 bytes, or the indexing
		/// throws. No other byte is checked, including the Herd key.
		/// </summary>
		public bool IsCorrectType(byte[] aRec)
		{
			if (aRec[5] == 3 &&
				aRec[6] == 1 &&
				aRec[0] == 7)
			{
				return true;
			}
			else
				return false;
		}
		public void PostRead()
		{
		}
		#region TOOL GENERATED CODE 
		#region WorkBuffer
		/// <summary>
		/// Allocated on the first read of WorkBuffer, together with its own stream, reader and
		/// writer in the _prealloc fields; it is separate from _DB4Rec_baDataRecord.
		/// </summary>
		byte[] _DB4Rec_baWorkBuffer = null;

		[DB4RecordToolGend]
		public short RecVer { get { return _DB4Rec_nVerN;  } }
		[DB4RecordToolGend]
		public short RecDefVer { get { return _DB4Rec_nCurrVer;  } }
		[DB4RecordToolGend]
		public short KeyLth { get { return _DB4Rec_nKeyLth;  } }
		[DB4RecordToolGend]
		public bool Legacy { get { return _DB4Rec_bLegacy;  } }
		[DB4RecordToolGend]
		public byte[] WorkBuffer
		{
			get
			{
				// The buffer's length is what DB4.RecordLth returns for the field table plus the
				// 50 extra bytes. The MemoryStream wraps this array itself, so writes through
				// _DB4Rec_bw_prealloc land in the buffer and cannot grow it.
				if (_DB4Rec_baWorkBuffer == null) 
				{
					// TOOL GENERATED CODE  -  do not change this initialization 
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
					_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}
		#endregion
		/// <summary>
		/// Instance record version: it starts at 0, is exposed as RecVer and is copied by Clone.
		/// </summary>
		private short _DB4Rec_nVerN = 0;
		[DB4RecordToolGend]
		public byte[] GetByteArray(out short nRecLth)
		{
			// The out length comes from the instance field _DB4Rec_nRecLth, not from the default
			// of 399, so it is 0 on a new instance until something assigns it.
			nRecLth = _DB4Rec_nRecLth;
			return DB4.GetByteArray(this,_DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
		}
		[DB4RecordToolGend]
		public void InitConstants()
		{
			DB4.InitConstants(this);
		}
		[DB4RecordToolGend]
		public byte[] RetrieveKey()
		{ 
			// Hands the data record to the library together with the 46-byte key length.
			return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this); 
		}
		/// <summary>
		/// The record has no bit fields (_DB4Rec_nBitFlds is 0), so this and the other bit-field
		/// members have no work to do.
		/// </summary>
		[DB4RecordToolGend]
		public void InitBitFldState(short nIndex)
		{
		}
		[DB4RecordToolGend]
		public void ResetBitFldState(short nIndex)
		{
		}
		[DB4RecordToolGend]
		public void InitKey()
		{
			// DB4.InitKey is given the instance's stream, reader and writer, so a record without a
			// stream is passed through SetEmpty first.
			if (_DB4Rec_ms == null)
				SetEmpty();
			DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}
		[DB4RecordToolGend]
		public void InitUnusedBitFlds()
		{
		}
		[DB4RecordToolGend]
		public DB4Fld[]	RecordFieldArray { get{ return _DB4Rec_Flds; } } 
		[DB4RecordToolGend]
		public short    ExtraBytes { get { return _DB4Rec_nExtraBytes; } }
		[DB4RecordToolGend]
		public short    RecordLth { get { return _DB4Rec_nDefRecLth; } }
		[DB4RecordToolGend]
		public string 	RecordType { get { return _DB4Rec_strRecType; } }
		[DB4RecordToolGend]
		public MemoryStream	MemStream { get { return _DB4Rec_ms; } }
		[DB4RecordToolGend]
		public BinaryReader	BReader { get { return _DB4Rec_br; } }
		[DB4RecordToolGend]
		public BinaryWriter	BWriter { get { return _DB4Rec_bw; } }
		[DB4RecordToolGend]
		public byte[]	ByteArray { get { return	_DB4Rec_baDataRecord; } }
		[DB4RecordToolGend]
		public short    CountKeyFields { get { return _DB4Rec_nKeyFlds; } }
		[DB4RecordToolGend]
		public object[]	ItemArray 
		{
			get
			{
				// Boxes the 12 field values in table order. Every getter except those of the three
				// constant fields throws DB4Exception when there is no stream, so reading this on
				// an empty instance fails.
				object[] oaRet = new object[ _DB4Rec_nFlds ];
				oaRet[0] = this.Recno;
				oaRet[1] = this.Herd;
				oaRet[2] = this.Group;
				oaRet[3] = this.RecType;
				oaRet[4] = this.Name;
				oaRet[5] = this.Spare1;
				oaRet[6] = this.Spare2;
				oaRet[7] = this.TransDate;
				oaRet[8] = this.bSeq;
				oaRet[9] = this.bVer;
				oaRet[10] = this.EACode;
				oaRet[11] = this.DrugCmp1;
				return oaRet;
			}
			// Writes back by index through the property setters and skips the constant fields 0, 2
			// and 3. The array needs 12 entries, and each value must be boxed as the property's
			// exact type: unboxing a boxed short with (int), for example, throws
			// InvalidCastException. The first setter to run calls SetEmpty when there is no stream
			// yet.
			set
			{
				// Recno, binary key - field 0 not to be changed
				this.Herd = (int)value[1];
				// Group, binary key - field 2 not to be changed
				// RecType, binary key - field 3 not to be changed
				this.Name = (string)value[4];
				this.Spare1 = (byte)value[5];
				this.Spare2 = (byte)value[6];
				this.TransDate = (int)value[7];
				this.bSeq = (byte)value[8];
				this.bVer = (byte)value[9];
				this.EACode = (string)value[10];
				this.DrugCmp1 = (string)value[11];
			}
		}
		[DB4RecordToolGend]
		public object Clone()
		{
			// Copies the version and length, then clones the data array and builds a new stream,
			// reader and writer over the copy, so writes to the clone do not reach the original.
			// The work buffer is not copied; the clone allocates its own on first use. If the
			// source has no data record, the clone has no stream either, and its getters throw
			// until a setter runs.
			Condition condRet = new Condition();
			condRet._DB4Rec_nVerN = this._DB4Rec_nVerN;
			condRet._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			if (_DB4Rec_baDataRecord != null)
			{
				condRet._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
				condRet._DB4Rec_ms = new MemoryStream(condRet._DB4Rec_baDataRecord);
				condRet._DB4Rec_br = new BinaryReader(condRet._DB4Rec_ms);
				condRet._DB4Rec_bw = new BinaryWriter(condRet._DB4Rec_ms);
			}
			return condRet;
		}

		/// <summary>
		/// Guard for getters: with no stream there is nothing to read, so they raise the library's
		/// GetNullRec message instead of failing on a null reader.
		/// </summary>
		internal void _DB4Rec_ChkNullGets()
		{
			if (_DB4Rec_ms == null)
				throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
		}
		/// <summary>
		/// Guard for setters: a field whose nDeletedVerN is non-zero refuses the write with the
		/// SetDelFld message. That check comes first, so a refused write leaves an empty instance
		/// without a stream; otherwise SetEmpty runs when no stream exists.
		/// </summary>
		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			if (nDeleted != 0) 
				throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			if (null == _DB4Rec_ms) 
				SetEmpty();
		}
		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			_Recno.dummy = 0;
			_Herd.dummy = 0;
			_Group.dummy = 0;
			_RecType.dummy = 0;
			_Name.dummy = 0;
			_Spare1.dummy = 0;
			_Spare2.dummy = 0;
			_TransDate.dummy = 0;
			_bSeq.dummy = 0;
			_bVer.dummy = 0;
			_EACode.dummy = 0;
			_DrugCmp1.dummy = 0;
		}
		/// <summary>
		/// Reader and writer over the data record used by the field properties; Clone builds all
		/// three over the copied _DB4Rec_baDataRecord.
		/// </summary>
		MemoryStream	_DB4Rec_ms;
		BinaryReader	_DB4Rec_br;
		BinaryWriter	_DB4Rec_bw;
		byte[]          _DB4Rec_baDataRecord;
		short			_DB4Rec_nRecLth;
		MemoryStream	_DB4Rec_ms_prealloc;
		BinaryReader	_DB4Rec_br_prealloc;
		BinaryWriter	_DB4Rec_bw_prealloc;
		#endregion TOOL GENERATED CODE
		#region Constructor
		/// <summary>
		/// Not for general consumption. Exists for cloning operation.
		/// </summary>
		public Condition()
		{}
		#endregion Constructor
		#region Properties

		/// <summary>
		/// These constants repeat the length and offset of table entry 0 and must be changed
		/// together with it; the same holds for each field's metadata group below.
		/// </summary>
		[DB4RecordToolGendProp]
		public int Recno__Length { get { return 1; } }
		[DB4RecordToolGendProp]
		public int Recno__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int Recno__RecordOffset { get { return 0; } }
		[DB4RecordToolGendProp]
		public bool Recno__IsConstant { get { return true; } }
		[DB4RecordToolGendProp]
		public Type Recno__Type { get { return Type.GetType("System.Byte"); } }
		
		[DB4RecordField] // Binary key
		[DB4RecordToolGendProp]
		public byte Recno
		{
			get 
			{ 
				// Constant fields are read from the table's oConstData rather than from the record
				// bytes, so they work without a stream and have no setter.
				return (byte)_DB4Rec_Flds[0].oConstData; 
			} 
		}
		[DB4RecordToolGendProp]
		public int Herd__Length { get { return 4; } }
		[DB4RecordToolGendProp]
		public int Herd__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int Herd__RecordOffset { get { return 1; } }
		[DB4RecordToolGendProp]
		public bool Herd__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type Herd__Type { get { return Type.GetType("System.Int32"); } }
		[DB4RecordField] // Binary key
		[DB4RecordToolGendProp]
		public int Herd
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				// Herd is read and written with GetIntBE and PutIntBE, while TransDate uses GetInt
				// and PutInt; each getter must keep the same pair as its setter, or stored values
				// will not read back unchanged.
				return DB4.GetIntBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_br);
			} 
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			} 
		}
		[DB4RecordToolGendProp]
		public int Group__Length { get { return 1; } }
		[DB4RecordToolGendProp]
		public int Group__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int Group__RecordOffset { get { return 5; } }
		[DB4RecordToolGendProp]
		public bool Group__IsConstant { get { return true; } }
		[DB4RecordToolGendProp]
		public Type Group__Type { get { return Type.GetType("System.Byte"); } }
		
		[DB4RecordField] // Binary key
		[DB4RecordToolGendProp]
		public byte Group
		{
			get 
			{ 
				return (byte)_DB4Rec_Flds[2].oConstData; 
			} 
		}
		[DB4RecordToolGendProp]
		public int RecType__Length { get { return 1; } }
		[DB4RecordToolGendProp]
		public int RecType__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int RecType__RecordOffset { get { return 6; } }
		[DB4RecordToolGendProp]
		public bool RecType__IsConstant { get { return true; } }
		[DB4RecordToolGendProp]
		public Type RecType__Type { get { return Type.GetType("System.Byte"); } }
		
		[DB4RecordField] // Binary key
		[DB4RecordToolGendProp]
		public byte RecType
		{
			get 
			{ 
				return (byte)_DB4Rec_Flds[3].oConstData; 
			} 
		}
		[DB4RecordToolGendProp]
		public int Name__Length { get { return 32; } }
		[DB4RecordToolGendProp]
		public int Name__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int Name__RecordOffset { get { return 7; } }
		[DB4RecordToolGendProp]
		public bool Name__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type Name__Type { get { return Type.GetType("System.String"); } }
		[DB4RecordField] // Non-Binary key
		[DB4RecordToolGendProp]
		public string Name
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				// Strings use the table's nLth as a fixed width, 32 bytes here, for both read and
				// write.
				return DB4.GetASCIIString(_DB4Rec_Flds[4].nOffset, _DB4Rec_Flds[4].nLth, _DB4Rec_ms, _DB4Rec_br);
			} 
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[4].nOffset, _DB4Rec_Flds[4].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			} 
		}
		[DB4RecordToolGendProp]
		public int Spare1__Length { get { return 1; } }
		[DB4RecordToolGendProp]
		public int Spare1__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int Spare1__RecordOffset { get { return 39; } }
		[DB4RecordToolGendProp]
		public bool Spare1__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type Spare1__Type { get { return Type.GetType("System.Byte"); } }
		[DB4RecordField] // Non-Binary key
		[DB4RecordToolGendProp]
		public byte Spare1
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_br);
			} 
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			} 
		}
		[DB4RecordToolGendProp]
		public int Spare2__Length { get { return 1; } }
		[DB4RecordToolGendProp]
		public int Spare2__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int Spare2__RecordOffset { get { return 40; } }
		[DB4RecordToolGendProp]
		public bool Spare2__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type Spare2__Type { get { return Type.GetType("System.Byte"); } }
		[DB4RecordField] // Non-Binary key
		[DB4RecordToolGendProp]
		public byte Spare2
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
		public int TransDate__Length { get { return 4; } }
		[DB4RecordToolGendProp]
		public int TransDate__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int TransDate__RecordOffset { get { return 41; } }
		[DB4RecordToolGendProp]
		public bool TransDate__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type TransDate__Type { get { return Type.GetType("System.Int32"); } }
		[DB4RecordField] // Non-Binary key
		[DB4RecordToolGendProp]
		public int TransDate
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				// Unlike Herd, this 4-byte int goes through GetInt and PutInt rather than the BE
				// pair.
				return DB4.GetInt(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_br);
			} 
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			} 
		}
		[DB4RecordToolGendProp]
		public int bSeq__Length { get { return 1; } }
		[DB4RecordToolGendProp]
		public int bSeq__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int bSeq__RecordOffset { get { return 45; } }
		[DB4RecordToolGendProp]
		public bool bSeq__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type bSeq__Type { get { return Type.GetType("System.Byte"); } }
		[DB4RecordField] // Non-Binary key
		[DB4RecordToolGendProp]
		public byte bSeq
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
		[DB4RecordToolGendProp]
		public int bVer__Length { get { return 1; } }
		[DB4RecordToolGendProp]
		public int bVer__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int bVer__RecordOffset { get { return 46; } }
		[DB4RecordToolGendProp]
		public bool bVer__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type bVer__Type { get { return Type.GetType("System.Byte"); } }
		
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte bVer
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				// bVer at offset 46 lies just past the 46-byte key span, and so does each field
				// after it.
				return DB4.GetByte(_DB4Rec_Flds[9].nOffset, _DB4Rec_ms, _DB4Rec_br);
			} 
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[9].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			} 
		}
		[DB4RecordToolGendProp]
		public int EACode__Length { get { return 32; } }
		[DB4RecordToolGendProp]
		public int EACode__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int EACode__RecordOffset { get { return 47; } }
		[DB4RecordToolGendProp]
		public bool EACode__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type EACode__Type { get { return Type.GetType("System.String"); } }
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public string EACode
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(_DB4Rec_Flds[10].nOffset, _DB4Rec_Flds[10].nLth, _DB4Rec_ms, _DB4Rec_br);
			} 
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[10].nOffset, _DB4Rec_Flds[10].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			} 
		}
		[DB4RecordToolGendProp]
		public int DrugCmp1__Length { get { return 320; } }
		[DB4RecordToolGendProp]
		public int DrugCmp1__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int DrugCmp1__RecordOffset { get { return 79; } }
		[DB4RecordToolGendProp]
		public bool DrugCmp1__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type DrugCmp1__Type { get { return Type.GetType("System.String"); } }
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public string DrugCmp1
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				// At 320 bytes this is the widest field and the last, and it ends the record at
				// byte 399.
				return DB4.GetASCIIString(_DB4Rec_Flds[11].nOffset, _DB4Rec_Flds[11].nLth, _DB4Rec_ms, _DB4Rec_br);
			} 
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[11].nOffset, _DB4Rec_Flds[11].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			} 
		}
		#endregion Properties
	}
}
