/*
 * Resets a pen summary object to its empty starting state so it can gather a new run of per-day
 * data. Initialize walks its running totals, counters, flags and per-day collections in a fixed
 * order and sets each one to a set starting value. Numeric totals and counts go to zero and
 * completeness flags go to true. Time-of-day extremes get sentinels from the opposite ends of the
 * range, collections are emptied in place, and the previous-summary link is dropped. If any step
 * throws, the exception is logged to the database error list against this method and EZRC.Failed
 * is returned; otherwise EZRC.Successful is returned.
 */
using System;
using System.Reflection;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzUtility
{
    public partial class HistPenSmry : HistSmry
    {
        #region Container Initialization
        /// <summary>
        /// rc is never reassigned inside the try, so the catch is the only failure path. The steps
        /// run in order and nothing is rolled back. If a step throws partway through, the fields
        /// before it are already reset and the fields after it keep their old values, so the object
        /// is left half-reset.
        /// </summary>
        [EZMethodInfo("Initializing a pen information summary object..")]
        public EZRC Initialize()
        {
            EZRC rc = EZRC.Successful;
            try
            {
                // Drops the reference to a prior summary, so after a reset this object holds no
                // predecessor until one is set again.
                _prevSmry = null;

                // Starts as false because no days have been added yet.
                _hasData = false;

                // Clear empties the existing collection instead of replacing it, so the instance
                // must already exist. Any other reference to the same collection also sees it
                // empty. If the field were null, the call would throw, the catch would log the
                // error, and every later field would keep its old value.
                _days.Clear();

                // Counters for unloading actions and missing amounts. The two
                // NotIncludeWithDailyTtl_AndNonZeroTgt counters form a pair: one counts missing
                // amounts and the other counts all amounts under the same condition.
                _numUnldingActs = 0;
                _numMissingAmts = 0;
                _numMissingAmts_NotIncludeWithDailyTtl_AndNonZeroTgt = 0;
                _numAmts_NotIncludeWithDailyTtl_AndNonZeroTgt = 0;


                // Target, actual and overall counts are kept separately. There is also a count
                // limited to entries with nonzero capacity, plus the capacity and yardage totals.
                _countTgt = 0;
                _countAct = 0;
                _count = 0;
                _count_NonZeroCapacity = 0;
                _capacity = 0;
                _yardageTtl = 0.0;
                // Starts at TimeSpan.MaxValue ticks, so under a keep-the-smaller comparison the
                // first real time of day replaces it. For example, a 06:30 time is 234000000000
                // ticks, far below MaxValue.
                _lUnldTimeOfDay_Earliest = TimeSpan.MaxValue.Ticks;
                // Starts at TimeSpan.MinValue ticks, which is negative. Under a keep-the-larger
                // comparison, any real time of day, even midnight at 0 ticks, replaces it.
                _lUnldTimeOfDay_Latest = TimeSpan.MinValue.Ticks;
                // Make Out of Range
                _lUnldTimeOfDay_Ttl = TimeSpan.MinValue.Ticks;
                // Both earliest/latest tables are emptied in place, so they must already be
                // constructed, like the other collections cleared here.
                _htUnldTimeOfDay_Earliest_Ttl.Clear();
                _htUnldTimeOfDay_Latest_Ttl.Clear();
                _valueTtl = 0;

                // The beginning and ending groups each pair an int count with a double value
                // total, and both members of each pair go back to zero together.
                _beginning_Count = 0;
                _beginning_ValueTtl = 0.0;
                _ending_Count = 0;
                _ending_ValueTtl = 0.0;

                // The per-pen feed totals come in four families: dmFed, asFed, cost and mcost.
                // Each family has a target, an actual and a CountAdjd actual for nonRfsl. Rfsl
                // variants follow in the next block, and all of them start at 0.0.
                _all_dmFedPerPenTgt_nonRfsl = 0.0;
                _all_dmFedPerPenAct_nonRfsl = 0.0;
                _all_dmFedPerPenAct_nonRfsl_CountAdjd = 0.0;

                // In the all-pen set, the Rfsl target field carries the InclDailyTtl suffix and
                // the nonRfsl target does not. The penMilk and herdMilk copies further down use
                // plain _Rfsl for their targets.
                _all_dmFedPerPenTgt_Rfsl_InclDailyTtl = 0.0;
                _all_dmFedPerPenAct_Rfsl = 0.0;
                _all_dmFedPerPenAct_Rfsl_CountAdjd = 0.0;

                _all_asFedPerPenTgt_nonRfsl = 0.0;
                _all_asFedPerPenAct_nonRfsl = 0.0;
                _all_asFedPerPenAct_nonRfsl_CountAdjd = 0.0;

                _all_asFedPerPenTgt_Rfsl_InclDailyTtl = 0.0;
                _all_asFedPerPenAct_Rfsl = 0.0;
                _all_asFedPerPenAct_Rfsl_CountAdjd = 0.0;

                _all_costPerPenTgt_nonRfsl = 0.0;
                _all_costPerPenAct_nonRfsl = 0.0;
                _all_costPerPenAct_nonRfsl_CountAdjd = 0.0;

                _all_costPerPenTgt_Rfsl_InclDailyTtl = 0.0;
                _all_costPerPenAct_Rfsl = 0.0;
                _all_costPerPenAct_Rfsl_CountAdjd = 0.0;

                _all_mcostPerPenTgt_nonRfsl = 0.0;
                _all_mcostPerPenAct_nonRfsl = 0.0;
                _all_mcostPerPenAct_nonRfsl_CountAdjd = 0.0;

                _all_mcostPerPenTgt_Rfsl_InclDailyTtl = 0.0;
                _all_mcostPerPenAct_Rfsl = 0.0;
                _all_mcostPerPenAct_Rfsl_CountAdjd = 0.0;

                // One BaseRtns total for each of the four families, with no target, actual or
                // count-adjusted split.
                _all_dmFedPerPen_BaseRtns = 0.0;
                _all_asFedPerPen_BaseRtns = 0.0;
                _all_costPerPen_BaseRtns = 0.0;
                _all_mcostPerPen_BaseRtns = 0.0;

                // The Rfsl2 group has actual and CountAdjd actual fields for each family but no
                // target field.
                _all_dmFedPerPenAct_Rfsl2 = 0.0;
                _all_dmFedPerPenAct_Rfsl2_CountAdjd = 0.0;
                _all_asFedPerPenAct_Rfsl2 = 0.0;
                _all_asFedPerPenAct_Rfsl2_CountAdjd = 0.0;
                _all_costPerPenAct_Rfsl2 = 0.0;
                _all_costPerPenAct_Rfsl2_CountAdjd = 0.0;
                _all_mcostPerPenAct_Rfsl2 = 0.0;
                _all_mcostPerPenAct_Rfsl2_CountAdjd = 0.0;

                // The AllRfsl group is the reverse: target fields only, one per family.
                _all_dmFedPerPenTgt_AllRfsl = 0.0;
                _all_asFedPerPenTgt_AllRfsl = 0.0;
                _all_costPerPenTgt_AllRfsl = 0.0;
                _all_mcostPerPenTgt_AllRfsl = 0.0;

                // Per-day collections from here on are cleared in place, as with _days above.
                _penMilkPrice_Days.Clear();

                // Four per-day pen milk collections: plain milk and the Fcm, EcmSnf and EcmProt
                // variants. Their matching counts and unit totals are reset further down, starting
                // with _penFcmMilk_Count.
                _penMilk_Days.Clear();
                _penFcmMilk_Days.Clear();
                _penEcmSnfMilk_Days.Clear();
                _penEcmProtMilk_Days.Clear();

                // Pen milk counts are split by feed target, feed actual and overall. Alongside
                // them sit a price total and counts of missing and present amounts.
                _penMilk_FeedTgtCount = 0;
                _penMilk_FeedActCount = 0;
                _penMilk_Count = 0;
                _penMilk_PriceTtl = 0.0;
                _penMilk_NumMissingAmts = 0;
                _penMilk_NumAmts = 0;

                _penMilk_Units = 0.0;
                _penMilk_Cost = 0.0;

                // The penMilk feed families repeat the all-pen layout. Each of dmFed, asFed, cost
                // and mcost has target, actual and CountAdjd for nonRfsl and Rfsl, followed by an
                // Rfsl2 block.
                _penMilk_dmFedPerPenTgt_nonRfsl = 0.0;
                _penMilk_dmFedPerPenAct_nonRfsl = 0.0;
                _penMilk_dmFedPerPenAct_nonRfsl_CountAdjd = 0.0;

                _penMilk_dmFedPerPenTgt_Rfsl = 0.0;
                _penMilk_dmFedPerPenAct_Rfsl = 0.0;
                _penMilk_dmFedPerPenAct_Rfsl_CountAdjd = 0.0;

                _penMilk_asFedPerPenTgt_nonRfsl = 0.0;
                _penMilk_asFedPerPenAct_nonRfsl = 0.0;
                _penMilk_asFedPerPenAct_nonRfsl_CountAdjd = 0.0;

                _penMilk_asFedPerPenTgt_Rfsl = 0.0;
                _penMilk_asFedPerPenAct_Rfsl = 0.0;
                _penMilk_asFedPerPenAct_Rfsl_CountAdjd = 0.0;

                _penMilk_costPerPenTgt_nonRfsl = 0.0;
                _penMilk_costPerPenAct_nonRfsl = 0.0;
                _penMilk_costPerPenAct_nonRfsl_CountAdjd = 0.0;

                _penMilk_costPerPenTgt_Rfsl = 0.0;
                _penMilk_costPerPenAct_Rfsl = 0.0;
                _penMilk_costPerPenAct_Rfsl_CountAdjd = 0.0;

                _penMilk_mcostPerPenTgt_nonRfsl = 0.0;
                _penMilk_mcostPerPenAct_nonRfsl = 0.0;
                _penMilk_mcostPerPenAct_nonRfsl_CountAdjd = 0.0;

                _penMilk_mcostPerPenTgt_Rfsl = 0.0;
                _penMilk_mcostPerPenAct_Rfsl = 0.0;
                _penMilk_mcostPerPenAct_Rfsl_CountAdjd = 0.0;

                _penMilk_dmFedPerPenAct_Rfsl2 = 0.0;
                _penMilk_dmFedPerPenAct_Rfsl2_CountAdjd = 0.0;
                _penMilk_asFedPerPenAct_Rfsl2 = 0.0;
                _penMilk_asFedPerPenAct_Rfsl2_CountAdjd = 0.0;
                _penMilk_costPerPenAct_Rfsl2 = 0.0;
                _penMilk_costPerPenAct_Rfsl2_CountAdjd = 0.0;
                _penMilk_mcostPerPenAct_Rfsl2 = 0.0;
                _penMilk_mcostPerPenAct_Rfsl2_CountAdjd = 0.0;

                // The herd milk collections mirror the four pen milk collections and are cleared
                // the same way.
                _herdMilk_Days.Clear();
                _herdFcmMilk_Days.Clear();
                _herdEcmSnfMilk_Days.Clear();
                _herdEcmProtMilk_Days.Clear();

                // Unlike the pen block, the herd block keeps a separate count for each milk
                // variant (Fcm, EcmSnf, EcmProt) right here next to the plain milk count.
                _herdMilk_FeedTgtCount = 0;
                _herdMilk_FeedActCount = 0;
                _herdMilk_Count = 0;
                _herdFcmMilk_Count = 0;
                _herdEcmSnfMilk_Count = 0;
                _herdEcmProtMilk_Count = 0;
                // Daily prices are held as a double sum plus an int count rather than as a running
                // average. While both are zero, dividing one by the other as doubles gives NaN, so
                // an empty summary has no usable mean. With two days at 18.0 and 20.0, the sum is
                // 38.0 and the count is 2, which gives 19.0.
                _herdMilk_Price_SumOfDailyPrices = 0.0;
                _herdMilk_Price_NumOfDailyPrices = 0;
                // Missing amounts are counted per group-day here, while _herdMilk_NumAmts counts
                // amounts.
                _herdMilk_NumGroupDaysMissingAmts = 0;
                _herdMilk_NumGroupDaysWithAmts = 0;
                _herdMilk_NumAmts = 0;

                _herdMilk_Units = 0.0;
                _herdFcmMilk_Units = 0.0;
                _herdEcmSnfMilk_Units = 0.0;
                _herdEcmProtMilk_Units = 0.0;

                // One cost total for herd milk, followed by the same feed-family layout used for
                // pen milk.
                _herdMilk_Cost = 0.0;

                _herdMilk_dmFedPerPenTgt_nonRfsl = 0.0;
                _herdMilk_dmFedPerPenAct_nonRfsl = 0.0;
                _herdMilk_dmFedPerPenAct_nonRfsl_CountAdjd = 0.0;

                _herdMilk_dmFedPerPenTgt_Rfsl = 0.0;
                _herdMilk_dmFedPerPenAct_Rfsl = 0.0;
                _herdMilk_dmFedPerPenAct_Rfsl_CountAdjd = 0.0;

                _herdMilk_asFedPerPenTgt_nonRfsl = 0.0;
                _herdMilk_asFedPerPenAct_nonRfsl = 0.0;
                _herdMilk_asFedPerPenAct_nonRfsl_CountAdjd = 0.0;

                _herdMilk_asFedPerPenTgt_Rfsl = 0.0;
                _herdMilk_asFedPerPenAct_Rfsl = 0.0;
                _herdMilk_asFedPerPenAct_Rfsl_CountAdjd = 0.0;

                _herdMilk_costPerPenTgt_nonRfsl = 0.0;
                _herdMilk_costPerPenAct_nonRfsl = 0.0;
                _herdMilk_costPerPenAct_nonRfsl_CountAdjd = 0.0;

                _herdMilk_costPerPenTgt_Rfsl = 0.0;
                _herdMilk_costPerPenAct_Rfsl = 0.0;
                _herdMilk_costPerPenAct_Rfsl_CountAdjd = 0.0;

                _herdMilk_mcostPerPenTgt_nonRfsl = 0.0;
                _herdMilk_mcostPerPenAct_nonRfsl = 0.0;
                _herdMilk_mcostPerPenAct_nonRfsl_CountAdjd = 0.0;

                _herdMilk_mcostPerPenTgt_Rfsl = 0.0;
                _herdMilk_mcostPerPenAct_Rfsl = 0.0;
                _herdMilk_mcostPerPenAct_Rfsl_CountAdjd = 0.0;

                _herdMilk_dmFedPerPenAct_Rfsl2 = 0.0;
                _herdMilk_dmFedPerPenAct_Rfsl2_CountAdjd = 0.0;
                _herdMilk_asFedPerPenAct_Rfsl2 = 0.0;
                _herdMilk_asFedPerPenAct_Rfsl2_CountAdjd = 0.0;
                _herdMilk_costPerPenAct_Rfsl2 = 0.0;
                _herdMilk_costPerPenAct_Rfsl2_CountAdjd = 0.0;
                _herdMilk_mcostPerPenAct_Rfsl2 = 0.0;
                _herdMilk_mcostPerPenAct_Rfsl2_CountAdjd = 0.0;


                // Count of bulk milk weights, followed by three separate weight totals: measured,
                // broker and on-site.
                _herdMilk_numBulkMilkWeights = 0;
                _herdMilk_measuredWeightTtl = 0.0;
                _herdMilk_brokerWeightTtl = 0.0;
                _herdMilk_onsiteWeightTtl = 0.0;

                // Each milk component has a pair of fields: a Nonzero_TtlMilkUnits total and a
                // TtlCombUnits total. The members of each pair are reset together, so any ratio
                // between them starts at 0/0 and gives no value.
                _herdMilk_BfNonzero_TtlMilkUnits = 0.0;
                _herdMilk_Bf_TtlCombUnits = 0.0;

                _herdMilk_ProtNonzero_TtlMilkUnits = 0.0;
                _herdMilk_Prot_TtlCombUnits = 0.0;

                _herdMilk_LactNonzero_TtlMilkUnits = 0.0;
                _herdMilk_Lact_TtlCombUnits = 0.0;

                _herdMilk_SnfNonzero_TtlMilkUnits = 0.0;
                _herdMilk_Snf_TtlCombUnits = 0.0;

                _herdMilk_OsNonzero_TtlMilkUnits = 0.0;
                _herdMilk_Os_TtlCombUnits = 0.0;

                _herdMilk_SccNonzero_TtlMilkUnits = 0.0;
                _herdMilk_Scc_TtlCombUnits = 0.0;

                _herdMilk_SpcNonzero_TtlMilkUnits = 0.0;
                _herdMilk_Spc_TtlCombUnits = 0.0;

                _herdMilk_LpcNonzero_TtlMilkUnits = 0.0;
                _herdMilk_Lpc_TtlCombUnits = 0.0;

                _herdMilk_PicNonzero_TtlMilkUnits = 0.0;
                _herdMilk_Pic_TtlCombUnits = 0.0;

                _herdMilk_ColiNonzero_TtlMilkUnits = 0.0;
                _herdMilk_Coli_TtlCombUnits = 0.0;

                _herdMilk_FrzpNonzero_TtlMilkUnits = 0.0;
                _herdMilk_Frzp_TtlCombUnits = 0.0;

                _herdMilk_TempNonzero_TtlMilkUnits = 0.0;
                _herdMilk_Temp_TtlCombUnits = 0.0;

                _herdMilk_MunNonzero_TtlMilkUnits = 0.0;
                _herdMilk_Mun_TtlCombUnits = 0.0;

                // Unloading response counters: the number of actions that have response info and
                // the largest movement seen, both back to zero.
                _unlding_NumActions_HasContRespInfo = 0;
                _unlding_MaxMovement = 0;

                // The transition and movement alert groups each hold a number of unloading actions
                // and a total of per-action maximums.
                _alertAmt_Transition_NumUnldingActs = 0;
                _alertAmt_Transition_TtlOf_MaxPerAction = 0;

                _alertAmt_Movement_NumUnldingActs = 0;
                _alertAmt_Movement_TtlOf_MaxPerAction = 0;

                // Each animal measure from here down resets a total, a count and a hasAll flag.
                // Its Exp twin resets only a total and a count, with no flag.
                _dim_Ttl = 0;
                _dim_Count = 0;
                // hasAll starts true rather than false, so a summary with nothing added reads as
                // complete. Only a later assignment of false changes that.
                _dim_hasAll = true;

                _dimExp_Ttl = 0;
                _dimExp_Count = 0;

                _dcc_Ttl = 0;
                _dcc_Count = 0;
                _dcc_hasAll = true;

                _dccExp_Ttl = 0;
                _dccExp_Count = 0;

                // The percpreg, age, animalWt, bodyScore, lact and tdMilk groups repeat the same
                // total, count and flag pattern, and their Exp twins again lack the flag.
                _percpreg_Ttl = 0;
                _percpreg_Count = 0;
                _percpreg_hasAll = true;

                _percpregExp_Ttl = 0;
                _percpregExp_Count = 0;

                _age_Ttl = 0;
                _age_Count = 0;
                _age_hasAll = true;

                _ageExp_Ttl = 0;
                _ageExp_Count = 0;

                _animalWt_Ttl = 0;
                _animalWt_Count = 0;
                _animalWt_hasAll = true;

                _animalWtExp_Ttl = 0;
                _animalWtExp_Count = 0;

                _bodyScore_Ttl = 0;
                _bodyScore_Count = 0;
                _bodyScore_hasAll = true;

                _bodyScoreExp_Ttl = 0;
                _bodyScoreExp_Count = 0;

                _lact_Ttl = 0;
                _lact_Count = 0;
                _lact_hasAll = true;

                _lactExp_Ttl = 0;
                _lactExp_Count = 0;

                _tdMilk_Ttl = 0;
                _tdMilk_Count = 0;
                _tdMilk_hasAll = true;

                _tdMilkExp_Ttl = 0;
                _tdMilkExp_Count = 0;

                // The td component groups (Bf, Prot, Snf, Lactose, Os, Scc, Mun) pair a component
                // Units total with a MilkUnits total instead of a total and a count. Each still
                // has a hasAll flag, and each Exp twin holds only the two unit totals.
                _tdBfUnits = 0;
                _tdBfMilkUnits = 0;
                _tdBf_hasAll = true;

                _tdBfExpUnits = 0;
                _tdBfExpMilkUnits = 0;

                _tdProtUnits = 0;
                _tdProtMilkUnits = 0;
                _tdProt_hasAll = true;

                _tdProtExpUnits = 0;
                _tdProtExpMilkUnits = 0;

                _tdSnfUnits = 0;
                _tdSnfMilkUnits = 0;
                _tdSnf_hasAll = true;

                _tdSnfExpUnits = 0;
                _tdSnfExpMilkUnits = 0;

                _tdLactoseUnits = 0;
                _tdLactoseMilkUnits = 0;
                _tdLactose_hasAll = true;

                _tdLactoseExpUnits = 0;
                _tdLactoseExpMilkUnits = 0;

                _tdOsUnits = 0;
                _tdOsMilkUnits = 0;
                _tdOs_hasAll = true;

                _tdOsExpUnits = 0;
                _tdOsExpMilkUnits = 0;

                _tdSccUnits = 0;
                _tdSccMilkUnits = 0;
                _tdScc_hasAll = true;

                _tdSccExpUnits = 0;
                _tdSccExpMilkUnits = 0;

                _tdMunUnits = 0;
                _tdMunMilkUnits = 0;
                _tdMun_hasAll = true;

                _tdMunExpUnits = 0;
                _tdMunExpMilkUnits = 0;

                // Per-day lactation period collection, emptied in place.
                _lactPeriod_Days.Clear();

                // Each lactation-period group keeps an AllCount, a Count and a hasAll flag. There
                // are three periods each for lact1 and lact2, and all flags start true.
                _lact1Period1_AllCount = 0;
                _lact1Period1_Count = 0;
                _lact1Period1_hasAll = true;

                _lact1Period2_AllCount = 0;
                _lact1Period2_Count = 0;
                _lact1Period2_hasAll = true;

                _lact1Period3_AllCount = 0;
                _lact1Period3_Count = 0;
                _lact1Period3_hasAll = true;


                _lact2Period1_AllCount = 0;
                _lact2Period1_Count = 0;
                _lact2Period1_hasAll = true;

                _lact2Period2_AllCount = 0;
                _lact2Period2_Count = 0;
                _lact2Period2_hasAll = true;

                _lact2Period3_AllCount = 0;
                _lact2Period3_Count = 0;
                _lact2Period3_hasAll = true;

                // The dcc191 groups add a double dccTtl to the same AllCount, Count and hasAll
                // layout, for lact1 and for lact2.
                _dcc191Lact1_AllCount = 0;
                _dcc191Lact1_Count = 0;
                _dcc191Lact1_hasAll = true;
                _dcc191Lact1_dccTtl = 0.0;

                _dcc191Lact2_AllCount = 0;
                _dcc191Lact2_Count = 0;
                _dcc191Lact2_hasAll = true;
                _dcc191Lact2_dccTtl = 0.0;

                // Pen-level counts and unit totals for the Fcm, EcmSnf and EcmProt variants. Their
                // per-day collections were cleared together with _penMilk_Days above.
                _penFcmMilk_Count = 0;
                _penFcmMilk_Units = 0.0;

                _penEcmSnfMilk_Count = 0;
                _penEcmSnfMilk_Units = 0.0;

                _penEcmProtMilk_Count = 0;
                _penEcmProtMilk_Units = 0.0;

                // The pen component pairs cover Bf, Prot, Lact, Snf, Os, Scc and Mun. The herd set
                // above also includes Spc, Lpc, Pic, Coli, Frzp and Temp.
                _penMilk_BfNonzero_TtlMilkUnits = 0.0;
                _penMilk_Bf_TtlCombUnits = 0.0;

                _penMilk_ProtNonzero_TtlMilkUnits = 0.0;
                _penMilk_Prot_TtlCombUnits = 0.0;

                _penMilk_LactNonzero_TtlMilkUnits = 0.0;
                _penMilk_Lact_TtlCombUnits = 0.0;

                _penMilk_SnfNonzero_TtlMilkUnits = 0.0;
                _penMilk_Snf_TtlCombUnits = 0.0;

                _penMilk_OsNonzero_TtlMilkUnits = 0.0;
                _penMilk_Os_TtlCombUnits = 0.0;

                _penMilk_SccNonzero_TtlMilkUnits = 0.0;
                _penMilk_Scc_TtlCombUnits = 0.0;

                _penMilk_MunNonzero_TtlMilkUnits = 0.0;
                _penMilk_Mun_TtlCombUnits = 0.0;

                // Weather totals share a single day count, _numWeatherDays, rather than one count
                // per total.
                _numWeatherDays = 0;

                _highTemperature_Ttl = 0;
                _lowTemperature_Ttl = 0;
                _avgTemperature_Ttl = 0;

                _highHeatIndex_Ttl = 0;
                _lowHeatIndex_Ttl = 0;

                _highWindChillTemperature_Ttl = 0;
                _lowWindChillTemperature_Ttl = 0;
                _avgWindChillTemperature_Ttl = 0;

                _avgRelativeHumidity_Ttl = 0;
                _avgWindSpeed_Ttl = 0;

                // Sunshine and precipitation totals are reset with 0.0 literals, while the
                // temperature, heat index, wind and humidity totals above use 0.
                _percentSunshine_Ttl = 0.0;
                _totalHoursSunshine_Ttl = 0.0;

                _totalPrecipitation_Ttl = 0.0;

                // Pen Zin accumulators: ECM, ECM adjusted with and without maintenance, and
                // dry-matter intake. A single count of adjusted values follows them.
                _penMilk_ZinEcm_Accum = 0.0;
                _penMilk_ZinEcmAdjWithoutMaint_Accum = 0.0;
                _penMilk_ZinEcmAdjWithMaint_Accum = 0.0;
                _penMilk_ZinDmIntake_Accum = 0.0;

                _penMilk_ZinAdjValuesAvail_Count = 0;

                // Each Zin loss or gain factor has its own Count and Accum pair: heifer growth,
                // heat stress, cold stress, maintenance, walking, stage of lactation and
                // pregnancy.
                _penMilk_ZinEcmLossGainForHfrGrowth_Count = 0;
                _penMilk_ZinEcmLossGainForHfrGrowth_Accum = 0.0;

                _penMilk_ZinEcmLossForHeatStress_Count = 0;
                _penMilk_ZinEcmLossForHeatStress_Accum = 0.0;

                _penMilk_ZinEcmLossForColdStress_Count = 0;
                _penMilk_ZinEcmLossForColdStress_Accum = 0.0;

                _penMilk_ZinEcmLossForMaintenance_Count = 0;
                _penMilk_ZinEcmLossForMaintenance_Accum = 0.0;

                _penMilk_ZinEcmLossForWalking_Count = 0;
                _penMilk_ZinEcmLossForWalking_Accum = 0.0;

                _penMilk_ZinEcmLossGainForStageOfLactation_Count = 0;
                _penMilk_ZinEcmLossGainForStageOfLactation_Accum = 0.0;

                _penMilk_ZinEcmLossForPregnancy_Count = 0;
                _penMilk_ZinEcmLossForPregnancy_Accum = 0.0;

                // The herd Zin block mirrors the pen block. The heifer-growth pair is named
                // _herdMilk_ZinEcmLossGainHfrGrowth without the For that appears in the pen name,
                // so a search on the pen name will not find it.
                _herdMilk_ZinEcm_Accum = 0.0;
                _herdMilk_ZinEcmAdjWithoutMaint_Accum = 0.0;
                _herdMilk_ZinEcmAdjWithMaint_Accum = 0.0;
                _herdMilk_ZinDmIntake_Accum = 0.0;

                _herdMilk_ZinAdjValuesAvail_Count = 0;

                _herdMilk_ZinEcmLossGainHfrGrowth_Count = 0;
                _herdMilk_ZinEcmLossGainHfrGrowth_Accum = 0.0;

                _herdMilk_ZinEcmLossForHeatStress_Count = 0;
                _herdMilk_ZinEcmLossForHeatStress_Accum = 0.0;

                _herdMilk_ZinEcmLossForColdStress_Count = 0;
                _herdMilk_ZinEcmLossForColdStress_Accum = 0.0;

                _herdMilk_ZinEcmLossForMaintenance_Count = 0;
                _herdMilk_ZinEcmLossForMaintenance_Accum = 0.0;

                _herdMilk_ZinEcmLossForWalking_Count = 0;
                _herdMilk_ZinEcmLossForWalking_Accum = 0.0;

                _herdMilk_ZinEcmLossGainForStageOfLactation_Count = 0;
                _herdMilk_ZinEcmLossGainForStageOfLactation_Accum = 0.0;

                _herdMilk_ZinEcmLossForPregnancy_Count = 0;
                _herdMilk_ZinEcmLossForPregnancy_Accum = 0.0;

                // Individual Ingredient Nutrients
                _dmFedPerPenTgt_NonRfsl_WithCrudeProtein_FromHpfdOnly = 0.0;
                // Each nutrient group to the end of the method resets four fields together: a
                // dry-matter total, a nutrient total, and two int counts, NumAmts and NumPossAmts.
                _dmFedPerPenTgt_NonRfsl_WithCrudeProtein_FromHpfdOnly_CrudeProtein = 0.0;
                _dmFedPerPenTgt_NonRfsl_WithCrudeProtein_FromHpfdOnly_NumAmts = 0;
                _dmFedPerPenTgt_NonRfsl_WithCrudeProtein_FromHpfdOnly_NumPossAmts = 0;

                // Nel, Adf, Ndf, Nfc, calcium, phosphorus, fat, magnesium, potassium, sodium and
                // nitrogen all follow the same four-field layout as crude protein.
                _dmFedPerPenTgt_NonRfsl_WithNel_FromHpfdOnly = 0.0;
                _dmFedPerPenTgt_NonRfsl_WithNel_FromHpfdOnly_Nel = 0.0;
                _dmFedPerPenTgt_NonRfsl_WithNel_FromHpfdOnly_NumAmts = 0;
                _dmFedPerPenTgt_NonRfsl_WithNel_FromHpfdOnly_NumPossAmts = 0;

                _dmFedPerPenTgt_NonRfsl_WithAdf_FromHpfdOnly = 0.0;
                _dmFedPerPenTgt_NonRfsl_WithAdf_FromHpfdOnly_Adf = 0.0;
                _dmFedPerPenTgt_NonRfsl_WithAdf_FromHpfdOnly_NumAmts = 0;
                _dmFedPerPenTgt_NonRfsl_WithAdf_FromHpfdOnly_NumPossAmts = 0;

                _dmFedPerPenTgt_NonRfsl_WithNdf_FromHpfdOnly = 0.0;
                _dmFedPerPenTgt_NonRfsl_WithNdf_FromHpfdOnly_Ndf = 0.0;
                _dmFedPerPenTgt_NonRfsl_WithNdf_FromHpfdOnly_NumAmts = 0;
                _dmFedPerPenTgt_NonRfsl_WithNdf_FromHpfdOnly_NumPossAmts = 0;

                _dmFedPerPenTgt_NonRfsl_WithNfc_FromHpfdOnly = 0.0;
                _dmFedPerPenTgt_NonRfsl_WithNfc_FromHpfdOnly_Nfc = 0.0;
                _dmFedPerPenTgt_NonRfsl_WithNfc_FromHpfdOnly_NumAmts = 0;
                _dmFedPerPenTgt_NonRfsl_WithNfc_FromHpfdOnly_NumPossAmts = 0;

                _dmFedPerPenTgt_NonRfsl_WithCalcium_FromHpfdOnly = 0.0;
                _dmFedPerPenTgt_NonRfsl_WithCalcium_FromHpfdOnly_Calcium = 0.0;
                _dmFedPerPenTgt_NonRfsl_WithCalcium_FromHpfdOnly_NumAmts = 0;
                _dmFedPerPenTgt_NonRfsl_WithCalcium_FromHpfdOnly_NumPossAmts = 0;

                _dmFedPerPenTgt_NonRfsl_WithPhosphorus_FromHpfdOnly = 0.0;
                _dmFedPerPenTgt_NonRfsl_WithPhosphorus_FromHpfdOnly_Phosphorus = 0.0;
                _dmFedPerPenTgt_NonRfsl_WithPhosphorus_FromHpfdOnly_NumAmts = 0;
                _dmFedPerPenTgt_NonRfsl_WithPhosphorus_FromHpfdOnly_NumPossAmts = 0;

                _dmFedPerPenTgt_NonRfsl_WithFat_FromHpfdOnly = 0.0;
                _dmFedPerPenTgt_NonRfsl_WithFat_FromHpfdOnly_Fat = 0.0;
                _dmFedPerPenTgt_NonRfsl_WithFat_FromHpfdOnly_NumAmts = 0;
                _dmFedPerPenTgt_NonRfsl_WithFat_FromHpfdOnly_NumPossAmts = 0;

                _dmFedPerPenTgt_NonRfsl_WithMagnesium_FromHpfdOnly = 0.0;
                _dmFedPerPenTgt_NonRfsl_WithMagnesium_FromHpfdOnly_Magnesium = 0.0;
                _dmFedPerPenTgt_NonRfsl_WithMagnesium_FromHpfdOnly_NumAmts = 0;
                _dmFedPerPenTgt_NonRfsl_WithMagnesium_FromHpfdOnly_NumPossAmts = 0;

                _dmFedPerPenTgt_NonRfsl_WithPotassium_FromHpfdOnly = 0.0;
                _dmFedPerPenTgt_NonRfsl_WithPotassium_FromHpfdOnly_Potassium = 0.0;
                _dmFedPerPenTgt_NonRfsl_WithPotassium_FromHpfdOnly_NumAmts = 0;
                _dmFedPerPenTgt_NonRfsl_WithPotassium_FromHpfdOnly_NumPossAmts = 0;

                _dmFedPerPenTgt_NonRfsl_WithSodium_FromHpfdOnly = 0.0;
                _dmFedPerPenTgt_NonRfsl_WithSodium_FromHpfdOnly_Sodium = 0.0;
                _dmFedPerPenTgt_NonRfsl_WithSodium_FromHpfdOnly_NumAmts = 0;
                _dmFedPerPenTgt_NonRfsl_WithSodium_FromHpfdOnly_NumPossAmts = 0;

                _dmFedPerPenTgt_NonRfsl_WithNitrogen_FromHpfdOnly = 0.0;
                _dmFedPerPenTgt_NonRfsl_WithNitrogen_FromHpfdOnly_Nitrogen = 0.0;
                _dmFedPerPenTgt_NonRfsl_WithNitrogen_FromHpfdOnly_NumAmts = 0;
                _dmFedPerPenTgt_NonRfsl_WithNitrogen_FromHpfdOnly_NumPossAmts = 0;
            }

            catch (Exception ex)
            {
                // The error is logged against the current method at the bException level. _ezDB
                // must be usable here; if this call itself throws, that exception leaves
                // Initialize instead of Failed being returned.
                _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                // Fields reset before the throw stay reset and later fields are not reached, so
                // the caller should treat the object as not initialized.
                return EZRC.Failed;
            }

            // Reached only when every step in the try completed, so rc is still EZRC.Successful.
            return rc;
        }
        #endregion Container Initialization
    }
}
