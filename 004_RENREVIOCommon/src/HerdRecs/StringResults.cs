/*
 * Maps one fixed-layout 98-byte binary record onto typed properties. Each property reads or writes
 * its value at a fixed byte offset in a MemoryStream through the static DB4 helpers. The static
 * _DB4Rec_Flds table, the per-column __Length and __RecordOffset properties and the index
 * constants all describe that same layout, so they must agree. The first 17 bytes form the key
 * (RECNO, lHerd, dDate, shFldNo, bFldCode, bSeq); the key accessors use the BE variants of the DB4
 * helpers, while the data columns after them use the plain ones. A record starts with no stream:
 * every getter except RECNO throws until a stream exists, while every setter, InitKey and the
 * ItemArray setter first call SetEmpty when none exists. The IDB4Record members hand the layout
 * constants, field table and stream objects to DB4.GetByteArray, DB4.RetrieveKey, DB4.InitKey and
 * DB4.InitConstants, and Clone deep-copies the data bytes so a copy can be edited on its own.
 */
using System;
using System.Windows.Forms;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.HerdRecs
{
    [DB4Record(Legacy = true)]
    public partial class StringResults : IDB4Record, ICloneable
    {
        #region Record Infrastructure

        /// <summary>
        /// Version of this instance, starting at zero. RecVer returns it and Clone copies it; the
        /// layout version is the separate constant _DB4Rec_nCurrVer.
        /// </summary>
        private short _DB4Rec_nVerN = 0;
        /// <summary>
        /// Scratch buffer created on the first read of WorkBuffer and sized from the field table
        /// plus _DB4Rec_nExtraBytes. It is a different array from the data record that the property
        /// accessors read and write.
        /// </summary>
        private byte[] _DB4Rec_baWorkBuffer = null;

        /// <summary>
        /// Property values live in the byte buffer, not in these DB4RF fields. Each field carries
        /// an attribute declaring its column type, and KeyFieldNumber 1 to 6 marks the key columns
        /// in the same order as the first six entries of _DB4Rec_Flds. RECNO is fixed at 1 by
        /// ConstValue, which matches the constant byte in its table entry.
        /// </summary>
        [DB4RecFld(DB4RecFldType.BIT, ConstValue = 1, KeyFieldNumber = 1)]
        private DB4RF _RECNO;

        /// <summary>
        /// lHerd is key column 2, held in 4 bytes at offset 1.
        /// </summary>
        [DB4RecFld(DB4RecFldType.INT, KeyFieldNumber = 2)]
        private DB4RF _lHerd;

        [DB4RecFld(DB4RecFldType.DATETIME, KeyFieldNumber = 3)]
        private DB4RF _dDate;

        [DB4RecFld(DB4RecFldType.WORD, KeyFieldNumber = 4)]
        private DB4RF _shFldNo;

        [DB4RecFld(DB4RecFldType.BIT, KeyFieldNumber = 5)]
        private DB4RF _bFldCode;

        [DB4RecFld(DB4RecFldType.BIT, KeyFieldNumber = 6)]
        private DB4RF _bSeq;

        /// <summary>
        /// vers is the first non-key column and sits at byte 17, directly after the 17-byte key.
        /// </summary>
        [DB4RecFld(DB4RecFldType.BIT)]
        private DB4RF _vers;

        /// <summary>
        /// The attribute column types are kept apart from the stored widths. The byte width and CLR
        /// type of each value come from _DB4Rec_Flds, which gives iTStr and the other BIGINT
        /// columns here 4 bytes each as Int32.
        /// </summary>
        [DB4RecFld(DB4RecFldType.BIGINT)]
        private DB4RF _iTStr;

        [DB4RecFld(DB4RecFldType.BIGINT)]
        private DB4RF _sold;

        [DB4RecFld(DB4RecFldType.BIGINT)]
        private DB4RF _dry;

        [DB4RecFld(DB4RecFldType.BIGINT)]
        private DB4RF _inmilkTotal;

        [DB4RecFld(DB4RecFldType.BIGINT)]
        private DB4RF _inmilkh;

        [DB4RecFld(DB4RecFldType.BIGINT)]
        private DB4RF _nomilk;

        /// <summary>
        /// mlkt is the only floating-point column. It is stored as an 8-byte Double and initialised
        /// with DB4.InitDouble rather than InitZero.
        /// </summary>
        [DB4RecFld(DB4RecFldType.FLOAT)]
        private DB4RF _mlkt;

        /// <summary>
        /// StartTime and EndTime are TIME columns held as 8-byte Int64 values, as is the DATETIME
        /// key column dDate.
        /// </summary>
        [DB4RecFld(DB4RecFldType.TIME)]
        private DB4RF _StartTime;

        [DB4RecFld(DB4RecFldType.TIME)]
        private DB4RF _EndTime;

        [DB4RecFld(DB4RecFldType.BIGINT)]
        private DB4RF _Duration;

        [DB4RecFld(DB4RecFldType.BIGINT)]
        private DB4RF _Deviation;

        [DB4RecFld(DB4RecFldType.BIGINT)]
        private DB4RF _Identified;

        [DB4RecFld(DB4RecFldType.BIGINT)]
        private DB4RF _MilkPerHour;

        /// <summary>
        /// The eight SMALLINT columns from here on are 2-byte Int16 values filling bytes 82 to 97,
        /// which ends the 98-byte record.
        /// </summary>
        [DB4RecFld(DB4RecFldType.SMALLINT)]
        private DB4RF _shMilkPerCow;

        [DB4RecFld(DB4RecFldType.SMALLINT)]
        private DB4RF _shCowsPerHour;

        [DB4RecFld(DB4RecFldType.SMALLINT)]
        private DB4RF _shHrs;
 
        [DB4RecFld(DB4RecFldType.SMALLINT)]
        private DB4RF _shMilkPerMin;

        [DB4RecFld(DB4RecFldType.SMALLINT)]
        private DB4RF _shAvgDuration;
        [DB4RecFld(DB4RecFldType.SMALLINT)]
        private DB4RF _shAvgDeviation;

        [DB4RecFld(DB4RecFldType.SMALLINT)]
        private DB4RF _shNotIdentified;
        [DB4RecFld(DB4RecFldType.SMALLINT)]
        private DB4RF _shPercentTimeAttached;


        /// <summary>
        /// Stream, reader and writer over the data record that every field accessor uses. They
        /// start null, and Clone sets them for a copy. The null test in _DB4Rec_ChkNullGets and
        /// _DB4Rec_ChkEmpty decides whether a getter throws or a setter calls SetEmpty.
        /// </summary>
        private System.IO.MemoryStream _DB4Rec_ms = null;
        private System.IO.BinaryReader _DB4Rec_br = null;
        private System.IO.BinaryWriter _DB4Rec_bw = null;
        /// <summary>
        /// Data record bytes. Clone deep-copies this array, RetrieveKey passes it to
        /// DB4.RetrieveKey and ByteArray exposes it directly. It starts null and, among the members
        /// here, only Clone assigns it.
        /// </summary>
        private byte[] _DB4Rec_baDataRecord = null;


        /// <summary>
        /// Record length reported through GetByteArray's out parameter. It defaults to zero and
        /// Clone copies it. It is distinct from the constant 98-byte layout length in
        /// _DB4Rec_nDefRecLth, which RecordLth returns.
        /// </summary>
        private short _DB4Rec_nRecLth;
        /// <summary>
        /// Layout version 1, returned by RecDefVer and passed to DB4.GetByteArray.
        /// </summary>
        private const short _DB4Rec_nCurrVer = 1;
        /// <summary>
        /// Key length in bytes, the sum of the six key widths: RECNO 1 + lHerd 4 + dDate 8 +
        /// shFldNo 2 + bFldCode 1 + bSeq 1 = 17. That is also the offset of vers, the first data
        /// column.
        /// </summary>
        private const short _DB4Rec_nKeyLth = 17;
        private const short _DB4Rec_nKeyFlds = 6;
        /// <summary>
        /// Column count. It equals the 28 entries of _DB4Rec_Flds and the size of the ItemArray
        /// array; the index constants below run from 0 to 27.
        /// </summary>
        private const short _DB4Rec_nFlds = 28;
        /// <summary>
        /// No bit columns are laid out, which is why the bit-field members of IDB4Record have empty
        /// bodies.
        /// </summary>
        private const short _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// Spare bytes added to the work buffer size and reported by ExtraBytes.
        /// </summary>
        private const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// Default record length. The last column, shPercentTimeAttached, starts at 96 and is 2
        /// bytes long, so 96 + 2 = 98.
        /// </summary>
        private const short _DB4Rec_nDefRecLth = 98;
        /// <summary>
        /// Record type name returned by RecordType; it is the same text as the class name.
        /// </summary>
        private const string _DB4Rec_strRecType = "StringResults";
        private const bool _DB4Rec_bLegacy = true;

        /// <summary>
        /// Position of each column in _DB4Rec_Flds and in ItemArray. The getters and setters index
        /// _DB4Rec_Flds by literal numbers rather than these names. Reordering the table therefore
        /// means changing these constants, those literals and the per-column __RecordOffset values
        /// together.
        /// </summary>
        private const short _DB4Rec_RECNO_Index = 0;
        private const short _DB4Rec_lHerd_Index = 1;
        private const short _DB4Rec_dDate_Index = 2;
        private const short _DB4Rec_shFldNo_Index = 3;
        private const short _DB4Rec_bFldCode_Index = 4;
        private const short _DB4Rec_bSeq_Index = 5;
        private const short _DB4Rec_vers_Index = 6;
        private const short _DB4Rec_iTStr_Index = 7;
        private const short _DB4Rec_sold_Index = 8;
        private const short _DB4Rec_dry_Index = 9;
        private const short _DB4Rec_inmilkTotal_Index = 10;
        private const short _DB4Rec_inmilkh_Index = 11;
        private const short _DB4Rec_nomilk_Index = 12;
        private const short _DB4Rec_mlkt_Index = 13;
        private const short _DB4Rec_StartTime_Index = 14;
        private const short _DB4Rec_EndTime_Index = 15;
        private const short _DB4Rec_Duration_Index = 16;
        private const short _DB4Rec_Deviation_Index = 17;
        private const short _DB4Rec_Identified_Index = 18;
        private const short _DB4Rec_MilkPerHour_Index = 19;
        private const short _DB4Rec_shMilkPerCow_Index = 20;
        private const short _DB4Rec_shCowsPerHour_Index = 21;
        private const short _DB4Rec_shHrs_Index = 22;
        private const short _DB4Rec_shMilkPerMin_Index = 23;
        private const short _DB4Rec_shAvgDuration_Index = 24;
        private const short _DB4Rec_shAvgDeviation_Index = 25;
        private const short _DB4Rec_shNotIdentified_Index = 26;
        private const short _DB4Rec_shPercentTimeAttached_Index = 27;

        /// <summary>
        /// Second stream, reader and writer, created only by WorkBuffer around the work buffer. The
        /// field accessors do not use them, and Clone does not copy them.
        /// </summary>
        private System.IO.MemoryStream _DB4Rec_ms_prealloc = null;
        private System.IO.BinaryReader _DB4Rec_br_prealloc = null;
        private System.IO.BinaryWriter _DB4Rec_bw_prealloc = null;

        /// <summary>
        /// Layout table shared by all instances. In each entry the first two numbers are the byte
        /// offset and width, matching the __RecordOffset and __Length properties. The DB4.Init
        /// value picks how the column is initialised, the next argument holds its constant if any,
        /// and the column name and CLR type follow. Offsets are contiguous, each starting where the
        /// previous column ends, from RECNO at 0 to shPercentTimeAttached at 96. Only RECNO has a
        /// constant, the byte 1, which its getter returns.
        /// </summary>
        private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[]
		{
			new DB4Fld(0, 1, 0, DB4.InitConstByte, (byte)1, "RECNO", "RECNO", System.Type.GetType("System.Byte"), 
						0, 1, 1),
			new DB4Fld(1, 4, 0, DB4.InitZero, null, "lHerd", "lHerd", System.Type.GetType("System.Int32"), 
						0, 1, 4),
			new DB4Fld(5, 8, 0, DB4.InitZero, null, "dDate", "dDate", System.Type.GetType("System.Int64"), 
						0, 1, 8),
			new DB4Fld(13, 2, 0, DB4.InitZero, null, "shFldNo", "shFldNo", System.Type.GetType("System.Int16"), 
						0, 1, 2),
			new DB4Fld(15, 1, 0, DB4.InitZero, null, "bFldCode", "bFldCode", System.Type.GetType("System.Byte"), 
						0, 1, 1),
			new DB4Fld(16, 1, 0, DB4.InitZero, null, "bSeq", "bSeq", System.Type.GetType("System.Byte"), 
						0, 1, 1),
			new DB4Fld(17, 1, 0, DB4.InitZero, null, "vers", "vers", System.Type.GetType("System.Byte"), 
						0, 1, 1),
			new DB4Fld(18, 4, 0, DB4.InitZero, null, "iTStr", "iTStr", System.Type.GetType("System.Int32"), 
						0, 1, 4),
			new DB4Fld(22, 4, 0, DB4.InitZero, null, "sold", "sold", System.Type.GetType("System.Int32"), 
						0, 1, 4),
			new DB4Fld(26, 4, 0, DB4.InitZero, null, "dry", "dry", System.Type.GetType("System.Int32"), 
						0, 1, 4),
			new DB4Fld(30, 4, 0, DB4.InitZero, null, "inmilkTotal", "inmilkTotal", System.Type.GetType("System.Int32"), 
						0, 1, 4),
			new DB4Fld(34, 4, 0, DB4.InitZero, null, "inmilkh", "inmilkh", System.Type.GetType("System.Int32"), 
						0, 1, 4),
			new DB4Fld(38, 4, 0, DB4.InitZero, null, "nomilk", "nomilk", System.Type.GetType("System.Int32"), 
						0, 1, 4),
			new DB4Fld(42, 8, 0, DB4.InitDouble, null, "mlkt", "mlkt", System.Type.GetType("System.Double"), 
						0, 1, 8),

			new DB4Fld(50, 8, 0, DB4.InitZero, null, "StartTime", "StartTime", System.Type.GetType("System.Int64"), 
						0, 1, 8),
			new DB4Fld(58, 8, 0, DB4.InitZero, null, "EndTime", "EndTime", System.Type.GetType("System.Int64"), 
						0, 1, 8),

			new DB4Fld(66, 4, 0, DB4.InitZero, null, "Duration", "Duration", System.Type.GetType("System.Int32"), 
						0, 1, 4),
			new DB4Fld(70, 4, 0, DB4.InitZero, null, "Deviation", "Deviation", System.Type.GetType("System.Int32"), 
						0, 1, 4),
			new DB4Fld(74, 4, 0, DB4.InitZero, null, "Identified", "Identified", System.Type.GetType("System.Int32"), 
						0, 1, 4),
			new DB4Fld(78, 4, 0, DB4.InitZero, null, "MilkPerHour", "MilkPerHour", System.Type.GetType("System.Int32"), 
						0, 1, 4),

			new DB4Fld(82, 2, 0, DB4.InitZero, null, "shMilkPerCow", "shMilkPerCow", System.Type.GetType("System.Int16"), 
						0, 1, 2),
			new DB4Fld(84, 2, 0, DB4.InitZero, null, "shCowsPerHour", "shCowsPerHour", System.Type.GetType("System.Int16"), 
						0, 1, 2),
			new DB4Fld(86, 2, 0, DB4.InitZero, null, "shHrs", "shHrs", System.Type.GetType("System.Int16"), 
						0, 1, 2),
			new DB4Fld(88, 2, 0, DB4.InitZero, null, "shMilkPerMin", "shMilkPerMin", System.Type.GetType("System.Int16"), 
						0, 1, 2),
			new DB4Fld(90, 2, 0, DB4.InitZero, null, "shAvgDuration", "shAvgDuration", System.Type.GetType("System.Int16"), 
						0, 1, 2),
			new DB4Fld(92, 2, 0, DB4.InitZero, null, "shAvgDeviation", "shAvgDeviation", System.Type.GetType("System.Int16"), 
						0, 1, 2),
			new DB4Fld(94, 2, 0, DB4.InitZero, null, "shNotIdentified", "shNotIdentified", System.Type.GetType("System.Int16"), 
						0, 1, 2),
			new DB4Fld(96, 2, 0, DB4.InitZero, null, "shPercentTimeAttached", "shPercentTimeAttached", System.Type.GetType("System.Int16"), 
						0, 1, 2)
		};

        /// <summary>
        /// Tests whether a raw buffer belongs to this record type by reading bytes 13 and 14, where
        /// shFldNo sits in this layout, as a high-byte-first unsigned 16-bit number. The buffer
        /// must be at least 15 bytes long. A shorter one throws IndexOutOfRangeException, and null
        /// throws NullReferenceException.
        /// </summary>
        public bool IsCorrectType(byte[] aRec)
        {
            // Example: bytes 0x7D and 0x05 give 125 * 256 + 5 = 32005, which passes the test
            // below.
            int aRectype = Convert.ToInt32(aRec[13]) * 256 + Convert.ToInt32(aRec[14]);
            // Both bounds are exclusive, so only 32001 to 32099 pass. Because 125 * 256 = 32000
            // and 126 * 256 = 32256, byte 13 must be exactly 125 and byte 14 must be 1 to 99. A
            // value of 32000 itself is rejected.
            if (aRectype > 32000 && aRectype < 32100)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Has an empty body, so calling it leaves the record unchanged.
        /// </summary>
        public void PostRead()
        {
        }

        /// <summary>
        /// Each column has five constant metadata properties: width, repetition count (1 for every
        /// column here), byte offset, whether it is constant, and CLR type. They restate the
        /// matching _DB4Rec_Flds entry by hand and must be changed along with it.
        /// </summary>
        [DB4RecordToolGendProp]
        public int RECNO__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int RECNO__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int RECNO__RecordOffset { get { return 0; } }
        [DB4RecordToolGendProp]
        public bool RECNO__IsConstant { get { return true; } }
        [DB4RecordToolGendProp]
        public System.Type RECNO__Type { get { return System.Type.GetType("System.Byte"); } }
        /// <summary>
        /// RECNO returns the constant from its table entry, cast to byte, without touching the
        /// stream. Unlike every other getter, it therefore works on a record that has no stream
        /// yet.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte RECNO { get { return (byte)(_DB4Rec_Flds[_DB4Rec_RECNO_Index].oConstData); } }
        [DB4RecordToolGendProp]
        public int lHerd__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int lHerd__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int lHerd__RecordOffset { get { return 1; } }
        [DB4RecordToolGendProp]
        public bool lHerd__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type lHerd__Type { get { return System.Type.GetType("System.Int32"); } }
        /// <summary>
        /// lHerd is a key column and uses GetIntBE and PutIntBE, as dDate and shFldNo use their BE
        /// helpers. The data columns from iTStr onward use the plain helpers instead.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int lHerd
        {
            get
            {
                // Throws DB4Exception when no stream is attached instead of reading from a missing
                // buffer; every getter below repeats this guard.
                _DB4Rec_ChkNullGets();
                // Reads at offset 1, which comes from the table entry rather than from
                // lHerd__RecordOffset.
                return DB4.GetIntBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Refuses the write if the column's nDeletedVerN is non-zero, and calls SetEmpty
                // first on a record with no stream.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);
                // Writes through the writer at the column's table offset, using the same BE helper
                // family as the getter so that a read returns what was written.
                DB4.PutIntBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// dDate starts at byte 5, after the 1-byte RECNO and the 4-byte lHerd (1 + 4), and spans 8
        /// bytes as an Int64.
        /// </summary>
        [DB4RecordToolGendProp]
        public int dDate__Length { get { return 8; } }
        [DB4RecordToolGendProp]
        public int dDate__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int dDate__RecordOffset { get { return 5; } }
        [DB4RecordToolGendProp]
        public bool dDate__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type dDate__Type { get { return System.Type.GetType("System.Int64"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public long dDate
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetLongBE(_DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN);
                DB4.PutLongBE(_DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// shFldNo occupies bytes 13 and 14 (5 + 8 = 13), the same two bytes that IsCorrectType
        /// reads. The values that test accepts, 32001 to 32099, fit inside Int16, whose maximum is
        /// 32767.
        /// </summary>
        [DB4RecordToolGendProp]
        public int shFldNo__Length { get { return 2; } }
        [DB4RecordToolGendProp]
        public int shFldNo__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int shFldNo__RecordOffset { get { return 13; } }
        [DB4RecordToolGendProp]
        public bool shFldNo__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type shFldNo__Type { get { return System.Type.GetType("System.Int16"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public short shFldNo
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShortBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
                DB4.PutShortBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// bFldCode is a single byte at offset 15, so it uses GetByte and PutByte even though it is
        /// a key column.
        /// </summary>
        [DB4RecordToolGendProp]
        public int bFldCode__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int bFldCode__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int bFldCode__RecordOffset { get { return 15; } }
        [DB4RecordToolGendProp]
        public bool bFldCode__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type bFldCode__Type { get { return System.Type.GetType("System.Byte"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte bFldCode
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// bSeq at offset 16 is the last key column; its one byte completes the 17-byte key.
        /// </summary>
        [DB4RecordToolGendProp]
        public int bSeq__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int bSeq__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int bSeq__RecordOffset { get { return 16; } }
        [DB4RecordToolGendProp]
        public bool bSeq__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type bSeq__Type { get { return System.Type.GetType("System.Byte"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte bSeq
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// vers at offset 17 is the first data column. Nothing here ties it to _DB4Rec_nVerN or
        /// RecVer; ItemArray writes it like any other value.
        /// </summary>
        [DB4RecordToolGendProp]
        public int vers__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int vers__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int vers__RecordOffset { get { return 17; } }
        [DB4RecordToolGendProp]
        public bool vers__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type vers__Type { get { return System.Type.GetType("System.Byte"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte vers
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
        /// <summary>
        /// iTStr at offset 18 is the first column read with the plain GetInt and PutInt helpers
        /// instead of the BE ones used for the key.
        /// </summary>
        [DB4RecordToolGendProp]
        public int iTStr__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int iTStr__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int iTStr__RecordOffset { get { return 18; } }
        [DB4RecordToolGendProp]
        public bool iTStr__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type iTStr__Type { get { return System.Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int iTStr
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// sold follows at 22 (18 + 4). dry, inmilkTotal, inmilkh and nomilk continue in 4-byte
        /// steps up to offset 38.
        /// </summary>
        [DB4RecordToolGendProp]
        public int sold__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int sold__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int sold__RecordOffset { get { return 22; } }
        [DB4RecordToolGendProp]
        public bool sold__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type sold__Type { get { return System.Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int sold
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int dry__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int dry__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int dry__RecordOffset { get { return 26; } }
        [DB4RecordToolGendProp]
        public bool dry__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type dry__Type { get { return System.Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int dry
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[9].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[9].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int inmilkTotal__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int inmilkTotal__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int inmilkTotal__RecordOffset { get { return 30; } }
        [DB4RecordToolGendProp]
        public bool inmilkTotal__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type inmilkTotal__Type { get { return System.Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int inmilkTotal
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[10].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[10].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int inmilkh__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int inmilkh__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int inmilkh__RecordOffset { get { return 34; } }
        [DB4RecordToolGendProp]
        public bool inmilkh__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type inmilkh__Type { get { return System.Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int inmilkh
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
        public int nomilk__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int nomilk__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int nomilk__RecordOffset { get { return 38; } }
        [DB4RecordToolGendProp]
        public bool nomilk__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type nomilk__Type { get { return System.Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int nomilk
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
        /// <summary>
        /// mlkt starts at 42 (38 + 4) and takes 8 bytes through GetDouble and PutDouble.
        /// </summary>
        [DB4RecordToolGendProp]
        public int mlkt__Length { get { return 8; } }
        [DB4RecordToolGendProp]
        public int mlkt__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int mlkt__RecordOffset { get { return 42; } }
        [DB4RecordToolGendProp]
        public bool mlkt__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type mlkt__Type { get { return System.Type.GetType("System.Double"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public double mlkt
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetDouble(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
                DB4.PutDouble(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// StartTime begins at 50 (42 + 8), and EndTime follows at 58. Both are 8-byte longs
        /// accessed through GetLong and PutLong.
        /// </summary>
        [DB4RecordToolGendProp]
        public int StartTime__Length { get { return 8; } }
        [DB4RecordToolGendProp]
        public int StartTime__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int StartTime__RecordOffset { get { return 50; } }
        [DB4RecordToolGendProp]
        public bool StartTime__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type StartTime__Type { get { return System.Type.GetType("System.Int64"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public long StartTime
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetLong(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
                DB4.PutLong(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int EndTime__Length { get { return 8; } }
        [DB4RecordToolGendProp]
        public int EndTime__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int EndTime__RecordOffset { get { return 58; } }
        [DB4RecordToolGendProp]
        public bool EndTime__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type EndTime__Type { get { return System.Type.GetType("System.Int64"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public long EndTime
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetLong(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
                DB4.PutLong(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }


        /// <summary>
        /// Duration begins at 66 (58 + 8). It starts four 4-byte Int32 columns that end with
        /// MilkPerHour at 78.
        /// </summary>
        [DB4RecordToolGendProp]
        public int Duration__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int Duration__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int Duration__RecordOffset { get { return 66; } }
        [DB4RecordToolGendProp]
        public bool Duration__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type Duration__Type { get { return System.Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int Duration
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
         [DB4RecordToolGendProp]
        public int Deviation__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int Deviation__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int Deviation__RecordOffset { get { return 70; } }
        [DB4RecordToolGendProp]
        public bool Deviation__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type Deviation__Type { get { return System.Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int Deviation
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }


         [DB4RecordToolGendProp]
        public int Identified__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int Identified__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int Identified__RecordOffset { get { return 74; } }
        [DB4RecordToolGendProp]
        public bool Identified__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type Identified__Type { get { return System.Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int Identified
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }


         [DB4RecordToolGendProp]
        public int MilkPerHour__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int MilkPerHour__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int MilkPerHour__RecordOffset { get { return 78; } }
        [DB4RecordToolGendProp]
        public bool MilkPerHour__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type MilkPerHour__Type { get { return System.Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int MilkPerHour
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt(_DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[19].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }


        /// <summary>
        /// shMilkPerCow starts at 82 (78 + 4) and is the first of the 2-byte Int16 columns accessed
        /// through GetShort and PutShort.
        /// </summary>
        [DB4RecordToolGendProp]
        public int shMilkPerCow__Length { get { return 2; } }
        [DB4RecordToolGendProp]
        public int shMilkPerCow__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int shMilkPerCow__RecordOffset { get { return 82; } }
        [DB4RecordToolGendProp]
        public bool shMilkPerCow__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type shMilkPerCow__Type { get { return System.Type.GetType("System.Int16"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public short shMilkPerCow
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[20].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int shCowsPerHour__Length { get { return 2; } }
        [DB4RecordToolGendProp]
        public int shCowsPerHour__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int shCowsPerHour__RecordOffset { get { return 84; } }
        [DB4RecordToolGendProp]
        public bool shCowsPerHour__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type shCowsPerHour__Type { get { return System.Type.GetType("System.Int16"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public short shCowsPerHour
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[21].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[21].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[21].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int shHrs__Length { get { return 2; } }
        [DB4RecordToolGendProp]
        public int shHrs__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int shHrs__RecordOffset { get { return 86; } }
        [DB4RecordToolGendProp]
        public bool shHrs__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type shHrs__Type { get { return System.Type.GetType("System.Int16"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public short shHrs
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[22].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[22].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[22].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int shMilkPerMin__Length { get { return 2; } }
        [DB4RecordToolGendProp]
        public int shMilkPerMin__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int shMilkPerMin__RecordOffset { get { return 88; } }
        [DB4RecordToolGendProp]
        public bool shMilkPerMin__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type shMilkPerMin__Type { get { return System.Type.GetType("System.Int16"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public short shMilkPerMin
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[23].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[23].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[23].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }


        [DB4RecordToolGendProp]
        public int shAvgDuration__Length { get { return 2; } }
        [DB4RecordToolGendProp]
        public int shAvgDuration__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int shAvgDuration__RecordOffset { get { return 90; } }
        [DB4RecordToolGendProp]
        public bool shAvgDuration__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type shAvgDuration__Type { get { return System.Type.GetType("System.Int16"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public short shAvgDuration
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[24].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[24].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[24].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int shAvgDeviation__Length { get { return 2; } }
        [DB4RecordToolGendProp]
        public int shAvgDeviation__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int shAvgDeviation__RecordOffset { get { return 92; } }
        [DB4RecordToolGendProp]
        public bool shAvgDeviation__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type shAvgDeviation__Type { get { return System.Type.GetType("System.Int16"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public short shAvgDeviation
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[25].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[25].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[25].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int shNotIdentified__Length { get { return 2; } }
        [DB4RecordToolGendProp]
        public int shNotIdentified__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int shNotIdentified__RecordOffset { get { return 94; } }
        [DB4RecordToolGendProp]
        public bool shNotIdentified__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type shNotIdentified__Type { get { return System.Type.GetType("System.Int16"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public short shNotIdentified
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[26].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[26].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[26].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// shPercentTimeAttached is the last column: offset 96 plus 2 bytes gives the 98-byte
        /// default record length.
        /// </summary>
        [DB4RecordToolGendProp]
        public int shPercentTimeAttached__Length { get { return 2; } }
        [DB4RecordToolGendProp]
        public int shPercentTimeAttached__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int shPercentTimeAttached__RecordOffset { get { return 96; } }
        [DB4RecordToolGendProp]
        public bool shPercentTimeAttached__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type shPercentTimeAttached__Type { get { return System.Type.GetType("System.Int16"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public short shPercentTimeAttached
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[27].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[27].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[27].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }


        /// <summary>
        /// Assigns dummy on each of the 28 attribute-only DB4RF fields so that every one is
        /// referenced. A new column needs its own line here as well.
        /// </summary>
        void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
            _RECNO.dummy = 0;
            _lHerd.dummy = 0;
            _dDate.dummy = 0;
            _shFldNo.dummy = 0;
            _bFldCode.dummy = 0;
            _bSeq.dummy = 0;
            _vers.dummy = 0;
            _iTStr.dummy = 0;
            _sold.dummy = 0;
            _dry.dummy = 0;
            _inmilkTotal.dummy = 0;
            _inmilkh.dummy = 0;
            _nomilk.dummy = 0;
            _mlkt.dummy = 0;
            _StartTime.dummy = 0;
            _EndTime.dummy = 0;
            _Duration.dummy = 0;
            _Deviation.dummy = 0;
            _Identified.dummy = 0;
            _MilkPerHour.dummy = 0;
            _shMilkPerCow.dummy = 0;
            _shCowsPerHour.dummy = 0;
            _shHrs.dummy = 0;
            _shMilkPerMin.dummy = 0;
            _shAvgDuration.dummy = 0;
            _shAvgDeviation.dummy = 0;
            _shNotIdentified.dummy = 0;
            _shPercentTimeAttached.dummy = 0;
        }
        #region IDB4Record Members
        /// <summary>
        /// Returns _DB4Rec_nVerN, which starts at zero and is copied by Clone.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short RecVer
        { get { return _DB4Rec_nVerN; } }

        /// <summary>
        /// Always 1, the layout version, independent of RecVer.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short RecDefVer
        {
            get { return _DB4Rec_nCurrVer; }
        }
        /// <summary>
        /// Always 17, the width of the key prefix.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short KeyLth
        {
            get { return _DB4Rec_nKeyLth; }
        }

        /// <summary>
        /// Always true, matching Legacy = true on the class attribute.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public bool Legacy
        {
            get { return _DB4Rec_bLegacy; }
        }

        /// <summary>
        /// Allocates the work buffer once, on first access, and returns that same array on every
        /// later access.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] WorkBuffer
        {
            get
            {
                if (_DB4Rec_baWorkBuffer == null)
                {
                    // The size is DB4.RecordLth over the field table plus the 50 extra bytes.
                    _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];

                    // The prealloc stream, reader and writer wrap the new work buffer and are
                    // created only here. A clone starts without them and builds its own on its
                    // first WorkBuffer access.
                    _DB4Rec_ms_prealloc = new System.IO.MemoryStream(_DB4Rec_baWorkBuffer);
                    _DB4Rec_br_prealloc = new System.IO.BinaryReader(_DB4Rec_ms_prealloc);
                    _DB4Rec_bw_prealloc = new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);
                }
                return _DB4Rec_baWorkBuffer;
            }
        }

        /// <summary>
        /// Reports _DB4Rec_nRecLth through the out parameter and delegates building the byte array
        /// to DB4.GetByteArray, passing this record, layout version 1 and key length 17.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] GetByteArray(out short nRecLth)
        {
            // The out value is taken before the DB4 call, so it reflects the field as it stood on
            // entry.
            nRecLth = _DB4Rec_nRecLth;
            return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
        }

        /// <summary>
        /// Delegates to DB4.InitConstants, passing this record.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitConstants()
        {
            DB4.InitConstants(this);
        }

        /// <summary>
        /// Hands the data record bytes, the 17-byte key length and this record to DB4.RetrieveKey.
        /// The bytes are null unless _DB4Rec_baDataRecord has been assigned, as Clone does for a
        /// copy of a record that had them.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] RetrieveKey()
        {
            return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
        }

        /// <summary>
        /// With _DB4Rec_nBitFlds at 0 there are no bit columns, so this and the other bit-field
        /// members do nothing.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitBitFldState(short nIndex)
        { }

        [DB4RecordToolGendAttribute]
        public void ResetBitFldState(short nIndex)
        { }

        /// <summary>
        /// Prepares the six key columns through DB4.InitKey.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitKey()
        {
            // Calls SetEmpty first when no stream exists, so SetEmpty runs before the stream,
            // reader and writer are passed on.
            if (_DB4Rec_ms == null)
                SetEmpty();
            // Passes the whole field table with a key count of 6; the first six entries are
            // exactly the key columns.
            DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
        }

        [DB4RecordToolGendAttribute]
        public void InitUnusedBitFlds()
        { }

        /// <summary>
        /// Returns the static field table itself, not a copy, so a change made through it affects
        /// every StringResults instance.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public DB4Fld[] RecordFieldArray
        {
            get { return _DB4Rec_Flds; }
        }
        /// <summary>
        /// Always 50, the spare bytes added to the work buffer.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short ExtraBytes
        {
            get { return _DB4Rec_nExtraBytes; }
        }

        /// <summary>
        /// Returns the constant 98, not the _DB4Rec_nRecLth value that GetByteArray reports.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short RecordLth
        {
            get { return _DB4Rec_nDefRecLth; }
        }

        /// <summary>
        /// Always "StringResults".
        /// </summary>
        [DB4RecordToolGendAttribute]
        public string RecordType
        {
            get { return _DB4Rec_strRecType; }
        }

        /// <summary>
        /// Exposes the accessor stream. BReader and BWriter below expose the matching reader and
        /// writer, and each of the three is null until created, so callers must allow for null.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public System.IO.MemoryStream MemStream
        {
            get { return _DB4Rec_ms; }
        }

        [DB4RecordToolGendAttribute]
        public System.IO.BinaryReader BReader
        {
            get { return _DB4Rec_br; }
        }

        [DB4RecordToolGendAttribute]
        public System.IO.BinaryWriter BWriter
        {
            get { return _DB4Rec_bw; }
        }

        /// <summary>
        /// Returns the data record array itself, so edits made through it bypass the property
        /// setters and their deleted-column check.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] ByteArray
        {
            get { return _DB4Rec_baDataRecord; }
        }


        /// <summary>
        /// Always 6, matching _DB4Rec_nKeyFlds and the KeyFieldNumber 1 to 6 attributes.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short CountKeyFields { get { return _DB4Rec_nKeyFlds; } }

        /// <summary>
        /// Gets or sets all 28 column values as boxed objects, in the order of the index constants.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public object[] ItemArray
        {
            get
            {
                // Example: element 0 holds the byte RECNO, element 2 a boxed long dDate and
                // element 13 a boxed double mlkt.
                object[] anObj = new object[_DB4Rec_nFlds];
                anObj[_DB4Rec_RECNO_Index] = this.RECNO;
                // From this element on, every getter calls _DB4Rec_ChkNullGets, so on a record
                // without a stream the array build throws DB4Exception right after RECNO.
                anObj[_DB4Rec_lHerd_Index] = this.lHerd;
                anObj[_DB4Rec_dDate_Index] = this.dDate;
                anObj[_DB4Rec_shFldNo_Index] = this.shFldNo;
                anObj[_DB4Rec_bFldCode_Index] = this.bFldCode;
                anObj[_DB4Rec_bSeq_Index] = this.bSeq;
                anObj[_DB4Rec_vers_Index] = this.vers;
                anObj[_DB4Rec_iTStr_Index] = this.iTStr;
                anObj[_DB4Rec_sold_Index] = this.sold;
                anObj[_DB4Rec_dry_Index] = this.dry;
                anObj[_DB4Rec_inmilkTotal_Index] = this.inmilkTotal;
                anObj[_DB4Rec_inmilkh_Index] = this.inmilkh;
                anObj[_DB4Rec_nomilk_Index] = this.nomilk;
                anObj[_DB4Rec_mlkt_Index] = this.mlkt;

                // Boxed longs for StartTime and EndTime, the same type the setter later unboxes
                // them to.
                anObj[_DB4Rec_StartTime_Index] = this.StartTime;
                anObj[_DB4Rec_EndTime_Index] = this.EndTime;
 
                anObj[_DB4Rec_Duration_Index] = this.Duration;
                anObj[_DB4Rec_Deviation_Index] = this.Deviation;
                anObj[_DB4Rec_Identified_Index] = this.Identified;
                anObj[_DB4Rec_MilkPerHour_Index] = this.MilkPerHour;

                anObj[_DB4Rec_shMilkPerCow_Index] = this.shMilkPerCow;
                anObj[_DB4Rec_shCowsPerHour_Index] = this.shCowsPerHour;
                anObj[_DB4Rec_shHrs_Index] = this.shHrs;
                anObj[_DB4Rec_shMilkPerMin_Index] = this.shMilkPerMin;
                anObj[_DB4Rec_shAvgDuration_Index] = this.shAvgDuration;
                anObj[_DB4Rec_shAvgDeviation_Index] = this.shAvgDeviation;
                anObj[_DB4Rec_shNotIdentified_Index] = this.shNotIdentified;
                anObj[_DB4Rec_shPercentTimeAttached_Index] = this.shPercentTimeAttached;
                return anObj;
            }
            // Writes each element through the matching property setter. The first write therefore
            // calls SetEmpty on a record without a stream, and a deleted column throws
            // DB4Exception.
            set
            {
                // Element 0 is skipped because RECNO is constant and has no setter. The array
                // needs all 28 slots; a shorter one throws IndexOutOfRangeException once the index
                // passes its end, and the earlier columns keep their new values.
                this.lHerd = (int)(value[_DB4Rec_lHerd_Index]);
                this.dDate = (long)(value[_DB4Rec_dDate_Index]);
                // Each cast is an unboxing, so an element must be boxed as exactly the column's
                // type. A boxed int for shFldNo throws InvalidCastException, a null element throws
                // NullReferenceException, and columns written before the failing one stay changed.
                this.shFldNo = (short)(value[_DB4Rec_shFldNo_Index]);
                this.bFldCode = (byte)(value[_DB4Rec_bFldCode_Index]);
                this.bSeq = (byte)(value[_DB4Rec_bSeq_Index]);
                this.vers = (byte)(value[_DB4Rec_vers_Index]);
                this.iTStr = (int)(value[_DB4Rec_iTStr_Index]);
                this.sold = (int)(value[_DB4Rec_sold_Index]);
                this.dry = (int)(value[_DB4Rec_dry_Index]);
                this.inmilkTotal = (int)(value[_DB4Rec_inmilkTotal_Index]);
                this.inmilkh = (int)(value[_DB4Rec_inmilkh_Index]);
                this.nomilk = (int)(value[_DB4Rec_nomilk_Index]);
                this.mlkt = (double)(value[_DB4Rec_mlkt_Index]);

                this.StartTime = (long)(value[_DB4Rec_StartTime_Index]);
                this.EndTime = (long)(value[_DB4Rec_EndTime_Index]);

                this.Duration = (int)(value[_DB4Rec_Duration_Index]);
                this.Deviation = (int)(value[_DB4Rec_Deviation_Index]);
                this.Identified = (int)(value[_DB4Rec_Identified_Index]);
                this.MilkPerHour = (int)(value[_DB4Rec_MilkPerHour_Index]);

                this.shMilkPerCow = (short)(value[_DB4Rec_shMilkPerCow_Index]);
                this.shCowsPerHour = (short)(value[_DB4Rec_shCowsPerHour_Index]);
                this.shHrs = (short)(value[_DB4Rec_shHrs_Index]);
                this.shMilkPerMin = (short)(value[_DB4Rec_shMilkPerMin_Index]);
                this.shAvgDuration = (short)(value[_DB4Rec_shAvgDuration_Index]);
                this.shAvgDeviation = (short)(value[_DB4Rec_shAvgDeviation_Index]);
                this.shNotIdentified = (short)(value[_DB4Rec_shNotIdentified_Index]);
                this.shPercentTimeAttached = (short)(value[_DB4Rec_shPercentTimeAttached_Index]);
            }
        }

        /// <summary>
        /// Builds a new record that shares no buffer or stream with this one; only the static field
        /// table is common to both.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public object Clone()
        {
            StringResults aRecord = new StringResults();
            // Copies the instance version and record length. The work buffer is not copied; the
            // copy rebuilds its own through WorkBuffer when first asked.
            aRecord._DB4Rec_nVerN = _DB4Rec_nVerN;
            aRecord._DB4Rec_nRecLth = _DB4Rec_nRecLth;

            // When this record has no data array, the copy gets no stream, so its getters throw
            // until one of its setters runs.
            if (_DB4Rec_baDataRecord != null)
            {
                // Array.Clone on a byte array copies every byte, so later writes to either record
                // do not show in the other.
                aRecord._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
                // The copy's stream, reader and writer wrap its own array. A MemoryStream built
                // over an existing array keeps that array's fixed size.
                aRecord._DB4Rec_ms = new System.IO.MemoryStream(aRecord._DB4Rec_baDataRecord);
                aRecord._DB4Rec_br = new System.IO.BinaryReader(aRecord._DB4Rec_ms);
                aRecord._DB4Rec_bw = new System.IO.BinaryWriter(aRecord._DB4Rec_ms);
            }

            // Returned as object because ICloneable.Clone is declared that way; callers cast it
            // back to StringResults.
            return aRecord;
        }


        /// <summary>
        /// Guard used by every getter except RECNO.
        /// </summary>
        internal void _DB4Rec_ChkNullGets()
        {
            // Throws DB4Exception with the message that DB4.LookUpExpString returns for the key
            // "GetNullRec".
            if (_DB4Rec_ms == null)
                throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
        }

        /// <summary>
        /// Guard used by every setter, which passes the column's nDeletedVerN from _DB4Rec_Flds.
        /// </summary>
        internal void _DB4Rec_ChkEmpty(short nDeleted)
        {
            // Checked first: a non-zero value refuses the write with the "SetDelFld" message even
            // when a stream exists.
            if (nDeleted != 0)
                throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));

            // Only after that check does a record without a stream call SetEmpty, before the
            // setter writes its value.
            if (_DB4Rec_ms == null)
                SetEmpty();
        }

        #endregion
        #endregion

    }


}
