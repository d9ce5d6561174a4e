/*
 * Declares numeric code sets used across the program and holds no logic. DpwFct gives each event
 * group a base in steps of 1000. Mne2 lays its field codes out in blocks under those bases: it
 * builds some members by casting DpwFct values and tags others with DataType attributes that name
 * DpwFct groups. The remaining enums cover the cow status display, which animals and screen to
 * load, string-log options and section types. Renumbering a DpwFct member therefore also moves
 * every Mne2 member that is cast from it.
 */
using System;
using System.ComponentModel.Design;

namespace RENREVIO.Common
{
    /// <summary>
    /// Event group bases from 1000 to 20000 in steps of 1000. Mne2 field codes in a block share
    /// their thousands with the group, e.g. SIRE 3018 falls under BRED 3000.
    /// </summary>
    public enum DpwFct
    {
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
        EventLog = 18000, // master event log
        TissueSampleEvents = 19000,   // from prototype 
        CALFHEALTHSCORE = 20000
    }

    /// <summary>
    /// Holds only xctl = 1, the same number as Mne2.ctl. Being separate enum types, the two need an
    /// explicit cast before they can be compared.
    /// </summary>
    public enum Mne
    {
        xctl = 1
    }

    /// <summary>
    /// Field mnemonics with an int underlying type: a few negatives, a run of small values, then
    /// blocks under the DpwFct event bases. Some members share a value, as the aliases near the end
    /// do, so converting a value back to its name can give either member.
    /// </summary>
    public enum Mne2
    {
        RandomNumber = -99,  // used by the NavControl's ColumnSort to detect varying columns
        /// <summary>
        /// The negative codes -96 to -99 can never collide with a field or event code, since every
        /// other member here is zero or positive.
        /// </summary>
        AnimalGUID = -98,
        Db4Master = -97,
        LastMwEntryDate = -96,

        Events = 100,
        /// <summary>
        /// ctl through CloseUpStringEventInPrevLact take each value from 1 to 104 in turn, all
        /// below the first event block at 1000.
        /// </summary>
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
        lbrddte = 12,
        LBrdDte_nullable = 13,
        lfthdte = 14, 
        LfthStatus = 15,
        LfthReason = 16,
        lbrdsre = 17,
        lbrdtec = 18,
        lbrdno = 19, 
        bdywt = 20,
        status = 21,
        Misc = 22,
        tstrng = 23,
        herd = 24,
        herdPath = 25,
        Dim1Brd=26,
        PrevDaysDry=27,
        DaysOpen=28,
        CowBarnName =29,
        DateDue=30,
        birthd = 31,
        AgeInMonths=32,
        CowBreed=33,
        CowID1=34,
        HfrSex=35,
        LactTrmDate=36,
        CalfId=37,
        CalfSex=38,
        CalfSire=39,
        CalfSireBrd =40,
        PlnSire1=41,
        PlnSire2=42,
        // NOTE - DOTs are not percents
        LDotMilk=43,
        LDotMilk_dbl=44,
        PDotMilk=45,
        PDotMilk_dbl=46,
        ChgDotMilk=47,
        ChgDotMilk_dbl=48,
        PeakMilk_dbl=49,
        PeakMilkDim=50,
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
        LactTermDate_nullable=71,
        LeftHerdDate_nullable=72,
        DueDate_nullable=73,
        DryDate_nullable=74,
        DryDateToDry_nullable=75,
        RelValPercent_dbl=76,
        Dsb=77,
        SireNameOrAICode=78,
        SireId =79,
        P_Car=80,
        T_Car=81,
        DamId=82,
        DamBarn=83,
        DamBarnName=84,
        DamBreed=85,
        SireBreed=86,
        DamCtl=87,
        /// <summary>
        /// DataType tags a member with one or more DpwFct groups. Members here carry both UDEF and
        /// HEALTH, written in either order, so code that reads the tags has to match them by value,
        /// not by position.
        /// </summary>
        [DataType(DpwFct.UDEF)]
        [DataType(DpwFct.HEALTH)]
        DaysInString=88,
        CalfPtaEst=89,
        UdefEvents=90,
        UdefFields=91, 
        ProdAggregateEvents=92,
        StatusOnCowDisplay=93, 
        EventsInXXDays=94,
        USDAIdCode=95,
        HospitalStrings=96,

        [DataType(DpwFct.UDEF)]
        [DataType(DpwFct.HEALTH)] 
        HealthEventCnt=97,
        
        [DataType(DpwFct.UDEF)] 
        [DataType(DpwFct.HEALTH)] 
        HealthEventHfrCnt=98, 
        
        [DataType(DpwFct.HEALTH)] 
        [DataType(DpwFct.UDEF)] 
        HealthEventLactCnt=99,
        
        [DataType(DpwFct.HEALTH)] 
        [DataType(DpwFct.UDEF)] 
        HealthEventCowCnt=100, 
        
        [DataType(DpwFct.HEALTH)] 
        [DataType(DpwFct.UDEF)] 
        SccAfterHospitalStrings=101,
        
        [DataType(DpwFct.UDEF)]
        [DataType(DpwFct.HEALTH)]
        InHospitalStrings=102,
        
        [DataType(DpwFct.HEALTH)]
        [DataType(DpwFct.UDEF)]
        ProjectedDaysInStringUntilCalving=103,

        [DataType(DpwFct.HEALTH)]
        [DataType(DpwFct.UDEF)]
        CloseUpStringEventInPrevLact=104,

        /// <summary>
        /// Pta takes the PTA base, 17000, straight from DpwFct, so it follows any change to that
        /// value.
        /// </summary>
        Pta = (int)DpwFct.PTA,

        xHERD=99,
        xHfr=98,

        /////////////////////////////////////////////////
        // Array checks
        DUP = 0,   // not used as a data mnemonic

        ///////////////////////////////////////////////
        UPDEXTF = 196, // 1st position - Update Types Enabled

        ///////////////////////////////////////////////
        // Event 1000 (Enrollment) : Status - 1000
        OLDCTL = 1001,
        /// <summary>
        /// The Enrollment codes are not declared in value order (TCAR 1023 sits between PCAR 1011
        /// and CALFSEX_E 1021). Enum comparison and sorting use the values, never the declaration
        /// order.
        /// </summary>
        NEWCTL = 1002,
        NTCCODE = 1003,
        STATUSDT = 1004,
        STATUSCD = 1005,
        PSTRING = 1006,
        TSTRING = 1007,
        IDCODE = 1008,
        BIRTHDT = 1009,
        xLACTNO = 1010,
        PCAR = 1011,
        TCAR = 1023, // changed from 1012
        CALFSEX_E = 1021,
        CDAMCTL = 1022,
        COWBN = 1012, // changed from 1013
        COWID = 1013, // changed from 1014
        COWBR = 1014, // changed from 1015
        SIREBN = 1015, // changed from 1016
        SIREID1 = 1016, // changed from 1017
        SIREBR = 1017, // changed from 1018
        DAMBN = 1018, // changed from 1019
        DAMID1 = 1019, // changed from 1020
        DAMBR = 1020, // changed from 1021
        STATUSLN = 1024, // changed from 1022
        CHGCTL = 1025, // changed from 1023

        COWIDLNG = 1031,
        SIRIDLNG = 1032,
        DAMIDLNG = 1033,
        ///////////////////////////////////////////////
        UPDNUM = 1097,  // 98 position - Update Number

        ///////////////////////////////////////////////
        // Event 3000 (Breeding) : Bred - 3000
        Breeding=(int)DpwFct.BRED,
        /// <summary>
        /// Breeding is the BRED base 3000, and these three add 1 to 3, giving 3001, 3002 and 3003.
        /// The other breeding codes start at 3017, clear of them.
        /// </summary>
        BreedingHealth=(int)DpwFct.BRED + 1,
        BreedingDb4=(int)DpwFct.BRED + 2,
        BreedingHealthDb4=(int)DpwFct.BRED + 3,
        LBRED = 3017,
        SIRE = 3018,
        TECHID = 3019,
        LBREDXUP = 3020,
        SIRE_DQ = 3028,
        TECHID_DQ = 3029,
        VERCON_DQ = 3042,

        ///////////////////////////////////////////////
        // Event 4000 (Vet Chk) : Vet - 4000
        OKBDTE = 4025,
        /// <summary>
        /// Vet check codes also run out of declaration order, spanning DCC 4005 up to VCVERCON_DQ
        /// 4042.
        /// </summary>
        OKB = 4023,
        POCD = 4022,
        PRGCKDT = 4021,
        DCC = 4005,
        BCS = 4006,
        xBDYWT = 4024,
        BCDATE = 4007,
        REPRO305 = 4040,
        EVT305 = 4041,
        VCVERCON_DQ = 4042,

        ///////////////////////////////////////////////
        // Event 5000 (Dryoff) : Dry - 5000
        DRYDTE = 5012,

        ///////////////////////////////////////////////
        // Event 2000 (Calving) : Calf - 2000
        CALFID_C =2090,
        /// <summary>
        /// The calving codes form two runs: CLVDTE and xCALVDTE at 2010-2011, and the calf and
        /// outcome codes from 2086 to 2097.
        /// </summary>
        CALFSX=2091,
        CSIREID=2092,
        CSIREBR=2093,
        CLVDTE=2010,
        xCALVDTE=2011,
        CTWNSX=2094,
        CALFCTL=2095,
        TWINCTL=2096,
        CEASE=2097,
        NEWSTAT=2089,
        CLV_STLN=2088,
        CLV_MB=2087,
        CLV_COMMENT=2086,

        ///////////////////////////////////////////////
        // Event 6000 (Left Herd : Left - 6000)
        LFTHDST=6014,
        /// <summary>
        /// Left-herd codes run from 6013 to 6018, with the _A1 pair at 6017 and 6018 coming after
        /// LACTTERM 6016.
        /// </summary>
        RSNLVHD=6015,
        xLFTHDTE=6013,
        LACTTERM = 6016,
        LFTHDST_A1=6017,
        RSNLVHD_A1=6018,

        ///////////////////////////////////////////////
        // Event 7000 (StringChange - PenChange) : Str - 7000
        PSTR=7002,
        /// <summary>
        /// STRCGDT and StringChg sit at 7102 and 7103, a hundred above PSTR and TSTR, inside the
        /// same 7000 block.
        /// </summary>
        TSTR=7003,
        STRLOGTYPE=7004,
        STRCGDT=7102,
        StringChg = 7103,

        ///////////////////////////////////////////////
        // Event 8000 (HLTH - Health) : Hth - 8000
        Health=(int)DpwFct.HEALTH,
        /// <summary>
        /// Health is the HEALTH base 8000 itself, and the health field codes follow from 8002.
        /// </summary>
        HLTDATE=8002,
        HLTDIAG=8003,
        HLTTECH=8004,
        H_CEASE=8005,
        H_C_LIVABL=8006,
        H_C_ET=8007,
        BODYCOND=8008,

        ///////////////////////////////////////////////
        // Event 9000 (sire planning) : PlnSire - 9000
        PLNSRE1=9008,
        /// <summary>
        /// The planned-sire codes run from 9008 to 9019. Three PLNSRE codes come first, then the
        /// PLNSTUD, PLNBREED and PLNBULL triple for 1, 2 and 3 in turn.
        /// </summary>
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

        ///////////////////////////////////////////////
        // Event 11000 (User Defined) : Udef - 11000
        FIELD=11002,
        NUMDATA=11003,
        DATA1=11004,
        DATA1E=11044,
        DATA2=11005,
        UDFDATE=11006,
        SEQNO=11007,

        /// <summary>
        /// For n from 1 to 10, NUMDATAn equals 11100 + n, and DATA11 to DATA21 continue the same
        /// rule, e.g. DATA21 = 11121. DATA1 and DATA2 instead sit at 11004 and 11005.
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
        /// <summary>
        /// DATA21 is the target of the UDF_String21ProtocolScheduled alias, so both names give
        /// 11121.
        /// </summary>
        [DataType(DpwFct.UDEF)]
        DATA21=11121,
        DATA2151=11221,
        [DataType(DpwFct.UDEF)]
        DATA1_21=11222,
        
        //////////////////////////////////////////////
        // TissueSample data
        TissueSampleEvent=(int)DpwFct.TissueSampleEvents + 2,
        
        //////////////////////////////////////////////
        // Traits data
        SCORE=15032,
        /// <summary>
        /// SCORE and BRKDWN are 15032 and 15031. BRKDWN1 to BRKDWN4 are 15003 to 15006 and BRKDWN5
        /// is 15026, so the numbered breakdowns are not consecutive.
        /// </summary>
        BRKDWN=15031,
        BRKDWN1=15003,
        BRKDWN2=15004,
        BRKDWN3=15005,
        BRKDWN4=15006,
        BRKDWN5=15026,
        EVLDTE=15033,

        /// <summary>
        /// TRA to TRR take one value per letter, from 15008 for A up to 15025 for R.
        /// </summary>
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
        // freelance
        GMDAM=15027,
        DAMMRT=15028,
        MULTE=15029,
        BAA=15030,
        COWIDNO=15035,

        //////////////////////////////////////////////////
        // Event 10000 Milk Weights
        Prod0=10000,
        /// <summary>
        /// Prod0 takes the MILKWEIGHTS base 10000 itself. Prod, at 10001, is the value the ProdData
        /// alias points to.
        /// </summary>
        Prod=10001,
        MILKWT1=10002,
        MILKWT2=10003,
        MILKWT3=10004,
        SAMPLE=10005,
        MWTSTR=10006,
        MWTCAR=10007,
        IDTIME=10008,
        ATTIME=10009,
        DURATION=10010,
        AVGDURATION=10011,
        METER=10012,
        AVGMILK=10013,
        MWDATA1=10014,
        REPROCODE=10015,
        CONDUCTIVITY=10016,
        CONDUCTIVITYP=10017,
        CONDUCTIVITYA=10018,
        MILKWT1CKG=10019,
        MILKWT2CKG=10020,
        MILKWT3CKG=10021,
        MILK=10022,
        MILKCKG=10023,
        DATEMILKED=10024,
        MILKFILETIME=10025,
        FAT=10026,
        PRO=10027,
        SNF=10028,
        SCC=10029,
        LACTOSE=10030,
        MUN=10031,
        MILKWT1U=10035,
        MILKWT2U=10036,
        MILKWT3U=10034,
        MILKU=10037,
        MILK305=10038,
        MILKINGNO=10039,
        MILKWTWK=10040,
        MILKWT1WK=10041,
        MILKWT2WK=10042,
        MILKWT3WK=10043,
        FAT2=10044,
        PRO2=10045,
        SNF2=10046,
        MILK_SPLIT3X=10047,
        MILK_SPLIT2X=10048,
        MWTSTR_ONLY=10049,
        MW_DEVIATION=10050,
        MW_DEVIATION1=10051,
        MW_DEVIATION2=10052,
        MW_DEVIATION3=10053,
        MW_DEVIATION4=10054,
        ATTIME2=10055,
        IDTIME2=10056,
        IMTIME1=10057,
        IMTIME2=10058,
        IMTIME3=10059,
        // new EAP11 fields
        MWDATA2=10060,
        MWDATA3=10061,
        IMTIME4 = 10062,
        // new EAP12 fields
        ASSOCMILKDATE=10063,
        // new EAP13 fields
        MW_AVGMILK1=10064,
        MW_AVGMILK2=10065,
        MW_AVGMILK3=10066,
        MW_AVGMILK4=10067,
        // EAP13 new
        MW_F015=10068,
        MW_F030=10069,
        MW_F060=10070,
        MW_F120=10071,
        MW_LOWF=10072,
        MW_PREP=10073,
        MW_DTOD=10074,
        MW_RCTR=10075,
        MW_FFTIME=10076,
        MW_FFMLK=10077,
        MW_LRMLK=10078,
        MW_AMT_TIME_DET=10079,
        MW_MANUAL_MODE=10080,
        MW_DELAY=10081,

        // EAP16 new 
        ATTIME4 = 10082,

        // new EAP17 fields
        MLK1KG1D=10083,
        MLK2KG1D=10084,
        MLK3KG1D=10085,
        MILKWT4=10086,
        MILKWT4CKG=10087,
        MILKWT4U=10088,
        MILKWT4WK=10089,
        MLK4KG1D=10090,
        MWPCAR=10091,
        DURATION1=10092,
        DURATION2=10093,
        DURATION3=10094,
        DURATION4=10095,
        NMK=10096,
        CHEK=10097,

        // new EAP18 fields
        CONDUCTIVITYGT=10100,  // alt.5 EAP27 
        /// <summary>
        /// The milk weight codes resume at 10100 after CHEK 10097, so 10098 and 10099 are
        /// unassigned.
        /// </summary>
        ACTIVITY=10101,

        // new EAP18B fields
        CONDUCTIVITYPGT=10102,  // alt.5 EAP27 
        /////////////////////////
        // EAP29 
        NRED=10103,
        NMLK=10104,
        WLOT=10105,
        COMPONENT_PAGE=10106,
        COMPONENT_LINE=10107,
        FAT2D=10108,
        PRO2D=10109,
        SNF2D=10110,
        MILK_SPLIT3XW=10111,
        MILK_SPLIT2XW=10112,
        BARCODE=10113,
        /////////////////////////
        // EAP30 
        ScsLactFirstTest=10114,
        ScsLactFirstTestPrevLact=10115,

        /////////////////////////////////////////////////
        // Event 12000 (PQA-BQA) : Pqa - 12000
        PQAFLD=12003,
        PQADATE=12002,
        PQATREAT=12004,
        /// <summary>
        /// PQAWHMILK (12005) is also reachable as UDF_String11DrugStage, one of the aliases at the
        /// end.
        /// </summary>
        PQAWHMILK=12005,
        PQAWHMEAT=12006,
        PQASHIPMILK=12007,
        PQASHIPMEAT=12008,
	    PQA_AGGREGATE=12009,
        PQAFLAG=12034,
        PQA_FINANCIALS=12010,

        /////////////////////////////////////////////////
        // Event 14000 (Projected Lac) : PLact - 14000
        PLACT=14000,
        /// <summary>
        /// PLACT reuses the PLACT event base 14000 as its value. PL_STUDY stands at 14100, apart
        /// from the field codes running from 14002 upward.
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
        PCALFID = 14026,
        PCALFSX = 14027,
        PSIREID = 14028,
        PClvDate = 14029,
        PPrevdry = 14030,
        PTypet = 14031,
        PTimesBrd = 14032,
        PFME = 14034,
        PPME = 14035,
        PPctFat305 = 14036,
        PPctPro305 = 14037,
        PRvFat = 14038,
        PRvPro = 14039,
        PDol = 14040,
        PDsb = 14041,
        PDcc = 14042,
        PDaysOpen = 14043,
        PScs305 = 14044,
        PScs365 = 14045,
        PRvBasis = 14045,

        /////////////////////////////////////////////////
        // Event 13000 (Milk Summary) : MProd - 13000
        M_MILK=13010,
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

        ///////////////////////////////////////////////////
        // EAP27 Weights/measurements
        [DataType(DpwFct.UDEF)] WEIGHT=16001,
        /// <summary>
        /// The weight and measurement codes 16001 to 16004 sit in the MEASUREMENTS block, yet each
        /// carries the UDEF tag, as the calf health scores do.
        /// </summary>
        [DataType(DpwFct.UDEF)] HEIGHT=16002,
        [DataType(DpwFct.UDEF)] RIBEYE=16003,
        [DataType(DpwFct.UDEF)] MARBLING=16004,

        //////////////////////////////////////////////////
        // Prototype only mnemonics
        //
        // Event Log - 18000
        [DataType(DpwFct.UDEF)]
        [DataType(DpwFct.HEALTH)]
        EventLog = (int)DpwFct.EventLog,

        // Calf Health Score Events
        // event # DpwFct.CALFHEALTHSCORE
        [DataType(DpwFct.UDEF)] CHS_TOTAL = 20001,
        [DataType(DpwFct.UDEF)] CHS_ATTITUDE = 20002,
        [DataType(DpwFct.UDEF)] CHS_TEMP = 20003,
        [DataType(DpwFct.UDEF)] CHS_FECAL = 20004,
        [DataType(DpwFct.UDEF)] CHS_ULTRASOUND = 20005,
        [DataType(DpwFct.UDEF)] CHS_HEARTRATE = 20006,
        [DataType(DpwFct.UDEF)] CHS_NASAL = 20007,
        [DataType(DpwFct.UDEF)] CHS_EYES = 20008,
        [DataType(DpwFct.UDEF)] CHS_EARS = 20009,
        /// <summary>
        /// CHS_COUGH, at 20010, is the last calf health score code before ID_HERD at 20011. A
        /// further score code therefore needs a value outside 20011 to 20049, which the ID_ codes
        /// fill.
        /// </summary>
        [DataType(DpwFct.UDEF)] CHS_COUGH = 20010,
        // Field ids of Dpw.Db.GetFields, numbered on from the codes above.
        ID_HERD = 20011,
        /// <summary>
        /// The ID_ codes take each value from 20011 to 20049 in declaration order.
        /// </summary>
        ID_COWID = 20012,
        ID_DAM_CTL = 20013,
        ID_SIRE_CTL = 20014,
        ID_PEDBIRTH_YEAR = 20015,
        ID_PED_BIRTH_YEAR_SX = 20016,
        ID_TSTRNG = 20017,
        ID_PSTRNG = 20018,
        ID_BIRTHDATE = 20019,
        ID_LACT_CTL = 20020,
        ID_PCAR = 20021,
        ID_TCAR = 20022,
        ID_CALFSEX = 20023,
        ID_CR_BARN = 20024,
        ID_CR_BTAG = 20025,
        ID_CR_BREED = 20026,
        ID_SIRENAME = 20027,
        ID_SIRE_NZ_BTAG = 20028,
        ID_SIRE_BREED = 20029,
        ID_DAMBARN = 20030,
        ID_DAM_NZ_BTAG = 20031,
        ID_DAM_BREED = 20032,
        ID_CC = 20033,
        ID_PEDNO = 20034,
        ID_PEDNO_SX = 20035,
        ID_PEDNO_DX = 20036,
        ID_LAST_BREED_DATE = 20037,
        ID_LAST_BREED_TYPE = 20038,
        ID_LAST_BREED_HERDNO = 20039,
        ID_VWP_COW_CON_CC_DATE = 20040,
        ID_VWP_COW_CON_BALLOT = 20041,
        ID_VWP_COW_CON_CODE = 20042,
        ID_UDEF003 = 20043,
        ID_BDYWT = 20044,
        ID_CLV_BDYWT_EVT = 20045,
        ID_BDYWT_EVENT = 20046,
        ID_UDEF062 = 20047,
        ID_EUCERCREBORN_EVT_NO = 20048,
        ID_UDEF007 = 20049,
        // Names CowDataSourceDb4 gives some of the codes above.
        Ctl = ctl,
        /// <summary>
        /// Each alias shares its target's value (Hfr is 2, Rnd is -99, BreedingData is 3000). As a
        /// result, a switch cannot list an alias and its target as two cases, and Enum.ToString on
        /// such a value may return either name.
        /// </summary>
        Hfr = hfr,
        Calvdte = calvdte,
        Rnd = RandomNumber,
        Guid = AnimalGUID,
        Dbg = Db4Master,
        BreedingData = Breeding,
        HealthData = Health,
        ProdData = Prod,
        // LoadDrugTrkSet asks for it after Calvdte, PrevDaysDry and DateDue and then reads the
        // withholding dates: the key of the 12000 group that works them out.
        UDF_String11DrugStage = PQAWHMILK,
        /// <summary>
        /// UDF_String1Remarks resolves to DATA1, 11004, and UDF_String21ProtocolScheduled resolves
        /// to DATA21, 11121.
        /// </summary>
        UDF_String1Remarks = DATA1,
        UDF_String21ProtocolScheduled = DATA21
        ////////////////////////////////////////////////
    }

    /// <summary>
    /// With no explicit values, members number 0 to 30 in declaration order. Inserting a member
    /// renumbers all those after it, and default(StatusOnCowDisplay) is SoldDairy, not None (30).
    /// </summary>
    public enum StatusOnCowDisplay
    {
        SoldDairy,
        SoldBeef,
        Died,
        OverDue,
        CloseUp,
        Dry,
        PastDryDate,
        ToDry,
        DNB,
        Flush,
        Donor,
        Abort,
        Preg,
        OpenGT30,
        OpenLT30,
        BredLT18,
        Bred18To24,
        BredGT24,
        HeatLT18,
        Heat18To24,
        HeatGT24,
        NotBredGT100,
        NotBred,
        FreshLT10, 
        Fresh10To21,
        FreshGT21,
        HeiferNotBredGT15,
        HeiferNotBred12To15,
        Heifer,
        Calf, 
        None
    }

    public enum LoadAnimals
    {
        /// <summary>
        /// AllAnimals is 0, so it is the default; Cows is 1 and Heifers is 2.
        /// </summary>
        AllAnimals, Cows, Heifers
    }

    // EAP32
    public enum LoadScreen
    {
        /// <summary>
        /// Numbered 0 to 4 by position, with MilkWeight first and ChooseAtRunTime last; MilkWeight
        /// is the default.
        /// </summary>
        MilkWeight, CowDisplay, Reports, HerdSelection, ChooseAtRunTime
    }

    // This enumeration is from DB4Recs.cs ... "StrLogOpt"
    // There is a 1-1 correspondence between this and the Db4StrLogOpt enumeration
    // CAREFUL .. DO NOT CHANGE ONE WITHOUT CHANGING BOTH
    public enum StrLogOpt
    { 
	    /// <summary>
	    /// Values 3 to 10 are unassigned, and each UDFn member's value equals n, e.g. UDF15 = 15.
	    /// </summary>
	    NONE     = 0,
	    HTH      = 1,
	    UDF      = 2,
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
    }

    /// <summary>
    /// Explicit values 0 to 2 keep the numbers fixed even if the members are reordered.
    /// </summary>
    public enum SbnSectType
    {
        Numeric = 0,
        Alpha = 1,
        Other = 2
    }
}
