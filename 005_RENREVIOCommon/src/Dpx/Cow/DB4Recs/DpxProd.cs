/*
 * Describes the DpxProd stored record layout using the record types imported from LANNOLOR.DB4CLR:
 * a partial class marked with the DB4Record attribute that implements IDB4Record and ICloneable.
 * Private constants give the layout's version, key length, field counts, extra bytes, default
 * record length and type name, then a zero-based index for each of its 146 fields. Each field is a
 * DB4RF decorated with a DB4RecFld attribute carrying a numeric type code and, for some fields, a
 * Length or a KeyFieldNumber. The streams, reader, writer, byte array and length at the end are
 * working state that starts out null or zero.
 */
namespace RENREVIO.Common.Dpx.Cow.DB4Recs
{
    using System;
    using System.IO;
    using LANNOLOR.DB4CLR;


    [DB4Record]
    public partial class DpxProd : IDB4Record, ICloneable
    {
        // Constants

        private const short _DB4Rec_nCurrVer = 1;
        /// <summary>
        /// The key is made of the eight fields below that carry a KeyFieldNumber, 1 through 8,
        /// running from _Recno to _kspare, and 30 is the key length stated for that set of eight.
        /// </summary>
        private const short _DB4Rec_nKeyLth = 30;
        private const short _DB4Rec_nKeyFlds = 8;
        /// <summary>
        /// 146 equals both the number of index constants below, 0 through 145, and the number of
        /// DB4RF fields declared, so adding or removing a field means changing this count and the
        /// index list together.
        /// </summary>
        private const short _DB4Rec_nFlds = 146;
        private const short _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// The extra-byte count and the default record length of 321 are fixed literals; nothing
        /// here derives them from the field list, so neither one changes on its own when fields are
        /// added or removed.
        /// </summary>
        private const short _DB4Rec_nExtraBytes = 50;
        private const short _DB4Rec_nDefRecLth = 321;
        /// <summary>
        /// The record type name is the same string as the class name.
        /// </summary>
        private const string _DB4Rec_strRecType = "DpxProd";
        private const bool _DB4Rec_bLegacy = false;

        /// <summary>
        /// Each index is a field's zero-based position in the declaration order below, from _Recno
        /// at 0 to _MUN at 145. Indexes 0 to 7 are the key fields, and each key field's
        /// KeyFieldNumber is its index plus one; for example, _Ctl at index 3 has KeyFieldNumber 4.
        /// </summary>
        private const short _DB4Rec_Recno_Index = 0;
        private const short _DB4Rec_Herd_Index = 1;
        private const short _DB4Rec_Hfr_Index = 2;
        private const short _DB4Rec_Ctl_Index = 3;
        private const short _DB4Rec_Ctl_Instance_Index = 4;
        private const short _DB4Rec_date_Index = 5;
        private const short _DB4Rec_mno_Index = 6;
        private const short _DB4Rec_kspare_Index = 7;
        /// <summary>
        /// vers, at 8, is the first index past the key, and no field from here on has a
        /// KeyFieldNumber.
        /// </summary>
        private const short _DB4Rec_vers_Index = 8;
        private const short _DB4Rec_tstrC_Index = 9;
        private const short _DB4Rec_tstr_Index = 10;
        /// <summary>
        /// Indexes 11 to 26 hold four repeated groups of mlk, metr, supcd and estcd, so group n
        /// starts at 11 + 4 × (n − 1). For example, mlk3 is at 11 + 8 = 19, and estcd4 is at 23 + 3
        /// = 26.
        /// </summary>
        private const short _DB4Rec_mlk1_Index = 11;
        private const short _DB4Rec_metr1_Index = 12;
        private const short _DB4Rec_supcd1_Index = 13;
        private const short _DB4Rec_estcd1_Index = 14;
        private const short _DB4Rec_mlk2_Index = 15;
        private const short _DB4Rec_metr2_Index = 16;
        private const short _DB4Rec_supcd2_Index = 17;
        private const short _DB4Rec_estcd2_Index = 18;
        private const short _DB4Rec_mlk3_Index = 19;
        private const short _DB4Rec_metr3_Index = 20;
        private const short _DB4Rec_supcd3_Index = 21;
        private const short _DB4Rec_estcd3_Index = 22;
        private const short _DB4Rec_mlk4_Index = 23;
        private const short _DB4Rec_metr4_Index = 24;
        private const short _DB4Rec_supcd4_Index = 25;
        private const short _DB4Rec_estcd4_Index = 26;
        /// <summary>
        /// The four smpl indexes take 27 to 30. Then tcar at 31 comes before time1 to time4 at 32
        /// to 35 and data1 to data4 at 36 to 39.
        /// </summary>
        private const short _DB4Rec_smpl_Index = 27;
        private const short _DB4Rec_smpl2_Index = 28;
        private const short _DB4Rec_smpl3_Index = 29;
        private const short _DB4Rec_smpl4_Index = 30;
        private const short _DB4Rec_tcar_Index = 31;
        private const short _DB4Rec_time1_Index = 32;
        private const short _DB4Rec_time2_Index = 33;
        private const short _DB4Rec_time3_Index = 34;
        private const short _DB4Rec_time4_Index = 35;
        private const short _DB4Rec_data1_Index = 36;
        private const short _DB4Rec_data2_Index = 37;
        private const short _DB4Rec_data3_Index = 38;
        private const short _DB4Rec_data4_Index = 39;
        /// <summary>
        /// fat through urea take seven consecutive indexes, 40 to 46, and the 305 set follows at 47
        /// to 53.
        /// </summary>
        private const short _DB4Rec_fat_Index = 40;
        private const short _DB4Rec_pro_Index = 41;
        private const short _DB4Rec_scc_Index = 42;
        private const short _DB4Rec_snf_Index = 43;
        private const short _DB4Rec_csn_Index = 44;
        private const short _DB4Rec_lactose_Index = 45;
        private const short _DB4Rec_urea_Index = 46;
        private const short _DB4Rec_milk305_Index = 47;
        private const short _DB4Rec_Fat305_Index = 48;
        private const short _DB4Rec_Pro305_Index = 49;
        private const short _DB4Rec_Snf305_Index = 50;
        private const short _DB4Rec_Csn305_Index = 51;
        private const short _DB4Rec_Chs305_Index = 52;
        private const short _DB4Rec_Lact305_Index = 53;
        private const short _DB4Rec_pcar_Index = 54;
        private const short _DB4Rec_starttime_Index = 55;
        private const short _DB4Rec_endtime_Index = 56;
        private const short _DB4Rec_pastd_Index = 57;
        private const short _DB4Rec_milk_Index = 58;
        private const short _DB4Rec_bScs_Index = 59;
        private const short _DB4Rec_Valu_Index = 60;
        private const short _DB4Rec_ConcInd_Index = 61;
        private const short _DB4Rec_ConcFed1_Index = 62;
        private const short _DB4Rec_ConcFed2_Index = 63;
        private const short _DB4Rec_LerCd_Index = 64;
        private const short _DB4Rec_timesMilked_Index = 65;
        /// <summary>
        /// supcd and estcd at 66 and 67 are separate from the numbered supcd1 to supcd4 and estcd1
        /// to estcd4 at 13 to 26.
        /// </summary>
        private const short _DB4Rec_supcd_Index = 66;
        private const short _DB4Rec_estcd_Index = 67;
        private const short _DB4Rec_mrd_Index = 68;
        private const short _DB4Rec_mlksmp_Index = 69;
        private const short _DB4Rec_mlkshp_Index = 70;
        private const short _DB4Rec_PMpTotal_Index = 71;
        /// <summary>
        /// The RelVal indexes run from 72 to 86. In the field attributes, the first seven use type
        /// code 4, and the eight from RelValP at 79 onward use type code 3.
        /// </summary>
        private const short _DB4Rec_RelValm_Index = 72;
        private const short _DB4Rec_RelValf_Index = 73;
        private const short _DB4Rec_RelValPro_Index = 74;
        private const short _DB4Rec_RelValSnf_Index = 75;
        private const short _DB4Rec_RelValCsn_Index = 76;
        private const short _DB4Rec_RelValChs_Index = 77;
        private const short _DB4Rec_RelValLactose_Index = 78;
        private const short _DB4Rec_RelValP_Index = 79;
        private const short _DB4Rec_RelValPM_Index = 80;
        private const short _DB4Rec_RelValPF_Index = 81;
        private const short _DB4Rec_RelValPC_Index = 82;
        private const short _DB4Rec_RelValPD_Index = 83;
        private const short _DB4Rec_RelValPE_Index = 84;
        private const short _DB4Rec_RelValPY_Index = 85;
        private const short _DB4Rec_RelValCD_Index = 86;
        private const short _DB4Rec_LtdDays_Index = 87;
        private const short _DB4Rec_LtdMlk_Index = 88;
        private const short _DB4Rec_LtdFat_Index = 89;
        private const short _DB4Rec_LtdPro_Index = 90;
        private const short _DB4Rec_LtdVal_Index = 91;
        private const short _DB4Rec_LtdSnf_Index = 92;
        private const short _DB4Rec_LtdCsn_Index = 93;
        private const short _DB4Rec_LtdChs_Index = 94;
        private const short _DB4Rec_LtdChsAdj_Index = 95;
        private const short _DB4Rec_LtdLactose_Index = 96;
        private const short _DB4Rec_LtdAvgSCS_Index = 97;
        private const short _DB4Rec_Me305M_Index = 98;
        private const short _DB4Rec_Me305F_Index = 99;
        private const short _DB4Rec_Me305P_Index = 100;
        private const short _DB4Rec_Me305Snf_Index = 101;
        private const short _DB4Rec_ME305Csn_Index = 102;
        private const short _DB4Rec_ME305Cheese_Index = 103;
        private const short _DB4Rec_ME305Lactose_Index = 104;
        private const short _DB4Rec_Milk30d_Index = 105;
        private const short _DB4Rec_Fat30d_Index = 106;
        private const short _DB4Rec_Pro30d_Index = 107;
        private const short _DB4Rec_Snf30d_Index = 108;
        private const short _DB4Rec_Csn30d_Index = 109;
        private const short _DB4Rec_Chs30d_Index = 110;
        private const short _DB4Rec_Lcts30d_Index = 111;
        private const short _DB4Rec_MilkingTime_Index = 112;
        private const short _DB4Rec_AvgMilk_Index = 113;
        private const short _DB4Rec_TimeId_Index = 114;
        private const short _DB4Rec_TimeAttach_Index = 115;
        private const short _DB4Rec_Conductivity_Index = 116;
        private const short _DB4Rec_Activity_Index = 117;
        private const short _DB4Rec_FlowRate_Index = 118;
        private const short _DB4Rec_TimeAtPeakFlow_Index = 119;
        private const short _DB4Rec_PeakFlowRate_Index = 120;
        private const short _DB4Rec_Duration_Index = 121;
        private const short _DB4Rec_AvgDuration_Index = 122;
        private const short _DB4Rec_Disposition_Index = 123;
        private const short _DB4Rec_Conductivity1_Index = 124;
        private const short _DB4Rec_Conductivity2_Index = 125;
        private const short _DB4Rec_Conductivity3_Index = 126;
        private const short _DB4Rec_Repro_Index = 127;
        private const short _DB4Rec_MilkingNo_Index = 128;
        private const short _DB4Rec_AssocMilkingDate_Index = 129;
        private const short _DB4Rec_Deviation_Index = 130;
        private const short _DB4Rec_F015_Index = 131;
        private const short _DB4Rec_F030_Index = 132;
        private const short _DB4Rec_F060_Index = 133;
        private const short _DB4Rec_F120_Index = 134;
        private const short _DB4Rec_LowF_Index = 135;
        private const short _DB4Rec_Prep_Index = 136;
        private const short _DB4Rec_Dtod_Index = 137;
        private const short _DB4Rec_Rctr_Index = 138;
        private const short _DB4Rec_FFtime_Index = 139;
        private const short _DB4Rec_FFmlk_Index = 140;
        private const short _DB4Rec_LRmlk_Index = 141;
        private const short _DB4Rec_AmtTimeDetached_Index = 142;
        private const short _DB4Rec_ManualMode_Index = 143;
        private const short _DB4Rec_Delay_Index = 144;
        /// <summary>
        /// MUN at 145 is the last index, so a new field appended after it would take 146, and the
        /// field count would have to rise to 147.
        /// </summary>
        private const short _DB4Rec_MUN_Index = 145;

        // Fields

        [DB4RecFld((DB4RecFldType)9, ConstValue = 3, KeyFieldNumber = 1)]
        private DB4RF _Recno;
        /// <summary>
        /// Follows _Recno, key field 1, which is the only field in the record that carries a
        /// ConstValue setting, 3. _Herd is key field 2.
        /// </summary>
        [DB4RecFld((DB4RecFldType)9, KeyFieldNumber = 2)]
        private DB4RF _Herd;
        /// <summary>
        /// Type code 1 with Length = 4, the same pair used by the non-key _Repro. Of the key
        /// fields, only this one and _kspare carry a Length.
        /// </summary>
        [DB4RecFld((DB4RecFldType)1, Length = 4, KeyFieldNumber = 3)]
        private DB4RF _Hfr;
        [DB4RecFld((DB4RecFldType)9, KeyFieldNumber = 4)]
        private DB4RF _Ctl;
        [DB4RecFld((DB4RecFldType)9, KeyFieldNumber = 5)]
        private DB4RF _Ctl_Instance;
        [DB4RecFld((DB4RecFldType)9, KeyFieldNumber = 6)]
        private DB4RF _date;
        [DB4RecFld((DB4RecFldType)9, KeyFieldNumber = 7)]
        private DB4RF _mno;
        /// <summary>
        /// _kspare closes the key as key field 8 and is the only field declared with type code 24.
        /// </summary>
        [DB4RecFld((DB4RecFldType)24, Length = 2, KeyFieldNumber = 8)]
        private DB4RF _kspare;
        /// <summary>
        /// _vers is the first field without a KeyFieldNumber, so it and every field after it lie
        /// outside the key.
        /// </summary>
        [DB4RecFld((DB4RecFldType)3)]
        private DB4RF _vers;
        /// <summary>
        /// Every field with type code 0 gives an explicit Length: 1 here and for _LerCd, 2 for
        /// _tcar and _pcar, and 8 for _data1 to _data4. No field with type code 3, 4, 8 or 9 gives
        /// one.
        /// </summary>
        [DB4RecFld((DB4RecFldType)0, Length = 1)]
        private DB4RF _tstrC;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _tstr;
        /// <summary>
        /// The fields keep the same order as the index constants above, so _mlk1 here matches index
        /// 11, and its group of four repeats through _estcd4.
        /// </summary>
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _mlk1;
        [DB4RecFld((DB4RecFldType)3)]
        private DB4RF _metr1;
        [DB4RecFld((DB4RecFldType)3)]
        private DB4RF _supcd1;
        [DB4RecFld((DB4RecFldType)3)]
        private DB4RF _estcd1;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _mlk2;
        [DB4RecFld((DB4RecFldType)3)]
        private DB4RF _metr2;
        [DB4RecFld((DB4RecFldType)3)]
        private DB4RF _supcd2;
        [DB4RecFld((DB4RecFldType)3)]
        private DB4RF _estcd2;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _mlk3;
        [DB4RecFld((DB4RecFldType)3)]
        private DB4RF _metr3;
        [DB4RecFld((DB4RecFldType)3)]
        private DB4RF _supcd3;
        [DB4RecFld((DB4RecFldType)3)]
        private DB4RF _estcd3;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _mlk4;
        [DB4RecFld((DB4RecFldType)3)]
        private DB4RF _metr4;
        [DB4RecFld((DB4RecFldType)3)]
        private DB4RF _supcd4;
        [DB4RecFld((DB4RecFldType)3)]
        private DB4RF _estcd4;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _smpl;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _smpl2;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _smpl3;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _smpl4;
        /// <summary>
        /// _tcar has type code 0 and Length = 2, the same declaration as _pcar at index 54.
        /// </summary>
        [DB4RecFld((DB4RecFldType)0, Length = 2)]
        private DB4RF _tcar;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _time1;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _time2;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _time3;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _time4;
        /// <summary>
        /// _data1 to _data4 are four type-0 fields with Length = 8 each, at indexes 36 to 39.
        /// </summary>
        [DB4RecFld((DB4RecFldType)0, Length = 8)]
        private DB4RF _data1;
        [DB4RecFld((DB4RecFldType)0, Length = 8)]
        private DB4RF _data2;
        [DB4RecFld((DB4RecFldType)0, Length = 8)]
        private DB4RF _data3;
        [DB4RecFld((DB4RecFldType)0, Length = 8)]
        private DB4RF _data4;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _fat;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _pro;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _scc;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _snf;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _csn;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _lactose;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _urea;
        /// <summary>
        /// _milk305 uses type code 8, while _Fat305 through _Lact305 below use 4. _LtdMlk and
        /// _Me305M differ from the fields around them in the same way.
        /// </summary>
        [DB4RecFld((DB4RecFldType)8)]
        private DB4RF _milk305;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _Fat305;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _Pro305;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _Snf305;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _Csn305;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _Chs305;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _Lact305;
        [DB4RecFld((DB4RecFldType)0, Length = 2)]
        private DB4RF _pcar;
        /// <summary>
        /// _starttime, _endtime and _pastd form a run of three type-8 fields at indexes 55 to 57.
        /// </summary>
        [DB4RecFld((DB4RecFldType)8)]
        private DB4RF _starttime;
        [DB4RecFld((DB4RecFldType)8)]
        private DB4RF _endtime;
        [DB4RecFld((DB4RecFldType)8)]
        private DB4RF _pastd;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _milk;
        [DB4RecFld((DB4RecFldType)3)]
        private DB4RF _bScs;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _Valu;
        [DB4RecFld((DB4RecFldType)3)]
        private DB4RF _ConcInd;
        [DB4RecFld((DB4RecFldType)3)]
        private DB4RF _ConcFed1;
        [DB4RecFld((DB4RecFldType)3)]
        private DB4RF _ConcFed2;
        /// <summary>
        /// _LerCd repeats the declaration of _tstrC: type code 0 with Length = 1.
        /// </summary>
        [DB4RecFld((DB4RecFldType)0, Length = 1)]
        private DB4RF _LerCd;
        [DB4RecFld((DB4RecFldType)3)]
        private DB4RF _timesMilked;
        /// <summary>
        /// This unnumbered _supcd and the _estcd after it are declared apart from the four numbered
        /// groups near the top.
        /// </summary>
        [DB4RecFld((DB4RecFldType)3)]
        private DB4RF _supcd;
        [DB4RecFld((DB4RecFldType)3)]
        private DB4RF _estcd;
        [DB4RecFld((DB4RecFldType)3)]
        private DB4RF _mrd;
        [DB4RecFld((DB4RecFldType)3)]
        private DB4RF _mlksmp;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _mlkshp;
        [DB4RecFld((DB4RecFldType)3)]
        private DB4RF _PMpTotal;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _RelValm;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _RelValf;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _RelValPro;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _RelValSnf;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _RelValCsn;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _RelValChs;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _RelValLactose;
        /// <summary>
        /// From _RelValP through _RelValCD, the attributes switch from type code 4 to type code 3.
        /// </summary>
        [DB4RecFld((DB4RecFldType)3)]
        private DB4RF _RelValP;
        [DB4RecFld((DB4RecFldType)3)]
        private DB4RF _RelValPM;
        [DB4RecFld((DB4RecFldType)3)]
        private DB4RF _RelValPF;
        [DB4RecFld((DB4RecFldType)3)]
        private DB4RF _RelValPC;
        [DB4RecFld((DB4RecFldType)3)]
        private DB4RF _RelValPD;
        [DB4RecFld((DB4RecFldType)3)]
        private DB4RF _RelValPE;
        [DB4RecFld((DB4RecFldType)3)]
        private DB4RF _RelValPY;
        [DB4RecFld((DB4RecFldType)3)]
        private DB4RF _RelValCD;
        /// <summary>
        /// _LtdDays uses type code 4, while _LtdMlk after it uses 8. The remaining Ltd fields
        /// return to 4.
        /// </summary>
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _LtdDays;
        [DB4RecFld((DB4RecFldType)8)]
        private DB4RF _LtdMlk;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _LtdFat;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _LtdPro;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _LtdVal;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _LtdSnf;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _LtdCsn;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _LtdChs;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _LtdChsAdj;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _LtdLactose;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _LtdAvgSCS;
        /// <summary>
        /// _Me305M is type 8 and the six Me305 and ME305 fields after it are type 4. The names mix
        /// the casings Me305 and ME305 and are used as they stand.
        /// </summary>
        [DB4RecFld((DB4RecFldType)8)]
        private DB4RF _Me305M;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _Me305F;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _Me305P;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _Me305Snf;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _ME305Csn;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _ME305Cheese;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _ME305Lactose;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _Milk30d;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _Fat30d;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _Pro30d;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _Snf30d;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _Csn30d;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _Chs30d;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _Lcts30d;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _MilkingTime;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _AvgMilk;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _TimeId;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _TimeAttach;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _Conductivity;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _Activity;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _FlowRate;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _TimeAtPeakFlow;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _PeakFlowRate;
        /// <summary>
        /// _Duration through _Conductivity3 use type code 3, unlike _Conductivity above, which uses
        /// 4.
        /// </summary>
        [DB4RecFld((DB4RecFldType)3)]
        private DB4RF _Duration;
        [DB4RecFld((DB4RecFldType)3)]
        private DB4RF _AvgDuration;
        [DB4RecFld((DB4RecFldType)3)]
        private DB4RF _Disposition;
        [DB4RecFld((DB4RecFldType)3)]
        private DB4RF _Conductivity1;
        [DB4RecFld((DB4RecFldType)3)]
        private DB4RF _Conductivity2;
        [DB4RecFld((DB4RecFldType)3)]
        private DB4RF _Conductivity3;
        /// <summary>
        /// _Repro repeats the type 1, Length = 4 declaration of the key field _Hfr but has no
        /// KeyFieldNumber, so it is not part of the key.
        /// </summary>
        [DB4RecFld((DB4RecFldType)1, Length = 4)]
        private DB4RF _Repro;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _MilkingNo;
        /// <summary>
        /// _AssocMilkingDate is the last type-8 field in the record.
        /// </summary>
        [DB4RecFld((DB4RecFldType)8)]
        private DB4RF _AssocMilkingDate;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _Deviation;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _F015;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _F030;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _F060;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _F120;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _LowF;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _Prep;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _Dtod;
        [DB4RecFld((DB4RecFldType)3)]
        private DB4RF _Rctr;
        [DB4RecFld((DB4RecFldType)3)]
        private DB4RF _FFtime;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _FFmlk;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _LRmlk;
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _AmtTimeDetached;
        [DB4RecFld((DB4RecFldType)3)]
        private DB4RF _ManualMode;
        [DB4RecFld((DB4RecFldType)3)]
        private DB4RF _Delay;
        /// <summary>
        /// _MUN is the 146th and final field, matching index 145 and the declared field count.
        /// </summary>
        [DB4RecFld((DB4RecFldType)4)]
        private DB4RF _MUN;

        // Local work fields

        private MemoryStream _DB4Rec_ms = null;
        /// <summary>
        /// Like the MemoryStream above and the writer below, this reader starts null. A
        /// BinaryReader and a BinaryWriter read and write primitive values through whatever stream
        /// they are built on.
        /// </summary>
        private BinaryReader _DB4Rec_br = null;
        private BinaryWriter _DB4Rec_bw = null;
        /// <summary>
        /// The byte array for record data is null until something assigns it.
        /// </summary>
        private byte[] _DB4Rec_baDataRecord = null;
        /// <summary>
        /// The record length starts at 0, not at the default of 321, so a read before it is set
        /// yields 0.
        /// </summary>
        private short _DB4Rec_nRecLth = (short)0;

        /// <summary>
        /// A second stream, reader and writer, all null at start and distinct from the three above,
        /// so each set can carry its own stream position and buffer.
        /// </summary>
        private MemoryStream _DB4Rec_ms_prealloc = null;
        private BinaryReader _DB4Rec_br_prealloc = null;
        private BinaryWriter _DB4Rec_bw_prealloc = null;
    }
}
