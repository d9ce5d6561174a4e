/*
 * Turns running totals, counts and "has all" flags kept on the pen summary into read-only
 * averages, ratios and per-day rates. Each figure is paired with a change against the summary held
 * in _prevSmry. Every value is computed on read from fields filled elsewhere, so those fields must
 * be fully accumulated before any getter here is read. A missing or unusable value is reported as
 * double.MinValue, or int.MinValue for the integer alert changes, instead of zero or NaN. Each
 * change getter passes that marker on whenever there is no previous summary or either side lacks a
 * value, so callers must test for the markers before formatting or summing.
 */
using System.Windows.Forms;

using EZfeed.Common;

namespace RENREVIO.EzFeed.EzUtility
{
    public partial class HistPenSmry : HistSmry
    {
        #region Inventory

        /// <summary>
        /// Plain subtraction of two per-head daily figures with no marker or null handling of its
        /// own; for example, 70.0 minus 8.5 gives 61.5.
        /// </summary>
        public double InventoryStatementUsingAllCountForTotalLine_PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostActwRfslPerHdDailyAvg => InventoryStatementUsingAllCountForTotalLine_PenMilk_PerHdDailyAvgValue - PenMilk_Trimmed_CostAct_wRfsl_PerHdDailyAvg;

        #endregion

        #region Transition and Movement
        /// <summary>
        /// Returns the raw _countAct widened to double; unlike the averages below it never returns
        /// a no-value marker.
        /// </summary>
        public double InventoryStatementUsingAllCountForTotalLine_ActCountUsed => _countAct;
        /// <summary>
        /// The four alert getters return their accumulated fields unchanged, with no marker, so
        /// they always yield a real number.
        /// </summary>
        public int TransitionAlert_NumUnldingActs => _alertAmt_Transition_NumUnldingActs;
        public int TransitionAlert_TtlLbs => _alertAmt_Transition_TtlOf_MaxPerAction;
        public int MovementAlert_NumUnldingActs => _alertAmt_Movement_NumUnldingActs;
        public int MovementAlert_TtlLbs => _alertAmt_Movement_TtlOf_MaxPerAction;
        /// <summary>
        /// With no previous summary the change is int.MinValue rather than 0, which keeps "no
        /// history" distinct from "no change". Otherwise it is a plain difference: 5 unloading acts
        /// now against 3 before gives 2.
        /// </summary>
        public int ChangefromPrev_TransitionAlert_NumUnldingActs => _prevSmry == null ? int.MinValue : 
            TransitionAlert_NumUnldingActs - _prevSmry.TransitionAlert_NumUnldingActs;
        /// <summary>
        /// Same rule as the unloading-act change, applied to the alert total; 400 now against 650
        /// before gives -250.
        /// </summary>
        public int ChangefromPrev_TransitionAlert_TtlLbs => _prevSmry == null ? int.MinValue :
            TransitionAlert_TtlLbs - _prevSmry.TransitionAlert_TtlLbs;
        /// <summary>
        /// Movement-alert act change, with int.MinValue when there is no previous summary.
        /// </summary>
        public int ChangefromPrev_MovementAlert_NumUnldingActs => _prevSmry == null ? int.MinValue :
            MovementAlert_NumUnldingActs - _prevSmry.MovementAlert_NumUnldingActs;
        /// <summary>
        /// Movement-alert total change; like the other alert changes it needs no marker check on
        /// the values, because the alert getters never return one.
        /// </summary>
        public int ChangefromPrev_MovementAlert_TtlLbs => _prevSmry == null ? int.MinValue :
            MovementAlert_TtlLbs - _prevSmry.MovementAlert_TtlLbs;
        /// <summary>
        /// Total movement exactly as stored; Movement_Avg divides this same field.
        /// </summary>
        public int Movement_Ttl => _unlding_MaxMovement;
        /// <summary>
        /// The getter returns int, so both operands are integer and the division truncates: a total
        /// of 7 over 2 actions gives 3, not 3.5. With no actions that have response info it returns
        /// 0, not a marker, so an empty pen reads as zero movement.
        /// </summary>
        public int Movement_Avg => _unlding_NumActions_HasContRespInfo > 0 ?
            _unlding_MaxMovement / _unlding_NumActions_HasContRespInfo : 0;
        /// <summary>
        /// Movement values never carry a marker, so only a missing previous summary yields
        /// double.MinValue; an empty pen compared with a busy one gives a real negative difference.
        /// </summary>
        public double ChangefromPrev_Movement_Ttl => _prevSmry == null ? double.MinValue :
            Movement_Ttl - _prevSmry.Movement_Ttl;
        /// <summary>
        /// Because Movement_Avg truncates, this change is a difference of whole numbers even though
        /// it is typed double.
        /// </summary>
        public double ChangefromPrev_Movement_Avg => _prevSmry == null ? double.MinValue :
            Movement_Avg - _prevSmry.Movement_Avg;
        #endregion

        #region Dim and Dcc
        /// <summary>
        /// Total-over-count average, produced only when _dim_hasAll is set and the count is
        /// positive, and otherwise double.MinValue; for example, a total of 1500 over 10 head gives
        /// 150. The count test also keeps the division from ever running with a zero divisor.
        /// </summary>
        public double Dim_WAvg => _dim_hasAll && _dim_Count > 0 ? _dim_Ttl / _dim_Count : double.MinValue;
        /// <summary>
        /// Three guards are checked in order: no previous summary, no current value and no previous
        /// value. Any one of them gives double.MinValue, so a marker is never subtracted into a
        /// huge false change. With 150 now and 140 before, the result is 10.
        /// </summary>
        public double ChangefromPrev_Dim_WAvg => _prevSmry == null || Dim_WAvg == double.MinValue || 
            _prevSmry.Dim_WAvg == double.MinValue ? double.MinValue : Dim_WAvg - _prevSmry.Dim_WAvg;
        /// <summary>
        /// The Exp form skips the hasAll test and needs only a positive count, so it can have a
        /// value while Dim_WAvg is the marker.
        /// </summary>
        public double DimExp_WAvg => _dimExp_Count > 0 ? _dimExp_Ttl / _dimExp_Count : double.MinValue;
        /// <summary>
        /// Change for the Exp form, guarded the same three ways.
        /// </summary>
        public double ChangefromPrev_DimExp_WAvg => _prevSmry == null || DimExp_WAvg == double.MinValue ||
            _prevSmry.DimExp_WAvg == double.MinValue ? double.MinValue : DimExp_WAvg - _prevSmry.DimExp_WAvg;
        /// <summary>
        /// Same gating as Dim_WAvg, using _dcc_hasAll and its own count; a total of 2400 over 16
        /// gives 150.
        /// </summary>
        public double Dcc_WAvg => _dcc_hasAll && _dcc_Count > 0 ? _dcc_Ttl / _dcc_Count : double.MinValue;
        /// <summary>
        /// Marker when either summary lacks a value or there is no previous summary; otherwise the
        /// current value minus the previous one.
        /// </summary>
        public double ChangefromPrev_Dcc_WAvg => _prevSmry == null || Dcc_WAvg == double.MinValue ||
            _prevSmry.Dcc_WAvg == double.MinValue ? double.MinValue : Dcc_WAvg - _prevSmry.Dcc_WAvg;
        /// <summary>
        /// Count-only gate, as with the other Exp forms.
        /// </summary>
        public double DccExp_WAvg => _dccExp_Count > 0 ? _dccExp_Ttl / _dccExp_Count : double.MinValue;
        public double ChangefromPrev_DccExp_WAvg => _prevSmry == null || DccExp_WAvg == double.MinValue ||
            _prevSmry.DccExp_WAvg == double.MinValue ? double.MinValue : DccExp_WAvg - _prevSmry.DccExp_WAvg;
        #endregion

        #region Pregnancy
        /// <summary>
        /// Gated by _percpreg_hasAll and a positive count. The ratio is returned as computed, with
        /// no scaling by 100 in this getter.
        /// </summary>
        public double Percpreg_WAvg => _percpreg_hasAll && _percpreg_Count > 0 ? _percpreg_Ttl / _percpreg_Count : double.MinValue;
        /// <summary>
        /// Change between the two summaries' values, or the marker under the usual three guards.
        /// </summary>
        public double ChangefromPrev_Percpreg_WAvg => _prevSmry == null || Percpreg_WAvg == double.MinValue ||
            _prevSmry.Percpreg_WAvg == double.MinValue ? double.MinValue : Percpreg_WAvg - _prevSmry.Percpreg_WAvg;
        /// <summary>
        /// Needs only a positive count, so it can have a value when Percpreg_WAvg does not.
        /// </summary>
        public double PercpregExp_WAvg => _percpregExp_Count > 0 ? _percpregExp_Ttl / _percpregExp_Count : double.MinValue;
        public double ChangefromPrev_PercpregExp_WAvg => _prevSmry == null || PercpregExp_WAvg == double.MinValue ||
            _prevSmry.PercpregExp_WAvg == double.MinValue ? double.MinValue : PercpregExp_WAvg - _prevSmry.PercpregExp_WAvg;

        #endregion

        #region Animal Info
        /// <summary>
        /// Follows the hasAll-plus-positive-count rule; a total of 360 over 12 gives 30.
        /// </summary>
        public double Age_WAvg => _age_hasAll && _age_Count > 0 ? _age_Ttl / _age_Count : double.MinValue;
        /// <summary>
        /// Same three-way guard; an age average of 30 now against 28 before gives 2.
        /// </summary>
        public double ChangefromPrev_Age_WAvg => _prevSmry == null || Age_WAvg == double.MinValue ||
            _prevSmry.Age_WAvg == double.MinValue ? double.MinValue : Age_WAvg - _prevSmry.Age_WAvg;
        /// <summary>
        /// Count-only Exp form of the age average.
        /// </summary>
        public double AgeExp_WAvg => _ageExp_Count > 0 ? _ageExp_Ttl / _ageExp_Count : double.MinValue;
        public double ChangefromPrev_AgeExp_WAvg => _prevSmry == null || AgeExp_WAvg == double.MinValue ||
            _prevSmry.AgeExp_WAvg == double.MinValue ? double.MinValue : AgeExp_WAvg - _prevSmry.AgeExp_WAvg;
        /// <summary>
        /// Weight average gated by _animalWt_hasAll; a total of 13500 over 10 gives 1350.
        /// </summary>
        public double AnimalWt_WAvg => _animalWt_hasAll && _animalWt_Count > 0 ? _animalWt_Ttl / _animalWt_Count : double.MinValue;
        public double ChangefromPrev_AnimalWt_WAvg => _prevSmry == null || AnimalWt_WAvg == double.MinValue ||
            _prevSmry.AnimalWt_WAvg == double.MinValue ? double.MinValue : AnimalWt_WAvg - _prevSmry.AnimalWt_WAvg;
        /// <summary>
        /// Exp weight average, which needs only a positive count.
        /// </summary>
        public double AnimalWtExp_WAvg => _animalWtExp_Count > 0 ? _animalWtExp_Ttl / _animalWtExp_Count : double.MinValue;
        public double ChangefromPrev_AnimalWtExp_WAvg => _prevSmry == null || AnimalWtExp_WAvg == double.MinValue ||
            _prevSmry.AnimalWtExp_WAvg == double.MinValue ? double.MinValue : AnimalWtExp_WAvg - _prevSmry.AnimalWtExp_WAvg;
        /// <summary>
        /// Body score average; a single animal without the hasAll condition holding turns the whole
        /// value into the marker, even if the count is positive.
        /// </summary>
        public double BodyScore_WAvg => _bodyScore_hasAll && _bodyScore_Count > 0 ? _bodyScore_Ttl / _bodyScore_Count : double.MinValue;
        public double ChangefromPrev_BodyScore_WAvg => _prevSmry == null || BodyScore_WAvg == double.MinValue ||
            _prevSmry.BodyScore_WAvg == double.MinValue ? double.MinValue : BodyScore_WAvg - _prevSmry.BodyScore_WAvg;
        /// <summary>
        /// Exp body score, gated by count alone.
        /// </summary>
        public double BodyScoreExp_WAvg => _bodyScoreExp_Count > 0 ? _bodyScoreExp_Ttl / _bodyScoreExp_Count : double.MinValue;
        public double ChangefromPrev_BodyScoreExp_WAvg => _prevSmry == null || BodyScoreExp_WAvg == double.MinValue ||
            _prevSmry.BodyScoreExp_WAvg == double.MinValue ? double.MinValue : BodyScoreExp_WAvg - _prevSmry.BodyScoreExp_WAvg;

        #endregion

        #region mstr

        /// <summary>
        /// Lact average under the same hasAll and count rule.
        /// </summary>
        public double Lact_WAvg => _lact_hasAll && _lact_Count > 0 ? _lact_Ttl / _lact_Count : double.MinValue;
        public double ChangefromPrev_Lact_WAvg => _prevSmry == null || Lact_WAvg == double.MinValue ||
            _prevSmry.Lact_WAvg == double.MinValue ? double.MinValue : Lact_WAvg - _prevSmry.Lact_WAvg;
        /// <summary>
        /// Count-only Exp form of Lact.
        /// </summary>
        public double LactExp_WAvg => _lactExp_Count > 0 ? _lactExp_Ttl / _lactExp_Count : double.MinValue;
        public double ChangefromPrev_LactExp_WAvg => _prevSmry == null || LactExp_WAvg == double.MinValue ||
            _prevSmry.LactExp_WAvg == double.MinValue ? double.MinValue : LactExp_WAvg - _prevSmry.LactExp_WAvg;
        #endregion

        #region Milk
        /// <summary>
        /// Test-day milk average: total over count when _tdMilk_hasAll holds; 1600 over 20 gives
        /// 80.
        /// </summary>
        public double TdMilk_WAvg => _tdMilk_hasAll && _tdMilk_Count > 0 ? _tdMilk_Ttl / _tdMilk_Count : double.MinValue;
        public double ChangefromPrev_TdMilk_WAvg => _prevSmry == null || TdMilk_WAvg == double.MinValue ||
            _prevSmry.TdMilk_WAvg == double.MinValue ? double.MinValue : TdMilk_WAvg - _prevSmry.TdMilk_WAvg;
        /// <summary>
        /// Exp milk average, which needs only a positive count.
        /// </summary>
        public double TdMilkExp_WAvg => _tdMilkExp_Count > 0 ? _tdMilkExp_Ttl / _tdMilkExp_Count : double.MinValue;
        public double ChangefromPrev_TdMilkExp_WAvg => _prevSmry == null || TdMilkExp_WAvg == double.MinValue ||
            _prevSmry.TdMilkExp_WAvg == double.MinValue ? double.MinValue : TdMilkExp_WAvg - _prevSmry.TdMilkExp_WAvg;
        #endregion

        #region Tst - BF
        /// <summary>
        /// The divisor is the accumulated milk total, not a head count: the component total is
        /// divided by the milk it was summed against. For example, 3.2 over 80 gives 0.04. Both the
        /// hasAll flag and a positive milk total are needed.
        /// </summary>
        public double TdBfPerc_WAvg => _tdBf_hasAll && _tdBfMilkUnits > 0 ? _tdBfUnits / _tdBfMilkUnits : double.MinValue;
        /// <summary>
        /// Change in the component ratio, or the marker if either side has no value.
        /// </summary>
        public double ChangefromPrev_TdBfPerc_WAvg => _prevSmry == null || TdBfPerc_WAvg == double.MinValue ||
            _prevSmry.TdBfPerc_WAvg == double.MinValue ? double.MinValue : TdBfPerc_WAvg - _prevSmry.TdBfPerc_WAvg;
        /// <summary>
        /// Exp form: only a positive milk total is required.
        /// </summary>
        public double TdBfPercExp_WAvg => _tdBfExpMilkUnits > 0 ? _tdBfExpUnits / _tdBfExpMilkUnits : double.MinValue;
        public double ChangefromPrev_TdBfPercExp_WAvg => _prevSmry == null || TdBfPercExp_WAvg == double.MinValue ||
            _prevSmry.TdBfPercExp_WAvg == double.MinValue ? double.MinValue : TdBfPercExp_WAvg - _prevSmry.TdBfPercExp_WAvg;
        #endregion

        #region TST - Prot
        /// <summary>
        /// Protein ratio built the same way, component total over milk total: 2.6 over 80 gives
        /// 0.0325.
        /// </summary>
        public double TdProtPerc_WAvg => _tdProt_hasAll && _tdProtMilkUnits > 0 ? _tdProtUnits / _tdProtMilkUnits : double.MinValue;
        public double ChangefromPrev_TdProtPerc_WAvg => _prevSmry == null || TdProtPerc_WAvg == double.MinValue ||
            _prevSmry.TdProtPerc_WAvg == double.MinValue ? double.MinValue : TdProtPerc_WAvg - _prevSmry.TdProtPerc_WAvg;
        /// <summary>
        /// Exp protein ratio, gated by its milk total alone.
        /// </summary>
        public double TdProtPercExp_WAvg => _tdProtExpMilkUnits > 0 ? _tdProtExpUnits / _tdProtExpMilkUnits : double.MinValue;
        public double ChangefromPrev_TdProtPercExp_WAvg => _prevSmry == null || TdProtPercExp_WAvg == double.MinValue ||
            _prevSmry.TdProtPercExp_WAvg == double.MinValue ? double.MinValue : TdProtPercExp_WAvg - _prevSmry.TdProtPercExp_WAvg;
        #endregion

        #region Tst - Snf
        /// <summary>
        /// Snf ratio; a milk total of 0 or a cleared hasAll flag gives the marker.
        /// </summary>
        public double TdSnfPerc_WAvg => _tdSnf_hasAll && _tdSnfMilkUnits > 0 ? _tdSnfUnits / _tdSnfMilkUnits : double.MinValue;
        public double ChangefromPrev_TdSnfPerc_WAvg => _prevSmry == null || TdSnfPerc_WAvg == double.MinValue ||
            _prevSmry.TdSnfPerc_WAvg == double.MinValue ? double.MinValue : TdSnfPerc_WAvg - _prevSmry.TdSnfPerc_WAvg;
        /// <summary>
        /// Exp Snf ratio with the count-only style gate on its milk total.
        /// </summary>
        public double TdSnfPercExp_WAvg => _tdSnfExpMilkUnits > 0 ? _tdSnfExpUnits / _tdSnfExpMilkUnits : double.MinValue;
        public double ChangefromPrev_TdSnfPercExp_WAvg => _prevSmry == null || TdSnfPercExp_WAvg == double.MinValue ||
            _prevSmry.TdSnfPercExp_WAvg == double.MinValue ? double.MinValue : TdSnfPercExp_WAvg - _prevSmry.TdSnfPercExp_WAvg;
        #endregion

        #region TST - Lactose
        /// <summary>
        /// Lactose ratio under the same hasAll and milk-total rule.
        /// </summary>
        public double TdLactosePerc_WAvg => _tdLactose_hasAll && _tdLactoseMilkUnits > 0 ? _tdLactoseUnits / _tdLactoseMilkUnits : double.MinValue;
        public double ChangefromPrev_TdLactosePerc_WAvg => _prevSmry == null || TdLactosePerc_WAvg == double.MinValue ||
            _prevSmry.TdLactosePerc_WAvg == double.MinValue ? double.MinValue : TdLactosePerc_WAvg - _prevSmry.TdLactosePerc_WAvg;
        /// <summary>
        /// Exp lactose ratio.
        /// </summary>
        public double TdLactosePercExp_WAvg => _tdLactoseExpMilkUnits > 0 ? _tdLactoseExpUnits / _tdLactoseExpMilkUnits : double.MinValue;
        public double ChangefromPrev_TdLactosePercExp_WAvg => _prevSmry == null || TdLactosePercExp_WAvg == double.MinValue ||
            _prevSmry.TdLactosePercExp_WAvg == double.MinValue ? double.MinValue : TdLactosePercExp_WAvg - _prevSmry.TdLactosePercExp_WAvg;
        #endregion

        #region Tst - OS
        /// <summary>
        /// OS ratio: component total over milk total when _tdOs_hasAll holds.
        /// </summary>
        public double TdOsPerc_WAvg => _tdOs_hasAll && _tdOsMilkUnits > 0 ? _tdOsUnits / _tdOsMilkUnits : double.MinValue;
        public double ChangefromPrev_TdOsPerc_WAvg => _prevSmry == null || TdOsPerc_WAvg == double.MinValue ||
            _prevSmry.TdOsPerc_WAvg == double.MinValue ? double.MinValue : TdOsPerc_WAvg - _prevSmry.TdOsPerc_WAvg;
        /// <summary>
        /// Exp OS ratio.
        /// </summary>
        public double TdOsPercExp_WAvg => _tdOsExpMilkUnits > 0 ? _tdOsExpUnits / _tdOsExpMilkUnits : double.MinValue;
        public double ChangefromPrev_TdOsPercExp_WAvg => _prevSmry == null || TdOsPercExp_WAvg == double.MinValue ||
            _prevSmry.TdOsPercExp_WAvg == double.MinValue ? double.MinValue : TdOsPercExp_WAvg - _prevSmry.TdOsPercExp_WAvg;
        #endregion

        #region Tst - SCC
        /// <summary>
        /// SCC is averaged over milk units in the same way, so its value is weighted by the milk
        /// total used as divisor rather than by head.
        /// </summary>
        public double TdScc_WAvg => _tdScc_hasAll && _tdSccMilkUnits > 0 ? _tdSccUnits / _tdSccMilkUnits : double.MinValue;
        public double ChangefromPrev_TdScc_WAvg => _prevSmry == null || TdScc_WAvg == double.MinValue ||
            _prevSmry.TdScc_WAvg == double.MinValue ? double.MinValue : TdScc_WAvg - _prevSmry.TdScc_WAvg;
        /// <summary>
        /// Exp SCC, which needs only a positive milk total.
        /// </summary>
        public double TdSccExp_WAvg => _tdSccExpMilkUnits > 0 ? _tdSccExpUnits / _tdSccExpMilkUnits : double.MinValue;
        public double ChangefromPrev_TdSccExp_WAvg => _prevSmry == null || TdSccExp_WAvg == double.MinValue ||
            _prevSmry.TdSccExp_WAvg == double.MinValue ? double.MinValue : TdSccExp_WAvg - _prevSmry.TdSccExp_WAvg;
        #endregion

        #region Tst - Mun
        /// <summary>
        /// Mun average over milk units; 960 over 80 gives 12.
        /// </summary>
        public double TdMun_WAvg => _tdMun_hasAll && _tdMunMilkUnits > 0 ? _tdMunUnits / _tdMunMilkUnits : double.MinValue;
        public double ChangefromPrev_TdMun_WAvg => _prevSmry == null || TdMun_WAvg == double.MinValue ||
            _prevSmry.TdMun_WAvg == double.MinValue ? double.MinValue : TdMun_WAvg - _prevSmry.TdMun_WAvg;
        /// <summary>
        /// Exp Mun average.
        /// </summary>
        public double TdMunExp_WAvg => _tdMunExpMilkUnits > 0 ? _tdMunExpUnits / _tdMunExpMilkUnits : double.MinValue;
        public double ChangefromPrev_TdMunExp_WAvg => _prevSmry == null || TdMunExp_WAvg == double.MinValue ||
            _prevSmry.TdMunExp_WAvg == double.MinValue ? double.MinValue : TdMunExp_WAvg - _prevSmry.TdMunExp_WAvg;
        #endregion

        #region LactoseRpts
        /// <summary>
        /// Number of entries in _lactPeriod_Days. Every per-day rate below divides by it and
        /// returns the marker when it is 0.
        /// </summary>
        public int LactPeriod_NumDays => _lactPeriod_Days.Count;

        /// <summary>
        /// Needs the hasAll flag, a positive count and at least one day; a count of 30 over 10 days
        /// gives 3. A zero count gives the marker rather than 0, so a period with no animals shows
        /// as no value.
        /// </summary>
        public double Lact1Period1_Count_DailyAvg => 
            _lact1Period1_hasAll && _lact1Period1_Count > 0 && LactPeriod_NumDays > 0 ?
            _lact1Period1_Count / LactPeriod_NumDays : double.MinValue;
        /// <summary>
        /// Change in the per-day rate between summaries, with the marker under the usual three
        /// guards.
        /// </summary>
        public double ChangefromPrev_Lact1Period1_Count_DailyAvg => _prevSmry == null || Lact1Period1_Count_DailyAvg == double.MinValue ||
            _prevSmry.Lact1Period1_Count_DailyAvg == double.MinValue ? double.MinValue : Lact1Period1_Count_DailyAvg - _prevSmry.Lact1Period1_Count_DailyAvg;
        /// <summary>
        /// Share of _lact1Period1_AllCount taken by this group, returned as a fraction: 12 of 48
        /// gives 0.25. A zero count also gives the marker, so a share of 0 is never reported.
        /// </summary>
        public double Lact1Period1_Perc =>
            _lact1Period1_hasAll && _lact1Period1_Count > 0 && _lact1Period1_AllCount > 0 ?
            _lact1Period1_Count / _lact1Period1_AllCount : double.MinValue;
        /// <summary>
        /// Change in that share; 0.25 now against 0.20 before gives 0.05.
        /// </summary>
        public double ChangefromPrev_Lact1Period1_Perc => _prevSmry == null || Lact1Period1_Perc == double.MinValue ||
            _prevSmry.Lact1Period1_Perc == double.MinValue ? double.MinValue : Lact1Period1_Perc - _prevSmry.Lact1Period1_Perc;
        /// <summary>
        /// Same per-day rule for the second period of the first group.
        /// </summary>
        public double Lact1Period2_Count_DailyAvg =>
            _lact1Period2_hasAll && _lact1Period2_Count > 0 && LactPeriod_NumDays > 0 ?
            _lact1Period2_Count / LactPeriod_NumDays : double.MinValue;
        public double ChangefromPrev_Lact1Period2_Count_DailyAvg => _prevSmry == null || Lact1Period2_Count_DailyAvg == double.MinValue ||
            _prevSmry.Lact1Period2_Count_DailyAvg == double.MinValue ? double.MinValue : Lact1Period2_Count_DailyAvg - _prevSmry.Lact1Period2_Count_DailyAvg;
        /// <summary>
        /// Share for the second period, measured against its own all-count field.
        /// </summary>
        public double Lact1Period2_Perc =>
            _lact1Period2_hasAll && _lact1Period2_Count > 0 && _lact1Period2_AllCount > 0 ?
            _lact1Period2_Count / _lact1Period2_AllCount : double.MinValue;
        public double ChangefromPrev_Lact1Period2_Perc => _prevSmry == null || Lact1Period2_Perc == double.MinValue ||
            _prevSmry.Lact1Period2_Perc == double.MinValue ? double.MinValue : Lact1Period2_Perc - _prevSmry.Lact1Period2_Perc;
        /// <summary>
        /// Third period per-day rate, using the shared day count.
        /// </summary>
        public double Lact1Period3_Count_DailyAvg =>
            _lact1Period3_hasAll && _lact1Period3_Count > 0 && LactPeriod_NumDays > 0 ?
            _lact1Period3_Count / LactPeriod_NumDays : double.MinValue;
        public double ChangefromPrev_Lact1Period3_Count_DailyAvg => _prevSmry == null || Lact1Period3_Count_DailyAvg == double.MinValue ||
            _prevSmry.Lact1Period3_Count_DailyAvg == double.MinValue ? double.MinValue : Lact1Period3_Count_DailyAvg - _prevSmry.Lact1Period3_Count_DailyAvg;
        /// <summary>
        /// Third period share.
        /// </summary>
        public double Lact1Period3_Perc =>
            _lact1Period3_hasAll && _lact1Period3_Count > 0 && _lact1Period3_AllCount > 0 ?
            _lact1Period3_Count / _lact1Period3_AllCount : double.MinValue;
        public double ChangefromPrev_Lact1Period3_Perc => _prevSmry == null || Lact1Period3_Perc == double.MinValue ||
            _prevSmry.Lact1Period3_Perc == double.MinValue ? double.MinValue : Lact1Period3_Perc - _prevSmry.Lact1Period3_Perc;


        /// <summary>
        /// The second group repeats the first group's rules, field for field.
        /// </summary>
        public double Lact2Period1_Count_DailyAvg =>
            _lact2Period1_hasAll && _lact2Period1_Count > 0 && LactPeriod_NumDays > 0 ?
            _lact2Period1_Count / LactPeriod_NumDays : double.MinValue;
        public double ChangefromPrev_Lact2Period1_Count_DailyAvg => _prevSmry == null || Lact2Period1_Count_DailyAvg == double.MinValue ||
            _prevSmry.Lact2Period1_Count_DailyAvg == double.MinValue ? double.MinValue : Lact2Period1_Count_DailyAvg - _prevSmry.Lact2Period1_Count_DailyAvg;
        /// <summary>
        /// Share against _lact2Period1_AllCount; 6 of 40 gives 0.15.
        /// </summary>
        public double Lact2Period1_Perc =>
            _lact2Period1_hasAll && _lact2Period1_Count > 0 && _lact2Period1_AllCount > 0 ?
            _lact2Period1_Count / _lact2Period1_AllCount : double.MinValue;
        public double ChangefromPrev_Lact2Period1_Perc => _prevSmry == null || Lact2Period1_Perc == double.MinValue ||
            _prevSmry.Lact2Period1_Perc == double.MinValue ? double.MinValue : Lact2Period1_Perc - _prevSmry.Lact2Period1_Perc;
        /// <summary>
        /// Per-day rate for group two, period two.
        /// </summary>
        public double Lact2Period2_Count_DailyAvg =>
            _lact2Period2_hasAll && _lact2Period2_Count > 0 && LactPeriod_NumDays > 0 ?
            _lact2Period2_Count / LactPeriod_NumDays : double.MinValue;
        public double ChangefromPrev_Lact2Period2_Count_DailyAvg => _prevSmry == null || Lact2Period2_Count_DailyAvg == double.MinValue ||
            _prevSmry.Lact2Period2_Count_DailyAvg == double.MinValue ? double.MinValue : Lact2Period2_Count_DailyAvg - _prevSmry.Lact2Period2_Count_DailyAvg;
        /// <summary>
        /// Share for group two, period two.
        /// </summary>
        public double Lact2Period2_Perc =>
            _lact2Period2_hasAll && _lact2Period2_Count > 0 && _lact2Period2_AllCount > 0 ?
            _lact2Period2_Count / _lact2Period2_AllCount : double.MinValue;
        public double ChangefromPrev_Lact2Period2_Perc => _prevSmry == null || Lact2Period2_Perc == double.MinValue ||
            _prevSmry.Lact2Period2_Perc == double.MinValue ? double.MinValue : Lact2Period2_Perc - _prevSmry.Lact2Period2_Perc;
        /// <summary>
        /// Per-day rate for group two, period three.
        /// </summary>
        public double Lact2Period3_Count_DailyAvg =>
            _lact2Period3_hasAll && _lact2Period3_Count > 0 && LactPeriod_NumDays > 0 ?
            _lact2Period3_Count / LactPeriod_NumDays : double.MinValue;
        public double ChangefromPrev_Lact2Period3_Count_DailyAvg => _prevSmry == null || Lact2Period3_Count_DailyAvg == double.MinValue ||
            _prevSmry.Lact2Period3_Count_DailyAvg == double.MinValue ? double.MinValue : Lact2Period3_Count_DailyAvg - _prevSmry.Lact2Period3_Count_DailyAvg;
        /// <summary>
        /// Share for group two, period three.
        /// </summary>
        public double Lact2Period3_Perc =>
            _lact2Period3_hasAll && _lact2Period3_Count > 0 && _lact2Period3_AllCount > 0 ?
            _lact2Period3_Count / _lact2Period3_AllCount : double.MinValue;
        public double ChangefromPrev_Lact2Period3_Perc => _prevSmry == null || Lact2Period3_Perc == double.MinValue ||
            _prevSmry.Lact2Period3_Perc == double.MinValue ? double.MinValue : Lact2Period3_Perc - _prevSmry.Lact2Period3_Perc;

        

        /// <summary>
        /// The Dcc191 groups follow the same per-day rule: the marker appears when the hasAll flag
        /// is cleared, the count is 0 or there are no days.
        /// </summary>
        public double Dcc191Lact1_Count_DailyAvg =>
            _dcc191Lact1_hasAll && _dcc191Lact1_Count > 0 && LactPeriod_NumDays > 0 ?
            _dcc191Lact1_Count / LactPeriod_NumDays : double.MinValue;
        public double ChangefromPrev_Dcc191Lact1_Count_DailyAvg => _prevSmry == null || Dcc191Lact1_Count_DailyAvg == double.MinValue ||
            _prevSmry.Dcc191Lact1_Count_DailyAvg == double.MinValue ? double.MinValue : Dcc191Lact1_Count_DailyAvg - _prevSmry.Dcc191Lact1_Count_DailyAvg;
        /// <summary>
        /// Share of the group's all-count, as a fraction.
        /// </summary>
        public double Dcc191Lact1_Perc =>
            _dcc191Lact1_hasAll && _dcc191Lact1_Count > 0 && _dcc191Lact1_AllCount > 0 ?
            _dcc191Lact1_Count / _dcc191Lact1_AllCount : double.MinValue;
        public double ChangefromPrev_Dcc191Lact1_Perc => _prevSmry == null || Dcc191Lact1_Perc == double.MinValue ||
            _prevSmry.Dcc191Lact1_Perc == double.MinValue ? double.MinValue : Dcc191Lact1_Perc - _prevSmry.Dcc191Lact1_Perc;
        /// <summary>
        /// Averages the summed Dcc values over the group's own count. No day count is involved, so
        /// this can have a value while the per-day rate is the marker because LactPeriod_NumDays is
        /// 0. For example, 4200 over 20 gives 210.
        /// </summary>
        public double Dcc191Lact1_Dcc_WAvg =>
            _dcc191Lact1_hasAll && _dcc191Lact1_Count > 0 ?
            _dcc191Lact1_dccTtl / _dcc191Lact1_Count : double.MinValue;
        /// <summary>
        /// Change in that average, or the marker when either summary lacks it.
        /// </summary>
        public double ChangefromPrev_Dcc191Lact1_Dcc_WAvg => _prevSmry == null || Dcc191Lact1_Dcc_WAvg == double.MinValue ||
            _prevSmry.Dcc191Lact1_Dcc_WAvg == double.MinValue ? double.MinValue : Dcc191Lact1_Dcc_WAvg - _prevSmry.Dcc191Lact1_Dcc_WAvg;

        /// <summary>
        /// Per-day rate for the second Dcc191 group.
        /// </summary>
        public double Dcc191Lact2_Count_DailyAvg =>
            _dcc191Lact2_hasAll && _dcc191Lact2_Count > 0 && LactPeriod_NumDays > 0 ?
            _dcc191Lact2_Count / LactPeriod_NumDays : double.MinValue;
        public double ChangefromPrev_Dcc191Lact2_Count_DailyAvg => _prevSmry == null || Dcc191Lact2_Count_DailyAvg == double.MinValue ||
            _prevSmry.Dcc191Lact2_Count_DailyAvg == double.MinValue ? double.MinValue : Dcc191Lact2_Count_DailyAvg - _prevSmry.Dcc191Lact2_Count_DailyAvg;
        /// <summary>
        /// Share for the second Dcc191 group.
        /// </summary>
        public double Dcc191Lact2_Perc =>
            _dcc191Lact2_hasAll && _dcc191Lact2_Count > 0 && _dcc191Lact2_AllCount > 0 ?
            _dcc191Lact2_Count / _dcc191Lact2_AllCount : double.MinValue;
        public double ChangefromPrev_Dcc191Lact2_Perc => _prevSmry == null || Dcc191Lact2_Perc == double.MinValue ||
            _prevSmry.Dcc191Lact2_Perc == double.MinValue ? double.MinValue : Dcc191Lact2_Perc - _prevSmry.Dcc191Lact2_Perc;
        /// <summary>
        /// Dcc average for the second group: total over its own count, with no dependence on days.
        /// </summary>
        public double Dcc191Lact2_Dcc_WAvg =>
            _dcc191Lact2_hasAll && _dcc191Lact2_Count > 0 ?
            _dcc191Lact2_dccTtl / _dcc191Lact2_Count : double.MinValue;
        /// <summary>
        /// Last change getter; it applies the same three guards as all the others.
        /// </summary>
        public double ChangefromPrev_Dcc191Lact2_Dcc_WAvg => _prevSmry == null || Dcc191Lact2_Dcc_WAvg == double.MinValue ||
            _prevSmry.Dcc191Lact2_Dcc_WAvg == double.MinValue ? double.MinValue : Dcc191Lact2_Dcc_WAvg - _prevSmry.Dcc191Lact2_Dcc_WAvg;

        #endregion
    }
}
