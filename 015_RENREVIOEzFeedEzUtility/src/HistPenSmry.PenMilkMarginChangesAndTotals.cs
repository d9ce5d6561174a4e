/*
 * Keeps change-from-previous and total figures for the milk group. One family of getters takes
 * each milk FeedCost, MCost and milk-value-minus-cost figure on this instance and subtracts the
 * same figure held by _prevSmry, returning double.MinValue as a marker when there is no previous
 * summary. Private getters add each nonRfsl dm, as-fed, cost and mcost accumulator to its Rfsl
 * part, or to its Rfsl2 alternative, with count-adjusted forms for Act. Public getters turn the dm
 * sums into totals, averages over PenMilk_NumDays, averages over the feed counts, and ton figures
 * through EzDB.LbsPerTon. Nothing is cached, so every value is recomputed from the underscore
 * fields each time it is read.
 */
namespace RENREVIO.EzFeed.EzUtility
{
    public partial class HistPenSmry : HistSmry
    {
        #region change from previous feed cost per milk unit and cwt

        /// <summary>
        /// Change in the Tgt nonRfsl per-Cwt feed cost is this summary's value minus the same
        /// property on _prevSmry, so a rise is positive. For example, 14.20 now and 13.50 before
        /// gives 0.70, give or take double rounding.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_FeedCostTgtnonRfsl_perMilkCwt
        {
            get
            {
                // With no previous summary this returns double.MinValue rather than 0, because 0
                // is a real "no change" result. Callers must test for that exact value before they
                // show or add the figure, since adding it to anything swamps the sum.
                if (_prevSmry != null)
                    return PenMilk_Trimmed_FeedCostTgtnonRfsl_perMilkCwt - _prevSmry.PenMilk_Trimmed_FeedCostTgtnonRfsl_perMilkCwt;
                else
                    return double.MinValue;
            }
        }

        /// <summary>
        /// Same subtraction for the Act wRfsl per-milk-unit feed cost. The previous figure is
        /// recomputed by _prevSmry's own getter on every read, so nothing here stores it.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_FeedCostActwRfsl_perMilkUnit
        {
            get
            {
                if (_prevSmry != null)
                    return PenMilk_Trimmed_FeedCostActwRfsl_perMilkUnit - _prevSmry.PenMilk_Trimmed_FeedCostActwRfsl_perMilkUnit;
                else
                    return double.MinValue;
            }
        }

        /// <summary>
        /// Rfsl2 counterpart of the property above. It differs only in which Act per-unit figure is
        /// read on both summaries.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_FeedCostActwRfsl2_perMilkUnit
        {
            get
            {
                if (_prevSmry != null)
                    return PenMilk_Trimmed_FeedCostActwRfsl2_perMilkUnit - _prevSmry.PenMilk_Trimmed_FeedCostActwRfsl2_perMilkUnit;
                else
                    return double.MinValue;
            }
        }

        /// <summary>
        /// Act nonRfsl per-unit change. A cost that has dropped gives a negative result: for
        /// example, 0.95 after 1.10 gives -0.15.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_FeedCostActnonRfsl_perMilkUnit
        {
            get
            {
                if (_prevSmry != null)
                    return PenMilk_Trimmed_FeedCostActnonRfsl_perMilkUnit - _prevSmry.PenMilk_Trimmed_FeedCostActnonRfsl_perMilkUnit;
                else
                    return double.MinValue;
            }
        }

/// <summary>
/// Per-Cwt form of the Act wRfsl change. It reads its own per-Cwt figure instead of scaling the
/// per-unit change, so the two results are not derived from each other here.
/// </summary>
public double ChangefromPrev_PenMilk_Trimmed_FeedCostActwRfsl_perMilkCwt
{
    get
    {
        if (_prevSmry != null)
            return PenMilk_Trimmed_FeedCostActwRfsl_perMilkCwt - _prevSmry.PenMilk_Trimmed_FeedCostActwRfsl_perMilkCwt;
        else
            return double.MinValue;
    }
}

/// <summary>
/// Act wRfsl2 per-Cwt change, with the same null test and double.MinValue marker as the rest of
/// this region.
/// </summary>
public double ChangefromPrev_PenMilk_Trimmed_FeedCostActwRfsl2_perMilkCwt
{
    get
    {
        if (_prevSmry != null)
            return PenMilk_Trimmed_FeedCostActwRfsl2_perMilkCwt - _prevSmry.PenMilk_Trimmed_FeedCostActwRfsl2_perMilkCwt;
        else
            return double.MinValue;
    }
}

/// <summary>
/// Act nonRfsl per-Cwt change from the previous summary.
/// </summary>
public double ChangefromPrev_PenMilk_Trimmed_FeedCostActnonRfsl_perMilkCwt
{
    get
    {
        if (_prevSmry != null)
            return PenMilk_Trimmed_FeedCostActnonRfsl_perMilkCwt - _prevSmry.PenMilk_Trimmed_FeedCostActnonRfsl_perMilkCwt;
        else
            return double.MinValue;
    }
}

        /// <summary>
        /// From here the MCost getters follow the FeedCost pattern above, subtracting the MCost
        /// figures instead. This one is the Tgt wRfsl per-unit change.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_FeedMCostTgtwRfsl_perMilkUnit
        {
            get
            {
                if (_prevSmry != null)
                    return PenMilk_Trimmed_FeedMCostTgtwRfsl_perMilkUnit - _prevSmry.PenMilk_Trimmed_FeedMCostTgtwRfsl_perMilkUnit;
                else
                    return double.MinValue;
            }
        }

        /// <summary>
        /// Tgt nonRfsl per-unit MCost change. Equal values, such as 0.80 now and 0.80 before, give
        /// exactly 0, which stays distinct from the double.MinValue marker.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkUnit
        {
            get
            {
                if (_prevSmry != null)
                    return PenMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkUnit - _prevSmry.PenMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkUnit;
                else
                    return double.MinValue;
            }
        }


        /// <summary>
        /// Tgt wRfsl per-Cwt MCost change between this summary and _prevSmry.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_FeedMCostTgtwRfsl_perMilkCwt
        {
            get
            {
                if (_prevSmry != null)
                    return PenMilk_Trimmed_FeedMCostTgtwRfsl_perMilkCwt - _prevSmry.PenMilk_Trimmed_FeedMCostTgtwRfsl_perMilkCwt;
                else
                    return double.MinValue;
            }
        }

        /// <summary>
        /// Tgt nonRfsl per-Cwt MCost change between this summary and _prevSmry.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkCwt
        {
            get
            {
                if (_prevSmry != null)
                    return PenMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkCwt - _prevSmry.PenMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkCwt;
                else
                    return double.MinValue;
            }
        }

        /// <summary>
        /// Act wRfsl per-unit MCost change; the previous value comes from _prevSmry's getter of the
        /// same name.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_FeedMCostActwRfsl_perMilkUnit
        {
            get
            {
                if (_prevSmry != null)
                    return PenMilk_Trimmed_FeedMCostActwRfsl_perMilkUnit - _prevSmry.PenMilk_Trimmed_FeedMCostActwRfsl_perMilkUnit;
                else
                    return double.MinValue;
            }
        }

        /// <summary>
        /// Act wRfsl2 per-unit MCost change; it swaps only which Act figure is read.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_FeedMCostActwRfsl2_perMilkUnit
        {
            get
            {
                if (_prevSmry != null)
                    return PenMilk_Trimmed_FeedMCostActwRfsl2_perMilkUnit - _prevSmry.PenMilk_Trimmed_FeedMCostActwRfsl2_perMilkUnit;
                else
                    return double.MinValue;
            }
        }

        /// <summary>
        /// Act nonRfsl per-unit MCost change; a negative result means MCost per unit fell since the
        /// previous summary.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_FeedMCostActnonRfsl_perMilkUnit
        {
            get
            {
                if (_prevSmry != null)
                    return PenMilk_Trimmed_FeedMCostActnonRfsl_perMilkUnit - _prevSmry.PenMilk_Trimmed_FeedMCostActnonRfsl_perMilkUnit;
                else
                    return double.MinValue;
            }
        }

        /// <summary>
        /// Act wRfsl per-Cwt MCost change.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_FeedMCostActwRfsl_perMilkCwt
        {
            get
            {
                if (_prevSmry != null)
                    return PenMilk_Trimmed_FeedMCostActwRfsl_perMilkCwt - _prevSmry.PenMilk_Trimmed_FeedMCostActwRfsl_perMilkCwt;
                else
                    return double.MinValue;
            }
        }

        /// <summary>
        /// Act wRfsl2 per-Cwt MCost change.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_FeedMCostActwRfsl2_perMilkCwt
        {
            get
            {
                if (_prevSmry != null)
                    return PenMilk_Trimmed_FeedMCostActwRfsl2_perMilkCwt - _prevSmry.PenMilk_Trimmed_FeedMCostActwRfsl2_perMilkCwt;
                else
                    return double.MinValue;
            }
        }

        /// <summary>
        /// Act nonRfsl per-Cwt MCost change, the last of the per-unit and per-Cwt change getters.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_FeedMCostActnonRfsl_perMilkCwt
        {
            get
            {
                if (_prevSmry != null)
                    return PenMilk_Trimmed_FeedMCostActnonRfsl_perMilkCwt - _prevSmry.PenMilk_Trimmed_FeedMCostActnonRfsl_perMilkCwt;
                else
                    return double.MinValue;
            }
        }
        #endregion

        #region total, daily total, and per head daily options Feed Value and Milk Value differences

        /// <summary>
        /// Change in milk total value minus Tgt wRfsl total feed cost. Each summary works out its
        /// own margin first, and then the previous margin is subtracted: 5200 now and 4800 before
        /// gives 400.
        /// </summary>
        public double ChangefromPrev_PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostTgtwRfslTtl
        {
            get
            {
                // The null test comes first, so _prevSmry is only read when it exists. Otherwise
                // this returns the same double.MinValue marker used throughout the file.
                if (_prevSmry != null)
                    return PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostTgtwRfslTtl - _prevSmry.PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostTgtwRfslTtl;
                else
                    return double.MinValue;
            }
        }

        /// <summary>
        /// Same total-margin change, but the margin subtracts the Tgt nonRfsl cost total.
        /// </summary>
        public double ChangefromPrev_PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostTgtnonRfslTtl
        {
            get
            {
                if (_prevSmry != null)
                    return PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostTgtnonRfslTtl - _prevSmry.PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostTgtnonRfslTtl;
                else
                    return double.MinValue;
            }
        }

        /// <summary>
        /// Act wRfsl total-margin change. A margin that shrinks, such as 3000 after 3500, gives
        /// -500.
        /// </summary>
        public double ChangefromPrev_PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostActwRfslTtl
        {

            get
            {
                if (_prevSmry != null)
                    return PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostActwRfslTtl - _prevSmry.PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostActwRfslTtl;
                else
                    return double.MinValue;
            }
        }

/// <summary>
/// Act wRfsl2 total-margin change; only the Act cost figure inside each margin differs from the one
/// above.
/// </summary>
public double ChangefromPrev_PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostActwRfsl2Ttl
{

    get
    {
        if (_prevSmry != null)
            return PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostActwRfsl2Ttl - _prevSmry.PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostActwRfsl2Ttl;
        else
            return double.MinValue;
    }
}

/// <summary>
/// Act nonRfsl total-margin change.
/// </summary>
public double ChangefromPrev_PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostActnonRfslTtl
{

    get
    {
        if (_prevSmry != null)
            return PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostActnonRfslTtl - _prevSmry.PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostActnonRfslTtl;
        else
            return double.MinValue;
    }
}

/// <summary>
/// Daily-total-average form. Both sides are already per-day margins, so the result is the change in
/// an average day's margin, not in the whole period's total.
/// </summary>
public double ChangefromPrev_PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostTgtwRfslDailyTtlAvg
{
    get
    {
        if (_prevSmry != null)
            return PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostTgtwRfslDailyTtlAvg - _prevSmry.PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostTgtwRfslDailyTtlAvg;
        else
            return double.MinValue;
    }
}

/// <summary>
/// Tgt nonRfsl daily-average margin change.
/// </summary>
public double ChangefromPrev_PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostTgtnonRfslDailyTtlAvg
{
    get
    {
        if (_prevSmry != null)
            return PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostTgtnonRfslDailyTtlAvg - _prevSmry.PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostTgtnonRfslDailyTtlAvg;
        else
            return double.MinValue;
    }
}

/// <summary>
/// Act wRfsl daily-average margin change.
/// </summary>
public double ChangefromPrev_PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostActwRfslDailyTtlAvg
{

    get
    {
        if (_prevSmry != null)
            return PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostActwRfslDailyTtlAvg - _prevSmry.PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostActwRfslDailyTtlAvg;
        else
            return double.MinValue;
    }
}

/// <summary>
/// Act wRfsl2 daily-average margin change.
/// </summary>
public double ChangefromPrev_PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostActwRfsl2DailyTtlAvg
{
    get
    {
        if (_prevSmry != null)
            return PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostActwRfsl2DailyTtlAvg - _prevSmry.PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostActwRfsl2DailyTtlAvg;
        else
            return double.MinValue;
    }
}

/// <summary>
/// Act nonRfsl daily-average margin change.
/// </summary>
public double ChangefromPrev_PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostActnonRfslDailyTtlAvg
{

    get
    {
        if (_prevSmry != null)
            return PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostActnonRfslDailyTtlAvg - _prevSmry.PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostActnonRfslDailyTtlAvg;
        else
            return double.MinValue;
    }
}

        /// <summary>
        /// Per-head daily form. Both sides are per-head-per-day margins, so 6.10 now and 5.85
        /// before gives 0.25 per head per day.
        /// </summary>
        public double ChangefromPrev_PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostTgtwRfslPerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                    return PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostTgtwRfslPerHdDailyAvg - _prevSmry.PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostTgtwRfslPerHdDailyAvg;
                else
                    return double.MinValue;
            }
        }

        /// <summary>
        /// Tgt nonRfsl per-head daily margin change.
        /// </summary>
        public double ChangefromPrev_PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostTgtnonRfslPerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                    return PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostTgtnonRfslPerHdDailyAvg - _prevSmry.PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostTgtnonRfslPerHdDailyAvg;
                else
                    return double.MinValue;
            }
        }

        /// <summary>
        /// Act wRfsl per-head daily margin change.
        /// </summary>
        public double ChangefromPrev_PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostActwRfslPerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                    return PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostActwRfslPerHdDailyAvg - _prevSmry.PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostActwRfslPerHdDailyAvg;
                else
                    return double.MinValue;
            }
        }

        /// <summary>
        /// Act wRfsl2 per-head daily margin change.
        /// </summary>
        public double ChangefromPrev_PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostActwRfsl2PerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                    return PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostActwRfsl2PerHdDailyAvg - _prevSmry.PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostActwRfsl2PerHdDailyAvg;
                else
                    return double.MinValue;
            }
        }

        /// <summary>
        /// Act nonRfsl per-head daily margin change, the last of the FeedCost margin changes.
        /// </summary>
        public double ChangefromPrev_PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostActnonRfslPerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                    return PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostActnonRfslPerHdDailyAvg - _prevSmry.PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostActnonRfslPerHdDailyAvg;
                else
                    return double.MinValue;
            }
        }

        /// <summary>
        /// The MCost margin changes start here and repeat the FeedCost set above, with MCost in
        /// place of FeedCost inside each margin. This one is the Tgt wRfsl total.
        /// </summary>
        public double ChangefromPrev_PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostTgtwRfslTtl
        {
            get
            {
                if (_prevSmry != null)
                    return PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostTgtwRfslTtl - _prevSmry.PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostTgtwRfslTtl;
                else
                    return double.MinValue;
            }
        }

        /// <summary>
        /// Tgt nonRfsl total MCost margin change.
        /// </summary>
        public double ChangefromPrev_PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostTgtnonRfslTtl
        {
            get
            {
                if (_prevSmry != null)
                    return PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostTgtnonRfslTtl - _prevSmry.PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostTgtnonRfslTtl;
                else
                    return double.MinValue;
            }
        }

        /// <summary>
        /// Act wRfsl total MCost margin change.
        /// </summary>
        public double ChangefromPrev_PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostActwRfslTtl
        {

            get
            {
                if (_prevSmry != null)
                    return PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostActwRfslTtl - _prevSmry.PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostActwRfslTtl;
                else
                    return double.MinValue;
            }
        }

/// <summary>
/// Act wRfsl2 total MCost margin change.
/// </summary>
public double ChangefromPrev_PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostActwRfsl2Ttl
{
    get
    {
        if (_prevSmry != null)
            return PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostActwRfsl2Ttl - _prevSmry.PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostActwRfsl2Ttl;
        else
            return double.MinValue;
    }
}

/// <summary>
/// Act nonRfsl total MCost margin change.
/// </summary>
public double ChangefromPrev_PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostActnonRfslTtl
{

    get
    {
        if (_prevSmry != null)
            return PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostActnonRfslTtl - _prevSmry.PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostActnonRfslTtl;
        else
            return double.MinValue;
    }
}

/// <summary>
/// Tgt wRfsl daily-average MCost margin change, in per-day terms like its FeedCost counterpart.
/// </summary>
public double ChangefromPrev_PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedMCostTgtwRfslDailyTtlAvg
{
    get
    {
        if (_prevSmry != null)
            return PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedMCostTgtwRfslDailyTtlAvg - _prevSmry.PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedMCostTgtwRfslDailyTtlAvg;
        else
            return double.MinValue;
    }
}

/// <summary>
/// Tgt nonRfsl daily-average MCost margin change.
/// </summary>
public double ChangefromPrev_PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedMCostTgtnonRfslDailyTtlAvg
{
    get
    {
        if (_prevSmry != null)
            return PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedMCostTgtnonRfslDailyTtlAvg - _prevSmry.PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedMCostTgtnonRfslDailyTtlAvg;
        else
            return double.MinValue;
    }
}

/// <summary>
/// Act wRfsl daily-average MCost margin change.
/// </summary>
public double ChangefromPrev_PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedMCostActwRfslDailyTtlAvg
{

    get
    {
        if (_prevSmry != null)
            return PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedMCostActwRfslDailyTtlAvg - _prevSmry.PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedMCostActwRfslDailyTtlAvg;
        else
            return double.MinValue;
    }
}

/// <summary>
/// Act wRfsl2 daily-average MCost margin change.
/// </summary>
public double ChangefromPrev_PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedMCostActwRfsl2DailyTtlAvg
{
    get
    {
        if (_prevSmry != null)
            return PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedMCostActwRfsl2DailyTtlAvg - _prevSmry.PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedMCostActwRfsl2DailyTtlAvg;
        else
            return double.MinValue;
    }
}

/// <summary>
/// Act nonRfsl daily-average MCost margin change.
/// </summary>
public double ChangefromPrev_PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedMCostActnonRfslDailyTtlAvg
{

    get
    {
        if (_prevSmry != null)
            return PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedMCostActnonRfslDailyTtlAvg - _prevSmry.PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedMCostActnonRfslDailyTtlAvg;
        else
            return double.MinValue;
    }
}

        /// <summary>
        /// Tgt wRfsl per-head daily MCost margin change.
        /// </summary>
        public double ChangefromPrev_PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostTgtwRfslPerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                    return PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostTgtwRfslPerHdDailyAvg - _prevSmry.PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostTgtwRfslPerHdDailyAvg;
                else
                    return double.MinValue;
            }
        }

        /// <summary>
        /// Tgt nonRfsl per-head daily MCost margin change.
        /// </summary>
        public double ChangefromPrev_PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostTgtnonRfslPerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                    return PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostTgtnonRfslPerHdDailyAvg - _prevSmry.PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostTgtnonRfslPerHdDailyAvg;
                else
                    return double.MinValue;
            }
        }

        /// <summary>
        /// Act wRfsl per-head daily MCost margin change.
        /// </summary>
        public double ChangefromPrev_PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostActwRfslPerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                    return PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostActwRfslPerHdDailyAvg - _prevSmry.PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostActwRfslPerHdDailyAvg;
                else
                    return double.MinValue;
            }
        }

        /// <summary>
        /// Act wRfsl2 per-head daily MCost margin change.
        /// </summary>
        public double ChangefromPrev_PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostActwRfsl2PerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                    return PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostActwRfsl2PerHdDailyAvg - _prevSmry.PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostActwRfsl2PerHdDailyAvg;
                else
                    return double.MinValue;
            }
        }

        /// <summary>
        /// Act nonRfsl per-head daily MCost margin change. Like every getter in this region, it
        /// returns double.MinValue when _prevSmry is null.
        /// </summary>
        public double ChangefromPrev_PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostActnonRfslPerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                    return PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostActnonRfslPerHdDailyAvg - _prevSmry.PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostActnonRfslPerHdDailyAvg;
                else
                    return double.MinValue;
            }
        }
        #endregion

        #region totals

        /// <summary>
        /// Tgt dm sum is the nonRfsl part plus the Rfsl part, so 9000 and 400 give 9400. The Tgt dm
        /// getters further down either return this sum or divide it. Tgt has a single Rfsl field,
        /// with no Rfsl2 or count-adjusted form.
        /// </summary>
        private double PenMilk_dmFedPerPenTgt_wRfsl
        {
            get
            {
                // Plain addition with no guard, so the result is only as sound as the two fields
                // when they are read.
                return _penMilk_dmFedPerPenTgt_nonRfsl + _penMilk_dmFedPerPenTgt_Rfsl;
            }
        }

        /// <summary>
        /// Unadjusted Act dm sum. PenMilk_Trimmed_DmFedAct_wRfsl_DailyTtlAvg_Units divides this by
        /// PenMilk_NumDays.
        /// </summary>
        private double PenMilk_dmFedPerPenAct_wRfsl
        {
            get
            {
                return _penMilk_dmFedPerPenAct_nonRfsl + _penMilk_dmFedPerPenAct_Rfsl;
            }
        }

/// <summary>
/// Same as above, with the Rfsl2 field in place of Rfsl. The nonRfsl part is shared by both sums,
/// so a change to it moves both.
/// </summary>
private double PenMilk_dmFedPerPenAct_wRfsl2
{
    get
    {
        return _penMilk_dmFedPerPenAct_nonRfsl + _penMilk_dmFedPerPenAct_Rfsl2;
    }
}

        /// <summary>
        /// Count-adjusted Act dm sum, built only from the _CountAdjd fields.
        /// PenMilk_Trimmed_DmFedAct_wRfsl_PerHdDailyAvg divides it by _penMilk_FeedActCount.
        /// </summary>
        private double PenMilk_dmFedPerPenAct_wRfsl_CountAdjd
        {
            get
            {
                return _penMilk_dmFedPerPenAct_nonRfsl_CountAdjd + _penMilk_dmFedPerPenAct_Rfsl_CountAdjd;
            }
        }

/// <summary>
/// Count-adjusted sum with Rfsl2, used by PenMilk_Trimmed_DmFedAct_wRfsl2_PerHdDailyAvg.
/// </summary>
private double PenMilk_dmFedPerPenAct_wRfsl2_CountAdjd
{
    get
    {
        return _penMilk_dmFedPerPenAct_nonRfsl_CountAdjd + _penMilk_dmFedPerPenAct_Rfsl2_CountAdjd;
    }
}

        /// <summary>
        /// As-fed counterpart of the Tgt dm sum, with the same nonRfsl plus Rfsl pattern.
        /// </summary>
        private double PenMilk_asFedPerPenTgt_wRfsl
        {
            get
            {
                return _penMilk_asFedPerPenTgt_nonRfsl + _penMilk_asFedPerPenTgt_Rfsl;
            }
        }

        /// <summary>
        /// Unadjusted as-fed Act sum.
        /// </summary>
        private double PenMilk_asFedPerPenAct_wRfsl
        {
            get
            {
                return _penMilk_asFedPerPenAct_nonRfsl + _penMilk_asFedPerPenAct_Rfsl;
            }
        }

/// <summary>
/// Unadjusted as-fed Act sum with Rfsl2 in place of Rfsl.
/// </summary>
private double PenMilk_asFedPerPenAct_wRfsl2
{
    get
    {
        return _penMilk_asFedPerPenAct_nonRfsl + _penMilk_asFedPerPenAct_Rfsl2;
    }
}

        /// <summary>
        /// Count-adjusted as-fed Act sum; it mixes no unadjusted field with an adjusted one.
        /// </summary>
        private double PenMilk_asFedPerPenAct_wRfsl_CountAdjd
        {
            get
            {
                return _penMilk_asFedPerPenAct_nonRfsl_CountAdjd + _penMilk_asFedPerPenAct_Rfsl_CountAdjd;
            }
        }

/// <summary>
/// Count-adjusted as-fed Act sum with Rfsl2.
/// </summary>
private double PenMilk_asFedPerPenAct_wRfsl2_CountAdjd
{
    get
    {
        return _penMilk_asFedPerPenAct_nonRfsl_CountAdjd + _penMilk_asFedPerPenAct_Rfsl2_CountAdjd;
    }
}

/// <summary>
/// Tgt cost sum, nonRfsl plus Rfsl, with the same single-Rfsl shape as the Tgt dm sum.
/// </summary>
private double PenMilk_costPerPenTgt_wRfsl
{
    get
    {
        return _penMilk_costPerPenTgt_nonRfsl + _penMilk_costPerPenTgt_Rfsl;
    }
}

/// <summary>
/// Unadjusted Act cost sum.
/// </summary>
private double PenMilk_costPerPenAct_wRfsl
{
    get
    {
        return _penMilk_costPerPenAct_nonRfsl + _penMilk_costPerPenAct_Rfsl;
    }
}

/// <summary>
/// Unadjusted Act cost sum with Rfsl2.
/// </summary>
private double PenMilk_costPerPenAct_wRfsl2
{
    get
    {
        return _penMilk_costPerPenAct_nonRfsl + _penMilk_costPerPenAct_Rfsl2;
    }
}

/// <summary>
/// Count-adjusted Act cost sum.
/// </summary>
private double PenMilk_costPerPenAct_wRfsl_CountAdjd
{
    get
    {
        return _penMilk_costPerPenAct_nonRfsl_CountAdjd + _penMilk_costPerPenAct_Rfsl_CountAdjd;
    }
}

/// <summary>
/// Count-adjusted Act cost sum with Rfsl2.
/// </summary>
private double PenMilk_costPerPenAct_wRfsl2_CountAdjd
{
    get
    {
        return _penMilk_costPerPenAct_nonRfsl_CountAdjd + _penMilk_costPerPenAct_Rfsl2_CountAdjd;
    }
}

/// <summary>
/// The mcost sums repeat the cost sums' pattern over the _penMilk_mcost fields; this is the Tgt
/// one.
/// </summary>
private double PenMilk_mcostPerPenTgt_wRfsl
{
    get
    {
        return _penMilk_mcostPerPenTgt_nonRfsl + _penMilk_mcostPerPenTgt_Rfsl;
    }
}

/// <summary>
/// Unadjusted Act mcost sum.
/// </summary>
private double PenMilk_mcostPerPenAct_wRfsl
{
    get
    {
        return _penMilk_mcostPerPenAct_nonRfsl + _penMilk_mcostPerPenAct_Rfsl;
    }
}

/// <summary>
/// Unadjusted Act mcost sum with Rfsl2.
/// </summary>
private double PenMilk_mcostPerPenAct_wRfsl2
{
    get
    {
        return _penMilk_mcostPerPenAct_nonRfsl + _penMilk_mcostPerPenAct_Rfsl2;
    }
}

        /// <summary>
        /// Count-adjusted Act mcost sum.
        /// </summary>
        private double PenMilk_mcostPerPenAct_wRfsl_CountAdjd
        {
            get
            {
                return _penMilk_mcostPerPenAct_nonRfsl_CountAdjd + _penMilk_mcostPerPenAct_Rfsl_CountAdjd;
            }
        }

/// <summary>
/// Count-adjusted Act mcost sum with Rfsl2.
/// </summary>
private double PenMilk_mcostPerPenAct_wRfsl2_CountAdjd
{
    get
    {
        return _penMilk_mcostPerPenAct_nonRfsl_CountAdjd + _penMilk_mcostPerPenAct_Rfsl2_CountAdjd;
    }
}

        #endregion

        #region total dm Fed Feed, daily ttl, and per head daily

        /// <summary>
        /// Tgt dm per head per day is the Tgt wRfsl sum divided by _penMilk_FeedTgtCount. It
        /// divides by the count alone, not also by days: 9400 over a count of 200 gives 47.
        /// </summary>
        public double PenMilk_Trimmed_DmFedTgt_wRfsl_PerHdDailyAvg
        {
            get
            {
                // A zero count returns 0 instead of dividing, because a double division would give
                // Infinity, or NaN when the sum is also 0.
                if (_penMilk_FeedTgtCount == 0)
                    return 0;
                else
                    return PenMilk_dmFedPerPenTgt_wRfsl / _penMilk_FeedTgtCount;
            }
        }

        /// <summary>
        /// nonRfsl-only Tgt per-head value, using _penMilk_dmFedPerPenTgt_nonRfsl directly with the
        /// same count and zero guard.
        /// </summary>
        public double PenMilk_Trimmed_DmFedTgt_nonRfsl_PerHdDailyAvg
        {
            get
            {
                if (_penMilk_FeedTgtCount == 0)
                    return 0;
                else
                    return _penMilk_dmFedPerPenTgt_nonRfsl / _penMilk_FeedTgtCount;
            }
        }

        /// <summary>
        /// Daily total average spreads the whole Tgt wRfsl sum over PenMilk_NumDays, so 9400 over 7
        /// days is about 1342.86.
        /// </summary>
        public double PenMilk_Trimmed_DmFedTgt_wRfsl_DailyTtlAvg_Units
        {
            get
            {
                // Zero days gives 0 rather than Infinity or NaN.
                if (PenMilk_NumDays == 0)
                    return 0;
                else
                    return PenMilk_dmFedPerPenTgt_wRfsl / PenMilk_NumDays;
            }
        }

        /// <summary>
        /// Tons form divides DmFedTgt_wRfsl_DailyTtlAvg_Units by EzDB.LbsPerTon and has no guard of
        /// its own. A value equal to three times LbsPerTon gives 3.
        /// </summary>
        public double PenMilk_Trimmed_DmFedTgt_wRfsl_DailyTtlAvg_Tons
        {
            get
            {
                return DmFedTgt_wRfsl_DailyTtlAvg_Units / EzDB.LbsPerTon;
            }
        }

        /// <summary>
        /// nonRfsl-only daily total average over PenMilk_NumDays, with the same zero-days guard.
        /// </summary>
        public double PenMilk_Trimmed_DmFedTgt_nonRfsl_DailyTtlAvg_Units
        {
            get
            {
                if (PenMilk_NumDays == 0)
                    return 0;
                else
                    return _penMilk_dmFedPerPenTgt_nonRfsl / PenMilk_NumDays;
            }
        }

        /// <summary>
        /// Divides DmFedTgt_nonRfsl_DailyTtlAvg_Units by EzDB.LbsPerTon.
        /// </summary>
        public double PenMilk_Trimmed_DmFedTgt_nonRfsl_DailyTtlAvg_Tons
        {
            get
            {
                return DmFedTgt_nonRfsl_DailyTtlAvg_Units / EzDB.LbsPerTon;
            }
        }

        /// <summary>
        /// Whole-period Tgt wRfsl dm total. It returns the private sum as is, so it needs no zero
        /// guard.
        /// </summary>
        public double PenMilk_Trimmed_DmFedTgt_wRfsl_Ttl_Units
        {
            get
            {
                return PenMilk_dmFedPerPenTgt_wRfsl;
            }
        }

        /// <summary>
        /// Divides DmFedTgt_wRfsl_Ttl_Units by EzDB.LbsPerTon.
        /// </summary>
        public double PenMilk_Trimmed_DmFedTgt_wRfsl_Ttl_Tons
        {
            get
            {
                return DmFedTgt_wRfsl_Ttl_Units / EzDB.LbsPerTon;
            }
        }

        /// <summary>
        /// Whole-period nonRfsl Tgt dm total, returning the field directly.
        /// </summary>
        public double PenMilk_Trimmed_DmFedTgt_nonRfsl_Ttl_Units
        {
            get
            {
                return _penMilk_dmFedPerPenTgt_nonRfsl;
            }
        }

        /// <summary>
        /// Divides DmFedTgt_nonRfsl_Ttl_Units by EzDB.LbsPerTon.
        /// </summary>
        public double PenMilk_Trimmed_DmFedTgt_nonRfsl_Ttl_Tons
        {
            get
            {
                return DmFedTgt_nonRfsl_Ttl_Units / EzDB.LbsPerTon;
            }
        }


        /// <summary>
        /// Act per-head value divides the count-adjusted sum by _penMilk_FeedActCount. The Act
        /// daily-total getters below divide the unadjusted sum by PenMilk_NumDays instead, so the
        /// two Act figures come from different accumulators.
        /// </summary>
        public double PenMilk_Trimmed_DmFedAct_wRfsl_PerHdDailyAvg
        {
            get
            {
                // A zero Act count returns 0; the Tgt count plays no part in the Act per-head
                // getters.
                if (_penMilk_FeedActCount == 0)
                    return 0;
                else
                    return PenMilk_dmFedPerPenAct_wRfsl_CountAdjd / _penMilk_FeedActCount;
            }
        }

/// <summary>
/// Rfsl2 per-head value uses the count-adjusted Rfsl2 sum over the same _penMilk_FeedActCount.
/// </summary>
public double PenMilk_Trimmed_DmFedAct_wRfsl2_PerHdDailyAvg
{
    get
    {
        if (_penMilk_FeedActCount == 0)
            return 0;
        else
            return PenMilk_dmFedPerPenAct_wRfsl2_CountAdjd / _penMilk_FeedActCount;
    }
}

        /// <summary>
        /// nonRfsl-only Act per-head value uses _penMilk_dmFedPerPenAct_nonRfsl_CountAdjd.
        /// </summary>
        public double PenMilk_Trimmed_DmFedAct_nonRfsl_PerHdDailyAvg
        {
            get
            {
                if (_penMilk_FeedActCount == 0)
                    return 0;
                else
                    return _penMilk_dmFedPerPenAct_nonRfsl_CountAdjd / _penMilk_FeedActCount;
            }
        }

        /// <summary>
        /// Act wRfsl daily total average is the unadjusted sum over PenMilk_NumDays. For example,
        /// 8800 over 8 days gives 1100.
        /// </summary>
        public double PenMilk_Trimmed_DmFedAct_wRfsl_DailyTtlAvg_Units
        {
            get
            {
                if (PenMilk_NumDays == 0)
                    return 0;
                else
                    return PenMilk_dmFedPerPenAct_wRfsl / PenMilk_NumDays;
            }
        }

/// <summary>
/// Rfsl2 daily total average, with the same zero-days guard and the unadjusted Rfsl2 sum.
/// </summary>
public double PenMilk_Trimmed_DmFedAct_wRfsl2_DailyTtlAvg_Units
{
    get
    {
        if (PenMilk_NumDays == 0)
            return 0;
        else
            return PenMilk_dmFedPerPenAct_wRfsl2 / PenMilk_NumDays;
    }
}

        /// <summary>
        /// Divides DmFedAct_wRfsl_DailyTtlAvg_Units by EzDB.LbsPerTon.
        /// </summary>
        public double PenMilk_Trimmed_DmFedAct_wRfsl_DailyTtlAvg_Tons
        {
            get
            {
                return DmFedAct_wRfsl_DailyTtlAvg_Units / EzDB.LbsPerTon;
            }
        }

/// <summary>
/// Divides DmFedAct_wRfsl2_DailyTtlAvg_Units by EzDB.LbsPerTon.
/// </summary>
public double PenMilk_Trimmed_DmFedAct_wRfsl2_DailyTtlAvg_Tons
{
    get
    {
        return DmFedAct_wRfsl2_DailyTtlAvg_Units / EzDB.LbsPerTon;
    }
}

        /// <summary>
        /// nonRfsl-only Act daily total average; it uses the unadjusted nonRfsl field, not the
        /// _CountAdjd one.
        /// </summary>
        public double PenMilk_Trimmed_DmFedAct_nonRfsl_DailyTtlAvg_Units
        {
            get
            {
                if (PenMilk_NumDays == 0)
                    return 0;
                else
                    return _penMilk_dmFedPerPenAct_nonRfsl / PenMilk_NumDays;
            }
        }

        /// <summary>
        /// Divides DmFedAct_nonRfsl_DailyTtlAvg_Units by EzDB.LbsPerTon.
        /// </summary>
        public double PenMilk_Trimmed_DmFedAct_nonRfsl_DailyTtlAvg_Tons
        {
            get
            {
                return DmFedAct_nonRfsl_DailyTtlAvg_Units / EzDB.LbsPerTon;
            }
        }

        #endregion
    }
}
