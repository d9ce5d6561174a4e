/*
 * Derives HerdMilk feed figures for one pen summary from running accumulator fields, and compares
 * each figure with the same figure on a previous summary held in _prevSmry. The private sum
 * properties add a nonRfsl accumulator to its Rfsl or Rfsl2 counterpart. The public Trimmed
 * properties turn those sums into totals, per-day averages (divided by HerdMilk_NumDays) or
 * per-head daily averages (divided by a feed count), returning 0 when the divisor is zero. The
 * ChangefromPrev properties subtract the previous summary's value from this one's and return
 * double.MinValue when there is no previous summary. Nothing is cached: every read recomputes from
 * the current field values, so the accumulators must be filled before any of these properties is
 * read.
 */
namespace RENREVIO.EzFeed.EzUtility
{
    public partial class HistPenSmry : HistSmry
    {
        #region Changesfrom Methods
        /// <summary>
        /// Change in per-head daily milk value minus actual trimmed feed cost with Rfsl, computed
        /// as this summary's figure minus the previous one's. A positive result means the margin
        /// grew: for example, 3.20 now and 2.95 before gives 0.25.
        /// </summary>
        public double ChangefromPrev_HerdMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostActwRfslPerHdDailyAvg
        {
            get
            {
                // A change can only be taken against an earlier summary, so a null _prevSmry skips
                // the subtraction entirely.
                if (_prevSmry != null)
                {
                    return HerdMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostActwRfslPerHdDailyAvg
                      - _prevSmry.HerdMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostActwRfslPerHdDailyAvg;
                }
                else
                {
                    // double.MinValue marks "no previous summary" instead of 0, so a real change
                    // of zero stays distinct. Callers must test for this value before they format,
                    // sum or chart the result, or it will show up as a huge negative number.
                    return double.MinValue;
                }
            }
        }
        /// <summary>
        /// Same subtraction as the property above, but it uses the Rfsl2 form of actual trimmed
        /// feed cost per head per day.
        /// </summary>
        public double ChangefromPrev_HerdMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostActwRfsl2PerHdDailyAvg
        {
            get
            {
                // Without a previous summary the getter falls through to the double.MinValue
                // marker, as in every ChangefromPrev property here.
                if (_prevSmry != null)
                {
                    return HerdMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostActwRfsl2PerHdDailyAvg
                      - _prevSmry.HerdMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostActwRfsl2PerHdDailyAvg;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }
        /// <summary>
        /// Per-head daily margin using actual trimmed feed cost without Rfsl. Both sides read the
        /// same property, so each summary recomputes its own value from its own accumulators at
        /// call time.
        /// </summary>
        public double ChangefromPrev_HerdMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostActnonRfslPerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return HerdMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostActnonRfslPerHdDailyAvg
                      - _prevSmry.HerdMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostActnonRfslPerHdDailyAvg;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }
        /// <summary>
        /// Change in total milk value minus target trimmed feed MCost with Rfsl, taken over the
        /// whole summary rather than per day or per head.
        /// </summary>
        public double ChangefromPrev_HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostTgtwRfslTtl
        {
            get
            {
                if (_prevSmry != null)
                {
                    return HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostTgtwRfslTtl
                      - _prevSmry.HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostTgtwRfslTtl;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }
        /// <summary>
        /// Total-basis change for target trimmed MCost without Rfsl. It returns double.MinValue
        /// when _prevSmry is null.
        /// </summary>
        public double ChangefromPrev_HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostTgtnonRfslTtl
        {
            get
            {
                if (_prevSmry != null)
                {
                    return HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostTgtnonRfslTtl
                      - _prevSmry.HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostTgtnonRfslTtl;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }
        /// <summary>
        /// Total-basis change for actual trimmed MCost with Rfsl. For example, 5000 now and 5600
        /// before gives -600, meaning the margin fell.
        /// </summary>
        public double ChangefromPrev_HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostActwRfslTtl
        {
            get
            {
                if (_prevSmry != null)
                {
                    return HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostActwRfslTtl
                      - _prevSmry.HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostActwRfslTtl;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }
        /// <summary>
        /// Rfsl2 form of the actual trimmed MCost total change; only the Rfsl part differs from the
        /// property above.
        /// </summary>
        public double ChangefromPrev_HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostActwRfsl2Ttl
        {
            get
            {
                if (_prevSmry != null)
                {
                    return HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostActwRfsl2Ttl
                      - _prevSmry.HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostActwRfsl2Ttl;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }
        /// <summary>
        /// Total-basis change for actual trimmed MCost without Rfsl.
        /// </summary>
        public double ChangefromPrev_HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostActnonRfslTtl
        {
            get
            {
                if (_prevSmry != null)
                {
                    return HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostActnonRfslTtl
                      - _prevSmry.HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostActnonRfslTtl;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }
        /// <summary>
        /// Daily-total-average change for target trimmed MCost with Rfsl. It sits between the total
        /// and per-head forms: the figure for the whole group, averaged per day.
        /// </summary>
        public double ChangefromPrev_HerdMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedMCostTgtwRfslDailyTtlAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return HerdMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedMCostTgtwRfslDailyTtlAvg
                      - _prevSmry.HerdMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedMCostTgtwRfslDailyTtlAvg;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }
        /// <summary>
        /// Daily-total-average change for target trimmed MCost without Rfsl.
        /// </summary>
        public double ChangefromPrev_HerdMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedMCostTgtnonRfslDailyTtlAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return HerdMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedMCostTgtnonRfslDailyTtlAvg
                      - _prevSmry.HerdMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedMCostTgtnonRfslDailyTtlAvg;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }
        /// <summary>
        /// Daily-total-average change for actual trimmed MCost with Rfsl.
        /// </summary>
        public double ChangefromPrev_HerdMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedMCostActwRfslDailyTtlAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return HerdMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedMCostActwRfslDailyTtlAvg
                      - _prevSmry.HerdMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedMCostActwRfslDailyTtlAvg;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }
        /// <summary>
        /// Daily-total-average change for actual trimmed MCost using the Rfsl2 form.
        /// </summary>
        public double ChangefromPrev_HerdMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedMCostActwRfsl2DailyTtlAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return HerdMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedMCostActwRfsl2DailyTtlAvg
                      - _prevSmry.HerdMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedMCostActwRfsl2DailyTtlAvg;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }
        /// <summary>
        /// Daily-total-average change for actual trimmed MCost without Rfsl.
        /// </summary>
        public double ChangefromPrev_HerdMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedMCostActnonRfslDailyTtlAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return HerdMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedMCostActnonRfslDailyTtlAvg
                      - _prevSmry.HerdMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedMCostActnonRfslDailyTtlAvg;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }
        /// <summary>
        /// Per-head daily change for target trimmed MCost with Rfsl. The per-head values on both
        /// sides come from their own summaries, so a change in head count between the two periods
        /// also moves this figure.
        /// </summary>
        public double ChangefromPrev_HerdMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostTgtwRfslPerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return HerdMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostTgtwRfslPerHdDailyAvg
                      - _prevSmry.HerdMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostTgtwRfslPerHdDailyAvg;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }
        /// <summary>
        /// Per-head daily change for target trimmed MCost without Rfsl.
        /// </summary>
        public double ChangefromPrev_HerdMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostTgtnonRfslPerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return HerdMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostTgtnonRfslPerHdDailyAvg
                      - _prevSmry.HerdMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostTgtnonRfslPerHdDailyAvg;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }
        /// <summary>
        /// Per-head daily change for actual trimmed MCost with Rfsl. This is the MCost counterpart
        /// of the first property in this region, which uses feed cost.
        /// </summary>
        public double ChangefromPrev_HerdMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostActwRfslPerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return HerdMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostActwRfslPerHdDailyAvg
                      - _prevSmry.HerdMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostActwRfslPerHdDailyAvg;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }
        /// <summary>
        /// Per-head daily change for actual trimmed MCost using the Rfsl2 form.
        /// </summary>
        public double ChangefromPrev_HerdMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostActwRfsl2PerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return HerdMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostActwRfsl2PerHdDailyAvg
                      - _prevSmry.HerdMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostActwRfsl2PerHdDailyAvg;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }
        /// <summary>
        /// Per-head daily change for actual trimmed MCost without Rfsl; it is the last of the
        /// milk-margin comparisons.
        /// </summary>
        public double ChangefromPrev_HerdMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostActnonRfslPerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return HerdMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostActnonRfslPerHdDailyAvg
                      - _prevSmry.HerdMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostActnonRfslPerHdDailyAvg;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }
        #endregion
        #region private accumulate summary properties
        /// <summary>
        /// Target dry matter fed across pens, formed by adding the nonRfsl accumulator to the Rfsl
        /// accumulator. For example, 1800 + 200 gives 2000. Every private "_wRfsl" getter below
        /// follows this same two-field pattern.
        /// </summary>
        private double HerdMilk_dmFedPerPenTgt_wRfsl
        {
            get { return _herdMilk_dmFedPerPenTgt_nonRfsl + _herdMilk_dmFedPerPenTgt_Rfsl; } 
        }
        /// <summary>
        /// Actual dry matter fed with Rfsl, unadjusted. The Trimmed per-day averages and totals use
        /// this sum.
        /// </summary>
        private double HerdMilk_dmFedPerPenAct_wRfsl { get 
                { return _herdMilk_dmFedPerPenAct_nonRfsl + _herdMilk_dmFedPerPenAct_Rfsl; } }
        /// <summary>
        /// Rfsl2 pairs the same nonRfsl field with a separate Rfsl2 field, so the wRfsl and wRfsl2
        /// sums differ only in their second addend.
        /// </summary>
        private double HerdMilk_dmFedPerPenAct_wRfsl2 { get 
                { return _herdMilk_dmFedPerPenAct_nonRfsl + _herdMilk_dmFedPerPenAct_Rfsl2; } }
        /// <summary>
        /// Count-adjusted actual dry matter with Rfsl. Only the actual per-head daily averages
        /// below divide this sum; the totals and per-day averages use the unadjusted one.
        /// </summary>
        private double HerdMilk_dmFedPerPenAct_wRfsl_CountAdjd { get 
                { return _herdMilk_dmFedPerPenAct_nonRfsl_CountAdjd + _herdMilk_dmFedPerPenAct_Rfsl_CountAdjd; } }
        /// <summary>
        /// Count-adjusted actual dry matter in the Rfsl2 form, used by
        /// HerdMilk_Trimmed_DmFedAct_wRfsl2_PerHdDailyAvg.
        /// </summary>
        private double HerdMilk_dmFedPerPenAct_wRfsl2_CountAdjd { get 
                { return _herdMilk_dmFedPerPenAct_nonRfsl_CountAdjd + _herdMilk_dmFedPerPenAct_Rfsl2_CountAdjd; } }
        /// <summary>
        /// Target as-fed sum with Rfsl; HerdMilk_Trimmed_AsFedTgt_wRfsl_PerHdDailyAvg at the end of
        /// this part divides it by the target feed count.
        /// </summary>
        private double HerdMilk_asFedPerPenTgt_wRfsl { get 
                { return _herdMilk_asFedPerPenTgt_nonRfsl + _herdMilk_asFedPerPenTgt_Rfsl; } }
        /// <summary>
        /// Actual as-fed sum with Rfsl, built the same way as the dry-matter sum above.
        /// </summary>
        private double HerdMilk_asFedPerPenAct_wRfsl { get 
                { return _herdMilk_asFedPerPenAct_nonRfsl + _herdMilk_asFedPerPenAct_Rfsl; } }
        /// <summary>
        /// Actual as-fed sum in the Rfsl2 form.
        /// </summary>
        private double HerdMilk_asFedPerPenAct_wRfsl2 { get 
                { return _herdMilk_asFedPerPenAct_nonRfsl + _herdMilk_asFedPerPenAct_Rfsl2; } }
        /// <summary>
        /// Count-adjusted actual as-fed sum with Rfsl.
        /// </summary>
        private double HerdMilk_asFedPerPenAct_wRfsl_CountAdjd { get 
                { return _herdMilk_asFedPerPenAct_nonRfsl_CountAdjd + _herdMilk_asFedPerPenAct_Rfsl_CountAdjd; } }
        /// <summary>
        /// Count-adjusted actual as-fed sum in the Rfsl2 form.
        /// </summary>
        private double HerdMilk_asFedPerPenAct_wRfsl2_CountAdjd { get 
                { return _herdMilk_asFedPerPenAct_nonRfsl_CountAdjd + _herdMilk_asFedPerPenAct_Rfsl2_CountAdjd; } }
        /// <summary>
        /// Target feed cost across pens, nonRfsl part plus Rfsl part.
        /// </summary>
        private double HerdMilk_costPerPenTgt_wRfsl
        {
            get { return _herdMilk_costPerPenTgt_nonRfsl + _herdMilk_costPerPenTgt_Rfsl; }
        }
        /// <summary>
        /// Actual feed cost with Rfsl, unadjusted.
        /// </summary>
        private double HerdMilk_costPerPenAct_wRfsl { get 
                { return _herdMilk_costPerPenAct_nonRfsl + _herdMilk_costPerPenAct_Rfsl; } }
        /// <summary>
        /// Actual feed cost in the Rfsl2 form.
        /// </summary>
        private double HerdMilk_costPerPenAct_wRfsl2 { get 
                { return _herdMilk_costPerPenAct_nonRfsl + _herdMilk_costPerPenAct_Rfsl2; } }
        /// <summary>
        /// Count-adjusted actual feed cost with Rfsl.
        /// </summary>
        private double HerdMilk_costPerPenAct_wRfsl_CountAdjd { get 
                { return _herdMilk_costPerPenAct_nonRfsl_CountAdjd + _herdMilk_costPerPenAct_Rfsl_CountAdjd; } }
        /// <summary>
        /// Count-adjusted actual feed cost in the Rfsl2 form.
        /// </summary>
        private double HerdMilk_costPerPenAct_wRfsl2_CountAdjd { get 
                { return _herdMilk_costPerPenAct_nonRfsl_CountAdjd + _herdMilk_costPerPenAct_Rfsl2_CountAdjd; } }
        /// <summary>
        /// Target MCost across pens, nonRfsl part plus Rfsl part; it is kept apart from the plain
        /// cost sums above.
        /// </summary>
        private double HerdMilk_mcostPerPenTgt_wRfsl
        {
            get { return _herdMilk_mcostPerPenTgt_nonRfsl + _herdMilk_mcostPerPenTgt_Rfsl; }
        }
        /// <summary>
        /// Actual MCost with Rfsl, unadjusted.
        /// </summary>
        private double HerdMilk_mcostPerPenAct_wRfsl { get 
                { return _herdMilk_mcostPerPenAct_nonRfsl + _herdMilk_mcostPerPenAct_Rfsl; } }
        /// <summary>
        /// Actual MCost in the Rfsl2 form.
        /// </summary>
        private double HerdMilk_mcostPerPenAct_wRfsl2 { get 
                { return _herdMilk_mcostPerPenAct_nonRfsl + _herdMilk_mcostPerPenAct_Rfsl2; } }
        /// <summary>
        /// Count-adjusted actual MCost with Rfsl.
        /// </summary>
        private double HerdMilk_mcostPerPenAct_wRfsl_CountAdjd { get 
                { return _herdMilk_mcostPerPenAct_nonRfsl_CountAdjd + _herdMilk_mcostPerPenAct_Rfsl_CountAdjd; } }
        /// <summary>
        /// Count-adjusted actual MCost in the Rfsl2 form.
        /// </summary>
        private double HerdMilk_mcostPerPenAct_wRfsl2_CountAdjd { get 
                { return _herdMilk_mcostPerPenAct_nonRfsl_CountAdjd + _herdMilk_mcostPerPenAct_Rfsl2_CountAdjd; } }
        #endregion
        #region Trimmed Summary properties
        /// <summary>
        /// Target dry matter with Rfsl per head per day, found by dividing the unadjusted target
        /// sum by _herdMilk_FeedTgtCount. For example, 2000 over a count of 40 gives 50.
        /// </summary>
        public double HerdMilk_Trimmed_DmFedTgt_wRfsl_PerHdDailyAvg
        {
            get
            {
                // Without this guard, double division by zero would yield Infinity or NaN, and
                // that value would then pass into the ChangefromPrev differences. Returning 0
                // keeps the result finite.
                if (_herdMilk_FeedTgtCount == 0) { return 0; }
                return HerdMilk_dmFedPerPenTgt_wRfsl / _herdMilk_FeedTgtCount;
            }
        }
        /// <summary>
        /// Target dry matter without Rfsl per head per day, using the same count and the same zero
        /// guard.
        /// </summary>
        public double HerdMilk_Trimmed_DmFedTgt_nonRfsl_PerHdDailyAvg
        {
            get
            {
                if (_herdMilk_FeedTgtCount == 0) { return 0; }
                return _herdMilk_dmFedPerPenTgt_nonRfsl / _herdMilk_FeedTgtCount;
            }
        }
        /// <summary>
        /// Divides by HerdMilk_NumDays instead of a feed count, giving the whole group's daily
        /// average. For example, 60000 over 30 days gives 2000.
        /// </summary>
        public double HerdMilk_Trimmed_DmFedTgt_wRfsl_DailyTtlAvg_Units
        {
            get
            {
                // A summary with no days reports 0 rather than dividing by zero.
                if (HerdMilk_NumDays == 0) { return 0; }
                return HerdMilk_dmFedPerPenTgt_wRfsl / HerdMilk_NumDays;
            }
        }
        public double HerdMilk_Trimmed_DmFedTgt_wRfsl_DailyTtlAvg_Tons
        {
            get { return DmFedTgt_wRfsl_DailyTtlAvg_Units / EzDB.LbsPerTon; }
        }
        /// <summary>
        /// Per-day average of target dry matter without Rfsl, using the same day count and zero
        /// guard.
        /// </summary>
        public double HerdMilk_Trimmed_DmFedTgt_nonRfsl_DailyTtlAvg_Units
        {
            get
            {
                if (HerdMilk_NumDays == 0) { return 0; }
                return _herdMilk_dmFedPerPenTgt_nonRfsl / HerdMilk_NumDays;
            }
        }
        public double HerdMilk_Trimmed_DmFedTgt_nonRfsl_DailyTtlAvg_Tons
        {
            get { return DmFedTgt_nonRfsl_DailyTtlAvg_Units / EzDB.LbsPerTon; }
        }
        /// <summary>
        /// The total is the accumulated sum itself. There is no division, so no zero guard is
        /// needed.
        /// </summary>
        public double HerdMilk_Trimmed_DmFedTgt_wRfsl_Ttl_Units
        {
            get { return HerdMilk_dmFedPerPenTgt_wRfsl; }
        }
        public double HerdMilk_Trimmed_DmFedTgt_wRfsl_Ttl_Tons
        {
            get { return DmFedTgt_wRfsl_Ttl_Units / EzDB.LbsPerTon; }
        }
        /// <summary>
        /// Target dry-matter total without Rfsl, returned directly from its accumulator.
        /// </summary>
        public double HerdMilk_Trimmed_DmFedTgt_nonRfsl_Ttl_Units
        {
            get { return _herdMilk_dmFedPerPenTgt_nonRfsl; }
        }
        public double HerdMilk_Trimmed_DmFedTgt_nonRfsl_Ttl_Tons
        {
            get { return DmFedTgt_nonRfsl_Ttl_Units / EzDB.LbsPerTon; }
        }
        /// <summary>
        /// Actual per-head daily dry matter divides the count-adjusted sum by
        /// _herdMilk_FeedActCount. The target form instead divides an unadjusted sum by the target
        /// count. For example, 3150 over 45 gives 70.
        /// </summary>
        public double HerdMilk_Trimmed_DmFedAct_wRfsl_PerHdDailyAvg
        {
            get
            {
                // A zero actual feed count returns 0, independent of the target count.
                if (_herdMilk_FeedActCount == 0) { return 0; }
                return HerdMilk_dmFedPerPenAct_wRfsl_CountAdjd / _herdMilk_FeedActCount;
            }
        }
        /// <summary>
        /// Rfsl2 form of the actual per-head daily average; it uses the same actual count and zero
        /// guard.
        /// </summary>
        public double HerdMilk_Trimmed_DmFedAct_wRfsl2_PerHdDailyAvg
        {
            get
            {
                if (_herdMilk_FeedActCount == 0) { return 0; }
                return HerdMilk_dmFedPerPenAct_wRfsl2_CountAdjd / _herdMilk_FeedActCount;
            }
        }
        /// <summary>
        /// Actual per-head daily dry matter without Rfsl, from the count-adjusted nonRfsl field
        /// alone.
        /// </summary>
        public double HerdMilk_Trimmed_DmFedAct_nonRfsl_PerHdDailyAvg
        {
            get
            {
                if (_herdMilk_FeedActCount == 0) { return 0; }
                return _herdMilk_dmFedPerPenAct_nonRfsl_CountAdjd / _herdMilk_FeedActCount;
            }
        }
        /// <summary>
        /// Actual per-day average uses the unadjusted sum over HerdMilk_NumDays, not the
        /// count-adjusted one used per head.
        /// </summary>
        public double HerdMilk_Trimmed_DmFedAct_wRfsl_DailyTtlAvg_Units
        {
            get
            {
                if (HerdMilk_NumDays == 0) { return 0; }
                return HerdMilk_dmFedPerPenAct_wRfsl / HerdMilk_NumDays;
            }
        }
        /// <summary>
        /// Rfsl2 form of the actual per-day average; it returns 0 when there are no days.
        /// </summary>
        public double HerdMilk_Trimmed_DmFedAct_wRfsl2_DailyTtlAvg_Units
        {
            get
            {
                if (HerdMilk_NumDays == 0) { return 0; }
                return HerdMilk_dmFedPerPenAct_wRfsl2 / HerdMilk_NumDays;
            }
        }
        public double HerdMilk_Trimmed_DmFedAct_wRfsl_DailyTtlAvg_Tons
        {
            get { return DmFedAct_wRfsl_DailyTtlAvg_Units / EzDB.LbsPerTon; }
        }
        public double HerdMilk_Trimmed_DmFedAct_wRfsl2_DailyTtlAvg_Tons
        {
            get { return DmFedAct_wRfsl2_DailyTtlAvg_Units / EzDB.LbsPerTon; }
        }
        /// <summary>
        /// Actual per-day average without Rfsl, from the unadjusted nonRfsl field.
        /// </summary>
        public double HerdMilk_Trimmed_DmFedAct_nonRfsl_DailyTtlAvg_Units
        {
            get
            {
                if (HerdMilk_NumDays == 0) { return 0; }
                return _herdMilk_dmFedPerPenAct_nonRfsl / HerdMilk_NumDays;
            }
        }
        public double HerdMilk_Trimmed_DmFedAct_nonRfsl_DailyTtlAvg_Tons
        {
            get { return DmFedAct_nonRfsl_DailyTtlAvg_Units / EzDB.LbsPerTon; }
        }
        /// <summary>
        /// Actual dry-matter total with Rfsl, returned as the unadjusted sum.
        /// </summary>
        public double HerdMilk_Trimmed_DmFedAct_wRfsl_Ttl_Units
        {
            get { return HerdMilk_dmFedPerPenAct_wRfsl; }
        }
        /// <summary>
        /// Actual dry-matter total in the Rfsl2 form.
        /// </summary>
        public double HerdMilk_Trimmed_DmFedAct_wRfsl2_Ttl_Units
        {
            get { return HerdMilk_dmFedPerPenAct_wRfsl2; }
        }
        public double HerdMilk_Trimmed_DmFedAct_wRfsl_Ttl_Tons
        {
            get { return DmFedAct_wRfsl_Ttl_Units / EzDB.LbsPerTon; }
        }
        public double HerdMilk_Trimmed_DmFedAct_wRfsl2_Ttl_Tons
        {
            get { return DmFedAct_wRfsl2_Ttl_Units / EzDB.LbsPerTon; }
        }
        /// <summary>
        /// Actual dry-matter total without Rfsl, read straight from its accumulator.
        /// </summary>
        public double HerdMilk_Trimmed_DmFedAct_nonRfsl_Ttl_Units
        {
            get { return _herdMilk_dmFedPerPenAct_nonRfsl; }
        }
        public double HerdMilk_Trimmed_DmFedAct_nonRfsl_Ttl_Tons
        {
            get { return DmFedAct_nonRfsl_Ttl_Units / EzDB.LbsPerTon; }
        }
        #endregion
        #region Trimmed Changesfrom Methods
        /// <summary>
        /// If the previous summary had a zero target count, its average reads 0, so the change
        /// equals the current value: 50 - 0 = 50, not the double.MinValue marker. Only a null
        /// _prevSmry produces the marker.
        /// </summary>
        public double ChangefromPrev_HerdMilk_Trimmed_DmFedTgt_wRfsl_PerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return HerdMilk_Trimmed_DmFedTgt_wRfsl_PerHdDailyAvg
                      - _prevSmry.HerdMilk_Trimmed_DmFedTgt_wRfsl_PerHdDailyAvg;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }
        /// <summary>
        /// Change in target per-head daily dry matter without Rfsl.
        /// </summary>
        public double ChangefromPrev_HerdMilk_Trimmed_DmFedTgt_nonRfsl_PerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return HerdMilk_Trimmed_DmFedTgt_nonRfsl_PerHdDailyAvg
                      - _prevSmry.HerdMilk_Trimmed_DmFedTgt_nonRfsl_PerHdDailyAvg;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }
        /// <summary>
        /// Change in the group's daily average of target dry matter with Rfsl.
        /// </summary>
        public double ChangefromPrev_HerdMilk_Trimmed_DmFedTgt_wRfsl_DailyTtlAvg_Units
        {
            get
            {
                if (_prevSmry != null)
                {
                    return HerdMilk_Trimmed_DmFedTgt_wRfsl_DailyTtlAvg_Units
                      - _prevSmry.HerdMilk_Trimmed_DmFedTgt_wRfsl_DailyTtlAvg_Units;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }
        /// <summary>
        /// Change in the tons form of the target daily average with Rfsl, taken as this summary's
        /// property minus the previous one's.
        /// </summary>
        public double ChangefromPrev_HerdMilk_Trimmed_DmFedTgt_wRfsl_DailyTtlAvg_Tons
        {
            get
            {
                if (_prevSmry != null)
                {
                    return HerdMilk_Trimmed_DmFedTgt_wRfsl_DailyTtlAvg_Tons
                      - _prevSmry.HerdMilk_Trimmed_DmFedTgt_wRfsl_DailyTtlAvg_Tons;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }
        /// <summary>
        /// Change in the daily average of target dry matter without Rfsl.
        /// </summary>
        public double ChangefromPrev_HerdMilk_Trimmed_DmFedTgt_nonRfsl_DailyTtlAvg_Units
        {
            get
            {
                if (_prevSmry != null)
                {
                    return HerdMilk_Trimmed_DmFedTgt_nonRfsl_DailyTtlAvg_Units
                      - _prevSmry.HerdMilk_Trimmed_DmFedTgt_nonRfsl_DailyTtlAvg_Units;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }
        /// <summary>
        /// Change in the tons form of the target daily average without Rfsl.
        /// </summary>
        public double ChangefromPrev_HerdMilk_Trimmed_DmFedTgt_nonRfsl_DailyTtlAvg_Tons
        {
            get
            {
                if (_prevSmry != null)
                {
                    return HerdMilk_Trimmed_DmFedTgt_nonRfsl_DailyTtlAvg_Tons
                      - _prevSmry.HerdMilk_Trimmed_DmFedTgt_nonRfsl_DailyTtlAvg_Tons;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }
        /// <summary>
        /// Change in the target dry-matter total with Rfsl. This is a plain difference of two
        /// accumulator sums.
        /// </summary>
        public double ChangefromPrev_HerdMilk_Trimmed_DmFedTgt_wRfsl_Ttl_Units
        {
            get
            {
                if (_prevSmry != null)
                {
                    return HerdMilk_Trimmed_DmFedTgt_wRfsl_Ttl_Units
                      - _prevSmry.HerdMilk_Trimmed_DmFedTgt_wRfsl_Ttl_Units;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }
        /// <summary>
        /// Change in the tons form of the target total with Rfsl.
        /// </summary>
        public double ChangefromPrev_HerdMilk_Trimmed_DmFedTgt_wRfsl_Ttl_Tons
        {
            get
            {
                if (_prevSmry != null)
                {
                    return HerdMilk_Trimmed_DmFedTgt_wRfsl_Ttl_Tons
                      - _prevSmry.HerdMilk_Trimmed_DmFedTgt_wRfsl_Ttl_Tons;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }
        /// <summary>
        /// Change in the target dry-matter total without Rfsl.
        /// </summary>
        public double ChangefromPrev_HerdMilk_Trimmed_DmFedTgt_nonRfsl_Ttl_Units
        {
            get
            {
                if (_prevSmry != null)
                {
                    return HerdMilk_Trimmed_DmFedTgt_nonRfsl_Ttl_Units
                      - _prevSmry.HerdMilk_Trimmed_DmFedTgt_nonRfsl_Ttl_Units;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }
        /// <summary>
        /// Change in the tons form of the target total without Rfsl.
        /// </summary>
        public double ChangefromPrev_HerdMilk_Trimmed_DmFedTgt_nonRfsl_Ttl_Tons
        {
            get
            {
                if (_prevSmry != null)
                {
                    return HerdMilk_Trimmed_DmFedTgt_nonRfsl_Ttl_Tons
                      - _prevSmry.HerdMilk_Trimmed_DmFedTgt_nonRfsl_Ttl_Tons;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }
        /// <summary>
        /// Change in actual per-head daily dry matter with Rfsl. Both sides are based on
        /// count-adjusted sums over each summary's own actual feed count.
        /// </summary>
        public double ChangefromPrev_HerdMilk_Trimmed_DmFedAct_wRfsl_PerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return HerdMilk_Trimmed_DmFedAct_wRfsl_PerHdDailyAvg
                      - _prevSmry.HerdMilk_Trimmed_DmFedAct_wRfsl_PerHdDailyAvg;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }
        /// <summary>
        /// Rfsl2 form of the actual per-head daily change.
        /// </summary>
        public double ChangefromPrev_HerdMilk_Trimmed_DmFedAct_wRfsl2_PerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return HerdMilk_Trimmed_DmFedAct_wRfsl2_PerHdDailyAvg
                      - _prevSmry.HerdMilk_Trimmed_DmFedAct_wRfsl2_PerHdDailyAvg;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }
        /// <summary>
        /// Change in actual per-head daily dry matter without Rfsl.
        /// </summary>
        public double ChangefromPrev_HerdMilk_Trimmed_DmFedAct_nonRfsl_PerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return HerdMilk_Trimmed_DmFedAct_nonRfsl_PerHdDailyAvg
                      - _prevSmry.HerdMilk_Trimmed_DmFedAct_nonRfsl_PerHdDailyAvg;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }
        /// <summary>
        /// Change in the daily average of actual dry matter with Rfsl, based on unadjusted sums
        /// over days.
        /// </summary>
        public double ChangefromPrev_HerdMilk_Trimmed_DmFedAct_wRfsl_DailyTtlAvg_Units
        {
            get
            {
                if (_prevSmry != null)
                {
                    return HerdMilk_Trimmed_DmFedAct_wRfsl_DailyTtlAvg_Units
                      - _prevSmry.HerdMilk_Trimmed_DmFedAct_wRfsl_DailyTtlAvg_Units;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }
        /// <summary>
        /// Rfsl2 form of the actual daily-average change.
        /// </summary>
        public double ChangefromPrev_HerdMilk_Trimmed_DmFedAct_wRfsl2_DailyTtlAvg_Units
        {
            get
            {
                if (_prevSmry != null)
                {
                    return HerdMilk_Trimmed_DmFedAct_wRfsl2_DailyTtlAvg_Units
                      - _prevSmry.HerdMilk_Trimmed_DmFedAct_wRfsl2_DailyTtlAvg_Units;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }
        /// <summary>
        /// Change in the tons form of the actual daily average with Rfsl.
        /// </summary>
        public double ChangefromPrev_HerdMilk_Trimmed_DmFedAct_wRfsl_DailyTtlAvg_Tons
        {
            get
            {
                if (_prevSmry != null)
                {
                    return HerdMilk_Trimmed_DmFedAct_wRfsl_DailyTtlAvg_Tons
                      - _prevSmry.HerdMilk_Trimmed_DmFedAct_wRfsl_DailyTtlAvg_Tons;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }
        /// <summary>
        /// Change in the tons form of the actual daily average in the Rfsl2 form.
        /// </summary>
        public double ChangefromPrev_HerdMilk_Trimmed_DmFedAct_wRfsl2_DailyTtlAvg_Tons
        {
            get
            {
                if (_prevSmry != null)
                {
                    return HerdMilk_Trimmed_DmFedAct_wRfsl2_DailyTtlAvg_Tons
                      - _prevSmry.HerdMilk_Trimmed_DmFedAct_wRfsl2_DailyTtlAvg_Tons;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }
        /// <summary>
        /// Change in the daily average of actual dry matter without Rfsl.
        /// </summary>
        public double ChangefromPrev_HerdMilk_Trimmed_DmFedAct_nonRfsl_DailyTtlAvg_Units
        {
            get
            {
                if (_prevSmry != null)
                {
                    return HerdMilk_Trimmed_DmFedAct_nonRfsl_DailyTtlAvg_Units
                      - _prevSmry.HerdMilk_Trimmed_DmFedAct_nonRfsl_DailyTtlAvg_Units;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }
        /// <summary>
        /// Change in the tons form of the actual daily average without Rfsl.
        /// </summary>
        public double ChangefromPrev_HerdMilk_Trimmed_DmFedAct_nonRfsl_DailyTtlAvg_Tons
        {
            get
            {
                if (_prevSmry != null)
                {
                    return HerdMilk_Trimmed_DmFedAct_nonRfsl_DailyTtlAvg_Tons
                      - _prevSmry.HerdMilk_Trimmed_DmFedAct_nonRfsl_DailyTtlAvg_Tons;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }
        /// <summary>
        /// Change in the actual dry-matter total with Rfsl. For example, 62000 now and 60500 before
        /// gives 1500.
        /// </summary>
        public double ChangefromPrev_HerdMilk_Trimmed_DmFedAct_wRfsl_Ttl_Units
        {
            get
            {
                if (_prevSmry != null)
                {
                    return HerdMilk_Trimmed_DmFedAct_wRfsl_Ttl_Units
                      - _prevSmry.HerdMilk_Trimmed_DmFedAct_wRfsl_Ttl_Units;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }
        /// <summary>
        /// Rfsl2 form of the actual total change.
        /// </summary>
        public double ChangefromPrev_HerdMilk_Trimmed_DmFedAct_wRfsl2_Ttl_Units
        {
            get
            {
                if (_prevSmry != null)
                {
                    return HerdMilk_Trimmed_DmFedAct_wRfsl2_Ttl_Units
                      - _prevSmry.HerdMilk_Trimmed_DmFedAct_wRfsl2_Ttl_Units;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }
        /// <summary>
        /// Change in the tons form of the actual total with Rfsl.
        /// </summary>
        public double ChangefromPrev_HerdMilk_Trimmed_DmFedAct_wRfsl_Ttl_Tons
        {
            get
            {
                if (_prevSmry != null)
                {
                    return HerdMilk_Trimmed_DmFedAct_wRfsl_Ttl_Tons
                      - _prevSmry.HerdMilk_Trimmed_DmFedAct_wRfsl_Ttl_Tons;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }
        /// <summary>
        /// Change in the tons form of the actual total in the Rfsl2 form.
        /// </summary>
        public double ChangefromPrev_HerdMilk_Trimmed_DmFedAct_wRfsl2_Ttl_Tons
        {
            get
            {
                if (_prevSmry != null)
                {
                    return HerdMilk_Trimmed_DmFedAct_wRfsl2_Ttl_Tons
                      - _prevSmry.HerdMilk_Trimmed_DmFedAct_wRfsl2_Ttl_Tons;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }
        /// <summary>
        /// Change in the actual dry-matter total without Rfsl.
        /// </summary>
        public double ChangefromPrev_HerdMilk_Trimmed_DmFedAct_nonRfsl_Ttl_Units
        {
            get
            {
                if (_prevSmry != null)
                {
                    return HerdMilk_Trimmed_DmFedAct_nonRfsl_Ttl_Units
                      - _prevSmry.HerdMilk_Trimmed_DmFedAct_nonRfsl_Ttl_Units;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }
        /// <summary>
        /// Change in the tons form of the actual total without Rfsl; it is the last comparison in
        /// this region.
        /// </summary>
        public double ChangefromPrev_HerdMilk_Trimmed_DmFedAct_nonRfsl_Ttl_Tons
        {
            get
            {
                if (_prevSmry != null)
                {
                    return HerdMilk_Trimmed_DmFedAct_nonRfsl_Ttl_Tons
                      - _prevSmry.HerdMilk_Trimmed_DmFedAct_nonRfsl_Ttl_Tons;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }
        /// <summary>
        /// Target as-fed with Rfsl per head per day, dividing the as-fed sum by
        /// _herdMilk_FeedTgtCount with the same zero guard as the dry-matter form. For example,
        /// 4400 over 40 gives 110.
        /// </summary>
        public double HerdMilk_Trimmed_AsFedTgt_wRfsl_PerHdDailyAvg
        {
            get
            {
                // A zero target count yields 0, so the matching change property, if there is one,
                // would not see Infinity.
                if (_herdMilk_FeedTgtCount == 0) { return 0; }
                return HerdMilk_asFedPerPenTgt_wRfsl / _herdMilk_FeedTgtCount;
            }
        }
        /// <summary>
        /// Target as-fed without Rfsl per head per day, from the nonRfsl as-fed field alone over
        /// the target count.
        /// </summary>
        public double HerdMilk_Trimmed_AsFedTgt_nonRfsl_PerHdDailyAvg
        {
            get
            {
                // The same guard applies: no target feedings means a reported average of 0.
                if (_herdMilk_FeedTgtCount == 0) { return 0; }
                return _herdMilk_asFedPerPenTgt_nonRfsl / _herdMilk_FeedTgtCount;
            }
        }
        #endregion
    }
}
