/*
 * Adds read-only PenMilk trimmed feed figures to the pen summary, each computed on demand from
 * per-pen totals, head counts and a day count held elsewhere in the class. Unit totals are
 * returned as accumulated. Daily averages divide those totals by PenMilk_NumDays, and per-head
 * daily averages divide by the target or actual feed count. Both of those divisors are checked, so
 * a zero gives 0.0. Ton figures divide a unit property by EzDB.LbsPerTon, and every ChangefromPrev
 * property subtracts the same figure on _prevSmry. The accumulating fields and _prevSmry must
 * therefore be filled before any of these are read.
 */
using EZfeedConversion;

namespace RENREVIO.EzFeed.EzUtility
{
    public partial class HistPenSmry : HistSmry
    {

        /// <summary>
        /// Actual dry-matter total with rfsl, read straight from PenMilk_dmFedPerPenAct_wRfsl. This
        /// is the unadjusted accumulator, not the _CountAdjd one that the per-head averages use.
        /// </summary>
        public double PenMilk_Trimmed_DmFedAct_wRfsl_Ttl_Units { get { return PenMilk_dmFedPerPenAct_wRfsl; } }
        /// <summary>
        /// Same as the line above but for the second rfsl accumulator; the wRfsl2 family parallels
        /// the wRfsl family all through this file.
        /// </summary>
        public double PenMilk_Trimmed_DmFedAct_wRfsl2_Ttl_Units { get { return PenMilk_dmFedPerPenAct_wRfsl2; } }
        /// <summary>
        /// Divides DmFedAct_wRfsl_Ttl_Units by EzDB.LbsPerTon with no guard, so the result tracks
        /// that property and that constant.
        /// </summary>
        public double PenMilk_Trimmed_DmFedAct_wRfsl_Ttl_Tons { get { return DmFedAct_wRfsl_Ttl_Units / EzDB.LbsPerTon; } }
        public double PenMilk_Trimmed_DmFedAct_wRfsl2_Ttl_Tons { get { return DmFedAct_wRfsl2_Ttl_Units / EzDB.LbsPerTon; } }
        /// <summary>
        /// The nonRfsl total reads the private field directly, while the wRfsl totals above read
        /// properties.
        /// </summary>
        public double PenMilk_Trimmed_DmFedAct_nonRfsl_Ttl_Units { get { return _penMilk_dmFedPerPenAct_nonRfsl; } }
        /// <summary>
        /// Ton figure for the nonRfsl total, taken from DmFedAct_nonRfsl_Ttl_Units divided by
        /// EzDB.LbsPerTon.
        /// </summary>
        public double PenMilk_Trimmed_DmFedAct_nonRfsl_Ttl_Tons { get { return DmFedAct_nonRfsl_Ttl_Units / EzDB.LbsPerTon; } }

        /// <summary>
        /// Change is this summary minus the previous one. A per-head target that rises from 48.7 to
        /// 50.2 gives 1.5, and a drop gives a negative number. The previous value is read from
        /// _prevSmry's own fields, not from this object's.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_DmFedTgt_wRfsl_PerHdDailyAvg
        {
            get
            {
                // With no previous summary there is nothing to compare against.
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_DmFedTgt_wRfsl_PerHdDailyAvg - _prevSmry.PenMilk_Trimmed_DmFedTgt_wRfsl_PerHdDailyAvg;
                }
                // double.MinValue is a marker, not a real change. Callers must test for it before
                // summing, averaging or charting, or it will swamp every other value.
                return double.MinValue;
            }
        }

        /// <summary>
        /// Same subtraction for the target per-head average that leaves out rfsl.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_DmFedTgt_nonRfsl_PerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_DmFedTgt_nonRfsl_PerHdDailyAvg - _prevSmry.PenMilk_Trimmed_DmFedTgt_nonRfsl_PerHdDailyAvg;
                }
                return double.MinValue;
            }
        }
        /// <summary>
        /// Compares daily total averages, which are divided by day count rather than head count. A
        /// pen whose head count changed can show a change here while its per-head change stays
        /// small.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_DmFedTgt_wRfsl_DailyTtlAvg_Units
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_DmFedTgt_wRfsl_DailyTtlAvg_Units - _prevSmry.PenMilk_Trimmed_DmFedTgt_wRfsl_DailyTtlAvg_Units;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Ton version of the change above; both sides are divided by EzDB.LbsPerTon before they
        /// are subtracted.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_DmFedTgt_wRfsl_DailyTtlAvg_Tons
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_DmFedTgt_wRfsl_DailyTtlAvg_Tons - _prevSmry.PenMilk_Trimmed_DmFedTgt_wRfsl_DailyTtlAvg_Tons;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Daily-average change for the nonRfsl target in units.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_DmFedTgt_nonRfsl_DailyTtlAvg_Units
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_DmFedTgt_nonRfsl_DailyTtlAvg_Units - _prevSmry.PenMilk_Trimmed_DmFedTgt_nonRfsl_DailyTtlAvg_Units;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Ton form of the nonRfsl daily-average change.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_DmFedTgt_nonRfsl_DailyTtlAvg_Tons
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_DmFedTgt_nonRfsl_DailyTtlAvg_Tons - _prevSmry.PenMilk_Trimmed_DmFedTgt_nonRfsl_DailyTtlAvg_Tons;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Compares whole-period totals, not averages. If the two summaries cover different numbers
        /// of days, this moves even when the daily rates are equal: 40 days at 500 against 30 days
        /// at 500 gives 5,000.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_DmFedTgt_wRfsl_Ttl_Units
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_DmFedTgt_wRfsl_Ttl_Units - _prevSmry.PenMilk_Trimmed_DmFedTgt_wRfsl_Ttl_Units;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Whole-period target change in tons.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_DmFedTgt_wRfsl_Ttl_Tons
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_DmFedTgt_wRfsl_Ttl_Tons - _prevSmry.PenMilk_Trimmed_DmFedTgt_wRfsl_Ttl_Tons;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Whole-period nonRfsl target change in units.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_DmFedTgt_nonRfsl_Ttl_Units
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_DmFedTgt_nonRfsl_Ttl_Units - _prevSmry.PenMilk_Trimmed_DmFedTgt_nonRfsl_Ttl_Units;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Whole-period nonRfsl target change in tons.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_DmFedTgt_nonRfsl_Ttl_Tons
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_DmFedTgt_nonRfsl_Ttl_Tons - _prevSmry.PenMilk_Trimmed_DmFedTgt_nonRfsl_Ttl_Tons;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Actual, as opposed to target, per-head daily average change. The per-head actual figures
        /// are built from count-adjusted totals, so both sides of the subtraction share that basis.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_DmFedAct_wRfsl_PerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_DmFedAct_wRfsl_PerHdDailyAvg - _prevSmry.PenMilk_Trimmed_DmFedAct_wRfsl_PerHdDailyAvg;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Same per-head actual change for the wRfsl2 accumulator.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_DmFedAct_wRfsl2_PerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_DmFedAct_wRfsl2_PerHdDailyAvg - _prevSmry.PenMilk_Trimmed_DmFedAct_wRfsl2_PerHdDailyAvg;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Per-head actual change without rfsl.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_DmFedAct_nonRfsl_PerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_DmFedAct_nonRfsl_PerHdDailyAvg - _prevSmry.PenMilk_Trimmed_DmFedAct_nonRfsl_PerHdDailyAvg;
                }
                return double.MinValue;
            }
        }
        /// <summary>
        /// Daily total average change for actual dry matter. The averages being compared divide by
        /// PenMilk_NumDays, so an empty period on either side contributes 0.0 rather than failing.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_DmFedAct_wRfsl_DailyTtlAvg_Units
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_DmFedAct_wRfsl_DailyTtlAvg_Units - _prevSmry.PenMilk_Trimmed_DmFedAct_wRfsl_DailyTtlAvg_Units;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// wRfsl2 form of the daily total average change.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_DmFedAct_wRfsl2_DailyTtlAvg_Units
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_DmFedAct_wRfsl2_DailyTtlAvg_Units - _prevSmry.PenMilk_Trimmed_DmFedAct_wRfsl2_DailyTtlAvg_Units;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Ton form of the actual daily total average change.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_DmFedAct_wRfsl_DailyTtlAvg_Tons
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_DmFedAct_wRfsl_DailyTtlAvg_Tons - _prevSmry.PenMilk_Trimmed_DmFedAct_wRfsl_DailyTtlAvg_Tons;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Ton form for the wRfsl2 daily average.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_DmFedAct_wRfsl2_DailyTtlAvg_Tons
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_DmFedAct_wRfsl2_DailyTtlAvg_Tons - _prevSmry.PenMilk_Trimmed_DmFedAct_wRfsl2_DailyTtlAvg_Tons;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Actual nonRfsl daily average change in units.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_DmFedAct_nonRfsl_DailyTtlAvg_Units
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_DmFedAct_nonRfsl_DailyTtlAvg_Units - _prevSmry.PenMilk_Trimmed_DmFedAct_nonRfsl_DailyTtlAvg_Units;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Actual nonRfsl daily average change in tons.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_DmFedAct_nonRfsl_DailyTtlAvg_Tons
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_DmFedAct_nonRfsl_DailyTtlAvg_Tons - _prevSmry.PenMilk_Trimmed_DmFedAct_nonRfsl_DailyTtlAvg_Tons;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Total change compares the unadjusted PenMilk_dmFedPerPenAct_wRfsl totals returned by the
        /// property near the top of this class part.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_DmFedAct_wRfsl_Ttl_Units
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_DmFedAct_wRfsl_Ttl_Units - _prevSmry.PenMilk_Trimmed_DmFedAct_wRfsl_Ttl_Units;
                }
                return double.MinValue;
            }
        }
        /// <summary>
        /// wRfsl2 form of the total change, built from PenMilk_dmFedPerPenAct_wRfsl2.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_DmFedAct_wRfsl2_Ttl_Units
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_DmFedAct_wRfsl2_Ttl_Units - _prevSmry.PenMilk_Trimmed_DmFedAct_wRfsl2_Ttl_Units;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Ton change built from the ton properties near the top, which read
        /// DmFedAct_wRfsl_Ttl_Units.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_DmFedAct_wRfsl_Ttl_Tons
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_DmFedAct_wRfsl_Ttl_Tons - _prevSmry.PenMilk_Trimmed_DmFedAct_wRfsl_Ttl_Tons;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Ton change for the wRfsl2 total.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_DmFedAct_wRfsl2_Ttl_Tons
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_DmFedAct_wRfsl2_Ttl_Tons - _prevSmry.PenMilk_Trimmed_DmFedAct_wRfsl2_Ttl_Tons;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// nonRfsl total change, based on the private field _penMilk_dmFedPerPenAct_nonRfsl.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_DmFedAct_nonRfsl_Ttl_Units
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_DmFedAct_nonRfsl_Ttl_Units - _prevSmry.PenMilk_Trimmed_DmFedAct_nonRfsl_Ttl_Units;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// nonRfsl total change in tons.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_DmFedAct_nonRfsl_Ttl_Tons
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_DmFedAct_nonRfsl_Ttl_Tons - _prevSmry.PenMilk_Trimmed_DmFedAct_nonRfsl_Ttl_Tons;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Per-head daily average for the target as-fed total, divided by _penMilk_FeedTgtCount. A
        /// total of 12,000 over a count of 240 gives 50. A zero count returns 0.0 rather than the
        /// infinity or NaN that double division would give.
        /// </summary>
        public double PenMilk_Trimmed_AsFedTgt_wRfsl_PerHdDailyAvg { get { return _penMilk_FeedTgtCount != 0 ? PenMilk_asFedPerPenTgt_wRfsl / _penMilk_FeedTgtCount : 0.0; } }
        /// <summary>
        /// Same per-head average, using the nonRfsl field.
        /// </summary>
        public double PenMilk_Trimmed_AsFedTgt_nonRfsl_PerHdDailyAvg { get { return _penMilk_FeedTgtCount != 0 ? _penMilk_asFedPerPenTgt_nonRfsl / _penMilk_FeedTgtCount : 0.0; } }
        /// <summary>
        /// Divides the same target total by PenMilk_NumDays instead of by head count. 12,000 over
        /// 30 days gives 400, and zero days gives 0.0.
        /// </summary>
        public double PenMilk_Trimmed_AsFedTgt_wRfsl_DailyTtlAvg_Units { get { return PenMilk_NumDays != 0 ? PenMilk_asFedPerPenTgt_wRfsl / PenMilk_NumDays : 0.0; } }
        /// <summary>
        /// Ton figure taken from AsFedTgt_wRfsl_DailyTtlAvg_Units divided by EzDB.LbsPerTon.
        /// </summary>
        public double PenMilk_Trimmed_AsFedTgt_wRfsl_DailyTtlAvg_Tons { get { return AsFedTgt_wRfsl_DailyTtlAvg_Units / EzDB.LbsPerTon; } }
        public double PenMilk_Trimmed_AsFedTgt_nonRfsl_DailyTtlAvg_Units { get { return PenMilk_NumDays != 0 ? _penMilk_asFedPerPenTgt_nonRfsl / PenMilk_NumDays : 0.0; } }
        public double PenMilk_Trimmed_AsFedTgt_nonRfsl_DailyTtlAvg_Tons { get { return AsFedTgt_nonRfsl_DailyTtlAvg_Units / EzDB.LbsPerTon; } }
        /// <summary>
        /// Whole-period target as-fed totals are returned as accumulated, with no division.
        /// </summary>
        public double PenMilk_Trimmed_AsFedTgt_wRfsl_Ttl_Units { get { return PenMilk_asFedPerPenTgt_wRfsl; } }
        /// <summary>
        /// Ton total read from AsFedTgt_wRfsl_Ttl_Units.
        /// </summary>
        public double PenMilk_Trimmed_AsFedTgt_wRfsl_Ttl_Tons { get { return AsFedTgt_wRfsl_Ttl_Units / EzDB.LbsPerTon; } }
        public double PenMilk_Trimmed_AsFedTgt_nonRfsl_Ttl_Units { get { return _penMilk_asFedPerPenTgt_nonRfsl; } }
        public double PenMilk_Trimmed_AsFedTgt_nonRfsl_Ttl_Tons { get { return AsFedTgt_nonRfsl_Ttl_Units / EzDB.LbsPerTon; } }

        /// <summary>
        /// The actual per-head average divides the count-adjusted total by _penMilk_FeedActCount.
        /// The daily total averages below divide the unadjusted total by PenMilk_NumDays, so the
        /// two start from different numerators.
        /// </summary>
        public double PenMilk_Trimmed_AsFedAct_wRfsl_PerHdDailyAvg { get { return _penMilk_FeedActCount != 0 ? PenMilk_asFedPerPenAct_wRfsl_CountAdjd / _penMilk_FeedActCount : 0.0; } }
        public double PenMilk_Trimmed_AsFedAct_wRfsl2_PerHdDailyAvg { get { return _penMilk_FeedActCount != 0 ? PenMilk_asFedPerPenAct_wRfsl2_CountAdjd / _penMilk_FeedActCount : 0.0; } }
        public double PenMilk_Trimmed_AsFedAct_nonRfsl_PerHdDailyAvg { get { return _penMilk_FeedActCount != 0 ? _penMilk_asFedPerPenAct_nonRfsl_CountAdjd / _penMilk_FeedActCount : 0.0; } }
        /// <summary>
        /// Unadjusted actual as-fed total over days. 9,000 over 30 days gives 300, and a zero day
        /// count gives 0.0.
        /// </summary>
        public double PenMilk_Trimmed_AsFedAct_wRfsl_DailyTtlAvg_Units { get { return PenMilk_NumDays != 0 ? PenMilk_asFedPerPenAct_wRfsl / PenMilk_NumDays : 0.0; } }
        public double PenMilk_Trimmed_AsFedAct_wRfsl2_DailyTtlAvg_Units { get { return PenMilk_NumDays != 0 ? PenMilk_asFedPerPenAct_wRfsl2 / PenMilk_NumDays : 0.0; } }
        /// <summary>
        /// Actual daily average in tons, taken from AsFedAct_wRfsl_DailyTtlAvg_Units.
        /// </summary>
        public double PenMilk_Trimmed_AsFedAct_wRfsl_DailyTtlAvg_Tons { get { return AsFedAct_wRfsl_DailyTtlAvg_Units / EzDB.LbsPerTon; } }
        public double PenMilk_Trimmed_AsFedAct_wRfsl2_DailyTtlAvg_Tons { get { return AsFedAct_wRfsl2_DailyTtlAvg_Units / EzDB.LbsPerTon; } }
        public double PenMilk_Trimmed_AsFedAct_nonRfsl_DailyTtlAvg_Units { get { return PenMilk_NumDays != 0 ? _penMilk_asFedPerPenAct_nonRfsl / PenMilk_NumDays : 0.0; } }
        public double PenMilk_Trimmed_AsFedAct_nonRfsl_DailyTtlAvg_Tons { get { return AsFedAct_nonRfsl_DailyTtlAvg_Units / EzDB.LbsPerTon; } }
        /// <summary>
        /// Whole-period actual as-fed totals, returned without adjustment or division.
        /// </summary>
        public double PenMilk_Trimmed_AsFedAct_wRfsl_Ttl_Units { get { return PenMilk_asFedPerPenAct_wRfsl; } }
        public double PenMilk_Trimmed_AsFedAct_wRfsl2_Ttl_Units { get { return PenMilk_asFedPerPenAct_wRfsl2; } }
        /// <summary>
        /// Actual total tons, taken from the AsFedAct unit properties over EzDB.LbsPerTon.
        /// </summary>
        public double PenMilk_Trimmed_AsFedAct_wRfsl_Ttl_Tons { get { return AsFedAct_wRfsl_Ttl_Units / EzDB.LbsPerTon; } }
        public double PenMilk_Trimmed_AsFedAct_wRfsl2_Ttl_Tons { get { return AsFedAct_wRfsl2_Ttl_Units / EzDB.LbsPerTon; } }
        public double PenMilk_Trimmed_AsFedAct_nonRfsl_Ttl_Units { get { return _penMilk_asFedPerPenAct_nonRfsl; } }
        public double PenMilk_Trimmed_AsFedAct_nonRfsl_Ttl_Tons { get { return AsFedAct_nonRfsl_Ttl_Units / EzDB.LbsPerTon; } }

        /// <summary>
        /// As-fed target per-head change. It uses the same double.MinValue marker when _prevSmry is
        /// null, so callers must check for it.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_AsFedTgt_wRfsl_PerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_AsFedTgt_wRfsl_PerHdDailyAvg - _prevSmry.PenMilk_Trimmed_AsFedTgt_wRfsl_PerHdDailyAvg;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// nonRfsl form of the as-fed per-head target change.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_AsFedTgt_nonRfsl_PerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_AsFedTgt_nonRfsl_PerHdDailyAvg - _prevSmry.PenMilk_Trimmed_AsFedTgt_nonRfsl_PerHdDailyAvg;
                }
                return double.MinValue;
            }
        }
        /// <summary>
        /// As-fed target daily average change, in units.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_AsFedTgt_wRfsl_DailyTtlAvg_Units
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_AsFedTgt_wRfsl_DailyTtlAvg_Units - _prevSmry.PenMilk_Trimmed_AsFedTgt_wRfsl_DailyTtlAvg_Units;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// The same change in tons.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_AsFedTgt_wRfsl_DailyTtlAvg_Tons
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_AsFedTgt_wRfsl_DailyTtlAvg_Tons - _prevSmry.PenMilk_Trimmed_AsFedTgt_wRfsl_DailyTtlAvg_Tons;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// nonRfsl as-fed daily average change, in units.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_AsFedTgt_nonRfsl_DailyTtlAvg_Units
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_AsFedTgt_nonRfsl_DailyTtlAvg_Units - _prevSmry.PenMilk_Trimmed_AsFedTgt_nonRfsl_DailyTtlAvg_Units;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// nonRfsl as-fed daily average change, in tons.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_AsFedTgt_nonRfsl_DailyTtlAvg_Tons
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_AsFedTgt_nonRfsl_DailyTtlAvg_Tons - _prevSmry.PenMilk_Trimmed_AsFedTgt_nonRfsl_DailyTtlAvg_Tons;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Whole-period as-fed target total change. Like other total changes, it reflects any
        /// difference in the number of days between the two summaries.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_AsFedTgt_wRfsl_Ttl_Units
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_AsFedTgt_wRfsl_Ttl_Units - _prevSmry.PenMilk_Trimmed_AsFedTgt_wRfsl_Ttl_Units;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// As-fed target total change in tons.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_AsFedTgt_wRfsl_Ttl_Tons
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_AsFedTgt_wRfsl_Ttl_Tons - _prevSmry.PenMilk_Trimmed_AsFedTgt_wRfsl_Ttl_Tons;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// nonRfsl as-fed target total change in units.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_AsFedTgt_nonRfsl_Ttl_Units
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_AsFedTgt_nonRfsl_Ttl_Units - _prevSmry.PenMilk_Trimmed_AsFedTgt_nonRfsl_Ttl_Units;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// nonRfsl as-fed target total change in tons.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_AsFedTgt_nonRfsl_Ttl_Tons
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_AsFedTgt_nonRfsl_Ttl_Tons - _prevSmry.PenMilk_Trimmed_AsFedTgt_nonRfsl_Ttl_Tons;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Actual as-fed per-head change. Each side is 0.0 when its own actual count is zero, so a
        /// pen that was empty last period shows its full current value as the change.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_AsFedAct_wRfsl_PerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_AsFedAct_wRfsl_PerHdDailyAvg - _prevSmry.PenMilk_Trimmed_AsFedAct_wRfsl_PerHdDailyAvg;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// wRfsl2 form of the actual as-fed per-head change.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_AsFedAct_wRfsl2_PerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_AsFedAct_wRfsl2_PerHdDailyAvg - _prevSmry.PenMilk_Trimmed_AsFedAct_wRfsl2_PerHdDailyAvg;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// nonRfsl form of the actual as-fed per-head change.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_AsFedAct_nonRfsl_PerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_AsFedAct_nonRfsl_PerHdDailyAvg - _prevSmry.PenMilk_Trimmed_AsFedAct_nonRfsl_PerHdDailyAvg;
                }
                return double.MinValue;
            }
        }
        /// <summary>
        /// Actual as-fed daily average change in units.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_AsFedAct_wRfsl_DailyTtlAvg_Units
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_AsFedAct_wRfsl_DailyTtlAvg_Units - _prevSmry.PenMilk_Trimmed_AsFedAct_wRfsl_DailyTtlAvg_Units;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// wRfsl2 form of the actual as-fed daily average change.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_AsFedAct_wRfsl2_DailyTtlAvg_Units
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_AsFedAct_wRfsl2_DailyTtlAvg_Units - _prevSmry.PenMilk_Trimmed_AsFedAct_wRfsl2_DailyTtlAvg_Units;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Actual as-fed daily average change in tons.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_AsFedAct_wRfsl_DailyTtlAvg_Tons
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_AsFedAct_wRfsl_DailyTtlAvg_Tons - _prevSmry.PenMilk_Trimmed_AsFedAct_wRfsl_DailyTtlAvg_Tons;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// wRfsl2 form, in tons.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_AsFedAct_wRfsl2_DailyTtlAvg_Tons
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_AsFedAct_wRfsl2_DailyTtlAvg_Tons - _prevSmry.PenMilk_Trimmed_AsFedAct_wRfsl2_DailyTtlAvg_Tons;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// nonRfsl actual as-fed daily average change, units.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_AsFedAct_nonRfsl_DailyTtlAvg_Units
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_AsFedAct_nonRfsl_DailyTtlAvg_Units - _prevSmry.PenMilk_Trimmed_AsFedAct_nonRfsl_DailyTtlAvg_Units;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// nonRfsl actual as-fed daily average change, tons.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_AsFedAct_nonRfsl_DailyTtlAvg_Tons
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_AsFedAct_nonRfsl_DailyTtlAvg_Tons - _prevSmry.PenMilk_Trimmed_AsFedAct_nonRfsl_DailyTtlAvg_Tons;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Whole-period actual as-fed change.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_AsFedAct_wRfsl_Ttl_Units
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_AsFedAct_wRfsl_Ttl_Units - _prevSmry.PenMilk_Trimmed_AsFedAct_wRfsl_Ttl_Units;
                }
                return double.MinValue;
            }
        }
        /// <summary>
        /// wRfsl2 whole-period change.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_AsFedAct_wRfsl2_Ttl_Units
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_AsFedAct_wRfsl2_Ttl_Units - _prevSmry.PenMilk_Trimmed_AsFedAct_wRfsl2_Ttl_Units;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Whole-period actual as-fed change in tons.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_AsFedAct_wRfsl_Ttl_Tons
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_AsFedAct_wRfsl_Ttl_Tons - _prevSmry.PenMilk_Trimmed_AsFedAct_wRfsl_Ttl_Tons;
                }
                return double.MinValue;
            }
        }
        /// <summary>
        /// wRfsl2 whole-period change in tons.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_AsFedAct_wRfsl2_Ttl_Tons
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_AsFedAct_wRfsl2_Ttl_Tons - _prevSmry.PenMilk_Trimmed_AsFedAct_wRfsl2_Ttl_Tons;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// nonRfsl whole-period actual as-fed change, units.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_AsFedAct_nonRfsl_Ttl_Units
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_AsFedAct_nonRfsl_Ttl_Units - _prevSmry.PenMilk_Trimmed_AsFedAct_nonRfsl_Ttl_Units;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// nonRfsl whole-period actual as-fed change, tons; it is the last of the change properties
        /// here.
        /// </summary>
        public double ChangefromPrev_PenMilk_Trimmed_AsFedAct_nonRfsl_Ttl_Tons
        {
            get
            {
                if (_prevSmry != null)
                {
                    return PenMilk_Trimmed_AsFedAct_nonRfsl_Ttl_Tons - _prevSmry.PenMilk_Trimmed_AsFedAct_nonRfsl_Ttl_Tons;
                }
                return double.MinValue;
            }
        }


        /// <summary>
        /// Target cost per head per day: the target cost total over _penMilk_FeedTgtCount. 6,000
        /// over 240 gives 25, and a zero count gives 0.0.
        /// </summary>
        public double PenMilk_Trimmed_CostTgt_wRfsl_PerHdDailyAvg { get { return _penMilk_FeedTgtCount != 0 ? PenMilk_costPerPenTgt_wRfsl / _penMilk_FeedTgtCount : 0.0; } }
        public double PenMilk_Trimmed_CostTgt_nonRfsl_PerHdDailyAvg { get { return _penMilk_FeedTgtCount != 0 ? _penMilk_costPerPenTgt_nonRfsl / _penMilk_FeedTgtCount : 0.0; } }
        /// <summary>
        /// Target cost total over PenMilk_NumDays. 6,000 over 30 days gives 200.
        /// </summary>
        public double PenMilk_Trimmed_CostTgt_wRfsl_DailyTtlAvg { get { return PenMilk_NumDays != 0 ? PenMilk_costPerPenTgt_wRfsl / PenMilk_NumDays : 0.0; } }
        public double PenMilk_Trimmed_CostTgt_nonRfsl_DailyTtlAvg { get { return PenMilk_NumDays != 0 ? _penMilk_costPerPenTgt_nonRfsl / PenMilk_NumDays : 0.0; } }
        /// <summary>
        /// Whole-period target cost totals, returned as accumulated.
        /// </summary>
        public double PenMilk_Trimmed_CostTgt_wRfsl_Ttl { get { return PenMilk_costPerPenTgt_wRfsl; } }
        public double PenMilk_Trimmed_CostTgt_nonRfsl_Ttl { get { return _penMilk_costPerPenTgt_nonRfsl; } }
        /// <summary>
        /// MCost totals come from their own mcost accumulators and are returned unchanged.
        /// </summary>
        public double PenMilk_Trimmed_MCostTgt_wRfsl_Ttl { get { return PenMilk_mcostPerPenTgt_wRfsl; } }
        public double PenMilk_Trimmed_MCostTgt_nonRfsl_Ttl { get { return _penMilk_mcostPerPenTgt_nonRfsl; } }

        /// <summary>
        /// Cost per unit of target dry matter: CostTgt_wRfsl_Ttl over DmFedTgt_wRfsl_Ttl_Units.
        /// 3,000 over 60,000 gives 0.05. A zero dry-matter total returns 0.0, so no target feed
        /// shows as zero cost per unit.
        /// </summary>
        public double PenMilk_Trimmed_CostPerUnit_DmFedTgt
        {
            get
            {
                return DmFedTgt_wRfsl_Ttl_Units == 0 ? 0.0 : CostTgt_wRfsl_Ttl / DmFedTgt_wRfsl_Ttl_Units;
            }
        }

        /// <summary>
        /// Multiplies CostPerUnit_DmFedTgt by EzDB.LbsPerTon; the 0.0 fallback stays 0.0 after
        /// scaling.
        /// </summary>
        public double PenMilk_Trimmed_CostPerTon_DmFedTgt { get { return CostPerUnit_DmFedTgt * EzDB.LbsPerTon; } }

        /// <summary>
        /// Cost per unit of target as-fed: CostTgt_wRfsl_Ttl over AsFedTgt_wRfsl_Ttl_Units, with
        /// 0.0 when that total is zero. 3,000 over 75,000 gives 0.04.
        /// </summary>
        public double PenMilk_MilkTrimmed_CostPerUnit_AsFedTgt
        {
            get
            {
                return AsFedTgt_wRfsl_Ttl_Units == 0 ? 0.0 : CostTgt_wRfsl_Ttl / AsFedTgt_wRfsl_Ttl_Units;
            }
        }
        /// <summary>
        /// Scales CostPerUnit_AsFedTgt by EzDB.LbsPerTon to give a per-ton figure.
        /// </summary>
        public double PenMilk_Trimmed_CostPerTon_AsFedTgt { get { return CostPerUnit_AsFedTgt * EzDB.LbsPerTon; } }

        /// <summary>
        /// Actual cost per head per day uses the count-adjusted cost over _penMilk_FeedActCount,
        /// matching the actual as-fed per-head averages. A zero count gives 0.0.
        /// </summary>
        public double PenMilk_Trimmed_CostAct_wRfsl_PerHdDailyAvg { get { return _penMilk_FeedActCount != 0 ? PenMilk_costPerPenAct_wRfsl_CountAdjd / _penMilk_FeedActCount : 0.0; } }
        public double PenMilk_Trimmed_CostAct_wRfsl2_PerHdDailyAvg { get { return _penMilk_FeedActCount != 0 ? PenMilk_costPerPenAct_wRfsl2_CountAdjd / _penMilk_FeedActCount : 0.0; } }
        public double PenMilk_Trimmed_CostAct_nonRfsl_PerHdDailyAvg { get { return _penMilk_FeedActCount != 0 ? _penMilk_costPerPenAct_nonRfsl_CountAdjd / _penMilk_FeedActCount : 0.0; } }
        /// <summary>
        /// Actual daily cost average uses the unadjusted cost total over PenMilk_NumDays, so it
        /// does not equal the per-head figure times the head count.
        /// </summary>
        public double PenMilk_Trimmed_CostAct_wRfsl_DailyTtlAvg { get { return PenMilk_NumDays != 0 ? PenMilk_costPerPenAct_wRfsl / PenMilk_NumDays : 0.0; } }
    }
}
