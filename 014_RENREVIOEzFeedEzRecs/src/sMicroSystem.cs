using System;
using System.IO;
using LANNOLOR.DB4CLR;
namespace RENREVIO.EzFeed.EzRecs{
	/// <summary>
	/// Server Microsystem System Definition Record
	/// </summary>
	[DB4RecordAttribute(Legacy = true)]
	public class sMicroSystem:IDB4Record, ICloneable {
		[DB4RecFldAttribute(DB4RecFldType.eI32BE,ConstValue=0,KeyFieldNumber=1)]
		private DB4RF _locID;
		[DB4RecFldAttribute(DB4RecFldType.eI16BE,ConstValue=0,KeyFieldNumber=2)]
		private DB4RF _extraID1;
		[DB4RecFldAttribute(DB4RecFldType.eI16BE,ConstValue=101,KeyFieldNumber=3)]
		private DB4RF _recType;
		[DB4RecFldAttribute(DB4RecFldType.eI32BE,ConstValue=0,KeyFieldNumber=4)]
		private DB4RF _extraID2;
		[DB4RecFldAttribute(DB4RecFldType.eI32BE,KeyFieldNumber=5)]
		private DB4RF _systemID;
		[DB4RecFldAttribute(DB4RecFldType.eI32BE,ConstValue=0,KeyFieldNumber=6)]
		private DB4RF _extraID3;
		[DB4RecFldAttribute(DB4RecFldType.eI64BE,ConstValue=0,KeyFieldNumber=7)]
		private DB4RF _extraID4;
		[DB4RecFldAttribute(DB4RecFldType.eI32BE,ConstValue=0,KeyFieldNumber=8)]
		private DB4RF _extraID5;
		[DB4RecFldAttribute(DB4RecFldType.eI32BE,ConstValue=0,KeyFieldNumber=9)]
		private DB4RF _extraID6;
		[DB4RecFldAttribute(DB4RecFldType.eI32BE,ConstValue=0,KeyFieldNumber=10)]
		private DB4RF _extraID7;
		[DB4RecFldAttribute(DB4RecFldType.eI32BE,ConstValue=0,KeyFieldNumber=11)]
		private DB4RF _extraID8;
		[DB4RecFldAttribute(DB4RecFldType.eI16)]
		private DB4RF _version;
		[DB4RecFldAttribute(DB4RecFldType.eI32)]
		private DB4RF _tcpPort;
		[DB4RecFldAttribute(DB4RecFldType.eChr,Length=20)]
		private DB4RF _ipAddress;
		private const short _DB4Rec_nCurrVer = 1;
		private const short _DB4Rec_nKeyLth = 44;
		private const short _DB4Rec_nKeyFlds = 11;
		private const short _DB4Rec_nFlds = 14;
		private const short _DB4Rec_nBitFlds = 0;
		private const short _DB4Rec_nExtraBytes = 50;
		private const short _DB4Rec_nDefRecLth = 70;
		private const string _DB4Rec_strRecType = "sMicroSystem";
		private const bool _DB4Rec_bLegacy = true;
		private MemoryStream _DB4Rec_ms;
		private BinaryReader _DB4Rec_br;
		private BinaryWriter _DB4Rec_bw;
		private Int16 _DB4Rec_nVerN;
		private byte[] _DB4Rec_baDataRecord;
		private Int16 _DB4Rec_nRecLth;
		private byte[] _DB4Rec_baWorkBuffer;
		private MemoryStream _DB4Rec_ms_prealloc;
		private BinaryReader _DB4Rec_br_prealloc;
		private BinaryWriter _DB4Rec_bw_prealloc;
		private const short _DB4Rec_locID_Index = 0;
		private const short _DB4Rec_extraID1_Index = 1;
		private const short _DB4Rec_recType_Index = 2;
		private const short _DB4Rec_extraID2_Index = 3;
		private const short _DB4Rec_systemID_Index = 4;
		private const short _DB4Rec_extraID3_Index = 5;
		private const short _DB4Rec_extraID4_Index = 6;
		private const short _DB4Rec_extraID5_Index = 7;
		private const short _DB4Rec_extraID6_Index = 8;
		private const short _DB4Rec_extraID7_Index = 9;
		private const short _DB4Rec_extraID8_Index = 10;
		private const short _DB4Rec_version_Index = 11;
		private const short _DB4Rec_tcpPort_Index = 12;
		private const short _DB4Rec_ipAddress_Index = 13;
		public bool IsCorrectType(byte[] aRec)
		{
			if(aRec[7] == 101)
				return true;
			return false;
		}
		public void PostRead()
		{
		}
		#region public int locID
		[DB4RecordToolGendProp]
		public int locID__Length {
			get{return 4;}
		}
		[DB4RecordToolGendProp]
		public int locID__Reps {
			get{return 1;}
		}
		[DB4RecordToolGendProp]
		public int locID__RecordOffset {
			get{return 0;}
		}
		[DB4RecordToolGendProp]
		public bool locID__IsConstant {
			get{return true;}
		}
		[DB4RecordToolGendProp]
		public Type locID__Type {
			get{
#if ECMAProject
				return System.Type.GetType("System.Int32");
#else
				return typeof(System.Int32);
#endif
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int locID
		{
			get
			{
				return (int)_DB4Rec_Flds[0].oConstData;
			}
		}
		#endregion
		#region public short extraID1
		[DB4RecordToolGendProp]
		public int extraID1__Length {
			get{return 2;}
		}
		[DB4RecordToolGendProp]
		public int extraID1__Reps {
			get{return 1;}
		}
		[DB4RecordToolGendProp]
		public int extraID1__RecordOffset {
			get{return 4;}
		}
		[DB4RecordToolGendProp]
		public bool extraID1__IsConstant {
			get{return true;}
		}
		[DB4RecordToolGendProp]
		public Type extraID1__Type {
			get{
#if ECMAProject
				return System.Type.GetType("System.Int16");
#else
				return typeof(System.Int16);
#endif
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public short extraID1
		{
			get
			{
				return (short)_DB4Rec_Flds[1].oConstData;
			}
		}
		#endregion
		#region public short recType
		[DB4RecordToolGendProp]
		public int recType__Length {
			get{return 2;}
		}
		[DB4RecordToolGendProp]
		public int recType__Reps {
			get{return 1;}
		}
		[DB4RecordToolGendProp]
		public int recType__RecordOffset {
			get{return 6;}
		}
		[DB4RecordToolGendProp]
		public bool recType__IsConstant {
			get{return true;}
		}
		[DB4RecordToolGendProp]
		public Type recType__Type {
			get{
#if ECMAProject
				return System.Type.GetType("System.Int16");
#else
				return typeof(System.Int16);
#endif
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public short recType
		{
			get
			{
				return (short)_DB4Rec_Flds[2].oConstData;
			}
		}
		#endregion
		#region public int extraID2
		[DB4RecordToolGendProp]
		public int extraID2__Length {
			get{return 4;}
		}
		[DB4RecordToolGendProp]
		public int extraID2__Reps {
			get{return 1;}
		}
		[DB4RecordToolGendProp]
		public int extraID2__RecordOffset {
			get{return 8;}
		}
		[DB4RecordToolGendProp]
		public bool extraID2__IsConstant {
			get{return true;}
		}
		[DB4RecordToolGendProp]
		public Type extraID2__Type {
			get{
#if ECMAProject
				return System.Type.GetType("System.Int32");
#else
				return typeof(System.Int32);
#endif
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int extraID2
		{
			get
			{
				return (int)_DB4Rec_Flds[3].oConstData;
			}
		}
		#endregion
		#region public int systemID
		[DB4RecordToolGendProp]
		public int systemID__Length {
			get{return 4;}
		}
		[DB4RecordToolGendProp]
		public int systemID__Reps {
			get{return 1;}
		}
		[DB4RecordToolGendProp]
		public int systemID__RecordOffset {
			get{return 12;}
		}
		[DB4RecordToolGendProp]
		public bool systemID__IsConstant {
			get{return false;}
		}
		[DB4RecordToolGendProp]
		public Type systemID__Type {
			get{
#if ECMAProject
				return System.Type.GetType("System.Int32");
#else
				return typeof(System.Int32);
#endif
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int systemID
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
		#endregion
		#region public int extraID3
		[DB4RecordToolGendProp]
		public int extraID3__Length {
			get{return 4;}
		}
		[DB4RecordToolGendProp]
		public int extraID3__Reps {
			get{return 1;}
		}
		[DB4RecordToolGendProp]
		public int extraID3__RecordOffset {
			get{return 16;}
		}
		[DB4RecordToolGendProp]
		public bool extraID3__IsConstant {
			get{return true;}
		}
		[DB4RecordToolGendProp]
		public Type extraID3__Type {
			get{
#if ECMAProject
				return System.Type.GetType("System.Int32");
#else
				return typeof(System.Int32);
#endif
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int extraID3
		{
			get
			{
				return (int)_DB4Rec_Flds[5].oConstData;
			}
		}
		#endregion
		#region public long extraID4
		[DB4RecordToolGendProp]
		public int extraID4__Length {
			get{return 8;}
		}
		[DB4RecordToolGendProp]
		public int extraID4__Reps {
			get{return 1;}
		}
		[DB4RecordToolGendProp]
		public int extraID4__RecordOffset {
			get{return 20;}
		}
		[DB4RecordToolGendProp]
		public bool extraID4__IsConstant {
			get{return true;}
		}
		[DB4RecordToolGendProp]
		public Type extraID4__Type {
			get{
#if ECMAProject
				return System.Type.GetType("System.Int64");
#else
				return typeof(System.Int64);
#endif
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public long extraID4
		{
			get
			{
				return (long)_DB4Rec_Flds[6].oConstData;
			}
		}
		#endregion
		#region public int extraID5
		[DB4RecordToolGendProp]
		public int extraID5__Length {
			get{return 4;}
		}
		[DB4RecordToolGendProp]
		public int extraID5__Reps {
			get{return 1;}
		}
		[DB4RecordToolGendProp]
		public int extraID5__RecordOffset {
			get{return 28;}
		}
		[DB4RecordToolGendProp]
		public bool extraID5__IsConstant {
			get{return true;}
		}
		[DB4RecordToolGendProp]
		public Type extraID5__Type {
			get{
#if ECMAProject
				return System.Type.GetType("System.Int32");
#else
				return typeof(System.Int32);
#endif
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int extraID5
		{
			get
			{
				return (int)_DB4Rec_Flds[7].oConstData;
			}
		}
		#endregion
		#region public int extraID6
		[DB4RecordToolGendProp]
		public int extraID6__Length {
			get{return 4;}
		}
		[DB4RecordToolGendProp]
		public int extraID6__Reps {
			get{return 1;}
		}
		[DB4RecordToolGendProp]
		public int extraID6__RecordOffset {
			get{return 32;}
		}
		[DB4RecordToolGendProp]
		public bool extraID6__IsConstant {
			get{return true;}
		}
		[DB4RecordToolGendProp]
		public Type extraID6__Type {
			get{
#if ECMAProject
				return System.Type.GetType("System.Int32");
#else
				return typeof(System.Int32);
#endif
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int extraID6
		{
			get
			{
				return (int)_DB4Rec_Flds[8].oConstData;
			}
		}
		#endregion
		#region public int extraID7
		[DB4RecordToolGendProp]
		public int extraID7__Length {
			get{return 4;}
		}
		[DB4RecordToolGendProp]
		public int extraID7__Reps {
			get{return 1;}
		}
		[DB4RecordToolGendProp]
		public int extraID7__RecordOffset {
			get{return 36;}
		}
		[DB4RecordToolGendProp]
		public bool extraID7__IsConstant {
			get{return true;}
		}
		[DB4RecordToolGendProp]
		public Type extraID7__Type {
			get{
#if ECMAProject
				return System.Type.GetType("System.Int32");
#else
				return typeof(System.Int32);
#endif
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int extraID7
		{
			get
			{
				return (int)_DB4Rec_Flds[9].oConstData;
			}
		}
		#endregion
		#region public int extraID8
		[DB4RecordToolGendProp]
		public int extraID8__Length {
			get{return 4;}
		}
		[DB4RecordToolGendProp]
		public int extraID8__Reps {
			get{return 1;}
		}
		[DB4RecordToolGendProp]
		public int extraID8__RecordOffset {
			get{return 40;}
		}
		[DB4RecordToolGendProp]
		public bool extraID8__IsConstant {
			get{return true;}
		}
		[DB4RecordToolGendProp]
		public Type extraID8__Type {
			get{
#if ECMAProject
				return System.Type.GetType("System.Int32");
#else
				return typeof(System.Int32);
#endif
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int extraID8
		{
			get
			{
				return (int)_DB4Rec_Flds[10].oConstData;
			}
		}
		#endregion
		#region public short version
		[DB4RecordToolGendProp]
		public int version__Length {
			get{return 2;}
		}
		[DB4RecordToolGendProp]
		public int version__Reps {
			get{return 1;}
		}
		[DB4RecordToolGendProp]
		public int version__RecordOffset {
			get{return 44;}
		}
		[DB4RecordToolGendProp]
		public bool version__IsConstant {
			get{return false;}
		}
		[DB4RecordToolGendProp]
		public Type version__Type {
			get{
#if ECMAProject
				return System.Type.GetType("System.Int16");
#else
				return typeof(System.Int16);
#endif
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public short version
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion
		#region public int tcpPort
		[DB4RecordToolGendProp]
		public int tcpPort__Length {
			get{return 4;}
		}
		[DB4RecordToolGendProp]
		public int tcpPort__Reps {
			get{return 1;}
		}
		[DB4RecordToolGendProp]
		public int tcpPort__RecordOffset {
			get{return 46;}
		}
		[DB4RecordToolGendProp]
		public bool tcpPort__IsConstant {
			get{return false;}
		}
		[DB4RecordToolGendProp]
		public Type tcpPort__Type {
			get{
#if ECMAProject
				return System.Type.GetType("System.Int32");
#else
				return typeof(System.Int32);
#endif
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int tcpPort
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion
		#region public string ipAddress
		[DB4RecordToolGendProp]
		public int ipAddress__Length {
			get{return 20;}
		}
		[DB4RecordToolGendProp]
		public int ipAddress__Reps {
			get{return 1;}
		}
		[DB4RecordToolGendProp]
		public int ipAddress__RecordOffset {
			get{return 50;}
		}
		[DB4RecordToolGendProp]
		public bool ipAddress__IsConstant {
			get{return false;}
		}
		[DB4RecordToolGendProp]
		public Type ipAddress__Type {
			get{
#if ECMAProject
				return System.Type.GetType("System.String");
#else
				return typeof(System.String);
#endif
			}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public string ipAddress
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString(_DB4Rec_Flds[13].nOffset, _DB4Rec_Flds[13].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
				DB4.PutASCIIZString(_DB4Rec_Flds[13].nOffset, _DB4Rec_Flds[13].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		#endregion
		private void _DB4Rec_DummyToPreventUnreferencedSymbols() {
			_locID.dummy = 0;
			_extraID1.dummy = 0;
			_recType.dummy = 0;
			_extraID2.dummy = 0;
			_systemID.dummy = 0;
			_extraID3.dummy = 0;
			_extraID4.dummy = 0;
			_extraID5.dummy = 0;
			_extraID6.dummy = 0;
			_extraID7.dummy = 0;
			_extraID8.dummy = 0;
			_version.dummy = 0;
			_tcpPort.dummy = 0;
			_ipAddress.dummy = 0;
		}
		[DB4RecordToolGendAttribute]
		public void SetByteArray (byte[] aRec, Int16 nRecLth)
		{
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
		}
		[DB4RecordToolGendAttribute]
		public void SetByteArrayNxt (byte[] aRec, Int16 nRecLth)
		{
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
		}
		[DB4RecordToolGendAttribute]
		public Int16 RecVer
		{
			get
			{
				return _DB4Rec_nVerN;
			}
		}
		[DB4RecordToolGendAttribute]
		public Int16 RecDefVer
		{
			get
			{
				return _DB4Rec_nCurrVer;
			}
		}
		[DB4RecordToolGendAttribute]
		public Int16 KeyLth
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
				if (_DB4Rec_baWorkBuffer == null)
				{
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
					_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}
		[DB4RecordToolGendAttribute]
		public byte[] GetByteArray (out Int16 nRecLth)
		{
			nRecLth = _DB4Rec_nRecLth;
			return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
		}
		[DB4RecordToolGendAttribute]
		public void InitConstants ()
		{
			DB4.InitConstants(this);
		}
		[DB4RecordToolGendAttribute]
		public byte[] RetrieveKey ()
		{
			return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
		}
		[DB4RecordToolGendAttribute]
		public void SetEmpty ()
		{
			_DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
		}
		[DB4RecordToolGendAttribute]
		public void Initialize ()
		{
			_DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
		}
		[DB4RecordToolGendAttribute]
		public void InitBitFldState (Int16 nIndex)
		{
		}
		[DB4RecordToolGendAttribute]
		public void ResetBitFldState (Int16 nIndex)
		{
		}
		[DB4RecordToolGendAttribute]
		public void InitKey ()
		{
			if (_DB4Rec_ms == null) SetEmpty();
			DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}
		[DB4RecordToolGendAttribute]
		public void InitUnusedBitFlds ()
		{
		}
		[DB4RecordPersistFldInfoAttribute((short)0, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.eI32BE, 0, "locID", "locID", "System.Int32", "locID", false, (Int16)1, false, false, (Int16)0, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute((short)4, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.eI16BE, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, (Int16)2, false, false, (Int16)1, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute((short)6, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.eI16BE, 101, "recType", "recType", "System.Int16", "recType", false, (Int16)3, false, false, (Int16)2, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute((short)8, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.eI32BE, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, (Int16)4, false, false, (Int16)3, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute((short)12, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.eI32BE, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "systemID", "systemID", "System.Int32", "systemID", false, (Int16)5, false, false, (Int16)4, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute((short)16, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.eI32BE, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, (Int16)6, false, false, (Int16)5, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute((short)20, (short)8, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt64BE", DB4RecFldType.eI64BE, 0, "extraID4", "extraID4", "System.Int64", "extraID4", false, (Int16)7, false, false, (Int16)6, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute((short)28, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.eI32BE, 0, "extraID5", "extraID5", "System.Int32", "extraID5", false, (Int16)8, false, false, (Int16)7, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute((short)32, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.eI32BE, 0, "extraID6", "extraID6", "System.Int32", "extraID6", false, (Int16)9, false, false, (Int16)8, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute((short)36, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.eI32BE, 0, "extraID7", "extraID7", "System.Int32", "extraID7", false, (Int16)10, false, false, (Int16)9, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute((short)40, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.eI32BE, 0, "extraID8", "extraID8", "System.Int32", "extraID8", false, (Int16)11, false, false, (Int16)10, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute((short)44, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.eI16, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, (Int16)0, false, false, (Int16)11, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute((short)46, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.eI32, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "tcpPort", "tcpPort", "System.Int32", "tcpPort", false, (Int16)0, false, false, (Int16)12, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute((short)50, (short)20, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.eChr, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "ipAddress", "ipAddress", "System.String", "ipAddress", false, (Int16)0, false, false, (Int16)13, "", "", "", "", "", "", 1)]
		[DB4RecordPersistRecInfoAttribute((Int16)44, (Int16)1, (Int16)11, (Int16)50, "sMicroSystem", (Int16)14, true)]
		static private DB4Fld[] _DB4Rec_Flds={
			new DB4Fld(0, (short)4, (short)0, new Init(DB4.InitConstInt32BE), 0, "locID", "locID", System.Type.GetType("System.Int32"), (Int16)0, (Int16)1, 4), 
			new DB4Fld(4, (short)2, (short)0, new Init(DB4.InitConstInt16BE), (Int16)0, "extraID1", "extraID1", System.Type.GetType("System.Int16"), (Int16)0, (Int16)1, 2), 
			new DB4Fld(6, (short)2, (short)0, new Init(DB4.InitConstInt16BE), (Int16)101, "recType", "recType", System.Type.GetType("System.Int16"), (Int16)0, (Int16)1, 2), 
			new DB4Fld(8, (short)4, (short)0, new Init(DB4.InitConstInt32BE), 0, "extraID2", "extraID2", System.Type.GetType("System.Int32"), (Int16)0, (Int16)1, 4), 
			new DB4Fld(12, (short)4, (short)0, new Init(DB4.InitZero), null, "systemID", "systemID", System.Type.GetType("System.Int32"), (Int16)0, (Int16)1, 4), 
			new DB4Fld(16, (short)4, (short)0, new Init(DB4.InitConstInt32BE), 0, "extraID3", "extraID3", System.Type.GetType("System.Int32"), (Int16)0, (Int16)1, 4), 
			new DB4Fld(20, (short)8, (short)0, new Init(DB4.InitConstInt64BE), (Int64)0, "extraID4", "extraID4", System.Type.GetType("System.Int64"), (Int16)0, (Int16)1, 8), 
			new DB4Fld(28, (short)4, (short)0, new Init(DB4.InitConstInt32BE), 0, "extraID5", "extraID5", System.Type.GetType("System.Int32"), (Int16)0, (Int16)1, 4), 
			new DB4Fld(32, (short)4, (short)0, new Init(DB4.InitConstInt32BE), 0, "extraID6", "extraID6", System.Type.GetType("System.Int32"), (Int16)0, (Int16)1, 4), 
			new DB4Fld(36, (short)4, (short)0, new Init(DB4.InitConstInt32BE), 0, "extraID7", "extraID7", System.Type.GetType("System.Int32"), (Int16)0, (Int16)1, 4), 
			new DB4Fld(40, (short)4, (short)0, new Init(DB4.InitConstInt32BE), 0, "extraID8", "extraID8", System.Type.GetType("System.Int32"), (Int16)0, (Int16)1, 4), 
			new DB4Fld(44, (short)2, (short)0, new Init(DB4.InitZero), null, "version", "version", System.Type.GetType("System.Int16"), (Int16)0, (Int16)1, 2), 
			new DB4Fld(46, (short)4, (short)0, new Init(DB4.InitZero), null, "tcpPort", "tcpPort", System.Type.GetType("System.Int32"), (Int16)0, (Int16)1, 4), 
			new DB4Fld(50, (short)20, (short)0, new Init(DB4.InitZero), null, "ipAddress", "ipAddress", System.Type.GetType("System.String"), (Int16)0, (Int16)1, 20)
		};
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
				return (short)_DB4Rec_nKeyFlds;
			}
		}
		[DB4RecordToolGendAttribute]
		public object[] ItemArray
		{
			get
			{
				return new object[] { locID, extraID1, recType, extraID2, systemID, extraID3, extraID4, extraID5, extraID6, extraID7, extraID8, version, tcpPort, ipAddress };
			}
			set
			{
				systemID = (int)(value[4]);
				version = (short)(value[11]);
				tcpPort = (int)(value[12]);
				ipAddress = (string)(value[13]);
			}
		}
		[DB4RecordToolGendAttribute]
		public object Clone ()
		{
			var clone = new sMicroSystem();
			clone._DB4Rec_nVerN = _DB4Rec_nVerN;
			clone._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			if (_DB4Rec_baDataRecord != null)
			{
				clone._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
				clone._DB4Rec_ms = new MemoryStream(clone._DB4Rec_baDataRecord);
				clone._DB4Rec_br = new BinaryReader(clone._DB4Rec_ms);
				clone._DB4Rec_bw = new BinaryWriter(clone._DB4Rec_ms);
			}
			return clone;
		}
		internal void _DB4Rec_ChkNullGets() {
			if (_DB4Rec_ms == null) throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
		}
		internal void _DB4Rec_ChkEmpty(short nDeleted) {
			if (nDeleted != 0) throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			if (_DB4Rec_ms == null) SetEmpty();
		}
	}
}
