/*
 * Adds read-only derived figures to HistPenSmry, computed fresh on every read from fields and
 * properties of the partial class; nothing is cached. The first group compares this summary with
 * the one held in _prevSmry: each ChangefromPrev_ getter subtracts the previous summary's
 * same-named property from this summary's value, and returns double.MinValue when no previous
 * summary is linked. The second group builds pen milk figures from the milk accumulators
 * (_penMilk_Units, _penMilk_Cost, day lists, counts). It divides them by day counts,
 * _penMilk_Count or trimmed feed totals, and returns 0 wherever a variable divisor is zero.
 * Several getters chain on others; for example, each per-Cwt value is its per-unit value times
 * 100.
 */
using System;
using System.Linq;

namespace RENREVIO.EzFeed.EzUtility
{
    public partial class HistPenSmry : HistSmry
    {
        #region Cost per Day Methods - Change from Previous

        /// <summary>
        /// Every ChangefromPrev_ getter in this file follows this shape: the current value minus
        /// the same property read from _prevSmry. A rise gives a positive result and a fall gives a
        /// negative one; for example, a current 412.5 against a previous 398.0 yields 14.5.
        /// </summary>
        public double ChangefromPrev_McostTgt_Rfsl_DailyTtlAvg
        {
            get
            {
                // A previous summary is optional. This null test is the only guard, so the
                // previous object's property is used as-is when the link exists.
                if (_prevSmry != null)
                {
                    return McostTgt_Rfsl_DailyTtlAvg - _prevSmry.McostTgt_Rfsl_DailyTtlAvg;
                }
                else
                {
                    // double.MinValue is the sentinel for 'no previous summary'. Callers must
                    // compare against it explicitly, because 0 is a genuine 'unchanged' result,
                    // and the sentinel would swamp any sum or average it is allowed into.
                    return double.MinValue;
                }
            }
        }

        /// <summary>
        /// The wRfsl, nonRfsl and Rfsl totals are differenced independently, so this code enforces
        /// no relation between the three changes.
        /// </summary>
        public double ChangefromPrev_McostTgt_wRfsl_Ttl
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostTgt_wRfsl_Ttl - _prevSmry.McostTgt_wRfsl_Ttl;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_McostTgt_nonRfsl_Ttl
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostTgt_nonRfsl_Ttl - _prevSmry.McostTgt_nonRfsl_Ttl;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        /// <summary>
        /// Same pattern for the Rfsl target total; with no previous summary it returns the same
        /// sentinel rather than the current total.
        /// </summary>
        public double ChangefromPrev_McostTgt_Rfsl_Ttl
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostTgt_Rfsl_Ttl - _prevSmry.McostTgt_Rfsl_Ttl;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        #endregion

        #region Cost per Animal Methods - Change from Prev

        /// <summary>
        /// Per-unit and per-ton changes subtract the two summaries' ratio properties directly
        /// rather than recomputing them from totals, so each side keeps whatever divisor its own
        /// summary used.
        /// </summary>
        public double ChangefromPrev_McostPerUnit_DmFedTgt
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostPerUnit_DmFedTgt - _prevSmry.McostPerUnit_DmFedTgt;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_McostPerTon_DmFedTgt
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostPerTon_DmFedTgt - _prevSmry.McostPerTon_DmFedTgt;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        /// <summary>
        /// The AsFed variants mirror the DmFed ones above; each getter pairs a property only with
        /// the identically named property on _prevSmry.
        /// </summary>
        public double ChangefromPrev_McostPerUnit_AsFedTgt
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostPerUnit_AsFedTgt - _prevSmry.McostPerUnit_AsFedTgt;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_McostPerTon_AsFedTgt
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostPerTon_AsFedTgt - _prevSmry.McostPerTon_AsFedTgt;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        /// <summary>
        /// Act figures come in two variants, with and without the 2 suffix (wRfsl/wRfsl2,
        /// Rfsl/Rfsl2). Each is compared only with the same variant of the previous summary, so a
        /// change in one variant says nothing about the other.
        /// </summary>
        public double ChangefromPrev_McostAct_wRfsl_PerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostAct_wRfsl_PerHdDailyAvg - _prevSmry.McostAct_wRfsl_PerHdDailyAvg;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_McostAct_wRfsl2_PerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostAct_wRfsl2_PerHdDailyAvg - _prevSmry.McostAct_wRfsl2_PerHdDailyAvg;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_McostAct_nonRfsl_PerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostAct_nonRfsl_PerHdDailyAvg - _prevSmry.McostAct_nonRfsl_PerHdDailyAvg;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        /// <summary>
        /// As with every getter in this region, a first summary with no predecessor returns
        /// double.MinValue. A loop that sums changes across a chain of summaries has to skip that
        /// entry.
        /// </summary>
        public double ChangefromPrev_McostAct_Rfsl_PerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostAct_Rfsl_PerHdDailyAvg - _prevSmry.McostAct_Rfsl_PerHdDailyAvg;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_McostAct_Rfsl2_PerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostAct_Rfsl2_PerHdDailyAvg - _prevSmry.McostAct_Rfsl2_PerHdDailyAvg;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        /// <summary>
        /// DailyTtlAvg changes subtract the two averages as stored; no day counts are read here, so
        /// differing summary lengths are not adjusted for.
        /// </summary>
        public double ChangefromPrev_McostAct_wRfsl_DailyTtlAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostAct_wRfsl_DailyTtlAvg - _prevSmry.McostAct_wRfsl_DailyTtlAvg;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_McostAct_wRfsl2_DailyTtlAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostAct_wRfsl2_DailyTtlAvg - _prevSmry.McostAct_wRfsl2_DailyTtlAvg;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_McostAct_nonRfsl_DailyTtlAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostAct_nonRfsl_DailyTtlAvg - _prevSmry.McostAct_nonRfsl_DailyTtlAvg;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_McostAct_Rfsl_DailyTtlAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostAct_Rfsl_DailyTtlAvg - _prevSmry.McostAct_Rfsl_DailyTtlAvg;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_McostAct_Rfsl2_DailyTtlAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostAct_Rfsl2_DailyTtlAvg - _prevSmry.McostAct_Rfsl2_DailyTtlAvg;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_McostAct_wRfsl_Ttl
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostAct_wRfsl_Ttl - _prevSmry.McostAct_wRfsl_Ttl;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        /// <summary>
        /// The wRfsl2 total is differenced on its own; it is never combined with the wRfsl change.
        /// </summary>
        public double ChangefromPrev_McostAct_wRfsl2_Ttl
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostAct_wRfsl2_Ttl - _prevSmry.McostAct_wRfsl2_Ttl;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_McostAct_nonRfsl_Ttl
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostAct_nonRfsl_Ttl - _prevSmry.McostAct_nonRfsl_Ttl;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_McostAct_Rfsl_Ttl
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostAct_Rfsl_Ttl - _prevSmry.McostAct_Rfsl_Ttl;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_McostAct_Rfsl2_Ttl
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostAct_Rfsl2_Ttl - _prevSmry.McostAct_Rfsl2_Ttl;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        /// <summary>
        /// DmFedAct and DmFedAct2 each get their own change getter. Because each getter names both
        /// sides explicitly, swapping a property name would silently compare mismatched variants.
        /// </summary>
        public double ChangefromPrev_McostPerUnit_DmFedAct
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostPerUnit_DmFedAct - _prevSmry.McostPerUnit_DmFedAct;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_McostPerUnit_DmFedAct2
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostPerUnit_DmFedAct2 - _prevSmry.McostPerUnit_DmFedAct2;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_McostPerTon_DmFedAct
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostPerTon_DmFedAct - _prevSmry.McostPerTon_DmFedAct;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_McostPerTon_DmFedAct2
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostPerTon_DmFedAct2 - _prevSmry.McostPerTon_DmFedAct2;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        /// <summary>
        /// Same subtraction for the AsFed actual per-unit figure; a negative result means the
        /// current value is below the previous one.
        /// </summary>
        public double ChangefromPrev_McostPerUnit_AsFedAct
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostPerUnit_AsFedAct - _prevSmry.McostPerUnit_AsFedAct;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_McostPerUnit_AsFedAct2
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostPerUnit_AsFedAct2 - _prevSmry.McostPerUnit_AsFedAct2;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_McostPerTon_AsFedAct
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostPerTon_AsFedAct - _prevSmry.McostPerTon_AsFedAct;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_McostPerTon_AsFedAct2
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostPerTon_AsFedAct2 - _prevSmry.McostPerTon_AsFedAct2;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        /// <summary>
        /// The result is the difference of two McostDiff values, and its sign still follows current
        /// minus previous. For example, a previous -5.0 and a current 3.0 give 8.0, and a previous
        /// 3.0 and a current -5.0 give -8.0.
        /// </summary>
        public double ChangefromPrev_McostDiff_wRfsl_PerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostDiff_wRfsl_PerHdDailyAvg - _prevSmry.McostDiff_wRfsl_PerHdDailyAvg;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_McostDiff_wRfsl2_PerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostDiff_wRfsl2_PerHdDailyAvg - _prevSmry.McostDiff_wRfsl2_PerHdDailyAvg;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_McostDiff_nonRfsl_PerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostDiff_nonRfsl_PerHdDailyAvg - _prevSmry.McostDiff_nonRfsl_PerHdDailyAvg;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_McostDiff_Rfsl_PerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostDiff_Rfsl_PerHdDailyAvg - _prevSmry.McostDiff_Rfsl_PerHdDailyAvg;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        /// <summary>
        /// Rfsl2 per-head difference, compared only with the previous Rfsl2 value.
        /// </summary>
        public double ChangefromPrev_McostDiff_Rfsl2_PerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostDiff_Rfsl2_PerHdDailyAvg - _prevSmry.McostDiff_Rfsl2_PerHdDailyAvg;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_McostDiff_wRfsl_DailyTtlAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostDiff_wRfsl_DailyTtlAvg - _prevSmry.McostDiff_wRfsl_DailyTtlAvg;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_McostDiff_wRfsl2_DailyTtlAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostDiff_wRfsl2_DailyTtlAvg - _prevSmry.McostDiff_wRfsl2_DailyTtlAvg;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_McostDiff_nonRfsl_DailyTtlAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostDiff_nonRfsl_DailyTtlAvg - _prevSmry.McostDiff_nonRfsl_DailyTtlAvg;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_McostDiff_Rfsl_DailyTtlAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostDiff_Rfsl_DailyTtlAvg - _prevSmry.McostDiff_Rfsl_DailyTtlAvg;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_McostDiff_Rfsl2_DailyTtlAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostDiff_Rfsl2_DailyTtlAvg - _prevSmry.McostDiff_Rfsl2_DailyTtlAvg;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        /// <summary>
        /// McostDiff totals follow the same rule as the per-head and daily forms above: only a null
        /// _prevSmry changes the outcome.
        /// </summary>
        public double ChangefromPrev_McostDiff_wRfsl_Ttl
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostDiff_wRfsl_Ttl - _prevSmry.McostDiff_wRfsl_Ttl;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_McostDiff_wRfsl2_Ttl
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostDiff_wRfsl2_Ttl - _prevSmry.McostDiff_wRfsl2_Ttl;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_McostDiff_nonRfsl_Ttl
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostDiff_nonRfsl_Ttl - _prevSmry.McostDiff_nonRfsl_Ttl;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_McostDiff_Rfsl_Ttl
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostDiff_Rfsl_Ttl - _prevSmry.McostDiff_Rfsl_Ttl;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_McostDiff_Rfsl2_Ttl
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostDiff_Rfsl2_Ttl - _prevSmry.McostDiff_Rfsl2_Ttl;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        #endregion

        #region Cost Percent Methods - Change from Prev

        /// <summary>
        /// Percent properties are subtracted as-is, so the result is in the same scale those
        /// properties use and is not a relative change. For example, 0.42 now against 0.38 before
        /// gives 0.04, not about 10.5 percent.
        /// </summary>
        public double ChangefromPrev_McostTgt_Rfsl_PercOfDailyTtl
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostTgt_Rfsl_PercOfDailyTtl - _prevSmry.McostTgt_Rfsl_PercOfDailyTtl;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_McostAct_Rfsl_PercOfDailyTtl
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostAct_Rfsl_PercOfDailyTtl - _prevSmry.McostAct_Rfsl_PercOfDailyTtl;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_McostAct_Rfsl2_PercOfDailyTtl
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostAct_Rfsl2_PercOfDailyTtl - _prevSmry.McostAct_Rfsl2_PercOfDailyTtl;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        /// <summary>
        /// Act and Act2 percent-of-target values each compare with their own previous counterpart.
        /// </summary>
        public double ChangefromPrev_McostAct_PercOfTgtDailyTtl
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostAct_PercOfTgtDailyTtl - _prevSmry.McostAct_PercOfTgtDailyTtl;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_McostAct2_PercOfTgtDailyTtl
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostAct2_PercOfTgtDailyTtl - _prevSmry.McostAct2_PercOfTgtDailyTtl;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        /// <summary>
        /// Diff and Diff2 percent-of-target changes work the same way and share the double.MinValue
        /// sentinel.
        /// </summary>
        public double ChangefromPrev_McostDiff_PercOfTgtDailyTtl
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostDiff_PercOfTgtDailyTtl - _prevSmry.McostDiff_PercOfTgtDailyTtl;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_McostDiff2_PercOfTgtDailyTtl
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostDiff2_PercOfTgtDailyTtl - _prevSmry.McostDiff2_PercOfTgtDailyTtl;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }
        #endregion

        #region Cost All Base Rtn - Change from Prev

        /// <summary>
        /// The AllBaseRtns figures follow the same pattern and sentinel as every region above.
        /// </summary>
        public double ChangefromPrev_McostAllBaseRtns_PerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostAllBaseRtns_PerHdDailyAvg - _prevSmry.McostAllBaseRtns_PerHdDailyAvg;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_McostTgt_PercOfAllBaseRtns_PerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostTgt_PercOfAllBaseRtns_PerHdDailyAvg - _prevSmry.McostTgt_PercOfAllBaseRtns_PerHdDailyAvg;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_McostAct_PercOfAllBaseRtns_PerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostAct_PercOfAllBaseRtns_PerHdDailyAvg - _prevSmry.McostAct_PercOfAllBaseRtns_PerHdDailyAvg;
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        /// <summary>
        /// Last change getter in the file. Like the rest, it reads the previous summary's property
        /// live on each call.
        /// </summary>
        public double ChangefromPrev_McostAct2_PercOfAllBaseRtns_PerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return McostAct2_PercOfAllBaseRtns_PerHdDailyAvg - _prevSmry.McostAct2_PercOfAllBaseRtns_PerHdDailyAvg;
                }
                else
                {
                    return double.MinValue;
                }
            }


        }

        #endregion

        #region Milk Methods

        /// <summary>
        /// Number of entries in _penMilk_Days. It is the divisor for the milk daily averages below,
        /// so those averages spread over recorded milk days, not over NumDays.
        /// </summary>
        public int PenMilk_NumDays
        {
            get { return _penMilk_Days.Count; }
        }

        /// <summary>
        /// Each milk variant keeps its own day list, so this count and the two below can differ
        /// from PenMilk_NumDays and from each other.
        /// </summary>
        public int PenFcmMilk_NumDays
        {
            get { return _penFcmMilk_Days.Count; }
        }

        public int PenEcmSnfMilk_NumDays
        {
            get { return _penEcmSnfMilk_Days.Count; }
        }

        public int PenEcmProtMilk_NumDays
        {
            get { return _penEcmProtMilk_Days.Count; }
        }

        /// <summary>
        /// Average of _penMilk_FeedTgtCount per day, rounded to an int.
        /// </summary>
        public int PenMilk_Count_DailyTtlAvg
        {
            get
            {
                // The divisor here is NumDays, not PenMilk_NumDays, unlike the other milk daily
                // averages. A zero NumDays returns 0 instead of dividing.
                if (NumDays == 0)
                {
                    return 0;
                }
                else
                {
                    // The int cast truncates toward zero, so adding 0.5 first rounds a
                    // non-negative quotient to the nearest whole number with halves going up: 83.5
                    // becomes 84 and 83.4 becomes 83.
                    return (int)((this._penMilk_FeedTgtCount / this.NumDays) + 0.5);
                }
            }
        }

        public int PenMilk_NumAmts
        {
            get { return _penMilk_NumAmts; }
        }

        public int PenMilk_NumMissingAmts
        {
            get { return _penMilk_NumMissingAmts; }
        }

        /// <summary>
        /// Share of milk amounts that were missing, as a fraction from 0 to 1, not a percentage.
        /// </summary>
        public double PenMilk_PercMissing
        {
            get
            {
                // Because the missing count is tested first, a summary with no amounts at all (0
                // present, 0 missing) reports 0. Only when some amounts are missing and none are
                // present does the next branch return 1.0.
                if (_penMilk_NumMissingAmts == 0) return 0d;
                else if (_penMilk_NumAmts == 0) return 1.0;
                else
                {
                    // Assigning to double before dividing gives floating-point division. With 18
                    // present and 2 missing, x is 20, y is 2 and the result is 0.1.
                    double x = _penMilk_NumAmts + _penMilk_NumMissingAmts;
                    double y = _penMilk_NumMissingAmts;
                    return y / x;
                }
            }
        }

        /// <summary>
        /// Average price per day over the entries in _penMilkPrice_Days, a list separate from
        /// _penMilk_Days, so the divisor can differ from PenMilk_NumDays. For example, a
        /// _penMilk_PriceTtl of 54 over 3 price days gives 18.
        /// </summary>
        public double PenMilk_MilkPricePerUnitDailyAvg
        {
            get
            {
                // An empty price list returns 0 rather than dividing by zero, so 0 also stands for
                // 'no price recorded'.
                if (_penMilkPrice_Days.Count == 0)
                {
                    return 0d;
                }
                else
                {
                    return (_penMilk_PriceTtl / _penMilkPrice_Days.Count);
                }
            }
        }

        /// <summary>
        /// Scales the per-unit daily price by 100. It inherits the 0 result when no price days
        /// exist.
        /// </summary>
        public double PenMilk_MilkPricePerCwtDailyAvg
        {
            get
            {
                return PenMilk_MilkPricePerUnitDailyAvg * 100;
            }
        }

        public double PenMilk_TtlUnits
        {
            get { return _penMilk_Units; }
        }

        /// <summary>
        /// Divides by the inline factor 8.6, while the liter getters use the named constant
        /// LBS_PER_LITER_OF_MILK. Changing one factor leaves the other untouched, and all the
        /// gallon getters here repeat the same 8.6.
        /// </summary>
        public double PenMilk_TtlGallons
        {
            get { return _penMilk_Units / 8.6; }
        }

        public double PenMilk_TtlLiters
        {
            get { return _penMilk_Units / LBS_PER_LITER_OF_MILK; }
        }

        /// <summary>
        /// Total units over the milk day count. For example, 36000 units over 30 days gives 1200;
        /// no milk days returns 0.
        /// </summary>
        public double PenMilk_DailyTtlAvgUnits
        {
            get
            {
                if (this.PenMilk_NumDays == 0) return 0;
                return _penMilk_Units / this.PenMilk_NumDays;
            }
        }

        /// <summary>
        /// Built from the daily average, so it is 0 when PenMilk_NumDays is 0 and otherwise equals
        /// PenMilk_TtlGallons divided by PenMilk_NumDays.
        /// </summary>
        public double PenMilk_DailyTtlAvgGallons
        {
            get
            {
                return PenMilk_DailyTtlAvgUnits / 8.6;
            }
        }

        /// <summary>
        /// Liter form of the daily average; 0 milk days still yields 0 because the zero case is
        /// handled before this division.
        /// </summary>
        public double PenMilk_DailyTtlAvgLiters
        {
            get
            {
                return PenMilk_DailyTtlAvgUnits / LBS_PER_LITER_OF_MILK;
            }
        }

        /// <summary>
        /// The divisor is _penMilk_Count rather than a day count. With 12000 units and a count of
        /// 150 the result is 80; a zero count returns 0.
        /// </summary>
        public double PenMilk_PerHdDailyAvg
        {
            get
            {
                if (_penMilk_Count == 0) { return 0d; }
                else
                {
                    return _penMilk_Units / _penMilk_Count;
                }
            }
        }

        /// <summary>
        /// The gallon and liter per-head forms reuse PenMilk_PerHdDailyAvg and the same factors as
        /// the totals, so the three per-head figures stay in step.
        /// </summary>
        public double PenMilk_PerHdDailyAvgGallons
        {
            get
            {
                return PenMilk_PerHdDailyAvg / 8.6;
            }
        }

        public double PenMilk_PerHdDailyAvgLiters
        {
            get
            {
                return PenMilk_PerHdDailyAvg / LBS_PER_LITER_OF_MILK;
            }
        }

        /// <summary>
        /// Returns _penMilk_Cost, the value total that every milk value getter below divides.
        /// </summary>
        public double PenMilk_TtlValue
        {
            get
            {
                return _penMilk_Cost;
            }
        }

        /// <summary>
        /// Uses the same day divisor as PenMilk_DailyTtlAvgUnits, so dividing this by that daily
        /// units figure gives _penMilk_Cost / _penMilk_Units, the value per unit.
        /// </summary>
        public double PenMilk_DailyTtlAvgValue
        {
            get
            {
                if (this.PenMilk_NumDays == 0) return 0;
                return _penMilk_Cost / this.PenMilk_NumDays;
            }
        }

        /// <summary>
        /// Shares the _penMilk_Count divisor with PenMilk_PerHdDailyAvg; a zero count returns 0.
        /// </summary>
        public double PenMilk_PerHdDailyAvgValue
        {
            get
            {
                if (_penMilk_Count == 0) return 0d;
                return _penMilk_Cost / _penMilk_Count;
            }
        }

        /// <summary>
        /// Ratio of total milk units to the trimmed target wRfsl DmFed total. For example, 36000
        /// units over 12000 gives 3.0. A zero divisor returns 0, which cannot be told apart from a
        /// real zero ratio.
        /// </summary>
        public double PenMilk_TtlUnits_perDmFedTgtUnit
        {
            get
            {
                if (PenMilk_Trimmed_DmFedTgt_wRfsl_Ttl_Units != 0)
                {
                    return PenMilk_TtlUnits / PenMilk_Trimmed_DmFedTgt_wRfsl_Ttl_Units;
                }
                else
                {
                    return 0d;
                }
            }
        }

        /// <summary>
        /// The Act variant divides the same milk total by its own trimmed Act total, with the same
        /// zero guard.
        /// </summary>
        public double PenMilk_TtlUnits_perDmFedActUnit
        {
            get
            {
                if (PenMilk_Trimmed_DmFedAct_wRfsl_Ttl_Units != 0)
                {
                    return PenMilk_TtlUnits / PenMilk_Trimmed_DmFedAct_wRfsl_Ttl_Units;
                }
                else
                {
                    return 0d;
                }
            }
        }

        /// <summary>
        /// Act2 variant; it pairs with PenMilk_Trimmed_DmFedAct_wRfsl2_Ttl_Units only.
        /// </summary>
        public double PenMilk_TtlUnits_perDmFedActUnit2
        {
            get
            {
                if (PenMilk_Trimmed_DmFedAct_wRfsl2_Ttl_Units != 0)
                {
                    return PenMilk_TtlUnits / PenMilk_Trimmed_DmFedAct_wRfsl2_Ttl_Units;
                }
                else
                {
                    return 0d;
                }
            }
        }

        /// <summary>
        /// The precomputed value-minus-target-cost total divided by total milk units. For example,
        /// a margin of 3000 over 36000 units gives about 0.0833 per unit.
        /// </summary>
        public double PenMilk_IncomeOverTgtFeedCost_perMilkUnit
        {
            get
            {
                // PenMilk_TtlUnits returns _penMilk_Units, so this guard is the same zero test the
                // trimmed per-unit getters use.
                if (PenMilk_TtlUnits != 0)
                {
                    return PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostTgtwRfslTtl / PenMilk_TtlUnits;
                }
                else
                {
                    return 0d;
                }
            }
        }

        /// <summary>
        /// Same division with the Act margin; a negative margin gives a negative per-unit result.
        /// </summary>
        public double PenMilk_IncomeOverActFeedCost_perMilkUnit
        {
            get
            {
                if (PenMilk_TtlUnits != 0)
                {
                    return PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostActwRfslTtl / PenMilk_TtlUnits;
                }
                else
                {
                    return 0d;
                }
            }
        }

        /// <summary>
        /// Act2 margin per unit, again guarded by PenMilk_TtlUnits.
        /// </summary>
        public double PenMilk_IncomeOverActFeedCost2_perMilkUnit
        {
            get
            {
                if (PenMilk_TtlUnits != 0)
                {
                    return PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostActwRfsl2Ttl / PenMilk_TtlUnits;
                }
                else
                {
                    return 0d;
                }
            }
        }

        /// <summary>
        /// The per-Cwt forms are the per-unit results times 100, so they are 0 exactly when the
        /// per-unit getter is. The margin example above becomes about 8.33.
        /// </summary>
        public double PenMilk_IncomeOverTgtFeedCost_perMilkCwt
        {
            get
            {
                return PenMilk_IncomeOverTgtFeedCost_perMilkUnit * 100;
            }
        }

        public double PenMilk_IncomeOverActFeedCost_perMilkCwt
        {
            get
            {
                return PenMilk_IncomeOverActFeedCost_perMilkUnit * 100;
            }
        }

        public double PenMilk_IncomeOverActFeedCost2_perMilkCwt
        {
            get
            {
                return PenMilk_IncomeOverActFeedCost2_perMilkUnit * 100;
            }
        }

        /// <summary>
        /// Returns the margin as a fraction of the trimmed target cost, not multiplied by 100. For
        /// example, a margin of 3000 on a cost of 6000 gives 0.5. A zero cost returns 0.
        /// </summary>
        public double PenMilk_PercReturnOnTgtFeedCost
        {
            get
            {
                if (PenMilk_Trimmed_CostTgt_wRfsl_Ttl != 0)
                {
                    return PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostTgtwRfslTtl / PenMilk_Trimmed_CostTgt_wRfsl_Ttl;
                }
                else
                {
                    return 0d;
                }
            }
        }

        /// <summary>
        /// Act form: the Act margin over PenMilk_Trimmed_CostAct_wRfsl_Ttl, the same total used by
        /// PenMilk_Trimmed_FeedCostActwRfsl_perMilkUnit.
        /// </summary>
        public double PenMilk_PercReturnOnActFeedCost
        {
            get
            {
                if (PenMilk_Trimmed_CostAct_wRfsl_Ttl != 0)
                {
                    return PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostActwRfslTtl / PenMilk_Trimmed_CostAct_wRfsl_Ttl;
                }
                else
                {
                    return 0d;
                }
            }
        }

        /// <summary>
        /// Act2 form. The guard checks the divisor actually used,
        /// PenMilk_Trimmed_CostAct_wRfsl2_Ttl.
        /// </summary>
        public double PenMilk_PercReturnOnActFeedCost2
        {
            get
            {
                if (PenMilk_Trimmed_CostAct_wRfsl2_Ttl != 0)
                {
                    return PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostActwRfsl2Ttl / PenMilk_Trimmed_CostAct_wRfsl2_Ttl;
                }
                else
                {
                    return 0d;
                }
            }
        }

        /// <summary>
        /// The MCost group repeats the Cost group above, but reads the MCost margin properties and
        /// the trimmed Mcost totals. Tgt, Act and Act2 each keep their own numerator and divisor.
        /// </summary>
        public double PenMilk_IncomeOverTgtFeedMCost_perMilkUnit
        {
            get
            {
                if (PenMilk_TtlUnits != 0)
                {
                    return PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostTgtwRfslTtl / PenMilk_TtlUnits;
                }
                else
                {
                    return 0d;
                }
            }
        }

        /// <summary>
        /// Act MCost margin per milk unit; 0 when there are no milk units.
        /// </summary>
        public double PenMilk_IncomeOverActFeedMCost_perMilkUnit
        {
            get
            {
                if (PenMilk_TtlUnits != 0)
                {
                    return PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostActwRfslTtl / PenMilk_TtlUnits;
                }
                else
                {
                    return 0d;
                }
            }
        }

        public double PenMilk_IncomeOverActFeedMCost2_perMilkUnit
        {
            get
            {
                if (PenMilk_TtlUnits != 0)
                {
                    return PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostActwRfsl2Ttl / PenMilk_TtlUnits;
                }
                else
                {
                    return 0d;
                }
            }
        }

        /// <summary>
        /// Times 100, as for the Cost per-Cwt getters.
        /// </summary>
        public double PenMilk_IncomeOverTgtFeedMCost_perMilkCwt
        {
            get
            {
                return PenMilk_IncomeOverTgtFeedMCost_perMilkUnit * 100;
            }
        }

        public double PenMilk_IncomeOverActFeedMCost_perMilkCwt
        {
            get
            {
                return PenMilk_IncomeOverActFeedMCost_perMilkUnit * 100;
            }
        }

        public double PenMilk_IncomeOverActFeedMCost2_perMilkCwt
        {
            get
            {
                return PenMilk_IncomeOverActFeedMCost2_perMilkUnit * 100;
            }
        }

        /// <summary>
        /// Divides the MCost target margin by PenMilk_Trimmed_McostTgt_wRfsl_Ttl, the same total
        /// whose per-unit form is PenMilk_Trimmed_FeedMCostTgtwRfsl_perMilkUnit below.
        /// </summary>
        public double PenMilk_PercReturnOnTgtFeedMCost
        {
            get
            {
                if (PenMilk_Trimmed_McostTgt_wRfsl_Ttl != 0)
                {
                    return PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostTgtwRfslTtl / PenMilk_Trimmed_McostTgt_wRfsl_Ttl;
                }
                else
                {
                    return 0d;
                }
            }
        }

        /// <summary>
        /// Act MCost return as a fraction; a zero trimmed Act Mcost total returns 0.
        /// </summary>
        public double PenMilk_PercReturnOnActFeedMCost
        {
            get
            {
                if (PenMilk_Trimmed_McostAct_wRfsl_Ttl != 0)
                {
                    return PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostActwRfslTtl / PenMilk_Trimmed_McostAct_wRfsl_Ttl;
                }
                else
                {
                    return 0d;
                }
            }
        }

        /// <summary>
        /// Act2 MCost return as a fraction; it uses its own wRfsl2 divisor.
        /// </summary>
        public double PenMilk_PercReturnOnActFeedMCost2
        {
            get
            {
                if (PenMilk_Trimmed_McostAct_wRfsl2_Ttl != 0)
                {
                    return PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostActwRfsl2Ttl / PenMilk_Trimmed_McostAct_wRfsl2_Ttl;
                }
                else
                {
                    return 0d;
                }
            }
        }

        /// <summary>
        /// Trimmed target wRfsl feed cost spread over all milk units. For example, 6000 over 36000
        /// gives about 0.1667, and the per-Cwt form below gives about 16.67.
        /// </summary>
        public double PenMilk_Trimmed_FeedCostTgtwRfsl_perMilkUnit
        {
            get
            {
                if (_penMilk_Units != 0)
                {
                    return PenMilk_Trimmed_CostTgt_wRfsl_Ttl / _penMilk_Units;
                }
                else
                {
                    return 0d;
                }
            }
        }

        /// <summary>
        /// nonRfsl counterpart with the same milk-unit divisor. With equal units, this result and
        /// the wRfsl one stand in the ratio of their two cost totals.
        /// </summary>
        public double PenMilk_Trimmed_FeedCostTgtnonRfsl_perMilkUnit
        {
            get
            {
                if (_penMilk_Units != 0)
                {
                    return PenMilk_Trimmed_CostTgt_nonRfsl_Ttl / _penMilk_Units;
                }
                else
                {
                    return 0d;
                }
            }
        }

        public double PenMilk_Trimmed_FeedCostTgtwRfsl_perMilkCwt
        {
            get
            {
                return PenMilk_Trimmed_FeedCostTgtwRfsl_perMilkUnit * 100;
            }
        }

        public double PenMilk_Trimmed_FeedCostTgtnonRfsl_perMilkCwt
        {
            get
            {
                return PenMilk_Trimmed_FeedCostTgtnonRfsl_perMilkUnit * 100;
            }
        }

        /// <summary>
        /// The Act, Act2 and nonRfsl Act getters each divide their own trimmed total by
        /// _penMilk_Units. Each returns 0 when there are no milk units, so all three read 0
        /// together in that case.
        /// </summary>
        public double PenMilk_Trimmed_FeedCostActwRfsl_perMilkUnit
        {
            get
            {
                if (_penMilk_Units != 0)
                {
                    return PenMilk_Trimmed_CostAct_wRfsl_Ttl / _penMilk_Units;
                }
                else
                {
                    return 0d;
                }
            }
        }

        public double PenMilk_Trimmed_FeedCostActwRfsl2_perMilkUnit
        {
            get
            {
                if (_penMilk_Units != 0)
                {
                    return PenMilk_Trimmed_CostAct_wRfsl2_Ttl / _penMilk_Units;
                }
                else
                {
                    return 0d;
                }
            }
        }

        public double PenMilk_Trimmed_FeedCostActnonRfsl_perMilkUnit
        {
            get
            {
                if (_penMilk_Units != 0)
                {
                    return PenMilk_Trimmed_CostAct_nonRfsl_Ttl / _penMilk_Units;
                }
                else
                {
                    return 0d;
                }
            }
        }

        /// <summary>
        /// Per-Cwt Act figures scale their per-unit getters by 100 and add no guard of their own.
        /// </summary>
        public double PenMilk_Trimmed_FeedCostActwRfsl_perMilkCwt
        {
            get
            {
                return PenMilk_Trimmed_FeedCostActwRfsl_perMilkUnit * 100;
            }
        }

        public double PenMilk_Trimmed_FeedCostActwRfsl2_perMilkCwt
        {
            get
            {
                return PenMilk_Trimmed_FeedCostActwRfsl2_perMilkUnit * 100;
            }
        }

        public double PenMilk_Trimmed_FeedCostActnonRfsl_perMilkCwt
        {
            get
            {
                return PenMilk_Trimmed_FeedCostActnonRfsl_perMilkUnit * 100;
            }
        }

        /// <summary>
        /// The MCost per-unit getters mirror the Cost ones above, with the trimmed Mcost totals as
        /// numerators and the same _penMilk_Units zero test.
        /// </summary>
        public double PenMilk_Trimmed_FeedMCostTgtwRfsl_perMilkUnit
        {
            get
            {
                if (_penMilk_Units != 0)
                {
                    return PenMilk_Trimmed_McostTgt_wRfsl_Ttl / _penMilk_Units;
                }
                else
                {
                    return 0d;
                }
            }
        }

        public double PenMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkUnit
        {
            get
            {
                if (_penMilk_Units != 0)
                {
                    return PenMilk_Trimmed_McostTgt_nonRfsl_Ttl / _penMilk_Units;
                }
                else
                {
                    return 0d;
                }
            }
        }

        public double PenMilk_Trimmed_FeedMCostTgtwRfsl_perMilkCwt
        {
            get
            {
                return PenMilk_Trimmed_FeedMCostTgtwRfsl_perMilkUnit * 100;
            }
        }

        public double PenMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkCwt
        {
            get
            {
                return PenMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkUnit * 100;
            }
        }

        /// <summary>
        /// Act Mcost total per milk unit; for example, 4500 over 36000 gives 0.125, and its per-Cwt
        /// form gives 12.5.
        /// </summary>
        public double PenMilk_Trimmed_FeedMCostActwRfsl_perMilkUnit
        {
            get
            {
                if (_penMilk_Units != 0)
                {
                    return PenMilk_Trimmed_McostAct_wRfsl_Ttl / _penMilk_Units;
                }
                else
                {
                    return 0d;
                }
            }
        }

        public double PenMilk_Trimmed_FeedMCostActwRfsl2_perMilkUnit
        {
            get
            {
                if (_penMilk_Units != 0)
                {
                    return PenMilk_Trimmed_McostAct_wRfsl2_Ttl / _penMilk_Units;
                }
                else
                {
                    return 0d;
                }
            }
        }

        public double PenMilk_Trimmed_FeedMCostActnonRfsl_perMilkUnit
        {
            get
            {
                if (_penMilk_Units != 0)
                {
                    return PenMilk_Trimmed_McostAct_nonRfsl_Ttl / _penMilk_Units;
                }
                else
                {
                    return 0d;
                }
            }
        }

        /// <summary>
        /// Times 100 on the Act MCost per-unit result, like every per-Cwt getter here.
        /// </summary>
        public double PenMilk_Trimmed_FeedMCostActwRfsl_perMilkCwt
        {
            get
            {
                return PenMilk_Trimmed_FeedMCostActwRfsl_perMilkUnit * 100;
            }
        }

        public double PenMilk_Trimmed_FeedMCostActwRfsl2_perMilkCwt
        {
            get
            {
                return PenMilk_Trimmed_FeedMCostActwRfsl2_perMilkUnit * 100;
            }
        }

        public double PenMilk_Trimmed_FeedMCostActnonRfsl_perMilkCwt
        {
            get
            {
                return PenMilk_Trimmed_FeedMCostActnonRfsl_perMilkUnit * 100;
            }
        }

        /// <summary>
        /// Divides the same PenMilk_Trimmed_CostTgt_wRfsl_Ttl used by
        /// PenMilk_Trimmed_FeedCostTgtwRfsl_perMilkUnit, but by _penFcmMilk_Units, so the two
        /// results differ only through the unit total. For example, 6000 over 40000 gives 0.15.
        /// </summary>
        public double PenFcmMilk_Trimmed_FeedCostTgtwRfsl_perMilkUnit
        {
            get
            {
                // The guard tests _penFcmMilk_Units, so this returns 0 when that total is zero
                // even if _penMilk_Units is not.
                if (_penFcmMilk_Units != 0)
                {
                    return PenMilk_Trimmed_CostTgt_wRfsl_Ttl / _penFcmMilk_Units;
                }
                else
                {
                    return 0d;
                }
            }
        }

        #endregion
    }
}
