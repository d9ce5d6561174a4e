namespace RENREVIO.EzFeed.EzRecs
{
    [LANNOLOR.DB4CLR.DB4Record(Legacy=true)]
    public class sCmpGrpItem:LANNOLOR.DB4CLR.IDB4Record,System.ICloneable
    {
        [LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.dbtInteger,ConstValue=0,KeyFieldNumber=(short) 1)] private LANNOLOR.DB4CLR.DB4RF _locID;
        [LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.dbtSmallInt,ConstValue=0,KeyFieldNumber=(short) 2)] private LANNOLOR.DB4CLR.DB4RF _extraID1;
        [LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.dbtSmallInt,ConstValue=45,KeyFieldNumber=(short) 3)] private LANNOLOR.DB4CLR.DB4RF _recType;
        [LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.dbtInteger,KeyFieldNumber=(short) 4)] private LANNOLOR.DB4CLR.DB4RF _cmpGrpID;
        [LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.dbtInteger,KeyFieldNumber=(short) 5)] private LANNOLOR.DB4CLR.DB4RF _groupID;
        [LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.dbtDblInt,KeyFieldNumber=(short) 6)] private LANNOLOR.DB4CLR.DB4RF _dateTime;
        [LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.dbtInteger,ConstValue=0,KeyFieldNumber=(short) 7)] private LANNOLOR.DB4CLR.DB4RF _extraID2;
        [LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.dbtInteger,ConstValue=0,KeyFieldNumber=(short) 8)] private LANNOLOR.DB4CLR.DB4RF _extraID3;
        [LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.dbtInteger,ConstValue=0,KeyFieldNumber=(short) 9)] private LANNOLOR.DB4CLR.DB4RF _extraID4;
        [LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.dbtInteger,ConstValue=0,KeyFieldNumber=(short) 10)] private LANNOLOR.DB4CLR.DB4RF _extraID5;
        [LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.dbtInteger,ConstValue=0,KeyFieldNumber=(short) 11)] private LANNOLOR.DB4CLR.DB4RF _extraID6;
        [LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.dbtNonKeyInt)] private LANNOLOR.DB4CLR.DB4RF _userID;
        [LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.dbtNonKeyInt)] private LANNOLOR.DB4CLR.DB4RF _dispOrder;
        [LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.dbtNonKeySmallInt)] private LANNOLOR.DB4CLR.DB4RF _version;
        [LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.dbtNonKeySmallInt)] private LANNOLOR.DB4CLR.DB4RF _devicID;
        [LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.dbtNonKeyByte)] private LANNOLOR.DB4CLR.DB4RF _deletedFlag;
        private const short _DB4Rec_nCurrVer = 1;
        private const short _DB4Rec_nKeyLth = 44;
        private const short _DB4Rec_nKeyFlds = 11;
        private const short _DB4Rec_nFlds = 16;
        private const short _DB4Rec_nBitFlds = 0;
        private const short _DB4Rec_nExtraBytes = 50;
        private const short _DB4Rec_nDefRecLth = 57;
        private const string _DB4Rec_strRecType = "sCmpGrpItem";
        private const bool _DB4Rec_bLegacy = true;
        private System.IO.MemoryStream _DB4Rec_ms;
        private System.IO.BinaryReader _DB4Rec_br;
        private System.IO.BinaryWriter _DB4Rec_bw;
        private short _DB4Rec_nVerN;
        private byte[] _DB4Rec_baDataRecord;
        private short _DB4Rec_nRecLth;
        private byte[] _DB4Rec_baWorkBuffer;
        private System.IO.MemoryStream _DB4Rec_ms_prealloc;
        private System.IO.BinaryReader _DB4Rec_br_prealloc;
        private System.IO.BinaryWriter _DB4Rec_bw_prealloc;
        private const short _DB4Rec_locID_Index = 0;
        private const short _DB4Rec_extraID1_Index = 1;
        private const short _DB4Rec_recType_Index = 2;
        private const short _DB4Rec_cmpGrpID_Index = 3;
        private const short _DB4Rec_groupID_Index = 4;
        private const short _DB4Rec_dateTime_Index = 5;
        private const short _DB4Rec_extraID2_Index = 6;
        private const short _DB4Rec_extraID3_Index = 7;
        private const short _DB4Rec_extraID4_Index = 8;
        private const short _DB4Rec_extraID5_Index = 9;
        private const short _DB4Rec_extraID6_Index = 10;
        private const short _DB4Rec_userID_Index = 11;
        private const short _DB4Rec_dispOrder_Index = 12;
        private const short _DB4Rec_version_Index = 13;
        private const short _DB4Rec_devicID_Index = 14;
        private const short _DB4Rec_deletedFlag_Index = 15;
        /// <summary>
        ///  internal use only
        /// </summary>
        public bool IsCorrectType(byte[] aRec)
        {
            if (aRec[7] == 45) return true;
            return false;
        }
        /// <summary>
        ///  internal use only
        /// </summary>
        public void PostRead()
        {
        }
        /// <summary>
        ///  Property that gets the size in bytes of the field locID - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int locID__Length
        {
            get{return 4;}
        }
        /// <summary>
        ///  Property that gets the number repetitions of the field locID - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int locID__Reps
        {
            get{return 1;}
        }
        /// <summary>
        ///  Property that gets the byte offset for the field locID - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int locID__RecordOffset
        {
            get{return 0;}
        }
        /// <summary>
        ///  Property that tells if the field locID is a constant, i.e. doesn't appear in the database but has a constant value - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool locID__IsConstant
        {
            get{return true;}
        }
        /// <summary>
        ///  Property that gets the type of the field locID - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type locID__Type
        {
            get{return System.Type.GetType("System.Int32");}
        }
        /// <summary>
        ///  Property to get the field locID - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute][LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int locID
        {
            get {return (int)_DB4Rec_Flds[(int)0].oConstData;}
        }
        /// <summary>
        ///  Property that gets the size in bytes of the field extraID1 - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID1__Length
        {
            get{return 2;}
        }
        /// <summary>
        ///  Property that gets the number repetitions of the field extraID1 - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID1__Reps
        {
            get{return 1;}
        }
        /// <summary>
        ///  Property that gets the byte offset for the field extraID1 - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID1__RecordOffset
        {
            get{return 4;}
        }
        /// <summary>
        ///  Property that tells if the field extraID1 is a constant, i.e. doesn't appear in the database but has a constant value - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool extraID1__IsConstant
        {
            get{return true;}
        }
        /// <summary>
        ///  Property that gets the type of the field extraID1 - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type extraID1__Type
        {
            get{return System.Type.GetType("System.Int16");}
        }
        /// <summary>
        ///  Property to get the field extraID1 - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute][LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public short extraID1
        {
            get {return (short)_DB4Rec_Flds[(int)1].oConstData;}
        }
        /// <summary>
        ///  Property that gets the size in bytes of the field recType - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int recType__Length
        {
            get{return 2;}
        }
        /// <summary>
        ///  Property that gets the number repetitions of the field recType - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int recType__Reps
        {
            get{return 1;}
        }
        /// <summary>
        ///  Property that gets the byte offset for the field recType - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int recType__RecordOffset
        {
            get{return 6;}
        }
        /// <summary>
        ///  Property that tells if the field recType is a constant, i.e. doesn't appear in the database but has a constant value - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool recType__IsConstant
        {
            get{return true;}
        }
        /// <summary>
        ///  Property that gets the type of the field recType - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type recType__Type
        {
            get{return System.Type.GetType("System.Int16");}
        }
        /// <summary>
        ///  Property to get the field recType - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute][LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public short recType
        {
            get {return (short)_DB4Rec_Flds[(int)2].oConstData;}
        }
        /// <summary>
        ///  Property that gets the size in bytes of the field cmpGrpID - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int cmpGrpID__Length
        {
            get{return 4;}
        }
        /// <summary>
        ///  Property that gets the number repetitions of the field cmpGrpID - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int cmpGrpID__Reps
        {
            get{return 1;}
        }
        /// <summary>
        ///  Property that gets the byte offset for the field cmpGrpID - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int cmpGrpID__RecordOffset
        {
            get{return 8;}
        }
        /// <summary>
        ///  Property that tells if the field cmpGrpID is a constant, i.e. doesn't appear in the database but has a constant value - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool cmpGrpID__IsConstant
        {
            get{return false;}
        }
        /// <summary>
        ///  Property that gets the type of the field cmpGrpID - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type cmpGrpID__Type
        {
            get{return System.Type.GetType("System.Int32");}
        }
        /// <summary>
        ///  Property to get and set the field cmpGrpID - (Read/Write)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute][LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int cmpGrpID
        {
            get{
                _DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetIntBE(_DB4Rec_Flds[(int)3].nOffset,_DB4Rec_ms,_DB4Rec_br);
            }
            set{
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[(int)3].nDeletedVerN );
                LANNOLOR.DB4CLR.DB4.PutIntBE(_DB4Rec_Flds[(int)3].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
        }
        /// <summary>
        ///  Property that gets the size in bytes of the field groupID - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int groupID__Length
        {
            get{return 4;}
        }
        /// <summary>
        ///  Property that gets the number repetitions of the field groupID - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int groupID__Reps
        {
            get{return 1;}
        }
        /// <summary>
        ///  Property that gets the byte offset for the field groupID - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int groupID__RecordOffset
        {
            get{return 12;}
        }
        /// <summary>
        ///  Property that tells if the field groupID is a constant, i.e. doesn't appear in the database but has a constant value - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool groupID__IsConstant
        {
            get{return false;}
        }
        /// <summary>
        ///  Property that gets the type of the field groupID - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type groupID__Type
        {
            get{return System.Type.GetType("System.Int32");}
        }
        /// <summary>
        ///  Property to get and set the field groupID - (Read/Write)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute][LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int groupID
        {
            get{
                _DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetIntBE(_DB4Rec_Flds[(int)4].nOffset,_DB4Rec_ms,_DB4Rec_br);
            }
            set{
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[(int)4].nDeletedVerN );
                LANNOLOR.DB4CLR.DB4.PutIntBE(_DB4Rec_Flds[(int)4].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
        }
        /// <summary>
        ///  Property that gets the size in bytes of the field dateTime - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int dateTime__Length
        {
            get{return 8;}
        }
        /// <summary>
        ///  Property that gets the number repetitions of the field dateTime - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int dateTime__Reps
        {
            get{return 1;}
        }
        /// <summary>
        ///  Property that gets the byte offset for the field dateTime - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int dateTime__RecordOffset
        {
            get{return 16;}
        }
        /// <summary>
        ///  Property that tells if the field dateTime is a constant, i.e. doesn't appear in the database but has a constant value - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool dateTime__IsConstant
        {
            get{return false;}
        }
        /// <summary>
        ///  Property that gets the type of the field dateTime - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type dateTime__Type
        {
            get{return System.Type.GetType("System.Int64");}
        }
        /// <summary>
        ///  Property to get and set the field dateTime - (Read/Write)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute][LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public long dateTime
        {
            get{
                _DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetLongBE(_DB4Rec_Flds[(int)5].nOffset,_DB4Rec_ms,_DB4Rec_br);
            }
            set{
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[(int)5].nDeletedVerN );
                LANNOLOR.DB4CLR.DB4.PutLongBE(_DB4Rec_Flds[(int)5].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
        }
        /// <summary>
        ///  Property that gets the size in bytes of the field extraID2 - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID2__Length
        {
            get{return 4;}
        }
        /// <summary>
        ///  Property that gets the number repetitions of the field extraID2 - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID2__Reps
        {
            get{return 1;}
        }
        /// <summary>
        ///  Property that gets the byte offset for the field extraID2 - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID2__RecordOffset
        {
            get{return 24;}
        }
        /// <summary>
        ///  Property that tells if the field extraID2 is a constant, i.e. doesn't appear in the database but has a constant value - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool extraID2__IsConstant
        {
            get{return true;}
        }
        /// <summary>
        ///  Property that gets the type of the field extraID2 - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type extraID2__Type
        {
            get{return System.Type.GetType("System.Int32");}
        }
        /// <summary>
        ///  Property to get the field extraID2 - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute][LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID2
        {
            get {return (int)_DB4Rec_Flds[(int)6].oConstData;}
        }
        /// <summary>
        ///  Property that gets the size in bytes of the field extraID3 - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID3__Length
        {
            get{return 4;}
        }
        /// <summary>
        ///  Property that gets the number repetitions of the field extraID3 - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID3__Reps
        {
            get{return 1;}
        }
        /// <summary>
        ///  Property that gets the byte offset for the field extraID3 - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID3__RecordOffset
        {
            get{return 28;}
        }
        /// <summary>
        ///  Property that tells if the field extraID3 is a constant, i.e. doesn't appear in the database but has a constant value - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool extraID3__IsConstant
        {
            get{return true;}
        }
        /// <summary>
        ///  Property that gets the type of the field extraID3 - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type extraID3__Type
        {
            get{return System.Type.GetType("System.Int32");}
        }
        /// <summary>
        ///  Property to get the field extraID3 - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute][LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID3
        {
            get {return (int)_DB4Rec_Flds[(int)7].oConstData;}
        }
        /// <summary>
        ///  Property that gets the size in bytes of the field extraID4 - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID4__Length
        {
            get{return 4;}
        }
        /// <summary>
        ///  Property that gets the number repetitions of the field extraID4 - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID4__Reps
        {
            get{return 1;}
        }
        /// <summary>
        ///  Property that gets the byte offset for the field extraID4 - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID4__RecordOffset
        {
            get{return 32;}
        }
        /// <summary>
        ///  Property that tells if the field extraID4 is a constant, i.e. doesn't appear in the database but has a constant value - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool extraID4__IsConstant
        {
            get{return true;}
        }
        /// <summary>
        ///  Property that gets the type of the field extraID4 - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type extraID4__Type
        {
            get{return System.Type.GetType("System.Int32");}
        }
        /// <summary>
        ///  Property to get the field extraID4 - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute][LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID4
        {
            get {return (int)_DB4Rec_Flds[(int)8].oConstData;}
        }
        /// <summary>
        ///  Property that gets the size in bytes of the field extraID5 - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID5__Length
        {
            get{return 4;}
        }
        /// <summary>
        ///  Property that gets the number repetitions of the field extraID5 - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID5__Reps
        {
            get{return 1;}
        }
        /// <summary>
        ///  Property that gets the byte offset for the field extraID5 - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID5__RecordOffset
        {
            get{return 36;}
        }
        /// <summary>
        ///  Property that tells if the field extraID5 is a constant, i.e. doesn't appear in the database but has a constant value - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool extraID5__IsConstant
        {
            get{return true;}
        }
        /// <summary>
        ///  Property that gets the type of the field extraID5 - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type extraID5__Type
        {
            get{return System.Type.GetType("System.Int32");}
        }
        /// <summary>
        ///  Property to get the field extraID5 - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute][LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID5
        {
            get {return (int)_DB4Rec_Flds[(int)9].oConstData;}
        }
        /// <summary>
        ///  Property that gets the size in bytes of the field extraID6 - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID6__Length
        {
            get{return 4;}
        }
        /// <summary>
        ///  Property that gets the number repetitions of the field extraID6 - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID6__Reps
        {
            get{return 1;}
        }
        /// <summary>
        ///  Property that gets the byte offset for the field extraID6 - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID6__RecordOffset
        {
            get{return 40;}
        }
        /// <summary>
        ///  Property that tells if the field extraID6 is a constant, i.e. doesn't appear in the database but has a constant value - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool extraID6__IsConstant
        {
            get{return true;}
        }
        /// <summary>
        ///  Property that gets the type of the field extraID6 - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type extraID6__Type
        {
            get{return System.Type.GetType("System.Int32");}
        }
        /// <summary>
        ///  Property to get the field extraID6 - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute][LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int extraID6
        {
            get {return (int)_DB4Rec_Flds[(int)10].oConstData;}
        }
        /// <summary>
        ///  Property that gets the size in bytes of the field userID - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int userID__Length
        {
            get{return 4;}
        }
        /// <summary>
        ///  Property that gets the number repetitions of the field userID - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int userID__Reps
        {
            get{return 1;}
        }
        /// <summary>
        ///  Property that gets the byte offset for the field userID - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int userID__RecordOffset
        {
            get{return 44;}
        }
        /// <summary>
        ///  Property that tells if the field userID is a constant, i.e. doesn't appear in the database but has a constant value - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool userID__IsConstant
        {
            get{return false;}
        }
        /// <summary>
        ///  Property that gets the type of the field userID - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type userID__Type
        {
            get{return System.Type.GetType("System.Int32");}
        }
        /// <summary>
        ///  Property to get and set the field userID - (Read/Write)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute][LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int userID
        {
            get{
                _DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[(int)11].nOffset,_DB4Rec_ms,_DB4Rec_br);
            }
            set{
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[(int)11].nDeletedVerN );
                LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[(int)11].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
        }
        /// <summary>
        ///  Property that gets the size in bytes of the field dispOrder - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int dispOrder__Length
        {
            get{return 4;}
        }
        /// <summary>
        ///  Property that gets the number repetitions of the field dispOrder - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int dispOrder__Reps
        {
            get{return 1;}
        }
        /// <summary>
        ///  Property that gets the byte offset for the field dispOrder - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int dispOrder__RecordOffset
        {
            get{return 48;}
        }
        /// <summary>
        ///  Property that tells if the field dispOrder is a constant, i.e. doesn't appear in the database but has a constant value - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool dispOrder__IsConstant
        {
            get{return false;}
        }
        /// <summary>
        ///  Property that gets the type of the field dispOrder - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type dispOrder__Type
        {
            get{return System.Type.GetType("System.Int32");}
        }
        /// <summary>
        ///  Property to get and set the field dispOrder - (Read/Write)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute][LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int dispOrder
        {
            get{
                _DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[(int)12].nOffset,_DB4Rec_ms,_DB4Rec_br);
            }
            set{
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[(int)12].nDeletedVerN );
                LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[(int)12].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
        }
        /// <summary>
        ///  Property that gets the size in bytes of the field version - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int version__Length
        {
            get{return 2;}
        }
        /// <summary>
        ///  Property that gets the number repetitions of the field version - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int version__Reps
        {
            get{return 1;}
        }
        /// <summary>
        ///  Property that gets the byte offset for the field version - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int version__RecordOffset
        {
            get{return 52;}
        }
        /// <summary>
        ///  Property that tells if the field version is a constant, i.e. doesn't appear in the database but has a constant value - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool version__IsConstant
        {
            get{return false;}
        }
        /// <summary>
        ///  Property that gets the type of the field version - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type version__Type
        {
            get{return System.Type.GetType("System.Int16");}
        }
        /// <summary>
        ///  Property to get and set the field version - (Read/Write)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute][LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public short version
        {
            get{
                _DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetShort(_DB4Rec_Flds[(int)13].nOffset,_DB4Rec_ms,_DB4Rec_br);
            }
            set{
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[(int)13].nDeletedVerN );
                LANNOLOR.DB4CLR.DB4.PutShort(_DB4Rec_Flds[(int)13].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
        }
        /// <summary>
        ///  Property that gets the size in bytes of the field devicID - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int devicID__Length
        {
            get{return 2;}
        }
        /// <summary>
        ///  Property that gets the number repetitions of the field devicID - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int devicID__Reps
        {
            get{return 1;}
        }
        /// <summary>
        ///  Property that gets the byte offset for the field devicID - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int devicID__RecordOffset
        {
            get{return 54;}
        }
        /// <summary>
        ///  Property that tells if the field devicID is a constant, i.e. doesn't appear in the database but has a constant value - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool devicID__IsConstant
        {
            get{return false;}
        }
        /// <summary>
        ///  Property that gets the type of the field devicID - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type devicID__Type
        {
            get{return System.Type.GetType("System.Int16");}
        }
        /// <summary>
        ///  Property to get and set the field devicID - (Read/Write)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute][LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public short devicID
        {
            get{
                _DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetShort(_DB4Rec_Flds[(int)14].nOffset,_DB4Rec_ms,_DB4Rec_br);
            }
            set{
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[(int)14].nDeletedVerN );
                LANNOLOR.DB4CLR.DB4.PutShort(_DB4Rec_Flds[(int)14].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
        }
        /// <summary>
        ///  Property that gets the size in bytes of the field deletedFlag - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int deletedFlag__Length
        {
            get{return 1;}
        }
        /// <summary>
        ///  Property that gets the number repetitions of the field deletedFlag - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int deletedFlag__Reps
        {
            get{return 1;}
        }
        /// <summary>
        ///  Property that gets the byte offset for the field deletedFlag - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public int deletedFlag__RecordOffset
        {
            get{return 56;}
        }
        /// <summary>
        ///  Property that tells if the field deletedFlag is a constant, i.e. doesn't appear in the database but has a constant value - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public bool deletedFlag__IsConstant
        {
            get{return false;}
        }
        /// <summary>
        ///  Property that gets the type of the field deletedFlag - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public System.Type deletedFlag__Type
        {
            get{return System.Type.GetType("System.Byte");}
        }
        /// <summary>
        ///  Property to get and set the field deletedFlag - (Read/Write)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute][LANNOLOR.DB4CLR.DB4RecordToolGendProp]
        public byte deletedFlag
        {
            get{
                _DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[(int)15].nOffset,_DB4Rec_ms,_DB4Rec_br);
            }
            set{
                _DB4Rec_ChkEmpty( _DB4Rec_Flds[(int)15].nDeletedVerN );
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[(int)15].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
        }
        private void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
            _locID.dummy = 0;
            _extraID1.dummy = 0;
            _recType.dummy = 0;
            _cmpGrpID.dummy = 0;
            _groupID.dummy = 0;
            _dateTime.dummy = 0;
            _extraID2.dummy = 0;
            _extraID3.dummy = 0;
            _extraID4.dummy = 0;
            _extraID5.dummy = 0;
            _extraID6.dummy = 0;
            _userID.dummy = 0;
            _dispOrder.dummy = 0;
            _version.dummy = 0;
            _devicID.dummy = 0;
            _deletedFlag.dummy = 0;
        }
        /// <summary>
        ///  Function to set the byte array for the buffer - internal use only - Do not use this unless you know what you're doing!
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public void SetByteArray( byte[] aRec , short nRecLth )
        {
            _DB4Rec_nRecLth = nRecLth;
            LANNOLOR.DB4CLR.DB4.SetByteArray( aRec,ref _DB4Rec_nRecLth ,ref _DB4Rec_ms ,ref _DB4Rec_br ,ref _DB4Rec_bw ,ref _DB4Rec_nVerN , 1, ref _DB4Rec_baDataRecord , this , _DB4Rec_Flds );
        }
        /// <summary>
        ///  Next Version of SetByteArray that reuses the preallocated streams - internal use only - Do not use this unless you know what you're doing!
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public void SetByteArrayNxt( byte[] aRec , short nRecLth )
        {
            _DB4Rec_nRecLth = nRecLth;
            LANNOLOR.DB4CLR.DB4.SetByteArray( aRec,ref _DB4Rec_nRecLth ,ref _DB4Rec_ms ,ref _DB4Rec_br ,ref _DB4Rec_bw ,ref _DB4Rec_nVerN , 1, ref _DB4Rec_baDataRecord , this , _DB4Rec_Flds , _DB4Rec_ms_prealloc , _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc );
        }
        /// <summary>
        ///  Property that gets the version of this record according to the Legacy VER8 format - For internal use only - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public short RecVer
        {
            get{return _DB4Rec_nVerN;}
        }
        /// <summary>
        ///  Property that gets the default version (in terms of setting new fields or reassigning fields) of this record - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public short RecDefVer
        {
            get{return _DB4Rec_nCurrVer;}
        }
        /// <summary>
        ///  Property that gets the Key Length of the record - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public short KeyLth
        {
            get{return 44;}
        }
        /// <summary>
        ///  Property that gets whether the record is a Legacy Record (written according to the Legacy VER8 record format) - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public bool Legacy
        {
            get{return _DB4Rec_bLegacy;}
        }
        /// <summary>
        ///  Property internally used to get a byte array that can be used like a reference parameter in the GetByteArray function - (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public byte[] WorkBuffer
        {
            get {
                if (_DB4Rec_baWorkBuffer == null)
                {
                    _DB4Rec_baWorkBuffer = new byte[LANNOLOR.DB4CLR.DB4.RecordLth(_DB4Rec_Flds)+_DB4Rec_nExtraBytes];
                    _DB4Rec_ms_prealloc = new System.IO.MemoryStream( _DB4Rec_baWorkBuffer );
                    _DB4Rec_br_prealloc = new System.IO.BinaryReader(_DB4Rec_ms_prealloc);
                    _DB4Rec_bw_prealloc = new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);
                }
                return _DB4Rec_baWorkBuffer;
            }
        }
        /// <summary>
        ///  Function mainly used internally to return the data byte array
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public byte[] GetByteArray( out short nRecLth )
        {
            nRecLth = _DB4Rec_nRecLth;
            return LANNOLOR.DB4CLR.DB4.GetByteArray( this , _DB4Rec_nCurrVer , _DB4Rec_nKeyLth );
        }
        /// <summary>
        ///  Function to store the constants in this record structure class - Only for internal use.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public void InitConstants()
        {
            LANNOLOR.DB4CLR.DB4.InitConstants( this );
        }
        /// <summary>
        ///  Function to retrieve the key of the record in a buffer that can be passed to yet another record, created for this purpose.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public byte[] RetrieveKey()
        {
            return LANNOLOR.DB4CLR.DB4.RetrieveKey( _DB4Rec_baDataRecord , _DB4Rec_nKeyLth , this );
        }
        /// <summary>
        ///  Sets the record to empty/deleted
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public void SetEmpty()
        {
            _DB4Rec_baDataRecord = LANNOLOR.DB4CLR.DB4.SetEmpty(_DB4Rec_Flds,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,ref _DB4Rec_nRecLth);
        }
        /// <summary>
        ///  Function to initialize the record structure class.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public void Initialize()
        {
            _DB4Rec_baDataRecord = LANNOLOR.DB4CLR.DB4.Initialize(_DB4Rec_Flds,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,this,ref _DB4Rec_nRecLth);
        }
        /// <summary>
        ///  Function that initialized the state of a Bitfield - internal use only.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public void InitBitFldState( short nIndex )
        {
        }
        /// <summary>
        ///  Function that resets the state of a Bitfield - internal use only.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public void ResetBitFldState( short nIndex )
        {
        }
        /// <summary>
        ///  Function to initialize the key in this record structure class.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public void InitKey()
        {
            if ( _DB4Rec_ms == null ) SetEmpty();
            LANNOLOR.DB4CLR.DB4.InitKey( _DB4Rec_Flds , _DB4Rec_nKeyFlds , _DB4Rec_ms , _DB4Rec_br , _DB4Rec_bw , this );
        }
        /// <summary>
        ///  Function to initialize the unused bit fields in the last byte of this record structure class.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public void InitUnusedBitFlds()
        {
            return;
        }
        /// <summary>
        ///  Property for getting the Record (Field) Array for this record structure class (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public LANNOLOR.DB4CLR.DB4Fld[] RecordFieldArray
        {
            get{return _DB4Rec_Flds;}
        }
        /// <summary>
        ///  Property for getting the number of extra bytes that the dB record can contain for this record structure class (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public short ExtraBytes
        {
            get{return _DB4Rec_nExtraBytes;}
        }
        /// <summary>
        ///  Property for getting the current dB record length for this record structure class (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public short RecordLth
        {
            get{return _DB4Rec_nDefRecLth;}
        }
        /// <summary>
        ///  Property for getting the record type for this record structure class (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public string RecordType
        {
            get{return _DB4Rec_strRecType;}
        }
        /// <summary>
        ///  Property for getting the Memory Stream used internally (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public System.IO.MemoryStream MemStream
        {
            get{return _DB4Rec_ms;}
        }
        /// <summary>
        ///  Property for getting the Binary Reader used internally (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public System.IO.BinaryReader BReader
        {
            get {return _DB4Rec_br;}
        }
        /// <summary>
        ///  Property for getting the Binary Writer used internally (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public System.IO.BinaryWriter BWriter
        {
            get {return _DB4Rec_bw;}
        }
        /// <summary>
        ///  Property internally used to get the byte array of the data (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public byte[] ByteArray
        {
            get {return _DB4Rec_baDataRecord;}
        }
        /// <summary>
        ///  Property for getting the number of Key Fields for this record structure class (Read Only)
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public short CountKeyFields
        {
            get{return _DB4Rec_nKeyFlds;}
        }
        /// <summary>
        ///  Property that returns all the fields as an Object Array where all the fields are boxed
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public object[] ItemArray
        {
            get
            {
                return new object[] { locID, extraID1, recType, cmpGrpID, groupID, dateTime, extraID2, extraID3, extraID4, extraID5, extraID6, userID, dispOrder, version, devicID, deletedFlag };
            }
            set
            {
                cmpGrpID= (int) value[3];
                groupID= (int) value[4];
                dateTime= (long) value[5];
                userID= (int) value[11];
                dispOrder= (int) value[12];
                version= (short) value[13];
                devicID= (short) value[14];
                deletedFlag= (byte) value[15];
            }
        }
        /// <summary>
        ///  Function that clones (e.g. deep copies) this object
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGend]
        public object Clone()
        {
            sCmpGrpItem _DB4Rec_clone = new sCmpGrpItem();
            _DB4Rec_clone._DB4Rec_nVerN = _DB4Rec_nVerN;
            _DB4Rec_clone._DB4Rec_nRecLth = _DB4Rec_nRecLth;
            if ( _DB4Rec_baDataRecord != null )
            {
                _DB4Rec_clone._DB4Rec_baDataRecord = (byte[]) _DB4Rec_baDataRecord.Clone();
                _DB4Rec_clone._DB4Rec_ms = new System.IO.MemoryStream( _DB4Rec_clone._DB4Rec_baDataRecord);
                _DB4Rec_clone._DB4Rec_br = new System.IO.BinaryReader(_DB4Rec_clone._DB4Rec_ms);
                _DB4Rec_clone._DB4Rec_bw = new System.IO.BinaryWriter(_DB4Rec_clone._DB4Rec_ms);
            }
            return _DB4Rec_clone;
        }
        /// <summary>
        ///  Function for internal use - Do not use if you don't know what you're doing!
        /// </summary>
        internal void _DB4Rec_ChkNullGets()
        {
            if (_DB4Rec_ms == null)
                throw new LANNOLOR.DB4CLR.DB4Exception( LANNOLOR.DB4CLR.DB4.LookUpExpString( "GetNullRec" ) );
        }
        /// <summary>
        ///  Function for internal use (Check that all fields are Empty/Deleted) - Do not use if you don't know what you're doing!
        /// </summary>
        internal void _DB4Rec_ChkEmpty( short nDeleted )
        {
            if (nDeleted != 0)
                throw new LANNOLOR.DB4CLR.DB4Exception( LANNOLOR.DB4CLR.DB4.LookUpExpString( "SetDelFld" ) );
            if (_DB4Rec_ms == null)
                SetEmpty();
        }
        // define CmpGrpItem Persist Record Info
        [LANNOLOR.DB4CLR.DB4RecordPersistRecInfo(44, 1, 11, 50, "sCmpGrpItem", 16, true )]
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfo( 0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", LANNOLOR.DB4CLR.DB4RecFldType.dbtInteger, 0 , "locID", "locID", "System.Int32", "locID", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfo( 4, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", LANNOLOR.DB4CLR.DB4RecFldType.dbtSmallInt, 0 , "extraID1", "extraID1", "System.Int16", "extraID1", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfo( 6, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", LANNOLOR.DB4CLR.DB4RecFldType.dbtSmallInt, 45 , "recType", "recType", "System.Int16", "recType", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfo( 8, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", LANNOLOR.DB4CLR.DB4RecFldType.dbtInteger, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "cmpGrpID", "cmpGrpID", "System.Int32", "cmpGrpID", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfo( 12, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", LANNOLOR.DB4CLR.DB4RecFldType.dbtInteger, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "groupID", "groupID", "System.Int32", "groupID", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfo( 16, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", LANNOLOR.DB4CLR.DB4RecFldType.dbtDblInt, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfo( 24, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", LANNOLOR.DB4CLR.DB4RecFldType.dbtInteger, 0 , "extraID2", "extraID2", "System.Int32", "extraID2", false, 7, false, false, 6, "", "", "", "", "", "", 1)]
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfo( 28, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", LANNOLOR.DB4CLR.DB4RecFldType.dbtInteger, 0 , "extraID3", "extraID3", "System.Int32", "extraID3", false, 8, false, false, 7, "", "", "", "", "", "", 1)]
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfo( 32, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", LANNOLOR.DB4CLR.DB4RecFldType.dbtInteger, 0 , "extraID4", "extraID4", "System.Int32", "extraID4", false, 9, false, false, 8, "", "", "", "", "", "", 1)]
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfo( 36, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", LANNOLOR.DB4CLR.DB4RecFldType.dbtInteger, 0 , "extraID5", "extraID5", "System.Int32", "extraID5", false, 10, false, false, 9, "", "", "", "", "", "", 1)]
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfo( 40, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", LANNOLOR.DB4CLR.DB4RecFldType.dbtInteger, 0 , "extraID6", "extraID6", "System.Int32", "extraID6", false, 11, false, false, 10, "", "", "", "", "", "", 1)]
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfo( 44, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", LANNOLOR.DB4CLR.DB4RecFldType.dbtNonKeyInt, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfo( 48, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", LANNOLOR.DB4CLR.DB4RecFldType.dbtNonKeyInt, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "dispOrder", "dispOrder", "System.Int32", "dispOrder", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfo( 52, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", LANNOLOR.DB4CLR.DB4RecFldType.dbtNonKeySmallInt, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfo( 54, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", LANNOLOR.DB4CLR.DB4RecFldType.dbtNonKeySmallInt, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
        [LANNOLOR.DB4CLR.DB4RecordPersistFldInfo( 56, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", LANNOLOR.DB4CLR.DB4RecFldType.dbtNonKeyByte, typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
        static LANNOLOR.DB4CLR.DB4Fld[] _DB4Rec_Flds = 
        {
            new LANNOLOR.DB4CLR.DB4Fld(0, 4, 0, new LANNOLOR.DB4CLR.Init( LANNOLOR.DB4CLR.DB4.InitConstInt32BE ), 0, "locID", "locID", System.Type.GetType("System.Int32"), 0, 1, 4),
            new LANNOLOR.DB4CLR.DB4Fld(4, 2, 0, new LANNOLOR.DB4CLR.Init( LANNOLOR.DB4CLR.DB4.InitConstInt16BE ), (short)0, "extraID1", "extraID1", System.Type.GetType("System.Int16"), 0, 1, 2),
            new LANNOLOR.DB4CLR.DB4Fld(6, 2, 0, new LANNOLOR.DB4CLR.Init( LANNOLOR.DB4CLR.DB4.InitConstInt16BE ), (short)45, "recType", "recType", System.Type.GetType("System.Int16"), 0, 1, 2),
            new LANNOLOR.DB4CLR.DB4Fld(8, 4, 0, new LANNOLOR.DB4CLR.Init( LANNOLOR.DB4CLR.DB4.InitZero ), null, "cmpGrpID", "cmpGrpID", System.Type.GetType("System.Int32"), 0, 1, 4),
            new LANNOLOR.DB4CLR.DB4Fld(12, 4, 0, new LANNOLOR.DB4CLR.Init( LANNOLOR.DB4CLR.DB4.InitZero ), null, "groupID", "groupID", System.Type.GetType("System.Int32"), 0, 1, 4),
            new LANNOLOR.DB4CLR.DB4Fld(16, 8, 0, new LANNOLOR.DB4CLR.Init( LANNOLOR.DB4CLR.DB4.InitZero ), null, "dateTime", "dateTime", System.Type.GetType("System.Int64"), 0, 1, 8),
            new LANNOLOR.DB4CLR.DB4Fld(24, 4, 0, new LANNOLOR.DB4CLR.Init( LANNOLOR.DB4CLR.DB4.InitConstInt32BE ), 0, "extraID2", "extraID2", System.Type.GetType("System.Int32"), 0, 1, 4),
            new LANNOLOR.DB4CLR.DB4Fld(28, 4, 0, new LANNOLOR.DB4CLR.Init( LANNOLOR.DB4CLR.DB4.InitConstInt32BE ), 0, "extraID3", "extraID3", System.Type.GetType("System.Int32"), 0, 1, 4),
            new LANNOLOR.DB4CLR.DB4Fld(32, 4, 0, new LANNOLOR.DB4CLR.Init( LANNOLOR.DB4CLR.DB4.InitConstInt32BE ), 0, "extraID4", "extraID4", System.Type.GetType("System.Int32"), 0, 1, 4),
            new LANNOLOR.DB4CLR.DB4Fld(36, 4, 0, new LANNOLOR.DB4CLR.Init( LANNOLOR.DB4CLR.DB4.InitConstInt32BE ), 0, "extraID5", "extraID5", System.Type.GetType("System.Int32"), 0, 1, 4),
            new LANNOLOR.DB4CLR.DB4Fld(40, 4, 0, new LANNOLOR.DB4CLR.Init( LANNOLOR.DB4CLR.DB4.InitConstInt32BE ), 0, "extraID6", "extraID6", System.Type.GetType("System.Int32"), 0, 1, 4),
            new LANNOLOR.DB4CLR.DB4Fld(44, 4, 0, new LANNOLOR.DB4CLR.Init( LANNOLOR.DB4CLR.DB4.InitZero ), null, "userID", "userID", System.Type.GetType("System.Int32"), 0, 1, 4),
            new LANNOLOR.DB4CLR.DB4Fld(48, 4, 0, new LANNOLOR.DB4CLR.Init( LANNOLOR.DB4CLR.DB4.InitZero ), null, "dispOrder", "dispOrder", System.Type.GetType("System.Int32"), 0, 1, 4),
            new LANNOLOR.DB4CLR.DB4Fld(52, 2, 0, new LANNOLOR.DB4CLR.Init( LANNOLOR.DB4CLR.DB4.InitZero ), null, "version", "version", System.Type.GetType("System.Int16"), 0, 1, 2),
            new LANNOLOR.DB4CLR.DB4Fld(54, 2, 0, new LANNOLOR.DB4CLR.Init( LANNOLOR.DB4CLR.DB4.InitZero ), null, "devicID", "devicID", System.Type.GetType("System.Int16"), 0, 1, 2),
            new LANNOLOR.DB4CLR.DB4Fld(56, 1, 0, new LANNOLOR.DB4CLR.Init( LANNOLOR.DB4CLR.DB4.InitZero ), null, "deletedFlag", "deletedFlag", System.Type.GetType("System.Byte"), 0, 1, 1)
        };
    }
}
