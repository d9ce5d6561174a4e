/*
 * Maps one fixed-layout binary record of 92 fields, whose first four fields form a 10-byte key,
 * onto typed C# properties. Each value is read and written at a byte offset through a memory
 * stream with a paired BinaryReader and BinaryWriter. Index constants number the fields in order,
 * and the DB4RF fields carry DB4RecFldAttribute tags that give each field's storage type and, for
 * herd and ctl, its key position. Each value property comes with tool properties that report its
 * length, repetitions, record offset, constancy and CLR type. Getters that read the stream call
 * _DB4Rec_ChkNullGets first, and setters call _DB4Rec_ChkEmpty with the field's nDeletedVerN
 * before writing, so the streams must be in place before those properties are used.
 */
using System;
using System.Resources;
using System.IO;
using LANNOLOR.DB4CLR;
#pragma warning disable 1591 // Avoid warnings about missing XML comments
namespace RENREVIO.Common.Dpw.Cow.DB4Recs
{
    ///<resource>Documentation string that is placed in .resx resource file for use in tool tips in the DB4 record tool</resource>
    [DB4RecordAttribute(Legacy=true)]
    public partial class UsdaEta : IDB4Record, ICloneable
    {
        /// <summary>
        /// Layout version number of this record type, 1, kept beside the other layout counts below.
        /// </summary>
        private const Int16 _DB4Rec_nCurrVer = 1;
        /// <summary>
        /// Key length in bytes, traced from the offset properties: recno at offset 0 (1 byte), herd
        /// at 1 (4 bytes), ctl at 5 (4 bytes) and lno at 9 (1 byte) end at offset 10, where vers
        /// begins, so the key covers bytes 0 through 9.
        /// </summary>
        private const Int16 _DB4Rec_nKeyLth = 10;
        /// <summary>
        /// Four key fields, the ones at indices 0 through 3 (recno, herd, ctl, lno); herd and ctl
        /// carry KeyFieldNumber 2 and 3, one more than their indices 1 and 2.
        /// </summary>
        private const Int16 _DB4Rec_nKeyFlds = 4;
        /// <summary>
        /// Total field count, 92, equal to the last index constant (CowPL at 91) plus one; this
        /// count and the index list below have to stay in step when a field is added.
        /// </summary>
        private const Int16 _DB4Rec_nFlds = 92;
        /// <summary>
        /// No bit fields are declared in this layout, so every field is a whole BYTE, WORD, INTBE
        /// or CHAR value.
        /// </summary>
        private const Int16 _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// Count of extra bytes for this layout, kept as its own constant apart from the default
        /// record length.
        /// </summary>
        private const Int16 _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// Default record length in bytes, 153, separate from the per-instance _DB4Rec_nRecLth
        /// field.
        /// </summary>
        private const Int16 _DB4Rec_nDefRecLth = 153;
        /// <summary>
        /// Record type name, the same text as the class name.
        /// </summary>
        private const string _DB4Rec_strRecType = "UsdaEta";
        /// <summary>
        /// Mirrors Legacy=true on the class's DB4RecordAttribute; the two values are meant to
        /// agree.
        /// </summary>
        private const bool _DB4Rec_bLegacy = true;
        /// <summary>
        /// Position of each field in the field table, starting at 0; the properties index
        /// _DB4Rec_Flds with the same numbers written as literals (herd uses 1, ctl 2, lno 3, vers
        /// 4), so renumbering a constant does not change which entry a property reads.
        /// </summary>
        private const Int16 _DB4Rec_recno_Index = 0;
        private const Int16 _DB4Rec_herd_Index = 1;
        private const Int16 _DB4Rec_ctl_Index = 2;
        private const Int16 _DB4Rec_lno_Index = 3;
        private const Int16 _DB4Rec_vers_Index = 4;
        /// <summary>
        /// Indices 5 to 8 are the four one-byte flags, in the same Anml, Sire, Dam, SvSire order as
        /// the groups that follow them.
        /// </summary>
        private const Int16 _DB4Rec_AnmlEtaFlag_Index = 5;
        private const Int16 _DB4Rec_SireEtaFlag_Index = 6;
        private const Int16 _DB4Rec_DamEtaFlag_Index = 7;
        private const Int16 _DB4Rec_SvSireFlag_Index = 8;
        /// <summary>
        /// Indices 9 to 16 form the animal's eight-field group: six WORD values (Mlk through Dol),
        /// the BYTE Rpt and the WORD EvlDate.
        /// </summary>
        private const Int16 _DB4Rec_AnmlEtaMlk_Index = 9;
        private const Int16 _DB4Rec_AnmlEtaFat_Index = 10;
        private const Int16 _DB4Rec_AnmlEtaFatPct_Index = 11;
        private const Int16 _DB4Rec_AnmlEtaPro_Index = 12;
        private const Int16 _DB4Rec_AnmlEtaProPct_Index = 13;
        private const Int16 _DB4Rec_AnmlEtaDol_Index = 14;
        private const Int16 _DB4Rec_AnmlEtaRpt_Index = 15;
        private const Int16 _DB4Rec_AnmlEvlDate_Index = 16;
        /// <summary>
        /// The same eight-field pattern repeats for Sire at 17 to 24, Dam at 25 to 32 and SvSire at
        /// 33 to 40; each member sits eight indices after its counterpart, e.g. AnmlEtaMlk 9,
        /// SireEtaMlk 17, DamEtaMlk 25, SvSireEtaMlk 33.
        /// </summary>
        private const Int16 _DB4Rec_SireEtaMlk_Index = 17;
        private const Int16 _DB4Rec_SireEtaFat_Index = 18;
        private const Int16 _DB4Rec_SireEtaFatPct_Index = 19;
        private const Int16 _DB4Rec_SireEtaPro_Index = 20;
        private const Int16 _DB4Rec_SireEtaProPct_Index = 21;
        private const Int16 _DB4Rec_SireEtaDol_Index = 22;
        private const Int16 _DB4Rec_SireEtaRpt_Index = 23;
        private const Int16 _DB4Rec_SireEvlDate_Index = 24;
        private const Int16 _DB4Rec_DamEtaMlk_Index = 25;
        private const Int16 _DB4Rec_DamEtaFat_Index = 26;
        private const Int16 _DB4Rec_DamEtaFatPct_Index = 27;
        private const Int16 _DB4Rec_DamEtaPro_Index = 28;
        private const Int16 _DB4Rec_DamEtaProPct_Index = 29;
        private const Int16 _DB4Rec_DamEtaDol_Index = 30;
        private const Int16 _DB4Rec_DamEtaRpt_Index = 31;
        private const Int16 _DB4Rec_DamEvlDate_Index = 32;
        private const Int16 _DB4Rec_SvSireEtaMlk_Index = 33;
        private const Int16 _DB4Rec_SvSireEtaFat_Index = 34;
        private const Int16 _DB4Rec_SvSireEtaFatPct_Index = 35;
        private const Int16 _DB4Rec_SvSireEtaPro_Index = 36;
        private const Int16 _DB4Rec_SvSireEtaProPct_Index = 37;
        private const Int16 _DB4Rec_SvSireEtaDol_Index = 38;
        private const Int16 _DB4Rec_SvSireRpt_Index = 39;
        private const Int16 _DB4Rec_SvSireEvlDate_Index = 40;
        /// <summary>
        /// Indices 41 to 50 form a second, ten-field pattern for the animal, repeated for Sire at
        /// 51, Dam at 61 and SvSire at 71, ten indices apart, e.g. AnmlSCS 50, SireSCS 60, DamSCS
        /// 70, SvSireSCS 80.
        /// </summary>
        private const Int16 _DB4Rec_AnmlRegStat_Index = 41;
        private const Int16 _DB4Rec_AnmlNetMeritPctile_Index = 42;
        private const Int16 _DB4Rec_AnmlInbrdCoeff_Index = 43;
        private const Int16 _DB4Rec_AnmlFluidMeritDol_Index = 44;
        private const Int16 _DB4Rec_AnmlCheeseMeritDol_Index = 45;
        private const Int16 _DB4Rec_AnmlPedCompletePct_Index = 46;
        private const Int16 _DB4Rec_AnmlNMReliablility_Index = 47;
        private const Int16 _DB4Rec_AnmlDghtrPregRate_Index = 48;
        private const Int16 _DB4Rec_AnmlDPRReliability_Index = 49;
        private const Int16 _DB4Rec_AnmlSCS_Index = 50;
        private const Int16 _DB4Rec_SireRegStat_Index = 51;
        private const Int16 _DB4Rec_SireNetMeritPctile_Index = 52;
        private const Int16 _DB4Rec_SireInbrdCoeff_Index = 53;
        private const Int16 _DB4Rec_SireFluidMeritDol_Index = 54;
        private const Int16 _DB4Rec_SireCheeseMeritDol_Index = 55;
        private const Int16 _DB4Rec_SirePedCompletePct_Index = 56;
        private const Int16 _DB4Rec_SireNMReliability_Index = 57;
        private const Int16 _DB4Rec_SireDghtrPregRate_Index = 58;
        private const Int16 _DB4Rec_SireDPRReliability_Index = 59;
        private const Int16 _DB4Rec_SireSCS_Index = 60;
        private const Int16 _DB4Rec_DamRegStat_Index = 61;
        private const Int16 _DB4Rec_DamNetMeritPctile_Index = 62;
        private const Int16 _DB4Rec_DamInbrdCoeff_Index = 63;
        private const Int16 _DB4Rec_DamFluidMeritDol_Index = 64;
        private const Int16 _DB4Rec_DamCheeseMeritDol_Index = 65;
        private const Int16 _DB4Rec_DamPedCompletePct_Index = 66;
        private const Int16 _DB4Rec_DamNMReliability_Index = 67;
        private const Int16 _DB4Rec_DamDghtrPregRate_Index = 68;
        private const Int16 _DB4Rec_DamDPRReliability_Index = 69;
        private const Int16 _DB4Rec_DamSCS_Index = 70;
        private const Int16 _DB4Rec_SvSireRegStat_Index = 71;
        private const Int16 _DB4Rec_SvSireNetMeritPctile_Index = 72;
        private const Int16 _DB4Rec_SvSireInbrdCoeff_Index = 73;
        private const Int16 _DB4Rec_SvSireFluidMeritDol_Index = 74;
        private const Int16 _DB4Rec_SvSireCheeseMeritDol_Index = 75;
        private const Int16 _DB4Rec_SvSirePedCompletePct_Index = 76;
        private const Int16 _DB4Rec_SvSireNMReliability_Index = 77;
        private const Int16 _DB4Rec_SvSireDghtrPregRate_Index = 78;
        private const Int16 _DB4Rec_SvSireDPRReliability_Index = 79;
        private const Int16 _DB4Rec_SvSireSCS_Index = 80;
        /// <summary>
        /// Indices 81 to 91 are single fields outside the per-group patterns, ending with CowPL at
        /// 91.
        /// </summary>
        private const Int16 _DB4Rec_AnmlOsCd_Index = 81;
        private const Int16 _DB4Rec_DamOsCd_Index = 82;
        private const Int16 _DB4Rec_SireProdLife_Index = 83;
        private const Int16 _DB4Rec_SireProtReliability_Index = 84;
        private const Int16 _DB4Rec_HaploType_Index = 85;
        private const Int16 _DB4Rec_BPI_Index = 86;
        private const Int16 _DB4Rec_UDC_Index = 87;
        private const Int16 _DB4Rec_FLC_Index = 88;
        private const Int16 _DB4Rec_CADLR_Index = 89;
        private const Int16 _DB4Rec_PTAT_Index = 90;
        private const Int16 _DB4Rec_CowPL_Index = 91;
        /// <summary>
        /// Field table entry 0; its value property reads constant data from that entry instead of
        /// reading the stream.
        /// </summary>
        private DB4RF _recno;
        /// <summary>
        /// Second key field, stored as INTBE; herd__Length and herd__RecordOffset report 4 bytes at
        /// offset 1.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.INTBE, KeyFieldNumber=2)]
        private DB4RF _herd;
        /// <summary>
        /// Third key field, stored as INTBE, 4 bytes at offset 5, so it ends at offset 9, where lno
        /// begins.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.INTBE, KeyFieldNumber=3)]
        private DB4RF _ctl;
        /// <summary>
        /// Last key field, one byte at offset 9 per lno__RecordOffset.
        /// </summary>
        private DB4RF _lno;
        /// <summary>
        /// First field after the 10-byte key, one BYTE at offset 10.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.BYTE)]
        private DB4RF _vers;
        /// <summary>
        /// Flag fields are single BYTEs starting at offset 11, as AnmlEtaFlag__RecordOffset reports
        /// (vers at 10 plus its length 1).
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.BYTE)]
        private DB4RF _AnmlEtaFlag;
        [DB4RecFldAttribute(DB4RecFldType.BYTE)]
        private DB4RF _SireEtaFlag;
        [DB4RecFldAttribute(DB4RecFldType.BYTE)]
        private DB4RF _DamEtaFlag;
        [DB4RecFldAttribute(DB4RecFldType.BYTE)]
        private DB4RF _SvSireFlag;
        /// <summary>
        /// Start of the animal's group of WORD values; the Sire, Dam and SvSire groups use the same
        /// sequence of types.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _AnmlEtaMlk;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _AnmlEtaFat;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _AnmlEtaFatPct;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _AnmlEtaPro;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _AnmlEtaProPct;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _AnmlEtaDol;
        /// <summary>
        /// Rpt is the only BYTE in each eight-field group; the matching Sire, Dam and SvSire fields
        /// are also BYTE.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.BYTE)]
        private DB4RF _AnmlEtaRpt;
        /// <summary>
        /// Closes the animal's eight-field group; SireEtaMlk on the next field starts the Sire
        /// group.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _AnmlEvlDate;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _SireEtaMlk;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _SireEtaFat;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _SireEtaFatPct;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _SireEtaPro;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _SireEtaProPct;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _SireEtaDol;
        [DB4RecFldAttribute(DB4RecFldType.BYTE)]
        private DB4RF _SireEtaRpt;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _SireEvlDate;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _DamEtaMlk;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _DamEtaFat;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _DamEtaFatPct;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _DamEtaPro;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _DamEtaProPct;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _DamEtaDol;
        [DB4RecFldAttribute(DB4RecFldType.BYTE)]
        private DB4RF _DamEtaRpt;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _DamEvlDate;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _SvSireEtaMlk;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _SvSireEtaFat;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _SvSireEtaFatPct;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _SvSireEtaPro;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _SvSireEtaProPct;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _SvSireEtaDol;
        [DB4RecFldAttribute(DB4RecFldType.BYTE)]
        private DB4RF _SvSireRpt;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _SvSireEvlDate;
        /// <summary>
        /// Two-character CHAR field, declared with Length=2; each of the four RegStat fields uses
        /// the same length.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.CHAR, Length=(Int16)2)]
        private DB4RF _AnmlRegStat;
        /// <summary>
        /// Byte-sized field in the ten-field pattern; the same BYTE and WORD sequence recurs in the
        /// Sire, Dam and SvSire groups.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.BYTE)]
        private DB4RF _AnmlNetMeritPctile;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _AnmlInbrdCoeff;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _AnmlFluidMeritDol;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _AnmlCheeseMeritDol;
        [DB4RecFldAttribute(DB4RecFldType.BYTE)]
        private DB4RF _AnmlPedCompletePct;
        [DB4RecFldAttribute(DB4RecFldType.BYTE)]
        private DB4RF _AnmlNMReliablility;
        private DB4RF _AnmlDghtrPregRate;
        [DB4RecFldAttribute(DB4RecFldType.BYTE)]
        private DB4RF _AnmlDPRReliability;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _AnmlSCS;
        [DB4RecFldAttribute(DB4RecFldType.CHAR, Length=(Int16)2)]
        private DB4RF _SireRegStat;
        [DB4RecFldAttribute(DB4RecFldType.BYTE)]
        private DB4RF _SireNetMeritPctile;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _SireInbrdCoeff;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _SireFluidMeritDol;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _SireCheeseMeritDol;
        [DB4RecFldAttribute(DB4RecFldType.BYTE)]
        private DB4RF _SirePedCompletePct;
        [DB4RecFldAttribute(DB4RecFldType.BYTE)]
        private DB4RF _SireNMReliability;
        private DB4RF _SireDghtrPregRate;
        [DB4RecFldAttribute(DB4RecFldType.BYTE)]
        private DB4RF _SireDPRReliability;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _SireSCS;
        [DB4RecFldAttribute(DB4RecFldType.CHAR, Length=(Int16)2)]
        private DB4RF _DamRegStat;
        [DB4RecFldAttribute(DB4RecFldType.BYTE)]
        private DB4RF _DamNetMeritPctile;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _DamInbrdCoeff;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _DamFluidMeritDol;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _DamCheeseMeritDol;
        [DB4RecFldAttribute(DB4RecFldType.BYTE)]
        private DB4RF _DamPedCompletePct;
        [DB4RecFldAttribute(DB4RecFldType.BYTE)]
        private DB4RF _DamNMReliability;
        private DB4RF _DamDghtrPregRate;
        [DB4RecFldAttribute(DB4RecFldType.BYTE)]
        private DB4RF _DamDPRReliability;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _DamSCS;
        [DB4RecFldAttribute(DB4RecFldType.CHAR, Length=(Int16)2)]
        private DB4RF _SvSireRegStat;
        [DB4RecFldAttribute(DB4RecFldType.BYTE)]
        private DB4RF _SvSireNetMeritPctile;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _SvSireInbrdCoeff;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _SvSireFluidMeritDol;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _SvSireCheeseMeritDol;
        [DB4RecFldAttribute(DB4RecFldType.BYTE)]
        private DB4RF _SvSirePedCompletePct;
        [DB4RecFldAttribute(DB4RecFldType.BYTE)]
        private DB4RF _SvSireNMReliability;
        private DB4RF _SvSireDghtrPregRate;
        [DB4RecFldAttribute(DB4RecFldType.BYTE)]
        private DB4RF _SvSireDPRReliability;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _SvSireSCS;
        /// <summary>
        /// Single-character CHAR field, declared with Length=1, like DamOsCd below.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.CHAR, Length=(Int16)(1))]
        private DB4RF _AnmlOsCd;
        [DB4RecFldAttribute(DB4RecFldType.CHAR, Length=(Int16)(1))]
        private DB4RF _DamOsCd;
        /// <summary>
        /// The remaining fields are WORD, except SireProtReliability and HaploType, which are BYTE.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _SireProdLife;
        [DB4RecFldAttribute(DB4RecFldType.BYTE)]
        private DB4RF _SireProtReliability;
        [DB4RecFldAttribute(DB4RecFldType.BYTE)]
        private DB4RF _HaploType;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _BPI;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _UDC;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _FLC;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _CADLR;
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _PTAT;
        /// <summary>
        /// Last field, index 91, matching the field count of 92.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.WORD)]
        private DB4RF _CowPL;
        /// <summary>
        /// Memory stream passed, with the reader or the writer, to each DB4 Get or Put call in the
        /// value properties; it has to exist before any of them other than recno is used.
        /// </summary>
        private MemoryStream _DB4Rec_ms;
        /// <summary>
        /// Reader paired with _DB4Rec_ms in the getters.
        /// </summary>
        private BinaryReader _DB4Rec_br;
        /// <summary>
        /// Writer paired with _DB4Rec_ms in the setters.
        /// </summary>
        private BinaryWriter _DB4Rec_bw;
        /// <summary>
        /// Byte array holding the record's data.
        /// </summary>
        private byte[] _DB4Rec_baDataRecord;
        /// <summary>
        /// Record length of this instance, kept apart from the constant default of 153.
        /// </summary>
        private Int16 _DB4Rec_nRecLth;
        /// <summary>
        /// A second stream, reader and writer set kept beside the first; the properties here use
        /// only the first set.
        /// </summary>
        private MemoryStream _DB4Rec_ms_prealloc;
        private BinaryReader _DB4Rec_br_prealloc;
        private BinaryWriter _DB4Rec_bw_prealloc;
        #region Methods & Properties

        ///<summary>Method required by interface. Usually returns 'true' except for 'DateTimeStamp' record</summary>
        public bool IsCorrectType(byte[] aRec) { return true;}

        ///<summary>Method required by interface. Usually does nothing, except for record that require reading data from related read-only 'DateTimeStamp' record.</summary>
        public void PostRead() {}
        ///<summary>Number of elements in array that defines the fld</summary>
		[DB4RecordToolGendPropAttribute()]
        public int recno__Length { get { return (int)1;}}
        ///<summary>Number of array elements in the fld</summary>
		[DB4RecordToolGendPropAttribute()]
        public int recno__Reps { get { return (int)1; } }
        ///<summary>Record data array offset to the fld</summary>
		[DB4RecordToolGendPropAttribute()]
        public int recno__RecordOffset { get { return (int)0;}}
        ///<summary>For constant field = true</summary>
		[DB4RecordToolGendPropAttribute()]
        public bool recno__IsConstant { get { return (bool)(true);}}
        ///<summary>Returns the type of the fld</summary>
		[DB4RecordToolGendPropAttribute()]
        public Type recno__Type { get { return (Type)Type.GetType("System.Byte");}}
        ///<summary>Record number. Constant and equal to record number in file.</summary>
        [DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
        public byte recno { get { 
            // Skips the null check and the stream: the value is the constant data in field table
            // entry 0 cast to byte, which is why recno__IsConstant returns true.
            return (byte)(_DB4Rec_Flds[0].oConstData);
        }}
        ///<summary>Number of elements in array that defines the fld</summary>
		[DB4RecordToolGendPropAttribute()]
        public int herd__Length { get { return (int)4;}}
        ///<summary>Number of array elements in the fld</summary>
		[DB4RecordToolGendPropAttribute()]
        public int herd__Reps { get { return (int)1; } }
        ///<summary>Record data array offset to the fld</summary>
		[DB4RecordToolGendPropAttribute()]
        public int herd__RecordOffset { get { return (int)1;}}
        ///<summary>For constant field = true</summary>
		[DB4RecordToolGendPropAttribute()]
        public bool herd__IsConstant { get { return (bool)(false);}}
        ///<summary>Returns the type of the fld</summary>
		[DB4RecordToolGendPropAttribute()]
        public Type herd__Type { get { return (Type)Type.GetType("System.Int32");}}
        ///<summary>Unique herd number for this user</summary>
		[DB4RecordToolGendPropAttribute()]
        [DB4RecordFieldAttribute()]
        public int herd {get {
            // Runs before the read; the getters of herd, ctl, lno and vers each make this call
            // first.
            _DB4Rec_ChkNullGets();
            // Reads at the offset stored in field table entry 1 (the same number as
            // _DB4Rec_herd_Index); herd__RecordOffset reports that offset as 1.
            return (int)DB4.GetIntBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }set {
            // Passes this field's nDeletedVerN before anything is written; each setter makes the
            // same call with its own entry.
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);
            // Writes through the writer at the same offset the getter reads from, entry 1 of the
            // field table.
            DB4.PutIntBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
        }}
        ///<summary>Number of elements in array that defines the fld</summary>
		[DB4RecordToolGendPropAttribute()]
        public int ctl__Length { get { return (int)4;}}
        ///<summary>Number of array elements in the fld</summary>
		[DB4RecordToolGendPropAttribute()]
        public int ctl__Reps { get { return (int)1; } }
        ///<summary>Record data array offset to the fld</summary>
		[DB4RecordToolGendPropAttribute()]
        public int ctl__RecordOffset { get { return (int)5;}}
        ///<summary>For constant field = true</summary>
		[DB4RecordToolGendPropAttribute()]
        public bool ctl__IsConstant { get { return (bool)(false);}}
        ///<summary>Returns the type of the fld</summary>
		[DB4RecordToolGendPropAttribute()]
        public Type ctl__Type { get { return (Type)Type.GetType("System.Int32");}}
        ///<summary>UsdaMasterCow recno and herd combined into a longer number to refer to a specific animal</summary>
		[DB4RecordToolGendPropAttribute()]
        [DB4RecordFieldAttribute()]
        public int ctl {get {
            // Same check as in herd's getter, made before the read.
            _DB4Rec_ChkNullGets();
            // Reads at the offset in field table entry 2 (the same number as _DB4Rec_ctl_Index),
            // which ctl__RecordOffset reports as 5 (herd's 1 plus its length 4).
            return (int)DB4.GetIntBE(_DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }set {
            // Passes entry 2's nDeletedVerN before the write.
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN);
            // Writes with the INTBE helper, as herd does, at entry 2's offset.
            DB4.PutIntBE(_DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
        }}
        ///<summary>Number of elements in array that defines the fld</summary>
		[DB4RecordToolGendPropAttribute()]
        public int lno__Length { get { return (int)1;}}
        ///<summary>Number of array elements in the fld</summary>
		[DB4RecordToolGendPropAttribute()]
        public int lno__Reps { get { return (int)1; } }
        ///<summary>Record data array offset to the fld</summary>
		[DB4RecordToolGendPropAttribute()]
        public int lno__RecordOffset { get { return (int)9;}}
        ///<summary>For constant field = true</summary>
		[DB4RecordToolGendPropAttribute()]
        public bool lno__IsConstant { get { return (bool)(false);}}
        ///<summary>Returns the type of the fld</summary>
		[DB4RecordToolGendPropAttribute()]
        public Type lno__Type { get { return (Type)Type.GetType("System.Byte");}}
        ///<summary>LactationNumber</summary>
        [DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
        public byte lno {get {
            // Same check as in the other getters, made before the read.
            _DB4Rec_ChkNullGets();
            // One-byte read at field table entry 3's offset, 9 per lno__RecordOffset (ctl's 5 plus
            // its length 4).
            return (byte)DB4.GetByte(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }set {
            // Passes entry 3's nDeletedVerN before the write.
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
            // Writes one byte; the byte parameter limits the value to 0 through 255.
            DB4.PutByte(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
        }}
        ///<summary>Number of elements in array that defines the fld</summary>
		[DB4RecordToolGendPropAttribute()]
        public int vers__Length { get { return (int)1;}}
        ///<summary>Number of array elements in the fld</summary>
		[DB4RecordToolGendPropAttribute()]
        public int vers__Reps { get { return (int)1; } }
        ///<summary>Record data array offset to the fld</summary>
		[DB4RecordToolGendPropAttribute()]
        public int vers__RecordOffset { get { return (int)10;}}
        ///<summary>For constant field = true</summary>
		[DB4RecordToolGendPropAttribute()]
        public bool vers__IsConstant { get { return (bool)(false);}}
        ///<summary>Returns the type of the fld</summary>
		[DB4RecordToolGendPropAttribute()]
        public Type vers__Type { get { return (Type)Type.GetType("System.Byte");}}
        ///<summary>Program Version</summary>
        [DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute()]
        public byte vers {get {
            // Same check as in the other getters, made before the read.
            _DB4Rec_ChkNullGets();
            // One-byte read at field table entry 4's offset, 10 per vers__RecordOffset, just past
            // the 10-byte key.
            return (byte)DB4.GetByte(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }set {
            // Passes entry 4's nDeletedVerN before the write.
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
            // Writes one byte at entry 4's offset; AnmlEtaFlag follows at offset 11.
            DB4.PutByte(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
        }}
        ///<summary>Number of elements in array that defines the fld</summary>
		[DB4RecordToolGendPropAttribute()]
        public int AnmlEtaFlag__Length { get { return (int)1;}}
        ///<summary>Number of array elements in the fld</summary>
		[DB4RecordToolGendPropAttribute()]
        public int AnmlEtaFlag__Reps { get { return (int)1; } }
        ///<summary>Record data array offset to the fld</summary>
		[DB4RecordToolGendPropAttribute()]
        public int AnmlEtaFlag__RecordOffset { get { return (int)11;}}
    #endregion
    }
}
#pragma warning restore 1591 // Avoid warnings about missing XML comments
