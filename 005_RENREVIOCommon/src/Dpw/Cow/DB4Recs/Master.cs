namespace RENREVIO.Common.Dpw.Cow.DB4Recs
{
    using System;
    using System.Data;
    using System.IO;
    using System.Runtime;
    using RENREVIO.Common.Dpw;
    using LANNOLOR.DB4CLR;

    [DB4RecordAttribute(Legacy = true)]
    public partial class Master : IDB4Record, System.ICloneable
    {   // begin public class Master
        private const short _DB4Rec_nCurrVer = 1;   // Format version. This value will always be 1 for non-HP data format
        /// <summary>
        /// This must equal the summed widths of the four key fields in key order: recno 1 + herd 4
        /// + hfr 1 + ctl 4 = 10 bytes. vers, the first non-key field, therefore starts at record
        /// offset 10.
        /// </summary>
        private const short _DB4Rec_nKeyLth = 10;   // Total record key size in bytes
        /// <summary>
        /// Must agree with the KeyFieldNumber attributes 1 to 4 on recno, herd, hfr and ctl. Adding
        /// or removing a KeyFieldNumber without changing this count breaks the key layout.
        /// </summary>
        private const short _DB4Rec_nKeyFlds = 4;   // Number of record key fields. Possibly overriden with DB4Rec_Exclusive UDI
        /// <summary>
        /// Must equal the number of DB4RecFldAttribute fields declared below. Their _Index
        /// constants run from 0 to 100 without gaps, so any new field takes index 101 and raises
        /// this count to 102.
        /// </summary>
        private const short _DB4Rec_nFlds = 101;    // Number of record fields
        private const short _DB4Rec_nBitFlds = 0;  // Number of compressed bitfields (excl consts)
        private const short _DB4Rec_nExtraBytes = 50;   // Number of unused extra record bytes i.e. "Other bytes"
        /// <summary>
        /// This length includes the _DB4Rec_nExtraBytes trailing unused bytes. The declared fields
        /// therefore occupy 274 - 50 = 224 bytes. Growing a field or adding one must either consume
        /// extra bytes or raise this total.
        /// </summary>
        private const short _DB4Rec_nDefRecLth = 274;   // Total default rec length including Extra bytes

        private const string _DB4Rec_strRecType = "Master";
        private const bool _DB4Rec_bLegacy = true;

        #region Field declarations

        /// <summary>
        /// ConstValue = 1 is the marker IsCorrectType tests at byte 0. recno has no setter because
        /// the value is taken from the field's constant data and not from the record buffer.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Int8U, ConstValue = 1, KeyFieldNumber = 1)]
        private DB4RF _recno;
        /// <summary>
        /// Each _Index constant is the position of its field in _DB4Rec_Flds and follows
        /// declaration order. Reordering the fields without renumbering these makes the properties
        /// read the wrong offsets.
        /// </summary>
        private const short _DB4Rec_recno_Index = 0;

        /* Herd identification */
        [DB4RecFldAttribute(DB4RecFldType.Int32, KeyFieldNumber = 2)]
        private DB4RF _herd;
        /// <summary>
        /// herd is stored as a 4-byte big-endian integer at offset 1, directly after recno, and is
        /// read and written with GetIntBE/PutIntBE.
        /// </summary>
        private const short _DB4Rec_herd_Index = 1;

        /* Herds file no */
        [DB4RecFldAttribute(DB4RecFldType.Int8U, KeyFieldNumber = 3)]
        private DB4RF _hfr;
        /// <summary>
        /// hfr is the single byte at offset 5, which is also the byte IsCorrectType inspects.
        /// </summary>
        private const short _DB4Rec_hfr_Index = 2;

        /* BETA/ACTIVE Control # */
        [DB4RecFldAttribute(DB4RecFldType.Int32, KeyFieldNumber = 4)]
        private DB4RF _ctl;
        /// <summary>
        /// ctl is a 4-byte big-endian integer at offset 6 and completes the 10-byte key (offsets 0
        /// to 9).
        /// </summary>
        private const short _DB4Rec_ctl_Index = 3;

        /* master record version # */
        [DB4RecFldAttribute(DB4RecFldType.Int8U)]
        private DB4RF _vers;
        private const short _DB4Rec_vers_Index = 4;

        /* 7 char COW's BN. This field is according to new BN standard, only used when COW is born in the herd i.e. not purchased. */
        [DB4RecFldAttribute(DB4RecFldType.Char, Length = 7)]
        private DB4RF _cowbn;
        private const short _DB4Rec_cowbn_Index = 5;

        /* 9-char COW's id */
        [DB4RecFldAttribute(DB4RecFldType.Char, Length = 9)]
        private DB4RF _cowid;
        private const short _DB4Rec_cowid_Index = 6;

        /* 1-char COW's ID-code */
        [DB4RecFldAttribute(DB4RecFldType.Char, Length = 1)]
        private DB4RF _cowbrd;
        private const short _DB4Rec_cowbrd_Index = 7;

        /* 1-char COW's culling reason code */
        [DB4RecFldAttribute(DB4RecFldType.Char, Length = 1)]
        private DB4RF _cowidc;
        private const short _DB4Rec_cowidc_Index = 8;

        /* 7-char DAM's BN. For native CHE numbers the CHE characters are omitted. */
        [DB4RecFldAttribute(DB4RecFldType.Char, Length = 7)]
        private DB4RF _dambn;
        private const short _DB4Rec_dambn_Index = 9;

        /* 9-char DAM's id */
        [DB4RecFldAttribute(DB4RecFldType.Char, Length = 9)]
        private DB4RF _damid;
        private const short _DB4Rec_damid_Index = 10;

        /* 1-char DAM's ID-code */
        [DB4RecFldAttribute(DB4RecFldType.Char, Length = 1)]
        private DB4RF _dambrd;
        private const short _DB4Rec_dambrd_Index = 11;

        /* 8-char bull's code */
        [DB4RecFldAttribute(DB4RecFldType.Char, Length = 8)]
        private DB4RF _sire;
        private const short _DB4Rec_sire_Index = 12;

        /* 9-char bull's ID */
        [DB4RecFldAttribute(DB4RecFldType.Char, Length = 9)]
        private DB4RF _sireid;
        private const short _DB4Rec_sireid_Index = 13;

        /* SIRE 1 ID-code */
        [DB4RecFldAttribute(DB4RecFldType.Char, Length = 1)]
        private DB4RF _sirebrd;
        private const short _DB4Rec_sirebrd_Index = 14;

        /* plan. SIRE for COWBN */
        [DB4RecFldAttribute(DB4RecFldType.Char, Length = 9)]
        private DB4RF _plnsre1;
        private const short _DB4Rec_plnsre1_Index = 15;

        /* plan. SIRE for COWID */
        [DB4RecFldAttribute(DB4RecFldType.Char, Length = 9)]
        private DB4RF _plnsre2;
        private const short _DB4Rec_plnsre2_Index = 16;

        /* last breeding date */
        [DB4RecFldAttribute(DB4RecFldType.Date4Y)]
        private DB4RF _lbrddte;
        private const short _DB4Rec_lbrddte_Index = 17;

        /* last breeding 9 char (use only one bullcode) */
        [DB4RecFldAttribute(DB4RecFldType.Char, Length = 9)]
        private DB4RF _lbrdsre;
        private const short _DB4Rec_lbrdsre_Index = 18;

        /* last breeding technique code 1,2,0 or blank */
        [DB4RecFldAttribute(DB4RecFldType.Char, Length = 1)]
        private DB4RF _lbrdtec;
        private const short _DB4Rec_lbrdtec_Index = 19;

        /* last breeding bullpackage no (hfr.bpk) */
        [DB4RecFldAttribute(DB4RecFldType.Int8U)]
        private DB4RF _lbrdno;
        private const short _DB4Rec_lbrdno_Index = 20;

        /* veterinary check due date */
        [DB4RecFldAttribute(DB4RecFldType.Date4Y)]
        private DB4RF _vckpgdt;
        private const short _DB4Rec_vckpgdt_Index = 21;

        /* prescribed check: 1=vet check,2=repeat */
        [DB4RecFldAttribute(DB4RecFldType.Char, Length = 1)]
        private DB4RF _vckcde;
        private const short _DB4Rec_vckcde_Index = 22;

        /* veterinary check carried out date */
        [DB4RecFldAttribute(DB4RecFldType.Date4Y)]
        private DB4RF _vckokdt;
        private const short _DB4Rec_vckokdt_Index = 23;

        /* veterinary check result: Y=Checked, ' '=Not Checked */
        [DB4RecFldAttribute(DB4RecFldType.Char, Length = 1)]
        private DB4RF _vckokb;
        private const short _DB4Rec_vckokb_Index = 24;

        /* Nleft current calc */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _dayscc;
        private const short _DB4Rec_dayscc_Index = 25;

        /* last auto calc. Should be 0 */
        [DB4RecFldAttribute(DB4RecFldType.Date4Y)]
        private DB4RF _ltstdte;
        private const short _DB4Rec_ltstdte_Index = 26;

        /* processing history */
        [DB4RecFldAttribute(DB4RecFldType.Int8U)]
        private DB4RF _pstrng;
        private const short _DB4Rec_pstrng_Index = 27;

        /* processing history */
        [DB4RecFldAttribute(DB4RecFldType.Int8U)]
        private DB4RF _tstrng;
        private const short _DB4Rec_tstrng_Index = 28;

        /* Date of last change event. Tested against ref.DAY.MAX. */
        [DB4RecFldAttribute(DB4RecFldType.Int8U)]
        private DB4RF _lastupd;
        private const short _DB4Rec_lastupd_Index = 29;

        /* COW's birthdate */
        [DB4RecFldAttribute(DB4RecFldType.Date4Y)]
        private DB4RF _birthd;
        private const short _DB4Rec_birthd_Index = 30;

        /* active lactation # */
        [DB4RecFldAttribute(DB4RecFldType.Int8U)]
        private DB4RF _lactno;
        private const short _DB4Rec_lactno_Index = 31;

        /* Cow status: H=Heifer,P=Pregnant,D=Dry,R=Recorded,C=Calving,G=General referens,A=Ask next change */
        [DB4RecFldAttribute(DB4RecFldType.Char, Length = 1)]
        private DB4RF _status;
        private const short _DB4Rec_status_Index = 32;

        /* COW's body weight (in kg). Used when calculating energy requirements if ref.CNT.EGY is 2 or 4 */
        [DB4RecFldAttribute(DB4RecFldType.Char, Length = 5)]
        private DB4RF _bdywt;
        private const short _DB4Rec_bdywt_Index = 33;

        /* Date of last lactation end */
        [DB4RecFldAttribute(DB4RecFldType.Date4Y)]
        private DB4RF _lfthdte;
        private const short _DB4Rec_lfthdte_Index = 34;

        /* Last culling state: ' '= Cull, 'T'= Pre-cull */
        [DB4RecFldAttribute(DB4RecFldType.Char, Length = 1)]
        private DB4RF _lfthsts;
        private const short _DB4Rec_lfthsts_Index = 35;

        /* Culling reason: see also cowidc. if lfthsts = 'T' then only a few reasons are allowable */
        [DB4RecFldAttribute(DB4RecFldType.Char, Length = 1)]
        private DB4RF _lfthrsn;
        private const short _DB4Rec_lfthrsn_Index = 36;

        /* Lactation termination date */
        [DB4RecFldAttribute(DB4RecFldType.Date4Y)]
        private DB4RF _lacttrm;
        private const short _DB4Rec_lacttrm_Index = 37;

        /* Date calved last time */
        [DB4RecFldAttribute(DB4RecFldType.Date4Y)]
        private DB4RF _calvdte;
        private const short _DB4Rec_calvdte_Index = 38;

        /* Number of previous dry days */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _prevdry;
        private const short _DB4Rec_prevdry_Index = 39;

        /* Id of calf */
        [DB4RecFldAttribute(DB4RecFldType.Char, Length = 9)]
        private DB4RF _calfid;
        private const short _DB4Rec_calfid_Index = 40;

        /* Sex of calf when calved */
        [DB4RecFldAttribute(DB4RecFldType.Char, Length = 1)]
        private DB4RF _calfsex;
        private const short _DB4Rec_calfsex_Index = 41;

        /* Bull with semen used when calved */
        [DB4RecFldAttribute(DB4RecFldType.Char, Length = 9)]
        private DB4RF _calfsre;
        private const short _DB4Rec_calfsre_Index = 42;

        /* breed belonging to sire used in calving */
        [DB4RecFldAttribute(DB4RecFldType.Char, Length = 1)]
        private DB4RF _calfsbr;
        private const short _DB4Rec_calfsbr_Index = 43;

        /* Pregnancy state: none, in insemination period, checked pregnant. Not used in DK. */
        [DB4RecFldAttribute(DB4RecFldType.Char, Length = 1)]
        private DB4RF _pcar;
        private const short _DB4Rec_pcar_Index = 44;

        /* Tail string highest value */
        [DB4RecFldAttribute(DB4RecFldType.Char, Length = 1)]
        private DB4RF _tcar;
        private const short _DB4Rec_tcar_Index = 45;

        /* Last actual or adjusted milk in kgs */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _ldotmlk;
        private const short _DB4Rec_ldotmlk_Index = 46;

        /* Last actual or adjusted fat */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _ldotfat;
        private const short _DB4Rec_ldotfat_Index = 47;

        /* Last actual or adjusted protein */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _ldotpro;
        private const short _DB4Rec_ldotpro_Index = 48;

        /* Last actual or adjusted fat percentage */
        [DB4RecFldAttribute(DB4RecFldType.Int8U)]
        private DB4RF _ldotpf;
        private const short _DB4Rec_ldotpf_Index = 49;

        /* Last actual or adjusted protein percentage */
        [DB4RecFldAttribute(DB4RecFldType.Int8U)]
        private DB4RF _ldotpp;
        private const short _DB4Rec_ldotpp_Index = 50;

        /* Last actual or adjusted fcm */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _ldotfcm;
        private const short _DB4Rec_ldotfcm_Index = 51;

        /* Last actual or adjusted ecm */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _ldotecm;
        private const short _DB4Rec_ldotecm_Index = 52;

        /* Last actual or adjusted SCC in 1000 cells/ml */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _ldotscc;
        private const short _DB4Rec_ldotscc_Index = 53;

        /* Last actual or adjusted SCS in points */
        [DB4RecFldAttribute(DB4RecFldType.Char, Length = 1)]
        private DB4RF _ldotscs;
        private const short _DB4Rec_ldotscs_Index = 54;

        /* Last actual or adjusted value */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _ldotval;
        private const short _DB4Rec_ldotval_Index = 55;

        /* Running total Milk */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _pdotmlk;
        private const short _DB4Rec_pdotmlk_Index = 56;

        /* Running total Fat */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _pdotfat;
        private const short _DB4Rec_pdotfat_Index = 57;

        /* Running total protein */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _pdotpro;
        private const short _DB4Rec_pdotpro_Index = 58;

        /*  fat percentage (multiply by 100) */
        [DB4RecFldAttribute(DB4RecFldType.Int8U)]
        private DB4RF _pdotpf;
        private const short _DB4Rec_pdotpf_Index = 59;

        /* Total protein percentage */
        [DB4RecFldAttribute(DB4RecFldType.Int8U)]
        private DB4RF _pdotpp;
        private const short _DB4Rec_pdotpp_Index = 60;

        /* Total FCM */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _pdotfcm;
        private const short _DB4Rec_pdotfcm_Index = 61;

        /* Total Scc*mlk-lifetd achievement */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _pdotscm;
        private const short _DB4Rec_pdotscm_Index = 62;

        /* Total Scc (s100) */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _pdotscc;
        private const short _DB4Rec_pdotscc_Index = 63;

        /* SCC based on total scc and total mlk */
        [DB4RecFldAttribute(DB4RecFldType.Int8U)]
        private DB4RF _pdotscs;
        private const short _DB4Rec_pdotscs_Index = 64;

        /* Running total value */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _pdotval;
        private const short _DB4Rec_pdotval_Index = 65;

        /* Extrapolated 305 days mlk by dates */
        [DB4RecFldAttribute(DB4RecFldType.Date4Y)]
        private DB4RF _extmlk;
        private const short _DB4Rec_extmlk_Index = 66;

        /* Breed value raw milk A-milk */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _relvalm;
        private const short _DB4Rec_relvalm_Index = 67;

        /* Breed value raw fat A-fat */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _relvalf;
        private const short _DB4Rec_relvalf_Index = 68;

        /* breed val raw protein A-pro */
        [DB4RecFldAttribute(DB4RecFldType.Int8U)]
        private DB4RF _relvalp;
        private const short _DB4Rec_relvalp_Index = 69;

        /* Lifetime days real. Now Reserved */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _ltddays;
        private const short _DB4Rec_ltddays_Index = 70;

        /* Lifetime mlk */
        [DB4RecFldAttribute(DB4RecFldType.Date4Y)]
        private DB4RF _ltdmlk;
        private const short _DB4Rec_ltdmlk_Index = 71;

        /* Lifetime fat */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _ltdfat;
        private const short _DB4Rec_ltdfat_Index = 72;

        /* Lifetime protein */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _ltdpro;
        private const short _DB4Rec_ltdpro_Index = 73;

        /* Lifetime value */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _ltdval;
        private const short _DB4Rec_ltdval_Index = 74;

        /* Milk deviation from standard. 305 days relative yield milk. Cow/Animal level */
        [DB4RecFldAttribute(DB4RecFldType.Date4Y)]
        private DB4RF _mem;
        private const short _DB4Rec_mem_Index = 75;

        /* Fat deviation from standard. 305 days relative yield fat. Cow/Animal level */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _mef;
        private const short _DB4Rec_mef_Index = 76;

        /* Protein deviation from standard. 305 days relative yield protein. Cow/Animal level */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _mep;
        private const short _DB4Rec_mep_Index = 77;

        /* Extrapolated fat in kg, 305 days */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _extfat;
        private const short _DB4Rec_extfat_Index = 78;

        /* Extrapolated protein in kg, 305 days */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _extpro;
        private const short _DB4Rec_extpro_Index = 79;

        /* Breed val raw protein A-pro - 2018/2019 */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _RelValPro;
        private const short _DB4Rec_RelValPro_Index = 80;

        /* Breed val raw milk solid A-snf-breedvalue (A-ss) */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _RelValSnf;
        private const short _DB4Rec_RelValSnf_Index = 81;

        /* Last actual or adjusted solids not fat in kg */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _LDotSnf;
        private const short _DB4Rec_LDotSnf_Index = 82;

        /* Last actual or adjusted solids not fat % */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _lDotPSnf;
        private const short _DB4Rec_lDotPSnf_Index = 83;

        /* Running total Snf - 2018/2019 */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _PDotSnf;
        private const short _DB4Rec_PDotSnf_Index = 84;

        /* Total Snf% - 2018/2019 */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _PDotPS;
        private const short _DB4Rec_PDotPS_Index = 85;

        /* Extrapolated Solids not fat, 305 days - 2018/2019 */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _ExtSnf;
        private const short _DB4Rec_ExtSnf_Index = 86;

        /* Lifetime Snf - 2018/2019 */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _LtdSnf;
        private const short _DB4Rec_LtdSnf_Index = 87;

        /* Milk solid med. standard. 305 days relative yield milk - 2018/2019 */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _Me305Snf;
        private const short _DB4Rec_Me305Snf_Index = 88;

        /* Last 30D running total Milk - 2018/2019 */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _Milk30d;
        private const short _DB4Rec_Milk30d_Index = 89;

        /* Last 30D running total Fat - 2018/2019 */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _Fat30d;
        private const short _DB4Rec_Fat30d_Index = 90;

        /* Last 30D running total protein - 2018/2019 */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _Pro30d;
        private const short _DB4Rec_Pro30d_Index = 91;

        /* Last 30D running total Snf - 2018/2019 */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _Snf30d;
        private const short _DB4Rec_Snf30d_Index = 92;

        /* Last actual or adjusted Lactose - 2020/2021 */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _iLDotLactose;
        private const short _DB4Rec_iLDotLactose_Index = 93;

        /* Running total Lactose - 2020/2021 */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _iPDotLactose;
        private const short _DB4Rec_iPDotLactose_Index = 94;

        /* Last actual or adjusted Urea - 2020/2021 */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _iLDotUrea;
        private const short _DB4Rec_iLDotUrea_Index = 95;

        /* Running total Urea - 2020/2021 */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _iPDotUrea;
        private const short _DB4Rec_iPDotUrea_Index = 96;

        /* Last actual or adjusted fat percentage, extended - 2020/2021 */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _iLDotpf;
        private const short _DB4Rec_iLDotpf_Index = 97;

        /* Last actual or adjusted protein percentage, extended - 2020/2021 */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _iLDotpp;
        private const short _DB4Rec_iLDotpp_Index = 98;

        /* Running fat percentage, extended - 2020/2021 */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _iPDotpf;
        private const short _DB4Rec_iPDotpf_Index = 99;

        /* Running protein percentage, extended - 2020/2021 */
        [DB4RecFldAttribute(DB4RecFldType.Int)]
        private DB4RF _iPDotpp;
        private const short _DB4Rec_iPDotpp_Index = 100;
        #endregion // field declarations

        /// <summary>
        /// The stream, reader and writer all work over the same record buffer. The properties pass
        /// them together to the DB4 helpers, so they must always refer to the current record.
        /// </summary>
        private System.IO.MemoryStream _DB4Rec_ms;
        private System.IO.BinaryReader _DB4Rec_br;
        private System.IO.BinaryWriter _DB4Rec_bw;
        private byte[] _DB4Rec_baDataRecord;
        private short _DB4Rec_nRecLth;
        private System.IO.MemoryStream _DB4Rec_ms_prealloc;
        private System.IO.BinaryReader _DB4Rec_br_prealloc;
        private System.IO.BinaryWriter _DB4Rec_bw_prealloc;

        #region IsCorrectType implementation
        /// <summary>
        /// A record is accepted only when byte 0 holds 1 and byte 5 holds a space or 'H'. Byte 0 is
        /// recno, whose constant value is 1, and byte 5 is hfr at record offset 5, so hfr values
        /// other than those two make the record fail this check. There is no length or null check.
        /// An array shorter than six bytes throws IndexOutOfRangeException, and a null array throws
        /// NullReferenceException, before any comparison is made.
        /// </summary>
        public bool IsCorrectType(byte[] aRec)
        {   /* <summary> */
            /* IsCorrectType is used when reading a record to verify that the record is of the correct type (= this type)  */
            /* </summary> */
            if (aRec[0] == 1 && (aRec[5] == (byte)' ' || aRec[5] == (byte)'H')) return true;
            else return false;
        }
        #endregion // IsCorrectType implementation

        #region PostRead implementation
        /// <summary>
        /// This method is intentionally empty, but its name and public signature must stay
        /// unchanged because it is found by name and invoked reflectively after a record is
        /// fetched.
        /// </summary>
        public void PostRead()
        {   /* <summary> */
            /* Needed for DataFlex constant record probing. Method name is hardcoded; will be called reflectively after successfull db4.GetNextRec or db4.GetFirstRec */
            /* </summary> */
        }
        #endregion // PostRead implementation
        #region Master tool generated properties


        #region recno

        [DB4RecordToolGendProp]
        public int recno__Length { get { return (int)1; } }
        [DB4RecordToolGendProp]
        public int recno__Reps { get { return (int)1; } }
        /// <summary>
        /// recno is at offset 0 with length 1, so the next field, herd, begins at offset 1.
        /// </summary>
        [DB4RecordToolGendProp]
        public int recno__RecordOffset { get { return (int)0; } }
        [DB4RecordToolGendProp]
        public bool recno__IsConstant { get { return true; } }
        [DB4RecordToolGendProp]
        public Type recno__Type { get { return Type.GetType("System.Byte"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte recno
        {
            get
            {   // property getter
                // The value comes from oConstData, not from the buffer, so it stays 1 even if byte
                // 0 of the loaded data differs.
                return (byte)_DB4Rec_Flds[_DB4Rec_recno_Index].oConstData;
            }   // property getter
        }   // property recno

        #endregion recno

        #region herd

        [DB4RecordToolGendProp]
        public int herd__Length { get { return (int)4; } }
        [DB4RecordToolGendProp]
        public int herd__Reps { get { return (int)1; } }
        /// <summary>
        /// Offset 1 = recno offset 0 + recno length 1.
        /// </summary>
        [DB4RecordToolGendProp]
        public int herd__RecordOffset { get { return (int)1; } }
        [DB4RecordToolGendProp]
        public bool herd__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type herd__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int herd
        {
            get
            {   // property getter
                // The null check runs before the stream is touched, so a read on a record whose
                // buffers are not set up is caught here rather than inside the DB4 read call.
                _DB4Rec_ChkNullGets();
                // The big-endian read assembles the bytes at offsets 1 to 4 most significant
                // first. For example, bytes 00 00 01 02 give 258.
                return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_herd_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }   // property getter
            set
            {   // property setter
                // The empty/deleted check runs before the write, so nothing is written into the
                // buffer when that check rejects the call.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_herd_Index].nDeletedVerN);
                // The write is big-endian to match GetIntBE. A value written and read back returns
                // unchanged.
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_herd_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }   // property setter
        }   // property herd

        #endregion herd

        #region hfr

        [DB4RecordToolGendProp]
        public int hfr__Length { get { return (int)1; } }
        [DB4RecordToolGendProp]
        public int hfr__Reps { get { return (int)1; } }
        /// <summary>
        /// Offset 5 = herd offset 1 + herd length 4.
        /// </summary>
        [DB4RecordToolGendProp]
        public int hfr__RecordOffset { get { return (int)5; } }
        [DB4RecordToolGendProp]
        public bool hfr__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type hfr__Type { get { return Type.GetType("System.Byte"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte hfr
        {
            get
            {   // property getter
                // Same order as herd: check first, then read one byte at offset 5.
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_hfr_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }   // property getter
            set
            {   // property setter
                // Writing hfr changes byte 5. A value other than a space or 'H' makes the record
                // fail IsCorrectType when it is read again.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_hfr_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_hfr_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }   // property setter
        }   // property hfr

        #endregion hfr

        #region ctl

        [DB4RecordToolGendProp]
        public int ctl__Length { get { return (int)4; } }
        [DB4RecordToolGendProp]
        public int ctl__Reps { get { return (int)1; } }
        /// <summary>
        /// Offset 6 = hfr offset 5 + hfr length 1. ctl spans offsets 6 to 9.
        /// </summary>
        [DB4RecordToolGendProp]
        public int ctl__RecordOffset { get { return (int)6; } }
        [DB4RecordToolGendProp]
        public bool ctl__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type ctl__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public int ctl
        {
            get
            {   // property getter
                // The check precedes the read, as for the other key fields.
                _DB4Rec_ChkNullGets();
                return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_ctl_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }   // property getter
            set
            {   // property setter
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_ctl_Index].nDeletedVerN);
                // Written big-endian, like herd, so the bytes at offsets 6 to 9 hold the most
                // significant byte first.
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_ctl_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }   // property setter
        }   // property ctl
        #endregion ctl

        #region vers

        [DB4RecordToolGendProp]
        public int vers__Length { get { return (int)1; } }

        #endregion vers

        #endregion // Master tool generated properties
    }   // end public class Master
}
