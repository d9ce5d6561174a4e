/*
 * Maps one fixed-length binary record type, "RxRoutine", onto typed C# properties: 44 fields laid
 * end to end over 292 bytes. The static constructor builds a single field table (offset, length,
 * initialiser, constant value) that all instances share. Each property reads or writes its bytes
 * at the table's offset through the DB4 helper methods on the instance's MemoryStream. Reads need
 * a loaded record, while writes first create an empty one through SetEmpty when none exists. The
 * first nine fields form a 46-byte key used by InitKey, RetrieveKey and GetByteArray. Clone copies
 * the bytes, and the many "__" properties repeat the layout as literal values.
 */
namespace RENREVIO.Common.Dpw.DrugTrack
{
    using System;
    using System.IO;
    using LANNOLOR.DB4CLR;

    [DB4RecordAttribute(Legacy = true)]
    public partial class RxRoutine : IDB4Record, ICloneable
    {
        /// <summary>
        /// Per-instance record version, exposed by RecVer and copied by Clone. A new instance
        /// starts at 0, which differs from the current definition version 1 held in
        /// _DB4Rec_nCurrVer and returned by RecDefVer, so the two should not be assumed equal.
        /// </summary>
        private short _DB4Rec_nVerN = 0;
        /// <summary>
        /// Current definition version. The same 1 appears as the literal returned by RecDefVer, as
        /// the second argument passed to DB4.GetByteArray, and in the DB4RecordPersistRecInfo
        /// attribute, so a version change has to touch all of them.
        /// </summary>
        private const short _DB4Rec_nCurrVer = 1;
        /// <summary>
        /// Key length in bytes, derived from the nine key fields: Recno 1 + Herd 4 + Group 1 +
        /// RecType 1 + Name 32 + Spare1 1 + Spare2 1 + TransDate 4 + Seq 1 = 46 (0x2e). Seq starts
        /// at offset 45, so the key covers bytes 0 to 45 and bVer at 46 is the first byte outside
        /// it.
        /// </summary>
        private const short _DB4Rec_nKeyLth = 0x2e;
        /// <summary>
        /// Count of key fields, meaning field table slots 0 through 8 (Recno to Seq). InitKey
        /// passes the literal 9 and CountKeyFields returns 9, so adding a key field means updating
        /// those literals, this constant and the 46-byte key length together.
        /// </summary>
        private const short _DB4Rec_nKeyFlds = 9;
        /// <summary>
        /// Total field count. It equals the length of the static field table built in the static
        /// constructor, the number of DB4RF marker members, and the number of values in ItemArray.
        /// </summary>
        private const short _DB4Rec_nFlds = 0x2c;
        /// <summary>
        /// No bit fields exist in this record, which matches InitBitFldState, ResetBitFldState and
        /// InitUnusedBitFlds having empty bodies.
        /// </summary>
        private const short _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// Slack bytes beyond the field layout. WorkBuffer adds the same literal 50 to the computed
        /// record length when sizing its buffer, and ExtraBytes returns it.
        /// </summary>
        private const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// Default record length: the last field, cRxForceEx4, starts at 0x123 = 291 and is 1 byte
        /// long, so the layout ends at 292 = 0x124. RecordLth returns the same literal.
        /// </summary>
        private const short _DB4Rec_nDefRecLth = 0x124;
        /// <summary>
        /// Record type name. The same string is returned by RecordType and passed to the persist
        /// attribute on the field table.
        /// </summary>
        private const string _DB4Rec_strRecType = "RxRoutine";
        private const bool _DB4Rec_bLegacy = true;
        /// <summary>
        /// Each index constant equals the slot of its field in _DB4Rec_Flds. The property accessors
        /// below index the table with the same numbers written as literals rather than through
        /// these constants, so renumbering a field means changing both the constant and every
        /// literal use.
        /// </summary>
        private const short _DB4Rec_Recno_Index = 0;
        private const short _DB4Rec_Herd_Index = 1;
        private const short _DB4Rec_Group_Index = 2;
        private const short _DB4Rec_RecType_Index = 3;
        private const short _DB4Rec_Name_Index = 4;
        private const short _DB4Rec_Spare1_Index = 5;
        private const short _DB4Rec_Spare2_Index = 6;
        private const short _DB4Rec_TransDate_Index = 7;
        private const short _DB4Rec_Seq_Index = 8;
        private const short _DB4Rec_bVer_Index = 9;
        /// <summary>
        /// Slots from 10 onward lie past the nine key fields (0 to 8) and past bVer (9), so they
        /// hold the non-key body of the record.
        /// </summary>
        private const short _DB4Rec_EACode_Index = 10;
        /// <summary>
        /// cRxStages is a lone slot. From slot 12 the fields repeat as four blocks of eight
        /// (InvName, Route, Freq, Start, Duration, Dose, Reps, ForceEx). Block n starts at slot 12
        /// + 8 × (n − 1): 12, 20, 28 and 36.
        /// </summary>
        private const short _DB4Rec_cRxStages_Index = 11;
        private const short _DB4Rec_cRxInvName_Index = 12;
        private const short _DB4Rec_cRxRoute_Index = 13;
        private const short _DB4Rec_cRxFreq_Index = 14;
        private const short _DB4Rec_cRxStart_Index = 15;
        private const short _DB4Rec_cRxDuration_Index = 16;
        private const short _DB4Rec_cRxDose_Index = 17;
        private const short _DB4Rec_cRxReps_Index = 18;
        private const short _DB4Rec_cRxForceEx_Index = 19;
        /// <summary>
        /// Second block, slots 20 to 27: each slot is its first-block partner plus 8, e.g. cRxRoute
        /// at 13 becomes cRxRoute2 at 21.
        /// </summary>
        private const short _DB4Rec_cRxInvName2_Index = 20;
        private const short _DB4Rec_cRxRoute2_Index = 21;
        private const short _DB4Rec_cRxFreq2_Index = 22;
        private const short _DB4Rec_cRxStart2_Index = 23;
        private const short _DB4Rec_cRxDuration2_Index = 24;
        private const short _DB4Rec_cRxDose2_Index = 25;
        private const short _DB4Rec_cRxReps2_Index = 26;
        private const short _DB4Rec_cRxForceEx2_Index = 27;
        /// <summary>
        /// Third block, slots 28 to 35, is the first block plus 16, e.g. cRxDose at 17 becomes
        /// cRxDose3 at 33 (0x21).
        /// </summary>
        private const short _DB4Rec_cRxInvName3_Index = 28;
        private const short _DB4Rec_cRxRoute3_Index = 29;
        private const short _DB4Rec_cRxFreq3_Index = 30;
        private const short _DB4Rec_cRxStart3_Index = 0x1f;
        private const short _DB4Rec_cRxDuration3_Index = 0x20;
        private const short _DB4Rec_cRxDose3_Index = 0x21;
        private const short _DB4Rec_cRxReps3_Index = 0x22;
        private const short _DB4Rec_cRxForceEx3_Index = 0x23;
        /// <summary>
        /// Fourth block, slots 36 to 43, is the first block plus 24. Its last slot, 43 (0x2b), is
        /// the final entry of the 44-entry table.
        /// </summary>
        private const short _DB4Rec_cRxInvName4_Index = 0x24;
        private const short _DB4Rec_cRxRoute4_Index = 0x25;
        private const short _DB4Rec_cRxFreq4_Index = 0x26;
        private const short _DB4Rec_cRxStart4_Index = 0x27;
        private const short _DB4Rec_cRxDuration4_Index = 40;
        private const short _DB4Rec_cRxDose4_Index = 0x29;
        private const short _DB4Rec_cRxReps4_Index = 0x2a;
        private const short _DB4Rec_cRxForceEx4_Index = 0x2b;
        /// <summary>
        /// Record length reported through the out parameter of GetByteArray and copied by Clone. A
        /// new instance holds the type default of 0 for it.
        /// </summary>
        private short _DB4Rec_nRecLth;
        /// <summary>
        /// Lazily created scratch buffer. It stays null until the WorkBuffer getter first runs and
        /// is not copied by Clone, so a clone builds its own on first use.
        /// </summary>
        private byte[] _DB4Rec_baWorkBuffer = null;

        /// <summary>
        /// Builds the shared field table once per type. Each entry gives the byte offset first and
        /// the byte length second, and these agree with the matching __RecordOffset and __Length
        /// properties. The entries sit end to end, each offset being the previous offset plus the
        /// previous length, e.g. Name at 7 with length 32 ends at 39, where Spare1 starts.
        /// </summary>
        static RxRoutine()
        {
            // The table size 0x2c = 44 must match _DB4Rec_nFlds. Slots left unset here would stay
            // null and fail when a property indexes them.
            DB4Fld[] fldArray1 = new DB4Fld[0x2c];
            // Recno is one of three constant fields, initialised with InitConstByte and carrying a
            // byte value in the constant-data argument. The Recno property returns that value (7)
            // straight from this entry; IsCorrectType compares byte 0 of a raw record against the
            // same 7.
            fldArray1[0] = new DB4Fld(0, 1, 0, new Init(DB4.InitConstByte), (byte) 7, "Recno", "Recno", Type.GetType("System.Byte"), 0, 1, 1);
            // Herd: 4 bytes at offset 1, zero-initialised, surfaced as Int32. Group follows at 1 +
            // 4 = 5.
            fldArray1[1] = new DB4Fld(1, 4, 0, new Init(DB4.InitZero), null, "Herd", "Herd", Type.GetType("System.Int32"), 0, 1, 4);
            // Group is constant 5 at offset 5 and RecType constant 1 at offset 6. These are the
            // two bytes IsCorrectType checks besides byte 0.
            fldArray1[2] = new DB4Fld(5, 1, 0, new Init(DB4.InitConstByte), (byte) 5, "Group", "Group", Type.GetType("System.Byte"), 0, 1, 1);
            fldArray1[3] = new DB4Fld(6, 1, 0, new Init(DB4.InitConstByte), (byte) 1, "RecType", "RecType", Type.GetType("System.Byte"), 0, 1, 1);
            // Name: 32 bytes at offset 7, initialised with InitBlankASCIIString like every String
            // field in the table, ending at 7 + 32 = 39.
            fldArray1[4] = new DB4Fld(7, 0x20, 0, new Init(DB4.InitBlankASCIIString), null, "Name", "Name", Type.GetType("System.String"), 0, 1, 0x20);
            fldArray1[5] = new DB4Fld(0x27, 1, 0, new Init(DB4.InitZero), null, "Spare1", "Spare1", Type.GetType("System.Byte"), 0, 1, 1);
            fldArray1[6] = new DB4Fld(40, 1, 0, new Init(DB4.InitZero), null, "Spare2", "Spare2", Type.GetType("System.Byte"), 0, 1, 1);
            // TransDate: 4 bytes at 0x29 = 41, ending at 45, where the single-byte Seq begins.
            fldArray1[7] = new DB4Fld(0x29, 4, 0, new Init(DB4.InitZero), null, "TransDate", "TransDate", Type.GetType("System.Int32"), 0, 1, 4);
            // Seq at 45 is the last key field; its end at 46 gives the key length 0x2e.
            fldArray1[8] = new DB4Fld(0x2d, 1, 0, new Init(DB4.InitZero), null, "Seq", "Seq", Type.GetType("System.Byte"), 0, 1, 1);
            // bVer at 0x2e = 46 is the first byte after the key.
            fldArray1[9] = new DB4Fld(0x2e, 1, 0, new Init(DB4.InitZero), null, "bVer", "bVer", Type.GetType("System.Byte"), 0, 1, 1);
            // EACode: 32 bytes at 0x2f = 47, ending at 79, where cRxStages takes one byte.
            fldArray1[10] = new DB4Fld(0x2f, 0x20, 0, new Init(DB4.InitBlankASCIIString), null, "EACode", "EACode", Type.GetType("System.String"), 0, 1, 0x20);
            fldArray1[11] = new DB4Fld(0x4f, 1, 0, new Init(DB4.InitBlankASCIIString), null, "cRxStages", "cRxStages", Type.GetType("System.String"), 0, 1, 1);
            // First repeated block starts at 80. Its eight fields are 32 + 3 + 2 + 2 + 2 + 10 + 1
            // + 1 = 53 bytes, at in-block offsets 0, 32, 35, 37, 39, 41, 51 and 52, so this block
            // spans 80 to 132.
            fldArray1[12] = new DB4Fld(80, 0x20, 0, new Init(DB4.InitBlankASCIIString), null, "cRxInvName", "cRxInvName", Type.GetType("System.String"), 0, 1, 0x20);
            fldArray1[13] = new DB4Fld(0x70, 3, 0, new Init(DB4.InitBlankASCIIString), null, "cRxRoute", "cRxRoute", Type.GetType("System.String"), 0, 1, 3);
            fldArray1[14] = new DB4Fld(0x73, 2, 0, new Init(DB4.InitBlankASCIIString), null, "cRxFreq", "cRxFreq", Type.GetType("System.String"), 0, 1, 2);
            fldArray1[15] = new DB4Fld(0x75, 2, 0, new Init(DB4.InitBlankASCIIString), null, "cRxStart", "cRxStart", Type.GetType("System.String"), 0, 1, 2);
            fldArray1[0x10] = new DB4Fld(0x77, 2, 0, new Init(DB4.InitBlankASCIIString), null, "cRxDuration", "cRxDuration", Type.GetType("System.String"), 0, 1, 2);
            fldArray1[0x11] = new DB4Fld(0x79, 10, 0, new Init(DB4.InitBlankASCIIString), null, "cRxDose", "cRxDose", Type.GetType("System.String"), 0, 1, 10);
            fldArray1[0x12] = new DB4Fld(0x83, 1, 0, new Init(DB4.InitBlankASCIIString), null, "cRxReps", "cRxReps", Type.GetType("System.String"), 0, 1, 1);
            fldArray1[0x13] = new DB4Fld(0x84, 1, 0, new Init(DB4.InitBlankASCIIString), null, "cRxForceEx", "cRxForceEx", Type.GetType("System.String"), 0, 1, 1);
            // Second block starts at 0x85 = 133 = 80 + 53, with the same eight lengths in the same
            // order.
            fldArray1[20] = new DB4Fld(0x85, 0x20, 0, new Init(DB4.InitBlankASCIIString), null, "cRxInvName2", "cRxInvName2", Type.GetType("System.String"), 0, 1, 0x20);
            fldArray1[0x15] = new DB4Fld(0xa5, 3, 0, new Init(DB4.InitBlankASCIIString), null, "cRxRoute2", "cRxRoute2", Type.GetType("System.String"), 0, 1, 3);
            fldArray1[0x16] = new DB4Fld(0xa8, 2, 0, new Init(DB4.InitBlankASCIIString), null, "cRxFreq2", "cRxFreq2", Type.GetType("System.String"), 0, 1, 2);
            fldArray1[0x17] = new DB4Fld(170, 2, 0, new Init(DB4.InitBlankASCIIString), null, "cRxStart2", "cRxStart2", Type.GetType("System.String"), 0, 1, 2);
            fldArray1[0x18] = new DB4Fld(0xac, 2, 0, new Init(DB4.InitBlankASCIIString), null, "cRxDuration2", "cRxDuration2", Type.GetType("System.String"), 0, 1, 2);
            fldArray1[0x19] = new DB4Fld(0xae, 10, 0, new Init(DB4.InitBlankASCIIString), null, "cRxDose2", "cRxDose2", Type.GetType("System.String"), 0, 1, 10);
            fldArray1[0x1a] = new DB4Fld(0xb8, 1, 0, new Init(DB4.InitBlankASCIIString), null, "cRxReps2", "cRxReps2", Type.GetType("System.String"), 0, 1, 1);
            fldArray1[0x1b] = new DB4Fld(0xb9, 1, 0, new Init(DB4.InitBlankASCIIString), null, "cRxForceEx2", "cRxForceEx2", Type.GetType("System.String"), 0, 1, 1);
            // Third block starts at 0xba = 186 = 133 + 53.
            fldArray1[0x1c] = new DB4Fld(0xba, 0x20, 0, new Init(DB4.InitBlankASCIIString), null, "cRxInvName3", "cRxInvName3", Type.GetType("System.String"), 0, 1, 0x20);
            fldArray1[0x1d] = new DB4Fld(0xda, 3, 0, new Init(DB4.InitBlankASCIIString), null, "cRxRoute3", "cRxRoute3", Type.GetType("System.String"), 0, 1, 3);
            fldArray1[30] = new DB4Fld(0xdd, 2, 0, new Init(DB4.InitBlankASCIIString), null, "cRxFreq3", "cRxFreq3", Type.GetType("System.String"), 0, 1, 2);
            fldArray1[0x1f] = new DB4Fld(0xdf, 2, 0, new Init(DB4.InitBlankASCIIString), null, "cRxStart3", "cRxStart3", Type.GetType("System.String"), 0, 1, 2);
            fldArray1[0x20] = new DB4Fld(0xe1, 2, 0, new Init(DB4.InitBlankASCIIString), null, "cRxDuration3", "cRxDuration3", Type.GetType("System.String"), 0, 1, 2);
            fldArray1[0x21] = new DB4Fld(0xe3, 10, 0, new Init(DB4.InitBlankASCIIString), null, "cRxDose3", "cRxDose3", Type.GetType("System.String"), 0, 1, 10);
            fldArray1[0x22] = new DB4Fld(0xed, 1, 0, new Init(DB4.InitBlankASCIIString), null, "cRxReps3", "cRxReps3", Type.GetType("System.String"), 0, 1, 1);
            fldArray1[0x23] = new DB4Fld(0xee, 1, 0, new Init(DB4.InitBlankASCIIString), null, "cRxForceEx3", "cRxForceEx3", Type.GetType("System.String"), 0, 1, 1);
            // Fourth block starts at 0xef = 239 = 186 + 53 and ends at 239 + 53 = 292, the default
            // record length.
            fldArray1[0x24] = new DB4Fld(0xef, 0x20, 0, new Init(DB4.InitBlankASCIIString), null, "cRxInvName4", "cRxInvName4", Type.GetType("System.String"), 0, 1, 0x20);
            fldArray1[0x25] = new DB4Fld(0x10f, 3, 0, new Init(DB4.InitBlankASCIIString), null, "cRxRoute4", "cRxRoute4", Type.GetType("System.String"), 0, 1, 3);
            fldArray1[0x26] = new DB4Fld(0x112, 2, 0, new Init(DB4.InitBlankASCIIString), null, "cRxFreq4", "cRxFreq4", Type.GetType("System.String"), 0, 1, 2);
            fldArray1[0x27] = new DB4Fld(0x114, 2, 0, new Init(DB4.InitBlankASCIIString), null, "cRxStart4", "cRxStart4", Type.GetType("System.String"), 0, 1, 2);
            fldArray1[40] = new DB4Fld(0x116, 2, 0, new Init(DB4.InitBlankASCIIString), null, "cRxDuration4", "cRxDuration4", Type.GetType("System.String"), 0, 1, 2);
            fldArray1[0x29] = new DB4Fld(280, 10, 0, new Init(DB4.InitBlankASCIIString), null, "cRxDose4", "cRxDose4", Type.GetType("System.String"), 0, 1, 10);
            fldArray1[0x2a] = new DB4Fld(0x122, 1, 0, new Init(DB4.InitBlankASCIIString), null, "cRxReps4", "cRxReps4", Type.GetType("System.String"), 0, 1, 1);
            fldArray1[0x2b] = new DB4Fld(0x123, 1, 0, new Init(DB4.InitBlankASCIIString), null, "cRxForceEx4", "cRxForceEx4", Type.GetType("System.String"), 0, 1, 1);
            // Stores the table in the static field shared by all instances, which RecordFieldArray
            // hands out and every accessor indexes.
            _DB4Rec_Flds = fldArray1;
        }

        /// <summary>
        /// One DB4RF marker member per record field, declared in field order;
        /// _DB4Rec_DummyToPreventUnreferencedSymbols writes to each of them, so a field added here
        /// also needs a line there.
        /// </summary>
        private DB4RF _Recno;
        /// <summary>
        /// Herd is the only field accessed with GetIntBE/PutIntBE; TransDate, the other 4-byte
        /// Int32, uses GetInt/PutInt. Keep each field on its own helper pair, since swapping them
        /// changes how the stored bytes are read and written.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public int Herd
        {
            get
            {
                // Throws a DB4Exception when no record stream exists, so reading a never-filled
                // instance fails rather than returning zero.
                _DB4Rec_ChkNullGets();
                return DB4.GetIntBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Rejects the write with a DB4Exception when the field entry carries a nonzero
                // nDeletedVerN. Otherwise it calls SetEmpty if no stream exists yet, and only then
                // writes.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
                return;
            }
        }

        /// <summary>
        /// In C# these DB4RecFld attributes attach to the DB4RF marker member directly below each
        /// one, not to any property.
        /// </summary>
        [DB4RecFld((DB4RecFldType)9, KeyFieldNumber=(short)2)]
        private DB4RF _Herd;
        private DB4RF _Group;
        private DB4RF _RecType;
        private DB4RF _Name;
        private DB4RF _Spare1;
        [DB4RecFld((DB4RecFldType)3, KeyFieldNumber=(short)7)]
        private DB4RF _Spare2;
        private DB4RF _TransDate;
        private DB4RF _Seq;
        [DB4RecFld((DB4RecFldType)3)]
        private DB4RF _bVer;
        private DB4RF _EACode;
        private DB4RF _cRxStages;
        private DB4RF _cRxInvName;
        private DB4RF _cRxRoute;
        private DB4RF _cRxFreq;
        private DB4RF _cRxStart;
        private DB4RF _cRxDuration;
        private DB4RF _cRxDose;
        private DB4RF _cRxReps;
        private DB4RF _cRxForceEx;
        private DB4RF _cRxInvName2;
        private DB4RF _cRxRoute2;
        private DB4RF _cRxFreq2;
        private DB4RF _cRxStart2;
        private DB4RF _cRxDuration2;
        private DB4RF _cRxDose2;
        private DB4RF _cRxReps2;
        private DB4RF _cRxForceEx2;
        private DB4RF _cRxInvName3;
        private DB4RF _cRxRoute3;
        private DB4RF _cRxFreq3;
        private DB4RF _cRxStart3;
        private DB4RF _cRxDuration3;
        private DB4RF _cRxDose3;
        private DB4RF _cRxReps3;
        private DB4RF _cRxForceEx3;
        private DB4RF _cRxInvName4;
        private DB4RF _cRxRoute4;
        private DB4RF _cRxFreq4;
        private DB4RF _cRxStart4;
        private DB4RF _cRxDuration4;
        private DB4RF _cRxDose4;
        private DB4RF _cRxReps4;
        private DB4RF _cRxForceEx4;
        /// <summary>
        /// The stream that every non-constant accessor reads and writes through, with _DB4Rec_br
        /// and _DB4Rec_bw over it. A null value is what _DB4Rec_ChkNullGets, _DB4Rec_ChkEmpty and
        /// InitKey test for; Clone shows it wrapping _DB4Rec_baDataRecord.
        /// </summary>
        private MemoryStream _DB4Rec_ms;
        private BinaryReader _DB4Rec_br;
        private BinaryWriter _DB4Rec_bw;
        /// <summary>
        /// Raw record bytes behind _DB4Rec_ms. ByteArray exposes them, RetrieveKey reads the key
        /// from them, and Clone duplicates them.
        /// </summary>
        private byte[] _DB4Rec_baDataRecord;
        /// <summary>
        /// A second stream, reader and writer created by the WorkBuffer getter over the work
        /// buffer. They are separate from _DB4Rec_ms, so writes through the field properties do not
        /// reach the work buffer.
        /// </summary>
        private MemoryStream _DB4Rec_ms_prealloc;
        private BinaryReader _DB4Rec_br_prealloc;
        private BinaryWriter _DB4Rec_bw_prealloc;
        /// <summary>
        /// The persisted record info repeats the constants above: key length 0x2e, version 1, 9 key
        /// fields, 50 extra bytes, type "RxRoutine", 44 fields, legacy true. A layout change has to
        /// keep these arguments in step.
        /// </summary>
        [DB4RecordPersistRecInfo(0x2e, 1, 9, 50, "RxRoutine", 0x2c, true)]
        [DB4RecordPersistFldInfo(1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)9, typeof(DB4RecordNullPlaceHolder), "Herd", "Herd", "System.Int32", "Herd", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
        private static DB4Fld[] _DB4Rec_Flds;

        /// <summary>
        /// Allocates nothing. The instance has no record stream until a setter, InitKey or other
        /// code calls SetEmpty or supplies the bytes, so non-constant getters throw until then.
        /// </summary>
        public RxRoutine()
        {
        }

        /// <summary>
        /// Recognises a raw record by its three constant bytes: offset 5 must be 5 (Group), offset
        /// 6 must be 1 (RecType) and offset 0 must be 7 (Recno), matching the static table's
        /// constants. It reads indexes up to 6, so a null or shorter array throws instead of
        /// returning false.
        /// </summary>
        public bool IsCorrectType(byte[] aRec)
        {
            if (((aRec[5] == 5) && (aRec[6] == 1)) && (aRec[0] == 7))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Empty hook: nothing is recomputed after a read for this record.
        /// </summary>
        public void PostRead()
        {
        }

        /// <summary>
        /// Constant field with no setter and no null check: it returns the table's constant (7)
        /// even when no record is loaded, whatever byte is actually stored at offset 0.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public byte Recno
        {
            get => 
                (byte) _DB4Rec_Flds[0].oConstData;
        }

        /// <summary>
        /// The __Length, __Reps, __RecordOffset, __IsConstant and __Type properties return literals
        /// that repeat the static table entry for their field. They are not read from the table, so
        /// an edited table entry needs the matching literals edited too.
        /// </summary>
        [DB4RecordToolGendProp]
        public int Recno__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int Recno__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int Recno__RecordOffset
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// IsConstant is true only for Recno, Group and RecType, the three fields with getter-only
        /// properties that are skipped by the ItemArray setter.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool Recno__IsConstant
        {
            get
            {
                return true;
            }
        }

        [DB4RecordToolGendProp]
        public Type Recno__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }

        /// <summary>
        /// Herd length 4 and offset 1 match the table entry in slot 1.
        /// </summary>
        [DB4RecordToolGendProp]
        public int Herd__Length
        {
            get
            {
                return 4;
            }
        }

        [DB4RecordToolGendProp]
        public int Herd__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int Herd__RecordOffset
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public bool Herd__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type Herd__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }

        /// <summary>
        /// Returns the table constant 5 without touching the record bytes and has no setter, so the
        /// value cannot be changed through this class.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public byte Group
        {
            get => 
                (byte) _DB4Rec_Flds[2].oConstData;
        }

        [DB4RecordToolGendProp]
        public int Group__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int Group__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int Group__RecordOffset
        {
            get
            {
                return 5;
            }
        }

        [DB4RecordToolGendProp]
        public bool Group__IsConstant
        {
            get
            {
                return true;
            }
        }

        [DB4RecordToolGendProp]
        public Type Group__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }

        /// <summary>
        /// Returns the table constant 1 without touching the record bytes and has no setter.
        /// </summary>
        [DB4RecordToolGendProp, DB4RecordFieldAttribute]
        public byte RecType
        {
            get => 
                (byte) _DB4Rec_Flds[3].oConstData;
        }

        [DB4RecordToolGendProp]
        public int RecType__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int RecType__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int RecType__RecordOffset
        {
            get
            {
                return 6;
            }
        }

        [DB4RecordToolGendProp]
        public bool RecType__IsConstant
        {
            get
            {
                return true;
            }
        }

        [DB4RecordToolGendProp]
        public Type RecType__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }

        /// <summary>
        /// Reads and writes 32 ASCII bytes at offset 7, with the length taken from the table entry
        /// in slot 4 rather than from Name__Length.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public string Name
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[4].nOffset, _DB4Rec_Flds[4].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[4].nOffset, _DB4Rec_Flds[4].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
                return;
            }
        }

        [DB4RecordToolGendProp]
        public int Name__Length
        {
            get
            {
                return 0x20;
            }
        }

        [DB4RecordToolGendProp]
        public int Name__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int Name__RecordOffset
        {
            get
            {
                return 7;
            }
        }

        [DB4RecordToolGendProp]
        public bool Name__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type Name__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }

        /// <summary>
        /// Single byte at offset 39 (0x27), inside the key, so changing it changes what RetrieveKey
        /// returns.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public byte Spare1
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
                return;
            }
        }

        [DB4RecordToolGendProp]
        public int Spare1__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int Spare1__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int Spare1__RecordOffset
        {
            get
            {
                return 0x27;
            }
        }

        [DB4RecordToolGendProp]
        public bool Spare1__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type Spare1__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }

        /// <summary>
        /// Single byte at offset 40, also inside the key.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public byte Spare2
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
                return;
            }
        }

        [DB4RecordToolGendProp]
        public int Spare2__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int Spare2__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int Spare2__RecordOffset
        {
            get
            {
                return 40;
            }
        }

        [DB4RecordToolGendProp]
        public bool Spare2__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type Spare2__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }

        /// <summary>
        /// Plain GetInt/PutInt at offset 41 (0x29), unlike Herd's GetIntBE/PutIntBE, so these two
        /// Int32 key fields are not stored through the same helper.
        /// </summary>
        [DB4RecordToolGendProp, DB4RecordFieldAttribute]
        public int TransDate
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
                return;
            }
        }

        [DB4RecordToolGendProp]
        public int TransDate__Length
        {
            get
            {
                return 4;
            }
        }

        [DB4RecordToolGendProp]
        public int TransDate__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int TransDate__RecordOffset
        {
            get
            {
                return 0x29;
            }
        }

        [DB4RecordToolGendProp]
        public bool TransDate__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type TransDate__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }

        /// <summary>
        /// Last key byte at offset 45. Writing it changes the final byte of the 46-byte key.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public byte Seq
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
                return;
            }
        }

        [DB4RecordToolGendProp]
        public int Seq__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int Seq__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int Seq__RecordOffset
        {
            get
            {
                return 0x2d;
            }
        }

        [DB4RecordToolGendProp]
        public bool Seq__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type Seq__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }

        /// <summary>
        /// First non-key byte, at offset 46; writes here leave the key unchanged.
        /// </summary>
        [DB4RecordToolGendProp, DB4RecordFieldAttribute]
        public byte bVer
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[9].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[9].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
                return;
            }
        }

        [DB4RecordToolGendProp]
        public int bVer__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int bVer__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int bVer__RecordOffset
        {
            get
            {
                return 0x2e;
            }
        }

        [DB4RecordToolGendProp]
        public bool bVer__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type bVer__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }

        /// <summary>
        /// 32 ASCII bytes at offset 47 through slot 10, ending at 79.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public string EACode
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[10].nOffset, _DB4Rec_Flds[10].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[10].nOffset, _DB4Rec_Flds[10].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
                return;
            }
        }

        [DB4RecordToolGendProp]
        public int EACode__Length
        {
            get
            {
                return 0x20;
            }
        }

        [DB4RecordToolGendProp]
        public int EACode__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int EACode__RecordOffset
        {
            get
            {
                return 0x2f;
            }
        }

        [DB4RecordToolGendProp]
        public bool EACode__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type EACode__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }

        /// <summary>
        /// A one-byte field at offset 79, surfaced as a String of length 1 through the ASCII
        /// helpers rather than as a byte.
        /// </summary>
        [DB4RecordToolGendProp, DB4RecordFieldAttribute]
        public string cRxStages
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[11].nOffset, _DB4Rec_Flds[11].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[11].nOffset, _DB4Rec_Flds[11].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
                return;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxStages__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxStages__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxStages__RecordOffset
        {
            get
            {
                return 0x4f;
            }
        }

        [DB4RecordToolGendProp]
        public bool cRxStages__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type cRxStages__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }

        /// <summary>
        /// Block 1, slot 12: 32 bytes at offset 80, the block's start.
        /// </summary>
        [DB4RecordToolGendProp, DB4RecordFieldAttribute]
        public string cRxInvName
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[12].nOffset, _DB4Rec_Flds[12].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[12].nOffset, _DB4Rec_Flds[12].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
                return;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxInvName__Length
        {
            get
            {
                return 0x20;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxInvName__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxInvName__RecordOffset
        {
            get
            {
                return 80;
            }
        }

        [DB4RecordToolGendProp]
        public bool cRxInvName__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type cRxInvName__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }

        /// <summary>
        /// Block 1, slot 13: 3 bytes at 0x70 = 112 = 80 + 32.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public string cRxRoute
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[13].nOffset, _DB4Rec_Flds[13].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[13].nOffset, _DB4Rec_Flds[13].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
                return;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxRoute__Length
        {
            get
            {
                return 3;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxRoute__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxRoute__RecordOffset
        {
            get
            {
                return 0x70;
            }
        }

        [DB4RecordToolGendProp]
        public bool cRxRoute__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type cRxRoute__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }

        /// <summary>
        /// Block 1, slot 14: 2 bytes at 0x73 = 115 = 112 + 3.
        /// </summary>
        [DB4RecordToolGendProp, DB4RecordFieldAttribute]
        public string cRxFreq
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[14].nOffset, _DB4Rec_Flds[14].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[14].nOffset, _DB4Rec_Flds[14].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
                return;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxFreq__Length
        {
            get
            {
                return 2;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxFreq__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxFreq__RecordOffset
        {
            get
            {
                return 0x73;
            }
        }

        [DB4RecordToolGendProp]
        public bool cRxFreq__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type cRxFreq__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }

        /// <summary>
        /// Block 1, slot 15: 2 bytes at 0x75 = 117.
        /// </summary>
        [DB4RecordToolGendProp, DB4RecordFieldAttribute]
        public string cRxStart
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[15].nOffset, _DB4Rec_Flds[15].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[15].nOffset, _DB4Rec_Flds[15].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
                return;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxStart__Length
        {
            get
            {
                return 2;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxStart__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxStart__RecordOffset
        {
            get
            {
                return 0x75;
            }
        }

        [DB4RecordToolGendProp]
        public bool cRxStart__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type cRxStart__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }

        /// <summary>
        /// Block 1, slot 16 (0x10): 2 bytes at 0x77 = 119.
        /// </summary>
        [DB4RecordToolGendProp, DB4RecordFieldAttribute]
        public string cRxDuration
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[0x10].nOffset, _DB4Rec_Flds[0x10].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[0x10].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[0x10].nOffset, _DB4Rec_Flds[0x10].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
                return;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxDuration__Length
        {
            get
            {
                return 2;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxDuration__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxDuration__RecordOffset
        {
            get
            {
                return 0x77;
            }
        }

        [DB4RecordToolGendProp]
        public bool cRxDuration__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type cRxDuration__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }

        /// <summary>
        /// Block 1, slot 17: 10 bytes at 0x79 = 121, the widest field after the 32-byte ones,
        /// ending at 131.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public string cRxDose
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[0x11].nOffset, _DB4Rec_Flds[0x11].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[0x11].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[0x11].nOffset, _DB4Rec_Flds[0x11].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
                return;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxDose__Length
        {
            get
            {
                return 10;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxDose__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxDose__RecordOffset
        {
            get
            {
                return 0x79;
            }
        }

        [DB4RecordToolGendProp]
        public bool cRxDose__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type cRxDose__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }

        /// <summary>
        /// Block 1, slot 18: 1 byte at 0x83 = 131.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public string cRxReps
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[0x12].nOffset, _DB4Rec_Flds[0x12].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[0x12].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[0x12].nOffset, _DB4Rec_Flds[0x12].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
                return;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxReps__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxReps__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxReps__RecordOffset
        {
            get
            {
                return 0x83;
            }
        }

        [DB4RecordToolGendProp]
        public bool cRxReps__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type cRxReps__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }

        /// <summary>
        /// Block 1, slot 19: 1 byte at 0x84 = 132, the block's last byte; the next block begins at
        /// 133.
        /// </summary>
        [DB4RecordToolGendProp, DB4RecordFieldAttribute]
        public string cRxForceEx
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[0x13].nOffset, _DB4Rec_Flds[0x13].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[0x13].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[0x13].nOffset, _DB4Rec_Flds[0x13].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
                return;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxForceEx__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxForceEx__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxForceEx__RecordOffset
        {
            get
            {
                return 0x84;
            }
        }

        [DB4RecordToolGendProp]
        public bool cRxForceEx__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type cRxForceEx__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }

        /// <summary>
        /// Block 2, slot 20: 32 bytes at 0x85 = 133, i.e. cRxInvName's 80 plus the 53-byte block
        /// stride.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public string cRxInvName2
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[20].nOffset, _DB4Rec_Flds[20].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[20].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[20].nOffset, _DB4Rec_Flds[20].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
                return;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxInvName2__Length
        {
            get
            {
                return 0x20;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxInvName2__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxInvName2__RecordOffset
        {
            get
            {
                return 0x85;
            }
        }

        [DB4RecordToolGendProp]
        public bool cRxInvName2__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type cRxInvName2__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }

        /// <summary>
        /// Block 2, slot 21: 3 bytes at 0xa5 = 165 = 112 + 53.
        /// </summary>
        [DB4RecordToolGendProp, DB4RecordFieldAttribute]
        public string cRxRoute2
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[0x15].nOffset, _DB4Rec_Flds[0x15].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[0x15].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[0x15].nOffset, _DB4Rec_Flds[0x15].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
                return;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxRoute2__Length
        {
            get
            {
                return 3;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxRoute2__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxRoute2__RecordOffset
        {
            get
            {
                return 0xa5;
            }
        }

        [DB4RecordToolGendProp]
        public bool cRxRoute2__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type cRxRoute2__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }

        /// <summary>
        /// Block 2, slot 22: 2 bytes at 0xa8 = 168 = 115 + 53.
        /// </summary>
        [DB4RecordToolGendProp, DB4RecordFieldAttribute]
        public string cRxFreq2
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[0x16].nOffset, _DB4Rec_Flds[0x16].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[0x16].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[0x16].nOffset, _DB4Rec_Flds[0x16].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
                return;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxFreq2__Length
        {
            get
            {
                return 2;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxFreq2__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxFreq2__RecordOffset
        {
            get
            {
                return 0xa8;
            }
        }

        [DB4RecordToolGendProp]
        public bool cRxFreq2__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type cRxFreq2__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }

        /// <summary>
        /// Block 2, slot 23: 2 bytes at 0xaa = 170 = 117 + 53.
        /// </summary>
        [DB4RecordToolGendProp, DB4RecordFieldAttribute]
        public string cRxStart2
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[0x17].nOffset, _DB4Rec_Flds[0x17].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[0x17].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[0x17].nOffset, _DB4Rec_Flds[0x17].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
                return;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxStart2__Length
        {
            get
            {
                return 2;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxStart2__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxStart2__RecordOffset
        {
            get
            {
                return 170;
            }
        }

        [DB4RecordToolGendProp]
        public bool cRxStart2__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type cRxStart2__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }

        /// <summary>
        /// Block 2, slot 24: 2 bytes at 0xac = 172 = 119 + 53.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public string cRxDuration2
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[0x18].nOffset, _DB4Rec_Flds[0x18].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[0x18].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[0x18].nOffset, _DB4Rec_Flds[0x18].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
                return;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxDuration2__Length
        {
            get
            {
                return 2;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxDuration2__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxDuration2__RecordOffset
        {
            get
            {
                return 0xac;
            }
        }

        [DB4RecordToolGendProp]
        public bool cRxDuration2__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type cRxDuration2__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }

        /// <summary>
        /// Block 2, slot 25: 10 bytes at 0xae = 174 = 121 + 53.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public string cRxDose2
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[0x19].nOffset, _DB4Rec_Flds[0x19].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[0x19].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[0x19].nOffset, _DB4Rec_Flds[0x19].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
                return;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxDose2__Length
        {
            get
            {
                return 10;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxDose2__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxDose2__RecordOffset
        {
            get
            {
                return 0xae;
            }
        }

        [DB4RecordToolGendProp]
        public bool cRxDose2__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type cRxDose2__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }

        /// <summary>
        /// Block 2, slot 26: 1 byte at 0xb8 = 184 = 131 + 53.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public string cRxReps2
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[0x1a].nOffset, _DB4Rec_Flds[0x1a].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[0x1a].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[0x1a].nOffset, _DB4Rec_Flds[0x1a].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
                return;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxReps2__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxReps2__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxReps2__RecordOffset
        {
            get
            {
                return 0xb8;
            }
        }

        [DB4RecordToolGendProp]
        public bool cRxReps2__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type cRxReps2__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }

        /// <summary>
        /// Block 2, slot 27: 1 byte at 0xb9 = 185 = 132 + 53.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public string cRxForceEx2
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[0x1b].nOffset, _DB4Rec_Flds[0x1b].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[0x1b].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[0x1b].nOffset, _DB4Rec_Flds[0x1b].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
                return;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxForceEx2__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxForceEx2__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxForceEx2__RecordOffset
        {
            get
            {
                return 0xb9;
            }
        }

        [DB4RecordToolGendProp]
        public bool cRxForceEx2__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type cRxForceEx2__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }

        /// <summary>
        /// Block 3, slot 28: 32 bytes at 0xba = 186 = 133 + 53.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public string cRxInvName3
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[0x1c].nOffset, _DB4Rec_Flds[0x1c].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[0x1c].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[0x1c].nOffset, _DB4Rec_Flds[0x1c].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
                return;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxInvName3__Length
        {
            get
            {
                return 0x20;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxInvName3__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxInvName3__RecordOffset
        {
            get
            {
                return 0xba;
            }
        }

        [DB4RecordToolGendProp]
        public bool cRxInvName3__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type cRxInvName3__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }

        /// <summary>
        /// Block 3, slot 29: 3 bytes at 0xda = 218 = 186 + 32.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public string cRxRoute3
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[0x1d].nOffset, _DB4Rec_Flds[0x1d].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[0x1d].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[0x1d].nOffset, _DB4Rec_Flds[0x1d].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
                return;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxRoute3__Length
        {
            get
            {
                return 3;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxRoute3__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxRoute3__RecordOffset
        {
            get
            {
                return 0xda;
            }
        }

        [DB4RecordToolGendProp]
        public bool cRxRoute3__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type cRxRoute3__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }

        /// <summary>
        /// Block 3, slot 30: 2 bytes at 0xdd = 221.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public string cRxFreq3
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[30].nOffset, _DB4Rec_Flds[30].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[30].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[30].nOffset, _DB4Rec_Flds[30].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
                return;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxFreq3__Length
        {
            get
            {
                return 2;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxFreq3__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxFreq3__RecordOffset
        {
            get
            {
                return 0xdd;
            }
        }

        [DB4RecordToolGendProp]
        public bool cRxFreq3__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type cRxFreq3__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }

        /// <summary>
        /// Block 3, slot 31: 2 bytes at 0xdf = 223.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public string cRxStart3
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[0x1f].nOffset, _DB4Rec_Flds[0x1f].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[0x1f].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[0x1f].nOffset, _DB4Rec_Flds[0x1f].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
                return;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxStart3__Length
        {
            get
            {
                return 2;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxStart3__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxStart3__RecordOffset
        {
            get
            {
                return 0xdf;
            }
        }

        [DB4RecordToolGendProp]
        public bool cRxStart3__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type cRxStart3__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }

        /// <summary>
        /// Block 3, slot 32: 2 bytes at 0xe1 = 225.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public string cRxDuration3
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[0x20].nOffset, _DB4Rec_Flds[0x20].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[0x20].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[0x20].nOffset, _DB4Rec_Flds[0x20].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
                return;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxDuration3__Length
        {
            get
            {
                return 2;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxDuration3__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxDuration3__RecordOffset
        {
            get
            {
                return 0xe1;
            }
        }

        [DB4RecordToolGendProp]
        public bool cRxDuration3__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type cRxDuration3__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }

        /// <summary>
        /// Block 3, slot 33: 10 bytes at 0xe3 = 227, ending at 237.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public string cRxDose3
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[0x21].nOffset, _DB4Rec_Flds[0x21].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[0x21].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[0x21].nOffset, _DB4Rec_Flds[0x21].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
                return;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxDose3__Length
        {
            get
            {
                return 10;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxDose3__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxDose3__RecordOffset
        {
            get
            {
                return 0xe3;
            }
        }

        [DB4RecordToolGendProp]
        public bool cRxDose3__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type cRxDose3__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }

        /// <summary>
        /// Block 3, slot 34: 1 byte at 0xed = 237.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public string cRxReps3
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[0x22].nOffset, _DB4Rec_Flds[0x22].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[0x22].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[0x22].nOffset, _DB4Rec_Flds[0x22].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
                return;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxReps3__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxReps3__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxReps3__RecordOffset
        {
            get
            {
                return 0xed;
            }
        }

        [DB4RecordToolGendProp]
        public bool cRxReps3__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type cRxReps3__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }

        /// <summary>
        /// Block 3, slot 35: 1 byte at 0xee = 238, the block's last byte.
        /// </summary>
        [DB4RecordToolGendProp, DB4RecordFieldAttribute]
        public string cRxForceEx3
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[0x23].nOffset, _DB4Rec_Flds[0x23].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[0x23].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[0x23].nOffset, _DB4Rec_Flds[0x23].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
                return;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxForceEx3__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxForceEx3__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxForceEx3__RecordOffset
        {
            get
            {
                return 0xee;
            }
        }

        [DB4RecordToolGendProp]
        public bool cRxForceEx3__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type cRxForceEx3__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }

        /// <summary>
        /// Block 4, slot 36: 32 bytes at 0xef = 239 = 186 + 53.
        /// </summary>
        [DB4RecordToolGendProp, DB4RecordFieldAttribute]
        public string cRxInvName4
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[0x24].nOffset, _DB4Rec_Flds[0x24].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[0x24].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[0x24].nOffset, _DB4Rec_Flds[0x24].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
                return;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxInvName4__Length
        {
            get
            {
                return 0x20;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxInvName4__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxInvName4__RecordOffset
        {
            get
            {
                return 0xef;
            }
        }

        [DB4RecordToolGendProp]
        public bool cRxInvName4__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type cRxInvName4__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }

        /// <summary>
        /// Block 4, slot 37: 3 bytes at 0x10f = 271 = 239 + 32.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public string cRxRoute4
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[0x25].nOffset, _DB4Rec_Flds[0x25].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[0x25].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[0x25].nOffset, _DB4Rec_Flds[0x25].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
                return;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxRoute4__Length
        {
            get
            {
                return 3;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxRoute4__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxRoute4__RecordOffset
        {
            get
            {
                return 0x10f;
            }
        }

        [DB4RecordToolGendProp]
        public bool cRxRoute4__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type cRxRoute4__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }

        /// <summary>
        /// Block 4, slot 38: 2 bytes at 0x112 = 274.
        /// </summary>
        [DB4RecordToolGendProp, DB4RecordFieldAttribute]
        public string cRxFreq4
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[0x26].nOffset, _DB4Rec_Flds[0x26].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[0x26].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[0x26].nOffset, _DB4Rec_Flds[0x26].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
                return;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxFreq4__Length
        {
            get
            {
                return 2;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxFreq4__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxFreq4__RecordOffset
        {
            get
            {
                return 0x112;
            }
        }

        [DB4RecordToolGendProp]
        public bool cRxFreq4__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type cRxFreq4__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }

        /// <summary>
        /// Block 4, slot 39: 2 bytes at 0x114 = 276.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public string cRxStart4
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[0x27].nOffset, _DB4Rec_Flds[0x27].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[0x27].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[0x27].nOffset, _DB4Rec_Flds[0x27].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
                return;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxStart4__Length
        {
            get
            {
                return 2;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxStart4__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxStart4__RecordOffset
        {
            get
            {
                return 0x114;
            }
        }

        [DB4RecordToolGendProp]
        public bool cRxStart4__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type cRxStart4__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }

        /// <summary>
        /// Block 4, slot 40: 2 bytes at 0x116 = 278. The index is written as 0x28 here and as 40 in
        /// the static constructor, but both are the same slot.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public string cRxDuration4
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[0x28].nOffset, _DB4Rec_Flds[0x28].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[0x28].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[0x28].nOffset, _DB4Rec_Flds[0x28].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
                return;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxDuration4__Length
        {
            get
            {
                return 2;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxDuration4__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxDuration4__RecordOffset
        {
            get
            {
                return 0x116;
            }
        }

        [DB4RecordToolGendProp]
        public bool cRxDuration4__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type cRxDuration4__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }

        /// <summary>
        /// Block 4, slot 41: 10 bytes at 0x118 = 280, ending at 290.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public string cRxDose4
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[0x29].nOffset, _DB4Rec_Flds[0x29].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[0x29].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[0x29].nOffset, _DB4Rec_Flds[0x29].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
                return;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxDose4__Length
        {
            get
            {
                return 10;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxDose4__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxDose4__RecordOffset
        {
            get
            {
                return 280;
            }
        }

        [DB4RecordToolGendProp]
        public bool cRxDose4__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type cRxDose4__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }

        /// <summary>
        /// Block 4, slot 42: 1 byte at 0x122 = 290.
        /// </summary>
        [DB4RecordFieldAttribute, DB4RecordToolGendProp]
        public string cRxReps4
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[0x2a].nOffset, _DB4Rec_Flds[0x2a].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[0x2a].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[0x2a].nOffset, _DB4Rec_Flds[0x2a].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
                return;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxReps4__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxReps4__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxReps4__RecordOffset
        {
            get
            {
                return 0x122;
            }
        }

        [DB4RecordToolGendProp]
        public bool cRxReps4__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type cRxReps4__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }

        /// <summary>
        /// Block 4, slot 43: 1 byte at 0x123 = 291, the final byte of the 292-byte layout.
        /// </summary>
        [DB4RecordToolGendProp, DB4RecordFieldAttribute]
        public string cRxForceEx4
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[0x2b].nOffset, _DB4Rec_Flds[0x2b].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[0x2b].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[0x2b].nOffset, _DB4Rec_Flds[0x2b].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
                return;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxForceEx4__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxForceEx4__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp]
        public int cRxForceEx4__RecordOffset
        {
            get
            {
                return 0x123;
            }
        }

        [DB4RecordToolGendProp]
        public bool cRxForceEx4__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp]
        public Type cRxForceEx4__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }

        /// <summary>
        /// Writes 0 to the dummy member of each of the 44 DB4RF markers in field order, so every
        /// marker member is referenced in code.
        /// </summary>
        private void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
            this._Recno.dummy = 0;
            this._Herd.dummy = 0;
            this._Group.dummy = 0;
            this._RecType.dummy = 0;
            this._Name.dummy = 0;
            this._Spare1.dummy = 0;
            this._Spare2.dummy = 0;
            this._TransDate.dummy = 0;
            this._Seq.dummy = 0;
            this._bVer.dummy = 0;
            this._EACode.dummy = 0;
            this._cRxStages.dummy = 0;
            this._cRxInvName.dummy = 0;
            this._cRxRoute.dummy = 0;
            this._cRxFreq.dummy = 0;
            this._cRxStart.dummy = 0;
            this._cRxDuration.dummy = 0;
            this._cRxDose.dummy = 0;
            this._cRxReps.dummy = 0;
            this._cRxForceEx.dummy = 0;
            this._cRxInvName2.dummy = 0;
            this._cRxRoute2.dummy = 0;
            this._cRxFreq2.dummy = 0;
            this._cRxStart2.dummy = 0;
            this._cRxDuration2.dummy = 0;
            this._cRxDose2.dummy = 0;
            this._cRxReps2.dummy = 0;
            this._cRxForceEx2.dummy = 0;
            this._cRxInvName3.dummy = 0;
            this._cRxRoute3.dummy = 0;
            this._cRxFreq3.dummy = 0;
            this._cRxStart3.dummy = 0;
            this._cRxDuration3.dummy = 0;
            this._cRxDose3.dummy = 0;
            this._cRxReps3.dummy = 0;
            this._cRxForceEx3.dummy = 0;
            this._cRxInvName4.dummy = 0;
            this._cRxRoute4.dummy = 0;
            this._cRxFreq4.dummy = 0;
            this._cRxStart4.dummy = 0;
            this._cRxDuration4.dummy = 0;
            this._cRxDose4.dummy = 0;
            this._cRxReps4.dummy = 0;
            this._cRxForceEx4.dummy = 0;
        }

        /// <summary>
        /// Returns the instance version, 0 on a new instance, rather than the definition version
        /// that RecDefVer returns.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short RecVer
        {
            get => 
                this._DB4Rec_nVerN;
        }

        /// <summary>
        /// Same value as _DB4Rec_nCurrVer, written as a literal.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short RecDefVer
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// 0x2e = 46 bytes, covering fields 0 to 8 as worked out at _DB4Rec_nKeyLth.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short KeyLth
        {
            get
            {
                return 0x2e;
            }
        }

        /// <summary>
        /// Matches _DB4Rec_bLegacy and the Legacy = true setting of the class attribute.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public bool Legacy
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Sized from the computed field layout plus the 50 extra bytes. The buffer is built once
        /// per instance, and later calls return the same array.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] WorkBuffer
        {
            get
            {
                if (this._DB4Rec_baWorkBuffer == null)
                {
                    // DB4.RecordLth is computed from the static table, not taken from the 0x124
                    // constant, so table edits change this size automatically.
                    this._DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + 50];
                    // The stream, reader and writer over the work buffer are created together with
                    // it, so they exist exactly when the buffer does.
                    this._DB4Rec_ms_prealloc = new MemoryStream(this._DB4Rec_baWorkBuffer);
                    this._DB4Rec_br_prealloc = new BinaryReader(this._DB4Rec_ms_prealloc);
                    this._DB4Rec_bw_prealloc = new BinaryWriter(this._DB4Rec_ms_prealloc);
                }
                return this._DB4Rec_baWorkBuffer;
            }
        }

        /// <summary>
        /// Passes version 1 and key length 0x2e to DB4.GetByteArray and reports the stored
        /// _DB4Rec_nRecLth, which is 0 on a new instance, through the out parameter.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] GetByteArray(out short nRecLth)
        {
            nRecLth = this._DB4Rec_nRecLth;
            return DB4.GetByteArray(this, 1, 0x2e);
        }

        /// <summary>
        /// Delegates to DB4.InitConstants with this instance, which has the table entries for
        /// Recno, Group and RecType with their InitConstByte initialisers and constant bytes 7, 5
        /// and 1.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitConstants()
        {
            DB4.InitConstants(this);
        }

        /// <summary>
        /// Reads 0x2e = 46 key bytes from the raw record array, not from the stream.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] RetrieveKey()
        {
            return DB4.RetrieveKey(this._DB4Rec_baDataRecord, 0x2e, this);
        }

        /// <summary>
        /// Empty because the record declares zero bit fields.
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
        /// Creates an empty record through SetEmpty first when none exists, because DB4.InitKey is
        /// handed the instance stream, reader and writer. It then initialises the nine key fields.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitKey()
        {
            if (this._DB4Rec_ms == null)
            {
                this.SetEmpty();
            }
            DB4.InitKey(_DB4Rec_Flds, 9, this._DB4Rec_ms, this._DB4Rec_br, this._DB4Rec_bw, this);
        }

        [DB4RecordToolGendAttribute]
        public void InitUnusedBitFlds()
        {
        }

        /// <summary>
        /// Returns the shared static array itself, so changes to its elements made through this
        /// property affect every RxRoutine instance.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public DB4Fld[] RecordFieldArray
        {
            get => 
                _DB4Rec_Flds;
        }

        /// <summary>
        /// Same 50 that the WorkBuffer getter adds to the computed length.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short ExtraBytes
        {
            get
            {
                return 50;
            }
        }

        /// <summary>
        /// 292 bytes, the end of cRxForceEx4 (291 + 1).
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short RecordLth
        {
            get
            {
                return 0x124;
            }
        }

        [DB4RecordToolGendAttribute]
        public string RecordType
        {
            get
            {
                return "RxRoutine";
            }
        }

        /// <summary>
        /// Exposes the same stream object the field accessors use, so a caller working with it
        /// shares one stream position with them. It is null until a record exists.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public MemoryStream MemStream
        {
            get => 
                this._DB4Rec_ms;
        }

        [DB4RecordToolGendAttribute]
        public BinaryReader BReader
        {
            get => 
                this._DB4Rec_br;
        }

        [DB4RecordToolGendAttribute]
        public BinaryWriter BWriter
        {
            get => 
                this._DB4Rec_bw;
        }

        /// <summary>
        /// The raw array behind MemStream. Changes to it appear in the properties, since the stream
        /// wraps this same array.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] ByteArray
        {
            get => 
                this._DB4Rec_baDataRecord;
        }

        /// <summary>
        /// Same 9 that InitKey passes to DB4.InitKey.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short CountKeyFields
        {
            get
            {
                return 9;
            }
        }

        /// <summary>
        /// Returns all 44 values in slot order. Because it calls the non-constant getters, it
        /// throws a DB4Exception when no record is loaded: Recno is evaluated first, then Herd's
        /// null check throws.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public object[] ItemArray
        {
            get => 
                new object[] { this.Recno, this.Herd, this.Group, this.RecType, this.Name, this.Spare1, this.Spare2, this.TransDate, this.Seq, this.bVer, this.EACode, this.cRxStages, this.cRxInvName, this.cRxRoute, 
                    this.cRxFreq, this.cRxStart, this.cRxDuration, this.cRxDose, this.cRxReps, this.cRxForceEx, this.cRxInvName2, this.cRxRoute2, this.cRxFreq2, this.cRxStart2, this.cRxDuration2, this.cRxDose2, this.cRxReps2, this.cRxForceEx2, this.cRxInvName3, this.cRxRoute3, 
                    this.cRxFreq3, this.cRxStart3, this.cRxDuration3, this.cRxDose3, this.cRxReps3, this.cRxForceEx3, this.cRxInvName4, this.cRxRoute4, this.cRxFreq4, this.cRxStart4, this.cRxDuration4, this.cRxDose4, this.cRxReps4, this.cRxForceEx4 };
            // Assigns slots 1 and 4 to 43, 41 values in all, skipping the constant slots 0, 2 and
            // 3. The array must hold at least 44 items. Value-typed slots must contain exactly the
            // boxed type: an Int32 for slots 1 and 7, and a Byte for slots 5, 6, 8 and 9.
            // Otherwise the unboxing cast throws, and a null in those slots also throws.
            set
            {
                // Assignments run one at a time through the property setters, so an exception
                // part-way through leaves the earlier fields already written.
                this.Herd = (int) value[1];
                this.Name = (string) value[4];
                this.Spare1 = (byte) value[5];
                this.Spare2 = (byte) value[6];
                this.TransDate = (int) value[7];
                this.Seq = (byte) value[8];
                this.bVer = (byte) value[9];
                this.EACode = (string) value[10];
                this.cRxStages = (string) value[11];
                this.cRxInvName = (string) value[12];
                this.cRxRoute = (string) value[13];
                this.cRxFreq = (string) value[14];
                this.cRxStart = (string) value[15];
                this.cRxDuration = (string) value[0x10];
                this.cRxDose = (string) value[0x11];
                this.cRxReps = (string) value[0x12];
                this.cRxForceEx = (string) value[0x13];
                this.cRxInvName2 = (string) value[20];
                this.cRxRoute2 = (string) value[0x15];
                this.cRxFreq2 = (string) value[0x16];
                this.cRxStart2 = (string) value[0x17];
                this.cRxDuration2 = (string) value[0x18];
                this.cRxDose2 = (string) value[0x19];
                this.cRxReps2 = (string) value[0x1a];
                this.cRxForceEx2 = (string) value[0x1b];
                this.cRxInvName3 = (string) value[0x1c];
                this.cRxRoute3 = (string) value[0x1d];
                this.cRxFreq3 = (string) value[30];
                this.cRxStart3 = (string) value[0x1f];
                this.cRxDuration3 = (string) value[0x20];
                this.cRxDose3 = (string) value[0x21];
                this.cRxReps3 = (string) value[0x22];
                this.cRxForceEx3 = (string) value[0x23];
                this.cRxInvName4 = (string) value[0x24];
                this.cRxRoute4 = (string) value[0x25];
                this.cRxFreq4 = (string) value[0x26];
                this.cRxStart4 = (string) value[0x27];
                this.cRxDuration4 = (string) value[40];
                this.cRxDose4 = (string) value[0x29];
                this.cRxReps4 = (string) value[0x2a];
                this.cRxForceEx4 = (string) value[0x2b];
            }
        }

        /// <summary>
        /// Copies the version, the length and a separate copy of the record bytes. The work buffer
        /// is not copied, and the result is typed as object, so callers cast it back to RxRoutine.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public object Clone()
        {
            RxRoutine routine1 = new RxRoutine();
            routine1._DB4Rec_nVerN = this._DB4Rec_nVerN;
            routine1._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
            // When the source has no record, the clone also has none: its getters throw and its
            // setters go through SetEmpty.
            if (this._DB4Rec_baDataRecord != null)
            {
                // Array.Clone on a byte array copies every byte, so writes to the clone never
                // reach the source's bytes.
                routine1._DB4Rec_baDataRecord = (byte[]) this._DB4Rec_baDataRecord.Clone();
                // A new stream, reader and writer are built over the copied array so the clone
                // does not share a stream position or buffer with the source.
                routine1._DB4Rec_ms = new MemoryStream(routine1._DB4Rec_baDataRecord);
                routine1._DB4Rec_br = new BinaryReader(routine1._DB4Rec_ms);
                routine1._DB4Rec_bw = new BinaryWriter(routine1._DB4Rec_ms);
            }
            return routine1;
        }

        /// <summary>
        /// Guard run first by every non-constant getter. It throws a DB4Exception whose message is
        /// looked up by the key "GetNullRec" when no record stream exists.
        /// </summary>
        internal void _DB4Rec_ChkNullGets()
        {
            if (this._DB4Rec_ms == null)
            {
                throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
            }
        }

        /// <summary>
        /// Guard run first by every setter, taking the field's nDeletedVerN from the static table.
        /// </summary>
        internal void _DB4Rec_ChkEmpty(short nDeleted)
        {
            // A nonzero flag means the write is refused with the "SetDelFld" message before any
            // stream is created or byte written.
            if (nDeleted != 0)
            {
                throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
            }
            // Lets a setter act on a fresh instance, where a getter would throw: SetEmpty runs
            // once, and later writes find the stream already present.
            if (this._DB4Rec_ms == null)
            {
                this.SetEmpty();
            }
        }
    }
}
