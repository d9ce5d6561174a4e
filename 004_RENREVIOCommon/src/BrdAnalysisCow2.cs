/*
 * Declares the numeric codes the program shares: a global HerdRecID list of record identifiers and
 * size limits, then, in RENREVIO.Common, baud rates, control-number formats, data-file indices,
 * event-function blocks (DpwFct), screen and status lists, and the large Mne2 field list. None of
 * these types has state or methods, so they relate only through their values. From 1000 upward
 * many Mne2 codes sit in thousand-wide blocks whose starts equal DpwFct members; for example
 * CLVDTE = 2010 sits in the block that begins at CALVING = 2000. Several enums give two members
 * the same value, and equality tests and switch statements cannot tell such members apart.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

/// <summary>
/// Declared outside any namespace, so it can be used without a using directive. It mixes record
/// identifiers with length limits, and a member needs an int cast before it can serve as a size or
/// count; for example (int)HERD_KEYLTH gives 17 and (int)BA_MAX_REC_LEN gives 32000.
/// </summary>
public enum HerdRecID
{ LANNOLOR202H = 0,  // obsolete
    LANNOLOR203H = 1, //obsolete
    HERD_RECLTH = 2000,
    MAX_HERD_RECLTH = 8150, //from m_crct

    HERD_KEYLTH = 17, //number of bytes for yrmoh
    BA_MAX_REC_LEN = 32000,
    BA_MAX_REC_SIZE = 5000,  // max length of herd rec - fld sizes
    BA_MAX_NUM_CTL = 13000,

    /// <summary>
    /// The six breeding-analysis table identifiers step by 30, from 30000 to 30150. A new table
    /// added to this run should take 30180 or higher so it does not land on an existing code.
    /// </summary>
    BA_DATE_PREG = 30000, //Breeding rates vs DIM
    BA_DIM_PREG = 30030, //Breeding Rate vs Days Open
    BA_DAYS_OPEN_PREG = 30060, //Days Since CLVDTE
    BA_NOT_PREG = 30090, //Pregnancy Distribution
    BA_STATS1 = 30120, //Service distribution
    BA_STATS2 = 30150, //Herd analysis
    NEXT_MNE_UDFNO = 40000,
    /// <summary>
    /// The four herd-summary groups step by 100 (31100, 31200, 31300, 31400). The HS_ST_AVG to
    /// HS_RG_L4 codes and RAWM_CHECK_DATE (31135) fall between HSAVG and HSPCTL.
    /// </summary>
    HSAVG = 31100,
    HSPCTL = 31200, // pctiles
    HSSD = 31300, //standard dev
    HSSDPCTL = 31400, // sd pctiles

    HS_ST_AVG = 31110,
    HS_CO_AVG = 31120,
    HS_RG_AVG = 31130,
    HS_RG_L1 = 31131,
    HS_RG_L2 = 31132,
    HS_RG_L3 = 31133,
    HS_RG_L4 = 31134,

    /// <summary>
    /// HS_MILKING shares 32000 with BA_MAX_REC_LEN, so the two members compare equal, and
    /// Enum.ToString on that value can return either name.
    /// </summary>
    HS_MILKING = 32000,
    HS_WEATHER = 32001,
    HS_NOTES = 32002,
    HS_INVENTORY = 32003,
    HS_MILKINGHE = 32004,
    LACT_DISTN = 20000,
    CUSTOM_RPT = 10000,
    FLOW_DETAIL = 29998,
    /* The datatypes referenced here overlap those specified for files/scheduling/interactives. */
    /* The overlap results from new tables (MILKING, WEATHER, etc.) incorporated into PC's HERD */
    /* recording format rather than corresponding  tables maintained on the host in Platform.   */
    TABLETYPE1 = 21, /* Master table 1 for Scheduling/Tables Screen */
    /// <summary>
    /// TABLETYPEBRD = 13, TABLETYPE1 = 21, FLOWSCHED = 22 and STRING_INV = 23 do not collide with
    /// the other small members of this enum, which are 0, 1 and 17.
    /// </summary>
    TABLETYPEBRD = 13, /* Breeding code for Scheduling/Tables Screen */
    FLOWSCHED = 22, /* Field that identifies Sched/Tables entries   */
    STRING_INV = 23, /* Field that identifies Sched/Tables entries   */

    RAWM_CHECK_DATE = 31135,
}

namespace RENREVIO.Common
{
    /// <summary>
    /// Each member's value is the rate itself, so a plain int cast gives the number; for example
    /// (int)BaudRates.CBR_9600 is 9600.
    /// </summary>
    public enum BaudRates
    {
        CBR_110 = 110,
        CBR_300 = 300,
        CBR_600 = 600,
        CBR_1200 = 1200,
        CBR_2400 = 2400,
        CBR_4800 = 4800,
        CBR_9600 = 9600,
        CBR_14400 = 14400,
        CBR_19200 = 19200,
        CBR_38400 = 38400,
        CBR_56000 = 56000,
        CBR_57600 = 57600,
        CBR_115200 = 115200,
        CBR_128000 = 128000,
        CBR_230400 = 230400,
        CBR_256000 = 256000,
        CBR_460800 = 460800,
        CBR_921600 = 921600
    }
    /// <summary>
    /// Numbering starts at 1, so default(CtlFormat), which is 0, matches neither member.
    /// </summary>
    public enum CtlFormat { ZeroSupress = 1, ZeroFill = 2 }
    public enum CtlOption { FourDigit = 0, FiveDigit = 1, AlphaPlus3 = 2, FiveDigitAndAlphaPlus3 = 3 }
    /// <summary>
    /// The values run 0 to 6 with no gaps, so a member can index a seven-slot array directly.
    /// </summary>
    public enum DpwDataFiles { Master = 0, Prod = 1, Breeding = 2, PrevLact = 3, SemenInv = 4, UserDef = 5, PdaPlusDB = 6 }

    //Beginning below from m_eddefs
    public enum DpwFct
    {
        /// <summary>
        /// The function codes step by 1000 from 1000 to 18000. Their values equal the heads of the
        /// Mne2 blocks: BRED = 3000 equals Mne2.Breeding, HEALTH = 8000 equals Mne2.Health,
        /// MILKWEIGHTS = 10000 equals Mne2.Prod0, PLACT = 14000 equals Mne2.PLACT, PTA = 17000
        /// equals Mne2.Pta, and EventLog = 18000 equals Mne2.EventLog.
        /// </summary>
        ENROLLMENT = 1000,
        CALVING = 2000,
        BRED = 3000,
        VET = 4000,
        DRY = 5000,
        LEFT = 6000,
        STRINGCHANGES = 7000,
        HEALTH = 8000,
        PLANNEDSIRES = 9000,
        MILKWEIGHTS = 10000,
        UDEF = 11000,
        PQA = 12000,
        MPROD = 13000,
        PLACT = 14000,
        TRAITS = 15000,
        MEASUREMENTS = 16000,
        PTA = 17000,
        EventLog = 18000
    } //end from m_eddefs
    /// <summary>
    /// The implicit values run 0 to 4. Adding a member at the end keeps the existing values, but
    /// inserting one earlier shifts every later member, including any value that has already been
    /// stored.
    /// </summary>
    public enum LoadScreen { MilkWeight, CowDisplay, Reports, HerdSelection, ChooseAtRunTime }
    public enum LoadAnimals { AllAnimals, Cows, Heifers }
    /// <summary>
    /// Values 3 to 10 are not used. Each UDFnn member's value equals its numeric suffix, so UDF15
    /// is 15.
    /// </summary>
    public enum StrLogOpt
    {
        NONE = 0,
        HTH = 1,
        UDF = 2,
        UDF11 = 11,
        UDF12 = 12,
        UDF13 = 13,
        UDF14 = 14,
        UDF15 = 15,
        UDF16 = 16,
        UDF17 = 17,
        UDF18 = 18,
        UDF19 = 19,
        UDF20 = 20,
        UDF21 = 21
    } //from exttypes.h 7/7/16
    /// <summary>
    /// xctl has the same value, 1, as Mne2.ctl.
    /// </summary>
    public enum Mne { xctl = 1 }
    /// <summary>
    /// The values run 0 to 30 with no gaps and None last, so the 31 members fit an array indexed by
    /// the cast value. A new status placed before None would change None's number.
    /// </summary>
    public enum StatusOnCowDisplay
    {
        SoldDairy = 0,
        SoldBeef = 1,
        Died = 2,
        OverDue = 3,
        CloseUp = 4,
        Dry = 5,
        PastDryDate = 6,
        ToDry = 7,
        DNB = 8,
        Flush = 9,
        Donor = 10,
        Abort = 11,
        Preg = 12,
        OpenGT30 = 13,
        OpenLT30 = 14,
        BredLT18 = 15,
        Bred18To24 = 16,
        BredGT24 = 17,
        HeatLT18 = 18,
        Heat18To24 = 19,
        HeatGT24 = 20,
        NotBredGT100 = 21,
        NotBred = 22,
        FreshLT10 = 23,
        Fresh10To21 = 24,
        FreshGT21 = 25,
        HeiferNotBredGT15 = 26,
        HeiferNotBred12To15 = 27,
        Heifer = 28,
        Calf = 29,
        None = 30
    }
    /// <summary>
    /// The field codes fall into bands. The negative members run from -99 to -96, DUP is 0, the
    /// codes from ctl = 1 to 98 are gapless, xHERD is 99 and Events is 100, and from 1001 upward
    /// the codes are grouped by DpwFct block. Explicit values are not listed in sorted order, so a
    /// free number has to be found by searching the whole list.
    /// </summary>
    public enum Mne2
    {
        RandomNumber = -99,
        AnimalGUID = -98,
        Db4Master = -97,
        LastMwEntryDate = -96,
        Events = 100,
        ctl = 1,
        hfr = 2,
        sex = 3,
        pstrng = 4,
        lactno = 5,
        TestDate = 6,
        calvdte = 7,
        vckcde = 8,
        okbrdcde = 9,
        okbrddte = 10,
        vckpgdt = 11,
        lbrddte = 12, //ok brd date for proc
        LBrdDte_nullable = 13,
        lfthdte = 14,
        LfthStatus = 15,
        LfthReason = 16,
        lbrdsre = 17,
        lbrdtec = 18,
        lbrdno = 19,
        bdywt = 20,
        status = 21, //status includes status on cow display such as nfb
        Misc = 22,
        tstrng = 23,
        herd = 24,
        herdPath = 25, //herd + \path
        Dim1Brd = 26, //only gets populated for tblBreeding 
        PrevDaysDry = 27, //only gets populated for tblBreeding
        DaysOpen = 28, //only gets populated for tblBreeding
        CowBarnName = 29,
        DateDue = 30, 
        birthd = 31, //now birthdte from cow view, birthd from prod view
        AgeInMonths=32,
        CowBreed=33,
        CowID1=34,
        HfrSex = 35,
        LactTrmDate=36, //vw_LactTerm
        CalfId=37, //vw_CalfId
        CalfSex=38,
        /// <summary>
        /// Has no initializer, so it takes 39 from its place after CalfSex = 38, which fills the
        /// gap before CalfSireBrd = 40. Moving this line would change its value.
        /// </summary>
        CalfSire, //vw_CalfId
        CalfSireBrd=40,//vw_CalfId
        PlnSire1=41, //vw_PlannedSires
        PlnSire2=42, //vw_PlannedSires
        LDotMilk=43,
        LDotMilk_dbl=44,
        PDotMilk=45,
        PDotMilk_dbl=46,
        ChgDotMilk=47,
        ChgDotMilk_dbl=48,
        PeakMilk_dbl=49,
        PeakMilkDim = 50,
        MilkFirstTest=51,
        LDotFat=52,
        LDotFat_dbl=53,
        LDotPro=54,
        LDotPro_dbl=55,
        LDotFatP=56,
        LDotFatP_dbl=57,
        LDotProP=58,
        LDotProP_dbl=59,
        LDotSCC=60,
        LDotScs=61,
        LDotScs_dbl=62,
        MeMilk=63,
        RelValPercent=64,
        Dim=65,
        Dsf=66,
        Calvdte_nullable=67,
        OkBrdDte_nullable=68,
        VckDate_nullable=69,
        Birthdte_nullable=70,
        LactTermDate_nullable=71, //if there is no term event, it will be lactterm from CoreData
        LeftHerdDate_nullable=72,
        DueDate_nullable=73,
        DryDate_nullable=74, //DryDate will be null if the animal is not dry - or tdry/dry/cease doesn't have a valid date
        DryDateToDry_nullable=75, //will only be filled if animal is going to dry - dry after trim, cease after trim or to dry
        RelValPercent_dbl=76,
        Dsb=77,
        SireNameOrAICode=78,
        SireId=79,
        P_Car=80,
        T_Car=81,
        DamId=82,
        DamBarn=83,
        DamBarnName=84,
        DamBreed=85,
        SireBreed=86,
        DamCtl=87,
        DaysInString=88,
        CalfPtaEst=89,
        UdefEvents=90, //string 7/7/16
        UdefFields=91, //string 7/8/16
        ProdAggregateEvents=92,
        StatusOnCowDisplay = 93,
        EventsInXXDays=94,
        USDAIdCode=95,
        HospitalStrings=96,
        InHospitalStrings=97,
        ProjectedDaysInStringUntilCalving=98,
        /// <summary>
        /// Equals DpwFct.PTA, the head of the 17000 block.
        /// </summary>
        Pta=17000,
        xHERD = 99,
        /// <summary>
        /// xHfr shares 98 with ProjectedDaysInStringUntilCalving, so the two compare equal, and a
        /// switch cannot hold case labels for both.
        /// </summary>
        xHfr = 98,
        /// <summary>
        /// DUP is 0, so default(Mne2) and an uninitialized Mne2 field both read as DUP.
        /// </summary>
        DUP=0,

        UPDEXTF=196,
        /// <summary>
        /// OLDCTL through UPDNUM sit in the 1000 block, which matches DpwFct.ENROLLMENT.
        /// </summary>
        OLDCTL=1001,
        NEWCTL=1002,
        NTCCODE=1003,
        STATUSDT=1004,
        STATUSCD=1005,
        PSTRING=1006,
        TSTRING=1007,
        IDCODE=1008,
        BIRTHDT=1009,
        xLACTNO=1010,
        PCAR = 1011,
        TCAR = 1023,
        CALFSEX_E=1021,
        CDAMCTL = 1022,
        COWBN=1012,
        COWID=1013,
        COWBR=1014,
        SIREBN=1015,
        SIREID1=1016,
        SIREBR=1017,
        DAMBN=1018,
        DAMID1=1019,
        DAMBR=1020,
        STATUSLN = 1024,
        CHGCTL=1025,
        COWIDLNG=1031,
        SIRIDLNG=1032,
        DAMIDLNG=1033,
        UPDNUM=1097,
        /// <summary>
        /// The codes 3000 to 3003 head the breeding block. The later breeding fields use 3017 to
        /// 3042, the vet-check fields 4005 to 4042, and the dry date 5012, matching BRED, VET and
        /// DRY.
        /// </summary>
        Breeding = 3000,
        BreedingHealth=3001,
        BreedingDb4=3002,
        BreedingHealthDb4=3003,
        LBRED=3017,
        SIRE=3018, //sire id 1
        TECHID=3019,
        LBREDXUP=3020,
        SIRE_DQ=3028,
        TECHID_DQ=3029,
        VERCON_DQ=3042,
        OKBDTE=4025,
        OKB=4023,
        POCD=4022,
        PRGCKDT=4021,
        DCC=4005,
        BCS=4006,
        xBDYWT=4024,
        BCDATE=4007,
        REPRO305 = 4040,
        EVT305=4041,
        VCVERCON_DQ = 4042,
        DRYDTE=5012,
        /// <summary>
        /// The calving fields sit in the 2000 block (CALVING); within it, the calf fields run down
        /// from 2097 and the calving dates are 2010 and 2011.
        /// </summary>
        CALFID_C=2090,
        CALFSX=2091,
        CSIREID=2092,
        CSIREBR=2093,
        CLVDTE=2010,
        xCALVDTE = 2011,
        CTWNSX=2094,
        CALFCTL=2095,
        TWINCTL=2096,
        CEASE=2097,
        NEWSTAT=2089,
        CLV_STLN=2088,
        CLV_MB=2087,
        CLV_COMMENT=2086,
        /// <summary>
        /// The left-herd fields use 6013 to 6018 in the LEFT block, and the string fields after
        /// them use the 7000 block (STRINGCHANGES).
        /// </summary>
        LFTHDST=6014,
        RSNLVHD=6015,
        xLFTHDTE=6013,
        LACTTERM=6016,
        LFTHDST_A1=6017,
        RSNLVHD_A1=6018,
        PSTR=7002,
        TSTR=7003,
        STRLOGTYPE=7004,
        STRCGDT=7102,
        StringChg = 7103, //Opr_XfrCow sets this to '1' if needed
        Health=8000,
        HLTDATE=8002,
        HLTDIAG=8003,
        HLTTECH=8004,
        H_CEASE=8005,
        H_C_LIVABL=8006,
        H_C_ET=8007,
        BODYCOND=8008,
        /// <summary>
        /// The planned-sire fields 9008 to 9019 lie in the PLANNEDSIRES block; each of the three
        /// sires has a PLNSRE code and a stud, breed and bull code.
        /// </summary>
        PLNSRE1=9008,
        PLNSRE2=9009,
        PLNSRE3=9010,
        PLNSTUD1=9011,
        PLNBREED1=9012,
        PLNBULL1=9013,
        PLNSTUD2=9014,
        PLNBREED2=9015,
        PLNBULL2=9016,
        PLNSTUD3=9017,
        PLNBREED3=9018,
        PLNBULL3=9019,
        FIELD=11002,
        NUMDATA=11003,
        DATA1=11004, //start of fieldDatatype loop from rawmfile.h
        DATA1E=11044,
        DATA2=11005,
        UDFDATE=11006,
        SEQNO=11007,

        /// <summary>
        /// For suffix n, the value is 11100 + n; for example NUMDATA4 is 11104 and DATA15 is 11115.
        /// These codes sit above DATA1 to SEQNO, which use 11002 to 11044 in the UDEF block.
        /// </summary>
        NUMDATA1=11101,
        NUMDATA2=11102,
        NUMDATA3=11103,
        NUMDATA4=11104,
        NUMDATA5=11105,
        NUMDATA6=11106,
        NUMDATA7=11107,
        NUMDATA8=11108,
        NUMDATA9=11109,
        NUMDATA10=11110,
        DATA11=11111,
        DATA12=11112,
        DATA13=11113,
        DATA14=11114,
        DATA15=11115,
        DATA16=11116,
        DATA17=11117,
        DATA18=11118,
        DATA19=11119,
        DATA20=11120,
        DATA21=11121,
        DATA2151=11221,//230+10

        DATA1_21=11222,


        /// <summary>
        /// The trait codes lie in the 15000 block (TRAITS); SCORE = 15032 follows BRKDWN = 15031 in
        /// value even though it is listed first.
        /// </summary>
        SCORE = 15032,
        BRKDWN=15031, //detailed score with digits
        BRKDWN1=15003,
        BRKDWN2=15004,
        BRKDWN3=15005,
        BRKDWN4=15006,
        BRKDWN5=15026,
        EVLDTE=15033,
        TRA=15008,
        TRB=15009,
        TRC=15010,
        TRD=15011,
        TRE=15012,
        TRF=15013,
        TRG=15014,
        TRH=15015,
        TRI=15016,
        TRJ=15017,
        TRK=15018,
        TRL=15019,
        TRM=15020,
        TRN=15021,
        TRO=15022,
        TRP=15023,
        TRQ=15024,
        TRR=15025,
        GMDAM=15027,
        DAMMRT=15028,
        MULTE=15029,
        BAA=15030,
        COWIDNO=15035, //15007 is coidno
        //Mne Values for Production
        Prod0 = 10000, //dummy so that fieldList indices align with their user requestable Enum values
        Prod = 10001,
        MILKWT1 = 10002,
        MILKWT2 = 10003,
        MILKWT3 = 10004,
        SAMPLE = 10005,
        MWTSTR = 10006,
        MWTCAR = 10007,
        IDTIME = 10008,
        ATTIME = 10009,
        DURATION = 10010,
        AVGDURATION = 10011,
        METER = 10012,
        AVGMILK = 10013,
        MWDATA1 = 10014,
        REPROCODE = 10015,

        CONDUCTIVITY = 10016,
        CONDUCTIVITYP = 10017,
        CONDUCTIVITYA = 10018,

        MILKWT1CKG = 10019,
        MILKWT2CKG = 10020,
        MILKWT3CKG = 10021,

        MILK = 10022, //MILK and MILKING REC

        MILKCKG = 10023,

        DATEMILKED = 10024,
        MILKFILETIME = 10025,
        FAT = 10026,
        PRO = 10027,
        SNF = 10028,
        SCC = 10029,
        LACTOSE = 10030,
        MUN = 10031,

        MILKWT1U = 10035,
        MILKWT2U = 10036,
        /// <summary>
        /// MILKWT3U is 10034, one below MILKWT1U, so numeric order differs from the order of the
        /// names.
        /// </summary>
        MILKWT3U = 10034,
        MILKU = 10037,
        MILK305 = 10038,
        MILKINGNO = 10039,
        MILKWTWK = 10040,
        MILKWT1WK = 10041,
        MILKWT2WK = 10042,
        MILKWT3WK = 10043,
        FAT2 = 10044,
        PRO2 = 10045,
        SNF2 = 10046,
        MILK_SPLIT3X = 10047,
        MILK_SPLIT2X = 10048,
        MWTSTR_ONLY = 10049,

        MW_DEVIATION = 10050,
        MW_DEVIATION1 = 10051,
        MW_DEVIATION2 = 10052,
        MW_DEVIATION3 = 10053,
        MW_DEVIATION4 = 10054,
        ATTIME2 = 10055,
        IDTIME2 = 10056,
        IMTIME1 = 10057,
        IMTIME2 = 10058,
        IMTIME3 = 10059,
        MWDATA2 = 10060,
        MWDATA3 = 10061,
        IMTIME4 = 10062,
        ASSOCMILKDATE = 10063,
        MW_AVGMILK1 = 10064,
        MW_AVGMILK2 = 10065,
        MW_AVGMILK3 = 10066,
        MW_AVGMILK4 = 10067,
        MW_F015 = 10068,
        MW_F030 = 10069,
        MW_F060 = 10070,
        MW_F120 = 10071,
        MW_LOWF = 10072,
        MW_PREP = 10073,
        MW_DTOD = 10074,
        MW_RCTR = 10075,
        MW_FFTIME = 10076,
        MW_FFMLK = 10077,
        MW_LRMLK = 10078,
        MW_AMT_TIME_DET = 10079,
        MW_MANUAL_MODE = 10080,
        MW_DELAY = 10081,
        ATTIME4 = 10082,
        MLK1KG1D = 10083,
        MLK2KG1D = 10084,
        MLK3KG1D = 10085,
        MILKWT4 = 10086,
        MILKWT4CKG = 10087,
        MILKWT4U = 10088,
        MILKWT4WK = 10089,
        MLK4KG1D = 10090,
        MWPCAR = 10091,
        DURATION1 = 10092,
        DURATION2 = 10093,
        DURATION3 = 10094,
        DURATION4 = 10095,
        NMK = 10096,
        CHEK = 10097,

        /// <summary>
        /// The values 10098 and 10099, between CHEK and CONDUCTIVITYGT, are not used.
        /// </summary>
        CONDUCTIVITYGT=10100,
        ACTIVITY = 10101,
        CONDUCTIVITYPGT=10102,
        NRED=10103,
        NMLK=10104,
        WLOT = 10105,
        COMPONENT_PAGE = 10106,
        COMPONENT_LINE = 10107,
        FAT2D = 10108,
        PRO2D = 10109,
        SNF2D = 10110,
        MILK_SPLIT3XW = 10111,
        MILK_SPLIT2XW =10112,
        BARCODE = 10113, //barcode1 barcode2

        //pqa starting at 12000
        PQAFLD=12003,
        PQADATE=12002,
        PQATREAT=12004,
        PQAWHMILK=12005,
        PQAWHMEAT=12006,
        PQASHIPMILK=12007,
        PQASHIPMEAT=12008,
        PQA_AGGREGATE=12009,
        PQAFLAG=12034,
        PQA_FINANCIALS = 12010,

        //pla starting at 14000
        PLACT = 14000,
        /// <summary>
        /// PL_STUDY is 14100, above every other previous-lactation code, which run from 14002 to
        /// 14045.
        /// </summary>
        PL_STUDY=14100,
        PCVDATE=14002,
        PMCMP=14003,
        PFCMP=14004,
        PPCMP=14005,
        PM305=14006,
        PF305=14007,
        PP305=14008,
        PM365=14009,
        PF365=14010,
        PP365=14011,
        PRELV=14012,
        PDDRY=14013,
        PMME=14014,
        PLNO=14015,
        PD305=14016,
        PDCMP=14017,
        PMLIFE=14023,
        PFLIFE=14024,
        PPLIFE=14025,
        PCALFID=14026,
        PCALFSX=14027,
        PSIREID=14028,
        PClvDate=14029,
        PPrevdry=14030,
        PTypet=14031,
        PTimesBrd=14032,
        PFME=14034,
        PPME=14035, //protein efficiency
        PPctFat305=14036,
        PPctPro305=14037,
        PRvFat=14038,
        PRvPro=14039,
        PDol=14040,
        PDsb=14041,
        PDcc=14042,
        PDaysOpen=14043,
        PScs305=14044,
        PScs365=14045,
        /// <summary>
        /// PRvBasis shares 14045 with PScs365, so the two compare equal, and Enum.ToString on 14045
        /// can return either name.
        /// </summary>
        PRvBasis=14045,

        //for mprod
        M_MILK=13010, //24constr-1hd
        M_FAT=13011,
        M_PRO=13012,
        M_SNF=13013,
        M_FCM=13014,
        M_SCC=13015,

        M_P305M=13020,
        M_LTOTM=13021,

        M_PFAT=13026,
        M_PPRO=13027,
        M_PSNF=13028,

        M_TOTDIM=13030,
        M_TOTM=13031,
        M_TOTF=13034,
        M_TOTP=13033,

        M_PCTDV=13041,
        M_RVFCM=13042,
        M_RVFAT=13043,
        M_RELV=13044,

        M_LASTTSTDATE=13050,
        M_305ME=13051,

        //for traits
        WEIGHT=16001,
        HEIGHT=16002,
        RIBEYE=16003,
        MARBLING=16004,

        //for tot
        EventLog = 18000

    }//end m_crct

} //namespace RENREVIO.Common
