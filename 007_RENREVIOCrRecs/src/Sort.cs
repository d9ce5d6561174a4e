/*
 * Maps a fixed 21-byte binary record onto ten typed properties, five of which form a 9-byte key,
 * through the LANNOLOR.DB4CLR DB4 helpers. The static _DB4Rec_Flds table holds each field's
 * offset, length, type and initializer, and every accessor looks its field up there by index
 * constant before calling a DB4 Get or Put routine on the instance's MemoryStream, reader and
 * writer. A record must exist before a read: SetByteArray, SetByteArrayNxt, SetEmpty or Initialize
 * create the streams, and any setter creates an empty record on first use. The remaining members
 * report layout constants, copy the record, or hand the field table and buffers to DB4 for key and
 * byte-array work.
 */
namespace RENREVIO.CrRecs
{
    using System;
    using System.IO;
    using LANNOLOR.DB4CLR;

    [DB4Record(Legacy = true)]
    public partial class Sort : IDB4Record, ICloneable
    {
        #region Fields

        /// <summary>
        /// Layout constants for this record: version 1, a 9-byte key made of the first five fields
        /// (1+4+2+1+1), ten fields, no bit fields, 50 spare bytes for the work buffer and a default
        /// length of 21, which is where the last field ends (Pl at offset 20, length 1).
        /// </summary>
        private const short _DB4Rec_nCurrVer = 1;
        private const short _DB4Rec_nKeyLth = 9;
        private const short _DB4Rec_nKeyFlds = 5;
        private const short _DB4Rec_nFlds = 10;
        private const short _DB4Rec_nBitFlds = 0;
        private const short _DB4Rec_nExtraBytes = 50;
        private const short _DB4Rec_nDefRecLth = 21;
        private const string _DB4Rec_strRecType = "Sort";
        private const bool _DB4Rec_bLegacy = true;
        /// <summary>
        /// Positions of each field in _DB4Rec_Flds and in the ItemArray array; the order must match
        /// the table entries, because every accessor reaches its offset and length through these
        /// indices.
        /// </summary>
        private const short _DB4Rec_RecNo_Index = 0;
        private const short _DB4Rec_Herd_Index = 1;
        private const short _DB4Rec_RptNo_Index = 2;
        private const short _DB4Rec_FmtNo_Index = 3;
        private const short _DB4Rec_SeqNo_Index = 4;
        private const short _DB4Rec_Vers_Index = 5;
        private const short _DB4Rec_Mne_Index = 6;
        private const short _DB4Rec_Subt_Index = 7;
        private const short _DB4Rec_Seq_Index = 8;
        private const short _DB4Rec_Pl_Index = 9;

        /// <summary>
        /// KeyFieldNumber runs 1 to 5 over the first five fields in offset order, which matches
        /// _DB4Rec_nKeyFlds = 5 and the 9 bytes of _DB4Rec_nKeyLth.
        /// </summary>
        [DB4RecFld(DB4RecFldType.Byte, KeyFieldNumber = 1)]
        private DB4RF _RecNo;
        [DB4RecFld(DB4RecFldType.Long, KeyFieldNumber = 2)]
        private DB4RF _Herd;
        [DB4RecFld(DB4RecFldType.Int, KeyFieldNumber = 3)]
        private DB4RF _RptNo;
        /// <summary>
        /// FmtNo carries the constant 4, which IsCorrectType tests in raw bytes and which the FmtNo
        /// property returns without reading the record.
        /// </summary>
        [DB4RecFld(DB4RecFldType.Byte, ConstValue = 4, KeyFieldNumber = 4)]
        private DB4RF _FmtNo;
        [DB4RecFld(DB4RecFldType.Byte, KeyFieldNumber = 5)]
        private DB4RF _SeqNo;
        [DB4RecFld(DB4RecFldType.Byte)]
        private DB4RF _Vers;
        [DB4RecFld(DB4RecFldType.String, Length = 8)]
        private DB4RF _Mne;
        [DB4RecFld(DB4RecFldType.String, Length = 1)]
        private DB4RF _Subt;
        [DB4RecFld(DB4RecFldType.String, Length = 1)]
        private DB4RF _Seq;
        [DB4RecFld(DB4RecFldType.String, Length = 1)]
        private DB4RF _Pl;
        /// <summary>
        /// These attributes restate the same layout as the array below: the record info repeats 9,
        /// 1, 5, 50, "Sort", 10 and true from the constants, and each field entry repeats offset,
        /// length, initializer and type, so a layout change has to be made in both places and in
        /// the constants.
        /// </summary>
        [DB4RecordPersistRecInfo
         ( 9, 1, 5, 50, "Sort", 10, true )]
        [DB4RecordPersistFldInfo
         ( 0, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "RecNo", "RecNo", "System.Byte", "RecNo", false, 1, false, false, 0, "", "", "", "", "", "", 1 )]
        [DB4RecordPersistFldInfo
         ( 1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Long, typeof(DB4RecordNullPlaceHolder), "Herd", "Herd", "System.Int32", "Herd", false, 2, false, false, 1, "", "", "", "", "", "", 1 )]
        [DB4RecordPersistFldInfo
         ( 5, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "RptNo", "RptNo", "System.Int16", "RptNo", false, 3, false, false, 2, "", "", "", "", "", "", 1 )]
        [DB4RecordPersistFldInfo
         ( 7, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.Byte, 4, "FmtNo", "FmtNo", "System.Byte", "FmtNo", false, 4, false, false, 3, "", "", "", "", "", "", 1 )]
        [DB4RecordPersistFldInfo
         ( 8, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "SeqNo", "SeqNo", "System.Byte", "SeqNo", false, 5, false, false, 4, "", "", "", "", "", "", 1 )]
        [DB4RecordPersistFldInfo
         ( 9, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "Vers", "Vers", "System.Byte", "Vers", false, 0, false, false, 5, "", "", "", "", "", "", 1 )]
        [DB4RecordPersistFldInfo
         ( 10, 8, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder), "Mne", "Mne", "System.String", "Mne", false, 0, false, false, 6, "", "", "", "", "", "", 1 )]
        [DB4RecordPersistFldInfo
         ( 18, 1, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder), "Subt", "Subt", "System.String", "Subt", false, 0, false, false, 7, "", "", "", "", "", "", 1 )]
        [DB4RecordPersistFldInfo
         ( 19, 1, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder), "Seq", "Seq", "System.String", "Seq", false, 0, false, false, 8, "", "", "", "", "", "", 1 )]
        [DB4RecordPersistFldInfo
         ( 20, 1, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder), "Pl", "Pl", "System.String", "Pl", false, 0, false, false, 9, "", "", "", "", "", "", 1 )]
        private static DB4Fld[] _DB4Rec_Flds =
            {
                new DB4Fld( 0, 1, 0, new Init(DB4.InitZero), null, "RecNo", "RecNo", System.Type.GetType("System.Byte"), 0, 1, 1 ),
                new DB4Fld( 1, 4, 0, new Init(DB4.InitZero), null, "Herd", "Herd", System.Type.GetType("System.Int32"), 0, 1, 4 ),
                new DB4Fld( 5, 2, 0, new Init(DB4.InitZero), null, "RptNo", "RptNo", System.Type.GetType("System.Int16"), 0, 1, 2 ),
                new DB4Fld( 7, 1, 0, new Init(DB4.InitConstByte), (Byte) 4, "FmtNo", "FmtNo", System.Type.GetType("System.Byte"), 0, 1, 1 ),
                new DB4Fld( 8, 1, 0, new Init(DB4.InitZero), null, "SeqNo", "SeqNo", System.Type.GetType("System.Byte"), 0, 1, 1 ),
                new DB4Fld( 9, 1, 0, new Init(DB4.InitZero), null, "Vers", "Vers", System.Type.GetType("System.Byte"), 0, 1, 1 ),
                new DB4Fld( 10, 8, 0, new Init(DB4.InitBlankASCIIString), null, "Mne", "Mne", System.Type.GetType("System.String"), 0, 1, 8 ),
                new DB4Fld( 18, 1, 0, new Init(DB4.InitBlankASCIIString), null, "Subt", "Subt", System.Type.GetType("System.String"), 0, 1, 1 ),
                new DB4Fld( 19, 1, 0, new Init(DB4.InitBlankASCIIString), null, "Seq", "Seq", System.Type.GetType("System.String"), 0, 1, 1 ),
                new DB4Fld( 20, 1, 0, new Init(DB4.InitBlankASCIIString), null, "Pl", "Pl", System.Type.GetType("System.String"), 0, 1, 1 ),
            };
        /// <summary>
        /// Stream, reader and writer over the current record bytes; they stay null until a record
        /// is set, emptied or initialized, and the getters use that null to reject reads.
        /// </summary>
        private MemoryStream _DB4Rec_ms;
        private BinaryReader _DB4Rec_br;
        private BinaryWriter _DB4Rec_bw;
        /// <summary>
        /// Version of the record currently loaded, set through SetByteArray and copied by Clone;
        /// RecVer reports it, while RecDefVer reports the fixed constant 1.
        /// </summary>
        private short _DB4Rec_nVerN;
        private byte[] _DB4Rec_baDataRecord;
        /// <summary>
        /// Length supplied with the last SetByteArray call or produced by SetEmpty or Initialize;
        /// GetByteArray hands it back through its out parameter.
        /// </summary>
        private short _DB4Rec_nRecLth;
        /// <summary>
        /// Lazily sized buffer and the three prealloc objects over it; all four are created
        /// together in the WorkBuffer getter and stay null until that getter runs.
        /// </summary>
        private byte[] _DB4Rec_baWorkBuffer;
        private MemoryStream _DB4Rec_ms_prealloc;
        private BinaryReader _DB4Rec_br_prealloc;
        private BinaryWriter _DB4Rec_bw_prealloc;

        #endregion Fields

        #region Methods

        #region IDB4Record interface methods

        /// <summary>
        /// Checks a raw record before loading it by reading the byte at the FmtNo offset (7) and
        /// comparing it with the constant 4. A null array throws NullReferenceException and an
        /// array of 7 bytes or fewer throws IndexOutOfRangeException, so callers must pass at least
        /// 8 bytes.
        /// </summary>
        public bool IsCorrectType(byte[] aRec)
        {
            if (aRec[_DB4Rec_Flds[(int)_DB4Rec_FmtNo_Index].nOffset] == 4)
                return(true);
            else
                return(false);
        }

        public void PostRead()
        {
        }

        #region Field properties
        /// <summary>
        /// The __Length, __Reps, __RecordOffset, __IsConstant and __Type properties of every field
        /// return literals rather than reading _DB4Rec_Flds, so they must be edited by hand
        /// whenever a table entry changes.
        /// </summary>
        [DB4RecordToolGendProp]
        public int RecNo__Length
        {
            get { return 1; }
        }
        [DB4RecordToolGendProp]
        public int RecNo__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendProp]
        public int RecNo__RecordOffset
        {
            get { return 0; }
        }
        [DB4RecordToolGendProp]
        public bool RecNo__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendProp]
        public System.Type RecNo__Type
        {
            get { return System.Type.GetType ("System.Byte"); }
        }
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public byte RecNo
        {
            get
            {
                // Reading before any record exists throws a DB4Exception from _DB4Rec_ChkNullGets
                // instead of failing inside DB4.GetByte on a null stream.
                _DB4Rec_ChkNullGets();
                return DB4.GetByte
                (_DB4Rec_Flds[(int)_DB4Rec_RecNo_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // A setter first rejects a field whose table nDeletedVerN is nonzero, then creates
                // an empty record if none is loaded, so a fresh instance can be filled field by
                // field without an explicit SetEmpty.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)_DB4Rec_RecNo_Index].nDeletedVerN);
                DB4.PutByte
                ( _DB4Rec_Flds[(int)_DB4Rec_RecNo_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
            }
        }

        [DB4RecordToolGendProp]
        public int Herd__Length
        {
            get { return 4; }
        }
        [DB4RecordToolGendProp]
        public int Herd__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendProp]
        public int Herd__RecordOffset
        {
            get { return 1; }
        }
        [DB4RecordToolGendProp]
        public bool Herd__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendProp]
        public System.Type Herd__Type
        {
            get { return System.Type.GetType ("System.Int32"); }
        }
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public int Herd
        {
            get
            {
                // Herd occupies offset 1 through 4, four bytes read as an int by DB4.GetIntBE.
                _DB4Rec_ChkNullGets();
                return DB4.GetIntBE
                (_DB4Rec_Flds[(int)_DB4Rec_Herd_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)_DB4Rec_Herd_Index].nDeletedVerN);
                // Writes all four bytes at offset 1; the neighbouring RecNo byte at 0 and RptNo at
                // 5 are outside this span.
                DB4.PutIntBE
                ( _DB4Rec_Flds[(int)_DB4Rec_Herd_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
            }
        }

        [DB4RecordToolGendProp]
        public int RptNo__Length
        {
            get { return 2; }
        }
        [DB4RecordToolGendProp]
        public int RptNo__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendProp]
        public int RptNo__RecordOffset
        {
            get { return 5; }
        }
        [DB4RecordToolGendProp]
        public bool RptNo__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendProp]
        public System.Type RptNo__Type
        {
            get { return System.Type.GetType ("System.Int16"); }
        }
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public short RptNo
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // RptNo is the two bytes at offsets 5 and 6, exposed as a short, so values outside
                // -32768 to 32767 cannot be stored here.
                return DB4.GetShortBE
                (_DB4Rec_Flds[(int)_DB4Rec_RptNo_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)_DB4Rec_RptNo_Index].nDeletedVerN);
                DB4.PutShortBE
                ( _DB4Rec_Flds[(int)_DB4Rec_RptNo_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
            }
        }

        [DB4RecordToolGendProp]
        public int FmtNo__Length
        {
            get { return 1; }
        }
        [DB4RecordToolGendProp]
        public int FmtNo__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendProp]
        public int FmtNo__RecordOffset
        {
            get { return 7; }
        }
        [DB4RecordToolGendProp]
        public bool FmtNo__IsConstant
        {
            get { return true; }
        }
        [DB4RecordToolGendProp]
        public System.Type FmtNo__Type
        {
            get { return System.Type.GetType ("System.Byte"); }
        }
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public byte FmtNo
        {
            get
            {
                // Returns the boxed (Byte)4 from the field table, so no record, stream or null
                // check is needed. The cast is an unboxing, which works only because the table
                // stores a Byte. There is no setter, and ItemArray's setter skips this index.
                return (byte)_DB4Rec_Flds[(int)_DB4Rec_FmtNo_Index].oConstData;
            }
        }

        [DB4RecordToolGendProp]
        public int SeqNo__Length
        {
            get { return 1; }
        }
        [DB4RecordToolGendProp]
        public int SeqNo__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendProp]
        public int SeqNo__RecordOffset
        {
            get { return 8; }
        }
        [DB4RecordToolGendProp]
        public bool SeqNo__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendProp]
        public System.Type SeqNo__Type
        {
            get { return System.Type.GetType ("System.Byte"); }
        }
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public byte SeqNo
        {
            get
            {
                // SeqNo at offset 8 is the last key byte; together with offsets 0 to 7 it
                // completes the 9-byte key that RetrieveKey works on.
                _DB4Rec_ChkNullGets();
                return DB4.GetByte
                (_DB4Rec_Flds[(int)_DB4Rec_SeqNo_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)_DB4Rec_SeqNo_Index].nDeletedVerN);
                DB4.PutByte
                ( _DB4Rec_Flds[(int)_DB4Rec_SeqNo_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
            }
        }

        [DB4RecordToolGendProp]
        public int Vers__Length
        {
            get { return 1; }
        }
        [DB4RecordToolGendProp]
        public int Vers__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendProp]
        public int Vers__RecordOffset
        {
            get { return 9; }
        }
        [DB4RecordToolGendProp]
        public bool Vers__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendProp]
        public System.Type Vers__Type
        {
            get { return System.Type.GetType ("System.Byte"); }
        }
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public byte Vers
        {
            get
            {
                // Vers at offset 9 is the first field after the key, so it is not among the five
                // fields InitKey touches.
                _DB4Rec_ChkNullGets();
                return DB4.GetByte
                (_DB4Rec_Flds[(int)_DB4Rec_Vers_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)_DB4Rec_Vers_Index].nDeletedVerN);
                DB4.PutByte
                ( _DB4Rec_Flds[(int)_DB4Rec_Vers_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
            }
        }

        [DB4RecordToolGendProp]
        public int Mne__Length
        {
            get { return 8; }
        }
        [DB4RecordToolGendProp]
        public int Mne__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendProp]
        public int Mne__RecordOffset
        {
            get { return 10; }
        }
        [DB4RecordToolGendProp]
        public bool Mne__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendProp]
        public System.Type Mne__Type
        {
            get { return System.Type.GetType ("System.String"); }
        }
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public string Mne
        {
            get
            {
                // Mne spans offsets 10 to 17; the length passed here comes from the table entry
                // (8), not from Mne__Length.
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString
                (_DB4Rec_Flds[(int)_DB4Rec_Mne_Index].nOffset, _DB4Rec_Flds[(int)_DB4Rec_Mne_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)_DB4Rec_Mne_Index].nDeletedVerN);
                // The value is written into exactly the table length of 8 bytes at offset 10, and
                // the field starts out through DB4.InitBlankASCIIString.
                DB4.PutASCIIString
                ( _DB4Rec_Flds[(int)_DB4Rec_Mne_Index].nOffset, _DB4Rec_Flds[(int)_DB4Rec_Mne_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
            }
        }

        [DB4RecordToolGendProp]
        public int Subt__Length
        {
            get { return 1; }
        }
        [DB4RecordToolGendProp]
        public int Subt__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendProp]
        public int Subt__RecordOffset
        {
            get { return 18; }
        }
        [DB4RecordToolGendProp]
        public bool Subt__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendProp]
        public System.Type Subt__Type
        {
            get { return System.Type.GetType ("System.String"); }
        }
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public string Subt
        {
            get
            {
                // Subt, Seq and Pl are one-byte ASCII strings at offsets 18, 19 and 20, each read
                // with its table length of 1.
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString
                (_DB4Rec_Flds[(int)_DB4Rec_Subt_Index].nOffset, _DB4Rec_Flds[(int)_DB4Rec_Subt_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)_DB4Rec_Subt_Index].nDeletedVerN);
                DB4.PutASCIIString
                ( _DB4Rec_Flds[(int)_DB4Rec_Subt_Index].nOffset, _DB4Rec_Flds[(int)_DB4Rec_Subt_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
            }
        }

        [DB4RecordToolGendProp]
        public int Seq__Length
        {
            get { return 1; }
        }
        [DB4RecordToolGendProp]
        public int Seq__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendProp]
        public int Seq__RecordOffset
        {
            get { return 19; }
        }
        [DB4RecordToolGendProp]
        public bool Seq__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendProp]
        public System.Type Seq__Type
        {
            get { return System.Type.GetType ("System.String"); }
        }
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public string Seq
        {
            get
            {
                // Same one-byte pattern as Subt, at offset 19.
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString
                (_DB4Rec_Flds[(int)_DB4Rec_Seq_Index].nOffset, _DB4Rec_Flds[(int)_DB4Rec_Seq_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)_DB4Rec_Seq_Index].nDeletedVerN);
                DB4.PutASCIIString
                ( _DB4Rec_Flds[(int)_DB4Rec_Seq_Index].nOffset, _DB4Rec_Flds[(int)_DB4Rec_Seq_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
            }
        }

        [DB4RecordToolGendProp]
        public int Pl__Length
        {
            get { return 1; }
        }
        [DB4RecordToolGendProp]
        public int Pl__Reps
        {
            get { return 1; }
        }
        [DB4RecordToolGendProp]
        public int Pl__RecordOffset
        {
            get { return 20; }
        }
        [DB4RecordToolGendProp]
        public bool Pl__IsConstant
        {
            get { return false; }
        }
        [DB4RecordToolGendProp]
        public System.Type Pl__Type
        {
            get { return System.Type.GetType ("System.String"); }
        }
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public string Pl
        {
            get
            {
                // Pl at offset 20 is the last field; its end at byte 21 equals _DB4Rec_nDefRecLth.
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString
                (_DB4Rec_Flds[(int)_DB4Rec_Pl_Index].nOffset, _DB4Rec_Flds[(int)_DB4Rec_Pl_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Same guard as the other setters: a nonzero nDeletedVerN throws before anything
                // is written.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[(int)_DB4Rec_Pl_Index].nDeletedVerN);
                DB4.PutASCIIString
                ( _DB4Rec_Flds[(int)_DB4Rec_Pl_Index].nOffset, _DB4Rec_Flds[(int)_DB4Rec_Pl_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
            }
        }

        #endregion Field properties

        /// <summary>
        /// Assigns the dummy member of each of the ten DB4RF fields that carry the DB4RecFld
        /// attributes, so each of those fields is referenced in code.
        /// </summary>
        private void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
            _RecNo.dummy = 0;
            _Herd.dummy = 0;
            _RptNo.dummy = 0;
            _FmtNo.dummy = 0;
            _SeqNo.dummy = 0;
            _Vers.dummy = 0;
            _Mne.dummy = 0;
            _Subt.dummy = 0;
            _Seq.dummy = 0;
            _Pl.dummy = 0;
        }

        [DB4RecordToolGend]
        public short RecVer
        {
            // Version of the loaded record as last set by SetByteArray, or copied by Clone, which
            // can differ from RecDefVer.
            get { return _DB4Rec_nVerN; }
        }

        [DB4RecordToolGend]
        public short RecDefVer
        {
            get { return _DB4Rec_nCurrVer; }
        }

        [DB4RecordToolGend]
        public short KeyLth
        {
            get { return _DB4Rec_nKeyLth; }
        }

        [DB4RecordToolGend]
        public bool Legacy
        {
            get { return _DB4Rec_bLegacy; }
        }

        [DB4RecordToolGend]
        public byte[] WorkBuffer
        {
            // Created on first access with size DB4.RecordLth(_DB4Rec_Flds) plus 50. If that call
            // returns the 21-byte layout length, the buffer is 71 bytes. The prealloc stream,
            // reader and writer are built over this same array at the same time and later go to
            // SetByteArrayNxt.
            get
            {
                if ( _DB4Rec_baWorkBuffer == null )
                {
                    _DB4Rec_baWorkBuffer =
                    new byte[DB4.RecordLth( _DB4Rec_Flds ) + _DB4Rec_nExtraBytes];
                    _DB4Rec_ms_prealloc = new MemoryStream ( _DB4Rec_baWorkBuffer );
                    _DB4Rec_br_prealloc = new BinaryReader ( _DB4Rec_ms_prealloc );
                    _DB4Rec_bw_prealloc = new BinaryWriter ( _DB4Rec_ms_prealloc );
                }
                return ( _DB4Rec_baWorkBuffer );
            }
        }

        [DB4RecordToolGend]
        public byte[] GetByteArray( out short nRecLth )
        {
            // The out length is the stored _DB4Rec_nRecLth from the last load or initialization,
            // taken before DB4.GetByteArray builds the array with version 1 and key length 9.
            nRecLth = _DB4Rec_nRecLth;
            return ( DB4.GetByteArray ( this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth ) );
        }

        [DB4RecordToolGend]
        public void InitConstants()
        {
            // Hands the whole instance to DB4 so constant fields such as FmtNo can be set from
            // their table initializers.
            DB4.InitConstants ( this );
        }

        [DB4RecordToolGend]
        public byte[] RetrieveKey()
        {
            // Works on the loaded record bytes with the 9-byte key length; the array is passed as
            // held, so it is null if no record was ever loaded.
            return ( DB4.RetrieveKey ( _DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this ) );
        }

        /// <summary>
        /// This record declares zero bit fields, and this method and ResetBitFldState have empty
        /// bodies.
        /// </summary>
        [DB4RecordToolGend]
        public void InitBitFldState( short nIndex)
        {
        }

        [DB4RecordToolGend]
        public void ResetBitFldState( short nIndex) 
        {
        }

        [DB4RecordToolGendAttribute]
        public void SetByteArray(byte[] aRec, short nRecLth)
        {
            // The length is stored before the call and passed by ref, so DB4.SetByteArray can
            // replace it. The streams, version and record array are also passed by ref and are
            // rebuilt by that call.
            _DB4Rec_nRecLth = nRecLth;
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br,
                ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer,
                ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
        }

        [DB4RecordToolGendAttribute]
        public void SetByteArrayNxt(byte[] aRec, short nRecLth)
        {
            // Differs from SetByteArray only in passing the prealloc stream, reader and writer,
            // which are null unless the WorkBuffer getter has run on this instance.
            _DB4Rec_nRecLth = nRecLth;
            DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br,
                ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer,
                ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds,
                _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
        }

        [DB4RecordToolGendAttribute]
        public void SetEmpty()
        {
            // Replaces the record array and, through the ref parameters, the stream, reader,
            // writer and length, so any earlier ByteArray reference no longer refers to the
            // current record.
            _DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br,
                ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
        }

        [DB4RecordToolGendAttribute]
        public void Initialize()
        {
            // Like SetEmpty, but it also passes the instance itself, so DB4.Initialize can work
            // through this record's properties while building the new array.
            _DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br,
                ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
        }

        [DB4RecordToolGend]
        public void InitKey()
        {
            // Ensures a record and streams exist, because DB4.InitKey receives the stream, reader
            // and writer by value and would otherwise get nulls.
            if ( _DB4Rec_ms == null)
            SetEmpty();
            DB4.InitKey ( _DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this ); 
        }

        [DB4RecordToolGend]
        public void InitUnusedBitFlds()
        {
        }

        [DB4RecordToolGend]
        public DB4Fld[] RecordFieldArray
        {
            // Returns the static table shared by every Sort instance, so changing an entry changes
            // the layout for all of them.
            get { return _DB4Rec_Flds; }
        }

        [DB4RecordToolGend]
        public short ExtraBytes
        {
            get { return ( _DB4Rec_nExtraBytes ); }
        }

        [DB4RecordToolGend]
        public short RecordLth
        {
            // Returns the constant 21 rather than computing a length from the field table.
            get { return ( _DB4Rec_nDefRecLth ); }
        }

        [DB4RecordToolGend]
        public string RecordType
        {
            get { return ( _DB4Rec_strRecType ); }
        }

        [DB4RecordToolGend]
        public MemoryStream MemStream
        {
            // These return the live stream, reader and writer, or null before any record exists.
            get { return ( _DB4Rec_ms ); }
        }

        [DB4RecordToolGend]
        public BinaryReader BReader
        {
            get { return ( _DB4Rec_br ); }
        }

        [DB4RecordToolGend]
        public BinaryWriter BWriter
        {
            get { return ( _DB4Rec_bw ); }
        }

        [DB4RecordToolGend]
        public byte[] ByteArray
        {
            // Returns the array this instance holds, not a copy.
            get { return ( _DB4Rec_baDataRecord ); }
        }

        [DB4RecordToolGend]
        public short CountKeyFields
        {
            get { return ( _DB4Rec_nKeyFlds ); }
        }

        [DB4RecordToolGend]
        public object[] ItemArray
        {
            get
            {
                // Each property read here goes through the normal getters, so building the array
                // on an instance with no record throws DB4Exception at RecNo.
                object[] anItemArray = new object[10];
                anItemArray[_DB4Rec_RecNo_Index] = this.RecNo;
                anItemArray[_DB4Rec_Herd_Index] = this.Herd;
                anItemArray[_DB4Rec_RptNo_Index] = this.RptNo;
                anItemArray[_DB4Rec_FmtNo_Index] = this.FmtNo;
                anItemArray[_DB4Rec_SeqNo_Index] = this.SeqNo;
                anItemArray[_DB4Rec_Vers_Index] = this.Vers;
                anItemArray[_DB4Rec_Mne_Index] = this.Mne;
                anItemArray[_DB4Rec_Subt_Index] = this.Subt;
                anItemArray[_DB4Rec_Seq_Index] = this.Seq;
                anItemArray[_DB4Rec_Pl_Index] = this.Pl;
                return anItemArray;
            }
            set
            {
            // The casts are unboxing casts, so each element must be the exact boxed type: an Int32
            // boxed as long at index 1 throws InvalidCastException. Index 3 is skipped because
            // FmtNo has no setter. The array needs at least 10 elements, and if one assignment
            // throws, the earlier ones stay written.
            this.RecNo = (System.Byte) value[0];
            this.Herd = (System.Int32) value[1];
            this.RptNo = (System.Int16) value[2];
            this.SeqNo = (System.Byte) value[4];
            this.Vers = (System.Byte) value[5];
            this.Mne = (System.String) value[6];
            this.Subt = (System.String) value[7];
            this.Seq = (System.String) value[8];
            this.Pl = (System.String) value[9];
            }
        }

        [DB4RecordToolGend]
        public object Clone()
        {
            // Copies the version and length, then deep-copies the record bytes and builds a new
            // stream, reader and writer over the copy, so edits to the clone do not reach the
            // original. The work buffer and prealloc objects are not copied and are rebuilt on the
            // clone's first WorkBuffer access. Cloning an instance without a record gives a clone
            // whose getters throw.
            Sort anInst = new Sort ();
            anInst._DB4Rec_nVerN = this._DB4Rec_nVerN;
            anInst._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
            if ( this._DB4Rec_baDataRecord != null )
            {
                anInst._DB4Rec_baDataRecord = (byte[]) this._DB4Rec_baDataRecord.Clone ();
                anInst._DB4Rec_ms = new MemoryStream ( anInst._DB4Rec_baDataRecord );
                anInst._DB4Rec_br = new BinaryReader ( anInst._DB4Rec_ms );
                anInst._DB4Rec_bw = new BinaryWriter ( anInst._DB4Rec_ms );
            }
            return anInst;
        }

        internal void _DB4Rec_ChkNullGets()
        {
            // The stream is null until a record has been set, emptied or initialized, and the
            // message text comes from DB4's lookup under "GetNullRec".
            if ( _DB4Rec_ms == null )
                throw new DB4Exception ( DB4.LookUpExpString ( "GetNullRec" ) );
        }

        internal void _DB4Rec_ChkEmpty( short nDeleted )
        {
            // The deleted check comes before the empty-record creation, so a rejected set leaves
            // the instance without a record if it had none.
            if (nDeleted != 0)
                throw new DB4Exception (DB4.LookUpExpString ("SetDelFld"));
            if ( _DB4Rec_ms == null )
                SetEmpty();
        }
        #endregion IDB4Record interface methods

        #endregion Methods
    }
}
