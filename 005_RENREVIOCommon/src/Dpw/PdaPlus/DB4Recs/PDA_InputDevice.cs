/*
 * Maps one fixed-layout binary record onto typed properties that read and write directly in a byte
 * array through a MemoryStream with a BinaryReader and BinaryWriter. The record's default length
 * is 5054 bytes and its first byte is the constant 20. The static _DB4Rec_Flds table gives each
 * field's offset, width and initializer; every property indexes that table and hands the offset to
 * a DB4 helper, so the table order must match the accessors. The first six fields form a 54-byte
 * key. Getters require the stream to exist, setters reject deleted fields and call SetEmpty when
 * no stream exists yet, and Clone deep-copies the bytes so copies edit independently.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.PdaPlus.DB4Recs
{
	using Type = System.Type; // the enum RENREVIO.Common.Dpw.PdaPlus.Type would hide it here
	[DB4RecordAttribute(Legacy=true)]
	public partial class PDA_InputDevice:IDB4Record,ICloneable
	{
		/// <summary>
		/// Version passed to DB4.GetByteArray and reported by RecDefVer, as opposed to the
		/// per-instance _DB4Rec_nVerN.
		/// </summary>
		const short _DB4Rec_nCurrVer = 1;
		/// <summary>
		/// Key length is the sum of the six key fields: 1 + 40 + 1 + 4 + 4 + 4 = 54, which is also
		/// the offset where szData starts.
		/// </summary>
		const short _DB4Rec_nKeyLth = 54;
		const short _DB4Rec_nKeyFlds = 6;
		const short _DB4Rec_nFlds = 7;
		const short _DB4Rec_nBitFlds = 0;
		/// <summary>
		/// Added on top of the computed record length when WorkBuffer is allocated.
		/// </summary>
		const short _DB4Rec_nExtraBytes = 50;
		/// <summary>
		/// Default length 5054 is szData's offset 54 plus its 5000 bytes.
		/// </summary>
		const short _DB4Rec_nDefRecLth = 5054;
		const string _DB4Rec_strRecType = "PDA_InputDevice";
		const bool _DB4Rec_bLegacy = true;
		
		/// <summary>
		/// Positions in _DB4Rec_Flds; the property accessors use the same numbers as literals, so
		/// reordering the table means updating these and every accessor together.
		/// </summary>
		const short _DB4Rec_bType_Index = 0;
		const short _DB4Rec_szName_Index = 1;
		const short _DB4Rec_bDeviceType_Index = 2;
		const short _DB4Rec_lHerd_Index = 3;
		const short _DB4Rec_iRpt_Index = 4;
		const short _DB4Rec_iSeq_Index = 5;
		const short _DB4Rec_szData_Index = 6;
		/// <summary>
		/// Version of this instance; starts at 0 and is copied by Clone.
		/// </summary>
		short _DB4Rec_nVerN = (short)0;
		byte[] _DB4Rec_baWorkBuffer = null;
		
		/// <summary>
		/// The DB4RF fields hold no data; their attributes describe the layout, and KeyFieldNumber
		/// gives the key order 1 to 6.
		/// </summary>
		[DB4RecFld(DB4RecFldType.Byte,KeyFieldNumber=1,ConstValue=20)]
		DB4RF _bType;
		[DB4RecFld(DB4RecFldType.String,KeyFieldNumber=2,Length=40)]
		DB4RF _szName;
		[DB4RecFld(DB4RecFldType.Byte,KeyFieldNumber=3)]
		DB4RF _bDeviceType;
		[DB4RecFld(DB4RecFldType.Int,KeyFieldNumber=4)]
		DB4RF _lHerd;
		[DB4RecFld(DB4RecFldType.Int,KeyFieldNumber=5)]
		DB4RF _iRpt;
		[DB4RecFld(DB4RecFldType.Int,KeyFieldNumber=6)]
		DB4RF _iSeq;
		[DB4RecFld(DB4RecFldType.String,Length=5000)]
		DB4RF _szData;
		
		/// <summary>
		/// Persisted field descriptions, listed out of table order; each one's first argument is
		/// the byte offset and matches an entry in _DB4Rec_Flds below.
		/// </summary>
		[DB4RecordPersistFldInfo(0,1,0,"LANNOLOR.DB4CLR.DB4.InitConstByte",DB4RecFldType.Byte,20,"bType","bType","System.Byte","bType",false,1,false,false,0,"","","","","","",1)]
		[DB4RecordPersistFldInfo(50,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int,typeof(DB4RecordNullPlaceHolder),"iSeq","iSeq","System.Int32","iSeq",false,6,false,false,5,"","","","","","",1)]
		[DB4RecordPersistFldInfo(46,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int,typeof(DB4RecordNullPlaceHolder),"iRpt","iRpt","System.Int32","iRpt",false,5,false,false,4,"","","","","","",1)]
		[DB4RecordPersistFldInfo(1,40,0,"LANNOLOR.DB4CLR.DB4.InitBlankASCIIString",DB4RecFldType.String,typeof(DB4RecordNullPlaceHolder),"szName","szName","System.String","szName",false,2,false,false,1,"","","","","","",1)]
		[DB4RecordPersistFldInfo(41,1,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Byte,typeof(DB4RecordNullPlaceHolder),"bDeviceType","bDeviceType","System.Byte","bDeviceType",false,3,false,false,2,"","","","","","",1)]
		[DB4RecordPersistFldInfo(42,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int,typeof(DB4RecordNullPlaceHolder),"lHerd","lHerd","System.Int32","lHerd",false,4,false,false,3,"","","","","","",1)]
		[DB4RecordPersistFldInfo(54,5000,0,"LANNOLOR.DB4CLR.DB4.InitBlankASCIIString",DB4RecFldType.String,typeof(DB4RecordNullPlaceHolder),"szData","szData","System.String","szData",false,0,false,false,6,"","","","","","",1)]
		[DB4RecordPersistRecInfo(54,1,6,50,"PDA_InputDevice",7,true)]
		static	DB4Fld[]	_DB4Rec_Flds =
			{
				new DB4Fld(0,1,0,new Init(DB4.InitConstByte),(byte)20,"bType","bType",System.Type.GetType("System.Byte"),(short)0,(short)1,1),
				new DB4Fld(1,40,0,new Init(DB4.InitBlankASCIIString),null,"szName","szName",System.Type.GetType("System.String"),(short)0,(short)1,40),
				new DB4Fld(41,1,0,new Init(DB4.InitZero),null,"bDeviceType","bDeviceType",System.Type.GetType("System.Byte"),(short)0,(short)1,1),
				new DB4Fld(42,4,0,new Init(DB4.InitZero),null,"lHerd","lHerd",System.Type.GetType("System.Int32"),(short)0,(short)1,4),
				new DB4Fld(46,4,0,new Init(DB4.InitZero),null,"iRpt","iRpt",System.Type.GetType("System.Int32"),(short)0,(short)1,4),
				new DB4Fld(50,4,0,new Init(DB4.InitZero),null,"iSeq","iSeq",System.Type.GetType("System.Int32"),(short)0,(short)1,4),
				new DB4Fld(54,5000,0,new Init(DB4.InitBlankASCIIString),null,"szData","szData",System.Type.GetType("System.String"),(short)0,(short)1,5000)
			};
			
		/// <summary>
		/// Stream, reader and writer over _DB4Rec_baDataRecord, as Clone builds them; every field
		/// accessor goes through these, and a null _DB4Rec_ms means no record is loaded.
		/// </summary>
		MemoryStream	_DB4Rec_ms = null;
		BinaryReader	_DB4Rec_br = null;
		BinaryWriter	_DB4Rec_bw = null;
		
		byte[]			_DB4Rec_baDataRecord = null;
		short			_DB4Rec_nRecLth = (short)0;
		
		/// <summary>
		/// Separate set over the WorkBuffer array, created together with it.
		/// </summary>
		MemoryStream	_DB4Rec_ms_prealloc = null;
		BinaryReader	_DB4Rec_br_prealloc = null;
		BinaryWriter	_DB4Rec_bw_prealloc = null;
		
		/// <summary>
		/// Identifies the record by its first byte matching the constant bType value 20; an empty
		/// array throws IndexOutOfRangeException and null throws NullReferenceException before any
		/// comparison.
		/// </summary>
		public bool IsCorrectType(byte[] aRec)
		{
			if(aRec[0]==(byte)20)
				return true;
			else
				return false;
		}

		public void PostRead()
		{
			
		}
		/// <summary>
		/// Each field gets Length, Reps, RecordOffset, IsConstant and Type properties returning
		/// fixed values that mirror its _DB4Rec_Flds entry, so a layout change must update both.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int bType__Length
		{
			get
			{
				return 1;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int bType__Reps
		{
			get
			{
				return 1;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int bType__RecordOffset
		{
			get
			{
				return 0;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public bool bType__IsConstant
		{
			get
			{
				return true;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public System.Type bType__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}
		
		/// <summary>
		/// No setter: the value comes from the field table's constant, not from the buffer, so it
		/// reads 20 even when no record is loaded.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte bType
		{
			get 
			{
				return (byte)_DB4Rec_Flds[0].oConstData;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int szName__Length
		{
			get
			{
				return 40;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int szName__Reps
		{
			get
			{
				return 1;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int szName__RecordOffset
		{
			get
			{
				return 1;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public bool szName__IsConstant
		{
			get
			{
				return false;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public System.Type szName__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public string szName
		{
			get
			{
				// Throws DB4Exception instead of reading from a null stream when no record exists.
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIString(_DB4Rec_Flds[1].nOffset,_DB4Rec_Flds[1].nLth,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				// Rejects the write if the field's deleted-version number is nonzero, and calls
				// SetEmpty when no stream exists so a first write has somewhere to go.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);
				// Writes at offset 1 within a 40-character slot; how longer or shorter strings are
				// fitted is decided by DB4.PutASCIIString.
				DB4.PutASCIIString(_DB4Rec_Flds[1].nOffset,_DB4Rec_Flds[1].nLth,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int bDeviceType__Length
		{
			get
			{
				return 1;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int bDeviceType__Reps
		{
			get
			{
				return 1;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int bDeviceType__RecordOffset
		{
			get
			{
				return 41;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public bool bDeviceType__IsConstant
		{
			get
			{
				return false;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public System.Type bDeviceType__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}
		
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte bDeviceType
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[2].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[2].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int lHerd__Length
		{
			get
			{
				return 4;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int lHerd__Reps
		{
			get
			{
				return 1;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int lHerd__RecordOffset
		{
			get
			{
				return 42;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public bool lHerd__IsConstant
		{
			get
			{
				return false;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public System.Type lHerd__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int lHerd
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				// Reads four bytes at offset 42 through DB4.GetIntBE; the matching setter uses
				// PutIntBE, so reads and writes share one byte order.
				return DB4.GetIntBE(_DB4Rec_Flds[3].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[3].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int iRpt__Length
		{
			get
			{
				return 4;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int iRpt__Reps
		{
			get
			{
				return 1;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int iRpt__RecordOffset
		{
			get
			{
				return 46;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public bool iRpt__IsConstant
		{
			get
			{
				return false;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public System.Type iRpt__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public int iRpt
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetIntBE(_DB4Rec_Flds[4].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[4].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int iSeq__Length
		{
			get
			{
				return 4;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int iSeq__Reps
		{
			get
			{
				return 1;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int iSeq__RecordOffset
		{
			get
			{
				return 50;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public bool iSeq__IsConstant
		{
			get
			{
				return false;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public System.Type iSeq__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public int iSeq
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetIntBE(_DB4Rec_Flds[5].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[5].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int szData__Length
		{
			get
			{
				return 5000;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int szData__Reps
		{
			get
			{
				return 1;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public int szData__RecordOffset
		{
			get
			{
				return 54;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public bool szData__IsConstant
		{
			get
			{
				return false;
			}
		}
		
		[DB4RecordToolGendPropAttribute]
		public System.Type szData__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}
		
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string szData
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// szData occupies bytes 54 through 5053, outside the 54-byte key, so changing it
				// leaves the key unchanged.
				return DB4.GetASCIIString(_DB4Rec_Flds[6].nOffset,_DB4Rec_Flds[6].nLth,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[6].nOffset,_DB4Rec_Flds[6].nLth,_DB4Rec_ms,_DB4Rec_bw,value);
			}
		}
		
		/// <summary>
		/// Assigns to each DB4RF field so every layout-bearing field counts as referenced.
		/// </summary>
		void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			_bType.dummy = 0;
			_szName.dummy = 0;
			_bDeviceType.dummy = 0;
			_lHerd.dummy = 0;
			_iRpt.dummy = 0;
			_iSeq.dummy = 0;
			_szData.dummy = 0;
		}
		
		[DB4RecordToolGendAttribute]
		public short RecVer
		{
			get
			{
				// Instance version, unlike RecDefVer, which always returns 1.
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
				// Allocated on first access with the computed record length plus 50 extra bytes;
				// the pre-allocated stream, reader and writer are made at the same time and reused
				// on later calls.
				if(_DB4Rec_baWorkBuffer==null)
				{
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds)+_DB4Rec_nExtraBytes];
					_DB4Rec_ms_prealloc =  new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc =  new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}
		[DB4RecordToolGendAttribute]
		public byte[] GetByteArray(out short nRecLth)
		{
			// The out length comes from the stored field, while the array is built by
			// DB4.GetByteArray from this record with version 1 and key length 54.
			nRecLth = _DB4Rec_nRecLth;
			return DB4.GetByteArray(this,_DB4Rec_nCurrVer,_DB4Rec_nKeyLth);
		}
		[DB4RecordToolGendAttribute]
		public void InitConstants()
		{
			DB4.InitConstants(this);
		}
		[DB4RecordToolGendAttribute]
		public byte[] RetrieveKey()
		{
			// Extracts the key from the loaded data array using the 54-byte key length.
			return DB4.RetrieveKey(_DB4Rec_baDataRecord,_DB4Rec_nKeyLth,this);
		}
		[DB4RecordToolGendAttribute]
		public void InitBitFldState(short nIndex)
		{
			// Bit-field methods do nothing because this record declares no bit fields
			// (_DB4Rec_nBitFlds is 0).
			return;
		}
		[DB4RecordToolGendAttribute]
		public void ResetBitFldState(short nIndex)
		{
			return;
		}
		[DB4RecordToolGendAttribute]
		public void InitKey()
		{
			// Ensures a stream exists before DB4.InitKey writes the six key fields into it.
			if(_DB4Rec_ms==null)
				SetEmpty();
			DB4.InitKey(_DB4Rec_Flds,_DB4Rec_nKeyFlds,_DB4Rec_ms,_DB4Rec_br,_DB4Rec_bw,this);
		}
		[DB4RecordToolGendAttribute]
		public void InitUnusedBitFlds()
		{
			return;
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
				return _DB4Rec_nExtraBytes;
			}
		}
		
		[DB4RecordToolGendAttribute]
		public short RecordLth
		{
			get
			{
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
				return _DB4Rec_nKeyFlds;
			}
		}
		
		[DB4RecordToolGendAttribute]
		public object[] ItemArray
		{
			get
			{
				// Order follows the field table indexes 0 to 6, so ItemArray[i] matches
				// _DB4Rec_Flds[i].
				object[] oArray=new object[7];
				oArray[0]=bType;
				oArray[1]=szName;
				oArray[2]=bDeviceType;
				oArray[3]=lHerd;
				oArray[4]=iRpt;
				oArray[5]=iSeq;
				oArray[6]=szData;
				return oArray;
			}
			set
			{
				// Index 0 is skipped because bType is constant and has no setter. Each cast is an
				// unbox, so the boxed types must match exactly: a boxed int 3 in slot 2 throws
				// InvalidCastException, where (byte)3 works. Each assignment runs the property
				// setter, so the first one creates the stream if it is null.
				szName=(string)value[1];
				bDeviceType=(byte)value[2];
				lHerd=(int)value[3];
				iRpt=(int)value[4];
				iSeq=(int)value[5];
				szData=(string)value[6];
			}
		}
		
		[DB4RecordToolGendAttribute]
		public object Clone()
		{
			// New instance with no data; only the version, the length and the data bytes are
			// carried over, not the work buffer.
			PDA_InputDevice clone = new PDA_InputDevice();
			clone._DB4Rec_nVerN = _DB4Rec_nVerN;
			clone._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			if(_DB4Rec_baDataRecord!=null)
			{
				// Copies the byte array and builds fresh streams over the copy, so writes through
				// the clone never reach the original's bytes; a source with no data yields a clone
				// whose getters throw.
				clone._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
				clone._DB4Rec_ms = new MemoryStream(clone._DB4Rec_baDataRecord);
				clone._DB4Rec_br = new BinaryReader(clone._DB4Rec_ms);
				clone._DB4Rec_bw = new BinaryWriter(clone._DB4Rec_ms);
			}
			return (object)clone;
		}
		
        internal void _DB4Rec_ChkNullGets()
        {
            // Shared guard for every getter except bType.
            if (_DB4Rec_ms == null)
                throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
        }
 
        internal void _DB4Rec_ChkEmpty(short nDeleted)
        {
            // nDeleted is a field's nDeletedVerN; any nonzero value blocks the write before the
            // stream is created.
            if (nDeleted != 0)
                throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
            if (_DB4Rec_ms == null)
                SetEmpty();
        }
	}
}
