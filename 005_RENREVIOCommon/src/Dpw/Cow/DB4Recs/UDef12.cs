using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.Cow.DB4Recs {
    /// <summary>
    /// DB4 Auto Generated Code - DO NOT MODIFY
    /// </summary>
    [DB4RecordAttribute(Legacy = true)]
    public partial class UDef12 : IDB4Record, ICloneable {
        /// <summary>The current version number of this record</summary>
        private const short _DB4Rec_nCurrVer = 1;
        /// <summary>The key length of a data record</summary>
        private const short _DB4Rec_nKeyLth = 17;
        /// <summary>The number of key fields</summary>
        private const short _DB4Rec_nKeyFlds = 7;
        /// <summary>The number of fields, including bit fields</summary>
        private const short _DB4Rec_nFlds = 9;
        /// <summary>The number of bit fields</summary>
        private const short _DB4Rec_nBitFlds = 0;
        /// <summary>The number of Extra Bytes to be allocated to store un-encoded binary data</summary>
        private const short _DB4Rec_nExtraBytes = 50;
        /// <summary>The default record length</summary>
        private const short _DB4Rec_nDefRecLth = 19;
        /// <summary>The record type</summary>
        private const string _DB4Rec_strRecType = "UDef12";
        /// <summary>True if this record supports the DB4 V5 legacy bit field architecture, otherwise false</summary>
        private const bool _DB4Rec_bLegacy = true;
        /// <summary>Index to the recno field in the _DB4Rec_Flds array</summary>
        private const short _DB4Rec_recno_Index = 0;
        /// <summary>Index to the herd field in the _DB4Rec_Flds array</summary>
        private const short _DB4Rec_herd_Index = 1;
        /// <summary>Index to the hfr field in the _DB4Rec_Flds array</summary>
        private const short _DB4Rec_hfr_Index = 2;
        /// <summary>Index to the ctl field in the _DB4Rec_Flds array</summary>
        private const short _DB4Rec_ctl_Index = 3;
        /// <summary>Index to the date field in the _DB4Rec_Flds array</summary>
        private const short _DB4Rec_date_Index = 4;
        /// <summary>Index to the type field in the _DB4Rec_Flds array</summary>
        private const short _DB4Rec_type_Index = 5;
        /// <summary>Index to the seq field in the _DB4Rec_Flds array</summary>
        private const short _DB4Rec_seq_Index = 6;
        /// <summary>Index to the vers field in the _DB4Rec_Flds array</summary>
        private const short _DB4Rec_vers_Index = 7;
        /// <summary>Index to the FinalScore field in the _DB4Rec_Flds array</summary>
        private const short _DB4Rec_FinalScore_Index = 8;
        /// <summary>Current version number of this DB4 record definition</summary>
        private short _DB4Rec_nVerN = 0;
        /// <summary>The record variable data definitions</summary>
        [DB4RecordPersistRecInfoAttribute(17, 1, 7, 50, "UDef12", 9, true)]
        [DB4RecordPersistFldInfoAttribute(1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "herd", "herd", "System.Int32", "herd", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(5, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "hfr", "hfr", "System.Byte", "hfr", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(6, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "ctl", "ctl", "System.Int32", "ctl", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(10, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "date", "date", "System.Int32", "date", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
        private static DB4Fld[] _DB4Rec_Flds = {
            new DB4Fld(					//Field index 0
                0,						//Record byte offset
                1,						//Field length
                0,						//Deleted version number
                new Init(DB4.InitConstByte),	//INIT function
                (byte)12,				//INIT function table film
                "recno",				//Name of field, lower case
                "recno",				//Property name of field
                Type.GetType("System.Byte"),				//Type of field
                0,						//Rep index
                1,						//Reps
                1						//Data length
                ),						//Field index 0
            new DB4Fld(					//Field index 1
                1,						//Record byte offset
                4,						//Field length
                0,						//Deleted version number
                new Init(DB4.InitZero),	//INIT function
                null,				//INIT function table film
                "herd",				//Name of field, lower case
                "herd",				//Property name of field
                Type.GetType("System.Int32"),				//Type of field
                0,						//Rep index
                1,						//Reps
                4						//Data length
                ),						//Field index 1
            new DB4Fld(					//Field index 2
                5,						//Record byte offset
                1,						//Field length
                0,						//Deleted version number
                new Init(DB4.InitZero),	//INIT function
                null,				//INIT function table film
                "hfr",				//Name of field, lower case
                "hfr",				//Property name of field
                Type.GetType("System.Byte"),				//Type of field
                0,						//Rep index
                1,						//Reps
                1						//Data length
                ),						//Field index 2
            new DB4Fld(					//Field index 3
                6,						//Record byte offset
                4,						//Field length
                0,						//Deleted version number
                new Init(DB4.InitZero),	//INIT function
                null,				//INIT function table film
                "ctl",				//Name of field, lower case
                "ctl",				//Property name of field
                Type.GetType("System.Int32"),				//Type of field
                0,						//Rep index
                1,						//Reps
                4						//Data length
                ),						//Field index 3
            new DB4Fld(					//Field index 4
                10,						//Record byte offset
                4,						//Field length
                0,						//Deleted version number
                new Init(DB4.InitZero),	//INIT function
                null,				//INIT function table film
                "date",				//Name of field, lower case
                "date",				//Property name of field
                Type.GetType("System.Int32"),				//Type of field
                0,						//Rep index
                1,						//Reps
                4						//Data length
                ),						//Field index 4
            new DB4Fld(					//Field index 5
                14,						//Record byte offset
                2,						//Field length
                0,						//Deleted version number
                new Init(DB4.InitZero),	//INIT function
                null,				//INIT function table film
                "type",				//Name of field, lower case
                "type",				//Property name of field
                Type.GetType("System.Int16"),				//Type of field
                0,						//Rep index
                1,						//Reps
                2						//Data length
                ),						//Field index 5
            new DB4Fld(					//Field index 6
                16,						//Record byte offset
                1,						//Field length
                0,						//Deleted version number
                new Init(DB4.InitZero),	//INIT function
                null,				//INIT function table film
                "seq",				//Name of field, lower case
                "seq",				//Property name of field
                Type.GetType("System.Byte"),				//Type of field
                0,						//Rep index
                1,						//Reps
                1						//Data length
                ),						//Field index 6
            new DB4Fld(					//Field index 7
                17,						//Record byte offset
                1,						//Field length
                0,						//Deleted version number
                new Init(DB4.InitZero),	//INIT function
                null,				//INIT function table film
                "vers",				//Name of field, lower case
                "vers",				//Property name of field
                Type.GetType("System.Byte"),				//Type of field
                0,						//Rep index
                1,						//Reps
                1						//Data length
                ),						//Field index 7
            new DB4Fld(					//Field index 8
                18,						//Record byte offset
                1,						//Field length
                0,						//Deleted version number
                new Init(DB4.InitZero),	//INIT function
                null,				//INIT function table film
                "FinalScore",				//Name of field, lower case
                "FinalScore",				//Property name of field
                Type.GetType("System.Byte"),				//Type of field
                0,						//Rep index
                1,						//Reps
                1						//Data length
                )						//Field index 8
		};								//_DB4Rec_Flds array
        private DB4RF _recno;
        [DB4RecFldAttribute(DB4RecFldType.Int, KeyFieldNumber = (short)2)]
        private DB4RF _herd;
        [DB4RecFldAttribute(DB4RecFldType.Byte, KeyFieldNumber = (short)3)]
        private DB4RF _hfr;
        [DB4RecFldAttribute(DB4RecFldType.Int, KeyFieldNumber = (short)4)]
        private DB4RF _ctl;
        [DB4RecFldAttribute(DB4RecFldType.Int, KeyFieldNumber = (short)5)]
        private DB4RF _date;
        [DB4RecFldAttribute(DB4RecFldType.Short, KeyFieldNumber = (short)6)]
        private DB4RF _type;
        [DB4RecFldAttribute(DB4RecFldType.Byte, KeyFieldNumber = (short)7)]
        private DB4RF _seq;
        [DB4RecFldAttribute(DB4RecFldType.Byte)]
        private DB4RF _vers;
        [DB4RecFldAttribute(DB4RecFldType.Byte)]
        private DB4RF _FinalScore;
        /// <summary>Working memory stream to store the data record</summary>
        private MemoryStream _DB4Rec_ms;
        /// <summary>Reader into the stream</summary>
        private BinaryReader _DB4Rec_br;
        /// <summary>Writer into the stream</summary>
        private BinaryWriter _DB4Rec_bw;
        /// <summary>The raw byte array representing the entire data record</summary>
        private Byte[] _DB4Rec_baDataRecord;
        /// <summary>Record length</summary>
        private short _DB4Rec_nRecLth;
        private MemoryStream _DB4Rec_ms_prealloc;
        private BinaryReader _DB4Rec_br_prealloc;
        private BinaryWriter _DB4Rec_bw_prealloc;
        /// <summary>Data buffer used for string operations, preallocated to the maximum record length</summary>
        private Byte[] _DB4Rec_baWorkBuffer = null;
        /// <summary>Test to see if an array of bytes is of this record type</summary>
        /// <param name="aRec">Array of bytes in an intel file record to test</param>
        /// <returns>True if type is correct, otherwise false</returns>
        public bool IsCorrectType(byte[] aRec) {
        	// Only three bytes are checked: byte 0 must be 12, the value the recno field's
        	// constant init writes, and bytes 14 and 15 must be 0 and 22. Bytes 14 and 15 are the
        	// type field, which is read as a big-endian Int16, so this requires type == 22. Any
        	// other byte of the record is not looked at. The array must be at least 16 bytes long,
        	// or indexing throws.
        	if (aRec[0] == 12 && aRec[14] == 0 && aRec[15] == 22)
        		return true;
        	else
        		return false;
        }	//_DB4Rec_IsCorrectType function
        /// <summary>Post read code for additional processing after read is complete.</summary>
        public void PostRead() {
        }	//__DB4Rec_PostRead method
        /// <summary>Length of field</summary>
        [DB4RecordToolGendPropAttribute()]
        public int recno__Length {
            get {
                return 1;
            } // recno__Length
        }
        /// <summary>The fld_reps array</summary>
        [DB4RecordToolGendPropAttribute()]
        public int recno__Reps {
            get {
                return 1;
            } // recno__Reps
        }
        /// <summary>Record Offset field</summary>
        [DB4RecordToolGendPropAttribute()]
        public int recno__RecordOffset {
            get {
                return 0;
            } // recno__RecordOffset
        }
        /// <summary>True if the field is a constant</summary>
        [DB4RecordToolGendPropAttribute()]
        public bool recno__IsConstant {
            get {
                return true;
            } // recno__IsConstant
        }
        /// <summary>Type of the field</summary>
        [DB4RecordToolGendPropAttribute()]
        public Type recno__Type {
            get {
                return (Type.GetType("System.Byte"));
            } // recno__Type
        }
        /// <summary>Getter for field _recno</summary>
        [DB4RecordToolGendPropAttribute()]
        [DB4RecordFieldAttribute()]
        public Byte recno {
            get {
                // The recno field is a constant. Its value comes from the field table's init data,
                // the byte 12, and not from the record bytes. For that reason there is no setter,
                // and this getter works even when no stream has been allocated.
                return (Byte)_DB4Rec_Flds[_DB4Rec_recno_Index].oConstData;
            } // recno get
        }
        /// <summary>Length of field</summary>
        [DB4RecordToolGendPropAttribute()]
        public int herd__Length {
            get {
                return 4;
            } // herd__Length
        }
        /// <summary>The fld_reps array</summary>
        [DB4RecordToolGendPropAttribute()]
        public int herd__Reps {
            get {
                return 1;
            } // herd__Reps
        }
        /// <summary>Record Offset field</summary>
        [DB4RecordToolGendPropAttribute()]
        public int herd__RecordOffset {
            get {
                return 1;
            } // herd__RecordOffset
        }
        /// <summary>True if the field is a constant</summary>
        [DB4RecordToolGendPropAttribute()]
        public bool herd__IsConstant {
            get {
                return false;
            } // herd__IsConstant
        }
        /// <summary>Type of the field</summary>
        [DB4RecordToolGendPropAttribute()]
        public Type herd__Type {
            get {
                return (Type.GetType("System.Int32"));
            } // herd__Type
        }
        /// <summary>Getter and Setter for field _herd</summary>
        [DB4RecordToolGendPropAttribute()]
        [DB4RecordFieldAttribute()]
        public int herd {
            get {
                // Every getter calls _DB4Rec_ChkNullGets first. Reading a field of an unallocated
                // record throws instead of quietly returning 0.
                _DB4Rec_ChkNullGets();
                // The Int32 is read in big-endian byte order from bytes 1 to 4. For example, bytes
                // 00 00 01 2C give herd = 300.
                return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_herd_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            } // herd get
            set {
                // Setters do the opposite of getters. They allocate an empty record on demand, so
                // the first assignment on a new instance works without calling SetEmpty.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_herd_Index].nDeletedVerN);
                // The value is written in big-endian order, so herd = 300 is stored as 00 00 01
                // 2C.
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_herd_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            } // herd set
        }
        /// <summary>Length of field</summary>
        [DB4RecordToolGendPropAttribute()]
        public int hfr__Length {
            get {
                return 1;
            } // hfr__Length
        }
        /// <summary>The fld_reps array</summary>
        [DB4RecordToolGendPropAttribute()]
        public int hfr__Reps {
            get {
                return 1;
            } // hfr__Reps
        }
        /// <summary>Record Offset field</summary>
        [DB4RecordToolGendPropAttribute()]
        public int hfr__RecordOffset {
            get {
                return 5;
            } // hfr__RecordOffset
        }
        /// <summary>True if the field is a constant</summary>
        [DB4RecordToolGendPropAttribute()]
        public bool hfr__IsConstant {
            get {
                return false;
            } // hfr__IsConstant
        }
        /// <summary>Type of the field</summary>
        [DB4RecordToolGendPropAttribute()]
        public Type hfr__Type {
            get {
                return (Type.GetType("System.Byte"));
            } // hfr__Type
        }
        /// <summary>Getter and Setter for field _hfr</summary>
        [DB4RecordToolGendPropAttribute()]
        [DB4RecordFieldAttribute()]
        public Byte hfr {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_hfr_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            } // hfr get
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_hfr_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_hfr_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            } // hfr set
        }
        /// <summary>Length of field</summary>
        [DB4RecordToolGendPropAttribute()]
        public int ctl__Length {
            get {
                return 4;
            } // ctl__Length
        }
        /// <summary>The fld_reps array</summary>
        [DB4RecordToolGendPropAttribute()]
        public int ctl__Reps {
            get {
                return 1;
            } // ctl__Reps
        }
        /// <summary>Record Offset field</summary>
        [DB4RecordToolGendPropAttribute()]
        public int ctl__RecordOffset {
            get {
                return 6;
            } // ctl__RecordOffset
        }
        /// <summary>True if the field is a constant</summary>
        [DB4RecordToolGendPropAttribute()]
        public bool ctl__IsConstant {
            get {
                return false;
            } // ctl__IsConstant
        }
        /// <summary>Type of the field</summary>
        [DB4RecordToolGendPropAttribute()]
        public Type ctl__Type {
            get {
                return (Type.GetType("System.Int32"));
            } // ctl__Type
        }
        /// <summary>Getter and Setter for field _ctl</summary>
        [DB4RecordToolGendPropAttribute()]
        [DB4RecordFieldAttribute()]
        public int ctl {
            get {
                _DB4Rec_ChkNullGets();
                // The ctl field is stored at bytes 6 to 9, in big-endian order like herd.
                return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_ctl_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            } // ctl get
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_ctl_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_ctl_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            } // ctl set
        }
        /// <summary>Length of field</summary>
        [DB4RecordToolGendPropAttribute()]
        public int date__Length {
            get {
                return 4;
            } // date__Length
        }
        /// <summary>The fld_reps array</summary>
        [DB4RecordToolGendPropAttribute()]
        public int date__Reps {
            get {
                return 1;
            } // date__Reps
        }
        /// <summary>Record Offset field</summary>
        [DB4RecordToolGendPropAttribute()]
        public int date__RecordOffset {
            get {
                return 10;
            } // date__RecordOffset
        }
        /// <summary>True if the field is a constant</summary>
        [DB4RecordToolGendPropAttribute()]
        public bool date__IsConstant {
            get {
                return false;
            } // date__IsConstant
        }
        /// <summary>Type of the field</summary>
        [DB4RecordToolGendPropAttribute()]
        public Type date__Type {
            get {
                return (Type.GetType("System.Int32"));
            } // date__Type
        }
        /// <summary>Getter and Setter for field _date</summary>
        [DB4RecordToolGendPropAttribute()]
        [DB4RecordFieldAttribute()]
        public int date {
            get {
                _DB4Rec_ChkNullGets();
                // The date field is stored at bytes 10 to 13 as a big-endian Int32.
                return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_date_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            } // date get
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_date_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_date_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            } // date set
        }
        /// <summary>Length of field</summary>
        [DB4RecordToolGendPropAttribute()]
        public int type__Length {
            get {
                return 2;
            } // type__Length
        }
        /// <summary>The fld_reps array</summary>
        [DB4RecordToolGendPropAttribute()]
        public int type__Reps {
            get {
                return 1;
            } // type__Reps
        }
        /// <summary>Record Offset field</summary>
        [DB4RecordToolGendPropAttribute()]
        public int type__RecordOffset {
            get {
                return 14;
            } // type__RecordOffset
        }
        /// <summary>True if the field is a constant</summary>
        [DB4RecordToolGendPropAttribute()]
        public bool type__IsConstant {
            get {
                return false;
            } // type__IsConstant
        }
        /// <summary>Type of the field</summary>
        [DB4RecordToolGendPropAttribute()]
        public Type type__Type {
            get {
                return (Type.GetType("System.Int16"));
            } // type__Type
        }
        /// <summary>Getter and Setter for field _type</summary>
        [DB4RecordToolGendPropAttribute()]
        [DB4RecordFieldAttribute()]
        public Int16 type {
            get {
                _DB4Rec_ChkNullGets();
                // The type field is two big-endian bytes at offsets 14 and 15. IsCorrectType
                // depends on this field reading 22.
                return DB4.GetShortBE(_DB4Rec_Flds[_DB4Rec_type_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            } // type get
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_type_Index].nDeletedVerN);
                // Writing any value other than 22 here makes IsCorrectType reject the record
                // afterwards.
                DB4.PutShortBE(_DB4Rec_Flds[_DB4Rec_type_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            } // type set
        }
        /// <summary>Length of field</summary>
        [DB4RecordToolGendPropAttribute()]
        public int seq__Length {
            get {
                return 1;
            } // seq__Length
        }
        /// <summary>The fld_reps array</summary>
        [DB4RecordToolGendPropAttribute()]
        public int seq__Reps {
            get {
                return 1;
            } // seq__Reps
        }
        /// <summary>Record Offset field</summary>
        [DB4RecordToolGendPropAttribute()]
        public int seq__RecordOffset {
            get {
                return 16;
            } // seq__RecordOffset
        }
        /// <summary>True if the field is a constant</summary>
        [DB4RecordToolGendPropAttribute()]
        public bool seq__IsConstant {
            get {
                return false;
            } // seq__IsConstant
        }
        /// <summary>Type of the field</summary>
        [DB4RecordToolGendPropAttribute()]
        public Type seq__Type {
            get {
                return (Type.GetType("System.Byte"));
            } // seq__Type
        }
        /// <summary>Getter and Setter for field _seq</summary>
        [DB4RecordToolGendPropAttribute()]
        [DB4RecordFieldAttribute()]
        public Byte seq {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_seq_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            } // seq get
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_seq_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_seq_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            } // seq set
        }
        /// <summary>Length of field</summary>
        [DB4RecordToolGendPropAttribute()]
        public int vers__Length {
            get {
                return 1;
            } // vers__Length
        }
        /// <summary>The fld_reps array</summary>
        [DB4RecordToolGendPropAttribute()]
        public int vers__Reps {
            get {
                return 1;
            } // vers__Reps
        }
        /// <summary>Record Offset field</summary>
        [DB4RecordToolGendPropAttribute()]
        public int vers__RecordOffset {
            get {
                return 17;
            } // vers__RecordOffset
        }
        /// <summary>True if the field is a constant</summary>
        [DB4RecordToolGendPropAttribute()]
        public bool vers__IsConstant {
            get {
                return false;
            } // vers__IsConstant
        }
        /// <summary>Type of the field</summary>
        [DB4RecordToolGendPropAttribute()]
        public Type vers__Type {
            get {
                return (Type.GetType("System.Byte"));
            } // vers__Type
        }
        /// <summary>Getter and Setter for field _vers</summary>
        [DB4RecordToolGendPropAttribute()]
        [DB4RecordFieldAttribute()]
        public Byte vers {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_vers_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            } // vers get
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_vers_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_vers_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            } // vers set
        }
        /// <summary>Length of field</summary>
        [DB4RecordToolGendPropAttribute()]
        public int FinalScore__Length {
            get {
                return 1;
            } // FinalScore__Length
        }
        /// <summary>The fld_reps array</summary>
        [DB4RecordToolGendPropAttribute()]
        public int FinalScore__Reps {
            get {
                return 1;
            } // FinalScore__Reps
        }
        /// <summary>Record Offset field</summary>
        [DB4RecordToolGendPropAttribute()]
        public int FinalScore__RecordOffset {
            get {
                return 18;
            } // FinalScore__RecordOffset
        }
        /// <summary>True if the field is a constant</summary>
        [DB4RecordToolGendPropAttribute()]
        public bool FinalScore__IsConstant {
            get {
                return false;
            } // FinalScore__IsConstant
        }
        /// <summary>Type of the field</summary>
        [DB4RecordToolGendPropAttribute()]
        public Type FinalScore__Type {
            get {
                return (Type.GetType("System.Byte"));
            } // FinalScore__Type
        }
        /// <summary>Getter and Setter for field _FinalScore</summary>
        [DB4RecordToolGendPropAttribute()]
        [DB4RecordFieldAttribute()]
        public Byte FinalScore {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_FinalScore_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            } // FinalScore get
            set {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_FinalScore_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_FinalScore_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            } // FinalScore set
        }
        private void _DB4Rec_DummyToPreventUnreferencedSymbols() {
            // These assignments only touch the DB4RF fields so they count as referenced. This
            // method is not called anywhere in this class, and the fields carry no record data.
            _recno.dummy = 0;
            _herd.dummy = 0;
            _hfr.dummy = 0;
            _ctl.dummy = 0;
            _date.dummy = 0;
            _type.dummy = 0;
            _seq.dummy = 0;
            _vers.dummy = 0;
            _FinalScore.dummy = 0;
        }
        /// <summary>Record version number</summary>
        [DB4RecordToolGendAttribute()]
        public short RecVer {
            get {
                // This is the version stored in the instance. It starts at 0 and only Clone copies
                // it, unlike RecDefVer, which is always 1.
                return _DB4Rec_nVerN;
            } // RecVer
        }
        /// <summary>Current record version number.</summary>
        [DB4RecordToolGendAttribute()]
        public short RecDefVer {
            get {
                return 1;
            } // RecDefVer
        }
        /// <summary>Length of the key of this record</summary>
        [DB4RecordToolGendAttribute()]
        public short KeyLth {
            get {
                return 17;
            } // KeyLth
        }
        /// <summary>True if this record implemented in DB4 V5 or earlier</summary>
        [DB4RecordToolGendAttribute()]
        public bool Legacy {
            get {
                return true;
            } // Legacy
        }
        /// <summary>Gets the working buffer containing a preallocated string used for string operations such as BitView</summary>
        [DB4RecordToolGendAttribute()]
        public byte[] WorkBuffer {
            get {
                if (_DB4Rec_baWorkBuffer == null) {
                    // The buffer is sized to the record length worked out from the field table
                    // plus the 50 extra bytes. With the fields shown, that is 19 + 50 = 69 bytes.
                    // It is allocated once, on the first get, and later gets return the same
                    // array.
                    _DB4Rec_baWorkBuffer = new Byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
                    // The preallocated stream, reader and writer wrap the work buffer. They are
                    // kept apart from _DB4Rec_ms, so using the work buffer never moves the record
                    // stream's position.
                    _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
                    _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
                    _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
                }
                return _DB4Rec_baWorkBuffer;
            } // WorkBuffer get
        }
        /// <summary>Converts the record from its MemoryStream format into a ByteArray byte[] format.</summary>
        /// <param name="nRecLth">Record length</param>
        /// <returns>Returns a byte[] containing the record</returns>
        [DB4RecordToolGendAttribute()]
        public byte[] GetByteArray(out short nRecLth) {
            // The length that is passed out is the stored _DB4Rec_nRecLth. This class assigns it
            // only in Clone, so it stays 0 unless something outside this class sets it. It is not
            // the 19 that RecordLth returns.
            nRecLth = (Int16)_DB4Rec_nRecLth;
            // The bytes come back from DB4.GetByteArray, which is given the current definition
            // version and the 17-byte key length. They are not taken directly from
            // _DB4Rec_baDataRecord.
            return DB4.GetByteArray(this, _DB4Rec_nCurrVer, KeyLth);
        }	//GetByteArray
        /// <summary>Initialize the record to constant value</summary>
        [DB4RecordToolGendAttribute()]
        public void InitConstants() {
            DB4.InitConstants(this);
        }	//InitConstants
        /// <summary>Retrieve the key from the data record</summary>
        /// <returns>The key as a byte[]</returns>
        [DB4RecordToolGendAttribute()]
        public byte[] RetrieveKey() {
            // The key is cut from the raw record array using KeyLth (17). If no record has been
            // allocated, _DB4Rec_baDataRecord is null here.
            return DB4.RetrieveKey(_DB4Rec_baDataRecord, KeyLth, this);
        }	//RetrieveKey
        /// <summary>Initialize a bit field state</summary>
        /// <param name="nIndex">Bit field state index</param>
        [DB4RecordToolGendAttribute()]
        public void InitBitFldState(short nIndex) {
        }	//InitBitFldState
        /// <summary>Reset a bit field state</summary>
        /// <param name="nIndex">Bit field state index</param>
        [DB4RecordToolGendAttribute()]
        public void ResetBitFldState(short nIndex) {
        }	//ResetBitFldState
        /// <summary>Initialize all key fields to default (zero) values.</summary>
        /// <remarks>If the record is currently Null, a SetEmpty() will automatically be done first to allow the field to be set.</remarks>
        [DB4RecordToolGendAttribute()]
        public void InitKey() {
            // A null stream means the record has never been allocated. SetEmpty runs first so that
            // DB4.InitKey has a stream to write into.
            if (_DB4Rec_ms == null) SetEmpty();
            // Only the first 7 entries of _DB4Rec_Flds are key fields: recno through seq, covering
            // bytes 0 to 16. Together they make up the 17-byte key. The vers and FinalScore fields
            // lie outside the key.
            DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
        }	//InitKey
        /// <summary>Initialize all unused bits in the bit fields </summary>
        [DB4RecordToolGendAttribute()]
        public void InitUnusedBitFlds() {
        }	//InitUnusedBitFlds
        /// <summary>Returns a field array definition</summary>
        [DB4RecordToolGendAttribute()]
        public DB4Fld[] RecordFieldArray {
            get {
                return _DB4Rec_Flds;
            } // RecordFieldArray
        }
        /// <summary>Number of Extra Bytes to be allocated to store un-encoded binary data</summary>
        [DB4RecordToolGendAttribute()]
        public short ExtraBytes {
            get {
                return 50;
            } // ExtraBytes
        }
        /// <summary>Record length</summary>
        [DB4RecordToolGendAttribute()]
        public short RecordLth {
            get {
                return 19;
            } // RecordLth
        }
        /// <summary>Record type</summary>
        [DB4RecordToolGendAttribute()]
        public string RecordType {
            get {
                return _DB4Rec_strRecType;
            } // RecordType
        }
        /// <summary>The memory stream containing the Record, returns null if unallocateed</summary>
        [DB4RecordToolGendAttribute()]
        public MemoryStream MemStream {
            get {
                return _DB4Rec_ms;
            } // MemStream
        }
        /// <summary>The BinaryReader</summary>
        [DB4RecordToolGendAttribute()]
        public BinaryReader BReader {
            get {
                return _DB4Rec_br;
            } // BReader
        }
        /// <summary>The BinaryWriter</summary>
        [DB4RecordToolGendAttribute()]
        public BinaryWriter BWriter {
            get {
                return _DB4Rec_bw;
            } // BWriter
        }
        /// <summary>The raw byte array representing the entire data record</summary>
        [DB4RecordToolGendAttribute()]
        public Byte[] ByteArray {
            get {
                return _DB4Rec_baDataRecord;
            } // ByteArray
        }
        /// <summary>Number of key fields</summary>
        [DB4RecordToolGendAttribute()]
        public short CountKeyFields {
            get {
                return 7;
            } // CountKeyFields
        }
        /// <summary>Returns record field values as an object array for all fields, not just fields marked for export.</summary>
        [DB4RecordToolGendAttribute()]
        public object[] ItemArray {
            get {
                object[] aoData = new object[9];
                // The element order has to match the field indexes in _DB4Rec_Flds, 0 through 8.
                // Every getter here throws if the record has never been allocated.
                aoData[0] = recno;
                aoData[1] = herd;
                aoData[2] = hfr;
                aoData[3] = ctl;
                aoData[4] = date;
                aoData[5] = type;
                aoData[6] = seq;
                aoData[7] = vers;
                aoData[8] = FinalScore;
                return aoData;
            } // ItemArray get
            set {
                // Index 0 (recno) is skipped because it is a constant and has no setter. The array
                // must still hold at least 9 elements. Each element must already be boxed as the
                // exact type being cast to, for example Int16 for type, or the unboxing cast
                // throws.
                herd = (Int32)value[1];
                hfr = (Byte)value[2];
                ctl = (Int32)value[3];
                date = (Int32)value[4];
                type = (Int16)value[5];
                seq = (Byte)value[6];
                vers = (Byte)value[7];
                FinalScore = (Byte)value[8];
            } // ItemArray set
        }
        /// <summary>Returns a copy of this record.</summary>
        [DB4RecordToolGendAttribute()]
        public object Clone() {
            // A new UDef12 starts with null stream fields. Only the state copied below is carried
            // over. The work buffer is not copied and is created lazily on the copy.
            UDef12 destRec = new UDef12();
            destRec._DB4Rec_nVerN = _DB4Rec_nVerN;
            destRec._DB4Rec_nRecLth = _DB4Rec_nRecLth;
            if (_DB4Rec_baDataRecord != null) {
            	// The data array is duplicated, so writes made through the copy's stream never
            	// change this record's bytes.
            	destRec._DB4Rec_baDataRecord = (Byte[])_DB4Rec_baDataRecord.Clone();
            	// The copy gets its own stream, reader and writer over its own array, so the two
            	// records do not share stream positions.
            	destRec._DB4Rec_ms = new MemoryStream(destRec._DB4Rec_baDataRecord);
            	destRec._DB4Rec_br = new BinaryReader(destRec._DB4Rec_ms);
            	destRec._DB4Rec_bw = new BinaryWriter(destRec._DB4Rec_ms);
            }
            // If this record was never allocated, the copy is unallocated too, and reading a field
            // from it throws.
            return destRec;
        }	//Clone method
        /// <summary>Checks to determine if the stream is unallocated and throws an exception if so.</summary>
        internal void _DB4Rec_ChkNullGets() {
            if (_DB4Rec_ms == null) {
                // This is reached when a field is read before any SetEmpty or field assignment has
                // allocated the record.
                throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
            }
        } // _DB4Rec_ChkNullGets method
        /// <summary>
        /// nDeleted is the field's deleted-version number taken from the field table. In this
        /// definition every field has 0, so the check does not throw for any of them.
        /// </summary>
        internal void _DB4Rec_ChkEmpty(short nDeleted) {
            // Writing to a field that has been marked deleted is refused before any allocation
            // happens, so a rejected set never allocates an empty record.
            if (nDeleted != 0) {
                throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
            }
            // The record is allocated on first write. Because of this, setters never throw for a
            // null record, while getters do.
            if (_DB4Rec_ms == null) SetEmpty();
        } // _DB4_ChkEmpty method
    } // UDef12 class
} // namespace
