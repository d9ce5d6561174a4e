using LANNOLOR.DB4CLR;
using System;
using System.IO;


namespace RENREVIO.EzFeed.EzRecs
{
    [DB4Record(Legacy = true)]
    public class sPenFdngTgtRtn : IDB4Record, ICloneable
    {
        #region  Definitions
#if ((!Version5) && (!V5Properties))
        [DB4RecFldAttribute(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 1)]
        private DB4RF _locID;

        [DB4RecFldAttribute(DB4RecFldType.Int16BE, ConstValue = 0, KeyFieldNumber = 2)]
        private DB4RF _extraID1;
#endif
        private DB4RF _recType;

        [DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber = 4)]
        private DB4RF _penID;

        [DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber = 5)]
        private DB4RF _fdngID;

        [DB4RecFldAttribute(DB4RecFldType.Int32BE, KeyFieldNumber = 6)]
        private DB4RF _subFdngID;

#if ((!Version5) && (!V5Properties))
        [DB4RecFldAttribute(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 7)]
        private DB4RF _extraID2;

        [DB4RecFldAttribute(DB4RecFldType.Int64BE, KeyFieldNumber = 8)]
        private DB4RF _dateTime;

        [DB4RecFldAttribute(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 9)]
        private DB4RF _extraID3;

        [DB4RecFldAttribute(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 10)]
        private DB4RF _extraID4;

        [DB4RecFldAttribute(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 11)]
        private DB4RF _extraID5;
#endif

        [DB4RecFldAttribute(DB4RecFldType.Int32)]
        private DB4RF _userID;

        [DB4RecFldAttribute(DB4RecFldType.Int32)]
        private DB4RF _rtnID;

        [DB4RecFldAttribute(DB4RecFldType.Int32)]
        private DB4RF _mixerID;

        [DB4RecFldAttribute(DB4RecFldType.Int32)]
        private DB4RF _notUsedID;

        [DB4RecFldAttribute(DB4RecFldType.Int16)]
        private DB4RF _version;

        [DB4RecFldAttribute(DB4RecFldType.Int16)]
        private DB4RF _devicID;

        [DB4RecFldAttribute(DB4RecFldType.Byte)]
        private DB4RF _deletedFlag;

        private const short _DB4Rec_nCurrVer = 1;
        private const short _DB4Rec_nKeyLth = 44;
        private const short _DB4Rec_nKeyFlds = 11;
        private const short _DB4Rec_nFlds = 18;
        private const short _DB4Rec_nBitFlds = 0;
        private const short _DB4Rec_nExtraBytes = 50;
        private const short _DB4Rec_nDefRecLth = 65;
        private const string _DB4Rec_strRecType = "sPenFdngTgtRtn";
#if Version5
        private const bool _DB4Rec_bLegacy = false;
#else
        private const bool _DB4Rec_bLegacy = true;
#endif
        private MemoryStream _DB4Rec_ms;
        private BinaryReader _DB4Rec_br;
        private BinaryWriter _DB4Rec_bw;
        private short _DB4Rec_nVerN;
        private byte[] _DB4Rec_baDataRecord;
        private short _DB4Rec_nRecLth;
        private byte[] _DB4Rec_baWorkBuffer;
        private MemoryStream _DB4Rec_ms_prealloc;
        private BinaryReader _DB4Rec_br_prealloc;
        private BinaryWriter _DB4Rec_bw_prealloc;

#if ((!Version5) && (!V5Properties))
        private const short _DB4Rec_locID_Index = 0;
        private const short _DB4Rec_extraID1_Index = 1;
#endif
        private const short _DB4Rec_recType_Index = 2;
        private const short _DB4Rec_penID_Index = 3;
        private const short _DB4Rec_fdngID_Index = 4;
        private const short _DB4Rec_subFdngID_Index = 5;
#if ((!Version5) && (!V5Properties))
        private const short _DB4Rec_extraID2_Index = 6;
        private const short _DB4Rec_dateTime_Index = 7;
        private const short _DB4Rec_extraID3_Index = 8;
        private const short _DB4Rec_extraID4_Index = 9;
        private const short _DB4Rec_extraID5_Index = 10;
#endif
        private const short _DB4Rec_userID_Index = 11;
        private const short _DB4Rec_rtnID_Index = 12;
        private const short _DB4Rec_mixerID_Index = 13;
        private const short _DB4Rec_notUsedID_Index = 14;
        private const short _DB4Rec_version_Index = 15;
        private const short _DB4Rec_devicID_Index = 16;
        private const short _DB4Rec_deletedFlag_Index = 17;
        #endregion


        public bool IsCorrectType(byte[] aRec)
        {
            return (aRec[7] == 0x40);
        }


        public void PostRead()
        {
        }

        #region  Generated
        #region  Constant and Key Field Properties
#if ((!Version5) && (!V5Properties))
        [DB4RecordToolGendProp]
        public int locID__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int locID__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int locID__RecordOffset { get { return 0; } }
        [DB4RecordToolGendProp]
        public bool locID__IsConstant { get { return true; } }
        [DB4RecordToolGendProp]
        public Type locID__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int locID
        {
            get
            {
                return (System.Int32)(_DB4Rec_Flds[_DB4Rec_locID_Index].oConstData);
            }
        }


        [DB4RecordToolGendProp]
        public int extraID1__Length { get { return 2; } }
        [DB4RecordToolGendProp]
        public int extraID1__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int extraID1__RecordOffset { get { return 4; } }
        [DB4RecordToolGendProp]
        public bool extraID1__IsConstant { get { return true; } }
        [DB4RecordToolGendProp]
        public Type extraID1__Type { get { return Type.GetType("System.Int16"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public short extraID1
        {
            get
            {
                return (System.Int16)(_DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData);
            }
        }


#endif
        [DB4RecordToolGendProp]
        public int recType__Length { get { return 2; } }
        [DB4RecordToolGendProp]
        public int recType__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int recType__RecordOffset { get { return 6; } }
        [DB4RecordToolGendProp]
        public bool recType__IsConstant { get { return true; } }
        [DB4RecordToolGendProp]
        public Type recType__Type { get { return Type.GetType("System.Int16"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public short recType
        {
            get
            {
                return (System.Int16)(_DB4Rec_Flds[_DB4Rec_recType_Index].oConstData);
            }
        }


        [DB4RecordToolGendProp]
        public int penID__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int penID__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int penID__RecordOffset { get { return 8; } }
        [DB4RecordToolGendProp]
        public bool penID__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type penID__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int penID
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
        public int fdngID__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int fdngID__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int fdngID__RecordOffset { get { return 12; } }
        [DB4RecordToolGendProp]
        public bool fdngID__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type fdngID__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int fdngID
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
        public int subFdngID__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int subFdngID__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int subFdngID__RecordOffset { get { return 16; } }
        [DB4RecordToolGendProp]
        public bool subFdngID__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type subFdngID__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int subFdngID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetIntBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }


#if ((!Version5) && (!V5Properties))
        [DB4RecordToolGendProp]
        public int extraID2__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int extraID2__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int extraID2__RecordOffset { get { return 20; } }
        [DB4RecordToolGendProp]
        public bool extraID2__IsConstant { get { return true; } }
        [DB4RecordToolGendProp]
        public Type extraID2__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int extraID2
        {
            get
            {
                return (System.Int32)(_DB4Rec_Flds[_DB4Rec_extraID2_Index].oConstData);
            }
        }


        [DB4RecordToolGendProp]
        public int dateTime__Length { get { return 8; } }
        [DB4RecordToolGendProp]
        public int dateTime__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int dateTime__RecordOffset { get { return 24; } }
        [DB4RecordToolGendProp]
        public bool dateTime__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type dateTime__Type { get { return Type.GetType("System.Int64"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public long dateTime
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetLongBE(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
                DB4.PutLongBE(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }


        [DB4RecordToolGendProp]
        public int extraID3__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int extraID3__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int extraID3__RecordOffset { get { return 32; } }
        [DB4RecordToolGendProp]
        public bool extraID3__IsConstant { get { return true; } }
        [DB4RecordToolGendProp]
        public Type extraID3__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int extraID3
        {
            get
            {
                return (System.Int32)(_DB4Rec_Flds[_DB4Rec_extraID3_Index].oConstData);
            }
        }


        [DB4RecordToolGendProp]
        public int extraID4__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int extraID4__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int extraID4__RecordOffset { get { return 36; } }
        [DB4RecordToolGendProp]
        public bool extraID4__IsConstant { get { return true; } }
        [DB4RecordToolGendProp]
        public Type extraID4__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int extraID4
        {
            get
            {
                return (System.Int32)(_DB4Rec_Flds[_DB4Rec_extraID4_Index].oConstData);
            }
        }


        [DB4RecordToolGendProp]
        public int extraID5__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int extraID5__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int extraID5__RecordOffset { get { return 40; } }
        [DB4RecordToolGendProp]
        public bool extraID5__IsConstant { get { return true; } }
        [DB4RecordToolGendProp]
        public Type extraID5__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int extraID5
        {
            get
            {
                return (System.Int32)(_DB4Rec_Flds[_DB4Rec_extraID5_Index].oConstData);
            }
        }
#endif

        [DB4RecordToolGendProp]
        public int userID__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int userID__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int userID__RecordOffset { get { return 44; } }
        [DB4RecordToolGendProp]
        public bool userID__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type userID__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int userID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }


        [DB4RecordToolGendProp]
        public int rtnID__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int rtnID__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int rtnID__RecordOffset { get { return 48; } }
        [DB4RecordToolGendProp]
        public bool rtnID__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type rtnID__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int rtnID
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


        [DB4RecordToolGendProp]
        public int mixerID__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int mixerID__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int mixerID__RecordOffset { get { return 52; } }
        [DB4RecordToolGendProp]
        public bool mixerID__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type mixerID__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int mixerID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }


        [DB4RecordToolGendProp]
        public int notUsedID__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int notUsedID__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int notUsedID__RecordOffset { get { return 56; } }
        [DB4RecordToolGendProp]
        public bool notUsedID__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type notUsedID__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int notUsedID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }


        [DB4RecordToolGendProp]
        public int version__Length { get { return 2; } }
        [DB4RecordToolGendProp]
        public int version__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int version__RecordOffset { get { return 60; } }
        [DB4RecordToolGendProp]
        public bool version__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type version__Type { get { return Type.GetType("System.Int16"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public short version
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }


        [DB4RecordToolGendProp]
        public int devicID__Length { get { return 2; } }
        [DB4RecordToolGendProp]
        public int devicID__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int devicID__RecordOffset { get { return 62; } }
        [DB4RecordToolGendProp]
        public bool devicID__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type devicID__Type { get { return Type.GetType("System.Int16"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public short devicID
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }


        [DB4RecordToolGendProp]
        public int deletedFlag__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int deletedFlag__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int deletedFlag__RecordOffset { get { return 64; } }
        [DB4RecordToolGendProp]
        public bool deletedFlag__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type deletedFlag__Type { get { return Type.GetType("System.Byte"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte deletedFlag
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }


        private void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
#if ((!Version5) && (!V5Properties))
            _locID.dummy = 0;
            _extraID1.dummy = 0;
#endif
            _recType.dummy = 0;
            _penID.dummy = 0;
            _fdngID.dummy = 0;
            _subFdngID.dummy = 0;
#if ((!Version5) && (!V5Properties))
            _extraID2.dummy = 0;
            _dateTime.dummy = 0;
            _extraID3.dummy = 0;
            _extraID4.dummy = 0;
            _extraID5.dummy = 0;
#endif
            _userID.dummy = 0;
            _rtnID.dummy = 0;
            _mixerID.dummy = 0;
            _notUsedID.dummy = 0;
            _version.dummy = 0;
            _devicID.dummy = 0;
            _deletedFlag.dummy = 0;
        }
        #endregion




#if ((!Version5) && (!V5Properties))
        [DB4RecordToolGend]
        public void SetByteArray(byte[] aRec, short nRecLth)
        {
            _DB4Rec_nRecLth = nRecLth;
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth,
                  ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw,
                  ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
        }

        [DB4RecordToolGend]
        public void SetByteArrayNxt(byte[] aRec, short nRecLth)
        {
            _DB4Rec_nRecLth = nRecLth;
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth,
                  ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw,
                  ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds,
                  _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
        }
#endif


        #region  Attributes base implementation
        [DB4RecordToolGend]
        public short RecVer
        {
            get
            {
                return _DB4Rec_nVerN;
            }
        }

        [DB4RecordToolGend]
        public short RecDefVer
        {
            get
            {
                return _DB4Rec_nCurrVer;
            }
        }


        [DB4RecordToolGend]
        public short KeyLth
        {
            get
            {
                return _DB4Rec_nKeyLth;
            }
        }


        [DB4RecordToolGend]
        public bool Legacy
        {
            get
            {
                return _DB4Rec_bLegacy;
            }
        }


        [DB4RecordToolGend]
        public byte[] WorkBuffer
        {
            get
            {
                if (_DB4Rec_baWorkBuffer == null)
                {
                    _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + ExtraBytes];
                    _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
                    _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
                    _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
                }
                return _DB4Rec_baWorkBuffer;
            }
        }


        [DB4RecordToolGend]
        public byte[] GetByteArray(out short nRecLth)
        {
            nRecLth = _DB4Rec_nRecLth;
            return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
        }


        [DB4RecordToolGend]
        public void InitConstants()
        {
            DB4.InitConstants(this);
        }


        [DB4RecordToolGend]
        public byte[] RetrieveKey()
        {
            return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
        }


        [DB4RecordToolGend]
        public void SetEmpty()
        {
            _DB4Rec_baDataRecord =
             DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
        }


        [DB4RecordToolGend]
        public void Initialize()
        {
            _DB4Rec_baDataRecord =
             DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this,
             ref _DB4Rec_nRecLth);
        }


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
            if (_DB4Rec_ms == null)
            {
                SetEmpty();
            }
            DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
        }


        [DB4RecordToolGend]
        public void InitUnusedBitFlds()
        {
        }


        [DB4RecordToolGend]
        public DB4Fld[] RecordFieldArray
        {
            get
            {
                return _DB4Rec_Flds;
            }
        }


        [DB4RecordToolGend]
        public short ExtraBytes
        {
            get
            {
                return _DB4Rec_nExtraBytes;
            }
        }


        [DB4RecordToolGend]
        public short RecordLth
        {
            get
            {
                return _DB4Rec_nDefRecLth;
            }
        }


        [DB4RecordToolGend]
        public string RecordType
        {
            get
            {
                return _DB4Rec_strRecType;
            }
        }


        [DB4RecordToolGend]
        public MemoryStream MemStream
        {
            get
            {
                return _DB4Rec_ms;
            }
        }


        [DB4RecordToolGend]
        public BinaryReader BReader
        {
            get
            {
                return _DB4Rec_br;
            }
        }


        [DB4RecordToolGend]
        public BinaryWriter BWriter
        {
            get
            {
                return _DB4Rec_bw;
            }
        }


        [DB4RecordToolGend]
        public byte[] ByteArray
        {
            get
            {
                return _DB4Rec_baDataRecord;
            }
        }


        [DB4RecordToolGend]
        public short CountKeyFields
        {
            get
            {
                return _DB4Rec_nKeyFlds;
            }
        }


        [DB4RecordToolGend]
        public object[] ItemArray
        {
            get
            {
                return new object[]
                {
#if ((!Version5) && (!V5Properties))
                  locID,
                  extraID1,
#endif
                  recType,
                  penID,
                  fdngID,
                  subFdngID,
#if ((!Version5) && (!V5Properties))
                  extraID2,
                  dateTime,
                  extraID3,
                  extraID4,
                  extraID5,
#endif
                  userID,
                  rtnID,
                  mixerID,
                  notUsedID,
                  version,
                  devicID,
                  deletedFlag,
                };
            }
            set
            {
                penID = (System.Int32)value[_DB4Rec_penID_Index];
                fdngID = (System.Int32)value[_DB4Rec_fdngID_Index];
                subFdngID = (System.Int32)value[_DB4Rec_subFdngID_Index];
#if ((!Version5) && (!V5Properties))
                dateTime = (System.Int64)value[_DB4Rec_dateTime_Index];
#endif
                userID = (System.Int32)value[_DB4Rec_userID_Index];
                rtnID = (System.Int32)value[_DB4Rec_rtnID_Index];
                mixerID = (System.Int32)value[_DB4Rec_mixerID_Index];
                notUsedID = (System.Int32)value[_DB4Rec_notUsedID_Index];
                version = (System.Int16)value[_DB4Rec_version_Index];
                devicID = (System.Int16)value[_DB4Rec_devicID_Index];
                deletedFlag = (System.Byte)value[_DB4Rec_deletedFlag_Index];
            }
        }


        [DB4RecordToolGend]
        public object Clone()
        {
            sPenFdngTgtRtn _tmp_sPenFdngTgtRtn = new sPenFdngTgtRtn();
            _tmp_sPenFdngTgtRtn._DB4Rec_nVerN = _DB4Rec_nVerN;
            _tmp_sPenFdngTgtRtn._DB4Rec_nRecLth = _DB4Rec_nRecLth;
            if (_DB4Rec_baDataRecord != null)
            {
                _tmp_sPenFdngTgtRtn._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
                _tmp_sPenFdngTgtRtn._DB4Rec_ms = new MemoryStream(_tmp_sPenFdngTgtRtn._DB4Rec_baDataRecord);
                _tmp_sPenFdngTgtRtn._DB4Rec_br = new BinaryReader(_tmp_sPenFdngTgtRtn._DB4Rec_ms);
                _tmp_sPenFdngTgtRtn._DB4Rec_bw = new BinaryWriter(_tmp_sPenFdngTgtRtn._DB4Rec_ms);
            }
            return _tmp_sPenFdngTgtRtn;
        }
        #endregion
        #endregion


        #region  Internal Implementation Details
        internal void _DB4Rec_ChkNullGets()
        {
            if (_DB4Rec_ms == null)
            {
                throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
            }
        }


        internal void _DB4Rec_ChkEmpty(short nDeleted)
        {
            if (nDeleted != 0)
            {
                throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
            }
            if (_DB4Rec_ms == null)
            {
                SetEmpty();
            }
        }
        #endregion




        #region  Instance Definitions
        [DB4RecordPersistRecInfo((short)44, (short)1, (short)11, (short)50, "sPenFdngTgtRtn", (short)18, true)]
        [DB4RecordPersistFldInfo((short)0, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "locID", "locID", "System.Int32", "locID", false, (short)1, false, false, (short)0, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfo((short)4, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.Int16BE, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, (short)2, false, false, (short)1, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfo((short)20, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID2", "extraID2", "System.Int32", "extraID2", false, (short)7, false, false, (short)6, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfo((short)24, (short)8, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int64BE, typeof(DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, (short)8, false, false, (short)7, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfo((short)32, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID3", "extraID3", "System.Int32", "extraID3", false, (short)9, false, false, (short)8, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfo((short)36, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID4", "extraID4", "System.Int32", "extraID4", false, (short)10, false, false, (short)9, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfo((short)40, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.Int32BE, 0, "extraID5", "extraID5", "System.Int32", "extraID5", false, (short)11, false, false, (short)10, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfo((short)44, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, (short)0, false, false, (short)11, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfo((short)60, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, (short)0, false, false, (short)15, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfo((short)62, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, (short)0, false, false, (short)16, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfo((short)64, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, (short)0, false, false, (short)17, "", "", "", "", "", "", (short)1)]
        private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[18] { 
 new DB4Fld((short)0, (short)4, (short)0, DB4.InitConstInt32BE, 0, "locID", "locID", Type.GetType("System.Int32"), (short)0, (short)1, (short)4), 
 new DB4Fld((short)4, (short)2, (short)0, DB4.InitConstInt16BE, (System.Int16)0, "extraID1", "extraID1", Type.GetType("System.Int16"), (short)0, (short)1, (short)2), 
 new DB4Fld((short)6, (short)2, (short)0, DB4.InitConstInt16BE, (System.Int16)64, "recType", "recType", Type.GetType("System.Int16"), (short)0, (short)1, (short)2), 
 new DB4Fld((short)8, (short)4, (short)0, DB4.InitZero, null, "penID", "penID", Type.GetType("System.Int32"), (short)0, (short)1, (short)4), 
 new DB4Fld((short)12, (short)4, (short)0, DB4.InitZero, null, "fdngID", "fdngID", Type.GetType("System.Int32"), (short)0, (short)1, (short)4), 
 new DB4Fld((short)16, (short)4, (short)0, DB4.InitZero, null, "subFdngID", "subFdngID", Type.GetType("System.Int32"), (short)0, (short)1, (short)4), 
 new DB4Fld((short)20, (short)4, (short)0, DB4.InitConstInt32BE, 0, "extraID2", "extraID2", Type.GetType("System.Int32"), (short)0, (short)1, (short)4), 
 new DB4Fld((short)24, (short)8, (short)0, DB4.InitZero, null, "dateTime", "dateTime", Type.GetType("System.Int64"), (short)0, (short)1, (short)8), 
 new DB4Fld((short)32, (short)4, (short)0, DB4.InitConstInt32BE, 0, "extraID3", "extraID3", Type.GetType("System.Int32"), (short)0, (short)1, (short)4), 
 new DB4Fld((short)36, (short)4, (short)0, DB4.InitConstInt32BE, 0, "extraID4", "extraID4", Type.GetType("System.Int32"), (short)0, (short)1, (short)4), 
 new DB4Fld((short)40, (short)4, (short)0, DB4.InitConstInt32BE, 0, "extraID5", "extraID5", Type.GetType("System.Int32"), (short)0, (short)1, (short)4), 
 new DB4Fld((short)44, (short)4, (short)0, DB4.InitZero, null, "userID", "userID", Type.GetType("System.Int32"), (short)0, (short)1, (short)4), 
 new DB4Fld((short)48, (short)4, (short)0, DB4.InitZero, null, "rtnID", "rtnID", Type.GetType("System.Int32"), (short)0, (short)1, (short)4), 
 new DB4Fld((short)52, (short)4, (short)0, DB4.InitZero, null, "mixerID", "mixerID", Type.GetType("System.Int32"), (short)0, (short)1, (short)4), 
 new DB4Fld((short)56, (short)4, (short)0, DB4.InitZero, null, "notUsedID", "notUsedID", Type.GetType("System.Int32"), (short)0, (short)1, (short)4), 
 new DB4Fld((short)60, (short)2, (short)0, DB4.InitZero, null, "version", "version", Type.GetType("System.Int16"), (short)0, (short)1, (short)2), 
 new DB4Fld((short)62, (short)2, (short)0, DB4.InitZero, null, "devicID", "devicID", Type.GetType("System.Int16"), (short)0, (short)1, (short)2), 
 new DB4Fld((short)64, (short)1, (short)0, DB4.InitZero, null, "deletedFlag", "deletedFlag", Type.GetType("System.Byte"), (short)0, (short)1, (short)1)
 };
        #endregion
    }
}
