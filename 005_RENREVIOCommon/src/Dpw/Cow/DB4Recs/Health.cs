/*
 * Maps a fixed 29-byte binary record onto typed properties: a static field table gives each
 * field's offset and length, and each getter and setter reads or writes that slice of an in-memory
 * byte array through a shared MemoryStream, BinaryReader and BinaryWriter by calling DB4 helpers.
 * The first 16 bytes hold seven fields and form the key. Two of those bytes are constants, 2 at
 * offset 0 and 1 at offset 14, and IsCorrectType checks them to recognise the record kind. Getters
 * need a buffer and throw a DB4Exception without one, while setters create it on demand through
 * SetEmpty, so a fresh instance can be filled by assignment. Clone duplicates the buffer, and
 * ItemArray moves all ten values in or out at once in table order.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.Cow.DB4Recs
{
    [DB4Record(Legacy = true)]
	public partial class Health : IDB4Record, ICloneable
    {
        //record ver num
        const short _DB4Rec_nCurrVer = 1;
        /// <summary>
        /// Key spans bytes 0 through 15, the seven key fields
        /// recno(1)+herd(4)+hfr(1)+ctl(4)+date(4)+type(1)+seq(1) = 16; RetrieveKey and GetByteArray
        /// receive this value.
        /// </summary>
        const short _DB4Rec_nKeyLth = 16;
        /// <summary>
        /// Number of leading table entries InitKey is told are key fields; it must stay equal to
        /// the count of field attributes carrying a KeyFieldNumber.
        /// </summary>
        const short _DB4Rec_nKeyFlds = 7;
        /// <summary>
        /// Matches the ten entries in _DB4Rec_Flds and the ten slots ItemArray builds.
        /// </summary>
        const short _DB4Rec_nFlds = 10;
        const short _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// Slack added to the table-derived record length when WorkBuffer allocates its scratch
        /// array.
        /// </summary>
        const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// The last field, sEvent, starts at offset 18 and is 11 bytes long, so the record ends at
        /// 29; the RecordLth property returns this constant rather than a value computed from the
        /// table, so it must be edited together with the layout.
        /// </summary>
        const short _DB4Rec_nDefRecLth = 29;
        const string _DB4Rec_strRecType = "Health";
        const bool _DB4Rec_bLegacy = true;
        /// <summary>
        /// Positions in _DB4Rec_Flds and in the ItemArray object array; the property accessors
        /// index the table with the same numbers written as literals, so reordering the table means
        /// changing both.
        /// </summary>
        const short _DB4Rec_recno_Index = 0;
        const short _DB4Rec_herd_Index = 1;
        const short _DB4Rec_hfr_Index = 2;
        const short _DB4Rec_ctl_Index = 3;
        const short _DB4Rec_date_Index = 4;
        const short _DB4Rec_type_Index = 5;
        const short _DB4Rec_seq_Index = 6;
        const short _DB4Rec_vers_Index = 7;
        const short _DB4Rec_tcn_Index = 8;
        const short _DB4Rec_sEvent_Index = 9;
        /// <summary>
        /// Constant key byte fixed at 2; the recno property returns it from the table's constant
        /// data rather than from the buffer, and IsCorrectType tests byte 0 against it.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.I, ConstValue = (byte)2, KeyFieldNumber=1)]
        DB4RF _recno;
        [DB4RecFldAttribute(DB4RecFldType.L, KeyFieldNumber=2)]
        DB4RF _herd;
        [DB4RecFldAttribute(DB4RecFldType.I, KeyFieldNumber=3)]
        DB4RF _hfr;
        [DB4RecFldAttribute(DB4RecFldType.L, KeyFieldNumber=4)]
        DB4RF _ctl;
        [DB4RecFldAttribute(DB4RecFldType.L, KeyFieldNumber=5)]
        DB4RF _date;
        /// <summary>
        /// Second constant key byte, fixed at 1 at offset 14, the other value IsCorrectType tests.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.I, ConstValue = (byte)1, KeyFieldNumber=6)]
        DB4RF _type;
        [DB4RecFldAttribute(DB4RecFldType.I, KeyFieldNumber=7)]
        DB4RF _seq;
        /// <summary>
        /// First field after the key, so it lies outside the 16 bytes RetrieveKey works on.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.I)]
        DB4RF _vers;
        /// <summary>
        /// The two R fields hold text; tcn occupies one byte and sEvent eleven.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.R, Length=1)]
        DB4RF _tcn;
        [DB4RecFldAttribute(DB4RecFldType.R, Length=11)]
        DB4RF _sEvent;
        #region Standard instance vars---------------------------------
        /// <summary>
        /// Stream over the record's bytes; Clone builds it over _DB4Rec_baDataRecord. Null means no
        /// record is present, which getters reject and setters answer by calling SetEmpty.
        /// </summary>
        MemoryStream _DB4Rec_ms;
        /// <summary>
        /// Reader and writer share _DB4Rec_ms, and every DB4 get or put call is handed the field's
        /// table offset along with them.
        /// </summary>
        BinaryReader _DB4Rec_br;
        BinaryWriter _DB4Rec_bw;
        byte[] _DB4Rec_baDataRecord = null;
        /// <summary>
        /// Reported by GetByteArray through its out parameter and copied by Clone.
        /// </summary>
        short _DB4Rec_nRecLth;
        /// <summary>
        /// Second stream trio, created only by WorkBuffer over its scratch array and kept apart
        /// from the record's own stream.
        /// </summary>
        MemoryStream _DB4Rec_ms_prealloc;
        BinaryReader _DB4Rec_br_prealloc;
        BinaryWriter _DB4Rec_bw_prealloc;
        #endregion-----------------------------------------------------

        #region static method IsCorrectType
        /// <summary>
        /// Recognises a raw record by its two constant bytes: byte 0 must be 2, and byte 1+4+1+4+4
        /// = 14, just past recno, herd, hfr, ctl and date, must be 1. An array with 2 at index 0
        /// and 1 at index 14 returns true, and any other value in either spot returns false. The
        /// array needs at least 15 bytes or indexing throws IndexOutOfRangeException, and a null
        /// array throws NullReferenceException.
        /// </summary>
        public bool IsCorrectType(byte[] aRec)
        {
            if (aRec[0] == 2 && aRec[1 + 4 + 1 + 4 + 4] == 1)
                return true;
            else
                return false;
        }
        #endregion

        /// <summary>
        /// Empty, so reading a Health record runs no follow-up step.
        /// </summary>
        public void PostRead()
        {
        }

        #region properties-------------------------------------------
        /// <summary>
        /// Each field has five descriptive properties (length, repetitions, offset, constant flag,
        /// CLR type) that return literals; they repeat the _DB4Rec_Flds entry without reading it,
        /// so a layout change must update both or they will disagree.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int recno__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int recno__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int recno__RecordOffset
        {
            get
            {
                return 0;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public Boolean recno__IsConstant
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Type.GetType with this full name yields typeof(byte); each *_Type property names the
        /// same CLR type as the field's table entry.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public Type recno__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }


        /// <summary>
        /// Read-only: the value is the constant stored in table entry 0, so it is available before
        /// any buffer exists and cannot be overwritten through this class.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        [DB4RecordField()]
        public byte recno
        {
            get
            {
                return (byte)_DB4Rec_Flds[0].oConstData;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int herd__Length
        {
            get
            {
                return 4;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int herd__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int herd__RecordOffset
        {
            // Offset 1 follows the one-byte recno at offset 0.
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public Boolean herd__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public Type herd__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }


        [DB4RecordToolGendPropAttribute]
        [DB4RecordField()]
        public int herd
        {
            get
            {
                // Throws a DB4Exception when no stream exists, before the DB4 read is attempted.
                _DB4Rec_ChkNullGets();
                // Four bytes at offset 1 are read from the shared stream through DB4.GetIntBE.
                return DB4.GetIntBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Passes the field's deleted-version number; a nonzero value rejects the write,
                // and a missing stream is created first, so the first assignment to a fresh
                // instance succeeds.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int hfr__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int hfr__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int hfr__RecordOffset
        {
            get
            {
                // 5 = 1 + 4, just after recno and the four-byte herd.
                return 5;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public Boolean hfr__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public Type hfr__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }


        [DB4RecordField()]
        [DB4RecordToolGendPropAttribute]
        public byte hfr
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // One-byte field, read and written with the byte helpers at offset 5.
                return DB4.GetByte(_DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int ctl__Length
        {
            get
            {
                return 4;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int ctl__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int ctl__RecordOffset
        {
            get
            {
                return 6;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public Boolean ctl__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public Type ctl__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }


        [DB4RecordField()]
        [DB4RecordToolGendPropAttribute]
        public int ctl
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

        [DB4RecordToolGendPropAttribute]
        public int date__Length
        {
            get
            {
                return 4;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int date__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int date__RecordOffset
        {
            get
            {
                // 10 = 6 + 4, just after the four-byte ctl.
                return 10;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public Boolean date__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public Type date__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }


        [DB4RecordToolGendPropAttribute]
        [DB4RecordField()]
        public int date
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

        [DB4RecordToolGendPropAttribute]
        public int type__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int type__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int type__RecordOffset
        {
            get
            {
                // Offset 14 is the byte IsCorrectType checks for the value 1.
                return 14;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public Boolean type__IsConstant
        {
            get
            {
                return true;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public Type type__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }


        [DB4RecordToolGendPropAttribute]
        [DB4RecordField()]
        public byte type
        {
            get
            {
                // Returns the table constant 1 without reading offset 14 of the buffer, so it
                // reports 1 whatever byte the buffer holds there.
                return (byte)_DB4Rec_Flds[5].oConstData;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int seq__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int seq__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int seq__RecordOffset
        {
            get
            {
                // Offset 15 is the last key byte; the key covers offsets 0 to 15.
                return 15;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public Boolean seq__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public Type seq__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }


        [DB4RecordField()]
        [DB4RecordToolGendPropAttribute]
        public byte seq
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int vers__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int vers__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int vers__RecordOffset
        {
            get
            {
                // Offset 16 is the first byte past the 16-byte key.
                return 16;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public Boolean vers__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public Type vers__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }


        [DB4RecordField()]
        [DB4RecordToolGendPropAttribute]
        public byte vers
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int tcn__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int tcn__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int tcn__RecordOffset
        {
            get
            {
                return 17;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public Boolean tcn__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public Type tcn__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }


        [DB4RecordField()]
        [DB4RecordToolGendPropAttribute]
        public String tcn
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Text fields hand the helper both the offset and the table length, one byte for
                // tcn.
                return (DB4.GetASCIIZString(_DB4Rec_Flds[8].nOffset, _DB4Rec_Flds[8].nLth, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN);
                // The write uses the same offset and one-byte table length as the read.
                DB4.PutASCIIZString(_DB4Rec_Flds[8].nOffset, _DB4Rec_Flds[8].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int sEvent__Length
        {
            get
            {
                return 11;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int sEvent__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int sEvent__RecordOffset
        {
            get
            {
                // 18 + 11 = 29, the full record length.
                return 18;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public Boolean sEvent__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public Type sEvent__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }


        [DB4RecordToolGendPropAttribute]
        [DB4RecordField()]
        public String sEvent
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // sEvent passes its 11-byte table length along with offset 18.
                return (DB4.GetASCIIZString(_DB4Rec_Flds[9].nOffset, _DB4Rec_Flds[9].nLth, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN);
                // Written with the same offset and 11-byte length, so editing the table entry
                // changes reads and writes alike.
                DB4.PutASCIIZString(_DB4Rec_Flds[9].nOffset, _DB4Rec_Flds[9].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Assigns each attributed DB4RF field once so the fields that carry DB4RecFldAttribute
        /// metadata are referenced in code; only their dummy member is written.
        /// </summary>
        void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
            _recno.dummy = 0;
            _herd.dummy = 0;
            _hfr.dummy = 0;
            _ctl.dummy = 0;
            _date.dummy = 0;
            _type.dummy = 0;
            _seq.dummy = 0;
            _vers.dummy = 0;
            _tcn.dummy = 0;
            _sEvent.dummy = 0;
        }
        /// <summary>
        /// Record version reported by RecVer; it starts at 0, and Clone copies it into the copy.
        /// </summary>
        private short _DB4Rec_nVerN = 0;
        /// <summary>
        /// Null until WorkBuffer first runs.
        /// </summary>
        private byte[] _DB4Rec_baWorkBuffer = null;

        #endregion-----
        /// <summary>
        /// The record attribute repeats key length 16, version 1, 7 key fields, 50 extra bytes, the
        /// type name and 10 fields. The field attributes below list each field's offset, length and
        /// initialiser in a different order from the table. The static table after them is what the
        /// accessors index: entry order equals the _Index constants, the first argument is the byte
        /// offset, and recno and type carry constants 2 and 1 with DB4.InitConstByte while the rest
        /// use DB4.InitZero.
        /// </summary>
        [DB4RecordPersistRecInfoAttribute((short)16, (short)1, (short)7, (short)50, "Health", (short)10, true)]

        #region database record/field info------------------------
        [DB4RecordPersistFldInfoAttribute((short)0, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.I, (object)(byte)2, "recno", "recno", "System.Byte", "recno", false, (short)1, false, false, (short)0, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)16, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.I, typeof(DB4RecordNullPlaceHolder), "vers", "vers", "System.Byte", "vers", false, (short)0, false, false, (short)7, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)18, (short)11, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.R, typeof(DB4RecordNullPlaceHolder), "sEvent", "sEvent", "System.String", "sEvent", false, (short)0, false, false, (short)9, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)5, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.I, typeof(DB4RecordNullPlaceHolder), "hfr", "hfr", "System.Byte", "hfr", false, (short)3, false, false, (short)2, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)15, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.I, typeof(DB4RecordNullPlaceHolder), "seq", "seq", "System.Byte", "seq", false, (short)7, false, false, (short)6, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)17, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.R, typeof(DB4RecordNullPlaceHolder), "tcn", "tcn", "System.String", "tcn", false, (short)0, false, false, (short)8, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)1, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.L, typeof(DB4RecordNullPlaceHolder), "herd", "herd", "System.Int32", "herd", false, (short)2, false, false, (short)1, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)6, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.L, typeof(DB4RecordNullPlaceHolder), "ctl", "ctl", "System.Int32", "ctl", false, (short)4, false, false, (short)3, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)10, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.L, typeof(DB4RecordNullPlaceHolder), "date", "date", "System.Int32", "date", false, (short)5, false, false, (short)4, "", "", "", "", "", "", (short)1)]
        [DB4RecordPersistFldInfoAttribute((short)14, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.I, (object)(byte)1, "type", "type", "System.Byte", "type", false, (short)6, false, false, (short)5, "", "", "", "", "", "", (short)1)]
        private static DB4Fld[] _DB4Rec_Flds = {
                                                   new DB4Fld((short)0, (short)1, (short) 0, DB4.InitConstByte, (object)(byte)2, "recno", "recno", Type.GetType("System.Byte"), (short) 0, (short) 1, 1),
                                                   new DB4Fld((short)1, (short)4, (short) 0, DB4.InitZero, null, "herd", "herd", Type.GetType("System.Int32"), (short) 0, (short) 1, 4),
                                                   new DB4Fld((short)5, (short)1, (short) 0, DB4.InitZero, null, "hfr", "hfr", Type.GetType("System.Byte"), (short) 0, (short) 1, 1),
                                                   new DB4Fld((short)6, (short)4, (short) 0, DB4.InitZero, null, "ctl", "ctl", Type.GetType("System.Int32"), (short) 0, (short) 1, 4),
                                                   new DB4Fld((short)10, (short)4, (short) 0, DB4.InitZero, null, "date", "date", Type.GetType("System.Int32"), (short) 0, (short) 1, 4),
                                                   new DB4Fld((short)14, (short)1, (short) 0, DB4.InitConstByte, (object)(byte)1, "type", "type", Type.GetType("System.Byte"), (short) 0, (short) 1, 1),
                                                   new DB4Fld((short)15, (short)1, (short) 0, DB4.InitZero, null, "seq", "seq", Type.GetType("System.Byte"), (short) 0, (short) 1, 1),
                                                   new DB4Fld((short)16, (short)1, (short) 0, DB4.InitZero, null, "vers", "vers", Type.GetType("System.Byte"), (short) 0, (short) 1, 1),
                                                   new DB4Fld((short)17, (short)1, (short) 0, DB4.InitZero, null, "tcn", "tcn", Type.GetType("System.String"), (short) 0, (short) 1, 1),
                                                   new DB4Fld((short)18, (short)11, (short) 0, DB4.InitZero, null, "sEvent", "sEvent", Type.GetType("System.String"), (short) 0, (short) 1, 11)};
        #endregion

        #region RecordTool Properties-------------------------------
        /// <summary>
        /// Version of the current record; on a new instance this is 0, while RecDefVer returns 1.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short RecVer
        {
            get
            {
                return _DB4Rec_nVerN;
            }
        }

        [DB4RecordToolGendAttribute]
        public short RecDefVer
        {
            get
            {
                return _DB4Rec_nCurrVer;
            }
        }

        [DB4RecordToolGendAttribute]
        public short KeyLth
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

        /// <summary>
        /// Creates, on first use only, a scratch array of DB4.RecordLth(_DB4Rec_Flds) + 50 bytes
        /// and a separate stream, reader and writer over it, then returns that same array on later
        /// calls. A MemoryStream built over an existing array cannot grow, so that sum bounds what
        /// the prealloc writer can hold. The table's field lengths add up to 29, the value of the
        /// RecordLth property.
        /// </summary>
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
        #endregion

        #region interface members
        /// <summary>
        /// The out length is taken from _DB4Rec_nRecLth before DB4.GetByteArray builds the array
        /// from this record with definition version 1 and key length 16.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] GetByteArray(out short nRecLth)
        {
            nRecLth = _DB4Rec_nRecLth;
            return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
        }

        /// <summary>
        /// Hands this record to DB4.InitConstants; in the table, recno and type are the entries
        /// with constant data and the DB4.InitConstByte initialiser.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitConstants()
        {
            DB4.InitConstants(this);
        }

        /// <summary>
        /// Passes the current record array, which is null until one is set, along with the 16-byte
        /// key length.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] RetrieveKey()
        {
            return (DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this));
        }

        /// <summary>
        /// There are no bit fields (_DB4Rec_nBitFlds is 0), so the bit-field hooks are empty.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitBitFldState(short nIndex)
        {
        }

        [DB4RecordToolGendAttribute]
        public void ResetBitFldState(short nIndex)
        {
        }

        /// <summary>
        /// Makes sure a stream exists through SetEmpty before DB4.InitKey receives the table, the
        /// seven-key-field count, and the stream, reader and writer, which would otherwise be null
        /// on a fresh instance.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitKey()
        {
            if (_DB4Rec_ms == null) SetEmpty();
            DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br,
                    _DB4Rec_bw, (IDB4Record)this);
        }

        [DB4RecordToolGendAttribute]
        public void InitUnusedBitFlds()
        {

        }

        /// <summary>
        /// Returns the shared static table itself, so a change to one of its entries affects every
        /// Health instance.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public DB4Fld[] RecordFieldArray
        {
            get { return _DB4Rec_Flds; }
        }

        [DB4RecordToolGendAttribute]
        public short ExtraBytes
        {
            get { return _DB4Rec_nExtraBytes; }
        }

        /// <summary>
        /// Returns the fixed 29, not the length of the current buffer.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short RecordLth
        {
            get { return _DB4Rec_nDefRecLth; }
        }

        [DB4RecordToolGendAttribute]
        public string RecordType
        {
            get { return _DB4Rec_strRecType; }
        }

        /// <summary>
        /// Null on a fresh instance; exposes the same stream the field accessors use.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public MemoryStream MemStream
        {
            get { return _DB4Rec_ms; }
        }

        [DB4RecordToolGendAttribute]
        public BinaryReader BReader
        {
            get { return _DB4Rec_br; }
        }

        [DB4RecordToolGendAttribute]
        public BinaryWriter BWriter
        {
            get { return _DB4Rec_bw; }
        }

        /// <summary>
        /// The array backing the record, null on a fresh instance.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] ByteArray
        {
            get { return _DB4Rec_baDataRecord; }
        }

        [DB4RecordToolGendAttribute]
        public short CountKeyFields
        {
            get { return _DB4Rec_nKeyFlds; }
        }
        /// <summary>
        /// The getter fills a ten-slot array in table order by calling every property, so with no
        /// stream it throws the DB4Exception from _DB4Rec_ChkNullGets at herd. The setter skips
        /// recno and type, which have no setters, and unboxes each slot, so the array needs at
        /// least ten entries of exact runtime types. A boxed int in slot 2 (hfr) throws
        /// InvalidCastException, because unboxing does not convert int to byte.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public Object[] ItemArray
        {
            get
            {
                object[] oa = new object[10];
                oa[_DB4Rec_recno_Index] = recno;
                oa[_DB4Rec_herd_Index] = herd;
                oa[_DB4Rec_hfr_Index] = hfr;
                oa[_DB4Rec_ctl_Index] = ctl;
                oa[_DB4Rec_date_Index] = date;
                oa[_DB4Rec_type_Index] = type;
                oa[_DB4Rec_seq_Index] = seq;
                oa[_DB4Rec_vers_Index] = vers;
                oa[_DB4Rec_tcn_Index] = tcn;
                oa[_DB4Rec_sEvent_Index] = sEvent;
                return (oa);
            }
            set
            {
                Object[] oa = value;
                // This first assignment can call SetEmpty, so a fresh instance gets its stream
                // here; slots already written stay written if a later cast throws.
                herd = (int)oa[_DB4Rec_herd_Index];
                hfr = (byte)oa[_DB4Rec_hfr_Index];
                ctl = (int)oa[_DB4Rec_ctl_Index];
                date = (int)oa[_DB4Rec_date_Index];
                seq = (byte)oa[_DB4Rec_seq_Index];
                vers = (byte)oa[_DB4Rec_vers_Index];
                tcn = (String)oa[_DB4Rec_tcn_Index];
                sEvent = (String)oa[_DB4Rec_sEvent_Index];
            }
        }

        /// <summary>
        /// Copies the version and length, then gives the copy its own array from Array.Clone plus a
        /// new stream, reader and writer over it, so writes to either record leave the other
        /// unchanged. The work buffer is not copied, and the copy builds its own on first
        /// WorkBuffer use. When this record has no array the copy has none either, and its getters
        /// throw until a setter creates one.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public object Clone()
        {
            Health DB4Recx = new Health();

            DB4Recx._DB4Rec_nVerN = _DB4Rec_nVerN;
            DB4Recx._DB4Rec_nRecLth = _DB4Rec_nRecLth;
            if (this._DB4Rec_baDataRecord != null)
            {
                DB4Recx._DB4Rec_baDataRecord = (byte[])this._DB4Rec_baDataRecord.Clone();
                DB4Recx._DB4Rec_ms = new MemoryStream(DB4Recx._DB4Rec_baDataRecord);
                DB4Recx._DB4Rec_br = new BinaryReader(DB4Recx._DB4Rec_ms);
                DB4Recx._DB4Rec_bw = new BinaryWriter(DB4Recx._DB4Rec_ms);
            }

            return DB4Recx;
        }
        #endregion

        #region standard helper methods
        /// <summary>
        /// Check run by each getter that reads the buffer; recno and type skip it because they read
        /// only the table. The message text comes from DB4.LookUpExpString with the key GetNullRec.
        /// </summary>
        internal void _DB4Rec_ChkNullGets()
        {
            if (_DB4Rec_ms == null)
                throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
        }

        /// <summary>
        /// Check run by each setter: a field with a nonzero deleted-version number refuses writes
        /// with a DB4Exception; otherwise a missing stream is created through SetEmpty.
        /// </summary>
        internal void _DB4Rec_ChkEmpty(short nDeleted)
        {
            if (nDeleted != 0)
                throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
            /* lazy allocation */
            if (_DB4Rec_ms == null)
                SetEmpty();
        }
        #endregion
    }
}
