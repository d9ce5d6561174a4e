/*
 * Maps one fixed-layout binary record, 595 bytes by default, onto typed properties by reading and
 * writing big-endian integers, a byte, a raw byte block and zero-terminated ASCII strings at fixed
 * offsets in a byte array wrapped by a MemoryStream with a BinaryReader and BinaryWriter. A static
 * field table, built once in the static constructor, gives every field its offset and length, and
 * each property indexes that table before calling a DB4 helper. The first 20 bytes form the key:
 * five of its six fields return constants held in the table, and GraphID is the only settable key
 * field. A buffer is attached through SetByteArray, SetEmpty or Initialize; getters of settable
 * fields throw until one has run, while setters call SetEmpty themselves first.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
	///<summary>Record class for "sGraphRec"</summary>
	[DB4Record(Legacy=true)]
	public class sGraphRec: IDB4Record, ICloneable
	{
    /// <summary>
    /// Key field numbers 1 to 6 follow the offsets 0, 4, 6, 8, 12 and 16, and their lengths
    /// 4+2+2+4+4+4 add up to the 20 bytes in _DB4Rec_nKeyLth.
    /// </summary>
    [DB4RecFld(DB4RecFldType.BigEndianInt32,ConstValue=0,KeyFieldNumber=1)]
    private DB4RF _locID;
    [DB4RecFld(DB4RecFldType.BigEndianInt16,ConstValue=0,KeyFieldNumber=2)]
    private DB4RF _ExtraID1;
    [DB4RecFld(DB4RecFldType.BigEndianInt16,ConstValue=3,KeyFieldNumber=3)]
    private DB4RF _recType;
    [DB4RecFld(DB4RecFldType.BigEndianInt32,KeyFieldNumber=4)]
    private DB4RF _GraphID;
    [DB4RecFld(DB4RecFldType.BigEndianInt32,ConstValue=0,KeyFieldNumber=5)]
    private DB4RF _ExtraID2;
    [DB4RecFld(DB4RecFldType.BigEndianInt32,ConstValue=0,KeyFieldNumber=6)]
    private DB4RF _ExtraID3;
    private DB4RF _DateRanges;
    [DB4RecFld(DB4RecFldType.Byte)]
    private DB4RF _Type;
    [DB4RecFld(DB4RecFldType.ASCIIZString,Length=50)]
    private DB4RF _Name;
    [DB4RecFld(DB4RecFldType.ASCIIZString,Length=500)]
    private DB4RF _DataValues;

		
		#region variables declared or instantiated for internal use
		private const short _DB4Rec_nCurrVer=1;
    /// <summary>
    /// The key covers the first six fields, 4+2+2+4+4+4 = 20 bytes, ending where DateRanges starts
    /// at offset 20.
    /// </summary>
    private const short _DB4Rec_nKeyLth=20;
        private const short _DB4Rec_nKeyFlds = 6;
        /// <summary>
        /// Matches the ten entries of _DB4Rec_Flds; the index constants below run 0 through 9 to
        /// match.
        /// </summary>
        private const short _DB4Rec_nFlds = 10;
        private const short _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// Added to the computed record length when WorkBuffer allocates, so the work buffer is 50
        /// bytes longer than the field layout.
        /// </summary>
        private const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// Sum of all field lengths: 20 key bytes + 24 + 1 + 50 + 500 = 595, which is also where
        /// DataValues ends (95 + 500).
        /// </summary>
        private const short _DB4Rec_nDefRecLth = 595;
        private const string _DB4Rec_strRecType = "sGraphRec";
		private const bool _DB4Rec_bLegacy=true;
		/// <summary>
		/// Stream, reader and writer over _DB4Rec_baDataRecord; null until a buffer is attached,
		/// which is exactly what _DB4Rec_ChkNullGets and _DB4Rec_ChkEmpty test.
		/// </summary>
		private MemoryStream _DB4Rec_ms;
		private BinaryReader _DB4Rec_br;
		private BinaryWriter _DB4Rec_bw;
		/// <summary>
		/// Version of the attached record, filled in by DB4.SetByteArray through its ref argument
		/// and exposed as RecVer.
		/// </summary>
		private short _DB4Rec_nVerN;
    private byte[] _DB4Rec_baDataRecord;
    private short _DB4Rec_nRecLth;
    /// <summary>
    /// Allocated lazily by WorkBuffer together with the three _prealloc objects below, which wrap
    /// it and are handed to DB4 by SetByteArrayNxt.
    /// </summary>
    private byte[] _DB4Rec_baWorkBuffer;
    private MemoryStream _DB4Rec_ms_prealloc;
    private BinaryReader _DB4Rec_br_prealloc;
    private BinaryWriter _DB4Rec_bw_prealloc;
    /// <summary>
    /// Positions in _DB4Rec_Flds; each property hardcodes the same number (GraphID uses 3, Name
    /// uses 8), so reordering the table means changing both places.
    /// </summary>
    private const short _DB4Rec_locID_Index = 0;
    private const short _DB4Rec_ExtraID1_Index = 1;
    private const short _DB4Rec_recType_Index = 2;
    private const short _DB4Rec_GraphID_Index = 3;
    private const short _DB4Rec_ExtraID2_Index = 4;
    private const short _DB4Rec_ExtraID3_Index = 5;
    private const short _DB4Rec_DateRanges_Index = 6;
    private const short _DB4Rec_Type_Index = 7;
    private const short _DB4Rec_Name_Index = 8;
    private const short _DB4Rec_DataValues_Index = 9;
    /// <summary>
    /// The arguments mirror the constants above: key length 20, version 1, six key fields, 50 extra
    /// bytes, the record type name, ten fields and the legacy flag.
    /// </summary>
    [DB4RecordPersistRecInfo(20,1,6,50,"sGraphRec",10,true)]
    [DB4RecordPersistFldInfo(0,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.BigEndianInt32,
        0,"locID","locID","System.Int32","locID",false,1,false,false,0,"","","","","","",1)]
    [DB4RecordPersistFldInfo(6,2,0,"LANNOLOR.DB4CLR.DB4.InitConstInt16BE",DB4RecFldType.BigEndianInt16,
        3,"recType","recType","System.Int16","recType",false,3,false,false,2,"","","","","","",1)]
    private static DB4Fld[] _DB4Rec_Flds;
		#endregion

		#region custom code and declarations
		#endregion
		#region required methods
    /// <summary>Test if byte array contains record of this type.</summary>
		public bool IsCorrectType(byte[] aRec)
		{
    			// recType is a big-endian Int16 at offset 6, so its value 3 sits in the low byte
    			// at offset 7; only that byte is compared, and an array shorter than 8 bytes makes
    			// the index throw.
    			if(aRec[7]==(byte)3) {
				return true;
    			}
    			else {
				return false;
    			}

		}
		/// <summary>This method is called after a record has been retrieved</summary>
		public void PostRead()
		{
		}
		#endregion

		#region properties
		#region locID 
		/// <summary>
		/// These descriptors hardcode the length, repetition count, offset, constancy and type that
		/// the table entry for locID also holds; they do not read the table, so a layout change
		/// must update both.
		/// </summary>
		[DB4RecordToolGendProp]
		public int locID__Length {
			get { return (int)4;}
		}
		[DB4RecordToolGendProp]
		public int locID__Reps {
			get { return (int)1;}
		}
		[DB4RecordToolGendProp]
		public int locID__RecordOffset {
			get { return (int)0;}
		}
		[DB4RecordToolGendProp]
		public bool locID__IsConstant {
			get { return true;}
		}
		[DB4RecordToolGendProp]
		public Type locID__Type {
			get { return System.Type.GetType("System.Int32"); }
		}
		/// <summary>locID</summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp]
		public int locID {
			get {
				// Constant key fields return the table's stored constant rather than the record
				// bytes, so this getter works with no buffer attached and does not show what an
				// attached array holds at offset 0.
				return (int)_DB4Rec_Flds[0].oConstData;
			}
		}//end locID 
		#endregion
		#region ExtraID1 
		[DB4RecordToolGendProp]
		public int ExtraID1__Length {
			get { return (int)2;}
		}
		[DB4RecordToolGendProp]
		public int ExtraID1__Reps {
			get { return (int)1;}
		}
		[DB4RecordToolGendProp]
		public int ExtraID1__RecordOffset {
			get { return (int)4;}
		}
		[DB4RecordToolGendProp]
		public bool ExtraID1__IsConstant {
			get { return true;}
		}
		[DB4RecordToolGendProp]
		public Type ExtraID1__Type {
			get { return System.Type.GetType("System.Int16"); }
		}
		/// <summary>ExtraID1</summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp]
		public System.Int16 ExtraID1 {
			get {
				return (Int16)_DB4Rec_Flds[1].oConstData;
			}
		}//end ExtraID1 
		#endregion
		#region recType 
		[DB4RecordToolGendProp]
		public int recType__Length {
			get { return (int)2;}
		}
		[DB4RecordToolGendProp]
		public int recType__Reps {
			get { return (int)1;}
		}
		[DB4RecordToolGendProp]
		public int recType__RecordOffset {
			// This offset of 6 is what IsCorrectType depends on when it inspects byte 7.
			get { return (int)6;}
		}
		[DB4RecordToolGendProp]
		public bool recType__IsConstant {
			get { return true;}
		}
		[DB4RecordToolGendProp]
		public Type recType__Type {
			get { return System.Type.GetType("System.Int16"); }
		}
		/// <summary>recType</summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp]
		public System.Int16 recType {
			get {
				return (Int16)_DB4Rec_Flds[2].oConstData;
			}
		}//end recType 
		#endregion
		#region GraphID 
		[DB4RecordToolGendProp]
		public int GraphID__Length {
			get { return (int)4;}
		}
		[DB4RecordToolGendProp]
		public int GraphID__Reps {
			get { return (int)1;}
		}
		[DB4RecordToolGendProp]
		public int GraphID__RecordOffset {
			get { return (int)8;}
		}
		[DB4RecordToolGendProp]
		public bool GraphID__IsConstant {
			get { return false;}
		}
		[DB4RecordToolGendProp]
		public Type GraphID__Type {
			get { return System.Type.GetType("System.Int32"); }
		}
		/// <summary>GraphID</summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp]
		public int GraphID {
			set {
				// Throws if the table marks the field deleted, and otherwise creates an empty
				// record when no stream exists, so setting a value on a fresh instance needs no
				// prior SetEmpty.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[3].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
			get {
				// Unlike the setter, a read on an instance with no attached buffer throws a
				// DB4Exception instead of creating one.
				_DB4Rec_ChkNullGets();
				return DB4.GetIntBE(_DB4Rec_Flds[3].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
		}//end GraphID 
		#endregion
		#region ExtraID2 
		[DB4RecordToolGendProp]
		public int ExtraID2__Length {
			get { return (int)4;}
		}
		[DB4RecordToolGendProp]
		public int ExtraID2__Reps {
			get { return (int)1;}
		}
		[DB4RecordToolGendProp]
		public int ExtraID2__RecordOffset {
			get { return (int)12;}
		}
		[DB4RecordToolGendProp]
		public bool ExtraID2__IsConstant {
			get { return true;}
		}
		[DB4RecordToolGendProp]
		public Type ExtraID2__Type {
			get { return System.Type.GetType("System.Int32"); }
		}
		/// <summary>ExtraID2</summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp]
		public System.Int32 ExtraID2 {
			get {
				return (Int32)_DB4Rec_Flds[4].oConstData;
			}
		}//end ExtraID2 
		#endregion
		#region ExtraID3 
		[DB4RecordToolGendProp]
		public int ExtraID3__Length {
			get { return (int)4;}
		}
		[DB4RecordToolGendProp]
		public int ExtraID3__Reps {
			get { return (int)1;}
		}
		[DB4RecordToolGendProp]
		public int ExtraID3__RecordOffset {
			get { return (int)16;}
		}
		[DB4RecordToolGendProp]
		public bool ExtraID3__IsConstant {
			get { return true;}
		}
		[DB4RecordToolGendProp]
		public Type ExtraID3__Type {
			get { return System.Type.GetType("System.Int32"); }
		}
		/// <summary>ExtraID3</summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp]
		public System.Int32 ExtraID3 {
			get {
				return (Int32)_DB4Rec_Flds[5].oConstData;
			}
		}//end ExtraID3 
		#endregion
		#region DateRanges 
		[DB4RecordToolGendProp]
		public int DateRanges__Length {
			get { return (int)24;}
		}
		[DB4RecordToolGendProp]
		public int DateRanges__Reps {
			get { return (int)1;}
		}
		[DB4RecordToolGendProp]
		public int DateRanges__RecordOffset {
			get { return (int)20;}
		}
		[DB4RecordToolGendProp]
		public bool DateRanges__IsConstant {
			get { return false;}
		}
		[DB4RecordToolGendProp]
		public Type DateRanges__Type {
			// No element type is recorded; the property moves a raw 24-byte block covering offsets
			// 20 to 43, whose inner layout this class does not interpret.
			get { return System.Type.GetType("System.Array"); }
		}
		/// <summary>DateRanges</summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp]
		public byte[] DateRanges {
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
				// The table length of 24 is passed so the write is bounded to this field's slot.
				DB4.PutByteArray(_DB4Rec_Flds[6].nOffset,_DB4Rec_Flds[6].nLth,_DB4Rec_ms,_DB4Rec_bw,value);
			}
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByteArray(_DB4Rec_Flds[6].nOffset,_DB4Rec_Flds[6].nLth,_DB4Rec_ms,_DB4Rec_br);
			}
		}//end DateRanges 
		#endregion
		#region Type 
		[DB4RecordToolGendProp]
		public int Type__Length {
			get { return (int)1;}
		}
		[DB4RecordToolGendProp]
		public int Type__Reps {
			get { return (int)1;}
		}
		[DB4RecordToolGendProp]
		public int Type__RecordOffset {
			get { return (int)44;}
		}
		[DB4RecordToolGendProp]
		public bool Type__IsConstant {
			get { return false;}
		}
		[DB4RecordToolGendProp]
		public Type Type__Type {
			get { return System.Type.GetType("System.Byte"); }
		}
		/// <summary>Type</summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp]
		public byte Type {
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
				// Type occupies the single byte at offset 44, between the end of DateRanges and
				// the start of Name.
				DB4.PutByte(_DB4Rec_Flds[7].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
			}
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[7].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
		}//end Type 
		#endregion
		#region Name 
		[DB4RecordToolGendProp]
		public int Name__Length {
			get { return (int)50;}
		}
		[DB4RecordToolGendProp]
		public int Name__Reps {
			get { return (int)1;}
		}
		[DB4RecordToolGendProp]
		public int Name__RecordOffset {
			get { return (int)45;}
		}
		[DB4RecordToolGendProp]
		public bool Name__IsConstant {
			get { return false;}
		}
		[DB4RecordToolGendProp]
		public Type Name__Type {
			get { return System.Type.GetType("System.String"); }
		}
		/// <summary>Name</summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp]
		public string Name {
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN);
				// The 50-byte slot from offset 45 to 94 holds a zero-terminated ASCII string, with
				// the table length bounding the write; DataValues starts right after at 95.
				DB4.PutASCIIZString(_DB4Rec_Flds[8].nOffset,_DB4Rec_Flds[8].nLth,_DB4Rec_ms,_DB4Rec_bw,value);
			}
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString(_DB4Rec_Flds[8].nOffset,_DB4Rec_Flds[8].nLth,_DB4Rec_ms,_DB4Rec_br);
			}
		}//end Name 
		#endregion
		#region DataValues 
		[DB4RecordToolGendProp]
		public int DataValues__Length {
			get { return (int)500;}
		}
		[DB4RecordToolGendProp]
		public int DataValues__Reps {
			get { return (int)1;}
		}
		[DB4RecordToolGendProp]
		public int DataValues__RecordOffset {
			get { return (int)95;}
		}
		[DB4RecordToolGendProp]
		public bool DataValues__IsConstant {
			get { return false;}
		}
		[DB4RecordToolGendProp]
		public Type DataValues__Type {
			get { return System.Type.GetType("System.String"); }
		}
		/// <summary>DataValues</summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp]
		public string DataValues {
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN);
				// DataValues is the last and largest field, 500 bytes from offset 95 to 594, which
				// is what fixes the 595-byte record length.
				DB4.PutASCIIZString(_DB4Rec_Flds[9].nOffset,_DB4Rec_Flds[9].nLth,_DB4Rec_ms,_DB4Rec_bw,value);
			}
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString(_DB4Rec_Flds[9].nOffset,_DB4Rec_Flds[9].nLth,_DB4Rec_ms,_DB4Rec_br);
			}
		}//end DataValues 
		#endregion
		#endregion

    ///<summary>DummyToPreventUnreferencedSymbols</summary>
    ///<remarks>Ignore this method, it prevents reporting of unreferenced symbols</remarks>
		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
    {
      // Assigns each attributed DB4RF field so they count as used; the record data itself lives in
      // the byte array, not in these fields.
      _locID.dummy=0; _ExtraID1.dummy=0; _recType.dummy=0; _GraphID.dummy=0; 
      _ExtraID2.dummy=0; _ExtraID3.dummy=0; _DateRanges.dummy=0; _Type.dummy=0; 
      _Name.dummy=0; _DataValues.dummy=0; 
    }

		#region DB4.Utilities requirements
		[DB4RecordToolGendAttribute]
		public void SetByteArray(byte[] aRec, short nRecLth) {
			// The length is stored first because DB4.SetByteArray takes it by ref, together with
			// the stream trio, version and data array, and can update any of them.
			_DB4Rec_nRecLth=nRecLth;	
			DB4.SetByteArray(aRec,ref _DB4Rec_nRecLth,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,
                    ref _DB4Rec_nVerN,_DB4Rec_nCurrVer,ref _DB4Rec_baDataRecord,this,_DB4Rec_Flds);
		}//end SetByteArray

		[DB4RecordToolGendAttribute]
		public void SetByteArrayNxt(byte[] aRec, short nRecLth) {
			_DB4Rec_nRecLth=nRecLth;	
		        // Same as SetByteArray but also passes the preallocated stream, reader and writer,
		        // which stay null until WorkBuffer has been read once.
		        DB4.SetByteArray(aRec,ref _DB4Rec_nRecLth,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,ref _DB4Rec_nVerN,
                    _DB4Rec_nCurrVer,ref _DB4Rec_baDataRecord,this,_DB4Rec_Flds,_DB4Rec_ms_prealloc,_DB4Rec_br_prealloc,
                    _DB4Rec_bw_prealloc);
		}//end SetByteArrayNxt

		[DB4RecordToolGendAttribute]
		public short RecVer {
			// Set by the last SetByteArray or SetByteArrayNxt call through its ref argument,
			// whereas RecDefVer below stays at the constant 1.
			get { return _DB4Rec_nVerN; }
		}//end RecVer

		[DB4RecordToolGendAttribute]
		public short RecDefVer {
			get { return _DB4Rec_nCurrVer; }
		}//end RecDefVer

		[DB4RecordToolGendAttribute]
		public short KeyLth {
			get { return _DB4Rec_nKeyLth; }
		}//end KeyLth

		[DB4RecordToolGendAttribute]
		public bool Legacy {
			get { return _DB4Rec_bLegacy;}
		}//end Legacy

		[DB4RecordToolGendAttribute]
		public byte[] WorkBuffer {
			get {
				if(_DB4Rec_baWorkBuffer==null)
          {
					// The first read allocates the table's record length plus 50 extra bytes and
					// wraps it in the preallocated stream trio; later reads return that same
					// array, so callers share one buffer per instance.
					_DB4Rec_baWorkBuffer=new byte[DB4.RecordLth(_DB4Rec_Flds)+_DB4Rec_nExtraBytes];
					_DB4Rec_ms_prealloc=new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc=new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc=new BinaryWriter(_DB4Rec_ms_prealloc);
          }// if
				return _DB4Rec_baWorkBuffer;
			}
		}//end WorkBuffer

		[DB4RecordToolGendAttribute]
		public byte[] GetByteArray(out short nRecLth) {
			// Reports the length held from the last SetByteArray, SetEmpty or Initialize call; the
			// array itself comes from DB4.GetByteArray using the current version and key length.
			nRecLth=_DB4Rec_nRecLth;
			return DB4.GetByteArray(this,_DB4Rec_nCurrVer,_DB4Rec_nKeyLth);
		}//end GetByteArray

		[DB4RecordToolGend]
		public void InitConstants()
		{
			DB4.InitConstants(this);
		}//end InitConstants

		[DB4RecordToolGend]
		public byte[] RetrieveKey()
		{
			return DB4.RetrieveKey(_DB4Rec_baDataRecord,_DB4Rec_nKeyLth,this);
		}//end RetrieveKey

		[DB4RecordToolGendAttribute]
		public void SetEmpty() {
			// Replaces the data array and, by ref, the stream trio and record length, so any
			// buffer attached earlier is no longer used by this instance.
			_DB4Rec_baDataRecord=DB4.SetEmpty(_DB4Rec_Flds,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,ref _DB4Rec_nRecLth);
		}//end SetEmpty

		[DB4RecordToolGendAttribute]
		public void Initialize() {
			_DB4Rec_baDataRecord=DB4.Initialize(_DB4Rec_Flds,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,this,ref _DB4Rec_nRecLth);
		}//end Initialize

		[DB4RecordToolGendAttribute]
		public void InitBitFldState(short nIndex) {
		}//end InitBitFldState

		[DB4RecordToolGendAttribute]
		public void ResetBitFldState(short nIndex) {
		}//end ResetBitFldState

		[DB4RecordToolGendAttribute]
		public void InitKey() {
			// DB4.InitKey writes through the stream, so an empty record is created first when none
			// is attached.
			if(_DB4Rec_ms==null)
        {
				SetEmpty();
        }
			DB4.InitKey(_DB4Rec_Flds,_DB4Rec_nKeyFlds,_DB4Rec_ms,_DB4Rec_br,_DB4Rec_bw,this);
		}//end InitKey

		[DB4RecordToolGendAttribute]
		public void InitUnusedBitFlds() {
			}//end InitUnusedBitFlds

		[DB4RecordToolGendAttribute]
		public DB4Fld[] RecordFieldArray {get { return _DB4Rec_Flds;}}
		[DB4RecordToolGendAttribute]
		public short ExtraBytes {get { return _DB4Rec_nExtraBytes; }}
		[DB4RecordToolGendAttribute]
		public short RecordLth {get { return _DB4Rec_nDefRecLth; }}
		[DB4RecordToolGendAttribute]
		public string RecordType {get { return _DB4Rec_strRecType; }}
		[DB4RecordToolGendAttribute]
		public MemoryStream MemStream {get { return _DB4Rec_ms; }}
		[DB4RecordToolGendAttribute]
		public BinaryReader BReader {get { return _DB4Rec_br; }}
		[DB4RecordToolGendAttribute]
		public BinaryWriter BWriter {get { return _DB4Rec_bw; }}
		[DB4RecordToolGendAttribute]
		public byte[] ByteArray {get {return _DB4Rec_baDataRecord;}}
		[DB4RecordToolGendAttribute]
		public short CountKeyFields {get {return _DB4Rec_nKeyFlds;}}
		[DB4RecordToolGendAttribute]
		public object[] ItemArray {
			get {
				// Order follows table indices 0 to 9; the constants come from the table and the
				// rest from the buffer, so this getter throws when no buffer is attached.
				object[] oarFlds={locID,ExtraID1,recType,GraphID,ExtraID2,ExtraID3,DateRanges,Type,Name,DataValues};
				return oarFlds;
			}
			set {
				// Only the non-constant indices 3, 6, 7, 8 and 9 are written, and entries 0, 1, 2,
				// 4 and 5 are ignored. Each cast unboxes, so value[3] must hold a boxed int and
				// value[7] a boxed byte or an InvalidCastException follows, and the array needs at
				// least ten entries.
				GraphID=(int)value[3];
				DateRanges=(byte[])value[6];
				Type=(byte)value[7];
				Name=(string)value[8];
				DataValues=(string)value[9];
			}
		}//end ItemArray
		[DB4RecordToolGendAttribute]
		public object Clone() {
			// The copy shares the static field table but gets its own version, length and data;
			// the work buffer and its preallocated streams are not carried over and start out
			// null.
			sGraphRec MyRec=new sGraphRec();
			MyRec._DB4Rec_nVerN=_DB4Rec_nVerN;
			MyRec._DB4Rec_nRecLth=_DB4Rec_nRecLth;
			if(_DB4Rec_baDataRecord!=null) {
				// Cloning a byte array copies its contents, so writes through the clone's new
				// stream, reader and writer leave this record's bytes untouched.
				MyRec._DB4Rec_baDataRecord=(byte[])_DB4Rec_baDataRecord.Clone();
				MyRec._DB4Rec_ms=new MemoryStream(MyRec._DB4Rec_baDataRecord);
				MyRec._DB4Rec_br=new BinaryReader(MyRec._DB4Rec_ms);
				MyRec._DB4Rec_bw=new BinaryWriter(MyRec._DB4Rec_ms);
			}//end if
			return MyRec;
		}//end Clone



		#endregion
		#region internal helper methods
    internal void _DB4Rec_ChkNullGets() { 
			// Called by the getter of each settable field; the constant getters skip it because
			// they never touch the buffer.
			if (_DB4Rec_ms == null)
				throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
		}       
    internal void _DB4Rec_ChkEmpty(short nDeleted) {
			// A nonzero deleted-version value for the field rejects the write before any buffer is
			// created.
			if (nDeleted != 0)
				throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			// Attaches an empty record on demand so a setter on a fresh instance has a stream to
			// write into.
			if (_DB4Rec_ms == null)
				SetEmpty();
		}
		#endregion

		static sGraphRec() {
			// Runs once per type, so all instances share this table. Each entry starts with offset
			// and length; constant fields get an InitConst helper with their constant, while the
			// others use InitZero with a null constant.
			_DB4Rec_Flds=new DB4Fld[] {
				new DB4Fld(0,4,0,new Init(DB4.InitConstInt32BE),0,"locID","locID",System.Type.GetType("System.Int32"),0,1,4),
				new DB4Fld(4,2,0,new Init(DB4.InitConstInt16BE),(short)0,"ExtraID1","ExtraID1",System.Type.GetType("System.Int16"),0,1,2),
				new DB4Fld(6,2,0,new Init(DB4.InitConstInt16BE),(short)3,"recType","recType",System.Type.GetType("System.Int16"),0,1,2),
				new DB4Fld(8,4,0,new Init(DB4.InitZero),null,"GraphID","GraphID",System.Type.GetType("System.Int32"),0,1,4),
				new DB4Fld(12,4,0,new Init(DB4.InitConstInt32BE),0,"ExtraID2","ExtraID2",System.Type.GetType("System.Int32"),0,1,4),
				new DB4Fld(16,4,0,new Init(DB4.InitConstInt32BE),0,"ExtraID3","ExtraID3",System.Type.GetType("System.Int32"),0,1,4),
				new DB4Fld(20,24,0,new Init(DB4.InitZero),null,"DateRanges","DateRanges",System.Type.GetType("System.Array"),0,1,24),
				new DB4Fld(44,1,0,new Init(DB4.InitZero),null,"Type","Type",System.Type.GetType("System.Byte"),0,1,1),
				new DB4Fld(45,50,0,new Init(DB4.InitZero),null,"Name","Name",System.Type.GetType("System.String"),0,1,50),
				new DB4Fld(95,500,0,new Init(DB4.InitZero),null,"DataValues","DataValues",System.Type.GetType("System.String"),0,1,500)
			};
		}
	}//end sGraphRec
}
