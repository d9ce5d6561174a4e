/*
 * Names integer codes for the fields of many record kinds, grouped by region. Codes repeat across
 * groups and sometimes within one, so a bare number does not pick out a single member.
 */
using System;

// NOTE: Changed from Byte to int for server compatibility

namespace DeviceMgr
{
    /// <summary>
    /// Members that share a value are equal: (Fields)1, Fields.OLDCTL, Fields.CTL and Fields.ECTL
    /// all compare equal. ToString on such a value may return any of its names, and one switch
    /// cannot hold case labels for two members with the same value.
    /// </summary>
    public enum Fields
    {
        #region ENROLLMENTHERD

        // ENROLLMENt
        OLDCTL = 1,
        NTCCODE = 2,
        NEWCTL = 3,
        STATUSCD = 4,
        STATUSDT = 5,
        PSTRING = 6,
        TSTRING = 7,
        IDCODE = 8,
        BIRTHDT = 9,
        LACTNO = 10,
        PCAR = 11,
        /// <summary>
        /// CALFSEX is 21, after the COWID codes 12 to 20, and it equals PRGCKDT.
        /// </summary>
        CALFSEX = 21, 

        // COWID
        COWBN = 12,
        COWID = 13,
        COWBR = 14,
        SIREBN = 15,
        SIREID = 16,
        SIREBR = 17,
        CDAMCTL = 22,
        DAMBN = 18,
        DAMID = 19,
        DAMBR = 20,
        /// <summary>
        /// COWBNDISPLAY has the same value as PCAR, 11, so the two compare equal.
        /// </summary>
        COWBNDISPLAY = 11,     

        #endregion

        #region CALVINGHERD
        // CALVING
        CTL = 1,
        PSTR = 2,
        TSTR = 3,
        CLVDTE = 10,

        // CALVING MATING
        CALFCTL = 95,
        CALFID = 90,
        CALFSX = 91,
        CSIREID = 92,
        CSIREBR = 93,

        // TWINCTL
        TWINCTL = 96,
        CTWNSX = 94,

        // CEASE
        CEASE = 97,
        #endregion

        #region BREDHERD
        // BRED
        SIRE = 18,
        TECHID = 19,
        LBRED = 17,
        #endregion

        #region CHECKHERD
        // VETCHECK
        DUP = 0,
        OKB = 23,
        POCD = 22,
        PRGCKDT = 21,

        // VETCHECKBCS
        BDYWT = 24,
        #endregion

        #region DRYHERD
        // DRY
        DCC = 5,
        SELTBLCATEGORY = 10,
        DRYDTE = 12,
        LFTHDST = 14,
        RSNLVHD = 15,
        LFTHDTE = 13,
        /// <summary>
        /// STRCGDT shares 102 with NUMDATA2 in the user-defined group.
        /// </summary>
        STRCGDT = 102,
        #endregion

        #region HEALTHHERD
        // HEALTH
        HLTDIAG = 3,
        HLTTECH = 4,
        HLTDATE = 2,
        #endregion

        #region PLANNEDSIREHERD
        // PLANNEDSIRE
        PLNSRE1 = 8,
        PLNSRE2 = 9,
        #endregion

        #region MILKEVENTS & EVENTS
        // MILKEVENTS
        MILKWT1 = 2,
        MILKWT2 = 3,
        MILKWT3 = 4,
        /// <summary>
        /// MILKWT4 and MILKWT4U (86 and 88) sit apart from MILKWT1 to 3 (2 to 4) and their unit
        /// codes (35 to 37).
        /// </summary>
        MILKWT4 = 86,
        SAMPLE = 5,
        MWTSTR = 6,
        MWTCAR = 7,
        DATEMILKED = 24,
        MILKWT1U = 35, // UOM Fields
        MILKWT2U = 36,
        MILKWT3U = 37,
        MILKWT4U = 88,
        #endregion

        #region EVENTS
        // UDF
        FIELD = 2,
        UDFDATE = 6,
        #endregion

        #region USERDEFINEDFIELDHERD
        // UDF
        NUMDATA = 3,
        DATA1 = 4,
        DATA2 = 5,
        /// <summary>
        /// Each numbered slot is 100 plus its suffix: NUMDATA7 is 107 and DATA15 is 115. Casting
        /// 100 + n therefore reaches slot n for n from 1 to 21.
        /// </summary>
        NUMDATA1 = 101, // If defined as integers
        NUMDATA2 = 102, // NO isumda's for integers
        NUMDATA3 = 103,
        NUMDATA4 = 104,
        NUMDATA5 = 105,
        NUMDATA6 = 106,
        NUMDATA7 = 107,
        NUMDATA8 = 108,
        NUMDATA9 = 109,
        NUMDATA10 = 110,
        DATA11 = 111, // If defined as strings
        DATA12 = 112,
        DATA13 = 113,
        DATA14 = 114,
        DATA15 = 115,
        DATA16 = 116,
        DATA17 = 117,
        DATA18 = 118,
        DATA19 = 119,
        DATA20 = 120,
        DATA21 = 121,
        /// <summary>
        /// DATA2151 is 221, outside the 101 to 121 run, so the 100 + n pattern does not reach it.
        /// </summary>
        DATA2151 = 221,
        #endregion

        #region PQA
        // PQA
        PQADATE = 2,
        PQAFLD = 3,
        #endregion

        #region DAIRYCOMP
        ///BCS Events
        ECTL = 1,
        DATA1E = 44, // It's a number!
        BCS = 6,
        #endregion

        #region NOTES
        N_DATE = 2,
        N_TIME = 3,
        N_NOTETYPE = 4,
        N_NOTEPERSON = 5,
        N_NOTEDESCRIPTION = 6,
        N_MISC = 7,
        #endregion

        #region MILKSHIPPED
        MS_DATE = 2,
        MS_TIME = 3,
        MS_TANKID = 5,
        MS_MILK = 6,
        MS_PCFAT = 7,
        MS_PCPRO = 8,
        MS_PCLAC = 9,
        MS_PCSNF = 10,
        MS_PCOSOL = 11,
        MS_SCC = 12,
        MS_MUN = 19,
        MS_MISC = 25,
        #endregion

        #region INVENTORY
        I_DATE = 2,
        I_TIME = 3,
        I_NOCOWS = 4,
        I_NOMILKING = 5,
        I_NODRY = 6,
        I_PSTR = 7,
        I_TSTR = 8,
        I_MISC = 9,
        #endregion

        #region WEATHER
        W_DATE = 2,
        W_TIME = 3,
        W_TEMP = 4,
        W_CORF = 5,
        W_HUMIDITY = 6,
        W_WINDSPEED = 7,
        W_WINDDIR = 8,
        W_PRECIP = 9,
        W_RORS = 10,
        W_THIHIGH = 11,
        W_THILOW = 12,
        W_THIAVG = 13,
        W_MISC = 14
        #endregion
    }
}
