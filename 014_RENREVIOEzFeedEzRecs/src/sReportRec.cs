using System;
using System.IO;
using System.Data;
using LANNOLOR.DB4CLR;

// DB4RecordTooL generated source

namespace RENREVIO.EzFeed.EzRecs  
{
    [DB4RecordAttribute(Legacy =true)]
	public class sReportRec : IDB4Record, System.ICloneable
	{
        public bool IsCorrectType(byte[] aRec)
        {
            if (aRec[7]==1) return true;
            return false;
        }          
        public void PostRead()
        {                      
        }

		#region DB4RecordTooL generated implementation of IDB4Record
		//------------- start of DB4RecordTooL generated code (do not edit between start & end marks)-----

		#region public workspace properties
		[DB4RecordToolGendProp]
        public int     locID__Length
		{
			get { return 4; }
		}
		[DB4RecordToolGendProp]
        public int     locID__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
        public int     locID__RecordOffset
		{
			get { return 0; }
		}
		[DB4RecordToolGendProp]
        public bool    locID__IsConstant
		{
			get { return true; }
		}
		[DB4RecordToolGendProp]
        public Type    locID__Type
		{
			get { return System.Type.GetType("System.Int32"); }
		}
		[DB4RecordFieldAttribute()]		
        [DB4RecordToolGendProp]
		public int locID
        {
			get { return  (int)     _DB4Rec_Flds[0].oConstData; }
        }
		[DB4RecordToolGendProp]
        public int     ExtraID1__Length
		{
			get { return 2; }
		}
		[DB4RecordToolGendProp]
        public int     ExtraID1__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
        public int     ExtraID1__RecordOffset
		{
			get { return 4; }
		}
		[DB4RecordToolGendProp]
        public bool    ExtraID1__IsConstant
		{
			get { return true; }
		}
		[DB4RecordToolGendProp]
        public Type    ExtraID1__Type
		{
			get { return System.Type.GetType("System.Int16"); }
		}
		[DB4RecordFieldAttribute()]		
        [DB4RecordToolGendProp]
		public short ExtraID1
        {
			get { return  (short)   _DB4Rec_Flds[1].oConstData; }
        }
		[DB4RecordToolGendProp]
        public int     recType__Length
		{
			get { return 2; }
		}
		[DB4RecordToolGendProp]
        public int     recType__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
        public int     recType__RecordOffset
		{
			get { return 6; }
		}
		[DB4RecordToolGendProp]
        public bool    recType__IsConstant
		{
			get { return true; }
		}
		[DB4RecordToolGendProp]
        public Type    recType__Type
		{
			get { return System.Type.GetType("System.Int16"); }
		}
		[DB4RecordFieldAttribute()]		
        [DB4RecordToolGendProp]
		public short recType
        {
			get { return  (short)   _DB4Rec_Flds[2].oConstData; }
        }
		[DB4RecordToolGendProp]
        public int     ReportID__Length
		{
			get { return 4; }
		}
		[DB4RecordToolGendProp]
        public int     ReportID__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
        public int     ReportID__RecordOffset
		{
			get { return 8; }
		}
		[DB4RecordToolGendProp]
        public bool    ReportID__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendProp]
        public Type    ReportID__Type
		{
			get { return System.Type.GetType("System.Int32"); }
		}
		[DB4RecordFieldAttribute()]		
        [DB4RecordToolGendProp]
		public int ReportID
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetIntBE(_DB4Rec_Flds[3].nOffset,_DB4Rec_ms,_DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN); DB4.PutIntBE(_DB4Rec_Flds[3].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); }
        }
		[DB4RecordToolGendProp]
        public int     ExtraID2__Length
		{
			get { return 4; }
		}
		[DB4RecordToolGendProp]
        public int     ExtraID2__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
        public int     ExtraID2__RecordOffset
		{
			get { return 12; }
		}
		[DB4RecordToolGendProp]
        public bool    ExtraID2__IsConstant
		{
			get { return true; }
		}
		[DB4RecordToolGendProp]
        public Type    ExtraID2__Type
		{
			get { return System.Type.GetType("System.Int32"); }
		}
		[DB4RecordFieldAttribute()]		
        [DB4RecordToolGendProp]
		public int ExtraID2
        {
			get { return  (int)     _DB4Rec_Flds[4].oConstData; }
        }
		[DB4RecordToolGendProp]
        public int     ExtraID3__Length
		{
			get { return 4; }
		}
		[DB4RecordToolGendProp]
        public int     ExtraID3__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
        public int     ExtraID3__RecordOffset
		{
			get { return 16; }
		}
		[DB4RecordToolGendProp]
        public bool    ExtraID3__IsConstant
		{
			get { return true; }
		}
		[DB4RecordToolGendProp]
        public Type    ExtraID3__Type
		{
			get { return System.Type.GetType("System.Int32"); }
		}
		[DB4RecordFieldAttribute()]		
        [DB4RecordToolGendProp]
		public int ExtraID3
        {
			get { return  (int)     _DB4Rec_Flds[5].oConstData; }
        }
		[DB4RecordToolGendProp]
        public int     DateRanges__Length
		{
			get { return 24; }
		}
		[DB4RecordToolGendProp]
        public int     DateRanges__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
        public int     DateRanges__RecordOffset
		{
			get { return 20; }
		}
		[DB4RecordToolGendProp]
        public bool    DateRanges__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendProp]
        public Type    DateRanges__Type
		{
			get { return System.Type.GetType("System.Array"); }
		}
		[DB4RecordFieldAttribute()]		
        [DB4RecordToolGendProp]
		public byte[] DateRanges
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetByteArray(_DB4Rec_Flds[6].nOffset,_DB4Rec_Flds[6].nLth,_DB4Rec_ms,_DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN); DB4.PutByteArray(_DB4Rec_Flds[6].nOffset,_DB4Rec_Flds[6].nLth,_DB4Rec_ms,_DB4Rec_bw,value); }
        }
		[DB4RecordToolGendProp]
        public int     Type__Length
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
        public int     Type__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
        public int     Type__RecordOffset
		{
			get { return 44; }
		}
		[DB4RecordToolGendProp]
        public bool    Type__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendProp]
        public Type    Type__Type
		{
			get { return System.Type.GetType("System.Byte"); }
		}
		[DB4RecordFieldAttribute()]		
        [DB4RecordToolGendProp]
		public byte Type
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[7].nOffset,_DB4Rec_ms,_DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[7].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); }
        }
		[DB4RecordToolGendProp]
        public int     Name__Length
		{
			get { return 50; }
		}
		[DB4RecordToolGendProp]
        public int     Name__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
        public int     Name__RecordOffset
		{
			get { return 45; }
		}
		[DB4RecordToolGendProp]
        public bool    Name__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendProp]
        public Type    Name__Type
		{
			get { return System.Type.GetType("System.String"); }
		}
		[DB4RecordFieldAttribute()]		
        [DB4RecordToolGendProp]
		public string Name
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIZString(_DB4Rec_Flds[8].nOffset,_DB4Rec_Flds[8].nLth,_DB4Rec_ms,_DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN); DB4.PutASCIIZString(_DB4Rec_Flds[8].nOffset,_DB4Rec_Flds[8].nLth,_DB4Rec_ms,_DB4Rec_bw,value); }
        }
		[DB4RecordToolGendProp]
        public int     Grouping__Length
		{
			get { return 50; }
		}
		[DB4RecordToolGendProp]
        public int     Grouping__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
        public int     Grouping__RecordOffset
		{
			get { return 95; }
		}
		[DB4RecordToolGendProp]
        public bool    Grouping__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendProp]
        public Type    Grouping__Type
		{
			get { return System.Type.GetType("System.String"); }
		}
		[DB4RecordFieldAttribute()]		
        [DB4RecordToolGendProp]
		public string Grouping
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIZString(_DB4Rec_Flds[9].nOffset,_DB4Rec_Flds[9].nLth,_DB4Rec_ms,_DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN); DB4.PutASCIIZString(_DB4Rec_Flds[9].nOffset,_DB4Rec_Flds[9].nLth,_DB4Rec_ms,_DB4Rec_bw,value); }
        }
		[DB4RecordToolGendProp]
        public int     DataValues__Length
		{
			get { return 500; }
		}
		[DB4RecordToolGendProp]
        public int     DataValues__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp]
        public int     DataValues__RecordOffset
		{
			get { return 145; }
		}
		[DB4RecordToolGendProp]
        public bool    DataValues__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendProp]
        public Type    DataValues__Type
		{
			get { return System.Type.GetType("System.String"); }
		}
		[DB4RecordFieldAttribute()]		
        [DB4RecordToolGendProp]
		public string DataValues
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIZString(_DB4Rec_Flds[10].nOffset,_DB4Rec_Flds[10].nLth,_DB4Rec_ms,_DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN); DB4.PutASCIIZString(_DB4Rec_Flds[10].nOffset,_DB4Rec_Flds[10].nLth,_DB4Rec_ms,_DB4Rec_bw,value); }
        }

		#endregion // public workspace properties.

		//------------ Start of utility functions used by or related to the above.

		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			// pass a dummy reference to some system varaibles to prevent unreferenced compiler warnings...
			// (this code never gets executed)
			_locID.dummy = 0;
			_ExtraID1.dummy = 0;
			_recType.dummy = 0;
			_ReportID.dummy = 0;
			_ExtraID2.dummy = 0;
			_ExtraID3.dummy = 0;
			_DateRanges.dummy = 0;
			_Type.dummy = 0;
			_Name.dummy = 0;
			_Grouping.dummy = 0;
			_DataValues.dummy = 0;
		}

		#endregion //  of DB4RecordTooL generated implementation of IDB4Record

		#region DB4RecordTooL generated implementation of readonly properties/methods of IDB4Record
        [DB4RecordToolGend]
        public void SetByteArray(byte[] aRec, Int16 nRecLth)
        {
            _DB4Rec_nRecLth=nRecLth;
            DB4.SetByteArray(aRec, ref this._DB4Rec_nRecLth, ref this._DB4Rec_ms, ref this._DB4Rec_br, ref this._DB4Rec_bw,ref this._DB4Rec_nVerN, _DB4Rec_nCurrVer, ref this._DB4Rec_baDataRecord, this, _DB4Rec_Flds);
        }
        [DB4RecordToolGend]
        public void SetByteArrayNxt(byte[] aRec, Int16 nRecLth)
        {
            _DB4Rec_nRecLth=nRecLth;
            DB4.SetByteArray(aRec, ref this._DB4Rec_nRecLth, ref this._DB4Rec_ms, ref this._DB4Rec_br, ref this._DB4Rec_bw, ref this._DB4Rec_nVerN, _DB4Rec_nCurrVer, ref this._DB4Rec_baDataRecord, this, _DB4Rec_Flds,
		                     _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
        }
        #region Properties
        [DB4RecordToolGend]
        public Int16 RecVer
        {
            get { return _DB4Rec_nVerN; }
        }
        [DB4RecordToolGend]
        public Int16 RecDefVer
        {
            get { return _DB4Rec_nCurrVer; }
        }
        [DB4RecordToolGend]
        public Int16 KeyLth
        {
            get { return _DB4Rec_nKeyLth; }
        }
        [DB4RecordToolGend]
        public Boolean Legacy
        {
            get { return _DB4Rec_bLegacy; }
        }
        [DB4RecordToolGend]
        public byte[] WorkBuffer
        {
            get 
			{ 
				if (_DB4Rec_baWorkBuffer==null)
				{
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds)+_DB4Rec_nExtraBytes];
		            _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
		            _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
		            _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
        }
        #endregion  // Properties
        #region Methods
        [DB4RecordToolGend]
        public byte[] GetByteArray(out Int16 nRecLth)
        {
            nRecLth= this._DB4Rec_nRecLth;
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
            return DB4.RetrieveKey(this._DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
        }
        [DB4RecordToolGend]
        public void SetEmpty()
        {
            _DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
        }		
        [DB4RecordToolGend]
        public void Initialize()
        {
            _DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
        }
        [DB4RecordToolGend]
        public void InitBitFldState(Int16 nIndex)
        {
        }
        [DB4RecordToolGend]
        public void ResetBitFldState(Int16 nIndex)
        {
        }
        [DB4RecordToolGend]
        public void InitKey()
        {
            if (_DB4Rec_ms == null)
            {
                SetEmpty();
            }
            DB4.InitKey(_DB4Rec_Flds,_DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw,this);
        }		
        [DB4RecordToolGend]
        public void InitUnusedBitFlds()
        {
        }
        #endregion //Methods
        #region Implementation-only
        [DB4RecordToolGend]
        public DB4Fld[] RecordFieldArray
        {
            get { return _DB4Rec_Flds; }
        }
        [DB4RecordToolGend]
        public Int16 ExtraBytes
        {
            get { return _DB4Rec_nExtraBytes; }
        }
        [DB4RecordToolGend]
        public Int16 RecordLth
        {
            get { return _DB4Rec_nDefRecLth; }
        }
        [DB4RecordToolGend]
        public String RecordType
        {
            get { return _DB4Rec_strRecType; }
        }
        [DB4RecordToolGend]
        public MemoryStream MemStream
        {
            get { return _DB4Rec_ms; }
        }
        [DB4RecordToolGend]
        public BinaryReader BReader
        {
            get { return _DB4Rec_br; }
        }
        [DB4RecordToolGend]
        public BinaryWriter BWriter
        {
            get { return _DB4Rec_bw; }
        }
        [DB4RecordToolGend]
        public byte[] ByteArray
        {
            get { return _DB4Rec_baDataRecord; }
        }
        [DB4RecordToolGend]
        public Int16 CountKeyFields
        {
            get { return _DB4Rec_nKeyFlds; }
        }
        #endregion //Implementation-only
        #endregion  // of DB4RecordTooL generated implementation of readonly properties/methods of IDB4Record

		#region DB4RecordTooL generated implementation of ItemArray property / utility function/ helper constants.
		
		[DB4RecordToolGend]
		public Object[] ItemArray 
		{ 
			get
			{
			    return new Object[11] {
				locID, ExtraID1, recType, ReportID, ExtraID2, ExtraID3, DateRanges, Type, Name, Grouping, DataValues};
			}
            set
            {
                this.ReportID = (int)value[3];
                this.DateRanges = (byte[])value[6];
                this.Type = (byte)value[7];
                this.Name = (string)value[8];
                this.Grouping = (string)value[9];
                this.DataValues = (string)value[10];
            }
			
		}

		[DB4RecordToolGend]
		public System.Object Clone()
		{
			sReportRec l_oNewRecord = new sReportRec();
			
			l_oNewRecord._DB4Rec_nVerN = this._DB4Rec_nVerN;
			l_oNewRecord._DB4Rec_nRecLth  = this._DB4Rec_nRecLth;
			if (_DB4Rec_baDataRecord!=null)
			{
				l_oNewRecord._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
				l_oNewRecord._DB4Rec_ms = new MemoryStream(l_oNewRecord._DB4Rec_baDataRecord);
		        l_oNewRecord._DB4Rec_br = new BinaryReader(l_oNewRecord._DB4Rec_ms);
		        l_oNewRecord._DB4Rec_bw = new BinaryWriter(l_oNewRecord._DB4Rec_ms);
			}
            
            
            return l_oNewRecord;
		}

		internal void _DB4Rec_ChkNullGets()
        {
            if (_DB4Rec_ms==null)
            {
                throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
            }
        }
        internal void _DB4Rec_ChkEmpty(Int16 nDeleted)
        {
            if (nDeleted != 0)
                throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
            if (_DB4Rec_ms == null)
            {
                SetEmpty();
            }
        }

		#endregion//  of DB4RecordTooL generated implementation of ItemArray property / helper methods / helper constants.
		
		#region Compiler-generated members
        [DB4RecFldAttribute(DB4RecFldType.Fld32BE, KeyFieldNumber = 1, ConstValue = 0)]
		private DB4RF _locID;
        [DB4RecFldAttribute(DB4RecFldType.Fld16BE, KeyFieldNumber = 2, ConstValue = 0)]
		private DB4RF _ExtraID1;
		private DB4RF _recType;
        [DB4RecFldAttribute(DB4RecFldType.Fld32BE, KeyFieldNumber = 4)]
		private DB4RF _ReportID;
        [DB4RecFldAttribute(DB4RecFldType.Fld32BE, KeyFieldNumber = 5, ConstValue = 0)]
		private DB4RF _ExtraID2;
        [DB4RecFldAttribute(DB4RecFldType.Fld32BE, KeyFieldNumber = 6, ConstValue = 0)]
		private DB4RF _ExtraID3;
		private DB4RF _DateRanges;
        [DB4RecFldAttribute(DB4RecFldType.Fld8)]
		private DB4RF _Type;
        [DB4RecFldAttribute(DB4RecFldType.FldASCIIZ, Length = 50)]
		private DB4RF _Name;
        [DB4RecFldAttribute(DB4RecFldType.FldASCIIZ, Length = 50)]
		private DB4RF _Grouping;
        [DB4RecFldAttribute(DB4RecFldType.FldASCIIZ, Length = 500)]
		private DB4RF _DataValues;
        const short         _DB4Rec_nCurrVer   = 1;				// included by persist tool
        const short         _DB4Rec_nKeyLth    =20;				// included by persist tool
        const short         _DB4Rec_nKeyFlds   = 6;				// included by persist tool
        const short         _DB4Rec_nFlds      =11;				// included by persist tool
        const short         _DB4Rec_nBitFlds   = 0;				// included by persist tool
        const short         _DB4Rec_nExtraBytes= 50;				// included by persist tool		
        const short         _DB4Rec_nDefRecLth = 645	;			// included by persist tool		
        const string        _DB4Rec_strRecType = "sReportRec";		// included by persist tool
        const bool          _DB4Rec_bLegacy    = true;			// included by persist tool	
        private MemoryStream    _DB4Rec_ms;							// included by persist tool
        private BinaryReader    _DB4Rec_br;							// included by persist tool
        private BinaryWriter    _DB4Rec_bw;							// included by persist tool
        private Int16           _DB4Rec_nVerN;						// included by persist tool
        private byte[]          _DB4Rec_baDataRecord;				// included by persist tool
        private short           _DB4Rec_nRecLth;					// included by persist tool	
        private byte[]          _DB4Rec_baWorkBuffer = null;		// included by persist tool	
        private MemoryStream    _DB4Rec_ms_prealloc;				// included by persist tool
        private BinaryReader    _DB4Rec_br_prealloc;				// included by persist tool
        private BinaryWriter    _DB4Rec_bw_prealloc;				// included by persist tool
        //-------- Persist Tool generated fld no's to allow more convenient access to data fields from other C# code.
		const short _DB4Rec_locID_Index            =(short)0;		// included by persist tool
		const short _DB4Rec_ExtraID1_Index         =(short)1;		// included by persist tool
		const short _DB4Rec_recType_Index          =(short)2;		// included by persist tool
		const short _DB4Rec_ReportID_Index         =(short)3;		// included by persist tool
		const short _DB4Rec_ExtraID2_Index         =(short)4;		// included by persist tool
		const short _DB4Rec_ExtraID3_Index         =(short)5;		// included by persist tool
		const short _DB4Rec_DateRanges_Index       =(short)6;		// included by persist tool
		const short _DB4Rec_Type_Index             =(short)7;		// included by persist tool
		const short _DB4Rec_Name_Index             =(short)8;		// included by persist tool
		const short _DB4Rec_Grouping_Index         =(short)9;		// included by persist tool
		const short _DB4Rec_DataValues_Index       =(short)10;		// included by persist tool
		#endregion // Compiler-generated members
		#region Compiler-generated fld info
		[DB4RecordPersistRecInfoAttribute(20, 1, 6, 50 , "sReportRec" , 11, true)]
		[DB4RecordPersistFldInfoAttribute(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Fld32BE, 0, "locID" , "locID" , "System.Int32" , "locID" , false, 1, false, false, 0 , "" , "" , "" , "" , "" , "" ,1)]		
		private static DB4Fld[]   _DB4Rec_Flds =
			 new DB4Fld[] {
		 new DB4Fld(0, 4, 0, 
					new Init(DB4.InitConstInt32BE), 0 , "locID" , "locID" , System.Type.GetType("System.Int32") , 0 , 1,4),	// 0
		 new DB4Fld(4, 2, 0, 
					new Init(DB4.InitConstInt16BE), (Int16)0 , "ExtraID1" , "ExtraID1" , System.Type.GetType("System.Int16") , 0 , 1,2),	// 1
		 new DB4Fld(6, 2, 0, 
					new Init(DB4.InitConstInt16BE), (Int16)1 , "recType" , "recType" , System.Type.GetType("System.Int16") , 0 , 1,2),	// 2
		 new DB4Fld(8, 4, 0, 
					new Init(DB4.InitZero), null , "ReportID" , "ReportID" , System.Type.GetType("System.Int32") , 0 , 1,4),	// 3
		 new DB4Fld(12, 4, 0, 
					new Init(DB4.InitConstInt32BE), 0 , "ExtraID2" , "ExtraID2" , System.Type.GetType("System.Int32") , 0 , 1,4),	// 4
		 new DB4Fld(16, 4, 0, 
					new Init(DB4.InitConstInt32BE), 0 , "ExtraID3" , "ExtraID3" , System.Type.GetType("System.Int32") , 0 , 1,4),	// 5
		 new DB4Fld(20, 24, 0, 
					new Init(DB4.InitZero), null , "DateRanges" , "DateRanges" , System.Type.GetType("System.Array") , 0 , 1,24),	// 6
		 new DB4Fld(44, 1, 0, 
					new Init(DB4.InitZero), null , "Type" , "Type" , System.Type.GetType("System.Byte") , 0 , 1,1),	// 7
		 new DB4Fld(45, 50, 0, 
					new Init(DB4.InitZero), null , "Name" , "Name" , System.Type.GetType("System.String") , 0 , 1,50),	// 8
		 new DB4Fld(95, 50, 0, 
					new Init(DB4.InitZero), null , "Grouping" , "Grouping" , System.Type.GetType("System.String") , 0 , 1,50),	// 9
		 new DB4Fld(145, 500, 0, 
					new Init(DB4.InitZero), null , "DataValues" , "DataValues" , System.Type.GetType("System.String") , 0 , 1,500)	// 10

			}; 

		#endregion //Compiler-generated fld info

    }
}
