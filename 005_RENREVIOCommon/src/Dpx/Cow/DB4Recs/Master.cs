/*
 * Declares the fixed layout of the record type "Master" for the LANNOLOR.DB4CLR record library, as
 * constants and attribute-tagged fields with no methods. The class-level constants give the
 * version, key length, field counts and default byte length. Each of the 242 DB4RF fields carries
 * a DB4RecFld attribute giving its type code and, where set, a Length, KeyFieldNumber or
 * ConstValue, plus a matching _Index constant that counts 0 to 241 in declaration order. The first
 * six fields form the key. A MemoryStream with a BinaryReader and BinaryWriter, a byte buffer and
 * a length hold the record bytes, and a second "_prealloc" stream trio sits beside them. Because
 * the class is partial, its members may be spread over more than one declaration.
 */
namespace RENREVIO.Common.Dpx.Cow.DB4Recs
{
    using LANNOLOR.DB4CLR;
    using System;
    using System.IO;

    [DB4Record]
    public partial class Master : IDB4Record, ICloneable
    {
        /// <summary>
        /// Record layout version, set to 1 and held as a short like every other count and length
        /// constant here.
        /// </summary>
        private const short _DB4Rec_nCurrVer = 1;
        /// <summary>
        /// 0x1a is 26 bytes of key. Of the six key fields, only Hfr (Length 4) and kspare (Length
        /// 6) state a width here. The other four are type 9, whose width is not given in this
        /// class.
        /// </summary>
        private const short _DB4Rec_nKeyLth = 0x1a;
        /// <summary>
        /// Counts the fields tagged with KeyFieldNumber 1 through 6. They are the first six
        /// declared, with indexes 0 to 5.
        /// </summary>
        private const short _DB4Rec_nKeyFlds = 6;
        /// <summary>
        /// 0xf2 is 242. It equals the number of DB4RF fields declared below, whose _Index constants
        /// run 0 to 0xf1 (241) with no gaps. Adding, removing or reordering a field means this
        /// count and the later indexes must be kept in step.
        /// </summary>
        private const short _DB4Rec_nFlds = 0xf2;
        /// <summary>
        /// Zero. All 242 fields below are declared through DB4RecFld, and none is set apart as a
        /// bit field here.
        /// </summary>
        private const short _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// Fifty extra bytes, kept as a count separate from the default record length below.
        /// </summary>
        private const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// 0x4a6 is 1190. It fits in a short, which is also the type of _DB4Rec_nRecLth, so any
        /// record length tracked here is capped at 32767.
        /// </summary>
        private const short _DB4Rec_nDefRecLth = 0x4a6;
        /// <summary>
        /// This record type name matches the class name only by literal. Renaming the class leaves
        /// the string "Master" unchanged.
        /// </summary>
        private const string _DB4Rec_strRecType = "Master";
        /// <summary>
        /// Marked false, so this layout is flagged as not legacy.
        /// </summary>
        private const bool _DB4Rec_bLegacy = false;
        /// <summary>
        /// A MemoryStream with its own BinaryReader and BinaryWriter fields. The three are declared
        /// together as one set.
        /// </summary>
        private MemoryStream _DB4Rec_ms;
        private BinaryReader _DB4Rec_br;
        private BinaryWriter _DB4Rec_bw;
        /// <summary>
        /// Raw record bytes and their length as a short. With the default of 1190, the length is
        /// well inside the short range.
        /// </summary>
        private byte[] _DB4Rec_baDataRecord;
        private short _DB4Rec_nRecLth;
        /// <summary>
        /// A second stream, reader and writer set of the same types as the one above, kept under
        /// separate "_prealloc" names.
        /// </summary>
        private MemoryStream _DB4Rec_ms_prealloc;
        private BinaryReader _DB4Rec_br_prealloc;
        private BinaryWriter _DB4Rec_bw_prealloc;
        /// <summary>
        /// Key field indexes are declared as a block before their fields. Each equals that field's
        /// KeyFieldNumber minus one, e.g. Ctl_Instance has index 4 and KeyFieldNumber 5.
        /// </summary>
        private const short _DB4Rec_Recno_Index = 0;
        private const short _DB4Rec_Herd_Index = 1;
        private const short _DB4Rec_Hfr_Index = 2;
        private const short _DB4Rec_Ctl_Index = 3;
        private const short _DB4Rec_Ctl_Instance_Index = 4;
        private const short _DB4Rec_kspare_Index = 5;
        /// <summary>
        /// First key field, type 9, with ConstValue 1. Every Master key therefore starts with this
        /// fixed value in its first key position.
        /// </summary>
        [DB4RecFld((DB4RecFldType) 9, ConstValue=1, KeyFieldNumber=1)]
        private DB4RF _Recno;
        [DB4RecFld((DB4RecFldType) 9, KeyFieldNumber=2)]
        private DB4RF _Herd;
        /// <summary>
        /// The only key field of type 1, and one of just two key fields that set a Length (4
        /// bytes).
        /// </summary>
        [DB4RecFld((DB4RecFldType) 1, Length=4, KeyFieldNumber=3)]
        private DB4RF _Hfr;
        [DB4RecFld((DB4RecFldType) 9, KeyFieldNumber=4)]
        private DB4RF _Ctl;
        [DB4RecFld((DB4RecFldType) 9, KeyFieldNumber=5)]
        private DB4RF _Ctl_Instance;
        /// <summary>
        /// Last key field, type 0x18 with Length 6. From here on, no field carries a
        /// KeyFieldNumber.
        /// </summary>
        [DB4RecFld((DB4RecFldType) 0x18, Length=6, KeyFieldNumber=6)]
        private DB4RF _kspare;
        /// <summary>
        /// From vers onward, each _Index constant sits directly above its field. Its value is the
        /// field's position in declaration order: vers is 6 because six key fields precede it.
        /// </summary>
        private const short _DB4Rec_vers_Index = 6;
        [DB4RecFld((DB4RecFldType) 3)]
        private DB4RF _vers;
        private const short _DB4Rec_cowbrd_Index = 7;
        /// <summary>
        /// Starts a run of type-0 fields with explicit Lengths. The Brd, Cntry, id and RegSts group
        /// with widths 2, 3, 12 and 2 recurs for cow, dam, DnrDam, sire, PlnSre1 to PlnSre3,
        /// LbrdSre, Calf, CalfSre and ClfDnrDm.
        /// </summary>
        [DB4RecFld((DB4RecFldType) 0, Length=2)]
        private DB4RF _cowbrd;
        private const short _DB4Rec_CowCntry_Index = 8;
        [DB4RecFld((DB4RecFldType) 0, Length=3)]
        private DB4RF _CowCntry;
        private const short _DB4Rec_cowid_Index = 9;
        [DB4RecFld((DB4RecFldType) 0, Length=12)]
        private DB4RF _cowid;
        private const short _DB4Rec_CowRegSts_Index = 10;
        [DB4RecFld((DB4RecFldType) 0, Length=2)]
        private DB4RF _CowRegSts;
        private const short _DB4Rec_cowbn_Index = 11;
        /// <summary>
        /// cowbn is 9 wide, like dambn, DnrDamBn and ClfDnrDmBn. The PlnSre, LbrdSre, Calf and
        /// CalfSre Bn fields are 10 wide, so the widths are not interchangeable across groups.
        /// </summary>
        [DB4RecFld((DB4RecFldType) 0, Length=9)]
        private DB4RF _cowbn;
        private const short _DB4Rec_cowidc_Index = 12;
        [DB4RecFld((DB4RecFldType) 0, Length=1)]
        private DB4RF _cowidc;
        /// <summary>
        /// _BdyWt (index 13) and _bdywt (index 0x4b, 75) are two distinct fields whose names differ
        /// only in case. Both are type 0 with Length 5.
        /// </summary>
        private const short _DB4Rec_BdyWt_Index = 13;
        [DB4RecFld((DB4RecFldType) 0, Length=5)]
        private DB4RF _BdyWt;
        /// <summary>
        /// The dam group runs from index 14 to 19: dambrd, DamCntry, damid, DamRegSts, dambn (9)
        /// and DamCtl (type 0, Length 5).
        /// </summary>
        private const short _DB4Rec_dambrd_Index = 14;
        [DB4RecFld((DB4RecFldType) 0, Length=2)]
        private DB4RF _dambrd;
        private const short _DB4Rec_DamCntry_Index = 15;
        [DB4RecFld((DB4RecFldType) 0, Length=3)]
        private DB4RF _DamCntry;
        private const short _DB4Rec_damid_Index = 0x10;
        [DB4RecFld((DB4RecFldType) 0, Length=12)]
        private DB4RF _damid;
        private const short _DB4Rec_DamRegSts_Index = 0x11;
        [DB4RecFld((DB4RecFldType) 0, Length=2)]
        private DB4RF _DamRegSts;
        private const short _DB4Rec_dambn_Index = 0x12;
        [DB4RecFld((DB4RecFldType) 0, Length=9)]
        private DB4RF _dambn;
        private const short _DB4Rec_DamCtl_Index = 0x13;
        /// <summary>
        /// _DamCtl here is a 5-wide type-0 field. _damctl at index 0x53 (83) is a separate type-8
        /// field whose name differs only in case.
        /// </summary>
        [DB4RecFld((DB4RecFldType) 0, Length=5)]
        private DB4RF _DamCtl;
        /// <summary>
        /// DnrDam fields 20 to 25 repeat the dam group's six widths and order (2, 3, 12, 2, 9, 5).
        /// Each DnrDam index is the dam index plus 6, e.g. dambrd 14 gives DnrDamBrd 20.
        /// </summary>
        private const short _DB4Rec_DnrDamBrd_Index = 20;
        [DB4RecFld((DB4RecFldType) 0, Length=2)]
        private DB4RF _DnrDamBrd;
        private const short _DB4Rec_DnrDamCntry_Index = 0x15;
        [DB4RecFld((DB4RecFldType) 0, Length=3)]
        private DB4RF _DnrDamCntry;
        private const short _DB4Rec_DnrDamId_Index = 0x16;
        [DB4RecFld((DB4RecFldType) 0, Length=12)]
        private DB4RF _DnrDamId;
        private const short _DB4Rec_DnrDamRgSts_Index = 0x17;
        [DB4RecFld((DB4RecFldType) 0, Length=2)]
        private DB4RF _DnrDamRgSts;
        private const short _DB4Rec_DnrDamBn_Index = 0x18;
        [DB4RecFld((DB4RecFldType) 0, Length=9)]
        private DB4RF _DnrDamBn;
        private const short _DB4Rec_DnrDamCtl_Index = 0x19;
        [DB4RecFld((DB4RecFldType) 0, Length=5)]
        private DB4RF _DnrDamCtl;
        /// <summary>
        /// The sire group spans 26 to 31. After the usual 2, 3, 12, 2 widths it has SireNaab and
        /// sire at 10 each, in place of a 9-wide Bn.
        /// </summary>
        private const short _DB4Rec_sirebrd_Index = 0x1a;
        [DB4RecFld((DB4RecFldType) 0, Length=2)]
        private DB4RF _sirebrd;
        private const short _DB4Rec_SireCntry_Index = 0x1b;
        [DB4RecFld((DB4RecFldType) 0, Length=3)]
        private DB4RF _SireCntry;
        private const short _DB4Rec_sireid_Index = 0x1c;
        [DB4RecFld((DB4RecFldType) 0, Length=12)]
        private DB4RF _sireid;
        private const short _DB4Rec_SireRegSts_Index = 0x1d;
        [DB4RecFld((DB4RecFldType) 0, Length=2)]
        private DB4RF _SireRegSts;
        private const short _DB4Rec_SireNaab_Index = 30;
        [DB4RecFld((DB4RecFldType) 0, Length=10)]
        private DB4RF _SireNaab;
        private const short _DB4Rec_sire_Index = 0x1f;
        [DB4RecFld((DB4RecFldType) 0, Length=10)]
        private DB4RF _sire;
        /// <summary>
        /// Three PlnSre groups of six fields each follow: 32 to 37, 38 to 43 and 44 to 49. Each has
        /// widths 2, 3, 12, 2, 10, 10, which is 39 bytes of stated Length per group. A field in
        /// group n+1 sits six indexes after its counterpart in group n.
        /// </summary>
        private const short _DB4Rec_PlnSre1Brd_Index = 0x20;
        [DB4RecFld((DB4RecFldType) 0, Length=2)]
        private DB4RF _PlnSre1Brd;
        private const short _DB4Rec_PlnSre1Cntry_Index = 0x21;
        [DB4RecFld((DB4RecFldType) 0, Length=3)]
        private DB4RF _PlnSre1Cntry;
        private const short _DB4Rec_plnsre1_Index = 0x22;
        [DB4RecFld((DB4RecFldType) 0, Length=12)]
        private DB4RF _plnsre1;
        private const short _DB4Rec_PlnSre1RegSts_Index = 0x23;
        [DB4RecFld((DB4RecFldType) 0, Length=2)]
        private DB4RF _PlnSre1RegSts;
        private const short _DB4Rec_PlnSre1Naab_Index = 0x24;
        [DB4RecFld((DB4RecFldType) 0, Length=10)]
        private DB4RF _PlnSre1Naab;
        private const short _DB4Rec_PlnSre1Bn_Index = 0x25;
        [DB4RecFld((DB4RecFldType) 0, Length=10)]
        private DB4RF _PlnSre1Bn;
        private const short _DB4Rec_PlnSre2Brd_Index = 0x26;
        [DB4RecFld((DB4RecFldType) 0, Length=2)]
        private DB4RF _PlnSre2Brd;
        private const short _DB4Rec_PlnSre2Cntry_Index = 0x27;
        [DB4RecFld((DB4RecFldType) 0, Length=3)]
        private DB4RF _PlnSre2Cntry;
        private const short _DB4Rec_plnsre2_Index = 40;
        [DB4RecFld((DB4RecFldType) 0, Length=12)]
        private DB4RF _plnsre2;
        private const short _DB4Rec_PlnSre2RegSts_Index = 0x29;
        [DB4RecFld((DB4RecFldType) 0, Length=2)]
        private DB4RF _PlnSre2RegSts;
        private const short _DB4Rec_PlnSre2Naab_Index = 0x2a;
        [DB4RecFld((DB4RecFldType) 0, Length=10)]
        private DB4RF _PlnSre2Naab;
        private const short _DB4Rec_PlnSre2Bn_Index = 0x2b;
        [DB4RecFld((DB4RecFldType) 0, Length=10)]
        private DB4RF _PlnSre2Bn;
        private const short _DB4Rec_PlnSre3Brd_Index = 0x2c;
        [DB4RecFld((DB4RecFldType) 0, Length=2)]
        private DB4RF _PlnSre3Brd;
        private const short _DB4Rec_PlnSre3Cntry_Index = 0x2d;
        [DB4RecFld((DB4RecFldType) 0, Length=3)]
        private DB4RF _PlnSre3Cntry;
        /// <summary>
        /// Named PlnSre3 with a capital, unlike plnsre1 and plnsre2, but it holds the same position
        /// and width (12) as they do within their groups.
        /// </summary>
        private const short _DB4Rec_PlnSre3_Index = 0x2e;
        [DB4RecFld((DB4RecFldType) 0, Length=12)]
        private DB4RF _PlnSre3;
        private const short _DB4Rec_PlnSre3RegSts_Index = 0x2f;
        [DB4RecFld((DB4RecFldType) 0, Length=2)]
        private DB4RF _PlnSre3RegSts;
        private const short _DB4Rec_PlnSre3Naab_Index = 0x30;
        [DB4RecFld((DB4RecFldType) 0, Length=10)]
        private DB4RF _PlnSre3Naab;
        private const short _DB4Rec_PlnSre3Bn_Index = 0x31;
        [DB4RecFld((DB4RecFldType) 0, Length=10)]
        private DB4RF _PlnSre3Bn;
        /// <summary>
        /// Index 0x32 is 50, right after the last PlnSre3 field at 49. Type 8 fields, such as this
        /// one, never carry a Length in this class, and neither do types 3 and 4.
        /// </summary>
        private const short _DB4Rec_lbrddte_Index = 0x32;
        [DB4RecFld((DB4RecFldType) 8)]
        private DB4RF _lbrddte;
        private const short _DB4Rec_LbrdSreBrd_Index = 0x33;
        [DB4RecFld((DB4RecFldType) 0, Length=2)]
        private DB4RF _LbrdSreBrd;
        private const short _DB4Rec_LbrdSreCntry_Index = 0x34;
        [DB4RecFld((DB4RecFldType) 0, Length=3)]
        private DB4RF _LbrdSreCntry;
        /// <summary>
        /// The LbrdSre fields 51 to 56 use the same widths as a PlnSre group (2, 3, 12, 2, 10, 10).
        /// </summary>
        private const short _DB4Rec_lbrdsre_Index = 0x35;
        [DB4RecFld((DB4RecFldType) 0, Length=12)]
        private DB4RF _lbrdsre;
        private const short _DB4Rec_LbrdSreRegSts_Index = 0x36;
        [DB4RecFld((DB4RecFldType) 0, Length=2)]
        private DB4RF _LbrdSreRegSts;
        private const short _DB4Rec_LbrdSreNaab_Index = 0x37;
        [DB4RecFld((DB4RecFldType) 0, Length=10)]
        private DB4RF _LbrdSreNaab;
        private const short _DB4Rec_LbrdSreBn_Index = 0x38;
        [DB4RecFld((DB4RecFldType) 0, Length=10)]
        private DB4RF _LbrdSreBn;
        /// <summary>
        /// lbrdtec and LbrdMiscCd are 3 wide each, the same as CalfSreTchNo and CalfSreMiscCd in
        /// each calf set.
        /// </summary>
        private const short _DB4Rec_lbrdtec_Index = 0x39;
        [DB4RecFld((DB4RecFldType) 0, Length=3)]
        private DB4RF _lbrdtec;
        private const short _DB4Rec_LbrdMiscCd_Index = 0x3a;
        [DB4RecFld((DB4RecFldType) 0, Length=3)]
        private DB4RF _LbrdMiscCd;
        /// <summary>
        /// 0x3b is 59. The next index is written in decimal as 60, so the literals mix hex and
        /// decimal while still counting up by one.
        /// </summary>
        private const short _DB4Rec_lbrdno_Index = 0x3b;
        [DB4RecFld((DB4RecFldType) 3)]
        private DB4RF _lbrdno;
        private const short _DB4Rec_vckpgdt_Index = 60;
        [DB4RecFld((DB4RecFldType) 8)]
        private DB4RF _vckpgdt;
        private const short _DB4Rec_vckcde_Index = 0x3d;
        [DB4RecFld((DB4RecFldType) 0, Length=1)]
        private DB4RF _vckcde;
        private const short _DB4Rec_vckokdt_Index = 0x3e;
        [DB4RecFld((DB4RecFldType) 8)]
        private DB4RF _vckokdt;
        private const short _DB4Rec_vckokb_Index = 0x3f;
        [DB4RecFld((DB4RecFldType) 0, Length=1)]
        private DB4RF _vckokb;
        /// <summary>
        /// Index 0x40 (64) is the first field of type 4 in declaration order. Types 3, 4 and 8
        /// appear in the mid-record fields from here to index 86.
        /// </summary>
        private const short _DB4Rec_dayscc_Index = 0x40;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _dayscc;
        private const short _DB4Rec_verconc_Index = 0x41;
        [DB4RecFld((DB4RecFldType) 3)]
        private DB4RF _verconc;
        private const short _DB4Rec_ltstdte_Index = 0x42;
        [DB4RecFld((DB4RecFldType) 8)]
        private DB4RF _ltstdte;
        private const short _DB4Rec_pstrngC_Index = 0x43;
        [DB4RecFld((DB4RecFldType) 0, Length=1)]
        private DB4RF _pstrngC;
        private const short _DB4Rec_tstrngC_Index = 0x44;
        [DB4RecFld((DB4RecFldType) 0, Length=1)]
        private DB4RF _tstrngC;
        private const short _DB4Rec_pstrng_Index = 0x45;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _pstrng;
        /// <summary>
        /// Index 70 is written in decimal between 0x45 (69) and 0x47 (71).
        /// </summary>
        private const short _DB4Rec_tstrng_Index = 70;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _tstrng;
        private const short _DB4Rec_lastupd_Index = 0x47;
        [DB4RecFld((DB4RecFldType) 3)]
        private DB4RF _lastupd;
        private const short _DB4Rec_birthd_Index = 0x48;
        [DB4RecFld((DB4RecFldType) 8)]
        private DB4RF _birthd;
        private const short _DB4Rec_lactno_Index = 0x49;
        [DB4RecFld((DB4RecFldType) 3)]
        private DB4RF _lactno;
        private const short _DB4Rec_status_Index = 0x4a;
        [DB4RecFld((DB4RecFldType) 0, Length=1)]
        private DB4RF _status;
        private const short _DB4Rec_bdywt_Index = 0x4b;
        [DB4RecFld((DB4RecFldType) 0, Length=5)]
        private DB4RF _bdywt;
        private const short _DB4Rec_lfthdte_Index = 0x4c;
        [DB4RecFld((DB4RecFldType) 8)]
        private DB4RF _lfthdte;
        private const short _DB4Rec_lfthsts_Index = 0x4d;
        [DB4RecFld((DB4RecFldType) 0, Length=1)]
        private DB4RF _lfthsts;
        private const short _DB4Rec_lfthrsn_Index = 0x4e;
        [DB4RecFld((DB4RecFldType) 0, Length=1)]
        private DB4RF _lfthrsn;
        private const short _DB4Rec_lacttrm_Index = 0x4f;
        [DB4RecFld((DB4RecFldType) 8)]
        private DB4RF _lacttrm;
        /// <summary>
        /// Index 80 is written in decimal between 0x4f (79) and 0x51 (81).
        /// </summary>
        private const short _DB4Rec_calvdte_Index = 80;
        [DB4RecFld((DB4RecFldType) 8)]
        private DB4RF _calvdte;
        private const short _DB4Rec_prevdry_Index = 0x51;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _prevdry;
        private const short _DB4Rec_sex_Index = 0x52;
        [DB4RecFld((DB4RecFldType) 0, Length=1)]
        private DB4RF _sex;
        /// <summary>
        /// Type 8 and unrelated to the 5-wide _DamCtl at index 19. Only the letter case separates
        /// the two names.
        /// </summary>
        private const short _DB4Rec_damctl_Index = 0x53;
        [DB4RecFld((DB4RecFldType) 8)]
        private DB4RF _damctl;
        private const short _DB4Rec_MultiB_Index = 0x54;
        [DB4RecFld((DB4RecFldType) 0, Length=1)]
        private DB4RF _MultiB;
        private const short _DB4Rec_IdCode_Index = 0x55;
        [DB4RecFld((DB4RecFldType) 0, Length=1)]
        private DB4RF _IdCode;
        private const short _DB4Rec_ConcDte_Index = 0x56;
        [DB4RecFld((DB4RecFldType) 8)]
        private DB4RF _ConcDte;
        /// <summary>
        /// Calf set 1 spans 87 to 110: 24 fields. Sets 2 and 3 repeat the same order and types 24
        /// indexes later. For example, CalfBrd1 at 0x57 (87) plus 24 gives CalfBrd2 at 0x6f (111),
        /// and plus 48 gives CalfBrd3 at 0x87 (135).
        /// </summary>
        private const short _DB4Rec_CalfBrd1_Index = 0x57;
        [DB4RecFld((DB4RecFldType) 0, Length=2)]
        private DB4RF _CalfBrd1;
        private const short _DB4Rec_CalfCntry1_Index = 0x58;
        [DB4RecFld((DB4RecFldType) 0, Length=3)]
        private DB4RF _CalfCntry1;
        private const short _DB4Rec_CalfId1_Index = 0x59;
        [DB4RecFld((DB4RecFldType) 0, Length=12)]
        private DB4RF _CalfId1;
        private const short _DB4Rec_CalfRegSts1_Index = 90;
        [DB4RecFld((DB4RecFldType) 0, Length=2)]
        private DB4RF _CalfRegSts1;
        /// <summary>
        /// CalfBn is 10 wide, while the ClfDnrDmBn later in the same set is 9 wide.
        /// </summary>
        private const short _DB4Rec_CalfBn1_Index = 0x5b;
        [DB4RecFld((DB4RecFldType) 0, Length=10)]
        private DB4RF _CalfBn1;
        private const short _DB4Rec_CalfSex1_Index = 0x5c;
        [DB4RecFld((DB4RecFldType) 0, Length=1)]
        private DB4RF _CalfSex1;
        /// <summary>
        /// Each calf set has three type-8 fields with no Length: CalfCntlNo, ClfDnrDmCtl and
        /// TransPlntDate. The other 21 are type 0 with stated widths.
        /// </summary>
        private const short _DB4Rec_CalfCntlNo1_Index = 0x5d;
        [DB4RecFld((DB4RecFldType) 8)]
        private DB4RF _CalfCntlNo1;
        private const short _DB4Rec_CalvEase1_Index = 0x5e;
        [DB4RecFld((DB4RecFldType) 0, Length=5)]
        private DB4RF _CalvEase1;
        private const short _DB4Rec_CalfBdyWt1_Index = 0x5f;
        [DB4RecFld((DB4RecFldType) 0, Length=5)]
        private DB4RF _CalfBdyWt1;
        private const short _DB4Rec_CalfSbr1_Index = 0x60;
        [DB4RecFld((DB4RecFldType) 0, Length=2)]
        private DB4RF _CalfSbr1;
        private const short _DB4Rec_CalfSreCntry1_Index = 0x61;
        [DB4RecFld((DB4RecFldType) 0, Length=3)]
        private DB4RF _CalfSreCntry1;
        /// <summary>
        /// The CalfSre fields repeat the 3, 12, 2 widths and add Naab and Bn at 10 each, then TchNo
        /// and MiscCd at 3 each.
        /// </summary>
        private const short _DB4Rec_CalfSre1_Index = 0x62;
        [DB4RecFld((DB4RecFldType) 0, Length=12)]
        private DB4RF _CalfSre1;
        private const short _DB4Rec_CalfSreRgSts1_Index = 0x63;
        [DB4RecFld((DB4RecFldType) 0, Length=2)]
        private DB4RF _CalfSreRgSts1;
        private const short _DB4Rec_CalfSreNaab1_Index = 100;
        [DB4RecFld((DB4RecFldType) 0, Length=10)]
        private DB4RF _CalfSreNaab1;
        private const short _DB4Rec_CalfSreBn1_Index = 0x65;
        [DB4RecFld((DB4RecFldType) 0, Length=10)]
        private DB4RF _CalfSreBn1;
        private const short _DB4Rec_CalfSreTchNo1_Index = 0x66;
        [DB4RecFld((DB4RecFldType) 0, Length=3)]
        private DB4RF _CalfSreTchNo1;
        private const short _DB4Rec_CalfSreMiscCd1_Index = 0x67;
        [DB4RecFld((DB4RecFldType) 0, Length=3)]
        private DB4RF _CalfSreMiscCd1;
        /// <summary>
        /// The ClfDnrDm subgroup follows the DnrDam widths (2, 3, 12, 2, 9), but its Ctl is type 8
        /// rather than a 5-wide type-0 field.
        /// </summary>
        private const short _DB4Rec_ClfDnrDmBr1_Index = 0x68;
        [DB4RecFld((DB4RecFldType) 0, Length=2)]
        private DB4RF _ClfDnrDmBr1;
        private const short _DB4Rec_ClfDnrDmCtry1_Index = 0x69;
        [DB4RecFld((DB4RecFldType) 0, Length=3)]
        private DB4RF _ClfDnrDmCtry1;
        private const short _DB4Rec_ClfDnrDmId1_Index = 0x6a;
        [DB4RecFld((DB4RecFldType) 0, Length=12)]
        private DB4RF _ClfDnrDmId1;
        private const short _DB4Rec_ClfDnrDmRgSts1_Index = 0x6b;
        [DB4RecFld((DB4RecFldType) 0, Length=2)]
        private DB4RF _ClfDnrDmRgSts1;
        private const short _DB4Rec_ClfDnrDmBn1_Index = 0x6c;
        [DB4RecFld((DB4RecFldType) 0, Length=9)]
        private DB4RF _ClfDnrDmBn1;
        private const short _DB4Rec_ClfDnrDmCtl1_Index = 0x6d;
        [DB4RecFld((DB4RecFldType) 8)]
        private DB4RF _ClfDnrDmCtl1;
        /// <summary>
        /// The last field of calf set 1, at 110. The next set must start at 111 for the 24-index
        /// stride to hold.
        /// </summary>
        private const short _DB4Rec_TransPlntDate1_Index = 110;
        [DB4RecFld((DB4RecFldType) 8)]
        private DB4RF _TransPlntDate1;
        /// <summary>
        /// Calf set 2 spans 0x6f (111) to 0x86 (134).
        /// </summary>
        private const short _DB4Rec_CalfBrd2_Index = 0x6f;
        [DB4RecFld((DB4RecFldType) 0, Length=2)]
        private DB4RF _CalfBrd2;
        private const short _DB4Rec_CalfCntry2_Index = 0x70;
        [DB4RecFld((DB4RecFldType) 0, Length=3)]
        private DB4RF _CalfCntry2;
        private const short _DB4Rec_CalfId2_Index = 0x71;
        [DB4RecFld((DB4RecFldType) 0, Length=12)]
        private DB4RF _CalfId2;
        private const short _DB4Rec_CalfRegSts2_Index = 0x72;
        [DB4RecFld((DB4RecFldType) 0, Length=2)]
        private DB4RF _CalfRegSts2;
        private const short _DB4Rec_CalfBn2_Index = 0x73;
        [DB4RecFld((DB4RecFldType) 0, Length=10)]
        private DB4RF _CalfBn2;
        private const short _DB4Rec_CalfSex2_Index = 0x74;
        [DB4RecFld((DB4RecFldType) 0, Length=1)]
        private DB4RF _CalfSex2;
        private const short _DB4Rec_CalfCntlNo2_Index = 0x75;
        [DB4RecFld((DB4RecFldType) 8)]
        private DB4RF _CalfCntlNo2;
        private const short _DB4Rec_CalvEase2_Index = 0x76;
        [DB4RecFld((DB4RecFldType) 0, Length=5)]
        private DB4RF _CalvEase2;
        private const short _DB4Rec_CalfBdyWt2_Index = 0x77;
        [DB4RecFld((DB4RecFldType) 0, Length=5)]
        private DB4RF _CalfBdyWt2;
        private const short _DB4Rec_CalfSbr2_Index = 120;
        [DB4RecFld((DB4RecFldType) 0, Length=2)]
        private DB4RF _CalfSbr2;
        private const short _DB4Rec_CalfSreCntry2_Index = 0x79;
        [DB4RecFld((DB4RecFldType) 0, Length=3)]
        private DB4RF _CalfSreCntry2;
        private const short _DB4Rec_CalfSre2_Index = 0x7a;
        [DB4RecFld((DB4RecFldType) 0, Length=12)]
        private DB4RF _CalfSre2;
        private const short _DB4Rec_CalfSreRgSts2_Index = 0x7b;
        [DB4RecFld((DB4RecFldType) 0, Length=2)]
        private DB4RF _CalfSreRgSts2;
        private const short _DB4Rec_CalfSreNaab2_Index = 0x7c;
        [DB4RecFld((DB4RecFldType) 0, Length=10)]
        private DB4RF _CalfSreNaab2;
        private const short _DB4Rec_CalfSreBn2_Index = 0x7d;
        [DB4RecFld((DB4RecFldType) 0, Length=10)]
        private DB4RF _CalfSreBn2;
        private const short _DB4Rec_CalfSreTchNo2_Index = 0x7e;
        [DB4RecFld((DB4RecFldType) 0, Length=3)]
        private DB4RF _CalfSreTchNo2;
        private const short _DB4Rec_CalfSreMiscCd2_Index = 0x7f;
        [DB4RecFld((DB4RecFldType) 0, Length=3)]
        private DB4RF _CalfSreMiscCd2;
        private const short _DB4Rec_ClfDnrDmBr2_Index = 0x80;
        [DB4RecFld((DB4RecFldType) 0, Length=2)]
        private DB4RF _ClfDnrDmBr2;
        private const short _DB4Rec_ClfDnrDmCtry2_Index = 0x81;
        [DB4RecFld((DB4RecFldType) 0, Length=3)]
        private DB4RF _ClfDnrDmCtry2;
        /// <summary>
        /// 130 is written in decimal. It still equals ClfDnrDmId1 at 0x6a (106) plus 24.
        /// </summary>
        private const short _DB4Rec_ClfDnrDmId2_Index = 130;
        [DB4RecFld((DB4RecFldType) 0, Length=12)]
        private DB4RF _ClfDnrDmId2;
        private const short _DB4Rec_ClfDnrDmRgSts2_Index = 0x83;
        [DB4RecFld((DB4RecFldType) 0, Length=2)]
        private DB4RF _ClfDnrDmRgSts2;
        private const short _DB4Rec_ClfDnrDmBn2_Index = 0x84;
        [DB4RecFld((DB4RecFldType) 0, Length=9)]
        private DB4RF _ClfDnrDmBn2;
        private const short _DB4Rec_ClfDnrDmCtl2_Index = 0x85;
        [DB4RecFld((DB4RecFldType) 8)]
        private DB4RF _ClfDnrDmCtl2;
        private const short _DB4Rec_TransPlntDate2_Index = 0x86;
        [DB4RecFld((DB4RecFldType) 8)]
        private DB4RF _TransPlntDate2;
        /// <summary>
        /// Calf set 3 spans 0x87 (135) to 0x9e (158). Its stated Lengths add up to 113, as in each
        /// set: 2+3+12+2+10+1+5+5+2+3+12+2+10+10+3+3+2+3+12+2+9.
        /// </summary>
        private const short _DB4Rec_CalfBrd3_Index = 0x87;
        [DB4RecFld((DB4RecFldType) 0, Length=2)]
        private DB4RF _CalfBrd3;
        private const short _DB4Rec_CalfCntry3_Index = 0x88;
        [DB4RecFld((DB4RecFldType) 0, Length=3)]
        private DB4RF _CalfCntry3;
        private const short _DB4Rec_CalfId3_Index = 0x89;
        [DB4RecFld((DB4RecFldType) 0, Length=12)]
        private DB4RF _CalfId3;
        private const short _DB4Rec_CalfRegSts3_Index = 0x8a;
        [DB4RecFld((DB4RecFldType) 0, Length=2)]
        private DB4RF _CalfRegSts3;
        private const short _DB4Rec_CalfBn3_Index = 0x8b;
        [DB4RecFld((DB4RecFldType) 0, Length=10)]
        private DB4RF _CalfBn3;
        private const short _DB4Rec_CalfSex3_Index = 140;
        [DB4RecFld((DB4RecFldType) 0, Length=1)]
        private DB4RF _CalfSex3;
        private const short _DB4Rec_CalfCntlNo3_Index = 0x8d;
        [DB4RecFld((DB4RecFldType) 8)]
        private DB4RF _CalfCntlNo3;
        private const short _DB4Rec_CalvEase3_Index = 0x8e;
        [DB4RecFld((DB4RecFldType) 0, Length=5)]
        private DB4RF _CalvEase3;
        private const short _DB4Rec_CalfBdyWt3_Index = 0x8f;
        [DB4RecFld((DB4RecFldType) 0, Length=5)]
        private DB4RF _CalfBdyWt3;
        private const short _DB4Rec_CalfSbr3_Index = 0x90;
        [DB4RecFld((DB4RecFldType) 0, Length=2)]
        private DB4RF _CalfSbr3;
        private const short _DB4Rec_CalfSreCntry3_Index = 0x91;
        [DB4RecFld((DB4RecFldType) 0, Length=3)]
        private DB4RF _CalfSreCntry3;
        private const short _DB4Rec_CalfSre3_Index = 0x92;
        [DB4RecFld((DB4RecFldType) 0, Length=12)]
        private DB4RF _CalfSre3;
        private const short _DB4Rec_CalfSreRgSts3_Index = 0x93;
        [DB4RecFld((DB4RecFldType) 0, Length=2)]
        private DB4RF _CalfSreRgSts3;
        private const short _DB4Rec_CalfSreNaab3_Index = 0x94;
        [DB4RecFld((DB4RecFldType) 0, Length=10)]
        private DB4RF _CalfSreNaab3;
        private const short _DB4Rec_CalfSreBn3_Index = 0x95;
        [DB4RecFld((DB4RecFldType) 0, Length=10)]
        private DB4RF _CalfSreBn3;
        private const short _DB4Rec_CalfSreTchNo3_Index = 150;
        [DB4RecFld((DB4RecFldType) 0, Length=3)]
        private DB4RF _CalfSreTchNo3;
        private const short _DB4Rec_CalfSreMiscCd3_Index = 0x97;
        [DB4RecFld((DB4RecFldType) 0, Length=3)]
        private DB4RF _CalfSreMiscCd3;
        private const short _DB4Rec_ClfDnrDmBr3_Index = 0x98;
        [DB4RecFld((DB4RecFldType) 0, Length=2)]
        private DB4RF _ClfDnrDmBr3;
        private const short _DB4Rec_ClfDnrDmCtry3_Index = 0x99;
        [DB4RecFld((DB4RecFldType) 0, Length=3)]
        private DB4RF _ClfDnrDmCtry3;
        private const short _DB4Rec_ClfDnrDmId3_Index = 0x9a;
        [DB4RecFld((DB4RecFldType) 0, Length=12)]
        private DB4RF _ClfDnrDmId3;
        private const short _DB4Rec_ClfDnrDmRgSts3_Index = 0x9b;
        [DB4RecFld((DB4RecFldType) 0, Length=2)]
        private DB4RF _ClfDnrDmRgSts3;
        private const short _DB4Rec_ClfDnrDmBn3_Index = 0x9c;
        [DB4RecFld((DB4RecFldType) 0, Length=9)]
        private DB4RF _ClfDnrDmBn3;
        private const short _DB4Rec_ClfDnrDmCtl3_Index = 0x9d;
        [DB4RecFld((DB4RecFldType) 8)]
        private DB4RF _ClfDnrDmCtl3;
        private const short _DB4Rec_TransPlntDate3_Index = 0x9e;
        [DB4RecFld((DB4RecFldType) 8)]
        private DB4RF _TransPlntDate3;
        /// <summary>
        /// Two 2-wide type-0 fields at 0x9f (159) and 160 sit between calf set 3 and the L block.
        /// </summary>
        private const short _DB4Rec_pcar_Index = 0x9f;
        [DB4RecFld((DB4RecFldType) 0, Length=2)]
        private DB4RF _pcar;
        private const short _DB4Rec_tcar_Index = 160;
        [DB4RecFld((DB4RecFldType) 0, Length=2)]
        private DB4RF _tcar;
        /// <summary>
        /// The L block spans 0xa1 (161) to 0xb2 (178): 18 fields. All are type 4 except cLDotCMT
        /// (type 0, width 1) and bLDotScs (type 3).
        /// </summary>
        private const short _DB4Rec_ldotmlk_Index = 0xa1;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _ldotmlk;
        private const short _DB4Rec_iLDotpf_Index = 0xa2;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _iLDotpf;
        private const short _DB4Rec_ldotfat_Index = 0xa3;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _ldotfat;
        private const short _DB4Rec_iLDotpp_Index = 0xa4;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _iLDotpp;
        private const short _DB4Rec_ldotpro_Index = 0xa5;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _ldotpro;
        private const short _DB4Rec_lDotPSnf_Index = 0xa6;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _lDotPSnf;
        private const short _DB4Rec_LDotSnf_Index = 0xa7;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _LDotSnf;
        private const short _DB4Rec_LDotPCsn_Index = 0xa8;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _LDotPCsn;
        private const short _DB4Rec_LDotCsn_Index = 0xa9;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _LDotCsn;
        private const short _DB4Rec_LDotPLcts_Index = 170;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _LDotPLcts;
        private const short _DB4Rec_iLDotLactose_Index = 0xab;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _iLDotLactose;
        private const short _DB4Rec_iLDotUrea_Index = 0xac;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _iLDotUrea;
        private const short _DB4Rec_ldotfcm_Index = 0xad;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _ldotfcm;
        private const short _DB4Rec_ldotscc_Index = 0xae;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _ldotscc;
        /// <summary>
        /// A 1-wide type-0 field in the middle of the type-4 run. Its P counterpart, cPDotCMT, has
        /// the same type and width.
        /// </summary>
        private const short _DB4Rec_cLDotCMT_Index = 0xaf;
        [DB4RecFld((DB4RecFldType) 0, Length=1)]
        private DB4RF _cLDotCMT;
        private const short _DB4Rec_bLDotScs_Index = 0xb0;
        [DB4RecFld((DB4RecFldType) 3)]
        private DB4RF _bLDotScs;
        private const short _DB4Rec_ldotval_Index = 0xb1;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _ldotval;
        private const short _DB4Rec_IncOvrFeed_Index = 0xb2;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _IncOvrFeed;
        /// <summary>
        /// The P block spans 0xb3 (179) to 0xc4 (196), mirroring the L block with the same types in
        /// the same order. Each P index is the L index plus 18, e.g. ldotscc 0xae (174) gives
        /// pdotscc 0xc0 (192).
        /// </summary>
        private const short _DB4Rec_pdotmlk_Index = 0xb3;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _pdotmlk;
        private const short _DB4Rec_iPDotpf_Index = 180;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _iPDotpf;
        private const short _DB4Rec_pdotfat_Index = 0xb5;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _pdotfat;
        private const short _DB4Rec_iPDotpp_Index = 0xb6;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _iPDotpp;
        private const short _DB4Rec_pdotpro_Index = 0xb7;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _pdotpro;
        /// <summary>
        /// PDotPS holds the position of lDotPSnf (0xa6 plus 18 is 0xb8), even though the two names
        /// differ in more than their prefix.
        /// </summary>
        private const short _DB4Rec_PDotPS_Index = 0xb8;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _PDotPS;
        private const short _DB4Rec_PDotSnf_Index = 0xb9;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _PDotSnf;
        private const short _DB4Rec_PDotPCsn_Index = 0xba;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _PDotPCsn;
        private const short _DB4Rec_PDotCsn_Index = 0xbb;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _PDotCsn;
        private const short _DB4Rec_PDotPLcts_Index = 0xbc;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _PDotPLcts;
        private const short _DB4Rec_iPDotLactose_Index = 0xbd;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _iPDotLactose;
        private const short _DB4Rec_iPDotUrea_Index = 190;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _iPDotUrea;
        private const short _DB4Rec_pdotfcm_Index = 0xbf;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _pdotfcm;
        private const short _DB4Rec_pdotscc_Index = 0xc0;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _pdotscc;
        private const short _DB4Rec_cPDotCMT_Index = 0xc1;
        [DB4RecFld((DB4RecFldType) 0, Length=1)]
        private DB4RF _cPDotCMT;
        private const short _DB4Rec_bPDotScs_Index = 0xc2;
        [DB4RecFld((DB4RecFldType) 3)]
        private DB4RF _bPDotScs;
        private const short _DB4Rec_pdotval_Index = 0xc3;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _pdotval;
        /// <summary>
        /// pIncOvrFeed closes the P block at 196, matching IncOvrFeed at 178.
        /// </summary>
        private const short _DB4Rec_pIncOvrFeed_Index = 0xc4;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _pIncOvrFeed;
        /// <summary>
        /// The ext group spans 197 to 203. extmlk is type 8 and the six after it are type 4.
        /// </summary>
        private const short _DB4Rec_extmlk_Index = 0xc5;
        [DB4RecFld((DB4RecFldType) 8)]
        private DB4RF _extmlk;
        private const short _DB4Rec_extfat_Index = 0xc6;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _extfat;
        private const short _DB4Rec_extpro_Index = 0xc7;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _extpro;
        private const short _DB4Rec_ExtSnf_Index = 200;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _ExtSnf;
        private const short _DB4Rec_ExtCsn_Index = 0xc9;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _ExtCsn;
        private const short _DB4Rec_ExtChs_Index = 0xca;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _ExtChs;
        private const short _DB4Rec_ExtLactose_Index = 0xcb;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _ExtLactose;
        /// <summary>
        /// The RelVal fields span 204 to 218: seven type-4 fields from RelValM to RelValLactose,
        /// then eight type-3 fields from RelValP to RelValCD.
        /// </summary>
        private const short _DB4Rec_RelValM_Index = 0xcc;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _RelValM;
        private const short _DB4Rec_RelValF_Index = 0xcd;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _RelValF;
        private const short _DB4Rec_RelValPro_Index = 0xce;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _RelValPro;
        private const short _DB4Rec_RelValSnf_Index = 0xcf;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _RelValSnf;
        private const short _DB4Rec_RelValCsn_Index = 0xd0;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _RelValCsn;
        private const short _DB4Rec_RelValChs_Index = 0xd1;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _RelValChs;
        private const short _DB4Rec_RelValLactose_Index = 210;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _RelValLactose;
        /// <summary>
        /// The type changes here from 4 to 3 at 0xd3 (211). RelValP, PM, PF, PC, PD, PE, PY and CD
        /// are all type 3.
        /// </summary>
        private const short _DB4Rec_RelValP_Index = 0xd3;
        [DB4RecFld((DB4RecFldType) 3)]
        private DB4RF _RelValP;
        private const short _DB4Rec_RelValPM_Index = 0xd4;
        [DB4RecFld((DB4RecFldType) 3)]
        private DB4RF _RelValPM;
        private const short _DB4Rec_RelValPF_Index = 0xd5;
        [DB4RecFld((DB4RecFldType) 3)]
        private DB4RF _RelValPF;
        private const short _DB4Rec_RelValPC_Index = 0xd6;
        [DB4RecFld((DB4RecFldType) 3)]
        private DB4RF _RelValPC;
        private const short _DB4Rec_RelValPD_Index = 0xd7;
        [DB4RecFld((DB4RecFldType) 3)]
        private DB4RF _RelValPD;
        private const short _DB4Rec_RelValPE_Index = 0xd8;
        [DB4RecFld((DB4RecFldType) 3)]
        private DB4RF _RelValPE;
        private const short _DB4Rec_RelValPY_Index = 0xd9;
        [DB4RecFld((DB4RecFldType) 3)]
        private DB4RF _RelValPY;
        private const short _DB4Rec_RelValCD_Index = 0xda;
        [DB4RecFld((DB4RecFldType) 3)]
        private DB4RF _RelValCD;
        /// <summary>
        /// The ltd group spans 219 to 227. ltddays is type 4, ltdmlk is type 8, and the seven after
        /// it are type 4.
        /// </summary>
        private const short _DB4Rec_ltddays_Index = 0xdb;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _ltddays;
        private const short _DB4Rec_ltdmlk_Index = 220;
        [DB4RecFld((DB4RecFldType) 8)]
        private DB4RF _ltdmlk;
        private const short _DB4Rec_ltdfat_Index = 0xdd;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _ltdfat;
        private const short _DB4Rec_ltdpro_Index = 0xde;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _ltdpro;
        private const short _DB4Rec_ltdval_Index = 0xdf;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _ltdval;
        private const short _DB4Rec_LtdSnf_Index = 0xe0;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _LtdSnf;
        private const short _DB4Rec_LtdCsn_Index = 0xe1;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _LtdCsn;
        private const short _DB4Rec_LtdChs_Index = 0xe2;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _LtdChs;
        private const short _DB4Rec_LtdLactose_Index = 0xe3;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _LtdLactose;
        /// <summary>
        /// The mem group spans 0xe4 (228) to 0xea (234). mem is type 8 and the six after it are
        /// type 4, the same shape as the ext group.
        /// </summary>
        private const short _DB4Rec_mem_Index = 0xe4;
        [DB4RecFld((DB4RecFldType) 8)]
        private DB4RF _mem;
        private const short _DB4Rec_mef_Index = 0xe5;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _mef;
        private const short _DB4Rec_mep_Index = 230;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _mep;
        private const short _DB4Rec_Me305Snf_Index = 0xe7;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _Me305Snf;
        private const short _DB4Rec_Me305Csn_Index = 0xe8;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _Me305Csn;
        private const short _DB4Rec_Me305Cheese_Index = 0xe9;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _Me305Cheese;
        private const short _DB4Rec_Me305Lactose_Index = 0xea;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _Me305Lactose;
        /// <summary>
        /// The 30d group spans 0xeb (235) to 0xf1 (241). All seven fields are type 4, including
        /// Milk30d, unlike the type-8 first field of the ext, ltd and mem groups.
        /// </summary>
        private const short _DB4Rec_Milk30d_Index = 0xeb;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _Milk30d;
        private const short _DB4Rec_Fat30d_Index = 0xec;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _Fat30d;
        private const short _DB4Rec_Pro30d_Index = 0xed;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _Pro30d;
        private const short _DB4Rec_Snf30d_Index = 0xee;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _Snf30d;
        private const short _DB4Rec_Csn30d_Index = 0xef;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _Csn30d;
        private const short _DB4Rec_Chs30d_Index = 240;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _Chs30d;
        /// <summary>
        /// The last field, at index 0xf1 (241), is _DB4Rec_nFlds (242) minus one. A field added
        /// after it would take index 0xf2, and the count would become 0xf3.
        /// </summary>
        private const short _DB4Rec_Lcts30d_Index = 0xf1;
        [DB4RecFld((DB4RecFldType) 4)]
        private DB4RF _Lcts30d;
    }
}
