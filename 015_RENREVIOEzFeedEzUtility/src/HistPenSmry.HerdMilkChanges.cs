/*
 * Extends the herd summary with milk measures that are computed on every read and never stored.
 * The first group subtracts a trimmed feed cost from a milk value inside this one summary, at
 * three scales: period total, daily total average and per-head daily average. The second group
 * compares this summary with the one referenced by _prevSmry, subtracting that summary's value of
 * the same property from this one's. When _prevSmry is null those getters return int.MinValue or
 * double.MinValue instead of a difference. Because nothing is cached, results follow any later
 * change to _prevSmry or to either summary's figures.
 */
namespace RENREVIO.EzFeed.EzUtility
{
    public partial class HistPenSmry : HistSmry
    {
        /// <summary>
        /// Per-head daily margin after the trimmed actual feed cost in the wRfsl variant; both
        /// operands sit on the same per-head daily scale. A value of 4.20 and a cost of 2.70 give
        /// 1.50, and a cost above the value gives a negative margin.
        /// </summary>
        public double HerdMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostActwRfslPerHdDailyAvg => HerdMilk_PerHdDailyAvgValue - HerdMilk_Trimmed_CostAct_wRfsl_PerHdDailyAvg;
        /// <summary>
        /// Same per-head daily margin, but against the wRfsl2 actual cost, so it differs from the
        /// line above only in which cost figure is subtracted.
        /// </summary>
        public double HerdMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostActwRfsl2PerHdDailyAvg => HerdMilk_PerHdDailyAvgValue - HerdMilk_Trimmed_CostAct_wRfsl2_PerHdDailyAvg;
        /// <summary>
        /// nonRfsl variant of the same margin; no null check is needed because both operands belong
        /// to this summary, unlike the ChangefromPrev getters further down.
        /// </summary>
        public double HerdMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostActnonRfslPerHdDailyAvg => HerdMilk_PerHdDailyAvgValue - HerdMilk_Trimmed_CostAct_nonRfsl_PerHdDailyAvg;

        /// <summary>
        /// The Mcost group repeats the subtraction on period totals, beginning with the trimmed
        /// target cost in the wRfsl variant. A total value of 12,000 and a cost of 7,500 give
        /// 4,500.
        /// </summary>
        public double HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostTgtwRfslTtl => HerdMilk_TtlValue - HerdMilk_Trimmed_McostTgt_wRfsl_Ttl;
        /// <summary>
        /// Target-cost total without the Rfsl part; comparing it with the line above shows how much
        /// that part moves the total margin.
        /// </summary>
        public double HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostTgtnonRfslTtl => HerdMilk_TtlValue - HerdMilk_Trimmed_McostTgt_nonRfsl_Ttl;
        /// <summary>
        /// Three actual-cost variants follow, wRfsl, wRfsl2 and nonRfsl, against the two
        /// target-cost variants above, so actual cost has one more margin at each scale.
        /// </summary>
        public double HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostActwRfslTtl => HerdMilk_TtlValue - HerdMilk_Trimmed_McostAct_wRfsl_Ttl;
        public double HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostActwRfsl2Ttl => HerdMilk_TtlValue - HerdMilk_Trimmed_McostAct_wRfsl2_Ttl;
        public double HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostActnonRfslTtl => HerdMilk_TtlValue - HerdMilk_Trimmed_McostAct_nonRfsl_Ttl;

        /// <summary>
        /// Daily total average scale: herd-wide value per day minus the matching daily average
        /// cost, giving a daily margin for the whole group rather than per head.
        /// </summary>
        public double HerdMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedMCostTgtwRfslDailyTtlAvg => HerdMilk_DailyTtlAvgValue - HerdMilk_Trimmed_McostTgt_wRfsl_DailyTtlAvg;
        public double HerdMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedMCostTgtnonRfslDailyTtlAvg => HerdMilk_DailyTtlAvgValue - HerdMilk_Trimmed_McostTgt_nonRfsl_DailyTtlAvg;
        public double HerdMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedMCostActwRfslDailyTtlAvg => HerdMilk_DailyTtlAvgValue - HerdMilk_Trimmed_McostAct_wRfsl_DailyTtlAvg;
        public double HerdMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedMCostActwRfsl2DailyTtlAvg => HerdMilk_DailyTtlAvgValue - HerdMilk_Trimmed_McostAct_wRfsl2_DailyTtlAvg;
        public double HerdMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedMCostActnonRfslDailyTtlAvg => HerdMilk_DailyTtlAvgValue - HerdMilk_Trimmed_McostAct_nonRfsl_DailyTtlAvg;

        /// <summary>
        /// Per-head daily scale of the Mcost group; these five mirror the five DailyTtlAvg margins
        /// above with the per-head operands in their place.
        /// </summary>
        public double HerdMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostTgtwRfslPerHdDailyAvg => HerdMilk_PerHdDailyAvgValue - HerdMilk_Trimmed_McostTgt_wRfsl_PerHdDailyAvg;
        public double HerdMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostTgtnonRfslPerHdDailyAvg => HerdMilk_PerHdDailyAvgValue - HerdMilk_Trimmed_McostTgt_nonRfsl_PerHdDailyAvg;
        public double HerdMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostActwRfslPerHdDailyAvg => HerdMilk_PerHdDailyAvgValue - HerdMilk_Trimmed_McostAct_wRfsl_PerHdDailyAvg;
        public double HerdMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostActwRfsl2PerHdDailyAvg => HerdMilk_PerHdDailyAvgValue - HerdMilk_Trimmed_McostAct_wRfsl2_PerHdDailyAvg;
        public double HerdMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostActnonRfslPerHdDailyAvg => HerdMilk_PerHdDailyAvgValue - HerdMilk_Trimmed_McostAct_nonRfsl_PerHdDailyAvg;

        /// <summary>
        /// Change in the daily total average head count between the previous summary and this one.
        /// For example, 250 now and 240 before give 10.
        /// </summary>
        public int ChangefromPrev_HerdMilk_Count_DailyTtlAvg
        {
            get
            {
                // _prevSmry is read on every access rather than captured once. When it is null,
                // the getter returns int.MinValue as the marker that no comparison exists.
                if (_prevSmry != null)
                    return this.HerdMilk_Count_DailyTtlAvg - _prevSmry.HerdMilk_Count_DailyTtlAvg;
                else
                    return int.MinValue;
            }
        }

        /// <summary>natural milk units PER milk unit by default; or cwt when Options.CommUnit is cwt PER milk CWT</summary>
        public double ChangefromPrev_HerdMilk_PricePerUnitDailyAvg
        {
            get
            {
                // Daily average price per unit, current minus previous; a price that fell from
                // 18.50 to 17.90 gives -0.60. The no-previous marker double.MinValue is also
                // negative, so a reader must test for that exact value and not merely the sign.
                if (_prevSmry != null)
                    return this.HerdMilk_MilkPricePerUnitDailyAvg - _prevSmry.HerdMilk_MilkPricePerUnitDailyAvg;
                else
                    return double.MinValue;
            }
        }

        /// <summary>
        /// Same comparison for the per-cwt price. It reads a separate property from the per-unit
        /// price above and does no conversion between the two.
        /// </summary>
        public double ChangefromPrev_HerdMilk_MilkPricePerCwtDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                    return this.HerdMilk_MilkPricePerCwtDailyAvg - _prevSmry.HerdMilk_MilkPricePerCwtDailyAvg;
                else
                    return double.MinValue;
            }
        }

        /// <summary>
        /// Change in the number of amounts counted. For example, 28 now against 30 before gives -2.
        /// </summary>
        public int ChangefromPrev_HerdMilk_NumAmts
        {
            get
            {
                // Integer subtraction keeps the result an int, matching the int.MinValue marker
                // used when there is no previous summary.
                if (_prevSmry != null)
                    return this.HerdMilk_NumAmts - _prevSmry.HerdMilk_NumAmts;
                else
                    return int.MinValue;
            }
        }

        /// <summary>
        /// Change in the count of missing amounts; a positive result means this summary has more
        /// missing amounts than the previous one.
        /// </summary>
        public int ChangefromPrev_HerdMilk_NumMissingAmts
        {
            get
            {
                if (_prevSmry != null)
                    return this.HerdMilk_NumMissingAmts - _prevSmry.HerdMilk_NumMissingAmts;
                else
                    return int.MinValue;
            }
        }

        /// <summary>
        /// Difference of missing percentages in percentage points, not a relative change. For
        /// example, 5 and 3 give 2, not 66.7.
        /// </summary>
        public double ChangefromPrev_HerdMilk_PercMissing
        {
            get
            {
                if (_prevSmry != null)
                    return this.HerdMilk_PercMissing - _prevSmry.HerdMilk_PercMissing;
                else
                    return double.MinValue;
            }
        }

        /// <summary>
        /// Change in total milk units over the period; the unit is whatever HerdMilk_TtlUnits holds
        /// in both summaries.
        /// </summary>
        public double ChangefromPrev_HerdMilk_TtlUnits
        {
            get
            {
                if (_prevSmry != null)
                    return this.HerdMilk_TtlUnits - _prevSmry.HerdMilk_TtlUnits;
                else
                    return double.MinValue;
            }
        }

        /// <summary>
        /// Gallons and liters each compare their own stored total. No conversion happens here, so
        /// these getters differ only in which property they read.
        /// </summary>
        public double ChangefromPrev_HerdMilk_TtlGallons
        {
            get
            {
                if (_prevSmry != null)
                    return this.HerdMilk_TtlGallons - _prevSmry.HerdMilk_TtlGallons;
                else
                    return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_TtlLiters
        {
            get
            {
                if (_prevSmry != null)
                    return this.HerdMilk_TtlLiters - _prevSmry.HerdMilk_TtlLiters;
                else
                    return double.MinValue;
            }
        }

        /// <summary>
        /// Change in the daily total average of units. It reflects both volume and period length
        /// only as far as the underlying average does, since the difference is taken directly.
        /// </summary>
        public double ChangefromPrev_HerdMilk_DailyTtlAvgUnits
        {
            get
            {
                if (_prevSmry != null)
                    return this.HerdMilk_DailyTtlAvgUnits - _prevSmry.HerdMilk_DailyTtlAvgUnits;
                else
                    return double.MinValue;
            }
        }

        /// <summary>
        /// Daily total average in gallons, compared in the same way as the units version above.
        /// </summary>
        public double ChangefromPrev_HerdMilk_DailyTtlAvgGallons
        {
            get
            {
                if (_prevSmry != null)
                    return this.HerdMilk_DailyTtlAvgGallons - _prevSmry.HerdMilk_DailyTtlAvgGallons;
                else
                    return double.MinValue;
            }
        }

        /// <summary>
        /// Daily total average in liters, compared in the same way.
        /// </summary>
        public double ChangefromPrev_HerdMilk_DailyTtlAvgLiters
        {
            get
            {
                if (_prevSmry != null)
                    return this.HerdMilk_DailyTtlAvgLiters - _prevSmry.HerdMilk_DailyTtlAvgLiters;
                else
                    return double.MinValue;
            }
        }

        /// <summary>
        /// Change in the per-head daily average. For example, 31.5 now and 30.0 before give 1.5.
        /// </summary>
        public double ChangefromPrev_HerdMilk_PerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                    return this.HerdMilk_PerHdDailyAvg - _prevSmry.HerdMilk_PerHdDailyAvg;
                else
                    return double.MinValue;
            }
        }

        /// <summary>
        /// Per-head daily average in gallons; the subtraction uses the gallon properties of both
        /// summaries.
        /// </summary>
        public double ChangefromPrev_HerdMilk_PerHdDailyAvgGallons
        {
            get
            {
                if (_prevSmry != null)
                    return this.HerdMilk_PerHdDailyAvgGallons - _prevSmry.HerdMilk_PerHdDailyAvgGallons;
                else
                    return double.MinValue;
            }
        }

        /// <summary>
        /// Per-head daily average in liters; the subtraction uses the liter properties of both
        /// summaries.
        /// </summary>
        public double ChangefromPrev_HerdMilk_PerHdDailyAvgLiters
        {
            get
            {
                if (_prevSmry != null)
                    return this.HerdMilk_PerHdDailyAvgLiters - _prevSmry.HerdMilk_PerHdDailyAvgLiters;
                else
                    return double.MinValue;
            }
        }

        /// <summary>
        /// Change in total milk value over the period, current minus previous. For example, 12,000
        /// and 11,000 give 1,000.
        /// </summary>
        public double ChangefromPrev_HerdMilk_TtlValue
        {
            get
            {
                if (_prevSmry != null)
                    return this.HerdMilk_TtlValue - _prevSmry.HerdMilk_TtlValue;
                else
                    return double.MinValue;
            }
        }

        /// <summary>
        /// Change in the herd-wide daily value average.
        /// </summary>
        public double ChangefromPrev_HerdMilk_DailyTtlAvgValue
        {
            get
            {
                if (_prevSmry != null)
                    return this.HerdMilk_DailyTtlAvgValue - _prevSmry.HerdMilk_DailyTtlAvgValue;
                else
                    return double.MinValue;
            }
        }

        /// <summary>
        /// Change in the per-head daily value average, which is also the first operand of the
        /// per-head margins at the top of the class.
        /// </summary>
        public double ChangefromPrev_HerdMilk_PerHdDailyAvgValue
        {
            get
            {
                if (_prevSmry != null)
                    return this.HerdMilk_PerHdDailyAvgValue - _prevSmry.HerdMilk_PerHdDailyAvgValue;
                else
                    return double.MinValue;
            }
        }
        #region legacy

        /// <summary>Milk units per DM lb fed </summary>
        public double ChangefromPrev_HerdMilk_TtlUnits_perDmFedTgtUnit
        {
            get
            {
                // The ratio is read already computed from each summary, so this is a difference of
                // ratios. For example, 1.45 minus 1.40 gives 0.05.
                if (_prevSmry != null)
                    return this.HerdMilk_TtlUnits_perDmFedTgtUnit - _prevSmry.HerdMilk_TtlUnits_perDmFedTgtUnit;
                else
                    return double.MinValue;
            }
        }

        /// <summary>Milk units per DM lb fed </summary>
        public double ChangefromPrev_HerdMilk_TtlUnits_perDmFedActUnit
        {
            get
            {
                // Same difference of ratios against actual dry matter fed rather than target.
                if (_prevSmry != null)
                    return this.HerdMilk_TtlUnits_perDmFedActUnit - _prevSmry.HerdMilk_TtlUnits_perDmFedActUnit;
                else
                    return double.MinValue;
            }
        }

        /// <summary>Milk units per DM lb fed </summary>
        public double ChangefromPrev_HerdMilk_TtlUnits_perDmFedActUnit2
        {
            get
            {
                // Second actual-fed variant, compared in the same way.
                if (_prevSmry != null)
                    return this.HerdMilk_TtlUnits_perDmFedActUnit2 - _prevSmry.HerdMilk_TtlUnits_perDmFedActUnit2;
                else
                    return double.MinValue;
            }
        }

        /// <summary>Feed price per milk unit sold (unit = lbs, gal, or liters)</summary>
        public double ChangefromPrev_HerdMilk_IncomeOverTgtFeedCost_perMilkUnit
        {
            get
            {
                // Difference of income over target feed cost per milk unit. For example, 0.22 now
                // and 0.25 before give -0.03, a drop in margin per unit.
                if (_prevSmry != null)
                    return this.HerdMilk_IncomeOverTgtFeedCost_perMilkUnit - _prevSmry.HerdMilk_IncomeOverTgtFeedCost_perMilkUnit;
                else
                    return double.MinValue;
            }
        }

        /// <summary>Feed price per milk unit sold (unit = lbs, gal, or liters)</summary>
        public double ChangefromPrev_HerdMilk_IncomeOverActFeedCost_perMilkUnit
        {
            get
            {
                // Same difference, using actual feed cost.
                if (_prevSmry != null)
                    return this.HerdMilk_IncomeOverActFeedCost_perMilkUnit - _prevSmry.HerdMilk_IncomeOverActFeedCost_perMilkUnit;
                else
                    return double.MinValue;
            }
        }

        /// <summary>Feed price per milk unit sold (unit = lbs, gal, or liters)</summary>
        public double ChangefromPrev_HerdMilk_IncomeOverActFeedCost2_perMilkUnit
        {
            get
            {
                // Same difference, using the second actual feed cost.
                if (_prevSmry != null)
                    return this.HerdMilk_IncomeOverActFeedCost2_perMilkUnit - _prevSmry.HerdMilk_IncomeOverActFeedCost2_perMilkUnit;
                else
                    return double.MinValue;
            }
        }

        /// <summary>Feed price per milk CWT sold</summary>
        public double ChangefromPrev_HerdMilk_IncomeOverTgtFeedCost_perMilkCwt
        {
            get
            {
                // Per-cwt counterpart of the target-cost income difference; it reads its own
                // property and does not rescale the per-unit figure.
                if (_prevSmry != null)
                    return this.HerdMilk_IncomeOverTgtFeedCost_perMilkCwt - _prevSmry.HerdMilk_IncomeOverTgtFeedCost_perMilkCwt;
                else
                    return double.MinValue;
            }
        }

        /// <summary>Feed price per milk CWT sold</summary>
        public double ChangefromPrev_HerdMilk_IncomeOverActFeedCost_perMilkCwt
        {
            get
            {
                // Per-cwt income over actual feed cost, compared between summaries.
                if (_prevSmry != null)
                    return this.HerdMilk_IncomeOverActFeedCost_perMilkCwt - _prevSmry.HerdMilk_IncomeOverActFeedCost_perMilkCwt;
                else
                    return double.MinValue;
            }
        }

        /// <summary>Feed price per milk CWT sold</summary>
        public double ChangefromPrev_HerdMilk_IncomeOverActFeedCost2_perMilkCwt
        {
            get
            {
                // Per-cwt income over the second actual feed cost, compared between summaries.
                if (_prevSmry != null)
                    return this.HerdMilk_IncomeOverActFeedCost2_perMilkCwt - _prevSmry.HerdMilk_IncomeOverActFeedCost2_perMilkCwt;
                else
                    return double.MinValue;
            }
        }

        /// <summary>Return on sales after target feed cost</summary>
        public double ChangefromPrev_HerdMilk_PercReturnOnTgtFeedCost
        {
            get
            {
                // Difference of two percentages in percentage points. For example, 35 now and 38
                // before give -3.
                if (_prevSmry != null)
                    return this.HerdMilk_PercReturnOnTgtFeedCost - _prevSmry.HerdMilk_PercReturnOnTgtFeedCost;
                else
                    return double.MinValue;
            }
        }

        /// <summary>Return on sales after actual feed cost</summary>
        public double ChangefromPrev_HerdMilk_PercReturnOnActFeedCost
        {
            get
            {
                // Same percentage-point difference, using actual feed cost.
                if (_prevSmry != null)
                    return this.HerdMilk_PercReturnOnActFeedCost - _prevSmry.HerdMilk_PercReturnOnActFeedCost;
                else
                    return double.MinValue;
            }
        }

        /// <summary>Return on sales after actual feed cost</summary>
        public double ChangefromPrev_HerdMilk_PercReturnOnActFeedCost2
        {
            get
            {
                // Same percentage-point difference, using the second actual feed cost.
                if (_prevSmry != null)
                    return this.HerdMilk_PercReturnOnActFeedCost2 - _prevSmry.HerdMilk_PercReturnOnActFeedCost2;
                else
                    return double.MinValue;
            }
        }

        /// <summary>Feed MORE price per milk unit sold (unit = lbs, gal, or liters)</summary>
        public double ChangefromPrev_HerdMilk_IncomeOverTgtFeedMCost_perMilkUnit
        {
            get
            {
                // The Mcost family repeats the income comparisons above using the Mcost-based
                // properties of both summaries.
                if (_prevSmry != null)
                    return this.HerdMilk_IncomeOverTgtFeedMCost_perMilkUnit - _prevSmry.HerdMilk_IncomeOverTgtFeedMCost_perMilkUnit;
                else
                    return double.MinValue;
            }
        }

        /// <summary>Feed MORE price per milk unit sold (unit = lbs, gal, or liters)</summary>
        public double ChangefromPrev_HerdMilk_IncomeOverActFeedMCost_perMilkUnit
        {
            get
            {
                // Actual Mcost per milk unit, current minus previous.
                if (_prevSmry != null)
                    return this.HerdMilk_IncomeOverActFeedMCost_perMilkUnit - _prevSmry.HerdMilk_IncomeOverActFeedMCost_perMilkUnit;
                else
                    return double.MinValue;
            }
        }

        /// <summary>Feed MORE price per milk unit sold (unit = lbs, gal, or liters)</summary>
        public double ChangefromPrev_HerdMilk_IncomeOverActFeedMCost2_perMilkUnit
        {
            get
            {
                // Omits the this. prefix used elsewhere; the member read is the same either way.
                if (_prevSmry != null)
                    return HerdMilk_IncomeOverActFeedMCost2_perMilkUnit - _prevSmry.HerdMilk_IncomeOverActFeedMCost2_perMilkUnit;
                else
                    return double.MinValue;
            }
        }

        /// <summary>Feed MORE price per milk CWT sold</summary>
        public double ChangefromPrev_HerdMilk_IncomeOverTgtFeedMCost_perMilkCwt
        {
            get
            {
                // Per-cwt target Mcost income, compared between summaries.
                if (_prevSmry != null)
                    return HerdMilk_IncomeOverTgtFeedMCost_perMilkCwt - _prevSmry.HerdMilk_IncomeOverTgtFeedMCost_perMilkCwt;
                else
                    return double.MinValue;
            }
        }

        /// <summary>Feed MORE price per milk CWT sold</summary>
        public double ChangefromPrev_HerdMilk_IncomeOverActFeedMCost_perMilkCwt
        {
            get
            {
                // Per-cwt actual Mcost income, compared between summaries.
                if (_prevSmry != null)
                    return HerdMilk_IncomeOverActFeedMCost_perMilkCwt - _prevSmry.HerdMilk_IncomeOverActFeedMCost_perMilkCwt;
                else
                    return double.MinValue;
            }
        }

        /// <summary>Feed MORE price per milk CWT sold</summary>
        public double ChangefromPrev_HerdMilk_IncomeOverActFeedMCost2_perMilkCwt
        {
            get
            {
                // Per-cwt second actual Mcost income, compared between summaries.
                if (_prevSmry != null)
                    return HerdMilk_IncomeOverActFeedMCost2_perMilkCwt - _prevSmry.HerdMilk_IncomeOverActFeedMCost2_perMilkCwt;
                else
                    return double.MinValue;
            }
        }

        /// <summary>Return on MORE sales after target feed cost</summary>
        public double ChangefromPrev_HerdMilk_PercReturnOnTgtFeedMCost
        {
            get
            {
                // Percentage-point change in return after target Mcost.
                if (_prevSmry != null)
                    return this.HerdMilk_PercReturnOnTgtFeedMCost - _prevSmry.HerdMilk_PercReturnOnTgtFeedMCost;
                else
                    return double.MinValue;
            }
        }

        /// <summary>Return on MORE sales after actual feed cost</summary>
        public double ChangefromPrev_HerdMilk_PercReturnOnActFeedMCost
        {
            get
            {
                // Percentage-point change in return after actual Mcost.
                if (_prevSmry != null)
                    return this.HerdMilk_PercReturnOnActFeedMCost - _prevSmry.HerdMilk_PercReturnOnActFeedMCost;
                else
                    return double.MinValue;
            }
        }

        /// <summary>Return on MORE sales after actual feed cost</summary>
        public double ChangefromPrev_HerdMilk_PercReturnOnActFeedMCost2
        {
            get
            {
                // Percentage-point change in return after the second actual Mcost.
                if (_prevSmry != null)
                    return this.HerdMilk_PercReturnOnActFeedMCost2 - _prevSmry.HerdMilk_PercReturnOnActFeedMCost2;
                else
                    return double.MinValue;
            }
        }

        /// <summary>Trimmed max Units, Trimmed min Costs perMilkUnit</summary>
        public double ChangefromPrev_HerdMilk_Trimmed_FeedCostTgtwRfsl_perMilkUnit
        {
            get
            {
                // Difference of trimmed target feed cost per milk unit, wRfsl variant. A rise from
                // 0.110 to 0.118 gives 0.008, meaning feed cost per unit went up.
                if (_prevSmry != null)
                    return this.HerdMilk_Trimmed_FeedCostTgtwRfsl_perMilkUnit - _prevSmry.HerdMilk_Trimmed_FeedCostTgtwRfsl_perMilkUnit;
                else
                    return double.MinValue;
            }
        }

        /// <summary>Trimmed max Units, Trimmed min Costs perMilkUnit</summary>
        public double ChangefromPrev_HerdMilk_Trimmed_FeedCostTgtnonRfsl_perMilkUnit
        {
            get
            {
                // nonRfsl counterpart of the trimmed target cost per unit.
                if (_prevSmry != null)
                    return this.HerdMilk_Trimmed_FeedCostTgtnonRfsl_perMilkUnit - _prevSmry.HerdMilk_Trimmed_FeedCostTgtnonRfsl_perMilkUnit;
                else
                    return double.MinValue;
            }
        }

        /// <summary>Trimmed max Units, Trimmed min Costs perMilkCwt</summary>
        public double ChangefromPrev_HerdMilk_Trimmed_FeedCostTgtwRfsl_perMilkCwt
        {
            get
            {
                // Per-cwt version of the trimmed target cost with wRfsl.
                if (_prevSmry != null)
                    return this.HerdMilk_Trimmed_FeedCostTgtwRfsl_perMilkCwt - _prevSmry.HerdMilk_Trimmed_FeedCostTgtwRfsl_perMilkCwt;
                else
                    return double.MinValue;
            }
        }

        /// <summary>Trimmed max Units, Trimmed min Costs perMilkCwt</summary>
        public double ChangefromPrev_HerdMilk_Trimmed_FeedCostTgtnonRfsl_perMilkCwt
        {
            get
            {
                // Per-cwt version of the trimmed target cost with nonRfsl.
                if (_prevSmry != null)
                    return this.HerdMilk_Trimmed_FeedCostTgtnonRfsl_perMilkCwt - _prevSmry.HerdMilk_Trimmed_FeedCostTgtnonRfsl_perMilkCwt;
                else
                    return double.MinValue;
            }
        }

        /// <summary>Actual Units, Trimmed min Costs perMilkUnit</summary>
        public double ChangefromPrev_HerdMilk_Trimmed_FeedCostActwRfsl_perMilkUnit
        {
            get
            {
                // Trimmed actual cost per unit, wRfsl; actual cost has three variants here against
                // two for target cost.
                if (_prevSmry != null)
                    return this.HerdMilk_Trimmed_FeedCostActwRfsl_perMilkUnit - _prevSmry.HerdMilk_Trimmed_FeedCostActwRfsl_perMilkUnit;
                else
                    return double.MinValue;
            }
        }

        /// <summary>Actual Units, Trimmed min Costs perMilkUnit</summary>
        public double ChangefromPrev_HerdMilk_Trimmed_FeedCostActwRfsl2_perMilkUnit
        {
            get
            {
                // wRfsl2 variant of the trimmed actual cost per unit.
                if (_prevSmry != null)
                    return this.HerdMilk_Trimmed_FeedCostActwRfsl2_perMilkUnit - _prevSmry.HerdMilk_Trimmed_FeedCostActwRfsl2_perMilkUnit;
                else
                    return double.MinValue;
            }
        }

        /// <summary>Actual Units, Trimmed min Costs perMilkUnit</summary>
        public double ChangefromPrev_HerdMilk_Trimmed_FeedCostActnonRfsl_perMilkUnit
        {
            get
            {
                // nonRfsl variant of the trimmed actual cost per unit.
                if (_prevSmry != null)
                    return this.HerdMilk_Trimmed_FeedCostActnonRfsl_perMilkUnit - _prevSmry.HerdMilk_Trimmed_FeedCostActnonRfsl_perMilkUnit;
                else
                    return double.MinValue;
            }
        }

        /// <summary>Actual Units, Trimmed min Costs perMilkCwt</summary>
        public double ChangefromPrev_HerdMilk_Trimmed_FeedCostActwRfsl_perMilkCwt
        {
            get
            {
                // Per-cwt trimmed actual cost, wRfsl, current minus previous.
                if (_prevSmry != null)
                    return this.HerdMilk_Trimmed_FeedCostActwRfsl_perMilkCwt - _prevSmry.HerdMilk_Trimmed_FeedCostActwRfsl_perMilkCwt;
                else
                    return double.MinValue;
            }
        }

        /// <summary>Actual Units, Trimmed min Costs perMilkCwt</summary>
        public double ChangefromPrev_HerdMilk_Trimmed_FeedCostActwRfsl2_perMilkCwt
        {
            get
            {
                // Per-cwt trimmed actual cost, wRfsl2.
                if (_prevSmry != null)
                    return this.HerdMilk_Trimmed_FeedCostActwRfsl2_perMilkCwt - _prevSmry.HerdMilk_Trimmed_FeedCostActwRfsl2_perMilkCwt;
                else
                    return double.MinValue;
            }
        }

        /// <summary>Actual Units, Trimmed min Costs perMilkCwt</summary>
        public double ChangefromPrev_HerdMilk_Trimmed_FeedCostActnonRfsl_perMilkCwt
        {
            get
            {
                // Per-cwt trimmed actual cost, nonRfsl.
                if (_prevSmry != null)
                    return this.HerdMilk_Trimmed_FeedCostActnonRfsl_perMilkCwt - _prevSmry.HerdMilk_Trimmed_FeedCostActnonRfsl_perMilkCwt;
                else
                    return double.MinValue;
            }
        }

        /// <summary>Trimmed max USD Units, Trimmed min USD Costs perMilkUnit</summary>
        public double ChangefromPrev_HerdMilk_Trimmed_FeedMCostTgtwRfsl_perMilkUnit
        {
            get
            {
                // Mcost counterparts of the trimmed cost comparisons follow, in the same target
                // and actual, per-unit and per-cwt order.
                if (_prevSmry != null)
                    return this.HerdMilk_Trimmed_FeedMCostTgtwRfsl_perMilkUnit - _prevSmry.HerdMilk_Trimmed_FeedMCostTgtwRfsl_perMilkUnit;
                else
                    return double.MinValue;
            }
        }

        /// <summary>Trimmed max USD Units, Trimmed min USD Costs perMilkUnit</summary>
        public double ChangefromPrev_HerdMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkUnit
        {
            get
            {
                // Trimmed target Mcost per unit, nonRfsl.
                if (_prevSmry != null)
                    return this.HerdMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkUnit - _prevSmry.HerdMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkUnit;
                else
                    return double.MinValue;
            }
        }

        /// <summary>Trimmed max USD Units, Trimmed min USD Costs perMilkCwt</summary>
        public double ChangefromPrev_HerdMilk_Trimmed_FeedMCostTgtwRfsl_perMilkCwt
        {
            get
            {
                // Trimmed target Mcost per cwt, wRfsl.
                if (_prevSmry != null)
                    return this.HerdMilk_Trimmed_FeedMCostTgtwRfsl_perMilkCwt - _prevSmry.HerdMilk_Trimmed_FeedMCostTgtwRfsl_perMilkCwt;
                else
                    return double.MinValue;
            }
        }

        /// <summary>Trimmed max USD Units, Trimmed min USD Costs perMilkCwt</summary>
        public double ChangefromPrev_HerdMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkCwt
        {
            get
            {
                // Trimmed target Mcost per cwt, nonRfsl.
                if (_prevSmry != null)
                    return this.HerdMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkCwt - _prevSmry.HerdMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkCwt;
                else
                    return double.MinValue;
            }
        }

        /// <summary>Actual Units, Trimmed min USD Costs perMilkUnit</summary>
        public double ChangefromPrev_HerdMilk_Trimmed_FeedMCostActwRfsl_perMilkUnit
        {
            get
            {
                // Trimmed actual Mcost per unit, wRfsl.
                if (_prevSmry != null)
                    return this.HerdMilk_Trimmed_FeedMCostActwRfsl_perMilkUnit - _prevSmry.HerdMilk_Trimmed_FeedMCostActwRfsl_perMilkUnit;
                else
                    return double.MinValue;
            }
        }

        /// <summary>Actual Units, Trimmed USD MINIMUM FEED Costs perMilkUnit</summary>
        public double ChangefromPrev_HerdMilk_Trimmed_FeedMCostActwRfsl2_perMilkUnit
        {
            get
            {
                // wRfsl2 variant; despite its differently worded summary, it subtracts the
                // same-named property of the two summaries like its neighbours.
                if (_prevSmry != null)
                    return this.HerdMilk_Trimmed_FeedMCostActwRfsl2_perMilkUnit - _prevSmry.HerdMilk_Trimmed_FeedMCostActwRfsl2_perMilkUnit;
                else
                    return double.MinValue;
            }
        }

        /// <summary>Actual Units, Trimmed min USD Costs perMilkUnit</summary>
        public double ChangefromPrev_HerdMilk_Trimmed_FeedMCostActnonRfsl_perMilkUnit
        {
            get
            {
                // Trimmed actual Mcost per unit, nonRfsl.
                if (_prevSmry != null)
                    return this.HerdMilk_Trimmed_FeedMCostActnonRfsl_perMilkUnit - _prevSmry.HerdMilk_Trimmed_FeedMCostActnonRfsl_perMilkUnit;
                else
                    return double.MinValue;
            }
        }

        /// <summary>Actual Units, Trimmed min USD Costs perMilkCwt</summary>
        public double ChangefromPrev_HerdMilk_Trimmed_FeedMCostActwRfsl_perMilkCwt
        {
            get
            {
                // Trimmed actual Mcost per cwt, wRfsl.
                if (_prevSmry != null)
                    return this.HerdMilk_Trimmed_FeedMCostActwRfsl_perMilkCwt - _prevSmry.HerdMilk_Trimmed_FeedMCostActwRfsl_perMilkCwt;
                else
                    return double.MinValue;
            }
        }

        /// <summary>Actual Units, Trimmed USD MINIMUM FEED Costs perMilkCwt</summary>
        public double ChangefromPrev_HerdMilk_Trimmed_FeedMCostActwRfsl2_perMilkCwt
        {
            get
            {
                // Trimmed actual Mcost per cwt, wRfsl2.
                if (_prevSmry != null)
                    return this.HerdMilk_Trimmed_FeedMCostActwRfsl2_perMilkCwt - _prevSmry.HerdMilk_Trimmed_FeedMCostActwRfsl2_perMilkCwt;
                else
                    return double.MinValue;
            }
        }

        /// <summary>Actual Units, Trimmed min USD Costs perMilkCwt</summary>
        public double ChangefromPrev_HerdMilk_Trimmed_FeedMCostActnonRfsl_perMilkCwt
        {
            get
            {
                // Trimmed actual Mcost per cwt, nonRfsl.
                if (_prevSmry != null)
                    return this.HerdMilk_Trimmed_FeedMCostActnonRfsl_perMilkCwt - _prevSmry.HerdMilk_Trimmed_FeedMCostActnonRfsl_perMilkCwt;
                else
                    return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostTgtwRfslTtl
        {
            get
            {
                // Change in a margin, so it equals (value minus cost) now minus (value minus cost)
                // before. For example, 12,000 minus 7,500 now and 11,000 minus 7,000 before give
                // 4,500 minus 4,000, which is 500.
                if (_prevSmry != null)
                    return HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostTgtwRfslTtl - _prevSmry.HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostTgtwRfslTtl;
                else
                    return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostTgtnonRfslTtl
        {
            get
            {
                // Same change in total margin, using the nonRfsl target cost.
                if (_prevSmry != null)
                    return HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostTgtnonRfslTtl - _prevSmry.HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostTgtnonRfslTtl;
                else
                    return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostActwRfslTtl
        {
            get
            {
                // Change in the total margin after the wRfsl actual cost.
                if (_prevSmry != null)
                    return HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostActwRfslTtl - _prevSmry.HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostActwRfslTtl;
                else
                    return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostActwRfsl2Ttl
        {
            get
            {
                // Change in the total margin after the wRfsl2 actual cost.
                if (_prevSmry != null)
                    return HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostActwRfsl2Ttl - _prevSmry.HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostActwRfsl2Ttl;
                else
                    return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostActnonRfslTtl
        {
            get
            {
                // Change in the total margin after the nonRfsl actual cost.
                if (_prevSmry != null)
                    return HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostActnonRfslTtl - _prevSmry.HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostActnonRfslTtl;
                else
                    return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostTgtwRfslDailyTtlAvg
        {
            get
            {
                // Daily total average margin, compared between summaries; a rise means the herd
                // kept more per day after feed cost.
                if (_prevSmry != null)
                    return HerdMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostTgtwRfslDailyTtlAvg - _prevSmry.HerdMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostTgtwRfslDailyTtlAvg;
                else
                    return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostTgtnonRfslDailyTtlAvg
        {
            get
            {
                // Same daily margin change, using the nonRfsl target cost.
                if (_prevSmry != null)
                    return HerdMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostTgtnonRfslDailyTtlAvg - _prevSmry.HerdMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostTgtnonRfslDailyTtlAvg;
                else
                    return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostActwRfslDailyTtlAvg
        {
            get
            {
                // Daily margin change after the wRfsl actual cost.
                if (_prevSmry != null)
                    return HerdMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostActwRfslDailyTtlAvg - _prevSmry.HerdMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostActwRfslDailyTtlAvg;
                else
                    return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostActwRfsl2DailyTtlAvg
        {
            get
            {
                // Daily margin change after the wRfsl2 actual cost.
                if (_prevSmry != null)
                    return HerdMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostActwRfsl2DailyTtlAvg - _prevSmry.HerdMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostActwRfsl2DailyTtlAvg;
                else
                    return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostActnonRfslDailyTtlAvg
        {
            get
            {
                // Daily margin change after the nonRfsl actual cost.
                if (_prevSmry != null)
                    return HerdMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostActnonRfslDailyTtlAvg - _prevSmry.HerdMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostActnonRfslDailyTtlAvg;
                else
                    return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostTgtwRfslPerHdDailyAvg
        {
            get
            {
                // Per-head daily margin after trimmed target cost with wRfsl. For example, 1.50
                // now and 1.62 before give -0.12.
                if (_prevSmry != null)
                    return HerdMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostTgtwRfslPerHdDailyAvg - _prevSmry.HerdMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostTgtwRfslPerHdDailyAvg;
                else
                    return double.MinValue;
            }
        }

        public double ChangefromPrev_HerdMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostTgtnonRfslPerHdDailyAvg
        {
            get
            {
                // Per-head daily margin change after the nonRfsl target cost. Like every
                // ChangefromPrev getter here, it returns double.MinValue when _prevSmry is null.
                if (_prevSmry != null)
                    return HerdMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostTgtnonRfslPerHdDailyAvg - _prevSmry.HerdMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostTgtnonRfslPerHdDailyAvg;
                else
                    return double.MinValue;
            }
        }

        #endregion
    }
}
