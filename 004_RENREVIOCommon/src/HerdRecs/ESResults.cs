/*
 * Maps one fixed-layout 38-byte binary record onto typed properties. Each field has an offset and
 * length in the shared static field table. Every getter or setter reads or writes those bytes in
 * the record buffer through the DB4 helpers, using the memory stream, reader and writer held on
 * the instance. The first 17 bytes, RECNO through bSeq, form the key that RetrieveKey and InitKey
 * use. Reads throw when no buffer exists, while writes and InitKey call SetEmpty first in that
 * case. Clone gives a copy its own byte array and streams, so the two never share bytes.
 */
using System;
using System.IO;
using System.Data;
using LANNOLOR.DB4CLR;
namespace RENREVIO.Common.HerdRecs
{
    [DB4RecordAttribute(Legacy=true)]
    public partial class ESResults : IDB4Record, System.ICloneable
    {
        /// <summary>
        /// Version number of the loaded record. It starts at 0, and in the code shown here it
        /// changes only when Clone copies it from another instance. RecVer reports it, while
        /// RecDefVer reports the constant 1 below.
        /// </summary>
        private short   _DB4Rec_nVerN = 0;
        const short _DB4Rec_nCurrVer = 1;
        /// <summary>
        /// Key length 17 is the sum of the six key fields' sizes: RECNO 1 + lHerd 4 + dDate 8 +
        /// shFldNo 2 + bFldCode 1 + bSeq 1 = 17. Adding or removing a key field means keeping this
        /// constant, _DB4Rec_nKeyFlds and the KeyFieldNumber attributes in step.
        /// </summary>
        const short _DB4Rec_nKeyLth = 17;
        const short _DB4Rec_nKeyFlds = 6;
        const short _DB4Rec_nFlds = 11;
        const short _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// Added to the layout length only when WorkBuffer sizes its scratch array.
        /// </summary>
        const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// Layout length. The last field, dCost, starts at offset 30 and takes 8 bytes, so 30 + 8 =
        /// 38. RecordLth returns this constant.
        /// </summary>
        const short _DB4Rec_nDefRecLth = 38;
        const string _DB4Rec_strRecType = "ESResults";
        const bool _DB4Rec_bLegacy = true;
        /// <summary>
        /// These are positions in _DB4Rec_Flds, not byte offsets, and each property looks its field
        /// up by them. The first two also appear as the offset argument of the RECNO and lHerd
        /// persistence attributes, where index and offset coincide (0 and 1).
        /// </summary>
        const short _DB4Rec_RECNO_Index = 0;
        const short _DB4Rec_lHerd_Index = 1;
        const short _DB4Rec_dDate_Index = 2;
        const short _DB4Rec_shFldNo_Index = 3;
        const short _DB4Rec_bFldCode_Index = 4;
        const short _DB4Rec_bSeq_Index = 5;
        const short _DB4Rec_vers_Index = 6;
        const short _DB4Rec_lFreq_Index = 7;
        const short _DB4Rec_lMult_Index = 8;
        const short _DB4Rec_lNumElements_Index = 9;
        const short _DB4Rec_dCost_Index = 10;
        /// <summary>
        /// The key fields carry KeyFieldNumber 1 to 6 in layout order. RECNO is fixed at 1 by
        /// ConstValue and has no setter.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Byte, ConstValue=1,KeyFieldNumber=1)]
        private DB4RF _RECNO;
        [DB4RecFldAttribute(DB4RecFldType.IntegerBE,KeyFieldNumber=2)]
        private DB4RF _lHerd;
        [DB4RecFldAttribute(DB4RecFldType.Date,KeyFieldNumber=3)]
        private DB4RF _dDate;
        [DB4RecFldAttribute(DB4RecFldType.SmallInteger,KeyFieldNumber=4)]
        private DB4RF _shFldNo;
        [DB4RecFldAttribute(DB4RecFldType.Byte,KeyFieldNumber=5)]
        private DB4RF _bFldCode;
        [DB4RecFldAttribute(DB4RecFldType.Byte,KeyFieldNumber=6)]
        private DB4RF _bSeq;
        [DB4RecFldAttribute(DB4RecFldType.Byte)]
        private DB4RF _vers;
        [DB4RecFldAttribute(DB4RecFldType.Integer)]
        private DB4RF _lFreq;
        [DB4RecFldAttribute(DB4RecFldType.Integer)]
        private DB4RF _lMult;
        [DB4RecFldAttribute(DB4RecFldType.Integer)]
        private DB4RF _lNumElements;
        [DB4RecFldAttribute(DB4RecFldType.Double)]
        private DB4RF _dCost;

        /// <summary>
        /// The unsuffixed stream, reader and writer wrap _DB4Rec_baDataRecord and back every field
        /// property. The _prealloc set wraps the separate array that WorkBuffer creates. All are
        /// null on a new instance.
        /// </summary>
        private MemoryStream _DB4Rec_ms, _DB4Rec_ms_prealloc;
        private BinaryReader _DB4Rec_br, _DB4Rec_br_prealloc;
        private BinaryWriter _DB4Rec_bw, _DB4Rec_bw_prealloc;
        private       byte[] _DB4Rec_baDataRecord, _DB4Rec_baWorkBuffer=null;

        /// <summary>
        /// Length reported through GetByteArray's out parameter; Clone copies it.
        /// </summary>
        private short _DB4Rec_nRecLth;

        /// <summary>
        /// The persistence attributes and the static field table describe the same eleven fields
        /// and must agree. Each gives offset, length, init routine and CLR type: for example, dDate
        /// sits at offset 5 for 8 bytes as Int64, and shFldNo at 13 for 2 bytes. The table is
        /// static, so all instances share one layout, and the properties index it with the
        /// constants above.
        /// </summary>
        [DB4RecordPersistRecInfoAttribute(_DB4Rec_nKeyLth,_DB4Rec_nCurrVer,_DB4Rec_nKeyFlds,
            _DB4Rec_nExtraBytes,_DB4Rec_strRecType,_DB4Rec_nFlds,_DB4Rec_bLegacy)]

        [DB4RecordPersistFldInfoAttribute(_DB4Rec_RECNO_Index,1,0,"LANNOLOR.DB4CLR.DB4.InitConstByte",DB4RecFldType.Byte,(Object)1,
        "RECNO","RECNO","System.Byte","RECNO",false,(short)1,false,false,(short)0,"","","","","","",(short)1)]

        [DB4RecordPersistFldInfoAttribute(_DB4Rec_lHerd_Index,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.IntegerBE,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
        "lHerd","lHerd","System.Int32","lHerd",false,(short)2,false,false,(short)1,"","","","","","",(short)1)]

        [DB4RecordPersistFldInfoAttribute(5,8,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Date,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
        "dDate","dDate","System.Int64","dDate",false,(short)3,false,false,(short)2,"","","","","","",(short)1)]

        [DB4RecordPersistFldInfoAttribute(13,2,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.SmallInteger,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
        "shFldNo","shFldNo","System.Int16","shFldNo",false,(short)4,false,false,(short)3,"","","","","","",(short)1)]

        [DB4RecordPersistFldInfoAttribute(15,1,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Byte,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
        "bFldCode","bFldCode","System.Byte","bFldCode",false,(short)5,false,false,(short)4,"","","","","","",(short)1)]

        [DB4RecordPersistFldInfoAttribute(16,1,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Byte,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
        "bSeq","bSeq","System.Byte","bSeq",false,(short)6,false,false,(short)5,"","","","","","",(short)1)]

        [DB4RecordPersistFldInfoAttribute(17,1,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Byte,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
        "vers","vers","System.Byte","vers",false,(short)0,false,false,(short)6,"","","","","","",(short)1)]

        [DB4RecordPersistFldInfoAttribute(18,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Integer,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
        "lFreq","lFreq","System.Int32","lFreq",false,(short)0,false,false,(short)7,"","","","","","",(short)1)]

        [DB4RecordPersistFldInfoAttribute(22,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Integer,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
        "lMult","lMult","System.Int32","lMult",false,(short)0,false,false,(short)8,"","","","","","",(short)1)]

        [DB4RecordPersistFldInfoAttribute(26,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Integer,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
        "lNumElements","lNumElements","System.Int32","lNumElements",false,(short)0,false,false,(short)9,"","","","","","",(short)1)]

        [DB4RecordPersistFldInfoAttribute(30,8,0,"LANNOLOR.DB4CLR.DB4.InitDouble",DB4RecFldType.Double,typeof(LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder),
        "dCost","dCost","System.Double","dCost",false,(short)0,false,false,(short)10,"","","","","","",(short)1)]
        private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[]
        {
            new DB4Fld(0,1,0,new Init(DB4.InitConstByte),(byte)1,"RECNO","RECNO",System.Type.GetType("System.Byte"),0,1,1),
            new DB4Fld(1,4,0,new Init(DB4.InitZero),null,"lHerd","lHerd",System.Type.GetType("System.Int32"),0,1,4),
            new DB4Fld(5,8,0,new Init(DB4.InitZero),null,"dDate","dDate",System.Type.GetType("System.Int64"),0,1,8),
            new DB4Fld(13,2,0,new Init(DB4.InitZero),null,"shFldNo","shFldNo",System.Type.GetType("System.Int16"),0,1,2),
            new DB4Fld(15,1,0,new Init(DB4.InitZero),null,"bFldCode","bFldCode",System.Type.GetType("System.Byte"),0,1,1),
            new DB4Fld(16,1,0,new Init(DB4.InitZero),null,"bSeq","bSeq",System.Type.GetType("System.Byte"),0,1,1),
            new DB4Fld(17,1,0,new Init(DB4.InitZero),null,"vers","vers",System.Type.GetType("System.Byte"),0,1,1),
            new DB4Fld(18,4,0,new Init(DB4.InitZero),null,"lFreq","lFreq",System.Type.GetType("System.Int32"),0,1,4),
            new DB4Fld(22,4,0,new Init(DB4.InitZero),null,"lMult","lMult",System.Type.GetType("System.Int32"),0,1,4),
            new DB4Fld(26,4,0,new Init(DB4.InitZero),null,"lNumElements","lNumElements",System.Type.GetType("System.Int32"),0,1,4),
            new DB4Fld(30,8,0,new Init(DB4.InitDouble),null,"dCost","dCost",System.Type.GetType("System.Double"),0,1,8)
        };
        /// <summary>
        /// Reads the bytes at offsets 13 and 14, which the layout gives to shFldNo. A null array,
        /// or one shorter than 15 bytes, throws before any result is returned.
        /// </summary>
        public bool IsCorrectType(byte[] aRec)
        {
            int n1=Convert.ToInt32((byte)aRec[13+0]);
            int n10=Convert.ToInt32((byte)aRec[14+0]);
            return false;
        }
        /// <summary>
        /// Has an empty body, so nothing happens after a read for this record type.
        /// </summary>
        public void PostRead()
        {
        }

        #region DB4RecordToolGendMembers and Properties

        private void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
            // This function added to avoid compiler warnings when there are not indexed fields and fields of certain types.
            // IT NEVER GETS CALLED

            _RECNO.dummy = 0;
            _lHerd.dummy = 0;
            _dDate.dummy = 0;
            _shFldNo.dummy = 0;
            _bFldCode.dummy = 0;
            _bSeq.dummy = 0;
            _vers.dummy = 0;
            _lFreq.dummy = 0;
            _lMult.dummy = 0;
            _lNumElements.dummy = 0;
            _dCost.dummy = 0;
        }

        [DB4RecordToolGendAttribute]
        public short  RecVer                           { get { return _DB4Rec_nVerN;} }
        [DB4RecordToolGendAttribute]
        public short  RecDefVer                        { get { return _DB4Rec_nCurrVer;} }
        [DB4RecordToolGendAttribute]
        public short  KeyLth                           { get { return _DB4Rec_nKeyLth;} }
        [DB4RecordToolGendAttribute]
        public bool   Legacy                           { get { return _DB4Rec_bLegacy; } }
        /// <summary>
        /// Allocates the scratch array on first access and wraps it in its own stream, reader and
        /// writer. Its size is DB4.RecordLth of the field table plus the 50 extra bytes. Later
        /// calls return the same array. Clone does not copy it, so a clone builds its own on first
        /// use.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public Byte[] WorkBuffer                       { get { 
            if(_DB4Rec_baWorkBuffer==null)
            {
                _DB4Rec_baWorkBuffer=new Byte[DB4.RecordLth(_DB4Rec_Flds)+_DB4Rec_nExtraBytes];
                _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer); 
                _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
                _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
            }
            return _DB4Rec_baWorkBuffer;
        } }

        /// <summary>
        /// Passes definition version 1 and key length 17 to DB4.GetByteArray. The out length comes
        /// from _DB4Rec_nRecLth rather than from the 38-byte layout constant.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public Byte[] GetByteArray(out short nRecLth)
        {
            nRecLth=_DB4Rec_nRecLth;
            return DB4.GetByteArray(this,_DB4Rec_nCurrVer,_DB4Rec_nKeyLth);
        }
        /// <summary>
        /// Hands the record to DB4.InitConstants. RECNO is the only field declared constant here.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void  InitConstants  ()
        {
            DB4.InitConstants(this);
        }
        /// <summary>
        /// Passes the record buffer and key length 17, which spans RECNO through bSeq at offsets 0
        /// to 16.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public Byte[] RetrieveKey()
        {
            return DB4.RetrieveKey(_DB4Rec_baDataRecord,_DB4Rec_nKeyLth,this);
        }
        /// <summary>
        /// This record has no bit fields (_DB4Rec_nBitFlds is 0), so this hook and the other
        /// bit-field hooks below have empty bodies.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void  InitBitFldState(short nIndex)
        {
        }
        [DB4RecordToolGendAttribute]
        public void  ResetBitFldState(short nIndex)
        {
        }
        /// <summary>
        /// Calls SetEmpty when no stream exists yet, before DB4.InitKey works through the stream,
        /// reader and writer for the six key fields.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void  InitKey        ()
        {
            if (_DB4Rec_ms == null)
                SetEmpty();
            DB4.InitKey(_DB4Rec_Flds,_DB4Rec_nKeyFlds,_DB4Rec_ms,_DB4Rec_br,_DB4Rec_bw,this);
        }
        [DB4RecordToolGendAttribute]
        public void  InitUnusedBitFlds ()
        {
        }
        [DB4RecordToolGendAttribute]
        public DB4Fld[] RecordFieldArray               { get{return _DB4Rec_Flds;}	}
        [DB4RecordToolGendAttribute]
        public short ExtraBytes             { get{return _DB4Rec_nExtraBytes; }			}
        /// <summary>
        /// Returns the 38-byte layout constant, not the per-instance _DB4Rec_nRecLth.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short RecordLth              { get{return _DB4Rec_nDefRecLth; }			}
        [DB4RecordToolGendAttribute]
        public string RecordType            { get{return _DB4Rec_strRecType; }			}
        /// <summary>
        /// This accessor, BReader, BWriter and ByteArray all return null on a new instance, so
        /// callers must allow for that.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public MemoryStream MemStream       { get{return _DB4Rec_ms; }			}
        [DB4RecordToolGendAttribute]
        public BinaryReader BReader         { get{return _DB4Rec_br; }			}
        [DB4RecordToolGendAttribute]
        public BinaryWriter BWriter         { get{return _DB4Rec_bw; }			}
        [DB4RecordToolGendAttribute]
        public Byte[] ByteArray             { get{return _DB4Rec_baDataRecord;}			}
        [DB4RecordToolGendAttribute]
        public short CountKeyFields			{ get{return _DB4Rec_nKeyFlds;}            }
        [DB4RecordToolGendAttribute]
        public object[] ItemArray			{ 
			// Lists all eleven values in field-index order, with RECNO at index 0 read from the
			// field table.
			get { return new object[_DB4Rec_nFlds] { RECNO,lHerd,dDate,shFldNo,bFldCode,bSeq,vers,lFreq,lMult,lNumElements,dCost }; }
			// Skips index 0 because RECNO is constant. It unboxes by exact type, so index 2 must
			// hold a boxed long and index 3 a boxed short; a boxed int in either place throws
			// InvalidCastException. An array shorter than 11 throws at the first missing index,
			// after the earlier fields have already been written. Each assignment goes through the
			// property setter and its checks.
			set { lHerd=(int)value[1];dDate=(long)value[2];shFldNo=(Int16)value[3];bFldCode=(byte)value[4];bSeq=(byte)value[5];vers=(byte)value[6];lFreq=(int)value[7];lMult=(int)value[8];lNumElements=(int)value[9];dCost=(double)value[10]; }
        }

        /// <summary>
        /// Deep-copies the record bytes and builds fresh streams over the copy, so writes to the
        /// clone never reach the original. Version and length are copied, but the work buffer is
        /// not. A source with no record buffer gives a clone whose property reads throw until
        /// something writes to it.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public object Clone()
        {
            ESResults o = new ESResults();

            o._DB4Rec_nVerN = _DB4Rec_nVerN;
            o._DB4Rec_nRecLth = _DB4Rec_nRecLth;

            if (_DB4Rec_baDataRecord != null)
            {
                o._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
                o._DB4Rec_ms = new MemoryStream(o._DB4Rec_baDataRecord);
                o._DB4Rec_br = new BinaryReader(o._DB4Rec_ms);
                o._DB4Rec_bw = new BinaryWriter(o._DB4Rec_ms);
            }

            return o;
        }

        #endregion

        #region Properties

        /// <summary>
        /// These metadata properties read length, repetition count and offset from the shared field
        /// table. For example, RECNO__RecordOffset is 0 and lHerd__RecordOffset is 1. IsConstant is
        /// fixed per field rather than read from the table.
        /// </summary>
        [DB4RecordToolGendProp] public int RECNO__Length {get {return (int)_DB4Rec_Flds[_DB4Rec_RECNO_Index].nLth;    } }
        [DB4RecordToolGendProp] public int RECNO__Reps   {get {return (int)_DB4Rec_Flds[_DB4Rec_RECNO_Index].nReps;   } }
        [DB4RecordToolGendProp] public int RECNO__RecordOffset {get {return (int)_DB4Rec_Flds[_DB4Rec_RECNO_Index].nOffset;} }
        [DB4RecordToolGendProp] public bool RECNO__IsConstant {get {return true;}}
        [DB4RecordToolGendProp] public System.Type RECNO__Type { get { return System.Type.GetType("System.Byte"); } }

        [DB4RecordField][DB4RecordToolGendProp] 
        public Byte RECNO
        {
            // Reads the constant 1 from the field table rather than from the buffer, so it skips
            // the null check and works on a record that has no buffer.
            get { return (byte)_DB4Rec_Flds[_DB4Rec_RECNO_Index].oConstData;}
        }

        [DB4RecordToolGendProp] public int lHerd__Length {get {return (int)_DB4Rec_Flds[_DB4Rec_lHerd_Index].nLth;    } }
        [DB4RecordToolGendProp] public int lHerd__Reps   {get {return (int)_DB4Rec_Flds[_DB4Rec_lHerd_Index].nReps;   } }
        [DB4RecordToolGendProp] public int lHerd__RecordOffset {get {return (int)_DB4Rec_Flds[_DB4Rec_lHerd_Index].nOffset;} }
        [DB4RecordToolGendProp] public bool lHerd__IsConstant {get {return false;}}
        [DB4RecordToolGendProp] public System.Type lHerd__Type { get { return System.Type.GetType("System.Int32"); } }

        [DB4RecordField][DB4RecordToolGendProp] 
        public Int32 lHerd
        {
            // The getter throws through _DB4Rec_ChkNullGets when no stream exists. The setter
            // first checks the field's deleted marker and calls SetEmpty when needed, then writes.
            // lHerd is a key field stored big-endian in bytes 1 to 4.
            get { _DB4Rec_ChkNullGets(); 
                  return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nOffset,_DB4Rec_ms,_DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nDeletedVerN);
                  DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); }
        }

        [DB4RecordToolGendProp] public int dDate__Length {get {return (int)_DB4Rec_Flds[_DB4Rec_dDate_Index].nLth;    } }
        [DB4RecordToolGendProp] public int dDate__Reps   {get {return (int)_DB4Rec_Flds[_DB4Rec_dDate_Index].nReps;   } }
        [DB4RecordToolGendProp] public int dDate__RecordOffset {get {return (int)_DB4Rec_Flds[_DB4Rec_dDate_Index].nOffset;} }
        [DB4RecordToolGendProp] public bool dDate__IsConstant {get {return false;}}
        [DB4RecordToolGendProp] public System.Type dDate__Type { get { return System.Type.GetType("System.Int64"); } }

        [DB4RecordField][DB4RecordToolGendProp] 
        public Int64 dDate
        {
            // Declared as a Date field, but read and written as a big-endian 64-bit value over
            // bytes 5 to 12.
            get { _DB4Rec_ChkNullGets(); 
                  return DB4.GetLongBE(_DB4Rec_Flds[_DB4Rec_dDate_Index].nOffset,_DB4Rec_ms,_DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dDate_Index].nDeletedVerN);
                  DB4.PutLongBE(_DB4Rec_Flds[_DB4Rec_dDate_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); }
        }

        [DB4RecordToolGendProp] public int shFldNo__Length {get {return (int)_DB4Rec_Flds[_DB4Rec_shFldNo_Index].nLth;    } }
        [DB4RecordToolGendProp] public int shFldNo__Reps   {get {return (int)_DB4Rec_Flds[_DB4Rec_shFldNo_Index].nReps;   } }
        [DB4RecordToolGendProp] public int shFldNo__RecordOffset {get {return (int)_DB4Rec_Flds[_DB4Rec_shFldNo_Index].nOffset;} }
        [DB4RecordToolGendProp] public bool shFldNo__IsConstant {get {return false;}}
        [DB4RecordToolGendProp] public System.Type shFldNo__Type { get { return System.Type.GetType("System.Int16"); } }

        [DB4RecordField][DB4RecordToolGendProp] 
        public Int16 shFldNo
        {
            // Key field holding a big-endian 16-bit value at offsets 13 and 14.
            get { _DB4Rec_ChkNullGets(); 
                  return DB4.GetShortBE(_DB4Rec_Flds[_DB4Rec_shFldNo_Index].nOffset,_DB4Rec_ms,_DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_shFldNo_Index].nDeletedVerN);
                  DB4.PutShortBE(_DB4Rec_Flds[_DB4Rec_shFldNo_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); }
        }
        [DB4RecordToolGendProp] public int bFldCode__Length {get {return (int)_DB4Rec_Flds[_DB4Rec_bFldCode_Index].nLth;    } }
        [DB4RecordToolGendProp] public int bFldCode__Reps   {get {return (int)_DB4Rec_Flds[_DB4Rec_bFldCode_Index].nReps;   } }
        [DB4RecordToolGendProp] public int bFldCode__RecordOffset {get {return (int)_DB4Rec_Flds[_DB4Rec_bFldCode_Index].nOffset;} }
        [DB4RecordToolGendProp] public bool bFldCode__IsConstant {get {return false;}}
        [DB4RecordToolGendProp] public System.Type bFldCode__Type { get { return System.Type.GetType("System.Byte"); } }

        [DB4RecordField][DB4RecordToolGendProp] 
        public Byte bFldCode
        {
            // A single byte at offset 15, so byte order does not arise.
            get { _DB4Rec_ChkNullGets(); 
                  return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bFldCode_Index].nOffset,_DB4Rec_ms,_DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bFldCode_Index].nDeletedVerN);
                  DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bFldCode_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); }
        }
        [DB4RecordToolGendProp] public int bSeq__Length {get {return (int)_DB4Rec_Flds[_DB4Rec_bSeq_Index].nLth;    } }
        [DB4RecordToolGendProp] public int bSeq__Reps   {get {return (int)_DB4Rec_Flds[_DB4Rec_bSeq_Index].nReps;   } }
        [DB4RecordToolGendProp] public int bSeq__RecordOffset {get {return (int)_DB4Rec_Flds[_DB4Rec_bSeq_Index].nOffset;} }
        [DB4RecordToolGendProp] public bool bSeq__IsConstant {get {return false;}}
        [DB4RecordToolGendProp] public System.Type bSeq__Type { get { return System.Type.GetType("System.Byte"); } }

        [DB4RecordField][DB4RecordToolGendProp] 
        public Byte bSeq
        {
            // The last key field, the byte at offset 16, where the 17 key bytes end.
            get { _DB4Rec_ChkNullGets(); 
                  return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bSeq_Index].nOffset,_DB4Rec_ms,_DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bSeq_Index].nDeletedVerN);
                  DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bSeq_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); }
        }

        [DB4RecordToolGendProp] public int vers__Length {get {return (int)_DB4Rec_Flds[_DB4Rec_vers_Index].nLth;    } }
        [DB4RecordToolGendProp] public int vers__Reps   {get {return (int)_DB4Rec_Flds[_DB4Rec_vers_Index].nReps;   } }
        [DB4RecordToolGendProp] public int vers__RecordOffset {get {return (int)_DB4Rec_Flds[_DB4Rec_vers_Index].nOffset;} }
        [DB4RecordToolGendProp] public bool vers__IsConstant {get {return false;}}
        [DB4RecordToolGendProp] public System.Type vers__Type { get { return System.Type.GetType("System.Byte"); } }

        [DB4RecordField][DB4RecordToolGendProp] 
        public Byte vers
        {
            // The first non-key field, at offset 17. It is part of the stored layout and separate
            // from RecVer.
            get { _DB4Rec_ChkNullGets(); 
                  return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_vers_Index].nOffset,_DB4Rec_ms,_DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_vers_Index].nDeletedVerN);
                  DB4.PutByte(_DB4Rec_Flds[_DB4Rec_vers_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); }
        }

        [DB4RecordToolGendProp] public int lFreq__Length {get {return (int)_DB4Rec_Flds[_DB4Rec_lFreq_Index].nLth;    } }
        [DB4RecordToolGendProp] public int lFreq__Reps   {get {return (int)_DB4Rec_Flds[_DB4Rec_lFreq_Index].nReps;   } }
        [DB4RecordToolGendProp] public int lFreq__RecordOffset {get {return (int)_DB4Rec_Flds[_DB4Rec_lFreq_Index].nOffset;} }
        [DB4RecordToolGendProp] public bool lFreq__IsConstant {get {return false;}}
        [DB4RecordToolGendProp] public System.Type lFreq__Type { get { return System.Type.GetType("System.Int32"); } }

        [DB4RecordField][DB4RecordToolGendProp] 
        public Int32 lFreq
        {
            // The payload integers use DB4.GetInt and PutInt instead of the BE variants used by
            // the key fields, so their byte order can differ from lHerd's. lFreq occupies bytes 18
            // to 21.
            get { _DB4Rec_ChkNullGets(); 
                  return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_lFreq_Index].nOffset,_DB4Rec_ms,_DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lFreq_Index].nDeletedVerN);
                  DB4.PutInt(_DB4Rec_Flds[_DB4Rec_lFreq_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); }
        }

        [DB4RecordToolGendProp] public int lMult__Length {get {return (int)_DB4Rec_Flds[_DB4Rec_lMult_Index].nLth;    } }
        [DB4RecordToolGendProp] public int lMult__Reps   {get {return (int)_DB4Rec_Flds[_DB4Rec_lMult_Index].nReps;   } }
        [DB4RecordToolGendProp] public int lMult__RecordOffset {get {return (int)_DB4Rec_Flds[_DB4Rec_lMult_Index].nOffset;} }
        [DB4RecordToolGendProp] public bool lMult__IsConstant {get {return false;}}
        [DB4RecordToolGendProp] public System.Type lMult__Type { get { return System.Type.GetType("System.Int32"); } }

        [DB4RecordField][DB4RecordToolGendProp] 
        public Int32 lMult
        {
            // Occupies bytes 22 to 25 and uses the same accessors as lFreq.
            get { _DB4Rec_ChkNullGets(); 
                  return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_lMult_Index].nOffset,_DB4Rec_ms,_DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lMult_Index].nDeletedVerN);
                  DB4.PutInt(_DB4Rec_Flds[_DB4Rec_lMult_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); }
        }

        [DB4RecordToolGendProp] public int lNumElements__Length {get {return (int)_DB4Rec_Flds[_DB4Rec_lNumElements_Index].nLth;    } }
        [DB4RecordToolGendProp] public int lNumElements__Reps   {get {return (int)_DB4Rec_Flds[_DB4Rec_lNumElements_Index].nReps;   } }
        [DB4RecordToolGendProp] public int lNumElements__RecordOffset {get {return (int)_DB4Rec_Flds[_DB4Rec_lNumElements_Index].nOffset;} }
        [DB4RecordToolGendProp] public bool lNumElements__IsConstant {get {return false;}}
        [DB4RecordToolGendProp] public System.Type lNumElements__Type { get { return System.Type.GetType("System.Int32"); } }

        [DB4RecordField][DB4RecordToolGendProp] 
        public Int32 lNumElements
        {
            // Occupies bytes 26 to 29, the last 4-byte field before dCost.
            get { _DB4Rec_ChkNullGets(); 
                  return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_lNumElements_Index].nOffset,_DB4Rec_ms,_DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lNumElements_Index].nDeletedVerN);
                  DB4.PutInt(_DB4Rec_Flds[_DB4Rec_lNumElements_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); }
        }

        [DB4RecordToolGendProp] public int dCost__Length {get {return (int)_DB4Rec_Flds[_DB4Rec_dCost_Index].nLth;    } }
        [DB4RecordToolGendProp] public int dCost__Reps   {get {return (int)_DB4Rec_Flds[_DB4Rec_dCost_Index].nReps;   } }
        [DB4RecordToolGendProp] public int dCost__RecordOffset {get {return (int)_DB4Rec_Flds[_DB4Rec_dCost_Index].nOffset;} }
        [DB4RecordToolGendProp] public bool dCost__IsConstant {get {return false;}}
        [DB4RecordToolGendProp] public System.Type dCost__Type { get { return System.Type.GetType("System.Double"); } }

        [DB4RecordField][DB4RecordToolGendProp] 
        public double dCost
        {
            // An 8-byte double at offsets 30 to 37, ending exactly at the 38-byte layout length.
            get { _DB4Rec_ChkNullGets(); 
                  return DB4.GetDouble(_DB4Rec_Flds[_DB4Rec_dCost_Index].nOffset,_DB4Rec_ms,_DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dCost_Index].nDeletedVerN);
                  DB4.PutDouble(_DB4Rec_Flds[_DB4Rec_dCost_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Creates no buffer. Property reads throw until a write, InitKey or other code supplies
        /// one.
        /// </summary>
        public ESResults()
        {
        }

        #endregion        
        
        /// <summary>
        /// Guards every non-constant getter. A read on a record with no stream raises a
        /// DB4Exception with the message looked up under GetNullRec, instead of failing inside the
        /// DB4 readers.
        /// </summary>
        internal void _DB4Rec_ChkNullGets()
        {
            if (_DB4Rec_ms == null)
                throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
        }
        /// <summary>
        /// Setter guard. A nonzero nDeletedVerN in the field's table entry makes the write throw
        /// with the SetDelFld message. Only after that check does a missing stream lead to
        /// SetEmpty, so a rejected write allocates nothing.
        /// </summary>
        internal void _DB4Rec_ChkEmpty(short nDeleted)
        {
            if (nDeleted != 0)
                throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
            if (_DB4Rec_ms == null)
                SetEmpty();
        }
    }
}
