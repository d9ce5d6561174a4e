/*
 * Derives feed-cost ratios, period-over-period changes and value-minus-cost margins for a pen's
 * historical summary from cost totals, milk values and milk-unit counts held elsewhere in the
 * class. Each per-unit ratio divides one trimmed cost total by either _herdEcmSnfMilk_Units or
 * _herdEcmProtMilk_Units. The totals come from the Cost or MCost family, in Tgt and Act forms and
 * in wRfsl, wRfsl2 and nonRfsl variants. Each Cwt property scales its per-unit ratio by 100. Each
 * ChangefromPrev property subtracts the same property read from _prevSmry, or yields
 * double.MinValue when there is no previous summary. No getter stores anything, so every read
 * recomputes from current state and no call order is needed.
 */
namespace RENREVIO.EzFeed.EzUtility
{
    public partial class HistPenSmry : HistSmry
    {
        /// <summary>
        /// Units is like /Hd/Day
        /// </summary>
        public double HerdEcmSnfMilk_Trimmed_FeedCostTgtnonRfsl_perMilkCwt
        {
            // Only scales by 100, so a per-unit figure of 0.25 reads here as 25. Whatever the
            // per-unit getter returns, including 0 for an empty period, is scaled the same way.
            get
            {
                // The per-unit getter used here decides the zero-unit behaviour; this line adds no
                // guard of its own.
                return HerdEcmSnfMilk_Trimmed_FeedCostTgtnonRfsl_perMilkUnit * 100;
            }
        }

        /// <summary>
        /// Units is like /Hd/Day
        /// </summary>

        public double HerdEcmSnfMilk_Trimmed_FeedCostActwRfsl_perMilkUnit
        {
            // Actual wRfsl cost spread over the SNF unit count, recomputed on every read.
            get
            {
                // Only an exact zero count takes the 0 branch. Any other count, however small,
                // divides, so 250 over 1,000 units gives 0.25 and 250 over 0.5 gives 500.
                // Returning 0 means callers cannot tell a period with no counted milk from one
                // with zero cost.
                if (_herdEcmSnfMilk_Units != 0)
                    return ((HerdMilk_Trimmed_CostAct_wRfsl_Ttl) / (_herdEcmSnfMilk_Units));
                else
                    return 0;
            }
        }

        /// <summary>
        /// Same division as the wRfsl variant but over the wRfsl2 total, so the two differ only by
        /// their numerators over the same SNF count.
        /// </summary>
        public double HerdEcmSnfMilk_Trimmed_FeedCostActwRfsl2_perMilkUnit
        {
            get
            {
                // The guard repeats per property instead of being shared. A change to the zero
                // rule has to be made in every per-unit getter in this file to keep them
                // consistent.
                if (_herdEcmSnfMilk_Units != 0)
                {
                    // Example: a wRfsl2 total of 180 over 900 units gives 0.20 per unit.
                    return ((HerdMilk_Trimmed_CostAct_wRfsl2_Ttl) / (_herdEcmSnfMilk_Units));
                }
                else
                    return 0;
            }
        }
        /// <summary>
        /// Actual nonRfsl total over the SNF count. Set beside the wRfsl getter, it shows how much
        /// of the per-unit figure depends on which total is chosen, since both share one
        /// denominator.
        /// </summary>
        public double HerdEcmSnfMilk_Trimmed_FeedCostActnonRfsl_perMilkUnit
        {
            get
            {
                // A zero count returns 0 here, so nonRfsl and wRfsl both read 0 for an empty
                // period, even if their totals differ.
                if (_herdEcmSnfMilk_Units != 0)
                {
                    return ((HerdMilk_Trimmed_CostAct_nonRfsl_Ttl) / (_herdEcmSnfMilk_Units));
                }
                else
                    return 0;
            }
        }
        /// <summary>
        /// Units is like /Hd/Day
        /// Actual is w/ Ruffage
        /// </summary>
        public double HerdEcmSnfMilk_Trimmed_FeedCostActwRfsl_perMilkCwt
        {
            // Multiplies the guarded per-unit value by 100: 0.25 becomes 25, and the 0 fallback
            // stays 0.
            get
            {
                return HerdEcmSnfMilk_Trimmed_FeedCostActwRfsl_perMilkUnit * 100;
            }
        }

        /// <summary>
        /// wRfsl2 per-unit scaled by 100, e.g. 0.20 becomes 20.
        /// </summary>
        public double HerdEcmSnfMilk_Trimmed_FeedCostActwRfsl2_perMilkCwt
        {
            get
            {
                return HerdEcmSnfMilk_Trimmed_FeedCostActwRfsl2_perMilkUnit * 100;

            }
        }
        /// <summary>
        /// nonRfsl per-unit scaled by 100; like every Cwt getter here, it never divides itself.
        /// </summary>
        public double HerdEcmSnfMilk_Trimmed_FeedCostActnonRfsl_perMilkCwt
        {
            get
            {
                return HerdEcmSnfMilk_Trimmed_FeedCostActnonRfsl_perMilkUnit * 100;
            }
        }

        /// <summary>
        /// Units is like /Hd/Day
        /// Target is w/ Ruffage
        /// </summary>
        public double ChangefromPrev_HerdEcmSnfMilk_Trimmed_FeedCostTgtwRfsl_perMilkUnit
        {
            // Positive means this period's figure is higher. For example, 0.30 now against 0.25
            // before gives 0.05, and the reverse gives -0.05.
            get
            {
                // With no previous summary this returns double.MinValue, not 0, so "no prior
                // period" stays distinct from "no change". Consumers must test for that value
                // before formatting, averaging or summing it. If either period had zero units,
                // that side contributes 0 and the result is just the other side's figure or its
                // negation.
                return _prevSmry != null ? (this.HerdEcmSnfMilk_Trimmed_FeedCostTgtwRfsl_perMilkUnit - _prevSmry.HerdEcmSnfMilk_Trimmed_FeedCostTgtwRfsl_perMilkUnit) : double.MinValue;
            }
        }
        /// <summary>
        /// Units is like /Hd/Day
        /// Target is w/o Ruffage
        /// </summary>
        public double ChangefromPrev_HerdEcmSnfMilk_Trimmed_FeedCostTgtnonRfsl_perMilkUnit
        {
            // Same subtraction over the target nonRfsl per-unit figure, with the same
            // double.MinValue result when _prevSmry is null.
            get
            {
                return _prevSmry != null ? (this.HerdEcmSnfMilk_Trimmed_FeedCostTgtnonRfsl_perMilkUnit - _prevSmry.HerdEcmSnfMilk_Trimmed_FeedCostTgtnonRfsl_perMilkUnit) : double.MinValue;
            }
        }
        public double ChangefromPrev_HerdEcmSnfMilk_Trimmed_FeedCostTgtwRfsl_perMilkCwt
        {
            // When both summaries compute Cwt by the same times-100 rule, this equals 100 times
            // the per-unit change. A per-unit change of 0.05 therefore reads here as 5.
            get
            {
                return _prevSmry != null ? (this.HerdEcmSnfMilk_Trimmed_FeedCostTgtwRfsl_perMilkCwt - _prevSmry.HerdEcmSnfMilk_Trimmed_FeedCostTgtwRfsl_perMilkCwt) : double.MinValue;
            }
        }
        public double ChangefromPrev_HerdEcmSnfMilk_Trimmed_FeedCostTgtnonRfsl_perMilkCwt
        {
            // The double.MinValue fallback is not scaled by 100; it is returned as-is for the Cwt
            // change too.
            get
            {
                return _prevSmry != null ? (this.HerdEcmSnfMilk_Trimmed_FeedCostTgtnonRfsl_perMilkCwt - _prevSmry.HerdEcmSnfMilk_Trimmed_FeedCostTgtnonRfsl_perMilkCwt) : double.MinValue;
            }
        }
        public double ChangefromPrev_HerdEcmSnfMilk_Trimmed_FeedCostActwRfsl_perMilkUnit
        {
            // Actual wRfsl per-unit change against the previous summary. For example, 0.28 now
            // against 0.31 before gives -0.03.
            get
            {
                // Both sides read the same property name, so each side applies its own summary's
                // zero-unit guard independently.
                return _prevSmry != null ? (this.HerdEcmSnfMilk_Trimmed_FeedCostActwRfsl_perMilkUnit - _prevSmry.HerdEcmSnfMilk_Trimmed_FeedCostActwRfsl_perMilkUnit) : double.MinValue;
            }
        }
        public double ChangefromPrev_HerdEcmSnfMilk_Trimmed_FeedCostActwRfsl2_perMilkUnit
        {
            // Change in the wRfsl2 per-unit figure; when both periods are empty it gives 0 - 0 =
            // 0, which is distinct from the double.MinValue no-previous case.
            get
            {
                return _prevSmry != null ? (this.HerdEcmSnfMilk_Trimmed_FeedCostActwRfsl2_perMilkUnit - _prevSmry.HerdEcmSnfMilk_Trimmed_FeedCostActwRfsl2_perMilkUnit) : double.MinValue;
            }
        }
        public double ChangefromPrev_HerdEcmSnfMilk_Trimmed_FeedCostActnonRfsl_perMilkUnit
        {
            // nonRfsl per-unit change; null-checks only _prevSmry, since this instance is always
            // present.
            get
            {
                return _prevSmry != null ? (this.HerdEcmSnfMilk_Trimmed_FeedCostActnonRfsl_perMilkUnit - _prevSmry.HerdEcmSnfMilk_Trimmed_FeedCostActnonRfsl_perMilkUnit) : double.MinValue;
            }
        }
        public double ChangefromPrev_HerdEcmSnfMilk_Trimmed_FeedCostActwRfsl_perMilkCwt
        {
            // Cwt form of the actual wRfsl change. For example, 28 now against 31 before gives -3.
            get
            {
                return _prevSmry != null ? (this.HerdEcmSnfMilk_Trimmed_FeedCostActwRfsl_perMilkCwt - _prevSmry.HerdEcmSnfMilk_Trimmed_FeedCostActwRfsl_perMilkCwt) : double.MinValue;
            }
        }
        public double ChangefromPrev_HerdEcmSnfMilk_Trimmed_FeedCostActwRfsl2_perMilkCwt
        {
            // wRfsl2 Cwt change, computed from the two Cwt values rather than by scaling the
            // per-unit change.
            get
            {
                return _prevSmry != null ? (this.HerdEcmSnfMilk_Trimmed_FeedCostActwRfsl2_perMilkCwt - _prevSmry.HerdEcmSnfMilk_Trimmed_FeedCostActwRfsl2_perMilkCwt) : double.MinValue;
            }
        }
        public double ChangefromPrev_HerdEcmSnfMilk_Trimmed_FeedCostActnonRfsl_perMilkCwt
        {
            // nonRfsl Cwt change; returns double.MinValue when there is no previous summary.
            get
            {
                return _prevSmry != null ? (this.HerdEcmSnfMilk_Trimmed_FeedCostActnonRfsl_perMilkCwt - _prevSmry.HerdEcmSnfMilk_Trimmed_FeedCostActnonRfsl_perMilkCwt) : double.MinValue;
            }
        }

        /// <summary>
        /// Opens the MCost family. It uses the same SNF denominator and zero guard as the Cost
        /// family, but divides the MCost target wRfsl total.
        /// </summary>
        public double HerdEcmSnfMilk_Trimmed_FeedMCostTgtwRfsl_perMilkUnit
        {
            get
            {
                // Example: an MCost total of 120 over 1,000 units gives 0.12; a zero count gives 0
                // without dividing.
                if (_herdEcmSnfMilk_Units != 0)
                    return ((HerdMilk_Trimmed_MCostTgt_wRfsl_Ttl) / (_herdEcmSnfMilk_Units));

                else
                    return 0;
            }
        }
        public double HerdEcmSnfMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkUnit
        {
            // MCost target nonRfsl total over the SNF count; for any one period it shares its
            // denominator with the wRfsl variant above.
            get
            {
                if (_herdEcmSnfMilk_Units != 0)
                    return ((HerdMilk_Trimmed_MCostTgt_nonRfsl_Ttl) / (_herdEcmSnfMilk_Units));
                else
                    return 0;
            }
        }
        /// <summary>
        /// Units is like /Hd/Day
        /// Target is w/ Ruffage
        /// </summary>
        public double HerdEcmSnfMilk_Trimmed_FeedMCostTgtwRfsl_perMilkCwt
        {
            // MCost target wRfsl per-unit times 100, e.g. 0.12 becomes 12.
            get
            {
                return HerdEcmSnfMilk_Trimmed_FeedMCostTgtwRfsl_perMilkUnit * 100;

            }
        }
        /// <summary>
        /// Units is like /Hd/Day
        /// Target is w/o Ruffage
        /// </summary>
        public double HerdEcmSnfMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkCwt
        {
            // MCost target nonRfsl per-unit times 100, with no guard of its own.
            get
            {
                return HerdEcmSnfMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkUnit * 100;
            }
        }
        /// <summary>
        /// Units is like /Hd/Day
        /// Actual is w/ Ruffage
        /// </summary>
        public double HerdEcmSnfMilk_Trimmed_FeedMCostActwRfsl_perMilkUnit
        {
            // MCost actual wRfsl total over SNF units.
            get
            {
                // The 0 fallback here matches the Cost family, so for an empty period both
                // families report 0.
                if (_herdEcmSnfMilk_Units != 0)
                    return ((HerdMilk_Trimmed_MCostAct_wRfsl_Ttl) / (_herdEcmSnfMilk_Units));

                else
                    return 0;
            }
        }
        public double HerdEcmSnfMilk_Trimmed_FeedMCostActwRfsl2_perMilkUnit
        {
            // MCost actual wRfsl2 total over SNF units. The blank lines inside the if do not
            // change which statement it controls.
            get
            {
                if (_herdEcmSnfMilk_Units != 0)

                    return ((HerdMilk_Trimmed_MCostAct_wRfsl2_Ttl) / (_herdEcmSnfMilk_Units));

                else
                    return 0;
            }
        }
        public double HerdEcmSnfMilk_Trimmed_FeedMCostActnonRfsl_perMilkUnit
        {
            // MCost actual nonRfsl total over SNF units, guarded against an exact-zero count.
            get
            {
                if (_herdEcmSnfMilk_Units != 0)
                    return ((HerdMilk_Trimmed_MCostAct_nonRfsl_Ttl) / (_herdEcmSnfMilk_Units));

                else
                    return 0;
            }
        }
        public double HerdEcmSnfMilk_Trimmed_FeedMCostActwRfsl_perMilkCwt
        {
            // Scales the MCost actual wRfsl per-unit figure by 100.
            get
            {
                return HerdEcmSnfMilk_Trimmed_FeedMCostActwRfsl_perMilkUnit * 100;
            }
        }
        public double HerdEcmSnfMilk_Trimmed_FeedMCostActwRfsl2_perMilkCwt
        {
            // Scales the MCost actual wRfsl2 per-unit figure by 100.
            get
            {
                return HerdEcmSnfMilk_Trimmed_FeedMCostActwRfsl2_perMilkUnit * 100;
            }
        }
        public double HerdEcmSnfMilk_Trimmed_FeedMCostActnonRfsl_perMilkCwt
        {
            // Scales the MCost actual nonRfsl per-unit figure by 100.
            get
            {
                return HerdEcmSnfMilk_Trimmed_FeedMCostActnonRfsl_perMilkUnit * 100;
            }
        }

        /// <summary>
        /// Units is like /Hd/Day
        /// Target is w/ Ruffage
        /// </summary>
        public double ChangefromPrev_HerdEcmSnfMilk_Trimmed_FeedMCostTgtwRfsl_perMilkUnit
        {
            // MCost target wRfsl per-unit change. For example, 0.12 now against 0.10 before gives
            // 0.02, and a missing previous summary gives double.MinValue.
            get
            {
                return _prevSmry != null
                    ? (this.HerdEcmSnfMilk_Trimmed_FeedMCostTgtwRfsl_perMilkUnit -
                       _prevSmry.HerdEcmSnfMilk_Trimmed_FeedMCostTgtwRfsl_perMilkUnit)
                    : double.MinValue;
            }
        }
        /// <summary>
        /// Units is like /Hd/Day
        /// Target is w/o Ruffage
        /// </summary>
        public double ChangefromPrev_HerdEcmSnfMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkUnit
        {
            // MCost target nonRfsl per-unit change, built the same way as the Cost-family changes.
            get
            {
                return _prevSmry != null ? (this.HerdEcmSnfMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkUnit - _prevSmry.HerdEcmSnfMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkUnit) : double.MinValue;
            }
        }
        public double ChangefromPrev_HerdEcmSnfMilk_Trimmed_FeedMCostTgtwRfsl_perMilkCwt
        {
            // Cwt form of the MCost target wRfsl change; 12 against 10 gives 2.
            get
            {
                return _prevSmry != null ? (this.HerdEcmSnfMilk_Trimmed_FeedMCostTgtwRfsl_perMilkCwt - _prevSmry.HerdEcmSnfMilk_Trimmed_FeedMCostTgtwRfsl_perMilkCwt) : double.MinValue;
            }
        }
        public double ChangefromPrev_HerdEcmSnfMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkCwt
        {
            // Cwt form of the MCost target nonRfsl change.
            get
            {
                return _prevSmry != null ? (this.HerdEcmSnfMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkCwt - _prevSmry.HerdEcmSnfMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkCwt) : double.MinValue;
            }
        }
        public double ChangefromPrev_HerdEcmSnfMilk_Trimmed_FeedMCostActwRfsl_perMilkUnit
        {
            // MCost actual wRfsl per-unit change against the previous summary.
            get
            {
                return _prevSmry != null ? (this.HerdEcmSnfMilk_Trimmed_FeedMCostActwRfsl_perMilkUnit - _prevSmry.HerdEcmSnfMilk_Trimmed_FeedMCostActwRfsl_perMilkUnit) : double.MinValue;
            }
        }
        public double ChangefromPrev_HerdEcmSnfMilk_Trimmed_FeedMCostActwRfsl2_perMilkUnit
        {
            // MCost actual wRfsl2 per-unit change against the previous summary.
            get
            {
                return _prevSmry != null ? (this.HerdEcmSnfMilk_Trimmed_FeedMCostActwRfsl2_perMilkUnit - _prevSmry.HerdEcmSnfMilk_Trimmed_FeedMCostActwRfsl2_perMilkUnit) : double.MinValue;
            }
        }
        public double ChangefromPrev_HerdEcmSnfMilk_Trimmed_FeedMCostActnonRfsl_perMilkUnit
        {
            // MCost actual nonRfsl per-unit change against the previous summary.
            get
            {
                return _prevSmry != null ? (this.HerdEcmSnfMilk_Trimmed_FeedMCostActnonRfsl_perMilkUnit - _prevSmry.HerdEcmSnfMilk_Trimmed_FeedMCostActnonRfsl_perMilkUnit) : double.MinValue;
            }
        }
        public double ChangefromPrev_HerdEcmSnfMilk_Trimmed_FeedMCostActwRfsl_perMilkCwt
        {
            // MCost actual wRfsl Cwt change, subtracting the two already-scaled values.
            get
            {
                return _prevSmry != null ? (this.HerdEcmSnfMilk_Trimmed_FeedMCostActwRfsl_perMilkCwt - _prevSmry.HerdEcmSnfMilk_Trimmed_FeedMCostActwRfsl_perMilkCwt) : double.MinValue;
            }
        }
        public double ChangefromPrev_HerdEcmSnfMilk_Trimmed_FeedMCostActwRfsl2_perMilkCwt
        {
            // MCost actual wRfsl2 Cwt change; double.MinValue when _prevSmry is null.
            get
            {
                return _prevSmry != null ? (this.HerdEcmSnfMilk_Trimmed_FeedMCostActwRfsl2_perMilkCwt - _prevSmry.HerdEcmSnfMilk_Trimmed_FeedMCostActwRfsl2_perMilkCwt) : double.MinValue;
            }
        }
        public double ChangefromPrev_HerdEcmSnfMilk_Trimmed_FeedMCostActnonRfsl_perMilkCwt
        {
            // MCost actual nonRfsl Cwt change; double.MinValue when _prevSmry is null.
            get
            {
                return _prevSmry != null ? (this.HerdEcmSnfMilk_Trimmed_FeedMCostActnonRfsl_perMilkCwt - _prevSmry.HerdEcmSnfMilk_Trimmed_FeedMCostActnonRfsl_perMilkCwt) : double.MinValue;
            }
        }




        /// <summary>
        /// Units is like /Hd/Day
        /// Target is w/ Ruffage
        /// </summary>
        public double HerdEcmProtMilk_Trimmed_FeedCostTgtwRfsl_perMilkUnit
        {
            // Switches the denominator to the protein-based count while keeping the same Cost
            // totals as the SNF group. The two counts can differ: a cost of 300 gives 0.30 over
            // 1,000 SNF units but 0.25 over 1,200 protein units.
            get
            {
                // The guard tests _herdEcmProtMilk_Units, not the SNF count. One basis can fall
                // back to 0 while the other still divides.
                if (_herdEcmProtMilk_Units != 0)
                    return ((HerdMilk_Trimmed_CostTgt_wRfsl_Ttl) / (_herdEcmProtMilk_Units));

                else
                    return 0;
            }
        }
        /// <summary>
        /// Units is like /Hd/Day
        /// Target is w/o Ruffage
        /// </summary>
        public double HerdEcmProtMilk_Trimmed_FeedCostTgtnonRfsl_perMilkUnit
        {
            // Target nonRfsl total over the protein count, with the same exact-zero fallback to 0.
            get
            {
                if (_herdEcmProtMilk_Units != 0)
                    return ((HerdMilk_Trimmed_CostTgt_nonRfsl_Ttl) / (_herdEcmProtMilk_Units));

                else
                    return 0;
            }
        }
        public double HerdEcmProtMilk_Trimmed_FeedCostTgtwRfsl_perMilkCwt
        {
            // Protein-basis target wRfsl per-unit scaled by 100, e.g. 0.25 becomes 25.
            get
            {
                return HerdEcmProtMilk_Trimmed_FeedCostTgtwRfsl_perMilkUnit * 100;
            }
        }
        public double HerdEcmProtMilk_Trimmed_FeedCostTgtnonRfsl_perMilkCwt
        {
            // Protein-basis target nonRfsl per-unit scaled by 100.
            get
            {
                return HerdEcmProtMilk_Trimmed_FeedCostTgtnonRfsl_perMilkUnit * 100;
            }
        }
        /// <summary>
        /// Units is like /Hd/Day
        /// Actual is w/ Ruffage
        /// </summary>
        public double HerdEcmProtMilk_Trimmed_FeedCostActwRfsl_perMilkUnit
        {
            // Actual wRfsl total over the protein count.
            get
            {
                // A zero protein count returns 0 even when the SNF count for the same period is
                // nonzero.
                if (_herdEcmProtMilk_Units != 0)
                    return ((HerdMilk_Trimmed_CostAct_wRfsl_Ttl) / (_herdEcmProtMilk_Units));

                else
                    return 0;
            }
        }
        public double HerdEcmProtMilk_Trimmed_FeedCostActwRfsl2_perMilkUnit
        {
            // Actual wRfsl2 total over the protein count.
            get
            {
                if (_herdEcmProtMilk_Units != 0)
                    return ((HerdMilk_Trimmed_CostAct_wRfsl2_Ttl) / (_herdEcmProtMilk_Units));

                else
                    return 0;
            }
        }
        public double HerdEcmProtMilk_Trimmed_FeedCostActnonRfsl_perMilkUnit
        {
            // Actual nonRfsl total over the protein count.
            get
            {
                if (_herdEcmProtMilk_Units != 0)
                    return ((HerdMilk_Trimmed_CostAct_nonRfsl_Ttl) / (_herdEcmProtMilk_Units));

                else
                    return 0;
            }
        }
        public double HerdEcmProtMilk_Trimmed_FeedCostActwRfsl_perMilkCwt
        {
            // Protein-basis actual wRfsl scaled by 100.
            get
            {
                return HerdEcmProtMilk_Trimmed_FeedCostActwRfsl_perMilkUnit * 100;
            }
        }
        public double HerdEcmProtMilk_Trimmed_FeedCostActwRfsl2_perMilkCwt
        {
            // Protein-basis actual wRfsl2 scaled by 100.
            get
            {
                return HerdEcmProtMilk_Trimmed_FeedCostActwRfsl2_perMilkUnit * 100;
            }
        }
        public double HerdEcmProtMilk_Trimmed_FeedCostActnonRfsl_perMilkCwt
        {
            // Protein-basis actual nonRfsl scaled by 100.
            get
            {
                return HerdEcmProtMilk_Trimmed_FeedCostActnonRfsl_perMilkUnit * 100;
            }
        }

        /// <summary>
        /// Units is like /Hd/Day
        /// Target is w/ Ruffage
        /// </summary>
        public double ChangefromPrev_HerdEcmProtMilk_Trimmed_FeedCostTgtwRfsl_perMilkUnit
        {
            // Protein-basis target wRfsl change; both sides must be read on the protein basis, so
            // it is never comparable term by term with the SNF-basis change.
            get
            {
                return _prevSmry != null
                    ? (this.HerdEcmProtMilk_Trimmed_FeedCostTgtwRfsl_perMilkUnit -
                       _prevSmry.HerdEcmProtMilk_Trimmed_FeedCostTgtwRfsl_perMilkUnit)
                    : double.MinValue;
            }
        }
        /// <summary>
        /// Units is like /Hd/Day
        /// Target is w/o Ruffage
        /// </summary>
        public double ChangefromPrev_HerdEcmProtMilk_Trimmed_FeedCostTgtnonRfsl_perMilkUnit
        {
            // Protein-basis target nonRfsl per-unit change, or double.MinValue without a previous
            // summary.
            get
            {
                return _prevSmry != null ? (this.HerdEcmProtMilk_Trimmed_FeedCostTgtnonRfsl_perMilkUnit - _prevSmry.HerdEcmProtMilk_Trimmed_FeedCostTgtnonRfsl_perMilkUnit) : double.MinValue;
            }
        }
        public double ChangefromPrev_HerdEcmProtMilk_Trimmed_FeedCostTgtwRfsl_perMilkCwt
        {
            // Protein-basis target wRfsl Cwt change.
            get
            {
                return _prevSmry != null ? (this.HerdEcmProtMilk_Trimmed_FeedCostTgtwRfsl_perMilkCwt - _prevSmry.HerdEcmProtMilk_Trimmed_FeedCostTgtwRfsl_perMilkCwt) : double.MinValue;
            }
        }
        public double ChangefromPrev_HerdEcmProtMilk_Trimmed_FeedCostTgtnonRfsl_perMilkCwt
        {
            // Protein-basis target nonRfsl Cwt change.
            get
            {
                return _prevSmry != null ? (this.HerdEcmProtMilk_Trimmed_FeedCostTgtnonRfsl_perMilkCwt - _prevSmry.HerdEcmProtMilk_Trimmed_FeedCostTgtnonRfsl_perMilkCwt) : double.MinValue;
            }
        }
        public double ChangefromPrev_HerdEcmProtMilk_Trimmed_FeedCostActwRfsl_perMilkUnit
        {
            // Protein-basis actual wRfsl per-unit change. For example, 0.26 now against 0.24
            // before gives 0.02.
            get
            {
                return _prevSmry != null ? (this.HerdEcmProtMilk_Trimmed_FeedCostActwRfsl_perMilkUnit - _prevSmry.HerdEcmProtMilk_Trimmed_FeedCostActwRfsl_perMilkUnit) : double.MinValue;
            }
        }
        public double ChangefromPrev_HerdEcmProtMilk_Trimmed_FeedCostActwRfsl2_perMilkUnit
        {
            // Protein-basis actual wRfsl2 per-unit change.
            get
            {
                return _prevSmry != null ? (this.HerdEcmProtMilk_Trimmed_FeedCostActwRfsl2_perMilkUnit - _prevSmry.HerdEcmProtMilk_Trimmed_FeedCostActwRfsl2_perMilkUnit) : double.MinValue;
            }
        }
        public double ChangefromPrev_HerdEcmProtMilk_Trimmed_FeedCostActnonRfsl_perMilkUnit
        {
            // Protein-basis actual nonRfsl per-unit change.
            get
            {
                return _prevSmry != null ? (this.HerdEcmProtMilk_Trimmed_FeedCostActnonRfsl_perMilkUnit - _prevSmry.HerdEcmProtMilk_Trimmed_FeedCostActnonRfsl_perMilkUnit) : double.MinValue;
            }
        }
        public double ChangefromPrev_HerdEcmProtMilk_Trimmed_FeedCostActwRfsl_perMilkCwt
        {
            // Protein-basis actual wRfsl Cwt change.
            get
            {
                return _prevSmry != null ? (this.HerdEcmProtMilk_Trimmed_FeedCostActwRfsl_perMilkCwt - _prevSmry.HerdEcmProtMilk_Trimmed_FeedCostActwRfsl_perMilkCwt) : double.MinValue;
            }
        }
        public double ChangefromPrev_HerdEcmProtMilk_Trimmed_FeedCostActwRfsl2_perMilkCwt
        {
            // Protein-basis actual wRfsl2 Cwt change.
            get
            {
                return _prevSmry != null ? (this.HerdEcmProtMilk_Trimmed_FeedCostActwRfsl2_perMilkCwt - _prevSmry.HerdEcmProtMilk_Trimmed_FeedCostActwRfsl2_perMilkCwt) : double.MinValue;
            }
        }
        public double ChangefromPrev_HerdEcmProtMilk_Trimmed_FeedCostActnonRfsl_perMilkCwt
        {
            // Protein-basis actual nonRfsl Cwt change.
            get
            {
                return _prevSmry != null ? (this.HerdEcmProtMilk_Trimmed_FeedCostActnonRfsl_perMilkCwt - _prevSmry.HerdEcmProtMilk_Trimmed_FeedCostActnonRfsl_perMilkCwt) : double.MinValue;
            }
        }

        /// <summary>
        /// MCost target wRfsl total over the protein count. For example, 120 over 1,200 units gives
        /// 0.10.
        /// </summary>
        public double HerdEcmProtMilk_Trimmed_FeedMCostTgtwRfsl_perMilkUnit
        {
            get
            {
                if (_herdEcmProtMilk_Units != 0)
                    return ((HerdMilk_Trimmed_MCostTgt_wRfsl_Ttl) / (_herdEcmProtMilk_Units));

                else
                    return 0;
            }
        }
        public double HerdEcmProtMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkUnit
        {
            // MCost target nonRfsl total over the protein count, returning 0 on an exact-zero
            // count.
            get
            {
                if (_herdEcmProtMilk_Units != 0)
                    return ((HerdMilk_Trimmed_MCostTgt_nonRfsl_Ttl) / (_herdEcmProtMilk_Units));

                else
                    return 0;
            }
        }
        /// <summary>
        /// Units is like /Hd/Day
        /// Target is w/ Ruffage
        /// </summary>
        public double HerdEcmProtMilk_Trimmed_FeedMCostTgtwRfsl_perMilkCwt
        {
            // Protein-basis MCost target wRfsl scaled by 100, e.g. 0.10 becomes 10.
            get
            {
                return HerdEcmProtMilk_Trimmed_FeedMCostTgtwRfsl_perMilkUnit * 100;
            }
        }
        /// <summary>
        /// Units is like /Hd/Day
        /// Target is w/o Ruffage
        /// </summary>
        public double HerdEcmProtMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkCwt
        {
            // Protein-basis MCost target nonRfsl scaled by 100.
            get
            {
                return HerdEcmProtMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkUnit * 100;
            }
        }
        /// <summary>
        /// Units is like /Hd/Day
        /// Actual is w/ Ruffage
        /// </summary>
        public double HerdEcmProtMilk_Trimmed_FeedMCostActwRfsl_perMilkUnit
        {
            // MCost actual wRfsl total over the protein count.
            get
            {
                if (_herdEcmProtMilk_Units != 0)
                    return ((HerdMilk_Trimmed_MCostAct_wRfsl_Ttl) / (_herdEcmProtMilk_Units));

                else
                    return 0;
            }
        }
        public double HerdEcmProtMilk_Trimmed_FeedMCostActwRfsl2_perMilkUnit
        {
            // MCost actual wRfsl2 total over the protein count.
            get
            {
                if (_herdEcmProtMilk_Units != 0)
                    return ((HerdMilk_Trimmed_MCostAct_wRfsl2_Ttl) / (_herdEcmProtMilk_Units));

                else
                    return 0;
            }
        }
        public double HerdEcmProtMilk_Trimmed_FeedMCostActnonRfsl_perMilkUnit
        {
            // MCost actual nonRfsl total over the protein count.
            get
            {
                if (_herdEcmProtMilk_Units != 0)
                    return ((HerdMilk_Trimmed_MCostAct_nonRfsl_Ttl) / (_herdEcmProtMilk_Units));

                else
                    return 0;
            }
        }
        public double HerdEcmProtMilk_Trimmed_FeedMCostActwRfsl_perMilkCwt
        {
            // Protein-basis MCost actual wRfsl scaled by 100.
            get
            {
                return HerdEcmProtMilk_Trimmed_FeedMCostActwRfsl_perMilkUnit * 100;
            }
        }
        public double HerdEcmProtMilk_Trimmed_FeedMCostActwRfsl2_perMilkCwt
        {
            // Protein-basis MCost actual wRfsl2 scaled by 100.
            get
            {
                return HerdEcmProtMilk_Trimmed_FeedMCostActwRfsl2_perMilkUnit * 100;
            }
        }
        public double HerdEcmProtMilk_Trimmed_FeedMCostActnonRfsl_perMilkCwt
        {
            // Protein-basis MCost actual nonRfsl scaled by 100.
            get
            {
                return HerdEcmProtMilk_Trimmed_FeedMCostActnonRfsl_perMilkUnit * 100;
            }
        }

        /// <summary>
        /// Units is like /Hd/Day
        /// Target is w/ Ruffage
        /// </summary>
        public double ChangefromPrev_HerdEcmProtMilk_Trimmed_FeedMCostTgtwRfsl_perMilkUnit
        {
            // Protein-basis MCost target wRfsl change against the previous summary, or
            // double.MinValue when there is none.
            get
            {
                return _prevSmry != null
                    ? (this.HerdEcmProtMilk_Trimmed_FeedMCostTgtwRfsl_perMilkUnit -
                       _prevSmry.HerdEcmProtMilk_Trimmed_FeedMCostTgtwRfsl_perMilkUnit)
                    : double.MinValue;
            }
        }
        /// <summary>
        /// Units is like /Hd/Day
        /// Target is w/o Ruffage
        /// </summary>
        public double ChangefromPrev_HerdEcmProtMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkUnit
        {
            // Protein-basis MCost target nonRfsl per-unit change.
            get
            {
                return _prevSmry != null ? (this.HerdEcmProtMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkUnit - _prevSmry.HerdEcmProtMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkUnit) : double.MinValue;
            }
        }
        public double ChangefromPrev_HerdEcmProtMilk_Trimmed_FeedMCostTgtwRfsl_perMilkCwt
        {
            // Protein-basis MCost target wRfsl Cwt change.
            get
            {
                return _prevSmry != null ? (this.HerdEcmProtMilk_Trimmed_FeedMCostTgtwRfsl_perMilkCwt - _prevSmry.HerdEcmProtMilk_Trimmed_FeedMCostTgtwRfsl_perMilkCwt) : double.MinValue;
            }
        }
        public double ChangefromPrev_HerdEcmProtMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkCwt
        {
            // Protein-basis MCost target nonRfsl Cwt change.
            get
            {
                return _prevSmry != null ? (this.HerdEcmProtMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkCwt - _prevSmry.HerdEcmProtMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkCwt) : double.MinValue;
            }
        }
        public double ChangefromPrev_HerdEcmProtMilk_Trimmed_FeedMCostActwRfsl_perMilkUnit
        {
            // Protein-basis MCost actual wRfsl per-unit change.
            get
            {
                return _prevSmry != null ? (this.HerdEcmProtMilk_Trimmed_FeedMCostActwRfsl_perMilkUnit - _prevSmry.HerdEcmProtMilk_Trimmed_FeedMCostActwRfsl_perMilkUnit) : double.MinValue;
            }
        }
        public double ChangefromPrev_HerdEcmProtMilk_Trimmed_FeedMCostActwRfsl2_perMilkUnit
        {
            // Protein-basis MCost actual wRfsl2 per-unit change.
            get
            {
                return _prevSmry != null ? (this.HerdEcmProtMilk_Trimmed_FeedMCostActwRfsl2_perMilkUnit - _prevSmry.HerdEcmProtMilk_Trimmed_FeedMCostActwRfsl2_perMilkUnit) : double.MinValue;
            }
        }
        public double ChangefromPrev_HerdEcmProtMilk_Trimmed_FeedMCostActnonRfsl_perMilkUnit
        {
            // Protein-basis MCost actual nonRfsl per-unit change.
            get
            {
                return _prevSmry != null ? (this.HerdEcmProtMilk_Trimmed_FeedMCostActnonRfsl_perMilkUnit - _prevSmry.HerdEcmProtMilk_Trimmed_FeedMCostActnonRfsl_perMilkUnit) : double.MinValue;
            }
        }
        public double ChangefromPrev_HerdEcmProtMilk_Trimmed_FeedMCostActwRfsl_perMilkCwt
        {
            // Protein-basis MCost actual wRfsl Cwt change.
            get
            {
                return _prevSmry != null ? (this.HerdEcmProtMilk_Trimmed_FeedMCostActwRfsl_perMilkCwt - _prevSmry.HerdEcmProtMilk_Trimmed_FeedMCostActwRfsl_perMilkCwt) : double.MinValue;
            }
        }
        public double ChangefromPrev_HerdEcmProtMilk_Trimmed_FeedMCostActwRfsl2_perMilkCwt
        {
            // Protein-basis MCost actual wRfsl2 Cwt change.
            get
            {
                return _prevSmry != null ? (this.HerdEcmProtMilk_Trimmed_FeedMCostActwRfsl2_perMilkCwt - _prevSmry.HerdEcmProtMilk_Trimmed_FeedMCostActwRfsl2_perMilkCwt) : double.MinValue;
            }
        }
        public double ChangefromPrev_HerdEcmProtMilk_Trimmed_FeedMCostActnonRfsl_perMilkCwt
        {
            // Protein-basis MCost actual nonRfsl Cwt change; like every change here, it returns
            // double.MinValue without a previous summary.
            get
            {
                return _prevSmry != null ? (this.HerdEcmProtMilk_Trimmed_FeedMCostActnonRfsl_perMilkCwt - _prevSmry.HerdEcmProtMilk_Trimmed_FeedMCostActnonRfsl_perMilkCwt) : double.MinValue;
            }
        }



        #region margins
        /// <summary>
        /// Total milk value minus the target wRfsl cost total. For example, 5,000 minus 3,200 gives
        /// 1,800. The result goes negative when cost exceeds value, and it needs no zero guard
        /// because it only subtracts.
        /// </summary>
        public double HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostTgtwRfslTtl
        {
            get
            {
                // Both operands are period totals, so the margin is a period total too.
                return this.HerdMilk_TtlValue - HerdMilk_Trimmed_CostTgt_wRfsl_Ttl;
            }
        }
        public double HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostTgtnonRfslTtl
        {
            get
            {
                // Same total-scale margin using the target nonRfsl cost.
                return this.HerdMilk_TtlValue - HerdMilk_Trimmed_CostTgt_nonRfsl_Ttl;
            }
        }
        public double HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostActwRfslTtl
        {
            get
            {
                // Total-scale margin against the actual wRfsl cost.
                return this.HerdMilk_TtlValue - HerdMilk_Trimmed_CostAct_wRfsl_Ttl;
            }
        }
        public double HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostActwRfsl2Ttl
        {
            get
            {
                // Total-scale margin against the actual wRfsl2 cost.
                return this.HerdMilk_TtlValue - HerdMilk_Trimmed_CostAct_wRfsl2_Ttl;
            }
        }
        public double HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostActnonRfslTtl
        {
            get
            {
                // Total-scale margin against the actual nonRfsl cost.
                return this.HerdMilk_TtlValue - HerdMilk_Trimmed_CostAct_nonRfsl_Ttl;
            }
        }
        /// <summary>
        /// Daily-average scale: the value and cost are both daily averages, so the result is a
        /// daily margin. Pairing a daily value with a period total here would give an unusable
        /// number.
        /// </summary>
        public double HerdMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostTgtwRfslDailyTtlAvg
        {
            get
            {
                // For example, a daily value of 180 minus a daily target wRfsl cost of 115 gives
                // 65.
                return this.HerdMilk_DailyTtlAvgValue - HerdMilk_Trimmed_CostTgt_wRfsl_DailyTtlAvg;
            }
        }
        public double HerdMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostTgtnonRfslDailyTtlAvg
        {
            get
            {
                // Daily margin against the target nonRfsl daily average.
                return this.HerdMilk_DailyTtlAvgValue - HerdMilk_Trimmed_CostTgt_nonRfsl_DailyTtlAvg;
            }
        }
        public double HerdMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostActwRfslDailyTtlAvg
        {
            get
            {
                // Daily margin against the actual wRfsl daily average.
                return this.HerdMilk_DailyTtlAvgValue - HerdMilk_Trimmed_CostAct_wRfsl_DailyTtlAvg;
            }
        }
        public double HerdMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostActwRfsl2DailyTtlAvg
        {
            get
            {
                // Daily margin against the actual wRfsl2 daily average.
                return this.HerdMilk_DailyTtlAvgValue - HerdMilk_Trimmed_CostAct_wRfsl2_DailyTtlAvg;
            }
        }
        public double HerdMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostActnonRfslDailyTtlAvg
        {
            get
            {
                // Daily margin against the actual nonRfsl daily average.
                return this.HerdMilk_DailyTtlAvgValue - HerdMilk_Trimmed_CostAct_nonRfsl_DailyTtlAvg;
            }
        }
        /// <summary>
        /// Per-head daily scale, pairing per-head value with per-head target wRfsl cost. For
        /// example, 9.50 minus 6.20 gives 3.30.
        /// </summary>
        public double HerdMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostTgtwRfslPerHdDailyAvg
        {
            get
            {
                return this.HerdMilk_PerHdDailyAvgValue - HerdMilk_Trimmed_CostTgt_wRfsl_PerHdDailyAvg;
            }
        }
        public double HerdMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostTgtnonRfslPerHdDailyAvg
        {
            get
            {
                // Per-head daily margin against the target nonRfsl cost; negative when per-head
                // cost exceeds per-head value.
                return this.HerdMilk_PerHdDailyAvgValue - HerdMilk_Trimmed_CostTgt_nonRfsl_PerHdDailyAvg;
            }
        }
        #endregion
    }
}
