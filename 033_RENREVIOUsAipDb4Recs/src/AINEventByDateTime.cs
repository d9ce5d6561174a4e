/*
 * Maps a fixed 61-byte binary record onto typed properties for the LANNOLOR.DB4CLR record library.
 * A static table of DB4Fld entries gives each field's offset and length. Each non-constant field's
 * property reads or writes those bytes through a MemoryStream, BinaryReader and BinaryWriter that
 * share one byte array. SetByteArray, SetByteArrayNxt, SetEmpty or Initialize set up that array
 * and its streams, and so does the first property setter; until then the non-constant getters
 * throw. The first six fields, 27 bytes in all, form the key, and four of them are constants that
 * are read from the table rather than from the buffer.
 */
namespace RENREVIO.UsAip.Db4Recs {
    using LANNOLOR.DB4CLR;
    using System;
    
    
    [DB4RecordAttribute()]
    public partial class AINEventByDateTime : IDB4Record, ICloneable {
        /// <summary>
        /// Format version of this layout. SetByteArray hands it to DB4.SetByteArray as the current
        /// version, next to the ref version field it may update, and GetByteArray passes the same
        /// value 1 as a literal.
        /// </summary>
        const short _DB4Rec_nCurrVer = 1;

        /// <summary>
        /// Key length in bytes: Recno 2 + F1 1 + F2 8 + DateRecorded 8 + Seq 4 + Seq2 4 = 27, which
        /// is where Seq2 ends (offset 23 + 4). KeyLth, GetByteArray and RetrieveKey repeat 27 as a
        /// literal, so a change to the key layout must update every copy.
        /// </summary>
        const short _DB4Rec_nKeyLth = 27;

        /// <summary>
        /// Six key fields, the ones whose attributes carry KeyFieldNumber 1 to 6; InitKey and
        /// CountKeyFields repeat the 6 as a literal.
        /// </summary>
        const short _DB4Rec_nKeyFlds = 6;

        /// <summary>
        /// Ten fields, matching the length of _DB4Rec_Flds and of the array that ItemArray builds.
        /// </summary>
        const short _DB4Rec_nFlds = 10;

        const short _DB4Rec_nBitFlds = 0;

        /// <summary>
        /// Spare bytes that WorkBuffer adds after the record length when it sizes its buffer;
        /// ExtraBytes returns the same 50 as a literal.
        /// </summary>
        const short _DB4Rec_nExtraBytes = 50;

        /// <summary>
        /// Default record length: the last field, Date, starts at offset 53 and takes 8 bytes, so
        /// the record ends at 61. RecordLth returns this as a literal.
        /// </summary>
        const short _DB4Rec_nDefRecLth = 61;

        const string _DB4Rec_strRecType = "AINEventByDateTime";

        const Boolean _DB4Rec_bLegacy = false;

        /// <summary>
        /// Position of each field in _DB4Rec_Flds. The property accessors index the table with
        /// their own literals ([3], [4] and so on) rather than with these constants, so reordering
        /// the table means updating both.
        /// </summary>
        const Int16 _DB4Rec_Recno_Index = 0;

        const Int16 _DB4Rec_F1_Index = 1;

        const Int16 _DB4Rec_F2_Index = 2;

        const Int16 _DB4Rec_DateRecorded_Index = 3;

        const Int16 _DB4Rec_Seq_Index = 4;

        const Int16 _DB4Rec_Seq2_Index = 5;

        const Int16 _DB4Rec_Country_Index = 6;

        const Int16 _DB4Rec_ID_Index = 7;

        const Int16 _DB4Rec_PremiseID_Index = 8;

        const Int16 _DB4Rec_Date_Index = 9;
        
        /// <summary>
        /// Recno is a 16-bit big-endian constant 111 at offset 0. Big-endian order puts 0 in byte 0
        /// and 111 in byte 1, which is the byte IsCorrectType tests.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.TP_INT16BE, ConstValue=111, KeyFieldNumber=1)]
        private DB4RF _Recno;
        
        [DB4RecFldAttribute(DB4RecFldType.TP_BYTE, ConstValue=0, KeyFieldNumber=2)]
        private DB4RF _F1;
        
        [DB4RecFldAttribute(DB4RecFldType.TP_INT64, ConstValue=0, KeyFieldNumber=3)]
        private DB4RF _F2;
        
        [DB4RecFldAttribute(DB4RecFldType.TP_INT64BE, KeyFieldNumber=4)]
        private DB4RF _DateRecorded;
        
        [DB4RecFldAttribute(DB4RecFldType.TP_INT32BE, KeyFieldNumber=5)]
        private DB4RF _Seq;
        
        [DB4RecFldAttribute(DB4RecFldType.TP_INT32BE, ConstValue=0, KeyFieldNumber=6)]
        private DB4RF _Seq2;
        
        [DB4RecFldAttribute(DB4RecFldType.TP_TEXT, Length=4)]
        private DB4RF _Country;
        
        [DB4RecFldAttribute(DB4RecFldType.TP_TEXT, Length=12)]
        private DB4RF _ID;
        
        [DB4RecFldAttribute(DB4RecFldType.TP_TEXT, Length=8)]
        private DB4RF _PremiseID;
        
        [DB4RecFldAttribute(DB4RecFldType.TP_DATETIME)]
        private DB4RF _Date;
        
        /// <summary>
        /// Stream over the current record bytes. Null means no record has been loaded or created,
        /// which _DB4Rec_ChkNullGets, _DB4Rec_ChkEmpty and InitKey all test.
        /// </summary>
        private System.IO.MemoryStream _DB4Rec_ms;
        
        private System.IO.BinaryReader _DB4Rec_br;
        
        private System.IO.BinaryWriter _DB4Rec_bw;
        
        /// <summary>
        /// Version of the loaded record. It stays 0, the Int16 default, until DB4.SetByteArray
        /// writes it through its ref parameter.
        /// </summary>
        private Int16 _DB4Rec_nVerN;
        
        /// <summary>
        /// The record bytes themselves. SetEmpty and Initialize assign them from their return
        /// value, and SetByteArray fills them through a ref; Clone deep-copies them.
        /// </summary>
        private Byte[] _DB4Rec_baDataRecord;
        
        private Int16 _DB4Rec_nRecLth;
        
        /// <summary>
        /// Lazily allocated by WorkBuffer together with the three _prealloc stream fields below.
        /// Those stay null until WorkBuffer has been read once, and SetByteArrayNxt passes them on
        /// as they are.
        /// </summary>
        private Byte[] _DB4Rec_baWorkBuffer;
        
        private System.IO.MemoryStream _DB4Rec_ms_prealloc;
        
        private System.IO.BinaryReader _DB4Rec_br_prealloc;
        
        private System.IO.BinaryWriter _DB4Rec_bw_prealloc;
        
        /// <summary>
        /// These attributes repeat the DB4Fld table below: offset, length, init routine, field
        /// type, constant and key number for each field. Both must agree. Country starts at 29
        /// rather than 27, so bytes 27 and 28 lie between the key and the data fields and belong to
        /// no entry.
        /// </summary>
        [DB4RecordPersistRecInfoAttribute(((short)(27)), ((short)(1)), ((short)(6)), ((short)(50)), "AINEventByDateTime", ((short)(10)), false)]
        [DB4RecordPersistFldInfoAttribute(((short)(0)), ((short)(2)), ((short)(0)), "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.TP_INT16BE, 111, "Recno", "Recno", "System.Int16", "Recno", false, ((short)(1)), false, false, ((short)(0)), "", "", "", "", "", "", ((short)(1)))]
        [DB4RecordPersistFldInfoAttribute(((short)(2)), ((short)(1)), ((short)(0)), "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.TP_BYTE, 0, "F1", "F1", "System.Byte", "F1", false, ((short)(2)), false, false, ((short)(1)), "", "", "", "", "", "", ((short)(1)))]
        [DB4RecordPersistFldInfoAttribute(((short)(3)), ((short)(8)), ((short)(0)), "LANNOLOR.DB4CLR.DB4.InitConstInt64", DB4RecFldType.TP_INT64, 0, "F2", "F2", "System.Int64", "F2", false, ((short)(3)), false, false, ((short)(2)), "", "", "", "", "", "", ((short)(1)))]
        [DB4RecordPersistFldInfoAttribute(((short)(11)), ((short)(8)), ((short)(0)), "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.TP_INT64BE, typeof(DB4RecordNullPlaceHolder), "DateRecorded", "DateRecorded", "System.Int64", "DateRecorded", false, ((short)(4)), false, false, ((short)(3)), "", "", "", "", "", "", ((short)(1)))]
        [DB4RecordPersistFldInfoAttribute(((short)(19)), ((short)(4)), ((short)(0)), "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.TP_INT32BE, typeof(DB4RecordNullPlaceHolder), "Seq", "Seq", "System.Int32", "Seq", false, ((short)(5)), false, false, ((short)(4)), "", "", "", "", "", "", ((short)(1)))]
        [DB4RecordPersistFldInfoAttribute(((short)(23)), ((short)(4)), ((short)(0)), "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.TP_INT32BE, 0, "Seq2", "Seq2", "System.Int32", "Seq2", false, ((short)(6)), false, false, ((short)(5)), "", "", "", "", "", "", ((short)(1)))]
        [DB4RecordPersistFldInfoAttribute(((short)(29)), ((short)(4)), ((short)(0)), "LANNOLOR.DB4CLR.DB4.InitCharArray", DB4RecFldType.TP_TEXT, typeof(DB4RecordNullPlaceHolder), "Country", "Country", "char []", "Country", false, ((short)(0)), false, false, ((short)(6)), "", "", "", "", "", "", ((short)(1)))]
        [DB4RecordPersistFldInfoAttribute(((short)(33)), ((short)(12)), ((short)(0)), "LANNOLOR.DB4CLR.DB4.InitCharArray", DB4RecFldType.TP_TEXT, typeof(DB4RecordNullPlaceHolder), "ID", "ID", "char []", "ID", false, ((short)(0)), false, false, ((short)(7)), "", "", "", "", "", "", ((short)(1)))]
        [DB4RecordPersistFldInfoAttribute(((short)(45)), ((short)(8)), ((short)(0)), "LANNOLOR.DB4CLR.DB4.InitCharArray", DB4RecFldType.TP_TEXT, typeof(DB4RecordNullPlaceHolder), "PremiseID", "PremiseID", "char []", "PremiseID", false, ((short)(0)), false, false, ((short)(8)), "", "", "", "", "", "", ((short)(1)))]
        [DB4RecordPersistFldInfoAttribute(((short)(53)), ((short)(8)), ((short)(0)), "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.TP_DATETIME, typeof(DB4RecordNullPlaceHolder), "Date", "Date", "System.DateTime", "Date", false, ((short)(0)), false, false, ((short)(9)), "", "", "", "", "", "", ((short)(1)))]
        private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[] {
                new DB4Fld(((short)(0)), ((short)(2)), ((short)(0)), new Init(DB4.InitConstInt16BE), ((object)(((short)(111)))), "Recno", "Recno", System.Type.GetType("System.Int16"), ((short)(0)), ((short)(1)), ((int)(2))), 
                new DB4Fld(((short)(2)), ((short)(1)), ((short)(0)), new Init(DB4.InitConstByte), ((object)(((byte)(0)))), "F1", "F1", System.Type.GetType("System.Byte"), ((short)(0)), ((short)(1)), ((int)(1))), 
                new DB4Fld(((short)(3)), ((short)(8)), ((short)(0)), new Init(DB4.InitConstInt64), ((object)(((long)(0)))), "F2", "F2", System.Type.GetType("System.Int64"), ((short)(0)), ((short)(1)), ((int)(8))), 
                new DB4Fld(((short)(11)), ((short)(8)), ((short)(0)), new Init(DB4.InitZero), null, "DateRecorded", "DateRecorded", System.Type.GetType("System.Int64"), ((short)(0)), ((short)(1)), ((int)(8))), 
                new DB4Fld(((short)(19)), ((short)(4)), ((short)(0)), new Init(DB4.InitZero), null, "Seq", "Seq", System.Type.GetType("System.Int32"), ((short)(0)), ((short)(1)), ((int)(4))), 
                new DB4Fld(((short)(23)), ((short)(4)), ((short)(0)), new Init(DB4.InitConstInt32BE), ((object)(((int)(0)))), "Seq2", "Seq2", System.Type.GetType("System.Int32"), ((short)(0)), ((short)(1)), ((int)(4))), 
                new DB4Fld(((short)(29)), ((short)(4)), ((short)(0)), new Init(DB4.InitCharArray), null, "Country", "Country", System.Type.GetType("System.Array"), ((short)(0)), ((short)(1)), ((int)(4))), 
                new DB4Fld(((short)(33)), ((short)(12)), ((short)(0)), new Init(DB4.InitCharArray), null, "ID", "ID", System.Type.GetType("System.Array"), ((short)(0)), ((short)(1)), ((int)(12))), 
                new DB4Fld(((short)(45)), ((short)(8)), ((short)(0)), new Init(DB4.InitCharArray), null, "PremiseID", "PremiseID", System.Type.GetType("System.Array"), ((short)(0)), ((short)(1)), ((int)(8))), 
                new DB4Fld(((short)(53)), ((short)(8)), ((short)(0)), new Init(DB4.InitZero), null, "Date", "Date", System.Type.GetType("System.DateTime"), ((short)(0)), ((short)(1)), ((int)(8)))};
        
        /// <summary>
        /// Tells whether a raw record is of this type by testing only byte 1 against the low byte
        /// of the Recno constant 111; byte 0 is not checked. A null array or one shorter than two
        /// bytes makes the indexing throw.
        /// </summary>
        public Boolean IsCorrectType(byte[] aRec) {
            if ((aRec[1] == 111)) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Called after a read; this record type does no follow-up work there.
        /// </summary>
        public void PostRead() {
        }

        /// <summary>
        /// Like the other __Length, __Reps, __RecordOffset, __IsConstant and __Type properties,
        /// this returns a literal that copies the field's table entry, and every field here has one
        /// repetition.
        /// </summary>
        [DB4RecordToolGendPropAttribute()]
        public System.Int32 Recno__Length {
            get {
                return 2;
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Int32 Recno__Reps {
            get {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Int32 Recno__RecordOffset {
            get {
                return 0;
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Boolean Recno__IsConstant {
            get {
                return true;
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Type Recno__Type {
            get {
                return typeof(short);
            }
        }

        /// <summary>
        /// Reads the value from the table's oConstData, not from the buffer. It therefore needs no
        /// loaded record and skips the null check, and it always returns 111 whatever bytes the
        /// buffer holds. There is no setter.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public System.Int16 Recno {
            get {
                return ((short)(_DB4Rec_Flds[0].oConstData));
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Int32 F1__Length {
            get {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Int32 F1__Reps {
            get {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Int32 F1__RecordOffset {
            get {
                return 2;
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Boolean F1__IsConstant {
            get {
                return true;
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Type F1__Type {
            get {
                return typeof(byte);
            }
        }

        /// <summary>
        /// Constant key field read from the table's oConstData; it returns 0 with or without a
        /// loaded record and has no setter.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public System.Byte F1 {
            get {
                return ((byte)(_DB4Rec_Flds[1].oConstData));
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Int32 F2__Length {
            get {
                return 8;
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Int32 F2__Reps {
            get {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Int32 F2__RecordOffset {
            get {
                return 3;
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Boolean F2__IsConstant {
            get {
                return true;
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Type F2__Type {
            get {
                return typeof(long);
            }
        }

        /// <summary>
        /// Constant 0 from the table. It is typed TP_INT64 while DateRecorded is big-endian
        /// TP_INT64BE, but a zero value has all-zero bytes in either byte order.
        /// </summary>
        [DB4RecordToolGendPropAttribute()]
        [DB4RecordFieldAttribute()]
        public System.Int64 F2 {
            get {
                return ((long)(_DB4Rec_Flds[2].oConstData));
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Int32 DateRecorded__Length {
            get {
                return 8;
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Int32 DateRecorded__Reps {
            get {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Int32 DateRecorded__RecordOffset {
            get {
                return 11;
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Boolean DateRecorded__IsConstant {
            get {
                return false;
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Type DateRecorded__Type {
            get {
                return typeof(long);
            }
        }

        /// <summary>
        /// The getter throws if no record is loaded, then reads 8 big-endian bytes at the table
        /// offset 11. The setter first goes through _DB4Rec_ChkEmpty, so setting it on a new
        /// instance creates an empty record before writing, rather than writing to a null stream.
        /// </summary>
        [DB4RecordToolGendPropAttribute()]
        [DB4RecordFieldAttribute()]
        public System.Int64 DateRecorded {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetLongBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
                DB4.PutLongBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, ((long)(value)));
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Int32 Seq__Length {
            get {
                return 4;
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Int32 Seq__Reps {
            get {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Int32 Seq__RecordOffset {
            get {
                return 19;
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Boolean Seq__IsConstant {
            get {
                return false;
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Type Seq__Type {
            get {
                return typeof(int);
            }
        }

        /// <summary>
        /// Reads and writes a 4-byte big-endian integer at offset 19 (19 to 22), with the same null
        /// check and empty-record setup as DateRecorded.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public System.Int32 Seq {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetIntBE(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_bw, ((int)(value)));
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Int32 Seq2__Length {
            get {
                return 4;
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Int32 Seq2__Reps {
            get {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Int32 Seq2__RecordOffset {
            get {
                return 23;
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Boolean Seq2__IsConstant {
            get {
                return true;
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Type Seq2__Type {
            get {
                return typeof(int);
            }
        }

        /// <summary>
        /// Last key field, fixed at the table constant 0 and read without touching the buffer; it
        /// occupies bytes 23 to 26, so the key ends at 27.
        /// </summary>
        [DB4RecordToolGendPropAttribute()]
        [DB4RecordFieldAttribute()]
        public System.Int32 Seq2 {
            get {
                return ((int)(_DB4Rec_Flds[5].oConstData));
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Int32 Country__Length {
            get {
                return 4;
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Int32 Country__Reps {
            get {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Int32 Country__RecordOffset {
            get {
                return 29;
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Boolean Country__IsConstant {
            get {
                return false;
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Type Country__Type {
            get {
                return System.Type.GetType("System.Array");
            }
        }

        /// <summary>
        /// Fixed-width text of 4 chars at offset 29. The length passed to GetCharArray and
        /// PutCharArray comes from the table's nLth, so DB4 decides how arrays that are longer or
        /// shorter than 4 are handled.
        /// </summary>
        [DB4RecordToolGendPropAttribute()]
        [DB4RecordFieldAttribute()]
        public Char[] Country {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetCharArray(_DB4Rec_Flds[6].nOffset, _DB4Rec_Flds[6].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
                DB4.PutCharArray(_DB4Rec_Flds[6].nOffset, _DB4Rec_Flds[6].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Int32 ID__Length {
            get {
                return 12;
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Int32 ID__Reps {
            get {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Int32 ID__RecordOffset {
            get {
                return 33;
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Boolean ID__IsConstant {
            get {
                return false;
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Type ID__Type {
            get {
                return System.Type.GetType("System.Array");
            }
        }

        /// <summary>
        /// Fixed-width text of 12 chars at offsets 33 to 44, ending where PremiseID begins.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public Char[] ID {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetCharArray(_DB4Rec_Flds[7].nOffset, _DB4Rec_Flds[7].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
                DB4.PutCharArray(_DB4Rec_Flds[7].nOffset, _DB4Rec_Flds[7].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Int32 PremiseID__Length {
            get {
                return 8;
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Int32 PremiseID__Reps {
            get {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Int32 PremiseID__RecordOffset {
            get {
                return 45;
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Boolean PremiseID__IsConstant {
            get {
                return false;
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Type PremiseID__Type {
            get {
                return System.Type.GetType("System.Array");
            }
        }

        /// <summary>
        /// Fixed-width text of 8 chars at offsets 45 to 52, ending where Date begins.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public Char[] PremiseID {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetCharArray(_DB4Rec_Flds[8].nOffset, _DB4Rec_Flds[8].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN);
                DB4.PutCharArray(_DB4Rec_Flds[8].nOffset, _DB4Rec_Flds[8].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Int32 Date__Length {
            get {
                return 8;
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Int32 Date__Reps {
            get {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Int32 Date__RecordOffset {
            get {
                return 53;
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Boolean Date__IsConstant {
            get {
                return false;
            }
        }

        [DB4RecordToolGendPropAttribute()]
        public System.Type Date__Type {
            get {
                return System.Type.GetType("System.DateTime");
            }
        }

        /// <summary>
        /// 8-byte date and time at offset 53, the last field: 53 + 8 = 61, the default record
        /// length.
        /// </summary>
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendPropAttribute()]
        public System.DateTime Date {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetDateTime(_DB4Rec_Flds[9].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN);
                DB4.PutDateTime(_DB4Rec_Flds[9].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Assigns to each DB4RF marker field so that every one of them is referenced in code; none
        /// of them holds record data.
        /// </summary>
        private void _DB4Rec_DummyToPreventUnreferencedSymbols() {
            _Recno.dummy = 0;
            _F1.dummy = 0;
            _F2.dummy = 0;
            _DateRecorded.dummy = 0;
            _Seq.dummy = 0;
            _Seq2.dummy = 0;
            _Country.dummy = 0;
            _ID.dummy = 0;
            _PremiseID.dummy = 0;
            _Date.dummy = 0;
        }
        
        #region Fully Generated Properties and Methods
        
        // These properties and methods are fully generated in the class and
        // should not be modified.
        
        [DB4RecordToolGendAttribute()]
        public System.Int16 RecVer {
            // Version captured from the last SetByteArray or SetByteArrayNxt, and 0 on an instance
            // that never received one.
            get {
                return _DB4Rec_nVerN;
            }
        }

        [DB4RecordToolGendAttribute()]
        public System.Int16 RecDefVer {
            get {
                return 1;
            }
        }

        [DB4RecordToolGendAttribute()]
        public System.Int16 KeyLth {
            get {
                return 27;
            }
        }

        [DB4RecordToolGendAttribute()]
        public System.Boolean Legacy {
            get {
                return false;
            }
        }

        /// <summary>
        /// The first read allocates DB4.RecordLth(_DB4Rec_Flds) + 50 bytes and builds the _prealloc
        /// stream, reader and writer over them. Later reads return the same array, so every caller
        /// shares one buffer per instance.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public byte[] WorkBuffer {
            get {
                if ((_DB4Rec_baWorkBuffer == null)) {
                    _DB4Rec_baWorkBuffer = new Byte[(DB4.RecordLth(_DB4Rec_Flds) + 50)];
                    _DB4Rec_ms_prealloc = new System.IO.MemoryStream(_DB4Rec_baWorkBuffer);
                    _DB4Rec_br_prealloc = new System.IO.BinaryReader(_DB4Rec_ms_prealloc);
                    _DB4Rec_bw_prealloc = new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);
                }
                return _DB4Rec_baWorkBuffer;
            }
        }

        [DB4RecordToolGendAttribute()]
        public System.Byte[] GetByteArray(out System.Int16 nRecLth) {
            nRecLth = this._DB4Rec_nRecLth;
            return DB4.GetByteArray(this, 1, 27);
        }

        [DB4RecordToolGendAttribute()]
        public void InitConstants() {
            DB4.InitConstants(this);
        }

        /// <summary>
        /// Passes the current record array and the key length 27; before any record is loaded that
        /// array is null.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public System.Byte[] RetrieveKey() {
            return DB4.RetrieveKey(_DB4Rec_baDataRecord, 27, this);
        }

        /// <summary>
        /// This record type declares no bit fields (_DB4Rec_nBitFlds is 0), so this method and
        /// ResetBitFldState have nothing to do.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public void InitBitFldState(short nIndex) {
        }

        [DB4RecordToolGendAttribute()]
        public void ResetBitFldState(short nIndex) {
        }

        [DB4RecordToolGendAttribute]
        public void SetByteArray(byte[] aRec, short nRecLth)
        {
            // The length is stored first because DB4.SetByteArray receives the field by ref and
            // may change it along with the streams, the version and the record array.
            _DB4Rec_nRecLth = nRecLth;
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br,
                ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer,
                ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
        }

        [DB4RecordToolGendAttribute]
        public void SetByteArrayNxt(byte[] aRec, short nRecLth)
        {
            // Same as SetByteArray but also passes the _prealloc streams that WorkBuffer builds;
            // before WorkBuffer has been read those arguments are null.
            _DB4Rec_nRecLth = nRecLth;
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br,
                ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer,
                ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds,
                _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
        }

        [DB4RecordToolGendAttribute]
        public void SetEmpty()
        {
            // Replaces the record array with the one DB4.SetEmpty returns, and the by-ref streams
            // and length are updated with it. Field setters and InitKey call this on demand when
            // no stream exists.
            _DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br,
                ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
        }

        [DB4RecordToolGendAttribute]
        public void Initialize()
        {
            // Like SetEmpty, rebuilds the record array, streams and length, but it also passes
            // this instance to DB4.Initialize.
            _DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br,
                ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
        }

        [DB4RecordToolGendAttribute()]
        public void InitKey() {
            // DB4.InitKey needs live streams, so a new instance gets an empty record first;
            // otherwise null streams would be passed. The 6 is the key field count.
            if ((_DB4Rec_ms == null)) {
                SetEmpty();
            }
            DB4.InitKey(_DB4Rec_Flds, 6, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
        }

        [DB4RecordToolGendAttribute()]
        public void InitUnusedBitFlds() {
        }

        [DB4RecordToolGendAttribute()]
        public DB4Fld[] RecordFieldArray {
            get {
                return _DB4Rec_Flds;
            }
        }

        [DB4RecordToolGendAttribute()]
        public Int16 ExtraBytes {
            get {
                return 50;
            }
        }

        [DB4RecordToolGendAttribute()]
        public Int16 RecordLth {
            get {
                return 61;
            }
        }

        [DB4RecordToolGendAttribute()]
        public String RecordType {
            get {
                return "AINEventByDateTime";
            }
        }

        [DB4RecordToolGendAttribute()]
        public System.IO.MemoryStream MemStream {
            get {
                return _DB4Rec_ms;
            }
        }

        [DB4RecordToolGendAttribute()]
        public System.IO.BinaryReader BReader {
            get {
                return _DB4Rec_br;
            }
        }

        [DB4RecordToolGendAttribute()]
        public System.IO.BinaryWriter BWriter {
            get {
                return _DB4Rec_bw;
            }
        }

        [DB4RecordToolGendAttribute()]
        public System.Byte[] ByteArray {
            get {
                return _DB4Rec_baDataRecord;
            }
        }

        [DB4RecordToolGendAttribute()]
        public short CountKeyFields {
            get {
                return 6;
            }
        }

        /// <summary>
        /// Builds the ten values in table order. Reading the non-constant properties throws if no
        /// record is loaded, even though the four constant slots alone would not.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public System.Object[] ItemArray {
            get {
                System.Object[] __ItemArrayTmp = new System.Object[10];
                __ItemArrayTmp[0] = (System.Object)(this.Recno);
                __ItemArrayTmp[1] = (System.Object)(this.F1);
                __ItemArrayTmp[2] = (System.Object)(this.F2);
                __ItemArrayTmp[3] = (System.Object)(this.DateRecorded);
                __ItemArrayTmp[4] = (System.Object)(this.Seq);
                __ItemArrayTmp[5] = (System.Object)(this.Seq2);
                __ItemArrayTmp[6] = (System.Object)(this.Country);
                __ItemArrayTmp[7] = (System.Object)(this.ID);
                __ItemArrayTmp[8] = (System.Object)(this.PremiseID);
                __ItemArrayTmp[9] = (System.Object)(this.Date);
                return __ItemArrayTmp;
            }
            // Writes back only slots 3, 4, 6, 7, 8 and 9; the constant slots 0, 1, 2 and 5 are
            // ignored. The array must have at least 10 entries, and each slot must hold exactly
            // the cast type or the cast throws. The first setter creates an empty record if none
            // exists.
            set {
                this.DateRecorded = ((System.Int64)(value[3]));
                this.Seq = ((System.Int32)(value[4]));
                this.Country = ((System.Char[])(value[6]));
                this.ID = ((System.Char[])(value[7]));
                this.PremiseID = ((System.Char[])(value[8]));
                this.Date = ((System.DateTime)(value[9]));
            }
        }

        /// <summary>
        /// Copies version and length, then gives the copy its own array and its own streams over
        /// that array, so writes to the clone leave the original untouched. An instance with no
        /// record yields a clone with null streams, and the work buffer is not copied.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public System.Object Clone() {
            AINEventByDateTime __DB4Rec_Tmp = new AINEventByDateTime();
            __DB4Rec_Tmp._DB4Rec_nVerN = this._DB4Rec_nVerN;
            __DB4Rec_Tmp._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
            if ((_DB4Rec_baDataRecord != null)) {
                __DB4Rec_Tmp._DB4Rec_baDataRecord = ((Byte[])(_DB4Rec_baDataRecord.Clone()));
                __DB4Rec_Tmp._DB4Rec_ms = new System.IO.MemoryStream(__DB4Rec_Tmp._DB4Rec_baDataRecord);
                __DB4Rec_Tmp._DB4Rec_br = new System.IO.BinaryReader(__DB4Rec_Tmp._DB4Rec_ms);
                __DB4Rec_Tmp._DB4Rec_bw = new System.IO.BinaryWriter(__DB4Rec_Tmp._DB4Rec_ms);
            }
            return __DB4Rec_Tmp;
        }
        
        #endregion
        
        #region Helper Functions
        
        // These methods have been added to support this class. They are
        // not generated.
        internal void _DB4Rec_ChkNullGets() {
            // Guard used by every non-constant getter: with no stream there are no bytes to read,
            // so it throws a DB4Exception with the library's "GetNullRec" message.
            if ((null == _DB4Rec_ms)) {
                throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
            }
        }

        internal void _DB4Rec_ChkEmpty(short nDeleted) {
            // A nonzero deleted-version value on a field makes any write to that field throw
            // before the buffer is touched.
            if ((0 != nDeleted)) {
                throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
            }
            // Creates an empty record on first write, so a setter can be used on a new instance
            // without a prior SetEmpty or SetByteArray.
            if ((null == _DB4Rec_ms)) {
                SetEmpty();
            }
        }
        
        /// <summary>
        /// Creates no buffer. The record state stays null until a SetByteArray call, SetEmpty,
        /// Initialize, InitKey or a property setter sets it up.
        /// </summary>
        public AINEventByDateTime() {
        }
        #endregion
    }
}
