/*
 * Maps one fixed-layout binary record onto typed properties: a constant type byte 22, a 40-byte
 * ASCII device name, a device-type byte, three 4-byte integers and a 32000-byte ASCII text block.
 * Each property reads or writes at a fixed offset in a byte array wrapped by a MemoryStream,
 * BinaryReader and BinaryWriter, using DB4 helper calls and the shared static table _DB4Rec_Flds.
 * Reads throw unless a record is already loaded, while writes first create an empty record through
 * SetEmpty. The first six fields, 54 bytes, form the key, and the __ properties, persist
 * attributes and mirror constants repeat one layout that must stay in step.
 */
using System;
using System.IO;
using System.Windows.Forms;
using LANNOLOR.DB4CLR;
namespace RENREVIO.Common.Dpw.PdaPlus.DB4Recs {
    using Type = System.Type; // the enum RENREVIO.Common.Dpw.PdaPlus.Type would hide it here
    [DB4RecordAttribute(Legacy=true)]
    public partial class PDA_AllowedDataEntry : IDB4Record, ICloneable {
        /// <summary>
        /// Recognises a raw record of this kind by its first byte alone, which must equal the
        /// constant 22 stored in bType at offset 0. An empty array throws IndexOutOfRangeException
        /// rather than returning false, and a null array throws NullReferenceException.
        /// </summary>
        public bool IsCorrectType(byte[] aRec) {
            if (aRec[0] == 22) return true;
            return false;
        }
        public void PostRead() {
        }
        #region Column Properties
        [DB4RecordToolGendProp]
        public int bType__Length {
            get {return 1;}
        }
        [DB4RecordToolGendProp]
        public int bType__Reps {
            get {return 1;}
        }
        [DB4RecordToolGendProp]
        public int bType__RecordOffset {
            get {return 0;}
        }
        [DB4RecordToolGendProp]
        public bool bType__IsConstant {
            get {return true;}
        }
        [DB4RecordToolGendProp]
        public System.Type bType__Type {
            get {return System.Type.GetType("System.Byte");}
        }
        /// <summary>
        /// Unlike the other fields, this getter reads the boxed constant from entry 0 of the static
        /// field table instead of the record buffer. That is why it skips the null-record check and
        /// also works before any record is loaded. There is no setter, so the value cannot be
        /// changed per instance.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public byte bType {
            get {return(byte)_DB4Rec_Flds[_DB4Rec_bType_Index].oConstData;}
        }
        /// <summary>
        /// The name occupies bytes 1 to 40, directly after the one-byte type, so the next field
        /// starts at offset 41.
        /// </summary>
        [DB4RecordToolGendProp]
        public int szDeviceName__Length {
            get {return 40;}
        }
        [DB4RecordToolGendProp]
        public int szDeviceName__Reps {
            get {return 1;}
        }
        [DB4RecordToolGendProp]
        public int szDeviceName__RecordOffset {
            get {return 1;}
        }
        [DB4RecordToolGendProp]
        public bool szDeviceName__IsConstant {
            get {return false;}
        }
        [DB4RecordToolGendProp]
        public System.Type szDeviceName__Type {
            get {return System.Type.GetType("System.String");}        
        }
        [DB4RecordToolGendProp]
        [DB4RecordFieldAttribute]
        public string szDeviceName {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_szDeviceName_Index].nOffset,_DB4Rec_Flds[_DB4Rec_szDeviceName_Index].nLth,_DB4Rec_ms,_DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_szDeviceName_Index].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_szDeviceName_Index].nOffset,_DB4Rec_Flds[_DB4Rec_szDeviceName_Index].nLth,_DB4Rec_ms,_DB4Rec_bw,value);
            }
        }
        [DB4RecordToolGendProp]
        public int bDeviceType__Length {
            get {return 1;}
        }
        [DB4RecordToolGendProp]
        public int bDeviceType__Reps {
            get {return 1;}
        }
        /// <summary>
        /// Offset 41 follows the 40-byte name that starts at offset 1, since 1 + 40 = 41.
        /// </summary>
        [DB4RecordToolGendProp]
        public int bDeviceType__RecordOffset {
            get {return 41;}
        }
        [DB4RecordToolGendProp]
        public bool bDeviceType__IsConstant {
            get {return false;}
        }
        [DB4RecordToolGendProp]
        public System.Type bDeviceType__Type {
            get {return System.Type.GetType("System.Byte");}        
        }
        [DB4RecordToolGendProp]
        [DB4RecordFieldAttribute]
        public byte bDeviceType {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bDeviceType_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bDeviceType_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bDeviceType_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
        }
        /// <summary>
        /// lHerd, iRpt and iSeq are 4-byte integers placed back to back at offsets 42, 46 and 50.
        /// Each one goes through DB4.GetIntBE and DB4.PutIntBE rather than through the
        /// BinaryReader's own integer methods.
        /// </summary>
        [DB4RecordToolGendProp]
        public int lHerd__Length {
            get {return 4;}
        }
        [DB4RecordToolGendProp]
        public int lHerd__Reps {
            get {return 1;}
        }
        [DB4RecordToolGendProp]
        public int lHerd__RecordOffset {
            get {return 42;}
        }
        [DB4RecordToolGendProp]
        public bool lHerd__IsConstant {
            get {return false;}
        }
        [DB4RecordToolGendProp]
        public System.Type lHerd__Type {
            get {return System.Type.GetType("System.Int32");}        
        }
        [DB4RecordToolGendProp]
        [DB4RecordFieldAttribute]
        public int lHerd {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
        }
        [DB4RecordToolGendProp]
        public int iRpt__Length {
            get {return 4;}
        }
        [DB4RecordToolGendProp]
        public int iRpt__Reps {
            get {return 1;}
        }
        [DB4RecordToolGendProp]
        public int iRpt__RecordOffset {
            get {return 46;}
        }
        [DB4RecordToolGendProp]
        public bool iRpt__IsConstant {
            get {return false;}
        }
        [DB4RecordToolGendProp]
        public System.Type iRpt__Type {
            get {return System.Type.GetType("System.Int32");}        
        }
        [DB4RecordToolGendProp]
        [DB4RecordFieldAttribute]
        public int iRpt {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_iRpt_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_iRpt_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_iRpt_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
        }
        [DB4RecordToolGendProp]
        public int iSeq__Length {
            get {return 4;}
        }
        [DB4RecordToolGendProp]
        public int iSeq__Reps {
            get {return 1;}
        }
        [DB4RecordToolGendProp]
        public int iSeq__RecordOffset {
            get {return 50;}
        }
        [DB4RecordToolGendProp]
        public bool iSeq__IsConstant {
            get {return false;}
        }
        [DB4RecordToolGendProp]
        public System.Type iSeq__Type {
            get {return System.Type.GetType("System.Int32");}        
        }
        [DB4RecordToolGendProp]
        [DB4RecordFieldAttribute]
        public int iSeq {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_iSeq_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_iSeq_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_iSeq_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
        }
        /// <summary>
        /// At 32000 bytes this text block makes up nearly all of the 32054-byte record. It starts
        /// at offset 54, right after the key.
        /// </summary>
        [DB4RecordToolGendProp]
        public int DataEntryAllowed__Length {
            get {return 32000;}
        }
        [DB4RecordToolGendProp]
        public int DataEntryAllowed__Reps {
            get {return 1;}
        }
        [DB4RecordToolGendProp]
        public int DataEntryAllowed__RecordOffset {
            get {return 54;}
        }
        [DB4RecordToolGendProp]
        public bool DataEntryAllowed__IsConstant {
            get {return false;}
        }
        [DB4RecordToolGendProp]
        public System.Type DataEntryAllowed__Type {
            get {return System.Type.GetType("System.String");}        
        }
        /// <summary>
        /// Same guarded read and write path as szDeviceName, but this field is not a key field, so
        /// changing it leaves the 54-byte key unchanged.
        /// </summary>
        [DB4RecordToolGendProp]
        [DB4RecordFieldAttribute]
        public string DataEntryAllowed {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_DataEntryAllowed_Index].nOffset,_DB4Rec_Flds[_DB4Rec_DataEntryAllowed_Index].nLth,_DB4Rec_ms,_DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_DataEntryAllowed_Index].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_DataEntryAllowed_Index].nOffset,_DB4Rec_Flds[_DB4Rec_DataEntryAllowed_Index].nLth,_DB4Rec_ms,_DB4Rec_bw,value);
            }
        }
        #endregion
        #region Record Fields
        /// <summary>
        /// KeyFieldNumber 1 to 6 puts the six leading fields into the key in layout order, and
        /// their lengths 1 + 40 + 1 + 4 + 4 + 4 give the key length of 54. DataEntryAllowed has no
        /// key number, so it is kept out of the key.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.BYTE,ConstValue=22,KeyFieldNumber=1)]
        DB4RF _bType;
        [DB4RecFldAttribute(DB4RecFldType.ASC,Length=40,KeyFieldNumber=2)]
        DB4RF _szDeviceName;
        [DB4RecFldAttribute(DB4RecFldType.BYTE,KeyFieldNumber=3)]
        DB4RF _bDeviceType;
        [DB4RecFldAttribute(DB4RecFldType.INT,KeyFieldNumber=4)]
        DB4RF _lHerd;
        [DB4RecFldAttribute(DB4RecFldType.INT,KeyFieldNumber=5)]
        DB4RF _iRpt;
        [DB4RecFldAttribute(DB4RecFldType.INT,KeyFieldNumber=6)]
        DB4RF _iSeq;
        [DB4RecFldAttribute(DB4RecFldType.ASC,Length=32000)]
        DB4RF _DataEntryAllowed;
        #endregion
        /// <summary>
        /// Assigns dummy on each DB4RF field so that the attribute-only fields count as referenced.
        /// The assignments have no bearing on any record data.
        /// </summary>
        private void _DB4Rec_DummyToPreventUnreferencedSymbols() {
            _bType.dummy=0;
            _szDeviceName.dummy=0;
            _bDeviceType.dummy=0;
            _lHerd.dummy=0;
            _iRpt.dummy=0;
            _iSeq.dummy=0;
            _DataEntryAllowed.dummy=0;
        }
        #region Interface Members
        /// <summary>
        /// Returns the version held by this instance, which starts at 0 and is otherwise only set
        /// here by Clone. RecDefVer below returns the fixed definition version 1 instead.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short RecVer {
            get {return _DB4Rec_nVerN;}
        }
        [DB4RecordToolGendAttribute]
        public short RecDefVer {
            get {return _DB4Rec_nCurrVer;}
        }
        [DB4RecordToolGendAttribute]
        public short KeyLth {
            get {return _DB4Rec_nKeyLth;}
        }
        [DB4RecordToolGendAttribute]
        public bool Legacy
        {
            get {return _DB4Rec_bLegacy;}
        }
        byte[] _DB4Rec_baWorkBuffer=null;
        /// <summary>
        /// Lazily allocates a scratch buffer the size of DB4.RecordLth over the field table plus
        /// the 50 extra bytes. It wraps the buffer in its own prealloc stream, reader and writer,
        /// which are kept apart from the record stream used by the properties. Later calls return
        /// the same array.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] WorkBuffer {
            get {
                if (null==_DB4Rec_baWorkBuffer) {
                    _DB4Rec_baWorkBuffer=new byte[DB4.RecordLth(_DB4Rec_Flds)+ExtraBytes];
                    _DB4Rec_ms_prealloc=new MemoryStream(_DB4Rec_baWorkBuffer);
                    _DB4Rec_br_prealloc=new BinaryReader(_DB4Rec_ms_prealloc);
                    _DB4Rec_bw_prealloc=new BinaryWriter(_DB4Rec_ms_prealloc);
                }
                return _DB4Rec_baWorkBuffer;
            }
        }
        [DB4RecordToolGendAttribute]
        public byte[] GetByteArray(out short nRecLth) {
            nRecLth=_DB4Rec_nRecLth;
            return DB4.GetByteArray(this,1,_DB4Rec_nKeyLth);
        }
        [DB4RecordToolGendAttribute]
        public void InitConstants() {
            DB4.InitConstants(this);
        }
        
        [DB4RecordToolGendAttribute]
        public byte[] RetrieveKey() {
            return DB4.RetrieveKey(_DB4Rec_baDataRecord,_DB4Rec_nKeyLth,this);
        }
        [DB4RecordToolGendAttribute]
        public void InitBitFldState(short nIndex) {
        }
        [DB4RecordToolGendAttribute]
        public void ResetBitFldState(short nIndex) {
        }
        /// <summary>
        /// DB4.InitKey is handed the record stream, reader and writer, so SetEmpty runs first when
        /// no record exists yet. The key is then set up over the first six fields from the table.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitKey() {
            if (null==_DB4Rec_ms)
                SetEmpty();
            DB4.InitKey(_DB4Rec_Flds,_DB4Rec_nKeyFlds,_DB4Rec_ms,_DB4Rec_br,_DB4Rec_bw,this);
        }
        [DB4RecordToolGendAttribute]
        public void InitUnusedBitFlds() {
        }
        [DB4RecordToolGendAttribute]
        public DB4Fld[] RecordFieldArray {
            get {
                return _DB4Rec_Flds;
            }
        }
        [DB4RecordToolGendAttribute]
        public short ExtraBytes {
            get {return _DB4Rec_nExtraBytes;}
        }
        [DB4RecordToolGendAttribute]
        public short RecordLth {
            get {return _DB4Rec_nDefRecLth;}
        }
        [DB4RecordToolGendAttribute]
        public string RecordType {
            get {return _DB4Rec_strRecType;}
        }
        [DB4RecordToolGendAttribute]
        public MemoryStream MemStream {
            get {return _DB4Rec_ms;}
        }
        [DB4RecordToolGendAttribute]
        public BinaryReader BReader {
            get {return _DB4Rec_br;}
        }
        [DB4RecordToolGendAttribute]
        public BinaryWriter BWriter {
            get {return _DB4Rec_bw;}
        }
        [DB4RecordToolGendAttribute]
        public byte[] ByteArray {
            get {return _DB4Rec_baDataRecord;}
        }
        [DB4RecordToolGendAttribute]
        public short CountKeyFields {
            get {return _DB4Rec_nKeyFlds;}
        }
        /// <summary>
        /// The getter builds an array of _DB4Rec_nFlds (7) values ordered to match the index
        /// constants, with bType always 22. The setter ignores element 0 because bType has no
        /// setter, and it needs at least seven elements. Each element must unbox to the exact
        /// property type; for example, an int in slot 2 throws InvalidCastException, since slot 2
        /// must hold a byte. Because every setter goes through _DB4Rec_ChkEmpty, the first
        /// assignment creates an empty record if none is loaded.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public Object[] ItemArray {
            get {
                Object [] vArr=new Object[_DB4Rec_nFlds];
                vArr[0]=bType;
                vArr[1]=szDeviceName;
                vArr[2]=bDeviceType;
                vArr[3]=lHerd;
                vArr[4]=iRpt;
                vArr[5]=iSeq;
                vArr[6]=DataEntryAllowed;
                return vArr;
            }
            set {
                szDeviceName=(string)value[1];
                bDeviceType=(byte)value[2];
                lHerd=(int)value[3];
                iRpt=(int)value[4];
                iSeq=(int)value[5];
                DataEntryAllowed=(string)value[6];
            }
        }
        [DB4RecordToolGendAttribute]
        public object Clone() {
            PDA_AllowedDataEntry clonedRec=new PDA_AllowedDataEntry();
            clonedRec._DB4Rec_nVerN=_DB4Rec_nVerN;
            clonedRec._DB4Rec_nRecLth=_DB4Rec_nRecLth;
            if (null!=_DB4Rec_baDataRecord) {
                clonedRec._DB4Rec_baDataRecord=(byte[])_DB4Rec_baDataRecord.Clone();
                clonedRec._DB4Rec_ms=new MemoryStream(clonedRec._DB4Rec_baDataRecord);
                clonedRec._DB4Rec_br=new BinaryReader(clonedRec._DB4Rec_ms);
                clonedRec._DB4Rec_bw=new BinaryWriter(clonedRec._DB4Rec_ms);
            }
            return clonedRec;
        }
        #endregion
        #region Mirror constants
  		/// <summary>
  		/// These constants repeat the layout: 54 is the key length (1 + 40 + 1 + 4 + 4 + 4), and
  		/// 32054 is 54 plus the 32000-byte text block. _DB4Rec_nBitFlds is 0, which agrees with the
  		/// empty bit-field methods above. Each _Index constant must equal the entry's position in
  		/// _DB4Rec_Flds and in ItemArray.
  		/// </summary>
  		const short _DB4Rec_nCurrVer=1;
  		const short _DB4Rec_nKeyLth=54;
  		const short _DB4Rec_nKeyFlds=6;
  		const short _DB4Rec_nFlds=7;
  		const short _DB4Rec_nBitFlds=0;
  		const short _DB4Rec_nExtraBytes=50;
  		const short _DB4Rec_nDefRecLth=32054;
  		const string _DB4Rec_strRecType="PDA_AllowedDataEntry";
  		const bool _DB4Rec_bLegacy=true;
  		const short _DB4Rec_bType_Index=0;
  		const short _DB4Rec_szDeviceName_Index=1;
  		const short _DB4Rec_bDeviceType_Index=2;
  		const short _DB4Rec_lHerd_Index=3;
  		const short _DB4Rec_iRpt_Index=4;
  		const short _DB4Rec_iSeq_Index=5;
  		const short _DB4Rec_DataEntryAllowed_Index=6;
        /// <summary>
        /// The per-field attributes repeat each field's offset, length, init routine, type and key
        /// number as used in _DB4Rec_Flds. The record attribute's values 54, 1, 6, 50, the type
        /// name, 7 and true match the key length, version, key-field count, extra bytes, record
        /// type, field count and legacy constants above.
        /// </summary>
        [DB4RecordPersistFldInfoAttribute((short)0,(short)1,(short)0,"LANNOLOR.DB4CLR.DB4.InitConstByte",DB4RecFldType.BYTE,(object)22,"bType","bType","System.Byte","bType",false,(short)1,false,false,(short)0,"","","","","","",(short)1)]
        [DB4RecordPersistFldInfoAttribute((short)1,(short)40,(short)0,"LANNOLOR.DB4CLR.DB4.InitBlankASCIIString",DB4RecFldType.ASC,typeof(DB4RecordNullPlaceHolder),"szDeviceName","szDeviceName","System.String","szDeviceName",false,(short)2,false,false,(short)1,"","","","","","",(short)1)]
        [DB4RecordPersistFldInfoAttribute((short)41,(short)1,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.BYTE,typeof(DB4RecordNullPlaceHolder),"bDeviceType","bDeviceType","System.Byte","bDeviceType",false,(short)3,false,false,(short)2,"","","","","","",(short)1)]
        [DB4RecordPersistFldInfoAttribute((short)42,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT,typeof(DB4RecordNullPlaceHolder),"lHerd","lHerd","System.Int32","lHerd",false,(short)4,false,false,(short)3,"","","","","","",(short)1)]
        [DB4RecordPersistFldInfoAttribute((short)46,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT,typeof(DB4RecordNullPlaceHolder),"iRpt","iRpt","System.Int32","iRpt",false,(short)5,false,false,(short)4,"","","","","","",(short)1)]
        [DB4RecordPersistFldInfoAttribute((short)50,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT,typeof(DB4RecordNullPlaceHolder),"iSeq","iSeq","System.Int32","iSeq",false,(short)6,false,false,(short)5,"","","","","","",(short)1)]
        [DB4RecordPersistFldInfoAttribute((short)54,(short)32000,(short)0,"LANNOLOR.DB4CLR.DB4.InitBlankASCIIString",DB4RecFldType.ASC,typeof(DB4RecordNullPlaceHolder),"DataEntryAllowed","DataEntryAllowed","System.String","DataEntryAllowed",false,(short)0,false,false,(short)6,"","","","","","",(short)1)]
        [DB4RecordPersistRecInfoAttribute((short)54,(short)1,(short)6,(short)50,"PDA_AllowedDataEntry",(short)7,true)]
        private static DB4Fld [] _DB4Rec_Flds = new DB4Fld[7]{ 
        new DB4Fld(0,1,0,new Init(DB4.InitConstByte),(object)(byte)22,"bType","bType",System.Type.GetType("System.Byte"),0,1,1),
        new DB4Fld(1,40,0,new Init(DB4.InitBlankASCIIString),null,"szDeviceName","szDeviceName",System.Type.GetType("System.String"),0,1,40),
        new DB4Fld(41,1,0,new Init(DB4.InitZero),null,"bDeviceType","bDeviceType",System.Type.GetType("System.Byte"),0,1,1),
        new DB4Fld(42,4,0,new Init(DB4.InitZero),null,"lHerd","lHerd",System.Type.GetType("System.Int32"),0,1,4),
        new DB4Fld(46,4,0,new Init(DB4.InitZero),null,"iRpt","iRpt",System.Type.GetType("System.Int32"),0,1,4),
        new DB4Fld(50,4,0,new Init(DB4.InitZero),null,"iSeq","iSeq",System.Type.GetType("System.Int32"),0,1,4),
        new DB4Fld(54,32000,0,new Init(DB4.InitBlankASCIIString),null,"DataEntryAllowed","DataEntryAllowed",System.Type.GetType("System.String"),0,1,32000)};
        #endregion
        /// <summary>
        /// Per-instance record state: _DB4Rec_ms stays null until a record is loaded or SetEmpty
        /// runs, and that null is what the getter and setter checks test. _DB4Rec_nRecLth is what
        /// GetByteArray reports back to its caller.
        /// </summary>
        short _DB4Rec_nVerN=0;
        MemoryStream _DB4Rec_ms;
        BinaryReader _DB4Rec_br;
        BinaryWriter _DB4Rec_bw;
        byte[] _DB4Rec_baDataRecord;
        short _DB4Rec_nRecLth;
        MemoryStream _DB4Rec_ms_prealloc;
        BinaryReader _DB4Rec_br_prealloc;
        BinaryWriter _DB4Rec_bw_prealloc;
        /// <summary>
        /// Guard at the start of every buffer-reading getter, turning a read from an absent record
        /// into a DB4Exception.
        /// </summary>
        internal void _DB4Rec_ChkNullGets() {
            if (null==_DB4Rec_ms)
                throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
        }
        /// <summary>
        /// Guard at the start of every setter. A nonzero nDeletedVerN on the field entry is
        /// rejected before anything is written, and a missing record is created by SetEmpty so that
        /// the following write has a buffer to go into.
        /// </summary>
        internal void _DB4Rec_ChkEmpty(short nDeleted) {
            if (nDeleted!=0)
                throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
            if (null==_DB4Rec_ms)
                SetEmpty();
        }
    }
}
