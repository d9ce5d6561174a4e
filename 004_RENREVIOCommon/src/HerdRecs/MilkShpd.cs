/*
 * Maps one fixed-layout 1110-byte binary record onto typed properties. Each property reads or
 * writes its slot in a byte array through a MemoryStream with a BinaryReader and BinaryWriter, at
 * the offset held in the static DB4Fld table. The first 17 bytes are the key, made of six fields
 * from RECNO to bSeq; vers, 23 four-byte integers and a 1000-byte ASCII string follow. The layout
 * is stated four times, in the private field attributes, the persist attributes, the DB4Fld table
 * and the per-field metadata properties, and all four must agree. Reads throw until a stream is
 * attached, while the first write or InitKey calls SetEmpty when none exists; Clone copies the
 * bytes into a new stream.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;
namespace RENREVIO.Common.HerdRecs
{
	[DB4RecordAttribute(Legacy=true)]
	public partial class MilkShpd : IDB4Record, ICloneable
	{
		/// <summary>
		/// RECNO is key field 1 and carries ConstValue 1, so the slot at offset 0 is declared as
		/// the constant 1; the table below gives it the InitConstByte initializer with (byte)1, and
		/// the RECNO property returns that constant rather than reading the buffer.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.Byte, ConstValue = 1, KeyFieldNumber = 1)] private DB4RF _RECNO;
		/// <summary>
		/// Key fields 2 to 6 follow RECNO with no gaps. lHerd, dDate and shFldNo are the multi-byte
		/// ones, and their properties use the BE helpers (GetIntBE, GetLongBE, GetShortBE), while
		/// the non-key integers below use plain GetInt/PutInt; swapping one helper for the other
		/// changes the bytes stored in the key.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.IntBE, KeyFieldNumber = 2)] private DB4RF _lHerd;
		/// <summary>
		/// Declared with field type Date but exposed as a long: the table gives it 8 bytes at
		/// offset 5 with element type System.Int64, and the property reads and writes it with
		/// GetLongBE/PutLongBE.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.Date, KeyFieldNumber = 3)] private DB4RF _dDate;
		/// <summary>
		/// Occupies bytes 13 and 14 of the key. bFldCode and bSeq then take one byte each, at 15
		/// and 16, so the key ends at byte 17, the value of _DB4Rec_nKeyLth.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.Int16, KeyFieldNumber = 4)] private DB4RF _shFldNo;
		[DB4RecFldAttribute(DB4RecFldType.Byte, KeyFieldNumber = 5)] private DB4RF _bFldCode;
		[DB4RecFldAttribute(DB4RecFldType.Byte, KeyFieldNumber = 6)] private DB4RF _bSeq;
		/// <summary>
		/// First non-key field: it has no KeyFieldNumber, so the key stops just before it at offset
		/// 17. It is an ordinary one-byte value, separate from the record version held in
		/// _DB4Rec_nVerN and reported by RecVer.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.Byte)] private DB4RF _vers;
		/// <summary>
		/// The 23 Int fields from lPUdate to lPICount are each 4 bytes and sit back to back from
		/// offset 18, so 18 + 23 × 4 = 110, where cMSmisc begins. Inserting or widening one shifts
		/// every later offset in the table, in the persist attributes and in the __RecordOffset
		/// properties.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.Int)] private DB4RF _lPUdate;
		[DB4RecFldAttribute(DB4RecFldType.Int)] private DB4RF _lPUtime;
		[DB4RecFldAttribute(DB4RecFldType.Int)] private DB4RF _lTicket;
		[DB4RecFldAttribute(DB4RecFldType.Int)] private DB4RF _lTankID;
		[DB4RecFldAttribute(DB4RecFldType.Int)] private DB4RF _lWeight;
		[DB4RecFldAttribute(DB4RecFldType.Int)] private DB4RF _lPcFat;
		[DB4RecFldAttribute(DB4RecFldType.Int)] private DB4RF _lPcProt;
		[DB4RecFldAttribute(DB4RecFldType.Int)] private DB4RF _lPcLac;
		[DB4RecFldAttribute(DB4RecFldType.Int)] private DB4RF _lPcSnf;
		[DB4RecFldAttribute(DB4RecFldType.Int)] private DB4RF _lPcOsol;
		[DB4RecFldAttribute(DB4RecFldType.Int)] private DB4RF _lSCC;
		[DB4RecFldAttribute(DB4RecFldType.Int)] private DB4RF _lColi;
		[DB4RecFldAttribute(DB4RecFldType.Int)] private DB4RF _lDMC;
		[DB4RecFldAttribute(DB4RecFldType.Int)] private DB4RF _lLPC;
		[DB4RecFldAttribute(DB4RecFldType.Int)] private DB4RF _lSPC;
		[DB4RecFldAttribute(DB4RecFldType.Int)] private DB4RF _lSED;
		[DB4RecFldAttribute(DB4RecFldType.Int)] private DB4RF _lMUN;
		[DB4RecFldAttribute(DB4RecFldType.Int)] private DB4RF _lAW;
		[DB4RecFldAttribute(DB4RecFldType.Int)] private DB4RF _lFrzp;
		[DB4RecFldAttribute(DB4RecFldType.Int)] private DB4RF _lTemp;
		[DB4RecFldAttribute(DB4RecFldType.Int)] private DB4RF _lAB;
		[DB4RecFldAttribute(DB4RecFldType.Int)] private DB4RF _lStateTest;
		[DB4RecFldAttribute(DB4RecFldType.Int)] private DB4RF _lPICount;
		/// <summary>
		/// Fixed 1000-byte ASCII slot at offset 110, given the InitBlankASCIIString initializer in
		/// the table; 110 + 1000 = 1110, the value of _DB4Rec_nDefRecLth, so this field closes the
		/// record.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.ASCIIString, Length = 1000)] private DB4RF _cMSmisc;

        /// <summary>
        /// Stream over the current data record. Every non-constant getter checks it through
        /// _DB4Rec_ChkNullGets and throws while it is null, whereas setters and InitKey call
        /// SetEmpty in that case. Clone shows how the pieces fit: the stream wraps
        /// _DB4Rec_baDataRecord, and _DB4Rec_br and _DB4Rec_bw are built on it.
        /// </summary>
        private MemoryStream _DB4Rec_ms;
        private System.IO.BinaryReader _DB4Rec_br;
        private System.IO.BinaryWriter _DB4Rec_bw;
        /// <summary>
        /// Raw bytes of the record. RetrieveKey hands this array to the library together with the
        /// 17-byte key length, ByteArray exposes it as it is, and Clone copies its elements into a
        /// fresh array.
        /// </summary>
        private byte[] _DB4Rec_baDataRecord;
        /// <summary>
        /// Record length reported through GetByteArray's out parameter. It starts at 0, and Clone
        /// carries it over unchanged.
        /// </summary>
        private short _DB4Rec_nRecLth = 0;
        /// <summary>
        /// These three wrap WorkBuffer's array, not _DB4Rec_baDataRecord. They are created together
        /// the first time WorkBuffer is read, so they stay null until then.
        /// </summary>
        private MemoryStream _DB4Rec_ms_prealloc;
        private System.IO.BinaryReader _DB4Rec_br_prealloc;
        private System.IO.BinaryWriter _DB4Rec_bw_prealloc;
        /// <summary>
        /// Version of the loaded record, exposed as RecVer. It starts at 0, and Clone copies it to
        /// the new instance.
        /// </summary>
        private short _DB4Rec_nVerN = 0;
        /// <summary>
        /// Null until WorkBuffer is first read; that read allocates the array, and the instance
        /// keeps it from then on.
        /// </summary>
        private byte[] _DB4Rec_baWorkBuffer = null;
        /// <summary>
        /// Layout version 1, exposed as RecDefVer and passed to DB4.GetByteArray; it matches the
        /// second argument of the persist record attribute.
        /// </summary>
        private const short _DB4Rec_nCurrVer = 1;
        /// <summary>
        /// Key length in bytes, summed over the six key fields: 1 (RECNO) + 4 (lHerd) + 8 (dDate) +
        /// 2 (shFldNo) + 1 (bFldCode) + 1 (bSeq) = 17. It is passed to RetrieveKey and GetByteArray
        /// and repeated as the first argument of the persist record attribute, so a change to a key
        /// field's width must update all three.
        /// </summary>
        private const short _DB4Rec_nKeyLth = 17;
        /// <summary>
        /// Number of leading table entries that InitKey is given as the key: indexes 0 to 5, the
        /// fields with KeyFieldNumber 1 to 6.
        /// </summary>
        private const short _DB4Rec_nKeyFlds = 6;
        /// <summary>
        /// Total field count: one per table entry, per private DB4RF field and per _Index constant
        /// (0 to 30).
        /// </summary>
        private const short _DB4Rec_nFlds = 31;
        /// <summary>
        /// The layout has no bit fields, and InitBitFldState, ResetBitFldState and
        /// InitUnusedBitFlds have empty bodies to match.
        /// </summary>
        private const short _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// Slack bytes added to the field-table length when WorkBuffer allocates its array; also
        /// exposed through ExtraBytes.
        /// </summary>
        private const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// Default record length returned by RecordLth. The last field, cMSmisc, starts at 110 and
        /// is 1000 bytes long, which gives 1110.
        /// </summary>
        private const short _DB4Rec_nDefRecLth = 1110;
        private const string _DB4Rec_strRecType = "MilkShpd";
        /// <summary>
        /// Exposed through the Legacy property; it matches Legacy=true on the class attribute and
        /// the final true in the persist record attribute.
        /// </summary>
        private const bool _DB4Rec_bLegacy = true;
        /// <summary>
        /// Position of each field in _DB4Rec_Flds. The property accessors index the table with
        /// literal numbers, from [1] for lHerd to [30] for cMSmisc, not with these constants, so a
        /// reorder must update the constants and every accessor.
        /// </summary>
        private const short _DB4Rec_RECNO_Index = 0;
        private const short _DB4Rec_lHerd_Index = 1;
        private const short _DB4Rec_dDate_Index = 2;
        private const short _DB4Rec_shFldNo_Index = 3;
        private const short _DB4Rec_bFldCode_Index = 4;
        private const short _DB4Rec_bSeq_Index = 5;
        private const short _DB4Rec_vers_Index = 6;
        private const short _DB4Rec_lPUdate_Index = 7;
        private const short _DB4Rec_lPUtime_Index = 8;
        private const short _DB4Rec_lTicket_Index = 9;
        private const short _DB4Rec_lTankID_Index = 10;
        private const short _DB4Rec_lWeight_Index = 11;
        private const short _DB4Rec_lPcFat_Index = 12;
        private const short _DB4Rec_lPcProt_Index = 13;
        private const short _DB4Rec_lPcLac_Index = 14;
        private const short _DB4Rec_lPcSnf_Index = 15;
        private const short _DB4Rec_lPcOsol_Index = 16;
        private const short _DB4Rec_lSCC_Index = 17;
        private const short _DB4Rec_lColi_Index = 18;
        private const short _DB4Rec_lDMC_Index = 19;
        private const short _DB4Rec_lLPC_Index = 20;
        private const short _DB4Rec_lSPC_Index = 21;
        private const short _DB4Rec_lSED_Index = 22;
        private const short _DB4Rec_lMUN_Index = 23;
        private const short _DB4Rec_lAW_Index = 24;
        private const short _DB4Rec_lFrzp_Index = 25;
        private const short _DB4Rec_lTemp_Index = 26;
        private const short _DB4Rec_lAB_Index = 27;
        private const short _DB4Rec_lStateTest_Index = 28;
        private const short _DB4Rec_lPICount_Index = 29;
        private const short _DB4Rec_cMSmisc_Index = 30;
        /// <summary>
        /// Persisted copy of the layout. The record attribute repeats key length 17, version 1, 6
        /// key fields, 50 extra bytes, the type name, 31 fields and the legacy flag; each field
        /// attribute gives an offset, length, initializer, field type and names. The static DB4Fld
        /// table below holds the same offsets and lengths that the accessors read at run time. For
        /// RECNO both hold the constant 1 where the other entries hold DB4RecordNullPlaceHolder or
        /// null. The attributes, the table and the private DB4RF field attributes must stay
        /// identical.
        /// </summary>
        [DB4RecordPersistRecInfoAttribute(17, 1, 6, 50, "MilkShpd", 31, true)]
        [DB4RecordPersistFldInfoAttribute(0, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.Byte, 1, "RECNO", "RECNO", "System.Byte", "RECNO", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.IntBE, typeof(DB4RecordNullPlaceHolder), "lHerd", "lHerd", "System.Int32", "lHerd", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(5, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Date, typeof(DB4RecordNullPlaceHolder), "dDate", "dDate", "System.Int64", "dDate", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(13, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "shFldNo", "shFldNo", "System.Int16", "shFldNo", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(15, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "bFldCode", "bFldCode", "System.Byte", "bFldCode", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(16, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "bSeq", "bSeq", "System.Byte", "bSeq", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(17, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "vers", "vers", "System.Byte", "vers", false, 0, false, false, 6, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(18, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "lPUdate", "lPUdate", "System.Int32", "lPUdate", false, 0, false, false, 7, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(22, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "lPUtime", "lPUtime", "System.Int32", "lPUtime", false, 0, false, false, 8, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(26, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "lTicket", "lTicket", "System.Int32", "lTicket", false, 0, false, false, 9, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(30, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "lTankID", "lTankID", "System.Int32", "lTankID", false, 0, false, false, 10, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(34, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "lWeight", "lWeight", "System.Int32", "lWeight", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(38, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "lPcFat", "lPcFat", "System.Int32", "lPcFat", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(42, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "lPcProt", "lPcProt", "System.Int32", "lPcProt", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(46, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "lPcLac", "lPcLac", "System.Int32", "lPcLac", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(50, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "lPcSnf", "lPcSnf", "System.Int32", "lPcSnf", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(54, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "lPcOsol", "lPcOsol", "System.Int32", "lPcOsol", false, 0, false, false, 16, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(58, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "lSCC", "lSCC", "System.Int32", "lSCC", false, 0, false, false, 17, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(62, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "lColi", "lColi", "System.Int32", "lColi", false, 0, false, false, 18, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(66, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "lDMC", "lDMC", "System.Int32", "lDMC", false, 0, false, false, 19, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(70, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "lLPC", "lLPC", "System.Int32", "lLPC", false, 0, false, false, 20, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(74, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "lSPC", "lSPC", "System.Int32", "lSPC", false, 0, false, false, 21, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(78, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "lSED", "lSED", "System.Int32", "lSED", false, 0, false, false, 22, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(82, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "lMUN", "lMUN", "System.Int32", "lMUN", false, 0, false, false, 23, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(86, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "lAW", "lAW", "System.Int32", "lAW", false, 0, false, false, 24, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(90, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "lFrzp", "lFrzp", "System.Int32", "lFrzp", false, 0, false, false, 25, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(94, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "lTemp", "lTemp", "System.Int32", "lTemp", false, 0, false, false, 26, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(98, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "lAB", "lAB", "System.Int32", "lAB", false, 0, false, false, 27, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(102, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "lStateTest", "lStateTest", "System.Int32", "lStateTest", false, 0, false, false, 28, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(106, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "lPICount", "lPICount", "System.Int32", "lPICount", false, 0, false, false, 29, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(110, 1000, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.ASCIIString, typeof(DB4RecordNullPlaceHolder), "cMSmisc", "cMSmisc", "System.String", "cMSmisc", false, 0, false, false, 30, "", "", "", "", "", "", 1)]
        private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[] {
										new DB4Fld(0, 1, 0, new Init(DB4.InitConstByte), (byte) 1, "RECNO", "RECNO", Type.GetType("System.Byte"), 0, 1, 1),
										new DB4Fld(1, 4, 0, new Init(DB4.InitZero), null, "lHerd", "lHerd", Type.GetType("System.Int32"), 0, 1, 4),
										new DB4Fld(5, 8, 0, new Init(DB4.InitZero), null, "dDate", "dDate", Type.GetType("System.Int64"), 0, 1, 8),
										new DB4Fld(13, 2, 0, new Init(DB4.InitZero), null, "shFldNo", "shFldNo", Type.GetType("System.Int16"), 0, 1, 2),
										new DB4Fld(15, 1, 0, new Init(DB4.InitZero), null, "bFldCode", "bFldCode", Type.GetType("System.Byte"), 0, 1, 1),
										new DB4Fld(16, 1, 0, new Init(DB4.InitZero), null, "bSeq", "bSeq", Type.GetType("System.Byte"), 0, 1, 1),
										new DB4Fld(17, 1, 0, new Init(DB4.InitZero), null, "vers", "vers", Type.GetType("System.Byte"), 0, 1, 1),
										new DB4Fld(18, 4, 0, new Init(DB4.InitZero), null, "lPUdate", "lPUdate", Type.GetType("System.Int32"), 0, 1, 4),
										new DB4Fld(22, 4, 0, new Init(DB4.InitZero), null, "lPUtime", "lPUtime", Type.GetType("System.Int32"), 0, 1, 4),
										new DB4Fld(26, 4, 0, new Init(DB4.InitZero), null, "lTicket", "lTicket", Type.GetType("System.Int32"), 0, 1, 4),
										new DB4Fld(30, 4, 0, new Init(DB4.InitZero), null, "lTankID", "lTankID", Type.GetType("System.Int32"), 0, 1, 4),
										new DB4Fld(34, 4, 0, new Init(DB4.InitZero), null, "lWeight", "lWeight", Type.GetType("System.Int32"), 0, 1, 4),
										new DB4Fld(38, 4, 0, new Init(DB4.InitZero), null, "lPcFat", "lPcFat", Type.GetType("System.Int32"), 0, 1, 4),
										new DB4Fld(42, 4, 0, new Init(DB4.InitZero), null, "lPcProt", "lPcProt", Type.GetType("System.Int32"), 0, 1, 4),
										new DB4Fld(46, 4, 0, new Init(DB4.InitZero), null, "lPcLac", "lPcLac", Type.GetType("System.Int32"), 0, 1, 4),
										new DB4Fld(50, 4, 0, new Init(DB4.InitZero), null, "lPcSnf", "lPcSnf", Type.GetType("System.Int32"), 0, 1, 4),
										new DB4Fld(54, 4, 0, new Init(DB4.InitZero), null, "lPcOsol", "lPcOsol", Type.GetType("System.Int32"), 0, 1, 4),
										new DB4Fld(58, 4, 0, new Init(DB4.InitZero), null, "lSCC", "lSCC", Type.GetType("System.Int32"), 0, 1, 4),
										new DB4Fld(62, 4, 0, new Init(DB4.InitZero), null, "lColi", "lColi", Type.GetType("System.Int32"), 0, 1, 4),
										new DB4Fld(66, 4, 0, new Init(DB4.InitZero), null, "lDMC", "lDMC", Type.GetType("System.Int32"), 0, 1, 4),
										new DB4Fld(70, 4, 0, new Init(DB4.InitZero), null, "lLPC", "lLPC", Type.GetType("System.Int32"), 0, 1, 4),
										new DB4Fld(74, 4, 0, new Init(DB4.InitZero), null, "lSPC", "lSPC", Type.GetType("System.Int32"), 0, 1, 4),
										new DB4Fld(78, 4, 0, new Init(DB4.InitZero), null, "lSED", "lSED", Type.GetType("System.Int32"), 0, 1, 4),
										new DB4Fld(82, 4, 0, new Init(DB4.InitZero), null, "lMUN", "lMUN", Type.GetType("System.Int32"), 0, 1, 4),
										new DB4Fld(86, 4, 0, new Init(DB4.InitZero), null, "lAW", "lAW", Type.GetType("System.Int32"), 0, 1, 4),
										new DB4Fld(90, 4, 0, new Init(DB4.InitZero), null, "lFrzp", "lFrzp", Type.GetType("System.Int32"), 0, 1, 4),
										new DB4Fld(94, 4, 0, new Init(DB4.InitZero), null, "lTemp", "lTemp", Type.GetType("System.Int32"), 0, 1, 4),
										new DB4Fld(98, 4, 0, new Init(DB4.InitZero), null, "lAB", "lAB", Type.GetType("System.Int32"), 0, 1, 4),
										new DB4Fld(102, 4, 0, new Init(DB4.InitZero), null, "lStateTest", "lStateTest", Type.GetType("System.Int32"), 0, 1, 4),
										new DB4Fld(106, 4, 0, new Init(DB4.InitZero), null, "lPICount", "lPICount", Type.GetType("System.Int32"), 0, 1, 4),
										new DB4Fld(110, 1000, 0, new Init(DB4.InitBlankASCIIString), null, "cMSmisc", "cMSmisc", Type.GetType("System.String"), 0, 1, 1000),
									};

        /// <summary>
        /// Returns true for every input, null or empty included, without looking at any byte, so
        /// this type accepts any array it is offered.
        /// </summary>
        public bool IsCorrectType(byte[] aRec)
        {
            return true;
        }

        /// <summary>
        /// Has an empty body, so nothing runs at this step for this record type.
        /// </summary>
        public void PostRead()
        {
        }

        /// <summary>
        /// The per-field metadata properties return literals copied from the table; for RECNO these
        /// are length 1, one repetition, offset 0, constant, type Byte. They do not read
        /// _DB4Rec_Flds, so a change to the table alone leaves them out of step.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int RECNO__Length { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int RECNO__Reps { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int RECNO__RecordOffset { get { return 0; } }

        [DB4RecordToolGendPropAttribute]
        public bool RECNO__IsConstant { get { return true; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type RECNO__Type { get { return System.Type.GetType("System.Byte"); } }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public byte RECNO
        {
            // Returns the constant stored in table entry 0 (oConstData, set to (byte)1) instead of
            // reading the buffer, so it works with no stream attached and never calls
            // _DB4Rec_ChkNullGets. There is no setter, and ItemArray's setter skips index 0 for
            // the same reason.
            get { return (byte)_DB4Rec_Flds[0].oConstData; }
        }

        [DB4RecordToolGendPropAttribute]
        public int lHerd__Length { get { return 4; } }

        [DB4RecordToolGendPropAttribute]
        public int lHerd__Reps { get { return 1; } }

        /// <summary>
        /// Offset 1 comes straight after the single RECNO byte.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int lHerd__RecordOffset { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public bool lHerd__IsConstant { get { return false; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type lHerd__Type { get { return System.Type.GetType("System.Int32"); } }

        [DB4RecordToolGendPropAttribute]
        [DB4RecordFieldAttribute]
        public int lHerd
        {
            // Confirms that a stream exists, then reads 4 bytes at offset 1 with GetIntBE; with no
            // stream it throws DB4Exception with the GetNullRec message instead of returning 0.
            get { _DB4Rec_ChkNullGets(); return DB4.GetIntBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            // Setter rule shared by every writable field: _DB4Rec_ChkEmpty first throws if the
            // table entry's nDeletedVerN is nonzero, then calls SetEmpty when no stream is
            // attached, and only after that is the value written at the table offset.
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN); DB4.PutIntBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        [DB4RecordToolGendPropAttribute]
        public int dDate__Length { get { return 8; } }

        [DB4RecordToolGendPropAttribute]
        public int dDate__Reps { get { return 1; } }

        /// <summary>
        /// dDate starts at 5 = 1 + 4, directly after lHerd.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int dDate__RecordOffset { get { return 5; } }

        [DB4RecordToolGendPropAttribute]
        public bool dDate__IsConstant { get { return false; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type dDate__Type { get { return System.Type.GetType("System.Int64"); } }

        [DB4RecordToolGendPropAttribute]
        [DB4RecordFieldAttribute]
        public long dDate
        {
            // Exposes the 8-byte slot at offsets 5 to 12 as a raw long through GetLongBE, despite
            // the Date field type in the attribute; no conversion to any other type happens here.
            get { _DB4Rec_ChkNullGets(); return DB4.GetLongBE(_DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN); DB4.PutLongBE(_DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        [DB4RecordToolGendPropAttribute]
        public int shFldNo__Length { get { return 2; } }

        [DB4RecordToolGendPropAttribute]
        public int shFldNo__Reps { get { return 1; } }

        /// <summary>
        /// 13 = 5 + 8, the first byte after dDate.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int shFldNo__RecordOffset { get { return 13; } }

        [DB4RecordToolGendPropAttribute]
        public bool shFldNo__IsConstant { get { return false; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type shFldNo__Type { get { return System.Type.GetType("System.Int16"); } }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public short shFldNo
        {
            // Two bytes at offset 13 through GetShortBE. The value must fit a short (−32768 to
            // 32767), and ItemArray's setter needs a boxed short at index 3.
            get { _DB4Rec_ChkNullGets(); return DB4.GetShortBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN); DB4.PutShortBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        [DB4RecordToolGendPropAttribute]
        public int bFldCode__Length { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int bFldCode__Reps { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int bFldCode__RecordOffset { get { return 15; } }

        [DB4RecordToolGendPropAttribute]
        public bool bFldCode__IsConstant { get { return false; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type bFldCode__Type { get { return System.Type.GetType("System.Byte"); } }

        [DB4RecordToolGendPropAttribute]
        [DB4RecordFieldAttribute]
        public byte bFldCode
        {
            // One byte at offset 15. Single-byte fields use GetByte/PutByte, which have no BE
            // variant, so bFldCode, bSeq and vers all go through the same helper pair.
            get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        [DB4RecordToolGendPropAttribute]
        public int bSeq__Length { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int bSeq__Reps { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int bSeq__RecordOffset { get { return 16; } }

        [DB4RecordToolGendPropAttribute]
        public bool bSeq__IsConstant { get { return false; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type bSeq__Type { get { return System.Type.GetType("System.Byte"); } }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public byte bSeq
        {
            // Last key byte, at offset 16. Together with RECNO, lHerd, dDate, shFldNo and bFldCode
            // it makes up the 17 key bytes that RetrieveKey is given.
            get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        [DB4RecordToolGendPropAttribute]
        public int vers__Length { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int vers__Reps { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int vers__RecordOffset { get { return 17; } }

        [DB4RecordToolGendPropAttribute]
        public bool vers__IsConstant { get { return false; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type vers__Type { get { return System.Type.GetType("System.Byte"); } }

        [DB4RecordToolGendPropAttribute]
        [DB4RecordFieldAttribute]
        public byte vers
        {
            // Offset 17 is the first byte after the key, so setting vers leaves the key bytes
            // unchanged.
            get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        [DB4RecordToolGendPropAttribute]
        public int lPUdate__Length { get { return 4; } }

        [DB4RecordToolGendPropAttribute]
        public int lPUdate__Reps { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int lPUdate__RecordOffset { get { return 18; } }

        [DB4RecordToolGendPropAttribute]
        public bool lPUdate__IsConstant { get { return false; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type lPUdate__Type { get { return System.Type.GetType("System.Int32"); } }

        [DB4RecordToolGendPropAttribute]
        [DB4RecordFieldAttribute]
        public int lPUdate
        {
            // From here on the integers use GetInt/PutInt rather than the BE helpers used by the
            // key integers; lPUdate holds bytes 18 to 21.
            get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        [DB4RecordToolGendPropAttribute]
        public int lPUtime__Length { get { return 4; } }

        [DB4RecordToolGendPropAttribute]
        public int lPUtime__Reps { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int lPUtime__RecordOffset { get { return 22; } }

        [DB4RecordToolGendPropAttribute]
        public bool lPUtime__IsConstant { get { return false; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type lPUtime__Type { get { return System.Type.GetType("System.Int32"); } }

        [DB4RecordToolGendPropAttribute]
        [DB4RecordFieldAttribute]
        public int lPUtime
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        [DB4RecordToolGendPropAttribute]
        public int lTicket__Length { get { return 4; } }

        [DB4RecordToolGendPropAttribute]
        public int lTicket__Reps { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int lTicket__RecordOffset { get { return 26; } }

        [DB4RecordToolGendPropAttribute]
        public bool lTicket__IsConstant { get { return false; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type lTicket__Type { get { return System.Type.GetType("System.Int32"); } }

        [DB4RecordToolGendPropAttribute]
        [DB4RecordFieldAttribute]
        public int lTicket
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[9].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[9].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        [DB4RecordToolGendPropAttribute]
        public int lTankID__Length { get { return 4; } }

        [DB4RecordToolGendPropAttribute]
        public int lTankID__Reps { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int lTankID__RecordOffset { get { return 30; } }

        [DB4RecordToolGendPropAttribute]
        public bool lTankID__IsConstant { get { return false; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type lTankID__Type { get { return System.Type.GetType("System.Int32"); } }

        [DB4RecordToolGendPropAttribute]
        [DB4RecordFieldAttribute]
        public int lTankID
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[10].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[10].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        [DB4RecordToolGendPropAttribute]
        public int lWeight__Length { get { return 4; } }

        [DB4RecordToolGendPropAttribute]
        public int lWeight__Reps { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int lWeight__RecordOffset { get { return 34; } }

        [DB4RecordToolGendPropAttribute]
        public bool lWeight__IsConstant { get { return false; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type lWeight__Type { get { return System.Type.GetType("System.Int32"); } }

        [DB4RecordToolGendPropAttribute]
        [DB4RecordFieldAttribute]
        public int lWeight
        {
            // lWeight holds bytes 34 to 37 (table index 11). Like every Int field it takes the
            // full int range, and this accessor applies no range check.
            get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        [DB4RecordToolGendPropAttribute]
        public int lPcFat__Length { get { return 4; } }

        [DB4RecordToolGendPropAttribute]
        public int lPcFat__Reps { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int lPcFat__RecordOffset { get { return 38; } }

        [DB4RecordToolGendPropAttribute]
        public bool lPcFat__IsConstant { get { return false; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type lPcFat__Type { get { return System.Type.GetType("System.Int32"); } }

        [DB4RecordToolGendPropAttribute]
        [DB4RecordFieldAttribute]
        public int lPcFat
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        [DB4RecordToolGendPropAttribute]
        public int lPcProt__Length { get { return 4; } }

        [DB4RecordToolGendPropAttribute]
        public int lPcProt__Reps { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int lPcProt__RecordOffset { get { return 42; } }

        [DB4RecordToolGendPropAttribute]
        public bool lPcProt__IsConstant { get { return false; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type lPcProt__Type { get { return System.Type.GetType("System.Int32"); } }

        [DB4RecordToolGendPropAttribute]
        [DB4RecordFieldAttribute]
        public int lPcProt
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        [DB4RecordToolGendPropAttribute]
        public int lPcLac__Length { get { return 4; } }

        [DB4RecordToolGendPropAttribute]
        public int lPcLac__Reps { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int lPcLac__RecordOffset { get { return 46; } }

        [DB4RecordToolGendPropAttribute]
        public bool lPcLac__IsConstant { get { return false; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type lPcLac__Type { get { return System.Type.GetType("System.Int32"); } }

        [DB4RecordToolGendPropAttribute]
        [DB4RecordFieldAttribute]
        public int lPcLac
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        [DB4RecordToolGendPropAttribute]
        public int lPcSnf__Length { get { return 4; } }

        [DB4RecordToolGendPropAttribute]
        public int lPcSnf__Reps { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int lPcSnf__RecordOffset { get { return 50; } }

        [DB4RecordToolGendPropAttribute]
        public bool lPcSnf__IsConstant { get { return false; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type lPcSnf__Type { get { return System.Type.GetType("System.Int32"); } }

        [DB4RecordToolGendPropAttribute]
        [DB4RecordFieldAttribute]
        public int lPcSnf
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        [DB4RecordToolGendPropAttribute]
        public int lPcOsol__Length { get { return 4; } }

        [DB4RecordToolGendPropAttribute]
        public int lPcOsol__Reps { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int lPcOsol__RecordOffset { get { return 54; } }

        [DB4RecordToolGendPropAttribute]
        public bool lPcOsol__IsConstant { get { return false; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type lPcOsol__Type { get { return System.Type.GetType("System.Int32"); } }

        [DB4RecordToolGendPropAttribute]
        [DB4RecordFieldAttribute]
        public int lPcOsol
        {
            // The Int accessors differ only in their table index. Index 16 gives lPcOsol offset
            // 54; an index off by one would read a neighbouring 4-byte field without any error.
            get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        [DB4RecordToolGendPropAttribute]
        public int lSCC__Length { get { return 4; } }

        [DB4RecordToolGendPropAttribute]
        public int lSCC__Reps { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int lSCC__RecordOffset { get { return 58; } }

        [DB4RecordToolGendPropAttribute]
        public bool lSCC__IsConstant { get { return false; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type lSCC__Type { get { return System.Type.GetType("System.Int32"); } }

        [DB4RecordToolGendPropAttribute]
        [DB4RecordFieldAttribute]
        public int lSCC
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        [DB4RecordToolGendPropAttribute]
        public int lColi__Length { get { return 4; } }

        [DB4RecordToolGendPropAttribute]
        public int lColi__Reps { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int lColi__RecordOffset { get { return 62; } }

        [DB4RecordToolGendPropAttribute]
        public bool lColi__IsConstant { get { return false; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type lColi__Type { get { return System.Type.GetType("System.Int32"); } }

        [DB4RecordToolGendPropAttribute]
        [DB4RecordFieldAttribute]
        public int lColi
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        [DB4RecordToolGendPropAttribute]
        public int lDMC__Length { get { return 4; } }

        [DB4RecordToolGendPropAttribute]
        public int lDMC__Reps { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int lDMC__RecordOffset { get { return 66; } }

        [DB4RecordToolGendPropAttribute]
        public bool lDMC__IsConstant { get { return false; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type lDMC__Type { get { return System.Type.GetType("System.Int32"); } }

        [DB4RecordToolGendPropAttribute]
        [DB4RecordFieldAttribute]
        public int lDMC
        {
            // lDMC is at index 19, offset 66: 18 + (19 − 7) × 4 = 66. The same formula gives the
            // offset of any Int field from its index in this block.
            get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[19].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        [DB4RecordToolGendPropAttribute]
        public int lLPC__Length { get { return 4; } }

        [DB4RecordToolGendPropAttribute]
        public int lLPC__Reps { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int lLPC__RecordOffset { get { return 70; } }

        [DB4RecordToolGendPropAttribute]
        public bool lLPC__IsConstant { get { return false; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type lLPC__Type { get { return System.Type.GetType("System.Int32"); } }

        [DB4RecordToolGendPropAttribute]
        [DB4RecordFieldAttribute]
        public int lLPC
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[20].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        [DB4RecordToolGendPropAttribute]
        public int lSPC__Length { get { return 4; } }

        [DB4RecordToolGendPropAttribute]
        public int lSPC__Reps { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int lSPC__RecordOffset { get { return 74; } }

        [DB4RecordToolGendPropAttribute]
        public bool lSPC__IsConstant { get { return false; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type lSPC__Type { get { return System.Type.GetType("System.Int32"); } }

        [DB4RecordToolGendPropAttribute]
        [DB4RecordFieldAttribute]
        public int lSPC
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[21].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[21].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[21].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        [DB4RecordToolGendPropAttribute]
        public int lSED__Length { get { return 4; } }

        [DB4RecordToolGendPropAttribute]
        public int lSED__Reps { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int lSED__RecordOffset { get { return 78; } }

        [DB4RecordToolGendPropAttribute]
        public bool lSED__IsConstant { get { return false; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type lSED__Type { get { return System.Type.GetType("System.Int32"); } }

        [DB4RecordToolGendPropAttribute]
        [DB4RecordFieldAttribute]
        public int lSED
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[22].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[22].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[22].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        [DB4RecordToolGendPropAttribute]
        public int lMUN__Length { get { return 4; } }

        [DB4RecordToolGendPropAttribute]
        public int lMUN__Reps { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int lMUN__RecordOffset { get { return 82; } }

        [DB4RecordToolGendPropAttribute]
        public bool lMUN__IsConstant { get { return false; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type lMUN__Type { get { return System.Type.GetType("System.Int32"); } }

        [DB4RecordToolGendPropAttribute]
        [DB4RecordFieldAttribute]
        public int lMUN
        {
            // lMUN is at index 23: 18 + (23 − 7) × 4 = 82, matching lMUN__RecordOffset.
            get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[23].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[23].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[23].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        [DB4RecordToolGendPropAttribute]
        public int lAW__Length { get { return 4; } }

        [DB4RecordToolGendPropAttribute]
        public int lAW__Reps { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int lAW__RecordOffset { get { return 86; } }

        [DB4RecordToolGendPropAttribute]
        public bool lAW__IsConstant { get { return false; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type lAW__Type { get { return System.Type.GetType("System.Int32"); } }

        [DB4RecordToolGendPropAttribute]
        [DB4RecordFieldAttribute]
        public int lAW
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[24].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[24].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[24].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        [DB4RecordToolGendPropAttribute]
        public int lFrzp__Length { get { return 4; } }

        [DB4RecordToolGendPropAttribute]
        public int lFrzp__Reps { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int lFrzp__RecordOffset { get { return 90; } }

        [DB4RecordToolGendPropAttribute]
        public bool lFrzp__IsConstant { get { return false; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type lFrzp__Type { get { return System.Type.GetType("System.Int32"); } }

        [DB4RecordToolGendPropAttribute]
        [DB4RecordFieldAttribute]
        public int lFrzp
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[25].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[25].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[25].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        [DB4RecordToolGendPropAttribute]
        public int lTemp__Length { get { return 4; } }

        [DB4RecordToolGendPropAttribute]
        public int lTemp__Reps { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int lTemp__RecordOffset { get { return 94; } }

        [DB4RecordToolGendPropAttribute]
        public bool lTemp__IsConstant { get { return false; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type lTemp__Type { get { return System.Type.GetType("System.Int32"); } }

        [DB4RecordToolGendPropAttribute]
        [DB4RecordFieldAttribute]
        public int lTemp
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[26].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[26].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[26].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        [DB4RecordToolGendPropAttribute]
        public int lAB__Length { get { return 4; } }

        [DB4RecordToolGendPropAttribute]
        public int lAB__Reps { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int lAB__RecordOffset { get { return 98; } }

        [DB4RecordToolGendPropAttribute]
        public bool lAB__IsConstant { get { return false; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type lAB__Type { get { return System.Type.GetType("System.Int32"); } }

        [DB4RecordToolGendPropAttribute]
        [DB4RecordFieldAttribute]
        public int lAB
        {
            // lAB is at index 27, bytes 98 to 101.
            get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[27].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[27].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[27].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        [DB4RecordToolGendPropAttribute]
        public int lStateTest__Length { get { return 4; } }

        [DB4RecordToolGendPropAttribute]
        public int lStateTest__Reps { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int lStateTest__RecordOffset { get { return 102; } }

        [DB4RecordToolGendPropAttribute]
        public bool lStateTest__IsConstant { get { return false; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type lStateTest__Type { get { return System.Type.GetType("System.Int32"); } }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int lStateTest
        {
            // lStateTest is at index 28, bytes 102 to 105.
            get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[28].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[28].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[28].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        [DB4RecordToolGendPropAttribute]
        public int lPICount__Length { get { return 4; } }

        [DB4RecordToolGendPropAttribute]
        public int lPICount__Reps { get { return 1; } }

        [DB4RecordToolGendPropAttribute]
        public int lPICount__RecordOffset { get { return 106; } }

        [DB4RecordToolGendPropAttribute]
        public bool lPICount__IsConstant { get { return false; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type lPICount__Type { get { return System.Type.GetType("System.Int32"); } }

        [DB4RecordToolGendPropAttribute]
        [DB4RecordFieldAttribute]
        public int lPICount
        {
            // Last Int field, bytes 106 to 109; its end at 110 is where cMSmisc begins.
            get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[29].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[29].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[29].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        /// <summary>
        /// 1000 is the slot width in bytes, the same value given as Length in the field attribute
        /// and as the length in the table entry.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int cMSmisc__Length { get { return 1000; } }

        [DB4RecordToolGendPropAttribute]
        public int cMSmisc__Reps { get { return 1; } }

        /// <summary>
        /// 110 = 106 + 4, directly after lPICount.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int cMSmisc__RecordOffset { get { return 110; } }

        [DB4RecordToolGendPropAttribute]
        public bool cMSmisc__IsConstant { get { return false; } }

        [DB4RecordToolGendPropAttribute]
        public System.Type cMSmisc__Type { get { return System.Type.GetType("System.String"); } }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public string cMSmisc
        {
            // Passes offset 110 and the table length of 1000 to GetASCIIString, so the string
            // comes from that fixed slot. The length that reaches the helper comes from the table,
            // not from cMSmisc__Length.
            get { _DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[30].nOffset, _DB4Rec_Flds[30].nLth, _DB4Rec_ms, _DB4Rec_br); }
            // Writes through PutASCIIString with the same offset and length. ItemArray's setter
            // passes value[30] cast to string, so a null element reaches this call as null.
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[30].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[30].nOffset, _DB4Rec_Flds[30].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
        }

        /// <summary>
        /// Assigns dummy on each of the 31 DB4RF fields so that every attribute-carrying field is
        /// referenced in code; the accessors never read these fields, since they go through
        /// _DB4Rec_Flds.
        /// </summary>
        private void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
            _RECNO.dummy = 0;
            _lHerd.dummy = 0;
            _dDate.dummy = 0;
            _shFldNo.dummy = 0;
            _bFldCode.dummy = 0;
            _bSeq.dummy = 0;
            _vers.dummy = 0;
            _lPUdate.dummy = 0;
            _lPUtime.dummy = 0;
            _lTicket.dummy = 0;
            _lTankID.dummy = 0;
            _lWeight.dummy = 0;
            _lPcFat.dummy = 0;
            _lPcProt.dummy = 0;
            _lPcLac.dummy = 0;
            _lPcSnf.dummy = 0;
            _lPcOsol.dummy = 0;
            _lSCC.dummy = 0;
            _lColi.dummy = 0;
            _lDMC.dummy = 0;
            _lLPC.dummy = 0;
            _lSPC.dummy = 0;
            _lSED.dummy = 0;
            _lMUN.dummy = 0;
            _lAW.dummy = 0;
            _lFrzp.dummy = 0;
            _lTemp.dummy = 0;
            _lAB.dummy = 0;
            _lStateTest.dummy = 0;
            _lPICount.dummy = 0;
            _cMSmisc.dummy = 0;
        }

		/// <summary>
		/// RecVer reports the loaded record's version from _DB4Rec_nVerN, while RecDefVer reports
		/// the layout's constant version 1; the two can differ, for example 0 against 1 on a new
		/// instance.
		/// </summary>
		[DB4RecordToolGendAttribute] public short RecVer { get { return _DB4Rec_nVerN; } }
		[DB4RecordToolGendAttribute] public short RecDefVer { get { return _DB4Rec_nCurrVer; } }
		/// <summary>
		/// KeyLth is 17, the byte count of the six key fields.
		/// </summary>
		[DB4RecordToolGendAttribute] public short KeyLth { get { return _DB4Rec_nKeyLth; } }
		/// <summary>
		/// Legacy always returns true, the constant _DB4Rec_bLegacy.
		/// </summary>
		[DB4RecordToolGendAttribute] public bool Legacy { get { return _DB4Rec_bLegacy; } }

		[DB4RecordToolGendAttribute]
		public byte[] WorkBuffer
		{
			get
			{
				// Allocates the scratch array on the first read and keeps it, so every later read
				// returns the same array and all callers of one instance share it.
				if (_DB4Rec_baWorkBuffer == null)
				{
					// The size is DB4.RecordLth over the field table plus _DB4Rec_nExtraBytes
					// (50).
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
					// A MemoryStream built over an existing array cannot grow, so writes through
					// these prealloc objects must stay within the array's length. The reader and
					// writer share this one stream.
					_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new System.IO.BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}

		/// <summary>
		/// Fills nRecLth from the stored _DB4Rec_nRecLth before the library builds the array from
		/// this instance with version 1 and key length 17. The out value is that stored field, not
		/// the length of the returned array.
		/// </summary>
		[DB4RecordToolGendAttribute] public byte[] GetByteArray(out short nRecLth) { nRecLth = this._DB4Rec_nRecLth; return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth); }
		/// <summary>
		/// Delegates to DB4.InitConstants with this instance. RECNO is the only table entry with a
		/// constant value and the InitConstByte initializer.
		/// </summary>
		[DB4RecordToolGendAttribute] public void InitConstants() { DB4.InitConstants(this); }
		/// <summary>
		/// Passes the raw data record, key length 17 and this instance to the library; when no
		/// record has been loaded, the array argument is null.
		/// </summary>
		[DB4RecordToolGendAttribute] public byte[] RetrieveKey() { return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this); }
		/// <summary>
		/// Both bit-field methods ignore nIndex and do nothing, which matches _DB4Rec_nBitFlds
		/// being 0.
		/// </summary>
		[DB4RecordToolGendAttribute] public void InitBitFldState(short nIndex) { }
		[DB4RecordToolGendAttribute] public void ResetBitFldState(short nIndex) { }

		[DB4RecordToolGendAttribute]
		public void InitKey()     { if (_DB4Rec_ms == null) SetEmpty();
			DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this); }

		[DB4RecordToolGendAttribute] public void InitUnusedBitFlds() { }
		/// <summary>
		/// Returns the shared static table itself, not a copy, so a caller that changes an entry
		/// changes the layout for every MilkShpd instance.
		/// </summary>
		[DB4RecordToolGendAttribute] public DB4Fld[] RecordFieldArray { get { return _DB4Rec_Flds; } }
		[DB4RecordToolGendAttribute] public short ExtraBytes { get { return _DB4Rec_nExtraBytes; } }
		/// <summary>
		/// Returns the constant 1110, whatever _DB4Rec_nRecLth (the value GetByteArray reports)
		/// holds.
		/// </summary>
		[DB4RecordToolGendAttribute] public short RecordLth { get { return _DB4Rec_nDefRecLth; } }
		[DB4RecordToolGendAttribute] public string RecordType { get { return _DB4Rec_strRecType; } }
		/// <summary>
		/// These expose the live stream, reader, writer and data array. They are null on a new
		/// instance until something assigns them, so callers must handle null.
		/// </summary>
		[DB4RecordToolGendAttribute] public MemoryStream MemStream { get { return _DB4Rec_ms; } }
		[DB4RecordToolGendAttribute] public System.IO.BinaryReader BReader { get { return _DB4Rec_br; } }
		[DB4RecordToolGendAttribute] public System.IO.BinaryWriter BWriter { get { return _DB4Rec_bw; } }
		[DB4RecordToolGendAttribute] public byte[] ByteArray { get { return _DB4Rec_baDataRecord; } }
		/// <summary>
		/// Returns 6, the same count InitKey passes to the library.
		/// </summary>
		[DB4RecordToolGendAttribute] public short CountKeyFields { get { return _DB4Rec_nKeyFlds; } }

		[DB4RecordToolGendAttribute]
		public object[] ItemArray
		{
			// Builds a 31-element snapshot in table order by calling each getter, so every element
			// is a boxed value read at that moment. With no stream, RECNO is read without error
			// but lHerd then throws.
			get { return new Object[] { RECNO,lHerd,dDate,shFldNo,bFldCode,bSeq,vers,lPUdate,lPUtime,lTicket,lTankID,lWeight,lPcFat,lPcProt,lPcLac,lPcSnf,lPcOsol,lSCC,lColi,lDMC,lLPC,lSPC,lSED,lMUN,lAW,lFrzp,lTemp,lAB,lStateTest,lPICount,cMSmisc }; }
			// Expects the same 31-element layout the getter produces. Element 0 is skipped because
			// RECNO has no setter. Each cast is an unboxing cast, so the boxed type must match
			// exactly: an int at index 2 fails because dDate needs a long. A shorter array throws
			// IndexOutOfRangeException partway, leaving the fields already assigned written.
			set
			{
				// The first assignment goes through _DB4Rec_ChkEmpty, so on a record with no
				// stream this is where SetEmpty is called, before any value is written.
				lHerd = (int)value[1];
				// Unboxing to long throws InvalidCastException unless value[2] is a boxed long; a
				// boxed int that fits is still rejected.
				dDate = (long)value[2];
				shFldNo = (short)value[3];
				bFldCode = (byte)value[4];
				bSeq = (byte)value[5];
				vers = (byte)value[6];
				lPUdate = (int)value[7];
				lPUtime = (int)value[8];
				lTicket = (int)value[9];
				lTankID = (int)value[10];
				lWeight = (int)value[11];
				lPcFat = (int)value[12];
				lPcProt = (int)value[13];
				lPcLac = (int)value[14];
				lPcSnf = (int)value[15];
				lPcOsol = (int)value[16];
				lSCC = (int)value[17];
				lColi = (int)value[18];
				lDMC = (int)value[19];
				lLPC = (int)value[20];
				lSPC = (int)value[21];
				lSED = (int)value[22];
				lMUN = (int)value[23];
				lAW = (int)value[24];
				lFrzp = (int)value[25];
				lTemp = (int)value[26];
				lAB = (int)value[27];
				lStateTest = (int)value[28];
				lPICount = (int)value[29];
				// This setter does no length check of its own; the string goes to PutASCIIString
				// together with the 1000-byte slot length from the table.
				cMSmisc = (string)value[30];
			}
		}

		[DB4RecordToolGendAttribute]
		public object Clone()
		{
			// The copy is built with the parameterless constructor and then receives only the
			// version, the record length and a copy of the data bytes with new streams; its
			// WorkBuffer is allocated fresh on first use.
			MilkShpd db4recCloned = new MilkShpd();
			db4recCloned._DB4Rec_nVerN = _DB4Rec_nVerN;
			db4recCloned._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			// When the source has no data record, the clone keeps a null stream, so its getters
			// throw and its first setter call goes through SetEmpty, as on a new instance.
			if (this._DB4Rec_baDataRecord != null)
			{
				// Array.Clone on a byte array copies its elements into a new array, so writes
				// through either record's properties do not show up in the other.
				db4recCloned._DB4Rec_baDataRecord = (byte[])(this._DB4Rec_baDataRecord).Clone();
				// The new MemoryStream, reader and writer all wrap the cloned array, so the clone
				// shares no stream objects with the source.
				db4recCloned._DB4Rec_ms = new MemoryStream(db4recCloned._DB4Rec_baDataRecord);
				db4recCloned._DB4Rec_br = new System.IO.BinaryReader(db4recCloned._DB4Rec_ms);
				db4recCloned._DB4Rec_bw = new System.IO.BinaryWriter(db4recCloned._DB4Rec_ms);
			}
			return db4recCloned;
		}

		/// <summary>
		/// Guard used by every non-constant getter: when no stream is attached, it throws
		/// DB4Exception with the message looked up for GetNullRec instead of reading.
		/// </summary>
		internal void _DB4Rec_ChkNullGets()                { if (_DB4Rec_ms == null) throw new DB4Exception(DB4.LookUpExpString("GetNullRec")); }
		/// <summary>
		/// Guard used by every setter. The deleted-field check comes first, so a write to a field
		/// with a nonzero nDeletedVerN throws with the SetDelFld message even on a record with no
		/// stream; only otherwise does a missing stream lead to a SetEmpty call.
		/// </summary>
		internal void _DB4Rec_ChkEmpty(short nDeleted)     { if (nDeleted != 0) throw new DB4Exception(DB4.LookUpExpString("SetDelFld")); if (_DB4Rec_ms == null) SetEmpty(); }
	}
}
