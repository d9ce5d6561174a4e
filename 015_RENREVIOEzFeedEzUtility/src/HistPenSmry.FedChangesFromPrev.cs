
/*
 * Gives, for a penning summary, the change in each reported feeding figure since an earlier
 * summary held in _prevSmry. Every property subtracts the earlier summary's same-named value from
 * this instance's value, so a positive result means the figure rose and a negative one means it
 * fell. When _prevSmry is null, every property returns double.MinValue instead of a difference, so
 * callers must test for that sentinel before showing or summing results. Nothing is cached: each
 * read recomputes from both summaries, so _prevSmry must be set before the changes mean anything.
 */
namespace RENREVIO.EzFeed.EzUtility
{
    #region "Class for penning summary"

    public partial class HistPenSmry : HistSmry
    {
        #region "Total for fed lbs vs. target per head per day"

        /// <summary>
        /// Change in the Rfsl2 daily-total average in tons. For example, 4.2 now and 3.9 before
        /// gives about 0.3. Binary floating point can leave a tiny rounding tail on such a result,
        /// so round before display or equality tests.
        /// </summary>
        public double ChangefromPrev_DmFedAct_wRfsl2_DailyTtlAvg_Tons { get { return _prevSmry != null ? DmFedAct_wRfsl2_DailyTtlAvg_Tons - _prevSmry.DmFedAct_wRfsl2_DailyTtlAvg_Tons : double.MinValue; } }

        /// <summary>
        /// Units and Tons properties come in pairs. Each difference stays in the unit of the
        /// property it is built from, and no conversion happens here, so a Units change must never
        /// be compared directly with a Tons change.
        /// </summary>
        public double ChangefromPrev_DmFedAct_nonRfsl_DailyTtlAvg_Units { get { return _prevSmry != null ? DmFedAct_nonRfsl_DailyTtlAvg_Units - _prevSmry.DmFedAct_nonRfsl_DailyTtlAvg_Units : double.MinValue; } }

        /// <summary>
        /// The double.MinValue sentinel is a finite number near -1.8e308, not NaN. Arithmetic on it
        /// without a check gives no error, only a nonsense value. For instance, adding two
        /// sentinels overflows to negative infinity, and averaging a sentinel with real changes
        /// swamps them.
        /// </summary>
        public double ChangefromPrev_DmFedAct_nonRfsl_DailyTtlAvg_Tons { get { return _prevSmry != null ? DmFedAct_nonRfsl_DailyTtlAvg_Tons - _prevSmry.DmFedAct_nonRfsl_DailyTtlAvg_Tons : double.MinValue; } }
        /// <summary>
        /// The plain Rfsl and the Rfsl2 properties are separate sources. Each change subtracts like
        /// from like and never mixes the two variants.
        /// </summary>
        public double ChangefromPrev_DmFedAct_Rfsl_DailyTtlAvg_Units { get { return _prevSmry != null ? DmFedAct_Rfsl_DailyTtlAvg_Units - _prevSmry.DmFedAct_Rfsl_DailyTtlAvg_Units : double.MinValue; } }
        public double ChangefromPrev_DmFedAct_Rfsl2_DailyTtlAvg_Units { get { return _prevSmry != null ? DmFedAct_Rfsl2_DailyTtlAvg_Units - _prevSmry.DmFedAct_Rfsl2_DailyTtlAvg_Units : double.MinValue; } }
        public double ChangefromPrev_DmFedAct_Rfsl_DailyTtlAvg_Tons { get { return _prevSmry != null ? DmFedAct_Rfsl_DailyTtlAvg_Tons - _prevSmry.DmFedAct_Rfsl_DailyTtlAvg_Tons : double.MinValue; } }
        public double ChangefromPrev_DmFedAct_Rfsl2_DailyTtlAvg_Tons { get { return _prevSmry != null ? DmFedAct_Rfsl2_DailyTtlAvg_Tons - _prevSmry.DmFedAct_Rfsl2_DailyTtlAvg_Tons : double.MinValue; } }
        /// <summary>
        /// The Ttl properties subtract totals, while the DailyTtlAvg properties above subtract
        /// per-day averages. The code applies no scaling between the two kinds, so they can move by
        /// different amounts for the same pair of summaries.
        /// </summary>
        public double ChangefromPrev_DmFedAct_wRfsl_Ttl_Units { get { return _prevSmry != null ? DmFedAct_wRfsl_Ttl_Units - _prevSmry.DmFedAct_wRfsl_Ttl_Units : double.MinValue; } }
        public double ChangefromPrev_DmFedAct_wRfsl2_Ttl_Units { get { return _prevSmry != null ? DmFedAct_wRfsl2_Ttl_Units - _prevSmry.DmFedAct_wRfsl2_Ttl_Units : double.MinValue; } }
        public double ChangefromPrev_DmFedAct_wRfsl_Ttl_Tons { get { return _prevSmry != null ? DmFedAct_wRfsl_Ttl_Tons - _prevSmry.DmFedAct_wRfsl_Ttl_Tons : double.MinValue; } }
        public double ChangefromPrev_DmFedAct_wRfsl2_Ttl_Tons { get { return _prevSmry != null ? DmFedAct_wRfsl2_Ttl_Tons - _prevSmry.DmFedAct_wRfsl2_Ttl_Tons : double.MinValue; } }
        public double ChangefromPrev_DmFedAct_nonRfsl_Ttl_Units { get { return _prevSmry != null ? DmFedAct_nonRfsl_Ttl_Units - _prevSmry.DmFedAct_nonRfsl_Ttl_Units : double.MinValue; } }
        public double ChangefromPrev_DmFedAct_nonRfsl_Ttl_Tons { get { return _prevSmry != null ? DmFedAct_nonRfsl_Ttl_Tons - _prevSmry.DmFedAct_nonRfsl_Ttl_Tons : double.MinValue; } }
        public double ChangefromPrev_DmFedAct_Rfsl_Ttl_Units { get { return _prevSmry != null ? DmFedAct_Rfsl_Ttl_Units - _prevSmry.DmFedAct_Rfsl_Ttl_Units : double.MinValue; } }
        public double ChangefromPrev_DmFedAct_Rfsl2_Ttl_Units { get { return _prevSmry != null ? DmFedAct_Rfsl2_Ttl_Units - _prevSmry.DmFedAct_Rfsl2_Ttl_Units : double.MinValue; } }
        public double ChangefromPrev_DmFedAct_Rfsl_Ttl_Tons { get { return _prevSmry != null ? DmFedAct_Rfsl_Ttl_Tons - _prevSmry.DmFedAct_Rfsl_Ttl_Tons : double.MinValue; } }
        public double ChangefromPrev_DmFedAct_Rfsl2_Ttl_Tons { get { return _prevSmry != null ? DmFedAct_Rfsl2_Ttl_Tons - _prevSmry.DmFedAct_Rfsl2_Ttl_Tons : double.MinValue; } }

        /// <summary>
        /// Source values may be negative, and the subtraction keeps their signs. For example, -1.2
        /// now and -2.0 before gives +0.8, while 2.0 now and -1.0 before gives +3.0.
        /// </summary>
        public double ChangefromPrev_DmFedDiff_wRfsl_PerHdDailyAvg { get { return _prevSmry != null ? DmFedDiff_wRfsl_PerHdDailyAvg - _prevSmry.DmFedDiff_wRfsl_PerHdDailyAvg : double.MinValue; } }

        public double ChangefromPrev_DmFedDiff_wRfsl2_PerHdDailyAvg { get { return _prevSmry != null ? DmFedDiff_wRfsl2_PerHdDailyAvg - _prevSmry.DmFedDiff_wRfsl2_PerHdDailyAvg : double.MinValue; } }

        public double ChangefromPrev_DmFedDiff_nonRfsl_PerHdDailyAvg { get { return _prevSmry != null ? DmFedDiff_nonRfsl_PerHdDailyAvg - _prevSmry.DmFedDiff_nonRfsl_PerHdDailyAvg : double.MinValue; } }

        public double ChangefromPrev_DmFedDiff_Rfsl_PerHdDailyAvg { get { return _prevSmry != null ? DmFedDiff_Rfsl_PerHdDailyAvg - _prevSmry.DmFedDiff_Rfsl_PerHdDailyAvg : double.MinValue; } }

        public double ChangefromPrev_DmFedDiff_Rfsl2_PerHdDailyAvg { get { return _prevSmry != null ? DmFedDiff_Rfsl2_PerHdDailyAvg - _prevSmry.DmFedDiff_Rfsl2_PerHdDailyAvg : double.MinValue; } }

        /// <summary>
        /// Every property in this class uses the same operand order: current minus previous.
        /// Swapping the operands in one property would flip its sign relative to its neighbours, so
        /// keep this order in any new property.
        /// </summary>
        public double ChangefromPrev_DmFedDiff_wRfsl_DailyTtlAvg_Units { get { return _prevSmry != null ? DmFedDiff_wRfsl_DailyTtlAvg_Units - _prevSmry.DmFedDiff_wRfsl_DailyTtlAvg_Units : double.MinValue; } }

        public double ChangefromPrev_DmFedDiff_wRfsl2_DailyTtlAvg_Units { get { return _prevSmry != null ? DmFedDiff_wRfsl2_DailyTtlAvg_Units - _prevSmry.DmFedDiff_wRfsl2_DailyTtlAvg_Units : double.MinValue; } }

        public double ChangefromPrev_DmFedDiff_wRfsl_DailyTtlAvg_Tons { get { return _prevSmry != null ? DmFedDiff_wRfsl_DailyTtlAvg_Tons - _prevSmry.DmFedDiff_wRfsl_DailyTtlAvg_Tons : double.MinValue; } }

        public double ChangefromPrev_DmFedDiff_wRfsl2_DailyTtlAvg_Tons { get { return _prevSmry != null ? DmFedDiff_wRfsl2_DailyTtlAvg_Tons - _prevSmry.DmFedDiff_wRfsl2_DailyTtlAvg_Tons : double.MinValue; } }

        public double ChangefromPrev_DmFedDiff_nonRfsl_DailyTtlAvg_Units { get { return _prevSmry != null ? DmFedDiff_nonRfsl_DailyTtlAvg_Units - _prevSmry.DmFedDiff_nonRfsl_DailyTtlAvg_Units : double.MinValue; } }

        public double ChangefromPrev_DmFedDiff_nonRfsl_DailyTtlAvg_Tons { get { return _prevSmry != null ? DmFedDiff_nonRfsl_DailyTtlAvg_Tons - _prevSmry.DmFedDiff_nonRfsl_DailyTtlAvg_Tons : double.MinValue; } }

        public double ChangefromPrev_DmFedDiff_Rfsl_DailyTtlAvg_Units { get { return _prevSmry != null ? DmFedDiff_Rfsl_DailyTtlAvg_Units - _prevSmry.DmFedDiff_Rfsl_DailyTtlAvg_Units : double.MinValue; } }

        public double ChangefromPrev_DmFedDiff_Rfsl2_DailyTtlAvg_Units { get { return _prevSmry != null ? DmFedDiff_Rfsl2_DailyTtlAvg_Units - _prevSmry.DmFedDiff_Rfsl2_DailyTtlAvg_Units : double.MinValue; } }

        public double ChangefromPrev_DmFedDiff_Rfsl_DailyTtlAvg_Tons { get { return _prevSmry != null ? DmFedDiff_Rfsl_DailyTtlAvg_Tons - _prevSmry.DmFedDiff_Rfsl_DailyTtlAvg_Tons : double.MinValue; } }

        public double ChangefromPrev_DmFedDiff_Rfsl2_DailyTtlAvg_Tons { get { return _prevSmry != null ? DmFedDiff_Rfsl2_DailyTtlAvg_Tons - _prevSmry.DmFedDiff_Rfsl2_DailyTtlAvg_Tons : double.MinValue; } }

        /// <summary>
        /// New change properties must keep the null guard on _prevSmry. Without it, reading the
        /// property while no earlier summary is set would throw a NullReferenceException instead of
        /// returning the sentinel.
        /// </summary>
        public double ChangefromPrev_DmFedDiff_wRfsl_Ttl_Units { get { return _prevSmry != null ? DmFedDiff_wRfsl_Ttl_Units - _prevSmry.DmFedDiff_wRfsl_Ttl_Units : double.MinValue; } }

        public double ChangefromPrev_DmFedDiff_wRfsl2_Ttl_Units { get { return _prevSmry != null ? DmFedDiff_wRfsl2_Ttl_Units - _prevSmry.DmFedDiff_wRfsl2_Ttl_Units : double.MinValue; } }

        public double ChangefromPrev_DmFedDiff_wRfsl_Ttl_Tons { get { return _prevSmry != null ? DmFedDiff_wRfsl_Ttl_Tons - _prevSmry.DmFedDiff_wRfsl_Ttl_Tons : double.MinValue; } }

        public double ChangefromPrev_DmFedDiff_wRfsl2_Ttl_Tons { get { return _prevSmry != null ? DmFedDiff_wRfsl2_Ttl_Tons - _prevSmry.DmFedDiff_wRfsl2_Ttl_Tons : double.MinValue; } }

        /// <summary>
        /// The nonRfsl totals follow the same rule as the others: a zero change means only that
        /// both summaries report equal values. It does not mean both are zero.
        /// </summary>
        public double ChangefromPrev_DmFedDiff_nonRfsl_Ttl_Units { get { return _prevSmry != null ? DmFedDiff_nonRfsl_Ttl_Units - _prevSmry.DmFedDiff_nonRfsl_Ttl_Units : double.MinValue; } }

        public double ChangefromPrev_DmFedDiff_nonRfsl_Ttl_Tons { get { return _prevSmry != null ? DmFedDiff_nonRfsl_Ttl_Tons - _prevSmry.DmFedDiff_nonRfsl_Ttl_Tons : double.MinValue; } }

        public double ChangefromPrev_DmFedDiff_Rfsl_Ttl_Units { get { return _prevSmry != null ? DmFedDiff_Rfsl_Ttl_Units - _prevSmry.DmFedDiff_Rfsl_Ttl_Units : double.MinValue; } }

        public double ChangefromPrev_DmFedDiff_Rfsl2_Ttl_Units { get { return _prevSmry != null ? DmFedDiff_Rfsl2_Ttl_Units - _prevSmry.DmFedDiff_Rfsl2_Ttl_Units : double.MinValue; } }

        public double ChangefromPrev_DmFedDiff_Rfsl_Ttl_Tons { get { return _prevSmry != null ? DmFedDiff_Rfsl_Ttl_Tons - _prevSmry.DmFedDiff_Rfsl_Ttl_Tons : double.MinValue; } }

        /// <summary>
        /// A sentinel result cannot be told apart from a real difference by sign alone, since both
        /// can be negative. Compare against double.MinValue exactly rather than testing for a value
        /// below zero.
        /// </summary>
        public double ChangefromPrev_DmFedDiff_Rfsl2_Ttl_Tons { get { return _prevSmry != null ? DmFedDiff_Rfsl2_Ttl_Tons - _prevSmry.DmFedDiff_Rfsl2_Ttl_Tons : double.MinValue; } }

        #endregion

        #region "Percent of target for fed pounds"

        /// <summary>
        /// The PercOfDailyTtl sources are percentages, and plain subtraction yields a change in
        /// percentage points, not a relative change. For example, 95 now and 92 before gives 3, not
        /// about 3.26 percent.
        /// </summary>
        public double ChangefromPrev_DmFedTgt_Rfsl_PercOfDailyTtl { get { return _prevSmry != null ? DmFedTgt_Rfsl_PercOfDailyTtl - _prevSmry.DmFedTgt_Rfsl_PercOfDailyTtl : double.MinValue; } }

        public double ChangefromPrev_DmFedAct_Rfsl_PercOfDailyTtl { get { return _prevSmry != null ? DmFedAct_Rfsl_PercOfDailyTtl - _prevSmry.DmFedAct_Rfsl_PercOfDailyTtl : double.MinValue; } }

        public double ChangefromPrev_DmFedAct_Rfsl2_PercOfDailyTtl { get { return _prevSmry != null ? DmFedAct_Rfsl2_PercOfDailyTtl - _prevSmry.DmFedAct_Rfsl2_PercOfDailyTtl : double.MinValue; } }

        /// <summary>
        /// DmFedAct and DmFedAct2 percent-of-target values are tracked separately. Each is compared
        /// only with its own earlier value.
        /// </summary>
        public double ChangefromPrev_DmFedAct_PercOfTgtDailyTtl { get { return _prevSmry != null ? DmFedAct_PercOfTgtDailyTtl - _prevSmry.DmFedAct_PercOfTgtDailyTtl : double.MinValue; } }

        public double ChangefromPrev_DmFedAct2_PercOfTgtDailyTtl { get { return _prevSmry != null ? DmFedAct2_PercOfTgtDailyTtl - _prevSmry.DmFedAct2_PercOfTgtDailyTtl : double.MinValue; } }

        /// <summary>
        /// Signed percentages subtract the same way. For example, -4 now and -6 before gives +2
        /// points, a move toward zero. A result of 0 means the two summaries report the same value.
        /// </summary>
        public double ChangefromPrev_DmFedDiff_PercOfTgtDailyTtl { get { return _prevSmry != null ? DmFedDiff_PercOfTgtDailyTtl - _prevSmry.DmFedDiff_PercOfTgtDailyTtl : double.MinValue; } }

        public double ChangefromPrev_DmFedDiff2_PercOfTgtDailyTtl { get { return _prevSmry != null ? DmFedDiff2_PercOfTgtDailyTtl - _prevSmry.DmFedDiff2_PercOfTgtDailyTtl : double.MinValue; } }

        #endregion

        #region "All base returns per head per day"

        /// <summary>
        /// This is the only per-head daily change for base returns. Like the rest, it is in the
        /// unit of its source property.
        /// </summary>
        public double ChangefromPrev_DmFedAllBaseRtns_PerHdDailyAvg { get { return _prevSmry != null ? DmFedAllBaseRtns_PerHdDailyAvg - _prevSmry.DmFedAllBaseRtns_PerHdDailyAvg : double.MinValue; } }

        #endregion

        #region "All base returns percent of as fed target consumption"

        /// <summary>
        /// The source is a percentage, so the result is again in percentage points. For example,
        /// 12.5 now and 10.0 before gives 2.5.
        /// </summary>
        public double ChangefromPrev_AllBaseRtns_DmPerc { get { return _prevSmry != null ? AllBaseRtns_DmPerc - _prevSmry.AllBaseRtns_DmPerc : double.MinValue; } }

        #endregion

        #region "Percent of total base returns for fed pounds"

        /// <summary>
        /// Three share-of-base-returns changes follow: target, actual and the actual 2 variant.
        /// Each is derived independently from its own pair of values.
        /// </summary>
        public double ChangefromPrev_DmFedTgt_PercOfAllBaseRtns_PerHdDailyAvg { get { return _prevSmry != null ? DmFedTgt_PercOfAllBaseRtns_PerHdDailyAvg - _prevSmry.DmFedTgt_PercOfAllBaseRtns_PerHdDailyAvg : double.MinValue; } }

        public double ChangefromPrev_DmFedAct_PercOfAllBaseRtns_PerHdDailyAvg { get { return _prevSmry != null ? DmFedAct_PercOfAllBaseRtns_PerHdDailyAvg - _prevSmry.DmFedAct_PercOfAllBaseRtns_PerHdDailyAvg : double.MinValue; } }

        public double ChangefromPrev_DmFedAct2_PercOfAllBaseRtns_PerHdDailyAvg { get { return _prevSmry != null ? DmFedAct2_PercOfAllBaseRtns_PerHdDailyAvg - _prevSmry.DmFedAct2_PercOfAllBaseRtns_PerHdDailyAvg : double.MinValue; } }

        #endregion

        #region "Total for as fed target consumption per head per day"

        /// <summary>
        /// The as-fed target changes repeat the dry-matter pattern for the wRfsl, nonRfsl and Rfsl
        /// sources. A getter returns the sentinel exactly when _prevSmry is null, whatever the
        /// current value is.
        /// </summary>
        public double ChangefromPrev_AsFedTgt_wRfsl_PerHdDailyAvg { get { return _prevSmry != null ? AsFedTgt_wRfsl_PerHdDailyAvg - _prevSmry.AsFedTgt_wRfsl_PerHdDailyAvg : double.MinValue; } }

        public double ChangefromPrev_AsFedTgt_nonRfsl_PerHdDailyAvg { get { return _prevSmry != null ? AsFedTgt_nonRfsl_PerHdDailyAvg - _prevSmry.AsFedTgt_nonRfsl_PerHdDailyAvg : double.MinValue; } }

        public double ChangefromPrev_AsFedTgt_Rfsl_PerHdDailyAvg { get { return _prevSmry != null ? AsFedTgt_Rfsl_PerHdDailyAvg - _prevSmry.AsFedTgt_Rfsl_PerHdDailyAvg : double.MinValue; } }

        /// <summary>
        /// Daily-total average pair for wRfsl targets. For example, 1800 units now and 1750 before
        /// gives 50, while the Tons property below subtracts its own source values separately.
        /// </summary>
        public double ChangefromPrev_AsFedTgt_wRfsl_DailyTtlAvg_Units { get { return _prevSmry != null ? AsFedTgt_wRfsl_DailyTtlAvg_Units - _prevSmry.AsFedTgt_wRfsl_DailyTtlAvg_Units : double.MinValue; } }

        public double ChangefromPrev_AsFedTgt_wRfsl_DailyTtlAvg_Tons { get { return _prevSmry != null ? AsFedTgt_wRfsl_DailyTtlAvg_Tons - _prevSmry.AsFedTgt_wRfsl_DailyTtlAvg_Tons : double.MinValue; } }

        public double ChangefromPrev_AsFedTgt_nonRfsl_DailyTtlAvg_Units { get { return _prevSmry != null ? AsFedTgt_nonRfsl_DailyTtlAvg_Units - _prevSmry.AsFedTgt_nonRfsl_DailyTtlAvg_Units : double.MinValue; } }

        public double ChangefromPrev_AsFedTgt_nonRfsl_DailyTtlAvg_Tons { get { return _prevSmry != null ? AsFedTgt_nonRfsl_DailyTtlAvg_Tons - _prevSmry.AsFedTgt_nonRfsl_DailyTtlAvg_Tons : double.MinValue; } }

        public double ChangefromPrev_AsFedTgt_Rfsl_DailyTtlAvg_Units { get { return _prevSmry != null ? AsFedTgt_Rfsl_DailyTtlAvg_Units - _prevSmry.AsFedTgt_Rfsl_DailyTtlAvg_Units : double.MinValue; } }

        public double ChangefromPrev_AsFedTgt_Rfsl_DailyTtlAvg_Tons { get { return _prevSmry != null ? AsFedTgt_Rfsl_DailyTtlAvg_Tons - _prevSmry.AsFedTgt_Rfsl_DailyTtlAvg_Tons : double.MinValue; } }

        /// <summary>
        /// Total targets: a negative result such as -300 means this summary's total is 300 below
        /// the earlier one's, in the source property's unit.
        /// </summary>
        public double ChangefromPrev_AsFedTgt_wRfsl_Ttl_Units { get { return _prevSmry != null ? AsFedTgt_wRfsl_Ttl_Units - _prevSmry.AsFedTgt_wRfsl_Ttl_Units : double.MinValue; } }

        public double ChangefromPrev_AsFedTgt_wRfsl_Ttl_Tons { get { return _prevSmry != null ? AsFedTgt_wRfsl_Ttl_Tons - _prevSmry.AsFedTgt_wRfsl_Ttl_Tons : double.MinValue; } }

        public double ChangefromPrev_AsFedTgt_nonRfsl_Ttl_Units { get { return _prevSmry != null ? AsFedTgt_nonRfsl_Ttl_Units - _prevSmry.AsFedTgt_nonRfsl_Ttl_Units : double.MinValue; } }

        public double ChangefromPrev_AsFedTgt_nonRfsl_Ttl_Tons { get { return _prevSmry != null ? AsFedTgt_nonRfsl_Ttl_Tons - _prevSmry.AsFedTgt_nonRfsl_Ttl_Tons : double.MinValue; } }

        public double ChangefromPrev_AsFedTgt_Rfsl_Ttl_Units { get { return _prevSmry != null ? AsFedTgt_Rfsl_Ttl_Units - _prevSmry.AsFedTgt_Rfsl_Ttl_Units : double.MinValue; } }

        public double ChangefromPrev_AsFedTgt_Rfsl_Ttl_Tons { get { return _prevSmry != null ? AsFedTgt_Rfsl_Ttl_Tons - _prevSmry.AsFedTgt_Rfsl_Ttl_Tons : double.MinValue; } }

        #endregion

        #region "Total for as fed pounds vs. target consumption per head per day"

        /// <summary>
        /// The as-fed actual changes cover the wRfsl, wRfsl2, nonRfsl, Rfsl and Rfsl2 sources, at
        /// three levels: per-head daily averages, daily-total averages and totals, each in Units
        /// and Tons where offered.
        /// </summary>
        public double ChangefromPrev_AsFedAct_wRfsl_PerHdDailyAvg { get { return _prevSmry != null ? AsFedAct_wRfsl_PerHdDailyAvg - _prevSmry.AsFedAct_wRfsl_PerHdDailyAvg : double.MinValue; } }

        public double ChangefromPrev_AsFedAct_wRfsl2_PerHdDailyAvg { get { return _prevSmry != null ? AsFedAct_wRfsl2_PerHdDailyAvg - _prevSmry.AsFedAct_wRfsl2_PerHdDailyAvg : double.MinValue; } }

        public double ChangefromPrev_AsFedAct_nonRfsl_PerHdDailyAvg { get { return _prevSmry != null ? AsFedAct_nonRfsl_PerHdDailyAvg - _prevSmry.AsFedAct_nonRfsl_PerHdDailyAvg : double.MinValue; } }

        public double ChangefromPrev_AsFedAct_Rfsl_PerHdDailyAvg { get { return _prevSmry != null ? AsFedAct_Rfsl_PerHdDailyAvg - _prevSmry.AsFedAct_Rfsl_PerHdDailyAvg : double.MinValue; } }

        public double ChangefromPrev_AsFedAct_Rfsl2_PerHdDailyAvg { get { return _prevSmry != null ? AsFedAct_Rfsl2_PerHdDailyAvg - _prevSmry.AsFedAct_Rfsl2_PerHdDailyAvg : double.MinValue; } }

        /// <summary>
        /// The daily-total average changes are recomputed on every read. Code that reads many of
        /// them in a loop pays for both summaries' getters each time.
        /// </summary>
        public double ChangefromPrev_AsFedAct_wRfsl_DailyTtlAvg_Units { get { return _prevSmry != null ? AsFedAct_wRfsl_DailyTtlAvg_Units - _prevSmry.AsFedAct_wRfsl_DailyTtlAvg_Units : double.MinValue; } }

        public double ChangefromPrev_AsFedAct_wRfsl2_DailyTtlAvg_Units { get { return _prevSmry != null ? AsFedAct_wRfsl2_DailyTtlAvg_Units - _prevSmry.AsFedAct_wRfsl2_DailyTtlAvg_Units : double.MinValue; } }

        public double ChangefromPrev_AsFedAct_wRfsl_DailyTtlAvg_Tons { get { return _prevSmry != null ? AsFedAct_wRfsl_DailyTtlAvg_Tons - _prevSmry.AsFedAct_wRfsl_DailyTtlAvg_Tons : double.MinValue; } }

        public double ChangefromPrev_AsFedAct_wRfsl2_DailyTtlAvg_Tons { get { return _prevSmry != null ? AsFedAct_wRfsl2_DailyTtlAvg_Tons - _prevSmry.AsFedAct_wRfsl2_DailyTtlAvg_Tons : double.MinValue; } }

        public double ChangefromPrev_AsFedAct_nonRfsl_DailyTtlAvg_Units { get { return _prevSmry != null ? AsFedAct_nonRfsl_DailyTtlAvg_Units - _prevSmry.AsFedAct_nonRfsl_DailyTtlAvg_Units : double.MinValue; } }

        public double ChangefromPrev_AsFedAct_nonRfsl_DailyTtlAvg_Tons { get { return _prevSmry != null ? AsFedAct_nonRfsl_DailyTtlAvg_Tons - _prevSmry.AsFedAct_nonRfsl_DailyTtlAvg_Tons : double.MinValue; } }

        public double ChangefromPrev_AsFedAct_Rfsl_DailyTtlAvg_Units { get { return _prevSmry != null ? AsFedAct_Rfsl_DailyTtlAvg_Units - _prevSmry.AsFedAct_Rfsl_DailyTtlAvg_Units : double.MinValue; } }

        public double ChangefromPrev_AsFedAct_Rfsl2_DailyTtlAvg_Units { get { return _prevSmry != null ? AsFedAct_Rfsl2_DailyTtlAvg_Units - _prevSmry.AsFedAct_Rfsl2_DailyTtlAvg_Units : double.MinValue; } }

        public double ChangefromPrev_AsFedAct_Rfsl_DailyTtlAvg_Tons { get { return _prevSmry != null ? AsFedAct_Rfsl_DailyTtlAvg_Tons - _prevSmry.AsFedAct_Rfsl_DailyTtlAvg_Tons : double.MinValue; } }

        public double ChangefromPrev_AsFedAct_Rfsl2_DailyTtlAvg_Tons { get { return _prevSmry != null ? AsFedAct_Rfsl2_DailyTtlAvg_Tons - _prevSmry.AsFedAct_Rfsl2_DailyTtlAvg_Tons : double.MinValue; } }

        /// <summary>
        /// Totals in units are compared directly. For example, 52000 now and 50000 before gives
        /// 2000.
        /// </summary>
        public double ChangefromPrev_AsFedAct_wRfsl_Ttl_Units { get { return _prevSmry != null ? AsFedAct_wRfsl_Ttl_Units - _prevSmry.AsFedAct_wRfsl_Ttl_Units : double.MinValue; } }

        public double ChangefromPrev_AsFedAct_wRfsl2_Ttl_Units { get { return _prevSmry != null ? AsFedAct_wRfsl2_Ttl_Units - _prevSmry.AsFedAct_wRfsl2_Ttl_Units : double.MinValue; } }

        public double ChangefromPrev_AsFedAct_wRfsl_Ttl_Tons { get { return _prevSmry != null ? AsFedAct_wRfsl_Ttl_Tons - _prevSmry.AsFedAct_wRfsl_Ttl_Tons : double.MinValue; } }

        public double ChangefromPrev_AsFedAct_wRfsl2_Ttl_Tons { get { return _prevSmry != null ? AsFedAct_wRfsl2_Ttl_Tons - _prevSmry.AsFedAct_wRfsl2_Ttl_Tons : double.MinValue; } }

        public double ChangefromPrev_AsFedAct_nonRfsl_Ttl_Units { get { return _prevSmry != null ? AsFedAct_nonRfsl_Ttl_Units - _prevSmry.AsFedAct_nonRfsl_Ttl_Units : double.MinValue; } }

        public double ChangefromPrev_AsFedAct_nonRfsl_Ttl_Tons { get { return _prevSmry != null ? AsFedAct_nonRfsl_Ttl_Tons - _prevSmry.AsFedAct_nonRfsl_Ttl_Tons : double.MinValue; } }

        public double ChangefromPrev_AsFedAct_Rfsl_Ttl_Units { get { return _prevSmry != null ? AsFedAct_Rfsl_Ttl_Units - _prevSmry.AsFedAct_Rfsl_Ttl_Units : double.MinValue; } }

        public double ChangefromPrev_AsFedAct_Rfsl2_Ttl_Units { get { return _prevSmry != null ? AsFedAct_Rfsl2_Ttl_Units - _prevSmry.AsFedAct_Rfsl2_Ttl_Units : double.MinValue; } }

        public double ChangefromPrev_AsFedAct_Rfsl_Ttl_Tons { get { return _prevSmry != null ? AsFedAct_Rfsl_Ttl_Tons - _prevSmry.AsFedAct_Rfsl_Ttl_Tons : double.MinValue; } }

        public double ChangefromPrev_AsFedAct_Rfsl2_Ttl_Tons { get { return _prevSmry != null ? AsFedAct_Rfsl2_Ttl_Tons - _prevSmry.AsFedAct_Rfsl2_Ttl_Tons : double.MinValue; } }

        /// <summary>
        /// The as-fed Diff changes follow the signed rule above. For example, -0.5 now and 0.3
        /// before gives -0.8.
        /// </summary>
        public double ChangefromPrev_AsFedDiff_wRfsl_PerHdDailyAvg { get { return _prevSmry != null ? AsFedDiff_wRfsl_PerHdDailyAvg - _prevSmry.AsFedDiff_wRfsl_PerHdDailyAvg : double.MinValue; } }

        public double ChangefromPrev_AsFedDiff_wRfsl2_PerHdDailyAvg { get { return _prevSmry != null ? AsFedDiff_wRfsl2_PerHdDailyAvg - _prevSmry.AsFedDiff_wRfsl2_PerHdDailyAvg : double.MinValue; } }

        /// <summary>
        /// This is the last change property in the class, and it follows the same null-guarded,
        /// current-minus-previous rule as every other one.
        /// </summary>
        public double ChangefromPrev_AsFedDiff_nonRfsl_PerHdDailyAvg { get { return _prevSmry != null ? AsFedDiff_nonRfsl_PerHdDailyAvg - _prevSmry.AsFedDiff_nonRfsl_PerHdDailyAvg : double.MinValue; } }

        #endregion
    }

    #endregion
}
