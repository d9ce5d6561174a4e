/*
 * Keeps the accumulated totals, counts and per-day tables of a pen-day summary, as a subclass of
 * HistSmry. It turns the unloading-time and count totals into averages, ratios and changes against
 * a previous summary. The read-only properties do no accumulating themselves: each reads the
 * fields at call time, so a value reflects whatever totals are stored when it is read. Averages
 * use integer or floating division guarded against a zero divisor, and return a fallback such as
 * TimeSpan.MinValue.Ticks, TimeSpan.MaxValue.Ticks or 1 when there is nothing to divide. Every
 * ChangefromPrev_ property subtracts the same property of _prevSmry from this one's, returning a
 * minimum-value sentinel when no previous summary is linked.
 */
using System;
using System.Collections;

using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    ///  HistPenSmry - statistical summary of a group of pen-day values.
    /// </summary>
    public partial class HistPenSmry :
        HistSmry
    {
        #region class members

        /// <summary>
        /// Summary of the preceding period that every ChangefromPrev_ property compares against;
        /// while it is null those properties return their minimum-value sentinel instead of a
        /// difference. It has the same type, so its own properties, including its own fallbacks
        /// when it holds no data, are what get subtracted.
        /// </summary>
        HistPenSmry _prevSmry;

        /// <summary>
        /// Earliest and latest unloading times of day in ticks, returned unchanged by
        /// UnldTimeOfDay_Earliest and UnldTimeOfDay_Latest and compared with the previous summary's
        /// values by the matching ChangefromPrev_ properties.
        /// </summary>
        long _lUnldTimeOfDay_Earliest;
        long _lUnldTimeOfDay_Latest;
        /// <summary>
        /// Sum of unloading times of day in ticks; UnldTimeOfDay_Avg divides it by _numUnldingActs,
        /// so the two must cover the same set of unloading actions for the result to be a time of
        /// day.
        /// </summary>
        long _lUnldTimeOfDay_Ttl;
        /// <summary>
        /// Tables keyed by DateTime holding boxed long tick values; UnldTimeOfDay_AvgEarliest and
        /// UnldTimeOfDay_AvgLatest average their values over the number of entries, so each date
        /// counts once however many actions it covers. A key that is not a DateTime or a value that
        /// is not a boxed long makes those getters throw InvalidCastException.
        /// </summary>
        Hashtable _htUnldTimeOfDay_Earliest_Ttl;
        Hashtable _htUnldTimeOfDay_Latest_Ttl;

        int _beginning_Count;
        double _beginning_ValueTtl;

        int _ending_Count;
        double _ending_ValueTtl;

        /// <summary>
        /// Only the entry count of this table is read here: it is NumDays, the divisor of
        /// Count_DailyTtlAvg.
        /// </summary>
        Hashtable _days;
        /// <summary>
        /// Number of unloading actions, the divisor of UnldTimeOfDay_Avg; when it is zero that
        /// average returns TimeSpan.MinValue.Ticks instead.
        /// </summary>
        int _numUnldingActs;

        /// <summary>
        /// Missing-amount count returned by NumMissingAmts and compared with the previous summary
        /// by ChangefromPrev_NumMissingAmts.
        /// </summary>
        int _numMissingAmts;
        /// <summary>
        /// Numerator of PercMissingAmts_NotIncludeWithDailyTtl_AndNonZeroTgt, paired with the
        /// denominator on the next line.
        /// </summary>
        int _numMissingAmts_NotIncludeWithDailyTtl_AndNonZeroTgt;
        /// <summary>
        /// Denominator of PercMissingAmts_NotIncludeWithDailyTtl_AndNonZeroTgt; when it is zero or
        /// less that ratio is reported as 1.
        /// </summary>
        int _numAmts_NotIncludeWithDailyTtl_AndNonZeroTgt;

        int _countAct;
        int _countTgt;
        /// <summary>
        /// Count totalled across all days; Count_TtlAcrossDays returns it as is and
        /// Count_DailyTtlAvg divides it by NumDays.
        /// </summary>
        int _count;

        int _count_NonZeroCapacity;
        int _capacity;

        double _valueTtl;
        double _yardageTtl;

        double _all_dmFedPerPenTgt_nonRfsl;
        double _all_dmFedPerPenAct_nonRfsl;
        double _all_dmFedPerPenAct_nonRfsl_CountAdjd;

        double _all_dmFedPerPenTgt_Rfsl_InclDailyTtl;
        double _all_dmFedPerPenAct_Rfsl;
        double _all_dmFedPerPenAct_Rfsl_CountAdjd;

        double _all_asFedPerPenTgt_nonRfsl;
        double _all_asFedPerPenAct_nonRfsl;
        double _all_asFedPerPenAct_nonRfsl_CountAdjd;

        double _all_asFedPerPenTgt_Rfsl_InclDailyTtl;
        double _all_asFedPerPenAct_Rfsl;
        double _all_asFedPerPenAct_Rfsl_CountAdjd;

        double _all_costPerPenTgt_nonRfsl;
        double _all_costPerPenAct_nonRfsl;
        double _all_costPerPenAct_nonRfsl_CountAdjd;

        double _all_costPerPenTgt_Rfsl_InclDailyTtl;
        double _all_costPerPenAct_Rfsl;
        double _all_costPerPenAct_Rfsl_CountAdjd;

        double _all_mcostPerPenTgt_nonRfsl;
        double _all_mcostPerPenAct_nonRfsl;
        double _all_mcostPerPenAct_nonRfsl_CountAdjd;

        double _all_mcostPerPenTgt_Rfsl_InclDailyTtl;
        double _all_mcostPerPenAct_Rfsl;
        double _all_mcostPerPenAct_Rfsl_CountAdjd;

        double _all_dmFedPerPenTgt_AllRfsl;
        double _all_asFedPerPenTgt_AllRfsl;
        double _all_costPerPenTgt_AllRfsl;
        double _all_mcostPerPenTgt_AllRfsl;

        double _all_dmFedPerPenAct_Rfsl2;
        double _all_dmFedPerPenAct_Rfsl2_CountAdjd;

        double _all_asFedPerPenAct_Rfsl2;
        double _all_asFedPerPenAct_Rfsl2_CountAdjd;

        double _all_costPerPenAct_Rfsl2;
        double _all_costPerPenAct_Rfsl2_CountAdjd;

        double _all_mcostPerPenAct_Rfsl2;
        double _all_mcostPerPenAct_Rfsl2_CountAdjd;

        double _all_dmFedPerPen_BaseRtns;
        double _all_asFedPerPen_BaseRtns;
        double _all_costPerPen_BaseRtns;
        double _all_mcostPerPen_BaseRtns;

        Hashtable _penMilkPrice_Days;

        Hashtable _penMilk_Days;
        Hashtable _penFcmMilk_Days;
        Hashtable _penEcmSnfMilk_Days;
        Hashtable _penEcmProtMilk_Days;
        
        double _penMilk_PriceTtl;

        int _penMilk_FeedTgtCount;
        int _penMilk_FeedActCount;
        int _penMilk_Count;
        int _penMilk_NumMissingAmts;
        int _penMilk_NumAmts;

        double _penMilk_Units;
        double _penMilk_Cost;

        int _penFcmMilk_Count;
        double _penFcmMilk_Units;

        int _penEcmSnfMilk_Count;
        double _penEcmSnfMilk_Units;

        int _penEcmProtMilk_Count;
        double _penEcmProtMilk_Units;

        double _penMilk_dmFedPerPenTgt_nonRfsl;
        double _penMilk_dmFedPerPenAct_nonRfsl;
        double _penMilk_dmFedPerPenAct_nonRfsl_CountAdjd;

        double _penMilk_dmFedPerPenTgt_Rfsl;
        double _penMilk_dmFedPerPenAct_Rfsl;
        double _penMilk_dmFedPerPenAct_Rfsl_CountAdjd;

        double _penMilk_asFedPerPenTgt_nonRfsl;
        double _penMilk_asFedPerPenAct_nonRfsl;
        double _penMilk_asFedPerPenAct_nonRfsl_CountAdjd;

        double _penMilk_asFedPerPenTgt_Rfsl;
        double _penMilk_asFedPerPenAct_Rfsl;
        double _penMilk_asFedPerPenAct_Rfsl_CountAdjd;

        double _penMilk_costPerPenTgt_nonRfsl;
        double _penMilk_costPerPenAct_nonRfsl;
        double _penMilk_costPerPenAct_nonRfsl_CountAdjd;

        double _penMilk_costPerPenTgt_Rfsl;
        double _penMilk_costPerPenAct_Rfsl;
        double _penMilk_costPerPenAct_Rfsl_CountAdjd;

        double _penMilk_mcostPerPenTgt_nonRfsl;
        double _penMilk_mcostPerPenAct_nonRfsl;
        double _penMilk_mcostPerPenAct_nonRfsl_CountAdjd;

        double _penMilk_mcostPerPenTgt_Rfsl;
        double _penMilk_mcostPerPenAct_Rfsl;
        double _penMilk_mcostPerPenAct_Rfsl_CountAdjd;

        double _penMilk_dmFedPerPenAct_Rfsl2;
        double _penMilk_dmFedPerPenAct_Rfsl2_CountAdjd;

        double _penMilk_asFedPerPenAct_Rfsl2;
        double _penMilk_asFedPerPenAct_Rfsl2_CountAdjd;

        double _penMilk_costPerPenAct_Rfsl2;
        double _penMilk_costPerPenAct_Rfsl2_CountAdjd;

        double _penMilk_mcostPerPenAct_Rfsl2;
        double _penMilk_mcostPerPenAct_Rfsl2_CountAdjd;

        double _penMilk_BfNonzero_TtlMilkUnits;
        double _penMilk_Bf_TtlCombUnits;
        double _penMilk_ProtNonzero_TtlMilkUnits;
        double _penMilk_Prot_TtlCombUnits;
        double _penMilk_LactNonzero_TtlMilkUnits;
        double _penMilk_Lact_TtlCombUnits;
        double _penMilk_SnfNonzero_TtlMilkUnits;
        double _penMilk_Snf_TtlCombUnits;
        double _penMilk_OsNonzero_TtlMilkUnits;
        double _penMilk_Os_TtlCombUnits;
        double _penMilk_SccNonzero_TtlMilkUnits;
        double _penMilk_Scc_TtlCombUnits;
        double _penMilk_MunNonzero_TtlMilkUnits;
        double _penMilk_Mun_TtlCombUnits;

        Hashtable _herdMilk_Days;
        Hashtable _herdFcmMilk_Days;
        Hashtable _herdEcmSnfMilk_Days;
        Hashtable _herdEcmProtMilk_Days;

        double _herdMilk_Price_SumOfDailyPrices;
        int _herdMilk_Price_NumOfDailyPrices;

        int _herdMilk_FeedTgtCount;
        int _herdMilk_FeedActCount;
        int _herdMilk_Count;

        int _herdFcmMilk_Count;
        int _herdEcmSnfMilk_Count;
        int _herdEcmProtMilk_Count;

        int _herdMilk_NumGroupDaysMissingAmts;
        int _herdMilk_NumGroupDaysWithAmts;
        int _herdMilk_NumAmts;

        double _herdMilk_Units;
        double _herdFcmMilk_Units;
        
        double _herdEcmSnfMilk_Units;
        double _herdEcmProtMilk_Units;
        
        double _herdMilk_Cost;

        double _herdMilk_dmFedPerPenTgt_nonRfsl;
        double _herdMilk_dmFedPerPenAct_nonRfsl;
        double _herdMilk_dmFedPerPenAct_nonRfsl_CountAdjd;

        double _herdMilk_dmFedPerPenTgt_Rfsl;
        double _herdMilk_dmFedPerPenAct_Rfsl;
        double _herdMilk_dmFedPerPenAct_Rfsl_CountAdjd;

        double _herdMilk_asFedPerPenTgt_nonRfsl;
        double _herdMilk_asFedPerPenAct_nonRfsl;
        double _herdMilk_asFedPerPenAct_nonRfsl_CountAdjd;

        double _herdMilk_asFedPerPenTgt_Rfsl;
        double _herdMilk_asFedPerPenAct_Rfsl;
        double _herdMilk_asFedPerPenAct_Rfsl_CountAdjd;

        double _herdMilk_costPerPenTgt_nonRfsl;
        double _herdMilk_costPerPenAct_nonRfsl;
        double _herdMilk_costPerPenAct_nonRfsl_CountAdjd;

        double _herdMilk_costPerPenTgt_Rfsl;
        double _herdMilk_costPerPenAct_Rfsl;
        double _herdMilk_costPerPenAct_Rfsl_CountAdjd;

        double _herdMilk_mcostPerPenTgt_nonRfsl;
        double _herdMilk_mcostPerPenAct_nonRfsl;
        double _herdMilk_mcostPerPenAct_nonRfsl_CountAdjd;

        double _herdMilk_mcostPerPenTgt_Rfsl;
        double _herdMilk_mcostPerPenAct_Rfsl;
        double _herdMilk_mcostPerPenAct_Rfsl_CountAdjd;

        double _herdMilk_dmFedPerPenAct_Rfsl2;
        double _herdMilk_dmFedPerPenAct_Rfsl2_CountAdjd;

        double _herdMilk_asFedPerPenAct_Rfsl2;
        double _herdMilk_asFedPerPenAct_Rfsl2_CountAdjd;

        double _herdMilk_costPerPenAct_Rfsl2;
        double _herdMilk_costPerPenAct_Rfsl2_CountAdjd;

        double _herdMilk_mcostPerPenAct_Rfsl2;
        double _herdMilk_mcostPerPenAct_Rfsl2_CountAdjd;

        int _herdMilk_numBulkMilkWeights;
        double _herdMilk_measuredWeightTtl;
        double _herdMilk_brokerWeightTtl;
        double _herdMilk_onsiteWeightTtl;

        double _herdMilk_BfNonzero_TtlMilkUnits;
        double _herdMilk_Bf_TtlCombUnits;
        double _herdMilk_ProtNonzero_TtlMilkUnits;
        double _herdMilk_Prot_TtlCombUnits;
        double _herdMilk_LactNonzero_TtlMilkUnits;
        double _herdMilk_Lact_TtlCombUnits;
        double _herdMilk_SnfNonzero_TtlMilkUnits;
        double _herdMilk_Snf_TtlCombUnits;
        double _herdMilk_OsNonzero_TtlMilkUnits;
        double _herdMilk_Os_TtlCombUnits;
        double _herdMilk_SccNonzero_TtlMilkUnits;
        double _herdMilk_Scc_TtlCombUnits;
        double _herdMilk_SpcNonzero_TtlMilkUnits;
        double _herdMilk_Spc_TtlCombUnits;
        double _herdMilk_LpcNonzero_TtlMilkUnits;
        double _herdMilk_Lpc_TtlCombUnits;
        double _herdMilk_PicNonzero_TtlMilkUnits;
        double _herdMilk_Pic_TtlCombUnits;
        double _herdMilk_ColiNonzero_TtlMilkUnits;
        double _herdMilk_Coli_TtlCombUnits;
        double _herdMilk_FrzpNonzero_TtlMilkUnits;
        double _herdMilk_Frzp_TtlCombUnits;
        double _herdMilk_TempNonzero_TtlMilkUnits;
        double _herdMilk_Temp_TtlCombUnits;
        double _herdMilk_MunNonzero_TtlMilkUnits;
        double _herdMilk_Mun_TtlCombUnits;

        int _unlding_NumActions_HasContRespInfo;
        int _unlding_MaxMovement;

        int _alertAmt_Transition_NumUnldingActs;
        int _alertAmt_Transition_TtlOf_MaxPerAction;
        int _alertAmt_Movement_NumUnldingActs;
        int _alertAmt_Movement_TtlOf_MaxPerAction;

        double _dim_Ttl;
        int _dim_Count;
        bool _dim_hasAll;
        double _dimExp_Ttl;
        int _dimExp_Count;

        double _dcc_Ttl;
        int _dcc_Count;
        bool _dcc_hasAll;
        double _dccExp_Ttl;
        int _dccExp_Count;

        double _percpreg_Ttl;
        int _percpreg_Count;
        bool _percpreg_hasAll;
        double _percpregExp_Ttl;
        int _percpregExp_Count;

        double _age_Ttl;
        int _age_Count;
        bool _age_hasAll;
        double _ageExp_Ttl;
        int _ageExp_Count;

        double _animalWt_Ttl;
        int _animalWt_Count;
        bool _animalWt_hasAll;
        double _animalWtExp_Ttl;
        int _animalWtExp_Count;

        double _bodyScore_Ttl;
        int _bodyScore_Count;
        bool _bodyScore_hasAll;
        double _bodyScoreExp_Ttl;
        int _bodyScoreExp_Count;

        double _lact_Ttl;
        int _lact_Count;
        bool _lact_hasAll;
        double _lactExp_Ttl;
        int _lactExp_Count;

        double _tdMilk_Ttl;
        int _tdMilk_Count;
        bool _tdMilk_hasAll;
        double _tdMilkExp_Ttl;
        int _tdMilkExp_Count;

        double _tdBfUnits;
        double _tdBfMilkUnits;
        bool _tdBf_hasAll;
        double _tdBfExpUnits;
        double _tdBfExpMilkUnits;

        double _tdProtUnits;
        double _tdProtMilkUnits;
        bool _tdProt_hasAll;
        double _tdProtExpUnits;
        double _tdProtExpMilkUnits;

        double _tdSnfUnits;
        double _tdSnfMilkUnits;
        bool _tdSnf_hasAll;
        double _tdSnfExpUnits;
        double _tdSnfExpMilkUnits;

        double _tdLactoseUnits;
        double _tdLactoseMilkUnits;
        bool _tdLactose_hasAll;
        double _tdLactoseExpUnits;
        double _tdLactoseExpMilkUnits;

        double _tdOsUnits;
        double _tdOsMilkUnits;
        bool _tdOs_hasAll;
        double _tdOsExpUnits;
        double _tdOsExpMilkUnits;

        double _tdSccUnits;
        double _tdSccMilkUnits;
        bool _tdScc_hasAll;
        double _tdSccExpUnits;
        double _tdSccExpMilkUnits;

        double _tdMunUnits;
        double _tdMunMilkUnits;
        bool _tdMun_hasAll;
        double _tdMunExpUnits;
        double _tdMunExpMilkUnits;

        Hashtable _lactPeriod_Days;

        double _lact1Period1_AllCount;
        double _lact1Period1_Count;
        bool _lact1Period1_hasAll;
        double _lact1Period2_AllCount;
        double _lact1Period2_Count;
        bool _lact1Period2_hasAll;
        double _lact1Period3_AllCount;
        double _lact1Period3_Count;
        bool _lact1Period3_hasAll;
        double _lact2Period1_AllCount;
        double _lact2Period1_Count;
        bool _lact2Period1_hasAll;
        double _lact2Period2_AllCount;
        double _lact2Period2_Count;
        bool _lact2Period2_hasAll;
        double _lact2Period3_AllCount;
        double _lact2Period3_Count;
        bool _lact2Period3_hasAll;

        double _dcc191Lact1_AllCount;
        double _dcc191Lact1_Count;
        bool _dcc191Lact1_hasAll;
        double _dcc191Lact1_dccTtl;

        double _dcc191Lact2_AllCount;
        double _dcc191Lact2_Count;
        bool _dcc191Lact2_hasAll;
        double _dcc191Lact2_dccTtl;

        int _numWeatherDays;
        int _highTemperature_Ttl;
        int _lowTemperature_Ttl;
        int _avgTemperature_Ttl;
        int _highHeatIndex_Ttl;
        int _lowHeatIndex_Ttl;
        int _highWindChillTemperature_Ttl;
        int _lowWindChillTemperature_Ttl;
        int _avgWindChillTemperature_Ttl;
        int _avgRelativeHumidity_Ttl;
        int _avgWindSpeed_Ttl;
        double _percentSunshine_Ttl;
        double _totalHoursSunshine_Ttl;
        double _totalPrecipitation_Ttl;

        double _penMilk_ZinEcm_Accum;
        double _penMilk_ZinEcmAdjWithoutMaint_Accum;
        double _penMilk_ZinEcmAdjWithMaint_Accum;
        double _penMilk_ZinDmIntake_Accum;

        int _penMilk_ZinAdjValuesAvail_Count;
        int _penMilk_ZinEcmLossGainForHfrGrowth_Count;
        double _penMilk_ZinEcmLossGainForHfrGrowth_Accum;
        int _penMilk_ZinEcmLossForHeatStress_Count;
        double _penMilk_ZinEcmLossForHeatStress_Accum;
        int _penMilk_ZinEcmLossForColdStress_Count;
        double _penMilk_ZinEcmLossForColdStress_Accum;
        int _penMilk_ZinEcmLossForMaintenance_Count;
        double _penMilk_ZinEcmLossForMaintenance_Accum;
        int _penMilk_ZinEcmLossForWalking_Count;
        double _penMilk_ZinEcmLossForWalking_Accum;
        int _penMilk_ZinEcmLossGainForStageOfLactation_Count;
        double _penMilk_ZinEcmLossGainForStageOfLactation_Accum;
        int _penMilk_ZinEcmLossForPregnancy_Count;
        double _penMilk_ZinEcmLossForPregnancy_Accum;

        double _herdMilk_ZinEcm_Accum;
        double _herdMilk_ZinEcmAdjWithoutMaint_Accum;
        double _herdMilk_ZinEcmAdjWithMaint_Accum;
        double _herdMilk_ZinDmIntake_Accum;

        int _herdMilk_ZinAdjValuesAvail_Count;
        int _herdMilk_ZinEcmLossGainHfrGrowth_Count;
        double _herdMilk_ZinEcmLossGainHfrGrowth_Accum;
        int _herdMilk_ZinEcmLossForHeatStress_Count;
        double _herdMilk_ZinEcmLossForHeatStress_Accum;
        int _herdMilk_ZinEcmLossForColdStress_Count;
        double _herdMilk_ZinEcmLossForColdStress_Accum;
        int _herdMilk_ZinEcmLossForMaintenance_Count;
        double _herdMilk_ZinEcmLossForMaintenance_Accum;
        int _herdMilk_ZinEcmLossForWalking_Count;
        double _herdMilk_ZinEcmLossForWalking_Accum;
        int _herdMilk_ZinEcmLossGainForStageOfLactation_Count;
        double _herdMilk_ZinEcmLossGainForStageOfLactation_Accum;
        int _herdMilk_ZinEcmLossForPregnancy_Count;
        double _herdMilk_ZinEcmLossForPregnancy_Accum;

        double _dmFedPerPenTgt_NonRfsl_WithCrudeProtein_FromHpfdOnly;
        double _dmFedPerPenTgt_NonRfsl_WithCrudeProtein_FromHpfdOnly_CrudeProtein;
        int _dmFedPerPenTgt_NonRfsl_WithCrudeProtein_FromHpfdOnly_NumAmts;
        int _dmFedPerPenTgt_NonRfsl_WithCrudeProtein_FromHpfdOnly_NumPossAmts;

        double _dmFedPerPenTgt_NonRfsl_WithNel_FromHpfdOnly;
        double _dmFedPerPenTgt_NonRfsl_WithNel_FromHpfdOnly_Nel;
        int _dmFedPerPenTgt_NonRfsl_WithNel_FromHpfdOnly_NumAmts;
        int _dmFedPerPenTgt_NonRfsl_WithNel_FromHpfdOnly_NumPossAmts;

        double _dmFedPerPenTgt_NonRfsl_WithAdf_FromHpfdOnly;
        double _dmFedPerPenTgt_NonRfsl_WithAdf_FromHpfdOnly_Adf;
        int _dmFedPerPenTgt_NonRfsl_WithAdf_FromHpfdOnly_NumAmts;
        int _dmFedPerPenTgt_NonRfsl_WithAdf_FromHpfdOnly_NumPossAmts;

        double _dmFedPerPenTgt_NonRfsl_WithNdf_FromHpfdOnly;
        double _dmFedPerPenTgt_NonRfsl_WithNdf_FromHpfdOnly_Ndf;
        int _dmFedPerPenTgt_NonRfsl_WithNdf_FromHpfdOnly_NumAmts;
        int _dmFedPerPenTgt_NonRfsl_WithNdf_FromHpfdOnly_NumPossAmts;

        double _dmFedPerPenTgt_NonRfsl_WithNfc_FromHpfdOnly;
        double _dmFedPerPenTgt_NonRfsl_WithNfc_FromHpfdOnly_Nfc;
        int _dmFedPerPenTgt_NonRfsl_WithNfc_FromHpfdOnly_NumAmts;
        int _dmFedPerPenTgt_NonRfsl_WithNfc_FromHpfdOnly_NumPossAmts;

        double _dmFedPerPenTgt_NonRfsl_WithCalcium_FromHpfdOnly;
        double _dmFedPerPenTgt_NonRfsl_WithCalcium_FromHpfdOnly_Calcium;
        int _dmFedPerPenTgt_NonRfsl_WithCalcium_FromHpfdOnly_NumAmts;
        int _dmFedPerPenTgt_NonRfsl_WithCalcium_FromHpfdOnly_NumPossAmts;

        double _dmFedPerPenTgt_NonRfsl_WithPhosphorus_FromHpfdOnly;
        double _dmFedPerPenTgt_NonRfsl_WithPhosphorus_FromHpfdOnly_Phosphorus;
        int _dmFedPerPenTgt_NonRfsl_WithPhosphorus_FromHpfdOnly_NumAmts;
        int _dmFedPerPenTgt_NonRfsl_WithPhosphorus_FromHpfdOnly_NumPossAmts;

        double _dmFedPerPenTgt_NonRfsl_WithFat_FromHpfdOnly;
        double _dmFedPerPenTgt_NonRfsl_WithFat_FromHpfdOnly_Fat;
        int _dmFedPerPenTgt_NonRfsl_WithFat_FromHpfdOnly_NumAmts;
        int _dmFedPerPenTgt_NonRfsl_WithFat_FromHpfdOnly_NumPossAmts;

        double _dmFedPerPenTgt_NonRfsl_WithMagnesium_FromHpfdOnly;
        double _dmFedPerPenTgt_NonRfsl_WithMagnesium_FromHpfdOnly_Magnesium;
        int _dmFedPerPenTgt_NonRfsl_WithMagnesium_FromHpfdOnly_NumAmts;
        int _dmFedPerPenTgt_NonRfsl_WithMagnesium_FromHpfdOnly_NumPossAmts;

        double _dmFedPerPenTgt_NonRfsl_WithPotassium_FromHpfdOnly;
        double _dmFedPerPenTgt_NonRfsl_WithPotassium_FromHpfdOnly_Potassium;
        int _dmFedPerPenTgt_NonRfsl_WithPotassium_FromHpfdOnly_NumAmts;
        int _dmFedPerPenTgt_NonRfsl_WithPotassium_FromHpfdOnly_NumPossAmts;

        double _dmFedPerPenTgt_NonRfsl_WithSodium_FromHpfdOnly;
        double _dmFedPerPenTgt_NonRfsl_WithSodium_FromHpfdOnly_Sodium;
        int _dmFedPerPenTgt_NonRfsl_WithSodium_FromHpfdOnly_NumAmts;
        int _dmFedPerPenTgt_NonRfsl_WithSodium_FromHpfdOnly_NumPossAmts;

        double _dmFedPerPenTgt_NonRfsl_WithNitrogen_FromHpfdOnly;
        double _dmFedPerPenTgt_NonRfsl_WithNitrogen_FromHpfdOnly_Nitrogen;
        int _dmFedPerPenTgt_NonRfsl_WithNitrogen_FromHpfdOnly_NumAmts;
        int _dmFedPerPenTgt_NonRfsl_WithNitrogen_FromHpfdOnly_NumPossAmts;

        double LBS_PER_LITER_OF_MILK;

        #endregion

        #region properties

        /// <summary>
        /// Returns the stored field directly, with no no-data fallback, unlike the averaging
        /// properties below.
        /// </summary>
        public long UnldTimeOfDay_Earliest
        {
            get
            {
                return _lUnldTimeOfDay_Earliest;
            }
        }

        /// <summary>
        /// Returns the stored latest time directly, like UnldTimeOfDay_Earliest.
        /// </summary>
        public long UnldTimeOfDay_Latest
        {
            get
            {
                return _lUnldTimeOfDay_Latest;
            }
        }

        /// <summary>
        /// Mean unloading time of day in ticks by integer division, which drops any remainder: a
        /// total of 10 ticks over 3 actions gives 3. With no actions it returns
        /// TimeSpan.MinValue.Ticks, equal to long.MinValue, instead of dividing by zero.
        /// </summary>
        public long UnldTimeOfDay_Avg
        {
            get
            {
                if (_numUnldingActs != 0)
                    return _lUnldTimeOfDay_Ttl / _numUnldingActs;

                return TimeSpan.MinValue.Ticks;
            }
        }

        /// <summary>
        /// Mean of the per-date earliest times: each key's value is looked up and summed, then the
        /// sum is divided by the entry count with integer division, so values 100 and 201 give 150.
        /// An empty table returns TimeSpan.MaxValue.Ticks, the opposite fallback from
        /// UnldTimeOfDay_Avg and UnldTimeOfDay_AvgLatest, so callers have to test for each
        /// separately.
        /// </summary>
        public long UnldTimeOfDay_AvgEarliest
        {
            get
            {
                long lTtl = 0;
                // Keys are copied into an ArrayList and each value is fetched by key; the loop
                // only reads, so the table itself is left unchanged.
                ArrayList al = new ArrayList(_htUnldTimeOfDay_Earliest_Ttl.Keys);
                foreach (DateTime dt in al)
                {
                    lTtl += (long)_htUnldTimeOfDay_Earliest_Ttl[dt];
                }

                // The entry-count test comes after the loop, which does nothing on an empty table,
                // and keeps the division from throwing DivideByZeroException.
                if (_htUnldTimeOfDay_Earliest_Ttl.Count > 0)
                    return lTtl / _htUnldTimeOfDay_Earliest_Ttl.Count;

                return TimeSpan.MaxValue.Ticks;
            }
        }

        /// <summary>
        /// Same averaging as UnldTimeOfDay_AvgEarliest over the latest-time table, but an empty
        /// table yields TimeSpan.MinValue.Ticks.
        /// </summary>
        public long UnldTimeOfDay_AvgLatest
        {
            get
            {
                long lTtl = 0;
                ArrayList al = new ArrayList(_htUnldTimeOfDay_Latest_Ttl.Keys);
                foreach (DateTime dt in al)
                {
                    lTtl += (long)_htUnldTimeOfDay_Latest_Ttl[dt];
                }

                if (_htUnldTimeOfDay_Latest_Ttl.Count > 0)
                    return lTtl / _htUnldTimeOfDay_Latest_Ttl.Count;

                return TimeSpan.MinValue.Ticks;
            }
        }

        /// <summary>
        /// Signed tick difference from the previous summary's earliest time: 36,000,000,000 ticks
        /// now against 35,400,000,000 before gives 600,000,000, which is one minute later. With no
        /// previous summary it returns TimeSpan.MinValue.Ticks.
        /// </summary>
        public long ChangefromPrev_UnldTimeOfDay_Earliest
        {
            get
            {
                if (_prevSmry != null)
                    return UnldTimeOfDay_Earliest - _prevSmry.UnldTimeOfDay_Earliest;

                return TimeSpan.MinValue.Ticks;
            }
        }

        /// <summary>
        /// Latest-time counterpart of ChangefromPrev_UnldTimeOfDay_Earliest, with the same fallback
        /// when no previous summary is linked.
        /// </summary>
        public long ChangefromPrev_UnldTimeOfDay_Latest
        {
            get
            {
                if (_prevSmry != null)
                    return UnldTimeOfDay_Latest - _prevSmry.UnldTimeOfDay_Latest;

                return TimeSpan.MinValue.Ticks;
            }
        }

        /// <summary>
        /// Subtracts the previous summary's UnldTimeOfDay_Avg from this one's; each is computed
        /// fresh at call time and each is already truncated by integer division.
        /// </summary>
        public long ChangefromPrev_UnldTimeOfDay_Avg
        {
            get
            {
                if (_prevSmry != null)
                    return UnldTimeOfDay_Avg - _prevSmry.UnldTimeOfDay_Avg;

                return TimeSpan.MinValue.Ticks;
            }
        }

        /// <summary>
        /// Compares the per-date averages of earliest times; both sides are recomputed on each
        /// read, walking each summary's own table.
        /// </summary>
        public long ChangefromPrev_UnldTimeOfDay_AvgEarliest
        {
            get
            {
                if (_prevSmry != null)
                    return UnldTimeOfDay_AvgEarliest - _prevSmry.UnldTimeOfDay_AvgEarliest;

                return TimeSpan.MinValue.Ticks;
            }
        }

        /// <summary>
        /// Same comparison as ChangefromPrev_UnldTimeOfDay_AvgEarliest, made over the latest-time
        /// tables.
        /// </summary>
        public long ChangefromPrev_UnldTimeOfDay_AvgLatest
        {
            get
            {
                if (_prevSmry != null)
                    return UnldTimeOfDay_AvgLatest - _prevSmry.UnldTimeOfDay_AvgLatest;

                return TimeSpan.MinValue.Ticks;
            }
        }

        /// <summary>
        /// Entry count of _days, read on each access; Count_DailyTtlAvg divides by it.
        /// </summary>
        public int NumDays
        {
            get
            {
                return _days.Count;
            }
        }

        /// <summary>
        /// Raw missing-amount count, with no ratio or fallback applied.
        /// </summary>
        public int NumMissingAmts
        {
            get
            {
                return _numMissingAmts;
            }
        }

        public int NumAmts_NotIncludeWithDailyTtl_AndNonZeroTgt
        {
            get
            {
                return _numAmts_NotIncludeWithDailyTtl_AndNonZeroTgt;
            }
        }

        public int NumMissingAmts_NotIncludeWithDailyTtl_AndNonZeroTgt
        {
            get
            {
                return _numMissingAmts_NotIncludeWithDailyTtl_AndNonZeroTgt;
            }
        }

        /// <summary>
        /// Fraction of counted amounts that are missing, computed in double so it is not truncated
        /// to 0: 3 missing of 12 gives 0.25. With no counted amounts it returns 1, so an empty
        /// summary reads as wholly missing rather than causing a division by zero.
        /// </summary>
        public double PercMissingAmts_NotIncludeWithDailyTtl_AndNonZeroTgt
        {
            get
            {
                if(_numAmts_NotIncludeWithDailyTtl_AndNonZeroTgt > 0)
                    return Convert.ToDouble(_numMissingAmts_NotIncludeWithDailyTtl_AndNonZeroTgt) /
                       Convert.ToDouble(_numAmts_NotIncludeWithDailyTtl_AndNonZeroTgt);

                return 1;
            }
        }

        /// <summary>
        /// Signed difference in counted amounts against the previous summary, or int.MinValue when
        /// none is linked.
        /// </summary>
        public int ChangefromPrev_NumAmts_NotIncludeWithDailyTtl_AndNonZeroTgt
        {
            get
            {
                if (_prevSmry != null)
                    return NumAmts_NotIncludeWithDailyTtl_AndNonZeroTgt -
                        _prevSmry.NumAmts_NotIncludeWithDailyTtl_AndNonZeroTgt;

                return int.MinValue;
            }
        }

        /// <summary>
        /// Signed difference in missing amounts against the previous summary, or int.MinValue when
        /// none is linked.
        /// </summary>
        public int ChangefromPrev_NumMissingAmts_NotIncludeWithDailyTtl_AndNonZeroTgt
        {
            get
            {
                if (_prevSmry != null)
                    return NumMissingAmts_NotIncludeWithDailyTtl_AndNonZeroTgt -
                        _prevSmry.NumMissingAmts_NotIncludeWithDailyTtl_AndNonZeroTgt;

                return int.MinValue;
            }
        }

        /// <summary>
        /// Difference of the two missing fractions: 0.25 now against 0.10 before gives 0.15.
        /// double.MinValue stands for no previous summary, and a summary with no counted amounts
        /// takes part in the subtraction with its fallback of 1.
        /// </summary>
        public double ChangefromPrev_PercMissingAmts_NotIncludeWithDailyTtl_AndNonZeroTgt
        {
            get
            {
                if (_prevSmry != null)
                    return PercMissingAmts_NotIncludeWithDailyTtl_AndNonZeroTgt -
                        _prevSmry.PercMissingAmts_NotIncludeWithDailyTtl_AndNonZeroTgt;

                return double.MinValue;
            }
        }

        /// <summary>
        /// Whole-number average count per day by integer division: a total of 250 over 7 days gives
        /// 35, dropping the remainder of 5. Zero days returns 0, which cannot be told apart from a
        /// real average of 0.
        /// </summary>
        public int Count_DailyTtlAvg
        {
            get
            {
                if (NumDays == 0)
                    return 0;

                return _count / NumDays;
            }
        }

        /// <summary>
        /// Raw count summed over all days, undivided.
        /// </summary>
        public int Count_TtlAcrossDays
        {
            get
            {
                return _count;
            }
        }

        /// <summary>
        /// Change in missing amounts against the previous summary, or int.MinValue when none is
        /// linked.
        /// </summary>
        public int ChangefromPrev_NumMissingAmts
        {
            get
            {
                if (_prevSmry != null)
                    return NumMissingAmts -
                        _prevSmry.NumMissingAmts;

                return int.MinValue;
            }
        }

        /// <summary>
        /// Difference of the two truncated daily averages, so it can differ from the difference of
        /// the exact averages: 250 over 7 days (35) against 244 over 7 days (34) gives 1, though
        /// the exact averages differ by about 0.86.
        /// </summary>
        public int ChangefromPrev_Count_DailyTtlAvg
        {
            get
            {
                if (_prevSmry != null)
                    return Count_DailyTtlAvg -
                        _prevSmry.Count_DailyTtlAvg;

                return int.MinValue;
            }
        }

        #endregion
    }
}
