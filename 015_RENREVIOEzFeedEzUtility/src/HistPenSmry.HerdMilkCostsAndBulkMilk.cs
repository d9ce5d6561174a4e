/*
 * Exposes read-only herd-milk figures for one historical pen summary: trimmed microcosts as target
 * and actual in wRfsl, wRfsl2 and nonRfsl variants, bulk-milk weights, and milk component
 * averages. Each value is expressed per head per day, per day, as a total, or per unit and per ton
 * of DmFed and AsFed feed. Every getter computes its value on read from totals and counters held
 * elsewhere in the class, so a value reflects whatever accumulation ran before the call. Ratio
 * getters return 0 when their divisor is zero. ChangefromPrev getters subtract the same figure
 * read from _prevSmry, and return double.MinValue when no previous summary is linked.
 */
namespace RENREVIO.EzFeed.EzUtility {
    /// <summary>
    /// Historical Pen Summary
    /// </summary>
    public partial class HistPenSmry : HistSmry {


        //Pen-Feed-Specific Properties
        //Pen-Feed-Specific Properties
        //Pen-Feed-Specific Properties

        //Trimmed: Cost Effectiveness
        public double ChangefromPrev_HerdMilk_Trimmed_CostPerTon_DmFedAct {
            get {
                // The comparison needs a linked previous summary. The result is the current figure
                // minus the previous figure read through the same property on _prevSmry, so both
                // sides are computed by identical rules.
                if (_prevSmry != null) {
                    // Worked example: 182.5 now and 176.0 in the previous summary give 6.5. A drop
                    // from 176.0 to 170.0 gives -6.0, so the sign shows direction.
                    return HerdMilk_Trimmed_CostPerTon_DmFedAct - _prevSmry.HerdMilk_Trimmed_CostPerTon_DmFedAct;
                }
                // double.MinValue marks that no previous summary exists, which keeps it apart from
                // a real change of 0. Callers must test for this value before displaying it or
                // doing arithmetic with it, because it is an ordinary negative double.
                return double.MinValue;
            }
        }

        /// <summary>
        /// Same current-minus-previous pattern, applied to the second DmFed actual per-ton cost.
        /// Any change to how HerdMilk_Trimmed_CostPerTon_DmFedAct2 is computed moves both sides of
        /// the subtraction together.
        /// </summary>
        public double ChangefromPrev_HerdMilk_Trimmed_CostPerTon_DmFedAct2 {
            get {
                if (_prevSmry != null) {
                    return HerdMilk_Trimmed_CostPerTon_DmFedAct2 - _prevSmry.HerdMilk_Trimmed_CostPerTon_DmFedAct2;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Current-minus-previous for the per-unit AsFed actual cost. If there is no previous
        /// summary, it returns the double.MinValue sentinel instead.
        /// </summary>
        public double ChangefromPrev_HerdMilk_Trimmed_CostPerUnit_AsFedAct {
            get {
                if (_prevSmry != null) {
                    return HerdMilk_Trimmed_CostPerUnit_AsFedAct - _prevSmry.HerdMilk_Trimmed_CostPerUnit_AsFedAct;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Current-minus-previous for the second per-unit AsFed actual cost, with the same
        /// double.MinValue sentinel when _prevSmry is null.
        /// </summary>
        public double ChangefromPrev_HerdMilk_Trimmed_CostPerUnit_AsFedAct2 {
            get {
                if (_prevSmry != null) {
                    return HerdMilk_Trimmed_CostPerUnit_AsFedAct2 - _prevSmry.HerdMilk_Trimmed_CostPerUnit_AsFedAct2;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Current-minus-previous for the per-ton AsFed actual cost. The per-ton scaling happens
        /// inside the compared property, not here.
        /// </summary>
        public double ChangefromPrev_HerdMilk_Trimmed_CostPerTon_AsFedAct {
            get {
                if (_prevSmry != null) {
                    return HerdMilk_Trimmed_CostPerTon_AsFedAct - _prevSmry.HerdMilk_Trimmed_CostPerTon_AsFedAct;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Current-minus-previous for the second per-ton AsFed actual cost, using the same null
        /// check on _prevSmry.
        /// </summary>
        public double ChangefromPrev_HerdMilk_Trimmed_CostPerTon_AsFedAct2 {
            get {
                if (_prevSmry != null) {
                    return HerdMilk_Trimmed_CostPerTon_AsFedAct2 - _prevSmry.HerdMilk_Trimmed_CostPerTon_AsFedAct2;
                }
                return double.MinValue;
            }
        }

        //Pen-Feed-Specific Properties
        //Pen-Feed-Specific Properties
        //Pen-Feed-Specific Properties

        //MicroCosts as Target and Actual
        //Trimmed: MicroCosts as Target and Actual
        public double HerdMilk_Trimmed_McostTgt_wRfsl_PerHdDailyAvg {
            get {
                // A zero _herdMilk_FeedTgtCount means no target records were counted. Returning 0
                // avoids the NaN or infinity that double division by zero would give.
                if (_herdMilk_FeedTgtCount == 0) {
                    return 0;
                }
                else {
                    // Per-head daily average: the total target wRfsl microcost divided by the
                    // count of target feed records. For example, 1,200 over 400 records gives 3.0.
                    return HerdMilk_mcostPerPenTgt_wRfsl / _herdMilk_FeedTgtCount;
                }
            }
        }

        /// <summary>
        /// nonRfsl counterpart of the per-head target average. It reads the
        /// _herdMilk_mcostPerPenTgt_nonRfsl field directly, while the wRfsl version reads a
        /// property.
        /// </summary>
        public double HerdMilk_Trimmed_McostTgt_nonRfsl_PerHdDailyAvg {
            get {
                if (_herdMilk_FeedTgtCount == 0) {
                    return 0;
                }
                else {
                    return _herdMilk_mcostPerPenTgt_nonRfsl / _herdMilk_FeedTgtCount;
                }
            }
        }

        public double HerdMilk_Trimmed_McostTgt_wRfsl_DailyTtlAvg {
            get {
                // Daily total averages divide by HerdMilk_NumDays rather than by a record count,
                // so they spread the whole pen cost over days. For example, 1,200 over 30 days
                // gives 40.0, and zero days returns 0.
                if (HerdMilk_NumDays == 0) {
                    return 0;
                }
                return HerdMilk_mcostPerPenTgt_wRfsl / HerdMilk_NumDays;
            }
        }

        public double HerdMilk_Trimmed_McostTgt_nonRfsl_DailyTtlAvg {
            get {
                if (HerdMilk_NumDays == 0) {
                    return 0;
                }
                // Divides the nonRfsl target total by the same day count used for the wRfsl daily
                // figure, so the two are comparable day for day.
                return _herdMilk_mcostPerPenTgt_nonRfsl / HerdMilk_NumDays;
            }
        }

        /// <summary>
        /// Passes the accumulated total through without any division, so no zero guard is needed.
        /// </summary>
        public double HerdMilk_Trimmed_McostTgt_wRfsl_Ttl {
            get {
                return HerdMilk_mcostPerPenTgt_wRfsl;
            }
        }

        /// <summary>
        /// Unscaled nonRfsl target total, read straight from its backing field.
        /// </summary>
        public double HerdMilk_Trimmed_McostTgt_nonRfsl_Ttl {
            get {
                return _herdMilk_mcostPerPenTgt_nonRfsl;
            }
        }

        public double HerdMilk_Trimmed_McostPerUnit_DmFedTgt {
            get {
                // A zero DmFedTgt_wRfsl_Ttl_Units returns 0, so a summary with no DmFed target
                // units shows no per-unit cost instead of infinity.
                if (DmFedTgt_wRfsl_Ttl_Units != 0) {
                    // Per-unit cost is the total microcost divided by the total units. For
                    // example, 900 over 10,000 units gives 0.09 per unit.
                    return McostTgt_wRfsl_Ttl / DmFedTgt_wRfsl_Ttl_Units;
                }
                return 0;
            }
        }

        public double HerdMilk_Trimmed_McostPerTon_DmFedTgt {
            get {
                // Per-ton value is the per-unit value multiplied by EzDB.LbsPerTon. No zero guard
                // is needed, because a per-unit value of 0 yields 0 per ton.
                return McostPerUnit_DmFedTgt * EzUtility.EzDB.LbsPerTon;
            }
        }

        public double HerdMilk_Trimmed_McostPerUnit_AsFedTgt {
            get {
                // Same zero-units guard as the DmFed case, but the divisor is the AsFed target
                // unit total, which is generally a different quantity.
                if (AsFedTgt_wRfsl_Ttl_Units != 0) {
                    return McostTgt_wRfsl_Ttl / AsFedTgt_wRfsl_Ttl_Units;
                }
                return 0;
            }
        }

        public double HerdMilk_Trimmed_McostPerTon_AsFedTgt {
            get {
                // Scales the per-unit AsFed target cost to a per-ton value with the shared
                // EzDB.LbsPerTon constant.
                return McostPerUnit_AsFedTgt * EzUtility.EzDB.LbsPerTon;
            }
        }

        //Trimmed: MicroCosts as Target and Actual
        public double HerdMilk_Trimmed_McostAct_wRfsl_PerHdDailyAvg {
            get {
                // A zero _herdMilk_FeedActCount returns 0 instead of dividing by zero.
                if (_herdMilk_FeedActCount == 0) {
                    return 0;
                }
                else {
                    // The numerator is the _CountAdjd total, while the daily and total actual
                    // getters below use the unadjusted HerdMilk_mcostPerPenAct_wRfsl. The per-head
                    // figure is therefore built from a different total than the per-day and total
                    // figures.
                    return HerdMilk_mcostPerPenAct_wRfsl_CountAdjd / _herdMilk_FeedActCount;
                }
            }
        }

        /// <summary>
        /// wRfsl2 variant of the per-head actual average. It shares the _herdMilk_FeedActCount
        /// denominator, so the two variants differ only through their count-adjusted totals.
        /// </summary>
        public double HerdMilk_Trimmed_McostAct_wRfsl2_PerHdDailyAvg {
            get {
                if (_herdMilk_FeedActCount == 0) {
                    return 0;
                }
                else {
                    return HerdMilk_mcostPerPenAct_wRfsl2_CountAdjd / _herdMilk_FeedActCount;
                }
            }
        }

        public double HerdMilk_Trimmed_McostAct_nonRfsl_PerHdDailyAvg {
            get {
                if (_herdMilk_FeedActCount == 0) {
                    return 0;
                }
                else {
                    // nonRfsl per-head actual average. It also uses a count-adjusted total and is
                    // divided by the same actual feed count.
                    return _herdMilk_mcostPerPenAct_nonRfsl_CountAdjd / _herdMilk_FeedActCount;
                }
            }
        }

        public double HerdMilk_Trimmed_McostAct_wRfsl_DailyTtlAvg {
            get {
                // Zero HerdMilk_NumDays returns 0. Otherwise the unadjusted actual wRfsl total is
                // divided by the day count.
                if (HerdMilk_NumDays == 0) {
                    return 0;
                }
                return HerdMilk_mcostPerPenAct_wRfsl / HerdMilk_NumDays;
            }
        }

        public double HerdMilk_Trimmed_McostAct_wRfsl2_DailyTtlAvg {
            get {
                if (HerdMilk_NumDays == 0) {
                    return 0;
                }
                // wRfsl2 daily average, taken over the same HerdMilk_NumDays as the wRfsl figure.
                return HerdMilk_mcostPerPenAct_wRfsl2 / HerdMilk_NumDays;
            }
        }

        public double HerdMilk_Trimmed_McostAct_nonRfsl_DailyTtlAvg {
            get {
                if (HerdMilk_NumDays == 0) {
                    return 0;
                }
                // nonRfsl daily actual average, read from the unadjusted nonRfsl field.
                return _herdMilk_mcostPerPenAct_nonRfsl / HerdMilk_NumDays;
            }
        }

        public double HerdMilk_Trimmed_McostAct_wRfsl_Ttl {
            get {
                // Unscaled actual wRfsl total. Its change from the previous summary is computed
                // further down from this value.
                return HerdMilk_mcostPerPenAct_wRfsl;
            }
        }

        public double HerdMilk_Trimmed_McostAct_wRfsl2_Ttl {
            get {
                // Unscaled actual wRfsl2 total.
                return HerdMilk_mcostPerPenAct_wRfsl2;
            }
        }

        public double HerdMilk_Trimmed_McostAct_nonRfsl_Ttl {
            get {
                // Unscaled actual nonRfsl total, read from its backing field.
                return _herdMilk_mcostPerPenAct_nonRfsl;
            }
        }

        public double HerdMilk_Trimmed_McostPerUnit_DmFedAct {
            get {
                // A zero DmFedAct_wRfsl_Ttl_Units returns 0. Otherwise cost per unit is the actual
                // total over the DmFed actual units, so 450 over 5,000 units gives 0.09.
                if (DmFedAct_wRfsl_Ttl_Units != 0) {
                    return McostAct_wRfsl_Ttl / DmFedAct_wRfsl_Ttl_Units;
                }
                return 0;
            }
        }

        public double HerdMilk_Trimmed_McostPerUnit_DmFedAct2 {
            get {
                // The second DmFed per-unit figure pairs the wRfsl2 cost total with the wRfsl2
                // unit total. Each variant keeps its own numerator and denominator.
                if (DmFedAct_wRfsl2_Ttl_Units != 0) {
                    return McostAct_wRfsl2_Ttl / DmFedAct_wRfsl2_Ttl_Units;
                }
                return 0;
            }
        }

        public double HerdMilk_Trimmed_McostPerTon_DmFedAct {
            get {
                // Per-ton DmFed actual cost is the per-unit cost multiplied by EzDB.LbsPerTon.
                return McostPerUnit_DmFedAct * EzUtility.EzDB.LbsPerTon;
            }
        }

        public double HerdMilk_Trimmed_McostPerTon_DmFedAct2 {
            get {
                // Per-ton form of the second DmFed per-unit cost.
                return McostPerUnit_DmFedAct2 * EzUtility.EzDB.LbsPerTon;
            }
        }

        public double HerdMilk_Trimmed_McostPerUnit_AsFedAct {
            get {
                // Same ratio as the DmFed version, but divided by the AsFed actual units. AsFed
                // units are not the same quantity as DmFed units, so the two per-unit costs
                // differ.
                if (AsFedAct_wRfsl_Ttl_Units != 0) {
                    return McostAct_wRfsl_Ttl / AsFedAct_wRfsl_Ttl_Units;
                }
                return 0;
            }
        }

        public double HerdMilk_Trimmed_McostPerUnit_AsFedAct2 {
            get {
                // Second AsFed per-unit cost, guarded against zero wRfsl2 AsFed units.
                if (AsFedAct_wRfsl2_Ttl_Units != 0) {
                    return McostAct_wRfsl2_Ttl / AsFedAct_wRfsl2_Ttl_Units;
                }
                return 0;
            }
        }

        public double HerdMilk_Trimmed_McostPerTon_AsFedAct {
            get {
                // Scales the per-unit AsFed actual cost by EzDB.LbsPerTon.
                return McostPerUnit_AsFedAct * EzUtility.EzDB.LbsPerTon;
            }
        }

        public double HerdMilk_Trimmed_McostPerTon_AsFedAct2 {
            get {
                // Per-ton form of the second AsFed per-unit cost.
                return McostPerUnit_AsFedAct2 * EzUtility.EzDB.LbsPerTon;
            }
        }
        //Trimmed: MicroCosts: Comparators to Previous
        public double ChangefromPrev_HerdMilk_Trimmed_McostTgt_wRfsl_PerHdDailyAvg {
            get {
                // The target comparators below repeat one rule: current minus _prevSmry's value,
                // or double.MinValue when there is no previous summary. For example, a per-head
                // average of 3.2 now and 3.0 before gives 0.2.
                if (_prevSmry != null) {
                    return HerdMilk_Trimmed_McostTgt_wRfsl_PerHdDailyAvg - _prevSmry.HerdMilk_Trimmed_McostTgt_wRfsl_PerHdDailyAvg;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_Trimmed_McostTgt_nonRfsl_PerHdDailyAvg {
            get {
                if (_prevSmry != null) {
                    return HerdMilk_Trimmed_McostTgt_nonRfsl_PerHdDailyAvg - _prevSmry.HerdMilk_Trimmed_McostTgt_nonRfsl_PerHdDailyAvg;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_Trimmed_McostTgt_wRfsl_DailyTtlAvg {
            get {
                if (_prevSmry != null) {
                    return HerdMilk_Trimmed_McostTgt_wRfsl_DailyTtlAvg - _prevSmry.HerdMilk_Trimmed_McostTgt_wRfsl_DailyTtlAvg;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_Trimmed_McostTgt_nonRfsl_DailyTtlAvg {
            get {
                if (_prevSmry != null) {
                    return HerdMilk_Trimmed_McostTgt_nonRfsl_DailyTtlAvg - _prevSmry.HerdMilk_Trimmed_McostTgt_nonRfsl_DailyTtlAvg;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// A change in the total can reflect a different number of days or head as well as a
        /// different cost rate. The averaged comparators separate those effects.
        /// </summary>
        public double ChangefromPrev_HerdMilk_Trimmed_McostTgt_wRfsl_Ttl {
            get {
                if (_prevSmry != null) {
                    return HerdMilk_Trimmed_McostTgt_wRfsl_Ttl - _prevSmry.HerdMilk_Trimmed_McostTgt_wRfsl_Ttl;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_Trimmed_McostTgt_nonRfsl_Ttl {
            get {
                if (_prevSmry != null) {
                    return HerdMilk_Trimmed_McostTgt_nonRfsl_Ttl - _prevSmry.HerdMilk_Trimmed_McostTgt_nonRfsl_Ttl;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_Trimmed_McostPerUnit_DmFedTgt {
            get {
                // If either summary had zero DmFed target units, its per-unit cost is 0. The
                // change then equals the other side's full value rather than a true difference.
                if (_prevSmry != null) {
                    return HerdMilk_Trimmed_McostPerUnit_DmFedTgt - _prevSmry.HerdMilk_Trimmed_McostPerUnit_DmFedTgt;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_Trimmed_McostPerTon_DmFedTgt {
            get {
                // Per-ton change equals the per-unit change scaled by EzDB.LbsPerTon, because both
                // sides use the same multiplier.
                if (_prevSmry != null) {
                    return HerdMilk_Trimmed_McostPerTon_DmFedTgt - _prevSmry.HerdMilk_Trimmed_McostPerTon_DmFedTgt;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_Trimmed_McostPerUnit_AsFedTgt {
            get {
                if (_prevSmry != null) {
                    return HerdMilk_Trimmed_McostPerUnit_AsFedTgt - _prevSmry.HerdMilk_Trimmed_McostPerUnit_AsFedTgt;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_Trimmed_McostPerTon_AsFedTgt {
            get {
                if (_prevSmry != null) {
                    return HerdMilk_Trimmed_McostPerTon_AsFedTgt - _prevSmry.HerdMilk_Trimmed_McostPerTon_AsFedTgt;
                }
                return double.MinValue;
            }
        }

        //Trimmed: MicroCosts: Comparators to Previous
        public double ChangefromPrev_HerdMilk_Trimmed_McostAct_wRfsl_PerHdDailyAvg {
            get {
                // The actual comparators follow the same pattern as the target ones. Per-head
                // figures compare count-adjusted averages, while daily and total figures compare
                // unadjusted totals.
                if (_prevSmry != null) {
                    return HerdMilk_Trimmed_McostAct_wRfsl_PerHdDailyAvg - _prevSmry.HerdMilk_Trimmed_McostAct_wRfsl_PerHdDailyAvg;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_Trimmed_McostAct_wRfsl2_PerHdDailyAvg {
            get {
                if (_prevSmry != null) {
                    return HerdMilk_Trimmed_McostAct_wRfsl2_PerHdDailyAvg - _prevSmry.HerdMilk_Trimmed_McostAct_wRfsl2_PerHdDailyAvg;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_Trimmed_McostAct_nonRfsl_PerHdDailyAvg {
            get {
                if (_prevSmry != null) {
                    return HerdMilk_Trimmed_McostAct_nonRfsl_PerHdDailyAvg - _prevSmry.HerdMilk_Trimmed_McostAct_nonRfsl_PerHdDailyAvg;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_Trimmed_McostAct_wRfsl_DailyTtlAvg {
            get {
                if (_prevSmry != null) {
                    return HerdMilk_Trimmed_McostAct_wRfsl_DailyTtlAvg - _prevSmry.HerdMilk_Trimmed_McostAct_wRfsl_DailyTtlAvg;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_Trimmed_McostAct_wRfsl2_DailyTtlAvg {
            get {
                if (_prevSmry != null) {
                    return HerdMilk_Trimmed_McostAct_wRfsl2_DailyTtlAvg - _prevSmry.HerdMilk_Trimmed_McostAct_wRfsl2_DailyTtlAvg;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_Trimmed_McostAct_nonRfsl_DailyTtlAvg {
            get {
                if (_prevSmry != null) {
                    return HerdMilk_Trimmed_McostAct_nonRfsl_DailyTtlAvg - _prevSmry.HerdMilk_Trimmed_McostAct_nonRfsl_DailyTtlAvg;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_Trimmed_McostAct_wRfsl_Ttl {
            get {
                // A total of 5,000 now against 4,600 before gives 400. Without a previous summary
                // the result is double.MinValue, not 0.
                if (_prevSmry != null) {
                    return HerdMilk_Trimmed_McostAct_wRfsl_Ttl - _prevSmry.HerdMilk_Trimmed_McostAct_wRfsl_Ttl;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_Trimmed_McostAct_wRfsl2_Ttl {
            get {
                if (_prevSmry != null) {
                    return HerdMilk_Trimmed_McostAct_wRfsl2_Ttl - _prevSmry.HerdMilk_Trimmed_McostAct_wRfsl2_Ttl;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_Trimmed_McostAct_nonRfsl_Ttl {
            get {
                if (_prevSmry != null) {
                    return HerdMilk_Trimmed_McostAct_nonRfsl_Ttl - _prevSmry.HerdMilk_Trimmed_McostAct_nonRfsl_Ttl;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_Trimmed_McostPerUnit_DmFedAct {
            get {
                // A zero-unit guard returning 0 on either side can make this change look as large
                // as the whole per-unit cost of the other summary.
                if (_prevSmry != null) {
                    return HerdMilk_Trimmed_McostPerUnit_DmFedAct - _prevSmry.HerdMilk_Trimmed_McostPerUnit_DmFedAct;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_Trimmed_McostPerUnit_DmFedAct2 {
            get {
                if (_prevSmry != null) {
                    return HerdMilk_Trimmed_McostPerUnit_DmFedAct2 - _prevSmry.HerdMilk_Trimmed_McostPerUnit_DmFedAct2;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_Trimmed_McostPerTon_DmFedAct {
            get {
                if (_prevSmry != null) {
                    return HerdMilk_Trimmed_McostPerTon_DmFedAct - _prevSmry.HerdMilk_Trimmed_McostPerTon_DmFedAct;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_Trimmed_McostPerTon_DmFedAct2 {
            get {
                if (_prevSmry != null) {
                    return HerdMilk_Trimmed_McostPerTon_DmFedAct2 - _prevSmry.HerdMilk_Trimmed_McostPerTon_DmFedAct2;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_Trimmed_McostPerUnit_AsFedAct {
            get {
                if (_prevSmry != null) {
                    return HerdMilk_Trimmed_McostPerUnit_AsFedAct - _prevSmry.HerdMilk_Trimmed_McostPerUnit_AsFedAct;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_Trimmed_McostPerUnit_AsFedAct2 {
            get {
                if (_prevSmry != null) {
                    return HerdMilk_Trimmed_McostPerUnit_AsFedAct2 - _prevSmry.HerdMilk_Trimmed_McostPerUnit_AsFedAct2;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_Trimmed_McostPerTon_AsFedAct {
            get {
                if (_prevSmry != null) {
                    return HerdMilk_Trimmed_McostPerTon_AsFedAct - _prevSmry.HerdMilk_Trimmed_McostPerTon_AsFedAct;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_Trimmed_McostPerTon_AsFedAct2 {
            get {
                if (_prevSmry != null) {
                    return HerdMilk_Trimmed_McostPerTon_AsFedAct2 - _prevSmry.HerdMilk_Trimmed_McostPerTon_AsFedAct2;
                }
                return double.MinValue;
            }
        }

        public double HerdMilk_NumBulkMilkWeights {
            get {
                // Exposes the bulk-milk weight count as a double so that it fits the double-based
                // comparator pattern below.
                return _herdMilk_numBulkMilkWeights;
            }
        }

        public double HerdMilk_MeasuredWeight_Lbs {
            get {
                // Total measured weight in pounds, returned as accumulated.
                return _herdMilk_measuredWeightTtl;
            }
        }

        public double HerdMilk_MeasuredWeight_Tons {
            get {
                // Converts pounds to tons by dividing by EzDB.LbsPerTon, which must be non-zero
                // for a finite result.
                return _herdMilk_measuredWeightTtl / EzUtility.EzDB.LbsPerTon;
            }
        }

        public double HerdMilk_BrokerWeight_Lbs {
            get {
                // Accumulated broker-reported weight in pounds.
                return _herdMilk_brokerWeightTtl;
            }
        }

        public double HerdMilk_BrokerWeight_Tons {
            get {
                return _herdMilk_brokerWeightTtl / EzUtility.EzDB.LbsPerTon;
            }
        }

        public double HerdMilk_OnsiteWeight_Lbs {
            get {
                // Accumulated onsite weight in pounds.
                return _herdMilk_onsiteWeightTtl;
            }
        }

        public double HerdMilk_OnsiteWeight_Tons {
            get {
                return _herdMilk_onsiteWeightTtl / EzUtility.EzDB.LbsPerTon;
            }
        }

        public double HerdMilk_BrokerOnsiteDiff_Lbs {
            get {
                // Broker minus onsite, so a positive value means the broker weight is higher. For
                // example, 52,000 and 51,500 give 500, and the reverse gives -500.
                return _herdMilk_brokerWeightTtl - _herdMilk_onsiteWeightTtl;
            }
        }

        public double HerdMilk_BrokerOnsiteDiff_Tons {
            get {
                // Converts the signed pound difference to tons, keeping its sign.
                return HerdMilk_BrokerOnsiteDiff_Lbs / EzUtility.EzDB.LbsPerTon;
            }
        }

        public double HerdMilk_Butterfat_AvgPerc {
            get {
                // The divisor counts only milk units whose butterfat reading was non-zero. This
                // keeps missing readings from diluting the average, and with no such units the
                // result is 0.
                if (_herdMilk_BfNonzero_TtlMilkUnits != 0) {
                    // Weighted average: combined butterfat units over the matching milk units. For
                    // example, 3,600 over 100,000 gives 0.036.
                    return _herdMilk_Bf_TtlCombUnits / _herdMilk_BfNonzero_TtlMilkUnits;
                }
                return 0;
            }
        }

        public double HerdMilk_ButterfatLbs_Ttl {
            get {
                // Returns the same combined butterfat total used as the numerator of the average
                // above.
                return _herdMilk_Bf_TtlCombUnits;
            }
        }

        public double HerdMilk_Protein_AvgPerc {
            get {
                if (_herdMilk_ProtNonzero_TtlMilkUnits != 0) {
                    // Protein average follows the butterfat rule, with its own non-zero milk-unit
                    // divisor. The component averages can therefore be weighted over different
                    // sets of milk.
                    return _herdMilk_Prot_TtlCombUnits / _herdMilk_ProtNonzero_TtlMilkUnits;
                }
                return 0;
            }
        }

        public double HerdMilk_ProteinLbs_Ttl {
            get {
                return _herdMilk_Prot_TtlCombUnits;
            }
        }

        public double HerdMilk_Lactose_AvgPerc {
            get {
                if (_herdMilk_LactNonzero_TtlMilkUnits != 0) {
                    // Lactose average, weighted over milk units with non-zero lactose readings
                    // only.
                    return _herdMilk_Lact_TtlCombUnits / _herdMilk_LactNonzero_TtlMilkUnits;
                }
                return 0;
            }
        }

        public double HerdMilk_LactoseLbs_Ttl {
            get {
                return _herdMilk_Lact_TtlCombUnits;
            }
        }

        public double HerdMilk_SolidsNotFat_AvgPerc {
            get {
                if (_herdMilk_SnfNonzero_TtlMilkUnits != 0) {
                    // Solids-not-fat average, computed the same way from its own combined and
                    // non-zero totals.
                    return _herdMilk_Snf_TtlCombUnits / _herdMilk_SnfNonzero_TtlMilkUnits;
                }
                return 0;
            }
        }

        public double HerdMilk_SolidsNotFatLbs_Ttl {
            get {
                return _herdMilk_Snf_TtlCombUnits;
            }
        }

        public double HerdMilk_OtherSolids_AvgPerc {
            get {
                if (_herdMilk_OsNonzero_TtlMilkUnits != 0) {
                    // Other-solids average, computed the same way. It is 0 when no non-zero
                    // readings were accumulated.
                    return _herdMilk_Os_TtlCombUnits / _herdMilk_OsNonzero_TtlMilkUnits;
                }
                return 0;
            }
        }

        public double HerdMilk_OtherSolidsLbs_Ttl {
            get {
                return _herdMilk_Os_TtlCombUnits;
            }
        }

        public double HerdMilk_SomaticCellCount_Avg {
            get {
                if (_herdMilk_SccNonzero_TtlMilkUnits != 0) {
                    // Somatic cell count average, weighted by milk units. A result of 0 means
                    // either no readings or readings that are all zero.
                    return _herdMilk_Scc_TtlCombUnits / _herdMilk_SccNonzero_TtlMilkUnits;
                }
                return 0;
            }
        }

        public double HerdMilk_StandardPlateCount_Avg {
            get {
                if (_herdMilk_SpcNonzero_TtlMilkUnits != 0) {
                    // Plate-count average over milk units that had a non-zero plate-count reading.
                    return _herdMilk_Spc_TtlCombUnits / _herdMilk_SpcNonzero_TtlMilkUnits;
                }
                return 0;
            }
        }

        public double HerdMilk_LabPasteurizedCount_Avg {
            get {
                if (_herdMilk_LpcNonzero_TtlMilkUnits != 0) {
                    // Lab-pasteurized count average, using the same guarded weighted ratio.
                    return _herdMilk_Lpc_TtlCombUnits / _herdMilk_LpcNonzero_TtlMilkUnits;
                }
                return 0;
            }
        }

        public double HerdMilk_PreIncubatedCount_Avg {
            get {
                if (_herdMilk_PicNonzero_TtlMilkUnits != 0) {
                    // Pre-incubated count average, using the same guarded weighted ratio.
                    return _herdMilk_Pic_TtlCombUnits / _herdMilk_PicNonzero_TtlMilkUnits;
                }
                return 0;
            }
        }

        public double HerdMilk_Coli_Avg {
            get {
                if (_herdMilk_ColiNonzero_TtlMilkUnits != 0) {
                    // Coli average, using the same guarded weighted ratio.
                    return _herdMilk_Coli_TtlCombUnits / _herdMilk_ColiNonzero_TtlMilkUnits;
                }
                return 0;
            }
        }

        public double HerdMilk_FreezePoint_Avg {
            get {
                if (_herdMilk_FrzpNonzero_TtlMilkUnits != 0) {
                    // Freeze-point average. A true average of 0 and "no readings" both come back
                    // as 0 here.
                    return _herdMilk_Frzp_TtlCombUnits / _herdMilk_FrzpNonzero_TtlMilkUnits;
                }
                return 0;
            }
        }

        public double HerdMilk_Temperature_Avg {
            get {
                if (_herdMilk_TempNonzero_TtlMilkUnits != 0) {
                    // Temperature average over milk units with non-zero readings. A reading of
                    // exactly 0 is left out of the average.
                    return _herdMilk_Temp_TtlCombUnits / _herdMilk_TempNonzero_TtlMilkUnits;
                }
                return 0;
            }
        }

        public double HerdMilk_MUN_Avg {
            get {
                if (_herdMilk_MunNonzero_TtlMilkUnits != 0) {
                    // MUN average, weighted by milk units with non-zero MUN readings.
                    return _herdMilk_Mun_TtlCombUnits / _herdMilk_MunNonzero_TtlMilkUnits;
                }
                return 0;
            }
        }

        public double ChangefromPrev_HerdMilk_NumBulkMilkWeights {
            get {
                if (_prevSmry != null) {
                    // Change in the bulk-milk weight count. For example, 30 now against 28 before
                    // gives 2.
                    return HerdMilk_NumBulkMilkWeights - _prevSmry.HerdMilk_NumBulkMilkWeights;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_MeasuredWeight_Lbs {
            get {
                if (_prevSmry != null) {
                    // Signed change in total measured pounds against the previous summary.
                    return HerdMilk_MeasuredWeight_Lbs - _prevSmry.HerdMilk_MeasuredWeight_Lbs;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_MeasuredWeight_Tons {
            get {
                if (_prevSmry != null) {
                    // Change in tons. It equals the pound change divided by EzDB.LbsPerTon,
                    // because both sides convert the same way.
                    return HerdMilk_MeasuredWeight_Tons - _prevSmry.HerdMilk_MeasuredWeight_Tons;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_BrokerWeight_Lbs {
            get {
                if (_prevSmry != null) {
                    // Signed change in broker pounds.
                    return HerdMilk_BrokerWeight_Lbs - _prevSmry.HerdMilk_BrokerWeight_Lbs;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_BrokerWeight_Tons {
            get {
                if (_prevSmry != null) {
                    return HerdMilk_BrokerWeight_Tons - _prevSmry.HerdMilk_BrokerWeight_Tons;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_OnsiteWeight_Lbs {
            get {
                if (_prevSmry != null) {
                    // Signed change in onsite pounds.
                    return HerdMilk_OnsiteWeight_Lbs - _prevSmry.HerdMilk_OnsiteWeight_Lbs;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_OnsiteWeight_Tons {
            get {
                if (_prevSmry != null) {
                    return HerdMilk_OnsiteWeight_Tons - _prevSmry.HerdMilk_OnsiteWeight_Tons;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_Butterfat_AvgPerc {
            get {
                if (_prevSmry != null) {
                    // Subtracts two weighted averages, so 0.037 against 0.035 gives 0.002. This is
                    // a change in the ratio, not a relative percentage change.
                    return HerdMilk_Butterfat_AvgPerc - _prevSmry.HerdMilk_Butterfat_AvgPerc;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_ButterfatLbs_Ttl {
            get {
                if (_prevSmry != null) {
                    // Change in total butterfat units. It can move with milk volume even when the
                    // average ratio stays the same.
                    return HerdMilk_ButterfatLbs_Ttl - _prevSmry.HerdMilk_ButterfatLbs_Ttl;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_Protein_AvgPerc {
            get {
                if (_prevSmry != null) {
                    // Change in the protein average. A summary with no protein readings
                    // contributes 0, which can inflate the change.
                    return HerdMilk_Protein_AvgPerc - _prevSmry.HerdMilk_Protein_AvgPerc;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_ProteinLbs_Ttl {
            get {
                if (_prevSmry != null) {
                    // Change in total protein units against the previous summary.
                    return HerdMilk_ProteinLbs_Ttl - _prevSmry.HerdMilk_ProteinLbs_Ttl;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_Lactose_AvgPerc {
            get {
                if (_prevSmry != null) {
                    // Change in the lactose average, under the same zero-fallback caveat.
                    return HerdMilk_Lactose_AvgPerc - _prevSmry.HerdMilk_Lactose_AvgPerc;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_LactoseLbs_Ttl {
            get {
                if (_prevSmry != null) {
                    // Change in total lactose units against the previous summary.
                    return HerdMilk_LactoseLbs_Ttl - _prevSmry.HerdMilk_LactoseLbs_Ttl;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_SolidsNotFat_AvgPerc {
            get {
                if (_prevSmry != null) {
                    // Change in the solids-not-fat average.
                    return HerdMilk_SolidsNotFat_AvgPerc - _prevSmry.HerdMilk_SolidsNotFat_AvgPerc;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_SolidsNotFatLbs_Ttl {
            get {
                if (_prevSmry != null) {
                    // Change in total solids-not-fat units.
                    return HerdMilk_SolidsNotFatLbs_Ttl - _prevSmry.HerdMilk_SolidsNotFatLbs_Ttl;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_OtherSolids_AvgPerc {
            get {
                if (_prevSmry != null) {
                    // Change in the other-solids average.
                    return HerdMilk_OtherSolids_AvgPerc - _prevSmry.HerdMilk_OtherSolids_AvgPerc;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_OtherSolidsLbs_Ttl {
            get {
                if (_prevSmry != null) {
                    // Change in total other-solids units.
                    return HerdMilk_OtherSolidsLbs_Ttl - _prevSmry.HerdMilk_OtherSolidsLbs_Ttl;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_SomaticCellCount_Avg {
            get {
                if (_prevSmry != null) {
                    // Change in the somatic cell count average. For example, 180,000 now against
                    // 200,000 before gives -20,000.
                    return HerdMilk_SomaticCellCount_Avg - _prevSmry.HerdMilk_SomaticCellCount_Avg;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_StandardPlateCount_Avg {
            get {
                if (_prevSmry != null) {
                    // Change in the plate-count average.
                    return HerdMilk_StandardPlateCount_Avg - _prevSmry.HerdMilk_StandardPlateCount_Avg;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_LabPasteurizedCount_Avg {
            get {
                if (_prevSmry != null) {
                    // Change in the lab-pasteurized count average.
                    return HerdMilk_LabPasteurizedCount_Avg - _prevSmry.HerdMilk_LabPasteurizedCount_Avg;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_PreIncubatedCount_Avg {
            get {
                if (_prevSmry != null) {
                    // Change in the pre-incubated count average.
                    return HerdMilk_PreIncubatedCount_Avg - _prevSmry.HerdMilk_PreIncubatedCount_Avg;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_Coli_Avg {
            get {
                if (_prevSmry != null) {
                    // Change in the coli average.
                    return HerdMilk_Coli_Avg - _prevSmry.HerdMilk_Coli_Avg;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_FreezePoint_Avg {
            get {
                if (_prevSmry != null) {
                    // Change in the freeze-point average. Because a missing-data average is 0, one
                    // summary without readings makes this difference equal the other side's
                    // average.
                    return HerdMilk_FreezePoint_Avg - _prevSmry.HerdMilk_FreezePoint_Avg;
                }
                return double.MinValue;
            }
        }


    }

}
