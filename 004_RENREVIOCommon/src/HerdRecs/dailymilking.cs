/*
 * Maps a fixed binary record of 5026 bytes onto typed properties. A ten-entry static table,
 * _DB4Rec_Flds, holds each field's byte offset, length and initializer. Every property except
 * RECNO passes its table entry's offset to a DB4 helper, which reads or writes through the
 * instance's MemoryStream, BinaryReader and BinaryWriter. The first 17 bytes, six fields ending
 * with bSeq, form the key that InitKey, RetrieveKey and GetByteArray work with. Getters other than
 * RECNO throw when no record stream exists, while setters call SetEmpty first; Clone copies the
 * record bytes into a fresh stream, and IsCorrectType recognises a raw buffer by the 16-bit value
 * at bytes 13 and 14.
 */
using System;
using LANNOLOR.DB4CLR;
using System.IO;

namespace RENREVIO.Common.HerdRecs
{
    [DB4Record(Legacy = true)]
    public partial class DailyMilking : IDB4Record, ICloneable
    {
        #region HELPERS
        
        /// <summary>
        /// Per-instance record version: it starts at 0, Clone copies it, and RecVer returns it,
        /// while _DB4Rec_nCurrVer is the fixed definition version that RecDefVer reports.
        /// </summary>
        short _DB4Rec_nVerN=0;
        const short _DB4Rec_nCurrVer=1;
        /// <summary>
        /// Key length in bytes: the key fields cover offsets 0 through 16, so 1 (RECNO) + 4 (lHerd)
        /// + 8 (dDate) + 2 (shFldNo) + 1 (bFldCode) + 1 (bSeq) = 17. It must change together with
        /// the offsets if any key field is resized.
        /// </summary>
        const short _DB4Rec_nKeyLth=17;
        /// <summary>
        /// Count of leading key fields, matching the six fields tagged with KeyFieldNumber 1
        /// through 6.
        /// </summary>
        const short _DB4Rec_nKeyFlds=6;
        const short _DB4Rec_nFlds=10;
        /// <summary>
        /// Zero bit fields, which is why InitBitFldState, ResetBitFldState and InitUnusedBitFlds
        /// have empty bodies.
        /// </summary>
        const short _DB4Rec_nBitFlds=0;
        /// <summary>
        /// Added to the computed record length when WorkBuffer allocates its buffer, giving 50
        /// spare bytes beyond the fields.
        /// </summary>
        const short _DB4Rec_nExtraBytes=50;
        /// <summary>
        /// Default record length: the last field starts at offset 26 and is 5000 bytes long, so 26
        /// + 5000 = 5026. RecordLth returns this constant rather than summing the table.
        /// </summary>
        const short _DB4Rec_nDefRecLth=5026;
        /// <summary>
        /// Created lazily by the WorkBuffer getter and then kept for the life of the instance.
        /// </summary>
        byte[] _DB4Rec_baWorkBuffer=null;
        const string _DB4Rec_strRecType="DailyMilking";
        const bool _DB4Rec_bLegacy=true;

        /// <summary>
        /// RECNO is a constant byte: its table entry carries the value (byte)1, and the RECNO
        /// getter returns that without touching the stream.
        /// </summary>
        [DB4RecFld(DB4RecFldType.Byte,ConstValue=1,KeyFieldNumber=1)]
        DB4RF _RECNO;
        const short _DB4Rec_RECNO_Index=0;

        [DB4RecFld(DB4RecFldType.Int,KeyFieldNumber=2)]
        DB4RF _lHerd;
        const short _DB4Rec_lHerd_Index=1;

        /// <summary>
        /// dDate is stored in 8 bytes at offset 5 and exposed as a long, read and written with the
        /// big-endian helpers.
        /// </summary>
        [DB4RecFld(DB4RecFldType.Date_intBE,KeyFieldNumber=3)]
        DB4RF _dDate;
        const short _DB4Rec_dDate_Index=2;

        [DB4RecFld(DB4RecFldType.Short,KeyFieldNumber=4)]
        DB4RF _shFldNo;
        const short _DB4Rec_shFldNo_Index=3;

        [DB4RecFld(DB4RecFldType.Byte,KeyFieldNumber=5)]
        DB4RF _bFldCode;
        const short _DB4Rec_bFldCode_Index=4;

        [DB4RecFld(DB4RecFldType.Byte,KeyFieldNumber=6)]
        DB4RF _bSeq;
        const short _DB4Rec_bSeq_Index=5;

        [DB4RecFld(DB4RecFldType.Byte)]
        DB4RF _vers;
        const short _DB4Rec_vers_Index=6;

        [DB4RecFld(DB4RecFldType.Time_intBE)]
        DB4RF _StartTime;
        const short _DB4Rec_StartTime_Index=7;

        [DB4RecFld(DB4RecFldType.Time_intBE)]
        DB4RF _EndTime;
        const short _DB4Rec_EndTime_Index=8;

        /// <summary>
        /// StringResults takes the last 5000 bytes, offsets 26 through 5025, and is handled as a
        /// raw byte array rather than a decoded string.
        /// </summary>
        [DB4RecFld(DB4RecFldType.String,Length=5000)]
        DB4RF _StringResults;
        const short _DB4Rec_StringResults_Index=9;

        
        /// <summary>
        /// The persist attributes and the DB4Fld table describe the same layout twice, and the
        /// Starter properties and index constants describe it again. Each DB4Fld entry gives
        /// offset, length, an initializer (InitConstByte for RECNO, InitZero for the rest), a
        /// constant value and the CLR type. Every offset is the previous offset plus its length;
        /// for example, lHerd at 1 for 4 bytes puts dDate at 5. Changing one field's length
        /// therefore means updating every later offset in all of these places, plus
        /// _DB4Rec_nDefRecLth.
        /// </summary>
        [DB4RecordPersistRecInfo(_DB4Rec_nKeyLth,_DB4Rec_nCurrVer,_DB4Rec_nKeyFlds,_DB4Rec_nExtraBytes,_DB4Rec_strRecType,_DB4Rec_nFlds,_DB4Rec_bLegacy)]
        [DB4RecordPersistFldInfo(0,1,0,"LANNOLOR.DB4CLR.DB4.InitConstByte",DB4RecFldType.Byte,1,"RECNO","RECNO","System.Byte","RECNO",false,1,false,false,0,"","","","","","",1)]
        [DB4RecordPersistFldInfo(1,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int,typeof(DB4RecordNullPlaceHolder),"lHerd","lHerd","System.Int32","lHerd",false,2,false,false,1,"","","","","","",1)]
        [DB4RecordPersistFldInfo(5,8,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Date_intBE,typeof(DB4RecordNullPlaceHolder),"dDate","dDate","System.Int64","dDate",false,3,false,false,2,"","","","","","",1)]
        [DB4RecordPersistFldInfo(13,2,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Short,typeof(DB4RecordNullPlaceHolder),"shFldNo","shFldNo","System.Int16","shFldNo",false,4,false,false,3,"","","","","","",1)]
        [DB4RecordPersistFldInfo(15,1,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Byte,typeof(DB4RecordNullPlaceHolder),"bFldCode","bFldCode","System.Byte","bFldCode",false,5,false,false,4,"","","","","","",1)]
        [DB4RecordPersistFldInfo(16,1,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Byte,typeof(DB4RecordNullPlaceHolder),"bSeq","bSeq","System.Byte","bSeq",false,6,false,false,5,"","","","","","",1)]
        [DB4RecordPersistFldInfo(17,1,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Byte,typeof(DB4RecordNullPlaceHolder),"vers","vers","System.Byte","vers",false,0,false,false,6,"","","","","","",1)]
        [DB4RecordPersistFldInfo(18,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Time_intBE,typeof(DB4RecordNullPlaceHolder),"StartTime","StartTime","System.Int32","StartTime",false,0,false,false,7,"","","","","","",1)]
        [DB4RecordPersistFldInfo(22,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Time_intBE,typeof(DB4RecordNullPlaceHolder),"EndTime","EndTime","System.Int32","EndTime",false,0,false,false,8,"","","","","","",1)]
        [DB4RecordPersistFldInfo(26,5000,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.String,typeof(DB4RecordNullPlaceHolder),"StringResults","StringResults","byte []","StringResults",false,0,false,false,9,"","","","","","",1)]
        private static DB4Fld[] _DB4Rec_Flds=
                           {
                               new DB4Fld(0,1,0, new Init(DB4.InitConstByte),(byte)1,"RECNO","RECNO", System.Type.GetType("System.Byte"),0,1,1)
                               ,new DB4Fld(1,4,0,new Init(DB4.InitZero),null,"lHerd","lHerd", System.Type.GetType("System.Int32"),0,1,4)
                               ,new DB4Fld(5,8,0,new Init(DB4.InitZero),null,"dDate","dDate", System.Type.GetType("System.Int64"),0,1,8)
                               ,new DB4Fld(13,2,0,new Init(DB4.InitZero),null,"shFldNo","shFldNo", System.Type.GetType("System.Int16"),0,1,2)
                               ,new DB4Fld(15,1,0,new Init(DB4.InitZero),null,"bFldCode","bFldCode", System.Type.GetType("System.Byte"),0,1,1)
                               ,new DB4Fld(16,1,0,new Init(DB4.InitZero),null,"bSeq","bSeq", System.Type.GetType("System.Byte"),0,1,1)
                               ,new DB4Fld(17,1,0,new Init(DB4.InitZero),null,"vers","vers", System.Type.GetType("System.Byte"),0,1,1)
                               ,new DB4Fld(18,4,0,new Init(DB4.InitZero),null,"StartTime","StartTime", System.Type.GetType("System.Int32"),0,1,4)
                               ,new DB4Fld(22,4,0,new Init(DB4.InitZero),null,"EndTime","EndTime", System.Type.GetType("System.Int32"),0,1,4)
                               ,new DB4Fld(26,5000,0,new Init(DB4.InitZero),null,"StringResults","StringResults", System.Type.GetType("System.Array"),0,1,5000)
                           };


        /// <summary>
        /// The stream over the live record bytes, with its reader and writer. Every non-constant
        /// getter and setter goes through these three, and a null stream is the test
        /// _DB4Rec_ChkNullGets uses for "no record".
        /// </summary>
        MemoryStream _DB4Rec_ms=null;
        BinaryReader _DB4Rec_br=null;
        BinaryWriter _DB4Rec_bw=null;
        /// <summary>
        /// The byte array behind the record: ByteArray exposes it, RetrieveKey reads the key from
        /// it, and Clone deep-copies it.
        /// </summary>
        byte[] _DB4Rec_baDataRecord=null;
        /// <summary>
        /// Record length reported through GetByteArray's out parameter; Clone copies it to the new
        /// instance.
        /// </summary>
        short _DB4Rec_nRecLth;

        /// <summary>
        /// A second stream, reader and writer, built over the work buffer when WorkBuffer first
        /// allocates it and kept apart from the live record stream above.
        /// </summary>
        MemoryStream _DB4Rec_ms_prealloc=null;
        BinaryReader _DB4Rec_br_prealloc=null;
        BinaryWriter _DB4Rec_bw_prealloc=null;

        /// <summary>
        /// Guard run at the start of every non-constant getter. Reading a field before any record
        /// stream exists throws a DB4Exception whose message comes from the "GetNullRec" lookup,
        /// instead of failing inside the DB4 read helper.
        /// </summary>
        internal void _DB4Rec_ChkNullGets()
        {
            if (_DB4Rec_ms==null) throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
        }

        /// <summary>
        /// Guard run at the start of every setter, given the field table's nDeletedVerN for that
        /// field.
        /// </summary>
        internal void _DB4Rec_ChkEmpty(short nDeleted)
        {
            // A nonzero nDeletedVerN refuses the write with a DB4Exception from the "SetDelFld"
            // lookup, before any stream is created.
            if (nDeleted!=0) throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
            // Unlike getters, setters do not fail on a missing stream; SetEmpty is called first
            // and the write then goes through the stream fields.
            if (_DB4Rec_ms == null) SetEmpty();
        }



        /// <summary>
        /// Assigns the dummy member of each DB4RF field, giving every one a reference in code. The
        /// properties themselves never use these fields; they go through _DB4Rec_Flds by index
        /// instead.
        /// </summary>
        void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
            _RECNO.dummy=0;
            _lHerd.dummy=0;
            _dDate.dummy=0;
            _shFldNo.dummy=0;
            _bFldCode.dummy=0;
            _bSeq.dummy=0;
            _vers.dummy=0;
            _StartTime.dummy=0;
            _EndTime.dummy=0;
            _StringResults.dummy=0;
        }



        #endregion HELPERS

        #region PROPERTY HELPERS


        #region RECNO__Starter
        /// <summary>
        /// The Starter properties report fixed layout facts per field: length, repetition count,
        /// offset, whether it is constant, and CLR type. They return literals, so they must be kept
        /// equal to the matching _DB4Rec_Flds entry by hand.
        /// </summary>
        [DB4RecordToolGendProp]
        public int RECNO__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int RECNO__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int RECNO__RecordOffset
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// RECNO is the only field whose IsConstant returns true, matching its InitConstByte
        /// initializer and its getter-only property.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool RECNO__IsConstant
        {
            get
            {
                return true;
            }
        }		

        [DB4RecordToolGendProp]
        public Type RECNO__Type
        {
            get
            {
                // Type.GetType with a core type name such as "System.Byte" resolves to the same
                // Type as typeof(byte).
                return System.Type.GetType("System.Byte");
            }
        }		
        #endregion RECNO__Starter

        #region lHerd__Starter
        [DB4RecordToolGendProp]
        public int lHerd__Length
        {
            get
            {
                return 4;
            }
        }

        [DB4RecordToolGendProp]
        public int lHerd__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int lHerd__RecordOffset
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public bool lHerd__IsConstant
        {
            get
            {
                return false;
            }
        }		

        [DB4RecordToolGendProp]
        public Type lHerd__Type
        {
            get
            {
                return System.Type.GetType("System.Int32");
            }
        }		
        #endregion lHerd__Starter

        #region dDate__Starter
        [DB4RecordToolGendProp]
        public int dDate__Length
        {
            get
            {
                return 8;
            }
        }

        [DB4RecordToolGendProp]
        public int dDate__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int dDate__RecordOffset
        {
            get
            {
                return 5;
            }
        }

        [DB4RecordToolGendProp]
        public bool dDate__IsConstant
        {
            get
            {
                return false;
            }
        }		

        [DB4RecordToolGendProp]
        public Type dDate__Type
        {
            get
            {
                return System.Type.GetType("System.Int64");
            }
        }		
        #endregion dDate__Starter

        #region shFldNo__Starter
        [DB4RecordToolGendProp]
        public int shFldNo__Length
        {
            get
            {
                return 2;
            }
        }

        [DB4RecordToolGendProp]
        public int shFldNo__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int shFldNo__RecordOffset
        {
            get
            {
                return 13;
            }
        }

        [DB4RecordToolGendProp]
        public bool shFldNo__IsConstant
        {
            get
            {
                return false;
            }
        }		

        [DB4RecordToolGendProp]
        public Type shFldNo__Type
        {
            get
            {
                return System.Type.GetType("System.Int16");
            }
        }		
        #endregion shFldNo__Starter

        #region bFldCode__Starter
        [DB4RecordToolGendProp]
        public int bFldCode__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int bFldCode__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int bFldCode__RecordOffset
        {
            get
            {
                return 15;
            }
        }

        [DB4RecordToolGendProp]
        public bool bFldCode__IsConstant
        {
            get
            {
                return false;
            }
        }		

        [DB4RecordToolGendProp]
        public Type bFldCode__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }		
        #endregion bFldCode__Starter

        #region bSeq__Starter
        [DB4RecordToolGendProp]
        public int bSeq__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int bSeq__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int bSeq__RecordOffset
        {
            get
            {
                return 16;
            }
        }

        [DB4RecordToolGendProp]
        public bool bSeq__IsConstant
        {
            get
            {
                return false;
            }
        }		

        [DB4RecordToolGendProp]
        public Type bSeq__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }		
        #endregion bSeq__Starter

        #region vers__Starter
        [DB4RecordToolGendProp]
        public int vers__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int vers__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int vers__RecordOffset
        {
            get
            {
                return 17;
            }
        }

        [DB4RecordToolGendProp]
        public bool vers__IsConstant
        {
            get
            {
                return false;
            }
        }		

        [DB4RecordToolGendProp]
        public Type vers__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }		
        #endregion vers__Starter

        #region StartTime__Starter
        [DB4RecordToolGendProp]
        public int StartTime__Length
        {
            get
            {
                return 4;
            }
        }

        [DB4RecordToolGendProp]
        public int StartTime__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int StartTime__RecordOffset
        {
            get
            {
                return 18;
            }
        }

        [DB4RecordToolGendProp]
        public bool StartTime__IsConstant
        {
            get
            {
                return false;
            }
        }		

        [DB4RecordToolGendProp]
        public Type StartTime__Type
        {
            get
            {
                return System.Type.GetType("System.Int32");
            }
        }		
        #endregion StartTime__Starter

        #region EndTime__Starter
        [DB4RecordToolGendProp]
        public int EndTime__Length
        {
            get
            {
                return 4;
            }
        }

        [DB4RecordToolGendProp]
        public int EndTime__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int EndTime__RecordOffset
        {
            get
            {
                return 22;
            }
        }

        [DB4RecordToolGendProp]
        public bool EndTime__IsConstant
        {
            get
            {
                return false;
            }
        }		

        [DB4RecordToolGendProp]
        public Type EndTime__Type
        {
            get
            {
                return System.Type.GetType("System.Int32");
            }
        }		
        #endregion EndTime__Starter

        #region StringResults__Starter
        [DB4RecordToolGendProp]
        public int StringResults__Length
        {
            get
            {
                return 5000;
            }
        }

        [DB4RecordToolGendProp]
        public int StringResults__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int StringResults__RecordOffset
        {
            get
            {
                return 26;
            }
        }

        [DB4RecordToolGendProp]
        public bool StringResults__IsConstant
        {
            get
            {
                return false;
            }
        }		

        [DB4RecordToolGendProp]
        public Type StringResults__Type
        {
            get
            {
                return System.Type.GetType("System.Array");
            }
        }		
        #endregion StringResults__Starter




        #region RECNO__Get
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public byte RECNO
        {
            // the gets
            get
            {
                // Unboxes the constant stored in the table entry. It does not call
                // _DB4Rec_ChkNullGets, so RECNO can be read even when no record stream exists, and
                // there is no setter.
                return (byte)_DB4Rec_Flds[0].oConstData;
            }
        }
        #endregion RECNO__Get

        #region lHerd__GetSet
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public int lHerd
        {
            // the gets
            get
            {
                _DB4Rec_ChkNullGets();
                // Reads the 4 bytes at offset 1 through the shared reader, using the big-endian
                // int helper.
                return DB4.GetIntBE(_DB4Rec_Flds[1].nOffset,_DB4Rec_ms,_DB4Rec_br);
            }
            // now the sets
            set
            {
                // Checks the field's nDeletedVerN and makes sure a stream exists before writing at
                // the same offset the getter reads.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[1].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
        }
        #endregion lHerd__GetSet

        #region dDate__GetSet
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public long dDate
        {
            // the gets
            get
            {
                _DB4Rec_ChkNullGets();
                // Offset 5, 8 bytes, read with the big-endian long helper.
                return DB4.GetLongBE(_DB4Rec_Flds[2].nOffset,_DB4Rec_ms,_DB4Rec_br);
            }
            // now the sets
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN);
                DB4.PutLongBE(_DB4Rec_Flds[2].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
        }
        #endregion dDate__GetSet

        #region shFldNo__GetSet
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public short shFldNo
        {
            // the gets
            get
            {
                _DB4Rec_ChkNullGets();
                // Offset 13, 2 bytes, big-endian. These are the same two bytes IsCorrectType
                // combines, so a record whose shFldNo reads as 32000 passes that check.
                return DB4.GetShortBE(_DB4Rec_Flds[3].nOffset,_DB4Rec_ms,_DB4Rec_br);
            }
            // now the sets
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
                DB4.PutShortBE(_DB4Rec_Flds[3].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
        }
        #endregion shFldNo__GetSet

        #region bFldCode__GetSet
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public byte bFldCode
        {
            // the gets
            get
            {
                _DB4Rec_ChkNullGets();
                // bFldCode, bSeq and vers are single bytes at offsets 15, 16 and 17. bSeq is the
                // last key byte, and vers is the first byte after the key.
                return DB4.GetByte(_DB4Rec_Flds[4].nOffset,_DB4Rec_ms,_DB4Rec_br);
            }
            // now the sets
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[4].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
        }
        #endregion bFldCode__GetSet

        #region bSeq__GetSet
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public byte bSeq
        {
            // the gets
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[5].nOffset,_DB4Rec_ms,_DB4Rec_br);
            }
            // now the sets
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[5].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
        }
        #endregion bSeq__GetSet

        #region vers__GetSet
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public byte vers
        {
            // the gets
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[6].nOffset,_DB4Rec_ms,_DB4Rec_br);
            }
            // now the sets
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[6].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
        }
        #endregion vers__GetSet

        #region StartTime__GetSet
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public int StartTime
        {
            // the gets
            get
            {
                _DB4Rec_ChkNullGets();
                // StartTime and EndTime are 4-byte values at offsets 18 and 22, read and written
                // with DB4.GetInt and DB4.PutInt.
                return DB4.GetInt(_DB4Rec_Flds[7].nOffset,_DB4Rec_ms,_DB4Rec_br);
            }
            // now the sets
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[7].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
        }
        #endregion StartTime__GetSet

        #region EndTime__GetSet
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public int EndTime
        {
            // the gets
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[8].nOffset,_DB4Rec_ms,_DB4Rec_br);
            }
            // now the sets
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[8].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
        }
        #endregion EndTime__GetSet

        #region StringResults__GetSet
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public byte[] StringResults
        {
            // the gets
            get
            {
                _DB4Rec_ChkNullGets();
                // Passes the table's length, 5000, so the helper reads the whole fixed-size area
                // starting at offset 26 as one byte array.
                return DB4.GetByteArray(_DB4Rec_Flds[9].nOffset,_DB4Rec_Flds[9].nLth,_DB4Rec_ms,_DB4Rec_br);
            }
            // now the sets
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN);
                // Writes value into the same 5000-byte area; how an array of another length is
                // handled is left to DB4.PutByteArray.
                DB4.PutByteArray(_DB4Rec_Flds[9].nOffset,_DB4Rec_Flds[9].nLth,_DB4Rec_ms,_DB4Rec_bw,value);
            }
        }
        #endregion StringResults__GetSet


        #endregion PROPERTY HELPERS


        #region MEMBERS
        #region Version
        #region RecVer

        [DB4RecordToolGend]
        public short RecVer
        {
            get
            {
                // Returns the per-instance version, which starts at 0; RecDefVer gives the fixed
                // definition version, 1, for comparison.
                return _DB4Rec_nVerN;
            }
        }
        #endregion RecVer

        #region RecDefVer

        [DB4RecordToolGend]
        public short RecDefVer
        {
            get
            {
                return _DB4Rec_nCurrVer;
            }
        }
        #endregion RecDefVer
        #endregion Version 


        #region KeyLth

        [DB4RecordToolGend]
        public short KeyLth
        {
            get
            {
                return _DB4Rec_nKeyLth;
            }
        }
        #endregion KeyLth


        #region Legacy

        /// <summary>
        /// Mirrors the Legacy = true setting in the DB4Record attribute on the class.
        /// </summary>
        [DB4RecordToolGend]
        public bool Legacy
        {
            get
            {
                return _DB4Rec_bLegacy;
            }
        }
        #endregion Legacy

        #region WorkBuffer

        /// <summary>
        /// Lazily allocates a scratch buffer sized from the field table plus the 50 extra bytes,
        /// and builds the preallocated stream, reader and writer over it in the same call. Later
        /// calls return the same array, so all callers of one instance share one buffer.
        /// </summary>
        [DB4RecordToolGend]
        public byte[] WorkBuffer
        {
            get
            {
                if (_DB4Rec_baWorkBuffer==null)
                {
                    // The size comes from DB4.RecordLth over _DB4Rec_Flds, not from the 5026
                    // constant, with the extra bytes added on top.
                    _DB4Rec_baWorkBuffer=new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
                    // MemoryStream(byte[]) wraps the array without copying and cannot grow. Writes
                    // through the preallocated writer land directly in _DB4Rec_baWorkBuffer, and
                    // writing past its end throws rather than resizing.
                    _DB4Rec_ms_prealloc=new MemoryStream(_DB4Rec_baWorkBuffer);
                    _DB4Rec_br_prealloc=new BinaryReader(_DB4Rec_ms_prealloc);
                    _DB4Rec_bw_prealloc=new BinaryWriter(_DB4Rec_ms_prealloc);
                }
                return _DB4Rec_baWorkBuffer;
            }
        }
        #endregion WorkBuffer


        #region GetByteArray

        /// <summary>
        /// Reports the stored record length through nRecLth, then hands the whole instance to
        /// DB4.GetByteArray with 1 and the 17-byte key length.
        /// </summary>
        [DB4RecordToolGend]
        public byte[] GetByteArray(out short nRecLth)
        {
            nRecLth=_DB4Rec_nRecLth;
            return DB4.GetByteArray(this,1,_DB4Rec_nKeyLth);
        }

        #endregion GetByteArray    


        #region InitConstants

        /// <summary>
        /// Delegates to DB4.InitConstants with the whole instance; in this record only RECNO is
        /// marked constant.
        /// </summary>
        [DB4RecordToolGend]
        public void InitConstants()
        {
            DB4.InitConstants(this);
        }
        #endregion InitConstants

        #region RetrieveKey

        [DB4RecordToolGend]
        public byte[] RetrieveKey()
        {
            // Passes the raw record array rather than the stream, together with the 17-byte key
            // length.
            return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
        }
        #endregion RetrieveKey

        #region InitBitFldState

        /// <summary>
        /// Empty because this record has no bit fields (_DB4Rec_nBitFlds is 0); the same holds for
        /// ResetBitFldState and InitUnusedBitFlds.
        /// </summary>
        [DB4RecordToolGend]
        public void InitBitFldState(short nIndex)
        {
        }
        #endregion InitBitFldState

        #region ResetBitFldState

        [DB4RecordToolGend]
        public void ResetBitFldState(short nIndex)
        {
        }
        #endregion ResetBitFldState

        #region Init

        [DB4RecordToolGend]
        public void InitKey()
        {
            // Calls SetEmpty when there is no stream yet, the same step setters take, before
            // DB4.InitKey uses the stream, reader and writer.
            if (_DB4Rec_ms==null) SetEmpty();

            // Passes the full field table with the key field count of 6, so only the leading
            // fields up to bSeq count as key.
            DB4.InitKey(_DB4Rec_Flds,_DB4Rec_nKeyFlds,_DB4Rec_ms,_DB4Rec_br,_DB4Rec_bw,this); 
        }
        #endregion Init



        #region InitUnusedBitFlds

        [DB4RecordToolGend]
        public void InitUnusedBitFlds()
        {
        }
        #endregion InitUnusedBitFlds

        #region RecordFieldArray

        /// <summary>
        /// Returns the static table itself, shared by every DailyMilking instance, so any change to
        /// its entries affects all records.
        /// </summary>
        [DB4RecordToolGend]
        public DB4Fld[] RecordFieldArray
        {
            get
            {
                return _DB4Rec_Flds;
            }
        }
        #endregion RecordFieldArray

        #region ExtraBytes

        [DB4RecordToolGend]
        public short ExtraBytes
        {
            get
            {
                return _DB4Rec_nExtraBytes;
            }
        }
        #endregion ExtraBytes


        #region RecordLth

        [DB4RecordToolGend]
        public short RecordLth
        {
            get
            {
                // Returns the constant 5026, not DB4.RecordLth of the table, which is what
                // WorkBuffer uses.
                return _DB4Rec_nDefRecLth;
            }
        }
        #endregion RecordLth

        #region RecordType

        /// <summary>
        /// Returns the fixed name "DailyMilking", the same string passed to the persist attribute.
        /// </summary>
        [DB4RecordToolGend]
        public string RecordType
        {
            get
            {
                return _DB4Rec_strRecType;
            }
        }
        #endregion RecordType

        #region MemStream

        /// <summary>
        /// Returns the live stream, or null before one exists. Reads and writes made directly
        /// through it bypass the checks that the properties perform.
        /// </summary>
        [DB4RecordToolGend]
        public MemoryStream MemStream
        {
            get
            {
                return _DB4Rec_ms;
            }
        }

        #endregion MemStream

        #region BReader

        [DB4RecordToolGend]
        public BinaryReader BReader
        {
            get
            {
                return _DB4Rec_br;
            }
        }

        #endregion BReader

        #region BWriter

        [DB4RecordToolGend]
        public BinaryWriter BWriter
        {
            get
            {
                return _DB4Rec_bw;
            }
        }

        #endregion BWriter

        #region ByteArray

        /// <summary>
        /// The record array itself is returned, not a copy, so changes made through it are not
        /// isolated from this instance.
        /// </summary>
        [DB4RecordToolGend]
        public byte[] ByteArray
        {
            get
            {
                return _DB4Rec_baDataRecord;
            }
        }

        #endregion ByteArray


        #region CountKeyFields

        [DB4RecordToolGend]
        public short CountKeyFields
        {
            get
            {
                return _DB4Rec_nKeyFlds;
            }
        }
        #endregion CountKeyFields


        #region ItemArray

        /// <summary>
        /// Packs all ten fields into an array whose indexes match each field's table index. Every
        /// read except RECNO goes through _DB4Rec_ChkNullGets, so with no stream the getter throws
        /// at items[1].
        /// </summary>
        [DB4RecordToolGend]
        public object[] ItemArray
        {
            get
            {
                object[] items=new object[10];
                items[0]=RECNO;
                items[1]=lHerd;
                items[2]=dDate;
                items[3]=shFldNo;
                items[4]=bFldCode;
                items[5]=bSeq;
                items[6]=vers;
                items[7]=StartTime;
                items[8]=EndTime;
                items[9]=StringResults;
                return items;
            }
            // Writes indexes 1 through 9 back in table order; index 0 is ignored because RECNO has
            // no setter. Each element is unboxed with a cast, so it must already be the exact
            // boxed type. A boxed long in value[1] throws InvalidCastException, and a mismatch at
            // any index leaves the fields before it already written. value needs at least 10
            // elements.
            set
            {
                lHerd=(Int32) value[1];
                dDate=(Int64) value[2];
                shFldNo=(Int16) value[3];
                bFldCode=(byte) value[4];
                bSeq=(byte) value[5];
                vers=(byte) value[6];
                StartTime=(Int32) value[7];
                EndTime=(Int32) value[8];
                // A null in value[9] passes the cast and reaches the StringResults setter as null;
                // how that is stored is left to DB4.PutByteArray.
                StringResults=(byte[]) value[9];
            }
        }
        #endregion ItemArray


        #region Clone

        /// <summary>
        /// Builds an independent copy: version and record length are copied, and the record bytes
        /// are duplicated so writes through either object do not reach the other. The work buffer
        /// is not copied; the clone allocates its own on first WorkBuffer access.
        /// </summary>
        [DB4RecordToolGend]
        public object Clone()
        {
            DailyMilking o=new DailyMilking();
            o._DB4Rec_nVerN=_DB4Rec_nVerN;
            o._DB4Rec_nRecLth=_DB4Rec_nRecLth;
            if (_DB4Rec_baDataRecord!=null)
            {
                // Array.Clone makes a shallow copy, which for a byte array duplicates every byte.
                o._DB4Rec_baDataRecord=(byte[]) _DB4Rec_baDataRecord.Clone();
                // A new stream, reader and writer are built over the copied array, because reusing
                // the source's stream would point the clone back at the original bytes.
                o._DB4Rec_ms = new MemoryStream(o._DB4Rec_baDataRecord);
                o._DB4Rec_br = new BinaryReader(o._DB4Rec_ms);
                o._DB4Rec_bw = new BinaryWriter(o._DB4Rec_ms);
            }
            // When the source has no record array, nothing here gives the clone a stream, reader
            // or writer.
            return o;
        }
        #endregion Clone

        #region IsCorrectType

        /// <summary>
        /// Identifies a raw record by reading bytes 13 and 14 as a big-endian 16-bit value, the
        /// bytes the shFldNo property covers, and accepts only 32000. For example, bytes 0x7D and
        /// 0x00 give 125 * 256 + 0 = 32000 and pass, while 0x00 and 0x7D give 125 and fail. An
        /// array shorter than 15 bytes throws IndexOutOfRangeException, and a null array throws
        /// NullReferenceException.
        /// </summary>
        public bool IsCorrectType(byte[] aRec)
        {
            // Record Type Identification Algorithm

            int Type=(Convert.ToInt32(aRec[13])* 256)+Convert.ToInt32(aRec[14]);
            if (Type == 32000)
                return true;
            else 
                return false;
        }
        #endregion IsCorrectType

        #region PostRead

        /// <summary>
        /// Has an empty body, so calling it changes nothing in this record.
        /// </summary>
        public void PostRead()
        {
        }
        #endregion PostRead


        #endregion MEMBERS
    }
}
